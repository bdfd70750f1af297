/*
 * Asks for the local password and checks it through ApplicationAuth.AuthLocalPassword. A match
 * closes the dialog with OK. A miss shows an error, selects the typed text and uses up one of
 * three attempts. The third miss closes the dialog with Cancel and calls RenameAuthFile(true). The
 * OK button is enabled only while the box holds text. Each closing path releases the string
 * resources first.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using Fenvevo.Core.Services.Configuration;
using Fenvevo.Core.Security.Protection;
using Fenvevo.Core.Security.Protection.Resources;

namespace Fenvevo.Core.Security.Protection.Gui {
    public partial class LocalPasswordDialog : System.Windows.Forms.Form {

        private ApplicationAuth auth;
        private System.Resources.ResourceManager resString;
        /// <summary>
        /// Counts down per dialog instance, so three wrong entries end it; reopening the dialog
        /// starts again at three.
        /// </summary>
        private int remainingAttempts = 3;
        public LocalPasswordDialog(ApplicationAuth auth) {
            resString = new ResourceManager(typeof(StringResource));
            InitializeComponent();
            // In OEM mode the window icon is replaced with the "oem" image from this form's
            // resources.
            if (Configuration.Oem) {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalPasswordDialog));
                this.Icon = (System.Drawing.Icon)resources.GetObject("oem");
            }
            this.auth = auth;
        }
        private void btOk_Click(object sender, System.EventArgs e) {
            // Without an ApplicationAuth the button does nothing and the dialog stays open.
            if (this.auth == null) {
                return;
            }
            
            if (auth.AuthLocalPassword(tbPassword.Text)) {
            
            	this.DialogResult = DialogResult.OK;
                resString.ReleaseAllResources();
                this.Close();

            } else {
                // Right-to-left UI cultures get the same message with RTL reading and right
                // alignment.
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft) {
                    MessageBox.Show(resString.GetString("invalid_password_msg"), Configuration.ProductLabel,
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                } else {
                    MessageBox.Show(resString.GetString("invalid_password_msg"), Configuration.ProductLabel,
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                // Selecting the text lets the next attempt replace the wrong entry by simply
                // typing.
                tbPassword.SelectAll();

                remainingAttempts--;
                if(remainingAttempts == 0) {
                    this.DialogResult = DialogResult.Cancel;
                    resString.ReleaseAllResources();
                    // This goes through the static ApplicationAuth.Instance, not the object passed
                    // to the constructor.
                    ApplicationAuth.Instance.RenameAuthFile(true);
                    this.Close();                
                }
            }
        }
        private void btCancel_Click(object sender, System.EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            resString.ReleaseAllResources();
            this.Close();
        }
        private void tbPassword_TextChanged(object sender, System.EventArgs e) {
            // Keeps OK disabled for an empty entry, so AuthLocalPassword is never asked about an
            // empty password from this dialog.
            if (tbPassword.Text.Length > 0) {
                btOk.Enabled = true;
            } else {
                btOk.Enabled = false;
            }
        }
        private void LocalPasswordDialog_Shown(object sender, System.EventArgs e)
        {
            // Activating on Shown brings the dialog to the foreground so it receives keyboard
            // input.
            this.Activate();
        }
    }
}
