/*
 * Describes the XML body of an alert a device posts. A request wrapper holds one event entry. That
 * entry carries the device id, detected errors and events, a toner snapshot, a time value and a
 * panel message. Each detected error nests a status identifier, a type and a priority.
 */
using System;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts.Alert
{
    public class PostAlertRequest : GenericRequestType
    {
        /// <summary>
        /// Because this class derives from GenericRequestType, it is written under the shared
        /// request root, with this entry as its notification_event child.
        /// </summary>
        [XmlElement("notification_event")]
        public NOTIFICATION_EVENT_ENTRY NotificationEntry { get; set; }
    }

    public class NOTIFICATION_EVENT_ENTRY
    {
        public String device_id { get; set; }
        /// <summary>
        /// XmlElement on an array flattens it: each error becomes a sibling detected_errors element
        /// with no wrapper, and a null array writes nothing.
        /// </summary>
        [XmlElement("detected_errors")]
        public ALERT_INFORMATION_ENTRY[] detected_errors { get; set; }

        [XmlElement("detected_event")]
        public EVENT_TYPE[] detected_event { get; set; }

        public TONER_LEVEL_ENTRY current_toner_level { get; set; }
        public Int64 acquired_time { get; set; }

        [XmlElement("panel_message")]
        public string PasnelMessage { get; set; }
    }

    /// <summary>
    /// black has no Specified flag, so it is always written, with a default of 0. Each other colour
    /// is written only when its flag is true, and reading the XML sets the flag when that element
    /// appears.
    /// </summary>
    public class TONER_LEVEL_ENTRY
    {
        public Int32 black { get; set; }
        [XmlIgnore()]
        public bool cyanSpecified { get; set; }
        public Int32 cyan { get; set; }
        [XmlIgnore()]
        public bool magentaSpecified { get; set; }
        public Int32 magenta { get; set; }
        [XmlIgnore()]
        public bool yellowSpecified { get; set; }
        public Int32 yellow { get; set; }
    }

    public class ALERT_INFORMATION_ENTRY
    {
        public ALERT_DETAIL_INFORMATION_ENTRY alert_information { get; set; }
        public Int64 time { get; set; }
    }

    public class ALERT_DETAIL_INFORMATION_ENTRY
    {
        public string status_identifier { get; set; }
        public ALERT_TYPE type { get; set; }
        public Int32 priority { get; set; }
    }
}
