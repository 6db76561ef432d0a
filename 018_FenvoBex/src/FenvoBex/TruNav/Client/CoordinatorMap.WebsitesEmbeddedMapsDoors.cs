using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Implements the events and actions for DTO markers on the Maps.
    /// </summary>
    public partial class CoordinatorMap
    {
        /// <summary>
        /// Returns the State that reflects the Current Status of an Intrusion Sensor.
        /// </summary>
        /// <param name="sensor">The Intrusion Sensor whose status is evaluated.</param>
        /// <returns></returns>
        private SensorState IntrusionSensor_GetColorForIntrusionSensorStatus(IntrusionSensor sensor, SensorState currentState)
        {
            // "The matrix" for deciding what sensor color should be
            switch (sensor.CurrentState)
            {
                // Sensor status map: a secured sensor shows as Bypassed when bypassed, otherwise
                // Secured if enabled and Inactive if not; the enabled check is a strict bool
                // comparison, so a nullable false or null both fall through to Inactive.
                case SensorState.Secured:
                    if (sensor.IsBypassed)
                        return SensorState.Bypass;

                    return sensor.Enabled == true ? SensorState.Secured : SensorState.Inactive;
                // Trouble states do not replace the colour being shown; the caller's current state
                // is handed back unchanged, so a trouble report keeps whatever colour the marker
                // already had.
                case SensorState.Trouble:
                case SensorState.FireTrouble:
                    return currentState;
                // A sensor reporting Bypassed keeps that colour only while disabled; once enabled
                // it shows Secured when not ready and Inactive when ready.
                case SensorState.Bypass:
                    if (sensor.Enabled == false)
                        return SensorState.Bypass;

                    return sensor.IsReady == false ? SensorState.Secured : SensorState.Inactive;
                // Any state not named above, including alarm states, maps to Unknown, so a new
                // SensorState value needs its own case here to get a colour.
                default:
                    return SensorState.Unknown;
            }
        }

        #region WebSite Methods
        /// <summary>
        /// Show the new Website in the current Map.
        /// Plot it where the mouse is currently located.
        /// </summary>
        /// <param name="website">The new Website to show.</param>
        public void Website_AddToMap(MapControl mapControl, Website website)
        {
            // A Dto is placed at most once per map; a repeated add for the same Website leaves the
            // existing marker where it is.
            if (mapControl.ContainsDto(website) == true)
                return;

            // Only the Id is stored on the new marker; the title, Tag and navigator image are
            // filled in when event handlers are bound, which looks the Website up again by this
            // Id.
            MarkerWebsite marker = new MarkerWebsite();
            marker.Id = website.Id;
            // The marker lands at the current screen cursor position, so this is meant to be
            // called while the mouse is over the map, such as at the end of a drag.
            mapControl.MarkerAddNew(marker, Cursor.Position);
        }


        ///// <summary>
        ///// Bind all event handlers required by the Map Control.
        ///// </summary>
        ///// <param name="marker">The Marker to be event-bound.</param>
        private void Website_BindEventHandlers(MarkerWebsite markerWebsite)
        {
            // Bind Event-handlers required by the ARS Map control itself
            markerWebsite.MarkerMouseDown += Website_MarkerMouseDown;
            // Mouse-up always clears highlighting, even when the Alt key was released first, so
            // highlights set on mouse-down never stay behind.
            markerWebsite.MarkerMouseUp += Website_MarkerMouseUp;

            // Bind Event-handlers required by the Context Menu
            markerWebsite.contextMenuStrip.Opening += Website_ContextMenuStrip_Opening;
            markerWebsite.toolStripMenuItemDelete.Click += Website_ToolStripMenuItemDelete_Click;

            // Handlers are bound before the lookup so the marker still responds to its menu even
            // when its Website no longer exists in the data store.
            Website website = Builder.CoordinatorDataStore.WebSiteGet(markerWebsite.Id);
            if (website == null)
                return; // probably should throw an exception, but this event happens in a UI thread so it would crash the UI

            // Text and Tag stay unset when the lookup fails; later handlers read Tag with an "as"
            // cast and must cope with null.
            markerWebsite.Text = website.Title;
            markerWebsite.Tag = website;
            _formMapConfigure.MapNavigator.WebsiteSetImage(website, 58);
        }

        /// <summary>
        /// Obtain an instance of the MarkerWebsite on which a Context Menu was activated.
        /// </summary>
        /// <param name="item">The menu item that the mouse-click occurred on.</param>
        /// <returns>An instance of the MarkerWebsite or null if none found.</returns>
        private MarkerWebsite Website_GetMarkerForToolStripItem(ToolStripMenuItem item)
        {
            // The menu item's owner must be a ContextMenuStrip with a SourceControl, and the
            // clicked control must sit directly inside the marker; otherwise this either throws or
            // returns null.
            return (item.Owner as ContextMenuStrip).SourceControl.Parent as MarkerWebsite;
        }

        /// <summary>
        /// Highlight the Markers related to a Website while the Alt key is held down.
        /// </summary>
        /// <param name="marker">The Marker that was clicked.</param>
        private void Website_MarkerMouseDown(Marker marker, MouseEventArgs e)
        {
            // Highlighting is only shown when Alt is the sole modifier; Alt together with Shift or
            // Control does not match.
            if (Control.ModifierKeys != Keys.Alt)
                return;

            Website_HighlightMarkersRelatedTo(marker as MarkerWebsite, true);
        }

        /// <summary>
        /// Remove the highlight from the Markers related to a Website.
        /// </summary>
        /// <param name="marker">The Marker that was clicked.</param>
        private void Website_MarkerMouseUp(Marker marker, MouseEventArgs e)
        {
            Website_HighlightMarkersRelatedTo(marker as MarkerWebsite, false);
        }

        /// <summary>
        /// Event handler that will enable/disable men items on the Context Menu depending
        /// on whether the Marker is read-only.
        /// Right-click on the Website.
        /// </summary>
        /// <param name="sender">The Event handler for the menu to operate on.</param>
        /// <param name="e">Event handler's cancellation method.</param>
        private void Website_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Returns early without setting Cancel when the owner is not a website marker, so the
            // menu then opens with whatever items are already visible.
            MarkerWebsite owner = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerWebsite;
            if (owner == null)
                return;

            bool readOnly = owner.IsReadOnly;

            // Delete is only offered on editable maps; read-only views hide it.
            owner.toolStripMenuItemDelete.Visible = (readOnly == false);

            // Show the menu only if any situationally-visible menu items are visible
            e.Cancel = (HasVisibleItems(sender as ContextMenuStrip) == false);
        }

        /// <summary>
        /// The navigator image is only changed after the user confirms and the marker is really
        /// removed.
        /// </summary>
        private void Website_ToolStripMenuItemDelete_Click(object sender,EventArgs e)
        {
            MarkerWebsite marker = Website_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
                return;

            if (PromptUserAndDeleteMarker(marker) == false)
                return;

            // Tag is null when the Website lookup failed during binding, so the navigator call
            // then receives null.
            _formMapConfigure.MapNavigator.WebsiteSetImage((marker.Tag as Website), 55);
        }

        /// <summary>
        /// Deletes the specified Website from all Maps.
        /// </summary>
        /// <param name="website">The Website to be deleted.</param>
        public void Website_Delete(Website website)
        {
            // Need to keep track of which Maps are updated so we are not repeatedly updating the same Map (multiple Markers might exist per Dto).
            List<int> mapIdList = new List<int>();

            // A map can appear more than once in AllMaps; the Id list makes each map be checked
            // and saved only once.
            foreach (Map map in AllMaps)
            {
                // Check whether we have done this Map already
                if (mapIdList.Contains(map.Id) == true)
                    continue;

                // Remember how many Markers existed before any deletions occur.  Only update the Map if there was a Marker removed.
                // This is necessary because there may be other Collections in the Map (regardless of whether a corresponding Marker exists).
                int markerCount = map.Markers.Count;
                // The Id is recorded before deletion, so a map whose removal throws is not retried
                // later in the loop.
                mapIdList.Add(map.Id);

                // Remove the Dto's Marker in this Map
                Website_DeleteInMap(website, map);

                // Check whether there was a Marker that needed to be removed from the Map
                if (markerCount != map.Markers.Count)
                {
                    // Both the stored map and any open view of it are refreshed, and only when the
                    // count shows a marker was actually removed.
                    Builder.CoordinatorDataStore.MapUpdate(map);
                    Builder.CoordinatorViewer.MapUpdate(map);
                }
            }
        }

        /// <summary>
        /// Removes at most one marker per call, the first one containing the Dto.
        /// </summary>
        private void Website_DeleteInMap(Website website, Map map)
        {
            if (map == null)
                return;

            MarkerWebsite marker = map.Markers.GetMarkerContainingDto(website) as MarkerWebsite;
            if (marker == null)
                return;

            map.Markers.Remove(marker);
            // This saves the map on its own, so a removal through Website_Delete saves the same
            // map twice; the embedded map version leaves saving to its caller.
            Builder.CoordinatorDataStore.MapUpdate(map);
        }

        /// <summary>
        /// Shows the Website in question on every Map where it is found to be assigned.
        /// </summary>
        /// <param name="website">Dto of the matching Marker we are attempting to find.</param>
        public void Website_ShowInMap(Website website)
        {
            // An empty list means the Website is on no map and nothing is opened or selected.
            List<Map> maps = GetMapsContainingDto(website);
            if (maps.Count == 0)
                return;

            foreach (Map map in maps)
            {
                // A map already shown in a tile is selected in place; otherwise a new view is
                // opened for it, and the marker is highlighted either way.
                Tile tile = Builder.CoordinatorViewer.TileGet(map);
                if (tile != null)
                {
                    MapControl mapControl = tile.MapControl;
                    // Each matching tile is selected in turn, and the selection change is
                    // announced once per map.
                    mapControl.IsSelected = true;
                    Builder.CoordinatorViewer.FireMapViewSelectionChanged();

                    Website_MarkerHighlight(mapControl.Map, website);
                    continue;
                }
                else
                {
                    // The highlight is applied to the map held by the new control, which may not
                    // be the same object as the map in the list.
                    MapControl mapControl = Builder.CoordinatorViewer.MapAdd(map);
                    Website_MarkerHighlight(mapControl.Map, website);
                }
            }
        }

        /// <summary>
        /// Queries the Dto to determine if it is on at least one Map.  If it is, then
        /// a true value is returned, otherwise a false value is returned.
        /// </summary>
        /// <param name="website">Dto of the matching Marker we are attempting to find.</param>
        /// <returns>Indicates whether the Dto was found to be on a Map or not.</returns>
        public bool IsWebsiteOnMap(Website website)
        {
            // Counts every map holding a Website marker, opened or not.
            return GetMapsContainingDto(website).Count > 0;
        }

        private void Website_MarkerHighlight(Map map, Website website)
        {
            MarkerWebsite marker = map.Markers.GetMarkerContainingDto(website) as MarkerWebsite;
            if (marker == null)
                return;

            // Highlighting is switched on here and never switched off in this file.
            marker.Highlighted = true;
        }

        /// <summary>
        /// Highlights all Markers, on all known Maps, that have a relationship to the 
        /// specified WebsiteMarker.
        /// </summary>
        /// <param name="markerWebsite">Marker that has a relationship to other Map Markers.</param>
        /// <param name="doHighlight">Whether Markers should be highlighted or not (i.e. whether they should be colored or not).</param>
        private void Website_HighlightMarkersRelatedTo(MarkerWebsite markerWebsite, bool doHighlight)
        {
            // There are currently no defined relationships between a WebsiteMarker and any other type of Marker.  Therefore, do nothing.
        }
        #endregion WebSite Methods

        #region Embedded Map Methods
        /// <summary>
        /// Show the new EmbeddedMap in the current Map.
        /// Plot it where the mouse is currently located.
        /// </summary>
        /// <param name="map">The new EmbeddedMap to show.</param>
        public void EmbeddedMap_AddToMap(MapControl mapControl, Map map)
        {
            // A sub-map can be placed only once per map; a repeated add is ignored.
            if (mapControl.ContainsDto(map) == true)
                return;

            MarkerEmbeddedMap markerEmbeddedMap = new MarkerEmbeddedMap();
            // The marker stores the sub-map's Id; the title and Tag are filled in later when
            // handlers are bound.
            markerEmbeddedMap.Id = map.Id;
            mapControl.MarkerAddNew(markerEmbeddedMap, Cursor.Position);
        }

        /// <summary>
        /// Bind all event handlers required by the Map Control.
        /// </summary>
        /// <param name="marker">The Marker to be event-bound.</param>
        private void EmbeddedMap_BindEventHandlers(MarkerEmbeddedMap marker)
        {
            // Bind Event-handlers required by the ARS Map control itself
            marker.MarkerMouseDown += EmbeddedMap_MarkerMouseDown;
            marker.MarkerMouseUp += EmbeddedMap_MarkerMouseUp;

            // Bind Event-handlers required by the Context Menu
            marker.contextMenuStrip.CustomContextMenuOpening += EmbeddedMap_ContextMenuStrip_Opening;
            marker.toolStripMenuItemDelete.Click += EmbeddedMap_ToolStripMenuItemDelete_Click;

            // Handlers stay bound when the sub-map cannot be found; only the title, Tag and
            // navigator image are skipped.
            Map subMap = Builder.CoordinatorDataStore.MapMarkerGet(marker.Id);
            if (subMap == null)
                return; // probably should throw an exception, but this event happens in a UI thread so it would crash the UI

            marker.Text = subMap.Title;
            marker.Tag = subMap;
            _formMapConfigure.MapNavigator.MapSetImage(subMap, 36);
        }

        /// <summary>
        /// Obtain an instance of the MarkerEmbeddedMap on which a Context Menu was activated.
        /// </summary>
        /// <param name="item">The menu item that the mouse-click occurred on.</param>
        /// <returns>An instance of the MarkerEmbeddedMap or null if none found.</returns>
        private MarkerEmbeddedMap EmbeddedMap_GetMarkerForToolStripItem(ToolStripMenuItem item)
        {
            // Returns null when the menu was opened from a control that is not inside a sub-map
            // marker.
            return (item.Owner as ContextMenuStrip).SourceControl.Parent as MarkerEmbeddedMap;
        }

        /// <summary>
        /// Highlight the Markers related to an EmbeddedMap while the Alt key is held down.
        /// </summary>
        /// <param name="marker">The Marker that was clicked.</param>
        private void EmbeddedMap_MarkerMouseDown(Marker marker, MouseEventArgs e)
        {
            // Only a bare Alt press highlights related markers.
            if (Control.ModifierKeys != Keys.Alt)
                return;

            EmbeddedMap_HighlightMarkersRelatedTo(marker as MarkerEmbeddedMap, true);
        }

        /// <summary>
        /// Remove the highlight from the Markers related to an EmbeddedMap.
        /// </summary>
        /// <param name="marker">The Marker that was clicked.</param>
        private void EmbeddedMap_MarkerMouseUp(Marker marker, MouseEventArgs e)
        {
            // Always clears highlights on mouse-up, whatever keys are held.
            EmbeddedMap_HighlightMarkersRelatedTo(marker as MarkerEmbeddedMap, false);
        }

        /// <summary>
        /// Event handler that will enable/disable men items on the Context Menu depending
        /// on whether the Marker is read-only.
        /// Right-click on the EmbeddedMap.
        /// </summary>
        /// <param name="sender">The Event handler for the menu to operate on.</param>
        /// <param name="e">Event handler's cancellation method.</param>
        private void EmbeddedMap_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The menu is left unchanged when the sender is not on a sub-map marker.
            MarkerEmbeddedMap owner = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerEmbeddedMap;
            if (owner == null)
                return;

            bool readOnly = owner.IsReadOnly;

            // Delete is only visible on editable maps.
            owner.toolStripMenuItemDelete.Visible = (readOnly == false);

            // Show the menu only if any situationally-visible menu items are visible
            e.Cancel = (HasVisibleItems(sender as ContextMenuStrip) == false);
        }

        /// <summary>
        /// The navigator image changes only after the user confirms the deletion.
        /// </summary>
        private void EmbeddedMap_ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            MarkerEmbeddedMap marker = EmbeddedMap_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
                return;

            if (PromptUserAndDeleteMarker(marker) == false)
                return;

            // Tag can be null when the sub-map lookup failed during binding.
            _formMapConfigure.MapNavigator.MapSetImage((marker.Tag as Map), 35);
        }

        /// <summary>
        /// Deletes the specified EmbeddedMap from all Maps.
        /// </summary>
        /// <param name="embeddedMap">The EmbeddedMap to be deleted.</param>
        public void EmbeddedMap_Delete(Map embeddedMap)
        {
            // Need to keep track of which Maps are updated so we are not repeatedly updating the same Map (multiple Markers might exist per Dto).
            List<int> mapIdList = new List<int>();

            // Maps repeated in AllMaps are processed only the first time they appear.
            foreach (Map map in AllMaps)
            {
                // Check whether we have done this Map already
                if (mapIdList.Contains(map.Id) == true)
                    continue;

                // Remember how many Markers existed before any deletions occur.  Only update the Map if there was a Marker removed.
                // This is necessary because there may be other Collections in the Map (regardless of whether a corresponding Marker exists).
                int markerCount = map.Markers.Count;
                // The Id is marked as done before removal is attempted.
                mapIdList.Add(map.Id);

                // Remove the Dto's Marker in this Map
                EmbeddedMap_DeleteInMap(map, embeddedMap);

                // Check whether there was a Marker that needed to be removed from the Map
                if (markerCount != map.Markers.Count)
                {
                    // Saving and view refresh happen only when the marker count dropped.
                    Builder.CoordinatorDataStore.MapUpdate(map);
                    Builder.CoordinatorViewer.MapUpdate(map);
                }
            }
        }

        /// <summary>
        /// Does not save the map; the caller saves it after comparing marker counts.
        /// </summary>
        private void EmbeddedMap_DeleteInMap(Map map, Map embeddedMap)
        {
            if (map == null)
                return;

            MarkerEmbeddedMap marker = map.Markers.GetMarkerContainingDto(embeddedMap) as MarkerEmbeddedMap;
            if (marker == null)
                return;

            // Only the first marker holding this sub-map is removed.
            map.Markers.Remove(marker);
        }

        /// <summary>
        /// Highlights all Markers, on all known Maps, that have a relationship to the 
        /// specified EmbeddedMapMarker.
        /// </summary>
        /// <param name="markermap">Marker that has a relationship to other Map Markers.</param>
        /// <param name="doHighlight">Whether Markers should be highlighted or not (i.e. whether they should be colored or not).</param>
        private void EmbeddedMap_HighlightMarkersRelatedTo(MarkerEmbeddedMap markermap, bool doHighlight)
        {
            // There are currently no defined relationships between an EmbeddedMapMarker and any other type of Marker.  Therefore, do nothing.
        }
        #endregion Embedded Map Methods

        #region Door Methods
        /// <summary>
        /// Show the new Door in the current Map.
        /// Plot it where the mouse is currently located.
        /// </summary>
        /// <param name="door">The new Door to show.</param>
        public void Door_AddToMap(MapControl mapControl, AccessControlDoor door)
        {
            // A door is placed at most once per map.
            if (mapControl.ContainsDto(door) == true)
                return;

            MarkerDoor marker = new MarkerDoor();
            marker.Id = door.Id;
            // ParentId holds the door's panel Id; later door lookups, permission checks and panel
            // highlighting all depend on it.
            marker.ParentId = door.Panel.Id;
            // Camera links are copied by Id at placement time, so cameras linked to the door
            // afterwards are not added to this marker.
            foreach (Camera camera in door.LinkedCameras)
                marker.LinkedCameras.Add(camera.Id);

            // The door is placed at the current cursor position.
            mapControl.MarkerAddNew(marker, Cursor.Position);
        }

        /// <summary>
        /// Bind all event handlers required by the Map Control.
        /// </summary>
        /// <param name="marker">The Marker to be event-bound.</param>
        private void Door_BindEventHandlers(MarkerDoor marker)
        {
            // Bind Event-handlers required by the ARS Map control itself
            marker.MarkerMouseDown += Door_MarkerMouseDown;
            marker.MarkerMouseUp += Door_MarkerMouseUp;
            // Double-click sends an Open command when the user has either door permission.
            marker.MarkerDoubleClicked += Door_MarkerDoubleClicked;

            // Bind Event-handlers required by the Context Menu
            marker.contextMenuStrip.CustomContextMenuOpening += Door_ContextMenuStrip_Opening;
            marker.toolStripMenuItemLinkCamera.Click += Door_ToolStripMenuItemLinkCamera_Click;
            marker.toolStripMenuItemOpen.Click += Door_ToolStripMenuItemOpen_Click;
            marker.toolStripMenuItemUnlock.Click += Door_ToolStripMenuItemUnlock_Click;
            marker.toolStripMenuItemReinstate.Click += Door_ToolStripMenuItemReinstate_Click;
            marker.toolStripMenuItemLockout.Click += Door_ToolStripMenuItemLockout_Click;
            marker.toolStripMenuItemSecure.Click += Door_ToolStripMenuItemSecure_Click;
            marker.toolStripMenuItemRecentActivity.Click += Door_ToolStripMenuItemRecentActivity_Click;
            marker.toolStripMenuItemDelete.Click += Door_ToolStripMenuItemDelete_Click;

            // The door is found by panel Id and door Id together, so a wrong ParentId makes the
            // lookup fail.
            AccessControlDoor door = Builder.CoordinatorDataStore.AccessControlDoorGet(marker.ParentId, marker.Id);
            if (door == null)
                return; // probably should throw an exception, but this event happens in a UI thread so it would crash the UI

            // When the lookup fails, Tag stays null and every door command then returns early.
            marker.Text = door.Title;
            marker.Tag = door;
            _formMapConfigure.MapNavigator.DoorSetImage(door, 66);
        }

        /// <summary>
        /// Obtain an instance of the MarkerDoor on which a Context Menu was activated.
        /// </summary>
        /// <param name="item">The menu item that the mouse-click occurred on.</param>
        /// <returns>An instance of the MarkerDoor or null if none found.</returns>
        private MarkerDoor Door_GetMarkerForToolStripItem(ToolStripMenuItem item)
        {
            // Returns null if the clicked control's parent is not a door marker.
            return (item.Owner as ContextMenuStrip).SourceControl.Parent as MarkerDoor;
        }

        /// <summary>
        /// Highlight the Markers related to a door while the Alt key is held down.
        /// </summary>
        /// <param name="marker">The Marker that was clicked.</param>
        private void Door_MarkerMouseDown(Marker marker, MouseEventArgs e)
        {
            // Only a bare Alt press highlights the panel and linked cameras.
            if (Control.ModifierKeys != Keys.Alt)
                return;

            Door_HighlightMarkersRelatedTo(marker as MarkerDoor, true);
        }

        /// <summary>
        /// Remove the highlight from the Markers related to a door.
        /// </summary>
        /// <param name="marker">The Marker that was clicked.</param>
        private void Door_MarkerMouseUp(Marker marker, MouseEventArgs e)
        {
            // Mouse-up always clears those highlights.
            Door_HighlightMarkersRelatedTo(marker as MarkerDoor, false);
        }

        /// <summary>
        /// Open a door when a Door on the Map is double-clicked upon.
        /// </summary>
        /// <param name="marker"></param>
        /// <param name="e"></param>
        private void Door_MarkerDoubleClicked(Marker marker, MouseEventArgs e)
        {
            // Get the DoorMarker being dbl-clicked upon, validating the Marker is a door of some sort.
            MarkerDoor doorMarker = marker as MarkerDoor;
            if (doorMarker == null)
                return;

            // Permissions are checked on the door's panel, identified by ParentId.
            bool isOpenAuthorized = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccessControlPanel, doorMarker.ParentId, PermissionCodeEnum.AccessPanelAuthorizeToOpenDoor);
            bool isUnlockAuthorized = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccessControlPanel, doorMarker.ParentId, PermissionCodeEnum.AccessPanelAuthorizeToUnlockDoor);

            // Either permission is enough here, while the context menu offers Open only to users
            // with unlock permission.
            if (isOpenAuthorized | isUnlockAuthorized)
                Door_Open(doorMarker);
        }

        /// <summary>
        /// Event handler that will enable/disable men items on the Context Menu depending
        /// on the privileges of the current user.
        /// Right-click on the Door.
        /// </summary>
        /// <param name="sender">The Event handler for the menu to operate on.</param>
        /// <param name="e">Event handler's cancellation method.</param>
        private void Door_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The menu is left as it is when the sender is not on a door marker.
            MarkerDoor owner = GetMarkerOwningContextMenu(sender as CustomContextMenuStrip) as MarkerDoor;
            if (owner == null)
                return;

            bool readOnly = owner.IsReadOnly;
            bool canOpen = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccessControlPanel, owner.ParentId, PermissionCodeEnum.AccessPanelAuthorizeToOpenDoor);
            bool canUnlock = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccessControlPanel, owner.ParentId, PermissionCodeEnum.AccessPanelAuthorizeToUnlockDoor);

            // On editable maps only camera linking and delete are offered; door commands need a
            // read-only, live view.
            owner.toolStripMenuItemLinkCamera.Visible = (readOnly == false);
            owner.toolStripMenuSeparator1.Visible = (readOnly == false);

            // Open and the lock-state commands all depend on unlock permission alone; open
            // permission by itself shows none of them.
            owner.toolStripMenuItemOpen.Visible = (readOnly == true && canUnlock == true);
            owner.toolStripMenuSeparator2.Visible = (readOnly == true && canUnlock == true);
            owner.toolStripMenuItemUnlock.Visible = (readOnly == true && canUnlock == true);
            owner.toolStripMenuItemReinstate.Visible = (readOnly == true && canUnlock == true);
            owner.toolStripMenuItemLockout.Visible = (readOnly == true && canUnlock == true);
            owner.toolStripMenuItemSecure.Visible = (readOnly == true && canUnlock == true);
            owner.toolStripMenuSeparator3.Visible = (readOnly == true && canUnlock == true);

            // Recent activity depends on open permission.
            owner.toolStripMenuItemRecentActivity.Visible = (readOnly == true && canOpen == true);

            owner.toolStripMenuItemDelete.Visible = (readOnly == false);

            // Show the menu only if any situationally-visible menu items are visible
            e.Cancel = (HasVisibleItems(sender as CustomContextMenuStrip) == false);
        }

        /// <summary>
        /// The marker may be null here; it is passed on without a check.
        /// </summary>
        private void Door_ToolStripMenuItemLinkCamera_Click(object sender, EventArgs e)
        {
            MarkerDoor marker = Door_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            // ShowFormLinkedCameras receives the marker even when it is null.
            ShowFormLinkedCameras(marker);
        }

        private void Door_ToolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            MarkerDoor marker = Door_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            Door_Open(marker);
        }

        /// <summary>
        /// Shared by the double-click and the menu Open item.
        /// </summary>
        private void Door_Open(MarkerDoor marker)
        {
            if (marker == null)
                return;

            // it's a delayed process, so we want to show the old state until the 
            // status returns
            marker.PreviousState = marker.State;

            AccessControlDoor door = marker.Tag as AccessControlDoor;
            if (door == null)
                return;

            // The animated icon starts right after the command, before any status comes back.
            Builder.CoordinatorAccessControl.DoorOpen(door);
            marker.ShowAnimatedIcon();
        }

        private void Door_ToolStripMenuItemUnlock_Click(object sender, EventArgs e)
        {
            MarkerDoor marker = Door_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
                return;

            // it's a delayed process, so we want to show the old state until the 
            // status returns
            marker.PreviousState = marker.State;

            AccessControlDoor door = marker.Tag as AccessControlDoor;
            if (door == null)
                return;

            // No animated icon is shown for unlock; only Open shows one.
            Builder.CoordinatorAccessControl.DoorUnlock(door);
        }

        private void Door_ToolStripMenuItemReinstate_Click(object sender, EventArgs e)
        {
            MarkerDoor marker = Door_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
                return;

            // it's a delayed process, so we want to show the old state until the 
            // status returns
            marker.PreviousState = marker.State;

            AccessControlDoor door = marker.Tag as AccessControlDoor;
            if (door == null)
                return;

            // Sends the reinstate command and waits for the status update to change the marker.
            Builder.CoordinatorAccessControl.DoorReinstate(door);
        }

        private void Door_ToolStripMenuItemLockout_Click(object sender, EventArgs e)
        {
            MarkerDoor marker = Door_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
                return;

            // it's a delayed process, so we want to show the old state until the 
            // status returns
            marker.PreviousState = marker.State;

            AccessControlDoor door = marker.Tag as AccessControlDoor;
            if (door == null)
                return;

            // Sends the lockout command; the marker keeps its old state until the status returns.
            Builder.CoordinatorAccessControl.DoorLockOut(door);
        }

        private void Door_ToolStripMenuItemSecure_Click(object sender, EventArgs e)
        {
            MarkerDoor marker = Door_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
                return;

            // it's a delayed process, so we want to show the old state until the 
            // status returns
            marker.PreviousState = marker.State;

            AccessControlDoor door = marker.Tag as AccessControlDoor;
            if (door == null)
                return;
            
            // Sends the secure command; the marker changes only when the status returns.
            Builder.CoordinatorAccessControl.DoorSecure(door);
        }

        private void Door_ToolStripMenuItemRecentActivity_Click(object sender, EventArgs e)
        {
            MarkerDoor marker = Door_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
                return;

            // The dialog is modal and disposed when closed; it gets a null door when Tag is not
            // set.
            using (FormRecentActivity formRecentActivity = new FormRecentActivity(marker.Tag as AccessControlDoor))
                formRecentActivity.ShowDialog();
        }

        private void Door_ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            MarkerDoor marker = Door_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
                return;

            // The navigator image changes only after the user confirms the deletion.
            if (PromptUserAndDeleteMarker(marker) == false)
                return;

            // Tag can be null when the door lookup failed during binding.
            _formMapConfigure.MapNavigator.DoorSetImage((marker.Tag as AccessControlDoor), 67);
        }

        /// <summary>
        /// Shows the Door in question on every Map where it is found to be assigned.
        /// </summary>
        /// <param name="door">Dto of the matching Marker we are attempting to find.</param>
        public void Door_ShowInMap(AccessControlDoor door)
        {
            // Nothing is opened when no map holds this door.
            List<Map> maps = GetMapsContainingDto(door);
            if (maps.Count == 0)
                return;

            foreach (Map map in maps)
            {
                // Maps already in a tile are selected there; others are opened in a new view.
                Tile tile = Builder.CoordinatorViewer.TileGet(map);
                if (tile != null)
                {
                    MapControl mapControl = tile.MapControl;
                    mapControl.IsSelected = true;
                    Builder.CoordinatorViewer.FireMapViewSelectionChanged();

                    Door_MarkerHighlight(mapControl.Map, door);
                    continue;
                }
                else
                {
                    MapControl mapControl = Builder.CoordinatorViewer.MapAdd(map);
                    Door_MarkerHighlight(mapControl.Map, door);
                }
            }
        }

        /// <summary>
        /// Queries the Dto to determine if it is on at least one Map.  If it is, then
        /// a true value is returned, otherwise a false value is returned.
        /// </summary>
        /// <param name="door">Dto of the matching Marker we are attempting to find.</param>
        /// <returns>Indicates whether the Dto was found to be on a Map or not.</returns>
        public bool IsDoorOnMap(AccessControlDoor door)
        {
            // Counts every map holding the door, opened or not.
            return GetMapsContainingDto(door).Count > 0;
        }

        private void Door_MarkerHighlight(Map map, AccessControlDoor door)
        {
            MarkerDoor marker = map.Markers.GetMarkerContainingDto(door) as MarkerDoor;
            if (marker == null)
                return;

            // Highlighting is switched on here and not cleared in this file.
            marker.Highlighted = true;
        }

        /// <summary>
        /// Displays the current door state in each instance of the map in which it is placed.
        /// </summary>
        /// <param name="door">The door to display the state of.</param>
        /// <param name="state">The current state of the door.</param>
        public void Door_StateInMap(AccessControlDoor door, AccessControlDoorState state)
        {
            // Find all maps that have been opened and contain the specified door, then update them with
            // the current door state. Do not display states in unopened maps!
            foreach (Map map in GetOpenMapsContainingDto(door))
            {
                // Every tile showing the map gets the new state, not only the first one.
                List<Tile> tileList = Builder.CoordinatorViewer.TilesGet(map);
                // It is quite possible to get only a map, with no tile containing it!
                if (tileList != null)
                {
                    // Find all tiles that contain this map, and update them with this door's
                    // current state.
                    foreach (Tile tile in tileList)
                    {
                        MapControl mapControl = tile.MapControl;
                        // States are applied to each tile's own map object.
                        Door_MarkerStateChange(mapControl.Map, door, state);
                    }
                }
            }
        }

        private void Door_MarkerStateChange(Map map, AccessControlDoor door, AccessControlDoorState state)
        {
            MarkerDoor marker = map.Markers.GetMarkerContainingDto(door) as MarkerDoor;
            if (marker == null)
                return;

            // The state shown until now becomes PreviousState, replacing the value saved when the
            // command was sent.
            marker.PreviousState = marker.State;

            marker.State = state;

            // Only the Opened state starts the animation; other states change the marker without
            // it.
            if (state == AccessControlDoorState.Opened)
                marker.ShowAnimatedIcon();
        }

        /// <summary>
        /// Highlights all Markers, on all known Maps, that have a relationship to the 
        /// specified MarkerDoor.
        /// </summary>
        /// <param name="marker">Marker that has a relationship to other Map Markers.</param>
        /// <param name="doHighlight">Whether Markers should be highlighted or not (i.e. whether they should be colored or not).</param>
        private void Door_HighlightMarkersRelatedTo(MarkerDoor marker, bool doHighlight)
        {
            // Highlights the door's panel and linked cameras in the door's own map only; the door
            // marker itself is left alone.
            foreach (Marker mrkr in Door_GetMarkersRelatedTo(marker))
                mrkr.Highlighted = doHighlight;
        }

        /// <summary>
        /// Returns a list of Markers, in the Map of the specified MarkerDoor, that have a relationship to it:
        /// its Access Control Panel and its linked Cameras.
        /// </summary>
        /// <param name="marker">Marker that has a relationship to other Map Markers.</param>
        private List<Marker> Door_GetMarkersRelatedTo(MarkerDoor marker)
        {
            List<Marker> markerList = new List<Marker>();

            // Obtain the Map from the Marker
            Map map = GetMap(marker);
            // A marker that belongs to no map has no related markers.
            if (map == null)
                return markerList;

            // Add the AccessControlPanel, if it exists in the Map
            MarkerAccessControlPanel panelMarker = AccessControlPanel_GetMarkerPanel(map, marker.ParentId);
            if (panelMarker != null)
                markerList.Add(panelMarker);

            // Add all the linked Cameras, if there are any in the Map
            List<MarkerCamera> cameras = Door_GetCamerasLinkedToDoor(map, marker);
            markerList.AddRange(cameras);

            return markerList;
        }

        /// <summary>
        /// Linked cameras missing from this map are skipped silently.
        /// </summary>
        private List<MarkerCamera> Door_GetCamerasLinkedToDoor(Map map, MarkerDoor marker)
        {
            List<MarkerCamera> cameraMarkerList = new List<MarkerCamera>();

            foreach (int id in marker.LinkedCameras)
            {
                // The camera lookup may return null; then no marker matches and nothing is added.
                Camera camera = Builder.CoordinatorDataStore.CameraGet(id);
                MarkerCamera cameraMarker = map.Markers.GetMarkerContainingDto(camera) as MarkerCamera;
                if (cameraMarker != null)
                    cameraMarkerList.Add(cameraMarker);
            }

            return cameraMarkerList;
        }
        #endregion Door Methods

        #region Intrusion Panel Methods
        public void IntrusionPanel_AddToMap(MapControl mapControl, IntrusionPanel panel)
        {
            // An intrusion panel is placed at most once per map.
            if (mapControl.ContainsDto(panel) == true)
                return;

            MarkerIntrusionPanel marker = new MarkerIntrusionPanel();
            marker.Id = panel.Id;
            // Only the Id is set on the marker, and it is placed at the current cursor position.
            mapControl.MarkerAddNew(marker, Cursor.Position);
        }
        #endregion Intrusion Panel Methods
    }
}
