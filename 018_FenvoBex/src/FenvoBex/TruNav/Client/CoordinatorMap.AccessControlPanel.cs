/*
 * Manages access control panel markers on a map: placing them, wiring their mouse and context-menu
 * handlers, highlighting the door and camera markers tied to them, and removing them from every
 * map. AccessControlPanel_AddToMap places a marker that carries only the panel Id.
 * AccessControlPanel_BindEventHandlers uses that Id to look the panel up and store it in the
 * marker's Tag, and the menu handlers read the panel back from Tag. Links between markers are held
 * by door markers whose ParentId equals the panel Id. Deletion and highlighting both rely on that
 * link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    partial class CoordinatorMap
    {
        /// <summary>
        /// Adds the access control panel to a map.
        /// </summary>
        /// <param name="mapControl">The map onto which panel is to be added.</param>
        /// <param name="panel">The panel being added.</param>
        public void AccessControlPanel_AddToMap(MapControl mapControl, AccessControlPanel panel)
        {
            // Returns early so the same panel is never placed twice on one map.
            if (mapControl.ContainsDto(panel))
            {
                return;
            }

            // Only the Id is set here. Title and Tag come from the data-store lookup in
            // AccessControlPanel_BindEventHandlers, which keys on this Id.
            MarkerAccessControlPanel marker = new MarkerAccessControlPanel();
            marker.Id = panel.Id;

            // The marker is placed at the current screen cursor position.
            mapControl.MarkerAddNew(marker, Cursor.Position);
        }

        /// <summary> Binds the event handlers for marker panel. </summary>
        /// <param name="marker">The marker.</param>
        private void AccessControlPanel_BindEventHandlers(MarkerAccessControlPanel marker)
        {
            // Handlers are attached before the lookup, so the marker still responds to mouse and
            // menu events even when the panel is not found.
            marker.MarkerMouseDown += AccessControlPanel_MarkerMouseDown;
            marker.MarkerMouseUp += AccessControlPanel_MarkerMouseUp;
            marker.contextMenuStrip.CustomContextMenuOpening += AccessControlPanel_ContextMenuStrip_Opening;

            marker.toolStripMenuItemRecentActivity.Click += AccessControlPanel_ToolStripMenuItemRecentActivity_Click;
            marker.toolStripMenuItemProperties.Click += AccessControlPanel_ToolStripMenuItemProperties_Click;
            marker.toolStripMenuItemConfigure.Click += AccessControlPanel_ToolStripMenuItemConfigure_Click;
            marker.toolStripMenuItemDelete.Click += AccessControlPanel_ToolStripMenuItemDelete_Click;

            // When the lookup returns null, Tag stays unset, and the Properties and Configure
            // handlers then return early.
            var panel = Builder.CoordinatorDataStore.AccessControlPanelGet(marker.Id);
            if (panel == null)
            {
                return;
            }

            marker.Text = panel.Title;
            marker.Tag = panel;
            // The panel is passed to the navigator with the value 61; the delete handler makes the
            // same call with 62.
            _formMapConfigure.MapNavigator.AccessControlPanelSetImage(panel, 61);
        }

        private MarkerAccessControlPanel AccessControlPanel_GetMarkerForToolStripItem(ToolStripMenuItem item)
        {
            // The marker is found through the menu's SourceControl, whose Parent is the marker
            // control that opened the menu.
            return (item.Owner as ContextMenuStrip).SourceControl.Parent as MarkerAccessControlPanel;
        }

        /// <summary>
        /// Access Control Panel marker mouse down event.
        /// </summary>
        /// <param name="marker">The marker.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void AccessControlPanel_MarkerMouseDown(Marker marker, MouseEventArgs e)
        {
            // This is an equality test, so the highlight starts only when Alt is pressed alone;
            // Alt+Shift, for example, does not match.
            if (Control.ModifierKeys != Keys.Alt)
            {
                return;
            }

            AccessControlPanel_HighlightMarkersRelatedTo(marker as MarkerAccessControlPanel, true);
        }

        /// <summary>
        /// Access Control Panel marker mouse up event.
        /// </summary>
        /// <param name="marker">The marker.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void AccessControlPanel_MarkerMouseUp(Marker marker, MouseEventArgs e)
        {
            // There is no modifier check on release, so letting go of the mouse always clears the
            // highlight, even if Alt was released first.
            AccessControlPanel_HighlightMarkersRelatedTo(marker as MarkerAccessControlPanel, false);
        }

        /// <summary>
        /// Called just before the context menu strip for the Access Control Panel marker is shown.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CancelEventArgs" /> instance containing the event data.</param>
        private void AccessControlPanel_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            var markerAccessControlPanel = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerAccessControlPanel;
            if (markerAccessControlPanel == null)
            {
                return;
            }

            // The two flags decide the menu. Read-only and authorized shows only Recent Activity.
            // Editable and authorized shows the separator, Properties, Configure and Delete.
            // Without authorization every item is hidden.
            var readOnly = markerAccessControlPanel.IsReadOnly;
            var authorized = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.MapPanelAccessControl, markerAccessControlPanel.Id, PermissionCodeEnum.PublicActions);

            markerAccessControlPanel.toolStripMenuItemRecentActivity.Visible = readOnly && authorized;
            markerAccessControlPanel.toolStripMenuSeparator1.Visible = !readOnly && authorized;
            markerAccessControlPanel.toolStripMenuItemProperties.Visible = !readOnly && authorized;
            markerAccessControlPanel.toolStripMenuItemConfigure.Visible = !readOnly && authorized;
            markerAccessControlPanel.toolStripMenuItemDelete.Visible = !readOnly && authorized;

            // Cancelling when no item is visible keeps an empty menu from appearing, as in the
            // unauthorized case.
            e.Cancel = !HasVisibleItems(sender as ContextMenuStrip);
        }

        private void AccessControlPanel_ToolStripMenuItemRecentActivity_Click(object sender, EventArgs e)
        {
            var marker = AccessControlPanel_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
            {
                return;
            }

            // acp is null when Tag was never set, and it is passed to the form as is.
            var acp = marker.Tag as AccessControlPanel;
            using (var form = new FormRecentActivity(acp))
            {
                form.ShowDialog();
            }
        }

        private void AccessControlPanel_ToolStripMenuItemProperties_Click(object sender, EventArgs e)
        {
            var marker = AccessControlPanel_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
            {
                return;
            }

            var panel = marker.Tag as AccessControlPanel;
            if (panel == null)
            {
                return;
            }

            // The form is prefilled from the panel, and the type is forced to HttpClient both here
            // and when the values are saved.
            using (var form = new FormAccessControlPanelProperties(null))
            {
                form.PanelType = AccessControlPanelType.HttpClient;
                form.PanelTitle = panel.Title;
                form.PanelAddress = panel.Address;
                form.PanelPort = panel.Port;
                form.UserName = panel.UserName;
                form.Password = panel.Password;
                form.UseSsl = panel.UseSsl;

                // Any result other than OK leaves the panel unchanged and nothing is persisted.
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The edits are written into the same object held in the marker's Tag and then
                // saved through AccessControlPanelUpdate.
                panel.Type = AccessControlPanelType.HttpClient;
                panel.Title = form.PanelTitle;
                panel.Address = form.PanelAddress;
                panel.Port = form.PanelPort;
                panel.UserName = form.UserName;
                panel.Password = form.Password;
                panel.UseSsl = form.UseSsl;

                Builder.CoordinatorDataStore.AccessControlPanelUpdate(panel);
            }
        }

        private void AccessControlPanel_ToolStripMenuItemConfigure_Click(object sender, EventArgs e)
        {
            var marker = AccessControlPanel_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
            {
                return;
            }

            var panel = marker.Tag as AccessControlPanel;
            if (panel == null)
            {
                return;
            }

            using (var form = new FormWebBrowser())
            {
                form.Text = $"{panel.Title}: https://{panel.Address}:{panel.Port}";

                if (panel.UseSsl)
                {
                    form.Uri = $"https://{panel.Address}:{panel.Port}";
                }
                else
                {
                    form.Uri = $"http://{panel.Address}:{panel.Port}";
                }

                form.ShowDialog();
            }
        }

        private void AccessControlPanel_ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            var marker = AccessControlPanel_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
            {
                return;
            }

            // If the user declines the prompt or the marker is not deleted, the navigator image is
            // left as it is.
            if (!PromptUserAndDeleteMarker(marker))
            {
                return;
            }

            // The panel is read from the removed marker's Tag.
            _formMapConfigure.MapNavigator.AccessControlPanelSetImage(marker.Tag as AccessControlPanel, 62);
        }

        /// <summary> Highlights the doors that are linked to the given access control panel marker.  </summary>
        /// <param name="marker">The marker.</param>
        /// <param name="doHighlight">if set to <c>true</c> highlights, otherwise un-highlights.</param>
        private void AccessControlPanel_HighlightMarkersRelatedTo(MarkerAccessControlPanel marker, bool doHighlight)
        {
            // The related set holds the linked door markers plus the cameras linked to those
            // doors, and each one gets the same Highlighted value.
            var markers = AccessControlPanel_GetMarkersRelatedTo(marker);
            foreach (var m in markers)
            {
                m.Highlighted = doHighlight;
            }
        }

        public void AccessControlPanel_Delete(AccessControlPanel panel)
        {
            // ids records every map already handled, so a map that appears more than once in
            // AllMaps is processed only once.
            var ids = new List<int>();

            foreach (var map in AllMaps)
            {
                if (ids.Contains(map.Id))
                {
                    continue;
                }

                // The marker count is taken before the removal. Only maps that lost at least one
                // marker are saved to the data store and refreshed in the viewer.
                var count = map.Markers.Count;
                ids.Add(map.Id);

                AccessControlPanel_DeleteInMap(panel, map);

                if (count != map.Markers.Count)
                {
                    Builder.CoordinatorDataStore.MapUpdate(map);
                    Builder.CoordinatorViewer.MapUpdate(map);
                }
            }
        }

        private void AccessControlPanel_DeleteInMap(AccessControlPanel panel, Map map)
        {
            // A null map is skipped rather than treated as an error.
            if (map == null)
            {
                return;
            }

            // Remove any linked door markers.
            var doorMarkers = map.Markers.FindAll<MarkerDoor>().ToArray();
            // The loop runs over a ToArray snapshot, so removing items from map.Markers inside it
            // does not disturb the enumeration.
            foreach (var doorMarker in doorMarkers)
            {
                // Doors are removed even when the map holds no marker for the panel itself.
                if (doorMarker.ParentId == panel.Id)
                {
                    map.Markers.Remove(doorMarker);
                }
            }

            // Remove the panel marker.
            var panelMarker = AccessControlPanel_GetMarkerPanel(map, panel.Id);
            // A map with linked doors but no panel marker still loses those doors before this
            // return.
            if (panelMarker == null)
            {
                return;
            }

            map.Markers.Remove(panelMarker);
        }

        private MarkerAccessControlPanel AccessControlPanel_GetMarkerPanel(Map map, int panelId)
        {
            // A linear scan returns the first panel marker whose Id matches, or null if none does.
            var markers = map.Markers.FindAll<MarkerAccessControlPanel>();

            foreach (var marker in markers)
            {
                if (marker.Id == panelId)
                {
                    return marker;
                }
            }

            return null;
        }

        private List<Marker> AccessControlPanel_GetMarkersRelatedTo(MarkerAccessControlPanel marker)
        {
            var list = new List<Marker>();
            // When the marker's map cannot be found, an empty list is returned, so highlighting
            // does nothing.
            var map = GetMap(marker);
            if (map == null)
            {
                return list;
            }

            var doorMarkers = AccessControlPanel_GetMarkerDoorsForPanel(map, marker);
            var cameraMarkers = new List<MarkerCamera>();
            // Cameras are collected per door. A camera linked to two doors is added twice, which
            // only sets its Highlighted value twice.
            foreach (var doorMarker in doorMarkers)
            {
                cameraMarkers.AddRange(Door_GetCamerasLinkedToDoor(map, doorMarker));
            }
            // The doors come first in the list, then the cameras.
            list.AddRange(doorMarkers);
            list.AddRange(cameraMarkers);
            return list;
        }

        private List<MarkerDoor> AccessControlPanel_GetMarkerDoorsForPanel(Map map, MarkerAccessControlPanel marker)
        {
            var list = new List<MarkerDoor>();

            var doorMarkers = map.Markers.FindAll<MarkerDoor>();
            foreach (var doorMarker in doorMarkers)
            {
                // A door belongs to the panel when its ParentId equals the panel marker's Id.
                if (doorMarker.ParentId == marker.Id)
                {
                    list.Add(doorMarker);
                }
            }

            return list;
        }
    }
}
