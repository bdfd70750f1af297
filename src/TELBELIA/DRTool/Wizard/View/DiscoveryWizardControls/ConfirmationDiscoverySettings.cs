using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Resources;
using TELBELIA.DRTool.Wizard.View.Abstract;

namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls
{
    /// <summary>
    /// Last wizard step: shows the collected discovery settings for review before the search starts.
    /// </summary>
    public class ConfirmationDiscoverySettings : UserControl, IWizardStep
    {
        private readonly TableLayoutPanel _table = new TableLayoutPanel();

        public ConfirmationDiscoverySettings()
        {
            Title = StringResource.CONFIRMATION_DISCOVERY_SETTINGS_CONFIRM_HEADER;
            Subtitle = StringResource.WIZARD_CONFIRMATION_MESSAGE;
            _table.Dock = DockStyle.Fill;
            _table.AutoScroll = true;
            _table.ColumnCount = 2;
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Controls.Add(_table);
        }

        public string Title { get; private set; }

        public string Subtitle { get; private set; }

        /// <summary>
        /// Shows the given parameters; the SNMP rows follow the chosen SNMP version, and passwords
        /// are masked.
        /// </summary>
        public void UpdateUi(DiscoveryParams discoveryParams)
        {
            DiscoveryMethods methods = discoveryParams.DiscoveryMethods;
            CommunicationParams settings = discoveryParams.CommunicationSettings;
            _table.SuspendLayout();
            _table.Controls.Clear();
            _table.RowCount = 0;
            AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_DEVICE_HEADER, null);
            AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_METHOD_LABEL, MethodText(methods.Mode));
            AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_TARGETS_LABEL, TargetsText(methods));
            AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_COMMUNICATION_HEADER, null);
            AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_TIMEOUT_LABEL, settings.CommunicationTimeout.ToString());
            AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_SNMP_RETRIES_LABEL, settings.SnmpRetries.ToString());
            if (settings.UserSnmpV1V2)
            {
                AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_SNMP_VERSION_LABEL, StringResource.COMMUNICATION_SETTINGS_SNMP_V1ANDV2_LABEL);
                AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_READ_NAME_LABEL, settings.ReadCommunity);
                AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_WRITE_NAME_LABEL, settings.WriteCommunity);
            }
            else
            {
                AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_SNMP_VERSION_LABEL, StringResource.COMMUNICATION_SETTINGS_SNMP_V3_LABEL);
                AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS__USERNAME_LABEL, settings.UserName);
                AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_PASSWORD_LABEL, Mask(settings.Password));
                AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_AUTHENTIFICATION_LABEL, settings.AuthMode);
                AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_PRIVACY_LABEL, settings.Privacy);
            }
            AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_AUTH_MODE_LABEL,
                settings.IsLocalAuth ? StringResource.DISCOVERY_AUTH_LOCAL : StringResource.DISCOVERY_AUTH_DEVICE);
            AddRow(StringResource.CONFIRMATION_DISCOVERY_SETTINGS_COMMAND_CENTER_PASS_LABEL, Mask(settings.CommandCenterPassword));
            _table.ResumeLayout();
        }

        private static string MethodText(DiscoveryModeEnum mode)
        {
            switch (mode)
            {
                case DiscoveryModeEnum.LocalNetwork:
                    return StringResource.DISCOVERY_TYPE_NETWORK_PRINTERS_SEARCH;
                case DiscoveryModeEnum.ByRange:
                    return StringResource.DISCOVERY_TYPE_SEARCH_RANGES;
                default:
                    return StringResource.DISCOVERY_TYPE_SEARCH_BYIPS_HOSTS;
            }
        }

        private static string TargetsText(DiscoveryMethods methods)
        {
            switch (methods.Mode)
            {
                case DiscoveryModeEnum.ByHost:
                    return string.Join(", ", methods.Hosts);
                case DiscoveryModeEnum.ByAddress:
                    return string.Join(", ", methods.Addresses);
                case DiscoveryModeEnum.ByRange:
                    return string.Join(", ", methods.IpRanges);
                default:
                    return string.Join(", ", new[]
                    {
                        methods.IsIpV4Selected ? StringResource.LOCAL_NETWORK_CONTROL_IPV4 : null,
                        methods.IsIpV6Selected ? StringResource.LOCAL_NETWORK_CONTROL_IPV6 : null,
                    }.Where(s => s != null));
            }
        }

        private static string Mask(string password)
        {
            return new string('*', string.IsNullOrEmpty(password) ? 0 : 8);
        }

        /// <summary>
        /// Adds a label and its value; a row without a value is a bold section header.
        /// </summary>
        private void AddRow(string label, string value)
        {
            var caption = new Label { Text = label, AutoSize = true, Margin = new Padding(3, 6, 3, 0) };
            _table.RowCount++;
            _table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            if (value == null)
            {
                caption.Font = new Font(Font, FontStyle.Bold);
                _table.Controls.Add(caption, 0, _table.RowCount - 1);
                _table.SetColumnSpan(caption, 2);
                return;
            }
            caption.Padding = new Padding(12, 0, 0, 0);
            _table.Controls.Add(caption, 0, _table.RowCount - 1);
            _table.Controls.Add(new Label { Text = value, AutoSize = true, MaximumSize = new Size(220, 0), Margin = caption.Margin }, 1, _table.RowCount - 1);
        }
    }
}
