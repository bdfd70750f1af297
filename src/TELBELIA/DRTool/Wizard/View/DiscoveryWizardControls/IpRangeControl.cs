/*
 * Lets the user build a list of IP address ranges, each kept in the list box only as display text
 * of the form "first ~ last". Add runs four checks in order: the first IP, the last IP, a
 * duplicate of the same text, and IpRange.IsRangeValid. The first check that fails shows its
 * message and stops. The IpRanges getter parses the display strings back into IpRange objects, and
 * the setter formats them with the same helper. Add is enabled only while both boxes hold text.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Domain.Util;
using TELBELIA.DRTool.Resources;

namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls
{
    public partial class IpRangeControl : UserControl
    {
        public IpRangeControl() : base()
        {
            InitializeComponent();
            LocalizeUI();
            buttonIpRangeAdd.Enabled = false;
            buttonIpRangeDelete.Enabled = false;
        }

        public List<IpRange> IpRanges
        {
            get
            {
                List<IpRange> ipRange = new List<IpRange>();
                foreach (var item in listBoxIpRanges.Items)
                {
                    string[] ips = ((string)item).Replace(" ~ ", "~").Split('~');
                    // The setter adds entries without validating them, so an entry with a wrong
                    // shape or an address that fails IsIp surfaces here as an ArgumentException
                    // when the property is read.
                    if (ips.Count() != 2 || !ValidationHelper.IsIp(ips[0], true) || !ValidationHelper.IsIp(ips[1], true))
                        throw new ArgumentException("listBoxIpRanges.Items");

                    ipRange.Add(new IpRange(ips[0], ips[1]));
                }

                return ipRange;
            }
            set
            {
                listBoxIpRanges.Items.Clear();
                if (value == null)
                    return;
                foreach (IpRange ipr in value)
                {
                    listBoxIpRanges.Items.Add(MakeListItem(ipr.FirstIp, ipr.LastIp));
                }
            }
        }

        public void UpdateError(string errorText)
        {
            labelError.Text = errorText;
            labelError.ForeColor = System.Drawing.Color.Red;
            labelError.Visible = true;
        }

        /// <summary>
        /// This format and the parse in the IpRanges getter must match. Changing one without the
        /// other breaks both the duplicate check and reading IpRanges.
        /// </summary>
        private static string MakeListItem(string firstIp, string lastIp)
        {
            return string.Format("{0} ~ {1}", firstIp, lastIp);
        }

        private void buttonIpRangeAdd_Click(object sender, EventArgs e)
        {
            string firstIp = textBoxIpRangeFirstIp.Text;
            if (!ValidationHelper.IsIp(firstIp, true))
            {
                labelError.Text = StringResource.WIZARD_INCORRECT_START_IP;
                labelError.Visible = true;
                return;
            }
            string lastIp = textBoxIpRangeLastIp.Text;
            if (!ValidationHelper.IsIp(lastIp, true))
            {
                labelError.Text = StringResource.WIZARD_INCORRECT_LAST_IP;
                labelError.Visible = true;
                return;
            }

            // Duplicates are found by comparing the formatted text, so the same range is detected
            // only when both addresses are written exactly the same way.
            string newListItem = MakeListItem(firstIp, lastIp);
            if (listBoxIpRanges.Items.Contains(newListItem))
            {
                labelError.Text = StringResource.WIZARD_IP_RANGE_EXIST;
                labelError.Visible = true;
                return;
            }

            // The order check runs only after both addresses are valid and the range is new, so a
            // duplicate reports WIZARD_IP_RANGE_EXIST first.
            if (!IpRange.IsRangeValid(firstIp, lastIp))
            {
                labelError.Text = StringResource.WIZARD_IP_RANGE_1_LESS_2;
                labelError.Visible = true;
                return;
            }

            labelError.Visible = false;
            // Unlike the host list, the text boxes keep their values after a successful add.
            listBoxIpRanges.Items.Add(newListItem);
        }

        private void buttonIpRangeDelete_Click(object sender, EventArgs e)
        {
            // The selection is copied first because removing items while enumerating SelectedItems
            // would change that collection mid-loop.
            List<string> items = listBoxIpRanges.SelectedItems.OfType<string>().ToList();
            foreach (string s in items)
            {
                listBoxIpRanges.Items.Remove(s);
            }
        }

        private void listBoxIpRanges_SelectedValueChanged(object sender, EventArgs e)
        {
            buttonIpRangeDelete.Enabled = listBoxIpRanges.SelectedItem != null;
        }

        /// <summary>
        /// Both text handlers compute the same condition, so editing either box re-evaluates
        /// whether both are filled.
        /// </summary>
        private void textBoxIpRangeFirstIp_TextChanged(object sender, EventArgs e)
        {
            bool hasText = !string.IsNullOrEmpty(textBoxIpRangeFirstIp.Text) && !string.IsNullOrEmpty(textBoxIpRangeLastIp.Text);
            buttonIpRangeAdd.Enabled = hasText;
        }

        private void textBoxIpRangeLastIp_TextChanged(object sender, EventArgs e)
        {
            bool hasText = !string.IsNullOrEmpty(textBoxIpRangeFirstIp.Text) && !string.IsNullOrEmpty(textBoxIpRangeLastIp.Text);
            buttonIpRangeAdd.Enabled = hasText;
        }

        private void LocalizeUI()
        {
            buttonIpRangeAdd.Text = StringResource.HOSTS_CONTROL_ADD_BUTTON;
            buttonIpRangeDelete.Text = StringResource.HOSTS_CONTROL_DELETE_BUTTON;
        }
    }
}
