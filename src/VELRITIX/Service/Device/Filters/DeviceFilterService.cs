using Fenvevo.Core.Adaptors;
using Fenvevo.Device.Controllers.DeviceController;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Worker.DeviceSettings.Services.PropertiesInfo;

namespace VELRITIX.Service.Device.Filters
{
    /// <summary>
    /// Which devices the device-settings jobs serve: the models the model data lists as printers or
    /// MFPs of the maker, and, for a restart, those reached over the device's web services.
    /// </summary>
    public static class DeviceFilterService
    {
        public static bool IsDSSuported(IDeviceController controller, string modelName)
        {
            if (string.IsNullOrWhiteSpace(modelName))
            {
                return false;
            }
            var functionType = new DeviceControllerAdapterFactory().GetDeviceController(modelName).GetFunctionType();
            return functionType == DeviceFunctionType.KMPrinter || functionType == DeviceFunctionType.KMMFP;
        }

        public static bool IsRestartDeviceSupported(IDeviceController controller, string modelName, AdaptorParams adaptorParams)
        {
            return IsDSSuported(controller, modelName) && IsRestartSupported(modelName, adaptorParams);
        }

        public static bool IsRestartSupported(string modelName, AdaptorParams adaptorParams)
        {
            return adaptorParams != null && adaptorParams.AdaptorSoapParams != null && adaptorParams.AdaptorSoapParams.IsUseSoap;
        }
    }
}
