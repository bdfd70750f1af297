/*
 * Runs network diagnostics: single and repeated ICMP pings, DNS resolution with a fallback for
 * unresolvable input, an HTTP HEAD status probe with an optional proxy, and lookup of a named API
 * entry in a configuration collection. Ping collects the response times of successful replies and
 * hands them to AddWatchResult, which fills in the timing statistics.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using TELBELIA.DRTool.BusinessLogic.TestConnection.Abstract;
using TELBELIA.DRTool.Domain.AppSection;
using TELBELIA.DRTool.Domain.Diagnostic;
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.BusinessLogic.TestConnection
{
    /// <inheritdoc />
    public class DiagnosticHelper : IDiagnosticHelper
    {
        /// <summary>
        /// True only when Send returns a reply with Success status; a timeout, another failure
        /// status or an exception gives false.
        /// </summary>
        public static bool IsUrlPingable(string ip)
        {
            try
            {
                var pingSender = new Ping();

                return pingSender.Send(ip)?.Status == IPStatus.Success;
            }
            catch (Exception ex)
            {
                Logger.Log.DebugFormat("RegistrationServiceBase.IsUrlPingable ex={0}", ex);

                return false;
            }
        }

        /// <summary>
        /// Both out values are always assigned. On DNS success, ip is the first IPv4 address (or
        /// the first address of any family) and hostname is the resolved name.
        /// </summary>
        public void TryGetHost(string hostNameOrIp, out string ip, out string hostname)
        {
            try
            {
                var hostEntry = Dns.GetHostEntry(hostNameOrIp);
                // An empty address list makes First() throw in TryGetIpv4, and the catch below
                // then falls back to classifying the input.
                ip = TryGetIpv4(hostEntry.AddressList);
                hostname = hostEntry.HostName;
            }
            catch (Exception ex)
            {
                Logger.Log.DebugFormat("DiagnosticService.TryGetHost ex={0}", ex);

                // Input that parses as an IP address fills only ip; any other input fills only
                // hostname.
                if (IPAddress.TryParse(hostNameOrIp, out var address))
                {
                    ip = hostNameOrIp;
                    hostname = null;
                }
                else
                {
                    hostname = hostNameOrIp;
                    ip = null;
                }
            }
        }

        public PingResult Ping(string ip)
        {
            var timeResult = new List<TimeSpan>();
            // The count is fixed at 4 pings.
            var result = new PingResult
            {
                Sent = 4
            };

            for (var j = 0; j < result.Sent; j++)
            {
                try
                {
                    // A new Ping is used for each attempt. The Stopwatch measures wall time around
                    // Send, including call overhead, not the reply's own round-trip field.
                    var sender = new Ping();
                    var stopwatch = new Stopwatch();
                    stopwatch.Start();
                    var response = sender.Send(ip);
                    stopwatch.Stop();

                    if (response != null && response.Status == IPStatus.Success)
                    {
                        result.Recievd++;
                        timeResult.Add(stopwatch.Elapsed);
                    }
                    else
                    {
                        // A non-success reply and a thrown exception both count as lost.
                        result.Lost++;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log.DebugFormat("DiagnosticService.Ping ex={0}", ex);

                    result.Lost++;
                }
            }
            // Integer division; Sent is 4, so 1 lost gives 25 and 3 lost give 75.
            result.LostPers = 100 * result.Lost / result.Sent;
            // Recomputing Recievd from Lost gives the same value as the loop's own count.
            result.Recievd = result.Sent - result.Lost;
            // Only successful replies have timings; if all four are lost, the response fields are
            // not set.
            AddWatchResult(result, timeResult);

            return result;
        }

        public HttpStatusCode UrlTest(string url, ProxySettings proxy)
        {
            try
            {
                var myHttpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                myHttpWebRequest.AllowAutoRedirect = false;
                // HEAD with redirects disabled checks reachability without downloading the body or
                // following to another host.
                myHttpWebRequest.Method = "HEAD";

                if (proxy.UseProxy)
                {
                    myHttpWebRequest.Proxy = ManagerHelper.CreateProxy(proxy);
                }
                // Any response that GetResponse returns without throwing is reported as OK, not as
                // its actual status code.
                myHttpWebRequest.GetResponse();

                return HttpStatusCode.OK;
            }
            catch (WebException ex)
            {
                var webResponse = ex.Response as HttpWebResponse;
                // An HTTP error response yields its own code (for example 404); failures with no
                // response, such as a DNS failure or timeout, map to InternalServerError.
                // Exceptions other than WebException propagate.
                return webResponse != null ? webResponse.StatusCode : HttpStatusCode.InternalServerError;
            }
        }

        /// <summary>
        /// Returns the first member whose Name equals key exactly (case-sensitive); if none
        /// matches, it logs and throws ConfigurationException.
        /// </summary>
        public Domain.AppSection.Api Get(string key, MyConfigInstanceCollection collection)
        {
            foreach (Domain.AppSection.Api member in collection)
            {
                if (member.Name == key)
                {
                    return member;
                }
            }
            Logger.Log.ErrorFormat("RestIpiCollection.Get Section urls is not found");
            throw new ConfigurationException("Section urls is not found");
        }

        private string TryGetIpv4(IPAddress[] ips)
        {
            var ip = ips.FirstOrDefault(o => o.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);

            return ip != null ? ip.ToString() : ips.First().ToString();
        }

        private void AddWatchResult(PingResult result, List<TimeSpan> timeResult)
        {
            if (timeResult.Any())
            {
                // Response times are whole milliseconds.
                result.ResponseLast = (int)timeResult.Last().TotalMilliseconds;
                // Max and Min compare the truncated millisecond values.
                result.ResponseMax = timeResult.Max(o => (int)o.TotalMilliseconds);
                result.ResponseMin = timeResult.Min(o => (int)o.TotalMilliseconds);
                // The average uses fractional milliseconds and then rounds, so 10.4 and 11.6
                // average to 11.0, giving 11, while Min is 10.
                result.ResponseAvr = Convert.ToInt32(timeResult.Average(o => o.TotalMilliseconds));
            }
        }
    }
}
