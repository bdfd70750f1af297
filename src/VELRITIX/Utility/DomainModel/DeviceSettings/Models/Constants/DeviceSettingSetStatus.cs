/*
 * Outcomes numbered from 1, so a default 0 matches no member.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants
{
    public enum DeviceSettingSetStatus
    {
        Succeed = 1,
        Failed,
        Skipped
    }
}
