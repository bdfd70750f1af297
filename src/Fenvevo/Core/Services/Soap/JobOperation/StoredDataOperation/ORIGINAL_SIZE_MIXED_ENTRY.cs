namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class ORIGINAL_SIZE_MIXED_ENTRY {
        private ORIGINAL_SIZE_MIXED_MODE_TYPE modeField;

        private bool modeFieldSpecified;

        private ORIGINAL_SIZE_MIXED_WIDTH_TYPE widthField;

        private bool widthFieldSpecified;

        private PAPER_DIRECTION_TYPE top_page_directionField;

        private bool top_page_directionFieldSpecified;

        /// <remarks/>
        public ORIGINAL_SIZE_MIXED_MODE_TYPE mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ORIGINAL_SIZE_MIXED_WIDTH_TYPE width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PAPER_DIRECTION_TYPE top_page_direction {
            get {
                return this.top_page_directionField;
            }
            set {
                this.top_page_directionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool top_page_directionSpecified {
            get {
                return this.top_page_directionFieldSpecified;
            }
            set {
                this.top_page_directionFieldSpecified = value;
            }
        }
    }
}
