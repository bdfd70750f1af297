/*
 * Groups IPv4, IPv6 and security settings; one IpvSettings type serves both IP versions.
 */
namespace Fenvevo.Device.Services.DeviceSettings.Models
{
    public class NetworkSettings
    {
        public IpvSettings Ipv4Settings { get; set; }
        public IpvSettings Ipv6Settings { get; set; }
        public SecuritySettings SecuritySettings { get; set; }
    }
}
