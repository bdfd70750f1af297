/*
 * Scanner record with name, absolute_name and serial_number strings and an int max_capacity, each
 * bound to an explicit element name.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class SCANNER_INFORMATION_ENTRY
    {
        [XmlElement("name")] public string name { get; set; }
        [XmlElement("absolute_name")] public string absolute_name { get; set; }
        [XmlElement("max_capacity")] public int max_capacity { get; set; }
        [XmlElement("serial_number")] public string serial_number { get; set; }
    }
}
