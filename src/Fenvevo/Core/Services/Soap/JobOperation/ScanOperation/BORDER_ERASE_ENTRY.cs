namespace Fenvevo.Core.Services.Soap.JobOperation.ScanOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class BORDER_ERASE_ENTRY {
        
        private BORDER_ERASE_TYPE typeField;
        
        private BORDER_ERASE_SIZE_ENTRY erase_sizeField;
        
        public BORDER_ERASE_TYPE type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public BORDER_ERASE_SIZE_ENTRY erase_size {
            get {
                return this.erase_sizeField;
            }
            set {
                this.erase_sizeField = value;
            }
        }
    }
}
