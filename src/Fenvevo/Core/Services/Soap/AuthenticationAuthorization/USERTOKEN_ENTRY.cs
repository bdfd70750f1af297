namespace Fenvevo.Core.Services.Soap.AuthenticationAuthorization {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]

    [System.SerializableAttribute()]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/security/authentication_authorization")]

    public class USERTOKEN_ENTRY {
        
        private ENCODE_TYPE encodeField;
        
        private string tokenField;

        /// <remarks/>
        public ENCODE_TYPE encode {

            get {
                return this.encodeField;
            }

            set {
                this.encodeField = value;
            }
        }
        
        /// <remarks/>
        public string token {

            get {
                return this.tokenField;
            }

            set {
                this.tokenField = value;
            }
        }
    }
}
