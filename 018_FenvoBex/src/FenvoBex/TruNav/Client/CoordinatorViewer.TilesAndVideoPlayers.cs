/*
 * Locates, fills and clears the tiles of the tabbed viewer that host video players, maps, websites
 * and people-counting views, and routes video events from the hardware layer to the matching
 * player. Lookup helpers walk every viewer in TabbedViewer and ask each one for the tile holding a
 * given camera, player or control. Close paths first restore a maximized single tile, then clear
 * each tile or close its player. Layout helpers count what a viewer already shows plus what is
 * about to be added, and pick the smallest square grid that fits. Video state, indicator, POS
 * text, command result and watermark callbacks find the player whose Video matches and update it,
 * while analytics overlay flags are read and written through Builder.CoordinatorHal.
 */
using System;
using System.Collections.Generic;
using EvsaNia;
using FenvoBex.TruNav.Common;
using StreamType = EvsaNia.StreamType; // the video's stream (Common has a StreamType too)
using FenvoBex.TruNav.Client.Properties;
using FenvoBex.TruNav.CommonUi;
using System.Linq;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    public partial class CoordinatorViewer
    {
        /// <summary>
        /// Clears the selection flag on each map control in MapControls. Only the maps' own flag
        /// changes; this method raises no selection event.
        /// </summary>
        private void DeselectAllMaps()
        {
            foreach (var map in MapControls)
            {
                map.IsSelected = false;
            }
        }

        /// <summary>
        /// Raised with no arguments when the map view selection changes. It stays null until a
        /// handler subscribes.
        /// </summary>
        public event UniversalHandler MapViewSelectionChanged = null;
        public void FireMapViewSelectionChanged()
        {
            // Without subscribers the delegate is null, and invoking it would throw a
            // NullReferenceException, so the method returns early instead.
            if (MapViewSelectionChanged == null)
            {
                return;
            }

            MapViewSelectionChanged();
        }

        /// <summary>
        /// Returns the viewer's next empty tile, or null when the viewer is null or has no empty
        /// tile. The if/else only passes through what TileGetNextEmpty returns.
        /// </summary>
        public Tile TileGetNextUnoccupied(Viewer viewer)
        {
            if (viewer == null)
            {
                return null;
            }

            Tile nextEmptyTile = viewer.TileGetNextEmpty();
            if (nextEmptyTile != null)
            {
                return nextEmptyTile;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Closes every tile showing the camera across all viewers. Restoring first takes a
        /// maximized single tile back to the grid before the tiles are cleared. Any exception is
        /// logged and swallowed, so the caller carries on.
        /// </summary>
        public void TilesClose(Camera camera)
        {
            try
            {
                TilesRestore(camera);
                // TilesGet(camera) gathers the matching tiles of every viewer, so a camera shown
                // in several tabs is cleared in each one.
                foreach (var tile in TilesGet(camera))
                {
                    if (tile == null)
                    {
                        return;
                    }
                    TileClose(tile);
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(CallerInformationHelper.GetCallerType(), ex);
            }
        }

        /// <summary>
        /// Returns the first tile showing the camera, scanning viewers in TabbedViewer order. A
        /// match in a later viewer is not returned when an earlier viewer already holds one.
        /// </summary>
        public Tile TileGet(Camera camera)
        {
            foreach (Viewer viewer in TabbedViewer.Viewers)
            {
                if (viewer == null)
                {
                    return null;
                }

                var tile = viewer.TileGet(camera);
                if (tile != null)
                {
                    return tile;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects, in viewer order, every tile of every viewer that shows the camera. TilesClose,
        /// CameraUpdate, CameraCloseSilent and TilesRestore all build on this list.
        /// </summary>
        private List<Tile> TilesGet(Camera camera)
        {
            var tileList = new List<Tile>();

            foreach (Viewer viewer in TabbedViewer.Viewers)
            {
                if (viewer == null)
                {
                    return null;
                }

                tileList.AddRange(viewer.TilesGet(camera));
            }

            return tileList;
        }

        /// <summary>
        /// Finds the tile that hosts a given video player by asking each viewer in turn.
        /// VideoPlayer_VideoMouseUp and GetVideoPlayersInSyncGroup use it to get from a player back
        /// to its tile and viewer.
        /// </summary>
        private Tile TileGet(VideoPlayer videoPlayer)
        {
            foreach (Viewer viewer in TabbedViewer.Viewers)
            {
                if (viewer == null)
                {
                    return null;
                }

                var tile = viewer.TileGet(videoPlayer);
                if (tile != null)
                {
                    return tile;
                }
            }
            return null;
        }

        /// <summary>
        /// Same viewer-by-viewer search as the player lookup, here for a map control; the first
        /// viewer that returns a tile wins.
        /// </summary>
        private Tile TileGet(MapControl map)
        {
            foreach (Viewer viewer in TabbedViewer.Viewers)
            {
                if (viewer == null)
                {
                    return null;
                }

                var tile = viewer.TileGet(map);
                if (tile != null)
                {
                    return tile;
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike the control lookups, the Map overloads search only the active viewer. Null is
        /// returned when no viewer is active; otherwise TileGetExcludePC supplies the tile.
        /// </summary>
        public Tile TileGet(Map map)
        {
            Viewer viewer = this.TabbedViewer.ActiveViewer;
            if (viewer == null)
            {
                return null;
            }
            return viewer.TileGetExcludePC(map);
        }

        /// <summary>
        /// Returns every tile of the active viewer that shows the map. When no viewer is active it
        /// returns null rather than an empty list, so callers must check for null.
        /// </summary>
        public List<Tile> TilesGet(Map map)
        {
            Viewer viewer = this.TabbedViewer.ActiveViewer;
            if (viewer == null)
            {
                return null;
            }
            return viewer.TilesGet(map);
        }

        /// <summary>
        /// Viewer-by-viewer search for the tile hosting a website control; the first match is
        /// returned.
        /// </summary>
        private Tile TileGet(WebsiteControl website)
        {
            foreach (Viewer viewer in TabbedViewer.Viewers)
            {
                if (viewer == null)
                {
                    return null;
                }

                var tile = viewer.TileGet(website);
                if (tile != null)
                {
                    return tile;
                }
            }
            return null;
        }

        /// <summary>
        /// Viewer-by-viewer search for the tile hosting a people-counting view; the first match is
        /// returned.
        /// </summary>
        private Tile TileGet(PeopleCountViewControl peopleCounting)
        {
            foreach (Viewer viewer in TabbedViewer.Viewers)
            {
                if (viewer == null)
                {
                    return null;
                }

                var tile = viewer.TileGet(peopleCounting);
                if (tile != null)
                {
                    return tile;
                }
            }
            return null;
        }

        /// <summary>
        /// Puts a tile back to its empty look: the standard background image and Bunker color, its
        /// content hidden, then Clear. A null tile is ignored.
        /// </summary>
        public void TileClose(Tile tile)
        {
            if (tile == null)
            {
                return;
            }

            // Restore the standard background
            tile.BackgroundImage = Properties.Resources.Viewer_TileBackground;
            tile.BackColor = NavColors.Bunker;

            // A tile with no content skips the hide step and is only cleared.
            if (tile.Content != null)
            {
                tile.Content.Visible = false;
            }

            tile.Clear();
        }

        /// <summary>
        /// Check if we can handle the number of cameras user wants to drag and move to the 
        /// video tile.
        /// </summary>
        /// <param name="viewer">the current viewer/tile window</param>
        /// <param name="cameras">the new cameras</param>
        /// <returns>True if the cameras count can be accommodated, else false</returns>
        private bool CanLayoutAccommodateNewCameras(Viewer viewer, List<Camera> cameras)
        {
            // Counts unoccupied tiles; the cameras fit only when there is one free tile per
            // camera. For example, 3 free tiles and 4 cameras gives false, and 4 free tiles and 4
            // cameras gives true.
            int tilesAvailable = 0;
            foreach (var tile in viewer.Tiles)
            {
                if (tile.IsOccupied == false)
                {
                    tilesAvailable += 1;
                }
            }

            if (tilesAvailable >= cameras.Count)
            {
                return true;
            }

            // New client video tile count is not big enough
            return false;
        }

        /// <summary>
        /// This calculated the layout mode based on the releasable tiles of the current viewer
        /// and adds the new number of cameras/maps/websites that's about to be released and
        /// computes the total number of tiles to gets the recommended layout size.
        /// </summary>
        /// <param name="viewer">the current viewer/tile window</param>
        /// <param name="cameras">the number of new cameras</param>
        /// <returns></returns>
        private LayoutMode GetLayoutModeForCameras(Viewer viewer, List<Camera> cameras)
        {
            // Single-maximized and picture-in-picture modes are returned unchanged, and the viewer
            // is not restored, so adding cameras keeps the layout in those modes.
            if (viewer.LayoutMode == LayoutMode.M1_OneMax || viewer.LayoutMode == LayoutMode.M2_OnePIP)
            {
                return viewer.LayoutMode;
            }

            // The maximized tile is restored before counting, so the grid is chosen for the full
            // layout rather than the single-tile view.
            viewer.TileRestore();
            // Adds open video players, the new cameras, websites, maps and people-counting views.
            // Example: 3 players + 2 cameras + 1 map = 6, which is above 4 and not above 9, so
            // Grid9 is returned.
            int numOfTiles = viewer.VideoPlayers.Count + cameras.Count + viewer.Websites.Count + viewer.Maps.Count + viewer.PeopleCounting.Count;
            // Each branch picks the smallest square grid whose cell count is at least numOfTiles:
            // 2 to 4 gives Grid4, and 17 to 25 gives Grid25. A count of 0 or 1 gives Grid1, and
            // any count above 81 gives Grid100, even when it exceeds 100.
            if (numOfTiles > 81)
                return LayoutMode.Grid100;
            else if (numOfTiles > 64)
                return LayoutMode.Grid81;
            else if (numOfTiles > 49)
                return LayoutMode.Grid64;
            else if (numOfTiles > 36)
                return LayoutMode.Grid49;
            else if (numOfTiles > 25)
                return LayoutMode.Grid36;
            else if (numOfTiles > 16)
                return LayoutMode.Grid25;
            else if (numOfTiles > 9)
                return LayoutMode.Grid16;
            else if (numOfTiles > 4)
                return LayoutMode.Grid9;
            else if (numOfTiles > 1)
                return LayoutMode.Grid4;
            else
                return LayoutMode.Grid1;
        }
        /// <summary>
        /// This calculated the layout mode based on the already viewing of the current viewer
        /// and adds the new number of stream that's about to be open and
        /// computes the total number of tiles to gets the recommended layout size.
        /// </summary>
        /// <param name="viewer">the current viewer/tile window</param>
        /// <param name="newcount">the number of new streams</param>
        /// <returns></returns>
        private LayoutMode GetLayoutMode(Viewer viewer, int newcount)
        {

            // Uses the same thresholds as GetLayoutModeForCameras but takes a plain count of new
            // streams. It does not keep the one-max or PIP mode: the viewer is always restored
            // first.
            viewer.TileRestore();
            // Example: 5 players + 2 websites + newcount 3 = 10, which is above 9 and not above
            // 16, so Grid16 is returned.
            int numOfTiles = viewer.VideoPlayers.Count + viewer.Websites.Count + viewer.Maps.Count + viewer.PeopleCounting.Count + newcount;
            if (numOfTiles > 81)
                return LayoutMode.Grid100;
            else if (numOfTiles > 64)
                return LayoutMode.Grid81;
            else if (numOfTiles > 49)
                return LayoutMode.Grid64;
            else if (numOfTiles > 36)
                return LayoutMode.Grid49;
            else if (numOfTiles > 25)
                return LayoutMode.Grid36;
            else if (numOfTiles > 16)
                return LayoutMode.Grid25;
            else if (numOfTiles > 9)
                return LayoutMode.Grid16;
            else if (numOfTiles > 4)
                return LayoutMode.Grid9;
            else if (numOfTiles > 1)
                return LayoutMode.Grid4;
            else
                return LayoutMode.Grid1;
    }

        private bool CanLayoutAccommodateNewMapOrWebsite(Viewer viewer, int count)
        {
            int tilesAvailable = 0;
            foreach (var tile in viewer.Tiles)
            {
                if (tile.IsOccupied == false)
                {
                    tilesAvailable += 1;
                }
            }
            if (tilesAvailable >= 1)
            {
                return true;
            }

            // New client video tile count is not big enough
            return false;
        }

        /// <summary>
        /// Handler for a viewer's restore; it only forwards to BackgroundVideoPlay.
        /// </summary>
        private void Viewer_ViewerRestored(Viewer viewer)
        {
            BackgroundVideoPlay();
        }

        /// <summary>
        /// Players of all viewers, taken from _tabbedViewer. Each lookup, broadcast and count in
        /// this class walks this list.
        /// </summary>
        public List<VideoPlayer> VideoPlayers
        {
            get
            {
                return _tabbedViewer.VideoPlayers;
            }
        }

        /// <summary>
        /// Builds a new list on each read, holding the players whose IsSelected is set, in
        /// VideoPlayers order. Callers such as IsValid read it several times, and each read rescans
        /// the players.
        /// </summary>
        public List<VideoPlayer> VideoPlayersSelected
        {
            get
            {
                List<VideoPlayer> selected = new List<Hal.VideoPlayer>();

                foreach (VideoPlayer videoPlayer in VideoPlayers)
                {
                    if (videoPlayer.IsSelected)
                    {
                        selected.Add(videoPlayer);
                    }
                }
                return selected;
            }
        }

        /// <summary>
        /// Chooses the players that should follow baseplayer in synchronized playback. With
        /// multiple timelines, the base player comes first, then players of selected timelines,
        /// then in-play-sync players of the base player's viewer until the count reaches nine.
        /// Without multiple timelines, a base player in play sync brings every in-sync player of
        /// its viewer; otherwise the current selection is returned.
        /// </summary>
        public List<VideoPlayer> GetVideoPlayersInSyncGroup(VideoPlayer baseplayer)
        {
            List<VideoPlayer> selected = new List<Hal.VideoPlayer>();

            if (Builder.CoordinatorController.IsMultipleTimelineEnabled)
            {
                selected.Add(baseplayer);
                // count mirrors selected.Count, so the viewer scan can stop once nine players are
                // collected.
                int count = 1;

                foreach (MultipleTimelineControl tcontrol in Builder.CoordinatorController.Timelines)
                {
                    if (tcontrol.IsTimelineSelected)
                    {
                        // Contains stops a player that is both the base player and on a selected
                        // timeline from being added twice.
                        if (selected.Contains(tcontrol.videoPlayer) == false)
                        {
                            selected.Add(tcontrol.videoPlayer);
                            count += 1;
                        }
                    }
                }

                // Only players sharing the base player's viewer are considered;
                // TileGet(baseplayer) must find its tile for .Viewer to be read.
                foreach (VideoPlayer videoPlayer in TileGet(baseplayer).Viewer.VideoPlayers)
                {
                    
                    if (selected.Contains(videoPlayer) == false)
                    {
                        if (videoPlayer.Video.InPlaySync)
                        {
                            selected.Add(videoPlayer);
                            count += 1;
                        }
                        // The cap is tested only for players not already selected. Example: the
                        // base player plus 2 timeline players gives count 3, so at most 6 more
                        // in-sync players join before the break.
                        if (count == 9)
                        {
                            break;
                        }
                    }

                }
                return selected;
            }

            // The sync group here is the viewer's in-sync players. Because the base player's own
            // video is in play sync, the base player is included.
            if (baseplayer.Video.InPlaySync)
            {
                foreach (VideoPlayer videoPlayer in TileGet(baseplayer).Viewer.VideoPlayers)
                {
                    if (videoPlayer.Video.InPlaySync)
                        selected.Add(videoPlayer);
                }
                return selected;
            }
            // A player not in play sync follows the ordinary selection instead.
            return VideoPlayersSelected;
        }

        /// <summary>
        /// This is the fist update to a device
        /// </summary>
        /// <param name="device"></param>
        public void DeviceUpdate(Device device)
        {
            // Null and disconnected devices are skipped, so their tiles are not refreshed.
            if (device == null)
            {
                return;
            }

            if (device.IsConnected == false)
            {
                return;
            }

            // Cameras are reached through the plain list and through the panoramic, multi-view,
            // thermal and encoder groups. Each one is passed to CameraUpdate, which touches only
            // tiles already showing it.
            foreach (Camera camera in device.Cameras)
            {
                CameraUpdate(camera);
            }

            foreach (CameraPanoramic panoCamera in device.PanoramicCameras)
            {
                foreach (Camera camera in panoCamera.Cameras)
                {
                    CameraUpdate(camera);
                }
            }

            foreach (CameraMultiViewer mvCamera in device.MultiViewCameras)
            {
                foreach (Camera camera in mvCamera.Cameras)
                {
                    CameraUpdate(camera);
                }
            }
            foreach (CameraThermal thermalCamera in device.ThermalCameras)
            {
                foreach (Camera camera in thermalCamera.Cameras)
                {
                    CameraUpdate(camera);
                }
            }


            // Only the encoder branch skips null encoders and null cameras.
            foreach (Encoder enc in device.Encoders)
            {
                if (enc != null)
                {
                    foreach (Camera camera in enc.Cameras)
                    {
                        if (camera != null)
                        {
                            CameraUpdate(camera);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// This is the fist update to a camera 
        /// </summary>
        /// <param name="camera"></param>
        public void CameraUpdate(Camera camera)
        {
            // Refreshes the player and its caption title in each tile showing the camera, across
            // all viewers.
            foreach (Tile tile in TilesGet(camera))
            {
                if (tile == null)
                {
                    return;
                }

                if (tile.VideoPlayer == null)
                {
                    return;
                }

                tile.VideoPlayer.CameraUpdate();
                Builder.CoordinatorController.UpdateCameraTitle(tile.VideoPlayer);
            }
        }

        /// <summary>
        /// Close all video players so they can clean up memory allocated.
        /// </summary>
        public void ShutDown()
        {
            TabbedViewer.timerVideoTime.Stop();

            try
            {
                // At most one warning is shown, even when several players record to a local file,
                // and closing goes ahead regardless.
                foreach (Hal.VideoPlayer videoplayer in VideoPlayers)
                {
                    if (videoplayer.Video.IsLocalFileRecording)
                    {
                         MessageBox.Show(CoordinatorText.GetText(TextId.nExitWhenRecord), CoordinatorText.GetText(TextId.Exit));

                        break;
                    }
                }
                // Players are closed one by one. An exception ends the loop, is logged and is
                // shown to the user, so this loop does not close the players after it.
                foreach (VideoPlayer videoplayer in VideoPlayers)
                {
                    VideoPlayerClose(videoplayer);
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(CallerInformationHelper.GetCallerType(), ex);
                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.CloseAllVideo));
            }
        }

        /// <summary>
        /// The getter reads the first viewer only and returns None when there are no viewers. The
        /// setter writes the same value to every viewer, which keeps that first-viewer read
        /// representative.
        /// </summary>
        public AspectRatio PreserveVideoAspectRatio
        {
            get
            {
                if (TabbedViewer.Viewers.Count == 0)
                {
                    return AspectRatio.None;
                }

                return (TabbedViewer.Viewers[0].PreserveVideoAspectRatio);
            }
            set
            {
                foreach (Viewer viewer in TabbedViewer.Viewers)
                {
                    viewer.PreserveVideoAspectRatio = value;
                }
            }
        }

        /// <summary>
        /// Whether the object counting overlay is on for the video is decided by
        /// Builder.CoordinatorHal.
        /// </summary>
        public bool IsOverlayCountingEnabled(Video video)
        {
            return Builder.CoordinatorHal.IsObjectCountingOverlayEnable(video);
        }

        /// <summary>
        /// A rule counts as shown when its flag is set in the returned value or when the value
        /// equals AllSupportRule. The equality check covers AllSupportRule whether or not it
        /// carries the individual flags; the same test backs the motion and thermal OSD getters.
        /// </summary>
        public bool IsVCARulesEnabled(Video video)
        {
            var analyticsdisplayrules = Builder.CoordinatorHal.GetDisplayVideoAnalyticsRules(video);
            return analyticsdisplayrules.HasFlag(AnalyticsDisplayRule.VCARule) || analyticsdisplayrules == AnalyticsDisplayRule.AllSupportRule;
        }
        public bool IsMotionRuleEnabled(Video video)
        {
            var analyticsdisplayrules = Builder.CoordinatorHal.GetDisplayVideoAnalyticsRules(video);
            return analyticsdisplayrules.HasFlag(AnalyticsDisplayRule.MotionRule) || analyticsdisplayrules == AnalyticsDisplayRule.AllSupportRule;
        }
        public bool IsThermalOsdEnabled(Video video)
        {
            var analyticsdisplayrules = Builder.CoordinatorHal.GetDisplayVideoAnalyticsRules(video);
            return analyticsdisplayrules.HasFlag(AnalyticsDisplayRule.ThermalOSD) || analyticsdisplayrules == AnalyticsDisplayRule.AllSupportRule;
        }
        /// <summary>
        /// Turns only the VCA rule flag on or off for the video; IsVCARulesEnabled reads the result
        /// back.
        /// </summary>
        public void EnableVCARule(Video video, bool enable)
        {
            Builder.CoordinatorHal.SetDisplayVideoAnalyticsRules(video, AnalyticsDisplayRule.VCARule, enable);
        }
        /// <summary>
        /// Turns only the motion rule flag on or off for the video; IsMotionRuleEnabled reads it
        /// back.
        /// </summary>
        public void EnableMotionRule(Video video, bool enable)
        {
            Builder.CoordinatorHal.SetDisplayVideoAnalyticsRules(video, AnalyticsDisplayRule.MotionRule, enable);
        }
        /// <summary>
        /// Turns only the thermal OSD flag on or off for the video; IsThermalOsdEnabled reads it
        /// back.
        /// </summary>
        public void EnableThermalOsd(Video video, bool enable)
        {
            Builder.CoordinatorHal.SetDisplayVideoAnalyticsRules(video, AnalyticsDisplayRule.ThermalOSD, enable);
        }


        /// <summary>
        /// Closes every player of every camera on the device without per-camera selection events,
        /// then raises FireVideoPlayerSelectionChanged once at the end.
        /// </summary>
        public void CamerasClose(Device device)
        {
            if (device == null)
            {
                return;
            }

            // Each camera list is copied with ToArray before its loop, so the iteration runs over
            // a snapshot rather than the live list while cameras are closed.
            var c1 = device.Cameras.ToArray();
            foreach (Camera camera in c1)
            {
                    CameraCloseSilent(camera);
   
            }

            foreach (CameraPanoramic panoDevice in device.PanoramicCameras)
            {
                var c2 = panoDevice.Cameras.ToArray();
                foreach (Camera camera in c2)
                {
                    CameraCloseSilent(camera);
                }
            }

            foreach (CameraMultiViewer mvCamera in device.MultiViewCameras)
            {
                var c3 = mvCamera.Cameras.ToArray();
                foreach (Camera camera in c3)
                {
                    CameraCloseSilent(camera);
                }
            }
            foreach (CameraThermal thermalCamera in device.ThermalCameras)
            {
                var c5 = thermalCamera.Cameras.ToArray();
                foreach (Camera camera in c5)
                {
                    CameraCloseSilent(camera);
                }
            }
            // The Count check only skips an empty loop; CameraCloseSilent itself ignores a null
            // camera.
            if (device.Encoders.Count > 0)
            {
                foreach (var enc in device.Encoders)
                {
                    var c4 = enc.Cameras.ToArray();
                    foreach (Camera camera in c4)
                    {
                        CameraCloseSilent(camera);
                    }
                }
            }
            FireVideoPlayerSelectionChanged();
        }

        #region Hal - Video

        /// <summary>
        /// Every player showing the video is updated, not just the first. Each one's local
        /// recording mark follows whether the state is RecordingLocal.
        /// </summary>
        public void CoordinatorHal_VideoStateChanged(Video video)
        {
            foreach (VideoPlayer videoPlayer in VideoPlayers)
            {
                if (videoPlayer.Video == video)
                {
                    videoPlayer.UpdateVideoState();
                    // UpdateAlternateStream runs once per matching player, so a video shown in two
                    // tiles triggers it twice.
                    Builder.CoordinatorController.UpdateAlternateStream(video);

                    videoPlayer.StatusBar.IsRecordingLocally = (video.State == VideoState.RecordingLocal);
                }
            }
        }

        /// <summary>
        /// Indicators go to the single player VideoPlayerGet returns; a video with no player is
        /// ignored.
        /// </summary>
        public void CoordinatorHal_VideoIndicatorChanged(Video video, VideoIndicator videoIndicators)
        {
            VideoPlayer videoPlayer = VideoPlayerGet(video);
            if (videoPlayer == null)
            {
                return;
            }

            videoPlayer.VideoIndicators = videoIndicators;
        }

        /// <summary>
        /// POS text goes to the player VideoPlayerGet finds for the video; without one, the text is
        /// dropped.
        /// </summary>
        public void CoordinatorHal_PosTextChanged(Video video, string text)
        {
            VideoPlayer videoPlayer = VideoPlayerGet(video);
            if (videoPlayer == null)
            {
                return;
            }
            videoPlayer.PosText = text;
        }

        /// <summary>
        /// A completed command clears the error of the first player showing the video only; other
        /// players of the same video keep their message.
        /// </summary>
        public void CoordinatorHal_CommandVideoCompleted(Video video, Command command)
        {
            foreach (VideoPlayer videoPlayer in VideoPlayers)
            {
                if (videoPlayer.Video == video)
                {
                    videoPlayer.ErrorMessage = string.Empty;
                    return;
                }
            }
        }

        /// <summary>
        /// A failed command shows its message on the first matching player only.
        /// </summary>
        public void CoordinatorHal_CommandVideoFailed(Video video, Command command, string errorMessage)
        {
            foreach (VideoPlayer videoPlayer in VideoPlayers)
            {
                if (videoPlayer.Video == video)
                {
                    videoPlayer.ErrorMessage = errorMessage;
                    return;
                }
            }
        }


        #region Watermark Info
        /// <summary>
        /// Watermark info is shown only when IsValid accepts the video. An exception during the
        /// update is logged and leads to CloseWatermarkDialog, which decides whether the form
        /// closes.
        /// </summary>
        public void CoordinatorHal_WatermarkInfoReceived(Video video, WatermarkInfo watermarkInfo)
        {
            try
            {
                if (!IsValid(video))
                {
                    return;
                }
                _formWatermarkInfo.UpdateWatermark(video, watermarkInfo);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                CloseWatermarkDialog();
            }
        }

        /// <summary>
        /// Accepts the video only when the watermark form exists, is not disposing and is visible,
        /// exactly one player is selected, that player plays a local file, and the video belongs to
        /// it. A wrong selection count or a non-file player also closes the form; a hidden form or
        /// a video from another player just returns false.
        /// </summary>
        private bool IsValid(Video video)
        {
            if ((_formWatermarkInfo == null) ||
                _formWatermarkInfo.Disposing ||
                !_formWatermarkInfo.Visible)
            {
                return false;
            }
            if ((VideoPlayersSelected.Count > 1) || (VideoPlayersSelected.Count == 0))
            {
                _formWatermarkInfo.Close();
                return false;
            }
            VideoPlayer videoPlayer = VideoPlayersSelected[0];

            if (!videoPlayer.Video.IsLocalFilePlayback)
            {
                _formWatermarkInfo.Close();
                return false;
            }

            if (video != videoPlayer.Video)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies the same checks as IsValid without a video: the form closes when the selection
        /// is not a single player playing a local file, and stays open otherwise.
        /// </summary>
        public void CloseWatermarkDialog()
        {
            try
            {
                if ((_formWatermarkInfo == null) ||
                _formWatermarkInfo.Disposing ||
                 !_formWatermarkInfo.Visible)
                {
                    return;
                }
                if ((VideoPlayersSelected.Count > 1) || (VideoPlayersSelected.Count == 0))
                {
                    _formWatermarkInfo.Close();
                    return;
                }
                if (!VideoPlayersSelected[0].Video.IsLocalFilePlayback)
                {
                    _formWatermarkInfo.Close();
                }
            }
            catch (Exception e)
            {
                //don't log anything it can happen that windows disappears
            }
        }
        /// <summary>
        /// Opens a new watermark form owned by FormMain unless the current one is visible or being
        /// disposed. _formWatermarkInfo must already hold a form, because its Visible property is
        /// read before the new one replaces it.
        /// </summary>
        public void ShowWatermark(Tile tile)
        {
            if (_formWatermarkInfo.Visible)
            {
                return;
            }
            if (_formWatermarkInfo.Disposing)
            {
                return;
            }
            _formWatermarkInfo = new FormWatermarkInfo();

            _formWatermarkInfo.Show(Builder.FormMain);
        }
        #endregion
        #endregion

        #region Camera - VideoPlayer Creation

        /// <summary>
        /// Closes the players of every tile showing the camera without raising a selection event.
        /// Cameras with no videos are skipped, and a maximized tile is restored first.
        /// </summary>
        public void CameraCloseSilent(Camera camera)
        {
            if (camera == null)
            {
                return;
            }

            if (camera.Videos.Count == 0)
            {
                return;
            }

            TilesRestore(camera);

            foreach (Tile tile in TilesGet(camera))
            {
                VideoPlayerClose(tile.VideoPlayer);
            }
        }

        /// <summary>
        /// Same steps as CameraCloseSilent, but each player is closed through VideoPlayerCloseSync
        /// with false as its second argument.
        /// </summary>
        public void CameraCloseSilentSync(Camera camera)
        {
            if (camera == null)
            {
                return;
            }

            if (camera.Videos.Count == 0)
            {
                return;
            }

            TilesRestore(camera);

            foreach (Tile tile in TilesGet(camera))
            {
                VideoPlayerCloseSync(tile.VideoPlayer, false);
            }
        }

        /// <summary>
        /// Calculate the current main stream count for all video tiles from all windows
        /// </summary>
        public int MainStreamVideos
        {
            // Counts players whose video uses the main stream across every viewer; each read
            // rescans VideoPlayers.
            get
            {
                int mainStreamCount = 0;
                foreach (VideoPlayer videoPlayer in VideoPlayers)
                {
                    if (videoPlayer.Video.StreamType == StreamType.Main)
                    {
                        mainStreamCount += 1;
                    }
                }

                return mainStreamCount;
            }
        }

        /// <summary>
        /// Calculate the current transcoded LIVE stream count for all video tiles from all windows
        /// </summary>
        public int TransCodeLiveStreamVideos(Device device)
        {
            // Counts live transcoded players whose camera id FindCameraById finds on the given
            // device; players of other devices are not counted.
            int transCodeLiveStreamCount = 0;
            foreach (VideoPlayer videoPlayer in VideoPlayers)
            {
                if (videoPlayer.Video.IsLive && 
                    videoPlayer.Video.StreamType == StreamType.Transcode && 
                    Builder.CoordinatorDataStore.FindCameraById(device, videoPlayer.Video.Camera.Id) != null)
                {
                    transCodeLiveStreamCount += 1;
                }
            }

            return transCodeLiveStreamCount;
        }

        /// <summary>
        /// Calculate the current transcoded Playback stream count for all video tiles from all windows
        /// </summary>
        public Tuple<int, Camera> TransCodePlaybackStreamVideos(Device device)
        {
            // Returns the count of transcoded playback players on the device together with the
            // last such camera found, or null as the camera when the count is 0. Example: two
            // matching players give (2, the camera of the later one in VideoPlayers order).
            int transCodePlaybackStreamCount = 0;
            Camera transCodePlaybackDevice = null;
            foreach (VideoPlayer videoPlayer in VideoPlayers)
            {
                if (videoPlayer.Video.IsPlayback && videoPlayer.Video.StreamType == StreamType.Transcode)
                {
                    Camera cam = Builder.CoordinatorDataStore.FindCameraById(device, videoPlayer.Video.Camera.Id);
                    if (cam != null)
                    {
                        transCodePlaybackDevice = cam;
                        transCodePlaybackStreamCount += 1;
                    }
                }
            }
            return new Tuple<int, Camera>(transCodePlaybackStreamCount, transCodePlaybackDevice);
        }

        /// <summary>
        /// If the viewer is in single tile viewer, restore it back to original viewer
        /// </summary>
        /// <param name="camera"></param>
        private void TilesRestore(Camera camera)
        {
            // Only the viewer of the first tile is checked, and tiles are listed in viewer order.
            // A camera also shown maximized in a later viewer leaves that viewer as it is.
            List<Tile> tiles = TilesGet(camera);
            if (tiles.Count > 0)
            {
                Viewer viewer = tiles[0].Viewer;
                if (viewer.IsSingleTileMaximized)
                {
                    viewer.TileRestore();
                }
            }
        }


        /// <summary>
        /// Raises FireVideoPlayerSelectionChanged after the silent close. CamerasClose uses the
        /// silent form instead, so the event fires once per device.
        /// </summary>
        public void CameraClose(Camera camera)
        {
            CameraCloseSilent(camera);
            FireVideoPlayerSelectionChanged();
        }
        public void CameraCloseSync(Camera camera)
        {
            CameraCloseSilentSync(camera);
            FireVideoPlayerSelectionChanged();
        }
        /// <summary>
        /// Wires a player into a tile: sets its colors, assigns it to the tile, takes the aspect
        /// ratio from AspectRatioGet, docks it to fill and subscribes its handlers. A null player
        /// or tile leaves everything untouched.
        /// </summary>
        public void VideoPlayerAdd(VideoPlayer videoPlayer, Tile tile)
        {
            if (videoPlayer == null)
            {
                return;
            }

            if (tile == null)
            {
                return;
            }

            videoPlayer.BorderColorSelected = NavColors.Limeade; ;
            videoPlayer.BorderColorUnselected = NavColors.Shark;
            videoPlayer.ForeColorSelected = NavColors.Shark;
            videoPlayer.ForeColorUnselected = NavColors.GullGray;
            videoPlayer.CaptionBar.ForeColor = NavColors.GullGray;
            videoPlayer.CaptionBar.BackColor = NavColors.Shark;

            // The player is assigned before AspectRatioGet runs, so the ratio is worked out for a
            // tile that already holds it.
            tile.VideoPlayer = videoPlayer;

            tile.PreserveAspectRatio = AspectRatioGet(tile);

            videoPlayer.CaptionBar.IsCloseButtonVisible = true;
            videoPlayer.CaptionBar.AllowDragging = true;
            videoPlayer.Dock = DockStyle.Fill;

            // Add event handlers
            videoPlayer.DoubleClicked += VideoPlayer_DoubleClicked;
            // Each call adds subscriptions, since += does not replace existing handlers, so a
            // player is meant to be added once.
            videoPlayer.Clicked += VideoPlayer_Clicked;
            videoPlayer.Closed += VideoPlayer_Closed;
            // VideoMouseUp gets two handlers: VideoPlayer_VideoMouseUp opens the right-click menu,
            // and FireVideoMouseUp below forwards the event.
            videoPlayer.VideoMouseUp += VideoPlayer_VideoMouseUp;
            videoPlayer.CaptionBarMouseUp += videoPlayer_CaptionBarMouseUp;
            videoPlayer.StatusBarCheckBoxClicked += VideoPlayer_StatusBarCheckBoxClicked;
            videoPlayer.DigitalPtzClicked += VideoPlayer_DigitalPtzClicked;
            videoPlayer.Replay += VideoPlayer_Replay;
            videoPlayer.BookmarkAdd += VideoPlayer_BookmarkAdd;
            VideoPlayerBookmarkToolTip(videoPlayer);
            videoPlayer.VideoMouseDown += FireVideoMouseDown;
            videoPlayer.VideoMouseMove += FireVideoMouseMove;
            videoPlayer.VideoMouseUp += FireVideoMouseUp;
            videoPlayer.VideoMouseWheel += FireVideoMouseWheel;


        }

        /// <summary>
        /// Returns an empty suffix, so the bookmark tooltip is only the DataBookmarkAdd text.
        /// </summary>
        public string VideoPlayerBookmarkToolTip()
        {
            return string.Empty;
        }

        /// <summary>
        /// Sets the bookmark label tooltip of one player; RefreshBookmarkLicenseStatusOnVideoPlayer
        /// applies the same text to all players.
        /// </summary>
        public void VideoPlayerBookmarkToolTip(VideoPlayer videoPlayer)
        {
            string tiptext =CoordinatorText.GetText(TextId.DataBookmarkAdd) + VideoPlayerBookmarkToolTip();
            videoPlayer.ToolTip.SetToolTip(videoPlayer.StatusBar.labelBookmark, tiptext);
        }

        public void RefreshBookmarkLicenseStatusOnVideoPlayer(bool enable)
        {
            try
            {
                // Every player gets the same DataBookmarkAdd tooltip. An exception stops the loop
                // and is logged.
                string tiptext = CoordinatorText.GetText(TextId.DataBookmarkAdd)  + VideoPlayerBookmarkToolTip();
                foreach (VideoPlayer videoPlayer in VideoPlayers)
                {
                    videoPlayer.ToolTip.SetToolTip(videoPlayer.StatusBar.labelBookmark, tiptext);
                }
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError(CallerInformationHelper.GetCallerType(), e);
            }
        }

        /// <summary>
        /// Handle the instant replay request:
        /// play the video back from the replay interval before its current time
        /// </summary>
        /// <param name="videoPlayer"></param>
        private void VideoPlayer_Replay(VideoPlayer videoPlayer)
        {
            // Returns early for a null player or video, and for a tile IsMaxMemViewTile reports.
            if (videoPlayer == null)
            {
                return;
            }

            if (videoPlayer.Video == null)
            {
                return;
            }

            if (Builder.CoordinatorViewer.IsMaxMemViewTile(videoPlayer))
            {
                return;
            }

            try
            {
                // The player is selected before the checks that can return, so it stays selected
                // even when replay is refused.
                VideoPlayerSelect(videoPlayer);

                if (videoPlayer.Video.IsLocalFileRecording)
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.CannotReplayWhenRecord), CoordinatorText.GetText(TextId.Exit));
                    return;
                }

                // Second-level authorization is asked only when the video is already in playback,
                // modifying its playback stream or stopped; live video goes on without it.
                if (videoPlayer.Video.State == VideoState.ModifyPlaybackStream || 
                    videoPlayer.Video.State == VideoState.Playback || 
                    videoPlayer.Video.State == VideoState.Stopped)
                {
                    if (!Builder.CoordinatorController.IsPlaybackRequiredLevel2Auth())
                    {
                        return;
                    }
                }
                
                // The seek point is the video's current time, or the device clock when
                // VideoGetTime gives DateTime.MinValue, minus InstantReplayInterval. Example: a
                // current time of 10:00:30 with a 30 second interval seeks to 10:00:00.
                var position = Builder.CoordinatorHal.VideoGetTime(videoPlayer.Video);
                if (position == DateTime.MinValue)
                {
                    position = Builder.CoordinatorHal.GetDeviceDateTime(videoPlayer.Video);
                }
                position = position.Subtract(Builder.CoordinatorDataStore.Settings.Server.Business.InstantReplayInterval);

                // DoAllowPlaybackByTime can refuse that camera and time; then nothing is seeked or
                // played.
                if (!Builder.CoordinatorViewer.DoAllowPlaybackByTime(videoPlayer.Video.Camera, position))
                {
                    return;
                }
                Builder.CoordinatorViewer.PosTextClear(videoPlayer);
                Builder.CoordinatorHal.PlaybackSeek(videoPlayer.Video, position);
                Builder.CoordinatorHal.PlaybackPlay(videoPlayer.Video);

                // Audio input stays on only if the machine allows it, this player is selected, it
                // is the only selected player and the user may access audio on the camera's
                // device. The result is stored on the video and sent to the hardware layer.
                videoPlayer.Video.IsAudioInputEnabled = Builder.CoordinatorDataStore.Settings.Machine.AudioInputEnabled &&
                                                        videoPlayer.IsSelected &&
                                                        VideoPlayersSelected.Count == 1 &&
                                                        Builder.CoordinatorPermissions.CanUserAccessAudio(videoPlayer.Video.Camera.Device.Id);
                Builder.CoordinatorHal.AudioInputEnable(videoPlayer.Video, videoPlayer.Video.IsAudioInputEnabled);

                Builder.CoordinatorPtz.UpdateControls();

                // The timeline is centered on the replay start, the position just seeked to.
                Builder.CoordinatorController.CenterTimelineWithTime(position);
            }
            catch (Exception ex)
            {
                // The cursor is set back to Default, the error is logged, and its message is shown
                // in the main form's status bar.
                Cursor.Current = Cursors.Default;
                CoordinatorLogging.LogError(CallerInformationHelper.GetCallerType(), ex);
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Selects the player if needed, then raises FireVideoPlayerBookmarkAdd at the video's
        /// time, or at the device clock when that time is MinValue. Virtual streams and local file
        /// playback get no bookmark, though the player is still selected.
        /// </summary>
        private void VideoPlayer_BookmarkAdd(VideoPlayer videoPlayer)
        {
            if (!videoPlayer.IsSelected)
            {
                VideoPlayerSelect(videoPlayer);
            }
            var position = Builder.CoordinatorHal.VideoGetTime(videoPlayer.Video);
            if (position == DateTime.MinValue)
            {
                position = Builder.CoordinatorHal.GetDeviceDateTime(videoPlayer.Video);
            }
            if (videoPlayer.Video.Camera.IsVirtualStream)
            {
                return;
            }
            if (videoPlayer.Video.IsLocalFilePlayback)
            {
                return;
            }
            FireVideoPlayerBookmarkAdd(videoPlayer.Video, position);
        }
        private void VideoPlayer_VideoMouseUp(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            // Only a right-button release opens the tile's context menu; FireVideoMouseUp still
            // forwards every button.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            Tile tile = TileGet(videoPlayer);
            Builder.CoordinatorViewer.ShowContextMenuForTile(tile);
        }

        /// <summary>
        /// Shows the close button on the caption bar of every player in all viewers.
        /// </summary>
        public void VideoPlayersEnableClose()
        {
            foreach (VideoPlayer videoPlayer in VideoPlayers)
            {
                videoPlayer.CaptionBar.IsCloseButtonVisible = true;
            }
        }

        #endregion
    }
}
