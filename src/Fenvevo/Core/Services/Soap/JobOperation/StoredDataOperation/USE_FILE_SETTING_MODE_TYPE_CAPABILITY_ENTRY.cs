namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    public partial class USE_FILE_SETTING_MODE_TYPE_CAPABILITY_ENTRY {
        
        private USE_FILE_SETTING_MODE_TYPE[] use_file_setting_modeField;
        
        private READ_WRITE_TYPE read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("use_file_setting_mode")]
        public USE_FILE_SETTING_MODE_TYPE[] use_file_setting_mode {
            get {
                return this.use_file_setting_modeField;
            }
            set {
                this.use_file_setting_modeField = value;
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
