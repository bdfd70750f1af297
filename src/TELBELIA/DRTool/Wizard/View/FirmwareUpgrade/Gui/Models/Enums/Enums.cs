namespace TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui.Models.Enums
{
    /// <summary>
    /// State of a device's component in the upgrade progress list.
    /// </summary>
    public enum DeviceStatus
    {
        None,
        Waiting,
        Upgrading,
        Success,
        Failed,
        Cancelled,
        Unknown
    }
}
