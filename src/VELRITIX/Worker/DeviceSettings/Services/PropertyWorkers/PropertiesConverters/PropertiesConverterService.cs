/*
 * Routes property conversions by numeric id to a fixed table of converters built when the service
 * is created. Reading a device result, turning a set request into a device value, and reading XML
 * into a values collection each look up the id and delegate to the registered converter, passing
 * the id along. One converter instance is shared by every id mapped to it, so any state it holds
 * is shared too. Unmapped ids give null, or leave the output untouched for XML; ContainsConverter
 * tells an unmapped id apart from a converter that returned null.
 */
namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters
{
    using Fenvevo.Device.Controllers.DeviceController;
    using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
    using Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors;
    using Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.GridsConvertors;
    using Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract;
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;

    /// <summary> Property converter service.</summary>
    public class PropertiesConverterService
    {
        #region Fields
        /// <summary>
        /// The converters.
        /// </summary>
        private Dictionary<int, ComplexTypeBase> converters = new Dictionary<int, ComplexTypeBase>();
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertiesConverterService"/> class.
        /// </summary>
        public PropertiesConverterService()
        {
            // The table is filled only here; Dictionary.Add throws ArgumentException on a repeated
            // key, so registering an id twice makes construction fail, and each id must map to
            // exactly one converter.
            InputCustomPaper inputCustomPaper = new InputCustomPaper();
            converters.Add(5405, inputCustomPaper);
            converters.Add(5406, inputCustomPaper);
            ScanOriginalCustomPaper scanOriginalCustomPaper = new ScanOriginalCustomPaper();
            converters.Add(5407, scanOriginalCustomPaper);
            converters.Add(5408, scanOriginalCustomPaper);
            PanelFunctionKey panelFunctionKey = new PanelFunctionKey();
            converters.Add(30319, panelFunctionKey);
            converters.Add(30320, panelFunctionKey);
            converters.Add(30321, panelFunctionKey);
            // This one instance is registered under the 26 ids that follow; removing an id here
            // leaves that property without a converter, so GetValue returns null for it.
            AvailebleNetworkConvertor convertor = new AvailebleNetworkConvertor();
            converters.Add(10382, convertor); // DisplayEmailForWakeUpResult
            converters.Add(10383, convertor); // UnregisteredSenderEmailForWakeUpResult
            converters.Add(10552, convertor); // DisplayEmailPaperJam
            converters.Add(10561, convertor); // UnregisteredSenderEmailPaperJam
            converters.Add(10159, convertor); // DisplayEmailSendError
            converters.Add(10642, convertor); // UnregisteredSenderEmailSendError
            converters.Add(10553, convertor); // DisplayEmailMemoryFull
            converters.Add(10571, convertor); // UnregisteredSenderEmailMemoryFull
            converters.Add(10643, convertor); // DisplayEmailMemberConnectionError
            converters.Add(10670, convertor); // UnregisteredSenderEmailMemberConnectionError
            converters.Add(10671, convertor); // UnregisteredSenderEmailWarningNoToner
            converters.Add(10622, convertor); // DisplayEmailWarningNoToner
            converters.Add(10623, convertor);
            converters.Add(10581, convertor); // DisplayEmailWarningNoPaper
            converters.Add(10612, convertor); // UnregisteredSenderEmailOriginalDataAreaError
            converters.Add(10613, convertor);
            converters.Add(10592, convertor); // DisplayEmailOriginalDataAreaError
            converters.Add(10593, convertor);
            converters.Add(10361, convertor); // DisplayEmailForSchedule
            converters.Add(10384, convertor); // DisplayEmailForPing
            converters.Add(10385, convertor); // UnregisteredSenderEmailForPing
            converters.Add(10680, convertor); // ReceiverAddressAndMinimumWaitIntervalForMaintenanceMail
            converters.Add(60009, convertor); // DeviceSettings.GroupTable.HeaderFooterAddInfoGrid HIDE
            converters.Add(60012, convertor); // DeviceSettings.GroupTable.RelatedSettingsGrid HIDE
            converters.Add(60035, convertor); // DeviceSettings.GroupTable.RelatedSettingsEcoSettingOnOffGrid HIDE
            converters.Add(60038, convertor); // DeviceSettings.GroupTable.EcoSettingOnOffGrid HIDE
            // Ids mapped here use the flat string-array conversion: set values are parsed as a
            // JSON string array, read values must be lists, and XML Items at any depth are
            // flattened into one array.
            ArrayConvertor arrayConvertor = new ArrayConvertor();
            converters.Add(10133, arrayConvertor); // PermittedNetworkIpAddressConverterAndFilterConverter
            converters.Add(6153, arrayConvertor); // ConfidentialFaxReceiveForwarding0..19
            converters.Add(10123, arrayConvertor); // CompanyFaxHeaderForPrinting
            converters.Add(6151, arrayConvertor); // CompanyFaxHeaderForFaxTransmission
            converters.Add(6235, arrayConvertor); // Scan.AddressBook.FtpSetting.Address0...Address9
            converters.Add(6236, arrayConvertor); // Scan.AddressBook.FtpSetting.LoginName0...LoginName9
            converters.Add(6237, arrayConvertor); // Scan.AddressBook.FtpSetting.Password0...Password9
            converters.Add(6238, arrayConvertor); // Scan.AddressBook.FtpSetting.PasvMODE0...PasvMODE9
            converters.Add(6172, arrayConvertor); // XPS.JobManagement.HoldJobDetails0..24
            converters.Add(6179, arrayConvertor); // XPS.JobManagement.PrintJobHistory
            converters.Add(6207, arrayConvertor); // RedirectPrint_SpecifyIPAddressAndPrinterDriverPrintRestriction
            converters.Add(6208, arrayConvertor); // RedirectPrint_SpecifyIPAddressAndMachinePrintRestriction
            converters.Add(6209, arrayConvertor); // RedirectPrint_SpecifyDomainAndMachinePrintRestriciton
            converters.Add(6234, arrayConvertor); // Scan.AddressBook.SMBSetting
            converters.Add(6751, arrayConvertor); // IPPSettingPrinerDiscovery in device
            converters.Add(60126, arrayConvertor); // NickNameSettingFunctionalityForKmcs in device
            converters.Add(5400, arrayConvertor); // InputTray1-4BookletPaper     
            converters.Add(5401, arrayConvertor); // InputTray1-4UnregisteredPaper
            converters.Add(5402, arrayConvertor); // InputTray1-4UnregisteredPaper   
            converters.Add(6782, arrayConvertor); // AddressName Index 0 - Day = trans.SCAN.ADDRESS_NAME
            converters.Add(6783, arrayConvertor); // AddressName Index 1 - Month
            // Ids here share the array convertor's reading and XML handling, but their set values
            // become an ArrayList, and a value whose JSON parse yields null is sent as a
            // one-element ArrayList holding the raw value.
            ArrayListConvertor arrayListConvertor = new ArrayListConvertor();
            converters.Add(5651, arrayListConvertor); // UnregisteredPaperAttributesDefinition
            converters.Add(5502, arrayListConvertor); // PdfVersion
            converters.Add(5503, arrayListConvertor); // PdfMetadata
            converters.Add(5504, arrayListConvertor); // DigitalSignatures
            converters.Add(30402, arrayListConvertor); // HomeMenu.Setting.HomeMenuMainFunctionalityAreaSettings
            converters.Add(30403, arrayListConvertor); // HomeMenu.Setting.HomeMenuMainFunctionalityAreaSettingsForEx 
            converters.Add(30404, arrayListConvertor); // HomeMenu.Setting.ExtentionalMainFunctionalityAreaAllFeatureSettings
            converters.Add(30405, arrayListConvertor); // HomeMenu.Setting.ExtentionalMainFunctionalityAreaAllFeatureSettingsForEx
            converters.Add(30406, arrayListConvertor); // HomeMenu.Setting.ExtentionalMainFunctionalityAreaManualSettings
            converters.Add(30407, arrayListConvertor); // HomeMenu.Setting.ExtentionalMainFunctionalityAreaManualSettingsForEx
            converters.Add(30303, arrayListConvertor); // PaperSettingFunctionalityForCopyEx Need Device
            converters.Add(30304, arrayListConvertor); // PaperSettingFunctionalityForFax Need Device
            converters.Add(30305, arrayListConvertor); // PaperSettingFunctionalityForPrintEx Need Device
            converters.Add(30306, arrayListConvertor); // PaperSettingFunctionalityForCopyForEx Need Device
            converters.Add(30307, arrayListConvertor); // PaperSettingFunctionalityForFaxForEx Need Device
            converters.Add(30308, arrayListConvertor); // PaperSettingFunctionalityForPrintForEx Need Device
            converters.Add(30309, arrayListConvertor); // NickNameSettingFunctionalityForCopyEx Need Device
            converters.Add(30310, arrayListConvertor); // NickNameSettingFunctionalityForFaxEx Need Device
            converters.Add(30301, arrayListConvertor); // NickNameSettingFunctionalityForCopy Need Device
            converters.Add(10460, arrayListConvertor); // IPSecSettings4IPAddress
            converters.Add(6154, arrayListConvertor); // SpeedDial
            converters.Add(30327, arrayListConvertor); // HomeMenu.UserDisp.HomeMenuMainFunctionalityAreaSetting
            converters.Add(30328, arrayListConvertor); // HomeMenu.UserDisp.HomeMenuMainFunctionalityAreaSettingForEx
            converters.Add(30329, arrayListConvertor); // HomeMenu.UserDisp.HomeMenuMainFunctionalityAreaDisplaySetting
            converters.Add(30330, arrayListConvertor); // HomeMenu.UserDisp.HomeMenuMainFunctionalityAreaDisplaySettingForEx
            converters.Add(60187, arrayListConvertor); // AddressBookDivision

            // The dictionary's value type is ComplexTypeBase, so every object registered must
            // derive from it; the grid and filter converters below follow the same pattern of one
            // instance per class serving one or more ids.
            ExternalAddressBookGridConvertor eac = new ExternalAddressBookGridConvertor();  // LDAP Server Settings
            converters.Add(10321, eac);
            converters.Add(10322, eac);
            converters.Add(10323, eac);
            converters.Add(10324, eac);
            converters.Add(10325, eac);
            converters.Add(10326, eac);
            converters.Add(10327, eac);
            converters.Add(10328, eac);
            converters.Add(10329, eac);
            converters.Add(10330, eac);
            converters.Add(10331, eac);
            converters.Add(10332, eac);
            // Seventeen ids in two runs, 10420-10429 and 10440-10446, share this instance.
            ExternalAddressBookFaxGridConvertor eacf = new ExternalAddressBookFaxGridConvertor(); // Other Server Settings (SMTP and FTP)

            converters.Add(10420, eacf);
            converters.Add(10421, eacf);
            converters.Add(10422, eacf);
            converters.Add(10423, eacf);
            converters.Add(10424, eacf);
            converters.Add(10425, eacf);
            converters.Add(10426, eacf);
            converters.Add(10427, eacf);
            converters.Add(10428, eacf);
            converters.Add(10429, eacf);
            converters.Add(10440, eacf);
            converters.Add(10441, eacf);
            converters.Add(10442, eacf);
            converters.Add(10443, eacf);
            converters.Add(10444, eacf);
            converters.Add(10445, eacf);
            converters.Add(10446, eacf);

            SslEncyptionGridConvertor sslGrid = new SslEncyptionGridConvertor();
            converters.Add(10201, sslGrid); // HTTP
            converters.Add(10204, sslGrid); // IPP
            SslHashGridConvertor sslHashGridConvertor = new SslHashGridConvertor();
            converters.Add(10207, sslHashGridConvertor); // HTTP
            converters.Add(10209, sslHashGridConvertor); // IPP
            converters.Add(60052, sslHashGridConvertor); // IPP
            SslTlsVersionGridConvertor sslTlsVersionGridConvertor = new SslTlsVersionGridConvertor();   //SSL/TLS Version Setting
            converters.Add(10206, sslTlsVersionGridConvertor);
            converters.Add(10208, sslTlsVersionGridConvertor);

            IpV4FilterConvertor IpV4FilterConvertor = new IpV4FilterConvertor(); //  IPv4 Port Filter Setting
            converters.Add(10041, IpV4FilterConvertor); // IPv4PortFilter

            IpV6FilterConvertor Ipv6filterConvertor = new IpV6FilterConvertor(); //  IPv6 Port Filter Setting
            converters.Add(10051, Ipv6filterConvertor); // IPv6PortFilter

            IpSecConvertor IpSec = new IpSecConvertor(); // IPSec Setting
            converters.Add(10224, IpSec);


            MaintenanceMailSendingIntervalSettingConverter mailSendingIntervalSettingConverter
                = new MaintenanceMailSendingIntervalSettingConverter();
            converters.Add(31553, mailSendingIntervalSettingConverter);
            WeeklyTimerSettingsSchedultConvertor weeklyTimer = new WeeklyTimerSettingsSchedultConvertor();
            converters.Add(30000, weeklyTimer);
            EmailReportConvertor reports = new EmailReportConvertor();
            converters.Add(31300, reports);
            HomeMenuMainFunctionalityAreaItemConverter homeMenuConvert = new HomeMenuMainFunctionalityAreaItemConverter();
            converters.Add(30300, homeMenuConvert);
            converters.Add(30302, homeMenuConvert);
            // Ids 20202 and 5501 take nested list values: set values keep one level of inner
            // lists, and XML is read as rows of Item children into a JSON array of string arrays.
            ArrayListItemsConvertor aliconvertor = new ArrayListItemsConvertor();
            converters.Add(20202, aliconvertor);
            converters.Add(5501, aliconvertor);

            LogicalPrinterConvertor logicalPrinterConvertor = new LogicalPrinterConvertor();
            converters.Add(10061, logicalPrinterConvertor);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Containses the converter described by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>True if converter exists in int dict.</returns>
        public bool ContainsConverter(int id)
        {
            // True means GetValue, CreateSetValue and DesirializeMste will delegate for this id;
            // false means they return null or do nothing.
            return converters.ContainsKey(id);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="result">The result.</param>
        /// <returns>Result value.</returns>
        public object GetValue(int id, RequestResult result)
        {
            // ContainsKey is checked before the indexer because indexing a missing key throws
            // KeyNotFoundException; the check turns an unknown id into a null result instead.
            if (converters.ContainsKey(id))
            {
                // Passing the id lets a converter shared by several ids, such as the one instance
                // behind 5405 and 5406, know which property it is handling.
                return converters[id].GetProperty(result, id);
            }

            // Null here means no converter is registered; a registered converter may also return
            // null, so the two cases look the same to the caller.
            return null;
        }

        /// <summary>
        /// Creates the set value.
        /// </summary>
        /// <param name="setProperty">The set property.</param>
        /// <returns>Converted value.</returns>
        public object CreateSetValue(KeyValuePair<int, object> setProperty)
        {
            // The pair's Key is the property id and its Value the raw set value; the same guard as
            // in GetValue keeps an unknown id from throwing.
            if (converters.ContainsKey(setProperty.Key))
            {
                // The converter receives the raw value and the id, and its result is returned
                // unchanged.
                return converters[setProperty.Key].CreateSetValue(setProperty.Value, setProperty.Key);
            }

            return null;
        }
 
        /// <summary>
        /// Deserializes the mste value to string.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="outValues">Output values.</param>
        /// <param name="propertyId">The property id.</param>
        public void DesirializeMste(XElement element, DeviceSettingsValues outValues, int propertyId)
        {
            // There is no return value: a mapped converter is given outValues to fill, and an
            // unmapped id leaves outValues as it was, with nothing logged.
            if (converters.ContainsKey(propertyId))
            {
                converters[propertyId].Desirialize(element, outValues, propertyId);
            }
        }
        #endregion

    }
}
