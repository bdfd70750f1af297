namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class PRINT_DUPLEX_SETTING_ENTRY {
        private ON_OFF_TYPE modeField;
        private bool modeFieldSpecified;
        private BINDING_TYPE finishing_bindingField;
        private bool finishing_bindingFieldSpecified;
        private ON_OFF_TYPE book_original_copy_finishingField;
        private bool book_original_copy_finishingFieldSpecified;

        public ON_OFF_TYPE mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
            }
        }
        
        public BINDING_TYPE finishing_binding {
            get {
                return this.finishing_bindingField;
            }
            set {
                this.finishing_bindingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool finishing_bindingSpecified {
            get {
                return this.finishing_bindingFieldSpecified;
            }
            set {
                this.finishing_bindingFieldSpecified = value;
            }
        }
        
        public ON_OFF_TYPE book_original_copy_finishing {
            get {
                return this.book_original_copy_finishingField;
            }
            set {
                this.book_original_copy_finishingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool book_original_copy_finishingSpecified {
            get {
                return this.book_original_copy_finishingFieldSpecified;
            }
            set {
                this.book_original_copy_finishingFieldSpecified = value;
            }
        }
    }
}
