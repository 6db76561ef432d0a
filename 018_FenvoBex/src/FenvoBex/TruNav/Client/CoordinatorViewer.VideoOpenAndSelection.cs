/*
 * Opens live, dewarp and playback video in the tiles of the tabbed viewer, keeps the player
 * selection in step, and raises the viewer's events. The opening paths share one pattern: grow the
 * active viewer's grid by one with AdjustTileLayout, take the next free tile, create or reuse a
 * VideoPlayer, and wire the video's DrawingSurface to it. Each path then starts the stream through
 * the HAL and registers the video in its camera's Videos list with VideoAdd. Playback paths end
 * with VideoPlayerSelect, which raises VideoPlayerSelectionChanged. The Fire methods give the rest
 * of the client one place to raise events, and each does nothing when no handler is attached.
 */
namespace FenvoBex.TruNav.Client
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using EvsaNia;
    using FenvoBex.TruNav.Common;
    using FenvoBex.TruNav.Server;
    using DewarpDisplayType = EvsaNia.DewarpDisplayType;
    using DewarpMountType = EvsaNia.DewarpMountType;
    using Video = EvsaNia.Video;
    using VideoView = EvsaNia.VideoView;
    using VideoPlayer = EvsaNia.VideoPlayer;
    using Camera = EvsaNia.Camera;
    using Device = EvsaNia.Device;
    using BookmarkInfo = EvsaNia.BookmarkInfo;

    public partial class CoordinatorViewer
    {
        /// <summary>
        /// Returns true when the caller should not open more video. That is the case only when the
        /// CPU load is too high and the warning dialog is not already showing. If the dialog is
        /// already visible, the result is false even under high load.
        /// </summary>
        private bool IsCpuThresholdExceeded(Tile tile)
        {
            if (IsCpuLoadTooHigh && !this._formCpuThresholdExceeded.Visible)
            {
                // Open the "CPU threshold exceeded" message.
                _formCpuThresholdExceeded.Title = CoordinatorText.GetText(TextId.MsgCpuThresholdExceededTitle);
                _formCpuThresholdExceeded.Message = CoordinatorText.GetText(TextId.MsgCpuThresholdExceeded);
                // ShowDialog is modal, so the steps below run only after the user closes the
                // warning.
                _formCpuThresholdExceeded.ShowDialog(Builder.FormMain);

                // A maximized single tile is restored so the user is not left looking at one
                // maximized tile while video opening is refused.
                if (tile.Viewer.IsSingleTileMaximized)
                {
                    tile.Viewer.TileRestoreWhenNoVideo();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a live player for the camera and places it in the tile. It also sets bandwidth,
        /// audio, instant-playback controls and the caption, and it may switch the video to the
        /// sub-stream.
        /// </summary>
        private VideoPlayer CreateVideoPlayerForCamera(Camera camera, Tile tile, bool isCustomView)
        {
            VideoPlayer viewer = new VideoPlayer();
            Video video = CreateVideoForCamera(camera);
            video.DrawingSurface = viewer.DrawingSurface;
            // High bandwidth is granted per camera from the user's permission.
            video.IsBandwidthHigh = UserHasWatchHighBandwidthPermissionOnCamera(camera);
            // Audio input needs all four of these: the machine setting, the new player being
            // selected, exactly one selected player overall, and audio access to the camera's
            // device.
            video.IsAudioInputEnabled = Builder.CoordinatorDataStore.Settings.Machine.AudioInputEnabled &
                                        viewer.IsSelected && VideoPlayersSelected.Count == 1 &&
                                        Builder.CoordinatorPermissions.CanUserAccessAudio(video.Camera.Device.Id);

            viewer.Video = video;
            viewer.StatusBar.IsInstantPlaybackButtonVisible = this.IsInstantPlaybackSupported(video, tile);
            // The selection checkbox follows the instant-playback button, so a tile without
            // instant playback also has no checkbox.
            viewer.StatusBar.IsSelectionCheckboxVisible = viewer.StatusBar.IsInstantPlaybackButtonVisible;

            viewer.CaptionBarDisplayMode = Builder.CoordinatorSettings.User.ShowVideoPlayerCaption
                                               ? VideoPlayer.CaptionBarMode.Show
                                               : VideoPlayer.CaptionBarMode.Hide;

            var slideShow = tile.Viewer.IsSlideShowViewer;
            // Custom views and slideshow viewers always keep the main stream. Other views switch
            // to the alternate stream when ShouldSwitchToSubStream says so.
            if (!isCustomView && !slideShow && ShouldSwitchToSubStream(viewer, false, false))
            {
                if (!video.IsAlternateStream)
                    video.IsAlternateStream = true;
            }

            // The player goes into the tile first, and only then is the video registered on its
            // camera.
            VideoPlayerAdd(viewer, tile);
            VideoAdd(video);

            return viewer;
        }

        /// <summary>
        /// Opens one dewarped view of the video in the next free tile of the active viewer. The new
        /// view is a child VideoView whose Parent is the source video.
        /// </summary>
        public void VideoViewOpen(Video video, DewarpDisplayType displayType, PointF point, List<BookmarkInfo> bookmarks = null)
        {
            // The mount type comes from the VideoView itself only for local-file playback.
            // Otherwise it is read from the camera's configuration through MountTypeGet.
            var mountType = DewarpMountType.None;
            if (video is VideoView && video.IsLocalFilePlayback)
                mountType = (video as VideoView).MountType;
            else
                mountType = Builder.CoordinatorViewer.MountTypeGet(video.Camera);

            // A maximized tile is restored before the layout grows, so the extra tile becomes
            // visible.
            if (TabbedViewer.ActiveViewer.IsSingleTileMaximized)
            {
                TabbedViewer.ActiveViewer.TileRestore();
            }
            // The count asked for is one more than the occupied tiles. Example: with 4 occupied
            // tiles, AdjustTileLayout is asked to fit 5.
            AdjustTileLayout(TabbedViewer.ActiveViewer, TabbedViewer.ActiveViewer.OccupiedTilesCount + 1);
            Tile tile = TileGetNextUnoccupied(TabbedViewer.ActiveViewer);
            // The "no more viewers" message is shown only outside event-monitor and playback
            // viewers.
            if (tile == null && !TabbedViewer.ActiveViewer.IsEventMonitorOrPlaybackViewer)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.NoMoreViewersAvailableMessage), CoordinatorText.GetText(TextId.OpenDewarpViewHeader));
                return;
            }

            VideoView videoview = new VideoView(video.Camera);
            videoview.IsDewarpStream = true;
            videoview.DisplayType = displayType;
            videoview.MountType = mountType;
            videoview.Position = point;
            // Parent links the dewarp view back to its source video.
            // EnableFisheyeVideoPlayerMarker later uses this link to find the source player.
            videoview.Parent = video;

            if (video.IsLocalFilePlayback)
                videoview.LocalFilePlayback = video.LocalFilePlayback;

            VideoPlayer viewer = VideoPlayerCreate(videoview);
            // The bookmarks list travels with the player in its Tag.
            viewer.Tag = bookmarks;
            VideoPlayerAdd(viewer, tile);
            // The live stream is started through the HAL before the view is registered on the
            // camera.
            Builder.CoordinatorHal.LiveVideoShow(videoview);
            VideoAdd(videoview);
        }

        /// <summary>
        /// Creates a player for a dewarp VideoView. Instant playback and bookmark buttons are
        /// hidden. The caption is the camera followed by the display type's text, and the status
        /// bar is marked as dome for the Dome display type.
        /// </summary>
        private VideoPlayer VideoPlayerCreate(VideoView view)
        {
            VideoPlayer viewer = new VideoPlayer();
            view.DrawingSurface = viewer.DrawingSurface;
            viewer.Video = view;
            viewer.StatusBar.IsInstantPlaybackButtonVisible = false;
            viewer.StatusBar.IsBookmarkButtonVisible = false;
            viewer.CaptionBarDisplayMode = Builder.CoordinatorSettings.User.ShowVideoPlayerCaption
                ? VideoPlayer.CaptionBarMode.Show
                : VideoPlayer.CaptionBarMode.Hide;

            viewer.CaptionBar.CameraTitle = string.Format("{0} {1}", view.Camera, DewarpDisplayTypeConverter.GetDisplayText(view.DisplayType));
            viewer.StatusBar.IsDomeCamera = view.DisplayType == DewarpDisplayType.Dome;
            return viewer;
        }

        /// <summary>
        /// Closes the camera of every player in the viewer. The first exception stops the loop and
        /// is logged and shown to the user. The finally block clears the tab's alarm indicator for
        /// event-monitor viewers whether or not closing failed.
        /// </summary>
        public void CamerasCloseAll(Viewer viewer)
        {
            try
            {
                foreach (VideoPlayer videoPlayer in viewer.VideoPlayers)
                {
                    CameraClose(videoPlayer.Video.Camera);
                }
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError("CamerasCloseAll", exception);
                MessageBox.Show(exception.ToString(), CoordinatorText.GetText(TextId.CameraCloseMessageHeader));
            }
            finally
            {
                if (viewer.IsEventMonitor)
                {
                    viewer.TabButton.ShowAlarm = false;
                }
            }
        }

        /// <summary>
        /// Returns the video shown for the camera. It returns null when the camera has no tile or
        /// its tile has no player.
        /// </summary>
        public Video VideoGet(Camera camera)
        {
            Tile tile = TileGet(camera);
            if (tile == null)
                return null;

            if (tile.VideoPlayer == null)
                return null;

            return tile.VideoPlayer.Video;
        }

        /// <summary>
        /// Finds a player by reference equality of its Video and returns the first match, or null.
        /// </summary>
        public VideoPlayer VideoPlayerGet(Video video)
        {
            foreach (VideoPlayer videoPlayer in VideoPlayers)
            {
                if (videoPlayer.Video == video)
                    return videoPlayer;
            }
            return null;
        }

        /// <summary>
        /// Makes newPlayer the only selected video player and deselects all maps, websites and
        /// people-counting controls. If newPlayer is already among the selected players, nothing is
        /// deselected; only the selection-changed event is raised.
        /// </summary>
        public void VideoPlayerSelect(VideoPlayer newPlayer)
        {
            // The digital-PTZ state is copied from the player before the early return below, so it
            // is updated even when the selection does not change.
            if(newPlayer != null)
                this._isDigitalPtz = newPlayer.IsDigitalPtz;
            if (VideoPlayersSelected.Contains(newPlayer))
            {
                FireVideoPlayerSelectionChanged();
                return;
            }
            // This pass selects newPlayer and clears every other player. With a null newPlayer,
            // every player ends up deselected.
            foreach (VideoPlayer player in VideoPlayers)
            {
                player.IsSelected = (player == newPlayer);
            }
            foreach (VideoPlayer player in VideoPlayers)
            {
                if (!player.IsSelected)
                {
                    foreach (Viewer viewer in TabbedViewer.Viewers)
                    {
                        viewer.SelectAll = false;
                        break;
                    }
                    // Clears the fisheye marker that a deselected dome view had drawn on its
                    // parent's player.
                    EnableFisheyeVideoPlayerMarker(player.Video, false);
                }
            }
            foreach (MapControl mapControl in Builder.CoordinatorViewer.MapsSelected)
            {
                mapControl.IsSelected = false;
            }
            foreach (WebsiteControl websiteControl in Builder.CoordinatorViewer.WebsitesSelected)
            {
                websiteControl.IsSelected = false;
            }
            foreach (PeopleCountViewControl peopleCount in Builder.CoordinatorViewer.PeopleCountingsSelected)
            {
                peopleCount.IsSelected = false;
            }
            // The event is raised on both paths through this method.
            FireVideoPlayerSelectionChanged();
        }

        /// <summary>
        /// Shows or hides the position marker on the source fisheye player of a dome dewarp view.
        /// Any other input returns without effect: null, a plain Video, a non-Dome display type, a
        /// view with no parent, or a parent with no player.
        /// </summary>
        public void EnableFisheyeVideoPlayerMarker(Video video, bool isEnable)
        {
            if (video == null)
                return;
            if (!(video is VideoView))
                return;

            VideoView videoView = video as VideoView;
            if (videoView.DisplayType != DewarpDisplayType.Dome)
                return;

            Video parentVideo = videoView.Parent;
            if (parentVideo == null)
                return;

            VideoPlayer videoPlayer = VideoPlayerGet(parentVideo);
            if (videoPlayer == null)
                return;

            videoPlayer.MarkerEnable(isEnable);
            if (isEnable)
                videoPlayer.MarkerMove((int)videoView.Position.X, (int)videoView.Position.Y);

        }

        /// <summary>
        /// Opens playback for each camera in order. It stops at the first camera whose playback
        /// fails, so cameras after it are not opened.
        /// </summary>
        public void VideoOpenPlayback(List<Camera> cameras, DateTime startTime, bool IsPlaybackViewer)
        {
            foreach (Camera camera in cameras)
            {
                Video video = VideoOpenPlayback(camera, startTime, IsPlaybackViewer);
                if (video == null)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Opens playback of the camera at startTime and returns the video, or null when playback
        /// is refused or fails. If the camera already has video and its device lacks multi-stream
        /// support, the existing tile's video is seeked in place. Otherwise a new tile is taken,
        /// switching to the playback viewer first when asked.
        /// </summary>
        public Video VideoOpenPlayback(Camera camera, DateTime startTime, bool IsPlaybackViewer)
        {
            VideoPlayer playbackPlayer = null;

            try
            {
                // The time check comes first, so a refused time opens nothing.
                if (!DoAllowPlaybackByTime(camera, startTime))
                {
                    return null;
                }

                Video video = CreateVideoForCamera(camera);
                Tile tile = null;

                // A single-stream device that already shows video cannot get a second stream. The
                // video in the camera's existing tile is reused instead of the one just created.
                if (video.Camera.Videos.Count > 0 && !Builder.CoordinatorViewer.IsMultiStreamSupport(video.Camera.Device))
                {
                    tile = TileGet(video.Camera);
                    if (tile != null)
                    {
                        video = VideoGet(video.Camera);
                        if (video == null)
                        {
                            return null;
                        }

                        // If the playback does not fit in memory, the live player in that tile is
                        // closed and null is returned.
                        if (!IsPlaybackFitMemory(video))
                        {
                            MessageBox.Show(CoordinatorText.GetText(TextId.UnableToAllocateMemoryForPlayback));
                            // close the feed 
                            VideoPlayerClose(tile.VideoPlayer);
                            return null;
                        }

                        // Seek is issued before Play, so playback starts at startTime.
                        Builder.CoordinatorHal.PlaybackSeek(video, startTime);
                        Builder.CoordinatorHal.PlaybackPlay(video);

                        return video;
                    }
                }
                else
                {
                    // The switch to the playback viewer happens only when the caller asks for it
                    // and the active tab is not an event monitor.
                    if (!TabbedViewer.ActiveViewer.IsEventMonitor && IsPlaybackViewer)
                    {
                        Builder.CoordinatorViewer.SwitchToPlaybackViewer();
                    }

                    AdjustTileLayout(TabbedViewer.ActiveViewer, TabbedViewer.ActiveViewer.OccupiedTilesCount + 1);
                    tile = TileGetNextUnoccupied(TabbedViewer.ActiveViewer);
                }

                // This is also reached from the first branch when the camera has video but no tile
                // was found, so tile is still null here.
                if (tile == null)
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.NoMoreViewersAvailableMessage),
                                    CoordinatorText.GetText(TextId.OpenPlaybackViewHeader));
                    return null;
                }
                // Virtual-stream cameras return null without a message.
                if (video.Camera.IsVirtualStream)
                {
                    return null;
                }

                // Playback permission is not checked for local-file playback.
                if (!UserHasWatchPlaybackVideoPermissionOnCamera(video.Camera.Id) && !video.IsLocalFilePlayback)
                {
                    MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.NoUserNoAccessPlaybackMessage),
                                                  video.Camera.Title),
                                    CoordinatorText.GetText(TextId.CameraLiveMessageHeader));
                    return null;
                }

                // A player already in the tile is reused. A new one is created only for an empty
                // tile.
                playbackPlayer = tile.VideoPlayer;

                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.StatusOpeningVideoPlayback));
                Cursor.Current = Cursors.WaitCursor;

                if (playbackPlayer == null)
                {
                    playbackPlayer = new VideoPlayer();
                    playbackPlayer.Video = video;
                    playbackPlayer.CaptionBarDisplayMode = Builder.CoordinatorSettings.User.ShowVideoPlayerCaption
                                                               ? VideoPlayer.CaptionBarMode.Show
                                                               : VideoPlayer.CaptionBarMode.Hide;
                    VideoPlayerAdd(playbackPlayer, tile);
                }

                // A player that is recording to a local file is not taken over. The user is told
                // instead.
                if (playbackPlayer.Video != null && playbackPlayer.Video.IsLocalFileRecording)
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.AppExportingInitial), CoordinatorText.GetText(TextId.InformationMessageBoxCaption));
                    return null;
                }
                playbackPlayer.Video = video;
                video.DrawingSurface = playbackPlayer.DrawingSurface;
                video.IsBandwidthHigh = UserHasWatchHighBandwidthPermissionOnCamera(video.Camera);
                playbackPlayer.Video = video;
                playbackPlayer.StatusBar.IsInstantPlaybackButtonVisible = IsInstantPlaybackSupported(video, tile);
                playbackPlayer.PosTextClear();

                // The memory check runs after the video is attached. On failure, the player that
                // was just set up is closed.
                if (!IsPlaybackFitMemory(playbackPlayer.Video))
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.UnableToAllocateMemoryForPlayback));
                    VideoPlayerClose(playbackPlayer);
                    return null;
                }

                if (AllowGpu(video))
                    video.UseGpu = true;

                Builder.CoordinatorHal.PlaybackSeek(video, startTime);
                Builder.CoordinatorHal.PlaybackPlay(video);
                // After playback starts, the video is registered and selected, and the timeline is
                // centred on startTime. The navigator entry and POS mode are then updated in that
                // order.
                VideoAdd(video);
                VideoPlayerSelect(playbackPlayer);
                Builder.CoordinatorController.CenterTimelineWithTimeAndSelection(startTime);
                Builder.CoordinatorNavigator.CameraUpdate(video.Camera);
                SetPosMode(playbackPlayer);
                Builder.FormMain.ShowStatusMessage(Strings.MessageReady);
                Cursor.Current = Cursors.Default;

                return video;
            }
            catch (Exception exception)
            {
                string headerText = string.Format(CoordinatorText.GetText(TextId.MsgCameraPlaybackFailed), camera.Title);
                string detailText = string.Format(Strings.MessageColonFormat, headerText, exception.Message);
                Builder.FormMain.ShowStatusMessageError(headerText);
                MessageBox.Show(detailText, CoordinatorText.GetText(TextId.OpenPlaybackViewHeader));
                VideoPlayerCloseSilent(playbackPlayer, true, false);
                return null;
            }
        }

        /// <summary>
        /// Opens playback for several cameras without selecting each one, then selects only the
        /// player of the first video that opened. If any camera is refused by
        /// DoAllowPlaybackByTime, the whole method returns at that point and selects nothing.
        /// </summary>
        public void CamerasOpenPlayback(List<Camera> cameras, DateTime startTime)
        {
            Video firstVideo = null;
            Cursor.Current = Cursors.WaitCursor;
            foreach (Camera camera in cameras)
            {
                if (!DoAllowPlaybackByTime(camera, startTime))
                    return;
                Video video = CameraOpenPlaybackWithoutSelecting(camera, startTime, true);
                // DoEvents lets the window repaint between cameras while the wait cursor is shown.
                Application.DoEvents();
                // The first non-null result is kept. Cameras whose playback returned null do not
                // count.
                if (firstVideo == null)
                {
                    firstVideo = video;
                }
            }
            Cursor.Current = Cursors.Default;

            if (firstVideo == null)
                return;

            VideoPlayer firstPlayer = VideoPlayerGet(firstVideo);
            VideoPlayerSelect(firstPlayer);
            Builder.FormMain.ShowStatusMessage(Strings.MessageReady);
        }

        /// <summary>
        /// Plays an exported local file in the next free tile, reusing that tile's player if it has
        /// one. Instant-playback and bookmark buttons are hidden, and POS mode is set to None.
        /// </summary>
        public void VideoOpenPlaybackLocalFile(Video video, string filepath)
        {
            VideoPlayer playbackPlayer;

            Tile tile = null;

            // With the exported-video setting on, playback goes to the playback viewer unless an
            // event monitor is active. Otherwise, a dewarp tab is left for the next available tab.
            if (!TabbedViewer.ActiveViewer.IsEventMonitor && Builder.CoordinatorSettings.User.PlaybackExportedVideo)
            {
                Builder.CoordinatorViewer.SwitchToPlaybackViewer();
            }
            else if (TabbedViewer.ActiveViewer.IsDewarpTab) // Dewarp tab should be active for only live viewing
            {
                Builder.CoordinatorViewer.SwitchToNextAvailableTab();
            }

            AdjustTileLayout(TabbedViewer.ActiveViewer, TabbedViewer.ActiveViewer.OccupiedTilesCount + 1);
            tile = TileGetNextUnoccupied(TabbedViewer.ActiveViewer);
            if (tile == null)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.NoMoreViewersAvailableMessage),
                                CoordinatorText.GetText(TextId.OpenPlaybackViewHeader));
                return;
            }

            playbackPlayer = tile.VideoPlayer;

            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.StatusOpeningVideoPlayback));
            Cursor.Current = Cursors.WaitCursor;
            if (playbackPlayer == null)
            {
                playbackPlayer = new VideoPlayer();
                playbackPlayer.Video = video;
                playbackPlayer.CaptionBarDisplayMode = Builder.CoordinatorSettings.User.ShowVideoPlayerCaption
                                                           ? VideoPlayer.CaptionBarMode.Show
                                                           : VideoPlayer.CaptionBarMode.Hide;
                VideoPlayerAdd(playbackPlayer, tile);
                // The aspect-ratio preference is applied only to a tile that gets a new player.
                tile.PreserveAspectRatio = PreserveVideoAspectRatio;
            }
            else
            {
                playbackPlayer.Video = video;
            }
            video.DrawingSurface = playbackPlayer.DrawingSurface;
            video.IsBandwidthHigh = UserHasWatchHighBandwidthPermissionOnCamera(video.Camera);
            playbackPlayer.StatusBar.IsInstantPlaybackButtonVisible = false;
            playbackPlayer.StatusBar.IsBookmarkButtonVisible = false;

            Builder.CoordinatorHal.PlaybackPlay(video);
            Builder.CoordinatorHal.PosModeSet(video, PosMode.None);
            VideoAdd(video);
            VideoPlayerSelect(playbackPlayer);
            Builder.FormMain.ShowStatusMessage(Strings.MessageReady);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the current time of the player's video from the HAL and passes it to the player
        /// and the controller. It returns early for null input and for videos in the NoPlay, Stop
        /// or Load states.
        /// </summary>
        public void UpdateVideoTime(VideoPlayer player)
        {
            if (player == null)
            {
                return;
            }

            if (player.Video == null)
            {
                return;
            }

            if (player.Video.State == VideoState.NoPlay || player.Video.State == VideoState.Stop)
            {
                return;
            }

            if (player.Video.State == VideoState.Load)
            {
                return;
            }

            var time = Builder.CoordinatorHal.VideoGetTime(player.Video);

            // The player gets the time even when it is DateTime.MinValue. Only the controller is
            // spared that value.
            player.UpdateVideoTime(time);

            if (time == DateTime.MinValue)
            {
                return;
            }

            Builder.CoordinatorController.UpdateVideoTime(player.Video, time);
        }

        /// <summary>
        /// Add Video to Video Collection in Camera Object
        /// </summary>
        /// <param name="video">Video Object</param>
        public void VideoAdd(Video video)
        {
            // Videos stays free of duplicates because the video is added only when it is not
            // already present.
            Camera videoCamera = video.Camera;
            if (!videoCamera.Videos.Contains(video))
            {
                videoCamera.Videos.Add(video);
            }
        }

        /// <summary>
        /// Does the same as the single-video overload for every video in the list.
        /// </summary>
        public void VideoAdd(List<Video> videos)
        {
            foreach (Video video in videos)
            {
                Camera videoCamera = video.Camera;
                if (!videoCamera.Videos.Contains(video))
                {
                    videoCamera.Videos.Add(video);
                }
            }

        }
        /// <summary>
        /// Remove Video from the Video Collection in the camera object.
        /// </summary>
        public void VideoRemove(Video video)
        {
            // A null video is ignored. Removing a video that is not registered has no effect.
            if (video == null)
                return;
            Camera videoCamera = video.Camera;
            if (videoCamera.Videos.Contains(video))
            {
                videoCamera.Videos.Remove(video);
            }
        }

        /// <summary>
        /// Reads multi-stream support from the device's capabilities. VideoOpenPlayback uses it to
        /// decide whether a second stream can be opened for a camera that already shows video.
        /// </summary>
        public bool IsMultiStreamSupport(Device device)
        {
            return device.Capabilities.SupportsMultiStream;
        }

        /// <summary>
        /// Makes the video selection follow the navigator. Maps, websites and people-counting
        /// controls are always deselected first. Players in event-monitor or playback viewers are
        /// left unchanged.
        /// </summary>
        public void SelectVideoPlayers(List<TreeNode> selectedNodesInNavigator)
        {
            DeselectAllMaps();
            DeselectAllWebsites();
            DeselectAllPeopleCountings();

            // With no players there is nothing more to do.
            if (VideoPlayers.Count == 0)
                return;

            foreach (VideoPlayer player in VideoPlayers)
            {
                if (player == null || player.Video == null || player.Video.Camera == null)
                    continue;

                // The player's parent is cast to Tile, so each player is expected to sit in a
                // Tile.
                if (!(player.Parent as Tile).Viewer.IsEventMonitorOrPlaybackViewer)
                    for (int i = 0 ; i < selectedNodesInNavigator.Count ; i++)
                    {
                        player.IsSelected = IsCameraInList(player.Video.Camera, selectedNodesInNavigator);
                    }
            }
        }

        /// <summary>
        /// A node matches when its Tag is the same Camera reference. Nodes whose Tag is not a
        /// Camera give null and never match a camera.
        /// </summary>
        private bool IsCameraInList(Camera camera, List<TreeNode> nodesInNavigator)
        {
            for (int i = 0; i < nodesInNavigator.Count; i++)
            {
                if(camera == (nodesInNavigator[i].Tag as Camera))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Clears selection on video players only; maps and other controls are untouched. Unlike
        /// VideoPlayerSelect, it raises no event.
        /// </summary>
        public void DeselectAllVideoPlayers()
        {
            foreach (VideoPlayer player in VideoPlayers)
            {
                player.IsSelected = false;
            }
        }

        /// <summary>
        /// Grows the viewer's grid so that totalCamerasCount tiles fit. The grid never shrinks.
        /// Locked layouts, the scaled PTZ360 and PTZ panoramic layouts, and slideshow viewers are
        /// never changed.
        /// </summary>
        private void AdjustTileLayout(Viewer viewer, int totalCamerasCount)
        {
            if (viewer.IsLayoutLocked)
            {
                return;
            }
            if (viewer.LayoutMode == LayoutMode.ScaledPreviewWithPTZ360 ||
                viewer.LayoutMode == LayoutMode.ScaledPreviewWithPTZPanoramic)
            {
                return;
            }
            if (viewer.IsSlideShowViewer)
            {
                return;
            }
            // Tile counts come from the active viewer. Every shown caller passes that same viewer.
            if (totalCamerasCount <= GetMaximumTileForLayout(viewer.LayoutMode))
            {
                return;
            }

            // Picks the smallest square grid that holds the count. Example: the current layout
            // holds fewer than 7 tiles and the count is 7, so the 4 < 7 <= 9 branch picks Grid9.
            // Counts between 49 and 81 are split at MaxVideoTilesRecommended into Grid64 and
            // Grid81, and counts above 81 get Grid100.
            var newLayout = viewer.LayoutMode;
            if (totalCamerasCount == 1)
            {
                newLayout = LayoutMode.Grid1;
            }
            else if (totalCamerasCount > 1 && totalCamerasCount <= 4)
            {
                newLayout = LayoutMode.Grid4;
            }
            else if (totalCamerasCount > 4 && totalCamerasCount <= 9)
            {
                newLayout = LayoutMode.Grid9;
            }
            else if (totalCamerasCount > 9 && totalCamerasCount <= 16)
            {
                newLayout = LayoutMode.Grid16;
            }
            else if (totalCamerasCount > 16 && totalCamerasCount <= 25)
            {
                newLayout = LayoutMode.Grid25;
            }
            else if (totalCamerasCount > 25 && totalCamerasCount <= 36)
            {
                newLayout = LayoutMode.Grid36;
            }
            else if (totalCamerasCount > 36 && totalCamerasCount <= 49)
            {
                newLayout = LayoutMode.Grid49;
            }
            else if (totalCamerasCount > 49 && totalCamerasCount <= MaxVideoTilesRecommended)
            {
                newLayout = LayoutMode.Grid64;
            }
            else if (totalCamerasCount > MaxVideoTilesRecommended && totalCamerasCount <= 81)
            {
                newLayout = LayoutMode.Grid81;
            }
            else if (totalCamerasCount > 81)
            {
                newLayout = LayoutMode.Grid100;
            }

            viewer.LayoutModeSet(newLayout);
        }



        /// <summary>
        /// Returns the tile count that the active viewer reports for the layout.
        /// </summary>
        public int GetMaximumTileForLayout(LayoutMode layout)
        {
            return TabbedViewer.ActiveViewer.GetTileCount(layout);
        }

        /// <summary>
        /// The mountType argument is replaced by the value resolved here. As in VideoViewOpen, it
        /// comes from the VideoView for local-file playback and from the camera otherwise.
        /// </summary>
        public void DewarpVideoViewOpen(Video video, DewarpMountType mountType, DewarpDisplayType displayType, PointF point, List<BookmarkInfo> bookmarks = null)
        {
            if (video is VideoView && video.IsLocalFilePlayback)
                mountType = (video as VideoView).MountType;
            else
                mountType = Builder.CoordinatorViewer.MountTypeGet(video.Camera);

            // Replace all tiles on open dewarp.
            ShowVideoView(video, mountType, displayType, point, bookmarks);
        }

        /// <summary>
        /// Moves the tile's camera into the dewarp viewer as a fisheye view. Existing PTZ360 tiles
        /// for the player and earlier dewarp videos are closed first. The viewer is forced to one
        /// tile, and the fisheye opener is chosen by mount type: Wall, Table, or the default for
        /// any other type.
        /// </summary>
        public void OpenDewarpViewer(Tile tile)
        {
            var dewarpOpened = false;

            if (tile == null)
            {
                return;
            }

            // The switch happens before ActiveViewer is read, so viewer below is the dewarp tab.
            Builder.CoordinatorViewer.DeleteExistingPTZ360Tiles(tile.VideoPlayer);
            Builder.CoordinatorViewer.SwitchToDewarpViewer(tile);

            var viewer = Builder.CoordinatorViewer.TabbedViewer.ActiveViewer;
            Builder.CoordinatorViewer.VideoDewarpCloseSilent(viewer);

            // dewarpOpened is true only when the layout had to change to Grid1. Only then are the
            // dewarp button images set.
            if (viewer.LayoutMode != LayoutMode.Grid1)
            {
                viewer.LayoutMode = LayoutMode.Grid1;
                dewarpOpened = true;
            }

            // Without a player or video in the tile, no fisheye view is opened. The viewer is
            // still switched and reset.
            if (tile.VideoPlayer != null && tile.VideoPlayer.Video != null)
            {
                DewarpMountType mountType = Builder.CoordinatorViewer.MountTypeGet(tile.VideoPlayer.Video.Camera);
                if (mountType == DewarpMountType.Wall)
                {
                    Viewer_OpenVideoViewFisheyeWall(tile, true);
                }
                else if (mountType == DewarpMountType.Table)
                {
                    Viewer_OpenVideoViewFisheyeTable(tile, true);
                }
                else
                {
                    Viewer_OpenVideoViewFisheye(tile, true);
                }
            }
            if (dewarpOpened)
            {
                viewer.buttonDewarpViewer.ToggleImage = Properties.Resources.Dewarp_Small_FisheyeView_On;
                viewer.buttonDewarpViewer.Image = Properties.Resources.Dewarp_Small_FisheyeView_Off;
            }
        }

        /// <summary>
        /// Puts a separate dewarp VideoView of the same video into every tile of the dewarp viewer.
        /// All views share the camera, display type, mount type, position and parent. The views are
        /// started together through the HAL and then registered on the camera.
        /// </summary>
        private void ShowVideoView(Video video, DewarpMountType mountType, EvsaNia.DewarpDisplayType displayType, PointF point, List<BookmarkInfo> bookmarks)
        {
            List<Video> videos = new List<Video>();
            List<Tile> tileList = new List<Tile>();

            //Reset all the tiles in same tab
            if (TabbedViewer.ActiveViewer != null && TabbedViewer.ActiveViewer.IsDewarpTab )
            {
                tileList = TabbedViewer.ActiveViewer.Tiles;
            }
            else
            {
                foreach (Viewer viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
                {
                    Tile tile = viewer.DewarpTile;
                    if (Builder.CoordinatorViewer.DewarpTile.Contains(tile))
                    {
                        tileList = viewer.Tiles;
                        break;
                    }
                }
            }

            foreach (Tile tile in tileList)
            {
                VideoView v = new VideoView(video.Camera);
                v.IsDewarpStream = true;
                v.DisplayType = displayType;
                v.MountType = mountType;
                v.Position = point;
                v.Parent = video;

                if (video.IsLocalFilePlayback)
                    v.LocalFilePlayback = video.LocalFilePlayback;

                VideoPlayer viewer = VideoPlayerCreate(v);
                viewer.Tag = bookmarks;
                VideoPlayerAdd(viewer, tile);
                videos.Add(v);

                // These tiles cannot be selected or closed one by one. The caption set by
                // VideoPlayerCreate is replaced with the ready text, and the video time is shown.
                viewer.StatusBar.IsSelectionCheckboxVisible = false;
                viewer.CaptionBar.IsCloseButtonVisible = false;
                viewer.CaptionBar.CameraTitle = Strings.MessageReady;
                viewer.IsVideoTimeVisible = true;
            }
            // All views are shown in one HAL call before VideoAdd registers them.
            Builder.CoordinatorHal.DewarpLiveVideoShow(videos);
            VideoAdd(videos);
        }

        // Invoked when the VideoPlayerSelectionChanged event is fired
        public delegate void UniversalHandler();

        // An event for clients
        public event UniversalHandler VideoPlayerSelectionChanged;

        /// <summary>
        /// Fire the VideoPlayerSelectionChanged event
        /// </summary>
        private void FireVideoPlayerSelectionChanged()
        {
            // Raising the event with no subscribers would throw, so the method returns instead.
            if (VideoPlayerSelectionChanged == null)
            {
                return;
            }
            VideoPlayerSelectionChanged();
        }

        // Delegate declaration
        public delegate void BoolHandler(bool isMaximized);

        // An event for clients
        public event BoolHandler MaximizeChanged;

        /// <summary>
        /// Tells subscribers whether a tile is now maximized.
        /// </summary>
        private void FireMaximizeChanged(bool isMaximized)
        {
            if (MaximizeChanged == null)
            {
                return;
            }
            MaximizeChanged(isMaximized);
        }
        
        // Delegate declaration
        public delegate void VideoHandler(Video video);

        // An event for clients
        public event VideoHandler VideoClosed;

        /// <summary>
        /// Tells subscribers that this video has closed.
        /// </summary>
        private void FireVideoClosed(Video video)
        {
            if (VideoClosed == null)
            {
                return;
            }
            VideoClosed(video);
        }

        // Delegate declaration
        public delegate void VideoPlayerMouseEventHandler(VideoPlayer videoPlayer, MouseEventArgs e);

        // An event for clients
        public event VideoPlayerMouseEventHandler VideoMouseDown;

        /// <summary>
        /// Passes a mouse-down on a player to subscribers, together with the event arguments.
        /// </summary>
        private void FireVideoMouseDown(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (VideoMouseDown == null)
            {
                return;
            }
            VideoMouseDown(videoPlayer, e);
        }

        public event VideoPlayerMouseEventHandler VideoMouseMove;

        /// <summary>
        /// Passes a mouse-move on a player to subscribers, in the same way as mouse-down.
        /// </summary>
        private void FireVideoMouseMove(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (VideoMouseMove == null)
            {
                return;
            }
            VideoMouseMove(videoPlayer, e);
        }

        public event VideoPlayerMouseEventHandler VideoMouseUp;

        /// <summary>
        /// Passes a mouse-up on a player to subscribers.
        /// </summary>
        private void FireVideoMouseUp(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (VideoMouseUp == null)
            {
                return;
            }
            VideoMouseUp(videoPlayer, e);
        }

        public event VideoPlayerMouseEventHandler VideoMouseWheel;

        /// <summary>
        /// Passes a wheel event on a player to subscribers. Its Delta is in the MouseEventArgs.
        /// </summary>
        private void FireVideoMouseWheel(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (VideoMouseWheel == null)
            {
                return;
            }
            VideoMouseWheel(videoPlayer, e);
        }

        // Delegate declaration
        public delegate void ViewerHandler(Viewer viewer);

        // An event for clients
        public event ViewerHandler TabActivated;

        /// <summary>
        /// Tells subscribers which viewer tab became active.
        /// </summary>
        private void FireTabActivated(Viewer viewer)
        {
            if (TabActivated == null)
            {
                return;
            }
            TabActivated(viewer);
        }

        // An event for clients
        public event ViewerHandler TabDeactivated;

        /// <summary>
        /// Tells subscribers which viewer tab was deactivated.
        /// </summary>
        private void FireTabDeactivated(Viewer viewer)
        {
            if (TabDeactivated == null)
            {
                return;
            }
            TabDeactivated(viewer);
        }

        // Delegate declaration
        public delegate void VideoPlayerBookmarkAddHandler(Video video, DateTime timestamp);

        // An event for clients
        public event VideoPlayerBookmarkAddHandler VideoPlayerBookmarkAdd;

        /// <summary>
        /// Raises the bookmark-add event for the video at timestamp.
        /// </summary>
        private void FireVideoPlayerBookmarkAdd(Video video, DateTime timestamp)
        {
            if (VideoPlayerBookmarkAdd == null)
            {
                return;
            }
            VideoPlayerBookmarkAdd(video, timestamp);
            // If the timeline has bookmarks disabled, the show/hide toggle is fired so the new
            // bookmark can appear. This step runs only when the event had subscribers.
            if (!Builder.ControllerPanel.timeLineControls.trackbarTimeline.IsBookmarkEnabled)
            {
                Builder.ControllerPanel.timeLineControls.FireBookmarkShowHide();
            }
        }
    }
}
