/*
 * Reads settings from one device, writes settings to it and restarts it, all through device
 * controllers. GetDeviceSettingsInfo and GetNetworkSettings read through the shared
 * _deviceSettingsInfo service. SetDeviceSettings validates the incoming values and flattens the
 * accepted ones into an id-to-value request with CreateDeviceControllerSetValues. It then sends
 * the request and merges the per-id statuses with the rejected keys. RestartDevice first calls
 * SetFeatureList, which writes versions read from the device into the SOAP parameters, and then
 * passes those same parameters on. The four helper fields are created once per service instance
 * and shared by every call on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DeviceSettings;
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Soap;
using Fenvevo.Core.Security.Protection;
using Fenvevo.Device.Controllers.DeviceController;
using Fenvevo.Device.Controllers.RestartDeviceController;
using TELBELIA.DeviceSettingsCore;
using TELBELIA.DRTool.Common;
using VELRITIX.Service.DeviceSettingsCore.ResultConverters;
using VELRITIX.Service.DeviceSettingsCore.ResultConverters.Abstract;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using VELRITIX.Worker.DeviceSettings.Services.Abstract;
using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo;
using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.ProprtyExtractors;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertySetters;
using VELRITIX.Worker.DeviceSettings.Services.Validation;
using VELRITIX.Worker.DeviceSettings.Services.Validation.Abstract;
using VELRITIX.Worker.DeviceSettingsCore.ExternalDependencies;
using NetworkSettings = Fenvevo.Device.Services.DeviceSettings.Models.NetworkSettings;

namespace VELRITIX.Worker.DeviceSettings.Services
{
    public class DeviceSettingsWorkerService : IDeviceSettingsWorkerService
    {
        /// <summary>
        /// Asks the controller for device information for the model, then has the info service
        /// build the model description limited to requiredProperties; the literal true is passed
        /// through unchanged.
        /// </summary>
        public DeviceSettingsDeviceInfo GetDeviceSettingsInfo(string modelName, IDeviceController deviceController, AdaptorParams adaptorParams, int[] requiredProperties)
        {
            var deviceInfo = deviceController.GetDeviceInformation(modelName);
            return _deviceSettingsInfo.GetDeviceModelInfo(deviceInfo, modelName, adaptorParams, true, requiredProperties);
        }

        /// <summary>
        /// Returns one status per setting id: INVALIDVALUE for each key the validator reported, and
        /// for the rest whatever the set-result converter produced, or TIMEOUTERROR for every
        /// request id when the controller times out. Only the two timeout exception types are
        /// caught; any other exception leaves the method and the statuses gathered so far are not
        /// returned.
        /// </summary>
        public Dictionary<int, OperationStatusInfo> SetDeviceSettings(string serialNumber, IDeviceController deviceController, DeviceSettingsDeviceInfo deviceSettings, SetDeviceSettingsInformation setParameters)
        {
            var values = setParameters.Values;
            Logger.Log.DebugFormat("SetDeviceSettings deviceId={0} start validate", LogProtector.MaskName(serialNumber));
            var deviceSettingsWithoutValues = new DeviceSettingsValues();
            List<KeyValuePair<int, DeviceSettingError>> skipResults;
            // skipResults receives the keys the validator rejects; the loop below consults it once
            // per incoming value.
            _valuesValidator.Validate(values, deviceSettings, out skipResults);

            var result = new Dictionary<int, OperationStatusInfo>();

            foreach (var value in values)
            {
                // A key with at least one skip entry is rejected as a whole; if key 5 has two skip
                // entries it still gets a single INVALIDVALUE and is left out of the request.
                var skippedResults = skipResults.Where(skipped => skipped.Key == value.Key);
                if (skippedResults.Any())
                {
                    result.Add(value.Key, OperationStatusInfo.INVALIDVALUE);
                    continue;
                }

                deviceSettingsWithoutValues.Add(value.Key, value.Value);
            }

            // The accepted values are wrapped in a one-element array because the converter works
            // over a sequence of setting collections.
            var requestValues = CreateDeviceControllerSetValues(new[] { deviceSettingsWithoutValues });
            // When every value was rejected, or values was empty, nothing is sent to the device
            // and only the INVALIDVALUE entries (possibly none) come back.
            if (!requestValues.Any())
            {
                return result;
            }

            // ids come from the built request, not from the input keys, so a grid setting expanded
            // into several request entries is reported under each expanded id.
            var ids = requestValues.Keys.ToList();
            Dictionary<int, OperationStatusInfo> setResults;

            try
            {
                Logger.Log.DebugFormat("SetDeviceSettings deviceId={0} start set", LogProtector.MaskName(serialNumber));
                var setResponse = deviceController.SetProperties(requestValues);
                setResults = _setResultConverter.Convert(deviceSettings, ids, setResponse);
            }
            catch (DeviceControllerTimeoutException e)
            {
                Logger.Log.ErrorFormat("SetDeviceSettings(). SNMP timeout exception. Device id - {0}. Error - {1}", LogProtector.MaskName(serialNumber), e);
                // No per-id answer exists after a timeout, so every id that was sent is marked
                // TIMEOUTERROR.
                setResults = ids.ToDictionary(id => id, _ => OperationStatusInfo.TIMEOUTERROR);
            }
            catch (TorlelinDeviceControllerTimeoutException e)
            {
                Logger.Log.ErrorFormat("SetDeviceSettings(). WSDL timeout exception. Device id - {0}. Error - {1}", LogProtector.MaskName(serialNumber), e);
                setResults = ids.ToDictionary(id => id, _ => OperationStatusInfo.TIMEOUTERROR);
            }

            foreach (var setResult in setResults)
            {
                result.Add(setResult.Key, setResult.Value);
            }

            return result;
        }

        /// <summary>
        /// Get network settings.
        /// </summary>
        /// <param name="modelName">Device model name</param>
        /// <param name="controller">Device controller</param>
        /// <param name="adaptorParams">connection information</param>
        /// <returns>network settings</returns>
        public NetworkSettings GetNetworkSettings(string modelName, IDeviceController controller, AdaptorParams adaptorParams)
        {
            Logger.Log.DebugFormat("GetAdvancedSettingsFromDevice uri=<{0}>", LogProtector.Protect(adaptorParams.AdaptorSoapParams.Uri));
            // Only settings whose ids are in this fixed set are requested from the extractor.
            var gridIds = new HashSet<int>()
            {
                10208,
                10204,
                10209,
                60052,
                10205,
                10004,
                10011,
                10012,
                10013,
                10510,
                10023,
                10025,
                10026,
                10027,
                10532
            };

            // The adapter from the factory is used only to build the settings description; the
            // actual reads go through the controller parameter.
            var deviceControllerAdapter = ((IDeviceControllerAdapterFactory)new DeviceControllerAdapterFactory()).GetDeviceController(modelName);
            var gridInfo = new Dictionary<DeviceSettingsGridId, DeviceModelGridInfo>();
            var advancedSettingsInfo = _deviceSettingsInfo.GetAdvancedSettingsInformation(deviceControllerAdapter, gridInfo);
            var extractor = new DeviceAdvancedSettingsExtractor();
            var result = extractor.GetAdvancedSettings(controller, advancedSettingsInfo, gridIds); 
            // Any status other than OK yields null rather than partial settings, so callers must
            // handle a null result.
            if (result.Status != OperationStatusInfo.OK)
            {
                return null;
            }

            return result.Settings.ToNetworkSettings();
        }

        /// <summary>
        /// Flattens one or more setting collections into a single id-to-value map for the
        /// controller. Strings and nested DeviceSettingsValues go through the property map
        /// conversion. Other values go to GridSettersSelector: when it returns null the value is
        /// sent as is, otherwise each of its entries becomes its own request item. Dictionary.Add
        /// throws if two settings or expanded entries share an id.
        /// </summary>
        private Dictionary<int, object> CreateDeviceControllerSetValues(IEnumerable<DeviceSettingsValues> deviceSettingsList)
        {
            var requestValues = new Dictionary<int, object>();
            foreach (var deviceSettings in deviceSettingsList)
            {
                foreach (var deviceSetting in deviceSettings)
                {
                    if (deviceSetting.Value is string
                        || deviceSetting.Value is DeviceSettingsValues)
                    {
                        var value = _propertyMap.ConvertUiSettingValueToMsteValue(deviceSetting);
                        requestValues.Add(deviceSetting.Key, value);
                        continue;
                    }

                    var propertyGridValue = GridSettersSelector.CreatePropertyGridValue(deviceSetting);
                    if (propertyGridValue == null)
                    {
                        requestValues.Add(deviceSetting.Key, deviceSetting.Value);
                        continue;
                    }

                    foreach (var requestValue in propertyGridValue)
                    {
                        requestValues.Add(requestValue.Key, requestValue.Value);
                    }
                }
            }

            return requestValues;
        }

        /// <summary>
        /// Restart the device or network.
        /// </summary>
        /// <param name="adaptorParams">Adapter communication parameters</param>
        /// <param name="modelName">Device model name</param>
        /// <param name="mode">Restart mode</param>
        /// <returns>To return true when the device has been restarted.</returns>
        public bool RestartDevice(AdaptorParams adaptorParams, string modelName, DeviceSettingsRestartMode mode)
        {
            // RestartNone and a null adaptorParams both return false without contacting the
            // device.
            if (mode == DeviceSettingsRestartMode.RestartNone)
            {
                return false;
            }

            if (adaptorParams == null)
            {
                return false;
            }

            // A blank model name falls back to "JALROVIK" so a controller can still be chosen.
            if (string.IsNullOrWhiteSpace(modelName))
            {
                modelName = "JALROVIK";
            }

            // Runs first so the SOAP parameters already hold the versions read from the device
            // when they are passed to the restart controller factory and to CheckSystemVersion.
            this.SetFeatureList(adaptorParams.AdaptorSoapParams, modelName);

            IRestartDeviceController controller = RestartDeviceController.GetRestartDeviceController(modelName, adaptorParams);

            // Any mode other than RestartNone and RestartDevice takes the network branch.
            if (mode == DeviceSettingsRestartMode.RestartDevice)
            {
                controller.RestartDevice();
                return true;
            }
            else
            {
                controller.RestartNetwork();
                // A network restart does not return a fixed true; it returns CheckSystemVersion
                // for SOAP_NETWORKING, whose version SetFeatureList may have just set.
                return adaptorParams.AdaptorSoapParams.CheckSystemVersion(SoapParams.FeatureList.SOAP_NETWORKING);
            }
        }

        /// <summary>
        /// Reads eight version properties from the device and stores each non-empty one in
        /// soapParams under its own SOAP feature; when SOAP is not in use it changes nothing. A
        /// property whose VectorValue is null or empty leaves that feature's version as it was. The
        /// first element is cast to string, so a non-string element throws InvalidCastException.
        /// </summary>
        public void SetFeatureList(SoapParams soapParams, string modelName)
        {
            if (!soapParams.IsUseSoap)
            {
                return;
            }

            // Setting information stored in the device.
            IMultiSetStatefulDeviceController controller = DeviceController.GetController(
                modelName, null);
            // The controller is obtained for the model with a null second argument. Each
            // GetProperty result is cast to RequestResult, so a result of another type throws.
            RequestResult result = (RequestResult)controller.GetProperty(
                2108152);
            if (result.VectorValue != null && result.VectorValue.Count > 0)
            {
                soapParams.SetRequestVersion(
                    SoapParams.FeatureList.SOAP_ADMIN_SERVICE,
                    (string)result.VectorValue[0]);
            }
            result = (RequestResult)controller.GetProperty(
                2108153);
            if (result.VectorValue != null && result.VectorValue.Count > 0)
            {
                soapParams.SetRequestVersion(
                    SoapParams.FeatureList.SOAP_FAX_SERVICE,
                    (string)result.VectorValue[0]);
            }
            result = (RequestResult)controller.GetProperty(
                2108154);
            if (result.VectorValue != null && result.VectorValue.Count > 0)
            {
                soapParams.SetRequestVersion(
                    SoapParams.FeatureList.SOAP_IMAGE_CONVERT,
                    (string)result.VectorValue[0]);
            }
            result = (RequestResult)controller.GetProperty(
                2108155);
            if (result.VectorValue != null && result.VectorValue.Count > 0)
            {
                soapParams.SetRequestVersion(
                    SoapParams.FeatureList.SOAP_PRINT_SERVICE,
                    (string)result.VectorValue[0]);
            }
            result = (RequestResult)controller.GetProperty(
                2108156);
            if (result.VectorValue != null && result.VectorValue.Count > 0)
            {
                soapParams.SetRequestVersion(
                    SoapParams.FeatureList.SOAP_PRINT_SERVICE_EX,
                    (string)result.VectorValue[0]);
            }
            result = (RequestResult)controller.GetProperty(
                2108157);
            if (result.VectorValue != null && result.VectorValue.Count > 0)
            {
                soapParams.SetRequestVersion(
                    SoapParams.FeatureList.SOAP_PRINT_SUPPLY_INFO,
                    (string)result.VectorValue[0]);
            }
            result = (RequestResult)controller.GetProperty(
                2108158);
            if (result.VectorValue != null && result.VectorValue.Count > 0)
            {
                soapParams.SetRequestVersion(
                    SoapParams.FeatureList.SOAP_SECURE_PROTOCOL,
                    (string)result.VectorValue[0]);
            }
            result = (RequestResult)controller.GetProperty(
                2108159);
            if (result.VectorValue != null && result.VectorValue.Count > 0)
            {
                soapParams.SetRequestVersion(
                    SoapParams.FeatureList.SOAP_NETWORKING,
                    (string)result.VectorValue[0]);
            }
        }

        /// <summary>
        /// Shared by GetDeviceSettingsInfo and GetNetworkSettings; like the other fields, it gets a
        /// concrete default for each service instance.
        /// </summary>
        private IDeviceSettingsDeviceInfoService _deviceSettingsInfo 
            = new DeviceSettingsDeviceInfoService();

        /// <summary>
        /// Used only by CreateDeviceControllerSetValues, for string and nested values.
        /// </summary>
        private IPropertyMapManager _propertyMap = new PropertyMapManager();

        /// <summary>
        /// Used by SetDeviceSettings to decide which keys are rejected before anything is sent.
        /// </summary>
        private IValuesValidator _valuesValidator = new ValuesValidator();

        /// <summary>
        /// Turns the controller's set response into per-id statuses in SetDeviceSettings.
        /// </summary>
        private ISetDeviceSettingsResultConverter _setResultConverter
            = new SetDeviceSettingResultConverter();
    }
}
