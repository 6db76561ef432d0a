namespace EvsaNia.Vendors.GE
{
    partial class LegacyDvmreEztDeviceRecording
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
            this.comboBoxCamera = new System.Windows.Forms.ComboBox();
            this.labelCamera = new System.Windows.Forms.Label();
            this.groupBoxCameraSettings = new System.Windows.Forms.GroupBox();
            this.groupBoxCopyCameras = new System.Windows.Forms.GroupBox();
            this.checkBoxCopyCamera16 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera1 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera15 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera2 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera14 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera3 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera13 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera4 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera12 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera5 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera11 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxForceFocus11 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera10 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera7 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera9 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.checkBoxCopyCamera8 = new EvsaNia.Vendors.GE.CheckBoxForceFocus();
            this.labelCameraCopyToDescription = new System.Windows.Forms.Label();
            this.labelHorinzontalLine1 = new System.Windows.Forms.Label();
            this.labelCameraCopyTo = new System.Windows.Forms.Label();
            this.buttonCopyTo = new System.Windows.Forms.Button();
            this.groupBoxEventSettings = new System.Windows.Forms.GroupBox();
            this.labelEventType = new System.Windows.Forms.Label();
            this.comboBoxEventType = new System.Windows.Forms.ComboBox();
            this.groupBoxRecording = new System.Windows.Forms.GroupBox();
            this.comboBoxRecordActivityRate = new System.Windows.Forms.ComboBox();
            this.labelActivityRate = new System.Windows.Forms.Label();
            this.comboBoxRecordEventRate = new System.Windows.Forms.ComboBox();
            this.labelEventRate = new System.Windows.Forms.Label();
            this.comboBoxRecordQuality = new System.Windows.Forms.ComboBox();
            this.labelRecordDescription = new System.Windows.Forms.Label();
            this.comboBoxRecordNormalRate = new System.Windows.Forms.ComboBox();
            this.labelRecordQuality = new System.Windows.Forms.Label();
            this.labelTimelapseRate = new System.Windows.Forms.Label();
            this.labelSecs1 = new System.Windows.Forms.Label();
            this.numericUpDownDurationPreEvent = new System.Windows.Forms.NumericUpDown();
            this.labelDurationPreEvent = new System.Windows.Forms.Label();
            this.labelSecs2 = new System.Windows.Forms.Label();
            this.numericUpDownDurationPostEvent = new System.Windows.Forms.NumericUpDown();
            this.labelDurationPostEvent = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxDiskMaintenance = new System.Windows.Forms.GroupBox();
            this.comboBoxOverwriteMode = new System.Windows.Forms.ComboBox();
            this.labelOverwriteMode = new System.Windows.Forms.Label();
            this.comboBoxRecordingLock = new System.Windows.Forms.ComboBox();
            this.labelRecordingLock = new System.Windows.Forms.Label();
            this.labelRetentionPeriodOff = new System.Windows.Forms.Label();
            this.labelRetentionPeriod = new System.Windows.Forms.Label();
            this.numericUpDownDaysTillAutoDelete = new System.Windows.Forms.NumericUpDown();
            this.groupBoxRecordTimers = new System.Windows.Forms.GroupBox();
            this.groupBoxRecordTimers2 = new System.Windows.Forms.GroupBox();
            this.labelLinkToMacro = new System.Windows.Forms.Label();
            this.labelRecordTimerDay = new System.Windows.Forms.Label();
            this.comboBoxLinkToMacro = new System.Windows.Forms.ComboBox();
            this.comboBoxRecordTimerDay = new System.Windows.Forms.ComboBox();
            this.dateTimePickerRecordTimerEnd = new System.Windows.Forms.DateTimePicker();
            this.comboBoxRecordTimerStatus = new System.Windows.Forms.ComboBox();
            this.labelRecordTimerEnd = new System.Windows.Forms.Label();
            this.labelRecordTimerStatus = new System.Windows.Forms.Label();
            this.dateTimePickerRecordTimerStart = new System.Windows.Forms.DateTimePicker();
            this.labelRecordTimerStart = new System.Windows.Forms.Label();
            this.labelRecordTimer = new System.Windows.Forms.Label();
            this.comboBoxRecordTimer = new System.Windows.Forms.ComboBox();
            this.groupBoxAlarmEventSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxLinkToEvent = new System.Windows.Forms.CheckBox();
            this.comboBoxRecordAlarmRate = new System.Windows.Forms.ComboBox();
            this.labelAlarmRate = new System.Windows.Forms.Label();
            this.numericUpDownDurationPreAlarm = new System.Windows.Forms.NumericUpDown();
            this.labelSecs3 = new System.Windows.Forms.Label();
            this.labelDurationPreAlarm = new System.Windows.Forms.Label();
            this.groupBoxAudioSetup = new System.Windows.Forms.GroupBox();
            this.comboBoxAudio = new System.Windows.Forms.ComboBox();
            this.labelAudio = new System.Windows.Forms.Label();
            this.buttonCopySelectAll = new System.Windows.Forms.Button();
            this.buttonCopyClear = new System.Windows.Forms.Button();
            this.groupBoxCameraSettings.SuspendLayout();
            this.groupBoxCopyCameras.SuspendLayout();
            this.groupBoxEventSettings.SuspendLayout();
            this.groupBoxRecording.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPreEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPostEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxDiskMaintenance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaysTillAutoDelete)).BeginInit();
            this.groupBoxRecordTimers.SuspendLayout();
            this.groupBoxRecordTimers2.SuspendLayout();
            this.groupBoxAlarmEventSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPreAlarm)).BeginInit();
            this.groupBoxAudioSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxCamera
            // 
            this.comboBoxCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCamera.FormattingEnabled = true;
            this.comboBoxCamera.Location = new System.Drawing.Point(127, 19);
            this.comboBoxCamera.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCamera.Name = "comboBoxCamera";
            this.comboBoxCamera.Size = new System.Drawing.Size(121, 21);
            this.comboBoxCamera.TabIndex = 0;
            this.comboBoxCamera.SelectionChangeCommitted += new System.EventHandler(this.comboBoxCamera_SelectionChangeCommitted);
            // 
            // labelCamera
            // 
            this.labelCamera.AutoEllipsis = true;
            this.labelCamera.Location = new System.Drawing.Point(28, 22);
            this.labelCamera.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Size = new System.Drawing.Size(89, 13);
            this.labelCamera.TabIndex = 23;
            this.labelCamera.Text = "Camera:";
            // 
            // groupBoxCameraSettings
            // 
            this.groupBoxCameraSettings.Controls.Add(this.buttonCopySelectAll);
            this.groupBoxCameraSettings.Controls.Add(this.buttonCopyClear);
            this.groupBoxCameraSettings.Controls.Add(this.groupBoxCopyCameras);
            this.groupBoxCameraSettings.Controls.Add(this.labelCameraCopyToDescription);
            this.groupBoxCameraSettings.Controls.Add(this.labelHorinzontalLine1);
            this.groupBoxCameraSettings.Controls.Add(this.labelCameraCopyTo);
            this.groupBoxCameraSettings.Controls.Add(this.buttonCopyTo);
            this.groupBoxCameraSettings.Controls.Add(this.groupBoxEventSettings);
            this.groupBoxCameraSettings.Controls.Add(this.labelCamera);
            this.groupBoxCameraSettings.Controls.Add(this.comboBoxCamera);
            this.groupBoxCameraSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCameraSettings.Location = new System.Drawing.Point(18, 105);
            this.groupBoxCameraSettings.Name = "groupBoxCameraSettings";
            this.groupBoxCameraSettings.Size = new System.Drawing.Size(675, 183);
            this.groupBoxCameraSettings.TabIndex = 1;
            this.groupBoxCameraSettings.TabStop = false;
            this.groupBoxCameraSettings.Text = "Camera Settings";
            // 
            // groupBoxCopyCameras
            // 
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera16);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera1);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera15);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera2);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera14);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera3);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera13);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera4);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera12);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera5);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera11);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxForceFocus11);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera10);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera7);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera9);
            this.groupBoxCopyCameras.Controls.Add(this.checkBoxCopyCamera8);
            this.groupBoxCopyCameras.Location = new System.Drawing.Point(104, 122);
            this.groupBoxCopyCameras.Name = "groupBoxCopyCameras";
            this.groupBoxCopyCameras.Size = new System.Drawing.Size(337, 52);
            this.groupBoxCopyCameras.TabIndex = 91;
            this.groupBoxCopyCameras.TabStop = false;
            // 
            // checkBoxCopyCamera16
            // 
            this.checkBoxCopyCamera16.AutoSize = true;
            this.checkBoxCopyCamera16.Location = new System.Drawing.Point(296, 33);
            this.checkBoxCopyCamera16.Name = "checkBoxCopyCamera16";
            this.checkBoxCopyCamera16.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera16.TabIndex = 116;
            this.checkBoxCopyCamera16.Text = "16";
            this.checkBoxCopyCamera16.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera16.Visible = false;
            // 
            // checkBoxCopyCamera1
            // 
            this.checkBoxCopyCamera1.AutoSize = true;
            this.checkBoxCopyCamera1.Location = new System.Drawing.Point(16, 10);
            this.checkBoxCopyCamera1.Name = "checkBoxCopyCamera1";
            this.checkBoxCopyCamera1.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera1.TabIndex = 101;
            this.checkBoxCopyCamera1.Text = "1";
            this.checkBoxCopyCamera1.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera1.Visible = false;
            // 
            // checkBoxCopyCamera15
            // 
            this.checkBoxCopyCamera15.AutoSize = true;
            this.checkBoxCopyCamera15.Location = new System.Drawing.Point(256, 33);
            this.checkBoxCopyCamera15.Name = "checkBoxCopyCamera15";
            this.checkBoxCopyCamera15.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera15.TabIndex = 115;
            this.checkBoxCopyCamera15.Text = "15";
            this.checkBoxCopyCamera15.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera15.Visible = false;
            // 
            // checkBoxCopyCamera2
            // 
            this.checkBoxCopyCamera2.AutoSize = true;
            this.checkBoxCopyCamera2.Location = new System.Drawing.Point(56, 10);
            this.checkBoxCopyCamera2.Name = "checkBoxCopyCamera2";
            this.checkBoxCopyCamera2.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera2.TabIndex = 102;
            this.checkBoxCopyCamera2.Text = "2";
            this.checkBoxCopyCamera2.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera2.Visible = false;
            // 
            // checkBoxCopyCamera14
            // 
            this.checkBoxCopyCamera14.AutoSize = true;
            this.checkBoxCopyCamera14.Location = new System.Drawing.Point(216, 33);
            this.checkBoxCopyCamera14.Name = "checkBoxCopyCamera14";
            this.checkBoxCopyCamera14.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera14.TabIndex = 114;
            this.checkBoxCopyCamera14.Text = "14";
            this.checkBoxCopyCamera14.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera14.Visible = false;
            // 
            // checkBoxCopyCamera3
            // 
            this.checkBoxCopyCamera3.AutoSize = true;
            this.checkBoxCopyCamera3.Location = new System.Drawing.Point(96, 10);
            this.checkBoxCopyCamera3.Name = "checkBoxCopyCamera3";
            this.checkBoxCopyCamera3.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera3.TabIndex = 103;
            this.checkBoxCopyCamera3.Text = "3";
            this.checkBoxCopyCamera3.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera3.Visible = false;
            // 
            // checkBoxCopyCamera13
            // 
            this.checkBoxCopyCamera13.AutoSize = true;
            this.checkBoxCopyCamera13.Location = new System.Drawing.Point(176, 33);
            this.checkBoxCopyCamera13.Name = "checkBoxCopyCamera13";
            this.checkBoxCopyCamera13.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera13.TabIndex = 113;
            this.checkBoxCopyCamera13.Text = "13";
            this.checkBoxCopyCamera13.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera13.Visible = false;
            // 
            // checkBoxCopyCamera4
            // 
            this.checkBoxCopyCamera4.AutoSize = true;
            this.checkBoxCopyCamera4.Location = new System.Drawing.Point(136, 10);
            this.checkBoxCopyCamera4.Name = "checkBoxCopyCamera4";
            this.checkBoxCopyCamera4.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera4.TabIndex = 104;
            this.checkBoxCopyCamera4.Text = "4";
            this.checkBoxCopyCamera4.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera4.Visible = false;
            // 
            // checkBoxCopyCamera12
            // 
            this.checkBoxCopyCamera12.AutoSize = true;
            this.checkBoxCopyCamera12.Location = new System.Drawing.Point(136, 33);
            this.checkBoxCopyCamera12.Name = "checkBoxCopyCamera12";
            this.checkBoxCopyCamera12.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera12.TabIndex = 112;
            this.checkBoxCopyCamera12.Text = "12";
            this.checkBoxCopyCamera12.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera12.Visible = false;
            // 
            // checkBoxCopyCamera5
            // 
            this.checkBoxCopyCamera5.AutoSize = true;
            this.checkBoxCopyCamera5.Location = new System.Drawing.Point(176, 10);
            this.checkBoxCopyCamera5.Name = "checkBoxCopyCamera5";
            this.checkBoxCopyCamera5.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera5.TabIndex = 105;
            this.checkBoxCopyCamera5.Text = "5";
            this.checkBoxCopyCamera5.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera5.Visible = false;
            // 
            // checkBoxCopyCamera11
            // 
            this.checkBoxCopyCamera11.AutoSize = true;
            this.checkBoxCopyCamera11.Location = new System.Drawing.Point(96, 33);
            this.checkBoxCopyCamera11.Name = "checkBoxCopyCamera11";
            this.checkBoxCopyCamera11.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera11.TabIndex = 111;
            this.checkBoxCopyCamera11.Text = "11";
            this.checkBoxCopyCamera11.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera11.Visible = false;
            // 
            // checkBoxForceFocus11
            // 
            this.checkBoxForceFocus11.AutoSize = true;
            this.checkBoxForceFocus11.Location = new System.Drawing.Point(216, 10);
            this.checkBoxForceFocus11.Name = "checkBoxForceFocus11";
            this.checkBoxForceFocus11.Size = new System.Drawing.Size(32, 17);
            this.checkBoxForceFocus11.TabIndex = 106;
            this.checkBoxForceFocus11.Text = "6";
            this.checkBoxForceFocus11.UseVisualStyleBackColor = true;
            this.checkBoxForceFocus11.Visible = false;
            // 
            // checkBoxCopyCamera10
            // 
            this.checkBoxCopyCamera10.AutoSize = true;
            this.checkBoxCopyCamera10.Location = new System.Drawing.Point(56, 33);
            this.checkBoxCopyCamera10.Name = "checkBoxCopyCamera10";
            this.checkBoxCopyCamera10.Size = new System.Drawing.Size(38, 17);
            this.checkBoxCopyCamera10.TabIndex = 110;
            this.checkBoxCopyCamera10.Text = "10";
            this.checkBoxCopyCamera10.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera10.Visible = false;
            // 
            // checkBoxCopyCamera7
            // 
            this.checkBoxCopyCamera7.AutoSize = true;
            this.checkBoxCopyCamera7.Location = new System.Drawing.Point(256, 10);
            this.checkBoxCopyCamera7.Name = "checkBoxCopyCamera7";
            this.checkBoxCopyCamera7.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera7.TabIndex = 107;
            this.checkBoxCopyCamera7.Text = "7";
            this.checkBoxCopyCamera7.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera7.Visible = false;
            // 
            // checkBoxCopyCamera9
            // 
            this.checkBoxCopyCamera9.AutoSize = true;
            this.checkBoxCopyCamera9.Location = new System.Drawing.Point(16, 33);
            this.checkBoxCopyCamera9.Name = "checkBoxCopyCamera9";
            this.checkBoxCopyCamera9.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera9.TabIndex = 109;
            this.checkBoxCopyCamera9.Text = "9";
            this.checkBoxCopyCamera9.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera9.Visible = false;
            // 
            // checkBoxCopyCamera8
            // 
            this.checkBoxCopyCamera8.AutoSize = true;
            this.checkBoxCopyCamera8.Location = new System.Drawing.Point(296, 10);
            this.checkBoxCopyCamera8.Name = "checkBoxCopyCamera8";
            this.checkBoxCopyCamera8.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyCamera8.TabIndex = 108;
            this.checkBoxCopyCamera8.Text = "8";
            this.checkBoxCopyCamera8.UseVisualStyleBackColor = true;
            this.checkBoxCopyCamera8.Visible = false;
            // 
            // labelCameraCopyToDescription
            // 
            this.labelCameraCopyToDescription.AutoEllipsis = true;
            this.labelCameraCopyToDescription.Location = new System.Drawing.Point(28, 106);
            this.labelCameraCopyToDescription.Name = "labelCameraCopyToDescription";
            this.labelCameraCopyToDescription.Size = new System.Drawing.Size(413, 13);
            this.labelCameraCopyToDescription.TabIndex = 90;
            this.labelCameraCopyToDescription.Text = "Copy these camera settings to other cameras.";
            // 
            // labelHorinzontalLine1
            // 
            this.labelHorinzontalLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHorinzontalLine1.Location = new System.Drawing.Point(28, 98);
            this.labelHorinzontalLine1.Name = "labelHorinzontalLine1";
            this.labelHorinzontalLine1.Size = new System.Drawing.Size(400, 1);
            this.labelHorinzontalLine1.TabIndex = 89;
            // 
            // labelCameraCopyTo
            // 
            this.labelCameraCopyTo.AutoEllipsis = true;
            this.labelCameraCopyTo.BackColor = System.Drawing.Color.Transparent;
            this.labelCameraCopyTo.Location = new System.Drawing.Point(42, 132);
            this.labelCameraCopyTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCameraCopyTo.Name = "labelCameraCopyTo";
            this.labelCameraCopyTo.Size = new System.Drawing.Size(57, 13);
            this.labelCameraCopyTo.TabIndex = 88;
            this.labelCameraCopyTo.Text = "Copy to:";
            // 
            // buttonCopyTo
            // 
            this.buttonCopyTo.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCopyTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopyTo.Location = new System.Drawing.Point(460, 97);
            this.buttonCopyTo.Name = "buttonCopyTo";
            this.buttonCopyTo.Size = new System.Drawing.Size(75, 23);
            this.buttonCopyTo.TabIndex = 87;
            this.buttonCopyTo.Text = "Copy";
            this.buttonCopyTo.UseVisualStyleBackColor = true;
            this.buttonCopyTo.Click += new System.EventHandler(this.buttonCopyTo_Click);
            // 
            // groupBoxEventSettings
            // 
            this.groupBoxEventSettings.Controls.Add(this.labelEventType);
            this.groupBoxEventSettings.Controls.Add(this.comboBoxEventType);
            this.groupBoxEventSettings.Location = new System.Drawing.Point(26, 45);
            this.groupBoxEventSettings.Name = "groupBoxEventSettings";
            this.groupBoxEventSettings.Size = new System.Drawing.Size(246, 47);
            this.groupBoxEventSettings.TabIndex = 24;
            this.groupBoxEventSettings.TabStop = false;
            this.groupBoxEventSettings.Text = "Event Settings";
            // 
            // labelEventType
            // 
            this.labelEventType.AutoEllipsis = true;
            this.labelEventType.Location = new System.Drawing.Point(13, 18);
            this.labelEventType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEventType.Name = "labelEventType";
            this.labelEventType.Size = new System.Drawing.Size(83, 13);
            this.labelEventType.TabIndex = 25;
            this.labelEventType.Text = "Event Type:";
            // 
            // comboBoxEventType
            // 
            this.comboBoxEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEventType.FormattingEnabled = true;
            this.comboBoxEventType.Location = new System.Drawing.Point(101, 15);
            this.comboBoxEventType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEventType.Name = "comboBoxEventType";
            this.comboBoxEventType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxEventType.TabIndex = 24;
            // 
            // groupBoxRecording
            // 
            this.groupBoxRecording.Controls.Add(this.comboBoxRecordActivityRate);
            this.groupBoxRecording.Controls.Add(this.labelActivityRate);
            this.groupBoxRecording.Controls.Add(this.comboBoxRecordEventRate);
            this.groupBoxRecording.Controls.Add(this.labelEventRate);
            this.groupBoxRecording.Controls.Add(this.comboBoxRecordQuality);
            this.groupBoxRecording.Controls.Add(this.labelRecordDescription);
            this.groupBoxRecording.Controls.Add(this.comboBoxRecordNormalRate);
            this.groupBoxRecording.Controls.Add(this.labelRecordQuality);
            this.groupBoxRecording.Controls.Add(this.labelTimelapseRate);
            this.groupBoxRecording.Location = new System.Drawing.Point(18, 294);
            this.groupBoxRecording.Name = "groupBoxRecording";
            this.groupBoxRecording.Size = new System.Drawing.Size(675, 109);
            this.groupBoxRecording.TabIndex = 25;
            this.groupBoxRecording.TabStop = false;
            this.groupBoxRecording.Text = "Recording";
            // 
            // comboBoxRecordActivityRate
            // 
            this.comboBoxRecordActivityRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordActivityRate.FormattingEnabled = true;
            this.comboBoxRecordActivityRate.IntegralHeight = false;
            this.comboBoxRecordActivityRate.Location = new System.Drawing.Point(467, 76);
            this.comboBoxRecordActivityRate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordActivityRate.Name = "comboBoxRecordActivityRate";
            this.comboBoxRecordActivityRate.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRecordActivityRate.TabIndex = 101;
            // 
            // labelActivityRate
            // 
            this.labelActivityRate.AutoEllipsis = true;
            this.labelActivityRate.Location = new System.Drawing.Point(383, 80);
            this.labelActivityRate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelActivityRate.Name = "labelActivityRate";
            this.labelActivityRate.Size = new System.Drawing.Size(80, 13);
            this.labelActivityRate.TabIndex = 102;
            this.labelActivityRate.Text = "Activity Rate:";
            // 
            // comboBoxRecordEventRate
            // 
            this.comboBoxRecordEventRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordEventRate.FormattingEnabled = true;
            this.comboBoxRecordEventRate.IntegralHeight = false;
            this.comboBoxRecordEventRate.Location = new System.Drawing.Point(466, 44);
            this.comboBoxRecordEventRate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordEventRate.Name = "comboBoxRecordEventRate";
            this.comboBoxRecordEventRate.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRecordEventRate.TabIndex = 99;
            // 
            // labelEventRate
            // 
            this.labelEventRate.AutoEllipsis = true;
            this.labelEventRate.Location = new System.Drawing.Point(382, 48);
            this.labelEventRate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEventRate.Name = "labelEventRate";
            this.labelEventRate.Size = new System.Drawing.Size(80, 13);
            this.labelEventRate.TabIndex = 100;
            this.labelEventRate.Text = "Event Rate:";
            // 
            // comboBoxRecordQuality
            // 
            this.comboBoxRecordQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordQuality.FormattingEnabled = true;
            this.comboBoxRecordQuality.IntegralHeight = false;
            this.comboBoxRecordQuality.Location = new System.Drawing.Point(127, 45);
            this.comboBoxRecordQuality.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordQuality.Name = "comboBoxRecordQuality";
            this.comboBoxRecordQuality.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRecordQuality.TabIndex = 98;
            // 
            // labelRecordDescription
            // 
            this.labelRecordDescription.AutoEllipsis = true;
            this.labelRecordDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRecordDescription.Location = new System.Drawing.Point(6, 20);
            this.labelRecordDescription.Name = "labelRecordDescription";
            this.labelRecordDescription.Size = new System.Drawing.Size(257, 28);
            this.labelRecordDescription.TabIndex = 88;
            this.labelRecordDescription.Text = "Setup the recording settings for your device";
            // 
            // comboBoxRecordNormalRate
            // 
            this.comboBoxRecordNormalRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordNormalRate.FormattingEnabled = true;
            this.comboBoxRecordNormalRate.IntegralHeight = false;
            this.comboBoxRecordNormalRate.Location = new System.Drawing.Point(127, 76);
            this.comboBoxRecordNormalRate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordNormalRate.Name = "comboBoxRecordNormalRate";
            this.comboBoxRecordNormalRate.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRecordNormalRate.TabIndex = 96;
            // 
            // labelRecordQuality
            // 
            this.labelRecordQuality.AutoEllipsis = true;
            this.labelRecordQuality.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRecordQuality.Location = new System.Drawing.Point(14, 47);
            this.labelRecordQuality.Name = "labelRecordQuality";
            this.labelRecordQuality.Size = new System.Drawing.Size(108, 13);
            this.labelRecordQuality.TabIndex = 93;
            this.labelRecordQuality.Text = "Quality:";
            // 
            // labelTimelapseRate
            // 
            this.labelTimelapseRate.AutoEllipsis = true;
            this.labelTimelapseRate.Location = new System.Drawing.Point(14, 79);
            this.labelTimelapseRate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTimelapseRate.Name = "labelTimelapseRate";
            this.labelTimelapseRate.Size = new System.Drawing.Size(108, 13);
            this.labelTimelapseRate.TabIndex = 97;
            this.labelTimelapseRate.Text = "Timelapse Rate:";
            // 
            // labelSecs1
            // 
            this.labelSecs1.AutoEllipsis = true;
            this.labelSecs1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSecs1.Location = new System.Drawing.Point(250, 22);
            this.labelSecs1.Name = "labelSecs1";
            this.labelSecs1.Size = new System.Drawing.Size(38, 13);
            this.labelSecs1.TabIndex = 124;
            this.labelSecs1.Text = "secs";
            // 
            // numericUpDownDurationPreEvent
            // 
            this.numericUpDownDurationPreEvent.Location = new System.Drawing.Point(127, 19);
            this.numericUpDownDurationPreEvent.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownDurationPreEvent.Name = "numericUpDownDurationPreEvent";
            this.numericUpDownDurationPreEvent.Size = new System.Drawing.Size(121, 20);
            this.numericUpDownDurationPreEvent.TabIndex = 122;
            // 
            // labelDurationPreEvent
            // 
            this.labelDurationPreEvent.AutoEllipsis = true;
            this.labelDurationPreEvent.BackColor = System.Drawing.Color.Transparent;
            this.labelDurationPreEvent.Location = new System.Drawing.Point(13, 22);
            this.labelDurationPreEvent.Name = "labelDurationPreEvent";
            this.labelDurationPreEvent.Size = new System.Drawing.Size(109, 13);
            this.labelDurationPreEvent.TabIndex = 123;
            this.labelDurationPreEvent.Text = "Pre-Event Duration:";
            // 
            // labelSecs2
            // 
            this.labelSecs2.AutoEllipsis = true;
            this.labelSecs2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSecs2.Location = new System.Drawing.Point(250, 51);
            this.labelSecs2.Name = "labelSecs2";
            this.labelSecs2.Size = new System.Drawing.Size(38, 13);
            this.labelSecs2.TabIndex = 121;
            this.labelSecs2.Text = "secs";
            // 
            // numericUpDownDurationPostEvent
            // 
            this.numericUpDownDurationPostEvent.Location = new System.Drawing.Point(127, 48);
            this.numericUpDownDurationPostEvent.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownDurationPostEvent.Name = "numericUpDownDurationPostEvent";
            this.numericUpDownDurationPostEvent.Size = new System.Drawing.Size(121, 20);
            this.numericUpDownDurationPostEvent.TabIndex = 119;
            // 
            // labelDurationPostEvent
            // 
            this.labelDurationPostEvent.AutoEllipsis = true;
            this.labelDurationPostEvent.BackColor = System.Drawing.Color.Transparent;
            this.labelDurationPostEvent.Location = new System.Drawing.Point(13, 51);
            this.labelDurationPostEvent.Name = "labelDurationPostEvent";
            this.labelDurationPostEvent.Size = new System.Drawing.Size(109, 13);
            this.labelDurationPostEvent.TabIndex = 120;
            this.labelDurationPostEvent.Text = "Post-Event Duration:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxDiskMaintenance
            // 
            this.groupBoxDiskMaintenance.Controls.Add(this.comboBoxOverwriteMode);
            this.groupBoxDiskMaintenance.Controls.Add(this.labelOverwriteMode);
            this.groupBoxDiskMaintenance.Controls.Add(this.comboBoxRecordingLock);
            this.groupBoxDiskMaintenance.Controls.Add(this.labelRecordingLock);
            this.groupBoxDiskMaintenance.Controls.Add(this.labelRetentionPeriodOff);
            this.groupBoxDiskMaintenance.Controls.Add(this.labelRetentionPeriod);
            this.groupBoxDiskMaintenance.Controls.Add(this.numericUpDownDaysTillAutoDelete);
            this.groupBoxDiskMaintenance.Location = new System.Drawing.Point(18, 18);
            this.groupBoxDiskMaintenance.Name = "groupBoxDiskMaintenance";
            this.groupBoxDiskMaintenance.Size = new System.Drawing.Size(675, 81);
            this.groupBoxDiskMaintenance.TabIndex = 0;
            this.groupBoxDiskMaintenance.TabStop = false;
            this.groupBoxDiskMaintenance.Text = "Disk Maintenance";
            // 
            // comboBoxOverwriteMode
            // 
            this.comboBoxOverwriteMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOverwriteMode.Enabled = false;
            this.comboBoxOverwriteMode.FormattingEnabled = true;
            this.comboBoxOverwriteMode.IntegralHeight = false;
            this.comboBoxOverwriteMode.Location = new System.Drawing.Point(127, 22);
            this.comboBoxOverwriteMode.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxOverwriteMode.Name = "comboBoxOverwriteMode";
            this.comboBoxOverwriteMode.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOverwriteMode.TabIndex = 97;
            // 
            // labelOverwriteMode
            // 
            this.labelOverwriteMode.AutoEllipsis = true;
            this.labelOverwriteMode.Location = new System.Drawing.Point(12, 25);
            this.labelOverwriteMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOverwriteMode.Name = "labelOverwriteMode";
            this.labelOverwriteMode.Size = new System.Drawing.Size(105, 13);
            this.labelOverwriteMode.TabIndex = 98;
            this.labelOverwriteMode.Text = "Overwrite Mode:";
            // 
            // comboBoxRecordingLock
            // 
            this.comboBoxRecordingLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordingLock.FormattingEnabled = true;
            this.comboBoxRecordingLock.IntegralHeight = false;
            this.comboBoxRecordingLock.Location = new System.Drawing.Point(127, 50);
            this.comboBoxRecordingLock.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordingLock.Name = "comboBoxRecordingLock";
            this.comboBoxRecordingLock.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRecordingLock.TabIndex = 95;
            // 
            // labelRecordingLock
            // 
            this.labelRecordingLock.AutoEllipsis = true;
            this.labelRecordingLock.Location = new System.Drawing.Point(12, 53);
            this.labelRecordingLock.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordingLock.Name = "labelRecordingLock";
            this.labelRecordingLock.Size = new System.Drawing.Size(105, 13);
            this.labelRecordingLock.TabIndex = 96;
            this.labelRecordingLock.Text = "Recording Lock:";
            // 
            // labelRetentionPeriodOff
            // 
            this.labelRetentionPeriodOff.AutoEllipsis = true;
            this.labelRetentionPeriodOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRetentionPeriodOff.Location = new System.Drawing.Point(554, 25);
            this.labelRetentionPeriodOff.Name = "labelRetentionPeriodOff";
            this.labelRetentionPeriodOff.Size = new System.Drawing.Size(76, 13);
            this.labelRetentionPeriodOff.TabIndex = 94;
            this.labelRetentionPeriodOff.Text = "( 0 = OFF )";
            // 
            // labelRetentionPeriod
            // 
            this.labelRetentionPeriod.AutoEllipsis = true;
            this.labelRetentionPeriod.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRetentionPeriod.Location = new System.Drawing.Point(285, 26);
            this.labelRetentionPeriod.Name = "labelRetentionPeriod";
            this.labelRetentionPeriod.Size = new System.Drawing.Size(136, 13);
            this.labelRetentionPeriod.TabIndex = 93;
            this.labelRetentionPeriod.Text = "Retention Period (Days):";
            // 
            // numericUpDownDaysTillAutoDelete
            // 
            this.numericUpDownDaysTillAutoDelete.Location = new System.Drawing.Point(427, 23);
            this.numericUpDownDaysTillAutoDelete.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownDaysTillAutoDelete.Name = "numericUpDownDaysTillAutoDelete";
            this.numericUpDownDaysTillAutoDelete.Size = new System.Drawing.Size(121, 20);
            this.numericUpDownDaysTillAutoDelete.TabIndex = 92;
            // 
            // groupBoxRecordTimers
            // 
            this.groupBoxRecordTimers.Controls.Add(this.groupBoxRecordTimers2);
            this.groupBoxRecordTimers.Controls.Add(this.labelRecordTimer);
            this.groupBoxRecordTimers.Controls.Add(this.comboBoxRecordTimer);
            this.groupBoxRecordTimers.Location = new System.Drawing.Point(322, 409);
            this.groupBoxRecordTimers.Name = "groupBoxRecordTimers";
            this.groupBoxRecordTimers.Size = new System.Drawing.Size(371, 221);
            this.groupBoxRecordTimers.TabIndex = 4;
            this.groupBoxRecordTimers.TabStop = false;
            this.groupBoxRecordTimers.Text = "Recording Timers";
            // 
            // groupBoxRecordTimers2
            // 
            this.groupBoxRecordTimers2.Controls.Add(this.labelLinkToMacro);
            this.groupBoxRecordTimers2.Controls.Add(this.labelRecordTimerDay);
            this.groupBoxRecordTimers2.Controls.Add(this.comboBoxLinkToMacro);
            this.groupBoxRecordTimers2.Controls.Add(this.comboBoxRecordTimerDay);
            this.groupBoxRecordTimers2.Controls.Add(this.dateTimePickerRecordTimerEnd);
            this.groupBoxRecordTimers2.Controls.Add(this.comboBoxRecordTimerStatus);
            this.groupBoxRecordTimers2.Controls.Add(this.labelRecordTimerEnd);
            this.groupBoxRecordTimers2.Controls.Add(this.labelRecordTimerStatus);
            this.groupBoxRecordTimers2.Controls.Add(this.dateTimePickerRecordTimerStart);
            this.groupBoxRecordTimers2.Controls.Add(this.labelRecordTimerStart);
            this.groupBoxRecordTimers2.Location = new System.Drawing.Point(16, 44);
            this.groupBoxRecordTimers2.Name = "groupBoxRecordTimers2";
            this.groupBoxRecordTimers2.Size = new System.Drawing.Size(310, 159);
            this.groupBoxRecordTimers2.TabIndex = 5;
            this.groupBoxRecordTimers2.TabStop = false;
            // 
            // labelLinkToMacro
            // 
            this.labelLinkToMacro.AutoEllipsis = true;
            this.labelLinkToMacro.Location = new System.Drawing.Point(21, 104);
            this.labelLinkToMacro.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLinkToMacro.Name = "labelLinkToMacro";
            this.labelLinkToMacro.Size = new System.Drawing.Size(121, 13);
            this.labelLinkToMacro.TabIndex = 85;
            this.labelLinkToMacro.Text = "Link to Macro:";
            // 
            // labelRecordTimerDay
            // 
            this.labelRecordTimerDay.AutoEllipsis = true;
            this.labelRecordTimerDay.Location = new System.Drawing.Point(21, 19);
            this.labelRecordTimerDay.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordTimerDay.Name = "labelRecordTimerDay";
            this.labelRecordTimerDay.Size = new System.Drawing.Size(121, 13);
            this.labelRecordTimerDay.TabIndex = 27;
            this.labelRecordTimerDay.Text = "Day:";
            // 
            // comboBoxLinkToMacro
            // 
            this.comboBoxLinkToMacro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLinkToMacro.FormattingEnabled = true;
            this.comboBoxLinkToMacro.Location = new System.Drawing.Point(146, 101);
            this.comboBoxLinkToMacro.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxLinkToMacro.Name = "comboBoxLinkToMacro";
            this.comboBoxLinkToMacro.Size = new System.Drawing.Size(120, 21);
            this.comboBoxLinkToMacro.TabIndex = 84;
            // 
            // comboBoxRecordTimerDay
            // 
            this.comboBoxRecordTimerDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordTimerDay.FormattingEnabled = true;
            this.comboBoxRecordTimerDay.Location = new System.Drawing.Point(146, 16);
            this.comboBoxRecordTimerDay.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordTimerDay.Name = "comboBoxRecordTimerDay";
            this.comboBoxRecordTimerDay.Size = new System.Drawing.Size(120, 21);
            this.comboBoxRecordTimerDay.TabIndex = 1;
            // 
            // dateTimePickerRecordTimerEnd
            // 
            this.dateTimePickerRecordTimerEnd.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateTimePickerRecordTimerEnd.CustomFormat = "HH:mm";
            this.dateTimePickerRecordTimerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerRecordTimerEnd.Location = new System.Drawing.Point(145, 74);
            this.dateTimePickerRecordTimerEnd.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerRecordTimerEnd.Name = "dateTimePickerRecordTimerEnd";
            this.dateTimePickerRecordTimerEnd.ShowUpDown = true;
            this.dateTimePickerRecordTimerEnd.Size = new System.Drawing.Size(120, 20);
            this.dateTimePickerRecordTimerEnd.TabIndex = 3;
            this.dateTimePickerRecordTimerEnd.Value = new System.DateTime(2010, 8, 25, 17, 49, 0, 0);
            // 
            // comboBoxRecordTimerStatus
            // 
            this.comboBoxRecordTimerStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordTimerStatus.FormattingEnabled = true;
            this.comboBoxRecordTimerStatus.Location = new System.Drawing.Point(146, 129);
            this.comboBoxRecordTimerStatus.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordTimerStatus.Name = "comboBoxRecordTimerStatus";
            this.comboBoxRecordTimerStatus.Size = new System.Drawing.Size(120, 21);
            this.comboBoxRecordTimerStatus.TabIndex = 4;
            // 
            // labelRecordTimerEnd
            // 
            this.labelRecordTimerEnd.AutoEllipsis = true;
            this.labelRecordTimerEnd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRecordTimerEnd.Location = new System.Drawing.Point(20, 76);
            this.labelRecordTimerEnd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordTimerEnd.Name = "labelRecordTimerEnd";
            this.labelRecordTimerEnd.Size = new System.Drawing.Size(121, 18);
            this.labelRecordTimerEnd.TabIndex = 83;
            this.labelRecordTimerEnd.Text = "End Time:";
            // 
            // labelRecordTimerStatus
            // 
            this.labelRecordTimerStatus.AutoEllipsis = true;
            this.labelRecordTimerStatus.Location = new System.Drawing.Point(21, 132);
            this.labelRecordTimerStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordTimerStatus.Name = "labelRecordTimerStatus";
            this.labelRecordTimerStatus.Size = new System.Drawing.Size(121, 13);
            this.labelRecordTimerStatus.TabIndex = 29;
            this.labelRecordTimerStatus.Text = "Status:";
            // 
            // dateTimePickerRecordTimerStart
            // 
            this.dateTimePickerRecordTimerStart.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateTimePickerRecordTimerStart.CustomFormat = "HH:mm";
            this.dateTimePickerRecordTimerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerRecordTimerStart.Location = new System.Drawing.Point(145, 45);
            this.dateTimePickerRecordTimerStart.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerRecordTimerStart.Name = "dateTimePickerRecordTimerStart";
            this.dateTimePickerRecordTimerStart.ShowUpDown = true;
            this.dateTimePickerRecordTimerStart.Size = new System.Drawing.Size(120, 20);
            this.dateTimePickerRecordTimerStart.TabIndex = 2;
            this.dateTimePickerRecordTimerStart.Value = new System.DateTime(2010, 8, 25, 17, 49, 0, 0);
            // 
            // labelRecordTimerStart
            // 
            this.labelRecordTimerStart.AutoEllipsis = true;
            this.labelRecordTimerStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRecordTimerStart.Location = new System.Drawing.Point(20, 47);
            this.labelRecordTimerStart.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordTimerStart.Name = "labelRecordTimerStart";
            this.labelRecordTimerStart.Size = new System.Drawing.Size(121, 18);
            this.labelRecordTimerStart.TabIndex = 81;
            this.labelRecordTimerStart.Text = "Start Time:";
            // 
            // labelRecordTimer
            // 
            this.labelRecordTimer.AutoEllipsis = true;
            this.labelRecordTimer.Location = new System.Drawing.Point(18, 21);
            this.labelRecordTimer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRecordTimer.Name = "labelRecordTimer";
            this.labelRecordTimer.Size = new System.Drawing.Size(96, 13);
            this.labelRecordTimer.TabIndex = 25;
            this.labelRecordTimer.Text = "Recording Timer:";
            // 
            // comboBoxRecordTimer
            // 
            this.comboBoxRecordTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordTimer.FormattingEnabled = true;
            this.comboBoxRecordTimer.Location = new System.Drawing.Point(163, 18);
            this.comboBoxRecordTimer.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordTimer.Name = "comboBoxRecordTimer";
            this.comboBoxRecordTimer.Size = new System.Drawing.Size(120, 21);
            this.comboBoxRecordTimer.TabIndex = 0;
            this.comboBoxRecordTimer.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRecordTimer_SelectionChangeCommitted);
            // 
            // groupBoxAlarmEventSettings
            // 
            this.groupBoxAlarmEventSettings.Controls.Add(this.checkBoxLinkToEvent);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelSecs1);
            this.groupBoxAlarmEventSettings.Controls.Add(this.comboBoxRecordAlarmRate);
            this.groupBoxAlarmEventSettings.Controls.Add(this.numericUpDownDurationPreEvent);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelDurationPreEvent);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelAlarmRate);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelSecs2);
            this.groupBoxAlarmEventSettings.Controls.Add(this.numericUpDownDurationPreAlarm);
            this.groupBoxAlarmEventSettings.Controls.Add(this.numericUpDownDurationPostEvent);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelSecs3);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelDurationPostEvent);
            this.groupBoxAlarmEventSettings.Controls.Add(this.labelDurationPreAlarm);
            this.groupBoxAlarmEventSettings.Location = new System.Drawing.Point(18, 409);
            this.groupBoxAlarmEventSettings.Name = "groupBoxAlarmEventSettings";
            this.groupBoxAlarmEventSettings.Size = new System.Drawing.Size(298, 161);
            this.groupBoxAlarmEventSettings.TabIndex = 2;
            this.groupBoxAlarmEventSettings.TabStop = false;
            this.groupBoxAlarmEventSettings.Text = "Alarm/Event Settings";
            // 
            // checkBoxLinkToEvent
            // 
            this.checkBoxLinkToEvent.AutoEllipsis = true;
            this.checkBoxLinkToEvent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxLinkToEvent.Location = new System.Drawing.Point(127, 134);
            this.checkBoxLinkToEvent.Name = "checkBoxLinkToEvent";
            this.checkBoxLinkToEvent.Size = new System.Drawing.Size(169, 17);
            this.checkBoxLinkToEvent.TabIndex = 125;
            this.checkBoxLinkToEvent.Text = "Activity Link to Event";
            // 
            // comboBoxRecordAlarmRate
            // 
            this.comboBoxRecordAlarmRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordAlarmRate.FormattingEnabled = true;
            this.comboBoxRecordAlarmRate.IntegralHeight = false;
            this.comboBoxRecordAlarmRate.Location = new System.Drawing.Point(127, 106);
            this.comboBoxRecordAlarmRate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRecordAlarmRate.Name = "comboBoxRecordAlarmRate";
            this.comboBoxRecordAlarmRate.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRecordAlarmRate.TabIndex = 120;
            // 
            // labelAlarmRate
            // 
            this.labelAlarmRate.AutoEllipsis = true;
            this.labelAlarmRate.Location = new System.Drawing.Point(13, 109);
            this.labelAlarmRate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAlarmRate.Name = "labelAlarmRate";
            this.labelAlarmRate.Size = new System.Drawing.Size(96, 13);
            this.labelAlarmRate.TabIndex = 121;
            this.labelAlarmRate.Text = "Alarm Rate:";
            // 
            // numericUpDownDurationPreAlarm
            // 
            this.numericUpDownDurationPreAlarm.Location = new System.Drawing.Point(127, 77);
            this.numericUpDownDurationPreAlarm.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownDurationPreAlarm.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDurationPreAlarm.Name = "numericUpDownDurationPreAlarm";
            this.numericUpDownDurationPreAlarm.Size = new System.Drawing.Size(121, 20);
            this.numericUpDownDurationPreAlarm.TabIndex = 0;
            this.numericUpDownDurationPreAlarm.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelSecs3
            // 
            this.labelSecs3.AutoEllipsis = true;
            this.labelSecs3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSecs3.Location = new System.Drawing.Point(250, 79);
            this.labelSecs3.Name = "labelSecs3";
            this.labelSecs3.Size = new System.Drawing.Size(38, 13);
            this.labelSecs3.TabIndex = 119;
            this.labelSecs3.Text = "secs";
            // 
            // labelDurationPreAlarm
            // 
            this.labelDurationPreAlarm.AutoEllipsis = true;
            this.labelDurationPreAlarm.BackColor = System.Drawing.Color.Transparent;
            this.labelDurationPreAlarm.Location = new System.Drawing.Point(13, 79);
            this.labelDurationPreAlarm.Name = "labelDurationPreAlarm";
            this.labelDurationPreAlarm.Size = new System.Drawing.Size(108, 13);
            this.labelDurationPreAlarm.TabIndex = 113;
            this.labelDurationPreAlarm.Text = "Pre-Alarm Duration:";
            // 
            // groupBoxAudioSetup
            // 
            this.groupBoxAudioSetup.Controls.Add(this.comboBoxAudio);
            this.groupBoxAudioSetup.Controls.Add(this.labelAudio);
            this.groupBoxAudioSetup.Location = new System.Drawing.Point(18, 575);
            this.groupBoxAudioSetup.Name = "groupBoxAudioSetup";
            this.groupBoxAudioSetup.Size = new System.Drawing.Size(298, 55);
            this.groupBoxAudioSetup.TabIndex = 26;
            this.groupBoxAudioSetup.TabStop = false;
            this.groupBoxAudioSetup.Text = "Audio Setup";
            // 
            // comboBoxAudio
            // 
            this.comboBoxAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAudio.FormattingEnabled = true;
            this.comboBoxAudio.Location = new System.Drawing.Point(127, 22);
            this.comboBoxAudio.Name = "comboBoxAudio";
            this.comboBoxAudio.Size = new System.Drawing.Size(115, 21);
            this.comboBoxAudio.TabIndex = 5;
            // 
            // labelAudio
            // 
            this.labelAudio.AutoEllipsis = true;
            this.labelAudio.Location = new System.Drawing.Point(16, 25);
            this.labelAudio.Name = "labelAudio";
            this.labelAudio.Size = new System.Drawing.Size(105, 13);
            this.labelAudio.TabIndex = 4;
            this.labelAudio.Text = "Audio:";
            // 
            // buttonCopySelectAll
            // 
            this.buttonCopySelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopySelectAll.Location = new System.Drawing.Point(460, 126);
            this.buttonCopySelectAll.Name = "buttonCopySelectAll";
            this.buttonCopySelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonCopySelectAll.TabIndex = 112;
            this.buttonCopySelectAll.Text = "Select All";
            this.buttonCopySelectAll.UseVisualStyleBackColor = true;
            this.buttonCopySelectAll.Click += new System.EventHandler(this.buttonCopySelectAll_Click);
            // 
            // buttonCopyClear
            // 
            this.buttonCopyClear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopyClear.Location = new System.Drawing.Point(460, 155);
            this.buttonCopyClear.Name = "buttonCopyClear";
            this.buttonCopyClear.Size = new System.Drawing.Size(75, 23);
            this.buttonCopyClear.TabIndex = 113;
            this.buttonCopyClear.Text = "Clear";
            this.buttonCopyClear.UseVisualStyleBackColor = true;
            this.buttonCopyClear.Click += new System.EventHandler(this.buttonCopyClear_Click);
            // 
            // LegacyDvmreEztDeviceRecording
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBoxAudioSetup);
            this.Controls.Add(this.groupBoxAlarmEventSettings);
            this.Controls.Add(this.groupBoxRecordTimers);
            this.Controls.Add(this.groupBoxDiskMaintenance);
            this.Controls.Add(this.groupBoxCameraSettings);
            this.Controls.Add(this.groupBoxRecording);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "LegacyDvmreEztDeviceRecording";
            this.Size = new System.Drawing.Size(740, 652);
            this.Tag = "Recording";
            this.groupBoxCameraSettings.ResumeLayout(false);
            this.groupBoxCopyCameras.ResumeLayout(false);
            this.groupBoxCopyCameras.PerformLayout();
            this.groupBoxEventSettings.ResumeLayout(false);
            this.groupBoxRecording.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPreEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPostEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxDiskMaintenance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaysTillAutoDelete)).EndInit();
            this.groupBoxRecordTimers.ResumeLayout(false);
            this.groupBoxRecordTimers2.ResumeLayout(false);
            this.groupBoxAlarmEventSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationPreAlarm)).EndInit();
            this.groupBoxAudioSetup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.ComboBox comboBoxCamera;
        protected System.Windows.Forms.Label labelCamera;
        protected System.Windows.Forms.GroupBox groupBoxCameraSettings;
        protected System.Windows.Forms.ErrorProvider errorProvider;
        protected System.Windows.Forms.Label labelRetentionPeriod;
        protected System.Windows.Forms.NumericUpDown numericUpDownDaysTillAutoDelete;
        protected System.Windows.Forms.GroupBox groupBoxDiskMaintenance;
        protected System.Windows.Forms.Label labelRetentionPeriodOff;
        protected System.Windows.Forms.Label labelRecordTimer;
        protected System.Windows.Forms.ComboBox comboBoxRecordTimer;
        protected System.Windows.Forms.Label labelRecordTimerStatus;
        protected System.Windows.Forms.ComboBox comboBoxRecordTimerStatus;
        protected System.Windows.Forms.Label labelRecordTimerDay;
        protected System.Windows.Forms.ComboBox comboBoxRecordTimerDay;
        protected System.Windows.Forms.GroupBox groupBoxAlarmEventSettings;
        protected System.Windows.Forms.NumericUpDown numericUpDownDurationPreAlarm;
        protected System.Windows.Forms.Label labelSecs3;
        protected System.Windows.Forms.Label labelDurationPreAlarm;
        protected System.Windows.Forms.GroupBox groupBoxRecordTimers;
        protected System.Windows.Forms.DateTimePicker dateTimePickerRecordTimerStart;
        protected System.Windows.Forms.DateTimePicker dateTimePickerRecordTimerEnd;
        protected System.Windows.Forms.Label labelRecordTimerEnd;
        protected System.Windows.Forms.Label labelRecordTimerStart;
        protected System.Windows.Forms.Label labelLinkToMacro;
        protected System.Windows.Forms.ComboBox comboBoxLinkToMacro;
        protected System.Windows.Forms.ComboBox comboBoxRecordingLock;
        protected System.Windows.Forms.Label labelRecordingLock;
        protected System.Windows.Forms.Label labelEventType;
        protected System.Windows.Forms.ComboBox comboBoxEventType;
        protected System.Windows.Forms.Label labelSecs1;
        protected System.Windows.Forms.NumericUpDown numericUpDownDurationPreEvent;
        protected System.Windows.Forms.Label labelDurationPreEvent;
        protected System.Windows.Forms.Label labelSecs2;
        protected System.Windows.Forms.NumericUpDown numericUpDownDurationPostEvent;
        protected System.Windows.Forms.Label labelDurationPostEvent;
        protected System.Windows.Forms.GroupBox groupBoxRecording;
        protected System.Windows.Forms.ComboBox comboBoxRecordActivityRate;
        protected System.Windows.Forms.Label labelActivityRate;
        protected System.Windows.Forms.ComboBox comboBoxRecordEventRate;
        protected System.Windows.Forms.Label labelEventRate;
        protected System.Windows.Forms.ComboBox comboBoxRecordQuality;
        protected System.Windows.Forms.Label labelRecordDescription;
        protected System.Windows.Forms.ComboBox comboBoxRecordNormalRate;
        protected System.Windows.Forms.Label labelRecordQuality;
        protected System.Windows.Forms.Label labelTimelapseRate;
        protected System.Windows.Forms.ComboBox comboBoxRecordAlarmRate;
        protected System.Windows.Forms.Label labelAlarmRate;
        protected CheckBoxForceFocus checkBoxCopyCamera16;
        protected CheckBoxForceFocus checkBoxCopyCamera1;
        protected CheckBoxForceFocus checkBoxCopyCamera15;
        protected CheckBoxForceFocus checkBoxCopyCamera2;
        protected CheckBoxForceFocus checkBoxCopyCamera14;
        protected CheckBoxForceFocus checkBoxCopyCamera3;
        protected CheckBoxForceFocus checkBoxCopyCamera13;
        protected CheckBoxForceFocus checkBoxCopyCamera4;
        protected CheckBoxForceFocus checkBoxCopyCamera12;
        protected CheckBoxForceFocus checkBoxCopyCamera5;
        protected CheckBoxForceFocus checkBoxCopyCamera11;
        protected CheckBoxForceFocus checkBoxForceFocus11;
        protected CheckBoxForceFocus checkBoxCopyCamera10;
        protected CheckBoxForceFocus checkBoxCopyCamera7;
        protected CheckBoxForceFocus checkBoxCopyCamera9;
        protected CheckBoxForceFocus checkBoxCopyCamera8;
        protected System.Windows.Forms.Label labelCameraCopyToDescription;
        protected System.Windows.Forms.Label labelHorinzontalLine1;
        protected System.Windows.Forms.Label labelCameraCopyTo;
        protected System.Windows.Forms.Button buttonCopyTo;
        protected System.Windows.Forms.GroupBox groupBoxEventSettings;
        protected System.Windows.Forms.GroupBox groupBoxRecordTimers2;
        protected System.Windows.Forms.GroupBox groupBoxCopyCameras;
        private System.Windows.Forms.GroupBox groupBoxAudioSetup;
        protected System.Windows.Forms.ComboBox comboBoxAudio;
        protected System.Windows.Forms.Label labelAudio;
        protected System.Windows.Forms.CheckBox checkBoxLinkToEvent;
        protected System.Windows.Forms.ComboBox comboBoxOverwriteMode;
        protected System.Windows.Forms.Label labelOverwriteMode;
        protected System.Windows.Forms.Button buttonCopySelectAll;
        protected System.Windows.Forms.Button buttonCopyClear;
    }
}
