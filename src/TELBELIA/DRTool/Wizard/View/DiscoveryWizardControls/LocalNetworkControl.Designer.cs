using System.ComponentModel;
using System.Windows.Forms;

namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls
{
    partial class LocalNetworkControl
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
            this.panelLocalNetwork = new System.Windows.Forms.Panel();
            this.labelError = new System.Windows.Forms.Label();
            this.checkBoxIpv6 = new System.Windows.Forms.CheckBox();
            this.checkBoxIpv4 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelLocalNetwork.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLocalNetwork
            // 
            this.panelLocalNetwork.Controls.Add(this.labelError);
            this.panelLocalNetwork.Controls.Add(this.checkBoxIpv6);
            this.panelLocalNetwork.Controls.Add(this.checkBoxIpv4);
            this.panelLocalNetwork.Controls.Add(this.label2);
            this.panelLocalNetwork.Location = new System.Drawing.Point(3, 3);
            this.panelLocalNetwork.Name = "panelLocalNetwork";
            this.panelLocalNetwork.Size = new System.Drawing.Size(325, 86);
            this.panelLocalNetwork.TabIndex = 8;
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Location = new System.Drawing.Point(5, 66);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(35, 13);
            this.labelError.TabIndex = 4;
            this.labelError.Text = "label1";
            this.labelError.Visible = false;
            // 
            // checkBoxIpv6
            // 
            this.checkBoxIpv6.AutoSize = true;
            this.checkBoxIpv6.Enabled = false;
            this.checkBoxIpv6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxIpv6.Location = new System.Drawing.Point(3, 26);
            this.checkBoxIpv6.Name = "checkBoxIpv6";
            this.checkBoxIpv6.Size = new System.Drawing.Size(48, 17);
            this.checkBoxIpv6.TabIndex = 3;
            this.checkBoxIpv6.Text = "IPv6";
            this.checkBoxIpv6.UseVisualStyleBackColor = true;
            this.checkBoxIpv6.CheckedChanged += new System.EventHandler(this.checkBoxIpv6_CheckedChanged);
            // 
            // checkBoxIpv4
            // 
            this.checkBoxIpv4.AutoSize = true;
            this.checkBoxIpv4.Checked = true;
            this.checkBoxIpv4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIpv4.Enabled = false;
            this.checkBoxIpv4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxIpv4.Location = new System.Drawing.Point(3, 3);
            this.checkBoxIpv4.Name = "checkBoxIpv4";
            this.checkBoxIpv4.Size = new System.Drawing.Size(48, 17);
            this.checkBoxIpv4.TabIndex = 3;
            this.checkBoxIpv4.Text = "IPv4";
            this.checkBoxIpv4.UseVisualStyleBackColor = true;
            this.checkBoxIpv4.CheckedChanged += new System.EventHandler(this.checkBoxIpv4_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(3, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(320, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "IPv6 settings must be configured in order to run an IPv6 discovery.";
            // 
            // LocalNetworkControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelLocalNetwork);
            this.Name = "LocalNetworkControl";
            this.Size = new System.Drawing.Size(335, 93);
            this.panelLocalNetwork.ResumeLayout(false);
            this.panelLocalNetwork.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panelLocalNetwork;
        private CheckBox checkBoxIpv6;
        private CheckBox checkBoxIpv4;
        private Label label2;
        private Label labelError;
    }
}
