/*
 * Defines the XML shapes for a device's registration data and the reply to it. A device entry
 * pairs descriptive properties (type, vendor, product and version names, identifiers, network,
 * capabilities, time zone, unit and setting categories) with a configuration of log and counter
 * submission, notification triggers, communication and SNMP settings and group labels.
 * DeviceResType carries back an id, a state and a coded result. Optional value fields use the
 * XmlSerializer pairing of a value with an ignored bool named after it plus Specified; that flag
 * decides whether the value is written and is set when the value is read.
 */
using System;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// Either part may be null, and then its element is simply not written.
    /// </summary>
    public class DeviceResponseEntryType
    {
        public String device_id { get; set; }
        public DEVICE_PROPERTIES_ENTRY device_properties { get; set; }
        public DEVICE_CONFIGURATION_ENTRY device_configuration { get; set; }

    }

    public class DEVICE_PROPERTIES_ENTRY
    {
        public DEVICE_TYPE device_type { get; set; }
        public String vendor_name { get; set; }
        public PRODUCT_NAME_ENTRY product_name { get; set; }

        /// <summary>
        /// Flattened array: each version is a separate version_information element with its own
        /// type and version string, with no wrapper around them.
        /// </summary>
        [XmlElement("version_information")]
        public VERSION_INFORMATION_ENTRY[] version_information { get; set; }
        public UNIQUE_INFORMATION_ENTRY unique_information { get; set; }
        public NETWORK_INFORMATION_ENTRY network_information { get; set; }
        public DEVICE_CAPABILITIES_ENTRY capabilities { get; set; }
        public Int32 time_zone { get; set; }
        /// <summary>
        /// Here XmlElement only restates the element name; the entry is a single object, not an
        /// array.
        /// </summary>
        [XmlElement("unit_configuration")]
        public UNIT_CONFIGURATION_ENTRY unit_configuration { get; set; }
        /// <summary>
        /// The element name is singular while the property is plural, so the XML repeats
        /// supported_setting_category once per item with no wrapper.
        /// </summary>
        [XmlElement("supported_setting_category")]
        public SETTING_CATEGORY_INFORMATION_TYPE[] supported_setting_categories { get; set; }
    }

    public class PRODUCT_NAME_ENTRY
    {
        public String name { get; set; }
        public String absolute_name { get; set; }
    }

    public class VERSION_INFORMATION_ENTRY
    {
        public VERSION_INFORMATION_TYPE type { get; set; }
        public String version { get; set; }
    }

    public class UNIQUE_INFORMATION_ENTRY
    {
        public String serial_number { get; set; }
        public String mac_address { get; set; }
        public String pnp_id { get; set; }
        public String host_name { get; set; }
        public String location { get; set; }
        public String description { get; set; }
        public String equipment_id { get; set; }
        public String asset_number { get; set; }
    }

    /// <summary>
    /// ether_mode is exposed twice. The enum property is hidden from XML, and the string property
    /// EtherMode carries it, so text and enum are converted by hand instead of by the serializer's
    /// enum mapping.
    /// </summary>
    public class NETWORK_INFORMATION_ENTRY
    {
        /// <summary>
        /// Backing store shared by both properties; until a value is parsed it holds
        /// default(ETHER_MODE_TYPE).
        /// </summary>
        private ETHER_MODE_TYPE _ether_mode;

        [XmlIgnore()]
        public ETHER_MODE_TYPE ether_mode
        {
            get
            {
                return _ether_mode;
            }
            set
            {
                _ether_mode = value;
            }
        }
        /// <summary>
        /// On write, the getter emits the enum member's name, or the number when the value matches
        /// no named member, as Enum.ToString does.
        /// </summary>
        [XmlElement("ether_mode")]
        public String EtherMode
        {
            get
            {
                return ether_mode.ToString();
            }
            set
            {
                // Enum.Parse is case-sensitive here and also accepts a numeric string. Text that
                // names no member throws ArgumentException, and a number too large for the
                // underlying type throws OverflowException. Both are swallowed, so a bad value
                // leaves the previous ether_mode in place; for example, reading an unknown mode
                // keeps the default.
                try
                {
                    ether_mode = (ETHER_MODE_TYPE)Enum.Parse(typeof(ETHER_MODE_TYPE), value);
                }
                catch (ArgumentException)
                {

                }
                catch (OverflowException)
                {

                }
            }
        }
        [XmlIgnore()]
        public bool ether_modeSpecified { get; set; }
        public String host_name { get; set; }
        public IPV4_ENTRY ipv4 { get; set; }
        public IPV6_ENTRY ipv6 { get; set; }
    }

    /// <summary>
    /// Each on/off switch has its own Specified flag, so an IPv4 block can omit any of them. The
    /// address fields are reference types and are omitted when null instead.
    /// </summary>
    public class IPV4_ENTRY
    {
        public ON_OFF_TYPE protocol { get; set; }
        [XmlIgnore()]
        public bool protocolSpecified { get; set; }
        public ON_OFF_TYPE dhcp { get; set; }
        [XmlIgnore()]
        public bool dhcpSpecified { get; set; }
        public ON_OFF_TYPE auto_ip { get; set; }
        [XmlIgnore()]
        public bool auto_ipSpecified { get; set; }
        public IPV4_ADDRESS_TYPE ip_address { get; set; }
        public IPV4_ADDRESS_TYPE subnet_mask { get; set; }
        public IPV4_ADDRESS_TYPE default_gateway { get; set; }
        public String domain_name { get; set; }
        public IPV4_ADDRESS_TYPE primary_dns_server { get; set; }
        public IPV4_ADDRESS_TYPE secondary_dns_server { get; set; }
    }

    /// <summary>
    /// Alone among the address types, this one carries an XML type namespace and designer
    /// attributes. The debugger steps over its members, and property grids show it as an expandable
    /// object.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://devices.example/ws/device-wsdl/setting/device_setting")]
    public class IPV4_ADDRESS_TYPE
    {
        /// <summary>
        /// XmlText makes the address string the element's own text content rather than a nested
        /// Value element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class IPV6_ENTRY
    {
        public ON_OFF_TYPE protocol { get; set; }
        [XmlIgnore()]
        public bool protocolSpecified { get; set; }
        public ON_OFF_TYPE ra { get; set; }
        [XmlIgnore()]
        public bool raSpecified { get; set; }
        public ON_OFF_TYPE dhcp { get; set; }
        [XmlIgnore()]
        public bool dhcpSpecified { get; set; }
        public IPV6_ADDRESS_TYPE manual_ip_address { get; set; }
        public Int32 manual_ip_address_prefix_length { get; set; }
        [XmlIgnore()]
        public bool manual_ip_address_prefix_lengthSpecified { get; set; }
        public IPV6_ADDRESS_TYPE linklocal_ip_address { get; set; }
        /// <summary>
        /// Stateless addresses and their prefix lengths are two separate flattened arrays written
        /// as repeated sibling elements. This class does not tie an address to a length or keep the
        /// two arrays the same size.
        /// </summary>
        [XmlElement("stateless_ip_address")]
        public IPV6_ADDRESS_TYPE[] stateless_ip_address { get; set; }
        [XmlElement("stateless_ip_address_prefix_length")]
        public Int32[] stateless_ip_address_prefix_length { get; set; }
        public IPV6_ADDRESS_TYPE stateful_ip_address { get; set; }
        public Int32 stateful_ip_address_prefix_length { get; set; }
        [XmlIgnore()]
        public bool stateful_ip_address_prefix_lengthSpecified { get; set; }
        public IPV6_ADDRESS_TYPE default_gateway { get; set; }
        public String domain_name { get; set; }
        public IPV6_ADDRESS_TYPE primary_dns_server { get; set; }
        public IPV6_ADDRESS_TYPE secondary_dns_server { get; set; }
    }

    
    /// <summary>
    /// Same text-content shape as the IPv4 address type, but without an XML type namespace of its
    /// own.
    /// </summary>
    public class IPV6_ADDRESS_TYPE
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// duplex, color and the black-and-white speed are always written. The colour speed is written
    /// only when print_speed_colorSpecified is true.
    /// </summary>
    public class DEVICE_CAPABILITIES_ENTRY
    {
        public ON_OFF_TYPE duplex { get; set; }
        public ON_OFF_TYPE color { get; set; }
        public Int32 print_speed_bw { get; set; }

        [XmlIgnore()]
        public bool print_speed_colorSpecified { get; set; }
        public Int32 print_speed_color { get; set; }
    }

    /// <summary>
    /// Here state is a free string, unlike the DEVICE_STATE_TYPE enum used in DeviceResType.
    /// </summary>
    public class DEVICE_CONFIGURATION_ENTRY
    {
        public String state { get; set; }

        /// <summary>
        /// Several log submission settings may appear as repeated log_submission siblings, each
        /// with its own report type, format and upload URL.
        /// </summary>
        [XmlElement("log_submission")]
        public LOG_SUBMISSION_ENTRY[] log_submission { get; set; }
        public COUNTER_SUBMISSION_ENTRY counter_submission { get; set; }
        public NOTIFICATION_SETTING_ENTRY notification { get; set; }
        public COMMUNICATION_SETTING_ENTRY communication_setting { get; set; }
        public SNMP_CONNECTION snmp_connection { get; set; }
        public GROUP_INFORMATION_ENTRY group_information { get; set; }
    }

    public class GROUP_INFORMATION_ENTRY
    {
        public String group_name { get; set; }
        public GROUP_LABEL_TYPE label { get; set; }
        public String description { get; set; }
    }

    public class LOG_SUBMISSION_ENTRY
    {
        /// <summary>
        /// This polling interval is written only when its flag is set. The counter submission
        /// interval has no flag and is always written.
        /// </summary>
        public Int32 polling_interval { get; set; }
        [XmlIgnore()]
        public bool polling_intervalSpecified { get; set; }
        public String report_type { get; set; }
        public REPORT_FORMAT_TYPE format { get; set; }
        public String upload_url { get; set; }
    }

    public class SNMP_CONNECTION
    {
        public String read_community { get; set; }
        public String write_community { get; set; }
    }

    /// <summary>
    /// Describes a reporting schedule in monthly, weekly or daily form. Nothing here requires that
    /// only the form named by interval_type is filled.
    /// </summary>
    public class REPORTING_INTERVAL_ENTRY
    {
        public REPORTING_INTERVAL_TYPE interval_type { get; set; }
        [XmlIgnore()]
        public bool interval_typeSpecified { get; set; }
        public REPORTING_INTERVAL_FOR_MONTH_ENTRY interval_for_month { get; set; }
        public REPORTING_INTERVAL_FOR_WEEK_ENTRY interval_for_week { get; set; }
        public Int32 interval_for_day { get; set; }
        [XmlIgnore()]
        public bool interval_for_daySpecified { get; set; }
    }

    public class REPORTING_INTERVAL_FOR_MONTH_ENTRY
    {
        public Int32 target_date { get; set; }
        [XmlIgnore()]
        public bool target_dateSpecified { get; set; }
        public MONTH_SETTING_ENTRY target_month { get; set; }
        public Int32 target_time { get; set; }
        [XmlIgnore()]
        public bool target_timeSpecified { get; set; }
    }

    /// <summary>
    /// Each month is an on/off switch with its own Specified flag, so a schedule can list only some
    /// months; months whose flag is false are left out of the XML.
    /// </summary>
    public class MONTH_SETTING_ENTRY
    {
        public ON_OFF_TYPE january { get; set; }
        [XmlIgnore()]
        public bool januarySpecified { get; set; }
        public ON_OFF_TYPE february { get; set; }
        [XmlIgnore()]
        public bool februarySpecified { get; set; }
        public ON_OFF_TYPE march { get; set; }
        [XmlIgnore()]
        public bool marchSpecified { get; set; }
        public ON_OFF_TYPE april { get; set; }
        [XmlIgnore()]
        public bool aprilSpecified { get; set; }
        public ON_OFF_TYPE may { get; set; }
        [XmlIgnore()]
        public bool maySpecified { get; set; }
        public ON_OFF_TYPE june { get; set; }
        [XmlIgnore()]
        public bool juneSpecified { get; set; }
        public ON_OFF_TYPE july { get; set; }
        [XmlIgnore()]
        public bool julySpecified { get; set; }
        public ON_OFF_TYPE august { get; set; }
        [XmlIgnore()]
        public bool augustSpecified { get; set; }
        public ON_OFF_TYPE september { get; set; }
        [XmlIgnore()]
        public bool septemberSpecified { get; set; }
        public ON_OFF_TYPE october { get; set; }
        [XmlIgnore()]
        public bool octoberSpecified { get; set; }
        public ON_OFF_TYPE november { get; set; }
        [XmlIgnore()]
        public bool novemberSpecified { get; set; }
        public ON_OFF_TYPE december { get; set; }
        [XmlIgnore()]
        public bool decemberSpecified { get; set; }
    }

    /// <summary>
    /// Day and time for the weekly form, each optional through its Specified flag.
    /// </summary>
    public class REPORTING_INTERVAL_FOR_WEEK_ENTRY
    {
        public WEEK_TYPE REPORTING_date { get; set; }
        [XmlIgnore()]
        public bool REPORTING_dateSpecified { get; set; }
        public Int32 REPORTING_time { get; set; }
        [XmlIgnore()]
        public bool REPORTING_timeSpecified { get; set; }
    }

    public class COUNTER_SUBMISSION_ENTRY
    {
        public Int32 polling_interval { get; set; }
        public String upload_url { get; set; }
        public String upload_url_consumable { get; set; }
        public String reporting_time { get; set; }
    }

    /// <summary>
    /// XmlRoot applies only when this type is serialized on its own, naming the document element
    /// notification with no namespace. As a member of DEVICE_CONFIGURATION_ENTRY, the property name
    /// gives the same element name.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("notification", Namespace = "", IsNullable = false)]
    public class NOTIFICATION_SETTING_ENTRY
    {
        public EVENT_ERROR_ITEM_ENTRY selected_errors { get; set; }

        /// <summary>
        /// Wrapped list: an alert_trigger_list element contains one alert_trigger per entry, and
        /// null entries are omitted.
        /// </summary>
        [XmlArrayItem("alert_trigger", IsNullable = false)]
        public ALERT_TRIGGER_ENTRY[] alert_trigger_list { get; set; }
        /// <summary>
        /// Reuses the alert toner level type, so the same rule holds: black is always written, and
        /// the three colours only when flagged.
        /// </summary>
        public Alert.TONER_LEVEL_ENTRY notify_toner_level { get; set; }
        public Int32 polling_interval { get; set; }
    }

    public class ALERT_TRIGGER_ENTRY
    {
        public string status_id { get; set; }

        /// <summary>
        /// Each trigger has one status id and any number of status_sub_code siblings, with no
        /// wrapper.
        /// </summary>
        [XmlElement("status_sub_code")]
        public string[] status_sub_code { get; set; }
    }

    public class EVENT_ERROR_ITEM_ENTRY
    {
        public ON_OFF_TYPE change_mk { get; set; }
        public ON_OFF_TYPE change_toner { get; set; }
        public ON_OFF_TYPE unknown_toner { get; set; }
    }

    /// <summary>
    /// The integer port, timeout and retry fields and snmp_protocol_mode are always written. The
    /// SNMP authentication and privacy switches and types, the web-service SSL switch and the
    /// web-service authentication mode are written only when their Specified flags are set.
    /// </summary>
    public class COMMUNICATION_SETTING_ENTRY
    {
        public Int32 print_port { get; set; }
        public String command_center_password { get; set; }
        public Int32 snmp_timeout { get; set; }
        public Int32 snmp_retries { get; set; }
        public SNMP_PROTOCOL_MODE_TYPE snmp_protocol_mode  { get; set; }
        public String snmp_read_community { get; set; }

        public String snmp_write_community { get; set; }
        public String snmp_username { get; set; }
        public String snmp_password { get; set; }
        public ON_OFF_TYPE snmp_authentication { get; set; }
        [XmlIgnore()]
        public bool snmp_authenticationSpecified { get; set; }
        public SNMP_AUTHENTICATION_TYPE snmp_authentication_type { get; set; }
        [XmlIgnore()]
        public bool snmp_authentication_typeSpecified { get; set; }
        public ON_OFF_TYPE snmp_privacy { get; set; }
        [XmlIgnore()]
        public bool snmp_privacySpecified { get; set; }
        public SNMP_PRIVACY_TYPE snmp_privacy_type { get; set; }
        [XmlIgnore()]
        public bool snmp_privacy_typeSpecified { get; set; }
        public ON_OFF_TYPE ws_use_ssl { get; set; }
        [XmlIgnore()]
        public bool ws_use_sslSpecified { get; set; }
        public WS_AUTHENTICATION_TYPE ws_authentication_mode { get; set; }
        [XmlIgnore()]
        public bool ws_authentication_modeSpecified { get; set; }
        public String ws_user_name { get; set; }
        public String ws_password { get; set; }
    }

    /// <summary>
    /// Serializes as one element whose code attribute holds the result code and whose text content
    /// is Value.
    /// </summary>
    public class DeviceRegistrationResult
    {
        [XmlAttribute()]
        public ResultCodeType code { get; set; }

        [XmlText()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Reply for one device: its id, its state as an enum, and the registration result.
    /// </summary>
    public class DeviceResType
    {
        public String device_id { get; set; }
        public DEVICE_STATE_TYPE state { get; set; }
        public DeviceRegistrationResult result { get; set; }
    }
}
