/*
 * Two-value flag for activation keys; NOT_REQUIRED is 0, the default.
 */
namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum ACTIVATION_KEY_REQUIRED_TYPE
    {
          NOT_REQUIRED
        , REQUIRED
    }
}
