/*
 * Device post response whose device_res results are repeated sibling elements, not a wrapped list.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class PostDevicesResponse : GenericResponseType
    {
        [XmlElement("device_res")]
        public DeviceResType[] device_res { get; set; }
    }
}
