/*
 * Manages a tabbed camera viewer's extra tabs and modes. It finds or creates a playback tab, and
 * reloads dashboard controls when the data store reports newer data. It opens a dropped camera as
 * a tile showing a snapshot, or a live stream that a background worker pauses about two seconds
 * later. It rotates a viewer's cameras on a timer as a slide show, and saves, edits and deletes
 * custom layouts. The members share _tabbedViewer and the global Builder objects, and each
 * viewer's VideoSequenceList, CurrentSequenceIndex and SequenceTimer carry slide-show state from
 * the start call into every timer tick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;
using System.Linq;
using EvsaNia;
using FenvoBex.TruNav.Common;
using Timer = System.Windows.Forms.Timer;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorViewer
    {
        /// <summary>
        /// Holds the most recently started pause worker; each DoGetSnapshot call that falls back to
        /// a live stream replaces it, and WorkerPausedVideo_DoWork checks cancellation through this
        /// field rather than through its sender.
        /// </summary>
        private BackgroundWorker _workerPausedVideo;
        private const int MemoryThreashold = 30720; //30MB
        private TabbedViewerControl _tabbedViewer;

        private int _camerasAssignedToEventMonitor;
        private const int MaxEventCamerasAllowed = 100;
        private const int MaxVideoTilesRecommended = 64;
        private const int MaxVideoTilesExceeded = 100;
        public bool _isDigitalPtz;
        private bool isSubstreamState = false;
        private Dispatcher _dispatcher;
        private System.Timers.Timer _memoryTimer;
        private const int _memoryCheckerInterval = (2 * 60 * 1000); // 2 minutes

        /// <summary>
        /// Creates a viewer (passing false to CreateNewViewer), adds it as a tab, gives it the
        /// localized playback title and activates it; it does not set IsPlaybackTab, which
        /// SwitchToPlaybackViewer sets afterwards on the active viewer.
        /// </summary>
        public Viewer AddPlaybackTab()
        {
            Viewer viewer = CreateNewViewer(false);
            _tabbedViewer.AddTabPage(viewer);
            SetPlaybackTabTitle(viewer);
            _tabbedViewer.ActivateTab(viewer.Tag as TabButton);
            return viewer;
        }

        public void SetPlaybackTabTitle(Viewer viewer)
        {
            string title = CoordinatorText.GetText(TextId.PlaybackTabTitle);
            viewer.TabButton.Text = title;
        }

        /// <summary>
        /// Scans the viewers of Builder.CoordinatorViewer's tabbed viewer rather than the
        /// _tabbedViewer field, and returns true at the first viewer flagged as a playback tab.
        /// </summary>
        public bool HasPlaybackTab
        {
            get
            {
                foreach (Viewer viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
                {
                    if (viewer.IsPlaybackTab)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// If there is a playback tab then switch to it, otherwise add a new playback tab.
        /// </summary>
        public void SwitchToPlaybackViewer()
        {
            // When a playback tab exists, the first flagged viewer is activated and the method
            // returns; only if the loop finds no flagged viewer does execution fall through to
            // TabbedViewer_TabAddNew.
            if (Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsPlaybackTab
                || Builder.CoordinatorViewer.HasPlaybackTab)
            {
                foreach (Viewer viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
                {
                    if (viewer.IsPlaybackTab)
                    {
                        _tabbedViewer.ActivateTab(viewer.Tag as TabButton);
                        return;
                    }
                }
            }
            else
            {
                AddPlaybackTab();
                // AddPlaybackTab has just activated the new tab, so ActiveViewer is the new viewer
                // and receives the playback flag here.
                Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsPlaybackTab = true;
                return;
            }
            TabbedViewer_TabAddNew();
        }

        /// <summary>
        /// These four properties expose the tabbed viewer's dashboard control lists, which
        /// CoordinatorDataStore_RefreshDashBoardTile walks to reload data.
        /// </summary>
        public List<DashboardControlAudit> DashboardControlAudit
        {
            get
            {
                return _tabbedViewer.Audit;
            }
        }

        public List<DashboardControlDevice> DashboardControlDevice
        {
            get
            {
                return _tabbedViewer.DashBoardDevice;
            }
        }
        public List<DashboardControlNotification> DashboardControlNotification
        {
            get
            {
                return _tabbedViewer.DashBoardNotification;
            }
        }
        public List<DashboardControlParkingManagement> DashboardControlParkingManagement
        {
            get
            {
                return _tabbedViewer.DashBoardParkingManagement;
            }
        }

        /// <summary>
        /// Shows the wait cursor while DashboardViewOpen runs; on any exception it restores the
        /// default cursor, shows the localized dashboard error in the status bar and logs the
        /// exception under the declaring type's name.
        /// </summary>
        public void Viewer_DashboardViewClicked(Viewer viewer)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DashboardViewOpen(viewer);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.DashboardDefaultErrorMessage));
                CoordinatorLogging.LogError(MethodBase.GetCurrentMethod().DeclaringType.ToString(), e);
            }
          
        }

        public void DashboardViewOpen(Viewer viewer)
        {

         }

        private void ShowDashboard(Viewer viewer, Tile tile)
        {
            DashboardControlDevice dashboardControlDevice = new DashboardControlDevice();
            tile.DashboardControlDevice = dashboardControlDevice;           
        }

        /// <summary>
        /// Reads the first dashboard history entry and reloads at most one category of controls:
        /// the first of audit, device status, notification or parking management whose last-updated
        /// time is at or after _RlmDateTime. For example, if both the audit and device times
        /// qualify, only the audit controls reload. With an empty history list nothing is reloaded.
        /// </summary>
        public void CoordinatorDataStore_RefreshDashBoardTile()
        {

          List<DashBoardHistory> dashBoardHistoryList = Builder.CoordinatorDataStore.GetDashBoardHistory();
          if (dashBoardHistoryList.Count > 0)
          {
            DashBoardHistory dashBoardHistory = dashBoardHistoryList[0];
           
            if (dashBoardHistory.AuditHistoryLastUpdated >= dashBoardHistory._RlmDateTime)
            {
              foreach (DashboardControlAudit control in Builder.CoordinatorViewer.DashboardControlAudit)
              {
                // Null entries in the list are skipped by the null-conditional call.
                control?.LoadData();
              }
            }
            else if (dashBoardHistory.DeviceStatusLastUpdated >= dashBoardHistory._RlmDateTime)
            {
              foreach (DashboardControlDevice control in Builder.CoordinatorViewer.DashboardControlDevice)
              {
                 control?.LoadData();
              }
            }
            else if (dashBoardHistory.NotificationLastUpdated >= dashBoardHistory._RlmDateTime)
            {
              foreach (DashboardControlNotification control in Builder.CoordinatorViewer.DashboardControlNotification)
              {
                 control?.LoadData();
              }
            }
            else if (dashBoardHistory.ParkingManagementLastUpdated >= dashBoardHistory._RlmDateTime)
            {
              foreach (DashboardControlParkingManagement control in Builder.CoordinatorViewer.DashboardControlParkingManagement)
              {
                control?.LoadData();
              }
            }
          }
        }

        /// <summary>
        /// Data-change notifications from the data store go through the same single-category
        /// refresh.
        /// </summary>
        public void CoordinatorDataStore_DashBoardDataChanged()
        {
            CoordinatorDataStore_RefreshDashBoardTile();
        }

        public void ViewerDecoder_CameraDropped(Tile tile, Camera camera)
        {
          CameraOpenLiveImage(camera, tile);
        }
        
        /// <summary>
        /// Returns silently for a null camera, a user without live-view permission or a hidden
        /// camera. Any player already in the tile is closed before the CPU threshold check, so the
        /// tile is left empty when that check fails.
        /// </summary>
        private void CameraOpenLiveImage(Camera camera, Tile tile)
        {
            try
            {
                if (camera == null)
                    return;

                if (!UserHasWatchLiveVideoPermissionOnCamera(camera))
                    return;

                if (!camera.IsVisible)
                    return;

                if (tile.VideoPlayer != null)
                    VideoPlayerClose(tile.VideoPlayer);

                if (IsCpuThresholdExceeded(tile))
                    return;

                VideoPlayer player = CreateVideoPlayer(camera, tile, false);
                player.DoubleClicked -= Builder.CoordinatorViewer.VideoPlayer_DoubleClicked; //Prevent from another tile to be maximized

                // The status bar is hidden and the caption shows the camera title and device
                // address, formatted with a ColorUtility format string.
                player.StatusBar.Visible = false;
                player.CaptionBar.CameraTitle = string.Format(ColorUtility.To(), camera.Title, camera.Device.Address);

                // GPU decoding is turned on only when AllowGpu approves this video.
                if (AllowGpu(player.Video))
                    player.Video.UseGpu = true;

                // The snapshot is requested only after CreateVideoPlayer has configured the player
                // and added it to the tile.
                DoGetSnapshot(player);
                Builder.FormMain.ShowStatusMessage(ColorUtility.i());
            }
            catch (Exception ex)
            {
                // Camera is non-null here because a null camera returns before anything in the try
                // block can throw.
                string camName = string.Format(CoordinatorText.GetText(TextId.SystemCoordinatorViewerOpenLiveVideoErrorMessage), camera.Title);
                string message = string.Format(ColorUtility.b6(), camName, ex.Message);
                Builder.FormMain.ShowStatusMessageError(message);
            }
        }
       
        /// <summary>
        /// Builds a player around a new video for the camera and binds the video to the player's
        /// drawing surface. It then sets bandwidth, audio, instant-playback controls, caption mode
        /// and the substream choice before VideoPlayerAdd places the player in the tile.
        /// </summary>
        private VideoPlayer CreateVideoPlayer(Camera camera, Tile tile, bool isCustomView)
        {
            VideoPlayer player = new VideoPlayer();
            Video video = CreateVideoForCamera(camera);
            
            video.DrawingSurface = player.DrawingSurface;
            video.IsBandwidthHigh = UserHasWatchHighBandwidthPermissionOnCamera(camera);
            // Audio input is enabled only when the machine setting allows it, this player is
            // selected, exactly one player is selected in total and the user may access audio on
            // the camera's device.
            video.IsAudioInputEnabled = Builder.CoordinatorDataStore.Settings.Machine.AudioInputEnabled
                                        && player.IsSelected
                                        && VideoPlayersSelected.Count == 1
                                        && Builder.CoordinatorPermissions.CanUserAccessAudio(video.Camera.Device.Id);
            player.Video = video;

            player.StatusBar.IsInstantPlaybackButtonVisible = IsInstantPlaybackSupported(video, tile);
            // The selection checkbox is shown exactly when the instant-playback button is shown.
            player.StatusBar.IsSelectionCheckboxVisible = player.StatusBar.IsInstantPlaybackButtonVisible;

            player.CaptionBarDisplayMode = Builder.CoordinatorSettings.User.ShowVideoPlayerCaption
                                            ? VideoPlayer.CaptionBarMode.Show
                                            : VideoPlayer.CaptionBarMode.Hide;

            bool isSlideShowViewer = tile.Viewer.IsSlideShowViewer;

            // Custom views and slide-show tiles keep the current stream; otherwise
            // ShouldSwitchToSubStream may move the video to the alternate stream before the player
            // is added.
            if (!isCustomView && !isSlideShowViewer && ShouldSwitchToSubStream(player, false, false))
                if (!video.IsAlternateStream)
                    video.IsAlternateStream = true;

            VideoPlayerAdd(player, tile);

            return player;
        }

        /// <summary>
        /// Fills the tile in one of three ways. It uses a snapshot exported without video when the
        /// device supports that, else a live snapshot when supported and the camera is not a
        /// virtual stream, else a real live stream. Only the live-stream case starts a background
        /// worker, which pauses the stream about two seconds later.
        /// </summary>
        private void DoGetSnapshot(VideoPlayer player)
        {
            try
            {
                var ifPlayingStreamIsNeededForHistorical = false;

                if (player.Video.Camera.Device.Capabilities.ExportSnapshotWithoutVideo)
                {
                    // Exported snapshots become the drawing surface's background image, stretched
                    // to fill it.
                    player.Video.DrawingSurface.BackgroundImage = Builder.CoordinatorHal.ExportSnapshot(player.Video);
                    player.Video.DrawingSurface.BackgroundImageLayout = ImageLayout.Stretch;
                }
                else if (player.Video.Camera.Device.Capabilities.ExportSnapshotLive && !player.Video.Camera.IsVirtualStream)
                {
                    player.Video.DrawingSurface.BackgroundImage = Builder.CoordinatorHal.ExportSnapshotLive(player.Video.Camera);
                    player.Video.DrawingSurface.BackgroundImageLayout = ImageLayout.Stretch;
                }
                else
                {
                    Builder.CoordinatorHal.LiveVideoShow(player.Video);
                    ifPlayingStreamIsNeededForHistorical = true;
                }
              
                if (ifPlayingStreamIsNeededForHistorical)
                {
                    // A new worker is created on each call and overwrites the field, so only the
                    // latest worker's cancellation flag is reachable through _workerPausedVideo.
                    _workerPausedVideo = new BackgroundWorker();
                    _workerPausedVideo.WorkerSupportsCancellation = true;
                    _workerPausedVideo.DoWork += WorkerPausedVideo_DoWork;
                    _workerPausedVideo.RunWorkerAsync(player);
                }
            }
            catch (Exception e)
            {
                // Any failure, from snapshot export or from starting the stream, is shown as the
                // raw exception message in the status bar.
                Builder.FormMain.ShowStatusMessageError(e.Message);
            }
        }

        /// <summary>
        /// Runs on a background thread. It waits two seconds, stops if cancellation is pending on
        /// the current _workerPausedVideo, and otherwise pauses the live video unless it is still
        /// loading. The pause is marshalled to the UI thread through the drawing surface when
        /// Invoke is required.
        /// </summary>
        private void WorkerPausedVideo_DoWork(object sender, DoWorkEventArgs e)
        {
            // An argument that is not a VideoPlayer ends the work at once.
            if (!(e.Argument is VideoPlayer player))
            {
                return;
            }
            try
            {
                Thread.Sleep(2000);

                if (_workerPausedVideo.CancellationPending)
                {
                    return;
                }
              
                // A video still in the Loading state after two seconds is left playing; nothing
                // here retries the pause.
                if (player.Video.State != VideoState.Loading)
                {
                    if (player.Video.DrawingSurface.InvokeRequired)
                    {
                        MethodInvoker delegateHandler = delegate
                        {
                            Builder.CoordinatorHal.LiveVideoPause(player.Video);
                        };
                        player.Video.DrawingSurface.Invoke(delegateHandler);
                    }
                    else
                    {
                        Builder.CoordinatorHal.LiveVideoPause(player.Video);
                    }
                }
            }
            catch (Exception ex)
            {
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Toggles slide-show mode for the viewer. When it is already a slide show, the user is
        /// asked to stop; the saved layout is restored, the players are closed and every video in
        /// the sequence list is reopened as an ordinary live tile. Otherwise the layout and title
        /// are saved, each open player's video is recorded in VideoSequenceList, those players are
        /// closed silently and the rotation starts.
        /// </summary>
        private void Viewer_CameraSequenceStart(Viewer viewer, CustomView customView)
        {
            if (viewer.IsSlideShowViewer)
            {
                // Stopping a slide show is refused before any question is shown when
                // IsVideoTilesAllowed fails.
                if (!IsVideoTilesAllowed()) return;
                var result = MessageBox.Show(CoordinatorText.GetText(TextId.StopSlideShowQuestion),
                    CoordinatorText.GetText(TextId.StopSlideShowTitle),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result != DialogResult.Yes)
                    return;

                // LastLayout was stored by the other branch when the slide show started.
                viewer.LayoutMode = viewer.LastLayout;

                StopCameraSequence(viewer);
                foreach (VideoPlayer player in viewer.VideoPlayers)
                {
                    VideoPlayerClose(player);
                }
                viewer.IsSlideShowViewer = false;
               

                // The tab text becomes ViewerTitle, which the start branch set to the custom
                // view's title.
                viewer.TabButton.Text = viewer.ViewerTitle;

                // Each saved video's camera is reopened with false as the last argument, whereas
                // the sequence code passes true.
                foreach (Video video in viewer.VideoSequenceList)
                {
                    Builder.CoordinatorViewer.CameraOpenLive(viewer, video.Camera, false);
                }
            }
            else
            {
                viewer.LastLayout = viewer.LayoutMode;
                viewer.ViewerTitle = customView.Title;
                if(viewer.IsSingleTileMaximized)
                    viewer.TileRestore();
                if (viewer.VideoSequenceList == null)
                    viewer.VideoSequenceList = new List<Video>();
                // The list is cleared so that a second start does not append to an earlier
                // sequence.
                viewer.VideoSequenceList.Clear();

                foreach (VideoPlayer player in viewer.VideoPlayers)
                {
                    // The order of VideoPlayers becomes the rotation order.
                    viewer.VideoSequenceList.Add(player.Video);     
                    Builder.CoordinatorViewer.VideoPlayerCloseSilent(player, true, false);
                }
                viewer.IsSlideShowViewer = true;
                
                // The timer is created and wired only once per viewer; its Tag points back to the
                // viewer so the shared Tick handler can find which viewer it serves.
                if (viewer.SequenceTimer == null)
                {
                    viewer.SequenceTimer = new Timer();
                    viewer.SequenceTimer.Tick += Builder.CoordinatorViewer.SequenceTimer_Tick;
                    viewer.SequenceTimer.Tag = viewer;
                }
                // The custom view's dwell time becomes the Windows Forms timer interval in
                // milliseconds, and that property rejects values below 1 with an exception.
                viewer.SequenceTimer.Interval = customView.Settings.CameraSqeuenceDwellTime;


                StartCameraSequence(viewer);
            }
        }

        private void Viewer_CameraSequenceResume(Viewer viewer)
        {
            PauseCameraSequence(viewer);
        }

        private void Viewer_CameraSequencePause(Viewer viewer)
        {
            ResumeCameraSequence(viewer);
        }
        /// <summary>
        /// Shows the first video at once and reapplies the alternate stream if that video was on
        /// it. With more than one video it sets CurrentSequenceIndex to 1, then starts the timer.
        /// For three videos A, B and C, start shows A; the ticks show B (index becomes 2), then C
        /// (index 3), then 3 equals the count, so the index wraps to 0 and A is shown (index 1).
        /// </summary>
        public void StartCameraSequence(Viewer viewer)
        {
            // An empty list or a refused tile check returns before the timer is started.
            if (viewer.VideoSequenceList.Count == 0)
               return;
            if (!IsVideoTilesAllowed())
                return;
            Video video = viewer.VideoSequenceList[0];
            // The stream flag is read from the saved video before CameraOpenLive returns the video
            // for the new tile, and is then applied to that returned video.
            var isSubStreamWasSet = video.IsAlternateStream;
            video = Builder.CoordinatorViewer.CameraOpenLive(viewer, video.Camera, true);
            if (isSubStreamWasSet)
                Builder.CoordinatorHal.StreamSetAlternate(video);

            if (viewer.VideoSequenceList.Count > 1)
                viewer.CurrentSequenceIndex = 1;

            if (!viewer.SequenceTimer.Enabled)
                viewer.SequenceTimer.Start();
        }
        /// <summary>
        /// Each tick stops the timer, closes the viewer's players and opens the camera at
        /// CurrentSequenceIndex. The index wraps to 0 when it equals the list length. The finally
        /// block re-enables the timer on every path, including the early returns and any exception,
        /// which the catch swallows.
        /// </summary>
        public void SequenceTimer_Tick(object sender, EventArgs e)
        {
            Timer timer = sender as Timer;
            Viewer viewer = timer.Tag as Viewer;

            viewer.SequenceTimer.Stop();

            try
            {
                if (viewer.VideoSequenceList.Count == 0)
                    return;

                // With exactly one video, nothing changes if one player is already shown;
                // otherwise the players are closed and that video is reopened without advancing
                // the index.
                if (viewer.VideoSequenceList.Count == 1)
                {
                    if (viewer.VideoPlayers.Count == 1)
                        return;

                    foreach (VideoPlayer player in viewer.VideoPlayers)
                    {
                        Builder.CoordinatorViewer.VideoPlayerCloseSilent(player, true, false);
                    }
                    if (viewer.CurrentSequenceIndex == viewer.VideoSequenceList.Count)
                        viewer.CurrentSequenceIndex = 0;
                    var video = viewer.VideoSequenceList[viewer.CurrentSequenceIndex];
                    var isSubStreamWasSet = video.IsAlternateStream;
                    // Here the tile check follows the closing of players, so a refusal leaves the
                    // viewer without players until a later tick.
                    if (!Builder.CoordinatorViewer.IsVideoTilesAllowed())
                        return;
                    video = Builder.CoordinatorViewer.CameraOpenLive(viewer, video.Camera, true);
                    if (isSubStreamWasSet)
                        Builder.CoordinatorHal.StreamSetAlternate(video);
                }
                else
                {
                    foreach (VideoPlayer player in viewer.VideoPlayers)
                    {
                        Builder.CoordinatorViewer.VideoPlayerCloseSilent(player, true, false);
                    }

                    // With two videos, index 1 opens the second video and moves to 2. On the next
                    // tick 2 equals the count, so the index wraps to 0, the first video opens and
                    // the index moves to 1.
                    if (viewer.CurrentSequenceIndex == viewer.VideoSequenceList.Count)
                        viewer.CurrentSequenceIndex = 0;

                    {
                        var video = viewer.VideoSequenceList[viewer.CurrentSequenceIndex];
                        var isSubStreamWasSet = video.IsAlternateStream;
                        video = Builder.CoordinatorViewer.CameraOpenLive(viewer, video.Camera, true);
                        if (isSubStreamWasSet)
                            Builder.CoordinatorHal.StreamSetAlternate(video);
                        viewer.CurrentSequenceIndex++;
                    }
                }
            }
            catch
            {
                return;
            }
            finally
            {
                // Setting Enabled to true is equivalent to Start for a Windows Forms timer and
                // begins a fresh interval.
                viewer.SequenceTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Stops the rotation and rewinds CurrentSequenceIndex to 0; the players already open stay
        /// as they are.
        /// </summary>
        public void StopCameraSequence(Viewer viewer)
        {
            if (viewer.SequenceTimer.Enabled)
            {
                viewer.SequenceTimer.Stop();
            }

            viewer.CurrentSequenceIndex = 0;
        }

        /// <summary>
        /// Only the timer stops; the players and CurrentSequenceIndex are kept, so resuming
        /// continues from the next video in order.
        /// </summary>
        public void PauseCameraSequence(Viewer viewer)
        {
            if( viewer.SequenceTimer.Enabled )
                viewer.SequenceTimer.Stop();
        }

        public void ResumeCameraSequence(Viewer viewer)
        {
            if (!viewer.SequenceTimer.Enabled)
                viewer.SequenceTimer.Start();
        }

        private void Viewer_WebsiteClose(Website website)
        {
        }

        /// <summary>
        /// Returns the layout selected in the viewer's drop-down; callers such as CustomLayoutOpen
        /// check it for null.
        /// </summary>
        public CustomView GetCustomLayout(Viewer viewer)
        {
            return viewer.FormLayoutDropDown.CustomLayoutSelected;
        }

        public CustomView GetCustomLayoutByTitle(Viewer viewer, string title)
        {
            return viewer.FormLayoutDropDown.GetCustomLayoutByTitle(title);
        }

        /// <summary>
        /// Serves as the duplicate-title check for the layout dialog. It compares titles exactly
        /// and case-sensitively against every stored custom view.
        /// </summary>
        private bool FormCustomLayout_CustomLayoutIsTitleDuplicate(string Title)
        {
            foreach (CustomView customView in Builder.CoordinatorDataStore.CustomViews)
            {
                if (customView.Title == Title)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Event monitor and playback viewers only get a warning box titled with the tab text;
        /// other viewers open the layout under a wait cursor, and failures are reported and logged.
        /// </summary>
        private void Viewer_CustomLayoutClicked(Viewer viewer)
        {
            try
            {
                if (viewer.IsEventMonitorOrPlaybackViewer)
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.DashBoardControlDeviceCustomLayoutWarningMessage), viewer.TabButton.Text);
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                CustomLayoutOpen(viewer);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.DashBoardControlDeviceCustomLayoutWarningMessage));
                CoordinatorLogging.LogError(MethodBase.GetCurrentMethod().DeclaringType.ToString(), e);
            }
        }

        /// <summary>
        /// Applies the selected custom layout. The layout mode, the layout title and the tab text
        /// change only after CloseAllTiles succeeds; if it returns false the viewer keeps its
        /// layout.
        /// </summary>
        private void CustomLayoutOpen(Viewer viewer)
        {
            if (viewer.IsEventMonitorOrPlaybackViewer)
            {
                return;
            }
            CustomView customView = GetCustomLayout(viewer);
            if (customView == null)
                return;
            // A detached viewer's parent window is renamed before the tiles are closed, so it
            // keeps the new name even when closing is refused.
            if (viewer.IsDetached)
                viewer.Parent.Text = customView.Title;
            if (!CloseAllTiles(viewer, true, false, true))
                return;

            viewer.LayoutMode = customView.Settings.LayoutMode;
            viewer.layoutSelector.ShowLayoutTitle(customView.Title);
            viewer.TabButton.Text = customView.Title;
        }

        /// <summary>
        /// The using block disposes the dialog on every path. Cancel ends without saving; any other
        /// result builds a CustomView from the dialog's title and settings, stores it and refreshes
        /// every tab's layout list.
        /// </summary>
        public void Viewer_CustomLayoutSave(Viewer viewer)
        {
            using (FormCustomLayout formCustomLayout = new FormCustomLayout())
            {
                formCustomLayout.CustomLayoutIsTitleDuplicate += FormCustomLayout_CustomLayoutIsTitleDuplicate;
                if (formCustomLayout.ShowDialog(Builder.FormMain) == DialogResult.Cancel)
                {
                    return;
                }
                try
                {
                    CustomView customView = new CustomView();
                    customView.Title = formCustomLayout.Title;
                    customView.Settings = formCustomLayout.CustomLayoutGetSettings();
                    Builder.CoordinatorDataStore.CustomViewAdd(customView);
                    PopulateCustomLayouts();
                    Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.CustomLayoutSaveStatusMessage));
                }
                catch (Exception e)
                {
                    Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.CustomLayoutSaveErrorMessage));
                    CoordinatorLogging.LogError(MethodBase.GetCurrentMethod().DeclaringType.ToString(), e);
                }
            }
        }

        /// <summary>
        /// Deletes the selected layout. When other custom views are linked to its title, the user
        /// sees their titles and must confirm twice. Every tab whose text matches the layout or any
        /// of those views, ignoring case, is then closed, and all of them are deleted. Without
        /// linked views, a single confirmation deletes the layout and closes its matching tabs.
        /// </summary>
        private void Viewer_CustomLayoutDelete(Viewer viewer)
        {
            StringBuilder confirmation_mesaage = new StringBuilder();
            List<CustomView> customViews = new List<CustomView>();

            CustomView customLayout = viewer.FormLayoutDropDown.CustomLayoutSelected;
            if (customLayout == null)
                return;

            // A null or empty title skips the lookup of linked views and takes the
            // single-confirmation path.
            if (!String.IsNullOrEmpty(customLayout.Title))
            {
                customViews = viewer.FormLayoutDropDown.GetCustomViewsByCustomLayoutTitle(customLayout.Title);
            }

            if (customViews.Count > 0)
            {
                confirmation_mesaage.Append(CoordinatorText.GetText(TextId.CustomLayoutConfirmDeleteQuestion1) + Environment.NewLine);

                foreach (var title in customViews)
                {
                    confirmation_mesaage.Append(string.Format(CultureInfo.InvariantCulture, ColorUtility.i5() + title.Title +  Environment.NewLine));
                }

                if (MessageBox.Show(viewer.FormLayoutDropDown, confirmation_mesaage.ToString(), CoordinatorText.GetText(TextId.CustomLayoutConfirmDeleteTitle), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                if (MessageBox.Show(viewer.FormLayoutDropDown, CoordinatorText.GetText(TextId.CustomLayoutConfirmDeleteQuestion2), CoordinatorText.GetText(TextId.CustomLayoutConfirmDeleteTitle), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // The selected layout joins the list so the tab-closing and delete loops handle it
                // together with its linked views.
                customViews.Add(customLayout);
                foreach (Viewer viewerObj in TabbedViewer.Viewers)
                {
                    foreach (var customView in customViews)
                    {
                        if (customView.Title.Equals(viewerObj.TabButton.Text, StringComparison.InvariantCultureIgnoreCase))
                            _tabbedViewer.CustomLayout_TabDelete(viewerObj.Tag as TabButton, true);
                    }
                }
                foreach (var itemToDelete in customViews)
                {
                    CustomViewDelete(itemToDelete);
                }
                // On this path both PopulateCustomViews and the final PopulateCustomLayouts run.
                PopulateCustomViews();
            }
            else
            {
                string customLayoutName = string.Format(CoordinatorText.GetText(TextId.CustomLayoutConfirmDeleteQuestion), customLayout.Title);
                if (MessageBox.Show(viewer.FormLayoutDropDown, customLayoutName, CoordinatorText.GetText(TextId.CustomLayoutConfirmDeleteTitle), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                foreach (Viewer viewerObj in TabbedViewer.Viewers)
                {
                    if (customLayout.Title.Equals(viewerObj.TabButton.Text, StringComparison.InvariantCultureIgnoreCase))
                        _tabbedViewer.CustomLayout_TabDelete(viewerObj.Tag as TabButton, true);
                }

                CustomViewDelete(customLayout);
            }

            PopulateCustomLayouts();
        }

        /// <summary>
        /// Deletes one view from the data store. A failure is shown in the status bar, logged and
        /// shown in a message box, but it is not rethrown, so a caller looping over several views
        /// carries on with the rest.
        /// </summary>
        private void CustomViewDelete(CustomView customView)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Builder.CoordinatorDataStore.CustomViewDelete(customView);
                Builder.FormMain.ShowStatusMessage(string.Empty);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                string statusMessage = CoordinatorText.GetText(TextId.CustomLayoutDeleteErrorMessage);
                Builder.FormMain.ShowStatusMessageError(statusMessage);
                CoordinatorLogging.LogError(statusMessage, e);
                MessageBox.Show(e.Message, statusMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Editing is refused with a warning when any custom views are linked to the selected
        /// layout's title. Otherwise the dialog is seeded with the current title and tile
        /// arrangement. On OK an empty title keeps the old one, the settings are replaced, the view
        /// is updated in the store and every tab's list is refreshed.
        /// </summary>
        private void Viewer_CustomLayoutEdit(Viewer viewer)
        {
            int customViewsCount = 0;
            if (viewer.FormLayoutDropDown.CustomLayoutSelected == null)
                return;

            CustomView customLayout = viewer.FormLayoutDropDown.CustomLayoutSelected;
            if (customLayout == null)
                return;

            if (!String.IsNullOrEmpty(customLayout.Title))
            {
                customViewsCount = viewer.FormLayoutDropDown.GetCustomViewsCountByLayoutTitle(customLayout.Title);
            }

            if (customViewsCount > 0)
            {
                MessageBox.Show(viewer.FormLayoutDropDown, CoordinatorText.GetText(TextId.CustomLayoutEditCamerasAssignedErrorMessage),
                    CoordinatorText.GetText(TextId.System_Error), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string oldTitle = customLayout.Title;

            _formCustomLayout = new FormCustomLayout();
            _formCustomLayout.currentTitle = viewer.FormLayoutDropDown.CustomLayoutSelected.Title;
            _formCustomLayout.Title = viewer.FormLayoutDropDown.CustomLayoutSelected.Title;
            _formCustomLayout.CustomLayoutIsTitleDuplicate += FormCustomLayout_CustomLayoutIsTitleDuplicate;
            _formCustomLayout.DrawTiles(customLayout.Settings.CustomLayout);

            if (_formCustomLayout.ShowDialog(Builder.FormMain) == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                if (_formCustomLayout.Title.Length > 0)
                {
                    customLayout.Title = _formCustomLayout.Title;   
                }
                customLayout.Settings = _formCustomLayout.CustomLayoutGetSettings();
                Builder.CoordinatorDataStore.CustomViewUpdate(customLayout);
                PopulateCustomLayouts();
                MessageBox.Show(CoordinatorText.GetText(TextId.CustomLayoutEditSuccessMessage), CoordinatorText.GetText(TextId.Success), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.CustomLayoutSaveStatusMessage));
            }
            catch (Exception e)
            {
                // Only the title is rolled back on failure; Settings may already hold the value
                // read from the dialog.
                customLayout.Title = oldTitle;
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.CustomLayoutSaveErrorMessage));
                CoordinatorLogging.LogError(MethodBase.GetCurrentMethod().DeclaringType.ToString(), e);
            }
        }

        /// <summary>
        /// Refreshes every tab's layout drop-down from the store's custom views, passing whether
        /// that tab is an event monitor or playback viewer.
        /// </summary>
        public void PopulateCustomLayouts()
        {
            foreach (Viewer viewer in TabbedViewer.Viewers)
            {
                viewer.FormLayoutDropDown.PopulateListCustom(Builder.CoordinatorDataStore.CustomViews, viewer.IsEventMonitorOrPlaybackViewer);
            }
        }
    }
}
