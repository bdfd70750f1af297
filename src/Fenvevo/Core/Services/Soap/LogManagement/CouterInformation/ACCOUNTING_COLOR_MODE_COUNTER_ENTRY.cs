namespace Fenvevo.Core.Services.Soap.LogManagement.CouterInformation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_COLOR_MODE_COUNTER_ENTRY {
        
        private uint colorField;
        
        private bool colorFieldSpecified;
        
        private uint single_colorField;
        
        private bool single_colorFieldSpecified;
        
        private uint black_and_whiteField;
        
        public uint color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool colorSpecified {
            get {
                return this.colorFieldSpecified;
            }
            set {
                this.colorFieldSpecified = value;
            }
        }
        
        public uint single_color {
            get {
                return this.single_colorField;
            }
            set {
                this.single_colorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool single_colorSpecified {
            get {
                return this.single_colorFieldSpecified;
            }
            set {
                this.single_colorFieldSpecified = value;
            }
        }
        
        public uint black_and_white {
            get {
                return this.black_and_whiteField;
            }
            set {
                this.black_and_whiteField = value;
            }
        }
    }
}
