using TELBELIA.DRTool.Domain;

namespace TELBELIA.DRTool.BusinessLogic.Registration.Abstract
{
    /// <summary>
    /// Contract for registering devices with the management service. Initialize is expected to run
    /// before the other calls.
    /// </summary>
    public interface IRegistrationService
    {
        /// <summary>
        /// Initialize the Registration Service
        /// </summary>
        /// <returns>An operation detail status</returns>
        DetailedStatusEnum Initialize();

        /// <summary>
        /// Tries to Authenticate with the device's Login Settings
        /// </summary>
        /// <returns>True if Login successful, false otherwise.</returns>
        bool TryAuthenticate();

        /// <summary>
        /// Registers a device
        /// </summary>
        /// <param name="deviceDescription">Device's description.</param>
        /// <returns>A device status</returns>
        DeviceStatus Register(string deviceDescription);

        /// <summary>
        /// Unregisters a device
        /// </summary>
        /// <returns>A device status</returns>
        DeviceStatus Unregister();

        /// <summary>
        /// Determines if the device is already registered
        /// </summary>
        /// <returns>A device status</returns>
        DeviceStatus IsDeviceRegistered();

        /// <summary>
        /// Re-Registers a device
        /// </summary>
        /// <param name="deviceDescription">Device's description.</param>
        /// <returns>A device status</returns>
        DeviceStatus ReRegister(string deviceDescription);
    }
}
