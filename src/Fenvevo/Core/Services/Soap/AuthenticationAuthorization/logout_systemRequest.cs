namespace Fenvevo.Core.Services.Soap.AuthenticationAuthorization {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]

    [System.SerializableAttribute()]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/security/authentication_authoriza" +
        "tion")]

    [System.Xml.Serialization.XmlRootAttribute("logout_system", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/security/authentication_authoriza" +
        "tion", IsNullable=false)]

    public class logout_systemRequest {
        
        private USERTOKEN_ENTRY usertokenField;
        
        /// <remarks/>
        public USERTOKEN_ENTRY usertoken {

            get {
                return this.usertokenField;
            }

            set {
                this.usertokenField = value;
            }
        }
    }
}
