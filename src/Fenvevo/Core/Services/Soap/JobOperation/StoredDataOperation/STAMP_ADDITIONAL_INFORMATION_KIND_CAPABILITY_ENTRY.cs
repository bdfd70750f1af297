namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class STAMP_ADDITIONAL_INFORMATION_KIND_CAPABILITY_ENTRY {
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information1Field;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information2Field;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information3Field;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information4Field;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information5Field;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information6Field;
        
        public STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information1 {
            get {
                return this.additional_information1Field;
            }
            set {
                this.additional_information1Field = value;
            }
        }
        
        public STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information2 {
            get {
                return this.additional_information2Field;
            }
            set {
                this.additional_information2Field = value;
            }
        }
        
        public STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information3 {
            get {
                return this.additional_information3Field;
            }
            set {
                this.additional_information3Field = value;
            }
        }
        
        public STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information4 {
            get {
                return this.additional_information4Field;
            }
            set {
                this.additional_information4Field = value;
            }
        }
        
        public STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information5 {
            get {
                return this.additional_information5Field;
            }
            set {
                this.additional_information5Field = value;
            }
        }
        
        public STAMP_ADDITIONAL_INFORMATION_TYPE_CAPABILITY_ENTRY additional_information6 {
            get {
                return this.additional_information6Field;
            }
            set {
                this.additional_information6Field = value;
            }
        }
    }
}
