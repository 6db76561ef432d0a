namespace EvsaNia.Vendors.GE
{
    partial class SymSafeDeviceNetwork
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
            this.components = new System.ComponentModel.Container();
            this.numericUpDownWebBrowserPort = new System.Windows.Forms.NumericUpDown();
            this.textBoxNtpServer2 = new System.Windows.Forms.TextBox();
            this.labelNtpServer2 = new System.Windows.Forms.Label();
            this.textBoxNtpServer1 = new System.Windows.Forms.TextBox();
            this.labelNtpServer1 = new System.Windows.Forms.Label();
            this.comboBoxNtpUpdateInterval = new System.Windows.Forms.ComboBox();
            this.labelNtpUpdateInterval = new System.Windows.Forms.Label();
            this.labelWebBrowserPort = new System.Windows.Forms.Label();
            this.textBoxDnsServerSecondary = new System.Windows.Forms.TextBox();
            this.labelDnsSecondaryServer = new System.Windows.Forms.Label();
            this.textBoxDnsServerPrimary = new System.Windows.Forms.TextBox();
            this.labelDnsPrimaryServer = new System.Windows.Forms.Label();
            this.labelGateway = new System.Windows.Forms.Label();
            this.labelControlPort = new System.Windows.Forms.Label();
            this.labelIpAddress = new System.Windows.Forms.Label();
            this.labelSubnetMask = new System.Windows.Forms.Label();
            this.groupBoxNetworkSettings = new System.Windows.Forms.GroupBox();
            this.labelAsterisk = new System.Windows.Forms.Label();
            this.textBoxEthernetPasswordConfirm = new System.Windows.Forms.TextBox();
            this.labelEthernetPasswordConfirm = new System.Windows.Forms.Label();
            this.textBoxEthernetPassword = new System.Windows.Forms.TextBox();
            this.labelEthernetPassword = new System.Windows.Forms.Label();
            this.comboBoxEthernetType = new System.Windows.Forms.ComboBox();
            this.labelEthernetType = new System.Windows.Forms.Label();
            this.textBoxIpAddress = new System.Windows.Forms.TextBox();
            this.textBoxGateway = new System.Windows.Forms.TextBox();
            this.textBoxSubnetMask = new System.Windows.Forms.TextBox();
            this.numericUpDownListenPort = new System.Windows.Forms.NumericUpDown();
            this.groupBoxNetworkAdvancedSettings = new System.Windows.Forms.GroupBox();
            this.labelKpbs = new System.Windows.Forms.Label();
            this.numericUpDownVideoPort = new System.Windows.Forms.NumericUpDown();
            this.labelVideoPort = new System.Windows.Forms.Label();
            this.numericUpDownBandwidthLimit = new System.Windows.Forms.NumericUpDown();
            this.labelBandwidthLimit = new System.Windows.Forms.Label();
            this.comboBoxMtuSize = new System.Windows.Forms.ComboBox();
            this.labelMtuSize = new System.Windows.Forms.Label();
            this.numericUpDownReceiverControlPort = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSenderControlPort = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStreamingPort = new System.Windows.Forms.NumericUpDown();
            this.checkBoxReceiverControlEnable = new System.Windows.Forms.CheckBox();
            this.labelReceiverControlPort = new System.Windows.Forms.Label();
            this.labelSenderControlPort = new System.Windows.Forms.Label();
            this.checkBoxSenderControlEnable = new System.Windows.Forms.CheckBox();
            this.comboBoxStreamingProtocol = new System.Windows.Forms.ComboBox();
            this.labelStreamingProtocol = new System.Windows.Forms.Label();
            this.labelStreamingPort = new System.Windows.Forms.Label();
            this.labelMulticast = new System.Windows.Forms.Label();
            this.textBoxMulticast = new System.Windows.Forms.TextBox();
            this.textBoxStreamingIpAddress = new System.Windows.Forms.TextBox();
            this.labelStreamingIpAddress = new System.Windows.Forms.Label();
            this.checkBoxStreamingUnitToUnit = new System.Windows.Forms.CheckBox();
            this.comboBoxCamera = new System.Windows.Forms.ComboBox();
            this.labelStreamingCamera = new System.Windows.Forms.Label();
            this.labelStreamingSetupInstruction = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelNameService = new System.Windows.Forms.Label();
            this.textBoxTzoKey = new System.Windows.Forms.TextBox();
            this.comboBoxNameService = new System.Windows.Forms.ComboBox();
            this.labelTzoKey = new System.Windows.Forms.Label();
            this.labelGnuDipServerAddress = new System.Windows.Forms.Label();
            this.textBoxTzoEmail = new System.Windows.Forms.TextBox();
            this.labelDnsPassword = new System.Windows.Forms.Label();
            this.labelTzoEmail = new System.Windows.Forms.Label();
            this.labelHostName = new System.Windows.Forms.Label();
            this.textBoxGnuDipServerAddress = new System.Windows.Forms.TextBox();
            this.labelUserName = new System.Windows.Forms.Label();
            this.textBoxDnsPasswordConfirm = new System.Windows.Forms.TextBox();
            this.labelDnsPasswordConfirm = new System.Windows.Forms.Label();
            this.textBoxDnsPassword = new System.Windows.Forms.TextBox();
            this.textBoxDnsHostName = new System.Windows.Forms.TextBox();
            this.textBoxDnsUserName = new System.Windows.Forms.TextBox();
            this.groupBoxDynamicDns = new System.Windows.Forms.GroupBox();
            this.groupBoxPppoeSettings = new System.Windows.Forms.GroupBox();
            this.textBoxPppoePasswordConfirm = new System.Windows.Forms.TextBox();
            this.labelPppoePasswordConfirm = new System.Windows.Forms.Label();
            this.textBoxPppoePassword = new System.Windows.Forms.TextBox();
            this.textBoxPppoeUserName = new System.Windows.Forms.TextBox();
            this.labelPppoeUserName = new System.Windows.Forms.Label();
            this.labelPppoePassword = new System.Windows.Forms.Label();
            this.groupBoxSerialPassthrough = new System.Windows.Forms.GroupBox();
            this.comboBoxSerialPort = new System.Windows.Forms.ComboBox();
            this.comboBoxSerialMode = new System.Windows.Forms.ComboBox();
            this.numericUpDownRemotePort = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSerialAutoConnect = new System.Windows.Forms.CheckBox();
            this.labelSerialPort = new System.Windows.Forms.Label();
            this.labelSerialRemotePort = new System.Windows.Forms.Label();
            this.textBoxSerialRemoteIpAddress = new System.Windows.Forms.TextBox();
            this.labelSerialMode = new System.Windows.Forms.Label();
            this.labelSerialRemoteIp = new System.Windows.Forms.Label();
            this.labelEthernetWarningMessage = new System.Windows.Forms.Label();
            this.groupBoxStreaming = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWebBrowserPort)).BeginInit();
            this.groupBoxNetworkSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownListenPort)).BeginInit();
            this.groupBoxNetworkAdvancedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBandwidthLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReceiverControlPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSenderControlPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStreamingPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxDynamicDns.SuspendLayout();
            this.groupBoxPppoeSettings.SuspendLayout();
            this.groupBoxSerialPassthrough.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRemotePort)).BeginInit();
            this.groupBoxStreaming.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDownWebBrowserPort
            // 
            this.numericUpDownWebBrowserPort.Location = new System.Drawing.Point(154, 217);
            this.numericUpDownWebBrowserPort.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownWebBrowserPort.Name = "numericUpDownWebBrowserPort";
            this.numericUpDownWebBrowserPort.Size = new System.Drawing.Size(136, 20);
            this.numericUpDownWebBrowserPort.TabIndex = 8;
            this.numericUpDownWebBrowserPort.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // textBoxNtpServer2
            // 
            this.textBoxNtpServer2.Location = new System.Drawing.Point(154, 273);
            this.textBoxNtpServer2.MaxLength = 15;
            this.textBoxNtpServer2.Name = "textBoxNtpServer2";
            this.textBoxNtpServer2.Size = new System.Drawing.Size(136, 20);
            this.textBoxNtpServer2.TabIndex = 10;
            // 
            // labelNtpServer2
            // 
            this.labelNtpServer2.AutoEllipsis = true;
            this.labelNtpServer2.Location = new System.Drawing.Point(13, 276);
            this.labelNtpServer2.Name = "labelNtpServer2";
            this.labelNtpServer2.Size = new System.Drawing.Size(135, 13);
            this.labelNtpServer2.TabIndex = 6;
            this.labelNtpServer2.Text = "NTP Server 2:";
            // 
            // textBoxNtpServer1
            // 
            this.textBoxNtpServer1.Location = new System.Drawing.Point(154, 243);
            this.textBoxNtpServer1.MaxLength = 15;
            this.textBoxNtpServer1.Name = "textBoxNtpServer1";
            this.textBoxNtpServer1.Size = new System.Drawing.Size(136, 20);
            this.textBoxNtpServer1.TabIndex = 9;
            // 
            // labelNtpServer1
            // 
            this.labelNtpServer1.AutoEllipsis = true;
            this.labelNtpServer1.Location = new System.Drawing.Point(13, 246);
            this.labelNtpServer1.Name = "labelNtpServer1";
            this.labelNtpServer1.Size = new System.Drawing.Size(135, 13);
            this.labelNtpServer1.TabIndex = 4;
            this.labelNtpServer1.Text = "NTP Server 1:";
            // 
            // comboBoxNtpUpdateInterval
            // 
            this.comboBoxNtpUpdateInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNtpUpdateInterval.FormattingEnabled = true;
            this.comboBoxNtpUpdateInterval.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBoxNtpUpdateInterval.Location = new System.Drawing.Point(154, 299);
            this.comboBoxNtpUpdateInterval.Name = "comboBoxNtpUpdateInterval";
            this.comboBoxNtpUpdateInterval.Size = new System.Drawing.Size(136, 21);
            this.comboBoxNtpUpdateInterval.TabIndex = 11;
            // 
            // labelNtpUpdateInterval
            // 
            this.labelNtpUpdateInterval.AutoEllipsis = true;
            this.labelNtpUpdateInterval.Location = new System.Drawing.Point(13, 302);
            this.labelNtpUpdateInterval.Name = "labelNtpUpdateInterval";
            this.labelNtpUpdateInterval.Size = new System.Drawing.Size(135, 13);
            this.labelNtpUpdateInterval.TabIndex = 0;
            this.labelNtpUpdateInterval.Text = "NTP Update Interval:";
            // 
            // labelWebBrowserPort
            // 
            this.labelWebBrowserPort.AutoEllipsis = true;
            this.labelWebBrowserPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelWebBrowserPort.Location = new System.Drawing.Point(13, 219);
            this.labelWebBrowserPort.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWebBrowserPort.Name = "labelWebBrowserPort";
            this.labelWebBrowserPort.Size = new System.Drawing.Size(135, 13);
            this.labelWebBrowserPort.TabIndex = 45;
            this.labelWebBrowserPort.Text = "Web Browser Port:";
            // 
            // textBoxDnsServerSecondary
            // 
            this.textBoxDnsServerSecondary.Location = new System.Drawing.Point(154, 140);
            this.textBoxDnsServerSecondary.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDnsServerSecondary.MaxLength = 64;
            this.textBoxDnsServerSecondary.Name = "textBoxDnsServerSecondary";
            this.textBoxDnsServerSecondary.Size = new System.Drawing.Size(136, 20);
            this.textBoxDnsServerSecondary.TabIndex = 5;
            // 
            // labelDnsSecondaryServer
            // 
            this.labelDnsSecondaryServer.AutoEllipsis = true;
            this.labelDnsSecondaryServer.Location = new System.Drawing.Point(13, 143);
            this.labelDnsSecondaryServer.Name = "labelDnsSecondaryServer";
            this.labelDnsSecondaryServer.Size = new System.Drawing.Size(135, 13);
            this.labelDnsSecondaryServer.TabIndex = 78;
            this.labelDnsSecondaryServer.Text = "DNS Server 2:";
            // 
            // textBoxDnsServerPrimary
            // 
            this.textBoxDnsServerPrimary.Location = new System.Drawing.Point(154, 116);
            this.textBoxDnsServerPrimary.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDnsServerPrimary.MaxLength = 64;
            this.textBoxDnsServerPrimary.Name = "textBoxDnsServerPrimary";
            this.textBoxDnsServerPrimary.Size = new System.Drawing.Size(136, 20);
            this.textBoxDnsServerPrimary.TabIndex = 4;
            // 
            // labelDnsPrimaryServer
            // 
            this.labelDnsPrimaryServer.AutoEllipsis = true;
            this.labelDnsPrimaryServer.Location = new System.Drawing.Point(13, 119);
            this.labelDnsPrimaryServer.Name = "labelDnsPrimaryServer";
            this.labelDnsPrimaryServer.Size = new System.Drawing.Size(135, 13);
            this.labelDnsPrimaryServer.TabIndex = 74;
            this.labelDnsPrimaryServer.Text = "DNS Server 1:";
            // 
            // labelGateway
            // 
            this.labelGateway.AutoEllipsis = true;
            this.labelGateway.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelGateway.Location = new System.Drawing.Point(13, 96);
            this.labelGateway.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelGateway.Name = "labelGateway";
            this.labelGateway.Size = new System.Drawing.Size(135, 13);
            this.labelGateway.TabIndex = 41;
            this.labelGateway.Text = "Gateway:";
            // 
            // labelControlPort
            // 
            this.labelControlPort.AutoEllipsis = true;
            this.labelControlPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControlPort.Location = new System.Drawing.Point(13, 71);
            this.labelControlPort.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelControlPort.Name = "labelControlPort";
            this.labelControlPort.Size = new System.Drawing.Size(130, 13);
            this.labelControlPort.TabIndex = 25;
            this.labelControlPort.Text = "Control Port:";
            // 
            // labelIpAddress
            // 
            this.labelIpAddress.AutoEllipsis = true;
            this.labelIpAddress.BackColor = System.Drawing.Color.Transparent;
            this.labelIpAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelIpAddress.Location = new System.Drawing.Point(13, 48);
            this.labelIpAddress.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelIpAddress.Name = "labelIpAddress";
            this.labelIpAddress.Size = new System.Drawing.Size(135, 13);
            this.labelIpAddress.TabIndex = 27;
            this.labelIpAddress.Text = "IP Address:";
            // 
            // labelSubnetMask
            // 
            this.labelSubnetMask.AutoEllipsis = true;
            this.labelSubnetMask.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSubnetMask.Location = new System.Drawing.Point(13, 72);
            this.labelSubnetMask.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSubnetMask.Name = "labelSubnetMask";
            this.labelSubnetMask.Size = new System.Drawing.Size(135, 13);
            this.labelSubnetMask.TabIndex = 29;
            this.labelSubnetMask.Text = "Subnet Mask:";
            // 
            // groupBoxNetworkSettings
            // 
            this.groupBoxNetworkSettings.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxNetworkSettings.Controls.Add(this.labelAsterisk);
            this.groupBoxNetworkSettings.Controls.Add(this.numericUpDownWebBrowserPort);
            this.groupBoxNetworkSettings.Controls.Add(this.textBoxNtpServer2);
            this.groupBoxNetworkSettings.Controls.Add(this.textBoxEthernetPasswordConfirm);
            this.groupBoxNetworkSettings.Controls.Add(this.labelNtpServer2);
            this.groupBoxNetworkSettings.Controls.Add(this.labelEthernetPasswordConfirm);
            this.groupBoxNetworkSettings.Controls.Add(this.textBoxNtpServer1);
            this.groupBoxNetworkSettings.Controls.Add(this.textBoxEthernetPassword);
            this.groupBoxNetworkSettings.Controls.Add(this.labelNtpServer1);
            this.groupBoxNetworkSettings.Controls.Add(this.labelEthernetPassword);
            this.groupBoxNetworkSettings.Controls.Add(this.comboBoxNtpUpdateInterval);
            this.groupBoxNetworkSettings.Controls.Add(this.labelNtpUpdateInterval);
            this.groupBoxNetworkSettings.Controls.Add(this.textBoxDnsServerSecondary);
            this.groupBoxNetworkSettings.Controls.Add(this.labelWebBrowserPort);
            this.groupBoxNetworkSettings.Controls.Add(this.labelDnsSecondaryServer);
            this.groupBoxNetworkSettings.Controls.Add(this.comboBoxEthernetType);
            this.groupBoxNetworkSettings.Controls.Add(this.textBoxDnsServerPrimary);
            this.groupBoxNetworkSettings.Controls.Add(this.labelDnsPrimaryServer);
            this.groupBoxNetworkSettings.Controls.Add(this.labelEthernetType);
            this.groupBoxNetworkSettings.Controls.Add(this.textBoxIpAddress);
            this.groupBoxNetworkSettings.Controls.Add(this.textBoxGateway);
            this.groupBoxNetworkSettings.Controls.Add(this.textBoxSubnetMask);
            this.groupBoxNetworkSettings.Controls.Add(this.labelIpAddress);
            this.groupBoxNetworkSettings.Controls.Add(this.labelGateway);
            this.groupBoxNetworkSettings.Controls.Add(this.labelSubnetMask);
            this.groupBoxNetworkSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxNetworkSettings.Location = new System.Drawing.Point(3, 3);
            this.groupBoxNetworkSettings.Name = "groupBoxNetworkSettings";
            this.groupBoxNetworkSettings.Size = new System.Drawing.Size(323, 333);
            this.groupBoxNetworkSettings.TabIndex = 0;
            this.groupBoxNetworkSettings.TabStop = false;
            this.groupBoxNetworkSettings.Text = "General";
            // 
            // labelAsterisk
            // 
            this.labelAsterisk.AutoEllipsis = true;
            this.labelAsterisk.Location = new System.Drawing.Point(4, 25);
            this.labelAsterisk.Name = "labelAsterisk";
            this.labelAsterisk.Size = new System.Drawing.Size(11, 13);
            this.labelAsterisk.TabIndex = 95;
            this.labelAsterisk.Text = "*";
            // 
            // textBoxEthernetPasswordConfirm
            // 
            this.textBoxEthernetPasswordConfirm.Location = new System.Drawing.Point(154, 191);
            this.textBoxEthernetPasswordConfirm.MaxLength = 4;
            this.textBoxEthernetPasswordConfirm.Name = "textBoxEthernetPasswordConfirm";
            this.textBoxEthernetPasswordConfirm.Size = new System.Drawing.Size(136, 20);
            this.textBoxEthernetPasswordConfirm.TabIndex = 7;
            this.textBoxEthernetPasswordConfirm.UseSystemPasswordChar = true;
            // 
            // labelEthernetPasswordConfirm
            // 
            this.labelEthernetPasswordConfirm.AutoEllipsis = true;
            this.labelEthernetPasswordConfirm.Location = new System.Drawing.Point(13, 194);
            this.labelEthernetPasswordConfirm.Name = "labelEthernetPasswordConfirm";
            this.labelEthernetPasswordConfirm.Size = new System.Drawing.Size(135, 13);
            this.labelEthernetPasswordConfirm.TabIndex = 84;
            this.labelEthernetPasswordConfirm.Text = "Confirm Password:";
            // 
            // textBoxEthernetPassword
            // 
            this.textBoxEthernetPassword.Location = new System.Drawing.Point(154, 165);
            this.textBoxEthernetPassword.MaxLength = 4;
            this.textBoxEthernetPassword.Name = "textBoxEthernetPassword";
            this.textBoxEthernetPassword.Size = new System.Drawing.Size(136, 20);
            this.textBoxEthernetPassword.TabIndex = 6;
            this.textBoxEthernetPassword.UseSystemPasswordChar = true;
            // 
            // labelEthernetPassword
            // 
            this.labelEthernetPassword.AutoEllipsis = true;
            this.labelEthernetPassword.Location = new System.Drawing.Point(13, 168);
            this.labelEthernetPassword.Name = "labelEthernetPassword";
            this.labelEthernetPassword.Size = new System.Drawing.Size(135, 13);
            this.labelEthernetPassword.TabIndex = 80;
            this.labelEthernetPassword.Text = "Password:";
            // 
            // comboBoxEthernetType
            // 
            this.comboBoxEthernetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEthernetType.FormattingEnabled = true;
            this.comboBoxEthernetType.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBoxEthernetType.Location = new System.Drawing.Point(154, 18);
            this.comboBoxEthernetType.Name = "comboBoxEthernetType";
            this.comboBoxEthernetType.Size = new System.Drawing.Size(136, 21);
            this.comboBoxEthernetType.TabIndex = 0;
            this.comboBoxEthernetType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEthernetType_SelectionChangeCommitted);
            // 
            // labelEthernetType
            // 
            this.labelEthernetType.AutoEllipsis = true;
            this.labelEthernetType.Location = new System.Drawing.Point(13, 22);
            this.labelEthernetType.Name = "labelEthernetType";
            this.labelEthernetType.Size = new System.Drawing.Size(135, 13);
            this.labelEthernetType.TabIndex = 0;
            this.labelEthernetType.Text = "Ethernet Type:";
            // 
            // textBoxIpAddress
            // 
            this.textBoxIpAddress.Location = new System.Drawing.Point(154, 44);
            this.textBoxIpAddress.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxIpAddress.MaxLength = 15;
            this.textBoxIpAddress.Name = "textBoxIpAddress";
            this.textBoxIpAddress.Size = new System.Drawing.Size(136, 20);
            this.textBoxIpAddress.TabIndex = 1;
            // 
            // textBoxGateway
            // 
            this.textBoxGateway.Location = new System.Drawing.Point(154, 92);
            this.textBoxGateway.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxGateway.MaxLength = 15;
            this.textBoxGateway.Name = "textBoxGateway";
            this.textBoxGateway.Size = new System.Drawing.Size(136, 20);
            this.textBoxGateway.TabIndex = 3;
            // 
            // textBoxSubnetMask
            // 
            this.textBoxSubnetMask.Location = new System.Drawing.Point(154, 68);
            this.textBoxSubnetMask.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxSubnetMask.MaxLength = 15;
            this.textBoxSubnetMask.Name = "textBoxSubnetMask";
            this.textBoxSubnetMask.Size = new System.Drawing.Size(136, 20);
            this.textBoxSubnetMask.TabIndex = 2;
            // 
            // numericUpDownListenPort
            // 
            this.numericUpDownListenPort.Location = new System.Drawing.Point(147, 69);
            this.numericUpDownListenPort.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownListenPort.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDownListenPort.Name = "numericUpDownListenPort";
            this.numericUpDownListenPort.Size = new System.Drawing.Size(136, 20);
            this.numericUpDownListenPort.TabIndex = 2;
            this.numericUpDownListenPort.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            // 
            // groupBoxNetworkAdvancedSettings
            // 
            this.groupBoxNetworkAdvancedSettings.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxNetworkAdvancedSettings.Controls.Add(this.labelKpbs);
            this.groupBoxNetworkAdvancedSettings.Controls.Add(this.numericUpDownVideoPort);
            this.groupBoxNetworkAdvancedSettings.Controls.Add(this.labelVideoPort);
            this.groupBoxNetworkAdvancedSettings.Controls.Add(this.numericUpDownBandwidthLimit);
            this.groupBoxNetworkAdvancedSettings.Controls.Add(this.labelBandwidthLimit);
            this.groupBoxNetworkAdvancedSettings.Controls.Add(this.comboBoxMtuSize);
            this.groupBoxNetworkAdvancedSettings.Controls.Add(this.labelMtuSize);
            this.groupBoxNetworkAdvancedSettings.Controls.Add(this.numericUpDownListenPort);
            this.groupBoxNetworkAdvancedSettings.Controls.Add(this.labelControlPort);
            this.groupBoxNetworkAdvancedSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxNetworkAdvancedSettings.Location = new System.Drawing.Point(333, 119);
            this.groupBoxNetworkAdvancedSettings.Name = "groupBoxNetworkAdvancedSettings";
            this.groupBoxNetworkAdvancedSettings.Size = new System.Drawing.Size(325, 132);
            this.groupBoxNetworkAdvancedSettings.TabIndex = 1;
            this.groupBoxNetworkAdvancedSettings.TabStop = false;
            this.groupBoxNetworkAdvancedSettings.Text = "Advanced";
            // 
            // labelKpbs
            // 
            this.labelKpbs.AutoEllipsis = true;
            this.labelKpbs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelKpbs.Location = new System.Drawing.Point(285, 45);
            this.labelKpbs.Name = "labelKpbs";
            this.labelKpbs.Size = new System.Drawing.Size(34, 13);
            this.labelKpbs.TabIndex = 118;
            this.labelKpbs.Text = "Kbps";
            // 
            // numericUpDownVideoPort
            // 
            this.numericUpDownVideoPort.Location = new System.Drawing.Point(147, 95);
            this.numericUpDownVideoPort.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownVideoPort.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDownVideoPort.Name = "numericUpDownVideoPort";
            this.numericUpDownVideoPort.Size = new System.Drawing.Size(136, 20);
            this.numericUpDownVideoPort.TabIndex = 3;
            this.numericUpDownVideoPort.Value = new decimal(new int[] {
            5858,
            0,
            0,
            0});
            // 
            // labelVideoPort
            // 
            this.labelVideoPort.AutoEllipsis = true;
            this.labelVideoPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelVideoPort.Location = new System.Drawing.Point(13, 97);
            this.labelVideoPort.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelVideoPort.Name = "labelVideoPort";
            this.labelVideoPort.Size = new System.Drawing.Size(130, 13);
            this.labelVideoPort.TabIndex = 57;
            this.labelVideoPort.Text = "Video Port:";
            // 
            // numericUpDownBandwidthLimit
            // 
            this.numericUpDownBandwidthLimit.Location = new System.Drawing.Point(147, 43);
            this.numericUpDownBandwidthLimit.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownBandwidthLimit.Name = "numericUpDownBandwidthLimit";
            this.numericUpDownBandwidthLimit.Size = new System.Drawing.Size(136, 20);
            this.numericUpDownBandwidthLimit.TabIndex = 1;
            // 
            // labelBandwidthLimit
            // 
            this.labelBandwidthLimit.AutoEllipsis = true;
            this.labelBandwidthLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBandwidthLimit.Location = new System.Drawing.Point(13, 45);
            this.labelBandwidthLimit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelBandwidthLimit.Name = "labelBandwidthLimit";
            this.labelBandwidthLimit.Size = new System.Drawing.Size(130, 13);
            this.labelBandwidthLimit.TabIndex = 55;
            this.labelBandwidthLimit.Text = "Bandwidth Limit:";
            // 
            // comboBoxMtuSize
            // 
            this.comboBoxMtuSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMtuSize.FormattingEnabled = true;
            this.comboBoxMtuSize.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBoxMtuSize.Location = new System.Drawing.Point(147, 16);
            this.comboBoxMtuSize.Name = "comboBoxMtuSize";
            this.comboBoxMtuSize.Size = new System.Drawing.Size(136, 21);
            this.comboBoxMtuSize.TabIndex = 0;
            // 
            // labelMtuSize
            // 
            this.labelMtuSize.AutoEllipsis = true;
            this.labelMtuSize.Location = new System.Drawing.Point(13, 20);
            this.labelMtuSize.Name = "labelMtuSize";
            this.labelMtuSize.Size = new System.Drawing.Size(130, 13);
            this.labelMtuSize.TabIndex = 4;
            this.labelMtuSize.Text = "MTU Size:";
            // 
            // numericUpDownReceiverControlPort
            // 
            this.numericUpDownReceiverControlPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDownReceiverControlPort.Location = new System.Drawing.Point(140, 251);
            this.numericUpDownReceiverControlPort.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownReceiverControlPort.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDownReceiverControlPort.Name = "numericUpDownReceiverControlPort";
            this.numericUpDownReceiverControlPort.Size = new System.Drawing.Size(136, 20);
            this.numericUpDownReceiverControlPort.TabIndex = 12;
            this.numericUpDownReceiverControlPort.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // numericUpDownSenderControlPort
            // 
            this.numericUpDownSenderControlPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDownSenderControlPort.Location = new System.Drawing.Point(140, 197);
            this.numericUpDownSenderControlPort.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownSenderControlPort.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDownSenderControlPort.Name = "numericUpDownSenderControlPort";
            this.numericUpDownSenderControlPort.Size = new System.Drawing.Size(136, 20);
            this.numericUpDownSenderControlPort.TabIndex = 10;
            this.numericUpDownSenderControlPort.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // numericUpDownStreamingPort
            // 
            this.numericUpDownStreamingPort.Cursor = System.Windows.Forms.Cursors.Default;
            this.numericUpDownStreamingPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDownStreamingPort.Location = new System.Drawing.Point(140, 171);
            this.numericUpDownStreamingPort.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownStreamingPort.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDownStreamingPort.Name = "numericUpDownStreamingPort";
            this.numericUpDownStreamingPort.Size = new System.Drawing.Size(136, 20);
            this.numericUpDownStreamingPort.TabIndex = 9;
            this.numericUpDownStreamingPort.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // checkBoxReceiverControlEnable
            // 
            this.checkBoxReceiverControlEnable.AutoEllipsis = true;
            this.checkBoxReceiverControlEnable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxReceiverControlEnable.Location = new System.Drawing.Point(140, 277);
            this.checkBoxReceiverControlEnable.Name = "checkBoxReceiverControlEnable";
            this.checkBoxReceiverControlEnable.Size = new System.Drawing.Size(172, 20);
            this.checkBoxReceiverControlEnable.TabIndex = 13;
            this.checkBoxReceiverControlEnable.Text = "Receiver Control Enabled";
            this.checkBoxReceiverControlEnable.UseVisualStyleBackColor = true;
            // 
            // labelReceiverControlPort
            // 
            this.labelReceiverControlPort.AutoEllipsis = true;
            this.labelReceiverControlPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelReceiverControlPort.Location = new System.Drawing.Point(6, 253);
            this.labelReceiverControlPort.Name = "labelReceiverControlPort";
            this.labelReceiverControlPort.Size = new System.Drawing.Size(128, 13);
            this.labelReceiverControlPort.TabIndex = 135;
            this.labelReceiverControlPort.Text = "Receiver Control Port:";
            // 
            // labelSenderControlPort
            // 
            this.labelSenderControlPort.AutoEllipsis = true;
            this.labelSenderControlPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelSenderControlPort.Location = new System.Drawing.Point(6, 199);
            this.labelSenderControlPort.Name = "labelSenderControlPort";
            this.labelSenderControlPort.Size = new System.Drawing.Size(128, 13);
            this.labelSenderControlPort.TabIndex = 134;
            this.labelSenderControlPort.Text = "Sender Control Port:";
            // 
            // checkBoxSenderControlEnable
            // 
            this.checkBoxSenderControlEnable.AutoEllipsis = true;
            this.checkBoxSenderControlEnable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxSenderControlEnable.Location = new System.Drawing.Point(140, 223);
            this.checkBoxSenderControlEnable.Name = "checkBoxSenderControlEnable";
            this.checkBoxSenderControlEnable.Size = new System.Drawing.Size(172, 22);
            this.checkBoxSenderControlEnable.TabIndex = 11;
            this.checkBoxSenderControlEnable.Text = "Sender Control Enabled";
            this.checkBoxSenderControlEnable.UseVisualStyleBackColor = true;
            // 
            // comboBoxStreamingProtocol
            // 
            this.comboBoxStreamingProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStreamingProtocol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxStreamingProtocol.FormattingEnabled = true;
            this.comboBoxStreamingProtocol.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBoxStreamingProtocol.Location = new System.Drawing.Point(140, 94);
            this.comboBoxStreamingProtocol.Name = "comboBoxStreamingProtocol";
            this.comboBoxStreamingProtocol.Size = new System.Drawing.Size(136, 21);
            this.comboBoxStreamingProtocol.TabIndex = 6;
            // 
            // labelStreamingProtocol
            // 
            this.labelStreamingProtocol.AutoEllipsis = true;
            this.labelStreamingProtocol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelStreamingProtocol.Location = new System.Drawing.Point(6, 97);
            this.labelStreamingProtocol.Name = "labelStreamingProtocol";
            this.labelStreamingProtocol.Size = new System.Drawing.Size(128, 13);
            this.labelStreamingProtocol.TabIndex = 133;
            this.labelStreamingProtocol.Text = "Streaming Protocol:";
            // 
            // labelStreamingPort
            // 
            this.labelStreamingPort.AutoEllipsis = true;
            this.labelStreamingPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelStreamingPort.Location = new System.Drawing.Point(6, 173);
            this.labelStreamingPort.Name = "labelStreamingPort";
            this.labelStreamingPort.Size = new System.Drawing.Size(128, 13);
            this.labelStreamingPort.TabIndex = 131;
            this.labelStreamingPort.Text = "Streaming Port:";
            // 
            // labelMulticast
            // 
            this.labelMulticast.AutoEllipsis = true;
            this.labelMulticast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelMulticast.Location = new System.Drawing.Point(6, 149);
            this.labelMulticast.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMulticast.Name = "labelMulticast";
            this.labelMulticast.Size = new System.Drawing.Size(128, 13);
            this.labelMulticast.TabIndex = 132;
            this.labelMulticast.Text = "Multicast IP Address:";
            // 
            // textBoxMulticast
            // 
            this.textBoxMulticast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxMulticast.Location = new System.Drawing.Point(140, 146);
            this.textBoxMulticast.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxMulticast.MaxLength = 15;
            this.textBoxMulticast.Name = "textBoxMulticast";
            this.textBoxMulticast.Size = new System.Drawing.Size(136, 20);
            this.textBoxMulticast.TabIndex = 8;
            // 
            // textBoxStreamingIpAddress
            // 
            this.textBoxStreamingIpAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxStreamingIpAddress.Location = new System.Drawing.Point(140, 120);
            this.textBoxStreamingIpAddress.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxStreamingIpAddress.MaxLength = 15;
            this.textBoxStreamingIpAddress.Name = "textBoxStreamingIpAddress";
            this.textBoxStreamingIpAddress.Size = new System.Drawing.Size(136, 20);
            this.textBoxStreamingIpAddress.TabIndex = 7;
            // 
            // labelStreamingIpAddress
            // 
            this.labelStreamingIpAddress.AutoEllipsis = true;
            this.labelStreamingIpAddress.BackColor = System.Drawing.Color.Transparent;
            this.labelStreamingIpAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelStreamingIpAddress.Location = new System.Drawing.Point(6, 123);
            this.labelStreamingIpAddress.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelStreamingIpAddress.Name = "labelStreamingIpAddress";
            this.labelStreamingIpAddress.Size = new System.Drawing.Size(128, 13);
            this.labelStreamingIpAddress.TabIndex = 129;
            this.labelStreamingIpAddress.Text = "Streaming IP Address:";
            // 
            // checkBoxStreamingUnitToUnit
            // 
            this.checkBoxStreamingUnitToUnit.AutoEllipsis = true;
            this.checkBoxStreamingUnitToUnit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxStreamingUnitToUnit.Location = new System.Drawing.Point(140, 43);
            this.checkBoxStreamingUnitToUnit.Name = "checkBoxStreamingUnitToUnit";
            this.checkBoxStreamingUnitToUnit.Size = new System.Drawing.Size(172, 17);
            this.checkBoxStreamingUnitToUnit.TabIndex = 4;
            this.checkBoxStreamingUnitToUnit.Text = "Streaming Enabled";
            this.checkBoxStreamingUnitToUnit.UseVisualStyleBackColor = true;
            // 
            // comboBoxCamera
            // 
            this.comboBoxCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCamera.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxCamera.FormattingEnabled = true;
            this.comboBoxCamera.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.comboBoxCamera.Location = new System.Drawing.Point(140, 68);
            this.comboBoxCamera.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCamera.Name = "comboBoxCamera";
            this.comboBoxCamera.Size = new System.Drawing.Size(136, 21);
            this.comboBoxCamera.TabIndex = 5;
            // 
            // labelStreamingCamera
            // 
            this.labelStreamingCamera.AutoEllipsis = true;
            this.labelStreamingCamera.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelStreamingCamera.Location = new System.Drawing.Point(6, 71);
            this.labelStreamingCamera.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelStreamingCamera.Name = "labelStreamingCamera";
            this.labelStreamingCamera.Size = new System.Drawing.Size(128, 13);
            this.labelStreamingCamera.TabIndex = 130;
            this.labelStreamingCamera.Text = "Camera:";
            // 
            // labelStreamingSetupInstruction
            // 
            this.labelStreamingSetupInstruction.AutoEllipsis = true;
            this.labelStreamingSetupInstruction.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelStreamingSetupInstruction.Location = new System.Drawing.Point(6, 17);
            this.labelStreamingSetupInstruction.Name = "labelStreamingSetupInstruction";
            this.labelStreamingSetupInstruction.Size = new System.Drawing.Size(287, 18);
            this.labelStreamingSetupInstruction.TabIndex = 96;
            this.labelStreamingSetupInstruction.Text = "Setup streaming to another device";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // labelNameService
            // 
            this.labelNameService.AutoEllipsis = true;
            this.labelNameService.Location = new System.Drawing.Point(13, 22);
            this.labelNameService.Name = "labelNameService";
            this.labelNameService.Size = new System.Drawing.Size(135, 13);
            this.labelNameService.TabIndex = 71;
            this.labelNameService.Text = "Name Service:";
            // 
            // textBoxTzoKey
            // 
            this.textBoxTzoKey.Location = new System.Drawing.Point(154, 119);
            this.textBoxTzoKey.MaxLength = 64;
            this.textBoxTzoKey.Name = "textBoxTzoKey";
            this.textBoxTzoKey.Size = new System.Drawing.Size(136, 20);
            this.textBoxTzoKey.TabIndex = 5;
            this.textBoxTzoKey.UseSystemPasswordChar = true;
            // 
            // comboBoxNameService
            // 
            this.comboBoxNameService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNameService.FormattingEnabled = true;
            this.comboBoxNameService.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBoxNameService.Location = new System.Drawing.Point(154, 19);
            this.comboBoxNameService.Name = "comboBoxNameService";
            this.comboBoxNameService.Size = new System.Drawing.Size(136, 21);
            this.comboBoxNameService.TabIndex = 0;
            this.comboBoxNameService.SelectionChangeCommitted += new System.EventHandler(this.comboBoxNameService_SelectionChangeCommitted);
            // 
            // labelTzoKey
            // 
            this.labelTzoKey.AutoEllipsis = true;
            this.labelTzoKey.Location = new System.Drawing.Point(13, 119);
            this.labelTzoKey.Name = "labelTzoKey";
            this.labelTzoKey.Size = new System.Drawing.Size(135, 13);
            this.labelTzoKey.TabIndex = 86;
            this.labelTzoKey.Text = "Key:";
            // 
            // labelGnuDipServerAddress
            // 
            this.labelGnuDipServerAddress.AutoEllipsis = true;
            this.labelGnuDipServerAddress.Location = new System.Drawing.Point(13, 165);
            this.labelGnuDipServerAddress.Name = "labelGnuDipServerAddress";
            this.labelGnuDipServerAddress.Size = new System.Drawing.Size(135, 13);
            this.labelGnuDipServerAddress.TabIndex = 76;
            this.labelGnuDipServerAddress.Text = "Server IP Address:";
            // 
            // textBoxTzoEmail
            // 
            this.textBoxTzoEmail.Location = new System.Drawing.Point(154, 86);
            this.textBoxTzoEmail.MaxLength = 64;
            this.textBoxTzoEmail.Name = "textBoxTzoEmail";
            this.textBoxTzoEmail.Size = new System.Drawing.Size(136, 20);
            this.textBoxTzoEmail.TabIndex = 3;
            // 
            // labelDnsPassword
            // 
            this.labelDnsPassword.AutoEllipsis = true;
            this.labelDnsPassword.Location = new System.Drawing.Point(13, 107);
            this.labelDnsPassword.Name = "labelDnsPassword";
            this.labelDnsPassword.Size = new System.Drawing.Size(135, 13);
            this.labelDnsPassword.TabIndex = 74;
            this.labelDnsPassword.Text = "Password:";
            // 
            // labelTzoEmail
            // 
            this.labelTzoEmail.AutoEllipsis = true;
            this.labelTzoEmail.Location = new System.Drawing.Point(13, 86);
            this.labelTzoEmail.Name = "labelTzoEmail";
            this.labelTzoEmail.Size = new System.Drawing.Size(135, 13);
            this.labelTzoEmail.TabIndex = 84;
            this.labelTzoEmail.Text = "Email:";
            // 
            // labelHostName
            // 
            this.labelHostName.AutoEllipsis = true;
            this.labelHostName.Location = new System.Drawing.Point(13, 49);
            this.labelHostName.Name = "labelHostName";
            this.labelHostName.Size = new System.Drawing.Size(135, 13);
            this.labelHostName.TabIndex = 80;
            this.labelHostName.Text = "Host Name:";
            // 
            // textBoxGnuDipServerAddress
            // 
            this.textBoxGnuDipServerAddress.Location = new System.Drawing.Point(154, 165);
            this.textBoxGnuDipServerAddress.MaxLength = 64;
            this.textBoxGnuDipServerAddress.Name = "textBoxGnuDipServerAddress";
            this.textBoxGnuDipServerAddress.Size = new System.Drawing.Size(136, 20);
            this.textBoxGnuDipServerAddress.TabIndex = 7;
            // 
            // labelUserName
            // 
            this.labelUserName.AutoEllipsis = true;
            this.labelUserName.Location = new System.Drawing.Point(13, 78);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(135, 13);
            this.labelUserName.TabIndex = 73;
            this.labelUserName.Text = "User Name:";
            // 
            // textBoxDnsPasswordConfirm
            // 
            this.textBoxDnsPasswordConfirm.Location = new System.Drawing.Point(154, 136);
            this.textBoxDnsPasswordConfirm.MaxLength = 16;
            this.textBoxDnsPasswordConfirm.Name = "textBoxDnsPasswordConfirm";
            this.textBoxDnsPasswordConfirm.Size = new System.Drawing.Size(136, 20);
            this.textBoxDnsPasswordConfirm.TabIndex = 6;
            this.textBoxDnsPasswordConfirm.UseSystemPasswordChar = true;
            // 
            // labelDnsPasswordConfirm
            // 
            this.labelDnsPasswordConfirm.AutoEllipsis = true;
            this.labelDnsPasswordConfirm.Location = new System.Drawing.Point(13, 136);
            this.labelDnsPasswordConfirm.Name = "labelDnsPasswordConfirm";
            this.labelDnsPasswordConfirm.Size = new System.Drawing.Size(135, 13);
            this.labelDnsPasswordConfirm.TabIndex = 82;
            this.labelDnsPasswordConfirm.Text = "Confirm Password:";
            // 
            // textBoxDnsPassword
            // 
            this.textBoxDnsPassword.Location = new System.Drawing.Point(154, 107);
            this.textBoxDnsPassword.MaxLength = 16;
            this.textBoxDnsPassword.Name = "textBoxDnsPassword";
            this.textBoxDnsPassword.Size = new System.Drawing.Size(136, 20);
            this.textBoxDnsPassword.TabIndex = 4;
            this.textBoxDnsPassword.UseSystemPasswordChar = true;
            // 
            // textBoxDnsHostName
            // 
            this.textBoxDnsHostName.Location = new System.Drawing.Point(154, 49);
            this.textBoxDnsHostName.MaxLength = 64;
            this.textBoxDnsHostName.Name = "textBoxDnsHostName";
            this.textBoxDnsHostName.Size = new System.Drawing.Size(136, 20);
            this.textBoxDnsHostName.TabIndex = 1;
            // 
            // textBoxDnsUserName
            // 
            this.textBoxDnsUserName.Location = new System.Drawing.Point(154, 78);
            this.textBoxDnsUserName.MaxLength = 32;
            this.textBoxDnsUserName.Name = "textBoxDnsUserName";
            this.textBoxDnsUserName.Size = new System.Drawing.Size(136, 20);
            this.textBoxDnsUserName.TabIndex = 2;
            // 
            // groupBoxDynamicDns
            // 
            this.groupBoxDynamicDns.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDynamicDns.Controls.Add(this.labelNameService);
            this.groupBoxDynamicDns.Controls.Add(this.textBoxTzoKey);
            this.groupBoxDynamicDns.Controls.Add(this.textBoxDnsUserName);
            this.groupBoxDynamicDns.Controls.Add(this.comboBoxNameService);
            this.groupBoxDynamicDns.Controls.Add(this.textBoxDnsHostName);
            this.groupBoxDynamicDns.Controls.Add(this.labelTzoKey);
            this.groupBoxDynamicDns.Controls.Add(this.textBoxDnsPassword);
            this.groupBoxDynamicDns.Controls.Add(this.labelGnuDipServerAddress);
            this.groupBoxDynamicDns.Controls.Add(this.labelDnsPasswordConfirm);
            this.groupBoxDynamicDns.Controls.Add(this.textBoxTzoEmail);
            this.groupBoxDynamicDns.Controls.Add(this.textBoxDnsPasswordConfirm);
            this.groupBoxDynamicDns.Controls.Add(this.labelDnsPassword);
            this.groupBoxDynamicDns.Controls.Add(this.labelUserName);
            this.groupBoxDynamicDns.Controls.Add(this.labelTzoEmail);
            this.groupBoxDynamicDns.Controls.Add(this.textBoxGnuDipServerAddress);
            this.groupBoxDynamicDns.Controls.Add(this.labelHostName);
            this.groupBoxDynamicDns.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxDynamicDns.Location = new System.Drawing.Point(3, 342);
            this.groupBoxDynamicDns.Name = "groupBoxDynamicDns";
            this.groupBoxDynamicDns.Size = new System.Drawing.Size(323, 195);
            this.groupBoxDynamicDns.TabIndex = 2;
            this.groupBoxDynamicDns.TabStop = false;
            this.groupBoxDynamicDns.Text = "Dynamic DNS";
            // 
            // groupBoxPppoeSettings
            // 
            this.groupBoxPppoeSettings.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPppoeSettings.Controls.Add(this.textBoxPppoePasswordConfirm);
            this.groupBoxPppoeSettings.Controls.Add(this.labelPppoePasswordConfirm);
            this.groupBoxPppoeSettings.Controls.Add(this.textBoxPppoePassword);
            this.groupBoxPppoeSettings.Controls.Add(this.textBoxPppoeUserName);
            this.groupBoxPppoeSettings.Controls.Add(this.labelPppoeUserName);
            this.groupBoxPppoeSettings.Controls.Add(this.labelPppoePassword);
            this.groupBoxPppoeSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxPppoeSettings.Location = new System.Drawing.Point(332, 3);
            this.groupBoxPppoeSettings.Name = "groupBoxPppoeSettings";
            this.groupBoxPppoeSettings.Size = new System.Drawing.Size(326, 110);
            this.groupBoxPppoeSettings.TabIndex = 4;
            this.groupBoxPppoeSettings.TabStop = false;
            this.groupBoxPppoeSettings.Text = "PPPoE";
            // 
            // textBoxPppoePasswordConfirm
            // 
            this.textBoxPppoePasswordConfirm.Location = new System.Drawing.Point(148, 70);
            this.textBoxPppoePasswordConfirm.MaxLength = 16;
            this.textBoxPppoePasswordConfirm.Name = "textBoxPppoePasswordConfirm";
            this.textBoxPppoePasswordConfirm.Size = new System.Drawing.Size(136, 20);
            this.textBoxPppoePasswordConfirm.TabIndex = 2;
            this.textBoxPppoePasswordConfirm.UseSystemPasswordChar = true;
            // 
            // labelPppoePasswordConfirm
            // 
            this.labelPppoePasswordConfirm.AutoEllipsis = true;
            this.labelPppoePasswordConfirm.Location = new System.Drawing.Point(13, 72);
            this.labelPppoePasswordConfirm.Name = "labelPppoePasswordConfirm";
            this.labelPppoePasswordConfirm.Size = new System.Drawing.Size(130, 13);
            this.labelPppoePasswordConfirm.TabIndex = 88;
            this.labelPppoePasswordConfirm.Text = "Confirm Password:";
            // 
            // textBoxPppoePassword
            // 
            this.textBoxPppoePassword.Location = new System.Drawing.Point(148, 44);
            this.textBoxPppoePassword.MaxLength = 16;
            this.textBoxPppoePassword.Name = "textBoxPppoePassword";
            this.textBoxPppoePassword.Size = new System.Drawing.Size(136, 20);
            this.textBoxPppoePassword.TabIndex = 1;
            this.textBoxPppoePassword.UseSystemPasswordChar = true;
            // 
            // textBoxPppoeUserName
            // 
            this.textBoxPppoeUserName.Location = new System.Drawing.Point(148, 18);
            this.textBoxPppoeUserName.MaxLength = 32;
            this.textBoxPppoeUserName.Name = "textBoxPppoeUserName";
            this.textBoxPppoeUserName.Size = new System.Drawing.Size(136, 20);
            this.textBoxPppoeUserName.TabIndex = 0;
            // 
            // labelPppoeUserName
            // 
            this.labelPppoeUserName.AutoEllipsis = true;
            this.labelPppoeUserName.Location = new System.Drawing.Point(13, 20);
            this.labelPppoeUserName.Name = "labelPppoeUserName";
            this.labelPppoeUserName.Size = new System.Drawing.Size(130, 13);
            this.labelPppoeUserName.TabIndex = 84;
            this.labelPppoeUserName.Text = "User Name:";
            // 
            // labelPppoePassword
            // 
            this.labelPppoePassword.AutoEllipsis = true;
            this.labelPppoePassword.Location = new System.Drawing.Point(13, 46);
            this.labelPppoePassword.Name = "labelPppoePassword";
            this.labelPppoePassword.Size = new System.Drawing.Size(130, 13);
            this.labelPppoePassword.TabIndex = 85;
            this.labelPppoePassword.Text = "Password:";
            // 
            // groupBoxSerialPassthrough
            // 
            this.groupBoxSerialPassthrough.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSerialPassthrough.Controls.Add(this.comboBoxSerialPort);
            this.groupBoxSerialPassthrough.Controls.Add(this.comboBoxSerialMode);
            this.groupBoxSerialPassthrough.Controls.Add(this.numericUpDownRemotePort);
            this.groupBoxSerialPassthrough.Controls.Add(this.checkBoxSerialAutoConnect);
            this.groupBoxSerialPassthrough.Controls.Add(this.labelSerialPort);
            this.groupBoxSerialPassthrough.Controls.Add(this.labelSerialRemotePort);
            this.groupBoxSerialPassthrough.Controls.Add(this.textBoxSerialRemoteIpAddress);
            this.groupBoxSerialPassthrough.Controls.Add(this.labelSerialMode);
            this.groupBoxSerialPassthrough.Controls.Add(this.labelSerialRemoteIp);
            this.groupBoxSerialPassthrough.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxSerialPassthrough.Location = new System.Drawing.Point(333, 257);
            this.groupBoxSerialPassthrough.Name = "groupBoxSerialPassthrough";
            this.groupBoxSerialPassthrough.Size = new System.Drawing.Size(325, 154);
            this.groupBoxSerialPassthrough.TabIndex = 3;
            this.groupBoxSerialPassthrough.TabStop = false;
            this.groupBoxSerialPassthrough.Text = "Serial Passthrough";
            // 
            // comboBoxSerialPort
            // 
            this.comboBoxSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialPort.FormattingEnabled = true;
            this.comboBoxSerialPort.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBoxSerialPort.Location = new System.Drawing.Point(147, 100);
            this.comboBoxSerialPort.Name = "comboBoxSerialPort";
            this.comboBoxSerialPort.Size = new System.Drawing.Size(136, 21);
            this.comboBoxSerialPort.TabIndex = 3;
            // 
            // comboBoxSerialMode
            // 
            this.comboBoxSerialMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialMode.FormattingEnabled = true;
            this.comboBoxSerialMode.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBoxSerialMode.Location = new System.Drawing.Point(147, 19);
            this.comboBoxSerialMode.Name = "comboBoxSerialMode";
            this.comboBoxSerialMode.Size = new System.Drawing.Size(136, 21);
            this.comboBoxSerialMode.TabIndex = 0;
            this.comboBoxSerialMode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSerialMode_SelectionChangeCommitted);
            // 
            // numericUpDownRemotePort
            // 
            this.numericUpDownRemotePort.Location = new System.Drawing.Point(147, 74);
            this.numericUpDownRemotePort.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownRemotePort.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDownRemotePort.Name = "numericUpDownRemotePort";
            this.numericUpDownRemotePort.Size = new System.Drawing.Size(136, 20);
            this.numericUpDownRemotePort.TabIndex = 2;
            this.numericUpDownRemotePort.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            // 
            // checkBoxSerialAutoConnect
            // 
            this.checkBoxSerialAutoConnect.AutoEllipsis = true;
            this.checkBoxSerialAutoConnect.Location = new System.Drawing.Point(147, 127);
            this.checkBoxSerialAutoConnect.Name = "checkBoxSerialAutoConnect";
            this.checkBoxSerialAutoConnect.Size = new System.Drawing.Size(172, 20);
            this.checkBoxSerialAutoConnect.TabIndex = 4;
            this.checkBoxSerialAutoConnect.Text = "Auto Connect";
            this.checkBoxSerialAutoConnect.UseVisualStyleBackColor = true;
            // 
            // labelSerialPort
            // 
            this.labelSerialPort.AutoEllipsis = true;
            this.labelSerialPort.Location = new System.Drawing.Point(13, 103);
            this.labelSerialPort.Name = "labelSerialPort";
            this.labelSerialPort.Size = new System.Drawing.Size(128, 13);
            this.labelSerialPort.TabIndex = 90;
            this.labelSerialPort.Text = "Serial Port:";
            // 
            // labelSerialRemotePort
            // 
            this.labelSerialRemotePort.AutoEllipsis = true;
            this.labelSerialRemotePort.Location = new System.Drawing.Point(13, 77);
            this.labelSerialRemotePort.Name = "labelSerialRemotePort";
            this.labelSerialRemotePort.Size = new System.Drawing.Size(128, 13);
            this.labelSerialRemotePort.TabIndex = 88;
            this.labelSerialRemotePort.Text = "Remote Port:";
            // 
            // textBoxSerialRemoteIpAddress
            // 
            this.textBoxSerialRemoteIpAddress.Location = new System.Drawing.Point(147, 46);
            this.textBoxSerialRemoteIpAddress.MaxLength = 15;
            this.textBoxSerialRemoteIpAddress.Name = "textBoxSerialRemoteIpAddress";
            this.textBoxSerialRemoteIpAddress.Size = new System.Drawing.Size(136, 20);
            this.textBoxSerialRemoteIpAddress.TabIndex = 1;
            // 
            // labelSerialMode
            // 
            this.labelSerialMode.AutoEllipsis = true;
            this.labelSerialMode.Location = new System.Drawing.Point(13, 22);
            this.labelSerialMode.Name = "labelSerialMode";
            this.labelSerialMode.Size = new System.Drawing.Size(128, 13);
            this.labelSerialMode.TabIndex = 84;
            this.labelSerialMode.Text = " Mode:";
            // 
            // labelSerialRemoteIp
            // 
            this.labelSerialRemoteIp.AutoEllipsis = true;
            this.labelSerialRemoteIp.Location = new System.Drawing.Point(13, 51);
            this.labelSerialRemoteIp.Name = "labelSerialRemoteIp";
            this.labelSerialRemoteIp.Size = new System.Drawing.Size(128, 13);
            this.labelSerialRemoteIp.TabIndex = 85;
            this.labelSerialRemoteIp.Text = "Remote IP Address:";
            // 
            // labelEthernetWarningMessage
            // 
            this.labelEthernetWarningMessage.AutoEllipsis = true;
            this.labelEthernetWarningMessage.ForeColor = System.Drawing.Color.Teal;
            this.labelEthernetWarningMessage.Location = new System.Drawing.Point(39, 557);
            this.labelEthernetWarningMessage.Name = "labelEthernetWarningMessage";
            this.labelEthernetWarningMessage.Size = new System.Drawing.Size(570, 33);
            this.labelEthernetWarningMessage.TabIndex = 34;
            this.labelEthernetWarningMessage.Text = "*  Warning: Changing Ethernet Type from Static IP will require you to attach an OS" +
    "D to the device to further configure it.";
            // 
            // groupBoxStreaming
            // 
            this.groupBoxStreaming.Controls.Add(this.numericUpDownReceiverControlPort);
            this.groupBoxStreaming.Controls.Add(this.labelStreamingSetupInstruction);
            this.groupBoxStreaming.Controls.Add(this.numericUpDownSenderControlPort);
            this.groupBoxStreaming.Controls.Add(this.labelStreamingCamera);
            this.groupBoxStreaming.Controls.Add(this.numericUpDownStreamingPort);
            this.groupBoxStreaming.Controls.Add(this.comboBoxCamera);
            this.groupBoxStreaming.Controls.Add(this.checkBoxReceiverControlEnable);
            this.groupBoxStreaming.Controls.Add(this.checkBoxStreamingUnitToUnit);
            this.groupBoxStreaming.Controls.Add(this.labelReceiverControlPort);
            this.groupBoxStreaming.Controls.Add(this.labelStreamingIpAddress);
            this.groupBoxStreaming.Controls.Add(this.labelSenderControlPort);
            this.groupBoxStreaming.Controls.Add(this.textBoxStreamingIpAddress);
            this.groupBoxStreaming.Controls.Add(this.checkBoxSenderControlEnable);
            this.groupBoxStreaming.Controls.Add(this.textBoxMulticast);
            this.groupBoxStreaming.Controls.Add(this.comboBoxStreamingProtocol);
            this.groupBoxStreaming.Controls.Add(this.labelMulticast);
            this.groupBoxStreaming.Controls.Add(this.labelStreamingProtocol);
            this.groupBoxStreaming.Controls.Add(this.labelStreamingPort);
            this.groupBoxStreaming.Location = new System.Drawing.Point(333, 417);
            this.groupBoxStreaming.Name = "groupBoxStreaming";
            this.groupBoxStreaming.Size = new System.Drawing.Size(325, 120);
            this.groupBoxStreaming.TabIndex = 35;
            this.groupBoxStreaming.TabStop = false;
            this.groupBoxStreaming.Text = "Streaming (DISABLED)";
            this.groupBoxStreaming.Visible = false;
            // 
            // SymSafeDeviceNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBoxStreaming);
            this.Controls.Add(this.labelEthernetWarningMessage);
            this.Controls.Add(this.groupBoxSerialPassthrough);
            this.Controls.Add(this.groupBoxDynamicDns);
            this.Controls.Add(this.groupBoxPppoeSettings);
            this.Controls.Add(this.groupBoxNetworkAdvancedSettings);
            this.Controls.Add(this.groupBoxNetworkSettings);
            this.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Name = "SymSafeDeviceNetwork";
            this.Size = new System.Drawing.Size(740, 624);
            this.Tag = "Network";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWebBrowserPort)).EndInit();
            this.groupBoxNetworkSettings.ResumeLayout(false);
            this.groupBoxNetworkSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownListenPort)).EndInit();
            this.groupBoxNetworkAdvancedSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBandwidthLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReceiverControlPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSenderControlPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStreamingPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxDynamicDns.ResumeLayout(false);
            this.groupBoxDynamicDns.PerformLayout();
            this.groupBoxPppoeSettings.ResumeLayout(false);
            this.groupBoxPppoeSettings.PerformLayout();
            this.groupBoxSerialPassthrough.ResumeLayout(false);
            this.groupBoxSerialPassthrough.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRemotePort)).EndInit();
            this.groupBoxStreaming.ResumeLayout(false);
            this.groupBoxStreaming.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.ComboBox comboBoxNtpUpdateInterval;
        protected System.Windows.Forms.Label labelNtpUpdateInterval;
        protected System.Windows.Forms.Label labelNtpServer2;
        protected System.Windows.Forms.TextBox textBoxNtpServer1;
        protected System.Windows.Forms.Label labelNtpServer1;
        private System.Windows.Forms.Label labelWebBrowserPort;
        private System.Windows.Forms.Label labelGateway;
        private System.Windows.Forms.Label labelControlPort;
        private System.Windows.Forms.Label labelIpAddress;
        private System.Windows.Forms.Label labelSubnetMask;
        private System.Windows.Forms.GroupBox groupBoxNetworkSettings;
        protected System.Windows.Forms.Label labelMtuSize;
        protected System.Windows.Forms.ComboBox comboBoxMtuSize;
        protected System.Windows.Forms.GroupBox groupBoxNetworkAdvancedSettings;
        protected System.Windows.Forms.TextBox textBoxNtpServer2;
        protected System.Windows.Forms.TextBox textBoxDnsServerPrimary;
        protected System.Windows.Forms.Label labelDnsPrimaryServer;
        protected System.Windows.Forms.Label labelDnsSecondaryServer;
        protected System.Windows.Forms.TextBox textBoxDnsServerSecondary;
        protected System.Windows.Forms.ErrorProvider errorProvider;
        protected System.Windows.Forms.TextBox textBoxIpAddress;
        protected System.Windows.Forms.NumericUpDown numericUpDownListenPort;
        protected System.Windows.Forms.TextBox textBoxGateway;
        protected System.Windows.Forms.TextBox textBoxSubnetMask;
        protected System.Windows.Forms.ComboBox comboBoxEthernetType;
        protected System.Windows.Forms.Label labelEthernetType;
        protected System.Windows.Forms.NumericUpDown numericUpDownVideoPort;
        private System.Windows.Forms.Label labelVideoPort;
        protected System.Windows.Forms.NumericUpDown numericUpDownBandwidthLimit;
        private System.Windows.Forms.Label labelBandwidthLimit;
        protected System.Windows.Forms.TextBox textBoxEthernetPassword;
        protected System.Windows.Forms.Label labelEthernetPassword;
        protected System.Windows.Forms.NumericUpDown numericUpDownWebBrowserPort;
        protected System.Windows.Forms.TextBox textBoxEthernetPasswordConfirm;
        protected System.Windows.Forms.Label labelEthernetPasswordConfirm;
        protected System.Windows.Forms.GroupBox groupBoxDynamicDns;
        protected System.Windows.Forms.Label labelNameService;
        protected System.Windows.Forms.TextBox textBoxTzoKey;
        protected System.Windows.Forms.TextBox textBoxDnsUserName;
        protected System.Windows.Forms.ComboBox comboBoxNameService;
        protected System.Windows.Forms.TextBox textBoxDnsHostName;
        protected System.Windows.Forms.Label labelTzoKey;
        protected System.Windows.Forms.TextBox textBoxDnsPassword;
        protected System.Windows.Forms.Label labelGnuDipServerAddress;
        protected System.Windows.Forms.Label labelDnsPasswordConfirm;
        protected System.Windows.Forms.TextBox textBoxTzoEmail;
        protected System.Windows.Forms.TextBox textBoxDnsPasswordConfirm;
        protected System.Windows.Forms.Label labelDnsPassword;
        protected System.Windows.Forms.Label labelUserName;
        protected System.Windows.Forms.Label labelTzoEmail;
        protected System.Windows.Forms.TextBox textBoxGnuDipServerAddress;
        protected System.Windows.Forms.Label labelHostName;
        private System.Windows.Forms.GroupBox groupBoxPppoeSettings;
        protected System.Windows.Forms.TextBox textBoxPppoePasswordConfirm;
        protected System.Windows.Forms.Label labelPppoePasswordConfirm;
        protected System.Windows.Forms.TextBox textBoxPppoePassword;
        protected System.Windows.Forms.TextBox textBoxPppoeUserName;
        protected System.Windows.Forms.Label labelPppoeUserName;
        protected System.Windows.Forms.Label labelPppoePassword;
        protected System.Windows.Forms.Label labelStreamingSetupInstruction;
        private System.Windows.Forms.GroupBox groupBoxSerialPassthrough;
        protected System.Windows.Forms.Label labelSerialRemotePort;
        protected System.Windows.Forms.TextBox textBoxSerialRemoteIpAddress;
        protected System.Windows.Forms.Label labelSerialMode;
        protected System.Windows.Forms.Label labelSerialRemoteIp;
        protected System.Windows.Forms.Label labelSerialPort;
        private System.Windows.Forms.CheckBox checkBoxSerialAutoConnect;
        protected System.Windows.Forms.ComboBox comboBoxSerialPort;
        protected System.Windows.Forms.ComboBox comboBoxSerialMode;
        protected System.Windows.Forms.NumericUpDown numericUpDownRemotePort;
        protected System.Windows.Forms.Label labelKpbs;
        private System.Windows.Forms.Label labelEthernetWarningMessage;
        protected System.Windows.Forms.Label labelAsterisk;
        protected System.Windows.Forms.NumericUpDown numericUpDownReceiverControlPort;
        protected System.Windows.Forms.NumericUpDown numericUpDownSenderControlPort;
        protected System.Windows.Forms.NumericUpDown numericUpDownStreamingPort;
        private System.Windows.Forms.CheckBox checkBoxReceiverControlEnable;
        protected System.Windows.Forms.Label labelReceiverControlPort;
        protected System.Windows.Forms.Label labelSenderControlPort;
        private System.Windows.Forms.CheckBox checkBoxSenderControlEnable;
        protected System.Windows.Forms.ComboBox comboBoxStreamingProtocol;
        protected System.Windows.Forms.Label labelStreamingProtocol;
        protected System.Windows.Forms.Label labelStreamingPort;
        private System.Windows.Forms.Label labelMulticast;
        protected System.Windows.Forms.TextBox textBoxMulticast;
        protected System.Windows.Forms.TextBox textBoxStreamingIpAddress;
        private System.Windows.Forms.Label labelStreamingIpAddress;
        private System.Windows.Forms.CheckBox checkBoxStreamingUnitToUnit;
        protected System.Windows.Forms.ComboBox comboBoxCamera;
        private System.Windows.Forms.Label labelStreamingCamera;
        private System.Windows.Forms.GroupBox groupBoxStreaming;

    }
}
