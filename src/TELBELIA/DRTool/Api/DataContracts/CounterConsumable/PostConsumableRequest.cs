/*
 * Request body for posting consumable data: one all_consumable element holding a device id, a
 * numeric time and toner entries.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts.CounterConsumable
{
    public class PostConsumableRequest : GenericRequestType
    {
        [XmlElement("all_consumable")]
        public CONSUMABLE_ENTRY Consumable { get; set; }
    }

    public class CONSUMABLE_ENTRY
    {
        [XmlElement("device_id")] public string DeviceId { get; set; }
        [XmlElement("time")] public long Time { get; set; }
        /// <summary>
        /// Each entry is written as its own sibling toner_information element, with no wrapping
        /// list element.
        /// </summary>
        [XmlElement("toner_information")] public TONER_INFORMATION_ENTRY[] TonerInformation { get; set; }
    }
}
