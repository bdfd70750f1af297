using System;
using System.Xml.Serialization;

namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class USE_FILE_SETTING_FOR_PRINT_EACH_FUNCTION_ENTRY
    {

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

        private ON_OFF_TYPE contrastField;

        private bool contrastFieldSpecified;

        /// <remarks/>
        public ON_OFF_TYPE exposure_level
        {
            get
            {
                return this.exposure_levelField;
            }
            set
            {
                this.exposure_levelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exposure_levelSpecified
        {
            get
            {
                return this.exposure_levelFieldSpecified;
            }
            set
            {
                this.exposure_levelFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE original_image
        {
            get
            {
                return this.original_imageField;
            }
            set
            {
                this.original_imageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_imageSpecified
        {
            get
            {
                return this.original_imageFieldSpecified;
            }
            set
            {
                this.original_imageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE color_mode
        {
            get
            {
                return this.color_modeField;
            }
            set
            {
                this.color_modeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool color_modeSpecified
        {
            get
            {
                return this.color_modeFieldSpecified;
            }
            set
            {
                this.color_modeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE sharpness_setting
        {
            get
            {
                return this.sharpness_settingField;
            }
            set
            {
                this.sharpness_settingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sharpness_settingSpecified
        {
            get
            {
                return this.sharpness_settingFieldSpecified;
            }
            set
            {
                this.sharpness_settingFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE background_exposure_setting
        {
            get
            {
                return this.background_exposure_settingField;
            }
            set
            {
                this.background_exposure_settingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool background_exposure_settingSpecified
        {
            get
            {
                return this.background_exposure_settingFieldSpecified;
            }
            set
            {
                this.background_exposure_settingFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE prevent_bleed_through
        {
            get
            {
                return this.prevent_bleed_throughField;
            }
            set
            {
                this.prevent_bleed_throughField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prevent_bleed_throughSpecified
        {
            get
            {
                return this.prevent_bleed_throughFieldSpecified;
            }
            set
            {
                this.prevent_bleed_throughFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE contrast
        {
            get
            {
                return this.contrastField;
            }
            set
            {
                this.contrastField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrastSpecified
        {
            get
            {
                return this.contrastFieldSpecified;
            }
            set
            {
                this.contrastFieldSpecified = value;
            }
        }
    }
}
