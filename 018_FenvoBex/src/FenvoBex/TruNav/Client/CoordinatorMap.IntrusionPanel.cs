using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    partial class CoordinatorMap
    {
        /// <summary>
        /// Binds the event handlers for marker panel.
        /// </summary>
        /// <param name="marker">The marker.</param>
        private void IntrusionPanel_BindEventHandlers(MarkerIntrusionPanel marker)
        {
            marker.MarkerMouseDown += IntrusionPanel_MarkerMouseDown;
            marker.MarkerMouseUp += IntrusionPanel_MarkerMouseUp;
            marker.contextMenuStrip.CustomContextMenuOpening += IntrusionPanel_ContextMenuStrip_Opening;

            marker.toolStripMenuItemRecentActivity.Click += IntrusionPanel_ToolStripMenuItemRecentActivity_Click;
            marker.toolStripMenuItemProperties.Click += IntrusionPanel_ToolStripMenuItemProperties_Click;
            marker.toolStripMenuItemConfigure.Click += IntrusionPanel_ToolStripMenuItemConfigure_Click;
            marker.toolStripMenuItemDelete.Click += IntrusionPanel_ToolStripMenuItemDelete_Click;

            // Handlers are bound before the lookup, so the menu and mouse events stay wired even
            // when the panel no longer exists in the data store; such a marker keeps no Tag and no
            // title.
            var panel = Builder.CoordinatorDataStore.IntrusionPanelGet(marker.Id, false);
            if (panel == null)
            {
                return;
            }

            // The Tag carries the panel object that the menu handlers and the highlight and delete
            // paths read back with an "as" cast.
            marker.Text = panel.Title;
            marker.Tag = panel;
            _formMapConfigure.MapNavigator.IntrusionPanelSetImage(panel, 87);
        }

        /// <summary> Returns the marker for the given context menu strip item.  </summary>
        /// <param name="item">The item.</param>
        private MarkerIntrusionPanel IntrusionPanel_GetMarkerForToolStripItem(ToolStripMenuItem item)
        {
            // Menu items live on the marker's context menu strip, whose SourceControl is a child
            // of the marker; the marker is therefore that child's Parent. A marker of another type
            // gives null, and each click handler returns on that.
            return (item.Owner as ContextMenuStrip).SourceControl.Parent as MarkerIntrusionPanel;
        }

        /// <summary>
        /// Intrusion panel marker mouse down event.
        /// </summary>
        /// <param name="marker">The marker.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void IntrusionPanel_MarkerMouseDown(Marker marker, MouseEventArgs e)
        {
            // Highlighting only starts when Alt alone is held; Alt combined with Ctrl or Shift
            // does not match this comparison.
            if (Control.ModifierKeys != Keys.Alt)
            {
                return;
            }

            IntrusionPanel_HighlightMarkersRelatedTo(marker as MarkerIntrusionPanel, true);
        }

        /// <summary>
        /// Intrusion panel marker mouse up event.
        /// </summary>
        /// <param name="marker">The marker.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void IntrusionPanel_MarkerMouseUp(Marker marker, MouseEventArgs e)
        {
            // Un-highlighting runs on every mouse up, with or without Alt, so highlights set on
            // mouse down are always cleared even if the key was released first.
            IntrusionPanel_HighlightMarkersRelatedTo(marker as MarkerIntrusionPanel, false);
        }

        /// <summary>
        /// Called just before the context menu strip for the intrusion panel marker is shown.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CancelEventArgs" /> instance containing the event data.</param>
        private void IntrusionPanel_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            var markerIntrusionPanel = GetMarkerOwningContextMenu(sender as ContextMenuStrip) as MarkerIntrusionPanel;
            if (markerIntrusionPanel == null)
            {
                return;
            }

            var readOnly = markerIntrusionPanel.IsReadOnly;
            // The permission check uses the access control node type together with the intrusion
            // panel's Id.
            var authorized = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.MapPanelAccessControl, markerIntrusionPanel.Id, PermissionCodeEnum.PublicActions);

            // Of this menu, only Delete can become visible here; if the user may not delete, the
            // menu has no visible items and the open is cancelled.
            markerIntrusionPanel.toolStripMenuItemRecentActivity.Visible = false;
            markerIntrusionPanel.toolStripMenuItemProperties.Visible = false;
            markerIntrusionPanel.toolStripMenuItemConfigure.Visible = false;
            markerIntrusionPanel.toolStripMenuItemDelete.Visible = !readOnly && authorized;

            // Cancelling when nothing is visible stops an empty menu from appearing.
            e.Cancel = !HasVisibleItems(sender as ContextMenuStrip);
        }

        /// <summary>
        /// Called when the "Recent Activity" context menu item is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void IntrusionPanel_ToolStripMenuItemRecentActivity_Click(object sender, EventArgs e)
        {
            var marker = IntrusionPanel_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
            {
                return;
            }
        }

        /// <summary>
        /// Called when the "Properties" context menu item is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void IntrusionPanel_ToolStripMenuItemProperties_Click(object sender, EventArgs e)
        {
            var marker = IntrusionPanel_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
            {
                return;
            }

            var panel = marker.Tag as IntrusionPanel;
        }

        /// <summary>
        /// Called when the "Configure" context menu is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void IntrusionPanel_ToolStripMenuItemConfigure_Click(object sender, EventArgs e)
        {
            var marker = IntrusionPanel_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
            {
                return;
            }
            var panel = marker.Tag as IntrusionPanel;
        }

        /// <summary>
        /// Called when the "Delete" context menu is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void IntrusionPanel_ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            var marker = IntrusionPanel_GetMarkerForToolStripItem(sender as ToolStripMenuItem);
            if (marker == null)
            {
                return;
            }

            IntrusionPanel_MarkerDelete(marker);
        }

        /// <summary> Deletes the supplied <paramref name="marker"/> from the map. </summary>
        public void IntrusionPanel_MarkerDelete(Marker marker)
        {
            // The navigator image is updated only when the user confirmed and the marker was
            // removed.
            if (!PromptUserAndDeleteMarker(marker))
            {
                return;
            }

            _formMapConfigure.MapNavigator.IntrusionPanelSetImage(marker.Tag as IntrusionPanel, 94);
        }

        /// <summary> Highlights the markers that are linked to the given intrusion panel marker.  </summary>
        /// <param name="marker">The marker.</param>
        /// <param name="doHighlight">if set to <c>true</c> highlights, otherwise un-highlights.</param>
        private void IntrusionPanel_HighlightMarkersRelatedTo(MarkerIntrusionPanel marker, bool doHighlight)
        {
            var map = GetMap(marker);
            if (map == null)
            {
                return;
            }

            // Only markers on the same map as the clicked marker are highlighted; the lookup reads
            // the panel's Id, so a marker without a panel Tag cannot be handled here.
            var panel = marker.Tag as IntrusionPanel;
            if (panel == null)
            {
                return;
            }

            var panelMarkers = IntrusionPanel_GetMarkersRelatedTo(map, panel);
            foreach (var panelMarker in panelMarkers)
            {
                panelMarker.Highlighted = doHighlight;
            }
        }

        public void IntrusionPanel_Delete(IntrusionPanel panel)
        {
            // Maps already handled are tracked by Id, so a map that AllMaps yields more than once
            // is processed only once.
            var ids = new List<int>();

            foreach (var map in AllMaps)
            {
                if (ids.Contains(map.Id))
                {
                    continue;
                }

                // The marker count before and after deletion shows whether anything was removed;
                // the map is saved and the viewer refreshed only in that case, so untouched maps
                // cause no writes.
                var count = map.Markers.Count;
                ids.Add(map.Id);

                IntrusionPanel_DeleteInMap(map, panel);

                if (count != map.Markers.Count)
                {
                    Builder.CoordinatorDataStore.MapUpdate(map);
                    Builder.CoordinatorViewer.MapUpdate(map);
                }
            }
        }

        private void IntrusionPanel_DeleteInMap(Map map, IntrusionPanel panel)
        {
            if (map == null)
            {
                return;
            }

            // Remove any linked markers.
            var markers = IntrusionPanel_GetMarkersRelatedTo(map, panel);
            foreach (var marker in markers)
            {
                map.Markers.Remove(marker);
            }

            // Remove the panel marker.
            var panelMarker = IntrusionPanel_GetMarkerPanel(map, panel.Id);
            if (panelMarker == null)
            {
                return;
            }

            map.Markers.Remove(panelMarker);
        }

        private MarkerIntrusionPanel IntrusionPanel_GetMarkerPanel(Map map, int panelId)
        {
            foreach (var marker in map.Markers)
            {
                var markerPanel = marker as MarkerIntrusionPanel;
                if (markerPanel != null && markerPanel.Id == panelId)
                {
                    return markerPanel;
                }
            }

            return null;
        }

        /// <summary>
        /// Areas come before sensors in the result, whatever order they have on the map. Only
        /// direct children are matched by ParentId; nothing is found recursively.
        /// </summary>
        private List<Marker> IntrusionPanel_GetMarkersRelatedTo(Map map, IntrusionPanel panel)
        {
            var list = new List<Marker>();

            foreach (var m in map.Markers)
            {
                var area = m as MarkerIntrusionArea;
                if (area != null)
                {
                    if (area.ParentId == panel.Id)
                    {
                        list.Add(area);
                    }
                }
            }

            foreach (var m in map.Markers)
            {
                var sensor = m as MarkerIntrusionSensor;
                if (sensor != null)
                {
                    if (sensor.ParentId == panel.Id)
                    {
                        list.Add(sensor);
                    }
                }
            }

            return list;
        }
    }
}
