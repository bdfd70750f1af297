/*
 * Three operation kinds, numbered 0 to 2 in declaration order.
 */
namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum OperationType
    {
          M_MODE_SETTING
        , FW_UPGRADE
        , DEVICE_SETTING
    }
}
