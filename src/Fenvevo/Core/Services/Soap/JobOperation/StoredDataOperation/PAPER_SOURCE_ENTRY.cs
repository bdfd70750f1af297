namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class PAPER_SOURCE_ENTRY {
        private AUTO_MANUAL_TYPE feeder_selectionField;
        private bool feeder_selectionFieldSpecified;
        private FEEDER_TYPE feederField;
        private bool feederFieldSpecified;
        private MP_TRAY_SETTING_ENTRY mp_tray_settingField;

        public AUTO_MANUAL_TYPE feeder_selection {
            get {
                return this.feeder_selectionField;
            }
            set {
                this.feeder_selectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feeder_selectionSpecified {
            get {
                return this.feeder_selectionFieldSpecified;
            }
            set {
                this.feeder_selectionFieldSpecified = value;
            }
        }
        
        public FEEDER_TYPE feeder {
            get {
                return this.feederField;
            }
            set {
                this.feederField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feederSpecified {
            get {
                return this.feederFieldSpecified;
            }
            set {
                this.feederFieldSpecified = value;
            }
        }
        
        public MP_TRAY_SETTING_ENTRY mp_tray_setting {
            get {
                return this.mp_tray_settingField;
            }
            set {
                this.mp_tray_settingField = value;
            }
        }
    }
}
