using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constraints;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using System;
using System.Collections.Generic;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract
{
    /// <summary>
    /// Service for getting list of properties
    /// </summary>
    public interface IPropertyMapManager
    {
        /// <summary>
        /// Get list of all properties
        /// </summary>
        /// <returns>List of all properties</returns>
        List<PropertyMapEntry> GetAllProperties();

        /// <summary>
        /// Get list of all properties as map(Property ID: Property info)
        /// </summary>
        /// <returns>All properties map</returns>
        Dictionary<int, PropertyMapEntry> GetAllPropertiesMap();

        /// <summary>
        /// Get all with advanced properties as map(Property ID: Property info)
        /// </summary>
        /// <returns>All properties map</returns>
        Dictionary<int, PropertyMapEntry> GetAllPropertiesWithAdvanced();

        /// <summary>
        /// Convert UI setting value to domain model usde in Device controller
        /// </summary>
        /// <param name="settingValue">UI setting value</param>
        /// <returns>Domain model value</returns>
        object ConvertUiSettingValueToMsteValue(KeyValuePair<int, object> settingValue);

        /// <summary>
        /// Get supported properties information
        /// </summary>
        /// <returns>Properties information</returns>
        Dictionary<int, PropertyInfo> GetGeneralPropertyInfos();

        /// <summary>
        /// Get advanced properties information
        /// </summary>
        /// <returns>Advanced properties information</returns>
        Dictionary<int, PropertyMapEntry> GetAdvancedPropertyInfos();

        /// <summary>
        ///  Get basic properties information
        /// </summary>
        /// <returns>Properties information</returns>
        Dictionary<int, PropertyInfo> GetBasicPropertiesInfos();

        /// <summary>
        /// Gets all properties which have localization (also mult-language one)
        /// </summary>
        /// <returns>List of IDs of all localizable properties</returns>
        int[] GetAllLocalizableProperties();
    }
}
