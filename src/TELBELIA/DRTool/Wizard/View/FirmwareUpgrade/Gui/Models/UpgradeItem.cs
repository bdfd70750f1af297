/*
 * Pairs one device model with its current upgrade status and a description text. Visibility and
 * completion are computed from the status on each read, so changing Status updates both.
 */
using Fenvevo.Device.Services.FirmwareUpgradeService.Models;
using TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui.Models.Enums;

namespace TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui.Models
{
    internal class UpgradeItem
    {
        private DeviceStatus _status;
        private readonly FirmwareUpgradeModel _device;

        public UpgradeItem(FirmwareUpgradeModel device, DeviceStatus status, string description)
        {
            _device = device;
            _status = status;
            // A null description becomes empty here, but the Description setter accepts null
            // afterwards.
            Description = description ?? string.Empty;
        }

        public DeviceStatus Status
        {
            get => _status;
            set => _status = value;
        }

        public string Description { get; set; }

        public bool IsVisible => _status != DeviceStatus.None;

        /// <summary>
        /// Unknown counts as finished along with Success and Failed, while None is neither finished
        /// nor visible.
        /// </summary>
        public bool IsFinished => _status == DeviceStatus.Success ||
                                   _status == DeviceStatus.Failed ||
                                   _status == DeviceStatus.Unknown;

        public FirmwareUpgradeModel Device => _device;
    }
}
