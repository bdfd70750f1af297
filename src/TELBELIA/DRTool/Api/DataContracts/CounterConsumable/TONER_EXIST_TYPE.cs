using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts.CounterConsumable
{
    /// <summary>
    /// TONER_EXIST_TYPE is used in TONER_EXIST_CLASS.
    /// </summary>
    public enum TONER_EXIST_TYPE
    {
        /// <summary>
        /// XmlEnum maps the members to upper-case wire names.
        /// </summary>
        [XmlEnum("NON_EXISTENCE")]
        NonExistence
        , [XmlEnum("EXISTENCE")]
        Existence
    }
}
