/*
 * UI property whose content is a nested SupportedSettingsModel, serialized under "subSettings". It
 * passes no values to the base, so only Type, the order number and the subproperties are set.
 */
using System.Runtime.Serialization;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties
{
  [DataContract(Name = "uiComplexPropertyInfo")]
  public class UiComplexPropertyInfo : UIPropertyInfo
  {
    public UiComplexPropertyInfo(string type, SupportedSettingsModel subproperties, int? uiOrderNumber)
      : base(type, uiOrderNumber)
    {
      this.Subproperties = subproperties;
    }


    [DataMember(Name = "subSettings")]
    public SupportedSettingsModel Subproperties { get; private set; }
  }
}
