/*
 * Abstract base carrying a settings property's identity: id, support id, API category, UI category
 * and UI section, all fixed at construction. Equality is by value over those five fields. Merge
 * relies on it: merging two equal entries keeps the current one, and merging differing entries
 * throws.
 */
using System;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Abstract;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties
{
  public abstract class PropertyMapEntry : IMergeDeviceSettings<PropertyMapEntry>
  {
    public PropertyMapEntry(int id, int supportId, DeviceSettingsCategory apiCategory, DeviceSettingsUICategory uiCategory, DeviceSettingsUISection uiSection)
    {
      this.Id = id;
      this.SupportId = supportId;
      this.ApiCategory = apiCategory;
      this.UICategory = uiCategory;
      this.UISection = uiSection;
    }

    public bool Is { get; private set; }

    public int Id { get; private set; }

    public int SupportId { get; private set; }


    public DeviceSettingsCategory ApiCategory { get; private set; }

    public DeviceSettingsUICategory UICategory { get; private set; }

    public DeviceSettingsUISection UISection { get; private set; }


    public PropertyMapEntry Merge(PropertyMapEntry mergeElement)
    {
      // Any subclass instance with the same five fields counts as equal, so the merge succeeds
      // across subclasses, and fields added by those subclasses are not compared.
      if (this.Equals(mergeElement))
      {
        return this;
      }
      else
      {
        // The message is built from ToString of both entries. A null mergeElement also ends here,
        // because Equals returns false for null.
        throw new InvalidOperationException(string.Format("Can't merge current PropertyMapEntry - {0} with new {1}", this, mergeElement));
      }
    }

    public override string ToString()
    {
      return string.Format("Id - {0}, SupportedId - {1}, ApiCategory - {2}, UICategory - {3}, UIsection - {4}", this.Id, this.SupportId, this.ApiCategory, this.UICategory, this.UISection);
    }

    public override bool Equals(object obj)
    {
      var convertedObject = obj as PropertyMapEntry;
      if (convertedObject == null)
      {
        return false;
      }
      return (this.ApiCategory == convertedObject.ApiCategory && this.Id == convertedObject.Id && this.SupportId == convertedObject.SupportId && this.UICategory == convertedObject.UICategory && this.UISection == convertedObject.UISection);
    }

    /// <summary>
    /// XOR of the same five fields that Equals compares, so equal entries always produce equal hash
    /// codes.
    /// </summary>
    public override int GetHashCode()
    {
      return this.ApiCategory.GetHashCode() ^ this.Id.GetHashCode() ^ this.SupportId.GetHashCode() ^ this.UICategory.GetHashCode() ^ this.UISection.GetHashCode();
    }

  }
}
