using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum WEEK_TYPE
    {
          /// <summary>
          /// SUNDAY is 0, which matches System.DayOfWeek numbering.
          /// </summary>
          SUNDAY
        , MONDAY
        , TUESDAY
        , WEDNESDAY
        , THURSDAY
        , FRIDAY
        , SATURDAY
    }
}
