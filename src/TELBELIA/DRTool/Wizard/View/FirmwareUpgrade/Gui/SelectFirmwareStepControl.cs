/*
 * Lets the user pick a firmware file by typing a path or choosing one in an open-file dialog.
 * Every change of the text box raises FileNameChanged with true when the path is non-empty,
 * whether the path was typed, chosen or set through FileName.
 */
using System;
using System.Windows.Forms;
using TELBELIA.DRTool.Resources;
using TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui.Models;

namespace TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui
{
    internal partial class SelectFirmwareStepControl : BaseFirmwareUpgradeWizardControl
    {
        public SelectFirmwareStepControl()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so the localized texts replace the designer's
            // resource texts.
            this.LocalizeUI();
        }

        public event EventHandler<BoolEventArgs> FileNameChanged;

        public string FileName
        {
            get { return this.textBoxFile.Text; }
            set { this.textBoxFile.Text = value; }
        }

        private void ButtonBrowseClick(object sender, EventArgs e)
        {
            // The dialog is disposed on return, and RestoreDirectory puts the working directory
            // back after browsing. Cancelling leaves the path unchanged.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.textBoxFile.Text = dialog.FileName;
                }
            }
        }

        private void TextBoxFileTextChanged(object sender, EventArgs e)
        {
            if (this.FileNameChanged != null)
            {
                // Trigger is false only for empty text; a path made only of spaces still counts as
                // present.
                this.FileNameChanged(this, new BoolEventArgs(!string.IsNullOrEmpty(this.textBoxFile.Text)));
            }
        }

        #region Localization

        private void LocalizeUI()
        {
            this.buttonBrowse.Text = StringResource.SELECT_FIRMWARE_STEP_BUTTON_BROWSE;
            this.labelFirmwareFile.Text = StringResource.SELECT_FIRMWARE_STEP_FILE_LABEL;
            this.labelTopCaption.Text = StringResource.SELECT_FIRMWARE_STEP_CAPTION_LABEL;
            this.labelTopDescription.Text = StringResource.SELECT_FIRMWARE_STEP_DESCRIPTION_LABEL;
        }

        #endregion
    }
}
