using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorMap
    {
        #region vars

        private MarkerIntrusionSensor _markerIntrusionSensor;
        private MarkerIntrusionArea _markerIntrusionArea;
        private ColorDialog _colorDialog;
        private FormMapConfigure _formMapConfigure;
        #endregion vars



        #region Speaker Event Handlers

        /// <summary>
        /// Adds a speaker device to map.
        /// </summary>
        /// <param name="mapControl">Map Control.</param>
        /// <param name="speaker">The speaker.</param>
        private void Speaker_AddToMap(
            MapControl mapControl,
            Speaker speaker
            )
        {
            if (mapControl.ContainsDto(speaker))
                return;

            MarkerSpeaker markerSpeaker = new MarkerSpeaker();
            markerSpeaker.Id = speaker.Id;
            markerSpeaker.Text = String.Format(Resources.Speaker_Marker_Text_Label, speaker.Title);

            // Position
            Point location = Cursor.Position;
            mapControl.MarkerAddNew(markerSpeaker, location);
        }

        /// <summary>
        /// Binds the context menu event handlers for the given speaker marker.
        /// </summary>
        /// <param name="marker">Speaker Marker.</param>
        private void Speaker_BindEventHandlers(MarkerSpeaker marker)
        {
            // Context Menu Strip
            marker.contextMenuStrip.CustomContextMenuOpening +=
                new System.ComponentModel.CancelEventHandler(Speaker_ContextMenuStrip_Opening);

            // Delete
            marker.toolStripMenuItemDelete.Click +=
                new EventHandler(Speaker_ToolStripMenuItemDelete_Click);


            // Get the device related to this marker id.
            Device speaker = Builder.CoordinatorDataStore.GetDevice(marker.Id);
            if (speaker is null)
            {
                return;
            }

            // Update Marker Title.
            marker.Text = speaker.Title;
            // Store the Device object in the Marker Tag for use when needed.
            marker.Tag = speaker;

            _formMapConfigure.MapNavigator.SpeakerSetImage(marker.Tag as Speaker, 151);
        }

        /// <summary>
        /// Prepares the speaker context menu before it opens.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Cancel event data.</param>
        private void Speaker_ContextMenuStrip_Opening(
           object sender,
           System.ComponentModel.CancelEventArgs e
           )
        {
            MarkerSpeaker marker = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerSpeaker;
            if (marker is null)
                return;
            
            // The speaker is taken from the marker Tag, which Speaker_BindEventHandlers sets. A
            // marker whose device was not found in the data store has no Speaker tag, so no menu
            // changes are made.
            if (!(marker.Tag is Speaker speaker))
                return;

            bool isReadOnly = marker.IsReadOnly;

            bool isUserAuthorized_ToDelete =
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.WebClient, marker.Id, PermissionCodeEnum.DeleteDevice);

            bool isUserAuthorized_ToControl =
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.WebClient, marker.Id, PermissionCodeEnum.ControlDevice);

            if (isReadOnly && isUserAuthorized_ToControl)
            {
                if (!(sender is CustomContextMenuStrip sourceContextMenuStrip))
                {
                    return;
                }

                // Outputs are added to the menu only when the marker is read-only and the user may
                // control the device. Existing items are kept in their order and are never
                // removed, so an output deleted from the device keeps its menu entry.
                foreach (DigitalOutput output in speaker.DigitalOutputs)
                {
                    //Add new menu item for each digital output without remove or sort existing items.
                    CustomToolStripMenuItem item = null;
                    bool addedToMenu = false;
                    try
                    {
                        item = new CustomToolStripMenuItem();
                        item.Click += new System.EventHandler(ToolStripDigitalOutput_Click);
                        item.Text = output.Title;
                        item.Name = output.Title;
                        item.Tag = output.AlarmType;
                        bool isVisualStudioMenu = true;
                        // Items are matched by the output's alarm type held in the item Tag, not
                        // by title. An item whose title changed is renamed in place, so reopening
                        // the menu never adds a duplicate for the same output. The cast in the
                        // foreach assumes every item in the strip is a CustomToolStripMenuItem.
                        foreach (CustomToolStripMenuItem menuItem in sourceContextMenuStrip.Items)
                        {
                            if (menuItem.Tag != null && menuItem.Tag.ToString() == output.AlarmType)
                            {
                                if (menuItem.Text != output.Title)
                                {
                                    menuItem.Text = output.Title;
                                    menuItem.Name = output.Title;
                                }
                                isVisualStudioMenu = false;
                                break;
                            }
                        }
                        if (isVisualStudioMenu)
                        {
                            sourceContextMenuStrip.Items.Add(item);
                            addedToMenu = true;
                        }
                    }
                    catch (Exception exception)
                    {
                        CoordinatorLogging.LogError(Resources.Speaker_DODItem_Add_Error, exception);
                    }
                    finally
                    {
                        // An item that was built but not added to the strip has its Click handler
                        // unhooked and is disposed, whether it matched an existing entry or an
                        // exception stopped it. Only items actually added stay alive and remain
                        // wired.
                        if (!addedToMenu && item != null)
                        {
                            item.Click -= new System.EventHandler(ToolStripDigitalOutput_Click);
                            item.Dispose();
                        }
                    }
                }
                // This assignment is overwritten a few lines below, where the final Delete
                // visibility is computed. In the read-only branch that final value is always
                // false.
                marker.toolStripMenuItemDelete.Visible = isReadOnly;
            }

            // Delete
            marker.toolStripMenuItemDelete.Visible = isUserAuthorized_ToDelete && !isReadOnly;


        }


        /// <summary>
        /// Handles a Speaker Digital Output event.
        /// </summary>
        /// <param name="sender">Speaker object sender.</param>
        /// <param name="e">Event arguments</param>
        private void ToolStripDigitalOutput_Click(object sender, EventArgs e)
        {
            MarkerSpeaker marker = null;
            Speaker speaker = null;
            try
            {
                marker = Speaker_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
                // The item's ToString result is its text, which the menu builder set to the output
                // title.
                string doutput = sender.ToString();

                if (marker is null || string.IsNullOrEmpty(doutput))
                {
                    return;
                }

                speaker = marker.Tag as Speaker;
                if (speaker != null && speaker.Settings != null)
                {
                    // The outputs are read by deserializing speaker.Settings, not from
                    // speaker.DigitalOutputs. The click only triggers an output whose title
                    // exactly equals the clicked item's text.
                    List<DigitalOutput> digitalOutput = (List<DigitalOutput>)JsonSerializer.Deserialize(speaker.Settings, typeof(List<DigitalOutput>));
                    // When several outputs share a title, Find returns the first match. A title
                    // that is no longer in Settings does nothing.
                    DigitalOutput found = digitalOutput.Find(x => x.Title == sender.ToString());

                    if (found != null)
                    {
                        Builder.CoordinatorHal.TriggerDigitalOutput(speaker, found);
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure while deserializing or triggering is logged and swallowed, so the
                // click never throws back into the menu.
                CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.DigitalOutputTriggerFailed), exception);
            }
        }

        /// <summary>
        /// Toolstrip item speaker delete.
        /// </summary>
        /// <param name="sender">Specified in the parent call.</param>
        /// <param name="e">Specified in the parent call.</param>
        private void Speaker_ToolStripMenuItemDelete_Click(
            object sender,
            EventArgs e
            )
        {
            MarkerSpeaker marker = Speaker_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker is null)
                return;

            if (!PromptUserAndDeleteMarker(marker))
                return;

            // This runs only when the user confirmed and the marker was deleted. It resets the
            // navigator image of the related entry.
            _formMapConfigure.MapNavigator.SpeakerSetImage(marker.Tag as Speaker, 152);
        }

        /// <summary>
        /// Get's the Speaker Marker for a given toolstrip menu item.
        /// </summary>
        /// <param name="item">The menu item.</param>
        /// <returns>The Speaker Marker</returns>
        private MarkerSpeaker Speaker_GetMarkerForToolStripItem(
            ToolStripMenuItem item
            )
        {
            // The marker is found through the menu's SourceControl, whose parent is the marker.
            // When the menu no longer has a source control, a warning is logged and null is
            // returned.
            ContextMenuStrip contextMenuStrip = item.Owner as ContextMenuStrip;
            if (contextMenuStrip.SourceControl is null)
            {
                CoordinatorLogging.LogWarning(Resources.Speaker_ContextMenu_OpeningEventCancelMsg);
                return null;
            }

            // The result is null when the control's parent is not a speaker marker.
            return contextMenuStrip.SourceControl.Parent as MarkerSpeaker;
        }

        /// <summary>
        /// Called when a Speaker Device Object has been updated.
        /// </summary>
        /// <param name="device">Speaker.</param>
        public void SpeakerTitle_Update(Speaker device)
        {
            try
            {
                // Map ids that were already handled are remembered, so a map listed more than once
                // in AllMaps is processed only once.
                List<int> mapIds = new List<int>();
                foreach (Map map in AllMaps)
                {
                    if (!mapIds.Contains(map.Id))
                    {
                        int count = map.Markers.Count;
                        // Update the speaker the maps it is on.
                        Speaker_UpdateInMap(map, device);
                        if (count != map.Markers.Count)
                        {
                            Builder.CoordinatorDataStore.MapUpdate(map);
                            Builder.CoordinatorViewer.MapUpdate(map);
                        }

                        mapIds.Add(map.Id);
                    }
                }
            }
            catch (Exception exception)
            {
                // Failures are logged only as a warning with the message text, and the loop stops
                // at the map that failed.
                CoordinatorLogging.LogWarning(exception.Message);
            }
        }

        /// <summary>
        /// Updates the speaker for the given map.
        /// </summary>
        /// <param name="map">The map.</param>
        /// <param name="device">The device related to this map.</param>
        private void Speaker_UpdateInMap(
            Map map,
            Speaker device
            )
        {
            if (map is null)
                return;

            // Is the speaker on this map?
            MarkerSpeaker markerSpeaker = map.Markers.GetMarkerContainingDto(device) as MarkerSpeaker;
            if (markerSpeaker is null)
                return;

            // Every marker with the device id is retitled, whatever its marker type, once one
            // speaker marker for the device exists on the map.
            foreach (Marker marker in map.Markers)
            {
                if (marker.Id == device.Id)
                {
                    marker.Text = device.Title;
                }
            }

            Builder.CoordinatorDataStore.MapUpdate(map);
        }

        /// <summary>
        /// Called when a Speaker Device Object has been deleted.
        /// </summary>
        /// <param name="device">Speaker.</param>
        public void Speaker_Delete(Speaker device)
        {
            List<int> mapIds = new List<int>();
            foreach (Map map in AllMaps)
            {
                if (!mapIds.Contains(map.Id))
                {
                    int count = map.Markers.Count;
                    // Update the speaker the maps it is on.
                    Speaker_DeleteInMap(map, device);
                    if (count != map.Markers.Count)
                    {
                        Builder.CoordinatorDataStore.MapUpdate(map);
                        Builder.CoordinatorViewer.MapUpdate(map);
                    }

                    mapIds.Add(map.Id);
                }
            }
        }

        /// <summary>
        /// Deletes the speaker in the given map.
        /// </summary>
        /// <param name="map">The map.</param>
        /// <param name="device">The device related to this map.</param>
        private void Speaker_DeleteInMap(
            Map map,
            Speaker device
            )
        {
            if (map is null)
                return;

            // Is the speaker on this map?
            MarkerSpeaker markerSpeaker = map.Markers.GetMarkerContainingDto(device) as MarkerSpeaker;
            if (markerSpeaker is null)
                return;

            // Only the first speaker marker that holds the device is removed.
            map.Markers.Remove(markerSpeaker);
            Builder.CoordinatorDataStore.MapUpdate(map);
        }

        #endregion Speaker Event Handlers



        #region Pc Device Event Handlers

        /// <summary>
        /// Binds the context menu event handlers for the given person count marker group.
        /// </summary>
        /// <param name="pcMarker">Person Count Marker.</param>
        private void PcCamera_BindEventHandlers(MarkerPeopleCountGroup pcMarker)
        {
            if (pcMarker != null)
            {
                // Context Menu Strip
                ((ToolStripDropDown)pcMarker.contextMenuStrip).Opening +=
                    new System.ComponentModel.CancelEventHandler(PcGroup_ContextMenuStrip_Opening);

                // Delete
                pcMarker.toolStripMenuItemDelete.Click +=
                    new EventHandler(PcGroup_ToolStripMenuItemDelete_Click);

                // Handlers are bound before the lookup. A marker whose view is missing still has a
                // working menu but keeps its stored text and gets no Tag.
                PeopleCountView pcView = Builder.CoordinatorDataStore.GetPeopleCountView(pcMarker.Id);
                if (pcView is null)
                {
                    return;
                }

                pcMarker.Text = pcView.Title;

                pcMarker.Tag = pcView;
            }
        }

        /// <summary>
        /// Called when [opening].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void PcGroup_ContextMenuStrip_Opening(
            object sender,
            System.ComponentModel.CancelEventArgs e
        )
        {
            MarkerPeopleCountGroup marker = GetPcMarkerOwningContextMenu(sender as ContextMenuStrip);
            if (marker == null)
                return;

            bool isReadOnly = marker.IsReadOnly;

            marker.toolStripMenuItemDelete.Visible = !isReadOnly;

            // When nothing is left to show, for example when the marker is read-only and Delete is
            // hidden, opening is cancelled so no empty menu appears.
            e.Cancel = !HasVisibleItems(sender as ContextMenuStrip);
        }

        /// <summary>
        /// Called when PeopleCountView has been updated.
        /// </summary>
        /// <param name="pcView">The people count view data.</param>
        public void PeopleCountGroupShowData(
            PeopleCountView pcView)
        {
            // Only maps that are currently shown in a map control are updated. Maps that are not
            // open are left as they are.
            foreach (MapControl mapControl in Builder.CoordinatorViewer.MapControls)
            {
                MarkerPeopleCountGroup pcGroupMarker = mapControl.Map.PcMarkers.GetPcGroupMarker(pcView.Id);
                if (pcGroupMarker != null)
                {
                    UpdatePcCountOnMap(pcView, pcGroupMarker);
                }
            }
        }
        /// <summary>
        /// Updates the number of persons inside the group.
        /// </summary>
        /// <param name="pcView">The find people count view.</param>
        /// <param name="pcGroupMarker">People count group marker</param>
        private void UpdatePcCountOnMap(PeopleCountView pcView, MarkerPeopleCountGroup pcGroupMarker)
        {
            // The shown count is clamped at zero, but the thresholds are tested with the raw
            // value.
            int realCount = pcView.CurrentCountWithInitialCount;
            pcGroupMarker.CurrentCount = realCount < 0 ? 0 : realCount;
            pcGroupMarker.MaxAllowedCount = pcView.MaxAllowedCount;
            pcGroupMarker.Title = pcView.Title;
            // The colour starts green, and later checks override it, so red wins over orange. A
            // threshold of zero or less disables that level. For example, with warning 8, max 10
            // and count 9 the marker is orange, and with count 10 it is red.
            pcGroupMarker.StateColor = Color.Green;
            if (pcView.WarningCount > 0 && realCount >= pcView.WarningCount)
            {
                pcGroupMarker.StateColor = Color.Orange;
            }
            if (pcView.MaxAllowedCount > 0 && realCount >= pcView.MaxAllowedCount)
            {
                pcGroupMarker.StateColor = Color.Red;
            }            
        }

        /// <summary>
        /// Deletes person count view in maps.
        /// </summary>
        /// <param name="pcView">People count view to remove from the maps.</param>
        public void PcView_Delete(PeopleCountView pcView)
        {
            List<int> mapIds = new List<int>();
            // Snapshots are taken so markers can be removed while looping.
            foreach (Map map in AllMaps.ToArray())
            {
                if (!mapIds.Contains(map.Id))
                {
                    int count = map.PcMarkers.Count;
                    mapIds.Add(map.Id);

                    foreach (MarkerPeopleCountGroup marker in map.PcMarkers.ToArray())
                    {
                        // Markers are matched by ViewID, which PcGroup_AddToMap sets equal to Id.
                        if (marker.ViewID == pcView.Id)
                        {
                            map.PcMarkers.Remove(marker);
                        }
                    }
                    if (count != map.PcMarkers.Count)
                    {
                        Builder.CoordinatorDataStore.MapUpdate(map);
                        Builder.CoordinatorViewer.MapUpdate(map);
                        // After removal, the remaining groups on the map are redrawn from the
                        // stored views.
                        PeopleCountDataRefreshOnMap(map);
                    }
                }
            }
        }

        public void PeopleCountDataRefreshOnMap(Map map)
        {
            if (map == null)
            {
                return;
            }

            foreach (MarkerPeopleCountGroup marker in map.PcMarkers)
            {
                PeopleCountView view = Builder.CoordinatorDataStore.PeopleCountViewGet(marker.ViewID);
                if (view != null)
                {
                    // This refreshes the group on every open map control, not only on this map.
                    PeopleCountGroupShowData(view);
                }
            }
        }

        /// <summary>
        /// Gets the PC marker owning context menu.
        /// </summary>
        /// <param name="contextMenu">The context menu.</param>
        /// <returns></returns>
        private MarkerPeopleCountGroup GetPcMarkerOwningContextMenu(ContextMenuStrip contextMenu)
        {
            if (contextMenu == null)
                return null;
            if (contextMenu.SourceControl == null)
                return null;
            return contextMenu.SourceControl.Parent as MarkerPeopleCountGroup;
        }

        /// <summary>
        /// Toolstrip item pc count delete.
        /// </summary>
        /// <param name="sender">Specified in the parent call.</param>
        /// <param name="e">Specified in the parent call.</param>
        private void PcCamera_ToolStripMenuItemDelete_Click(
            object sender,
            EventArgs e
        )
        {
            MarkerPeopleCountGroup marker = PcCamera_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
                return;

            PromptUserAndDeletePcMarker(marker);
        }

        /// <summary>
        /// Toolstrip item pc group delete.
        /// </summary>
        /// <param name="sender">Specified in the parent call.</param>
        /// <param name="e">Specified in the parent call.</param>
        private void PcGroup_ToolStripMenuItemDelete_Click(
            object sender,
            EventArgs e
        )
        {
            MarkerPeopleCountGroup marker = PcCamera_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
                return;

            PromptUserAndDeletePcMarker(marker);
        }

        /// <summary>
        /// Gets the PC marker for tool strip item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        private MarkerPeopleCountGroup PcCamera_GetMarkerForToolStripItem(ToolStripMenuItem item)
        {
            // This throws when the item has no owning ContextMenuStrip or the menu has no source
            // control. A parent that is not a people-count group gives null.
            return (item.Owner as ContextMenuStrip).SourceControl.Parent as MarkerPeopleCountGroup;
        }

        /// <summary>
        /// Adds a pcGroup device to map.
        /// </summary>
        /// <param name="mapControl">Map Control.</param>
        /// <param name="pcView">The people count view.</param>
        public void PcGroup_AddToMap(
            MapControl mapControl,
            PeopleCountView pcView)
        {
            MarkerPeopleCountGroup markerPeopleCount = new MarkerPeopleCountGroup();
            markerPeopleCount.Id = pcView.Id;
            markerPeopleCount.ViewID = pcView.Id;
            markerPeopleCount.Title = pcView.Title;
            // Unlike UpdatePcCountOnMap, the count is not clamped here, so a negative count is
            // shown as it is.
            markerPeopleCount.CurrentCount = pcView.CurrentCountWithInitialCount;
            markerPeopleCount.MaxAllowedCount = pcView.MaxAllowedCount;
            markerPeopleCount.StateColor = Color.Green;

            // These are the same colour rules as UpdatePcCountOnMap: green by default, orange from
            // the warning count, and red from the maximum. A limit of zero or less is ignored.
            if (pcView.WarningCount > 0 && pcView.CurrentCountWithInitialCount >= pcView.WarningCount)
            {
                markerPeopleCount.StateColor = Color.Orange;
            }
            if (pcView.MaxAllowedCount > 0 && pcView.CurrentCountWithInitialCount >= pcView.MaxAllowedCount)
            {
                markerPeopleCount.StateColor = Color.Red;
            }
            
            Point location = Cursor.Position;

            mapControl.MarkerAddNewPeopleCount(markerPeopleCount, location);
        }
        #endregion Pc Group Device Event Handlers

        #region Network Device Event Handlers

        /// <summary>
        /// Adds a network device to map.
        /// </summary>
        /// <param name="mapControl">Map Control.</param>
        /// <param name="device">The network device.</param>
        public void NetworkDevice_AddToMap(
            MapControl mapControl,
            NetworkSwitchDevice device
            )
        {
            // A switch that is already on the map is not added twice.
            if (mapControl.ContainsDto(device))
                return;

            MarkerNetworkSwitch markerNetworkSwitch = new MarkerNetworkSwitch();
            markerNetworkSwitch.Id = device.Id;

            // Position
            Point location = Cursor.Position;
            mapControl.MarkerAddNew(markerNetworkSwitch, location);
        }

        /// <summary>
        /// Binds the context menu event handlers for the given network switch marker.
        /// </summary>
        /// <param name="markerNetworkSwitch">Network Switch Marker.</param>
        private void NetworkDevice_BindEventHandlers(MarkerNetworkSwitch markerNetworkSwitch)
        {
            // Marker
            markerNetworkSwitch.MarkerMouseDown +=
                new Marker.MarkerMouseHandler(NetworkSwitch_MarkerMouseDown);
            markerNetworkSwitch.MarkerMouseUp +=
                new Marker.MarkerMouseHandler(NetworkSwitch_MarkerMouseUp);

            // Context Menu Strip
            ((ToolStripDropDown)markerNetworkSwitch.contextMenuStrip).Opening +=
                new System.ComponentModel.CancelEventHandler(NetworkSwitch_ContextMenuStrip_Opening);

            // Delete
            markerNetworkSwitch.toolStripMenuItemDelete.Click +=
                new EventHandler(NetworkSwitch_ToolStripMenuItemDelete_Click);

            // Get the network switch related to this marker id.
            NetworkSwitchDevice networkSwitch = Builder.CoordinatorDataStore.NetworkSwitchDeviceGet(markerNetworkSwitch.Id);
            if (networkSwitch is null)
            {
                return;
            }

            // Update Marker Title.
            markerNetworkSwitch.Text = networkSwitch.Title;
            // Store the Device object in the Marker Tag for use when needed.
            markerNetworkSwitch.Tag = networkSwitch;
            // The navigator image depends on whether the switch supports ONVIF.
            if (networkSwitch.SupportOnVif)
            {
                _formMapConfigure.MapNavigator.NetworkSwitchSetImage(networkSwitch, 108);
            }
            else
            {
                _formMapConfigure.MapNavigator.NetworkSwitchSetImage(networkSwitch, 126);
            }
        }

        private void NetworkSwitch_MarkerMouseDown(Marker marker, MouseEventArgs e)
        {
            // Highlighting starts only when Alt alone is held, because an exact comparison means
            // Alt+Shift does not match. Mouse-up always clears the highlight.
            if (Control.ModifierKeys != Keys.Alt)
                return;

            NetworkSwitch_HighlightMarkersRelatedTo(marker as MarkerNetworkSwitch, true);
        }

        private void NetworkSwitch_MarkerMouseUp(Marker marker, MouseEventArgs e)
        {
            NetworkSwitch_HighlightMarkersRelatedTo(marker as MarkerNetworkSwitch, false);
        }

        /// <summary>
        /// Get's the Network Switch Marker for a given toolstrip menu item.
        /// </summary>
        /// <param name="item">The menu item.</param>
        /// <returns>The Network Switch Marker.</returns>
        private MarkerNetworkSwitch NetworkSwitch_GetMarkerForToolStripItem(
            ToolStripMenuItem item
            )
        {
            // This throws when the menu or its source control is missing, unlike the speaker
            // lookup, which logs a warning and returns null.
            return (item.Owner as ContextMenuStrip).SourceControl.Parent as MarkerNetworkSwitch;
        }

        /// <summary>
        /// Show the Network Switch on Maps.
        /// </summary>
        /// <param name="networkSwitch">The network switch to show.</param>
        public void NetworkSwitch_ShowInMap(
            NetworkSwitchDevice networkSwitch
            )
        {
            List<Map> mapsWhereDtoIsOn = GetMapsContainingDto(networkSwitch);
            if (mapsWhereDtoIsOn.Count == 0)
                return;

            foreach (Map map in mapsWhereDtoIsOn)
            {
                // A map that is already shown in a tile is selected. A map that is not shown is
                // opened first, and in both cases the switch is highlighted.
                Tile tile = Builder.CoordinatorViewer.TileGet(map);
                if (tile != null)
                {
                    MapControl mapControl = tile.MapControl;
                    mapControl.IsSelected = true;

                    // Fire an Event
                    Builder.CoordinatorViewer.FireMapViewSelectionChanged();

                    NetworkSwitch_MarkerHighlight(mapControl.Map, networkSwitch);
                }
                else
                {
                    // Add the map and highlight it.
                    MapControl mapControl = Builder.CoordinatorViewer.MapAdd(map);

                    NetworkSwitch_MarkerHighlight(mapControl.Map, networkSwitch);
                }
            }
        }

        /// <summary>
        /// Determine if Network Switch is on a Map.
        /// </summary>
        /// <param name="networkSwitch">Network Switch.</param>
        /// <returns>true if it is on a map, false if it is not.</returns>
        public bool IsNetworkSwitchOnMap(
            NetworkSwitchDevice networkSwitch
            )
        {
            return GetMapsContainingDto(networkSwitch).Count > 0;
        }

        private void NetworkSwitch_MarkerHighlight(Map map, NetworkSwitchDevice networkSwitch)
        {
            MarkerNetworkSwitch marker = map.Markers.GetMarkerContainingDto(networkSwitch) as MarkerNetworkSwitch;
            if (marker == null)
            {
                return;
            }

            // The highlight is set and is never cleared here.
            marker.Highlighted = true;
        }

        /// <summary>
        /// Opening context menu.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void NetworkSwitch_ContextMenuStrip_Opening(
            object sender,
            System.ComponentModel.CancelEventArgs e
            )
        {
            MarkerNetworkSwitch marker = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerNetworkSwitch;
            if (marker == null)
                return;


            bool isReadOnly = marker.IsReadOnly;

            marker.toolStripMenuItemDelete.Visible = !isReadOnly;

            // Opening is cancelled when hiding Delete leaves the menu without any visible item.
            e.Cancel = !HasVisibleItems(sender as ContextMenuStrip);
        }

        /// <summary>
        /// Toolstrip item network switch delete.
        /// </summary>
        /// <param name="sender">Specified in the parent call.</param>
        /// <param name="e">Specified in the parent call.</param>
        private void NetworkSwitch_ToolStripMenuItemDelete_Click(
            object sender,
            EventArgs e
            )
        {
            MarkerNetworkSwitch marker = NetworkSwitch_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
                return;

            if (!PromptUserAndDeleteMarker(marker))
                return;

            // This resets the navigator image only after the user confirmed and the marker was
            // deleted.
            _formMapConfigure.MapNavigator.NetworkSwitchSetImage(marker.Tag as NetworkSwitchDevice, 125);
        }

        /// <summary>
        /// Called when a Network Switch Device Object has been deleted.
        /// </summary>
        /// <param name="device">Device.</param>
        public void NetworkSwitch_Delete(
            NetworkSwitchDevice device
            )
        {
            List<int> mapIds = new List<int>();
            foreach (Map map in AllMaps)
            {
                if (!mapIds.Contains(map.Id))
                {
                    mapIds.Add(map.Id);

                    // Update the network switch on the maps it is on.
                    int markerCount = map.Markers.Count;
                    // Unlike the speaker path, DeleteInMap does not save the map. The save happens
                    // here, and only when a marker was removed.
                    NetworkSwitch_DeleteInMap(device, map);
                    if (markerCount != map.Markers.Count)
                    {
                        Builder.CoordinatorDataStore.MapUpdate(map);
                        Builder.CoordinatorViewer.MapUpdate(map);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the network switch in the given map.
        /// </summary>
        /// <param name="device">Network switch device.</param>
        /// <param name="map">The map.</param>
        private void NetworkSwitch_DeleteInMap(
            NetworkSwitchDevice device,
            Map map
            )
        {
            if (map is null)
                return;

            // Is the Network Switch on this Map?
            MarkerNetworkSwitch marker = GetMarkerNetworkSwitchInMap(map, device.Id); ;
            if (marker is null)
                return;

            // Remove the Network Switch from the Map Object.
            map.Markers.Remove(marker);
        }

        /// <summary>
        /// Get the Network Device Marker on this map given a device id.
        /// </summary>
        /// <param name="map">The map.</param>
        /// <param name="deviceId">The device id.</param>
        private MarkerNetworkSwitch GetMarkerNetworkSwitchInMap(
            Map map,
            int deviceId
            )
        {
            foreach (Marker marker in map.Markers)
            {
                if (marker is MarkerNetworkSwitch markerNetworkSwitch)
                {
                    if (markerNetworkSwitch.Id == deviceId)
                    {
                        return markerNetworkSwitch;
                    }
                }
            }
            return null;
        }

        private void NetworkSwitch_HighlightMarkersRelatedTo(MarkerNetworkSwitch marker, bool doHighlight)
        {
            return;
        }
        #endregion Network Device Event Handlers

        #region Device Event Handlers

        private void Navigator_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Digital outputs are loaded only for device nodes. Panoramic, multi-viewer and
            // thermal cameras are skipped, and so is a node that already has an outputs folder, so
            // expanding a node again does not reload.
            if (!(e.Node.Tag is Device))
            {
                // Not a device
                return;
            }

            // Do not show panoramic cameras.     
            if (e.Node.Tag is CameraPanoramic)
            {
                return;
            }

            // Do not show multi viewer cameras.     
            if (e.Node.Tag is CameraMultiViewer)
            {
                return;
            }

            // Do not show thermal cameras.     
            if (e.Node.Tag is CameraThermal)
            {
                return;
            }

            // Already has the new tree: Digital outputs.
            if (Navigator_HasDigitalOutputsFolder(e.Node))
            {
                return;
            }

            Navigator_ShowDigitalOutputsDevice((Device)e.Node.Tag);
        }
        /// <summary>
        /// Determines whether the device node has a digital outputs folder.
        /// </summary>
        /// <param name="nodeDevice">The node device.</param>
        /// <returns></returns>
        private bool Navigator_HasDigitalOutputsFolder(TreeNode nodeDevice)
        {
            foreach (object child in nodeDevice.Nodes)
            {
                // This cast assumes every child of the node is a TreeNode.
                if ((((TreeNode)child).Tag as DigitalOutputsFolder) != null)
                {
                    return true;
                }
            }
            return false;
        }

        private void Navigator_ShowDigitalOutputsDevice(Device device)
        {
            if (device == null)
            {
                return;
            }

            // Outputs that are already known are shown at once. Otherwise they are fetched from
            // the HAL off the UI thread.
            if (device.DigitalOutputs.Count > 0)
            {
                Navigator_AddDigitalOutputsToDeviceAndCameras(device);
                return;
            }

            // Disposing the worker right after RunWorkerAsync does not stop the work that was
            // started. The completion handler still runs.
            using (BackgroundWorker worker = new BackgroundWorker())
            {
                worker.DoWork += Navigator_Worker_DoWork;
                worker.RunWorkerCompleted += Navigator_Worker_RunWorkerCompleted;
                worker.RunWorkerAsync(device);
            }
        }

        private void Navigator_Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            Device device = e.Argument as Device;
            Builder.CoordinatorHal.UpdateDigitalAlarmIO(device);
            e.Result = device;
        }

        private void Navigator_Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // On failure only a status message is shown. The node gets no folder, so the next
                // expand tries the load again.
                Builder.FormMain.ShowStatusMessageError(Resources.Failed_Load_DigitalOutput + e.Error.Message);
            }
            else
            {
                // RunWorkerCompleted is raised on the thread that started the worker, which here
                // is the UI thread, so the tree can be changed.
                Navigator_AddDigitalOutputsToDeviceAndCameras(e.Result as Device);
            }
        }
        #endregion Device Event Handlers
    }
}
