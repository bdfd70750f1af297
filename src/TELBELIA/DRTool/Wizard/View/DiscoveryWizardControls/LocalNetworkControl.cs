/*
 * Offers IPv4 and IPv6 check boxes for choosing discovery types. Each box is enabled only when
 * NetUtil reports that the machine supports that protocol, and an unsupported box is forced
 * unchecked. Whenever both boxes end up unchecked, the error label shows
 * NO_DISCOVERY_TYPES_SELECTED, and checking either box hides it again.
 */
using System.Windows.Forms;
using Fenvevo.Core.Common.Util;
using TELBELIA.DRTool.Resources;

namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls
{
    public partial class LocalNetworkControl : UserControl
    {
        public LocalNetworkControl() : base()
        {
            InitializeComponent();
            LocalizeUI();
            // This must run after InitializeComponent, because the designer first sets IPv4
            // checked and both boxes disabled, and those defaults are then overridden here.
            ApplyPcNetworkSettings();
        }

        public bool IsIpv4
        {
            get
            {
                return checkBoxIpv4.Checked;
            }
            set
            {
                checkBoxIpv4.Checked = value;
            }
        }

        public bool IsIpv6
        {
            get
            {
                return checkBoxIpv6.Checked;
            }
            set
            {
                checkBoxIpv6.Checked = value;
            }
        }

        private void LocalizeUI()
        {
            checkBoxIpv4.Text = StringResource.LOCAL_NETWORK_CONTROL_IPV4;
            checkBoxIpv6.Text = StringResource.LOCAL_NETWORK_CONTROL_IPV6;
            label2.Text = StringResource.LOCAL_NETWORK_CONTROL_CONFIGURE_IPV6_LABEL;
        }

        private void ApplyPcNetworkSettings()
        {
            checkBoxIpv4.Enabled = NetUtil.IsIPv4Supported;
            if (!checkBoxIpv4.Enabled)
            {
                // Unchecking raises CheckedChanged. With IPv4 unsupported and IPv6 unchecked, for
                // example, both boxes end up cleared and the error appears at once.
                checkBoxIpv4.Checked = false;
            }

            checkBoxIpv6.Enabled = NetUtil.IsIPv6Supported;
            if (!checkBoxIpv6.Enabled)
            {
                checkBoxIpv6.Checked = false;
            }
        }

        public void UpdateError(string errorText)
        {
            labelError.Text = errorText;
            labelError.ForeColor = System.Drawing.Color.Red;
            labelError.Visible = true;
        }

        private void checkBoxIpv4_CheckedChanged(object sender, System.EventArgs e)
        {
            HideShowErrorText();
        }

        private void checkBoxIpv6_CheckedChanged(object sender, System.EventArgs e)
        {
            HideShowErrorText();
        }

        /// <summary>
        /// Called from both CheckedChanged handlers, so the label always reflects the pair of boxes
        /// after any change.
        /// </summary>
        private void HideShowErrorText()
        {
            if (checkBoxIpv6.Checked || checkBoxIpv4.Checked)
                labelError.Visible = false;
            else
                UpdateError(StringResource.NO_DISCOVERY_TYPES_SELECTED);
        }
    }
}
