namespace Fenvevo.Core.Services.Soap.AuthenticationAuthorization {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]

    [System.SerializableAttribute()]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/security/authentication_authoriza" +
        "tion")]

    [System.Xml.Serialization.XmlRootAttribute("get_authentication_status", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/security/authentication_authoriza" +
        "tion", IsNullable=false)]

    public class get_authentication_statusRequest {
    }
}
