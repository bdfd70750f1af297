/*
 * Data holder for one diagnostic run against a host. It records the host's address and name, ping
 * statistics, and flags for the connection test and HTTPS port reachability. Each tested service
 * endpoint gets its own UrlTestResult property, grouped in regions for authentication, agent and
 * device calls. Every endpoint result carries its URL, status code and response text, and counts
 * as passed by UrlTestResult's status-code rule.
 */
namespace TELBELIA.DRTool.Domain.Diagnostic
{
    public class DiagnosticResult
    {
        public string Ip { get; set; }
        public string HostName { get; set; }

        /// <summary>
        /// Nothing in this class creates this object, so it stays null until assigned.
        /// </summary>
        public PingResult Ping { get; set; }
        public bool ConnectionTest { get; set; }
        public bool IsHttpsPortReachable { get; set; }

        #region Auth

        /// <summary>
        /// Token request result, the only entry in the Auth region.
        /// </summary>
        public UrlTestResult Token { get; set; }

        #endregion

        #region Agent

        public UrlTestResult PostAgent { get; set; }
        public UrlTestResult GetAgent { get; set; }
        public UrlTestResult PostAgentLogFile { get; set; }
        public UrlTestResult PostAgentConf { get; set; }

        #endregion

        #region Devices

        public UrlTestResult PostDevice { get; set; }
        public UrlTestResult GetDevice { get; set; }
        public UrlTestResult GetDevices { get; set; }
        public UrlTestResult PanleScreen { get; set; }
        public UrlTestResult Snapshot { get; set; }
        public UrlTestResult DeviceLog { get; set; }
        public UrlTestResult DeviceLogFiles { get; set; }
        public UrlTestResult PostAlerts { get; set; }
        public UrlTestResult PostCounters { get; set; }
        public UrlTestResult PostMaintenanceModeResult { get; set; }
        public UrlTestResult GetMaintenanceModeResult { get; set; }
        public UrlTestResult PostConsumable { get; set; }
        public UrlTestResult PostDeviceConf { get; set; }
        public UrlTestResult PostAllAlerts { get; set; }
        public UrlTestResult PostDeviceSettings { get; set; }
        public UrlTestResult PostPrintData { get; set; }
        public UrlTestResult GetPackage { get; set; }

        #endregion
    }
}
