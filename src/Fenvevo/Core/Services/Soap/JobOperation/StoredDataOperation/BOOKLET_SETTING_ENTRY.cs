namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class BOOKLET_SETTING_ENTRY {
        private ON_OFF_TYPE modeField;
        private bool modeFieldSpecified;
        private BINDING_TYPE binding_orientationField;
        private bool binding_orientationFieldSpecified;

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
        
        public BINDING_TYPE binding_orientation {
            get {
                return this.binding_orientationField;
            }
            set {
                this.binding_orientationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool binding_orientationSpecified {
            get {
                return this.binding_orientationFieldSpecified;
            }
            set {
                this.binding_orientationFieldSpecified = value;
            }
        }
    }
}
