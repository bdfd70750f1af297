/*
 * Lets the user collect individual IP addresses in a list box. Add checks the typed text with
 * ValidationHelper.IsIp and then rejects exact duplicates, showing the first failing message in
 * the error label. Delete removes the selected entries. The Ips property copies the list out or
 * replaces it. Add and Delete start disabled and are enabled by the text and selection handlers.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using TELBELIA.DRTool.Domain.Util;
using TELBELIA.DRTool.Resources;

namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls
{
    public partial class IpsControl : UserControl
    {
        public IpsControl() : base()
        {
            InitializeComponent();
            LocalizeUI();
            buttonIpDelete.Enabled = false;
            buttonIpAdd.Enabled = false;
        }

        /// <summary>
        /// Each read returns a fresh copy of the entries. Assigning clears the list first, and a
        /// null value leaves it empty.
        /// </summary>
        public List<string> Ips
        {
            get
            {
                List<string> ls = new List<string>();
                foreach (var item in listBoxIp.Items)
                {
                    ls.Add(item.ToString());
                }

                return ls;
            }
            set
            {
                listBoxIp.Items.Clear();
                if (value == null)
                    return;
                foreach (string s in value)
                {
                    listBoxIp.Items.Add(s);
                }
            }
        }

        public void UpdateError(string errorText)
        {
            labelError.Text = errorText;
            labelError.ForeColor = System.Drawing.Color.Red;
            labelError.Visible = true;
        }

        private void buttonIpAdd_Click(object sender, EventArgs e)
        {
            if (!ValidationHelper.IsIp(textBoxIp.Text, true))
            {
                labelError.Text = StringResource.WIZARD_INCORRECT_IP;
                labelError.Visible = true;
                return;
            }
            // The duplicate test uses case-sensitive string equality on the exact text as typed.
            if (listBoxIp.Items.Contains(textBoxIp.Text))
            {
                labelError.Text = StringResource.WIZARD_IP_ALREEADY_ADDED;
                labelError.Visible = true;
                return;
            }

            labelError.Visible = false;
            // The text box is not cleared, so pressing Add again right away reports the duplicate
            // message.
            listBoxIp.Items.Add(textBoxIp.Text);
        }

        private void buttonIpDelete_Click(object sender, EventArgs e)
        {
            // The selection is copied into a list before removal so that SelectedItems is not
            // modified while it is being enumerated.
            List<string> items = listBoxIp.SelectedItems.OfType<string>().ToList();
            foreach (string s in items)
            {
                listBoxIp.Items.Remove(s);
            }
        }

        private void listBoxIp_SelectedValueChanged(object sender, EventArgs e)
        {
            buttonIpDelete.Enabled = listBoxIp.SelectedItem != null;
        }

        private void textBoxIp_TextChanged(object sender, EventArgs e)
        {
            buttonIpAdd.Enabled = !string.IsNullOrEmpty(textBoxIp.Text);
        }

        private void LocalizeUI()
        {
            buttonIpAdd.Text = StringResource.HOSTS_CONTROL_ADD_BUTTON;
            buttonIpDelete.Text = StringResource.HOSTS_CONTROL_DELETE_BUTTON;
        }
    }
}
