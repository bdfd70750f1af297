/*
 * Contract for network diagnostics: pinging an address, resolving a host name or IP into both
 * forms through out parameters, and checking a URL's HTTP status through a proxy.
 */
using TELBELIA.DRTool.Domain.AppSection;
using TELBELIA.DRTool.Domain.Diagnostic;
using TELBELIA.DRTool.Domain.Settings;
using System.Net;

namespace TELBELIA.DRTool.BusinessLogic.TestConnection.Abstract
{
    public interface IDiagnosticHelper
    {
        PingResult Ping(string ip);

        void TryGetHost(string hostNameOrIp, out string ip, out string hostname);

        HttpStatusCode UrlTest(string url, ProxySettings proxy);

        /// <summary>
        /// Looks up an Api entry by key in the given configuration collection.
        /// </summary>
        TELBELIA.DRTool.Domain.AppSection.Api Get(string key, MyConfigInstanceCollection collection);
    }
}
