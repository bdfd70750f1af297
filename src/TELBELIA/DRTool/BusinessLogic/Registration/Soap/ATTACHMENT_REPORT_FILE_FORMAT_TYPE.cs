namespace TELBELIA.DRTool.BusinessLogic.Registration.Soap
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.devicevendor.example/ws/vendor-wsdl/information/maintenance")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum ATTACHMENT_REPORT_FILE_FORMAT_TYPE
    {
        TEXT,
        HTML,
    }
}
