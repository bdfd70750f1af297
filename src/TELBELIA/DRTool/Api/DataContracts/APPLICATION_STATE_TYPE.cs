/*
 * Three application states, numbered 0 to 2 in declaration order.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum APPLICATION_STATE_TYPE
    {
          READY
        , RUNNING
        , ERROR
    }
}
