namespace VELRITIX.Utility.DomainModel.DeviceSettings.Constants
{
    /// <summary>
    /// The hundreds digit gives the UI category: 1xx default, 2xx network, 3xx system.
    /// </summary>
    public enum DeviceSettingsUISection
    {
        DEFAULT_SCAN_BASIC = 101, //"[DefaultSettings] Scan basic settings",
        DEFAULT_OUTPUT = 102, //"[DefaultSettings] Output method",
        DEFAULT_PRINT = 103, //"[DefaultSettings] Print",
        DEFAULT_COPY_FEED = 104, //"[DefaultSettings] Copy: Feed",
        DEFAULT_COPY_DENSITY = 105, //"[DefaultSettings] Copy: Density/Other functions",
        DEFAULT_MEDIA_INPUT = 106, //"[DefaultSettings] Media input",
        DEFAULT_MEDIA_TYPE = 107, //"[DefaultSettings] Media type",
        DEFAULT_FAX_ADVANCED_REPORT = 108, //"[DefaultSettings] How to use the fax functions: Advanced Function / Report",

        NETWORK_SMTP = 201, //"[NetworkSettings] Network: SMTP",
        NETWORK_EMAIL = 202, //"[NetworkSettings] Network: Email",
        NETWORK_ENHANCED_WSD = 203, //"[NetworkSettings] Enhanced WSD",
        NETWORK_IPV4 = 204, //"[NetworkSettings] IPv4",
        /// <summary>
        /// IPv6 is 206 and SNMP trap is 205; the values are not in listed order, so sort by value,
        /// not by position.
        /// </summary>
        NETWORK_IPV6 = 206, //"[NetworkSettings] IPv6",
        NETWORK_SNMP_TRAP = 205, //"[NetworkSettings] SNMP Trap",

        SYSTEM_COMMON = 301, //"[SystemSettings] Common",
        SYSTEM_SEND_SETTINGS = 302, //For Send settings
        SYSTEM_DATE_TIME = 303, //For Date and Time
        SYSTEM_TIMER = 304,
        SYSTEM_SLEEP_LEVEL = 305, //"[SystemSettings] Sleep level",
        SYSTEM_WEEKLY_TIMER_SETTINGS = 306, //"[SystemSettings] Weekly timer settings",
        SYSTEM_SECURITY = 307, //"[SystemSettings] Security",
        SYSTEM_POWER_OFF = 308, //"[SystemSettings] Power off",
        SYSTEM_EMAIL_REPORT = 309, //"[SystemSettings] Email/Report",
        /// <summary>
        /// Listed among system sections, but this one is the advanced function section.
        /// </summary>
        ADVANCED_ADVANCED = 310, //"[AdvancedSettings] Advanced function",
        SYSTEM_USER_ACCOUNT_LOCKOUT_SETTINGS = 311, //"[SystemSettings] User Account Lockout Settings",
        SYSTEM_SEND_AND_FORWARD = 312, //"[SystemSettings] Send and forward",
        SYSTEM_CUSTOMIZE_OPERATION_PANEL = 313, //"[SystemSettings] Customize operation panel",
        SYSTEM_REPORT = 314, //"[SystemSettings] Report",
        SYSTEM_EDIT_RESTRICTION = 315, //"[SystemSettings] Edit restriction",
        SYSTEM_MANAGEMENT_REPORT = 316, //"[SystemSettings] Device management report",
        SYSTEM_MAINTENANCE_REPORT = 317, //"[SystemSettings] Maintenance report",
        SYSTEM_FAX_SERVER_SETTINGS = 318, //"[SystemSettings] Fax server settings",
        SYSTEM_REMOTE_OPERATION_SETTINGS = 319, //"[SystemSettings] Remote operation settings",
        SYSTEM_DATA_SANITIZATION = 320, //"[SystemSettings] Data sanitization",
        SYSTEM_MOTION_SENSOR = 321, //"[SystemSettings] Motion sensor",
        SYSTEM_SOUND_SETTINGS = 322, //"[SystemSettings] Sound settings",
        SYSTEM_RESULT_REPORT_SETTINGS = 323, //"[SystemSettings] Result report settings",
        SYSTEM_JOB_DISPLAY_SETTINGS = 324, //"[SystemSettings] Job display settings",
        SYSTEM_PASSWORD_POLICY = 325, //"[SystemSettings] Password Policy"
        ADVANCED_GENERAL = 401,
        FaxGeneralSettings = 326,
        Initialization = 327,
        General = 328,
        SystemInformationAdministrator = 329
    }
}
