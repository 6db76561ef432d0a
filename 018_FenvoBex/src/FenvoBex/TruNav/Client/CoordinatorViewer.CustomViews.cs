/*
 * Saves, opens, renames and deletes the custom views of a viewer's tiles, and keeps each camera's
 * aspect-ratio choice. Saving walks every tile of a viewer and turns each into a CustomViewItem
 * keyed by tile position, then hands the result to Builder.CoordinatorDataStore. Opening and
 * restoring a user state go the other way, from those items back into cameras, dewarp views, maps,
 * websites and people-count views. A view marked as a camera sequence is opened instead as a timed
 * slideshow on the viewer's SequenceTimer. After each change to the store, every viewer's layout
 * dropdown is refilled so that all tabs list the same views.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Client.Properties;
using FenvoBex.TruNav.Common;
using StreamType = EvsaNia.StreamType; // the video's stream (Common has a StreamType too)

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The GalteBex Navigator coordinator viewer.
    /// </summary>
    public partial class CoordinatorViewer
    {
        /// <summary>
        /// Handles the AspectRatioChanged event of the Viewer control.
        /// Camera-specific setting.
        /// </summary>
        /// <param name="tile">The tile.</param>
        /// <param name="aspectRatio">The aspect ratio.</param>
        private void Viewer_AspectRatioChanged(Tile tile, AspectRatio aspectRatio)
        {
            try
            {
                if (tile == null || tile.VideoPlayer == null) return;
                if (tile.VideoPlayer.Video == null || tile.VideoPlayer.Video.Camera == null) return;

                // The new aspect ratio is written into the camera's settings first, and only then
                // is the camera passed to the data store, so the stored camera holds the value
                // just chosen.
                var camera = tile.VideoPlayer.Video.Camera;
                tile.PreserveAspectRatio = AspectRatioUpdate(tile, aspectRatio);
                Builder.CoordinatorDataStore.CameraUpdate(camera);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets the state of the aspect ratio.
        /// Camera-specific if non-zero.
        /// Formerly was Video-specific.
        /// </summary>
        /// <param name="tile">The tile.</param>
        /// <returns></returns>
        public AspectRatio AspectRatioGet(Tile tile)
        {
            // When there is no tile, player, video or camera to read a setting from, the
            // viewer-wide PreserveVideoAspectRatio is the answer.
            if (tile == null || tile.VideoPlayer == null) return PreserveVideoAspectRatio;
            if (tile.VideoPlayer.Video == null || tile.VideoPlayer.Video.Camera == null) return PreserveVideoAspectRatio;

            // The per-camera choice lives in the CameraInfo carried on the camera's Tag; a Tag of
            // any other type counts as no choice.
            var info = tile.VideoPlayer.Video.Camera.Tag as CameraInfo;
            if (info == null || info.Settings == null) return PreserveVideoAspectRatio;
            if (info.Settings.SelectedAspectRatio == AspectRatio.None) return PreserveVideoAspectRatio;   //its "fitted"

            // The flag is only ever set to true here; a tile that falls back to
            // PreserveVideoAspectRatio keeps whatever value the flag already had.
            tile.IsCameraSpecificAspectRatio = true;
            return info.Settings.SelectedAspectRatio;
        }

        /// <summary>
        /// Updates the state of the aspect ratio.
        /// Camera-specific setting.
        /// Was Video-specific.
        /// </summary>
        /// <param name="tile">The tile.</param>
        /// <param name="aspectRatio">The aspect ratio.</param>
        /// <returns></returns>
        public AspectRatio AspectRatioUpdate(Tile tile, AspectRatio aspectRatio)
        {
            if (tile == null || tile.VideoPlayer == null) return PreserveVideoAspectRatio;
            if (tile.VideoPlayer.Video == null || tile.VideoPlayer.Video.Camera == null) return PreserveVideoAspectRatio;

            var camera = tile.VideoPlayer.Video.Camera;
            var info = camera.Tag as CameraInfo;
            // A Tag that is not a CameraInfo gets a fresh CameraInfo, and missing Settings get a
            // fresh CameraSettings, so the assignment below always has an object to write to.
            if (info == null) info = new CameraInfo();
            if (info.Settings == null) info.Settings = new CameraSettings();

            info.Settings.SelectedAspectRatio = aspectRatio;

            // AspectRatio.None marks "fitted": it is stored as None, the tile loses its
            // camera-specific flag, and the caller gets the viewer-wide value instead of None.
            if (aspectRatio == AspectRatio.None)
            {
                tile.IsCameraSpecificAspectRatio = false;    //its "fitted"
                return PreserveVideoAspectRatio; //the "fitted" equals the last non-"fitted" aspect-ratio by design.
            }

            tile.IsCameraSpecificAspectRatio = true;
            return info.Settings.SelectedAspectRatio;
        }

        /// <summary>
        /// Gets the custom view.
        /// </summary>
        /// <param name="viewer">The viewer.</param>
        /// <returns>The custom view selected</returns>
        public CustomView GetCustomView(Viewer viewer)
        {
            return viewer.FormLayoutDropDown.CustomViewSelected;
        }

        /// <summary>
        /// Gets the custom view by title.
        /// </summary>
        /// <param name="viewer">The viewer.</param>
        /// <param name="title">The title.</param>
        /// <returns></returns>
        private CustomView GetCustomViewByTitle(Viewer viewer, string title)
        {
            return viewer.FormLayoutDropDown.GetCustomViewByTitle(title);
        }

        /// <summary>
        /// Populates the custom views.
        /// </summary>
        public void PopulateCustomViews()
        {
            // Every viewer in TabbedViewer is refilled from the one list in the data store;
            // event-monitor and playback viewers pass their flag so their dropdown can treat the
            // list differently.
            foreach (var viewer in TabbedViewer.Viewers)
            {
                viewer.FormLayoutDropDown.PopulateCustomeViews(Builder.CoordinatorDataStore.CustomViews, viewer.IsEventMonitorOrPlaybackViewer);
            }
        }

        /// <summary>
        /// Handles the CustomViewSave event of the Viewer control.
        /// </summary>
        public void Viewer_CustomViewSave(Viewer viewer)
        {
            // The tab text is taken before the dialog opens; for custom layouts it is the title
            // used to find the selected view or layout.
            string title = viewer.TabButton.Text;
            _formCustomViewSave.CustomViewIsTitleDuplicate += FormCustomViewSave_CustomViewIsTitleDuplicate;

            if (_formCustomViewSave.ShowDialog(Builder.FormMain) == DialogResult.Cancel)
            {
                // A cancelled dialog has its title cleared so the next save starts empty.
                _formCustomViewSave.Title = string.Empty;
                return;
            }
            try
            {
                var customView = new CustomView();
                customView.Title = _formCustomViewSave.Title;
                bool _isVideoContentAvailable = false;
                bool _isMapContentAvailable = false;
                // capture current tile configuration
                customView.Settings = CustomViewGetSettings(viewer);
                if (viewer.LayoutMode == LayoutMode.CustomLayout || viewer.LayoutMode == LayoutMode.CustomLayoutLandscape)
                {
                    var customViewSelectedOrNull = GetCustomViewByTitle(viewer, title);
                    // A title already stored on the selected view's custom layout is kept;
                    // otherwise the tab title is used, and a layout with that title must exist or
                    // the save stops with a message.
                    if (customViewSelectedOrNull != null && !string.IsNullOrEmpty(customViewSelectedOrNull.Settings.CustomLayout.Title))
                    {
                        customView.Settings.CustomLayout.Title = customViewSelectedOrNull.Settings.CustomLayout.Title;
                    }
                    else
                    {
                        customView.Settings.CustomLayout.Title = title;
                        // Note: The selected layout has to be set in CoordinatorCustomLayout.AssignValues()
                        // The code below is called to assert that the current custom layout is found.
                        var customLayoutOrNull = GetCustomLayoutByTitle(viewer, title);
                        if (customLayoutOrNull == null)
                        {
                            var message = CoordinatorText.GetText(TextId.MustSelectACustomLayout);
                            var caption = CoordinatorText.GetText(TextId.UnableToSaveCustomView);
                            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    // Both CustomLayout and CustomLayoutLandscape are stored as CustomLayout.
                    customView.Settings.LayoutMode = LayoutMode.CustomLayout;
                }
                customView.Settings.IsCameraSquence = _formCustomViewSave.IsCameraSequence;
                customView.Settings.CameraSqeuenceDwellTime = _formCustomViewSave.DwellTimeInMs;
                if (_formCustomViewSave.IsCameraSequence)
                {
                    // Each tile is classed by comparing its Type, as a string and ignoring case,
                    // with the three video tile names in the settings; any other non-null tile
                    // counts as map content.
                    foreach (var camera in customView.Settings.TileCameraAssignments.Values)
                    {
                        if (camera != null)
                        {
                            if (camera.Type.ToString().Equals(Settings.Default.Tile_Live_Video, StringComparison.CurrentCultureIgnoreCase) || camera.Type.ToString().Equals(Settings.Default.Tile_Playback_Video, StringComparison.CurrentCultureIgnoreCase) || (camera.Type.ToString().Equals(Settings.Default.Tile_Event_Video, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                _isVideoContentAvailable = true;
                            }
                            else
                            {
                                _isMapContentAvailable = true;
                            }
                        }
                    }
                    if (_isVideoContentAvailable && _isMapContentAvailable)
                    {
                        MessageBox.Show(CoordinatorText.GetText(TextId.SequencingCanNotBePerformedOnSelectedTiles), CoordinatorText.GetText(TextId.MixedTilesType));
                    }
                    else if (_isMapContentAvailable)
                    {
                        // A sequence whose tiles are all maps stops the save here. A sequence of
                        // video tiles goes on.
                        MessageBox.Show(CoordinatorText.GetText(TextId.CameraSequenceWithMapTileIsNotAllowed), CoordinatorText.GetText(TextId.InfoText));
                        return;
                    }
                }
                // From here the view is in the store: every dropdown is refilled, and this tab,
                // its layout selector and, when detached, its host window take the new title.
                Builder.CoordinatorDataStore.CustomViewAdd(customView);
                PopulateCustomViews();
                viewer.TabButton.Text = customView.Title;
                viewer.layoutSelector.ShowLayoutTitle(customView.Title);
                if (viewer.IsDetached)
                {
                    viewer.Parent.Text = customView.Title;
                }
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.CustomViewSaved));
                // The dialog object is reused, so its fields are reset for the next save.
                _formCustomViewSave.Title = string.Empty;
                _formCustomViewSave.IsCameraSequence = false;
                _formCustomViewSave.DwellTimeInMs = 5;
                // A view saved as a camera sequence starts playing at once in the viewer it was
                // saved from.
                if (customView.Settings.IsCameraSquence)
                {
                    Viewer_CameraSequenceStart(viewer, customView);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or storing the view is shown in the status bar and
                // logged, not thrown.
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.UnableToSaveCustomView));
                CoordinatorLogging.LogError("Viewer_CustomViewSave", ex);
            }
        }

        /// <summary>
        /// Runs when the save dialog asks whether its title is taken; titles are compared with ==,
        /// so the check is exact and case-sensitive: "Lobby" and "lobby" both pass.
        /// </summary>
        private bool FormCustomViewSave_CustomViewIsTitleDuplicate()
        {
            foreach (CustomView view in Builder.CoordinatorDataStore.CustomViews)
                if (view.Title == _formCustomViewSave.Title)
                    return true;
            return false;
        }

        /// <summary>
        /// Handles the CustomViewDelete event of the Viewer control.
        /// </summary>
        private void Viewer_CustomViewDelete(Viewer viewer)
        {
            var customView = viewer.FormLayoutDropDown.CustomViewSelected;
            if (customView == null) return;
            var caption = string.Empty;
            // The "active custom layout" wording is used only when this tab is showing the
            // selected view and is in a custom layout mode; every other case asks the plain delete
            // question.
            if (viewer.TabButton.Text == customView.Title)
            {
                if (viewer.LayoutMode == LayoutMode.CustomLayout || viewer.LayoutMode == LayoutMode.CustomLayoutLandscape)
                {
                    caption = string.Format(CoordinatorText.GetText(TextId.DeleteActiveCustomLayout),customView.Title);
                }
                else
                {
                    caption = string.Format(CoordinatorText.GetText(TextId.DeleteCustomView), customView.Title);
                }
            }
            else
            {
                caption = string.Format(CoordinatorText.GetText(TextId.DeleteCustomView), customView.Title);
            }
            var button = MessageBox.Show(viewer.FormLayoutDropDown, caption, CoordinatorText.GetText(TextId.ConfirmDelete), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Anything but Yes leaves the view untouched.
            if (button != DialogResult.Yes) return;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Builder.CoordinatorDataStore.CustomViewDelete(customView);
                PopulateCustomViews();

                // When the deleted view was on screen as a custom layout, its tiles are closed and
                // the viewer drops back to a 4-tile grid, since the layout it showed is gone.
                if (viewer.TabButton.Text == customView.Title)
                {
                    if (viewer.LayoutMode == LayoutMode.CustomLayout || viewer.LayoutMode == LayoutMode.CustomLayoutLandscape)
                    {
                        CloseAllTiles(viewer, false, true, false);
                        viewer.LayoutModeSet(LayoutMode.Grid4);
                    }
                }

                // A tab still named after the deleted view gets its default title back.
                if (viewer.TabButton.Text == customView.Title)
                    SetDefaultTabTitle(viewer);

                viewer.layoutSelector.ShowLayoutTitle(Resources.NavigatorViewerLayoutSelect);
                Builder.FormMain.ShowStatusMessage(string.Empty);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The wait cursor is reset on both paths so a failed delete does not leave it
                // showing.
                Cursor.Current = Cursors.Default;
                var message = CoordinatorText.GetText(TextId.DeleteCustomViewFailed);
                Builder.FormMain.ShowStatusMessageError(message);
                CoordinatorLogging.LogError(message, ex);
                MessageBox.Show(ex.Message, message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the CustomViewRename event of the Viewer control.
        /// </summary>
        private void Viewer_CustomViewRename(Viewer viewer)
        {
            if (viewer.FormLayoutDropDown.CustomViewSelected == null) return;
            var customView = viewer.FormLayoutDropDown.CustomViewSelected;
            string oldTitle = customView.Title;
            // A new rename dialog is built on each call and subscribed to the duplicate check
            // below.
            _formCustomViewRename = new FormCustomViewRename();
            _formCustomViewRename.OldTitle = viewer.FormLayoutDropDown.CustomViewSelected.Title;
            _formCustomViewRename.CustomViewIsTitleDuplicate += FormCustomViewRename_CustomViewTitleIsDuplicate;
            _formCustomViewRename.IsCameraSequence = customView.Settings.IsCameraSquence;
            if (customView.Settings.IsCameraSquence)
                _formCustomViewRename.DwellTime = customView.Settings.CameraSqeuenceDwellTime / 1000;
            
            if (_formCustomViewRename.ShowDialog(Builder.FormMain) == DialogResult.Cancel) 
                return;

            try
            {
                // An empty new title keeps the current one, so only the dwell time may change.
                if (_formCustomViewRename.NewTitle.Length > 0)
                {
                    customView.Title = _formCustomViewRename.NewTitle;
                }
                if(customView.Settings.IsCameraSquence)
                    customView.Settings.CameraSqeuenceDwellTime = _formCustomViewRename.DwellTime * 1000;

                Builder.CoordinatorDataStore.CustomViewUpdate(customView);

                PopulateCustomViews();

                // Every tab whose text matches the old title, ignoring case, takes the new title,
                // not just the tab that asked for the rename.
                foreach (var item in TabbedViewer.Viewers)
                {
                    if (oldTitle.Equals(item.TabButton.Text, StringComparison.InvariantCultureIgnoreCase))
                    {
                        item.layoutSelector.ShowLayoutTitle(customView.Title);
                        item.TabButton.Text = customView.Title;
                        viewer = item;
                    }
                }
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.SuccessfullyRenamed));
            }
            catch (Exception ex)
            {
                // On failure the in-memory title is put back to the one the dialog opened with.
                customView.Title = _formCustomViewRename.OldTitle;
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.UnableToRename));
                CoordinatorLogging.LogError("Viewer_CustomViewRename", ex);
            }
        }

        /// <summary>
        /// A title is a duplicate only when another view already has it; the view's own old title
        /// is skipped, so renaming "Lobby" to "lobby" is allowed while renaming it to an existing
        /// "Hall" is not.
        /// </summary>
        private bool FormCustomViewRename_CustomViewTitleIsDuplicate()
        {
            foreach (CustomView view in Builder.CoordinatorDataStore.CustomViews)
                if (string.Compare(view.Title, _formCustomViewRename.OldTitle, StringComparison.CurrentCultureIgnoreCase) != 0 &&
                    string.Compare(view.Title, _formCustomViewRename.NewTitle, StringComparison.CurrentCultureIgnoreCase) == 0)
                    return true;
            return false;
        }

        /// <summary>
        /// Gets the custom views.
        /// </summary>
        /// <param name="viewer">The viewer.</param>
        /// <returns></returns>
        public CustomViewSettings CustomViewGetSettings(Viewer viewer)
        {
            // Keys are tile positions in viewer.Tiles: the index grows for every slot, null or
            // not, so tiles [A, null, C] give keys 0 and 2.
            var settings = new CustomViewSettings();
            int tileIndex = 0;

            foreach (var tile in viewer.Tiles)
            {
                if (tile != null)
                {
                    var customViewItem = GetCustomViewItem(tile);
                    // Dewarp views also store their mount and display names, the position of their
                    // parent tile and their position as a percentage of the drawing surface.
                    if (customViewItem != null && tile != null && tile.VideoPlayer != null && tile.VideoPlayer.Video is VideoView)
                    {
                        var videoView = tile.VideoPlayer.Video as VideoView;
                        customViewItem.MountType = DewarpMountTypeConverter.GetDisplayText(videoView.MountType);
                        customViewItem.DisplayType = DewarpDisplayTypeConverter.GetDisplayText(videoView.DisplayType);
                        customViewItem.DewrapParentTileIndex = DewrapStreamParentTileIndexRetrieve(viewer, videoView.Parent);
                        customViewItem.DewarpPosition = CalculateStandardPosition(videoView);
                    }
                    // A tile whose content cannot be saved is still added, with a null item, so
                    // its position is kept.
                    settings.TileCameraAssignments.Add(tileIndex, customViewItem);
                }
                tileIndex++;
            }

            settings.LayoutMode = viewer.LayoutMode;
            return settings;
        }

        /// <summary>
        /// Converts a view position into percentages of the drawing surface, which lets it be
        /// restored on a surface of another size: X 320 on a width of 640 becomes 50.
        /// </summary>
        public PointF CalculateStandardPosition(VideoView view)
        {
            return new PointF(100 * view.Position.X / view.DrawingSurface.Width, 100 * view.Position.Y / view.DrawingSurface.Height);
        }

        /// <summary>
        /// Reverses CalculateStandardPosition for the current surface: 50 on a width of 800 becomes
        /// 400.
        /// </summary>
        public PointF CalculateViewPosition(VideoView view, PointF standardPoint)
        {
            return new PointF(view.DrawingSurface.Width * standardPoint.X / 100, view.DrawingSurface.Height * standardPoint.Y / 100);
        }

        /// <summary>
        /// Returns the index of the first tile whose video matches parentVideo by ==, or -1 if none
        /// does; ShowCameraVideo treats any negative value as an ordinary, non-dewarp camera.
        /// </summary>
        private int DewrapStreamParentTileIndexRetrieve(Viewer viewer, Video parentVideo)
        {
            for (var index = 0; index < viewer.Tiles.Count; index++)
            {
                var tile = viewer.Tiles[index];
                if (tile != null && tile.VideoPlayer != null && tile.VideoPlayer.Video != null && parentVideo == viewer.Tiles[index].VideoPlayer.Video)
                {
                    return index;
                }
            }
            return -1;
        }

        private CustomViewItem GetCustomViewItem(Tile tile)
        {
            // Empty tiles and local file playback give null, so they are not restored later.
            if (tile.Content == null) return null;

            // A video player is checked before map, website and people-count content, so a tile
            // with a video player is always saved as a camera.
            if (tile.VideoPlayer != null)
            {
                if (tile.VideoPlayer.Video == null) return null;
                if (tile.VideoPlayer.Video.IsLocalFilePlayback) return null;

                var displayVca = Builder.CoordinatorHal.GetDisplayVideoAnalyticsRules(tile.VideoPlayer.Video);
                // Each overlay is saved on when its flag is set or when the rule value is All.
                var motionDetection = displayVca.HasFlag(AnalyticsDisplayRule.MotionDetection) || displayVca == AnalyticsDisplayRule.All;
                var visualContentAnalysis = displayVca.HasFlag(AnalyticsDisplayRule.VisualContentAnalysis) || displayVca == AnalyticsDisplayRule.All;

                return new CustomViewItem(
                    tile.VideoPlayer.Video.Camera.Id, 
                    tile.VideoPlayer.Video.StreamType.ToString(), 
                    tile.VideoPlayer.Video.IsBandwidthHigh, 
                    visualContentAnalysis, 
                    motionDetection);
            }

            if (tile.MapControl != null)
            {
                return new CustomViewItem(tile.MapControl.Id, tile.MapControl.Location, tile.MapControl.Magnification);
            }
            if(tile.Website != null)
            {
                // Website ids below 1 are panel entries, saved through GetCustomWebsite; any other
                // id is saved as a website item.
                if (tile.Website.Website.Id < 1) //is not device
                    return GetCustomWebsite(tile);

                return new CustomViewItem(tile.Website.Website.Id, false);
            }
            if (tile.PeopleCounting != null)
            {
                return new CustomViewItem(tile.PeopleCounting.PeopleCounting.Id, true);
            }

            return null;
        }

        /// <summary>
        /// Picks the first panel present, in the order network switch, intrusion, access, and
        /// returns null when the website has none of them.
        /// </summary>
        private CustomViewItem GetCustomWebsite(Tile tile)
        {
            CustomViewItem item = null;
            if (tile.Website.NetworkSwitchPanel != null)
                item = new CustomViewItem() { NetworkSwitchPanelId = tile.Website.NetworkSwitchPanel.Id };
            else if (tile.Website.IntrusionPanel != null)
                item = new CustomViewItem() { IntrusionPanelId = tile.Website.IntrusionPanel.Id };
            else if(tile.Website.AccessPanel != null)
                item = new CustomViewItem() { AccessPanelId = tile.Website.AccessPanel.Id };
            return item;
        }

        /// <summary>
        /// Handles the CustomViewClicked event of the Viewer control.
        /// </summary>
        /// <param name="viewer">The viewer.</param>
        private void Viewer_CustomViewClicked(Viewer viewer)
        {
            try
            {
                // Event-monitor and playback viewers cannot open custom views; they get a message
                // and nothing changes.
                if (viewer.IsEventMonitorOrPlaybackViewer)
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.EventMonitorPlaybackCustomViewsNotAllowed), viewer.TabButton.Text);
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;

                CustomViewOpen(viewer);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Errors raised while opening are logged and reported in the status bar instead of
                // being thrown.
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.EventMonitorPlaybackCustomViewsNotAllowed));
                CoordinatorLogging.LogError("Viewer_CustomViewClicked", ex);
            }
        }

        /// <summary>
        /// Customs the view open.
        /// </summary>
        /// <param name="viewer">The viewer.</param>
        private void CustomViewOpen(Viewer viewer)
        {
            // Returns without change for event-monitor or playback viewers and when no view is
            // selected in the dropdown.
            if (viewer.IsEventMonitorOrPlaybackViewer) return;

            var customView = GetCustomView(viewer);
            if (customView == null) return;

            if (viewer.IsDetached)
                viewer.Parent.Text = customView.Title;
            // Tiles are closed before anything is loaded; if closing does not succeed the view is
            // not opened, though a detached window may already show the view's title.
            if (!CloseAllTiles(viewer, true, false, true)) return;

            // A camera sequence goes to the slideshow path and skips the per-tile loading below.
            if (customView.Settings.IsCameraSquence)
            {
                CustomViewSequencePlay(viewer, customView);
                return;
            }

            viewer.LayoutMode = customView.Settings.LayoutMode;
            viewer.layoutSelector.ShowLayoutTitle(customView.Title);
            viewer.TabButton.Text = customView.Title;

            foreach (var tileIndex in customView.Settings.TileCameraAssignments.Keys)
            {
                var customViewItem = customView.Settings.TileCameraAssignments[tileIndex];
                if (customViewItem == null) continue;
                // Items whose index is beyond the current tile count are skipped; the tile is then
                // taken from tableLayoutPanel.Controls, which is expected to list tiles in the
                // same order as viewer.Tiles.
                if (tileIndex >= viewer.Tiles.Count) continue;

                var tile = viewer.tableLayoutPanel.Controls[tileIndex] as Tile;
                // break, not continue: once the CPU limit is reached or video tiles are not
                // allowed, no further tiles of the view are loaded.
                if (IsCpuThresholdExceeded(tile)) break;
                if (customViewItem.Type == TileContent.Camera)
                {
                    if (!IsVideoTilesAllowed()) break;

                    ShowCameraVideo(viewer, tile, customViewItem);
                }
                else if (customViewItem.Type == TileContent.Map)
                {
                    ShowMap(viewer, tile, customViewItem);
                }
                else if (customViewItem.Type == TileContent.Website)
                {
                    ShowWebsite(viewer, tile, customViewItem);
                }
                else if (customViewItem.Type == TileContent.PeopleCountView)
                {
                    ShowPeopleCountView(viewer, tile, customViewItem.PeopleCountViewId);
                }
            }
        }

        /// <summary>
        /// Turns the camera items of a sequence view into the viewer's slideshow list and starts
        /// it, doing nothing for a null viewer or view, an event-monitor or playback viewer, or a
        /// view not marked as a sequence.
        /// </summary>
        private void CustomViewSequencePlay(Viewer viewer, CustomView customView)
        {
            if (viewer == null || customView == null) return;
            if (viewer.IsEventMonitorOrPlaybackViewer) return;
            if (!customView.Settings.IsCameraSquence) return;
            viewer.IsSlideShowViewer = true;
            // Video Sequence
            if (viewer.VideoSequenceList == null)
                viewer.VideoSequenceList = new List<Video>();
            // The list is cleared so a restarted sequence does not keep cameras from an earlier
            // one.
            viewer.VideoSequenceList.Clear();
            viewer.LastLayout = customView.Settings.LayoutMode;
            viewer.ViewerTitle = customView.Title;

            foreach (var customViewItem in customView.Settings.TileCameraAssignments.Values)
            {
                if ((customViewItem != null) && (customViewItem.Type == TileContent.Camera))
                {
                    // Only camera items whose camera is still in the data store join the sequence;
                    // maps and missing cameras are left out, and Enum.Parse throws on a stream
                    // name that is not a StreamType member.
                    var camera = Builder.CoordinatorDataStore.CameraGet(customViewItem.CameraId);
                    if (camera != null)
                    {
                        var video = new Video(camera);
                        video.StreamType = (StreamType)Enum.Parse(typeof(StreamType), customViewItem.StreamType);
                        viewer.VideoSequenceList.Add(video);
                    }
                }
            }
            // The timer is created once per viewer and reused; its Tag holds the viewer so the
            // shared SequenceTimer_Tick handler knows which viewer to advance.
            if (viewer.SequenceTimer == null)
            {
                viewer.SequenceTimer = new Timer();
                viewer.SequenceTimer.Tick += Builder.CoordinatorViewer.SequenceTimer_Tick;
                viewer.SequenceTimer.Tag = viewer;
            }
            viewer.TabButton.Text = customView.Title; 
            // The stored dwell time in milliseconds becomes the timer interval, which a Windows
            // Forms timer requires to be positive.
            viewer.SequenceTimer.Interval = customView.Settings.CameraSqeuenceDwellTime;

            Builder.CoordinatorViewer.StartCameraSequence(viewer);
        }

        /// <summary>
        /// Restores a saved user state into a viewer: title, layout and lock are applied first,
        /// then either a slideshow or the tiles one by one, with the layout title shown last.
        /// </summary>
        public void UserStateOpen(Viewer viewer, UserViewSetting userViewSetting)
        {
            var settings = userViewSetting.Settings;
            viewer.TabButton.Text = userViewSetting.Title;
            viewer.LayoutMode = settings.LayoutMode;
            viewer.IsLayoutLocked = userViewSetting.IsLayoutLocked;

            if(userViewSetting.IsSlideShow)
            {
                // A slideshow state is found again by title in the dropdown; when no view has that
                // title the lookup gives null and CustomViewSequencePlay returns without playing.
                var customView = GetCustomViewByTitle(viewer, userViewSetting.Title);
                CustomViewSequencePlay(viewer, customView);
                return;
            }

            foreach (var tileIndex in settings.TileCameraAssignments.Keys)
            {
                var customViewItem = settings.TileCameraAssignments[tileIndex];
                if (customViewItem == null) continue;
                if (tileIndex >= viewer.Tiles.Count) continue;

                // Tiles are loaded with the same rules as CustomViewOpen: null and out-of-range
                // items are skipped, and the CPU and video-tile limits stop all remaining loading.
                var tile = viewer.tableLayoutPanel.Controls[tileIndex] as Tile;
                if (IsCpuThresholdExceeded(tile)) break;
                if (customViewItem.Type == TileContent.Camera)
                {
                    if (!IsVideoTilesAllowed()) break;

                    ShowCameraVideo(viewer, tile, customViewItem);
                }
                else if (customViewItem.Type == TileContent.Map)
                {
                    ShowMap(viewer, tile, customViewItem);
                }
                else if (customViewItem.Type == TileContent.Website)
                {
                    ShowWebsite(viewer, tile, customViewItem);
                }
                else if (customViewItem.Type == TileContent.PeopleCountView)
                {
                    ShowPeopleCountView(viewer, tile, customViewItem.PeopleCountViewId);
                }
            }

            viewer.layoutSelector.ShowLayoutTitle(userViewSetting.Title);
        }

        /// <summary>
        /// Shows the camera video.
        /// </summary>
        /// <param name="viewer">The viewer.</param>
        /// <param name="tile">The tile.</param>
        /// <param name="customViewItem">The custom view item.</param>
        private void ShowCameraVideo(Viewer viewer, Tile tile, CustomViewItem customViewItem)
        {
            // Cameras no longer in the store, or whose device is not connected, leave the tile
            // empty.
            var camera = Builder.CoordinatorDataStore.CameraGet(customViewItem.CameraId);
            if (camera == null)
                return;

            if (!camera.Device.IsConnected)
                return;

            // A negative parent index marks an ordinary camera: it is opened live and then gets
            // its saved bandwidth, stream type and analytics overlays.
            if (customViewItem.DewrapParentTileIndex < 0)
            {
                var video = CameraOpenLive(camera, tile, true);
                if (video == null)
                    return;

                if (!customViewItem.IsHighBandwidth) Builder.CoordinatorHal.BandwidthSetLow(video);

                if (customViewItem.StreamType != null) SetCustomViewVideo (video, customViewItem);

                if (customViewItem.AnalyticsVca) Builder.CoordinatorHal.SetDisplayVideoAnalyticsRules(video, AnalyticsDisplayRule.VisualContentAnalysis, true);
                if (customViewItem.AnalyticsMotion) Builder.CoordinatorHal.SetDisplayVideoAnalyticsRules(video, AnalyticsDisplayRule.MotionDetection, true);
            }
            else
            {
                // A dewarp item without both display and mount names is skipped.
                if(string.IsNullOrWhiteSpace(customViewItem.DisplayType) || string.IsNullOrWhiteSpace(customViewItem.MountType)) 
                    return;

                // A dewarp view is built on the video already playing in its parent tile, so that
                // tile must hold a video player by now or this tile stays empty.
                var parentTile = viewer.Tiles[customViewItem.DewrapParentTileIndex];
                Video parentStream = null;

                if (parentTile == null || parentTile.VideoPlayer == null)
                    return;

                parentStream = parentTile.VideoPlayer.Video;
                
                var view = new VideoView(parentStream.Camera);

                view.IsDewarpStream = true;
                view.DisplayType = DewarpDisplayTypeConverter.GetDewarpDisplayType(customViewItem.DisplayType);
                view.MountType = DewarpMountTypeConverter.GetDewarpDisplayType(customViewItem.MountType);
                view.Parent = parentStream;

                var player = VideoPlayerCreate(view);
                VideoPlayerAdd(player, tile);

                // The saved percentage position is scaled by the view's drawing surface once the
                // player has been created and added to the tile, then the live view is shown.
                view.Position = CalculateViewPosition(view, customViewItem.DewarpPosition);
                Builder.CoordinatorHal.LiveVideoShow(view);
            }            
        }

        private void SetCustomViewVideo(Video video, CustomViewItem customViewItem)
        {
            // The stored stream name is parsed back into the video's StreamType; None changes
            // nothing more, Alternate switches to the alternate stream, and Primary and every
            // other value go through StreamTypeCodeSet.
            video.StreamType = (StreamType)Enum.Parse(typeof(StreamType), customViewItem.StreamType);
            if (video.StreamType == StreamType.None)
            {
                return;
            }
            else if (video.StreamType == StreamType.Alternate)
            {
                Builder.CoordinatorHal.StreamSetAlternate(video);
            }
            else if (video.StreamType == StreamType.Primary)
            {
                Builder.CoordinatorHal.StreamTypeCodeSet(video);
            }
            else
            {
                Builder.CoordinatorHal.StreamTypeCodeSet(video);
            }
        }

        /// <summary>
        /// Displays a map control in the specified tile using the CustomViewItem
        /// </summary>
        /// <param name="tile"></param>
        /// <param name="customViewItem"></param>
        private void ShowMap(Viewer viewer, Tile tile, CustomViewItem customViewItem)
        {
            // Maps no longer in the store leave the tile empty.
            var map = Builder.CoordinatorDataStore.MapGet(customViewItem.MapId);
            if (map == null) return;
            var mapControl = MapAdd(map, tile);
            // The saved position and zoom are applied to the new map control, and the map's
            // people-count data is then loaded.
            mapControl.Location = customViewItem.Location;
            mapControl.Magnification = customViewItem.Magnification;
            Builder.CoordinatorNavigator.LoadInitPeopleCountData(map);
        }
    }
}
