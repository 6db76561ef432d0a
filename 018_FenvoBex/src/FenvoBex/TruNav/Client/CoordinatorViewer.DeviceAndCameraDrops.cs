/*
 * Handles the viewer's tile actions: video player menu commands, context menus, dropping devices
 * or cameras from the navigator onto tiles, and dragging a video player onto another tile. A
 * dropped device goes through Viewer_DeviceDropped to DoDeviceDropped, which sizes the layout from
 * CamerasToOpen and then fills empty tiles in OpenVideoForDevice. A dropped camera goes through
 * Viewer_CameraDropped, or ShowVideo when only one node is selected. Tile capacity is counted from
 * the viewer's VideoPlayers, Maps, Websites and PeopleCounting lists, so every move between tiles
 * must keep those lists in step with each tile's content.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorViewer
    {
        #region Video Player Methods

        /// <summary>
        /// Returns true when the player has no video or is not recording to a local file. Only when
        /// a local recording is running does it show a message and return false.
        /// </summary>
        public bool CheckLocalRecordingOn(VideoPlayer player)
        {
            if (player.Video == null)
            {
                return true;
            }

            if (!player.Video.IsLocalFileRecording)
            {
                return true;
            }
            string message = CoordinatorText.GetText(TextId._5211);
            string title = CoordinatorText.GetText(TextId._5220);
            MessageBox.Show(message, title);
            return false;
        }

        /// <summary>
        /// The tile argument is not used. The command applies to every selected player, and it only
        /// starts or stops a recording whose current state differs from the request, so a repeated
        /// start does nothing.
        /// </summary>
        private void Viewer_StartLocalRecording(Tile tile, bool start)
        {
            foreach (VideoPlayer player in Builder.CoordinatorViewer.VideoPlayersSelected)
            {
                if (player.Video == null)
                {
                    continue;
                }
                if (player.Video.IsLocalFileRecording)
                {
                    if (!start)
                    {
                        Builder.CoordinatorController.LocalRecordingStop(player.Video);
                    }
                }
                else
                {
                    if (start)
                    {
                        Builder.CoordinatorController.LocalRecordingStart(player.Video);
                    }
                }
            }
        }

        /// <summary>
        /// The inverse of the menu item's checked state is passed on. The VCA, motion and thermal
        /// OSD handlers below all follow this pattern.
        /// </summary>
        private void Viewer_ShowVcaRules(Tile tile, bool isChecked)
        {
            Builder.CoordinatorViewer.EnableVCARule(tile.VideoPlayer.Video, !isChecked);
        }

        private void Viewer_ShowMotionRules(Tile tile, bool isChecked)
        {
            Builder.CoordinatorViewer.EnableMotionRule(tile.VideoPlayer.Video, !isChecked);
        }

        private void Viewer_ShowThermalOsd(Tile tile, bool isChecked)
        {
            Builder.CoordinatorViewer.EnableThermalOsd(tile.VideoPlayer.Video, !isChecked);
        }

        /// <summary>
        /// If a local recording is running, the user must confirm first. Answering No leaves both
        /// the recording and the player open. Answering Yes stops the recording before the player
        /// is closed.
        /// </summary>
        private void Viewer_VideoPlayerClose(Tile tile, bool isChecked)
        {
            if (tile.VideoPlayer.Video.IsLocalFileRecording)
            {
                string text = CoordinatorText.GetText(TextId._5489);
                string caption = CoordinatorText.GetText(TextId._5493);
                if (MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                Builder.CoordinatorController.LocalRecordingStop(tile.VideoPlayer.Video);
            }

            Builder.CoordinatorViewer.VideoPlayerCloseSync(tile.VideoPlayer, false);
            // After the player closes, a maximized single tile is restored, so the viewer does not
            // stay maximized on an empty tile.
            if (tile.Viewer.IsSingleTileMaximized)
            {
                tile.Viewer.TileRestoreWhenNoVideo();
            }
        }

        /// <summary>
        /// The tile argument is not used. A snapshot is added for each selected player.
        /// </summary>
        private void Viewer_CaptureSnapshot(Tile tile, bool isChecked)
        {
            foreach (VideoPlayer player in Builder.CoordinatorViewer.VideoPlayersSelected)
            {
                Builder.CoordinatorController.AddSnapshotToCollector(player);
            }
        }

        /// <summary>
        /// Stores the POS mode on the camera's settings, creating the CameraInfo in Camera.Tag and
        /// its Settings when either is missing. It then calls SetPosMode for the player and
        /// persists the camera through the data store.
        /// </summary>
        private void Viewer_PosTextChange(Tile tile, PosMode posMode)
        {
            try
            {
                if (tile == null || tile.VideoPlayer == null) return;
                var videoPlayer = tile.VideoPlayer;
                var video = videoPlayer.Video;

                if (video == null || video.Camera == null) return;
                var cameraInfo = video.Camera.Tag as CameraInfo;
                if (cameraInfo == null)
                {
                    video.Camera.Tag = cameraInfo = new CameraInfo();
                }
                if(cameraInfo.Settings == null)
                {
                    cameraInfo.Settings = new CameraSettings();
                }
                // The mode is stored before SetPosMode and CameraUpdate run, so both calls see the
                // new value through the camera.
                cameraInfo.Settings.PosMode = posMode;
                SetPosMode(tile.VideoPlayer);
                Builder.CoordinatorDataStore.CameraUpdate(video.Camera);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Map and Web Page Methods
        /// <summary>
        /// Map tiles and video player tiles each get their own menu. Any other content, or a null
        /// tile, shows nothing.
        /// </summary>
        public void ShowContextMenuForTile(Tile tile)
        {
            if (tile == null)
            {
                return;
            }
            if (tile.Content is MapControl)
            {
                // The tile is stored in the menu's Tag before the menu is shown, so the tile that
                // was clicked stays reachable from the menu.
                tile.Viewer.contextMenuStripMap.Tag = tile;
                tile.Viewer.contextMenuStripMap.Show(Cursor.Position);
            }
            else if (tile.Content is VideoPlayer)
            {
                tile.Viewer.contextMenuVideoPlayer.Tag = tile;
                ShowVideoPlayerContextMenu(tile);
            }
        }

        /// <summary>
        /// Dewarp streams and virtual streams get no menu. Otherwise one of three menus is built,
        /// in priority order: local file playback first, then a closed player (state None or
        /// Closing), then live video. The chosen menu is shown at the cursor.
        /// </summary>
        private void ShowVideoPlayerContextMenu(Tile tile)
        {
            VideoPlayer player = tile.Content as VideoPlayer;
            Video video = player.Video;
            if (video is VideoView && (video as VideoView).IsDewarpStream)
            {
                return;
            }
            if (video.Camera.IsVirtualStream)
            {
                return;
            }
            else if (video.IsLocalFilePlayback)
            {
                tile.Viewer.InitializeLocalVideoFilePlayerContextMenu(player);
                tile.Viewer.contextMenuVideoPlayer.Show(Cursor.Position);
            }
            else if (video.State == VideoState.None || video.State == VideoState.Closing)
            {
                tile.Viewer.InitializeClosedVideoPlayerContextMenu(player);
                tile.Viewer.contextMenuVideoPlayer.Show(Cursor.Position);
            }
            else
            {
                tile.Viewer.InitializeVideoPlayerContextMenu(player);
                tile.Viewer.contextMenuVideoPlayer.Show(Cursor.Position);
            }
        }
        #endregion

        #region Device Methods

        /// <summary>
        /// With exactly one selected navigator node, the dropped device is opened directly. With
        /// several selected nodes, each connected device among them is opened in turn, and the tile
        /// capacity is checked again before each one.
        /// </summary>
        private void Viewer_DeviceDropped(Tile tile, Device device)
        {
            try
            {
                if (Builder.Navigator.SelectedNodes.Count == 1)
                {
                    DoDeviceDropped(tile, device);
                    Builder.FormMain.ShowStatusMessage(String.Empty);
                    return;
                }

                // Holds the last result of DoDeviceDropped, which is true only when
                // OpenVideoForDevice ran out of empty tiles and has already shown the "no tile"
                // message. Once it is true, later full-layout checks skip the node quietly instead
                // of showing the message again.
                bool unableToAddTile = false;
                foreach (TreeNode node in Builder.Navigator.SelectedNodes)
                {
                    // The count is rebuilt on every pass because earlier devices in the loop may
                    // have filled tiles. For example, a 9-tile layout with 7 occupied leaves room
                    // for 2, and once it reaches 9 the next node is refused.
                    int tilesAdded = tile.Viewer.VideoPlayers.Count + tile.Viewer.Maps.Count + tile.Viewer.Websites.Count + tile.Viewer.PeopleCounting.Count;
                    int maxAllowed = GetMaximumTileForLayout(tile.Viewer.LayoutMode);
                    if (!tile.Viewer.IsLayoutLocked)
                    {
                        maxAllowed = GetMaximumTileForLayout(tile.Viewer.LayoutMode);
                    }
                    if (maxAllowed - tilesAdded <= 0)
                    {
                        if (unableToAddTile)
                        {
                            continue;
                        }

                        string msg = CoordinatorText.GetText(TextId._5499);
                        string title = CoordinatorText.GetText(TextId._5502);
                        MessageBox.Show(msg, title);
                        return;
                    }
                    Device dv = node.Tag as Device;
                    // Nodes that are not devices, and devices that are not connected, are skipped
                    // without opening anything.
                    if (dv != null && dv.IsConnected)
                        unableToAddTile = DoDeviceDropped(tile, dv);

                    Builder.FormMain.ShowStatusMessage(String.Empty);
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns. It clears the wait cursor
                // and refreshes the navigator for the dropped device. It also updates the data
                // store when that device is disconnected.
                Application.UseWaitCursor = false;
                Builder.Navigator.DeviceUpdate(device);
                if (!device.IsConnected)
                {
                    Builder.CoordinatorDataStore.DeviceUpdate(device);
                }
            }
        }

        /// <summary>
        /// Returns false without opening anything if the device has no camera left to open or video
        /// tiles are not allowed. Otherwise the return value is OpenVideoForDevice's result, which
        /// is true only when it runs out of empty tiles.
        /// </summary>
        private bool DoDeviceDropped(Tile tile, Device device)
        {
            if (AreAllCamerasOpenedForDevice(device))
            {
                return false;
            }

            if (!IsVideoTilesAllowed())
            {
                return false;
            }

            // This camera list is used only to decide whether the layout has room. The cameras
            // actually opened are gathered again, in their display order, in OpenVideoForDevice.
            List<Camera> selectedCameras = CamerasToOpen(device);
            if (!CanLayoutAccommodateNewCameras(tile.Viewer, selectedCameras))
            {
                // A locked layout is never resized. In that case cameras are opened only until the
                // empty tiles run out.
                if (!tile.Viewer.IsLayoutLocked)
                {
                    LayoutMode nextLayoutMode = GetLayoutModeForCameras(tile.Viewer, selectedCameras);
                    tile.Viewer.LayoutMode = nextLayoutMode;
                }
            }
            // Opening begins at the viewer's next empty tile rather than at the tile the device
            // was dropped on.
            tile = tile.Viewer.TileGetNextEmpty();
            bool returnvalue = OpenVideoForDevice(tile, device);
            return returnvalue;
        }

        /// <summary>
        /// When the hardware layer reports that the device's camera list changed, the navigator and
        /// data store are refreshed before the device's collections are read.
        /// </summary>
        private List<Camera> CamerasToOpen(Device device)
        {
            if (Builder.CoordinatorHal.UpdateDeviceCameras(device))
            {
                Builder.Navigator.DeviceUpdate(device);
                Builder.CoordinatorDataStore.DeviceUpdate(device);
            }

            List<Camera> cameras = new List<Camera>();

            // A camera is counted only if it is visible, the user has rights to it on this device,
            // and it has no open video. The same filter is applied to direct cameras and to the
            // cameras of encoders, panoramic, multi-view and thermal cameras.
            foreach (Camera c in device.Cameras)
            {
                if (c.IsVisible
                     && Builder.CoordinatorPermissions.HasRightsAtCamera(c.Id, device.Id)
                     && c.Videos.Count <= 0)
                    cameras.Add(c);
            }

            foreach (Encoder encoder in device.Encoders)
            {
                foreach (Camera c in encoder.Cameras)
                {
                    if (c.IsVisible
                       && Builder.CoordinatorPermissions.HasRightsAtCamera(c.Id, device.Id)
                       && c.Videos.Count <= 0)
                        cameras.Add(c);
                }
            }

            foreach (CameraPanoramic camera in device.PanoramicCameras)
            {
                foreach (Camera c in camera.Cameras)
                {
                    if (c.IsVisible
                       && Builder.CoordinatorPermissions.HasRightsAtCamera(c.Id, device.Id)
                       && c.Videos.Count <= 0)
                        cameras.Add(c);
                }
            }

            foreach (CameraMultiViewer camera in device.MultiViewCameras)
            {
                foreach (Camera c in camera.Cameras)
                {
                    if (c.IsVisible
                       && Builder.CoordinatorPermissions.HasRightsAtCamera(c.Id, device.Id)
                       && c.Videos.Count <= 0)
                        cameras.Add(c);
                }
            }

            foreach (CameraThermal camera in device.ThermalCameras)
            {
                foreach (Camera c in camera.Cameras)
                {
                    if (c.IsVisible
                       && Builder.CoordinatorPermissions.HasRightsAtCamera(c.Id, device.Id)
                       && c.Videos.Count <= 0)
                        cameras.Add(c);
                }
            }

            return cameras;
        }

        /// <summary>
        /// Opens each eligible camera of the device into successive empty tiles, in the order
        /// direct cameras, encoders, panoramic, multi-view, then thermal. It stops early on a
        /// missing tile, high CPU, high memory, a disallowed tile or a disconnected device. It
        /// returns true only in the missing-tile case.
        /// </summary>
        private bool OpenVideoForDevice(Tile tile, Device device)
        {
            // The memory figure is read once here. It is then raised by an estimate for each
            // stream opened, instead of being read again for every camera.
            float CurrentMemoryUtility = Builder.CoordinatorMain.CurrentMemoryUtilizationInMb;
            // When the machine's camera order is ByNumber, each group is sorted by Title.
            // Otherwise each group is sorted by Slot. Only the order inside each group changes,
            // never the order of the groups.
            bool bCameraOrder = Builder.CoordinatorSettings.Machine.CameraOrder == CameraOrder.ByNumber;

            List<Camera> cameras = new List<Camera>();

            var camList = new List<Camera>();
            if (bCameraOrder)
                camList = device.Cameras.FindAll(x => x.IsVisible).ToList().OrderBy(o => o.Title).ToList();
            else
                camList = device.Cameras.FindAll(x => x.IsVisible).ToList().OrderBy(o => o.Slot).ToList();
            if (camList != null)
            {
                cameras.AddRange(camList);
                camList.Clear();
            }

            foreach (Encoder encoder in device.Encoders)
            {
                if (bCameraOrder)
                    camList = encoder.Cameras.FindAll(x => x.IsVisible).ToList().OrderBy(o => o.Title).ToList();
                else
                    camList = encoder.Cameras.FindAll(x => x.IsVisible).ToList().OrderBy(o => o.Slot).ToList();
                if (camList != null)
                {
                    cameras.AddRange(camList);
                    camList.Clear();
                }
            }

            foreach (CameraPanoramic camera in device.PanoramicCameras)
            {
                if (bCameraOrder)
                    camList = camera.Cameras.FindAll(x => x.IsVisible).ToList().OrderBy(o => o.Title).ToList();
                else
                    camList = camera.Cameras.FindAll(x => x.IsVisible).ToList().OrderBy(o => o.Slot).ToList();
                if (camList != null)
                {
                    cameras.AddRange(camList);
                    camList.Clear();
                }
            }

            foreach (CameraMultiViewer camera in device.MultiViewCameras)
            {
                if (bCameraOrder)
                    camList = camera.Cameras.FindAll(x => x.IsVisible).ToList().OrderBy(o => o.Title).ToList();
                else
                    camList = camera.Cameras.FindAll(x => x.IsVisible).ToList().OrderBy(o => o.Slot).ToList();
                if (camList != null)
                {
                    cameras.AddRange(camList);
                    camList.Clear();
                }
            }

            foreach (CameraThermal camera in device.ThermalCameras)
            {
                if (bCameraOrder)
                    camList = camera.Cameras.FindAll(x => x.IsVisible).ToList().OrderBy(o => o.Title).ToList();
                else
                    camList = camera.Cameras.FindAll(x => x.IsVisible).ToList().OrderBy(o => o.Slot).ToList();
                if (camList != null)
                {
                    cameras.AddRange(camList);
                    camList.Clear();
                }
            }

            foreach (Camera c in cameras)
            {
                // Only cameras the user has rights to and that have no open video are opened.
                // Cameras that already show video are passed over without using a tile.
                if (Builder.CoordinatorPermissions.HasRightsAtCamera(c.Id, device.Id) && c.Videos.Count <= 0)
                {
                    // No empty tile is left. The message is shown here, and true tells
                    // Viewer_DeviceDropped not to repeat it for later nodes.
                    if (tile == null)
                    {
                        Application.UseWaitCursor = false;
                        Builder.FormMain.ShowStatusMessage(String.Empty);

                        string msg = CoordinatorText.GetText(TextId._5499);
                        string title = CoordinatorText.GetText(TextId._5502);
                        MessageBox.Show(msg, title);
                        return true;
                    }

                    // When the CPU load is too high, opening stops and the threshold dialog is
                    // shown. The Visible check keeps a second copy of the dialog from opening.
                    if (IsCpuLoadTooHigh)
                    {
                        Application.UseWaitCursor = false;
                        Builder.FormMain.ShowStatusMessage(String.Empty);
                        if (!_formCpuThresholdExceeded.Visible)
                        {
                            _formCpuThresholdExceeded.Title = CoordinatorText.GetText(TextId._5698);
                            _formCpuThresholdExceeded.Message = CoordinatorText.GetText(TextId._5696);
                            _formCpuThresholdExceeded.ShowDialog(Builder.FormMain);
                        }
                        return false;
                    }

                    // The threshold is 30 * 1024 = 30720. When it is reached, memory is cleaned
                    // and the figure is read again, and opening stops only if it is still at or
                    // above the threshold.
                    if (CurrentMemoryUtility >= 30 * 1024)
                    {
                        Win32.CleanMemory();
                        CurrentMemoryUtility = Builder.CoordinatorMain.CurrentMemoryUtilizationInMb;
                        if (CurrentMemoryUtility >= 30 * 1024)
                        {
                            Application.UseWaitCursor = false;
                            Builder.FormMain.ShowStatusMessage(String.Empty);
                            if (!_formCpuThresholdExceeded.Visible)
                            {
                                _formCpuThresholdExceeded.Title = CoordinatorText.GetText(TextId._5697);
                                _formCpuThresholdExceeded.Message = CoordinatorText.GetText(TextId._51081);
                                _formCpuThresholdExceeded.ShowDialog(Builder.FormMain);
                            }
                            return false;
                        }
                    }

                    if (c.IsVisible)
                    {
                        if (!IsVideoTilesAllowed())
                        {
                            return false;
                        }
                        // A camera that fails to open is skipped. Because the loop continues here,
                        // the tile is not advanced, and the next camera tries the same tile.
                        Video video = CameraOpenLive(c, tile, false);
                        if (video == null)
                        {
                            continue;
                        }
                        // Each opened stream adds to the estimate: 2 for an alternate stream and
                        // 30 otherwise. For example, starting at 30700, one main stream brings it
                        // to 30730, so the next camera triggers the clean-and-recheck above.
                        if (video.IsAlternateStream)
                        {
                            CurrentMemoryUtility += 2;
                        }
                        else
                        {
                            CurrentMemoryUtility += 30;
                        }

                        if (c.Device.IsConnected == false)
                        {
                            return false;
                        }
                    }
                    // Pumps pending UI messages between cameras, then moves to the next empty
                    // tile. That tile can be null, which is caught at the start of the next
                    // eligible camera.
                    Application.DoEvents();
                    tile = tile.Viewer.TileGetNextEmpty();
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false as soon as any camera in any of the five collections has no open video. A
        /// device with no cameras at all returns true, so DoDeviceDropped opens nothing for it.
        /// </summary>
        private bool AreAllCamerasOpenedForDevice(Device device)
        {
            foreach (Camera c in device.Cameras)
            {
                if (c.Videos.Count == 0)
                {
                    return false;
                }
            }

            foreach (Encoder encoder in device.Encoders)
            {
                foreach (Camera c in encoder.Cameras)
                {
                    if (c.Videos.Count == 0)
                    {
                        return false;
                    }
                }
            }

            foreach (CameraPanoramic camera in device.PanoramicCameras)
            {
                foreach (Camera c in camera.Cameras)
                {
                    if (c.Videos.Count == 0)
                    {
                        return false;
                    }
                }
            }

            foreach (CameraMultiViewer camera in device.MultiViewCameras)
            {
                foreach (Camera c in camera.Cameras)
                {
                    if (c.Videos.Count == 0)
                    {
                        return false;
                    }
                }
            }

            foreach (CameraThermal camera in device.ThermalCameras)
            {
                foreach (Camera c in camera.Cameras)
                {
                    if (c.Videos.Count == 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region Camera Methods
        /// <summary>
        /// With a single selected node, the camera goes into the dropped tile through ShowVideo.
        /// With several, each selected camera is opened through the viewer until the free tile
        /// count runs out.
        /// </summary>
        private void Viewer_CameraDropped(Tile tile, Camera camera)
        {
            if (Builder.Navigator.SelectedNodes.Count == 1)
            {
                ShowVideo(tile, camera);
                return;
            }

            int tilesAdded = tile.Viewer.VideoPlayers.Count + tile.Viewer.Maps.Count + tile.Viewer.Websites.Count + tile.Viewer.PeopleCounting.Count;
            int maxAllowed = GetMaximumTileForLayout(tile.Viewer.LayoutMode);
            if (!tile.Viewer.IsLayoutLocked)
            {
                maxAllowed = GetMaximumTileForLayout(tile.Viewer.LayoutMode);
            }
            // The count drops only when CameraOpenLive returns a video. For example, a 4-tile
            // layout with 3 occupied starts at 1. After the first camera opens, the next node gets
            // the "no tile" message and the loop ends, even if that node is not a camera.
            int availableTilesCount = maxAllowed - tilesAdded;

            foreach (TreeNode node in Builder.Navigator.SelectedNodes)
            {
                if (availableTilesCount <= 0)
                {
                    string msg = CoordinatorText.GetText(TextId._5499);
                    string title = CoordinatorText.GetText(TextId._5502);
                    MessageBox.Show(msg, title);
                    return;
                }

                Camera nodeCamera = node.Tag as Camera;
                if (nodeCamera != null)
                {
                    if (!Builder.CoordinatorViewer.IsVideoTilesAllowed())
                    {
                        return;
                    }
                    if (CameraOpenLive(tile.Viewer, nodeCamera, false) != null)
                    {
                        availableTilesCount--;
                    }
                }
            }
        }

        /// <summary>
        /// Puts the camera's live video into this specific tile, replacing what the tile shows. The
        /// navigator entry for the camera is always refreshed afterwards.
        /// </summary>
        private void ShowVideo(Tile tile, Camera camera)
        {
            try
            {
                if (!IsVideoTilesAllowed())
                {
                    return;
                }
                if (tile.VideoPlayer != null && tile.VideoPlayer.Video != null)
                {
                    // On a device that supports multiple streams, the tile's current player is
                    // closed. Otherwise the drop is refused if this camera already has an open
                    // video. If not, the camera currently in the tile is closed to make room.
                    if (IsMultiStreamSupport(camera.Device))
                    {
                        VideoPlayerCloseSync(tile.VideoPlayer, false);
                    }
                    else
                    {
                        if (camera.Videos.Count > 0)
                        {
                            return;
                        }
                        CameraClose(tile.VideoPlayer.Video.Camera);
                    }
                }

                // The layout is resized for one more occupied tile, but only when the target
                // viewer is the active tab.
                if (tile.Viewer == TabbedViewer.ActiveViewer)
                {
                    AdjustTileLayout(TabbedViewer.ActiveViewer, TabbedViewer.ActiveViewer.OccupiedTilesCount + 1);
                }
                CameraOpenLive(camera, tile, false);
            }
            finally
            {
                Builder.Navigator.CameraUpdate(camera);
            }
        }
        #endregion

        #region Drag-Drop/Player and Content Explicit Assignment

        /// <summary>
        /// Moves a player to the destination tile. If the destination already holds content, that
        /// content is swapped back into the source tile. The viewer lists are updated at each step
        /// so the capacity counts stay correct.
        /// </summary>
        private void Viewer_VideoPlayerDropped(Tile destinationTile, VideoPlayer player)
        {
            Tile sourceTile = TileGet(player);
            if (sourceTile == null) return;

            // The source tile's background is reset to the theme's viewer color, or to the default
            // when no theme is set, because it may end up empty.
            if (Builder.CoordinatorTheme.HasTheme)
            {
                sourceTile.BackColor = Builder.CoordinatorTheme.Theme.ViewerBackgroundColor.Color;
            }
            else
            {
                sourceTile.BackColor = TileBackgroundColor;
            }

            // The player is taken off the source viewer's list first. Each branch below then adds
            // it to the destination viewer's list.
            sourceTile.Viewer.VideoPlayers.Remove(sourceTile.VideoPlayer);

            // Only an empty destination selects the moved player. In the swap branches, the
            // displaced website, player, map or people-count control is moved out of the
            // destination viewer's list and into the source viewer's list.
            if (destinationTile.Content == null)
            {
                destinationTile.VideoPlayer = player;
                destinationTile.Viewer.VideoPlayers.Add(sourceTile.VideoPlayer);
                VideoPlayerSelect(player);
            }
            else if (destinationTile.Content is WebsiteControl)
            {
                destinationTile.Viewer.Websites.Remove(destinationTile.Website);
                WebsiteControl website = destinationTile.Website;
                destinationTile.VideoPlayer = player;
                sourceTile.Website = website;
                sourceTile.Viewer.Websites.Add(website);
                destinationTile.Viewer.VideoPlayers.Add(player);
            }
            else if (destinationTile.Content is VideoPlayer)
            {
                // When two players swap, each is removed from and added back to its new viewer's
                // list. This keeps the counts right even when the source and destination tiles
                // belong to different viewers.
                destinationTile.Viewer.VideoPlayers.Remove(destinationTile.VideoPlayer);
                VideoPlayer sourceVideoPlayer = destinationTile.VideoPlayer;
                destinationTile.VideoPlayer = player;
                sourceTile.VideoPlayer = sourceVideoPlayer;
                sourceTile.Viewer.VideoPlayers.Add(destinationTile.VideoPlayer);
                destinationTile.Viewer.VideoPlayers.Add(sourceTile.VideoPlayer);
            }
            else if (destinationTile.Content is MapControl)
            {
                destinationTile.Viewer.Maps.Remove(destinationTile.MapControl);
                MapControl map = destinationTile.MapControl;
                destinationTile.VideoPlayer = sourceTile.VideoPlayer;
                sourceTile.MapControl = map;
                sourceTile.Viewer.Maps.Add(map);
                destinationTile.Viewer.VideoPlayers.Add(player);
            }
            else if (destinationTile.Content is PeopleCountViewControl)
            {
                destinationTile.Viewer.PeopleCounting.Remove(destinationTile.PeopleCounting);
                PeopleCountViewControl pCount = destinationTile.PeopleCounting;
                destinationTile.VideoPlayer = player;
                sourceTile.PeopleCounting = pCount;
                sourceTile.Viewer.PeopleCounting.Add(pCount);
                destinationTile.Viewer.VideoPlayers.Add(player);
            }
            // Content is set to the player in every branch, including when the destination tile
            // was empty.
            destinationTile.Content = player;

            // The instant playback button is shown only when the user may watch playback on this
            // camera, and the bookmark tooltip is refreshed for the player in its new tile.
            player.StatusBar.IsInstantPlaybackButtonVisible = Builder.CoordinatorViewer.UserHasWatchPlaybackVideoPermissionOnCamera(player.Video.Camera.Id);
            VideoPlayerBookmarkToolTip(player);
        }
        #endregion
    }
}
