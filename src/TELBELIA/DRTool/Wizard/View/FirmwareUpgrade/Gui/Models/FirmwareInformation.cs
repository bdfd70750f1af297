/*
 * A plain container for a device's firmware types and versions plus free-text network interface
 * and device details.
 */
using System.Collections.Generic;

namespace TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui.Models
{
    public class FirmwareInformation
    {
        // Constructors
        public FirmwareInformation()
        {
            // Starting with empty lists and strings keeps a new instance free of nulls, though the
            // public setters can still assign null later.
            FirmwareTypes = new List<string>();
            FirmwareVersions = new List<string>();
            NetworkInterfaceInfo = string.Empty;
            DevicesInfo = string.Empty;
        }

        // Properties
        public List<string> FirmwareTypes { get; set; }
        public List<string> FirmwareVersions { get; set; }
        public string NetworkInterfaceInfo { get; set; }
        public string DevicesInfo { get; set; }
    }
}
