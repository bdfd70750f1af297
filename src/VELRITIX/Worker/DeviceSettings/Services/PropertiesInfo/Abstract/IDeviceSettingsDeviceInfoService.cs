using Fenvevo.Core.Adaptors;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using System.Collections.Generic;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract
{
    /// <summary>
    /// Service for getting list of settings which is supported by device
    /// </summary>
    public interface IDeviceSettingsDeviceInfoService
    {
        /// <summary>
        /// Get device settings info
        /// </summary>
        /// <param name="device">Device info</param>
        /// <param name="modelName">Model name</param>
        /// <param name="adaptorParams">Device connection info</param>
        /// <param name="getAdvancedSettings">Include advanced properties</param>
        /// <returns>List of properties with assigned ID to UI value, also returns expected file version</returns>
        DeviceSettingsDeviceInfo GetDeviceModelInfo(DeviceInformation device,
                                                           string modelName,
                                                           AdaptorParams adaptorParams,
                                                           bool getAdvancedSettings, int[] requiredProperties);

        /// <summary>
        /// Get advanced device setting information
        /// </summary>
        /// <param name="deviceController">Instance of device controller</param>
        /// <param name="supportedGrids">Supported grids </param>
        /// <returns>Advanced properties information</returns>
        Dictionary<int, DeviceAdvancedSettingInfo> GetAdvancedSettingsInformation(IDeviceControllerAdapter deviceController, Dictionary<DeviceSettingsGridId, DeviceModelGridInfo> supportedGrids);
    }
}
