namespace Fenvevo.Core.Services.Soap.LogManagement.CouterInformation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY {
        
        private uint highField;
        
        private bool highFieldSpecified;
        
        private uint middleField;
        
        private bool middleFieldSpecified;
        
        private uint lowField;
        
        public uint high {
            get {
                return this.highField;
            }
            set {
                this.highField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool highSpecified {
            get {
                return this.highFieldSpecified;
            }
            set {
                this.highFieldSpecified = value;
            }
        }
        
        public uint middle {
            get {
                return this.middleField;
            }
            set {
                this.middleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool middleSpecified {
            get {
                return this.middleFieldSpecified;
            }
            set {
                this.middleFieldSpecified = value;
            }
        }
        
        public uint low {
            get {
                return this.lowField;
            }
            set {
                this.lowField = value;
            }
        }
    }
}
