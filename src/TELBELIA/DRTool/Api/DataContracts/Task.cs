/*
 * Scheduled operation on one target device: operation type, trigger, retry settings and on/off
 * flags for restart and notification. The simple name Task matches System.Threading.Tasks.Task, so
 * code that imports both namespaces must qualify one of them.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class Task
    {
        [XmlElement("target_device_id")]
        public string TargetDeviceId { get; set; }
        [XmlElement("operation_type")]
        public OperationType OperationType { get; set; }
        [XmlElement("trigger")]
        public TASK_TRIGGER_ENTRY TaskTriggerEntry { get; set; }
        [XmlElement("retry_setting")]
        public TASK_RETRY_SETTING_ENTRY RetrySetting { get; set; }
        [XmlElement("device_restart")]
        public ON_OFF_TYPE DeviceRestart { get; set; }
        [XmlElement("notification")]
        public ON_OFF_TYPE Notification { get; set; }
    }

    /// <summary>
    /// Retry interval and count are plain ints; missing elements read as 0.
    /// </summary>
    public class TASK_RETRY_SETTING_ENTRY
    {
        [XmlElement("retry_mode")]
        public ON_OFF_TYPE RetryMode { get; set; }
        [XmlElement("retry_interval")]
        public int RetryInterval { get; set; }
        [XmlElement("retry_times")]
        public int RetryTimes { get; set; }
    }

    public class TASK_TRIGGER_ENTRY
    {
        [XmlElement("trigger_type")]
        public TASK_TRIGGER_TYPE TriggerType { get; set; }
        /// <summary>
        /// A long, so values beyond int range are kept; an absent schedule element reads as 0.
        /// </summary>
        [XmlElement("schedule")]
        public long Schedule { get; set; }
    }
}
