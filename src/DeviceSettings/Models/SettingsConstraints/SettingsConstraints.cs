/*
 * Holds secure-protocol constraints keyed by string name, with one SecureProtocolsConstraints per
 * key.
 */
using System.Collections.Generic;

namespace DeviceSettings.Models.SettingsConstraints
{
    public class SettingsConstraints
    {
        public Dictionary<string, SecureProtocolsConstraints> SecurityProtocols {
            get; set;
        }
    }
}
