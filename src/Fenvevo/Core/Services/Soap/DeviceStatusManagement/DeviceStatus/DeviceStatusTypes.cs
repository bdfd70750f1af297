namespace Fenvevo.Core.Services.Soap.DeviceStatusManagement.DeviceStatus
{
	using System.Xml.Serialization;

	/// <summary>
	/// Device status service as its callers set it up.
	/// </summary>
	public interface IDeviceStatusService
	{
		int Timeout { get; set; }
		string Url { get; set; }
	}

	/// <summary>
	/// Alert levels, as the cloud contract (005 Alert.ALERT_TYPE) names them.
	/// </summary>
	[XmlType(Namespace=DeviceStatusService.@namespace)]
	public enum ALERT_TYPE { ERROR, WARNING, NORMAL }
}
