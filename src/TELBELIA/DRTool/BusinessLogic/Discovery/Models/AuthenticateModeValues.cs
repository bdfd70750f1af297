namespace TELBELIA.DRTool.BusinessLogic.Discovery.Models
{
    /// <summary>
    /// Selects local authentication (0) or the device's own setting (1).
    /// </summary>
    public enum AuthenticateModeValues
    {
        LocalAuthentication = 0, // Local Authentication
        DeviceSetting = 1 // Device Setting
    }
}
