using Fenvevo.Core.Adaptors;
using TELBELIA.DRTool.Common;
using TELBELIA.DRTool.Domain.Discovery;

namespace Fenvevo.Device.Services.FirmwareUpgradeService.Models
{
    /// <summary>
    /// A device to check and upgrade, taken from a discovered device.
    /// </summary>
    public class FirmwareUpgradeModel
    {
        private readonly DiscoveredDeviceModel device;

        public FirmwareUpgradeModel(DiscoveredDeviceModel device)
        {
            ModelName = device.ModelName;
            AbsoluteModelName = device.AbsoluteModelName;
            BrandName = device.BrandName;
            IpAddress = device.IpAddress;
            HostName = device.HostName ?? string.Empty;
            DeviceId = device.SerialNumber ?? device.IpAddress;
            this.device = device;
        }

        public string ModelName { get; private set; }

        public string AbsoluteModelName { get; private set; }

        public string BrandName { get; private set; }

        public string IpAddress { get; private set; }

        public string HostName { get; private set; }

        public string DeviceId { get; private set; }

        /// <summary>
        /// How to reach the device: from the discovery's target info.
        /// </summary>
        public AdaptorParams AdaptorParams
        {
            get { return new AdaptorParamsHelper().GetAdaptorParams(device); }
        }
    }
}
