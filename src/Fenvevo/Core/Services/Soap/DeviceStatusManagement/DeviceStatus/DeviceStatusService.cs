using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using Fenvevo.Core.Adaptors.Soap;
using Fenvevo.Core.Services.Soap.AuthenticationAuthorization;

namespace Fenvevo.Core.Services.Soap.DeviceStatusManagement.DeviceStatus
{
	[GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[WebServiceBindingAttribute(Name = "DeviceStatusSoapBinding", Namespace = "http://www.devicevendor.example/ws/km-wsdl/status/device_status")]
	public class DeviceStatusService : SoapClientService, IDeviceStatusService
	{
		public const string @namespace = "http://www.devicevendor.example/ws/km-wsdl/status/device_status";
		private const string prefix = "ns1";
		
		public USERTOKEN_ENTRY UserToken { get; set; }
		
		public DeviceStatusService() : base("http://127.0.0.1:9090/ws/km-wsdl/status/device_status")
		{	
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/status/device_status/get_service_" +
			"information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status")]
		public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status")] get_service_informationRequest get_service_informationRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "get_service_information", @namespace, UserToken.token);
			
			return (get_service_informationResponse)Invoke(request, typeof(get_service_informationResponse));
		}
		
		[SoapDocumentMethodAttribute("http://www.devicevendor.example/ws/km-wsdl/status/device_status/get_alert_" +
			"information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("get_alert_informationResponse", Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status")]
		public get_alert_informationResponse get_alert_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status")] get_alert_informationRequest get_alert_informationRequest)
		{
			SoapRequest request = new SoapRequest(prefix, "get_alert_information", @namespace, UserToken.token);
			
			return (get_alert_informationResponse)Invoke(request, typeof(get_alert_informationResponse));
		}

		int IDeviceStatusService.Timeout { 
			get 
			{
				return this.Timeout;
			}
			set 
			{
				this.Timeout = value;
			} 
		}
		
		string IDeviceStatusService.Url {
			get {
				return this.Url;
			}
			set {
				this.Url = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status", IsNullable=false)]
	public class get_service_informationRequest {
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status")]
	public class DEVICE_ALERT_INFORMATION_EVENT_ENTRY {
		
		private string serial_numberField;
		
		private ALERT_INFORMATION_ENTRY[] informationField;

		public string serial_number {
			get {
				return this.serial_numberField;
			}
			set {
				this.serial_numberField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("information")]
		public ALERT_INFORMATION_ENTRY[] information {
			get {
				return this.informationField;
			}
			set {
				this.informationField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status")]
	public class ALERT_INFORMATION_ENTRY {
		
		private string status_identifierField;
		
		private ALERT_TYPE typeField;
		
		private int priorityField;
		
		private DATE_TIME_ENTRY timeField;
		
		public string status_identifier {
			get {
				return this.status_identifierField;
			}
			set {
				this.status_identifierField = value;
			}
		}
		
		public ALERT_TYPE type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
		
		public int priority {
			get {
				return this.priorityField;
			}
			set {
				this.priorityField = value;
			}
		}
		
		public DATE_TIME_ENTRY time {
			get {
				return this.timeField;
			}
			set {
				this.timeField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status")]
	public class DATE_TIME_ENTRY {
		
		private int secondField;
		
		private int minuteField;
		
		private int hourField;
		
		private int dayField;
		
		private int monthField;
		
		private int yearField;
		
		private int wdayField;
		
		private int ydayField;
		
		private int is_dstField;
		
		private int time_zoneField;
		
		public int second {
			get {
				return this.secondField;
			}
			set {
				this.secondField = value;
			}
		}
		
		public int minute {
			get {
				return this.minuteField;
			}
			set {
				this.minuteField = value;
			}
		}
		
		public int hour {
			get {
				return this.hourField;
			}
			set {
				this.hourField = value;
			}
		}
		
		public int day {
			get {
				return this.dayField;
			}
			set {
				this.dayField = value;
			}
		}
		
		public int month {
			get {
				return this.monthField;
			}
			set {
				this.monthField = value;
			}
		}
		
		public int year {
			get {
				return this.yearField;
			}
			set {
				this.yearField = value;
			}
		}
		
		public int wday {
			get {
				return this.wdayField;
			}
			set {
				this.wdayField = value;
			}
		}
		
		public int yday {
			get {
				return this.ydayField;
			}
			set {
				this.ydayField = value;
			}
		}
		
		public int is_dst {
			get {
				return this.is_dstField;
			}
			set {
				this.is_dstField = value;
			}
		}
		
		public int time_zone {
			get {
				return this.time_zoneField;
			}
			set {
				this.time_zoneField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class get_service_informationResponse {
		
		private RESULT_CODE_TYPE resultField;
		
		private string informationField;
		
		private string versionField;
		
		private string release_dateField;

		private string model_nameField;

		public RESULT_CODE_TYPE result {
			get {
				return this.resultField;
			}
			set {
				this.resultField = value;
			}
		}
		
		public string information {
			get {
				return this.informationField;
			}
			set {
				this.informationField = value;
			}
		}
		
		public string version {
			get {
				return this.versionField;
			}
			set {
				this.versionField = value;
			}
		}
		
		public string release_date {
			get {
				return this.release_dateField;
			}
			set {
				this.release_dateField = value;
			}
		}
		
		public string model_name {
			get {
				return this.model_nameField;
			}
			set {
				this.model_nameField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status", IsNullable=false)]
	public class get_alert_informationRequest {
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class get_alert_informationResponse {
		
		private RESULT_CODE_TYPE resultField;
		
		private ALERT_INFORMATION_ENTRY[] informationField;

		public RESULT_CODE_TYPE result {
			get {
				return this.resultField;
			}
			set {
				this.resultField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("information")]
		public ALERT_INFORMATION_ENTRY[] information {
			get {
				return this.informationField;
			}
			set {
				this.informationField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/status/device_status", IsNullable=false)]
	public class device_alert_informationEvent {
		
		private DEVICE_ALERT_INFORMATION_EVENT_ENTRY informationField;

		public DEVICE_ALERT_INFORMATION_EVENT_ENTRY information {
			get {
				return this.informationField;
			}
			set {
				this.informationField = value;
			}
		}
	}
}
