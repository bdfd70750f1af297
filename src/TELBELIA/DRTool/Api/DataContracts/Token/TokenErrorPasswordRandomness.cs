/*
 * Password randomness policies inside a code-detail block: policy_1 is an on/off flag and policies
 * 2 to 5 share PasswordRandomnessTypeEnum. Both attribute sets name the same elements, and their
 * placement above each member has no effect. Only Order matters to DataContractSerializer, which
 * writes policies 1 to 5 in sequence and, when reading, leaves out-of-sequence elements at their
 * defaults.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts.Token
{
    [DataContract(Name = "password_randomness",
        Namespace = "")]
    [XmlRoot(ElementName = "password_randomness", Namespace = "", IsNullable = true)]
    public class TokenErrorPasswordRandomness
    {
        [DataMember(Name = "policy_1", Order = 1)]
        [XmlElement("policy_1")]
        public ON_OFF_TYPE Policy1 { get; set; }

        [XmlElement("policy_2")]
        [DataMember(Name = "policy_2", Order = 2)]
        public PasswordRandomnessTypeEnum Policy2 { get; set; }

        [XmlElement("policy_3")]
        [DataMember(Name = "policy_3", Order = 3)]
        public PasswordRandomnessTypeEnum Policy3 { get; set; }

        [DataMember(Name = "policy_4", Order = 4)]
        [XmlElement("policy_4")]
        public PasswordRandomnessTypeEnum Policy4 { get; set; }

        [DataMember(Name = "policy_5", Order = 5)]
        [XmlElement("policy_5")]
        public PasswordRandomnessTypeEnum Policy5 { get; set; }
    }
}
