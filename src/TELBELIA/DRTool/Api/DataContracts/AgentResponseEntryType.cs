/*
 * Declares plain classes that XmlSerializer maps to and from the XML of an agent response. An
 * agent entry holds properties and configuration, which nest further entry classes down to
 * versions, capabilities, discovery scopes and IP ranges. Arrays marked with XmlElement are read
 * and written as repeated sibling elements with no wrapper element. A bool named after another
 * property with a Specified suffix and marked XmlIgnore tells the serializer whether that
 * value-type property is present. Apart from these property bags, only the refresh-time conversion
 * and the IP range text carry any logic.
 */
using System;
using System.Xml.Serialization;
using System.Globalization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// Properties with no XmlElement attribute take their own names as element names, so renaming a
    /// property here changes the XML it reads and writes.
    /// </summary>
    public class AgentResponseEntryType
    {
        public String agent_id { get; set; }
        public AGENT_PROPERTIES_ENTRY agent_properties { get; set; }
        public AGENT_CONFIGURATION_ENTRY agent_configuration { get; set; }
    }

    public class AGENT_PROPERTIES_ENTRY
    {
        public AGENT_TYPE agent_type { get; set; }
        [XmlElement("version_information")]
        public AGENT_VERSION_ENTRY[] version_information { get; set; }
        public AGENT_UNIQUE_INFORMATION_ENTRY unique_information { get; set; }
        public NETWORK_INFORMATION_ENTRY network_information { get; set; }
        public AGENT_CAPABILITIES_ENTRY capabilities { get; set; }
        /// <summary>
        /// It has no Specified flag, so it is always written, as 0 when it was never set.
        /// </summary>
        public Int32 time_zone { get; set; }
    }

    public class AGENT_VERSION_ENTRY
    {
        public AGENT_VERSION_INFORMATION_TYPE type { get; set; }
        public String version { get; set; }
    }

    public class AGENT_UNIQUE_INFORMATION_ENTRY
    {
        public String serial_number { get; set; }
        public String mac_address { get; set; }
        public String phone_number { get; set; }
        public String description { get; set; }
        public String asset_number { get; set; }
    }

    public class AGENT_CAPABILITIES_ENTRY
    {
        [XmlElement("supported_command")]
        public COMMAND_INFORMATION_TYPE[] supported_command { get; set; }
        public Int32 max_commands { get; set; }
        public ON_OFF_TYPE relay_server { get; set; }
        /// <summary>
        /// relay_server is written only while this flag is true, so a caller that sets relay_server
        /// must also set the flag. On reading, the serializer sets the flag when the element
        /// appears, so false means the element was absent and relay_server holds its default.
        /// </summary>
        [XmlIgnore()]
        public bool relay_serverSpecified { get; set; }
        [XmlElement("supported_log_type")]
        public REPORT_TYPE[] supported_log_type { get; set; }
    }

    public class COMMAND_INFORMATION_TYPE
    {
        public String name { get; set; }
        [XmlElement("parameter")]
        public String[] parameter { get; set; }
    }

    public class AGENT_CONFIGURATION_ENTRY
    {
        public XMPP_SETTING_ENTRY xmpp_setting { get; set; }

        public MQTT_SETTING_ENTRY mqtt_setting { get; set; }

        public AGENT_CONNECTION_SETTING_ENTRY agent_connection_setting { get; set; }

        [XmlElement("discovery_setting")]
        public DISCOVERY_SETTING_ENTRY[] discovery_setting { get; set; }

        [XmlElement("log_submission")]
        public LOG_SUBMISSION_ENTRY[] log_submission { get; set; }

        [XmlElement("customization_setting")]
        public CUSTOMIZATION_SETTING_ENTRY customization_setting { get; set; }
    }

    public class XMPP_SETTING_ENTRY
    {
        public String xmpp_server { get; set; }
        public Int32 xmpp_port { get; set; }
        public String xmpp_bosh_cm_server { get; set; }
        public Int32 xmpp_bosh_timeout { get; set; }
        /// <summary>
        /// This flag works the same way as relay_serverSpecified, for xmpp_bosh_timeout only.
        /// xmpp_port has no flag and is always written.
        /// </summary>
        [XmlIgnore()]
        public bool xmpp_bosh_timeoutSpecified { get; set; }
        public String agent_jid { get; set; }
        public String manager_jid { get; set; }
    }

    public class CUSTOMIZATION_SETTING_ENTRY
    {
        [XmlElement("application_name")]
        public String application_name { get; set; }
        [XmlElement("company_logo_url")]
        public String company_logo_url { get; set; }
        /// <summary>
        /// The serializer parses this Int64 directly, unlike last_refresh_time, so empty element
        /// text here makes reading fail.
        /// </summary>
        [XmlElement("logo_update_time")]
        public Int64 logo_update_time { get; set; }
        [XmlElement("character_color")]
        public String character_color { get; set; }
        [XmlElement("background_color")]
        public String background_color { get; set; }
    }

    public class DISCOVERY_SETTING_ENTRY
    {
        public String discovery_id { get; set; }
        public DISCOVERY_SCOPE_TYPE discovery_scope { get; set; }
        public COMMUNICATION_SETTING_ENTRY communication_setting { get; set; }
        public ON_OFF_TYPE use_ipv4 { get; set; }
        /// <summary>
        /// The IPv4 and IPv6 switches have separate flags, so either one can be present without the
        /// other.
        /// </summary>
        [XmlIgnore()]
        public bool use_ipv4Specified { get; set; }
        public ON_OFF_TYPE use_ipv6 { get; set; }
        [XmlIgnore()]
        public bool use_ipv6Specified { get; set; }
        [XmlElement("ip")]
        public String[] ip { get; set; }
        [XmlElement("ip_range")]
        public IP_RANGE_ENTRY[] ip_range { get; set; }
        public String description { get; set; }
        /// <summary>
        /// As a string, this property lets an empty last_refresh_time element deserialize without
        /// error. A null value leaves the element out when writing.
        /// </summary>
        [XmlElement("last_refresh_time")]
        public String LastRefreshTimeString { get; set; }

        /// <summary>
        /// The value is read and written through LastRefreshTimeString, which keeps the raw element
        /// text. A missing or empty element reads as 0.
        /// </summary>
        [XmlIgnore()]
        public Int64 last_refresh_time
        {
            get
            {
                if (String.IsNullOrEmpty(LastRefreshTimeString))
                {
                    return 0;
                }

                // Int64.Parse uses the current culture and throws on text that is not a number, or
                // on one beyond the Int64 range. The setter uses the invariant culture, so the two
                // directions can differ.
                return Int64.Parse(LastRefreshTimeString);
            }

            set
            {
                // Example: 1700000000 is written as "1700000000", with no group separators in any
                // culture.
                LastRefreshTimeString = value.ToString(CultureInfo.InvariantCulture);
            }
        }
    }

    public class IP_RANGE_ENTRY
    {
        public String start_ip { get; set; }
        public String end_ip { get; set; }

        /// <summary>
        /// For example, a start_ip of "A" and an end_ip of "B" give "A - B". A null endpoint
        /// formats as empty text, so two nulls give " - ".
        /// </summary>
        public override string ToString()
        {
            string ret = String.Format("{0} - {1}", start_ip, end_ip);
            return ret;
        }
    }

    /// <summary>
    /// The code goes out as an attribute and Value as the element's text, so the result reads as a
    /// single element, such as a code attribute wrapping a message.
    /// </summary>
    public class AgentRegistrationResult
    {
        [XmlAttribute()]
        public ResultCodeType code { get; set; }

        [XmlText()]
        public string Value { get; set; }
    }

    public class AgentResType
    {
        public String agent_id { get; set; }
        public AgentRegistrationResult result { get; set; }
    }

    /// <summary>
    /// Every field is a plain Int32 and is always written. Nothing here checks ranges such as month
    /// or hour.
    /// </summary>
    public class DATE_TIME_ENTRY
    {
        public Int32 second { get; set; }
        public Int32 minute { get; set; }
        public Int32 hour { get; set; }
        public Int32 day { get; set; }
        public Int32 month { get; set; }
        public Int32 year { get; set; }
        public Int32 wday { get; set; }
        public Int32 yday { get; set; }
        public Int32 is_dst { get; set; }
        public Int32 time_zone { get; set; }
    }

    public class REPORT_ENTRY
    {
        public String device_id { get; set; }
        public String report_type { get; set; }
        /// <summary>
        /// The element keeps the name agent_id while the C# property uses a different name, so the
        /// XML name does not follow the property name.
        /// </summary>
        [XmlElement("agent_id")]
        public String AgentId { get; set; }
        public REPORT_FORMAT_TYPE format { get; set; }
        public String upload_url { get; set; }
        /// <summary>
        /// Each URL is its own url element.
        /// </summary>
        [XmlElement("url")]
        public String[] url { get; set; }
    }

    public class PANEL_SCREEN_ENTRY
    {
        public String device_id { get; set; }
        public String upload_url { get; set; }
        /// <summary>
        /// auto_refresh has no Specified flag and is always written, even when it was never set.
        /// </summary>
        public ON_OFF_TYPE auto_refresh { get; set; }
        public String confirmation_message { get; set; }
    }

    /// <summary>
    /// AckInterval has no Specified flag and is always written, as 0 when it has not been set.
    /// </summary>
    public class Param
    {
        [XmlElement("ack_interval")]
        public Int32 AckInterval { get; set; }
    }
}
