namespace Fenvevo.Core.Services.Soap.JobOperation.ScanOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class BORDER_ERASE_INDIVIDUAL_ENTRY {
        
        private int topField;
        
        private int bottomField;
        
        private int leftField;
        
        private int rightField;
        
        public int top {
            get {
                return this.topField;
            }
            set {
                this.topField = value;
            }
        }
        
        public int bottom {
            get {
                return this.bottomField;
            }
            set {
                this.bottomField = value;
            }
        }
        
        public int left {
            get {
                return this.leftField;
            }
            set {
                this.leftField = value;
            }
        }
        
        public int right {
            get {
                return this.rightField;
            }
            set {
                this.rightField = value;
            }
        }
    }
}
