/*
 * Digital note response with a result code, command-url bound to commandurl because a C# name
 * cannot contain a hyphen, and one digital_note.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class GetDigitalNoteResponse : GenericResponseType
    {
        public ResultCodeType result { get; set; }

        [XmlElement("command-url")] public string commandurl { get; set; }
        public DIGITAL_NOTE_ENTRY digital_note { get; set; }

    }
}
