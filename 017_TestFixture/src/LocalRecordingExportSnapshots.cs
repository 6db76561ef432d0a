/*
 * Starts a snapshot export through HalFacade and saves the images as the facade's completion event
 * delivers them one by one. _exportingDevice is the shared state: it is set when an export starts
 * and cleared by Abort, by any facade exception, or by a failed start, and images that arrive
 * while it is null are dropped. Hal has to be assigned before Export is pressed. The host supplies
 * the target folder and receives status text through the two events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
    /// <summary>
    /// Exports one snapshot per interval over a time range from the device's recordings into the
    /// export folder: for the open video's camera, or for every camera of the device when no
    /// video is open.
    /// </summary>
    public class LocalRecordingExportSnapshots : UserControl
    {
        public delegate void StringHandler(string text);
        /// <summary>
        /// Lets the host return a value, here the export folder, rather than only receive one.
        /// </summary>
        public delegate string StringRetriever();

        private HalFacade _hal;
        private Device _device;
        private Video _video;
        private Navigator _navigator;
        /// <summary>
        /// Not null only while an export is running; Abort needs it to tell the facade which device
        /// to stop.
        /// </summary>
        private Device _exportingDevice;
        /// <summary>
        /// Reset at each export start; feeds the "n saved" label.
        /// </summary>
        private int _snapshotsSaved;

        private System.ComponentModel.IContainer components = null;
        private Label labelFrom;
        private Label labelTo;
        private Label labelInterval;
        private DateTimePicker dateTimePickerFrom;
        private DateTimePicker dateTimePickerTo;
        private NumericUpDown numericUpDownInterval;
        private Button buttonExport;
        private Button buttonAbort;
        private Label labelSaved;

        public event StringHandler StatusMessage;
        public event StringRetriever GetExportFolder;

        public LocalRecordingExportSnapshots()
        {
            InitializeComponent();
        }

        public HalFacade Hal
        {
            get { return _hal; }
            set
            {
                // A null assignment is ignored and keeps the previous facade with its handlers.
                if (value == null)
                    return;
                _hal = value;
                _hal.ExportSnapshotImageFromDeviceCompleted += Hal_ExportSnapshotImageFromDeviceCompleted;
                _hal.Exception += Hal_Exception;
            }
        }

        public Device Device
        {
            set { _device = value; }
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

        public void InitializeControls()
        {
            // Default range is the last ten minutes up to now.
            dateTimePickerFrom.Value = DateTime.Now.AddMinutes(-10);
            dateTimePickerTo.Value = DateTime.Now;
            buttonExport.Enabled = true;
            buttonAbort.Enabled = false;
            labelSaved.Text = string.Empty;
            _exportingDevice = null;
        }

        /// <summary>
        /// The open video's device first, then the device set from outside, then the navigator's
        /// selection.
        /// </summary>
        private Device GetDeviceToExport()
        {
            // An open video wins, so its camera's device is used even if another device was set or
            // selected.
            if (_video != null)
                return _video.Camera.Device;
            if (_device != null)
                return _device;
            return _navigator == null ? null : _navigator.GetSelectedDevice();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            Device device = GetDeviceToExport();
            if (device == null)
            {
                MessageBox.Show("Select a device or open a video first.", "No device");
                return;
            }

            // An empty list asks for every camera of the device.
            List<int> cameraNumbers = new List<int>();
            // Only an open video narrows the export to its own camera.
            if (_video != null)
                cameraNumbers.Add(_video.Camera.Number);

            try
            {
                // The state is set before ExportSnapshots is called so arriving images are
                // accepted; if the call throws, the catch block puts the buttons back and clears
                // _exportingDevice.
                _snapshotsSaved = 0;
                labelSaved.Text = "0 saved";
                buttonExport.Enabled = false;
                buttonAbort.Enabled = true;
                _exportingDevice = device;
                FireStatusMessage("Exporting snapshots...");
                _hal.ExportSnapshots(device, cameraNumbers, dateTimePickerFrom.Value, dateTimePickerTo.Value,
                    TimeSpan.FromSeconds((double)numericUpDownInterval.Value));
            }
            catch (Exception ex)
            {
                InitializeControlsAfterExport();
                FireStatusMessage(ex.Message);
                MessageBox.Show(ex.Message, "Couldn't export snapshots");
            }
        }

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            // With no export running there is nothing to abort.
            if (_exportingDevice == null)
                return;

            _hal.ExportSnapshotsAbort(_exportingDevice);
            InitializeControlsAfterExport();
            FireStatusMessage("Snapshot export aborted");
        }

        private void InitializeControlsAfterExport()
        {
            buttonExport.Enabled = true;
            buttonAbort.Enabled = false;
            _exportingDevice = null;
        }

        /// <summary>
        /// Each image is saved as "camera title timestamp.jpg" in the export folder as it arrives.
        /// </summary>
        private void Hal_ExportSnapshotImageFromDeviceCompleted(Camera camera, Image image, DateTime timestamp)
        {
            // Drops images that arrive after an abort or an error, and null images.
            if (_exportingDevice == null || image == null)
                return;

            // Without a handler the folder is empty and Path.Combine yields just the file name, so
            // the file lands in the process's current directory.
            string folder = GetExportFolder == null ? string.Empty : GetExportFolder();
            try
            {
                if (folder.Length > 0 && !Directory.Exists(folder))
                    Directory.CreateDirectory(folder);

                // The time has no colons because colons are not allowed in Windows file names.
                string filename = string.Format("{0} {1:yyyy-MM-dd HHmmss}.jpg", camera.Title, timestamp);
                image.Save(Path.Combine(folder, filename), ImageFormat.Jpeg);
                _snapshotsSaved++;
                labelSaved.Text = string.Format("{0} saved", _snapshotsSaved);
            }
            catch (Exception ex)
            {
                // A failed save is reported and not counted, and the export carries on.
                FireStatusMessage(string.Format("Couldn't save snapshot. {0}", ex.Message));
            }
        }

        private void Hal_Exception(Exception ex)
        {
            // Any facade exception ends the export state here; the exception itself is not shown
            // by this control.
            if (_exportingDevice != null)
                InitializeControlsAfterExport();
        }

        private void FireStatusMessage(string message)
        {
            // With no subscriber the message is dropped.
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
            this.labelInterval = new System.Windows.Forms.Label();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.numericUpDownInterval = new System.Windows.Forms.NumericUpDown();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.labelSaved = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterval)).BeginInit();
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
            this.dateTimePickerFrom.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerFrom.Location = new System.Drawing.Point(52, 6);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(120, 20);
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
            this.dateTimePickerTo.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTo.Location = new System.Drawing.Point(52, 32);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(120, 20);
            this.dateTimePickerTo.TabIndex = 1;
            // 
            // labelInterval
            // 
            this.labelInterval.AutoSize = true;
            this.labelInterval.Location = new System.Drawing.Point(3, 61);
            this.labelInterval.Name = "labelInterval";
            this.labelInterval.Text = "Every (s):";
            // 
            // numericUpDownInterval
            // 
            this.numericUpDownInterval.Location = new System.Drawing.Point(72, 58);
            this.numericUpDownInterval.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numericUpDownInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownInterval.Name = "numericUpDownInterval";
            this.numericUpDownInterval.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownInterval.TabIndex = 2;
            this.numericUpDownInterval.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(6, 86);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.TabIndex = 3;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonAbort
            // 
            this.buttonAbort.Enabled = false;
            this.buttonAbort.Location = new System.Drawing.Point(90, 86);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(75, 23);
            this.buttonAbort.TabIndex = 4;
            this.buttonAbort.Text = "Abort";
            this.buttonAbort.UseVisualStyleBackColor = true;
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // labelSaved
            // 
            this.labelSaved.Location = new System.Drawing.Point(3, 116);
            this.labelSaved.Name = "labelSaved";
            this.labelSaved.Size = new System.Drawing.Size(170, 20);
            // 
            // LocalRecordingExportSnapshots
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelFrom);
            this.Controls.Add(this.dateTimePickerFrom);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.dateTimePickerTo);
            this.Controls.Add(this.labelInterval);
            this.Controls.Add(this.numericUpDownInterval);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.labelSaved);
            this.Name = "LocalRecordingExportSnapshots";
            this.Size = new System.Drawing.Size(178, 178);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
