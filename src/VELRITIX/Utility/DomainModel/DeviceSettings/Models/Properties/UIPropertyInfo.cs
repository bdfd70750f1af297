/*
 * UI description of a single property that adds an enabled state, a unit type and an order number
 * to UIAdvancedInfo. Constraint values become the base class's value list by casting each
 * UIValueConstraintInfo to UIValueInfo and copying them into an array. The values argument must
 * therefore not be null in those constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties
{

  [DataContract(Name = "uiPropertyInfo")]
  public class UIPropertyInfo : UIAdvancedInfo
  {
    public UIPropertyInfo() { }

    public UIPropertyInfo(IList<UIValueConstraintInfo> values, object enabled, int? uiOrderNumber)
      : base(values.Select(v => (UIValueInfo)v).ToArray())
    {
      this.Enabled = enabled;
      this.UiOrderNumber = uiOrderNumber;
    }

    /// <summary>
    /// Passes no values, so Values stays null and only Type and the order number are set.
    /// </summary>
    public UIPropertyInfo(String type, int? uiOrderNumber)
      : base(null, type)
    {
      this.UiOrderNumber = uiOrderNumber;
    }

    public UIPropertyInfo(IList<UIValueConstraintInfo> values, String type, int? min, int? max, double? step, int? maxLength, int? minLengh, bool notEmpty, object enabled, DeviceSettingsUnitType unitType, int? numberOfDigits, int? uiOrderNumber)
      : base(values.Select(v => (UIValueInfo)v).ToArray(), type, min, max, step, maxLength, minLengh, notEmpty, numberOfDigits)
    {
      this.Enabled = enabled;
      this.UnitType = unitType;
      this.UiOrderNumber = uiOrderNumber;
    }


    [DataMember(Name = "enabled")]
    public object Enabled { get; private set; }

    /// <summary>
    /// Set only by the longest constructor; other instances keep the enum's default value.
    /// </summary>
    [DataMember(Name = "unitType")]
    public DeviceSettingsUnitType UnitType { get; private set; }

    [DataMember(Name = "uiOrderNumber")]
    public int? UiOrderNumber { get; private set; }

    /// <summary>
    /// Prefers Type. Without a Type it gives null when there are no values, and otherwise a count;
    /// for example, three values give "Values [3]".
    /// </summary>
    public override string ToString()
    {
      if (this.Type != null)
      {
        return this.Type;
      }
      else
      {
        if (this.Values == null)
        {
          return null;
        }
        return string.Format("Values [{0}]", this.Values.Count());
      }
    }
  }
}
