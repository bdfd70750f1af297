using System;
using System.Collections.Generic;
using Fenvevo.Device.Services.FirmwareUpgradeService.Models;

namespace Fenvevo.Device.Controllers.FirmwareController
{
    /// <summary>
    /// Result of reading a firmware file.
    /// </summary>
    public enum FirmwareStatus
    {
        OK,
        /// <summary>The file could not be read.</summary>
        FileError,
        /// <summary>The file is not a firmware file.</summary>
        FormatError
    }

    /// <summary>
    /// A firmware file as read by FirmwareController: its header and the image sent to the devices.
    /// Category and Version are ':'-separated lists of the same length, index-aligned.
    /// </summary>
    public class Firmware
    {
        /// <summary>
        /// Component names that are shown in upper case.
        /// </summary>
        public static readonly ICollection<string> OTHER_FIRMWARES = new HashSet<string>();

        public Firmware(FirmwareStatus status)
        {
            Status = status;
            Results = new Dictionary<FirmwareResultKey, UpgradeResult>();
        }

        public FirmwareStatus Status { get; private set; }

        public string Type { get; set; }

        /// <summary>
        /// The models the firmware is made for, ','-separated.
        /// </summary>
        public string Model { get; set; }

        public string Category { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// A Version ending with it resets the device: no version check is made.
        /// </summary>
        public string ResetVersion { get; set; }

        /// <summary>
        /// How versions compare: "number" (numbers inside a version by value) or "text".
        /// </summary>
        public string CompLogic { get; set; }

        /// <summary>
        /// The firmware image as sent to a device: the whole file, whose header the device checks.
        /// </summary>
        public byte[] Image { get; set; }

        /// <summary>
        /// The file's name; a device receives the image under it.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Results of an upgrade per device and component; filled on the copy a finish event carries.
        /// </summary>
        public IDictionary<FirmwareResultKey, UpgradeResult> Results { get; private set; }

        public string[] Categories
        {
            get { return Category.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries); }
        }

        public string[] Versions
        {
            get { return Version.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries); }
        }

        /// <summary>
        /// A copy of this firmware that carries the given results.
        /// </summary>
        internal Firmware WithResults(IDictionary<FirmwareResultKey, UpgradeResult> results)
        {
            var copy = (Firmware)MemberwiseClone();
            copy.Results = results;
            return copy;
        }
    }
}
