/*
 * Routes incoming notifications to the event monitor tab, the navigator tree and the
 * access-control door display, and manages websites, people-count views and maps shown in viewer
 * tiles. CoordinatorDataStore_LastActivityChangedNotification is the entry point: it chooses one
 * of three event-monitor handlers by notification type, then always runs the navigator update and
 * the door handling. The handlers end in OpenVideoInEventMonitor or OpenPcViewInEventMonitor,
 * which create the event monitor viewer if needed, raise its alarm, and either highlight an
 * existing tile or add a new one before restoring minimized windows. The map methods create
 * MapControl instances wired to handlers in this class, keep tile selection in step across maps,
 * websites and people-count views, and close map tiles, stopping digital output polling once no
 * map controls remain.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorViewer
    {
        /// <summary>
        /// show website
        /// </summary>
        private void ShowWebsite(Viewer viewer, Tile tile, CustomViewItem customViewItem)
        {
            // At most one of these four is filled in below; if website is still null after the
            // lookups, the method returns without touching the tile.
            Website website = null;
            NetworkSwitchDevice networkSwitchDevice = null;
            var intrusionPanel = default(IntrusionPanel);
            var accessControlPanel = default(AccessControlPanel);


            // A negative WebsiteId means the item points at a device panel rather than a stored
            // website, so a website is built from that panel. The first positive id wins in the
            // order switch, access panel, intrusion panel. For example, NetworkSwitchPanelId 0,
            // AccessPanelId 5 and IntrusionPanelId 2 builds from access panel 5, and the intrusion
            // id is ignored. A WebsiteId of 0 takes the stored-website branch.
            if (customViewItem.WebsiteId < 0)
            {
                if (customViewItem.NetworkSwitchPanelId > 0)
                {
                    networkSwitchDevice = Builder.CoordinatorDataStore.NetworkSwitchDeviceGet(customViewItem.NetworkSwitchPanelId);
                    if (networkSwitchDevice != null)
                    {
                        website = Builder.CoordinatorDataStore.WebSiteCreate(networkSwitchDevice);
                    }
                }
                else if (customViewItem.AccessPanelId > 0)
                {
                    accessControlPanel = Builder.CoordinatorDataStore.AccessControlPanelGet(customViewItem.AccessPanelId);
                    if (accessControlPanel != null)
                    {
                        website = Builder.CoordinatorDataStore.WebSiteCreate(accessControlPanel);
                    }
                }
                else if (customViewItem.IntrusionPanelId > 0)
                {
                    intrusionPanel = Builder.CoordinatorDataStore.IntrusionPanelGet(customViewItem.IntrusionPanelId, false);
                    if (intrusionPanel != null)
                    {
                        website = Builder.CoordinatorDataStore.WebSiteCreate(intrusionPanel);
                    }
                }
            }
            else
            {
                website = Builder.CoordinatorDataStore.WebSiteGet(customViewItem.WebsiteId);
            }

            if (website == null)
                return;


            // The control is placed in the given tile, then given the website and the switch
            // device; NetworkSwitchPanel stays null unless the switch branch ran. The navigator's
            // WebsiteUpdate is called last, once the control exists.
            var control = WebsiteAdd(website, tile, null);
            control.Website = website;
            control.NetworkSwitchPanel = networkSwitchDevice;
            Builder.CoordinatorNavigator.WebsiteUpdate(website);
        }

        #region People Counting

        /// <summary>
        /// Returns without changing the tile when the view id is unknown or the current user has no
        /// access to the view, so callers such as OpenPcViewInEventMonitor may end up with an empty
        /// tile.
        /// </summary>
        private void ShowPeopleCountView(Viewer viewer, Tile tile, int pcViewId)
        {
            PeopleCountView view = Builder.CoordinatorDataStore.PeopleCountViewGet(pcViewId);
            if (view == null)
                return;

            if (!Builder.CoordinatorNavigator.UserHasAccessToPeopleCountView(view))
            {
                return;
            }

            // PeopleCountingAdd puts the control into the tile; the view is then assigned to it
            // and the navigator is told through PeopleCountViewUpdate.
            var control = PeopleCountingAdd(view, tile, null);
            control.PeopleCounting = view;
            Builder.CoordinatorNavigator.PeopleCountViewUpdate(view);
        }

        #endregion

        /// <summary>
        /// Marks the viewer's custom view as public, saves it through the data store and rebuilds
        /// the custom view list so the change is shown. Does nothing if the viewer has no custom
        /// view.
        /// </summary>
        private void Viewer_CustomViewMakePublic(Viewer viewer)
        {
            var customView = GetCustomView(viewer);

            if (customView == null)
                return;

            customView.IsPublic = true;

            Builder.CoordinatorDataStore.CustomViewUpdate(customView);

            PopulateCustomViews();
        }

        #region Event Monitor

        /// <summary>
        /// The counter changes only through EventMonitorCameraAdd and EventMonitorCameraRemove, and
        /// neither checks bounds, so every add needs a matching remove to keep the count right.
        /// </summary>
        public void EventMonitorCameraAdd()
        {
            _camerasAssignedToEventMonitor++;
        }

        public void EventMonitorCameraRemove()
        {
            _camerasAssignedToEventMonitor--;
        }

        public int CamerasAssignedToEventMonitor
        {
            get { return _camerasAssignedToEventMonitor; }
        }

        /// <summary>
        /// The limit is 100 cameras, inclusive: a count of 99 gives false and 100 gives true.
        /// </summary>
        public bool ExceededMaximumCamerasAssignedToEventMonitor
        {
            get { return _camerasAssignedToEventMonitor >= 100; }
        }

        /// <summary>
        /// called when a HAL notification occurs
        /// </summary>
        public void UpdateEventMonitor(Notification notification)
        {
            // Notifications without camera numbers cannot open any video, so they are dropped here
            // before any lookup.
            if (notification == null)
                return;

            if (notification.CameraNumbers == null || notification.CameraNumbers.Count == 0)
                return;

             // check for valid device
            Device device = null;
            // Access-control and intrusion-panel notifications carry numbers that CameraGet
            // resolves directly, so they skip the device check. Every other type must name a known
            // device, found by address or MAC address, that is connected, and its camera numbers
            // are resolved relative to that device.
            if (!Builder.CoordinatorHal.IsAccessControlNotification(notification.Type) &&
                !Builder.CoordinatorHal.IsIntrusionPanelNotification(notification.Type) )
            {
                 device = Builder.CoordinatorDataStore.GetDeviceByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress);
                if (device == null)
                    return;

                // device must be connected
                if (!device.IsConnected)
                    return;
            }

            // get camera(s) for notification
            foreach (int cameraNumber in notification.CameraNumbers)
            {
                Camera camera = null;
                // The access-control and intrusion branches make the same global lookup; only the
                // remaining types use the device-relative FindCamera with the device checked
                // above.
                if (Builder.CoordinatorHal.IsAccessControlNotification(notification.Type))
                {
                    camera = Builder.CoordinatorDataStore.CameraGet(cameraNumber);
                }
                else if (Builder.CoordinatorHal.IsIntrusionPanelNotification(notification.Type))
                {
                    camera = Builder.CoordinatorDataStore.CameraGet(cameraNumber);
                }
                else
                {
                    camera = Builder.CoordinatorDataStore.FindCamera(device, cameraNumber);
                }

                if (camera == null)
                    continue;

                // check if camera has been configured for event monitor
                CameraInfo cameraInfo = camera.Tag as CameraInfo;
                if (cameraInfo == null)
                    continue;

                if (!cameraInfo.IsHotTile)
                    continue;

                // Each qualifying camera is opened on its own, so one notification listing three
                // hot-tile cameras makes three calls.
                Builder.CoordinatorViewer.OpenVideoInEventMonitor(camera);
            }
        }

        /// <summary>
        /// called when a HAL notification occurs
        /// </summary>
        public void UpdateEventMonitorAction(Notification notification)
        {
            // Unlike UpdateEventMonitor, this looks only at the first camera number, resolves it
            // with the global CameraGet, and needs the camera's own device to be connected. It
            // does not check the hot-tile setting.
            if (notification == null)
                return;

            if (notification.CameraNumbers == null || notification.CameraNumbers.Count == 0)
                return;

              // get camera
            Camera camera = Builder.CoordinatorDataStore.CameraGet(notification.CameraNumbers[0]);
            if (camera == null)
                return;

            // device must be connected
            if (!camera.Device.IsConnected)
                return;

            Builder.CoordinatorViewer.OpenVideoInEventMonitor(camera);
        }


        public void PeopleCountTriggerActions(Notification notification)
        {
            // The notification's Tag must be a PeopleCountViewMetaData naming an existing view;
            // anything else is ignored without a sound or a tile.
            if (notification == null || notification.Tag == null)
                return;
            var metaData = notification.Tag as PeopleCountViewMetaData;
            if (metaData == null)
                return;

            PeopleCountView view = Builder.CoordinatorDataStore.PeopleCountViewGet(metaData.ViewId);
            if (view == null)
                return;

            //Play a sound if the audible warning is enabled for the view.
            if (view.AudibleWarningEnabled)
            {
                // The sound depends only on the view's audible warning flag, so it plays for both
                // threshold notification types even when the event monitor is not opened.
                NotifierSound.PlayNotificationSound(NotifierSoundType.VehicleControl);
            }
            //Open the people couting views in the event monitor (depending on which threshold has been crossed)
            //Anticipation crossed and Event Monitor ON if anticipation threshold hit is enabled
            //Parking Lot full and Event Monitor ON  if Max event monitor threshold hit is enabled
            if ((notification.Type == NotificationType.PeopleCountThresholdReached && view.EventMonitorOnThresholdEnabled)
                || (notification.Type == NotificationType.PeopleCountWarningThresholdCrossed && view.EventMonitorOnWarningEnabled))
            {
                // A reached threshold opens the view only if EventMonitorOnThresholdEnabled is
                // set; a crossed warning threshold opens it only if EventMonitorOnWarningEnabled
                // is set.
                Builder.CoordinatorViewer.OpenPcViewInEventMonitor(view);
            }
        }


        /// <summary>
        /// Creates the event monitor if none exists, then acts on the first viewer flagged as the
        /// event monitor and stops at the break, so only one event monitor is updated.
        /// </summary>
        public void OpenVideoInEventMonitor(Camera camera)
        {
            if (!Builder.CoordinatorViewer.HasEventMontior)
                Builder.CoordinatorViewer.AddEventMonitor();

            foreach (var viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
            {
                if (viewer.IsEventMonitor)
                {
                    //Set alarm bell ON
                    viewer.TabButton.ShowAlarm = true;

                    //If it's not detached and the option BringEventMonitorForward check box is checked, the alarm tab will be brought forward
                    if (viewer.IsDetached == false 
                        && Builder.CoordinatorSettings.User.BringEventMonitorForward)
                    {
                        // The event monitor viewer's Tag is expected to be its TabButton; the tab
                        // is activated only when it is not already active.
                        if (!(viewer.Tag as TabButton).IsActive)
                            _tabbedViewer.ActivateTab(viewer.Tag as TabButton);
                    }

                    // A player already showing this camera means the video is highlighted in place
                    // instead of being opened a second time.
                    VideoPlayer currentActiveEventViewerPlayer = FindVideoPlayerByCamera(viewer.VideoPlayers, camera);

                    // The matching player's tile turns red and every other tile goes back to the
                    // theme background, or to TileBackgroundColor when no theme is set. A tile
                    // that already has its target colour is skipped with continue, so its padding
                    // is not set again.
                    if (currentActiveEventViewerPlayer != null)
                    {
                        foreach (VideoPlayer videoPlayer in viewer.VideoPlayers)
                        {
                            Control control = videoPlayer as Control;
                            // Each video player is assumed to sit directly in a Tile, which is its
                            // parent control.
                            Tile tile = control.Parent as Tile;

                            if (control == currentActiveEventViewerPlayer)
                            {
                                if (tile.BackColor == Color.Red)
                                    continue;

                                tile.BackColor = Color.Red;
                            }
                            else
                            {
                                if (Builder.CoordinatorTheme.HasTheme)
                                {
                                    //Theme background color
                                    if (tile.BackColor == Builder.CoordinatorTheme.Theme.ViewerBackgroundColor.Color)
                                        continue;

                                    tile.BackColor = Builder.CoordinatorTheme.Theme.ViewerBackgroundColor.Color;
                                }
                                else 
                                {
                                    //Dark gray color
                                    if (tile.BackColor == TileBackgroundColor)
                                        continue;

                                    tile.BackColor = TileBackgroundColor;
                                }
                            }

                            // Padding or aspect-ratio handling runs only for tiles whose colour
                            // was just changed.
                            EventMonitorTilePaddingSet(tile);
                        }
                    }
                    else
                    {
                        // If video tiles are not allowed, the method returns before the window
                        // restore, so minimized windows stay minimized for this event.
                        if (!Builder.CoordinatorViewer.IsVideoTilesAllowedForEventMonitor())
                            return;

                        Builder.CoordinatorViewer.CameraOpenLive(viewer, camera, true);
                    }
                    // Runs whether the camera was highlighted or newly opened.
                    RestoreApplicationWhenEventViewerActive(viewer);
                    break;
                }
            }
        }

        /// <summary>
        /// Acts only when the user's BringEventMonitorForward setting is on. A minimized main form
        /// is set to Maximized rather than Normal.
        /// </summary>
        private void RestoreApplicationWhenEventViewerActive(Viewer viewer)
        {
            //Restore GalteBex Navigator from minimized state
            if (Builder.CoordinatorSettings.User.BringEventMonitorForward)
            {
                if (Builder.FormMain.WindowState == FormWindowState.Minimized)
                {
                    Builder.FormMain.WindowState = FormWindowState.Maximized;
                }

                // For a detached event monitor, every minimized FormDetachedTab found in
                // Application.OpenForms is set to Normal, not only the one holding this viewer.
                if (viewer.IsDetached)
                {
                    //Detached viewer is not included in the FormMain's OwnedForms property.
                    //Need to restore minimized detached forms
                    foreach (Form openForm in Application.OpenForms)
                    {
                        if (openForm is FormDetachedTab == false)
                            continue;

                        if (openForm.WindowState == FormWindowState.Minimized)
                        {
                            openForm.WindowState = FormWindowState.Normal;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as OpenVideoInEventMonitor, but matches on the people-count view
        /// id and does not recolour tiles. When the view is already shown, nothing is added, yet
        /// the alarm flag and the window restore still happen.
        /// </summary>
        public void OpenPcViewInEventMonitor(PeopleCountView view)
        {
            if (!Builder.CoordinatorViewer.HasEventMontior)
                Builder.CoordinatorViewer.AddEventMonitor();

            foreach (var viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
            {
                if (viewer.IsEventMonitor)
                {
                    //Set alarm bell ON
                    viewer.TabButton.ShowAlarm = true;

                    //If it's not detached and the option BringEventMonitorForward check box is checked, the alarm tab will be brought forward
                    if (viewer.IsDetached == false
                        && Builder.CoordinatorSettings.User.BringEventMonitorForward)
                    {
                        if (!(viewer.Tag as TabButton).IsActive)
                            _tabbedViewer.ActivateTab(viewer.Tag as TabButton);
                    }

                    PeopleCountViewControl currentActiveEventViewerPcView = FindPcViewControlPlayerByCamera(viewer.PeopleCounting, view);

                    //If current people counting view porbably same threshold view, do not trigger twice
                    if (currentActiveEventViewerPcView == null)
                    {
                        //Increase the existing number of tiles by 1. NO need to worry about the max to the limit which is checked when the menu is opened. 
                        AdjustTileLayout(viewer, viewer.OccupiedTilesCount + 1);

                        // The layout was just grown by one tile; if still no free tile is found,
                        // the method returns before the window restore.
                        Tile tile = TileGetNextUnoccupied(viewer);
                        if (tile == null) return;

                        // ShowPeopleCountView repeats the view lookup and the user-access check,
                        // so the new tile can stay empty if the user lacks access.
                        Builder.CoordinatorViewer.ShowPeopleCountView(viewer, tile, view.Id);
                    }

                    RestoreApplicationWhenEventViewerActive(viewer);
                    break;
                }
            }
        }

        /// <summary>
        /// A preserved aspect ratio takes the place of padding: when PreserveVideoAspectRatio is
        /// anything but None it is copied to the tile and _padding is not applied.
        /// </summary>
        private void EventMonitorTilePaddingSet(Tile tile)
        {
            if (PreserveVideoAspectRatio != AspectRatio.None)
            {
                tile.PreserveAspectRatio = PreserveVideoAspectRatio;
                return;
            }

            tile.Padding = _padding;
        }
        #endregion



        /// <summary>
        /// Returns the first player whose camera matches on both number and device address, since
        /// equal camera numbers can occur on different devices; returns null if none match.
        /// </summary>
        private VideoPlayer FindVideoPlayerByCamera(List<VideoPlayer> players, Camera camera)
        {
            foreach (VideoPlayer player in players)
            {
                if (player.Video.Camera.Number == camera.Number && camera.Device.Address == player.Video.Camera.Device.Address)
                {
                    return player;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first control showing a view with the same Id, or null; despite the name, no
        /// camera is compared.
        /// </summary>
        private PeopleCountViewControl FindPcViewControlPlayerByCamera(List<PeopleCountViewControl> viewControls, PeopleCountView view)
        {
            foreach (var viewControl in viewControls)
            {
                if (viewControl.PeopleCounting.Id == view.Id)
                {
                    return viewControl;
                }
            }
            return null;
        }

        /// <summary>
        /// Only one of the three event-monitor handlers runs for a notification, while the
        /// navigator update and the door handling below run for every notification.
        /// </summary>
        public void CoordinatorDataStore_LastActivityChangedNotification(Notification notification)
        {
            if (notification.Type == NotificationType.PeopleCountThresholdReached || notification.Type == NotificationType.PeopleCountWarningThresholdCrossed)
            {
                //Trigger people counting view events to display in event monitor, play sound as configured in the view
                PeopleCountTriggerActions(notification);
            }
            else if(notification.Type == NotificationType.Event)
            {
                UpdateEventMonitorAction(notification);
            }
            else
            {
                //Automatically displays cameras with live video in the Event Monitor based on configuration
                UpdateEventMonitor(notification);
            }
            UpdateNavigatorState(notification);
            TruportalDoorEventNotification(notification);

        }

        /// <summary>
        /// Intrusion notifications refresh the panel found by DeviceAddress in both navigator
        /// views. Thermal notifications write the event text into the overlay of an open ANPR
        /// camera's player; all other types are ignored.
        /// </summary>
        private void UpdateNavigatorState(Notification notification)
        {
            // update navigator tree
            switch (notification.Type)
            {
                case NotificationType.IntrusionArea:
                case NotificationType.IntrusionAreaAlarmStop:
                case NotificationType.IntrusionSiren:
                case NotificationType.IntrusionAreaAlarm:
                case NotificationType.IntrusionAreaTrouble:
                case NotificationType.IntrusionSensorTrouble:
                    IntrusionPanel intrusionPanel = Builder.CoordinatorDataStore.GetIntrusionPanelByAddressOrMacAddress(notification.DeviceAddress);
                    if (intrusionPanel == null)
                        break;

                    Builder.CoordinatorNavigator.IntrusionPanelUpdate(intrusionPanel);
                    Builder.CoordinatorNavigator.LogicalViewIntrusionPanelRefresh(intrusionPanel);
                    break;
                case NotificationType.ThermalTemperature:
                case NotificationType.ThermalCrossingLine:
                case NotificationType.ThermalFire:
                case NotificationType.ThermalRegion:
                    Device device = Builder.CoordinatorDataStore.GetDeviceByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress);
                    if (device == null)
                        break;

                    // The lookup can match on the MAC address alone; this check drops the
                    // notification unless the stored address itself equals the notification's
                    // address.
                    if (device.Address != notification.DeviceAddress)
                        break;

                    // Exactly one camera number is needed; it is compared with each camera's Slot
                    // rather than its Number.
                    if (notification.CameraNumbers == null || notification.CameraNumbers.Count != 1)
                        break;

                    foreach (var camera in device.Cameras)
                    {
                        if (camera.Slot != notification.CameraNumbers[0])
                            continue;

                        if (camera.Videos.Count == 0)
                            continue;

                        // Only the camera's first video is considered, and only when the camera
                        // supports number plate recognition and a player for that video is open.
                        Video video = camera.Videos[0];

                        // Only handle video metadata for ANPR cameras.
                        if (!video.Camera.Capabilities.SupportAutoNumberPlateRecognition)
                            continue;

                        VideoPlayer player = VideoPlayerGet(video);
                        if (player == null)
                            continue;

                        if (player.IsPosTextBoxVisible)
                        {
                            // The overlay text is replaced, not appended: it becomes the EventTime
                            // text with the timestamp filled in, then a space, then the
                            // notification message.
                            var formatString = string.Format(CoordinatorText.GetText(TextId.EventTime), notification.Timestamp.ToString());
                            var updatedString = string.Concat(formatString, $" {(notification.Message)}");
                            player.PosText = updatedString;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        //Trigger Trupoartal door event handling
        private void TruportalDoorEventNotification(Notification notification)
        {
            // Handles only access-control notifications whose Tag is an AccessControlInfo with a
            // nonzero DoorId on a panel known by DeviceAddress. Other notifications return here.
            if (notification.Tag == null)
                return;

            if (!Builder.CoordinatorHal.IsAccessControlNotification(notification.Type))
            {
                return;
            }
            AccessControlInfo doorInfo = notification.Tag as AccessControlInfo;
            if (doorInfo == null || doorInfo.DoorId == 0)
                return;

            AccessControlPanel panel = Builder.CoordinatorDataStore.GetAccessPanelByAddressOrMacAddress(notification.DeviceAddress);
            if (panel == null)
                return;
            var door = panel.Doors.FirstOrDefault(x => x.Id == doorInfo.DoorId);
            if (door != null)
            {
                // The door's state on the map is updated before the assignment check below, so
                // every door on a known panel gets its state shown, assigned or not.
                Builder.CoordinatorMap.Door_StateInMap(door, GetAccessControlDoorState(notification.Type));
            }

            // The balloon and the user history window appear only for doors assigned to event
            // notification, and only when the event names a nonzero person that the panel can
            // return.
            if (!Builder.CoordinatorAccessControl.IsAccessControlDoorAssignToEventNotification(doorInfo.DoorId, panel.Id))
            {
                return;
            }
            if (doorInfo.PersonId == 0)
                return;

            var person = Builder.CoordinatorAccessControl.PanelUserRetrieve(panel, doorInfo.PersonId);

            if (person == null)
                return;

            ShowStatusBarBalloon(person, notification.Message);


            Builder.FormAccessControlUserHistory.Person = person;
            Builder.FormAccessControlUserHistory.Message = notification.Message;

            // Places the history form at the top right of the main form: with FormMain.Right at
            // 1920 and a form 400 wide, the location is (1520, 0). The location is set after Show,
            // so the first showing is placed too.
            Point locationPoint = new Point(Builder.FormMain.Right - Builder.FormAccessControlUserHistory.Width, 0);
            if (Builder.FormAccessControlUserHistory.Visible)
            {
                Builder.FormAccessControlUserHistory.BringToFront();
            }
            else
            {
                Builder.FormAccessControlUserHistory.Show(Builder.FormMain);
            }
            Builder.FormAccessControlUserHistory.Location = locationPoint;
        }

        private void ShowStatusBarBalloon(AccessPanelPerson person, string message)
        {
            // Builds "LastName FirstName", adding the space only when the last name is not empty,
            // then trims. "Smith" and "Ann" give "Smith Ann"; an empty last name and "Ann" give
            // "Ann".
            string fullName = string.Format($"{person.LastName}{(person.LastName.Length > 0 ? " " : "")}{person.FirstName}").Trim();
            Builder.StatusBar.ShowBalloon(person.Picture, fullName, message);
        }

        /// <summary>
        /// Get the Access Control Door State
        /// </summary>
        /// <param name="type">see <see cref="NotificationType"/>.</param>
        /// <returns><see cref="AccessControlDoorState"/>.</returns>
        public AccessControlDoorState GetAccessControlDoorState(NotificationType type)
        {
            // Maps door notification types to map states. For example, AccessGranted gives
            // MomentarilyUnlocked, TimedAccess gives Unlocked, AccessDenied gives Locked and
            // TimedLockout gives LockedOut. Any type not listed, including non-door types, falls
            // to HeldOpen.
            switch (type)
            {
                case NotificationType.AccessControlDoorClosed:
                    return AccessControlDoorState.Closed;
                case NotificationType.AccessControlDoorForcedOpen:
                    return AccessControlDoorState.ForcedOpen;
                case NotificationType.AccessControlDoorHeldOpen:
                    return AccessControlDoorState.HeldOpen;
                case NotificationType.AccessControlDoorHeldOpenRelock:
                case NotificationType.AccessControlDoorAccessAccessLocked:
                    return AccessControlDoorState.Locked;
                case NotificationType.AccessControlDoorAccessGranted:
                    return AccessControlDoorState.MomentarilyUnlocked;
                case NotificationType.AccessControlDoorAccessAllowedByInput:
                case NotificationType.AccessControlDoorAccessGrantedTimedOpen:
                case NotificationType.AccessControlDoorAccessUnlocked:
                    return AccessControlDoorState.Unlocked;
                case NotificationType.AccessControlDoorAccessGrantedTimedAccess:
                    return AccessControlDoorState.Unlocked;
                case NotificationType.AccessControlDoorAccessDenied:
                    return AccessControlDoorState.Locked;
                case NotificationType.AccessControlDoorAccessDeniedTimedLockout:
                    return AccessControlDoorState.LockedOut;
                default:
                    return AccessControlDoorState.HeldOpen;
            }
        }

        #region MAP

        public delegate void AccessConntrolDoorMapUpdateHandler(AccessControlDoor door, AccessControlDoorState doorState);
        public event AccessConntrolDoorMapUpdateHandler AccessConntrolDoorMapUpdate;
        /// <summary>
        /// Returns when nothing is subscribed; otherwise the subscribers are invoked through
        /// _dispatcher.Invoke with the door and its state as arguments.
        /// </summary>
        private void FireAccessConntrolDoorMapUpdate(AccessControlDoor door, AccessControlDoorState doorState)
        {
            if (AccessConntrolDoorMapUpdate == null)
                return;

            _dispatcher.Invoke(
                new AccessConntrolDoorMapUpdateHandler(AccessConntrolDoorMapUpdate),
                new object[] {door, doorState});
        }

        public List<MapControl> MapControls
        {
            get
            {
                return _tabbedViewer.Maps;
            }
        }

        /// <summary>
        /// Builds a new list on each read, holding the map controls whose IsSelected is set, in
        /// MapControls order.
        /// </summary>
        public List<MapControl> MapsSelected
        {
            get
            {
                List<MapControl> selected = new List<MapControl>();
                foreach (MapControl control in MapControls)
                {
                    if (control.IsSelected)
                        selected.Add(control);
                }
                return selected;
            }
        }

        /// <summary>
        /// Add map.
        /// </summary>
        public MapControl MapAdd(Map map)
        {
            // Grows the active viewer's layout by one tile before looking for a free tile. If none
            // is found, the user sees a message box and null is returned.
            AdjustTileLayout(TabbedViewer.ActiveViewer, TabbedViewer.ActiveViewer.OccupiedTilesCount + 1);

            Tile tile = TileGetNextUnoccupied(TabbedViewer.ActiveViewer);

            if (tile != null)
                return MapAdd(map, tile);

            MessageBox.Show(CoordinatorText.GetText(TextId.NoTilesAvailable), CoordinatorText.GetText(TextId.OpenMap));
            return null;
        }

        /// <summary>
        /// Add map.
        /// </summary>
        public MapControl MapAdd(Map map, Tile tile)
        {
            // Returns null without creating a control if either the map or the tile is null.
            if (map == null)
                return null;

            if (tile == null)
                return null;

            MapControl mapControl = new MapControl();
            mapControl.MarkerAdded += Builder.CoordinatorMap.MapControl_MarkerAdded;
            mapControl.PcMarkerAdded += Builder.CoordinatorMap.MapControl_PcMarkerAdded;
            mapControl.Clicked += Map_Clicked;
            mapControl.DoubleClicked += Map_DoubleClicked;
            mapControl.Closed += Map_Closed;
            mapControl.MarkerDoubleClicked += Map_MarkerDoubleClicked;
            mapControl.CtrlClicked += Map_CtrlClicked;
            mapControl.MapMouseUp += MapControl_MapMouseUp;

            // The image is decoded from ImageData only once and kept on the map. Markers are read
            // from MarkerData only when the map has none and is not a people-count map, whose
            // markers come from CoordinatorDataStore_PCMapChanged.
            if (map.Image == null)
                map.Image = CoordinatorDataStore.ImageFromBytes(map.Title, map.ImageData);
            // make sure markers are loaded
            if (map.Markers.Count == 0 && !map.IsPeopleCountMap)
                map.CreateMarkersFromXml(map.MarkerData);

            // Tiles show maps read-only; the caption bar follows the same user setting as the
            // video player caption.
            mapControl.IsReadOnly = true;
            mapControl.Map = map;

            mapControl.CaptionBarDisplayMode = Builder.CoordinatorSettings.User.ShowVideoPlayerCaption ? MapControl.CaptionBarMode.On : MapControl.CaptionBarMode.Off;
            mapControl.Dock = DockStyle.Fill;

            // tile selected color
            mapControl.BorderColorSelected = NavColors.Limeade;
            mapControl.BorderColorUnselected = NavColors.Shark;
            mapControl.LabelColorSelected = NavColors.Shark;
            mapControl.LabelColorUnselected = NavColors.GullGray;

            // link map and tile
            tile.MapControl = mapControl;

            return mapControl;
        }
        /// <summary>
        /// Update map in all tiles.
        /// </summary>
        public void MapUpdate(Map map)
        {
            
            // Every open control showing a map with the same Id is repainted. Application.DoEvents
            // lets the repaint run before the people-count data refresh, which is called once per
            // matching control.
            foreach (MapControl mapControl in MapControls)
            {
                if (mapControl.Map.Id != map.Id)
                    continue;

                mapControl.Invalidate();
                Application.DoEvents();
                // people count 
                Builder.CoordinatorMap.PeopleCountDataRefreshOnMap(map);

            }
        }

        /// <summary>
        /// Shows the tile context menu for the tile that holds the map.
        /// </summary>
        private void MapControl_MapMouseUp(MapControl map)
        {
            Tile tile = TileGet(map);
            Builder.CoordinatorViewer.ShowContextMenuForTile(tile);
        }

        /// <summary>
        /// A camera marker opens live video in the active viewer if video tiles are allowed. A
        /// website marker moves to the next available tab and adds the website. An embedded map
        /// marker does the same for a map the user may access. Other marker types do nothing.
        /// </summary>
        void Map_MarkerDoubleClicked(Marker marker, MouseEventArgs e)
        {
            if (marker == null)
                return;

            if (marker is MarkerCamera)
            {
                MarkerCamera markerCamera = marker as MarkerCamera;
                Camera camera = Builder.CoordinatorDataStore.CameraGet(markerCamera.Id);
                if (camera == null)
                    return;

                if (!Builder.CoordinatorViewer.IsVideoTilesAllowed())
                    return;

                CameraOpenLive(Builder.CoordinatorViewer.TabbedViewer.ActiveViewer,camera, true);
            }
            else if (marker is MarkerWebsite)
            {
                MarkerWebsite markerWebsite = marker as MarkerWebsite;
                Website website = Builder.CoordinatorDataStore.WebSiteGet(markerWebsite.Id);
                if (website == null)
                    return;

                SwitchToNextAvailableTab();

                WebsiteAdd(website, null);
                Builder.CoordinatorNavigator.WebsiteUpdate(website);
            }
            else if (marker is MarkerEmbeddedMap)
            {
                MarkerEmbeddedMap markerEmbeddedMap = marker as MarkerEmbeddedMap;
                Map map = Builder.CoordinatorDataStore.MapGet(markerEmbeddedMap.Id);
                if (map == null)
                    return;

                if (!Builder.CoordinatorNavigator.IsMapAccessibleToUser(map))
                    return;

                SwitchToNextAvailableTab();

                MapAdd(map);
            }

        }

        /// <summary>
        /// Single tile maximize/restore functionality.
        /// </summary>
        void Map_DoubleClicked(MapControl map)
        {
            if (map == null)
                return;
            Tile tile = TileGet(map);
            if (tile == null)
                return;

            if (tile.Viewer.LayoutMode == LayoutMode.Auto)
                return;

            if (tile.Viewer.IsSingleTileMaximized)
            {
                tile.Viewer.TileRestore();
            }
            else
            {
                tile.Viewer.TileMaximize(tile);
            }
        }

        /// <summary>
        /// A plain click leaves only the clicked map selected, clears website and people-count
        /// selections, then raises the map selection change.
        /// </summary>
        private void Map_Clicked(MapControl newMap)
        {
            foreach (MapControl mapControl in MapControls)
            {
                mapControl.IsSelected = (mapControl == newMap);
            }

            // deselect all devices and people countings
            foreach (WebsiteControl websiteControl in Websites)
            {
                websiteControl.IsSelected=false;
            }

            foreach (PeopleCountViewControl peopleCountControls in Builder.CoordinatorViewer.PeopleCountingsSelected)
            {
                peopleCountControls.IsSelected = false;
            }

            FireMapViewSelectionChanged();
        }
        /// <summary>
        /// Ctrl-click flips only this map's selection and leaves every other tile's selection as it
        /// was.
        /// </summary>
        private void Map_CtrlClicked(MapControl newMap)
        {
            newMap.IsSelected = !newMap.IsSelected;
            FireMapViewSelectionChanged();
        }

        /// <summary>
        /// A maximized tile is restored before closing so the viewer does not stay maximized on an
        /// emptied tile. Any exception is logged and not rethrown.
        /// </summary>
        private void Map_Closed(MapControl map)
        {
            try
            {
                Tile tile = TileGet(map);
                if (tile != null)
                {
                    if (tile.Viewer.IsSingleTileMaximized)
                    {
                        tile.Viewer.TileRestore();
                    }
                }
                MapClose(map);
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError("map closed", exception);
            }
        }

        /// <summary>
        /// Close map.
        /// </summary>
        public void MapClose(MapControl mapControl)
        {
            // Closes the tile, refreshes the navigator node from the map as stored in the data
            // store, disposes the control and raises the selection change. Digital output polling
            // stops once the map control count, checked after the close, reaches zero.
            if (mapControl == null)
                return;
            Tile tile = TileGet(mapControl);
            TileClose(tile);
            // Send notification to update map tile in tree.
            Map map = Builder.CoordinatorDataStore.MapGetById(mapControl.Map.Id);
            Builder.CoordinatorNavigator.MapUpdate(map);
            mapControl.Dispose();
            FireMapViewSelectionChanged();

            if(Builder.CoordinatorViewer.MapControls.Count == 0)
            {
                Builder.CoordinatorDigitalOutputStatus.PollingStop();
            }
        }

        /// <summary>
        /// Close map.
        /// </summary>
        public void MapClose(Map map)
        {
            // Restores every maximized viewer, then closes tiles in each viewer until TileGet
            // finds no more for this map, so every copy of the map is closed.
            if (map == null)
                return;
            foreach (Viewer viewer in TabbedViewer.Viewers)
            {
                if (viewer == null)
                    continue;

                if (viewer.IsSingleTileMaximized)
                    viewer.TileRestore();

                Tile tile = viewer.TileGet(map);
                while (tile != null)
                {
                    TileClose(tile);
                    tile = viewer.TileGet(map);
                }
            }
            Builder.CoordinatorNavigator.MapUpdate(map);
            FireMapViewSelectionChanged();
        }

        /// <summary>
        /// IsMapOpened.
        /// </summary>
        /// <param name="map"></param>
        /// <returns></returns>
        public bool IsMapOpened(Map map)
        {
            // Compares by map Id, so a different Map instance with the same Id counts as opened.
            foreach (MapControl mapControl in MapControls)
            {
                if (mapControl.Map.Id == map.Id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Compares the control's own Id with the changed map's Id. Normal maps import the new map
        /// directly. People-count maps import a copy filtered to their view, and are left unchanged
        /// if that view no longer exists.
        /// </summary>
        public void CoordinatorDataStore_MapChanged(Map map)
        {
            foreach (MapControl mapControl in Builder.CoordinatorViewer.MapControls)
            {
                if (mapControl.Id != map.Id)
                    continue;

                if (mapControl.Map.IsPeopleCountMap)
                {
                    Map pcMap = null;

                    // may be a deleted pc view map
                    PeopleCountView view = Builder.CoordinatorDataStore.PeopleCountViewGet(mapControl.Map.PeopleCountViewId);
                    if (view != null)
                    {
                        pcMap = CoordinatorDataStore_PCMapChanged(view, map);

                        if (pcMap == null)
                            return;
                        mapControl.Map.ImportFrom(pcMap);
                        mapControl.Invalidate();
                        Application.DoEvents();

                        Builder.CoordinatorMap.PeopleCountDataRefreshOnMap(pcMap);
                    }
                }
                else
                {
                    mapControl.Map.ImportFrom(map);
                    mapControl.Invalidate();
                    Application.DoEvents();

                    Builder.CoordinatorMap.PeopleCountDataRefreshOnMap(map);
                }
            }
        }

        /// <summary>
        /// Builds a people-count copy of the map that keeps the title and image but only the
        /// markers for this view. For view 7 with cameras 3 and 9 and map markers 3, 5 and 9, the
        /// copy keeps markers 3 and 9. It also keeps only people-count markers whose ViewID is 7.
        /// </summary>
        public Map CoordinatorDataStore_PCMapChanged(PeopleCountView pcView, Map map)
        {
            Map pcMap = new Map(map);
            pcMap.Markers.Clear();
            pcMap.PcMarkers.Clear();
            pcMap.Title = map.Title;
            pcMap.ImageData = map.ImageData;
            pcMap.IsPeopleCountMap = true;
            pcMap.PeopleCountViewId = pcView.Id;

            foreach (MarkerPeopleCountGroup mapMarker in map.PcMarkers)
            {
                if (pcView.Id == mapMarker.ViewID)
                    pcMap.PcMarkers.Add(mapMarker);
            }
            foreach (Marker mapMarker in map.Markers)
            {
                // A marker is added once for each camera in CameraList with its Id, so a camera
                // listed twice adds the marker twice.
                foreach (Camera camera in pcView.CameraList)
                {
                    if (camera.Id == mapMarker.Id)
                    {
                        pcMap.Markers.Add(mapMarker);
                    }
                }
            }
            return pcMap;
        }


        #endregion

        /// <summary>
        /// Clears video player, website and people-count selections first. Each map control is then
        /// selected only if its map Id equals the Id of the Map held in some selected node's Tag.
        /// </summary>
        private void TreeViewNodeSelectionToMapTiles(List<TreeNode> selectedMapNodes)
        {
            // deselect all videoplayers and devices
            DeselectAllVideoPlayers();
            DeselectAllWebsites();
            DeselectAllPeopleCountings();

            if (MapControls.Count == 0)
                return;


            // select the map tiles
            foreach (MapControl mapControl in MapControls)
            {
                mapControl.IsSelected = false;
                for (int i = 0; i < selectedMapNodes.Count; i++)
                {
                    if (mapControl.Map.Id == (selectedMapNodes[i].Tag as Map).Id)
                    {
                        mapControl.IsSelected = true;
                    }
                }
            }
        }

    }
}
