/*
 * Validates an XDocument and returns a DeviceSettingsUICategory as its result.
 */
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using System.Xml.Linq;

namespace VELRITIX.Worker.DeviceSettings.Services.Mste.Validation
{
    public interface IMsteXmlValidator
    {
        DeviceSettingsUICategory Validate(XDocument file);
    }
}
