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
        private readonly TextBox _textBoxLogin = new TextBox();
        private readonly TextBox _textBoxPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox _textBoxCenterPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly CheckBox _checkBoxLocal = new CheckBox { Text = StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_AUTHENTICATE_LOCAL };

        /// <summary>
        /// Starts from the given settings (those of the first selected device, or none).
        /// </summary>
        public CommunicationSettingsDlg(CommunicationParams settings)
        {
            Text = StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_HEADER;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(480, 200);

            var group = new GroupBox { Text = StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_DEVICE_SETTINGS, Location = new Point(10, 10), Size = new Size(460, 145) };
            AddRow(group, 0, StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_USER_LABEL, _textBoxLogin);
            AddRow(group, 1, StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_PASSWORD_LABEL, _textBoxPassword);
            AddRow(group, 2, StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_CENTER_PASSWORD_LABEL, _textBoxCenterPassword);
            AddRow(group, 3, StringResource.DEVICE_COMMUNICATION_SETTINGS_DLG_AUTHENTICATE_LABEL, _checkBoxLocal);
            var buttonOk = new Button { Text = StringResource.BUTTON_TEXT_OK, DialogResult = DialogResult.OK, Location = new Point(300, 165) };
            var buttonCancel = new Button { Text = StringResource.BUTTON_TEXT_CANCEL, DialogResult = DialogResult.Cancel, Location = new Point(390, 165) };
            Controls.AddRange(new Control[] { group, buttonOk, buttonCancel });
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

        private static void AddRow(GroupBox group, int row, string label, Control control)
        {
            control.Location = new Point(160, 25 + row * 28);
            control.Size = new Size(285, 20);
            group.Controls.Add(new Label { Text = label, Location = new Point(10, 28 + row * 28), Size = new Size(145, 20) });
            group.Controls.Add(control);
        }
    }
}
