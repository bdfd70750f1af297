using System.ComponentModel;
using System.Windows.Forms;
using TELBELIA.DRTool.Resources;

namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls
{
    partial class IpsControl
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
            if (disposing && (components != null))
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
            this.panelIp = new System.Windows.Forms.Panel();
            this.labelError = new System.Windows.Forms.Label();
            this.buttonIpAdd = new System.Windows.Forms.Button();
            this.textBoxIp = new System.Windows.Forms.TextBox();
            this.buttonIpDelete = new System.Windows.Forms.Button();
            this.listBoxIp = new System.Windows.Forms.ListBox();
            this.panelIp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelIp
            // 
            this.panelIp.Controls.Add(this.labelError);
            this.panelIp.Controls.Add(this.buttonIpAdd);
            this.panelIp.Controls.Add(this.textBoxIp);
            this.panelIp.Controls.Add(this.buttonIpDelete);
            this.panelIp.Controls.Add(this.listBoxIp);
            this.panelIp.Location = new System.Drawing.Point(3, 3);
            this.panelIp.Name = "panelIp";
            this.panelIp.Size = new System.Drawing.Size(265, 193);
            this.panelIp.TabIndex = 9;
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
            // buttonIpAdd
            // 
            this.buttonIpAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonIpAdd.Location = new System.Drawing.Point(168, 3);
            this.buttonIpAdd.Name = "buttonIpAdd";
            this.buttonIpAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonIpAdd.TabIndex = 8;
            this.buttonIpAdd.Text = "Add";
            this.buttonIpAdd.UseVisualStyleBackColor = true;
            this.buttonIpAdd.Click += new System.EventHandler(this.buttonIpAdd_Click);
            // 
            // textBoxIp
            // 
            this.textBoxIp.Location = new System.Drawing.Point(3, 3);
            this.textBoxIp.Name = "textBoxIp";
            this.textBoxIp.Size = new System.Drawing.Size(159, 20);
            this.textBoxIp.TabIndex = 7;
            this.textBoxIp.TextChanged += new System.EventHandler(this.textBoxIp_TextChanged);
            // 
            // buttonIpDelete
            // 
            this.buttonIpDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonIpDelete.Location = new System.Drawing.Point(3, 129);
            this.buttonIpDelete.Name = "buttonIpDelete";
            this.buttonIpDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonIpDelete.TabIndex = 5;
            this.buttonIpDelete.Text = "Delete";
            this.buttonIpDelete.UseVisualStyleBackColor = true;
            this.buttonIpDelete.Click += new System.EventHandler(this.buttonIpDelete_Click);
            // 
            // listBoxIp
            // 
            this.listBoxIp.FormattingEnabled = true;
            this.listBoxIp.Location = new System.Drawing.Point(3, 29);
            this.listBoxIp.Name = "listBoxIp";
            this.listBoxIp.Size = new System.Drawing.Size(159, 95);
            this.listBoxIp.TabIndex = 6;
            this.listBoxIp.SelectedValueChanged += new System.EventHandler(this.listBoxIp_SelectedValueChanged);
            // 
            // IpsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelIp);
            this.Name = "IpsControl";
            this.Size = new System.Drawing.Size(271, 222);
            this.panelIp.ResumeLayout(false);
            this.panelIp.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panelIp;
        private Button buttonIpAdd;
        private TextBox textBoxIp;
        private Button buttonIpDelete;
        private ListBox listBoxIp;
        private Label labelError;
    }
}
