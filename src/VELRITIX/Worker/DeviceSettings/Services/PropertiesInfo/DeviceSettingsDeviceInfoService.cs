/*
 * Works out which settings a device model supports and describes each one: plain properties, grid
 * rows and, on request, advanced settings, each with its allowed parameters, a read-only flag, a
 * LogicType flag and validation constraints. GetDeviceModelInfo is the entry point. It resolves a
 * device controller and keeps only the requested property-map entries. It turns each plain entry
 * into setting info through GetDeviceModelPropertyInfo, then lets AddSupportedProperties decide
 * visibility from extractor status values; grid entries are built row by row in an inline loop.
 * Nested sub-properties are flattened only to query the validator, then constraints are attached
 * everywhere. The VisiblePropCount field carries state between AddSupportedProperties calls within
 * one GetDeviceModelInfo call.
 */
using TELBELIA.DRTool.Common.Logger;
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Models;
using Fenvevo.Core.Security.Protection;
using Fenvevo.Core.Services.Soap.DeviceSettingManagement;
using Fenvevo.Device.Controllers.DeviceController;
using VELRITIX.Service.Device.Filters;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constraints;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converters;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo;
using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.ProprtyExtractors;
using VELRITIX.Worker.DeviceSettings.Services.Validation;
using VELRITIX.Worker.DeviceSettings.Services.Validation.Abstract;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo
{
    /// <summary>
    /// Holds mutable per-call state in VisiblePropCount, so two GetDeviceModelInfo calls running at
    /// once on one instance would mix their counts.
    /// </summary>
    public class DeviceSettingsDeviceInfoService : IDeviceSettingsDeviceInfoService
    {
        private const int MediaNameSupportedByEnvelopFeederSP = 7184;
        private const int MediaNameSupportedByCassetteSP = 7185;
        private const int MediaNameSupportedByBulkFeederSP = 7186;

        /// <summary>
        /// counter capturing no of visible properties for Computer network parameters->Communication port->Port Status
        /// </summary>
        private int VisiblePropCount;

        #region Application Names
        /// <summary>
        /// UI parameter values of the Extended Function property 5087; AddProperties keeps exactly
        /// one of these two in that property's list.
        /// </summary>
        private const string appl = "Application";
        private const string applExt = "Application Extend";
        /// <summary>
        /// Created in the constructor and used only by GetDeviceModelInfo to resolve a controller
        /// from the device's model name.
        /// </summary>
        private readonly IDeviceControllerAdapterFactory _deviceControllerAdapterFactory;
        #endregion

        /// <summary>
        /// Supplies constraints both for device settings (keyed by property id) and for advanced
        /// settings.
        /// </summary>
        private IValuesValidator valuesValidator = new ValuesValidator();

        /// <summary>
        /// Catalogue of every property entry, plain or grid, and of the advanced property infos;
        /// GetDeviceModelInfo filters it by the requested ids.
        /// </summary>
        private IPropertyMapManager propertyMap = new PropertyMapManager();
        /// <summary>
        /// Replacement parameter list given to every email-notification grid row, whatever the
        /// device reports.
        /// </summary>
        private static readonly string[] _onOffParams = new[] { "On", "Off" };
        /// <summary>
        /// Property ids that CreateDeviceProperty never marks read-only, even when the device or
        /// the caller asks for it.
        /// </summary>
        private static readonly IList<int> PropertiesGridsKeys = new[]
        {
            5400, 5500, 30000
        };

        /// <summary>
        /// For each email-notification row id, the text that must appear in the device's
        /// supported-parameter list for that row to keep its device property; GetDeviceModelInfo
        /// indexes it directly, so every id handled in that switch case needs an entry here.
        /// </summary>
        private static readonly Dictionary<DeviceSettingsGridId, string> _emailReportPropertyToSP =
     new Dictionary<DeviceSettingsGridId, string>()
        {
            {DeviceSettingsGridId.DriverEmailNotification_AddPaper, "Add paper"},
            {DeviceSettingsGridId.DriverEmailNotification_LowToner, "Low toner"},
            {DeviceSettingsGridId.DriverEmailNotification_AddToner, "Add toner"},
            {DeviceSettingsGridId.DriverEmailNotification_CoverOpen, "Cover open"},
            {DeviceSettingsGridId.DriverEmailNotification_PaperJam, "Paper jam"},
            {DeviceSettingsGridId.DriverEmailNotification_OtherErrors, "All other errors"},
            {DeviceSettingsGridId.DriverEmailNotification_AlmostFullWasteTonerBox, "Almost full waste toner box"},
            {DeviceSettingsGridId.DriverEmailNotification_FullWasteTonerBox, "Full waste toner box"},
        };

        /// <summary>
        /// No dependencies are injected; each instance builds its own controller factory.
        /// </summary>
        public DeviceSettingsDeviceInfoService()
        {
            _deviceControllerAdapterFactory = new DeviceControllerAdapterFactory();
        }

        /// <summary>
        /// Builds the advanced-setting entry for one map entry and adds it to properties. The
        /// parameter list comes from the entry's MapConverter UI values, not from the device. The
        /// device is only asked whether property mapProperty.Key exists and whether it needs a
        /// restart. The converter is read from mapProperty.Value while info is what gets stored, so
        /// callers pass the same object for both.
        /// </summary>
        private void AddProperties(IDeviceControllerAdapter deviceController, CommonPropertyInfo info, KeyValuePair<int, PropertyMapEntry> mapProperty,
                                   Dictionary<int, DeviceAdvancedSettingInfo> properties)
        {
            // create converter with appropriate List of parameters
            var commonPropertyInfo = mapProperty.Value as CommonPropertyInfo;
            // The as-cast gives null for any other converter type, which leaves
            // supportedParameters null in the stored setting.
            MapConverter converter = commonPropertyInfo.Converter as MapConverter;
            List<string> supportedParameters = null;
            if (converter != null)
            {
                supportedParameters = converter.Values.Select(e => e.UIValue).ToList();

                if (mapProperty.Key == 5087)
                {
                    // Extended Function items
                    string[] items = GetSupportedParameters(deviceController, mapProperty.Key);
                    // The device's own list for 5087 picks the variant: no list, or a list
                    // containing "Application", removes "Application Extend"; any other list
                    // removes "Application". Example: device list {"Application Extend"} leaves
                    // the UI list with "Application Extend" only.
                    if (items == null || items.Contains(appl))
                    {
                        supportedParameters.Remove(applExt);
                    }
                    else
                    {
                        supportedParameters.Remove(appl);
                    }
                }
            }

            // The converter work above runs first, but nothing is added when the device does not
            // report the property at all.
            if (deviceController.GetProperty(mapProperty.Key) == null)
            {
                return;
            }
            // Restart flag is the LogicType bit with value 4, the same bit CreateDeviceProperty
            // stores on common settings.
            var isRestart = this.IsRestartOperationRequired(deviceController, mapProperty.Key);
            var deviceSetting = new DeviceAdvancedSettingInfo(info, supportedParameters, isRestart, null);
            properties.Add(mapProperty.Key, deviceSetting);
        }

        /// <summary>
        /// Returns advanced settings keyed by property id and, as a side effect, writes grid
        /// entries into the caller's supportedGrids. Entries whose value is a CommonPropertyInfo go
        /// through AddProperties. All others are treated as grids whose rows get an empty parameter
        /// list and share the one device property found under the grid's SupportId. Constraints are
        /// attached to the returned settings before returning.
        /// </summary>
        public Dictionary<int, DeviceAdvancedSettingInfo> GetAdvancedSettingsInformation(IDeviceControllerAdapter deviceController,
                                                         Dictionary<DeviceSettingsGridId, DeviceModelGridInfo> supportedGrids)
        {
            var properties = propertyMap.GetAdvancedPropertyInfos();
            var supportedProperties = new Dictionary<int, DeviceAdvancedSettingInfo>();

            foreach (var property in properties)
            {
                if (property.Value is CommonPropertyInfo)
                {
                    AddProperties(deviceController, property.Value as CommonPropertyInfo, property, supportedProperties);
                }
                else
                {
                    // The grid's device property is looked up once by the grid's SupportId; rows
                    // do not get their own lookup here, and a missing one means every row is built
                    // with a false flag.
                    var propertiesDescriptor = property.Value as CommonPropertyGridInfo;
                    var deviceProperty = deviceController.GetProperty(propertiesDescriptor.SupportId);
                    var subproperties = new Dictionary<int, DeviceCommonSettingInfo>();
                    foreach (var subproperty in propertiesDescriptor.Properties)
                    {
                        var subsettingInfo = CreateDeviceProperty(subproperty, new string[] { }, deviceProperty);
                        subproperties.Add(subproperty.Id, subsettingInfo);
                    }
                    // Indexer assignment replaces any grid already stored under this id, including
                    // one built by the grid loop in GetDeviceModelInfo. The third argument here is
                    // the row count, whereas GetDeviceModelInfo passes its comment value.
                    supportedGrids[(DeviceSettingsGridId)property.Key] = new DeviceModelGridInfo(propertiesDescriptor, subproperties, propertiesDescriptor.Properties.Count);
                }
            }

            var constraints = valuesValidator.GetAdvancedConstraints();
            AddConstrains(supportedProperties, constraints);
            return supportedProperties;
        }

        /// <summary>
        /// Returns null for competitor devices and otherwise a full description limited to the ids
        /// in requiredProperties, which must not be null. The controller is resolved from
        /// device.ModelName, while the extractor and the restart check use the modelName argument,
        /// so callers normally pass the same name.
        /// </summary>
        public DeviceSettingsDeviceInfo GetDeviceModelInfo(DeviceInformation device, string modelName, AdaptorParams adaptorParams,
                                                           bool getAdvancedSettings, int[] requiredProperties)
        {
            var controller = _deviceControllerAdapterFactory.GetDeviceController(device.ModelName);
            if (controller.GetFunctionType() == DeviceFunctionType.CompetitorDevice)
            {
                Log.DebugFormat("GetDeviceModelInfo. Device is competitor. Device id - {0}, Model Name - {1}", LogProtector.Protect(device.DeviceId), device.ModelName);
                return null;
            }
            // Only map entries whose Id is listed in requiredProperties are processed; an empty
            // array yields a result with no properties or grids.
            List<PropertyMapEntry> propertyEntries = propertyMap.GetAllProperties().Where(a => requiredProperties.Contains(a.Id)).ToList();

            var supportedProperties = new Dictionary<int, DeviceSettingInfo>();    // to store Device Setting Info properties
            var supportedGrids = new Dictionary<DeviceSettingsGridId, DeviceModelGridInfo>(); // to store Device Model Grid Info properties

            var propExtractor = new DeviceSettingsPropertiesExtractor(modelName, adaptorParams);
            // Must be reset before the loop because AddSupportedProperties increments it across
            // iterations and later reads it to show power-off rule rows.
            VisiblePropCount = 0;

            // Initialize all properties one by one
            foreach (var property in propertyEntries)
            {
                //If current property is PropertyInfo
                if (property is PropertyInfo)
                {
                    // Null means the device lacks the property or one of the device checks in
                    // GetDeviceModelPropertyInfo hid it.
                    var propertyInfo = GetDeviceModelPropertyInfo(device, controller, propExtractor, property as PropertyInfo);

                    if (propertyInfo != null)
                    {
                        // AddSupportedProperties adds to and returns the same dictionary, so this
                        // assignment keeps the same instance.
                        supportedProperties = AddSupportedProperties(supportedProperties, propertyInfo, propExtractor, (PropertyInfo)property);
                    }
                }
                else // IF SUBPROPERTY EXISTS
                {
                    var propertiesDescriptor = property as CommonPropertyGridInfo;
                    if (property != null)
                    {
                        // One value per grid: rows that set it (STB identifier, email
                        // notifications) make the grid carry 3, and otherwise it stays null.
                        int? comment = null;
                        // initialize dictionary to return sub-properties as a part of grid info
                        var subproperties = new Dictionary<int, DeviceCommonSettingInfo>();

                        foreach (var subproperty in propertiesDescriptor.Properties)
                        {

                            // Rows whose support id the device does not report are left out
                            // entirely. Rows whose device property is set to null in the switch
                            // below are still added, built with a false LogicType flag.
                            DeviceControllerPropertyInfo deviceProperty = controller.GetProperty(subproperty.SupportId);
                            if (deviceProperty != null)
                            {
                                // Parameter lists are looked up by the row's SupportedParametersId
                                // with "[[STUB]]" entries already removed.
                                string[] supportedParameters = GetSupportedParameters(controller, subproperty.SupportedParametersId);

                                switch (subproperty.Id)
                                {
                                    // The STB row takes its device property from support id 20202
                                    // instead of its own. If that id is missing, or the parameter
                                    // list has at most one entry, the row stays but without a
                                    // device property.
                                    case 10000006: //STB Identifier
                                        deviceProperty = controller.GetProperty(20202);
                                        if (deviceProperty == null)
                                        {
                                            break;
                                        }
                                        if (supportedParameters == null || supportedParameters.Length <= 1)
                                        {
                                            deviceProperty = null;
                                            break;
                                        }
                                        comment = 3;
                                        break;
                                    case (int)DeviceSettingsGridId.DriverEmailNotification_CoverOpen: //Cover open
                                    case (int)DeviceSettingsGridId.DriverEmailNotification_AddPaper: //Add paper
                                    case (int)DeviceSettingsGridId.DriverEmailNotification_PaperJam: //Paper jam
                                    case (int)DeviceSettingsGridId.DriverEmailNotification_LowToner: //Low toner
                                    case (int)DeviceSettingsGridId.DriverEmailNotification_AddToner: //Add toner
                                    case (int)DeviceSettingsGridId.DriverEmailNotification_OtherErrors: //All other errors
                                    case (int)DeviceSettingsGridId.DriverEmailNotification_AlmostFullWasteTonerBox: //Almost full waste toner box
                                    case (int)DeviceSettingsGridId.DriverEmailNotification_FullWasteTonerBox: //Full waste toner box
                                        // The row keeps its device property only if the device's
                                        // list contains the mapped text. Example: device list
                                        // {"Add paper", "Paper jam"} and the LowToner row: "Low
                                        // toner" is absent, so the property becomes null. Either
                                        // way the row's parameters become On/Off.
                                        if (supportedParameters == null || !supportedParameters.Contains(_emailReportPropertyToSP[(DeviceSettingsGridId)subproperty.Id]))
                                        {
                                            deviceProperty = null;
                                        }
                                        supportedParameters = _onOffParams;
                                        comment = 3;
                                        break;
                                    case (int)DeviceSettingsGridId.Authentication_Interim_ChangePassword:
                                        // Without a device id, the list is cut to values starting
                                        // with "Custom"; {"Off", "Custom 1", "Custom 2"} becomes
                                        // {"Custom 1", "Custom 2"}.
                                        if (supportedParameters != null && device.DeviceId == null)
                                        {
                                            supportedParameters = supportedParameters.Where(val => val.StartsWith("Custom")).ToArray();
                                        }
                                        break;
                                }
                                // Indexer assignment, so a repeated row id keeps the last row
                                // built.
                                subproperties[subproperty.Id] = CreateDeviceProperty(subproperty, supportedParameters, deviceProperty);
                            }
                        }

                        // A grid where no row's support id exists on the device is not returned at
                        // all.
                        if (subproperties.Count != 0)
                        {
                            supportedGrids[(DeviceSettingsGridId)propertiesDescriptor.Id] = new DeviceModelGridInfo(propertiesDescriptor, subproperties, comment);
                        }
                    }
                }
            }

            Dictionary<int, DeviceAdvancedSettingInfo> advSettings = null;
            if (getAdvancedSettings)
            {
                // Only the returned advanced settings are then narrowed to the requested ids;
                // grids that GetAdvancedSettingsInformation wrote into supportedGrids are kept as
                // written.
                advSettings = GetAdvancedSettingsInformation(controller, supportedGrids);
                advSettings = (advSettings.Where(a => requiredProperties.Contains(a.Key))).ToDictionary(d => d.Key, d => d.Value);
            }

            // Works on a copy so that flattening nested sub-properties for the validator does not
            // add them to the top-level dictionary that is returned.
            var allProperties = new Dictionary<int, DeviceSettingInfo>(supportedProperties);
            FillAllSupportedProperties(allProperties);

            // The validator sees nested sub-properties as top-level entries here and returns
            // constraints keyed by property id.
            var constraints = valuesValidator.GetDeviceConstraints(controller, device.ModelName, allProperties);

            // Attaches constraints to top-level properties, to their nested sub-properties and to
            // every grid row.
            AddConstraints(supportedGrids, supportedProperties, constraints);

            var isRestartSupported = DeviceFilterService.IsRestartSupported(modelName, adaptorParams);

            return new DeviceSettingsDeviceInfo(device, supportedProperties, supportedGrids, isRestartSupported, advSettings);
        }

        #region Added Get Device Info Method helper functions
        /// <summary>
        /// Decides by UI section whether a built setting is shown, adding it under propertyInfo.Id
        /// to supportedProperties itself, which is also returned. It sets the extractor's UISection
        /// to the current section before any status query. Fax-section properties need
        /// IsFaxBoardAttached to be true; null or false hides them. In the Initialization and
        /// General sections only the listed ids and groups can be shown; any other id there is
        /// dropped. Properties from all other sections are always added.
        /// </summary>
        private Dictionary<int, DeviceSettingInfo> AddSupportedProperties(Dictionary<int, DeviceSettingInfo> supportedProperties, DeviceSettingInfo supportedProperty, DeviceSettingsPropertiesExtractor propExtractor, PropertyInfo propertyInfo)
        {
            Dictionary<int, DeviceSettingInfo> destination = new Dictionary<int, DeviceSettingInfo>();
            destination = supportedProperties;

            if (supportedProperty.PropertyInfo.UISection.Equals(DeviceSettingsUISection.FaxGeneralSettings))
            {
                propExtractor.UISection = DeviceSettingsUISection.FaxGeneralSettings;
                if (propExtractor.IsFaxBoardAttached == true)
                {
                    destination[propertyInfo.Id] = supportedProperty;
                }
            }
            else if (supportedProperty.PropertyInfo.UISection.Equals(DeviceSettingsUISection.Initialization))
            {
                propExtractor.UISection = DeviceSettingsUISection.Initialization;
                // Each Initialization status row is shown only when its matching extractor status
                // is not null; the status value itself, true or false, does not matter.
                if (supportedProperty.PropertyInfo.Id == (int)InitializationPreferencesEnum.ActivateAppField)
                {
                    var isPluggedNetworkCable = propExtractor.GetPluggedNetworkCableStatus();
                    if (isPluggedNetworkCable != null)
                    {
                        destination[propertyInfo.Id] = supportedProperty;
                    }
                }
                if (supportedProperty.PropertyInfo.Id == (int)InitializationPreferencesEnum.USBCableInformation)
                {
                    var isUSBCabelPlugged = propExtractor.GetUSBCableStatus();
                    if (isUSBCabelPlugged != null)
                    {
                        destination[propertyInfo.Id] = supportedProperty;
                    }
                }
                // The card reader state is read for every Initialization property, but only the
                // CardReaderConnectionStatus row uses it.
                var isCardReaderPlugged = propExtractor.IsCardReaderAttached;
                if (isCardReaderPlugged != null && supportedProperty.PropertyInfo.Id == (int)InitializationPreferencesEnum.CardReaderConnectionStatus)
                {
                    destination[propertyInfo.Id] = supportedProperty;
                }
                if (supportedProperty.PropertyInfo.Id == (int)InitializationPreferencesEnum.RAMDisk)
                {
                    var isRamDiskEnabled = propExtractor.GetRAMDiskStatus();
                    if (isRamDiskEnabled != null)
                    {
                        destination[propertyInfo.Id] = supportedProperty;
                    }
                }
                if (supportedProperty.PropertyInfo.Id == (int)InitializationPreferencesEnum.NetworkConnectionStatus)
                {
                    var isLanConnectionStatusLinkUp = propExtractor.GetNetworkConnectionLinkUpStatus();
                    if (isLanConnectionStatusLinkUp != null)
                    {
                        destination[propertyInfo.Id] = supportedProperty;
                    }
                }
                if (supportedProperty.PropertyInfo.Id == (int)InitializationPreferencesEnum.FaxBoardStatus)
                {
                    var isFaxBoardPlugged = propExtractor.GetFaxBoardPluggedStatus();
                    if (isFaxBoardPlugged != null)
                    {
                        destination[propertyInfo.Id] = supportedProperty;
                    }
                }
                if (supportedProperty.PropertyInfo.Id == (int)InitializationPreferencesEnum.ParallelInterfaceStatus)
                {
                    var parallelInterfaceStatus = propExtractor.GetParallelInterfaceStatus();
                    if (parallelInterfaceStatus != null)
                    {
                        destination[propertyInfo.Id] = supportedProperty;
                    }
                }
                if (supportedProperty.PropertyInfo.Id == (int)InitializationPreferencesEnum.HyPASApplicationKeyEmbedding)
                {
                    var isHypasActivated = propExtractor.GetActivatedHyPASAppStatus();
                    if (isHypasActivated != null)
                    {
                        destination[propertyInfo.Id] = supportedProperty;
                    }
                }
                // Sleep-level properties in the Initialization section are shown without any
                // status check.
                if (DevicePropertyGroup.SleepLevelProperties.Contains(supportedProperty.PropertyInfo.Id))
                {
                    destination[propertyInfo.Id] = supportedProperty;
                }
            }
            else if (supportedProperty.PropertyInfo.UISection.Equals(DeviceSettingsUISection.General))
            {
                propExtractor.UISection = DeviceSettingsUISection.General;
                // A null ErP state counts as off, so the status rows below are checked unless ErP
                // mode is known to be on.
                if (!(propExtractor.IsErPModeOn == true))
                {
                    if (supportedProperty.PropertyInfo.Id == (int)CoreGeneralPreferencesEnum.PluggedNetworkCableInfo)
                    {
                        var isPluggedNetworkCable = propExtractor.GetPluggedNetworkCableStatus();
                        if (isPluggedNetworkCable != null)
                        {
                            destination[propertyInfo.Id] = supportedProperty;
                            // VisiblePropCount is an instance field that is reset at the start of
                            // each GetDeviceModelInfo call, so it counts rows for one device only.
                            VisiblePropCount = VisiblePropCount + 1;
                        }
                    }
                    // Like the network cable row, every General status row shown here increments
                    // VisiblePropCount.
                    if (supportedProperty.PropertyInfo.Id == (int)CoreGeneralPreferencesEnum.PluggedUSBCableInfo)
                    {
                        var isUSBCabelPlugged = propExtractor.GetUSBCableStatus();
                        if (isUSBCabelPlugged != null)
                        {
                            destination[propertyInfo.Id] = supportedProperty;
                            VisiblePropCount = VisiblePropCount + 1;
                        }
                    }
                    if (supportedProperty.PropertyInfo.Id == (int)CoreGeneralPreferencesEnum.USBHostConnectionInfo)
                    {
                        var isUSBHostConnected = propExtractor.IsUSBHostConnected;
                        if (isUSBHostConnected != null)
                        {
                            destination[propertyInfo.Id] = supportedProperty;
                            VisiblePropCount = VisiblePropCount + 1;
                        }
                    }

                    if (supportedProperty.PropertyInfo.Id == (int)CoreGeneralPreferencesEnum.RAMDisk)
                    {
                        var isRamDiskEnabled = propExtractor.GetRAMDiskStatus();
                        if (isRamDiskEnabled != null)
                        {
                            destination[propertyInfo.Id] = supportedProperty;
                            VisiblePropCount = VisiblePropCount + 1;
                        }
                    }
                    if (supportedProperty.PropertyInfo.Id == (int)CoreGeneralPreferencesEnum.NetworkConnectionMode)
                    {
                        var isLanConnectionStatusLinkUp = propExtractor.GetNetworkConnectionLinkUpStatus();
                        if (isLanConnectionStatusLinkUp != null)
                        {
                            destination[propertyInfo.Id] = supportedProperty;
                            VisiblePropCount = VisiblePropCount + 1;
                        }
                    }
                    if (supportedProperty.PropertyInfo.Id == (int)CoreGeneralPreferencesEnum.FAXBoardStat)
                    {
                        var isFaxBoardPlugged = propExtractor.GetFaxBoardPluggedStatus();
                        if (isFaxBoardPlugged != null)
                        {
                            destination[propertyInfo.Id] = supportedProperty;
                            VisiblePropCount = VisiblePropCount + 1;
                        }
                    }
                    // Remote diagnosis state is read for every General property while ErP mode is
                    // not on, but only the RDServestatus row uses it.
                    var isRemoteDiagnosisActivated = propExtractor.IsRemoteDiagnosisActivated;
                    if (isRemoteDiagnosisActivated != null && supportedProperty.PropertyInfo.Id == (int)CoreGeneralPreferencesEnum.RDServestatus)
                    {
                        destination[propertyInfo.Id] = supportedProperty;
                        VisiblePropCount = VisiblePropCount + 1;
                    }
                    if (supportedProperty.PropertyInfo.Id == (int)CoreGeneralPreferencesEnum.ParallelInterfaceStatus)
                    {
                        var parallelInterfaceStatus = propExtractor.GetParallelInterfaceStatus();
                        if (parallelInterfaceStatus != null)
                        {
                            destination[propertyInfo.Id] = supportedProperty;
                            VisiblePropCount = VisiblePropCount + 1;
                        }
                    }
                    if (supportedProperty.PropertyInfo.Id == (int)CoreGeneralPreferencesEnum.HyPASApplicationKeyEmbedding)
                    {
                        var isHypasActivated = propExtractor.GetActivatedHyPASAppStatus();
                        if (isHypasActivated != null)
                        {
                            destination[propertyInfo.Id] = supportedProperty;
                            VisiblePropCount = VisiblePropCount + 1;
                        }
                    }
                }
                // Power-off rule rows depend on status rows already shown in this call, so order
                // in the property map matters. Example: if the network cable row is shown first,
                // the count is 1 and a later power-off row is shown. If the power-off row comes
                // first, the count is still 0 and it is hidden.
                if (DevicePropertyGroup.PowerOffRuleProperties.Contains(supportedProperty.PropertyInfo.Id) && VisiblePropCount != 0)
                {
                    destination[propertyInfo.Id] = supportedProperty;
                }
            }
            else
            {
                destination[propertyInfo.Id] = supportedProperty;
            }
            return destination;
        }
        /// <summary>
        /// Copies every nested sub-property of complex settings into destination, at any depth, so
        /// the validator can see them by id. On the first call subproperties defaults to
        /// destination itself. The ToArray snapshot lets destination grow while its own values are
        /// being walked without breaking enumeration. Add throws if a sub-property id is already
        /// present.
        /// </summary>
        private void FillAllSupportedProperties(Dictionary<int, DeviceSettingInfo> destination, Dictionary<int, DeviceSettingInfo> subproperties = null)
        {
            subproperties = subproperties ?? destination;
            var enumProperties = subproperties.Values.OfType<DeviceComplexSettingInfo>().Select(x => new { PropertyInfo = x.PropertyInfo, Subproperties = x.Subproperties }).ToArray();
            foreach (var property in enumProperties)
            {
                foreach (var subproperty in property.Subproperties)
                {
                    destination.Add(subproperty.Key, subproperty.Value);
                }
                FillAllSupportedProperties(destination, property.Subproperties);
            }
        }

        /// <summary>
        /// Turns one property-map entry into device setting info, or returns null to hide it. The
        /// device must report the entry's SupportId. Common properties then get a parameter list
        /// and pass per-id device checks. Complex properties are built from their sub-properties,
        /// each resolved by a recursive call under the same rules.
        /// </summary>
        private DeviceSettingInfo GetDeviceModelPropertyInfo(DeviceInformation device, IDeviceControllerAdapter deviceController,
                                                             DeviceSettingsPropertiesExtractor propExtractor, PropertyInfo propertyInfo)
        {
            var deviceProperty = deviceController.GetProperty(propertyInfo.SupportId);
            if (deviceProperty == null)
            {
                return null;
            }
            var commonPropertyInfo = propertyInfo as CommonPropertyInfo;

            if (commonPropertyInfo != null)
            {
                var supportedParameters = GetSupportedParameters(deviceController, commonPropertyInfo.SupportedParametersId);
                // A SupportedParametersId of 0 or less means no list is expected, so a null list
                // is accepted then; otherwise a missing list hides the property.
                if (supportedParameters == null && commonPropertyInfo.SupportedParametersId > 0)
                {
                    return null;
                }

                // Each case below can hide the property by setting commonPropertyInfo to null, or
                // reshape its parameter list; ids without a case pass through unchanged.
                switch (commonPropertyInfo.Id)
                {
                    case 5057: // Security Pattern
                    case 5058: // Security  Print Hold Pattern
                    case 5138: //FAX BOARD Stat
                    case 5157: //FAX BOARD Stat
                    case 5158:
                    case 6115:
                    case 6212:
                    case 6213:
                    case 6214:
                    case 6215:
                    case 6216:
                    case 20001:
                    case 20002:
                    case 20107:
                    case 31502:
                        // These ids are shown only on devices with fax firmware.
                        if (!device.HasFaxFirmware())
                        {
                            commonPropertyInfo = null;
                        }
                        break;
                    case (int)CopySettingsEnum.OriginalImageCopyUseOnce:
                        // Passed by ref so the filtered array replaces the local list used when
                        // the setting is built.
                        FixOriginalImageCopy(ref supportedParameters, device);
                        break;
                    case (int)ScanSettingsEnum.FileFormatCapable:
                        // No list hides the property. Without the scan extension, "Auto" is
                        // removed: {"A", "Auto", "B"} becomes {"A", "B"}.
                        if (supportedParameters == null)
                        {
                            commonPropertyInfo = null;
                            break;
                        }
                        if (!device.IsScanExtensionActivated && supportedParameters.Contains("Auto"))
                        {
                            var paramsList = supportedParameters.ToList();
                            paramsList.Remove("Auto");
                            supportedParameters = paramsList.ToArray();
                        }
                        break;
                    case (int)ScanSettingsEnum.CloudServiceSettings:
                        // The priority display setting is read as a list of ON/OFF values whose
                        // positions are matched to positions in the supported-parameter list. No
                        // ON at all hides the property.
                        var value = propExtractor.GetArrayListValue((int)CopyPreferencesEnum.SelectPriorityDisplaySetting);
                        var supportParams = supportedParameters.ToList();
                        var list = new List<string>();
                        if (value.Contains(Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings.ON_OFF_TYPE.ON))
                        {
                            // When "Machine address book" is offered, the first parameter is
                            // always kept and ON at position i selects parameter i+1. Otherwise ON
                            // at position i selects parameter i. Example: parameters {"Machine
                            // address book", "X", "Y"} with values {ON, OFF} give {"Machine
                            // address book", "X"}.
                            if (supportParams.Contains("Machine address book"))
                            {
                                list.Add(supportParams[0]);
                            }

                            for (var i = 0; i < value.Count; i++)
                            {
                                if (value[i].Equals(Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings.ON_OFF_TYPE.ON))
                                {
                                    if (supportParams.Contains("Machine address book"))
                                    {
                                        list.Add(supportParams[i + 1]);
                                    }
                                    else
                                    {
                                        list.Add(supportParams[i]);
                                    }
                                }
                            }

                            supportParams = list;
                            supportedParameters = supportParams.ToArray();
                        }
                        else
                        {
                            commonPropertyInfo = null;
                        }
                        break;
                    case (int)NetworkSettingSettingEnum.ComputerNetworkSettingParameter:
                        // Shown only when the EthernetSpeedDuplex value equals "local", compared
                        // after lowercasing.
                        var nicStatus = propExtractor.GetStringValue((int)NetworkValues.EthernetSpeedDuplex);
                        if (!nicStatus.ToLower().Equals("local"))
                        {
                            commonPropertyInfo = null;
                        }
                        break;

                    case (int)NetworkSettingSettingEnum.FigsPrimaryNicOnOff:
                        // Hidden for the security-device, LFPCheckerai and copier generations.
                        var model = propExtractor.GetDeviceGeneration(device.ModelName);
                        if (model.Equals(DeviceGeneration.SecurityDevice) || model.Equals(DeviceGeneration.LFPCheckerai) || model.Equals(DeviceGeneration.COPIER))
                        {
                            commonPropertyInfo = null;
                        }
                        break;
                    case (int)AuthenticationSettingsEnum.PDFSearchableMasterDictionary:
                    case (int)AuthenticationSettingsEnum.EMailPDFSearchableMasterDictionary:
                    case (int)AuthenticationSettingsEnum.TCPIPFTPPDFSearchableMasterDictionary:
                    case (int)AuthenticationSettingsEnum.ScanToBoxPDFSearchableMasterDictionary:
                        // These dictionary settings are shown only when the device reports
                        // searchable PDF support.
                        if (!device.IsPdfSearchable)
                        {
                            commonPropertyInfo = null;
                        }
                        break;
                    case 10510:
                    case 10511:
                    case 10512:
                    case 10514:
                    case 10524:
                        // These ids are shown only when the device reports a Wi-Fi connection.
                        if (!device.IsWifiConnected)
                        {
                            commonPropertyInfo = null;
                        }
                        break;

                    case (int)ServiceSettingEnum.NewStubProperty:
                        // Hidden only when the request result's error text is exactly "Not
                        // supported"; any other error keeps it.
                        var result = propExtractor.GetRequestResult((int)ServiceSettingEnum.NewStubProperty);
                        if (result.ErrorString != null && result.ErrorString.Equals("Not supported"))
                        {
                            commonPropertyInfo = null;
                        }
                        break;
                    case (int)CopyPreferencesEnum.CanvasArrangementByFileticket: //Canvas Arrangement by 
                        RequestResult result2 = null;
                        try
                        {
                            // Any exception while reading this request hides the property.
                            result2 = propExtractor.GetRequestResult(30901); //Machine status
                        }
                        catch (Exception)
                        {
                            commonPropertyInfo = null;
                            break;
                        }
                        // The value and the Fiery availability are both read before the error text
                        // is checked, even though each is used only on one branch.
                        var machineValue = result2.getValue();
                        var fieryStat = propExtractor.GetFieryAvailability();
                        if (result2.ErrorString != null)
                        {
                            if (result2.ErrorString.Equals("Not supported"))
                            {
                                //It should not be displayed when it is not supported by model, but it should be displayed when it is not stubed.
                                commonPropertyInfo = null;
                            }
                            else if (fieryStat != null) //It should not be displayed when FieryAvailability enabled
                            {
                                commonPropertyInfo = null;
                            }
                        }
                        else if (machineValue.Equals(Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings.READ_WRITE_TYPE.Unsupported)) //It should not be displayed when it is Unsupported
                        {
                            commonPropertyInfo = null;
                        }
                        break;
                }
                // Cases that hid the property skip creation and fall through to the final null
                // return.
                if (commonPropertyInfo != null)
                {
                    return CreateDeviceProperty(commonPropertyInfo, supportedParameters, deviceProperty);
                }
            }
            else if (propertyInfo is ComplexPropertyInfo)
            {
                var complexPropertyInfo = propertyInfo as ComplexPropertyInfo;
                // A complex property with no sub-properties is hidden.
                if (complexPropertyInfo.Subproperties == null || complexPropertyInfo.Subproperties.Count < 1)
                {
                    return null;
                }
                // Create sub-properties dictionary
                var subproperties = new Dictionary<int, DeviceSettingInfo>();
                foreach (var subproperty in complexPropertyInfo.Subproperties)
                {
                    // Sub-entries that are not PropertyInfo are skipped, and sub-properties
                    // resolved to null are left out.
                    var subpropertyInfo = subproperty as PropertyInfo;
                    if (subpropertyInfo != null)
                    {
                        var prop = GetDeviceModelPropertyInfo(device, deviceController, propExtractor, subpropertyInfo);
                        if (prop != null)
                        {
                            subproperties.Add(subproperty.Id, prop);
                        }
                    }
                }
                // If none of its sub-properties survive, the complex property is hidden too.
                if (subproperties.Count < 1)
                {
                    return null;
                }
                // The complex setting uses its own device property for the LogicType and read-only
                // flags, independent of its children.
                return CreateDeviceProperty(complexPropertyInfo, deviceProperty, subproperties);
            }
            // Entries that are neither common nor complex are hidden.
            return null;
        }

        /// <summary>
        /// Applies one constraint set to top-level properties, with their nested children, and to
        /// the rows of every grid.
        /// </summary>
        private void AddConstraints(Dictionary<DeviceSettingsGridId, DeviceModelGridInfo> grids, Dictionary<int, DeviceSettingInfo> properties, Dictionary<int, DevicePropertyConstraints> constraints)
        {
            AddConstraints(properties, constraints);
            foreach (var keyValue in grids)
            {
                AddConstrains(keyValue.Value.Properties, constraints);
            }
        }

        /// <summary>
        /// Recursive: constraints found by id are set on each setting, then the same lookup is
        /// applied to the sub-properties of complex settings. Settings with no constraint keep
        /// whatever they already had.
        /// </summary>
        private void AddConstraints(Dictionary<int, DeviceSettingInfo> properties, Dictionary<int, DevicePropertyConstraints> constraints)
        {
            foreach (var setting in properties)
            {
                DevicePropertyConstraints devicePropertyConstraints;
                if (constraints.TryGetValue(setting.Key, out devicePropertyConstraints))
                {
                    setting.Value.Constraints = devicePropertyConstraints;
                }
                DeviceComplexSettingInfo deviceComplexSetting = setting.Value as DeviceComplexSettingInfo;
                if (deviceComplexSetting != null)
                {
                    AddConstraints(deviceComplexSetting.Subproperties, constraints);
                }
            }
        }

        /// <summary>
        /// Grid rows are flat, so no recursion; rows without a matching id are left untouched.
        /// </summary>
        private void AddConstrains(
            Dictionary<int, DeviceCommonSettingInfo> properties,
            Dictionary<int, DevicePropertyConstraints> constraints)
        {
            foreach (var setting in properties)
            {
                DevicePropertyConstraints devicePropertyConstraints;
                if (constraints.TryGetValue(setting.Key, out devicePropertyConstraints))
                {
                    setting.Value.Constraints = devicePropertyConstraints;
                }
            }
        }

        /// <summary>
        /// Same id lookup for advanced settings, which use their own constraint type.
        /// </summary>
        private void AddConstrains(
          Dictionary<int, DeviceAdvancedSettingInfo> properties,
          Dictionary<int, DeviceAdvancedConstraints> constraints)
        {
            foreach (var setting in properties)
            {
                DeviceAdvancedConstraints devicePropertyConstraints;
                if (constraints.TryGetValue(setting.Key, out devicePropertyConstraints))
                {
                    setting.Value.Constraints = devicePropertyConstraints;
                }
            }
        }

        #endregion

        //Helper function
        private static String[] GetSupportedParameters(IDeviceControllerAdapter deviceController, int id)
        {
            // Null from the controller is returned as is. Otherwise every "[[STUB]]" entry is
            // removed, e.g. {"On", "[[STUB]]", "Off"} becomes {"On", "Off"}, and an all-stub list
            // becomes empty rather than null.
            var supportedArray = deviceController.GetSupportedParameters(id);

            // Remove stubbed parameters.
            if (supportedArray != null && (supportedArray.Contains("[[STUB]]")))
            {
                supportedArray = supportedArray.Where(val => val != "[[STUB]]").ToArray();
            }

            return supportedArray;
        }

        /// <summary>
        /// Read-only is the OR of the caller's flag and the device's ReadOnly, cleared for ids in
        /// PropertiesGridsKeys. Example: device ReadOnly true for id 5500 gives a writable setting.
        /// With no device property, the LogicType flag is false and only the caller's flag counts.
        /// </summary>
        private static DeviceCommonSettingInfo CreateDeviceProperty(CommonPropertyInfo property, string[] supportedParameters, DeviceControllerPropertyInfo propInfo, bool readOnly = false)
        {
            if (propInfo == null)
            {
                return new DeviceCommonSettingInfo(property, false, supportedParameters, readOnly && !PropertiesGridsKeys.Contains(property.Id));
            }
            return new DeviceCommonSettingInfo(property, (propInfo.LogicType & 4) != 0, supportedParameters, (readOnly || propInfo.ReadOnly) && !PropertiesGridsKeys.Contains(property.Id));
        }

        /// <summary>
        /// Same flag rules as the common overload, applied to a complex setting with its resolved
        /// sub-properties.
        /// </summary>
        private static DeviceComplexSettingInfo CreateDeviceProperty(ComplexPropertyInfo property, DeviceControllerPropertyInfo propInfo, Dictionary<int, DeviceSettingInfo> subproperties, bool readOnly = false)
        {
            if (propInfo == null)
            {
                return new DeviceComplexSettingInfo(property, false, subproperties, readOnly && !PropertiesGridsKeys.Contains(property.Id));
            }
            return new DeviceComplexSettingInfo(property, (propInfo.LogicType & 4) != 0, subproperties, (readOnly || propInfo.ReadOnly) && !PropertiesGridsKeys.Contains(property.Id));
        }

        private static void FixOriginalImageCopy(ref string[] supportedParameters, DeviceInformation device)
        {
            // Without color firmware, "Custom 1" and "Custom 2" are dropped; a null list stays
            // null.
            if (supportedParameters != null && !device.HasColorFirmware())
            {
                supportedParameters = supportedParameters.Where(val => val != "Custom 1" && val != "Custom 2").ToArray();
            }
        }

        private bool IsRestartOperationSupported(string modelName, AdaptorParams adaptorParams)
        {
            // Throws when adaptorParams is null. Otherwise it builds a controller for the model
            // and asks the filter service whether that controller supports restart.
            if (adaptorParams == null)
            {
                throw new ArgumentNullException("adaptorParams");
            }
            var restartController = DeviceController.GetController(modelName, adaptorParams);
            return DeviceFilterService.IsRestartDeviceSupported(restartController, modelName, adaptorParams);
        }

        private bool IsRestartOperationRequired(IDeviceControllerAdapter deviceController, int propId)
        {
            // False when the device does not report the property; otherwise it is the LogicType
            // bit with value 4.
            var result = false;
            var property = deviceController.GetProperty(propId);
            if (property != null)
            {
                result = (property.LogicType & 4) != 0;
            }
            return result;
        }
    }
}
