namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class STAMP_ADDITIONAL_INFORMATION_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY additional_information_modeField;
        
        private STAMP_ADDITIONAL_INFORMATION_KIND_CAPABILITY_ENTRY additional_information_kindField;
        
        private STAMP_ADDITIONAL_INFORMATION_CHARACTERS_CAPABILITY_ENTRY additional_information_charactersField;
        
        private STAMP_DATE_FORMAT_TYPE_CAPABILITY_ENTRY date_formatField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY start_page_numberField;
        
        private STAMP_POSITION_TYPE_CAPABILITY_ENTRY stamp_positionField;
        
        private STAMP_FONT_SETTING_CAPABILITY_ENTRY font_settingField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY start_page_number_of_digitsField;
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY additional_information_mode {
            get {
                return this.additional_information_modeField;
            }
            set {
                this.additional_information_modeField = value;
            }
        }
        
        public STAMP_ADDITIONAL_INFORMATION_KIND_CAPABILITY_ENTRY additional_information_kind {
            get {
                return this.additional_information_kindField;
            }
            set {
                this.additional_information_kindField = value;
            }
        }
        
        public STAMP_ADDITIONAL_INFORMATION_CHARACTERS_CAPABILITY_ENTRY additional_information_characters {
            get {
                return this.additional_information_charactersField;
            }
            set {
                this.additional_information_charactersField = value;
            }
        }
        
        public STAMP_DATE_FORMAT_TYPE_CAPABILITY_ENTRY date_format {
            get {
                return this.date_formatField;
            }
            set {
                this.date_formatField = value;
            }
        }
        
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY start_page_number {
            get {
                return this.start_page_numberField;
            }
            set {
                this.start_page_numberField = value;
            }
        }
        
        public STAMP_POSITION_TYPE_CAPABILITY_ENTRY stamp_position {
            get {
                return this.stamp_positionField;
            }
            set {
                this.stamp_positionField = value;
            }
        }
        
        public STAMP_FONT_SETTING_CAPABILITY_ENTRY font_setting {
            get {
                return this.font_settingField;
            }
            set {
                this.font_settingField = value;
            }
        }
        
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY start_page_number_of_digits {
            get {
                return this.start_page_number_of_digitsField;
            }
            set {
                this.start_page_number_of_digitsField = value;
            }
        }
    }
}
