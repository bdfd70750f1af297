/*
 * XML shapes for device functionality data: option kits, application entries with license and
 * trial state, option serial numbers and remote maintenance features, plus an application request
 * and an application list response. Arrays marked [XmlElement] serialize as repeated sibling
 * elements without a wrapper. The list response instead uses XmlArray and XmlArrayItem, so its
 * entries sit inside one hypas_application_list_response element. Untagged properties use their
 * own names as element names, so renaming them changes the wire format.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class FUNCTIONALITY_INFORMATION_ENTRY
    {
        [XmlElement("option_kit_information")] public OPTION_KIT_INFORMATION_ENTRY[] option_kit_information { get; set; }
        [XmlElement("hypas_application_information")] public HYPAS_APPLICATION_INFORMATION_ENTRY[] hypas_application_information { get; set; }
        [XmlElement("hypas_embedded_api_version")] public string HypasEmbeddedApiVersion { get; set; }
        /// <summary>
        /// Plain int, so an absent element deserializes as 0.
        /// </summary>
        [XmlElement("max_hypas_appl_num")] public int max_hypas_appl_num { get; set; }
        [XmlElement("option_serial_number_information")] public OPTION_SERIAL_NUMBER_INFORMATION_ENTRY[] option_serial_number_information { get; set; }
        /// <summary>
        /// No attribute, so the element name is the property name, remote_maintenance_information.
        /// </summary>
        public REMOTE_MAINTENANCE_INFORMATION_ENTRY remote_maintenance_information { get; set; }
    }

    /// <summary>
    /// Untagged, so its elements are named type and serial_number; the enum is written by member
    /// name unless the enum declares XmlEnum names.
    /// </summary>
    public class OPTION_SERIAL_NUMBER_INFORMATION_ENTRY
    {
        public OPTION_DEVICE_TYPE type { get; set; }
        public string serial_number { get; set; }
    }
    public class OPTION_KIT_INFORMATION_ENTRY
    {
        public OPTION_KIT_TYPE type { get; set; }
        public OPTION_KIT_STATUS_TYPE status { get; set; }
    }

    /// <summary>
    /// Carries a device id, download and response URLs, an application number, a license type and
    /// an activation key.
    /// </summary>
    public class HYPAS_APPLICATION_REQUEST_ENTRY
    {
        [XmlElement("device_id")] public string DeviceId { get; set; }
        [XmlElement("download_url")] public string DownloadUrl { get; set; }
        [XmlElement("response_url")] public string ResponseUrl { get; set; }
        [XmlElement("application_number")] public string ApplicationNumber { get; set; }
        [XmlElement("license_type")] public LICENSE_TYPE LicenseType { get; set; }
        [XmlElement("activation_key")] public string ActivationKey { get; set; }
    }

    public class HYPAS_APPLICATION_INFORMATION_ENTRY
    {
        [XmlElement("name")] public string Name { get; set; }

        /// <summary>
        /// The property is Id but the element is application_number, the same element name
        /// ApplicationNumber uses in the request entry.
        /// </summary>
        [XmlElement("application_number")] public string Id { get; set; }

        [XmlElement("status")] public APPLICATION_STATUS_TYPE Status { get; set; }
        [XmlElement("version")] public string Version { get; set; }
        [XmlElement("program_type")] public PROGRAM_TYPE ProgramType { get; set; }
        [XmlElement("license_type")] public LICENSE_TYPE LicenseType { get; set; }
        [XmlElement("activation_key_required")] public ACTIVATION_KEY_REQUIRED_TYPE ActivationKeyRequired { get; set; }

        [XmlElement("trial_license_can_be_enabled")]
        public TRIAL_LICENSE_ENABLED_TYPE TrialLicenseEnabledType { get; set; }

        [XmlElement("licensed_date")] public DATE_TIME_ENTRY LicensedDate { get; set; }

        /// <summary>
        /// Plain int, so a missing element reads as 0 and cannot be told apart from an explicit
        /// zero.
        /// </summary>
        [XmlElement("remaining_trial_counts")] public int RemainingTrialCounts { get; set; }
        [XmlElement("expiration_date_of_trial")] public DATE_TIME_ENTRY ExpirationDateOfTrial { get; set; }

        [XmlElement("application_state")] public APPLICATION_STATE_TYPE ApplicationState { get; set; }

        [XmlElement("manufacturer")] public string Manufacturer { get; set; }

        [XmlElement("application_category")] public APPLICATION_CATEGORY_TYPE ApplicationCategory { get; set; }
    }

    


    /// <summary>
    /// ApplicationEntries is a public field rather than a property; XmlSerializer serializes both
    /// alike.
    /// </summary>
    public class HYPAS_APPLICATION_LIST_RESPONSE_ENTRY : GenericRequestType
    {
        /// <summary>
        /// Entries nest as hypas_application_list_response containing one
        /// hypas_application_information element per item.
        /// </summary>
        [XmlArray("hypas_application_list_response")]
        [XmlArrayItem("hypas_application_information")]
        public HYPAS_APPLICATION_INFORMATION_ENTRY[] ApplicationEntries;

        [XmlElement("device_id")] public string DeviceId { get; set; }
    }

    public class REMOTE_MAINTENANCE_INFORMATION_ENTRY
    {
        /// <summary>
        /// Without [XmlElement], this is written as a supported_feature wrapper holding one child
        /// per value, named after the enum type.
        /// </summary>
        public REMOTE_MAINTENANCE_FEATURE_TYPE[] supported_feature { get; set; }
    }
}
