/*
 * Lets the SimpleArrayObjectConvertor base build IPSecRule items, each parsed from its document's
 * root element.
 */
using Fenvevo.Device.Controllers.DeviceController.Types;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using System.Xml;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    internal class IpSecConvertor : SimpleArrayObjectConvertor<IPSecRule>
    {
        protected override IPSecRule CreateModelFrom(XmlDocument doc)
        {
            // New rule per document, filled by its own ParceXmlElement.
            var item = new IPSecRule();
            ((BaseDeviceControllerType)item).ParceXmlElement(doc.DocumentElement);
            return item;
        }
    }
}
