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
    public partial class DeviceControlService
    {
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
    
}
