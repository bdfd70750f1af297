namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    using Fenvevo.Core.Services.Soap.AuthenticationAuthorization;
    using Fenvevo.Core.Adaptors.Soap;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeviceSettingSoapBinding", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public sealed partial class DeviceSettingService : SoapClientService, IDeviceSettingService {
        
        public const string @namespace = "http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting";
        
        private const string prefix = "ns1";
        
        private USERTOKEN_ENTRY userToken = new USERTOKEN_ENTRY();
        public USERTOKEN_ENTRY UserToken {
            get { return userToken; }
            set { userToken = value; }
        }
        
        public DeviceSettingService() : base("http://127.0.0.1:9090/ws/km-wsdl/setting/device_setting") {
            ;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/get_service_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] get_service_informationRequest get_service_informationRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_service_information", @namespace, UserToken.token, null);
            return (get_service_informationResponse) Invoke(request, typeof(get_service_informationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/get_network_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_network_settingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public get_network_settingResponse get_network_setting([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] get_network_settingRequest get_network_settingRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_network_setting", @namespace, UserToken.token, null);
            request.addParam(prefix, @namespace, "type", get_network_settingRequest.type);
            return (get_network_settingResponse) Invoke(request, typeof(get_network_settingResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/set_network_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("set_network_settingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public set_network_settingResponse set_network_setting([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] set_network_settingRequest set_network_settingRequest) {
            SoapRequest request = new SoapRequest(prefix, "set_network_setting", @namespace, UserToken.token, null);
            request.addParam(prefix, @namespace, "type", set_network_settingRequest.type);
            request.addParam(prefix, @namespace, "information", set_network_settingRequest.information);
            return (set_network_settingResponse) Invoke(request, typeof(set_network_settingResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/get_system_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_system_settingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public get_system_settingResponse get_system_setting([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] get_system_settingRequest get_system_settingRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_system_setting", @namespace, UserToken.token, null);
            request.addParam(prefix, @namespace, "type", get_system_settingRequest.type);
            return (get_system_settingResponse) Invoke(request, typeof(get_system_settingResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/set_system_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("set_system_settingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public set_system_settingResponse set_system_setting([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] set_system_settingRequest set_system_settingRequest) {
            SoapRequest request = new SoapRequest(prefix, "set_system_setting", @namespace, UserToken.token, null);
            request.addParam(prefix, @namespace, "information", set_system_settingRequest.information);
            request.addParam(prefix, @namespace, "type", set_system_settingRequest.type);
            return (set_system_settingResponse) Invoke(request, typeof(set_system_settingResponse));
        }

        int IDeviceSettingService.Timeout { get => Timeout; set => Timeout = value; }

        string IDeviceSettingService.Url { get => Url; set => Url = value; }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting", IsNullable=false)]
    public class get_service_informationRequest {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class ON_OFF_TYPE_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE[] on_offField;
        
        private READ_WRITE_TYPE read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("on_off")]
        public ON_OFF_TYPE[] on_off {
            get {
                return this.on_offField;
            }
            set {
                this.on_offField = value;
            }
        }
        
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class FINISH_JOB_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY sortField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY offsetField;
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
    }

}
