/*
 * Reports which IPv4 settings a device supports by checking the same setting ids that the
 * converter reads and writes for IPv4. The set is kept by reference, not copied, so later changes
 * to it show up in these flags.
 */
using System.Collections.Generic;

namespace TELBELIA.DeviceSettings.Models
{
    public class Ipv4SettingsSupport
    {
        private HashSet<int> _supportedSettingIds;
        
        public bool DhcpOn => _supportedSettingIds.Contains(10004);
        public bool UseDnsFromDhcp => _supportedSettingIds.Contains(10011);
        public bool DnsPrimary => _supportedSettingIds.Contains(10012);
        public bool DnsSecondary => _supportedSettingIds.Contains(10013);
        public bool WirelessDhcpOn => _supportedSettingIds.Contains(10510);
        
        public Ipv4SettingsSupport(HashSet<int> supportedSettingIds)
        {
            _supportedSettingIds = supportedSettingIds;
        }
    }
}
