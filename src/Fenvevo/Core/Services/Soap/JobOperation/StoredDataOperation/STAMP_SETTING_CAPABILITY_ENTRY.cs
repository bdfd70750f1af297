namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class STAMP_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY stamp_charactersField;
        
        private STAMP_POSITION_TYPE_CAPABILITY_ENTRY stamp_positionField;
        
        private STAMP_FONT_SETTING_CAPABILITY_ENTRY font_settingField;
        
        private STAMP_ADDITIONAL_MODE_TYPE_CAPABILITY_ENTRY stamp_additional_modeField;
        
        private STAMP_ORNAMENTAL_STRING_TYPE_CAPABILITY_ENTRY ornamental_stringField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY rotation_angleField;
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY stamp_characters {
            get {
                return this.stamp_charactersField;
            }
            set {
                this.stamp_charactersField = value;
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
        
        public STAMP_ADDITIONAL_MODE_TYPE_CAPABILITY_ENTRY stamp_additional_mode {
            get {
                return this.stamp_additional_modeField;
            }
            set {
                this.stamp_additional_modeField = value;
            }
        }
        
        public STAMP_ORNAMENTAL_STRING_TYPE_CAPABILITY_ENTRY ornamental_string {
            get {
                return this.ornamental_stringField;
            }
            set {
                this.ornamental_stringField = value;
            }
        }
        
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY rotation_angle {
            get {
                return this.rotation_angleField;
            }
            set {
                this.rotation_angleField = value;
            }
        }
    }
}
