namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class MP_TRAY_SETTING_ENTRY {
        private MP_TRAY_SIZE_INPUT_MODE_TYPE size_input_modeField;
        private bool size_input_modeFieldSpecified;
        private PAPER_SIZE_TYPE paper_sizeField;
        private bool paper_sizeFieldSpecified;
        private PAPER_DIRECTION_TYPE paper_orientationField;
        private bool paper_orientationFieldSpecified;
        private CUSTOM_SIZE_ENTRY custom_sizeField;
        private MEDIA_TYPE media_typeField;
        private bool media_typeFieldSpecified;

        public MP_TRAY_SIZE_INPUT_MODE_TYPE size_input_mode {
            get {
                return this.size_input_modeField;
            }
            set {
                this.size_input_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool size_input_modeSpecified {
            get {
                return this.size_input_modeFieldSpecified;
            }
            set {
                this.size_input_modeFieldSpecified = value;
            }
        }
        
        public PAPER_SIZE_TYPE paper_size {
            get {
                return this.paper_sizeField;
            }
            set {
                this.paper_sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paper_sizeSpecified {
            get {
                return this.paper_sizeFieldSpecified;
            }
            set {
                this.paper_sizeFieldSpecified = value;
            }
        }
        
        public PAPER_DIRECTION_TYPE paper_orientation {
            get {
                return this.paper_orientationField;
            }
            set {
                this.paper_orientationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paper_orientationSpecified {
            get {
                return this.paper_orientationFieldSpecified;
            }
            set {
                this.paper_orientationFieldSpecified = value;
            }
        }
        
        public CUSTOM_SIZE_ENTRY custom_size {
            get {
                return this.custom_sizeField;
            }
            set {
                this.custom_sizeField = value;
            }
        }
        
        public MEDIA_TYPE media_type {
            get {
                return this.media_typeField;
            }
            set {
                this.media_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool media_typeSpecified {
            get {
                return this.media_typeFieldSpecified;
            }
            set {
                this.media_typeFieldSpecified = value;
            }
        }
    }
}
