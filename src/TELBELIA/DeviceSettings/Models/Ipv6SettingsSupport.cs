/*
 * Reports which IPv6 settings a device supports by checking the same setting ids that the
 * converter reads and writes for IPv6. The set is kept by reference, not copied, so later changes
 * to it show up in these flags.
 */
using System.Collections.Generic;

namespace TELBELIA.DeviceSettings.Models
{
    public class Ipv6SettingsSupport
    {
        private HashSet<int> _supportedSettingIds;
        
        public bool DhcpOn => _supportedSettingIds.Contains(10023);
        public bool UseDnsFromDhcp => _supportedSettingIds.Contains(10025);
        public bool DnsPrimary => _supportedSettingIds.Contains(10026);
        public bool DnsSecondary => _supportedSettingIds.Contains(10027);
        public bool WirelessDhcpOn => _supportedSettingIds.Contains(10532);
        
        public Ipv6SettingsSupport(HashSet<int> supportedSettingIds)
        {
            _supportedSettingIds = supportedSettingIds;
        }
    }
}
