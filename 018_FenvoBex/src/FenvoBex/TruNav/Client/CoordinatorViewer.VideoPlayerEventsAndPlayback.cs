using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using StreamType = EvsaNia.StreamType; // the video's stream (Common has a StreamType too)

namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
	public partial class CoordinatorViewer
	{
		public void VideoPlayersDisableClose()
		{
			foreach (VideoPlayer player in VideoPlayers)
			{
				player.CaptionBar.IsCloseButtonVisible = false;
			}
		}

		public bool IsDigitalPtz
		{
			get { return _isDigitalPtz; }
			set { _isDigitalPtz = value; }
		}

		public void ShowInfoBar(VideoPlayer player, bool show)
		{
			player.CaptionBarDisplayMode = show ? VideoPlayer.CaptionBarMode.Show : VideoPlayer.CaptionBarMode.Hide;
		}

		/// <summary>
		/// Handle this event when user clicks status bar check box.
		/// </summary>
		/// <param name="videoPlayer"></param>
		private void VideoPlayer_StatusBarCheckBoxClicked(VideoPlayer videoPlayer)
		{
			// Unchecking one tile also clears the viewer's select-all state so it no longer
			// reports all tiles selected.
			videoPlayer.IsSelected = !videoPlayer.IsSelected;
			if (!videoPlayer.IsSelected)
			{
				TabbedViewer.ActiveViewer.SelectAll = false;
			}
			FireVideoPlayerSelectionChanged();
		}

		/// <summary>
		/// Setup Digital PTZ
		/// </summary>
		/// <param name="videoPlayer"></param>
		private void VideoPlayer_DigitalPtzClicked(VideoPlayer videoPlayer)
		{
			_isDigitalPtz = videoPlayer.IsDigitalPtz;
		}

		/// <summary>
		/// Handles the mouse-click event on the specified VideoPlayer.
		/// </summary>
		/// <param name="videoPlayer"></param>
		private void VideoPlayer_Clicked(VideoPlayer videoPlayer)
		{
			// Event monitor tiles ignore clicks; the caption bar handler below also ignores
			// playback viewers.
			if ((videoPlayer.Parent as Tile).Viewer.IsEventMonitor)
			{
				return;
			}

			VideoPlayerSelect(videoPlayer);
		}

		/// <summary>
		/// Handles the mouse-click event on the specified VideoPlayer's CaptionBar.
		/// </summary>
		/// <param name="videoPlayer"></param>
		/// <param name="e"></param>
		private void videoPlayer_CaptionBarMouseUp(VideoPlayer videoPlayer, MouseEventArgs e)
		{
			if ((videoPlayer.Parent as Tile).Viewer.IsEventMonitorOrPlaybackViewer)
			{
				return;
			}

			VideoPlayerSelect(videoPlayer);
		}

		/// <summary>
		/// Invoked when the user clicks the "X" on a VideoPlayer.
		/// </summary>
		/// <param name="videoPlayer"></param>
		private void VideoPlayer_Closed(VideoPlayer videoPlayer)
		{
			try
			{
				if (videoPlayer == null)
				{
					return;
				}

				var tile = TileGet(videoPlayer);
				// A maximized tile is restored before closing, even if the user then cancels the
				// local recording prompt.
				if (tile != null && tile.Viewer.IsSingleTileMaximized)
				{
					tile.Viewer.TileRestore();
				}

				if (videoPlayer.Video == null)
				{
					return;
				}

				if (videoPlayer.Video.IsLocalFileRecording)
				{
					var message = CoordinatorText.GetText(TextId.CloseLocalRecordingQuestion);
					var title = CoordinatorText.GetText(TextId.LocalRecording);
					var result = MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					// Answering No keeps the video and its local recording open.
					if (result == DialogResult.No)
					{
						return;
					}
					Builder.CoordinatorController.LocalRecordingStop(videoPlayer.Video);
				}

				VideoPlayerCloseSync(videoPlayer, true);
				CloseWatermarkDialog();
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(Resources.Strings.Viewer_VideoPlayer_Closed__Unable_to_close_video_player___, ex);
			}
		}

		/// <summary>
		/// Maximize or Minimize single tile.
		/// Single tile maximization/minimization
		/// </summary>
		/// <param name="videoPlayer"></param>
		public void VideoPlayer_DoubleClicked(VideoPlayer videoPlayer)
		{
			if (videoPlayer == null)
			{
				return;
			}

			var selectedTile = TileGet(videoPlayer);
			// The size is captured before maximize or restore changes the player, because the
			// rescale below needs the old dimensions.
			int previousWidth = videoPlayer.Width;
			int previousHeight = videoPlayer.Height;

			// In single layout there is nothing to maximize or restore, so the double click does
			// nothing.
			if (selectedTile.Viewer.LayoutMode == LayoutMode.Grid1)
			{
				return;
			}

			if (selectedTile.Viewer.IsSingleTileMaximized)
			{
				selectedTile.Viewer.TileRestore();
				// Playback streams keep their stream as is and skip the stream switch on restore.
				if (videoPlayer.Video.IsPlayback)
				{
					return;
				}

				bool shouldSwitchToSubStream = ShouldSwitchToSubStream(videoPlayer, false, true);
				Builder.CoordinatorController.UpdateStream(videoPlayer, shouldSwitchToSubStream);
				// isSubstreamState records that the maximize switched an alternate stream to the
				// main stream; on restore it is switched back and the flag cleared, so the two
				// branches must stay paired.
				if (isSubstreamState)
				{
					Builder.CoordinatorController.UpdateStream(videoPlayer, true);
					isSubstreamState = false;
				}
			}
			else
			{
				selectedTile.Viewer.TileMaximize(selectedTile);
				if (videoPlayer.Video.IsPlayback)
				{
					return;
				}
				if (videoPlayer.Video.IsAlternateStream)
				{
					isSubstreamState = true;
					Builder.CoordinatorController.UpdateStream(videoPlayer, false);
				}
				// Only the maximize path pauses the other tiles; pausing happens after the stream
				// switch for the selected tile.
				BackgroundVideoPause(selectedTile);
			}

			//Fix PositionX and PositionY issue after double click.
			PointF position = new PointF();
			position.X = 1;
			position.Y = 1;
			if (videoPlayer.Video is VideoView)
			{
				VideoView videoView = videoPlayer.Video as VideoView;
				int currentWidth = videoPlayer.Width;
				int currentHeight = videoPlayer.Height;
				position = videoView.Position;
				// The view position is rescaled by the ratio of new to old player size so the same
				// image point stays in view; with a width going from 400 to 800, an X of 50
				// becomes 100.
				float positionX = currentWidth * position.X / previousWidth;
				float positionY = currentHeight * position.Y / previousHeight;
				videoView.Position = new PointF(positionX, positionY);
			}
			VideoPlayerBookmarkToolTip(videoPlayer);
		}

		/// <summary>
		/// Pause other background resource consumption video tiles of the active viewer.
		/// </summary>
		/// <param name="selectedTile">The selected tile</param>
		private void BackgroundVideoPause(Tile selectedTile)
		{
			// Pausing and resuming both depend on the same user setting, so turning it off leaves
			// all tiles playing.
			if (Builder.CoordinatorSettings.User.InactiveTabVideoPause == false)
			{
				return;
			}

			foreach (Tile tile in Builder.ViewerPanel.ActiveViewer.Tiles)
			{
				// Dewarp-enabled cameras are never paused or resumed here, since their dewarp
				// streams are tied to the parent video.
				if (tile != selectedTile &&
					tile.VideoPlayer != null &&
					tile.VideoPlayer.Video != null &&
					Builder.CoordinatorViewer.IsDewarpEnabled(tile.VideoPlayer.Video.Camera) == false)
				{
					var video = tile.VideoPlayer.Video;
					// Each pause runs on its own worker so a slow HAL call does not block the UI;
					// the using block disposes the worker object only, and the queued work still
					// runs.
					using (var cropImageWorker = new BackgroundWorker())
					{
						cropImageWorker.DoWork += VideoPauseWorker_DoWork;
						cropImageWorker.RunWorkerAsync(video);
					}
				}
			}
		}

		private void VideoPauseWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			var video = e.Argument as Video;

			if (video == null)
			{
				return;
			}

			// Tag is set for the duration of the HAL call and cleared afterwards; if the HAL call
			// throws, Tag stays set.
			video.Tag = true; //Set to true to avoid fetching images in UI thread.

			if (video.IsLive)
			{
				Builder.CoordinatorHal.LiveVideoPause(video);
			}
			else if (video.IsPlayback || video.IsLocalFilePlayback)
			{
				Builder.CoordinatorHal.PlaybackPause(video);
			}
			video.Tag = null;
		}

		/// <summary>
		/// Resume other background resource consumption video tiles.		
		/// </summary>
		private void BackgroundVideoPlay()
		{
			if (Builder.CoordinatorSettings.User.InactiveTabVideoPause == false)
			{
				return;
			}

			foreach (Tile tile in Builder.ViewerPanel.ActiveViewer.Tiles)
			{
				// Closed, unknown, closing and selected videos are skipped, so resuming never
				// reopens a video that is being torn down or the tile the user is working in.
				if (tile.VideoPlayer != null &&
					tile.VideoPlayer.Video != null &&
					tile.VideoPlayer.Video.State != VideoState.Unknown &&
					tile.VideoPlayer.Video.State != VideoState.Closed &&
					tile.VideoPlayer.Video.IsClosing == false &&
					tile.VideoPlayer.IsSelected == false &&
					Builder.CoordinatorViewer.IsDewarpEnabled(tile.VideoPlayer.Video.Camera) == false)
				{
					var video = tile.VideoPlayer.Video;
					using (var badckgroundWorker = new BackgroundWorker())
					{
						badckgroundWorker.DoWork += VideoPlayWorker_DoWork;
						badckgroundWorker.RunWorkerAsync(video);
					}
				}
			}
		}

		private void VideoPlayWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			var video = e.Argument as Video;

			if (video == null)
			{
				return;
			}

			video.Tag = true; //Set to true to avoid fetching images in UI thread.

			if (video.IsLive)
			{
				Builder.CoordinatorHal.LiveVideoShow(video);
			}
			else if (video.IsPlayback || video.IsLocalFilePlayback)
			{
				Builder.CoordinatorHal.PlaybackResume(video);
			}
			video.Tag = null;
		}

		/// <summary>
		/// Close video in synchronous wait mode.
		/// </summary>
		/// <param name="videoPlayer">VideoPlayer to close.</param>
		public void VideoPlayerCloseSync(VideoPlayer videoPlayer, bool isDewarp = false)
		{
			// isDewarp is not passed on; this always closes in sync mode with dewarp streams and
			// dewarp tab handled.
			VideoPlayerCloseSilent(videoPlayer, true, true);
			FireVideoPlayerSelectionChanged();
		}

		/// <summary>
		/// Close  video window.  If we lost connection it is important that we decouple the UI update from the HAL video close.
		/// </summary>
		/// <param name="videoPlayer"></param>
		public void VideoPlayerClose(VideoPlayer videoPlayer)
		{
			// inSync false lets a multistream camera close asynchronously, so a lost connection
			// does not stall the UI on the HAL close.
			VideoPlayerCloseSilent(videoPlayer, false, true);
			FireVideoPlayerSelectionChanged();
		}

		/// <summary>
		/// Close the video without firing Selection Change event.
		/// </summary>
		/// <param name="viewer"></param>
		public void VideoDewarpCloseSilent(Viewer viewer)
		{
			foreach (VideoPlayer player in viewer.VideoPlayers)
			{
				VideoPlayerCloseSilent(player, true, true);
			}
		}

		/// <summary>
		/// Close the video without firing Selection Change event.
		/// </summary>
		/// <param name="videoPlayer"></param>
		public void VideoPlayerCloseSilent(VideoPlayer videoPlayer, bool inSync, bool isDewarp = false)
		{
			if (videoPlayer == null)
			{
				return;
			}

			if (videoPlayer.Video == null)
			{
				return;
			}

			// Close all dewarp streams.
			if (videoPlayer.Video.IsLocalFilePlayback &&
				videoPlayer.Video is VideoView)
			{
				DewarpStreamsClose(videoPlayer, isDewarp);
			}

			//Close dewarp streams for live and playback
			if (IsDewarpEnabled(videoPlayer.Video.Camera))
			{
				DewarpStreamsClose(videoPlayer, isDewarp);
			}

			// Close PTZ control if the close tile was the control's target.
			if (videoPlayer.Video.Camera.PtzEnabled)
			{
				Builder.CoordinatorPtz.ClosePtzControl();
			}

			var tile = TileGet(videoPlayer);
			try
			{
				// Close the timeline for the multiple timeline feature.
				if (Builder.CoordinatorController.IsMultipleTimelineEnabled)
				{
					Builder.CoordinatorController.CloseTimeline(videoPlayer);
				}

				// HAL close and video removal run only while the camera still has videos; with
				// none, only the tile and player are torn down.
				if (videoPlayer.Video.Camera.Videos.Count > 0)
				{
					if (videoPlayer.Video.IsLocalFileRecording)
					{
						Builder.CoordinatorController.LocalRecordingStop(videoPlayer.Video);
					}

					if (videoPlayer.IsSelected)
					{
						EnableFisheyeVideoPlayerMarker(videoPlayer.Video, false);

						// Clear any pending analysis request.
						Builder.CoordinatorController.TimelineCameraAnalysisUpdate(null);
					}

					// The async close returns at once, skipping the tile close, camera update and
					// dispose below; VideoCloseAsync handles the tile.
					if (videoPlayer.Video.Camera.Device.Capabilities.SupportsMultiStream && inSync == false)
					{
						//In the case of async close due to a disconnection the HAL close can block for a long period.
						VideoCloseAsync(tile);
						return;
					}
					else
					{
						Builder.CoordinatorHal.VideoClose(videoPlayer.Video);
						VideoRemove(videoPlayer.Video);
					}
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError("Unknown error has been logged.", ex);
				Builder.StatusBar.ErrorMessage = ex.Message;
			}
			//Function calling VideoClose may issue a wait command so we could go into deadlock waiting for the next command dispatch.  
			//Video dispatch could also block execution if a disconnection is detected and the LOCAL or remote recording is cancelled.  
			//Hence method should return before trying to update client UI controls.

			if (tile != null)
			{
				tile.SuspendLayout();
				TileClose(tile);
				tile.ResumeLayout();
			}

			// Update camera related data and UI
			if (!videoPlayer.Video.IsLocalFilePlayback)
			{
				Builder.CoordinatorNavigator.CameraUpdate(videoPlayer.Video.Camera);
			}

			// The player is disposed last because the camera update above still reads
			// videoPlayer.Video.
			videoPlayer.Dispose();
			Builder.FormMain.ShowStatusMessage(Resources.Strings.Viewer_VideoPlayerCloseSilent_CloseSilent);
		}

		/// <summary>
		/// Close dewarp streams
		/// </summary>
		/// <param name="videoPlayer"></param>
		private void DewarpStreamsClose(VideoPlayer videoPlayer, bool isdewarpTabClose = false)
		{
			foreach (VideoPlayer player in VideoPlayers)
			{
				// Local-file playback views that are not dewarp streams are skipped; every other
				// player whose view has this video as parent is closed.
				if (player.Video is VideoView)
				{
					VideoView videoView = player.Video as VideoView;
					if (videoView.IsLocalFilePlayback)
					{
						VideoView videoViewDewarp = videoView as VideoView;
						if (!videoViewDewarp.IsDewarpStream)
						{
							continue;
						}
					}
				}

				VideoView dewarpView = player.Video as VideoView;
				if (dewarpView != null && dewarpView.Parent == videoPlayer.Video)
				{
					Tile tile = TileGet(player);
					TileClose(tile);
					Builder.CoordinatorHal.VideoClose(dewarpView);
					VideoRemove(dewarpView);
				}
			}
			//Close dewrap tab
			if (isdewarpTabClose)
			{
				Camera camera = videoPlayer.Video.Camera;
				if (camera == null)
				{
					return;
				}

				VideoView videoView = videoPlayer.Video as VideoView;
				TilesGet(camera);
				// Only a base view with no parent owns a dewarp tab; the first viewer showing this
				// video in its dewarp tab is deleted.
				if(videoView != null && videoView.Parent == null)
				{
					foreach (Viewer viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
					{
						// A null viewer ends the search without deleting any tab.
						if (viewer == null)
						{
							return;
						}
						if (viewer != null && viewer.DewarpTile != null)
						{
							if (viewer.DewarpTile.VideoPlayer != null && viewer.DewarpTile.VideoPlayer.Video != null && viewer.IsDewarpTab && viewer.DewarpTile.VideoPlayer.Video == videoPlayer.Video)
							{
								_tabbedViewer.DoTabDelete(viewer.TabButton, true, false);
								return;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Show/Hide ImmerVision ContextMenu if DIGIT Image is Fisheye / Panoramic
		/// </summary>
		/// <param name="videoPlayer"></param>
		public void ShowPanoramicDewrapContextMenu(VideoPlayer videoPlayer)
		{
			bool loadedFishEyePano180Image = false;
			bool loadedFishEyePano360Image = false;
			bool loadedFishEyeDewarpStreamImage = false;

			foreach (VideoPlayer iterator in VideoPlayers)
			{
				if (iterator.Video is VideoView)
				{
					VideoView videoView = iterator.Video as VideoView;
					if (videoView.IsLocalFilePlayback && !videoView.IsDewarpStream)
					{
						continue;
					}

					if (videoPlayer.Video.Camera == iterator.Video.Camera)
					{
						VideoView videoViewDewarp = iterator.Video as VideoView;

						// A panoramic view stops the scan at once, so a 360 or 180 view found
						// first decides the menu state ahead of dewarp streams.
						if (videoViewDewarp.DisplayType == DewarpDisplayType.Panoramic360)
						{
							loadedFishEyePano360Image = true;
							break;
						}

						if (videoViewDewarp.DisplayType == DewarpDisplayType.Panoramic180)
						{
							loadedFishEyePano180Image = true;
							break;
						}

						if (videoViewDewarp.IsDewarpStream)
						{
							loadedFishEyeDewarpStreamImage = true;
						}
					}
				}
			}

			Tile tile = TileGet(videoPlayer);

			// With a 180 panorama open, all three dewarp items are hidden; with a 360 one, fisheye
			// PTZ keeps its previous state.
			if (loadedFishEyePano180Image)
			{
				tile.Viewer.ShowDewrapPan180ContextMenu(false);
				tile.Viewer.ShowDewrapPan360ContextMenu(false);
				tile.Viewer.ShowFisheyePtzContextMenu(false);
			}
			else if (loadedFishEyePano360Image)
			{
				tile.Viewer.ShowDewrapPan180ContextMenu(false);
				tile.Viewer.ShowDewrapPan360ContextMenu(false);
			}

			else if (loadedFishEyeDewarpStreamImage)
			{
				tile.Viewer.ShowDewrapPan180ContextMenu(false);
				tile.Viewer.ShowDewrapPan360ContextMenu(true);
				tile.Viewer.ShowFisheyePtzContextMenu(true);
			}
			else
			{
				tile.Viewer.ShowDewrapPan180ContextMenu(true);    // First time or base stream selected , Show all Context menu item
				tile.Viewer.ShowDewrapPan360ContextMenu(true);
				tile.Viewer.ShowFisheyePtzContextMenu(true);
			}
			tile.Viewer.ShowFisheyeMoreViewsContextMenu(videoPlayer);
		}

		/// <summary>
		/// Is dewarp video enabled for the camera
		/// </summary>
		/// <param name="camera"></param>
		/// <returns>true, if the mount type is any of dewarp camera.</returns>
		public bool IsDewarpEnabled(Camera camera)
		{
			var cameraInfo = camera.Tag as CameraInfo;
			if (cameraInfo == null ||
			cameraInfo.Settings == null)
			{
				return false;
			}
			// A camera is treated as dewarp only when both its settings and its device
			// capabilities allow it; missing settings mean no dewarp.
			if (camera.Device.Capabilities.SupportDewarpView == false)
			{
				return false;
			}
			return cameraInfo.Settings.IsDewarp;

		}

		/// <summary>
		/// Retrun mount type of camera
		/// </summary>
		/// <param name="camera"></param>
		/// <returns>DewarpMountType of camera</returns>
		public DewarpMountType MountTypeGet(Camera camera)
		{
			var cameraInfo = camera.Tag as CameraInfo;
			if (cameraInfo == null || cameraInfo.Settings == null)
			{
				// Wall is the fallback mount type when camera settings are missing.
				return DewarpMountType.Wall;
			}
			return cameraInfo.Settings.MountType;
		}

		/// <summary>
		/// Open a playback session and assign to one of the tiles.  If the camera is already open into a video track then
		/// skip opening a new video, instead reassign the existing video and seek to the time requested.
		/// </summary>
		/// <param name="camera">The Camera</param>
		/// <param name="startTime">The date and time to start the playback.</param>
		/// <returns>The playback video, null if no session could be opened.</returns>
		public Video CameraOpenPlayback(Camera camera, DateTime startTime, bool isMultistream)
		{
			// The checks run in order: tile count, level-2 authentication, time window; each can
			// stop the open before the wait cursor is shown.
			if (IsVideoTilesAllowed() == false)
			{
				return null;
			}

			if (Builder.CoordinatorController.IsPlaybackRequiredLevel2Auth() == false)
			{
				return null;
			}

			if (DoAllowPlaybackByTime(camera, startTime) == false)
			{
				return null;
			}

			Cursor.Current = Cursors.WaitCursor;

			// The result can be null here; VideoPlayerGet and VideoPlayerSelect then receive a
			// null video or player.
			var video = CameraOpenPlaybackWithoutSelecting(camera, startTime, isMultistream);
			var player = VideoPlayerGet(video);
			VideoPlayerSelect(player);
			Builder.CoordinatorController.CenterTimelineWithTimeAndSelection(startTime);
			Builder.FormMain.ShowStatusMessage(Resources.Strings.Viewer_VideoPlayerCloseSilent_CloseSilent);

			Cursor.Current = Cursors.Default;
			return video;
		}

		/// <summary>
		/// Open a playback session and assign to one of the tiles.  If the camera is already open into a video track then
		/// skip opening a new video, instead reassign the existing video and seek to the time requested. Video wont select.
		/// </summary>
		/// <param name="camera">The Camera</param>
		/// <param name="startTime">The date and time to start the playback.</param>
		/// <returns>The playback video, null if no session could be opened.</returns>
		public Video CameraOpenPlaybackWithoutSelecting(Camera camera, DateTime startTime, bool isMultistream)
		{
			VideoPlayer player = null;

			// DateTime.MinValue is treated as no start time and reported as an open error.
			if (startTime.Equals(DateTime.MinValue))
			{
				string message = string.Format(CoordinatorText.GetText(TextId.OpenCameraErrorTitle), camera.Title);
				Builder.FormMain.ShowStatusMessageError(message);
				MessageBox.Show(message, CoordinatorText.GetText(TextId.OpenCameraError));
				return null;
			}

			try
			{
				// Playback requires permission..
				if (!UserHasWatchPlaybackVideoPermissionOnCamera(camera.Id))
				{
					MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.NoPermissionToOpenPlaybackVideo), camera.Title), CoordinatorText.GetText(TextId.AuthorizationFailed));
					return null;
				}

				// Don't show video if camera is not visible.
				if (camera.IsVisible == false)
				{
					return null;
				}

				Tile tile = null;

				// Multistream opening needs both the caller's request and device support;
				// otherwise an open camera is reused in its tile.
				bool isMultiStream = isMultistream && IsMultiStreamSupport(camera.Device);

				// Single stream camera.
				if (camera.Videos.Count > 0 && !isMultiStream)
				{
					// If the camera is open in a tile then reassign it to the playback session, which will move the tile as needed.
					tile = TileGet(camera);
				}

				if (tile != null)
				{
					Video playbackVideo = VideoGet(camera);
					if (playbackVideo == null)
					{
						return null;
					}

					// Don't seek or play if recording , indicates some error might have happened.
					if (playbackVideo != null &&
						playbackVideo.IsLocalFileRecording)
					{
						// This should never happen however there are a couple of cases where this was happening.
						//  So as a failsafe, don't do anything if we're locally recording.
						MessageBox.Show(CoordinatorText.GetText(TextId.OperationNotAllowed), CoordinatorText.GetText(TextId.Warning));

						return null;
					}

					player = tile.VideoPlayer;
					player.PosTextClear();
					player.Video.IsAlternateStream = false;
					Builder.CoordinatorHal.PlaybackSeek(playbackVideo, startTime);
					Builder.CoordinatorHal.PlaybackPlay(playbackVideo);
					VideoAdd(playbackVideo);
					return playbackVideo;
				}

				// The camera does not already exist in a gallery.  Create it if needed and add it to one of the galleries.

				// Make sure the active viewer is in the proper mode to allow another open camera.
				AdjustTileLayout(TabbedViewer.ActiveViewer, TabbedViewer.ActiveViewer.OccupiedTilesCount + 1);
				tile = TileGetNextUnoccupied(TabbedViewer.ActiveViewer);
				if (tile == null)
				{
					MessageBox.Show(CoordinatorText.GetText(TextId.MaximumCameraShownAlreadyError), CoordinatorText.GetText(TextId.OpenCameraError));
					return null;
				}

				//Do not open PB tile if CPU exceeds the threshold
				if (IsCpuLoadTooHigh)
				{
					if (!_formCpuThresholdExceeded.Visible)
					{
						_formCpuThresholdExceeded.Title = CoordinatorText.GetText(TextId.CpuThresholdExceededTitle);
						_formCpuThresholdExceeded.Message = CoordinatorText.GetText(TextId.CpuThresholdExceededMsg);
						_formCpuThresholdExceeded.ShowDialog(Builder.FormMain);
					}
					return null;
				}

				player = tile.VideoPlayer;
				Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.StatusReady));
				// A tile that already holds a player reuses that player's video for playback,
				// after the memory check.
				if (player != null)
				{
					// A video has been assigned to this tile prior (i.e. closed video), reuse it for playback.
					if (!IsPlaybackFitMemory(player.Video))
					{
						MessageBox.Show(CoordinatorText.GetText(TextId.KeepOnlyOnePlaybackForEachCameraOn32BitComputer));
						VideoPlayerClose(player);
						return null;
					}

					player.PosTextClear();
					Builder.CoordinatorHal.PlaybackSeek(player.Video, startTime);
					Builder.CoordinatorHal.PlaybackPlay(player.Video);
					SetPosMode(player);
				}
				else
				{
					// An available tile was found, create a video track and start the playback.
					Video video = CreateVideoForCamera(camera);
					// The player gets its drawing surface before GPU and playback start, so the
					// HAL has a surface to render to.
					video.IsBandwidthHigh = UserHasWatchHighBandwidthPermissionOnCamera(camera);
					player = new VideoPlayer();
					player.Video = video;
					VideoPlayerAdd(player, tile);
					player.StatusBar.IsInstantPlaybackButtonVisible = IsInstantPlaybackSupported(video, tile);
					player.CaptionBarDisplayMode = Builder.CoordinatorSettings.User.ShowVideoPlayerCaption ? VideoPlayer.CaptionBarMode.Show : VideoPlayer.CaptionBarMode.Hide;
					video.DrawingSurface = player.DrawingSurface;
					if (AllowGpu(video))
					{
						video.UseGpu = true;
					}

					Builder.CoordinatorHal.PlaybackSeek(video, startTime);
					Builder.CoordinatorHal.PlaybackPlay(video);
					SetPosMode(player);
					VideoAdd(video);
					Builder.CoordinatorController.FireTimelineCameraAnalysisRequest(video.Camera);
					Builder.CoordinatorNavigator.CameraUpdate(camera);
				}
			}
			catch (Exception e)
			{
				string message = string.Format(CoordinatorText.GetText(TextId.OpenCameraErrorTitle), camera.Title);
				string messageText = string.Format(Resources.Strings.CoordinatorViewer_CameraOpenPlaybackWithoutSelecting_Open_Error_Title, message, e.Message);
				Builder.FormMain.ShowStatusMessageError(message);
				MessageBox.Show(messageText, CoordinatorText.GetText(TextId.OpenCameraError));

				//Rollback to previous-error-video
				VideoPlayerCloseSilent(player, true);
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
		/// This method gets the time restriction configuration if some.
		/// If so and the method currently active user does not have configured the right roles and permissions 
		/// returns false for the video playback being asked
		/// If time restrictions are disabled just returns true
		/// </summary>
		/// <param name="camera">The camera that is requested to get video playback</param>
		/// <param name="time">The date and time to start the playback.</param>
		/// <returns>True if role ok with time restriction for the light restriction type, False if not</returns>
		public bool DoAllowPlaybackByTime(Camera camera, DateTime time)
		{
			// The unlimited-time permission is checked first and wins; the time-limited permission
			// is consulted only when it is absent, and a user with neither is allowed through
			// here.
			bool timeLimited = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.WatchPlaybackVideoWithUnlimitedTime);
			if (timeLimited)
			{
				return true;
			}
			else
			{
				bool restricted = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.WatchPlaybackVideoWithTime);
				if (restricted)
				{
					DateTime deviceDate = Builder.CoordinatorHal.GetDeviceDateTime(camera);
					// DateTime.MinValue from the device means no usable device time; the client
					// clock is used instead, so the window can shift if the two clocks differ.
					if (deviceDate == DateTime.MinValue)
					{
						deviceDate = DateTime.Now; //if we get a DateTime Min try with Client pc time                        
					}

					// PlaybackByTime is taken as minutes and negated so AddMinutes moves back from
					// the device clock; with a setting of 10 and a device time of 12:00:00, the
					// limit becomes 11:50:00 before the grace below.
					int limit = (Builder.CoordinatorSettings.Server.Service.PlaybackByTime) * -1;
					DateTime timeLimit = deviceDate.AddMinutes(limit);

					// Three extra seconds of grace widen the allowed window, so a request at
					// 11:49:58 against a 10 minute limit from 12:00:00 still passes (limit
					// 11:49:57).
					timeLimit = timeLimit.AddSeconds(-3);
					if (timeLimit > time)
					{
						Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.TracksNotAvailableForPlaybackNotWithinThresholdSeconds));
						return false;
					}
					else
					{
						return true;
					}

				}
				else
				{
					return true;
				}
			}
		}

		/// <summary>
		/// This method create a Video instance based on if the camera has dewarp or not
		/// </summary>
		/// <param name="camera">The camera whose video instance will be created</param>
		/// <returns>A video or a videoview instance dependig on the camera dewarp indicator</returns>
		private Video CreateVideoForCamera(Camera camera)
		{
			// Open and add videoview for dewrap.
			if (!IsDewarpEnabled(camera))
			{
				return new Video(camera);
			}

			return new VideoView(camera) { MountType = MountTypeGet(camera) };
		}

		/// <summary>
		/// Open a camera for live viewing.  If the camera is already open then skip opening a new video, the camera will be moved to the requested layout location.
		/// If no open tiles are available in the requested layout then it is assumed the last tile will be reused after closing the video and opening the new camera.
		/// </summary>
		/// <param name="viewer">The Viewer that requested the camera be opened.</param>
		/// <param name="camera">The Hal.Camera object to be opened for viewing.</param>
		/// <returns>The Video (HAL Video Track) session following the open operation, null if a viable tile could not be found for the new session.</returns>
		public Video CameraOpenLive(Viewer viewer, Camera camera, bool selectePlayer = true)
		{
			if (camera == null)
			{
				return null;
			}

			Tile availableTile = null;

			// Single-stream cameras already open anywhere return their existing video instead of
			// opening a second one.
			if (!IsMultiStreamSupport(camera.Device))
			{
				// If the camera is open in a tile then return a reference to that video.
				availableTile = TileGet(camera);
			}

			if (availableTile != null)
			{
				return VideoGet(camera);
			}

			// If the viewer is not in the correct layout mode then it will be transitioned and the viewer will causally
			// contain a tile that is unoccupied and may be used for the open video operation.
			// Restore tile before creating tile.
			if (viewer.IsSingleTileMaximized)
			{
				viewer.TileRestore();
			}
			AdjustTileLayout(viewer, viewer.OccupiedTilesCount + 1);
			availableTile = TileGetNextUnoccupied(viewer);

			// Ignore availableTile == null check on Eventmonitor to show empty tiles in 9,12,18 and 34,71,100,121
			if (availableTile == null && viewer.IsEventMonitorOrPlaybackViewer == false)
			{
				MessageBox.Show(CoordinatorText.GetText(TextId.MaximumCameraShownAlreadyError), CoordinatorText.GetText(TextId.TileLimitReachedTitle));
				return null;
			}

			// Ignore if availableTile == null on Eventmonitor
			if (availableTile == null)
			{
				return null;
			}

			var video = CameraOpenLive(camera, availableTile);
			if (video == null)
			{
				return null;
			}

			if (viewer.IsEventMonitor)
			{
				// Highlight tile on eventmonitor
				availableTile.Highlight();
			}
			else if (!viewer.IsSlideShowViewer)
			{
				if (selectePlayer)
				{
					var player = VideoPlayerGet(video);
					VideoPlayerSelect(player);
				}
			}
			return video;
		}

		public bool IsVideoTilesAllowed()
		{
			int tilesCount = 0;
			if (Builder.CoordinatorViewer.TabbedViewer.Viewers != null)
			{
				foreach (var viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
				{
					tilesCount += viewer.VideoPlayers.Count;
				}
			}

			// The recommended count only warns and still allows the open; 100 or more tiles across
			// all tabs blocks it.
			if (tilesCount == MaxVideoTilesRecommended)
			{
				MessageBox.Show(CoordinatorText.GetText(TextId.MaxvideotilesrecommendedMsg),
					CoordinatorText.GetText(TextId.MaxvideotilesrecommendedTitle),
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
			else if (tilesCount >= 100)
			{
				MessageBox.Show(CoordinatorText.GetText(TextId.Maxvideotilesallowed),
					CoordinatorText.GetText(TextId.MaxvideotilesallowedTitle),
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Same limits as IsVideoTilesAllowed, reported on the status bar instead of a dialog.
		/// </summary>
		public bool IsVideoTilesAllowedForEventMonitor()
		{
			int tilesCount = 0;
			if (Builder.CoordinatorViewer.TabbedViewer.Viewers != null)
			{
				foreach (var viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
				{
					tilesCount += viewer.VideoPlayers.Count;
				}
			}

			if (tilesCount == MaxVideoTilesRecommended)
			{
				Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.MaxvideotilesrecommendedMsg));
			}
			else if (tilesCount >= 100)
			{
				Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.Maxvideotilesallowed));
				return false;
			}

			return true;
		}

		/// <summary>
		/// Open a camera for live viewing.
		/// </summary>
		/// <param name="camera">The Hal.Camera object to be opened for viewing.</param>
		/// <param name="tile">The tile that will contain the video session.</param>
		/// <returns>The Video (HAL Video Track) session following the open operation, null if a viable tile could not be found for the new session.</returns>
		public Video CameraOpenLive(Camera camera, Tile tile, bool isCustomView = false)

		{
			try
			{
				if (camera == null)
				{
					return null;
				}

				// Failsafe - make sure user has permission to view camera video.
				if (!UserHasWatchLiveVideoPermissionOnCamera(camera))
				{
					return null;
				}

				//Don't show video if camera is not visible.
				if (camera.IsVisible == false)
				{
					return null;
				}

				// For single-stream cameras an existing video is returned and the given tile is
				// left unchanged.
				if (camera.Videos.Count > 0 && !IsMultiStreamSupport(camera.Device))
				{
					// Just return an existing video, don't instance a new one.
					return VideoGet(camera);
				}

				// Clear the video player.
				// This version doesn't seem to support multiple video streams coming from the same
				// camera with the same substream.
				// Close the video player, if any which currently exists.
				// NOTE: A better solution would be to check the stream type and, if too much bandwidth is 
				//  getting used, only then close the substream.  For now, closing down will always work.
				if (tile.VideoPlayer != null)
				{
					// Any video already in the target tile is closed before the new one is
					// created, so the tile is empty when the CPU check runs.
					VideoPlayerClose(tile.VideoPlayer);
				}

				// Stop opening 64th camera if CPU exceeds the threshold.
				if (IsCpuThresholdExceeded(tile))
				{
					return null;
				}

				// Create a new video player for this camera.
				var newVideoPlayer = CreateVideoPlayerForCamera(camera, tile, isCustomView);

				// Set hardware acceleration if supported
				if (AllowGpu(newVideoPlayer.Video))
				{
					newVideoPlayer.Video.UseGpu = true;
				}

				// Set stream type
				if (newVideoPlayer.Video.IsAlternateStream)
				{
					newVideoPlayer.Video.StreamType = StreamType.Alternate;
				}
				else
				{
					newVideoPlayer.Video.StreamType = StreamType.Primary;
				}

				Builder.CoordinatorHal.LiveVideoShow(newVideoPlayer.Video);
				SetPosMode(newVideoPlayer);
				Builder.CoordinatorNavigator.CameraUpdate(camera);
				Builder.FormMain.ShowStatusMessage(Resources.Strings.Viewer_VideoPlayerCloseSilent_CloseSilent);
				return newVideoPlayer.Video;
			}
			catch (Exception e)
			{
				// Close the video player.
				VideoPlayerCloseSilent(tile.VideoPlayer, true);
				string errorMessage = string.Format(CoordinatorText.GetText(TextId.OpenCameraErrorTitle), camera.Title);
				string message = string.Format(Resources.Strings.CoordinatorViewer_CameraOpenLive_Unable_to_open_camera_live_video_error_message, errorMessage, e.Message);
				Builder.FormMain.ShowStatusMessageError(message);
				if (camera.Device.IsConnected == false)
				{
					Builder.CoordinatorNavigator.DeviceUpdateOffline(camera.Device);
				}
				return null;
			}
		}

		/// <summary>
		/// Set the PosMode and PosText Field of the player.
		/// </summary>
		public void SetPosMode(VideoPlayer player)
		{
			player.PosTextClear();
			var video = player.Video;
			if (video == null || video.State == VideoState.Unknown || video.State == VideoState.Error)
			{
				return;
			}

			var camera = video.Camera;
			if (camera == null)
			{
				return;
			}

			var cameraInfo = video.Camera.Tag as CameraInfo;
			if (cameraInfo == null || cameraInfo.Settings == null)
			{
				return;
			}

			// Cameras with number plate recognition always hide the POS text box and skip setting
			// a POS mode.
			if (camera.Capabilities.SupportAutoNumberPlateRecognition)
			{
				player.IsPosTextBoxVisible = false;
				return;
			}

			// The POS text box is shown only when the camera is set to legacy POS mode and the
			// device supports it.
			player.IsPosTextBoxVisible = cameraInfo.Settings.PosMode == PosMode.Legacy &&
			                             camera.Device.Capabilities.PosMode.HasFlag(PosMode.Legacy);
			Builder.CoordinatorHal.PosModeSet(video, cameraInfo.Settings.PosMode);
		}

		/// <summary>
		/// Clear the PosText Field of the player.
		/// </summary>
		public void PosTextClear(VideoPlayer player)
		{
			player.PosTextClear();
			var video = player.Video;
			if (video == null)
			{
				return;
			}

			var camera = video.Camera;
			if (camera == null)
			{
				return;
			}

			if (camera.Capabilities.SupportAutoNumberPlateRecognition)
			{
				player.IsPosTextBoxVisible = false;
			}
		}
	}
}
