using System.ComponentModel;
using System.Windows.Forms;

namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls
{
    partial class HostsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHostName = new System.Windows.Forms.Panel();
            this.labelError = new System.Windows.Forms.Label();
            this.buttonHostNameAdd = new System.Windows.Forms.Button();
            this.textBoxHostName = new System.Windows.Forms.TextBox();
            this.buttonHostNameDelete = new System.Windows.Forms.Button();
            this.listBoxHosts = new System.Windows.Forms.ListBox();
            this.panelHostName.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHostName
            // 
            this.panelHostName.Controls.Add(this.labelError);
            this.panelHostName.Controls.Add(this.buttonHostNameAdd);
            this.panelHostName.Controls.Add(this.textBoxHostName);
            this.panelHostName.Controls.Add(this.buttonHostNameDelete);
            this.panelHostName.Controls.Add(this.listBoxHosts);
            this.panelHostName.Location = new System.Drawing.Point(3, 3);
            this.panelHostName.Name = "panelHostName";
            this.panelHostName.Size = new System.Drawing.Size(247, 186);
            this.panelHostName.TabIndex = 12;
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(3, 155);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(35, 13);
            this.labelError.TabIndex = 9;
            this.labelError.Text = "label1";
            this.labelError.Visible = false;
            // 
            // buttonHostNameAdd
            // 
            this.buttonHostNameAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonHostNameAdd.Location = new System.Drawing.Point(168, 3);
            this.buttonHostNameAdd.Name = "buttonHostNameAdd";
            this.buttonHostNameAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonHostNameAdd.TabIndex = 8;
            this.buttonHostNameAdd.Text = "Add";
            this.buttonHostNameAdd.UseVisualStyleBackColor = true;
            this.buttonHostNameAdd.Click += new System.EventHandler(this.buttonHostNameAdd_Click);
            // 
            // textBoxHostName
            // 
            this.textBoxHostName.Location = new System.Drawing.Point(3, 3);
            this.textBoxHostName.Name = "textBoxHostName";
            this.textBoxHostName.Size = new System.Drawing.Size(159, 20);
            this.textBoxHostName.TabIndex = 7;
            this.textBoxHostName.TextChanged += new System.EventHandler(this.textBoxHostName_TextChanged);
            // 
            // buttonHostNameDelete
            // 
            this.buttonHostNameDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonHostNameDelete.Location = new System.Drawing.Point(3, 129);
            this.buttonHostNameDelete.Name = "buttonHostNameDelete";
            this.buttonHostNameDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonHostNameDelete.TabIndex = 5;
            this.buttonHostNameDelete.Text = "Delete";
            this.buttonHostNameDelete.UseVisualStyleBackColor = true;
            this.buttonHostNameDelete.Click += new System.EventHandler(this.buttonHostNameDelete_Click);
            // 
            // listBoxHosts
            // 
            this.listBoxHosts.FormattingEnabled = true;
            this.listBoxHosts.Location = new System.Drawing.Point(3, 29);
            this.listBoxHosts.Name = "listBoxHosts";
            this.listBoxHosts.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxHosts.Size = new System.Drawing.Size(159, 95);
            this.listBoxHosts.TabIndex = 6;
            this.listBoxHosts.SelectedValueChanged += new System.EventHandler(this.listBoxHosts_SelectedValueChanged);
            // 
            // HostsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelHostName);
            this.Name = "HostsControl";
            this.Size = new System.Drawing.Size(252, 206);
            this.panelHostName.ResumeLayout(false);
            this.panelHostName.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panelHostName;
        private Button buttonHostNameAdd;
        private TextBox textBoxHostName;
        private Button buttonHostNameDelete;
        private ListBox listBoxHosts;
        private Label labelError;
    }
}
