/*
 * Holds per-IP-version DHCP and DNS options; the nullable flags can stay unset, and each DNS
 * string has its own Specified flag.
 */
namespace Fenvevo.Device.Services.DeviceSettings.Models
{
    public class IpvSettings
    {
        public bool? DhcpOn { get; set; }
        public bool? UseDnsFromDhcp { get; set; }
        public string DnsPrimary { get; set; }
        public bool DnsPrimarySpecified { get; set; }
        public string DnsSecondary { get; set; }
        public bool DnsSecondarySpecified { get; set; }
        public bool? WirelessDhcpOn { get; set; }
    }
}
