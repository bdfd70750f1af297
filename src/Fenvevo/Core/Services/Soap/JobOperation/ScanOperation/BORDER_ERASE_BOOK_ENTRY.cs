namespace Fenvevo.Core.Services.Soap.JobOperation.ScanOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class BORDER_ERASE_BOOK_ENTRY {
        
        private int borderField;
        
        private int gutterField;
        
        public int border {
            get {
                return this.borderField;
            }
            set {
                this.borderField = value;
            }
        }
        
        public int gutter {
            get {
                return this.gutterField;
            }
            set {
                this.gutterField = value;
            }
        }
    }
}
