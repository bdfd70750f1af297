namespace TELBELIA.DRTool.BusinessLogic.Registration.Soap
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.devicevendor.example/ws/vendor-wsdl/information/maintenance")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum RESULT_CODE_TYPE
    {
        SUCCESS,
        INTERNAL_ERROR,
        NOT_SUPPORTED_ERROR,
        DEEP_SLEEP_NOW_ERROR,
        OVERLAPPED_REGISTRATION_ERROR,
        NON_REGISTRATION_ERROR,
        INVALID_DATA_TYPE_ERROR,
        INDIVIDUAL_ERROR,
        CAPABILITY_ERROR,
        HTTP_INVALID_PARAM_ERROR,
        HTTP_OUT_OF_RESOURCE_ERROR,
        HTTP_COMMUNICATION_ERROR,
        HTTP_PROCESSING_ERROR,
        HTTP_XMPP_LOGIN_ERROR,
        HTTP_INTERNAL_ERROR,
        HTTP_AUTHENTICATION_ERROR,
        HTTP_REQUEST_ERROR,
        HTTP_SERVER_ERROR,
        HTTP_RESET_ERROR,
        HTTP_ABORTED_ERROR,
        HTTP_OTHER_ERROR,
        XMPP_INVALID_PARAM_ERROR,
        XMPP_OUT_OF_RESOURCE_ERROR,
        XMPP_COMMUNICATION_ERROR,
        XMPP_LOGIN_ERROR,
        XMPP_INTERNAL_ERROR,
        XMPP_OTHER_ERROR,
    }
}
