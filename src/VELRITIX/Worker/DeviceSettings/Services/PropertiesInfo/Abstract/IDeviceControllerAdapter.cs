using System.Collections.Generic;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constraints;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract
{
    /// <summary>
    /// Device controller adapter. Get's device property from specific device controller and covert it into property info model
    /// </summary>
    public interface IDeviceControllerAdapter
    {
        /// <summary>
        /// Model name of the device this adapter serves, as passed to the adapter factory.
        /// </summary>
        string DeviceModel { get; }

        /// <summary>
        /// Get device property by ID
        /// </summary>
        /// <param name="propertyId">Property ID</param>
        /// <returns>Property info</returns>
        DeviceControllerPropertyInfo GetProperty(int propertyId);

        /// <summary>
        /// Get supported parameter of for device property from device controller
        /// </summary>
        /// <param name="supportedParameterId">Supported parameter ID</param>
        /// <returns>Supported parameter type</returns>
        byte GetSupportedParameterType(int supportedParameterId);

        /// <summary>
        /// Get list of supported parameters for device property
        /// </summary>
        /// <param name="supportedParameterId"></param>
        /// <returns>List of supported options</returns>
        string[] GetSupportedParameters(int supportedParameterId);

        /// <summary>
        /// Get device function type
        /// </summary>
        /// <returns>Function type</returns>
        DeviceFunctionType GetFunctionType();
    }
}
