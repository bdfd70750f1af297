using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// The wire text comes from EnumMember for data contracts and from XmlEnum for XmlSerializer;
    /// keep both pairs the same.
    /// </summary>
    [DataContract(Name = "grant-type", Namespace = "")]
    public enum GrantType
    {
        /// <summary>
        /// The wire value is "password", not the member name.
        /// </summary>
        [EnumMember(Value = "password")]
        [XmlEnum("password")]
        Password,
        /// <summary>
        /// The member is TemporaryCode but its wire value is "code".
        /// </summary>
        [EnumMember(Value = "code")]
        [XmlEnum("code")]
        TemporaryCode,
        [EnumMember(Value = "refresh")]
        [XmlEnum("refresh")]
        Refresh,
        [EnumMember(Value = "new-password")]
        [XmlEnum("new-password")]
        NewPassword,
        /// <summary>
        /// Sign-in with the access code: the same grant as TemporaryCode ("code").
        /// </summary>
        AccessCode = TemporaryCode,
        /// <summary>
        /// Sign-in with user name and password: the same grant as Password ("password").
        /// </summary>
        UserName = Password
    }
}
