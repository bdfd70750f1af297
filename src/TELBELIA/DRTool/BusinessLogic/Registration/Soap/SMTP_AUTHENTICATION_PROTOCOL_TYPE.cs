namespace TELBELIA.DRTool.BusinessLogic.Registration.Soap
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.devicevendor.example/ws/vendor-wsdl/information/maintenance")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum SMTP_AUTHENTICATION_PROTOCOL_TYPE
    {
        ON,
        POP_BEFORE_SMTP,
        OFF,
    }
}
