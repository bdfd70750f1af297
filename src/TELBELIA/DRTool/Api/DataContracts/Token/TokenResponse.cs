/*
 * Token response body named response with an access token, its expiry as an int and a refresh
 * token, in that DataContractSerializer order.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts.Token
{
    [XmlRoot(ElementName = "response", Namespace = "", IsNullable = true)]
    [DataContract(Name = "response",
        Namespace = "")]
    public class TokenResponse
    {
        [DataMember(Name = "access-token", Order = 1)]
        [XmlElement("access-token")]
        public string AccessToken { get; set; }

        /// <summary>
        /// An int with no unit given here; a missing element reads as 0.
        /// </summary>
        [DataMember(Name = "access-token-expiry", Order = 2)]
        [XmlElement("access-token-expiry")]
        public int AccessTokenExpiry { get; set; }

        [DataMember(Name = "refresh-token", Order = 3)]
        [XmlElement("refresh-token")]
        public string RefreshToken { get; set; }
    }
}
