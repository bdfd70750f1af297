/*
 * A modal three-step wizard for upgrading device firmware: confirm a warning, choose a firmware
 * file, then read that file against the devices. Only one step control is on the form at a time,
 * and Next and Back swap it for another step according to its runtime type. Each new step's event
 * is wired to a handler that turns the Next button on or off. On the last Next, the wizard copies
 * the chosen Firmware and the supported devices into its properties and closes with OK. Callers
 * should read Firmware and Devices after ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui.Models;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Resources;
using Fenvevo.Device.Controllers.FirmwareController;
using Fenvevo.Device.Services.FirmwareUpgradeService.Models;

namespace TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui
{
    /// <summary>
    /// Firmware Upgrade Wizard.
    /// </summary>
    internal class FirmwareUpgradeWizardDlg : FormExtension
    {
        /// <summary>
        /// The one step control now on the form; its runtime type decides what Next, Back, Cancel
        /// and closing do.
        /// </summary>
        private BaseFirmwareUpgradeWizardControl currentStep;
        /// <summary>
        /// The warning confirmation read on leaving the warning step; it is given back to a new
        /// warning step when the user goes back.
        /// </summary>
        private bool isAgreed;
        /// <summary>
        /// The path last read from the file selection step; it is given back to a new selection
        /// step when the user goes back from the information step.
        /// </summary>
        private string fileName = string.Empty;
        /// <summary>
        /// Null until the final Next copies it from the information step.
        /// </summary>
        private Firmware firmware;
        /// <summary>
        /// Starts as one model per discovered device and is passed to the information step; the
        /// final Next replaces it with that step's SupportedDevices.
        /// </summary>
        private List<FirmwareUpgradeModel> _devices;

        private IContainer components;
        private Button buttonCancel;
        private Button buttonNext;
        private Button buttonBack;
        private GroupBox groupBox1;

        #region Properties
        /// <summary>
        /// Firmware file.
        /// </summary>
        public Firmware Firmware
        {
            get { return firmware; }
        }
        /// <summary>
        /// List of discovered devices.
        /// </summary>
        public List<FirmwareUpgradeModel> Devices
        {
            // Holds every wrapped device before the wizard finishes, and only the information
            // step's supported devices after an OK close.
            get { return _devices; }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareUpgradeWizardDlg"/> class.
        /// </summary>
        /// <param name="devices">List of discovered devices.</param>
        public FirmwareUpgradeWizardDlg(List<DiscoveredDeviceModel> devices)
        {
            // The warning step and its handler are set up before InitializeComponent, but the step
            // is added to Controls only after the designer controls exist and are localized.
            this.currentStep = new WarningStepControl();
            ((WarningStepControl)this.currentStep).ConfirmationChanged += new EventHandler<BoolEventArgs>(this.FirmwareUpgradeWizardDlg_ConfirmationChanged);

            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            this.InitializeComponent();

            //
            // Localize UI.
            //
            this.LocalizeUI();

            this.Controls.Add(this.currentStep);

            _devices = new List<FirmwareUpgradeModel>();
            // A null devices list throws here; an empty list gives an empty Devices list.
            foreach (var m in devices)
            {
                _devices.Add(new FirmwareUpgradeModel(m));
            }
        }

        void ButtonNextClick(object sender, EventArgs e)
        {
            // The steps run warning, selection, information; each branch builds the next step and
            // returns.
            if (this.currentStep is WarningStepControl)
            {
                this.isAgreed = ((WarningStepControl)this.currentStep).IsConfirmed;
                // If the box is not confirmed, the warning is shown and the wizard stays on this
                // step.
                if (this.isAgreed == false)
                {
                    String msg = StringResource.DANGER_WARNING;
                    // Right-to-left cultures get a right-aligned, right-to-left message box; other
                    // cultures get a plain one.
                    if (CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        MessageBox.Show(this,
                          msg, StringResource.fw_upgrade_wizard_caption,
                          MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                    else
                    {
                        MessageBox.Show(this,
                          msg, StringResource.fw_upgrade_wizard_caption,
                          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    return;
                }

                this.currentStep.Dispose();
                this.Controls.Remove(this.currentStep);

                this.currentStep = new SelectFirmwareStepControl();
                ((SelectFirmwareStepControl)this.currentStep).FileNameChanged += new EventHandler<BoolEventArgs>(this.FirmwareUpgradeWizardDlg_FileNameChanged);
                this.Controls.Add(this.currentStep);

                this.buttonBack.Enabled = true;
                this.buttonNext.Text = StringResource.NEXT;
                // Runs the file check at once, so Next starts enabled only if the new step's
                // FileName already names an existing file.
                this.FirmwareUpgradeWizardDlg_FileNameChanged(this, new BoolEventArgs(false));
                return;
            }
            else if (this.currentStep is SelectFirmwareStepControl)
            {
                this.fileName = ((SelectFirmwareStepControl)this.currentStep).FileName;

                bool fileExists = false;

                // FileInfo throws for a null, empty or malformed path; the exception is swallowed,
                // so fileExists stays false and the error branch below runs.
                try
                {
                    fileExists = new FileInfo(this.fileName).Exists;
                }
                catch (Exception)
                {
                }

                // The file is checked again here, because it may have gone since FileNameChanged
                // enabled Next.
                if ((this.fileName != null) && (this.fileName.Length > 0) && (fileExists == true))
                {
                    this.currentStep.Dispose();
                    this.Controls.Remove(this.currentStep);

                    this.currentStep = new InformationStepControl(this.Devices);                    
                    this.Controls.Add(this.currentStep);

                    this.buttonBack.Enabled = true;
                    this.buttonNext.Text = StringResource.UPGRADE;
                    // Next stays disabled while the step reads the file;
                    // FirmwareUpgradeWizardDlg_ReadingCompleted turns it on.
                    this.buttonNext.Enabled = false;
                    ((InformationStepControl)this.currentStep).ReadInformation(this.fileName);
                    ((InformationStepControl)this.currentStep).ReadingCompleted += new EventHandler<EventArgs>(FirmwareUpgradeWizardDlg_ReadingCompleted);
                    return;
                }
                else
                {
                    String msg = StringResource.FILE_DOES_NOT_EXIST;
                    if (CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
                    {
                        MessageBox.Show(this,
                          msg, StringResource.fw_upgrade_wizard_caption,
                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                    else
                    {
                        MessageBox.Show(this,
                          msg, StringResource.fw_upgrade_wizard_caption,
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    return;
                }
            }
            else if (this.currentStep is InformationStepControl)
            {
                // Last step: set OK, take the parsed firmware and the filtered device list from
                // the step, then close.
                this.DialogResult = DialogResult.OK;
                firmware = ((InformationStepControl)this.currentStep).Firmware;
                _devices = ((InformationStepControl)this.currentStep).SupportedDevices;
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Ignores the event argument and reads the path from the current step, which must be a
        /// SelectFirmwareStepControl or the cast throws.
        /// </summary>
        private void FirmwareUpgradeWizardDlg_FileNameChanged(object sender, BoolEventArgs e)
        {
            this.fileName = ((SelectFirmwareStepControl)this.currentStep).FileName;

            bool fileExists = false;

            try
            {
                fileExists = new FileInfo(this.fileName).Exists;
            }
            catch (Exception)
            {
            }

            if ((this.fileName != null) && (this.fileName.Length > 0) && (fileExists == true))
            {
                this.buttonNext.Enabled = true;
            }
            else
            {
                this.buttonNext.Enabled = false;
            }
        }

        private void FirmwareUpgradeWizardDlg_ConfirmationChanged(object sender, BoolEventArgs e)
        {
            // Trigger carries the warning step's confirmation state, so Next follows the checkbox.
            this.buttonNext.Enabled = e.Trigger;
        }

        private void FirmwareUpgradeWizardDlg_ReadingCompleted(object sender, EventArgs e)
        {
            // Any non-null event arguments enable Next.
            buttonNext.Enabled = (e != null);
        }

        /// <summary>
        /// Goes back one step and rebuilds the previous control with its saved value: isAgreed for
        /// the warning step, fileName for the selection step.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            if (this.currentStep is SelectFirmwareStepControl)
            {
                this.Controls.Remove(this.currentStep);

                this.currentStep = new WarningStepControl();
                ((WarningStepControl)this.currentStep).IsConfirmed = this.isAgreed;
                ((WarningStepControl)this.currentStep).ConfirmationChanged += new EventHandler<BoolEventArgs>(this.FirmwareUpgradeWizardDlg_ConfirmationChanged);
                this.Controls.Add(this.currentStep);

                // The warning step is the first step, so Back is turned off there.
                this.buttonBack.Enabled = false;
            }
            else if (this.currentStep is InformationStepControl)
            {
                this.Controls.Remove(this.currentStep);

                this.currentStep = new SelectFirmwareStepControl();
                ((SelectFirmwareStepControl)this.currentStep).FileNameChanged += new EventHandler<BoolEventArgs>(this.FirmwareUpgradeWizardDlg_FileNameChanged);
                ((SelectFirmwareStepControl)this.currentStep).FileName = this.fileName;
                this.Controls.Add(this.currentStep);

                this.buttonBack.Enabled = true;
            }

            // After either branch Next goes back to its plain text and is enabled, whatever the
            // restored value is.
            this.buttonNext.Text = StringResource.NEXT;
            this.buttonNext.Enabled = true;
        }

        /// <summary>
        /// buttonCancel has DialogResult.Cancel, so the form also closes; this handler only stops
        /// the information step.
        /// </summary>
        void ButtonCancelClick(object sender, EventArgs e)
        {
            var informationStep = this.currentStep as InformationStepControl;
            if (informationStep != null)
            {
                informationStep.Cancel();
            }
        }

        /// <summary>
        /// The Wizard is closed...
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The FormClosedEventArgs instance containing the event data.</param>
        private void FirmwareUpgradeWizardDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing by any path, including Cancel, the title bar or the final OK, stops the
            // information step if it is still the current one.
            var informationStep = this.currentStep as InformationStepControl;
            if (informationStep != null)
            {
                informationStep.Cancel();
            }
        }

        /// <summary>
        /// Form is requesting help.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="hlpevent">The HelpEventArgs instance containing the event data.</param>
        private void FirmwareUpgradeWizardDlg_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
        }

        /// <summary>
        /// Localize forms UI.
        /// </summary>
        private void LocalizeUI()
        {
            // The designer text is replaced with localized strings; the constructor calls this
            // after InitializeComponent.
            this.Text = StringResource.FIRMWARE_UPGRADE_PROGRESS_TITLE;

            this.buttonBack.Text = StringResource.MASTER_WIZARD_DIALOG_BACK;
            this.buttonNext.Text = StringResource.MASTER_WIZARD_DIALOG_NEXT;
            this.buttonCancel.Text = StringResource.BUTTON_TEXT_CANCEL;
        }

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; step controls in Controls are disposed
            // by the base Form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer support: creates and lays out the form's controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FirmwareUpgradeWizardDlg));
            this.buttonCancel = new Button();
            this.buttonNext = new Button();
            this.buttonBack = new Button();
            this.groupBox1 = new GroupBox();
            this.SuspendLayout();
            //
            // buttonCancel
            //
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.ButtonCancelClick);
            //
            // buttonNext
            //
            resources.ApplyResources(this.buttonNext, "buttonNext");
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new EventHandler(this.ButtonNextClick);
            //
            // buttonBack
            //
            resources.ApplyResources(this.buttonBack, "buttonBack");
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new EventHandler(this.buttonBack_Click);
            //
            // groupBox1
            //
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            //
            // FirmwareUpgradeWizardDlg
            //
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonBack);
            this.Cursor = Cursors.Default;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmwareUpgradeWizardDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new FormClosedEventHandler(this.FirmwareUpgradeWizardDlg_FormClosed);
            this.HelpRequested += new HelpEventHandler(this.FirmwareUpgradeWizardDlg_HelpRequested);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Event arguments whose AllowProceed flag is true unless a handler sets it to false.
    /// </summary>
    internal class NextClickEventArgs : EventArgs
    {
        public bool AllowProceed = true;
    }
}
