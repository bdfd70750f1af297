namespace Fenvevo.Core.Services.Soap.FeatureExtention.HyPasApplicationManagement {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="HypasApplicationManagementSoapBinding", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    public class HypasApplicationManagementService : Fenvevo.Core.Adaptors.Soap.SoapClientService, IHypasApplicationManagementService {
        
        public const string @namespace = "http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_manageme" +
            "nt";

        private const string prefix = "ns1";

        public Fenvevo.Core.Services.Soap.AuthenticationAuthorization.USERTOKEN_ENTRY UserToken { get; set; }

        public HypasApplicationManagementService() : base("http://127.0.0.1:9090/ws/km-wsdl/extension/hypas_application_manage" +
                    "ment") {
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management/get_servi" +
            "ce_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
        public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")] get_service_informationRequest get_service_informationRequest) {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_service_information", @namespace, this.UserToken.token, (Dictionary<string, string>)null);
            return (get_service_informationResponse) Invoke(request, typeof(get_service_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management/insta" +
            "ll_hypas_application", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("install_hypas_applicationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
        public install_hypas_applicationResponse install_hypas_application([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")] install_hypas_applicationRequest install_hypas_applicationRequest) {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "install_hypas_application", @namespace, this.UserToken.token, (Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "application_data", (object)install_hypas_applicationRequest.application_data);
            return (install_hypas_applicationResponse) Invoke(request, typeof(install_hypas_applicationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management/check" +
            "_hypas_application_install_status", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("check_hypas_application_install_statusResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
        public check_hypas_application_install_statusResponse check_hypas_application_install_status([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")] check_hypas_application_install_statusRequest check_hypas_application_install_statusRequest) {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "check_hypas_application_install_status", @namespace, this.UserToken.token, (Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "id", (object)check_hypas_application_install_statusRequest.id);
            return (check_hypas_application_install_statusResponse) Invoke(request, typeof(check_hypas_application_install_statusResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management/get_h" +
            "ypas_application_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_hypas_application_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
        public get_hypas_application_countResponse get_hypas_application_count([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")] get_hypas_application_countRequest get_hypas_application_countRequest) {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_hypas_application_count", @namespace, this.UserToken.token, (Dictionary<string, string>)null);
            return (get_hypas_application_countResponse) Invoke(request, typeof(get_hypas_application_countResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management/creat" +
            "e_hypas_application_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_hypas_application_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
        public create_hypas_application_enumerationResponse create_hypas_application_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")] create_hypas_application_enumerationRequest create_hypas_application_enumerationRequest) {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "create_hypas_application_enumeration", @namespace, this.UserToken.token, (Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "number", (object)create_hypas_application_enumerationRequest.number);
            return (create_hypas_application_enumerationResponse) Invoke(request, typeof(create_hypas_application_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management/get_h" +
            "ypas_application_list", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_hypas_application_listResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
        public get_hypas_application_listResponse get_hypas_application_list([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")] get_hypas_application_listRequest get_hypas_application_listRequest) {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_hypas_application_list", @namespace, this.UserToken.token, (Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "enumeration", (object)get_hypas_application_listRequest.enumeration);
            return (get_hypas_application_listResponse) Invoke(request, typeof(get_hypas_application_listResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management/destr" +
            "oy_hypas_application_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_hypas_application_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
        public destroy_hypas_application_enumerationResponse destroy_hypas_application_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")] destroy_hypas_application_enumerationRequest destroy_hypas_application_enumerationRequest) {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "destroy_hypas_application_enumeration", @namespace, this.UserToken.token, (Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "enumeration", (object)destroy_hypas_application_enumerationRequest.enumeration);
            return (destroy_hypas_application_enumerationResponse) Invoke(request, typeof(destroy_hypas_application_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management/activ" +
            "ate_hypas_application", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("activate_hypas_applicationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
        public activate_hypas_applicationResponse activate_hypas_application([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")] activate_hypas_applicationRequest activate_hypas_applicationRequest) {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "activate_hypas_application", @namespace, this.UserToken.token, (Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "application_number", (object)activate_hypas_applicationRequest.application_number);
            request.addParam(prefix, @namespace, "license_type", (object)activate_hypas_applicationRequest.license_type);
            request.addParam(prefix, @namespace, "activation_key", (object)activate_hypas_applicationRequest.activation_key);
            return (activate_hypas_applicationResponse) Invoke(request, typeof(activate_hypas_applicationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management/deact" +
            "ivate_hypas_application", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("deactivate_hypas_applicationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
        public deactivate_hypas_applicationResponse deactivate_hypas_application([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")] deactivate_hypas_applicationRequest deactivate_hypas_applicationRequest) {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "deactivate_hypas_application", @namespace, this.UserToken.token, (Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "application_number", (object)deactivate_hypas_applicationRequest.application_number);
            return (deactivate_hypas_applicationResponse) Invoke(request, typeof(deactivate_hypas_applicationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management/unins" +
            "tall_hypas_application", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("uninstall_hypas_applicationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
        public uninstall_hypas_applicationResponse uninstall_hypas_application([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")] uninstall_hypas_applicationRequest uninstall_hypas_applicationRequest) {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "uninstall_hypas_application", @namespace, this.UserToken.token, (Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "application_number", (object)uninstall_hypas_applicationRequest.application_number);
            return (uninstall_hypas_applicationResponse) Invoke(request, typeof(uninstall_hypas_applicationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management/searc" +
            "h_hypas_application_by_id", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_hypas_application_by_idResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
        public search_hypas_application_by_idResponse search_hypas_application_by_id([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")] search_hypas_application_by_idRequest search_hypas_application_by_idRequest) {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "search_hypas_application_by_id", @namespace, this.UserToken.token, (Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "application_number", (object)search_hypas_application_by_idRequest.application_number);
            return (search_hypas_application_by_idResponse) Invoke(request, typeof(search_hypas_application_by_idResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management/get_h" +
            "ypas_application_maximum_number", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_hypas_application_maximum_numberResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
        public get_hypas_application_maximum_numberResponse get_hypas_application_maximum_number([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")] get_hypas_application_maximum_numberRequest get_hypas_application_maximum_numberRequest) {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_hypas_application_maximum_number", @namespace, this.UserToken.token, (Dictionary<string, string>)null);
            return (get_hypas_application_maximum_numberResponse) Invoke(request, typeof(get_hypas_application_maximum_numberResponse));
        }

        #region Proxy Properties

        int IHypasApplicationManagementService.Timeout
        {
            get { return this.Timeout; }
            set { this.Timeout = value; }
        }


        string IHypasApplicationManagementService.Url
        {
            get { return this.Url; }
            set { this.Url = value; }
        }
        #endregion

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management", IsNullable=false)]
    public class get_service_informationRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    public class HYPAS_APPLICATION_STATUS_EVENT_ENTRY {
        
        private string serial_numberField;
        
        private int idField;
        
        private INSTALL_STATUS_TYPE install_statusField;
        
        public string serial_number {
            get {
                return this.serial_numberField;
            }
            set {
                this.serial_numberField = value;
            }
        }

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public INSTALL_STATUS_TYPE install_status {
            get {
                return this.install_statusField;
            }
            set {
                this.install_statusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    public class ICON_INFORMATION_ENTRY {
        
        private IMAGE_FILE_FORMAT_TYPE file_typeField;
        
        private int file_sizeField;
        
        private BINARY_DATA_TYPE icon_dataField;

        public IMAGE_FILE_FORMAT_TYPE file_type {
            get {
                return this.file_typeField;
            }
            set {
                this.file_typeField = value;
            }
        }

        public int file_size {
            get {
                return this.file_sizeField;
            }
            set {
                this.file_sizeField = value;
            }
        }

        public BINARY_DATA_TYPE icon_data {
            get {
                return this.icon_dataField;
            }
            set {
                this.icon_dataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    public class BINARY_DATA_TYPE {
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        private byte[] valueField;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    public class HYPAS_APPLICATION_ENTRY {
        
        private string application_numberField;
        
        private string application_nameField;
        
        private string versionField;
        
        private PROGRAM_TYPE program_typeField;
        
        private bool program_typeFieldSpecified;
        
        private LICENSE_TYPE license_typeField;
        
        private bool license_typeFieldSpecified;
        
        private ACTIVATION_KEY_REQUIRED_TYPE activation_key_requiredField;
        
        private bool activation_key_requiredFieldSpecified;
        
        private TRIAL_LICENSE_ENABLED_TYPE trial_license_can_be_enabledField;
        
        private bool trial_license_can_be_enabledFieldSpecified;
        
        private DATE_TIME_ENTRY licensed_dateField;
        
        private int remaining_trial_countsField;
        
        private bool remaining_trial_countsFieldSpecified;
        
        private DATE_TIME_ENTRY expiration_date_of_trialField;
        
        private APPLICATION_STATE_TYPE application_stateField;

        private bool application_stateFieldSpecified;
        
        private string manufacturerField;
        
        private APPLICATION_CATEGORY_TYPE[] application_categoryField;
        
        private ICON_INFORMATION_ENTRY iconField;

        public string application_number {
            get {
                return this.application_numberField;
            }
            set {
                this.application_numberField = value;
            }
        }

        public string application_name {
            get {
                return this.application_nameField;
            }
            set {
                this.application_nameField = value;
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

        public PROGRAM_TYPE program_type {
            get {
                return this.program_typeField;
            }
            set {
                this.program_typeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool program_typeSpecified {
            get {
                return this.program_typeFieldSpecified;
            }
            set {
                this.program_typeFieldSpecified = value;
            }
        }

        public LICENSE_TYPE license_type {
            get {
                return this.license_typeField;
            }
            set {
                this.license_typeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool license_typeSpecified {
            get {
                return this.license_typeFieldSpecified;
            }
            set {
                this.license_typeFieldSpecified = value;
            }
        }

        public ACTIVATION_KEY_REQUIRED_TYPE activation_key_required {
            get {
                return this.activation_key_requiredField;
            }
            set {
                this.activation_key_requiredField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activation_key_requiredSpecified {
            get {
                return this.activation_key_requiredFieldSpecified;
            }
            set {
                this.activation_key_requiredFieldSpecified = value;
            }
        }

        public TRIAL_LICENSE_ENABLED_TYPE trial_license_can_be_enabled {
            get {
                return this.trial_license_can_be_enabledField;
            }
            set {
                this.trial_license_can_be_enabledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trial_license_can_be_enabledSpecified {
            get {
                return this.trial_license_can_be_enabledFieldSpecified;
            }
            set {
                this.trial_license_can_be_enabledFieldSpecified = value;
            }
        }

        public DATE_TIME_ENTRY licensed_date {
            get {
                return this.licensed_dateField;
            }
            set {
                this.licensed_dateField = value;
            }
        }

        public int remaining_trial_counts {
            get {
                return this.remaining_trial_countsField;
            }
            set {
                this.remaining_trial_countsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remaining_trial_countsSpecified {
            get {
                return this.remaining_trial_countsFieldSpecified;
            }
            set {
                this.remaining_trial_countsFieldSpecified = value;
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

        public APPLICATION_STATE_TYPE application_state {
            get {
                return this.application_stateField;
            }
            set {
                this.application_stateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool application_stateSpecified {
            get {
                return this.application_stateFieldSpecified;
            }
            set {
                this.application_stateFieldSpecified = value;
            }
        }

        public string manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("application_category")]
        public APPLICATION_CATEGORY_TYPE[] application_category {
            get {
                return this.application_categoryField;
            }
            set {
                this.application_categoryField = value;
            }
        }

        public ICON_INFORMATION_ENTRY icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management", IsNullable=false)]
    public class install_hypas_applicationRequest {
        
        private BINARY_DATA_TYPE application_dataField;

        public BINARY_DATA_TYPE application_data {
            get {
                return this.application_dataField;
            }
            set {
                this.application_dataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class install_hypas_applicationResponse {
        
        private RESULT_CODE_TYPE resultField;
        
        private int idField;
        
        private bool idFieldSpecified;

        public RESULT_CODE_TYPE result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management", IsNullable=false)]
    public class check_hypas_application_install_statusRequest {
        
        private int idField;

        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/extension/hypas_application_management")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class check_hypas_application_install_statusResponse {
        
        private RESULT_CODE_TYPE resultField;
        
        private INSTALL_STATUS_TYPE install_statusField;
        
        private bool install_statusFieldSpecified;
        
        private string application_numberField;

        public RESULT_CODE_TYPE result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }

        public INSTALL_STATUS_TYPE install_status {
            get {
                return this.install_statusField;
            }
            set {
                this.install_statusField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool install_statusSpecified {
            get {
                return this.install_statusFieldSpecified;
            }
            set {
                this.install_statusFieldSpecified = value;
            }
        }

        public string application_number {
            get {
                return this.application_numberField;
            }
            set {
                this.application_numberField = value;
            }
        }
    }
}
