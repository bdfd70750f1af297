/*
 * Describes the XML bodies the tool sends and receives, as plain classes shaped for XmlSerializer.
 * The serializer maps each public read/write member to an element named after it, unless an
 * XmlElement, XmlAttribute, XmlText or XmlArray attribute renames or reshapes it. Device counter
 * reports nest from ALL_COUNTER_ENTRY through ACCOUNTING_COUNTER_ENTRY into writing, reading,
 * paper-size and colour-coverage groups, and XMPP_REQUEST_ENTRY gathers the optional payloads one
 * request may carry. Requests derive from GenericRequestType, and replies derive from the abstract
 * GenericResponseType, whose XmlInclude list names the types allowed under the "response" root.
 * FirmwarePackageInfo holds the only logic: it turns a stored seconds count into local display
 * text and joins its target names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// Holds one device-lifetime count. As a uint with no Specified partner it is always written,
    /// and it reads as 0 when the counter element is absent.
    /// </summary>
    public class DEVICE_LIFE_COUNTER_ENTRY {
        public uint counter {
            get;
            set;
        }
    }

    /// <summary>
    /// Breaks colour-coverage counts down by paper size, with one high/middle/low triple for each
    /// of fourteen sizes. No property renames its element, so each size element carries the
    /// property name. A size missing from the XML stays null rather than becoming an empty triple.
    /// </summary>
    public class ACCOUNTING_COLOR_COVERAGE_PAPER_SIZE_COUNTER_ENTRY {
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_a3_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_b4_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_a4_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_b5_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_a5_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_ledger_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_folio_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_legal_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_letter_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_statement_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_other1_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_other2_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_banner1_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY accounting_print_banner2_counter {
            get;
            set;
        }
    }

    /// <summary>
    /// Splits one coverage count into high, middle and low bands. XmlSerializer writes high only
    /// when highSpecified is true, and sets highSpecified on reading whenever a high element was
    /// present; middle works the same way. low has no such flag, so it is always written and reads
    /// as 0 when absent.
    /// </summary>
    public class ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY {
        public uint high {
            get;
            set;
        }

        /// <summary>
        /// Because this flag is XmlIgnore'd it never appears in the XML. A caller building a body
        /// must set it to true after assigning high, or the high value is left out of the output
        /// even when it is non-zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool highSpecified {
            get;
            set;
        }

        public uint middle {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool middleSpecified {
            get;
            set;
        }

        public uint low {
            get;
            set;
        }
    }

    /// <summary>
    /// Groups the full-colour copy and colour printer coverage counts with the per-paper-size
    /// breakdown. Each of the three children is optional and stays null when its element is
    /// missing.
    /// </summary>
    public class ACCOUNTING_COLOR_COVERAGE_COUNTER_ENTRY {
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY full_color_copy {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY color_printer {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_PAPER_SIZE_COUNTER_ENTRY size_counter {
            get;
            set;
        }
    }

    /// <summary>
    /// Counts pages by colour mode. color and single_color are written only when their Specified
    /// flags are true, whereas black_and_white is always written. Example: setting color to 12
    /// without setting colorSpecified produces no color element, while black_and_white appears even
    /// when it is 0.
    /// </summary>
    public class ACCOUNTING_COLOR_MODE_COUNTER_ENTRY {
        public uint color {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool colorSpecified {
            get;
            set;
        }

        public uint single_color {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool single_colorSpecified {
            get;
            set;
        }

        public uint black_and_white {
            get;
            set;
        }
    }

    /// <summary>
    /// Uses the same fourteen paper-size element names as the coverage breakdown, but each one
    /// holds a colour-mode triple instead of high/middle/low bands. The identical names are told
    /// apart only by the parent element that encloses them.
    /// </summary>
    public class ACCOUNTING_PRINT_PAPER_SIZE_COUNTER_ENTRY {
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a3_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_b4_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a4_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_b5_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a5_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_ledger_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_folio_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_legal_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_letter_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_statement_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_other1_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_other2_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_banner1_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_banner2_counter {
            get;
            set;
        }
    }

    /// <summary>
    /// Counts scans under fax, copy and other. Every counter here is optional, so an object whose
    /// three flags are all false serializes as an empty element.
    /// </summary>
    public class ACCOUNTING_READING_COUNTER_ENTRY {
        public uint accounting_scan_fax_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_scan_fax_counterSpecified {
            get;
            set;
        }

        public uint accounting_scan_copy_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_scan_copy_counterSpecified {
            get;
            set;
        }

        public uint accounting_scan_other_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_scan_other_counterSpecified {
            get;
            set;
        }
    }

    /// <summary>
    /// Counts printed output along several separate axes: colour and job kind, one- or two-sided,
    /// and pages combined per sheet (none, 2-in-1, 4-in-1). Each uint has its own Specified flag,
    /// so a report may include any subset; the absent counters read as 0 with their flag false.
    /// </summary>
    public class ACCOUNTING_WRITING_COUNTER_ENTRY {
        public uint accounting_print_fullcolor_copy_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_fullcolor_copy_counterSpecified {
            get;
            set;
        }

        public uint accounting_print_single_color_copy_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_single_color_copy_counterSpecified {
            get;
            set;
        }

        public uint accounting_print_color_printer_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_color_printer_counterSpecified {
            get;
            set;
        }

        public uint accounting_print_black_and_white_copy_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_black_and_white_copy_counterSpecified {
            get;
            set;
        }

        public uint accounting_print_black_and_white_printer_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_black_and_white_printer_counterSpecified {
            get;
            set;
        }

        public uint accounting_print_black_and_white_fax_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_black_and_white_fax_counterSpecified {
            get;
            set;
        }

        public uint accounting_print_duplex_1sided_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_duplex_1sided_counterSpecified {
            get;
            set;
        }

        public uint accounting_print_duplex_2sided_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_duplex_2sided_counterSpecified {
            get;
            set;
        }

        public uint accounting_print_combine_none_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_combine_none_counterSpecified {
            get;
            set;
        }

        public uint accounting_print_combine_2in1_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_combine_2in1_counterSpecified {
            get;
            set;
        }

        public uint accounting_print_combine_4in1_counter {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_print_combine_4in1_counterSpecified {
            get;
            set;
        }
    }

    /// <summary>
    /// Wraps the single total print count in its own element; the count has no Specified flag and
    /// is always written.
    /// </summary>
    public class ACCOUNTING_PRINT_TOTAL_COUNTER_ENTRY {
        public uint counter {
            get;
            set;
        }
    }

    /// <summary>
    /// Collects the accounting counter groups of one report. Any group whose element is missing
    /// stays null, so code walking this tree has to check each child before using it.
    /// </summary>
    public class ACCOUNTING_COUNTER_ENTRY {
        public ACCOUNTING_PRINT_TOTAL_COUNTER_ENTRY accounting_print_total_counter {
            get;
            set;
        }

        public ACCOUNTING_WRITING_COUNTER_ENTRY accounting_writing_counter {
            get;
            set;
        }

        public ACCOUNTING_READING_COUNTER_ENTRY accounting_reading_counter {
            get;
            set;
        }

        public ACCOUNTING_PRINT_PAPER_SIZE_COUNTER_ENTRY accounting_paper_size_counter {
            get;
            set;
        }

        public ACCOUNTING_COLOR_COVERAGE_COUNTER_ENTRY accounting_color_coverage_counter {
            get;
            set;
        }
    }

    /// <summary>
    /// Top-level counter report for one device, made of device_id, a time value, the accounting
    /// tree and the lifetime counter. time is a long written as a plain number; nothing here
    /// converts it to a date.
    /// </summary>
    public class ALL_COUNTER_ENTRY {
        public string device_id {
            get;
            set;
        }

        public long time {
            get;
            set;
        }

        public ACCOUNTING_COUNTER_ENTRY accounting_counter {
            get;
            set;
        }

        public DEVICE_LIFE_COUNTER_ENTRY device_life_counter {
            get;
            set;
        }
    }

    /// <summary>
    /// One digital note message. Title and body are strings, and each is left out of the XML when
    /// it is null.
    /// </summary>
    public class DIGITAL_NOTE_MESSAGE_ENTRY {
        public string title {
            get;
            set;
        }

        public string body {
            get;
            set;
        }
    }

    public class DIGITAL_NOTE_ENTRY {
        public string device_id {
            get;
            set;
        }

        public ON_OFF_TYPE @lock {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockSpecified {
            get;
            set;
        }

        public DIGITAL_NOTE_MESSAGE_ENTRY message1 {
            get;
            set;
        }

        public DIGITAL_NOTE_MESSAGE_ENTRY message2 {
            get;
            set;
        }
    }

    /// <summary>
    /// Pairs a device_id with its properties and configuration blocks. It is reused by
    /// PostDevicesRequest, PostDeviceStateRequest, PostDevicesConfigurationsList and
    /// XMPP_REQUEST_ENTRY.
    /// </summary>
    public class DEVICE_ENTRY {
        public string device_id {
            get;
            set;
        }

        public DEVICE_PROPERTIES_ENTRY device_properties {
            get;
            set;
        }

        public DEVICE_CONFIGURATION_ENTRY device_configuration {
            get;
            set;
        }
    }

    /// <summary>
    /// The agent counterpart of DEVICE_ENTRY. It is used by PostAgentRequest,
    /// PostAgentConfigurationsList, AgentConfigUpdate and XMPP_REQUEST_ENTRY.
    /// </summary>
    public class AGENT_ENTRY {
        public string agent_id {
            get;
            set;
        }

        public AGENT_PROPERTIES_ENTRY agent_properties {
            get;
            set;
        }

        public AGENT_CONFIGURATION_ENTRY agent_configuration {
            get;
            set;
        }
    }

    /// <summary>
    /// Request body that carries one notification event, typed from the Alert sub-namespace, under
    /// a notification_event element.
    /// </summary>
    public class PostDevicesAlertsRequest : GenericRequestType {
        public TELBELIA.DRTool.Api.DataContracts.Alert.NOTIFICATION_EVENT_ENTRY notification_event {
            get;
            set;
        }
    }

    /// <summary>
    /// Describes a firmware package for a device. Both arrays use XmlElement, so there is no
    /// wrapping list element: each entry appears as a repeated download_information or
    /// agent_download_information sibling directly under this element.
    /// </summary>
    public class FIRMWARE_UPGRADE_ENTRY {
        public string device_id {
            get;
            set;
        }

        public string package_version {
            get;
            set;
        }

        public int total_size {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("download_information")]
        public FIRMWARE_DOWNLOAD_INFORMATION[] download_information {
            get;
            set;
        }

        /// <summary>
        /// Here the C# name differs from the element name, and only the XmlElement attribute sets
        /// the wire name. Renaming the property therefore leaves the XML unchanged, while changing
        /// the attribute string changes it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("agent_download_information")]
        public FIRMWARE_DOWNLOAD_INFORMATION[] AgentDownloadInformation {
            get;
            set;
        }
    }

    /// <summary>
    /// One downloadable file of a firmware package: display name, file name, checksum, download URL
    /// and size. size is an int with no Specified flag, so it is always written.
    /// </summary>
    public class FIRMWARE_DATA_INFORMATION {
        public string name {
            get;
            set;
        }

        public string filename {
            get;
            set;
        }

        public string checksum {
            get;
            set;
        }

        public string download_url {
            get;
            set;
        }

        public int size {
            get;
            set;
        }
    }

    /// <summary>
    /// A typed, versioned group of downloadable files. Its data_information entries repeat inline
    /// as sibling elements inside this element.
    /// </summary>
    public class FIRMWARE_DOWNLOAD_INFORMATION {
        public string type {
            get;
            set;
        }

        public string version {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("data_information")]
        public FIRMWARE_DATA_INFORMATION[] data_information {
            get;
            set;
        }
    }

    /// <summary>
    /// Wraps a single update string. UPDATE_LIST holds an array instead, so this type writes at
    /// most one update element.
    /// </summary>
    public class UpdateList {
        [System.Xml.Serialization.XmlElementAttribute("update")]
        public string Update {
            get;
            set;
        }
    }

    /// <summary>
    /// Pairs an update_list element with an agent element. It is carried inside XMPP_REQUEST_ENTRY
    /// as agent_config_update.
    /// </summary>
    public class AgentConfigUpdate {
        [System.Xml.Serialization.XmlElementAttribute("update_list")]
        public UpdateList UpdateList { get; set; }

        public AGENT_ENTRY agent { get; set; }
    }

    /// <summary>
    /// Each property is renamed to a lower-case element. new-password needs the attribute in any
    /// case, because a hyphen cannot appear in a C# identifier.
    /// </summary>
    public class TOKEN_GRANT_TYPE {
        [System.Xml.Serialization.XmlElementAttribute("password")]
        public string Password {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("code")]
        public string Code {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("refresh")]
        public string Refresh {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("new-password")]
        public string NewPassword {
            get;
            set;
        }
    }

    /// <summary>
    /// Proxy settings with separate host and port pairs for plain and SSL traffic. Both ports are
    /// ints without Specified flags, so they are always written, and a missing port element reads
    /// as 0.
    /// </summary>
    public class HTTP_PROXY_ENTRY {
        [System.Xml.Serialization.XmlElementAttribute("proxy_server")]
        public string proxy_server {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("port_number")]
        public int port_number {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("user_name")]
        public string user_name {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("password")]
        public string password {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("proxy_server_ssl")]
        public string proxy_server_ssl {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("port_number_ssl")]
        public int port_number_ssl {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("excluded_domain")]
        public string excluded_domain {
            get;
            set;
        }
    }

    /// <summary>
    /// Settings shared by MIGRATE_DEVICE_REQUEST_ENTRY and MIGRATE_AGENT_REQUEST_ENTRY: server URL,
    /// grant type with username, password or code, an optional proxy, a link root URL and a group.
    /// Every property is renamed to its lower-case wire element.
    /// </summary>
    public class MIGRATION_SETTING_ENTRY {
        [System.Xml.Serialization.XmlElementAttribute("server_url")]
        public string ServerUrl { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("grant_type")]
        public GrantType GrantType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("username")]
        public string UserName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("password")]
        public string Password { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("code")]
        public string Code { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("proxy")]
        public HTTP_PROXY_ENTRY Proxy { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("link_root_url")]
        public string LinkRootUrl { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("group")]
        public string Group { get; set; }
    }

    /// <summary>
    /// Covers several devices at once. DeviceId is an array written as repeated device_id siblings,
    /// and all of them share the one migration_setting element.
    /// </summary>
    public class MIGRATE_DEVICE_REQUEST_ENTRY : GenericRequestType {
        [System.Xml.Serialization.XmlElementAttribute("device_id")]
        public string[] DeviceId {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("migration_setting")]
        public MIGRATION_SETTING_ENTRY MigrationSetting {
            get;
            set;
        }
    }

    /// <summary>
    /// XmlRoot makes an object of any type derived from this one serialize under a root element
    /// named response, with no namespace. XmlSerializer accepts only the derived types it knows
    /// about. Each XmlInclude entry lets that type appear here, marked with an xsi:type attribute,
    /// so a new response type has to be added to this list before it can be serialized through the
    /// base type.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("response", Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetAgentResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostDevicesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XMPP_RESPONSE_REFRESH_EXECUTING_ENTRY))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetDevicesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FirmwarePackageResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XMPP_RESPONSE_ENTRY))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostAgentsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XMPP_RESPONSE_REFRESH_COMPLETED_ENTRY))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostDeviceCountersResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetDeviceLogsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetSnapshotResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPanelScreenResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostDigitalNoteResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetDigitalNoteResponse))]
    public abstract class GenericResponseType {
    }

    /// <summary>
    /// Migration reply holding a single device_id and a task_id. The matching device request, by
    /// contrast, takes an array of device ids.
    /// </summary>
    public class MIGRATE_DEVICE_RESPONSE_ENTRY : GenericResponseType {
        [System.Xml.Serialization.XmlElementAttribute("device_id")]
        public string DeviceId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("task_id")]
        public string TaskId { get; set; }
    }

    /// <summary>
    /// Single-agent counterpart of the device migration request. It does not derive from
    /// GenericRequestType and is carried inside XMPP_REQUEST_ENTRY as migrate_agent_request.
    /// </summary>
    public class MIGRATE_AGENT_REQUEST_ENTRY {
        [System.Xml.Serialization.XmlElementAttribute("agent_id")]
        public string AgentId {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("migration_setting")]
        public MIGRATION_SETTING_ENTRY MigrationSetting {
            get;
            set;
        }
    }

    /// <summary>
    /// Envelope for XMPP requests. rexid is written as an XML attribute on this element rather than
    /// as a child. Every payload property is a reference type, and XmlSerializer writes only the
    /// non-null ones. For example, setting only DeviceId and MaintenanceRequest yields an element
    /// with just device_id and maintenance_mode_request inside it.
    /// </summary>
    public class XMPP_REQUEST_ENTRY : GenericRequestType {
        [System.Xml.Serialization.XmlElementAttribute("migrate_agent_request")]
        public MIGRATE_AGENT_REQUEST_ENTRY Migration { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("agent_config_update")]
        public AgentConfigUpdate AgentConfigUpdate { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rexid {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("device_id")]
        public string DeviceId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("request_url")]
        public string RequestUrl {
            get;
            set;
        }

        public DEVICE_ENTRY device { get; set; }

        public AGENT_ENTRY agent { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("firmware_package")]
        public FIRMWARE_UPGRADE_ENTRY UpgradeFirmware { get; set; }

        /// <summary>
        /// DiscoverySetting and Reports are arrays with XmlElement, so their entries appear as
        /// repeated discovery_setting or report siblings directly inside the request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("discovery_setting")]
        public DISCOVERY_SETTING_ENTRY[] DiscoverySetting { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("panel_screen")]
        public PANEL_SCREEN_ENTRY PanelScreen { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("digital_note")]
        public DIGITAL_NOTE_ENTRY DigitalNote { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("report")]
        public REPORT_ENTRY[] Reports { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("restart")]
        public TELBELIA.DRTool.Api.DataContracts.RestartDevice.RestartEntry RestartEntry { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("maintenance_mode_request")]
        public MAINTENANCE_REQUEST MaintenanceRequest { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("param")]
        public Param Param { get; set; }

        /// <summary>
        /// The C# name and the element name differ here. Only the XmlElement attribute ties this
        /// property to all_alerts, so renaming the property does not change the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("all_alerts")]
        public ALL_ALERTS_ENTRY Alets { get; set; }

        /// <summary>
        /// XmlElement and XmlElementAttribute name the same attribute class, so the shorter
        /// spelling used from here on behaves the same as the longer one above.
        /// </summary>
        [System.Xml.Serialization.XmlElement("device_setting_request")]
        public DEVICE_SETTING_REQUEST DeviceSettingRequest { get; set; }

        [System.Xml.Serialization.XmlElement("send_file_request")]
        public SEND_FILE_REQUEST SendFileRequest { get; set; }

        [System.Xml.Serialization.XmlElement("print_data")]
        public PRINT_DATA_REQUEST PrintDataRequest { get; set; }

        [System.Xml.Serialization.XmlElement("hypas_application_request")]
        public HYPAS_APPLICATION_REQUEST_ENTRY HypasApplicationRequest { get; set; }
    }

    public class ALL_ALERTS_ENTRY {
        [System.Xml.Serialization.XmlElementAttribute("device_id")]
        public string DeviceId {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("upload_url")]
        public string UploadUrl {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("auto_refresh")]
        public ON_OFF_TYPE AutoRefresh {
            get;
            set;
        }
    }

    /// <summary>
    /// Maintenance request in which device_id and get_category keep their property names as element
    /// names. The two URL properties are renamed to request_url and response_url.
    /// </summary>
    public class MAINTENANCE_REQUEST {
        public string device_id {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("request_url")]
        public string RequestUrl {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("response_url")]
        public string ResponseUrl {
            get;
            set;
        }

        public string get_category {
            get;
            set;
        }
    }

    /// <summary>
    /// Device setting request. category is an array written as repeated category siblings. restart
    /// is a string rather than a bool, so its element carries whatever text the caller sets.
    /// </summary>
    public class DEVICE_SETTING_REQUEST {
        public string device_id {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("download_url")]
        public string downloadUrl {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("response_url")]
        public string responseUrl { get; set; }

        [System.Xml.Serialization.XmlElement("category")]
        public string[] category { get; set; }

        [System.Xml.Serialization.XmlElement("restart")]
        public string restart { get; set; }

        [System.Xml.Serialization.XmlElement("encryption_pwd")]
        public string encryptionPwd { get; set; }
    }

    /// <summary>
    /// File-send request holding a download URL plus a transmission method and detail, all as
    /// free-text strings that are left out when null.
    /// </summary>
    public class SEND_FILE_REQUEST {
        public string device_id {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("download_url")]
        public string downloadUrl {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("transmission_method")]
        public string transmissionMethod {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("transmission_detail")]
        public string transmissionDetail {
            get;
            set;
        }
    }

    /// <summary>
    /// Print-data request holding an upload URL and two confirmation-message strings. Each field is
    /// left out of the XML when it is null.
    /// </summary>
    public class PRINT_DATA_REQUEST {
        public string device_id {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("upload_url")]
        public string uploadUrl {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("confirmation_msg_capture")]
        public string confirmationMsgCapture {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("confirmation_msg_send")]
        public string confirmationMsgSend {
            get;
            set;
        }
    }

    public class PostDeviceCountersRequest : GenericRequestType {
        public ALL_COUNTER_ENTRY all_counter { get; set; }
    }

    public class PostDigitalNoteRequest : GenericRequestType {
        public DIGITAL_NOTE_ENTRY digital_note { get; set; }
    }

    /// <summary>
    /// PostDeviceStateRequest and PostDevicesRequest have the same shape. Both write each
    /// DEVICE_ENTRY as a repeated device sibling, with no wrapper element.
    /// </summary>
    public class PostDeviceStateRequest : GenericRequestType {
        [System.Xml.Serialization.XmlElementAttribute("device")]
        public DEVICE_ENTRY[] device { get; set; }
    }

    public class PostDevicesRequest : GenericRequestType {
        [System.Xml.Serialization.XmlElement("device")]
        public DEVICE_ENTRY[] device { get; set; }
    }

    /// <summary>
    /// Nests the agent configuration list under an agent_config_update element, which holds an
    /// update_list followed by repeated agent elements.
    /// </summary>
    public class PostAgentConfigurationsRequest : GenericRequestType {

        [System.Xml.Serialization.XmlElementAttribute("agent_config_update")]
        public PostAgentConfigurationsList PostAgentConfigurationsList { get; set; }
    }

    public class PostDevicesConfigurationsRequest : GenericRequestType {

        [System.Xml.Serialization.XmlElementAttribute("device_config_update")]
        public PostDevicesConfigurationsList PostDevicesConfigurationsList {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds an update_list element followed by repeated device elements. It derives from
    /// GenericRequestType even though it is carried nested inside PostDevicesConfigurationsRequest.
    /// </summary>
    public class PostDevicesConfigurationsList : GenericRequestType {
        [System.Xml.Serialization.XmlElementAttribute("update_list")]
        public UPDATE_LIST UpdateList {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("device")]
        public DEVICE_ENTRY[] device { get; set; }
    }

    /// <summary>
    /// Update is a public field, not a property. XmlSerializer serializes public fields as well, so
    /// each string becomes its own update element. Example: an array of "a" and "b" gives two
    /// update siblings, in that order.
    /// </summary>
    public class UPDATE_LIST : GenericRequestType {
        [System.Xml.Serialization.XmlElementAttribute("update")]
        public string[] Update;
    }

    public class PostAgentRequest : GenericRequestType {
        [System.Xml.Serialization.XmlElementAttribute("agent")]
        public AGENT_ENTRY[] agent { get; set; }
    }

    /// <summary>
    /// Agent version of PostDevicesConfigurationsList: an update_list followed by repeated agent
    /// elements.
    /// </summary>
    public class PostAgentConfigurationsList : GenericRequestType {
        [System.Xml.Serialization.XmlElementAttribute("update_list")]
        public UPDATE_LIST UpdateList {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("agent")]
        public AGENT_ENTRY[] agent { get; set; }
    }

    /// <summary>
    /// One firmware package in a listing. Besides plain fields it presents the upload time as local
    /// text and the target names as one joined string.
    /// </summary>
    public class FirmwarePackageInfo {
        [System.Xml.Serialization.XmlElementAttribute("package_id")]
        public int PackageId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("package_type")]
        public PACKAGE_TYPE PackageType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("package_version")]
        public string PackageVersion { get; set; }

        /// <summary>
        /// Raw upload_time text as received or set. Being a private field, it is never serialized
        /// itself, so all XML reading and writing of this value goes through UploadTime.
        /// </summary>
        string _uploadTime;

        [System.Xml.Serialization.XmlElementAttribute("upload_time")]
        public string UploadTime {
            get 
            {
                // The stored value is a whole number of seconds counted from 1970-01-01; a null or
                // empty one (never set, or sent empty) is given back as it is. Int64.Parse throws if
                // the value is not numeric.
                if (String.IsNullOrEmpty(_uploadTime))
                    return _uploadTime;
                // This DateTime has Kind Unspecified, and ToLocalTime treats an Unspecified value
                // as UTC. The epoch base is therefore taken as UTC before it is shifted to the
                // machine's time zone.
                var start = new DateTime(1970, 1, 1);
                // Example: "3600" parses to 3600, AddSeconds moves the base forward one hour, and
                // ToLocalTime then applies the local offset. Text with a decimal point or letters
                // makes Parse throw FormatException, and a count outside the DateTime range makes
                // AddSeconds throw ArgumentOutOfRangeException.
                var length = Int64.Parse(_uploadTime);
                var time = start.AddSeconds(length);

                // The text uses the current culture's default date and time pattern, so the same
                // stored value reads differently on machines with other cultures or time zones.
                // XmlSerializer also calls this getter when writing, so serialized output carries
                // this formatted text rather than the seconds count.
                return time.ToLocalTime().ToString();
            }
            set
            {
                // The setter stores the text unchanged and does no parsing, so a non-numeric value
                // only fails later, when the getter runs.
                _uploadTime = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("description")]
        public string Description { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("url")]
        public string Url { get; set; }

        /// <summary>
        /// A List with XmlElement, so each target appears as its own absolute_target_name sibling,
        /// with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("absolute_target_name")]
        public List<string> AbsoluteTargetList { get; set; }

        /// <summary>
        /// Read-only, so XmlSerializer skips it; it only presents the list as one string. Example:
        /// a list of "a" and "b" gives "a,b", a single entry gives that entry with no comma, and a
        /// null or empty list gives an empty string rather than null.
        /// </summary>
        public string AbsoluteTargetName
        {
            get
            {
                if (this.AbsoluteTargetList == null || this.AbsoluteTargetList.Count == 0)
                {
                    return String.Empty;
                }

                return String.Join(",", this.AbsoluteTargetList);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("release_type")]
        public string ReleaseType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("package_publisher")]
        public string PackagePublisher { get; set; }
    }

    /// <summary>
    /// A result element whose code is an XML attribute and whose Text is the element's own text
    /// content, which sits between its tags.
    /// </summary>
    public class TaskResult {
        [System.Xml.Serialization.XmlAttributeAttribute("code")]
        public string Code {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text {
            get;
            set;
        }
    }

    /// <summary>
    /// Reply holding the task_id and a TaskResult whose code is read from an attribute of the
    /// result element.
    /// </summary>
    public class TaskResponse : GenericResponseType {

        [System.Xml.Serialization.XmlElementAttribute("task_id")]
        public string TaskId {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("result")]
        public TaskResult Result {
            get;
            set;
        }
    }

    /// <summary>
    /// PageResult is a plain element named page-result. PackageInfos uses XmlArray and
    /// XmlArrayItem, so the packages sit inside a package-list wrapper element, each one as a
    /// package_info child.
    /// </summary>
    public class FirmwarePackageResponse : GenericResponseType {

        [System.Xml.Serialization.XmlElementAttribute("page-result")]
        public PageResult PageResult { get; set; }

        [System.Xml.Serialization.XmlArrayAttribute("package-list")]
        [System.Xml.Serialization.XmlArrayItemAttribute("package_info")]
        public List<FirmwarePackageInfo> PackageInfos { get; set; }
    }

    /// <summary>
    /// Paging details for a listing. The hyphenated element names need the attributes because C#
    /// identifiers cannot contain hyphens. The three counts are ints, so a missing element reads as
    /// 0.
    /// </summary>
    public class PageResult {
        [System.Xml.Serialization.XmlElementAttribute("code")]
        public string Code { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("page-no")]
        public int PageNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("page-size")]
        public int PageSize { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("total-records")]
        public int TotalRecords { get; set; }
    }

    /// <summary>
    /// Request body wrapping a single task element.
    /// </summary>
    public class TaskRequest : GenericRequestType {
        [System.Xml.Serialization.XmlElementAttribute("task")]
        public Task Task {
            get;
            set;
        }
    }
}
