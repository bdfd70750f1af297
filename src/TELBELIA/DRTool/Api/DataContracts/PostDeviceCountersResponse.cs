/*
 * Adds no members; only the type, and so its default root element name, differs from
 * GenericResponseType.
 */
namespace TELBELIA.DRTool.Api.DataContracts
{
    public class PostDeviceCountersResponse : GenericResponseType
    {
    }
}
