/*
 * Lists the kinds of agent. Each member carries the same upper-case wire name for both
 * XmlSerializer (XmlEnum) and data contracts (EnumMember), so renaming a member keeps the
 * serialized value, while editing an attribute string changes what is written and read.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Common.Authorization.Entities {
    [DataContract(Namespace = "")]
    public enum AgentType {
        [XmlEnum("MASTER_AGENT"),
        EnumMember(Value = "MASTER_AGENT")]
        Master,

        [XmlEnum("DEVICE_AGENT"),
        EnumMember(Value = "DEVICE_AGENT")]
        Device,

        [XmlEnum("MOBILE_AGENT"),
        EnumMember(Value = "MOBILE_AGENT")]
        Mobile,

        [XmlEnum("PC_AGENT"),
        EnumMember(Value = "PC_AGENT")]
        Pc,

        [XmlEnum("EXTERNAL_SERVICE"),
        EnumMember(Value = "EXTERNAL_SERVICE")]
        ExternalService,

        [XmlEnum("BOX_CONFIGURATOR"),
        EnumMember(Value = "BOX_CONFIGURATOR")]
        BoxConfigurator,
    }
}
