/*
 * Two small enums that pick a restart target and a target parameter.
 */
namespace TELBELIA.DRTool.Api.DataContracts.RestartDevice
{
    public enum TARGET_TYPE
    {
        DEVICE,AGENT
    }

    public enum TARGET_PARAM_TYPE
    {
        NETWORK,APPLICATION
    }
}
