namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    public partial class STAMP_ADDITIONAL_INFORMATION_KIND_ENTRY {
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE additional_information1Field;
        
        private bool additional_information1FieldSpecified;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE additional_information2Field;
        
        private bool additional_information2FieldSpecified;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE additional_information3Field;
        
        private bool additional_information3FieldSpecified;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE additional_information4Field;
        
        private bool additional_information4FieldSpecified;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE additional_information5Field;
        
        private bool additional_information5FieldSpecified;
        
        private STAMP_ADDITIONAL_INFORMATION_TYPE additional_information6Field;
        
        private bool additional_information6FieldSpecified;
        
        public STAMP_ADDITIONAL_INFORMATION_TYPE additional_information1 {
            get {
                return this.additional_information1Field;
            }
            set {
                this.additional_information1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_information1Specified {
            get {
                return this.additional_information1FieldSpecified;
            }
            set {
                this.additional_information1FieldSpecified = value;
            }
        }
        
        public STAMP_ADDITIONAL_INFORMATION_TYPE additional_information2 {
            get {
                return this.additional_information2Field;
            }
            set {
                this.additional_information2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_information2Specified {
            get {
                return this.additional_information2FieldSpecified;
            }
            set {
                this.additional_information2FieldSpecified = value;
            }
        }
        
        public STAMP_ADDITIONAL_INFORMATION_TYPE additional_information3 {
            get {
                return this.additional_information3Field;
            }
            set {
                this.additional_information3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_information3Specified {
            get {
                return this.additional_information3FieldSpecified;
            }
            set {
                this.additional_information3FieldSpecified = value;
            }
        }
        
        public STAMP_ADDITIONAL_INFORMATION_TYPE additional_information4 {
            get {
                return this.additional_information4Field;
            }
            set {
                this.additional_information4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_information4Specified {
            get {
                return this.additional_information4FieldSpecified;
            }
            set {
                this.additional_information4FieldSpecified = value;
            }
        }
        
        public STAMP_ADDITIONAL_INFORMATION_TYPE additional_information5 {
            get {
                return this.additional_information5Field;
            }
            set {
                this.additional_information5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_information5Specified {
            get {
                return this.additional_information5FieldSpecified;
            }
            set {
                this.additional_information5FieldSpecified = value;
            }
        }
        
        public STAMP_ADDITIONAL_INFORMATION_TYPE additional_information6 {
            get {
                return this.additional_information6Field;
            }
            set {
                this.additional_information6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_information6Specified {
            get {
                return this.additional_information6FieldSpecified;
            }
            set {
                this.additional_information6FieldSpecified = value;
            }
        }
    }
}
