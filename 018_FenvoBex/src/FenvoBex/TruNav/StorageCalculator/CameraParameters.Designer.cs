namespace FenvoBex.TruNav.StorageCalculator
{
    partial class CameraParameters
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.CheckBox CheckBoxSubStream;
        internal System.Windows.Forms.ComboBox ComboBoxResolutionSubStream;
        internal System.Windows.Forms.ComboBox ComboBoxFrameRateSubStream;
        internal System.Windows.Forms.NumericUpDown NumericUpDownMotion;
        internal System.Windows.Forms.Label LabelStoragePerDay;
        internal System.Windows.Forms.Button ButtonClear;
        internal System.Windows.Forms.ComboBox ComboBoxResolutionMain;
        internal FenvoBex.TruNav.CommonUi.RoundedTextBox TextBoxCameraName;
        internal System.Windows.Forms.Label LabelChannelNumber;
        internal System.Windows.Forms.ComboBox ComboBoxFrameRateMain;
        internal System.Windows.Forms.ErrorProvider ErrorProvider;
        internal System.Windows.Forms.NumericUpDown NumericUpDownBitRateSubStream;
        internal System.Windows.Forms.NumericUpDown NumericUpDownBitRateMain;
        internal System.Windows.Forms.ComboBox ComboBoxVideoEncodingSubStream;
        internal System.Windows.Forms.ComboBox ComboBoxVideoEncodingMain;
        internal System.Windows.Forms.ComboBox ComboBoxQuality;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CheckBoxSubStream = new System.Windows.Forms.CheckBox();
            this.ComboBoxResolutionSubStream = new System.Windows.Forms.ComboBox();
            this.ComboBoxFrameRateSubStream = new System.Windows.Forms.ComboBox();
            this.NumericUpDownMotion = new System.Windows.Forms.NumericUpDown();
            this.LabelStoragePerDay = new System.Windows.Forms.Label();
            this.ButtonClear = new System.Windows.Forms.Button();
            this.ComboBoxResolutionMain = new System.Windows.Forms.ComboBox();
            this.TextBoxCameraName = new FenvoBex.TruNav.CommonUi.RoundedTextBox("");
            this.LabelChannelNumber = new System.Windows.Forms.Label();
            this.ComboBoxFrameRateMain = new System.Windows.Forms.ComboBox();
            this.ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.NumericUpDownBitRateSubStream = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDownBitRateMain = new System.Windows.Forms.NumericUpDown();
            this.ComboBoxVideoEncodingMain = new System.Windows.Forms.ComboBox();
            this.ComboBoxVideoEncodingSubStream = new System.Windows.Forms.ComboBox();
            this.ComboBoxQuality = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownMotion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownBitRateSubStream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownBitRateMain)).BeginInit();
            this.SuspendLayout();
            // 
            // CheckBoxSubStream
            // 
            this.CheckBoxSubStream.AutoEllipsis = true;
            this.CheckBoxSubStream.ForeColor = System.Drawing.Color.White;
            this.CheckBoxSubStream.Location = new System.Drawing.Point(614, 5);
            this.CheckBoxSubStream.Name = "CheckBoxSubStream";
            this.CheckBoxSubStream.Size = new System.Drawing.Size(119, 17);
            this.CheckBoxSubStream.TabIndex = 540;
            this.CheckBoxSubStream.Text = "";
            this.CheckBoxSubStream.UseVisualStyleBackColor = true;
            this.CheckBoxSubStream.CheckedChanged += new System.EventHandler(this.CheckBoxSubStream_CheckedChanged);
            // 
            // ComboBoxResolutionSubStream
            // 
            this.ComboBoxResolutionSubStream.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.ComboBoxResolutionSubStream.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxResolutionSubStream.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxResolutionSubStream.ForeColor = System.Drawing.Color.White;
            this.ComboBoxResolutionSubStream.FormattingEnabled = true;
            this.ComboBoxResolutionSubStream.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.ComboBoxResolutionSubStream.Location = new System.Drawing.Point(800, 3);
            this.ComboBoxResolutionSubStream.Name = "ComboBoxResolutionSubStream";
            this.ComboBoxResolutionSubStream.Size = new System.Drawing.Size(100, 22);
            this.ComboBoxResolutionSubStream.TabIndex = 541;
            this.ComboBoxResolutionSubStream.SelectedIndexChanged += new System.EventHandler(this.ComboBoxResolutionSubStream_SelectedIndexChanged);
            // 
            // ComboBoxFrameRateSubStream
            // 
            this.ComboBoxFrameRateSubStream.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.ComboBoxFrameRateSubStream.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxFrameRateSubStream.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxFrameRateSubStream.ForeColor = System.Drawing.Color.White;
            this.ComboBoxFrameRateSubStream.FormattingEnabled = true;
            this.ComboBoxFrameRateSubStream.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.ComboBoxFrameRateSubStream.Location = new System.Drawing.Point(901, 3);
            this.ComboBoxFrameRateSubStream.Name = "ComboBoxFrameRateSubStream";
            this.ComboBoxFrameRateSubStream.Size = new System.Drawing.Size(49, 22);
            this.ComboBoxFrameRateSubStream.TabIndex = 542;
            this.ComboBoxFrameRateSubStream.SelectedIndexChanged += new System.EventHandler(this.ComboBoxFrameRateSubStream_SelectedIndexChanged);
            // 
            // NumericUpDownMotion
            // 
            this.NumericUpDownMotion.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumericUpDownMotion.Location = new System.Drawing.Point(492, 3);
            this.NumericUpDownMotion.Name = "NumericUpDownMotion";
            this.NumericUpDownMotion.Size = new System.Drawing.Size(43, 20);
            this.NumericUpDownMotion.TabIndex = 539;
            this.NumericUpDownMotion.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumericUpDownMotion.ValueChanged += new System.EventHandler(this.NumericUpDownMotion_ValueChanged);
            // 
            // LabelStoragePerDay
            // 
            this.LabelStoragePerDay.AutoEllipsis = true;
            this.LabelStoragePerDay.ForeColor = System.Drawing.Color.White;
            this.LabelStoragePerDay.Location = new System.Drawing.Point(1019, 5);
            this.LabelStoragePerDay.Name = "LabelStoragePerDay";
            this.LabelStoragePerDay.Size = new System.Drawing.Size(62, 19);
            this.LabelStoragePerDay.TabIndex = 544;
            this.LabelStoragePerDay.Text = "";
            this.LabelStoragePerDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonClear
            // 
            this.ButtonClear.BackColor = System.Drawing.Color.Transparent;
            this.ButtonClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonClear.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonClear.ForeColor = System.Drawing.Color.Red;
            this.ButtonClear.Location = new System.Drawing.Point(1082, 4);
            this.ButtonClear.Name = "ButtonClear";
            this.ButtonClear.Size = new System.Drawing.Size(28, 22);
            this.ButtonClear.TabIndex = 545;
            this.ButtonClear.Text = "";
            this.ButtonClear.UseVisualStyleBackColor = false;
            this.ButtonClear.Click += new System.EventHandler(this.ButtonClear_Click);
            // 
            // ComboBoxResolutionMain
            // 
            this.ComboBoxResolutionMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.ComboBoxResolutionMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxResolutionMain.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxResolutionMain.ForeColor = System.Drawing.Color.White;
            this.ComboBoxResolutionMain.FormattingEnabled = true;
            this.ComboBoxResolutionMain.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.ComboBoxResolutionMain.Location = new System.Drawing.Point(232, 3);
            this.ComboBoxResolutionMain.Name = "ComboBoxResolutionMain";
            this.ComboBoxResolutionMain.Size = new System.Drawing.Size(122, 22);
            this.ComboBoxResolutionMain.TabIndex = 536;
            this.ComboBoxResolutionMain.SelectedIndexChanged += new System.EventHandler(this.ComboBoxResolution_SelectedIndexChanged);
            // 
            // TextBoxCameraName
            // 
            this.TextBoxCameraName.BackColor = System.Drawing.Color.Gainsboro;
            this.TextBoxCameraName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxCameraName.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCameraName.ForeColor = System.Drawing.Color.Black;
            this.TextBoxCameraName.Location = new System.Drawing.Point(83, 4);
            this.TextBoxCameraName.Name = "TextBoxCameraName";
            this.TextBoxCameraName.Size = new System.Drawing.Size(87, 20);
            this.TextBoxCameraName.TabIndex = 535;
            this.TextBoxCameraName.Text = "";
            // 
            // LabelChannelNumber
            // 
            this.LabelChannelNumber.AutoEllipsis = true;
            this.LabelChannelNumber.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChannelNumber.ForeColor = System.Drawing.Color.White;
            this.LabelChannelNumber.Location = new System.Drawing.Point(6, 7);
            this.LabelChannelNumber.Name = "LabelChannelNumber";
            this.LabelChannelNumber.Size = new System.Drawing.Size(71, 18);
            this.LabelChannelNumber.TabIndex = 534;
            this.LabelChannelNumber.Text = "";
            // 
            // ComboBoxFrameRateMain
            // 
            this.ComboBoxFrameRateMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.ComboBoxFrameRateMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxFrameRateMain.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxFrameRateMain.ForeColor = System.Drawing.Color.White;
            this.ComboBoxFrameRateMain.FormattingEnabled = true;
            this.ComboBoxFrameRateMain.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.ComboBoxFrameRateMain.Location = new System.Drawing.Point(355, 3);
            this.ComboBoxFrameRateMain.Name = "ComboBoxFrameRateMain";
            this.ComboBoxFrameRateMain.Size = new System.Drawing.Size(53, 22);
            this.ComboBoxFrameRateMain.TabIndex = 537;
            this.ComboBoxFrameRateMain.SelectedIndexChanged += new System.EventHandler(this.ComboBoxFrameRate_SelectedIndexChanged);
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // NumericUpDownBitRateSubStream
            // 
            this.NumericUpDownBitRateSubStream.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumericUpDownBitRateSubStream.Location = new System.Drawing.Point(952, 4);
            this.NumericUpDownBitRateSubStream.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.NumericUpDownBitRateSubStream.Name = "NumericUpDownBitRateSubStream";
            this.NumericUpDownBitRateSubStream.Size = new System.Drawing.Size(58, 20);
            this.NumericUpDownBitRateSubStream.TabIndex = 543;
            this.NumericUpDownBitRateSubStream.ValueChanged += new System.EventHandler(this.NumericUpDownBitRateSubStream_ValueChanged);
            // 
            // NumericUpDownBitRateMain
            // 
            this.NumericUpDownBitRateMain.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumericUpDownBitRateMain.Location = new System.Drawing.Point(416, 4);
            this.NumericUpDownBitRateMain.Maximum = new decimal(new int[] {
            70000,
            0,
            0,
            0});
            this.NumericUpDownBitRateMain.Name = "NumericUpDownBitRateMain";
            this.NumericUpDownBitRateMain.Size = new System.Drawing.Size(58, 20);
            this.NumericUpDownBitRateMain.TabIndex = 538;
            this.NumericUpDownBitRateMain.ValueChanged += new System.EventHandler(this.NumericUpDownBitRateMain_ValueChanged);
            // 
            // ComboBoxVideoEncodingMain
            // 
            this.ComboBoxVideoEncodingMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.ComboBoxVideoEncodingMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxVideoEncodingMain.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxVideoEncodingMain.ForeColor = System.Drawing.Color.White;
            this.ComboBoxVideoEncodingMain.FormattingEnabled = true;
            this.ComboBoxVideoEncodingMain.Location = new System.Drawing.Point(176, 3);
            this.ComboBoxVideoEncodingMain.Name = "ComboBoxVideoEncodingMain";
            this.ComboBoxVideoEncodingMain.Size = new System.Drawing.Size(55, 22);
            this.ComboBoxVideoEncodingMain.TabIndex = 546;
            this.ComboBoxVideoEncodingMain.SelectedIndexChanged += new System.EventHandler(this.ComboBoxVideoEncodingMain_SelectedIndexChanged);
            // 
            // ComboBoxVideoEncodingSubStream
            // 
            this.ComboBoxVideoEncodingSubStream.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.ComboBoxVideoEncodingSubStream.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxVideoEncodingSubStream.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxVideoEncodingSubStream.ForeColor = System.Drawing.Color.White;
            this.ComboBoxVideoEncodingSubStream.FormattingEnabled = true;
            this.ComboBoxVideoEncodingSubStream.Location = new System.Drawing.Point(739, 3);
            this.ComboBoxVideoEncodingSubStream.Name = "ComboBoxVideoEncodingSubStream";
            this.ComboBoxVideoEncodingSubStream.Size = new System.Drawing.Size(55, 22);
            this.ComboBoxVideoEncodingSubStream.TabIndex = 547;
            this.ComboBoxVideoEncodingSubStream.SelectedIndexChanged += new System.EventHandler(this.ComboBoxVideoEncodingSubStream_SelectedIndexChanged);
            // 
            // ComboBoxQuality
            // 
            this.ComboBoxQuality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.ComboBoxQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxQuality.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxQuality.ForeColor = System.Drawing.Color.White;
            this.ComboBoxQuality.FormattingEnabled = true;
            this.ComboBoxQuality.Items.AddRange(new object[] {
            "",
            ""});
            this.ComboBoxQuality.Location = new System.Drawing.Point(540, 3);
            this.ComboBoxQuality.Name = "ComboBoxQuality";
            this.ComboBoxQuality.Size = new System.Drawing.Size(66, 22);
            this.ComboBoxQuality.TabIndex = 548;
            this.ComboBoxQuality.SelectedIndexChanged += new System.EventHandler(this.ComboBoxQuality_SelectedIndexChanged);
            // 
            // CameraParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.ComboBoxQuality);
            this.Controls.Add(this.ComboBoxVideoEncodingSubStream);
            this.Controls.Add(this.ComboBoxVideoEncodingMain);
            this.Controls.Add(this.CheckBoxSubStream);
            this.Controls.Add(this.ComboBoxResolutionSubStream);
            this.Controls.Add(this.ComboBoxFrameRateSubStream);
            this.Controls.Add(this.NumericUpDownMotion);
            this.Controls.Add(this.LabelStoragePerDay);
            this.Controls.Add(this.ButtonClear);
            this.Controls.Add(this.ComboBoxResolutionMain);
            this.Controls.Add(this.TextBoxCameraName);
            this.Controls.Add(this.LabelChannelNumber);
            this.Controls.Add(this.ComboBoxFrameRateMain);
            this.Controls.Add(this.NumericUpDownBitRateSubStream);
            this.Controls.Add(this.NumericUpDownBitRateMain);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CameraParameters";
            this.Size = new System.Drawing.Size(1113, 74);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownMotion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownBitRateSubStream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownBitRateMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
