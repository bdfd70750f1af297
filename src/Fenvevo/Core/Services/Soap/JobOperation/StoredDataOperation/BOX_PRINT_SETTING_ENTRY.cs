namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class BOX_PRINT_SETTING_ENTRY {
        private JOB_FINISH_NOTICE_ENTRY job_finish_noticeField;
        private PRIORITY_OVERRIDE_SETTING_TYPE priority_override_settingField;
        private bool priority_override_settingFieldSpecified;
        private PRINT_SETTING_ENTRY print_settingField;
        private IMAGE_EDIT_SETTING_ENTRY image_edit_settingField;
        private ON_OFF_TYPE delete_after_printedField;
        private bool delete_after_printedFieldSpecified;
        private ZOOM_SETTING_ENTRY zoom_settingField;
        private BATES_STAMP_ENTRY bates_stampField;
        private FINISHING_PROCESS_SETTING_ENTRY finishing_process_settingField;
        private ADJUST_LEVEL_TYPE exposure_levelField;
        private bool exposure_levelFieldSpecified;
        private ORIGINAL_IMAGE_TYPE original_imageField;
        private bool original_imageFieldSpecified;
        private ON_OFF_TYPE prevent_bleed_throughField;
        private bool prevent_bleed_throughFieldSpecified;
        private COLOR_MODE_TYPE color_modeField;
        private bool color_modeFieldSpecified;
        private SHARPNESS_SETTING_ENTRY sharpness_settingField;
        private BACKGROUND_EXPOSURE_SETTING_ENTRY background_exposure_settingField;
        private HUE_ADJUSTMENT_SETTING_ENTRY hue_adjustment_settingField;
        private COLOR_BALANCE_SETTING_ENTRY color_balance_settingField;
        private ONE_TOUGH_QUALITY_SETTING_ENTRY one_touch_quality_settingField;
        private FILE_NAME_ENTRY file_nameField;
        private string encryption_pdf_passwordField;
        private USE_FILE_SETTING_FOR_PRINT_ENTRY use_file_settingField;
        private OUTPUT_CUSTOM_RANGE_SETTING_ENTRY print_custom_range_settingField;
        private SILENT_MODE_TYPE silent_modeField;
        private bool silent_modeFieldSpecified;
        private ADJUST_LEVEL_TYPE contrastField;
        private bool contrastFieldSpecified;

        public JOB_FINISH_NOTICE_ENTRY job_finish_notice {
            get {
                return this.job_finish_noticeField;
            }
            set {
                this.job_finish_noticeField = value;
            }
        }
        
        public PRIORITY_OVERRIDE_SETTING_TYPE priority_override_setting {
            get {
                return this.priority_override_settingField;
            }
            set {
                this.priority_override_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool priority_override_settingSpecified {
            get {
                return this.priority_override_settingFieldSpecified;
            }
            set {
                this.priority_override_settingFieldSpecified = value;
            }
        }
        
        public PRINT_SETTING_ENTRY print_setting {
            get {
                return this.print_settingField;
            }
            set {
                this.print_settingField = value;
            }
        }
        
        public IMAGE_EDIT_SETTING_ENTRY image_edit_setting {
            get {
                return this.image_edit_settingField;
            }
            set {
                this.image_edit_settingField = value;
            }
        }
        
        public ON_OFF_TYPE delete_after_printed {
            get {
                return this.delete_after_printedField;
            }
            set {
                this.delete_after_printedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool delete_after_printedSpecified {
            get {
                return this.delete_after_printedFieldSpecified;
            }
            set {
                this.delete_after_printedFieldSpecified = value;
            }
        }
        
        public ZOOM_SETTING_ENTRY zoom_setting {
            get {
                return this.zoom_settingField;
            }
            set {
                this.zoom_settingField = value;
            }
        }
        
        public BATES_STAMP_ENTRY bates_stamp {
            get {
                return this.bates_stampField;
            }
            set {
                this.bates_stampField = value;
            }
        }
        
        public FINISHING_PROCESS_SETTING_ENTRY finishing_process_setting {
            get {
                return this.finishing_process_settingField;
            }
            set {
                this.finishing_process_settingField = value;
            }
        }
        
        public ADJUST_LEVEL_TYPE exposure_level {
            get {
                return this.exposure_levelField;
            }
            set {
                this.exposure_levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exposure_levelSpecified {
            get {
                return this.exposure_levelFieldSpecified;
            }
            set {
                this.exposure_levelFieldSpecified = value;
            }
        }
        
        public ORIGINAL_IMAGE_TYPE original_image {
            get {
                return this.original_imageField;
            }
            set {
                this.original_imageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_imageSpecified {
            get {
                return this.original_imageFieldSpecified;
            }
            set {
                this.original_imageFieldSpecified = value;
            }
        }
        
        public ON_OFF_TYPE prevent_bleed_through {
            get {
                return this.prevent_bleed_throughField;
            }
            set {
                this.prevent_bleed_throughField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prevent_bleed_throughSpecified {
            get {
                return this.prevent_bleed_throughFieldSpecified;
            }
            set {
                this.prevent_bleed_throughFieldSpecified = value;
            }
        }
        
        public COLOR_MODE_TYPE color_mode {
            get {
                return this.color_modeField;
            }
            set {
                this.color_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool color_modeSpecified {
            get {
                return this.color_modeFieldSpecified;
            }
            set {
                this.color_modeFieldSpecified = value;
            }
        }
        
        public SHARPNESS_SETTING_ENTRY sharpness_setting {
            get {
                return this.sharpness_settingField;
            }
            set {
                this.sharpness_settingField = value;
            }
        }
        
        public BACKGROUND_EXPOSURE_SETTING_ENTRY background_exposure_setting {
            get {
                return this.background_exposure_settingField;
            }
            set {
                this.background_exposure_settingField = value;
            }
        }
        
        public HUE_ADJUSTMENT_SETTING_ENTRY hue_adjustment_setting {
            get {
                return this.hue_adjustment_settingField;
            }
            set {
                this.hue_adjustment_settingField = value;
            }
        }
        
        public COLOR_BALANCE_SETTING_ENTRY color_balance_setting {
            get {
                return this.color_balance_settingField;
            }
            set {
                this.color_balance_settingField = value;
            }
        }
        
        public ONE_TOUGH_QUALITY_SETTING_ENTRY one_touch_quality_setting {
            get {
                return this.one_touch_quality_settingField;
            }
            set {
                this.one_touch_quality_settingField = value;
            }
        }
        
        public FILE_NAME_ENTRY file_name {
            get {
                return this.file_nameField;
            }
            set {
                this.file_nameField = value;
            }
        }
        
        public string encryption_pdf_password {
            get {
                return this.encryption_pdf_passwordField;
            }
            set {
                this.encryption_pdf_passwordField = value;
            }
        }
        
        public USE_FILE_SETTING_FOR_PRINT_ENTRY use_file_setting {
            get {
                return this.use_file_settingField;
            }
            set {
                this.use_file_settingField = value;
            }
        }
        
        public OUTPUT_CUSTOM_RANGE_SETTING_ENTRY print_custom_range_setting {
            get {
                return this.print_custom_range_settingField;
            }
            set {
                this.print_custom_range_settingField = value;
            }
        }
        
        public SILENT_MODE_TYPE silent_mode {
            get {
                return this.silent_modeField;
            }
            set {
                this.silent_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool silent_modeSpecified {
            get {
                return this.silent_modeFieldSpecified;
            }
            set {
                this.silent_modeFieldSpecified = value;
            }
        }
        
        public ADJUST_LEVEL_TYPE contrast {
            get {
                return this.contrastField;
            }
            set {
                this.contrastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrastSpecified {
            get {
                return this.contrastFieldSpecified;
            }
            set {
                this.contrastFieldSpecified = value;
            }
        }
    }
}
