namespace Fenvevo.Core.Services.Soap.JobOperation.ScanOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class BORDER_ERASE_SIZE_ENTRY {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("book", typeof(BORDER_ERASE_BOOK_ENTRY))]
        [System.Xml.Serialization.XmlElementAttribute("individual", typeof(BORDER_ERASE_INDIVIDUAL_ENTRY))]
        [System.Xml.Serialization.XmlElementAttribute("sheet", typeof(int))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
