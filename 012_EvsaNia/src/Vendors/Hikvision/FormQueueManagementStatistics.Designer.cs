namespace EvsaNia.Vendors.Hikvision
{
    partial class FormQueueManagementStatistics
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panelStatisticsParameters = new System.Windows.Forms.Panel();
            this.navButtonGetStatics = new FenvoBex.TruNav.CommonUi.NavButton();
            this.comboBoxStatisticsType = new FenvoBex.TruNav.CommonUi.RoundComboBox();
            this.comboBoxReportType = new FenvoBex.TruNav.CommonUi.RoundComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.roundNumericUpDown4 = new FenvoBex.TruNav.CommonUi.RoundNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.roundRadioButtonDuration3 = new FenvoBex.TruNav.CommonUi.RoundRadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.roundNumericUpDown3 = new FenvoBex.TruNav.CommonUi.RoundNumericUpDown();
            this.roundNumericUpDown2 = new FenvoBex.TruNav.CommonUi.RoundNumericUpDown();
            this.roundRadioButtonDuration2 = new FenvoBex.TruNav.CommonUi.RoundRadioButton();
            this.roundNumericUpDown1 = new FenvoBex.TruNav.CommonUi.RoundNumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.roundRadioButtonDuration1 = new FenvoBex.TruNav.CommonUi.RoundRadioButton();
            this.labelWaitingTime = new System.Windows.Forms.Label();
            this.labelAreas = new System.Windows.Forms.Label();
            this.comboBoxAreas = new FenvoBex.TruNav.CommonUi.RoundCheckedComboBox();
            this.labelStatisticsType = new System.Windows.Forms.Label();
            this.labelReportType = new System.Windows.Forms.Label();
            this.panelChartTypes = new System.Windows.Forms.Panel();
            this.buttonExport = new FenvoBex.TruNav.CommonUi.NavButton();
            this.buttonClose = new FenvoBex.TruNav.CommonUi.NavButton();
            this.panelTop = new System.Windows.Forms.Panel();
            this.chartQueueManagementStatistics = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.dateTimePickerSelectedDate = new FenvoBex.TruNav.CommonUi.NavDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.panelStatisticsParameters.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelChartTypes.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartQueueManagementStatistics)).BeginInit();
            this.SuspendLayout();
            // 
            // panelStatisticsParameters
            // 
            this.panelStatisticsParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.panelStatisticsParameters.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelStatisticsParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelStatisticsParameters.Controls.Add(this.dateTimePickerSelectedDate);
            this.panelStatisticsParameters.Controls.Add(this.label4);
            this.panelStatisticsParameters.Controls.Add(this.navButtonGetStatics);
            this.panelStatisticsParameters.Controls.Add(this.comboBoxStatisticsType);
            this.panelStatisticsParameters.Controls.Add(this.comboBoxReportType);
            this.panelStatisticsParameters.Controls.Add(this.panel1);
            this.panelStatisticsParameters.Controls.Add(this.labelWaitingTime);
            this.panelStatisticsParameters.Controls.Add(this.labelAreas);
            this.panelStatisticsParameters.Controls.Add(this.comboBoxAreas);
            this.panelStatisticsParameters.Controls.Add(this.labelStatisticsType);
            this.panelStatisticsParameters.Controls.Add(this.labelReportType);
            this.panelStatisticsParameters.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatisticsParameters.Location = new System.Drawing.Point(7, 401);
            this.panelStatisticsParameters.Name = "panelStatisticsParameters";
            this.panelStatisticsParameters.Size = new System.Drawing.Size(941, 117);
            this.panelStatisticsParameters.TabIndex = 1;
            // 
            // navButtonGetStatics
            // 
            this.navButtonGetStatics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.navButtonGetStatics.AutoEllipsis = true;
            this.navButtonGetStatics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.navButtonGetStatics.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
            this.navButtonGetStatics.ButtonImage = null;
            this.navButtonGetStatics.ButtonImageHover = null;
            this.navButtonGetStatics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.navButtonGetStatics.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.navButtonGetStatics.Location = new System.Drawing.Point(829, 74);
            this.navButtonGetStatics.Name = "navButtonGetStatics";
            this.navButtonGetStatics.OnHoverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(184)))), ((int)(((byte)(0)))));
            this.navButtonGetStatics.OnHoverTextColor = System.Drawing.Color.White;
            this.navButtonGetStatics.Size = new System.Drawing.Size(94, 29);
            this.navButtonGetStatics.TabIndex = 299;
            this.navButtonGetStatics.Text = "Get Statistics";
            this.navButtonGetStatics.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.navButtonGetStatics.UseVisualStyleBackColor = true;
            this.navButtonGetStatics.Click += new System.EventHandler(this.navButtonGetStatics_Click);
            // 
            // comboBoxStatisticsType
            // 
            this.comboBoxStatisticsType.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxStatisticsType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboBoxStatisticsType.DataSource = null;
            this.comboBoxStatisticsType.DisplayMember = "";
            this.comboBoxStatisticsType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxStatisticsType.DropDownHeight = 106;
            this.comboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatisticsType.DropDownWidth = 148;
            this.comboBoxStatisticsType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxStatisticsType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
            this.comboBoxStatisticsType.FormattingEnabled = true;
            this.comboBoxStatisticsType.IntegralHeight = true;
            this.comboBoxStatisticsType.Location = new System.Drawing.Point(212, 29);
            this.comboBoxStatisticsType.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxStatisticsType.MaxDropDownItems = 8;
            this.comboBoxStatisticsType.Name = "comboBoxStatisticsType";
            this.comboBoxStatisticsType.SelectedIndex = -1;
            this.comboBoxStatisticsType.SelectedItem = null;
            this.comboBoxStatisticsType.SelectedValue = null;
            this.comboBoxStatisticsType.Size = new System.Drawing.Size(197, 21);
            this.comboBoxStatisticsType.Sorted = false;
            this.comboBoxStatisticsType.TabIndex = 297;
            this.comboBoxStatisticsType.ValueMember = "";
            this.comboBoxStatisticsType.SelectedIndexChanged += new System.EventHandler(this.comboBoxStatisticsType_SelectedIndexChanged);
            // 
            // comboBoxReportType
            // 
            this.comboBoxReportType.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxReportType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboBoxReportType.DataSource = null;
            this.comboBoxReportType.DisplayMember = "";
            this.comboBoxReportType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxReportType.DropDownHeight = 106;
            this.comboBoxReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportType.DropDownWidth = 121;
            this.comboBoxReportType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxReportType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
            this.comboBoxReportType.FormattingEnabled = true;
            this.comboBoxReportType.IntegralHeight = true;
            this.comboBoxReportType.Location = new System.Drawing.Point(6, 30);
            this.comboBoxReportType.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxReportType.MaxDropDownItems = 8;
            this.comboBoxReportType.Name = "comboBoxReportType";
            this.comboBoxReportType.SelectedIndex = -1;
            this.comboBoxReportType.SelectedItem = null;
            this.comboBoxReportType.SelectedValue = null;
            this.comboBoxReportType.Size = new System.Drawing.Size(170, 19);
            this.comboBoxReportType.Sorted = false;
            this.comboBoxReportType.TabIndex = 296;
            this.comboBoxReportType.ValueMember = "";
            this.comboBoxReportType.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportType_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.roundNumericUpDown4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.roundRadioButtonDuration3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.roundNumericUpDown3);
            this.panel1.Controls.Add(this.roundNumericUpDown2);
            this.panel1.Controls.Add(this.roundRadioButtonDuration2);
            this.panel1.Controls.Add(this.roundNumericUpDown1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.roundRadioButtonDuration1);
            this.panel1.Location = new System.Drawing.Point(443, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(310, 92);
            this.panel1.TabIndex = 295;
            // 
            // roundNumericUpDown4
            // 
            this.roundNumericUpDown4.BackColor = System.Drawing.Color.Transparent;
            this.roundNumericUpDown4.DecimalPlaces = 0;
            this.roundNumericUpDown4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.roundNumericUpDown4.Location = new System.Drawing.Point(209, 61);
            this.roundNumericUpDown4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.roundNumericUpDown4.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.roundNumericUpDown4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.roundNumericUpDown4.Name = "roundNumericUpDown4";
            this.roundNumericUpDown4.ReadOnly = false;
            this.roundNumericUpDown4.Size = new System.Drawing.Size(87, 26);
            this.roundNumericUpDown4.TabIndex = 306;
            this.roundNumericUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.roundNumericUpDown4.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.label3.Location = new System.Drawing.Point(148, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 19);
            this.label3.TabIndex = 305;
            this.label3.Text = ">";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // roundRadioButtonDuration3
            // 
            this.roundRadioButtonDuration3.AutoEllipsis = true;
            this.roundRadioButtonDuration3.Checked = false;
            this.roundRadioButtonDuration3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.roundRadioButtonDuration3.LabelText = "Duration";
            this.roundRadioButtonDuration3.Location = new System.Drawing.Point(4, 66);
            this.roundRadioButtonDuration3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.roundRadioButtonDuration3.Name = "roundRadioButtonDuration3";
            this.roundRadioButtonDuration3.RadioButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.roundRadioButtonDuration3.Size = new System.Drawing.Size(120, 17);
            this.roundRadioButtonDuration3.TabIndex = 304;
            this.roundRadioButtonDuration3.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.label2.Location = new System.Drawing.Point(130, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 19);
            this.label2.TabIndex = 303;
            this.label2.Text = "< Duration <=";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // roundNumericUpDown3
            // 
            this.roundNumericUpDown3.BackColor = System.Drawing.Color.Transparent;
            this.roundNumericUpDown3.DecimalPlaces = 0;
            this.roundNumericUpDown3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.roundNumericUpDown3.Location = new System.Drawing.Point(209, 32);
            this.roundNumericUpDown3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.roundNumericUpDown3.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.roundNumericUpDown3.Minimum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.roundNumericUpDown3.Name = "roundNumericUpDown3";
            this.roundNumericUpDown3.ReadOnly = false;
            this.roundNumericUpDown3.Size = new System.Drawing.Size(87, 26);
            this.roundNumericUpDown3.TabIndex = 302;
            this.roundNumericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.roundNumericUpDown3.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // roundNumericUpDown2
            // 
            this.roundNumericUpDown2.BackColor = System.Drawing.Color.Transparent;
            this.roundNumericUpDown2.DecimalPlaces = 0;
            this.roundNumericUpDown2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.roundNumericUpDown2.Location = new System.Drawing.Point(29, 32);
            this.roundNumericUpDown2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.roundNumericUpDown2.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.roundNumericUpDown2.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.roundNumericUpDown2.Name = "roundNumericUpDown2";
            this.roundNumericUpDown2.ReadOnly = false;
            this.roundNumericUpDown2.Size = new System.Drawing.Size(87, 26);
            this.roundNumericUpDown2.TabIndex = 301;
            this.roundNumericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.roundNumericUpDown2.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // roundRadioButtonDuration2
            // 
            this.roundRadioButtonDuration2.AutoEllipsis = true;
            this.roundRadioButtonDuration2.Checked = false;
            this.roundRadioButtonDuration2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.roundRadioButtonDuration2.LabelText = "";
            this.roundRadioButtonDuration2.Location = new System.Drawing.Point(4, 37);
            this.roundRadioButtonDuration2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.roundRadioButtonDuration2.Name = "roundRadioButtonDuration2";
            this.roundRadioButtonDuration2.RadioButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.roundRadioButtonDuration2.Size = new System.Drawing.Size(40, 17);
            this.roundRadioButtonDuration2.TabIndex = 300;
            this.roundRadioButtonDuration2.UseVisualStyleBackColor = true;
            // 
            // roundNumericUpDown1
            // 
            this.roundNumericUpDown1.BackColor = System.Drawing.Color.Transparent;
            this.roundNumericUpDown1.DecimalPlaces = 0;
            this.roundNumericUpDown1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.roundNumericUpDown1.Location = new System.Drawing.Point(209, 3);
            this.roundNumericUpDown1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.roundNumericUpDown1.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.roundNumericUpDown1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.roundNumericUpDown1.Name = "roundNumericUpDown1";
            this.roundNumericUpDown1.ReadOnly = false;
            this.roundNumericUpDown1.Size = new System.Drawing.Size(87, 26);
            this.roundNumericUpDown1.TabIndex = 299;
            this.roundNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.roundNumericUpDown1.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.roundNumericUpDown1.ValueChanged += new System.EventHandler(this.roundNumericUpDown1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.label1.Location = new System.Drawing.Point(148, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 19);
            this.label1.TabIndex = 298;
            this.label1.Text = "<=";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // roundRadioButtonDuration1
            // 
            this.roundRadioButtonDuration1.AutoEllipsis = true;
            this.roundRadioButtonDuration1.Checked = true;
            this.roundRadioButtonDuration1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.roundRadioButtonDuration1.LabelText = "Duration";
            this.roundRadioButtonDuration1.Location = new System.Drawing.Point(4, 8);
            this.roundRadioButtonDuration1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.roundRadioButtonDuration1.Name = "roundRadioButtonDuration1";
            this.roundRadioButtonDuration1.RadioButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.roundRadioButtonDuration1.Size = new System.Drawing.Size(120, 17);
            this.roundRadioButtonDuration1.TabIndex = 297;
            this.roundRadioButtonDuration1.UseVisualStyleBackColor = true;
            // 
            // labelWaitingTime
            // 
            this.labelWaitingTime.AutoEllipsis = true;
            this.labelWaitingTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.labelWaitingTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.labelWaitingTime.Location = new System.Drawing.Point(443, 2);
            this.labelWaitingTime.Name = "labelWaitingTime";
            this.labelWaitingTime.Size = new System.Drawing.Size(170, 19);
            this.labelWaitingTime.TabIndex = 294;
            this.labelWaitingTime.Text = "Waiting Time Level (sec)";
            this.labelWaitingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAreas
            // 
            this.labelAreas.AutoEllipsis = true;
            this.labelAreas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.labelAreas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.labelAreas.Location = new System.Drawing.Point(6, 57);
            this.labelAreas.Name = "labelAreas";
            this.labelAreas.Size = new System.Drawing.Size(170, 19);
            this.labelAreas.TabIndex = 293;
            this.labelAreas.Text = "Areas";
            this.labelAreas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxAreas
            // 
            this.comboBoxAreas.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxAreas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboBoxAreas.CheckOnClick = true;
            this.comboBoxAreas.DataSource = null;
            this.comboBoxAreas.DisplayMember = "Name";
            this.comboBoxAreas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxAreas.DropDownHeight = 1;
            this.comboBoxAreas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAreas.DropDownWidth = 170;
            this.comboBoxAreas.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxAreas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
            this.comboBoxAreas.FormattingEnabled = true;
            this.comboBoxAreas.IntegralHeight = false;
            this.comboBoxAreas.Location = new System.Drawing.Point(6, 85);
            this.comboBoxAreas.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxAreas.MaxDropDownItems = 5;
            this.comboBoxAreas.Name = "comboBoxAreas";
            this.comboBoxAreas.SelectedIndex = -1;
            this.comboBoxAreas.SelectedItem = null;
            this.comboBoxAreas.SelectedValue = null;
            this.comboBoxAreas.Size = new System.Drawing.Size(170, 19);
            this.comboBoxAreas.Sorted = false;
            this.comboBoxAreas.TabIndex = 288;
            this.comboBoxAreas.ValueMember = "";
            this.comboBoxAreas.ValueSeparator = ", ";
            // 
            // labelStatisticsType
            // 
            this.labelStatisticsType.AutoEllipsis = true;
            this.labelStatisticsType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.labelStatisticsType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.labelStatisticsType.Location = new System.Drawing.Point(212, 2);
            this.labelStatisticsType.Name = "labelStatisticsType";
            this.labelStatisticsType.Size = new System.Drawing.Size(170, 19);
            this.labelStatisticsType.TabIndex = 287;
            this.labelStatisticsType.Text = "Statistics Type";
            this.labelStatisticsType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelReportType
            // 
            this.labelReportType.AutoEllipsis = true;
            this.labelReportType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.labelReportType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.labelReportType.Location = new System.Drawing.Point(6, 2);
            this.labelReportType.Name = "labelReportType";
            this.labelReportType.Size = new System.Drawing.Size(170, 19);
            this.labelReportType.TabIndex = 286;
            this.labelReportType.Text = "Report Type";
            this.labelReportType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelChartTypes
            // 
            this.panelChartTypes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.panelChartTypes.Controls.Add(this.buttonExport);
            this.panelChartTypes.Controls.Add(this.buttonClose);
            this.panelChartTypes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelChartTypes.Location = new System.Drawing.Point(7, 518);
            this.panelChartTypes.Name = "panelChartTypes";
            this.panelChartTypes.Size = new System.Drawing.Size(941, 46);
            this.panelChartTypes.TabIndex = 2;
            // 
            // buttonExport
            // 
            this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExport.AutoEllipsis = true;
            this.buttonExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.buttonExport.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
            this.buttonExport.ButtonImage = null;
            this.buttonExport.ButtonImageHover = null;
            this.buttonExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buttonExport.Location = new System.Drawing.Point(668, 11);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.OnHoverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(184)))), ((int)(((byte)(0)))));
            this.buttonExport.OnHoverTextColor = System.Drawing.Color.White;
            this.buttonExport.Size = new System.Drawing.Size(148, 24);
            this.buttonExport.TabIndex = 0;
            this.buttonExport.Text = "Export to CSV";
            this.buttonExport.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.AutoEllipsis = true;
            this.buttonClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.buttonClose.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
            this.buttonClose.ButtonImage = null;
            this.buttonClose.ButtonImageHover = null;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buttonClose.Location = new System.Drawing.Point(830, 11);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.OnHoverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(184)))), ((int)(((byte)(0)))));
            this.buttonClose.OnHoverTextColor = System.Drawing.Color.White;
            this.buttonClose.Size = new System.Drawing.Size(94, 22);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.chartQueueManagementStatistics);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(7, 23);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(941, 378);
            this.panelTop.TabIndex = 1;
            // 
            // chartQueueManagementStatistics
            // 
            this.chartQueueManagementStatistics.BackColor = System.Drawing.Color.Transparent;
            this.chartQueueManagementStatistics.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.chartQueueManagementStatistics.BackSecondaryColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.chartQueueManagementStatistics.BorderlineColor = System.Drawing.Color.Gray;
            this.chartQueueManagementStatistics.BorderSkin.BackColor = System.Drawing.Color.Silver;
            this.chartQueueManagementStatistics.BorderSkin.BackSecondaryColor = System.Drawing.Color.Transparent;
            this.chartQueueManagementStatistics.BorderSkin.BorderColor = System.Drawing.Color.White;
            this.chartQueueManagementStatistics.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            chartArea1.AxisX.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisX.Title = "Hour";
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisX2.LabelStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisX2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisX2.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisY.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisY.Title = "Total (person)";
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisY2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.AxisY2.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chartArea1.BackSecondaryColor = System.Drawing.Color.Transparent;
            chartArea1.BorderColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            this.chartQueueManagementStatistics.ChartAreas.Add(chartArea1);
            legend1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            legend1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            legend1.Name = "Legend1";
            this.chartQueueManagementStatistics.Legends.Add(legend1);
            this.chartQueueManagementStatistics.Location = new System.Drawing.Point(0, 0);
            this.chartQueueManagementStatistics.Name = "chartQueueManagementStatistics";
            series1.BorderColor = System.Drawing.Color.White;
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Value";
            this.chartQueueManagementStatistics.Series.Add(series1);
            this.chartQueueManagementStatistics.Size = new System.Drawing.Size(903, 357);
            this.chartQueueManagementStatistics.TabIndex = 4;
            this.chartQueueManagementStatistics.Text = "chart1";
            this.chartQueueManagementStatistics.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartQueueManagementStatistics_MouseMove);
            // 
            // dateTimePickerSelectedDate
            // 
            this.dateTimePickerSelectedDate.AlwaysShowCalendar = false;
            this.dateTimePickerSelectedDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            this.dateTimePickerSelectedDate.CustomFormat = "M/d/yyyy";
            this.dateTimePickerSelectedDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.dateTimePickerSelectedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSelectedDate.Location = new System.Drawing.Point(212, 85);
            this.dateTimePickerSelectedDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateTimePickerSelectedDate.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerSelectedDate.Name = "dateTimePickerSelectedDate";
            this.dateTimePickerSelectedDate.ShowDate = true;
            this.dateTimePickerSelectedDate.ShowUpDown = false;
            this.dateTimePickerSelectedDate.Size = new System.Drawing.Size(124, 23);
            this.dateTimePickerSelectedDate.TabIndex = 302;
            this.dateTimePickerSelectedDate.Value = new System.DateTime(2020, 12, 31, 23, 59, 59, 0);
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.label4.Location = new System.Drawing.Point(212, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 19);
            this.label4.TabIndex = 301;
            this.label4.Text = "Statistics Time";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormQueueManagementStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(955, 571);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelStatisticsParameters);
            this.Controls.Add(this.panelChartTypes);
            this.MaximizeBox = false;
            this.Name = "FormQueueManagementStatistics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Queue Management Statistics";
            this.Load += new System.EventHandler(this.FormQueueManagementStatistics_Load);
            this.Controls.SetChildIndex(this.panelChartTypes, 0);
            this.Controls.SetChildIndex(this.panelStatisticsParameters, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.panelStatisticsParameters.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelChartTypes.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartQueueManagementStatistics)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelStatisticsParameters;
        private System.Windows.Forms.Panel panelChartTypes;
        private FenvoBex.TruNav.CommonUi.NavButton buttonExport;
        private FenvoBex.TruNav.CommonUi.NavButton buttonClose;
        private System.Windows.Forms.Panel panelTop;
        private FenvoBex.TruNav.CommonUi.RoundCheckedComboBox comboBoxAreas;
        private System.Windows.Forms.Label labelStatisticsType;
        private System.Windows.Forms.Label labelReportType;
        private System.Windows.Forms.Label labelAreas;
        private System.Windows.Forms.Label labelWaitingTime;
        private System.Windows.Forms.Panel panel1;
        private FenvoBex.TruNav.CommonUi.RoundNumericUpDown roundNumericUpDown4;
        private System.Windows.Forms.Label label3;
        private FenvoBex.TruNav.CommonUi.RoundRadioButton roundRadioButtonDuration3;
        private System.Windows.Forms.Label label2;
        private FenvoBex.TruNav.CommonUi.RoundNumericUpDown roundNumericUpDown3;
        private FenvoBex.TruNav.CommonUi.RoundNumericUpDown roundNumericUpDown2;
        private FenvoBex.TruNav.CommonUi.RoundRadioButton roundRadioButtonDuration2;
        private FenvoBex.TruNav.CommonUi.RoundNumericUpDown roundNumericUpDown1;
        private System.Windows.Forms.Label label1;
        private FenvoBex.TruNav.CommonUi.RoundRadioButton roundRadioButtonDuration1;
        private FenvoBex.TruNav.CommonUi.RoundComboBox comboBoxReportType;
        private FenvoBex.TruNav.CommonUi.RoundComboBox comboBoxStatisticsType;
        private FenvoBex.TruNav.CommonUi.NavButton navButtonGetStatics;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartQueueManagementStatistics;
        private FenvoBex.TruNav.CommonUi.NavDateTimePicker dateTimePickerSelectedDate;
        private System.Windows.Forms.Label label4;
    }
}
