using System;
using System.Collections.Generic;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertySetters.Abstract
{
    /// <summary>
    /// Grid's converter. Prepare grid setting from UI to TELBELIA format
    /// </summary>
    internal interface IGridSettingsConverter
    {
        /// <summary>
        /// Grid's grid ID
        /// </summary>
        DeviceSettingsGridId GridPropertyId { get; }

        /// <summary>
        /// Grid's IDs of supported family/preferred property/properties
        /// </summary>
        IEnumerable<int> DeviceControllerPropertyIds { get; }

        /// <summary>
        /// Convert UI setting to for TELBELIA format
        /// </summary>
        /// <param name="setting">UI property's ID and value</param>
        /// <returns>Dictionary of Property ID: Valid property value format for TELBELIA</returns>
        Dictionary<int, object> Convert(KeyValuePair<int, object> setting);
    }
}
