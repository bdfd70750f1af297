namespace Fenvevo.Core.Models
{
    /// <summary>
    /// Generation of a device's controller. Devices report it by name (parsed with Enum.Parse), so
    /// the names must match the device's text; Unknown, the default, is what a failed read gives.
    /// </summary>
    public enum DeviceGeneration
    {
        Unknown,
        Soc,
        SecurityDevice,
        LFPCheckerai,
        COPIER,
    }
}
