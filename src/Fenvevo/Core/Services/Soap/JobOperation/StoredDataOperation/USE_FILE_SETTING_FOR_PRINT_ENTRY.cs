using System;
using System.Xml.Serialization;

namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class USE_FILE_SETTING_FOR_PRINT_ENTRY
    {
        private USE_FILE_SETTING_MODE_TYPE modeField;

        private bool modeFieldSpecified;

        private USE_FILE_SETTING_FOR_PRINT_EACH_FUNCTION_ENTRY each_function_settingField;

        /// <remarks/>
        public USE_FILE_SETTING_MODE_TYPE mode
        {
            get
            {
                return this.modeField;
            }
            set
            {
                this.modeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified
        {
            get
            {
                return this.modeFieldSpecified;
            }
            set
            {
                this.modeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public USE_FILE_SETTING_FOR_PRINT_EACH_FUNCTION_ENTRY each_function_setting
        {
            get
            {
                return this.each_function_settingField;
            }
            set
            {
                this.each_function_settingField = value;
            }
        }
    }
}
