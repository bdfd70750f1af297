namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class FILE_NAME_ENTRY {
        private string file_nameField;

        private JOB_NAME_ADDITIONAL_INFORMATION_TYPE additional_informationField;

        private bool additional_informationFieldSpecified;

        /// <remarks/>
        public string file_name {
            get {
                return this.file_nameField;
            }
            set {
                this.file_nameField = value;
            }
        }
        
        /// <remarks/>
        public JOB_NAME_ADDITIONAL_INFORMATION_TYPE additional_information {
            get {
                return this.additional_informationField;
            }
            set {
                this.additional_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additional_informationSpecified {
            get {
                return this.additional_informationFieldSpecified;
            }
            set {
                this.additional_informationFieldSpecified = value;
            }
        }
    }
}
