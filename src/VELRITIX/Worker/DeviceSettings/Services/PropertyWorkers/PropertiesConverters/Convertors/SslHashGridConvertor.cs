/*
 * Reads the SSL hash grid as one Hash object parsed from the root element, then gives a null hash
 * property an empty string.
 */
using Fenvevo.Device.Controllers.DeviceController;
using Fenvevo.Device.Controllers.DeviceController.Types;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors;
using System.Xml;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    internal class SslHashGridConvertor : SimpleObjectConvertor<Hash>
    {
        protected override Hash CreateModelFrom(XmlDocument doc)
        {
            var item = new Hash();
            ((BaseDeviceControllerType)item).ParceXmlElement(doc.DocumentElement);
            // If Sha1 is null it becomes "" and Sha2 stays as parsed; Sha2 is filled only when
            // Sha1 is non-null.
            if(item.Sha1 == null)
            {
                item.Sha1 = "";
            }
            else if(item.Sha2 == null)
            {
                item.Sha2 = "";
            }
            return item;
        }
    }
}
