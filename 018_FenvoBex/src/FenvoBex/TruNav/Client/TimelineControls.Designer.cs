using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    partial class TimelineControls
    {
        private System.ComponentModel.IContainer components;
        private ImageList imageListScrollButtons;
        private ToolTip toolTip;
        public Label selectedLabel;
        public Panel panelMiddle;
        public Panel panelTop;
        public NavBitmapButton buttonExportVideo;
        public NavBitmapButton buttonExportSnapshot;
        public NavBitmapButton buttonGoto;
        public Label labelCursorTime;
        public Timer timerTimeline;
        public NavBitmapButton buttonZoomOut;
        public NavBitmapButton buttonPtz;
        public NavBitmapButton buttonCenter;
        public NavBitmapButton buttonZoomIn;
        public NavBitmapButton buttonTalk;
        private ImageList imageListFramePrevious;
        private ImageList imageListRewind;
        private ImageList imageListFastForward;
        private ImageList imageListRecord;
        private FlowLayoutPanel flowLayoutPanelStreamSwitching;
        public Panel panelBottom;
        private Panel panelBottomButtons;
        public SwitchButton switchButtonLivePlayback;
        public Panel panelLegends;
        private Label labelLegendVca;
        private PictureBox pictureBoxVca;
        private PictureBox pictureBoxConstant;
        private Label labelLegendMotion;
        private Label labelLegendRecording;
        private PictureBox pictureBox3;
        private Label labelLegendAlarm;
        private Panel panelPlaybackButtons;
        public PlaybackButton buttonRecording;
        public PlaybackButton buttonFramePrevious;
        public PlaybackButton buttonRewind;
        public PlaybackButton buttonFrameNext;
        public PlaybackButton buttonPause;
        public PlaybackButton buttonFastForward;
        public PlaybackButton buttonPlay;
        private Label labelLegendText;
        private PictureBox pictureBoxText;
        private Label labelLegendOther;
        private PictureBox pictureBoxOther;
        private Label labelLegendVideoLoss;
        private PictureBox pictureBoxVideoLoss;
        private CustomContextMenuStrip contextMenuStripBookmarkAdd;
        private CustomToolStripMenuItem toolStripMenuItemBookmarkAdd;
        public CustomContextMenuStrip contextMenuStripBookMark;
        private CustomToolStripMenuItem toolStripMenuItemBookmarkEdit;
        private CustomToolStripMenuItem toolStripMenuItemBookmarkDelete;
        public NavBitmapButton buttonBookmarkAdd;
        private CustomToolStripMenuItem toolStripMenuItemBookmarkPlay;
        public Label labelBookmarkInfo;
        public NavBitmapButton bitmapBookmarkShowHide;
        public FlowLayoutPanel panelControllerButtons;
        public NavBitmapButton bitmapButtonBookmarkNext;
        public NavBitmapButton bitmapButtonBookmarkPrevious;
        private PictureBox pictureBox1;
        private ImageList imageListPlay;
        private ImageList imageListPause;
        private ImageList imageListFrameNext;
        public Panel panelSeparatorSnapshot;
        public Panel panelSeparatorExport;
        public Panel panelSeparatorBookmark;
        public Panel panelSeparatorPtz;
        public Panel panel6;
        public Panel panel5;
        public Panel panel4;
        public Panel panel3;
        public Panel panel2;
        public Panel panel1;
        private Panel panelMainTimeline;
        private Panel panelTimelineCamera;
        private Label labelCameraName;
        public NavBitmapButton buttonCamera;
        private Panel panelClose;
        private Panel panelTimline;
        public TimelineTrackBar trackbarTimeline;
        private CustomToolStripMenuItem toolStripMenuItemVideoExport;
        public RoundRadioButton roundRadioButtonMainStream;
        public RoundRadioButton roundRadioButtonSubStream;
        public RoundRadioButton roundRadioButtonTranscode;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimelineControls));
            this.selectedLabel = new Label();
            this.timerTimeline = new Timer(this.components);
            this.panelMiddle = new Panel();
            this.panelMainTimeline = new Panel();
            this.panelTimline = new Panel();
            this.trackbarTimeline = new TimelineTrackBar();
            this.contextMenuStripBookmarkAdd = new CustomContextMenuStrip();
            this.toolStripMenuItemBookmarkAdd = new CustomToolStripMenuItem(h.gw.hok());
            this.toolStripMenuItemVideoExport = new CustomToolStripMenuItem(h.gw.hol());
            this.panelTimelineCamera = new Panel();
            this.labelCameraName = new Label();
            this.buttonCamera = new NavBitmapButton(h.gw.gry());
            this.panelClose = new Panel();
            this.bitmapBookmarkShowHide = new NavBitmapButton(h.gw.kgk());
            this.labelBookmarkInfo = new Label();
            this.imageListScrollButtons = new ImageList(this.components);
            this.toolTip = new ToolTip(this.components);
            this.buttonGoto = new NavBitmapButton(h.gw.kgl());
            this.buttonCenter = new NavBitmapButton(h.gw.kgm());
            this.buttonZoomOut = new NavBitmapButton(h.gw.cgl());
            this.buttonZoomIn = new NavBitmapButton(h.gw.cgm());
            this.buttonTalk = new NavBitmapButton(h.gw.kgn());
            this.buttonPtz = new NavBitmapButton(h.gw.kgo());
            this.buttonExportSnapshot = new NavBitmapButton(h.gw.kgp());
            this.buttonExportVideo = new NavBitmapButton(h.gw.cgn());
            this.buttonBookmarkAdd = new NavBitmapButton(h.gw.kgq());
            this.bitmapButtonBookmarkPrevious = new NavBitmapButton(h.gw.kgr());
            this.bitmapButtonBookmarkNext = new NavBitmapButton(h.gw.kgs());
            this.panelTop = new Panel();
            this.panelPlaybackButtons = new Panel();
            this.panel6 = new Panel();
            this.panel5 = new Panel();
            this.panel4 = new Panel();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.buttonRecording = new PlaybackButton();
            this.imageListRecord = new ImageList(this.components);
            this.buttonFramePrevious = new PlaybackButton();
            this.imageListFramePrevious = new ImageList(this.components);
            this.buttonRewind = new PlaybackButton();
            this.imageListRewind = new ImageList(this.components);
            this.buttonFrameNext = new PlaybackButton();
            this.imageListFrameNext = new ImageList(this.components);
            this.buttonPause = new PlaybackButton();
            this.imageListPause = new ImageList(this.components);
            this.buttonFastForward = new PlaybackButton();
            this.imageListFastForward = new ImageList(this.components);
            this.buttonPlay = new PlaybackButton();
            this.imageListPlay = new ImageList(this.components);
            this.panelControllerButtons = new FlowLayoutPanel();
            this.panelSeparatorPtz = new Panel();
            this.panelSeparatorSnapshot = new Panel();
            this.panelSeparatorExport = new Panel();
            this.panelSeparatorBookmark = new Panel();
            this.flowLayoutPanelStreamSwitching = new FlowLayoutPanel();
            this.switchButtonLivePlayback = new SwitchButton();
            this.roundRadioButtonMainStream = new RoundRadioButton();
            this.roundRadioButtonSubStream = new RoundRadioButton();
            this.roundRadioButtonTranscode = new RoundRadioButton();
            this.panelBottom = new Panel();
            this.labelCursorTime = new Label();
            this.panelBottomButtons = new Panel();
            this.panelLegends = new Panel();
            this.pictureBox1 = new PictureBox();
            this.labelLegendVideoLoss = new Label();
            this.pictureBoxVideoLoss = new PictureBox();
            this.labelLegendOther = new Label();
            this.pictureBoxOther = new PictureBox();
            this.labelLegendText = new Label();
            this.pictureBoxText = new PictureBox();
            this.labelLegendVca = new Label();
            this.pictureBoxVca = new PictureBox();
            this.pictureBoxConstant = new PictureBox();
            this.labelLegendMotion = new Label();
            this.labelLegendRecording = new Label();
            this.pictureBox3 = new PictureBox();
            this.labelLegendAlarm = new Label();
            this.contextMenuStripBookMark = new CustomContextMenuStrip();
            this.toolStripMenuItemBookmarkEdit = new CustomToolStripMenuItem();
            this.toolStripMenuItemBookmarkDelete = new CustomToolStripMenuItem();
            this.toolStripMenuItemBookmarkPlay = new CustomToolStripMenuItem();
            this.panelMiddle.SuspendLayout();
            this.panelMainTimeline.SuspendLayout();
            this.panelTimline.SuspendLayout();
            this.contextMenuStripBookmarkAdd.SuspendLayout();
            this.panelTimelineCamera.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelPlaybackButtons.SuspendLayout();
            this.panelControllerButtons.SuspendLayout();
            this.flowLayoutPanelStreamSwitching.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottomButtons.SuspendLayout();
            this.panelLegends.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideoLoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConstant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.contextMenuStripBookMark.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectedLabel
            // 
            this.selectedLabel.Location = new Point(0, 0);
            this.selectedLabel.Name = h.gw.kgt();
            this.selectedLabel.Size = new Size(88, 24);
            this.selectedLabel.TabIndex = 0;
            this.selectedLabel.Text = h.gw.kgt();
            // 
            // timerTimeline
            // 
            this.timerTimeline.Interval = 250;
            // 
            // panelMiddle
            // 
            this.panelMiddle.AutoSize = true;
            this.panelMiddle.BackColor = Color.Transparent;
            this.panelMiddle.Controls.Add(this.panelMainTimeline);
            this.panelMiddle.Dock = DockStyle.Top;
            this.panelMiddle.Location = new Point(0, 46);
            this.panelMiddle.Margin = new Padding(0);
            this.panelMiddle.Name = h.gw.aie();
            this.panelMiddle.Size = new Size(1027, 39);
            this.panelMiddle.TabIndex = 12;
            // 
            // panelMainTimeline
            // 
            this.panelMainTimeline.AutoSize = true;
            this.panelMainTimeline.BackColor = Color.FromArgb(35, 41, 48);
            this.panelMainTimeline.Controls.Add(this.panelTimline);
            this.panelMainTimeline.Controls.Add(this.panelTimelineCamera);
            this.panelMainTimeline.Controls.Add(this.panelClose);
            this.panelMainTimeline.Dock = DockStyle.Fill;
            this.panelMainTimeline.Location = new Point(0, 0);
            this.panelMainTimeline.Margin = new Padding(0);
            this.panelMainTimeline.MinimumSize = new Size(0, 39);
            this.panelMainTimeline.Name = h.gw.kgu();
            this.panelMainTimeline.Size = new Size(1027, 39);
            this.panelMainTimeline.TabIndex = 0;
            // 
            // panelTimline
            // 
            this.panelTimline.Controls.Add(this.trackbarTimeline);
            this.panelTimline.Dock = DockStyle.Fill;
            this.panelTimline.Location = new Point(113, 0);
            this.panelTimline.Margin = new Padding(0);
            this.panelTimline.Name = h.gw.kgv();
            this.panelTimline.Size = new Size(892, 39);
            this.panelTimline.TabIndex = 5;
            // 
            // trackbarTimeline
            // 
            this.trackbarTimeline.BackColor = Color.FromArgb(144, 164, 175);
            this.trackbarTimeline.BackgroundColor = Color.FromArgb(144, 164, 175);
            this.trackbarTimeline.CenterTime = new System.DateTime(2013, 6, 19, 10, 57, 1, 156);
            this.trackbarTimeline.ContextMenuStrip = this.contextMenuStripBookmarkAdd;
            this.trackbarTimeline.Dock = DockStyle.Fill;
            this.trackbarTimeline.DrawCenterLine = false;
            this.trackbarTimeline.DrawCursors = false;
            this.trackbarTimeline.DrawSelectionCursor = false;
            this.trackbarTimeline.ForeColor = Color.FromArgb(193, 202, 222);
            this.trackbarTimeline.GridlineColor = Color.Black;
            this.trackbarTimeline.IsMainTimeline = false;
            this.trackbarTimeline.Location = new Point(0, 0);
            this.trackbarTimeline.Margin = new Padding(0);
            this.trackbarTimeline.MouseDisabled = false;
            this.trackbarTimeline.Name = h.gw.chv();
            this.trackbarTimeline.PlayTime = new System.DateTime(2013, 6, 19, 10, 57, 1, 156);
            this.trackbarTimeline.SelectionColor = Color.FromArgb(122, 184, 0);
            this.trackbarTimeline.SelectionEndTime = new System.DateTime(2013, 6, 19, 10, 57, 1, 156);
            this.trackbarTimeline.SelectionStartTime = new System.DateTime(2013, 6, 19, 10, 57, 1, 156);
            this.trackbarTimeline.Size = new Size(892, 39);
            this.trackbarTimeline.TabIndex = 12;
            // 
            // contextMenuStripBookmarkAdd
            // 
            this.contextMenuStripBookmarkAdd.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemBookmarkAdd,
            this.toolStripMenuItemVideoExport});
            this.contextMenuStripBookmarkAdd.KeepClosed = false;
            this.contextMenuStripBookmarkAdd.Name = h.gw.hoo();
            this.contextMenuStripBookmarkAdd.Size = new Size(154, 4);
            // 
            // toolStripMenuItemBookmarkAdd
            // 
            this.toolStripMenuItemBookmarkAdd.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemBookmarkAdd.Image = ((Image)(resources.GetObject(h.gw.hov())));
            this.toolStripMenuItemBookmarkAdd.Name = h.gw.hox();
            this.toolStripMenuItemBookmarkAdd.ParentMenu = null;
            this.toolStripMenuItemBookmarkAdd.ParentMenuStrip = this.contextMenuStripBookmarkAdd;
            this.toolStripMenuItemBookmarkAdd.Size = new Size(153, 22);
            this.toolStripMenuItemBookmarkAdd.Text = h.gw.hoy();
            this.toolStripMenuItemBookmarkAdd.ToggleImage = null;
            this.toolStripMenuItemBookmarkAdd.Click += new System.EventHandler(this.toolStripMenuItemBookmarkAdd_Click);
            // 
            // toolStripMenuItemVideoExport
            // 
            this.toolStripMenuItemVideoExport.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemVideoExport.Image = ((Image)(resources.GetObject(h.gw.hoz())));
            this.toolStripMenuItemVideoExport.Name = h.gw.hpa();
            this.toolStripMenuItemVideoExport.ParentMenu = null;
            this.toolStripMenuItemVideoExport.ParentMenuStrip = this.contextMenuStripBookmarkAdd;
            this.toolStripMenuItemVideoExport.Size = new Size(32, 19);
            this.toolStripMenuItemVideoExport.Text = h.gw.kgw();
            this.toolStripMenuItemVideoExport.ToggleImage = null;
            this.toolStripMenuItemVideoExport.Click += new System.EventHandler(this.toolStripMenuItemVideoExport_Click);
            // 
            // panelTimelineCamera
            // 
            this.panelTimelineCamera.Controls.Add(this.labelCameraName);
            this.panelTimelineCamera.Controls.Add(this.buttonCamera);
            this.panelTimelineCamera.Dock = DockStyle.Left;
            this.panelTimelineCamera.Location = new Point(0, 0);
            this.panelTimelineCamera.Margin = new Padding(0);
            this.panelTimelineCamera.Name = h.gw.kgx();
            this.panelTimelineCamera.Size = new Size(113, 39);
            this.panelTimelineCamera.TabIndex = 2;
            // 
            // labelCameraName
            // 
            this.labelCameraName.AutoEllipsis = true;
            this.labelCameraName.BackColor = Color.FromArgb(35, 41, 48);
            this.labelCameraName.Dock = DockStyle.Fill;
            this.labelCameraName.ForeColor = Color.FromArgb(193, 202, 222);
            this.labelCameraName.Location = new Point(31, 0);
            this.labelCameraName.Margin = new Padding(0);
            this.labelCameraName.Name = h.gw.axj();
            this.labelCameraName.Size = new Size(82, 39);
            this.labelCameraName.TabIndex = 68;
            this.labelCameraName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonCamera
            // 
            this.buttonCamera.BackColor = Color.FromArgb(35, 41, 48);
            this.buttonCamera.Dock = DockStyle.Left;
            this.buttonCamera.ForeColor = Color.Transparent;
            this.buttonCamera.HoverImageChange = false;
            this.buttonCamera.Image = ((Image)(resources.GetObject(h.gw.gsa())));
            this.buttonCamera.Location = new Point(0, 0);
            this.buttonCamera.Margin = new Padding(0);
            this.buttonCamera.Name = h.gw.gsb();
            this.buttonCamera.ShowDot = false;
            this.buttonCamera.Size = new Size(31, 39);
            this.buttonCamera.TabIndex = 67;
            this.buttonCamera.ToggleImage = null;
            // 
            // panelClose
            // 
            this.panelClose.Dock = DockStyle.Right;
            this.panelClose.Location = new Point(1005, 0);
            this.panelClose.Margin = new Padding(0);
            this.panelClose.Name = h.gw.kgy();
            this.panelClose.Size = new Size(22, 39);
            this.panelClose.TabIndex = 4;
            // 
            // bitmapBookmarkShowHide
            // 
            this.bitmapBookmarkShowHide.BackColor = Color.Transparent;
            this.bitmapBookmarkShowHide.HoverImageChange = true;
            this.bitmapBookmarkShowHide.Image = ((Image)(resources.GetObject(h.gw.kgz())));
            this.bitmapBookmarkShowHide.Location = new Point(69, 2);
            this.bitmapBookmarkShowHide.Margin = new Padding(0);
            this.bitmapBookmarkShowHide.Name = h.gw.kha();
            this.bitmapBookmarkShowHide.ShowDot = false;
            this.bitmapBookmarkShowHide.Size = new Size(24, 24);
            this.bitmapBookmarkShowHide.TabIndex = 20;
            this.bitmapBookmarkShowHide.ToggleImage = ((Image)(resources.GetObject(h.gw.khb())));
            this.toolTip.SetToolTip(this.bitmapBookmarkShowHide, h.gw.khc());
            this.bitmapBookmarkShowHide.Click += new System.EventHandler(this.bitmapBookmarkHide_Click);
            // 
            // labelBookmarkInfo
            // 
            this.labelBookmarkInfo.AutoSize = true;
            this.labelBookmarkInfo.BackColor = Color.FromArgb(24, 34, 39);
            this.labelBookmarkInfo.BorderStyle = BorderStyle.FixedSingle;
            this.labelBookmarkInfo.FlatStyle = FlatStyle.System;
            this.labelBookmarkInfo.Font = new Font(h.gw.aqn(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBookmarkInfo.ForeColor = Color.FromArgb(193, 202, 222);
            this.labelBookmarkInfo.Location = new Point(878, 2);
            this.labelBookmarkInfo.Name = h.gw.khd();
            this.labelBookmarkInfo.Size = new Size(124, 17);
            this.labelBookmarkInfo.TabIndex = 23;
            this.labelBookmarkInfo.Text = h.gw.chl();
            this.labelBookmarkInfo.Visible = false;
            // 
            // imageListScrollButtons
            // 
            this.imageListScrollButtons.ImageStream = ((ImageListStreamer)(resources.GetObject(h.gw.khe())));
            this.imageListScrollButtons.TransparentColor = Color.Lime;
            this.imageListScrollButtons.Images.SetKeyName(0, h.gw.khf());
            this.imageListScrollButtons.Images.SetKeyName(1, h.gw.khg());
            // 
            // buttonGoto
            // 
            this.buttonGoto.HoverImageChange = true;
            this.buttonGoto.Image = ((Image)(resources.GetObject(h.gw.khh())));
            this.buttonGoto.Location = new Point(193, 1);
            this.buttonGoto.Margin = new Padding(0);
            this.buttonGoto.MinimumSize = new Size(20, 20);
            this.buttonGoto.Name = h.gw.ivq();
            this.buttonGoto.ShowDot = false;
            this.buttonGoto.Size = new Size(24, 24);
            this.buttonGoto.TabIndex = 10;
            this.buttonGoto.ToggleImage = ((Image)(resources.GetObject(h.gw.khi())));
            this.toolTip.SetToolTip(this.buttonGoto, h.gw.khj());
            // 
            // buttonCenter
            // 
            this.buttonCenter.HoverImageChange = true;
            this.buttonCenter.Image = ((Image)(resources.GetObject(h.gw.khk())));
            this.buttonCenter.Location = new Point(162, 2);
            this.buttonCenter.Margin = new Padding(1, 0, 1, 0);
            this.buttonCenter.MinimumSize = new Size(18, 18);
            this.buttonCenter.Name = h.gw.khl();
            this.buttonCenter.ShowDot = false;
            this.buttonCenter.Size = new Size(24, 24);
            this.buttonCenter.TabIndex = 20;
            this.buttonCenter.ToggleImage = ((Image)(resources.GetObject(h.gw.khm())));
            this.toolTip.SetToolTip(this.buttonCenter, h.gw.khn());
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.HoverImageChange = true;
            this.buttonZoomOut.Image = ((Image)(resources.GetObject(h.gw.chp())));
            this.buttonZoomOut.Location = new Point(100, 2);
            this.buttonZoomOut.Margin = new Padding(0);
            this.buttonZoomOut.Name = h.gw.chq();
            this.buttonZoomOut.ShowDot = false;
            this.buttonZoomOut.Size = new Size(24, 24);
            this.buttonZoomOut.TabIndex = 19;
            this.buttonZoomOut.ToggleImage = ((Image)(resources.GetObject(h.gw.chr())));
            this.toolTip.SetToolTip(this.buttonZoomOut, h.gw.kho());
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.HoverImageChange = true;
            this.buttonZoomIn.Image = ((Image)(resources.GetObject(h.gw.chs())));
            this.buttonZoomIn.Location = new Point(131, 2);
            this.buttonZoomIn.Margin = new Padding(1, 0, 1, 0);
            this.buttonZoomIn.Name = h.gw.cht();
            this.buttonZoomIn.ShowDot = false;
            this.buttonZoomIn.Size = new Size(24, 24);
            this.buttonZoomIn.TabIndex = 14;
            this.buttonZoomIn.ToggleImage = ((Image)(resources.GetObject(h.gw.chu())));
            this.toolTip.SetToolTip(this.buttonZoomIn, h.gw.khp());
            // 
            // buttonTalk
            // 
            this.buttonTalk.BackColor = Color.Transparent;
            this.buttonTalk.HoverImageChange = true;
            this.buttonTalk.Image = ((Image)(resources.GetObject(h.gw.khq())));
            this.buttonTalk.Location = new Point(148, 6);
            this.buttonTalk.Margin = new Padding(0, 6, 0, 0);
            this.buttonTalk.MinimumSize = new Size(30, 30);
            this.buttonTalk.Name = h.gw.byy();
            this.buttonTalk.ShowDot = false;
            this.buttonTalk.Size = new Size(32, 32);
            this.buttonTalk.TabIndex = 0;
            this.buttonTalk.ToggleImage = ((Image)(resources.GetObject(h.gw.khr())));
            this.toolTip.SetToolTip(this.buttonTalk, h.gw.bzc());
            // 
            // buttonPtz
            // 
            this.buttonPtz.BackColor = Color.Transparent;
            this.buttonPtz.HoverImageChange = true;
            this.buttonPtz.Image = ((Image)(resources.GetObject(h.gw.khs())));
            this.buttonPtz.Location = new Point(115, 6);
            this.buttonPtz.Margin = new Padding(0, 6, 0, 0);
            this.buttonPtz.MinimumSize = new Size(30, 30);
            this.buttonPtz.Name = h.gw.kht();
            this.buttonPtz.ShowDot = false;
            this.buttonPtz.Size = new Size(32, 32);
            this.buttonPtz.TabIndex = 21;
            this.buttonPtz.ToggleImage = ((Image)(resources.GetObject(h.gw.khu())));
            this.toolTip.SetToolTip(this.buttonPtz, h.gw.khv());
            // 
            // buttonExportSnapshot
            // 
            this.buttonExportSnapshot.BackColor = Color.Transparent;
            this.buttonExportSnapshot.HoverImageChange = true;
            this.buttonExportSnapshot.Image = ((Image)(resources.GetObject(h.gw.khw())));
            this.buttonExportSnapshot.Location = new Point(82, 5);
            this.buttonExportSnapshot.Margin = new Padding(0, 5, 0, 0);
            this.buttonExportSnapshot.MinimumSize = new Size(30, 30);
            this.buttonExportSnapshot.Name = h.gw.khx();
            this.buttonExportSnapshot.ShowDot = false;
            this.buttonExportSnapshot.Size = new Size(32, 32);
            this.buttonExportSnapshot.TabIndex = 8;
            this.buttonExportSnapshot.ToggleImage = ((Image)(resources.GetObject(h.gw.khy())));
            this.toolTip.SetToolTip(this.buttonExportSnapshot, h.gw.khz());
            // 
            // buttonExportVideo
            // 
            this.buttonExportVideo.BackColor = Color.Transparent;
            this.buttonExportVideo.HoverImageChange = true;
            this.buttonExportVideo.Image = ((Image)(resources.GetObject(h.gw.chw())));
            this.buttonExportVideo.Location = new Point(49, 4);
            this.buttonExportVideo.Margin = new Padding(0, 4, 0, 0);
            this.buttonExportVideo.MinimumSize = new Size(30, 30);
            this.buttonExportVideo.Name = h.gw.chx();
            this.buttonExportVideo.ShowDot = false;
            this.buttonExportVideo.Size = new Size(32, 32);
            this.buttonExportVideo.TabIndex = 9;
            this.buttonExportVideo.ToggleImage = ((Image)(resources.GetObject(h.gw.chy())));
            this.toolTip.SetToolTip(this.buttonExportVideo, h.gw.chz());
            // 
            // buttonBookmarkAdd
            // 
            this.buttonBookmarkAdd.BackColor = Color.Transparent;
            this.buttonBookmarkAdd.ForeColor = Color.Transparent;
            this.buttonBookmarkAdd.HoverImageChange = true;
            this.buttonBookmarkAdd.Image = ((Image)(resources.GetObject(h.gw.kia())));
            this.buttonBookmarkAdd.Location = new Point(16, 4);
            this.buttonBookmarkAdd.Margin = new Padding(0, 4, 0, 0);
            this.buttonBookmarkAdd.MinimumSize = new Size(30, 30);
            this.buttonBookmarkAdd.Name = h.gw.kib();
            this.buttonBookmarkAdd.ShowDot = false;
            this.buttonBookmarkAdd.Size = new Size(32, 32);
            this.buttonBookmarkAdd.TabIndex = 25;
            this.buttonBookmarkAdd.ToggleImage = ((Image)(resources.GetObject(h.gw.kic())));
            this.toolTip.SetToolTip(this.buttonBookmarkAdd, h.gw.hoy());
            this.buttonBookmarkAdd.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // bitmapButtonBookmarkPrevious
            // 
            this.bitmapButtonBookmarkPrevious.HoverImageChange = true;
            this.bitmapButtonBookmarkPrevious.Image = ((Image)(resources.GetObject(h.gw.kid())));
            this.bitmapButtonBookmarkPrevious.Location = new Point(7, 1);
            this.bitmapButtonBookmarkPrevious.Margin = new Padding(0);
            this.bitmapButtonBookmarkPrevious.Name = h.gw.kie();
            this.bitmapButtonBookmarkPrevious.ShowDot = false;
            this.bitmapButtonBookmarkPrevious.Size = new Size(24, 24);
            this.bitmapButtonBookmarkPrevious.TabIndex = 21;
            this.bitmapButtonBookmarkPrevious.ToggleImage = ((Image)(resources.GetObject(h.gw.kif())));
            this.toolTip.SetToolTip(this.bitmapButtonBookmarkPrevious, h.gw.kho());
            this.bitmapButtonBookmarkPrevious.Click += new System.EventHandler(this.bitmapButtonBookmarkPrevious_Click);
            // 
            // bitmapButtonBookmarkNext
            // 
            this.bitmapButtonBookmarkNext.HoverImageChange = true;
            this.bitmapButtonBookmarkNext.Image = ((Image)(resources.GetObject(h.gw.kig())));
            this.bitmapButtonBookmarkNext.Location = new Point(38, 1);
            this.bitmapButtonBookmarkNext.Margin = new Padding(1, 0, 1, 0);
            this.bitmapButtonBookmarkNext.Name = h.gw.kih();
            this.bitmapButtonBookmarkNext.ShowDot = false;
            this.bitmapButtonBookmarkNext.Size = new Size(24, 24);
            this.bitmapButtonBookmarkNext.TabIndex = 22;
            this.bitmapButtonBookmarkNext.ToggleImage = ((Image)(resources.GetObject(h.gw.kii())));
            this.toolTip.SetToolTip(this.bitmapButtonBookmarkNext, h.gw.khp());
            this.bitmapButtonBookmarkNext.Click += new System.EventHandler(this.bitmapButtonBookmarkNext_Click);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = Color.FromArgb(53, 63, 70);
            this.panelTop.BackgroundImageLayout = ImageLayout.Stretch;
            this.panelTop.BorderStyle = BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelPlaybackButtons);
            this.panelTop.Controls.Add(this.panelControllerButtons);
            this.panelTop.Controls.Add(this.flowLayoutPanelStreamSwitching);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Margin = new Padding(0);
            this.panelTop.Name = h.gw.bmq();
            this.panelTop.Size = new Size(1027, 46);
            this.panelTop.TabIndex = 13;
            // 
            // panelPlaybackButtons
            // 
            this.panelPlaybackButtons.BackColor = Color.FromArgb(53, 63, 70);
            this.panelPlaybackButtons.Controls.Add(this.panel6);
            this.panelPlaybackButtons.Controls.Add(this.panel5);
            this.panelPlaybackButtons.Controls.Add(this.panel4);
            this.panelPlaybackButtons.Controls.Add(this.panel3);
            this.panelPlaybackButtons.Controls.Add(this.panel2);
            this.panelPlaybackButtons.Controls.Add(this.panel1);
            this.panelPlaybackButtons.Controls.Add(this.buttonRecording);
            this.panelPlaybackButtons.Controls.Add(this.buttonFramePrevious);
            this.panelPlaybackButtons.Controls.Add(this.buttonRewind);
            this.panelPlaybackButtons.Controls.Add(this.buttonFrameNext);
            this.panelPlaybackButtons.Controls.Add(this.buttonPause);
            this.panelPlaybackButtons.Controls.Add(this.buttonFastForward);
            this.panelPlaybackButtons.Controls.Add(this.buttonPlay);
            this.panelPlaybackButtons.Dock = DockStyle.Left;
            this.panelPlaybackButtons.ForeColor = Color.Transparent;
            this.panelPlaybackButtons.Location = new Point(0, 0);
            this.panelPlaybackButtons.Name = h.gw.kij();
            this.panelPlaybackButtons.Size = new Size(263, 44);
            this.panelPlaybackButtons.TabIndex = 68;
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(35, 41, 48);
            this.panel6.Location = new Point(218, 4);
            this.panel6.Margin = new Padding(0, 7, 0, 0);
            this.panel6.Name = h.gw.ftz();
            this.panel6.Size = new Size(1, 30);
            this.panel6.TabIndex = 61;
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.FromArgb(35, 41, 48);
            this.panel5.Location = new Point(184, 4);
            this.panel5.Margin = new Padding(0, 7, 0, 0);
            this.panel5.Name = h.gw.fvt();
            this.panel5.Size = new Size(1, 30);
            this.panel5.TabIndex = 30;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(35, 41, 48);
            this.panel4.Location = new Point(110, 4);
            this.panel4.Margin = new Padding(0, 7, 0, 0);
            this.panel4.Name = h.gw.ftl();
            this.panel4.Size = new Size(1, 30);
            this.panel4.TabIndex = 60;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(35, 41, 48);
            this.panel3.Location = new Point(142, 4);
            this.panel3.Margin = new Padding(0, 7, 0, 0);
            this.panel3.Name = h.gw.fsx();
            this.panel3.Size = new Size(1, 30);
            this.panel3.TabIndex = 59;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(35, 41, 48);
            this.panel2.Location = new Point(74, 4);
            this.panel2.Margin = new Padding(0, 7, 0, 0);
            this.panel2.Name = h.gw.cam();
            this.panel2.Size = new Size(1, 30);
            this.panel2.TabIndex = 30;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(35, 41, 48);
            this.panel1.Location = new Point(33, 4);
            this.panel1.Margin = new Padding(0, 7, 0, 0);
            this.panel1.Name = h.gw.ayy();
            this.panel1.Size = new Size(1, 30);
            this.panel1.TabIndex = 29;
            // 
            // buttonRecording
            // 
            this.buttonRecording.BackColor = Color.Transparent;
            this.buttonRecording.ForeColor = Color.Transparent;
            this.buttonRecording.ImageList = this.imageListRecord;
            this.buttonRecording.Location = new Point(224, 4);
            this.buttonRecording.Margin = new Padding(0);
            this.buttonRecording.Name = h.gw.kik();
            this.buttonRecording.Size = new Size(32, 32);
            this.buttonRecording.TabIndex = 54;
            // 
            // imageListRecord
            // 
            this.imageListRecord.ImageStream = ((ImageListStreamer)(resources.GetObject(h.gw.kil())));
            this.imageListRecord.Tag = PlaybackButton.CommandType.Record;
            this.imageListRecord.TransparentColor = Color.Transparent;
            this.imageListRecord.Images.SetKeyName(0, h.gw.kim());
            this.imageListRecord.Images.SetKeyName(1, h.gw.kin());
            this.imageListRecord.Images.SetKeyName(2, h.gw.kio());
            this.imageListRecord.Images.SetKeyName(3, h.gw.kip());
            // 
            // buttonFramePrevious
            // 
            this.buttonFramePrevious.BackColor = Color.Transparent;
            this.buttonFramePrevious.ForeColor = Color.Transparent;
            this.buttonFramePrevious.ImageList = this.imageListFramePrevious;
            this.buttonFramePrevious.Location = new Point(2, 4);
            this.buttonFramePrevious.Margin = new Padding(0);
            this.buttonFramePrevious.Name = h.gw.kiq();
            this.buttonFramePrevious.Size = new Size(30, 32);
            this.buttonFramePrevious.TabIndex = 57;
            // 
            // imageListFramePrevious
            // 
            this.imageListFramePrevious.ImageStream = ((ImageListStreamer)(resources.GetObject(h.gw.kir())));
            this.imageListFramePrevious.Tag = PlaybackButton.CommandType.FrameBack;
            this.imageListFramePrevious.TransparentColor = Color.Black;
            this.imageListFramePrevious.Images.SetKeyName(0, h.gw.kis());
            this.imageListFramePrevious.Images.SetKeyName(1, h.gw.kit());
            this.imageListFramePrevious.Images.SetKeyName(2, h.gw.kiu());
            // 
            // buttonRewind
            // 
            this.buttonRewind.BackColor = Color.Transparent;
            this.buttonRewind.ForeColor = Color.Transparent;
            this.buttonRewind.ImageList = this.imageListRewind;
            this.buttonRewind.Location = new Point(36, 4);
            this.buttonRewind.Margin = new Padding(0);
            this.buttonRewind.Name = h.gw.kiv();
            this.buttonRewind.Size = new Size(32, 32);
            this.buttonRewind.TabIndex = 56;
            // 
            // imageListRewind
            // 
            this.imageListRewind.ImageStream = ((ImageListStreamer)(resources.GetObject(h.gw.kiw())));
            this.imageListRewind.Tag = PlaybackButton.CommandType.Rewind;
            this.imageListRewind.TransparentColor = Color.Black;
            this.imageListRewind.Images.SetKeyName(0, h.gw.kix());
            this.imageListRewind.Images.SetKeyName(1, h.gw.kiy());
            this.imageListRewind.Images.SetKeyName(2, h.gw.kiz());
            // 
            // buttonFrameNext
            // 
            this.buttonFrameNext.BackColor = Color.Transparent;
            this.buttonFrameNext.ForeColor = Color.Transparent;
            this.buttonFrameNext.ImageList = this.imageListFrameNext;
            this.buttonFrameNext.Location = new Point(186, 4);
            this.buttonFrameNext.Margin = new Padding(0);
            this.buttonFrameNext.Name = h.gw.kja();
            this.buttonFrameNext.Size = new Size(30, 32);
            this.buttonFrameNext.TabIndex = 53;
            // 
            // imageListFrameNext
            // 
            this.imageListFrameNext.ImageStream = ((ImageListStreamer)(resources.GetObject(h.gw.kjb())));
            this.imageListFrameNext.Tag = PlaybackButton.CommandType.FrameNext;
            this.imageListFrameNext.TransparentColor = Color.Transparent;
            this.imageListFrameNext.Images.SetKeyName(0, h.gw.kjc());
            this.imageListFrameNext.Images.SetKeyName(1, h.gw.kjd());
            this.imageListFrameNext.Images.SetKeyName(2, h.gw.kje());
            // 
            // buttonPause
            // 
            this.buttonPause.BackColor = Color.Transparent;
            this.buttonPause.ForeColor = Color.Transparent;
            this.buttonPause.ImageList = this.imageListPause;
            this.buttonPause.Location = new Point(76, 4);
            this.buttonPause.Margin = new Padding(0);
            this.buttonPause.Name = h.gw.kjf();
            this.buttonPause.Size = new Size(30, 32);
            this.buttonPause.TabIndex = 58;
            // 
            // imageListPause
            // 
            this.imageListPause.ImageStream = ((ImageListStreamer)(resources.GetObject(h.gw.kjg())));
            this.imageListPause.Tag = PlaybackButton.CommandType.Pause;
            this.imageListPause.TransparentColor = Color.Transparent;
            this.imageListPause.Images.SetKeyName(0, h.gw.kjh());
            this.imageListPause.Images.SetKeyName(1, h.gw.kji());
            this.imageListPause.Images.SetKeyName(2, h.gw.kjj());
            // 
            // buttonFastForward
            // 
            this.buttonFastForward.BackColor = Color.Transparent;
            this.buttonFastForward.ForeColor = Color.Transparent;
            this.buttonFastForward.ImageList = this.imageListFastForward;
            this.buttonFastForward.Location = new Point(150, 4);
            this.buttonFastForward.Margin = new Padding(0);
            this.buttonFastForward.Name = h.gw.kjk();
            this.buttonFastForward.Size = new Size(32, 32);
            this.buttonFastForward.TabIndex = 52;
            // 
            // imageListFastForward
            // 
            this.imageListFastForward.ImageStream = ((ImageListStreamer)(resources.GetObject(h.gw.kjl())));
            this.imageListFastForward.Tag = PlaybackButton.CommandType.FastForward;
            this.imageListFastForward.TransparentColor = Color.Transparent;
            this.imageListFastForward.Images.SetKeyName(0, h.gw.kjm());
            this.imageListFastForward.Images.SetKeyName(1, h.gw.kjn());
            this.imageListFastForward.Images.SetKeyName(2, h.gw.kjo());
            // 
            // buttonPlay
            // 
            this.buttonPlay.BackColor = Color.Transparent;
            this.buttonPlay.ForeColor = Color.Transparent;
            this.buttonPlay.ImageList = this.imageListPlay;
            this.buttonPlay.Location = new Point(113, 4);
            this.buttonPlay.Margin = new Padding(0);
            this.buttonPlay.Name = h.gw.kjp();
            this.buttonPlay.Size = new Size(30, 32);
            this.buttonPlay.TabIndex = 55;
            // 
            // imageListPlay
            // 
            this.imageListPlay.ImageStream = ((ImageListStreamer)(resources.GetObject(h.gw.kjq())));
            this.imageListPlay.Tag = PlaybackButton.CommandType.Play;
            this.imageListPlay.TransparentColor = Color.Transparent;
            this.imageListPlay.Images.SetKeyName(0, h.gw.kjr());
            this.imageListPlay.Images.SetKeyName(1, h.gw.kjs());
            this.imageListPlay.Images.SetKeyName(2, h.gw.kjt());
            // 
            // panelControllerButtons
            // 
            this.panelControllerButtons.BackColor = Color.FromArgb(53, 63, 70);
            this.panelControllerButtons.Controls.Add(this.buttonTalk);
            this.panelControllerButtons.Controls.Add(this.panelSeparatorPtz);
            this.panelControllerButtons.Controls.Add(this.buttonPtz);
            this.panelControllerButtons.Controls.Add(this.panelSeparatorSnapshot);
            this.panelControllerButtons.Controls.Add(this.buttonExportSnapshot);
            this.panelControllerButtons.Controls.Add(this.panelSeparatorExport);
            this.panelControllerButtons.Controls.Add(this.buttonExportVideo);
            this.panelControllerButtons.Controls.Add(this.panelSeparatorBookmark);
            this.panelControllerButtons.Controls.Add(this.buttonBookmarkAdd);
            this.panelControllerButtons.Dock = DockStyle.Right;
            this.panelControllerButtons.FlowDirection = FlowDirection.RightToLeft;
            this.panelControllerButtons.ForeColor = Color.Transparent;
            this.panelControllerButtons.Location = new Point(845, 0);
            this.panelControllerButtons.MaximumSize = new Size(150, 2);
            this.panelControllerButtons.MinimumSize = new Size(180, 44);
            this.panelControllerButtons.Name = h.gw.kju();
            this.panelControllerButtons.Size = new Size(180, 44);
            this.panelControllerButtons.TabIndex = 67;
            // 
            // panelSeparatorPtz
            // 
            this.panelSeparatorPtz.BackColor = Color.FromArgb(35, 41, 48);
            this.panelSeparatorPtz.Location = new Point(147, 7);
            this.panelSeparatorPtz.Margin = new Padding(0, 7, 0, 0);
            this.panelSeparatorPtz.Name = h.gw.kjv();
            this.panelSeparatorPtz.Size = new Size(1, 30);
            this.panelSeparatorPtz.TabIndex = 29;
            // 
            // panelSeparatorSnapshot
            // 
            this.panelSeparatorSnapshot.BackColor = Color.FromArgb(35, 41, 48);
            this.panelSeparatorSnapshot.Location = new Point(114, 7);
            this.panelSeparatorSnapshot.Margin = new Padding(0, 7, 0, 0);
            this.panelSeparatorSnapshot.Name = h.gw.kjw();
            this.panelSeparatorSnapshot.Size = new Size(1, 30);
            this.panelSeparatorSnapshot.TabIndex = 28;
            // 
            // panelSeparatorExport
            // 
            this.panelSeparatorExport.BackColor = Color.FromArgb(35, 41, 48);
            this.panelSeparatorExport.Location = new Point(81, 7);
            this.panelSeparatorExport.Margin = new Padding(0, 7, 0, 0);
            this.panelSeparatorExport.Name = h.gw.kjx();
            this.panelSeparatorExport.Size = new Size(1, 30);
            this.panelSeparatorExport.TabIndex = 27;
            // 
            // panelSeparatorBookmark
            // 
            this.panelSeparatorBookmark.BackColor = Color.FromArgb(35, 41, 48);
            this.panelSeparatorBookmark.Location = new Point(48, 7);
            this.panelSeparatorBookmark.Margin = new Padding(0, 7, 0, 0);
            this.panelSeparatorBookmark.Name = h.gw.kjy();
            this.panelSeparatorBookmark.Size = new Size(1, 30);
            this.panelSeparatorBookmark.TabIndex = 26;
            // 
            // flowLayoutPanelStreamSwitching
            // 
            this.flowLayoutPanelStreamSwitching.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanelStreamSwitching.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelStreamSwitching.BackColor = Color.Transparent;
            this.flowLayoutPanelStreamSwitching.Controls.Add(this.switchButtonLivePlayback);
            this.flowLayoutPanelStreamSwitching.Controls.Add(this.roundRadioButtonMainStream);
            this.flowLayoutPanelStreamSwitching.Controls.Add(this.roundRadioButtonSubStream);
            this.flowLayoutPanelStreamSwitching.Controls.Add(this.roundRadioButtonTranscode);
            this.flowLayoutPanelStreamSwitching.ForeColor = Color.Transparent;
            this.flowLayoutPanelStreamSwitching.Location = new Point(266, 10);
            this.flowLayoutPanelStreamSwitching.Margin = new Padding(0);
            this.flowLayoutPanelStreamSwitching.MinimumSize = new Size(365, 22);
            this.flowLayoutPanelStreamSwitching.Name = h.gw.kjz();
            this.flowLayoutPanelStreamSwitching.Size = new Size(566, 22);
            this.flowLayoutPanelStreamSwitching.TabIndex = 66;
            this.flowLayoutPanelStreamSwitching.WrapContents = false;
            // 
            // switchButtonLivePlayback
            // 
            this.switchButtonLivePlayback.BackColor = Color.Transparent;
            this.switchButtonLivePlayback.ColorDisabled = Color.FromArgb(30, 30, 30);
            this.switchButtonLivePlayback.ColorOff = Color.FromArgb(85, 97, 106);
            this.switchButtonLivePlayback.ColorOn = Color.FromArgb(148, 164, 175);
            this.switchButtonLivePlayback.ForeColor = Color.Transparent;
            this.switchButtonLivePlayback.Location = new Point(0, 0);
            this.switchButtonLivePlayback.Margin = new Padding(0);
            this.switchButtonLivePlayback.MinimumSize = new Size(114, 1);
            this.switchButtonLivePlayback.Name = h.gw.kka();
            this.switchButtonLivePlayback.Size = new Size(134, 22);
            this.switchButtonLivePlayback.State = SwitchButton.ButtonState.Off;
            this.switchButtonLivePlayback.StateOffText = h.gw.kkb();
            this.switchButtonLivePlayback.StateOnText = h.gw.cau();
            this.switchButtonLivePlayback.TabIndex = 68;
            // 
            // roundRadioButtonMainStream
            // 
            this.roundRadioButtonMainStream.AutoEllipsis = false;
            this.roundRadioButtonMainStream.BackColor = Color.FromArgb(53, 63, 70);
            this.roundRadioButtonMainStream.Checked = true;
            this.roundRadioButtonMainStream.ForeColor = Color.FromArgb(193, 202, 222);
            this.roundRadioButtonMainStream.LabelText = h.gw.kkc();
            this.roundRadioButtonMainStream.Location = new Point(140, 3);
            this.roundRadioButtonMainStream.Name = h.gw.kkd();
            this.roundRadioButtonMainStream.RadioButtonBackColor = Color.FromArgb(53, 63, 70);
            this.roundRadioButtonMainStream.Size = new Size(90, 17);
            this.roundRadioButtonMainStream.TabIndex = 0;
            this.roundRadioButtonMainStream.UseVisualStyleBackColor = false;
            // 
            // roundRadioButtonSubStream
            // 
            this.roundRadioButtonSubStream.AutoEllipsis = false;
            this.roundRadioButtonSubStream.BackColor = Color.FromArgb(53, 63, 70);
            this.roundRadioButtonSubStream.Checked = false;
            this.roundRadioButtonSubStream.ForeColor = Color.FromArgb(193, 202, 222);
            this.roundRadioButtonSubStream.LabelText = h.gw.kke();
            this.roundRadioButtonSubStream.Location = new Point(240, 3);
            this.roundRadioButtonSubStream.Name = h.gw.kkf();
            this.roundRadioButtonSubStream.RadioButtonBackColor = Color.FromArgb(53, 63, 70);
            this.roundRadioButtonSubStream.Size = new Size(90, 17);
            this.roundRadioButtonSubStream.TabIndex = 69;
            this.roundRadioButtonSubStream.UseVisualStyleBackColor = false;
            // 
            // roundRadioButtonTranscode
            // 
            this.roundRadioButtonTranscode.AutoEllipsis = false;
            this.roundRadioButtonTranscode.BackColor = Color.FromArgb(53, 63, 70);
            this.roundRadioButtonTranscode.Checked = false;
            this.roundRadioButtonTranscode.ForeColor = Color.FromArgb(193, 202, 222);
            this.roundRadioButtonTranscode.LabelText = h.gw.fnr();
            this.roundRadioButtonTranscode.Location = new Point(340, 3);
            this.roundRadioButtonTranscode.Name = h.gw.kkg();
            this.roundRadioButtonTranscode.RadioButtonBackColor = Color.FromArgb(53, 63, 70);
            this.roundRadioButtonTranscode.Size = new Size(120, 17);
            this.roundRadioButtonTranscode.TabIndex = 70;
            this.roundRadioButtonTranscode.UseVisualStyleBackColor = false;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = Color.FromArgb(24, 34, 39);
            this.panelBottom.Controls.Add(this.labelCursorTime);
            this.panelBottom.Controls.Add(this.labelBookmarkInfo);
            this.panelBottom.Controls.Add(this.panelBottomButtons);
            this.panelBottom.Controls.Add(this.panelLegends);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.ForeColor = Color.Transparent;
            this.panelBottom.Location = new Point(0, 88);
            this.panelBottom.Name = h.gw.ajb();
            this.panelBottom.Size = new Size(1027, 32);
            this.panelBottom.TabIndex = 65;
            // 
            // labelCursorTime
            // 
            this.labelCursorTime.AutoSize = true;
            this.labelCursorTime.BackColor = Color.FromArgb(24, 34, 39);
            this.labelCursorTime.BorderStyle = BorderStyle.FixedSingle;
            this.labelCursorTime.Font = new Font(h.gw.ajt(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelCursorTime.ForeColor = Color.FromArgb(193, 202, 222);
            this.labelCursorTime.Location = new Point(787, 0);
            this.labelCursorTime.Name = h.gw.chk();
            this.labelCursorTime.Size = new Size(159, 22);
            this.labelCursorTime.TabIndex = 13;
            this.labelCursorTime.Text = h.gw.chl();
            this.labelCursorTime.TextAlign = ContentAlignment.MiddleCenter;
            this.labelCursorTime.Visible = false;
            // 
            // panelBottomButtons
            // 
            this.panelBottomButtons.BackColor = Color.FromArgb(24, 34, 39);
            this.panelBottomButtons.Controls.Add(this.bitmapButtonBookmarkNext);
            this.panelBottomButtons.Controls.Add(this.bitmapButtonBookmarkPrevious);
            this.panelBottomButtons.Controls.Add(this.bitmapBookmarkShowHide);
            this.panelBottomButtons.Controls.Add(this.buttonGoto);
            this.panelBottomButtons.Controls.Add(this.buttonCenter);
            this.panelBottomButtons.Controls.Add(this.buttonZoomOut);
            this.panelBottomButtons.Controls.Add(this.buttonZoomIn);
            this.panelBottomButtons.Dock = DockStyle.Right;
            this.panelBottomButtons.Location = new Point(805, 0);
            this.panelBottomButtons.Name = h.gw.kkh();
            this.panelBottomButtons.Size = new Size(222, 32);
            this.panelBottomButtons.TabIndex = 21;
            // 
            // panelLegends
            // 
            this.panelLegends.BackColor = Color.FromArgb(24, 34, 39);
            this.panelLegends.Controls.Add(this.pictureBox1);
            this.panelLegends.Controls.Add(this.labelLegendVideoLoss);
            this.panelLegends.Controls.Add(this.pictureBoxVideoLoss);
            this.panelLegends.Controls.Add(this.labelLegendOther);
            this.panelLegends.Controls.Add(this.pictureBoxOther);
            this.panelLegends.Controls.Add(this.labelLegendText);
            this.panelLegends.Controls.Add(this.pictureBoxText);
            this.panelLegends.Controls.Add(this.labelLegendVca);
            this.panelLegends.Controls.Add(this.pictureBoxVca);
            this.panelLegends.Controls.Add(this.pictureBoxConstant);
            this.panelLegends.Controls.Add(this.labelLegendMotion);
            this.panelLegends.Controls.Add(this.labelLegendRecording);
            this.panelLegends.Controls.Add(this.pictureBox3);
            this.panelLegends.Controls.Add(this.labelLegendAlarm);
            this.panelLegends.ForeColor = Color.Transparent;
            this.panelLegends.Location = new Point(1, 0);
            this.panelLegends.Name = h.gw.kki();
            this.panelLegends.Size = new Size(818, 28);
            this.panelLegends.TabIndex = 22;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.Timeline_Intrusion;
            this.pictureBox1.Location = new Point(92, 10);
            this.pictureBox1.Name = h.gw.hsw();
            this.pictureBox1.Size = new Size(10, 10);
            this.pictureBox1.TabIndex = 31;
            this.pictureBox1.TabStop = false;
            // 
            // labelLegendVideoLoss
            // 
            this.labelLegendVideoLoss.AutoEllipsis = true;
            this.labelLegendVideoLoss.BackColor = Color.Transparent;
            this.labelLegendVideoLoss.Font = new Font(h.gw.ajt(), 6.75F);
            this.labelLegendVideoLoss.ForeColor = Color.FromArgb(193, 202, 222);
            this.labelLegendVideoLoss.Location = new Point(351, 8);
            this.labelLegendVideoLoss.Name = h.gw.gsp();
            this.labelLegendVideoLoss.Size = new Size(63, 12);
            this.labelLegendVideoLoss.TabIndex = 26;
            this.labelLegendVideoLoss.Text = h.gw.gsq();
            // 
            // pictureBoxVideoLoss
            // 
            this.pictureBoxVideoLoss.Image = Properties.Resources.Timeline_VideoLoss;
            this.pictureBoxVideoLoss.Location = new Point(339, 10);
            this.pictureBoxVideoLoss.Name = h.gw.gsr();
            this.pictureBoxVideoLoss.Size = new Size(10, 10);
            this.pictureBoxVideoLoss.TabIndex = 25;
            this.pictureBoxVideoLoss.TabStop = false;
            // 
            // labelLegendOther
            // 
            this.labelLegendOther.AutoEllipsis = true;
            this.labelLegendOther.BackColor = Color.Transparent;
            this.labelLegendOther.Font = new Font(h.gw.ajt(), 6.75F);
            this.labelLegendOther.ForeColor = Color.FromArgb(193, 202, 222);
            this.labelLegendOther.Location = new Point(432, 8);
            this.labelLegendOther.Name = h.gw.gss();
            this.labelLegendOther.Size = new Size(40, 12);
            this.labelLegendOther.TabIndex = 24;
            this.labelLegendOther.Text = h.gw.cju();
            // 
            // pictureBoxOther
            // 
            this.pictureBoxOther.Image = Properties.Resources.Timeline_Other;
            this.pictureBoxOther.Location = new Point(420, 10);
            this.pictureBoxOther.Name = h.gw.gst();
            this.pictureBoxOther.Size = new Size(10, 10);
            this.pictureBoxOther.TabIndex = 23;
            this.pictureBoxOther.TabStop = false;
            // 
            // labelLegendText
            // 
            this.labelLegendText.AutoEllipsis = true;
            this.labelLegendText.BackColor = Color.Transparent;
            this.labelLegendText.Font = new Font(h.gw.ajt(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLegendText.ForeColor = Color.FromArgb(193, 202, 222);
            this.labelLegendText.Location = new Point(234, 7);
            this.labelLegendText.Margin = new Padding(0);
            this.labelLegendText.Name = h.gw.gsu();
            this.labelLegendText.Size = new Size(47, 12);
            this.labelLegendText.TabIndex = 22;
            this.labelLegendText.Text = h.gw.cjd();
            // 
            // pictureBoxText
            // 
            this.pictureBoxText.Image = Properties.Resources.Timeline_Text;
            this.pictureBoxText.Location = new Point(223, 10);
            this.pictureBoxText.Name = h.gw.gsv();
            this.pictureBoxText.Size = new Size(10, 10);
            this.pictureBoxText.TabIndex = 21;
            this.pictureBoxText.TabStop = false;
            // 
            // labelLegendVca
            // 
            this.labelLegendVca.AutoEllipsis = true;
            this.labelLegendVca.BackColor = Color.Transparent;
            this.labelLegendVca.Font = new Font(h.gw.ajt(), 6.75F);
            this.labelLegendVca.ForeColor = Color.FromArgb(193, 202, 222);
            this.labelLegendVca.Location = new Point(298, 7);
            this.labelLegendVca.Name = h.gw.kkj();
            this.labelLegendVca.Size = new Size(33, 12);
            this.labelLegendVca.TabIndex = 20;
            this.labelLegendVca.Text = h.gw.fna();
            // 
            // pictureBoxVca
            // 
            this.pictureBoxVca.Image = Properties.Resources.Timeline_VCA;
            this.pictureBoxVca.Location = new Point(286, 10);
            this.pictureBoxVca.Name = h.gw.kkk();
            this.pictureBoxVca.Size = new Size(10, 10);
            this.pictureBoxVca.TabIndex = 19;
            this.pictureBoxVca.TabStop = false;
            // 
            // pictureBoxConstant
            // 
            this.pictureBoxConstant.BackColor = Color.FromArgb(24, 34, 39);
            this.pictureBoxConstant.Image = ((Image)(resources.GetObject(h.gw.kkl())));
            this.pictureBoxConstant.Location = new Point(18, 10);
            this.pictureBoxConstant.Margin = new Padding(0);
            this.pictureBoxConstant.Name = h.gw.gte();
            this.pictureBoxConstant.Size = new Size(10, 10);
            this.pictureBoxConstant.TabIndex = 13;
            this.pictureBoxConstant.TabStop = false;
            // 
            // labelLegendMotion
            // 
            this.labelLegendMotion.AutoEllipsis = true;
            this.labelLegendMotion.BackColor = Color.Transparent;
            this.labelLegendMotion.Font = new Font(h.gw.ajt(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLegendMotion.ForeColor = Color.FromArgb(193, 202, 222);
            this.labelLegendMotion.Location = new Point(169, 7);
            this.labelLegendMotion.Margin = new Padding(0);
            this.labelLegendMotion.Name = h.gw.kkm();
            this.labelLegendMotion.Size = new Size(49, 12);
            this.labelLegendMotion.TabIndex = 18;
            this.labelLegendMotion.Text = h.gw.bfw();
            // 
            // labelLegendRecording
            // 
            this.labelLegendRecording.AutoEllipsis = true;
            this.labelLegendRecording.BackColor = Color.Transparent;
            this.labelLegendRecording.Font = new Font(h.gw.ajt(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLegendRecording.ForeColor = Color.FromArgb(193, 202, 222);
            this.labelLegendRecording.Location = new Point(31, 7);
            this.labelLegendRecording.Name = h.gw.kkn();
            this.labelLegendRecording.Size = new Size(56, 12);
            this.labelLegendRecording.TabIndex = 16;
            this.labelLegendRecording.Text = h.gw.gtb();
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Properties.Resources.Timeline_Motion;
            this.pictureBox3.Location = new Point(157, 10);
            this.pictureBox3.Name = h.gw.gtc();
            this.pictureBox3.Size = new Size(10, 10);
            this.pictureBox3.TabIndex = 15;
            this.pictureBox3.TabStop = false;
            // 
            // labelLegendAlarm
            // 
            this.labelLegendAlarm.AutoEllipsis = true;
            this.labelLegendAlarm.BackColor = Color.Transparent;
            this.labelLegendAlarm.Font = new Font(h.gw.ajt(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLegendAlarm.ForeColor = Color.FromArgb(193, 202, 222);
            this.labelLegendAlarm.Location = new Point(103, 7);
            this.labelLegendAlarm.Name = h.gw.kko();
            this.labelLegendAlarm.Size = new Size(50, 12);
            this.labelLegendAlarm.TabIndex = 17;
            this.labelLegendAlarm.Text = h.gw.aoq();
            // 
            // contextMenuStripBookMark
            // 
            this.contextMenuStripBookMark.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemBookmarkEdit,
            this.toolStripMenuItemBookmarkDelete,
            this.toolStripMenuItemBookmarkPlay});
            this.contextMenuStripBookMark.KeepClosed = false;
            this.contextMenuStripBookMark.Name = h.gw.hoo();
            this.contextMenuStripBookMark.Size = new Size(108, 4);
            // 
            // toolStripMenuItemBookmarkEdit
            // 
            this.toolStripMenuItemBookmarkEdit.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemBookmarkEdit.Image = ((Image)(resources.GetObject(h.gw.hop())));
            this.toolStripMenuItemBookmarkEdit.Name = h.gw.hoq();
            this.toolStripMenuItemBookmarkEdit.ParentMenu = null;
            this.toolStripMenuItemBookmarkEdit.ParentMenuStrip = this.contextMenuStripBookMark;
            this.toolStripMenuItemBookmarkEdit.Size = new Size(107, 22);
            this.toolStripMenuItemBookmarkEdit.Text = h.gw.epi();
            this.toolStripMenuItemBookmarkEdit.ToggleImage = null;
            this.toolStripMenuItemBookmarkEdit.Click += new System.EventHandler(this.toolStripMenuItemBookmarkEdit_Click);
            // 
            // toolStripMenuItemBookmarkDelete
            // 
            this.toolStripMenuItemBookmarkDelete.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemBookmarkDelete.Image = ((Image)(resources.GetObject(h.gw.hor())));
            this.toolStripMenuItemBookmarkDelete.Name = h.gw.hos();
            this.toolStripMenuItemBookmarkDelete.ParentMenu = null;
            this.toolStripMenuItemBookmarkDelete.ParentMenuStrip = this.contextMenuStripBookMark;
            this.toolStripMenuItemBookmarkDelete.Size = new Size(107, 22);
            this.toolStripMenuItemBookmarkDelete.Text = h.gw.bsw();
            this.toolStripMenuItemBookmarkDelete.ToggleImage = null;
            this.toolStripMenuItemBookmarkDelete.Click += new System.EventHandler(this.toolStripMenuItemBookmarkDelete_Click);
            // 
            // toolStripMenuItemBookmarkPlay
            // 
            this.toolStripMenuItemBookmarkPlay.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemBookmarkPlay.Image = ((Image)(resources.GetObject(h.gw.hot())));
            this.toolStripMenuItemBookmarkPlay.Name = h.gw.hou();
            this.toolStripMenuItemBookmarkPlay.ParentMenu = null;
            this.toolStripMenuItemBookmarkPlay.ParentMenuStrip = this.contextMenuStripBookMark;
            this.toolStripMenuItemBookmarkPlay.Size = new Size(107, 22);
            this.toolStripMenuItemBookmarkPlay.Text = h.gw.cie();
            this.toolStripMenuItemBookmarkPlay.ToggleImage = null;
            this.toolStripMenuItemBookmarkPlay.Click += new System.EventHandler(this.toolStripMenuItemBookmarkPlay_Click);
            // 
            // TimelineControls
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.DoubleBuffered = true;
            this.Margin = new Padding(0);
            this.MinimumSize = new Size(800, 0);
            this.Name = h.gw.kkp();
            this.Size = new Size(1027, 120);
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            this.panelMainTimeline.ResumeLayout(false);
            this.panelTimline.ResumeLayout(false);
            this.contextMenuStripBookmarkAdd.ResumeLayout(false);
            this.panelTimelineCamera.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelPlaybackButtons.ResumeLayout(false);
            this.panelControllerButtons.ResumeLayout(false);
            this.flowLayoutPanelStreamSwitching.ResumeLayout(false);
            this.flowLayoutPanelStreamSwitching.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelBottomButtons.ResumeLayout(false);
            this.panelLegends.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideoLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConstant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.contextMenuStripBookMark.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
