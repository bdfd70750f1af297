using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// TONER_TYPE is used in TONER_CONSUMABLE_CLASS.
    /// </summary>
    public enum TONER_TYPE
    {
          /// <summary>
          /// The misspelled member name is also the wire text, so renaming it changes the XML.
          /// </summary>
          TONER_CONTAINER_CYAN
        , TONER_CONTAINER_MAGENTA
        , TONER_CONTAINER_YELLOW
        , TOERN_CONTAINER_BLACK
        , WASTE_TONER_BOX
    }
}
