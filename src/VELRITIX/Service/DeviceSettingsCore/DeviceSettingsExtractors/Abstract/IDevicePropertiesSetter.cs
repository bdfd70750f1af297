/*
 * SetProperty takes a T and reports the outcome as a bool.
 */
namespace VELRITIX.Service.DeviceSettingsCore.DeviceSettingsExtractors.Abstract
{
    public interface IDevicePropertiesSetter<T>
    {
        bool SetProperty(T value);
    }
}
