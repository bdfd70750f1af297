namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OUTPUT_CUSTOM_RANGE_SETTING_CAPABILITY_ENTRY {
        private ON_OFF_TYPE_CAPABILITY_ENTRY output_settingField;
        private OCCURRENCE_NUMERICAL_TYPE_CAPABILITY_ENTRY output_custom_rangeField;
        public ON_OFF_TYPE_CAPABILITY_ENTRY output_setting {
            get {
                return this.output_settingField;
            }
            set {
                this.output_settingField = value;
            }
        }
        public OCCURRENCE_NUMERICAL_TYPE_CAPABILITY_ENTRY output_custom_range {
            get {
                return this.output_custom_rangeField;
            }
            set {
                this.output_custom_rangeField = value;
            }
        }
    }
}
