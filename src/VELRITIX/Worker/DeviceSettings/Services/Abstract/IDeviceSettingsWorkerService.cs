using Fenvevo.Core.Adaptors;
using Fenvevo.Device.Controllers.DeviceController;
using Fenvevo.Device.Services.DeviceSettings.Models;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using VELRITIX.Worker.DeviceSettingsCore.ExternalDependencies;
using System.Collections.Generic;

namespace VELRITIX.Worker.DeviceSettings.Services.Abstract
{
    /// <summary>
    /// Service for reading, setting and restarting device settings
    /// </summary>
    public interface IDeviceSettingsWorkerService
    {
        /// <summary>
        /// Set device settings
        /// </summary>
        /// <param name="serialNumber">Device serial number</param>
        /// <param name="deviceController">Device controller</param>
        /// <param name="deviceSettings">Device settings info</param>
        /// <param name="setParameters">Settings to set</param>
        /// <returns>Dictionary Property ID: Operation status</returns>
        Dictionary<int, OperationStatusInfo> SetDeviceSettings(string serialNumber, IDeviceController deviceController, DeviceSettingsDeviceInfo deviceSettings, SetDeviceSettingsInformation setParameters);

        /// <summary>
        /// Get device settings info
        /// </summary>
        /// <param name="modelName">Model name</param>
        /// <param name="deviceController">Device controller</param>
        /// <param name="adaptorParams">Device connection info</param>
        /// <param name="requiredProperties">Required property IDs</param>
        /// <returns>Device settings info</returns>
        DeviceSettingsDeviceInfo GetDeviceSettingsInfo(string modelName, IDeviceController deviceController, AdaptorParams adaptorParams, int[] requiredProperties);

        /// <summary>
        /// Get device network settings
        /// </summary>
        /// <param name="modelName">Model name</param>
        /// <param name="controller">Device controller</param>
        /// <param name="adaptorParams">Device connection info</param>
        /// <returns>Network settings</returns>
        NetworkSettings GetNetworkSettings(string modelName, IDeviceController controller, AdaptorParams adaptorParams);

        /// <summary>
        /// Restart device
        /// </summary>
        /// <param name="adaptorParams">Device connection info</param>
        /// <param name="modelName">Model name</param>
        /// <param name="mode">Restart mode</param>
        /// <returns>Is restart started</returns>
        bool RestartDevice(AdaptorParams adaptorParams, string modelName, DeviceSettingsRestartMode mode);
    }
}
