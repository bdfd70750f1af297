namespace TELBELIA.DRTool.BusinessLogic.Registration.Soap
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.devicevendor.example/ws/vendor-wsdl/information/maintenance")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum HTTP_ERROR_CODE_TYPE
    {
        HTTP_ERROR_CODE_NOT_SPECIFIED,
        HTTP_ERROR_CODE_FAILED,
        HTTP_ERROR_CODE_USER_LOCKED,
        HTTP_ERROR_CODE_NEW_PASSWORD_REQUIRED,
        HTTP_ERROR_CODE_BAD_PASSWORD,
        HTTP_ERROR_CODE_BAD_REFRESH_TOKEN,
        HTTP_ERROR_CODE_BAD_CODE,
        HTTP_ERROR_CODE_BAD_NEW_PASSWORD,
        HTTP_ERROR_CODE_BAD_CLIENT,
    }
}
