namespace Fenvevo.Core.Services.Soap.FeatureExtention.FirmwareUpgrade
{
	/// <summary>
	/// The information of a firmware download status event. No file reads or names its members, so it holds
	/// none: the serializer skips its elements.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.devicevendor.example/ws/km-wsdl/extension/firmware_update")]
	public class DOWNLOAD_STATUS_INFORMATION_EVENT_ENTRY {
	}
}
