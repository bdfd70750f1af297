/*
 * Merge takes another T and returns a T, and implementations define the result.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Abstract
{
    public interface IMergeDeviceSettings<T>
    {
        T Merge(T mergeElement);
    }
}
