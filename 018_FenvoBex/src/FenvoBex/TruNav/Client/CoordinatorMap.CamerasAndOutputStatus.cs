/*
 * Keeps camera and digital-output markers on the coordinator maps in step with the devices,
 * cameras and outputs they stand for. Digital outputs are loaded per device on a BackgroundWorker;
 * on completion the matching markers get their output as Tag, a label and a StatusChanged
 * subscription, after which toggles and status events set each marker's On/Off state. Camera
 * markers are created with a subtype picked from the camera's settings and have mouse and
 * context-menu handlers bound. Cameras can also be deleted, shown, flashed for notifications or
 * highlighted together with linked markers. `_devicesBeingProcessed` holds the devices whose
 * outputs are being loaded, so each device has at most one retrieval in flight.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorMap
    {
        /// <summary>
        /// Gets the "next" marker related to a specific marker.
        /// </summary>
        private Marker Device_GetMarkerRelatedTo(MarkerDigitalOutput marker)
        {
            var map = this.GetMap(marker);
            if (map == null)
            {
                return null;
            }

            if (map.Markers == null)
            {
                return null;
            }

            var digitalOutput = marker.Tag as DigitalOutput;
            if (digitalOutput == null)
            {
                return null;
            }

            // A slot of -1 sends the lookup to the marker holding the output's device, not to any
            // camera marker.
            if (digitalOutput.CameraSlot == -1)
            {
                return map.Markers.GetMarkerContainingDto(digitalOutput.Device);
            }

            // Otherwise the related marker is the camera marker on the same map whose camera has
            // the output's slot and belongs to a device with the same Id; the first match wins,
            // and null comes back when none matches.
            IEnumerable<MarkerCamera> markerCameras = map.Markers.FindAll<MarkerCamera>();
            foreach (var markerCamera in markerCameras)
            {
                var camera = markerCamera.Tag as Camera;
                if (camera == null)
                {
                    continue;
                }

                if (camera.Slot == digitalOutput.CameraSlot
                    && camera.Device != null && digitalOutput.Device != null
                    && camera.Device.Id == digitalOutput.Device.Id)
                {
                    return markerCamera;
                }
            }

            return null;
        }

        /// <summary>
        /// Runs the checks in order: no output or no device does nothing, CanTrigger can veto
        /// silently, and only an offline device shows the online-required message. A connected
        /// device has the trigger sent through the navigator first, then the output form and the
        /// markers are refreshed from the output's IsTriggered.
        /// </summary>
        public void DigitalOutput_Toggle(DigitalOutput digitalOutput)
        {
            if (digitalOutput == null)
            {
                return;
            }

            if (digitalOutput.Device == null)
            {
                return;
            }

            if (CanTrigger(digitalOutput) == false)
            {
                return;
            }

            if (digitalOutput.Device.IsConnected == false)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.Form_Message_CommandRequiresOnline));
                return;
            }

            Builder.CoordinatorNavigator.FormDigitalOutput_DigitalOutputTriggered(digitalOutput);
            Builder.CoordinatorNavigator._formDigitalOutput.UpdateFormDigitalOutputStatus(digitalOutput);
            DigitalOutput_UpdateMarkerStatus(digitalOutput);
        }

        /// <summary>
        /// Sets every marker showing this output, on any open map control, to On when the output is
        /// triggered and Off otherwise.
        /// </summary>
        private void DigitalOutput_UpdateMarkerStatus(DigitalOutput digitalOutput)
        {
            var markers = this.DigitalOutput_GetMarkersFor(digitalOutput);
            foreach (var marker in markers)
            {
                marker.State = digitalOutput.IsTriggered
                   ? MarkerDigitalOutput.OutputState.On
                   : MarkerDigitalOutput.OutputState.Off;
            }
        }

        /// <summary>
        /// Subscribed to each output's StatusChanged when its markers are bound. Unlike
        /// DigitalOutput_UpdateMarkerStatus, it assigns State only when it differs, so markers
        /// already in the right state are not touched.
        /// </summary>
        public void DigitalOutput_StatusChanged(DigitalOutput digitalOutput)
        {
            var markers = this.DigitalOutput_GetMarkersFor(digitalOutput);
            foreach (var marker in markers)
            {
                var newState = digitalOutput.IsTriggered
                   ? MarkerDigitalOutput.OutputState.On
                   : MarkerDigitalOutput.OutputState.Off;

                if (marker.State != newState)
                {
                    marker.State = newState;
                }
            }
        }

        /// <summary>
        /// Searches only the maps shown in the viewer's map controls, taking at most one marker per
        /// control; controls without a map or without a marker for this output are skipped. Two
        /// controls showing one map can both yield a marker.
        /// </summary>
        private List<MarkerDigitalOutput> DigitalOutput_GetMarkersFor(DigitalOutput digitalOutput)
        {
            var returns = new List<MarkerDigitalOutput>();
            foreach (var mapControl in Builder.CoordinatorViewer.MapControls)
            {
                if (mapControl.Map == null)
                {
                    continue;
                }

                var marker = mapControl.Map.Markers.GetMarkerContainingDto(digitalOutput) as MarkerDigitalOutput;
                if (marker == null)
                {
                    continue;
                }

                returns.Add(marker);
            }

            return returns;
        }

        private void DigitalOutput_RetrieveDigitalOutputs(Device device)
        {
            if (device == null)
            {
                return;
            }

            // A device already in the set has a retrieval running, so a second request is dropped
            // rather than started in parallel.
            if (_devicesBeingProcessed.Contains(device))
            {
                return;
            }

            // The device is added before the worker starts so that a call arriving before
            // completion sees it as busy.
            _devicesBeingProcessed.Add(device);
            using (var worker = new BackgroundWorker())
            {
                worker.DoWork += DigitalOutput_Worker_DoWork;
                worker.RunWorkerCompleted += DigitalOutput_Worker_RunWorkerCompleted;
                // The main completion handler returns at once on error, so this extra handler is
                // what takes a failed device out of the set; without it the device could never be
                // retried. Handlers run in the order subscribed.
                worker.RunWorkerCompleted += (s, args) => { if (args.Error != null) { _devicesBeingProcessed.Remove(device); } };
                worker.RunWorkerAsync(device);
            }
        }

        /// <summary>
        /// Runs on the worker's thread; the device is passed back as Result so the completion
        /// handler knows which device finished.
        /// </summary>
        private void DigitalOutput_Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var device = e.Argument as Device;
            Builder.CoordinatorHal.UpdateDigitalAlarmIO(device);
            e.Result = device;
        }

        private void DigitalOutput_Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading Result when Error is set throws, so the error check has to come first.
            if (e.Error != null)
            {
                return;
            }

            var device = e.Result as Device;
            if (device == null)
            {
                return;
            }

            // A device reporting no outputs has nothing to bind and is released straight away.
            if (device.DigitalOutputs.Count == 0)
            {
                _devicesBeingProcessed.Remove(device);
                return;
            }

            // Each marker is paired with the device output that has the same OutputNumber; markers
            // with no matching number keep their old Tag and label. For example, a marker with
            // OutputNumber 2 binds to the output whose Number is 2.
            foreach (var marker in DigitalOutput_GetDigitalOutputsForDevice(device))
            {
                var digitalOutput = device.DigitalOutputs.Find(
                    output => output.Number == marker.OutputNumber
                );

                if (digitalOutput == null)
                {
                    continue;
                }

                marker.Tag = digitalOutput;
                // An empty or null Title falls back to the output's AlarmType as the label.
                marker.Text = string.IsNullOrEmpty(digitalOutput.Title) ? digitalOutput.AlarmType : digitalOutput.Title;
                digitalOutput.StatusChanged += DigitalOutput_StatusChanged;
            }

            if (_devicesBeingProcessed.Contains(device) == false)
            {
                return;
            }

            _devicesBeingProcessed.Remove(device);
        }

        /// <summary>
        /// Collects output markers from two sources: every map in the data store and every map open
        /// in the viewer. A marker is taken when its Id equals the device's Id. Only the second
        /// pass checks for markers already in the list, so a marker found in both places is listed
        /// once.
        /// </summary>
        private List<MarkerDigitalOutput> DigitalOutput_GetDigitalOutputsForDevice(Device device)
        {
            var returns = new List<MarkerDigitalOutput>();
            if (device == null)
            {
                return returns;
            }

            foreach (var sourceMap in Builder.CoordinatorDataStore.Maps)
            {
                foreach (var marker in sourceMap.Markers)
                {
                    var markerDigitalOutput = marker as MarkerDigitalOutput;
                    if (markerDigitalOutput == null)
                    {
                        continue;
                    }

                    if (markerDigitalOutput.Id != device.Id)
                    {
                        continue;
                    }

                    returns.Add(markerDigitalOutput);
                }
            }

            foreach (var mapControl in Builder.CoordinatorViewer.MapControls)
            {
                if (mapControl.Map == null)
                {
                    continue;
                }

                foreach (var marker in mapControl.Map.Markers)
                {
                    var markerDigitalOutput = marker as MarkerDigitalOutput;
                    if (markerDigitalOutput == null)
                    {
                        continue;
                    }

                    if (markerDigitalOutput.Id != device.Id)
                    {
                        continue;
                    }

                    if (returns.Contains(markerDigitalOutput))
                    {
                        continue;
                    }

                    returns.Add(markerDigitalOutput);
                }
            }

            return returns;
        }

        /// <summary>
        /// Does nothing when the map control already shows a marker for this camera, so the same
        /// camera is never placed twice on one map.
        /// </summary>
        public void Camera_AddToMap(MapControl mapControl, Camera camera)
        {
            bool containsMarker = mapControl.ContainsDto(camera);
            if (containsMarker)
        {
            return;
        }

            MarkerCamera markerCamera;
        var cameraObject = camera.Tag as CameraInfo;
            bool isDewarp = false;
            if (null != cameraObject && null != cameraObject.Settings && cameraObject.Settings.IsDewarp)
            {
                isDewarp = true;
            }
            // The subtype is chosen in priority order: camera views and dewarp cameras get a
            // fisheye marker, then PTZ cameras a dome, then cameras with people counting a
            // people-count dome, and all others a brick. A PTZ camera that also counts people
            // therefore becomes a plain dome.
            if (camera is CameraView || isDewarp)
            {
                markerCamera = new MarkerCameraFisheye();
            }
            else
            {
                if (camera.PtzEnabled)
                {
                    markerCamera = new MarkerCameraDome();
                }
                else
                {
                    if (camera.Capabilities.SupportsPeopleCount)
                    {
                        markerCamera = new MarkerCameraDomePc();
                    }
                    else
                    {
                        markerCamera = new MarkerCameraBrick();
                    }
                }
            }

            markerCamera.Id = camera.Id;
            // The label joins camera and device titles, e.g. camera "Lobby" on device "Recorder 1"
            // gives "Lobby (Recorder 1)".
            markerCamera.Text = string.Format("{0} ({1})", camera.Title, camera.Device.Title);

            // Cursor.Position is in screen coordinates, and the new marker is placed where the
            // mouse currently is.
            var mousePosition = Cursor.Position;
            mapControl.MarkerAddNew(markerCamera, mousePosition);
        }

        /// <summary>
        /// Every camera marker gets the mouse handlers; the menu handlers depend on the concrete
        /// type, and only brick markers have the orientation item. Type checks run in order and the
        /// first match wins.
        /// </summary>
        private void Camera_BindEventHandlers(MarkerCamera marker)
        {
            marker.MarkerMouseDown += Camera_MarkerMouseDown;
            marker.MarkerMouseUp += Camera_MarkerMouseUp;
            if (marker is MarkerCameraBrick)
            {
                var markerCameraBrick = marker as MarkerCameraBrick;
                markerCameraBrick.contextMenuStrip.Opening += Camera_ContextMenuStripBrick_Opening;
                markerCameraBrick.toolStripMenuItemOrientation.Click += Camera_ToolStripMenuItemOrientation_Click;
                markerCameraBrick.toolStripMenuItemDelete.Click += Camera_ToolStripMenuItemDelete_Click;
            }
            else if (marker is MarkerCameraDome)
            {
                var markerCameraDome = marker as MarkerCameraDome;
                markerCameraDome.contextMenuStrip.Opening += Camera_ContextMenuStripDome_Opening;
                markerCameraDome.toolStripMenuItemDelete.Click += Camera_ToolStripMenuItemDelete_Click;
            }
            else if (marker is MarkerCameraFisheye)
            {
                var markerCameraFisheye = marker as MarkerCameraFisheye;
                markerCameraFisheye.contextMenuStrip.Opening += Camera_ContextMenuStripFisheye_Opening;
                markerCameraFisheye.toolStripMenuItemDelete.Click += Camera_ToolStripMenuItemDelete_Click;
            }
            else if (marker is MarkerCameraDomePc)
            {
                var markerCameraDomePc = marker as MarkerCameraDomePc;
                markerCameraDomePc.contextMenuStrip.Opening += Camera_ContextMenuStripDomePc_Opening;
                markerCameraDomePc.toolStripMenuItemDelete.Click += Camera_ToolStripMenuItemDelete_Click;
            }

            // When the data store has no camera with the marker's Id, the handlers stay bound but
            // Text, Tag and the image are left as they are.
            var camera = Builder.CoordinatorDataStore.CameraGet(marker.Id);
            if (camera == null)
            {
                return;
            }

            // The label here is the camera title alone, without the device title used when a
            // marker is first added.
            marker.Text = camera.Title;
            marker.Tag = camera;

            int imgCode = 1;//1 box 5 PTZ 46 fisheye
            // Markers that are neither dome nor fisheye, including people-count domes, keep the
            // default image code.
            if (marker is MarkerCameraDome)
            {
                imgCode = 5;
            }
            else if (marker is MarkerCameraFisheye)
            {
                imgCode = 46;
            }
            _formMapConfigure.MapNavigator.CameraSetImage(marker.Tag as Camera, imgCode);
        }

        /// <summary>
        /// Walks from the clicked menu item to its context menu, then to the control that opened
        /// it, and takes that control's parent as the camera marker.
        /// </summary>
        private MarkerCamera Camera_GetMarkerForToolStripItem(ToolStripMenuItem item)
        {
            return
               (item.Owner as ContextMenuStrip).SourceControl.Parent
               as MarkerCamera;
        }

        private void Camera_MarkerMouseDown(Marker marker, MouseEventArgs e)
        {
            // The highlight starts only when Alt is the only modifier held; Alt with Shift or Ctrl
            // does nothing.
            if (Control.ModifierKeys != Keys.Alt)
            {
                return;
            }

            Camera_HighlightMarkersRelatedTo(marker as MarkerCamera, true);
        }

        /// <summary>
        /// Clears the highlight on every mouse-up, whatever modifiers are held, so no highlight
        /// from an earlier press stays on.
        /// </summary>
        private void Camera_MarkerMouseUp(Marker marker, MouseEventArgs e)
        {
            Camera_HighlightMarkersRelatedTo(marker as MarkerCamera, false);
        }

        private void Camera_ContextMenuStripBrick_Opening(object sender, CancelEventArgs e)
        {
            var markerCameraBrick = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerCameraBrick;
            if (markerCameraBrick == null)
            {
                return;
            }

            // An item is shown only when the marker is not read-only and the current user may edit
            // the camera with the marker's Id.
            bool isMarkerReadOnly = markerCameraBrick.IsReadOnly;

            var canEditCamera = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, markerCameraBrick.Id, PermissionCodeEnum.Edit);

            markerCameraBrick.toolStripMenuItemOrientation.Visible = !isMarkerReadOnly && canEditCamera;
            markerCameraBrick.toolStripMenuItemDelete.Visible = !isMarkerReadOnly && canEditCamera;
            // Cancelling the open when no item is visible keeps an empty menu from appearing.
            e.Cancel = HasVisibleItems(sender as ContextMenuStrip) == false;
        }

        private void Camera_ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            var marker = Camera_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
            {
                return;
            }

            // Stops when the prompt or the delete does not go ahead, leaving links and images
            // unchanged.
            if (PromptUserAndDeleteMarker(marker) == false)
            {
                return;
            }

            var map = GetMap(marker);
            if (map == null)
            {
                return;
            }

            // Takes the camera's Id out of the linked-camera lists of doors, intrusion areas and
            // sensors on the same map, so none of them keeps a reference to the removed marker.
            Camera_UnlinkFromDoors(map, marker);
            Camera_UnlinkFromAreas(map, marker);
            Camera_UnlinkFromSensors(map, marker);
            // After removal the image is reset with a separate set of codes chosen by the same
            // type tests as when binding.
            int imgCode = 0;//0 box 4 PTZ 8 fisheye
            if (marker is MarkerCameraDome)
            {
                imgCode = 4;
            }
            else if (marker is MarkerCameraFisheye)
            {
                imgCode = 8;
            }
            _formMapConfigure.MapNavigator.CameraSetImage(marker.Tag as Camera, imgCode);
        }

        private void Camera_ToolStripMenuItemOrientation_Click(object sender, EventArgs e)
        {
        }

        private void Camera_ContextMenuStripDome_Opening(object sender, CancelEventArgs e)
        {
            var markerCameraDome = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerCameraDome;
            if (markerCameraDome == null)
            {
                return;
            }

            bool isMarkerReadOnly = markerCameraDome.IsReadOnly;

            var canEditCamera = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, markerCameraDome.Id, PermissionCodeEnum.Edit);

            markerCameraDome.toolStripMenuItemDelete.Visible = !isMarkerReadOnly && canEditCamera;
            e.Cancel = HasVisibleItems(sender as ContextMenuStrip) == false;
        }

        private void Camera_ContextMenuStripFisheye_Opening(object sender, CancelEventArgs e)
        {
            var markerCameraFisheye = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerCameraFisheye;
            if (markerCameraFisheye == null)
            {
                return;
            }

            bool isMarkerReadOnly = markerCameraFisheye.IsReadOnly;

            var canEditCamera = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, markerCameraFisheye.Id, PermissionCodeEnum.Edit);

            markerCameraFisheye.toolStripMenuItemDelete.Visible = !isMarkerReadOnly && canEditCamera;
            e.Cancel = HasVisibleItems(sender as ContextMenuStrip) == false;
        }

        private void Camera_ContextMenuStripDomePc_Opening(object sender, CancelEventArgs e)
        {
            var markerCameraDomePc = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerCameraDomePc;
            if (markerCameraDomePc == null)
            {
                return;
            }

            bool isMarkerReadOnly = markerCameraDomePc.IsReadOnly;

            var canEditCamera = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, markerCameraDomePc.Id, PermissionCodeEnum.Edit);

            markerCameraDomePc.toolStripMenuItemDelete.Visible = !isMarkerReadOnly && canEditCamera;
            e.Cancel = HasVisibleItems(sender as ContextMenuStrip) == false;
        }

        /// <summary>
        /// AllMaps can yield the same map Id more than once; mapsViewed makes sure each Id is
        /// processed only once.
        /// </summary>
        public void Camera_Delete(Camera camera)
        {
            var mapsViewed = new List<int>();
            foreach (var map in AllMaps)
            {
                if (mapsViewed.Contains(map.Id))
                {
                    continue;
                }

                // The count before and after decides whether anything was removed. For example, 7
                // markers going down to 5 (the camera and one output) triggers a store update and
                // a viewer refresh, while 7 staying 7 saves nothing.
                int mapMarkerCount = map.Markers.Count;
                mapsViewed.Add(map.Id);
                Camera_DeleteInMap(map, camera);
                if (mapMarkerCount != map.Markers.Count)
                {
                    Builder.CoordinatorDataStore.MapUpdate(map);
                    Builder.CoordinatorViewer.MapUpdate(map);
                }
            }
        }

        private void Camera_DeleteInMap(Map map, Camera camera)
        {
            if (map == null)
            {
                return;
            }

            // Finds this camera's marker on the map; without one the map is left as it is.
            var marker = map.Markers.GetMarkerContainingDto(camera) as MarkerCamera;
            if (marker == null)
            {
                return;
            }

            // Links are cleared and output markers removed before the camera marker itself goes.
            Camera_UnlinkFromDoors(map, marker);
            Camera_UnlinkFromAreas(map, marker);
            Camera_UnlinkFromSensors(map, marker);
            Camera_DeleteDigitalOutputs(map, camera);
            map.Markers.Remove(marker);
        }

        /// <summary>
        /// Each map holding the camera is shown: a map already in a tile is selected and the
        /// selection-changed event fired, a map not open is added to the viewer, and either way the
        /// camera's marker is highlighted.
        /// </summary>
        public void Camera_ShowInMap(Camera camera)
        {
            var maps = GetMapsContainingDto(camera);
            if (maps.Count == 0)
            {
                return;
            }

            foreach (var map in maps)
            {
                var tile = Builder.CoordinatorViewer.TileGet(map);
                if (tile != null)
                {
                    var mapControl = tile.MapControl;
                    mapControl.IsSelected = true;
                    Builder.CoordinatorViewer.FireMapViewSelectionChanged();
                    Camera_MarkerHighlight(mapControl.Map, camera);
                }
                else
                {
                    var mapControl = Builder.CoordinatorViewer.MapAdd(map);
                    Camera_MarkerHighlight(mapControl.Map, camera);
                }
            }
        }

        /// <summary>
        /// True when at least one map has a marker for this camera.
        /// </summary>
        public bool IsCameraOnMap(Camera camera)
        {
            return GetMapsContainingDto(camera).Count > 0;
        }

        private void Camera_ShowNotificationOnMaps(Notification notification, Device device, int cameraNumber)
        {
            // A camera number of -1 is not tied to a camera, so nothing is flashed.
            if (cameraNumber == -1)
            {
                return;
            }

            var color = Camera_GetColorForNotification(notification);
            // Color.Empty means the notification type has no colour, and such notifications are
            // ignored.
            if (color == Color.Empty)
            {
                return;
            }

            // The camera is found by device and camera number; its marker is then flashed on every
            // map that has one.
            var camera = Builder.CoordinatorDataStore.FindCamera(device, cameraNumber);
            if (camera == null)
            {
                return;
            }

            foreach (var map in AllMaps)
            {
                var marker = map.Markers.GetMarkerContainingDto(camera) as MarkerCamera;
                if (marker == null)
                {
                    continue;
                }

                marker.HighlightMomentarily(color);
            }
        }

        private Color Camera_GetColorForNotification(Notification notification)
        {
            // VCA notifications are tested first, so they get their colour whatever their Type is.
            if (Builder.CoordinatorDataStore.IsNotificationVca(notification))
            {
                // Every colour is given an alpha of 128, about half opaque.
                return Color.FromArgb(128, Color.MediumOrchid);
            }

            switch (notification.Type)
            {
                case NotificationType.MotionAlarmStart:
                case NotificationType.MotionAlarmCustom:
                {
                    return Color.FromArgb(128, Color.Yellow);
                }

                case NotificationType.VideoSignalLoss:
                case NotificationType.HardDiskError:
                {
                    return Color.FromArgb(128, Color.Red);
                }

                case NotificationType.VideoSignalNormal:
                case NotificationType.HardDiskNormal:
                {
                    return Color.FromArgb(128, Color.Blue);
                }
            }

            // Types not listed above, and VCA checks that fail, fall through to Color.Empty.
            return Color.Empty;
        }

        private void Camera_MarkerHighlight(Map map, Camera camera)
        {
            var marker = map.Markers.GetMarkerContainingDto(camera) as MarkerCamera;
            if (marker == null)
            {
                return;
            }

            // Only the first marker for the camera on this map is highlighted; other maps are
            // handled by the caller's loop.
            marker.Highlighted = true;
        }

        private void Camera_HighlightMarkersRelatedTo(MarkerCamera marker, bool doHighlight)
        {
            var markers = Camera_GetMarkersRelatedToCamera(marker);
            foreach (var m in markers)
            {
                m.Highlighted = doHighlight;
            }
        }

        /// <summary>
        /// Gathers, on the camera marker's own map only: the parent device marker, the output
        /// markers of the camera's device with the same slot, and door, intrusion-area and sensor
        /// markers whose LinkedCameras hold the marker's Id. A marker whose Tag is not a Camera, or
        /// whose camera has no device, gives an empty list.
        /// </summary>
        private List<Marker> Camera_GetMarkersRelatedToCamera(MarkerCamera markerCamera)
        {
            var returns = new List<Marker>();
            var camera = markerCamera.Tag as Camera;
            if (camera == null)
            {
                return returns;
            }

            var device = camera.Device;
            if (device == null)
            {
                return returns;
            }

            var map = this.GetMap(markerCamera);
            if (map == null)
            {
                return returns;
            }

            var markerDevice = Camera_GetParentDeviceMarker(map, markerCamera);
            if (markerDevice != null)
            {
                returns.Add(markerDevice);
            }

            foreach (var digitalOutput in device.DigitalOutputs)
            {
                // Outputs are matched to the camera by slot, so outputs of other slots on the same
                // device are left out.
                if (digitalOutput.CameraSlot != camera.Slot)
                {
                    continue;
                }

                var marker = map.Markers.GetMarkerContainingDto(digitalOutput) as MarkerDigitalOutput;
                if (marker == null)
                {
                    continue;
                }

                returns.Add(marker);
            }

            IEnumerable<MarkerDoor> markerDoors = map.Markers.FindAll<MarkerDoor>();
            foreach (var markerDoor in markerDoors)
            {
                if (markerDoor.LinkedCameras.Contains(markerCamera.Id) == false)
                {
                    continue;
                }

                returns.Add(markerDoor);
            }

            IEnumerable<MarkerIntrusionArea> markerAreas = map.Markers.FindAll<MarkerIntrusionArea>();
            foreach (var markerArea in markerAreas)
            {
                if (markerArea.LinkedCameras.Contains(markerCamera.Id) == false)
                {
                    continue;
                }

                returns.Add(markerArea);
            }

            IEnumerable<MarkerIntrusionSensor> markerSensors = map.Markers.FindAll<MarkerIntrusionSensor>();
            foreach (var markerSensor in markerSensors)
            {
                if (markerSensor.LinkedCameras.Contains(markerCamera.Id) == false)
                {
                    continue;
                }

                returns.Add(markerSensor);
            }

            return returns;
        }

        /// <summary>
        /// Checks a Camera tag before a CameraPanoramic tag, using Device for the first and
        /// ParentDevice for the second. A null device, or any other tag, gives null.
        /// </summary>
        private MarkerDevice Camera_GetParentDeviceMarker(Map map, MarkerCamera markerCamera)
        {
            if (markerCamera.Tag is Camera)
            {
                var camera = markerCamera.Tag as Camera;
                if (camera.Device == null)
                {
                    return null;
                }

                return map.Markers.GetMarkerContainingDto(camera.Device) as MarkerDevice;
            }

            if (markerCamera.Tag is CameraPanoramic)
            {
                var camera = markerCamera.Tag as CameraPanoramic;
                if (camera.ParentDevice == null)
                {
                    return null;
                }

                return map.Markers.GetMarkerContainingDto(camera.ParentDevice) as MarkerDevice;
            }

            return null;
        }

        /// <summary>
        /// Links are stored as camera marker Ids, so unlinking removes the Id from each door's
        /// list.
        /// </summary>
        private void Camera_UnlinkFromDoors(Map map, MarkerCamera marker)
        {
            IEnumerable<MarkerDoor> doorMarkers = map.Markers.FindAll<MarkerDoor>();
            foreach (var doorMarker in doorMarkers)
            {
                if (doorMarker.LinkedCameras.Contains(marker.Id))
                {
                    doorMarker.LinkedCameras.Remove(marker.Id);
                }
            }
        }

        /// <summary>
        /// Same removal as for doors, applied to intrusion areas on this map.
        /// </summary>
        private void Camera_UnlinkFromAreas(Map map, MarkerCamera marker)
        {
            IEnumerable<MarkerIntrusionArea> markerAreas = map.Markers.FindAll<MarkerIntrusionArea>();
            foreach (var markerArea in markerAreas)
            {
                if (markerArea.LinkedCameras.Contains(marker.Id))
                {
                    markerArea.LinkedCameras.Remove(marker.Id);
                }
            }
        }

        /// <summary>
        /// Same removal as for doors, applied to intrusion sensors on this map.
        /// </summary>
        private void Camera_UnlinkFromSensors(Map map, MarkerCamera marker)
        {
            IEnumerable<MarkerIntrusionSensor> markerSensors = map.Markers.FindAll<MarkerIntrusionSensor>();
            foreach (var markerSensor in markerSensors)
            {
                if (markerSensor.LinkedCameras.Contains(marker.Id))
                {
                    markerSensor.LinkedCameras.Remove(marker.Id);
                }
            }
        }

        /// <summary>
        /// Removes the output markers of the camera's device that sit in the camera's slot. The
        /// loop runs over the device's outputs, not over map.Markers, so removing markers does not
        /// change the collection being enumerated.
        /// </summary>
        private void Camera_DeleteDigitalOutputs(Map map, Camera camera)
        {
            if (camera == null)
            {
                return;
            }

            if (camera.Device == null)
            {
                return;
            }

            foreach (var digitalOutput in camera.Device.DigitalOutputs)
            {
                var marker = map.Markers.GetMarkerContainingDto(digitalOutput) as MarkerDigitalOutput;

                if (marker == null)
                {
                    continue;
                }

                // The marker's own CameraSlot is compared, so output markers of other cameras on
                // the same device stay.
                if (marker.CameraSlot != camera.Slot)
                {
                    continue;
                }

                map.Markers.Remove(marker);
            }
        }
    }
}
