namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public partial class BLUETOOTH_SETTING_ENTRY {
        
        private ON_OFF_TYPE bluetooth_modeField;
        
        private bool bluetooth_modeFieldSpecified;
        
        public ON_OFF_TYPE bluetooth_mode {
            get {
                return this.bluetooth_modeField;
            }
            set {
                this.bluetooth_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bluetooth_modeSpecified {
            get {
                return this.bluetooth_modeFieldSpecified;
            }
            set {
                this.bluetooth_modeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public partial class REMOTE_MAINTENANCE_SETTING_ENTRY {
        
        private ON_OFF_TYPE remote_maintenance_modeField;
        
        private bool remote_maintenance_modeFieldSpecified;
        
        private REMOTE_MAINTENANCE_CONNECT_TYPE connect_modeField;
        
        private bool connect_modeFieldSpecified;
        
        private ON_OFF_TYPE connect_mode_switch_settingField;
        
        private bool connect_mode_switch_settingFieldSpecified;
        
        private int connect_mode_switch_timeField;
        
        private bool connect_mode_switch_timeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE remote_maintenance_mode {
            get {
                return this.remote_maintenance_modeField;
            }
            set {
                this.remote_maintenance_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remote_maintenance_modeSpecified {
            get {
                return this.remote_maintenance_modeFieldSpecified;
            }
            set {
                this.remote_maintenance_modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public REMOTE_MAINTENANCE_CONNECT_TYPE connect_mode {
            get {
                return this.connect_modeField;
            }
            set {
                this.connect_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool connect_modeSpecified {
            get {
                return this.connect_modeFieldSpecified;
            }
            set {
                this.connect_modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE connect_mode_switch_setting {
            get {
                return this.connect_mode_switch_settingField;
            }
            set {
                this.connect_mode_switch_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool connect_mode_switch_settingSpecified {
            get {
                return this.connect_mode_switch_settingFieldSpecified;
            }
            set {
                this.connect_mode_switch_settingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int connect_mode_switch_time {
            get {
                return this.connect_mode_switch_timeField;
            }
            set {
                this.connect_mode_switch_timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool connect_mode_switch_timeSpecified {
            get {
                return this.connect_mode_switch_timeFieldSpecified;
            }
            set {
                this.connect_mode_switch_timeFieldSpecified = value;
            }
        }
    }
    
}
