using TELBELIA.DRTool.Wizard.Core;
using System;
using System.Windows.Forms;
using TELBELIA.DRTool.Wizard.View.Abstract;
using TELBELIA.DRTool.Resources;
using TELBELIA.DRTool.Wizard.View.CustomPanels;

namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls
{
    /// <summary>
    /// Encapsulates the dialog with communication settings a user can configure.
    /// </summary>
    public partial class CommunicationSettings : CustomPanel, IWizardStep
    {

        /// <summary>
        /// Constructor of the class CommunicationSettings.
        /// </summary>
        public CommunicationSettings()
        {
            InitializeComponent();

            // This runs after InitializeComponent because it replaces the combo box items the
            // designer created. Init depends on the item lists built here.
            this.LocolizeUi();
        }

        /// <summary>
        /// Fills the controls from the given communication parameters.
        /// </summary>
        /// <param name="config"></param>
        public void Init(TELBELIA.DRTool.Domain.Discovery.CommunicationParams config)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum. A
            // saved timeout must therefore lie in 5..120 and saved retries in 0..5, or Init fails
            // here.
            numericUpDownTimeout.Value = (decimal)config.CommunicationTimeout;
            numericUpDownRetries.Value = (decimal)config.SnmpRetries;
            numericUpDownTcpPort.Value = (decimal)config.TcpIpPort;
            cbxSSL.Checked = config.UseSsl;
            textBoxReadCommunity.Text = config.ReadCommunity;
            textBoxWriteCommunity.Text = config.WriteCommunity;
            textBoxUsername.Text = config.UserName;
            textBoxPassword.Text = config.Password;
            // IndexOf compares against the item strings, so AuthMode must match an item text
            // exactly. An unknown value gives -1 and falls back to item 0, the none entry. For
            // example, "SHA1" gives 2, while "sha1" gives -1 and selects none.
            int index = comboBoxAuthMethod.Items.IndexOf(config.AuthMode);
            comboBoxAuthMethod.SelectedIndex = index > 0 ? index : 0;
            // Privacy follows the same rule: "AES" gives 1, "DES" gives 2, and anything else
            // selects the none entry.
            int index2 = comboBoxEncryptionType.Items.IndexOf(config.Privacy);
            comboBoxEncryptionType.SelectedIndex = index2 > 0 ? index2 : 0;
            textBoxListUsername.Text = config.DeviceLogin;
            textBoxListPassword.Text = config.DevicePass;
            textBoxComCentPass.Text = config.CommandCenterPassword;
            // This must come after the combo box selections. SnmpVersionSelector reads the
            // authentication index to decide whether privacy is enabled, and it overrides the
            // enabled state the authentication change handler has just set.
            SnmpVersionSelector(config.UserSnmpV1V2);
            rbnUseLocalAuthentication.Checked = config.IsLocalAuth;
            rbnFollowDeviceSetting.Checked = !config.IsLocalAuth;
        }

        /// <summary>
        /// Gets the title of the wizard step
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// Gets the subtitle of the wizard step
        /// </summary>
        public string Subtitle { get; private set; }

        /// <summary>
        /// Gets the TCP/IP port value.
        /// </summary>
        public int TcpIpPort => Convert.ToInt32(this.numericUpDownTcpPort.Value);

        /// <summary>
        /// Gets the timeout (maximum repsonse time).
        /// </summary>
        public int CommunicationTimeout => Convert.ToInt32(this.numericUpDownTimeout.Value);

        /// <summary>
        /// Gets the SNMP retries.
        /// </summary>
        public int SnmpRetries => Convert.ToInt32(this.numericUpDownRetries.Value);

        /// <summary>
        /// Gets the status "use Snmp v1&v2 community".
        /// </summary>
        public bool UserSnmpV1V2 => this.radioButtonSnmpV1.Checked;
       

        /// <summary>
        /// Gets the read community (password).
        /// </summary>
        public string ReadCommunity => this.textBoxReadCommunity.Text;

        /// <summary>
        /// Gets the write community (password).
        /// </summary>

        public string WriteCommunity => this.textBoxWriteCommunity.Text;
        

        /// <summary>
        /// Gets the status "use Snmpv3".
        /// </summary>
        public bool UserSnmpv3 => this.radioButtonSnmpV3.Checked;
        

        /// <summary>
        /// Gets the user name (Snmp v3).
        /// </summary>
        public string UserName => this.textBoxUsername.Text;

        /// <summary>
        /// Gets the password (Snmp v3).
        /// </summary>
        public string Password => this.textBoxPassword.Text;

        /// <summary>
        /// Gets the authentication mode (Snmp v3).
        /// </summary>
        public string AuthMode => this.comboBoxAuthMethod.Text;

        /// <summary>
        /// Gets the privacy setting (Snmp v3).
        /// </summary>
        public string Privacy => this.comboBoxEncryptionType.Text;
       
        /// <summary>
        /// Gets the status "use SSL protocol".
        /// </summary>
        public bool UseSsl => this.cbxSSL.Checked;
      

        /// <summary>
        /// Gets the device login username.
        /// </summary>
        public string DeviceLogin => this.textBoxListUsername.Text;

        /// <summary>
        /// Gets the device login password.
        /// </summary>
        public string DevicePass => this.textBoxListPassword.Text;

        /// <summary>
        /// Gets a value indicating whether [is local authentication].
        /// </summary>
        /// <value><c>true</c> if [is local authentication]; otherwise, <c>false</c>.</value>
        public bool IsLocalAuth => this.rbnUseLocalAuthentication.Checked;
        
        /// <summary>
        /// Gets the command center password.
        /// </summary>
        public string CommandCenterPassword => this.textBoxComCentPass.Text;

        /// <summary>
        /// Gets the Gathered Communication Settings
        /// </summary>
        public TELBELIA.DRTool.Domain.Discovery.CommunicationParams GetherCommunicationSettings
        {
            // A fresh object is built on every read, so each call captures the controls as they
            // are at that moment. Later edits do not change a result already returned.
            get
            {
                // The TCP port control is limited to 1024..65535 and defaults to 9100, so
                // TcpIpPort always falls in that range.
                return new TELBELIA.DRTool.Domain.Discovery.CommunicationParams()
                {
                    AuthMode = this.AuthMode,
                    CommunicationTimeout = this.CommunicationTimeout,
                    DeviceLogin = this.DeviceLogin,
                    DevicePass = this.DevicePass,
                    IsLocalAuth = this.IsLocalAuth,
                    Password = this.Password,
                    Privacy = this.Privacy,
                    ReadCommunity = this.ReadCommunity,
                    SnmpRetries = this.SnmpRetries,
                    TcpIpPort = this.TcpIpPort,
                    UseSsl = this.UseSsl,
                    UserName = this.UserName,
                    UserSnmpV1V2 = this.UserSnmpV1V2,
                    UserSnmpv3 = this.UserSnmpv3,
                    WriteCommunity = this.WriteCommunity,
                    CommandCenterPassword = this.CommandCenterPassword,
                };
            }
        }

        /// <summary>
        /// Prepares the step for editing the given parameters; does nothing on this step.
        /// </summary>
        /// <param name="discoveryParams"></param>
        public void InicializeForEdit(TELBELIA.DRTool.Domain.Discovery.CommunicationParams discoveryParams)
        {
        }

        /// <summary>
        /// Shows information on the step; does nothing on this step.
        /// </summary>
        public void ShowInformation(string info)
        {
        }

        
        /// <summary>
        /// Handles the CheckedChanged event of the radioButtonSnmpV1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void radioButtonSnmpV1_CheckedChanged(object sender, EventArgs e)
        {
            SnmpVersionSelector(this.radioButtonSnmpV1.Checked);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radioButtonSnmpV3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void radioButtonSnmpV3_CheckedChanged(object sender, EventArgs e)
        {
            // This passes the v1/v2 state, not the v3 one, because SnmpVersionSelector expects
            // true for v1/v2. Both handlers therefore set the same state whichever button raised
            // the event.
            SnmpVersionSelector(this.radioButtonSnmpV1.Checked);
        }

        /// <summary>
        /// Enables/disables controls based on SNMP version.
        /// </summary>
        /// <param name="v12">if set to <c>true</c> [v12].</param>
        private void SnmpVersionSelector(bool v12)
        {
            // Setting Checked raises the CheckedChanged handlers, which call back into this method
            // with the same value. The nested call changes nothing, so no more events follow and
            // the recursion stops.
            this.radioButtonSnmpV1.Checked = v12;
            this.radioButtonSnmpV3.Checked = !v12;

             this.textBoxReadCommunity.Enabled = v12;
            this.textBoxWriteCommunity.Enabled = v12;
            this.labelReadCommunity.Enabled = v12;
            this.labelWriteCommunity.Enabled = v12;

            this.textBoxUsername.Enabled = !v12;
            this.textBoxPassword.Enabled = !v12;
            this.comboBoxAuthMethod.Enabled = !v12;
            // Privacy is offered only under v3 with an authentication method chosen, since index 0
            // is the none item.
            this.comboBoxEncryptionType.Enabled = !v12 && this.comboBoxAuthMethod.SelectedIndex != 0;
            this.labelUsername.Enabled = !v12;
            this.labelPassword.Enabled = !v12;
            this.labelAuthMethod.Enabled = !v12;
            this.labelEncryptionType.Enabled = !v12;
        }

        private void tableLayoutPanel1_MouseEnter(object sender, EventArgs e)
        {

        }

        private void comboBoxAuthMethod_SelectedValueChanged(object sender, EventArgs e)
        {
            // This relies on index 0 being the none item, which LocolizeUi places first.
            this.comboBoxEncryptionType.Enabled = this.comboBoxAuthMethod.SelectedIndex != 0;
        }

        private void LocolizeUi()
        {
            this.Title = StringResource.WIZARD_COMMUNICATION_SETTINGS_TITLE;
            this.labelHeader.Text = StringResource.COMMUNICATION_SETTINGS_HEADER;
            this.labelTimeout.Text = StringResource.COMMUNICATION_SETTINGS_TIMEOUT_LABEL;
            this.labelRetries.Text = StringResource.COMMUNICATION_SETTINGS_SNMP_RETRIES_LABEL;
            this.radioButtonSnmpV1.Text = StringResource.COMMUNICATION_SETTINGS_SNMP_V1ANDV2_LABEL;
            this.radioButtonSnmpV3.Text = StringResource.COMMUNICATION_SETTINGS_SNMP_V3_LABEL;
            this.labelReadCommunity.Text = StringResource.COMMUNICATION_SETTINGS_READ_COMMUNITY_LABEL;
            this.labelWriteCommunity.Text = StringResource.COMMUNICATION_SETTINGS_WRITE_COMMUNITY_LABEL;
            this.labelUsername.Text = StringResource.COMMUNICATION_SETTINGS_SNMP_USERNAME_LABEL;
            this.labelPassword.Text = StringResource.COMMUNICATION_SETTINGS_SNMP_PASSWORD_LABEL;
            this.labelAuthMethod.Text = StringResource.COMMUNICATION_SETTINGS_AUTHENTICATION_LABEL;
            this.labelEncryptionType.Text = StringResource.COMMUNICATION_SETTINGS_PRIVACY_LABEL;
            this.labelDeviceLogin.Text = StringResource.COMMUNICATION_SETTINGS_DEVICELOGIN_LABEL;
            this.labelListUsername.Text = StringResource.COMMUNICATION_SETTINGS_USERNAME_LABEL;
            this.labelListPassword.Text = StringResource.COMMUNICATION_SETTINGS_PASSWORD_LABEL;
            this.labelComCentPass.Text = StringResource.COMMUNICATION_SETTINGS_CCPASSWORD_LABEL;
            this.rbnUseLocalAuthentication.Text = StringResource.COMMUNICATION_SETTINGS_USELOCALAUTH_LABEL;
            this.rbnFollowDeviceSetting.Text = StringResource.COMMUNICATION_SETTINGS_HEADER;
            this.lblAuthenticateModeSwitch.Text = StringResource.COMMUNICATION_SETTINGS_AUTHENTICATION_MODE_LABEL;
            // Combobox Items
            this.comboBoxAuthMethod.Items.Clear();
            // The none item must stay first, because enablement compares SelectedIndex with 0 and
            // Init falls back to 0. AuthMode and Privacy return the item text, so a saved none
            // value is the localized string. MD5 and SHA1 land at indices 1 and 2.
            this.comboBoxAuthMethod.Items.Add(StringResource.COMMUNICATION_SETTINGS_COMBOBOX_ITEM_NONE);
            this.comboBoxAuthMethod.Items.Add("MD5");
            this.comboBoxAuthMethod.Items.Add("SHA1");
            this.comboBoxEncryptionType.Items.Clear();
            this.comboBoxEncryptionType.Items.Add(StringResource.COMMUNICATION_SETTINGS_COMBOBOX_ITEM_NONE);
            this.comboBoxEncryptionType.Items.Add("AES");
            this.comboBoxEncryptionType.Items.Add("DES");
        }
    }
}
