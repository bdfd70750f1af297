/*
 * Panel screen response with a result code, command-url read into commandurl, and one panel_screen
 * element.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class GetPanelScreenResponse : GenericResponseType
    {
        public ResultCodeType result { get; set; }

        [XmlElement("command-url")] public string commandurl { get; set; }
        public PANEL_SCREEN_ENTRY panel_screen { get; set; }
    }
}
