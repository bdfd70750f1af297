namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IMAGE_EDIT_SETTING_CAPABILITY_ENTRY {
        private ON_OFF_TYPE_CAPABILITY_ENTRY centeringField;
        public ON_OFF_TYPE_CAPABILITY_ENTRY centering {
            get {
                return this.centeringField;
            }
            set {
                this.centeringField = value;
            }
        }
    }
}
