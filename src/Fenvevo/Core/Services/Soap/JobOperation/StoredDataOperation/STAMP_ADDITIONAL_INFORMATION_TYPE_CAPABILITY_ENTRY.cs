namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY {
        private STAMP_ADDITIONAL_INFORMATION_TYPE[] stamp_additional_informationField;
        private READ_WRITE_TYPE read_writeField;
        [System.Xml.Serialization.XmlElement("stamp_additional_information")]
        public STAMP_ADDITIONAL_INFORMATION_TYPE[] stamp_additional_information {
            get {
                return this.stamp_additional_informationField;
            }
            set {
                this.stamp_additional_informationField = value;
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
