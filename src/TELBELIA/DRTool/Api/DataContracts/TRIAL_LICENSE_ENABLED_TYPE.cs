/*
 * Whether a trial license can be enabled; CANNOT_BE_ENABLED is the default 0.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum TRIAL_LICENSE_ENABLED_TYPE
    {
          CANNOT_BE_ENABLED
        , CAN_BE_ENABLED
    }
}
