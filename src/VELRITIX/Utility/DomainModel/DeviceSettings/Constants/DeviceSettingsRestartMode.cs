/*
 * Restart modes 0 to 2, followed by aliases. NotSilentOffLine and RestartDevice both equal DEVICE.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Constants
{
    public enum DeviceSettingsRestartMode
    {
        NONE,
        NETWORK,
        DEVICE,
        None = NONE,
        RestartNone = NONE,
        RestartDevice = DEVICE,
        NotSilentOffLine = DEVICE
    }
}
