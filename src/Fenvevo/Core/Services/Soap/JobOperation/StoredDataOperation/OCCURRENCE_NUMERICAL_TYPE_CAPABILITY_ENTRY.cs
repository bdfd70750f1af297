namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OCCURRENCE_NUMERICAL_TYPE_CAPABILITY_ENTRY {
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY variable_type_numerical_capabilityField;
        private int max_occurrenceField;
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY variable_type_numerical_capability {
            get {
                return this.variable_type_numerical_capabilityField;
            }
            set {
                this.variable_type_numerical_capabilityField = value;
            }
        }
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }
}
