namespace Fenvevo.Core.Services.Soap.LogManagement.CouterInformation
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
    public partial class ACCOUNTING_COUNTER_ENTRY
    {
        private ACCOUNTING_PRINT_TOTAL_COUNTER_ENTRY accounting_print_total_counterField;

        private ACCOUNTING_WRITING_COUNTER_ENTRY accounting_writing_counterField;

        private ACCOUNTING_READING_COUNTER_ENTRY accounting_reading_counterField;

        private ACCOUNTING_PRINT_PAPER_SIZE_COUNTER_ENTRY accounting_paper_size_counterField;

        private ACCOUNTING_COLOR_COVERAGE_COUNTER_ENTRY accounting_color_coverage_counterField;

        /// <remarks/>
        public ACCOUNTING_PRINT_TOTAL_COUNTER_ENTRY accounting_print_total_counter
        {
            get
            {
                return this.accounting_print_total_counterField;
            }
            set
            {
                this.accounting_print_total_counterField = value;
            }
        }

        /// <remarks/>
        public ACCOUNTING_WRITING_COUNTER_ENTRY accounting_writing_counter
        {
            get
            {
                return this.accounting_writing_counterField;
            }
            set
            {
                this.accounting_writing_counterField = value;
            }
        }

        /// <remarks/>
        public ACCOUNTING_READING_COUNTER_ENTRY accounting_reading_counter
        {
            get
            {
                return this.accounting_reading_counterField;
            }
            set
            {
                this.accounting_reading_counterField = value;
            }
        }

        /// <remarks/>
        public ACCOUNTING_PRINT_PAPER_SIZE_COUNTER_ENTRY accounting_paper_size_counter
        {
            get
            {
                return this.accounting_paper_size_counterField;
            }
            set
            {
                this.accounting_paper_size_counterField = value;
            }
        }

        /// <remarks/>
        public ACCOUNTING_COLOR_COVERAGE_COUNTER_ENTRY accounting_color_coverage_counter
        {
            get
            {
                return this.accounting_color_coverage_counterField;
            }
            set
            {
                this.accounting_color_coverage_counterField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
    public partial class ALL_COUNTER_ENTRY
    {
        private ACCOUNTING_COUNTER_ENTRY accounting_counterField;

        private DEVICE_LIFE_COUNTER_ENTRY device_life_counterField;

        /// <remarks/>
        public ACCOUNTING_COUNTER_ENTRY accounting_counter
        {
            get
            {
                return this.accounting_counterField;
            }
            set
            {
                this.accounting_counterField = value;
            }
        }

        /// <remarks/>
        public DEVICE_LIFE_COUNTER_ENTRY device_life_counter
        {
            get
            {
                return this.device_life_counterField;
            }
            set
            {
                this.device_life_counterField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class get_service_informationResponse
    {
        private RESULT_CODE_TYPE resultField;

        private string informationField;

        private string versionField;

        private string release_dateField;

        private string model_nameField;

        /// <remarks/>
        public RESULT_CODE_TYPE result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }

        /// <remarks/>
        public string information
        {
            get
            {
                return this.informationField;
            }
            set
            {
                this.informationField = value;
            }
        }

        /// <remarks/>
        public string version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <remarks/>
        public string release_date
        {
            get
            {
                return this.release_dateField;
            }
            set
            {
                this.release_dateField = value;
            }
        }

        /// <remarks/>
        public string model_name
        {
            get
            {
                return this.model_nameField;
            }
            set
            {
                this.model_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information", IsNullable=false)]
    public partial class get_counterRequest
    {
        private COUNTER_TYPE counter_typeField;

        /// <remarks/>
        public COUNTER_TYPE counter_type
        {
            get
            {
                return this.counter_typeField;
            }
            set
            {
                this.counter_typeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class get_counterResponse
    {
        private RESULT_CODE_TYPE resultField;

        private ALL_COUNTER_ENTRY counter_dataField;

        /// <remarks/>
        public RESULT_CODE_TYPE result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }

        /// <remarks/>
        public ALL_COUNTER_ENTRY counter_data
        {
            get
            {
                return this.counter_dataField;
            }
            set
            {
                this.counter_dataField = value;
            }
        }
    }
}
