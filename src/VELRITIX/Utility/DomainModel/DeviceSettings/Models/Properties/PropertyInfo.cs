/*
 * Abstract map entry that adds a ConverterInfo to the identifying fields of PropertyMapEntry. The
 * converter is not part of the inherited Equals or GetHashCode, so entries differing only in
 * converter compare equal.
 */
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converters;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties
{
  public abstract class PropertyInfo : PropertyMapEntry
  {
    public PropertyInfo(int id, int supportId, DeviceSettingsCategory apiCategory, DeviceSettingsUICategory uiCategory, DeviceSettingsUISection uiSection, ConverterInfo converter)
      : base(id, supportId, apiCategory, uiCategory, uiSection)
    {
      this.Converter = converter;
    }

    public ConverterInfo Converter { get; private set; }
  }
}
