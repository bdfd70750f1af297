/*
 * RFID toner record holding vendor, destination, toner name, lot and serial number strings, empty
 * information as text, and two unsigned counts.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class TONER_RFID_ENTRY
    {
        [XmlElement("vendor_code")]
        public string VendorCode { get; set; }
        [XmlElement("destination_code")]
        public string DestinationCode { get; set; }
        [XmlElement("toner_name")]
        public string TonerName { get; set; }
        [XmlElement("lot_number")]
        public string LotNumber { get; set; }
        /// <summary>
        /// uint, so values above int range are accepted, but a negative number in the XML makes
        /// deserialization fail.
        /// </summary>
        [XmlElement("max_capacity")]
        public uint MaxCapacity { get; set; }
        [XmlElement("empty_information")]
        public string EmptyInformation { get; set; }
        /// <summary>
        /// Also uint, with the same rule as MaxCapacity; a missing element reads as 0.
        /// </summary>
        [XmlElement("refill_counter")]
        public uint RefillCounter { get; set; }
        [XmlElement("serial_number")]
        public string SerialNumber { get; set; }
    }
}
