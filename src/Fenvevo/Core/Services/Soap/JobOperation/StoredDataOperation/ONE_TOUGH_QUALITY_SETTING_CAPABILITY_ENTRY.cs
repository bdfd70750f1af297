namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    public partial class ONE_TOUGH_QUALITY_SETTING_CAPABILITY_ENTRY {
        
        private ONE_TOUGH_QUALITY_ADJUSTMENT_TYPE_CAPABILITY_ENTRY adjustmentField;
        
        private ONE_TOUGH_QUALITY_DETAIL_TYPE_CAPABILITY_ENTRY detailField;
        
        public ONE_TOUGH_QUALITY_ADJUSTMENT_TYPE_CAPABILITY_ENTRY adjustment {
            get {
                return this.adjustmentField;
            }
            set {
                this.adjustmentField = value;
            }
        }
        
        public ONE_TOUGH_QUALITY_DETAIL_TYPE_CAPABILITY_ENTRY detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }
}
