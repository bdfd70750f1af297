namespace Fenvevo.Core.Services.Soap.LogManagement.CouterInformation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_PRINT_PAPER_SIZE_COUNTER_ENTRY {
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a3_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_b4_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a4_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_b5_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a5_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_ledger_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_folio_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_legal_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_letter_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_statement_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_other1_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_other2_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_banner1_counterField;
        
        private ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_banner2_counterField;
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a3_counter {
            get {
                return this.accounting_print_a3_counterField;
            }
            set {
                this.accounting_print_a3_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_b4_counter {
            get {
                return this.accounting_print_b4_counterField;
            }
            set {
                this.accounting_print_b4_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a4_counter {
            get {
                return this.accounting_print_a4_counterField;
            }
            set {
                this.accounting_print_a4_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_b5_counter {
            get {
                return this.accounting_print_b5_counterField;
            }
            set {
                this.accounting_print_b5_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_a5_counter {
            get {
                return this.accounting_print_a5_counterField;
            }
            set {
                this.accounting_print_a5_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_ledger_counter {
            get {
                return this.accounting_print_ledger_counterField;
            }
            set {
                this.accounting_print_ledger_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_folio_counter {
            get {
                return this.accounting_print_folio_counterField;
            }
            set {
                this.accounting_print_folio_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_legal_counter {
            get {
                return this.accounting_print_legal_counterField;
            }
            set {
                this.accounting_print_legal_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_letter_counter {
            get {
                return this.accounting_print_letter_counterField;
            }
            set {
                this.accounting_print_letter_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_statement_counter {
            get {
                return this.accounting_print_statement_counterField;
            }
            set {
                this.accounting_print_statement_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_other1_counter {
            get {
                return this.accounting_print_other1_counterField;
            }
            set {
                this.accounting_print_other1_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_other2_counter {
            get {
                return this.accounting_print_other2_counterField;
            }
            set {
                this.accounting_print_other2_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_banner1_counter {
            get {
                return this.accounting_print_banner1_counterField;
            }
            set {
                this.accounting_print_banner1_counterField = value;
            }
        }
        
        public ACCOUNTING_COLOR_MODE_COUNTER_ENTRY accounting_print_banner2_counter {
            get {
                return this.accounting_print_banner2_counterField;
            }
            set {
                this.accounting_print_banner2_counterField = value;
            }
        }
    }
}
