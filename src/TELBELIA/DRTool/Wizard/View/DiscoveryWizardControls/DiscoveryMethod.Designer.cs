namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls
{
    partial class DiscoveryMethod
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscoveryMethod));
            this.radioButtonDiscoveryMethodNetwork = new System.Windows.Forms.RadioButton();
            this.radioButtonDiscoveryMethodManual = new System.Windows.Forms.RadioButton();
            this.comboBoxDiscoveryMethod = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonDiscoveryMethodNetwork
            // 
            resources.ApplyResources(this.radioButtonDiscoveryMethodNetwork, "radioButtonDiscoveryMethodNetwork");
            this.radioButtonDiscoveryMethodNetwork.Checked = true;
            this.radioButtonDiscoveryMethodNetwork.Name = "radioButtonDiscoveryMethodNetwork";
            this.radioButtonDiscoveryMethodNetwork.TabStop = true;
            this.radioButtonDiscoveryMethodNetwork.UseVisualStyleBackColor = true;
            this.radioButtonDiscoveryMethodNetwork.CheckedChanged += new System.EventHandler(this.radioButtonDiscoveryMethodNetwork_CheckedChanged);
            // 
            // radioButtonDiscoveryMethodManual
            // 
            resources.ApplyResources(this.radioButtonDiscoveryMethodManual, "radioButtonDiscoveryMethodManual");
            this.radioButtonDiscoveryMethodManual.Name = "radioButtonDiscoveryMethodManual";
            this.radioButtonDiscoveryMethodManual.UseVisualStyleBackColor = true;
            // 
            // comboBoxDiscoveryMethod
            // 
            this.comboBoxDiscoveryMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxDiscoveryMethod, "comboBoxDiscoveryMethod");
            this.comboBoxDiscoveryMethod.FormattingEnabled = true;
            this.comboBoxDiscoveryMethod.Items.AddRange(new object[] {
            resources.GetString("comboBoxDiscoveryMethod.Items"),
            resources.GetString("comboBoxDiscoveryMethod.Items1"),
            resources.GetString("comboBoxDiscoveryMethod.Items2"),
            resources.GetString("comboBoxDiscoveryMethod.Items3")});
            this.comboBoxDiscoveryMethod.Name = "comboBoxDiscoveryMethod";
            this.comboBoxDiscoveryMethod.SelectedIndexChanged += new System.EventHandler(this.comboBoxDiscoveryMethod_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // DiscoveryMethod
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButtonDiscoveryMethodNetwork);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.comboBoxDiscoveryMethod);
            this.Controls.Add(this.radioButtonDiscoveryMethodManual);
            this.Name = "DiscoveryMethod";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.UserControl[] _methods;
        private System.Windows.Forms.RadioButton radioButtonDiscoveryMethodNetwork;
        private System.Windows.Forms.RadioButton radioButtonDiscoveryMethodManual;
        private System.Windows.Forms.ComboBox comboBoxDiscoveryMethod;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
