namespace EvsaNia.Vendors.GE
{
    partial class LegacyDvmreCtDeviceSystem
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
            this.groupBoxPtzRs485 = new System.Windows.Forms.GroupBox();
            this.labelSerialRs485DeviceAddress = new System.Windows.Forms.Label();
            this.numericUpDownSerialBusRs485Address = new System.Windows.Forms.NumericUpDown();
            this.groupBoxPointOfSaleRs232 = new System.Windows.Forms.GroupBox();
            this.comboBoxSerialRs232Port2BaudRate = new System.Windows.Forms.ComboBox();
            this.labelSerialRs232Port2BaudRate = new System.Windows.Forms.Label();
            this.comboBoxSerialRs232Port1BaudRate = new System.Windows.Forms.ComboBox();
            this.labelSerialRs232Port1BaudRate = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxCameraSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxDisplayTimeDateOnMonB = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayTimeDateOnMonA = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableCamerasInVideoLossOnPowerUp = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayMotionIndicator = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayCameraTitleOnMonB = new System.Windows.Forms.CheckBox();
            this.checkBoxMonBVhsEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayCameraTitleOnMonA = new System.Windows.Forms.CheckBox();
            this.groupBoxFrontPanel = new System.Windows.Forms.GroupBox();
            this.labelMultiScreenDwell = new System.Windows.Forms.Label();
            this.numericUpDownMultiScreenDwell = new System.Windows.Forms.NumericUpDown();
            this.comboBoxKeyboardLockStatus = new System.Windows.Forms.ComboBox();
            this.labelKeyboardLockStatus = new System.Windows.Forms.Label();
            this.labelFrontPanelDwellMonitorA = new System.Windows.Forms.Label();
            this.numericUpDownFullScreenDwell = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTimeDate = new System.Windows.Forms.GroupBox();
            this.comboBoxDaylightSavings = new System.Windows.Forms.ComboBox();
            this.labelDaylightSavings = new System.Windows.Forms.Label();
            this.comboBoxTimeZone = new System.Windows.Forms.ComboBox();
            this.labelTimeZone = new System.Windows.Forms.Label();
            this.comboBoxDateFormat = new System.Windows.Forms.ComboBox();
            this.labelDateFormat = new System.Windows.Forms.Label();
            this.comboBoxTimeFormat = new System.Windows.Forms.ComboBox();
            this.labelTimeFormat = new System.Windows.Forms.Label();
            this.dateTimePickerDeviceDate = new System.Windows.Forms.DateTimePicker();
            this.labelDeviceDate = new System.Windows.Forms.Label();
            this.dateTimePickerDeviceTime = new System.Windows.Forms.DateTimePicker();
            this.labelDeviceTime = new System.Windows.Forms.Label();
            this.groupBoxOnScreenDisplaySettings = new System.Windows.Forms.GroupBox();
            this.labelCurrencyValue = new System.Windows.Forms.Label();
            this.labelLanguageValue = new System.Windows.Forms.Label();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.labelCurrency = new System.Windows.Forms.Label();
            this.groupBoxSerialCommunication = new System.Windows.Forms.GroupBox();
            this.groupBoxSystemInformation = new System.Windows.Forms.GroupBox();
            this.labelDeviceAlarmOutputsValue = new System.Windows.Forms.Label();
            this.labelDeviceAlarmOutputs = new System.Windows.Forms.Label();
            this.labelDeviceAlarmInputsValue = new System.Windows.Forms.Label();
            this.labelDeviceAlarmInputs = new System.Windows.Forms.Label();
            this.labelDeviceSerialNumberValue = new System.Windows.Forms.Label();
            this.labelDeviceCamerasValue = new System.Windows.Forms.Label();
            this.labelDeviceTotalDiskCapacityValue = new System.Windows.Forms.Label();
            this.labelDeviceHardDriverNumberValue = new System.Windows.Forms.Label();
            this.labelDeviceFirmwareVersionValue = new System.Windows.Forms.Label();
            this.labelDeviceModelValue = new System.Windows.Forms.Label();
            this.labelDeviceHardDrives = new System.Windows.Forms.Label();
            this.labelDeviceSerialNumber = new System.Windows.Forms.Label();
            this.labelDeviceTotalDiskCapacity = new System.Windows.Forms.Label();
            this.labelDeviceCameras = new System.Windows.Forms.Label();
            this.labelDeviceFirmwareVersion = new System.Windows.Forms.Label();
            this.labelDeviceModel = new System.Windows.Forms.Label();
            this.groupBoxSubMacro = new System.Windows.Forms.GroupBox();
            this.groupBoxSubMacro2 = new System.Windows.Forms.GroupBox();
            this.numericUpDownSubMacroChar1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSubMacroChar2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSubMacroChar10 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSubMacroChar3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSubMacroChar9 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSubMacroChar4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSubMacroChar8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSubMacroChar5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSubMacroChar7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSubMacroChar6 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSubMacro = new System.Windows.Forms.ComboBox();
            this.labelSubMacro = new System.Windows.Forms.Label();
            this.groupBoxTimedMacroStart = new System.Windows.Forms.GroupBox();
            this.groupBoxTimedMacroStart2 = new System.Windows.Forms.GroupBox();
            this.comboBoxMacroDay = new System.Windows.Forms.ComboBox();
            this.labelMacroDay = new System.Windows.Forms.Label();
            this.comboBoxMacroNumber = new System.Windows.Forms.ComboBox();
            this.dateTimePickerMacroTimeStart = new System.Windows.Forms.DateTimePicker();
            this.labelMacroNumber = new System.Windows.Forms.Label();
            this.labelMacroStartTime = new System.Windows.Forms.Label();
            this.comboBoxMacroEvent = new System.Windows.Forms.ComboBox();
            this.labelMacroEvent = new System.Windows.Forms.Label();
            this.groupBoxMasterSlaveSelect = new System.Windows.Forms.GroupBox();
            this.comboBoxMasterClock = new System.Windows.Forms.ComboBox();
            this.labelMasterClock = new System.Windows.Forms.Label();
            this.groupBoxArchiveSetup = new System.Windows.Forms.GroupBox();
            this.comboBoxPortSelect = new System.Windows.Forms.ComboBox();
            this.labelPortSelect = new System.Windows.Forms.Label();
            this.comboBoxQuickwaveSetup = new System.Windows.Forms.ComboBox();
            this.labelQuickwaveSetup = new System.Windows.Forms.Label();
            this.comboBoxBackgroundArchive = new System.Windows.Forms.ComboBox();
            this.labelBackgroundArchive = new System.Windows.Forms.Label();
            this.groupBoxPtzRs485.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSerialBusRs485Address)).BeginInit();
            this.groupBoxPointOfSaleRs232.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxCameraSettings.SuspendLayout();
            this.groupBoxFrontPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMultiScreenDwell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFullScreenDwell)).BeginInit();
            this.groupBoxTimeDate.SuspendLayout();
            this.groupBoxOnScreenDisplaySettings.SuspendLayout();
            this.groupBoxSerialCommunication.SuspendLayout();
            this.groupBoxSystemInformation.SuspendLayout();
            this.groupBoxSubMacro.SuspendLayout();
            this.groupBoxSubMacro2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar6)).BeginInit();
            this.groupBoxTimedMacroStart.SuspendLayout();
            this.groupBoxTimedMacroStart2.SuspendLayout();
            this.groupBoxMasterSlaveSelect.SuspendLayout();
            this.groupBoxArchiveSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPtzRs485
            // 
            this.groupBoxPtzRs485.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPtzRs485.Controls.Add(this.labelSerialRs485DeviceAddress);
            this.groupBoxPtzRs485.Controls.Add(this.numericUpDownSerialBusRs485Address);
            this.groupBoxPtzRs485.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxPtzRs485.Location = new System.Drawing.Point(504, 19);
            this.groupBoxPtzRs485.Name = "groupBoxPtzRs485";
            this.groupBoxPtzRs485.Size = new System.Drawing.Size(215, 57);
            this.groupBoxPtzRs485.TabIndex = 1;
            this.groupBoxPtzRs485.TabStop = false;
            this.groupBoxPtzRs485.Text = "PTZ (RS485)";
            // 
            // labelSerialRs485DeviceAddress
            // 
            this.labelSerialRs485DeviceAddress.AutoEllipsis = true;
            this.labelSerialRs485DeviceAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSerialRs485DeviceAddress.Location = new System.Drawing.Point(8, 26);
            this.labelSerialRs485DeviceAddress.Name = "labelSerialRs485DeviceAddress";
            this.labelSerialRs485DeviceAddress.Size = new System.Drawing.Size(85, 13);
            this.labelSerialRs485DeviceAddress.TabIndex = 0;
            this.labelSerialRs485DeviceAddress.Text = "Device Address:";
            // 
            // numericUpDownSerialBusRs485Address
            // 
            this.numericUpDownSerialBusRs485Address.Location = new System.Drawing.Point(99, 24);
            this.numericUpDownSerialBusRs485Address.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSerialBusRs485Address.Name = "numericUpDownSerialBusRs485Address";
            this.numericUpDownSerialBusRs485Address.Size = new System.Drawing.Size(99, 20);
            this.numericUpDownSerialBusRs485Address.TabIndex = 1;
            // 
            // groupBoxPointOfSaleRs232
            // 
            this.groupBoxPointOfSaleRs232.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPointOfSaleRs232.Controls.Add(this.comboBoxSerialRs232Port2BaudRate);
            this.groupBoxPointOfSaleRs232.Controls.Add(this.labelSerialRs232Port2BaudRate);
            this.groupBoxPointOfSaleRs232.Controls.Add(this.comboBoxSerialRs232Port1BaudRate);
            this.groupBoxPointOfSaleRs232.Controls.Add(this.labelSerialRs232Port1BaudRate);
            this.groupBoxPointOfSaleRs232.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxPointOfSaleRs232.Location = new System.Drawing.Point(13, 19);
            this.groupBoxPointOfSaleRs232.Name = "groupBoxPointOfSaleRs232";
            this.groupBoxPointOfSaleRs232.Size = new System.Drawing.Size(485, 57);
            this.groupBoxPointOfSaleRs232.TabIndex = 0;
            this.groupBoxPointOfSaleRs232.TabStop = false;
            this.groupBoxPointOfSaleRs232.Text = "Point Of Sale (RS232)";
            // 
            // comboBoxSerialRs232Port2BaudRate
            // 
            this.comboBoxSerialRs232Port2BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialRs232Port2BaudRate.FormattingEnabled = true;
            this.comboBoxSerialRs232Port2BaudRate.Location = new System.Drawing.Point(335, 23);
            this.comboBoxSerialRs232Port2BaudRate.Name = "comboBoxSerialRs232Port2BaudRate";
            this.comboBoxSerialRs232Port2BaudRate.Size = new System.Drawing.Size(99, 21);
            this.comboBoxSerialRs232Port2BaudRate.TabIndex = 3;
            // 
            // labelSerialRs232Port2BaudRate
            // 
            this.labelSerialRs232Port2BaudRate.AutoEllipsis = true;
            this.labelSerialRs232Port2BaudRate.Location = new System.Drawing.Point(230, 26);
            this.labelSerialRs232Port2BaudRate.Name = "labelSerialRs232Port2BaudRate";
            this.labelSerialRs232Port2BaudRate.Size = new System.Drawing.Size(99, 13);
            this.labelSerialRs232Port2BaudRate.TabIndex = 2;
            this.labelSerialRs232Port2BaudRate.Text = "Port 2 Baud Rate:";
            // 
            // comboBoxSerialRs232Port1BaudRate
            // 
            this.comboBoxSerialRs232Port1BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialRs232Port1BaudRate.FormattingEnabled = true;
            this.comboBoxSerialRs232Port1BaudRate.Location = new System.Drawing.Point(113, 23);
            this.comboBoxSerialRs232Port1BaudRate.Name = "comboBoxSerialRs232Port1BaudRate";
            this.comboBoxSerialRs232Port1BaudRate.Size = new System.Drawing.Size(99, 21);
            this.comboBoxSerialRs232Port1BaudRate.TabIndex = 1;
            // 
            // labelSerialRs232Port1BaudRate
            // 
            this.labelSerialRs232Port1BaudRate.AutoEllipsis = true;
            this.labelSerialRs232Port1BaudRate.Location = new System.Drawing.Point(8, 26);
            this.labelSerialRs232Port1BaudRate.Name = "labelSerialRs232Port1BaudRate";
            this.labelSerialRs232Port1BaudRate.Size = new System.Drawing.Size(99, 13);
            this.labelSerialRs232Port1BaudRate.TabIndex = 0;
            this.labelSerialRs232Port1BaudRate.Text = "Port 1 Baud Rate:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxCameraSettings
            // 
            this.groupBoxCameraSettings.Controls.Add(this.checkBoxDisplayTimeDateOnMonB);
            this.groupBoxCameraSettings.Controls.Add(this.checkBoxDisplayTimeDateOnMonA);
            this.groupBoxCameraSettings.Controls.Add(this.checkBoxDisableCamerasInVideoLossOnPowerUp);
            this.groupBoxCameraSettings.Controls.Add(this.checkBoxDisplayMotionIndicator);
            this.groupBoxCameraSettings.Controls.Add(this.checkBoxDisplayCameraTitleOnMonB);
            this.groupBoxCameraSettings.Controls.Add(this.checkBoxMonBVhsEnabled);
            this.groupBoxCameraSettings.Controls.Add(this.checkBoxDisplayCameraTitleOnMonA);
            this.groupBoxCameraSettings.Location = new System.Drawing.Point(258, 10);
            this.groupBoxCameraSettings.Name = "groupBoxCameraSettings";
            this.groupBoxCameraSettings.Size = new System.Drawing.Size(258, 199);
            this.groupBoxCameraSettings.TabIndex = 1;
            this.groupBoxCameraSettings.TabStop = false;
            this.groupBoxCameraSettings.Text = "Camera Settings";
            // 
            // checkBoxDisplayTimeDateOnMonB
            // 
            this.checkBoxDisplayTimeDateOnMonB.AutoEllipsis = true;
            this.checkBoxDisplayTimeDateOnMonB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxDisplayTimeDateOnMonB.Location = new System.Drawing.Point(15, 114);
            this.checkBoxDisplayTimeDateOnMonB.Name = "checkBoxDisplayTimeDateOnMonB";
            this.checkBoxDisplayTimeDateOnMonB.Size = new System.Drawing.Size(234, 17);
            this.checkBoxDisplayTimeDateOnMonB.TabIndex = 15;
            this.checkBoxDisplayTimeDateOnMonB.Text = "Display Time/Date on Monitor B";
            this.checkBoxDisplayTimeDateOnMonB.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplayTimeDateOnMonA
            // 
            this.checkBoxDisplayTimeDateOnMonA.AutoEllipsis = true;
            this.checkBoxDisplayTimeDateOnMonA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxDisplayTimeDateOnMonA.Location = new System.Drawing.Point(15, 91);
            this.checkBoxDisplayTimeDateOnMonA.Name = "checkBoxDisplayTimeDateOnMonA";
            this.checkBoxDisplayTimeDateOnMonA.Size = new System.Drawing.Size(234, 17);
            this.checkBoxDisplayTimeDateOnMonA.TabIndex = 14;
            this.checkBoxDisplayTimeDateOnMonA.Text = "Display Time/Date on Monitor A";
            this.checkBoxDisplayTimeDateOnMonA.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableCamerasInVideoLossOnPowerUp
            // 
            this.checkBoxDisableCamerasInVideoLossOnPowerUp.AutoEllipsis = true;
            this.checkBoxDisableCamerasInVideoLossOnPowerUp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxDisableCamerasInVideoLossOnPowerUp.Location = new System.Drawing.Point(15, 160);
            this.checkBoxDisableCamerasInVideoLossOnPowerUp.Name = "checkBoxDisableCamerasInVideoLossOnPowerUp";
            this.checkBoxDisableCamerasInVideoLossOnPowerUp.Size = new System.Drawing.Size(234, 17);
            this.checkBoxDisableCamerasInVideoLossOnPowerUp.TabIndex = 13;
            this.checkBoxDisableCamerasInVideoLossOnPowerUp.Text = "Disable Cameras in Videoloss on Power Up";
            this.checkBoxDisableCamerasInVideoLossOnPowerUp.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplayMotionIndicator
            // 
            this.checkBoxDisplayMotionIndicator.AutoEllipsis = true;
            this.checkBoxDisplayMotionIndicator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxDisplayMotionIndicator.Location = new System.Drawing.Point(15, 137);
            this.checkBoxDisplayMotionIndicator.Name = "checkBoxDisplayMotionIndicator";
            this.checkBoxDisplayMotionIndicator.Size = new System.Drawing.Size(234, 17);
            this.checkBoxDisplayMotionIndicator.TabIndex = 6;
            this.checkBoxDisplayMotionIndicator.Text = "Display Motion Indicator";
            this.checkBoxDisplayMotionIndicator.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplayCameraTitleOnMonB
            // 
            this.checkBoxDisplayCameraTitleOnMonB.AutoEllipsis = true;
            this.checkBoxDisplayCameraTitleOnMonB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxDisplayCameraTitleOnMonB.Location = new System.Drawing.Point(15, 68);
            this.checkBoxDisplayCameraTitleOnMonB.Name = "checkBoxDisplayCameraTitleOnMonB";
            this.checkBoxDisplayCameraTitleOnMonB.Size = new System.Drawing.Size(234, 17);
            this.checkBoxDisplayCameraTitleOnMonB.TabIndex = 12;
            this.checkBoxDisplayCameraTitleOnMonB.Text = "Display Camera Titles on Monitor B";
            this.checkBoxDisplayCameraTitleOnMonB.UseVisualStyleBackColor = true;
            // 
            // checkBoxMonBVhsEnabled
            // 
            this.checkBoxMonBVhsEnabled.AutoEllipsis = true;
            this.checkBoxMonBVhsEnabled.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxMonBVhsEnabled.Location = new System.Drawing.Point(15, 20);
            this.checkBoxMonBVhsEnabled.Name = "checkBoxMonBVhsEnabled";
            this.checkBoxMonBVhsEnabled.Size = new System.Drawing.Size(234, 17);
            this.checkBoxMonBVhsEnabled.TabIndex = 10;
            this.checkBoxMonBVhsEnabled.Text = "SVHS Monitor B Enabled";
            this.checkBoxMonBVhsEnabled.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplayCameraTitleOnMonA
            // 
            this.checkBoxDisplayCameraTitleOnMonA.AutoEllipsis = true;
            this.checkBoxDisplayCameraTitleOnMonA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxDisplayCameraTitleOnMonA.Location = new System.Drawing.Point(15, 43);
            this.checkBoxDisplayCameraTitleOnMonA.Name = "checkBoxDisplayCameraTitleOnMonA";
            this.checkBoxDisplayCameraTitleOnMonA.Size = new System.Drawing.Size(234, 17);
            this.checkBoxDisplayCameraTitleOnMonA.TabIndex = 11;
            this.checkBoxDisplayCameraTitleOnMonA.Text = "Display Camera Titles on Monitor A";
            this.checkBoxDisplayCameraTitleOnMonA.UseVisualStyleBackColor = true;
            // 
            // groupBoxFrontPanel
            // 
            this.groupBoxFrontPanel.Controls.Add(this.labelMultiScreenDwell);
            this.groupBoxFrontPanel.Controls.Add(this.numericUpDownMultiScreenDwell);
            this.groupBoxFrontPanel.Controls.Add(this.comboBoxKeyboardLockStatus);
            this.groupBoxFrontPanel.Controls.Add(this.labelKeyboardLockStatus);
            this.groupBoxFrontPanel.Controls.Add(this.labelFrontPanelDwellMonitorA);
            this.groupBoxFrontPanel.Controls.Add(this.numericUpDownFullScreenDwell);
            this.groupBoxFrontPanel.Location = new System.Drawing.Point(522, 10);
            this.groupBoxFrontPanel.Name = "groupBoxFrontPanel";
            this.groupBoxFrontPanel.Size = new System.Drawing.Size(222, 122);
            this.groupBoxFrontPanel.TabIndex = 2;
            this.groupBoxFrontPanel.TabStop = false;
            this.groupBoxFrontPanel.Text = "Front Panel";
            // 
            // labelMultiScreenDwell
            // 
            this.labelMultiScreenDwell.AutoEllipsis = true;
            this.labelMultiScreenDwell.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMultiScreenDwell.Location = new System.Drawing.Point(13, 27);
            this.labelMultiScreenDwell.Name = "labelMultiScreenDwell";
            this.labelMultiScreenDwell.Size = new System.Drawing.Size(130, 13);
            this.labelMultiScreenDwell.TabIndex = 4;
            this.labelMultiScreenDwell.Text = "Multi Screen Dwell (secs):";
            // 
            // numericUpDownMultiScreenDwell
            // 
            this.numericUpDownMultiScreenDwell.Location = new System.Drawing.Point(149, 25);
            this.numericUpDownMultiScreenDwell.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownMultiScreenDwell.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMultiScreenDwell.Name = "numericUpDownMultiScreenDwell";
            this.numericUpDownMultiScreenDwell.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownMultiScreenDwell.TabIndex = 5;
            this.numericUpDownMultiScreenDwell.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxKeyboardLockStatus
            // 
            this.comboBoxKeyboardLockStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKeyboardLockStatus.FormattingEnabled = true;
            this.comboBoxKeyboardLockStatus.Location = new System.Drawing.Point(149, 83);
            this.comboBoxKeyboardLockStatus.Name = "comboBoxKeyboardLockStatus";
            this.comboBoxKeyboardLockStatus.Size = new System.Drawing.Size(65, 21);
            this.comboBoxKeyboardLockStatus.TabIndex = 3;
            // 
            // labelKeyboardLockStatus
            // 
            this.labelKeyboardLockStatus.AutoEllipsis = true;
            this.labelKeyboardLockStatus.Location = new System.Drawing.Point(13, 87);
            this.labelKeyboardLockStatus.Name = "labelKeyboardLockStatus";
            this.labelKeyboardLockStatus.Size = new System.Drawing.Size(130, 13);
            this.labelKeyboardLockStatus.TabIndex = 2;
            this.labelKeyboardLockStatus.Text = "Keyboard Lock Status:";
            // 
            // labelFrontPanelDwellMonitorA
            // 
            this.labelFrontPanelDwellMonitorA.AutoEllipsis = true;
            this.labelFrontPanelDwellMonitorA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFrontPanelDwellMonitorA.Location = new System.Drawing.Point(13, 56);
            this.labelFrontPanelDwellMonitorA.Name = "labelFrontPanelDwellMonitorA";
            this.labelFrontPanelDwellMonitorA.Size = new System.Drawing.Size(130, 13);
            this.labelFrontPanelDwellMonitorA.TabIndex = 0;
            this.labelFrontPanelDwellMonitorA.Text = "Full Screen Dwell (secs):";
            // 
            // numericUpDownFullScreenDwell
            // 
            this.numericUpDownFullScreenDwell.Location = new System.Drawing.Point(149, 54);
            this.numericUpDownFullScreenDwell.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownFullScreenDwell.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFullScreenDwell.Name = "numericUpDownFullScreenDwell";
            this.numericUpDownFullScreenDwell.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownFullScreenDwell.TabIndex = 1;
            this.numericUpDownFullScreenDwell.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBoxTimeDate
            // 
            this.groupBoxTimeDate.Controls.Add(this.comboBoxDaylightSavings);
            this.groupBoxTimeDate.Controls.Add(this.labelDaylightSavings);
            this.groupBoxTimeDate.Controls.Add(this.comboBoxTimeZone);
            this.groupBoxTimeDate.Controls.Add(this.labelTimeZone);
            this.groupBoxTimeDate.Controls.Add(this.comboBoxDateFormat);
            this.groupBoxTimeDate.Controls.Add(this.labelDateFormat);
            this.groupBoxTimeDate.Controls.Add(this.comboBoxTimeFormat);
            this.groupBoxTimeDate.Controls.Add(this.labelTimeFormat);
            this.groupBoxTimeDate.Controls.Add(this.dateTimePickerDeviceDate);
            this.groupBoxTimeDate.Controls.Add(this.labelDeviceDate);
            this.groupBoxTimeDate.Controls.Add(this.dateTimePickerDeviceTime);
            this.groupBoxTimeDate.Controls.Add(this.labelDeviceTime);
            this.groupBoxTimeDate.Location = new System.Drawing.Point(3, 215);
            this.groupBoxTimeDate.Name = "groupBoxTimeDate";
            this.groupBoxTimeDate.Size = new System.Drawing.Size(741, 74);
            this.groupBoxTimeDate.TabIndex = 0;
            this.groupBoxTimeDate.TabStop = false;
            this.groupBoxTimeDate.Text = "Time/Date";
            // 
            // comboBoxDaylightSavings
            // 
            this.comboBoxDaylightSavings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDaylightSavings.FormattingEnabled = true;
            this.comboBoxDaylightSavings.Location = new System.Drawing.Point(569, 41);
            this.comboBoxDaylightSavings.Name = "comboBoxDaylightSavings";
            this.comboBoxDaylightSavings.Size = new System.Drawing.Size(112, 21);
            this.comboBoxDaylightSavings.TabIndex = 11;
            // 
            // labelDaylightSavings
            // 
            this.labelDaylightSavings.AutoEllipsis = true;
            this.labelDaylightSavings.Location = new System.Drawing.Point(462, 45);
            this.labelDaylightSavings.Name = "labelDaylightSavings";
            this.labelDaylightSavings.Size = new System.Drawing.Size(101, 13);
            this.labelDaylightSavings.TabIndex = 10;
            this.labelDaylightSavings.Text = "Daylight Savings:";
            // 
            // comboBoxTimeZone
            // 
            this.comboBoxTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeZone.FormattingEnabled = true;
            this.comboBoxTimeZone.Location = new System.Drawing.Point(569, 15);
            this.comboBoxTimeZone.Name = "comboBoxTimeZone";
            this.comboBoxTimeZone.Size = new System.Drawing.Size(112, 21);
            this.comboBoxTimeZone.TabIndex = 5;
            // 
            // labelTimeZone
            // 
            this.labelTimeZone.AutoEllipsis = true;
            this.labelTimeZone.Location = new System.Drawing.Point(462, 21);
            this.labelTimeZone.Name = "labelTimeZone";
            this.labelTimeZone.Size = new System.Drawing.Size(101, 13);
            this.labelTimeZone.TabIndex = 4;
            this.labelTimeZone.Text = "Time Zone:";
            // 
            // comboBoxDateFormat
            // 
            this.comboBoxDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateFormat.FormattingEnabled = true;
            this.comboBoxDateFormat.Location = new System.Drawing.Point(334, 41);
            this.comboBoxDateFormat.Name = "comboBoxDateFormat";
            this.comboBoxDateFormat.Size = new System.Drawing.Size(112, 21);
            this.comboBoxDateFormat.TabIndex = 9;
            this.comboBoxDateFormat.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDateFormat_SelectionChangeCommitted);
            // 
            // labelDateFormat
            // 
            this.labelDateFormat.AutoEllipsis = true;
            this.labelDateFormat.Location = new System.Drawing.Point(238, 45);
            this.labelDateFormat.Name = "labelDateFormat";
            this.labelDateFormat.Size = new System.Drawing.Size(90, 13);
            this.labelDateFormat.TabIndex = 8;
            this.labelDateFormat.Text = "Date Format:";
            // 
            // comboBoxTimeFormat
            // 
            this.comboBoxTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeFormat.FormattingEnabled = true;
            this.comboBoxTimeFormat.Location = new System.Drawing.Point(334, 15);
            this.comboBoxTimeFormat.Name = "comboBoxTimeFormat";
            this.comboBoxTimeFormat.Size = new System.Drawing.Size(112, 21);
            this.comboBoxTimeFormat.TabIndex = 3;
            this.comboBoxTimeFormat.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTimeFormat_SelectionChangeCommitted);
            // 
            // labelTimeFormat
            // 
            this.labelTimeFormat.AutoEllipsis = true;
            this.labelTimeFormat.Location = new System.Drawing.Point(238, 19);
            this.labelTimeFormat.Name = "labelTimeFormat";
            this.labelTimeFormat.Size = new System.Drawing.Size(90, 13);
            this.labelTimeFormat.TabIndex = 2;
            this.labelTimeFormat.Text = "Time Format:";
            // 
            // dateTimePickerDeviceDate
            // 
            this.dateTimePickerDeviceDate.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateTimePickerDeviceDate.CustomFormat = "MM/dd/yyy";
            this.dateTimePickerDeviceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDeviceDate.Location = new System.Drawing.Point(112, 41);
            this.dateTimePickerDeviceDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerDeviceDate.Name = "dateTimePickerDeviceDate";
            this.dateTimePickerDeviceDate.Size = new System.Drawing.Size(116, 20);
            this.dateTimePickerDeviceDate.TabIndex = 7;
            this.dateTimePickerDeviceDate.Value = new System.DateTime(2010, 8, 25, 17, 49, 0, 0);
            this.dateTimePickerDeviceDate.ValueChanged += new System.EventHandler(this.dateTimePickerDeviceDate_ValueChanged);
            this.dateTimePickerDeviceDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePickerDeviceDate_KeyPress);
            // 
            // labelDeviceDate
            // 
            this.labelDeviceDate.AutoEllipsis = true;
            this.labelDeviceDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceDate.Location = new System.Drawing.Point(10, 45);
            this.labelDeviceDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceDate.Name = "labelDeviceDate";
            this.labelDeviceDate.Size = new System.Drawing.Size(97, 13);
            this.labelDeviceDate.TabIndex = 6;
            this.labelDeviceDate.Text = "Current Date:";
            // 
            // dateTimePickerDeviceTime
            // 
            this.dateTimePickerDeviceTime.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateTimePickerDeviceTime.CustomFormat = "HH:mm:ss";
            this.dateTimePickerDeviceTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDeviceTime.Location = new System.Drawing.Point(112, 15);
            this.dateTimePickerDeviceTime.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerDeviceTime.Name = "dateTimePickerDeviceTime";
            this.dateTimePickerDeviceTime.ShowUpDown = true;
            this.dateTimePickerDeviceTime.Size = new System.Drawing.Size(116, 20);
            this.dateTimePickerDeviceTime.TabIndex = 1;
            this.dateTimePickerDeviceTime.Value = new System.DateTime(2010, 8, 25, 17, 49, 0, 0);
            this.dateTimePickerDeviceTime.ValueChanged += new System.EventHandler(this.dateTimePickerDeviceTime_ValueChanged);
            this.dateTimePickerDeviceTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePickerDeviceTime_KeyPress);
            // 
            // labelDeviceTime
            // 
            this.labelDeviceTime.AutoEllipsis = true;
            this.labelDeviceTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceTime.Location = new System.Drawing.Point(10, 19);
            this.labelDeviceTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceTime.Name = "labelDeviceTime";
            this.labelDeviceTime.Size = new System.Drawing.Size(97, 13);
            this.labelDeviceTime.TabIndex = 0;
            this.labelDeviceTime.Text = "Current Time:";
            // 
            // groupBoxOnScreenDisplaySettings
            // 
            this.groupBoxOnScreenDisplaySettings.Controls.Add(this.labelCurrencyValue);
            this.groupBoxOnScreenDisplaySettings.Controls.Add(this.labelLanguageValue);
            this.groupBoxOnScreenDisplaySettings.Controls.Add(this.labelLanguage);
            this.groupBoxOnScreenDisplaySettings.Controls.Add(this.labelCurrency);
            this.groupBoxOnScreenDisplaySettings.Location = new System.Drawing.Point(522, 138);
            this.groupBoxOnScreenDisplaySettings.Name = "groupBoxOnScreenDisplaySettings";
            this.groupBoxOnScreenDisplaySettings.Size = new System.Drawing.Size(222, 71);
            this.groupBoxOnScreenDisplaySettings.TabIndex = 3;
            this.groupBoxOnScreenDisplaySettings.TabStop = false;
            this.groupBoxOnScreenDisplaySettings.Text = "On-Screen Display Settings";
            // 
            // labelCurrencyValue
            // 
            this.labelCurrencyValue.AutoEllipsis = true;
            this.labelCurrencyValue.Location = new System.Drawing.Point(92, 45);
            this.labelCurrencyValue.Name = "labelCurrencyValue";
            this.labelCurrencyValue.Size = new System.Drawing.Size(97, 13);
            this.labelCurrencyValue.TabIndex = 3;
            this.labelCurrencyValue.Text = "$";
            // 
            // labelLanguageValue
            // 
            this.labelLanguageValue.AutoEllipsis = true;
            this.labelLanguageValue.Location = new System.Drawing.Point(92, 22);
            this.labelLanguageValue.Name = "labelLanguageValue";
            this.labelLanguageValue.Size = new System.Drawing.Size(97, 13);
            this.labelLanguageValue.TabIndex = 1;
            // 
            // labelLanguage
            // 
            this.labelLanguage.AutoEllipsis = true;
            this.labelLanguage.Location = new System.Drawing.Point(13, 22);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(64, 13);
            this.labelLanguage.TabIndex = 0;
            this.labelLanguage.Text = "Language:";
            // 
            // labelCurrency
            // 
            this.labelCurrency.AutoEllipsis = true;
            this.labelCurrency.Location = new System.Drawing.Point(13, 45);
            this.labelCurrency.Name = "labelCurrency";
            this.labelCurrency.Size = new System.Drawing.Size(64, 13);
            this.labelCurrency.TabIndex = 2;
            this.labelCurrency.Text = "Currency:";
            // 
            // groupBoxSerialCommunication
            // 
            this.groupBoxSerialCommunication.Controls.Add(this.groupBoxPointOfSaleRs232);
            this.groupBoxSerialCommunication.Controls.Add(this.groupBoxPtzRs485);
            this.groupBoxSerialCommunication.Location = new System.Drawing.Point(3, 295);
            this.groupBoxSerialCommunication.Name = "groupBoxSerialCommunication";
            this.groupBoxSerialCommunication.Size = new System.Drawing.Size(741, 85);
            this.groupBoxSerialCommunication.TabIndex = 4;
            this.groupBoxSerialCommunication.TabStop = false;
            this.groupBoxSerialCommunication.Text = "Serial Communication";
            // 
            // groupBoxSystemInformation
            // 
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceAlarmOutputsValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceAlarmOutputs);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceAlarmInputsValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceAlarmInputs);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceSerialNumberValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceCamerasValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceTotalDiskCapacityValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceHardDriverNumberValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceFirmwareVersionValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceModelValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceHardDrives);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceSerialNumber);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceTotalDiskCapacity);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceCameras);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceFirmwareVersion);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceModel);
            this.groupBoxSystemInformation.Location = new System.Drawing.Point(3, 10);
            this.groupBoxSystemInformation.Name = "groupBoxSystemInformation";
            this.groupBoxSystemInformation.Size = new System.Drawing.Size(249, 199);
            this.groupBoxSystemInformation.TabIndex = 9;
            this.groupBoxSystemInformation.TabStop = false;
            this.groupBoxSystemInformation.Text = "System Information";
            // 
            // labelDeviceAlarmOutputsValue
            // 
            this.labelDeviceAlarmOutputsValue.AutoEllipsis = true;
            this.labelDeviceAlarmOutputsValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceAlarmOutputsValue.Location = new System.Drawing.Point(124, 152);
            this.labelDeviceAlarmOutputsValue.Name = "labelDeviceAlarmOutputsValue";
            this.labelDeviceAlarmOutputsValue.Size = new System.Drawing.Size(113, 13);
            this.labelDeviceAlarmOutputsValue.TabIndex = 70;
            this.labelDeviceAlarmOutputsValue.Text = "< Alarm Outputs >";
            // 
            // labelDeviceAlarmOutputs
            // 
            this.labelDeviceAlarmOutputs.AutoEllipsis = true;
            this.labelDeviceAlarmOutputs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceAlarmOutputs.Location = new System.Drawing.Point(9, 152);
            this.labelDeviceAlarmOutputs.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceAlarmOutputs.Name = "labelDeviceAlarmOutputs";
            this.labelDeviceAlarmOutputs.Size = new System.Drawing.Size(111, 13);
            this.labelDeviceAlarmOutputs.TabIndex = 69;
            this.labelDeviceAlarmOutputs.Text = "Alarm Outputs:";
            // 
            // labelDeviceAlarmInputsValue
            // 
            this.labelDeviceAlarmInputsValue.AutoEllipsis = true;
            this.labelDeviceAlarmInputsValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceAlarmInputsValue.Location = new System.Drawing.Point(124, 130);
            this.labelDeviceAlarmInputsValue.Name = "labelDeviceAlarmInputsValue";
            this.labelDeviceAlarmInputsValue.Size = new System.Drawing.Size(113, 13);
            this.labelDeviceAlarmInputsValue.TabIndex = 68;
            this.labelDeviceAlarmInputsValue.Text = "< Alarm Inputs >";
            // 
            // labelDeviceAlarmInputs
            // 
            this.labelDeviceAlarmInputs.AutoEllipsis = true;
            this.labelDeviceAlarmInputs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceAlarmInputs.Location = new System.Drawing.Point(9, 130);
            this.labelDeviceAlarmInputs.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceAlarmInputs.Name = "labelDeviceAlarmInputs";
            this.labelDeviceAlarmInputs.Size = new System.Drawing.Size(111, 13);
            this.labelDeviceAlarmInputs.TabIndex = 67;
            this.labelDeviceAlarmInputs.Text = "Alarm Inputs:";
            // 
            // labelDeviceSerialNumberValue
            // 
            this.labelDeviceSerialNumberValue.AutoEllipsis = true;
            this.labelDeviceSerialNumberValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceSerialNumberValue.Location = new System.Drawing.Point(124, 174);
            this.labelDeviceSerialNumberValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceSerialNumberValue.Name = "labelDeviceSerialNumberValue";
            this.labelDeviceSerialNumberValue.Size = new System.Drawing.Size(113, 13);
            this.labelDeviceSerialNumberValue.TabIndex = 14;
            this.labelDeviceSerialNumberValue.Text = "< Serial Number >";
            // 
            // labelDeviceCamerasValue
            // 
            this.labelDeviceCamerasValue.AutoEllipsis = true;
            this.labelDeviceCamerasValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceCamerasValue.Location = new System.Drawing.Point(124, 109);
            this.labelDeviceCamerasValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceCamerasValue.Name = "labelDeviceCamerasValue";
            this.labelDeviceCamerasValue.Size = new System.Drawing.Size(113, 13);
            this.labelDeviceCamerasValue.TabIndex = 13;
            this.labelDeviceCamerasValue.Text = "< Cameras >";
            // 
            // labelDeviceTotalDiskCapacityValue
            // 
            this.labelDeviceTotalDiskCapacityValue.AutoEllipsis = true;
            this.labelDeviceTotalDiskCapacityValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceTotalDiskCapacityValue.Location = new System.Drawing.Point(124, 88);
            this.labelDeviceTotalDiskCapacityValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceTotalDiskCapacityValue.Name = "labelDeviceTotalDiskCapacityValue";
            this.labelDeviceTotalDiskCapacityValue.Size = new System.Drawing.Size(113, 13);
            this.labelDeviceTotalDiskCapacityValue.TabIndex = 12;
            this.labelDeviceTotalDiskCapacityValue.Text = "< Storage Capacity >";
            // 
            // labelDeviceHardDriverNumberValue
            // 
            this.labelDeviceHardDriverNumberValue.AutoEllipsis = true;
            this.labelDeviceHardDriverNumberValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceHardDriverNumberValue.Location = new System.Drawing.Point(124, 65);
            this.labelDeviceHardDriverNumberValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceHardDriverNumberValue.Name = "labelDeviceHardDriverNumberValue";
            this.labelDeviceHardDriverNumberValue.Size = new System.Drawing.Size(113, 13);
            this.labelDeviceHardDriverNumberValue.TabIndex = 10;
            this.labelDeviceHardDriverNumberValue.Text = "< Hard Drives >";
            // 
            // labelDeviceFirmwareVersionValue
            // 
            this.labelDeviceFirmwareVersionValue.AutoEllipsis = true;
            this.labelDeviceFirmwareVersionValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceFirmwareVersionValue.Location = new System.Drawing.Point(124, 43);
            this.labelDeviceFirmwareVersionValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceFirmwareVersionValue.Name = "labelDeviceFirmwareVersionValue";
            this.labelDeviceFirmwareVersionValue.Size = new System.Drawing.Size(113, 13);
            this.labelDeviceFirmwareVersionValue.TabIndex = 9;
            this.labelDeviceFirmwareVersionValue.Text = "< Firmware Version >";
            // 
            // labelDeviceModelValue
            // 
            this.labelDeviceModelValue.AutoEllipsis = true;
            this.labelDeviceModelValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceModelValue.Location = new System.Drawing.Point(124, 20);
            this.labelDeviceModelValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceModelValue.Name = "labelDeviceModelValue";
            this.labelDeviceModelValue.Size = new System.Drawing.Size(113, 13);
            this.labelDeviceModelValue.TabIndex = 8;
            this.labelDeviceModelValue.Text = "< Model >";
            // 
            // labelDeviceHardDrives
            // 
            this.labelDeviceHardDrives.AutoEllipsis = true;
            this.labelDeviceHardDrives.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceHardDrives.Location = new System.Drawing.Point(9, 65);
            this.labelDeviceHardDrives.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceHardDrives.Name = "labelDeviceHardDrives";
            this.labelDeviceHardDrives.Size = new System.Drawing.Size(111, 13);
            this.labelDeviceHardDrives.TabIndex = 6;
            this.labelDeviceHardDrives.Text = "Hard Drives:";
            // 
            // labelDeviceSerialNumber
            // 
            this.labelDeviceSerialNumber.AutoEllipsis = true;
            this.labelDeviceSerialNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceSerialNumber.Location = new System.Drawing.Point(9, 174);
            this.labelDeviceSerialNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceSerialNumber.Name = "labelDeviceSerialNumber";
            this.labelDeviceSerialNumber.Size = new System.Drawing.Size(111, 13);
            this.labelDeviceSerialNumber.TabIndex = 5;
            this.labelDeviceSerialNumber.Text = "Serial Number:";
            // 
            // labelDeviceTotalDiskCapacity
            // 
            this.labelDeviceTotalDiskCapacity.AutoEllipsis = true;
            this.labelDeviceTotalDiskCapacity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceTotalDiskCapacity.Location = new System.Drawing.Point(9, 88);
            this.labelDeviceTotalDiskCapacity.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceTotalDiskCapacity.Name = "labelDeviceTotalDiskCapacity";
            this.labelDeviceTotalDiskCapacity.Size = new System.Drawing.Size(111, 13);
            this.labelDeviceTotalDiskCapacity.TabIndex = 4;
            this.labelDeviceTotalDiskCapacity.Text = "Storage Capacity:";
            // 
            // labelDeviceCameras
            // 
            this.labelDeviceCameras.AutoEllipsis = true;
            this.labelDeviceCameras.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceCameras.Location = new System.Drawing.Point(9, 109);
            this.labelDeviceCameras.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceCameras.Name = "labelDeviceCameras";
            this.labelDeviceCameras.Size = new System.Drawing.Size(111, 13);
            this.labelDeviceCameras.TabIndex = 3;
            this.labelDeviceCameras.Text = "Cameras:";
            // 
            // labelDeviceFirmwareVersion
            // 
            this.labelDeviceFirmwareVersion.AutoEllipsis = true;
            this.labelDeviceFirmwareVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceFirmwareVersion.Location = new System.Drawing.Point(9, 43);
            this.labelDeviceFirmwareVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceFirmwareVersion.Name = "labelDeviceFirmwareVersion";
            this.labelDeviceFirmwareVersion.Size = new System.Drawing.Size(111, 13);
            this.labelDeviceFirmwareVersion.TabIndex = 2;
            this.labelDeviceFirmwareVersion.Text = "Firmware Version:";
            // 
            // labelDeviceModel
            // 
            this.labelDeviceModel.AutoEllipsis = true;
            this.labelDeviceModel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceModel.Location = new System.Drawing.Point(9, 20);
            this.labelDeviceModel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDeviceModel.Name = "labelDeviceModel";
            this.labelDeviceModel.Size = new System.Drawing.Size(111, 13);
            this.labelDeviceModel.TabIndex = 1;
            this.labelDeviceModel.Text = "Model:";
            // 
            // groupBoxSubMacro
            // 
            this.groupBoxSubMacro.Controls.Add(this.groupBoxSubMacro2);
            this.groupBoxSubMacro.Controls.Add(this.comboBoxSubMacro);
            this.groupBoxSubMacro.Controls.Add(this.labelSubMacro);
            this.groupBoxSubMacro.Location = new System.Drawing.Point(454, 386);
            this.groupBoxSubMacro.Name = "groupBoxSubMacro";
            this.groupBoxSubMacro.Size = new System.Drawing.Size(290, 159);
            this.groupBoxSubMacro.TabIndex = 13;
            this.groupBoxSubMacro.TabStop = false;
            this.groupBoxSubMacro.Text = "Edit Sub Macro";
            // 
            // groupBoxSubMacro2
            // 
            this.groupBoxSubMacro2.Controls.Add(this.numericUpDownSubMacroChar1);
            this.groupBoxSubMacro2.Controls.Add(this.numericUpDownSubMacroChar2);
            this.groupBoxSubMacro2.Controls.Add(this.numericUpDownSubMacroChar10);
            this.groupBoxSubMacro2.Controls.Add(this.numericUpDownSubMacroChar3);
            this.groupBoxSubMacro2.Controls.Add(this.numericUpDownSubMacroChar9);
            this.groupBoxSubMacro2.Controls.Add(this.numericUpDownSubMacroChar4);
            this.groupBoxSubMacro2.Controls.Add(this.numericUpDownSubMacroChar8);
            this.groupBoxSubMacro2.Controls.Add(this.numericUpDownSubMacroChar5);
            this.groupBoxSubMacro2.Controls.Add(this.numericUpDownSubMacroChar7);
            this.groupBoxSubMacro2.Controls.Add(this.numericUpDownSubMacroChar6);
            this.groupBoxSubMacro2.Location = new System.Drawing.Point(15, 49);
            this.groupBoxSubMacro2.Name = "groupBoxSubMacro2";
            this.groupBoxSubMacro2.Size = new System.Drawing.Size(268, 94);
            this.groupBoxSubMacro2.TabIndex = 12;
            this.groupBoxSubMacro2.TabStop = false;
            // 
            // numericUpDownSubMacroChar1
            // 
            this.numericUpDownSubMacroChar1.Location = new System.Drawing.Point(6, 20);
            this.numericUpDownSubMacroChar1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSubMacroChar1.Name = "numericUpDownSubMacroChar1";
            this.numericUpDownSubMacroChar1.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownSubMacroChar1.TabIndex = 6;
            this.numericUpDownSubMacroChar1.ValueChanged += new System.EventHandler(this.numericUpDownSubMacroChar1_ValueChanged);
            // 
            // numericUpDownSubMacroChar2
            // 
            this.numericUpDownSubMacroChar2.Location = new System.Drawing.Point(58, 20);
            this.numericUpDownSubMacroChar2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSubMacroChar2.Name = "numericUpDownSubMacroChar2";
            this.numericUpDownSubMacroChar2.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownSubMacroChar2.TabIndex = 7;
            this.numericUpDownSubMacroChar2.ValueChanged += new System.EventHandler(this.numericUpDownSubMacroChar2_ValueChanged);
            // 
            // numericUpDownSubMacroChar10
            // 
            this.numericUpDownSubMacroChar10.Location = new System.Drawing.Point(214, 46);
            this.numericUpDownSubMacroChar10.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSubMacroChar10.Name = "numericUpDownSubMacroChar10";
            this.numericUpDownSubMacroChar10.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownSubMacroChar10.TabIndex = 15;
            this.numericUpDownSubMacroChar10.ValueChanged += new System.EventHandler(this.numericUpDownSubMacroChar10_ValueChanged);
            // 
            // numericUpDownSubMacroChar3
            // 
            this.numericUpDownSubMacroChar3.Location = new System.Drawing.Point(110, 20);
            this.numericUpDownSubMacroChar3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSubMacroChar3.Name = "numericUpDownSubMacroChar3";
            this.numericUpDownSubMacroChar3.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownSubMacroChar3.TabIndex = 8;
            this.numericUpDownSubMacroChar3.ValueChanged += new System.EventHandler(this.numericUpDownSubMacroChar3_ValueChanged);
            // 
            // numericUpDownSubMacroChar9
            // 
            this.numericUpDownSubMacroChar9.Location = new System.Drawing.Point(162, 46);
            this.numericUpDownSubMacroChar9.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSubMacroChar9.Name = "numericUpDownSubMacroChar9";
            this.numericUpDownSubMacroChar9.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownSubMacroChar9.TabIndex = 14;
            this.numericUpDownSubMacroChar9.ValueChanged += new System.EventHandler(this.numericUpDownSubMacroChar9_ValueChanged);
            // 
            // numericUpDownSubMacroChar4
            // 
            this.numericUpDownSubMacroChar4.Location = new System.Drawing.Point(162, 20);
            this.numericUpDownSubMacroChar4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSubMacroChar4.Name = "numericUpDownSubMacroChar4";
            this.numericUpDownSubMacroChar4.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownSubMacroChar4.TabIndex = 9;
            this.numericUpDownSubMacroChar4.ValueChanged += new System.EventHandler(this.numericUpDownSubMacroChar4_ValueChanged);
            // 
            // numericUpDownSubMacroChar8
            // 
            this.numericUpDownSubMacroChar8.Location = new System.Drawing.Point(110, 46);
            this.numericUpDownSubMacroChar8.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSubMacroChar8.Name = "numericUpDownSubMacroChar8";
            this.numericUpDownSubMacroChar8.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownSubMacroChar8.TabIndex = 13;
            this.numericUpDownSubMacroChar8.ValueChanged += new System.EventHandler(this.numericUpDownSubMacroChar8_ValueChanged);
            // 
            // numericUpDownSubMacroChar5
            // 
            this.numericUpDownSubMacroChar5.Location = new System.Drawing.Point(214, 20);
            this.numericUpDownSubMacroChar5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSubMacroChar5.Name = "numericUpDownSubMacroChar5";
            this.numericUpDownSubMacroChar5.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownSubMacroChar5.TabIndex = 10;
            this.numericUpDownSubMacroChar5.ValueChanged += new System.EventHandler(this.numericUpDownSubMacroChar5_ValueChanged);
            // 
            // numericUpDownSubMacroChar7
            // 
            this.numericUpDownSubMacroChar7.Location = new System.Drawing.Point(58, 46);
            this.numericUpDownSubMacroChar7.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSubMacroChar7.Name = "numericUpDownSubMacroChar7";
            this.numericUpDownSubMacroChar7.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownSubMacroChar7.TabIndex = 12;
            this.numericUpDownSubMacroChar7.ValueChanged += new System.EventHandler(this.numericUpDownSubMacroChar7_ValueChanged);
            // 
            // numericUpDownSubMacroChar6
            // 
            this.numericUpDownSubMacroChar6.Location = new System.Drawing.Point(6, 46);
            this.numericUpDownSubMacroChar6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSubMacroChar6.Name = "numericUpDownSubMacroChar6";
            this.numericUpDownSubMacroChar6.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownSubMacroChar6.TabIndex = 11;
            this.numericUpDownSubMacroChar6.ValueChanged += new System.EventHandler(this.numericUpDownSubMacroChar6_ValueChanged);
            // 
            // comboBoxSubMacro
            // 
            this.comboBoxSubMacro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSubMacro.FormattingEnabled = true;
            this.comboBoxSubMacro.Location = new System.Drawing.Point(93, 22);
            this.comboBoxSubMacro.Name = "comboBoxSubMacro";
            this.comboBoxSubMacro.Size = new System.Drawing.Size(112, 21);
            this.comboBoxSubMacro.TabIndex = 17;
            this.comboBoxSubMacro.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSubMacro_SelectionChangeCommitted);
            // 
            // labelSubMacro
            // 
            this.labelSubMacro.AutoEllipsis = true;
            this.labelSubMacro.Location = new System.Drawing.Point(12, 28);
            this.labelSubMacro.Name = "labelSubMacro";
            this.labelSubMacro.Size = new System.Drawing.Size(75, 13);
            this.labelSubMacro.TabIndex = 16;
            this.labelSubMacro.Text = "Sub Macro:";
            // 
            // groupBoxTimedMacroStart
            // 
            this.groupBoxTimedMacroStart.Controls.Add(this.groupBoxTimedMacroStart2);
            this.groupBoxTimedMacroStart.Controls.Add(this.comboBoxMacroEvent);
            this.groupBoxTimedMacroStart.Controls.Add(this.labelMacroEvent);
            this.groupBoxTimedMacroStart.Location = new System.Drawing.Point(211, 386);
            this.groupBoxTimedMacroStart.Name = "groupBoxTimedMacroStart";
            this.groupBoxTimedMacroStart.Size = new System.Drawing.Size(237, 159);
            this.groupBoxTimedMacroStart.TabIndex = 12;
            this.groupBoxTimedMacroStart.TabStop = false;
            this.groupBoxTimedMacroStart.Text = "Timed Macro Start";
            // 
            // groupBoxTimedMacroStart2
            // 
            this.groupBoxTimedMacroStart2.Controls.Add(this.comboBoxMacroDay);
            this.groupBoxTimedMacroStart2.Controls.Add(this.labelMacroDay);
            this.groupBoxTimedMacroStart2.Controls.Add(this.comboBoxMacroNumber);
            this.groupBoxTimedMacroStart2.Controls.Add(this.dateTimePickerMacroTimeStart);
            this.groupBoxTimedMacroStart2.Controls.Add(this.labelMacroNumber);
            this.groupBoxTimedMacroStart2.Controls.Add(this.labelMacroStartTime);
            this.groupBoxTimedMacroStart2.Location = new System.Drawing.Point(19, 46);
            this.groupBoxTimedMacroStart2.Name = "groupBoxTimedMacroStart2";
            this.groupBoxTimedMacroStart2.Size = new System.Drawing.Size(209, 97);
            this.groupBoxTimedMacroStart2.TabIndex = 12;
            this.groupBoxTimedMacroStart2.TabStop = false;
            // 
            // comboBoxMacroDay
            // 
            this.comboBoxMacroDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMacroDay.FormattingEnabled = true;
            this.comboBoxMacroDay.Location = new System.Drawing.Point(93, 17);
            this.comboBoxMacroDay.Name = "comboBoxMacroDay";
            this.comboBoxMacroDay.Size = new System.Drawing.Size(99, 21);
            this.comboBoxMacroDay.TabIndex = 87;
            // 
            // labelMacroDay
            // 
            this.labelMacroDay.AutoEllipsis = true;
            this.labelMacroDay.Location = new System.Drawing.Point(8, 20);
            this.labelMacroDay.Name = "labelMacroDay";
            this.labelMacroDay.Size = new System.Drawing.Size(74, 13);
            this.labelMacroDay.TabIndex = 86;
            this.labelMacroDay.Text = "Day:";
            // 
            // comboBoxMacroNumber
            // 
            this.comboBoxMacroNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMacroNumber.FormattingEnabled = true;
            this.comboBoxMacroNumber.Location = new System.Drawing.Point(93, 70);
            this.comboBoxMacroNumber.Name = "comboBoxMacroNumber";
            this.comboBoxMacroNumber.Size = new System.Drawing.Size(99, 21);
            this.comboBoxMacroNumber.TabIndex = 85;
            // 
            // dateTimePickerMacroTimeStart
            // 
            this.dateTimePickerMacroTimeStart.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateTimePickerMacroTimeStart.CustomFormat = "HH:mm";
            this.dateTimePickerMacroTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerMacroTimeStart.Location = new System.Drawing.Point(93, 44);
            this.dateTimePickerMacroTimeStart.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerMacroTimeStart.Name = "dateTimePickerMacroTimeStart";
            this.dateTimePickerMacroTimeStart.ShowUpDown = true;
            this.dateTimePickerMacroTimeStart.Size = new System.Drawing.Size(99, 20);
            this.dateTimePickerMacroTimeStart.TabIndex = 82;
            this.dateTimePickerMacroTimeStart.Value = new System.DateTime(2010, 8, 25, 17, 49, 0, 0);
            // 
            // labelMacroNumber
            // 
            this.labelMacroNumber.AutoEllipsis = true;
            this.labelMacroNumber.Location = new System.Drawing.Point(8, 73);
            this.labelMacroNumber.Name = "labelMacroNumber";
            this.labelMacroNumber.Size = new System.Drawing.Size(74, 13);
            this.labelMacroNumber.TabIndex = 84;
            this.labelMacroNumber.Text = "Macro:";
            // 
            // labelMacroStartTime
            // 
            this.labelMacroStartTime.AutoEllipsis = true;
            this.labelMacroStartTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMacroStartTime.Location = new System.Drawing.Point(8, 47);
            this.labelMacroStartTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMacroStartTime.Name = "labelMacroStartTime";
            this.labelMacroStartTime.Size = new System.Drawing.Size(74, 17);
            this.labelMacroStartTime.TabIndex = 83;
            this.labelMacroStartTime.Text = "Start Time:";
            // 
            // comboBoxMacroEvent
            // 
            this.comboBoxMacroEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMacroEvent.FormattingEnabled = true;
            this.comboBoxMacroEvent.Location = new System.Drawing.Point(112, 22);
            this.comboBoxMacroEvent.Name = "comboBoxMacroEvent";
            this.comboBoxMacroEvent.Size = new System.Drawing.Size(99, 21);
            this.comboBoxMacroEvent.TabIndex = 7;
            this.comboBoxMacroEvent.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMacroEvent_SelectionChangeCommitted);
            // 
            // labelMacroEvent
            // 
            this.labelMacroEvent.AutoEllipsis = true;
            this.labelMacroEvent.Location = new System.Drawing.Point(16, 25);
            this.labelMacroEvent.Name = "labelMacroEvent";
            this.labelMacroEvent.Size = new System.Drawing.Size(84, 13);
            this.labelMacroEvent.TabIndex = 6;
            this.labelMacroEvent.Text = "Event:";
            // 
            // groupBoxMasterSlaveSelect
            // 
            this.groupBoxMasterSlaveSelect.Controls.Add(this.comboBoxMasterClock);
            this.groupBoxMasterSlaveSelect.Controls.Add(this.labelMasterClock);
            this.groupBoxMasterSlaveSelect.Location = new System.Drawing.Point(3, 493);
            this.groupBoxMasterSlaveSelect.Name = "groupBoxMasterSlaveSelect";
            this.groupBoxMasterSlaveSelect.Size = new System.Drawing.Size(202, 52);
            this.groupBoxMasterSlaveSelect.TabIndex = 14;
            this.groupBoxMasterSlaveSelect.TabStop = false;
            this.groupBoxMasterSlaveSelect.Text = "Master/Slave Select";
            // 
            // comboBoxMasterClock
            // 
            this.comboBoxMasterClock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMasterClock.FormattingEnabled = true;
            this.comboBoxMasterClock.Location = new System.Drawing.Point(129, 19);
            this.comboBoxMasterClock.Name = "comboBoxMasterClock";
            this.comboBoxMasterClock.Size = new System.Drawing.Size(65, 21);
            this.comboBoxMasterClock.TabIndex = 5;
            // 
            // labelMasterClock
            // 
            this.labelMasterClock.AutoEllipsis = true;
            this.labelMasterClock.Location = new System.Drawing.Point(9, 22);
            this.labelMasterClock.Name = "labelMasterClock";
            this.labelMasterClock.Size = new System.Drawing.Size(116, 13);
            this.labelMasterClock.TabIndex = 4;
            this.labelMasterClock.Text = "Master Clock:";
            // 
            // groupBoxArchiveSetup
            // 
            this.groupBoxArchiveSetup.Controls.Add(this.comboBoxPortSelect);
            this.groupBoxArchiveSetup.Controls.Add(this.labelPortSelect);
            this.groupBoxArchiveSetup.Controls.Add(this.comboBoxQuickwaveSetup);
            this.groupBoxArchiveSetup.Controls.Add(this.labelQuickwaveSetup);
            this.groupBoxArchiveSetup.Controls.Add(this.comboBoxBackgroundArchive);
            this.groupBoxArchiveSetup.Controls.Add(this.labelBackgroundArchive);
            this.groupBoxArchiveSetup.Location = new System.Drawing.Point(3, 386);
            this.groupBoxArchiveSetup.Name = "groupBoxArchiveSetup";
            this.groupBoxArchiveSetup.Size = new System.Drawing.Size(202, 101);
            this.groupBoxArchiveSetup.TabIndex = 15;
            this.groupBoxArchiveSetup.TabStop = false;
            this.groupBoxArchiveSetup.Text = "Archive Setup";
            // 
            // comboBoxPortSelect
            // 
            this.comboBoxPortSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPortSelect.FormattingEnabled = true;
            this.comboBoxPortSelect.Location = new System.Drawing.Point(129, 71);
            this.comboBoxPortSelect.Name = "comboBoxPortSelect";
            this.comboBoxPortSelect.Size = new System.Drawing.Size(65, 21);
            this.comboBoxPortSelect.TabIndex = 11;
            // 
            // labelPortSelect
            // 
            this.labelPortSelect.AutoEllipsis = true;
            this.labelPortSelect.Location = new System.Drawing.Point(7, 74);
            this.labelPortSelect.Name = "labelPortSelect";
            this.labelPortSelect.Size = new System.Drawing.Size(116, 13);
            this.labelPortSelect.TabIndex = 10;
            this.labelPortSelect.Text = "Port Select:";
            // 
            // comboBoxQuickwaveSetup
            // 
            this.comboBoxQuickwaveSetup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxQuickwaveSetup.FormattingEnabled = true;
            this.comboBoxQuickwaveSetup.Location = new System.Drawing.Point(129, 44);
            this.comboBoxQuickwaveSetup.Name = "comboBoxQuickwaveSetup";
            this.comboBoxQuickwaveSetup.Size = new System.Drawing.Size(65, 21);
            this.comboBoxQuickwaveSetup.TabIndex = 9;
            // 
            // labelQuickwaveSetup
            // 
            this.labelQuickwaveSetup.AutoEllipsis = true;
            this.labelQuickwaveSetup.Location = new System.Drawing.Point(7, 47);
            this.labelQuickwaveSetup.Name = "labelQuickwaveSetup";
            this.labelQuickwaveSetup.Size = new System.Drawing.Size(116, 13);
            this.labelQuickwaveSetup.TabIndex = 8;
            this.labelQuickwaveSetup.Text = "Quickwave Setup:";
            // 
            // comboBoxBackgroundArchive
            // 
            this.comboBoxBackgroundArchive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBackgroundArchive.FormattingEnabled = true;
            this.comboBoxBackgroundArchive.Location = new System.Drawing.Point(129, 17);
            this.comboBoxBackgroundArchive.Name = "comboBoxBackgroundArchive";
            this.comboBoxBackgroundArchive.Size = new System.Drawing.Size(65, 21);
            this.comboBoxBackgroundArchive.TabIndex = 7;
            // 
            // labelBackgroundArchive
            // 
            this.labelBackgroundArchive.AutoEllipsis = true;
            this.labelBackgroundArchive.Location = new System.Drawing.Point(7, 20);
            this.labelBackgroundArchive.Name = "labelBackgroundArchive";
            this.labelBackgroundArchive.Size = new System.Drawing.Size(116, 13);
            this.labelBackgroundArchive.TabIndex = 6;
            this.labelBackgroundArchive.Text = "Background Archive:";
            // 
            // LegacyDvmreCtDeviceSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBoxArchiveSetup);
            this.Controls.Add(this.groupBoxMasterSlaveSelect);
            this.Controls.Add(this.groupBoxSubMacro);
            this.Controls.Add(this.groupBoxTimedMacroStart);
            this.Controls.Add(this.groupBoxSystemInformation);
            this.Controls.Add(this.groupBoxSerialCommunication);
            this.Controls.Add(this.groupBoxOnScreenDisplaySettings);
            this.Controls.Add(this.groupBoxTimeDate);
            this.Controls.Add(this.groupBoxFrontPanel);
            this.Controls.Add(this.groupBoxCameraSettings);
            this.Name = "LegacyDvmreCtDeviceSystem";
            this.Size = new System.Drawing.Size(754, 630);
            this.Tag = "System";
            this.groupBoxPtzRs485.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSerialBusRs485Address)).EndInit();
            this.groupBoxPointOfSaleRs232.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxCameraSettings.ResumeLayout(false);
            this.groupBoxFrontPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMultiScreenDwell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFullScreenDwell)).EndInit();
            this.groupBoxTimeDate.ResumeLayout(false);
            this.groupBoxOnScreenDisplaySettings.ResumeLayout(false);
            this.groupBoxSerialCommunication.ResumeLayout(false);
            this.groupBoxSystemInformation.ResumeLayout(false);
            this.groupBoxSubMacro.ResumeLayout(false);
            this.groupBoxSubMacro2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar6)).EndInit();
            this.groupBoxTimedMacroStart.ResumeLayout(false);
            this.groupBoxTimedMacroStart2.ResumeLayout(false);
            this.groupBoxMasterSlaveSelect.ResumeLayout(false);
            this.groupBoxArchiveSetup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.ComboBox comboBoxSerialRs232Port1BaudRate;
        protected System.Windows.Forms.Label labelFrontPanelDwellMonitorA;
        protected System.Windows.Forms.NumericUpDown numericUpDownFullScreenDwell;
        protected System.Windows.Forms.ComboBox comboBoxDaylightSavings;
        protected System.Windows.Forms.ComboBox comboBoxTimeZone;
        protected System.Windows.Forms.ComboBox comboBoxDateFormat;
        protected System.Windows.Forms.ComboBox comboBoxTimeFormat;
        protected System.Windows.Forms.Label labelSerialRs485DeviceAddress;
        protected System.Windows.Forms.NumericUpDown numericUpDownSerialBusRs485Address;
        protected System.Windows.Forms.GroupBox groupBoxPtzRs485;
        protected System.Windows.Forms.GroupBox groupBoxPointOfSaleRs232;
        protected System.Windows.Forms.Label labelSerialRs232Port1BaudRate;
        protected System.Windows.Forms.ErrorProvider errorProvider;
        protected System.Windows.Forms.GroupBox groupBoxCameraSettings;
        protected System.Windows.Forms.GroupBox groupBoxFrontPanel;
        protected System.Windows.Forms.GroupBox groupBoxTimeDate;
        protected System.Windows.Forms.DateTimePicker dateTimePickerDeviceTime;
        protected System.Windows.Forms.Label labelDeviceTime;
        protected System.Windows.Forms.DateTimePicker dateTimePickerDeviceDate;
        protected System.Windows.Forms.Label labelDeviceDate;
        protected System.Windows.Forms.Label labelDaylightSavings;
        protected System.Windows.Forms.Label labelTimeZone;
        protected System.Windows.Forms.Label labelDateFormat;
        protected System.Windows.Forms.Label labelTimeFormat;
        protected System.Windows.Forms.GroupBox groupBoxOnScreenDisplaySettings;
        protected System.Windows.Forms.Label labelLanguage;
        protected System.Windows.Forms.Label labelCurrency;
        protected System.Windows.Forms.GroupBox groupBoxSerialCommunication;
        protected System.Windows.Forms.Label labelCurrencyValue;
        protected System.Windows.Forms.Label labelLanguageValue;
        protected System.Windows.Forms.CheckBox checkBoxDisplayMotionIndicator;
        protected System.Windows.Forms.ComboBox comboBoxKeyboardLockStatus;
        protected System.Windows.Forms.Label labelKeyboardLockStatus;
        protected System.Windows.Forms.Label labelDeviceAlarmOutputsValue;
        protected System.Windows.Forms.Label labelDeviceAlarmInputsValue;
        protected System.Windows.Forms.CheckBox checkBoxDisplayCameraTitleOnMonB;
        protected System.Windows.Forms.CheckBox checkBoxDisplayCameraTitleOnMonA;
        protected System.Windows.Forms.CheckBox checkBoxMonBVhsEnabled;
        protected System.Windows.Forms.CheckBox checkBoxDisableCamerasInVideoLossOnPowerUp;
        protected System.Windows.Forms.Label labelMultiScreenDwell;
        protected System.Windows.Forms.NumericUpDown numericUpDownMultiScreenDwell;
        protected System.Windows.Forms.CheckBox checkBoxDisplayTimeDateOnMonB;
        protected System.Windows.Forms.CheckBox checkBoxDisplayTimeDateOnMonA;
        protected System.Windows.Forms.NumericUpDown numericUpDownSubMacroChar1;
        protected System.Windows.Forms.NumericUpDown numericUpDownSubMacroChar2;
        protected System.Windows.Forms.NumericUpDown numericUpDownSubMacroChar10;
        protected System.Windows.Forms.NumericUpDown numericUpDownSubMacroChar3;
        protected System.Windows.Forms.NumericUpDown numericUpDownSubMacroChar9;
        protected System.Windows.Forms.NumericUpDown numericUpDownSubMacroChar4;
        protected System.Windows.Forms.NumericUpDown numericUpDownSubMacroChar8;
        protected System.Windows.Forms.NumericUpDown numericUpDownSubMacroChar5;
        protected System.Windows.Forms.NumericUpDown numericUpDownSubMacroChar7;
        protected System.Windows.Forms.NumericUpDown numericUpDownSubMacroChar6;
        protected System.Windows.Forms.ComboBox comboBoxSubMacro;
        protected System.Windows.Forms.Label labelSubMacro;
        protected System.Windows.Forms.ComboBox comboBoxMacroDay;
        protected System.Windows.Forms.Label labelMacroDay;
        protected System.Windows.Forms.ComboBox comboBoxMacroNumber;
        protected System.Windows.Forms.DateTimePicker dateTimePickerMacroTimeStart;
        protected System.Windows.Forms.Label labelMacroNumber;
        protected System.Windows.Forms.Label labelMacroStartTime;
        protected System.Windows.Forms.ComboBox comboBoxMacroEvent;
        protected System.Windows.Forms.Label labelMacroEvent;
        protected System.Windows.Forms.ComboBox comboBoxSerialRs232Port2BaudRate;
        protected System.Windows.Forms.Label labelSerialRs232Port2BaudRate;
        protected System.Windows.Forms.ComboBox comboBoxMasterClock;
        protected System.Windows.Forms.Label labelMasterClock;
        protected System.Windows.Forms.ComboBox comboBoxPortSelect;
        protected System.Windows.Forms.Label labelPortSelect;
        protected System.Windows.Forms.ComboBox comboBoxQuickwaveSetup;
        protected System.Windows.Forms.Label labelQuickwaveSetup;
        protected System.Windows.Forms.ComboBox comboBoxBackgroundArchive;
        protected System.Windows.Forms.Label labelBackgroundArchive;
        protected System.Windows.Forms.GroupBox groupBoxSystemInformation;
        protected System.Windows.Forms.Label labelDeviceAlarmOutputs;
        protected System.Windows.Forms.Label labelDeviceAlarmInputs;
        protected System.Windows.Forms.Label labelDeviceSerialNumberValue;
        protected System.Windows.Forms.Label labelDeviceCamerasValue;
        protected System.Windows.Forms.Label labelDeviceTotalDiskCapacityValue;
        protected System.Windows.Forms.Label labelDeviceHardDriverNumberValue;
        protected System.Windows.Forms.Label labelDeviceModelValue;
        protected System.Windows.Forms.Label labelDeviceHardDrives;
        protected System.Windows.Forms.Label labelDeviceSerialNumber;
        protected System.Windows.Forms.Label labelDeviceTotalDiskCapacity;
        protected System.Windows.Forms.Label labelDeviceCameras;
        protected System.Windows.Forms.Label labelDeviceModel;
        protected System.Windows.Forms.GroupBox groupBoxSubMacro;
        protected System.Windows.Forms.GroupBox groupBoxSubMacro2;
        protected System.Windows.Forms.GroupBox groupBoxTimedMacroStart;
        protected System.Windows.Forms.GroupBox groupBoxTimedMacroStart2;
        protected System.Windows.Forms.GroupBox groupBoxMasterSlaveSelect;
        protected System.Windows.Forms.Label labelDeviceFirmwareVersionValue;
        protected System.Windows.Forms.Label labelDeviceFirmwareVersion;
        protected System.Windows.Forms.GroupBox groupBoxArchiveSetup;
    }
}
