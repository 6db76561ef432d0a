namespace TestFixture
{
    partial class LocalRecording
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
            this.buttonStartRecording = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxExportFolder = new System.Windows.Forms.TextBox();
            this.buttonBrowseExportFolder = new System.Windows.Forms.Button();
            this.buttonStopRecording = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.radioButtonRecordLiveVideoToFile = new System.Windows.Forms.RadioButton();
            this.radioButtonExportVideo = new System.Windows.Forms.RadioButton();
            this.panelLocalRecording = new System.Windows.Forms.Panel();
            this.labelLocalRecordingElapsedTime = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelLocalRecordingFileSize = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelLocalRecordingFilepath = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelRecording = new System.Windows.Forms.Label();
            this.radioButtonExportSnapshot = new System.Windows.Forms.RadioButton();
            this.buttonSaveSnapshot = new System.Windows.Forms.Button();
            this.buttonPlayLocalFile = new System.Windows.Forms.Button();
            this.radioButtonExportSnapshots = new System.Windows.Forms.RadioButton();
            this.openFileDialogExportSnapshots = new System.Windows.Forms.OpenFileDialog();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.buttonLiveSnapshots = new System.Windows.Forms.Button();
            this.pictureBoxSnapshot = new System.Windows.Forms.PictureBox();
            this.localRecordingExportVideo = new TestFixture.LocalRecordingExportVideo();
            this.localRecordingExportSnapshots = new TestFixture.LocalRecordingExportSnapshots();
            this.panelTop = new System.Windows.Forms.Panel();
            this.openFileDialogPlayLocalFile = new System.Windows.Forms.OpenFileDialog();
            this.timerUpdateLocalRecordingStats = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelLocalRecording.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSnapshot)).BeginInit();
            this.panelTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonStartRecording
            // 
            this.buttonStartRecording.Location = new System.Drawing.Point(7, 3);
            this.buttonStartRecording.Name = "buttonStartRecording";
            this.buttonStartRecording.Size = new System.Drawing.Size(96, 23);
            this.buttonStartRecording.TabIndex = 0;
            this.buttonStartRecording.Text = "Start Recording";
            this.buttonStartRecording.UseVisualStyleBackColor = true;
            this.buttonStartRecording.Click += new System.EventHandler(this.buttonStartRecording_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Export Folder";
            // 
            // textBoxExportFolder
            // 
            this.textBoxExportFolder.Location = new System.Drawing.Point(99, 12);
            this.textBoxExportFolder.Name = "textBoxExportFolder";
            this.textBoxExportFolder.ReadOnly = true;
            this.textBoxExportFolder.Size = new System.Drawing.Size(487, 20);
            this.textBoxExportFolder.TabIndex = 1;
            // 
            // buttonBrowseExportFolder
            // 
            this.buttonBrowseExportFolder.Location = new System.Drawing.Point(592, 9);
            this.buttonBrowseExportFolder.Name = "buttonBrowseExportFolder";
            this.buttonBrowseExportFolder.Size = new System.Drawing.Size(24, 24);
            this.buttonBrowseExportFolder.TabIndex = 2;
            this.buttonBrowseExportFolder.Text = "...";
            this.buttonBrowseExportFolder.UseVisualStyleBackColor = true;
            this.buttonBrowseExportFolder.Click += new System.EventHandler(this.buttonBrowseExportFolder_Click);
            // 
            // buttonStopRecording
            // 
            this.buttonStopRecording.Enabled = false;
            this.buttonStopRecording.Location = new System.Drawing.Point(119, 3);
            this.buttonStopRecording.Name = "buttonStopRecording";
            this.buttonStopRecording.Size = new System.Drawing.Size(96, 23);
            this.buttonStopRecording.TabIndex = 1;
            this.buttonStopRecording.Text = "Stop Recording";
            this.buttonStopRecording.UseVisualStyleBackColor = true;
            this.buttonStopRecording.Click += new System.EventHandler(this.buttonStopRecording_Click);
            // 
            // radioButtonRecordLiveVideoToFile
            // 
            this.radioButtonRecordLiveVideoToFile.AutoSize = true;
            this.radioButtonRecordLiveVideoToFile.Checked = true;
            this.radioButtonRecordLiveVideoToFile.Location = new System.Drawing.Point(18, 9);
            this.radioButtonRecordLiveVideoToFile.Name = "radioButtonRecordLiveVideoToFile";
            this.radioButtonRecordLiveVideoToFile.Size = new System.Drawing.Size(136, 17);
            this.radioButtonRecordLiveVideoToFile.TabIndex = 4;
            this.radioButtonRecordLiveVideoToFile.TabStop = true;
            this.radioButtonRecordLiveVideoToFile.Text = "Record live video to file";
            this.radioButtonRecordLiveVideoToFile.UseVisualStyleBackColor = true;
            this.radioButtonRecordLiveVideoToFile.CheckedChanged += new System.EventHandler(this.ShowDetails);
            // 
            // radioButtonExportVideo
            // 
            this.radioButtonExportVideo.AutoSize = true;
            this.radioButtonExportVideo.Location = new System.Drawing.Point(18, 33);
            this.radioButtonExportVideo.Name = "radioButtonExportVideo";
            this.radioButtonExportVideo.Size = new System.Drawing.Size(84, 17);
            this.radioButtonExportVideo.TabIndex = 5;
            this.radioButtonExportVideo.Text = "Export video";
            this.radioButtonExportVideo.UseVisualStyleBackColor = true;
            this.radioButtonExportVideo.CheckedChanged += new System.EventHandler(this.ShowDetails);
            // 
            // panelLocalRecording
            // 
            this.panelLocalRecording.Controls.Add(this.labelLocalRecordingElapsedTime);
            this.panelLocalRecording.Controls.Add(this.label4);
            this.panelLocalRecording.Controls.Add(this.labelLocalRecordingFileSize);
            this.panelLocalRecording.Controls.Add(this.label3);
            this.panelLocalRecording.Controls.Add(this.labelLocalRecordingFilepath);
            this.panelLocalRecording.Controls.Add(this.label2);
            this.panelLocalRecording.Controls.Add(this.labelRecording);
            this.panelLocalRecording.Controls.Add(this.buttonStopRecording);
            this.panelLocalRecording.Controls.Add(this.buttonStartRecording);
            this.panelLocalRecording.Location = new System.Drawing.Point(3, 6);
            this.panelLocalRecording.Name = "panelLocalRecording";
            this.panelLocalRecording.Size = new System.Drawing.Size(320, 68);
            this.panelLocalRecording.TabIndex = 9;
            // 
            // labelLocalRecordingElapsedTime
            // 
            this.labelLocalRecordingElapsedTime.AutoSize = true;
            this.labelLocalRecordingElapsedTime.Location = new System.Drawing.Point(222, 50);
            this.labelLocalRecordingElapsedTime.Name = "labelLocalRecordingElapsedTime";
            this.labelLocalRecordingElapsedTime.Size = new System.Drawing.Size(38, 13);
            this.labelLocalRecordingElapsedTime.TabIndex = 8;
            this.labelLocalRecordingElapsedTime.Text = "0 secs";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(156, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Elapsed time:";
            // 
            // labelLocalRecordingFileSize
            // 
            this.labelLocalRecordingFileSize.AutoSize = true;
            this.labelLocalRecordingFileSize.Location = new System.Drawing.Point(43, 50);
            this.labelLocalRecordingFileSize.Name = "labelLocalRecordingFileSize";
            this.labelLocalRecordingFileSize.Size = new System.Drawing.Size(32, 13);
            this.labelLocalRecordingFileSize.TabIndex = 6;
            this.labelLocalRecordingFileSize.Text = "0 MB";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Size:";
            // 
            // labelLocalRecordingFilepath
            // 
            this.labelLocalRecordingFilepath.AutoSize = true;
            this.labelLocalRecordingFilepath.Location = new System.Drawing.Point(43, 32);
            this.labelLocalRecordingFilepath.Name = "labelLocalRecordingFilepath";
            this.labelLocalRecordingFilepath.Size = new System.Drawing.Size(165, 13);
            this.labelLocalRecordingFilepath.TabIndex = 4;
            this.labelLocalRecordingFilepath.Text = "<default based on date and time>";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "File:";
            // 
            // labelRecording
            // 
            this.labelRecording.AutoSize = true;
            this.labelRecording.ForeColor = System.Drawing.Color.Red;
            this.labelRecording.Location = new System.Drawing.Point(222, 8);
            this.labelRecording.Name = "labelRecording";
            this.labelRecording.Size = new System.Drawing.Size(65, 13);
            this.labelRecording.TabIndex = 2;
            this.labelRecording.Text = "Recording...";
            this.labelRecording.Visible = false;
            // 
            // radioButtonExportSnapshot
            // 
            this.radioButtonExportSnapshot.AutoSize = true;
            this.radioButtonExportSnapshot.Location = new System.Drawing.Point(18, 81);
            this.radioButtonExportSnapshot.Name = "radioButtonExportSnapshot";
            this.radioButtonExportSnapshot.Size = new System.Drawing.Size(103, 17);
            this.radioButtonExportSnapshot.TabIndex = 7;
            this.radioButtonExportSnapshot.Text = "Export Snapshot";
            this.radioButtonExportSnapshot.UseVisualStyleBackColor = true;
            this.radioButtonExportSnapshot.CheckedChanged += new System.EventHandler(this.ShowDetails);
            // 
            // buttonSaveSnapshot
            // 
            this.buttonSaveSnapshot.Location = new System.Drawing.Point(15, 24);
            this.buttonSaveSnapshot.Name = "buttonSaveSnapshot";
            this.buttonSaveSnapshot.Size = new System.Drawing.Size(88, 24);
            this.buttonSaveSnapshot.TabIndex = 8;
            this.buttonSaveSnapshot.Text = "Save Snapshot";
            this.buttonSaveSnapshot.UseVisualStyleBackColor = true;
            this.buttonSaveSnapshot.Visible = false;
            this.buttonSaveSnapshot.Click += new System.EventHandler(this.buttonSaveSnapshot_Click);
            // 
            // buttonPlayLocalFile
            // 
            this.buttonPlayLocalFile.Location = new System.Drawing.Point(884, 9);
            this.buttonPlayLocalFile.Name = "buttonPlayLocalFile";
            this.buttonPlayLocalFile.Size = new System.Drawing.Size(106, 23);
            this.buttonPlayLocalFile.TabIndex = 3;
            this.buttonPlayLocalFile.Text = "Play Local File...";
            this.buttonPlayLocalFile.UseVisualStyleBackColor = true;
            this.buttonPlayLocalFile.Click += new System.EventHandler(this.buttonPlayLocalFile_Click);
            // 
            // radioButtonExportSnapshots
            // 
            this.radioButtonExportSnapshots.AutoSize = true;
            this.radioButtonExportSnapshots.Location = new System.Drawing.Point(18, 57);
            this.radioButtonExportSnapshots.Name = "radioButtonExportSnapshots";
            this.radioButtonExportSnapshots.Size = new System.Drawing.Size(108, 17);
            this.radioButtonExportSnapshots.TabIndex = 6;
            this.radioButtonExportSnapshots.Text = "Export Snapshots";
            this.radioButtonExportSnapshots.UseVisualStyleBackColor = true;
            this.radioButtonExportSnapshots.CheckedChanged += new System.EventHandler(this.ShowDetails);
            // 
            // openFileDialogExportSnapshots
            // 
            this.openFileDialogExportSnapshots.Title = "Video file to export snapshots from";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.radioButtonExportSnapshots);
            this.panelLeft.Controls.Add(this.radioButtonRecordLiveVideoToFile);
            this.panelLeft.Controls.Add(this.radioButtonExportVideo);
            this.panelLeft.Controls.Add(this.radioButtonExportSnapshot);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 41);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(184, 211);
            this.panelLeft.TabIndex = 14;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.groupBox1);
            this.panelRight.Controls.Add(this.localRecordingExportVideo);
            this.panelRight.Controls.Add(this.localRecordingExportSnapshots);
            this.panelRight.Controls.Add(this.panelLocalRecording);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(184, 41);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(1009, 211);
            this.panelRight.TabIndex = 15;
            // 
            // buttonLiveSnapshots
            // 
            this.buttonLiveSnapshots.Location = new System.Drawing.Point(15, 54);
            this.buttonLiveSnapshots.Name = "buttonLiveSnapshots";
            this.buttonLiveSnapshots.Size = new System.Drawing.Size(88, 23);
            this.buttonLiveSnapshots.TabIndex = 14;
            this.buttonLiveSnapshots.Text = "Snapshots";
            this.buttonLiveSnapshots.UseVisualStyleBackColor = true;
            this.buttonLiveSnapshots.Click += new System.EventHandler(this.buttonLiveSnapshots_Click);
            // 
            // pictureBoxSnapshot
            // 
            this.pictureBoxSnapshot.Location = new System.Drawing.Point(116, 10);
            this.pictureBoxSnapshot.Name = "pictureBoxSnapshot";
            this.pictureBoxSnapshot.Size = new System.Drawing.Size(141, 107);
            this.pictureBoxSnapshot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSnapshot.TabIndex = 13;
            this.pictureBoxSnapshot.TabStop = false;
            // 
            // localRecordingExportVideo
            // 
            this.localRecordingExportVideo.Hal = null;
            this.localRecordingExportVideo.Location = new System.Drawing.Point(425, 16);
            this.localRecordingExportVideo.Name = "localRecordingExportVideo";
            this.localRecordingExportVideo.Size = new System.Drawing.Size(206, 178);
            this.localRecordingExportVideo.TabIndex = 12;
            this.localRecordingExportVideo.Video = null;
            this.localRecordingExportVideo.Visible = false;
            this.localRecordingExportVideo.StatusMessage += new TestFixture.LocalRecordingExportVideo.StringHandler(this.FireStatusMessage);
            this.localRecordingExportVideo.GetExportFolder += new TestFixture.LocalRecordingExportVideo.StringRetriever(this.localRecordingExportVideo_GetExportFolder);
            // 
            // localRecordingExportSnapshots
            // 
            this.localRecordingExportSnapshots.Hal = null;
            this.localRecordingExportSnapshots.Location = new System.Drawing.Point(657, 16);
            this.localRecordingExportSnapshots.Name = "localRecordingExportSnapshots";
            this.localRecordingExportSnapshots.Size = new System.Drawing.Size(178, 178);
            this.localRecordingExportSnapshots.TabIndex = 11;
            this.localRecordingExportSnapshots.Video = null;
            this.localRecordingExportSnapshots.Visible = false;
            this.localRecordingExportSnapshots.StatusMessage += new TestFixture.LocalRecordingExportSnapshots.StringHandler(this.FireStatusMessage);
            this.localRecordingExportSnapshots.GetExportFolder += new TestFixture.LocalRecordingExportSnapshots.StringRetriever(this.localRecordingExportSnapshots_GetExportFolder);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelTop.Controls.Add(this.textBoxExportFolder);
            this.panelTop.Controls.Add(this.buttonPlayLocalFile);
            this.panelTop.Controls.Add(this.buttonBrowseExportFolder);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1193, 41);
            this.panelTop.TabIndex = 16;
            // 
            // openFileDialogPlayLocalFile
            // 
            this.openFileDialogPlayLocalFile.AutoUpgradeEnabled = false;
            this.openFileDialogPlayLocalFile.RestoreDirectory = true;
            this.openFileDialogPlayLocalFile.SupportMultiDottedExtensions = true;
            this.openFileDialogPlayLocalFile.Title = "Open Exported Video File";
            // 
            // timerUpdateLocalRecordingStats
            // 
            this.timerUpdateLocalRecordingStats.Interval = 1000;
            this.timerUpdateLocalRecordingStats.Tick += new System.EventHandler(this.timerUpdateLocalRecordingStats_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonSaveSnapshot);
            this.groupBox1.Controls.Add(this.pictureBoxSnapshot);
            this.groupBox1.Controls.Add(this.buttonLiveSnapshots);
            this.groupBox1.Location = new System.Drawing.Point(6, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(363, 123);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // LocalRecording
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelTop);
            this.Name = "LocalRecording";
            this.Size = new System.Drawing.Size(1193, 252);
            this.panelLocalRecording.ResumeLayout(false);
            this.panelLocalRecording.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSnapshot)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonStartRecording;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxExportFolder;
        private System.Windows.Forms.Button buttonBrowseExportFolder;
        private System.Windows.Forms.Button buttonStopRecording;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.RadioButton radioButtonRecordLiveVideoToFile;
        private System.Windows.Forms.RadioButton radioButtonExportVideo;
        private System.Windows.Forms.Panel panelLocalRecording;
        private System.Windows.Forms.RadioButton radioButtonExportSnapshot;
        private System.Windows.Forms.Button buttonSaveSnapshot;
        private System.Windows.Forms.Label labelRecording;
        private System.Windows.Forms.Button buttonPlayLocalFile;
        private System.Windows.Forms.RadioButton radioButtonExportSnapshots;
        private System.Windows.Forms.OpenFileDialog openFileDialogExportSnapshots;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelRight;
        private LocalRecordingExportSnapshots localRecordingExportSnapshots;
        private System.Windows.Forms.Panel panelTop;
        private LocalRecordingExportVideo localRecordingExportVideo;
        private System.Windows.Forms.OpenFileDialog openFileDialogPlayLocalFile;
        private System.Windows.Forms.Label labelLocalRecordingFileSize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelLocalRecordingFilepath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timerUpdateLocalRecordingStats;
        private System.Windows.Forms.Label labelLocalRecordingElapsedTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBoxSnapshot;
        private System.Windows.Forms.Button buttonLiveSnapshots;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
