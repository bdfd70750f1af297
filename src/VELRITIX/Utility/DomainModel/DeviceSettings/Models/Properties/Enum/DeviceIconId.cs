/*
 * Icon ids stored in a byte: None is 0, MFP is 1 and Printer is 2.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties.Enum
{
    public enum DeviceIconId : byte
    {
        None,
        MFP,
        Printer
    }
}
