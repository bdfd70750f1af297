using System.Diagnostics;
using Fenvevo.Core.Adaptors.Soap;
using Fenvevo.Core.Services.Soap.AuthenticationAuthorization;
using Fenvevo.Core.Services.Soap.DeviceInformationManagement.DeviceControl;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;


namespace Fenvevo.Core.Services.Soap.DeviceInformationManagement.DeviceControl
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeviceControlSoapBinding", Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]    
    public class DeviceControlService : SoapClientService ,IDeviceControlService
    {
        private const string prefix = "ns1";
        public const string @namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_control";
        private USERTOKEN_ENTRY userToken = new USERTOKEN_ENTRY();
        public USERTOKEN_ENTRY UserToken
        {
            get => this.userToken;
            set => this.userToken = value;
        }
        public DeviceControlService() : base("http://127.0.0.1:9090/ws/km-wsdl/information/device_control")
        {

        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/device_control/get_service_info" +
            "rmation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
        public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")] get_service_informationRequest get_service_informationRequest)
        {
            SoapRequest req = new SoapRequest(
                prefix,
                "get_service_information",
                @namespace,
                UserToken.token
                );
            return (get_service_informationResponse)Invoke(req,typeof(get_service_informationResponse));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/device_control/restart_device", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("restart_deviceResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
        public restart_deviceResponse restart_device([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")] restart_deviceRequest restart_deviceRequest)
        {
            SoapRequest req = new SoapRequest(
                prefix,
                "restart_device",
                @namespace,
                UserToken.token
                );
            return (restart_deviceResponse)Invoke(req, typeof(restart_deviceResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/device_control/restart_network" +
            "", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("restart_networkResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
        public restart_networkResponse restart_network([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")] restart_networkRequest restart_networkRequest)
        {
            SoapRequest req = new SoapRequest(
                prefix,
                "restart_network",
                @namespace,
                UserToken.token
                );
            return (restart_networkResponse)Invoke(req, typeof(restart_networkResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/device_control/reset_factory_d" +
            "efault", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("reset_factory_defaultResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
        public reset_factory_defaultResponse reset_factory_default([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")] reset_factory_defaultRequest reset_factory_defaultRequest)
        {
            SoapRequest req = new SoapRequest(
                prefix,
                "reset_factory_default",
                @namespace,
                UserToken.token
                );
            return (reset_factory_defaultResponse)Invoke(req, typeof(reset_factory_defaultResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/device_control/get_option_kit_i" +
            "nformation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_option_kit_informationResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
        public get_option_kit_informationResponse get_option_kit_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")] get_option_kit_informationRequest get_option_kit_informationRequest)
        {
            SoapRequest req = new SoapRequest(
                prefix,
                "get_option_kit_information",
                @namespace,
                UserToken.token
                );
            req.addParam(prefix,@namespace,"type",get_option_kit_informationRequest.type);
            return (get_option_kit_informationResponse)Invoke(req, typeof(get_option_kit_informationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/device_control/activate_option_k" +
            "it", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("activate_option_kitResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
        public activate_option_kitResponse activate_option_kit([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")] activate_option_kitRequest activate_option_kitRequest)
        {
            SoapRequest req = new SoapRequest(
                prefix,
                "activate_option_kit",
                @namespace,
                UserToken.token
                );
            req.addParam(prefix, @namespace, "activate_information", activate_option_kitRequest.activate_information);
            req.addParam(prefix, @namespace, "type", activate_option_kitRequest.type);
            return (activate_option_kitResponse)Invoke(req, typeof(activate_option_kitResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/device_control/register_to_goog" +
            "le_cloud_print", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("register_to_google_cloud_printResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
        public register_to_google_cloud_printResponse register_to_google_cloud_print([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")] register_to_google_cloud_printRequest register_to_google_cloud_printRequest)
        {
            SoapRequest req = new SoapRequest(
                prefix,
                "register_to_google_cloud_print",
                @namespace,
                UserToken.token
                );
            return (register_to_google_cloud_printResponse)Invoke(req, typeof(register_to_google_cloud_printResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/device_control/unregister_from" +
            "_google_cloud_print", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("unregister_from_google_cloud_printResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
        public unregister_from_google_cloud_printResponse unregister_from_google_cloud_print([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")] unregister_from_google_cloud_printRequest unregister_from_google_cloud_printRequest)
        {
            SoapRequest req = new SoapRequest(
                prefix,
                "unregister_from_google_cloud_print",
                @namespace,
                UserToken.token
                );
            return (unregister_from_google_cloud_printResponse)Invoke(req, typeof(unregister_from_google_cloud_printResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/device_control/check_google_c" +
            "loud_print_registration_status", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("check_google_cloud_print_registration_statusResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
        public check_google_cloud_print_registration_statusResponse check_google_cloud_print_registration_status([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")] check_google_cloud_print_registration_statusRequest check_google_cloud_print_registration_statusRequest)
        {
            SoapRequest req = new SoapRequest(
                prefix,
                "check_google_cloud_print_registration_status",
                @namespace,
                UserToken.token
                );
            req.addParam(prefix, @namespace, "id", check_google_cloud_print_registration_statusRequest.id);
            return (check_google_cloud_print_registration_statusResponse)Invoke(req, typeof(check_google_cloud_print_registration_statusResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/device_control/delete_wifi_pers" +
            "istent_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_wifi_persistent_informationResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
        public delete_wifi_persistent_informationResponse delete_wifi_persistent_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")] delete_wifi_persistent_informationRequest delete_wifi_persistent_informationRequest)
        {
            SoapRequest req = new SoapRequest(
                prefix,
                "delete_wifi_persistent_information",
                @namespace,
                userToken.token
                );
            return (delete_wifi_persistent_informationResponse)Invoke(req, typeof(delete_wifi_persistent_informationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/information/device_control/shutdown_device", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("shutdown_deviceResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
        public shutdown_deviceResponse shutdown_device([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")] shutdown_deviceRequest shutdown_deviceRequest)
        {
            SoapRequest req = new SoapRequest(
                prefix,
                "shutdown_device",
                @namespace,
                UserToken.token
                );
            return (shutdown_deviceResponse)Invoke(req, typeof(shutdown_deviceResponse));
        }

        int IDeviceControlService.Timeout 
        { 
            get => this.Timeout; 
            set => this.Timeout = value; 
        }
        string IDeviceControlService.Url 
        { 
            get => this.Url; 
            set => this.Url = value; 
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control", IsNullable=false)]
    public class get_service_informationRequest
    {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
    public class ACTIVATE_INFORMATION_ENTRY {
        
        private ACTIVATE_MODE_TYPE activate_modeField;
        
        private string activate_codeField;
        
        public ACTIVATE_MODE_TYPE activate_mode {
            get {
                return this.activate_modeField;
            }
            set {
                this.activate_modeField = value;
            }
        }
        
        public string activate_code {
            get {
                return this.activate_codeField;
            }
            set {
                this.activate_codeField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
    public class DATE_TIME_ENTRY {
        
        private int secondField;
        
        private int minuteField;
        
        private int hourField;
        
        private int dayField;
        
        private int monthField;
        
        private int yearField;
        
        private int wdayField;
        
        private int ydayField;
        
        private int is_dstField;
        
        private int time_zoneField;
        
        public int second {
            get {
                return this.secondField;
            }
            set {
                this.secondField = value;
            }
        }
        
        public int minute {
            get {
                return this.minuteField;
            }
            set {
                this.minuteField = value;
            }
        }
        
        public int hour {
            get {
                return this.hourField;
            }
            set {
                this.hourField = value;
            }
        }
        
        public int day {
            get {
                return this.dayField;
            }
            set {
                this.dayField = value;
            }
        }
        
        public int month {
            get {
                return this.monthField;
            }
            set {
                this.monthField = value;
            }
        }
        
        public int year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        public int wday {
            get {
                return this.wdayField;
            }
            set {
                this.wdayField = value;
            }
        }
        
        public int yday {
            get {
                return this.ydayField;
            }
            set {
                this.ydayField = value;
            }
        }
        
        public int is_dst {
            get {
                return this.is_dstField;
            }
            set {
                this.is_dstField = value;
            }
        }
        
        public int time_zone {
            get {
                return this.time_zoneField;
            }
            set {
                this.time_zoneField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
    public class OPTION_KIT_INFORMATION_ENTRY {
        
        private OPTION_KIT_STATUS_TYPE statusField;
        
        private ACTIVATE_MODE_TYPE activate_modeField;
        
        private bool activate_modeFieldSpecified;
        
        private int remaining_trial_countersField;
        
        private bool remaining_trial_countersFieldSpecified;
        
        private DATE_TIME_ENTRY expiration_date_of_trialField;
        
        public OPTION_KIT_STATUS_TYPE status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public ACTIVATE_MODE_TYPE activate_mode {
            get {
                return this.activate_modeField;
            }
            set {
                this.activate_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activate_modeSpecified {
            get {
                return this.activate_modeFieldSpecified;
            }
            set {
                this.activate_modeFieldSpecified = value;
            }
        }
        
        public int remaining_trial_counters {
            get {
                return this.remaining_trial_countersField;
            }
            set {
                this.remaining_trial_countersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remaining_trial_countersSpecified {
            get {
                return this.remaining_trial_countersFieldSpecified;
            }
            set {
                this.remaining_trial_countersFieldSpecified = value;
            }
        }
        
        public DATE_TIME_ENTRY expiration_date_of_trial {
            get {
                return this.expiration_date_of_trialField;
            }
            set {
                this.expiration_date_of_trialField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class get_service_informationResponse {
        
        private RESULT_CODE_TYPE resultField;
        
        private string informationField;
        
        private string versionField;
        
        private string release_dateField;
        
        private string model_nameField;
        
        public RESULT_CODE_TYPE result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string release_date {
            get {
                return this.release_dateField;
            }
            set {
                this.release_dateField = value;
            }
        }
        
        public string model_name {
            get {
                return this.model_nameField;
            }
            set {
                this.model_nameField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control", IsNullable=false)]
    public class restart_deviceRequest {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class restart_deviceResponse {
        
        private RESULT_CODE_TYPE resultField;
        
        public RESULT_CODE_TYPE result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/device_control", IsNullable=false)]
    public class restart_networkRequest {
    }
}
