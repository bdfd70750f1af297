/*
 * Reads the SSL/TLS version grid as one TSLVesrion object parsed from the root element, then
 * replaces a null version property with an empty string.
 */
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using Fenvevo.Device.Controllers.DeviceController;
using Fenvevo.Device.Controllers.DeviceController.Types;
using System.Xml;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    internal class SslTlsVersionGridConvertor : SimpleObjectConvertor<TSLVesrion>
    {
        protected override TSLVesrion CreateModelFrom(XmlDocument doc)
        {
            var item = new TSLVesrion();
            ((BaseDeviceControllerType)item).ParceXmlElement(doc.DocumentElement);
            // One else-if chain in the order Ssl3, Tls1, Tls2, so only the first null is set; with
            // Ssl3 and Tls2 both null, Tls2 stays null.
            if (item.Ssl3 == null)
            {
                item.Ssl3 = "";
            }
            else if (item.Tls1 == null)
            {
                item.Tls1 = "";
            }
            else if (item.Tls2 == null)
            {
                item.Tls2 = "";
            }
            return item;
        }
    }
}
