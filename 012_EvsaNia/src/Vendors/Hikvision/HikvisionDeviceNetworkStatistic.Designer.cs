using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using FenvoBex.Hal.Properties;
using Control = System.Windows.Forms.Control;
using HalResources = FenvoBex.Hal.Properties.Resources;
using FenvoBex.TruNav.CommonUi;

namespace EvsaNia.Vendors.Hikvision
{
    partial class HikvisionDeviceNetworkStatistic
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HikvisionDeviceNetworkStatistic));
            this.networkdataDrawingSurface = new System.Windows.Forms.Panel();
            this.chartNetworkStats = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this._networkdataTimer = new System.Windows.Forms.Timer(this.components);
            this.checkBoxIpCamera = new FenvoBex.TruNav.CommonUi.RoundCheckBox("aCheckBoxIpCamera");
            this.buttonClose = new FenvoBex.TruNav.CommonUi.NavButton();
            this.labelRxMaxBandwidth = new System.Windows.Forms.Label();
            this.labelBandwithLimitIpCamera = new System.Windows.Forms.Label();
            this.labelBandwithIpCamera = new System.Windows.Forms.Label();
            this.checkBoxPlayback = new FenvoBex.TruNav.CommonUi.RoundCheckBox("aCheckBoxPlayback");
            this.checkBoxLiveView = new FenvoBex.TruNav.CommonUi.RoundCheckBox("aCheckBoxLiveView");
            this.checkBoxInUse = new FenvoBex.TruNav.CommonUi.RoundCheckBox("aCheckBoxInUse");
            this.labelInUse = new System.Windows.Forms.Label();
            this.labelBandwidthLive = new System.Windows.Forms.Label();
            this.labelBandwidthPlayback = new System.Windows.Forms.Label();
            this.labelBandwithLimitSetByUser = new System.Windows.Forms.Label();
            this.labelTxMaxBandwidth = new System.Windows.Forms.Label();
            this.panelOutgoingBw = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.labelBandwithAvailableOutValue = new System.Windows.Forms.Label();
            this.labelBandwithAvailable = new System.Windows.Forms.Label();
            this.labelOutgoingBw = new System.Windows.Forms.Label();
            this.labelIncomingBw = new System.Windows.Forms.Label();
            this.baseLayout = new System.Windows.Forms.TableLayoutPanel();
            this.panelStreams = new System.Windows.Forms.Panel();
            this.labelOpenedVideoStreamsValue = new System.Windows.Forms.Label();
            this.labelOpenedVideoStreams = new System.Windows.Forms.Label();
            this.panelIncomeBw = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelBandwidthAvailableInValue = new System.Windows.Forms.Label();
            this.labelBandwithAvailableIn = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.networkdataDrawingSurface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartNetworkStats)).BeginInit();
            this.panelOutgoingBw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelStatus.SuspendLayout();
            this.baseLayout.SuspendLayout();
            this.panelStreams.SuspendLayout();
            this.panelIncomeBw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // networkdataDrawingSurface
            // 
            this.networkdataDrawingSurface.BackColor = System.Drawing.Color.White;
            this.baseLayout.SetColumnSpan(this.networkdataDrawingSurface, 2);
            this.networkdataDrawingSurface.Controls.Add(this.chartNetworkStats);
            this.networkdataDrawingSurface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.networkdataDrawingSurface.Location = new System.Drawing.Point(3, 3);
            this.networkdataDrawingSurface.Name = "networkdataDrawingSurface";
            this.networkdataDrawingSurface.Size = new System.Drawing.Size(688, 238);
            this.networkdataDrawingSurface.TabIndex = 1;
            // 
            // chartNetworkStats
            // 
            this.chartNetworkStats.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.chartNetworkStats.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.chartNetworkStats.BackSecondaryColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.chartNetworkStats.BorderlineColor = System.Drawing.Color.Silver;
            this.chartNetworkStats.BorderSkin.BorderColor = System.Drawing.Color.Silver;
            this.chartNetworkStats.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            chartArea1.AxisX.LineColor = System.Drawing.Color.FromArgb(148, 164, 175);
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(148, 164, 175);
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.FromArgb(148, 164, 175);
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.FromArgb(148, 164, 175);
            chartArea1.AxisY.LineColor = System.Drawing.Color.FromArgb(148, 164, 175);
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(148, 164, 175);
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chartArea1.BackSecondaryColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chartNetworkStats.ChartAreas.Add(chartArea1);
            this.chartNetworkStats.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            legend1.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            legend1.Name = "Legend1";
            this.chartNetworkStats.Legends.Add(legend1);
            this.chartNetworkStats.Location = new System.Drawing.Point(0, 0);
            this.chartNetworkStats.Name = "chartNetworkStats";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartNetworkStats.Series.Add(series1);
            this.chartNetworkStats.Size = new System.Drawing.Size(688, 238);
            this.chartNetworkStats.TabIndex = 22;
            this.chartNetworkStats.Text = "chart1";
            // 
            // _networkdataTimer
            // 
            this._networkdataTimer.Interval = 1000;
            this._networkdataTimer.Tick += new System.EventHandler(this.NetworkDataTimer_Tick);
            // 
            // checkBoxIpCamera
            // 
            this.checkBoxIpCamera.AutoEllipsis = false;
            this.checkBoxIpCamera.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxIpCamera.ChangeOnClick = true;
            this.checkBoxIpCamera.Checked = false;
            this.checkBoxIpCamera.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBoxIpCamera.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxIpCamera.LabelText = "IP Cameras";
            this.checkBoxIpCamera.Location = new System.Drawing.Point(42, 67);
            this.checkBoxIpCamera.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxIpCamera.Name = "checkBoxIpCamera";
            this.checkBoxIpCamera.Size = new System.Drawing.Size(115, 18);
            this.checkBoxIpCamera.TabIndex = 15;
            this.checkBoxIpCamera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxIpCamera.UseVisualStyleBackColor = false;
            this.checkBoxIpCamera.CheckedChanged += new System.EventHandler(this.checkBoxIpc_CheckedChanged);
            // 
            // buttonClose
            // 
            this.buttonClose.AutoEllipsis = true;
            this.buttonClose.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.buttonClose.ButtonColor = System.Drawing.Color.FromArgb(85, 97, 106);
            this.buttonClose.ButtonImage = null;
            this.buttonClose.ButtonImageHover = null;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonClose.ForeColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.buttonClose.Location = new System.Drawing.Point(597, 422);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.OnHoverButtonColor = System.Drawing.Color.FromArgb(122, 184, 0);
            this.buttonClose.OnHoverTextColor = System.Drawing.Color.White;
            this.buttonClose.Size = new System.Drawing.Size(94, 24);
            this.buttonClose.TabIndex = 14;
            this.buttonClose.Text = "Close";
            this.buttonClose.TextColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelRxMaxBandwidth
            // 
            this.labelRxMaxBandwidth.AutoEllipsis = true;
            this.labelRxMaxBandwidth.AutoSize = false;
            this.labelRxMaxBandwidth.BackColor = System.Drawing.Color.Transparent;
            this.labelRxMaxBandwidth.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelRxMaxBandwidth.Location = new System.Drawing.Point(39, 39);
            this.labelRxMaxBandwidth.Name = "labelRxMaxBandwidth";
            this.labelRxMaxBandwidth.Size = new System.Drawing.Size(118, 13);
            this.labelRxMaxBandwidth.TabIndex = 4;
            this.labelRxMaxBandwidth.Text = "Bandwidth Limit";
            // 
            // labelBandwithLimitIpCamera
            // 
            this.labelBandwithLimitIpCamera.AutoSize = true;
            this.labelBandwithLimitIpCamera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBandwithLimitIpCamera.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelBandwithLimitIpCamera.Location = new System.Drawing.Point(163, 38);
            this.labelBandwithLimitIpCamera.Name = "labelBandwithLimitIpCamera";
            this.labelBandwithLimitIpCamera.Size = new System.Drawing.Size(51, 13);
            this.labelBandwithLimitIpCamera.TabIndex = 13;
            this.labelBandwithLimitIpCamera.Text = "0.0 Mbps";
            // 
            // labelBandwithIpCamera
            // 
            this.labelBandwithIpCamera.AutoSize = true;
            this.labelBandwithIpCamera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBandwithIpCamera.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelBandwithIpCamera.Location = new System.Drawing.Point(163, 70);
            this.labelBandwithIpCamera.Name = "labelBandwithIpCamera";
            this.labelBandwithIpCamera.Size = new System.Drawing.Size(51, 13);
            this.labelBandwithIpCamera.TabIndex = 11;
            this.labelBandwithIpCamera.Text = "0.0 Mbps";
            // 
            // checkBoxPlayback
            // 
            this.checkBoxPlayback.AutoEllipsis = false;
            this.checkBoxPlayback.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxPlayback.ChangeOnClick = true;
            this.checkBoxPlayback.Checked = true;
            this.checkBoxPlayback.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPlayback.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxPlayback.LabelText = "Playback";
            this.checkBoxPlayback.Location = new System.Drawing.Point(52, 89);
            this.checkBoxPlayback.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxPlayback.Name = "checkBoxPlayback";
            this.checkBoxPlayback.Size = new System.Drawing.Size(125, 18);
            this.checkBoxPlayback.TabIndex = 12;
            this.checkBoxPlayback.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxPlayback.UseVisualStyleBackColor = false;
            this.checkBoxPlayback.CheckStateChanged += new System.EventHandler(this.checkBoxPlayback_CheckStateChanged);
            // 
            // checkBoxLiveView
            // 
            this.checkBoxLiveView.AutoEllipsis = false;
            this.checkBoxLiveView.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxLiveView.ChangeOnClick = true;
            this.checkBoxLiveView.Checked = true;
            this.checkBoxLiveView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxLiveView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxLiveView.LabelText = "Live View";
            this.checkBoxLiveView.Location = new System.Drawing.Point(52, 63);
            this.checkBoxLiveView.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxLiveView.Name = "checkBoxLiveView";
            this.checkBoxLiveView.Size = new System.Drawing.Size(125, 18);
            this.checkBoxLiveView.TabIndex = 11;
            this.checkBoxLiveView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxLiveView.UseVisualStyleBackColor = false;
            this.checkBoxLiveView.CheckStateChanged += new System.EventHandler(this.checkBoxLiveView_CheckStateChanged);
            // 
            // checkBoxInUse
            // 
            this.checkBoxInUse.AutoEllipsis = false;
            this.checkBoxInUse.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxInUse.ChangeOnClick = true;
            this.checkBoxInUse.Checked = true;
            this.checkBoxInUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxInUse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxInUse.LabelText = "In Use";
            this.checkBoxInUse.Location = new System.Drawing.Point(52, 114);
            this.checkBoxInUse.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxInUse.Name = "checkBoxInUse";
            this.checkBoxInUse.Size = new System.Drawing.Size(125, 18);
            this.checkBoxInUse.TabIndex = 10;
            this.checkBoxInUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxInUse.UseVisualStyleBackColor = false;
            this.checkBoxInUse.CheckStateChanged += new System.EventHandler(this.checkBoxInUse_CheckStateChanged);
            // 
            // labelInUse
            // 
            this.labelInUse.AutoSize = true;
            this.labelInUse.BackColor = System.Drawing.Color.Transparent;
            this.labelInUse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelInUse.ForeColor = System.Drawing.Color.FromArgb(116, 113, 188);
            this.labelInUse.Location = new System.Drawing.Point(183, 117);
            this.labelInUse.Name = "labelInUse";
            this.labelInUse.Size = new System.Drawing.Size(51, 13);
            this.labelInUse.TabIndex = 3;
            this.labelInUse.Text = "0.0 Mbps";
            // 
            // labelBandwidthLive
            // 
            this.labelBandwidthLive.AutoSize = true;
            this.labelBandwidthLive.BackColor = System.Drawing.Color.Transparent;
            this.labelBandwidthLive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBandwidthLive.ForeColor = System.Drawing.Color.FromArgb(0, 255, 108);
            this.labelBandwidthLive.Location = new System.Drawing.Point(183, 66);
            this.labelBandwidthLive.Name = "labelBandwidthLive";
            this.labelBandwidthLive.Size = new System.Drawing.Size(51, 13);
            this.labelBandwidthLive.TabIndex = 7;
            this.labelBandwidthLive.Text = "0.0 Mbps";
            // 
            // labelBandwidthPlayback
            // 
            this.labelBandwidthPlayback.AutoSize = true;
            this.labelBandwidthPlayback.BackColor = System.Drawing.Color.Transparent;
            this.labelBandwidthPlayback.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBandwidthPlayback.ForeColor = System.Drawing.Color.FromArgb(248, 127, 39);
            this.labelBandwidthPlayback.Location = new System.Drawing.Point(183, 92);
            this.labelBandwidthPlayback.Name = "labelBandwidthPlayback";
            this.labelBandwidthPlayback.Size = new System.Drawing.Size(51, 13);
            this.labelBandwidthPlayback.TabIndex = 9;
            this.labelBandwidthPlayback.Text = "0.0 Mbps";
            // 
            // labelBandwithLimitSetByUser
            // 
            this.labelBandwithLimitSetByUser.AutoSize = true;
            this.labelBandwithLimitSetByUser.BackColor = System.Drawing.Color.Transparent;
            this.labelBandwithLimitSetByUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBandwithLimitSetByUser.ForeColor = System.Drawing.Color.FromArgb(255, 71, 37);
            this.labelBandwithLimitSetByUser.Location = new System.Drawing.Point(183, 40);
            this.labelBandwithLimitSetByUser.Name = "labelBandwithLimitSetByUser";
            this.labelBandwithLimitSetByUser.Size = new System.Drawing.Size(51, 13);
            this.labelBandwithLimitSetByUser.TabIndex = 1;
            this.labelBandwithLimitSetByUser.Text = "0.0 Mbps";
            // 
            // labelTxMaxBandwidth
            // 
            this.labelTxMaxBandwidth.AutoEllipsis = true;
            this.labelTxMaxBandwidth.AutoSize = false;
            this.labelTxMaxBandwidth.BackColor = System.Drawing.Color.Transparent;
            this.labelTxMaxBandwidth.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelTxMaxBandwidth.Location = new System.Drawing.Point(49, 40);
            this.labelTxMaxBandwidth.Name = "labelTxMaxBandwidth";
            this.labelTxMaxBandwidth.Size = new System.Drawing.Size(128, 13);
            this.labelTxMaxBandwidth.TabIndex = 0;
            this.labelTxMaxBandwidth.Text = "Bandwidth Limit ";
            // 
            // panelOutgoingBw
            // 
            this.panelOutgoingBw.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.panelOutgoingBw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelOutgoingBw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOutgoingBw.Controls.Add(this.pictureBox5);
            this.panelOutgoingBw.Controls.Add(this.pictureBox4);
            this.panelOutgoingBw.Controls.Add(this.pictureBox3);
            this.panelOutgoingBw.Controls.Add(this.pictureBox1);
            this.panelOutgoingBw.Controls.Add(this.panelStatus);
            this.panelOutgoingBw.Controls.Add(this.labelOutgoingBw);
            this.panelOutgoingBw.Controls.Add(this.checkBoxPlayback);
            this.panelOutgoingBw.Controls.Add(this.labelBandwidthLive);
            this.panelOutgoingBw.Controls.Add(this.checkBoxLiveView);
            this.panelOutgoingBw.Controls.Add(this.labelBandwidthPlayback);
            this.panelOutgoingBw.Controls.Add(this.labelTxMaxBandwidth);
            this.panelOutgoingBw.Controls.Add(this.labelInUse);
            this.panelOutgoingBw.Controls.Add(this.checkBoxInUse);
            this.panelOutgoingBw.Controls.Add(this.labelBandwithLimitSetByUser);
            this.panelOutgoingBw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutgoingBw.Location = new System.Drawing.Point(3, 247);
            this.panelOutgoingBw.Name = "panelOutgoingBw";
            this.panelOutgoingBw.Size = new System.Drawing.Size(341, 169);
            this.panelOutgoingBw.TabIndex = 16;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(25, 117);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(14, 14);
            this.pictureBox5.TabIndex = 35;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(25, 93);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(14, 14);
            this.pictureBox4.TabIndex = 34;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Resources.green_ball;
            this.pictureBox3.Location = new System.Drawing.Point(25, 67);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(14, 14);
            this.pictureBox3.TabIndex = 33;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = HalResources.red_ball;
            this.pictureBox1.Location = new System.Drawing.Point(25, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 14);
            this.pictureBox1.TabIndex = 32;
            this.pictureBox1.TabStop = false;
            // 
            // panelStatus
            // 
            this.panelStatus.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
            this.panelStatus.Controls.Add(this.labelBandwithAvailableOutValue);
            this.panelStatus.Controls.Add(this.labelBandwithAvailable);
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Location = new System.Drawing.Point(0, 143);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(339, 24);
            this.panelStatus.TabIndex = 22;
            // 
            // labelBandwithAvailableOutValue
            // 
            this.labelBandwithAvailableOutValue.AutoSize = true;
            this.labelBandwithAvailableOutValue.BackColor = System.Drawing.Color.Transparent;
            this.labelBandwithAvailableOutValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBandwithAvailableOutValue.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelBandwithAvailableOutValue.Location = new System.Drawing.Point(182, 7);
            this.labelBandwithAvailableOutValue.Name = "labelBandwithAvailableOutValue";
            this.labelBandwithAvailableOutValue.Size = new System.Drawing.Size(51, 13);
            this.labelBandwithAvailableOutValue.TabIndex = 8;
            this.labelBandwithAvailableOutValue.Text = "0.0 Mbps";
            // 
            // labelBandwithAvailable
            // 
            this.labelBandwithAvailable.AutoEllipsis = true;
            this.labelBandwithAvailable.AutoSize = false;
            this.labelBandwithAvailable.BackColor = System.Drawing.Color.Transparent;
            this.labelBandwithAvailable.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelBandwithAvailable.Location = new System.Drawing.Point(22, 7);
            this.labelBandwithAvailable.Name = "labelBandwithAvailable";
            this.labelBandwithAvailable.Size = new System.Drawing.Size(155, 13);
            this.labelBandwithAvailable.TabIndex = 1;
            this.labelBandwithAvailable.Text = "Bandwidth Available";
            // 
            // labelOutgoingBw
            // 
            this.labelOutgoingBw.AutoEllipsis = true;
            this.labelOutgoingBw.AutoSize = false;
            this.labelOutgoingBw.BackColor = System.Drawing.Color.Transparent;
            this.labelOutgoingBw.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelOutgoingBw.Location = new System.Drawing.Point(21, 9);
            this.labelOutgoingBw.Name = "labelOutgoingBw";
            this.labelOutgoingBw.Size = new System.Drawing.Size(314, 13);
            this.labelOutgoingBw.TabIndex = 17;
            this.labelOutgoingBw.Text = "Outgoing Bandwidth ";
            // 
            // labelIncomingBw
            // 
            this.labelIncomingBw.AutoEllipsis = true;
            this.labelIncomingBw.AutoSize = false;
            this.labelIncomingBw.BackColor = System.Drawing.Color.Transparent;
            this.labelIncomingBw.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelIncomingBw.Location = new System.Drawing.Point(14, 9);
            this.labelIncomingBw.Name = "labelIncomingBw";
            this.labelIncomingBw.Size = new System.Drawing.Size(313, 13);
            this.labelIncomingBw.TabIndex = 16;
            this.labelIncomingBw.Text = "Incoming Bandwidth ";
            // 
            // baseLayout
            // 
            this.baseLayout.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.baseLayout.ColumnCount = 2;
            this.baseLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.baseLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.baseLayout.Controls.Add(this.panelStreams, 0, 2);
            this.baseLayout.Controls.Add(this.panelIncomeBw, 1, 1);
            this.baseLayout.Controls.Add(this.panelOutgoingBw, 0, 1);
            this.baseLayout.Controls.Add(this.networkdataDrawingSurface, 0, 0);
            this.baseLayout.Controls.Add(this.buttonClose, 1, 2);
            this.baseLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseLayout.Location = new System.Drawing.Point(5, 31);
            this.baseLayout.Margin = new System.Windows.Forms.Padding(0);
            this.baseLayout.MinimumSize = new System.Drawing.Size(670, 420);
            this.baseLayout.Name = "baseLayout";
            this.baseLayout.RowCount = 3;
            this.baseLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.baseLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.baseLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.baseLayout.Size = new System.Drawing.Size(694, 449);
            this.baseLayout.TabIndex = 17;
            // 
            // panelStreams
            // 
            this.panelStreams.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
            this.panelStreams.Controls.Add(this.labelOpenedVideoStreamsValue);
            this.panelStreams.Controls.Add(this.labelOpenedVideoStreams);
            this.panelStreams.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStreams.Location = new System.Drawing.Point(3, 422);
            this.panelStreams.Name = "panelStreams";
            this.panelStreams.Size = new System.Drawing.Size(341, 24);
            this.panelStreams.TabIndex = 23;
            this.toolTip.SetToolTip(this.panelStreams, "The number of video streams being served by device to all clients.");
            // 
            // labelOpenedVideoStreamsValue
            // 
            this.labelOpenedVideoStreamsValue.AutoSize = true;
            this.labelOpenedVideoStreamsValue.BackColor = System.Drawing.Color.Transparent;
            this.labelOpenedVideoStreamsValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelOpenedVideoStreamsValue.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelOpenedVideoStreamsValue.Location = new System.Drawing.Point(182, 7);
            this.labelOpenedVideoStreamsValue.Name = "labelOpenedVideoStreamsValue";
            this.labelOpenedVideoStreamsValue.Size = new System.Drawing.Size(13, 13);
            this.labelOpenedVideoStreamsValue.TabIndex = 8;
            this.labelOpenedVideoStreamsValue.Text = "0";
            this.toolTip.SetToolTip(this.labelOpenedVideoStreamsValue, "The number of video streams being served by device to all clients.");
            // 
            // labelOpenedVideoStreams
            // 
            this.labelOpenedVideoStreams.AutoEllipsis = true;
            this.labelOpenedVideoStreams.AutoSize = false;
            this.labelOpenedVideoStreams.BackColor = System.Drawing.Color.Transparent;
            this.labelOpenedVideoStreams.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelOpenedVideoStreams.Location = new System.Drawing.Point(22, 7);
            this.labelOpenedVideoStreams.Name = "labelOpenedVideoStreams";
            this.labelOpenedVideoStreams.Size = new System.Drawing.Size(155, 13);
            this.labelOpenedVideoStreams.TabIndex = 1;
            this.labelOpenedVideoStreams.Text = "Opened video streams";
            this.toolTip.SetToolTip(this.labelOpenedVideoStreams, "The number of video streams being served by device to all clients.");
            // 
            // panelIncomeBw
            // 
            this.panelIncomeBw.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.panelIncomeBw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelIncomeBw.Controls.Add(this.pictureBox6);
            this.panelIncomeBw.Controls.Add(this.pictureBox2);
            this.panelIncomeBw.Controls.Add(this.panel1);
            this.panelIncomeBw.Controls.Add(this.labelIncomingBw);
            this.panelIncomeBw.Controls.Add(this.checkBoxIpCamera);
            this.panelIncomeBw.Controls.Add(this.labelBandwithLimitIpCamera);
            this.panelIncomeBw.Controls.Add(this.labelRxMaxBandwidth);
            this.panelIncomeBw.Controls.Add(this.labelBandwithIpCamera);
            this.panelIncomeBw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIncomeBw.Location = new System.Drawing.Point(350, 247);
            this.panelIncomeBw.Name = "panelIncomeBw";
            this.panelIncomeBw.Size = new System.Drawing.Size(341, 169);
            this.panelIncomeBw.TabIndex = 18;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(17, 70);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(14, 14);
            this.pictureBox6.TabIndex = 34;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = HalResources.red_ball;
            this.pictureBox2.Location = new System.Drawing.Point(17, 43);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(14, 14);
            this.pictureBox2.TabIndex = 33;
            this.pictureBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
            this.panel1.Controls.Add(this.labelBandwidthAvailableInValue);
            this.panel1.Controls.Add(this.labelBandwithAvailableIn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 143);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(339, 24);
            this.panel1.TabIndex = 23;
            // 
            // labelBandwidthAvailableInValue
            // 
            this.labelBandwidthAvailableInValue.AutoSize = true;
            this.labelBandwidthAvailableInValue.BackColor = System.Drawing.Color.Transparent;
            this.labelBandwidthAvailableInValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBandwidthAvailableInValue.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelBandwidthAvailableInValue.Location = new System.Drawing.Point(163, 8);
            this.labelBandwidthAvailableInValue.Name = "labelBandwidthAvailableInValue";
            this.labelBandwidthAvailableInValue.Size = new System.Drawing.Size(51, 13);
            this.labelBandwidthAvailableInValue.TabIndex = 8;
            this.labelBandwidthAvailableInValue.Text = "0.0 Mbps";
            // 
            // labelBandwithAvailableIn
            // 
            this.labelBandwithAvailableIn.AutoEllipsis = true;
            this.labelBandwithAvailableIn.AutoSize = false;
            this.labelBandwithAvailableIn.BackColor = System.Drawing.Color.Transparent;
            this.labelBandwithAvailableIn.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelBandwithAvailableIn.Location = new System.Drawing.Point(14, 8);
            this.labelBandwithAvailableIn.Name = "labelBandwithAvailableIn";
            this.labelBandwithAvailableIn.Size = new System.Drawing.Size(143, 13);
            this.labelBandwithAvailableIn.TabIndex = 1;
            this.labelBandwithAvailableIn.Text = "Bandwidth Available";
            // 
            // toolTip
            // 
            this.toolTip.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.toolTip.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            // 
            // HikvisionDeviceNetworkStatistic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(704, 486);
            this.Controls.Add(this.baseLayout);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(704, 453);
            this.Name = "HikvisionDeviceNetworkStatistic";
            this.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Text = "Device Network Statistics";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MetadataPlayer_FormClosed);
            this.Load += new System.EventHandler(this.MetadataPlayer_Load);
            this.Controls.SetChildIndex(this.baseLayout, 0);
            this.networkdataDrawingSurface.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartNetworkStats)).EndInit();
            this.panelOutgoingBw.ResumeLayout(false);
            this.panelOutgoingBw.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelStatus.ResumeLayout(false);
            this.panelStatus.PerformLayout();
            this.baseLayout.ResumeLayout(false);
            this.panelStreams.ResumeLayout(false);
            this.panelStreams.PerformLayout();
            this.panelIncomeBw.ResumeLayout(false);
            this.panelIncomeBw.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel networkdataDrawingSurface;
        private Timer _networkdataTimer;
        private Label labelInUse;
        private Label labelBandwithLimitSetByUser;
        private Label labelTxMaxBandwidth;
        private Label labelRxMaxBandwidth;
        private Label labelBandwidthPlayback;
        private Label labelBandwidthLive;
        private Label labelBandwithIpCamera;
        private Label labelBandwithLimitIpCamera;
        private NavButton buttonClose;
        private RoundCheckBox checkBoxInUse;
        private RoundCheckBox checkBoxIpCamera;
        private RoundCheckBox checkBoxPlayback;
        private RoundCheckBox checkBoxLiveView;
        private Panel panelOutgoingBw;
        private Label labelOutgoingBw;
        private Label labelIncomingBw;
        private TableLayoutPanel baseLayout;
        private Panel panelIncomeBw;
        private global::System.Windows.Forms.DataVisualization.Charting.Chart chartNetworkStats;
        private Panel panel1;
        private Label labelBandwidthAvailableInValue;
        private Label labelBandwithAvailableIn;
        private Panel panelStatus;
        private Label labelBandwithAvailableOutValue;
        private Label labelBandwithAvailable;
        private Panel panelStreams;
        private Label labelOpenedVideoStreamsValue;
        private Label labelOpenedVideoStreams;
        private ToolTip toolTip;
        private PictureBox pictureBox6;
        private PictureBox pictureBox2;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox1;
    }
}
