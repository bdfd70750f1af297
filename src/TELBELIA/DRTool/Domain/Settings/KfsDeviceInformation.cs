/*
 * Holds only a group name for a device.
 */
namespace TELBELIA.DRTool.Domain.Settings
{
    public class KfsDeviceInformation
    {
        public string GroupName { get; set; }
    }
}
