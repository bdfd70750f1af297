namespace Fenvevo.Core.Services.Soap.LogManagement.CouterInformation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
    public class DEVICE_LIFE_COUNTER_ENTRY {
        private uint counterField;
        
        public uint counter {
            get {
                return this.counterField;
            }
            set {
                this.counterField = value;
            }
        }
    }
}
