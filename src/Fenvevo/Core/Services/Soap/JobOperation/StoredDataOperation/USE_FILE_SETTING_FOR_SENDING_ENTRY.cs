namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class USE_FILE_SETTING_FOR_SENDING_ENTRY {
        private ON_OFF_TYPE exposure_levelField;
        private bool exposure_levelFieldSpecified;
        private ON_OFF_TYPE original_imageField;
        private bool original_imageFieldSpecified;
        private ON_OFF_TYPE color_modeField;
        private bool color_modeFieldSpecified;
        private ON_OFF_TYPE sharpness_settingField;
        private bool sharpness_settingFieldSpecified;
        private ON_OFF_TYPE background_exposure_settingField;
        private bool background_exposure_settingFieldSpecified;
        private ON_OFF_TYPE prevent_bleed_throughField;
        private bool prevent_bleed_throughFieldSpecified;
        private ON_OFF_TYPE send_scan_resolutionField;
        private bool send_scan_resolutionFieldSpecified;
        private ON_OFF_TYPE contrastField;
        private bool contrastFieldSpecified;
        public ON_OFF_TYPE exposure_level {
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
        public ON_OFF_TYPE original_image {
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
        public ON_OFF_TYPE color_mode {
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
        public ON_OFF_TYPE sharpness_setting {
            get {
                return this.sharpness_settingField;
            }
            set {
                this.sharpness_settingField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sharpness_settingSpecified {
            get {
                return this.sharpness_settingFieldSpecified;
            }
            set {
                this.sharpness_settingFieldSpecified = value;
            }
        }
        public ON_OFF_TYPE background_exposure_setting {
            get {
                return this.background_exposure_settingField;
            }
            set {
                this.background_exposure_settingField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool background_exposure_settingSpecified {
            get {
                return this.background_exposure_settingFieldSpecified;
            }
            set {
                this.background_exposure_settingFieldSpecified = value;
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
        public ON_OFF_TYPE send_scan_resolution {
            get {
                return this.send_scan_resolutionField;
            }
            set {
                this.send_scan_resolutionField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool send_scan_resolutionSpecified {
            get {
                return this.send_scan_resolutionFieldSpecified;
            }
            set {
                this.send_scan_resolutionFieldSpecified = value;
            }
        }
        public ON_OFF_TYPE contrast {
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
