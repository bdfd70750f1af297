namespace TELBELIA.DRTool.BusinessLogic.Registration.Soap {
    using System.Xml.Serialization;

    /// <summary>
    /// Answer of the maintenance service to a registration request: ACT_NOW when the device acts on
    /// it, else the reason it does not, named as in RESULT_CODE_TYPE.
    /// </summary>
    [XmlType(Namespace=MaintenanceService.@namespace)]
    public enum MAINTENANCE_MANAGER_COOPERATION_RESULT {
        ACT_NOW,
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

    [XmlType(Namespace=MaintenanceService.@namespace)]
    public class DETAIL_ERROR_INFORMATION_ENTRY {
        public HTTP_ERROR_CODE_TYPE http_error_code { get; set; }
    }

    /// <summary>
    /// The account the device registers with: an access code, or a user name and password.
    /// </summary>
    [XmlType(Namespace=MaintenanceService.@namespace)]
    public class REMOTE_MAINTENANCE_CREDENTIAL_ENTRY {
        public string access_code { get; set; }
        public string user_name { get; set; }
        public string password { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=MaintenanceService.@namespace)]
    [XmlRoot(Namespace=MaintenanceService.@namespace, IsNullable=false)]
    public class register_to_maintenance_managerRequest {
        public string device_description { get; set; }
        public REMOTE_MAINTENANCE_CREDENTIAL_ENTRY remote_maintenance_credential { get; set; }
        public string url { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=MaintenanceService.@namespace)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class register_to_maintenance_managerResponse {
        public MAINTENANCE_MANAGER_COOPERATION_RESULT result { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=MaintenanceService.@namespace)]
    [XmlRoot(Namespace=MaintenanceService.@namespace, IsNullable=false)]
    public class unregister_from_maintenance_managerRequest {
    }

    [XmlType(AnonymousType=true, Namespace=MaintenanceService.@namespace)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class unregister_from_maintenance_managerResponse {
        public MAINTENANCE_MANAGER_COOPERATION_RESULT result { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=MaintenanceService.@namespace)]
    [XmlRoot(Namespace=MaintenanceService.@namespace, IsNullable=false)]
    public class check_maintenance_manager_registration_statusRequest {
    }

    [XmlType(AnonymousType=true, Namespace=MaintenanceService.@namespace)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class check_maintenance_manager_registration_statusResponse {
        public MAINTENANCE_MANAGER_COOPERATION_RESULT result { get; set; }
        public DEVICE_REGISTRATION_STATUS_TYPE registration_status { get; set; }
        public DETAIL_ERROR_INFORMATION_ENTRY detail_code { get; set; }
    }

    // The event log and mail setting operations are never called; their messages carry no members here.
    public class get_event_logRequest { }
    public class get_event_logResponse { }
    public class get_event_counter_logRequest { }
    public class get_event_counter_logResponse { }
    public class get_maintenance_mail_settingRequest { }
    public class get_maintenance_mail_settingResponse { }
    public class set_maintenance_mail_settingRequest { }
    public class set_maintenance_mail_settingResponse { }
}
