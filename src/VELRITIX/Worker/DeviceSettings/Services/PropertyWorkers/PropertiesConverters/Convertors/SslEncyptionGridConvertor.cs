/*
 * Reads the SSL encryption grid as one EncryptionProtocol object, letting it parse the root
 * element and then turning a null protocol property into an empty string.
 */
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using Fenvevo.Device.Controllers.DeviceController;
using Fenvevo.Device.Controllers.DeviceController.Types;
using System.Xml;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    internal class SslEncyptionGridConvertor : SimpleObjectConvertor<EncryptionProtocol>
    {
        protected override EncryptionProtocol CreateModelFrom(XmlDocument doc)
        {
            var item = new EncryptionProtocol();
            ((BaseDeviceControllerType)item).ParceXmlElement(doc.DocumentElement);
            // One else-if chain, so at most one property changes: the first null in the order Des,
            // _3Des, Aes, Arc_four, Aes_gcm, Chacha20_poly1305. If Des and Aes are both null, only
            // Des becomes "".
            if (item.Des == null)
            {
                item.Des = "";
            }
            else if (item._3Des == null)
            {
                item._3Des = "";
            }
            else if (item.Aes == null)
            {
                item.Aes = "";
            }
            else if (item.Arc_four == null)
            {
                item.Arc_four = "";
            }
            else if (item.Aes_gcm == null)
            {
                item.Aes_gcm = "";
            }
            else if (item.Chacha20_poly1305 == null)
            {
                item.Chacha20_poly1305 = "";
            }
            return item;
        }
    }
}
