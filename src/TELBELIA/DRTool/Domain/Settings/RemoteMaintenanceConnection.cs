using System;

namespace TELBELIA.DRTool.Domain.Settings
{
    [Serializable()]
    public enum RemoteMaintenanceConnectionMode
    {
        /// <summary>
        /// ManageAndCollectData allows remote management; CollectData only gathers data.
        /// </summary>
        ManageAndCollectData,
        CollectData,

        // Names of the registration code: the device's monitor (manual connect) mode collects data only.
        MonitorMode = CollectData,
        Manual = CollectData
    }

    [Serializable()]
    public class RemoteMaintenanceConnection
    {
        public RemoteMaintenanceConnectionMode Mode { get; set; }
        public bool AutomaticallySwitchToMonitor { get; set; }
        /// <summary>
        /// Time before switching to monitor; applies when AutomaticallySwitchToMonitor is set. The
        /// unit is set by the code that uses it.
        /// </summary>
        public int SwitchToMonitorTime { get; set; }
    }
}
