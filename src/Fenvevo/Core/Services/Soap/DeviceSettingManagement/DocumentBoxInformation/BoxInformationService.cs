namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.DocumentBoxInformation {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Fenvevo.Core.Adaptors.Soap;
    using Fenvevo.Core.Services.Soap.AuthenticationAuthorization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BoxInformationSoapBinding", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
    public sealed class BoxInformationService : SoapClientService, IBoxInformationService {

        public const string @namespace = "http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information";

        private const string prefix = "ns1";

        public USERTOKEN_ENTRY UserToken { get => userToken; set => userToken = value; }
        USERTOKEN_ENTRY userToken = new USERTOKEN_ENTRY();

        public BoxInformationService() : base("http://127.0.0.1:9090/ws/km-wsdl/setting/box_information") {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_service_information" +
            "", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_service_informationResponse get_service_information(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_service_informationRequest get_service_informationRequest) {
            var soapRequest = new SoapRequest(prefix, "get_service_information", @namespace, UserToken.token);
            return (get_service_informationResponse)Invoke(soapRequest, typeof(get_service_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_available_box_t" +
            "ype", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_available_box_typeResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_available_box_typeResponse get_available_box_type(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_available_box_typeRequest get_available_box_typeRequest) {
            var soapRequest = new SoapRequest(prefix, "get_available_box_type", @namespace, UserToken.token);
            return (get_available_box_typeResponse)Invoke(soapRequest, typeof(get_available_box_typeResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_box_configurati" +
            "on", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_box_configurationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_box_configurationResponse get_box_configuration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_box_configurationRequest get_box_configurationRequest) {
            var soapRequest = new SoapRequest(prefix, "get_box_configuration", @namespace, UserToken.token);
            return (get_box_configurationResponse)Invoke(soapRequest, typeof(get_box_configurationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/set_box_configurat" +
            "ion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("set_box_configurationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  set_box_configurationResponse set_box_configuration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] set_box_configurationRequest set_box_configurationRequest) {
            var soapRequest = new SoapRequest(prefix, "set_box_configuration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "setting", set_box_configurationRequest.setting);
            return (set_box_configurationResponse)Invoke(soapRequest, typeof(set_box_configurationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/add_box", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("add_boxResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  add_boxResponse add_box(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] add_boxRequest add_boxRequest) {
            var soapRequest = new SoapRequest(prefix, "add_box", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "information", add_boxRequest.information[0]);
            soapRequest.addParam(prefix, @namespace, "type", add_boxRequest.type);
            return (add_boxResponse)Invoke(soapRequest, typeof(add_boxResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/delete_box", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_boxResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  delete_boxResponse delete_box(
                    [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
                    [System.Xml.Serialization.XmlArrayItemAttribute("identification_information", IsNullable=false)] BOX_IDENTIFICATION_INFORMATION_ENTRY[] delete_boxRequest) {
            var soapRequest = new SoapRequest(prefix, "delete_box", @namespace, UserToken.token);
            foreach (var delete_boxRequest1 in delete_boxRequest) {
                soapRequest.addParam(prefix, @namespace, "identification_information", delete_boxRequest1);
            }
            return (delete_boxResponse)Invoke(soapRequest, typeof(delete_boxResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/delete_all_box", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_all_boxResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  delete_all_boxResponse delete_all_box(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] delete_all_boxRequest delete_all_boxRequest) {
            var soapRequest = new SoapRequest(prefix, "delete_all_box", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "type", delete_all_boxRequest.type);
            return (delete_all_boxResponse)Invoke(soapRequest, typeof(delete_all_boxResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/update_box_infor" +
            "mation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("update_box_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  update_box_informationResponse update_box_information(
                    [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
                    [System.Xml.Serialization.XmlArrayItemAttribute("information", IsNullable=false)] BOX_UPDATE_INFORMATION_ENTRY[] update_box_informationRequest) {
            var soapRequest = new SoapRequest(prefix, "update_box_information", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "information", update_box_informationRequest[0]);
            return (update_box_informationResponse)Invoke(soapRequest, typeof(update_box_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/search_box_by_name" +
            "", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_box_by_nameResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  search_box_by_nameResponse search_box_by_name(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] search_box_by_nameRequest search_box_by_nameRequest) {
            var soapRequest = new SoapRequest(prefix, "search_box_by_name", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "information", search_box_by_nameRequest.information);
            return (search_box_by_nameResponse)Invoke(soapRequest, typeof(search_box_by_nameResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_detail_box_in" +
            "formation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_detail_box_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_detail_box_informationResponse get_detail_box_information(
                    [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
                    [System.Xml.Serialization.XmlArrayItemAttribute("identification_information", IsNullable=false)] BOX_IDENTIFICATION_INFORMATION_ENTRY[] get_detail_box_informationRequest) {
            var soapRequest = new SoapRequest(prefix, "get_detail_box_information", @namespace, UserToken.token);
            foreach (var get_detail_box_informationRequest1 in get_detail_box_informationRequest) {
                soapRequest.addParam(prefix, @namespace, "identification_information", get_detail_box_informationRequest1);
            }
            return (get_detail_box_informationResponse)Invoke(soapRequest, typeof(get_detail_box_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_box_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_box_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_box_countResponse get_box_count(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_box_countRequest get_box_countRequest) {
            var soapRequest = new SoapRequest(prefix, "get_box_count", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "type", get_box_countRequest.type);
            return (get_box_countResponse)Invoke(soapRequest, typeof(get_box_countResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/create_box_enume" +
            "ration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_box_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  create_box_enumerationResponse create_box_enumeration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] create_box_enumerationRequest create_box_enumerationRequest) {
            var soapRequest = new SoapRequest(prefix, "create_box_enumeration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "range", create_box_enumerationRequest.range);
            soapRequest.addParam(prefix, @namespace, "type", create_box_enumerationRequest.type);
            return (create_box_enumerationResponse)Invoke(soapRequest, typeof(create_box_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_box_informatio" +
            "n", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_box_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_box_informationResponse get_box_information(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_box_informationRequest get_box_informationRequest) {
            var soapRequest = new SoapRequest(prefix, "get_box_information", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "enumeration", get_box_informationRequest.enumeration);

            return (get_box_informationResponse)Invoke(soapRequest, typeof(get_box_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/destroy_box_enume" +
            "ration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_box_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  destroy_box_enumerationResponse destroy_box_enumeration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] destroy_box_enumerationRequest destroy_box_enumerationRequest) {
            var soapRequest = new SoapRequest(prefix, "destroy_box_enumeration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "enumeration", destroy_box_enumerationRequest.enumeration);            
            return (destroy_box_enumerationResponse)Invoke(soapRequest, typeof(destroy_box_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_user_box_max" +
            "imum_quota_size", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_user_box_maximum_quota_sizeResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_user_box_maximum_quota_sizeResponse get_user_box_maximum_quota_size(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_user_box_maximum_quota_sizeRequest get_user_box_maximum_quota_sizeRequest) {
            var soapRequest = new SoapRequest(prefix, "get_user_box_maximum_quota_size", @namespace, UserToken.token);
            if ((get_user_box_maximum_quota_sizeRequest.numberSpecified)) {
                soapRequest.addParam(prefix, @namespace, "number", get_user_box_maximum_quota_sizeRequest.number);
            }
            return (get_user_box_maximum_quota_sizeResponse)Invoke(soapRequest, typeof(get_user_box_maximum_quota_sizeResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/delete_document", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_documentResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  delete_documentResponse delete_document(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] delete_documentRequest delete_documentRequest) {
            var soapRequest = new SoapRequest(prefix, "delete_document", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "identification_information", delete_documentRequest.identification_information);
            foreach (var delete_documentRequest1 in delete_documentRequest.name) {
                soapRequest.addParam(prefix, @namespace, "name", delete_documentRequest1);            
            }
            return (delete_documentResponse)Invoke(soapRequest, typeof(delete_documentResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/delete_all_docum" +
            "ent", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_all_documentResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  delete_all_documentResponse delete_all_document(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] delete_all_documentRequest delete_all_documentRequest) {
            var soapRequest = new SoapRequest(prefix, "delete_all_document", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "identification_information", delete_all_documentRequest.identification_information);            
            return (delete_all_documentResponse)Invoke(soapRequest, typeof(delete_all_documentResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/update_document_i" +
            "nformation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("update_document_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  update_document_informationResponse update_document_information(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] update_document_informationRequest update_document_informationRequest) {
            var soapRequest = new SoapRequest(prefix, "update_document_information", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "document_update_information", update_document_informationRequest.document_update_information[0]);
            soapRequest.addParam(prefix, @namespace, "identification_information", update_document_informationRequest.identification_information);            
            return (update_document_informationResponse)Invoke(soapRequest, typeof(update_document_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/search_document_" +
            "by_name", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_document_by_nameResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  search_document_by_nameResponse search_document_by_name(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] search_document_by_nameRequest search_document_by_nameRequest) {
            var soapRequest = new SoapRequest(prefix, "search_document_by_name", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "identification_information", search_document_by_nameRequest.identification_information);
            soapRequest.addParam(prefix, @namespace, "name", search_document_by_nameRequest.name);      
            return (search_document_by_nameResponse)Invoke(soapRequest, typeof(search_document_by_nameResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_document_coun" +
            "t", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_document_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_document_countResponse get_document_count(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_document_countRequest get_document_countRequest) {
            var soapRequest = new SoapRequest(prefix, "get_document_count", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "identification_information", get_document_countRequest.identification_information);            
            return (get_document_countResponse)Invoke(soapRequest, typeof(get_document_countResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/create_document_e" +
            "numeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_document_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  create_document_enumerationResponse create_document_enumeration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] create_document_enumerationRequest create_document_enumerationRequest) {
            var soapRequest = new SoapRequest(prefix, "create_document_enumeration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "identification_information", create_document_enumerationRequest.identification_information);
            soapRequest.addParam(prefix, @namespace, "range", create_document_enumerationRequest.range);      
            return (create_document_enumerationResponse)Invoke(soapRequest, typeof(create_document_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_document_info" +
            "rmation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_document_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_document_informationResponse get_document_information(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_document_informationRequest get_document_informationRequest) {
            var soapRequest = new SoapRequest(prefix, "get_document_information", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "enumeration", get_document_informationRequest.enumeration);
            return (get_document_informationResponse)Invoke(soapRequest, typeof(get_document_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/destroy_documen" +
            "t_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_document_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  destroy_document_enumerationResponse destroy_document_enumeration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] destroy_document_enumerationRequest destroy_document_enumerationRequest) {
            var soapRequest = new SoapRequest(prefix, "destroy_document_enumeration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "enumeration", destroy_document_enumerationRequest.enumeration);            
            return (destroy_document_enumerationResponse)Invoke(soapRequest, typeof(destroy_document_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_document_thum" +
            "bnail", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_document_thumbnailResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_document_thumbnailResponse get_document_thumbnail(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_document_thumbnailRequest get_document_thumbnailRequest) {
            var soapRequest = new SoapRequest(prefix, "get_document_thumbnail", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "identification_information", get_document_thumbnailRequest.identification_information);            
            return (get_document_thumbnailResponse)Invoke(soapRequest, typeof(get_document_thumbnailResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_document_prev" +
            "iew", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_document_previewResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_document_previewResponse get_document_preview(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_document_previewRequest get_document_previewRequest) {
            var soapRequest = new SoapRequest(prefix, "get_document_preview", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "document_name", get_document_previewRequest.document_name);
            soapRequest.addParam(prefix, @namespace, "identification_information", get_document_previewRequest.identification_information);
            soapRequest.addParam(prefix, @namespace, "page_number", get_document_previewRequest.page_number);
            return (get_document_previewResponse)Invoke(soapRequest, typeof(get_document_previewResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/update_pollingbox" +
            "_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("update_pollingbox_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  update_pollingbox_informationResponse update_pollingbox_information(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] update_pollingbox_informationRequest update_pollingbox_informationRequest) {
            var soapRequest = new SoapRequest(prefix, "update_pollingbox_information", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "information", update_pollingbox_informationRequest.information);            
            return (update_pollingbox_informationResponse)Invoke(soapRequest, typeof(update_pollingbox_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_pollingbox_in" +
            "formation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_pollingbox_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_pollingbox_informationResponse get_pollingbox_information(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_pollingbox_informationRequest get_pollingbox_informationRequest) {
            var soapRequest = new SoapRequest(prefix, "get_pollingbox_information", @namespace, UserToken.token);
            return (get_pollingbox_informationResponse)Invoke(soapRequest, typeof(get_pollingbox_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/delete_pollingbox" +
            "_document", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_pollingbox_documentResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  delete_pollingbox_documentResponse delete_pollingbox_document(
                    [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
                    [System.Xml.Serialization.XmlArrayItemAttribute("name", IsNullable=false)] string[] delete_pollingbox_documentRequest) {
            var soapRequest = new SoapRequest(prefix, "delete_pollingbox_document", @namespace, UserToken.token);
            foreach (var delete_pollingbox_documentRequest1 in delete_pollingbox_documentRequest) {
                soapRequest.addParam(prefix, @namespace, "name", delete_pollingbox_documentRequest1);            
            }
            return (delete_pollingbox_documentResponse)Invoke(soapRequest, typeof(delete_pollingbox_documentResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/delete_all_polli" +
            "ngbox_document", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_all_pollingbox_documentResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  delete_all_pollingbox_documentResponse delete_all_pollingbox_document(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] delete_all_pollingbox_documentRequest delete_all_pollingbox_documentRequest) {
            var soapRequest = new SoapRequest(prefix, "delete_all_pollingbox_document", @namespace, UserToken.token);            
            return (delete_all_pollingbox_documentResponse)Invoke(soapRequest, typeof(delete_all_pollingbox_documentResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/update_pollingbox" +
            "_document_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("update_pollingbox_document_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  update_pollingbox_document_informationResponse update_pollingbox_document_information(
                    [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
                    [System.Xml.Serialization.XmlArrayItemAttribute("document_update_information", IsNullable=false)] BOX_DOCUMENT_UPDATE_INFORMATION_ENTRY[] update_pollingbox_document_informationRequest) {
            var soapRequest = new SoapRequest(prefix, "update_pollingbox_document_information", @namespace, UserToken.token);
            foreach (var update_pollingbox_document_informationRequest1 in update_pollingbox_document_informationRequest) {
                soapRequest.addParam(prefix, @namespace, "new", update_pollingbox_document_informationRequest1.@new);
                soapRequest.addParam(prefix, @namespace, "now", update_pollingbox_document_informationRequest1.now);
            }
            return (update_pollingbox_document_informationResponse)Invoke(soapRequest, typeof(update_pollingbox_document_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/search_pollingbox" +
            "_document_by_name", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_pollingbox_document_by_nameResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  search_pollingbox_document_by_nameResponse search_pollingbox_document_by_name(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] search_pollingbox_document_by_nameRequest search_pollingbox_document_by_nameRequest) {
            var soapRequest = new SoapRequest(prefix, "search_pollingbox_document_by_name", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "name", search_pollingbox_document_by_nameRequest.name);
            return (search_pollingbox_document_by_nameResponse)Invoke(soapRequest, typeof(search_pollingbox_document_by_nameResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_pollingbox_d" +
            "ocument_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_pollingbox_document_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_pollingbox_document_countResponse get_pollingbox_document_count(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_pollingbox_document_countRequest get_pollingbox_document_countRequest) {
            var soapRequest = new SoapRequest(prefix, "get_pollingbox_document_count", @namespace, UserToken.token);
            return (get_pollingbox_document_countResponse)Invoke(soapRequest, typeof(get_pollingbox_document_countResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/create_pollingbox" +
            "_document_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_pollingbox_document_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  create_pollingbox_document_enumerationResponse create_pollingbox_document_enumeration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] create_pollingbox_document_enumerationRequest create_pollingbox_document_enumerationRequest) {
            var soapRequest = new SoapRequest(prefix, "create_pollingbox_document_enumeration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "range", create_pollingbox_document_enumerationRequest.range);
            return (create_pollingbox_document_enumerationResponse)Invoke(soapRequest, typeof(create_pollingbox_document_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_pollingbox_d" +
            "ocument_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_pollingbox_document_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_pollingbox_document_informationResponse get_pollingbox_document_information(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_pollingbox_document_informationRequest get_pollingbox_document_informationRequest) {
            var soapRequest = new SoapRequest(prefix, "get_pollingbox_document_information", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "enumeration", get_pollingbox_document_informationRequest.enumeration);
            return (get_pollingbox_document_informationResponse)Invoke(soapRequest, typeof(get_pollingbox_document_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/destroy_pollingbo" +
            "x_document_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_pollingbox_document_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  destroy_pollingbox_document_enumerationResponse destroy_pollingbox_document_enumeration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] destroy_pollingbox_document_enumerationRequest destroy_pollingbox_document_enumerationRequest) {
            var soapRequest = new SoapRequest(prefix, "destroy_pollingbox_document_enumeration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "enumeration", destroy_pollingbox_document_enumerationRequest.enumeration);
            return (destroy_pollingbox_document_enumerationResponse)Invoke(soapRequest, typeof(destroy_pollingbox_document_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_pollingbox_d" +
            "ocument_thumbnail", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_pollingbox_document_thumbnailResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_pollingbox_document_thumbnailResponse get_pollingbox_document_thumbnail(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_pollingbox_document_thumbnailRequest get_pollingbox_document_thumbnailRequest) {
            var soapRequest = new SoapRequest(prefix, "get_pollingbox_document_thumbnail", @namespace, UserToken.token);            
            return (get_pollingbox_document_thumbnailResponse)Invoke(soapRequest, typeof(get_pollingbox_document_thumbnailResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_pollingbox_d" +
            "ocument_preview", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_pollingbox_document_previewResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_pollingbox_document_previewResponse get_pollingbox_document_preview(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_pollingbox_document_previewRequest get_pollingbox_document_previewRequest) {
            var soapRequest = new SoapRequest(prefix, "get_pollingbox_document_preview", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "document_name", get_pollingbox_document_previewRequest.document_name);
            soapRequest.addParam(prefix, @namespace, "page_number", get_pollingbox_document_previewRequest.page_number);
            return (get_pollingbox_document_previewResponse)Invoke(soapRequest, typeof(get_pollingbox_document_previewResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/search_easybox_do" +
            "cument_by_name", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_easybox_document_by_nameResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  search_easybox_document_by_nameResponse search_easybox_document_by_name(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] search_easybox_document_by_nameRequest search_easybox_document_by_nameRequest) {
            var soapRequest = new SoapRequest(prefix, "search_easybox_document_by_name", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "name", search_easybox_document_by_nameRequest.name);
            soapRequest.addParam(prefix, @namespace, "path", search_easybox_document_by_nameRequest.path);
            return (search_easybox_document_by_nameResponse)Invoke(soapRequest, typeof(search_easybox_document_by_nameResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_easybox_docum" +
            "ent_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_easybox_document_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_easybox_document_countResponse get_easybox_document_count(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_easybox_document_countRequest get_easybox_document_countRequest) {
            var soapRequest = new SoapRequest(prefix, "get_easybox_document_count", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "path", get_easybox_document_countRequest.path);
            return (get_easybox_document_countResponse)Invoke(soapRequest, typeof(get_easybox_document_countResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/create_easybox_do" +
            "cument_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_easybox_document_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  create_easybox_document_enumerationResponse create_easybox_document_enumeration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] create_easybox_document_enumerationRequest create_easybox_document_enumerationRequest) {
            var soapRequest = new SoapRequest(prefix, "create_easybox_document_enumeration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "path", create_easybox_document_enumerationRequest.path);
            soapRequest.addParam(prefix, @namespace, "range", create_easybox_document_enumerationRequest.range);
            return (create_easybox_document_enumerationResponse)Invoke(soapRequest, typeof(create_easybox_document_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_easybox_documen" +
            "t_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_easybox_document_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_easybox_document_informationResponse get_easybox_document_information(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_easybox_document_informationRequest get_easybox_document_informationRequest) {
            var soapRequest = new SoapRequest(prefix, "get_easybox_document_information", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "enumeration", get_easybox_document_informationRequest.enumeration);
            return (get_easybox_document_informationResponse)Invoke(soapRequest, typeof(get_easybox_document_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/destroy_easybox_" +
            "document_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_easybox_document_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  destroy_easybox_document_enumerationResponse destroy_easybox_document_enumeration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] destroy_easybox_document_enumerationRequest destroy_easybox_document_enumerationRequest) {
            var soapRequest = new SoapRequest(prefix, "destroy_easybox_document_enumeration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "enumeration", destroy_easybox_document_enumerationRequest.enumeration);
            return (destroy_easybox_document_enumerationResponse)Invoke(soapRequest, typeof(destroy_easybox_document_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/move_document", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("move_documentResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  move_documentResponse move_document(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] move_documentRequest move_documentRequest) {
            var soapRequest = new SoapRequest(prefix, "move_document", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "over_write", move_documentRequest.over_write);
            soapRequest.addParam(prefix, @namespace, "source", move_documentRequest.source);
            soapRequest.addParam(prefix, @namespace, "target", move_documentRequest.target);
            return (move_documentResponse)Invoke(soapRequest, typeof(move_documentResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/duplicate_document" +
            "", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("duplicate_documentResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  duplicate_documentResponse duplicate_document(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] duplicate_documentRequest duplicate_documentRequest) {
            var soapRequest = new SoapRequest(prefix, "duplicate_document", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "over_write", duplicate_documentRequest.over_write);
            soapRequest.addParam(prefix, @namespace, "source", duplicate_documentRequest.source);
            soapRequest.addParam(prefix, @namespace, "target", duplicate_documentRequest.target);
            return (duplicate_documentResponse)Invoke(soapRequest, typeof(duplicate_documentResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/combine_document" +
            "", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("combine_documentResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  combine_documentResponse combine_document(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] combine_documentRequest combine_documentRequest) {
            var soapRequest = new SoapRequest(prefix, "combine_document", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "identification_information", combine_documentRequest.identification_information);
            soapRequest.addParam(prefix, @namespace, "over_write", combine_documentRequest.over_write);
            soapRequest.addParam(prefix, @namespace, "source_document_name", combine_documentRequest.source_document_name);
            soapRequest.addParam(prefix, @namespace, "target_document_name", combine_documentRequest.target_document_name);
            return (combine_documentResponse)Invoke(soapRequest, typeof(combine_documentResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_thumbnail_co" +
            "unt", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_thumbnail_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_thumbnail_countResponse get_thumbnail_count(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_thumbnail_countRequest get_thumbnail_countRequest) {
            var soapRequest = new SoapRequest(prefix, "get_thumbnail_count", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "identification_information", get_thumbnail_countRequest.identification_information);            
            return (get_thumbnail_countResponse)Invoke(soapRequest, typeof(get_thumbnail_countResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/create_thumbnail_e" +
            "numeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_thumbnail_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  create_thumbnail_enumerationResponse create_thumbnail_enumeration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] create_thumbnail_enumerationRequest create_thumbnail_enumerationRequest) {
            var soapRequest = new SoapRequest(prefix, "create_thumbnail_enumeration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "identification_information", create_thumbnail_enumerationRequest.identification_information);
            soapRequest.addParam(prefix, @namespace, "range", create_thumbnail_enumerationRequest.range);            
            return (create_thumbnail_enumerationResponse)Invoke(soapRequest, typeof(create_thumbnail_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_thumbnail_image", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_thumbnail_imageResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_thumbnail_imageResponse get_thumbnail_image(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_thumbnail_imageRequest get_thumbnail_imageRequest) {
            var soapRequest = new SoapRequest(prefix, "get_thumbnail_image", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "enumeration", get_thumbnail_imageRequest.enumeration);
            return (get_thumbnail_imageResponse)Invoke(soapRequest, typeof(get_thumbnail_imageResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/destroy_thumbnai" +
            "l_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_thumbnail_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  destroy_thumbnail_enumerationResponse destroy_thumbnail_enumeration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] destroy_thumbnail_enumerationRequest destroy_thumbnail_enumerationRequest) {
            var soapRequest = new SoapRequest(prefix, "destroy_thumbnail_enumeration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "enumeration", destroy_thumbnail_enumerationRequest.enumeration);
            return (destroy_thumbnail_enumerationResponse)Invoke(soapRequest, typeof(destroy_thumbnail_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_pollingbox_t" +
            "humbnail_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_pollingbox_thumbnail_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_pollingbox_thumbnail_countResponse get_pollingbox_thumbnail_count(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_pollingbox_thumbnail_countRequest get_pollingbox_thumbnail_countRequest) {
            var soapRequest = new SoapRequest(prefix, "get_pollingbox_thumbnail_count", @namespace, UserToken.token);
            return (get_pollingbox_thumbnail_countResponse)Invoke(soapRequest, typeof(get_pollingbox_thumbnail_countResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/create_pollingbox" +
            "_thumbnail_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_pollingbox_thumbnail_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  create_pollingbox_thumbnail_enumerationResponse create_pollingbox_thumbnail_enumeration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] create_pollingbox_thumbnail_enumerationRequest create_pollingbox_thumbnail_enumerationRequest) {
            var soapRequest = new SoapRequest(prefix, "create_pollingbox_thumbnail_enumeration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "range", create_pollingbox_thumbnail_enumerationRequest.range);            
            return (create_pollingbox_thumbnail_enumerationResponse)Invoke(soapRequest, typeof(create_pollingbox_thumbnail_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/get_pollingbox_t" +
            "humbnail_image", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_pollingbox_thumbnail_imageResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  get_pollingbox_thumbnail_imageResponse get_pollingbox_thumbnail_image(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] get_pollingbox_thumbnail_imageRequest get_pollingbox_thumbnail_imageRequest) {
            var soapRequest = new SoapRequest(prefix, "get_pollingbox_thumbnail_image", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "enumeration", get_pollingbox_thumbnail_imageRequest.enumeration);
            return (get_pollingbox_thumbnail_imageResponse)Invoke(soapRequest, typeof(get_pollingbox_thumbnail_imageResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information/destroy_pollingbo" +
            "x_thumbnail_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_pollingbox_thumbnail_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")]
        public  destroy_pollingbox_thumbnail_enumerationResponse destroy_pollingbox_thumbnail_enumeration(
                    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/box_information")] destroy_pollingbox_thumbnail_enumerationRequest destroy_pollingbox_thumbnail_enumerationRequest) {
            var soapRequest = new SoapRequest(prefix, "destroy_pollingbox_thumbnail_enumeration", @namespace, UserToken.token);
            soapRequest.addParam(prefix, @namespace, "enumeration", destroy_pollingbox_thumbnail_enumerationRequest.enumeration);
            return (destroy_pollingbox_thumbnail_enumerationResponse)Invoke(soapRequest, typeof(destroy_pollingbox_thumbnail_enumerationResponse));
        }

        int IBoxInformationService.Timeout { get => Timeout; set => Timeout = value; }
        string IBoxInformationService.Url { get => Url; set => Url = value; }
    }
}
