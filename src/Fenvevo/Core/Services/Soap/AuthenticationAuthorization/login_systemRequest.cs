namespace Fenvevo.Core.Services.Soap.AuthenticationAuthorization {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]

    [System.SerializableAttribute()]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/security/authentication_authoriza" +
        "tion")]

    [System.Xml.Serialization.XmlRootAttribute("login_system", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/security/authentication_authoriza" +
        "tion", IsNullable=false)]

    public class login_systemRequest {
        
        private string useridField;
        
        private string passwordField;
        
        private AUTHENTICATION_TYPE authentication_methodField;

        private bool authentication_methodFieldSpecified;

        /// <remarks/>
        public string userid {

            get {
                return this.useridField;
            }

            set {
                this.useridField = value;
            }
        }
        
        /// <remarks/>
        public string password {

            get {
                return this.passwordField;
            }

            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public AUTHENTICATION_TYPE authentication_method {

            get {
                return this.authentication_methodField;
            }

            set {
                this.authentication_methodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authentication_methodSpecified {

            get {
                return this.authentication_methodFieldSpecified;
            }

            set {
                this.authentication_methodFieldSpecified = value;
            }
        }
    }
}
