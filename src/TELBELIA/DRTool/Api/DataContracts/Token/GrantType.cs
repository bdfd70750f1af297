/*
 * Grant kinds in the Token namespace, under the contract name grant-type; EnumMember sets the
 * data-contract text and XmlEnum sets the XmlSerializer text, both lower-case, such as
 * new-password. Unlike the same-named enum in DataContracts, this one has no alias members.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace TELBELIA.DRTool.Api.DataContracts.Token
{
    [DataContract(Name = "grant-type", Namespace = "")]
    public enum GrantType
    {
        [EnumMember(Value = "password")]
        [XmlEnum("password")]
        Password,
        [EnumMember(Value = "code")]
        [XmlEnum("code")]
        TemporaryCode,
        [EnumMember(Value = "refresh")]
        [XmlEnum("refresh")]
        Refresh,
        [EnumMember(Value = "new-password")]
        [XmlEnum("new-password")]
        NewPassword
    }
}
