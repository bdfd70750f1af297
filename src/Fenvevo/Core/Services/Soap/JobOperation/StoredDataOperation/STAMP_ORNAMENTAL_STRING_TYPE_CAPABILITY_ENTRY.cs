namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class STAMP_ORNAMENTAL_STRING_TYPE_CAPABILITY_ENTRY {
        private STAMP_ORNAMENTAL_STRING_TYPE[] stamp_ornamental_stringField;
        private READ_WRITE_TYPE read_writeField;
        [System.Xml.Serialization.XmlElement("stamp_ornamental_string")]
        public STAMP_ORNAMENTAL_STRING_TYPE[] stamp_ornamental_string {
            get {
                return this.stamp_ornamental_stringField;
            }
            set {
                this.stamp_ornamental_stringField = value;
            }
        }
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
}
