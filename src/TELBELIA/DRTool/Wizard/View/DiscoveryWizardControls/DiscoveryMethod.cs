/*
 * Lets the user pick between a network search and a manual discovery mode, and hosts four editor
 * controls in one panel, showing only the one that matches the combo box index. Init copies a
 * DiscoveryMethods config into the editors, radio buttons and combo box, then forces the
 * visibility logic to run. The properties read the user's choices back out of those editors. The
 * error methods send a localized message to the editor for one mode.
 */
using TELBELIA.DRTool.Resources;
using TELBELIA.DRTool.Domain.Discovery;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls
{
    /// <summary>
    /// Wizard step that allow user select method of discovery.
    /// </summary>
    public partial class DiscoveryMethod : UserControl, Abstract.IWizardStep
    {
        /// <summary>
        /// Each editor is created once and kept for the control's lifetime; switching modes only
        /// hides and shows them.
        /// </summary>
        private readonly LocalNetworkControl _localNetwork = new LocalNetworkControl();
        private readonly HostsControl _hosts = new HostsControl();
        private readonly IpsControl _ips = new IpsControl();
        private readonly IpRangeControl _ipRanges = new IpRangeControl();

        /// <summary>
        /// Called when discovery mode is changed.
        /// </summary>
        public event Action ActivateModeChanged;

        public DiscoveryMethod()
        {
            // Must run first because it creates panel1 and the combo box used below.
            InitializeComponent();

            // Array order matches combo indices 0 to 3, which DiscoveryMethodVisibilitySelector
            // and DiscoveryMode both rely on.
            _methods = new UserControl[]
            {
                _localNetwork,
                _hosts,
                _ips,
                _ipRanges
            };
            panel1.Controls.AddRange(_methods);
            // Matches the initial combo index 0 before Init runs.
            _localNetwork.Show();
            // Replaces the combo's designer item list through DataSource, so the localized strings
            // define indices 0 to 3.
            LocalizeUI();
        }

        public void Init(DiscoveryMethods config)
        {
            _localNetwork.IsIpv4 = config.IsIpV4Selected;
            _localNetwork.IsIpv6 = config.IsIpV6Selected;
            _ips.Ips = config.Addresses;
            _ipRanges.IpRanges = config.IpRanges;
            _hosts.Hosts = config.Hosts;

            // The network radio is checked only for LocalNetwork mode with IPv4 alone; for
            // example, LocalNetwork with IPv6 also selected gives the manual radio with combo
            // index 0, so both flags stay editable.
            radioButtonDiscoveryMethodNetwork.Checked = (config.Mode == DiscoveryModeEnum.LocalNetwork)
                && config.IsIpV4Selected && !config.IsIpV6Selected;
            radioButtonDiscoveryMethodManual.Checked = !radioButtonDiscoveryMethodNetwork.Checked;

            // The enum's integer value is used directly as the combo index; a value outside 1 to
            // Count-1 falls back to 0, so a mode of 7 with four items selects index 0.
            int index = (int)config.Mode;
            comboBoxDiscoveryMethod.SelectedIndex = ((index > 0 && index < comboBoxDiscoveryMethod.Items.Count)
                ? index : 0);
            // Called directly because assigning Checked or SelectedIndex to its current value
            // raises no change event, which would leave stale visibility.
            radioButtonDiscoveryMethodNetwork_CheckedChanged(null, null);
            DiscoveryMethodVisibilitySelector();
        }

        #region UI events
        private void radioButtonDiscoveryMethodNetwork_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the manual button rather than the sender, so one handler serves both radios,
            // and the null arguments passed from Init are ignored.
            bool isManual = radioButtonDiscoveryMethodManual.Checked;
            comboBoxDiscoveryMethod.Visible = isManual;
            comboBoxDiscoveryMethod.Enabled = isManual;
            panel1.Visible = isManual;
        }

        private void comboBoxDiscoveryMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            DiscoveryMethodVisibilitySelector();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get title of step displayed in Wizard control.
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// Get subtitle of step.
        /// </summary>
        public string Subtitle { get; private set; }

        /// <summary>
        /// Ip addresses for search
        /// </summary>
        public List<string> Ips => _ips.Ips;

        /// <summary>
        /// Get hosts for ip search.
        /// </summary>
        public List<string> Hosts => _hosts.Hosts;

        /// <summary>
        /// Ip ranges for search.
        /// </summary>
        public List<IpRange> IpRanges => _ipRanges.IpRanges;

        /// <summary>
        /// Use IPv4.
        /// </summary>
        public bool IpIpv4Selected => _localNetwork.IsIpv4;

        /// <summary>
        /// Use IPV6.
        /// </summary>
        public bool IpIpv6Selected => _localNetwork.IsIpv6;

        /// <summary>
        /// Selected discovery mode.
        /// </summary>
        public DiscoveryModeEnum? DiscoveryMode => radioButtonDiscoveryMethodNetwork.Checked
            ? null
            : comboBoxDiscoveryMethod.SelectedIndex switch
            {
                0 => DiscoveryModeEnum.LocalNetwork,
                1 => DiscoveryModeEnum.HostName,
                2 => DiscoveryModeEnum.IpAddress,
                3 => DiscoveryModeEnum.IpAddressRange,
                _ => throw new ArgumentException(nameof(comboBoxDiscoveryMethod.SelectedIndex)),
            };
        #endregion

        /// <summary>
        /// Each of these routes a localized message to the editor for one mode only, leaving the
        /// others unchanged.
        /// </summary>
        public void EmptyHostListError()
            => _hosts.UpdateError(StringResource.WIZARD_DISCOVERY_EMPTY_HOST_LIST);

        public void EmptyIpListError()
            => _ips.UpdateError(StringResource.WIZARD_DISCOVERY_EMPTY_IPS);

        public void EmptyIpRangeList()
            => _ipRanges.UpdateError(StringResource.WIZARD_DISCOVERY_EMPTY_IP_RANGE);

        public void NetworkIsNotSelected()
            => _localNetwork.UpdateError(StringResource.NO_DISCOVERY_TYPES_SELECTED);

        private void DiscoveryMethodVisibilitySelector()
        {
            // Every editor is hidden first, so at most one is ever visible; an index of -1 leaves
            // all of them hidden.
            foreach (UserControl un in _methods)
            {
                un.Hide();
            }

            int index = comboBoxDiscoveryMethod.SelectedIndex;
            switch (index)
            {
                case 0:
                    _localNetwork.Show();
                    break;
                case 1:
                    _hosts.Show();
                    break;
                case 2:
                    _ips.Show();
                    break;
                case 3:
                    _ipRanges.Show();
                    break;
            }
        }

        private void LocalizeUI()
        {
            // The DataSource list order must stay in step with the DiscoveryMode switch and the
            // _methods array.
            Title = StringResource.SELECT_DISCOVERY_METHOD_TITLE;
            label1.Text = StringResource.DISCOVERY_METHOD_HEADER;
            radioButtonDiscoveryMethodNetwork.Text = StringResource.DISCOVERY_METHOD_SEARCH_FOR_NETWORK;
            radioButtonDiscoveryMethodManual.Text = StringResource.DISCOVERY_METHOD_SEARCH_BY_HOST;
            comboBoxDiscoveryMethod.DataSource = new List<string>
            {
                StringResource.DISCOVERY_METHOD_LOCAL_NETWORK,
                StringResource.DISCOVERY_METHOD_HOST_NAME,
                StringResource.DISCOVERY_METHOD_IP_ADDRESS,
                StringResource.DISCOVERY_METHOD_IP_ADDRESS_RANGE,
            };
        }
    }
}
