/*
 * Adapts the id-taking abstract members of ComplexTypeBase to id-free ones, so subclasses that
 * convert every property the same way implement GetProperty and CreateSetValue without the
 * property id.
 */
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using Fenvevo.Device.Controllers.DeviceController;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract
{
    internal abstract class ComplexTypeBaseDescriptor : ComplexTypeBase
    {
        internal override string GetProperty(RequestResult result, int propertyId)
        {
            return GetProperty(result);
        }

        internal override object CreateSetValue(object value, int propertyId)
        {
            return CreateSetValue(value);
        }

        internal abstract string GetProperty(RequestResult result);

        internal abstract object CreateSetValue(object value);
    }
}
