/*
 * ExtractProperties returns a T and takes an optional nullable polling flag.
 */
namespace VELRITIX.Service.DeviceSettingsCore.DeviceSettingsExtractors.Abstract
{
    public interface IDevicePropertiesExtractor<T>
    {
        T ExtractProperties(bool? pollingJobOperation = null);
    }
}
