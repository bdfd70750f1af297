namespace Fenvevo.Core.Services.Soap.LogManagement.CouterInformation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
    public class ACCOUNTING_READING_COUNTER_ENTRY {
        
        private uint accounting_scan_fax_counterField;
        
        private bool accounting_scan_fax_counterFieldSpecified;
        
        private uint accounting_scan_copy_counterField;
        
        private bool accounting_scan_copy_counterFieldSpecified;
        
        private uint accounting_scan_other_counterField;
        
        private bool accounting_scan_other_counterFieldSpecified;
        
        public uint accounting_scan_fax_counter {
            get {
                return this.accounting_scan_fax_counterField;
            }
            set {
                this.accounting_scan_fax_counterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_scan_fax_counterSpecified {
            get {
                return this.accounting_scan_fax_counterFieldSpecified;
            }
            set {
                this.accounting_scan_fax_counterFieldSpecified = value;
            }
        }
        
        public uint accounting_scan_copy_counter {
            get {
                return this.accounting_scan_copy_counterField;
            }
            set {
                this.accounting_scan_copy_counterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_scan_copy_counterSpecified {
            get {
                return this.accounting_scan_copy_counterFieldSpecified;
            }
            set {
                this.accounting_scan_copy_counterFieldSpecified = value;
            }
        }
        
        public uint accounting_scan_other_counter {
            get {
                return this.accounting_scan_other_counterField;
            }
            set {
                this.accounting_scan_other_counterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accounting_scan_other_counterSpecified {
            get {
                return this.accounting_scan_other_counterFieldSpecified;
            }
            set {
                this.accounting_scan_other_counterFieldSpecified = value;
            }
        }
    }
}
