/*
 * Describes how discovery finds devices: a mode picks subnet, host names, single addresses or IP
 * ranges, with IPv4/IPv6 flags and one input list per kind.
 */
using System.Collections.Generic;

namespace TELBELIA.DRTool.Domain.Discovery
{
    public enum DiscoveryModeEnum
    {
        LocalNetwork,
        ByHost,
        ByAddress,
        ByRange,

        // Names the wizard uses for the same modes.
        SUBNET = LocalNetwork,
        HOST = ByHost,
        HostName = ByHost,
        IP = ByAddress,
        IpAddress = ByAddress,
        IPRANGE = ByRange,
        IpAddressRange = ByRange,
    }

    public class DiscoveryMethods
    {
        public DiscoveryModeEnum Mode { get; set; }

        public bool IsIpV4Selected { get; set; }
        public bool IsIpV6Selected { get; set; }

        public List<string> Addresses { get; set; }
        public List<string> Hosts { get; set; }
        public List<IpRange> IpRanges { get; set; }
    }
}
