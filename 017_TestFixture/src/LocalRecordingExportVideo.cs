/*
 * Lets a user pick a time range and export recorded video to a file through a HalFacade, showing
 * progress and the resulting path. An Export click takes the open Video, or wraps the navigator's
 * selected Camera in a new Video. It then builds a path from the GetExportFolder event and the
 * facade's file extensions and starts ExportVideo. The facade reports back through
 * ExportVideoFileStarted, ExportProgress and Exception, which are subscribed when Hal is set.
 * _exportingVideo ties those callbacks to the running export and is cleared whenever the controls
 * return to idle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
    /// <summary>
    /// Exports a time range of the selected video's camera, or of the camera selected in the
    /// navigator when no video is open, to a file in the export folder.
    /// </summary>
    public class LocalRecordingExportVideo : UserControl
    {
        public delegate void StringHandler(string text);
        public delegate string StringRetriever();

        private HalFacade _hal;
        private Video _video;
        private Navigator _navigator;
        /// <summary>
        /// The export in progress, or null when idle; facade callbacks are compared to it by
        /// reference, and it is what ExportVideoAbort receives.
        /// </summary>
        private Video _exportingVideo;

        private System.ComponentModel.IContainer components = null;
        private Label labelFrom;
        private Label labelTo;
        private DateTimePicker dateTimePickerFrom;
        private DateTimePicker dateTimePickerTo;
        private Button buttonExport;
        private Button buttonAbort;
        private ProgressBar progressBarExport;
        private Label labelFilepath;

        public event StringHandler StatusMessage;
        public event StringRetriever GetExportFolder;

        public LocalRecordingExportVideo()
        {
            InitializeComponent();
        }

        public HalFacade Hal
        {
            get { return _hal; }
            // A null value leaves the previous facade in place; every non-null assignment attaches
            // the three handlers to that value.
            set
            {
                if (value == null)
                    return;
                _hal = value;
                _hal.ExportProgress += Hal_ExportProgress;
                _hal.ExportVideoFileStarted += Hal_ExportVideoFileStarted;
                _hal.Exception += Hal_Exception;
            }
        }

        public Video Video
        {
            get { return _video; }
            set { _video = value; }
        }

        public Navigator Navigator
        {
            set { _navigator = value; }
        }

        /// <summary>
        /// Resets the range to the last ten minutes and puts the buttons in their idle state; only
        /// the controls and _exportingVideo change, nothing is sent to the facade.
        /// </summary>
        public void InitializeControls()
        {
            dateTimePickerFrom.Value = DateTime.Now.AddMinutes(-10);
            dateTimePickerTo.Value = DateTime.Now;
            progressBarExport.Value = 0;
            buttonExport.Enabled = true;
            buttonAbort.Enabled = false;
            labelFilepath.Text = string.Empty;
            _exportingVideo = null;
        }

        private Video GetVideoToExport()
        {
            if (_video != null)
                return _video;

            if (_navigator == null || _navigator.SelectedNode == null)
                return null;

            Camera camera = _navigator.SelectedNode.Tag as Camera;
            // The selected node must carry a Camera in its Tag; any other node yields null, and
            // each click wraps the camera in a fresh Video.
            return camera == null ? null : new Video(camera);
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            Video video = GetVideoToExport();
            if (video == null)
            {
                MessageBox.Show("Open a video or select a camera to export from.", "No camera");
                return;
            }

            // Without a GetExportFolder subscriber the folder is empty, so Path.Combine returns
            // the bare filename.
            string folder = GetExportFolder == null ? string.Empty : GetExportFolder();
            try
            {
                string[] extensions = _hal.GetExportedVideoFileExtensionsForDeviceType(video.Camera.Device.Type);
                if (extensions.Length == 0)
                    throw new Exception(string.Format("No file extensions defined for {0}", video.Camera.Device.Type));

                // Camera title and range start name the file, e.g. "Gate 2024-05-01 101500.ext".
                string filename = string.Format("{0} {1:yyyy-MM-dd HHmmss}.{2}", video.Camera.Title, dateTimePickerFrom.Value, extensions[extensions.Length - 1]);
                string filepath = System.IO.Path.Combine(folder, filename);
                labelFilepath.Text = filepath;

                progressBarExport.Value = 0;
                buttonExport.Enabled = false;
                buttonAbort.Enabled = true;
                // Set before ExportVideo so that callbacks raised for this export already match
                // it.
                _exportingVideo = video;
                FireStatusMessage("Exporting video...");
                _hal.ExportVideo(video, filepath, dateTimePickerFrom.Value, dateTimePickerTo.Value, string.Empty);
            }
            catch (Exception ex)
            {
                // Any failure, including an empty extension list or a throwing ExportVideo,
                // returns the buttons to idle.
                InitializeControlsAfterExport();
                FireStatusMessage(ex.Message);
                MessageBox.Show(ex.Message, "Couldn't export video");
            }
        }

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            if (_exportingVideo == null)
                return;

            _hal.ExportVideoAbort(_exportingVideo);
            InitializeControlsAfterExport();
            FireStatusMessage("Export aborted");
        }

        private void InitializeControlsAfterExport()
        {
            buttonExport.Enabled = true;
            buttonAbort.Enabled = false;
            _exportingVideo = null;
        }

        private void Hal_ExportVideoFileStarted(Video video, string filename)
        {
            // Only the export started here updates the label, which then shows the facade's
            // filename in place of the built path.
            if (video != _exportingVideo)
                return;
            labelFilepath.Text = filename;
        }

        private void Hal_ExportProgress(Video video, int percentComplete)
        {
            if (video != _exportingVideo)
                return;

            // Clamps into the bar's range: with the default 0 to 100 range, 120 shows as 100 and
            // -5 as 0.
            progressBarExport.Value = Math.Max(progressBarExport.Minimum, Math.Min(progressBarExport.Maximum, percentComplete));
            // Only a report of 100 or more ends the export, and the completion message uses
            // whatever path the label holds.
            if (percentComplete < 100)
                return;

            InitializeControlsAfterExport();
            FireStatusMessage(string.Format("Video exported to [{0}]", labelFilepath.Text));
        }

        private void Hal_Exception(Exception ex)
        {
            // Any facade exception while an export runs resets the controls, whichever video
            // raised it.
            if (_exportingVideo != null)
                InitializeControlsAfterExport();
        }

        private void FireStatusMessage(string message)
        {
            if (StatusMessage != null)
                StatusMessage(message);
        }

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
            this.labelFrom = new System.Windows.Forms.Label();
            this.labelTo = new System.Windows.Forms.Label();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.progressBarExport = new System.Windows.Forms.ProgressBar();
            this.labelFilepath = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new System.Drawing.Point(3, 9);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Text = "From:";
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerFrom.Location = new System.Drawing.Point(42, 6);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(159, 20);
            this.dateTimePickerFrom.TabIndex = 0;
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(3, 35);
            this.labelTo.Name = "labelTo";
            this.labelTo.Text = "To:";
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTo.Location = new System.Drawing.Point(42, 32);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(159, 20);
            this.dateTimePickerTo.TabIndex = 1;
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(42, 60);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.TabIndex = 2;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonAbort
            // 
            this.buttonAbort.Enabled = false;
            this.buttonAbort.Location = new System.Drawing.Point(126, 60);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(75, 23);
            this.buttonAbort.TabIndex = 3;
            this.buttonAbort.Text = "Abort";
            this.buttonAbort.UseVisualStyleBackColor = true;
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // progressBarExport
            // 
            this.progressBarExport.Location = new System.Drawing.Point(6, 92);
            this.progressBarExport.Name = "progressBarExport";
            this.progressBarExport.Size = new System.Drawing.Size(195, 14);
            this.progressBarExport.TabIndex = 4;
            // 
            // labelFilepath
            // 
            this.labelFilepath.Location = new System.Drawing.Point(3, 112);
            this.labelFilepath.Name = "labelFilepath";
            this.labelFilepath.Size = new System.Drawing.Size(198, 60);
            // 
            // LocalRecordingExportVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelFrom);
            this.Controls.Add(this.dateTimePickerFrom);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.dateTimePickerTo);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.progressBarExport);
            this.Controls.Add(this.labelFilepath);
            this.Name = "LocalRecordingExportVideo";
            this.Size = new System.Drawing.Size(206, 178);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
