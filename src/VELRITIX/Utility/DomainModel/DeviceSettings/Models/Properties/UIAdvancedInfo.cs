/*
 * Serializable description of how a setting is edited in the UI: allowed values, a type string,
 * and optional numeric and length limits. The DataMember names set the serialized keys. Each
 * constructor fills a longer prefix of the fields and leaves the rest null or false, and the
 * parameterless one leaves everything unset. Only NotEmpty and NumberOfDigits have public setters.
 */
using System.Runtime.Serialization;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants;
using System;
using System.Collections.Generic;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties
{
  [DataContract(Name = "uiAdvancedInfo")]
  public class UIAdvancedInfo : IUISettingEntity
  {
    public UIAdvancedInfo() { }

    public UIAdvancedInfo(IList<UIValueInfo> values)
    {
      this.Values = values;
    }

    public UIAdvancedInfo(IList<UIValueInfo> values, String type)
    {
      this.Values = values;
      this.Type = type;
    }

    /// <summary>
    /// The minLengh argument is stored as MinLength; null limits are kept as null.
    /// </summary>
    public UIAdvancedInfo(IList<UIValueInfo> values, String type, int? min, int? max, double? step, int? maxLength, int? minLengh, bool notEmpty, int? numberOfDigits)
    {
      this.Values = values;
      this.Type = type;
      this.Min = min;
      this.Max = max;
      this.Step = step;
      this.MaxLength = maxLength;
      this.MinLength = minLengh;
      this.NotEmpty = notEmpty;
      this.NumberOfDigits = numberOfDigits;
    }

    /// <summary>
    /// Serialized as "values". It can be null, since the parameterless constructor and callers
    /// passing null leave it unset.
    /// </summary>
    [DataMember(Name = "values")]
    public IList<UIValueInfo> Values { get; private set; }

    [DataMember(Name = "type")]
    public String Type { get; private set; }

    [DataMember(Name = "min")]
    public int? Min { get; private set; }

    [DataMember(Name = "max")]
    public int? Max { get; private set; }

    [DataMember(Name = "step")]
    public double? Step { get; private set; }

    [DataMember(Name = "maxLength")]
    public int? MaxLength { get; private set; }

    [DataMember(Name = "minLength")]
    public int? MinLength { get; private set; }

    [DataMember(Name = "notEmpty")]
    public bool NotEmpty { get; set; }

    [DataMember(Name = "numberOfDigits")]
    public int? NumberOfDigits { get; set; }
  }
}
