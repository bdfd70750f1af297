namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties
{
  /// <summary>
  /// Identity, firmware and feature state of a device, read alongside its supported settings.
  /// </summary>
  public class DeviceSettingsPropertiesInformation
  {
    /// <summary>
    /// Device id
    /// </summary>
    public string DeviceId { get; set; }

    /// <summary>
    /// Model name
    /// </summary>
    public string ModelName { get; set; }

    /// <summary>
    /// Base model name
    /// </summary>
    public string BaseModelName { get; set; }

    /// <summary>
    /// Faximile firmware version 1
    /// </summary>
    public string FaxFirmware1 { get; set; }

    /// <summary>
    /// Faximile firmware version 2
    /// </summary>
    public string FaxFirmware2 { get; set; }

    /// <summary>
    /// Color firmware version 1
    /// </summary>
    public string ColorFirmware1 { get; set; }

    /// <summary>
    /// Color firmware version 2
    /// </summary>
    public string ColorFirmware2 { get; set; }

    /// <summary>
    /// Whether scan extension is activated
    /// </summary>
    public bool IsScanExtensionActivated { get; set; }

    /// <summary>
    /// Whether PDF is searchable
    /// </summary>
    public bool IsPdfSearchable { get; set; }

    /// <summary>
    /// whether Wifi connected
    /// </summary>
    public bool IsWifiConnected { get; set; }
  }
}
