using System;
using System.Xml.Serialization;

namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class PAGE_SETTING_ENTRY
    {

        private PAGE_NUMBER_STYLE_TYPE typeField;

        private bool typeFieldSpecified;

        private int first_pageField;

        private bool first_pageFieldSpecified;

        private int start_page_numberField;

        private bool start_page_numberFieldSpecified;

        private LAST_PAGE_MANUAL_MODE_TYPE last_pageField;

        private bool last_pageFieldSpecified;

        private int last_page_manual_settingField;

        private bool last_page_manual_settingFieldSpecified;

        private AUTO_MANUAL_TYPE denominatorField;

        private bool denominatorFieldSpecified;

        private int denominator_manual_settingField;

        private bool denominator_manual_settingFieldSpecified;

        private PAGE_NUMBER_POSITION_TYPE print_positionField;

        private bool print_positionFieldSpecified;

        private STAMP_FONT_SETTING_ENTRY font_settingField;

        /// <remarks/>
        public PAGE_NUMBER_STYLE_TYPE type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified
        {
            get
            {
                return this.typeFieldSpecified;
            }
            set
            {
                this.typeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int first_page
        {
            get
            {
                return this.first_pageField;
            }
            set
            {
                this.first_pageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool first_pageSpecified
        {
            get
            {
                return this.first_pageFieldSpecified;
            }
            set
            {
                this.first_pageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int start_page_number
        {
            get
            {
                return this.start_page_numberField;
            }
            set
            {
                this.start_page_numberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool start_page_numberSpecified
        {
            get
            {
                return this.start_page_numberFieldSpecified;
            }
            set
            {
                this.start_page_numberFieldSpecified = value;
            }
        }

        /// <remarks/>
        public LAST_PAGE_MANUAL_MODE_TYPE last_page
        {
            get
            {
                return this.last_pageField;
            }
            set
            {
                this.last_pageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool last_pageSpecified
        {
            get
            {
                return this.last_pageFieldSpecified;
            }
            set
            {
                this.last_pageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int last_page_manual_setting
        {
            get
            {
                return this.last_page_manual_settingField;
            }
            set
            {
                this.last_page_manual_settingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool last_page_manual_settingSpecified
        {
            get
            {
                return this.last_page_manual_settingFieldSpecified;
            }
            set
            {
                this.last_page_manual_settingFieldSpecified = value;
            }
        }

        /// <remarks/>
        public AUTO_MANUAL_TYPE denominator
        {
            get
            {
                return this.denominatorField;
            }
            set
            {
                this.denominatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool denominatorSpecified
        {
            get
            {
                return this.denominatorFieldSpecified;
            }
            set
            {
                this.denominatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int denominator_manual_setting
        {
            get
            {
                return this.denominator_manual_settingField;
            }
            set
            {
                this.denominator_manual_settingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool denominator_manual_settingSpecified
        {
            get
            {
                return this.denominator_manual_settingFieldSpecified;
            }
            set
            {
                this.denominator_manual_settingFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PAGE_NUMBER_POSITION_TYPE print_position
        {
            get
            {
                return this.print_positionField;
            }
            set
            {
                this.print_positionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool print_positionSpecified
        {
            get
            {
                return this.print_positionFieldSpecified;
            }
            set
            {
                this.print_positionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public STAMP_FONT_SETTING_ENTRY font_setting
        {
            get
            {
                return this.font_settingField;
            }
            set
            {
                this.font_settingField = value;
            }
        }
    }
}
