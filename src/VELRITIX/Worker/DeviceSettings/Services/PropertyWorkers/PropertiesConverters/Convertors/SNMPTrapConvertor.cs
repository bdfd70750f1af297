using Fenvevo.Device.Controllers.DeviceController.Types;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using System.Xml;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    /// <summary>
    /// Parses each SNMP trap recipient from its XML element into a TrapRecipient.
    /// </summary>
    internal class SNMPTrapConvertor : SimpleArrayObjectConvertor<TrapRecipient>
    {
        protected override TrapRecipient CreateModelFrom(XmlDocument doc)
        {
            var result = new TrapRecipient();
            ((BaseDeviceControllerType)result).ParceXmlElement(doc.DocumentElement);
            return result;
        }
    }
}
