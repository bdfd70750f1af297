namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class COMBINE_SETTING_ENTRY {
        private COMBINE_MODE_TYPE modeField;
        private bool modeFieldSpecified;
        private COMBINE_LAYOUT_TYPE layoutField;
        private bool layoutFieldSpecified;
        private COMBINE_BORDER_LINE_TYPE border_lineField;
        private bool border_lineFieldSpecified;

        public COMBINE_MODE_TYPE mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
            }
        }
        
        public COMBINE_LAYOUT_TYPE layout {
            get {
                return this.layoutField;
            }
            set {
                this.layoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool layoutSpecified {
            get {
                return this.layoutFieldSpecified;
            }
            set {
                this.layoutFieldSpecified = value;
            }
        }
        
        public COMBINE_BORDER_LINE_TYPE border_line {
            get {
                return this.border_lineField;
            }
            set {
                this.border_lineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool border_lineSpecified {
            get {
                return this.border_lineFieldSpecified;
            }
            set {
                this.border_lineFieldSpecified = value;
            }
        }
    }
}
