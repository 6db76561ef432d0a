/*
 * Connects a map configuration form's map control to this coordinator so that markers added to the
 * map get handlers for their type and objects dragged onto the map become new markers. During a
 * drag, DragDropSetCursor allows a drop only when the pointer is over the control, the payload
 * holds a recognised object type, and that object is not already on the map. MapControl_DragDrop
 * then reads the same payload in a fixed order and passes the first match to its *_AddToMap
 * method. The intrusion-area section adds a marker with a rectangle shape and gives it a context
 * menu for arm, disarm, colour and delete. It also keeps each area's border and title in step with
 * its status on every map that AllMaps gathers. The area marker chosen when a context menu opens
 * is stored in _markerIntrusionArea, and the menu's click handlers read it from there, so the menu
 * must open before any of its items act.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using FenvoBex.TruNav.Common;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// All the logic around creating a map, dragging and 
    /// dropping Devices onto the map, and showing the correct 
    /// context menu for a particular device on the map.
    /// </summary>
    public partial class CoordinatorMap
    {
        private List<Device> _devicesBeingProcessed = new List<Device>();

        /// <summary>
        /// Creates the configure form once and subscribes to its map control's marker-added and
        /// drag events and to the navigator tree's BeforeExpand. The drag handlers below only run
        /// because of these subscriptions.
        /// </summary>
        public CoordinatorMap()
        {
            _formMapConfigure = new FormMapConfigure();
            // Every marker the control reports as added passes through MapControl_MarkerAdded,
            // which attaches the mouse and menu handlers for its type.
            _formMapConfigure.MapControl.MarkerAdded += MapControl_MarkerAdded;
            _formMapConfigure.MapControl.PcMarkerAdded += MapControl_PcMarkerAdded;

            _formMapConfigure.MapControl.DragEnter += MapControl_DragEnter;
            _formMapConfigure.MapControl.DragOver += MapControl_DragOver;
            _formMapConfigure.MapControl.DragDrop += MapControl_DragDrop;
            _formMapConfigure.MapNavigator.Navigator.TreeView.BeforeExpand += Navigator_BeforeExpand;
        }

        #region Marker Management
        /// <summary>
        ///  Perform required MarkerDevice setup
        /// </summary>
        /// <param name="marker"></param>
        public void MapControl_MarkerAdded(Marker marker)
        {

            // The chain stops at the first type test that matches. A marker type derived from one
            // tested earlier would get only the earlier binding, and a marker of none of these
            // types gets no handlers.
            if (marker is MarkerDevice)
            {
                Device_BindEventHandlers(marker as MarkerDevice);
            }

            else if (marker is MarkerCamera)
            {
                Camera_BindEventHandlers(marker as MarkerCamera);
            }

            else if (marker is MarkerAccessControlPanel)
            {
                AccessControlPanel_BindEventHandlers(marker as MarkerAccessControlPanel);

            }

            else if (marker is MarkerDoor)
            {
                Door_BindEventHandlers(marker as MarkerDoor);
            }


            else if (marker is MarkerIntrusionPanel)
            {
                IntrusionPanel_BindEventHandlers(marker as MarkerIntrusionPanel);
            }

            else if (marker is MarkerIntrusionArea)
            {
                IntrusionArea_BindEventHandlers(marker as MarkerIntrusionArea);
            }
            else if (marker is MarkerIntrusionSensor)
            {
                IntrusionSensor_BindEventHandlers(marker as MarkerIntrusionSensor);
            }

            else if (marker is MarkerWebsite)
            {
                Website_BindEventHandlers(marker as MarkerWebsite); ;
            }

            else if (marker is MarkerEmbeddedMap)
            {
                EmbeddedMap_BindEventHandlers(marker as MarkerEmbeddedMap); ;
            }

            else if (marker is MarkerDigitalOutput)
            {
                DigitalOutput_BindEventHandlers(marker as MarkerDigitalOutput); ;
            }

            else if (marker is MarkerNetworkSwitch)
            {
                NetworkDevice_BindEventHandlers(marker as MarkerNetworkSwitch);
            }

            else if (marker is MarkerSpeaker)
            {
                Speaker_BindEventHandlers(marker as MarkerSpeaker); ;
            }
        }

        /// <summary>
        /// People-count group markers arrive through their own event rather than MarkerAdded, and a
        /// null marker is ignored.
        /// </summary>
        public void MapControl_PcMarkerAdded(MarkerPeopleCountGroup pcMarker)
        {
            if (pcMarker != null)
                PcCamera_BindEventHandlers(pcMarker);
        }
        #endregion

        #region Common Event Handling
        // Drag and Drop Code
        /// <summary>
        /// placeholder for TruNav Drag and Drop cursor operations
        /// </summary>
        public void MapControl_DragEnter(
            object sender, DragEventArgs e)
        {
            DragDropSetCursor(sender, e);
        }

        /// <summary>
        /// placeholder for TruNav Drag and Drop cursor operations
        /// </summary>
        public void MapControl_DragOver(
            object sender, DragEventArgs e)
        {
            DragDropSetCursor(sender, e);
        }

        /// <summary>
        /// Sets cursor based on data being dragged
        /// </summary>
        public void DragDropSetCursor(object sender, DragEventArgs e)
        {
            // Starting at None means every early return below leaves the drop refused and shows
            // the no-drop cursor.
            e.Effect = DragDropEffects.None;

            var mapControl = sender as MapControl;
            if (mapControl == null) return;
            // DragEventArgs reports X and Y in screen coordinates, so the test uses the control's
            // screen-point check and not client coordinates.
            if (!mapControl.ContainsScreenPoint(new Point(e.X, e.Y))) return;

            // Each lookup uses the type's full name as the data format, and the as-cast turns a
            // missing or differently typed payload into null.
            var camera = e.Data.GetData(typeof(Camera).FullName) as Camera;
            var cameraView = e.Data.GetData(typeof(CameraView).FullName) as CameraView;
            var panel = e.Data.GetData(typeof(AccessControlPanel).FullName) as AccessControlPanel;
            var door = e.Data.GetData(typeof(AccessControlDoor).FullName) as AccessControlDoor;
            var website = e.Data.GetData(typeof(Website).FullName) as Website;
            var map = e.Data.GetData(typeof(Map).FullName) as Map;
            var device = e.Data.GetData(typeof(Device).FullName) as Device; // Devices
            var intrusionPanel = e.Data.GetData(typeof(IntrusionPanel).FullName) as IntrusionPanel;
            var intrusionArea = e.Data.GetData(typeof(IntrusionArea).FullName) as IntrusionArea;
            var intrusionSensor = e.Data.GetData(typeof(IntrusionSensor).FullName) as IntrusionSensor;
            var digitalOutput = e.Data.GetData(typeof(DigitalOutput).FullName) as DigitalOutput;
            var networkSwitch = e.Data.GetData(typeof(NetworkSwitchDevice).FullName) as NetworkSwitchDevice;
            var pcView = e.Data.GetData(typeof(PeopleCountView).FullName) as PeopleCountView;
            var pcViewCamera = e.Data.GetData(typeof(PeopleCountViewCamera).FullName) as PeopleCountViewCamera;
            var speaker = e.Data.GetData(typeof(Speaker).FullName) as Speaker;

            // If the payload carries none of the recognised types, the effect stays None.
            if (camera == null &&
                cameraView == null &&
                panel == null &&
                door == null &&
                website == null &&
                map == null &&
                device == null &&
                intrusionPanel == null &&
                intrusionArea == null &&
                intrusionSensor == null &&
                digitalOutput == null &&
                networkSwitch == null &&
                pcView == null &&
                pcViewCamera == null &&
                speaker == null) {
                return;
            }
            #region Allow items that are always shown on the map to be dragged from non-map locations.
            // An object that already has a marker on this map keeps the effect at None, so the
            // same object cannot be dropped twice. For example, dragging a camera that is already
            // placed here shows the no-drop cursor.
            if (device != null && mapControl.ContainsDto(device)) return;
            if (camera != null && mapControl.ContainsDto(camera)) return;
            if (cameraView != null && mapControl.ContainsDto(cameraView)) return;
            if (panel != null && mapControl.ContainsDto(panel)) return;
            if (door != null && mapControl.ContainsDto(door)) return;
            if (website != null && mapControl.ContainsDto(website)) return;
            if (map != null && mapControl.ContainsDto(map)) return;
            if (intrusionPanel != null && mapControl.ContainsDto(intrusionPanel)) return;
            if (intrusionArea != null && mapControl.ContainsDto(intrusionArea)) return;
            if (intrusionSensor != null && mapControl.ContainsDto(intrusionSensor)) return;
            if (digitalOutput != null && mapControl.ContainsDto(digitalOutput)) return;
            if (networkSwitch != null && mapControl.ContainsDto(networkSwitch)) return;
            if (pcView != null && mapControl.ContainsDto(pcView)) return;
            if (pcViewCamera != null && mapControl.ContainsDto(pcViewCamera)) return;
            if (speaker != null && mapControl.ContainsDto(speaker)) return;


            #endregion Allow items that are always shown on the map to be dragged from non-map locations.

            // Reached only when the pointer is inside the control, the payload is recognised, and
            // the object is not yet on this map.
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// calls reference GUI's drag drop handling method
        /// </summary>
        public void MapControl_DragDrop(
            object sender, DragEventArgs e)
        {
            // Payload types are tried in a fixed order with Device first, and only the first
            // non-null match is added before returning. This handler does not repeat the
            // pointer-position or ContainsDto checks done in DragDropSetCursor.
            var device = e.Data.GetData(typeof(Device).FullName) as Device;
            if (device != null)
            {
                // The target is always the configure form's map control, not the sender.
                Device_AddToMap(_formMapConfigure.MapControl, device);
                return;
            }

            var camera = e.Data.GetData(typeof(Camera).FullName) as Camera;
            if (camera != null)
            {
                Camera_AddToMap(_formMapConfigure.MapControl, camera);
                return;
            }

            var cameraView = e.Data.GetData(typeof(CameraView).FullName) as CameraView;
            if (cameraView != null)
            {
                // A CameraView goes to the Camera_AddToMap overload that takes a CameraView.
                Camera_AddToMap(_formMapConfigure.MapControl, cameraView);
                return;
            }

            var panel = e.Data.GetData(typeof(AccessControlPanel).FullName) as AccessControlPanel;
            if (panel != null)
            {
                AccessControlPanel_AddToMap(_formMapConfigure.MapControl, panel);
                return;
            }
            var door = e.Data.GetData(typeof(AccessControlDoor).FullName) as AccessControlDoor;
            if (door != null)
            {
                Door_AddToMap(_formMapConfigure.MapControl, door);
                return;
            }
            var website = e.Data.GetData(typeof(Website).FullName) as Website;
            if (website != null)
            {
                Website_AddToMap(_formMapConfigure.MapControl, website);
                return;
            }
            var map = e.Data.GetData(typeof(Map).FullName) as Map;
            if (map != null)
            {
                EmbeddedMap_AddToMap(_formMapConfigure.MapControl, map);
                return;
            }

            var intrusionPanel = e.Data.GetData(typeof(IntrusionPanel).FullName) as IntrusionPanel;
            if (intrusionPanel != null)
            {
                IntrusionPanel_AddToMap(_formMapConfigure.MapControl, intrusionPanel);
                return;
            }

            var intrusionArea = e.Data.GetData(typeof(IntrusionArea).FullName) as IntrusionArea;
            if (intrusionArea != null)
            {
                IntrusionArea_AddToMap(_formMapConfigure.MapControl, intrusionArea);
                return;
            }

            var intrusionSensor = e.Data.GetData(typeof(IntrusionSensor).FullName) as IntrusionSensor;
            if (intrusionSensor != null)
            {
                IntrusionSensor_AddToMap(_formMapConfigure.MapControl, intrusionSensor);
                return;
            }

            var digitalOutput = e.Data.GetData(typeof(DigitalOutput).FullName) as DigitalOutput;
            if (digitalOutput != null)
            {
                DigitalOutput_AddToMap(_formMapConfigure.MapControl, digitalOutput);
                return;
            }

            var networkSwitch = e.Data.GetData(typeof(NetworkSwitchDevice).FullName) as NetworkSwitchDevice;
            if (networkSwitch != null)
            {
                NetworkDevice_AddToMap(_formMapConfigure.MapControl, networkSwitch);
                return;
            }

            var pcView = e.Data.GetData(typeof(PeopleCountView).FullName) as PeopleCountView;
            if (pcView != null) {
                PcGroup_AddToMap(_formMapConfigure.MapControl, pcView);
                return;
            }

            var pcViewCamera = e.Data.GetData(typeof(PeopleCountViewCamera).FullName) as PeopleCountViewCamera;
            if (pcViewCamera != null) {
                // A people-count camera payload carries only a camera id. It is resolved through
                // the data store and placed as an ordinary camera marker, and an unknown id adds
                // nothing.
                var pcCamera = Builder.CoordinatorDataStore.CameraGet(pcViewCamera.CameraId);
                if (pcCamera == null) return;
                
                Camera_AddToMap(_formMapConfigure.MapControl, pcCamera);
                return;
            }

            // Speaker is checked last. A payload that matches nothing here falls through and the
            // drop does nothing.
            var speaker = e.Data.GetData(typeof(Speaker).FullName) as Speaker;
            if (speaker != null)
            {
                Speaker_AddToMap(_formMapConfigure.MapControl, speaker);
                return;
            }
            }
        #endregion

        #region Intrusion Area
        /// <summary>
        /// Adds intrusion area to a map.
        /// </summary>
        public void IntrusionArea_AddToMap(MapControl mapControl, IntrusionArea area)
        {
            // Does nothing if this map already shows the area, which matches the drag-time
            // ContainsDto check.
            if (mapControl.ContainsDto(area))
                return;
            var marker = new MarkerIntrusionArea();
            // The area id and its panel id are the pair that IntrusionArea_BindEventHandlers uses
            // to look the area up in the data store.
            marker.Id = area.Id;
            marker.ParentId = area.Panel.Id;
            // Cursor.Position is in screen coordinates, so the marker is placed where the mouse is
            // at the moment of the drop.
            mapControl.MarkerAddNew(marker, Cursor.Position);
            // The marker gets a default rectangle shape. The title is positioned only after the
            // shape has been added to the control, through the shape's ParentMarker.
            var shape = marker.AddDefaultShapeRectangle();
            mapControl.ShapeAdd(shape);
            shape.ParentMarker.UpdateShapeTitleLocation();
        }

        private void IntrusionArea_BindEventHandlers(MarkerIntrusionArea marker)
        {
            //Set Event Handler for MarkerMouseDown event.
            marker.MarkerMouseDown += IntrusionArea_MarkerMouseDown;
            //Set Event Handler for MarkerMouseUp event.
            marker.MarkerMouseUp += IntrusionArea_MarkerMouseUp;

            // The menu handlers read the marker from _markerIntrusionArea, which
            // IntrusionArea_ContextMenuStrip_Opening sets each time the menu opens.
            marker.contextMenuStrip.CustomContextMenuOpening += IntrusionArea_ContextMenuStrip_Opening;
            marker.toolStripMenuItemLinkedCameras.Click += IntrusionArea_ToolStripMenuItemLinkedCameras_Click;
            marker.toolStripMenuItemArmAway.Click += IntrusionArea_ToolStripMenuItemArmAway_Click;
            marker.toolStripMenuItemArmStay.Click += IntrusionArea_ToolStripMenuItemArmStay_Click;
            marker.toolStripMenuItemDisarm.Click += IntrusionArea_ToolStripMenuItemDisarm_Click;
            marker.toolStripMenuItemColor.Click += IntrusionArea_ToolStripMenuItemColor_Click;
            marker.toolStripMenuItemDelete.Click += IntrusionArea_ToolStripMenuItemDelete_Click;

            // If the data store has no area for this panel and area id, the marker keeps its
            // handlers but gets no text, Tag or status subscription. Later handlers that read Tag
            // then do nothing.
            IntrusionArea device = Builder.CoordinatorDataStore.IntrusionAreaGet(marker.ParentId, marker.Id);
            if (device == null) return;

            marker.Text = device.Title;
            // Tag holds the IntrusionArea. Arm, disarm, border colour and related-marker lookups
            // all read it back from here.
            marker.Tag = device;
            // From now on, a status change on this area refreshes the matching marker on every map
            // in AllMaps.
            device.CurrentStatusChanged += IntrusionArea_CurrentStatusChanged;
            IntrusionArea_SetBorderColor(marker);

            _formMapConfigure.MapNavigator.IntrusionAreaSetImage(device, 95);
        }
        private MarkerIntrusionArea IntrusionArea_GetMarkerForToolStripItem(ToolStripMenuItem item)
        {
            return null;
        }

        /// <summary>
        /// Related markers are highlighted only when Alt is the sole modifier key held. Alt plus
        /// Shift, for example, leaves them unchanged.
        /// </summary>
        private void IntrusionArea_MarkerMouseDown(Marker marker, MouseEventArgs e)
        {
            if (Control.ModifierKeys != Keys.Alt) return;
            IntrusionArea_HighlightMarkersRelatedTo(marker as MarkerIntrusionArea, true);
        }

        private void IntrusionArea_MarkerMouseUp(Marker marker, MouseEventArgs e)
        {
            // Mouse-up always clears the highlight, whether or not mouse-down set it.
            IntrusionArea_HighlightMarkersRelatedTo(marker as MarkerIntrusionArea, false);
        }

        /// <summary>
        /// The menu opens over the area's shape, so SourceControl is a Shape whose ParentMarker is
        /// the area marker. Any other source gives null.
        /// </summary>
        private MarkerIntrusionArea IntrusionArea_GetContextMenuParentMarker(ContextMenuStrip contextMenu)
        {
            if (contextMenu == null) return null;
            var shape = contextMenu.SourceControl as Shape;
            if (shape == null) return null;
            return shape.ParentMarker as MarkerIntrusionArea;
        }

        private void IntrusionArea_ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stored in the field so that the click handlers, which receive only the menu item,
            // know which area marker they act on.
            _markerIntrusionArea = IntrusionArea_GetContextMenuParentMarker(sender as ContextMenuStrip);
            var intrusionAreaMarker = _markerIntrusionArea;
            if (intrusionAreaMarker != null) {
                var isReadOnly = intrusionAreaMarker.IsReadOnly;
                // Edit permission is checked against the owning panel, whose id is the marker's
                // ParentId, using INTR_EDIT.
                var userCanEdit = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.IntrusionPanel,
                                                                                                          intrusionAreaMarker.ParentId, // panelId
                                                                                                          PermissionCodeEnum.INTR_EDIT);
                // On an editable map the menu shows linked cameras and the separator, plus colour
                // and delete when permitted. On a read-only map it shows arm and disarm only when
                // permitted. For example, a read-only map and a user without INTR_EDIT leave no
                // visible items, so the menu is cancelled.
                intrusionAreaMarker.toolStripMenuItemLinkedCameras.Visible = !isReadOnly;
                intrusionAreaMarker.toolStripMenuSeparator1.Visible = !isReadOnly;
                intrusionAreaMarker.toolStripMenuItemArm.Visible = isReadOnly && userCanEdit;
                intrusionAreaMarker.toolStripMenuItemDisarm.Visible = isReadOnly && userCanEdit;
                intrusionAreaMarker.toolStripMenuItemColor.Visible = !isReadOnly && userCanEdit;
                intrusionAreaMarker.toolStripMenuItemDelete.Visible = !isReadOnly && userCanEdit;
            }

            // Cancel the ContextMenuStrip if no items will be displayed.
            e.Cancel = !HasVisibleItems(sender as ContextMenuStrip);
        }

        private void IntrusionArea_ToolStripMenuItemLinkedCameras_Click(object sender, EventArgs e)
        {
            // Uses the marker captured when the menu opened.
            ShowFormLinkedCameras(_markerIntrusionArea);
        }

        private void IntrusionArea_ToolStripMenuItemArmAway_Click(object sender, EventArgs e)
        {
            if (_markerIntrusionArea == null) return;
            // The panel is found from the marker's panel and area ids, and the area comes from the
            // marker's Tag. If either is missing, the arm request is not sent.
            var panel = Builder.CoordinatorDataStore.GetIntrusionPanelForArea(_markerIntrusionArea.ParentId, _markerIntrusionArea.Id);
            if (panel == null) return;
            var area = _markerIntrusionArea.Tag as IntrusionArea;
            if (area == null) return;
            Builder.CoordinatorIntrusion.Arm(panel, area, ArmActionType.ArmAway);
        }

        private void IntrusionArea_ToolStripMenuItemArmStay_Click(object sender, EventArgs e)
        {
            if (_markerIntrusionArea == null) return;
            var panel = Builder.CoordinatorDataStore.GetIntrusionPanelForArea(_markerIntrusionArea.ParentId, _markerIntrusionArea.Id);
            if (panel == null) return;
            var area = _markerIntrusionArea.Tag as IntrusionArea;
            if (area == null) return;
            // Takes the same path as ArmAway and differs only in the ArmStay action type.
            Builder.CoordinatorIntrusion.Arm(panel, area, ArmActionType.ArmStay);
        }

        private void IntrusionArea_ToolStripMenuItemDisarm_Click(object sender, EventArgs e)
        {
            if (_markerIntrusionArea == null) return;
            var panel = Builder.CoordinatorDataStore.GetIntrusionPanelForArea(_markerIntrusionArea.ParentId, _markerIntrusionArea.Id);
            if (panel == null) return;
            var area = _markerIntrusionArea.Tag as IntrusionArea;
            if (area == null) return;
            // Uses the same lookups as the arm handlers and then asks the intrusion coordinator to
            // disarm the area.
            Builder.CoordinatorIntrusion.Disarm(panel, area);
        }

        private void IntrusionArea_ToolStripMenuItemColor_Click(object sender, EventArgs e)
        {
            if (_markerIntrusionArea == null) return;
            // The dialog is created on first use and then reused, so it opens on the last colour
            // chosen. Cancelling it leaves the fill unchanged.
            if (_colorDialog == null) _colorDialog = new ColorDialog();
            if (_colorDialog.ShowDialog() != DialogResult.OK) return;
            _markerIntrusionArea.Shapes.FillColor = _colorDialog.Color;
        }

        private void IntrusionArea_ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (_markerIntrusionArea == null) return;
            // If the user declines the deletion, the navigator image is left as it is. Otherwise
            // the area is read from the deleted marker's Tag to update its navigator entry.
            bool res = PromptUserAndDeleteMarker(_markerIntrusionArea);
            if (res == false)
                return;
            _formMapConfigure.MapNavigator.IntrusionAreaSetImage(_markerIntrusionArea.Tag as IntrusionArea, 96);
        }

        /// <summary>
        /// Displays an intrusion area by setting the IntrusionArea's Parent Map active as well as selecting the IntrusionArea
        /// </summary>
        /// <param name="intrusionArea">The IntrusionArea to show</param>
        public void IntrusionArea_ShowInMap(IntrusionArea intrusionArea) {
            // Handles every map that contains the area, not just the first. For example, with the
            // area on two maps where only one is open, the open tile is selected and the other map
            // opens in a new tile. Both get a status refresh and a highlight.
            var maps = GetMapsContainingDto(intrusionArea);
            if (maps.Count == 0) 
                return;
            foreach (var map in maps) {
                var tile = Builder.CoordinatorViewer.TileGet(map);
                if (tile != null) {
                    // if Map is already being displayed, select it
                    // and highlight the area
                    var mapControl = tile.MapControl;
                    // The selection-changed event is fired after IsSelected is set, so listeners
                    // see the new selection.
                    mapControl.IsSelected = true;
                    Builder.CoordinatorViewer.FireMapViewSelectionChanged();
                    IntrusionArea_UpdateMarkerStatusOnMap(map, intrusionArea);
                    IntrusionArea_MarkerHighlight(mapControl.Map, intrusionArea);
                }
                else {
                    // open a new map tile
                    var mapControl = Builder.CoordinatorViewer.MapAdd(map);
                    IntrusionArea_UpdateMarkerStatusOnMap(map, intrusionArea);
                    IntrusionArea_MarkerHighlight(mapControl.Map, intrusionArea);
                }

            }
        }

        /// <summary>
        /// Same as calling GetMapsContainingDto(IntrusionArea).Count > 0;
        /// </summary>
        public bool IsIntrusionAreaOnMap(IntrusionArea intrusionArea)
        {
            return GetMapsContainingDto(intrusionArea).Count > 0;
        }

        private void IntrusionArea_UpdateMarkerStatusOnMap(Map map, IntrusionArea intrusionArea)
        {
            // call IntrusionArea_SetBorderColor to update status
            var marker = map.Markers.GetMarkerContainingDto(intrusionArea) as MarkerIntrusionArea;
            if (marker == null) return;
            IntrusionArea_SetBorderColor(marker);
        }

        private void IntrusionArea_MarkerHighlight(Map map, IntrusionArea intrusionArea)
        {
            var marker = map.Markers.GetMarkerContainingDto(intrusionArea) as MarkerIntrusionArea;
            if (marker == null) return;
            marker.Highlighted = true;
        }

        /// <summary>
        /// The same flag is applied to each related marker. The area marker is not in that list, so
        /// its own highlight is not touched.
        /// </summary>
        private void IntrusionArea_HighlightMarkersRelatedTo(MarkerIntrusionArea marker, bool doHighlight)
        {
            var markersRelated = IntrusionArea_GetMarkersRelatedTo(marker);
            foreach (var relatedMarker in markersRelated) {
                relatedMarker.Highlighted = doHighlight;
            }
        }

        /// <summary>
        /// Returns every marker related to the area marker, such as a camera
        /// linked to the area, or the panel that contains the area.
        /// </summary>
        private List<Marker> IntrusionArea_GetMarkersRelatedTo(MarkerIntrusionArea marker)
        {
            var relatedMarkers = new List<Marker>();

            // Returns an empty list if the marker has no map or no area in its Tag. Otherwise the
            // parent panel's marker comes first, if it is on the map, followed by linked camera
            // markers.
            var map = GetMap(marker);
            if (map == null) return relatedMarkers;
            var area = marker.Tag as IntrusionArea;
            if (area == null) return relatedMarkers;
            var parentPanelMarker = IntrusionPanel_GetMarkerPanel(map, area.Panel.Id);
            if (parentPanelMarker != null) relatedMarkers.Add(parentPanelMarker);
            var linkedCameraMarkers = IntrusionArea_GetCamerasLinkedToIntrusionArea(map, marker);
            relatedMarkers.AddRange(linkedCameraMarkers);

            return relatedMarkers;
        }

        private List<MarkerCamera> IntrusionArea_GetCamerasLinkedToIntrusionArea(Map map, MarkerIntrusionArea marker)
        {
            var cameraMarkers = new List<MarkerCamera>();
            // LinkedCameras holds camera ids. Each id is resolved through the data store, and a
            // camera without a marker on this map is skipped.
            foreach (int cameraId in marker.LinkedCameras) {
                var camera = Builder.CoordinatorDataStore.CameraGet(cameraId);
                var cameraMarker = map.Markers.GetMarkerContainingDto(camera) as MarkerCamera;
                if (cameraMarker != null) cameraMarkers.Add(cameraMarker);
            }
            return cameraMarkers;
        }

        private void IntrusionArea_SetBorderColor(Marker markerIntrusionArea)
        {
            if (markerIntrusionArea == null) return;
            var area = markerIntrusionArea.Tag as IntrusionArea;
            if (area == null) return;
            // The shape text becomes the area title, a dash, and the current status message.
            markerIntrusionArea.Shapes.Text = String.Format("{0} - {1}", area.Title, area.GetStatusMessage());
            markerIntrusionArea.Shapes.BorderColor = IntrusionArea_GetColorForAreaStatus(area);
            // The border shows only on read-only maps and only when the area is not ReadyToArm.
            // For example, BurgAlarm shows a red border on a read-only map but no border on an
            // editable map.
            markerIntrusionArea.Shapes.BorderVisible = markerIntrusionArea.IsReadOnly && area.CurrentStatus != AreaStatus.ReadyToArm;
        }

        private void IntrusionArea_CurrentStatusChanged(IntrusionArea area)
        {
            // Refreshes the border and text of this area's marker on every map AllMaps returns.
            // Maps without a marker for the area are skipped.
            foreach (var map in AllMaps) {
                var marker = map.Markers.GetMarkerContainingDto(area) as MarkerIntrusionArea;
                if (marker != null) {
                    IntrusionArea_SetBorderColor(marker);
                }
            }
        }

        private Color IntrusionArea_GetColorForAreaStatus(IntrusionArea area)
        {
            // ZoneTroulbe and BurgAlarm get their own colours, and every other status, ReadyToArm
            // included, is gray.
            switch (area.CurrentStatus) {
                case AreaStatus.ZoneTroulbe: return Color.Yellow;
                case AreaStatus.BurgAlarm: return Color.Red;
                default: return Color.Gray;
            }
        }
        #endregion

        /// <summary>
        /// Every map known to the data store, shown in a viewer, or open in the configure form.
        /// </summary>
        private List<Map> AllMaps
        {
            get
            {
                // Maps are gathered from the data store first, then from each viewer map control.
                // The configure form's map is added only when it exists and the form is visible,
                // and the list is not de-duplicated.
                var maps = new List<Map>();
                maps.AddRange(Builder.CoordinatorDataStore.Maps);
                foreach (MapControl mapControl in Builder.CoordinatorViewer.MapControls) {
                    maps.Add(mapControl.Map);
                }
                if (_formMapConfigure.Map != null && _formMapConfigure.Visible) {
                    maps.Add(_formMapConfigure.Map);
                }
                return maps;
            }
        }
    }
}
