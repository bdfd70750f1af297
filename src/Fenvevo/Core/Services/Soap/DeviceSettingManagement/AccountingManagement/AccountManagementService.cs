namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.AccountingManagement
{
    using System.Xml.Serialization;
    using Fenvevo.Core.Adaptors.Soap;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AccountManagementSoapBinding", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
    public class AccountManagementService : SoapClientService, IAccountManagementService {
    
        public const string @namespace = "http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management";

        private const string prefix = "ns1";

        /// <remarks/>
        public Fenvevo.Core.Services.Soap.AuthenticationAuthorization.USERTOKEN_ENTRY UserToken { get; set; }

        /// <remarks/>
        public AccountManagementService() : base("http://127.0.0.1:9090/ws/km-wsdl/setting/account_management")
        {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/get_service_info" +
            "rmation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] get_service_informationRequest get_service_informationRequest) {
            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "get_service_information",
                AccountManagementService.@namespace,
                this.UserToken.token
            );
            
            return (get_service_informationResponse)Invoke(soapRequest, typeof(get_service_informationResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/set_account_co" +
            "nfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("set_account_configurationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public set_account_configurationResponse set_account_configuration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] set_account_configurationRequest set_account_configurationRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "set_account_configuration",
                AccountManagementService.@namespace,
                this.UserToken.token
            );
            
            soapRequest.addParam(
                AccountManagementService.prefix,
                AccountManagementService.@namespace,
                "account_management",
                set_account_configurationRequest.account_management
            );

            return (set_account_configurationResponse)Invoke(soapRequest, typeof(set_account_configurationResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/get_account_co" +
            "nfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_account_configurationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public get_account_configurationResponse get_account_configuration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] get_account_configurationRequest get_account_configurationRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "get_account_configuration",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            return (get_account_configurationResponse)Invoke(soapRequest, typeof(get_account_configurationResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/add_account_inf" +
            "ormation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("add_account_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public add_account_informationResponse add_account_information([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] [System.Xml.Serialization.XmlArrayItemAttribute("account_information", IsNullable=false)] ACCOUNT_INFORMATION_ENTRY[] add_account_informationRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "add_account_information",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            foreach (var param in add_account_informationRequest)
            {
                soapRequest.addParam(
                    AccountManagementService.prefix,
                    AccountManagementService.@namespace,
                    "account_information",
                    param
                );
            }

            return (add_account_informationResponse)Invoke(soapRequest, typeof(add_account_informationResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/update_account_" +
            "information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("update_account_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public update_account_informationResponse update_account_information([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] [System.Xml.Serialization.XmlArrayItemAttribute("account_information", IsNullable=false)] ACCOUNT_INFORMATION_ENTRY[] update_account_informationRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "update_account_information",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            foreach (var param in update_account_informationRequest)
            {
                soapRequest.addParam(
                    AccountManagementService.prefix,
                    AccountManagementService.@namespace,
                    "account_information",
                    param
                );
            }

            return (update_account_informationResponse)Invoke(soapRequest, typeof(update_account_informationResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/delete_account_" +
            "information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_account_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public delete_account_informationResponse delete_account_information([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] [System.Xml.Serialization.XmlArrayItemAttribute("code", IsNullable=false)] string[] delete_account_informationRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "delete_account_information",
                AccountManagementService.@namespace,
                this.UserToken.token
             );

            foreach (var param in delete_account_informationRequest)
            {
                soapRequest.addParam(
                    AccountManagementService.prefix,
                    AccountManagementService.@namespace,
                    "code",
                    param
                );
            }

            return (delete_account_informationResponse)Invoke(soapRequest, typeof(delete_account_informationResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/search_account" +
            "_information_by_code", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_account_information_by_codeResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public search_account_information_by_codeResponse search_account_information_by_code([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] search_account_information_by_codeRequest search_account_information_by_codeRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "search_account_information_by_code",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            soapRequest.addParam(
                AccountManagementService.prefix,
                AccountManagementService.@namespace,
                "code",
                search_account_information_by_codeRequest.code
            );

            return (search_account_information_by_codeResponse)Invoke(soapRequest, typeof(search_account_information_by_codeResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/search_account" +
            "_information_by_name", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_account_information_by_nameResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public search_account_information_by_nameResponse search_account_information_by_name([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] search_account_information_by_nameRequest search_account_information_by_nameRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "search_account_information_by_name",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            soapRequest.addParam(
                AccountManagementService.prefix,
                AccountManagementService.@namespace,
                "name",
                search_account_information_by_nameRequest.name
            );

            return (search_account_information_by_nameResponse)Invoke(soapRequest, typeof(search_account_information_by_nameResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/get_account_in" +
            "formation_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_account_information_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public get_account_information_countResponse get_account_information_count([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] get_account_information_countRequest get_account_information_countRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "get_account_information_count",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            return (get_account_information_countResponse)Invoke(soapRequest, typeof(get_account_information_countResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/create_account" +
            "_information_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_account_information_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public create_account_information_enumerationResponse create_account_information_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] create_account_information_enumerationRequest create_account_information_enumerationRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "create_account_information_enumeration",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            soapRequest.addParam(
                AccountManagementService.prefix,
                AccountManagementService.@namespace,
                "number",
                create_account_information_enumerationRequest.number
            );

            return (create_account_information_enumerationResponse)Invoke(soapRequest, typeof(create_account_information_enumerationResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/get_account_in" +
            "formation_list", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_account_information_listResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public get_account_information_listResponse get_account_information_list([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] get_account_information_listRequest get_account_information_listRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "get_account_information_list",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            soapRequest.addParam(
                AccountManagementService.prefix,
                AccountManagementService.@namespace,
                "enumeration",
                get_account_information_listRequest.enumeration
            );

            return (get_account_information_listResponse)Invoke(soapRequest, typeof(get_account_information_listResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/destroy_accoun" +
            "t_information_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_account_information_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public destroy_account_information_enumerationResponse destroy_account_information_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] destroy_account_information_enumerationRequest destroy_account_information_enumerationRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "destroy_account_information_enumeration",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            soapRequest.addParam(
                AccountManagementService.prefix,
                AccountManagementService.@namespace,
                "enumeration",
                destroy_account_information_enumerationRequest.enumeration
            );

            return (destroy_account_information_enumerationResponse)Invoke(soapRequest, typeof(destroy_account_information_enumerationResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/get_counter", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_counterResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public get_counterResponse get_counter([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] get_counterRequest get_counterRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "get_counter",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            soapRequest.addParam(
                AccountManagementService.prefix,
                AccountManagementService.@namespace,
                "code",
                get_counterRequest.code
            );

            return (get_counterResponse)Invoke(soapRequest, typeof(get_counterResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/clear_counter", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("clear_counterResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public clear_counterResponse clear_counter([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] clear_counterRequest clear_counterRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "clear_counter",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            soapRequest.addParam(
                AccountManagementService.prefix,
                AccountManagementService.@namespace,
                "code",
                clear_counterRequest.code
            );

            return (clear_counterResponse)Invoke(soapRequest, typeof(clear_counterResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/clear_all_coun" +
            "ter", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("clear_all_counterResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public clear_all_counterResponse clear_all_counter([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] clear_all_counterRequest clear_all_counterRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "clear_all_counter",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            return (clear_all_counterResponse)Invoke(soapRequest, typeof(clear_all_counterResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management/delete_all_ac" +
            "count_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_all_account_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
        public delete_all_account_informationResponse delete_all_account_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")] delete_all_account_informationRequest delete_all_account_informationRequest) {

            SoapRequest soapRequest = new SoapRequest(
                AccountManagementService.prefix,
                "delete_all_account_information",
                AccountManagementService.@namespace,
                this.UserToken.token
            );

            return (delete_all_account_informationResponse)Invoke(soapRequest, typeof(delete_all_account_informationResponse));
        }

        int IAccountManagementService.Timeout {
            get {
                return this.Timeout;
            }
            set {
                this.Timeout = value;
            }
        }

        string IAccountManagementService.Url {
            get {
                return this.Url;
            }
            set {
                this.Url = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management", IsNullable=false)]
    public class get_service_informationRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
    public class ACCOUNT_COUNTER_ENTRY {
        
        private uint countField;
        
        private COUNTER_KIND_TYPE kindField;

        private bool kindFieldSpecified;

        private COUNTER_UNIT_TYPE unitField;

        private bool unitFieldSpecified;
        
        /// <remarks/>
        public uint count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }

        /// <remarks/>
        public COUNTER_KIND_TYPE kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kindSpecified {
            get {
                return this.kindFieldSpecified;
            }
            set {
                this.kindFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public COUNTER_UNIT_TYPE unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unitSpecified {
            get {
                return this.unitFieldSpecified;
            }
            set {
                this.unitFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
    public class ACCOUNT_ERROR_INFORMATION_ENTRY {
        
        private ACCOUNT_GROUP_ENTRY groupField;
        
        private RESULT_CODE_TYPE resultField;
        
        /// <remarks/>
        public ACCOUNT_GROUP_ENTRY group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        /// <remarks/>
        public RESULT_CODE_TYPE result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
    public class ACCOUNT_GROUP_ENTRY {
        
        private string nameField;
        
        private string furiganaField;
        
        private string codeField;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string furigana {
            get {
                return this.furiganaField;
            }
            set {
                this.furiganaField = value;
            }
        }
        
        /// <remarks/>
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
    public class RESTRICTION_SETTING_ENTRY {
        
        private COUNTER_KIND_TYPE kindField;

        private LIMIT_TYPE modeField;

        private uint countField;
        
        /// <remarks/>
        public COUNTER_KIND_TYPE kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }

        /// <remarks/>
        public LIMIT_TYPE mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public uint count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
    public class ACCOUNT_RESTRICTION_SETTING_ENTRY {
        
        private LIMIT_FAX_PORT_TYPE limit_fax_portField;

        private bool limit_fax_portFieldSpecified;

        private RESTRICTION_SETTING_ENTRY[] limit_settingField;
        
        /// <remarks/>
        public LIMIT_FAX_PORT_TYPE limit_fax_port {
            get {
                return this.limit_fax_portField;
            }
            set {
                this.limit_fax_portField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool limit_fax_portSpecified {
            get {
                return this.limit_fax_portFieldSpecified;
            }
            set {
                this.limit_fax_portFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("limit_setting")]
        public RESTRICTION_SETTING_ENTRY[] limit_setting {
            get {
                return this.limit_settingField;
            }
            set {
                this.limit_settingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
    public class ACCOUNT_INFORMATION_ENTRY {
        
        private ACCOUNT_GROUP_ENTRY groupField;
        
        private ACCOUNT_RESTRICTION_SETTING_ENTRY limitField;
        
        /// <remarks/>
        public ACCOUNT_GROUP_ENTRY group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        /// <remarks/>
        public ACCOUNT_RESTRICTION_SETTING_ENTRY limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
    public class ACCOUNT_MEDIA_COUNTER_SETTING_ENTRY {
        
        private COUNTER_KIND_TYPE kindField;

        private ACCOUNT_PAPER_SIZE_TYPE paper_sizeField;
        
        private ACCOUNT_MEDIA_TYPE paper_typeField;

        private bool paper_typeFieldSpecified;
        
        /// <remarks/>
        public COUNTER_KIND_TYPE kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }

        /// <remarks/>
        public ACCOUNT_PAPER_SIZE_TYPE paper_size {
            get {
                return this.paper_sizeField;
            }
            set {
                this.paper_sizeField = value;
            }
        }
        
        /// <remarks/>
        public ACCOUNT_MEDIA_TYPE paper_type {
            get {
                return this.paper_typeField;
            }
            set {
                this.paper_typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paper_typeSpecified {
            get {
                return this.paper_typeFieldSpecified;
            }
            set {
                this.paper_typeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/account_management")]
    public class LIMIT_SHEET_DEFAULT_SETTING_ENTRY {
        
        private COUNTER_KIND_TYPE kindField;

        private uint limit_countField;
        
        /// <remarks/>
        public COUNTER_KIND_TYPE kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }

        /// <remarks/>
        public uint limit_count {
            get {
                return this.limit_countField;
            }
            set {
                this.limit_countField = value;
            }
        }
    }
}
