/*
 * Device log response with a result code, the command-url element bound to commandurl, and a
 * device_logs element.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class GetDeviceLogsResponse : GenericResponseType
    {
        public ResultCodeType result { get; set; }

        [XmlElement("command-url")] public string commandurl { get; set; }

        public DeviceLogsType device_logs { get; set; }

    }
}
