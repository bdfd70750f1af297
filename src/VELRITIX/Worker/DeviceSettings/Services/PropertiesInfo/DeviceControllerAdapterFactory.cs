/*
 * Creates a new DeviceControllerAdapter for the given model on every call, so each call reloads
 * that model's logic table.
 */
using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo.Abstract;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo
{
    public class DeviceControllerAdapterFactory : IDeviceControllerAdapterFactory
    {
        public IDeviceControllerAdapter GetDeviceController(string deviceModel)
        {
            return new DeviceControllerAdapter(deviceModel);
        }
    }
}
