namespace TELBELIA.DRTool.BusinessLogic.Registration.Soap
{
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Web.Services.Description;
    using Fenvevo.Core.Services.Soap.AuthenticationAuthorization;
    using Fenvevo.Core.Adaptors.Soap;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "MaintenanceSoapBinding", Namespace = MaintenanceService.@namespace)]
    public class MaintenanceService : SoapClientService
    {
        /// <remarks/>
        public const string @namespace = "http://www.cydalio.com/ws/km-wsdl/information/maintenance";
        private const string prefix = "ns1";

        private USERTOKEN_ENTRY userToken = new USERTOKEN_ENTRY();
        public USERTOKEN_ENTRY UserToken
        {
            get { return this.userToken; }
            set { this.userToken = value; }
        }

        public Dictionary<string, string> EncryptLogValues { get; set; }

        /// <remarks/>
        public MaintenanceService() : base("http://127.0.0.1:9090/ws/km-wsdl/information/maintenance")
        {
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/maintenance/get_service" +
            "_information", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace = MaintenanceService.@namespace)]
        public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace = MaintenanceService.@namespace)] get_service_informationRequest get_service_informationRequest) {
            SoapRequest soapRequest = new SoapRequest(prefix, "get_service_information", @namespace, userToken.token, null);
            return (get_service_informationResponse)this.Invoke(soapRequest, typeof(get_service_informationResponse));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/maintenance/register_to" +
            "_maintenance_manager", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("register_to_maintenance_managerResponse", Namespace = MaintenanceService.@namespace)]
        public register_to_maintenance_managerResponse register_to_maintenance_manager([System.Xml.Serialization.XmlElementAttribute(Namespace = MaintenanceService.@namespace)] register_to_maintenance_managerRequest register_to_maintenance_managerRequest) {
            SoapRequest soapRequest = new SoapRequest(prefix, "register_to_maintenance_manager", 
                @namespace, userToken.token, EncryptLogValues);
            soapRequest.addParam(prefix, @namespace, "device_description", register_to_maintenance_managerRequest.device_description);

            if (register_to_maintenance_managerRequest.remote_maintenance_credential != null)
                soapRequest.addParam(prefix, @namespace, "remote_maintenance_credential", register_to_maintenance_managerRequest.remote_maintenance_credential);

            soapRequest.addParam(prefix, @namespace, "url", register_to_maintenance_managerRequest.url);
            return (register_to_maintenance_managerResponse)this.Invoke(soapRequest, typeof(register_to_maintenance_managerResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/maintenance/unregister_f" +
            "rom_maintenance_manager", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("unregister_from_maintenance_managerResponse", Namespace = MaintenanceService.@namespace)]
        public unregister_from_maintenance_managerResponse unregister_from_maintenance_manager([System.Xml.Serialization.XmlElementAttribute(Namespace = MaintenanceService.@namespace)] unregister_from_maintenance_managerRequest unregister_from_maintenance_managerRequest) {
            SoapRequest soapRequest = new SoapRequest(prefix, "unregister_from_maintenance_manager", @namespace, userToken.token, null);
            return (unregister_from_maintenance_managerResponse)this.Invoke(soapRequest, typeof(unregister_from_maintenance_managerResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/maintenance/check_mainte" +
            "nance_manager_registration_status", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("check_maintenance_manager_registration_statusResponse", Namespace = MaintenanceService.@namespace)]
        public check_maintenance_manager_registration_statusResponse check_maintenance_manager_registration_status([System.Xml.Serialization.XmlElementAttribute(Namespace = MaintenanceService.@namespace)] check_maintenance_manager_registration_statusRequest check_maintenance_manager_registration_statusRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix, "check_maintenance_manager_registration_status", @namespace, UserToken.token, null);
            return (check_maintenance_manager_registration_statusResponse)Invoke(soapRequest, typeof(check_maintenance_manager_registration_statusResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/maintenance/get_event_lo" +
            "g", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_event_logResponse", Namespace = MaintenanceService.@namespace)]
        public get_event_logResponse get_event_log([System.Xml.Serialization.XmlElementAttribute(Namespace = MaintenanceService.@namespace)] get_event_logRequest get_event_logRequest) {
            object[] results = this.Invoke("get_event_log", new object[] {
                        get_event_logRequest});
            return ((get_event_logResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/maintenance/get_event_co" +
            "unter_log", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_event_counter_logResponse", Namespace = MaintenanceService.@namespace)]
        public get_event_counter_logResponse get_event_counter_log([System.Xml.Serialization.XmlElementAttribute(Namespace = MaintenanceService.@namespace)] get_event_counter_logRequest get_event_counter_logRequest) {
            object[] results = this.Invoke("get_event_counter_log", new object[] {
                        get_event_counter_logRequest});
            return ((get_event_counter_logResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/maintenance/get_mainten" +
            "ance_mail_setting", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_maintenance_mail_settingResponse", Namespace = MaintenanceService.@namespace)]
        public get_maintenance_mail_settingResponse get_maintenance_mail_setting([System.Xml.Serialization.XmlElementAttribute(Namespace = MaintenanceService.@namespace)] get_maintenance_mail_settingRequest get_maintenance_mail_settingRequest) {
            object[] results = this.Invoke("get_maintenance_mail_setting", new object[] {
                        get_maintenance_mail_settingRequest});
            return ((get_maintenance_mail_settingResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/maintenance/set_mainten" +
            "ance_mail_setting", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("set_maintenance_mail_settingResponse", Namespace = MaintenanceService.@namespace)]
        public set_maintenance_mail_settingResponse set_maintenance_mail_setting([System.Xml.Serialization.XmlElementAttribute(Namespace = MaintenanceService.@namespace)] set_maintenance_mail_settingRequest set_maintenance_mail_settingRequest) {
            object[] results = this.Invoke("set_maintenance_mail_setting", new object[] {
                        set_maintenance_mail_settingRequest});
            return ((set_maintenance_mail_settingResponse)(results[0]));
        }
    }
}
