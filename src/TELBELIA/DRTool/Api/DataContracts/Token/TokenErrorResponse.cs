/*
 * Token error body named error with a code, a message and an optional code-detail, in that
 * DataContractSerializer order. It shares its root name with ErrorGenericResponse but adds the
 * detail block and XmlSerializer attributes.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts.Token
{
    [DataContract(Name = "error",
        Namespace = "")]
    [XmlRoot(ElementName = "error", Namespace = "", IsNullable = true)]
    public class TokenErrorResponse
    {
        [DataMember(Name = "code", Order = 1)]
        [XmlElement("code")]
        public string Code { get; set; }

        [XmlElement("message")]
        [DataMember(Name = "message", Order = 2)]
        public string Message { get; set; }

        [DataMember(Name = "code-detail", Order = 3)]
        [XmlElement("code-detail")]
        public TokenErrorCodeDetail CodeDetail { get; set; }
    }
}
