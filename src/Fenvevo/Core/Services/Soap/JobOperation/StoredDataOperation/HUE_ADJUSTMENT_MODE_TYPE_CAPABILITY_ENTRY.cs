namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    public partial class HUE_ADJUSTMENT_MODE_TYPE_CAPABILITY_ENTRY {
        
        private HUE_ADJUSTMENT_MODE_TYPE[] hue_adjustment_modeField;
        
        private READ_WRITE_TYPE read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("hue_adjustment_mode")]
        public HUE_ADJUSTMENT_MODE_TYPE[] hue_adjustment_mode {
            get {
                return this.hue_adjustment_modeField;
            }
            set {
                this.hue_adjustment_modeField = value;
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
