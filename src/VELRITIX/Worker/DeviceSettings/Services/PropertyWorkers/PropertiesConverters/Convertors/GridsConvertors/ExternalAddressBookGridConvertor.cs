/*
 * Sets the grid key to 900000, the output-values entry that holds this grid's rows. Deserializing,
 * reading and set-value building are all inherited from ExternalAddressBookBaseGridConvertor.
 */
using TELBELIA.DRTool.Common.Logger;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract;
using Fenvevo.Device.Controllers.DeviceController;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.GridsConvertors
{
    internal class ExternalAddressBookGridConvertor : ExternalAddressBookBaseGridConvertor
    {
        internal override int GridId
        {
            get { return 900000; }
        }
    }
}
