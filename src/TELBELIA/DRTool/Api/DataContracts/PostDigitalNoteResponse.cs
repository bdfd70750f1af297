/*
 * Digital note post response with only a result code and the command-url element, bound to
 * commandurl.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class PostDigitalNoteResponse : GenericResponseType
    {
        public ResultCodeType result { get; set; }

        [XmlElement("command-url")] public string commandurl { get; set; }
    }
}
