namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    public partial class USE_FILE_SETTING_FOR_PRINT_CAPABILITY_ENTRY {
        
        private USE_FILE_SETTING_MODE_TYPE_CAPABILITY_ENTRY modeField;
        
        private USE_FILE_SETTING_FOR_PRINT_EACH_FUNCTION_CAPABILITY_ENTRY each_function_settingField;
        
        public USE_FILE_SETTING_MODE_TYPE_CAPABILITY_ENTRY mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        public USE_FILE_SETTING_FOR_PRINT_EACH_FUNCTION_CAPABILITY_ENTRY each_function_setting {
            get {
                return this.each_function_settingField;
            }
            set {
                this.each_function_settingField = value;
            }
        }
    }
}
