/*
 * Names the functional groups a setting belongs to; 0 has no member, so
 * default(DeviceSettingsCategory) matches none.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Constants
{
    /// <summary>
    /// Functional categories, numbered from 1.
    /// </summary>
    public enum DeviceSettingsCategory
    {
        SYSTEM = 1,
        NETWORK = 2,
        PRINT = 3,
        JOB = 4,
        PANEL = 5,
        ADVANCED = 6,
        MSTE_ADVANCED_SETTINGS = 7
    }
}
