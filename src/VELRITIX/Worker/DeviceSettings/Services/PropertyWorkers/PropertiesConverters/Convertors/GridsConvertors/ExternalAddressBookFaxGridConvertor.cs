/*
 * Sets the grid key to 900001, so rows this converter collects are stored under that key in the
 * output values. All conversion logic comes from ExternalAddressBookBaseGridConvertor.
 */
using TELBELIA.DRTool.Common.Logger;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract;
using Fenvevo.Device.Controllers.DeviceController;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.GridsConvertors
{
    internal class ExternalAddressBookFaxGridConvertor : ExternalAddressBookBaseGridConvertor
    {
        internal override int GridId
        {
            get { return 900001; }
        }
    }
}
