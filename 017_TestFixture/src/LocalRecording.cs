/*
 * Records the open video to a local file, shows that file's size and elapsed time while recording,
 * saves single snapshots as bitmaps, and lets the user pick a local file to play. The HalFacade,
 * Video, Navigator and Device set through its properties are passed on to the two embedded export
 * controls, which read the export folder back through GetExportFolder callbacks. The four radio
 * buttons pick the visible section through ShowDetails. The export folder is loaded from and saved
 * to application settings, and results leave through the PlayLocalFile and StatusMessage events.
 */
using System;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
    public partial class LocalRecording : UserControl
    {
        private HalFacade _hal;
        private Device _device;
        private Video _video;
        private Navigator _navigator;
        /// <summary>
        /// Counts timer ticks since recording started, not clock time; it is reset to 0 on start
        /// and the timer interval is 1000 ms.
        /// </summary>
        private int _elapsedTimeInSecs;

        public HalFacade Hal
        {
            get { return _hal; }
            set
            {
                // A null facade is ignored, so the earlier one stays in place with its handlers
                // still attached.
                if (value == null)
                    return;
                _hal = value;
                // These handlers are added on every non-null assignment; none are removed here.
                _hal.CommandCompleted += Hal_CommandCompleted;
                _hal.Exception += Hal_Exception;
                localRecordingExportVideo.Hal = _hal;
                localRecordingExportSnapshots.Hal = _hal;
            }
        }

        /// <summary>
        /// Write-only; the value is used by the snapshots export control and by the live snapshots
        /// form.
        /// </summary>
        public Device Device
        {
            set
            {
                _device = value;
                localRecordingExportSnapshots.Device = _device;
            }
        }

        public Video Video
        {
            get { return _video; }
            set
            {
                // Recording and snapshot saving both check this field for null before using it.
                _video = value;
                localRecordingExportVideo.Video = _video;
                localRecordingExportSnapshots.Video = _video;
            }
        }

        public Navigator Navigator
        {
            set
            {
                _navigator = value;
                localRecordingExportVideo.Navigator = _navigator;
                localRecordingExportSnapshots.Navigator = _navigator;
            }
        }

        public LocalRecording()
        {
            // Must run first, because InitializeControls and the lines below touch controls that
            // it creates.
            InitializeComponent();
            InitializeControls();
            textBoxExportFolder.Text = Properties.Settings.Default.ExportDestinationFolder;
            folderBrowserDialog.SelectedPath = Properties.Settings.Default.ExportDestinationFolder;
            // Fill replaces the designer's fixed position and size, so whichever export control is
            // visible takes up the right panel.
            localRecordingExportVideo.Dock = DockStyle.Fill;
            localRecordingExportSnapshots.Dock = DockStyle.Fill;
        }

        #region Initialization
        private void InitializeControls()
        {
            Cursor = Cursors.Default;
            labelRecording.Visible = false;
            localRecordingExportVideo.InitializeControls();
            localRecordingExportSnapshots.InitializeControls();
        }
        private string localRecordingExportVideo_GetExportFolder()
        {
            // Read at call time, so a folder chosen later with the browse button is seen by both
            // export controls.
            return textBoxExportFolder.Text;
        }
        private string localRecordingExportSnapshots_GetExportFolder()
        {
            return localRecordingExportVideo_GetExportFolder();
        }
        #endregion

        #region Video Extension
        private string GetDeviceExtension()
        {
            // Needs _hal and _video.Camera.Device to be set. When the list is empty this throws;
            // from the start button, that happens after the folder is created but before any label
            // or timer changes.
            var extensionsForDevice = _hal.GetExportedVideoFileExtensionsForDeviceType(_video.Camera.Device.Type);
            if (extensionsForDevice.Length == 0)
                throw new Exception(string.Format("No file extensions defined for {0}", _video.Camera.Device.Type));

            // Takes the last entry; for ["a", "b"] the extension is "b".
            return extensionsForDevice[extensionsForDevice.Length - 1];
        }
        #endregion

        #region Device events
        private void Hal_CommandCompleted(Device device, Command command)
        {
            // Any completed command sets this label, so completing a command other than
            // LocalRecordingStart hides it.
            labelRecording.Visible = command == Command.LocalRecordingStart;
            Cursor = Cursors.Default;
        }
        private void Hal_Exception(Exception ex)
        {
            // Resets the cursor, the recording label and both export controls; the stats timer and
            // the Stop button are left as they are.
            InitializeControls();
        }
        #endregion

        private void buttonBrowseExportFolder_Click(object sender, EventArgs e)
        {
            // Only OK changes the folder, and the choice is saved to settings right away.
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;
            textBoxExportFolder.Text = folderBrowserDialog.SelectedPath;
            Properties.Settings.Default.ExportDestinationFolder = folderBrowserDialog.SelectedPath;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Wired to CheckedChanged of all four radio buttons, so it runs twice per switch. Each run
        /// recomputes every visibility from the current radio states, so the second run gives the
        /// same result.
        /// </summary>
        private void ShowDetails(object sender, EventArgs e)
        {
            panelLocalRecording.Visible = radioButtonRecordLiveVideoToFile.Checked;
            localRecordingExportVideo.Visible = radioButtonExportVideo.Checked;
            localRecordingExportSnapshots.Visible = radioButtonExportSnapshots.Checked;
            buttonSaveSnapshot.Visible = radioButtonExportSnapshot.Checked;
            this.groupBox1.Visible = localRecordingExportSnapshots.Visible || buttonSaveSnapshot.Visible;
        }

        private void buttonPlayLocalFile_Click(object sender, EventArgs e)
        {
            // Any result other than Cancel plays the chosen file.
            if (openFileDialogPlayLocalFile.ShowDialog() == DialogResult.Cancel)
                return;
            FirePlayLocalFile(openFileDialogPlayLocalFile.FileName);
        }
        #region Recording
        private void buttonStartRecording_Click(object sender, EventArgs e)
        {
            if (_video == null)
            {
                MessageBox.Show("Must open video to record locally.", "No videos open");
                return;
            }
            Properties.Settings.Default.Save();
            if (!System.IO.Directory.Exists(textBoxExportFolder.Text))
                System.IO.Directory.CreateDirectory(textBoxExportFolder.Text);
            var extension = GetDeviceExtension();
            // The name is the local time in the "yyyy-MM-dd HHmmss" pattern, then a dot and the
            // device extension.
            var filename = string.Format("{0}.{1}", DateTime.Now.ToString("yyyy-MM-dd HHmmss"), extension);
            var filepath = System.IO.Path.Combine(textBoxExportFolder.Text, filename);
            labelLocalRecordingFilepath.Text = filepath;
            _elapsedTimeInSecs = 0;
            // The file does not exist yet, so the labels start at "0.0 KB" and "0 secs".
            UpdateLocalRecordingFileSize();
            UpdateLocalRecordingElapsedTime();
            labelRecording.Visible = true;
            buttonStopRecording.Enabled = true;
            timerUpdateLocalRecordingStats.Start();
            _hal.LocalRecordingStart(_video, filepath);
        }
        private void buttonStopRecording_Click(object sender, EventArgs e)
        {
            // The labels keep their last values after stopping.
            timerUpdateLocalRecordingStats.Stop();
            _hal.LocalRecordingStop(_video);
            labelRecording.Visible = false;
            buttonStopRecording.Enabled = false;
        }
        #endregion
        #region Recording Statistics
        private void timerUpdateLocalRecordingStats_Tick(object sender, EventArgs e)
        {
            _elapsedTimeInSecs++;
            UpdateLocalRecordingFileSize();
            UpdateLocalRecordingElapsedTime();
        }
        private void UpdateLocalRecordingFileSize()
        {
            var fileSize = GetFileSize(labelLocalRecordingFilepath.Text);
            // The thresholds are 1 MiB and 1 GiB. For example, 512 bytes gives "0.5 KB", and
            // 1,572,864 bytes gives "1.5 MB".
            if (fileSize < 1048576)
                labelLocalRecordingFileSize.Text = string.Format("{0:0.0} KB", fileSize / 1024.0f);
            else if (fileSize < 1073741824)
                labelLocalRecordingFileSize.Text = string.Format("{0:0.0} MB", fileSize / 1048576.0f);
            else
                labelLocalRecordingFileSize.Text = string.Format("{0:0,0.000} GB", fileSize / 1073741824.0f);
        }
        private void UpdateLocalRecordingElapsedTime()
        {
            var timespan = TimeSpan.FromSeconds(_elapsedTimeInSecs);
            // Examples: 45 s gives "45 secs", 75 s gives "1:15", 3725 s gives "1:02:05", and 90061
            // s gives "1.01:01:01".
            if (timespan.TotalMinutes < 1)
                labelLocalRecordingElapsedTime.Text = string.Format("{0} secs", timespan.Seconds);
            else if (timespan.TotalHours < 1)
                labelLocalRecordingElapsedTime.Text = string.Format("{0}:{1:00}", timespan.Minutes, timespan.Seconds);
            else if (timespan.TotalDays < 1)
                labelLocalRecordingElapsedTime.Text = string.Format("{0}:{1:00}:{2:00}", timespan.Hours, timespan.Minutes, timespan.Seconds);
            else
                labelLocalRecordingElapsedTime.Text = string.Format("{0}.{1:00}:{2:00}:{3:00}", timespan.Days, timespan.Hours, timespan.Minutes, timespan.Seconds);
        }
        private long GetFileSize(string filepath)
        {
            try
            {
                // A file the recorder has not created yet counts as 0 bytes.
                if (!System.IO.File.Exists(filepath))
                    return 0;
                var fileInfo = new System.IO.FileInfo(filepath);
                return fileInfo.Length;
            }
            catch (Exception ex)
            {
                // On a failure, only the stats updates stop; the recording and the enabled Stop
                // button are left running.
                timerUpdateLocalRecordingStats.Stop();
                MessageBox.Show(string.Format("Couldn't get size of file {0}.", filepath), ex.Message);
                return 0;
            }
        }
        #endregion

        #region Snapshots
        private void buttonSaveSnapshot_Click(object sender, EventArgs e)
        {
            if (_video == null)
            {
                MessageBox.Show("Must open video before exporting.", "No videos open");
                return;
            }
            Properties.Settings.Default.Save();
            if (!System.IO.Directory.Exists(textBoxExportFolder.Text))
                System.IO.Directory.CreateDirectory(textBoxExportFolder.Text);
            // The path has the form "<folder>\Snapshot at <time>.bmp", with the time in the same
            // pattern used for recordings.
            var fullpath = string.Format(@"{0}\Snapshot at {1}.bmp", textBoxExportFolder.Text, DateTime.Now.ToString("yyyy-MM-dd HHmmss"));
            Cursor = Cursors.WaitCursor;
            FireStatusMessage("Exporting snapshot...");
            // ExportSnapshotLive fills this through its ref argument, but the value is not used
            // afterwards.
            DateTime timestamp = DateTime.MinValue;
            // Live or playback video is captured with ExportSnapshot. Otherwise the still is taken
            // from the camera through ExportSnapshotLive, and its result is cast to Bitmap.
            var bitmap = _video.IsLive || _video.IsPlayback
                        ? _hal.ExportSnapshot(_video)
                        : (System.Drawing.Bitmap)_hal.ExportSnapshotLive(_video.Camera, ref timestamp);
            if (bitmap == null)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Couldn't get snapshot");
                return;
            }
            // The preview is shown before saving, so it stays visible even if the save fails.
            this.pictureBoxSnapshot.Image = bitmap;
            try
            {
                bitmap.Save(fullpath);
                var message = string.Format("Snapshot saved in [{0}]", fullpath);
                FireStatusMessage(message);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Couldn't save snapshot. " + ex.Message);
                FireStatusMessage(ex.Message);
            }
        }
       #endregion
        #region Events
        /// <summary>
        /// Shared by both events below.
        /// </summary>
        public delegate void StringHandler(string text);

        public event StringHandler PlayLocalFile;
        private void FirePlayLocalFile(string filepath)
        {
            // With no subscriber, the chosen file is not played.
            PlayLocalFile?.Invoke(filepath);
        }

        public event StringHandler StatusMessage;
        private void FireStatusMessage(string message)
        {
            // The two export controls send their messages through this method too, by way of the
            // designer wiring.
            StatusMessage?.Invoke(message);
        }
        #endregion

        private void buttonLiveSnapshots_Click(object sender, EventArgs e)
        {
            // Each click opens a new modeless form owned by the parent form, using the device held
            // at that moment.
            FormSnapshots form = new FormSnapshots() { Device = _device };
            form.Show(this.ParentForm);
        }
    }
}
