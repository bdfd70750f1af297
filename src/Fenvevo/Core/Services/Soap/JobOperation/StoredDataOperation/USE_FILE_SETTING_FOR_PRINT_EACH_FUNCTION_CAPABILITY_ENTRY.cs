namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    public partial class USE_FILE_SETTING_FOR_PRINT_EACH_FUNCTION_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY exposure_levelField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY original_imageField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY color_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY sharpness_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY background_exposure_settingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY prevent_bleed_throughField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY contrastField;
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY exposure_level {
            get {
                return this.exposure_levelField;
            }
            set {
                this.exposure_levelField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY original_image {
            get {
                return this.original_imageField;
            }
            set {
                this.original_imageField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY color_mode {
            get {
                return this.color_modeField;
            }
            set {
                this.color_modeField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY sharpness_setting {
            get {
                return this.sharpness_settingField;
            }
            set {
                this.sharpness_settingField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY background_exposure_setting {
            get {
                return this.background_exposure_settingField;
            }
            set {
                this.background_exposure_settingField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY prevent_bleed_through {
            get {
                return this.prevent_bleed_throughField;
            }
            set {
                this.prevent_bleed_throughField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY contrast {
            get {
                return this.contrastField;
            }
            set {
                this.contrastField = value;
            }
        }
    }
}
