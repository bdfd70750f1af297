namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings {
    using System.Xml.Serialization;

    /// <summary>
    /// Device setting service as its callers set it up.
    /// </summary>
    public interface IDeviceSettingService {
        int Timeout { get; set; }
        string Url { get; set; }
    }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public enum ON_OFF_TYPE { OFF, ON }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public enum RESULT_CODE_TYPE { SUCCESS, FAILURE, FAILURE_READONLY }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public enum REMOTE_MAINTENANCE_CONNECT_TYPE { AUTO, MANUAL }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public enum SYSTEM_SETTING_ENTRY_TYPE { REMOTE_MAINTENANCE_SETTING }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public enum READ_WRITE_TYPE { Unsupported }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public enum AVAILABLE_NETWORK_TYPE { PRIMARY, WIFI, WIFI_DIRECT }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public enum ORIGINAL_ORIENTATION_TYPE { ON_EXTENSION_1_0 }

    /// <summary>
    /// Kinds of network setting; each names the NETWORK_SETTING_ENTRY member that carries it.
    /// </summary>
    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public enum NETWORK_SETTING_ENTRY_TYPE { IPV4_SETTING, IPV6_SETTING, SECURITY_SETTING, PROXY_SETTING }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public class SYSTEM_SETTING_ENTRY {
        public REMOTE_MAINTENANCE_SETTING_ENTRY remote_maintenance_setting { get; set; }
    }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public class NETWORK_SETTING_ENTRY {
        public IP_SETTING_ENTRY ipv4_setting { get; set; }
        public IP_SETTING_ENTRY ipv6_setting { get; set; }
        public SECURITY_SETTING_ENTRY security_setting { get; set; }
        public HTTP_PROXY_ENTRY proxy_setting { get; set; }
    }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public class IP_SETTING_ENTRY {
        public ON_OFF_TYPE dhcp { get; set; }
        public ON_OFF_TYPE dns_from_dhcp { get; set; }
        public string primary_dns { get; set; }
        public string secondary_dns { get; set; }
        public ON_OFF_TYPE wireless_dhcp { get; set; }
    }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public class SECURITY_SETTING_ENTRY {
        public ENCRYPTION_ENTRY client_encryption { get; set; }
        public ON_OFF_TYPE certificate_verification { get; set; }
        public TLS_VERSION_ENTRY client_tls_version { get; set; }
        public HASH_ENTRY client_hash { get; set; }
        public HASH_ENTRY certificate_hash { get; set; }
    }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public class ENCRYPTION_ENTRY {
        public ON_OFF_TYPE aes { get; set; }
        public ON_OFF_TYPE aes_gcm { get; set; }
        public ON_OFF_TYPE arc_four { get; set; }
        public ON_OFF_TYPE des { get; set; }
        public ON_OFF_TYPE _3des { get; set; }
        public ON_OFF_TYPE chacha20_poly1305 { get; set; }
    }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public class TLS_VERSION_ENTRY {
        public ON_OFF_TYPE ssl3 { get; set; }
        public ON_OFF_TYPE tls1 { get; set; }
        public ON_OFF_TYPE tls2 { get; set; }
    }

    [XmlType(Namespace=DeviceSettingService.@namespace)]
    public class HASH_ENTRY {
        public ON_OFF_TYPE sha1 { get; set; }
        public ON_OFF_TYPE sha2 { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=DeviceSettingService.@namespace)]
    [XmlRoot(Namespace=DeviceSettingService.@namespace, IsNullable=false)]
    public class get_system_settingRequest {
        public SYSTEM_SETTING_ENTRY_TYPE type { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=DeviceSettingService.@namespace)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class get_system_settingResponse {
        public RESULT_CODE_TYPE result { get; set; }
        public SYSTEM_SETTING_ENTRY information { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=DeviceSettingService.@namespace)]
    [XmlRoot(Namespace=DeviceSettingService.@namespace, IsNullable=false)]
    public class set_system_settingRequest {
        public SYSTEM_SETTING_ENTRY_TYPE type { get; set; }
        public SYSTEM_SETTING_ENTRY information { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=DeviceSettingService.@namespace)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class set_system_settingResponse {
        public RESULT_CODE_TYPE result { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=DeviceSettingService.@namespace)]
    [XmlRoot(Namespace=DeviceSettingService.@namespace, IsNullable=false)]
    public class get_network_settingRequest {
        public NETWORK_SETTING_ENTRY_TYPE type { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=DeviceSettingService.@namespace)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class get_network_settingResponse {
        public RESULT_CODE_TYPE result { get; set; }
        public NETWORK_SETTING_ENTRY information { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=DeviceSettingService.@namespace)]
    [XmlRoot(Namespace=DeviceSettingService.@namespace, IsNullable=false)]
    public class set_network_settingRequest {
        public NETWORK_SETTING_ENTRY_TYPE type { get; set; }
        public NETWORK_SETTING_ENTRY information { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=DeviceSettingService.@namespace)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class set_network_settingResponse {
        public RESULT_CODE_TYPE result { get; set; }
    }
}
