/*
 * Lets the user choose cameras of one device and a time range, then passes Retrieve, Abort, Export
 * and double-click actions on through events; subscribers do the work. During a retrieval the
 * selection controls are disabled and Abort is enabled. Subscribers add one timeline row per
 * camera through TimelineTrackbarAdd, which may be called from any thread. A range selected on any
 * row is copied to all rows and enables Export. A user close aborts a running retrieval, hides the
 * form and raises FormDiskAnalysisClosing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Disk analysis of a recorder: choose cameras and a time range, retrieve (CoordinatorDiskAnalysisClient
    /// asks the camera analysis of one camera after another and adds a timeline row per camera
    /// through TimelineTrackbarAdd), abort, play from a double-clicked time on the checked rows,
    /// export the range selected on the timelines. Closing hides the window (it is reused).
    /// </summary>
    public class FormDiskAnalysisClient : Form
    {
        public delegate void FormDiskAnalysisHandler();
        public delegate void DateTimeHandler(DateTime dateTime);
        public delegate void UniversalHandler();

        public event FormDiskAnalysisHandler DiskAnalysisRetrieve;
        public event FormDiskAnalysisHandler DiskAnalysisAbort;
        public event DateTimeHandler TrackDoubleClicked;
        public event UniversalHandler ExportVideo;
        public event UniversalHandler FormDiskAnalysisClosing;

        public Panel panelTop;
        private CheckedListBox checkedListBoxCameras;
        private DateTimePicker dateTimePickerFrom;
        private DateTimePicker dateTimePickerTo;
        private Button buttonRetrieve;
        private Button buttonAbort;
        private Button buttonExport;
        private Panel panelTracks;
        /// <summary>
        /// The rows added since the last clear, in the order added; ClearTracks disposes them.
        /// </summary>
        private readonly List<DiskAnalysisTimelineControl> _tracks = new List<DiskAnalysisTimelineControl>();
        private Device _device;

        public FormDiskAnalysisClient()
        {
            InitializeComponent();
        }

        public Device Device
        {
            get { return _device; }
            set
            {
                // Every assignment, even of the same device, drops all rows and re-enables the
                // controls. Every camera starts checked.
                _device = value;
                Text = CoordinatorText.GetText(TextId.DiskAnalysis) + (value == null ? string.Empty : " - " + value.Title);
                checkedListBoxCameras.Items.Clear();
                ClearTracks();
                EnableDiskAnalysisControls(true);
                if (value == null)
                    return;
                foreach (Camera camera in value.Cameras)
                    checkedListBoxCameras.Items.Add(new CameraItem(camera), true);
            }
        }

        public bool IsSameDevice(Device device)
        {
            // Reference comparison.
            return _device == device;
        }

        /// <summary>
        /// The checked cameras (a new list on each read).
        /// </summary>
        public List<Camera> SelectedCameras
        {
            get
            {
                var cameras = new List<Camera>();
                foreach (CameraItem item in checkedListBoxCameras.CheckedItems)
                    cameras.Add(item.Camera);
                return cameras;
            }
        }

        /// <summary>
        /// A new camera analysis request for the chosen range (no cameras in it yet).
        /// </summary>
        public SearchRequest SearchRequest
        {
            get
            {
                // A new object on each read, so changes made to one request do not carry over to
                // the next. The pickers' times of day are kept, not only their dates.
                var request = new SearchRequest();
                request.EventTypes.Add(SearchRequestType.CameraAnalysis);
                request.FromDate = dateTimePickerFrom.Value;
                request.ToDate = dateTimePickerTo.Value;
                return request;
            }
        }

        public List<DiskAnalysisTimelineControl> SelectedTracks
        {
            // FindAll returns a new list on each read.
            get { return _tracks.FindAll(t => t.IsSelected); }
        }

        public Camera GetCamera(DiskAnalysisTimelineControl track)
        {
            return track == null ? null : track.Camera;
        }

        public void EnableDiskAnalysisControls(bool enable)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => EnableDiskAnalysisControls(enable)));
                return;
            }
            // Abort is always enabled exactly when Retrieve is not, so only one of the two can be
            // pressed. Export is not touched here.
            buttonRetrieve.Enabled = enable;
            checkedListBoxCameras.Enabled = enable;
            dateTimePickerFrom.Enabled = enable;
            dateTimePickerTo.Enabled = enable;
            buttonAbort.Enabled = !enable;
        }

        public void AbortDiskAnalysis()
        {
            // The controls come back after the event, and even when nothing is subscribed.
            if (DiskAnalysisAbort != null)
                DiskAnalysisAbort();
            EnableDiskAnalysisControls(true);
        }

        /// <summary>
        /// Adds the camera's row showing the analysis results over the requested range.
        /// </summary>
        public void TimelineTrackbarAdd(Camera camera, List<SearchResult> results)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => TimelineTrackbarAdd(camera, results)));
                return;
            }
            var track = new DiskAnalysisTimelineControl(camera);
            // The range comes from the pickers, which stay disabled while a retrieval runs, so
            // every row of one retrieval shares the requested range.
            track.TimelineTrackBar.SetVisibleRange(dateTimePickerFrom.Value, dateTimePickerTo.Value);
            track.SetResults(results);
            // Double-clicks on any row become one TrackDoubleClicked event that carries only the
            // time, not the row.
            track.TimelineTrackBar.TimelineDoubleClicked += time =>
            {
                if (TrackDoubleClicked != null)
                    TrackDoubleClicked(time);
            };
            track.TimelineTrackBar.SelectionChanged += Track_SelectionChanged;
            _tracks.Add(track);
            panelTracks.Controls.Add(track);
            track.BringToFront();
        }

        /// <summary>
        /// A range selected on one row is selected on every row, so an export covers the same
        /// range for each camera.
        /// </summary>
        private void Track_SelectionChanged(object sender, EventArgs e)
        {
            var trackBar = (TimelineTrackBar)sender;
            foreach (DiskAnalysisTimelineControl track in _tracks)
            {
                if (track.TimelineTrackBar != trackBar)
                    track.TimelineTrackBar.SetSelectionRange(trackBar.SelectionStartTime, trackBar.SelectionEndTime);
            }
            // Export follows the changed row's selection; a zero-length selection disables it.
            buttonExport.Enabled = trackBar.SelectionDuration > TimeSpan.Zero;
        }

        private void ClearTracks()
        {
            // Disposing takes each row out of the panel. Export is then disabled because no range
            // is selected any more.
            foreach (DiskAnalysisTimelineControl track in _tracks)
                track.Dispose();
            _tracks.Clear();
            panelTracks.Controls.Clear();
            buttonExport.Enabled = false;
        }

        private void ButtonRetrieve_Click(object sender, EventArgs e)
        {
            // An equal or reversed range is refused with a message before any rows are cleared.
            if (dateTimePickerFrom.Value >= dateTimePickerTo.Value)
            {
                MessageBox.Show(this, CoordinatorText.GetText(TextId.NOTIFICATIONS_INVALID_DATE_RANGE));
                return;
            }
            ClearTracks();
            // With no camera checked the controls stay enabled, but DiskAnalysisRetrieve is still
            // raised.
            if (SelectedCameras.Count > 0)
                EnableDiskAnalysisControls(false);
            if (DiskAnalysisRetrieve != null)
                DiskAnalysisRetrieve();
        }

        private void ButtonExport_Click(object sender, EventArgs e)
        {
            // With no row whose IsSelected is set, no export is raised.
            if (SelectedTracks.Count == 0)
                return;
            if (ExportVideo != null)
                ExportVideo();
        }

        private void FormDiskAnalysisClient_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the user did not start, such as application exit, are allowed.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            // Retrieve being disabled means a retrieval is running, so it is aborted before the
            // form hides.
            if (!buttonRetrieve.Enabled)
                AbortDiskAnalysis();
            Hide();
            if (FormDiskAnalysisClosing != null)
                FormDiskAnalysisClosing();
        }

        /// <summary>
        /// Lets the checked list show the camera's title while keeping the Camera for
        /// SelectedCameras.
        /// </summary>
        private class CameraItem
        {
            public CameraItem(Camera camera)
            {
                Camera = camera;
            }

            public Camera Camera { get; private set; }

            public override string ToString()
            {
                return Camera.Title;
            }
        }

        private void InitializeComponent()
        {
            panelTop = new Panel { Dock = DockStyle.Top, Height = 130, Padding = new Padding(6) };
            checkedListBoxCameras = new CheckedListBox { Dock = DockStyle.Left, Width = 220, CheckOnClick = true };
            dateTimePickerFrom = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Width = 150, Value = DateTime.Today.AddDays(-1) };
            dateTimePickerTo = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Width = 150, Value = DateTime.Now };
            buttonRetrieve = new Button { Text = CoordinatorText.GetText(TextId.Search), AutoSize = true };
            buttonAbort = new Button { Text = CoordinatorText.GetText(TextId.FormDiskAnalysisClientAbort), AutoSize = true, Enabled = false };
            buttonExport = new Button { Text = CoordinatorText.GetText(TextId.ExportVideo), AutoSize = true, Enabled = false };
            panelTracks = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            buttonRetrieve.Click += ButtonRetrieve_Click;
            buttonAbort.Click += (s, e) => AbortDiskAnalysis();
            buttonExport.Click += ButtonExport_Click;

            var controls = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = true };
            controls.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.Common_From), AutoSize = true });
            controls.Controls.Add(dateTimePickerFrom);
            controls.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.Common_To), AutoSize = true });
            controls.Controls.Add(dateTimePickerTo);
            controls.Controls.Add(buttonRetrieve);
            controls.Controls.Add(buttonAbort);
            controls.Controls.Add(buttonExport);
            panelTop.Controls.Add(controls);
            panelTop.Controls.Add(checkedListBoxCameras);

            Controls.Add(panelTracks);
            Controls.Add(panelTop);
            ClientSize = new Size(900, 480);
            Name = "FormDiskAnalysisClient";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += FormDiskAnalysisClient_FormClosing;
        }
    }
}
