/*
 * Builds one set of supported setting ids and shares it among the IPv4, IPv6 and security support
 * objects, so all three answer from the same data.
 */
using System.Collections.Generic;

namespace TELBELIA.DeviceSettings.Models
{
    public class NetworkSettingsSupport
    {
        HashSet<int> _supportedSettingIds;
        
        public Ipv4SettingsSupport Ipv4 { get; private set; }
        public Ipv6SettingsSupport Ipv6 { get; private set; }
        public NetworkSecuritySupport Security { get; private set; }
        
        public NetworkSettingsSupport(int[] supportedSettingIds)
        {
            // Copying into a HashSet removes duplicate ids and gives constant-time lookups; a null
            // array throws ArgumentNullException.
            _supportedSettingIds = new HashSet<int>(supportedSettingIds);
            Ipv4 = new Ipv4SettingsSupport(_supportedSettingIds);
            Ipv6 = new Ipv6SettingsSupport(_supportedSettingIds);
            Security = new NetworkSecuritySupport(_supportedSettingIds);
        }

        /// <summary>
        /// With no ids given the shared set is empty, so every support flag reads false.
        /// </summary>
        public NetworkSettingsSupport()
        {
            _supportedSettingIds = new HashSet<int>();
            Ipv4 = new Ipv4SettingsSupport(_supportedSettingIds);
            Ipv6 = new Ipv6SettingsSupport(_supportedSettingIds);
            Security = new NetworkSecuritySupport(_supportedSettingIds);
        }
    }
}
