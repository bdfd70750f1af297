/*
 * Declares two enums: a three-level alert severity with ERROR as 0, and consumable events for
 * toner replaced or unknown under suffixes K, C, M and Y, plus maintenance kits replaced A to E.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts.Alert
{
    public enum ALERT_TYPE
    {
          ERROR
        , WARNING
        , NORMAL
    }

    public enum EVENT_TYPE
    {
          TONER_REPLACED_K
        , TONER_REPLACED_C
        , TONER_REPLACED_M
        , TONER_REPLACED_Y
        , TONER_UNKNOWN_K
        , TONER_UNKNOWN_C
        , TONER_UNKNOWN_M
        , TONER_UNKNOWN_Y
        , MAINTENANCE_KIT_REPLACED_A
        , MAINTENANCE_KIT_REPLACED_B
        , MAINTENANCE_KIT_REPLACED_C
        , MAINTENANCE_KIT_REPLACED_D
        , MAINTENANCE_KIT_REPLACED_E
    }

}
