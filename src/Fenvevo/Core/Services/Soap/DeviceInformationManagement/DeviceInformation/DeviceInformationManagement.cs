using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace Fenvevo.Core.Services.Soap.DeviceInformationManagement.DeviceInformation {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class OUTPUT_INFORMATION_ENTRY {
        
        private OUTPUT_BIN_INFORMATION_ENTRY[] output_bin_informationField;
        
        private OUTPUT_OPTION_UNIT_INFORMATION_ENTRY[] output_option_unit_informationField;
        
        private PUNCH_FUNCTIONALITY_STATUS_TYPE panch_functionality_statusField;
        
        private bool panch_functionality_statusFieldSpecified;
        
        private STAPLE_FUNCTIONALITY_STATUS_TYPE staple_functionality_statusField;
        
        private bool staple_functionality_statusFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("output_bin_information")]
        public OUTPUT_BIN_INFORMATION_ENTRY[] output_bin_information {
            get {
                return this.output_bin_informationField;
            }
            set {
                this.output_bin_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("output_option_unit_information")]
        public OUTPUT_OPTION_UNIT_INFORMATION_ENTRY[] output_option_unit_information {
            get {
                return this.output_option_unit_informationField;
            }
            set {
                this.output_option_unit_informationField = value;
            }
        }
        
        /// <remarks/>
        public PUNCH_FUNCTIONALITY_STATUS_TYPE panch_functionality_status {
            get {
                return this.panch_functionality_statusField;
            }
            set {
                this.panch_functionality_statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool panch_functionality_statusSpecified {
            get {
                return this.panch_functionality_statusFieldSpecified;
            }
            set {
                this.panch_functionality_statusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public STAPLE_FUNCTIONALITY_STATUS_TYPE staple_functionality_status {
            get {
                return this.staple_functionality_statusField;
            }
            set {
                this.staple_functionality_statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool staple_functionality_statusSpecified {
            get {
                return this.staple_functionality_statusFieldSpecified;
            }
            set {
                this.staple_functionality_statusFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class PAPER_REMAIN_ENTRY {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("exist", typeof(PAPER_REMAIN_EXIST_TYPE))]
        [System.Xml.Serialization.XmlElementAttribute("level", typeof(int))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class CUSTOM_MEDIA_SIZE_ENTRY {
        
        private int lengthField;
        
        private int widthField;
        
        /// <remarks/>
        public int length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class INPUT_INFORMATION_ENTRY {
        
        private string nameField;
        
        private string absolute_nameField;
        
        private MEDIA_SIZE_TYPE media_sizeField;
        
        private CUSTOM_MEDIA_SIZE_ENTRY custom_media_sizeField;
        
        private MEDIA_TYPE media_typeField;
        
        private int max_capacityField;
        
        private bool max_capacityFieldSpecified;
        
        private PAPER_REMAIN_ENTRY remainField;
        
        private OPEN_CLOSE_STATUS_TYPE open_close_statusField;
        
        private bool open_close_statusFieldSpecified;
        
        private UNIT_DISABLE_STATUS_TYPE disable_statusField;
        
        private bool disable_statusFieldSpecified;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string absolute_name {
            get {
                return this.absolute_nameField;
            }
            set {
                this.absolute_nameField = value;
            }
        }
        
        /// <remarks/>
        public MEDIA_SIZE_TYPE media_size {
            get {
                return this.media_sizeField;
            }
            set {
                this.media_sizeField = value;
            }
        }
        
        /// <remarks/>
        public CUSTOM_MEDIA_SIZE_ENTRY custom_media_size {
            get {
                return this.custom_media_sizeField;
            }
            set {
                this.custom_media_sizeField = value;
            }
        }
        
        /// <remarks/>
        public MEDIA_TYPE media_type {
            get {
                return this.media_typeField;
            }
            set {
                this.media_typeField = value;
            }
        }
        
        /// <remarks/>
        public int max_capacity {
            get {
                return this.max_capacityField;
            }
            set {
                this.max_capacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_capacitySpecified {
            get {
                return this.max_capacityFieldSpecified;
            }
            set {
                this.max_capacityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PAPER_REMAIN_ENTRY remain {
            get {
                return this.remainField;
            }
            set {
                this.remainField = value;
            }
        }
        
        /// <remarks/>
        public OPEN_CLOSE_STATUS_TYPE open_close_status {
            get {
                return this.open_close_statusField;
            }
            set {
                this.open_close_statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool open_close_statusSpecified {
            get {
                return this.open_close_statusFieldSpecified;
            }
            set {
                this.open_close_statusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public UNIT_DISABLE_STATUS_TYPE disable_status {
            get {
                return this.disable_statusField;
            }
            set {
                this.disable_statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disable_statusSpecified {
            get {
                return this.disable_statusFieldSpecified;
            }
            set {
                this.disable_statusFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class CONSTITUTION_INFORMATION_ENTRY {
        
        private INPUT_INFORMATION_ENTRY[] input_informationField;
        
        private OUTPUT_INFORMATION_ENTRY output_informationField;
        
        private TONER_INFORMATION_ENTRY[] toner_informationField;
        
        private TIME_INFORMATION_ENTRY time_informationField;
        
        private SCANNER_INFORMATION_ENTRY[] scanner_informationField;
        
        private PRINTER_INFORMATION_ENTRY printer_informationField;
        
        private COVER_INFORMATION_ENTRY cover_informationField;
        
        private PANEL_INFORMATION_ENTRY panel_informationField;
        
        private MEMORY_DEVICE_INFORMATION_ENTRY[] memory_device_informationField;
        
        private USB_DEVICE_TYPE[] usb_device_informationField;
        
        private ENERGY_CONSERVATION_INFORMATION_ENTRY energy_conservation_informationField;
        
        private OPTION_NETWORK_INTERFACE_TYPE[] option_network_interface_informationField;
        
        private FAX_INFORMATION_ENTRY fax_informationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("input_information")]
        public INPUT_INFORMATION_ENTRY[] input_information {
            get {
                return this.input_informationField;
            }
            set {
                this.input_informationField = value;
            }
        }
        
        /// <remarks/>
        public OUTPUT_INFORMATION_ENTRY output_information {
            get {
                return this.output_informationField;
            }
            set {
                this.output_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("toner_information")]
        public TONER_INFORMATION_ENTRY[] toner_information {
            get {
                return this.toner_informationField;
            }
            set {
                this.toner_informationField = value;
            }
        }
        
        /// <remarks/>
        public TIME_INFORMATION_ENTRY time_information {
            get {
                return this.time_informationField;
            }
            set {
                this.time_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("scanner_information")]
        public SCANNER_INFORMATION_ENTRY[] scanner_information {
            get {
                return this.scanner_informationField;
            }
            set {
                this.scanner_informationField = value;
            }
        }
        
        /// <remarks/>
        public PRINTER_INFORMATION_ENTRY printer_information {
            get {
                return this.printer_informationField;
            }
            set {
                this.printer_informationField = value;
            }
        }
        
        /// <remarks/>
        public COVER_INFORMATION_ENTRY cover_information {
            get {
                return this.cover_informationField;
            }
            set {
                this.cover_informationField = value;
            }
        }
        
        /// <remarks/>
        public PANEL_INFORMATION_ENTRY panel_information {
            get {
                return this.panel_informationField;
            }
            set {
                this.panel_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("memory_device_information")]
        public MEMORY_DEVICE_INFORMATION_ENTRY[] memory_device_information {
            get {
                return this.memory_device_informationField;
            }
            set {
                this.memory_device_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("usb_device_information")]
        public USB_DEVICE_TYPE[] usb_device_information {
            get {
                return this.usb_device_informationField;
            }
            set {
                this.usb_device_informationField = value;
            }
        }
        
        /// <remarks/>
        public ENERGY_CONSERVATION_INFORMATION_ENTRY energy_conservation_information {
            get {
                return this.energy_conservation_informationField;
            }
            set {
                this.energy_conservation_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("option_network_interface_information")]
        public OPTION_NETWORK_INTERFACE_TYPE[] option_network_interface_information {
            get {
                return this.option_network_interface_informationField;
            }
            set {
                this.option_network_interface_informationField = value;
            }
        }
        
        /// <remarks/>
        public FAX_INFORMATION_ENTRY fax_information {
            get {
                return this.fax_informationField;
            }
            set {
                this.fax_informationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class OPTION_SERIAL_NUMBER_INFORMATION_ENTRY {
        
        private OPTION_DEVICE_TYPE typeField;
        
        private string serial_numberField;
        
        /// <remarks/>
        public OPTION_DEVICE_TYPE type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string serial_number {
            get {
                return this.serial_numberField;
            }
            set {
                this.serial_numberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class WIFI_DIRECT_CONNECTED_CLIENT_ENTRY {
        
        private string client_mac_addressField;
        
        private string client_device_nameField;
        
        /// <remarks/>
        public string client_mac_address {
            get {
                return this.client_mac_addressField;
            }
            set {
                this.client_mac_addressField = value;
            }
        }
        
        /// <remarks/>
        public string client_device_name {
            get {
                return this.client_device_nameField;
            }
            set {
                this.client_device_nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class WIFI_DIRECT_CONDITIONS_ENTRY {
        
        private string device_nameField;
        
        private string ssidField;
        
        private WIRELESS_LAN_SECURITY_TYPE securityField;
        
        private string passwordField;
        
        private int operation_channelField;
        
        private string pre_shared_keyField;
        
        private int channelField;
        
        private WIFI_DIRECT_CONNECTED_CLIENT_ENTRY[] connected_clientField;
        
        /// <remarks/>
        public string device_name {
            get {
                return this.device_nameField;
            }
            set {
                this.device_nameField = value;
            }
        }
        
        /// <remarks/>
        public string ssid {
            get {
                return this.ssidField;
            }
            set {
                this.ssidField = value;
            }
        }
        
        /// <remarks/>
        public WIRELESS_LAN_SECURITY_TYPE security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }
        
        /// <remarks/>
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public int operation_channel {
            get {
                return this.operation_channelField;
            }
            set {
                this.operation_channelField = value;
            }
        }
        
        /// <remarks/>
        public string pre_shared_key {
            get {
                return this.pre_shared_keyField;
            }
            set {
                this.pre_shared_keyField = value;
            }
        }
        
        /// <remarks/>
        public int channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("connected_client")]
        public WIFI_DIRECT_CONNECTED_CLIENT_ENTRY[] connected_client {
            get {
                return this.connected_clientField;
            }
            set {
                this.connected_clientField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class WIFI_DIRECT_INFORMATION_ENTRY {
        
        private ON_OFF_TYPE wifi_direct_modeField;
        
        private WIFI_DIRECT_CONDITIONS_ENTRY wifi_direct_conditionsField;
        
        /// <remarks/>
        public ON_OFF_TYPE wifi_direct_mode {
            get {
                return this.wifi_direct_modeField;
            }
            set {
                this.wifi_direct_modeField = value;
            }
        }
        
        /// <remarks/>
        public WIFI_DIRECT_CONDITIONS_ENTRY wifi_direct_conditions {
            get {
                return this.wifi_direct_conditionsField;
            }
            set {
                this.wifi_direct_conditionsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class WIRELESS_LAN_CONDITIONS_ENTRY {
        
        private WIRELESS_LAN_CONNECTION_STATUS_TYPE connection_statusField;
        
        private string ssidField;
        
        private WIRELESS_LAN_SECURITY_TYPE securityField;
        
        private int channelField;

        private string rssiField;

        /// <remarks/>
        public WIRELESS_LAN_CONNECTION_STATUS_TYPE connection_status {
            get {
                return this.connection_statusField;
            }
            set {
                this.connection_statusField = value;
            }
        }
        
        /// <remarks/>
        public string ssid {
            get {
                return this.ssidField;
            }
            set {
                this.ssidField = value;
            }
        }
        
        /// <remarks/>
        public WIRELESS_LAN_SECURITY_TYPE security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }
        
        /// <remarks/>
        public int channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
        
        /// <remarks/>
        public string rssi {
            get {
                return this.rssiField;
            }
            set {
                this.rssiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class WIRELESS_LAN_INFORMATION_ENTRY {
        
        private ON_OFF_TYPE wireless_lan_modeField;
        
        private WIRELESS_LAN_CONDITIONS_ENTRY wireless_lan_conditionsField;
        
        /// <remarks/>
        public ON_OFF_TYPE wireless_lan_mode {
            get {
                return this.wireless_lan_modeField;
            }
            set {
                this.wireless_lan_modeField = value;
            }
        }
        
        /// <remarks/>
        public WIRELESS_LAN_CONDITIONS_ENTRY wireless_lan_conditions {
            get {
                return this.wireless_lan_conditionsField;
            }
            set {
                this.wireless_lan_conditionsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class IPV6_ADDRESS_TYPE {
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class IPV6_ENTRY {
        
        private IPV6_ADDRESS_TYPE manual_ip_addressField;
        
        private int manual_ip_address_prefix_lengthField;
        
        private bool manual_ip_address_prefix_lengthFieldSpecified;
        
        private IPV6_ADDRESS_TYPE linklocal_ip_addressField;
        
        private int linklocal_ip_address_prefix_lengthField;
        
        private bool linklocal_ip_address_prefix_lengthFieldSpecified;
        
        private IPV6_ADDRESS_TYPE[] stateless_ip_addressField;
        
        private int[] stateless_ip_address_prefix_lengthField;
        
        private IPV6_ADDRESS_TYPE stateful_ip_addressField;
        
        private int stateful_ip_address_prefix_lengthField;
        
        private bool stateful_ip_address_prefix_lengthFieldSpecified;
        
        private IPV6_ADDRESS_TYPE default_gatewayField;
        
        private string domain_nameField;
        
        private IPV6_ADDRESS_TYPE primary_dns_serverField;
        
        private IPV6_ADDRESS_TYPE secoundary_dns_serverField;
        
        /// <remarks/>
        public IPV6_ADDRESS_TYPE manual_ip_address {
            get {
                return this.manual_ip_addressField;
            }
            set {
                this.manual_ip_addressField = value;
            }
        }
        
        /// <remarks/>
        public int manual_ip_address_prefix_length {
            get {
                return this.manual_ip_address_prefix_lengthField;
            }
            set {
                this.manual_ip_address_prefix_lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manual_ip_address_prefix_lengthSpecified {
            get {
                return this.manual_ip_address_prefix_lengthFieldSpecified;
            }
            set {
                this.manual_ip_address_prefix_lengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public IPV6_ADDRESS_TYPE linklocal_ip_address {
            get {
                return this.linklocal_ip_addressField;
            }
            set {
                this.linklocal_ip_addressField = value;
            }
        }
        
        /// <remarks/>
        public int linklocal_ip_address_prefix_length {
            get {
                return this.linklocal_ip_address_prefix_lengthField;
            }
            set {
                this.linklocal_ip_address_prefix_lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool linklocal_ip_address_prefix_lengthSpecified {
            get {
                return this.linklocal_ip_address_prefix_lengthFieldSpecified;
            }
            set {
                this.linklocal_ip_address_prefix_lengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stateless_ip_address")]
        public IPV6_ADDRESS_TYPE[] stateless_ip_address {
            get {
                return this.stateless_ip_addressField;
            }
            set {
                this.stateless_ip_addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stateless_ip_address_prefix_length")]
        public int[] stateless_ip_address_prefix_length {
            get {
                return this.stateless_ip_address_prefix_lengthField;
            }
            set {
                this.stateless_ip_address_prefix_lengthField = value;
            }
        }
        
        /// <remarks/>
        public IPV6_ADDRESS_TYPE stateful_ip_address {
            get {
                return this.stateful_ip_addressField;
            }
            set {
                this.stateful_ip_addressField = value;
            }
        }
        
        /// <remarks/>
        public int stateful_ip_address_prefix_length {
            get {
                return this.stateful_ip_address_prefix_lengthField;
            }
            set {
                this.stateful_ip_address_prefix_lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stateful_ip_address_prefix_lengthSpecified {
            get {
                return this.stateful_ip_address_prefix_lengthFieldSpecified;
            }
            set {
                this.stateful_ip_address_prefix_lengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public IPV6_ADDRESS_TYPE default_gateway {
            get {
                return this.default_gatewayField;
            }
            set {
                this.default_gatewayField = value;
            }
        }
        
        /// <remarks/>
        public string domain_name {
            get {
                return this.domain_nameField;
            }
            set {
                this.domain_nameField = value;
            }
        }
        
        /// <remarks/>
        public IPV6_ADDRESS_TYPE primary_dns_server {
            get {
                return this.primary_dns_serverField;
            }
            set {
                this.primary_dns_serverField = value;
            }
        }
        
        /// <remarks/>
        public IPV6_ADDRESS_TYPE secoundary_dns_server {
            get {
                return this.secoundary_dns_serverField;
            }
            set {
                this.secoundary_dns_serverField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class IPV4_ADDRESS_TYPE {
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class IPV4_ENTRY {
        
        private IPV4_ADDRESS_TYPE ip_addressField;
        
        private IPV4_ADDRESS_TYPE subnet_maskField;
        
        private IPV4_ADDRESS_TYPE default_gatewayField;
        
        private string domain_nameField;
        
        private IPV4_ADDRESS_TYPE primary_dns_serverField;
        
        private IPV4_ADDRESS_TYPE secoundary_dns_serverField;
        
        private IPV4_ADDRESS_TYPE primary_wins_serverField;
        
        private IPV4_ADDRESS_TYPE secoundary_wins_serverField;
        
        /// <remarks/>
        public IPV4_ADDRESS_TYPE ip_address {
            get {
                return this.ip_addressField;
            }
            set {
                this.ip_addressField = value;
            }
        }
        
        /// <remarks/>
        public IPV4_ADDRESS_TYPE subnet_mask {
            get {
                return this.subnet_maskField;
            }
            set {
                this.subnet_maskField = value;
            }
        }
        
        /// <remarks/>
        public IPV4_ADDRESS_TYPE default_gateway {
            get {
                return this.default_gatewayField;
            }
            set {
                this.default_gatewayField = value;
            }
        }
        
        /// <remarks/>
        public string domain_name {
            get {
                return this.domain_nameField;
            }
            set {
                this.domain_nameField = value;
            }
        }
        
        /// <remarks/>
        public IPV4_ADDRESS_TYPE primary_dns_server {
            get {
                return this.primary_dns_serverField;
            }
            set {
                this.primary_dns_serverField = value;
            }
        }
        
        /// <remarks/>
        public IPV4_ADDRESS_TYPE secoundary_dns_server {
            get {
                return this.secoundary_dns_serverField;
            }
            set {
                this.secoundary_dns_serverField = value;
            }
        }
        
        /// <remarks/>
        public IPV4_ADDRESS_TYPE primary_wins_server {
            get {
                return this.primary_wins_serverField;
            }
            set {
                this.primary_wins_serverField = value;
            }
        }
        
        /// <remarks/>
        public IPV4_ADDRESS_TYPE secoundary_wins_server {
            get {
                return this.secoundary_wins_serverField;
            }
            set {
                this.secoundary_wins_serverField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class NETWORK_SETTING_INFORMATION_ENTRY {
        
        private IPV4_ENTRY ipv4Field;
        
        private IPV6_ENTRY ipv6Field;
        
        private ETHER_MODE_TYPE ether_modeField;
        
        private bool ether_modeFieldSpecified;
        
        private string netbios_nameField;
        
        private string bonjour_nameField;
        
        private WIRELESS_LAN_INFORMATION_ENTRY wireless_lan_informationField;
        
        private WIFI_DIRECT_INFORMATION_ENTRY wifi_direct_informationField;
        
        private IPV4_ENTRY ipv4_for_wirelessField;
        
        private IPV6_ENTRY ipv6_for_wirelessField;
        
        private ETHER_MODE_TYPE ether_mode_for_wirelessField;
        
        private bool ether_mode_for_wirelessFieldSpecified;
        
        /// <remarks/>
        public IPV4_ENTRY ipv4 {
            get {
                return this.ipv4Field;
            }
            set {
                this.ipv4Field = value;
            }
        }
        
        /// <remarks/>
        public IPV6_ENTRY ipv6 {
            get {
                return this.ipv6Field;
            }
            set {
                this.ipv6Field = value;
            }
        }
        
        /// <remarks/>
        public ETHER_MODE_TYPE ether_mode {
            get {
                return this.ether_modeField;
            }
            set {
                this.ether_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ether_modeSpecified {
            get {
                return this.ether_modeFieldSpecified;
            }
            set {
                this.ether_modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string netbios_name {
            get {
                return this.netbios_nameField;
            }
            set {
                this.netbios_nameField = value;
            }
        }
        
        /// <remarks/>
        public string bonjour_name {
            get {
                return this.bonjour_nameField;
            }
            set {
                this.bonjour_nameField = value;
            }
        }
        
        /// <remarks/>
        public WIRELESS_LAN_INFORMATION_ENTRY wireless_lan_information {
            get {
                return this.wireless_lan_informationField;
            }
            set {
                this.wireless_lan_informationField = value;
            }
        }
        
        /// <remarks/>
        public WIFI_DIRECT_INFORMATION_ENTRY wifi_direct_information {
            get {
                return this.wifi_direct_informationField;
            }
            set {
                this.wifi_direct_informationField = value;
            }
        }
        
        /// <remarks/>
        public IPV4_ENTRY ipv4_for_wireless {
            get {
                return this.ipv4_for_wirelessField;
            }
            set {
                this.ipv4_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        public IPV6_ENTRY ipv6_for_wireless {
            get {
                return this.ipv6_for_wirelessField;
            }
            set {
                this.ipv6_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        public ETHER_MODE_TYPE ether_mode_for_wireless {
            get {
                return this.ether_mode_for_wirelessField;
            }
            set {
                this.ether_mode_for_wirelessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ether_mode_for_wirelessSpecified {
            get {
                return this.ether_mode_for_wirelessFieldSpecified;
            }
            set {
                this.ether_mode_for_wirelessFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class UNIQUE_INFORMATION_ENTRY {
        
        private string serial_numberField;
        
        private string mac_addressField;
        
        private string pnp_idField;
        
        private string host_nameField;
        
        private string locationField;
        
        private string descriptionField;
        
        private string equipment_idField;
        
        private string asset_numberField;
        
        private NETWORK_SETTING_INFORMATION_ENTRY network_setting_informationField;
        
        /// <remarks/>
        public string serial_number {
            get {
                return this.serial_numberField;
            }
            set {
                this.serial_numberField = value;
            }
        }
        
        /// <remarks/>
        public string mac_address {
            get {
                return this.mac_addressField;
            }
            set {
                this.mac_addressField = value;
            }
        }
        
        /// <remarks/>
        public string pnp_id {
            get {
                return this.pnp_idField;
            }
            set {
                this.pnp_idField = value;
            }
        }
        
        /// <remarks/>
        public string host_name {
            get {
                return this.host_nameField;
            }
            set {
                this.host_nameField = value;
            }
        }
        
        /// <remarks/>
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string equipment_id {
            get {
                return this.equipment_idField;
            }
            set {
                this.equipment_idField = value;
            }
        }
        
        /// <remarks/>
        public string asset_number {
            get {
                return this.asset_numberField;
            }
            set {
                this.asset_numberField = value;
            }
        }
        
        /// <remarks/>
        public NETWORK_SETTING_INFORMATION_ENTRY network_setting_information {
            get {
                return this.network_setting_informationField;
            }
            set {
                this.network_setting_informationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/information/device_information")]
    public partial class VERSION_INFORMATION_ENTRY {
        
        private VERSION_INFORMATION_TYPE typeField;
        
        private string versionField;
        
        /// <remarks/>
        public VERSION_INFORMATION_TYPE type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
