/*
 * Reports which network security settings a device supports by checking the security setting ids
 * that the converter reads and writes. The set is kept by reference, not copied, so later changes
 * to it show up in these flags.
 */
using System.Collections.Generic;

namespace TELBELIA.DeviceSettings.Models
{
    public class NetworkSecuritySupport
    {
        private HashSet<int> _supportedSettingIds;
        
        public bool ClientTlsVersion => _supportedSettingIds.Contains(10208);
        public bool ClientEncryptionSettings => _supportedSettingIds.Contains(10204);
        public bool ClientHash => _supportedSettingIds.Contains(10209);
        public bool CertificateVerification => _supportedSettingIds.Contains(10205);
        public bool CertificateHash => _supportedSettingIds.Contains(60052);
        
        public NetworkSecuritySupport(HashSet<int> supportedSettingIds)
        {
            _supportedSettingIds = supportedSettingIds;
        }
    }
}
