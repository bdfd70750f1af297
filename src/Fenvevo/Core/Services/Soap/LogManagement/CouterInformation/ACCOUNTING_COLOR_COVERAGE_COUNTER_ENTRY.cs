namespace Fenvevo.Core.Services.Soap.LogManagement.CouterInformation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_COLOR_COVERAGE_COUNTER_ENTRY {    
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY full_color_copyField;
        
        private ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY color_printerField;
        
        private ACCOUNTING_COLOR_COVERAGE_PAPER_SIZE_COUNTER_ENTRY size_counterField;
        
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY full_color_copy {
            get {
                return this.full_color_copyField;
            }
            set {
                this.full_color_copyField = value;
            }
        }
        
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_COLOR_ENTRY color_printer {
            get {
                return this.color_printerField;
            }
            set {
                this.color_printerField = value;
            }
        }
        
        public ACCOUNTING_COLOR_COVERAGE_PAPER_SIZE_COUNTER_ENTRY size_counter {
            get {
                return this.size_counterField;
            }
            set {
                this.size_counterField = value;
            }
        }
    }
}
