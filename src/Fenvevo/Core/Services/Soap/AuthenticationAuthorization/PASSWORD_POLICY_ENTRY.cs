namespace Fenvevo.Core.Services.Soap.AuthenticationAuthorization {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]

    [System.SerializableAttribute()]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/security/authentication_authorization")]

    public class PASSWORD_POLICY_ENTRY {
        
        private ON_OFF_TYPE enableField;
        
        private int password_lengthField;

        private bool password_lengthFieldSpecified;
        
        private PASSWORD_RANDOMNESS_ENTRY password_randomnessField;

        /// <remarks/>
        public ON_OFF_TYPE enable {

            get {
                return this.enableField;
            }

            set {
                this.enableField = value;
            }
        }
        
        /// <remarks/>
        public int password_length {

            get {
                return this.password_lengthField;
            }

            set {
                this.password_lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool password_lengthSpecified {

            get {
                return this.password_lengthFieldSpecified;
            }

            set {
                this.password_lengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PASSWORD_RANDOMNESS_ENTRY password_randomness {

            get {
                return this.password_randomnessField;
            }

            set {
                this.password_randomnessField = value;
            }
        }
    }
}
