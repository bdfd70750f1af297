/*
 * Turns raw device property values into UI values through per-property converters. One overload
 * finds the converter in a property map and may ask a lazily created device adapter for a
 * supported-parameter type. The other takes the property info directly and always passes 0.
 */
namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.ProprtyExtractors.Converters
{
    using System;
    using System.Collections.Generic;
    using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converting;
    using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
    using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
    using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo;
    using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract;

    internal class DeviceSettingsUIConverter
    {
        /// <summary>
        /// Only the model-name constructor sets this, and the adapter is built on the first read of
        /// Value. After the parameterless constructor it stays null, so the map-based overload must
        /// not then reach a converter that depends on the supported-parameter type.
        /// </summary>
        private Lazy<IDeviceControllerAdapter> _adapter;

        internal DeviceSettingsUIConverter()
        {
        }

        internal DeviceSettingsUIConverter(string modelName)
        {
            this._adapter = new Lazy<IDeviceControllerAdapter>(() => new DeviceControllerAdapter(modelName));
        }

        internal object ConvertToUi(int id, Dictionary<int, PropertyMapEntry> propFromXml, object value)
        {
            // Integers return their decimal text before any lookup, e.g. 5 becomes "5". An id
            // missing from the map, or an entry that is not a PropertyInfo, yields null.
            if (value is int)
            {
                return value.ToString();
            }

            PropertyMapEntry entry;
            if (!propFromXml.TryGetValue(id, out entry))
            {
                return null;
            }

            var info = entry as PropertyInfo;
            if (info != null)
            {
                var commonInfo = info as CommonPropertyInfo;
                // The adapter is queried with SupportedParametersId only for a CommonPropertyInfo
                // whose converter depends on the supported-parameter type; every other case passes
                // 0.
                byte supportParameter = (commonInfo != null && commonInfo.Converter.DependsOnSpType) ? this._adapter.Value.GetSupportedParameterType(commonInfo.SupportedParametersId) : (byte)0;
                return info.Converter.MsteToUi(value, supportParameter);
            }
            else
            {
                return null;
            }
        }

        internal object ConvertToUi(int id, PropertyInfo propertyInfo, object value)
        {
            // Integers become text unless the converter is a LatitudeLongitudeConverter, which
            // receives the raw int.
            if (value is int && !(propertyInfo.Converter is LatitudeLongitudeConverter))
            {
                return value.ToString();
            }
            else
            {
                return propertyInfo.Converter.MsteToUi(value, 0);
            }
        }
    }
}
