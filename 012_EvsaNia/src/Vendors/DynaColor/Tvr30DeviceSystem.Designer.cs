namespace EvsaNia.Vendors.DynaColor
{
    partial class Tvr30DeviceSystem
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
            this.groupBoxPointOfSale = new System.Windows.Forms.GroupBox();
            this.comboBoxOverlayText = new System.Windows.Forms.ComboBox();
            this.labelOverlayText = new System.Windows.Forms.Label();
            this.numericPosBitsValue = new System.Windows.Forms.NumericUpDown();
            this.numericPosStopValue = new System.Windows.Forms.NumericUpDown();
            this.comboBoxPosParityValue = new System.Windows.Forms.ComboBox();
            this.labelPosParity = new System.Windows.Forms.Label();
            this.labelPosStop = new System.Windows.Forms.Label();
            this.comboBoxPosBaudRate = new System.Windows.Forms.ComboBox();
            this.labelPosBits = new System.Windows.Forms.Label();
            this.labelPosBaudRate = new System.Windows.Forms.Label();
            this.textBoxDeviceId = new System.Windows.Forms.TextBox();
            this.labelDeviceId = new System.Windows.Forms.Label();
            this.labelFreeSize = new System.Windows.Forms.Label();
            this.labelDiskCapacity = new System.Windows.Forms.Label();
            this.groupBoxPtz = new System.Windows.Forms.GroupBox();
            this.numericPtzStopValue = new System.Windows.Forms.NumericUpDown();
            this.comboBoxPtzBaudRate = new System.Windows.Forms.ComboBox();
            this.numericUnitIdValue = new System.Windows.Forms.NumericUpDown();
            this.comboBoxPtzParity = new System.Windows.Forms.ComboBox();
            this.labelPtzParity = new System.Windows.Forms.Label();
            this.numericPtzBitsValue = new System.Windows.Forms.NumericUpDown();
            this.labelPtzStop = new System.Windows.Forms.Label();
            this.labelPtzBits = new System.Windows.Forms.Label();
            this.labelPtzBaudRate = new System.Windows.Forms.Label();
            this.labelUnitId = new System.Windows.Forms.Label();
            this.groupBoxAudioKeyBeep = new System.Windows.Forms.GroupBox();
            this.checkBoxKeyBeep = new System.Windows.Forms.CheckBox();
            this.labelKeeyBeep = new System.Windows.Forms.Label();
            this.comboBoxAudio = new System.Windows.Forms.ComboBox();
            this.labelAudio = new System.Windows.Forms.Label();
            this.labelModelName = new System.Windows.Forms.Label();
            this.labelFirmware = new System.Windows.Forms.Label();
            this.labelFpga = new System.Windows.Forms.Label();
            this.labelFpgaValue = new System.Windows.Forms.Label();
            this.labelFirmwareValue = new System.Windows.Forms.Label();
            this.labelModelNameValue = new System.Windows.Forms.Label();
            this.groupBoxDateTime = new System.Windows.Forms.GroupBox();
            this.labelDeviceTime = new System.Windows.Forms.Label();
            this.comboBoxTimeZone = new System.Windows.Forms.ComboBox();
            this.labelTimeZone = new System.Windows.Forms.Label();
            this.dateTimePickerDeviceTime = new System.Windows.Forms.DateTimePicker();
            this.comboBoxTimeFormat = new System.Windows.Forms.ComboBox();
            this.labelTimeFormat = new System.Windows.Forms.Label();
            this.comboBoxDateFormat = new System.Windows.Forms.ComboBox();
            this.labelDateFormat = new System.Windows.Forms.Label();
            this.comboBoxDstEndDayOfWeek = new System.Windows.Forms.ComboBox();
            this.comboBoxDstEndDate = new System.Windows.Forms.ComboBox();
            this.comboBoxDstEndMonth = new System.Windows.Forms.ComboBox();
            this.comboBoxDstStartDayOfWeek = new System.Windows.Forms.ComboBox();
            this.comboBoxDstStartDate = new System.Windows.Forms.ComboBox();
            this.comboBoxDstStartMonth = new System.Windows.Forms.ComboBox();
            this.comboBoxDstBias = new System.Windows.Forms.ComboBox();
            this.dateTimePickerDstEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerDstBegin = new System.Windows.Forms.DateTimePicker();
            this.labelDstBias = new System.Windows.Forms.Label();
            this.labelDstEnd = new System.Windows.Forms.Label();
            this.labelDstBegin = new System.Windows.Forms.Label();
            this.labelDstEnabled = new System.Windows.Forms.Label();
            this.checkBoxDstEnabled = new System.Windows.Forms.CheckBox();
            this.labelDiskCapacityValue = new System.Windows.Forms.Label();
            this.labelFreeSizeValue = new System.Windows.Forms.Label();
            this.labelCameras = new System.Windows.Forms.Label();
            this.labelCamerasValue = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxSystemInformation = new System.Windows.Forms.GroupBox();
            this.labelHarddriveValue = new System.Windows.Forms.Label();
            this.labelHardDrives = new System.Windows.Forms.Label();
            this.labelAlarmOutputsValue = new System.Windows.Forms.Label();
            this.labelAlarmOutputs = new System.Windows.Forms.Label();
            this.labelAlarmInputsValue = new System.Windows.Forms.Label();
            this.labelAlarmInputs = new System.Windows.Forms.Label();
            this.groupBoxDaylightSavings = new System.Windows.Forms.GroupBox();
            this.groupBoxPointOfSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPosBitsValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPosStopValue)).BeginInit();
            this.groupBoxPtz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPtzStopValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnitIdValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPtzBitsValue)).BeginInit();
            this.groupBoxAudioKeyBeep.SuspendLayout();
            this.groupBoxDateTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxSystemInformation.SuspendLayout();
            this.groupBoxDaylightSavings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPointOfSale
            // 
            this.groupBoxPointOfSale.Controls.Add(this.comboBoxOverlayText);
            this.groupBoxPointOfSale.Controls.Add(this.labelOverlayText);
            this.groupBoxPointOfSale.Controls.Add(this.numericPosBitsValue);
            this.groupBoxPointOfSale.Controls.Add(this.numericPosStopValue);
            this.groupBoxPointOfSale.Controls.Add(this.comboBoxPosParityValue);
            this.groupBoxPointOfSale.Controls.Add(this.labelPosParity);
            this.groupBoxPointOfSale.Controls.Add(this.labelPosStop);
            this.groupBoxPointOfSale.Controls.Add(this.comboBoxPosBaudRate);
            this.groupBoxPointOfSale.Controls.Add(this.labelPosBits);
            this.groupBoxPointOfSale.Controls.Add(this.labelPosBaudRate);
            this.groupBoxPointOfSale.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxPointOfSale.Location = new System.Drawing.Point(22, 370);
            this.groupBoxPointOfSale.Name = "groupBoxPointOfSale";
            this.groupBoxPointOfSale.Size = new System.Drawing.Size(290, 202);
            this.groupBoxPointOfSale.TabIndex = 3;
            this.groupBoxPointOfSale.TabStop = false;
            this.groupBoxPointOfSale.Text = "Point of Sale (RS232)";
            // 
            // comboBoxOverlayText
            // 
            this.comboBoxOverlayText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOverlayText.FormattingEnabled = true;
            this.comboBoxOverlayText.Location = new System.Drawing.Point(144, 22);
            this.comboBoxOverlayText.Name = "comboBoxOverlayText";
            this.comboBoxOverlayText.Size = new System.Drawing.Size(124, 21);
            this.comboBoxOverlayText.TabIndex = 27;
            // 
            // labelOverlayText
            // 
            this.labelOverlayText.AutoEllipsis = true;
            this.labelOverlayText.Location = new System.Drawing.Point(24, 23);
            this.labelOverlayText.Name = "labelOverlayText";
            this.labelOverlayText.Size = new System.Drawing.Size(114, 13);
            this.labelOverlayText.TabIndex = 26;
            this.labelOverlayText.Text = "Overlay Text:";
            // 
            // numericPosBitsValue
            // 
            this.numericPosBitsValue.Location = new System.Drawing.Point(144, 93);
            this.numericPosBitsValue.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericPosBitsValue.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericPosBitsValue.Name = "numericPosBitsValue";
            this.numericPosBitsValue.Size = new System.Drawing.Size(107, 20);
            this.numericPosBitsValue.TabIndex = 1;
            this.numericPosBitsValue.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // numericPosStopValue
            // 
            this.numericPosStopValue.Location = new System.Drawing.Point(144, 129);
            this.numericPosStopValue.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericPosStopValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericPosStopValue.Name = "numericPosStopValue";
            this.numericPosStopValue.Size = new System.Drawing.Size(107, 20);
            this.numericPosStopValue.TabIndex = 2;
            this.numericPosStopValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxPosParityValue
            // 
            this.comboBoxPosParityValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPosParityValue.FormattingEnabled = true;
            this.comboBoxPosParityValue.Location = new System.Drawing.Point(144, 165);
            this.comboBoxPosParityValue.Name = "comboBoxPosParityValue";
            this.comboBoxPosParityValue.Size = new System.Drawing.Size(107, 21);
            this.comboBoxPosParityValue.TabIndex = 3;
            // 
            // labelPosParity
            // 
            this.labelPosParity.AutoEllipsis = true;
            this.labelPosParity.Location = new System.Drawing.Point(24, 169);
            this.labelPosParity.Name = "labelPosParity";
            this.labelPosParity.Size = new System.Drawing.Size(114, 13);
            this.labelPosParity.TabIndex = 25;
            this.labelPosParity.Text = "Parity:";
            // 
            // labelPosStop
            // 
            this.labelPosStop.AutoEllipsis = true;
            this.labelPosStop.Location = new System.Drawing.Point(24, 133);
            this.labelPosStop.Name = "labelPosStop";
            this.labelPosStop.Size = new System.Drawing.Size(114, 13);
            this.labelPosStop.TabIndex = 22;
            this.labelPosStop.Text = "Stop:";
            // 
            // comboBoxPosBaudRate
            // 
            this.comboBoxPosBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPosBaudRate.FormattingEnabled = true;
            this.comboBoxPosBaudRate.Location = new System.Drawing.Point(144, 56);
            this.comboBoxPosBaudRate.Name = "comboBoxPosBaudRate";
            this.comboBoxPosBaudRate.Size = new System.Drawing.Size(107, 21);
            this.comboBoxPosBaudRate.TabIndex = 0;
            // 
            // labelPosBits
            // 
            this.labelPosBits.AutoEllipsis = true;
            this.labelPosBits.Location = new System.Drawing.Point(24, 97);
            this.labelPosBits.Name = "labelPosBits";
            this.labelPosBits.Size = new System.Drawing.Size(114, 13);
            this.labelPosBits.TabIndex = 10;
            this.labelPosBits.Text = "Bits:";
            // 
            // labelPosBaudRate
            // 
            this.labelPosBaudRate.AutoEllipsis = true;
            this.labelPosBaudRate.Location = new System.Drawing.Point(24, 60);
            this.labelPosBaudRate.Name = "labelPosBaudRate";
            this.labelPosBaudRate.Size = new System.Drawing.Size(114, 13);
            this.labelPosBaudRate.TabIndex = 9;
            this.labelPosBaudRate.Text = "Baud Rate:";
            // 
            // textBoxDeviceId
            // 
            this.textBoxDeviceId.Location = new System.Drawing.Point(121, 18);
            this.textBoxDeviceId.MaxLength = 11;
            this.textBoxDeviceId.Name = "textBoxDeviceId";
            this.textBoxDeviceId.Size = new System.Drawing.Size(124, 20);
            this.textBoxDeviceId.TabIndex = 0;
            this.textBoxDeviceId.Leave += new System.EventHandler(this.unitNameTextBox_Leave);
            // 
            // labelDeviceId
            // 
            this.labelDeviceId.AutoEllipsis = true;
            this.labelDeviceId.Location = new System.Drawing.Point(24, 22);
            this.labelDeviceId.Name = "labelDeviceId";
            this.labelDeviceId.Size = new System.Drawing.Size(91, 13);
            this.labelDeviceId.TabIndex = 9;
            this.labelDeviceId.Text = "Device ID:";
            // 
            // labelFreeSize
            // 
            this.labelFreeSize.AutoEllipsis = true;
            this.labelFreeSize.Location = new System.Drawing.Point(272, 80);
            this.labelFreeSize.Name = "labelFreeSize";
            this.labelFreeSize.Size = new System.Drawing.Size(73, 13);
            this.labelFreeSize.TabIndex = 25;
            this.labelFreeSize.Text = "Free Space:";
            // 
            // labelDiskCapacity
            // 
            this.labelDiskCapacity.AutoEllipsis = true;
            this.labelDiskCapacity.Location = new System.Drawing.Point(272, 51);
            this.labelDiskCapacity.Name = "labelDiskCapacity";
            this.labelDiskCapacity.Size = new System.Drawing.Size(93, 13);
            this.labelDiskCapacity.TabIndex = 22;
            this.labelDiskCapacity.Text = "Storage Capacity:";
            // 
            // groupBoxPtz
            // 
            this.groupBoxPtz.Controls.Add(this.numericPtzStopValue);
            this.groupBoxPtz.Controls.Add(this.comboBoxPtzBaudRate);
            this.groupBoxPtz.Controls.Add(this.numericUnitIdValue);
            this.groupBoxPtz.Controls.Add(this.comboBoxPtzParity);
            this.groupBoxPtz.Controls.Add(this.labelPtzParity);
            this.groupBoxPtz.Controls.Add(this.numericPtzBitsValue);
            this.groupBoxPtz.Controls.Add(this.labelPtzStop);
            this.groupBoxPtz.Controls.Add(this.labelPtzBits);
            this.groupBoxPtz.Controls.Add(this.labelPtzBaudRate);
            this.groupBoxPtz.Controls.Add(this.labelUnitId);
            this.groupBoxPtz.Location = new System.Drawing.Point(22, 158);
            this.groupBoxPtz.Name = "groupBoxPtz";
            this.groupBoxPtz.Size = new System.Drawing.Size(290, 202);
            this.groupBoxPtz.TabIndex = 1;
            this.groupBoxPtz.TabStop = false;
            this.groupBoxPtz.Text = "PTZ (RS485)";
            // 
            // numericPtzStopValue
            // 
            this.numericPtzStopValue.Location = new System.Drawing.Point(144, 132);
            this.numericPtzStopValue.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericPtzStopValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericPtzStopValue.Name = "numericPtzStopValue";
            this.numericPtzStopValue.Size = new System.Drawing.Size(107, 20);
            this.numericPtzStopValue.TabIndex = 3;
            this.numericPtzStopValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxPtzBaudRate
            // 
            this.comboBoxPtzBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPtzBaudRate.FormattingEnabled = true;
            this.comboBoxPtzBaudRate.Location = new System.Drawing.Point(144, 59);
            this.comboBoxPtzBaudRate.Name = "comboBoxPtzBaudRate";
            this.comboBoxPtzBaudRate.Size = new System.Drawing.Size(107, 21);
            this.comboBoxPtzBaudRate.TabIndex = 1;
            // 
            // numericUnitIdValue
            // 
            this.numericUnitIdValue.Location = new System.Drawing.Point(144, 23);
            this.numericUnitIdValue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUnitIdValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUnitIdValue.Name = "numericUnitIdValue";
            this.numericUnitIdValue.Size = new System.Drawing.Size(107, 20);
            this.numericUnitIdValue.TabIndex = 0;
            this.numericUnitIdValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxPtzParity
            // 
            this.comboBoxPtzParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPtzParity.FormattingEnabled = true;
            this.comboBoxPtzParity.Location = new System.Drawing.Point(144, 168);
            this.comboBoxPtzParity.Name = "comboBoxPtzParity";
            this.comboBoxPtzParity.Size = new System.Drawing.Size(107, 21);
            this.comboBoxPtzParity.TabIndex = 4;
            // 
            // labelPtzParity
            // 
            this.labelPtzParity.AutoEllipsis = true;
            this.labelPtzParity.Location = new System.Drawing.Point(24, 172);
            this.labelPtzParity.Name = "labelPtzParity";
            this.labelPtzParity.Size = new System.Drawing.Size(114, 13);
            this.labelPtzParity.TabIndex = 43;
            this.labelPtzParity.Text = "Parity:";
            // 
            // numericPtzBitsValue
            // 
            this.numericPtzBitsValue.Location = new System.Drawing.Point(144, 96);
            this.numericPtzBitsValue.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericPtzBitsValue.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericPtzBitsValue.Name = "numericPtzBitsValue";
            this.numericPtzBitsValue.Size = new System.Drawing.Size(107, 20);
            this.numericPtzBitsValue.TabIndex = 2;
            this.numericPtzBitsValue.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // labelPtzStop
            // 
            this.labelPtzStop.AutoEllipsis = true;
            this.labelPtzStop.Location = new System.Drawing.Point(24, 136);
            this.labelPtzStop.Name = "labelPtzStop";
            this.labelPtzStop.Size = new System.Drawing.Size(114, 13);
            this.labelPtzStop.TabIndex = 25;
            this.labelPtzStop.Text = "Stop:";
            // 
            // labelPtzBits
            // 
            this.labelPtzBits.AutoEllipsis = true;
            this.labelPtzBits.Location = new System.Drawing.Point(24, 100);
            this.labelPtzBits.Name = "labelPtzBits";
            this.labelPtzBits.Size = new System.Drawing.Size(114, 13);
            this.labelPtzBits.TabIndex = 22;
            this.labelPtzBits.Text = "Bits:";
            // 
            // labelPtzBaudRate
            // 
            this.labelPtzBaudRate.AutoEllipsis = true;
            this.labelPtzBaudRate.Location = new System.Drawing.Point(24, 63);
            this.labelPtzBaudRate.Name = "labelPtzBaudRate";
            this.labelPtzBaudRate.Size = new System.Drawing.Size(114, 13);
            this.labelPtzBaudRate.TabIndex = 10;
            this.labelPtzBaudRate.Text = "Baud Rate:";
            // 
            // labelUnitId
            // 
            this.labelUnitId.AutoEllipsis = true;
            this.labelUnitId.Location = new System.Drawing.Point(24, 27);
            this.labelUnitId.Name = "labelUnitId";
            this.labelUnitId.Size = new System.Drawing.Size(114, 13);
            this.labelUnitId.TabIndex = 9;
            this.labelUnitId.Text = "Unit ID:";
            // 
            // groupBoxAudioKeyBeep
            // 
            this.groupBoxAudioKeyBeep.Controls.Add(this.checkBoxKeyBeep);
            this.groupBoxAudioKeyBeep.Controls.Add(this.labelKeeyBeep);
            this.groupBoxAudioKeyBeep.Controls.Add(this.comboBoxAudio);
            this.groupBoxAudioKeyBeep.Controls.Add(this.labelAudio);
            this.groupBoxAudioKeyBeep.Location = new System.Drawing.Point(338, 491);
            this.groupBoxAudioKeyBeep.Name = "groupBoxAudioKeyBeep";
            this.groupBoxAudioKeyBeep.Size = new System.Drawing.Size(384, 81);
            this.groupBoxAudioKeyBeep.TabIndex = 2;
            this.groupBoxAudioKeyBeep.TabStop = false;
            this.groupBoxAudioKeyBeep.Text = "Audio / Key Beep";
            // 
            // checkBoxKeyBeep
            // 
            this.checkBoxKeyBeep.AutoSize = true;
            this.checkBoxKeyBeep.Location = new System.Drawing.Point(114, 55);
            this.checkBoxKeyBeep.Name = "checkBoxKeyBeep";
            this.checkBoxKeyBeep.Size = new System.Drawing.Size(15, 14);
            this.checkBoxKeyBeep.TabIndex = 23;
            this.checkBoxKeyBeep.UseVisualStyleBackColor = true;
            // 
            // labelKeeyBeep
            // 
            this.labelKeeyBeep.AutoEllipsis = true;
            this.labelKeeyBeep.Location = new System.Drawing.Point(17, 55);
            this.labelKeeyBeep.Name = "labelKeeyBeep";
            this.labelKeeyBeep.Size = new System.Drawing.Size(93, 13);
            this.labelKeeyBeep.TabIndex = 22;
            this.labelKeeyBeep.Text = "Key Beep:";
            // 
            // comboBoxAudio
            // 
            this.comboBoxAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAudio.FormattingEnabled = true;
            this.comboBoxAudio.Location = new System.Drawing.Point(114, 19);
            this.comboBoxAudio.Name = "comboBoxAudio";
            this.comboBoxAudio.Size = new System.Drawing.Size(107, 21);
            this.comboBoxAudio.TabIndex = 0;
            // 
            // labelAudio
            // 
            this.labelAudio.AutoEllipsis = true;
            this.labelAudio.Location = new System.Drawing.Point(17, 23);
            this.labelAudio.Name = "labelAudio";
            this.labelAudio.Size = new System.Drawing.Size(91, 13);
            this.labelAudio.TabIndex = 9;
            this.labelAudio.Text = "Audio Output:";
            // 
            // labelModelName
            // 
            this.labelModelName.AutoEllipsis = true;
            this.labelModelName.Location = new System.Drawing.Point(24, 54);
            this.labelModelName.Name = "labelModelName";
            this.labelModelName.Size = new System.Drawing.Size(91, 13);
            this.labelModelName.TabIndex = 44;
            this.labelModelName.Text = "Model:";
            // 
            // labelFirmware
            // 
            this.labelFirmware.AutoEllipsis = true;
            this.labelFirmware.Location = new System.Drawing.Point(24, 83);
            this.labelFirmware.Name = "labelFirmware";
            this.labelFirmware.Size = new System.Drawing.Size(91, 13);
            this.labelFirmware.TabIndex = 48;
            this.labelFirmware.Text = "Firmware:";
            // 
            // labelFpga
            // 
            this.labelFpga.AutoEllipsis = true;
            this.labelFpga.Location = new System.Drawing.Point(24, 112);
            this.labelFpga.Name = "labelFpga";
            this.labelFpga.Size = new System.Drawing.Size(91, 13);
            this.labelFpga.TabIndex = 46;
            this.labelFpga.Text = "FPGA:";
            // 
            // labelFpgaValue
            // 
            this.labelFpgaValue.AutoSize = true;
            this.labelFpgaValue.Location = new System.Drawing.Point(121, 112);
            this.labelFpgaValue.Name = "labelFpgaValue";
            this.labelFpgaValue.Size = new System.Drawing.Size(85, 13);
            this.labelFpgaValue.TabIndex = 49;
            this.labelFpgaValue.Text = "<FPGA Version>";
            // 
            // labelFirmwareValue
            // 
            this.labelFirmwareValue.AutoSize = true;
            this.labelFirmwareValue.Location = new System.Drawing.Point(121, 83);
            this.labelFirmwareValue.Name = "labelFirmwareValue";
            this.labelFirmwareValue.Size = new System.Drawing.Size(99, 13);
            this.labelFirmwareValue.TabIndex = 50;
            this.labelFirmwareValue.Text = "<Firmware Version>";
            // 
            // labelModelNameValue
            // 
            this.labelModelNameValue.AutoSize = true;
            this.labelModelNameValue.Location = new System.Drawing.Point(121, 54);
            this.labelModelNameValue.Name = "labelModelNameValue";
            this.labelModelNameValue.Size = new System.Drawing.Size(79, 13);
            this.labelModelNameValue.TabIndex = 51;
            this.labelModelNameValue.Text = "<Model Name>";
            // 
            // groupBoxDateTime
            // 
            this.groupBoxDateTime.Controls.Add(this.labelDeviceTime);
            this.groupBoxDateTime.Controls.Add(this.comboBoxTimeZone);
            this.groupBoxDateTime.Controls.Add(this.labelTimeZone);
            this.groupBoxDateTime.Controls.Add(this.dateTimePickerDeviceTime);
            this.groupBoxDateTime.Controls.Add(this.comboBoxTimeFormat);
            this.groupBoxDateTime.Controls.Add(this.labelTimeFormat);
            this.groupBoxDateTime.Controls.Add(this.comboBoxDateFormat);
            this.groupBoxDateTime.Controls.Add(this.labelDateFormat);
            this.groupBoxDateTime.Location = new System.Drawing.Point(338, 158);
            this.groupBoxDateTime.Name = "groupBoxDateTime";
            this.groupBoxDateTime.Size = new System.Drawing.Size(384, 152);
            this.groupBoxDateTime.TabIndex = 4;
            this.groupBoxDateTime.TabStop = false;
            this.groupBoxDateTime.Text = "Date/Time";
            // 
            // labelDeviceTime
            // 
            this.labelDeviceTime.AutoEllipsis = true;
            this.labelDeviceTime.Location = new System.Drawing.Point(17, 23);
            this.labelDeviceTime.Name = "labelDeviceTime";
            this.labelDeviceTime.Size = new System.Drawing.Size(91, 13);
            this.labelDeviceTime.TabIndex = 57;
            this.labelDeviceTime.Text = "Device Time:";
            // 
            // comboBoxTimeZone
            // 
            this.comboBoxTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeZone.DropDownWidth = 103;
            this.comboBoxTimeZone.FormattingEnabled = true;
            this.comboBoxTimeZone.Location = new System.Drawing.Point(114, 51);
            this.comboBoxTimeZone.Name = "comboBoxTimeZone";
            this.comboBoxTimeZone.Size = new System.Drawing.Size(103, 21);
            this.comboBoxTimeZone.TabIndex = 76;
            // 
            // labelTimeZone
            // 
            this.labelTimeZone.AutoEllipsis = true;
            this.labelTimeZone.Location = new System.Drawing.Point(17, 55);
            this.labelTimeZone.Name = "labelTimeZone";
            this.labelTimeZone.Size = new System.Drawing.Size(91, 13);
            this.labelTimeZone.TabIndex = 75;
            this.labelTimeZone.Text = "Time Zone:";
            // 
            // dateTimePickerDeviceTime
            // 
            this.dateTimePickerDeviceTime.AccessibleRole = System.Windows.Forms.AccessibleRole.Cursor;
            this.dateTimePickerDeviceTime.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateTimePickerDeviceTime.CustomFormat = "MM/dd/yyy HH:mm:ss";
            this.dateTimePickerDeviceTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDeviceTime.Location = new System.Drawing.Point(114, 19);
            this.dateTimePickerDeviceTime.Name = "dateTimePickerDeviceTime";
            this.dateTimePickerDeviceTime.Size = new System.Drawing.Size(166, 20);
            this.dateTimePickerDeviceTime.TabIndex = 73;
            this.dateTimePickerDeviceTime.ValueChanged += new System.EventHandler(this.dateTimePickerDeviceTime_ValueChanged);
            this.dateTimePickerDeviceTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerDeviceTime_KeyDown);
            // 
            // comboBoxTimeFormat
            // 
            this.comboBoxTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeFormat.FormattingEnabled = true;
            this.comboBoxTimeFormat.Location = new System.Drawing.Point(114, 118);
            this.comboBoxTimeFormat.Name = "comboBoxTimeFormat";
            this.comboBoxTimeFormat.Size = new System.Drawing.Size(103, 21);
            this.comboBoxTimeFormat.TabIndex = 1;
            // 
            // labelTimeFormat
            // 
            this.labelTimeFormat.AutoEllipsis = true;
            this.labelTimeFormat.Location = new System.Drawing.Point(17, 122);
            this.labelTimeFormat.Name = "labelTimeFormat";
            this.labelTimeFormat.Size = new System.Drawing.Size(91, 13);
            this.labelTimeFormat.TabIndex = 22;
            this.labelTimeFormat.Text = "Time Format:";
            // 
            // comboBoxDateFormat
            // 
            this.comboBoxDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateFormat.FormattingEnabled = true;
            this.comboBoxDateFormat.Location = new System.Drawing.Point(114, 83);
            this.comboBoxDateFormat.Name = "comboBoxDateFormat";
            this.comboBoxDateFormat.Size = new System.Drawing.Size(103, 21);
            this.comboBoxDateFormat.TabIndex = 0;
            // 
            // labelDateFormat
            // 
            this.labelDateFormat.AutoEllipsis = true;
            this.labelDateFormat.Location = new System.Drawing.Point(17, 87);
            this.labelDateFormat.Name = "labelDateFormat";
            this.labelDateFormat.Size = new System.Drawing.Size(91, 13);
            this.labelDateFormat.TabIndex = 9;
            this.labelDateFormat.Text = "Date Format:";
            // 
            // comboBoxDstEndDayOfWeek
            // 
            this.comboBoxDstEndDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDstEndDayOfWeek.DropDownWidth = 103;
            this.comboBoxDstEndDayOfWeek.FormattingEnabled = true;
            this.comboBoxDstEndDayOfWeek.Location = new System.Drawing.Point(229, 92);
            this.comboBoxDstEndDayOfWeek.Name = "comboBoxDstEndDayOfWeek";
            this.comboBoxDstEndDayOfWeek.Size = new System.Drawing.Size(48, 21);
            this.comboBoxDstEndDayOfWeek.TabIndex = 90;
            // 
            // comboBoxDstEndDate
            // 
            this.comboBoxDstEndDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDstEndDate.DropDownWidth = 103;
            this.comboBoxDstEndDate.FormattingEnabled = true;
            this.comboBoxDstEndDate.Location = new System.Drawing.Point(174, 92);
            this.comboBoxDstEndDate.Name = "comboBoxDstEndDate";
            this.comboBoxDstEndDate.Size = new System.Drawing.Size(48, 21);
            this.comboBoxDstEndDate.TabIndex = 89;
            // 
            // comboBoxDstEndMonth
            // 
            this.comboBoxDstEndMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDstEndMonth.DropDownWidth = 103;
            this.comboBoxDstEndMonth.FormattingEnabled = true;
            this.comboBoxDstEndMonth.Location = new System.Drawing.Point(120, 92);
            this.comboBoxDstEndMonth.Name = "comboBoxDstEndMonth";
            this.comboBoxDstEndMonth.Size = new System.Drawing.Size(48, 21);
            this.comboBoxDstEndMonth.TabIndex = 88;
            // 
            // comboBoxDstStartDayOfWeek
            // 
            this.comboBoxDstStartDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDstStartDayOfWeek.DropDownWidth = 103;
            this.comboBoxDstStartDayOfWeek.FormattingEnabled = true;
            this.comboBoxDstStartDayOfWeek.Location = new System.Drawing.Point(229, 56);
            this.comboBoxDstStartDayOfWeek.Name = "comboBoxDstStartDayOfWeek";
            this.comboBoxDstStartDayOfWeek.Size = new System.Drawing.Size(49, 21);
            this.comboBoxDstStartDayOfWeek.TabIndex = 87;
            // 
            // comboBoxDstStartDate
            // 
            this.comboBoxDstStartDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDstStartDate.DropDownWidth = 103;
            this.comboBoxDstStartDate.FormattingEnabled = true;
            this.comboBoxDstStartDate.Location = new System.Drawing.Point(174, 56);
            this.comboBoxDstStartDate.Name = "comboBoxDstStartDate";
            this.comboBoxDstStartDate.Size = new System.Drawing.Size(49, 21);
            this.comboBoxDstStartDate.TabIndex = 86;
            // 
            // comboBoxDstStartMonth
            // 
            this.comboBoxDstStartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDstStartMonth.DropDownWidth = 103;
            this.comboBoxDstStartMonth.FormattingEnabled = true;
            this.comboBoxDstStartMonth.Location = new System.Drawing.Point(120, 56);
            this.comboBoxDstStartMonth.Name = "comboBoxDstStartMonth";
            this.comboBoxDstStartMonth.Size = new System.Drawing.Size(48, 21);
            this.comboBoxDstStartMonth.TabIndex = 85;
            // 
            // comboBoxDstBias
            // 
            this.comboBoxDstBias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDstBias.FormattingEnabled = true;
            this.comboBoxDstBias.Location = new System.Drawing.Point(120, 127);
            this.comboBoxDstBias.Name = "comboBoxDstBias";
            this.comboBoxDstBias.Size = new System.Drawing.Size(103, 21);
            this.comboBoxDstBias.TabIndex = 84;
            // 
            // dateTimePickerDstEnd
            // 
            this.dateTimePickerDstEnd.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateTimePickerDstEnd.CustomFormat = "hh:mm tt";
            this.dateTimePickerDstEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDstEnd.Location = new System.Drawing.Point(289, 92);
            this.dateTimePickerDstEnd.Name = "dateTimePickerDstEnd";
            this.dateTimePickerDstEnd.ShowUpDown = true;
            this.dateTimePickerDstEnd.Size = new System.Drawing.Size(82, 20);
            this.dateTimePickerDstEnd.TabIndex = 83;
            // 
            // dateTimePickerDstBegin
            // 
            this.dateTimePickerDstBegin.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateTimePickerDstBegin.CustomFormat = "hh:mm tt";
            this.dateTimePickerDstBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDstBegin.Location = new System.Drawing.Point(289, 56);
            this.dateTimePickerDstBegin.Name = "dateTimePickerDstBegin";
            this.dateTimePickerDstBegin.ShowUpDown = true;
            this.dateTimePickerDstBegin.Size = new System.Drawing.Size(82, 20);
            this.dateTimePickerDstBegin.TabIndex = 82;
            // 
            // labelDstBias
            // 
            this.labelDstBias.AutoEllipsis = true;
            this.labelDstBias.Location = new System.Drawing.Point(17, 131);
            this.labelDstBias.Name = "labelDstBias";
            this.labelDstBias.Size = new System.Drawing.Size(91, 13);
            this.labelDstBias.TabIndex = 81;
            this.labelDstBias.Text = "DST Bias:";
            // 
            // labelDstEnd
            // 
            this.labelDstEnd.AutoEllipsis = true;
            this.labelDstEnd.Location = new System.Drawing.Point(17, 95);
            this.labelDstEnd.Name = "labelDstEnd";
            this.labelDstEnd.Size = new System.Drawing.Size(91, 13);
            this.labelDstEnd.TabIndex = 80;
            this.labelDstEnd.Text = "End On Date";
            // 
            // labelDstBegin
            // 
            this.labelDstBegin.AutoEllipsis = true;
            this.labelDstBegin.Location = new System.Drawing.Point(17, 59);
            this.labelDstBegin.Name = "labelDstBegin";
            this.labelDstBegin.Size = new System.Drawing.Size(91, 13);
            this.labelDstBegin.TabIndex = 79;
            this.labelDstBegin.Text = "Start On Date:";
            // 
            // labelDstEnabled
            // 
            this.labelDstEnabled.AutoEllipsis = true;
            this.labelDstEnabled.Location = new System.Drawing.Point(17, 26);
            this.labelDstEnabled.Name = "labelDstEnabled";
            this.labelDstEnabled.Size = new System.Drawing.Size(91, 13);
            this.labelDstEnabled.TabIndex = 78;
            this.labelDstEnabled.Text = "Enabled:";
            // 
            // checkBoxDstEnabled
            // 
            this.checkBoxDstEnabled.AutoSize = true;
            this.checkBoxDstEnabled.Location = new System.Drawing.Point(120, 25);
            this.checkBoxDstEnabled.Name = "checkBoxDstEnabled";
            this.checkBoxDstEnabled.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDstEnabled.TabIndex = 77;
            this.checkBoxDstEnabled.UseVisualStyleBackColor = true;
            // 
            // labelDiskCapacityValue
            // 
            this.labelDiskCapacityValue.AutoSize = true;
            this.labelDiskCapacityValue.Location = new System.Drawing.Point(383, 51);
            this.labelDiskCapacityValue.Name = "labelDiskCapacityValue";
            this.labelDiskCapacityValue.Size = new System.Drawing.Size(100, 13);
            this.labelDiskCapacityValue.TabIndex = 53;
            this.labelDiskCapacityValue.Text = "<Storage Capacity>";
            // 
            // labelFreeSizeValue
            // 
            this.labelFreeSizeValue.AutoSize = true;
            this.labelFreeSizeValue.Location = new System.Drawing.Point(383, 80);
            this.labelFreeSizeValue.Name = "labelFreeSizeValue";
            this.labelFreeSizeValue.Size = new System.Drawing.Size(74, 13);
            this.labelFreeSizeValue.TabIndex = 54;
            this.labelFreeSizeValue.Text = "<Free Space>";
            // 
            // labelCameras
            // 
            this.labelCameras.AutoEllipsis = true;
            this.labelCameras.Location = new System.Drawing.Point(272, 109);
            this.labelCameras.Name = "labelCameras";
            this.labelCameras.Size = new System.Drawing.Size(91, 13);
            this.labelCameras.TabIndex = 55;
            this.labelCameras.Text = "Cameras:";
            // 
            // labelCamerasValue
            // 
            this.labelCamerasValue.AutoSize = true;
            this.labelCamerasValue.Location = new System.Drawing.Point(383, 109);
            this.labelCamerasValue.Name = "labelCamerasValue";
            this.labelCamerasValue.Size = new System.Drawing.Size(60, 13);
            this.labelCamerasValue.TabIndex = 56;
            this.labelCamerasValue.Text = "<Cameras>";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxSystemInformation
            // 
            this.groupBoxSystemInformation.Controls.Add(this.labelHarddriveValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelHardDrives);
            this.groupBoxSystemInformation.Controls.Add(this.labelAlarmOutputsValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelAlarmOutputs);
            this.groupBoxSystemInformation.Controls.Add(this.labelAlarmInputsValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelAlarmInputs);
            this.groupBoxSystemInformation.Controls.Add(this.labelDeviceId);
            this.groupBoxSystemInformation.Controls.Add(this.labelCamerasValue);
            this.groupBoxSystemInformation.Controls.Add(this.textBoxDeviceId);
            this.groupBoxSystemInformation.Controls.Add(this.labelCameras);
            this.groupBoxSystemInformation.Controls.Add(this.labelModelName);
            this.groupBoxSystemInformation.Controls.Add(this.labelFreeSizeValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelFpga);
            this.groupBoxSystemInformation.Controls.Add(this.labelDiskCapacityValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelDiskCapacity);
            this.groupBoxSystemInformation.Controls.Add(this.labelFirmware);
            this.groupBoxSystemInformation.Controls.Add(this.labelModelNameValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelFreeSize);
            this.groupBoxSystemInformation.Controls.Add(this.labelFirmwareValue);
            this.groupBoxSystemInformation.Controls.Add(this.labelFpgaValue);
            this.groupBoxSystemInformation.Location = new System.Drawing.Point(22, 9);
            this.groupBoxSystemInformation.Name = "groupBoxSystemInformation";
            this.groupBoxSystemInformation.Size = new System.Drawing.Size(700, 139);
            this.groupBoxSystemInformation.TabIndex = 57;
            this.groupBoxSystemInformation.TabStop = false;
            this.groupBoxSystemInformation.Text = "System Information";
            // 
            // labelHarddriveValue
            // 
            this.labelHarddriveValue.AutoEllipsis = true;
            this.labelHarddriveValue.Location = new System.Drawing.Point(383, 22);
            this.labelHarddriveValue.Name = "labelHarddriveValue";
            this.labelHarddriveValue.Size = new System.Drawing.Size(91, 13);
            this.labelHarddriveValue.TabIndex = 62;
            this.labelHarddriveValue.Text = "<Hard Drives>";
            // 
            // labelHardDrives
            // 
            this.labelHardDrives.AutoEllipsis = true;
            this.labelHardDrives.Location = new System.Drawing.Point(272, 22);
            this.labelHardDrives.Name = "labelHardDrives";
            this.labelHardDrives.Size = new System.Drawing.Size(91, 13);
            this.labelHardDrives.TabIndex = 61;
            this.labelHardDrives.Text = "Hard Drives:";
            // 
            // labelAlarmOutputsValue
            // 
            this.labelAlarmOutputsValue.AutoEllipsis = true;
            this.labelAlarmOutputsValue.Location = new System.Drawing.Point(596, 54);
            this.labelAlarmOutputsValue.Name = "labelAlarmOutputsValue";
            this.labelAlarmOutputsValue.Size = new System.Drawing.Size(91, 13);
            this.labelAlarmOutputsValue.TabIndex = 60;
            this.labelAlarmOutputsValue.Text = "<Alarm Outputs>";
            // 
            // labelAlarmOutputs
            // 
            this.labelAlarmOutputs.AutoEllipsis = true;
            this.labelAlarmOutputs.Location = new System.Drawing.Point(507, 54);
            this.labelAlarmOutputs.Name = "labelAlarmOutputs";
            this.labelAlarmOutputs.Size = new System.Drawing.Size(81, 13);
            this.labelAlarmOutputs.TabIndex = 59;
            this.labelAlarmOutputs.Text = "Alarm Outputs:";
            // 
            // labelAlarmInputsValue
            // 
            this.labelAlarmInputsValue.AutoEllipsis = true;
            this.labelAlarmInputsValue.Location = new System.Drawing.Point(596, 22);
            this.labelAlarmInputsValue.Name = "labelAlarmInputsValue";
            this.labelAlarmInputsValue.Size = new System.Drawing.Size(91, 13);
            this.labelAlarmInputsValue.TabIndex = 58;
            this.labelAlarmInputsValue.Text = "<Alarm Inputs>";
            // 
            // labelAlarmInputs
            // 
            this.labelAlarmInputs.AutoEllipsis = true;
            this.labelAlarmInputs.Location = new System.Drawing.Point(507, 22);
            this.labelAlarmInputs.Name = "labelAlarmInputs";
            this.labelAlarmInputs.Size = new System.Drawing.Size(81, 13);
            this.labelAlarmInputs.TabIndex = 57;
            this.labelAlarmInputs.Text = "Alarm Inputs:";
            // 
            // groupBoxDaylightSavings
            // 
            this.groupBoxDaylightSavings.Controls.Add(this.comboBoxDstEndDayOfWeek);
            this.groupBoxDaylightSavings.Controls.Add(this.labelDstEnabled);
            this.groupBoxDaylightSavings.Controls.Add(this.comboBoxDstEndDate);
            this.groupBoxDaylightSavings.Controls.Add(this.checkBoxDstEnabled);
            this.groupBoxDaylightSavings.Controls.Add(this.comboBoxDstEndMonth);
            this.groupBoxDaylightSavings.Controls.Add(this.labelDstBegin);
            this.groupBoxDaylightSavings.Controls.Add(this.comboBoxDstStartDayOfWeek);
            this.groupBoxDaylightSavings.Controls.Add(this.labelDstEnd);
            this.groupBoxDaylightSavings.Controls.Add(this.comboBoxDstStartDate);
            this.groupBoxDaylightSavings.Controls.Add(this.labelDstBias);
            this.groupBoxDaylightSavings.Controls.Add(this.comboBoxDstStartMonth);
            this.groupBoxDaylightSavings.Controls.Add(this.dateTimePickerDstBegin);
            this.groupBoxDaylightSavings.Controls.Add(this.comboBoxDstBias);
            this.groupBoxDaylightSavings.Controls.Add(this.dateTimePickerDstEnd);
            this.groupBoxDaylightSavings.Location = new System.Drawing.Point(338, 321);
            this.groupBoxDaylightSavings.Name = "groupBoxDaylightSavings";
            this.groupBoxDaylightSavings.Size = new System.Drawing.Size(384, 159);
            this.groupBoxDaylightSavings.TabIndex = 58;
            this.groupBoxDaylightSavings.TabStop = false;
            this.groupBoxDaylightSavings.Text = "Daylight Savings";
            // 
            // Tvr30DeviceSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxDaylightSavings);
            this.Controls.Add(this.groupBoxSystemInformation);
            this.Controls.Add(this.groupBoxDateTime);
            this.Controls.Add(this.groupBoxAudioKeyBeep);
            this.Controls.Add(this.groupBoxPtz);
            this.Controls.Add(this.groupBoxPointOfSale);
            this.Name = "Tvr30DeviceSystem";
            this.Size = new System.Drawing.Size(730, 575);
            this.Tag = "System";
            this.Load += new System.EventHandler(this.SystemConfigControl_Load);
            this.groupBoxPointOfSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericPosBitsValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPosStopValue)).EndInit();
            this.groupBoxPtz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericPtzStopValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnitIdValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPtzBitsValue)).EndInit();
            this.groupBoxAudioKeyBeep.ResumeLayout(false);
            this.groupBoxAudioKeyBeep.PerformLayout();
            this.groupBoxDateTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxSystemInformation.ResumeLayout(false);
            this.groupBoxSystemInformation.PerformLayout();
            this.groupBoxDaylightSavings.ResumeLayout(false);
            this.groupBoxDaylightSavings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPointOfSale;
        private System.Windows.Forms.Label labelPosBits;
        private System.Windows.Forms.Label labelPosBaudRate;
        private System.Windows.Forms.ComboBox comboBoxPosBaudRate;
        private System.Windows.Forms.Label labelPosStop;
        private System.Windows.Forms.Label labelDeviceId;
        private System.Windows.Forms.ComboBox comboBoxPosParityValue;
        private System.Windows.Forms.Label labelPosParity;
        private System.Windows.Forms.NumericUpDown numericPosStopValue;
        private System.Windows.Forms.Label labelFreeSize;
        private System.Windows.Forms.Label labelDiskCapacity;
        private System.Windows.Forms.GroupBox groupBoxPtz;
        private System.Windows.Forms.ComboBox comboBoxPtzParity;
        private System.Windows.Forms.Label labelPtzParity;
        private System.Windows.Forms.NumericUpDown numericPtzBitsValue;
        private System.Windows.Forms.Label labelPtzStop;
        private System.Windows.Forms.Label labelPtzBits;
        private System.Windows.Forms.Label labelPtzBaudRate;
        private System.Windows.Forms.Label labelUnitId;
        private System.Windows.Forms.GroupBox groupBoxAudioKeyBeep;
        private System.Windows.Forms.Label labelKeeyBeep;
        private System.Windows.Forms.ComboBox comboBoxAudio;
        private System.Windows.Forms.Label labelAudio;
        private System.Windows.Forms.TextBox textBoxDeviceId;
        private System.Windows.Forms.NumericUpDown numericPtzStopValue;
        private System.Windows.Forms.ComboBox comboBoxPtzBaudRate;
        private System.Windows.Forms.NumericUpDown numericUnitIdValue;
        private System.Windows.Forms.NumericUpDown numericPosBitsValue;
        private System.Windows.Forms.Label labelModelName;
        private System.Windows.Forms.Label labelFirmware;
        private System.Windows.Forms.Label labelFpga;
        private System.Windows.Forms.Label labelFpgaValue;
        private System.Windows.Forms.Label labelFirmwareValue;
        private System.Windows.Forms.Label labelModelNameValue;
        private System.Windows.Forms.GroupBox groupBoxDateTime;
        private System.Windows.Forms.ComboBox comboBoxTimeFormat;
        private System.Windows.Forms.Label labelTimeFormat;
        private System.Windows.Forms.ComboBox comboBoxDateFormat;
        private System.Windows.Forms.Label labelDateFormat;
        private System.Windows.Forms.Label labelDiskCapacityValue;
        private System.Windows.Forms.Label labelFreeSizeValue;
        private System.Windows.Forms.Label labelCameras;
        private System.Windows.Forms.Label labelCamerasValue;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.GroupBox groupBoxSystemInformation;
        private System.Windows.Forms.Label labelDeviceTime;
        private System.Windows.Forms.ComboBox comboBoxOverlayText;
        private System.Windows.Forms.Label labelOverlayText;
        private System.Windows.Forms.CheckBox checkBoxKeyBeep;
        private System.Windows.Forms.Label labelDstEnabled;
        private System.Windows.Forms.CheckBox checkBoxDstEnabled;
        private System.Windows.Forms.ComboBox comboBoxTimeZone;
        private System.Windows.Forms.Label labelTimeZone;
        private System.Windows.Forms.DateTimePicker dateTimePickerDeviceTime;
        private System.Windows.Forms.ComboBox comboBoxDstBias;
        private System.Windows.Forms.DateTimePicker dateTimePickerDstEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerDstBegin;
        private System.Windows.Forms.Label labelDstBias;
        private System.Windows.Forms.Label labelDstEnd;
        private System.Windows.Forms.Label labelDstBegin;
        private System.Windows.Forms.ComboBox comboBoxDstEndDayOfWeek;
        private System.Windows.Forms.ComboBox comboBoxDstEndDate;
        private System.Windows.Forms.ComboBox comboBoxDstEndMonth;
        private System.Windows.Forms.ComboBox comboBoxDstStartDayOfWeek;
        private System.Windows.Forms.ComboBox comboBoxDstStartDate;
        private System.Windows.Forms.ComboBox comboBoxDstStartMonth;
        private System.Windows.Forms.Label labelAlarmOutputsValue;
        private System.Windows.Forms.Label labelAlarmOutputs;
        private System.Windows.Forms.Label labelAlarmInputsValue;
        private System.Windows.Forms.Label labelAlarmInputs;
        private System.Windows.Forms.Label labelHarddriveValue;
        private System.Windows.Forms.Label labelHardDrives;
        private System.Windows.Forms.GroupBox groupBoxDaylightSavings;
    }
}
