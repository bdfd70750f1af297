using System.Net;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.Domain.Util
{
    /// <summary>
    /// Checks of the addresses and host names a user types.
    /// </summary>
    public static class ValidationHelper
    {
        /// <summary>
        /// True for an IPv4 or IPv6 address; with <paramref name="onlySupported"/> its family must
        /// also be one this machine supports (IpRange.IsIpSupported).
        /// </summary>
        public static bool IsIp(string text, bool onlySupported)
        {
            IPAddress ip;
            return IPAddress.TryParse(text, out ip) && (!onlySupported || IpRange.IsIpSupported(ip));
        }

        /// <summary>
        /// A DNS name or an IP address.
        /// </summary>
        public static bool IsHostName(string text)
        {
            return ProxySettings.IsHostNameValid(text);
        }
    }
}
