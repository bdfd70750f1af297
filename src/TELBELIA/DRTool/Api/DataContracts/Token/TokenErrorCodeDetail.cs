/*
 * Detail block of a token error, named code-detail for both XmlSerializer and
 * DataContractSerializer: an on/off enable flag, password length and validity ints, and a
 * randomness policy block. Order fixes the element sequence DataContractSerializer writes and also
 * expects when reading.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts.Token
{
    [XmlRoot(ElementName = "code-detail", Namespace = "", IsNullable = true)]
    [DataContract(Name = "code-detail",
        Namespace = "")]
    public class TokenErrorCodeDetail
    {
        [DataMember(Name = "enable", Order = 1)]
        [XmlElement("enable")]
        public ON_OFF_TYPE Enable { get; set; }

        [DataMember(Name = "password_length", Order = 2)]
        [XmlElement("password_length")]
        public int PasswordLength { get; set; }

        [DataMember(Name = "password_validity", Order = 3)]
        [XmlElement("password_validity")]
        public int PasswordValidity { get; set; }

        [DataMember(Name = "password_randomness", Order = 4)]
        [XmlElement("password_randomness")]
        public TokenErrorPasswordRandomness PasswordRandomness { get; set; }
    }
}
