using System;
using Fenvevo.Core.Adaptors.Ftp;
using Fenvevo.Device.Controllers.FirmwareController;
using Fenvevo.Device.Services.FirmwareUpgradeService.Models;

namespace Fenvevo.Device.Services.FirmwareUpgradeService
{
    /// <summary>
    /// Progress (Result null) or the finish (Result set, Firmware.Results per component) of a
    /// device's upgrade.
    /// </summary>
    public class UpgradeEventArgs : EventArgs
    {
        public UpgradeEventArgs(FirmwareUpgradeModel device, FtpParams target, Firmware firmware, int percentage, string message, UpgradeResult result)
        {
            Address = device.IpAddress;
            ID = device.DeviceId;
            Name = device.ModelName;
            Target = target;
            Firmware = firmware;
            Percentage = percentage;
            Message = message;
            Result = result;
        }

        public string Address { get; private set; }

        public string ID { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// Where the image is sent.
        /// </summary>
        public FtpParams Target { get; private set; }

        public Firmware Firmware { get; private set; }

        /// <summary>
        /// 0..100, or -1 for none.
        /// </summary>
        public int Percentage { get; private set; }

        public string Message { get; private set; }

        public UpgradeResult Result { get; private set; }
    }
}
