/*
 * Drives the client's timeline toolbar and VCR buttons for the video tiles selected in
 * Builder.CoordinatorViewer. The constructor wires the toolbar, trackbar and multi-timeline events
 * to handlers here, and those handlers turn each click into Builder.CoordinatorHal calls for the
 * selected players and mirror the result back onto the main trackbar and any extra per-camera
 * timeline rows. UpdateControls recomputes button visibility and enablement from the permission
 * and capability properties, and most state-changing paths end by calling it or by refreshing the
 * trackbar. Playback, live switching, stream and bandwidth changes, synchronized group playback,
 * local recording, snapshot and clip export, and bookmarks all act on the list returned by
 * VideoPlayersSelected, so one list decides both what is enabled and what is acted on. Camera
 * analysis results are cached per day in each camera's Tag and refreshed by a timer while a single
 * analysable camera is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.Client.Properties;

namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    using StreamType = EvsaNia.StreamType;
    /// <summary>
	/// Implements high level functions to support the Client Coordinator's view of the VMS.
	/// </summary>
	public class CoordinatorController
    {
        #region Constants

        /// <summary>
        /// Latest clip EndTime seen in camera analysis results. DateTime.MinValue means no clip end
        /// is known yet, and CalcEndTime then applies no upper limit. TimelineCameraAnalysisUpdate
        /// only ever raises this value, so it keeps the furthest end seen across updates.
        /// </summary>
        DateTime _clipEndTime = DateTime.MinValue;
        #endregion

        #region Declarations

        /// <summary>
        /// Goto dialog created once with the controller and reused by every Goto click instead of
        /// being rebuilt each time; buttonGoto_Click repositions it before each showing.
        /// </summary>
        FormTimelineGotoDate form = new FormTimelineGotoDate();
        /// <summary>
        /// GDI block transfer used by ExportActiveViewerSnapshot to copy the active viewer's pixels
        /// from its window device context into the device context of a new bitmap.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);
        /// <summary>
        /// Clip ranges given to the main trackbar. The list is created on the first non-null
        /// analysis update, and a null update clears it without replacing it, so one list instance
        /// is reused across cameras and days.
        /// </summary>
        private List<TrackClipTimeLine> trackClips;
        /// <summary>
        /// Camera the timeline analysis was last initialized for. TimelineCameraAnalysisInitialize
        /// compares against it so that reselecting the same camera only recenters the timeline
        /// instead of wiping its clips.
        /// </summary>
        private Camera _currentCamera;
        /// <summary>
        /// Set from the Ctrl key at each snapshot click and passed to the collector by
        /// AddSnapshotToCollector and AddActiveViewerSnapshotToCollector along with the image.
        /// </summary>
        private bool _isActiveViewerSnapshot;
        /// <summary>
        /// Set after the audio output dialog closes during a talk press and cleared on mouse up.
        /// While it is set, a mouse down on a multi-output camera enables output at once instead of
        /// opening the dialog again.
        /// </summary>
        private bool _isAudioSelected;
        /// <summary>
        /// Camera of the single selected tile, or null when zero or several tiles are selected.
        /// Bookmark play and delete and the analysis header read it, so with a multi-tile selection
        /// they pass null.
        /// </summary>
        private Camera Camera
        {
            get
            {
                // The count test comes first so that indexing [0] is reached only when exactly one
                // tile is selected.
                if (Builder.CoordinatorViewer.VideoPlayersSelected.Count != 1)
                    return null;
                else 
                    return Builder.CoordinatorViewer.VideoPlayersSelected[0].Video.Camera;
            }
        }

        /// <summary>
        /// WinForms timer that re-requests analysis for the device's current day on each tick. It
        /// is created in the constructor and started by TimelineCameraAnalysisTimerStart with a 30
        /// second interval.
        /// </summary>
        private Timer _timelineCameraAnalysisTimer;
        #endregion

        #region Public

        #region Event Handlers
        /// <summary>
		/// Constructor.
		/// </summary>
		public CoordinatorController()
        {
            // Every handler below is attached to the shared toolbar reached through the
            // ControllerPanel property, which reads Builder.ControllerPanel; that panel and its
            // timeLineControls must already exist when the controller is constructed.
            ControllerPanel.timeLineControls.buttonZoomIn.Click += new EventHandler(buttonZoomIn_Click);
            ControllerPanel.timeLineControls.buttonZoomOut.Click += new EventHandler(buttonZoomOut_Click);
            ControllerPanel.timeLineControls.buttonCenter.Click += new EventHandler(buttonCenter_Click);
            ControllerPanel.timeLineControls.buttonPtz.Click += new EventHandler(buttonPtz_Click);
            ControllerPanel.timeLineControls.buttonTalk.MouseDown += new MouseEventHandler(buttonTalk_MouseDown);
            ControllerPanel.timeLineControls.buttonTalk.MouseUp += new MouseEventHandler(buttonTalk_MouseUp);
            ControllerPanel.timeLineControls.buttonGoto.Click += new EventHandler(buttonGoto_Click);
            ControllerPanel.timeLineControls.buttonExportSnapshot.Click += new EventHandler(buttonExportSnapshot_Click);
            ControllerPanel.timeLineControls.buttonExportVideo.Click += new EventHandler(buttonExportVideo_Click);
            // VideoExport is a toolbar event separate from the export button click. Its handler
            // calls ExportVideo and ignores the result, so unlike buttonExportVideo_Click it never
            // falls back to AddAllTimelineVideosToCollector.
            ControllerPanel.timeLineControls.VideoExport += new TimelineControls.UniversalHandler(VideoExport_Click);
            // A double-click on the main trackbar starts playback of the selected tiles at the
            // clicked time and then moves the selected rows there.
            ControllerPanel.timeLineControls.trackbarTimeline.TimelineDoubleClicked += new TimelineTrackBar.DateTimeHandler(trackBarTimeline_TimelineDoubleClicked);
            ControllerPanel.timeLineControls.trackbarTimeline.SelectionChanged += new EventHandler(trackbarTimeline_SelectionChanged);
            ControllerPanel.timeLineControls.trackbarTimeline.CursorMoved += new EventHandler(trackbarTimeline_CursorMoved);
            // Moving the trackbar window re-requests analysis for the visible days and drags every
            // selected row to the same window.
            ControllerPanel.timeLineControls.trackbarTimeline.TrackbarMoved += new EventHandler(TrackbarTimeline_TrackbarMoved);
            // Hovering over the trackbar asks for a thumbnail of the camera at the hovered time.
            ControllerPanel.timeLineControls.TimelineControlsThumbnailShow += new TimelineControls.TimelineControlsThumbnailHandler(TimelineControls_ShowThumbnail);
            // The toolbar timer polls the playback time and moves the play cursor with it.
            ControllerPanel.timeLineControls.timerTimeline.Tick += new EventHandler(timerTimeline_Tick);
            //Bookmarks Events
            ControllerPanel.timeLineControls.BookmarkAdd += new TimelineControls.UniversalHandler(BookmarkAdd_Click);
            ControllerPanel.timeLineControls.BookmarkEdit += new TimelineControls.UniversalHandler(BookmarkEdit_Click);
            ControllerPanel.timeLineControls.BookmarkDelete += new TimelineControls.UniversalHandler(BookmarkDelete_Click);
            ControllerPanel.timeLineControls.BookmarkPlay += new TimelineControls.UniversalHandler(BookmarkPlay_Click);
            ControllerPanel.timeLineControls.BookmarkShowHide += new TimelineControls.UniversalHandler(BookmarkShowHide_Click);
            ControllerPanel.timeLineControls.BookmarkPlaySeek += new TimelineControls.BookmarkPlayHandler(BookmarkPlaySeek_Click);

            //VCR Controls
            ControllerPanel.timeLineControls.buttonFramePrevious.Click += new EventHandler(buttonFramePrevious_Click);
            ControllerPanel.timeLineControls.buttonRewind.Click += new EventHandler(buttonRewind_Click);
            ControllerPanel.timeLineControls.buttonPlay.Click += new EventHandler(buttonPlay_Click);
            ControllerPanel.timeLineControls.buttonPause.Click += new EventHandler(buttonPause_Click);
            ControllerPanel.timeLineControls.buttonFastForward.Click += new EventHandler(buttonFastForward_Click);
            ControllerPanel.timeLineControls.buttonFrameNext.Click += new EventHandler(buttonFrameNext_Click);
            ControllerPanel.timeLineControls.buttonRecording.Click += new EventHandler(buttonRecording_Click);

            // Each stream radio button applies its stream type to the selected tiles and then to
            // the players of the selected rows.
            ControllerPanel.timeLineControls.roundRadioButtonMainStream.Click += new EventHandler(SwitchButtonMaintStream_Click);
            ControllerPanel.timeLineControls.roundRadioButtonSubStream.Click += new EventHandler(SwitchButtonSubStream_Click);
            ControllerPanel.timeLineControls.roundRadioButtonTranscode.Click += new EventHandler(SwitchButtonTranscodeStream_Click);
            // The live/playback switch changes the selected tiles first and then the selected
            // rows.
            ControllerPanel.timeLineControls.switchButtonLivePlayback.Click += new EventHandler(SwitchButtonLivePlayback_Click);

            // The controller subscribes to its own TimelineCameraAnalysisRequest event, so every
            // FireTimelineCameraAnalysisRequest also runs TimelineCameraAnalysisRetrieve with
            // useLiveTime false, besides any outside subscribers.
            TimelineCameraAnalysisRequest += CoordinatorController_TimelineCameraAnalysisRequest;

           

            // The analysis timer is created without an interval and not started;
            // TimelineCameraAnalysisTimerStart sets the interval and starts it the first time
            // analysis is retrieved for visible days.
            _timelineCameraAnalysisTimer = new Timer();
            _timelineCameraAnalysisTimer.Tick += new EventHandler(TimelineCameraAnalysisTimer_Tick);

            //MultipleTimeline Events
            ControllerPanel.timeLineControls.MultiTimelineDoubleClicked += new TimelineControls.DateTimeHandler(trackBarMultiTimeline_TimelineDoubleClicked);
            ControllerPanel.timeLineControls.TrackbarSelectionChanged += new TimelineControls.TrackbarSelectionChangedHandler(Track_TrackbarSelectionChanged);
            ControllerPanel.timeLineControls.TrackTimeChanged += new TimelineControls.TimeLineEventsHandler(Track_TrackBarTimeChanged);
            ControllerPanel.timeLineControls.TrackZoomChanged += new TimelineControls.TimeLineEventsHandler(Track_TrackBarZoomChanged);

            // BookmarksAdd/Edit/Delete/Play are the per-row variants carrying the
            // MultipleTimelineControl, separate from the main-trackbar Bookmark* events wired
            // above.
            ControllerPanel.timeLineControls.BookmarksAdd += new TimelineControls.BookmarkAddEventHandler(BookmarskAdd_Click);
            ControllerPanel.timeLineControls.BookmarksEdit += new TimelineControls.BookmarksHandler(BookmarksEdit_Click);
            ControllerPanel.timeLineControls.BookmarksDelete += new TimelineControls.BookmarksHandler(BookmarksDelete_Click);
            ControllerPanel.timeLineControls.BookmarksPlay += new TimelineControls.BookmarksHandler(BookmarksPlay_Click);
            // Moving a row's cursor plays that row, or all selected rows when the row itself is
            // selected, at the new time.
            ControllerPanel.timeLineControls.CursorMoved += new TimelineControls.EventHandler(MultiTimeline_CursorMoved);

            //Init controls	    
            CenterTimelineWithTime(DateTime.Now);
        }

        #endregion

        #region Timeline Bookmark Methods

        /// <summary>
        /// Rebuilds the main trackbar's bookmarks for the single selected camera: it clears them,
        /// re-adds the bookmarks carried in the player's Tag for local file playback, then asks
        /// CoordinatorBookmarks to refresh. With zero or several tiles selected it returns at once
        /// and leaves the existing markers alone.
        /// </summary>
        public void TimelineBookmarksUpdate()
        {
            if (Builder.CoordinatorViewer.VideoPlayersSelected.Count != 1)
                return;
            // The camera is read before the clear so that only its own markers are removed from
            // the trackbar.
            Camera camera = Builder.CoordinatorViewer.VideoPlayersSelected[0].Video.Camera;
            TimelineBookmarksClear(camera);
            // For local file playback the bookmark list is taken from the player's Tag instead of
            // the server, and is passed with loadingFromFile set to false.
            if (IsLocalFilePlayback == true)
            {
                List<BookmarkInfo> bookmarks = Builder.CoordinatorViewer.VideoPlayersSelected[0].Tag as List<BookmarkInfo>;
                // A local file with no bookmark list in its Tag returns here and also skips the
                // CoordinatorBookmarks refresh below.
                if (bookmarks == null)
                    return;
                else
                    TimelineBookmarkAdd(camera, bookmarks, false);
            }
            // Reached for server video and for local files that carried a bookmark list.
            Builder.CoordinatorBookmarks.TimelineBookmarkUpdate(camera);

        }

        /// <summary>
        /// Hands the list to the main trackbar and repaints it at once. The cursor is reset to the
        /// default, so a caller that set the wait cursor before loading bookmarks ends on the
        /// normal cursor.
        /// </summary>
        public void TimelineBookmarkAdd(Camera camera, List<BookmarkInfo> bookmarks, bool loadingFromFile)
        {
            //Trackbar - Add bookmarks to timeline
            this.TimelineControls.trackbarTimeline.BookmarksSet(camera, bookmarks, loadingFromFile);
            this.TimelineControls.trackbarTimeline.Refresh();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears the markers of one camera only; other cameras' markers on the trackbar stay.
        /// </summary>
        public void TimelineBookmarksClear(Camera camera)
        {
            this.TimelineControls.trackbarTimeline.BookmarksClear(camera);
        }

        /// <summary>
        /// Clears the markers of every camera on the main trackbar.
        /// </summary>
        public void TimelineBookmarksClear()
        {
            this.TimelineControls.trackbarTimeline.BookmarksClear();
        }

       

        #region MultipleTimeline
        /// <summary>
        /// Each read builds a new list of the rows whose IsTimelineSelected flag is set, so it
        /// reflects the flags at the moment of the call; rows that exist but are not selected are
        /// left out.
        /// </summary>
        public List<MultipleTimelineControl> Timelines
        {
            get { return TimelineControls.timelineControls.FindAll(x => x.IsTimelineSelected == true).ToList(); }
        }
        /// <summary>
        /// Players of those same selected rows, in row order. Stream, bandwidth and export actions
        /// on the rows all use this list.
        /// </summary>
        public List<VideoPlayer> TimelineVideoPlayers
        {
            get { return TimelineControls.timelineControls.Where(x => x.IsTimelineSelected == true).Select(t => t.videoPlayer).ToList(); }
        }

        /// <summary>
        /// Cameras of the first selected tile plus every selected row's player, used to tell the
        /// analysis queue which cameras are still wanted. With no selection the list is empty.
        /// </summary>
        public List<Camera> GetCameras()
        {
            List<Camera> camera = new List<Camera>();
            if (VideoPlayersSelected == null || VideoPlayersSelected.Count == 0)
                return camera;
            // With multi-timeline off this returns the whole tile selection, so every selected
            // tile's camera is listed, not only the first.
            var cameraList = GetVideoPlayersInMultipleTimeLines(VideoPlayersSelected[0]);           
            foreach (VideoPlayer cameraItem in cameraList)
            {                
                camera.Add(cameraItem.Video.Camera);
            }
            return camera;
        }
        /// <summary>
        /// With no rows it returns the VideoPlayersSelected list object itself rather than a copy.
        /// Otherwise baseplayer comes first, followed by each selected row's player not already in
        /// the list.
        /// </summary>
        public List<VideoPlayer> GetVideoPlayersInMultipleTimeLines(VideoPlayer baseplayer)
        {
            List<VideoPlayer> players = new List<VideoPlayer>();
            // The check goes through Builder.CoordinatorController, the same controller this
            // method usually belongs to.
            if (Builder.CoordinatorController.IsMultipleTimelineEnabled == false)
                return VideoPlayersSelected;
            players.Add(baseplayer);
            // Contains keeps a player that equals baseplayer, or appears on two rows, from being
            // listed twice.
            foreach (MultipleTimelineControl timeline in Builder.CoordinatorController.Timelines)
            {
                if (timeline.IsTimelineSelected == true)
                    if (players.Contains(timeline.videoPlayer) == false)
                        players.Add(timeline.videoPlayer);

            }
            return players;
        }


        /// <summary>
        /// True whenever at least one row exists, selected or not. Almost every multi-timeline
        /// method returns early when this is false.
        /// </summary>
        public bool IsMultipleTimelineEnabled
        {
            get
            {
                if (TimelineControls.timelineControls == null || TimelineControls.timelineControls.Count == 0)
                    return false;
                return true;

            }
        }

        /// <summary>
        /// True when any tile is selected; it does not check whether any row exists.
        /// </summary>
        public bool ShowMultipleTimelineSwitchButton
        {
            get
            {
                if (VideoPlayersSelected == null || VideoPlayersSelected.Count == 0)                
                    return false;               
                return true;
            }

        }

        //helper function to update the MultipletimelineCameraTile Camera Title.
        public void UpdateCameraTitle(VideoPlayer videoPlayer)
        {
            // The main header is refreshed only when exactly one tile is selected and its camera
            // has the same Id as the renamed player, so another tile showing the same camera also
            // qualifies.
            if (this.Camera != null && this.Camera.Id == videoPlayer.Video.Camera.Id)
                this.TimelineControls.SetCameraInformation(this.Camera);
            if (this.IsMultipleTimelineEnabled == false)
                return;
            // Then the label and tooltip of the row bound to this exact player instance are
            // updated, if such a row exists.
            MultipleTimelineControl timelineControl = TimelineControls.timelineControls.FirstOrDefault(t => t.videoPlayer == videoPlayer);
            if (timelineControl == null)
                return;
            timelineControl.labelCameraName.Text = videoPlayer.CameraTitle;  
            timelineControl.toolTipTimelineTime.SetToolTip(timelineControl.labelCameraName, videoPlayer.CameraTitle);
        }








        //Handlers

        void CoordinatorController_TimelineCameraAnalysisRequest(Camera camera)
        {
             // With useLiveTime false, the visible days are shown from the cache where present,
             // the rest are requested, and the refresh timer is started.
             TimelineCameraAnalysisRetrieve(camera, false);
        }
        /// <summary>
        /// This Method will handle all zoom click  events  
        /// </summary>
        private void SetAllTimelinesZoomMode(ZoomModeEnum ZoomIn)
        {
            // Each selected row zooms by the same factor of four as the main trackbar but around
            // its own time: live rows through AdjustDuration on the row's control, playback rows
            // centered on their own play cursor.
            if (IsMultipleTimelineEnabled == false)
                return;           
            foreach (MultipleTimelineControl timeline in this.Timelines)
            {
                // Example: a row showing a 2 hour window gets 30 minutes on ZoomIn or 8 hours on
                // ZoomOut.
                TimeSpan newduration = GetNewDuration(ZoomIn, timeline);
                if (timeline.videoPlayer.Video.IsLive == true)
                    timeline.AdjustDuration(ZoomIn, timeline.TimelineTrackBarControl);
                else
                {
                    // The row is centered on its own play cursor, not on the main trackbar's
                    // cursor, so rows playing at different times stay at their own times.
                    DateTime timelinetime = timeline.TimelineTrackBar.PlayTime;
                    timeline.TimelineTrackBar.CenterTimeline(timelinetime, newduration, false);
                }
                // After the window changes, analysis for the row's new range is requested with
                // useLiveTime false.
                timeline.MultipleTimelineCameraAnalysisRetrieve(false);
            }
        }

        private TimeSpan GetNewDuration(ZoomModeEnum zoomMode, MultipleTimelineControl timelineControl)
        {
            // ZoomIn divides the row's current duration by four and ZoomOut multiplies it by four;
            // any other mode keeps it. Example: 1 hour becomes 15 minutes or 4 hours.
            if (zoomMode == ZoomModeEnum.ZoomIn)
                return TimeSpan.FromSeconds(timelineControl.TimelineTrackBar.Duration.TotalSeconds / 4);
            else if (zoomMode == ZoomModeEnum.ZoomOut)
                return TimeSpan.FromSeconds(timelineControl.TimelineTrackBar.Duration.TotalSeconds * 4);
            else
                return timelineControl.TimelineTrackBar.Duration;
        }

        /// <summary>
        /// for Playback Mode
        /// This function will Handle Goto Button Click event for Multiple Timeline
        /// </summary>
        private void MultipleTimelineGoto(DateTime startTime)
        {
            // Moves every selected row's center and play cursor to the chosen time, then starts
            // synchronized playback there through SetTimelinePlaybackTime.
            if (IsMultipleTimelineEnabled == false)
                return;           

            foreach (MultipleTimelineControl timeline in this.Timelines)
            {
                timeline.TimelineTrackBarControl.CenterTime = startTime;
                timeline.TimelineTrackBarControl.PlayTime = startTime;
            }
            // Called without a row, so SetTimelinePlaybackTime acts on all selected rows and takes
            // the first selected tile, or the first selected row's player when no tile is
            // selected, as the sync base.
            SetTimelinePlaybackTime(startTime);
        }

        /// <summary>
        /// This function Re-Center the Multiple TimelineBar 
        /// </summary>
        private void MultipleTimelineCenterTimelineBar()
        {
            // Recenters each selected row on its own play cursor, as the Center button does for
            // the main trackbar.
            if (IsMultipleTimelineEnabled == false)
                return;           
            foreach (MultipleTimelineControl timeline in this.Timelines)
                CenterTimeline(timeline.TimelineTrackBar);
        }

        private void CenterTimeline(TimelineTrackBar timelineTrackBar)
        {
            // A row whose play cursor was never set (MinValue) keeps its window; others get the
            // same CenterTimeline arguments the main trackbar uses in CenterTimeline().
            if (timelineTrackBar.PlayTime != DateTime.MinValue)
                timelineTrackBar.CenterTimeline(timelineTrackBar.PlayTime, TimeSpan.Zero, true);
        }

        /// <summary>
        /// This Function Switch ByDefault Timemode Videocontrols and Submode Controls
        /// </summary>
        private void SwitchAllTimelinesLivePlayback()
        {
            // Follows the switch as it stands when called: Off sends every selected row to live
            // and any other state to playback, matching the branch SwitchButtonLivePlayback_Click
            // has just taken for the selected tiles.
            if (IsMultipleTimelineEnabled == false)
                return;
            if (this.TimelineControls.switchButtonLivePlayback.State == SwitchButton.ButtonState.Off)
                SwitchAllTimelinesToLive();
            else
                SwitchAllTimelinesToPlayback();
        }

        /// <summary>
        /// This Function Handle LivePlay Event In MultipleTimeline. 
        /// </summary>        
        public void SwitchAllTimelinesToLive()
        {
            try
            {
                // The status message and wait cursor are restored in finally even if a row throws;
                // errors from the live switch itself are caught inside
                // MultipleTimelineTileVideoSwitchToLive.
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.WaitForLiveVideoStatus));
                Cursor.Current = Cursors.WaitCursor;
                foreach (MultipleTimelineControl timeline in this.Timelines)
                {
                    // Rows without a player are skipped.
                    if (timeline.videoPlayer == null)
                        continue;
                    MultipleTimelineTileVideoSwitchToLive(timeline.videoPlayer);
                    // Live video has no playback range, so any selection on the row is dropped.
                    timeline.TimelineTrackBar.ClearSelectionRange();
                    // The row's cursor moves to the video's reported time, or to the local clock
                    // when the HAL has no time yet (MinValue).
                    DateTime livetime = Builder.CoordinatorHal.VideoGetTime(timeline.videoPlayer.Video);
                    timeline.TimelineTrackBar.PlayTime = (livetime == System.DateTime.MinValue) ? DateTime.Now : livetime;
                    timeline.videoPlayer.DigitalZoom(0.1f, timeline.videoPlayer.Location);
                    // DoEvents lets each row repaint before the next camera is switched.
                    Application.DoEvents();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessage(StatusMessageEnum.Clear.GetEnumText());
            }
        }

        private void MultipleTimelineTileVideoSwitchToLive(VideoPlayer player)
        {
            try
            {
                // The speed index goes back to the device's default play speed index, so speed
                // stepping starts again from the default the next time this video plays back.
                player.Video.PlaybackSpeedIndex = player.Video.Camera.Device.Capabilities.PlaybackPlaySpeedsDefaultIndex;
                player.PosTextClear();
                Tile parent = player.Parent as Tile;
                // A player not hosted in a Tile returns here, before any stream or permission
                // check.
                if (parent == null) return;
                // Outside a maximized single tile the viewer may move the player onto its sub
                // stream before live video starts.
                if (!parent.Viewer.IsSingleTileMaximized)
                {
                    if (Builder.CoordinatorViewer.ShouldSwitchToSubStream(player, true, false))
                        player.Video.IsAlternateStream = true;
                }
                // Without live-view permission the player is left as it is and no live video is
                // opened.
                if (Builder.CoordinatorPermissions.CanUserVieweLiveVideo(player.Video.Camera.Id) == false)
                    return;
                Builder.CoordinatorHal.LiveVideoShow(player.Video);
                Builder.CoordinatorViewer.SetPosMode(player);
                //Act on video audio options
                player.Video.IsAudioInputEnabled = Builder.CoordinatorDataStore.Settings.Machine.AudioInputEnabled && player.IsSelected
                    && VideoPlayersSelected.Count == 1 && Builder.CoordinatorPermissions.CanUserAccessAudio(player.Video.Camera.Device.Id);
                // The computed flag is sent either way: audio input ends up on only when audio
                // input is enabled in machine settings, this player is selected, it is the only
                // selected tile and the user may access the device's audio.
                Builder.CoordinatorHal.AudioInputEnable(player.Video, player.Video.IsAudioInputEnabled);
                
            }
            catch (Exception ex)
            {
                // Errors are shown in the status bar and a dialog and logged, and the remaining
                // rows still switch.
                ProcessException(ex);
            }
        }

        /// <summary>
        /// This Function Handle All InstantPlayback of Videos in Multiple Timeline.
        /// </summary>
        private void SwitchAllTimelinesToPlayback()
        {
            try
            {
                // When level 2 authentication is required and not granted, no row changes.
                if (Builder.CoordinatorController.IsPlaybackRequiredLevel2Auth() == false)
                    return;
                // Status message, wait cursor and application wait cursor stay on until finally
                // restores them.
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.WaitForVideoPlaybackStatus));
                Cursor.Current = Cursors.WaitCursor;
                Application.UseWaitCursor = true;
                // Titles of cameras the user may not play back go into one message: the first uses
                // the full cannot-play-back text with its trailing period trimmed, later ones are
                // appended with a separate format, and a trailing comma is trimmed before display.
                StringBuilder playersWithoutPermission = new StringBuilder();
                foreach (MultipleTimelineControl timeline in this.Timelines)
                {
                    // A row may play back with either ordinary or by-time playback permission on
                    // its camera.
                    if (!UserHasWatchPlaybackVideoPermissionOnCamera(timeline.videoPlayer.Video.Camera) && !UserHasWatchPlaybackVideoByTimePermissionOnCamera(timeline.videoPlayer.Video.Camera))
                    {
                        if (playersWithoutPermission.Length == 0)
                        {
                            string text = string.Format(CoordinatorText.GetText(TextId.CoordinatorController_CannotPlaybackTheVideo), timeline.videoPlayer.Video.Camera.Title);
                            text = text.TrimEnd('.');
                            playersWithoutPermission.Append(text);
                        }
                        else
                        {
                            playersWithoutPermission.Append(string.Format(Resources.CoordinatorController_MultiTimelineDoesNotHaveAccessLevel, timeline.videoPlayer.Video.Camera.Title));
                        }
                    }
                    else
                    {
                        // Permitted rows get their digital zoom call before instant playback
                        // starts.
                        timeline.videoPlayer.DigitalZoom(0.1f, timeline.videoPlayer.Location);
                        MultipleTimelineTileVideoVideoInstantPlayback(timeline.videoPlayer, timeline);
                    }
                }
                // DoEvents runs once after all rows have started, before the message box can
                // block.
                Application.DoEvents();
                // The collected message is shown once, after every permitted row has started.
                if (playersWithoutPermission.Length > 0) MessageBox.Show(playersWithoutPermission.ToString().TrimEnd(','), CoordinatorText.GetText(TextId.CoordinatorController_PlaybackErrorMsgBoxTitle));
            }
            finally
            {
                // Cursors and status are restored whether the loop finished, threw, or returned
                // early.
                Cursor.Current = Cursors.Default;
                Application.UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessage(StatusMessageEnum.Clear.GetEnumText());
            }
        }

        /// <summary>
        /// This Function Handle Instant Playback For Videos In  MultipleTimeline. 
        /// </summary>
        /// <param name="player"></param>
        private void MultipleTimelineTileVideoVideoInstantPlayback(VideoPlayer player, MultipleTimelineControl timeline)
        {

            // A tile the viewer reports as a max-memory view is not switched; the switch goes back
            // to Off (live) and the row keeps its live video.
            if (Builder.CoordinatorViewer.IsMaxMemViewTile(player))
            {
                ControllerPanel.timeLineControls.switchButtonLivePlayback.State = SwitchButton.ButtonState.Off;
                return;
            }

            try
            {
                // A row on the alternate stream that the viewer says would not fit in memory for
                // playback aborts with a message, and the switch is reset to live.
                if (player.Video.IsAlternateStream && !Builder.CoordinatorViewer.IsPlaybackFitMemory(player.Video))
                {
                    ControllerPanel.timeLineControls.switchButtonLivePlayback.State = SwitchButton.ButtonState.Off;
                    MessageBox.Show(CoordinatorText.GetText(TextId.JpegMemoryNotSufficientToStart));
                    return;
                }

                // The start time is the video's current time, falling back to the device clock;
                // when both are MinValue the row is left unchanged without a message.
                DateTime time = Builder.CoordinatorHal.VideoGetTime(player.Video);
                if (time == System.DateTime.MinValue) time = Builder.CoordinatorHal.GetDeviceDateTime(player.Video);
                if (time == System.DateTime.MinValue) return;
                // Playback starts InstantReplayInterval before that time. Example: 12:00:30 with a
                // 30 second interval seeks to 12:00:00.
                TimeSpan seconds = Builder.CoordinatorDataStore.Settings.Server.Business.InstantReplayInterval;
                time = time.Subtract(seconds);
                Builder.CoordinatorViewer.PosTextClear(player);
                // Playback starts on the main stream: the alternate flag is cleared before the
                // seek.
                player.Video.IsAlternateStream = false;

                // Seek comes before play so playback starts at the computed time.
                Builder.CoordinatorHal.PlaybackSeek(player.Video, time);
                Builder.CoordinatorHal.PlaybackPlay(player.Video);
                // The row's selection is dropped and its cursor set to the replay start.
                timeline.TimelineTrackBar.ClearSelectionRange();
                timeline.TimelineTrackBar.PlayTime = time;
                // Audio input follows the machine setting, this player being selected, and it
                // being the only selected tile.
                player.Video.IsAudioInputEnabled = Builder.CoordinatorDataStore.Settings.Machine.AudioInputEnabled && player.IsSelected
                    && VideoPlayersSelected.Count == 1;
                Builder.CoordinatorHal.AudioInputEnable(player.Video, player.Video.IsAudioInputEnabled);
                
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// This Function Handle Stream Switch  In MultipleTimeline.
        /// </summary>
        /// <param name="streamType"></param>
        private void SwitchAllTimelineStreams(StreamType streamType)
        {
            // Only acts when rows exist; the players of the selected rows go through the same
            // SwitchStream logic as the selected tiles, including the main-stream limit and dewarp
            // check.
            if (IsMultipleTimelineEnabled == false)
                return;
            SwitchStream(streamType, TimelineVideoPlayers);
        }


        /// <summary>
        /// This Function Handle HighBAndWidthLiveVideo Permission In  MultipleTimeline. 
        /// </summary>
        /// <param name="doSelectHighBandwidth"></param>
        private void AllTimelinesBandWidthChange(bool doSelectHighBandwidth)
        {
            if (IsMultipleTimelineEnabled == false)
                return;
            ChangeBandwidth(doSelectHighBandwidth, TimelineVideoPlayers);
        }

        /// <summary>
        /// This function Add All TimelineVideos To Collector.
        /// </summary>
        private void AddAllTimelineVideosToCollector()
        {
            // The selection range is read from the first selected row only and applied to the
            // players of all selected rows.
            if (IsMultipleTimelineEnabled == false)
                return;
            try
            {
                // Timelines is read again for each use, so the empty check and the [0] reads work
                // on separate lists built from the same flags.
                if (this.Timelines == null || this.Timelines.Count == 0)
                    return;
                Cursor.Current = Cursors.WaitCursor;
                DateTime startTime = this.Timelines[0].TimelineTrackBar.SelectionStartTime;
                DateTime endTime = this.Timelines[0].TimelineTrackBar.SelectionEndTime;
                AddVideoClipsToCollector(TimelineVideoPlayers, startTime, endTime);
                // The cursor is reset on success here and in the catch on failure.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // A failure reports the message in the status bar; per-player failures inside
                // AddVideoClipsToCollector are already caught there.
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// This function Add a TimelineVideo To Collector.
        /// </summary>
        private void AddTimelineVideoToCollector(VideoPlayer player)
        {
            // Exports one player over the range selected on the first selected row. Nothing is
            // exported when no row is selected, even though the player itself need not belong to a
            // selected row.
            try
            {
                if (this.Timelines == null || this.Timelines.Count == 0)
                    return;
                Cursor.Current = Cursors.WaitCursor;
                DateTime startTime = this.Timelines[0].TimelineTrackBar.SelectionStartTime;
                DateTime endTime = this.Timelines[0].TimelineTrackBar.SelectionEndTime;
                List<VideoPlayer> Players = new List<VideoPlayer>();
                // The single player is wrapped in a list so the shared export loop can be reused.
                Players.Add(player);
                AddVideoClipsToCollector(Players, startTime, endTime);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// This Function Handle AddSnapShot For All Cameras Which is in MultipleTimeLine.
        /// </summary>
        private void AddAllTimelineSnapShotsToCollector()
        {
            // One snapshot for each selected row's player whose camera allows export; players
            // without permission are skipped without a message.
            if (IsMultipleTimelineEnabled == false)
                return;
            foreach (VideoPlayer player in this.TimelineVideoPlayers)
            {
                if (UserHasVideoExportPermissionOnCamera(player.Video.Camera))
                    AddSnapshotToCollector(player);
            }
        }
        #endregion

        #region Handlers

        /// <summary>
        /// This Function Handle Double Click Event From All Timelines.
        /// </summary>
        /// <param name="time"></param>
        /// <param name="timeline"></param>
        private void SetTimelinePlaybackTime(DateTime time, MultipleTimelineControl timeline = null)
        {
            // With a row passed that is not itself selected, only that row moves and its player is
            // the sync base. Otherwise every selected row moves, and the base is the first
            // selected tile, or the first selected row's player when no tile is selected.
            if (IsMultipleTimelineEnabled == false)
                return;
            List<MultipleTimelineControl> timelines = new List<MultipleTimelineControl>();
            VideoPlayer playerSelected;            
            if (timeline != null && timeline.IsTimelineSelected == false)
            {
                timelines.Add(timeline);
                playerSelected = timeline.videoPlayer;
            }
            else
            {
                timelines = this.Timelines;                
                if (VideoPlayersSelected == null || VideoPlayersSelected.Count == 0)
                    playerSelected = TimelineVideoPlayers[0];
                else
                    playerSelected = VideoPlayersSelected[0];
            }
            // The status bar shows the target time while the seek runs.
            string message = string.Format(CoordinatorText.GetText(TextId.AsOfTime), time);
            Builder.FormMain.ShowStatusMessage(message);
            Cursor.Current = Cursors.WaitCursor;
            // Each affected row drops its selection, blocks mouse input and moves its cursor
            // before the seek.
            foreach (MultipleTimelineControl timelineControl in timelines)
            {                 
                timelineControl.TimelineTrackBar.ClearSelectionRange();
                timelineControl.TimelineTrackBar.MouseDisabled = true;
                timelineControl.TimelineTrackBar.PlayTime = time;
            }
            try
            {
                // Seeks and plays every player in the base player's sync group at this time, then
                // starts the group.
                PlaybackTimeSyncGroup(playerSelected, time);
            }
            catch (Exception ex)
            {
                // A failed sync is reported, and the rows' mouse input is still restored below
                // because the exception is caught here.
                ProcessException(ex);
            }
            Builder.FormMain.ShowStatusMessage(string.Empty);
            // Mouse input is given back to every row that was blocked above.
            foreach (MultipleTimelineControl timelineControl in timelines)
            {                
                timelineControl.TimelineTrackBar.MouseDisabled = false;
            }
            Application.DoEvents();
            Cursor.Current = Cursors.Default;
        }

        private void TimelineTrackbarMoved()
        {
            // Copies the main trackbar's window to every selected row after the main trackbar
            // moves.
            if (this.TimelineControls.timelineControls == null || IsMultipleTimelineEnabled == false)
                return;
            MoveAllTrackBars(this.TimelineControls.trackbarTimeline);
        }


        /// <summary>
        /// Errors while copying the selection to the rows are only logged, so a faulty row does not
        /// interrupt the user.
        /// </summary>
        private void Track_TrackbarSelectionChanged(DateTime startTime, DateTime endTime)
        {
            if (IsMultipleTimelineEnabled == false)
                return;
            try
            {
                SelectMultipleTimelines(startTime, endTime);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// A double-click on a row plays at the clicked time; an unselected row moves alone, a
        /// selected row moves all selected rows.
        /// </summary>
        private void trackBarMultiTimeline_TimelineDoubleClicked(DateTime cursorTime, MultipleTimelineControl timelinecontrol)
        {
            if (IsMultipleTimelineEnabled == false)
                return;
            SetTimelinePlaybackTime(cursorTime, timelinecontrol);
           
        }

        /// <summary>
        /// Cursor moves on a row take the same path as a double-click.
        /// </summary>
        private void MultiTimeline_CursorMoved(DateTime cursorTime, MultipleTimelineControl timelineControl)
        {
            if (IsMultipleTimelineEnabled == false)
                return;
            SetTimelinePlaybackTime(cursorTime, timelineControl);
        }

        
        /// <summary>
        /// Copies the range to every selected row. The export button's visibility is recomputed for
        /// each row, so it ends up reflecting the last row's selection duration.
        /// </summary>
        private void SelectMultipleTimelines(DateTime startTime, DateTime endTime)
        {
            if (this.TimelineControls.timelineControls == null || IsMultipleTimelineEnabled == false)
                return;
            foreach (MultipleTimelineControl timeline in this.Timelines)
            {
                timeline.SetSelection(startTime, endTime);
                this.TimelineControls.buttonExportVideo.Visible = IsMultiTimelineVideoExportEnabled && (timeline.TimelineTrackBar.SelectionDuration != TimeSpan.Zero);
            }
        }


        /// <summary>
        /// This function is for selection change from MainTimeline
        /// </summary>
        private void SelectionChangeMultipleTimelines()
        {
            // Copies the main trackbar's selection range to every selected row.
            if (this.TimelineControls.timelineControls == null || IsMultipleTimelineEnabled == false)
                return;
            foreach (MultipleTimelineControl timeline in this.Timelines)
            {
                timeline.SetSelection(this.TimelineControls.trackbarTimeline.SelectionStartTime, this.TimelineControls.trackbarTimeline.SelectionEndTime);
            }
        }

        /// <summary>
        /// This function is To notify all timelines To Move at a given traverse Distance
        /// </summary>
        /// <param name="trackBar"></param>
        private void Track_TrackBarTimeChanged(TimelineTrackBar trackBar)
        {
            // Forwards a move on any row to all selected rows; errors are only logged.
            if (IsMultipleTimelineEnabled == false)
                return;
            try
            {
                MoveAllTrackBars(trackBar);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Each selected row adopts the source trackbar's duration and end time, so all rows show
        /// the same window, and analysis for that window is then requested with useLiveTime false.
        /// </summary>
        private void MoveAllTrackBars(TimelineTrackBar trackBar)
        {
            foreach(MultipleTimelineControl timeline in this.Timelines)
            {
                timeline.PopulateTimelineData(trackBar.Duration, trackBar.EndTime);                
                timeline.MultipleTimelineCameraAnalysisRetrieve(false);
            }

        }


        /// <summary>
        /// Rows take the source's center and duration. Unlike MoveAllTrackBars, analysis is not
        /// requested again here.
        /// </summary>
        private void Track_TrackBarZoomChanged(TimelineTrackBar trackBar)
        {
            if (IsMultipleTimelineEnabled == false)
                return;
            try
            {
                foreach (MultipleTimelineControl timeline in this.Timelines)
                {
                    timeline.TimelineTrackBarControl.CenterTimeline(trackBar.CenterTime, trackBar.Duration, false);
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Removes the player's row and drops any queued analysis requests for its camera, so no
        /// results arrive for a row that no longer exists.
        /// </summary>
        public void CloseTimeline(VideoPlayer videoPlayer)
        {
            if (IsMultipleTimelineEnabled == false)
                return;
            TimelineControls.CloseMultipleTimeline(videoPlayer);
            Builder.CoordinatorCameraAnalysis.RemoveRequests(videoPlayer.Video.Camera);
        }
        #endregion

        #region Control Button Events
        /// <summary>
        /// Center timeline on playhead.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCenter_Click(object sender, EventArgs e)
        {
            // The main trackbar is recentered first, then every selected row on its own cursor.
            CenterTimeline();
            MultipleTimelineCenterTimelineBar();
        }

        /// <summary>
        /// Goto... button event.
        /// </summary>
        private void buttonGoto_Click(object sender, EventArgs e)
        {
            // The dialog is placed so its lower-right corner sits at the mouse pointer.
            Point point = new Point(Cursor.Position.X - form.Width, Cursor.Position.Y - form.Height);
            form.Location = point;
            if (form.ShowDialog(Builder.FormMain) != DialogResult.OK)
                return; // user cancelled.
            // Tiles whose camera does not allow playback at the chosen time are deselected before
            // Playback runs, so Playback acts only on the remaining tiles; an error message
            // follows at the end.
            bool isUnSelected = false;
            foreach (VideoPlayer videoPlayerSelected in VideoPlayersSelected)
            {
                if (Builder.CoordinatorViewer.DoAllowPlaybackByTime(videoPlayerSelected.Video.Camera, form.StartTime) == false)
                {
                    videoPlayerSelected.IsSelected = false;
                    isUnSelected = true;
                }
            }
            // For local files a selection of one hour from the chosen start is set first, clamped
            // by CalcEndTime to the latest known clip end.
            if (IsSelectedVideoLocalFilePlayback == true)
            {
                DateTime endTime = CalcEndTime(form.StartTime.AddHours(1));
                SetTimelineSelection(form.StartTime, endTime);
                Builder.CoordinatorController.CenterTimelineWithTime(form.StartTime);
            }
            // The main trackbar's center and play cursor move to the chosen time before playback
            // starts.
            this.TimelineControls.trackbarTimeline.ClearSelectionRange();
            this.TimelineControls.trackbarTimeline.CenterTime = form.StartTime;
            this.TimelineControls.trackbarTimeline.PlayTime = form.StartTime;
            this.TimelineControls.trackbarTimeline.DrawSelectionCursor = true;
            // Selected tiles are played back first, then the selected rows move to the same time.
            Playback(form.StartTime);
            MultipleTimelineGoto(form.StartTime);
            // The status error is shown after playback started for the remaining tiles.
            if (isUnSelected == true)
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.Message_CannotPlaybackTheVideoAtTime));
        }

        private DateTime CalcEndTime(DateTime endTime)
        {
            // Clamps to LastClipEndTime unless no clip end is known yet (MinValue). Example: 10:00
            // plus one hour is 11:00; with the last clip ending at 10:40 the result is 10:40.
            if (endTime > this.LastClipEndTime && this.LastClipEndTime != DateTime.MinValue)
                endTime = this.LastClipEndTime;
            return endTime;
        }

        /// <summary>
        /// Instant replay video.
        /// </summary>
        /// <param name="player"></param>
        private void VideoInstantPlayback(VideoPlayer player)
        {

            // A tile the viewer reports as a max-memory view is not switched, and the switch
            // returns to Off (live).
            if (Builder.CoordinatorViewer.IsMaxMemViewTile(player))
            {
                ControllerPanel.timeLineControls.switchButtonLivePlayback.State = SwitchButton.ButtonState.Off;
                return;
            }

            try
            {
                // A tile on the alternate stream that would not fit in memory for playback aborts
                // with a message, and the switch returns to live.
                if (player.Video.IsAlternateStream && !Builder.CoordinatorViewer.IsPlaybackFitMemory(player.Video))
                {
                    ControllerPanel.timeLineControls.switchButtonLivePlayback.State = SwitchButton.ButtonState.Off;
                    MessageBox.Show(CoordinatorText.GetText(TextId.JpegMemoryNotSufficientToStart));
                    return;
                }

                // For transcode streams the viewer's count of transcode playback channels on this
                // device is checked: a count of 1 held by a different camera means the channel is
                // taken, so the switch returns to live with a message.
                if (player.Video.StreamType == Hal.StreamType.Transcode)
                {
                    var result = Builder.CoordinatorViewer.TransCodePlaybackStreamVideos(player.Video.Camera.Device);
                    if (result != null && result.Item1 == 1 && result.Item2 != player.Video.Camera)
                    {
                        ControllerPanel.timeLineControls.switchButtonLivePlayback.State = SwitchButton.ButtonState.Off;
                        MessageBox.Show(CoordinatorText.GetText(TextId.NumberofSimultaneousTranscodePlaybackChannelsReached),
                                        CoordinatorText.GetText(TextId.TranscodingChannels));
                        return;
                    }
                }


                // Start time is the video's time, falling back to the device clock; if both are
                // MinValue the tile is left unchanged.
                DateTime time = Builder.CoordinatorHal.VideoGetTime(player.Video);
                if (time == System.DateTime.MinValue) time = Builder.CoordinatorHal.GetDeviceDateTime(player.Video);
                if (time == System.DateTime.MinValue) return;
                // Example: a video at 12:00:30 with a 30 second replay interval plays from
                // 12:00:00.
                TimeSpan seconds = Builder.CoordinatorDataStore.Settings.Server.Business.InstantReplayInterval;
                time = time.Subtract(seconds);
                Builder.CoordinatorViewer.PosTextClear(player);
                player.Video.IsAlternateStream = false;
                // Cameras that restrict playback by time may reject the computed start; the method
                // then returns without seeking.
                if (!Builder.CoordinatorViewer.DoAllowPlaybackByTime(player.Video.Camera, time)) return;
                // Transcode: the stream is first played as it is, then the transcode dialog opens
                // prefilled from TranscodeConfig. Cancelling falls back to the main stream and
                // restarts playback at the same time; confirming stores the settings on the
                // controller and the video and starts conversion from that time.
                if (player.Video.StreamType == Hal.StreamType.Transcode)
                {
                    Builder.CoordinatorHal.PlaybackSeek(player.Video, time);
                    Builder.CoordinatorHal.PlaybackPlay(player.Video);

                    using (DeviceTranscoding form = new DeviceTranscoding())
                    {
                        if (this.TranscodeConfig != null)
                            form.SetDefaultValues(this.TranscodeConfig);
                        if (form.ShowDialog(Builder.FormMain) != DialogResult.OK)
                        {
                            player.Video.StreamType = StreamType.Main;
                            Builder.CoordinatorHal.PlaybackSeek(player.Video, time);
                            Builder.CoordinatorHal.PlaybackPlay(player.Video);
                        }
                        else
                        {
                            this.TranscodeConfig = form.Transcode;
                            player.Video.Transcode = TranscodeConfig;
                            Builder.CoordinatorHal.PlaybackConvert(player.Video, time);
                        }
                    }
                }
                else
                {
                    // Non-transcode streams simply seek and play.
                    Builder.CoordinatorHal.PlaybackSeek(player.Video, time);
                    Builder.CoordinatorHal.PlaybackPlay(player.Video);
                }
                // Audio input follows the machine setting, this tile being selected and it being
                // the only selected tile.
                player.Video.IsAudioInputEnabled = Builder.CoordinatorDataStore.Settings.Machine.AudioInputEnabled && player.IsSelected
					                               && VideoPlayersSelected.Count == 1;
                Builder.CoordinatorHal.AudioInputEnable(player.Video, player.Video.IsAudioInputEnabled);
                // DoEvents lets the tile repaint before the trackbar is updated.
                Application.DoEvents();
                // The main trackbar drops its selection and moves its cursor to the replay start.
                this.TimelineControls.trackbarTimeline.ClearSelectionRange();
                this.TimelineControls.trackbarTimeline.PlayTime = time;
                this.TimelineControls.trackbarTimeline.DrawSelectionCursor = true;
                // PTZ controls are refreshed for the tile's new state.
                Builder.CoordinatorPtz.UpdateControls();
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// Switch to live video.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLive_Click(object sender, EventArgs e)
        {
            Builder.CoordinatorController.SwitchToLiveForSelectedTiles();
        }

        /// <summary>
        /// Switch to Live video on Current Main Stream
        /// </summary>
        /// <param name="player"></param>
        private void VideoSwitchToLive(VideoPlayer player)
        {
            try
            {
                // Same transcode channel check as instant playback, but when the channel is taken
                // the switch is put back On (playback), since the tile stays in playback.
                if (player.Video.StreamType == Hal.StreamType.Transcode)
                {
                    var result = Builder.CoordinatorViewer.TransCodePlaybackStreamVideos(player.Video.Camera.Device);
                    if (result != null && result.Item1 == 1 && result.Item2 != player.Video.Camera)
                    {
                        ControllerPanel.timeLineControls.switchButtonLivePlayback.State = SwitchButton.ButtonState.On;
                        MessageBox.Show(CoordinatorText.GetText(TextId.NumberofSimultaneousTranscodePlaybackChannelsReached),
                                        CoordinatorText.GetText(TextId.TranscodingChannels));
                        return;
                    }
                }

                // The speed index returns to the device's default play speed index.
                player.Video.PlaybackSpeedIndex = player.Video.Camera.Device.Capabilities.PlaybackPlaySpeedsDefaultIndex;
                player.PosTextClear();
                Tile parent = player.Parent as Tile;
                // A player not hosted in a Tile returns here, before any stream change.
                if (parent == null) return;
                // Outside a maximized single tile the viewer may move the player to its sub
                // stream.
                if (!parent.Viewer.IsSingleTileMaximized)
                {
                    if (Builder.CoordinatorViewer.ShouldSwitchToSubStream(player, true, false))
                        player.Video.IsAlternateStream = true;
                }
                // Without live-view permission the tile keeps its current video.
                if (Builder.CoordinatorPermissions.CanUserVieweLiveVideo(player.Video.Camera.Id) == false)
                    return;
                Builder.CoordinatorHal.LiveVideoShow(player.Video);
                Builder.CoordinatorViewer.SetPosMode(player);
                //Act on video audio options
                player.Video.IsAudioInputEnabled = Builder.CoordinatorDataStore.Settings.Machine.AudioInputEnabled && player.IsSelected
                    && VideoPlayersSelected.Count == 1 && Builder.CoordinatorPermissions.CanUserAccessAudio(player.Video.Camera.Device.Id);
                // Audio input also requires the user's audio permission on the device here.
                Builder.CoordinatorHal.AudioInputEnable(player.Video, player.Video.IsAudioInputEnabled);
                Application.DoEvents();
                this.TimelineControls.trackbarTimeline.ClearSelectionRange();
                // The cursor goes to the local clock, because live video has no recorded time to
                // show.
                this.TimelineControls.trackbarTimeline.PlayTime = DateTime.Now;
                this.TimelineControls.trackbarTimeline.DrawSelectionCursor = true;
                // Controls are refreshed, then the timeline recenters on the tile's last frame
                // time.
                Builder.CoordinatorController.UpdateControls();
                CenterTimelineSelectedVideo();
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// This function is for Timeline time moving for fixed interval
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerTimeline_Tick(object sender, EventArgs e)
        {
            // Polled by the toolbar timer; it does nothing while the controls are disabled or
            // nothing is selected. GetPlaybackTime returns MinValue when no selected video is in
            // playback, and that value is written to the cursor.
            if (this.ControllerPanel.timeLineControls.Enabled == false)
                return;
            if (VideoPlayersSelected.Count == 0)
                return;
            this.ControllerPanel.timeLineControls.trackbarTimeline.PlayTime = GetPlaybackTime();
        }

        /// <summary>
        /// Get the playback time.
        /// </summary>
        /// <returns>The DateTime playback time.</returns>
		public DateTime GetPlaybackTime()
        {
            // Time of the first selected video that is in playback, in selection order; MinValue
            // when nothing is selected or none is in playback.
            if (VideoPlayersSelected.Count == 0) return DateTime.MinValue;

            foreach (VideoPlayer player in VideoPlayersSelected)
            {
                if (player.Video.IsPlayback) return Builder.CoordinatorHal.VideoGetTime(player.Video);
            }
            return System.DateTime.MinValue;
        }

        /// <summary>
        /// Center the timeline on the playhead.
        /// </summary>
        public void CenterTimeline()
        {
            // A cursor that was never set (MinValue) leaves the window as it is.
            if (this.TimelineControls.trackbarTimeline.PlayTime == System.DateTime.MinValue) return;
            this.TimelineControls.trackbarTimeline.CenterTimeline(this.TimelineControls.trackbarTimeline.PlayTime, System.TimeSpan.Zero, true);
        }

        /// <summary>
        /// Center the timeline on the playhead.
        /// </summary>
        public void CenterTimelineWithTime(DateTime time)
        {
            // MinValue and MaxValue are treated as no time and ignored.
            if (time == System.DateTime.MinValue) return;
            if (time == System.DateTime.MaxValue) return;
            this.TimelineControls.trackbarTimeline.CenterTimeline(time, System.TimeSpan.Zero, true);
        }

        /// <summary>
        /// Center the timeline and selection range on the playhead.
        /// </summary>
        public void CenterTimelineWithTimeAndSelection(DateTime time)
        {
            // Same sentinel checks as CenterTimelineWithTime; the selection is then set at the
            // same time.
            if (time == System.DateTime.MinValue) return;
            if (time == System.DateTime.MaxValue) return;
            this.TimelineControls.trackbarTimeline.CenterTimeline(time, System.TimeSpan.Zero, true);
            this.TimelineControls.trackbarTimeline.SetSelectionStartAndEndTime(time);
        }

        /// <summary>
        /// Get the timeline playhead's time.
        /// </summary>
        /// <returns>Playhead's time.</returns>
        public DateTime GetTimelineTime()
        {
            // Returns the main trackbar's cursor, which may be MinValue when it was never set.
            return this.TimelineControls.trackbarTimeline.PlayTime;
        }

        private void UpdateControlsPlayback()
        {
            // Each VCR button needs both its capability check and playback permission on at least
            // one selected camera (a local file counts as permitted).
            this.TimelineControls.buttonFramePrevious.Enabled = IsPlaybackFramePreviousEnabled && UserHasWatchPlaybackVideoPermission;
            this.TimelineControls.buttonRewind.Enabled = IsPlaybackRewindEnabled && UserHasWatchPlaybackVideoPermission;
            // Play and Pause are also enabled through live permission, so a paused live stream can
            // be resumed without playback permission.
            this.TimelineControls.buttonPlay.Enabled = IsPlaybackPlayEnabled && UserHasWatchPlaybackVideoPermission || IsLivePlayEnabled && UserHasWatchLiveVideoPermission;
            this.TimelineControls.buttonPause.Enabled = IsPausedEnabled && UserHasWatchPlaybackVideoPermission || IsPausedEnabled && UserHasWatchLiveVideoPermission;
            this.TimelineControls.buttonFastForward.Enabled = IsPlaybackFastForwardEnabled && UserHasWatchPlaybackVideoPermission;
            this.TimelineControls.buttonFrameNext.Enabled = IsPlaybackFrameNextEnabled && UserHasWatchPlaybackVideoPermission;
            this.TimelineControls.buttonRecording.Enabled = IsLocalRecordingEnabled;
            // Stream radio buttons are shown or hidden here, not enabled or disabled.
            this.TimelineControls.roundRadioButtonMainStream.Visible = IsPlaybackMainStreamSelectionEnabled;
            this.TimelineControls.roundRadioButtonSubStream.Visible = IsPlaybackSubStreamSelectionEnabled;
            this.TimelineControls.roundRadioButtonTranscode.Visible = IsTranscodeStreamSelectionEnabled;

            // The live/playback switch is shown only with playback permission on some selected
            // camera or a selected local file.
            this.TimelineControls.switchButtonLivePlayback.Visible = UserHasWatchPlaybackVideoPermission;
            this.TimelineControls.buttonRewind.Enabled = IsPlaybackRewindEnabled && !UserHasWatchPlaybackVideoByTimePermission;
            this.TimelineControls.buttonFramePrevious.Enabled = IsPlaybackRewindEnabled && !UserHasWatchPlaybackVideoByTimePermission;
            

        }

        /// <summary>
        /// Switch to the main stream.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SwitchButtonMaintStream_Click(object sender, EventArgs e)
        {
            // The main stream is applied to the selected tiles and then to the players of the
            // selected rows.
            SwitchStream(StreamType.Main);
            SwitchAllTimelineStreams(StreamType.Main);
        }

        /// <summary>
        /// Switch to the sub stream.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SwitchButtonSubStream_Click(object sender, EventArgs e)
        {
            // The sub stream is applied to the selected tiles and then to the selected rows.
            SwitchStream(StreamType.Sub);
            SwitchAllTimelineStreams(StreamType.Sub);
        }

        /// <summary>
        /// switch to transcode stream
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SwitchButtonTranscodeStream_Click(object sender, EventArgs e)
        {
            // Transcode is applied to the selected tiles and then to the selected rows; the rows
            // reuse the TranscodeConfig confirmed for the tiles.
            SwitchStream(StreamType.Transcode);
            SwitchAllTimelineStreams(StreamType.Transcode);
        }

        /// <summary>
        /// Change the stream type for the video displaying in the selected tile(s).
        /// </summary>
        /// <param name="streamType"></param>
		public void SwitchStream(StreamType streamType)
        {
            // Switching to transcode while any selected tile is in playback first asks for
            // transcode settings; cancelling resets the radio buttons from the first playback
            // tile's current stream and changes nothing. Live-only selections and other stream
            // types go straight to the list version.
            if (streamType == StreamType.Transcode)
            {
                VideoPlayer playerPlayBack = VideoPlayersSelected.FirstOrDefault(p => p.Video.IsPlayback);
                if (playerPlayBack != null)
                {
                    using (DeviceTranscoding form = new DeviceTranscoding())
                    {
                        if (this.TranscodeConfig != null)
                            form.SetDefaultValues(this.TranscodeConfig);
                        if (form.ShowDialog(Builder.FormMain) != DialogResult.OK)
                        {
                            UpdateAlternateStream(playerPlayBack.Video);
                            return;
                        }
                        // Settings are stored before the switch, so playback restarts inside it
                        // pick them up through Playback.
                        this.TranscodeConfig = form.Transcode;
                        SwitchStream(streamType, VideoPlayersSelected);
                    }
                }
                else SwitchStream(streamType, VideoPlayersSelected);
            }
            else
                SwitchStream(streamType, VideoPlayersSelected);
        }

        /// <summary>
        /// This Method checks  and removes the stream tabs in maintream that has subsream selected.
        /// </summary>
        /// <param name="players"></param>
        /// <returns></returns>
        public bool IsDewarpTabStreamsRendering(List<VideoPlayer> players)
        {
            // Returns true if any selected view's camera is the one shown in the viewer's dewarp
            // parent tile. The user is then asked whether to close the dewarp tab: Yes deletes the
            // first matching dewarp tab, No deselects every tile and refreshes the controls.
            // Either way the caller gives up the stream change.
            bool anyDewarpTabRendered = false;
            foreach (VideoPlayer videoPlayer in players)
            {
                // Only VideoView players can belong to a dewarp tab, so other players are skipped.
                if (videoPlayer.Video is VideoView)
                {
                    Tile parentTile = Builder.CoordinatorViewer.GetParentDewarpTile();
                    // The parent tile and its player and video must all exist before the cameras
                    // are compared.
                    if (parentTile != null && parentTile.VideoPlayer != null && parentTile.VideoPlayer.Video != null && videoPlayer.Video.Camera == parentTile.VideoPlayer.Video.Camera)
                    {
                        anyDewarpTabRendered = true;
                        if (MessageBox.Show(CoordinatorText.GetText(TextId.Message_DewarpTab_MainStreamRevome), CoordinatorText.GetText(TextId.ClosCam), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            foreach (Viewer viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
                            {
                                // The tab to delete is the dewarp tab whose dewarp tile shows the
                                // parent tile's video.
                                if (viewer.DewarpTile != null && viewer.DewarpTile.VideoPlayer != null && viewer.DewarpTile.VideoPlayer.Video != null && viewer.IsDewarpTab && viewer.DewarpTile.VideoPlayer.Video == parentTile.VideoPlayer.Video)
                                {
                                    Builder.CoordinatorViewer.TabbedViewer.DoTabDelete(viewer.TabButton, true, false);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            Builder.CoordinatorViewer.DeselectAllVideoPlayers();
                            Builder.CoordinatorController.UpdateControls();
                        }
                    }
                }
            }
            // True means the user was asked about at least one player.
            return anyDewarpTabRendered;
        }

        public void SwitchStream(StreamType streamType, List<VideoPlayer> players)
        {
            // An empty list changes nothing.
            if (players.Count == 0)
                return;
            // Main-stream budget: MaxMainStream from machine settings against the viewer's current
            // count, incremented locally as tiles switch in place, so one call cannot exceed it.
            // Example: with a limit of 4 and 3 open, one live tile switches and the next live tile
            // hits the limit.
            int allowedMainStreams = Builder.CoordinatorSettings.Machine.MaxMainStream;
            int currentMainStreams = Builder.CoordinatorViewer.MainStreamVideos;

            // When a dewarp tab shows one of these cameras, no stream is changed at all.
            if (IsDewarpTabStreamsRendering(players))
            {
                // When the active tab is a dewarp tab, the radio buttons are reset from the parent
                // video of the first player's view.
                if (Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsDewarpTab)
                {
                    if (players[0] == null || players[0].Video == null || !(players[0].Video is VideoView))
                        return;

                    Video mainvideo = (players[0].Video as VideoView).Parent;
                    if (mainvideo != null)
                        UpdateAlternateStream(mainvideo);
                }
                return;
            }
            foreach (VideoPlayer player in players)
            {
                // Main: the camera needs high-bandwidth permission; players without it are skipped
                // without a message. Playback videos do not count against the limit.
                if (streamType == StreamType.Main && this.UserHasWatchHighBandwidthPermissionOnCamera(player.Video.Camera))
                {
                    // The limit applies only to videos that are not in playback.
                    if (currentMainStreams + 1 > allowedMainStreams && !player.Video.IsPlayback == true)
                    {
                        Tile tile = player.Parent as Tile;
                        if (tile == null)
                            continue;
                        // A maximized single tile switches to main regardless of the limit, and
                        // the call ends there.
                        if (tile.Viewer.IsSingleTileMaximized)
                        {
                            player.Video.StreamType = streamType;
                            Builder.CoordinatorHal.StreamSetPrimary(player.Video);
                            return;
                        }

                        // Otherwise the user is told, the toolbar is reset from this player's
                        // current stream, and no further players are switched.
                        MessageBox.Show(CoordinatorText.GetText(TextId.MaxMainStreamReached));

                        this.UpdateVideoState();
                        UpdateAlternateStream(player.Video);
                        break;
                    }

                    // Live, idle or errored videos switch in place and count against the budget.
                    if (player.Video.IsLive || player.Video.State == VideoState.Idle || player.Video.State == VideoState.VideoError)
                    {
                        player.Video.StreamType = streamType;
                        Builder.CoordinatorHal.StreamSetPrimary(player.Video);
                        currentMainStreams++;
                    }
                    else
                    {
                        // Playback videos restart at the main trackbar's cursor on the main
                        // stream.
                        DateTime time = Builder.CoordinatorController.GetTimelineTime();
                        player.Video.IsAlternateStream = false;
                        player.Video.StreamType = streamType;
                        Builder.CoordinatorController.Playback(time);
                    }
                }
                else if (streamType == StreamType.Sub)
                {
                    // Sub: players already on the alternate stream are left alone.
                    if (player.Video.IsAlternateStream)
                        continue;
                    player.Video.StreamType = streamType;
                    // Off means live mode; an idle video switches in place only in live mode, and
                    // anything else restarts playback on the alternate stream at the cursor time.
                    bool isLive = (ControllerPanel.timeLineControls.switchButtonLivePlayback.State == SwitchButton.ButtonState.Off);
                    if (player.Video.IsLive || (player.Video.State == VideoState.Idle && isLive))
                    {
                        Builder.CoordinatorHal.StreamSetAlternate(player.Video);
                    }
                    else
                    {
                        DateTime time = Builder.CoordinatorController.GetTimelineTime();
                        player.Video.IsAlternateStream = true;
                        Builder.CoordinatorController.Playback(time);
                    }
                }
                else if (player.Video.IsLive && player.Video.StreamType != StreamType.Transcode)
                {
                    // Transcode on live video: a device already reporting one live transcode
                    // aborts the whole call with a message; devices without live transcode support
                    // are skipped.
                    if (Builder.CoordinatorViewer.TransCodeLiveStreamVideos(player.Video.Camera.Device) == 1)
                    {
                        MessageBox.Show(CoordinatorText.GetText(TextId.NumberofSimultaneousTranscodePlaybackChannelsReached),
                                        CoordinatorText.GetText(TextId.TranscodingChannels));
                        UpdateAlternateStream(player.Video);
                        return;
                    }
                    if (!player.Video.Camera.Device.Capabilities.SupportTranscodeLiveStream)
                        continue;
                    player.Video.StreamType = streamType;
                    Builder.CoordinatorHal.StreamTypeCodeSet(player.Video);
                }
                else if (player.Video.IsPlayback == true)
                {
                    // Transcode on playback: a channel held by a different camera aborts the whole
                    // call; devices without playback transcode support are skipped; others restart
                    // playback at the cursor.
                    var result = Builder.CoordinatorViewer.TransCodePlaybackStreamVideos(player.Video.Camera.Device);
                    if (result != null && result.Item1 == 1 && result.Item2 != player.Video.Camera)
                    {
                        MessageBox.Show(CoordinatorText.GetText(TextId.NumberofSimultaneousTranscodePlaybackChannelsReached_ExistingPlayback),
                                        CoordinatorText.GetText(TextId.TranscodingChannels));
                        UpdateAlternateStream(player.Video);
                        return;
                    }
                    if (!player.Video.Camera.Device.Capabilities.SupportTranscodePlaybackStream)
                        continue;
                    player.Video.StreamType = streamType;
                    DateTime time = Builder.CoordinatorController.GetTimelineTime();
                    Builder.CoordinatorController.Playback(time);

                }
                // Reached by players handled above or matched by no branch; a transcode request
                // leaves them off the alternate stream.
                if (streamType == StreamType.Transcode)
                    player.Video.IsAlternateStream = false;
            }
        }
        private int GetStreams(Video video)
        {
            // Stream count used for the stream radio buttons. IP cameras from a maker other than
            // Builder.ManufacturerTitle use the device's capabilities, the same maker's use the
            // camera's own; live or playback picks the list.
            if (video.Camera.IsIpCamera)
            {
                if (video.Camera.Manufacturer != Builder.ManufacturerTitle)
                {
                    if (video.IsLive == true)
                        return video.Camera.Device.Capabilities.LiveStreams;
                    else
                        return video.Camera.Device.Capabilities.PlaybackStreams;
                }
                else
                {
                    if (video.IsLive == true)
                        return video.Camera.Capabilities.LiveStreams;
                    else
                        return video.Camera.Capabilities.PlaybackStreams;
                }
            }

            else if (video.Camera.IsVirtualStream)
                return 1;

            else
            {
                // Other cameras use the device, counting idle and errored videos as live.
                if (video.IsLive || video.State == VideoState.Idle || video.State == VideoState.VideoError)
                    return video.Camera.Device.Capabilities.LiveStreams;
                else
                    return video.Camera.Device.Capabilities.PlaybackStreams;
            }
        }
        /// <summary>
        /// This Function Switch timline mode Live/playback. 
        /// </summary>        
        private void SwitchButtonLivePlayback_Click(object sender, EventArgs e)
        {
            // With one selected tile playing a local file, a virtual stream or recording locally,
            // the switch is forced back to live and nothing else happens; the recording case also
            // shows a message.
            if (this.IsSingleTileLocalRecordingSwitch() == true)
            {
                // Set Back the  default Timelinline mode [LIVE].
                ControllerPanel.timeLineControls.switchButtonLivePlayback.State = SwitchButton.ButtonState.Off;
                return;
            }
            // Off means the user chose live; any other state means playback.
            if (this.TimelineControls.switchButtonLivePlayback.State == SwitchButton.ButtonState.Off)
                SwitchToLiveForSelectedTiles();
            else
                SwitchToPlaybackForSelectedTiles();
            // The selected rows follow after the selected tiles.
            SwitchAllTimelinesLivePlayback();
        }

        /// <summary>
        ///  This function  helps to show local recording confirmation as when swith tiles inbetween playback.
        /// </summary>
        /// <returns> return as true if  single tile is choosen as plabayck on one of local file recording tiles.</returns>
        private bool IsSingleTileLocalRecordingSwitch()
        {
            // Only a single-tile selection is checked; several tiles always continue to the normal
            // switch.
            if (Builder.CoordinatorViewer.VideoPlayersSelected.Count != 1)
                return false;
            VideoPlayer player = Builder.CoordinatorViewer.VideoPlayersSelected[0];
            // Local files and virtual streams refuse the switch without a message.
            if (player.Video.IsLocalFilePlayback == true)
                return true;
            if (player.Video.Camera.IsVirtualStream == true)
                return true;
            // A tile recording locally refuses with a message.
            if (player.Video.IsLocalFileRecording == true)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.SelectedCameraHasLocalFileRecordingInProcess),
                                 CoordinatorText.GetText(TextId.LocalRecording));
                return true;
            }
            return false;
        }
        /// <summary>
        /// This is a single tile case.
        /// </summary>
        private void ChangeBandwidthsForSelectedTiles(bool doSelectHighBandwidth)
        {
            // Applies the bandwidth change to every selected tile.
            ChangeBandwidth(doSelectHighBandwidth, VideoPlayersSelected);
        }

        public void ChangeBandwidth(bool isBandwidthHigh, List<VideoPlayer> videoPlayers)
        {
            // Only videos whose current mode offers more than one bandwidth are changed. High
            // needs high-bandwidth permission on the camera; low has no permission check.
            foreach (VideoPlayer videoPlayer in videoPlayers)
            {
                if (VideoSupportsMultipleBandwidths(videoPlayer.Video))
                {
                    if (isBandwidthHigh)
                    {
                        if (UserHasWatchHighBandwidthPermissionOnCamera(videoPlayer.Video.Camera))
                            Builder.CoordinatorHal.BandwidthSetHigh(videoPlayer.Video);
                    }
                    else
                    {
                        Builder.CoordinatorHal.BandwidthSetLow(videoPlayer.Video);
                    }
                }
            }
        }

        /// <summary>
        /// Switch all selected tiles to live video.
        /// </summary>
        public void SwitchToLiveForSelectedTiles()
        {
            try
            {
                // Status message and wait cursor stay on until finally restores them.
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.WaitForLiveVideoStatus));
                Cursor.Current = Cursors.WaitCursor;
                foreach (VideoPlayer videoPlayer in Builder.CoordinatorViewer.VideoPlayersSelected)
                {
                    // DoEvents before each tile keeps the window responsive between slow switches.
                    Application.DoEvents();
                    if (videoPlayer == null) continue;
                    // A tile recording locally is skipped with its own message naming the camera;
                    // the others still switch.
                    if (videoPlayer.Video.IsLocalFileRecording == true)
                    {
                        MessageBox.Show(String.Format(Resources.CoordinatorController_LocalFileRecordingMessage, videoPlayer.Video.Camera.Title,
                                        CoordinatorText.GetText(TextId.SelectedCameraHasLocalFileRecordingInProcess)),
                                        CoordinatorText.GetText(TextId.LocalRecording));
                        continue;
                    }
                    VideoSwitchToLive(videoPlayer);
                    // The digital zoom call follows the live switch for each switched tile.
                    videoPlayer.DigitalZoom(0.1f, videoPlayer.Location);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessage(StatusMessageEnum.Clear.GetEnumText());
            }
        }

        /// <summary>
        /// Switch all selected tiles to playback video.
        /// </summary>
        public void SwitchToPlaybackForSelectedTiles()
        {
            try
            {
                // When level 2 authentication fails while any selected tile is live, the switch is
                // put back to Off so it matches the live tiles.
                if (Builder.CoordinatorController.IsPlaybackRequiredLevel2Auth() == false)
                {
                    foreach (VideoPlayer player in Builder.CoordinatorViewer.VideoPlayersSelected)
                    {
                        if ((player != null) && (player.Video != null) && (player.Video.IsLive == true))
                        {
                            ControllerPanel.timeLineControls.switchButtonLivePlayback.State = SwitchButton.ButtonState.Off;
                            break;
                        }
                    }

                    return;
                }
                // Status message, wait cursor and application wait cursor stay on until finally
                // restores them.
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.WaitForVideoPlaybackStatus));
                Cursor.Current = Cursors.WaitCursor;
                Application.UseWaitCursor = true;
                // Cameras without playback permission are collected into one message, with the
                // same first-entry and later-entry formats as the row version.
                StringBuilder playersWithoutPermission = new StringBuilder();
                foreach (VideoPlayer player in Builder.CoordinatorViewer.VideoPlayersSelected)
                {
                    // Local files and virtual streams are left as they are.
                    if (!player.Video.IsLocalFilePlayback && !player.Video.Camera.IsVirtualStream)
                    {
                        // A tile recording locally is skipped with its own message.
                        if (player.Video.IsLocalFileRecording == true)
                        {
                            MessageBox.Show(String.Format(Resources.CoordinatorController_LocalFileRecordingMessage, player.Video.Camera.Title,
                                                    CoordinatorText.GetText(TextId.SelectedCameraHasLocalFileRecordingInProcess)),
                                                    CoordinatorText.GetText(TextId.LocalRecording));
                            continue;
                        }

                        // The check accepts ViewPlaybackVideo or by-time main-stream playback on
                        // the camera.
                        if (!UserHasWatchPlaybackVideoPermissionOnCamera(player.Video.Camera))
                        {
                            if (playersWithoutPermission.Length == 0)
                            {
                                string text = string.Format(CoordinatorText.GetText(TextId.CoordinatorController_CannotPlaybackTheVideo), player.Video.Camera.Title);
                                text = text.TrimEnd('.');
                                playersWithoutPermission.Append(text);
                            }
                            else
                            {
                                playersWithoutPermission.Append(string.Format(Resources.CoordinatorController_MultiTimelineDoesNotHaveAccessLevel, player.Video.Camera.Title));
                            }
                        }
                        else
                        {
                            // DoEvents runs before each tile's instant playback.
                            Application.DoEvents();
                            VideoInstantPlayback(player);
                            player.DigitalZoom(0.1f, player.Location);
                        }
                    }
                }
                // The collected message is shown once, after all permitted tiles have started.
                if (playersWithoutPermission.Length > 0)
                    MessageBox.Show(playersWithoutPermission.ToString().TrimEnd(','), CoordinatorText.GetText(TextId.CoordinatorController_PlaybackErrorMsgBoxTitle));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Application.UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessage(StatusMessageEnum.Clear.GetEnumText());
            }
        }

        private bool UserHasWatchHighBandwidthPermissionOnCamera(Camera camera)
        {
            // Any of three high-bandwidth main-stream grants on the camera is enough: playback,
            // live, or by-time playback.
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id,
                                                                                             PermissionCodeEnum.ViewPlaybackVideo_High_MainStream) ||
                   Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id,
                                                                                             PermissionCodeEnum.ViewLiveVideo_High_MainStream) ||
                   Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id,
                                                                                             PermissionCodeEnum.ViewPlaybackVideoByTime_High_MainStream);
        }

        private bool VideoSupportsMultipleBandwidths(Video video)
        {
            // IP cameras use the camera's own bandwidth lists, virtual streams never qualify, and
            // other cameras use the device's lists; a list with more than one entry means a choice
            // exists.
            if (video.Camera.IsIpCamera)
            {
                if (video.IsLive)
                    return video.Camera.Capabilities.LiveBandwidthsKbps.Length > 1;
                else
                    return video.Camera.Capabilities.PlaybackBandwidthsKbps.Length > 1;
            }
            else if (video.Camera.IsVirtualStream)
                return false;
            else
            {
                if (video.IsLive)
                    return (video.Camera.Device.Capabilities.LiveBandwidthsKbps.Length > 1);
                else
                    return video.Camera.Device.Capabilities.PlaybackBandwidthsKbps.Length > 1;
            }

        }

        /// <summary>
        /// Handle the button event.
        /// </summary>
        private void buttonFramePrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // DevicesProcessed is filled by IsSynchronousPlayback so that each
                // synchronous-playback device gets the command once.
                List<Device> DevicesProcessed = new List<Device>();
                VideoPlayer playerSelected = VideoPlayersSelected[0];
                // Acts on the sync group of the first selected tile.
                List<VideoPlayer> videoPlayers = Builder.CoordinatorViewer.GetVideoPlayersInSyncGroup(playerSelected);

                foreach (VideoPlayer player in videoPlayers)
                {
                    if (Builder.CoordinatorController.IsSynchronousPlayback(player.Video, ref DevicesProcessed)) continue;
                    // Local files step back without a permission check; server video needs
                    // playback permission on its camera.
                    if (player.Video.IsLocalFilePlayback || this.UserHasWatchPlaybackVideoPermissionOnCamera(player.Video.Camera))
                        Builder.CoordinatorHal.PlaybackFramePrevious(player.Video);
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// Handle the button event.
		/// All video streams in the SynchronousGroup will be given the same speed settings.
        /// </summary>
        private void buttonRewind_Click(object sender, EventArgs e)
        {
            Rewind();
        }

        public void Rewind()
        {
            try
            {
                // Fresh per call, so the per-device skip covers this press only.
                List<Device> DevicesProcessed = new List<Device>();
                VideoPlayer playerSelected = VideoPlayersSelected[0];
                List<VideoPlayer> videoPlayers = Builder.CoordinatorViewer.GetVideoPlayersInSyncGroup(playerSelected);

                for (int i = 0;i<videoPlayers.Count;i++)
                {
                    VideoPlayer player = videoPlayers[i];
                    float[] speeds = new float[0];
                    bool isUsingFilePlaybackSpeeds = false;
                    // Local files prefer the from-file rewind speeds; if that list is empty the
                    // device's list is used and the file flag cleared, so the matching default
                    // index is chosen.
                    if (player.Video.IsLocalFilePlayback)
                    {
                        speeds = player.Video.Camera.Device.Capabilities.PlaybackRewindSpeedsFromFile;
                        isUsingFilePlaybackSpeeds = true;
                    }
                    if (speeds.Length == 0)
                    {
                        speeds = player.Video.Camera.Device.Capabilities.PlaybackRewindSpeeds;
                        isUsingFilePlaybackSpeeds = false;
                    }
                    // A device with no rewind speeds is skipped.
                    if (speeds.Length <= 0)
                        continue;
                    // Needs a local file, or ordinary or by-time playback permission on the
                    // camera.
                    if (player.Video.IsLocalFilePlayback || this.UserHasWatchPlaybackVideoPermissionOnCamera(player.Video.Camera) || this.UserHasWatchPlaybackVideoByTimePermissionOnCamera(player.Video.Camera))
                    {
                        // Entering rewind starts at the default speed index; pressing again while
                        // rewinding advances one speed.
                        if (player.Video.State != VideoState.PlaybackRewind)
                        {
                            if (isUsingFilePlaybackSpeeds)
                                player.Video.PlaybackSpeedIndex = player.Video.Camera.Device.Capabilities.PlaybackRewindSpeedsFromFileDefaultIndex;
                            else
                                player.Video.PlaybackSpeedIndex = player.Video.Camera.Device.Capabilities.PlaybackRewindSpeedsDefaultIndex;
                        }
                        else
                        {
                            player.Video.PlaybackSpeedIndex += 1;
                        }
                        // The modulo wraps the index: with four speeds, index 3 plus one becomes
                        // 0.
                        player.Video.PlaybackSpeedIndex = player.Video.PlaybackSpeedIndex % speeds.Length;

                        // The speed index is updated before the per-device skip, so every video of
                        // a synchronous device holds the same index though only the first gets the
                        // command.
                        if (Builder.CoordinatorController.IsSynchronousPlayback(player.Video, ref DevicesProcessed)) continue;
                        float speed = speeds[player.Video.PlaybackSpeedIndex];
                        Builder.CoordinatorHal.PlaybackRewind(player.Video, speed);
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// Handle the button event.
        /// </summary>
        private void buttonPlay_Click(object sender, EventArgs e)
        {
            Play();
        }

        public void Play()
        {
            try
            {
                // Same per-device skip as the other VCR buttons; each remaining video is handled
                // by HandlePlayButton according to its state.
                List<Device> DevicesProcessed = new List<Device>();
                VideoPlayer playerSelected = VideoPlayersSelected[0];
                List<VideoPlayer> videoPlayers = Builder.CoordinatorViewer.GetVideoPlayersInSyncGroup(playerSelected);

                foreach (VideoPlayer player in videoPlayers)
                {
                    if (Builder.CoordinatorController.IsSynchronousPlayback(player.Video, ref DevicesProcessed)) continue;
                    HandlePlayButton(player);
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// Handle the button event.
        /// </summary>
        private void buttonPause_Click(object sender, EventArgs e)
        {
            Pause();
        }

        public void Pause()
        {
            try
            {
                // Each remaining video is handled by HandlePauseButton according to its state.
                List<Device> DevicesProcessed = new List<Device>();
                VideoPlayer playerSelected = VideoPlayersSelected[0];
                List<VideoPlayer> videoPlayers = Builder.CoordinatorViewer.GetVideoPlayersInSyncGroup(playerSelected);

                foreach (VideoPlayer player in videoPlayers)
                {
                    if (Builder.CoordinatorController.IsSynchronousPlayback(player.Video, ref DevicesProcessed)) continue;
                    HandlePauseButton(player);
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// Handle PLAY button event.
        /// </summary>
		void HandlePlayButton(VideoPlayer player)
        {
            try
            {
                // Idle and errored videos ignore Play.
                if (player.Video.State == VideoState.Idle || player.Video.State == VideoState.VideoError)
                {
                    return;
                }
                else if (player.Video.State == VideoState.LivePlay)
                {
                    // Live video that is already playing ignores Play.
                    return;
                }
                else if (player.Video.State == VideoState.LivePause)
                {
                    // Paused live video resumes.
                    LiveResume(player);
                }
                else if (player.Video.State == VideoState.PlaybackPause || player.Video.State == VideoState.PlaybackFastForward || player.Video.State == VideoState.PlaybackRewind ||
                         player.Video.State == VideoState.PlaybackFrameForward || player.Video.State == VideoState.PlaybackFrameReverse)
                {
                    // Paused or trick-mode playback (fast forward, rewind, frame steps) resumes.
                    PlaybackResume(player);
                }
                else if (player.Video.State == VideoState.PlaybackPlay)
                {
                    // Playback already at normal play cycles to the next play speed and wraps to
                    // the first; a device with no play speeds returns unchanged.
                    float[] speeds = player.Video.Camera.Device.Capabilities.PlaybackPlaySpeeds;
                    if (speeds.Length <= 0) return;
                    player.Video.PlaybackSpeedIndex += 1;
                    player.Video.PlaybackSpeedIndex = player.Video.PlaybackSpeedIndex % speeds.Length;
                    float speed = speeds[player.Video.PlaybackSpeedIndex];
                    Builder.CoordinatorHal.PlaybackPlay(player.Video, speed);
                }
            }
            catch (NotSupportedException ex)
            {
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Handle PAUSE button event.
        /// </summary>
		private void HandlePauseButton(VideoPlayer player)
        {
            try
            {
                // Idle and errored videos ignore Pause.
                if (player.Video.State == VideoState.Idle || player.Video.State == VideoState.VideoError)
                {
                    return;
                }
                else if (player.Video.State == VideoState.LivePause)
                {
                    // Live video already paused ignores Pause.
                    return;
                }
                else if (player.Video.State == VideoState.PlaybackPause)
                {
                    // Playback already paused ignores Pause.
                    return;
                }
                else if (player.Video.State == VideoState.LivePlay)
                {
                    // Playing live video pauses live.
                    LivePause(player);
                }
                else
                {
                    // Every other state, including trick modes, is paused as playback.
                    PlaybackPause(player);
                }
            }
            catch (NotSupportedException ex)
            {
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Handle the button event.
		/// All video streams in the SynchronousGroup will be given the same speed settings.
        /// </summary>
        private void buttonFastForward_Click(object sender, EventArgs e)
        {
            FastForward();
        }

        public void FastForward()
        {
            try
            {
                // Fresh per call, so the per-device skip covers this press only.
                List<Device> DevicesProcessed = new List<Device>();
                VideoPlayer playerSelected = VideoPlayersSelected[0];
                List<VideoPlayer> videoPlayers = Builder.CoordinatorViewer.GetVideoPlayersInSyncGroup(playerSelected);

                for (int i = 0; i < videoPlayers.Count; i++)
                {
                    VideoPlayer player = videoPlayers[i];
                    float[] speeds = new float[0];
                    bool isUsingFilePlaybackSpeeds = false;
                    // Local files prefer the from-file speeds; an empty list falls back to the
                    // device's list and clears the file flag.
                    if (player.Video.IsLocalFilePlayback)
                    {
                        speeds = player.Video.Camera.Device.Capabilities.PlaybackFastForwardSpeedsFromFile;
                        isUsingFilePlaybackSpeeds = true;
                    }
                    if (speeds.Length <= 0)
                    {
                        speeds = player.Video.Camera.Device.Capabilities.PlaybackFastForwardSpeeds;
						isUsingFilePlaybackSpeeds = false;
                    }
                    // A device with no fast forward speeds is skipped.
                    if (speeds.Length <= 0)
                        continue;
                    
                    // Entering fast forward starts at the default index; pressing again while fast
                    // forwarding advances one speed, wrapping by the modulo below.
                    if (player.Video.State != VideoState.PlaybackFastForward)
                    {
                        if (isUsingFilePlaybackSpeeds)
                            player.Video.PlaybackSpeedIndex = player.Video.Camera.Device.Capabilities.PlaybackFastForwardSpeedsFromFileDefaultIndex;
                        else
                            player.Video.PlaybackSpeedIndex = player.Video.Camera.Device.Capabilities.PlaybackFastForwardSpeedsDefaultIndex;
                    }
                    else
                    {
                        player.Video.PlaybackSpeedIndex += 1;
                    }
                    player.Video.PlaybackSpeedIndex = player.Video.PlaybackSpeedIndex % speeds.Length;

                    // The index is updated before the per-device skip, so all videos of a
                    // synchronous device keep the same index.
                    if (Builder.CoordinatorController.IsSynchronousPlayback(player.Video, ref DevicesProcessed)) continue;
                    float speed = speeds[player.Video.PlaybackSpeedIndex];
                    Builder.CoordinatorHal.PlaybackFastForward(player.Video, speed);
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// Handle the button event.
        /// </summary>
        private void buttonFrameNext_Click(object sender, EventArgs e)
        {
            try
            {
                List<Device> DevicesProcessed = new List<Device>();
                VideoPlayer playerSelected = VideoPlayersSelected[0];
                List<VideoPlayer> videoPlayers = Builder.CoordinatorViewer.GetVideoPlayersInSyncGroup(playerSelected);

                foreach (VideoPlayer player in videoPlayers)
                {
                    // Frame next is sent once per synchronous device, as with the other VCR
                    // buttons.
                    if (Builder.CoordinatorController.IsSynchronousPlayback(player.Video, ref DevicesProcessed)) continue;
                    Builder.CoordinatorHal.PlaybackFrameNext(player.Video);
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// Toggle the local recording button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRecording_Click(object sender, EventArgs e)
        {
            // If user has not permission for video_export then don't call any funcion.
            if ((sender as PlaybackButton).Enabled == false)
                return;
            // If any selected video records locally, the click stops recording on each selected
            // video that does; otherwise it starts on each selected live video whose camera passes
            // the live, playback and export permission checks.
            if (IsSelectedVideoRecordingLocally)
            {
                foreach (VideoPlayer player in Builder.CoordinatorViewer.VideoPlayersSelected)
                {
                    if (player.Video.State == VideoState.LocalFileRecord)
                    {
                        LocalRecordingStop(player.Video);
                    }
                }
            }
            else
            {
                foreach (VideoPlayer player in Builder.CoordinatorViewer.VideoPlayersSelected)
                {
                    if (UserHasLocalRecordingPermissionOnCamera(player.Video.Camera) && player.Video.IsLive)
                        LocalRecordingStart(player.Video);
                }
            }
        }

        /// <summary>
        /// Local recording start.
        /// </summary>
        public void LocalRecordingStart(Video video)
        {
            // A second session for the same camera is refused when any selected tile of that
            // camera already records.
            foreach (VideoPlayer player in Builder.CoordinatorViewer.VideoPlayersSelected)
            {
                if (player.Video.IsLocalFileRecording && player.Video.Camera.Id == video.Camera.Id) return; //Skip mutliple local recording session
            }
            CollectorItemLocalRecording item = null;

            try
            {
                // The collector item supplies the file name; the file goes into the user's local
                // recording folder, and the item's start time is copied from the recording the HAL
                // created.
                item = Builder.CoordinatorCollector.AddLocalRecording(video);
                string filename = System.IO.Path.Combine(Builder.CoordinatorDataStore.Settings.User.FolderLocalRecordings, item.Filename);
                Builder.CoordinatorHal.LocalRecordingStart(video, filename);
                item.StartTime = video.LocalFileRecording.StartTime;
                // Controls are refreshed so the recording state shows on the toolbar.
                UpdateControls();
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.LocalFileRecordingInProgress));
            }
            catch (Exception ex)
            {
                // On failure the collector item and the video's recording are discarded, controls
                // refreshed, and the button animation stopped when no video records any more.
                Builder.CoordinatorCollector.RemoveItem(item);
                video.LocalFileRecording = null;
                UpdateControls();
                if (!IsAnyVideoRecordingLocally) ControllerPanel.timeLineControls.buttonRecording.StopAnimation();
                // The camera address is put into the logged and displayed message.
                string message = string.Format(CoordinatorText.GetText(TextId.CoordinatorController_LocalVideoRecordingFailed), video.Camera.Address);
                CoordinatorLogging.LogError(message, ex);
                MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.CoordinatorController_LocalVideoRecordingFailedMsgBoxMsg), message, ex.Message), CoordinatorText.GetText(TextId.Message_ErrorMessageCaption));
            }
            finally
            {
                // The finally block starts the recording button animation.
                Builder.ControllerPanel.timeLineControls.buttonRecording.StartAnimation();
            }

        }

        /// <summary>
        /// Local recording stop.
        /// </summary>
        /// <param name="video"></param>
        public void LocalRecordingStop(Video video)
        {
            try
            {
                // A video that is not recording returns early; the finally block still runs.
                if (video.IsLocalFileRecording == false) return;
                Builder.CoordinatorHal.LocalRecordingStop(video);
                // Stop blinking local record button after Stoping the video capture.
                UpdateControls();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown in a dialog.
                CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.LocalVideoRecordingFailed), ex);
                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.Error));
            }
            finally
            {
                // Before start the local video recording , videos are blinking/animating.
                // Once the recording start those should be stopped. For that purpose below stop method is only used. 
                // Only these video will be animated before start the recording.
                if (!IsAnyVideoRecordingLocally) ControllerPanel.timeLineControls.buttonRecording.StopAnimation();
            }
        }
        #endregion

        #region Tile control methods
        /// <summary>
        /// Process exception.
        /// </summary>
        /// <param name="ex">Exception object.</param>
        void ProcessException(Exception ex)
        {
            // Vendor information is stripped from the message for both the status bar and the
            // dialog; the full exception is logged.
            Builder.FormMain.ShowStatusMessageError(Builder.CoordinatorMain.RemoveVendorInformation(ex.Message));
            MessageBox.Show(Builder.CoordinatorMain.RemoveVendorInformation(ex.Message), CoordinatorText.GetText(TextId.Message_ErrorMessageCaption));
            CoordinatorLogging.LogError(ex);
        }

        /// <summary>
        /// Determine the playback stream selection based on all selected playback video players.
        /// </summary>
        /// <returns>The playback stream selection selection index.</returns>
        public int PlaybackStreamSelectionGetIndex
        {
            get
            {
                // Stream index of the first selected tile that reports any streams; see
                // GetStreamIndexOfFirstSelectedVideoTile.
                return GetStreamIndexOfFirstSelectedVideoTile();
            }
        }

        /// <summary>
        /// Count the number of VideoPlayersSelected having at least two streams.
        /// </summary>
        /// <returns>The number of multi stream selected playback video players.</returns>
        private int GetNumberOfSelectedVideoPlayersThatSupportMultiStreaming()
        {
            int supportMultiStreamings = 0;

            foreach (VideoPlayer player in VideoPlayersSelected)
            {
                if (GetStreams(player.Video) > 1)
                    ++supportMultiStreamings;
            }
            return supportMultiStreamings;
        }

        /// <summary>
        /// Determine the stream index of the first selected video player tile.
        /// </summary>
        /// <returns>The determined playback stream selection index.</returns>
        private int GetStreamIndexOfFirstSelectedVideoTile()
        {
            // The first selected tile with at least one stream decides: one stream gives 0,
            // several give 1 on the alternate stream and 0 otherwise. Tiles reporting no streams
            // are passed over, and -1 means none qualified.
            foreach (VideoPlayer player in VideoPlayersSelected)
            {
                int streams = GetStreams(player.Video);
                if (streams == 1)
                    return 0;
                if (streams > 1)
                    return player.Video.IsAlternateStream ? 1 : 0;

            }
            return -1;
        }

        /// <summary>
        /// Determine the streams index of the first displayed video player tile.
        /// </summary>
        /// <returns>The determined playback stream selection index.</returns>
        private int GetStreamIndexOfFirstVideoTile()
        {
            if (VideoPlayers.Count > 0)
                return VideoPlayers[0].Video.IsAlternateStream ? 1 : 0;
            else
                return 0;
        }

        /// <summary>
        /// Determine the bandwidth selection based on all selected playback video players.
        /// </summary>
        /// <returns>The number of playback video players that support multibandwidths.</returns>
        public int PlaybackBandwidthSelectionGetIndex
        {
            get
            {
                // 0 means high and 1 low throughout. No multi-bandwidth tile gives -1; exactly one
                // gives 1 without high-bandwidth playback permission and that tile's setting
                // otherwise; several give the common setting, or -1 when they differ.
                switch (GetNumberOfSelectedVideoPlayersThatSupportMultipleBandwidths())
                {
                    case 0: return -1;
                    case 1:
                        {
                            if (UserHasWatchHighBandwidthPlaybackVideoPermission == false)
                                return 1;
                            return GetBandwidthIndexOfFirstSelectedVideoTile();
                        }
                    default: return GetBandwidthIndexOfAllSelectedVideoTile();
                }
            }
        }

        /// <summary>
        /// Count the number of multi-bandwidth video players.
        /// </summary>
        /// <returns>The number of playback video player tiles that support multibandwidths.</returns>
        private int GetNumberOfSelectedVideoPlayersThatSupportMultipleBandwidths()
        {
            // Uses the device's bandwidth lists for every camera, choosing the live or playback
            // list by the video's mode.
            int supportMultiBandwidths = 0;

            foreach (VideoPlayer player in VideoPlayersSelected)
            {
                if (player.Video.IsLive)
                {
                    if (player.Video.Camera.Device.Capabilities.LiveBandwidthsKbps.Length > 1)
                        ++supportMultiBandwidths;
                }
                else
                {
                    if (player.Video.Camera.Device.Capabilities.PlaybackBandwidthsKbps.Length > 1)
                        ++supportMultiBandwidths;
                }
            }
            return supportMultiBandwidths;
        }

        /// <summary>
        /// Determine bandwidth index from video player.
        /// </summary>
        /// <returns>The determined bandwidth selection index.</returns>
        private int GetBandwidthIndexOfFirstSelectedVideoTile()
        {
            // The first selected tile whose device offers several bandwidths in its current mode
            // decides; -1 when none does.
            foreach (VideoPlayer player in VideoPlayersSelected)
            {
                if (player.Video.IsLive)
                {
                    if (player.Video.Camera.Device.Capabilities.LiveBandwidthsKbps.Length > 1)
                        return player.Video.IsBandwidthHigh ? 0 : 1;
                }
                else
                {
                    if (player.Video.Camera.Device.Capabilities.PlaybackBandwidthsKbps.Length > 1)
                        return player.Video.IsBandwidthHigh ? 0 : 1;
                }
            }
            return -1;
        }

        /// <summary>
        /// Determine bandwidth index from all video players.
        /// </summary>
        /// <returns>The determined bandwidth selection index.</returns>
        private int GetBandwidthIndexOfAllSelectedVideoTile()
        {
            // Collects 0 or 1 for every selected tile with several bandwidths in its current mode.
            List<int> bandWidths = new List<int>();
            int bandWidth = -1;

            foreach (VideoPlayer player in VideoPlayersSelected)
            {
                if (player.Video.IsLive)
                {
                    if (player.Video.Camera.Device.Capabilities.LiveBandwidthsKbps.Length > 1)
                    {
                        bandWidth = player.Video.IsBandwidthHigh ? 0 : 1;
                        bandWidths.Add(bandWidth);
                    }
                }
                else
                {
                    if (player.Video.Camera.Device.Capabilities.PlaybackBandwidthsKbps.Length > 1)
                    {
                        bandWidth = player.Video.IsBandwidthHigh ? 0 : 1;
                        bandWidths.Add(bandWidth);
                    }
                }
            }
            // Example: high, high gives 0; low, low gives 1; high, low gives -1; no entries gives
            // -1.
            if (bandWidths.Contains(0) && !bandWidths.Contains(1))
                return 0;
            else if (!bandWidths.Contains(0) && bandWidths.Contains(1))
                return 1;
            else
                return -1;
        }
        #endregion

        #region VCR controls

        bool IsInPlaybackMode
        {
            get
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.IsPlayback) return true;
                }
                return false;
            }
        }

        bool IsPlaybackPausedOrPlaying(Video video)
        {
            return video.State == VideoState.PlaybackPause || video.State == VideoState.PlaybackPlay;
        }

        /// <summary>
        /// Pause live video.
        /// </summary>
        /// <param name="player"></param>
        void LivePause(VideoPlayer player)
        {
            // Pauses the live stream through the HAL.
            Builder.CoordinatorHal.LiveVideoPause(player.Video);
        }

        /// <summary>
        /// Resume live video.
        /// </summary>
        /// <param name="player"></param>
        void LiveResume(VideoPlayer player)
        {
            // Resuming reopens live video, then reapplies the audio input rule, since the flag
            // depends on the current selection and audio permission.
            Builder.CoordinatorHal.LiveVideoShow(player.Video);
            player.Video.IsAudioInputEnabled = Builder.CoordinatorDataStore.Settings.Machine.AudioInputEnabled && player.IsSelected
                    && VideoPlayersSelected.Count == 1 && Builder.CoordinatorPermissions.CanUserAccessAudio(player.Video.Camera.Device.Id);
            Builder.CoordinatorHal.AudioInputEnable(player.Video, player.Video.IsAudioInputEnabled);
        }

        /// <summary>
        /// Pause playback.
        /// </summary>
        void PlaybackPause(VideoPlayer player)
        {
            // After pausing, the paused frame's time is pushed to the tile's caption and to the
            // timelines, unless the HAL reports no time (MinValue).
            Builder.CoordinatorHal.PlaybackPause(player.Video);
            DateTime time = Builder.CoordinatorHal.VideoGetTime(player.Video);
            if (time == System.DateTime.MinValue) return;
            player.UpdateVideoTime(time);
            Builder.CoordinatorController.UpdateVideoTime(player.Video, time);
        }

        /// <summary>
        /// Resume playback.
        /// </summary>
        /// <param name="player"></param>
        void PlaybackResume(VideoPlayer player)
        {
            // Resumes playback through the HAL.
            Builder.CoordinatorHal.PlaybackResume(player.Video);
        }

        /// <summary>
        /// Time sync the playback for a group of cameras.
        /// </summary>
        /// <param name="tile">The tile whose time gets synced for the group of cameras.</param>
        public void PlaybackSyncWithVideoPlayer(Tile tile)
        {
            try
            {
                // Wait cursors stay on until finally restores them.
                Cursor.Current = Cursors.WaitCursor;
                Application.UseWaitCursor = true;
                // Without a current time for the tile, nothing is synced; finally still restores
                // the cursors.
                DateTime time = Builder.CoordinatorHal.VideoGetTime(tile.VideoPlayer.Video);
                if (time == System.DateTime.MinValue) return;
                VideoPlayer playerSelected = tile.VideoPlayer;
                // The group is the tile's sync group plus every other player in the same viewer.
                List<VideoPlayer> videoPlayers = Builder.CoordinatorViewer.GetVideoPlayersInSyncGroup(playerSelected);
                foreach (VideoPlayer vidPlayer in tile.Viewer.VideoPlayers)
                {
                    if (!videoPlayers.Contains(vidPlayer))
                        videoPlayers.Add(vidPlayer);
                }
                // The tile's own player is seeked first, so the others join at its time.
                AddToPlaySyncGroup(playerSelected, time);
                StringBuilder playersWithoutPermission = new StringBuilder();
                // startgroup and syncgroup cap membership: syncgroup starts at 1 and rises by one
                // for each added player while below 9, so at most eight other players join; later
                // eligible players are taken out of sync and repainted.
                int startgroup = 9;
                int syncgroup = 1;
                foreach (VideoPlayer player in videoPlayers)
                {
                    // Eligible players are server video (not a local file or virtual stream) on a
                    // device supporting synchronous playback, not recording locally, and not the
                    // base tile.
                    if (player.Video.IsLocalFilePlayback == false && player.Video.Camera.IsVirtualStream == false
                        && player.Video.Camera.Device.Capabilities.SynchronousPlayback == true && player.Video.IsLocalFileRecording == false && player != playerSelected)
                    {
                        // Players without playback or by-time permission are listed in one message
                        // and not joined.
                        if (!UserHasWatchPlaybackVideoPermissionOnCamera(player.Video.Camera) && !UserHasWatchPlaybackVideoByTimePermissionOnCamera(player.Video.Camera))
                        {
                            if (playersWithoutPermission.Length == 0)
                            {
                                string text = string.Format(CoordinatorText.GetText(TextId.CoordinatorController_CannotPlaybackTheVideo), player.Video.Camera.Title);
                                text = text.TrimEnd('.');
                                playersWithoutPermission.Append(text);
                            }
                            else
                            {
                                playersWithoutPermission.Append(string.Format(Resources.CoordinatorController_MultiTimelineDoesNotHaveAccessLevel, player.Video.Camera.Title));
                            }
                        }
                        else
                        {
                            // DoEvents runs before each player joins.
                            Application.DoEvents();
                            if (syncgroup < startgroup)
                            {
                                AddToPlaySyncGroup(player, time);
                                syncgroup++;
                            }
                            else
                            {
                                if (player.Video.InPlaySync == true)
                                {
                                    player.Video.InPlaySync = false;
                                    player.UpdateVideoState();
                                }
                            }
                        }
                    }
                }
                // Group number 0 is assigned to each member of the base's sync group whose device
                // supports synchronous playback, then the main trackbar recenters on its cursor.
                StartPlaySyncGroup(playerSelected, 0);
                CenterTimeline();
                // The collected permission message is shown once at the end.
                if (playersWithoutPermission.Length > 0) MessageBox.Show(playersWithoutPermission.ToString().TrimEnd(','), CoordinatorText.GetText(TextId.CoordinatorController_PlaybackErrorMsgBoxTitle));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Application.UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessage(StatusMessageEnum.Clear.GetEnumText());
            }
        }

        void AddToPlaySyncGroup(VideoPlayer player, DateTime time)
        {
            // Players whose camera rejects playback at this time are skipped after their caption
            // text is cleared and before any seek.
            player.PosTextClear();
            if (!Builder.CoordinatorViewer.DoAllowPlaybackByTime(player.Video.Camera, time)) return;
            Builder.CoordinatorHal.PlaybackSeek(player.Video, time);
            Builder.CoordinatorHal.PlaybackPlay(player.Video);
            // Only devices with synchronous playback are flagged InPlaySync, which later makes
            // Playback route them through PlaybackTimeSyncGroup.
            if (player.Video.Camera.Device.Capabilities.SynchronousPlayback) player.Video.InPlaySync = true;
            // Audio input stays on only for the single selected tile when audio input is enabled
            // in machine settings.
            bool newValue = Builder.CoordinatorDataStore.Settings.Machine.AudioInputEnabled && player.IsSelected &&
				                                                                       VideoPlayersSelected.Count == 1;
            // The HAL audio call is made only when the flag actually changes.
            if (newValue != player.Video.IsAudioInputEnabled) 
            {
                player.Video.IsAudioInputEnabled = newValue;
                Builder.CoordinatorHal.AudioInputEnable(player.Video, player.Video.IsAudioInputEnabled);
            }
            // PTZ controls are refreshed after each join.
            Builder.CoordinatorPtz.UpdateControls();
        }

        void StartPlaySyncGroup(VideoPlayer basePlayer,int groupnum)
        {
            // Players whose device lacks synchronous playback are skipped; the others are put into
            // the given group and repainted.
            List<VideoPlayer> videoPlayers = Builder.CoordinatorViewer.GetVideoPlayersInSyncGroup(basePlayer);
            foreach (VideoPlayer player in videoPlayers)
            {
                if (!player.Video.Camera.Device.Capabilities.SynchronousPlayback) continue;
                Builder.CoordinatorHal.VideoToSyncgroup(player.Video, groupnum);
                player.UpdateVideoState();
            }
        }

        /// <summary>
        /// Time sync the playback for a group of cameras.
        /// </summary>
        /// <param name="time"></param>
        public void PlaybackTimeSyncGroup(VideoPlayer basePlayer, DateTime time)
        {
            // Every member of basePlayer's sync group is seeked and played (members whose camera
            // rejects the time are skipped inside AddToPlaySyncGroup), then the group is started
            // as group 0.
            List<VideoPlayer> videoPlayers = Builder.CoordinatorViewer.GetVideoPlayersInSyncGroup(basePlayer);
            foreach (VideoPlayer player in videoPlayers)
            {
                AddToPlaySyncGroup(player, time);
            }
            StartPlaySyncGroup(basePlayer, 0);
        }
        #endregion

        /// <summary>
        /// Updates the VCR controls, video controls, and Ptz controls as needed.
        /// </summary>
        public void UpdateControls()
        {
            // Nothing updates without an active viewer or while it is an event monitor; otherwise
            // timeline controls are updated before the VCR buttons.
            if (Builder.CoordinatorViewer.TabbedViewer.ActiveViewer == null)
                return;
            if (Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsEventMonitor) return;
            UpdateControlsTimeline();
            UpdateControlsPlayback();
        }

        /// <summary>
        /// Handles the video player selection change event.
        ///  - Turn off/on audio input on tiles according to whether it is selected (a permission is required)
        /// 
        /// </summary>
		public void CoordinatorViewer_VideoPlayerSelectionChanged()
        {
            // Audio input is recomputed for every tile, not only the selected ones, so a tile
            // losing selection gets audio turned off. Idle, loading or closing videos and devices
            // without audio inputs are skipped.
            foreach (VideoPlayer player in VideoPlayers)
            {
                if (player.Video != null)
                {
                    if (player.Video.State != VideoState.Idle && player.Video.State != VideoState.Loading && !player.Video.IsClosing && player.Video.Camera.Device.Capabilities.AudioInputs >= 1)
                    {
                        try
                        {
                            // On a dewarp tab only VideoView players with a parent video are
                            // changed; other tiles keep their audio state.
                            if (Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsDewarpTab)
                            {
                                if (player.Video is VideoView && ((VideoView)player.Video).Parent != null)
                                {
                                    //.Act on video audio options
                                    bool FlagForAudioPermission = (player.Video.IsLocalFilePlayback == false && Builder.CoordinatorPermissions.CanUserAccessAudio(player.Video.Camera.Device.Id) == true) ||
                                                                  (player.Video.IsLocalFilePlayback == true);
                                    // Local file playback needs no audio permission, server video
                                    // needs CanUserAccessAudio on the device; audio ends up on
                                    // only for the single selected tile.
                                    bool newValue = player.Video.Camera.Device.Capabilities.AudioInputs > 0 && Builder.CoordinatorDataStore.Settings.Machine.AudioInputEnabled && player.IsSelected
                                                    && VideoPlayersSelected.Count == 1 && FlagForAudioPermission;
                                    // An unchanged flag skips the HAL call.
                                    if (newValue == player.Video.IsAudioInputEnabled) continue; //No change; ignore
                                    player.Video.IsAudioInputEnabled = newValue;
                                    Builder.CoordinatorHal.AudioInputEnable(player.Video, player.Video.IsAudioInputEnabled);
                                }
                            }
                            else
                            {
                                //Act on video audio options
                                bool FlagForAudioPermission = (player.Video.IsLocalFilePlayback == false && Builder.CoordinatorPermissions.CanUserAccessAudio(player.Video.Camera.Device.Id) == true) ||
                                                              (player.Video.IsLocalFilePlayback == true);
                                // Same rule as on a dewarp tab, applied to every qualifying tile.
                                bool newValue = player.Video.Camera.Device.Capabilities.AudioInputs > 0 && Builder.CoordinatorDataStore.Settings.Machine.AudioInputEnabled && player.IsSelected
                                                && VideoPlayersSelected.Count == 1 && FlagForAudioPermission;
                                if (newValue == player.Video.IsAudioInputEnabled) continue; //No change; ignore
                                player.Video.IsAudioInputEnabled = newValue;
                                Builder.CoordinatorHal.AudioInputEnable(player.Video, player.Video.IsAudioInputEnabled);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one tile is logged and shown, and the loop continues
                            // with the next.
                            CoordinatorLogging.LogError(ex);
                            Builder.FormMain.ShowStatusMessageError(ex.Message);
                        }
                    }
                }
            }
            // After audio, controls, camera analysis and bookmarks are refreshed for the new
            // selection, in that order, and the status line is cleared.
            UpdateControls();
            TimelineCameraAnalysisInitialize();
            TimelineBookmarksUpdate();
            Builder.FormMain.ShowStatusMessage(string.Empty);
        }

        public void CoordinatorViewer_MapViewSelectionChanged()
        {
            // A map selection deselects all video tiles, then controls are refreshed and
            // MapTilesSelectedToTreeViewMaps subscribers notified.
            foreach (VideoPlayer player in VideoPlayers) player.IsSelected = false;
            UpdateControls();
            FireMapTilesSelectedToTreeViewMaps();
        }

        /// <summary>
		/// Handles the HAL's video state change event.
		/// </summary>
		public void CoordinatorHal_VideoStateChanged(Video video)
        {
            // State changes flagged through video.Tag as caused by a play/pause on tile resize are
            // ignored.
            if (IsVideoPlayPauseOnTileResize(video) == true)
                return;
            //Pick up all videos that are running on camera which is in permission blocked state.
            foreach (Viewer viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
            {
                foreach (VideoPlayer player in viewer.VideoPlayers)
                {
                    // For each tile showing this video: live video without live permission is
                    // closed and the method returns; a tile on an event monitor or playback viewer
                    // returns without updating controls.
                    if (player.Video == video)
                    {
                        if (player.Video.IsLive == true && Builder.CoordinatorPermissions.CanUserVieweLiveVideo(player.Video.Camera.Id) == false)
                        {
                            // The alternate flag is cleared before the close.
                            video.IsAlternateStream = false;
                            Builder.CoordinatorHal.VideoClose(player.Video);
                            return;
                        }

                        else if (player.Video == video && viewer.IsEventMonitorOrPlaybackViewer)
                            return;
                    }
                   
                }
            }
            // Otherwise the live/playback switch and the controls are brought up to date.
            UpdateLivePlay(video);
            UpdateControls();
        }

        private bool IsVideoPlayPauseOnTileResize(Video video)
        {
            // The Tag is read as text; only text that parses as the boolean true counts, so any
            // other object or text yields false.
            if (video.Tag == null)
                return false;
            bool isVideoPlayPauseOnTileResized = false;
            bool.TryParse(video.Tag.ToString(), out isVideoPlayPauseOnTileResized);
            return isVideoPlayPauseOnTileResized;
        }

        /// <summary>
        /// This Function updates LivePlay button in case of multipletimellines
        /// </summary>
        /// <param name="video"></param>
        private void UpdateLivePlay(Video video)
        {
            // A video that is idle and neither live nor in playback resets the switch to Off.
            if (video.State == VideoState.Idle && video.IsLive == false && video.IsPlayback == false)
            {
                this.ControllerPanel.timeLineControls.switchButtonLivePlayback.State = SwitchButton.ButtonState.Off;
            }
        }

        /// <summary>
        /// We set/reset the StreamState button as mian stream/sub stream.
        /// </summary>
        /// <param name="video"></param>
        public void UpdateAlternateStream(Video video)
        {
            // Exactly one radio button is checked from the video's stream type; Main and Transcode
            // win over the alternate flag, and a video with no recognized type and no alternate
            // flag clears all three.
            if (video.StreamType == Hal.StreamType.Main)
            {
                this.ControllerPanel.timeLineControls.roundRadioButtonSubStream.Checked = false;
                this.ControllerPanel.timeLineControls.roundRadioButtonMainStream.Checked = true;
                this.ControllerPanel.timeLineControls.roundRadioButtonTranscode.Checked = false;
            }
            else if (video.StreamType == Hal.StreamType.Transcode)
            {
                this.ControllerPanel.timeLineControls.roundRadioButtonMainStream.Checked = false;
                this.ControllerPanel.timeLineControls.roundRadioButtonSubStream.Checked = false;
                this.ControllerPanel.timeLineControls.roundRadioButtonTranscode.Checked = true;
            }
            else if (video.StreamType == Hal.StreamType.Sub || video.IsAlternateStream)
            {
                this.ControllerPanel.timeLineControls.roundRadioButtonTranscode.Checked = false;
                this.ControllerPanel.timeLineControls.roundRadioButtonMainStream.Checked = false;
                this.ControllerPanel.timeLineControls.roundRadioButtonSubStream.Checked = true;
            }
            else
            {
                this.ControllerPanel.timeLineControls.roundRadioButtonTranscode.Checked = false;
                this.ControllerPanel.timeLineControls.roundRadioButtonMainStream.Checked = false;
                this.ControllerPanel.timeLineControls.roundRadioButtonSubStream.Checked = false;
            }
        }

        /// <summary>
        /// Update both video and main stream for video player.
        /// </summary>
        /// <param name="player"></param>
        /// <param name="isSubstream"></param>
        public void UpdateStream(VideoPlayer player, bool isSubstream)
        {
            // Main needs high-bandwidth permission on the camera; without it the request falls to
            // the sub-stream branch. Each branch first lets CheckLocalRecordingOn veto the change,
            // then restarts playback at the cursor or switches live video in place.
            if (isSubstream == false && this.UserHasWatchHighBandwidthPermissionOnCamera(player.Video.Camera))
            {
                // A video already on the main stream is left alone.
                if (player.Video.IsAlternateStream)
                {
                    if (!Builder.CoordinatorViewer.CheckLocalRecordingOn(player))
                        return;
                    if (player.Video.IsPlayback)
                    {
                        DateTime time = Builder.CoordinatorController.GetTimelineTime();
                        player.Video.IsAlternateStream = false;
                        Builder.CoordinatorController.Playback(time);
                    }
                    else
                    {
                        Builder.CoordinatorHal.StreamSetPrimary(player.Video);
                    }
                }
            }
            else
            {
                // A video already on the alternate stream is left alone.
                if (!player.Video.IsAlternateStream)
                {
                    if (!Builder.CoordinatorViewer.CheckLocalRecordingOn(player))
                        return;
                    if (player.Video.IsPlayback)
                    {
                        DateTime time = Builder.CoordinatorController.GetTimelineTime();
                        player.Video.IsAlternateStream = true;
                        Builder.CoordinatorController.Playback(time);
                    }
                    else
                    {
                        Builder.CoordinatorHal.StreamSetAlternate(player.Video);
                    }
                }
            }
        }

        /// <summary>
        /// Last confirmed transcode settings. Each transcode playback start reads them, and they
        /// prefill the dialog; null until the dialog is first confirmed.
        /// </summary>
        public Transcode TranscodeConfig
        {
            get;
            set;
        }

        /// <summary>
        /// Update video transcode and if it's live mode close video then start for new configuration and display message.
        /// </summary>
        /// <param name="video"></param>
        /// <param name="transcode"></param>
        public void UpdateVideoTranscode(Video video, Transcode transcode)
        {
            // Only live videos are affected: the video is closed and shown again, and a status
            // message is set.
            if (video.IsLive)
            {
                Builder.CoordinatorHal.VideoClose(video);
                Builder.CoordinatorHal.LiveVideoShow(video);
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.LiveVMDCodec));
            }
        }

        /// <summary>
        /// Determine if a video is live.
        /// </summary>
        /// <param name="video"></param>
        /// <returns>True if live, false otherwise.</returns>
        private bool IsLive(Video video)
        {
            return video.State == VideoState.LivePlay || video.State == VideoState.LivePause;

        }

        public bool IsAnyVideoDrvmeCsCd(Device device)
        {
            return false;
        }

        /// <summary>
        /// Returns true for the second and later videos of one synchronous-playback device already
        /// in the caller's DevicesProcessed list, so callers send one command per device. Live
        /// videos and devices without the capability return false and are not recorded. Example:
        /// two channels of one device give false (device recorded) then true.
        /// </summary>
        public bool IsSynchronousPlayback(Video video, ref List<Device> DevicesProcessed)
        {
            if (video.State == VideoState.LivePlay || video.State == VideoState.LivePause)
                return false;
            if (!video.Camera.Device.Capabilities.PlaybackSynchronous)
                return false;
            if (DevicesProcessed.Contains(video.Camera.Device))
                return true;
            if (!(video.State == VideoState.LivePlay || video.State == VideoState.LivePause))
                DevicesProcessed.Add(video.Camera.Device);
            return false;
        }
        #endregion

        /// <summary>
        /// Center the timeline on the time of the most recently displayed frame on the single selected stream
        /// </summary>
        private void CenterTimelineSelectedVideo()
        {
            // Uses the single selected tile's last frame time; without one (MinValue) the window
            // centers on the local clock and the selection is left as it is.
            if (VideoPlayersSelected.Count != 1)
                return;
            DateTime time = Builder.CoordinatorViewer.VideoPlayersSelected[0].DateTime;
            if (time == System.DateTime.MinValue)
            {
                this.TimelineControls.trackbarTimeline.CenterTimeline(DateTime.Now, System.TimeSpan.Zero, true);
                return;
            }
            this.TimelineControls.trackbarTimeline.CenterTimeline(time, System.TimeSpan.Zero, true);
            // With a frame time, the selection is also set at that time.
            this.TimelineControls.trackbarTimeline.SetSelectionStartAndEndTime(time);
        }

        #region Events

        /// <summary>
		/// Handler type for required update on call of SetSuperTile.
		/// </summary>
		public delegate void UniversalHandler();

        /// <summary>
		/// Handlers for updates required on call of SetSuperTile.
		/// </summary>
		public event UniversalHandler MapTilesSelectedToTreeViewMaps;

        /// <summary>
		/// Fires mapTilesSelectedToTreeViewMaps event
		/// </summary>
		public void FireMapTilesSelectedToTreeViewMaps()
        {
            // Subscribers are invoked only when at least one is attached.
            if (MapTilesSelectedToTreeViewMaps != null) MapTilesSelectedToTreeViewMaps();
        }

        /// <summary>
        /// Handler type for a camera analysis request of the timeline.
        /// </summary>
        public delegate void TimelineCameraAnalysisRequestHandler(Camera camera);

        /// <summary>
        /// Handlers for camera analysis requests of the timeline.
        /// </summary>
        public event TimelineCameraAnalysisRequestHandler TimelineCameraAnalysisRequest;

        /// <summary>
        /// Fires TimelineCameraAnalysisRequest event
        /// </summary>
        public void FireTimelineCameraAnalysisRequest(Camera camera)
        {
            // This includes the controller's own subscription from the constructor.
            if (TimelineCameraAnalysisRequest == null) return;
            TimelineCameraAnalysisRequest(camera);
        }

        #endregion

        #region Timeline Bookmarks - Events Channel & Handlers

        //Add New Bookmark
        public delegate void BookmarkAddEventHandler(Video video, DateTime bookmarkTime);
        /// <summary>
        /// Raised when a bookmark is to be added at a time on a video's main timeline.
        /// </summary>
        public event BookmarkAddEventHandler BookmarkAdd;
        private void FireBookmarkAdd(Video video, DateTime bookmarkTime)
        {
            // Does nothing when no handler is attached.
            if (BookmarkAdd == null) return;
            BookmarkAdd(video, bookmarkTime);
        }


        //Multiple Bookmark
        public delegate void BookmarksAddEventHandler(Video video, DateTime bookmarkTime, MultipleTimelineControl timelineControl);
        /// <summary>
        /// Row variant that also passes the row the bookmark was added on.
        /// </summary>
        public event BookmarksAddEventHandler BookmarksAdd;
        private void FireBookmarksAdd(Video video, DateTime bookmarkTime, MultipleTimelineControl timelineControl)
        {
            if (BookmarksAdd == null) return;
            BookmarksAdd(video, bookmarkTime, timelineControl);
        }

        //Edit Bookmark
        public delegate void BookmarkEditEventHandler(Video video, BookmarkInfo bookmark);
        /// <summary>
        /// Raised to edit an existing bookmark of a video.
        /// </summary>
        public event BookmarkEditEventHandler BookmarkEdit;
        private void FireBookmarkEdit(Video video, BookmarkInfo bookmark)
        {
            if (BookmarkEdit == null) return;
            BookmarkEdit(video, bookmark);
        }

        //Delete Bookmark
        public delegate void BookmarkDeleteEventHandler(Camera camera, BookmarkInfo bookmark);
        /// <summary>
        /// Raised to delete a bookmark of a camera.
        /// </summary>
        public event BookmarkDeleteEventHandler BookmarkDelete;
        private void FireBookmarkDelete(Camera camera, BookmarkInfo bookmark)
        {
            if (BookmarkDelete == null) return;
            BookmarkDelete(camera, bookmark);
        }

        //Play Bookmark
        public delegate void BookmarkPlayEventHandler(Camera camera, DateTime bookmarkTime, Boolean IsBookmarkManager);
        /// <summary>
        /// Raised to play from a bookmark time on a camera.
        /// </summary>
        public event BookmarkPlayEventHandler BookmarkPlay;
        private void FireBookmarkPlay(BookmarkInfo bookmark)
        {
            if (BookmarkPlay == null) return;
            // Uses the Camera property, which is null unless exactly one tile is selected,
            // together with the bookmark's timestamp.
            BookmarkPlay(Camera, bookmark.Timestamp, false);
        }



        #region ControlActions

        /* Control Button Actions - Timeline Bookmark */

        //Add New Bookmark
       
        public void BookmarkAdd_Click()
        {
            // Nothing fires unless exactly one tile is selected; the time is the trackbar's
            // BookMarkPosition.
            if (Builder.CoordinatorViewer.VideoPlayersSelected.Count != 1)
                return;
            Video video = Builder.CoordinatorViewer.VideoPlayersSelected[0].Video;
            DateTime bookmarkTime = this.TimelineControls.trackbarTimeline.BookMarkPosition;
            this.FireBookmarkAdd(video, bookmarkTime);
        }

        //Multiple Timeline Bookmark

        public void BookmarskAdd_Click(Video video, DateTime bookmarkTime, MultipleTimelineControl timelineControl)
        {
            // Forwards the row's add request unchanged.
            this.FireBookmarksAdd(video, bookmarkTime, timelineControl);
        }

        public void BookmarksEdit_Click(Video video,MultipleTimelineControl timelineControl)
        {
            // Acts on the bookmark under the row's cursor; without a hit, nothing fires.
            if (timelineControl.TimelineTrackBar.CursorHitAreaBookMark == null)
                return;           
            BookmarkInfo bookmark = timelineControl.TimelineTrackBar.CursorHitAreaBookMark;
            this.FireBookmarkEdit(video, bookmark);
        }

        //Delete Bookmark
        public void BookmarksDelete_Click(Video video, MultipleTimelineControl timelineControl)
        {
            if (timelineControl.TimelineTrackBar.CursorHitAreaBookMark == null)                
                return;            
            BookmarkInfo bookmark = timelineControl.TimelineTrackBar.CursorHitAreaBookMark;
            // After the delete event, the row's markers are reloaded for that camera.
            this.FireBookmarkDelete(video.Camera, bookmark);
            Builder.CoordinatorBookmarks.TimelineBookmarkUpdate(video.Camera, timelineControl);
        }

        public void BookmarksPlay_Click(Video video, MultipleTimelineControl timelineControl)
        {
            if (timelineControl.TimelineTrackBar.CursorHitAreaBookMark == null)
                return;
            // Plays through FireBookmarkPlay, which uses the single selected tile's camera rather
            // than the row's.
            BookmarkInfo bookmark = timelineControl.TimelineTrackBar.CursorHitAreaBookMark;
            timelineControl.TimelineTrackBar.BookmarkCurrentSetIndex();
            this.FireBookmarkPlay(bookmark);
        }

        //Edit Bookmark
        public void BookmarkEdit_Click()
        {
            // Needs a bookmark under the main trackbar's cursor and exactly one selected tile.
            if (this.TimelineControls.trackbarTimeline.CursorHitAreaBookMark == null)
                return;
           
            if (Builder.CoordinatorViewer.VideoPlayersSelected.Count != 1)
                return;
            BookmarkInfo bookmark = this.TimelineControls.trackbarTimeline.CursorHitAreaBookMark;
            Video video = Builder.CoordinatorViewer.VideoPlayersSelected[0].Video;
            this.FireBookmarkEdit(video, bookmark);
        }

        

        //Delete Bookmark
        public void BookmarkDelete_Click()
        {
            // Needs a bookmark under the main trackbar's cursor; the camera passed is the Camera
            // property.
            if (this.TimelineControls.trackbarTimeline.CursorHitAreaBookMark == null)
                return;

            BookmarkInfo bookmark = this.TimelineControls.trackbarTimeline.CursorHitAreaBookMark;
            this.FireBookmarkDelete(Camera, bookmark);
        }
        //Play Bookmark
        public void BookmarkPlay_Click()
        {
            // Needs a bookmark under the main trackbar's cursor; the trackbar's current bookmark
            // index is set before the event fires.
            if (this.TimelineControls.trackbarTimeline.CursorHitAreaBookMark == null)
                return;
            BookmarkInfo bookmark = this.TimelineControls.trackbarTimeline.CursorHitAreaBookMark;
            this.TimelineControls.trackbarTimeline.BookmarkCurrentSetIndex();
            this.FireBookmarkPlay(bookmark);
        }

        //Show Bookmarks 
        public void BookmarkShowHide_Click()
        {
            // Toggles bookmark display: hiding clears the main trackbar and every row, showing
            // reloads them from CoordinatorBookmarks; the icon and next/previous buttons follow.
            if (this.TimelineControls.trackbarTimeline.IsBookmarkEnabled == true)
            {
                this.TimelineControls.bitmapBookmarkShowHide.Image = Properties.Resources.hidebookmark;
                this.TimelineControls.trackbarTimeline.IsBookmarkEnabled = false;
                TimelineBookmarksClear();
                this.TimelineControls.bitmapButtonBookmarkNext.Visible = false;
                this.TimelineControls.bitmapButtonBookmarkPrevious.Visible = false;
                this.AllTimelinesBookmarksClear(false);
            }
            else
            {
                this.TimelineControls.bitmapBookmarkShowHide.Image = Properties.Resources.showBootkmark;
                this.TimelineControls.trackbarTimeline.IsBookmarkEnabled = true;
                this.TimelineControls.bitmapButtonBookmarkNext.Visible = true;
                this.TimelineControls.bitmapButtonBookmarkPrevious.Visible = true;
                // Reload for the main trackbar uses the Camera property, so it targets the single
                // selected tile.
                Builder.CoordinatorBookmarks.TimelineBookmarkUpdate(Camera);
                this.AllTimelinesBookmarksClear(true);
            }
        }
        public void AllTimelinesBookmarksClear(bool IsBookmarkEnabled)
        {
            // With no rows, only the main trackbar was changed.
            if (Builder.CoordinatorController.IsMultipleTimelineEnabled == false || TimelineControls.timelineControls == null)
                return;


            // Every row is changed, selected or not: true enables bookmarks and reloads them,
            // false disables and clears them.
            foreach (MultipleTimelineControl multipleTimelineControl in this.TimelineControls.timelineControls)
            {
                if (IsBookmarkEnabled == true)
                {
                    multipleTimelineControl.TimelineTrackBar.IsBookmarkEnabled = true;
                    Builder.CoordinatorBookmarks.TimelineBookmarkUpdate(multipleTimelineControl.videoPlayer.Video.Camera, multipleTimelineControl);
                }
                else
                { 
                    multipleTimelineControl.TimelineTrackBar.IsBookmarkEnabled = false;
                       multipleTimelineControl.TimelineTrackBar.BookmarksClear(multipleTimelineControl.videoPlayer.Video.Camera);
                }
            }
        }
        //Play on Selected Bookmark - Control Actions
        public void BookmarkPlaySeek_Click(BookmarkInfo bookmark)
        {
            // Needs exactly one selected tile; playback starts at the bookmark, then the cursor
            // moves there and the trackbar recenters.
            if (CurrentVideo() == null) return;
            //To SeekPlay from Selected Bookmark timestamp.
            Playback(bookmark.Timestamp);
            this.TimelineControls.trackbarTimeline.PlayTime = bookmark.Timestamp;
            CenterTimeline();

        }

        #endregion

        #region HelperFunctions


        //Helper Function
        private Video CurrentVideo()
        {
            // Video of the single selected tile, or null with zero or several tiles.
            if (Builder.CoordinatorViewer.VideoPlayersSelected.Count != 1)
                return null;
            return Builder.CoordinatorViewer.VideoPlayersSelected[0].Video;
        }


        #endregion
        #endregion


        #region Bookmark License

        public void RefreshTimelineBookMarkControlsLicenseStatus(bool enable)
        {
            // Passes the licence state to the toolbar, which enables or disables its bookmark
            // controls.
            TimelineControls.RefreshTimelineBookMarkControlsLicenseStatus(enable);
        }
        #endregion


        #region Timeline Bookmark Methods

        public void TimelineBookmarksUpdate(Camera camera, MultipleTimelineControl timelineControl)
        {
            // Reloads one row's bookmarks, only when exactly one tile is selected.
            if (Builder.CoordinatorViewer.VideoPlayersSelected.Count != 1)
                return;
            Builder.CoordinatorBookmarks.TimelineBookmarkUpdate(camera, timelineControl);

        }

        public void TimelineBookmarkAdd(Camera camera, List<BookmarkInfo> bookmarks, MultipleTimelineControl timelineControl)
        {
            //Trackbar - Add bookmarks to timeline
            timelineControl.TimelineTrackBar.BookmarksSet(camera, bookmarks, false);
            // Hands the list to the row's trackbar, repaints it and resets the cursor, as the
            // main-trackbar version does.
            timelineControl.TimelineTrackBar.Refresh();
            Cursor.Current = Cursors.Default;
        }



        #endregion

        #region Snapshot and Video Export

        /// <summary>
        /// Export snapshots of the selected tiles, or of the whole active viewer when Ctrl is held.
        /// </summary>
        private void buttonExportSnapshot_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Holding Ctrl captures the whole active viewer as one image; otherwise each
                // selected tile is captured. The players of the selected rows are captured in both
                // cases.
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                    _isActiveViewerSnapshot = true;
                else
                    _isActiveViewerSnapshot = false;
                AddSnapshotsToCollector();
                AddAllTimelineSnapShotsToCollector();
                // The cursor is reset here on success and in the catch on failure.
                Cursor.Current = Cursors.Default;
            }
            catch
            {
                // Any failure reports a generic snapshot failure in the status bar.
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.SnapshotExportFailed));
            }
        }

        private void AddSnapshotsToCollector()
        {
            if (_isActiveViewerSnapshot)
            {
                // An active viewer without video shows a message and adds nothing.
                if (Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.VideoPlayers.Count == 0)
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.ActiveViewerHasNoVideo), CoordinatorText.GetText(TextId.ExportSnapshot));
                    return;
                }
                AddActiveViewerSnapshotToCollector();
                return;
            }
            // Each selected tile whose camera allows export gets one snapshot; the others are
            // skipped without a message.
            foreach (VideoPlayer player in Builder.CoordinatorViewer.VideoPlayersSelected)
            {
                if (UserHasVideoExportPermissionOnCamera(player.Video.Camera))
                    AddSnapshotToCollector(player);
            }
        }

        /// <summary>
        /// Copy the screen content of the active viewer into a bitmap.
        /// </summary>
        private Bitmap ExportActiveViewerSnapshot()
        {
            // SRCCOPY copies source pixels unchanged.
            const int SRCCOPY = 0x00CC0020;
            IntPtr sourceHdc = IntPtr.Zero;
            IntPtr targetHdc = IntPtr.Zero;
            Graphics sourceGraphics = null;
            Graphics targetGraphics = null;
            Bitmap bitmap = null;
            try
            {
                // The bitmap matches the viewer's size and is compatible with its graphics.
                Viewer activeViewer = Builder.CoordinatorViewer.TabbedViewer.ActiveViewer;
                sourceGraphics = activeViewer.CreateGraphics();
                bitmap = new Bitmap(activeViewer.Width, activeViewer.Height, sourceGraphics);
                targetGraphics = Graphics.FromImage(bitmap);
                sourceHdc = sourceGraphics.GetHdc();
                targetHdc = targetGraphics.GetHdc();
                // The whole viewer is copied from its own top-left corner into the bitmap's.
                BitBlt(targetHdc, 0, 0, activeViewer.Width, activeViewer.Height, sourceHdc, 0, 0, SRCCOPY);
            }
            catch (Exception ex)
            {
                // Errors are only logged; the bitmap, or null if it was never created, is still
                // returned.
                CoordinatorLogging.LogError(ex);
            }
            finally
            {
                // Device contexts are released only for graphics objects that were created.
                if (sourceGraphics != null)
                    sourceGraphics.ReleaseHdc(sourceHdc);
                if (targetGraphics != null)
                    targetGraphics.ReleaseHdc(targetHdc);
            }
            return bitmap;
        }

        /// <summary>
        /// Crop the snapshot to the part that is visible in the digitally zoomed tile.
        /// </summary>
        private Bitmap ExportSnapshotOnDigitalPtz(Video video, Size originalTileRect, Bitmap cameraBitmap)
        {
            // Crops the snapshot to the part shown in the digitally zoomed tile. scale maps tile
            // pixels to snapshot pixels; zoom is how much larger the drawing surface is than the
            // tile.
            Rectangle cropRect = new Rectangle();
            float scaleX = (float)cameraBitmap.Width / (float)originalTileRect.Width;
            float scaleY = (float)cameraBitmap.Height / (float)originalTileRect.Height;
            float zoomX = (float)video.DrawingSurface.Bounds.Width / (float)originalTileRect.Width;
            float zoomY = (float)video.DrawingSurface.Bounds.Height / (float)originalTileRect.Height;
            // Example: tile 400×300, snapshot 800×600, surface 800×600 at (-200, -150): scale 2,
            // zoom 2, crop at (200, 150) sized 400×300. Without zoom the surface equals the tile
            // at (0, 0) and the whole image is kept.
            cropRect.X = Math.Abs((int)(video.DrawingSurface.Bounds.Left / zoomX * scaleX));
            cropRect.Y = Math.Abs((int)(video.DrawingSurface.Bounds.Top / zoomY * scaleY));
            cropRect.Width = Math.Abs((int)(cameraBitmap.Width / zoomX));
            cropRect.Height = Math.Abs((int)(cameraBitmap.Height / zoomY));
            return cameraBitmap.Clone(cropRect, cameraBitmap.PixelFormat);
        }

        public void AddSnapshotToCollector(VideoPlayer player)
        {
            Bitmap snapshot;
            // Dewarp views are captured from their parent video; other views from their own.
            if (player.Video is VideoView)
            {
                VideoView videoView = player.Video as VideoView;
                Video video = videoView.IsDewarpStream ? videoView.Parent : player.Video;
                snapshot = Builder.CoordinatorHal.ExportSnapshot(video);
            }
            else
            {
                snapshot = Builder.CoordinatorHal.ExportSnapshot(player.Video);
            }
            // The snapshot is cropped to the digitally zoomed area before the caption is added.
            snapshot = ExportSnapshotOnDigitalPtz(player.Video, player.OriginalTileRect, snapshot);
            // An 18 pixel caption bar as wide as the cropped snapshot.
            Bitmap captionBar = new Bitmap(snapshot.Width, 18);
            // The timestamp falls back from the caption bar's time to the HAL video time to the
            // device clock to the local clock, stopping at the first that is not MinValue.
            DateTime timestamp = player.CaptionBar.DateTime;
            if (timestamp == DateTime.MinValue) timestamp = Builder.CoordinatorHal.VideoGetTime(player.Video);
            if (timestamp == DateTime.MinValue) timestamp = Builder.CoordinatorHal.GetDeviceDateTime(player.Video);
            if (timestamp == DateTime.MinValue) timestamp = DateTime.Now;
            string timeText = timestamp.ToString();
            AddCaptionBar(player, snapshot, captionBar, timestamp);
            // The caption sits on top of the image, so the composite is 18 pixels taller than the
            // snapshot.
            Bitmap composite = new Bitmap(snapshot.Width, snapshot.Height + captionBar.Height);
            Graphics graphics = Graphics.FromImage(composite);
            graphics.DrawImage(captionBar, new Point(0, 0));
            graphics.DrawImage(snapshot, new Point(0, captionBar.Height));
            // The collector receives the composite with the caption, not the raw snapshot.
            Builder.CoordinatorCollector.AddSnapshot(player.Video, composite, timestamp, _isActiveViewerSnapshot);
            string action = CoordinatorText.GetText(TextId.SnapshotAdded);
            string details = string.Format(Resources.CoordinatorController_SnapshotAuditFormat, action, timeText);
            // Audit entries go to the offline store when the database is remote-offline, otherwise
            // to the normal history.
            if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.RemoteOffline)
                Builder.CoordinatorDataStore.AuditHistoryAddOffline(AuditEvents.SnapshotExport, player.Video.Camera.Title, details);
            else
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.SnapshotExport, player.Video.Camera.Title, details);
        }

        public void AddActiveViewerSnapshotToCollector()
        {
            Bitmap snapshot = ExportActiveViewerSnapshot();
            // A captured image is added with a null video and the current time.
            if (snapshot != null)
                Builder.CoordinatorCollector.AddSnapshot((Video)null, snapshot, DateTime.Now, _isActiveViewerSnapshot);
            // The audit title names the active viewer.
            string title = string.Format(Resources.CoordinatorController_ActiveViewerSnapshotTitle, Builder.ViewerPanel.ActiveViewer.Name);
            if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.RemoteOffline)
                Builder.CoordinatorDataStore.AuditHistoryAddOffline(AuditEvents.SnapshotExport, title, string.Format(Resources.CoordinatorController_ActiveViewerSnapshotAuditFormat, title, DateTime.Now));
            else
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.SnapshotExport, title, string.Format(Resources.CoordinatorController_ActiveViewerSnapshotAuditFormat, title, DateTime.Now));
        }

        /// <summary>
        /// Draw the camera title, the video indicators and the timestamp into the caption bar bitmap.
        /// </summary>
        private void AddCaptionBar(VideoPlayer player, Bitmap bitmap, Bitmap captionBarBitmap, DateTime timestamp)
        {
            using (Graphics graphics = Graphics.FromImage(captionBarBitmap))
            {
                // Dark grey background with the camera title at the left.
                graphics.Clear(Color.DarkGray);
                using (Font font = new Font(Resources.CoordinatorController_CaptionFontName, 8f))
                {
                    graphics.DrawString(player.CameraTitle, font, Brushes.Black, new PointF(0f, 3f), new StringFormat());
                    VideoIndicator indicators = player.VideoIndicators;
                    // Every indicator slot is the width of the motion label minus 4 pixels of
                    // padding.
                    SizeF indicatorSize = graphics.MeasureString(Resources.CoordinatorController_IndicatorMotion, font);
                    int top = 3;
                    int indicatorsWidth = 0;
                    int offset = 0;
                    int padding = 4;
                    int indicatorWidth = (int)indicatorSize.Width - padding;
                    // Each active indicator adds one slot to the total width.
                    if ((indicators & VideoIndicator.Alarm) == VideoIndicator.Alarm)
                        indicatorsWidth += indicatorWidth;
                    if ((indicators & VideoIndicator.Recording) == VideoIndicator.Recording)
                        indicatorsWidth += indicatorWidth;
                    if ((indicators & VideoIndicator.Motion) == VideoIndicator.Motion)
                        indicatorsWidth += indicatorWidth;
                    if ((indicators & VideoIndicator.Tamper) == VideoIndicator.Tamper)
                        indicatorsWidth += indicatorWidth;
                    // offset is the distance from the timestamp's left edge back to the first
                    // indicator; it stays 0 with no indicators.
                    if (indicatorsWidth > 0)
                        offset = indicatorsWidth + padding;
                    SizeF timeSize = graphics.MeasureString(timestamp.ToString(), font);
                    // Black box behind the indicators, left of the timestamp. Example: 640 wide,
                    // timestamp 120, two indicators of 30: offset 64, box at x = 456 with width
                    // 60.
                    Rectangle indicatorRect = new Rectangle(bitmap.Width - (int)timeSize.Width - offset, top, indicatorsWidth, captionBarBitmap.Height - 6);
                    graphics.FillRectangle(Brushes.Black, indicatorRect);
                    graphics.DrawRectangle(Pens.Black, indicatorRect);
                    // Each drawn indicator moves the next one right by one slot: in the example,
                    // alarm at 456 and the next indicator at 486.
                    if ((indicators & VideoIndicator.Alarm) == VideoIndicator.Alarm)
                    {
                        graphics.DrawString(Resources.CoordinatorController_IndicatorAlarm, font, Brushes.Red, new PointF(bitmap.Width - timeSize.Width - offset, top), new StringFormat());
                        offset -= indicatorWidth;
                    }
                    if ((indicators & VideoIndicator.Recording) == VideoIndicator.Recording)
                    {
                        graphics.DrawString(Resources.CoordinatorController_IndicatorRecording, font, Brushes.DarkTurquoise, new PointF(bitmap.Width - timeSize.Width - offset, top), new StringFormat());
                        offset -= indicatorWidth;
                    }
                    if ((indicators & VideoIndicator.Motion) == VideoIndicator.Motion)
                    {
                        graphics.DrawString(Resources.CoordinatorController_IndicatorMotion, font, Brushes.Orange, new PointF(bitmap.Width - timeSize.Width - offset, top), new StringFormat());
                        offset -= indicatorWidth;
                    }
                    if ((indicators & VideoIndicator.Tamper) == VideoIndicator.Tamper)
                    {
                        graphics.DrawString(Resources.CoordinatorController_IndicatorTamper, font, Brushes.Yellow, new PointF(bitmap.Width - timeSize.Width - offset, top), new StringFormat());
                        offset -= indicatorWidth;
                    }
                    // The timestamp is right-aligned at the bitmap's edge.
                    graphics.DrawString(timestamp.ToString(), font, Brushes.Black, new PointF(bitmap.Width - timeSize.Width, top), new StringFormat());
                }
            }
        }

        private void buttonExportVideo_Click(object sender, EventArgs e)
        {
            // When ExportVideo already exported the rows it stops here; otherwise, including an
            // empty main selection or an error, the rows are exported over the first selected
            // row's own selection.
            if (ExportVideo())
                return;
            AddAllTimelineVideosToCollector();
        }

        private void VideoExport_Click()
        {
            ExportVideo();
        }

        public void ExportVideo(VideoPlayer player)
        {
            // Exports one player over the first selected row's selection.
            AddTimelineVideoToCollector(player);
        }

        /// <summary>
        /// Add the selected timeline range of the selected videos to the collector.
        /// </summary>
        /// <returns>True if the videos of the multiple timelines were added as well.</returns>
        public bool ExportVideo()
        {
            bool isMultipleTimelineExported = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime startTime = this.TimelineControls.trackbarTimeline.SelectionStartTime;
                DateTime endTime = this.TimelineControls.trackbarTimeline.SelectionEndTime;
                // An empty selection (start equals end) exports nothing and returns false.
                if (startTime == endTime)
                    return false;
                // The selected tiles are exported over the main selection.
                AddVideoClipsToCollector(startTime, endTime);
                // With rows present, the selected rows' players are exported over the main
                // selection's range as well.
                if (IsMultipleTimelineEnabled)
                {
                    AddVideoClipsToCollector(TimelineVideoPlayers, startTime, endTime);
                    isMultipleTimelineExported = true;
                }
                Cursor.Current = Cursors.Default;
                return isMultipleTimelineExported;
            }
            catch (Exception ex)
            {
                // An error resets the cursor, shows the message and reports false.
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
                return false;
            }
        }

        private void AddVideoClipsToCollector(DateTime startTime, DateTime endTime)
        {
            // Exports every selected tile over the given range.
            AddVideoClipsToCollector(VideoPlayersSelected, startTime, endTime);
        }

        private void AddVideoClipsToCollector(List<VideoPlayer> videoPlayers, DateTime startTime, DateTime endTime)
        {
            // Each player is tried on its own: a failure shows in the status bar and the loop goes
            // on. Players without export permission are skipped, and bookmarks inside the range
            // are attached to the clip.
            foreach (VideoPlayer player in videoPlayers)
            {
                try
                {
                    if (!UserHasVideoExportPermissionOnCamera(player.Video.Camera))
                        continue;
                    List<BookmarkInfo> bookmarks = Builder.CoordinatorBookmarks.BookmarksGet(player.Video.Camera, startTime, endTime);
                    // hasBookmarks is false for a null or empty list.
                    bool hasBookmarks = bookmarks != null && bookmarks.Count > 0;
                    Builder.CoordinatorCollector.AddVideoClip(player.Video, startTime, endTime, hasBookmarks, (Image)null).Bookmarks = bookmarks;
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    Builder.FormMain.ShowStatusMessageError(ex.Message);
                }
            }
        }

        public void ExportVideoThumbImage(Video video, DateTime startTime, DateTime endTime, Image pic)
        {
            // Same as one loop step of AddVideoClipsToCollector but with a thumbnail image and
            // without catching errors.
            if (!UserHasVideoExportPermissionOnCamera(video.Camera))
                return;
            List<BookmarkInfo> bookmarks = Builder.CoordinatorBookmarks.BookmarksGet(video.Camera, startTime, endTime);
            bool hasBookmarks = bookmarks != null && bookmarks.Count > 0;
            Builder.CoordinatorCollector.AddVideoClip(video, startTime, endTime, hasBookmarks, pic).Bookmarks = bookmarks;
        }

        #endregion

        #region Timeline Camera Analysis

        private DateTime LastClipEndTime
        {
            // Shares _clipEndTime, which CalcEndTime reads through this property.
            get { return _clipEndTime; }
            set { _clipEndTime = value; }
        }

        /// <summary>
        /// Show the recorded clips of the camera analysis on the timeline.
        /// </summary>
        /// <param name="results">The analysis results; null clears the timeline.</param>
        public void TimelineCameraAnalysisUpdate(List<SearchResult> results)
        {
            // The header first shows the single selected camera, or null with any other selection.
            this.TimelineControls.SetCameraInformation(Camera);
            // null clears the clips, the header and the trackbar's clip drawing.
            if (results == null)
            {
                if (trackClips != null)
                    trackClips.Clear();
                this.TimelineControls.SetCameraInformation(null);
                this.TimelineControls.trackbarTimeline.TrackClipsClear();
                this.TimelineControls.trackbarTimeline.Refresh();
                return;
            }
            // Results are appended to the existing list, so several days' results accumulate until
            // the next null update clears them.
            if (trackClips == null)
                trackClips = new List<TrackClipTimeLine>();
            foreach (SearchResult result in results)
            {
                // Null entries are skipped.
                if (result == null)
                    continue;
                // _clipEndTime only moves forward.
                if (result.EndTime > _clipEndTime)
                    _clipEndTime = result.EndTime;
                trackClips.Add(new TrackClipTimeLine(result.Type, result.StartTime, result.EndTime));
            }
            // The trackbar receives the whole accumulated list.
            this.TimelineControls.trackbarTimeline.TrackClipsSet(trackClips);
            // The trackbar's current start, end and duration are applied again together with the
            // new clips.
            TimeSpan duration = this.TimelineControls.trackbarTimeline.EndTime.Subtract(this.TimelineControls.trackbarTimeline.StartTime);
            this.TimelineControls.trackbarTimeline.SetWindowEndTime(duration, this.TimelineControls.trackbarTimeline.EndTime);
            this.TimelineControls.trackbarTimeline.SetVisibleRange(this.TimelineControls.trackbarTimeline.StartTime, this.TimelineControls.trackbarTimeline.EndTime);
            this.TimelineControls.Update();
        }

        private void TimelineCameraAnalysisTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // With zero or several tiles the clips are cleared; otherwise the device's current
                // day is requested for the main camera and for each selected row.
                if (VideoPlayersSelected.Count != 1)
                {
                    TimelineCameraAnalysisUpdate(null);
                    return;
                }
                Camera camera = GetTimelineAnalysisCamera();
                if (camera == null)
                    return;
                // useLiveTime true requests the current device day without consulting the cache.
                TimelineCameraAnalysisRetrieve(camera, true);
                if (IsMultipleTimelineEnabled)
                {
                    foreach (MultipleTimelineControl timeline in this.Timelines)
                        timeline.MultipleTimelineCameraAnalysisRetrieve(true);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the timer keeps running.
                CoordinatorLogging.LogError(ex);
            }
        }

        public void TimelineCameraAnalysisTimerStart()
        {
            // An enabled timer is left alone, so calling this again does not restart the interval.
            if (_timelineCameraAnalysisTimer.Enabled)
                return;
            // 30000 ms is 30 seconds.
            _timelineCameraAnalysisTimer.Interval = 30000;
            _timelineCameraAnalysisTimer.Start();
        }

        public void TimelineCameraAnalysisTimerStop()
        {
            _timelineCameraAnalysisTimer.Stop();
        }

        public void TimelineCameraAnalysisInitialize()
        {
            // With zero or several tiles the current camera is forgotten and the timeline cleared.
            if (Builder.CoordinatorViewer.VideoPlayersSelected.Count != 1)
            {
                _currentCamera = null;
                Builder.CoordinatorController.TimelineCameraAnalysisUpdate(null);
                return;
            }
            Camera camera = GetTimelineAnalysisCamera();
            if (camera == null)
                return;
            // Devices where disk analysis is not permitted leave the timeline as it is.
            if (!Builder.CoordinatorNavigator.IsDiskAnalysisPermitted(camera.Device))
                return;
            // Reselecting the same camera only recenters.
            if (camera == _currentCamera)
            {
                CenterTimelineSelectedVideo();
                return;
            }
            // A new camera clears the previous clips, selection and analysis camera before
            // recentering on the tile's last frame time.
            TimelineCameraAnalysisUpdate(null);
            _currentCamera = camera;
            this.TimelineControls.trackbarTimeline.ClearSelectionRange();
            this.TimelineControls.CameraAnalysis = null;
            CenterTimelineSelectedVideo();
        }

        /// <summary>
        /// Get the single selected camera if camera analysis may be shown for it.
        /// </summary>
        private Camera GetTimelineAnalysisCamera()
        {
            // Null when not exactly one tile is selected, for local files, without a video or
            // camera, for virtual streams, for devices without camera analysis, or without disk
            // analysis permission.
            if (VideoPlayersSelected.Count != 1)
                return null;
            Video video = Builder.CoordinatorViewer.VideoPlayersSelected[0].Video;
            if (video == null || video.IsLocalFilePlayback)
                return null;
            Camera camera = video.Camera;
            if (camera == null || camera.IsVirtualStream)
                return null;
            if (!camera.Device.Capabilities.CameraAnalysis)
                return null;
            if (!Builder.CoordinatorPermissions.CanUserViewDiskAnalysisAtCamera(camera.Id))
                return null;
            return camera;
        }

        private void TimelineCameraAnalysisRetrieve(Camera camera, bool useLiveTime)
        {
            // Null cameras and cameras without any open video are ignored.
            if (camera == null)
                return;
            if (camera.Videos.Count == 0)
                return;
            DateTime startTime;
            DateTime endTime;
            // The device time is read from the camera's first video.
            DateTime deviceTime = Builder.CoordinatorHal.GetDeviceDateTime(camera.Videos[0]);
            // Live: only the device's current day is requested. Otherwise the range is from the
            // visible window's first to last calendar day, each clipped to the device time.
            if (useLiveTime)
            {
                startTime = deviceTime;
                endTime = deviceTime;
            }
            else
            {
                startTime = this.TimelineControls.trackbarTimeline.StartTime.Date;
                if (startTime > deviceTime)
                    startTime = deviceTime;
                endTime = this.TimelineControls.trackbarTimeline.EndTime.Date;
                if (endTime > deviceTime)
                    endTime = deviceTime;
            }
            // The per-camera cache lives in Tag as a CameraInfo, created on first use.
            CameraInfo cameraInfo = camera.Tag as CameraInfo;
            if (cameraInfo == null)
            {
                camera.Tag = new CameraInfo();
                cameraInfo = camera.Tag as CameraInfo;
            }
            // An empty day list, such as a window entirely after the device time, requests
            // nothing.
            List<DateTime> days = GetDaysFromTimeRange(startTime, endTime, deviceTime);
            if (days.Count == 0)
                return;
            // Live requests bypass the cache so the current day is fetched again; the lock on this
            // is shared with result handling.
            if (useLiveTime)
            {
                lock (this)
                {
                    Builder.CoordinatorCameraAnalysis.AddRequests(camera, days);
                }
            }
            else
            {
                // Cached days are shown at once and removed from the request; iterating over a
                // copy allows removing from days during the loop.
                foreach (DateTime day in days.ToArray())
                {
                    if (cameraInfo.CameraAnalysisData.ContainsKey(day) && !useLiveTime)
                    {
                        this.TimelineControls.CameraAnalysis = camera;
                        TimelineCameraAnalysisUpdate(cameraInfo.CameraAnalysisData[day]);
                        days.Remove(day);
                    }
                }
                // Only days without cached results are requested.
                if (days.Count > 0)
                    Builder.CoordinatorCameraAnalysis.AddRequests(camera, days);
                // Queued requests for cameras no longer in GetCameras are dropped, then the
                // refresh timer starts.
                Builder.CoordinatorCameraAnalysis.CheckAndRemoveRedundantCameras(Builder.CoordinatorController.GetCameras());
                TimelineCameraAnalysisTimerStart();
            }
        }

        /// <summary>
        /// Get the days of the time range, up to the current device time.
        /// </summary>
        private List<DateTime> GetDaysFromTimeRange(DateTime startTime, DateTime endTime, DateTime curdeviceTime)
        {
            // Example: start day 1 10:00, end day 3 12:00, device time day 2 08:00: day 1 is
            // added, day 2 midnight is not after 08:00 and is added, day 3 midnight is after it
            // and stops the loop.
            List<DateTime> days = new List<DateTime>();
            // A start after the device's day gives an empty list.
            if (startTime.Date > curdeviceTime.Date)
                return days;
            while (startTime.Date <= endTime.Date)
            {
                if (startTime > curdeviceTime)
                    break;
                days.Add(startTime.Date);
                // After the first day, startTime is always midnight, so each following day is
                // compared from its start.
                startTime = startTime.Date.AddDays(1);
            }
            return days;
        }

        public void Hal_CameraAnalysisResultsRetrieved(Camera camera, List<SearchResult> results)
        {
            // Results for a camera other than the current analysis camera, or while disk analysis
            // or thumbnail search is running, are dropped without caching.
            if (camera != GetTimelineAnalysisCamera())
                return;
            if (Builder.CoordinatorDiskAnalysisClient._isDiskAnalysisInProgress)
                return;
            if (Builder.CoordinatorCameraThumbnailSearch.IsWaitingForCameraAnalysis)
                return;
            // Without a CameraInfo in Tag there is nowhere to cache, so nothing is shown.
            CameraInfo cameraInfo = camera.Tag as CameraInfo;
            if (cameraInfo == null)
                return;
            this.TimelineControls.CameraAnalysis = camera;
            // Results are cached under the requested day before the selection is checked again.
            CameraAnalysisAddRecords(cameraInfo, results);
            lock (this)
            {
                // If the selection changed meanwhile, the pending days are cleared and the
                // timeline wiped instead of showing the results.
                if (IsSelectedCameraChanged(camera))
                {
                    cameraInfo.CameraAnalysisDaysRange.Clear();
                    TimelineCameraAnalysisUpdate(null);
                    return;
                }
                TimelineCameraAnalysisUpdate(results);
            }
        }

        private bool IsSelectedCameraChanged(Camera camera)
        {
            // Any selection other than exactly one tile counts as changed.
            if (VideoPlayersSelected.Count != 1)
                return true;
            Camera selectedCamera = Builder.CoordinatorViewer.VideoPlayersSelected[0].Video.Camera;
            if (camera != selectedCamera)
                return true;
            return false;
        }

        private void CameraAnalysisAddRecords(CameraInfo cameraInfo, List<SearchResult> results)
        {
            lock (this)
            {
                // Results are stored under CameraAnalysisRequestedDay, replacing any earlier
                // entry, and the day is removed from the pending range.
                if (cameraInfo.CameraAnalysisData.ContainsKey(cameraInfo.CameraAnalysisRequestedDay))
                {
                    cameraInfo.CameraAnalysisData[cameraInfo.CameraAnalysisRequestedDay] = results;
                    cameraInfo.CameraAnalysisDaysRange.Remove(cameraInfo.CameraAnalysisRequestedDay);
                    return;
                }
                cameraInfo.CameraAnalysisData.Add(cameraInfo.CameraAnalysisRequestedDay, results);
                cameraInfo.CameraAnalysisDaysRange.Remove(cameraInfo.CameraAnalysisRequestedDay);
            }
        }

        #endregion

        #region Properties

        private TimelineControls TimelineControls
        {
            // Resolved through Builder on each read, so the current panel is used.
            get { return Builder.ControllerPanel.timeLineControls; }
        }

        private ControllerPanel ControllerPanel
        {
            get { return Builder.ControllerPanel; }
        }

        private List<VideoPlayer> VideoPlayersSelected
        {
            // The returned list is the viewer's own list, not a copy.
            get { return Builder.CoordinatorViewer.VideoPlayersSelected; }
        }

        private List<VideoPlayer> VideoPlayers
        {
            // Every tile of the viewer, selected or not.
            get { return Builder.CoordinatorViewer.VideoPlayers; }
        }

        public bool IsAnyVideoRecordingLocally
        {
            get
            {
                // True when any tile, selected or not, records locally.
                foreach (VideoPlayer player in VideoPlayers)
                {
                    if (player.Video.State == VideoState.LocalFileRecord) return true;
                }
                return false;
            }
        }

        public bool IsSelectedVideoRecordingLocally
        {
            get
            {
                // True when any selected tile records locally.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.State == VideoState.LocalFileRecord) return true;
                }
                return false;
            }
        }

        public bool IsSelectedVideoPaused
        {
            get
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // True when any selected tile with a video is paused.
                    if (player.Video != null && player.Video.IsPaused) return true;
                }
                return false;
            }
        }

        public bool IsSelectedVideoLive
        {
            get
            {
                // True when any selected tile with a video is live.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video != null && player.Video.IsLive) return true;
                }
                return false;
            }
        }

        public bool IsSelectedVideoPlayback
        {
            get
            {
                // True when any selected tile with a video is in playback.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video != null && player.Video.IsPlayback) return true;
                }
                return false;
            }
        }

        public bool IsSelectedVideoLocalFilePlayback
        {
            get
            {
                // True when any selected tile with a video plays a local file.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video != null && player.Video.IsLocalFilePlayback) return true;
                }
                return false;
            }
        }

        public bool IsSelectedVideoInPlaybackSync
        {
            get
            {
                // True when any selected tile with a video is in play sync.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video != null && player.Video.InPlaySync) return true;
                }
                return false;
            }
        }

        private bool IsLocalPlaybackFileSelected
        {
            get
            {
                // True only for a single selected tile playing a local file.
                if (VideoPlayersSelected.Count != 1) return false;
                return VideoPlayersSelected[0].Video.IsLocalFilePlayback;
            }
        }

        private Video VideoTrackedByTimeline
        {
            get
            {
                // The first selected tile's video is the one whose time drives the main trackbar
                // in UpdateVideoTime.
                if (VideoPlayersSelected.Count == 0) return null;
                return VideoPlayersSelected[0].Video;
            }
        }

        public DateTime TimelineCenter
        {
            // Reads and writes the main trackbar's center time.
            get { return this.TimelineControls.trackbarTimeline.CenterTime; }
            set { this.TimelineControls.trackbarTimeline.CenterTime = value; }
        }

        public DateTime TimelinePlayCursor
        {
            // Reads and writes the main trackbar's play cursor.
            get { return this.TimelineControls.trackbarTimeline.PlayTime; }
            set { this.TimelineControls.trackbarTimeline.PlayTime = value; }
        }

        public DateTime TimelineVisibleStartTime
        {
            get { return this.TimelineControls.trackbarTimeline.VisibleStartTime; }
        }

        public DateTime TimelineVisibleEndTime
        {
            get { return this.TimelineControls.trackbarTimeline.VisibleEndTime; }
        }

        public void ShowTimeLineLabel(bool show)
        {
            // Shows or hides the toolbar's time label.
            this.TimelineControls.ShowTimeLabel(show);
        }

        private bool IsTimelineSeekEnabled
        {
            get
            {
                // Also decides the zoom and center buttons and whether the trackbar cursors are
                // drawn; any selected device that can seek is enough.
                if (IsSelectedVideoRecordingLocally) return false;
                if (VideoPlayersSelected.Count == 0) return false;
                if (!UserHasWatchPlaybackVideoPermission) return false;
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.Camera.Device.Capabilities.PlaybackSeek) return true;
                }
                return false;
            }
        }

        public bool IsTimelinePtzEnabled
        {
            get
            {
                // Needs exactly one selected tile and PTZ permission: a live PTZ camera, or a
                // dewarp view in PTZ display.
                if (VideoPlayersSelected.Count != 1) return false;
                if (!UserHasPtzPermission) return false;
                VideoPlayer player = VideoPlayersSelected[0];
                if (IsSelectedVideoLive && player.Video.Camera.PtzEnabled) return true;
                if (player.Video is VideoView)
                    return IsDewarpPtz(player.Video as VideoView);
                return false;
            }
        }

        private bool IsDewarpPtz(VideoView video)
        {
            // Only a dewarp stream shown in PTZ display counts.
            return video.DisplayType == DewarpDisplayType.Ptz && video.IsDewarpStream;
        }

        private bool IsTimelinePlaybackEnabled
        {
            get
            {
                if (IsSelectedVideoRecordingLocally) return false;
                if (VideoPlayersSelected.Count == 0) return false;
                if (!UserHasWatchPlaybackVideoPermission) return false;
                if (AllSelectedPlayersInPlaybackMode) return false;
                if (IsVStreamVideo) return false;
                return true;
            }
        }

        private bool IsVStreamVideo
        {
            get
            {
                if (VideoPlayersSelected.Count != 1) return false;
                return VideoPlayersSelected[0].Video.Camera.IsVirtualStream;
            }
        }

        private bool AllSelectedPlayersInPlaybackMode
        {
            get
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (!player.Video.IsPlayback) return false;
                }
                return true;
            }
        }

        private bool IsTimelineLiveEnabled
        {
            get
            {
                if (IsSelectedVideoLocalFilePlayback) return false;
                if (IsSelectedVideoRecordingLocally) return false;
                if (VideoPlayersSelected.Count == 0) return false;
                if (!UserHasWatchLiveVideoPermission) return false;
                if (AllSelectedPlayersInLiveMode) return false;
                return true;
            }
        }

        private bool IsTimelineGotoEnabled
        {
            get
            {
                if (IsSelectedVideoLocalFilePlayback) return false;
                if (IsSelectedVideoRecordingLocally) return false;
                if (VideoPlayersSelected.Count == 0) return false;
                if (!UserHasWatchPlaybackVideoPermission) return false;
                // A single tile decides by itself; with several, any selected device that can seek
                // enables Goto.
                if (VideoPlayersSelected.Count == 1)
                {
                    if (VideoPlayersSelected[0].Video.Camera.IsVirtualStream) return false;
                    return VideoPlayersSelected[0].Video.Camera.Device.Capabilities.PlaybackSeek;
                }
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.Camera.Device.Capabilities.PlaybackSeek) return true;
                }
                return false;
            }
        }

        private bool AllSelectedPlayersInLiveMode
        {
            get
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (!player.Video.IsLive) return false;
                }
                return true;
            }
        }

        public bool IsTimelineTalkEnabled
        {
            get
            {
                // Talk needs a live selected tile, live permission, exactly one selected tile and
                // at least one audio output.
                if (IsSelectedVideoLive && !UserHasWatchLiveVideoPermission) return false;
                if (!IsSelectedVideoLive) return false;
                if (VideoPlayersSelected.Count != 1) return false;
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.Camera.Device.Capabilities.AudioOutputs > 0) return true;
                }
                return false;
            }
        }

        public bool IsTimelineSnapshotEnabled
        {
            get
            {
                if (VideoPlayersSelected.Count == 0) return false;
                if (!UserHasVideoExportPermission) return false;
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // The first selected video that is neither idle nor errored decides for local
                    // files; for server video any such tile with snapshot capability enables it.
                    if (player.Video.State != VideoState.Idle && player.Video.State != VideoState.VideoError)
                    {
                        if (player.Video.IsLocalFilePlayback)
                            return player.Video.Camera.Device.Capabilities.ExportSnapshotsFromFile;
                        if (player.Video.Camera.Device.Capabilities.ExportSnapshot)
                            return true;
                    }
                }
                return false;
            }
        }

        private bool IsTimelineVideoExportEnabled
        {
            get
            {
                if (IsSelectedVideoLocalFilePlayback) return false;
                if (VideoPlayersSelected.Count == 0) return false;
                if (!UserHasVideoExportPermission) return false;
                // Needs a non-empty selection on the main trackbar;
                // IsMultiTimelineVideoExportEnabled is the same without this check.
                if (this.ControllerPanel.timeLineControls.trackbarTimeline.SelectionDuration == TimeSpan.Zero) return false;
                if (VideoPlayersSelected.Count == 1 && VideoPlayersSelected[0].Video.Camera.IsVirtualStream) return false;
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // Any selected tile that is not a max-memory view and whose camera allows
                    // export is enough.
                    if (!Builder.CoordinatorViewer.IsMaxMemViewTile(player) && UserHasVideoExportPermissionOnCamera(player.Video.Camera)) return true;
                }
                return false;
            }
        }

        private bool IsMultiTimelineVideoExportEnabled
        {
            get
            {
                if (IsSelectedVideoLocalFilePlayback) return false;
                if (VideoPlayersSelected.Count == 0) return false;
                if (!UserHasVideoExportPermission) return false;
                if (VideoPlayersSelected.Count == 1 && VideoPlayersSelected[0].Video.Camera.IsVirtualStream) return false;
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // Same per-tile test as IsTimelineVideoExportEnabled.
                    if (!Builder.CoordinatorViewer.IsMaxMemViewTile(player) && UserHasVideoExportPermissionOnCamera(player.Video.Camera)) return true;
                }
                return false;
            }
        }

        public bool IsBookmarkEnabled
        {
            get
            {
                // Bookmarks need the server online, both live and playback permission, exactly one
                // tile, and server video that is not a virtual stream or max-memory view.
                if (Builder.CoordinatorDataStore.IsServerOffline) return false;
                if (!UserHasWatchLiveVideoPermission || !UserHasWatchPlaybackVideoPermission) return false;
                if (VideoPlayersSelected.Count != 1) return false;
                VideoPlayer player = VideoPlayersSelected[0];
                if (player.Video.IsLocalFilePlayback) return false;
                if (player.Video.Camera == null) return false;
                if (player.Video.Camera.IsVirtualStream) return false;
                if (Builder.CoordinatorViewer.IsMaxMemViewTile(player)) return false;
                return true;
            }
        }

        public bool IsLocalFilePlayback
        {
            get
            {
                // True only for a single selected tile playing a local file.
                if (VideoPlayersSelected.Count != 1) return false;
                return VideoPlayersSelected[0].Video.IsLocalFilePlayback;
            }
        }

        public bool IsPlaybackFramePreviousEnabled
        {
            get
            {
                if (!IsSelectedVideoPlayback) return false;
                if (IsSelectedVideoRecordingLocally) return false;
                if (!UserHasWatchPlaybackVideoPermission) return false;
                // Only the first selected tile is examined: the loop returns on its first pass.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.IsLocalFilePlayback)
                        return player.Video.Camera.Device.Capabilities.PlaybackFramePreviousFromFile;
                    return player.Video.Camera.Device.Capabilities.PlaybackFramePrevious && player.Video.IsPlayback;
                }
                return false;
            }
        }

        public bool IsPlaybackRewindEnabled
        {
            get
            {
                if (IsSelectedVideoRecordingLocally) return false;
                if (!UserHasWatchPlaybackVideoPermission) return false;
                // Only the first selected tile is examined; an empty selection gives false.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.IsLocalFilePlayback)
                        return player.Video.Camera.Device.Capabilities.PlaybackRewindFromFile;
                    return player.Video.Camera.Device.Capabilities.PlaybackRewind && player.Video.IsPlayback;
                }
                return false;
            }
        }

        public bool IsLivePlayEnabled
        {
            get
            {
                if (IsSelectedVideoRecordingLocally) return false;
                if (!UserHasWatchLiveVideoPermission) return false;
                // Tiles are scanned in selection order and the first decisive state wins: idle,
                // error or playing live disable, paused live enables; other states fall through to
                // the next tile.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.State == VideoState.Idle || player.Video.State == VideoState.VideoError) return false;
                    if (player.Video.State == VideoState.LivePlay) return false;
                    if (player.Video.State == VideoState.LivePause) return true;
                }
                return false;
            }
        }

        public bool IsPlaybackPlayEnabled
        {
            get
            {
                if (IsSelectedVideoRecordingLocally) return false;
                if (!UserHasWatchPlaybackVideoPermission) return false;
                // Normal playback enables Play only when another speed exists to step to.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.State == VideoState.Idle || player.Video.State == VideoState.VideoError) return false;
                    if (player.Video.State == VideoState.LivePlay) return false;
                    if (player.Video.State == VideoState.PlaybackPlay)
                        return player.Video.Camera.Device.Capabilities.PlaybackPlaySpeeds.Length > 1;
                    // Paused playback or paused live enables Play.
                    if (player.Video.State == VideoState.PlaybackPause || player.Video.State == VideoState.LivePause) return true;
                    if (player.Video.Camera.Device.Capabilities.PlaybackPlay) return true;
                }
                return false;
            }
        }

        public bool IsPausedEnabled
        {
            get
            {
                if (IsSelectedVideoRecordingLocally) return false;
                if (!UserHasWatchLiveVideoPermission && !UserHasWatchPlaybackVideoPermission) return false;
                // Idle, errored or already paused tiles disable Pause; otherwise the device's
                // pause capability decides.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.State == VideoState.Idle || player.Video.State == VideoState.VideoError) return false;
                    if (player.Video.State == VideoState.LivePause) return false;
                    if (player.Video.State == VideoState.PlaybackPause) return false;
                    if (player.Video.Camera.Device.Capabilities.PlaybackPause) return true;
                }
                return false;
            }
        }

        public bool IsPlaybackFastForwardEnabled
        {
            get
            {
                if (!IsSelectedVideoPlayback) return false;
                if (IsSelectedVideoRecordingLocally) return false;
                if (!UserHasWatchPlaybackVideoPermission) return false;
                // Any selected device with fast forward, or with from-file fast forward on a local
                // file, enables it.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.Camera.Device.Capabilities.PlaybackFastForward) return true;
                    if (player.Video.Camera.Device.Capabilities.PlaybackFastForwardFromFile && player.Video.IsLocalFilePlayback) return true;
                }
                return false;
            }
        }

        public bool IsPlaybackFrameNextEnabled
        {
            get
            {
                if (!IsSelectedVideoPlayback) return false;
                if (IsSelectedVideoRecordingLocally) return false;
                if (!UserHasWatchPlaybackVideoPermission) return false;
                // Any selected device with frame next, from the device or from file, enables it.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.Camera.Device.Capabilities.PlaybackFrameNext) return true;
                    if (player.Video.Camera.Device.Capabilities.PlaybackFrameNextFromFile) return true;
                }
                return false;
            }
        }

        public bool IsLocalRecordingEnabled
        {
            get
            {
                if (!UserHasLocalRecordingPermission) return false;
                // Every selected tile must qualify: not a dewarp view, device supports local
                // recording, not MJPEG streaming, camera online, live and not paused. With an
                // empty selection the permission check already returns false.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video is VideoView && (player.Video as VideoView).IsDewarpStream) return false;
                    if (!player.Video.Camera.Device.Capabilities.LiveLocalRecording) return false;
                    if (player.Video.Camera.Device.StreamingProtocol == VideoStreamingProtocol.Mjpeg) return false;
                    if (!player.Video.Camera.IsOnline) return false;
                    if (!player.Video.IsLive) return false;
                    if (player.Video.IsPaused) return false;
                }
                return true;
            }
        }

        public bool IsPlaybackBandwidthSelectionEnabled
        {
            get
            {
                if (IsSelectedVideoRecordingLocally) return false;
                if (IsSelectedVideoLocalFilePlayback) return false;
                if (VideoPlayersSelected.Count == 0) return false;
                // Live selections are judged by live permissions and live bandwidth lists, other
                // selections by playback permissions and lists.
                if (IsSelectedVideoLive)
                {
                    if (!UserHasWatchLiveVideoPermission) return false;
                    if (!UserHasWatchHighBandwidthLiveVideoPermission) return false;
                    foreach (VideoPlayer player in VideoPlayersSelected)
                    {
                        if (player.Video.Camera.IsIpCamera && player.Video.Camera.Capabilities.LiveBandwidthsKbps != null)
                            return player.Video.Camera.Capabilities.LiveBandwidthsKbps.Length > 1;
                        if (player.Video.Camera.Device.Capabilities.LiveBandwidthsKbps.Length > 1 && player.Video.Camera.Capabilities.LiveBandwidthsKbps != null)
                            return true;
                    }
                    return false;
                }
                if (!UserHasWatchPlaybackVideoPermission) return false;
                if (!UserHasWatchHighBandwidthPlaybackVideoPermission) return false;
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.Camera.IsIpCamera && player.Video.Camera.Capabilities.LiveBandwidthsKbps != null)
                        return player.Video.Camera.Capabilities.PlaybackBandwidthsKbps.Length > 1;
                    if (player.Video.Camera.Device.Capabilities.PlaybackBandwidthsKbps.Length > 1 && player.Video.Camera.Capabilities.LiveBandwidthsKbps != null)
                        return true;
                }
                return false;
            }
        }

        public bool IsPlaybackStreamSelectionEnabled
        {
            get
            {
                if (IsSelectedVideoRecordingLocally) return false;
                if (IsSelectedVideoLocalFilePlayback) return false;
                if (VideoPlayersSelected.Count == 0) return false;
                if (!UserHasWatchLiveVideoPermission && !UserHasWatchPlaybackVideoPermission) return false;
                if (!UserHasWatchLiveMainStreamVideoPermission && !UserHasWatchPlaybackMainStreamVideoPermission) return false;
                // Needs some selected video with more than one stream.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (GetStreams(player.Video) > 1) return true;
                }
                return false;
            }
        }

        public bool IsPlaybackMainStreamSelectionEnabled
        {
            get
            {
                if (IsSelectedVideoRecordingLocally) return false;
                if (IsSelectedVideoLocalFilePlayback) return false;
                if (VideoPlayersSelected.Count == 0) return false;
                if (!UserHasWatchLiveMainStreamVideoPermission && !UserHasWatchPlaybackMainStreamVideoPermission) return false;
                // One stream on any selected video is enough to show the main stream button.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (GetStreams(player.Video) >= 1) return true;
                }
                return false;
            }
        }

        public bool IsPlaybackSubStreamSelectionEnabled
        {
            get
            {
                if (IsSelectedVideoRecordingLocally) return false;
                if (IsSelectedVideoLocalFilePlayback) return false;
                if (VideoPlayersSelected.Count == 0) return false;
                if (!UserHasWatchLiveVideoPermission && !UserHasWatchPlaybackVideoPermission) return false;
                // One stream on any selected video is enough to show the sub stream button.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (GetStreams(player.Video) >= 1) return true;
                }
                return false;
            }
        }

        public bool IsTranscodeStreamSelectionEnabled
        {
            get
            {
                if (IsSelectedVideoRecordingLocally) return false;
                if (IsSelectedVideoLocalFilePlayback) return false;
                if (VideoPlayersSelected.Count == 0) return false;
                // Any of the four live or playback permissions is enough.
                if (!UserHasWatchLiveVideoPermission && !UserHasWatchLiveMainStreamVideoPermission && !UserHasWatchPlaybackVideoPermission && !UserHasWatchPlaybackMainStreamVideoPermission) return false;
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // A generic ONVIF device reached before a qualifying tile disables transcode;
                    // playback or errored videos need playback transcode support, others live
                    // transcode support.
                    if (player.Video.Camera.Device.Type == DeviceType.GenericOnvif) return false;
                    if (player.Video.IsPlayback || player.Video.State == VideoState.VideoError)
                    {
                        if (!player.Video.Camera.Device.Capabilities.SupportTranscodePlaybackStream)
                            continue;
                        return true;
                    }
                    if (player.Video.Camera.Device.Capabilities.SupportTranscodeLiveStream) return true;
                }
                return false;
            }
        }

        public bool IsPlaybackSpeedEnabled
        {
            get
            {
                if (IsSelectedVideoRecordingLocally) return false;
                if (IsSelectedVideoLocalFilePlayback) return false;
                if (!UserHasWatchPlaybackVideoPermission) return false;
                // Mixed device types disable speed selection.
                if (MultipleDeviceTypesSelected) return false;
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // Needs a tile at normal playback on a device with more than one play speed.
                    if (player.Video.State == VideoState.PlaybackPlay && player.Video.Camera.Device.Capabilities.PlaybackPlaySpeeds.Length > 1) return true;
                }
                return false;
            }
        }

        private bool MultipleDeviceTypesSelected
        {
            get
            {
                // Counts distinct device types among the selected tiles.
                List<DeviceType> deviceTypes = new List<DeviceType>();
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (!deviceTypes.Contains(player.Video.Camera.Device.Type))
                        deviceTypes.Add(player.Video.Camera.Device.Type);
                }
                return deviceTypes.Count > 1;
            }
        }

        public bool IsPlaybackSpeakersEnabled
        {
            get
            {
                // Live selections need live permission, others playback permission; then any
                // device with audio inputs enables the speakers.
                if (IsSelectedVideoLive && !UserHasWatchLiveVideoPermission) return false;
                if (!IsSelectedVideoLive && !UserHasWatchPlaybackVideoPermission) return false;
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.Camera.Device.Capabilities.AudioInputs > 0) return true;
                }
                return false;
            }
        }

        public bool IsDiskAnalysisLegendEnabled
        {
            get
            {
                // Only a single selected tile with disk analysis permission on its camera shows
                // the legend.
                if (VideoPlayersSelected.Count != 1) return false;
                return UserHasDiskAnalysisPermissionAtCamera(VideoPlayersSelected[0].Video.Camera);
            }
        }

        #endregion

        #region Permissions

        public bool UserHasWatchPlaybackVideoPermission
        {
            get
            {
                // True if any selected tile plays a local file or has playback permission; an
                // empty selection gives false.
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.IsLocalFilePlayback) return true;
                    if (UserHasWatchPlaybackVideoPermissionOnCamera(player.Video.Camera)) return true;
                }
                return false;
            }
        }

        public bool UserHasWatchPlaybackVideoByTimePermission
        {
            get
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (player.Video.IsLocalFilePlayback) return true;
                    if (!UserNotHasWatchPlaybackVideoPermissionOnCamera(player.Video.Camera)) return false;
                }
                return true;
            }
        }

        private bool UserHasWatchPlaybackVideoPermissionOnCamera(Camera camera)
        {
            // Either ordinary playback or by-time main-stream playback grants it.
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewPlaybackVideo) ||
                   Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewPlaybackVideoByTime_High_MainStream);
        }

        private bool UserHasWatchPlaybackVideoByTimePermissionOnCamera(Camera camera)
        {
            // Only the by-time main-stream grant counts.
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewPlaybackVideoByTime_High_MainStream);
        }

        private bool UserNotHasWatchPlaybackVideoPermissionOnCamera(Camera camera)
        {
            // True when the camera grants by-time playback but not ordinary playback.
            return !Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewPlaybackVideo) &&
                   Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewPlaybackVideoByTime_High_MainStream);
        }

        private bool UserHasWatchPlaybackMainStreamVideoPermission
        {
            get
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // Any selected camera with main-stream playback or by-time main-stream
                    // playback is enough.
                    if (UserHasPlaybackVideoInMainStreamOnCamera(player.Video.Camera) || UserHasPlaybackVideoByTimeInMainStreamOnCamera(player.Video.Camera)) return true;
                }
                return false;
            }
        }

        private bool UserHasPlaybackVideoInMainStreamOnCamera(Camera camera)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewPlaybackVideo_High_MainStream);
        }

        private bool UserHasPlaybackVideoByTimeInMainStreamOnCamera(Camera camera)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewPlaybackVideoByTime_High_MainStream);
        }

        private bool UserHasWatchLiveVideoPermission
        {
            get
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // Any selected camera with live permission is enough.
                    if (UserHasWatchLiveVideoPermissionOnCamera(player.Video.Camera)) return true;
                }
                return false;
            }
        }

        private bool UserHasWatchLiveMainStreamVideoPermission
        {
            get
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // Any selected camera with live main-stream permission is enough.
                    if (UserHasWatchLiveVideoInMainStreamOnCamera(player.Video.Camera)) return true;
                }
                return false;
            }
        }

        private bool UserHasWatchLiveVideoPermissionOnCamera(Camera camera)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewLiveVideo);
        }

        private bool UserHasWatchLiveVideoInMainStreamOnCamera(Camera camera)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewLiveVideo_High_MainStream);
        }

        public bool UserHasVideoExportPermission
        {
            get
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    if (UserHasVideoExportPermissionOnCamera(player.Video.Camera)) return true;
                }
                return false;
            }
        }

        private bool UserHasVideoExportPermissionOnCamera(Camera camera)
        {
            // A device that can export neither video nor snapshots denies export regardless of
            // permission.
            if (!camera.Device.Capabilities.ExportVideoFromDevice && !camera.Device.Capabilities.ExportSnapshotsFromDevice)
                return false;
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ExportVideo);
        }

        private bool UserHasWatchHighBandwidthLiveVideoPermission
        {
            get
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // Any selected camera with live main-stream permission is enough; both calls
                    // check the same live code.
                    if (UserHasWatchHighBandwidthVideoPermissionOnCamera(player.Video.Camera, true) || UserHasWatchHighBandwidthVideoByTimePermissionOnCamera(player.Video.Camera, true)) return true;
                }
                return false;
            }
        }

        private bool UserHasWatchHighBandwidthVideoPermissionOnCamera(Camera camera, bool islive)
        {
            // Live checks the live main-stream code, otherwise the playback main-stream code.
            if (islive)
                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewLiveVideo_High_MainStream);
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewPlaybackVideo_High_MainStream);
        }

        private bool UserHasWatchHighBandwidthVideoByTimePermissionOnCamera(Camera camera, bool islive)
        {
            // Live checks the live main-stream code, otherwise the by-time main-stream code.
            if (islive)
                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewLiveVideo_High_MainStream);
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewPlaybackVideoByTime_High_MainStream);
        }

        private bool UserHasWatchHighBandwidthPlaybackVideoPermission
        {
            get
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // Any selected camera with playback main-stream permission is enough.
                    if (UserHasWatchHighBandwidthVideoPermissionOnCamera(player.Video.Camera, false)) return true;
                }
                return false;
            }
        }

        private bool UserHasPtzPermission
        {
            get
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // Any selected camera that can pan and grants PTZ control is enough.
                    if (UserHasPtzPermissionOnCamera(player.Video.Camera)) return true;
                }
                return false;
            }
        }

        private bool UserHasPtzPermissionOnCamera(Camera camera)
        {
            // A device without pan support denies PTZ regardless of permission.
            if (!camera.Device.Capabilities.PtzPan)
                return false;
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ControlPtz);
        }

        public bool UserHasLocalRecordingPermission
        {
            get
            {
                // The three checks may be met by different selected cameras; the per-camera
                // version requires all three on one camera.
                if (!UserHasWatchLiveVideoPermission) return false;
                if (!UserHasWatchPlaybackVideoPermission) return false;
                if (!UserHasVideoExportPermission) return false;
                return true;
            }
        }

        public bool UserHasLocalRecordingPermissionOnCamera(Camera camera)
        {
            // All three of live, playback and export must hold on this camera.
            if (!UserHasWatchLiveVideoPermissionOnCamera(camera)) return false;
            if (!UserHasWatchPlaybackVideoPermissionOnCamera(camera)) return false;
            if (!UserHasVideoExportPermissionOnCamera(camera)) return false;
            return true;
        }

        private bool UserHasDiskAnalysisPermissionAtCamera(Camera camera)
        {
            // Checks the disk analysis grant on the camera.
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ViewDiskAnalysis);
        }

        #endregion

        #region Timeline Updates

        private void UpdateControlsTimeline()
        {
            // Each visibility comes from the matching Is...Enabled property, recomputed on every
            // update.
            this.TimelineControls.buttonCenter.Visible = IsTimelineSeekEnabled;
            this.TimelineControls.buttonZoomIn.Visible = IsTimelineSeekEnabled;
            this.TimelineControls.buttonZoomOut.Visible = IsTimelineSeekEnabled;
            this.TimelineControls.buttonPtz.Visible = IsTimelinePtzEnabled;
            this.TimelineControls.buttonGoto.Visible = IsTimelineGotoEnabled;
            this.TimelineControls.buttonTalk.Visible = IsTimelineTalkEnabled;
            this.TimelineControls.panelSeparatorPtz.Visible = IsTimelinePtzEnabled;
            this.TimelineControls.buttonExportSnapshot.Visible = IsTimelineSnapshotEnabled;
            this.TimelineControls.panelSeparatorSnapshot.Visible = IsTimelineSnapshotEnabled;
            this.TimelineControls.buttonExportVideo.Visible = IsTimelineVideoExportEnabled;
            this.TimelineControls.panelSeparatorExport.Visible = IsTimelineVideoExportEnabled;
            // Bookmark show/hide and navigation also appear when seeking is possible and bookmarks
            // are loaded, even if adding bookmarks is not allowed.
            this.TimelineControls.bitmapBookmarkShowHide.Visible = IsBookmarkEnabled || IsTimelineSeekEnabled && Builder.CoordinatorBookmarks.Bookmarks.Count != 0;
            this.TimelineControls.panelSeparatorBookmark.Visible = IsBookmarkEnabled;
            this.TimelineControls.buttonBookmarkAdd.Visible = IsBookmarkEnabled;
            this.TimelineControls.bitmapButtonBookmarkNext.Visible = IsBookmarkEnabled || IsTimelineSeekEnabled && Builder.CoordinatorBookmarks.Bookmarks.Count != 0;
            this.TimelineControls.bitmapButtonBookmarkPrevious.Visible = IsBookmarkEnabled || IsTimelineSeekEnabled && Builder.CoordinatorBookmarks.Bookmarks.Count != 0;
            // The switch and radio buttons are updated before the trackbar.
            UpdateVideoState();
            UpdateControlsTimelineTrackbar();
        }

        public void UpdateVideoTime(Video video, DateTime time)
        {
            // Rows are updated before the main trackbar checks, so rows follow even when the main
            // trackbar is disabled or tracks another video.
            if (this.TimelineControls.timelineControls.Count > 0)
                UpdateVideoTimeMultiTimeline(video, time);
            if (!this.TimelineControls.trackbarTimeline.Enabled)
                return;
            // Only the first selected tile's video moves the main cursor.
            if (video != VideoTrackedByTimeline)
                return;
            // A cursor being dragged is not overwritten.
            if (this.TimelineControls.trackbarTimeline.DraggingMouse)
                return;
            // MinValue is still written to the cursor, but cursors are not switched on for it.
            this.TimelineControls.trackbarTimeline.PlayTime = time;
            if (time == DateTime.MinValue)
                return;
            this.TimelineControls.trackbarTimeline.DrawCursors = true;
        }

        public void UpdateVideoTimeMultiTimeline(Video video, DateTime time)
        {
            // Rows are matched by camera Id, so every row of that camera updates; a row is skipped
            // while it or the main trackbar is being dragged.
            lock (this)
            {
                foreach (MultipleTimelineControl timeline in this.TimelineControls.timelineControls)
                {
                    if (video.Camera.Id == timeline.videoPlayer.Video.Camera.Id && timeline.TimelineTrackBar.Enabled && !timeline.TimelineTrackBar.DraggingMouse && !this.TimelineControls.trackbarTimeline.DraggingMouse)
                    {
                        timeline.TimelineTrackBar.PlayTime = time;
                        if (time != DateTime.MinValue)
                        {
                            timeline.TimelineTrackBar.DrawCursors = true;
                            timeline.TimelineTrackBar.DrawSelectionCursor = true;
                        }
                    }
                }
            }
        }

        private void UpdateVideoState()
        {
            // Driven by the first selected video's state: idle leaves everything untouched
            // (including the radio buttons), local recording hides the stream and switch controls,
            // live sets the switch Off, playback and error set it On, and local files show it
            // disabled.
            if (VideoPlayersSelected.Count == 0)
            {
                StreamTypeControlsHideOrShow(false);
                this.ControllerPanel.timeLineControls.switchButtonLivePlayback.Visible = false;
                return;
            }
            Video video = VideoPlayersSelected[0].Video;
            switch (video.State)
            {
                case VideoState.Idle:
                    return;
                case VideoState.LocalFileRecord:
                    StreamTypeControlsHideOrShow(false);
                    this.ControllerPanel.timeLineControls.switchButtonLivePlayback.Visible = false;
                    break;
                case VideoState.LivePlay:
                case VideoState.LivePause:
                    this.ControllerPanel.timeLineControls.switchButtonLivePlayback.EnableControls(true);
                    this.ControllerPanel.timeLineControls.switchButtonLivePlayback.State = SwitchButton.ButtonState.Off;
                    break;
                case VideoState.PlaybackRewind:
                case VideoState.PlaybackFastForward:
                case VideoState.PlaybackPause:
                case VideoState.PlaybackPlay:
                case VideoState.PlaybackFrameReverse:
                case VideoState.PlaybackFrameForward:
                case VideoState.VideoError:
                    if (video.IsLocalFilePlayback)
                    {
                        StreamTypeControlsHideOrShow(true);
                        this.ControllerPanel.timeLineControls.switchButtonLivePlayback.EnableControls(false);
                    }
                    else
                    {
                        StreamTypeControlsHideOrShow(true);
                        this.ControllerPanel.timeLineControls.switchButtonLivePlayback.EnableControls(true);
                        this.ControllerPanel.timeLineControls.switchButtonLivePlayback.State = SwitchButton.ButtonState.On;
                    }
                    break;
            }
            // The radio buttons follow the first selected video's stream.
            UpdateAlternateStream(video);
        }

        private void UpdateControlsTimelineTrackbar()
        {
            bool isTimelineDisabled = false;
            // A single live or closing tile drops the selection range.
            if (VideoPlayersSelected.Count == 1)
            {
                if (VideoPlayersSelected[0].Video.IsLive || VideoPlayersSelected[0].Video.IsClosing)
                    this.TimelineControls.trackbarTimeline.ClearSelectionRange();
            }
            // A closing tile, or no ability to seek, disables the cursors and clears clips and
            // bookmarks.
            if (VideoPlayersSelected.Count == 1 && VideoPlayersSelected[0].Video.IsClosing)
                isTimelineDisabled = true;
            else
                isTimelineDisabled = !IsTimelineSeekEnabled;
            this.TimelineControls.trackbarTimeline.DrawCursors = !isTimelineDisabled;
            if (isTimelineDisabled)
            {
                this.TimelineControls.trackbarTimeline.TrackClipsClear();
                this.TimelineControls.trackbarTimeline.BookmarksClear();
            }
            this.TimelineControls.trackbarTimeline.DrawSelectionCursor = true;
            // For a single local file the selection is pinned to the file's span; when the cursor
            // lies outside it, the window widens to the file plus 5% on each side, so a 60 minute
            // file gets 3 minutes of margin.
            if (!IsLocalPlaybackFileSelected)
                return;
            VideoPlayer player = VideoPlayersSelected[0];
            this.TimelineControls.trackbarTimeline.SetSelectionRange(player.Video.LocalFilePlayback.StartTime, player.Video.LocalFilePlayback.EndTime);
            if (this.TimelineControls.trackbarTimeline.PlayTime < player.Video.LocalFilePlayback.StartTime || this.TimelineControls.trackbarTimeline.PlayTime > player.Video.LocalFilePlayback.EndTime)
            {
                double margin = player.Video.LocalFilePlayback.EndTime.Subtract(player.Video.LocalFilePlayback.StartTime).TotalMinutes * 0.05;
                SetTimelineStartEndTimes(player.Video.LocalFilePlayback.StartTime.AddMinutes(-margin), player.Video.LocalFilePlayback.EndTime.AddMinutes(margin));
            }
            // The selection cursor is hidden for local files.
            this.TimelineControls.trackbarTimeline.DrawSelectionCursor = false;
        }

        private void StreamTypeControlsHideOrShow(bool isVisible)
        {
            // Each button is shown only when asked for and its own enabling property allows it.
            this.TimelineControls.roundRadioButtonMainStream.Visible = isVisible && IsPlaybackMainStreamSelectionEnabled;
            this.TimelineControls.roundRadioButtonSubStream.Visible = isVisible && IsPlaybackSubStreamSelectionEnabled;
            this.TimelineControls.roundRadioButtonTranscode.Visible = isVisible && IsTranscodeStreamSelectionEnabled;
        }

        public void AdjustTimelineDuration(ZoomModeEnum zoomMode)
        {
            TimeSpan newDuration = GetNewDuration(zoomMode);
            // Live zooms around the window's midpoint, playback around the play cursor. Example: a
            // 10:00–12:00 live window zoomed in centers on 11:00 with 30 minutes.
            if (IsSelectedVideoLive)
            {
                TimeSpan duration = this.TimelineControls.trackbarTimeline.EndTime.Subtract(this.TimelineControls.trackbarTimeline.StartTime);
                DateTime centerTime = this.TimelineControls.trackbarTimeline.StartTime.AddSeconds(duration.TotalSeconds / 2);
                this.TimelineControls.trackbarTimeline.CenterTimeline(centerTime, newDuration, false);
            }
            else
            {
                DateTime playTime = this.TimelineControls.trackbarTimeline.PlayTime;
                this.TimelineControls.trackbarTimeline.CenterTimeline(playTime, newDuration, false);
            }
            // Then the visible days are requested for analysis; a null camera is ignored by
            // TimelineCameraAnalysisRetrieve.
            Camera camera = GetTimelineAnalysisCamera();
            TimelineCameraAnalysisRetrieve(camera, false);
        }

        public void SetTimelineStartEndTimes(DateTime startTime, DateTime endTime)
        {
            TimeSpan duration = endTime.Subtract(startTime);
            // Reversed ranges are ignored.
            if (duration.TotalSeconds < 0)
                return;
            this.TimelineControls.trackbarTimeline.SetWindowEndTime(duration, endTime);
            // The cursor moves to start only when it is not strictly inside; a cursor exactly at
            // start or end is reset to start.
            if (this.TimelineControls.trackbarTimeline.PlayTime > startTime && this.TimelineControls.trackbarTimeline.PlayTime < endTime)
                return;
            this.TimelineControls.trackbarTimeline.PlayTime = startTime;
        }

        public void SetTimelineSelection(DateTime startTime, DateTime endTime)
        {
            // Setting the selection also turns the cursors on.
            this.TimelineControls.trackbarTimeline.SetSelectionRange(startTime, endTime);
            this.TimelineControls.trackbarTimeline.DrawCursors = true;
        }

        public void SetTimelineSelectionStartTime(DateTime startTime)
        {
            this.TimelineControls.trackbarTimeline.SetSelectionStartTime(startTime);
            this.TimelineControls.trackbarTimeline.DrawCursors = true;
        }

        public void SetTimelineSelectionEndTime(DateTime endTime)
        {
            this.TimelineControls.trackbarTimeline.SetSelectionEndTime(endTime);
            this.TimelineControls.trackbarTimeline.DrawCursors = true;
        }

        public bool SelectionVisible
        {
            // Cursor drawing doubles as selection visibility.
            get { return this.TimelineControls.trackbarTimeline.DrawCursors; }
            set { this.TimelineControls.trackbarTimeline.DrawCursors = value; }
        }

        private TimeSpan GetNewDuration(ZoomModeEnum zoomMode)
        {
            // Same factor of four as the row version, on the main trackbar's duration.
            if (zoomMode == ZoomModeEnum.ZoomIn)
                return TimeSpan.FromSeconds(this.TimelineControls.trackbarTimeline.Duration.TotalSeconds / 4);
            else if (zoomMode == ZoomModeEnum.ZoomOut)
                return TimeSpan.FromSeconds(this.TimelineControls.trackbarTimeline.Duration.TotalSeconds * 4);
            else
                return this.TimelineControls.trackbarTimeline.Duration;
        }

        #endregion

        #region Timeline Events

        private void buttonZoomIn_Click(object sender, EventArgs e)
        {
            // The main trackbar zooms first, then every selected row.
            AdjustTimelineDuration(ZoomModeEnum.ZoomIn);
            SetAllTimelinesZoomMode(ZoomModeEnum.ZoomIn);
        }

        private void buttonZoomOut_Click(object sender, EventArgs e)
        {
            AdjustTimelineDuration(ZoomModeEnum.ZoomOut);
            SetAllTimelinesZoomMode(ZoomModeEnum.ZoomOut);
        }

        private void buttonPtz_Click(object sender, EventArgs e)
        {
            // Opens the PTZ form.
            Builder.CoordinatorPtz.ShowPtzForm();
        }

        /// <summary>
        /// Start talking to the selected camera; asks for the audio output first when the camera has several.
        /// </summary>
        private void buttonTalk_MouseDown(object sender, MouseEventArgs e)
        {
            // The right button is ignored; talk needs exactly one selected tile.
            if (e.Button == MouseButtons.Right)
                return;
            if (VideoPlayersSelected.Count != 1)
                return;
            Video video = VideoPlayersSelected[0].Video;
            // Devices with several outputs show the output dialog on a press, placed above the
            // controller panel and left of the right splitter; single-output devices enable output
            // straight away.
            if (video.Camera.Device.Capabilities.AudioOutputs > 1)
            {
                if (_isAudioSelected)
                {
                    Builder.CoordinatorHal.AudioOutputEnable(video, true);
                    return;
                }
                using (FormCameraBiDirectionalAudio formAudio = new FormCameraBiDirectionalAudio(video.Camera))
                {
                    formAudio.Top = Builder.FormMain.panelController.Top - formAudio.Height;
                    formAudio.Left = Builder.FormMain.splitterRight.Left - formAudio.Width;
                    formAudio.ShowDialog();
                    _isAudioSelected = true;
                }
            }
            else
            {
                Builder.CoordinatorHal.AudioOutputEnable(video, true);
            }
        }

        private void buttonTalk_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                return;
            if (VideoPlayersSelected.Count != 1)
                return;
            // Releasing clears the dialog flag and turns output off.
            _isAudioSelected = false;
            Video video = VideoPlayersSelected[0].Video;
            Builder.CoordinatorHal.AudioOutputEnable(video, false);
        }

        private void trackBarTimeline_TimelineDoubleClicked(DateTime cursorTime)
        {
            // Needs playback permission on some selected tile. A null player or a tile recording
            // locally aborts the whole double-click.
            if (!UserHasWatchPlaybackVideoPermission)
                return;
            foreach (VideoPlayer player in VideoPlayersSelected)
            {
                if (player == null)
                    return;
                if (player.Video.IsLocalFileRecording)
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.SelectedCameraHasLocalFileRecordingInProcess), CoordinatorText.GetText(TextId.LocalRecording));
                    return;
                }
                // Server video drops the selection range; local files keep theirs.
                if (!player.Video.IsLocalFilePlayback)
                    this.TimelineControls.trackbarTimeline.ClearSelectionRange();
            }
            // Selected tiles are played back, then the selected rows follow to the same time.
            Playback(cursorTime);
            SetTimelinePlaybackTime(cursorTime);
        }

        private void trackbarTimeline_CursorMoved(object sender, EventArgs e)
        {
            // Any tile whose camera rejects playback at the cursor time aborts the whole move
            // without a message.
            foreach (VideoPlayer player in VideoPlayersSelected)
            {
                if (player == null)
                    return;
                if (!Builder.CoordinatorViewer.DoAllowPlaybackByTime(player.Video.Camera, this.TimelineControls.trackbarTimeline.PlayTime))
                    return;
                if (player.Video.IsLocalFileRecording)
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.SelectedCameraHasLocalFileRecordingInProcess), CoordinatorText.GetText(TextId.LocalRecording));
                    return;
                }
            }
            // Playback starts at the cursor for the tiles, then for the selected rows.
            Playback(this.TimelineControls.trackbarTimeline.PlayTime);
            SetTimelinePlaybackTime(this.TimelineControls.trackbarTimeline.PlayTime);
        }

        private void TrackbarTimeline_TrackbarMoved(object sender, EventArgs e)
        {
            // Analysis for the main trackbar comes first, then the rows follow its window.
            TrackbarMoved();
            TimelineTrackbarMoved();
        }

        public void TrackbarMoved()
        {
            // The visible days are requested for the current analysis camera, if any.
            Camera camera = GetTimelineAnalysisCamera();
            TimelineCameraAnalysisRetrieve(camera, false);
        }

        private void TimelineControls_ShowThumbnail(Camera camera, DateTime dt, Point location)
        {
            // No thumbnail without clips on the trackbar, or while the disk analysis form is open.
            if (camera == null)
                return;
            if (this.TimelineControls.trackbarTimeline.ClipsCount == 0)
                return;
            if (Builder.CoordinatorDiskAnalysisClient.IsFormDiskAnalysisVisible)
                return;
            // A missing image hides the viewer.
            Image thumbnail = Builder.CoordinatorHal.GetThumbnailAtTime(camera, dt);
            if (thumbnail == null)
            {
                Builder.ThumbnailViewer.Visible = false;
                return;
            }
            Builder.ThumbnailViewer.ThumnailImage = thumbnail;
            Builder.ThumbnailViewer.Visible = true;
            // The viewer sits just above the timeline's middle panel, at the mouse's X position.
            Point panelLocation = Builder.ControllerPanel.timeLineControls.panelMiddle.PointToScreen(Point.Empty);
            Builder.ThumbnailViewer.Top = panelLocation.Y - Builder.ThumbnailViewer.Height;
            Builder.ThumbnailViewer.Left = location.X;
        }

        private void trackbarTimeline_SelectionChanged(object sender, EventArgs e)
        {
            // Export visibility is recomputed, then the rows take the new selection.
            this.TimelineControls.buttonExportVideo.Visible = IsTimelineVideoExportEnabled;
            SelectionChangeMultipleTimelines();
        }

        /// <summary>
        /// Play back the selected videos from the given time.
        /// </summary>
        /// <param name="time"></param>
        public void Playback(DateTime time)
        {
            // With any live or idle tile selected, level 2 authentication for playback is required
            // first, and a failure aborts.
            if (IsThereAnyLiveVideoStream() && !IsPlaybackRequiredLevel2Auth())
                return;
            string message = string.Format(CoordinatorText.GetText(TextId.AsOfTime), time);
            Builder.FormMain.ShowStatusMessage(message);
            Cursor.Current = Cursors.WaitCursor;
            // Mouse input on the trackbar is blocked during the seeks and given back after the
            // loop; the repaint shows the blocked state.
            this.TimelineControls.trackbarTimeline.MouseDisabled = true;
            this.TimelineControls.trackbarTimeline.Refresh();
            StringBuilder errorMessages = new StringBuilder();
            // Fresh per call, so each synchronous device is sent its command once.
            List<Device> devicesProcessed = new List<Device>();
            bool isMemoryMessageAdded = false;
            try
            {
                foreach (VideoPlayer player in VideoPlayersSelected)
                {
                    // Max-memory tiles and later channels of a synchronous device are skipped.
                    if (Builder.CoordinatorViewer.IsMaxMemViewTile(player) || IsSynchronousPlayback(player.Video, ref devicesProcessed))
                        continue;
                    // A tile without playback or by-time permission that is not a local file is
                    // added to the error message.
                    if (!UserHasWatchPlaybackVideoPermissionOnCamera(player.Video.Camera) && !UserHasWatchPlaybackVideoByTimePermissionOnCamera(player.Video.Camera) && !player.Video.IsLocalFilePlayback)
                    {
                        if (errorMessages.Length == 0)
                        {
                            string text = string.Format(CoordinatorText.GetText(TextId.CoordinatorController_CannotPlaybackTheVideo), player.Video.Camera.Title);
                            text = text.TrimEnd('.');
                            errorMessages.Append(text);
                        }
                        else
                        {
                            errorMessages.Append(string.Format(Resources.CoordinatorController_MultiTimelineDoesNotHaveAccessLevel, player.Video.Camera.Title));
                        }
                    }
                    else if (player.Video.IsLive && player.Video.IsAlternateStream && !Builder.CoordinatorViewer.IsPlaybackFitMemory(player.Video))
                    {
                        // The memory message is added once, however many tiles hit it.
                        string text = CoordinatorText.GetText(TextId.JpegMemoryNotSufficientToStart);
                        if (!isMemoryMessageAdded)
                        {
                            errorMessages.Append(text);
                            isMemoryMessageAdded = true;
                        }
                    }
                    else
                    {
                        Application.DoEvents();
                        // Tiles in play sync resync their whole group at this time.
                        if (player.Video.InPlaySync)
                        {
                            PlaybackTimeSyncGroup(player, time);
                        }
                        else
                        {
                            Builder.CoordinatorViewer.PosTextClear(player);
                            if (player.Video.StreamType == StreamType.Transcode)
                            {
                                // Transcode: settings are asked for only when none are stored;
                                // then the video is seeked, played and converted at the time.
                                if (this.TranscodeConfig == null)
                                {
                                    using (DeviceTranscoding form = new DeviceTranscoding())
                                    {
                                        if (form.ShowDialog(Builder.FormMain) != DialogResult.OK)
                                            return;
                                        this.TranscodeConfig = form.Transcode;
                                    }
                                }
                                player.Video.Transcode = TranscodeConfig;
                                Builder.CoordinatorHal.PlaybackSeek(player.Video, time);
                                Builder.CoordinatorHal.PlaybackPlay(player.Video);
                                Builder.CoordinatorHal.PlaybackConvert(player.Video, time);
                            }
                            else
                            {
                                Builder.CoordinatorHal.PlaybackSeek(player.Video, time);
                                // Local files use PlaybackPlayWithSeek after the seek; server
                                // video plays normally.
                                if (player.Video.IsLocalFilePlayback)
                                    Builder.CoordinatorHal.PlaybackPlayWithSeek(player.Video);
                                else
                                    Builder.CoordinatorHal.PlaybackPlay(player.Video);
                            }
                            // Audio input also needs the user's audio permission on the device.
                            player.Video.IsAudioInputEnabled = Builder.CoordinatorDataStore.Settings.Machine.AudioInputEnabled && player.IsSelected
                                && VideoPlayersSelected.Count == 1 && Builder.CoordinatorPermissions.CanUserAccessAudio(player.Video.Camera.Device.Id);
                            Builder.CoordinatorHal.AudioInputEnable(player.Video, player.Video.IsAudioInputEnabled);
                            Builder.CoordinatorPtz.UpdateControls();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop; the remaining cleanup below still runs.
                ProcessException(ex);
            }
            Cursor.Current = Cursors.Default;
            Builder.FormMain.ShowStatusMessage(string.Empty);
            Application.DoEvents();
            this.TimelineControls.trackbarTimeline.MouseDisabled = false;
            if (errorMessages.Length > 0)
            {
                // Memory messages are shown without the playback error title.
                if (isMemoryMessageAdded)
                {
                    MessageBox.Show(errorMessages.ToString().TrimEnd(','));
                    return;
                }
                MessageBox.Show(errorMessages.ToString().TrimEnd(','), CoordinatorText.GetText(TextId.CoordinatorController_PlaybackErrorMsgBoxTitle));
            }
        }

        private bool IsThereAnyLiveVideoStream()
        {
            foreach (VideoPlayer player in VideoPlayersSelected)
            {
                // Idle tiles count as live here, so they also trigger the authentication check.
                if (player.Video.State == VideoState.LivePlay || player.Video.State == VideoState.LivePause || player.Video.State == VideoState.Idle)
                    return true;
            }
            return false;
        }

        public void CoordinatorHal_Exception(Exception ex)
        {
            // Restores the UI after a HAL error: cursors on the form and the application, the
            // cleaned message, trackbar mouse input and the navigator's wait form.
            Cursor.Current = Cursors.Default;
            Builder.FormMain.Cursor = Cursors.Default;
            Builder.FormMain.ShowStatusMessageError(Builder.CoordinatorMain.RemoveVendorInformation(ex.Message));
            this.TimelineControls.trackbarTimeline.MouseDisabled = false;
            Builder.CoordinatorNavigator.FormWaitClose();
            Application.UseWaitCursor = false;
            Cursor.Position = Cursor.Position;
            Application.DoEvents();
        }

        #endregion

        #region Level 2 Authentication

        public bool IsPlaybackRequiredLevel2Auth()
        {
            // True when not required, when the session already covers playback, or when the prompt
            // grants it; the flag is read again after ShowAuthentication.
            if (!Builder.CoordinatorLevel2Auth.IsLevel2AuthRequired)
                return true;
            if (Builder.CoordinatorLevel2Auth.IsSessionEnabled && Builder.CoordinatorLevel2Auth.Level2AuthOperation.HasFlag(Level2AuthOperation.Playback))
                return true;
            Builder.CoordinatorLevel2Auth.ShowAuthentication(Level2AuthOperation.Playback);
            if (Builder.CoordinatorLevel2Auth.Level2AuthOperation.HasFlag(Level2AuthOperation.Playback))
                return true;
            return false;
        }

        public bool IsVideoExportRequiredLevel2Auth()
        {
            // Same pattern for video export.
            if (!Builder.CoordinatorLevel2Auth.IsLevel2AuthRequired)
                return true;
            if (Builder.CoordinatorLevel2Auth.IsSessionEnabled && Builder.CoordinatorLevel2Auth.Level2AuthOperation.HasFlag(Level2AuthOperation.ExportVideo))
                return true;
            Builder.CoordinatorLevel2Auth.ShowAuthentication(Level2AuthOperation.ExportVideo);
            if (Builder.CoordinatorLevel2Auth.Level2AuthOperation.HasFlag(Level2AuthOperation.ExportVideo))
                return true;
            return false;
        }

        public bool IsSettingsRequiredLevel2Auth()
        {
            // Same pattern for settings.
            if (!Builder.CoordinatorLevel2Auth.IsLevel2AuthRequired)
                return true;
            if (Builder.CoordinatorLevel2Auth.IsSessionEnabled && Builder.CoordinatorLevel2Auth.Level2AuthOperation.HasFlag(Level2AuthOperation.Settings))
                return true;
            Builder.CoordinatorLevel2Auth.ShowAuthentication(Level2AuthOperation.Settings);
            if (Builder.CoordinatorLevel2Auth.Level2AuthOperation.HasFlag(Level2AuthOperation.Settings))
                return true;
            return false;
        }

        #endregion

        #endregion
    }

}
