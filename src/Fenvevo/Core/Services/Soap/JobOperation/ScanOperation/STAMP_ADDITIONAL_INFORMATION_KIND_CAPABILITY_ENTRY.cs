namespace Fenvevo.Core.Services.Soap.JobOperation.ScanOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class STAMP_ADDITIONAL_INFORMATION_KIND_CAPABILITY_ENTRY {
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE[] additional_information1Field;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE[] additional_information2Field;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE[] additional_information3Field;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE[] additional_information4Field;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE[] additional_information5Field;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE[] additional_information6Field;
        
        [System.Xml.Serialization.XmlElementAttribute("additional_information1")]
        public STAMP_ADDITIONAL_INFORMATION_TYPE[] additional_information1 {
            get {
                return this.additional_information1Field;
            }
            set {
                this.additional_information1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additional_information2")]
        public STAMP_ADDITIONAL_INFORMATION_TYPE[] additional_information2 {
            get {
                return this.additional_information2Field;
            }
            set {
                this.additional_information2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additional_information3")]
        public STAMP_ADDITIONAL_INFORMATION_TYPE[] additional_information3 {
            get {
                return this.additional_information3Field;
            }
            set {
                this.additional_information3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additional_information4")]
        public STAMP_ADDITIONAL_INFORMATION_TYPE[] additional_information4 {
            get {
                return this.additional_information4Field;
            }
            set {
                this.additional_information4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additional_information5")]
        public STAMP_ADDITIONAL_INFORMATION_TYPE[] additional_information5 {
            get {
                return this.additional_information5Field;
            }
            set {
                this.additional_information5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additional_information6")]
        public STAMP_ADDITIONAL_INFORMATION_TYPE[] additional_information6 {
            get {
                return this.additional_information6Field;
            }
            set {
                this.additional_information6Field = value;
            }
        }
    }
}
