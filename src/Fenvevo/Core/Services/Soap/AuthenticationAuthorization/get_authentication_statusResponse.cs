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

    public class get_authentication_statusResponse {
        
        private AUTHENTICATION_STATUS_TYPE authentication_methodField;
        
        private RESULT_CODE_TYPE resultField;
        
        private PASSWORD_POLICY_ENTRY password_policyField;

        /// <remarks/>
        public AUTHENTICATION_STATUS_TYPE authentication_method {

            get {
                return this.authentication_methodField;
            }

            set {
                this.authentication_methodField = value;
            }
        }
        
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
        public PASSWORD_POLICY_ENTRY password_policy {

            get {
                return this.password_policyField;
            }

            set {
                this.password_policyField = value;
            }
        }
    }
}
