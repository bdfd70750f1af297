using System.Drawing;
using System.Windows.Forms;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Resources;

namespace TELBELIA.DRTool
{
    /// <summary>
    /// "Communication settings...": the device login, password, center password and authentication
    /// mode that registration logs in to the selected devices with.
    /// </summary>
    internal class CommunicationSettingsDlg : Form
    {
        private readonly TextBox _textBoxLogin = new TextBox { Width = 200 };
        private readonly TextBox _textBoxPassword = new TextBox { Width = 200, UseSystemPasswordChar = true };
        private readonly TextBox _textBoxCenterPassword = new TextBox { Width = 200, UseSystemPasswordChar = true };
        private readonly CheckBox _checkBoxLocal = new CheckBox { Text = StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_AUTHENTICATE_LOCAL, AutoSize = true };

        /// <summary>
        /// Starts from the given settings (those of the first selected device, or none).
        /// </summary>
        public CommunicationSettingsDlg(CommunicationParams settings)
        {
            Text = StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_HEADER;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(10);

            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
            AddRow(table, StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_USER_LABEL, _textBoxLogin);
            AddRow(table, StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_PASSWORD_LABEL, _textBoxPassword);
            AddRow(table, StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_CENTER_PASSWORD_LABEL, _textBoxCenterPassword);
            AddRow(table, StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_AUTHENTICATE_LABEL, _checkBoxLocal);
            var buttonOk = new Button { Text = StringResource.BUTTON_TEXT_OK, DialogResult = DialogResult.OK };
            var buttonCancel = new Button { Text = StringResource.BUTTON_TEXT_CANCEL, DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOk });
            table.Controls.Add(buttons, 0, table.RowCount);
            table.SetColumnSpan(buttons, 2);
            var group = new GroupBox { Text = StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_DEVICE_SETTINGS, AutoSize = true, Dock = DockStyle.Fill };
            group.Controls.Add(table);
            Controls.Add(group);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;

            if (settings != null)
            {
                _textBoxLogin.Text = settings.DeviceLogin;
                _textBoxPassword.Text = settings.DevicePass;
                _textBoxCenterPassword.Text = settings.CommandCenterPassword;
                _checkBoxLocal.Checked = settings.IsLocalAuth;
            }
        }

        /// <summary>
        /// Writes the dialog's values into the given settings.
        /// </summary>
        public void Apply(CommunicationParams settings)
        {
            settings.DeviceLogin = _textBoxLogin.Text;
            settings.DevicePass = _textBoxPassword.Text;
            settings.CommandCenterPassword = _textBoxCenterPassword.Text;
            settings.IsLocalAuth = _checkBoxLocal.Checked;
        }

        private static void AddRow(TableLayoutPanel table, string label, Control control)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left }, 0, table.RowCount);
            table.Controls.Add(control, 1, table.RowCount);
            table.RowCount++;
        }
    }
}
