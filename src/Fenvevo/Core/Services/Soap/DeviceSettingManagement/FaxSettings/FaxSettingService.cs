namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.FaxSettings {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FaxSettingSoapBinding", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
    public class FaxSettingService : Fenvevo.Core.Adaptors.Soap.SoapClientService, IFaxSettingService {
        public const string @namespace = "http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting";
        
        private const string prefix = "ns1";

        public Fenvevo.Core.Services.Soap.AuthenticationAuthorization.USERTOKEN_ENTRY UserToken { get; set; }
        
        public FaxSettingService() : base("http://127.0.0.1:9090/ws/km-wsdl/setting/fax_setting") {
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/get_service_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] get_service_informationRequest get_service_informationRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_service_information", @namespace, UserToken.token);
            return (get_service_informationResponse)Invoke(request, typeof(get_service_informationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/set_fax_configuration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("set_fax_configurationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public set_fax_configurationResponse set_fax_configuration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] set_fax_configurationRequest set_fax_configurationRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "set_fax_configuration", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "fax_configuration", set_fax_configurationRequest.fax_configuration);
            request.addParam(prefix, @namespace, "type", set_fax_configurationRequest.type);
            return (set_fax_configurationResponse)Invoke(request, typeof(set_fax_configurationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/get_fax_configuration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_fax_configurationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public get_fax_configurationResponse get_fax_configuration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] get_fax_configurationRequest get_fax_configurationRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_fax_configuration", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "type", get_fax_configurationRequest.type);
            return (get_fax_configurationResponse)Invoke(request, typeof(get_fax_configurationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/get_fax_configuration_capability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_fax_configuration_capabilityResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public get_fax_configuration_capabilityResponse get_fax_configuration_capability([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] get_fax_configuration_capabilityRequest get_fax_configuration_capabilityRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_fax_configuration_capability", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "type", get_fax_configuration_capabilityRequest.type);
            return (get_fax_configuration_capabilityResponse)Invoke(request, typeof(get_fax_configuration_capabilityResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/set_ifax_configuration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("set_ifax_configurationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public set_ifax_configurationResponse set_ifax_configuration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] set_ifax_configurationRequest set_ifax_configurationRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "set_ifax_configuration", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "ifax_configuration", set_ifax_configurationRequest.ifax_configuration);
            request.addParam(prefix, @namespace, "type", set_ifax_configurationRequest.type);
            return (set_ifax_configurationResponse)Invoke(request, typeof(set_ifax_configurationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/get_ifax_configuration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_ifax_configurationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public get_ifax_configurationResponse get_ifax_configuration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] get_ifax_configurationRequest get_ifax_configurationRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_ifax_configuration", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "type", get_ifax_configurationRequest.type);
            return (get_ifax_configurationResponse)Invoke(request, typeof(get_ifax_configurationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/get_ifax_configuration_capability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_ifax_configuration_capabilityResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public get_ifax_configuration_capabilityResponse get_ifax_configuration_capability([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] get_ifax_configuration_capabilityRequest get_ifax_configuration_capabilityRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_ifax_configuration_capability", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "type", get_ifax_configuration_capabilityRequest.type);
            return (get_ifax_configuration_capabilityResponse)Invoke(request, typeof(get_ifax_configuration_capabilityResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/update_forward_information_for_" +
            "all_receive", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("update_forward_information_for_all_receiveResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public update_forward_information_for_all_receiveResponse update_forward_information_for_all_receive([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] update_forward_information_for_all_receiveRequest update_forward_information_for_all_receiveRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "update_forward_information_for_all_receive", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "forward_information", update_forward_information_for_all_receiveRequest.forward_information);
            return (update_forward_information_for_all_receiveResponse)Invoke(request, typeof(update_forward_information_for_all_receiveResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/get_forward_information_for_al" +
            "l_receive", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_forward_information_for_all_receiveResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public get_forward_information_for_all_receiveResponse get_forward_information_for_all_receive([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] get_forward_information_for_all_receiveRequest get_forward_information_for_all_receiveRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_forward_information_for_all_receive", @namespace, UserToken.token);
            return (get_forward_information_for_all_receiveResponse)Invoke(request, typeof(get_forward_information_for_all_receiveResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/update_forward_information_for_" +
            "not_complying", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("update_forward_information_for_not_complyingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public update_forward_information_for_not_complyingResponse update_forward_information_for_not_complying([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] update_forward_information_for_not_complyingRequest update_forward_information_for_not_complyingRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "update_forward_information_for_not_complying", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "forward_information", update_forward_information_for_not_complyingRequest.forward_information);
            return (update_forward_information_for_not_complyingResponse)Invoke(request, typeof(update_forward_information_for_not_complyingResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/get_forward_information_for" +
            "_not_complying", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_forward_information_for_not_complyingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public get_forward_information_for_not_complyingResponse get_forward_information_for_not_complying([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] get_forward_information_for_not_complyingRequest get_forward_information_for_not_complyingRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_forward_information_for_not_complying", @namespace, UserToken.token);
            return (get_forward_information_for_not_complyingResponse)Invoke(request, typeof(get_forward_information_for_not_complyingResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/add_forward_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("add_forward_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public add_forward_informationResponse add_forward_information([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] [System.Xml.Serialization.XmlArrayItemAttribute("forward_information", IsNullable=false)] FORWARD_INFORMATION_ENTRY[] add_forward_informationRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "add_forward_information", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "forward_information", add_forward_informationRequest);
            return (add_forward_informationResponse)Invoke(request, typeof(add_forward_informationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/update_forward_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("update_forward_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public update_forward_informationResponse update_forward_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] update_forward_informationRequest update_forward_informationRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "update_forward_information", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "forward_information", update_forward_informationRequest.forward_information);
            request.addParam(prefix, @namespace, "requirement_number", update_forward_informationRequest.requirement_number);
            return (update_forward_informationResponse)Invoke(request, typeof(update_forward_informationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/delete_forward_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_forward_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public delete_forward_informationResponse delete_forward_information([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] [System.Xml.Serialization.XmlArrayItemAttribute("requirement_number", IsNullable=false)] int[] delete_forward_informationRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "delete_forward_information", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "requirement_number", delete_forward_informationRequest);
            return (delete_forward_informationResponse)Invoke(request, typeof(delete_forward_informationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/search_forward_information_b" +
            "y_requirement_number", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_forward_information_by_requirement_numberResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public search_forward_information_by_requirement_numberResponse search_forward_information_by_requirement_number([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] search_forward_information_by_requirement_numberRequest search_forward_information_by_requirement_numberRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "search_forward_information_by_requirement_number", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "requirement_number", search_forward_information_by_requirement_numberRequest.requirement_number);
            return (search_forward_information_by_requirement_numberResponse)Invoke(request, typeof(search_forward_information_by_requirement_numberResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/search_forward_information_b" +
            "y_forward_condition", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_forward_information_by_forward_conditionResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public search_forward_information_by_forward_conditionResponse search_forward_information_by_forward_condition([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] search_forward_information_by_forward_conditionRequest search_forward_information_by_forward_conditionRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "search_forward_information_by_forward_condition", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "forward_condition", search_forward_information_by_forward_conditionRequest.forward_condition);
            request.addParam(prefix, @namespace, "requirement_type", search_forward_information_by_forward_conditionRequest.requirement_type);
            return (search_forward_information_by_forward_conditionResponse)Invoke(request, typeof(search_forward_information_by_forward_conditionResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/create_forward_information_" +
            "enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_forward_information_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public create_forward_information_enumerationResponse create_forward_information_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] create_forward_information_enumerationRequest create_forward_information_enumerationRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "create_forward_information_enumeration", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "number", create_forward_information_enumerationRequest.number);
            return (create_forward_information_enumerationResponse)Invoke(request, typeof(create_forward_information_enumerationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/get_forward_information_list", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_forward_information_listResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public get_forward_information_listResponse get_forward_information_list([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] get_forward_information_listRequest get_forward_information_listRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_forward_information_list", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", get_forward_information_listRequest.enumeration);
            return (get_forward_information_listResponse)Invoke(request, typeof(get_forward_information_listResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/destroy_forward_information" +
            "_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_forward_information_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public destroy_forward_information_enumerationResponse destroy_forward_information_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] destroy_forward_information_enumerationRequest destroy_forward_information_enumerationRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "destroy_forward_information_enumeration", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", destroy_forward_information_enumerationRequest.enumeration);
            return (destroy_forward_information_enumerationResponse)Invoke(request, typeof(destroy_forward_information_enumerationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/get_forward_information_cou" +
            "nt", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_forward_information_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public get_forward_information_countResponse get_forward_information_count([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] get_forward_information_countRequest get_forward_information_countRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_forward_information_count", @namespace, UserToken.token);
            return (get_forward_information_countResponse)Invoke(request, typeof(get_forward_information_countResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/add_forward_address", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("add_forward_addressResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public add_forward_addressResponse add_forward_address([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] add_forward_addressRequest add_forward_addressRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "add_forward_address", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "forward_address", add_forward_addressRequest.forward_address);
            request.addParam(prefix, @namespace, "requirement_number", add_forward_addressRequest.requirement_number);
            return (add_forward_addressResponse)Invoke(request, typeof(add_forward_addressResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/update_forward_address", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("update_forward_addressResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public update_forward_addressResponse update_forward_address([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] update_forward_addressRequest update_forward_addressRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "update_forward_address", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "forward_address", update_forward_addressRequest.forward_address);
            request.addParam(prefix, @namespace, "requirement_number", update_forward_addressRequest.requirement_number);
            return (update_forward_addressResponse)Invoke(request, typeof(update_forward_addressResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/delete_forward_address", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_forward_addressResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public delete_forward_addressResponse delete_forward_address([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] delete_forward_addressRequest delete_forward_addressRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "delete_forward_address", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "address_index", delete_forward_addressRequest.address_index);
            request.addParam(prefix, @namespace, "requirement_number", delete_forward_addressRequest.requirement_number);
            return (delete_forward_addressResponse)Invoke(request, typeof(delete_forward_addressResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/create_forward_address_e" +
            "numeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_forward_address_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public create_forward_address_enumerationResponse create_forward_address_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] create_forward_address_enumerationRequest create_forward_address_enumerationRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "create_forward_address_enumeration", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "number", create_forward_address_enumerationRequest.number);
            request.addParam(prefix, @namespace, "requirement_number", create_forward_address_enumerationRequest.requirement_number);
            return (create_forward_address_enumerationResponse)Invoke(request, typeof(create_forward_address_enumerationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/get_forward_address_list", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_forward_address_listResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public get_forward_address_listResponse get_forward_address_list([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] get_forward_address_listRequest get_forward_address_listRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_forward_address_list", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", get_forward_address_listRequest.enumeration);
            return (get_forward_address_listResponse)Invoke(request, typeof(get_forward_address_listResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/destroy_forward_address_" +
            "enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_forward_address_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public destroy_forward_address_enumerationResponse destroy_forward_address_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] destroy_forward_address_enumerationRequest destroy_forward_address_enumerationRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "destroy_forward_address_enumeration", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", destroy_forward_address_enumerationRequest.enumeration);
            return (destroy_forward_address_enumerationResponse)Invoke(request, typeof(destroy_forward_address_enumerationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting/get_forward_address_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_forward_address_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")]
        public get_forward_address_countResponse get_forward_address_count([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/fax_setting")] [System.Xml.Serialization.XmlArrayItemAttribute("requirement_number", IsNullable=false)] int[] get_forward_address_countRequest) {
			Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_forward_address_count", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "requirement_number", get_forward_address_countRequest);
            return (get_forward_address_countResponse)Invoke(request, typeof(get_forward_address_countResponse));
        }

        #region Интерфейс

        int IFaxSettingService.Timeout
        {
            get { return Timeout; }
            set { Timeout = value; }
        }

        string IFaxSettingService.Url
        {
            get { return Url; }
            set { Url = value; }
        }

        #endregion
    }
}
