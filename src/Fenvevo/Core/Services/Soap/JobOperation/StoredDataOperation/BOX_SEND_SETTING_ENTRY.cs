namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class BOX_SEND_SETTING_ENTRY {
        private FILE_NAME_ENTRY file_nameField;

        private JOB_FINISH_NOTICE_ENTRY job_finish_noticeField;

        private SCAN_SETTING_ENTRY scan_settingField;

        private BATES_STAMP_ENTRY bates_stampField;

        private IMAGE_EDIT_SETTING_ENTRY image_edit_settingField;

        private FILE_SETTING_ENTRY file_settingField;

        private SEND_SETTING_ENTRY send_settingField;

        private TIMER_SEND_SETTING_ENTRY timer_send_settingField;

        private ON_OFF_TYPE auto_file_deletionField;

        private bool auto_file_deletionFieldSpecified;

        private JOB_CHILD_ELEMENT_ENTRY job_child_element_settingField;

        private USE_FILE_SETTING_FOR_SENDING_ENTRY use_file_settingField;

        private OUTPUT_CUSTOM_RANGE_SETTING_ENTRY send_custom_range_settingField;

        private SENDING_REPORT_TYPE result_report_settingField;

        private bool result_report_settingFieldSpecified;

        /// <remarks/>
        public FILE_NAME_ENTRY file_name {
            get {
                return this.file_nameField;
            }
            set {
                this.file_nameField = value;
            }
        }
        
        /// <remarks/>
        public JOB_FINISH_NOTICE_ENTRY job_finish_notice {
            get {
                return this.job_finish_noticeField;
            }
            set {
                this.job_finish_noticeField = value;
            }
        }
        
        /// <remarks/>
        public SCAN_SETTING_ENTRY scan_setting {
            get {
                return this.scan_settingField;
            }
            set {
                this.scan_settingField = value;
            }
        }
        
        /// <remarks/>
        public BATES_STAMP_ENTRY bates_stamp {
            get {
                return this.bates_stampField;
            }
            set {
                this.bates_stampField = value;
            }
        }
        
        /// <remarks/>
        public IMAGE_EDIT_SETTING_ENTRY image_edit_setting {
            get {
                return this.image_edit_settingField;
            }
            set {
                this.image_edit_settingField = value;
            }
        }
        
        /// <remarks/>
        public FILE_SETTING_ENTRY file_setting {
            get {
                return this.file_settingField;
            }
            set {
                this.file_settingField = value;
            }
        }
        
        /// <remarks/>
        public SEND_SETTING_ENTRY send_setting {
            get {
                return this.send_settingField;
            }
            set {
                this.send_settingField = value;
            }
        }
        
        /// <remarks/>
        public TIMER_SEND_SETTING_ENTRY timer_send_setting {
            get {
                return this.timer_send_settingField;
            }
            set {
                this.timer_send_settingField = value;
            }
        }
        
        /// <remarks/>
        public ON_OFF_TYPE auto_file_deletion {
            get {
                return this.auto_file_deletionField;
            }
            set {
                this.auto_file_deletionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auto_file_deletionSpecified {
            get {
                return this.auto_file_deletionFieldSpecified;
            }
            set {
                this.auto_file_deletionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public JOB_CHILD_ELEMENT_ENTRY job_child_element_setting {
            get {
                return this.job_child_element_settingField;
            }
            set {
                this.job_child_element_settingField = value;
            }
        }
        
        /// <remarks/>
        public USE_FILE_SETTING_FOR_SENDING_ENTRY use_file_setting {
            get {
                return this.use_file_settingField;
            }
            set {
                this.use_file_settingField = value;
            }
        }
        
        /// <remarks/>
        public OUTPUT_CUSTOM_RANGE_SETTING_ENTRY send_custom_range_setting {
            get {
                return this.send_custom_range_settingField;
            }
            set {
                this.send_custom_range_settingField = value;
            }
        }
        
        /// <remarks/>
        public SENDING_REPORT_TYPE result_report_setting {
            get {
                return this.result_report_settingField;
            }
            set {
                this.result_report_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool result_report_settingSpecified {
            get {
                return this.result_report_settingFieldSpecified;
            }
            set {
                this.result_report_settingFieldSpecified = value;
            }
        }
    }
}
