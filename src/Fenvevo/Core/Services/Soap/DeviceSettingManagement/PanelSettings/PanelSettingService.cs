namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.PanelSettings
{
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using Fenvevo.Core.Adaptors.Soap;
    using Fenvevo.Core.Services.Soap.AuthenticationAuthorization;
    using Fenvevo.Core.Services.Soap.DeviceSettingManagement.PanelSettings;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="PanelSettingSoapBinding", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
    public class PanelSettingService : SoapClientService, IPanelSettingService
    {
        public const string @namespace = "http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting";
        private const string prefix = "ns1";

        public USERTOKEN_ENTRY UserToken { get; set; }

        public PanelSettingService()
            : base("http://127.0.0.1:9090/ws/km-wsdl/setting/panel_setting")
        {
        }

        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_service_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_service_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_service_informationResponse get_service_information([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_service_informationRequest get_service_informationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_service_information",
                @namespace,
                UserToken.token,
                null);
            return (get_service_informationResponse)Invoke(soapRequest, typeof(get_service_informationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/set_panel_configuration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("set_panel_configurationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public set_panel_configurationResponse set_panel_configuration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] set_panel_configurationRequest set_panel_configurationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "set_panel_configuration",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "panel_configuration", set_panel_configurationRequest.panel_configuration);
            return (set_panel_configurationResponse)Invoke(soapRequest, typeof(set_panel_configurationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_panel_configuration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_panel_configurationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_panel_configurationResponse get_panel_configuration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_panel_configurationRequest get_panel_configurationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_panel_configuration",
                @namespace,
                UserToken.token,
                null);
            return (get_panel_configurationResponse)Invoke(soapRequest, typeof(get_panel_configurationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/add_one_touch_key", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("add_one_touch_keyResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public add_one_touch_keyResponse add_one_touch_key([XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        [XmlArrayItemAttribute("information", IsNullable=false)] ONE_TOUCH_KEY_ENTRY[] add_one_touch_keyRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "add_one_touch_key",
                @namespace,
                UserToken.token,
                null);
            foreach (ONE_TOUCH_KEY_ENTRY obj in add_one_touch_keyRequest)
            {
                soapRequest.addParam(prefix, @namespace, "information", obj);
            }
            return (add_one_touch_keyResponse)Invoke(soapRequest, typeof(add_one_touch_keyResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/update_one_touch_key", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("update_one_touch_keyResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public update_one_touch_keyResponse update_one_touch_key([XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        [XmlArrayItemAttribute("information", IsNullable=false)] ONE_TOUCH_KEY_ENTRY[] update_one_touch_keyRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "update_one_touch_key",
                @namespace,
                UserToken.token,
                null);
            foreach (ONE_TOUCH_KEY_ENTRY obj in update_one_touch_keyRequest)
            {
                soapRequest.addParam(prefix, @namespace, "information", obj);
            }
            return (update_one_touch_keyResponse)Invoke(soapRequest, typeof(update_one_touch_keyResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/delete_one_touch_key", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("delete_one_touch_keyResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public delete_one_touch_keyResponse delete_one_touch_key([XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        [XmlArrayItemAttribute("id", IsNullable=false)] int[] delete_one_touch_keyRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "delete_one_touch_key",
                @namespace,
                UserToken.token,
                null);
            foreach(int id in delete_one_touch_keyRequest) {
                soapRequest.addParam(prefix, @namespace, "id", id);
            }
            return (delete_one_touch_keyResponse)Invoke(soapRequest, typeof(delete_one_touch_keyResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/search_one_touch_key_by_id", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("search_one_touch_key_by_idResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public search_one_touch_key_by_idResponse search_one_touch_key_by_id([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] search_one_touch_key_by_idRequest search_one_touch_key_by_idRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "search_one_touch_key_by_id",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "id", search_one_touch_key_by_idRequest.id);
            return (search_one_touch_key_by_idResponse)Invoke(soapRequest, typeof(search_one_touch_key_by_idResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_one_touch_key_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_one_touch_key_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_one_touch_key_countResponse get_one_touch_key_count([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_one_touch_key_countRequest get_one_touch_key_countRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_one_touch_key_count",
                @namespace,
                UserToken.token,
                null);
            return (get_one_touch_key_countResponse)Invoke(soapRequest, typeof(get_one_touch_key_countResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/create_one_touch_key_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("create_one_touch_key_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public create_one_touch_key_enumerationResponse create_one_touch_key_enumeration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] create_one_touch_key_enumerationRequest create_one_touch_key_enumerationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "create_one_touch_key_enumeration",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "number", create_one_touch_key_enumerationRequest.number);
            return (create_one_touch_key_enumerationResponse)Invoke(soapRequest, typeof(create_one_touch_key_enumerationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_one_touch_key_list", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_one_touch_key_listResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_one_touch_key_listResponse get_one_touch_key_list([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_one_touch_key_listRequest get_one_touch_key_listRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_one_touch_key_list",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "enumeration", get_one_touch_key_listRequest.enumeration);
            return (get_one_touch_key_listResponse)Invoke(soapRequest, typeof(get_one_touch_key_listResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/destroy_one_touch_key_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("destroy_one_touch_key_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public destroy_one_touch_key_enumerationResponse destroy_one_touch_key_enumeration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] destroy_one_touch_key_enumerationRequest destroy_one_touch_key_enumerationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "destroy_one_touch_key_enumeration",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "enumeration", destroy_one_touch_key_enumerationRequest.enumeration);
            return (destroy_one_touch_key_enumerationResponse)Invoke(soapRequest, typeof(destroy_one_touch_key_enumerationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/add_panel_program", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("add_panel_programResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public add_panel_programResponse add_panel_program([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] add_panel_programRequest add_panel_programRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "add_panel_program",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "information", add_panel_programRequest.information);
            return (add_panel_programResponse)Invoke(soapRequest, typeof(add_panel_programResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/update_panel_program", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("update_panel_programResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public update_panel_programResponse update_panel_program([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] update_panel_programRequest update_panel_programRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "update_panel_program",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "information", update_panel_programRequest.information);
            return (update_panel_programResponse)Invoke(soapRequest, typeof(update_panel_programResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/delete_panel_program", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("delete_panel_programResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public delete_panel_programResponse delete_panel_program([XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        [XmlArrayItemAttribute("id", IsNullable=false)] int[] delete_panel_programRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "delete_panel_program",
                @namespace,
                UserToken.token,
                null);
            foreach(int id in delete_panel_programRequest) {
                soapRequest.addParam(prefix, @namespace, "id", id);
            }
            return (delete_panel_programResponse)Invoke(soapRequest, typeof(delete_panel_programResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/search_panel_program_by_id", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("search_panel_program_by_idResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public search_panel_program_by_idResponse search_panel_program_by_id([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] search_panel_program_by_idRequest search_panel_program_by_idRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "search_panel_program_by_id",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "id", search_panel_program_by_idRequest.id);
            return (search_panel_program_by_idResponse)Invoke(soapRequest, typeof(search_panel_program_by_idResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_panel_program_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_panel_program_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_panel_program_countResponse get_panel_program_count([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_panel_program_countRequest get_panel_program_countRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_panel_program_count",
                @namespace,
                UserToken.token,
                null);
            return (get_panel_program_countResponse)Invoke(soapRequest, typeof(get_panel_program_countResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/create_panel_program_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("create_panel_program_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public create_panel_program_enumerationResponse create_panel_program_enumeration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] create_panel_program_enumerationRequest create_panel_program_enumerationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "create_panel_program_enumeration",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "number", create_panel_program_enumerationRequest.number);
            return (create_panel_program_enumerationResponse)Invoke(soapRequest, typeof(create_panel_program_enumerationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_panel_program_list", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_panel_program_listResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_panel_program_listResponse get_panel_program_list([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_panel_program_listRequest get_panel_program_listRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_panel_program_list",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "enumeration", get_panel_program_listRequest.enumeration);
            return (get_panel_program_listResponse)Invoke(soapRequest, typeof(get_panel_program_listResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/destroy_panel_program_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("destroy_panel_program_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public destroy_panel_program_enumerationResponse destroy_panel_program_enumeration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] destroy_panel_program_enumerationRequest destroy_panel_program_enumerationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "destroy_panel_program_enumeration",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "enumeration", destroy_panel_program_enumerationRequest.enumeration);
            return (destroy_panel_program_enumerationResponse)Invoke(soapRequest, typeof(destroy_panel_program_enumerationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_workflow_information_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_workflow_information_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_workflow_information_countResponse get_workflow_information_count([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_workflow_information_countRequest get_workflow_information_countRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_workflow_information_count",
                @namespace,
                UserToken.token,
                null);
            return (get_workflow_information_countResponse)Invoke(soapRequest, typeof(get_workflow_information_countResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/create_workflow_information_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("create_workflow_information_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public create_workflow_information_enumerationResponse create_workflow_information_enumeration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] create_workflow_information_enumerationRequest create_workflow_information_enumerationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "create_workflow_information_enumeration",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "number", create_workflow_information_enumerationRequest.number);
            return (create_workflow_information_enumerationResponse)Invoke(soapRequest, typeof(create_workflow_information_enumerationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_workflow_information_list", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_workflow_information_listResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_workflow_information_listResponse get_workflow_information_list([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_workflow_information_listRequest get_workflow_information_listRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_workflow_information_list",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "enumeration", get_workflow_information_listRequest.enumeration);
            return (get_workflow_information_listResponse)Invoke(soapRequest, typeof(get_workflow_information_listResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/destroy_workflow_information_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("destroy_workflow_information_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public destroy_workflow_information_enumerationResponse destroy_workflow_information_enumeration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] destroy_workflow_information_enumerationRequest destroy_workflow_information_enumerationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "destroy_workflow_information_enumeration",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "enumeration", destroy_workflow_information_enumerationRequest.enumeration);
            return (destroy_workflow_information_enumerationResponse)Invoke(soapRequest, typeof(destroy_workflow_information_enumerationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_detail_workflow_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_detail_workflow_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_detail_workflow_informationResponse get_detail_workflow_information([XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        [XmlArrayItemAttribute("identification_information", IsNullable=false)] WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] get_detail_workflow_informationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_detail_workflow_information",
                @namespace,
                UserToken.token,
                null);
            foreach (WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY entry in get_detail_workflow_informationRequest)
            {
                soapRequest.addParam(prefix, @namespace, "id", entry.id);
                soapRequest.addParam(prefix, @namespace, "password", entry.password);
            }
            return (get_detail_workflow_informationResponse)Invoke(soapRequest, typeof(get_detail_workflow_informationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/add_workflow_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("add_workflow_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public add_workflow_informationResponse add_workflow_information([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] add_workflow_informationRequest add_workflow_informationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "add_workflow_information",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "workflow_information", add_workflow_informationRequest.workflow_information);
            return (add_workflow_informationResponse)Invoke(soapRequest, typeof(add_workflow_informationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/update_workflow_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("update_workflow_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public update_workflow_informationResponse update_workflow_information([XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        [XmlArrayItemAttribute("workflow_information", IsNullable=false)] WORKFLOW_UPDATE_INFORMATION_ENTRY[] update_workflow_informationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "update_workflow_information",
                @namespace,
                UserToken.token,
                null);
            foreach (WORKFLOW_UPDATE_INFORMATION_ENTRY entry in update_workflow_informationRequest)
            {
                soapRequest.addParam(prefix, @namespace, "identification", entry.identification);
                soapRequest.addParam(prefix, @namespace, "information", entry.information);
            }
            return (update_workflow_informationResponse)Invoke(soapRequest, typeof(update_workflow_informationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/delete_workflow_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("delete_workflow_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public delete_workflow_informationResponse delete_workflow_information([XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        [XmlArrayItemAttribute("identification_information", IsNullable=false)] WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] delete_workflow_informationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "delete_workflow_information",
                @namespace,
                UserToken.token,
                null);
            foreach (WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY entry in delete_workflow_informationRequest)
            {
                soapRequest.addParam(prefix, @namespace, "id", entry.id);
                soapRequest.addParam(prefix, @namespace, "password", entry.password);
            }
            return (delete_workflow_informationResponse)Invoke(soapRequest, typeof(delete_workflow_informationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/delete_all_workflow_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("delete_all_workflow_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public delete_all_workflow_informationResponse delete_all_workflow_information([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] delete_all_workflow_informationRequest delete_all_workflow_informationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "delete_all_workflow_information",
                @namespace,
                UserToken.token,
                null);
            return (delete_all_workflow_informationResponse)Invoke(soapRequest, typeof(delete_all_workflow_informationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/search_workflow_information_by_name", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("search_workflow_information_by_nameResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public search_workflow_information_by_nameResponse search_workflow_information_by_name([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] search_workflow_information_by_nameRequest search_workflow_information_by_nameRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "search_workflow_information_by_name",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "workflow_name", search_workflow_information_by_nameRequest.workflow_name);
            return (search_workflow_information_by_nameResponse)Invoke(soapRequest, typeof(search_workflow_information_by_nameResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/search_workflow_information_by_id", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("search_workflow_information_by_idResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public search_workflow_information_by_idResponse search_workflow_information_by_id([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] search_workflow_information_by_idRequest search_workflow_information_by_idRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "search_workflow_information_by_id",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "workflow_id", search_workflow_information_by_idRequest.workflow_id);
            return (search_workflow_information_by_idResponse)Invoke(soapRequest, typeof(search_workflow_information_by_idResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_job_default_configuration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_job_default_configurationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_job_default_configurationResponse get_job_default_configuration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_job_default_configurationRequest get_job_default_configurationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_job_default_configuration",
                @namespace,
                UserToken.token,
                null);
            return (get_job_default_configurationResponse)Invoke(soapRequest, typeof(get_job_default_configurationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/set_panel_quick_setup_registration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("set_panel_quick_setup_registrationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public set_panel_quick_setup_registrationResponse set_panel_quick_setup_registration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] set_panel_quick_setup_registrationRequest set_panel_quick_setup_registrationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "set_panel_quick_setup_registration",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "type", set_panel_quick_setup_registrationRequest.type);
            soapRequest.addParam(prefix, @namespace, "information", set_panel_quick_setup_registrationRequest.information);
            return (set_panel_quick_setup_registrationResponse)Invoke(soapRequest, typeof(set_panel_quick_setup_registrationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_panel_quick_setup_registration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_panel_quick_setup_registrationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_panel_quick_setup_registrationResponse get_panel_quick_setup_registration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_panel_quick_setup_registrationRequest get_panel_quick_setup_registrationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_panel_quick_setup_registration",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "type", get_panel_quick_setup_registrationRequest.type);
            return (get_panel_quick_setup_registrationResponse)Invoke(soapRequest, typeof(get_panel_quick_setup_registrationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/set_panel_shortcut_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("set_panel_shortcut_settingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public set_panel_shortcut_settingResponse set_panel_shortcut_setting([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] set_panel_shortcut_settingRequest set_panel_shortcut_settingRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "set_panel_shortcut_setting",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "type", set_panel_shortcut_settingRequest.type);
            soapRequest.addParam(prefix, @namespace, "machine_code", set_panel_shortcut_settingRequest.machine_code);
            soapRequest.addParam(prefix, @namespace, "information", set_panel_shortcut_settingRequest.information);
            return (set_panel_shortcut_settingResponse)Invoke(soapRequest, typeof(set_panel_shortcut_settingResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_panel_shortcut_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_panel_shortcut_settingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_panel_shortcut_settingResponse get_panel_shortcut_setting([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_panel_shortcut_settingRequest get_panel_shortcut_settingRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_panel_shortcut_setting",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "type", get_panel_shortcut_settingRequest.type);
            return (get_panel_shortcut_settingResponse)Invoke(soapRequest, typeof(get_panel_shortcut_settingResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/add_digital_note", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("add_digital_noteResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public add_digital_noteResponse add_digital_note([XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        [XmlArrayItemAttribute("information", IsNullable=false)] DIGITAL_NOTE_INFORMATION_ENTRY[] add_digital_noteRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "add_digital_note",
                @namespace,
                UserToken.token,
                null);
            foreach (DIGITAL_NOTE_INFORMATION_ENTRY entry in add_digital_noteRequest)
            {
                soapRequest.addParam(prefix, @namespace, "information", entry);
            }
            return (add_digital_noteResponse)Invoke(soapRequest, typeof(add_digital_noteResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/update_digital_note", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("update_digital_noteResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public update_digital_noteResponse update_digital_note([XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        [XmlArrayItemAttribute("information", IsNullable=false)] DIGITAL_NOTE_INFORMATION_ENTRY[] update_digital_noteRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "update_digital_note",
                @namespace,
                UserToken.token,
                null);
            foreach (DIGITAL_NOTE_INFORMATION_ENTRY entry in update_digital_noteRequest)
            {
                soapRequest.addParam(prefix, @namespace, "information", entry);
            }
            return (update_digital_noteResponse)Invoke(soapRequest, typeof(update_digital_noteResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/delete_digital_note", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("delete_digital_noteResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public delete_digital_noteResponse delete_digital_note([XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        [XmlArrayItemAttribute("id", IsNullable=false)] int[] delete_digital_noteRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "delete_digital_note",
                @namespace,
                UserToken.token,
                null);
            foreach(int id in delete_digital_noteRequest) {
                soapRequest.addParam(prefix, @namespace, "id", id);
            }
            return (delete_digital_noteResponse)Invoke(soapRequest, typeof(delete_digital_noteResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/search_digital_note_by_id", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("search_digital_note_by_idResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public search_digital_note_by_idResponse search_digital_note_by_id([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] search_digital_note_by_idRequest search_digital_note_by_idRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "search_digital_note_by_id",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "id", search_digital_note_by_idRequest.id);
            return (search_digital_note_by_idResponse)Invoke(soapRequest, typeof(search_digital_note_by_idResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/change_priority_digital_note", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("change_priority_digital_noteResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public change_priority_digital_noteResponse change_priority_digital_note([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] change_priority_digital_noteRequest change_priority_digital_noteRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "change_priority_digital_note",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "id", change_priority_digital_noteRequest.id);
            soapRequest.addParam(prefix, @namespace, "mode", change_priority_digital_noteRequest.mode);
            return (change_priority_digital_noteResponse)Invoke(soapRequest, typeof(change_priority_digital_noteResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_digital_note_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_digital_note_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_digital_note_countResponse get_digital_note_count([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_digital_note_countRequest get_digital_note_countRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_digital_note_count",
                @namespace,
                UserToken.token,
                null);
            return (get_digital_note_countResponse)Invoke(soapRequest, typeof(get_digital_note_countResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/create_digital_note_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("create_digital_note_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public create_digital_note_enumerationResponse create_digital_note_enumeration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] create_digital_note_enumerationRequest create_digital_note_enumerationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "create_digital_note_enumeration",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "number", create_digital_note_enumerationRequest.number);
            return (create_digital_note_enumerationResponse)Invoke(soapRequest, typeof(create_digital_note_enumerationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_digital_note_list", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_digital_note_listResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_digital_note_listResponse get_digital_note_list([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_digital_note_listRequest get_digital_note_listRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_digital_note_list",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "enumeration", get_digital_note_listRequest.enumeration);
            return (get_digital_note_listResponse)Invoke(soapRequest, typeof(get_digital_note_listResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/destroy_digital_note_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("destroy_digital_note_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public destroy_digital_note_enumerationResponse destroy_digital_note_enumeration([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] destroy_digital_note_enumerationRequest destroy_digital_note_enumerationRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "destroy_digital_note_enumeration",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "enumeration", destroy_digital_note_enumerationRequest.enumeration);
            return (destroy_digital_note_enumerationResponse)Invoke(soapRequest, typeof(destroy_digital_note_enumerationResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_panel_home_menu_item_capability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_panel_home_menu_item_capabilityResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_panel_home_menu_item_capabilityResponse get_panel_home_menu_item_capability([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_panel_home_menu_item_capabilityRequest get_panel_home_menu_item_capabilityRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_panel_home_menu_item_capability",
                @namespace,
                UserToken.token,
                null);
            return (get_panel_home_menu_item_capabilityResponse)Invoke(soapRequest, typeof(get_panel_home_menu_item_capabilityResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/set_panel_home_menu_item", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("set_panel_home_menu_itemResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public set_panel_home_menu_itemResponse set_panel_home_menu_item([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] set_panel_home_menu_itemRequest set_panel_home_menu_itemRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "set_panel_home_menu_item",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "information", set_panel_home_menu_itemRequest.information);
            return (set_panel_home_menu_itemResponse)Invoke(soapRequest, typeof(set_panel_home_menu_itemResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_panel_home_menu_item", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_panel_home_menu_itemResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_panel_home_menu_itemResponse get_panel_home_menu_item([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_panel_home_menu_itemRequest get_panel_home_menu_itemRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_panel_home_menu_item",
                @namespace,
                UserToken.token,
                null);
            return (get_panel_home_menu_itemResponse)Invoke(soapRequest, typeof(get_panel_home_menu_itemResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_panel_home_menu_setting_capability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_panel_home_menu_setting_capabilityResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_panel_home_menu_setting_capabilityResponse get_panel_home_menu_setting_capability([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_panel_home_menu_setting_capabilityRequest get_panel_home_menu_setting_capabilityRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_panel_home_menu_setting_capability",
                @namespace,
                UserToken.token,
                null);
            return (get_panel_home_menu_setting_capabilityResponse)Invoke(soapRequest, typeof(get_panel_home_menu_setting_capabilityResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/set_panel_home_menu_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("set_panel_home_menu_settingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public set_panel_home_menu_settingResponse set_panel_home_menu_setting([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] set_panel_home_menu_settingRequest set_panel_home_menu_settingRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "set_panel_home_menu_setting",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "information", set_panel_home_menu_settingRequest.information);
            return (set_panel_home_menu_settingResponse)Invoke(soapRequest, typeof(set_panel_home_menu_settingResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_panel_home_menu_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_panel_home_menu_settingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_panel_home_menu_settingResponse get_panel_home_menu_setting([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_panel_home_menu_settingRequest get_panel_home_menu_settingRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_panel_home_menu_setting",
                @namespace,
                UserToken.token,
                null);
            return (get_panel_home_menu_settingResponse)Invoke(soapRequest, typeof(get_panel_home_menu_settingResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_panel_function_key_assign_item_capability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_panel_function_key_assign_item_capabilityResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_panel_function_key_assign_item_capabilityResponse get_panel_function_key_assign_item_capability([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_panel_function_key_assign_item_capabilityRequest get_panel_function_key_assign_item_capabilityRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_panel_function_key_assign_item_capability",
                @namespace,
                UserToken.token,
                null);
            return (get_panel_function_key_assign_item_capabilityResponse)Invoke(soapRequest, typeof(get_panel_function_key_assign_item_capabilityResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/set_panel_function_key_assign_item", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("set_panel_function_key_assign_itemResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public set_panel_function_key_assign_itemResponse set_panel_function_key_assign_item([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] set_panel_function_key_assign_itemRequest set_panel_function_key_assign_itemRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "set_panel_function_key_assign_item",
                @namespace,
                UserToken.token,
                null);
            soapRequest.addParam(prefix, @namespace, "information", set_panel_function_key_assign_itemRequest.information);
            return (set_panel_function_key_assign_itemResponse)Invoke(soapRequest, typeof(set_panel_function_key_assign_itemResponse));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting/get_panel_function_key_assign_item", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("get_panel_function_key_assign_itemResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
        public get_panel_function_key_assign_itemResponse get_panel_function_key_assign_item([XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")] get_panel_function_key_assign_itemRequest get_panel_function_key_assign_itemRequest)
        {
            SoapRequest soapRequest = new SoapRequest(prefix,
                "get_panel_function_key_assign_item",
                @namespace,
                UserToken.token,
                null);
            return (get_panel_function_key_assign_itemResponse)Invoke(soapRequest, typeof(get_panel_function_key_assign_itemResponse));
        }

        int IPanelSettingService.Timeout
        {
            get { return this.Timeout; }
            set { this.Timeout = value; }
        }

        string IPanelSettingService.Url
        {
            get { return this.Url; }
            set { this.Url = value; }
        }
    }
}
