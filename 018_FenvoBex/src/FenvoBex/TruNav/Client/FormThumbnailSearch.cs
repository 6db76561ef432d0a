/*
 * Searches one camera's recordings over a time range and shows each result as a thumbnail panel in
 * a scrolling flow. Search clears the panel, disables itself and raises
 * ThumbnailCameraAnalysisRetrieve. The results arrive later, possibly on another thread, through
 * TimelineTrackbarUpdate, which re-enables Search and builds one panel per result. Each panel
 * keeps its SearchResult in Tag and its picture as its first child, which Select, Export and
 * ClearThumbnails rely on.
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
    /// Thumbnail search of one camera in playback: Search asks for the camera analysis (motion) of
    /// the chosen time range (ThumbnailCameraAnalysisRetrieve); the results come back through
    /// TimelineTrackbarUpdate and each one is shown as the recorder's thumbnail at its start time.
    /// A double-click plays from there (PlayVideoRequest); Export hands the selected thumbnail and
    /// its time range on (ThumbnailCameraExportVideo). Closing only hides the window, which
    /// CoordinatorCameraThumbnailSearch reuses.
    /// </summary>
    public class FormThumbnailSearch : Form
    {
        public delegate void ThumbnailCameraAnalysisHandler(Camera camera, DateTime start, DateTime end);
        public delegate void DateTimeHandler(DateTime dateTime);
        public delegate void ThumbnailCameraExportHandler(Image image, DateTime start, DateTime end);

        public event ThumbnailCameraAnalysisHandler ThumbnailCameraAnalysisRetrieve;
        public event DateTimeHandler PlayVideoRequest;
        public event ThumbnailCameraExportHandler ThumbnailCameraExportVideo;

        private Camera _camera;
        private DateTimePicker dateTimePickerFrom;
        private DateTimePicker dateTimePickerTo;
        private Button buttonSearch;
        private Button buttonExport;
        private FlowLayoutPanel panelThumbnails;
        private Label labelStatus;
        private Panel _selected;

        public FormThumbnailSearch()
        {
            InitializeComponent();
        }

        public LayoutMode LayoutMode { get; set; }

        public bool IsSearchInProgress { get; private set; }

        public Camera Camera
        {
            get { return _camera; }
            set
            {
                _camera = value;
                Text = CoordinatorText.GetText(TextId.Navigator_CameraToolStripMenuItemThumbnailSearch) + (value == null ? string.Empty : " - " + value.Title);
                // Old thumbnails belong to the previous camera, so they are cleared. Results still
                // arriving for that camera are dropped by the reference check in
                // TimelineTrackbarUpdate.
                ClearThumbnails();
            }
        }

        /// <summary>
        /// Shows the analysis results of the camera as thumbnails (results of another camera are
        /// ignored) and ends the search.
        /// </summary>
        public void TimelineTrackbarUpdate(Camera camera, List<SearchResult> results)
        {
            if (InvokeRequired)
            {
                // Re-posted to the UI thread, since the controls below may only be touched there;
                // BeginInvoke returns without waiting.
                BeginInvoke(new MethodInvoker(() => TimelineTrackbarUpdate(camera, results)));
                return;
            }
            // Reset before the camera check, so Search is enabled again even when the results
            // belong to another camera and are dropped.
            IsSearchInProgress = false;
            buttonSearch.Enabled = true;
            if (camera != _camera)
                return;
            ClearThumbnails();
            if (results != null)
            {
                foreach (SearchResult result in results)
                    AddThumbnail(result);
            }
            // Shows the number of thumbnails; for example, 3 results give 3.
            labelStatus.Text = panelThumbnails.Controls.Count.ToString();
        }

        private void AddThumbnail(SearchResult result)
        {
            // The image comes from the recorder at the result's start time and is disposed later
            // by ClearThumbnails.
            var picture = new PictureBox
            {
                Size = new Size(160, 90),
                SizeMode = PictureBoxSizeMode.Zoom,
                BackColor = Color.Black,
                Image = Builder.CoordinatorHal.GetThumbnailAtTime(_camera, result.StartTime),
                Dock = DockStyle.Top
            };
            var label = new Label { Text = result.StartTime.ToString("G"), Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter, Height = 18 };
            var panel = new Panel { Size = new Size(166, 114), Padding = new Padding(3), Tag = result };
            // Added first so it is Controls[0], which ClearThumbnails and ButtonExport_Click read
            // back.
            panel.Controls.Add(picture);
            panel.Controls.Add(label);
            picture.Click += (s, e) => Select(panel);
            picture.DoubleClick += (s, e) =>
            {
                if (PlayVideoRequest != null)
                    PlayVideoRequest(result.StartTime);
            };
            panelThumbnails.Controls.Add(panel);
        }

        private void Select(Panel panel)
        {
            // Only one panel is highlighted at a time: the previous one goes back to the control
            // color.
            if (_selected != null)
                _selected.BackColor = SystemColors.Control;
            _selected = panel;
            _selected.BackColor = SystemColors.Highlight;
            buttonExport.Enabled = true;
        }

        private void ClearThumbnails()
        {
            // Controls.Clear does not dispose the removed controls or their images, so each
            // thumbnail image is released here first.
            foreach (Control control in panelThumbnails.Controls)
            {
                var picture = control.Controls[0] as PictureBox;
                if (picture != null && picture.Image != null)
                    picture.Image.Dispose();
            }
            panelThumbnails.Controls.Clear();
            // The selection goes with the panels, so Export stays off until a new thumbnail is
            // clicked.
            _selected = null;
            buttonExport.Enabled = false;
        }

        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            if (_camera == null)
                return;
            // An empty or reversed range, for example From 10:00 and To 10:00, is refused before
            // any search starts.
            if (dateTimePickerFrom.Value >= dateTimePickerTo.Value)
            {
                MessageBox.Show(this, CoordinatorText.GetText(TextId.NOTIFICATIONS_INVALID_DATE_RANGE));
                return;
            }
            IsSearchInProgress = true;
            buttonSearch.Enabled = false;
            ClearThumbnails();
            labelStatus.Text = string.Empty;
            if (ThumbnailCameraAnalysisRetrieve != null)
                ThumbnailCameraAnalysisRetrieve(_camera, dateTimePickerFrom.Value, dateTimePickerTo.Value);
        }

        private void ButtonExport_Click(object sender, EventArgs e)
        {
            if (_selected == null || ThumbnailCameraExportVideo == null)
                return;
            // The export gets the result's own start and end, not the picker range.
            var result = (SearchResult)_selected.Tag;
            var picture = (PictureBox)_selected.Controls[0];
            ThumbnailCameraExportVideo(picture.Image, result.StartTime, result.EndTime);
        }

        private void FormThumbnailSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
        }

        /// <summary>
        /// panelThumbnails (Fill) is added before the top bar (Top), so the bar docks first and the
        /// thumbnails take the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            dateTimePickerFrom = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss", Width = 160, Value = DateTime.Now.AddHours(-1) };
            dateTimePickerTo = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss", Width = 160, Value = DateTime.Now };
            buttonSearch = new Button { Text = CoordinatorText.GetText(TextId.Thumbnail_Search), AutoSize = true };
            buttonExport = new Button { Text = CoordinatorText.GetText(TextId.ExportVideo), AutoSize = true, Enabled = false };
            labelStatus = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            panelThumbnails = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            buttonSearch.Click += ButtonSearch_Click;
            buttonExport.Click += ButtonExport_Click;

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, WrapContents = false };
            top.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.Common_From), AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(dateTimePickerFrom);
            top.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.Common_To), AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(dateTimePickerTo);
            top.Controls.Add(buttonSearch);
            top.Controls.Add(buttonExport);
            top.Controls.Add(labelStatus);

            Controls.Add(panelThumbnails);
            Controls.Add(top);
            ClientSize = new Size(760, 460);
            Name = "FormThumbnailSearch";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += FormThumbnailSearch_FormClosing;
        }
    }
}
