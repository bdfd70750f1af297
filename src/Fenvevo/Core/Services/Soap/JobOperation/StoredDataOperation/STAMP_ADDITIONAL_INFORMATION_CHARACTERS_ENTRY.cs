namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    public partial class STAMP_ADDITIONAL_INFORMATION_CHARACTERS_ENTRY {
        
        private string additional_information_characters1Field;
        
        private string additional_information_characters2Field;
        
        public string additional_information_characters1 {
            get {
                return this.additional_information_characters1Field;
            }
            set {
                this.additional_information_characters1Field = value;
            }
        }
        
        public string additional_information_characters2 {
            get {
                return this.additional_information_characters2Field;
            }
            set {
                this.additional_information_characters2Field = value;
            }
        }
    }
}
