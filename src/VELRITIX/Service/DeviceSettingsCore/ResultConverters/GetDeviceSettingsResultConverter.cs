using Fenvevo.Device.Controllers.DeviceController;
using VELRITIX.Worker.DeviceSettingsCore.ExternalDependencies;

namespace VELRITIX.Service.DeviceSettingsCore.ResultConverters
{
    /// <summary>
    /// Status of reading one property from the device's answer.
    /// </summary>
    public class GetDeviceSettingsResultConverter
    {
        private const string NotSupported = "Not supported";

        public OperationStatusInfo Convert(RequestResult result)
        {
            if (result == null)
            {
                return OperationStatusInfo.NoResponse;
            }
            if (result.IsSuccess())
            {
                return OperationStatusInfo.Empty;
            }
            switch ((DCRetCodes)result.getError())
            {
                case DCRetCodes.CDM_CONTROLER_TIMEOUT:
                    return OperationStatusInfo.OperationTimeout;
                case DCRetCodes.CDM_CONTROLER_AUTHENTICATE:
                    return OperationStatusInfo.AuthenticationError;
                default:
                    return result.ErrorString == NotSupported ? OperationStatusInfo.OperationIsNotSupported : OperationStatusInfo.DeviceCommunicationError;
            }
        }
    }
}
