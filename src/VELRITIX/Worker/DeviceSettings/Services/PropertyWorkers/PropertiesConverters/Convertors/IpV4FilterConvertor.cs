/*
 * Supplies IPv4Filter items to the SimpleArrayObjectConvertor base, each created fresh and filled
 * by ParceXmlElement from the document root.
 */
using Fenvevo.Device.Controllers.DeviceController;
using Fenvevo.Device.Controllers.DeviceController.Types;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using System.Xml;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    internal class IpV4FilterConvertor : SimpleArrayObjectConvertor<IPv4Filter>
    {
        protected override IPv4Filter CreateModelFrom(XmlDocument doc)
        {
            // One new filter per call, so items never share parsed state.
            var item = new IPv4Filter();
            ((BaseDeviceControllerType)item).ParceXmlElement(doc.DocumentElement);
            return item;
        }
    }
}
