/*
 * Access level values; User is 0 and each later member is one higher.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models.Enums
{
    public enum AccessLevel
    {
        User = 0,
        Administrator,
        NonAuthorized,
        Unknown,
        ErrorOccured,
        Guest
    };
}
