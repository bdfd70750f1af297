using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Services.Protocols;
using Fenvevo.Core.Services.Soap;
using System.Xml;

namespace Fenvevo.Core.Services.Soap.LogManagement.LogInformation
{
    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]

    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class destroy_store_job_log_enumerationResponse
    {

        private RESULT_CODE_TYPE resultField;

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
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class search_job_log_by_reference_idRequest
    {

        private REFERENCE_ID_ENTRY reference_idField;

        public REFERENCE_ID_ENTRY reference_id
        {
            get
            {
                return this.reference_idField;
            }
            set
            {
                this.reference_idField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class search_job_log_by_reference_idResponse
    {

        private RESULT_CODE_TYPE resultField;

        private PRINT_JOB_LOG_ENTRY print_job_logField;

        private SEND_JOB_LOG_ENTRY send_job_logField;

        private STORE_JOB_LOG_ENTRY store_job_logField;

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

        public PRINT_JOB_LOG_ENTRY print_job_log
        {
            get
            {
                return this.print_job_logField;
            }
            set
            {
                this.print_job_logField = value;
            }
        }

        public SEND_JOB_LOG_ENTRY send_job_log
        {
            get
            {
                return this.send_job_logField;
            }
            set
            {
                this.send_job_logField = value;
            }
        }

        public STORE_JOB_LOG_ENTRY store_job_log
        {
            get
            {
                return this.store_job_logField;
            }
            set
            {
                this.store_job_logField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class get_ssfc_log_countRequest
    {

        private JOB_CATEGORY_TYPE categoryField;

        public JOB_CATEGORY_TYPE category
        {
            get
            {
                return this.categoryField;
            }
            set
            {
                this.categoryField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class get_ssfc_log_countResponse
    {

        private RESULT_CODE_TYPE resultField;

        private int countField;

        private bool countFieldSpecified;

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

        public int count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }

        [XmlIgnore()]
        public bool countSpecified
        {
            get
            {
                return this.countFieldSpecified;
            }
            set
            {
                this.countFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class create_ssfc_log_enumerationRequest
    {

        private JOB_CATEGORY_TYPE categoryField;

        private int numberField;

        public JOB_CATEGORY_TYPE category
        {
            get
            {
                return this.categoryField;
            }
            set
            {
                this.categoryField = value;
            }
        }

        public int number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class create_ssfc_log_enumerationResponse
    {

        private RESULT_CODE_TYPE resultField;

        private int enumerationField;

        private bool enumerationFieldSpecified;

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

        public int enumeration
        {
            get
            {
                return this.enumerationField;
            }
            set
            {
                this.enumerationField = value;
            }
        }

        [XmlIgnore()]
        public bool enumerationSpecified
        {
            get
            {
                return this.enumerationFieldSpecified;
            }
            set
            {
                this.enumerationFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class get_ssfc_log_listRequest
    {

        private int enumerationField;

        public int enumeration
        {
            get
            {
                return this.enumerationField;
            }
            set
            {
                this.enumerationField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class get_ssfc_log_listResponse
    {

        private RESULT_CODE_TYPE resultField;

        private SSFC_LOG_ENTRY[] ssfc_logField;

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

        [XmlElement("ssfc_log")]
        public SSFC_LOG_ENTRY[] ssfc_log
        {
            get
            {
                return this.ssfc_logField;
            }
            set
            {
                this.ssfc_logField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class destroy_ssfc_log_enumerationRequest
    {

        private int enumerationField;

        public int enumeration
        {
            get
            {
                return this.enumerationField;
            }
            set
            {
                this.enumerationField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class destroy_ssfc_log_enumerationResponse
    {

        private RESULT_CODE_TYPE resultField;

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
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class get_access_inspection_log_countRequest
    {
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class get_access_inspection_log_countResponse
    {

        private RESULT_CODE_TYPE resultField;

        private int countField;

        private bool countFieldSpecified;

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

        public int count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }

        [XmlIgnore()]
        public bool countSpecified
        {
            get
            {
                return this.countFieldSpecified;
            }
            set
            {
                this.countFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class create_access_inspection_log_enumerationRequest
    {

        private int numberField;

        public int number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class create_access_inspection_log_enumerationResponse
    {

        private RESULT_CODE_TYPE resultField;

        private int enumerationField;

        private bool enumerationFieldSpecified;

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

        public int enumeration
        {
            get
            {
                return this.enumerationField;
            }
            set
            {
                this.enumerationField = value;
            }
        }

        [XmlIgnore()]
        public bool enumerationSpecified
        {
            get
            {
                return this.enumerationFieldSpecified;
            }
            set
            {
                this.enumerationFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class get_access_inspection_log_listRequest
    {

        private int enumerationField;

        public int enumeration
        {
            get
            {
                return this.enumerationField;
            }
            set
            {
                this.enumerationField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class get_access_inspection_log_listResponse
    {

        private RESULT_CODE_TYPE resultField;

        private ACCESS_INSPECTION_LOG_ENTRY[] inspection_logField;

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

        [XmlElement("inspection_log")]
        public ACCESS_INSPECTION_LOG_ENTRY[] inspection_log
        {
            get
            {
                return this.inspection_logField;
            }
            set
            {
                this.inspection_logField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class destroy_access_inspection_log_enumerationRequest
    {

        private int enumerationField;

        public int enumeration
        {
            get
            {
                return this.enumerationField;
            }
            set
            {
                this.enumerationField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class destroy_access_inspection_log_enumerationResponse
    {

        private RESULT_CODE_TYPE resultField;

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
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class get_operation_inspection_log_countRequest
    {
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class get_operation_inspection_log_countResponse
    {

        private RESULT_CODE_TYPE resultField;

        private int countField;

        private bool countFieldSpecified;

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

        public int count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }

        [XmlIgnore()]
        public bool countSpecified
        {
            get
            {
                return this.countFieldSpecified;
            }
            set
            {
                this.countFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class create_operation_inspection_log_enumerationRequest
    {

        private int numberField;

        public int number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class create_operation_inspection_log_enumerationResponse
    {

        private RESULT_CODE_TYPE resultField;

        private int enumerationField;

        private bool enumerationFieldSpecified;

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

        public int enumeration
        {
            get
            {
                return this.enumerationField;
            }
            set
            {
                this.enumerationField = value;
            }
        }

        [XmlIgnore()]
        public bool enumerationSpecified
        {
            get
            {
                return this.enumerationFieldSpecified;
            }
            set
            {
                this.enumerationFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class get_operation_inspection_log_listRequest
    {

        private int enumerationField;

        public int enumeration
        {
            get
            {
                return this.enumerationField;
            }
            set
            {
                this.enumerationField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class get_operation_inspection_log_listResponse
    {

        private RESULT_CODE_TYPE resultField;

        private OPERATION_INSPECTION_LOG_ENTRY[] inspection_logField;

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

        [XmlElement("inspection_log")]
        public OPERATION_INSPECTION_LOG_ENTRY[] inspection_log
        {
            get
            {
                return this.inspection_logField;
            }
            set
            {
                this.inspection_logField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class destroy_operation_inspection_log_enumerationRequest
    {

        private int enumerationField;

        public int enumeration
        {
            get
            {
                return this.enumerationField;
            }
            set
            {
                this.enumerationField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class destroy_operation_inspection_log_enumerationResponse
    {

        private RESULT_CODE_TYPE resultField;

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
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class get_security_communication_inspection_log_countRequest
    {
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class get_security_communication_inspection_log_countResponse
    {

        private RESULT_CODE_TYPE resultField;

        private int countField;

        private bool countFieldSpecified;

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

        public int count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }

        [XmlIgnore()]
        public bool countSpecified
        {
            get
            {
                return this.countFieldSpecified;
            }
            set
            {
                this.countFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class create_security_communication_inspection_log_enumerationRequest
    {

        private int numberField;

        public int number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class create_security_communication_inspection_log_enumerationResponse
    {

        private RESULT_CODE_TYPE resultField;

        private int enumerationField;

        private bool enumerationFieldSpecified;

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

        public int enumeration
        {
            get
            {
                return this.enumerationField;
            }
            set
            {
                this.enumerationField = value;
            }
        }

        [XmlIgnore()]
        public bool enumerationSpecified
        {
            get
            {
                return this.enumerationFieldSpecified;
            }
            set
            {
                this.enumerationFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class get_security_communication_inspection_log_listRequest
    {

        private int enumerationField;

        public int enumeration
        {
            get
            {
                return this.enumerationField;
            }
            set
            {
                this.enumerationField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class get_security_communication_inspection_log_listResponse
    {

        private RESULT_CODE_TYPE resultField;

        private SECURITY_COMMUNICATION_INSPECTION_LOG_ENTRY[] inspection_logField;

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

        [XmlElement("inspection_log")]
        public SECURITY_COMMUNICATION_INSPECTION_LOG_ENTRY[] inspection_log
        {
            get
            {
                return this.inspection_logField;
            }
            set
            {
                this.inspection_logField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information", IsNullable = false)]
    public class destroy_security_communication_inspection_log_enumerationRequest
    {

        private int enumerationField;

        public int enumeration
        {
            get
            {
                return this.enumerationField;
            }
            set
            {
                this.enumerationField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/log_information")]

    [XmlRoot(Namespace = "", IsNullable = false)]
    public class destroy_security_communication_inspection_log_enumerationResponse
    {

        private RESULT_CODE_TYPE resultField;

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
    }
}
