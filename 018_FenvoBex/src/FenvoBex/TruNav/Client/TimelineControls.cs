/*
 * Hosts the main timeline trackbar and turns its mouse and bookmark input into events that outside
 * code subscribes to. The constructor must run InitializeComponent first, then localize texts and
 * rebuild the playback image lists. It then moves the main timeline into a one-column table, so
 * AddTimeline can stack up to four more per-video timelines under it and grow the host panel to
 * fit. Mouse moves over the trackbar pick the hover label, the context menu and thumbnail
 * requests. Wheel zoom restarts a one-second timer that reports the trackbar move once the wheel
 * has been idle. The hovered camera, the last thumbnail camera and time, and the last wheel time
 * are shared across these handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;
using FenvoBex.TruNav.Client.Properties;


namespace FenvoBex.TruNav.Client 
{
    public partial class TimelineControls : UserControl  
    {
        #region Timeline Controller Member Variables

        /// <summary>
        /// Cap on the number of extra timelines AddTimeline accepts; a fifth request shows a
        /// message and adds nothing.
        /// </summary>
        private const int MultipleTimelineMaxCount = 4;
        /// <summary>
        /// One-second timer restarted on every wheel zoom; its tick reports the trackbar move only
        /// after the wheel has been idle, so rapid wheel bursts produce one report.
        /// </summary>
        public Timer CameraAnalysisZoomTimer;
        /// <summary>
        /// Time of the last wheel zoom, written by AdjustDuration and read by the zoom timer tick
        /// to measure idle time.
        /// </summary>
        public DateTime lastMouseWheelTimeStamp = DateTime.MinValue;
        /// <summary>
        /// Camera set through CameraAnalysis; mouse-move thumbnail requests are made only for this
        /// camera and only when its device capabilities allow thumbnail search.
        /// </summary>
        Camera _camera = null;
        Camera _previousCamera = null;  
        /// <summary>
        /// Together with _previousCamera, holds the last camera and time a thumbnail was requested
        /// for, so hovering over the same time does not raise the event again.
        /// </summary>
        private DateTime _previousDateTimeStamp = DateTime.MinValue;
        /// <summary>
        /// Single-column table built in code: row 0 holds the main timeline panel, and each added
        /// timeline gets a new row below it.
        /// </summary>
        private TableLayoutPanel timelineTableLayoutPanel = new TableLayoutPanel();
        #endregion

        #region Constructor

        /// <summary>
        /// Order matters: controls must exist before localizing, and image lists are rebuilt before
        /// the trackbar is set up.
        /// </summary>
        public TimelineControls()
        {
            InitializeComponent();

            LocalizeControls();

            MapImageList();

            // Clears the fixed design-time times so the trackbar starts with no center, play or
            // selection time.
            trackbarTimeline.CenterTime = DateTime.MinValue;
            trackbarTimeline.PlayTime = DateTime.MinValue;
            trackbarTimeline.SelectionEndTime = DateTime.MinValue;
            trackbarTimeline.SelectionStartTime = DateTime.MinValue;
            //handle mouse wheel ourselves since bubble up while mouse wheel is used
            //on menus on the context menu this is causing it to weirdly zoom in or out
            //while menu is open
            trackbarTimeline.MouseWheel += TrackbarTimeline_MouseWheel;
            // Gives the trackbar keyboard focus on hover, so wheel messages go to it and reach the
            // zoom handler.
            trackbarTimeline.MouseEnter += TrackbarTimeline_MouseEnter;
            // Places the visible window so it ends now and spans the trackbar's current duration.
            trackbarTimeline.SetWindowEndTime(trackbarTimeline.Duration, DateTime.Now);
            trackbarTimeline.MouseMove += trackbarTimeline_MouseMove;
            trackbarTimeline.MouseLeave += trackbarTimeline_MouseLeave;

            // Created here rather than in the designer; it is not in the components container, so
            // Dispose does not release it through that container.
            CameraAnalysisZoomTimer = new Timer();
            CameraAnalysisZoomTimer.Interval = 1000;
            CameraAnalysisZoomTimer.Tick += CameraAnalysisZoomTimer_Tick;

            // AutoSize lets the table grow with each added row, so the middle panel's height
            // follows the number of timelines.
            timelineTableLayoutPanel.AutoSize = true;
            timelineTableLayoutPanel.Dock = DockStyle.Top;
            timelineTableLayoutPanel.RowCount = 1;
            timelineTableLayoutPanel.ColumnCount = 1;
            // Adding panelMainTimeline to the table moves it out of panelMiddle, since a WinForms
            // control has one parent. The following Clear then empties panelMiddle before the
            // table takes its place.
            timelineTableLayoutPanel.Controls.Add(panelMainTimeline, 0, 0);
            panelMiddle.Controls.Clear();
            panelMiddle.Controls.Add(timelineTableLayoutPanel);

            // Menu texts are set after LocalizeControls and replace the designer texts for these
            // items.
            toolStripMenuItemBookmarkAdd.Text = CoordinatorText.GetText(TextId.BookmarkAdd);
            toolStripMenuItemBookmarkEdit.Text = CoordinatorText.GetText(TextId.BookmarkEdit);
            toolStripMenuItemBookmarkDelete.Text = CoordinatorText.GetText(TextId.BookmarkDelete);
            toolStripMenuItemBookmarkPlay.Text = CoordinatorText.GetText(TextId.BookmarkPlay);
            toolStripMenuItemVideoExport.Text= CoordinatorText.GetText(TextId.VideoExportContext);
            buttonCamera.Visible = false;
        }
        #endregion 

        #region Multiple Timeline Controller

        /// <summary>
        /// Adds a timeline for a player below the main one. The new timeline takes the main
        /// trackbar's duration and ends now, so it opens at the same zoom level.
        /// </summary>
        public void AddTimeline(VideoPlayer videoPlayer)
        {
            // Full list: shows the max-count message and returns without changing the layout.
            if (timelineControls != null && timelineControls.Count >= MultipleTimelineMaxCount)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.MultipleTimelineMaxCountMessage));
                return;  
            }

            // A player that already has a timeline is ignored, so each player gets at most one
            // row.
            if (timelineControls != null && timelineControls.FirstOrDefault(x => x.videoPlayer == videoPlayer) != null)
            {
                return;
            }

            // The list field starts non-null, but the public setter can replace it with null; this
            // recreates it.
            if (timelineControls == null)
            {
                timelineControls = new List<MultipleTimelineControl>();
            }

            // The row count grows before the add, so RowCount - 1 below is the new last row. For
            // example, with only the main timeline, RowCount goes from 1 to 2 and the new control
            // lands in row 1.
            timelineTableLayoutPanel.RowCount++;
            MultipleTimelineControl TimelineControl = new MultipleTimelineControl(videoPlayer);
            TimelineControl.IsTimelineSelected = true;
            TimelineControl.TimelineTrackBar.CenterTime = DateTime.MinValue;
            TimelineControl.TimelineTrackBar.PlayTime = DateTime.MinValue;
            TimelineControl.TimelineTrackBar.SelectionEndTime = DateTime.MinValue;
            TimelineControl.TimelineTrackBar.SelectionStartTime = DateTime.MinValue;

            //handle mouse wheel ourselves since bubble up while mouse wheel is used
            //on menus on the context menu this is causing it to weirdly zoom in or out
            //while menu is open
            TimelineControl.TimelineTrackBar.MouseWheel += TrackbarTimeline_MouseWheel;
            TimelineControl.TimelineTrackBar.MouseEnter += TrackbarTimeline_MouseEnter;
            TimelineControl.MultiTrackShowDateTime += MultiTrackTimeline_ShowDateTime;
            TimelineControl.MultiTrackBookMarkShowDateTime += MultiTrackTimeline_BookMarkShowDateTime;
            TimelineControl.TimelineTrackBar.SetWindowEndTime(trackbarTimeline.Duration, DateTime.Now);
            // Loads the new timeline's data for the window just set, using its own trackbar's
            // duration and end time.
            TimelineControl.PopulateTimelineData(TimelineControl.TimelineTrackBar.Duration, TimelineControl.TimelineTrackBar.EndTime);
            TimelineControl.Dock = DockStyle.Top;
            timelineTableLayoutPanel.Controls.Add(TimelineControl, 0, timelineTableLayoutPanel.RowCount - 1);
            // The host panel grows by the new control's height; the close methods subtract the
            // same height, so each add must be matched by a close to keep the height right.
            Builder.FormMain.panelController.Height += TimelineControl.Height;
            timelineControls.Add(TimelineControl);
            // Camera analysis starts only after the control is in the layout and in the list.
            TimelineControl.MultipleTimelineCameraAnalysisInitialize(videoPlayer.Video.Camera);
        }

        /// <summary>
        /// Shows a child timeline's hover time in the shared cursor label and hides the bookmark
        /// label. The label is clamped to the right edge: with Right 1027, label width 159 and x
        /// 900, 900 + 159 = 1059 &gt; 1027, so the label is placed at 868.
        /// </summary>
        private void MultiTrackTimeline_ShowDateTime(string labelinfo, int xlocation)
        {      
                Point p;                
                if (xlocation + labelCursorTime.Width > Right)
                    p = new Point(Right - labelCursorTime.Width, 0);
                else
                    p = new Point(xlocation, 0);

                labelCursorTime.Location = p;
                labelCursorTime.Text = labelinfo;
                labelCursorTime.Visible = true;   
                labelBookmarkInfo.Visible = false;
           
        }

        /// <summary>
        /// Shows a child timeline's bookmark text at the given x, 2 px from the top, and hides the
        /// time label. Unlike the time label, no right-edge clamp is applied.
        /// </summary>
        private void MultiTrackTimeline_BookMarkShowDateTime(string labelinfo, int xlocation)
        {
            labelBookmarkInfo.Text = labelinfo;
            labelCursorTime.Visible = false;
            labelBookmarkInfo.Visible = true;
            labelBookmarkInfo.Location = new Point(xlocation, 2);
        }

        /// <summary>
        /// List of the added timelines, kept in step with the table rows by AddTimeline and the
        /// close methods.
        /// </summary>
        public List<MultipleTimelineControl> timelineControls
        {
            get { return _timelineControls; }
            set { _timelineControls = value; }
        }

        private List<MultipleTimelineControl> _timelineControls = new List<MultipleTimelineControl>();

        /// <summary>
        /// Closes all Additional Timelines.
        /// </summary>
        public void CloseAllTimelines()
        {
            // Takes a snapshot array because the loop removes controls from the same collection it
            // reads from.
            MultipleTimelineControl[] TimelineControls = timelineTableLayoutPanel.Controls.OfType<MultipleTimelineControl>().ToArray();

            foreach (MultipleTimelineControl TimelineControl in TimelineControls)
            {
                // Undoes each AddTimeline step for every child: row count, host height, table
                // entry, list entry, then disposal.
                timelineTableLayoutPanel.RowCount--;
                Builder.FormMain.panelController.Height -= TimelineControl.Height; 
                timelineTableLayoutPanel.Controls.Remove(TimelineControl);
                timelineControls.Remove(TimelineControl);
                TimelineControl.Dispose();
            }
        }

        /// <summary>
        /// Write-only: storing the camera also updates the camera name and icon, and sets the
        /// camera used for thumbnail requests.
        /// </summary>
        public Camera CameraAnalysis
        {
            set
            {
                _camera = value;
                SetCameraInformation(_camera);
            }
        }

        /// <summary>
        /// A null camera clears the name and shows the gray icon; otherwise the camera's title and
        /// the green icon are shown.
        /// </summary>
        public void SetCameraInformation(Camera camera)
        {
            if (camera != null)
            {
                labelCameraName.Text = camera.Title;
                buttonCamera.Image = Resources.Timeline_Camera_Green;
            }
            else
            {
                labelCameraName.Text = string.Empty;
                buttonCamera.Image = Resources.Timeline_Camera_Gray;
            }            
        }

        /// <summary>
        /// Removes only the timeline bound to the given player, with the same teardown steps as
        /// CloseAllTimelines; an unknown player changes nothing.
        /// </summary>
        public void CloseMultipleTimeline(VideoPlayer videoPlayer)
        {
            MultipleTimelineControl[] TimelineControls = timelineTableLayoutPanel.Controls.OfType<MultipleTimelineControl>().ToArray();
            foreach (MultipleTimelineControl TimelineControl in TimelineControls)
            {
                if (TimelineControl.videoPlayer == videoPlayer)
                {
                    timelineTableLayoutPanel.RowCount--;
                    Builder.FormMain.panelController.Height -= TimelineControl.Height; 
                    timelineTableLayoutPanel.Controls.Remove(TimelineControl);
                    timelineControls.Remove(TimelineControl);
                    TimelineControl.Dispose();
                }
            }
        }

        /// <summary>
        /// Only the bottom panel color is themed; nothing changes when there is no theme object or
        /// it has no theme.
        /// </summary>
        public void ApplyTheme()
        {
            if (Builder.CoordinatorTheme == null)
            {
                return;
            }

            if (!Builder.CoordinatorTheme.HasTheme)
            {
                return;
            }

            panelBottom.BackColor = Builder.CoordinatorTheme.Theme.NavigatorPanelBackgroundColor.Color;
        }
        #endregion

        #region Events
        /// <summary>
        /// Signature for a thumbnail request: the camera, the time under the cursor and the
        /// cursor's screen point.
        /// </summary>
        public delegate void TimelineControlsThumbnailHandler(Camera camera, DateTime time, System.Drawing.Point location);

        /// <summary>
        /// Bookmark events carrying a video and the child timeline they came from; raised through
        /// the public Fire methods below.
        /// </summary>
        public event BookmarkAddEventHandler BookmarksAdd;
        public delegate void BookmarkAddEventHandler(Video video, DateTime bookmarkTime, MultipleTimelineControl timelineControl);

        public event BookmarksHandler BookmarksEdit;
        public delegate void BookmarksHandler(Video video, MultipleTimelineControl timelineControl);

        public event BookmarksHandler BookmarksDelete;

        public event BookmarksHandler BookmarksPlay;
       
        public delegate void DateTimeHandler(DateTime requestedTime, MultipleTimelineControl timelineControl);
        public delegate void BookmarkPlayHandler(BookmarkInfo bookmark);

        public event BookmarkPlayHandler BookmarkPlaySeek;
        /// <summary>
        /// Declared inside this class, so within it EventHandler means this time-and-timeline
        /// signature, not System.EventHandler. CursorMoved uses it.
        /// </summary>
        public delegate void EventHandler(DateTime requestedTime, MultipleTimelineControl timelineControl);
        public delegate void UniversalHandler();
        public delegate void TimeLineEventsHandler(TimelineTrackBar trackBar);
        public delegate void TrackbarSelectionChangedHandler(DateTime selectionStartTime, DateTime selectionEndTime);
      
        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces designer texts with CoordinatorText strings. Tooltips go on the inner
        /// PictureBox or ToolTipLabel, because a WinForms tooltip shows only for the control
        /// actually under the mouse.
        /// </summary>
        private void LocalizeControls()
        {
            switchButtonLivePlayback.StateOffText = CoordinatorText.GetText(TextId.Live);
            switchButtonLivePlayback.StateOnText = CoordinatorText.GetText(TextId.Playback);
            roundRadioButtonMainStream.Text = CoordinatorText.GetText(TextId.StreamBack);
            toolTip.SetToolTip(roundRadioButtonMainStream.ToolTipLabel, CoordinatorText.GetText(TextId.StreamBack));
            roundRadioButtonSubStream.Text = CoordinatorText.GetText(TextId.StreamFront);
            toolTip.SetToolTip(roundRadioButtonSubStream.ToolTipLabel, CoordinatorText.GetText(TextId.StreamFront));
            roundRadioButtonTranscode.Text = CoordinatorText.GetText(TextId.Transcode);
            toolTip.SetToolTip(roundRadioButtonTranscode.ToolTipLabel, CoordinatorText.GetText(TextId.Transcode));
            buttonExportVideo.Text = CoordinatorText.GetText(TextId.Export);
            // Attaching the tooltip to the button's inner picture box keeps it working when
            // hovering the image, which covers most of the button.
            toolTip.SetToolTip(buttonExportVideo.PictureBox, CoordinatorText.GetText(TextId.ExportToolTip));
            buttonExportSnapshot.Text = CoordinatorText.GetText(TextId.Snapshot);
            toolTip.SetToolTip(buttonExportSnapshot.PictureBox, CoordinatorText.GetText(TextId.SnapshotToolTip));
            buttonPtz.Text = CoordinatorText.GetText(TextId.Ptz);
            toolTip.SetToolTip(buttonPtz.PictureBox, CoordinatorText.GetText(TextId.PtzToolTip));
            buttonTalk.Text = CoordinatorText.GetText(TextId.Talk);
            toolTip.SetToolTip(buttonTalk.PictureBox, CoordinatorText.GetText(TextId.TalkToolTip));
            labelLegendRecording.Text = CoordinatorText.GetText(TextId.Recording);
            toolTip.SetToolTip(labelLegendRecording, CoordinatorText.GetText(TextId.Recording2));
            labelLegendAlarm.Text = CoordinatorText.GetText(TextId.Alarm);
            toolTip.SetToolTip(labelLegendAlarm, CoordinatorText.GetText(TextId.Alarm2));
            labelLegendMotion.Text = CoordinatorText.GetText(TextId.Motion);
            toolTip.SetToolTip(labelLegendMotion, CoordinatorText.GetText(TextId.Motion2));
            labelLegendText.Text = CoordinatorText.GetText(TextId.Text);
            toolTip.SetToolTip(labelLegendText, CoordinatorText.GetText(TextId.Text2));
            labelLegendVca.Text = CoordinatorText.GetText(TextId.Vca);
            toolTip.SetToolTip(labelLegendVca, CoordinatorText.GetText(TextId.Vca2));
            labelLegendVideoLoss.Text = CoordinatorText.GetText(TextId.VideoLoss);
            toolTip.SetToolTip(labelLegendVideoLoss, CoordinatorText.GetText(TextId.VideoLoss2));
            labelLegendOther.Text = CoordinatorText.GetText(TextId.Other);
            toolTip.SetToolTip(labelLegendOther, CoordinatorText.GetText(TextId.Other2));            
            toolTip.SetToolTip(buttonZoomOut.PictureBox, CoordinatorText.GetText(TextId.ZoomOut));
            toolTip.SetToolTip(buttonZoomIn.PictureBox, CoordinatorText.GetText(TextId.ZoomIn));
            toolTip.SetToolTip(buttonCenter.PictureBox, CoordinatorText.GetText(TextId.Center));
            buttonGoto.Text = CoordinatorText.GetText(TextId.GoTo);
            toolTip.SetToolTip(buttonGoto.PictureBox, CoordinatorText.GetText(TextId.GoToClip));
            toolTip.SetToolTip(buttonBookmarkAdd.PictureBox, CoordinatorText.GetText(TextId.BookMarkAdd));
            toolTip.SetToolTip(bitmapBookmarkShowHide.PictureBox, CoordinatorText.GetText(TextId.BookMarkShow));
            toolTip.SetToolTip(bitmapButtonBookmarkNext.PictureBox, CoordinatorText.GetText(TextId.BookMarkNext));
            toolTip.SetToolTip(bitmapButtonBookmarkPrevious.PictureBox, CoordinatorText.GetText(TextId.BookMarkPrevious));
        }

        /// <summary>
        /// Drops the images loaded from the designer resources and refills each list from project
        /// resources, then assigns each list to its button again.
        /// </summary>
        private void MapImageList()
        {
            //clear the old images
            ClearImageList();

            //add new images
            AddImagesToImageList();

            // Reassigning after the refill gives each button the list as it now stands.
            buttonRecording.ImageList = imageListRecord;
            buttonFramePrevious.ImageList = imageListFramePrevious;
            buttonRewind.ImageList = imageListRewind;
            buttonFrameNext.ImageList = imageListFrameNext;     
            buttonPause.ImageList = imageListPause;
            buttonFastForward.ImageList = imageListFastForward;
            buttonPlay.ImageList = imageListPlay;            
        }

        /// <summary>
        /// Empties all seven playback image lists so that AddImagesToImageList starts from index 0
        /// in each.
        /// </summary>
        private void ClearImageList()
        {
            imageListRecord.Images.Clear();
            imageListFramePrevious.Images.Clear();
            imageListRewind.Images.Clear();
            imageListFrameNext.Images.Clear();            
            imageListPause.Images.Clear();
            imageListFastForward.Images.Clear();
            imageListPlay.Images.Clear();
        }

        /// <summary>
        /// Order sets the index: disabled, hover, normal, which are 0, 1 and 2 in ImageIndex. Keys
        /// come from Bitmap.ToString(), which returns the type name, so keys repeat and only
        /// position tells the images apart.
        /// </summary>
        private void AddImagesToImageList()
        {
            imageListPause.Images.Add(Properties.Resources.Playback_Pause_disabled.ToString(), Properties.Resources.Playback_Pause_disabled);
            imageListPause.Images.Add(Properties.Resources.Playback_Pause_hover.ToString(), Properties.Resources.Playback_Pause_hover);
            imageListPause.Images.Add(Properties.Resources.Playback_Pause_normal.ToString(), Properties.Resources.Playback_Pause_normal);

            // The record list has four entries: normal is used at both index 1 (hover) and index
            // 2, and the On image sits at index 3, the Pressed slot of ImageIndex.
            imageListRecord.Images.Add(Properties.Resources.Playback_Record_disabled.ToString(), Properties.Resources.Playback_Record_disabled);
            imageListRecord.Images.Add(Properties.Resources.Playback_Record_normal.ToString(), Properties.Resources.Playback_Record_normal);
            imageListRecord.Images.Add(Properties.Resources.Playback_Record_normal.ToString(), Properties.Resources.Playback_Record_normal);
            imageListRecord.Images.Add(Properties.Resources.Playback_Record_On.ToString(), Properties.Resources.Playback_Record_On);

            imageListFramePrevious.Images.Add(Properties.Resources.Playback_FramePrevious_disabled.ToString(), Properties.Resources.Playback_FramePrevious_disabled);
            imageListFramePrevious.Images.Add(Properties.Resources.Playback_FramePrevious_hover.ToString(), Properties.Resources.Playback_FramePrevious_hover);
            imageListFramePrevious.Images.Add(Properties.Resources.Playback_FramePrevious_normal.ToString(), Properties.Resources.Playback_FramePrevious_normal);

            imageListRewind.Images.Add(Properties.Resources.Playback_Rewind_disabled.ToString(), Properties.Resources.Playback_Rewind_disabled);
            imageListRewind.Images.Add(Properties.Resources.Playback_Rewind_hover.ToString(), Properties.Resources.Playback_Rewind_hover);
            imageListRewind.Images.Add(Properties.Resources.Playback_Rewind_normal.ToString(), Properties.Resources.Playback_Rewind_normal);

            imageListFrameNext.Images.Add(Properties.Resources.Playback_FrameNext_disabled.ToString(), Properties.Resources.Playback_FrameNext_disabled);
            imageListFrameNext.Images.Add(Properties.Resources.Playback_FrameNext_hover.ToString(), Properties.Resources.Playback_FrameNext_hover);
            imageListFrameNext.Images.Add(Properties.Resources.Playback_FrameNext_normal.ToString(), Properties.Resources.Playback_FrameNext_normal);

            imageListFastForward.Images.Add(Properties.Resources.Playback_FastForward_disabled.ToString(), Properties.Resources.Playback_FastForward_disabled);
            imageListFastForward.Images.Add(Properties.Resources.Playback_FastForward_hover.ToString(), Properties.Resources.Playback_FastForward_hover);
            imageListFastForward.Images.Add(Properties.Resources.Playback_FastForward_normal.ToString(), Properties.Resources.Playback_FastForward_normal);

            imageListPlay.Images.Add(Properties.Resources.Playback_Play_disabled.ToString(), Properties.Resources.Playback_Play_disabled);
            imageListPlay.Images.Add(Properties.Resources.Playback_Play_hover.ToString(), Properties.Resources.Playback_Play_hover);
            imageListPlay.Images.Add(Properties.Resources.Playback_Play_normal.ToString(), Properties.Resources.Playback_Play_normal);
        }


        /// <summary>
        /// In case not using a normal mouse, mouse wheel is stealing this event from someone else when the
        /// mouse is on the timeline doing nothing so we do the zoom work.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TrackbarTimeline_MouseWheel(object sender, MouseEventArgs e)
        {
            

            // Handles wheel events from the main trackbar and from every added timeline's
            // trackbar, which is why the sender is cast instead of using the field.
            TimelineTrackBar timelineTrackbar = (TimelineTrackBar)sender;
            // The cursor point is converted to the sender's client coordinates and tested against
            // the main trackbar's client rectangle. When it falls outside, the wheel does not
            // zoom.
            if (!trackbarTimeline.ClientRectangle.Contains(timelineTrackbar.PointToClient(Cursor.Position)))
            {
               return;
            }

            // A zero delta gives no direction, so nothing changes.
            if (e.Delta == 0)
            {
                return;
            }

            // Negative delta (wheel toward the user) zooms out and positive zooms in, each by a
            // factor of four.
            if (e.Delta < 0)
            {
                AdjustDuration(ZoomModeEnum.ZoomOut, timelineTrackbar);
            }
            else
            {
                
                AdjustDuration(ZoomModeEnum.ZoomIn, timelineTrackbar); 
            }
                
            
        }

        private void TrackbarTimeline_MouseEnter(object sender, EventArgs e)
        {
            TimelineTrackBar timelineTrackbar = (TimelineTrackBar)sender;
            timelineTrackbar.Focus();
        }

        /// <summary>
        /// True while Ctrl is held, read from the current modifier-key state rather than from an
        /// event.
        /// </summary>
        private bool IsControlKeyDown
        {
            get
            {
                return ((Control.ModifierKeys & Keys.Control) == Keys.Control);
            }
        }

        /// <summary>
        /// Returns the new duration for the given zoom mode.
        /// </summary>
        /// <param name="zoomMode"></param>
        /// <returns></returns>
        private TimeSpan GetNewDuration(ZoomModeEnum zoomMode, TimelineTrackBar timelineTrackBar)
        {
            // Zoom in divides the visible duration by four and zoom out multiplies it by four. For
            // example, 1 hour becomes 15 minutes or 4 hours. Any other mode keeps the current
            // duration.
            switch (zoomMode)
            {
                case ZoomModeEnum.ZoomIn:
                    return TimeSpan.FromSeconds(timelineTrackBar.Duration.TotalSeconds / 4d);

                case ZoomModeEnum.ZoomOut:
                    return TimeSpan.FromSeconds(timelineTrackBar.Duration.TotalSeconds * 4d);

                default:
                    return timelineTrackBar.Duration;
            }
        }

        /// <summary>
        /// Re-centers the trackbar on its current window middle with the new duration. It then
        /// restarts the zoom timer, so the move is reported only after the wheel goes idle.
        /// </summary>
        private void AdjustDuration(ZoomModeEnum zoomMode, TimelineTrackBar timelineTrackBar)
        {
            //some adapters send lots of data, this fine tunes cases where we zoom to abundance..
            lastMouseWheelTimeStamp = DateTime.Now;
            TimeSpan duration = GetNewDuration(zoomMode, timelineTrackBar);
            // For example, a window from 10:00 to 12:00 spans 7200 s, so the center point is 10:00
            // plus 3600 s, which is 11:00. Zooming keeps 11:00 in the middle.
            TimeSpan pannelDuration = timelineTrackBar.EndTime.Subtract(timelineTrackBar.StartTime);
            DateTime centerPoint = timelineTrackBar.StartTime.AddSeconds(pannelDuration.TotalSeconds / 2d);

            // The false argument is passed on to the trackbar's CenterTimeline as given.
            timelineTrackBar.CenterTimeline(centerPoint, duration, false);

            // Stop and Start restart the countdown, so each wheel step delays the report by a full
            // interval.
            if (CameraAnalysisZoomTimer.Enabled)
                CameraAnalysisZoomTimer.Stop();

            CameraAnalysisZoomTimer.Start();
        }
        

        /// <summary>
        /// Runs once a second after a zoom and reports the trackbar move once the wheel has been
        /// idle, then stops itself.
        /// </summary>
        private void CameraAnalysisZoomTimer_Tick(object sender, EventArgs e)
        {
            // Uses the Seconds component of the elapsed time. For example, 4.2 s elapsed gives 4,
            // which is greater than 3, so the report goes out on the first tick after more than 3
            // whole seconds.
            if (DateTime.Now.Subtract(lastMouseWheelTimeStamp).Seconds > 3)
            {
                trackbarTimeline.FireTrackbarMoved();
                CameraAnalysisZoomTimer.Stop();
            }
        }

        /// <summary>
        /// Releases the designer components container, which holds the timers, tooltip and image
        /// lists created with it, before the base dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the bookmark label when the trackbar reports a bookmark under the cursor,
        /// otherwise the time label.
        /// </summary>
        private void trackbarTimeline_MouseEnter(object sender, EventArgs e)
        {
            if (trackbarTimeline.CursorHitAreaBookMark != null)
                labelBookmarkInfo.Visible = true;
            else
                labelCursorTime.Visible = true;
        }

        /// <summary>
        /// On each move: update the bookmark or time label and the context menu, clamp the time
        /// label inside the control, then request a thumbnail or hide the viewer.
        /// </summary>
        private void trackbarTimeline_MouseMove(object sender, MouseEventArgs e)
        {
            // The time under the cursor, used both for the label and as the thumbnail time.
            DateTime dt = trackbarTimeline.TimeAtMousePosition;
            System.Drawing.Point ScreenPoint = trackbarTimeline.PointToScreen(e.Location);

            // Runs first so the labels and context menu match the current point before the
            // thumbnail logic may return early.
            TrackbarTimelineBookmarkSelection(dt, e);
            System.Drawing.Point p;
            // Same right-edge clamp as MultiTrackTimeline_ShowDateTime, using the mouse x within
            // the trackbar.
            if (e.Location.X + labelCursorTime.Width > Right)
                p = new System.Drawing.Point(Right - labelCursorTime.Width, 0);
            else
                p = new System.Drawing.Point(e.Location.X, 0);

            labelCursorTime.Location = p;
       
                // Thumbnails are requested only when the cursor is at least 15 px below the
                // trackbar's top. Above that band the viewer is hidden.
                if (e.Location.Y >= trackbarTimeline.Location.Y + 15)
                {

                    // Only a hover with no button down requests a thumbnail; dragging hides the
                    // viewer.
                    if (e.Button == MouseButtons.None)
                    {
                        // With no camera, device or capabilities there is nothing to ask for, so
                        // the method returns and leaves the viewer as it is.
                        if (_camera == null || _camera.Device == null || _camera.Device.Capabilities == null)
                            return;

                        if (!_camera.Device.Capabilities.SupportThumbnailSearch)
                            return;

                        // The first request ever, when there is no previous camera and no previous
                        // time, always fires and records the camera and time.
                        if (_previousCamera == null && _previousDateTimeStamp == DateTime.MinValue)
                        {
                            _previousCamera = _camera;
                            _previousDateTimeStamp = dt;
                            FireTimelineControlsThumbnailShow(_camera, dt, ScreenPoint);
                        }
                        else if (_previousCamera == _camera && _previousDateTimeStamp == dt)
                        {
                            // Same camera and same time as the last request: returns without
                            // firing again, which avoids repeated requests while the mouse stays
                            // within one time step.
                            return;
                        }
                        else
                        {
                            // The camera or the time changed: record the new pair and request a
                            // thumbnail for it.
                            _previousCamera = _camera;
                            _previousDateTimeStamp = dt;
                            FireTimelineControlsThumbnailShow(_camera, dt, ScreenPoint);
                        }
                    }
                    else
                    {
                        // A mouse button is held, so the thumbnail viewer is hidden.
                        Builder.ThumbnailViewer.Visible = false;
                    }
                }
                else
                {
                    Builder.ThumbnailViewer.Visible = false;
                }
        }

        /// <summary>
        /// Leaving the trackbar hides both hover labels and the thumbnail viewer.
        /// </summary>
        private void trackbarTimeline_MouseLeave(object sender, EventArgs e)
        {
            labelCursorTime.Visible = false;
            labelBookmarkInfo.Visible = false;
            Builder.ThumbnailViewer.Visible = false;
        }

        /// <summary>
        /// Shows or hides the center time label and center line together. The label text is the
        /// trackbar's center time as short date and long time, placed at half the trackbar width.
        /// </summary>
        public void ShowTimeLabel(bool show)
        {
            labelCursorTime.Visible = show;
            trackbarTimeline.DrawCenterLine = show;

            var dt = trackbarTimeline.CenterTime;
            labelCursorTime.Text = string.Format(h.gw.cbh(), dt.ToShortDateString(), dt.ToLongTimeString());
            labelCursorTime.Location = new Point(trackbarTimeline.Width / 2, 0);
        }

        /// <summary>
        /// Keeps exactly one of Play and Pause enabled: true enables Pause and disables Play, false
        /// does the reverse.
        /// </summary>
        public void SetPauseImage(bool showPause)
        {
            if (showPause)
            {
                buttonPlay.Enabled = false;
                buttonPause.Enabled = true;
            }
            else
            {
                buttonPlay.Enabled = true;
                buttonPause.Enabled = false;
            }
        }

        /// <summary>
        /// Decides what the hover point is: over a bookmark it shows the bookmark text and the edit
        /// menu, otherwise the cursor time and the add/export menu.
        /// </summary>
        private void TrackbarTimelineBookmarkSelection(DateTime dt, MouseEventArgs e)
        {
            // Stores the hovered time on the controller panel's main trackbar. The add-bookmark
            // menu item later uses this as the bookmark time.
            Builder.ControllerPanel.timeLineControls.trackbarTimeline.BookMarkPosition = trackbarTimeline.TimeAtMousePosition;

            // Hit-tests the mouse point against each bookmark's stored area; the first match wins,
            // and null means no bookmark is under the cursor.
            BookmarkInfo bookmark = (from x in trackbarTimeline._bookmarks where x.Value.Contains(e.Location) select x.Key).FirstOrDefault();
            if (bookmark != null)
            {
                Builder.ControllerPanel.timeLineControls.trackbarTimeline.CursorHitAreaBookMark = bookmark;
                // The edit/delete/play menu is set only when bookmarks are enabled. Otherwise the
                // trackbar keeps whatever menu it had.
                if (Builder.CoordinatorController.IsBookmarkEnabled)
                {
                    trackbarTimeline.ContextMenuStrip = contextMenuStripBookMark;
                }

                StringBuilder bookmarkTimeInfo = new StringBuilder();
                // Title with the short date and long time, followed by the notes on a new line
                // only when the notes are non-empty.
                bookmarkTimeInfo.Append(string.Format(h.gw.hoe(), bookmark.Title, bookmark.Timestamp.ToShortDateString(), bookmark.Timestamp.ToLongTimeString()));
                if (!string.IsNullOrEmpty(bookmark.Notes))
                    bookmarkTimeInfo.Append(string.Format(h.gw.hof(), Environment.NewLine, bookmark.Notes));

                labelBookmarkInfo.Text = bookmarkTimeInfo.ToString();
                labelCursorTime.Visible = false;
                labelBookmarkInfo.Visible = true;
                labelBookmarkInfo.Location = new Point(e.Location.X, 2);
            }
            else
            {
                // Away from bookmarks, the add/export menu is used when bookmarks are enabled,
                // otherwise no menu at all.
                trackbarTimeline.ContextMenuStrip = Builder.CoordinatorController.IsBookmarkEnabled ? contextMenuStripBookmarkAdd : null;

                toolStripMenuItemBookmarkAdd.Visible = Builder.CoordinatorController.IsBookmarkEnabled ? true : false;
                // Export appears only when the user has video export permission and a server is
                // present; both must be true.
                toolStripMenuItemVideoExport.Visible = Builder.CoordinatorController.UserHasVideoExportPermission && Builder.CoordinatorDataStore.IsServerPresent ? true : false;
                labelCursorTime.Text = string.Format(h.gw.cbh(), dt.ToShortDateString(), dt.ToLongTimeString());
                labelCursorTime.Visible = true;
                labelBookmarkInfo.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the four bookmark tooltips by appending BookmarkToolTip(), which returns an
        /// empty string, so the tooltips equal their base texts.
        /// </summary>
        public void RefreshTimelineBookMarkControlsLicenseStatus(bool enable)
        {
            toolTip.SetToolTip(buttonBookmarkAdd.PictureBox, CoordinatorText.GetText(TextId.BookMarkAdd) + BookmarkToolTip());
            toolTip.SetToolTip(bitmapBookmarkShowHide.PictureBox, CoordinatorText.GetText(TextId.BookMarkShow) + BookmarkToolTip());
            toolTip.SetToolTip(bitmapButtonBookmarkNext.PictureBox, CoordinatorText.GetText(TextId.BookMarkNext) + BookmarkToolTip());
            toolTip.SetToolTip(bitmapButtonBookmarkPrevious.PictureBox, CoordinatorText.GetText(TextId.BookMarkPrevious) + BookmarkToolTip());
        }

        /// <summary>
        /// Suffix added to the bookmark tooltips; always empty here.
        /// </summary>
        public string BookmarkToolTip()
        {
            return string.Empty;
        }
        #endregion

        #region Button Order Implementation

        private void toolStripMenuItemBookmarkAdd_Click(Object sender, EventArgs e)
        {
            FireAddBookmark();
        }

        private void toolStripMenuItemVideoExport_Click(object sender, EventArgs e)
        {
            FireVideoExport();
        }

        private void toolStripMenuItemBookmarkDelete_Click(Object sender, EventArgs e)
        {
            FireDeleteBookmark();
        }

        private void toolStripMenuItemBookmarkEdit_Click(Object sender, EventArgs e)
        {
            FireEditBookmark();
        }

        /// <summary>
        /// Adds a bookmark at the play position, not at the mouse position, by setting
        /// BookMarkPosition before raising the event.
        /// </summary>
        private void buttonBookmark_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Overwrites any position left by hover, so the bookmark time is the current play
            // time.
            Builder.ControllerPanel.timeLineControls.trackbarTimeline.BookMarkPosition = trackbarTimeline.PlayTime;
            FireAddBookmark();
        }

        public event UniversalHandler BookmarkAdd;
        /// <summary>
        /// Raises BookmarkAdd when it has subscribers, then turns bookmark display on if the
        /// trackbar has it off, so the new bookmark is visible. With no subscribers nothing
        /// happens, not even the show toggle.
        /// </summary>
        private void FireAddBookmark()
        {
            if (BookmarkAdd == null)
            {
                return;
            }
            BookmarkAdd();

            // The toggle is raised only when display is off, so an already visible set of
            // bookmarks is not hidden.
            if (!trackbarTimeline.IsBookmarkEnabled)
                FireBookmarkShowHide();
        }

        public event UniversalHandler VideoExport;
        /// <summary>
        /// Each Fire method below returns without effect when its event has no subscribers;
        /// otherwise it invokes the event once.
        /// </summary>
        private void FireVideoExport()
        {
            if (VideoExport == null)
            {
                return;
            }
            VideoExport();
        }

        public event UniversalHandler BookmarkEdit;
        private void FireEditBookmark()
        {
            if (BookmarkEdit == null)
            {
                return;
            }
            BookmarkEdit();
        }

        public event UniversalHandler BookmarkDelete;
        private void FireDeleteBookmark()
        {
            if (BookmarkDelete == null)
            {
                return;
            }
            BookmarkDelete();
        }

        public event UniversalHandler BookmarkPlay;
        private void FireBookmarkPlay()
        {
            if (BookmarkPlay == null)
            {
                return;
            }
            BookmarkPlay();
        }

        public event UniversalHandler BookmarkShowHide;
        /// <summary>
        /// Public so other code can toggle bookmark display through the same subscribers as the
        /// show/hide button.
        /// </summary>
        public void FireBookmarkShowHide()
        {
            if (BookmarkShowHide == null)
            {
                return;
            }
            BookmarkShowHide();
        }

        private void toolStripMenuItemBookmarkPlay_Click(object sender, EventArgs e)
        {
            FireBookmarkPlay();
        }

        private void bitmapBookmarkHide_Click(object sender, EventArgs e)
        {
            FireBookmarkShowHide();
        }

        /// <summary>
        /// Asks the controller panel's main trackbar for the bookmark before the current one, then
        /// seeks to it.
        /// </summary>
        private void bitmapButtonBookmarkPrevious_Click(object sender, EventArgs e)
        {
            // May return null when there is no earlier bookmark; FireBookmarkPlaySeek ignores
            // null.
            BookmarkInfo bookmark = Builder.ControllerPanel.timeLineControls.trackbarTimeline.BookmarkPrevious();
            FireBookmarkPlaySeek(bookmark);
        }

        private void bitmapButtonBookmarkNext_Click(object sender, EventArgs e)
        {
            BookmarkInfo bookmark = Builder.ControllerPanel.timeLineControls.trackbarTimeline.BookmarkNext();
            FireBookmarkPlaySeek(bookmark);
        }
        /// <summary>
        /// Raises the seek event only for a non-null bookmark with subscribers, so the
        /// previous/next buttons do nothing at the ends of the list.
        /// </summary>
        private void FireBookmarkPlaySeek(BookmarkInfo bookmark)
        {
            if (bookmark == null)
            {
                return;
            }
            if (BookmarkPlaySeek == null)
            {
                return;
            }
            BookmarkPlaySeek(bookmark);
        }

        public event TimelineControlsThumbnailHandler TimelineControlsThumbnailShow;
        /// <summary>
        /// Raised from mouse move with the hovered camera, the time and the cursor's screen point.
        /// </summary>
        private void FireTimelineControlsThumbnailShow(Camera camera, DateTime time, System.Drawing.Point location)
        {
            if (TimelineControlsThumbnailShow == null)
            {
                return;
            }
            TimelineControlsThumbnailShow(camera, time, location);
        }
        public event DateTimeHandler MultiTimelineDoubleClicked;
        /// <summary>
        /// Fires an event when double clicked on a child timline control..
        /// Core Timeline to sync the time for all other selected timelines.
        /// </summary>
        /// <param name="requestedTime"></param>
        /// <param name="timelineControl"></param>
        public void FireMultiTimelineDoubleClicked(DateTime requestedTime, MultipleTimelineControl timelineControl)
        {
            // Child timelines call this on double-click so subscribers can move the other
            // timelines to the requested time.
            if (MultiTimelineDoubleClicked == null)
            {
                return;
            }
            MultiTimelineDoubleClicked(requestedTime, timelineControl);
        }

        public event TrackbarSelectionChangedHandler TrackbarSelectionChanged;
        public void FireTrackbarSelectionChanged(DateTime selectionStartTime, DateTime selectionEndTime)
        {
            if (TrackbarSelectionChanged == null)
            {
                return;
            }
            TrackbarSelectionChanged(selectionStartTime, selectionEndTime);
        }

        public event TimeLineEventsHandler TrackTimeChanged;
        public void FireTrackTimeChanged(TimelineTrackBar trackBar)
        {
            if (TrackTimeChanged == null)
            {
                return;
            }
            
            TrackTimeChanged(trackBar);

            
        }
        public event TimeLineEventsHandler TrackZoomChanged;
        public void FireTrackZoomChanged(TimelineTrackBar trackBar)
        {
            if (TrackZoomChanged == null)
            {
                return;
            }

            TrackZoomChanged(trackBar);


        }

        /// <summary>
        /// Overload used for child timelines: it carries the video, the time and the source
        /// timeline, and raises BookmarksAdd instead of the parameterless BookmarkAdd.
        /// </summary>
        public void FireAddBookmark(Video video, DateTime bookmarkTime, MultipleTimelineControl timelineControl)
        {
            if (BookmarksAdd == null)
            {
                return;
            }
            BookmarksAdd(video, bookmarkTime, timelineControl);
        }

        public void FireEditBookmarks(Video video, MultipleTimelineControl timelineControl)
        {
            if (BookmarksEdit == null)
            {
                return;
            }
            BookmarksEdit(video, timelineControl);
        }

        public void FireDeleteBookmarks(Video video, MultipleTimelineControl timelineControl)
        {
            if (BookmarksDelete == null)
            {
                return;
            }
            BookmarksDelete(video, timelineControl);
        }

        public void FireBookmarksPlay(Video video, MultipleTimelineControl timelineControl)
        {
            if (BookmarksPlay == null)
            {
                return;
            }
            BookmarksPlay(video, timelineControl);
        }

        /// <summary>
        /// Uses the nested EventHandler delegate (time and timeline), not System.EventHandler.
        /// </summary>
        public event EventHandler CursorMoved;
        public void FireCursorMoved(DateTime requestedTime, MultipleTimelineControl timelineControl)
        {
            if (CursorMoved == null)
            {
                return;
            }
            CursorMoved(requestedTime, timelineControl);
        }      
       
        #endregion

        /// <summary>
        /// Positions in each playback image list: 0 disabled, 1 hover, 2 normal. Pressed (3) exists
        /// only in the record list, which holds four images.
        /// </summary>
        private enum ImageIndex
        {
            Disabled = 0,
            Hover = 1,
            Normal = 2,
            Pressed = 3
        }
    }
}
