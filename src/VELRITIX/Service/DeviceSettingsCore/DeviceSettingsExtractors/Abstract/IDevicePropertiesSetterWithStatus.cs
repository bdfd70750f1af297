/*
 * SetProperty applies a T and returns a list of DeviceSettingSetResult entries typed by int and
 * OperationStatusInfo. CreateErrorResult builds the same list shape for given settings and a given
 * error.
 */
using System.Collections.Generic;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models;
using VELRITIX.Worker.DeviceSettingsCore.ExternalDependencies;

namespace VELRITIX.Service.DeviceSettingsCore.DeviceSettingsExtractors.Abstract
{
    public interface IDevicePropertiesSetterWithStatus<T>
    {
        List<DeviceSettingSetResult<int, OperationStatusInfo>> SetProperty(T value);

        List<DeviceSettingSetResult<int, OperationStatusInfo>> CreateErrorResult(T settings,
            OperationStatusInfo error);
    }
}
