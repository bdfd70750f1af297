/*
 * A bag of four public fields with no logic or constructor, so every field starts null until
 * assigned and nothing keeps the collections consistent.
 */
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using System;
using System.Collections.Generic;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Models
{
    internal class PropertyMapData
    {
        public Dictionary<Int32, PropertyInfo> Properties;
        public List<PropertyMapEntry> TopLevelEntries;
        public Dictionary<Int32, PropertyMapEntry> AllPropertiesWithGridColumns;
        /// <summary>
        /// A plain int array, not a dictionary, so checking membership means scanning it.
        /// </summary>
        public int[] LocalizableProperties;
    }
}
