namespace TestFixture
{
    partial class FormMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTools = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemXmlViewer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAutoDiscoveryMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.navigator = new TestFixture.Navigator();
            this.splitContainerRight = new System.Windows.Forms.SplitContainer();
            this.videoTiledPanel = new TestFixture.VideoTiledPanel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageSearch = new System.Windows.Forms.TabPage();
            this.search = new TestFixture.Search();
            this.tabPageVideoProtection = new System.Windows.Forms.TabPage();
            this.videoProtection = new TestFixture.VideoProtection();
            this.tabPageNotifications = new System.Windows.Forms.TabPage();
            this.notifications = new TestFixture.Notifications();
            this.tabPageLocalRecording = new System.Windows.Forms.TabPage();
            this.localRecording = new TestFixture.LocalRecording();
            this.tabPageOther = new System.Windows.Forms.TabPage();
            this.other = new TestFixture.Other();
            this.tabPageDecoderOperations = new System.Windows.Forms.TabPage();
            this.decoderOperations = new TestFixture.Tabs.DecoderOperations();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRight)).BeginInit();
            this.splitContainerRight.Panel1.SuspendLayout();
            this.splitContainerRight.Panel2.SuspendLayout();
            this.splitContainerRight.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageSearch.SuspendLayout();
            this.tabPageVideoProtection.SuspendLayout();
            this.tabPageNotifications.SuspendLayout();
            this.tabPageLocalRecording.SuspendLayout();
            this.tabPageOther.SuspendLayout();
            this.tabPageDecoderOperations.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDevice,
            this.toolStripMenuItemTools});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1264, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // toolStripMenuItemDevice
            // 
            this.toolStripMenuItemDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemConnect,
            this.toolStripMenuItemDisconnect,
            this.toolStripSeparator1,
            this.toolStripMenuItemExit});
            this.toolStripMenuItemDevice.Name = "toolStripMenuItemDevice";
            this.toolStripMenuItemDevice.Text = "&Device";
            // 
            // toolStripMenuItemConnect
            // 
            this.toolStripMenuItemConnect.Name = "toolStripMenuItemConnect";
            this.toolStripMenuItemConnect.Text = "&Connect...";
            this.toolStripMenuItemConnect.Click += new System.EventHandler(this.toolStripMenuItemConnect_Click);
            // 
            // toolStripMenuItemDisconnect
            // 
            this.toolStripMenuItemDisconnect.Name = "toolStripMenuItemDisconnect";
            this.toolStripMenuItemDisconnect.Text = "&Disconnect";
            this.toolStripMenuItemDisconnect.Click += new System.EventHandler(this.toolStripMenuItemDisconnect_Click);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Text = "E&xit";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // toolStripMenuItemTools
            // 
            this.toolStripMenuItemTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemLog,
            this.toolStripMenuItemXmlViewer,
            this.toolStripMenuItemAutoDiscoveryMessage});
            this.toolStripMenuItemTools.Name = "toolStripMenuItemTools";
            this.toolStripMenuItemTools.Text = "&Tools";
            // 
            // toolStripMenuItemLog
            // 
            this.toolStripMenuItemLog.Name = "toolStripMenuItemLog";
            this.toolStripMenuItemLog.Text = "&Log";
            this.toolStripMenuItemLog.Click += new System.EventHandler(this.toolStripMenuItemLog_Click);
            // 
            // toolStripMenuItemXmlViewer
            // 
            this.toolStripMenuItemXmlViewer.Name = "toolStripMenuItemXmlViewer";
            this.toolStripMenuItemXmlViewer.Text = "&Xml Viewer";
            this.toolStripMenuItemXmlViewer.Click += new System.EventHandler(this.toolStripMenuItemXmlViewer_Click);
            // 
            // toolStripMenuItemAutoDiscoveryMessage
            // 
            this.toolStripMenuItemAutoDiscoveryMessage.Name = "toolStripMenuItemAutoDiscoveryMessage";
            this.toolStripMenuItemAutoDiscoveryMessage.Text = "&Auto Discovery Message...";
            this.toolStripMenuItemAutoDiscoveryMessage.Click += new System.EventHandler(this.toolStripMenuItemAutoDiscoveryMessage_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 839);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1264, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Spring = true;
            this.toolStripStatusLabel.Text = "Ready";
            this.toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 24);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.navigator);
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerRight);
            this.splitContainerMain.Size = new System.Drawing.Size(1264, 815);
            this.splitContainerMain.SplitterDistance = 220;
            this.splitContainerMain.TabIndex = 1;
            // 
            // navigator
            // 
            this.navigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigator.Name = "navigator";
            this.navigator.TabIndex = 0;
            this.navigator.CameraDoubleClicked += new TestFixture.Navigator.CameraHandler(this.Navigator_CameraDoubleClicked);
            this.navigator.CameraClicked += new TestFixture.Navigator.CameraHandler(this.Navigator_CameraClicked);
            this.navigator.CameraClosed += new TestFixture.Navigator.CameraHandler(this.Navigator_CameraClosed);
            this.navigator.ConnectionClosed += new TestFixture.Navigator.DeviceHandler(this.Navigator_ConnectionClosed);
            this.navigator.EncoderSelected += new TestFixture.Navigator.EncoderHandler(this.Navigator_EncoderSelected);
            this.navigator.DeviceSelected += new TestFixture.Navigator.DeviceHandler(this.Navigator_DeviceSelected);
            this.navigator.CloseAllVideosForDevice += new TestFixture.Navigator.DeviceHandler(this.Navigator_CloseAllVideosForDevice);
            this.navigator.OpenAllLiveVideosForDevice += new TestFixture.Navigator.DeviceHandler(this.Navigator_OpenAllLiveVideosForDevice);
            this.navigator.OpenAllRecordedVideosForDevice += new TestFixture.Navigator.DeviceHandler(this.Navigator_OpenAllRecordedVideosForDevice);
            // 
            // splitContainerRight
            // 
            this.splitContainerRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRight.Name = "splitContainerRight";
            this.splitContainerRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerRight.Panel1.Controls.Add(this.videoTiledPanel);
            this.splitContainerRight.Panel2.Controls.Add(this.tabControl);
            this.splitContainerRight.Size = new System.Drawing.Size(1040, 815);
            this.splitContainerRight.SplitterDistance = 500;
            this.splitContainerRight.TabIndex = 0;
            // 
            // videoTiledPanel
            // 
            this.videoTiledPanel.BackColor = System.Drawing.Color.Black;
            this.videoTiledPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoTiledPanel.Name = "videoTiledPanel";
            this.videoTiledPanel.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageSearch);
            this.tabControl.Controls.Add(this.tabPageVideoProtection);
            this.tabControl.Controls.Add(this.tabPageNotifications);
            this.tabControl.Controls.Add(this.tabPageLocalRecording);
            this.tabControl.Controls.Add(this.tabPageOther);
            this.tabControl.Controls.Add(this.tabPageDecoderOperations);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.TabIndex = 0;
            // 
            // tabPageSearch
            // 
            this.tabPageSearch.Controls.Add(this.search);
            this.tabPageSearch.Name = "tabPageSearch";
            this.tabPageSearch.Text = "Search";
            this.tabPageSearch.UseVisualStyleBackColor = true;
            // 
            // search
            // 
            this.search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.search.Name = "search";
            this.search.StatusMessage += new TestFixture.Search.StringHandler(this.ShowStatusMessage);
            // 
            // tabPageVideoProtection
            // 
            this.tabPageVideoProtection.Controls.Add(this.videoProtection);
            this.tabPageVideoProtection.Name = "tabPageVideoProtection";
            this.tabPageVideoProtection.Text = "Video Protection";
            this.tabPageVideoProtection.UseVisualStyleBackColor = true;
            // 
            // videoProtection
            // 
            this.videoProtection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoProtection.Name = "videoProtection";
            this.videoProtection.StatusMessage += new TestFixture.VideoProtection.StringHandler(this.ShowStatusMessage);
            // 
            // tabPageNotifications
            // 
            this.tabPageNotifications.Controls.Add(this.notifications);
            this.tabPageNotifications.Name = "tabPageNotifications";
            this.tabPageNotifications.Text = "Notifications";
            this.tabPageNotifications.UseVisualStyleBackColor = true;
            // 
            // notifications
            // 
            this.notifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notifications.Name = "notifications";
            this.notifications.StatusMessage += new TestFixture.Notifications.StringHandler(this.ShowStatusMessage);
            // 
            // tabPageLocalRecording
            // 
            this.tabPageLocalRecording.Controls.Add(this.localRecording);
            this.tabPageLocalRecording.Name = "tabPageLocalRecording";
            this.tabPageLocalRecording.Text = "Local Recording";
            this.tabPageLocalRecording.UseVisualStyleBackColor = true;
            // 
            // localRecording
            // 
            this.localRecording.Dock = System.Windows.Forms.DockStyle.Fill;
            this.localRecording.Name = "localRecording";
            this.localRecording.StatusMessage += new TestFixture.LocalRecording.StringHandler(this.ShowStatusMessage);
            this.localRecording.PlayLocalFile += new TestFixture.LocalRecording.StringHandler(this.LocalRecording_PlayLocalFile);
            // 
            // tabPageOther
            // 
            this.tabPageOther.Controls.Add(this.other);
            this.tabPageOther.Name = "tabPageOther";
            this.tabPageOther.Text = "Other";
            this.tabPageOther.UseVisualStyleBackColor = true;
            // 
            // other
            // 
            this.other.Dock = System.Windows.Forms.DockStyle.Fill;
            this.other.Name = "other";
            this.other.StatusMessage += new TestFixture.Other.StringHandler(this.ShowStatusMessage);
            // 
            // tabPageDecoderOperations
            // 
            this.tabPageDecoderOperations.Controls.Add(this.decoderOperations);
            this.tabPageDecoderOperations.Name = "tabPageDecoderOperations";
            this.tabPageDecoderOperations.Text = "Decoder Operations";
            this.tabPageDecoderOperations.UseVisualStyleBackColor = true;
            // 
            // decoderOperations
            // 
            this.decoderOperations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.decoderOperations.Name = "decoderOperations";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Test Fixture";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerRight.Panel1.ResumeLayout(false);
            this.splitContainerRight.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRight)).EndInit();
            this.splitContainerRight.ResumeLayout(false);
            this.tabPageSearch.ResumeLayout(false);
            this.tabPageVideoProtection.ResumeLayout(false);
            this.tabPageNotifications.ResumeLayout(false);
            this.tabPageLocalRecording.ResumeLayout(false);
            this.tabPageOther.ResumeLayout(false);
            this.tabPageDecoderOperations.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDevice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConnect;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDisconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTools;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLog;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemXmlViewer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAutoDiscoveryMessage;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        internal Navigator navigator;
        private System.Windows.Forms.SplitContainer splitContainerRight;
        private VideoTiledPanel videoTiledPanel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageSearch;
        private Search search;
        private System.Windows.Forms.TabPage tabPageVideoProtection;
        private VideoProtection videoProtection;
        private System.Windows.Forms.TabPage tabPageNotifications;
        private Notifications notifications;
        private System.Windows.Forms.TabPage tabPageLocalRecording;
        private LocalRecording localRecording;
        private System.Windows.Forms.TabPage tabPageOther;
        private Other other;
        private System.Windows.Forms.TabPage tabPageDecoderOperations;
        private Tabs.DecoderOperations decoderOperations;
    }
}
