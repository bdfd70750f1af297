using System.Collections.Generic;
using Fenvevo.Device.Controllers.DeviceController;
using VELRITIX.Service.DeviceSettingsCore.ResultConverters.Abstract;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Worker.DeviceSettingsCore.ExternalDependencies;

namespace VELRITIX.Service.DeviceSettingsCore.ResultConverters
{
    /// <summary>
    /// Status of each set setting from the device's answers, paired by position: Succeed for a
    /// setting the device took, NoResponse for one without an answer.
    /// </summary>
    public class SetDeviceSettingResultConverter : ISetDeviceSettingsResultConverter
    {
        private const string NotSupported = "Not supported";
        private const string ReadOnly = "FAILURE_READONLY";

        private readonly GetDeviceSettingsResultConverter getResultConverter = new GetDeviceSettingsResultConverter();

        public Dictionary<int, OperationStatusInfo> Convert(List<int> deviceSettingsKeys, List<object> responseResults)
        {
            var results = new Dictionary<int, OperationStatusInfo>();
            for (var i = 0; i < deviceSettingsKeys.Count; i++)
            {
                var response = responseResults != null && i < responseResults.Count ? responseResults[i] as RequestResult : null;
                results[deviceSettingsKeys[i]] = response == null ? OperationStatusInfo.NoResponse
                    : response.IsSuccess() ? OperationStatusInfo.Succeed
                    : response.ErrorString == NotSupported ? OperationStatusInfo.SettingUnsupported
                    : response.ErrorString == ReadOnly ? OperationStatusInfo.Readonly
                    : getResultConverter.Convert(response);
            }
            return results;
        }

        public Dictionary<int, OperationStatusInfo> Convert(DeviceSettingsDeviceInfo deviceSettingsInformation, List<int> deviceSettingsKeys, List<object> responseResults)
        {
            return Convert(deviceSettingsKeys, responseResults);
        }
    }
}
