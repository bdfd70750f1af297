namespace Fenvevo.Core.Services.Soap.AuthenticationAuthorization {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]

    [System.SerializableAttribute()]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/security/authentication_authoriza" +
        "tion")]

    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]

    public class get_service_informationResponse {
        
        private RESULT_CODE_TYPE resultField;
        
        private string informationField;
        
        private string versionField;
        
        private string release_dateField;
        
        private string model_nameField;

        /// <remarks/>
        public RESULT_CODE_TYPE result {

            get {
                return this.resultField;
            }

            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        public string information {

            get {
                return this.informationField;
            }

            set {
                this.informationField = value;
            }
        }
        
        /// <remarks/>
        public string version {

            get {
                return this.versionField;
            }

            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public string release_date {

            get {
                return this.release_dateField;
            }

            set {
                this.release_dateField = value;
            }
        }
        
        /// <remarks/>
        public string model_name {

            get {
                return this.model_nameField;
            }

            set {
                this.model_nameField = value;
            }
        }
    }
}
