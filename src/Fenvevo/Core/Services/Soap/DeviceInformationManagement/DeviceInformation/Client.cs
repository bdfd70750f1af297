namespace Fenvevo.Core.Services.Soap.DeviceInformationManagement.DeviceInformation
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class DOCUMENT_BOX_INFORMATION_ENTRY
    {

        private AVAILABLE_BOX_TYPE box_typeField;

        public AVAILABLE_BOX_TYPE box_type
        {
            get
            {
                return this.box_typeField;
            }
            set
            {
                this.box_typeField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cydalio.com/ws/km-wsdl/information/device_information")]
    public class FAX_INFORMATION_ENTRY
    {

        private FAX_BOARD_EXIST_TYPE existField;

        public FAX_BOARD_EXIST_TYPE exist
        {
            get
            {
                return this.existField;
            }
            set
            {
                this.existField = value;
            }
        }
    }
}
