/*
 * A single timeline row for one video player, forwarding the user's actions to the main timeline
 * controls. MultipleTimelineCameraAnalysisInitialize binds the row to a camera, clears old clips
 * and subscribes to the shared camera-analysis results event. Retrieve then draws days already
 * cached on the camera's CameraInfo and requests the rest. Results can arrive on another thread;
 * they are moved to the UI thread, filtered by camera and appended to the clip list drawn by the
 * track bar. Track-bar events and bookmark menu items call the main timeline's Fire* methods with
 * this row as sender, and Dispose removes the event subscription.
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
    /// One extra timeline row of the multiple-timeline mode: a check box choosing whether the row
    /// follows the main timeline's commands, the camera name, and the row's own TimelineTrackBar
    /// showing the recorded clips of its player's camera (from CoordinatorCameraAnalysis, cached
    /// on the camera's CameraInfo). User actions on the row go to the main TimelineControls'
    /// Fire* methods with this row as the sender.
    /// </summary>
    public class MultipleTimelineControl : UserControl
    {
        /// <summary>
        /// labelinfo is the text to show; xlocation is the mouse x position in this row's
        /// coordinates.
        /// </summary>
        public delegate void ShowDateTimeHandler(string labelinfo, int xlocation);

        public event ShowDateTimeHandler MultiTrackShowDateTime;
        public event ShowDateTimeHandler MultiTrackBookMarkShowDateTime;

        /// <summary>
        /// May be null; the camera label is then empty and Video is null for the bookmark menu
        /// actions.
        /// </summary>
        public VideoPlayer videoPlayer;
        public Label labelCameraName;
        public ToolTip toolTipTimelineTime;
        public TimelineTrackBar TimelineTrackBarControl;

        private CheckBox checkBoxSelected;
        private ContextMenuStrip contextMenuStripBookmarkAdd;
        private ContextMenuStrip contextMenuStripBookmark;
        private Camera _camera;
        private readonly List<TrackClipTimeLine> _trackClips = new List<TrackClipTimeLine>();

        public MultipleTimelineControl(VideoPlayer player)
        {
            videoPlayer = player;
            InitializeComponent();
            labelCameraName.Text = player == null ? string.Empty : player.CameraTitle;
            // The tooltip shows the full name because the label is 120 pixels wide and cuts long
            // titles with an ellipsis.
            toolTipTimelineTime.SetToolTip(labelCameraName, labelCameraName.Text);
        }

        public TimelineTrackBar TimelineTrackBar
        {
            get { return TimelineTrackBarControl; }
        }

        public bool IsTimelineSelected
        {
            get { return checkBoxSelected.Checked; }
            set { checkBoxSelected.Checked = value; }
        }

        private static TimelineControls MainTimeline
        {
            get { return Builder.ControllerPanel.timeLineControls; }
        }

        private Video Video
        {
            get { return videoPlayer == null ? null : videoPlayer.Video; }
        }

        public void SetSelection(DateTime startTime, DateTime endTime)
        {
            TimelineTrackBarControl.SetSelectionRange(startTime, endTime);
            TimelineTrackBarControl.DrawCursors = true;
        }

        /// <summary>
        /// Shows the window of the given duration ending at endTime (the main timeline's window).
        /// </summary>
        public void PopulateTimelineData(TimeSpan duration, DateTime endTime)
        {
            // Only moves the window; clips for newly visible days are drawn only after
            // MultipleTimelineCameraAnalysisRetrieve is called.
            TimelineTrackBarControl.SetWindowEndTime(duration, endTime);
        }

        /// <summary>
        /// Zooms around the middle of the window by a factor of 4 and tells the main timeline.
        /// </summary>
        public void AdjustDuration(ZoomModeEnum zoomMode, TimelineTrackBar trackBar)
        {
            // A one-hour window becomes 15 minutes on ZoomIn and 4 hours on ZoomOut. Any other
            // mode keeps the duration, but the track bar is still recentred and the main timeline
            // is still notified.
            TimeSpan duration = trackBar.Duration;
            if (zoomMode == ZoomModeEnum.ZoomIn)
                duration = TimeSpan.FromSeconds(duration.TotalSeconds / 4d);
            else if (zoomMode == ZoomModeEnum.ZoomOut)
                duration = TimeSpan.FromSeconds(duration.TotalSeconds * 4d);
            trackBar.CenterTimeline(trackBar.CenterTime, duration, false);
            MainTimeline.FireTrackZoomChanged(trackBar);
        }

        #region Camera analysis

        public void MultipleTimelineCameraAnalysisInitialize(Camera camera)
        {
            _camera = camera;
            // Both the accumulated list and the drawn clips are cleared, so clips from a previous
            // camera do not stay on the row.
            _trackClips.Clear();
            TimelineTrackBarControl.TrackClipsClear();
            // Removing the handler before adding it leaves exactly one subscription when
            // Initialize is called repeatedly.
            Builder.CoordinatorCameraAnalysis.CameraAnalysisResults -= CoordinatorCameraAnalysis_CameraAnalysisResults;
            Builder.CoordinatorCameraAnalysis.CameraAnalysisResults += CoordinatorCameraAnalysis_CameraAnalysisResults;
            MultipleTimelineCameraAnalysisRetrieve(false);
        }

        /// <summary>
        /// Draws the cached days of the window and asks for the missing ones (with useLiveTime only
        /// the device's current day, asked again).
        /// </summary>
        public void MultipleTimelineCameraAnalysisRetrieve(bool useLiveTime)
        {
            Camera camera = _camera;
            // Without a camera or a video nothing is drawn or requested. The first video supplies
            // the device clock.
            if (camera == null || camera.Videos.Count == 0)
                return;

            DateTime deviceTime = Builder.CoordinatorHal.GetDeviceDateTime(camera.Videos[0]);
            // Window bounds are cut to midnight. In live mode the device time is used as is, and
            // the loop below reduces it to that day.
            DateTime startTime = useLiveTime ? deviceTime : TimelineTrackBarControl.StartTime.Date;
            DateTime endTime = useLiveTime ? deviceTime : TimelineTrackBarControl.EndTime.Date;
            // Clamping to the device time stops requests for days that have not started. For
            // example, a window reaching into tomorrow ends at the device's current moment today.
            if (startTime > deviceTime)
                startTime = deviceTime;
            if (endTime > deviceTime)
                endTime = deviceTime;

            // The per-day cache is created lazily and stored in camera.Tag, so every row showing
            // that camera shares it.
            var cameraInfo = camera.Tag as CameraInfo;
            if (cameraInfo == null)
            {
                cameraInfo = new CameraInfo();
                camera.Tag = cameraInfo;
            }

            var days = new List<DateTime>();
            // One entry per calendar day, both ends included: a window from 22:00 on day 1 to
            // 02:00 on day 3 covers days 1, 2 and 3.
            for (DateTime day = startTime.Date; day <= endTime.Date; day = day.AddDays(1))
            {
                // In live mode the cache is skipped, so the current day is always requested again.
                if (!useLiveTime && cameraInfo.CameraAnalysisData.ContainsKey(day))
                    AddClips(cameraInfo.CameraAnalysisData[day]);
                else
                    days.Add(day);
            }
            if (days.Count > 0)
                Builder.CoordinatorCameraAnalysis.AddRequests(camera, days);
        }

        private void CoordinatorCameraAnalysis_CameraAnalysisResults(Camera camera, List<SearchResult> results)
        {
            // The event is shared by every row, so results for other cameras are dropped, as are
            // results arriving after disposal.
            if (camera != _camera || IsDisposed)
                return;
            if (InvokeRequired)
            {
                // The handler re-posts itself to the UI thread, where both checks run again before
                // the clips are added.
                BeginInvoke(new MethodInvoker(() => CoordinatorCameraAnalysis_CameraAnalysisResults(camera, results)));
                return;
            }
            AddClips(results);
        }

        /// <summary>
        /// Appends to the clips gathered since the last Initialize and hands the whole list to the
        /// track bar. A null list, or null entries in it, are skipped.
        /// </summary>
        private void AddClips(List<SearchResult> results)
        {
            if (results == null)
                return;
            foreach (SearchResult result in results)
            {
                if (result != null)
                    _trackClips.Add(new TrackClipTimeLine(result.Type, result.StartTime, result.EndTime));
            }
            TimelineTrackBarControl.TrackClipsSet(_trackClips);
        }

        #endregion

        #region Trackbar events

        /// <summary>
        /// This handler and the three below forward track-bar events to the main timeline; the
        /// first two pass this row as the sender.
        /// </summary>
        private void TrackBar_TimelineDoubleClicked(DateTime cursorTime)
        {
            MainTimeline.FireMultiTimelineDoubleClicked(cursorTime, this);
        }

        private void TrackBar_CursorMoved(object sender, EventArgs e)
        {
            MainTimeline.FireCursorMoved(TimelineTrackBarControl.PlayTime, this);
        }

        private void TrackBar_TrackbarMoved(object sender, EventArgs e)
        {
            MainTimeline.FireTrackTimeChanged(TimelineTrackBarControl);
        }

        private void TrackBar_SelectionChanged(object sender, EventArgs e)
        {
            MainTimeline.FireTrackbarSelectionChanged(TimelineTrackBarControl.SelectionStartTime, TimelineTrackBarControl.SelectionEndTime);
        }

        private void TrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            DateTime time = TimelineTrackBarControl.TimeAtMousePosition;
            // The hover time is stored as the bookmark position, which the Add bookmark menu item
            // reads when clicked.
            TimelineTrackBarControl.BookMarkPosition = time;
            BookmarkInfo bookmark = TimelineTrackBarControl.CursorHitAreaBookMark;
            // Adds the track bar's Left to convert its mouse x into this row's coordinates, which
            // the ShowDateTime events use.
            int x = TimelineTrackBarControl.Left + e.X;
            if (bookmark != null)
            {
                // Over a bookmark, right-click offers edit, delete and play. Elsewhere it offers
                // Add bookmark only when bookmarks are enabled, and no menu otherwise.
                TimelineTrackBarControl.ContextMenuStrip = contextMenuStripBookmark;
                if (MultiTrackBookMarkShowDateTime != null)
                    MultiTrackBookMarkShowDateTime(string.Format("{0} {1} {2}", bookmark.Title, bookmark.Timestamp.ToShortDateString(), bookmark.Timestamp.ToLongTimeString()), x);
            }
            else
            {
                TimelineTrackBarControl.ContextMenuStrip = TimelineTrackBarControl.IsBookmarkEnabled ? contextMenuStripBookmarkAdd : null;
                if (MultiTrackShowDateTime != null)
                    MultiTrackShowDateTime(string.Format("{0} {1}", time.ToShortDateString(), time.ToLongTimeString()), x);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing keeps the shared event from calling a disposed row. The null check
            // covers a coordinator that no longer exists.
            if (disposing && Builder.CoordinatorCameraAnalysis != null)
                Builder.CoordinatorCameraAnalysis.CameraAnalysisResults -= CoordinatorCameraAnalysis_CameraAnalysisResults;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The track bar is added first and the check box last because WinForms docks controls in
        /// reverse order of addition. The check box therefore sits at the far left, the label comes
        /// next, and the track bar fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            checkBoxSelected = new CheckBox();
            labelCameraName = new Label();
            toolTipTimelineTime = new ToolTip();
            TimelineTrackBarControl = new TimelineTrackBar();
            contextMenuStripBookmarkAdd = new ContextMenuStrip();
            contextMenuStripBookmark = new ContextMenuStrip();
            SuspendLayout();

            checkBoxSelected.Dock = DockStyle.Left;
            checkBoxSelected.Width = 18;
            labelCameraName.Dock = DockStyle.Left;
            labelCameraName.Width = 120;
            labelCameraName.AutoEllipsis = true;
            labelCameraName.TextAlign = ContentAlignment.MiddleLeft;
            labelCameraName.ForeColor = Color.FromArgb(193, 202, 222);

            contextMenuStripBookmarkAdd.Items.Add(CoordinatorText.GetText(TextId.BookmarkAdd), null,
                (sender, e) => MainTimeline.FireAddBookmark(Video, TimelineTrackBarControl.BookMarkPosition, this));
            contextMenuStripBookmark.Items.Add(CoordinatorText.GetText(TextId.BookmarkEdit), null, (sender, e) => MainTimeline.FireEditBookmarks(Video, this));
            contextMenuStripBookmark.Items.Add(CoordinatorText.GetText(TextId.BookmarkDelete), null, (sender, e) => MainTimeline.FireDeleteBookmarks(Video, this));
            contextMenuStripBookmark.Items.Add(CoordinatorText.GetText(TextId.BookmarkPlay), null, (sender, e) => MainTimeline.FireBookmarksPlay(Video, this));

            TimelineTrackBarControl.Dock = DockStyle.Fill;
            TimelineTrackBarControl.ForeColor = Color.FromArgb(193, 202, 222);
            TimelineTrackBarControl.ContextMenuStrip = contextMenuStripBookmarkAdd;
            TimelineTrackBarControl.TimelineDoubleClicked += TrackBar_TimelineDoubleClicked;
            TimelineTrackBarControl.CursorMoved += TrackBar_CursorMoved;
            TimelineTrackBarControl.TrackbarMoved += TrackBar_TrackbarMoved;
            TimelineTrackBarControl.SelectionChanged += TrackBar_SelectionChanged;
            TimelineTrackBarControl.MouseMove += TrackBar_MouseMove;

            Controls.Add(TimelineTrackBarControl);
            Controls.Add(labelCameraName);
            Controls.Add(checkBoxSelected);
            BackColor = Color.FromArgb(35, 41, 48);
            Name = "MultipleTimelineControl";
            Size = new Size(892, 32);
            ResumeLayout(false);
        }
    }
}
