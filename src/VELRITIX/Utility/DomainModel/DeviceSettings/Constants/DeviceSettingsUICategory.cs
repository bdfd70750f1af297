/*
 * UI categories numbered 1 to 4. The mixed-case names alias the first three, and 0 has no name.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Constants
{
    public enum DeviceSettingsUICategory
    {
        DEFAULT = 1,
        NETWORK = 2,
        SYSTEM = 3,
        ADVANCED = 4,
        Default = DEFAULT,
        NetworkSettings = NETWORK,
        SystemSettings = SYSTEM
    }
}
