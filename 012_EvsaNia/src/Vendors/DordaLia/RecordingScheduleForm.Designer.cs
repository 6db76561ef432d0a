namespace EvsaNia.Vendors.DordaLia
{
    partial class RecordingScheduleForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelWeekendStart = new System.Windows.Forms.Label();
            this.comboBoxWeekendStart = new System.Windows.Forms.ComboBox();
            this.numericUpDownWeekendStartHour = new System.Windows.Forms.NumericUpDown();
            this.labelWeekendStartTimeSeparator = new System.Windows.Forms.Label();
            this.labelWeekendEndTimeSeparator = new System.Windows.Forms.Label();
            this.numericUpDownWeekendStartMinute = new System.Windows.Forms.NumericUpDown();
            this.labelWeekendEnd = new System.Windows.Forms.Label();
            this.comboBoxWeekendEnd = new System.Windows.Forms.ComboBox();
            this.numericUpDownWeekendEndMinute = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownWeekendEndHour = new System.Windows.Forms.NumericUpDown();
            this.labelDaytimeStart = new System.Windows.Forms.Label();
            this.labelDaytimeEnd = new System.Windows.Forms.Label();
            this.numericUpDownDaytimeStartMinute = new System.Windows.Forms.NumericUpDown();
            this.labelDaytimeStartTimeSeparator = new System.Windows.Forms.Label();
            this.numericUpDownDaytimeStartHour = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDaytimeEndMinute = new System.Windows.Forms.NumericUpDown();
            this.labelDaytimeEndTimeSeparator = new System.Windows.Forms.Label();
            this.numericUpDownDaytimeEndHour = new System.Windows.Forms.NumericUpDown();
            this.labelWeekendRecordMode = new System.Windows.Forms.Label();
            this.groupBoxWeekend = new System.Windows.Forms.GroupBox();
            this.checkBoxWeekendRecordAudio = new System.Windows.Forms.CheckBox();
            this.comboBoxWeekendFramerateOnAlarm = new System.Windows.Forms.ComboBox();
            this.labelWeekendFramerateOnAlarm = new System.Windows.Forms.Label();
            this.comboBoxWeekendFramerateOnEvent = new System.Windows.Forms.ComboBox();
            this.labelWeekendFramerateOnEvent = new System.Windows.Forms.Label();
            this.comboBoxWeekendResolution = new System.Windows.Forms.ComboBox();
            this.labelWeekendResolution = new System.Windows.Forms.Label();
            this.comboBoxWeekendRecordMode = new System.Windows.Forms.ComboBox();
            this.groupBoxWeekday = new System.Windows.Forms.GroupBox();
            this.groupBoxNighttime = new System.Windows.Forms.GroupBox();
            this.checkBoxWeekdayNightRecordAudio = new System.Windows.Forms.CheckBox();
            this.comboBoxWeekdayNighttimeFramerateOnAlarm = new System.Windows.Forms.ComboBox();
            this.labelWeekdayNighttimeFramerateOnAlarm = new System.Windows.Forms.Label();
            this.comboBoxWeekdayNighttimeFramerateOnEvent = new System.Windows.Forms.ComboBox();
            this.labelWeekdayNighttimeFramerateOnEvent = new System.Windows.Forms.Label();
            this.labelWeekdayNightRecordMode = new System.Windows.Forms.Label();
            this.comboBoxWeekdayNighttimeResolution = new System.Windows.Forms.ComboBox();
            this.comboBoxWeekdayNighttimeRecordMode = new System.Windows.Forms.ComboBox();
            this.labelWeekdayNightResolution = new System.Windows.Forms.Label();
            this.groupBoxDaytime = new System.Windows.Forms.GroupBox();
            this.checkBoxWeekdayDayRecordAudio = new System.Windows.Forms.CheckBox();
            this.comboBoxWeekdayDaytimeFramerateOnAlarm = new System.Windows.Forms.ComboBox();
            this.labelWeekdayDaytimeFramerateOnAlarm = new System.Windows.Forms.Label();
            this.comboBoxWeekdayDaytimeFramerateOnEvent = new System.Windows.Forms.ComboBox();
            this.labelWeekdayDaytimeFramerateOnEvent = new System.Windows.Forms.Label();
            this.labelWeekdayDayRecordMode = new System.Windows.Forms.Label();
            this.comboBoxWeekdayDayResolution = new System.Windows.Forms.ComboBox();
            this.comboBoxWeekdayDayRecordMode = new System.Windows.Forms.ComboBox();
            this.labelWeekdayDayResolution = new System.Windows.Forms.Label();
            this.groupBoxHolidaySettings = new System.Windows.Forms.GroupBox();
            this.groupBoxHoliday = new System.Windows.Forms.GroupBox();
            this.comboBoxHolidayDayOfWeek = new System.Windows.Forms.ComboBox();
            this.labelHolidayDayOfWeek = new System.Windows.Forms.Label();
            this.comboBoxHolidayDayOfMonth = new System.Windows.Forms.ComboBox();
            this.labelHolidayDayOfMonth = new System.Windows.Forms.Label();
            this.numericUpDownHolidayDay = new System.Windows.Forms.NumericUpDown();
            this.labelHolidayDay = new System.Windows.Forms.Label();
            this.comboBoxHolidayMonth = new System.Windows.Forms.ComboBox();
            this.labelHolidayMonth = new System.Windows.Forms.Label();
            this.labelHolidayDate = new System.Windows.Forms.Label();
            this.dateTimePickerHoliday = new System.Windows.Forms.DateTimePicker();
            this.comboBoxHolidayOccurrence = new System.Windows.Forms.ComboBox();
            this.labelHolidayOccurrence = new System.Windows.Forms.Label();
            this.numericUpDownHoliday = new System.Windows.Forms.NumericUpDown();
            this.labelHoliday = new System.Windows.Forms.Label();
            this.checkBoxHolidayRecordAudio = new System.Windows.Forms.CheckBox();
            this.comboBoxHolidayFramerateOnAlarm = new System.Windows.Forms.ComboBox();
            this.labelHolidayFramerateOnAlarm = new System.Windows.Forms.Label();
            this.comboBoxHolidayFramerateOnEvent = new System.Windows.Forms.ComboBox();
            this.labelHolidayFramerateOnEvent = new System.Windows.Forms.Label();
            this.comboBoxHolidayResolution = new System.Windows.Forms.ComboBox();
            this.labelHolidayResolution = new System.Windows.Forms.Label();
            this.comboBoxHolidayRecordMode = new System.Windows.Forms.ComboBox();
            this.labelHolidayRecordMode = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeekendStartHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeekendStartMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeekendEndMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeekendEndHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaytimeStartMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaytimeStartHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaytimeEndMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaytimeEndHour)).BeginInit();
            this.groupBoxWeekend.SuspendLayout();
            this.groupBoxWeekday.SuspendLayout();
            this.groupBoxNighttime.SuspendLayout();
            this.groupBoxDaytime.SuspendLayout();
            this.groupBoxHolidaySettings.SuspendLayout();
            this.groupBoxHoliday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHolidayDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHoliday)).BeginInit();
            this.SuspendLayout();
            // 
            // labelWeekendStart
            // 
            this.labelWeekendStart.AutoEllipsis = true;
            this.labelWeekendStart.Location = new System.Drawing.Point(16, 29);
            this.labelWeekendStart.Name = "labelWeekendStart";
            this.labelWeekendStart.Size = new System.Drawing.Size(45, 13);
            this.labelWeekendStart.TabIndex = 1;
            this.labelWeekendStart.Text = "Start:";
            // 
            // comboBoxWeekendStart
            // 
            this.comboBoxWeekendStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekendStart.FormattingEnabled = true;
            this.comboBoxWeekendStart.Location = new System.Drawing.Point(64, 25);
            this.comboBoxWeekendStart.Name = "comboBoxWeekendStart";
            this.comboBoxWeekendStart.Size = new System.Drawing.Size(77, 21);
            this.comboBoxWeekendStart.TabIndex = 0;
            // 
            // numericUpDownWeekendStartHour
            // 
            this.numericUpDownWeekendStartHour.Location = new System.Drawing.Point(149, 25);
            this.numericUpDownWeekendStartHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericUpDownWeekendStartHour.Name = "numericUpDownWeekendStartHour";
            this.numericUpDownWeekendStartHour.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownWeekendStartHour.TabIndex = 1;
            // 
            // labelWeekendStartTimeSeparator
            // 
            this.labelWeekendStartTimeSeparator.AutoSize = true;
            this.labelWeekendStartTimeSeparator.Location = new System.Drawing.Point(194, 28);
            this.labelWeekendStartTimeSeparator.Name = "labelWeekendStartTimeSeparator";
            this.labelWeekendStartTimeSeparator.Size = new System.Drawing.Size(10, 13);
            this.labelWeekendStartTimeSeparator.TabIndex = 2;
            this.labelWeekendStartTimeSeparator.Text = ":";
            // 
            // labelWeekendEndTimeSeparator
            // 
            this.labelWeekendEndTimeSeparator.AutoSize = true;
            this.labelWeekendEndTimeSeparator.Location = new System.Drawing.Point(194, 64);
            this.labelWeekendEndTimeSeparator.Name = "labelWeekendEndTimeSeparator";
            this.labelWeekendEndTimeSeparator.Size = new System.Drawing.Size(10, 13);
            this.labelWeekendEndTimeSeparator.TabIndex = 6;
            this.labelWeekendEndTimeSeparator.Text = ":";
            // 
            // numericUpDownWeekendStartMinute
            // 
            this.numericUpDownWeekendStartMinute.Location = new System.Drawing.Point(207, 25);
            this.numericUpDownWeekendStartMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownWeekendStartMinute.Name = "numericUpDownWeekendStartMinute";
            this.numericUpDownWeekendStartMinute.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownWeekendStartMinute.TabIndex = 2;
            // 
            // labelWeekendEnd
            // 
            this.labelWeekendEnd.AutoEllipsis = true;
            this.labelWeekendEnd.Location = new System.Drawing.Point(16, 65);
            this.labelWeekendEnd.Name = "labelWeekendEnd";
            this.labelWeekendEnd.Size = new System.Drawing.Size(45, 13);
            this.labelWeekendEnd.TabIndex = 8;
            this.labelWeekendEnd.Text = "End:";
            // 
            // comboBoxWeekendEnd
            // 
            this.comboBoxWeekendEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekendEnd.FormattingEnabled = true;
            this.comboBoxWeekendEnd.Location = new System.Drawing.Point(64, 61);
            this.comboBoxWeekendEnd.Name = "comboBoxWeekendEnd";
            this.comboBoxWeekendEnd.Size = new System.Drawing.Size(77, 21);
            this.comboBoxWeekendEnd.TabIndex = 3;
            // 
            // numericUpDownWeekendEndMinute
            // 
            this.numericUpDownWeekendEndMinute.Location = new System.Drawing.Point(207, 61);
            this.numericUpDownWeekendEndMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownWeekendEndMinute.Name = "numericUpDownWeekendEndMinute";
            this.numericUpDownWeekendEndMinute.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownWeekendEndMinute.TabIndex = 5;
            // 
            // numericUpDownWeekendEndHour
            // 
            this.numericUpDownWeekendEndHour.Location = new System.Drawing.Point(149, 61);
            this.numericUpDownWeekendEndHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericUpDownWeekendEndHour.Name = "numericUpDownWeekendEndHour";
            this.numericUpDownWeekendEndHour.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownWeekendEndHour.TabIndex = 4;
            // 
            // labelDaytimeStart
            // 
            this.labelDaytimeStart.AutoEllipsis = true;
            this.labelDaytimeStart.Location = new System.Drawing.Point(16, 26);
            this.labelDaytimeStart.Name = "labelDaytimeStart";
            this.labelDaytimeStart.Size = new System.Drawing.Size(60, 13);
            this.labelDaytimeStart.TabIndex = 13;
            this.labelDaytimeStart.Text = "Start:";
            // 
            // labelDaytimeEnd
            // 
            this.labelDaytimeEnd.AutoEllipsis = true;
            this.labelDaytimeEnd.Location = new System.Drawing.Point(16, 59);
            this.labelDaytimeEnd.Name = "labelDaytimeEnd";
            this.labelDaytimeEnd.Size = new System.Drawing.Size(61, 13);
            this.labelDaytimeEnd.TabIndex = 14;
            this.labelDaytimeEnd.Text = "End:";
            // 
            // numericUpDownDaytimeStartMinute
            // 
            this.numericUpDownDaytimeStartMinute.Location = new System.Drawing.Point(140, 22);
            this.numericUpDownDaytimeStartMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownDaytimeStartMinute.Name = "numericUpDownDaytimeStartMinute";
            this.numericUpDownDaytimeStartMinute.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownDaytimeStartMinute.TabIndex = 1;
            // 
            // labelDaytimeStartTimeSeparator
            // 
            this.labelDaytimeStartTimeSeparator.AutoSize = true;
            this.labelDaytimeStartTimeSeparator.Location = new System.Drawing.Point(127, 25);
            this.labelDaytimeStartTimeSeparator.Name = "labelDaytimeStartTimeSeparator";
            this.labelDaytimeStartTimeSeparator.Size = new System.Drawing.Size(10, 13);
            this.labelDaytimeStartTimeSeparator.TabIndex = 16;
            this.labelDaytimeStartTimeSeparator.Text = ":";
            // 
            // numericUpDownDaytimeStartHour
            // 
            this.numericUpDownDaytimeStartHour.Location = new System.Drawing.Point(82, 22);
            this.numericUpDownDaytimeStartHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericUpDownDaytimeStartHour.Name = "numericUpDownDaytimeStartHour";
            this.numericUpDownDaytimeStartHour.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownDaytimeStartHour.TabIndex = 0;
            // 
            // numericUpDownDaytimeEndMinute
            // 
            this.numericUpDownDaytimeEndMinute.Location = new System.Drawing.Point(141, 55);
            this.numericUpDownDaytimeEndMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownDaytimeEndMinute.Name = "numericUpDownDaytimeEndMinute";
            this.numericUpDownDaytimeEndMinute.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownDaytimeEndMinute.TabIndex = 3;
            // 
            // labelDaytimeEndTimeSeparator
            // 
            this.labelDaytimeEndTimeSeparator.AutoSize = true;
            this.labelDaytimeEndTimeSeparator.Location = new System.Drawing.Point(128, 59);
            this.labelDaytimeEndTimeSeparator.Name = "labelDaytimeEndTimeSeparator";
            this.labelDaytimeEndTimeSeparator.Size = new System.Drawing.Size(10, 13);
            this.labelDaytimeEndTimeSeparator.TabIndex = 19;
            this.labelDaytimeEndTimeSeparator.Text = ":";
            // 
            // numericUpDownDaytimeEndHour
            // 
            this.numericUpDownDaytimeEndHour.Location = new System.Drawing.Point(83, 55);
            this.numericUpDownDaytimeEndHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericUpDownDaytimeEndHour.Name = "numericUpDownDaytimeEndHour";
            this.numericUpDownDaytimeEndHour.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownDaytimeEndHour.TabIndex = 2;
            // 
            // labelWeekendRecordMode
            // 
            this.labelWeekendRecordMode.AutoEllipsis = true;
            this.labelWeekendRecordMode.Location = new System.Drawing.Point(16, 101);
            this.labelWeekendRecordMode.Name = "labelWeekendRecordMode";
            this.labelWeekendRecordMode.Size = new System.Drawing.Size(128, 13);
            this.labelWeekendRecordMode.TabIndex = 21;
            this.labelWeekendRecordMode.Text = "Record Mode:";
            // 
            // groupBoxWeekend
            // 
            this.groupBoxWeekend.Controls.Add(this.checkBoxWeekendRecordAudio);
            this.groupBoxWeekend.Controls.Add(this.comboBoxWeekendFramerateOnAlarm);
            this.groupBoxWeekend.Controls.Add(this.labelWeekendFramerateOnAlarm);
            this.groupBoxWeekend.Controls.Add(this.comboBoxWeekendFramerateOnEvent);
            this.groupBoxWeekend.Controls.Add(this.labelWeekendFramerateOnEvent);
            this.groupBoxWeekend.Controls.Add(this.comboBoxWeekendResolution);
            this.groupBoxWeekend.Controls.Add(this.labelWeekendResolution);
            this.groupBoxWeekend.Controls.Add(this.comboBoxWeekendRecordMode);
            this.groupBoxWeekend.Controls.Add(this.comboBoxWeekendStart);
            this.groupBoxWeekend.Controls.Add(this.labelWeekendRecordMode);
            this.groupBoxWeekend.Controls.Add(this.labelWeekendStart);
            this.groupBoxWeekend.Controls.Add(this.numericUpDownWeekendStartHour);
            this.groupBoxWeekend.Controls.Add(this.labelWeekendStartTimeSeparator);
            this.groupBoxWeekend.Controls.Add(this.labelWeekendEndTimeSeparator);
            this.groupBoxWeekend.Controls.Add(this.numericUpDownWeekendStartMinute);
            this.groupBoxWeekend.Controls.Add(this.labelWeekendEnd);
            this.groupBoxWeekend.Controls.Add(this.comboBoxWeekendEnd);
            this.groupBoxWeekend.Controls.Add(this.numericUpDownWeekendEndHour);
            this.groupBoxWeekend.Controls.Add(this.numericUpDownWeekendEndMinute);
            this.groupBoxWeekend.Location = new System.Drawing.Point(16, 26);
            this.groupBoxWeekend.Name = "groupBoxWeekend";
            this.groupBoxWeekend.Size = new System.Drawing.Size(256, 294);
            this.groupBoxWeekend.TabIndex = 22;
            this.groupBoxWeekend.TabStop = false;
            this.groupBoxWeekend.Text = "Weekend";
            // 
            // checkBoxWeekendRecordAudio
            // 
            this.checkBoxWeekendRecordAudio.AutoEllipsis = true;
            this.checkBoxWeekendRecordAudio.Location = new System.Drawing.Point(16, 246);
            this.checkBoxWeekendRecordAudio.Name = "checkBoxWeekendRecordAudio";
            this.checkBoxWeekendRecordAudio.Size = new System.Drawing.Size(142, 17);
            this.checkBoxWeekendRecordAudio.TabIndex = 10;
            this.checkBoxWeekendRecordAudio.Text = "Audio";
            this.checkBoxWeekendRecordAudio.UseVisualStyleBackColor = true;
            // 
            // comboBoxWeekendFramerateOnAlarm
            // 
            this.comboBoxWeekendFramerateOnAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekendFramerateOnAlarm.FormattingEnabled = true;
            this.comboBoxWeekendFramerateOnAlarm.Location = new System.Drawing.Point(164, 209);
            this.comboBoxWeekendFramerateOnAlarm.Name = "comboBoxWeekendFramerateOnAlarm";
            this.comboBoxWeekendFramerateOnAlarm.Size = new System.Drawing.Size(81, 21);
            this.comboBoxWeekendFramerateOnAlarm.TabIndex = 9;
            // 
            // labelWeekendFramerateOnAlarm
            // 
            this.labelWeekendFramerateOnAlarm.AutoEllipsis = true;
            this.labelWeekendFramerateOnAlarm.Location = new System.Drawing.Point(16, 209);
            this.labelWeekendFramerateOnAlarm.Name = "labelWeekendFramerateOnAlarm";
            this.labelWeekendFramerateOnAlarm.Size = new System.Drawing.Size(155, 13);
            this.labelWeekendFramerateOnAlarm.TabIndex = 27;
            this.labelWeekendFramerateOnAlarm.Text = "Framerate On Alarm:";
            // 
            // comboBoxWeekendFramerateOnEvent
            // 
            this.comboBoxWeekendFramerateOnEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekendFramerateOnEvent.FormattingEnabled = true;
            this.comboBoxWeekendFramerateOnEvent.Location = new System.Drawing.Point(164, 170);
            this.comboBoxWeekendFramerateOnEvent.Name = "comboBoxWeekendFramerateOnEvent";
            this.comboBoxWeekendFramerateOnEvent.Size = new System.Drawing.Size(81, 21);
            this.comboBoxWeekendFramerateOnEvent.TabIndex = 8;
            // 
            // labelWeekendFramerateOnEvent
            // 
            this.labelWeekendFramerateOnEvent.AutoEllipsis = true;
            this.labelWeekendFramerateOnEvent.Location = new System.Drawing.Point(16, 173);
            this.labelWeekendFramerateOnEvent.Name = "labelWeekendFramerateOnEvent";
            this.labelWeekendFramerateOnEvent.Size = new System.Drawing.Size(155, 13);
            this.labelWeekendFramerateOnEvent.TabIndex = 25;
            this.labelWeekendFramerateOnEvent.Text = "Framerate On Event:";
            // 
            // comboBoxWeekendResolution
            // 
            this.comboBoxWeekendResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekendResolution.FormattingEnabled = true;
            this.comboBoxWeekendResolution.Location = new System.Drawing.Point(164, 134);
            this.comboBoxWeekendResolution.Name = "comboBoxWeekendResolution";
            this.comboBoxWeekendResolution.Size = new System.Drawing.Size(81, 21);
            this.comboBoxWeekendResolution.TabIndex = 7;
            this.comboBoxWeekendResolution.SelectionChangeCommitted += new System.EventHandler(this.comboBoxWeekendResolution_SelectionChangeCommitted);
            // 
            // labelWeekendResolution
            // 
            this.labelWeekendResolution.AutoEllipsis = true;
            this.labelWeekendResolution.Location = new System.Drawing.Point(16, 137);
            this.labelWeekendResolution.Name = "labelWeekendResolution";
            this.labelWeekendResolution.Size = new System.Drawing.Size(125, 13);
            this.labelWeekendResolution.TabIndex = 23;
            this.labelWeekendResolution.Text = "Resolution:";
            // 
            // comboBoxWeekendRecordMode
            // 
            this.comboBoxWeekendRecordMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekendRecordMode.FormattingEnabled = true;
            this.comboBoxWeekendRecordMode.Location = new System.Drawing.Point(164, 98);
            this.comboBoxWeekendRecordMode.Name = "comboBoxWeekendRecordMode";
            this.comboBoxWeekendRecordMode.Size = new System.Drawing.Size(81, 21);
            this.comboBoxWeekendRecordMode.TabIndex = 6;
            // 
            // groupBoxWeekday
            // 
            this.groupBoxWeekday.Controls.Add(this.groupBoxNighttime);
            this.groupBoxWeekday.Controls.Add(this.groupBoxDaytime);
            this.groupBoxWeekday.Location = new System.Drawing.Point(299, 26);
            this.groupBoxWeekday.Name = "groupBoxWeekday";
            this.groupBoxWeekday.Size = new System.Drawing.Size(569, 294);
            this.groupBoxWeekday.TabIndex = 23;
            this.groupBoxWeekday.TabStop = false;
            this.groupBoxWeekday.Text = "Weekday";
            // 
            // groupBoxNighttime
            // 
            this.groupBoxNighttime.Controls.Add(this.checkBoxWeekdayNightRecordAudio);
            this.groupBoxNighttime.Controls.Add(this.comboBoxWeekdayNighttimeFramerateOnAlarm);
            this.groupBoxNighttime.Controls.Add(this.labelWeekdayNighttimeFramerateOnAlarm);
            this.groupBoxNighttime.Controls.Add(this.comboBoxWeekdayNighttimeFramerateOnEvent);
            this.groupBoxNighttime.Controls.Add(this.labelWeekdayNighttimeFramerateOnEvent);
            this.groupBoxNighttime.Controls.Add(this.labelWeekdayNightRecordMode);
            this.groupBoxNighttime.Controls.Add(this.comboBoxWeekdayNighttimeResolution);
            this.groupBoxNighttime.Controls.Add(this.comboBoxWeekdayNighttimeRecordMode);
            this.groupBoxNighttime.Controls.Add(this.labelWeekdayNightResolution);
            this.groupBoxNighttime.Location = new System.Drawing.Point(287, 22);
            this.groupBoxNighttime.Name = "groupBoxNighttime";
            this.groupBoxNighttime.Size = new System.Drawing.Size(266, 261);
            this.groupBoxNighttime.TabIndex = 0;
            this.groupBoxNighttime.TabStop = false;
            this.groupBoxNighttime.Text = "Nighttime";
            // 
            // checkBoxWeekdayNightRecordAudio
            // 
            this.checkBoxWeekdayNightRecordAudio.AutoEllipsis = true;
            this.checkBoxWeekdayNightRecordAudio.Location = new System.Drawing.Point(14, 163);
            this.checkBoxWeekdayNightRecordAudio.Name = "checkBoxWeekdayNightRecordAudio";
            this.checkBoxWeekdayNightRecordAudio.Size = new System.Drawing.Size(156, 17);
            this.checkBoxWeekdayNightRecordAudio.TabIndex = 4;
            this.checkBoxWeekdayNightRecordAudio.Text = "Audio";
            this.checkBoxWeekdayNightRecordAudio.UseVisualStyleBackColor = true;
            // 
            // comboBoxWeekdayNighttimeFramerateOnAlarm
            // 
            this.comboBoxWeekdayNighttimeFramerateOnAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekdayNighttimeFramerateOnAlarm.FormattingEnabled = true;
            this.comboBoxWeekdayNighttimeFramerateOnAlarm.Location = new System.Drawing.Point(173, 127);
            this.comboBoxWeekdayNighttimeFramerateOnAlarm.Name = "comboBoxWeekdayNighttimeFramerateOnAlarm";
            this.comboBoxWeekdayNighttimeFramerateOnAlarm.Size = new System.Drawing.Size(81, 21);
            this.comboBoxWeekdayNighttimeFramerateOnAlarm.TabIndex = 3;
            // 
            // labelWeekdayNighttimeFramerateOnAlarm
            // 
            this.labelWeekdayNighttimeFramerateOnAlarm.AutoEllipsis = true;
            this.labelWeekdayNighttimeFramerateOnAlarm.Location = new System.Drawing.Point(11, 131);
            this.labelWeekdayNighttimeFramerateOnAlarm.Name = "labelWeekdayNighttimeFramerateOnAlarm";
            this.labelWeekdayNighttimeFramerateOnAlarm.Size = new System.Drawing.Size(144, 13);
            this.labelWeekdayNighttimeFramerateOnAlarm.TabIndex = 31;
            this.labelWeekdayNighttimeFramerateOnAlarm.Text = "Framerate On Alarm:";
            // 
            // comboBoxWeekdayNighttimeFramerateOnEvent
            // 
            this.comboBoxWeekdayNighttimeFramerateOnEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekdayNighttimeFramerateOnEvent.FormattingEnabled = true;
            this.comboBoxWeekdayNighttimeFramerateOnEvent.Location = new System.Drawing.Point(173, 92);
            this.comboBoxWeekdayNighttimeFramerateOnEvent.Name = "comboBoxWeekdayNighttimeFramerateOnEvent";
            this.comboBoxWeekdayNighttimeFramerateOnEvent.Size = new System.Drawing.Size(81, 21);
            this.comboBoxWeekdayNighttimeFramerateOnEvent.TabIndex = 2;
            // 
            // labelWeekdayNighttimeFramerateOnEvent
            // 
            this.labelWeekdayNighttimeFramerateOnEvent.AutoEllipsis = true;
            this.labelWeekdayNighttimeFramerateOnEvent.Location = new System.Drawing.Point(11, 96);
            this.labelWeekdayNighttimeFramerateOnEvent.Name = "labelWeekdayNighttimeFramerateOnEvent";
            this.labelWeekdayNighttimeFramerateOnEvent.Size = new System.Drawing.Size(144, 13);
            this.labelWeekdayNighttimeFramerateOnEvent.TabIndex = 29;
            this.labelWeekdayNighttimeFramerateOnEvent.Text = "Framerate On Event:";
            // 
            // labelWeekdayNightRecordMode
            // 
            this.labelWeekdayNightRecordMode.AutoEllipsis = true;
            this.labelWeekdayNightRecordMode.Location = new System.Drawing.Point(11, 26);
            this.labelWeekdayNightRecordMode.Name = "labelWeekdayNightRecordMode";
            this.labelWeekdayNightRecordMode.Size = new System.Drawing.Size(144, 13);
            this.labelWeekdayNightRecordMode.TabIndex = 22;
            this.labelWeekdayNightRecordMode.Text = "Record Mode:";
            // 
            // comboBoxWeekdayNighttimeResolution
            // 
            this.comboBoxWeekdayNighttimeResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekdayNighttimeResolution.FormattingEnabled = true;
            this.comboBoxWeekdayNighttimeResolution.Location = new System.Drawing.Point(173, 57);
            this.comboBoxWeekdayNighttimeResolution.Name = "comboBoxWeekdayNighttimeResolution";
            this.comboBoxWeekdayNighttimeResolution.Size = new System.Drawing.Size(81, 21);
            this.comboBoxWeekdayNighttimeResolution.TabIndex = 1;
            this.comboBoxWeekdayNighttimeResolution.SelectionChangeCommitted += new System.EventHandler(this.comboBoxWeekdayNightResolution_SelectionChangeCommitted);
            // 
            // comboBoxWeekdayNighttimeRecordMode
            // 
            this.comboBoxWeekdayNighttimeRecordMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekdayNighttimeRecordMode.FormattingEnabled = true;
            this.comboBoxWeekdayNighttimeRecordMode.Location = new System.Drawing.Point(173, 22);
            this.comboBoxWeekdayNighttimeRecordMode.Name = "comboBoxWeekdayNighttimeRecordMode";
            this.comboBoxWeekdayNighttimeRecordMode.Size = new System.Drawing.Size(81, 21);
            this.comboBoxWeekdayNighttimeRecordMode.TabIndex = 0;
            // 
            // labelWeekdayNightResolution
            // 
            this.labelWeekdayNightResolution.AutoEllipsis = true;
            this.labelWeekdayNightResolution.Location = new System.Drawing.Point(11, 61);
            this.labelWeekdayNightResolution.Name = "labelWeekdayNightResolution";
            this.labelWeekdayNightResolution.Size = new System.Drawing.Size(144, 13);
            this.labelWeekdayNightResolution.TabIndex = 27;
            this.labelWeekdayNightResolution.Text = "Resolution:";
            // 
            // groupBoxDaytime
            // 
            this.groupBoxDaytime.Controls.Add(this.checkBoxWeekdayDayRecordAudio);
            this.groupBoxDaytime.Controls.Add(this.comboBoxWeekdayDaytimeFramerateOnAlarm);
            this.groupBoxDaytime.Controls.Add(this.labelWeekdayDaytimeFramerateOnAlarm);
            this.groupBoxDaytime.Controls.Add(this.comboBoxWeekdayDaytimeFramerateOnEvent);
            this.groupBoxDaytime.Controls.Add(this.labelWeekdayDaytimeFramerateOnEvent);
            this.groupBoxDaytime.Controls.Add(this.labelDaytimeStart);
            this.groupBoxDaytime.Controls.Add(this.labelDaytimeEnd);
            this.groupBoxDaytime.Controls.Add(this.numericUpDownDaytimeEndMinute);
            this.groupBoxDaytime.Controls.Add(this.labelDaytimeEndTimeSeparator);
            this.groupBoxDaytime.Controls.Add(this.numericUpDownDaytimeStartHour);
            this.groupBoxDaytime.Controls.Add(this.labelWeekdayDayRecordMode);
            this.groupBoxDaytime.Controls.Add(this.comboBoxWeekdayDayResolution);
            this.groupBoxDaytime.Controls.Add(this.numericUpDownDaytimeEndHour);
            this.groupBoxDaytime.Controls.Add(this.labelDaytimeStartTimeSeparator);
            this.groupBoxDaytime.Controls.Add(this.comboBoxWeekdayDayRecordMode);
            this.groupBoxDaytime.Controls.Add(this.labelWeekdayDayResolution);
            this.groupBoxDaytime.Controls.Add(this.numericUpDownDaytimeStartMinute);
            this.groupBoxDaytime.Location = new System.Drawing.Point(16, 22);
            this.groupBoxDaytime.Name = "groupBoxDaytime";
            this.groupBoxDaytime.Size = new System.Drawing.Size(259, 261);
            this.groupBoxDaytime.TabIndex = 29;
            this.groupBoxDaytime.TabStop = false;
            this.groupBoxDaytime.Text = "Daytime";
            // 
            // checkBoxWeekdayDayRecordAudio
            // 
            this.checkBoxWeekdayDayRecordAudio.AutoEllipsis = true;
            this.checkBoxWeekdayDayRecordAudio.Location = new System.Drawing.Point(19, 229);
            this.checkBoxWeekdayDayRecordAudio.Name = "checkBoxWeekdayDayRecordAudio";
            this.checkBoxWeekdayDayRecordAudio.Size = new System.Drawing.Size(136, 17);
            this.checkBoxWeekdayDayRecordAudio.TabIndex = 33;
            this.checkBoxWeekdayDayRecordAudio.Text = "Audio";
            this.checkBoxWeekdayDayRecordAudio.UseVisualStyleBackColor = true;
            // 
            // comboBoxWeekdayDaytimeFramerateOnAlarm
            // 
            this.comboBoxWeekdayDaytimeFramerateOnAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekdayDaytimeFramerateOnAlarm.FormattingEnabled = true;
            this.comboBoxWeekdayDaytimeFramerateOnAlarm.Location = new System.Drawing.Point(167, 193);
            this.comboBoxWeekdayDaytimeFramerateOnAlarm.Name = "comboBoxWeekdayDaytimeFramerateOnAlarm";
            this.comboBoxWeekdayDaytimeFramerateOnAlarm.Size = new System.Drawing.Size(81, 21);
            this.comboBoxWeekdayDaytimeFramerateOnAlarm.TabIndex = 7;
            // 
            // labelWeekdayDaytimeFramerateOnAlarm
            // 
            this.labelWeekdayDaytimeFramerateOnAlarm.AutoEllipsis = true;
            this.labelWeekdayDaytimeFramerateOnAlarm.Location = new System.Drawing.Point(16, 197);
            this.labelWeekdayDaytimeFramerateOnAlarm.Name = "labelWeekdayDaytimeFramerateOnAlarm";
            this.labelWeekdayDaytimeFramerateOnAlarm.Size = new System.Drawing.Size(145, 13);
            this.labelWeekdayDaytimeFramerateOnAlarm.TabIndex = 31;
            this.labelWeekdayDaytimeFramerateOnAlarm.Text = "Framerate On Alarm:";
            // 
            // comboBoxWeekdayDaytimeFramerateOnEvent
            // 
            this.comboBoxWeekdayDaytimeFramerateOnEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekdayDaytimeFramerateOnEvent.FormattingEnabled = true;
            this.comboBoxWeekdayDaytimeFramerateOnEvent.Location = new System.Drawing.Point(167, 158);
            this.comboBoxWeekdayDaytimeFramerateOnEvent.Name = "comboBoxWeekdayDaytimeFramerateOnEvent";
            this.comboBoxWeekdayDaytimeFramerateOnEvent.Size = new System.Drawing.Size(81, 21);
            this.comboBoxWeekdayDaytimeFramerateOnEvent.TabIndex = 6;
            // 
            // labelWeekdayDaytimeFramerateOnEvent
            // 
            this.labelWeekdayDaytimeFramerateOnEvent.AutoEllipsis = true;
            this.labelWeekdayDaytimeFramerateOnEvent.Location = new System.Drawing.Point(16, 162);
            this.labelWeekdayDaytimeFramerateOnEvent.Name = "labelWeekdayDaytimeFramerateOnEvent";
            this.labelWeekdayDaytimeFramerateOnEvent.Size = new System.Drawing.Size(139, 13);
            this.labelWeekdayDaytimeFramerateOnEvent.TabIndex = 29;
            this.labelWeekdayDaytimeFramerateOnEvent.Text = "Framerate On Event:";
            // 
            // labelWeekdayDayRecordMode
            // 
            this.labelWeekdayDayRecordMode.AutoEllipsis = true;
            this.labelWeekdayDayRecordMode.Location = new System.Drawing.Point(16, 92);
            this.labelWeekdayDayRecordMode.Name = "labelWeekdayDayRecordMode";
            this.labelWeekdayDayRecordMode.Size = new System.Drawing.Size(145, 13);
            this.labelWeekdayDayRecordMode.TabIndex = 21;
            this.labelWeekdayDayRecordMode.Text = "Record Mode:";
            // 
            // comboBoxWeekdayDayResolution
            // 
            this.comboBoxWeekdayDayResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekdayDayResolution.FormattingEnabled = true;
            this.comboBoxWeekdayDayResolution.Location = new System.Drawing.Point(167, 123);
            this.comboBoxWeekdayDayResolution.Name = "comboBoxWeekdayDayResolution";
            this.comboBoxWeekdayDayResolution.Size = new System.Drawing.Size(81, 21);
            this.comboBoxWeekdayDayResolution.TabIndex = 5;
            this.comboBoxWeekdayDayResolution.SelectionChangeCommitted += new System.EventHandler(this.comboBoxWeekdayDayResolution_SelectionChangeCommitted);
            // 
            // comboBoxWeekdayDayRecordMode
            // 
            this.comboBoxWeekdayDayRecordMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekdayDayRecordMode.FormattingEnabled = true;
            this.comboBoxWeekdayDayRecordMode.Location = new System.Drawing.Point(167, 88);
            this.comboBoxWeekdayDayRecordMode.Name = "comboBoxWeekdayDayRecordMode";
            this.comboBoxWeekdayDayRecordMode.Size = new System.Drawing.Size(81, 21);
            this.comboBoxWeekdayDayRecordMode.TabIndex = 4;
            // 
            // labelWeekdayDayResolution
            // 
            this.labelWeekdayDayResolution.AutoEllipsis = true;
            this.labelWeekdayDayResolution.Location = new System.Drawing.Point(16, 127);
            this.labelWeekdayDayResolution.Name = "labelWeekdayDayResolution";
            this.labelWeekdayDayResolution.Size = new System.Drawing.Size(145, 13);
            this.labelWeekdayDayResolution.TabIndex = 25;
            this.labelWeekdayDayResolution.Text = "Resolution:";
            // 
            // groupBoxHolidaySettings
            // 
            this.groupBoxHolidaySettings.Controls.Add(this.groupBoxHoliday);
            this.groupBoxHolidaySettings.Controls.Add(this.checkBoxHolidayRecordAudio);
            this.groupBoxHolidaySettings.Controls.Add(this.comboBoxHolidayFramerateOnAlarm);
            this.groupBoxHolidaySettings.Controls.Add(this.labelHolidayFramerateOnAlarm);
            this.groupBoxHolidaySettings.Controls.Add(this.comboBoxHolidayFramerateOnEvent);
            this.groupBoxHolidaySettings.Controls.Add(this.labelHolidayFramerateOnEvent);
            this.groupBoxHolidaySettings.Controls.Add(this.comboBoxHolidayResolution);
            this.groupBoxHolidaySettings.Controls.Add(this.labelHolidayResolution);
            this.groupBoxHolidaySettings.Controls.Add(this.comboBoxHolidayRecordMode);
            this.groupBoxHolidaySettings.Controls.Add(this.labelHolidayRecordMode);
            this.groupBoxHolidaySettings.Location = new System.Drawing.Point(16, 326);
            this.groupBoxHolidaySettings.Name = "groupBoxHolidaySettings";
            this.groupBoxHolidaySettings.Size = new System.Drawing.Size(852, 225);
            this.groupBoxHolidaySettings.TabIndex = 24;
            this.groupBoxHolidaySettings.TabStop = false;
            this.groupBoxHolidaySettings.Text = "Holiday Settings";
            // 
            // groupBoxHoliday
            // 
            this.groupBoxHoliday.Controls.Add(this.comboBoxHolidayDayOfWeek);
            this.groupBoxHoliday.Controls.Add(this.labelHolidayDayOfWeek);
            this.groupBoxHoliday.Controls.Add(this.comboBoxHolidayDayOfMonth);
            this.groupBoxHoliday.Controls.Add(this.labelHolidayDayOfMonth);
            this.groupBoxHoliday.Controls.Add(this.numericUpDownHolidayDay);
            this.groupBoxHoliday.Controls.Add(this.labelHolidayDay);
            this.groupBoxHoliday.Controls.Add(this.comboBoxHolidayMonth);
            this.groupBoxHoliday.Controls.Add(this.labelHolidayMonth);
            this.groupBoxHoliday.Controls.Add(this.labelHolidayDate);
            this.groupBoxHoliday.Controls.Add(this.dateTimePickerHoliday);
            this.groupBoxHoliday.Controls.Add(this.comboBoxHolidayOccurrence);
            this.groupBoxHoliday.Controls.Add(this.labelHolidayOccurrence);
            this.groupBoxHoliday.Controls.Add(this.numericUpDownHoliday);
            this.groupBoxHoliday.Controls.Add(this.labelHoliday);
            this.groupBoxHoliday.Location = new System.Drawing.Point(299, 22);
            this.groupBoxHoliday.Name = "groupBoxHoliday";
            this.groupBoxHoliday.Size = new System.Drawing.Size(537, 187);
            this.groupBoxHoliday.TabIndex = 34;
            this.groupBoxHoliday.TabStop = false;
            this.groupBoxHoliday.Text = "Holiday";
            // 
            // comboBoxHolidayDayOfWeek
            // 
            this.comboBoxHolidayDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHolidayDayOfWeek.FormattingEnabled = true;
            this.comboBoxHolidayDayOfWeek.Location = new System.Drawing.Point(289, 148);
            this.comboBoxHolidayDayOfWeek.Name = "comboBoxHolidayDayOfWeek";
            this.comboBoxHolidayDayOfWeek.Size = new System.Drawing.Size(69, 21);
            this.comboBoxHolidayDayOfWeek.TabIndex = 6;
            // 
            // labelHolidayDayOfWeek
            // 
            this.labelHolidayDayOfWeek.AutoEllipsis = true;
            this.labelHolidayDayOfWeek.Location = new System.Drawing.Point(196, 150);
            this.labelHolidayDayOfWeek.Name = "labelHolidayDayOfWeek";
            this.labelHolidayDayOfWeek.Size = new System.Drawing.Size(87, 13);
            this.labelHolidayDayOfWeek.TabIndex = 46;
            this.labelHolidayDayOfWeek.Text = "Day of Week:";
            // 
            // comboBoxHolidayDayOfMonth
            // 
            this.comboBoxHolidayDayOfMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHolidayDayOfMonth.FormattingEnabled = true;
            this.comboBoxHolidayDayOfMonth.Location = new System.Drawing.Point(289, 108);
            this.comboBoxHolidayDayOfMonth.Name = "comboBoxHolidayDayOfMonth";
            this.comboBoxHolidayDayOfMonth.Size = new System.Drawing.Size(69, 21);
            this.comboBoxHolidayDayOfMonth.TabIndex = 5;
            // 
            // labelHolidayDayOfMonth
            // 
            this.labelHolidayDayOfMonth.AutoEllipsis = true;
            this.labelHolidayDayOfMonth.Location = new System.Drawing.Point(196, 111);
            this.labelHolidayDayOfMonth.Name = "labelHolidayDayOfMonth";
            this.labelHolidayDayOfMonth.Size = new System.Drawing.Size(87, 13);
            this.labelHolidayDayOfMonth.TabIndex = 44;
            this.labelHolidayDayOfMonth.Text = "Day of Month:";
            // 
            // numericUpDownHolidayDay
            // 
            this.numericUpDownHolidayDay.Location = new System.Drawing.Point(456, 65);
            this.numericUpDownHolidayDay.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numericUpDownHolidayDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHolidayDay.Name = "numericUpDownHolidayDay";
            this.numericUpDownHolidayDay.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownHolidayDay.TabIndex = 4;
            this.numericUpDownHolidayDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelHolidayDay
            // 
            this.labelHolidayDay.AutoEllipsis = true;
            this.labelHolidayDay.Location = new System.Drawing.Point(398, 69);
            this.labelHolidayDay.Name = "labelHolidayDay";
            this.labelHolidayDay.Size = new System.Drawing.Size(56, 13);
            this.labelHolidayDay.TabIndex = 42;
            this.labelHolidayDay.Text = "Day:";
            // 
            // comboBoxHolidayMonth
            // 
            this.comboBoxHolidayMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHolidayMonth.FormattingEnabled = true;
            this.comboBoxHolidayMonth.Location = new System.Drawing.Point(289, 68);
            this.comboBoxHolidayMonth.Name = "comboBoxHolidayMonth";
            this.comboBoxHolidayMonth.Size = new System.Drawing.Size(69, 21);
            this.comboBoxHolidayMonth.TabIndex = 3;
            // 
            // labelHolidayMonth
            // 
            this.labelHolidayMonth.AutoEllipsis = true;
            this.labelHolidayMonth.Location = new System.Drawing.Point(196, 72);
            this.labelHolidayMonth.Name = "labelHolidayMonth";
            this.labelHolidayMonth.Size = new System.Drawing.Size(87, 13);
            this.labelHolidayMonth.TabIndex = 40;
            this.labelHolidayMonth.Text = "Month:";
            // 
            // labelHolidayDate
            // 
            this.labelHolidayDate.AutoEllipsis = true;
            this.labelHolidayDate.Location = new System.Drawing.Point(196, 33);
            this.labelHolidayDate.Name = "labelHolidayDate";
            this.labelHolidayDate.Size = new System.Drawing.Size(69, 13);
            this.labelHolidayDate.TabIndex = 39;
            this.labelHolidayDate.Text = "Date:";
            // 
            // dateTimePickerHoliday
            // 
            this.dateTimePickerHoliday.Location = new System.Drawing.Point(289, 29);
            this.dateTimePickerHoliday.Name = "dateTimePickerHoliday";
            this.dateTimePickerHoliday.Size = new System.Drawing.Size(179, 20);
            this.dateTimePickerHoliday.TabIndex = 2;
            // 
            // comboBoxHolidayOccurrence
            // 
            this.comboBoxHolidayOccurrence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHolidayOccurrence.FormattingEnabled = true;
            this.comboBoxHolidayOccurrence.Location = new System.Drawing.Point(96, 65);
            this.comboBoxHolidayOccurrence.Name = "comboBoxHolidayOccurrence";
            this.comboBoxHolidayOccurrence.Size = new System.Drawing.Size(74, 21);
            this.comboBoxHolidayOccurrence.TabIndex = 1;
            this.comboBoxHolidayOccurrence.SelectionChangeCommitted += new System.EventHandler(this.comboBoxHolidayOccurrence_SelectionChangeCommitted);
            // 
            // labelHolidayOccurrence
            // 
            this.labelHolidayOccurrence.AutoEllipsis = true;
            this.labelHolidayOccurrence.Location = new System.Drawing.Point(16, 69);
            this.labelHolidayOccurrence.Name = "labelHolidayOccurrence";
            this.labelHolidayOccurrence.Size = new System.Drawing.Size(74, 13);
            this.labelHolidayOccurrence.TabIndex = 36;
            this.labelHolidayOccurrence.Text = "Occurs:";
            // 
            // numericUpDownHoliday
            // 
            this.numericUpDownHoliday.Location = new System.Drawing.Point(96, 29);
            this.numericUpDownHoliday.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownHoliday.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHoliday.Name = "numericUpDownHoliday";
            this.numericUpDownHoliday.Size = new System.Drawing.Size(37, 20);
            this.numericUpDownHoliday.TabIndex = 0;
            this.numericUpDownHoliday.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHoliday.ValueChanged += new System.EventHandler(this.numericUpDownHoliday_ValueChanged);
            // 
            // labelHoliday
            // 
            this.labelHoliday.AutoEllipsis = true;
            this.labelHoliday.Location = new System.Drawing.Point(16, 33);
            this.labelHoliday.Name = "labelHoliday";
            this.labelHoliday.Size = new System.Drawing.Size(74, 13);
            this.labelHoliday.TabIndex = 34;
            this.labelHoliday.Text = "Holiday:";
            // 
            // checkBoxHolidayRecordAudio
            // 
            this.checkBoxHolidayRecordAudio.AutoEllipsis = true;
            this.checkBoxHolidayRecordAudio.Location = new System.Drawing.Point(17, 162);
            this.checkBoxHolidayRecordAudio.Name = "checkBoxHolidayRecordAudio";
            this.checkBoxHolidayRecordAudio.Size = new System.Drawing.Size(154, 17);
            this.checkBoxHolidayRecordAudio.TabIndex = 4;
            this.checkBoxHolidayRecordAudio.Text = "Audio";
            this.checkBoxHolidayRecordAudio.UseVisualStyleBackColor = true;
            // 
            // comboBoxHolidayFramerateOnAlarm
            // 
            this.comboBoxHolidayFramerateOnAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHolidayFramerateOnAlarm.FormattingEnabled = true;
            this.comboBoxHolidayFramerateOnAlarm.Location = new System.Drawing.Point(164, 127);
            this.comboBoxHolidayFramerateOnAlarm.Name = "comboBoxHolidayFramerateOnAlarm";
            this.comboBoxHolidayFramerateOnAlarm.Size = new System.Drawing.Size(81, 21);
            this.comboBoxHolidayFramerateOnAlarm.TabIndex = 3;
            // 
            // labelHolidayFramerateOnAlarm
            // 
            this.labelHolidayFramerateOnAlarm.AutoEllipsis = true;
            this.labelHolidayFramerateOnAlarm.Location = new System.Drawing.Point(14, 131);
            this.labelHolidayFramerateOnAlarm.Name = "labelHolidayFramerateOnAlarm";
            this.labelHolidayFramerateOnAlarm.Size = new System.Drawing.Size(132, 13);
            this.labelHolidayFramerateOnAlarm.TabIndex = 31;
            this.labelHolidayFramerateOnAlarm.Text = "Framerate On Alarm:";
            // 
            // comboBoxHolidayFramerateOnEvent
            // 
            this.comboBoxHolidayFramerateOnEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHolidayFramerateOnEvent.FormattingEnabled = true;
            this.comboBoxHolidayFramerateOnEvent.Location = new System.Drawing.Point(164, 96);
            this.comboBoxHolidayFramerateOnEvent.Name = "comboBoxHolidayFramerateOnEvent";
            this.comboBoxHolidayFramerateOnEvent.Size = new System.Drawing.Size(81, 21);
            this.comboBoxHolidayFramerateOnEvent.TabIndex = 2;
            // 
            // labelHolidayFramerateOnEvent
            // 
            this.labelHolidayFramerateOnEvent.AutoEllipsis = true;
            this.labelHolidayFramerateOnEvent.Location = new System.Drawing.Point(14, 100);
            this.labelHolidayFramerateOnEvent.Name = "labelHolidayFramerateOnEvent";
            this.labelHolidayFramerateOnEvent.Size = new System.Drawing.Size(132, 13);
            this.labelHolidayFramerateOnEvent.TabIndex = 29;
            this.labelHolidayFramerateOnEvent.Text = "Framerate On Event:";
            // 
            // comboBoxHolidayResolution
            // 
            this.comboBoxHolidayResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHolidayResolution.FormattingEnabled = true;
            this.comboBoxHolidayResolution.Location = new System.Drawing.Point(164, 62);
            this.comboBoxHolidayResolution.Name = "comboBoxHolidayResolution";
            this.comboBoxHolidayResolution.Size = new System.Drawing.Size(81, 21);
            this.comboBoxHolidayResolution.TabIndex = 1;
            this.comboBoxHolidayResolution.SelectionChangeCommitted += new System.EventHandler(this.comboBoxHolidayResolution_SelectionChangeCommitted);
            // 
            // labelHolidayResolution
            // 
            this.labelHolidayResolution.AutoEllipsis = true;
            this.labelHolidayResolution.Location = new System.Drawing.Point(14, 66);
            this.labelHolidayResolution.Name = "labelHolidayResolution";
            this.labelHolidayResolution.Size = new System.Drawing.Size(116, 13);
            this.labelHolidayResolution.TabIndex = 24;
            this.labelHolidayResolution.Text = "Resolution:";
            // 
            // comboBoxHolidayRecordMode
            // 
            this.comboBoxHolidayRecordMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHolidayRecordMode.FormattingEnabled = true;
            this.comboBoxHolidayRecordMode.Location = new System.Drawing.Point(164, 28);
            this.comboBoxHolidayRecordMode.Name = "comboBoxHolidayRecordMode";
            this.comboBoxHolidayRecordMode.Size = new System.Drawing.Size(81, 21);
            this.comboBoxHolidayRecordMode.TabIndex = 0;
            // 
            // labelHolidayRecordMode
            // 
            this.labelHolidayRecordMode.AutoEllipsis = true;
            this.labelHolidayRecordMode.Location = new System.Drawing.Point(14, 32);
            this.labelHolidayRecordMode.Name = "labelHolidayRecordMode";
            this.labelHolidayRecordMode.Size = new System.Drawing.Size(116, 13);
            this.labelHolidayRecordMode.TabIndex = 0;
            this.labelHolidayRecordMode.Text = "Record Mode:";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(694, 566);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(793, 566);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // RecordingScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(893, 610);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxHolidaySettings);
            this.Controls.Add(this.groupBoxWeekday);
            this.Controls.Add(this.groupBoxWeekend);
            this.Name = "RecordingScheduleForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recording Schedule";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeekendStartHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeekendStartMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeekendEndMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeekendEndHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaytimeStartMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaytimeStartHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaytimeEndMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaytimeEndHour)).EndInit();
            this.groupBoxWeekend.ResumeLayout(false);
            this.groupBoxWeekend.PerformLayout();
            this.groupBoxWeekday.ResumeLayout(false);
            this.groupBoxNighttime.ResumeLayout(false);
            this.groupBoxDaytime.ResumeLayout(false);
            this.groupBoxDaytime.PerformLayout();
            this.groupBoxHolidaySettings.ResumeLayout(false);
            this.groupBoxHoliday.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHolidayDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHoliday)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelWeekendStart;
        private System.Windows.Forms.ComboBox comboBoxWeekendStart;
        private System.Windows.Forms.NumericUpDown numericUpDownWeekendStartHour;
        private System.Windows.Forms.Label labelWeekendStartTimeSeparator;
        private System.Windows.Forms.Label labelWeekendEndTimeSeparator;
        private System.Windows.Forms.NumericUpDown numericUpDownWeekendStartMinute;
        private System.Windows.Forms.Label labelWeekendEnd;
        private System.Windows.Forms.ComboBox comboBoxWeekendEnd;
        private System.Windows.Forms.NumericUpDown numericUpDownWeekendEndMinute;
        private System.Windows.Forms.NumericUpDown numericUpDownWeekendEndHour;
        private System.Windows.Forms.Label labelDaytimeStart;
        private System.Windows.Forms.Label labelDaytimeEnd;
        private System.Windows.Forms.NumericUpDown numericUpDownDaytimeStartMinute;
        private System.Windows.Forms.Label labelDaytimeStartTimeSeparator;
        private System.Windows.Forms.NumericUpDown numericUpDownDaytimeStartHour;
        private System.Windows.Forms.NumericUpDown numericUpDownDaytimeEndMinute;
        private System.Windows.Forms.Label labelDaytimeEndTimeSeparator;
        private System.Windows.Forms.NumericUpDown numericUpDownDaytimeEndHour;
        private System.Windows.Forms.Label labelWeekendRecordMode;
        private System.Windows.Forms.GroupBox groupBoxWeekend;
        private System.Windows.Forms.ComboBox comboBoxWeekendRecordMode;
        private System.Windows.Forms.GroupBox groupBoxWeekday;
        private System.Windows.Forms.ComboBox comboBoxWeekdayNighttimeRecordMode;
        private System.Windows.Forms.ComboBox comboBoxWeekdayDayRecordMode;
        private System.Windows.Forms.Label labelWeekdayNightRecordMode;
        private System.Windows.Forms.Label labelWeekdayDayRecordMode;
        private System.Windows.Forms.ComboBox comboBoxWeekendResolution;
        private System.Windows.Forms.Label labelWeekendResolution;
        private System.Windows.Forms.GroupBox groupBoxNighttime;
        private System.Windows.Forms.GroupBox groupBoxDaytime;
        private System.Windows.Forms.ComboBox comboBoxWeekdayDayResolution;
        private System.Windows.Forms.Label labelWeekdayDayResolution;
        private System.Windows.Forms.GroupBox groupBoxHolidaySettings;
        private System.Windows.Forms.ComboBox comboBoxHolidayResolution;
        private System.Windows.Forms.Label labelHolidayResolution;
        private System.Windows.Forms.ComboBox comboBoxHolidayRecordMode;
        private System.Windows.Forms.Label labelHolidayRecordMode;
        private System.Windows.Forms.Label labelWeekdayNightResolution;
        private System.Windows.Forms.ComboBox comboBoxWeekdayNighttimeResolution;
        private System.Windows.Forms.ComboBox comboBoxWeekendFramerateOnAlarm;
        private System.Windows.Forms.Label labelWeekendFramerateOnAlarm;
        private System.Windows.Forms.ComboBox comboBoxWeekendFramerateOnEvent;
        private System.Windows.Forms.Label labelWeekendFramerateOnEvent;
        private System.Windows.Forms.ComboBox comboBoxWeekdayNighttimeFramerateOnAlarm;
        private System.Windows.Forms.Label labelWeekdayNighttimeFramerateOnAlarm;
        private System.Windows.Forms.ComboBox comboBoxWeekdayNighttimeFramerateOnEvent;
        private System.Windows.Forms.Label labelWeekdayNighttimeFramerateOnEvent;
        private System.Windows.Forms.ComboBox comboBoxWeekdayDaytimeFramerateOnAlarm;
        private System.Windows.Forms.Label labelWeekdayDaytimeFramerateOnAlarm;
        private System.Windows.Forms.ComboBox comboBoxWeekdayDaytimeFramerateOnEvent;
        private System.Windows.Forms.Label labelWeekdayDaytimeFramerateOnEvent;
        private System.Windows.Forms.ComboBox comboBoxHolidayFramerateOnAlarm;
        private System.Windows.Forms.Label labelHolidayFramerateOnAlarm;
        private System.Windows.Forms.ComboBox comboBoxHolidayFramerateOnEvent;
        private System.Windows.Forms.Label labelHolidayFramerateOnEvent;
        private System.Windows.Forms.CheckBox checkBoxWeekendRecordAudio;
        private System.Windows.Forms.CheckBox checkBoxWeekdayNightRecordAudio;
        private System.Windows.Forms.CheckBox checkBoxWeekdayDayRecordAudio;
        private System.Windows.Forms.CheckBox checkBoxHolidayRecordAudio;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxHoliday;
        private System.Windows.Forms.Label labelHolidayDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerHoliday;
        private System.Windows.Forms.ComboBox comboBoxHolidayOccurrence;
        private System.Windows.Forms.Label labelHolidayOccurrence;
        private System.Windows.Forms.NumericUpDown numericUpDownHoliday;
        private System.Windows.Forms.Label labelHoliday;
        private System.Windows.Forms.ComboBox comboBoxHolidayDayOfMonth;
        private System.Windows.Forms.Label labelHolidayDayOfMonth;
        private System.Windows.Forms.NumericUpDown numericUpDownHolidayDay;
        private System.Windows.Forms.Label labelHolidayDay;
        private System.Windows.Forms.ComboBox comboBoxHolidayMonth;
        private System.Windows.Forms.Label labelHolidayMonth;
        private System.Windows.Forms.Label labelHolidayDayOfWeek;
        private System.Windows.Forms.ComboBox comboBoxHolidayDayOfWeek;
    }
}
