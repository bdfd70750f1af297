/*
 * Lists, as plain strings, the encryption settings and hashes that are enabled for one secure
 * protocol.
 */
namespace DeviceSettings.Models.SettingsConstraints
{
    public class SecureProtocolsConstraints
    {
        public string[] EnabledEncryptionSettings {
            get; set;
        }

        public string[] EnabledHashes {
            get; set;
        }
    }
}
