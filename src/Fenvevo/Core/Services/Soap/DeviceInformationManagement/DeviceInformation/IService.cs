using System;

namespace Fenvevo.Core.Services.Soap.DeviceInformationManagement.DeviceInformation
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class PRODUCT_NAME_ENTRY
    {

        private string nameField;

        private string absolute_nameField;

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string absolute_name
        {
            get
            {
                return this.absolute_nameField;
            }
            set
            {
                this.absolute_nameField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class IDENTIFICATION_INFORMATION_ENTRY
    {

        private PRODUCT_NAME_ENTRY product_nameField;

        private VERSION_INFORMATION_ENTRY[] version_informationField;

        private UNIQUE_INFORMATION_ENTRY unique_informationField;

        private OPTION_SERIAL_NUMBER_INFORMATION_ENTRY[] option_serial_number_informationField;

        public PRODUCT_NAME_ENTRY product_name
        {
            get
            {
                return this.product_nameField;
            }
            set
            {
                this.product_nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("version_information")]
        public VERSION_INFORMATION_ENTRY[] version_information
        {
            get
            {
                return this.version_informationField;
            }
            set
            {
                this.version_informationField = value;
            }
        }

        public UNIQUE_INFORMATION_ENTRY unique_information
        {
            get
            {
                return this.unique_informationField;
            }
            set
            {
                this.unique_informationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("option_serial_number_information")]
        public OPTION_SERIAL_NUMBER_INFORMATION_ENTRY[] option_serial_number_information
        {
            get
            {
                return this.option_serial_number_informationField;
            }
            set
            {
                this.option_serial_number_informationField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class get_service_informationResponse
    {

        private RESULT_CODE_TYPE resultField;

        private string informationField;

        private string versionField;

        private string release_dateField;

        private string model_nameField;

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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information", IsNullable = false)]
    public class get_device_identification_informationRequest
    {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class get_device_identification_informationResponse
    {

        private RESULT_CODE_TYPE resultField;

        private IDENTIFICATION_INFORMATION_ENTRY informationField;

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

        public IDENTIFICATION_INFORMATION_ENTRY information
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
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information", IsNullable = false)]
    public class get_device_constitution_informationRequest
    {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class get_device_constitution_informationResponse
    {

        private RESULT_CODE_TYPE resultField;

        private CONSTITUTION_INFORMATION_ENTRY informationField;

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

        public CONSTITUTION_INFORMATION_ENTRY information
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
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information", IsNullable = false)]
    public class get_device_functionality_informationRequest
    {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class get_device_functionality_informationResponse
    {

        private RESULT_CODE_TYPE resultField;

        private FUNCTIONALITY_INFORMATION_ENTRY informationField;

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

        public FUNCTIONALITY_INFORMATION_ENTRY information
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
    }
}
