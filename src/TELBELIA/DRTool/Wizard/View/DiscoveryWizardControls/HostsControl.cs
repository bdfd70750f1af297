/*
 * Lets the user build a list of host names. Text typed in the box is checked when Add is pressed:
 * it must pass the host-name check and must not already be in the list, and the first failing
 * check shows its message in the error label. Delete removes every selected entry. The list box is
 * the only store of hosts, and the Hosts property reads or replaces its contents. Add and Delete
 * start disabled, and the text and selection handlers turn them on.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using TELBELIA.DRTool.Domain.Util;
using TELBELIA.DRTool.Resources;

namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls
{
    public partial class HostsControl : UserControl
    {
        public HostsControl() : base()
        {
            InitializeComponent();
            LocalizeUI();
            buttonHostNameAdd.Enabled = false;
            buttonHostNameDelete.Enabled = false;
        }

        /// <summary>
        /// The getter builds a new list on each call, so changing that list does not change the
        /// control. The setter replaces all current entries.
        /// </summary>
        public List<string> Hosts
        {
            get
            {
                List<string> ls = new List<string>();
                foreach (var item in listBoxHosts.Items)
                {
                    ls.Add(item.ToString());
                }

                return ls;
            }
            set
            {
                listBoxHosts.Items.Clear();
                // A null value leaves the list empty rather than throwing.
                if (value == null)
                    return;
                foreach (string s in value)
                {
                    listBoxHosts.Items.Add(s);
                }
            }
        }

        public void UpdateError(string errorText)
        {
            labelError.Text = errorText;
            labelError.ForeColor = System.Drawing.Color.Red;
            labelError.Visible = true;
        }

        private void buttonHostNameAdd_Click(object sender, EventArgs e)
        {
            // The host-name check runs before the duplicate check, so a malformed name that is
            // already listed reports the format error.
            if (!ValidationHelper.IsHostName(textBoxHostName.Text))
            {
                labelError.Text = StringResource.WIZARD_INCORRECT_HOSTNAME;
                labelError.Visible = true;
                return;
            }
            // Contains compares the item strings with case-sensitive equality, so "Host1" and
            // "host1" are both accepted.
            if (listBoxHosts.Items.Contains(textBoxHostName.Text))
            {
                labelError.Text = StringResource.WIZARD_HOSTNAME_ALREEADY_ADDED;
                labelError.Visible = true;
                return;
            }
            labelError.Visible = false;
            listBoxHosts.Items.Add(textBoxHostName.Text);
            // Clearing the box raises TextChanged, which disables Add again until new text is
            // typed.
            textBoxHostName.Text = string.Empty;
        }

        private void buttonHostNameDelete_Click(object sender, EventArgs e)
        {
            // The selection is copied first because removing items changes SelectedItems while it
            // is being enumerated.
            List<string> items = listBoxHosts.SelectedItems.OfType<string>().ToList();
            foreach (string s in items)
            {
                listBoxHosts.Items.Remove(s);
            }
        }

        private void textBoxHostName_TextChanged(object sender, EventArgs e)
        {
            buttonHostNameAdd.Enabled = !string.IsNullOrEmpty(textBoxHostName.Text);
        }

        private void listBoxHosts_SelectedValueChanged(object sender, EventArgs e)
        {
            // With extended multi-selection, SelectedItem is the first selected entry, or null
            // when nothing is selected.
            buttonHostNameDelete.Enabled = listBoxHosts.SelectedItem != null;
        }

        private void LocalizeUI()
        {
            buttonHostNameAdd.Text = StringResource.HOSTS_CONTROL_ADD_BUTTON;
            buttonHostNameDelete.Text = StringResource.HOSTS_CONTROL_DELETE_BUTTON;
        }
    }
}
