/*
 * Reads every supported property from the device in one batched call and stores UI-ready values in
 * a GetDeviceSettingsResult. The UI converter is built with the model name, so converters that
 * depend on the supported-parameter type can query the device adapter. Per-id converters come from
 * the map returned by PropertyMapManager. Each response is handled on its own, and an exception
 * for one id is logged without stopping the rest.
 */
namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.ProprtyExtractors
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using TELBELIA.DeviceSettingsCore;
    using TELBELIA.DRTool.Common.Logger;
    using Fenvevo.Device.Controllers.DeviceController;
    using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
    using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
    using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.ProprtyExtractors.Converters;
    using VELRITIX.Service.DeviceSettingsCore.ResultConverters;
    using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo;

    public class DeviceSettingsExtractor
    {
        private GetDeviceSettingsResultConverter resultConverter;

        public DeviceSettingsExtractor()
        {
            this.resultConverter = new GetDeviceSettingsResultConverter();
        }

        /// <summary>
        /// Get the device settings from the device
        /// </summary>
        /// <returns> Device settings result</returns>
        public GetDeviceSettingsResult GetDeviceSettingsFromDevice(
            IDeviceController controller,
            string modelName,
            Dictionary<int, DeviceSettingInfo> supportedProperties)
        {
            var converter = new DeviceSettingsUIConverter(modelName);
            var resultProperties = new GetDeviceSettingsResult();
            var manager = new PropertyMapManager();
            var propFromXml = manager.GetAllPropertiesMap();

            this.ExtractAndAddSimpleProperties(controller, resultProperties, converter, supportedProperties, propFromXml);

            return resultProperties;
        }

        private void ExtractAndAddSimpleProperties(
            IDeviceController controller,
            GetDeviceSettingsResult resultProperties,
            DeviceSettingsUIConverter converter,
            Dictionary<int, DeviceSettingInfo> supportedProperties,
            Dictionary<int, PropertyMapEntry> propFromXml)
        {
            var idsForRequest = new HashSet<int>(supportedProperties.Keys);
            // The second argument is half the id count with integer division, e.g. 5 ids give 2
            // and a single id gives 0.
            var responses = controller.GetProperties(idsForRequest, idsForRequest.Count / 2);

            foreach (var response in responses)
            {
                try
                {
                    this.ExtractAndAddProperty(resultProperties, converter, response, propFromXml);
                }
                catch (Exception ex)
                {
                    Log.ErrorFormat("ExtractAndAddSimpleProperties property.Key=<{0}>, ex=<{1}>", response.Key, ex);
                }
            }
        }

        private void ExtractAndAddProperty(
            GetDeviceSettingsResult resultProperties,
            DeviceSettingsUIConverter converter,
            KeyValuePair<int, RequestResult> propertyResult,
            Dictionary<int, PropertyMapEntry> propFromXml)
        {
            // Only the first error response sets the overall status, while it is still Unknown;
            // later errors leave it unchanged.
            if (resultProperties.Status == VELRITIX.Worker.DeviceSettingsCore.ExternalDependencies.OperationStatusInfo.Unknown && propertyResult.Value.isError())
            {
                resultProperties.Status = this.resultConverter.Convert(propertyResult.Value);
            }

            var value = propertyResult.Value.getValue();
            // A null device value is stored as an explicit null entry under the id.
            if (value == null)
            {
                resultProperties.Settings[propertyResult.Key] = null;
                return;
            }

            object type;
            // Property 6118 arrives as an ArrayList and only its first element is converted; an
            // empty list or a value of another type yields null.
            if (propertyResult.Key == 6118)
            {
                var enumerator = value as ArrayList;
                if (enumerator == null || enumerator.Count <= 0)
                {
                    type = null;
                }
                else
                {
                    type = enumerator[0];
                }
            }
            else
            {
                type = value;
            }

            // A null here, which only the 6118 path can produce, adds no entry at all, unlike the
            // null-value case above.
            if (type != null)
            {
                var uiValue = converter.ConvertToUi(propertyResult.Key, propFromXml, type);
                // String results go through the three-argument Add with false as the flag, and
                // other results through the two-argument Add. ConvertToUi turns integers into
                // strings, and an id absent from the map produces null, which takes the second
                // branch.
                if (uiValue is string)
                {
                    resultProperties.Settings.Add((string)uiValue, propertyResult.Key, false);
                }
                else
                {
                    resultProperties.Settings.Add(propertyResult.Key, uiValue);
                }
            }
        }
    }
}
