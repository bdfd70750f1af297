/*
 * Shows the upgrade warning with a confirmation check box and reports each change of its state
 * through ConfirmationChanged.
 */
using System;
using System.Windows.Forms;
using TELBELIA.DRTool.Resources;
using Fenvevo.Core.Services.Configuration;
using TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui.Models;

namespace TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui
{
    internal partial class WarningStepControl : BaseFirmwareUpgradeWizardControl
    {
        public WarningStepControl()
        {
            this.InitializeComponent();
            this.LocalizeUI();
        }

        public event EventHandler<BoolEventArgs> ConfirmationChanged;

        public bool IsConfirmed
        {
            get { return this.checkBoxConfirm.Checked; }
            // Setting a different value raises CheckedChanged and so ConfirmationChanged. Setting
            // the current value raises nothing.
            set { this.checkBoxConfirm.Checked = value; }
        }

        private void CheckBoxConfirmCheckedChanged(object sender, EventArgs e)
        {
            if (this.ConfirmationChanged != null)
                this.ConfirmationChanged(this, new BoolEventArgs(this.checkBoxConfirm.Checked));
        }

        #region Localization

        private void LocalizeUI()
        {
            // Configuration.Oem selects which welcome text is shown.
            this.labelWelcome.Text = Configuration.Oem ? StringResource.WARNING_STEP_CONTROL_WELCOME_CONFIG_LABEL : StringResource.WARNING_STEP_CONTROL_WELCOME_LABEL;
            this.checkBoxConfirm.Text = StringResource.WARNING_STEP_CONTROL_CONFIRM_CHECKBOX;
            this.labelTopCaption.Text = StringResource.WARNING_STEP_CONTROL_DESCRIPTION;
            this.labelWarning.Text = StringResource.WARNING_STEP_CONTROL_WARNING_LABEL;
            // The top description is left empty, and the caption label carries the description
            // text instead.
            this.labelTopDescription.Text = string.Empty;
        }

        #endregion
    }
}
