/*
 * Restart target description with device and agent id lists, a target type and an optional
 * parameter.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts.RestartDevice
{
    public class RestartEntry
    {
        [XmlElement("id_list", IsNullable = false)] public TARGET_ID_ENTRY Ids { get; set; }

        [XmlElement("type", IsNullable = false)] public TARGET_TYPE Type { get; set; }

        /// <summary>
        /// Nullable enum with IsNullable true: when unset, param is written with xsi:nil instead of
        /// being left out.
        /// </summary>
        [XmlElement("param", IsNullable = true)] public TARGET_PARAM_TYPE? Param { get; set; }
    }

    public class TARGET_ID_ENTRY
    {
        /// <summary>
        /// Each id becomes its own device_id element; a null item is written as a nil element.
        /// </summary>
        [XmlElement("device_id", IsNullable = true)] public string[] DeviceId { get; set; }

        [XmlElement("agent_id", IsNullable = true)] public string[] AgentId { get; set; }
    }
}
