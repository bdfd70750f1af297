using Fenvevo.Core.Adaptors.Snmp;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Converting;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Abstract;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converters;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using VELRITIX.Worker.DeviceSettingsCore.ExternalDependencies;

namespace DeviceSettingsCore.ExternalDependencies
{
    public class JsonHelpers
    {
        /// <summary>
        /// Any deserialization failure yields default(T), which is null for reference types.
        /// Callers cannot tell a failure apart from a JSON "null".
        /// </summary>
        public static T CreateFromJsonString<T>(string obj)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(obj);
            }
            catch(Exception)
            {
                return default(T);
            }
        }
    }

    public class SubOperationDetailedJSONResult
    {
        public OperationStatusInfo Reason { get; set; }

        public SnmpWrapper.OperationStatus Result { get; set; }

        public SubOperationType Type { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Constants
{
    /// <summary>
    /// Specifies DeviceSettingsConstants class.
    /// </summary>
    public static class DeviceSettingsConstants
    {
        /// <summary>
        /// Specifies ScanBasicCustom1 constant.
        /// </summary>
        public const string ScanBasicCustom1 = "Custom 1";

        /// <summary>
        /// Specifies ScanBasicCustom2 constant.
        /// </summary>
        public const string ScanBasicCustom2 = "Custom 2";

        /// <summary>
        /// Specifies OnApiValue constant.
        /// </summary>
        public const string OnApiValue = "ON";

        /// <summary>
        /// Specifies OffApiValue constant.
        /// </summary>
        public const string OffApiValue = "OFF";

        /// <summary>
        /// Specifies OnUiValue constant.
        /// </summary>
        public const string OnUiValue = "On";

        /// <summary>
        /// Specifies OffUiValue constant.
        /// </summary>
        public const string OffUiValue = "Off";

        /// <summary>
        /// Specifies MPTray constant.
        /// </summary>
        public const string MPTray = "MP Tray";

        /// <summary>
        /// Specifies EnvelopeFeeder constant.
        /// </summary>
        public const string EnvelopeFeeder = "Envelope Feeder";

        /// <summary>
        /// Specifies BulkFeeder constant.
        /// </summary>
        public const string BulkFeeder = "Bulk Feeder";

        /// <summary>
        /// Specifies all known cassettes.
        /// </summary>
        public static readonly IList<string> AllCassettes = new[]
        {
            "Cassette " + 1,
            "Cassette " + 2,
            "Cassette " + 3,
            "Cassette " + 4,
            "Cassette " + 5,
            "Cassette " + 6,
            "Cassette " + 7
        };

        /// <summary>
        /// Specifies GetDeviceSettingsCommand constant.
        /// </summary>
        public const string GetDeviceSettingsCommand = "get_device_setting";

        /// <summary>
        /// Specifies SetDeviceSettingsCommand constant.
        /// </summary>
        public const string SetDeviceSettingsCommand = "set_device_setting";

        /// <summary>
        /// Specifies MsteRootTagNameDefault constant.
        /// </summary>
        public const string MsteRootTagNameDefault = "DeviceDefaultSettings_v5_2";

        /// <summary>
        /// Specifies MsteRootTagNameNetwork constant.
        /// </summary>
        public const string MsteRootTagNameNetwork = "DeviceNetworkSettings_v5_2";

        /// <summary>
        /// Specifies MsteRootTagNameSystem constant.
        /// </summary>
        public const string MsteRootTagNameSystem = "DeviceSystemSettings_v5_2";

        /// <summary>
        /// Specifies MsteRootTagNameAdvanced constant.
        /// </summary>
        public const string MsteRootTagNameAdvanced = "DeviceAdvancedSettings_v5_2";

        #region Property constraint type names

        /// <summary>
        /// Specifies PropertyConstraintTypeUint constant.
        /// </summary>
        public const string PropertyConstraintTypeUint = "uint";

        /// <summary>
        /// Specifies PropertyConstraintTypeDecimal constant.
        /// </summary>
        public const string PropertyConstraintTypeDecimal = "decimals";

        /// <summary>
        /// Specifies PropertyConstraintTypeUintString constant.
        /// </summary>
        public const string PropertyConstraintTypeUintString = "uintstring";

        /// <summary>
        /// Specifies PropertyConstraintTypeEmail constant.
        /// </summary>
        public const string PropertyConstraintTypeEmail = "email";

        /// <summary>
        /// Specifies PropertyConstraintTypeServerName constant.
        /// </summary>
        public const string PropertyConstraintTypeServerName = "server-name";

        /// <summary>
        /// Specifies PropertyConstraintTypeIPv4Address constant.
        /// </summary>
        public const string PropertyConstraintTypeIPv4Address = "ipv4-address";

        /// <summary>
        /// Specifies PropertyConstraintTypeIPv4SubnetMask constant.
        /// </summary>
        public const string PropertyConstraintTypeIPv4SubnetMask = "ipv4-subnet-mask";

        /// <summary>
        /// Specifies PropertyConstraintTypeTime constant.
        /// </summary>
        public const string PropertyConstraintTypeTime = "time";

        #endregion

        /// <summary>
        /// Specifies SupportedParameterStub constant.
        /// </summary>
        public const string SupportedParameterStub = "[[STUB]]";

        /// <summary>
        /// Specifies OutputBin_FINISHER_TRAY_LEFT constant.
        /// </summary>
        public const string OutputBin_FINISHER_TRAY_LEFT = "FINISHER_TRAY_LEFT";

        /// <summary>
        /// Specifies OutputBin_FINISHER_TRAY_A constant.
        /// </summary>
        public const string OutputBin_FINISHER_TRAY_A = "FINISHER_TRAY_A";

        /// <summary>
        /// Specifies Kmdevset constant.
        /// </summary>
        public const string Kmdevset = "kmdevset";

        /// <summary>
        /// Specifies Kmpanelset constant.
        /// </summary>
        public const string Kmpanelset = "kmpanelset";

        /// <summary>
        /// Specifies KmdevsetXmlns constant.
        /// </summary>
        public const string KmdevsetXmlns = "http://www.devices.example/ws/km-wsdl/setting/device_setting";

        /// <summary>
        /// Specifies KmpanelsetXmlns constant.
        /// </summary>
        public const string KmpanelsetXmlns = "http://www.devices.example/ws/km-wsdl/setting/panel_setting";

        /// <summary>
        /// Specifies possible settings categories of the device.
        /// </summary>
        public static readonly IList<DeviceSettingsCategory> AllDeviceCategories =
            typeof(DeviceSettingsCategory).GetEnumValues().Cast<DeviceSettingsCategory>().ToArray();

        /// <summary>
        /// Specifies all UI categories.
        /// </summary>
        public static readonly IList<DeviceSettingsUICategory> AllUICategories =
            typeof(DeviceSettingsUICategory).GetEnumValues().Cast<DeviceSettingsUICategory>().ToArray();

        /// <summary>
        /// Specifies all UI sections.
        /// </summary>
        public static readonly IList<DeviceSettingsUISection> AllUISections =
            typeof(DeviceSettingsUISection).GetEnumValues().Cast<DeviceSettingsUISection>().ToArray();

        /// <summary>
        /// UI categories sections.
        /// </summary>
        private static readonly Dictionary<DeviceSettingsUICategory, DeviceSettingsUISection[]> UiCategorySections =
            AllUICategories.ToDictionary(category => category, category
                                                               => AllUISections.Where(section =>
                                                                                      section.ToString()
                                                                                             .StartsWith(
                                                                                                         category
                                                                                                            .ToString())).ToArray());

        /// <summary>
        /// Gets sections associated with the UI category.
        /// </summary>
        /// <param name="category"> The <see cref="DeviceSettingsUICategory"/> category instance. </param>
        /// <returns> Available sections. </returns>
        public static IList<DeviceSettingsUISection> GetSections(this DeviceSettingsUICategory category)
        {
            DeviceSettingsUISection[] sections;
            // A section belongs to a category when its enum name starts with the category's name.
            // A category whose name is a prefix of another category's name therefore also receives
            // that category's sections. Every defined enum value is a key, so the empty array only
            // covers values outside the enum.
            return UiCategorySections.TryGetValue(category,
                                                  out sections) ? sections : new DeviceSettingsUISection[0];
        }
        
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models
{
    /// <summary>
    /// Specifies DeviceSettingSetResult class.
    /// </summary>
    /// <typeparam name="PropertyIdentifierType">Type of the property identifier.</typeparam>
    /// <typeparam name="ResultType">Type of the result status.</typeparam>
    public class DeviceSettingSetResult<PropertyIdentifierType, ResultType>
    {
        /// <summary>
        /// Gets or sets the status of the setting.
        /// </summary>
        public ResultType Result { get; set; }

        /// <summary>
        /// Gets or sets setting identifier.
        /// </summary>
        public PropertyIdentifierType Id { get; set; }

        /// <summary>
        /// Gets or sets Value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// The parameterless constructor lets serializers and object initializers create instances.
        /// </summary>
        public DeviceSettingSetResult()
        {
        }

        public DeviceSettingSetResult(PropertyIdentifierType id, string value, ResultType result)
        {
            Id = id;
            Value = value;
            Result = result;
        }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models
{   
    /// <summary>
    /// Specifies IsRestartOperationRequiredRequest class.
    /// </summary>
    [DataContract(Name = "IsRestartOperationRequired")]
    public class IsRestartOperationRequiredRequest
    {
        /// <summary>
        /// Gets or sets DeviceIds.
        /// </summary>
        [DataMember(Name = "deviceIds")]
        public IEnumerable<string> DeviceIds { get; set; }

        /// <summary>
        /// Gets or sets PropertyIds.
        /// </summary>
        [DataMember(Name = "propertyIds")]
        public HashSet<int> PropertyIds { get; set; }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models
{    
    /// <summary>
    ///  Specifies RestartTypeResult class.
    /// </summary>
    [DataContract]
    public class RestartTypeResult
    {
        /// <summary>
        /// This is the only constructor, so callers must always supply the device id and the
        /// restart mode together.
        /// </summary>
        public RestartTypeResult(string deviceId, DeviceSettingsRestartMode restartType)
        {
            DeviceId = deviceId;
            RestartType = restartType;
        }

        /// <summary>
        /// Gets or sets the id of the device, for which restart type was requested.
        /// </summary>
        [DataMember(Name = "deviceId")]
        public string DeviceId { get; set; }

        /// <summary>
        /// Gets or sets the type of restart that device requires for these settings to take effect.
        /// </summary>
        [DataMember(Name = "restartMode")]
        public DeviceSettingsRestartMode RestartType { get; set; }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models
{    
    /// <summary>
    /// Specifies SecretKeyResponse class.
    /// </summary>
    [DataContract]
    public class SecretKeyResponse
    {
        /// <summary>
        /// Gets a flag which determines validation result.
        /// </summary>
        [DataMember(Name = "isValid")]
        public bool IsValid { get; set; }

        /// <summary>
        /// Gets expiration timestamp.
        /// </summary>
        [DataMember(Name = "expirationTimestamp")]
        public string ExpirationTimestamp { get; set; }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models
{    
    using VELRITIX.Utility.DomainModel.DeviceSettings.Converting;

    /// <summary>
    /// Specifies ValidateDeviceSettingsRequest class.
    /// </summary>
    [DataContract(Name = "validateDeviceSettingsRequest")]
    public class ValidateDeviceSettingsRequest
    {
        /// <summary>
        /// Gets or sets DeviceIds.
        /// </summary>
        [DataMember(Name = "deviceIds")]
        public string[] DeviceIds { get; set; }

        /// <summary>
        /// Gets or sets DeviceSettingsValues.
        /// </summary>
        [DataMember(Name = "settings")]
        public DeviceSettingsValues Settings { get; set; }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties
{
    /// <summary>
    /// Specifies CommonPropertyGridInfo class.
    /// </summary>
    public class CommonPropertyGridInfo : PropertyMapEntry, IMergeDeviceSettings<CommonPropertyGridInfo>
    {
        public CommonPropertyGridInfo(DeviceSettingsGridId gridId, DeviceSettingsCategory apiCategory, DeviceSettingsUICategory uiCategory, DeviceSettingsUISection uiSection, int? supportId, List<CommonPropertyInfo> properties)
            : base((int)gridId, supportId ?? (int)gridId, apiCategory, uiCategory, uiSection)
        {
            Properties = properties;
        }

        /// <summary>
        /// Gets properties list.
        /// </summary>
        public List<CommonPropertyInfo> Properties { get; private set; }

        /// <summary>
        /// Merges CommonPropertyGridInfo with the passed instance.
        /// </summary>
        /// <param name="mergeElement">Instance of the <see cref="CommonPropertyGridInfo"/> class.</param>
        /// <returns>Merged instance of the <see cref="CommonPropertyGridInfo"/> class.</returns>
        public CommonPropertyGridInfo Merge(CommonPropertyGridInfo mergeElement)
        {
            // Properties missing from this instance's list, compared by Equals, are appended in
            // mergeElement's order. The returned object is base.Merge's result cast with as, which
            // is null if it is another type.
            var settingInfo = base.Merge(mergeElement) as CommonPropertyGridInfo;

            foreach (var property in mergeElement.Properties)
            {
                if (!Properties.Contains(property))
                    Properties.Add(property);
            }

            return settingInfo;
        }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties
{
    
    /// <summary>
    /// Specifies CommonPropertyInfo class.
    /// </summary>
    public class CommonPropertyInfo : PropertyInfo, IMergeDeviceSettings<CommonPropertyInfo>
    {
        public CommonPropertyInfo(int id, int supportedParametersId, DeviceSettingsGridId gridId, DeviceSettingsCategory apiCategory, int maxMultipleValues, DeviceSettingsUICategory uiCategory,
            DeviceSettingsUISection uiSection, ConverterInfo converter, PasswordPropertyInfo passwordPropertyInfo, int? supportId, DeviceSettingsUnitType unitType)
            : base(id, supportId ?? id, apiCategory, uiCategory, uiSection, converter)
        {
            SupportedParametersId = supportedParametersId;
            GridId = gridId;
            MaxMultipleValues = maxMultipleValues;
            PasswordPropertyInfo = passwordPropertyInfo;
            UnitType = unitType;
        }

        /// <summary>
        /// Gets Supportd parameter Id.
        /// </summary>
        public int SupportedParametersId { get; private set; }

        /// <summary>
        /// Gets the maximum amount of values that can be set for the multi-valued settings.
        /// </summary>
        public int MaxMultipleValues { get; private set; }

        /// <summary>
        /// Gets the id of the grid this property belongs to.
        /// <value><c>0</c> indicates that property doesn't belong to any grid.</value>
        /// </summary>
        public DeviceSettingsGridId GridId { get; private set; }

        public PasswordPropertyInfo PasswordPropertyInfo { get; private set; }

        /// <summary>
        /// Contains measure unit type.
        /// </summary>
        public DeviceSettingsUnitType UnitType { get; private set; }

        /// <summary>
        /// Gets the flag indicating if Supported Parameters table defines values list.
        /// </summary>
        public bool SPContainsValuesList
        {
            get
            {
                // A values list exists only when there is a positive Supported Parameters id and
                // the converter is a MapConverter. An id of 0 means there is no table.
                return SupportedParametersId > 0 && Converter is MapConverter;
            }
        }

        /// <summary>
        /// Merges CommonPropertyInfo with the passed instance.
        /// </summary>
        /// <param name="mergeElement">Instance of the <see cref="CommonPropertyInfo"/> class.</param>
        /// <returns>Merged instance of the <see cref="CommonPropertyInfo"/> class.</returns>
        public CommonPropertyInfo Merge(CommonPropertyInfo mergeElement)
        {
            // Properties from different grids, where 0 means no grid, are never merged; mixing
            // them throws.
            if (GridId != mergeElement.GridId)
            {
                throw new InvalidOperationException(
                    $"Can't merge settings. Grid ids are different. {GridId} and {mergeElement.GridId}");
            }

            return base.Merge(mergeElement) as CommonPropertyInfo;
        }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties
{
    /// <summary>
    /// Specifies ComplexPropertyInfo class.
    /// </summary>
    public class ComplexPropertyInfo : PropertyInfo
    {
        public ComplexPropertyInfo(int id, DeviceSettingsCategory apiCategory, DeviceSettingsUICategory uiCategory, DeviceSettingsUISection uiSection, int? supportId, ConverterInfo converter, List<PropertyMapEntry> subproperties)
            : base(id, supportId ?? id, apiCategory, uiCategory, uiSection, converter)
        {
            Subproperties = subproperties;
        }

        public List<PropertyMapEntry> Subproperties { get; private set; }

        /// <summary>
        /// Merges ComplexPropertyInfo with the passed instance.
        /// </summary>
        /// <param name="mergeElement">Instance of the <see cref="ComplexPropertyInfo"/> class.</param>
        /// <returns>Merged instance of the <see cref="ComplexPropertyInfo"/> class.</returns>
        public ComplexPropertyInfo Merge(ComplexPropertyInfo mergeElement)
        {
            // Same rule as the grid merge: subproperties missing from this list are appended, and
            // duplicates by Equals are skipped.
            var complexProp = base.Merge(mergeElement) as ComplexPropertyInfo;

            foreach (var subprop in mergeElement.Subproperties)
            {
                if (!Subproperties.Contains(subprop))
                    Subproperties.Add(subprop);
            }

            return complexProp;
        }
    } 
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values
{   
    using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;

    /// <summary>
    /// Specifies DeviceSettings Section Values class.
    /// </summary>
    [DataContract]
    public class DeviceSettingsSectionsValues
    {
        /// <summary>
        /// Gets or sets device setting constraints.
        /// </summary>
        [DataMember(Name = "constrains")]
        public Dictionary<DeviceSettingsUISection, DeviceSettingsSectionValues> Constrains { get; set; }

        /// <summary>
        /// Gets or sets device settings values.
        /// </summary>
        [DataMember(Name = "settings")]
        public DeviceSettingsValues DeviceSettings { get; set; }

        /// <summary>
        /// Gets or sets the map of the supplementary information, that is needed when some of the settings is set on the device.
        /// </summary>
        [DataMember(Name = "additionalSettings")]
        public Dictionary<int, string> AdditionalSettings { get; set; }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values
{   

    /// <summary>
    /// Specifies DeviceSettingsSectionValues class.
    /// </summary>
    [DataContract]
    public class DeviceSettingsSectionValues
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceSettingsSectionValues"/> class.
        /// </summary>
        public DeviceSettingsSectionValues()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceSettingsSectionValues"/> class.
        /// </summary>
        /// <param name="supportedSettings">The collection of the constraint values for the UI.</param>
        /// <param name="requiresRestart">A list of supported restart types.</param>
        public DeviceSettingsSectionValues(SupportedSettingsModel supportedSettings, IList<int> requiresRestart)
        {
            SupportedSettings = supportedSettings;
            RequiresRestart = requiresRestart;
        }

        /// <summary>
        /// Gets or sets the collection of the constraint values for the UI.
        /// </summary>
        [DataMember(Name = "supportedSettings")]
        public SupportedSettingsModel SupportedSettings { get; set; }

        /// <summary>
        /// Gets or sets a list of supported restart types.
        /// </summary>
        [DataMember(Name = "requiresRestart")]
        public IList<int> RequiresRestart { get; set; }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values
{    
    using VELRITIX.Utility.DomainModel.DeviceSettings.Converting;
    using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants;

    /// <summary>
    /// Specifies DeviceSettingsValues class.
    /// </summary>
    [JsonConverter(typeof(DeviceSettingsValuesJsonConverter))]
    [DataContract]
    public class DeviceSettingsValues : Dictionary<int, object>
    {
        /// <summary>
        /// Specifies EncryptedPropertiesIds.
        /// </summary>
        public static readonly int[] EncryptedPropertiesIds = new[]
        {
            10117
        };

        /// <summary>
        /// Represents method required to visit property having specified id.
        /// </summary>
        /// <param name="propertyId">Identifier of the property being visited.</param>
        /// <param name="value">Value of the property being visited.</param>
        public delegate void ValueAction(int propertyId, string value);

        /// <summary>
        /// Represents method required to visit a grid having specified id.
        /// </summary>
        /// <param name="gridId">Identifier of the grid being visited.</param>
        /// <param name="grid">Grid being visited</param>
        public delegate void GridAction(DeviceSettingsGridId gridId, List<DeviceSettingsValues> grid);

        #region Methods.

        /// <summary>
        /// Executes the specified visit method for each setting.
        /// </summary>
        /// <param name="valueAction">Value visiting method.</param>
        /// <param name="gridAction">Grid visiting method.</param>
        public void ForEachValue(ValueAction valueAction, GridAction gridAction = null)
        {
            // Only three value shapes are visited: a string gives one call, a List<string> gives
            // one call per item with the same id, and a grid list goes to gridAction. Null values,
            // such as cleared passwords, and any other type are skipped silently.
            foreach (var item in this)
            {
                if (item.Value is String)
                {
                    valueAction((int) item.Key, (String)item.Value);
                }
                else if (item.Value is List<string>)
                {
                    foreach (var itemValue in (List<string>)item.Value)
                    {
                        valueAction((int) item.Key, itemValue);
                    }
                }
                else if (item.Value is List<DeviceSettingsValues> && gridAction != null)
                {
                    // For grid values the dictionary key doubles as the grid id. Without a
                    // gridAction the grid is skipped entirely.
                    gridAction((DeviceSettingsGridId) item.Key, (List<DeviceSettingsValues>) item.Value);
                }
            }
        }

        /// <summary>
        /// Executes the specified visit method for each setting and its inner settings (within grids).
        /// </summary>
        /// <param name="valueAction">Value visiting method.</param>
        public void ForEachValueAndGrids(ValueAction valueAction)
        {
            // Rows are visited without a grid action, so only one level of nesting is walked.
            // Values inside rows are reported with their own property ids and no grid id.
            ForEachValue(valueAction, (gridId, rows) =>
            {
                foreach (var row in rows)
                {
                    row.ForEachValue(valueAction);
                }
            });
        }

        /// <summary>
        /// Check if any settings were specified.
        /// </summary>      
        public bool Any()
        {
            // This hides LINQ's Any() when called through a DeviceSettingsValues reference. Both
            // give the same result.
            return Count > 0;
        }

        /// <summary>
        /// Adds the specified value to the list.
        /// </summary>
        /// <param name="value">Value to be added.</param>
        /// <param name="propertyId">Property identifier.</param>
        /// <param name="forceList">Flag indicates that object must be forced to list even if it is a single value.</param>
        public void Add(string value, int propertyId, bool forceList = false)
        {
            // Argument order is value, then id. The first value is stored as a plain string unless
            // forceList is set, and a second Add converts it to a list. Example: Add("A", 5)
            // stores "A"; Add("B", 5) then stores ["A", "B"].
            object item;
            if (TryGetValue(propertyId, out item))
            {
                if (item is List<string>)
                {
                    ((List<string>)item).Add(value);
                }
                else if (item is string)
                {
                    this[propertyId] = new List<string>() { (string)item, value };
                }
                else
                {
                    // A key holding null, as left by ClearEncryptedValues, or a grid list makes
                    // Add throw rather than overwrite.
                    throw new Exception(string.Format("Unsupported property {0} value type: {1}",
                                              propertyId, item == null ? "null" : item.GetType().Name)
                              );
                }
            }
            else
            {
                // forceList only matters for the first value of an id. Later adds always append to
                // the list.
                this[propertyId] = forceList
                                       ? (object)new List<string>() { value }
                                       : value;
            }
        }

        /// <summary>
        /// Sets values of all present encrypted parameters to null.
        /// </summary>
        public void ClearEncryptedValues()
        {
            // Keys are set to null rather than removed, so "cleared" stays distinguishable from
            // "absent". Ids that are not present are not added.
            foreach (var id in DeviceSettingsValues.EncryptedPropertiesIds)
            {
                if (ContainsKey(id))
                    this[id] = null;
            }
        }

        /// <summary>
        /// Checks if any of present encrypted paramaters is cleared.
        /// </summary>    
        public bool IsAnyPasswordNull()
        {
            // Only an id that is present with a null value counts. A missing id is not treated as
            // cleared.
            foreach (var id in DeviceSettingsValues.EncryptedPropertiesIds)
            {
                object value;
                if (TryGetValue(id, out value) && value == null)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces cleared encrypted values with provided old values.
        /// </summary>
        /// <param name="oldValues">Provided old values.</param>
        public void RestoreOldPasswords(DeviceSettingsValues oldValues)
        {
            // Restores only ids that are present and null. oldValues may be null. A missing or
            // null old value becomes an empty string, so afterwards no encrypted id holds null and
            // ForEachValue will visit it.
            foreach (var id in DeviceSettingsValues.EncryptedPropertiesIds)
            {
                object value;
                if (TryGetValue(id, out value) && value == null)
                {
                    object prevValue;
                    if (oldValues != null && oldValues.TryGetValue(id, out prevValue) && prevValue != null)
                    {
                        this[id] = prevValue;
                    }
                    else
                    {
                        // There is no way define whether there was any value set on the device.
                        this[id] = String.Empty;
                    }
                }
            }
        }

        #endregion

        #region Overrides of Object

        /// <summary>
        /// Returns Json String.
        /// </summary>         
        public override string ToString()
        {
            // Serialization goes through the JsonConverter attribute on this class. The output
            // includes encrypted values unless ClearEncryptedValues ran first.
            return JsonConvert.SerializeObject(this);
        }

        #endregion
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values
{
    /// <summary>
    /// Specifies DeviceSettingValidationInfo class.
    /// </summary
    [DataContract]
    public class DeviceSettingValidationInfo
    {
        /// <summary>
        /// Gets or sets the setting.
        /// </summary>
        [DataMember(Name = "setting")]
        public int Setting { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Is Success. 
        /// </summary>
        [DataMember(Name = "isSuccess")]
        public bool IsSuccess { get; set; }

        /// <summary>
        /// Gets or sets ErrorMessages.
        /// </summary>
        [DataMember(Name = "errors")]
        public DeviceSettingError[] ErrorMessages { get; set; }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values 
{
    /// <summary>
    /// Specifies GetDeviceSettingsResult class.
    /// </summary>
    public class GetDeviceSettingsResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDeviceSettingsResult"/> class.
        /// </summary>
        public GetDeviceSettingsResult()
        {
            // Both properties start non-null, so callers can read Settings and Status without null
            // checks.
            Settings = new DeviceSettingsValues();
            Status = OperationStatusInfo.Empty;
        }

        /// <summary>
        /// Gets Device Settings object.
        /// </summary>
        public DeviceSettingsValues Settings { get; set; }

        /// <summary>
        /// Gets Status object.
        /// </summary>
        public OperationStatusInfo Status { get; set; }
    } 
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values
{
    /// <summary>
    /// Specifies SetDeviceSettingsInformation class.
    /// </summary>
    [DataContract(Name = "setDeviceSettingsInformation")]
    public class SetDeviceSettingsInformation
    {
        [DataMember(Name = "values")]
        public DeviceSettingsValues Values { get; set; }

        /// <summary>
        /// Nullable so that "not specified" (null) stays distinct from an explicit false.
        /// </summary>
        [DataMember(Name = "isRestartAutomatic")]
        public bool? IsRestartAutomatic { get; set; }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values
{
    /// <summary>
    /// Specifies UIGridInfo class.
    /// </summary>
    public class UIGridInfo : Dictionary<string, object>, IUISettingEntity
    {
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values
{
    /// <summary>
    /// Specifies SupportedSettingsModel class.
    /// </summary>
    [JsonConverter(typeof(SupportedSettingsJsonConverter))]
    public class SupportedSettingsModel : Dictionary<int, IUISettingEntity>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SupportedSettingsModel"/> class.
        /// </summary>
        public SupportedSettingsModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SupportedSettingsModel"/> class.
        /// </summary>
        /// <param name="supportedProperties">Device properties.</param>
        public SupportedSettingsModel(Dictionary<int, DeviceSettingInfo> supportedProperties) : this(supportedProperties, new Dictionary<DeviceSettingsGridId, DeviceModelGridInfo>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SupportedSettingsModel"/> class.
        /// </summary>
        /// <param name="supportedProperties">Device properties.</param>
        /// <param name="supportedGrids">Device grids.</param>
        /// <param name="sections">The <see cref="DeviceSettingsUISection"/> instance.</param>
        public SupportedSettingsModel(Dictionary<int, DeviceSettingInfo> supportedProperties,
              Dictionary<DeviceSettingsGridId, DeviceModelGridInfo> supportedGrids, IList<DeviceSettingsUISection> sections = null)
        {
            // UI ids start at 1 and advance only for properties that pass the section filter, in
            // the dictionary's enumeration order. Example: properties 101, 102 and 103 with 102
            // filtered out give 101 → 1 and 103 → 2.
            var uiId = 1;
           
            foreach (var pair in supportedProperties)
            {
                // A null sections list means no filtering, so every property and grid is included.
                if (sections == null || sections.Contains(pair.Value.PropertyInfo.UISection))
                {
                    this[pair.Key] = pair.Value.ConvertToUI(uiId);
                    ++uiId;
                }
            }

            foreach (var pair in supportedGrids)
            {
                if (sections == null || sections.Contains(pair.Value.Common.UISection))
                {
                    var grid = new UIGridInfo();
                    // Grid ids share the int key space with property ids. A grid whose id equals a
                    // property id overwrites that property's entry.
                    this[(int)pair.Key] = grid;

                    foreach (var gridEntry in pair.Value.Properties.Values)
                    {
                        // Grid entries are keyed by property id as a string and get no UI id.
                        grid[gridEntry.PropertyInfo.Id.ToString()] = gridEntry.ConvertToUI(null);  
                    }

                    if (pair.Value.RowCount != null)
                    {
                        // "rowCount" shares the dictionary with the property-id keys and is
                        // present only when RowCount is not null.
                        grid["rowCount"] = pair.Value.RowCount;
                    }
                }                
            }            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SupportedSettingsModel"/> class.
        /// </summary>
        /// <param name="advancedSettingsInfo">Device advanced settings info.</param>
        public SupportedSettingsModel(Dictionary<int, DeviceAdvancedSettingInfo> advancedSettingsInfo)
        {
            // Advanced settings are neither filtered by section nor given UI ids.
            foreach (var pair in advancedSettingsInfo)
            {
                var propInfo = pair.Value.ConvertToUI(null);
                this[pair.Key] = propInfo;
            }
        }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values
{
    /// <summary>
    /// Specifies UIValueConstraintInfo class.
    /// </summary>
    public class UIValueConstraintInfo : UIValueInfo
    {
        public UIValueConstraintInfo(string value, object visible = null, object selected = null, string shownValue = null):base(value, shownValue)
        {
            Visible = visible;
            Selected = selected;
        }

        /// <summary>
        /// Gets Visible object.
        /// </summary>
        [DataMember(Name = "visible")]
        public object Visible { get; private set; }

        /// <summary>
        /// Gets Selected object.
        /// </summary>
        [DataMember(Name = "selected")]
        public object Selected { get; private set; }
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values
{
    /// <summary>
    /// Interface IUISettingEntity.
    /// </summary>
    public interface IUISettingEntity
    {
        
    }
}
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values
{    
    /// <summary>
    /// Specifies UIValueInfo class.
    /// </summary>
    [DataContract(Name = "uiValueInfo")]
    [DebuggerDisplay("{Value}")]
    public class UIValueInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UIValueInfo"/> class.
        /// </summary>
        /// <param name="value">Value that is passed to API.</param>
        /// <param name="shownValue">Value that is shown to user.</param>
        public UIValueInfo(string value, string shownValue = null)
        {
            Value = value;
            // Only null falls back to value. An empty shownValue stays empty.
            ShownValue = shownValue ?? value;
        }

        /// <summary>
        /// Gets Value.
        /// </summary>
        [DataMember(Name = "value")]
        public string Value { get; private set; }

        /// <summary>
        /// Gets ShownValue.
        /// </summary>
        [DataMember(Name = "shownValue")]
        public string ShownValue { get; private set; }
    }
}
namespace VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo
{
    /// <summary>
    /// Password policy settings identifiers.
    /// </summary>
    public static class PasswordPolicySettingsIds
    {
        /// <summary>
        /// Ids of the properties of Account Lockout settings.
        /// </summary>
        public static readonly HashSet<int> AccountLockoutProperties = new HashSet<int>
        {
            30200,
            30201,
            30202,
            30203
        };

        /// <summary>
        /// Ids of the properties of Password Policy settings.
        /// </summary>
        public static readonly HashSet<int> PasswordPolicProperties = new HashSet<int>
        {
            30100,
            30101,
            30102,
            30103,
            30104,
            30105,
            30106,
            30107,
        };
    }
}
namespace DeviceSettingsCore.ExternalDependencies
{
    /// <summary>
    /// Each call builds a new XmlDocument, so the returned element belongs to that document. It
    /// must be imported before it can be inserted into another XmlDocument.
    /// </summary>
    public static class XElementExtensions
    {
        /// <summary>
        /// Converts XElement object to XMLElement object..
        /// </summary>
        /// <param name="el">The current instance of the object.</param>
        /// <returns>XmlElement object.</returns>
        public static XmlElement ToXmlElement(this XElement el)
        {
            XmlDocument xdoc = new XmlDocument();
            // The reader is created from the element, so only the element subtree is loaded and it
            // becomes the document element.
            xdoc.Load(el.CreateReader());
            return xdoc.DocumentElement;
        }
    }

    public static class XmlChecksumUtility
    {
        // Converting an XDocument to a stream is trivial: XDocument.Save was designed for precisely this purpose.
        public static MemoryStream ToStreamIncludingChecksum(this XDocument document)
        {
            // Lines are captured before the comment is added, so the checksum never covers itself.
            // ValidateChecksum mirrors this by ignoring the last line.
            var xmlLines = GetAllLines(document);

            // This mutates the caller's document. Calling it twice appends a second comment, and
            // that checksum then covers the first. The writers only use SHA-256, so their output
            // matches ValidateChecksumSha256, not ValidateChecksumSha1.
            document.Add(new XComment(CalculateChecksum(xmlLines, SHA256.Create())));

            var stream = new MemoryStream();
            // The save here must lay out lines exactly as the save in GetAllLines did, so the
            // hashed lines reappear unchanged above the comment line.
            document.Save(stream);
            // Rewound so the caller reads the document from its first byte.
            stream.Position = 0;

            return stream;
        }

        /// <summary>
        /// Same contract as the XDocument overload. AppendChild places the comment after the
        /// document element and changes the caller's document.
        /// </summary>
        public static MemoryStream ToStreamIncludingChecksum(this XmlDocument document)
        {
            var xmlLines = GetAllLines(document);

            var checkSumComment = document.CreateComment(CalculateChecksum(xmlLines, SHA256.Create()));

            document.AppendChild(checkSumComment);

            var stream = new MemoryStream();
            document.Save(stream);
            stream.Position = 0;

            return stream;
        }

        public static bool ValidateChecksumSha1(MemoryStream package)
        {
            return ValidateChecksum(package, SHA1.Create());
        }

        public static bool ValidateChecksumSha256(MemoryStream package)
        {
            return ValidateChecksum(package, SHA256.Create());
        }

        /// <summary>
        /// Reads the package from the start, whatever its current position. Malformed XML makes
        /// XDocument.Load throw instead of returning false. GetAllLines later rewinds the package
        /// to 0, so it is left rewound on both paths.
        /// </summary>
        private static bool ValidateChecksum(MemoryStream package, HashAlgorithm hashAlgorithm)
        {
            package.Position = 0;
            var doc = XDocument.Load(package);

            // Nodes() does not include the XML declaration, so a valid package needs at least the
            // root element plus the trailing checksum comment.
            if (doc.Nodes().Count() < 2)
            {
                return false;
            }

            // The checksum must be the very last node. Anything added after the comment, including
            // whitespace-only text, makes validation fail.
            var xmlNode = doc.LastNode;
            if (xmlNode.NodeType != XmlNodeType.Comment)
            {
                return false;
            }

            // Lines are re-read from the raw package bytes, not re-serialized from doc, so the
            // hash covers the exact text that was received.
            var xmlLines = GetAllLines(package);

            var calculatedChecksum = CalculateChecksum(xmlLines.Take(xmlLines.Count() - 1).ToList(), hashAlgorithm);

            // The comparison is ordinal and case-sensitive against the uppercase hex text.
            // XComment.Value excludes the comment delimiters, so it holds the hex string alone.
            return calculatedChecksum.Equals((((XComment)xmlNode)).Value);
        }

        private static List<string> GetAllLines(XDocument document)
        {
            var stream = new MemoryStream();
            document.Save(stream);
            stream.Position = 0;

            return GetAllLines(stream);
        }

        private static List<string> GetAllLines(XmlDocument document)
        {
            var stream = new MemoryStream();
            document.Save(stream);
            stream.Position = 0;

            return GetAllLines(stream);
        }

        /// <summary>
        /// Copies into a second stream because disposing the StreamReader closes stream2. The
        /// caller's stream stays open and is returned to position 0.
        /// </summary>
        private static List<string> GetAllLines(MemoryStream stream)
        {
            stream.Position = 0;

            MemoryStream stream2 = new MemoryStream();

            stream.CopyTo(stream2);

            stream.Position = 0;
            stream2.Position = 0;

            var list = new List<string>();
            using (var reader = new StreamReader(stream2))
            {
                string line;
                // ReadLine strips both CRLF and LF endings, and StreamReader consumes a leading
                // UTF-8 byte order mark. Neither the original line endings nor the mark affect the
                // hash.
                while ((line = reader.ReadLine()) != null)
                {
                    list.Add(line);
                }
            }

            return list;
        }

        /// <summary>
        /// Lines are re-joined with CRLF and no trailing newline, so LF and CRLF files hash the
        /// same. For example, ["&lt;a&gt;", "&lt;/a&gt;"] hashes the bytes of
        /// "&lt;a&gt;\r\n&lt;/a&gt;".
        /// </summary>
        private static string CalculateChecksum(List<string> xmlDocumentLines, HashAlgorithm hashAlgorithm)
        {
            var allSymbols = new List<byte>();
            for (int i = 0; i < xmlDocumentLines.Count; i++)
            {
                allSymbols.AddRange(Encoding.UTF8.GetBytes(xmlDocumentLines[i]));

                // No separator after the last line; adding one would change every checksum.
                if (i != xmlDocumentLines.Count - 1)
                {
                    allSymbols.Add((byte)'\r');
                    allSymbols.Add((byte)'\n');   
                }
            }

            // Produces uppercase hex with the dashes removed: 64 characters for SHA-256 and 40 for
            // SHA-1.
            return BitConverter.ToString(hashAlgorithm.ComputeHash(allSymbols.ToArray())).Replace("-", string.Empty);
        }
    }
}
