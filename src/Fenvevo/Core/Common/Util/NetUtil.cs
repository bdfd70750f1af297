using TELBELIA.DRTool.Domain.Discovery;

namespace Fenvevo.Core.Common.Util
{
    /// <summary>
    /// Which address families this machine supports; the checks are those of IpRange.
    /// </summary>
    public static class NetUtil
    {
        public static bool IsIPv4Supported
        {
            get { return IpRange.IsIpv4Supported; }
        }

        public static bool IsIPv6Supported
        {
            get { return IpRange.IsIpv6Supported; }
        }
    }
}
