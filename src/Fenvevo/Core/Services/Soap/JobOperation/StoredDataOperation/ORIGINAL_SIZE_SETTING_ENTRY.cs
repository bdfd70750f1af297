namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class ORIGINAL_SIZE_SETTING_ENTRY {
        private ORIGINAL_SIZE_MODE_TYPE original_size_modeField;

        private bool original_size_modeFieldSpecified;

        private ORIGINAL_SIZE_TYPE original_sizeField;

        private bool original_sizeFieldSpecified;

        private CUSTOM_SIZE_ENTRY original_custom_sizeField;

        private ON_OFF_TYPE long_originalField;

        private bool long_originalFieldSpecified;

        private ORIGINAL_ORIENTATION_TYPE original_orientationField;

        private bool original_orientationFieldSpecified;

        private ORIGINAL_SIZE_MIXED_ENTRY original_size_mixedField;

        /// <remarks/>
        public ORIGINAL_SIZE_MODE_TYPE original_size_mode {
            get {
                return this.original_size_modeField;
            }
            set {
                this.original_size_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_size_modeSpecified {
            get {
                return this.original_size_modeFieldSpecified;
            }
            set {
                this.original_size_modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ORIGINAL_SIZE_TYPE original_size {
            get {
                return this.original_sizeField;
            }
            set {
                this.original_sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_sizeSpecified {
            get {
                return this.original_sizeFieldSpecified;
            }
            set {
                this.original_sizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public CUSTOM_SIZE_ENTRY original_custom_size {
            get {
                return this.original_custom_sizeField;
            }
            set {
                this.original_custom_sizeField = value;
            }
        }
        
        /// <remarks/>
        public ON_OFF_TYPE long_original {
            get {
                return this.long_originalField;
            }
            set {
                this.long_originalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool long_originalSpecified {
            get {
                return this.long_originalFieldSpecified;
            }
            set {
                this.long_originalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ORIGINAL_ORIENTATION_TYPE original_orientation {
            get {
                return this.original_orientationField;
            }
            set {
                this.original_orientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_orientationSpecified {
            get {
                return this.original_orientationFieldSpecified;
            }
            set {
                this.original_orientationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ORIGINAL_SIZE_MIXED_ENTRY original_size_mixed {
            get {
                return this.original_size_mixedField;
            }
            set {
                this.original_size_mixedField = value;
            }
        }
    }
}
