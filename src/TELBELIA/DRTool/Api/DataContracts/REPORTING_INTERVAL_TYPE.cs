/*
 * Reporting intervals; NONE is 0, so an unset interval reads as NONE.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum REPORTING_INTERVAL_TYPE
    {
          NONE
        , MONTH
        , WEEK
        , DAY
        , TIME
    }
}
