namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings {

  /// <summary>
  /// The network a device gives priority to: wired or wireless, as AVAILABLE_NETWORK_TYPE names them.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
  public enum PRIORITY_NETWORK_TYPE { PRIMARY, WIFI }
}
