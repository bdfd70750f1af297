/*
 * Handles the maintenance mail interval setting as one object rather than a list: the whole device
 * element is parsed into a MaintenanceMailSendingIntervalSetting and serialized to JSON, JSON text
 * is turned back into that type for setting, and a device value of that type is serialized when
 * reading.
 */
using DeviceSettingsCore.ExternalDependencies;
using Fenvevo.Device.Controllers.DeviceController;
using Fenvevo.Device.Controllers.DeviceController.Types;
using Newtonsoft.Json;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using System.Xml;
using System.Xml.Linq;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    internal class MaintenanceMailSendingIntervalSettingConverter: SimpleArrayObjectConvertor<MaintenanceMailSendingIntervalSetting>
    {
        protected override MaintenanceMailSendingIntervalSetting CreateModelFrom(XmlDocument doc)
        {
            var result = new MaintenanceMailSendingIntervalSetting();
            ((BaseDeviceControllerType)result).ParceXmlElement(doc.DocumentElement);
            return result;
        }

        internal override string DesirializeMste(XElement element, int propertyId)
        {
            var doc = new XmlDocument();
            // The element itself, not any Item child, becomes the root handed to CreateModelFrom.
            doc.Load(element.CreateReader());
            return JsonConvert.SerializeObject(CreateModelFrom(doc));
        }

        internal override object CreateSetValue(object value)
        {
            // Null passes through as null; any other value is read as JSON through its ToString
            // text.
            return value == null ? null : JsonHelpers.CreateFromJsonString<MaintenanceMailSendingIntervalSetting>(value.ToString());
        }

        internal override string GetProperty(RequestResult result)
        {
            // The pattern test fails for null and for any other type, so both give null.
            if (result.getValue() is MaintenanceMailSendingIntervalSetting model)
            {
                return JsonConvert.SerializeObject(model);
            }

            return null;
        }
    }
}
