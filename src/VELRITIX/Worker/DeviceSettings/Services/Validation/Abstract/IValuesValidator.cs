using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constraints;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract;
using System.Collections.Generic;

namespace VELRITIX.Worker.DeviceSettings.Services.Validation.Abstract
{
    /// <summary>
    /// Service for getting device constraints and validation setting values
    /// </summary>
    public interface IValuesValidator
    {
        /// <summary>
        /// Get device constraints for specific device model
        /// </summary>
        /// <param name="deviceController">Device controller</param>
        /// <param name="modelName">Model name</param>
        /// <param name="supportedProperty">Supported properties. Dictionary Property ID: Property info</param>
        /// <returns>Constraints DIctionary Property ID: DevicePropertyConstraints</returns>
        Dictionary<int, DevicePropertyConstraints> GetDeviceConstraints(IDeviceControllerAdapter deviceController, string modelName, IDictionary<int, DeviceSettingInfo> supportedProperty);

        /// <summary>
        /// Get constraints for advanced properties
        /// </summary>
        /// <returns>Constraints for advanced properties</returns>
        Dictionary<int, DeviceAdvancedConstraints> GetAdvancedConstraints();

        /// <summary>
        /// Get devie constraints for standalone property
        /// In case of grids or complex settings tryes to return desicive standalone one.
        /// For example for gris it's enable property.
        /// </summary>
        /// <param name="propertyId">Property ID</param>
        /// <returns>Constraints for property</returns>
        AdvancedConstraints GetPropertyConstraints(int propertyId);

        /// <summary>
        /// Validate entire setting DTO
        /// </summary>
        /// <param name="values">Set settings DTO</param>
        /// <param name="deviceInfo">Device info</param>
        /// <param name="errors">List of validation errors</param>
        /// <returns>Is value valid</returns>
        bool Validate(DeviceSettingsValues values, DeviceSettingsDeviceInfo deviceInfo, out List<KeyValuePair<int, DeviceSettingError>> errors);

        /// <summary>
        /// Validate singe property's UI value
        /// </summary>
        /// <param name="uiValue">UI value</param>
        /// <param name="property">Property info</param>
        /// <param name="allValues">Other setting values</param>
        /// <param name="error">Reason</param>
        /// <returns>Is valid value</returns>
        bool Validate(string uiValue, DeviceSettingInfo property, DeviceSettingsValues allValues, out DeviceSettingError error);
    }
}
