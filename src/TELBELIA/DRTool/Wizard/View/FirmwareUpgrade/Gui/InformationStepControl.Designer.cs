namespace TELBELIA.DRTool.Wizard.View.FirmwareUpgrade.Gui
{
    internal partial class InformationStepControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformationStepControl));
            this.backgroundWorkerRetrieve = new System.ComponentModel.BackgroundWorker();
            this.tablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlInformation = new System.Windows.Forms.Panel();
            this.panelCenter.SuspendLayout();
            this.tablePanel.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.pnlInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTopCaption
            // 
            resources.ApplyResources(this.labelTopCaption, "labelTopCaption");
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.pnlInformation);
            // 
            // labelTopDescription
            // 
            resources.ApplyResources(this.labelTopDescription, "labelTopDescription");
            // 
            // backgroundWorkerRetrieve
            // 
            this.backgroundWorkerRetrieve.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerRetrieveDoWork);
            this.backgroundWorkerRetrieve.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRetrieve_RunWorkerCompleted);
            // 
            // tablePanel
            // 
            resources.ApplyResources(this.tablePanel, "tablePanel");
            this.tablePanel.Controls.Add(this.pnlStatus, 0, 0);
            this.tablePanel.Name = "tablePanel";
            // 
            // pnlStatus
            // 
            resources.ApplyResources(this.pnlStatus, "pnlStatus");
            this.tablePanel.SetColumnSpan(this.pnlStatus, 2);
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Name = "pnlStatus";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // pnlInformation
            // 
            this.pnlInformation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlInformation.Controls.Add(this.tablePanel);
            resources.ApplyResources(this.pnlInformation, "pnlInformation");
            this.pnlInformation.Name = "pnlInformation";
            // 
            // InformationStepControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "InformationStepControl";
            this.panelCenter.ResumeLayout(false);
            this.tablePanel.ResumeLayout(false);
            this.tablePanel.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.pnlInformation.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.BackgroundWorker backgroundWorkerRetrieve;
        private System.Windows.Forms.TableLayoutPanel tablePanel;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlInformation;
    }
}
