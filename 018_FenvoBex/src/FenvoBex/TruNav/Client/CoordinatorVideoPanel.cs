/*
 * Coordinates the live and playback video shown in the main viewer panel and in any number of
 * detached viewer windows, treating them all as one pool of tiles and video players. Requests to
 * open, close, select or update video come from public methods, from the hardware layer's
 * callbacks, and from drag-and-drop and click events that the panels and players raise. Every
 * lookup searches the main panel first and then the detached windows in the order they were
 * created. Opening goes through permission, visibility and CPU-load checks, adds a player to a
 * tile, binds a Video to the player's drawing surface and then asks the hardware layer to show or
 * play it. A timer on the main panel refreshes each player's time on the UI thread. Selection,
 * close and mouse activity are raised again as this class's own events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public class CoordinatorVideoPanel
    {
        /// <summary>
        /// The main panel. Its handlers, its timer and the menus it holds are wired in the
        /// constructor. TileGet reaches the main panel through Builder.ViewerPanel rather than
        /// through this field.
        /// </summary>
        private ViewerPanel _viewerPanel;
        /// <summary>
        /// Windows created by ViewerPanel_CreateStandaloneViewer, kept in creation order. An entry
        /// is removed only when its form closes. Its count is copied to DetachedViewsCreated on the
        /// main panel after each add or remove.
        /// </summary>
        private List<FormViewer> _detachedViewers = new List<FormViewer>();
        /// <summary>
        /// A single instance shared by every open path. Its Visible flag is checked so that a
        /// dialog already on screen is not shown a second time.
        /// </summary>
        private FormCpuThresholdExceeded _formCpuThresholdExceeded = new FormCpuThresholdExceeded();


        /// <summary>
        /// Subscribes to the main panel's drop, close, custom-view and layout events, to its
        /// maximize and detach requests, and to its video-time timer. Detached viewers get the same
        /// handlers later, except for maximize, detach and the timer.
        /// </summary>
        public CoordinatorVideoPanel(ViewerPanel viewerPanel)
        {
            _viewerPanel = viewerPanel;
            _viewerPanel.DeviceDropped += ViewerPanel_DeviceDropped;
            _viewerPanel.CameraDropped += ViewerPanel_CameraDropped;
            _viewerPanel.VideoPlayerDropped += ViewerPanel_VideoPlayerDropped;
            _viewerPanel.CloseAll += ViewerPanel_CloseAll;
            _viewerPanel.MaximizeClicked += ViewerPanel_MaximizeClicked;
            _viewerPanel.CreateStandaloneViewer += ViewerPanel_CreateStandaloneViewer;
            _viewerPanel.timerVideoTime.Elapsed += TimerVideoTime_Elapsed;
            _viewerPanel.CustomViewSaved += Viewer_CustomViewSaved;
            _viewerPanel.CustomViewDeleted += Viewer_CustomViewDeleted;
            _viewerPanel.CustomViewRenamed += Viewer_CustomViewRenamed;
            _viewerPanel.ViewerChanged += ViewerPanel_ViewerChanged;

            // Owning the CPU warning form keeps it above the main window and ties its lifetime to
            // that window.
            _formCpuThresholdExceeded.Owner = Builder.FormMain;
        }

        #region Timer Handling

        /// <summary>
        /// System.Timers raises Elapsed off the UI thread unless a synchronizing object is set. The
        /// cheap checks run here, and the work is then marshalled onto the panel's thread with
        /// Invoke. Invoke on a control whose handle is not yet created would fail, which is why
        /// Created is checked first.
        /// </summary>
        private void TimerVideoTime_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!ViewerPanel.Created)
            {
                return;
            }

            if (VideoPlayers.Count == 0)
            {
                return;
            }

            // Invoke blocks the timer thread until TimeElapsedHandler has finished on the UI
            // thread.
            ViewerPanel.Invoke(new ElapsedEventHandler(TimeElapsedHandler), new object[] { sender, e });
        }

        /// <summary>
        /// Runs on the UI thread. One failing player stops the refresh of the players after it for
        /// this tick. The exception is logged and not rethrown, so the timer keeps running.
        /// </summary>
        void TimeElapsedHandler(object sender, ElapsedEventArgs e)
        {
            try
            {
                foreach (VideoPlayer player in VideoPlayers)
                {
                    UpdateVideoTime(player);
                }
            }
            catch(Exception ex)
            {
                CoordinatorLogging.LogError("Error updating video time", ex);
            }

        }

        /// <summary>
        /// Closed and cancelling videos are skipped so the hardware layer is not asked for their
        /// time. The player is always given the time it reports, even DateTime.MinValue. Only a
        /// real time is passed on to the controller.
        /// </summary>
        private void UpdateVideoTime(VideoPlayer player)
        {
            if (player.Video.State == VideoState.Closed)
            {
                return;
            }

            if (player.Video.State == VideoState.Cancelling)
            {
                return;
            }

            DateTime time = Builder.CoordinatorHal.VideoGetTime(player.Video);

            player.UpdateVideoTime(time);

            // MinValue is the value here that means the hardware layer has no time for this video,
            // and the controller is not told about it.
            if (time == DateTime.MinValue)
            {
                return;
            }

            Builder.CoordinatorController.UpdateVideoTime(player.Video, time);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter replaces the field only. Handlers subscribed in the constructor stay on the
        /// original panel.
        /// </summary>
        public ViewerPanel ViewerPanel
        {
            get
            {
                return _viewerPanel;
            }
            set
            {
                _viewerPanel = value;
            }
        }

        private ViewerPanelLayout ViewType
        {
            get
            {
                return ViewerPanel.ViewType;
            }
        }

        /// <summary>
        /// Builds a new list on every call: the main panel's players first, then each detached
        /// window's players in creation order. Callers that close players while looping iterate
        /// this copy rather than a panel's own collection.
        /// </summary>
        public List<VideoPlayer> VideoPlayers
        {
            get 
            {
                List<VideoPlayer> videoPlayers = new List<VideoPlayer>();
                videoPlayers.AddRange(ViewerPanel.VideoPlayers);

                foreach (var viewer in _detachedViewers)
                {
                    videoPlayers.AddRange(viewer.Viewer.VideoPlayers);
                }

                return videoPlayers; 
            }
        }

        /// <summary>
        /// Filters the combined list down to the players whose IsSelected is set. Both lists are
        /// rebuilt each time the property is read.
        /// </summary>
        public List<VideoPlayer> VideoPlayersSelected
        {
            get
            {
                List<VideoPlayer> videoPlayers = new List<VideoPlayer>();

                foreach (VideoPlayer player in VideoPlayers)
                {
                    if (player.IsSelected)
                    {
                        videoPlayers.Add(player);
                    }
                }

                return videoPlayers;
            }
        }

        public bool PreserveAspectRatio
        {
            get
            {
                return ViewerPanel.PreserveAspectRatio;
            }
            set
            {
                ViewerPanel.PreserveAspectRatio = value;
            }
        }

        #endregion
        
        #region Public

        /// <summary>
        /// Call once user settings are loaded. It copies the user's keep-aspect-ratio choice into
        /// the main panel.
        /// </summary>
        public void Initialize()
        {
            PreserveAspectRatio = Builder.CoordinatorSettings.User.KeepAspectRatio;
        }

        #endregion

        #region Viewer management

        /// <summary>
        /// Opens a new window over screenRect. The window copies the main panel's layout and custom
        /// view, and the main panel's players move into it. The new window's Viewer gets the drop,
        /// close-all, custom-view and layout handlers, so it is treated like the main panel by
        /// everything in this class.
        /// </summary>
        void ViewerPanel_CreateStandaloneViewer(Rectangle screenRect)
        {
            FormViewer viewForm = new FormViewer();
            viewForm.FormClosed += ViewerPanel_FormClosed;
            viewForm.Viewer.DeviceDropped += ViewerPanel_DeviceDropped;
            viewForm.Viewer.CameraDropped += ViewerPanel_CameraDropped;
            viewForm.Viewer.VideoPlayerDropped += ViewerPanel_VideoPlayerDropped;
            viewForm.Viewer.CloseAll += ViewerPanel_CloseAll;
            viewForm.Viewer.CustomViewSaved += Viewer_CustomViewSaved;
            viewForm.Viewer.CustomViewDeleted += Viewer_CustomViewDeleted;
            viewForm.Viewer.CustomViewRenamed += Viewer_CustomViewRenamed;
            viewForm.Viewer.ViewerChanged += ViewerPanel_ViewerChanged;

            viewForm.StartPosition = FormStartPosition.Manual;
            // screenRect is in screen coordinates. Converting it to the main form's client
            // coordinates and then adding the form's Left and Top, plus the border width and
            // caption height, places the window relative to the main form. Example: Left 100,
            // client left 20 and border width 1 give a window Left of 121.
            var locationOnForm = Builder.FormMain.RectangleToClient(screenRect);


            viewForm.Left = Builder.FormMain.Left + locationOnForm.Left + SystemInformation.BorderSize.Width;
            viewForm.Top = Builder.FormMain.Top + locationOnForm.Top + SystemInformation.CaptionHeight;
            viewForm.Width = locationOnForm.Width;
            viewForm.Height = locationOnForm.Height;

            viewForm.Viewer.AddSavedViewsToMenuDropdown();

            viewForm.Owner = Builder.FormMain;

            // The window is registered before players are moved, so TileGet and VideoPlayers
            // already include it when the swap below runs.
            _detachedViewers.Add(viewForm);

            // Leaves any single-tile view first, so the layout copied next is the full grid.
            Builder.ViewerPanel.LayoutRestore();

            //Give the new viewer the same layout as the old one
            viewForm.Viewer.LayoutSet(Builder.ViewerPanel.LayoutMode, Builder.ViewerPanel.LayoutName);

            if (Builder.ViewerPanel.CurrentCustomView != null)
            {
                viewForm.Viewer.CustomViewShow(Builder.ViewerPanel.CurrentCustomView);
            }

            // The custom view has already been copied to the new window. Running the
            // layout-changed logic on the main panel now drops the custom view from the main
            // panel, because it is not loading one, and resets it to the plain grid of the same
            // mode.
            ViewerPanel_ViewerChanged(Builder.ViewerPanel);

            //Move all video players that are on the old viewer to the new one
            foreach (VideoPlayer player in Builder.ViewerPanel.VideoPlayers)
            {
                // i tracks the position of the matching tile in the main panel. The player goes to
                // the tile at the same position in the new window, and whatever was there, usually
                // nothing, comes back. This relies on the new window having at least as many
                // tiles, which the copied layout provides.
                int i = 0;
                foreach (Tile tile in Builder.ViewerPanel.Tiles)
                {
                    if (player == tile.VideoPlayer)
                    {
                        tile.VideoPlayer = viewForm.Viewer.Tiles[i].VideoPlayer;
                        viewForm.Viewer.Tiles[i].VideoPlayer = player;
                        break;
                    }
                    i++;
                }
            }

            // Updated after the swap so the main panel sees the count that includes the new
            // window.
            Builder.ViewerPanel.DetachedViewsCreated = _detachedViewers.Count;

            viewForm.Viewer.PreserveAspectRatio = this.PreserveAspectRatio;

            viewForm.Show();
        }

        /// <summary>
        /// Each panel keeps its own saved-view menu. A rename made in one panel is replayed on
        /// every other panel, and skipping the source avoids renaming its menu entry twice.
        /// </summary>
        void Viewer_CustomViewRenamed(ViewerPanel source, string oldTitle, CustomView customView)
        {
            if (_viewerPanel != source)
            {
                _viewerPanel.CustomViewMenuRename(oldTitle, customView);
            }

            foreach (var viewer in _detachedViewers)
            {
                if (viewer.Viewer != source)
                {
                    viewer.Viewer.CustomViewMenuRename(oldTitle, customView);
                }
            }
        }

        /// <summary>
        /// Removes the deleted view from the menu of every panel except the one where the user
        /// deleted it.
        /// </summary>
        void Viewer_CustomViewDeleted(ViewerPanel source, CustomView customView)
        {
            if (_viewerPanel != source)
            {
                _viewerPanel.CustomViewMenuDelete(customView);
            }

            foreach (var viewer in _detachedViewers)
            {
                if (viewer.Viewer != source)
                {
                    viewer.Viewer.CustomViewMenuDelete(customView);
                }
            }
        }

        /// <summary>
        /// Adds the saved view to the menu of every panel except the one that saved it.
        /// </summary>
        void Viewer_CustomViewSaved(ViewerPanel source, CustomView customView)
        {
            if (_viewerPanel != source)
            {
                _viewerPanel.CustomViewMenuSave(customView);
            }

            foreach (var viewer in _detachedViewers)
            {
                if (viewer.Viewer != source)
                {
                    viewer.Viewer.CustomViewMenuSave(customView);
                }
            }
        }

        /// <summary>
        /// Closes every player in the closing window before it is dropped from the list. This stops
        /// the hardware layer's videos and clears the cameras' IsOpen flags, so nothing is left
        /// pointing at a disposed form. It also raises a selection-changed event.
        /// </summary>
        void ViewerPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormViewer formViewer = sender as FormViewer;

            if (formViewer == null)
            {
                return;
            }

            ViewerPanel_CloseAll(formViewer.Viewer);

            // A form that was never registered still has its players closed, but the count is left
            // as it is.
            if (!_detachedViewers.Contains(formViewer))
            {
                return;
            }

            _detachedViewers.Remove(formViewer);

            Builder.ViewerPanel.DetachedViewsCreated = _detachedViewers.Count;

        }

        /// <summary>
        /// Called after any layout or tile change. It acts only for a viewer in a custom view that
        /// is not in the middle of loading one. In that case it resets the layout to the standard
        /// grid title for the current mode and forgets the custom view, because the tiles no longer
        /// match what was saved.
        /// </summary>
        void ViewerPanel_ViewerChanged(ViewerPanel viewer)
        {
            if (!viewer.IsInCustomView)
            {
                return;
            }

            //Anything besides loading the custom view itself will break this custom view
            if (!viewer.IsLoadingCustomView)
            {
                viewer.LayoutSet(viewer.LayoutMode, viewer.GetTitleForPanelGrid(viewer.LayoutMode));                
                viewer.CurrentCustomView = null;
            }
        }

        /// <summary>
        /// Fills only the main panel's menu. Detached windows fill their own menus when
        /// CreateStandaloneViewer creates them.
        /// </summary>
        public void LoadSavedViews()
        {
            _viewerPanel.AddSavedViewsToMenuDropdown();
        }


        #endregion

        #region Lookup

        /// <summary>
        /// Searches the combined player list and returns the first player bound to this exact Video
        /// instance, or null when none is.
        /// </summary>
        public VideoPlayer VideoPlayerGet(Video video)
        {
            foreach (VideoPlayer player in VideoPlayers)
            {
                if (player.Video == video)
                {
                    return player;
                }
            }

            return null;
        }

        #endregion

        #region Hal Events

        /// <summary>
        /// Passes the update to each of the device's cameras. A null device is ignored.
        /// </summary>
        public void DeviceUpdate(Device device)
		{
			if (device == null)
			{
				return;
			}

			foreach (Camera camera in device.Cameras)
			{
				CameraUpdate(camera);
			}
		}

		/// <summary>
		/// Only cameras currently shown in a tile, with a player present, are refreshed. All others
		/// are ignored.
		/// </summary>
		public void CameraUpdate(Camera camera)
		{
			Tile tile = TileGet(camera);

			if (tile == null)
			{
				return;
			}

			if (tile.VideoPlayer == null)
			{
				return;
			}

			tile.VideoPlayer.CameraUpdate();
		}

		/// <summary>
		/// Unlike the command handlers below, this does not stop at the first match. Every player
		/// bound to the video updates its state and its local-recording flag.
		/// </summary>
		public void CoordinatorHal_VideoStateChanged(Video video)
		{
			foreach(VideoPlayer player in VideoPlayers)
			{
				if (player.Video == video)
				{
					player.UpdateVideoState();
                    player.StatusBar.IsRecordingLocally = (video.State == VideoState.LocalRecording);
				}
			}
		}

        /// <summary>
        /// Ignored when no player shows the video, for example after its tile was closed.
        /// </summary>
        public void CoordinatorHal_VideoIndicatorChanged(Video video, VideoIndicator videoIndicators)
		{
			VideoPlayer player = VideoPlayerGet(video);

			if (player == null)
			{
				return;
			}

			player.VideoIndicators = videoIndicators;
		}

        /// <summary>
        /// Stores the point-of-sale text on the player showing the video. The call does nothing
        /// when no player shows it.
        /// </summary>
        public void CoordinatorHal_PosTextChanged(Video video, string text)
        {
            VideoPlayer player = VideoPlayerGet(video);

            if (player == null)
            {
                return;
            }

            player.PosText = text;
        }

		#endregion

		#region Open Cameras

        /// <summary>
        /// The main panel is tried first, then each detached window in creation order. The result
        /// is null only when every tile in every viewer is occupied.
        /// </summary>
        private Tile TileGetNextUnoccupied()
        {
            Tile currentViewerTile = ViewerPanel.TileGetNextUnoccupied();

            if (currentViewerTile != null)
            {
                return currentViewerTile;
            }

            foreach (var viewer in _detachedViewers)
            {
                Tile tile = viewer.Viewer.TileGetNextUnoccupied();

                if (tile != null)
                {
                    return tile;
                }
            }

            return null;
        }

        /// <summary>
        /// Restricts the search to one viewer. Used while filling a dropped device's cameras into
        /// the viewer it was dropped on.
        /// </summary>
        private Tile TileGetNextUnoccupied(ViewerPanel viewer)
        {
            Tile tile = viewer.TileGetNextUnoccupied();
            if (tile != null)
            {
                return tile;
            }

            return null;
        }

        /// <summary>
        /// When the camera is already shown anywhere, its existing video is returned and no new
        /// tile is used. Otherwise the first free tile across all viewers is used, the new player
        /// is selected, and the video is returned. The result is null when no tile is free or the
        /// open was refused.
        /// </summary>
        public Video CameraOpenLive(Camera camera)
		{
            if (camera == null)
            {
                return null;
            }

            //Check for existing video players
            Tile tile = TileGet(camera);
            if (tile != null)
            {
                return VideoGet(camera);
            }

            tile = TileGetNextUnoccupied();

            if (tile == null)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.NoAvailableTile), CoordinatorText.GetText(TextId.NoAvailableTileTitle));
                return null;
            }

            //If we're in a viewer window, be sure to bring the window to the fron
            if (tile.Viewer.Parent is FormViewer)
            {
                tile.Viewer.Parent.BringToFront();
            }

			Video video = CameraOpenLive(camera, tile);
            // When the two-argument overload returns null, VideoPlayerGet(null) finds no player
            // unless one has no video, so selection is normally cleared rather than moved.
            VideoPlayer player = VideoPlayerGet(video);
            VideoPlayerSelect(player);
            return video;
		}

      
		
		/// <summary>
		/// Steps, in order: live permission, visibility, reuse of an already open camera, closing
		/// whatever occupies the tile, the CPU check, then creating and binding the player and
		/// video. The CPU check refuses only while the warning form is not already visible. When
		/// that form is visible, the open goes ahead.
		/// </summary>
		public Video CameraOpenLive(Camera camera, Tile tile)
		{
            try
            {
                if (!UserHasWatchLiveVideoPermissionOnCamera(camera))
                {
                    return null;
                }

                if (!camera.IsVisible)
                {
                    return null;
                }

                // An open camera is not opened a second time. Its existing video is returned even
                // though it may sit in another tile.
                if (camera.IsOpen)
                {
                    return VideoGet(camera);
                }

                if (tile.VideoPlayer != null)
                {
                    CameraClose(tile.VideoPlayer.Video.Camera);
                }

                if (IsCpuLoadTooHigh && !_formCpuThresholdExceeded.Visible)
                {
                    _formCpuThresholdExceeded.ShowDialog();
                    return null;
                }

                // The POS text box is shown only when the machine runs in PriceMode and the
                // camera's device advertises PriceMode in its capability flags.
                VideoPlayer player = new VideoPlayer();
                player.IsPosTextBoxVisible = (Builder.CoordinatorSettings.Machine.PosMode == PosMode.PriceMode) 
                    && camera.Device.Capabilities.PosMode.HasFlag(PosMode.PriceMode);

                // The player is added to the tile before the Video is created, so its
                // DrawingSurface exists and can be handed to the video.
                VideoPlayerAdd(player, tile);
                
				Video video = new Video(camera);
               
				video.DrawingSurface = player.DrawingSurface;
				// Videos open at high bandwidth only for users who hold the high-bandwidth
				// permission on this camera.
				video.IsBandwidthHigh = UserHasWatchHighBandwidthPermissionOnCamera(camera);
				player.Video = video;

				player.StatusBar.IsInstantPlaybackButtonVisible = IsInstantPlaybackSupported(video);

				// IsOpen is set only after LiveVideoShow returns. If the show throws, the camera
				// stays marked closed.
				Builder.CoordinatorHal.LiveVideoShow(video);
				camera.IsOpen = true;
				Builder.CoordinatorNavigator.UpdateCamera(camera);

				Builder.CoordinatorHal.PosModeSet(player.Video, Builder.CoordinatorSettings.Machine.PosMode);

				return video;
			}

            catch (Exception exception)
            {
                // Closes whichever player the tile holds after the failure, reports the camera
                // title in the status bar, and shows the title together with the exception text in
                // a dialog. The caller gets null.
                VideoPlayerClose(tile.VideoPlayer);
				string messageHeader = String.Format(CoordinatorText.GetText(TextId.CameraOpenError), camera.Title);
                string messageFull = String.Format("{0}  {1}", messageHeader, exception.Message);
                Builder.FormMain.ShowStatusMessageError(messageHeader);
                MessageBox.Show(messageFull, CoordinatorText.GetText(TextId.CameraOpenErrorTitle));

				return null;
            }
		}

        /// <summary>
        /// True only when the user may watch playback on this camera and its device reports it can
        /// play recordings. The result controls the instant-replay button on the status bar.
        /// </summary>
        private bool IsInstantPlaybackSupported(Video video)
        {
            bool userHasPlaybackPermission = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, video.Camera.Id, PermissionCodeEnum.WatchPlaybackVideo);

            if (!userHasPlaybackPermission)
            {
                return false;
            }

            return video.Camera.Device.Capabilities.PlaybackPlay;
        }

      
		/// <summary>
		/// Opens each camera in turn without changing the selection. Afterwards the first camera
		/// that produced a video is selected, so a long list ends with one player selected rather
		/// than flickering through each. When no camera opens, nothing is selected and the status
		/// message is left as it is.
		/// </summary>
		public void CamerasOpenPlayback(List<Camera> cameras, DateTime startTime)
		{
			Video firstVideoForSelecting = null;

			Cursor.Current = Cursors.WaitCursor;

			foreach (var camera in cameras)
			{
			    Video video = CameraOpenPlaybackWithoutSelecting(camera, startTime);
			    System.Windows.Forms.Application.DoEvents(); // seems to be helpful when opening lots of cameras to make the video players a reasonable size
			    if (firstVideoForSelecting == null)
			    {
			        firstVideoForSelecting = video;
			    }
			}

		    Cursor.Current = Cursors.Default;

		    if (firstVideoForSelecting == null)
		    {
		        return;
		    }

		    VideoPlayerSelect(firstVideoForSelecting);
		    Builder.FormMain.ShowStatusMessage("");
		}

        /// <summary>
        /// Applies to multi-tile viewers only. The grid is sized for the players already open plus
        /// the cameras not yet shown anywhere. The cut-offs 1, 4, 9 and 16 are the squares of 1 to
        /// 4. Example: 3 open players and 4 new cameras need 7 tiles, which is above 4 and not
        /// above 9, so Three is chosen.
        /// </summary>
        private void AdjustTileLayoutToAccommodate(ViewerPanel viewer, List<Camera> cameras)
        {
            if (viewer.ViewType != ViewerPanelLayout.MultiTile)
            {
                return;
            }

            int requiredTiles = viewer.VideoPlayers.Count + GetTilesToOpenFor(cameras);
            ViewerPanelGrid desiredLayout;

            if (requiredTiles > 16)
            {
                desiredLayout = ViewerPanelGrid.Five;
            }
            else if (requiredTiles > 9)
            {
                desiredLayout = ViewerPanelGrid.Four;
            }
            else if (requiredTiles > 4)
            {
                desiredLayout = ViewerPanelGrid.Three;
            }
            else if (requiredTiles > 1)
            {
                desiredLayout = ViewerPanelGrid.Two;
            }
            else
            {
                desiredLayout = ViewerPanelGrid.One;
            }

            string desiredTitle = viewer.GetTitleForPanelGrid(desiredLayout);

            viewer.LayoutSet(desiredLayout, desiredTitle);
        }

        /// <summary>
        /// Counts only cameras with no tile in any viewer. Cameras that are already shown reuse
        /// their tile and need no new one.
        /// </summary>
        private int GetTilesToOpenFor(List<Camera> cameras)
        {
            int tileCount = 0;

            foreach (var camera in cameras)
            {
                Tile tile = TileGet(camera);

                if (tile == null)
                {
                    tileCount++;
                }
            }

            return tileCount;
        }
		
		/// <summary>
		/// Wraps the non-selecting open with the wait cursor and selects the resulting player. When
		/// the open fails, the null video leads to the selection being cleared.
		/// </summary>
		public Video CameraOpenPlayback(Camera camera, DateTime startTime)
		{
			Cursor.Current = Cursors.WaitCursor;
			Video video = CameraOpenPlaybackWithoutSelecting(camera, startTime);

		    VideoPlayerSelect(video);
		    Builder.FormMain.ShowStatusMessage("");
			Cursor.Current = Cursors.Default;

			return video;
		}


		/// <summary>
		/// Returns null without a dialog when the camera is hidden. A camera already shown anywhere
		/// is seeked and played in place, whether it was live or playback. Otherwise a free tile is
		/// taken, the CPU check runs, and a new player is bound and played. player is declared
		/// outside the try, so when an exception occurs after player.Video was assigned, the error
		/// dialog is shown and that video is still returned.
		/// </summary>
		public Video CameraOpenPlaybackWithoutSelecting(Camera camera, DateTime startTime)
		{
            VideoPlayer player = null;

			try
            {
                if (!UserHasWatchPlaybackVideoPermissionOnCamera(camera))
                {
                    string message = string.Format(CoordinatorText.GetText(TextId.NoPlaybackPermission), camera.Title);
                    MessageBox.Show(message, CoordinatorText.GetText(TextId.NoPlaybackPermissionTitle));
                    return null;
                }

				if (!camera.IsVisible)
				{
					return null;
				}

                Tile tile = TileGet(camera);
                if (tile != null)
				{
					Video activeVideo = VideoGet(camera);

                    if (activeVideo == null)
                    {
                        return null;
                    }

					Builder.CoordinatorHal.PlaybackSeek(activeVideo, startTime);
					Builder.CoordinatorHal.PlaybackPlay(activeVideo);

					return activeVideo;
				}

                tile = TileGetNextUnoccupied();
                if (tile == null)
				{
                    MessageBox.Show(CoordinatorText.GetText(TextId.NoAvailableTile), CoordinatorText.GetText(TextId.CameraOpenErrorTitle));
                    return null;
				}

                // Unlike the live path, a high CPU load always refuses here. Only the dialog is
                // skipped when it is already visible.
                if (IsCpuLoadTooHigh)
                {
                    if (!_formCpuThresholdExceeded.Visible)
                    {
                        _formCpuThresholdExceeded.ShowDialog();
                    }
                    return null;
                }

                player = tile.VideoPlayer;

                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.OpeningPlayback));

                // A tile taken from TileGetNextUnoccupied is normally empty. This branch reuses a
                // player when the tile nonetheless holds one.
                if (player != null)
                {
                    Builder.CoordinatorHal.PlaybackSeek(player.Video, startTime);
                    Builder.CoordinatorHal.PlaybackPlay(player.Video);
                    player.IsPosTextBoxVisible = (Builder.CoordinatorSettings.Machine.PosMode == PosMode.PriceMode)
                    && camera.Device.Capabilities.PosMode.HasFlag(PosMode.PriceMode);
                }
                else
                {
                    player = new VideoPlayer();
                    VideoPlayerAdd(player, tile);

                    Video video = new Video(camera);
                    video.DrawingSurface = player.DrawingSurface;
                    video.IsBandwidthHigh = UserHasWatchHighBandwidthPermissionOnCamera(camera);
                    player.Video = video;

                    player.StatusBar.IsInstantPlaybackButtonVisible = IsInstantPlaybackSupported(video);
                    player.IsPosTextBoxVisible = (Builder.CoordinatorSettings.Machine.PosMode == PosMode.PriceMode)
                        && camera.Device.Capabilities.PosMode.HasFlag(PosMode.PriceMode);

                    Builder.CoordinatorHal.PlaybackSeek(video, startTime);
                    Builder.CoordinatorHal.PlaybackPlay(video);
                    // Marked open before the navigator is told, so the navigator shows the camera
                    // as open.
                    camera.IsOpen = true;

                    Builder.CoordinatorNavigator.UpdateCamera(camera);
                }
			}
            catch (Exception exception)
            {
				string messageHeader = String.Format(CoordinatorText.GetText(TextId.CameraOpenError), camera.Title);
                string messageFull = String.Format("{0}  {1}", messageHeader, exception.Message);
                Builder.FormMain.ShowStatusMessageError(messageHeader);
                MessageBox.Show(messageFull, CoordinatorText.GetText(TextId.CameraOpenErrorTitle));
			}

            if (player == null)
            {
                return null;
            }
            
            if (player.Video == null)
            {
                return null;
            }

            return player.Video;
		}

        /// <summary>
        /// Plays an existing Video, for example one prepared elsewhere, in the camera's current
        /// tile or in the first free tile. VStream cameras return null once a tile has been found.
        /// The playback permission check is skipped for local file playback. A tile whose current
        /// video is making a local recording is refused, so that recording is not replaced.
        /// </summary>
        public Video VideoOpenPlayback(Video video, DateTime startTime)
        {
            Tile tile = TileGet(video.Camera);
            if (tile == null)
            {
                tile = TileGetNextUnoccupied();
            }

            if (tile == null)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.NoAvailableTile), CoordinatorText.GetText(TextId.CameraOpenErrorTitle));
                return null;
            }

            if (video.Camera.IsVStream)
            {
                return null;
            }

            if (!UserHasWatchPlaybackVideoPermissionOnCamera(video.Camera) && !video.IsLocalFilePlayback)
            {
                string message = string.Format(CoordinatorText.GetText(TextId.NoPlaybackPermission), video.Camera.Title);
                MessageBox.Show(message, CoordinatorText.GetText(TextId.NoPlaybackPermissionTitle));
                return null;
            }

            VideoPlayer player = tile.VideoPlayer;

            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.OpeningPlayback));
            Cursor.Current = Cursors.WaitCursor;

			if (player == null)
			{
				player = new VideoPlayer();
				VideoPlayerAdd(player, tile);
			}

            if (player.Video != null && player.Video.IsLocalFileRecording)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.LocalRecordingInProgress), CoordinatorText.GetText(TextId.LocalRecordingInProgressTitle));
                return null;
            }

            // The video is bound to the player before the drawing surface and bandwidth are set.
            // It is assigned again once they are set.
            player.Video = video;

            video.DrawingSurface = player.DrawingSurface;
            video.IsBandwidthHigh = UserHasWatchHighBandwidthPermissionOnCamera(video.Camera);
            player.Video = video;

            player.StatusBar.IsInstantPlaybackButtonVisible = IsInstantPlaybackSupported(video);
            player.IsPosTextBoxVisible = (Builder.CoordinatorSettings.Machine.PosMode == PosMode.PriceMode) 
                && video.Camera.Device.Capabilities.PosMode.HasFlag(PosMode.PriceMode);

            Builder.CoordinatorHal.PlaybackSeek(video, startTime);
            Builder.CoordinatorHal.PlaybackPlay(video);

            video.Camera.IsOpen = true;

            VideoPlayerSelect(player);
            Builder.CoordinatorNavigator.UpdateCamera(video.Camera);

            // The POS mode is pushed to the hardware layer only after the playback has been
            // started.
            Builder.CoordinatorHal.PosModeSet(player.Video, Builder.CoordinatorSettings.Machine.PosMode);

            Builder.FormMain.ShowStatusMessage("");
            Cursor.Current = Cursors.Default;

            return video;
        }

        /// <summary>
        /// Each of these three helpers asks the current user's permissions for one right on the
        /// camera's directory node: playback, live, or high bandwidth.
        /// </summary>
        private bool UserHasWatchPlaybackVideoPermissionOnCamera(Camera camera)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.WatchPlaybackVideo);
        }

        private bool UserHasWatchLiveVideoPermissionOnCamera(Camera camera)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.WatchLiveVideo);
        }

        private bool UserHasWatchHighBandwidthPermissionOnCamera(Camera camera)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.WatchHighBandwidthVideo);
        }

        /// <summary>
        /// Binds a video read from a local file to a tile and starts it playing without a seek or a
        /// permission check. The instant-replay button is forced off. filepath is not read by this
        /// method. The navigator is not updated here.
        /// </summary>
        public void VideoOpenPlaybackLocalFile(Video video, string filepath)
        {
            Tile tile = TileGet(video.Camera);
            if (tile == null)
            {
                tile = TileGetNextUnoccupied();
            }

            if (tile == null)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.NoAvailableTile), CoordinatorText.GetText(TextId.CameraOpenErrorTitle));
                return;
            }

            VideoPlayer player = tile.VideoPlayer;

            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.OpeningPlayback));
            Cursor.Current = Cursors.WaitCursor;

            if (player == null)
            {
                player = new VideoPlayer();
                player.Video = video;
                VideoPlayerAdd(player, tile);
                // Only a newly created player takes the coordinator's aspect-ratio setting. A
                // reused tile keeps its own setting.
                tile.PreserveAspectRatio = PreserveAspectRatio;
            }
            else
            {
                player.Video = video;
            }

            video.DrawingSurface = player.DrawingSurface;
            video.IsBandwidthHigh = UserHasWatchHighBandwidthPermissionOnCamera(video.Camera);
            player.Video = video;

            player.StatusBar.IsInstantPlaybackButtonVisible = false;
            player.IsPosTextBoxVisible = (Builder.CoordinatorSettings.Machine.PosMode == PosMode.PriceMode)
                && video.Camera.Device.Capabilities.PosMode.HasFlag(PosMode.PriceMode);

            video.Camera.IsOpen = true;

            Builder.CoordinatorHal.PlaybackPlay(video);
            VideoPlayerSelect(player);

            Builder.FormMain.ShowStatusMessage("");
            Cursor.Current = Cursors.Default;
        }
		
		#endregion

		#region Close Cameras

		/// <summary>
		/// Closes every open camera of the device silently, then raises a single selection-changed
		/// event instead of one per camera.
		/// </summary>
		public void CamerasClose(Device device)
		{
			if (device == null)
			{
				return;
			}

			foreach (Camera camera in device.Cameras)
			{
				CameraCloseSilent(camera);
			}

		    FireVideoPlayerSelectionChanged();
		}

		/// <summary>
		/// Does nothing for a null camera, for a camera not marked open, or for one with no tile.
		/// Raises no event, so callers that close in bulk can raise one event at the end.
		/// </summary>
		public void CameraCloseSilent(Camera camera)
		{
			if (camera == null)
			{
				return;
			}

			if (camera.IsOpen == false)
			{
				return;
			}

			Tile tile = TileGet(camera);

			if (tile == null)
			{
				return;
			}

			VideoPlayerClose(tile.VideoPlayer);
		}

        /// <summary>
        /// The single-camera close used by UI paths. It raises the selection-changed event even if
        /// nothing was closed.
        /// </summary>
        public void CameraClose(Camera camera)
        {
            CameraCloseSilent(camera);
            FireVideoPlayerSelectionChanged();
        }

        /// <summary>
        /// The timer is stopped first so no time refresh runs against players being torn down. The
        /// first failure is logged and shown, and ends the loop, so the remaining players stay
        /// open.
        /// </summary>
        public void ShutDown()
        {
			ViewerPanel.timerVideoTime.Stop();

			try
			{
				foreach (VideoPlayer player in VideoPlayers)
				{
					VideoPlayerClose(player);
				}
			}
			catch (Exception exception)
			{
				CoordinatorLogging.LogError("Error shutting viewer down", exception);
				MessageBox.Show(exception.ToString(), CoordinatorText.GetText(TextId.ViewerShutdownErrorTitle));
			}
		}

		/// <summary>
		/// Each close goes through CameraClose, so one selection-changed event is raised per
		/// camera. Any exception stops the loop and is logged and shown.
		/// </summary>
		public void CamerasCloseAllInViewer(ViewerPanel viewer)
		{
			try
			{
				foreach (VideoPlayer player in viewer.VideoPlayers)
				{
					CameraClose(player.Video.Camera);
				}
			}
			catch (Exception exception)
			{
				CoordinatorLogging.LogError("Error closing cameras", exception);
				MessageBox.Show(exception.ToString(), CoordinatorText.GetText(TextId.CloseCamerasErrorTitle));
			}
		}

        /// <summary>
        /// False whenever the CPU limit is disabled in machine settings. Otherwise the comparison
        /// is strictly greater than: with a threshold of 80, a load of 80 passes and a load of 81
        /// refuses.
        /// </summary>
        bool IsCpuLoadTooHigh
        {
            get 
            {
                if (!Builder.CoordinatorSettings.Machine.CpuCopEnabled)
                {
                    return false;
                }

                int cpuLoad = Builder.CpuMonitor.CpuLoad;
                return cpuLoad > Builder.CoordinatorSettings.Machine.CpuCopThreshold;
            }
        }

		#endregion

		#region Video Player Events

		/// <summary>
		/// Clears the error text on the first player showing the video. Any other player bound to
		/// the same video keeps its text.
		/// </summary>
		public void CoordinatorHal_CommandVideoCompleted(Video video, Command command)
		{
			foreach (VideoPlayer player in VideoPlayers)
			{
				if (player.Video == video)
				{
					player.ErrorMessage = string.Empty;
					break;
				}
			}
		}

		/// <summary>
		/// Shows the failed command and the hardware layer's message on the first player bound to
		/// the video.
		/// </summary>
		public void CoordinatorHal_CommandVideoFailed(Video video, Command command, string errorMessage)
		{
			foreach (VideoPlayer player in VideoPlayers)
			{
				if (player.Video == video)
				{
					player.ErrorMessage = String.Format("Command Failed (Command {0}) - {1}", command, errorMessage);
					break;
				}
			}
		}
		
		#endregion
		
		#region Drag and Drop Events
		
		/// <summary>
		/// The navigator is refreshed for the device even when opening throws or returns early, so
		/// its open or closed markers match what actually happened.
		/// </summary>
		private void ViewerPanel_DeviceDropped(Tile tile, Device device)
        {
            try
            {
                DoDeviceDropped(tile, device);
            }
            finally
            {
                Builder.Navigator.UpdateDevice(device);
            }
        }

	    /// <summary>
	    /// Opens the device's cameras into the viewer the device was dropped on, starting at the
	    /// drop tile. The grid is enlarged first when needed. Each camera then takes the viewer's
	    /// next free tile. The loop ends early when tiles run out, when the CPU is overloaded, when
	    /// the device disconnects, or when every remaining camera is already open. The first player
	    /// opened is selected.
	    /// </summary>
	    private void DoDeviceDropped(Tile tile, Device device)
        {
            // When every camera is already open, the grid is left alone and nothing is opened.
            if (IsAllCamerasOpenedForDevice(device, 0))
            {
                return;
            }

            ViewerPanelGrid startingLayout = tile.Viewer.LayoutMode;
            AdjustTileLayoutToAccommodate(tile.Viewer, device.Cameras);
            if (tile.Viewer.LayoutMode != startingLayout) //tile will no longer exist after layout change; recalulate it
            {
                tile = TileGetNextUnoccupied(tile.Viewer);
            }

            VideoPlayer firstPlayerForSelecting = null;

            // UseWaitCursor is turned off again on every exit path below, so the cursor does not
            // stay busy.
            System.Windows.Forms.Application.UseWaitCursor = true;
            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.OpeningCameras));

            for (int cameraIndex = 0; cameraIndex < device.Cameras.Count; cameraIndex++)
            {
                if (tile == null)
                {
                    System.Windows.Forms.Application.UseWaitCursor = false;
                    Builder.FormMain.ShowStatusMessage("");
                    MessageBox.Show(CoordinatorText.GetText(TextId.NoAvailableTile), CoordinatorText.GetText(TextId.NoAvailableTileTitle));
                    return;
                }

                if (IsCpuLoadTooHigh)
                {
                    System.Windows.Forms.Application.UseWaitCursor = false;
                    Builder.FormMain.ShowStatusMessage("");

                    if (!_formCpuThresholdExceeded.Visible)
                    {
                        _formCpuThresholdExceeded.ShowDialog();
                    }
                    return;
                }

                Camera camera = device.Cameras[cameraIndex];

                // Hidden cameras are passed over without using up the tile. The tile is looked up
                // again below, and the same free tile comes back.
                if (camera.IsVisible)
                {
                    Video video = CameraOpenLive(camera, tile);

                    if (video == null)
                    {
                        if (!camera.Device.IsConnected)
                        {
                            break; // don't erroneously display warnings to the user for every camera when we get socket errors
                        }
                        continue;
                    }

                    if (firstPlayerForSelecting == null)
                    {
                        firstPlayerForSelecting = VideoPlayerGet(video);
                    }
                }
                System.Windows.Forms.Application.DoEvents();  // seems to be helpful when opening lots of cameras to make the video players a reasonable size
                // After the current camera, checks whether it and the rest are already open.
                // Example: with 4 cameras, where cameras 2 and 3 were open before the drop and
                // camera 2 has just been handled, the check returns true and no further tile is
                // taken.
                if (cameraIndex == device.Cameras.Count - 1 || IsAllCamerasOpenedForDevice(device, cameraIndex))
                {
                    break;
                }

                tile = TileGetNextUnoccupied(tile.Viewer);
            }

            System.Windows.Forms.Application.UseWaitCursor = false;
            Builder.FormMain.ShowStatusMessage("");

            if (firstPlayerForSelecting == null)
            {
                return;
            }

            VideoPlayerSelect(firstPlayerForSelecting);

        }

	    /// <summary>
	    /// True only when every camera from startCameraIndex to the end is open. False on the first
	    /// closed camera, and also when startCameraIndex is past the end or the device has no
	    /// cameras.
	    /// </summary>
	    private bool IsAllCamerasOpenedForDevice(Device device, int startCameraIndex)
        {
            for (int cameraIndex = startCameraIndex; cameraIndex < device.Cameras.Count; cameraIndex++)
            {
                Camera camera = device.Cameras[cameraIndex];

                if (!camera.IsOpen)
                {
                    return false;
                }

                if (cameraIndex == device.Cameras.Count - 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Public entry point by video. When no player shows the video, null is passed on and every
        /// player is deselected.
        /// </summary>
        public void VideoPlayerSelect(Video video)
        {
            VideoPlayer player = VideoPlayerGet(video);
            VideoPlayerSelect(player);
        }

        /// <summary>
        /// Makes newPlayer the only selected player. Nothing happens when it already is the sole
        /// selection, so no redundant selection-changed event is raised. A null newPlayer clears
        /// the selection.
        /// </summary>
        private void VideoPlayerSelect(VideoPlayer newPlayer)
        {
            if (VideoPlayersSelected.Count == 1 && VideoPlayersSelected[0] == newPlayer)
            {
                return;
            }

            foreach (VideoPlayer player in VideoPlayers)
            {
                player.IsSelected = (player == newPlayer);
            }

            FireVideoPlayerSelectionChanged();
        }

		/// <summary>
		/// Dropping a camera on an occupied tile first closes the camera shown there, then opens
		/// the dropped camera live in that tile and selects it. The navigator is refreshed for the
		/// dropped camera's device even when the open fails.
		/// </summary>
		private void ViewerPanel_CameraDropped(Tile tile, Camera camera)
		{
            try
            {
                if (tile.VideoPlayer != null)
                {
                    CameraClose(tile.VideoPlayer.Video.Camera);
                }

                Video video = CameraOpenLive(camera, tile);

                if (video == null)
                {
                    return;
                }

                VideoPlayer player = VideoPlayerGet(video);
                VideoPlayerSelect(player);
            }
            finally
            {
                Builder.Navigator.UpdateDevice(camera.Device);
            }
		}

        /// <summary>
        /// Returns the video shown for the camera, or null when the camera has no tile or its tile
        /// holds no player.
        /// </summary>
        public Video VideoGet(Camera camera)
        {
            Tile tile = TileGet(camera);

            if (tile == null)
            {
                return null;
            }

            if (tile.VideoPlayer == null)
            {
                return null;
            }

            return tile.VideoPlayer.Video;
        }

        #endregion

        #region Tile Get

        /// <summary>
        /// Looks in the main panel first, then in each detached window, and returns the first tile
        /// showing the camera. A camera is expected to be in at most one tile.
        /// </summary>
        private Tile TileGet(Camera camera)
        {
            Tile tile = Builder.ViewerPanel.TileGet(camera);

            if (tile != null)
            {
                return tile;
            }

            foreach (var viewer in _detachedViewers)
            {
                tile = viewer.Viewer.TileGet(camera);

                if (tile != null)
                {
                    return tile;
                }
            }

            return null;
        }
        #endregion

		#region Video Player Events
		
		/// <summary>
		/// Swaps the dropped player with whatever the destination tile holds. The origin tile is
		/// found from the dropped player's camera, and a player whose camera has no tile is
		/// ignored. ViewerChanged runs for the origin before the swap and for the destination after
		/// it, so a custom view is dropped from both panels.
		/// </summary>
		private void ViewerPanel_VideoPlayerDropped(Tile destinationTile, VideoPlayer player)
		{
			Tile originTile = TileGet(player.Video.Camera);
            if (originTile == null)
            {
                return;
            }

            ViewerPanel_ViewerChanged(originTile.Viewer);

            // if we're moving a video player to a different viewer, we need to update the mouse event handlers on both viewers
            if (originTile.Viewer != destinationTile.Viewer)
            {
                // Each player reports mouse movement to the viewer hosting it. After a
                // cross-window swap, each player is moved from the old viewer's handler to the new
                // viewer's handler, so a player is never subscribed to both.
                if (originTile.VideoPlayer != null)
                {
                    originTile.VideoPlayer.MouseMoved -= originTile.Viewer.ViewerPanel_MouseMoved;
                    originTile.VideoPlayer.MouseMoved += destinationTile.Viewer.ViewerPanel_MouseMoved;
                }

                if (destinationTile.VideoPlayer != null)
                {
                    destinationTile.VideoPlayer.MouseMoved -= destinationTile.Viewer.ViewerPanel_MouseMoved;
                    destinationTile.VideoPlayer.MouseMoved += originTile.Viewer.ViewerPanel_MouseMoved;
                }
            }

			if (player != null)
			{
                // The origin tile receives the destination's previous player, which may be null
                // and leaves the origin empty.
                originTile.VideoPlayer = destinationTile.VideoPlayer;
				destinationTile.VideoPlayer = player;
			}
			else
			{
				destinationTile.VideoPlayer = player;
			}


            ViewerPanel_ViewerChanged(destinationTile.Viewer);
		}

        /// <summary>
        /// Passed straight to the main coordinator. Only the main panel is subscribed to this
        /// event.
        /// </summary>
        private void ViewerPanel_MaximizeClicked(ViewerPanel viewer)
        {
            Builder.CoordinatorMain.ViewerPanelMaximizeClicked();
        }

        #endregion

		#region Viewer Panel Events
		
		/// <summary>
		/// Closes every player in the given viewer, main or detached, and raises one
		/// selection-changed event at the end.
		/// </summary>
		private void ViewerPanel_CloseAll(ViewerPanel viewer)
		{
			foreach (VideoPlayer player in viewer.VideoPlayers)
			{
				VideoPlayerClose(player);
			}
		    FireVideoPlayerSelectionChanged();
		}
		
		#endregion
		
		#region Video Players
		
        /// <summary>
        /// Null arguments are ignored. A viewer showing a single tile goes back to its grid first,
        /// so the new player is visible. The player's close, replay, click, double-click and
        /// checkbox events are handled here. Its mouse events are raised again as this
        /// coordinator's events, and its movement goes to the hosting viewer. The tile itself is
        /// then opened through the main panel's TileOpen.
        /// </summary>
        private void VideoPlayerAdd(VideoPlayer videoPlayer, Tile tile)
		{
            if (videoPlayer == null)
            {
                return;
            }

            if (tile == null)
            {
                return;
            }

			if (tile.Viewer.ViewType == ViewerPanelLayout.SingleTile)
			{
				tile.Viewer.LayoutRestore();
			}

            videoPlayer.BorderColorSelected = Color.FromArgb(117, 138, 193);
            videoPlayer.BorderColorUnselected = SystemColors.Control;

			videoPlayer.Closed += videoPlayer_Closed;
			videoPlayer.Replay += videoPlayer_Replay;
			videoPlayer.Clicked += videoPlayer_Clicked;
			videoPlayer.DoubleClicked += VideoPlayer_DoubleClicked;
			videoPlayer.StatusBarCheckBoxClicked += videoPlayer_StatusBarCheckboxClicked;
            videoPlayer.MouseMoved += tile.Viewer.ViewerPanel_MouseMoved;
            videoPlayer.VideoMouseDown += FireVideoMouseDown;
            videoPlayer.VideoMouseMove += FireVideoMouseMove;
            videoPlayer.VideoMouseUp += FireVideoMouseUp;
            videoPlayer.VideoMouseWheel += FireVideoMouseWheel;
			ViewerPanel.TileOpen(videoPlayer, tile);
		}



		/// <summary>
		/// Order matters. A local recording is stopped before the video is closed. The hardware
		/// close runs only while the camera is marked open. IsOpen is then cleared in every case.
		/// The navigator is told unless the video came from a local file. The tile is closed last.
		/// A player whose camera has no tile is left untouched.
		/// </summary>
		private void VideoPlayerClose(VideoPlayer videoPlayer)
		{
			if (videoPlayer == null)
			{
				return;
			}

			Tile tile = TileGet(videoPlayer.Video.Camera);

			if (tile == null)
			{
				return;
			}

			// A viewer showing one tile goes back to its grid before that tile is closed, so it is
			// not left empty at full size.
			if (tile.Viewer.ViewType == ViewerPanelLayout.SingleTile)
			{
				tile.Viewer.LayoutRestore();
			}

            if (videoPlayer.Video.IsLocalFileRecording)
            {
                Builder.CoordinatorHal.LocalRecordingStop(videoPlayer.Video);
            }

            if (videoPlayer.Video.Camera.IsOpen)
            {
                Builder.CoordinatorHal.VideoClose(videoPlayer.Video);
            }

			videoPlayer.Video.Camera.IsOpen = false;

            if (!videoPlayer.Video.IsLocalFilePlayback)
            {
			    Builder.CoordinatorNavigator.UpdateCamera(videoPlayer.Video.Camera);
            }

			tile.Viewer.TileClose(tile);
		}
		
		#endregion

		#region Video Player Events
		
		/// <summary>
		/// Restarts playback a fixed interval before the current position. When the hardware layer
		/// has no video time, MinValue, the device clock is used instead. Example: a time of
		/// 10:00:30 with a 30-second replay interval seeks to 10:00:00. The timeline is then
		/// centred on the new position.
		/// </summary>
		private void videoPlayer_Replay(VideoPlayer videoPlayer)
		{
			DateTime currentTime = Builder.CoordinatorHal.VideoGetTime(videoPlayer.Video);

            if (currentTime == DateTime.MinValue)
            {
                currentTime = Builder.CoordinatorHal.GetDeviceDateTime(videoPlayer.Video);
            }

			currentTime = currentTime.Subtract(Builder.CoordinatorDataStore.SettingsServer.Business.InstantReplayInterval);
			Builder.CoordinatorHal.PlaybackSeek(videoPlayer.Video, currentTime);
			Builder.CoordinatorHal.PlaybackPlay(videoPlayer.Video);

			Builder.CoordinatorController.CenterTimeline();
		}
		
		/// <summary>
		/// Asks for confirmation before closing a player that is recording to a local file, and
		/// does nothing on any answer other than Yes. The selection state is read before closing
		/// because the close removes the player from its tile. The selection-changed event is
		/// raised only if that player was selected.
		/// </summary>
		private void videoPlayer_Closed(VideoPlayer videoPlayer)
        {
            if (videoPlayer.Video.IsLocalFileRecording)
            {
                DialogResult result = MessageBox.Show(CoordinatorText.GetText(TextId.LocalRecordingCloseConfirm), CoordinatorText.GetText(TextId.LocalRecordingCloseConfirmTitle), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                {
                    return;
                }
            }

			bool wasSelected = videoPlayer.IsSelected;

            VideoPlayerClose(videoPlayer);
            FireVideoClosed(videoPlayer.Video);

		    if (wasSelected)
		    {
		        FireVideoPlayerSelectionChanged();
		    }
		}

		/// <summary>
		/// Toggles this player alone, so several players can be selected at once. A plain click
		/// replaces the selection instead.
		/// </summary>
		private void videoPlayer_StatusBarCheckboxClicked(VideoPlayer videoPlayer)
		{
		    videoPlayer.IsSelected = !videoPlayer.IsSelected;
		    FireVideoPlayerSelectionChanged();
		}

		/// <summary>
		/// A plain click makes this player the only selected one.
		/// </summary>
		private void videoPlayer_Clicked(VideoPlayer videoPlayer)
		{
		    VideoPlayerSelect(videoPlayer);
		}

		/// <summary>
		/// Toggles between the grid and a single-tile view of this player. A player with no tile is
		/// ignored.
		/// </summary>
		private void VideoPlayer_DoubleClicked(VideoPlayer videoPlayer)
		{
			Tile tile = TileGet(videoPlayer.Video.Camera);

			if (tile == null)
			{
				return;
			}

			if (tile.Viewer.ViewType == ViewerPanelLayout.SingleTile)
			{
				tile.Viewer.LayoutRestore();
				return;
			}

			tile.Viewer.LayoutSetSingleView(videoPlayer);
		}

        #endregion

        #region Universal Event

        public delegate void UniversalHandler();
        /// <summary>
        /// Raised after any change to which players are selected, including closes that remove a
        /// selected player.
        /// </summary>
        public event UniversalHandler VideoPlayerSelectionChanged;
        /// <summary>
        /// The event is null when nothing subscribes, so it is checked before it is invoked. The
        /// other Fire methods below follow the same pattern.
        /// </summary>
        private void FireVideoPlayerSelectionChanged()
        {
            if (VideoPlayerSelectionChanged == null)
            {
                return;
            }

            VideoPlayerSelectionChanged();
        }

        #endregion

        #region Maximize Changed

        public delegate void BoolHandler(bool isMaximized);
        /// <summary>
        /// A maximize-state notification with its own delegate. FireMaximizeChanged raises it only
        /// when there are subscribers.
        /// </summary>
        public event BoolHandler MaximizeChanged;
        private void FireMaximizeChanged(bool isMaximized)
        {
            if (MaximizeChanged == null)
            {
                return;
            }

            MaximizeChanged(isMaximized);
        }

        #endregion

        #region Video Closed

        public delegate void VideoHandler(Video video);
        /// <summary>
        /// Raised after a player has been closed by its own close action. It carries the Video the
        /// player was showing.
        /// </summary>
        public event VideoHandler VideoClosed;
        private void FireVideoClosed(Video video)
        {
            if (VideoClosed == null)
            {
                return;
            }

            VideoClosed(video);
        }

        #endregion

        #region Mouse Down

        public delegate void VideoPlayerMouseEventHandler(VideoPlayer videoPlayer, MouseEventArgs e);
        /// <summary>
        /// The four mouse events pass on the player's video mouse input together with the player it
        /// came from. Each player is wired to them in VideoPlayerAdd.
        /// </summary>
        public event VideoPlayerMouseEventHandler VideoMouseDown;
        private void FireVideoMouseDown(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (VideoMouseDown == null)
            {
                return;
            }

            VideoMouseDown(videoPlayer, e);
        }

        #endregion

        #region Mouse Move

        public event VideoPlayerMouseEventHandler VideoMouseMove;
        private void FireVideoMouseMove(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (VideoMouseMove == null)
            {
                return;
            }

            VideoMouseMove(videoPlayer, e);
        }

        #endregion

        #region Mouse Up

        public event VideoPlayerMouseEventHandler VideoMouseUp;
        private void FireVideoMouseUp(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (VideoMouseUp == null)
            {
                return;
            }

            VideoMouseUp(videoPlayer, e);
        }

        #endregion

        #region Mouse Wheel

        public event VideoPlayerMouseEventHandler VideoMouseWheel;
        private void FireVideoMouseWheel(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (VideoMouseWheel == null)
            {
                return;
            }

            VideoMouseWheel(videoPlayer, e);
        }
        #endregion
    }


}
