using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using TELBELIA.DRTool.BusinessLogic;
using TELBELIA.DRTool.BusinessLogic.Discovery;
using TELBELIA.DRTool.Common.Logger;
using TELBELIA.DRTool.Domain.AppSection;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Extension;
using TELBELIA.DRTool.Resources;
using TELBELIA.DRTool.Wizard.Model;
using TELBELIA.DRTool.Wizard.Presentation;
using TELBELIA.DRTool.Wizard.View.DeviceSettingControls;
using TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui;
using TELBELIA.DRTool.Wizard.View.Preferences;

namespace TELBELIA.DRTool
{
    /// <summary>
    /// Main window: the tool strip with the jobs and the list of discovered devices.
    /// </summary>
    internal partial class MainForm : Form
    {
        private readonly ToolStrip _toolStrip = new ToolStrip();
        private readonly ListView _listViewDevices = new ListView();

        public MainForm()
        {
            Text = StringResource.MAIN_TITLE;
            ClientSize = new Size(980, 500);
            StartPosition = FormStartPosition.CenterScreen;
            _toolStrip.LayoutStyle = ToolStripLayoutStyle.Flow;

            AddButton(StringResource.TOOLTIP_ADD_DEVICES, SearchPrintersClick);
            AddRegistrationButtons();
            AddButton(StringResource.TOOLTIP_FIRMWARE_UPGRADE, FirmwareUpgradeClick);
            AddButton(StringResource.TOOLTIP_DEVICE_SETTINGS, DeviceSettingsClick);
            AddButton(StringResource.TOOLTIP_PREFERENCES, PreferencesClick);
            AddButton(StringResource.TOOLTIP_HELP_F1, (s, e) => ShowHelp());
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F1) ShowHelp(); };
            Preferences = PreferencesModel.Load();

            _listViewDevices.Dock = DockStyle.Fill;
            _listViewDevices.View = System.Windows.Forms.View.Details;
            _listViewDevices.FullRowSelect = true;
            _listViewDevices.HideSelection = false;
            foreach (string header in new[]
            {
                StringResource.DEVICES_CONTROL_MODEL_HEADER,
                StringResource.DEVICES_CONTROL_IP_HEADER,
                StringResource.DEVICES_CONTROL_HOST_HEADER,
                StringResource.DEVICES_CONTROL_MAC_ADDRESS_HEADER,
                StringResource.DEVICES_CONTROL_SERIAL_NUMBER_HEADER,
                StringResource.DEVICES_CONTROL_VENDOR_HEADER,
                StringResource.DEVICES_CONTROL_REGISTRATION_HEADER,
                StringResource.DEVICES_CONTROL_UPDATE_TIME_HEADER,
            })
            {
                _listViewDevices.Columns.Add(header, 120);
            }
            Controls.AddRange(new Control[] { _listViewDevices, _toolStrip });
        }

        /// <summary>
        /// Parameters of the last discovery wizard closed with Start; null before the first.
        /// </summary>
        public DiscoveryParams DiscoveryParams { get; private set; }

        /// <summary>
        /// The remote maintenance settings of Preferences, as last saved.
        /// </summary>
        public PreferencesModel Preferences { get; private set; }

        /// <summary>
        /// The devices the user has selected in the list.
        /// </summary>
        public List<DiscoveredDeviceModel> SelectedDevices
        {
            get { return _listViewDevices.SelectedItems.Cast<ListViewItem>().Select(i => (DiscoveredDeviceModel)i.Tag).ToList(); }
        }

        /// <summary>
        /// Shows the given devices in the list, one row each; a device not yet checked has empty status columns.
        /// </summary>
        public void ShowDevices(List<DiscoveredDeviceModel> devices)
        {
            _listViewDevices.BeginUpdate();
            _listViewDevices.Items.Clear();
            foreach (DiscoveredDeviceModel device in devices)
            {
                var item = new ListViewItem(new[]
                {
                    device.ModelName,
                    device.IpAddress,
                    device.HostName,
                    device.MacAddress,
                    device.SerialNumber,
                    device.VendorName,
                    device.Status == null ? string.Empty : device.Status.RegistrationStatus.GetLocolizedString(),
                    device.Status == null ? string.Empty : device.Status.DetailedStatus.GetLocolizedString(),
                });
                item.Tag = device;
                _listViewDevices.Items.Add(item);
            }
            _listViewDevices.EndUpdate();
        }

        private void AddButton(string text, EventHandler click)
        {
            var button = new ToolStripButton(text) { DisplayStyle = ToolStripItemDisplayStyle.Text, ToolTipText = text };
            button.Click += click;
            _toolStrip.Items.Add(button);
        }

        /// <summary>
        /// Runs the discovery wizard, starting from the last parameters; Start keeps the new ones.
        /// </summary>
        private void SearchPrintersClick(object sender, EventArgs e)
        {
            using (var wizard = new MasterWizardPresentation(DiscoveryParams))
            {
                if (wizard.ShowDialog(this) == DialogResult.OK)
                {
                    DiscoveryParams = wizard.WizardModel.DiscoveryParams;
                    RunDiscovery(DiscoveryParams);
                }
            }
        }

        /// <summary>
        /// Runs the firmware upgrade wizard for the selected devices; Upgrade runs the progress dialog.
        /// </summary>
        private void FirmwareUpgradeClick(object sender, EventArgs e)
        {
            using (var wizard = new FirmwareUpgradeWizardDlg(SelectedDevices))
            {
                if (wizard.ShowDialog(this) != DialogResult.OK)
                    return;
                using (var progress = new FirmwareUpgradeProgressDlg(wizard.Devices, wizard.Firmware))
                    progress.ShowDialog(this);
            }
        }

        /// <summary>
        /// Runs the discovery on a worker thread while a progress window shows what it finds; then each device
        /// found replaces the row of the same address, or is added.
        /// </summary>
        internal void RunDiscovery(DiscoveryParams discoveryParams)
        {
            var label = new Label { Text = StringResource.DISCOVERY_IS_ACTIVE, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            var progress = new Form
            {
                Text = StringResource.PROGRESS_DISCOVERY_DLG_TITLE,
                ClientSize = new Size(360, 90),
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                ControlBox = false,
                ShowInTaskbar = false,
            };
            progress.Controls.AddRange(new Control[] { label, new ProgressBar { Dock = DockStyle.Bottom, Style = ProgressBarStyle.Marquee } });

            var service = new DiscoveryService();
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            service.DeviceFound += device => worker.ReportProgress(0, device);
            worker.DoWork += (s, e) => e.Result = service.Discover(discoveryParams);
            worker.ProgressChanged += (s, e) => label.Text = StringResource.DISCOVERY_DEVICE_FOUND + ": " + ((DiscoveredDeviceModel)e.UserState).IpAddress;
            worker.RunWorkerCompleted += (s, e) =>
            {
                progress.Close();
                if (e.Error != null)
                {
                    MessageBox.Show(this, e.Error.Message, StringResource.PROGRESS_DISCOVERY_DLG_TITLE);
                    return;
                }
                List<DiscoveredDeviceModel> devices = _listViewDevices.Items.Cast<ListViewItem>().Select(i => (DiscoveredDeviceModel)i.Tag).ToList();
                foreach (DiscoveredDeviceModel device in (List<DiscoveredDeviceModel>)e.Result)
                {
                    int index = devices.FindIndex(d => d.IpAddress == device.IpAddress);
                    if (index < 0)
                        devices.Add(device);
                    else
                        devices[index] = device;
                }
                ShowDevices(devices);
            };
            worker.RunWorkerAsync();
            progress.ShowDialog(this);
        }

        /// <summary>
        /// Opens the device settings of the selected devices.
        /// </summary>
        private void DeviceSettingsClick(object sender, EventArgs e)
        {
            if (SelectedDevices.Count == 0)
                return;
            using (var dialog = new DeviceSettingsDlg(SelectedDevices))
                dialog.ShowDialog(this);
        }

        /// <summary>
        /// Opens Preferences; OK saves its settings.
        /// </summary>
        private void PreferencesClick(object sender, EventArgs e)
        {
            using (var dialog = new PreferencesDlg(Preferences))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Preferences = dialog.Preferences;
                    Preferences.Save();
                }
            }
        }

        /// <summary>
        /// Opens the online help page that the OnlineHelp section and PageMapping.xml give for the UI language.
        /// </summary>
        private void ShowHelp()
        {
            string url = null;
            try
            {
                var help = (OnlineHelpSection)ConfigurationManager.GetSection(OnlineHelpSection.SectionName);
                var pageMapping = XDocument.Load(Path.Combine(Application.StartupPath, "PageMapping.xml"));
                url = new OnlineHelpBuilder().GetUrl(help.Url, help.UserName, help.Password, pageMapping, CultureInfo.CurrentUICulture);
                Log.InfoFormat("MainForm.ShowHelp url={0}", url);
                Process.Start(url);
            }
            catch (Exception ex)
            {
                Log.Error("MainForm.ShowHelp", ex);
                MessageBox.Show(this, url + Environment.NewLine + ex.Message, StringResource.TOOLTIP_HELP_F1);
            }
        }
    }
}
