namespace TELBELIA.DRTool.Wizard.View.DiscoveryWizardControls {
    using System;
    
    
    public partial class CommunicationSettings {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.RadioButton rbnUseLocalAuthentication;
        
        private System.Windows.Forms.Label lblAuthenticateModeSwitch;
        
        private System.Windows.Forms.CheckBox cbxSSL;
        
        private System.Windows.Forms.ComboBox comboBoxEncryptionType;
        
        private System.Windows.Forms.ComboBox comboBoxAuthMethod;
        
        private System.Windows.Forms.TextBox textBoxListPassword;
        
        private System.Windows.Forms.TextBox textBoxListUsername;
        
        private System.Windows.Forms.Label labelEncryptionType;

        private System.Windows.Forms.Label labelListPassword;

        private System.Windows.Forms.Label labelAuthMethod;

        private System.Windows.Forms.Label labelListUsername;

        private System.Windows.Forms.Label labelDeviceLogin;

        private System.Windows.Forms.RadioButton radioButtonSnmpV3;

        private System.Windows.Forms.TextBox textBoxPassword;

        private System.Windows.Forms.TextBox textBoxUsername;

        private System.Windows.Forms.Label labelPassword;

        private System.Windows.Forms.Label labelUsername;

        private System.Windows.Forms.NumericUpDown numericUpDownTcpPort;

        private System.Windows.Forms.RadioButton radioButtonSnmpV1;

        private System.Windows.Forms.NumericUpDown numericUpDownRetries;

        private System.Windows.Forms.NumericUpDown numericUpDownTimeout;

        private System.Windows.Forms.TextBox textBoxWriteCommunity;

        private System.Windows.Forms.TextBox textBoxReadCommunity;

        private System.Windows.Forms.Label labelRetries;

        private System.Windows.Forms.Label labelWriteCommunity;

        private System.Windows.Forms.Label labelReadCommunity;

        private System.Windows.Forms.Label labelTimeout;

        private System.Windows.Forms.Label labelPort;
        
        private System.Windows.Forms.RadioButton rbnFollowDeviceSetting;

        private System.Windows.Forms.Label labelHeader;
        
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        
        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.Label labelComCentPass;
        
        private System.Windows.Forms.TextBox textBoxComCentPass;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelHeader = new System.Windows.Forms.Label();
            this.lblAuthenticateModeSwitch = new System.Windows.Forms.Label();
            this.numericUpDownTimeout = new System.Windows.Forms.NumericUpDown();
            this.textBoxListPassword = new System.Windows.Forms.TextBox();
            this.cbxSSL = new System.Windows.Forms.CheckBox();
            this.textBoxListUsername = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.labelListPassword = new System.Windows.Forms.Label();
            this.comboBoxEncryptionType = new System.Windows.Forms.ComboBox();
            this.labelListUsername = new System.Windows.Forms.Label();
            this.numericUpDownTcpPort = new System.Windows.Forms.NumericUpDown();
            this.labelDeviceLogin = new System.Windows.Forms.Label();
            this.labelEncryptionType = new System.Windows.Forms.Label();
            this.comboBoxAuthMethod = new System.Windows.Forms.ComboBox();
            this.labelTimeout = new System.Windows.Forms.Label();
            this.numericUpDownRetries = new System.Windows.Forms.NumericUpDown();
            this.labelRetries = new System.Windows.Forms.Label();
            this.radioButtonSnmpV1 = new System.Windows.Forms.RadioButton();
            this.labelReadCommunity = new System.Windows.Forms.Label();
            this.labelAuthMethod = new System.Windows.Forms.Label();
            this.labelWriteCommunity = new System.Windows.Forms.Label();
            this.textBoxReadCommunity = new System.Windows.Forms.TextBox();
            this.textBoxWriteCommunity = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.radioButtonSnmpV3 = new System.Windows.Forms.RadioButton();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.labelUsername = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbnFollowDeviceSetting = new System.Windows.Forms.RadioButton();
            this.rbnUseLocalAuthentication = new System.Windows.Forms.RadioButton();
            this.labelComCentPass = new System.Windows.Forms.Label();
            this.textBoxComCentPass = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTcpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRetries)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.28156F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.71844F));
            this.tableLayoutPanel1.Controls.Add(this.labelHeader, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAuthenticateModeSwitch, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownTimeout, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxListPassword, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.cbxSSL, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.textBoxListUsername, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.labelPort, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelListPassword, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxEncryptionType, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelListUsername, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownTcpPort, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelDeviceLogin, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.labelEncryptionType, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxAuthMethod, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelTimeout, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownRetries, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelRetries, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonSnmpV1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelReadCommunity, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelAuthMethod, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelWriteCommunity, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBoxReadCommunity, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBoxWriteCommunity, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPassword, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonSnmpV3, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBoxUsername, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelUsername, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelPassword, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.labelComCentPass, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.textBoxComCentPass, 1, 16);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(50, 3, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 19;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(348, 460);
            this.tableLayoutPanel1.TabIndex = 53;
            this.tableLayoutPanel1.MouseEnter += new System.EventHandler(this.tableLayoutPanel1_MouseEnter);
            // 
            // labelHeader
            // 
            this.labelHeader.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHeader.AutoSize = true;
            this.labelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelHeader.Location = new System.Drawing.Point(3, 3);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(140, 13);
            this.labelHeader.TabIndex = 52;
            this.labelHeader.Text = "Communication settings";
            // 
            // lblAuthenticateModeSwitch
            // 
            this.lblAuthenticateModeSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAuthenticateModeSwitch.AutoSize = true;
            this.lblAuthenticateModeSwitch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAuthenticateModeSwitch.Location = new System.Drawing.Point(3, 391);
            this.lblAuthenticateModeSwitch.Margin = new System.Windows.Forms.Padding(3, 11, 3, 0);
            this.lblAuthenticateModeSwitch.Name = "lblAuthenticateModeSwitch";
            this.lblAuthenticateModeSwitch.Size = new System.Drawing.Size(132, 13);
            this.lblAuthenticateModeSwitch.TabIndex = 48;
            this.lblAuthenticateModeSwitch.Text = "Authenticate mode switch:";
            // 
            // numericUpDownTimeout
            // 
            this.numericUpDownTimeout.Location = new System.Drawing.Point(202, 23);
            this.numericUpDownTimeout.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDownTimeout.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownTimeout.Name = "numericUpDownTimeout";
            this.numericUpDownTimeout.Size = new System.Drawing.Size(141, 20);
            this.numericUpDownTimeout.TabIndex = 24;
            this.numericUpDownTimeout.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // textBoxListPassword
            // 
            this.textBoxListPassword.Location = new System.Drawing.Point(202, 334);
            this.textBoxListPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.textBoxListPassword.MaxLength = 256;
            this.textBoxListPassword.Name = "textBoxListPassword";
            this.textBoxListPassword.Size = new System.Drawing.Size(141, 20);
            this.textBoxListPassword.TabIndex = 46;
            this.textBoxListPassword.UseSystemPasswordChar = true;
            // 
            // cbxSSL
            // 
            this.cbxSSL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbxSSL.AutoSize = true;
            this.cbxSSL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbxSSL.Location = new System.Drawing.Point(3, 291);
            this.cbxSSL.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.cbxSSL.Name = "cbxSSL";
            this.cbxSSL.Size = new System.Drawing.Size(130, 1);
            this.cbxSSL.TabIndex = 1000;
            this.cbxSSL.Text = "Secure protocol (SSL)";
            this.cbxSSL.UseVisualStyleBackColor = true;
            // 
            // textBoxListUsername
            // 
            this.textBoxListUsername.Location = new System.Drawing.Point(202, 308);
            this.textBoxListUsername.MaxLength = 32;
            this.textBoxListUsername.Name = "textBoxListUsername";
            this.textBoxListUsername.Size = new System.Drawing.Size(141, 20);
            this.textBoxListUsername.TabIndex = 45;
            // 
            // labelPort
            // 
            this.labelPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPort.AutoSize = true;
            this.labelPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPort.Location = new System.Drawing.Point(3, 20);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(67, 1);
            this.labelPort.TabIndex = 23;
            this.labelPort.Text = "TCP/IP port:";
            // 
            // labelListPassword
            // 
            this.labelListPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelListPassword.AutoSize = true;
            this.labelListPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelListPassword.Location = new System.Drawing.Point(3, 336);
            this.labelListPassword.Name = "labelListPassword";
            this.labelListPassword.Size = new System.Drawing.Size(56, 13);
            this.labelListPassword.TabIndex = 37;
            this.labelListPassword.Text = "Password:";
            // 
            // comboBoxEncryptionType
            // 
            this.comboBoxEncryptionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEncryptionType.Enabled = false;
            this.comboBoxEncryptionType.FormattingEnabled = true;
            this.comboBoxEncryptionType.Items.AddRange(new object[] {
            "None",
            "AES",
            "DES"});
            this.comboBoxEncryptionType.Location = new System.Drawing.Point(202, 258);
            this.comboBoxEncryptionType.Name = "comboBoxEncryptionType";
            this.comboBoxEncryptionType.Size = new System.Drawing.Size(141, 21);
            this.comboBoxEncryptionType.TabIndex = 44;
            // 
            // labelListUsername
            // 
            this.labelListUsername.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelListUsername.AutoSize = true;
            this.labelListUsername.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelListUsername.Location = new System.Drawing.Point(3, 311);
            this.labelListUsername.Name = "labelListUsername";
            this.labelListUsername.Size = new System.Drawing.Size(61, 13);
            this.labelListUsername.TabIndex = 39;
            this.labelListUsername.Text = "User name:";
            // 
            // numericUpDownTcpPort
            // 
            this.numericUpDownTcpPort.Location = new System.Drawing.Point(202, 23);
            this.numericUpDownTcpPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTcpPort.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDownTcpPort.Name = "numericUpDownTcpPort";
            this.numericUpDownTcpPort.Size = new System.Drawing.Size(141, 20);
            this.numericUpDownTcpPort.TabIndex = 30;
            this.numericUpDownTcpPort.Value = new decimal(new int[] {
            9100,
            0,
            0,
            0});
            // 
            // labelDeviceLogin
            // 
            this.labelDeviceLogin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDeviceLogin.AutoSize = true;
            this.labelDeviceLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelDeviceLogin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelDeviceLogin.Location = new System.Drawing.Point(3, 291);
            this.labelDeviceLogin.Margin = new System.Windows.Forms.Padding(3, 11, 3, 0);
            this.labelDeviceLogin.Name = "labelDeviceLogin";
            this.labelDeviceLogin.Size = new System.Drawing.Size(78, 13);
            this.labelDeviceLogin.TabIndex = 40;
            this.labelDeviceLogin.Text = "Device login";
            // 
            // labelEncryptionType
            // 
            this.labelEncryptionType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelEncryptionType.AutoSize = true;
            this.labelEncryptionType.Enabled = false;
            this.labelEncryptionType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelEncryptionType.Location = new System.Drawing.Point(20, 261);
            this.labelEncryptionType.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.labelEncryptionType.Name = "labelEncryptionType";
            this.labelEncryptionType.Size = new System.Drawing.Size(45, 13);
            this.labelEncryptionType.TabIndex = 36;
            this.labelEncryptionType.Text = "Privacy:";
            // 
            // comboBoxAuthMethod
            // 
            this.comboBoxAuthMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAuthMethod.Enabled = false;
            this.comboBoxAuthMethod.FormattingEnabled = true;
            this.comboBoxAuthMethod.Items.AddRange(new object[] {
            "None",
            "SHA1",
            "MD5"});
            this.comboBoxAuthMethod.Location = new System.Drawing.Point(202, 233);
            this.comboBoxAuthMethod.Name = "comboBoxAuthMethod";
            this.comboBoxAuthMethod.Size = new System.Drawing.Size(141, 21);
            this.comboBoxAuthMethod.TabIndex = 42;
            this.comboBoxAuthMethod.SelectedValueChanged += new System.EventHandler(this.comboBoxAuthMethod_SelectedValueChanged);
            // 
            // labelTimeout
            // 
            this.labelTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTimeout.AutoSize = true;
            this.labelTimeout.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTimeout.Location = new System.Drawing.Point(3, 26);
            this.labelTimeout.Name = "labelTimeout";
            this.labelTimeout.Size = new System.Drawing.Size(48, 13);
            this.labelTimeout.TabIndex = 22;
            this.labelTimeout.Text = "Timeout:";
            // 
            // numericUpDownRetries
            // 
            this.numericUpDownRetries.Location = new System.Drawing.Point(202, 49);
            this.numericUpDownRetries.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.numericUpDownRetries.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownRetries.Name = "numericUpDownRetries";
            this.numericUpDownRetries.Size = new System.Drawing.Size(141, 20);
            this.numericUpDownRetries.TabIndex = 25;
            // 
            // labelRetries
            // 
            this.labelRetries.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRetries.AutoSize = true;
            this.labelRetries.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRetries.Location = new System.Drawing.Point(3, 51);
            this.labelRetries.Name = "labelRetries";
            this.labelRetries.Size = new System.Drawing.Size(72, 13);
            this.labelRetries.TabIndex = 18;
            this.labelRetries.Text = "SNMP retries:";
            // 
            // radioButtonSnmpV1
            // 
            this.radioButtonSnmpV1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonSnmpV1.AutoSize = true;
            this.radioButtonSnmpV1.Checked = true;
            this.radioButtonSnmpV1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonSnmpV1.Location = new System.Drawing.Point(3, 82);
            this.radioButtonSnmpV1.Margin = new System.Windows.Forms.Padding(3, 11, 3, 0);
            this.radioButtonSnmpV1.Name = "radioButtonSnmpV1";
            this.radioButtonSnmpV1.Size = new System.Drawing.Size(110, 17);
            this.radioButtonSnmpV1.TabIndex = 27;
            this.radioButtonSnmpV1.TabStop = true;
            this.radioButtonSnmpV1.Text = "Use SNMP v1/v2";
            this.radioButtonSnmpV1.UseVisualStyleBackColor = true;
            this.radioButtonSnmpV1.CheckedChanged += new System.EventHandler(this.radioButtonSnmpV1_CheckedChanged);
            // 
            // labelReadCommunity
            // 
            this.labelReadCommunity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelReadCommunity.AutoSize = true;
            this.labelReadCommunity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReadCommunity.Location = new System.Drawing.Point(20, 106);
            this.labelReadCommunity.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.labelReadCommunity.Name = "labelReadCommunity";
            this.labelReadCommunity.Size = new System.Drawing.Size(118, 13);
            this.labelReadCommunity.TabIndex = 21;
            this.labelReadCommunity.Text = "Read community name:";
            // 
            // labelAuthMethod
            // 
            this.labelAuthMethod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAuthMethod.AutoSize = true;
            this.labelAuthMethod.Enabled = false;
            this.labelAuthMethod.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAuthMethod.Location = new System.Drawing.Point(20, 236);
            this.labelAuthMethod.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.labelAuthMethod.Name = "labelAuthMethod";
            this.labelAuthMethod.Size = new System.Drawing.Size(78, 13);
            this.labelAuthMethod.TabIndex = 38;
            this.labelAuthMethod.Text = "Authentication:";
            // 
            // labelWriteCommunity
            // 
            this.labelWriteCommunity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWriteCommunity.AutoSize = true;
            this.labelWriteCommunity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelWriteCommunity.Location = new System.Drawing.Point(20, 131);
            this.labelWriteCommunity.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.labelWriteCommunity.Name = "labelWriteCommunity";
            this.labelWriteCommunity.Size = new System.Drawing.Size(117, 13);
            this.labelWriteCommunity.TabIndex = 20;
            this.labelWriteCommunity.Text = "Write community name:";
            // 
            // textBoxReadCommunity
            // 
            this.textBoxReadCommunity.Location = new System.Drawing.Point(202, 103);
            this.textBoxReadCommunity.MaxLength = 33;
            this.textBoxReadCommunity.Name = "textBoxReadCommunity";
            this.textBoxReadCommunity.Size = new System.Drawing.Size(141, 20);
            this.textBoxReadCommunity.TabIndex = 28;
            this.textBoxReadCommunity.Text = "public";
            // 
            // textBoxWriteCommunity
            // 
            this.textBoxWriteCommunity.Location = new System.Drawing.Point(202, 129);
            this.textBoxWriteCommunity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.textBoxWriteCommunity.MaxLength = 33;
            this.textBoxWriteCommunity.Name = "textBoxWriteCommunity";
            this.textBoxWriteCommunity.Size = new System.Drawing.Size(141, 20);
            this.textBoxWriteCommunity.TabIndex = 29;
            this.textBoxWriteCommunity.Text = "public";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Enabled = false;
            this.textBoxPassword.Location = new System.Drawing.Point(202, 209);
            this.textBoxPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.textBoxPassword.MaxLength = 64;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(141, 20);
            this.textBoxPassword.TabIndex = 35;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // radioButtonSnmpV3
            // 
            this.radioButtonSnmpV3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonSnmpV3.AutoSize = true;
            this.radioButtonSnmpV3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonSnmpV3.Location = new System.Drawing.Point(3, 161);
            this.radioButtonSnmpV3.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.radioButtonSnmpV3.Name = "radioButtonSnmpV3";
            this.radioButtonSnmpV3.Size = new System.Drawing.Size(93, 16);
            this.radioButtonSnmpV3.TabIndex = 27;
            this.radioButtonSnmpV3.Text = "Use SNMP v3";
            this.radioButtonSnmpV3.UseVisualStyleBackColor = true;
            this.radioButtonSnmpV3.CheckedChanged += new System.EventHandler(this.radioButtonSnmpV3_CheckedChanged);
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Enabled = false;
            this.textBoxUsername.Location = new System.Drawing.Point(202, 183);
            this.textBoxUsername.MaxLength = 64;
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(141, 20);
            this.textBoxUsername.TabIndex = 34;
            // 
            // labelUsername
            // 
            this.labelUsername.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelUsername.AutoSize = true;
            this.labelUsername.Enabled = false;
            this.labelUsername.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUsername.Location = new System.Drawing.Point(20, 186);
            this.labelUsername.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(61, 13);
            this.labelUsername.TabIndex = 32;
            this.labelUsername.Text = "User name:";
            // 
            // labelPassword
            // 
            this.labelPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPassword.AutoSize = true;
            this.labelPassword.Enabled = false;
            this.labelPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPassword.Location = new System.Drawing.Point(20, 211);
            this.labelPassword.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(56, 13);
            this.labelPassword.TabIndex = 31;
            this.labelPassword.Text = "Password:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbnFollowDeviceSetting);
            this.panel2.Controls.Add(this.rbnUseLocalAuthentication);
            this.panel2.Location = new System.Drawing.Point(3, 408);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(193, 49);
            this.panel2.TabIndex = 53;
            // 
            // rbnFollowDeviceSetting
            // 
            this.rbnFollowDeviceSetting.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbnFollowDeviceSetting.AutoSize = true;
            this.rbnFollowDeviceSetting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbnFollowDeviceSetting.Location = new System.Drawing.Point(3, 24);
            this.rbnFollowDeviceSetting.Name = "rbnFollowDeviceSetting";
            this.rbnFollowDeviceSetting.Size = new System.Drawing.Size(151, 17);
            this.rbnFollowDeviceSetting.TabIndex = 49;
            this.rbnFollowDeviceSetting.Text = "Use settings on the device";
            this.rbnFollowDeviceSetting.UseVisualStyleBackColor = true;
            // 
            // rbnUseLocalAuthentication
            // 
            this.rbnUseLocalAuthentication.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbnUseLocalAuthentication.AutoSize = true;
            this.rbnUseLocalAuthentication.Checked = true;
            this.rbnUseLocalAuthentication.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbnUseLocalAuthentication.Location = new System.Drawing.Point(3, 1);
            this.rbnUseLocalAuthentication.Name = "rbnUseLocalAuthentication";
            this.rbnUseLocalAuthentication.Size = new System.Drawing.Size(139, 17);
            this.rbnUseLocalAuthentication.TabIndex = 49;
            this.rbnUseLocalAuthentication.TabStop = true;
            this.rbnUseLocalAuthentication.Text = "Use local authentication";
            this.rbnUseLocalAuthentication.UseVisualStyleBackColor = true;
            // 
            // labelComCentPass
            // 
            this.labelComCentPass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelComCentPass.AutoSize = true;
            this.labelComCentPass.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelComCentPass.Location = new System.Drawing.Point(3, 361);
            this.labelComCentPass.Name = "labelComCentPass";
            this.labelComCentPass.Size = new System.Drawing.Size(138, 13);
            this.labelComCentPass.TabIndex = 54;
            this.labelComCentPass.Text = "Command center password:";
            // 
            // textBoxComCentPass
            // 
            this.textBoxComCentPass.Location = new System.Drawing.Point(202, 359);
            this.textBoxComCentPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.textBoxComCentPass.MaxLength = 256;
            this.textBoxComCentPass.Name = "textBoxComCentPass";
            this.textBoxComCentPass.Size = new System.Drawing.Size(141, 20);
            this.textBoxComCentPass.TabIndex = 47;
            this.textBoxComCentPass.UseSystemPasswordChar = true;
            // 
            // CommunicationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(330, 330);
            this.Name = "CommunicationSettings";
            this.Size = new System.Drawing.Size(352, 463);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTcpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRetries)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        
        #endregion
    }
}
