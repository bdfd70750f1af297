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
    public sealed class DeviceSettingService : SoapClientService, IDeviceSettingService {
        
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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/get_network_setting_capability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_network_setting_capabilityResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public get_network_setting_capabilityResponse get_network_setting_capability([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] get_network_setting_capabilityRequest get_network_setting_capabilityRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_network_setting_capability", @namespace, UserToken.token, null);
            request.addParam(prefix, @namespace, "type", get_network_setting_capabilityRequest.type);
            return (get_network_setting_capabilityResponse) Invoke(request, typeof(get_network_setting_capabilityResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/get_print_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_print_settingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public get_print_settingResponse get_print_setting([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] get_print_settingRequest get_print_settingRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_print_setting", @namespace, UserToken.token, null);
            request.addParam(prefix, @namespace, "type", get_print_settingRequest.type);
            return (get_print_settingResponse) Invoke(request, typeof(get_print_settingResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/set_print_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("set_print_settingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public set_print_settingResponse set_print_setting([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] set_print_settingRequest set_print_settingRequest) {
            SoapRequest request = new SoapRequest(prefix, "set_print_setting", @namespace, UserToken.token, null);
            request.addParam(prefix, @namespace, "information", set_print_settingRequest.information);
            request.addParam(prefix, @namespace, "type", set_print_settingRequest.type);
            return (set_print_settingResponse) Invoke(request, typeof(set_print_settingResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/get_print_setting_capability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_print_setting_capabilityResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public get_print_setting_capabilityResponse get_print_setting_capability([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] get_print_setting_capabilityRequest get_print_setting_capabilityRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_print_setting_capability", @namespace, UserToken.token, null);
            request.addParam(prefix, @namespace, "type", get_print_setting_capabilityRequest.type);
            return (get_print_setting_capabilityResponse) Invoke(request, typeof(get_print_setting_capabilityResponse));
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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/get_system_setting_capability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_system_setting_capabilityResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public get_system_setting_capabilityResponse get_system_setting_capability([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] get_system_setting_capabilityRequest get_system_setting_capabilityRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_system_setting_capability", @namespace, UserToken.token, null);
            request.addParam(prefix, @namespace, "type", get_system_setting_capabilityRequest.type);
            return (get_system_setting_capabilityResponse) Invoke(request, typeof(get_system_setting_capabilityResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/get_job_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_job_settingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public get_job_settingResponse get_job_setting([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] get_job_settingRequest get_job_settingRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_job_setting", @namespace, UserToken.token, null);
            request.addParam(prefix, @namespace, "type", get_job_settingRequest.type);
            return (get_job_settingResponse) Invoke(request, typeof(get_job_settingResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/set_job_setting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("set_job_settingResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public set_job_settingResponse set_job_setting([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] set_job_settingRequest set_job_settingRequest) {
            SoapRequest request = new SoapRequest(prefix, "set_job_setting", @namespace, UserToken.token, null);
            request.addParam(prefix, @namespace, "information", set_job_settingRequest.information);
            request.addParam(prefix, @namespace, "type", set_job_settingRequest.type);
            return (set_job_settingResponse) Invoke(request, typeof(set_job_settingResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting/get_job_setting_capability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_job_setting_capabilityResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
        public get_job_setting_capabilityResponse get_job_setting_capability([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")] get_job_setting_capabilityRequest get_job_setting_capabilityRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_job_setting_capability", @namespace, UserToken.token, null);
            request.addParam(prefix, @namespace, "type", get_job_setting_capabilityRequest.type);
            return (get_job_setting_capabilityResponse) Invoke(request, typeof(get_job_setting_capabilityResponse));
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
    public class SEND_ENCRYPTION_TYPE_CAPABILITY_ENTRY {
        
        private SEND_ENCRYPTION_TYPE[] send_encryptionField;
        
        private READ_WRITE_TYPE read_writeField;
        
        private int max_occurrenceField;
        
        [System.Xml.Serialization.XmlElementAttribute("send_encryption")]
        public SEND_ENCRYPTION_TYPE[] send_encryption {
            get {
                return this.send_encryptionField;
            }
            set {
                this.send_encryptionField = value;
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
        
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class SEND_JOB_ENCRYPTION_CAPABILITY_ENTRY {
        
        private SEND_ENCRYPTION_TYPE_CAPABILITY_ENTRY send_encryptionField;
        
        public SEND_ENCRYPTION_TYPE_CAPABILITY_ENTRY send_encryption {
            get {
                return this.send_encryptionField;
            }
            set {
                this.send_encryptionField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class I_FAX_SEND_RESOLUTION_TYPE_CAPABILITY_ENTRY {
        
        private I_FAX_SEND_RESOLUTION_TYPE[] i_fax_send_resolutionField;
        
        private READ_WRITE_TYPE read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("i_fax_send_resolution")]
        public I_FAX_SEND_RESOLUTION_TYPE[] i_fax_send_resolution {
            get {
                return this.i_fax_send_resolutionField;
            }
            set {
                this.i_fax_send_resolutionField = value;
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
    public class SEND_JOB_SETTING_CAPABILITY_ENTRY {
        
        private I_FAX_SEND_RESOLUTION_TYPE_CAPABILITY_ENTRY i_fax_send_resolutionField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY e_mail_subjectField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY i_fax_subjectField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY e_mail_bodyField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY i_fax_bodyField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY secure_sendField;
        
        public I_FAX_SEND_RESOLUTION_TYPE_CAPABILITY_ENTRY i_fax_send_resolution {
            get {
                return this.i_fax_send_resolutionField;
            }
            set {
                this.i_fax_send_resolutionField = value;
            }
        }
        
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY e_mail_subject {
            get {
                return this.e_mail_subjectField;
            }
            set {
                this.e_mail_subjectField = value;
            }
        }
        
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY i_fax_subject {
            get {
                return this.i_fax_subjectField;
            }
            set {
                this.i_fax_subjectField = value;
            }
        }
        
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY e_mail_body {
            get {
                return this.e_mail_bodyField;
            }
            set {
                this.e_mail_bodyField = value;
            }
        }
        
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY i_fax_body {
            get {
                return this.i_fax_bodyField;
            }
            set {
                this.i_fax_bodyField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY secure_send {
            get {
                return this.secure_sendField;
            }
            set {
                this.secure_sendField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class VARIABLE_TYPE_STRING_CAPABILITY_ENTRY {
        
        private int min_lengthField;
        
        private int max_lengthField;
        
        private CHARACTER_INPUT_TYPE character_input_typeField;
        
        private READ_WRITE_TYPE read_writeField;
        
        public int min_length {
            get {
                return this.min_lengthField;
            }
            set {
                this.min_lengthField = value;
            }
        }
        
        public int max_length {
            get {
                return this.max_lengthField;
            }
            set {
                this.max_lengthField = value;
            }
        }
        
        public CHARACTER_INPUT_TYPE character_input_type {
            get {
                return this.character_input_typeField;
            }
            set {
                this.character_input_typeField = value;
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public class ID_CARD_COPY_LAYOUT_TYPE_CAPABILITY_ENTRY {
        
        private ID_CARD_COPY_LAYOUT_TYPE[] id_card_copy_layoutField;
        
        private READ_WRITE_TYPE read_writeField;
        
        public ID_CARD_COPY_LAYOUT_TYPE[] id_card_copy_layout {
            get {
                return this.id_card_copy_layoutField;
            }
            set {
                this.id_card_copy_layoutField = value;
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
    public class PAGE_INSERT_FEEDER_TYPE_CAPABILITY_ENTRY {
        
        private PAGE_INSERT_FEEDER_TYPE[] page_insert_feederField;
        
        private READ_WRITE_TYPE read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("page_insert_feeder")]
        public PAGE_INSERT_FEEDER_TYPE[] page_insert_feeder {
            get {
                return this.page_insert_feederField;
            }
            set {
                this.page_insert_feederField = value;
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
    public class TABLE_COPY_MODE_TYPE_CAPABILITY_ENTRY {
        
        private TABLE_COPY_MODE_TYPE[] table_copy_modeField;
        
        private READ_WRITE_TYPE read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("table_copy_mode")]
        public TABLE_COPY_MODE_TYPE[] table_copy_mode {
            get {
                return this.table_copy_modeField;
            }
            set {
                this.table_copy_modeField = value;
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
    public class DOCUMENT_PROCESSOR_COPY_MODE_TYPE_CAPABILITY_ENTRY {
        
        private DOCUMENT_PROCESSOR_COPY_MODE_TYPE[] document_processor_copy_modeField;
        
        private READ_WRITE_TYPE read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("document_processor_copy_mode")]
        public DOCUMENT_PROCESSOR_COPY_MODE_TYPE[] document_processor_copy_mode {
            get {
                return this.document_processor_copy_modeField;
            }
            set {
                this.document_processor_copy_modeField = value;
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
    public class AUTO_ORIENTATION_ACTION_TYPE_CAPABILITY_ENTRY {
        
        private AUTO_ORIENTATION_ACTION_TYPE[] auto_orientation_actionField;
        
        private READ_WRITE_TYPE read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("auto_orientation_action")]
        public AUTO_ORIENTATION_ACTION_TYPE[] auto_orientation_action {
            get {
                return this.auto_orientation_actionField;
            }
            set {
                this.auto_orientation_actionField = value;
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
}
