using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Is responsible for processing the actions triggered by events acting on the <see cref="Navigator"/> class.
    /// Actions include executing updating the <see cref="Navigator"/> by the coordinator class after an update has occurred to the cache.
    /// </summary>
    public partial class CoordinatorNavigator
    {
        #region Private Methods

        #region Processing ViewFolder Folders from Data Store Changes

        /// <summary>
        /// Refresh the People Count View Folders
        /// </summary>
        private void RefreshPeopleCountViewFolders()
        {
            // All three lists are built before the tree is touched, so the adds and deletes below
            // cannot change what counts as removed or updated in this pass.
            List<PeopleCountViewFolder> addedPeopleCountViewFolders = GetAddedPeopleCountViewFolders();
            List<PeopleCountViewFolder> removedPeopleCountViewFolders = GetRemovedPeopleCountViewFolders();
            List<PeopleCountViewFolder> updatedPeopleCountViewFolders = GetUpdatedPeopleCountViewFolders();

            foreach (PeopleCountViewFolder peopleCountViewFolder in addedPeopleCountViewFolders)
            {
                // The added list was built before this loop, but an earlier iteration may already
                // have created this folder's node, so it is looked up again to avoid a duplicate
                // node.
                if (_navigator.PeopleCountViewFolderNodeFind(peopleCountViewFolder.FolderId) == null) // Ensure it is not already in the tree
                {
                    // -1 stands for "no parent folder"; which node PeopleCountViewFolderNodeFind
                    // returns for it is decided there.
                    int parentFolderId = peopleCountViewFolder.Parent == null ? -1 : peopleCountViewFolder.Parent.FolderId;
                    TreeNode parentFolderNode = _navigator.PeopleCountViewFolderNodeFind(parentFolderId); // Get the parent folder node to add child device to
                    PeopleCountViewFoldersAdd(peopleCountViewFolder, parentFolderNode);
                }
            }

            foreach (PeopleCountViewFolder peopleCountViewFolder in removedPeopleCountViewFolders)
            {
                TreeNode peopleCountViewFolderNode = _navigator.PeopleCountViewFolderNodeFind(peopleCountViewFolder.FolderId);
                if (peopleCountViewFolderNode != null)
                {
                    // Remove objects related to tiles
                    foreach (TreeNode peopleCountViewNode in peopleCountViewFolderNode.Nodes)
                    {
                        // The tiles, map entries and logical events of each child view are
                        // released while the child nodes still exist. This must happen before
                        // PeopleCountViewFolderDelete removes the subtree, or the views can no
                        // longer be reached.
                        var countView = peopleCountViewNode.Tag as PeopleCountView;
                        Builder.CoordinatorViewer.PeopleCountingClose(countView);
                        Builder.CoordinatorMap.PcView_Delete(countView);
                        Builder.CoordinatorSettings.LogicalEventDelete(countView);
                    }
                }

                // This is called for every removed folder, even when no node was found above.
                _navigator.PeopleCountViewFolderDelete(peopleCountViewFolder);
            }

            foreach (PeopleCountViewFolder peopleCountViewFolder in updatedPeopleCountViewFolders)
            {
                _navigator.PeopleCountViewFolderUpdate(peopleCountViewFolder);
            }
        }

        /// <summary>
        /// Compare the <see cref="ApplicationDataStore"/> against the <see cref="Navigator"/> to identify <see cref="PeopleCountViewFolder"/>s that have been added
        /// in the mean time.
        /// </summary>
        private List<PeopleCountViewFolder> GetAddedPeopleCountViewFolders()
        {
            List<PeopleCountViewFolder> addedPeopleCountViewFolders = new List<PeopleCountViewFolder>();

            foreach (PeopleCountViewFolder peopleCountViewFolder in Builder.CoordinatorDataStore.PeopleCountViewFolders)
            {
                if (!_navigator.ContainsPeopleCountViewFolder(peopleCountViewFolder))
                {
                    addedPeopleCountViewFolders.Add(peopleCountViewFolder);
                }
            }

            return addedPeopleCountViewFolders;
        }

        /// <summary>
        /// Compare the <see cref="Navigator"/> against the <see cref="ApplicationDataStore"/> to identify <see cref="PeopleCountViewFolder"/>s that have been removed
        /// in the mean time.
        /// </summary>
        private List<PeopleCountViewFolder> GetRemovedPeopleCountViewFolders()
        {
            List<PeopleCountViewFolder> removedPeopleCountViewFolders = new List<PeopleCountViewFolder>();

            foreach (TreeNode peopleCountViewFolderNode in _navigator.AllNodesPeopleCountViewFolder)
            {
                PeopleCountViewFolder peopleCountViewFolder = peopleCountViewFolderNode.Tag as PeopleCountViewFolder;
                // A folder counts as removed when its FolderId is absent from the store. Object
                // identity is not used.
                if (!Builder.CoordinatorDataStore.ContainsPeopleCountViewFolder(peopleCountViewFolder.FolderId))
                {
                    removedPeopleCountViewFolders.Add(peopleCountViewFolder);
                }
            }

            return removedPeopleCountViewFolders;
        }

        /// <summary>
        /// Compare the <see cref="Navigator"/> against the <see cref="ApplicationDataStore"/> to identify <see cref="PeopleCountViewFolder"/>s that have been updated
        /// in the mean time.
        /// </summary>
        private List<PeopleCountViewFolder> GetUpdatedPeopleCountViewFolders()
        {
            List<PeopleCountViewFolder> updatedPeopleCountViewFolders = new List<PeopleCountViewFolder>();

            foreach (TreeNode peopleCountViewFolderNode in _navigator.AllNodesPeopleCountViewFolder)
            {
                PeopleCountViewFolder peopleCountViewFolder = peopleCountViewFolderNode.Tag as PeopleCountViewFolder;
                // Only folders still in the store are checked, so a folder is never reported both
                // removed and updated.
                if (Builder.CoordinatorDataStore.ContainsPeopleCountViewFolder(peopleCountViewFolder.FolderId) &&
                    HasPeopleCountViewFolderAppearanceChange(peopleCountViewFolder, peopleCountViewFolderNode))
                {
                    updatedPeopleCountViewFolders.Add(peopleCountViewFolder);
                }
            }

            return updatedPeopleCountViewFolders;
        }

        /// <summary>
        /// Has the UI changed in any way from the data age?
        /// </summary>
        /// <param name="viewfolder">The People Count View Folder</param>
        /// <param name="node">The node</param>
        /// <returns>Has the UI changed</returns>
        private bool HasPeopleCountViewFolderAppearanceChange(PeopleCountViewFolder viewfolder, TreeNode node)
        {
            // A title change wins outright; the parent checks below are only reached when the
            // title already matches.
            if (viewfolder.Title != node.Text)
            {
                return true;
            }

            // A root-level folder sits directly under treeNodePeopleCounting. When both sides
            // agree on that, there is nothing more to compare.
            if (viewfolder.Parent == null && node.Parent == treeNodePeopleCounting)
            {
                return false;
            }
            if (viewfolder.Parent == null)
            {
                return true;
            }
            // The node's parent is not a folder, but the data says it should be. That means the
            // folder moved into a folder.
            if (!(node.Parent.Tag is PeopleCountViewFolder))
            {
                return true;
            }

            if (viewfolder.Parent.FolderId != (node.Parent.Tag as PeopleCountViewFolder).FolderId)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Processing PeopleCountView Folders From Data Store Changes

        /// <summary>
        /// Refresh the People Count Views
        /// </summary>
        private void RefreshPeopleCountViews()
        {
            List<PeopleCountView> addedPeopleCountViews = GetAddedPeopleCountViews();
            List<PeopleCountView> removedPeopleCountViews = GetRemovedPeopleCountViews();
            List<PeopleCountView> updatedPeopleCountViews = GetUpdatedPeopleCountViews();

            foreach (PeopleCountView peopleCountView in addedPeopleCountViews)
            {
                // A view without a parent folder looks up folder id -1.
                int parentFolderId = peopleCountView.Parent == null ? -1 : peopleCountView.Parent.FolderId;
                TreeNode parentFolderNode = _navigator.PeopleCountViewFolderNodeFind(parentFolderId); // Get the parent folder node to add child people counting view to
                PeopleCountingAdd(peopleCountView, parentFolderNode);
            }

            foreach (PeopleCountView peopleCountView in removedPeopleCountViews)
            {
                // close all people counting camera feeds
                // show 'deleted' tile instead of camera
                foreach (Camera camera in peopleCountView.CameraList)
                {
                    // The view's camera tiles are closed before its nodes are deleted.
                    Builder.CoordinatorViewer.CameraClose(camera);
                }

                PeopleCountViewDelete(peopleCountView);
            }

            foreach (PeopleCountView peopleCountView in updatedPeopleCountViews)
            {
                // The tree, the viewer tile and the map group are all refreshed, so an updated
                // view shows the same data in each.
                _navigator.PeopleCountViewUpdate(peopleCountView);

                Builder.CoordinatorViewer.RefreshPeopleCountViewTile(peopleCountView);
                Builder.CoordinatorMap.PeopleCountGroupShowData(peopleCountView);
            }
        }

        /// <summary>
        /// Compare the <see cref="ApplicationDataStore"/> against the <see cref="Navigator"/> to identify <see cref="PeopleCountView"/>s that have been added
        /// in the mean time.
        /// </summary>
        private List<PeopleCountView> GetAddedPeopleCountViews()
        {
            List<PeopleCountView> addedPeopleCountViews = new List<PeopleCountView>();

            foreach (PeopleCountView peopleCountView in Builder.CoordinatorDataStore.PeopleCountViews)
            {
                if (!_navigator.ContainsPeopleCountView(peopleCountView))
                {
                    addedPeopleCountViews.Add(peopleCountView);
                }
            }

            return addedPeopleCountViews;
        }

        /// <summary>
        /// Compare the <see cref="Navigator"/> against the <see cref="ApplicationDataStore"/> to identify <see cref="PeopleCountView"/>s that have been removed
        /// in the mean time.
        /// </summary>
        private List<PeopleCountView> GetRemovedPeopleCountViews()
        {
            List<PeopleCountView> removedPeopleCountViews = new List<PeopleCountView>();

            foreach (TreeNode peopleCountViewNode in _navigator.AllNodesPeopleCountView)
            {
                PeopleCountView peopleCountView = peopleCountViewNode.Tag as PeopleCountView;
                if (!Builder.CoordinatorDataStore.ContainsPeopleCountView(peopleCountView.Id))
                {
                    removedPeopleCountViews.Add(peopleCountView);
                }
            }

            return removedPeopleCountViews;
        }

        /// <summary>
        /// Compare the <see cref="Navigator"/> against the <see cref="ApplicationDataStore"/> to identify <see cref="PeopleCountView"/>s that have been updated
        /// in the mean time.
        /// </summary>
        private List<PeopleCountView> GetUpdatedPeopleCountViews()
        {
            List<PeopleCountView> updatedPeopleCountViews = new List<PeopleCountView>();

            foreach (TreeNode peopleCountViewNode in _navigator.AllNodesPeopleCountView)
            {
                PeopleCountView view = peopleCountViewNode.Tag as PeopleCountView;
                if (Builder.CoordinatorDataStore.ContainsPeopleCountView(view.Id) &&
                    HasPeopleCountViewAppearanceChange(peopleCountViewNode))
                {
                    updatedPeopleCountViews.Add(view);
                }
            }

            return updatedPeopleCountViews;
        }

        /// <summary>
        /// Has the UI changed in any way from the data age?
        /// </summary>
        /// <returns>Has the UI changed</returns>
        private bool HasPeopleCountViewAppearanceChange(TreeNode node)
        {
            // The node's Tag is compared against the store's current copy, looked up by Id, rather
            // than against itself. A null result means no change is reported; the removal path
            // handles that view.
            PeopleCountView view = Builder.CoordinatorDataStore.PeopleCountViewGet((node.Tag as PeopleCountView).Id);

            if (view == null)
            {
                return false;
            }

            if (view.Title != node.Text)
            {
                return true;
            }

            // A view with no parent reports a change whenever its node is not directly under
            // treeNodePeopleCounting.
            if (view.Parent == null && node.Parent != treeNodePeopleCounting)
            {
                return true;
            }

            // This check and the one above together mean a view with no parent is always reported
            // as changed.
            if (view.Parent == null)
            {
                return true;
            }

            if (!(node.Parent.Tag is PeopleCountViewFolder))
            {
                return true;
            }

            if (view.Parent.FolderId != (node.Parent.Tag as PeopleCountViewFolder).FolderId)
            {
                return true;
            }

            // A differing camera count is a change. Once the counts are equal, the scan below only
            // has to go one way.
            if (view.CameraList.Count != node.Nodes.Count)
            {
                return true;
            }

            // check for reorders.
            bool hasCameraMoved = false;

            // Each camera must match some child node by both Title and Id. The position of that
            // node is not compared. For example, cameras A,B against nodes B,A find both and
            // report no change.
            foreach (Camera camera in view.CameraList)
            {
                bool found = false;
                foreach (TreeNode n in node.Nodes)
                {
                    if (camera.Title == n.Text && camera.Id == (n.Tag as Camera).Id)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    hasCameraMoved = true;
                    break;
                }
            }

            if (hasCameraMoved)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region Processing ParkingZone From Data Store Changes

        /// <summary>
        /// Refresh the Parking Zones
        /// </summary>
        private void RefreshParkingZone()
        {
            List<ParkingZone> addedParkingZones = GetAddedParkingZone();
            List<ParkingZone> removedParkingZones = GetRemovedParkingZone();
            List<ParkingZone> updatedParkingZones = GetUpdatedParkingZone();

            foreach (ParkingZone parkingZone in addedParkingZones)
            {
                // Parking zones are always added with a null parent folder node.
                TreeNode parentFolderNode = null;
                ParkingZoneAdd(parkingZone, parentFolderNode);
            }

            foreach (ParkingZone parkingZone in removedParkingZones)
            {
                // close all parking camera feeds
                foreach (ParkingCamera parkingCamera in parkingZone.ParkingCameras)
                {
                    // Each zone's cameras are closed in the viewer before the zone's nodes are
                    // deleted.
                    Camera camera = parkingCamera.Camera;
                    Builder.CoordinatorViewer.CameraClose(camera);
                }

                ParkingZoneDelete(parkingZone);
            }

            foreach (ParkingZone parkingZone in updatedParkingZones)
            {
                _navigator.ParkingZoneUpdate(parkingZone);
            }
        }

        /// <summary>
        /// Compare the <see cref="ApplicationDataStore"/> against the <see cref="Navigator"/> to identify <see cref="ParkingZone"/>s that have been added
        /// in the mean time.
        /// </summary>
        private List<ParkingZone> GetAddedParkingZone()
        {
            List<ParkingZone> addedParkingZones = new List<ParkingZone>();

            foreach (ParkingZone parkingZone in Builder.CoordinatorDataStore.ParkingZones)
            {
                if (!_navigator.ContainsParkingZone(parkingZone))
                {
                    addedParkingZones.Add(parkingZone);
                }
            }

            return addedParkingZones;
        }

        /// <summary>
        /// Compare the <see cref="Navigator"/> against the <see cref="ApplicationDataStore"/> to identify <see cref="ParkingZone"/>s that have been removed
        /// in the mean time.
        /// </summary>
        private List<ParkingZone> GetRemovedParkingZone()
        {
            List<ParkingZone> removedParkingZones = new List<ParkingZone>();

            foreach (TreeNode parkingZoneNode in _navigator.AllNodesParkingZone)
            {
                ParkingZone parkingZone = parkingZoneNode.Tag as ParkingZone;
                // Removal is keyed by ParkingZoneId from the store.
                if (!Builder.CoordinatorDataStore.ContainsParkingZone(parkingZone.ParkingZoneId))
                {
                    removedParkingZones.Add(parkingZone);
                }
            }

            return removedParkingZones;
        }

        /// <summary>
        /// Compare the <see cref="Navigator"/> against the <see cref="ApplicationDataStore"/> to identify <see cref="ParkingZone"/>s that have been updated
        /// in the mean time.
        /// </summary>
        private List<ParkingZone> GetUpdatedParkingZone()
        {
            List<ParkingZone> updatedParkingZones = new List<ParkingZone>();

            foreach (TreeNode parkingZoneNode in _navigator.AllNodesParkingZone)
            {
                ParkingZone parkingZone = parkingZoneNode.Tag as ParkingZone;
                if (Builder.CoordinatorDataStore.ContainsParkingZone(parkingZone.ParkingZoneId) &&
                    HasParkingZoneAppearanceChange(parkingZoneNode))
                {
                    updatedParkingZones.Add(parkingZone);
                }
            }

            return updatedParkingZones;
        }

        /// <summary>
        /// Has the UI changed in any way from the data age?
        /// </summary>
        /// <param name="node">The parking zone node</param>
        /// <returns>Has the UI changed</returns>
        private bool HasParkingZoneAppearanceChange(TreeNode node)
        {
            ParkingZone zone = Builder.CoordinatorDataStore.ParkingZoneGet((node.Tag as ParkingZone).ParkingZoneId);

            if (zone == null)
            {
                return false;
            }

            if (zone.Title != node.Text)
            {
                return true;
            }

            // A differing camera count is a change. After that, each ParkingCamera's Camera must
            // match a child node by Title and Id; order is not compared.
            if (zone.ParkingCameras.Count != node.Nodes.Count)
            {
                return true;
            }

            // check for reorders.
            bool hasCameraMoved = false;

            foreach (ParkingCamera parkingCamera in zone.ParkingCameras)
            {
                bool found = false;
                Camera camera = parkingCamera.Camera;
                foreach (TreeNode n in node.Nodes)
                {
                    if (camera.Title == n.Text && camera.Id == (n.Tag as Camera).Id)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    hasCameraMoved = true;
                    break;
                }
            }

            return hasCameraMoved;
        }
        #endregion

        #endregion

        #region Public Methods

        /// <summary>
        /// Event handler for <see cref="ApplicationDataStore.LicenseChanged"/> which occurs after the coordinator has retrieved a successful license activation from the server.
        /// </summary>
        public void CoordinatorDataStore_LicenseChanged()
        {
            // In standalone mode the status bar's server indicator is left untouched.
            if (!Builder.CoordinatorSettings.Machine.IsStandaloneMode)
            {
                Builder.StatusBar.ServerOnline = Builder.CoordinatorDataStore.IsServerPresent;
            }
        }

        /// <summary>
        /// Event handler which purges the notifications older than the configured notification life span.
        /// </summary>
        public void CoordinatorDataStore_LastActivityNotificationPurge()
        {
            // TimeSpan.Days keeps whole days only; a life span of 2 days 20 hours purges with 2.
            int days = Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_NotificationLifeSpan.Days;
            Builder.CoordinatorDataStore.NotificationsDeleteForPurge(days);
        }

        /// <summary>
        /// Event Handler for <see cref="ApplicationDataStore.LastActivityChangedGroup"/>.
        /// </summary>
        public void CoordinatorDataStore_LastActivityChangedGroup()
        {
            Builder.CoordinatorMain.RefreshGroups();
        }

        /// <summary>
        /// Event handler for <see cref="ApplicationDataStore.LastActivityChangedIntrusionDetectionPanelAndFolder"/>.
        /// </summary>
        public void CoordinatorDataStore_LastActivityChangedIntrusionDetectionPanelAndFolder()
        {
            RefreshIntrusionDetectionPanelFolders();
            RefreshIntrusionDetectionPanels();
            // The permissioned panel list is rebuilt after the tree has been brought up to date.
            Builder.CoordinatorDataStore.BuildListOfPermissionedIntrusionDetectionPanel();
        }

        /// <summary>
        /// Event handler for <see cref="ApplicationDataStore.LastActivityChangedNetworkSwitchDeviceAndFolder"/>.
        /// </summary>
        public void CoordinatorDataStore_LastActivityChangedNetworkSwitchDeviceAndFolder()
        {
            RefreshNetworkSwitchDeviceFolders();
            RefreshNetworkSwitchDevices();
            Builder.CoordinatorDataStore.BuildListOfPermissionedNetworkSwitchDevices();
        }

        /// <summary>
        /// Event handler for <see cref="ApplicationDataStore.LastActivityChangedBookmarks"/>.
        /// </summary>
        public void CoordinatorDataStore_LastActivityChangedBookmarks()
        {
            // Bookmarks are grouped by CameraId and the first of each group is kept. Each element
            // of distinctCameras stands for one camera, and only its CameraId is used as a key.
            List<BookmarkInfo> distinctCameras = Builder.CoordinatorDataStore.Bookmarks.GroupBy(bookmark => bookmark.CameraId).Select(devices => devices.First()).ToList();
            // Add runs first, then remove, then modify, so the modify step only sees bookmarks
            // that are already held and still exist in the store.
            UpdateAddedBookmarks(distinctCameras);
            UpdateRemovedBookmarks(distinctCameras);
            UpdateModifiedBookmarks(distinctCameras);

            // After the held lists change, each camera that still has bookmarks gets its timeline
            // redrawn.
            foreach (BookmarkInfo bookmarkInfo in distinctCameras)
            {
                Camera camera = Builder.CoordinatorDataStore.CameraGet(bookmarkInfo.CameraId);
                Builder.CoordinatorBookmarks.TimelineBookmarkUpdate(camera);
            }
        }
        
        /// <summary>
        /// Event handler for <see cref="PeopleCountViewFolder"/>.
        /// </summary>
        public void CoordinatorDataStore_LastActivityChangedPeopleCountViewAndFolder()
        {
            // Folders are refreshed first so that views added next can find their parent folder
            // nodes.
            RefreshPeopleCountViewFolders();
            RefreshPeopleCountViews();
            // Permissions are reapplied after both refreshes, so the new nodes also get the user's
            // permissions.
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }

        /// <summary>
        /// Event handler for <see cref="ParkingZone"/>.
        /// </summary>
        public void CoordinatorDataStore_LastActivityChangedParkingZone()
        {
            RefreshParkingZone();
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }

        /// <summary>
        /// Add the bookmarks from the data store which are not yet held for their camera.
        /// </summary>
        /// <param name="distinctCameras">One bookmark for each camera that has bookmarks</param>
        private void UpdateAddedBookmarks(List<BookmarkInfo> distinctCameras)
        {
            foreach (BookmarkInfo bookmark in distinctCameras)
            {
                // Bookmarks are only held for cameras whose live video the user may view.
                if (Builder.CoordinatorPermissions.CanUserVieweLiveVideo(bookmark.CameraId))
                {
                    Camera camera = Builder.CoordinatorDataStore.CameraGet(bookmark.CameraId);
                    if (camera != null)
                    {
                        // All of this camera's bookmarks are in the store; distinctCameras carried
                        // only one of them.
                        List<BookmarkInfo> bookmarks = Builder.CoordinatorDataStore.Bookmarks.FindAll(b => b.CameraId.Equals(bookmark.CameraId)).ToList();

                        if (!Builder.CoordinatorBookmarks.Bookmarks.ContainsKey(camera))
                        {
                            Builder.CoordinatorBookmarks.Bookmarks.Add(camera, bookmarks);
                        }
                        else
                        {
                            List<BookmarkInfo> existingbookmarks = Builder.CoordinatorBookmarks.Bookmarks[camera];
                            // Except compares with BookmarkInfo's equality and also drops
                            // duplicates from the result.
                            List<BookmarkInfo> newlyAddedBookmarks = bookmarks.Except(existingbookmarks).ToList();
                            if (newlyAddedBookmarks != null && newlyAddedBookmarks.Count > 0)
                            {
                                Builder.CoordinatorBookmarks.Bookmarks[camera].AddRange(newlyAddedBookmarks);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Remove those bookmarks which are no longer in the data store.
        /// </summary>
        /// <param name="distinctCameras">One bookmark for each camera that has bookmarks</param>
        private void UpdateRemovedBookmarks(List<BookmarkInfo> distinctCameras)
        {
            // With no bookmarks left in the store, every held camera is dropped. Its timeline is
            // refreshed here because the loop after these calls covers only cameras that still
            // have bookmarks.
            if (distinctCameras.Count == 0)
            {
                if (Builder.CoordinatorBookmarks.Bookmarks.Count == 0)
                    return;
                else
                {
                    // Keys are copied to an array so the dictionary can be changed while looping.
                    foreach (Camera camera in Builder.CoordinatorBookmarks.Bookmarks.Keys.ToArray())
                    {
                        Builder.CoordinatorBookmarks.Bookmarks.Remove(camera);
                        Builder.CoordinatorBookmarks.TimelineBookmarkUpdate(camera);
                    }

                    Builder.CoordinatorBookmarks.Bookmarks.Clear();
                    return;
                }
            }
            List<Camera> devices = new List<Camera>();

            // These are the cameras currently holding bookmarks. Any that are not in devices are
            // dropped below.
            List<Camera> cameraOfBookmarks = Builder.CoordinatorBookmarks.Bookmarks.Keys.ToList();
            foreach (BookmarkInfo bookmark in distinctCameras)
            {
                Camera camera = Builder.CoordinatorDataStore.CameraGet(bookmark.CameraId);
                if (camera != null)
                {
                    devices.Add(camera);
                }
            }

            // which camera's are not in db
           List<Camera> differentialCameras = cameraOfBookmarks.Except(devices).ToList();
            // A held camera whose CameraId no longer appears in the store's bookmarks loses its
            // whole list.
            foreach (Camera camera in differentialCameras.ToArray())
            {
                Builder.CoordinatorBookmarks.Bookmarks.Remove(camera);
            }

            foreach (Camera camera in devices)
            {
                if(camera != null)
                {
                    if (Builder.CoordinatorBookmarks.Bookmarks.ContainsKey(camera))
                    {
                        // Bookmarks held for the camera but not in the store are removed one by
                        // one, and the list object itself is kept.
                        List<BookmarkInfo> bookmarks = Builder.CoordinatorDataStore.Bookmarks.FindAll(b => b.CameraId.Equals(camera.Id)).ToList();
                        List<BookmarkInfo> existingbookmarks = Builder.CoordinatorBookmarks.Bookmarks[camera];
                         List<BookmarkInfo> deletedBookmarks = existingbookmarks.Except(bookmarks).ToList();
                        if(deletedBookmarks != null && deletedBookmarks.Count >0)
                        {
                            // The removals go through a copy, so the held list is not enumerated
                            // while it is changed.
                            foreach (BookmarkInfo bookmark in deletedBookmarks.ToArray())
                            {
                                Builder.CoordinatorBookmarks.Bookmarks[camera].Remove(bookmark);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Modify those bookmarks which are modified in the data store.
        /// This happens after addition and deletion.
        /// </summary>
        /// <param name="distinctCameras">One bookmark for each camera that has bookmarks</param>
        private void UpdateModifiedBookmarks(List<BookmarkInfo> distinctCameras)
        {
            foreach (BookmarkInfo bookmark in distinctCameras)
            {
                if (Builder.CoordinatorPermissions.CanUserVieweLiveVideo(bookmark.CameraId))
                {
                    Camera camera = Builder.CoordinatorDataStore.CameraGet(bookmark.CameraId);
                    if (camera != null && Builder.CoordinatorBookmarks.Bookmarks.ContainsKey(camera))
                    {
                        List<BookmarkInfo> bookmarks = Builder.CoordinatorDataStore.Bookmarks.FindAll(b => b.CameraId.Equals(bookmark.CameraId)).ToList();
                        if (Builder.CoordinatorBookmarks.Bookmarks.ContainsKey(camera))
                        {
                            // The copy is read, but the fields are set on the held BookmarkInfo
                            // objects themselves, so any reference to them sees the new values.
                            BookmarkInfo[] arrBookmarks = Builder.CoordinatorBookmarks.Bookmarks[camera].ToArray();
                            for (int i = 0; i < arrBookmarks.Length; i++)
                            {
                                BookmarkInfo existingBookmark = arrBookmarks[i];

                                // A held bookmark is matched to the store by Id. One without a
                                // match is left as it is; the removal step deals with it.
                                BookmarkInfo newExistingBookmark = bookmarks.FirstOrDefault(b => b.Id.Equals(existingBookmark.Id));
                                if (newExistingBookmark != null)
                                {
                                    if (IsBookMarkModified(existingBookmark, newExistingBookmark))
                                    {
                                        existingBookmark.Title = newExistingBookmark.Title;
                                        existingBookmark.Notes = newExistingBookmark.Notes;
                                        existingBookmark.Timestamp = newExistingBookmark.Timestamp;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Check whether the bookmark is modified.
        /// </summary>
        /// <param name="ExstingBookmark">the existing bookmark</param>
        /// <param name="NewBookmark">the bookmark from the data store</param>
        /// <returns>Whether the bookmark is modified</returns>
        private bool IsBookMarkModified(BookmarkInfo ExstingBookmark, BookmarkInfo NewBookmark)
        {
            // Only Title, Timestamp and Notes count as a modification, and these are the three
            // fields copied above.
            if (ExstingBookmark.Title != NewBookmark.Title
                || ExstingBookmark.Timestamp != NewBookmark.Timestamp
                || ExstingBookmark.Notes != NewBookmark.Notes)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Event handler for <see cref="Speaker"/>.
        /// </summary>
        public void CoordinatorDataStore_LastActivityChangedSpeakerAndFolder()
        {
            RefreshSpeakerFolders();
            RefreshSpeakers();
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }

        /// <summary>
        /// Refresh the Speaker Folders
        /// </summary>
        private void RefreshSpeakerFolders()
        {
            List<SpeakerFolder> addedSpeakerFolders = GetAddedSpeakerFolders();
            List<SpeakerFolder> removedSpeakerFolders = GetRemovedSpeakerFolders();
            List<SpeakerFolder> updatedSpeakerFolders = GetUpdatedSpeakerFolders();

            foreach (SpeakerFolder speakerFolder in addedSpeakerFolders)
            {
                // -1 stands for a speaker folder with no parent.
                int parentFolderId = speakerFolder.Parent == null ? -1 : speakerFolder.Parent.Id;
                TreeNode parentFolderNode = _navigator.SpeakerFolderNodeFind(parentFolderId); // Get the parent folder node to add child device to
                _navigator.SpeakerFolderAdd(parentFolderNode, speakerFolder);
            }

            foreach (SpeakerFolder speakerFolder in removedSpeakerFolders)
            {
                // Deletion is skipped when no node exists for the folder.
                if (_navigator.SpeakerFolderNodeFind(speakerFolder.Id) != null)
                {
                    _navigator.SpeakerFolderDelete(speakerFolder);
                }
            }

            foreach (SpeakerFolder speakerFolder in updatedSpeakerFolders)
            {
                _navigator.SpeakerFolderUpdate(speakerFolder);
            }
        }

        /// <summary>
        /// Compare the <see cref="ApplicationDataStore"/> against the <see cref="Navigator"/> to identify <see cref="SpeakerFolder"/>s that have been added
        /// in the mean time.
        /// </summary>
        private List<SpeakerFolder> GetAddedSpeakerFolders()
        {
            List<SpeakerFolder> addedSpeakerFolders = new List<SpeakerFolder>();

            foreach (SpeakerFolder speakerFolder in Builder.CoordinatorDataStore.SpeakerFolders)
            {
                if (!_navigator.ContainsSpeakerFolder(speakerFolder))
                {
                    addedSpeakerFolders.Add(speakerFolder);
                }
            }

            return addedSpeakerFolders;
        }

        /// <summary>
        /// Compare the <see cref="Navigator"/> against the <see cref="ApplicationDataStore"/> to identify <see cref="SpeakerFolder"/>s that have been removed
        /// in the mean time.
        /// </summary>
        private List<SpeakerFolder> GetRemovedSpeakerFolders()
        {
            List<SpeakerFolder> removedSpeakerFolders = new List<SpeakerFolder>();

            foreach (TreeNode speakerFolderNode in _navigator.AllNodesSpeakerFolder)
            {
                SpeakerFolder speakerFolder = speakerFolderNode.Tag as SpeakerFolder;
                // A folder counts as removed when its Id is absent from the store.
                if (!Builder.CoordinatorDataStore.ContainsSpeakerFolder(speakerFolder.Id))
                {
                    removedSpeakerFolders.Add(speakerFolder);
                }
            }

            return removedSpeakerFolders;
        }

        /// <summary>
        /// Compare the <see cref="Navigator"/> against the <see cref="ApplicationDataStore"/> to identify <see cref="SpeakerFolder"/>s that have been updated
        /// in the mean time.
        /// </summary>
        private List<SpeakerFolder> GetUpdatedSpeakerFolders()
        {
            List<SpeakerFolder> updatedSpeakerFolders = new List<SpeakerFolder>();

            foreach (TreeNode speakerFolderNode in _navigator.AllNodesSpeakerFolder)
            {
                SpeakerFolder speakerFolder = speakerFolderNode.Tag as SpeakerFolder;
                if (Builder.CoordinatorDataStore.ContainsSpeakerFolder(speakerFolder.Id) &&
                    HasSpeakerFolderAppearanceChange(speakerFolder, speakerFolderNode))
                {
                    updatedSpeakerFolders.Add(speakerFolder);
                }
            }

            return updatedSpeakerFolders;
        }

        /// <summary>
        /// Has the UI changed in any way from the data age?
        /// </summary>
        /// <param name="speakerFolder">The speaker Folder</param>
        /// <param name="speakerFolderNode">The speaker Folder Node</param>
        /// <returns>Has the UI changed</returns>
        private bool HasSpeakerFolderAppearanceChange(SpeakerFolder speakerFolder, TreeNode speakerFolderNode)
        {
            if (speakerFolder.Title != speakerFolderNode.Text)
            {
                return true;
            }

            // A root-level speaker folder belongs directly under treeNodeSpeakers. When both sides
            // agree on that, there is no change.
            if (speakerFolder.Parent == null && speakerFolderNode.Parent == treeNodeSpeakers)
            {
                return false;
            }
            if (speakerFolder.Parent == null)
            {
                return true;
            }
            if (!(speakerFolderNode.Parent.Tag is SpeakerFolder))
            {
                return true;
            }

            // Both parents are speaker folders here, so only their Ids decide.
            return speakerFolder.Parent.Id != (speakerFolderNode.Parent.Tag as SpeakerFolder).Id;
        }

        /// <summary>
        /// Refresh the Speakers
        /// </summary>
        private void RefreshSpeakers()
        {
            List<Speaker> addedSpeakers = GetAddedSpeakers();
            List<Speaker> removedSpeakers = GetRemovedSpeakers();
            List<Speaker> updatedSpeakers = GetUpdatedSpeakers();

            foreach (Speaker speaker in addedSpeakers)
            {
                // A speaker without a folder looks up folder id -1.
                int parentFolderId = speaker.Folder == null ? -1 : speaker.Folder.Id;
                TreeNode parentFolderNode = _navigator.SpeakerFolderNodeFind(parentFolderId); // Get the parent folder node to add child speaker to
                SpeakerAdd(speaker, parentFolderNode);
            }

            foreach (Speaker speaker in removedSpeakers)
            {
                SpeakerDelete(speaker);
            }

            foreach (Speaker speaker in updatedSpeakers)
            {
                _navigator.SpeakerUpdate(speaker);
                // The logical view entry is refreshed together with the speaker's tree node.
                _navigator.SpeakerLogicalViewUpdate(speaker);
            }
        }

        /// <summary>
        /// Compare the <see cref="ApplicationDataStore"/> against the <see cref="Navigator"/> to identify <see cref="Speaker"/>s that have been added
        /// in the mean time.
        /// </summary>
        private List<Speaker> GetAddedSpeakers()
        {
            List<Speaker> addedSpeakers = new List<Speaker>();

            foreach (Speaker speaker in Builder.CoordinatorDataStore.Speakers)
            {
                if (!_navigator.ContainsSpeaker(speaker))
                {
                    addedSpeakers.Add(speaker);
                }
            }

            return addedSpeakers;
        }

        #endregion
    }
}
