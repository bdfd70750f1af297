/*
 * Memory device record with a type, two int sizes, a unit and a write-protect flag; untagged
 * members use their property names as element names.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class MEMORY_DEVICE_INFORMATION_ENTRY
    {
        public MEMORY_DEVICE_TYPE type { get; set; }
        [XmlElement("absolute_name")] public int max_size { get; set; }
        [XmlElement("max_capacity")] public int used_size { get; set; }
        public MEMORY_DEVICE_UNIT_TYPE unit { get; set; }
        public ON_OFF_TYPE write_protect { get; set; }
    }
}
