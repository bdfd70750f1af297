/*
 * Translates device settings in both directions between a dictionary of values keyed by numeric
 * setting id and the NetworkSettings model. Reading (ToNetworkSettings) looks up fixed ids for
 * IPv4, IPv6 and security. It turns device strings into nullable booleans and turns typed Hash,
 * TSLVesrion and EncryptionProtocol entries into flag models; absent ids give null. Writing
 * (FillFromNetworkSettings) uses the same ids in reverse, adds only the values the model supplies
 * and marks the request for automatic restart. The ids in each Get method must match those in the
 * paired FillFrom method so that a value read out is written back to the same setting.
 */
using Fenvevo.Device.Controllers.DeviceController.Types;
using Fenvevo.Device.Services.DeviceSettings.Models;
using Newtonsoft.Json;
using System.Collections.Generic;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using Hash = Fenvevo.Device.Controllers.DeviceController.Types.Hash;
using HashMode = Fenvevo.Device.Services.DeviceSettings.Models.HashMode;

namespace DeviceSettings
{
    /// <summary>
    /// Provides conversion methods between the internal domain models (DeviceSettingsValues)
    /// and the external network model (NetworkSettings / IpvSettings /
    /// SecuritySettings).
    /// </summary>
    internal static class DeviceSettingsConverter
    {
        /// <summary>
        /// Converts the internal settings values to the network model.
        /// Internal "On"/"Off" strings become booleans, the internal TLS/Hash/
        /// EncryptionProtocol control types become the network security models.
        /// </summary>
        public static NetworkSettings ToNetworkSettings(this DeviceSettingsValues settings)
        {
            // A null input gives a null model rather than an empty one.
            if (settings == null)
            {
                return null;
            }

            // Each section is built on its own, and a section whose ids are all absent still comes
            // back as an object with null or false members, never as null.
            var ipv4 = GetIpv4(settings);
            var ipv6 = GetIPv6(settings);
            var security = GetSecuritySettings(settings);
            
            var networkSettings = new NetworkSettings
            {
                Ipv4Settings = ipv4,
                Ipv6Settings = ipv6,
                SecuritySettings = security
            };
            return networkSettings;
        }

        /// <summary>
        /// Writes the non-null fields of a network model into the internal
        /// SetDeviceSettingsInformation, ready to be applied to a device.
        /// </summary>
        /// <remarks>
        /// Only properties set to a non-null value are written; properties left at
        /// null are skipped so the device keeps its current value. Boolean settings
        /// are serialized as the device-expected "On"/"Off" strings.
        /// </remarks>
        public static void FillFromNetworkSettings(SetDeviceSettingsInformation settings,
            NetworkSettings networkSettings)
        {
            // A null model writes nothing and leaves IsRestartAutomatic unchanged.
            if (networkSettings == null)
            {
                return;
            }

            // Values is created on demand so the Fill helpers always have a dictionary to add
            // into; it is passed where a Dictionary<int, object> is expected.
            if (settings.Values == null)
            {
                settings.Values = new DeviceSettingsValues();
            }

            // IPv4
            if (networkSettings.Ipv4Settings != null)
            {
                FillFromIpv4(settings.Values, networkSettings.Ipv4Settings);
            }

            // IPv6
            if (networkSettings.Ipv6Settings != null)
            {
                FillFromIpv6(settings.Values, networkSettings.Ipv6Settings);
            }

            // Security
            if (networkSettings.SecuritySettings != null)
            {
                FillFromSecuritySettings(settings.Values, networkSettings.SecuritySettings);
            }
            
            // This is set whenever a non-null model is given, even if every section was null and
            // nothing was added.
            settings.IsRestartAutomatic = true;
        }

        private static IpvSettings GetIpv4(DeviceSettingsValues settings)
        {
            // Id 10011 holds a descriptive phrase rather than "On"/"Off", so its true value is the
            // DHCP-DNS phrase; GetDnsDhcp produces the same phrase when writing.
            var ipv4 = new IpvSettings
            {
                DhcpOn = GetBoolValue(settings, 10004),
                UseDnsFromDhcp = GetBoolValue(settings, 10011,
                    valueForTrue: "Use DNS Server from DHCP"),
                DnsPrimary = GetStringValue(settings, 10012)
            };
            // A Specified flag is true only for a non-empty address, so a missing id, a null value
            // and "" all give false, and FillFromIpv4 then skips writing that address.
            ipv4.DnsPrimarySpecified = !string.IsNullOrEmpty(ipv4.DnsPrimary);
            ipv4.DnsSecondary = GetStringValue(settings, 10013);
            ipv4.DnsSecondarySpecified = !string.IsNullOrEmpty(ipv4.DnsSecondary);
            ipv4.WirelessDhcpOn = GetBoolValue(settings, 10510);

            return ipv4;
        }
        
        private static void FillFromIpv4(DeviceSettingsValues settings, IpvSettings ipv4)
        {
            // Flags left null add no entry, so the device keeps its current value; Dictionary.Add
            // throws if Values already holds any of these ids.
            AddNotNull(settings, 10004, GetOnOff(ipv4.DhcpOn));
            AddNotNull(settings, 10011, GetDnsDhcp(ipv4.UseDnsFromDhcp));
            AddValueIf(settings, 10012, ipv4.DnsPrimary, ipv4.DnsPrimarySpecified);
            AddValueIf(settings, 10013, ipv4.DnsSecondary, ipv4.DnsSecondarySpecified);
            AddNotNull(settings, 10510, GetOnOff(ipv4.WirelessDhcpOn));
        }

        private static void FillFromIpv6(Dictionary<int, object> settings, IpvSettings ipv6)
        {
            // Uses the same pattern as FillFromIpv4 with the IPv6 ids that GetIPv6 reads.
            AddNotNull(settings, 10023, GetOnOff(ipv6.DhcpOn));
            AddNotNull(settings, 10025, GetDnsDhcp(ipv6.UseDnsFromDhcp));
            AddValueIf(settings, 10026, ipv6.DnsPrimary, ipv6.DnsPrimarySpecified);
            AddValueIf(settings, 10027, ipv6.DnsSecondary, ipv6.DnsSecondarySpecified);
            AddNotNull(settings, 10532, GetOnOff(ipv6.WirelessDhcpOn));
        }
        /// <summary>
        /// Writes whenever the caller's condition holds, whether or not value is null.
        /// </summary>
        private static void AddValueIf(Dictionary<int, object> settings, int key, object value, bool condition)
        {
            if (!condition) return;

            // Keep strings as-is
            if (value is string)
            {
                settings.Add(key, value);
            }
            else
            {
                // Non-strings are stored as JSON text; a null value that reaches this point is
                // serialized to the string "null" and stored.
                settings.Add(key, JsonConvert.SerializeObject(value));
            }
        }
        
        /// <summary>
        /// Null means the model left the setting unset, so no entry is made; Add throws if the id
        /// is already present.
        /// </summary>
        private static void AddNotNull(Dictionary<int, object> settings, int key, object value)
        {
            if (value == null) return;

            // Keep strings as-is
            if (value is string)
            {
                settings.Add(key, value);
            }
            else
            {
                // The Hash, TSLVesrion and EncryptionProtocol objects from the security writer end
                // up here and are stored as their JSON text, not as objects.
                settings.Add(key, JsonConvert.SerializeObject(value));
            }
        }

        private static IpvSettings GetIPv6(DeviceSettingsValues settings)
        {
            // Mirrors GetIpv4 with the IPv6 ids, including the DHCP-DNS phrase as the true value
            // for id 10025.
            var ipv6 = new IpvSettings
            {
                DhcpOn = GetBoolValue(settings, 10023),
                UseDnsFromDhcp = GetBoolValue(settings, 10025,
                    valueForTrue: "Use DNS Server from DHCP"),
                DnsPrimary = GetStringValue(settings, 10026)
            };
            ipv6.DnsPrimarySpecified = !string.IsNullOrEmpty(ipv6.DnsPrimary);
            ipv6.DnsSecondary = GetStringValue(settings, 10027);
            ipv6.DnsSecondarySpecified = !string.IsNullOrEmpty(ipv6.DnsSecondary);
            ipv6.WirelessDhcpOn = GetBoolValue(settings, 10532);
            
            return ipv6;
        }

        private static SecuritySettings GetSecuritySettings(DeviceSettingsValues settings)
        {
            // Certificate verification is read as a plain "On"/"Off" string, while the other four
            // ids must hold typed objects; an entry of any other type, such as a string, gives
            // null for that member.
            var security = new SecuritySettings
            {
                ClientEncryptionSettings = GetEncryptionSettings(settings,
                    10204),
                CertificateVerification = GetBoolValue(settings,
                    10205),
                ClientTlsVersion =
                    GetTlsVersion(settings, 10208),
                ClientHash = GetHashValue(settings,
                    10209),
                CertificateHash = GetHashValue(settings,
                    60052)
            };

            return security;
        }

        private static void FillFromSecuritySettings(Dictionary<int, object> settings, SecuritySettings securitySettings)
        {
            // Null sub-models give null and are skipped, while present ones become device objects
            // in which null flags stay null strings instead of being dropped.
            AddNotNull(settings, 10204, GetEncryptionProtocol(securitySettings.ClientEncryptionSettings));
            AddNotNull(settings, 10205, GetOnOff(securitySettings.CertificateVerification));
            AddNotNull(settings, 10208, GetTlsVersion(securitySettings.ClientTlsVersion));
            AddNotNull(settings, 10209, GetHashValue(securitySettings.ClientHash));
            AddNotNull(settings, 60052, GetHashValue(securitySettings.CertificateHash));
        }

        /// <summary>
        /// Three-way mapping: null stays null so callers can skip the setting, true gives "On" and
        /// false gives "Off".
        /// </summary>
        private static string GetOnOff(bool? value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Value ? "On" : "Off";
        }

        /// <summary>
        /// Produces the two phrases used for ids 10011 and 10025; the true phrase equals the
        /// valueForTrue that the readers pass to GetBoolValue, so a read followed by a write keeps
        /// the same text.
        /// </summary>
        private static string GetDnsDhcp(bool? value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Value ? "Use DNS Server from DHCP" : "Use following DNS Server";
        }

        // Device "On"/"Off" string -> boolean. Unset values are reported as null (unknown).
        private static bool? GetBoolValue(DeviceSettingsValues settings, int settingId,
            string valueForTrue = "On")
        {
            if (!settings.ContainsKey(settingId))
            {
                return null;
            }

            var rawValue = settings[settingId];
            if (rawValue == null)
            {
                return null;
            }

            // The value is compared as text, so a non-string object is judged by its ToString
            // output; for example, "On" gives true, while "Off" or "on" gives false.
            return GetBoolValue(rawValue.ToString(), valueForTrue);
        }
        
        private static bool? GetBoolValue(string value, string valueForTrue)
        {
            // Empty text counts as unknown (null), and any other text that is not exactly
            // valueForTrue, including a difference only in case, is false.
            return string.IsNullOrEmpty(value) ? (bool?)null : value == valueForTrue;
        }

        // "On"/"Off" string -> boolean (strict: anything other than "On" is false).
        private static bool IsOn(string value)
        {
            return value == "On";
        }

        private static HashMode GetHashValue(DeviceSettingsValues settings, int settingId)
        {
            if (!settings.ContainsKey(settingId))
            {
                return null;
            }
            // Only a Hash object is read, and a missing Sha1 or Sha2 is reported as false, not
            // null, because IsOn is strict.
            if (!(settings[settingId] is Hash hash))
            {
                return null;
            }

            return new HashMode
            {
                ShaOne = IsOn(hash.Sha1),
                ShaTwo = IsOn(hash.Sha2)
            };
        }

        /// <summary>
        /// Inverse of the reader: null flags stay null strings inside the Hash instead of becoming
        /// "Off".
        /// </summary>
        private static Hash GetHashValue(HashMode hashMode)
        {
            if (hashMode == null)
            {
                return null;
            }
            return new Hash
            {
                Sha1 = GetOnOff(hashMode.ShaOne),
                Sha2 = GetOnOff(hashMode.ShaTwo)
            };
        }

        private static ClientTlsVersion GetTlsVersion(DeviceSettingsValues settings, int settingId)
        {
            if (!settings.ContainsKey(settingId))
            {
                return null;
            }
            // Only TSLVesrion entries are read, and others give null; for example, Ssl3 "Off",
            // Tls1 "On" and Tls2 null give Ssl false, TlsFirst true and TlsSecond false.
            if (!(settings[settingId] is TSLVesrion tlsVersion))
            {
                return null;
            }

            return new ClientTlsVersion()
            {
                Ssl = IsOn(tlsVersion.Ssl3),
                TlsFirst = IsOn(tlsVersion.Tls1),
                TlsSecond = IsOn(tlsVersion.Tls2)
            };
        }

        private static TSLVesrion GetTlsVersion(ClientTlsVersion tlsVersion)
        {
            if (tlsVersion == null)
            {
                return null;
            }
            return new TSLVesrion()
            {
                Ssl3 = GetOnOff(tlsVersion.Ssl),
                Tls1 = GetOnOff(tlsVersion.TlsFirst),
                Tls2 = GetOnOff(tlsVersion.TlsSecond)
            };
        }

        private static ClientEncryptionSettings GetEncryptionSettings(DeviceSettingsValues settings, int settingId)
        {
            if (!settings.ContainsKey(settingId))
            {
                return null;
            }
            // Each of the six cipher flags maps one to one through IsOn; keep these pairs aligned
            // with GetEncryptionProtocol so both directions cover the same ciphers.
            if (!(settings[settingId] is EncryptionProtocol encryptionSettings))
            {
                return null;
            }

            return new ClientEncryptionSettings()
            {
                Aes = IsOn(encryptionSettings.Aes),
                AesGcm = IsOn(encryptionSettings.Aes_gcm),
                Arcfour = IsOn(encryptionSettings.Arc_four),
                Des = IsOn(encryptionSettings.Des),
                ThreeDes = IsOn(encryptionSettings._3Des),
                Chacha20Poly1305 = IsOn(encryptionSettings.Chacha20_poly1305)
            };
        }

        private static EncryptionProtocol GetEncryptionProtocol(ClientEncryptionSettings encryptionSettings)
        {
            if (encryptionSettings == null)
            {
                return null;
            }
            return new EncryptionProtocol()
            {
                Aes = GetOnOff(encryptionSettings.Aes),
                Aes_gcm = GetOnOff(encryptionSettings.AesGcm),
                Arc_four = GetOnOff(encryptionSettings.Arcfour),
                Des = GetOnOff(encryptionSettings.Des),
                _3Des = GetOnOff(encryptionSettings.ThreeDes),
                Chacha20_poly1305 = GetOnOff(encryptionSettings.Chacha20Poly1305)
            };
        }

        private static string GetStringValue(DeviceSettingsValues settings, int settingId)
        {
            if (!settings.ContainsKey(settingId))
            {
                return null;
            }

            var value = settings[settingId];
            // A stored null and a missing id both give null, and other objects give their ToString
            // text.
            return value?.ToString();
        }
    }
}
