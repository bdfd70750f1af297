/*
 * Holds the same host-level data as DiagnosticResult, but keeps the endpoint results in one list
 * per group (auth, agent, device, packages) instead of one named property per endpoint.
 */
using System.Collections.Generic;

namespace TELBELIA.DRTool.Domain.Diagnostic
{
    public class DiagnosticResult2
    {
        public string Ip { get; set; }
        public string HostName { get; set; }

        public PingResult Ping { get; set; }
        public bool ConnectionTest { get; set; }
        public bool IsHttpsPortReachable { get; set; }

        public List<UrlTestResult> AuthResults { get; set; }
        public List<UrlTestResult> AgentResults { get; set; }
        public List<UrlTestResult> DeviceResults { get; set; }

        public List<UrlTestResult> Packages { get; set; }
    }
}
