/*
 * Turns viewer tile menu actions into calls on the coordinators reached through Builder. These
 * open dewarped or plain video views, start camera or thumbnail searches, show a watermark, add a
 * timeline, toggle event-monitor membership, switch between live and playback, sync playback and
 * change stream type. Each view-opening handler checks the tile with isValidTile before reading
 * tile.VideoPlayer.Video. It then passes a mount type, a display layout and an anchor point to the
 * viewer coordinator. The event-monitor and stream handlers act on every player in
 * Builder.CoordinatorViewer.VideoPlayersSelected, not just the clicked tile, and a blocking
 * condition can end their loop early with return.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.Server;

namespace FenvoBex.TruNav.Client
{
    using StreamType = EvsaNia.StreamType;
    public partial class CoordinatorViewer
    {
        #region Event Handlers

        /// <summary>
        /// Opens a ceiling-mount dewarp view with the QuadPanoramaInPtz1 layout. Every dewarp
        /// handler below follows the same steps: validate the tile, take the current cursor
        /// position as the anchor, and pass bookmarks only when the video comes from a local file.
        /// </summary>
        private void Viewer_OpenVideoViewPanorama2Ptz(Tile tile, bool isChecked)
        {
            // isValidTile shows its own warning dialog, so the handler only has to return here.
            if ( ! isValidTile(tile))
            {
                return;
            }

            // Cursor.Position is in screen coordinates, not tile coordinates. The new view is
            // anchored where the user clicked in the menu.
            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            // Bookmarks are read from the player's Tag only for local file playback. The 'as' cast
            // yields null when the Tag holds anything other than a List<BookmarkInfo>, so the open
            // call gets null in that case too.
            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.QuadPanoramaInPtz1, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                // For live or recorded server video no bookmark list is passed.
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.QuadPanoramaInPtz1, ptMouse, null);
            }

        }

        /// <summary>
        /// Same as the QuadPanoramaInPtz1 handler but asks for the QuadPanoramaInQuadPtz layout on
        /// a ceiling mount.
        /// </summary>
        private void Viewer_OpenVideoViewPanorama4Ptz(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.QuadPanoramaInQuadPtz, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.QuadPanoramaInQuadPtz, ptMouse, null);
            }

        }

        /// <summary>
        /// Ceiling mount with the CornerPtz3Plus1 layout.
        /// </summary>
        private void Viewer_OpenVideoViewFisheye3Ptz(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.CornerPtz3Plus1, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.CornerPtz3Plus1, ptMouse, null);
            }

        }

        /// <summary>
        /// Ceiling mount with the CornerPtz8Plus1 layout. Here the guard uses a braceless if, with
        /// the same behaviour.
        /// </summary>
        private void Viewer_OpenVideoViewFisheye8Ptz(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
                return;

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.CornerPtz8Plus1, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.CornerPtz8Plus1, ptMouse, null);
            }

        }


        /// <summary>
        /// Ceiling mount with the VirtualPtz layout.
        /// </summary>
        private void Viewer_OpenVideoViewSphere(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
               Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.VirtualPtz, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.VirtualPtz, ptMouse, null);
            }

        }
        /// <summary>
        /// Opens a plain video view with DewarpDisplayType.None through VideoViewOpen, which takes
        /// no mount type. Unlike the dewarp handlers, the anchor comes from the video's drawing
        /// surface rather than the cursor.
        /// </summary>
        private void Viewer_OpenVideoViewPtz(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            // The anchor is the centre of the drawing surface. For example, a 640 by 480 surface
            // gives the point (320, 240). The point is independent of where the menu was opened.
            PointF ptMouse = new PointF(tile.VideoPlayer.Video.DrawingSurface.Width / 2, tile.VideoPlayer.Video.DrawingSurface.Height / 2);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                // Bookmarks follow the same local-file-only rule as the dewarp handlers.
                Builder.CoordinatorViewer.VideoViewOpen(tile.VideoPlayer.Video, DewarpDisplayType.None, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.VideoViewOpen(tile.VideoPlayer.Video, DewarpDisplayType.None, ptMouse, null);
            }

        }

        /// <summary>
        /// Wall mount with the CirclePanomorph layout, the wall counterpart of the table fisheye
        /// handler further down.
        /// </summary>
        private void Viewer_OpenVideoViewFisheyeWall(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.CirclePanomorph, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.CirclePanomorph, ptMouse, null);
            }

        }

        /// <summary>
        /// Wall mount with the SinglePanorama layout.
        /// </summary>
        private void Viewer_OpenVideoViewPanoramaWall(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.SinglePanorama, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.SinglePanorama, ptMouse, null);
            }

        }

        /// <summary>
        /// Wall mount with the TriplePanoramaInPtz3S layout.
        /// </summary>
        private void Viewer_OpenVideoViewPanorama3PtzWall(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
                return;

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.TriplePanoramaInPtz3S, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.TriplePanoramaInPtz3S, ptMouse, null);
            }

        }

        /// <summary>
        /// Wall mount with the QuadPanoramaInChannel3S layout.
        /// </summary>
        private void Viewer_OpenVideoViewPanorama8PtzWall(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.QuadPanoramaInChannel3S, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.QuadPanoramaInChannel3S, ptMouse, null);
            }

        }

        /// <summary>
        /// Wall mount with the QuadPanoramaInQuadPtz layout. The ceiling and table 4-PTZ handlers
        /// use the same layout value with their own mount type.
        /// </summary>
        private void Viewer_OpenVideoView4PtzWall(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
                return;

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.QuadPanoramaInQuadPtz, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.QuadPanoramaInQuadPtz, ptMouse, null);
            }

        }

        /// <summary>
        /// Wall mount with the CornerPtz3Plus1 layout.
        /// </summary>
        private void Viewer_OpenVideoViewFisheye3PtzWall(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.CornerPtz3Plus1, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.CornerPtz3Plus1, ptMouse, null);
            }

        }

        /// <summary>
        /// Wall mount with the CornerPtz8Plus1 layout.
        /// </summary>
        private void Viewer_OpenVideoViewFisheye8PtzWall(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.CornerPtz8Plus1, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Wall, DewarpDisplayType.CornerPtz8Plus1, ptMouse, null);
            }
        }

        /// <summary>
        /// Table mount with the CirclePanomorph layout.
        /// </summary>
        private void Viewer_OpenVideoViewFisheyeTable(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.CirclePanomorph, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.CirclePanomorph, ptMouse, null);
            }

        }

        /// <summary>
        /// Table mount with the QuadPanoramaInQuad180 layout.
        /// </summary>
        private void Viewer_OpenVideoViewPanorama180Table(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
                return;

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInQuad180, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInQuad180, ptMouse, null);
            }

        }

        /// <summary>
        /// Table mount with the QuadPanoramaInQuad360s layout.
        /// </summary>
        private void Viewer_OpenVideoViewPanorama360Table(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
                return;

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInQuad360s, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInQuad360s, ptMouse, null);
            }

        }

        /// <summary>
        /// Table mount with the QuadPanoramaInPtz1_360s layout. The next three handlers differ only
        /// in the PTZ count in the layout name: 3, 6 and 8.
        /// </summary>
        private void Viewer_OpenVideoViewPanorama360Ptz1Table(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInPtz1_360s, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInPtz1_360s, ptMouse, null);
            }

        }

        /// <summary>
        /// Table mount with the QuadPanoramaInPtz3_360s layout.
        /// </summary>
        private void Viewer_OpenVideoViewPanorama360Ptz3Table(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInPtz3_360s, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInPtz3_360s, ptMouse, null);
            }

        }

        /// <summary>
        /// Table mount with the QuadPanoramaInPtz6_360s layout.
        /// </summary>
        private void Viewer_OpenVideoViewPanorama360Ptz6Table(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInPtz6_360s, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInPtz6_360s, ptMouse, null);
            }

        }

        /// <summary>
        /// Table mount with the QuadPanoramaInPtz8_360s layout.
        /// </summary>
        private void Viewer_OpenVideoViewPanorama360Ptz8Table(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
                return;

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInPtz8_360s, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInPtz8_360s, ptMouse, null);
            }

        }

        /// <summary>
        /// Table mount with the QuadPanoramaInQuadPtz layout.
        /// </summary>
        private void Viewer_OpenVideoViewPanorama4PtzTable(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInQuadPtz, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.QuadPanoramaInQuadPtz, ptMouse, null);
            }

        }

        /// <summary>
        /// Table mount with the CornerPtz3Plus1 layout.
        /// </summary>
        private void Viewer_OpenVideoViewFisheye3PtzTable(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.CornerPtz3Plus1, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.CornerPtz3Plus1, ptMouse, null);
            }

        }

        /// <summary>
        /// Table mount with the CornerPtz8Plus1 layout.
        /// </summary>
        private void Viewer_OpenVideoViewFisheye8PtzTable(Tile tile, bool isChecked)
        {
            if ( ! isValidTile(tile))
            {
                return;
            }

            PointF ptMouse = new PointF(Cursor.Position.X, Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.CornerPtz8Plus1, ptMouse, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Table, DewarpDisplayType.CornerPtz8Plus1, ptMouse, null);
            }

        }

        /// <summary>
        /// The camera obects may be invalid.
        /// </summary>
        private Boolean isValidTile(Tile tile)
        {
            // The three checks run left to right and stop at the first null, so
            // tile.VideoPlayer.Video is never read through a null tile or player.
            if (null == tile || null == tile.VideoPlayer || null == tile.VideoPlayer.Video)
            {
                // The user sees a warning saying the camera is no longer available. Callers just
                // return on false and show nothing further.
                MessageBox.Show(CoordinatorText.GetText(TextId.viewer_camera_no_longer_available), CoordinatorText.GetText(TextId.title_info), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Passes the tile's camera to the navigator's camera search with a null first argument.
        /// Unlike the view handlers, it does not call isValidTile first.
        /// </summary>
        private void Viewer_SearchCamera(Tile tile, bool isChecked)
        {
            Builder.CoordinatorNavigator.Navigator_CameraSearch(null, tile.VideoPlayer.Video.Camera);
        }

        /// <summary>
        /// Hands the tile to ShowWatermark, which is defined elsewhere in this class.
        /// </summary>
        private void Viewer_WatermarkVideo(Tile tile, Boolean isChecked)
        {
            ShowWatermark(tile);
        }

        /// <summary>
        /// Same as the camera search but starts the navigator's thumbnail search for the tile's
        /// camera.
        /// </summary>
        private void Viewer_ThumbnailSearchCamera(Tile tile, bool isChecked)
        {
            Builder.CoordinatorNavigator.Navigator_CameraThumbnailSearch(null, tile.VideoPlayer.Video.Camera);
        }

        /// <summary>
        /// Adds a timeline for the tile's player to the controller panel's timeline controls. It
        /// returns silently when the player has no video.
        /// </summary>
        private void Viewer_TimelineCameraAdd(Tile tile, bool isChecked)
        {
            if (null == tile.VideoPlayer.Video)
            {
                return;
            }

            Builder.ControllerPanel.timeLineControls.AddTimeline(tile.VideoPlayer);
        }

        /// <summary>
        /// Sets or clears event-monitor membership (IsHotTile on the camera's CameraInfo) for every
        /// selected player, using isChecked as the target state. It then saves each changed camera
        /// through the data store and navigator.
        /// </summary>
        private void Viewer_AddToEventMonitor(Tile tile, bool isChecked)
        {
            // The loop walks the selection, not the clicked tile, so one menu click affects every
            // selected player.
            foreach (var vp in Builder.CoordinatorViewer.VideoPlayersSelected)
            {
                Camera camera = vp.Video.Camera;

                // Virtual streams are never added to or removed from the event monitor.
                if (camera.IsVirtualStream)
                    continue;

                // Only cameras whose Tag holds a CameraInfo carry the IsHotTile flag. Others are
                // skipped.
                CameraInfo cameraInfo = camera.Tag as CameraInfo;
                if (cameraInfo == null)
                    continue;

                if (isChecked)
                {
                    // It has already been added.
                    if (cameraInfo.IsHotTile)
                    {
                        continue;
                    }

                    // The limit is checked before each add. Hitting it ends the whole loop with
                    // return, so cameras earlier in the selection stay added and later ones are
                    // not processed.
                    if (Builder.CoordinatorViewer.ExceededMaximumCamerasAssignedToEventMonitor)
                    {
                        MessageBox.Show(CoordinatorText.GetText(TextId.event_monitor_up_to_x_cameras), CoordinatorText.GetText(TextId.title_error));
                        return;
                    }

                    // The coordinator's count is raised before IsHotTile is set. The check below,
                    // which creates the monitor, relies on the updated count.
                    Builder.CoordinatorViewer.EventMonitorCameraAdd();

                }
                else
                {
                    // It has already been removed.
                    if (!cameraInfo.IsHotTile)
                    {
                        continue;
                    }

                    Builder.CoordinatorViewer.EventMonitorCameraRemove();
                }

                // This line runs only after a real change. Cameras already in the requested state
                // were skipped above, so the add and remove counts stay in step with the flags.
                cameraInfo.IsHotTile = isChecked;

                // The event monitor is created the first time at least one camera is assigned and
                // no monitor exists yet. Removing cameras never takes it away here.
                if (!Builder.CoordinatorViewer.HasEventMontior && Builder.CoordinatorViewer.CamerasAssignedToEventMonitor > 0)
                {
                    Builder.CoordinatorViewer.AddEventMonitor();
                }

                // The changed camera is pushed to the data store and then to the navigator.
                Builder.CoordinatorDataStore.CameraUpdate(camera);
                Builder.CoordinatorNavigator.CameraUpdate(camera);
            }
        }

        /// <summary>
        /// Toggles the selected tiles between live and playback. The clicked tile's IsLive value
        /// decides the direction for all of them.
        /// </summary>
        private void Viewer_InstantReplay(Tile tile, Boolean isChecked)
        {
            if (tile.VideoPlayer.Video.IsLive)
            {
                Builder.CoordinatorController.SwitchToPlaybackForSelectedTiles();
            }
            else
            {
                Builder.CoordinatorController.SwitchToLiveForSelectedTiles();
            }
        }

        /// <summary>
        /// Syncs controller playback to this tile, and only when the tile is already in playback.
        /// Live tiles are ignored.
        /// </summary>
        private void Viewer_PlaybackSyncCamera(Tile tile, Boolean isChecked)
        {
            if (tile.VideoPlayer.Video.IsPlayback)
            {
                Builder.CoordinatorController.PlaybackSyncWithVideoPlayer(tile);
            }
        }

        /// <summary>
        /// Changes the stream of every selected player to streamType. Alternate and Primary are
        /// handled directly. Any other type, such as a transcode, goes through device capability
        /// checks. Several branches end the whole loop with return.
        /// </summary>
        private void Viewer_SwitchStream(Tile tile, StreamType streamType)
        {
            // This is the machine's limit on main-stream videos, compared with the running count
            // below.
            Int32 maxStreamsMain = Builder.CoordinatorSettings.Machine.MaxMainStream;
            // A local copy of the current main-stream count. It is raised inside the loop so later
            // players in the same selection are checked against earlier switches.
            Int32 nStreamsMain = Builder.CoordinatorViewer.MainStreamVideos;

            foreach (var vp in Builder.CoordinatorViewer.VideoPlayersSelected)
            {
                // Players for which CheckLocalRecordingOn returns false are left unchanged.
                if (!CheckLocalRecordingOn(vp))
                    continue;

                // StreamType is set even when the player is already alternate. The stream is only
                // restarted when IsAlternateStream was false.
                if (streamType == StreamType.Alternate)
                {
                    vp.Video.StreamType = streamType;

                    if (!vp.Video.IsAlternateStream)
                    {
                        if (vp.Video.IsPlayback)
                        {
                            // Playback players are restarted at the current timeline time after
                            // the flag changes, so the alternate stream resumes at the same
                            // moment. Live players are switched through the HAL instead.
                            DateTime dt = Builder.CoordinatorController.GetTimelineTime();
                            vp.Video.IsAlternateStream = true;
                            Builder.CoordinatorController.Playback(dt);
                        }
                        else
                        {
                            Builder.CoordinatorHal.StreamSetAlternate(vp.Video);
                        }
                    }

                }
                else if (streamType == StreamType.Primary)
                {
                    // Example: with a limit of 4 and 3 main streams open, the first live player
                    // gives 3 + 1 = 4, which is allowed, and the count becomes 4. The next gives 5
                    // > 4, which is blocked.
                    if (nStreamsMain + 1 > maxStreamsMain)
                    {
                        // When the viewer shows a single maximized tile, the limit is bypassed.
                        // This player is switched to primary and the loop ends, so other selected
                        // players are not processed.
                        if (tile.Viewer.IsSingleTileMaximized == true)
                        {
                            vp.Video.StreamType = streamType;
                            Builder.CoordinatorHal.StreamSetPrimary(vp.Video);
                            return;
                        }
                        // Over the limit and not maximized, the user is told and the loop ends.
                        // Players switched earlier keep their new stream.
                        MessageBox.Show(CoordinatorText.GetText(TextId.reached_maximum_main_stream));
                        return;
                    }

                    vp.Video.StreamType = streamType;

                    // Playback players restart at the timeline time with IsAlternateStream
                    // cleared. Only the live path below raises nStreamsMain.
                    if (vp.Video.IsPlayback)
                    {

                        DateTime dt = Builder.CoordinatorController.GetTimelineTime();
                        vp.Video.IsAlternateStream = false;
                        Builder.CoordinatorController.Playback(dt);
                    }
                    else
                    {
                        Builder.CoordinatorHal.StreamSetPrimary(vp.Video);
                        ++nStreamsMain;
                    }

                }
                else
                {
                    // The remaining stream types are handled differently for live and playback
                    // video.
                    if (vp.Video.IsLive)
                    {
                        // If the camera offers more streams, the type code is sent through the HAL
                        // and IsAlternateStream is derived again from StreamType afterwards. The
                        // return means only the first such selected player is switched.
                        if (vp.Video.Camera.Capabilities.SupportsMoreStreams)
                        {
                            vp.Video.StreamType = streamType;
                            Builder.CoordinatorHal.StreamTypeCodeSet(vp.Video);

                            vp.Video.IsAlternateStream = (vp.Video.StreamType == StreamType.Alternate);
                            Builder.CoordinatorController.UpdateAlternateStream(vp.Video);
                            return;
                        }
                        else if (vp.Video.StreamType != StreamType.Transcode
                            && vp.Video.Camera.Device.Capabilities.SupportTranscodeLiveStream)
                        {
                            // Live transcoding is tried only when the player is not already
                            // transcoding and the device supports it. If TransCodeLiveStreamVideos
                            // reports exactly one for this device, the user is told transcoding is
                            // in use and the loop ends.
                            if (Builder.CoordinatorViewer.TransCodeLiveStreamVideos(vp.Video.Camera.Device) == 1)
                            {
                                MessageBox.Show(CoordinatorText.GetText(TextId.device_stream_transcode_in_use),

                                    CoordinatorText.GetText(TextId.title_system_error));

                                return;
                            }

                            vp.Video.StreamType = streamType;
                            Builder.CoordinatorHal.StreamTypeCodeSet(vp.Video);

                            Builder.CoordinatorController.UpdateAlternateStream(vp.Video);
                        }
                    }
                    else if (vp.Video.Camera.Device.Capabilities.SupportTranscodePlaybackStream)
                    {
                        // For playback, the coordinator returns a count and a camera for
                        // transcoded playback on this device. It may return null, which is treated
                        // as not in use.
                        Tuple<Int32, Camera> transcodePlaybackTuple = Builder.CoordinatorViewer.TransCodePlaybackStreamVideos(vp.Video.Camera.Device);

                        // Transcoding is refused only when one playback transcode is already
                        // running on the device for a different camera. The same camera may
                        // transcode again.
                        if (transcodePlaybackTuple != null
                            && transcodePlaybackTuple.Item1 == 1
                            && transcodePlaybackTuple.Item2 != vp.Video.Camera)
                        {
                            MessageBox.Show(CoordinatorText.GetText(TextId.device_stream_transcode_playback_in_use),
                                CoordinatorText.GetText(TextId.title_system_error));

                            return;
                        }

                        // StreamType is assigned before the dialog. Cancelling below returns with
                        // the new type already set but without restarting playback.
                        vp.Video.StreamType = streamType;
                        // The timeline time is captured before the modal dialog opens, so playback
                        // resumes at the moment the user chose the action rather than after the
                        // dialog closes.
                        DateTime dt = Builder.CoordinatorController.GetTimelineTime();


                        // The dialog is disposed by the using block on every path, including the
                        // cancel return.
                        using (DeviceTranscoding cfgTransDlg = new DeviceTranscoding())
                        {
                            // A previously stored transcode configuration, if any, pre-fills the
                            // dialog.
                            if (null != Builder.CoordinatorController.TranscodeConfig)
                            {
                                cfgTransDlg.SetDefaultValues(Builder.CoordinatorController.TranscodeConfig);
                            }

                            // Anything other than OK ends the whole loop. Remaining selected
                            // players are not processed.
                            if (cfgTransDlg.ShowDialog(Builder.FormMain) != DialogResult.OK)
                            {
                                return;
                            }

                            // The accepted settings are stored on the controller before playback
                            // restarts at the captured time.
                            Builder.CoordinatorController.TranscodeConfig = cfgTransDlg.Transcode;
                            Builder.CoordinatorController.Playback(dt);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
