/*
 * Waste toner fill levels; the XmlEnum attributes make XML carry NORMAL, NEAR_FULL and FULL while
 * C# uses Pascal-case member names.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts.CounterConsumable
{
    /// <summary>
    /// WASTE_TONER_STATUS_TYPE is used in WASTE_TONER_STATUS_CLASS.
    /// </summary>
    public enum WASTE_TONER_STATUS_TYPE
    {
        [XmlEnum("NORMAL")]
          Normal
        , [XmlEnum("NEAR_FULL")]
          NearFull
        , [XmlEnum("FULL")]
          Full
    }
}
