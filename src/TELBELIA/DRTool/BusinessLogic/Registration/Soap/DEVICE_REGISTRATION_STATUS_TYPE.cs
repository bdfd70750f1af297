namespace TELBELIA.DRTool.BusinessLogic.Registration.Soap
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.devicevendor.example/ws/vendor-wsdl/information/maintenance")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum DEVICE_REGISTRATION_STATUS_TYPE
    {
        NON_REGISTRATION,
        REGISTERING_NOW,
        REGISTRATION_COMPLETED,
        UNREGISTERING_NOW,
        REGISTRATION_NOT_COMPLETED,
    }
}
