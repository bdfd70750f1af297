namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class STAMP_DATE_FORMAT_TYPE_CAPABILITY_ENTRY {
        private STAMP_DATE_FORMAT_TYPE[] stamp_date_formatField;
        private READ_WRITE_TYPE read_writeField;
        [System.Xml.Serialization.XmlElement("stamp_date_format")]
        public STAMP_DATE_FORMAT_TYPE[] stamp_date_format {
            get {
                return this.stamp_date_formatField;
            }
            set {
                this.stamp_date_formatField = value;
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
