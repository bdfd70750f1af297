using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using TELBELIA.DRTool.BusinessLogic.TestConnection;
using TELBELIA.DRTool.Common.Logger;
using TELBELIA.DRTool.Domain.Settings;
using TELBELIA.DRTool.Resources;
using TELBELIA.DRTool.Wizard.Model;

namespace TELBELIA.DRTool.Wizard.View.Preferences
{
    /// <summary>
    /// Preferences: the remote maintenance service, its proxy, XMPP and MQTT, each with its connection test,
    /// and the diagnostic of the service. The tests run in the background, one at a time.
    /// </summary>
    public class PreferencesDlg : Form
    {
        private readonly PreferencesModel _preferences;
        private readonly TextBox _url = new TextBox();
        private readonly RadioButton _useAccessCode = new RadioButton { Text = StringResource.SETTINGS_KFS_USER_ACCESS_CODE };
        private readonly RadioButton _useCredentials = new RadioButton { Text = StringResource.SETTINGS_KFS_USER_CREDENTIALS };
        private readonly TextBox _accessCode = new TextBox();
        private readonly TextBox _userName = new TextBox();
        private readonly TextBox _password = new TextBox { UseSystemPasswordChar = true };
        private readonly CheckBox _useProxy = new CheckBox { Text = StringResource.SETTINGS_KFS_USE_PROXY };
        private readonly TextBox _proxyHostName = new TextBox();
        private readonly NumericUpDown _proxyPort = new NumericUpDown { Minimum = 1, Maximum = 65535 };
        private readonly TextBox _proxyUserName = new TextBox();
        private readonly TextBox _proxyPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox _xmppServer = new TextBox();
        private readonly NumericUpDown _xmppPort = new NumericUpDown { Minimum = 1, Maximum = 65534 };
        private readonly TextBox _xmppDomain = new TextBox();
        private readonly TextBox _xmppUserName = new TextBox();
        private readonly TextBox _xmppPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly CheckBox _useBosh = new CheckBox { Text = StringResource.SETTINGS_XMPP_USE_BOSH };
        private readonly TextBox _boshUrl = new TextBox();
        private readonly TextBox _mqttServer = new TextBox();
        private readonly Label _status = new Label();
        private bool _testRunning;

        public PreferencesDlg(PreferencesModel preferences)
        {
            _preferences = preferences;
            Text = StringResource.SETTINGS_KFS_DLG_TITLE;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 500);

            var server = Group(StringResource.SETTINGS_KFS_SERVER_HEADER, 8, 188);
            Row(server, 22, StringResource.SETTINGS_KFS_URL_LABEL, _url);
            Row(server, 50, null, _useAccessCode);
            Row(server, 50, null, _accessCode);
            Row(server, 78, null, _useCredentials);
            Row(server, 106, StringResource.SETTINGS_KFS_USERNAME_LABEL, _userName, 16);
            Row(server, 134, StringResource.SETTINGS_KFS_PASSWORD_LABEL, _password, 16);
            TestButton(server, 156, StringResource.SETTINGS_TEST_CONNECTION, ManagerTestClick);

            var proxy = Group(StringResource.SETTINGS_KFS_PROXY_HEADER, 204, 160);
            Row(proxy, 22, null, _useProxy);
            Row(proxy, 50, StringResource.SETTINGS_KFS_HOST_LABEL, _proxyHostName);
            _proxyHostName.Width = 170;
            proxy.Controls.Add(new Label { Text = StringResource.SETTINGS_KFS_HOST_PORT_LABEL, TextAlign = ContentAlignment.MiddleRight, Bounds = new Rectangle(330, 50, 70, 22) });
            _proxyPort.SetBounds(404, 50, 62, 22);
            proxy.Controls.Add(_proxyPort);
            Row(proxy, 78, StringResource.SETTINGS_KFS_USERNAME_LABEL, _proxyUserName);
            Row(proxy, 106, StringResource.SETTINGS_KFS_PASSWORD_LABEL, _proxyPassword);
            TestButton(proxy, 128, StringResource.SETTINGS_TEST_CONNECTION, ProxyTestClick);

            var diagnostic = new Button { Text = StringResource.SETTINGS_KFS_START_DIAGNOSTIC, Bounds = new Rectangle(8, 376, 150, 26) };
            diagnostic.Click += DiagnosticClick;

            var xmpp = Group(StringResource.SETTINGS_XMPP_HEADER, 8, 260);
            Row(xmpp, 22, StringResource.SETTINGS_XMPP_SERVER_LABEL, _xmppServer);
            Row(xmpp, 50, StringResource.SETTINGS_XMPP_PORT_LABEL, _xmppPort);
            _xmppPort.Width = 80;
            Row(xmpp, 78, StringResource.SETTINGS_XMPP_DOMAIN_LABEL, _xmppDomain);
            Row(xmpp, 106, StringResource.SETTINGS_XMPP_USERNAME_LABEL, _xmppUserName);
            Row(xmpp, 134, StringResource.SETTINGS_XMPP_PASSWORD_LABEL, _xmppPassword);
            Row(xmpp, 162, null, _useBosh);
            Row(xmpp, 190, StringResource.SETTINGS_XMPP_BOSH_URL_LABEL, _boshUrl);
            TestButton(xmpp, 222, StringResource.SETTINGS_XMPP_START_DIAGNOSTIC, XmppTestClick);

            var mqtt = Group(StringResource.SETTINGS_MQTT_HEADER, 276, 92);
            Row(mqtt, 22, StringResource.SETTINGS_XMPP_SERVER_LABEL, _mqttServer);
            TestButton(mqtt, 56, StringResource.SETTINGS_TEST_CONNECTION, MqttTestClick);

            var tabs = new TabControl { Bounds = new Rectangle(8, 8, 504, 444) };
            tabs.TabPages.Add(Page(StringResource.SETTINGS_KFS_DLG_KFS_TAB, server, proxy, diagnostic));
            tabs.TabPages.Add(Page(StringResource.SETTINGS_KFS_DLG_TDRS_TAB, xmpp, mqtt));

            _status.SetBounds(8, 466, 320, 22);
            _status.TextAlign = ContentAlignment.MiddleLeft;
            var ok = new Button { Text = StringResource.BUTTON_TEXT_OK, DialogResult = DialogResult.OK, Bounds = new Rectangle(356, 464, 75, 26) };
            var cancel = new Button { Text = StringResource.BUTTON_TEXT_CANCEL, DialogResult = DialogResult.Cancel, Bounds = new Rectangle(437, 464, 75, 26) };
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { tabs, _status, ok, cancel });

            ShowSettings(preferences);
            _useCredentials.CheckedChanged += (s, e) => _userName.Enabled = _password.Enabled = _useCredentials.Checked;
            _useProxy.CheckedChanged += (s, e) => _proxyHostName.Enabled = _proxyPort.Enabled = _proxyUserName.Enabled = _proxyPassword.Enabled = _useProxy.Checked;
            _useBosh.CheckedChanged += (s, e) => _boshUrl.Enabled = _useBosh.Checked;
            _userName.Enabled = _password.Enabled = _useCredentials.Checked;
            _proxyHostName.Enabled = _proxyPort.Enabled = _proxyUserName.Enabled = _proxyPassword.Enabled = _useProxy.Checked;
            _boshUrl.Enabled = _useBosh.Checked;
        }

        /// <summary>
        /// The settings as the dialog shows them.
        /// </summary>
        public PreferencesModel Preferences
        {
            get { return new PreferencesModel { Manager = ReadManager(), Xmpp = ReadXmpp(), Mqtt = ReadMqtt() }; }
        }

        private static GroupBox Group(string title, int y, int height)
        {
            return new GroupBox { Text = title, Bounds = new Rectangle(8, y, 480, height) };
        }

        /// <summary>
        /// One row of a group: its label, if any, and its input; without a label the input starts at the left.
        /// </summary>
        private static void Row(Control group, int y, string label, Control input, int indent = 0)
        {
            if (label != null)
                group.Controls.Add(new Label { Text = label, TextAlign = ContentAlignment.MiddleLeft, Bounds = new Rectangle(12 + indent, y, 140 - indent, 22) });
            if (label == null && (input is RadioButton || input is CheckBox))
                input.SetBounds(12, y, 140, 22);
            else
                input.SetBounds(156, y, 310, 22);
            group.Controls.Add(input);
        }

        private static void TestButton(Control group, int y, string text, EventHandler click)
        {
            var button = new Button { Text = text, Bounds = new Rectangle(316, y, 150, 26) };
            button.Click += click;
            group.Controls.Add(button);
        }

        private static TabPage Page(string title, params Control[] controls)
        {
            var page = new TabPage(title);
            page.Controls.AddRange(controls);
            return page;
        }

        private void ShowSettings(PreferencesModel preferences)
        {
            var manager = preferences.Manager;
            _url.Text = manager.Url;
            _useAccessCode.Checked = manager.UseAccessCode;
            _useCredentials.Checked = !manager.UseAccessCode;
            _accessCode.Text = manager.AccessCode;
            _userName.Text = manager.UserName;
            _password.Text = manager.Password;
            _useProxy.Checked = manager.Proxy.UseProxy;
            _proxyHostName.Text = manager.Proxy.HostName;
            _proxyPort.Value = manager.Proxy.Port;
            _proxyUserName.Text = manager.Proxy.UserName;
            _proxyPassword.Text = manager.Proxy.Password;
            _xmppServer.Text = preferences.Xmpp.Server;
            _xmppPort.Value = preferences.Xmpp.Port;
            _xmppDomain.Text = preferences.Xmpp.Domain;
            _xmppUserName.Text = preferences.Xmpp.UserName;
            _xmppPassword.Text = preferences.Xmpp.Password;
            _useBosh.Checked = preferences.Xmpp.UseBosh;
            _boshUrl.Text = preferences.Xmpp.BoshUrl;
            _mqttServer.Text = preferences.Mqtt.Server;
        }

        private ManagerSettingsModel ReadManager()
        {
            var manager = ManagerSettingsModel.Default;
            manager.Url = _url.Text.Trim();
            manager.UseAccessCode = _useAccessCode.Checked;
            manager.AccessCode = _accessCode.Text.Trim();
            manager.UserName = _userName.Text.Trim();
            manager.Password = _password.Text;
            manager.RemoteMaintenanceConnection = _preferences.Manager.RemoteMaintenanceConnection;
            manager.Proxy = new ProxySettings
            {
                UseProxy = _useProxy.Checked,
                HostName = _proxyHostName.Text.Trim(),
                Port = (int)_proxyPort.Value,
                UserName = _proxyUserName.Text.Trim(),
                Password = _proxyPassword.Text
            };
            return manager;
        }

        private XmppSettingsModel ReadXmpp()
        {
            return new XmppSettingsModel
            {
                Server = _xmppServer.Text.Trim(),
                Port = (int)_xmppPort.Value,
                Domain = _xmppDomain.Text.Trim(),
                UserName = _xmppUserName.Text.Trim(),
                Password = _xmppPassword.Text,
                UseBosh = _useBosh.Checked,
                BoshUrl = _boshUrl.Text.Trim()
            };
        }

        private MqttSettingsModel ReadMqtt()
        {
            return new MqttSettingsModel { Server = _mqttServer.Text.Trim(), Port = _preferences.Mqtt.Port };
        }

        private void ManagerTestClick(object sender, EventArgs e)
        {
            var manager = ReadManager();
            RunTest(StringResource.PROGRESS_STRING, StringResource.SETTINGS_KFS_SERVER_HEADER, StringResource.CONNECTIO_TEST_FAILED,
                () => new ConnectionService().TestManagerServerSettings(manager) ? StringResource.CONNECTIO_TEST_SUCCESS : StringResource.CONNECTIO_TEST_FAILED);
        }

        private void ProxyTestClick(object sender, EventArgs e)
        {
            var manager = ReadManager();
            RunTest(StringResource.PROGRESS_STRING, StringResource.SETTINGS_KFS_PROXY_HEADER, StringResource.CONNECTIO_TEST_FAILED, () =>
            {
                var result = new ConnectionService().TestProxyServerSettings(manager.Url, manager.Proxy);
                return result.Result ? StringResource.CONNECTIO_TEST_SUCCESS : StringResource.CONNECTIO_TEST_FAILED + Environment.NewLine + result.Details;
            });
        }

        private void XmppTestClick(object sender, EventArgs e)
        {
            var xmpp = ReadXmpp();
            var proxy = ReadManager().Proxy;
            RunTest(StringResource.DIAGNOSTIC_STARTING, StringResource.DIAGNOSTIC_XMPP_RESULT_TITLE, StringResource.DIAGNOSTIC_XMPP_RESULT_FAIL,
                () => new ConnectionService().TestXmppServerSettings(xmpp, proxy) ? StringResource.DIAGNOSTIC_XMPP_RESULT_SUCCESS : StringResource.DIAGNOSTIC_XMPP_RESULT_FAIL);
        }

        private void MqttTestClick(object sender, EventArgs e)
        {
            var manager = ReadManager();
            var mqtt = ReadMqtt();
            RunTest(StringResource.PROGRESS_STRING, StringResource.SETTINGS_MQTT_HEADER, StringResource.DIAGNOSTIC_MQTT_RESULT_FAIL,
                () => new ConnectionService().TestMqttServerSettings(manager, mqtt) ? StringResource.DIAGNOSTIC_MQTT_RESULT_SUCCESS : StringResource.DIAGNOSTIC_MQTT_RESULT_FAIL);
        }

        private async void DiagnosticClick(object sender, EventArgs e)
        {
            if (_testRunning)
            {
                MessageBox.Show(this, StringResource.TEST_ALREADY_RUNNING, Text);
                return;
            }
            _testRunning = true;
            using (var dialog = new DiagnosticDlg(ReadManager()))
            {
                dialog.ShowDialog(this);
                if (dialog.Completion != null)
                    await dialog.Completion;
            }
            _testRunning = false;
        }

        /// <summary>
        /// Runs a test in the background and shows its result; a test that throws has failed.
        /// </summary>
        private async void RunTest(string running, string caption, string failure, Func<string> test)
        {
            if (_testRunning)
            {
                MessageBox.Show(this, StringResource.TEST_ALREADY_RUNNING, Text);
                return;
            }
            _testRunning = true;
            _status.Text = running;
            string result;
            try
            {
                result = await Task.Run(test);
            }
            catch (Exception ex)
            {
                Log.Error("PreferencesDlg.RunTest " + caption, ex);
                result = failure;
            }
            _testRunning = false;
            if (IsDisposed)
                return;
            _status.Text = string.Empty;
            MessageBox.Show(this, result, caption);
        }
    }
}
