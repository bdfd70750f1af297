namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    using Fenvevo.Core.Services.Soap.AuthenticationAuthorization;
    using Fenvevo.Core.Adaptors.Soap;


    public sealed partial class DeviceSettingService {
        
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
    public class ID_CARD_COPY_LAYOUT_TYPE_CAPABILITY_ENTRY {
        
        private ID_CARD_COPY_LAYOUT_TYPE[] id_card_copy_layoutField;
        
        private READ_WRITE_TYPE read_writeField;
        
        [System.Xml.Serialization.XmlElementAttribute("id_card_copy_layout")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public partial class IMAGE_BACKGROUND_DENSITY_ADJUSTMENT_CAPABILITY_ENTRY {
        
        private NONE_AUTO_MANUAL_TYPE_CAPABILITY_ENTRY auto_copy_density_adjustment_modeField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_copy_density_adjustmentField;
        
        private NONE_AUTO_MANUAL_TYPE_CAPABILITY_ENTRY auto_scan_density_adjustment_modeField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_scan_density_adjustmentField;
        
        public NONE_AUTO_MANUAL_TYPE_CAPABILITY_ENTRY auto_copy_density_adjustment_mode {
            get {
                return this.auto_copy_density_adjustment_modeField;
            }
            set {
                this.auto_copy_density_adjustment_modeField = value;
            }
        }
        
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_copy_density_adjustment {
            get {
                return this.manual_copy_density_adjustmentField;
            }
            set {
                this.manual_copy_density_adjustmentField = value;
            }
        }
        
        public NONE_AUTO_MANUAL_TYPE_CAPABILITY_ENTRY auto_scan_density_adjustment_mode {
            get {
                return this.auto_scan_density_adjustment_modeField;
            }
            set {
                this.auto_scan_density_adjustment_modeField = value;
            }
        }
        
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_scan_density_adjustment {
            get {
                return this.manual_scan_density_adjustmentField;
            }
            set {
                this.manual_scan_density_adjustmentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public partial class IMAGE_DENSITY_ADJUSTMENT_CAPABILITY_ENTRY {
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_copy_density_adjustmentField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_scan_density_adjustmentField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_fax_density_adjustmentField;
        
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_copy_density_adjustment {
            get {
                return this.manual_copy_density_adjustmentField;
            }
            set {
                this.manual_copy_density_adjustmentField = value;
            }
        }
        
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_scan_density_adjustment {
            get {
                return this.manual_scan_density_adjustmentField;
            }
            set {
                this.manual_scan_density_adjustmentField = value;
            }
        }
        
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY manual_fax_density_adjustment {
            get {
                return this.manual_fax_density_adjustmentField;
            }
            set {
                this.manual_fax_density_adjustmentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public partial class ADJUSTMENT_SETTING_CAPABILITY_ENTRY {
        
        private IMAGE_DENSITY_ADJUSTMENT_CAPABILITY_ENTRY image_density_adjustment_settingField;
        
        private IMAGE_BACKGROUND_DENSITY_ADJUSTMENT_CAPABILITY_ENTRY image_background_density_adjustment_settingField;
        
        private BLACK_LINE_REDUCTION_TYPE_CAPABILITY_ENTRY black_line_reduction_settingField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY lcd_density_adjustment_settingField;
        
        private FIRST_PRINT_POSITION_TYPE_CAPABILITY_ENTRY first_print_positionField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY silent_mode_settingField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY print_density_settingField;
        
        private LOW_TONER_DETECT_CAPABILITY_ENTRY low_toner_detect_settingField;
        
        private LCD_BACKLIGHT_TYPE_CAPABILITY_ENTRY lcd_backlight_settingField;
        
        private HIGHLANDS_MODE_TYPE_CAPABILITY_ENTRY highlands_mode_settingField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY mc_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY document_processor_detection_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY priority_feeder_automatic_changeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY silent_mode_change_of_each_jobField;
        
        private AUTO_DRUM_REFRESH_ACTION_TYPE_CAPABILITY_ENTRY auto_drum_refresh_actionField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY drum_heater_settingField;
        
        private SHARPNESS_TYPE_CAPABILITY_ENTRY copy_sharpnessField;
        
        private SHARPNESS_TYPE_CAPABILITY_ENTRY copy_sharpness_emphasisField;
        
        private SHARPNESS_TYPE_CAPABILITY_ENTRY send_box_sharpnessField;
        
        private SHARPNESS_TYPE_CAPABILITY_ENTRY send_box_sharpness_emphasisField;
        
        private CONTRAST_TYPE_CAPABILITY_ENTRY copy_contrastField;
        
        private CONTRAST_TYPE_CAPABILITY_ENTRY send_box_contrastField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY punch_precise_settingField;
        
        private WASTE_TONER_CONTAINER_NEAR_FULL_DETECT_CAPABILITY_ENTRY waste_toner_container_near_full_detect_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY dp_skew_correctionField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY lamp_out_mode_settingField;
        
        public IMAGE_DENSITY_ADJUSTMENT_CAPABILITY_ENTRY image_density_adjustment_setting {
            get {
                return this.image_density_adjustment_settingField;
            }
            set {
                this.image_density_adjustment_settingField = value;
            }
        }
        
        public IMAGE_BACKGROUND_DENSITY_ADJUSTMENT_CAPABILITY_ENTRY image_background_density_adjustment_setting {
            get {
                return this.image_background_density_adjustment_settingField;
            }
            set {
                this.image_background_density_adjustment_settingField = value;
            }
        }
        
        public BLACK_LINE_REDUCTION_TYPE_CAPABILITY_ENTRY black_line_reduction_setting {
            get {
                return this.black_line_reduction_settingField;
            }
            set {
                this.black_line_reduction_settingField = value;
            }
        }
        
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY lcd_density_adjustment_setting {
            get {
                return this.lcd_density_adjustment_settingField;
            }
            set {
                this.lcd_density_adjustment_settingField = value;
            }
        }
        
        public FIRST_PRINT_POSITION_TYPE_CAPABILITY_ENTRY first_print_position {
            get {
                return this.first_print_positionField;
            }
            set {
                this.first_print_positionField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY silent_mode_setting {
            get {
                return this.silent_mode_settingField;
            }
            set {
                this.silent_mode_settingField = value;
            }
        }
        
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY print_density_setting {
            get {
                return this.print_density_settingField;
            }
            set {
                this.print_density_settingField = value;
            }
        }
        
        public LOW_TONER_DETECT_CAPABILITY_ENTRY low_toner_detect_setting {
            get {
                return this.low_toner_detect_settingField;
            }
            set {
                this.low_toner_detect_settingField = value;
            }
        }
        
        public LCD_BACKLIGHT_TYPE_CAPABILITY_ENTRY lcd_backlight_setting {
            get {
                return this.lcd_backlight_settingField;
            }
            set {
                this.lcd_backlight_settingField = value;
            }
        }
        
        public HIGHLANDS_MODE_TYPE_CAPABILITY_ENTRY highlands_mode_setting {
            get {
                return this.highlands_mode_settingField;
            }
            set {
                this.highlands_mode_settingField = value;
            }
        }
        
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY mc_setting {
            get {
                return this.mc_settingField;
            }
            set {
                this.mc_settingField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY document_processor_detection_mode {
            get {
                return this.document_processor_detection_modeField;
            }
            set {
                this.document_processor_detection_modeField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY priority_feeder_automatic_change {
            get {
                return this.priority_feeder_automatic_changeField;
            }
            set {
                this.priority_feeder_automatic_changeField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY silent_mode_change_of_each_job {
            get {
                return this.silent_mode_change_of_each_jobField;
            }
            set {
                this.silent_mode_change_of_each_jobField = value;
            }
        }
        
        public AUTO_DRUM_REFRESH_ACTION_TYPE_CAPABILITY_ENTRY auto_drum_refresh_action {
            get {
                return this.auto_drum_refresh_actionField;
            }
            set {
                this.auto_drum_refresh_actionField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY drum_heater_setting {
            get {
                return this.drum_heater_settingField;
            }
            set {
                this.drum_heater_settingField = value;
            }
        }
        
        public SHARPNESS_TYPE_CAPABILITY_ENTRY copy_sharpness {
            get {
                return this.copy_sharpnessField;
            }
            set {
                this.copy_sharpnessField = value;
            }
        }
        
        public SHARPNESS_TYPE_CAPABILITY_ENTRY copy_sharpness_emphasis {
            get {
                return this.copy_sharpness_emphasisField;
            }
            set {
                this.copy_sharpness_emphasisField = value;
            }
        }
        
        public SHARPNESS_TYPE_CAPABILITY_ENTRY send_box_sharpness {
            get {
                return this.send_box_sharpnessField;
            }
            set {
                this.send_box_sharpnessField = value;
            }
        }
        
        public SHARPNESS_TYPE_CAPABILITY_ENTRY send_box_sharpness_emphasis {
            get {
                return this.send_box_sharpness_emphasisField;
            }
            set {
                this.send_box_sharpness_emphasisField = value;
            }
        }
        
        public CONTRAST_TYPE_CAPABILITY_ENTRY copy_contrast {
            get {
                return this.copy_contrastField;
            }
            set {
                this.copy_contrastField = value;
            }
        }
        
        public CONTRAST_TYPE_CAPABILITY_ENTRY send_box_contrast {
            get {
                return this.send_box_contrastField;
            }
            set {
                this.send_box_contrastField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY punch_precise_setting {
            get {
                return this.punch_precise_settingField;
            }
            set {
                this.punch_precise_settingField = value;
            }
        }
        
        public WASTE_TONER_CONTAINER_NEAR_FULL_DETECT_CAPABILITY_ENTRY waste_toner_container_near_full_detect_setting {
            get {
                return this.waste_toner_container_near_full_detect_settingField;
            }
            set {
                this.waste_toner_container_near_full_detect_settingField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY dp_skew_correction {
            get {
                return this.dp_skew_correctionField;
            }
            set {
                this.dp_skew_correctionField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY lamp_out_mode_setting {
            get {
                return this.lamp_out_mode_settingField;
            }
            set {
                this.lamp_out_mode_settingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public partial class SYSTEM_SETTING_CAPABILITY_ENTRY {
        
        private ADJUSTMENT_SETTING_CAPABILITY_ENTRY adjustment_settingField;
        
        private AUTO_COLOR_SELECT_SETTING_CAPABILITY_ENTRY auto_color_select_settingField;
        
        private AFTER_TREATMENT_NOTIFICATION_SETTING_CAPABILITY_ENTRY after_treatment_notification_settingField;
        
        private COPIES_LIMIT_SETTING_CAPABILITY_ENTRY copies_limit_settingField;
        
        private INTERFACE_BLOCK_SETTING_CAPABILITY_ENTRY interface_block_settingField;
        
        private DATE_TIME_SETTING_CAPABILITY_ENTRY date_time_settingField;
        
        private TIMER_SETTING_CAPABILITY_ENTRY timer_settingField;
        
        private SECURITY_KIT_SETTING_CAPABILITY_ENTRY security_kit_settingField;
        
        private CENTI_INCH_SWITCH_SETTING_CAPABILITY_ENTRY centi_inch_switch_settingField;
        
        private KEY_BOARD_SETTING_CAPABILITY_ENTRY full_key_board_settingField;
        
        private SOUND_SETTING_CAPABILITY_ENTRY sound_settingField;
        
        private SCAN_ORIGINAL_SETTING_CAPABILITY_ENTRY scan_original_settingField;
        
        private AUTO_SCALE_PRIORITY_SETTING_CAPABILITY_ENTRY auto_scale_priority_settingField;
        
        private PAPER_HANDLING_SETTING_CAPABILITY_ENTRY paper_handling_settingField;
        
        private SEND_SETTING_CAPABILITY_ENTRY send_settingField;
        
        private REPORT_SETTING_CAPABILITY_ENTRY report_settingField;
        
        private FAX_REMOTE_DIAGNOSTICS_SETTING_CAPABILITY_ENTRY fax_remote_diagnostics_settingField;
        
        private CALIBRATION_SETTING_CAPABILITY_ENTRY calibration_settingField;
        
        private FILE_SETTING_CAPABILITY_ENTRY file_settingField;
        
        private JOB_LOG_SETTING_CAPABILITY_ENTRY job_log_settingField;
        
        private ASSET_NUMBER_SETTING_CAPABILITY_ENTRY asset_number_settingField;
        
        private EXCLUSIVE_BLACK_AND_WHITE_SETTING_CAPABILITY_ENTRY exclusive_black_and_white_settingField;
        
        private CONFIDENTIAL_DOCUMENT_GUARD_SETTING_CAPABILITY_ENTRY confidential_document_guard_settingField;
        
        private ORIGINAL_ORIENTATION_CONFIRMATION_SETTING_CAPABILITY_ENTRY original_orientation_confirmation_settingField;
        
        private IC_CARD_SETTING_CAPABILITY_ENTRY ic_card_settingField;
        
        private SSFC_JOB_LOG_SETTING_CAPABILITY_ENTRY ssfc_job_log_settingField;
        
        private STORE_SENDING_ORIGINAL_IMAGE_SETTING_CAPABILITY_ENTRY store_sending_original_image_settingField;
        
        private BATES_STAMP_SETTING_CAPABILITY_ENTRY stamp_settingField;
        
        private FINISHER_SETTING_CAPABILITY_ENTRY finisher_settingField;
        
        private EXTERNAL_ADDRESS_BOOK_SETTING_CAPABILITY_ENTRY external_address_book_settingField;
        
        private JOB_DISPLAY_SETTING_CAPABILITY_ENTRY job_display_settingField;
        
        private LOGICAL_INTERFACE_BLOCK_SETTING_CAPABILITY_ENTRY logical_interface_block_settingField;
        
        private JOB_ACCOUNTING_SETTING_CAPABILITY_ENTRY job_accounting_settingField;
        
        private INSPECTION_LOG_SETTING_CAPABILITY_ENTRY inspection_log_settingField;
        
        private GEOLOCATION_SETTING_CAPABILITY_ENTRY geolocation_settingField;
        
        private RAM_DISK_SETTING_CAPABILITY_ENTRY ram_disk_settingField;
        
        private REMOTE_MAINTENANCE_SETTING_CAPABILITY_ENTRY remote_maintenance_settingField;
        
        private BLUETOOTH_SETTING_CAPABILITY_ENTRY bluetooth_settingField;
        
        private REMOTE_MAINTENANCE_MANAGER_SETTING_CAPABILITY_ENTRY remote_maintenance_manager_settingField;
        
        private REMOTE_PANEL_SETTING_CAPABILITY_ENTRY remote_panel_settingField;
        
        private SANITIZATION_SETTING_CAPABILITY_ENTRY sanitization_settingField;
        
        public ADJUSTMENT_SETTING_CAPABILITY_ENTRY adjustment_setting {
            get {
                return this.adjustment_settingField;
            }
            set {
                this.adjustment_settingField = value;
            }
        }
        
        public AUTO_COLOR_SELECT_SETTING_CAPABILITY_ENTRY auto_color_select_setting {
            get {
                return this.auto_color_select_settingField;
            }
            set {
                this.auto_color_select_settingField = value;
            }
        }
        
        public AFTER_TREATMENT_NOTIFICATION_SETTING_CAPABILITY_ENTRY after_treatment_notification_setting {
            get {
                return this.after_treatment_notification_settingField;
            }
            set {
                this.after_treatment_notification_settingField = value;
            }
        }
        
        public COPIES_LIMIT_SETTING_CAPABILITY_ENTRY copies_limit_setting {
            get {
                return this.copies_limit_settingField;
            }
            set {
                this.copies_limit_settingField = value;
            }
        }
        
        public INTERFACE_BLOCK_SETTING_CAPABILITY_ENTRY interface_block_setting {
            get {
                return this.interface_block_settingField;
            }
            set {
                this.interface_block_settingField = value;
            }
        }
        
        public DATE_TIME_SETTING_CAPABILITY_ENTRY date_time_setting {
            get {
                return this.date_time_settingField;
            }
            set {
                this.date_time_settingField = value;
            }
        }
        
        public TIMER_SETTING_CAPABILITY_ENTRY timer_setting {
            get {
                return this.timer_settingField;
            }
            set {
                this.timer_settingField = value;
            }
        }
        
        public SECURITY_KIT_SETTING_CAPABILITY_ENTRY security_kit_setting {
            get {
                return this.security_kit_settingField;
            }
            set {
                this.security_kit_settingField = value;
            }
        }
        
        public CENTI_INCH_SWITCH_SETTING_CAPABILITY_ENTRY centi_inch_switch_setting {
            get {
                return this.centi_inch_switch_settingField;
            }
            set {
                this.centi_inch_switch_settingField = value;
            }
        }
        
        public KEY_BOARD_SETTING_CAPABILITY_ENTRY full_key_board_setting {
            get {
                return this.full_key_board_settingField;
            }
            set {
                this.full_key_board_settingField = value;
            }
        }
        
        public SOUND_SETTING_CAPABILITY_ENTRY sound_setting {
            get {
                return this.sound_settingField;
            }
            set {
                this.sound_settingField = value;
            }
        }
        
        public SCAN_ORIGINAL_SETTING_CAPABILITY_ENTRY scan_original_setting {
            get {
                return this.scan_original_settingField;
            }
            set {
                this.scan_original_settingField = value;
            }
        }
        
        public AUTO_SCALE_PRIORITY_SETTING_CAPABILITY_ENTRY auto_scale_priority_setting {
            get {
                return this.auto_scale_priority_settingField;
            }
            set {
                this.auto_scale_priority_settingField = value;
            }
        }
        
        public PAPER_HANDLING_SETTING_CAPABILITY_ENTRY paper_handling_setting {
            get {
                return this.paper_handling_settingField;
            }
            set {
                this.paper_handling_settingField = value;
            }
        }
        
        public SEND_SETTING_CAPABILITY_ENTRY send_setting {
            get {
                return this.send_settingField;
            }
            set {
                this.send_settingField = value;
            }
        }
        
        public REPORT_SETTING_CAPABILITY_ENTRY report_setting {
            get {
                return this.report_settingField;
            }
            set {
                this.report_settingField = value;
            }
        }
        
        public FAX_REMOTE_DIAGNOSTICS_SETTING_CAPABILITY_ENTRY fax_remote_diagnostics_setting {
            get {
                return this.fax_remote_diagnostics_settingField;
            }
            set {
                this.fax_remote_diagnostics_settingField = value;
            }
        }
        
        public CALIBRATION_SETTING_CAPABILITY_ENTRY calibration_setting {
            get {
                return this.calibration_settingField;
            }
            set {
                this.calibration_settingField = value;
            }
        }
        
        public FILE_SETTING_CAPABILITY_ENTRY file_setting {
            get {
                return this.file_settingField;
            }
            set {
                this.file_settingField = value;
            }
        }
        
        public JOB_LOG_SETTING_CAPABILITY_ENTRY job_log_setting {
            get {
                return this.job_log_settingField;
            }
            set {
                this.job_log_settingField = value;
            }
        }
        
        public ASSET_NUMBER_SETTING_CAPABILITY_ENTRY asset_number_setting {
            get {
                return this.asset_number_settingField;
            }
            set {
                this.asset_number_settingField = value;
            }
        }
        
        public EXCLUSIVE_BLACK_AND_WHITE_SETTING_CAPABILITY_ENTRY exclusive_black_and_white_setting {
            get {
                return this.exclusive_black_and_white_settingField;
            }
            set {
                this.exclusive_black_and_white_settingField = value;
            }
        }
        
        public CONFIDENTIAL_DOCUMENT_GUARD_SETTING_CAPABILITY_ENTRY confidential_document_guard_setting {
            get {
                return this.confidential_document_guard_settingField;
            }
            set {
                this.confidential_document_guard_settingField = value;
            }
        }
        
        public ORIGINAL_ORIENTATION_CONFIRMATION_SETTING_CAPABILITY_ENTRY original_orientation_confirmation_setting {
            get {
                return this.original_orientation_confirmation_settingField;
            }
            set {
                this.original_orientation_confirmation_settingField = value;
            }
        }
        
        public IC_CARD_SETTING_CAPABILITY_ENTRY ic_card_setting {
            get {
                return this.ic_card_settingField;
            }
            set {
                this.ic_card_settingField = value;
            }
        }
        
        public SSFC_JOB_LOG_SETTING_CAPABILITY_ENTRY ssfc_job_log_setting {
            get {
                return this.ssfc_job_log_settingField;
            }
            set {
                this.ssfc_job_log_settingField = value;
            }
        }
        
        public STORE_SENDING_ORIGINAL_IMAGE_SETTING_CAPABILITY_ENTRY store_sending_original_image_setting {
            get {
                return this.store_sending_original_image_settingField;
            }
            set {
                this.store_sending_original_image_settingField = value;
            }
        }
        
        public BATES_STAMP_SETTING_CAPABILITY_ENTRY stamp_setting {
            get {
                return this.stamp_settingField;
            }
            set {
                this.stamp_settingField = value;
            }
        }
        
        public FINISHER_SETTING_CAPABILITY_ENTRY finisher_setting {
            get {
                return this.finisher_settingField;
            }
            set {
                this.finisher_settingField = value;
            }
        }
        
        public EXTERNAL_ADDRESS_BOOK_SETTING_CAPABILITY_ENTRY external_address_book_setting {
            get {
                return this.external_address_book_settingField;
            }
            set {
                this.external_address_book_settingField = value;
            }
        }
        
        public JOB_DISPLAY_SETTING_CAPABILITY_ENTRY job_display_setting {
            get {
                return this.job_display_settingField;
            }
            set {
                this.job_display_settingField = value;
            }
        }
        
        public LOGICAL_INTERFACE_BLOCK_SETTING_CAPABILITY_ENTRY logical_interface_block_setting {
            get {
                return this.logical_interface_block_settingField;
            }
            set {
                this.logical_interface_block_settingField = value;
            }
        }
        
        public JOB_ACCOUNTING_SETTING_CAPABILITY_ENTRY job_accounting_setting {
            get {
                return this.job_accounting_settingField;
            }
            set {
                this.job_accounting_settingField = value;
            }
        }
        
        public INSPECTION_LOG_SETTING_CAPABILITY_ENTRY inspection_log_setting {
            get {
                return this.inspection_log_settingField;
            }
            set {
                this.inspection_log_settingField = value;
            }
        }
        
        public GEOLOCATION_SETTING_CAPABILITY_ENTRY geolocation_setting {
            get {
                return this.geolocation_settingField;
            }
            set {
                this.geolocation_settingField = value;
            }
        }
        
        public RAM_DISK_SETTING_CAPABILITY_ENTRY ram_disk_setting {
            get {
                return this.ram_disk_settingField;
            }
            set {
                this.ram_disk_settingField = value;
            }
        }
        
        public REMOTE_MAINTENANCE_SETTING_CAPABILITY_ENTRY remote_maintenance_setting {
            get {
                return this.remote_maintenance_settingField;
            }
            set {
                this.remote_maintenance_settingField = value;
            }
        }
        
        public BLUETOOTH_SETTING_CAPABILITY_ENTRY bluetooth_setting {
            get {
                return this.bluetooth_settingField;
            }
            set {
                this.bluetooth_settingField = value;
            }
        }
        
        public REMOTE_MAINTENANCE_MANAGER_SETTING_CAPABILITY_ENTRY remote_maintenance_manager_setting {
            get {
                return this.remote_maintenance_manager_settingField;
            }
            set {
                this.remote_maintenance_manager_settingField = value;
            }
        }
        
        public REMOTE_PANEL_SETTING_CAPABILITY_ENTRY remote_panel_setting {
            get {
                return this.remote_panel_settingField;
            }
            set {
                this.remote_panel_settingField = value;
            }
        }
        
        public SANITIZATION_SETTING_CAPABILITY_ENTRY sanitization_setting {
            get {
                return this.sanitization_settingField;
            }
            set {
                this.sanitization_settingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/device_setting")]
    public partial class REMOTE_PANEL_SETTING_ENTRY {
        
        private ON_OFF_TYPE modeField;
        
        private bool modeFieldSpecified;
        
        private REMOTE_PANEL_AUTHENTICATION_TYPE authentication_modeField;
        
        private bool authentication_modeFieldSpecified;
        
        private string authentication_passwordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public REMOTE_PANEL_AUTHENTICATION_TYPE authentication_mode {
            get {
                return this.authentication_modeField;
            }
            set {
                this.authentication_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authentication_modeSpecified {
            get {
                return this.authentication_modeFieldSpecified;
            }
            set {
                this.authentication_modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string authentication_password {
            get {
                return this.authentication_passwordField;
            }
            set {
                this.authentication_passwordField = value;
            }
        }
    }
}
