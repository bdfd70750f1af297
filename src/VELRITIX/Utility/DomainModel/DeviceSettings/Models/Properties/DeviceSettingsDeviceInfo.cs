/*
 * Holds what one device supports in its settings: plain and advanced properties, grids, and
 * whether restart is supported, plus UI lookups derived from them. The constructor builds every
 * derived collection once, so the getters and query methods only read state. Merge builds new
 * dictionaries and returns a new instance, whose constructor rebuilds those lookups from the
 * merged data. The query methods filter properties and grids by UI section. They also work out
 * which property ids need a restart, and which restart mode a set of changed properties calls for;
 * both return nothing when restart is unsupported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Abstract;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties
{
  public class DeviceSettingsDeviceInfo : IMergeDeviceSettings<DeviceSettingsDeviceInfo>
  {
    
    public DeviceSettingsDeviceInfo(DeviceInformation device, Dictionary<int, DeviceSettingInfo> supportedProperties, Dictionary<DeviceSettingsGridId, DeviceModelGridInfo> supportedGrids, bool isRestartSupported, Dictionary<int, DeviceAdvancedSettingInfo> advancedProperties = null)
    {
      this.Device = device;
      this.IsRestartSuppported = isRestartSupported;
      // Null dictionaries become empty ones, so the loops and lookups below never meet a null
      // collection.
      this.SupportedProperties = supportedProperties ?? new Dictionary<int, DeviceSettingInfo>();
      this.SupportedGrids = supportedGrids ?? new Dictionary<DeviceSettingsGridId, DeviceModelGridInfo>();

      if (advancedProperties == null)
      {
        this.AdvancedProperties = new Dictionary<int, DeviceAdvancedSettingInfo>();
        // Without advanced properties, AllProperties is a copy of SupportedProperties, not the
        // same dictionary object.
        this.AllProperties = this.SupportedProperties.ToDictionary(e => e.Key, e => e.Value);
      }
      else
      {
        this.AdvancedProperties = advancedProperties;
        this.AllProperties = new Dictionary<int, DeviceSettingInfo>();
        foreach (var item in this.SupportedProperties)
        {
          this.AllProperties[item.Key] = item.Value;
        }
        // Advanced entries are written after the supported ones, so on a shared key the advanced
        // entry replaces the supported one in AllProperties.
        foreach (var item in this.AdvancedProperties)
        {
          this.AllProperties[item.Key] = item.Value;
        }
      }

      // Every entry needs a non-null PropertyInfo or Common here. Each section maps to one
      // category, and the last write wins. Grids are written after properties, so a grid's
      // category overrides a property's category for the same section.
      this.SupportedUISectionsMap = new Dictionary<DeviceSettingsUISection, DeviceSettingsUICategory>();
      foreach (var item in this.AllProperties)
      {
        this.SupportedUISectionsMap[item.Value.PropertyInfo.UISection] = item.Value.PropertyInfo.UICategory;
      }
      foreach (var item in this.SupportedGrids)
      {
        this.SupportedUISectionsMap[item.Value.Common.UISection] = item.Value.Common.UICategory;
      }
      // Keys is a live view of the map rather than a copy.
      this.SupportedUISections = this.SupportedUISectionsMap.Keys;
      this.SupportedUICategoriesWithSections = new Dictionary<DeviceSettingsUICategory, IEnumerable<DeviceSettingsUISection>>();

      // Inverts the map by grouping sections under their category; sections A and B both in
      // category X give X -> [A, B]. The cast below holds because only List instances are stored
      // in this dictionary.
      foreach (var tab in this.SupportedUISectionsMap)
      {
        IEnumerable<DeviceSettingsUISection> sections;
        if (!this.SupportedUICategoriesWithSections.TryGetValue(tab.Value, out sections))
        {
          this.SupportedUICategoriesWithSections[tab.Value] = sections = new List<DeviceSettingsUISection>();
        }
        ((List<DeviceSettingsUISection>)sections).Add(tab.Key);
      }
      this.SupportedUICategories = this.SupportedUICategoriesWithSections.Keys;
    }

    public DeviceInformation Device { get; private set; }


    public Dictionary<int, DeviceSettingInfo> SupportedProperties { get; private set; }

    public Dictionary<int, DeviceAdvancedSettingInfo> AdvancedProperties { get; private set; }

    public bool IsRestartSuppported { get; private set; }

    public Dictionary<int, DeviceSettingInfo> AllProperties { get; private set; }

    public IEnumerable<DeviceSettingsUICategory> SupportedUICategories { get; private set; }

    public IEnumerable<DeviceSettingsUISection> SupportedUISections { get; private set; }

    public Dictionary<DeviceSettingsUICategory, IEnumerable<DeviceSettingsUISection>> SupportedUICategoriesWithSections { get; private set; }

    public Dictionary<DeviceSettingsUISection, DeviceSettingsUICategory> SupportedUISectionsMap { get; private set; }

    public Dictionary<DeviceSettingsGridId, DeviceModelGridInfo> SupportedGrids { get; private set; }

    /// <summary>
    /// Starts from copies of this instance's properties and grids. Keys found on both sides are
    /// combined by the entry's own Merge, and keys only in mergeElement are added. For example,
    /// keys {1, 2} merged with {2, 3} give {1, 2, 3}, where 2 is this[2].Merge(other[2]).
    /// </summary>
    public DeviceSettingsDeviceInfo Merge(DeviceSettingsDeviceInfo mergeElement)
    {
      var properties = new Dictionary<int, DeviceSettingInfo>(this.SupportedProperties);
      foreach (var item in mergeElement.SupportedProperties)
      {
        if (properties.ContainsKey(item.Key))
        {
          var oldProperty = properties[item.Key];
          properties[item.Key] = oldProperty.Merge(item.Value);
        }
        else
        {
          properties.Add(item.Key, item.Value);
        }
      }
      var grids = new Dictionary<DeviceSettingsGridId, DeviceModelGridInfo>(this.SupportedGrids);
      foreach (var item in mergeElement.SupportedGrids)
      {
        if (grids.ContainsKey(item.Key))
        {
          var oldGrid = grids[item.Key];
          grids[item.Key] = oldGrid.Merge(item.Value);
        }
        else
        {
          grids.Add(item.Key, item.Value);
        }
      }
      // Restart support is kept if either side has it. Device and AdvancedProperties come only
      // from this instance, and mergeElement's advanced properties are not used.
      var isRestartSupported = (this.IsRestartSuppported || mergeElement.IsRestartSuppported);
      return new DeviceSettingsDeviceInfo(this.Device, properties, grids, isRestartSupported, this.AdvancedProperties);
    }

    /// <summary>
    /// Filters AllProperties, so advanced properties in the section are included; the result is a
    /// new dictionary.
    /// </summary>
    public Dictionary<int, DeviceSettingInfo> GetUiSectionSupportedProperties(DeviceSettingsUISection section)
    {
      return this.AllProperties.Where(prop => section == prop.Value.PropertyInfo.UISection).Select(prop => prop).ToDictionary(x => x.Key, x => x.Value);
    }

    /// <summary>
    /// Returns a new dictionary with only the grids whose Common.UISection equals the requested
    /// section.
    /// </summary>
    public Dictionary<DeviceSettingsGridId, DeviceModelGridInfo> GetUiSectionSupportedGrids(DeviceSettingsUISection section)
    {
      var grids = new Dictionary<DeviceSettingsGridId, DeviceModelGridInfo>();
      foreach (var item in this.SupportedGrids)
      {
        if (section == item.Value.Common.UISection)
        {
          grids.Add(item.Key, item.Value);
        }
      }
      return grids;
    }

    /// <summary>
    /// A null sections list means all sections. When restart is unsupported, an empty array is
    /// returned regardless of the properties.
    /// </summary>
    public IList<int> GetPropertiesRequiresRestart(IList<DeviceSettingsUISection> sections = null)
    {

      if (!this.IsRestartSuppported)
      {
        return new int[0];
      }

      var restartIds = (from prop in this.SupportedProperties where prop.Value.RequiresRestart && (sections == null || sections.Contains(prop.Value.PropertyInfo.UISection)) select prop.Key).ToList();
      // Advanced properties are added only when ADVANCED_ADVANCED is named explicitly, not when
      // sections is null, and ids already listed are skipped.
      if (sections != null && sections.Contains(DeviceSettingsUISection.ADVANCED_ADVANCED))
      {
        foreach (var prop in this.AdvancedProperties)
        {
          if (prop.Value.RequiresRestart && !restartIds.Contains(prop.Key))
          {
            restartIds.Add(prop.Key);
          }
        }
      }


      foreach (var itemGrid in this.SupportedGrids)
      {
        if (sections == null || sections.Contains(itemGrid.Value.Common.UISection))
        {
          // Grid properties are reported by their PropertyInfo.Id rather than by dictionary key,
          // and they are appended without checking for ids already listed.
          foreach (var item in itemGrid.Value.Properties.Values)
          {
            if (item.RequiresRestart)
            {
              restartIds.Add(item.PropertyInfo.Id);
            }
          }
        }
      }

      return restartIds;
    }

    /// <summary>
    /// DEVICE wins outright and returns at once. Otherwise any restart-requiring NETWORK property
    /// makes the result NETWORK, and with none the result is NONE. For example, changed ids {5, 7},
    /// where 5 needs NETWORK and 7 needs DEVICE, give DEVICE.
    /// </summary>
    public DeviceSettingsRestartMode GetRestartType(IEnumerable<int> settedProperties)
    {
      if (!this.IsRestartSuppported)
      {
        return DeviceSettingsRestartMode.NONE;
      }

      var restartRequiredParameters = from property in this.SupportedProperties where settedProperties.Contains(property.Key) select property.Value;
      var restartMode = DeviceSettingsRestartMode.NONE;
      foreach (var parameter in restartRequiredParameters)
      {
        if (parameter.RequiresRestart)
        {
          if (parameter.RestartMode == DeviceSettingsRestartMode.DEVICE)
          {
            return DeviceSettingsRestartMode.DEVICE;
          }
          else if (parameter.RestartMode == DeviceSettingsRestartMode.NETWORK)
          {
            restartMode = DeviceSettingsRestartMode.NETWORK;
          }
        }
      }
      // Advanced properties follow the same rule, so a DEVICE match here also wins; grid
      // properties are not checked by this method.
      var advancedRestartRequiredParameters = (from property in this.AdvancedProperties where settedProperties.Contains(property.Key) select property.Value);
      foreach (var item in advancedRestartRequiredParameters)
      {
        if (item.RequiresRestart)
        {
          if (item.RestartMode == DeviceSettingsRestartMode.DEVICE)
          {
            return DeviceSettingsRestartMode.DEVICE;
          }
          else if (item.RestartMode == DeviceSettingsRestartMode.NETWORK)
          {
            restartMode = DeviceSettingsRestartMode.NETWORK;
          }
        }
      }
      return restartMode;
      
    }

  }
}
