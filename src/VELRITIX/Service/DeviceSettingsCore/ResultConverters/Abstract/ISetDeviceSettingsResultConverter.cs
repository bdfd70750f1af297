/*
 * Convert maps a list of int setting keys plus raw response objects to a dictionary from int to
 * OperationStatusInfo. The second overload also takes DeviceSettingsDeviceInfo.
 */
using System.Collections.Generic;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Worker.DeviceSettingsCore.ExternalDependencies;

namespace VELRITIX.Service.DeviceSettingsCore.ResultConverters.Abstract
{
    public interface ISetDeviceSettingsResultConverter
    {
        Dictionary<int, OperationStatusInfo> Convert(List<int> deviceSettingsKeys, List<object> responseResults);
        Dictionary<int, OperationStatusInfo> Convert(DeviceSettingsDeviceInfo deviceSettingsInformation, List<int> deviceSettingsKeys, List<object> responseResults);
    }
}
