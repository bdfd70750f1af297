/*
 * Holds a device's logs for XML exchange: one device id plus four lists of timestamped entries.
 * Only event entries also carry a type, a lifetime counter, data and a description.
 */
using System;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class DebugLogEntry
    {
        public DateTime timestamp { get; set; }
    }

    public class ConsumableLogEntry
    {
        public DateTime timestamp { get; set; }
    }

    public class JobLogEntry
    {
        public DateTime timestamp { get; set; }
    }

    public class EventLogEntry
    {
        public DateTime timestamp { get; set; }
        public string event_log_type { get; set; }
        public Int32 lifetime_counter { get; set; }
        public string event_log_data { get; set; }
        public string event_logdescription { get; set; }
    }

    public class DeviceLogsType
    {
        public String device_id { get; set; }

        /// <summary>
        /// XmlArrayItem keeps a wrapper element named after the property (event_logs) holding one
        /// event_log_entry per item. Because IsNullable is false, null items are left out rather
        /// than written as nil, and a null array omits the wrapper.
        /// </summary>
        [XmlArrayItem("event_log_entry", IsNullable = false)]
        public EventLogEntry[] event_logs { get; set; }

        [XmlArrayItem("job_log_entry", IsNullable = false)]
        public JobLogEntry[] job_logs { get; set; }

        [XmlArrayItem("consumable_log_entry", IsNullable = false)]
        public ConsumableLogEntry[] consumable_logs { get; set; }

        [XmlArrayItem("debug_log_entry", IsNullable = false)]
        public DebugLogEntry[] debug_logs { get; set; }
    }
}
