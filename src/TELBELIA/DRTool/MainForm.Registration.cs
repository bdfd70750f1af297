using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TELBELIA.DRTool.BusinessLogic.Registration;
using TELBELIA.DRTool.BusinessLogic.Registration.Abstract;
using TELBELIA.DRTool.Common.Serialization;
using TELBELIA.DRTool.Domain;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Domain.Settings;
using TELBELIA.DRTool.Extension;
using TELBELIA.DRTool.Resources;

namespace TELBELIA.DRTool
{
    /// <summary>
    /// The registration jobs of the main window: the selected devices' communication settings, and
    /// register, re-register, unregister and check status with the remote maintenance service of
    /// Preferences, run on a worker thread; each device's result goes to its registration status.
    /// </summary>
    internal partial class MainForm
    {
        private BackgroundWorker _registrationWorker;

        private void AddRegistrationButtons()
        {
            AddButton(StringResource.TOOLTIP_COMMUNICATION_SETTTINGS, CommunicationSettingsClick);
            AddButton(StringResource.TOOLTIP_REGISTER_DEVICES, (s, e) => RunRegistration(RegistrationJob.Register));
            AddButton(StringResource.TOOLTIP_RE_REGISTER, (s, e) => RunRegistration(RegistrationJob.ReRegister));
            AddButton(StringResource.TOOLTIP_UNREGISTRATION, (s, e) => RunRegistration(RegistrationJob.Unregister));
            AddButton(StringResource.TOOLTIP_CHECK_STATUS, (s, e) => RunRegistration(RegistrationJob.CheckStatus));
        }

        private enum RegistrationJob
        {
            Register,
            ReRegister,
            Unregister,
            CheckStatus
        }

        /// <summary>
        /// Gives each selected device its own copy of its communication settings with the dialog's
        /// login values.
        /// </summary>
        private void CommunicationSettingsClick(object sender, EventArgs e)
        {
            List<DiscoveredDeviceModel> devices = SelectedDevices;
            if (devices.Count == 0)
            {
                MessageBox.Show(this, StringResource.REGISTRATION_SELECT_DEVICES, StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_HEADER);
                return;
            }
            using (var dialog = new CommunicationSettingsDlg(devices[0].DiscoveryParams))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                foreach (DiscoveredDeviceModel device in devices)
                {
                    device.DiscoveryParams = Copy(device.DiscoveryParams ?? new CommunicationParams());
                    dialog.Apply(device.DiscoveryParams);
                }
            }
        }

        private static CommunicationParams Copy(CommunicationParams settings)
        {
            return JsonObjectSerializer.Deserialize<CommunicationParams>(JsonObjectSerializer.Serialize(settings));
        }

        private void RunRegistration(RegistrationJob job)
        {
            string title = job == RegistrationJob.ReRegister ? StringResource.DEVICE_REGISTRATION_REREGISTRATION_TITLE
                : job == RegistrationJob.Unregister ? StringResource.DEVICE_REGISTRATION_UNREGISTRATION_TITLE
                : StringResource.DEVICE_REGISTRATION_REGISTRATION_TITLE;
            List<DiscoveredDeviceModel> devices = SelectedDevices;
            ManagerSettingsModel settings = Preferences.Manager;
            string error = CheckRegistration(job, devices, settings);
            if (error != null)
            {
                MessageBox.Show(this, error, title);
                return;
            }
            if (job != RegistrationJob.CheckStatus && MessageBox.Show(this,
                    job == RegistrationJob.Register ? StringResource.REGISTRATION_CONFIRMATION
                    : job == RegistrationJob.ReRegister ? StringResource.REREGISTRATION_CONFIRMATION : StringResource.REGISTRATION_UNREGISTRATION_CONFIRMATION,
                    job == RegistrationJob.Register ? StringResource.REGISTRATION_CONFIRM_TITLE
                    : job == RegistrationJob.ReRegister ? StringResource.REREGISTRATION_CONFIRM_TITLE : StringResource.UNREGISTRATION_CONFIRM_TITLE,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            foreach (DiscoveredDeviceModel device in devices)
                ShowStatus(device, StringResource.PROGRESS_STRING, string.Empty);
            _registrationWorker = new BackgroundWorker { WorkerReportsProgress = true };
            _registrationWorker.DoWork += (s, e) =>
            {
                foreach (DiscoveredDeviceModel device in devices)
                {
                    device.Status = RunRegistration(job, device, settings);
                    _registrationWorker.ReportProgress(0, device);
                }
            };
            _registrationWorker.ProgressChanged += (s, e) =>
            {
                var device = (DiscoveredDeviceModel)e.UserState;
                ShowStatus(device, device.Status.RegistrationStatus.GetLocolizedString(), device.Status.DetailedStatus.GetLocolizedString());
            };
            _registrationWorker.RunWorkerCompleted += (s, e) =>
            {
                _registrationWorker = null;
                if (e.Error != null)
                    MessageBox.Show(this, e.Error.Message, title);
            };
            _registrationWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The message that stops the job, or null.
        /// </summary>
        private string CheckRegistration(RegistrationJob job, List<DiscoveredDeviceModel> devices, ManagerSettingsModel settings)
        {
            if (_registrationWorker != null)
                return StringResource.REGISTRATION_OPERATION_INPROGRESS;
            if (devices.Count == 0)
                return StringResource.REGISTRATION_SELECT_DEVICES;
            if (job == RegistrationJob.CheckStatus)
                return null;
            if (string.IsNullOrWhiteSpace(settings.Url))
                return StringResource.REGISTRATION_REGISTRATION_SETTINGS_EMPTY;
            if (!Uri.IsWellFormedUriString(settings.Url, UriKind.Absolute))
                return StringResource.REGISTRATION_INCORRECT_URL;
            if (settings.UseAccessCode && !settings.IsAcceeCodeValid())
                return StringResource.REGISTRATION_INCORRECT_ACCESS_CODE;
            if (!settings.UseAccessCode && string.IsNullOrWhiteSpace(settings.UserName))
                return StringResource.REGISTRATION_INCORRECT_ACCESSCODE_AND_USER;
            // A device whose status is known must be unregistered to register, registered for the others.
            bool mustBeRegistered = job != RegistrationJob.Register;
            if (devices.Any(d => d.Status != null && (d.Status.RegistrationStatus == RegistrationStatusEnum.Registered) != mustBeRegistered))
                return mustBeRegistered ? StringResource.REGISTRATION_ALL_DEVICES_SHOULD_BE_REGISTERED : StringResource.REGISTRATION_ALL_DEVICES_SHOULD_BE_NOT_REGISTERED;
            return null;
        }

        /// <summary>
        /// Logs in to the device, then runs the job; a device that could not be logged in to gets
        /// the reason as its detail. The device's SOAP services report a login as OK, its web
        /// interface as AlreadyRegistered.
        /// </summary>
        private static DeviceStatus RunRegistration(RegistrationJob job, DiscoveredDeviceModel device, ManagerSettingsModel settings)
        {
            IRegistrationService service = RegistrationServiceFactory.Get(device, settings, settings);
            DetailedStatusEnum initialized = service.Initialize();
            if (initialized != DetailedStatusEnum.OK && initialized != DetailedStatusEnum.AlreadyRegistered && initialized != DetailedStatusEnum.AlreadyInitialized)
                return new DeviceStatus(RegistrationStatusEnum.Error, initialized);
            string description = device.HostName ?? device.ModelName;
            switch (job)
            {
                case RegistrationJob.Register:
                    return service.Register(description);
                case RegistrationJob.ReRegister:
                    return service.ReRegister(description);
                case RegistrationJob.Unregister:
                    return service.Unregister();
                default:
                    return service.IsDeviceRegistered();
            }
        }

        private void ShowStatus(DiscoveredDeviceModel device, string registrationStatus, string detailedStatus)
        {
            foreach (ListViewItem item in _listViewDevices.Items)
            {
                if (item.Tag == device)
                {
                    item.SubItems[6].Text = registrationStatus;
                    item.SubItems[7].Text = detailedStatus;
                }
            }
        }
    }
}
