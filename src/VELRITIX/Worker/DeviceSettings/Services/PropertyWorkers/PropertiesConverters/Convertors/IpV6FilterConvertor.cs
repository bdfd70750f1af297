/*
 * Supplies IPv6Filter items to the SimpleArrayObjectConvertor base, each parsed from its
 * document's root element.
 */
using Fenvevo.Device.Controllers.DeviceController.Types;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using System.Xml;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    internal class IpV6FilterConvertor : SimpleArrayObjectConvertor<IPv6Filter>
    {
        protected override IPv6Filter CreateModelFrom(XmlDocument doc)
        {
            // New filter per call, filled by its own ParceXmlElement.
            var item = new IPv6Filter();
            ((BaseDeviceControllerType)item).ParceXmlElement(doc.DocumentElement);
            return item;
        }
    }
}
