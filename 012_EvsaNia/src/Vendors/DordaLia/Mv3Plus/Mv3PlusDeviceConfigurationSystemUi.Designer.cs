namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    partial class Mv3PlusDeviceConfigurationSystemUi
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxGeneralSettings = new System.Windows.Forms.GroupBox();
            this.labelVideoMode = new System.Windows.Forms.Label();
            this.comboBoxVideoMode = new System.Windows.Forms.ComboBox();
            this.numericUpDownPowedelayOff = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPowedelayOn = new System.Windows.Forms.NumericUpDown();
            this.checkBoxBuzzerEnable = new System.Windows.Forms.CheckBox();
            this.labelPowerDelayOff = new System.Windows.Forms.Label();
            this.labelPowerDelayOn = new System.Windows.Forms.Label();
            this.buttonDateTime = new System.Windows.Forms.Button();
            this.groupBoxMuxSetup = new System.Windows.Forms.GroupBox();
            this.labelRestingCamera = new System.Windows.Forms.Label();
            this.comboBoxRestingCamera = new System.Windows.Forms.ComboBox();
            this.numericUpDownDwellTime = new System.Windows.Forms.NumericUpDown();
            this.labelDwellTime = new System.Windows.Forms.Label();
            this.checkBoxEnableCycleMode = new System.Windows.Forms.CheckBox();
            this.labelDisplayMode = new System.Windows.Forms.Label();
            this.comboBoxDisplayMode = new System.Windows.Forms.ComboBox();
            this.groupBoxAudio = new System.Windows.Forms.GroupBox();
            this.groupBoxAudioOutput = new System.Windows.Forms.GroupBox();
            this.radioButtonOutputChannel02 = new System.Windows.Forms.RadioButton();
            this.radioButtonOutputChannel01 = new System.Windows.Forms.RadioButton();
            this.checkBoxAudioOutputEnable = new System.Windows.Forms.CheckBox();
            this.groupBoxAudioInput = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelRecord = new System.Windows.Forms.Label();
            this.textBoxAudioInput2 = new System.Windows.Forms.TextBox();
            this.labelAudioInput = new System.Windows.Forms.Label();
            this.textBoxAudioInput1 = new System.Windows.Forms.TextBox();
            this.labelAudioInputName = new System.Windows.Forms.Label();
            this.checkBoxAudioInputEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxAudioInput02Record = new System.Windows.Forms.CheckBox();
            this.checkBoxAudioInput01Record = new System.Windows.Forms.CheckBox();
            this.buttonDataManagement = new System.Windows.Forms.Button();
            this.buttonCom = new System.Windows.Forms.Button();
            this.groupBoxMiscellaneous = new System.Windows.Forms.GroupBox();
            this.groupBoxDeviceInformation = new System.Windows.Forms.GroupBox();
            this.textBoxDepotName = new System.Windows.Forms.TextBox();
            this.labelDepotAssignment = new System.Windows.Forms.Label();
            this.buttonSystemInformation = new System.Windows.Forms.Button();
            this.textBoxVehicleId = new System.Windows.Forms.TextBox();
            this.labelVehicleId = new System.Windows.Forms.Label();
            this.numericUpDownAudio1Level = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAudio2Level = new System.Windows.Forms.NumericUpDown();
            this.labelAudioLevel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPowedelayOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPowedelayOn)).BeginInit();
            this.groupBoxMuxSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDwellTime)).BeginInit();
            this.groupBoxAudio.SuspendLayout();
            this.groupBoxAudioOutput.SuspendLayout();
            this.groupBoxAudioInput.SuspendLayout();
            this.groupBoxMiscellaneous.SuspendLayout();
            this.groupBoxDeviceInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudio1Level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudio2Level)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxGeneralSettings
            // 
            this.groupBoxGeneralSettings.Controls.Add(this.labelVideoMode);
            this.groupBoxGeneralSettings.Controls.Add(this.comboBoxVideoMode);
            this.groupBoxGeneralSettings.Controls.Add(this.numericUpDownPowedelayOff);
            this.groupBoxGeneralSettings.Controls.Add(this.numericUpDownPowedelayOn);
            this.groupBoxGeneralSettings.Controls.Add(this.checkBoxBuzzerEnable);
            this.groupBoxGeneralSettings.Controls.Add(this.labelPowerDelayOff);
            this.groupBoxGeneralSettings.Controls.Add(this.labelPowerDelayOn);
            this.groupBoxGeneralSettings.Location = new System.Drawing.Point(304, 21);
            this.groupBoxGeneralSettings.Name = "groupBoxGeneralSettings";
            this.groupBoxGeneralSettings.Size = new System.Drawing.Size(259, 137);
            this.groupBoxGeneralSettings.TabIndex = 1;
            this.groupBoxGeneralSettings.TabStop = false;
            this.groupBoxGeneralSettings.Text = "Startup Settings";
            // 
            // labelVideoMode
            // 
            this.labelVideoMode.AutoEllipsis = true;
            this.labelVideoMode.Location = new System.Drawing.Point(14, 86);
            this.labelVideoMode.Name = "labelVideoMode";
            this.labelVideoMode.Size = new System.Drawing.Size(128, 16);
            this.labelVideoMode.TabIndex = 57;
            this.labelVideoMode.Text = "Video Mode:       ";
            // 
            // comboBoxVideoMode
            // 
            this.comboBoxVideoMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVideoMode.FormattingEnabled = true;
            this.comboBoxVideoMode.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxVideoMode.Location = new System.Drawing.Point(151, 84);
            this.comboBoxVideoMode.Name = "comboBoxVideoMode";
            this.comboBoxVideoMode.Size = new System.Drawing.Size(79, 21);
            this.comboBoxVideoMode.TabIndex = 2;
            // 
            // numericUpDownPowedelayOff
            // 
            this.numericUpDownPowedelayOff.Location = new System.Drawing.Point(151, 58);
            this.numericUpDownPowedelayOff.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownPowedelayOff.Name = "numericUpDownPowedelayOff";
            this.numericUpDownPowedelayOff.Size = new System.Drawing.Size(79, 20);
            this.numericUpDownPowedelayOff.TabIndex = 1;
            // 
            // numericUpDownPowedelayOn
            // 
            this.numericUpDownPowedelayOn.Location = new System.Drawing.Point(151, 28);
            this.numericUpDownPowedelayOn.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownPowedelayOn.Name = "numericUpDownPowedelayOn";
            this.numericUpDownPowedelayOn.Size = new System.Drawing.Size(79, 20);
            this.numericUpDownPowedelayOn.TabIndex = 0;
            // 
            // checkBoxBuzzerEnable
            // 
            this.checkBoxBuzzerEnable.AutoSize = true;
            this.checkBoxBuzzerEnable.Location = new System.Drawing.Point(151, 111);
            this.checkBoxBuzzerEnable.Name = "checkBoxBuzzerEnable";
            this.checkBoxBuzzerEnable.Size = new System.Drawing.Size(94, 17);
            this.checkBoxBuzzerEnable.TabIndex = 3;
            this.checkBoxBuzzerEnable.Text = "Enable Buzzer";
            this.checkBoxBuzzerEnable.UseVisualStyleBackColor = true;
            // 
            // labelPowerDelayOff
            // 
            this.labelPowerDelayOff.AutoEllipsis = true;
            this.labelPowerDelayOff.Location = new System.Drawing.Point(14, 60);
            this.labelPowerDelayOff.Name = "labelPowerDelayOff";
            this.labelPowerDelayOff.Size = new System.Drawing.Size(122, 17);
            this.labelPowerDelayOff.TabIndex = 4;
            this.labelPowerDelayOff.Text = "Power Delay Off (mins):";
            // 
            // labelPowerDelayOn
            // 
            this.labelPowerDelayOn.AutoEllipsis = true;
            this.labelPowerDelayOn.Location = new System.Drawing.Point(14, 30);
            this.labelPowerDelayOn.Name = "labelPowerDelayOn";
            this.labelPowerDelayOn.Size = new System.Drawing.Size(122, 17);
            this.labelPowerDelayOn.TabIndex = 2;
            this.labelPowerDelayOn.Text = "Power Delay On (secs):";
            // 
            // buttonDateTime
            // 
            this.buttonDateTime.Location = new System.Drawing.Point(36, 33);
            this.buttonDateTime.Name = "buttonDateTime";
            this.buttonDateTime.Size = new System.Drawing.Size(117, 23);
            this.buttonDateTime.TabIndex = 0;
            this.buttonDateTime.Text = "Date && Time...";
            this.buttonDateTime.UseVisualStyleBackColor = true;
            this.buttonDateTime.Click += new System.EventHandler(this.buttonDateTime_Click);
            // 
            // groupBoxMuxSetup
            // 
            this.groupBoxMuxSetup.AutoSize = true;
            this.groupBoxMuxSetup.Controls.Add(this.labelRestingCamera);
            this.groupBoxMuxSetup.Controls.Add(this.comboBoxRestingCamera);
            this.groupBoxMuxSetup.Controls.Add(this.numericUpDownDwellTime);
            this.groupBoxMuxSetup.Controls.Add(this.labelDwellTime);
            this.groupBoxMuxSetup.Controls.Add(this.checkBoxEnableCycleMode);
            this.groupBoxMuxSetup.Controls.Add(this.labelDisplayMode);
            this.groupBoxMuxSetup.Controls.Add(this.comboBoxDisplayMode);
            this.groupBoxMuxSetup.Location = new System.Drawing.Point(28, 351);
            this.groupBoxMuxSetup.Name = "groupBoxMuxSetup";
            this.groupBoxMuxSetup.Size = new System.Drawing.Size(535, 101);
            this.groupBoxMuxSetup.TabIndex = 3;
            this.groupBoxMuxSetup.TabStop = false;
            this.groupBoxMuxSetup.Text = "MUX Setup";
            // 
            // labelRestingCamera
            // 
            this.labelRestingCamera.AutoEllipsis = true;
            this.labelRestingCamera.Location = new System.Drawing.Point(212, 29);
            this.labelRestingCamera.Name = "labelRestingCamera";
            this.labelRestingCamera.Size = new System.Drawing.Size(128, 16);
            this.labelRestingCamera.TabIndex = 55;
            this.labelRestingCamera.Text = "Resting Camera:";
            // 
            // comboBoxRestingCamera
            // 
            this.comboBoxRestingCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRestingCamera.FormattingEnabled = true;
            this.comboBoxRestingCamera.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxRestingCamera.Location = new System.Drawing.Point(345, 27);
            this.comboBoxRestingCamera.Name = "comboBoxRestingCamera";
            this.comboBoxRestingCamera.Size = new System.Drawing.Size(97, 21);
            this.comboBoxRestingCamera.TabIndex = 1;
            // 
            // numericUpDownDwellTime
            // 
            this.numericUpDownDwellTime.Location = new System.Drawing.Point(345, 62);
            this.numericUpDownDwellTime.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownDwellTime.Name = "numericUpDownDwellTime";
            this.numericUpDownDwellTime.Size = new System.Drawing.Size(98, 20);
            this.numericUpDownDwellTime.TabIndex = 3;
            // 
            // labelDwellTime
            // 
            this.labelDwellTime.AutoEllipsis = true;
            this.labelDwellTime.Location = new System.Drawing.Point(212, 64);
            this.labelDwellTime.Name = "labelDwellTime";
            this.labelDwellTime.Size = new System.Drawing.Size(128, 16);
            this.labelDwellTime.TabIndex = 52;
            this.labelDwellTime.Text = "Dwell Time (secs):";
            // 
            // checkBoxEnableCycleMode
            // 
            this.checkBoxEnableCycleMode.AutoSize = true;
            this.checkBoxEnableCycleMode.Location = new System.Drawing.Point(19, 64);
            this.checkBoxEnableCycleMode.Name = "checkBoxEnableCycleMode";
            this.checkBoxEnableCycleMode.Size = new System.Drawing.Size(82, 17);
            this.checkBoxEnableCycleMode.TabIndex = 2;
            this.checkBoxEnableCycleMode.Text = "Cycle Mode";
            this.checkBoxEnableCycleMode.UseVisualStyleBackColor = true;
            this.checkBoxEnableCycleMode.CheckedChanged += new System.EventHandler(this.checkBoxEnableCycleMode_CheckedChanged);
            // 
            // labelDisplayMode
            // 
            this.labelDisplayMode.AutoEllipsis = true;
            this.labelDisplayMode.AutoSize = true;
            this.labelDisplayMode.Location = new System.Drawing.Point(19, 31);
            this.labelDisplayMode.Name = "labelDisplayMode";
            this.labelDisplayMode.Size = new System.Drawing.Size(74, 13);
            this.labelDisplayMode.TabIndex = 14;
            this.labelDisplayMode.Text = "Display Mode:";
            // 
            // comboBoxDisplayMode
            // 
            this.comboBoxDisplayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDisplayMode.FormattingEnabled = true;
            this.comboBoxDisplayMode.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxDisplayMode.Location = new System.Drawing.Point(119, 27);
            this.comboBoxDisplayMode.Name = "comboBoxDisplayMode";
            this.comboBoxDisplayMode.Size = new System.Drawing.Size(55, 21);
            this.comboBoxDisplayMode.TabIndex = 0;
            this.comboBoxDisplayMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxDisplayMode_SelectedIndexChanged);
            // 
            // groupBoxAudio
            // 
            this.groupBoxAudio.AutoSize = true;
            this.groupBoxAudio.Controls.Add(this.groupBoxAudioOutput);
            this.groupBoxAudio.Controls.Add(this.groupBoxAudioInput);
            this.groupBoxAudio.Location = new System.Drawing.Point(28, 165);
            this.groupBoxAudio.Name = "groupBoxAudio";
            this.groupBoxAudio.Size = new System.Drawing.Size(535, 178);
            this.groupBoxAudio.TabIndex = 2;
            this.groupBoxAudio.TabStop = false;
            this.groupBoxAudio.Text = "Audio";
            // 
            // groupBoxAudioOutput
            // 
            this.groupBoxAudioOutput.AutoSize = true;
            this.groupBoxAudioOutput.Controls.Add(this.radioButtonOutputChannel02);
            this.groupBoxAudioOutput.Controls.Add(this.radioButtonOutputChannel01);
            this.groupBoxAudioOutput.Controls.Add(this.checkBoxAudioOutputEnable);
            this.groupBoxAudioOutput.Location = new System.Drawing.Point(279, 16);
            this.groupBoxAudioOutput.Name = "groupBoxAudioOutput";
            this.groupBoxAudioOutput.Size = new System.Drawing.Size(238, 143);
            this.groupBoxAudioOutput.TabIndex = 1;
            this.groupBoxAudioOutput.TabStop = false;
            this.groupBoxAudioOutput.Text = "Output";
            // 
            // radioButtonOutputChannel02
            // 
            this.radioButtonOutputChannel02.AutoSize = true;
            this.radioButtonOutputChannel02.Location = new System.Drawing.Point(60, 87);
            this.radioButtonOutputChannel02.Name = "radioButtonOutputChannel02";
            this.radioButtonOutputChannel02.Size = new System.Drawing.Size(109, 17);
            this.radioButtonOutputChannel02.TabIndex = 2;
            this.radioButtonOutputChannel02.TabStop = true;
            this.radioButtonOutputChannel02.Tag = "1";
            this.radioButtonOutputChannel02.Text = "Audio Channel 02";
            this.radioButtonOutputChannel02.UseVisualStyleBackColor = true;
            // 
            // radioButtonOutputChannel01
            // 
            this.radioButtonOutputChannel01.AutoSize = true;
            this.radioButtonOutputChannel01.Location = new System.Drawing.Point(60, 59);
            this.radioButtonOutputChannel01.Name = "radioButtonOutputChannel01";
            this.radioButtonOutputChannel01.Size = new System.Drawing.Size(109, 17);
            this.radioButtonOutputChannel01.TabIndex = 1;
            this.radioButtonOutputChannel01.TabStop = true;
            this.radioButtonOutputChannel01.Tag = "1";
            this.radioButtonOutputChannel01.Text = "Audio Channel 01";
            this.radioButtonOutputChannel01.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudioOutputEnable
            // 
            this.checkBoxAudioOutputEnable.AutoSize = true;
            this.checkBoxAudioOutputEnable.Location = new System.Drawing.Point(14, 27);
            this.checkBoxAudioOutputEnable.Name = "checkBoxAudioOutputEnable";
            this.checkBoxAudioOutputEnable.Size = new System.Drawing.Size(155, 17);
            this.checkBoxAudioOutputEnable.TabIndex = 0;
            this.checkBoxAudioOutputEnable.Text = "Send Audio Input to Output";
            this.checkBoxAudioOutputEnable.UseVisualStyleBackColor = true;
            // 
            // groupBoxAudioInput
            // 
            this.groupBoxAudioInput.AutoSize = true;
            this.groupBoxAudioInput.Controls.Add(this.labelAudioLevel);
            this.groupBoxAudioInput.Controls.Add(this.numericUpDownAudio2Level);
            this.groupBoxAudioInput.Controls.Add(this.numericUpDownAudio1Level);
            this.groupBoxAudioInput.Controls.Add(this.label2);
            this.groupBoxAudioInput.Controls.Add(this.label1);
            this.groupBoxAudioInput.Controls.Add(this.labelRecord);
            this.groupBoxAudioInput.Controls.Add(this.textBoxAudioInput2);
            this.groupBoxAudioInput.Controls.Add(this.labelAudioInput);
            this.groupBoxAudioInput.Controls.Add(this.textBoxAudioInput1);
            this.groupBoxAudioInput.Controls.Add(this.labelAudioInputName);
            this.groupBoxAudioInput.Controls.Add(this.checkBoxAudioInputEnable);
            this.groupBoxAudioInput.Controls.Add(this.checkBoxAudioInput02Record);
            this.groupBoxAudioInput.Controls.Add(this.checkBoxAudioInput01Record);
            this.groupBoxAudioInput.Location = new System.Drawing.Point(17, 16);
            this.groupBoxAudioInput.Name = "groupBoxAudioInput";
            this.groupBoxAudioInput.Size = new System.Drawing.Size(245, 143);
            this.groupBoxAudioInput.TabIndex = 0;
            this.groupBoxAudioInput.TabStop = false;
            this.groupBoxAudioInput.Text = "Input";
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.Location = new System.Drawing.Point(16, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 15);
            this.label2.TabIndex = 61;
            this.label2.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Location = new System.Drawing.Point(16, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 15);
            this.label1.TabIndex = 60;
            this.label1.Text = "1";
            // 
            // labelRecord
            // 
            this.labelRecord.AutoEllipsis = true;
            this.labelRecord.Location = new System.Drawing.Point(147, 48);
            this.labelRecord.Name = "labelRecord";
            this.labelRecord.Size = new System.Drawing.Size(44, 15);
            this.labelRecord.TabIndex = 59;
            this.labelRecord.Text = "Record";
            // 
            // textBoxAudioInput2
            // 
            this.textBoxAudioInput2.Location = new System.Drawing.Point(56, 104);
            this.textBoxAudioInput2.MaxLength = 20;
            this.textBoxAudioInput2.Name = "textBoxAudioInput2";
            this.textBoxAudioInput2.Size = new System.Drawing.Size(90, 20);
            this.textBoxAudioInput2.TabIndex = 3;
            // 
            // labelAudioInput
            // 
            this.labelAudioInput.AutoEllipsis = true;
            this.labelAudioInput.Location = new System.Drawing.Point(12, 48);
            this.labelAudioInput.Name = "labelAudioInput";
            this.labelAudioInput.Size = new System.Drawing.Size(56, 15);
            this.labelAudioInput.TabIndex = 58;
            this.labelAudioInput.Text = "Input";
            // 
            // textBoxAudioInput1
            // 
            this.textBoxAudioInput1.Location = new System.Drawing.Point(56, 74);
            this.textBoxAudioInput1.MaxLength = 20;
            this.textBoxAudioInput1.Name = "textBoxAudioInput1";
            this.textBoxAudioInput1.Size = new System.Drawing.Size(90, 20);
            this.textBoxAudioInput1.TabIndex = 1;
            // 
            // labelAudioInputName
            // 
            this.labelAudioInputName.AutoEllipsis = true;
            this.labelAudioInputName.Location = new System.Drawing.Point(69, 48);
            this.labelAudioInputName.Name = "labelAudioInputName";
            this.labelAudioInputName.Size = new System.Drawing.Size(56, 15);
            this.labelAudioInputName.TabIndex = 56;
            this.labelAudioInputName.Text = "Name";
            // 
            // checkBoxAudioInputEnable
            // 
            this.checkBoxAudioInputEnable.AutoSize = true;
            this.checkBoxAudioInputEnable.Location = new System.Drawing.Point(5, 19);
            this.checkBoxAudioInputEnable.Name = "checkBoxAudioInputEnable";
            this.checkBoxAudioInputEnable.Size = new System.Drawing.Size(89, 17);
            this.checkBoxAudioInputEnable.TabIndex = 0;
            this.checkBoxAudioInputEnable.Text = "Enable Audio";
            this.checkBoxAudioInputEnable.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudioInput02Record
            // 
            this.checkBoxAudioInput02Record.AutoSize = true;
            this.checkBoxAudioInput02Record.Location = new System.Drawing.Point(164, 108);
            this.checkBoxAudioInput02Record.Name = "checkBoxAudioInput02Record";
            this.checkBoxAudioInput02Record.Size = new System.Drawing.Size(15, 14);
            this.checkBoxAudioInput02Record.TabIndex = 4;
            this.checkBoxAudioInput02Record.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudioInput01Record
            // 
            this.checkBoxAudioInput01Record.AutoSize = true;
            this.checkBoxAudioInput01Record.Location = new System.Drawing.Point(164, 77);
            this.checkBoxAudioInput01Record.Name = "checkBoxAudioInput01Record";
            this.checkBoxAudioInput01Record.Size = new System.Drawing.Size(15, 14);
            this.checkBoxAudioInput01Record.TabIndex = 2;
            this.checkBoxAudioInput01Record.UseVisualStyleBackColor = true;
            // 
            // buttonDataManagement
            // 
            this.buttonDataManagement.Location = new System.Drawing.Point(215, 33);
            this.buttonDataManagement.Name = "buttonDataManagement";
            this.buttonDataManagement.Size = new System.Drawing.Size(117, 23);
            this.buttonDataManagement.TabIndex = 1;
            this.buttonDataManagement.Text = "Data Management...";
            this.buttonDataManagement.UseVisualStyleBackColor = true;
            this.buttonDataManagement.Click += new System.EventHandler(this.buttonDataManagement_Click);
            // 
            // buttonCom
            // 
            this.buttonCom.Location = new System.Drawing.Point(394, 33);
            this.buttonCom.Name = "buttonCom";
            this.buttonCom.Size = new System.Drawing.Size(117, 23);
            this.buttonCom.TabIndex = 2;
            this.buttonCom.Text = "COM Ports...";
            this.buttonCom.UseVisualStyleBackColor = true;
            this.buttonCom.Click += new System.EventHandler(this.buttonCom_Click);
            // 
            // groupBoxMiscellaneous
            // 
            this.groupBoxMiscellaneous.Controls.Add(this.buttonCom);
            this.groupBoxMiscellaneous.Controls.Add(this.buttonDateTime);
            this.groupBoxMiscellaneous.Controls.Add(this.buttonDataManagement);
            this.groupBoxMiscellaneous.Location = new System.Drawing.Point(28, 459);
            this.groupBoxMiscellaneous.Name = "groupBoxMiscellaneous";
            this.groupBoxMiscellaneous.Size = new System.Drawing.Size(535, 85);
            this.groupBoxMiscellaneous.TabIndex = 4;
            this.groupBoxMiscellaneous.TabStop = false;
            this.groupBoxMiscellaneous.Text = "Miscellaneous";
            // 
            // groupBoxDeviceInformation
            // 
            this.groupBoxDeviceInformation.AutoSize = true;
            this.groupBoxDeviceInformation.Controls.Add(this.textBoxDepotName);
            this.groupBoxDeviceInformation.Controls.Add(this.labelDepotAssignment);
            this.groupBoxDeviceInformation.Controls.Add(this.buttonSystemInformation);
            this.groupBoxDeviceInformation.Controls.Add(this.textBoxVehicleId);
            this.groupBoxDeviceInformation.Controls.Add(this.labelVehicleId);
            this.groupBoxDeviceInformation.Location = new System.Drawing.Point(28, 21);
            this.groupBoxDeviceInformation.Name = "groupBoxDeviceInformation";
            this.groupBoxDeviceInformation.Size = new System.Drawing.Size(258, 137);
            this.groupBoxDeviceInformation.TabIndex = 0;
            this.groupBoxDeviceInformation.TabStop = false;
            this.groupBoxDeviceInformation.Text = "Device Information";
            // 
            // textBoxDepotName
            // 
            this.textBoxDepotName.Location = new System.Drawing.Point(125, 49);
            this.textBoxDepotName.MaxLength = 32;
            this.textBoxDepotName.Name = "textBoxDepotName";
            this.textBoxDepotName.Size = new System.Drawing.Size(117, 20);
            this.textBoxDepotName.TabIndex = 1;
            // 
            // labelDepotAssignment
            // 
            this.labelDepotAssignment.AutoEllipsis = true;
            this.labelDepotAssignment.Location = new System.Drawing.Point(11, 53);
            this.labelDepotAssignment.Name = "labelDepotAssignment";
            this.labelDepotAssignment.Size = new System.Drawing.Size(115, 13);
            this.labelDepotAssignment.TabIndex = 21;
            this.labelDepotAssignment.Text = "Depot Assignment:    ";
            // 
            // buttonSystemInformation
            // 
            this.buttonSystemInformation.Location = new System.Drawing.Point(125, 90);
            this.buttonSystemInformation.Name = "buttonSystemInformation";
            this.buttonSystemInformation.Size = new System.Drawing.Size(117, 23);
            this.buttonSystemInformation.TabIndex = 2;
            this.buttonSystemInformation.Text = "System Info...";
            this.buttonSystemInformation.UseVisualStyleBackColor = true;
            this.buttonSystemInformation.Click += new System.EventHandler(this.buttonSystemInformation_Click);
            // 
            // textBoxVehicleId
            // 
            this.textBoxVehicleId.Location = new System.Drawing.Point(125, 19);
            this.textBoxVehicleId.MaxLength = 16;
            this.textBoxVehicleId.Name = "textBoxVehicleId";
            this.textBoxVehicleId.Size = new System.Drawing.Size(117, 20);
            this.textBoxVehicleId.TabIndex = 0;
            // 
            // labelVehicleId
            // 
            this.labelVehicleId.AutoEllipsis = true;
            this.labelVehicleId.Location = new System.Drawing.Point(11, 25);
            this.labelVehicleId.Name = "labelVehicleId";
            this.labelVehicleId.Size = new System.Drawing.Size(90, 13);
            this.labelVehicleId.TabIndex = 19;
            this.labelVehicleId.Text = "Device Id:";
            // 
            // numericUpDownAudio1Level
            // 
            this.numericUpDownAudio1Level.Location = new System.Drawing.Point(198, 72);
            this.numericUpDownAudio1Level.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDownAudio1Level.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            -2147483648});
            this.numericUpDownAudio1Level.Name = "numericUpDownAudio1Level";
            this.numericUpDownAudio1Level.Size = new System.Drawing.Size(36, 20);
            this.numericUpDownAudio1Level.TabIndex = 62;
            // 
            // numericUpDownAudio2Level
            // 
            this.numericUpDownAudio2Level.Location = new System.Drawing.Point(198, 104);
            this.numericUpDownAudio2Level.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDownAudio2Level.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            -2147483648});
            this.numericUpDownAudio2Level.Name = "numericUpDownAudio2Level";
            this.numericUpDownAudio2Level.Size = new System.Drawing.Size(36, 20);
            this.numericUpDownAudio2Level.TabIndex = 63;
            // 
            // labelAudioLevel
            // 
            this.labelAudioLevel.AutoEllipsis = true;
            this.labelAudioLevel.Location = new System.Drawing.Point(195, 48);
            this.labelAudioLevel.Name = "labelAudioLevel";
            this.labelAudioLevel.Size = new System.Drawing.Size(44, 15);
            this.labelAudioLevel.TabIndex = 64;
            this.labelAudioLevel.Text = "Level";
            // 
            // Mv3PlusDeviceConfigurationSystemUi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBoxDeviceInformation);
            this.Controls.Add(this.groupBoxGeneralSettings);
            this.Controls.Add(this.groupBoxMiscellaneous);
            this.Controls.Add(this.groupBoxAudio);
            this.Controls.Add(this.groupBoxMuxSetup);
            this.Name = "Mv3PlusDeviceConfigurationSystemUi";
            this.Size = new System.Drawing.Size(593, 577);
            this.Load += new System.EventHandler(this.Mv3PlusDeviceConfigurationSystemUi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxGeneralSettings.ResumeLayout(false);
            this.groupBoxGeneralSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPowedelayOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPowedelayOn)).EndInit();
            this.groupBoxMuxSetup.ResumeLayout(false);
            this.groupBoxMuxSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDwellTime)).EndInit();
            this.groupBoxAudio.ResumeLayout(false);
            this.groupBoxAudio.PerformLayout();
            this.groupBoxAudioOutput.ResumeLayout(false);
            this.groupBoxAudioOutput.PerformLayout();
            this.groupBoxAudioInput.ResumeLayout(false);
            this.groupBoxAudioInput.PerformLayout();
            this.groupBoxMiscellaneous.ResumeLayout(false);
            this.groupBoxDeviceInformation.ResumeLayout(false);
            this.groupBoxDeviceInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudio1Level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudio2Level)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.GroupBox groupBoxGeneralSettings;
        private System.Windows.Forms.CheckBox checkBoxBuzzerEnable;
        private System.Windows.Forms.Label labelPowerDelayOff;
        private System.Windows.Forms.Label labelPowerDelayOn;
        private System.Windows.Forms.NumericUpDown numericUpDownPowedelayOff;
        private System.Windows.Forms.NumericUpDown numericUpDownPowedelayOn;
        private System.Windows.Forms.Button buttonDateTime;
        private System.Windows.Forms.GroupBox groupBoxMuxSetup;
        private System.Windows.Forms.NumericUpDown numericUpDownDwellTime;
        private System.Windows.Forms.Label labelDwellTime;
        private System.Windows.Forms.CheckBox checkBoxEnableCycleMode;
        private System.Windows.Forms.Label labelDisplayMode;
        private System.Windows.Forms.ComboBox comboBoxDisplayMode;
        private System.Windows.Forms.GroupBox groupBoxAudio;
        private System.Windows.Forms.GroupBox groupBoxAudioOutput;
        private System.Windows.Forms.RadioButton radioButtonOutputChannel02;
        private System.Windows.Forms.RadioButton radioButtonOutputChannel01;
        private System.Windows.Forms.CheckBox checkBoxAudioOutputEnable;
        private System.Windows.Forms.GroupBox groupBoxAudioInput;
        private System.Windows.Forms.CheckBox checkBoxAudioInputEnable;
        private System.Windows.Forms.CheckBox checkBoxAudioInput02Record;
        private System.Windows.Forms.CheckBox checkBoxAudioInput01Record;
        private System.Windows.Forms.Button buttonDataManagement;
        private System.Windows.Forms.Button buttonCom;
        private System.Windows.Forms.GroupBox groupBoxMiscellaneous;
        private System.Windows.Forms.TextBox textBoxAudioInput2;
        private System.Windows.Forms.Label labelAudioInput;
        private System.Windows.Forms.TextBox textBoxAudioInput1;
        private System.Windows.Forms.Label labelAudioInputName;
        private System.Windows.Forms.Label labelRestingCamera;
        private System.Windows.Forms.ComboBox comboBoxRestingCamera;
        private System.Windows.Forms.Label labelVideoMode;
        private System.Windows.Forms.ComboBox comboBoxVideoMode;
        private System.Windows.Forms.GroupBox groupBoxDeviceInformation;
        private System.Windows.Forms.TextBox textBoxDepotName;
        private System.Windows.Forms.Label labelDepotAssignment;
        private System.Windows.Forms.Button buttonSystemInformation;
        private System.Windows.Forms.TextBox textBoxVehicleId;
        private System.Windows.Forms.Label labelVehicleId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelRecord;
        private System.Windows.Forms.Label labelAudioLevel;
        private System.Windows.Forms.NumericUpDown numericUpDownAudio2Level;
        private System.Windows.Forms.NumericUpDown numericUpDownAudio1Level;
    }
}
