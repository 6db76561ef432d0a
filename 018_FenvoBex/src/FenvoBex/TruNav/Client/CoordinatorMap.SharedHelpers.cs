/*
 * Provides the map-side helpers of the coordinator client: confirming and deleting markers,
 * opening the map configuration dialog, editing linked cameras, finding which maps hold a given
 * object, and handling data-store activity notifications. Most editing helpers share the one
 * _formMapConfigure dialog and act on the map currently loaded into its MapControl. ConfigureMap
 * fills a map's image and markers before the dialog opens and saves only an edited copy that
 * differs in XML from the original. The lookup methods differ only in which collection of maps
 * they scan: AllMaps, the data store's maps, or the maps in the viewer's open map controls.
 */
using System;
using System.Collections.Generic;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorMap
    {
        /// <summary>
        /// Asks for a Yes/No confirmation and deletes the marker from the configure form's map
        /// control only on Yes; the return value tells the caller whether the deletion happened,
        /// and a null marker returns false without a prompt.
        /// </summary>
        private bool PromptUserAndDeleteMarker(Marker marker)
        {
            if (marker == null)
            {
                return false;
            }

            var message = CoordinatorText.GetText(TextId.DeleteMarker);
            var caption = CoordinatorText.GetText(TextId.DeletingMarker);
            var deleteit = (System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes);
            if (deleteit)
            {
                _formMapConfigure.MapControl.MarkerDelete(marker);
            }

            return deleteit;
        }
        /// <summary>
        /// Does the same as PromptUserAndDeleteMarker for people-count group markers, passing the
        /// group marker to the same MarkerDelete call.
        /// </summary>
        private bool PromptUserAndDeletePcMarker(MarkerPeopleCountGroup marker)
        {
            if (marker == null)
            {
                return false;
            }

            var message = CoordinatorText.GetText(TextId.DeleteMarker);
            var caption = CoordinatorText.GetText(TextId.DeletingMarker);
            var deleteit = (System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes);
            if (deleteit)
            {
                _formMapConfigure.MapControl.MarkerDelete(marker);
            }

            return deleteit;
        }

        public void ConfigureMap(Map map)
        {
            if (map == null)
            {
                return;
            }

            // The image and both marker lists are built from stored bytes and XML only when still
            // missing, so a map that is already loaded keeps its current objects.
            if (map.Image == null)
            {
                map.Image = CoordinatorDataStore.ImageFromBytes(map.Title, map.ImageData);
            }
            if (map.Markers.Count == 0)
            {
                map.CreateMarkersFromXml(map.MarkerData);
            }
            if (map.PcMarkers.Count == 0)
            {
                // People-count markers are parsed from the same MarkerData XML as the ordinary
                // markers.
                map.CreatePcMarkersFromXml(map.MarkerData);
            }
            _formMapConfigure.Map = map;

            var result = _formMapConfigure.ShowDialog(Builder.FormMain);
            // Any result other than OK discards the dialog's edits, and nothing is stored or
            // audited.
            if (result != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            var tempMap = map.ToXml();
            var newMap = _formMapConfigure.MapControl.Map.ToXml();
            // Serializing both maps to XML and comparing the strings decides whether anything
            // changed; pressing OK without edits gives equal XML, so no update and no audit entry
            // are written.
            if (!tempMap.Equals(newMap))
            {
                map.ImportFrom(_formMapConfigure.MapControl.Map);
                Builder.CoordinatorDataStore.MapUpdate(map);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Map, map.Title, string.Format(Strings.AuditHistory_UpdatedMap, map.Title));
            }
        }

        /// <summary>
        /// Reaches the MapControl three parent levels above the marker; each level is checked so
        /// that a marker that is not yet placed in that hierarchy, or one under a different
        /// ancestor, gives null instead of throwing.
        /// </summary>
        private Map GetMap(Marker marker)
        {
            if (marker == null)
            {
                return null;
            }
            if (marker.Parent == null)
            {
                return null;
            }
            if (marker.Parent.Parent == null)
            {
                return null;
            }
            if (marker.Parent.Parent.Parent == null)
            {
                return null;
            }

            var mapControl = marker.Parent.Parent.Parent as MapControl;
            if (mapControl == null)
            {
                return null;
            }

            return mapControl.Map;
        }

        /// <summary>
        /// The menu's SourceControl is treated as a child of the marker, so its parent cast to
        /// Marker is returned, or null when that parent is not a Marker.
        /// </summary>
        private Marker GetMarkerOwningContextMenu(System.Windows.Forms.ContextMenuStrip contextMenu)
        {
            if (contextMenu == null)
            {
                return null;
            }
            if (contextMenu.SourceControl == null)
            {
                return null;
            }

            return contextMenu.SourceControl.Parent as Marker;
        }

        private void ShowFormLinkedCameras(Marker marker)
        {
            if (marker == null)
            {
                return;
            }

            // collect camera markers from map
            var cameras = new List<Camera>();
            // Only camera markers whose Tag holds a Camera are offered; camera markers with
            // another tag are skipped.
            foreach (Marker m in _formMapConfigure.MapControl.Map.Markers)
            {
                if (m is MarkerCamera)
                {
                    var camera = m.Tag as Camera;
                    if (camera != null)
                    {
                        cameras.Add(camera);
                    }
                }
            }

            // show camera window
            using (var formLinkedCameras = new FormLinkedCameras(marker))
            {
                formLinkedCameras.Cameras = cameras;
                // While the dialog is open, this handler highlights or unhighlights the matching
                // camera markers on the map as the user changes the selection.
                formLinkedCameras.CameraSelected += FormLinkedCameras_CameraSelected;
                var result = formLinkedCameras.ShowDialog(Builder.FormMain);
                // On cancel the marker's LinkedCameras list is left as it was.
                if (result != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // unselect all highlighted linked cameras
                foreach (Marker m in _formMapConfigure.MapControl.Map.Markers)
                {
                    if (m is MarkerCamera)
                    {
                        m.Highlighted = false;
                    }
                }

                // add selected cameras back into list
                marker.LinkedCameras.Clear();
                foreach (var camera in formLinkedCameras.Cameras)
                {
                    marker.LinkedCameras.Add(camera.Id);
                }
            }
        }

        /// <summary>
        /// Matches camera markers to the camera by comparing the marker Id with the camera Id, and
        /// sets their highlight to the selection state.
        /// </summary>
        private void FormLinkedCameras_CameraSelected(Camera camera, bool isSelected)
        {
            // select camera on map
            foreach (Marker m in _formMapConfigure.MapControl.Map.Markers)
            {
                if (m is MarkerCamera)
                {
                    if (m.Id == (camera).Id)
                    {
                        m.Highlighted = isSelected;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the map only if one contains the object and the user may view it; otherwise
        /// shows the no-rights message, which also appears when no map holds the object at all.
        /// </summary>
        private Map FindMapContainingDto(object dto)
        {
            var map = GetMapContainingDto(dto);
            if (map != null && Builder.CoordinatorPermissions.CanUserViewMap(map.Id))
            {
                return map;
            }

            var message = CoordinatorText.GetText(TextId.DoNotHaveRights);
            var caption = CoordinatorText.GetText(TextId.ProhibitedAction);
            System.Windows.Forms.MessageBox.Show(message, caption);

            return null;
        }

        /// <summary>
        /// Returns the first map in AllMaps whose markers contain the object, so when several maps
        /// hold it, only the earliest is found.
        /// </summary>
        public Map GetMapContainingDto(object dto)
        {
            foreach (Map m in AllMaps)
            {
                var marker = m.Markers.GetMarkerContainingDto(dto);
                if (marker != null)
                {
                    return m;
                }
            }

            return null; // map was not found
        }

        /// <summary>
        /// Scans AllMaps like GetMapContainingDto but collects every match, and the Contains check
        /// keeps each map only once.
        /// </summary>
        public List<Map> GetViewerMapsContainingDto(object dto)
        {
            var maps = new List<Map>();

            foreach (Map m in AllMaps)
            {
                var marker = m.Markers.GetMarkerContainingDto(dto);
                if (marker != null)
                {
                    if (!maps.Contains(m))
                    {
                        maps.Add(m);
                    }
                }
            }

            return maps;
        }

        /// <summary>
        /// Scans the data store's full map list instead of AllMaps, with no duplicate check.
        /// </summary>
        public List<Map> GetMapsContainingDto(object dto)
        {
            var maps = new List<Map>();

            foreach (Map m in Builder.CoordinatorDataStore.Maps)
            {
                var marker = m.Markers.GetMarkerContainingDto(dto);
                if (marker != null)
                {
                    maps.Add(m);
                }
            }

            return maps;
        }

        /// <summary>
        /// Looks only at maps shown in the viewer's open map controls.
        /// </summary>
        public List<Map> GetOpenMapsContainingDto(object dto)
        {
            var maps = new List<Map>();

            foreach (var mapControl in Builder.CoordinatorViewer.MapControls)
            {
                var marker = mapControl.Map.Markers.GetMarkerContainingDto(dto);
                if (marker != null)
                {
                    maps.Add(mapControl.Map);
                }
            }

            return maps;
        }

        /// <summary>
        /// Returns true at the first item that is not a separator and is Available, so a menu
        /// holding only separators or unavailable items counts as empty.
        /// </summary>
        private bool HasVisibleItems(System.Windows.Forms.ContextMenuStrip menu)
        {
            foreach (var item in menu.Items)
            {
                if ((item is System.Windows.Forms.ToolStripSeparator))
                {
                    continue;
                }
                if (!(item as System.Windows.Forms.ToolStripItem).Available)
                {
                    continue;
                }

                return true;
            }

            return false;
        }
        /// <summary>
        /// Hides every item by setting Visible to false; a null menu is ignored.
        /// </summary>
        private void HideContextMenu(System.Windows.Forms.ContextMenuStrip menu)
        {
            if (menu == null)
            {
                return;
            }

            foreach (var i in menu.Items)
            {
                (i as System.Windows.Forms.ToolStripItem).Visible = false;
            }
        }

        public void CoordinatorDataStore_LastActivityChangedNotification(Notification notification)
        {
            // Notifications from devices that are unknown by both address and MAC address are
            // ignored.
            var existingDevice = Builder.CoordinatorDataStore.GetDeviceByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress);
            if (existingDevice == null)
            {
                return;
            }

            // Motion notifications are not shown here; other types are sent to the maps once per
            // camera number, and a null or empty camera list does nothing.
            if (notification.Type != NotificationType.Motion)
            {
                if (notification.CameraNumbers != null && notification.CameraNumbers.Count > 0)
                {
                    foreach (var cameraNumber in notification.CameraNumbers)
                    {
                        Camera_ShowNotificationOnMaps(notification, existingDevice, cameraNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the changed view straight on to PeopleCountGroupShowData.
        /// </summary>
        public void CoordinatorDataStore_LastActivityChangedPeopleCountViewCountChanged(PeopleCountView view)
        {
            PeopleCountGroupShowData(view);
        }

        public void CoordinatorDataStore_LastActivityChangedParkingZoneCountChanged(ParkingZone view)
        {
        }
    }
}
