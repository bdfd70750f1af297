/*
 * Login type values: Local is 0, Network 1, Off 2.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models.Enums
{
    public enum LoginType
    {
        Local = 0,
        Network,
        Off,
    };
}
