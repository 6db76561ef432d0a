using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime;
using System.ServiceModel.Discovery;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Threading;
using EvsaNia;
using FenvoBex.TruNav.CommonUi;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorViewer
    {
        public class TileSpan
        {
            public int RowSpan;
            public int ColumnSpan;
            public bool IsAddedToLayout;
        }

        #region CAMERA

        private bool IsFirstVideo(Device device)
        {
            foreach (var item in VideoPlayers)
            {
                if (item.Video != null)
                {
                    if (item.Video.Camera != null)
                    {
                        if (device == item.Video.Camera.Device)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        public void CameraOpenLiveAsync(Camera camera, Tile tile, CustomViewItem customViewItem)
        {
            try
            {
                if (!UserHasWatchLiveVideoPermissionOnCamera(camera))
                {
                    return;
                }

                if (!camera.IsVisible)
                {
                    return;
                }

                // A camera that already has an open video gets a second one only when its device
                // supports multiple streams; otherwise the request is dropped silently.
                if (camera.Videos.Count > 0 && !Builder.CoordinatorViewer.IsMultiStreamSupport(camera.Device))
                {
                    return;
                }

                // Any player already in the tile is closed before the CPU check, so a rejected
                // request still leaves the tile empty.
                if (tile.VideoPlayer != null)
                {
                    VideoPlayerClose(tile.VideoPlayer);
                }

                // The threshold is checked after the old player is closed, so the load of the
                // video being replaced is not counted against the new one.
                if (IsCpuThresholdExceeded(tile))
                {
                    return;
                }


                EvsaNia.VideoPlayer videoPlayer = CreateVideoPlayerForCamera(camera, tile, true);
                // The custom view item rides on the video's Tag so the background worker can apply
                // its settings after the stream starts; a null item means no per-view settings.
                videoPlayer.Video.Tag = customViewItem;

                CameraOpenLiveAsync(videoPlayer.Video);
            }
            catch (Exception ex)
            {
                // On failure the tile's player, whether the old one or the newly created one, is
                // closed before the error is reported to the status bar and a message box.
                VideoPlayerClose(tile.VideoPlayer);

                string messageCaption = string.Format(CoordinatorText.GetText(TextId.FailedOpenVideoFromCamera), camera.Title);
                string message = string.Format(CoordinatorText.GetText(TextId.ErrorMessageOpenVideo ), messageCaption, ex.Message);

                Builder.FormMain.ShowStatusMessageError(messageCaption);
                MessageBox.Show(message, CoordinatorText.GetText(TextId.HardwareAbstractionLayer));
            }
        }


        /// <summary>
        /// The worker is disposed as soon as RunWorkerAsync returns; the handlers still run because
        /// disposing a BackgroundWorker does not cancel work already started.
        /// </summary>
        private void CameraOpenLiveAsync(EvsaNia.Video video)
        {
            using (BackgroundWorker worker = new BackgroundWorker())
            {
                worker.DoWork += LiveVideoWorker_DoWork;
                worker.RunWorkerCompleted += LiveVideoWorker_RunWorkerCompleted;
                worker.RunWorkerAsync(video);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so logging goes through the dispatcher to reach UI-bound
        /// handlers.
        /// </summary>
        private void LiveVideoWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Video video = e.Argument as Video;
            if (video == null)
            {
                return;
            }

            CustomViewItem customViewItem = video.Tag as CustomViewItem;


            try
            {
                Builder.CoordinatorHal.LiveVideoShow(video);
                if (customViewItem != null)
                {
                    CustomViewSettingsEnable(video, customViewItem);
                }
                // The camera is the result only when the stream opened; after a caught failure
                // Result stays null and the completed handler skips the navigator update.
                e.Result = video.Camera;
            }
            catch (System.Exception ex)
            {
                // Invoke blocks this worker until the UI thread has handled the log event.
                _dispatcher.Invoke(LogExceptionHandle, ex, LogLevel.Error);
                return;
            }
        }

        /// <summary>
        /// Runs on the thread that started the worker; Error is set only for exceptions that escape
        /// DoWork, which the catch above normally prevents.
        /// </summary>
        private void LiveVideoWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                CoordinatorLogging.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, e.Error);
            }

            Camera camera = e.Result as Camera;
            if (camera != null)
            {
                Builder.CoordinatorNavigator.CameraUpdate(camera);
            }
        }

        /// <summary>
        /// Each setting is applied independently of the others, but the first failing call skips
        /// the remaining ones and is logged only as a warning.
        /// </summary>
        private void CustomViewSettingsEnable(Video video, CustomViewItem customView)
        {
            if (customView == null)
            {
                return;
            }

            try
            {
                // Low bandwidth is set explicitly only when high bandwidth is not requested;
                // otherwise the stream keeps its current bandwidth.
                if (!customView.IsHighBandwidth)
                {
                    Builder.CoordinatorHal.BandwidthSetLow(video);
                }

                if (customView.StreamType != null)
                {
                    SetCustomViewVideo(video, customView);
                }

                if (customView.AnalyticsVca)
                {
                    Builder.CoordinatorHal.SetDisplayVideoAnalyticsRules(video, AnalyticsDisplayRule.Vca, true);
                }

                if (customView.AnalyticsMotion)
                {
                    Builder.CoordinatorHal.SetDisplayVideoAnalyticsRules(video, AnalyticsDisplayRule.Motion, true);
                }
            }
            catch (System.Exception exception)
            {
                _dispatcher.Invoke(LogExceptionHandle, exception, LogLevel.Warning);
            }
        }


        private void VideoCloseAsync(Tile tile)
        {
            using (BackgroundWorker worker = new BackgroundWorker())
            {
                worker.RunWorkerCompleted += VideoCloseWorker_RunWorkerCompleted;
                worker.DoWork += VideoCloseWorker_DoWork;
                worker.RunWorkerAsync(tile);
            }
        }

        /// <summary>
        /// Whatever the outcome, once a player was found the video is removed and the tile and
        /// camera are passed on, so a failed close still frees the tile.
        /// </summary>
        private void VideoCloseWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Tile tile = e.Argument as Tile;
            VideoPlayer videoPlayer = null;
            Camera camera = null;
            try
            {
                if (tile == null)
                {
                    return;
                }

                videoPlayer = tile.VideoPlayer;
                if (videoPlayer == null || videoPlayer.Video == null)
                {
                    return;
                }

                camera = videoPlayer.Video.Camera;
                Builder.CoordinatorHal.VideoClose(videoPlayer.Video);
            }
            catch (System.Exception ex)
            {
                _dispatcher.Invoke(LogExceptionHandle, ex, LogLevel.Warning);
            }
            finally
            {
                if (videoPlayer != null)
                {
                    VideoRemove(videoPlayer.Video);
                    object[] objects = new object[] { tile, camera };
                    // Result is always a two-element array of tile and camera; the completed
                    // handler rejects any other length.
                    e.Result = objects;
                }
            }
        }

        private void VideoCloseWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                return;
            }

            // Result is null when the tile or its player was missing, which the check above
            // already handles.
            object[] objects = e.Result as object[];
            if (objects.Length != 2)
            {
                return;
            }

            Tile tile = objects[0] as Tile;
            Camera camera = objects[1] as Camera;
            if (tile == null)
            {
                return;
            }

            VideoPlayer videoPlayer = tile.VideoPlayer;
            // If the tile lost its player while closing, listeners are still told the camera was
            // released, with a null player.
            if (videoPlayer == null || videoPlayer.Video == null)
            {
                FireVideoClosedAsync(null, camera);
                return;
            }

            // a local file playback is not available to other clients
            if (!videoPlayer.Video.IsLocalFilePlayback)
            {
                FireVideoClosedAsync(videoPlayer, camera);
            }

            // Layout is suspended so the tile's controls are torn down without a relayout per
            // change.
            tile.SuspendLayout();
            TileClose(tile);
            tile.ResumeLayout();
        }

        public delegate void VideoClosedAsyncdHandler(VideoPlayer player, Camera camera);
        public event VideoClosedAsyncdHandler VideoClosedAsync;
        /// <summary>
        /// Handlers run synchronously on the caller's thread.
        /// </summary>
        private void FireVideoClosedAsync(VideoPlayer player, Camera camera)
        {
            if (VideoClosedAsync == null)
            {
                return;
            }
            VideoClosedAsync(player, camera);
        }



        public event LogExceptionHandler LogExceptionHandle;
        public delegate void LogExceptionHandler(Exception exception, LogLevel logLevel);
        /// <summary>
        /// Levels other than Error, Warning and Informational are ignored.
        /// </summary>
        public void LogException(Exception exception, LogLevel logLevel)
        {
            if (logLevel == LogLevel.Error)
            {
                CoordinatorLogging.LogError(exception);
                Builder.FormMain.ShowStatusMessageError(exception.Message);
            }
            else if (logLevel == LogLevel.Warning)
            {
                CoordinatorLogging.LogWarning(exception.Message);
            }
            else if (logLevel == LogLevel.Info)
            {
                CoordinatorLogging.LogInfo(exception.Message);
            }
        }
        #endregion CAMERA

        #region WEBSITES
        public List<WebsiteControl> Websites
        {
            get { return _tabbedViewer.Websites; }
        }

        /// <summary>
        /// A new list is built on each read, so changing it does not change selection.
        /// </summary>
        public List<WebsiteControl> WebsitesSelected
        {
            get
            {
                List<WebsiteControl> websiteSelected = new List<WebsiteControl>();
                foreach (WebsiteControl w in Websites)
                {
                    if (w.IsSelected)
                    {
                        websiteSelected.Add(w);
                    }
                }
                return websiteSelected;
            }
        }

        public void WebsiteAdd(Website website, TreeNode node = null)
        {
            // The layout is grown for one more tile before looking for a free one; if it still has
            // none, the user is told there are too many windows.
            AdjustTileLayout(TabbedViewer.ActiveViewer, TabbedViewer.ActiveViewer.OccupiedTilesCount + 1);

            Tile unoccupiedTile = TileGetNextUnoccupied(TabbedViewer.ActiveViewer);
            if (unoccupiedTile == null)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.TooManyWindowOpened), CoordinatorText.GetText(TextId.HardwareAbstractionLayer));
                return;
            }

            WebsiteAdd(website, unoccupiedTile, node);
        }

        public WebsiteControl WebsiteAdd(Website website, Tile tile, TreeNode node = null)
        {
            WebsiteControl webSite = new WebsiteControl();

            webSite.Website = website;

            // The node's Tag decides the panel kind, checked as access control, then intrusion,
            // then network switch; a Tag of another type leaves the network switch panel null.
            if (node != null)
            {
                AccessControlPanel accessControlPanel = node.Tag as AccessControlPanel;
                if (accessControlPanel != null)
                {
                    webSite.AccessPanel = accessControlPanel;
                }
                else
                {
                    IntrusionPanel intrusionPanel = node.Tag as IntrusionPanel;
                    if (intrusionPanel != null)
                    {
                        webSite.IntrusionPanel = intrusionPanel;
                    }
                    else
                    {
                        NetworkSwitchDevice networkSwitchPanel = node.Tag as NetworkSwitchDevice;
                        webSite.NetworkSwitchPanel = networkSwitchPanel;
                    }
                }
            }

            // The website is marked open before the control is placed in the tile.
            website.IsOpen = true;


            webSite.Dock = DockStyle.Fill;
            webSite.CaptionBarDisplayMode = Builder.CoordinatorSettings.User.ShowVideoPlayerCaption
                ? CaptionBarMode.AlwaysOn : CaptionBarMode.AlwaysOff;

            webSite.BorderColorSelected = NavColors.Limeade;
            webSite.BorderColorUnselected = NavColors.Shark;

            webSite.LabelColorSelected = NavColors.Shark;
            webSite.LabelColorUnselected = NavColors.GullGray;

            webSite.Closed += new WebsiteControl.WebsiteHandler(WebsiteClosed);
            webSite.DoubleClicked += new WebsiteControl.WebsiteHandler(WebsiteControl_DoubleClicked);
            webSite.Clicked += new WebsiteControl.WebsiteHandler(WebsiteControl_Clicked);


            tile.Website = webSite;



            // One shared timer, created on first use; it keeps going while websites exist and
            // stops when the last one closes.
            if (_memoryTimer == null)
            {
                _memoryTimer = new System.Timers.Timer();
                // 120000 ms is 2 minutes.
                _memoryTimer.Interval = 120000; // every 2 minute
                _memoryTimer.Elapsed += new ElapsedEventHandler(MemoryTimer_Elapsed);
            }

            if (!_memoryTimer.Enabled)
            {
                _memoryTimer.Start();
            }

            return webSite;
        }

        /// <summary>
        /// Raised on a thread-pool thread by System.Timers.Timer.
        /// </summary>
        private void MemoryTimer_Elapsed(object sender, EventArgs e)
        {
            if (Websites.Count == 0)
            {
                return;
            }

            Win32.CleanMemory();
        }

        public void WebsiteControl_Clicked(WebsiteControl website)
        {
            WebsiteSelected(website);
        }

        public void WebsiteControl_DoubleClicked(WebsiteControl website)
        {
            if (website == null)
            {
                return;
            }

            Tile tile = TileGet(website);
            if (tile == null)
            {
                return;
            }

            // Double-click maximise and restore is turned off in the one-plus-x layout.
            if (tile.Viewer.LayoutMode == Common.LayoutMode.onePlusX)
            {
                return;
            }

            if (tile.Viewer.IsSingleTileMaximized)
            {
                tile.Viewer.TileRestore();
            }
            else
            {
                WebsiteSelected(website);
                tile.Viewer.TileMaximize(tile);
                // Video in the other tiles is paused while the website fills the viewer.
                BackgroundVideoPause(tile);
            }

            Win32.CleanMemory();
        }

        private void WebsiteClosed(WebsiteControl website)
        {
            try
            {
                Tile tile = TileGet(website);
                if (tile != null && tile.Viewer.IsSingleTileMaximized)
                {
                    // The tile is looked up again after restore, because restoring may place the
                    // website in a different tile.
                    tile.Viewer.TileRestore();
                    tile = TileGet(website);
                }
                TileClose(tile);

                Win32.CleanMemory();

                Builder.CoordinatorNavigator.WebsiteUpdate(website.Website);

                UpdateNavigatorTree(website);

                if (Websites.Count == 0 && _memoryTimer != null)
                {
                    _memoryTimer.Stop();
                }
            }
            catch (System.Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        public void WebsiteClose(Website website)
        {
            if (website == null)
            {
                return;
            }

            foreach (Viewer viewer in TabbedViewer.Viewers)
            {
                if (viewer == null)
                {
                    continue;
                }

                if (viewer.IsSingleTileMaximized)
                {
                    viewer.TileRestore();
                }

                Tile tile = viewer.TileGet(website);
                // Loops until no tile in this viewer shows the website, so duplicate copies are
                // all closed.
                while (tile != null)
                {
                    WebsiteControl websiteControl = tile.Content as WebsiteControl;
                    if (websiteControl != null)
                    {
                        // The control is sent to a blank page before its tile is closed.
                        websiteControl.GotoBlankPage();
                    }

                    TileClose(tile);


                    Win32.CleanMemory();

                    tile = viewer.TileGet(website);
                }
            }

            Builder.CoordinatorNavigator.WebsiteUpdate(website);

            if (Websites.Count == 0 && _memoryTimer != null)
            {
                _memoryTimer.Stop();
            }
        }

        public void WebsiteClose(WebsiteControl website)
        {
            if (website == null)
            {
                return;
            }

            Tile tile = TileGet(website);
            TileClose(tile);

            UpdateNavigatorTree(website);

            Win32.CleanMemory();


            // Marked closed before the navigator update so the tree shows the new state; the
            // control is disposed last because the tree update reads its panels.
            website.Website.IsOpen = false;
            Builder.CoordinatorNavigator.WebsiteUpdate(website.Website);

            website.Dispose();



            if (Websites.Count == 0 && _memoryTimer != null)
            {
                _memoryTimer.Stop();
            }
        }

        private List<WebsiteControl> GetNetworkSwitchWebsiteControls(NetworkSwitchDevice device)
        {
            List<WebsiteControl> websiteControls = new List<WebsiteControl>();
            foreach (WebsiteControl websiteControlInList in Websites)
            {
                if (websiteControlInList.NetworkSwitchPanel != null && websiteControlInList.NetworkSwitchPanel == device)
                {
                    websiteControls.Add(websiteControlInList);
                }
            }
            return websiteControls;
        }

        public void WebsiteClose(NetworkSwitchDevice device)
        {
            // The list is collected first, so closing tiles does not change the collection being
            // iterated.
            List<WebsiteControl> websiteControls = GetNetworkSwitchWebsiteControls(device);
            foreach (WebsiteControl websiteControl in websiteControls)
            {
                if (websiteControl == null)
                {
                    return;
                }

                Tile tile = TileGet(websiteControl);
                TileClose(tile);

                UpdateNavigatorTree(websiteControl);

                Win32.CleanMemory();


                websiteControl.Website.IsOpen = false;
                Builder.CoordinatorNavigator.WebsiteUpdate(websiteControl.Website);

                websiteControl.Dispose();
            }


            if (Websites.Count == 0 && _memoryTimer != null)
            {
                _memoryTimer.Stop();
            }
        }

        public bool IsWebsiteOpened(Website website)
        {
            foreach (WebsiteControl webSite in Websites)
            {
                // Websites match by Id, not by reference.
                if (webSite.Website.Id == website.Id)
                {
                    return true;
                }
            }

            return false;
        }

        public void WebsiteSelected(WebsiteControl website)
        {
            foreach (WebsiteControl w in Websites)
            {
                // Exactly one website stays selected; maps, players and people-counting views are
                // cleared so selection lives in one kind of tile only.
                w.IsSelected = w == website;
            }

            foreach (MapControl map in Builder.CoordinatorViewer.MapsSelected)
            {
                map.IsSelected = false;
            }

            foreach (VideoPlayer videoPlayer in VideoPlayers)
            {
                videoPlayer.IsSelected = false;
            }

            foreach (PeopleCountViewControl peopleCount in Builder.CoordinatorViewer.PeopleCountingsSelected)
            {
                peopleCount.IsSelected = false;
            }
            FireWebsiteSelectionChanged();
        }



        private void TreeViewNodeSelectionToWebsiteTiles(List<TreeNode> selectedWebsiteNodes)
        {
            DeselectAllVideoPlayers();
            DeselectAllMaps();
            DeselectAllPeopleCountings();

            if (Websites.Count == 0)
            {
                return;
            }

            foreach (WebsiteControl webSite in Websites)
            {
                webSite.IsSelected = false;
                for (int i = 0; i < selectedWebsiteNodes.Count; i++)
                {
                    // Every selected node's Tag is expected to be a Website; a node with any other
                    // Tag throws here.
                    if (webSite.Website.Id == (selectedWebsiteNodes[i].Tag as Website).Id)
                    {
                        webSite.IsSelected = true;
                    }
                }
            }
        }

        private void DeselectAllWebsites()
        {
            foreach (WebsiteControl websiteControl in Websites)
            {
                websiteControl.IsSelected = false;
            }
        }

        private void UpdateNavigatorTree(WebsiteControl website)
        {
            if (website.AccessPanel != null)
            {
                Builder.CoordinatorAccessControl.UpdatePanelNetwork(website.AccessPanel);
                Builder.CoordinatorAccessControl.ConfigurationPanelRetrieve(website.AccessPanel);
                Builder.CoordinatorNavigator.AccessControlPanelUpdate(website.AccessPanel);
            }
            if (website.IntrusionPanel != null)
            {
                Builder.CoordinatorIntrusion.ConfigurationPanelRetrieve(website.IntrusionPanel);
                // The navigator, data store and logical view are refreshed only in standalone
                // mode.
                if (Builder.CoordinatorSettings.Machine.IsStandaloneMode)
                {
                    Builder.CoordinatorNavigator.IntrusionPanelUpdate(website.IntrusionPanel);
                    Builder.CoordinatorDataStore.IntrusionPanelUpdate(website.IntrusionPanel);
                    Builder.CoordinatorNavigator.LogicalViewIntrusionPanelRefresh(website.IntrusionPanel);
                }


            }
            if (website.NetworkSwitchPanel != null)
            {
                Builder.CoordinatorNetworkDevice.ConfigurationNetworkDeviceRetrieve(website.NetworkSwitchPanel);
                Builder.CoordinatorNavigator.NetworkSwitchDeviceUpdate(website.NetworkSwitchPanel);
                // The link is cleared so a later update on the same control does not retrieve the
                // switch configuration again.
                website.NetworkSwitchPanel = null;
            }
        }

        public event UniversalHandler WebsiteSelectionChanged;
#if REPEATED_MEMBERS // also declared in CoordinatorViewer.VideoOpenAndSelection.cs; one copy is built
        public delegate void UniversalHandler();
#endif
        private void FireWebsiteSelectionChanged()
        {
            if (WebsiteSelectionChanged == null)
            {
                return;
            }
            WebsiteSelectionChanged();
        }
        #endregion WEBSITES



#if REPEATED_MEMBERS // also declared in CoordinatorViewer.VideoOpenAndSelection.cs and (AccessConntrolDoorMapUpdateHandler) CoordinatorViewer.EventMonitorAndMaps.cs; one copy is built
        public delegate void BoolHandler(bool isMaximized);
        public delegate void ViewerHandler(Viewer viewer);
        public delegate void VideoPlayerMouseEventHandler(VideoPlayer videoPlayer, MouseEventArgs e);
        public delegate void VideoHandler(Video video);
        public delegate void VideoPlayerBookmarkAddHandler(Video video, DateTime timestamp);

        public delegate void AccessConntrolDoorMapUpdateHandler(AccessControlDoor door, AccessControlDoorState doorState);
#endif


    }
}
