/*
 * Builds viewer tabs and serves their events inside the coordinator that owns the tabbed viewer:
 * CreateNewViewer subscribes a new Viewer's events to handler methods of this class, and the
 * handlers here turn tile actions into calls on Builder's other coordinators and dialogs. Bulk
 * operations walk TabbedViewer's viewers and each viewer's video players, maps, websites and
 * people-counting controls, confirm with the user through message boxes, and stop local recordings
 * before tiles close. Permission helpers ask the current user's permissions about one camera, and
 * ShouldSwitchToSubStream and ExceededMaxMainStream combine those answers with a machine-wide cap
 * on live main streams. A timer tick refreshes video times, pausing itself so updates do not
 * overlap.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client;

public partial class CoordinatorViewer
{
    /// <summary>
    /// Subscribes every event of the new viewer to a handler on this coordinator, so one
    /// coordinator serves all tabs. Event monitor viewers are forced to a single-tile layout.
    /// </summary>
    private Viewer CreateNewViewer(bool isEventMonitor)
    {
        Viewer viewer = new Viewer();

        viewer.Load += Viewer_Load;
        viewer.FullScreenClicked += Viewer_FullScreenClicked;
        viewer.CloseAll += Viewer_CloseAll;
        viewer.SelectAllPlayers += Viewer_SelectAllPlayers;
        viewer.ZoomToFit += Viewer_ZoomToFit;
        viewer.MapClose += Viewer_MapClose;
        viewer.CaptureSnapshot += Viewer_CaptureSnapshot;
        viewer.VideoPlayerClose += Viewer_VideoPlayerClose;
        viewer.ShowMotionRules += Viewer_ShowMotionRules;
        viewer.ShowVcaRules += Viewer_ShowVcaRules;
        viewer.ShowThermalOsd += Viewer_ShowThermalOsd;
        viewer.StartLocalRecording += Viewer_StartLocalRecording;
        viewer.SwitchStream += Viewer_SwitchStream;
        viewer.InstantReplay += Viewer_InstantReplay;
        viewer.PlaybackSyncCamera += Viewer_PlaybackSyncCamera;
        viewer.AddToEventMonitor += Viewer_AddToEventMonitor;
        viewer.SearchCamera += Viewer_SearchCamera;
        viewer.Watermark += Viewer_WatermarkVideo;
        viewer.ThumbnailSearchCamera += Viewer_ThumbnailSearchCamera;
        viewer.TimelineCameraAdd += Viewer_TimelineCameraAdd;
        viewer.OpenVideoViewPtz += Viewer_OpenVideoViewPtz;
        viewer.OpenVideoViewPanoramic180 += Viewer_OpenVideoViewPanoramic180;
        viewer.OpenVideoViewPanoramic360 += Viewer_OpenVideoViewPanoramic360;
        viewer.TriggerAlarmOutput += Viewer_TriggerAlarmOutput;
        viewer.PosTextChange += Viewer_PosTextChange;
        viewer.ObjectCountingReset += Viewer_ObjectCountingReset;
        viewer.ObjectCountingOverylayChange += Viewer_ObjectCountingOverylayChange;
        viewer.ObjectCountingStatistics += Viewer_ObjectCountingStatistics;
        viewer.HeatMapStatistics += Viewer_HeatMapStatistics;
        viewer.ShowAnprRealtime += Viewer_ShowAnprRealtime;
        viewer.IntersectionAnalysis += Viewer_IntersectionAnalysis;
        viewer.QueueManagement += Viewer_QueueManagement;
        viewer.OpenDewarpFisheye += Viewer_OpenVideoViewFisheye;
        viewer.OpenDewarpPanorama180 += Viewer_OpenVideoViewPanorama180;
        viewer.OpenDewarpPanorama360 += Viewer_OpenVideoViewPanorama360;
        viewer.OpenDewarpPanorama360Ptz1 += Viewer_OpenVideoViewPanorama360Ptz1;
        viewer.OpenDewarpPanorama360Ptz3 += Viewer_OpenVideoViewPanorama360Ptz3;
        viewer.OpenDewarpPanorama360Ptz6 += Viewer_OpenVideoViewPanorama360Ptz6;
        viewer.OpenDewarpPanorama360Ptz8 += Viewer_OpenVideoViewPanorama360Ptz8;
        viewer.OpenDewarpPanorama2Ptz += Viewer_OpenVideoViewPanorama2Ptz;
        viewer.OpenDewarpPanorama4Ptz += Viewer_OpenVideoViewPanorama4Ptz;
        viewer.OpenDewarpFisheye3Ptz += Viewer_OpenVideoViewFisheye3Ptz;
        viewer.OpenDewarpFisheye8Ptz += Viewer_OpenVideoViewFisheye8Ptz;
        viewer.OpenDewarpSphere += Viewer_OpenVideoViewSphere;
        viewer.DewarpFisheyeWall += Viewer_OpenVideoViewFisheyeWall;
        viewer.DewarpPanoramaWall += Viewer_OpenVideoViewPanoramaWall;
        viewer.DewarpPanorama3PtzWall += Viewer_OpenVideoViewPanorama3PtzWall;
        viewer.DewarpPanorama8PtzWall += Viewer_OpenVideoViewPanorama8PtzWall;
        viewer.Dewarp4PtzWall += Viewer_OpenVideoView4PtzWall;
        viewer.DewarpFisheye3PtzWall += Viewer_OpenVideoViewFisheye3PtzWall;
        viewer.DewarpFisheye8PtzWall += Viewer_OpenVideoViewFisheye8PtzWall;
        viewer.OpenDewarpFisheyeTable += Viewer_OpenVideoViewFisheyeTable;
        viewer.OpenDewarpPanorama180Table += Viewer_OpenVideoViewPanorama180Table;
        viewer.OpenDewarpPanorama360Table += Viewer_OpenVideoViewPanorama360Table;
        viewer.OpenDewarp360Ptz1Table += Viewer_OpenVideoViewPanorama360Ptz1Table;
        viewer.OpenDewarp360Ptz3Table += Viewer_OpenVideoViewPanorama360Ptz3Table;
        viewer.OpenDewarp360Ptz6Table += Viewer_OpenVideoViewPanorama360Ptz6Table;
        viewer.OpenDewarp360Ptz8Table += Viewer_OpenVideoViewPanorama360Ptz8Table;
        viewer.OpenDewarp4PtzTable += Viewer_OpenVideoViewPanorama4PtzTable;
        viewer.OpenDewarpFisheye3PtzTable += Viewer_OpenVideoViewFisheye3PtzTable;
        viewer.OpenDewarpFisheye8PtzTable += Viewer_OpenVideoViewFisheye8PtzTable;
        viewer.DeviceDropped += Viewer_DeviceDropped;
        viewer.CameraDropped += Viewer_CameraDropped;
        viewer.VideoPlayerDropped += Viewer_VideoPlayerDropped;
        viewer.WebsiteControlDropped += Viewer_WebsiteControlDropped;
        viewer.MapDropped += Viewer_MapDropped;
        viewer.MapControlDropped += Viewer_MapControlDropped;
        viewer.WebsiteDropped += Viewer_WebsiteDropped;
        viewer.LogicalViewDropped += Viewer_LogicalViewDropped;
        viewer.CustomViewClicked += Viewer_CustomViewClicked;
        viewer.CustomViewDelete += Viewer_CustomViewDelete;
        viewer.CustomViewRename += Viewer_CustomViewRename;
        viewer.CustomViewSave += Viewer_CustomViewSave;
        viewer.CustomViewMakePublic += Viewer_CustomViewMakePublic;
        viewer.AccessControlDoorDropped += Viewer_AccessControlDoorDropped;
        viewer.IntrusionAreaDropped += Viewer_IntrusionAreaDropped;
        viewer.PeopleCountingControlDropped += Viewer_PeopleCountingControlDropped;
        viewer.PeopleCountingDropped += Viewer_PeopleCountingDropped;
        viewer.CameraSequencePause += Viewer_CameraSequencePause;
        viewer.CameraSequenceResume += Viewer_CameraSequenceResume;
        viewer.ViewerTilesRestored += Viewer_ViewerRestored;
        viewer.AspectRatioChanged += Viewer_AspectRatioChanged;
        viewer.CustomLayoutSave += Viewer_CustomLayoutSave;
        viewer.CustomLayoutClicked += Viewer_CustomLayoutClicked;
        viewer.CustomLayoutDelete += Viewer_CustomLayoutDelete;
        viewer.CustomLayoutEdit += Viewer_CustomLayoutEdit;
        viewer.CustomLayoutMakePublic += Viewer_CustomLayoutMakePublic;
        // Both drop-down list views take their small icons from the viewer's own layout selector
        // image list.
        viewer.FormLayoutDropDown.listViewCustomLayouts.SmallImageList = viewer.layoutSelector.imageListSmall;
        viewer.FormLayoutDropDown.listViewCustomViews.SmallImageList = viewer.layoutSelector.imageListSmall;
        viewer.IsEventMonitor = isEventMonitor;
        if (isEventMonitor)
        {
            viewer.LayoutMode = LayoutMode.Grid1;
        }

        return viewer;
    }

    /// <summary>
    /// Places every camera of a logical view into empty tiles of the viewer that owns the drop
    /// target. An unlocked layout is first switched to one large enough for the camera list; a
    /// locked layout keeps its mode, and cameras that do not fit hit the empty-tile message below.
    /// </summary>
    private void Viewer_LogicalViewDropped(Tile tile, Common.LogicalView view)
    {
        if (!CanLayoutAccommodateNewCameras(tile.Viewer, view.CameraList) && !tile.Viewer.IsLayoutLocked)
        {
            LayoutMode layoutModeForCameras = GetLayoutModeForCameras(tile.Viewer, view.CameraList);
            tile.Viewer.LayoutMode = layoutModeForCameras;
        }

        foreach (Camera camera in view.CameraList)
        {
            // The dropped tile only identifies the viewer; each camera goes into the next empty
            // tile, so a dropped view fills the grid in the viewer's own order.
            tile = tile.Viewer.TileGetNextEmpty();
            // No empty tile is left: clear the wait cursor and status text, tell the user, and
            // stop, so cameras already opened stay open and the rest are dropped.
            if (tile == null)
            {
                System.Windows.Forms.Application.UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessage(string.Empty);
                MessageBox.Show(CoordinatorText.GetText(TextId.CamerasAsTilesExceedNumOfTiles), CoordinatorText.GetText(TextId.AddICamerasAsCameraTiles));
                break;
            }
            // Checked before every camera, so opening stops as soon as video tiles are no longer
            // allowed.
            if (!IsVideoTilesAllowed())
            {
                break;
            }
            CameraOpenLive(camera, tile, false);
        }
    }

    /// <summary>
    /// Shows the trigger-output controls in the navigator for the device that owns the tile's
    /// camera; the checked state is not used.
    /// </summary>
    private void Viewer_TriggerAlarmOutput(Tile tile, bool isChecked)
    {
        Builder.CoordinatorNavigator.NavigatorCaption_ShowTriggerOutputs(
            tile.VideoPlayer.Video.Camera.Device
        );
    }

    /// <summary>
    /// The statistics handlers below open a form for the tile's camera modally, owned by the main
    /// form, and return only after it closes.
    /// </summary>
    private void Viewer_ObjectCountingStatistics(Tile tile, bool isChecked)
    {
        Builder.CoordinatorHal.ObjectCountingStatisticsGetUiForm(
                tile.VideoPlayer.Video.Camera
            )
            .ShowDialog(Builder.FormMain);
    }

    /// <summary>
    /// Both object-counting handlers pass the tile's video to the HAL coordinator; the checked
    /// state is not used.
    /// </summary>
    private void Viewer_ObjectCountingReset(Tile tile, bool isChecked)
    {
        Builder.CoordinatorHal.ObjectCountingReset(tile.VideoPlayer.Video);
    }

    private void Viewer_ObjectCountingOverylayChange(Tile tile, bool isChecked)
    {
        Builder.CoordinatorHal.ObjectCountingOverylayChange(tile.VideoPlayer.Video);
    }

    private void Viewer_HeatMapStatistics(Tile tile, bool isChecked)
    {
        Builder.CoordinatorHal.HeatMapStatisticsGetUiForm(tile.VideoPlayer.Video.Camera)
            .ShowDialog(Builder.FormMain);
    }

    private void Viewer_IntersectionAnalysis(Tile tile, bool isChecked)
    {
        Builder.CoordinatorHal.IntersectionAnalysisGetUiForm(tile.VideoPlayer.Video.Camera)
            .ShowDialog(Builder.FormMain);
    }

    private void Viewer_QueueManagement(Tile tile, bool isChecked)
    {
        Builder.CoordinatorHal.QueueManagementStatisticsGetUiForm(tile.VideoPlayer.Video.Camera)
            .ShowDialog(Builder.FormMain);
    }

    /// <summary>
    /// Toggles the POS text box on a tile that has a video and camera. Earlier text is cleared
    /// first, so showing or hiding always starts from an empty box. A tile without a player, video
    /// or camera is ignored.
    /// </summary>
    private void Viewer_ShowAnprRealtime(Tile tile, bool isChecked)
    {
        try
        {
            if (tile == null || tile.VideoPlayer == null)
            {
                return;
            }

            Video video = tile.VideoPlayer.Video;
            if (video == null || video.Camera == null)
            {
                return;
            }

            tile.VideoPlayer.PosTextClear();
            tile.VideoPlayer.IsPosTextBoxVisible = isChecked;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    private void Viewer_SelectAllPlayers(Viewer viewer)
    {
        SelectAllTiles(viewer);
    }

    /// <summary>
    /// A slide-show viewer has its camera sequence stopped before the detached viewer is removed
    /// from the tabbed viewer.
    /// </summary>
    public void DeleteDetachedViewer(Viewer viewer)
    {
        if (viewer.IsSlideShowViewer)
        {
            Builder.CoordinatorViewer.StopCameraSequence(viewer);
        }

        _tabbedViewer.RemoveDetachedViewer(viewer);
    }

    /// <summary>
    /// Drops every tab and leaves one new viewer with the first free default title.
    /// </summary>
    public void SetDefaultViewer()
    {
        TabbedViewer.ClearTabs();
        Viewer viewer = AddViewer();
        SetDefaultTabTitle(viewer);
    }

    /// <summary>
    /// Tries candidate titles numbered 1 up to the current tab count and gives the viewer the first
    /// one no tab already uses. The count includes the new viewer, so there is always one more
    /// candidate than other tabs. Example: three tabs, with the two others titled with numbers 1
    /// and 3, tries 1 (taken), then 2, which is free and assigned. When every candidate is taken
    /// the title stays unchanged.
    /// </summary>
    public void SetDefaultTabTitle(Viewer viewer)
    {
        for (int i = 0; i < TabbedViewer.Viewers.Count; i++)
        {
            // The title is the localized default text formatted with the one-based number i + 1.
            string text = string.Format(
                h.gw.cbh(),
                CoordinatorText.GetText(TextId.TabViewerDefaultTitleText),
                i + 1
            );
            if (!TabViewerDefaultTitleIsExists(text))
            {
                viewer.TabButton.Text = text;
                break;
            }
        }
    }

    /// <summary>
    /// Title matching ignores case under the current culture, so titles differing only in letter
    /// case count as taken.
    /// </summary>
    private bool TabViewerDefaultTitleIsExists(string title)
    {
        for (int i = 0; i < TabbedViewer.Viewers.Count; i++)
        {
            if (
                string.Compare(
                    TabbedViewer.Viewers[i].TabButton.Text,
                    title,
                    StringComparison.CurrentCultureIgnoreCase
                ) == 0
            )
            {
                return true;
            }
        }

        return false;
    }

    public void SetEventMonitorTitle(Viewer viewer)
    {
        string eventMonitorTitle = CoordinatorText.GetText(TextId.EventMonitorTitle);
        viewer.TabButton.Text = eventMonitorTitle;
    }

    /// <summary>
    /// Closes the cameras of every tab, then resets to one default viewer.
    /// </summary>
    public void CloseAllViewers()
    {
        foreach (Viewer viewer in TabbedViewer.Viewers)
        {
            CamerasCloseAll(viewer);
        }

        SetDefaultViewer();
    }

    /// <summary>
    /// Passes true as isDewarp when the viewer is not a dewarp tab and false when it is; this flag
    /// is forwarded to each player close. Confirmation is asked and inSync is false.
    /// </summary>
    private void Viewer_CloseAll(Viewer viewer)
    {
        bool isDewarp = !viewer.IsDewarpTab;
        CloseAllTiles(viewer, false, false, isDewarp);
    }

    /// <summary>
    /// Toggles select-all for the viewer and applies the new state to each of its players. Any
    /// player with audio input on has it switched off and the HAL told of the new false value, so
    /// selecting all never leaves an audio input open. Listeners and controls are then refreshed
    /// and the PTZ panel is detached from any video.
    /// </summary>
    public void SelectAllTiles(Viewer viewer)
    {
        viewer.SelectAll = !viewer.SelectAll;
        foreach (VideoPlayer videoPlayer in viewer.VideoPlayers)
        {
            videoPlayer.IsSelected = viewer.SelectAll;
            if (videoPlayer.Video.IsAudioInputEnabled)
            {
                videoPlayer.Video.IsAudioInputEnabled = false;
                Builder.CoordinatorHal.AudioInputEnable(
                    videoPlayer.Video,
                    videoPlayer.Video.IsAudioInputEnabled
                );
            }
        }

        Builder.CoordinatorViewer.VideoPlayerSelectionChanged();
        Builder.CoordinatorController.UpdateControls();
        Builder.PtzPanel.Video = null;
    }

    /// <summary>
    /// Returns false when there is no viewer or the user declines a prompt, and true once
    /// everything is closed or when the viewer holds nothing. Custom-layout calls skip both
    /// prompts. Only one of the slide-show, local-recording or event-monitor cleanups runs, chosen
    /// in that order.
    /// </summary>
    public bool CloseAllTiles(Viewer viewer,
                              bool inSync,
                              bool isCustomLayout = false,
                              bool isDewarp = false
    )
    {
        if (viewer == null)
        {
            return false;
        }

        // An empty viewer returns true at once, with no prompt and no layout change.
        if (viewer.VideoPlayers.Count + viewer.Maps.Count + viewer.Websites.Count
            + viewer.PeopleCounting.Count == 0)
        {
            return true;
        }

        // A maximized tile is restored first so the full grid is shown while tiles close.
        if (viewer.IsSingleTileMaximized)
        {
            viewer.TileRestore();
        }

        if (!isCustomLayout)
        {
            DialogResult dialogResult = MessageBox.Show(
                CoordinatorText.GetText(TextId.MsgSureCloseAllCams),
                string.Empty,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            );
            // Repaints the tile grid after the modal dialog has closed over it.
            viewer.tableLayoutPanel.Invalidate();
            if (dialogResult == DialogResult.No)
            {
                return false;
            }
        }

        try
        {
            // Layout stays suspended while tiles close; the finally block resumes it on every
            // path, including the early return when the user declines to stop recording.
            viewer.SuspendLayout();
            // A slide-show viewer stops its sequence, stops being a slide show, and goes back to a
            // nine-tile grid.
            if (viewer.IsSlideShowViewer)
            {
                StopCameraSequence(viewer);
                viewer.IsSlideShowViewer = false;
                viewer.LayoutMode = LayoutMode.Grid9;
            }
            else if (IsLocalRecordingInProgress(viewer))
            {
                if (!isCustomLayout)
                {
                    string message = CoordinatorText.GetText(TextId.MsgCloseWindowDuringRecording);
                    string caption = CoordinatorText.GetText(TextId.CaptionCloseWindowDuringRecording);
                    DialogResult stopRecordingAnswer = MessageBox.Show(
                        message,
                        caption,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question
                    );
                    viewer.tableLayoutPanel.Invalidate();
                    if (stopRecordingAnswer == DialogResult.No)
                    {
                        return false;
                    }
                }

                // Stop is sent for every player in the viewer, not only those that are recording.
                foreach (VideoPlayer videoPlayer in viewer.VideoPlayers)
                {
                    Builder.CoordinatorController.LocalRecordingStop(videoPlayer.Video);
                }
            }
            else if (viewer.IsEventMonitor)
            {
                // The event monitor's alarm mark is cleared and each tile gets back the theme's
                // background color, or the default tile color without a theme, with no padding.
                viewer.TabButton.ShowAlarm = false;
                foreach (Tile tile in viewer.Tiles)
                {
                    if (Builder.CoordinatorTheme.HasTheme)
                    {
                        tile.BackColor = Builder.CoordinatorTheme.Theme.ViewerBackgroundColor.Color;
                    }
                    else
                    {
                        tile.BackColor = TileBackgroundColor;
                    }

                    tile.Padding = new Padding(0);
                }
            }

            // Video players close silently, with inSync and isDewarp passed on; then maps,
            // websites and people-counting controls close, each followed by clearing that kind of
            // selection.
            foreach (VideoPlayer videoPlayer2 in viewer.VideoPlayers)
            {
                VideoPlayerCloseSilent(videoPlayer2, inSync, isDewarp);
            }

            DeselectAllVideoPlayers();
            foreach (MapControl map in viewer.Maps)
            {
                MapClose(map);
            }

            DeselectAllMaps();
            foreach (WebsiteControl website in viewer.Websites)
            {
                WebsiteClose(website);
            }

            DeselectAllWebsites();
            foreach (PeopleCountViewControl peopleCount in viewer.PeopleCounting)
            {
                PeopleCountViewControlClose(peopleCount);
            }

            DeselectAllPeopleCountings();
            Builder.CoordinatorController.UpdateControls();
            CloseWatermarkDialog();
            return true;
        }
        finally
        {
            viewer.ResumeLayout();
        }
    }

    /// <summary>
    /// True when any player in any tab is writing a local file; it stops at the first one found.
    /// </summary>
    public bool IsLocalRecordingInProgress()
    {
        foreach (Viewer viewer in TabbedViewer.Viewers)
        {
            if (IsLocalRecordingInProgress(viewer))
            {
                return true;
            }
        }

        return false;
    }

    private bool IsLocalRecordingInProgress(Viewer viewer)
    {
        foreach (VideoPlayer videoPlayer in viewer.VideoPlayers)
        {
            if (videoPlayer.Video.IsLocalFileRecording)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Full screen maximizes the main viewer panel; detached viewers ignore the click.
    /// </summary>
    private void Viewer_FullScreenClicked(Viewer viewer)
    {
        if (!viewer.IsDetached)
        {
            Builder.CoordinatorMain.ViewerPanelMaximizeClicked();
        }
    }

    /// <summary>
    /// The timer is disabled while video times update so ticks cannot overlap, and re-enabled in
    /// finally so an error does not stop later updates. Errors are logged, not shown.
    /// </summary>
    private void TabbedViewer_TimerVideoTime_Tick(object sender, EventArgs e)
    {
        TabbedViewer.timerVideoTime.Enabled = false;
        try
        {
            VideoTimeUpdate();
        }
        catch (Exception ex)
        {
            CoordinatorLogging.LogError(h.gw.fet(),
                ex
            );
        }
        finally
        {
            TabbedViewer.timerVideoTime.Enabled = true;
        }
    }

    /// <summary>
    /// Nothing is done without viewers or players. The loop covers this coordinator's VideoPlayers,
    /// and a failure on one player is logged and ends that pass.
    /// </summary>
    private void VideoTimeUpdate()
    {
        if (TabbedViewer.Viewers.Count == 0)
        {
            return;
        }

        if (TabbedViewer.VideoPlayers.Count == 0)
        {
            return;
        }

        try
        {
            foreach (VideoPlayer videoPlayer in VideoPlayers)
            {
                UpdateVideoTime(videoPlayer);
            }
        }
        catch (Exception ex)
        {
            CoordinatorLogging.LogError(h.gw.feu(),
                ex
            );
        }
    }

    /// <summary>
    /// Playback is allowed with either PlaybackControl or PlaybackVideoByTime on the camera.
    /// </summary>
    public bool UserHasWatchPlaybackVideoPermissionOnCamera(int cameraId)
    {
        if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Camera,
                cameraId,
                PermissionCodeEnum.PlaybackControl
            ))
        {
            return true;
        }

        if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Camera,
                cameraId,
                PermissionCodeEnum.PlaybackVideoByTime
            ))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Only PlaybackVideoByTime counts here; PlaybackControl alone gives false.
    /// </summary>
    public bool UserHasWatchPlaybackVideoPermissionByTimeOnCamera(int cameraId)
    {
        if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Camera,
                cameraId,
                PermissionCodeEnum.PlaybackVideoByTime
            ))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Live video is allowed with either the low- or the high-bandwidth permission.
    /// </summary>
    private bool UserHasWatchLiveVideoPermissionOnCamera(Camera camera)
    {
        if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Camera,
                camera.Id,
                PermissionCodeEnum.LiveVideoLowBandwidth
            ))
        {
            return true;
        }

        if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Camera,
                camera.Id,
                PermissionCodeEnum.LiveVideoHighBandwidth
            ))
        {
            return true;
        }

        return false;
    }

    private bool UserHasWatchHighBandwidthPermissionOnCamera(Camera camera)
    {
        return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
            DirectoryNodeType.Camera,
            camera.Id,
            PermissionCodeEnum.LiveVideoHighBandwidth
        );
    }

    /// <summary>
    /// Instant playback needs a tile in a viewer that is not the event monitor, playback permission
    /// on the camera, and a device able to play back; the first failing check gives false.
    /// </summary>
    private bool IsInstantPlaybackSupported(Video video, Tile tile)
    {
        if (tile == null)
        {
            return false;
        }

        if (tile.Viewer == null)
        {
            return false;
        }

        if (tile.Viewer.IsEventMonitor)
        {
            return false;
        }

        if (!UserHasWatchPlaybackVideoPermissionOnCamera(
                video.Camera.Id
            ))
        {
            return false;
        }

        return video.Camera.Device.Capabilities.PlaybackPlay;
    }

    /// <summary>
    /// Order of checks decides the stream. A video already on the alternate stream stays there.
    /// Playback stays on main unless it is switching back to live, and a paused video stays on
    /// main. A live video moves to the sub stream when the user lacks high-bandwidth permission or
    /// the main-stream cap is already reached.
    /// </summary>
    public bool ShouldSwitchToSubStream(VideoPlayer videoPlayer,
                                        bool isPlaybackToLiveSwitch,
                                        bool isSingleTileMaximized
    )
    {
        if (videoPlayer.Video.IsAlternateStream)
        {
            return true;
        }

        if (videoPlayer.Video.IsPlayback && !isPlaybackToLiveSwitch)
        {
            return false;
        }

        if (videoPlayer.Video.IsPaused)
        {
            return false;
        }

        if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Camera,
                videoPlayer.Video.Camera.Id,
                PermissionCodeEnum.LiveVideoHighBandwidth
            ))
        {
            return true;
        }

        if (ExceededMaxMainStream(videoPlayer))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Counts live main-stream players other than this one and reports whether the machine cap is
    /// reached. Example: cap 4 and three others live on main gives 3 &lt; 4, so false; four others
    /// gives true. With a cap of 0 the result is always true.
    /// </summary>
    private bool ExceededMaxMainStream(VideoPlayer videoPlayer)
    {
        int liveMainStreamCount = 0;
        int maxMainStream = Builder.CoordinatorDataStore.Settings.Machine.MaxMainStream;
        foreach (VideoPlayer otherPlayer in Builder.CoordinatorViewer.VideoPlayers)
        {
            if (otherPlayer != videoPlayer && otherPlayer.Video.IsLive
                                            && !otherPlayer.Video.IsAlternateStream)
            {
                liveMainStreamCount++;
            }
        }

        if (liveMainStreamCount < maxMainStream)
        {
            return false;
        }

        return true;
    }

    public bool AllowGpu(Video video)
    {
        return false;
    }

    public bool IsPlaybackFitMemory(Video video)
    {
        return true;
    }

    /// <summary>
    /// A player counts as a memory-limited tile when its error message equals the localized
    /// playback-max text exactly.
    /// </summary>
    public bool IsMaxMemViewTile(VideoPlayer player)
    {
        string text = CoordinatorText.GetText(TextId.PlaybackMaxForDaysStream);
        if (player.ErrorMessage == text)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Switches each player of the active viewer. Players recording locally are skipped, each with
    /// its own message. The main stream is chosen only when it is asked for and the user holds
    /// high-bandwidth permission on the camera; otherwise the alternate stream is set.
    /// </summary>
    private void SwitchActiveViewerStream(bool isSubstream)
    {
        foreach (VideoPlayer videoPlayer in TabbedViewer.ActiveViewer.VideoPlayers)
        {
            if (CheckLocalRecordingStatus(videoPlayer))
            {
                if (!isSubstream && UserHasWatchHighBandwidthPermissionOnCamera(videoPlayer.Video.Camera))
                {
                    Builder.CoordinatorHal.StreamSetPrimary(videoPlayer.Video);
                }
                else
                {
                    Builder.CoordinatorHal.StreamSetAlternate(videoPlayer.Video);
                }
            }
        }
    }

    /// <summary>
    /// True when the player has no video or is not recording; otherwise the user is warned and
    /// false keeps the stream as it is.
    /// </summary>
    private bool CheckLocalRecordingStatus(VideoPlayer player)
    {
        if (player.Video == null)
        {
            return true;
        }

        if (!player.Video.IsLocalFileRecording)
        {
            return true;
        }

        MessageBox.Show(CoordinatorText.GetText(TextId.MsgSwitchStreamsDuringRecording),
            CoordinatorText.GetText(TextId.CaptionSwitchStreamsDuringRecording)
        );

        return false;
    }

    /// <summary>
    /// Returns true when the given mode equals the active viewer's mode.
    /// </summary>
    public bool IsLayoutChanged(LayoutMode layoutMode)
    {
        if (layoutMode == _tabbedViewer.ActiveViewer.LayoutMode)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Write-only: the value goes to every viewer and is not stored here, so viewers created later
    /// do not receive it.
    /// </summary>
    public bool ShowGridLines
    {
        set
        {
            foreach (Viewer viewer in _tabbedViewer.Viewers)
            {
                viewer.ShowGridLines = value;
            }
        }
    }

    /// <summary>
    /// Write-only: true shows caption bars on every player, map and website in every viewer, false
    /// hides them; people-counting controls are not changed.
    /// </summary>
    public bool ShowPlayerCaption
    {
        set
        {
            foreach (Viewer viewer in _tabbedViewer.Viewers)
            {
                foreach (VideoPlayer videoPlayer in viewer.VideoPlayers)
                {
                    videoPlayer.CaptionBarDisplayMode = (value
                                                            ? VideoPlayer.CaptionBarMode.Show
                                                            : VideoPlayer.CaptionBarMode.Hide);
                }

                foreach (MapControl map in viewer.Maps)
                {
                    map.CaptionBarDisplayMode = (value
                                                    ? MapControl.CaptionBarMode.AllDevices
                                                    : MapControl.CaptionBarMode.None);
                }

                foreach (WebsiteControl website in viewer.Websites)
                {
                    website.CaptionBarDisplayMode = (value
                                                        ? CaptionBarMode.AlwaysOn
                                                        : CaptionBarMode.AlwaysOff);
                }
            }
        }
    }

    /// <summary>
    /// Maximized tiles in all viewers are restored first. Each selected recording player needs a
    /// Yes before its recording stops; a No cancels the whole close, while recordings stopped for
    /// earlier players stay stopped. Then every selected player, map, website and people-counting
    /// control closes.
    /// </summary>
    public void SelectedViewerTilesClose()
    {
        foreach (Viewer viewer in TabbedViewer.Viewers)
        {
            if (viewer.IsSingleTileMaximized)
            {
                viewer.TileRestore();
            }
        }

        foreach (VideoPlayer videoPlayer in VideoPlayersSelected)
        {
            if (videoPlayer.Video.IsLocalFileRecording)
            {
                string message = CoordinatorText.GetText(TextId.MsgCloseWindowDuringRecording);
                string caption = CoordinatorText.GetText(TextId.CaptionCloseWindowDuringRecording);
                if (MessageBox.Show(message,
                        caption,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question
                    ) == DialogResult.No)
                {
                    return;
                }

                Builder.CoordinatorController.LocalRecordingStop(videoPlayer.Video);
            }
        }

        foreach (VideoPlayer item in VideoPlayersSelected)
        {
            VideoPlayerClose(item);
        }

        foreach (MapControl item2 in MapsSelected)
        {
            MapClose(item2);
        }

        foreach (WebsiteControl item3 in WebsitesSelected)
        {
            WebsiteClose(item3);
        }

        foreach (PeopleCountViewControl item4 in PeopleCountingsSelected)
        {
            PeopleCountViewControlClose(item4);
        }
    }

    /// <summary>
    /// An empty selection clears all tile selections. Otherwise the Tag type of the first node
    /// decides which kind of tile follows the whole selection. Other types change nothing but still
    /// raise the selection-changed event.
    /// </summary>
    public void Navigator_TreeViewNodesSelectedChanged(List<TreeNode> selectedNodes)
    {
        if (selectedNodes.Count == 0)
        {
            DeselectAllMaps();
            DeselectAllVideoPlayers();
            DeselectAllWebsites();
            DeselectAllPeopleCountings();
            FireVideoPlayerSelectionChanged();
            return;
        }

        if (selectedNodes[0].Tag is Camera)
        {
            SelectVideoPlayers(selectedNodes);
        }
        else if (selectedNodes[0].Tag is Map)
        {
            TreeViewNodeSelectionToMapTiles(selectedNodes);
        }
        else if (selectedNodes[0].Tag is Website)
        {
            TreeViewNodeSelectionToWebsiteTiles(selectedNodes);
        }
        else if (selectedNodes[0].Tag is PeopleCountView)
        {
            TreeViewNodeSelectionToPeopleCountingTiles(selectedNodes);
        }

        FireVideoPlayerSelectionChanged();
    }
}
