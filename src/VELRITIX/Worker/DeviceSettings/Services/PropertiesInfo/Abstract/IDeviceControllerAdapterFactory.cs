namespace VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract
{
    /// <summary>
    /// Factory for getting instance of device controller adapter specific for device model
    /// </summary>
    public interface IDeviceControllerAdapterFactory
    {
        /// <summary>
        /// Get device controller adapter for specified device model
        /// </summary>
        /// <param name="deviceModel">Device model</param>
        /// <returns>Device controller instance</returns>
        IDeviceControllerAdapter GetDeviceController(string deviceModel);
    }
}
