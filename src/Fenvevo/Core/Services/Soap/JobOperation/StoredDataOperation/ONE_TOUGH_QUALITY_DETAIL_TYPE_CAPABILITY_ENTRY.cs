namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    public partial class ONE_TOUGH_QUALITY_DETAIL_TYPE_CAPABILITY_ENTRY {
        
        private ONE_TOUGH_QUALITY_DETAIL_TYPE[] one_tough_quality_detailField;
        
        private READ_WRITE_TYPE read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("one_tough_quality_detail")]
        public ONE_TOUGH_QUALITY_DETAIL_TYPE[] one_tough_quality_detail {
            get {
                return this.one_tough_quality_detailField;
            }
            set {
                this.one_tough_quality_detailField = value;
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
