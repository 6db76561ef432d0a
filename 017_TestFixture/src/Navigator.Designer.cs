namespace TestFixture
{
    partial class Navigator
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeView = new System.Windows.Forms.TreeView();
            this.contextMenuStripDevice = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemDeviceDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLiveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPlaybackAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCloseAllVideos = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView
            // 
            this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(150, 150);
            this.treeView.TabIndex = 2;
            this.treeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseDoubleClick);
            this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // contextMenuStripDevice
            // 
            this.contextMenuStripDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemLiveAll,
            this.toolStripMenuItemPlaybackAll,
            this.toolStripMenuItemCloseAllVideos,
            this.toolStripMenuItemDeviceDisconnect});
            this.contextMenuStripDevice.Name = "contextMenuStripCamera";
            this.contextMenuStripDevice.Size = new System.Drawing.Size(176, 114);
            // 
            // toolStripMenuItemDeviceDisconnect
            // 
            this.toolStripMenuItemDeviceDisconnect.Name = "toolStripMenuItemDeviceDisconnect";
            this.toolStripMenuItemDeviceDisconnect.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItemDeviceDisconnect.Text = "Disconnect";
            this.toolStripMenuItemDeviceDisconnect.Click += new System.EventHandler(this.toolStripMenuItemDeviceDisconnect_Click);
            // 
            // toolStripMenuItemLiveAll
            // 
            this.toolStripMenuItemLiveAll.Name = "liveAllVidoesToolStripMenuItem";
            this.toolStripMenuItemLiveAll.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItemLiveAll.Text = "Show All - Live";
            this.toolStripMenuItemLiveAll.Click += new System.EventHandler(this.liveAllVidoesToolStripMenuItem_Click);
            // 
            // toolStripMenuItemPlaybackAll
            // 
            this.toolStripMenuItemPlaybackAll.Name = "playbackAllToolStripMenuItem";
            this.toolStripMenuItemPlaybackAll.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItemPlaybackAll.Text = "Show All - Playback (-1 hr)";
            this.toolStripMenuItemPlaybackAll.Click += new System.EventHandler(this.playAllToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCloseAllVideos
            // 
            this.toolStripMenuItemCloseAllVideos.Name = "closeAllVideosToolStripMenuItem";
            this.toolStripMenuItemCloseAllVideos.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItemCloseAllVideos.Text = "Close All";
            this.toolStripMenuItemCloseAllVideos.Click += new System.EventHandler(this.closeAllVideosToolStripMenuItem_Click);
            // 
            // Navigator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeView);
            this.Name = "Navigator";
            this.contextMenuStripDevice.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDevice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeviceDisconnect;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPlaybackAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCloseAllVideos;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLiveAll;
    }
}
