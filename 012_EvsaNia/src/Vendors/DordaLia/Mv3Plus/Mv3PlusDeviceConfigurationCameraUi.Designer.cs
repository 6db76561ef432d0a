namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    partial class Mv3PlusDeviceConfigurationCameraUi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxCopyto = new System.Windows.Forms.GroupBox();
            this.checkBoxCopyToCamera7 = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyToCamera8 = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyToCamera2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyToCamera3 = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyToCamera6 = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyToCamera5 = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyToCamera4 = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyToCamera1 = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyToSelectAll = new System.Windows.Forms.CheckBox();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.comboBoxCamera = new System.Windows.Forms.ComboBox();
            this.checkBoxRecordAudio = new System.Windows.Forms.CheckBox();
            this.groupBoxCameraSettings = new System.Windows.Forms.GroupBox();
            this.textBoxCameraTitle = new System.Windows.Forms.TextBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelCamera = new System.Windows.Forms.Label();
            this.checkBoxCameraEnabled = new System.Windows.Forms.CheckBox();
            this.groupBoxVideoSettings = new System.Windows.Forms.GroupBox();
            this.numericUpDownColor = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownContrast = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownBrightness = new System.Windows.Forms.NumericUpDown();
            this.labelColor = new System.Windows.Forms.Label();
            this.labelContrast = new System.Windows.Forms.Label();
            this.labelBrightness = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxRecordingSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxAlternateEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxPrimaryEnabled = new System.Windows.Forms.CheckBox();
            this.comboBoxFramerateForEventAlternate = new System.Windows.Forms.ComboBox();
            this.comboBoxFramerateAlternate = new System.Windows.Forms.ComboBox();
            this.comboBoxResolutionAlternate = new System.Windows.Forms.ComboBox();
            this.labelStreamAlternate = new System.Windows.Forms.Label();
            this.comboBoxFramerateForEventPrimay = new System.Windows.Forms.ComboBox();
            this.comboBoxFrameratePrimay = new System.Windows.Forms.ComboBox();
            this.comboBoxResolutionPrimay = new System.Windows.Forms.ComboBox();
            this.labelFramerateForEvent = new System.Windows.Forms.Label();
            this.labelFramerate = new System.Windows.Forms.Label();
            this.labelResolution = new System.Windows.Forms.Label();
            this.labelStreamPrimary = new System.Windows.Forms.Label();
            this.groupBoxCopyto.SuspendLayout();
            this.groupBoxCameraSettings.SuspendLayout();
            this.groupBoxVideoSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxRecordingSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCopyto
            // 
            this.groupBoxCopyto.Controls.Add(this.checkBoxCopyToCamera7);
            this.groupBoxCopyto.Controls.Add(this.checkBoxCopyToCamera8);
            this.groupBoxCopyto.Controls.Add(this.checkBoxCopyToCamera2);
            this.groupBoxCopyto.Controls.Add(this.checkBoxCopyToCamera3);
            this.groupBoxCopyto.Controls.Add(this.checkBoxCopyToCamera6);
            this.groupBoxCopyto.Controls.Add(this.checkBoxCopyToCamera5);
            this.groupBoxCopyto.Controls.Add(this.checkBoxCopyToCamera4);
            this.groupBoxCopyto.Controls.Add(this.checkBoxCopyToCamera1);
            this.groupBoxCopyto.Controls.Add(this.checkBoxCopyToSelectAll);
            this.groupBoxCopyto.Controls.Add(this.buttonCopy);
            this.groupBoxCopyto.Location = new System.Drawing.Point(11, 366);
            this.groupBoxCopyto.Name = "groupBoxCopyto";
            this.groupBoxCopyto.Size = new System.Drawing.Size(565, 97);
            this.groupBoxCopyto.TabIndex = 7;
            this.groupBoxCopyto.TabStop = false;
            this.groupBoxCopyto.Text = "Copy to";
            // 
            // checkBoxCopyToCamera7
            // 
            this.checkBoxCopyToCamera7.AutoSize = true;
            this.checkBoxCopyToCamera7.Location = new System.Drawing.Point(340, 33);
            this.checkBoxCopyToCamera7.Name = "checkBoxCopyToCamera7";
            this.checkBoxCopyToCamera7.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyToCamera7.TabIndex = 13;
            this.checkBoxCopyToCamera7.Text = "7";
            this.checkBoxCopyToCamera7.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyToCamera8
            // 
            this.checkBoxCopyToCamera8.AutoSize = true;
            this.checkBoxCopyToCamera8.Location = new System.Drawing.Point(384, 33);
            this.checkBoxCopyToCamera8.Name = "checkBoxCopyToCamera8";
            this.checkBoxCopyToCamera8.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyToCamera8.TabIndex = 14;
            this.checkBoxCopyToCamera8.Text = "8";
            this.checkBoxCopyToCamera8.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyToCamera2
            // 
            this.checkBoxCopyToCamera2.AutoSize = true;
            this.checkBoxCopyToCamera2.Location = new System.Drawing.Point(120, 33);
            this.checkBoxCopyToCamera2.Name = "checkBoxCopyToCamera2";
            this.checkBoxCopyToCamera2.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyToCamera2.TabIndex = 8;
            this.checkBoxCopyToCamera2.Text = "2";
            this.checkBoxCopyToCamera2.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyToCamera3
            // 
            this.checkBoxCopyToCamera3.AutoSize = true;
            this.checkBoxCopyToCamera3.Location = new System.Drawing.Point(164, 33);
            this.checkBoxCopyToCamera3.Name = "checkBoxCopyToCamera3";
            this.checkBoxCopyToCamera3.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyToCamera3.TabIndex = 9;
            this.checkBoxCopyToCamera3.Text = "3";
            this.checkBoxCopyToCamera3.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyToCamera6
            // 
            this.checkBoxCopyToCamera6.AutoSize = true;
            this.checkBoxCopyToCamera6.Location = new System.Drawing.Point(296, 33);
            this.checkBoxCopyToCamera6.Name = "checkBoxCopyToCamera6";
            this.checkBoxCopyToCamera6.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyToCamera6.TabIndex = 12;
            this.checkBoxCopyToCamera6.Text = "6";
            this.checkBoxCopyToCamera6.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyToCamera5
            // 
            this.checkBoxCopyToCamera5.AutoSize = true;
            this.checkBoxCopyToCamera5.Location = new System.Drawing.Point(252, 33);
            this.checkBoxCopyToCamera5.Name = "checkBoxCopyToCamera5";
            this.checkBoxCopyToCamera5.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyToCamera5.TabIndex = 11;
            this.checkBoxCopyToCamera5.Text = "5";
            this.checkBoxCopyToCamera5.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyToCamera4
            // 
            this.checkBoxCopyToCamera4.AutoSize = true;
            this.checkBoxCopyToCamera4.Location = new System.Drawing.Point(208, 33);
            this.checkBoxCopyToCamera4.Name = "checkBoxCopyToCamera4";
            this.checkBoxCopyToCamera4.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyToCamera4.TabIndex = 10;
            this.checkBoxCopyToCamera4.Text = "4";
            this.checkBoxCopyToCamera4.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyToCamera1
            // 
            this.checkBoxCopyToCamera1.AutoSize = true;
            this.checkBoxCopyToCamera1.Location = new System.Drawing.Point(76, 33);
            this.checkBoxCopyToCamera1.Name = "checkBoxCopyToCamera1";
            this.checkBoxCopyToCamera1.Size = new System.Drawing.Size(32, 17);
            this.checkBoxCopyToCamera1.TabIndex = 7;
            this.checkBoxCopyToCamera1.Text = "1";
            this.checkBoxCopyToCamera1.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyToSelectAll
            // 
            this.checkBoxCopyToSelectAll.AutoSize = true;
            this.checkBoxCopyToSelectAll.Location = new System.Drawing.Point(467, 33);
            this.checkBoxCopyToSelectAll.Name = "checkBoxCopyToSelectAll";
            this.checkBoxCopyToSelectAll.Size = new System.Drawing.Size(70, 17);
            this.checkBoxCopyToSelectAll.TabIndex = 15;
            this.checkBoxCopyToSelectAll.Text = "Select All";
            this.checkBoxCopyToSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxCopyToSelectAll.CheckedChanged += new System.EventHandler(this.checkBoxCopyToSelectAll_CheckedChanged);
            // 
            // buttonCopy
            // 
            this.buttonCopy.AutoEllipsis = true;
            this.buttonCopy.Location = new System.Drawing.Point(467, 66);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(68, 23);
            this.buttonCopy.TabIndex = 16;
            this.buttonCopy.Text = "Copy";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // comboBoxCamera
            // 
            this.comboBoxCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCamera.FormattingEnabled = true;
            this.comboBoxCamera.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxCamera.Location = new System.Drawing.Point(101, 25);
            this.comboBoxCamera.Name = "comboBoxCamera";
            this.comboBoxCamera.Size = new System.Drawing.Size(50, 21);
            this.comboBoxCamera.TabIndex = 0;
            this.comboBoxCamera.SelectionChangeCommitted += new System.EventHandler(this.comboBoxCamera_SelectionChangeCommitted);
            // 
            // checkBoxRecordAudio
            // 
            this.checkBoxRecordAudio.AutoSize = true;
            this.checkBoxRecordAudio.Enabled = false;
            this.checkBoxRecordAudio.Location = new System.Drawing.Point(104, 117);
            this.checkBoxRecordAudio.Name = "checkBoxRecordAudio";
            this.checkBoxRecordAudio.Size = new System.Drawing.Size(91, 17);
            this.checkBoxRecordAudio.TabIndex = 3;
            this.checkBoxRecordAudio.Text = "Record Audio";
            this.checkBoxRecordAudio.UseVisualStyleBackColor = true;
            // 
            // groupBoxCameraSettings
            // 
            this.groupBoxCameraSettings.AutoSize = true;
            this.groupBoxCameraSettings.Controls.Add(this.textBoxCameraTitle);
            this.groupBoxCameraSettings.Controls.Add(this.labelTitle);
            this.groupBoxCameraSettings.Controls.Add(this.checkBoxRecordAudio);
            this.groupBoxCameraSettings.Controls.Add(this.labelCamera);
            this.groupBoxCameraSettings.Controls.Add(this.comboBoxCamera);
            this.groupBoxCameraSettings.Controls.Add(this.checkBoxCameraEnabled);
            this.groupBoxCameraSettings.Location = new System.Drawing.Point(11, 14);
            this.groupBoxCameraSettings.Name = "groupBoxCameraSettings";
            this.groupBoxCameraSettings.Size = new System.Drawing.Size(227, 195);
            this.groupBoxCameraSettings.TabIndex = 0;
            this.groupBoxCameraSettings.TabStop = false;
            this.groupBoxCameraSettings.Text = "Camera Settings";
            // 
            // textBoxCameraTitle
            // 
            this.textBoxCameraTitle.Location = new System.Drawing.Point(101, 66);
            this.textBoxCameraTitle.MaxLength = 16;
            this.textBoxCameraTitle.Name = "textBoxCameraTitle";
            this.textBoxCameraTitle.Size = new System.Drawing.Size(104, 20);
            this.textBoxCameraTitle.TabIndex = 1;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoEllipsis = true;
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(13, 73);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(30, 13);
            this.labelTitle.TabIndex = 38;
            this.labelTitle.Text = "Title:";
            // 
            // labelCamera
            // 
            this.labelCamera.AutoEllipsis = true;
            this.labelCamera.AutoSize = true;
            this.labelCamera.Location = new System.Drawing.Point(13, 31);
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Size = new System.Drawing.Size(46, 13);
            this.labelCamera.TabIndex = 1;
            this.labelCamera.Text = "Camera:";
            // 
            // checkBoxCameraEnabled
            // 
            this.checkBoxCameraEnabled.AutoSize = true;
            this.checkBoxCameraEnabled.Location = new System.Drawing.Point(16, 117);
            this.checkBoxCameraEnabled.Name = "checkBoxCameraEnabled";
            this.checkBoxCameraEnabled.Size = new System.Drawing.Size(65, 17);
            this.checkBoxCameraEnabled.TabIndex = 2;
            this.checkBoxCameraEnabled.Text = "Enabled";
            this.checkBoxCameraEnabled.UseVisualStyleBackColor = true;
            // 
            // groupBoxVideoSettings
            // 
            this.groupBoxVideoSettings.Controls.Add(this.numericUpDownColor);
            this.groupBoxVideoSettings.Controls.Add(this.numericUpDownContrast);
            this.groupBoxVideoSettings.Controls.Add(this.numericUpDownBrightness);
            this.groupBoxVideoSettings.Controls.Add(this.labelColor);
            this.groupBoxVideoSettings.Controls.Add(this.labelContrast);
            this.groupBoxVideoSettings.Controls.Add(this.labelBrightness);
            this.groupBoxVideoSettings.Location = new System.Drawing.Point(11, 219);
            this.groupBoxVideoSettings.Name = "groupBoxVideoSettings";
            this.groupBoxVideoSettings.Size = new System.Drawing.Size(227, 139);
            this.groupBoxVideoSettings.TabIndex = 4;
            this.groupBoxVideoSettings.TabStop = false;
            this.groupBoxVideoSettings.Text = "Video Settings";
            // 
            // numericUpDownColor
            // 
            this.numericUpDownColor.Location = new System.Drawing.Point(112, 104);
            this.numericUpDownColor.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownColor.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownColor.Name = "numericUpDownColor";
            this.numericUpDownColor.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownColor.TabIndex = 6;
            // 
            // numericUpDownContrast
            // 
            this.numericUpDownContrast.Location = new System.Drawing.Point(112, 70);
            this.numericUpDownContrast.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownContrast.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownContrast.Name = "numericUpDownContrast";
            this.numericUpDownContrast.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownContrast.TabIndex = 5;
            // 
            // numericUpDownBrightness
            // 
            this.numericUpDownBrightness.Location = new System.Drawing.Point(112, 38);
            this.numericUpDownBrightness.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownBrightness.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownBrightness.Name = "numericUpDownBrightness";
            this.numericUpDownBrightness.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownBrightness.TabIndex = 4;
            // 
            // labelColor
            // 
            this.labelColor.AutoEllipsis = true;
            this.labelColor.Location = new System.Drawing.Point(17, 106);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(80, 13);
            this.labelColor.TabIndex = 2;
            this.labelColor.Text = "Color:";
            // 
            // labelContrast
            // 
            this.labelContrast.AutoEllipsis = true;
            this.labelContrast.Location = new System.Drawing.Point(17, 72);
            this.labelContrast.Name = "labelContrast";
            this.labelContrast.Size = new System.Drawing.Size(80, 13);
            this.labelContrast.TabIndex = 1;
            this.labelContrast.Text = "Contrast:";
            // 
            // labelBrightness
            // 
            this.labelBrightness.AutoEllipsis = true;
            this.labelBrightness.Location = new System.Drawing.Point(17, 40);
            this.labelBrightness.Name = "labelBrightness";
            this.labelBrightness.Size = new System.Drawing.Size(80, 13);
            this.labelBrightness.TabIndex = 0;
            this.labelBrightness.Text = "Brightness:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxRecordingSettings
            // 
            this.groupBoxRecordingSettings.AutoSize = true;
            this.groupBoxRecordingSettings.Controls.Add(this.checkBoxAlternateEnabled);
            this.groupBoxRecordingSettings.Controls.Add(this.checkBoxPrimaryEnabled);
            this.groupBoxRecordingSettings.Controls.Add(this.comboBoxFramerateForEventAlternate);
            this.groupBoxRecordingSettings.Controls.Add(this.comboBoxFramerateAlternate);
            this.groupBoxRecordingSettings.Controls.Add(this.comboBoxResolutionAlternate);
            this.groupBoxRecordingSettings.Controls.Add(this.labelStreamAlternate);
            this.groupBoxRecordingSettings.Controls.Add(this.comboBoxFramerateForEventPrimay);
            this.groupBoxRecordingSettings.Controls.Add(this.comboBoxFrameratePrimay);
            this.groupBoxRecordingSettings.Controls.Add(this.comboBoxResolutionPrimay);
            this.groupBoxRecordingSettings.Controls.Add(this.labelFramerateForEvent);
            this.groupBoxRecordingSettings.Controls.Add(this.labelFramerate);
            this.groupBoxRecordingSettings.Controls.Add(this.labelResolution);
            this.groupBoxRecordingSettings.Controls.Add(this.labelStreamPrimary);
            this.groupBoxRecordingSettings.Location = new System.Drawing.Point(254, 14);
            this.groupBoxRecordingSettings.Name = "groupBoxRecordingSettings";
            this.groupBoxRecordingSettings.Size = new System.Drawing.Size(312, 195);
            this.groupBoxRecordingSettings.TabIndex = 8;
            this.groupBoxRecordingSettings.TabStop = false;
            this.groupBoxRecordingSettings.Text = "Recording Settings";
            // 
            // checkBoxAlternateEnabled
            // 
            this.checkBoxAlternateEnabled.AutoSize = true;
            this.checkBoxAlternateEnabled.Location = new System.Drawing.Point(215, 53);
            this.checkBoxAlternateEnabled.Name = "checkBoxAlternateEnabled";
            this.checkBoxAlternateEnabled.Size = new System.Drawing.Size(59, 17);
            this.checkBoxAlternateEnabled.TabIndex = 6;
            this.checkBoxAlternateEnabled.Text = "Enable";
            this.checkBoxAlternateEnabled.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrimaryEnabled
            // 
            this.checkBoxPrimaryEnabled.AutoSize = true;
            this.checkBoxPrimaryEnabled.Location = new System.Drawing.Point(110, 53);
            this.checkBoxPrimaryEnabled.Name = "checkBoxPrimaryEnabled";
            this.checkBoxPrimaryEnabled.Size = new System.Drawing.Size(59, 17);
            this.checkBoxPrimaryEnabled.TabIndex = 2;
            this.checkBoxPrimaryEnabled.Text = "Enable";
            this.checkBoxPrimaryEnabled.UseVisualStyleBackColor = true;
            // 
            // comboBoxFramerateForEventAlternate
            // 
            this.comboBoxFramerateForEventAlternate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFramerateForEventAlternate.FormattingEnabled = true;
            this.comboBoxFramerateForEventAlternate.Location = new System.Drawing.Point(215, 155);
            this.comboBoxFramerateForEventAlternate.Name = "comboBoxFramerateForEventAlternate";
            this.comboBoxFramerateForEventAlternate.Size = new System.Drawing.Size(74, 21);
            this.comboBoxFramerateForEventAlternate.TabIndex = 9;
            // 
            // comboBoxFramerateAlternate
            // 
            this.comboBoxFramerateAlternate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFramerateAlternate.FormattingEnabled = true;
            this.comboBoxFramerateAlternate.Location = new System.Drawing.Point(215, 119);
            this.comboBoxFramerateAlternate.Name = "comboBoxFramerateAlternate";
            this.comboBoxFramerateAlternate.Size = new System.Drawing.Size(74, 21);
            this.comboBoxFramerateAlternate.TabIndex = 8;
            // 
            // comboBoxResolutionAlternate
            // 
            this.comboBoxResolutionAlternate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResolutionAlternate.FormattingEnabled = true;
            this.comboBoxResolutionAlternate.Location = new System.Drawing.Point(215, 83);
            this.comboBoxResolutionAlternate.Name = "comboBoxResolutionAlternate";
            this.comboBoxResolutionAlternate.Size = new System.Drawing.Size(74, 21);
            this.comboBoxResolutionAlternate.TabIndex = 7;
            // 
            // labelStreamAlternate
            // 
            this.labelStreamAlternate.AutoEllipsis = true;
            this.labelStreamAlternate.AutoSize = true;
            this.labelStreamAlternate.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelStreamAlternate.Location = new System.Drawing.Point(212, 26);
            this.labelStreamAlternate.Name = "labelStreamAlternate";
            this.labelStreamAlternate.Size = new System.Drawing.Size(49, 13);
            this.labelStreamAlternate.TabIndex = 48;
            this.labelStreamAlternate.Text = "Alternate";
            // 
            // comboBoxFramerateForEventPrimay
            // 
            this.comboBoxFramerateForEventPrimay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFramerateForEventPrimay.FormattingEnabled = true;
            this.comboBoxFramerateForEventPrimay.Location = new System.Drawing.Point(110, 155);
            this.comboBoxFramerateForEventPrimay.Name = "comboBoxFramerateForEventPrimay";
            this.comboBoxFramerateForEventPrimay.Size = new System.Drawing.Size(74, 21);
            this.comboBoxFramerateForEventPrimay.TabIndex = 5;
            // 
            // comboBoxFrameratePrimay
            // 
            this.comboBoxFrameratePrimay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFrameratePrimay.FormattingEnabled = true;
            this.comboBoxFrameratePrimay.Location = new System.Drawing.Point(110, 119);
            this.comboBoxFrameratePrimay.Name = "comboBoxFrameratePrimay";
            this.comboBoxFrameratePrimay.Size = new System.Drawing.Size(74, 21);
            this.comboBoxFrameratePrimay.TabIndex = 4;
            // 
            // comboBoxResolutionPrimay
            // 
            this.comboBoxResolutionPrimay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResolutionPrimay.FormattingEnabled = true;
            this.comboBoxResolutionPrimay.Location = new System.Drawing.Point(110, 83);
            this.comboBoxResolutionPrimay.Name = "comboBoxResolutionPrimay";
            this.comboBoxResolutionPrimay.Size = new System.Drawing.Size(74, 21);
            this.comboBoxResolutionPrimay.TabIndex = 3;
            // 
            // labelFramerateForEvent
            // 
            this.labelFramerateForEvent.AutoEllipsis = true;
            this.labelFramerateForEvent.AutoSize = true;
            this.labelFramerateForEvent.Location = new System.Drawing.Point(9, 159);
            this.labelFramerateForEvent.Name = "labelFramerateForEvent";
            this.labelFramerateForEvent.Size = new System.Drawing.Size(88, 13);
            this.labelFramerateForEvent.TabIndex = 44;
            this.labelFramerateForEvent.Text = "Event Framerate:";
            // 
            // labelFramerate
            // 
            this.labelFramerate.AutoEllipsis = true;
            this.labelFramerate.AutoSize = true;
            this.labelFramerate.Location = new System.Drawing.Point(9, 123);
            this.labelFramerate.Name = "labelFramerate";
            this.labelFramerate.Size = new System.Drawing.Size(57, 13);
            this.labelFramerate.TabIndex = 43;
            this.labelFramerate.Text = "Framerate:";
            // 
            // labelResolution
            // 
            this.labelResolution.AutoEllipsis = true;
            this.labelResolution.AutoSize = true;
            this.labelResolution.Location = new System.Drawing.Point(9, 87);
            this.labelResolution.Name = "labelResolution";
            this.labelResolution.Size = new System.Drawing.Size(60, 13);
            this.labelResolution.TabIndex = 42;
            this.labelResolution.Text = "Resolution:";
            // 
            // labelStreamPrimary
            // 
            this.labelStreamPrimary.AutoEllipsis = true;
            this.labelStreamPrimary.AutoSize = true;
            this.labelStreamPrimary.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelStreamPrimary.Location = new System.Drawing.Point(107, 26);
            this.labelStreamPrimary.Name = "labelStreamPrimary";
            this.labelStreamPrimary.Size = new System.Drawing.Size(41, 13);
            this.labelStreamPrimary.TabIndex = 41;
            this.labelStreamPrimary.Text = "Primary";
            // 
            // Mv3PlusDeviceConfigurationCameraUi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBoxRecordingSettings);
            this.Controls.Add(this.groupBoxVideoSettings);
            this.Controls.Add(this.groupBoxCopyto);
            this.Controls.Add(this.groupBoxCameraSettings);
            this.Name = "Mv3PlusDeviceConfigurationCameraUi";
            this.Size = new System.Drawing.Size(591, 474);
            this.groupBoxCopyto.ResumeLayout(false);
            this.groupBoxCopyto.PerformLayout();
            this.groupBoxCameraSettings.ResumeLayout(false);
            this.groupBoxCameraSettings.PerformLayout();
            this.groupBoxVideoSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxRecordingSettings.ResumeLayout(false);
            this.groupBoxRecordingSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxCopyto;
        private System.Windows.Forms.ComboBox comboBoxCamera;
        private System.Windows.Forms.CheckBox checkBoxRecordAudio;
        private System.Windows.Forms.GroupBox groupBoxCameraSettings;
        private System.Windows.Forms.Label labelCamera;
        private System.Windows.Forms.CheckBox checkBoxCameraEnabled;
        private System.Windows.Forms.CheckBox checkBoxCopyToSelectAll;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.TextBox textBoxCameraTitle;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.GroupBox groupBoxVideoSettings;
        private System.Windows.Forms.NumericUpDown numericUpDownColor;
        private System.Windows.Forms.NumericUpDown numericUpDownContrast;
        private System.Windows.Forms.NumericUpDown numericUpDownBrightness;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.Label labelContrast;
        private System.Windows.Forms.Label labelBrightness;
        private System.Windows.Forms.CheckBox checkBoxCopyToCamera7;
        private System.Windows.Forms.CheckBox checkBoxCopyToCamera8;
        private System.Windows.Forms.CheckBox checkBoxCopyToCamera2;
        private System.Windows.Forms.CheckBox checkBoxCopyToCamera3;
        private System.Windows.Forms.CheckBox checkBoxCopyToCamera6;
        private System.Windows.Forms.CheckBox checkBoxCopyToCamera5;
        private System.Windows.Forms.CheckBox checkBoxCopyToCamera4;
        private System.Windows.Forms.CheckBox checkBoxCopyToCamera1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.GroupBox groupBoxRecordingSettings;
        private System.Windows.Forms.CheckBox checkBoxAlternateEnabled;
        private System.Windows.Forms.CheckBox checkBoxPrimaryEnabled;
        private System.Windows.Forms.ComboBox comboBoxFramerateForEventAlternate;
        private System.Windows.Forms.ComboBox comboBoxFramerateAlternate;
        private System.Windows.Forms.ComboBox comboBoxResolutionAlternate;
        private System.Windows.Forms.Label labelStreamAlternate;
        private System.Windows.Forms.ComboBox comboBoxFramerateForEventPrimay;
        private System.Windows.Forms.ComboBox comboBoxFrameratePrimay;
        private System.Windows.Forms.ComboBox comboBoxResolutionPrimay;
        private System.Windows.Forms.Label labelFramerateForEvent;
        private System.Windows.Forms.Label labelFramerate;
        private System.Windows.Forms.Label labelResolution;
        private System.Windows.Forms.Label labelStreamPrimary;
    }
}
