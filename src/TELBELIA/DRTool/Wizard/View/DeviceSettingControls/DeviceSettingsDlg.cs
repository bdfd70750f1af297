using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using DeviceSettings.Models;
using Fenvevo.Device.Services.DeviceSettings.Models;
using TELBELIA.DeviceSettings.Controllers;
using TELBELIA.DeviceSettings.Models;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Resources;

namespace TELBELIA.DRTool.Wizard.View.DeviceSettingControls
{
    /// <summary>
    /// Network and security settings of the selected devices: offers the settings every device supports, with
    /// the first device's values; Apply sets the changed ones on each device, restarts the device or its network
    /// when a changed setting needs it, and lists each setting's result.
    /// </summary>
    internal class DeviceSettingsDlg : Form
    {
        private class IpControls
        {
            public ComboBox Dhcp = OnOffBox();
            public ComboBox DnsSource = Box(StringResource.DEVICE_SETTING_USE_DHCP, StringResource.DEVICE_SETTING_USE_FOLLOWING_DNS);
            public IPTextBox Primary;
            public IPTextBox Secondary;
            public ComboBox Wireless = OnOffBox();

            public IpControls(AddressFamily family)
            {
                Primary = new IPTextBox(family) { Width = 260 };
                Secondary = new IPTextBox(family) { Width = 260 };
            }
        }

        private readonly DeviceSettingsWorkerController _worker = new DeviceSettingsWorkerController();
        private readonly List<DiscoveredDeviceModel> _devices;
        private readonly TableLayoutPanel _table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
        private readonly ListBox _results = new ListBox { Dock = DockStyle.Bottom, Height = 150, HorizontalScrollbar = true };
        private readonly Button _applyButton = new Button { Text = StringResource.APPLY, Enabled = false };
        private readonly Dictionary<Control, string> _shown = new Dictionary<Control, string>();
        private readonly IpControls _ipv4 = new IpControls(AddressFamily.InterNetwork);
        private readonly IpControls _ipv6 = new IpControls(AddressFamily.InterNetworkV6);
        private readonly CheckBox[] _tls = Flags("SSL3", "TLS1", "TLS2");
        private readonly CheckBox[] _encryption = Flags("AES", "AES-GCM", "ARCFOUR", "DES", "3DES", "ChaCha20-Poly1305");
        private readonly CheckBox[] _clientHash = Flags("SHA1", "SHA2");
        private readonly ComboBox _certificateVerification = OnOffBox();
        private readonly CheckBox[] _certificateHash = Flags("SHA1", "SHA2");
        private readonly List<KeyValuePair<Control[], Func<NetworkSettingsSupport, bool>>> _rows = new List<KeyValuePair<Control[], Func<NetworkSettingsSupport, bool>>>();
        private string _header;

        public DeviceSettingsDlg(List<DiscoveredDeviceModel> devices)
        {
            _devices = devices;
            Text = StringResource.DEVICE_SETTING_MAIN_HEADER;
            ClientSize = new Size(560, 720);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;

            AddHeader("IPv4");
            AddIpRows(_ipv4, s => s.Ipv4.DhcpOn, s => s.Ipv4.UseDnsFromDhcp, s => s.Ipv4.DnsPrimary, s => s.Ipv4.DnsSecondary, s => s.Ipv4.WirelessDhcpOn,
                StringResource.DEVICE_SETTING_USE_DHCP, StringResource.DEVICE_SETTING_IPV4_WIRELESS_LABEL);
            AddHeader("IPv6");
            AddIpRows(_ipv6, s => s.Ipv6.DhcpOn, s => s.Ipv6.UseDnsFromDhcp, s => s.Ipv6.DnsPrimary, s => s.Ipv6.DnsSecondary, s => s.Ipv6.WirelessDhcpOn,
                StringResource.DEVICE_SETTING_DHCPV6_LABEL, StringResource.DEVICE_SETTING_IPV6_WIRELESS);
            AddHeader("SSL/TLS");
            AddRow(StringResource.DEVICE_SETTING_TLS_VERSION_LABEL, Panel(_tls), s => s.Security.ClientTlsVersion);
            AddRow(StringResource.DEVICE_SETTING_CLIENT_ENCRYPTION_LABEL, Panel(_encryption), s => s.Security.ClientEncryptionSettings);
            AddRow(StringResource.DEVICE_SETTING_CLIENT_HASH_LABEL, Panel(_clientHash), s => s.Security.ClientHash);
            AddRow(StringResource.DEVICE_SETTING_CERTIFICATE_VERIFICATION_LABEL, _certificateVerification, s => s.Security.CertificateVerification);
            AddRow(StringResource.DEVICE_SETTING_HASH_LABEL, Panel(_certificateHash), s => s.Security.CertificateHash);
            _table.Enabled = false;

            var closeButton = new Button { Text = StringResource.CLOSE, DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { closeButton, _applyButton });
            _applyButton.Click += (s, e) => Apply();
            CancelButton = closeButton;
            Controls.AddRange(new Control[] { _table, _results, buttons });
        }

        /// <summary>
        /// Reads what the devices support and the first device's values.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Run(worker =>
            {
                var support = _worker.GetSupportedProperties(_devices, _devices.Count, (serialNumber, progress) =>
                {
                    if (progress == DeviceSettingOperationProgress.GetInfoFailed)
                        worker.ReportProgress(0, serialNumber + ": " + StringResource.SET_SETTING_GET_INFO_FAILED);
                });
                return new object[] { support, _worker.GetSettings(_devices[0]).NetworkSettings };
            }, result =>
            {
                var support = (NetworkSettingsSupport)((object[])result)[0];
                foreach (var row in _rows)
                    Array.ForEach(row.Key, control => control.Visible = row.Value(support));
                ShowSettings((NetworkSettings)((object[])result)[1]);
            });
        }

        /// <summary>
        /// Sets the changed settings on each device, restarts it when they need it, lists the results and shows
        /// the values read again; after a restart, which the device is still coming back from, the values set stay.
        /// </summary>
        private void Apply()
        {
            NetworkSettings settings = ChangedSettings();
            _results.Items.Clear();
            Run(worker =>
            {
                bool restarted = false;
                foreach (DiscoveredDeviceModel device in _devices)
                {
                    try
                    {
                        SetSettingsOperationResult result = _worker.SetDeviceSettings(device, settings);
                        foreach (var setResult in result.SetResult)
                            worker.ReportProgress(0, device.IpAddress + "  " + SettingName(setResult.Key) + ": " + Message(setResult.Value));
                        _worker.RestartDevice(device, settings, result);
                        restarted |= result.AttemptedRestart;
                        bool restartFailed = result.AttemptedRestart && result.RestartResult != OperationUiStatus.Success;
                        worker.ReportProgress(0, device.IpAddress + "  " + (restartFailed ? StringResource.SET_SETTING_RESTART_FAILED
                            : result.SetResult.Values.Any(status => status != OperationDetailedStatus.Empty) ? StringResource.FAILED
                            : StringResource.SET_SETTING_SUCCESS));
                    }
                    catch (Exception ex)
                    {
                        worker.ReportProgress(0, device.IpAddress + "  " + ex.Message);
                    }
                }
                return restarted ? null : _worker.GetSettings(_devices[0]).NetworkSettings;
            }, result => ShowSettings((NetworkSettings)result));
        }

        /// <summary>
        /// Runs the work on a worker thread with the settings and Apply disabled; its progress texts go to the
        /// result list, and done is called with its result.
        /// </summary>
        private void Run(Func<BackgroundWorker, object> work, Action<object> done)
        {
            _table.Enabled = false;
            _applyButton.Enabled = false;
            _results.Items.Add(StringResource.SET_SETTING_PROCESSING);
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += (s, e) => e.Result = work(worker);
            worker.ProgressChanged += (s, e) => _results.Items.Add(e.UserState);
            worker.RunWorkerCompleted += (s, e) =>
            {
                _results.Items.Remove(StringResource.SET_SETTING_PROCESSING);
                if (e.Error != null)
                    _results.Items.Add(e.Error.Message);
                else
                    done(e.Result);
                _table.Enabled = true;
                _applyButton.Enabled = true;
            };
            worker.RunWorkerAsync();
        }

        private void ShowSettings(NetworkSettings settings)
        {
            if (settings != null)
            {
                ShowIp(_ipv4, settings.Ipv4Settings);
                ShowIp(_ipv6, settings.Ipv6Settings);
                var security = settings.SecuritySettings ?? new SecuritySettings();
                if (security.ClientTlsVersion != null)
                    Check(_tls, security.ClientTlsVersion.Ssl, security.ClientTlsVersion.TlsFirst, security.ClientTlsVersion.TlsSecond);
                var encryption = security.ClientEncryptionSettings;
                if (encryption != null)
                    Check(_encryption, encryption.Aes, encryption.AesGcm, encryption.Arcfour, encryption.Des, encryption.ThreeDes, encryption.Chacha20Poly1305);
                if (security.ClientHash != null)
                    Check(_clientHash, security.ClientHash.ShaOne, security.ClientHash.ShaTwo);
                SetOnOff(_certificateVerification, security.CertificateVerification);
                if (security.CertificateHash != null)
                    Check(_certificateHash, security.CertificateHash.ShaOne, security.CertificateHash.ShaTwo);
            }
            _shown.Clear();
            foreach (Control control in AllControls(_table))
                _shown[control] = State(control);
        }

        private static void ShowIp(IpControls controls, IpvSettings settings)
        {
            if (settings == null)
                return;
            SetOnOff(controls.Dhcp, settings.DhcpOn);
            SetOnOff(controls.DnsSource, settings.UseDnsFromDhcp);
            controls.Primary.Text = settings.DnsPrimary ?? string.Empty;
            controls.Secondary.Text = settings.DnsSecondary ?? string.Empty;
            SetOnOff(controls.Wireless, settings.WirelessDhcpOn);
        }

        /// <summary>
        /// The settings the user changed; the others stay null, so the devices keep their values.
        /// </summary>
        private NetworkSettings ChangedSettings()
        {
            return new NetworkSettings
            {
                Ipv4Settings = ChangedIp(_ipv4),
                Ipv6Settings = ChangedIp(_ipv6),
                SecuritySettings = new SecuritySettings
                {
                    ClientTlsVersion = Changed(_tls) ? new ClientTlsVersion { Ssl = _tls[0].Checked, TlsFirst = _tls[1].Checked, TlsSecond = _tls[2].Checked } : null,
                    ClientEncryptionSettings = Changed(_encryption) ? new ClientEncryptionSettings
                    {
                        Aes = _encryption[0].Checked, AesGcm = _encryption[1].Checked, Arcfour = _encryption[2].Checked,
                        Des = _encryption[3].Checked, ThreeDes = _encryption[4].Checked, Chacha20Poly1305 = _encryption[5].Checked,
                    } : null,
                    ClientHash = Changed(_clientHash) ? new HashMode { ShaOne = _clientHash[0].Checked, ShaTwo = _clientHash[1].Checked } : null,
                    CertificateVerification = Changed(_certificateVerification) ? OnOff(_certificateVerification) : null,
                    CertificateHash = Changed(_certificateHash) ? new HashMode { ShaOne = _certificateHash[0].Checked, ShaTwo = _certificateHash[1].Checked } : null,
                },
            };
        }

        private IpvSettings ChangedIp(IpControls controls)
        {
            return new IpvSettings
            {
                DhcpOn = Changed(controls.Dhcp) ? OnOff(controls.Dhcp) : null,
                UseDnsFromDhcp = Changed(controls.DnsSource) ? OnOff(controls.DnsSource) : null,
                DnsPrimary = controls.Primary.Text,
                DnsPrimarySpecified = Changed(controls.Primary),
                DnsSecondary = controls.Secondary.Text,
                DnsSecondarySpecified = Changed(controls.Secondary),
                WirelessDhcpOn = Changed(controls.Wireless) ? OnOff(controls.Wireless) : null,
            };
        }

        private bool Changed(params Control[] controls)
        {
            return controls.Any(control => _shown.ContainsKey(control) && _shown[control] != State(control));
        }

        private static string State(Control control)
        {
            if (control is CheckBox)
                return ((CheckBox)control).Checked.ToString();
            if (control is ComboBox)
                return ((ComboBox)control).SelectedIndex.ToString();
            return control.Text;
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(control => new[] { control }.Concat(AllControls(control)));
        }

        private void AddIpRows(IpControls controls, Func<NetworkSettingsSupport, bool> dhcp, Func<NetworkSettingsSupport, bool> dnsSource,
            Func<NetworkSettingsSupport, bool> primary, Func<NetworkSettingsSupport, bool> secondary, Func<NetworkSettingsSupport, bool> wireless,
            string dhcpLabel, string wirelessLabel)
        {
            AddRow(dhcpLabel, controls.Dhcp, dhcp);
            AddRow(StringResource.DEVICE_SETTING_DNS_SERVER_ADDRESS_SETTING_LABEL, controls.DnsSource, dnsSource);
            AddRow(StringResource.DEVICE_SETTING_DNS_SERVER_ADDRESS_LABEL + " (" + StringResource.DEVICE_SETTING_DNS_SERVER_PRIMARY + ")", controls.Primary, primary);
            AddRow(StringResource.DEVICE_SETTING_DNS_SERVER_ADDRESS_LABEL + " (" + StringResource.DEVICE_SETTING_DNS_SERVER_SECONDARY + ")", controls.Secondary, secondary);
            AddRow(wirelessLabel, controls.Wireless, wireless);
        }

        private void AddHeader(string text)
        {
            var header = new Label { Text = text, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 10, 3, 3) };
            _table.Controls.Add(header);
            _table.SetColumnSpan(header, 2);
            _header = text;
        }

        private void AddRow(string text, Control control, Func<NetworkSettingsSupport, bool> supported)
        {
            var label = new Label { Text = text, Tag = _header, AutoSize = true, Anchor = AnchorStyles.Left };
            _table.Controls.Add(label);
            _table.Controls.Add(control);
            _rows.Add(new KeyValuePair<Control[], Func<NetworkSettingsSupport, bool>>(new[] { label, control }, supported));
        }

        private static ComboBox Box(params string[] items)
        {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            box.Items.AddRange(items);
            return box;
        }

        private static ComboBox OnOffBox()
        {
            return Box(StringResource.DEVICE_SETTING_ON, StringResource.DEVICE_SETTING_OFF);
        }

        /// <summary>
        /// The first item of an on/off box is on; nothing selected is unknown.
        /// </summary>
        private static bool? OnOff(ComboBox box)
        {
            return box.SelectedIndex < 0 ? (bool?)null : box.SelectedIndex == 0;
        }

        private static void SetOnOff(ComboBox box, bool? value)
        {
            box.SelectedIndex = value == null ? -1 : value.Value ? 0 : 1;
        }

        private static CheckBox[] Flags(params string[] texts)
        {
            return texts.Select(text => new CheckBox { Text = text, AutoSize = true }).ToArray();
        }

        private static void Check(CheckBox[] boxes, params bool[] values)
        {
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Checked = values[i];
        }

        private static FlowLayoutPanel Panel(CheckBox[] boxes)
        {
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = true, MaximumSize = new Size(340, 0) };
            panel.Controls.AddRange(boxes);
            return panel;
        }

        /// <summary>
        /// The label of the row that shows the setting (the row whose support check holds for this id alone), after
        /// its header where another row has the same label; an id no row shows stays a number.
        /// </summary>
        private string SettingName(int id)
        {
            var support = new NetworkSettingsSupport(new[] { id });
            Control label = _rows.Where(row => row.Value(support)).Select(row => row.Key[0]).FirstOrDefault();
            if (label == null)
                return id.ToString();
            return _rows.Count(row => row.Key[0].Text == label.Text) > 1 ? label.Tag + " " + label.Text : label.Text;
        }

        private static string Message(OperationDetailedStatus status)
        {
            switch (status)
            {
                case OperationDetailedStatus.Empty:
                    return StringResource.Succeeded;
                case OperationDetailedStatus.AuthenticationError:
                    return StringResource.SETTING_STATUS_AUTH_FAILED;
                case OperationDetailedStatus.ConnectionError:
                    return StringResource.SETTING_STATUS_CONN_ERROR;
                case OperationDetailedStatus.DeviceIsNotConnected:
                    return StringResource.SETTING_STATUS_DEV_NOT_CONNECTED;
                case OperationDetailedStatus.InternalError:
                    return StringResource.SETTING_STATUS_INTERNAL_ERROR;
                case OperationDetailedStatus.Setting_Readonly:
                    return StringResource.SETTING_STATUS_IS_READONLY;
                case OperationDetailedStatus.NoResponse:
                    return StringResource.SETTING_STATUS_NO_RESPONSE;
                case OperationDetailedStatus.OperationIsNotSupported:
                case OperationDetailedStatus.Setting_UnsupportedSetting:
                    return StringResource.SETTING_STATUS_OP_NOT_SUPPORTED;
                case OperationDetailedStatus.SystemIsBusy:
                    return StringResource.SETTING_STATUS_SYS_BUSY;
                case OperationDetailedStatus.UnexpectedDeviceResponse:
                    return StringResource.SETTING_STATUS_UNEXPECTED_RESPONSE;
                case OperationDetailedStatus.UnknownError:
                    return StringResource.SETTING_STATUS_UNKNOWN;
                default:
                    return status.ToString();
            }
        }
    }
}
