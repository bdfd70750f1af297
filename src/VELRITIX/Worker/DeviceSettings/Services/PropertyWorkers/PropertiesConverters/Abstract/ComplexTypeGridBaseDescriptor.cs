/*
 * Adds no members to ComplexTypeBase; subclasses inherit its abstract members and helpers
 * unchanged.
 */
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using Fenvevo.Device.Controllers.DeviceController;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract
{
    internal abstract class ComplexTypeGridBaseDescriptor : ComplexTypeBase
    {
    }
}
