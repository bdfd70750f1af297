/*
 * Response type that adds one device element of DeviceResponseEntryType to GenericResponseType.
 */
namespace TELBELIA.DRTool.Api.DataContracts
{
    public class GetDevicesResponse : GenericResponseType
    {
        public DeviceResponseEntryType device { get; set; }
    }
}
