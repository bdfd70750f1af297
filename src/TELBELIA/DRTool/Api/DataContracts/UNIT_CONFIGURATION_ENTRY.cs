/*
 * Unit configuration grouping input, output option, toner, scanner, memory device, functionality
 * and USB device information.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class UNIT_CONFIGURATION_ENTRY
    {
        [XmlElement] public INPUT_INFORMATION_ENTRY[] input_information { get; set; }
        /// <summary>
        /// IsNullable true: each null item in the array is written as an output_option_information
        /// element marked xsi:nil.
        /// </summary>
        [XmlElement(IsNullable = true)] public OUTPUT_OPTION_UNIT_INFORMATION_ENTRY[] output_option_information { get; set; }
        [XmlElement] public TONER_CONFIGURATION_ENTRY[] toner_information { get; set; }
        /// <summary>
        /// Scanner and memory device are single elements named after their properties, not lists.
        /// </summary>
        public SCANNER_INFORMATION_ENTRY scanner_information { get; set; }
        public MEMORY_DEVICE_INFORMATION_ENTRY memory_device_information { get; set; }
        /// <summary>
        /// The element name is set explicitly to the same spelling as the property, so the two must
        /// change together.
        /// </summary>
        [XmlElement("funtionality_information")] public FUNCTIONALITY_INFORMATION_ENTRY[] funtionality_information { get; set; }
        public USB_DEVICE_TYPE usb_device_information { get; set; }
    }
}
