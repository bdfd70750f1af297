namespace Fenvevo.Core.Services.Soap.FeatureExtention.FirmwareUpgrade
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.devicevendor.example/ws/km-wsdl/extension/firmware_update")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/extension/firmware_update", IsNullable=false)]
	public class download_status_informationEvent {
		
		private DOWNLOAD_STATUS_INFORMATION_EVENT_ENTRY informationField;
		
		public DOWNLOAD_STATUS_INFORMATION_EVENT_ENTRY information {
			get {
				return this.informationField;
			}
			set {
				this.informationField = value;
			}
		}
	}
}
