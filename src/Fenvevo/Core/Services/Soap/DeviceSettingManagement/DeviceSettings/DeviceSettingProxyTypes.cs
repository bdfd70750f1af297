namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings {
    
    
    /// <summary>
    /// The device's HTTP proxy setting.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public partial class HTTP_PROXY_ENTRY {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PROXY_MODE_TYPE proxy_mode { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proxy_modeSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string proxy_server_name_http { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int proxy_port_number_http { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proxy_port_number_httpSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string proxy_server_name_ssl { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int proxy_port_number_ssl { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proxy_port_number_sslSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ON_OFF_TYPE proxy_auto_detect_setting { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proxy_auto_detect_settingSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("proxy_account", Order=6)]
        public PROXY_ACCOUNT_ENTRY[] proxy_account { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public partial class PROXY_ACCOUNT_ENTRY {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SERVICE_TYPE service_type { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool service_typeSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string user_name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string password { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public enum PROXY_MODE_TYPE {
        OFF,
        ON,
        HTTP_CORP,
        MANUAL,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public enum SERVICE_TYPE {
        ALL,
        HTTP,
    }
}
