using System.ComponentModel;
using System.Windows.Forms;

namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls
{
    partial class IpRangeControl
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
            this.panelIpRange = new System.Windows.Forms.Panel();
            this.labelError = new System.Windows.Forms.Label();
            this.buttonIpRangeDelete = new System.Windows.Forms.Button();
            this.listBoxIpRanges = new System.Windows.Forms.ListBox();
            this.buttonIpRangeAdd = new System.Windows.Forms.Button();
            this.textBoxIpRangeLastIp = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxIpRangeFirstIp = new System.Windows.Forms.TextBox();
            this.panelIpRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelIpRange
            // 
            this.panelIpRange.Controls.Add(this.labelError);
            this.panelIpRange.Controls.Add(this.buttonIpRangeDelete);
            this.panelIpRange.Controls.Add(this.listBoxIpRanges);
            this.panelIpRange.Controls.Add(this.buttonIpRangeAdd);
            this.panelIpRange.Controls.Add(this.textBoxIpRangeLastIp);
            this.panelIpRange.Controls.Add(this.label3);
            this.panelIpRange.Controls.Add(this.textBoxIpRangeFirstIp);
            this.panelIpRange.Location = new System.Drawing.Point(3, 3);
            this.panelIpRange.Name = "panelIpRange";
            this.panelIpRange.Size = new System.Drawing.Size(325, 186);
            this.panelIpRange.TabIndex = 11;
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(4, 155);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(35, 13);
            this.labelError.TabIndex = 14;
            this.labelError.Text = "label1";
            this.labelError.Visible = false;
            // 
            // buttonIpRangeDelete
            // 
            this.buttonIpRangeDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonIpRangeDelete.Location = new System.Drawing.Point(3, 129);
            this.buttonIpRangeDelete.Name = "buttonIpRangeDelete";
            this.buttonIpRangeDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonIpRangeDelete.TabIndex = 13;
            this.buttonIpRangeDelete.Text = "Delete";
            this.buttonIpRangeDelete.UseVisualStyleBackColor = true;
            this.buttonIpRangeDelete.Click += new System.EventHandler(this.buttonIpRangeDelete_Click);
            // 
            // listBoxIpRanges
            // 
            this.listBoxIpRanges.FormattingEnabled = true;
            this.listBoxIpRanges.Location = new System.Drawing.Point(3, 29);
            this.listBoxIpRanges.Name = "listBoxIpRanges";
            this.listBoxIpRanges.Size = new System.Drawing.Size(223, 95);
            this.listBoxIpRanges.TabIndex = 12;
            this.listBoxIpRanges.SelectedValueChanged += new System.EventHandler(this.listBoxIpRanges_SelectedValueChanged);
            // 
            // buttonIpRangeAdd
            // 
            this.buttonIpRangeAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonIpRangeAdd.Location = new System.Drawing.Point(232, 3);
            this.buttonIpRangeAdd.Name = "buttonIpRangeAdd";
            this.buttonIpRangeAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonIpRangeAdd.TabIndex = 11;
            this.buttonIpRangeAdd.Text = "Add";
            this.buttonIpRangeAdd.UseVisualStyleBackColor = true;
            this.buttonIpRangeAdd.Click += new System.EventHandler(this.buttonIpRangeAdd_Click);
            // 
            // textBoxIpRangeLastIp
            // 
            this.textBoxIpRangeLastIp.Location = new System.Drawing.Point(125, 3);
            this.textBoxIpRangeLastIp.Name = "textBoxIpRangeLastIp";
            this.textBoxIpRangeLastIp.Size = new System.Drawing.Size(101, 20);
            this.textBoxIpRangeLastIp.TabIndex = 10;
            this.textBoxIpRangeLastIp.TextChanged += new System.EventHandler(this.textBoxIpRangeLastIp_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(110, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "-";
            // 
            // textBoxIpRangeFirstIp
            // 
            this.textBoxIpRangeFirstIp.Location = new System.Drawing.Point(3, 3);
            this.textBoxIpRangeFirstIp.Name = "textBoxIpRangeFirstIp";
            this.textBoxIpRangeFirstIp.Size = new System.Drawing.Size(101, 20);
            this.textBoxIpRangeFirstIp.TabIndex = 8;
            this.textBoxIpRangeFirstIp.TextChanged += new System.EventHandler(this.textBoxIpRangeFirstIp_TextChanged);
            // 
            // IpRangeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelIpRange);
            this.Name = "IpRangeControl";
            this.Size = new System.Drawing.Size(330, 192);
            this.panelIpRange.ResumeLayout(false);
            this.panelIpRange.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panelIpRange;
        private Button buttonIpRangeDelete;
        private ListBox listBoxIpRanges;
        private Button buttonIpRangeAdd;
        private TextBox textBoxIpRangeLastIp;
        private Label label3;
        private TextBox textBoxIpRangeFirstIp;
        private Label labelError;
    }
}
