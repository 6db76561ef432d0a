/*
 * Builds the viewer page's two right-click menus in code, turns each menu click into one of the
 * page's events together with the tile that was right-clicked, and turns drag-and-drop data onto a
 * tile into a typed drop event. InitializeMenus must run before any menu is shown and before any
 * of the Initialize...ContextMenu or Show... methods, because those write to the item fields it
 * fills. Clicks find their tile in the owning menu's Tag, so that Tag must be set before the menu
 * is shown. Items registered through VideoItem or AddVideoOnly share one list, so ShowVideoItems
 * can hide or show them together. Pausing and resuming runs on the thread pool, one work item per
 * player.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using EvsaNia;
using FenvoBex.TruNav.Common;

using StreamType = EvsaNia.StreamType;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The viewer page's events for CoordinatorViewer: drops onto a tile, the video player and
    /// map context menus (shown by CoordinatorViewer.ShowContextMenuForTile with the tile in the
    /// menu's Tag), and pausing/resuming the page's videos when its tab is (de)activated.
    /// </summary>
    public partial class Viewer
    {
        public delegate void ViewerHandler(Viewer viewer);
        /// <summary>
        /// The bool is the menu item's Checked state at click time; for check-on-click items
        /// WinForms has already toggled it, and for the others it stays false because this code
        /// never sets it.
        /// </summary>
        public delegate void TileBoolHandler(Tile tile, bool isChecked);
        public delegate void TileStreamTypeHandler(Tile tile, StreamType streamType);
        public delegate void TilePosModeHandler(Tile tile, PosMode posMode);
        public delegate void TileAspectRatioHandler(Tile tile, AspectRatio aspectRatio);
        /// <summary>
        /// Generic so each drop event hands its subscribers the dragged object already cast to its
        /// own type.
        /// </summary>
        public delegate void TileDropHandler<T>(Tile tile, T item);

        // page
        public event ViewerHandler FullScreenClicked;
        public event ViewerHandler CloseAll;
        public event ViewerHandler SelectAllPlayers;
        public event ViewerHandler CameraSequencePause;
        public event ViewerHandler CameraSequenceResume;
        public event ViewerHandler ViewerTilesRestored;
        public event ViewerHandler CustomViewClicked;
        public event ViewerHandler CustomViewDelete;
        public event ViewerHandler CustomViewRename;
        public event ViewerHandler CustomViewSave;
        public event ViewerHandler CustomViewMakePublic;
        public event ViewerHandler CustomLayoutSave;
        public event ViewerHandler CustomLayoutClicked;
        public event ViewerHandler CustomLayoutDelete;
        public event ViewerHandler CustomLayoutEdit;
        public event ViewerHandler CustomLayoutMakePublic;

        // drops onto a tile
        public event TileDropHandler<Device> DeviceDropped;
        /// <summary>
        /// Each drop event is raised by Tile_DragDrop for one type in DropTypes; a new drop type
        /// needs an event here, an entry in DropTypes and a branch in Tile_DragDrop.
        /// </summary>
        public event TileDropHandler<Camera> CameraDropped;
        public event TileDropHandler<VideoPlayer> VideoPlayerDropped;
        public event TileDropHandler<WebsiteControl> WebsiteControlDropped;
        public event TileDropHandler<Map> MapDropped;
        public event TileDropHandler<MapControl> MapControlDropped;
        public event TileDropHandler<Website> WebsiteDropped;
        public event TileDropHandler<LogicalView> LogicalViewDropped;
        public event TileDropHandler<AccessControlDoor> AccessControlDoorDropped;
        public event TileDropHandler<IntrusionArea> IntrusionAreaDropped;
        public event TileDropHandler<PeopleCountViewControl> PeopleCountingControlDropped;
        public event TileDropHandler<PeopleCountView> PeopleCountingDropped;

        // tile context menus
        public event TileBoolHandler ZoomToFit;
        /// <summary>
        /// ZoomToFit and MapClose are wired to the map menu and get contextMenuStripMap's Tag as
        /// their tile; the other menu events use contextMenuVideoPlayer's Tag.
        /// </summary>
        public event TileBoolHandler MapClose;
        public event TileBoolHandler CaptureSnapshot;
        public event TileBoolHandler VideoPlayerClose;
        public event TileBoolHandler ShowMotionRules;
        public event TileBoolHandler ShowVcaRules;
        public event TileBoolHandler ShowThermalOsd;
        public event TileBoolHandler StartLocalRecording;
        /// <summary>
        /// Offered with four fixed stream types: Primary, Alternate, Third and Transcode.
        /// </summary>
        public event TileStreamTypeHandler SwitchStream;
        public event TileBoolHandler InstantReplay;
        public event TileBoolHandler PlaybackSyncCamera;
        public event TileBoolHandler AddToEventMonitor;
        public event TileBoolHandler SearchCamera;
        public event TileBoolHandler Watermark;
        public event TileBoolHandler ThumbnailSearchCamera;
        public event TileBoolHandler TimelineCameraAdd;
        public event TileBoolHandler OpenVideoViewPtz;
        public event TileBoolHandler OpenVideoViewPanoramic180;
        public event TileBoolHandler OpenVideoViewPanoramic360;
        public event TileBoolHandler TriggerAlarmOutput;
        /// <summary>
        /// Offered with three modes: Off, InBand and OutOfBand.
        /// </summary>
        public event TilePosModeHandler PosTextChange;
        public event TileBoolHandler ObjectCountingReset;
        public event TileBoolHandler ObjectCountingOverylayChange;
        public event TileBoolHandler ObjectCountingStatistics;
        public event TileBoolHandler HeatMapStatistics;
        public event TileBoolHandler ShowAnprRealtime;
        public event TileBoolHandler IntersectionAnalysis;
        public event TileBoolHandler QueueManagement;
        /// <summary>
        /// Offered with every value of the AspectRatio enum.
        /// </summary>
        public event TileAspectRatioHandler AspectRatioChanged;
        public event TileBoolHandler OpenDewarpFisheye;
        public event TileBoolHandler OpenDewarpPanorama180;
        public event TileBoolHandler OpenDewarpPanorama360;
        public event TileBoolHandler OpenDewarpPanorama360Ptz1;
        public event TileBoolHandler OpenDewarpPanorama360Ptz3;
        public event TileBoolHandler OpenDewarpPanorama360Ptz6;
        public event TileBoolHandler OpenDewarpPanorama360Ptz8;
        public event TileBoolHandler OpenDewarpPanorama2Ptz;
        public event TileBoolHandler OpenDewarpPanorama4Ptz;
        public event TileBoolHandler OpenDewarpFisheye3Ptz;
        public event TileBoolHandler OpenDewarpFisheye8Ptz;
        public event TileBoolHandler OpenDewarpSphere;
        public event TileBoolHandler DewarpFisheyeWall;
        public event TileBoolHandler DewarpPanoramaWall;
        public event TileBoolHandler DewarpPanorama3PtzWall;
        public event TileBoolHandler DewarpPanorama8PtzWall;
        public event TileBoolHandler Dewarp4PtzWall;
        public event TileBoolHandler DewarpFisheye3PtzWall;
        public event TileBoolHandler DewarpFisheye8PtzWall;
        public event TileBoolHandler OpenDewarpFisheyeTable;
        public event TileBoolHandler OpenDewarpPanorama180Table;
        public event TileBoolHandler OpenDewarpPanorama360Table;
        public event TileBoolHandler OpenDewarp360Ptz1Table;
        public event TileBoolHandler OpenDewarp360Ptz3Table;
        public event TileBoolHandler OpenDewarp360Ptz6Table;
        public event TileBoolHandler OpenDewarp360Ptz8Table;
        public event TileBoolHandler OpenDewarp4PtzTable;
        public event TileBoolHandler OpenDewarpFisheye3PtzTable;
        public event TileBoolHandler OpenDewarpFisheye8PtzTable;

        /// <summary>
        /// Created by InitializeMenus and null before it runs; the code that shows either menu must
        /// put the target Tile in its Tag.
        /// </summary>
        public ContextMenuStrip contextMenuVideoPlayer;
        public ContextMenuStrip contextMenuStripMap;

        // items shown only for a live/played back video (not for a local file or a closed video)
        private readonly List<ToolStripItem> _videoOnlyItems = new List<ToolStripItem>();
        /// <summary>
        /// Kept outside _videoOnlyItems so ShowVideoItems can set Close and snapshot visibility on
        /// their own.
        /// </summary>
        private ToolStripMenuItem _menuItemClose;
        private ToolStripMenuItem _menuItemSnapshot;
        /// <summary>
        /// Held so the Show... methods can hide each dewarp choice separately, depending on what
        /// the camera supports.
        /// </summary>
        private ToolStripMenuItem _menuItemDewarpPanorama180;
        private ToolStripMenuItem _menuItemDewarpPanorama360;
        private ToolStripMenuItem _menuItemDewarpFisheyePtz;
        private ToolStripMenuItem _menuItemDewarpMoreViews;

        /// <summary>
        /// Items appear in the order they are added here; after this runs, the other methods only
        /// change visibility.
        /// </summary>
        private void InitializeMenus()
        {
            contextMenuVideoPlayer = new ContextMenuStrip();
            contextMenuStripMap = new ContextMenuStrip();

            // The event is passed as a Func that reads the field, so the subscribers are looked up
            // when the item is clicked; passing VideoPlayerClose itself would capture its value
            // now, which is null if nobody has subscribed yet.
            _menuItemClose = MenuItem(contextMenuVideoPlayer.Items, "Close", () => VideoPlayerClose, false);
            _menuItemSnapshot = MenuItem(contextMenuVideoPlayer.Items, "Capture snapshot", () => CaptureSnapshot, false);
            // Check-on-click, so the handler gets true when recording is turned on and false on
            // the next click.
            VideoItem(contextMenuVideoPlayer.Items, "Start local recording", () => StartLocalRecording, true);
            VideoItem(contextMenuVideoPlayer.Items, "Instant replay", () => InstantReplay, false);
            VideoItem(contextMenuVideoPlayer.Items, "Synchronised playback", () => PlaybackSyncCamera, false);
            VideoItem(contextMenuVideoPlayer.Items, "Add to event monitor", () => AddToEventMonitor, false);
            VideoItem(contextMenuVideoPlayer.Items, "Search recordings", () => SearchCamera, false);
            VideoItem(contextMenuVideoPlayer.Items, "Thumbnail search", () => ThumbnailSearchCamera, false);
            VideoItem(contextMenuVideoPlayer.Items, "Add to timeline", () => TimelineCameraAdd, false);
            VideoItem(contextMenuVideoPlayer.Items, "Watermark", () => Watermark, false);
            VideoItem(contextMenuVideoPlayer.Items, "Trigger alarm output", () => TriggerAlarmOutput, false);

            ToolStripMenuItem stream = new ToolStripMenuItem("Stream");
            // Each value becomes a plain dropdown item whose text is the enum name.
            foreach (StreamType streamType in new[] { StreamType.Primary, StreamType.Alternate, StreamType.Third, StreamType.Transcode })
            {
                // The per-iteration copy keeps each lambda bound to its own value rather than to
                // the loop variable.
                StreamType value = streamType;
                // These lambdas read MenuTile, i.e. the video player menu's Tag, and look up
                // SwitchStream only when clicked.
                stream.DropDownItems.Add(value.ToString(), null, (s, e) => { if (SwitchStream != null) SwitchStream(MenuTile, value); });
            }
            // Only the parent goes into _videoOnlyItems; hiding it hides all of its children with
            // it.
            AddVideoOnly(contextMenuVideoPlayer.Items, stream);

            ToolStripMenuItem aspectRatio = new ToolStripMenuItem("Aspect ratio");
            // Enum.GetValues yields every AspectRatio value, so a value added to the enum gets a
            // menu entry without changes here.
            foreach (AspectRatio ratio in Enum.GetValues(typeof(AspectRatio)))
            {
                AspectRatio value = ratio;
                aspectRatio.DropDownItems.Add(value.ToString(), null, (s, e) => { if (AspectRatioChanged != null) AspectRatioChanged(MenuTile, value); });
            }
            AddVideoOnly(contextMenuVideoPlayer.Items, aspectRatio);

            ToolStripMenuItem pos = new ToolStripMenuItem("POS text");
            foreach (PosMode posMode in new[] { PosMode.Off, PosMode.InBand, PosMode.OutOfBand })
            {
                PosMode value = posMode;
                pos.DropDownItems.Add(value.ToString(), null, (s, e) => { if (PosTextChange != null) PosTextChange(MenuTile, value); });
            }
            AddVideoOnly(contextMenuVideoPlayer.Items, pos);

            ToolStripMenuItem analytics = new ToolStripMenuItem("Analytics");
            // The first four analytics items toggle an overlay and pass its new state; the rest
            // are one-shot actions that pass false.
            MenuItem(analytics.DropDownItems, "Motion rules", () => ShowMotionRules, true);
            MenuItem(analytics.DropDownItems, "VCA rules", () => ShowVcaRules, true);
            MenuItem(analytics.DropDownItems, "Thermal OSD", () => ShowThermalOsd, true);
            MenuItem(analytics.DropDownItems, "Object counting overlay", () => ObjectCountingOverylayChange, true);
            MenuItem(analytics.DropDownItems, "Object counting reset", () => ObjectCountingReset, false);
            MenuItem(analytics.DropDownItems, "Object counting statistics", () => ObjectCountingStatistics, false);
            MenuItem(analytics.DropDownItems, "Heat map statistics", () => HeatMapStatistics, false);
            MenuItem(analytics.DropDownItems, "ANPR real time", () => ShowAnprRealtime, false);
            MenuItem(analytics.DropDownItems, "Intersection analysis", () => IntersectionAnalysis, false);
            MenuItem(analytics.DropDownItems, "Queue management", () => QueueManagement, false);
            // The Analytics children are built with MenuItem, not VideoItem, because hiding this
            // one parent already hides them.
            AddVideoOnly(contextMenuVideoPlayer.Items, analytics);

            ToolStripMenuItem views = new ToolStripMenuItem("Video views");
            MenuItem(views.DropDownItems, "PTZ view", () => OpenVideoViewPtz, false);
            MenuItem(views.DropDownItems, "Panoramic 180", () => OpenVideoViewPanoramic180, false);
            MenuItem(views.DropDownItems, "Panoramic 360", () => OpenVideoViewPanoramic360, false);
            AddVideoOnly(contextMenuVideoPlayer.Items, views);

            // Fisheye has no field and stays visible whenever Dewarp is; the other three entries
            // can be hidden individually.
            ToolStripMenuItem dewarp = new ToolStripMenuItem("Dewarp");
            MenuItem(dewarp.DropDownItems, "Fisheye", () => OpenDewarpFisheye, false);
            _menuItemDewarpPanorama180 = MenuItem(dewarp.DropDownItems, "Panorama 180", () => OpenDewarpPanorama180, false);
            // This item only opens a submenu and has no click handler; its first child, with the
            // same text, raises OpenDewarpPanorama360.
            _menuItemDewarpPanorama360 = new ToolStripMenuItem("Panorama 360");
            MenuItem(_menuItemDewarpPanorama360.DropDownItems, "Panorama 360", () => OpenDewarpPanorama360, false);
            MenuItem(_menuItemDewarpPanorama360.DropDownItems, "Panorama 360 + 1 PTZ", () => OpenDewarpPanorama360Ptz1, false);
            MenuItem(_menuItemDewarpPanorama360.DropDownItems, "Panorama 360 + 3 PTZ", () => OpenDewarpPanorama360Ptz3, false);
            MenuItem(_menuItemDewarpPanorama360.DropDownItems, "Panorama 360 + 6 PTZ", () => OpenDewarpPanorama360Ptz6, false);
            MenuItem(_menuItemDewarpPanorama360.DropDownItems, "Panorama 360 + 8 PTZ", () => OpenDewarpPanorama360Ptz8, false);
            MenuItem(_menuItemDewarpPanorama360.DropDownItems, "Panorama + 2 PTZ", () => OpenDewarpPanorama2Ptz, false);
            MenuItem(_menuItemDewarpPanorama360.DropDownItems, "Panorama + 4 PTZ", () => OpenDewarpPanorama4Ptz, false);
            // Added after its children are filled so the submenu is complete when attached.
            dewarp.DropDownItems.Add(_menuItemDewarpPanorama360);
            _menuItemDewarpFisheyePtz = new ToolStripMenuItem("Fisheye PTZ");
            MenuItem(_menuItemDewarpFisheyePtz.DropDownItems, "Fisheye + 3 PTZ", () => OpenDewarpFisheye3Ptz, false);
            MenuItem(_menuItemDewarpFisheyePtz.DropDownItems, "Fisheye + 8 PTZ", () => OpenDewarpFisheye8Ptz, false);
            MenuItem(_menuItemDewarpFisheyePtz.DropDownItems, "Sphere", () => OpenDewarpSphere, false);
            dewarp.DropDownItems.Add(_menuItemDewarpFisheyePtz);
            _menuItemDewarpMoreViews = new ToolStripMenuItem("More views");
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Fisheye wall", () => DewarpFisheyeWall, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Panorama wall", () => DewarpPanoramaWall, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Panorama + 3 PTZ wall", () => DewarpPanorama3PtzWall, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Panorama + 8 PTZ wall", () => DewarpPanorama8PtzWall, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "4 PTZ wall", () => Dewarp4PtzWall, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Fisheye + 3 PTZ wall", () => DewarpFisheye3PtzWall, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Fisheye + 8 PTZ wall", () => DewarpFisheye8PtzWall, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Fisheye table", () => OpenDewarpFisheyeTable, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Panorama 180 table", () => OpenDewarpPanorama180Table, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Panorama 360 table", () => OpenDewarpPanorama360Table, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Panorama 360 + 1 PTZ table", () => OpenDewarp360Ptz1Table, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Panorama 360 + 3 PTZ table", () => OpenDewarp360Ptz3Table, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Panorama 360 + 6 PTZ table", () => OpenDewarp360Ptz6Table, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Panorama 360 + 8 PTZ table", () => OpenDewarp360Ptz8Table, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "4 PTZ table", () => OpenDewarp4PtzTable, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Fisheye + 3 PTZ table", () => OpenDewarpFisheye3PtzTable, false);
            MenuItem(_menuItemDewarpMoreViews.DropDownItems, "Fisheye + 8 PTZ table", () => OpenDewarpFisheye8PtzTable, false);
            dewarp.DropDownItems.Add(_menuItemDewarpMoreViews);
            AddVideoOnly(contextMenuVideoPlayer.Items, dewarp);

            // Map items are not video-only; IsIn lets their click handler take the tile from
            // contextMenuStripMap.Tag.
            MenuItem(contextMenuStripMap.Items, "Zoom to fit", () => ZoomToFit, false);
            MenuItem(contextMenuStripMap.Items, "Close", () => MapClose, false);
        }

        /// <summary>The tile the video player menu was shown for (kept in the menu's Tag).</summary>
        private Tile MenuTile
        {
            // Null when the Tag is not a Tile; the handlers then receive a null tile.
            get { return contextMenuVideoPlayer.Tag as Tile; }
        }

        /// <summary>
        /// Creates the item, adds it to the collection and returns it so callers can keep a
        /// reference for later visibility changes.
        /// </summary>
        private ToolStripMenuItem MenuItem(ToolStripItemCollection items, string text, Func<TileBoolHandler> handler, bool checkOnClick)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.CheckOnClick = checkOnClick;
            item.Click += (s, e) =>
            {
                // A click on a map item, including one nested in a submenu, uses the map menu's
                // Tag; every other item uses the video player menu's Tag.
                Tile tile = (IsIn(item, contextMenuStripMap) ? contextMenuStripMap.Tag : contextMenuVideoPlayer.Tag) as Tile;
                // Reads the event field at click time; null means no subscriber, and the click
                // then does nothing.
                TileBoolHandler h = handler();
                if (h != null)
                {
                    h(tile, item.Checked);
                }
            };
            items.Add(item);
            return item;
        }

        /// <summary>
        /// A top-level video-only item: added to the menu and registered for ShowVideoItems in one
        /// step.
        /// </summary>
        private void VideoItem(ToolStripItemCollection items, string text, Func<TileBoolHandler> handler, bool checkOnClick)
        {
            _videoOnlyItems.Add(MenuItem(items, text, handler, checkOnClick));
        }

        /// <summary>
        /// For submenus built before they are attached, so the whole submenu is shown or hidden as
        /// one item.
        /// </summary>
        private void AddVideoOnly(ToolStripItemCollection items, ToolStripItem item)
        {
            items.Add(item);
            _videoOnlyItems.Add(item);
        }

        /// <summary>
        /// Walks up from the item's own dropdown, through each submenu's owning item, until it
        /// reaches the given menu. Example: an analytics item's Owner is the Analytics dropdown,
        /// which is not the menu; its OwnerItem is the Analytics item, whose Owner is
        /// contextMenuVideoPlayer, so the result is true.
        /// </summary>
        private static bool IsIn(ToolStripItem item, ContextMenuStrip menu)
        {
            ToolStrip owner = item.Owner;
            // Stops when the owner is null (an item not yet added) or is not a dropdown, and then
            // returns false.
            while (owner is ToolStripDropDown)
            {
                if (owner == menu)
                {
                    return true;
                }
                // A dropdown with no owning item is a root menu other than the one sought, so the
                // item is not in it.
                ToolStripItem ownerItem = ((ToolStripDropDown)owner).OwnerItem;
                if (ownerItem == null)
                {
                    return false;
                }
                owner = ownerItem.Owner;
            }
            return false;
        }

        /// <summary>The full menu of a live or played back video.</summary>
        public void InitializeVideoPlayerContextMenu(VideoPlayer player)
        {
            ShowVideoItems(true, true);
        }

        /// <summary>A local video file: close and snapshot only.</summary>
        public void InitializeLocalVideoFilePlayerContextMenu(VideoPlayer player)
        {
            ShowVideoItems(false, true);
        }

        /// <summary>A closed video: close only.</summary>
        public void InitializeClosedVideoPlayerContextMenu(VideoPlayer player)
        {
            ShowVideoItems(false, false);
        }

        /// <summary>
        /// Live or played back video: (true, true); local file: (false, true); closed video:
        /// (false, false). Close is shown in all three cases.
        /// </summary>
        private void ShowVideoItems(bool videoItems, bool snapshot)
        {
            foreach (ToolStripItem item in _videoOnlyItems)
            {
                // Hiding a parent such as Dewarp hides its whole submenu, whatever the Show...
                // methods set on its children.
                item.Visible = videoItems;
            }
            _menuItemSnapshot.Visible = snapshot;
            _menuItemClose.Visible = true;
        }

        public void ShowDewrapPan180ContextMenu(bool show)
        {
            // Changes only this child; it still stays out of view while Dewarp itself is hidden by
            // ShowVideoItems.
            _menuItemDewarpPanorama180.Visible = show;
        }

        public void ShowDewrapPan360ContextMenu(bool show)
        {
            _menuItemDewarpPanorama360.Visible = show;
        }

        public void ShowFisheyePtzContextMenu(bool show)
        {
            _menuItemDewarpFisheyePtz.Visible = show;
        }

        /// <summary>The further dewarp views are offered while the player shows a video.</summary>
        public void ShowFisheyeMoreViewsContextMenu(VideoPlayer videoPlayer)
        {
            // Hidden for a null player or one with no video loaded.
            _menuItemDewarpMoreViews.Visible = videoPlayer != null && videoPlayer.Video != null;
        }

        /// <summary>
        /// Resumes (tab activated) or pauses (tab deactivated) the page's live and played back
        /// videos, off the UI thread as CoordinatorViewer does for background tiles.
        /// </summary>
        public void ViewerVideoStateChange(bool isActive)
        {
            // Loops over an array copy taken at call time, so changes to VideoPlayers during the
            // loop do not affect it.
            foreach (VideoPlayer player in VideoPlayers.ToArray())
            {
                // The Video is read here on the calling thread and captured, so the work item acts
                // on that video even if the player later gets another one.
                Video video = player.Video;
                if (video == null)
                {
                    continue;
                }
                // The method returns before any pause or resume is done; each video's call runs on
                // its own work item, with no order between them.
                ThreadPool.QueueUserWorkItem(state =>
                {
                    // Live video is shown or paused; recorded and local file playback is resumed
                    // or paused; any other video is left as it is.
                    if (video.IsLive)
                    {
                        if (isActive)
                            Builder.CoordinatorHal.LiveVideoShow(video);
                        else
                            Builder.CoordinatorHal.LiveVideoPause(video);
                    }
                    else if (video.IsPlayback || video.IsLocalFilePlayback)
                    {
                        if (isActive)
                            Builder.CoordinatorHal.PlaybackResume(video);
                        else
                            Builder.CoordinatorHal.PlaybackPause(video);
                    }
                });
            }
        }

        #region Drops onto tiles

        /// <summary>
        /// Move only when the data holds one of the DropTypes; None makes the cursor show that a
        /// drop is not allowed, and WinForms then raises no DragDrop.
        /// </summary>
        private void Tile_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DroppedItem(e.Data) != null ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void Tile_DragDrop(object sender, DragEventArgs e)
        {
            // Does nothing when the sender is not a Tile or the data holds no known type.
            Tile tile = sender as Tile;
            object item = DroppedItem(e.Data);
            if (tile == null || item == null)
            {
                return;
            }

            // The first matching type wins, so a subclass must be tested before its base type, in
            // this chain and in DropTypes alike.
            if (item is Device) Raise(DeviceDropped, tile, (Device)item);
            else if (item is Camera) Raise(CameraDropped, tile, (Camera)item);
            else if (item is VideoPlayer) Raise(VideoPlayerDropped, tile, (VideoPlayer)item);
            else if (item is WebsiteControl) Raise(WebsiteControlDropped, tile, (WebsiteControl)item);
            else if (item is Map) Raise(MapDropped, tile, (Map)item);
            else if (item is MapControl) Raise(MapControlDropped, tile, (MapControl)item);
            else if (item is Website) Raise(WebsiteDropped, tile, (Website)item);
            else if (item is LogicalView) Raise(LogicalViewDropped, tile, (LogicalView)item);
            else if (item is AccessControlDoor) Raise(AccessControlDoorDropped, tile, (AccessControlDoor)item);
            else if (item is IntrusionArea) Raise(IntrusionAreaDropped, tile, (IntrusionArea)item);
            else if (item is PeopleCountViewControl) Raise(PeopleCountingControlDropped, tile, (PeopleCountViewControl)item);
            else if (item is PeopleCountView) Raise(PeopleCountingDropped, tile, (PeopleCountView)item);
        }

        /// <summary>
        /// Searched in this order by DroppedItem.
        /// </summary>
        private static readonly Type[] DropTypes =
        {
            typeof(Device), typeof(Camera), typeof(VideoPlayer), typeof(WebsiteControl), typeof(Map), typeof(MapControl),
            typeof(Website), typeof(LogicalView), typeof(AccessControlDoor), typeof(IntrusionArea),
            typeof(PeopleCountViewControl), typeof(PeopleCountView)
        };

        /// <summary>The dragged object, stored under its type's full name (as the navigator and tiles drag them).</summary>
        private static object DroppedItem(IDataObject data)
        {
            // Tries the type names in order. Example: for a dragged Camera, the Device key returns
            // nothing, the Camera key returns the object, the type check passes, and the Camera is
            // returned.
            foreach (Type type in DropTypes)
            {
                object item = data.GetData(type.FullName);
                // The type check skips an object that was stored under the name but is not of that
                // type.
                if (item != null && type.IsInstanceOfType(item))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// A null event means it has no subscribers, so nothing is called.
        /// </summary>
        private static void Raise<T>(TileDropHandler<T> handler, Tile tile, T item)
        {
            if (handler != null)
            {
                handler(tile, item);
            }
        }

        #endregion
    }
}
