namespace Fenvevo.Core.Models
{
    /// <summary>
    /// Device generation as the model data names it (property 2105152); Unknown when it cannot be read.
    /// </summary>
    public enum DeviceGeneration
    {
        Unknown = 0,
        Soc,
        COPIER,
        LFPCheckerai,
        SecurityDevice
    }
}
