/*
 * Converts element text or an XElement into a property value object.
 */
using System.Xml.Linq;

namespace VELRITIX.Worker.DeviceSettings.Services.Mste.Abstract
{
    public interface IMsteValuesConverter
    {
        object GetPropertyValue(string element);

        object GetPropertyValue(XElement element);
    }
}
