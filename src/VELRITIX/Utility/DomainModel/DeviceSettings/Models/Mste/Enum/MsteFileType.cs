/*
 * Two file kinds: Zip is 0 and the default, and Xml is 1.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Mste.Enum
{
    public enum MsteFileType
    {
        Zip,
        Xml
    }
}
