/*
 * Token request body named request, mapping agent id and agent type to client-id and client-ref,
 * plus grant type, user name, password, a temporary code, refresh token and new password.
 * XmlSerializer and DataContractSerializer are given the same element names, and Order fixes the
 * DataContractSerializer sequence from 1 to 8.
 */
using TELBELIA.DRTool.Common.Authorization.Entities;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts.Token
{
    [XmlRoot(ElementName = "request", Namespace = "", IsNullable = true)]
    [DataContract(Name = "request",
        Namespace = "")]
    public class TokenRequest
    {
        [XmlElement("client-id")]
        [DataMember(Name = "client-id", Order = 1)]
        public string AgentId { get; set; }

        /// <summary>
        /// The element is client-ref while the property is AgentType, an enum from the
        /// authorization entities namespace.
        /// </summary>
        [DataMember(Name = "client-ref", Order = 2)]
        [XmlElement("client-ref")]
        public AgentType AgentType { get; set; }

        [DataMember(Name = "grant-type", Order = 3)]
        [XmlElement("grant-type")]
        public GrantType GrantType { get; set; }

        /// <summary>
        /// Unset strings are dropped by XmlSerializer but written as nil elements by
        /// DataContractSerializer, because EmitDefaultValue stays at its default of true.
        /// </summary>
        [XmlElement("username")]
        [DataMember(Name = "username", Order = 4)]
        public string UserName { get; set; }

        [XmlElement("password")]
        [DataMember(Name = "password", Order = 5)]
        public string Password { get; set; }

        [DataMember(Name = "code", Order = 6)]
        [XmlElement("code")]
        public string TemporaryCode { get; set; }

        [DataMember(Name = "refresh-token", Order = 7)]
        [XmlElement("refresh-token")]
        public string RefreshToken { get; set; }

        [DataMember(Name = "new-password", Order = 8)]
        [XmlElement("new-password")]
        public string NewPassword { get; set; }
    }
}
