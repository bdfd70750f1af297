/*
 * Unit kinds. NONE aliases None, which is 0 and the default.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants
{
    public enum DeviceSettingsUnitType
    {
        None,
        Seconds,
        Minutes,
        NONE = None
    }
}
