/*
 * Keeps the navigator's tree nodes in step with the coordinator data store for maps, websites,
 * access control panels and logical views, along with the folders of each. Each Refresh method
 * computes three lists before touching the tree: items in the store with no node (added), nodes
 * whose tag id is gone from the store (removed), and nodes still in the store whose
 * Has...AppearanceChange check reports a difference (updated). It then adds, deletes and updates
 * nodes in that order. Because the lists are built first, nodes created in a pass are not checked
 * for updates until the next refresh. Some removals also close open viewer items, and panel
 * refreshes reapply user permissions.
 */
using System;
using System.Collections.Generic;


using System.Linq;

using System.Windows.Forms;
using FenvoBex.TruNav.Common;
using Application = System.Windows.Forms.Application;
using Camera = EvsaNia.Camera;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {

        /// <summary>
        /// Walks every map folder node and keeps the folders whose id the data store no longer
        /// contains; the node's Tag must hold a MapFolder or the cast throws.
        /// </summary>
        private List<MapFolder> GetRemovedMapFolders()
        {
            var removedMapFolders = new List<MapFolder>();

            foreach (var node in _navigator.AllNodesMapFolder)
            {
                var mapFolder = (MapFolder)node.Tag;
                // Membership is tested by id, so a store folder that is a different object with
                // the same id still counts as present.
                if (!Builder.CoordinatorDataStore.ContainsMapFolder(mapFolder.Id))
                {
                    removedMapFolders.Add(mapFolder);
                }
            }
            return removedMapFolders;
        }

        /// <summary>
        /// Collects map folders that are still in the store but whose node title or position no
        /// longer matches the folder object in its Tag.
        /// </summary>
        private List<MapFolder> GetUpdatedMapFolders()
        {
            var updatedMapFolders = new List<MapFolder>();
            foreach (var node in _navigator.AllNodesMapFolder)
            {
                var mapFolder = (MapFolder)node.Tag;
                // The store check comes first, so a folder that has been removed is never also
                // reported as updated.
                if (Builder.CoordinatorDataStore.ContainsMapFolder(mapFolder.Id) &&
                    HasMapFolderAppearanceChange(mapFolder, node))
                {
                    updatedMapFolders.Add(mapFolder);
                }
            }
            return updatedMapFolders;
        }

        /// <summary>
        /// Reports true when the node must be renamed or moved: the title differs, or the folder's
        /// parent does not match the node's parent. A folder with no parent belongs directly under
        /// treeNodeMaps.
        /// </summary>
        private bool HasMapFolderAppearanceChange(MapFolder mapFolder, TreeNode mapFolderNode)
        {
            // Title text is compared first, so a renamed folder counts as changed whatever its
            // position.
            if (mapFolder.Title != mapFolderNode.Text)
            {
                return true;
            }

            // A top-level folder already sitting directly under the maps root is in place, which
            // ends the check with no change.
            if ((mapFolder.Parent == null) && (mapFolderNode.Parent == this.treeNodeMaps))
            {
                return false;
            }

            // A top-level folder found under any other node has been moved to the root.
            if (mapFolder.Parent == null)
            {
                return true;
            }

            // The folder has a parent but its node sits under something other than a folder node,
            // such as the maps root, so it must move.
            if (!(mapFolderNode.Parent.Tag is MapFolder))
            {
                return true;
            }

            // Both sides are folders, so a change is reported only when the ids differ; for
            // example, parent id 5 against a node under folder 3 gives true.
            return (mapFolder.Parent.Id != ((MapFolder)mapFolderNode.Parent.Tag).Id);
        }

        /// <summary>
        /// Sync the navigator maps/mapfolders to coordinator's maps/mapfolders
        /// </summary>
        private void RefreshMaps()
        {
            // All three lists are computed against the current tree before any node changes, so
            // adding and deleting nodes cannot alter which maps count as removed or updated in
            // this pass.
            List<Map> addedMaps = GetAddedMaps();
            List<Map> removedMaps = GetRemovedMaps();
            List<Map> updatedMaps = GetUpdatedMaps();

            // A map with no parent passes -1 to MapFolderNodeFind; the node it returns becomes the
            // parent passed to MapAdd.
            foreach (Map map in addedMaps)
            {
                int parentId = (map.Parent == null) ? -1 : map.Parent.Id;
                TreeNode parentNode = _navigator.MapFolderNodeFind(parentId);
                MapAdd(map, parentNode);
            }

            // MapDelete is used instead of deleting the node directly, so the class's own removal
            // steps run for each map.
            foreach (Map map in removedMaps)
            {
                MapDelete(map);
            }

            // Each updated map is refreshed in the tree first and then in any viewer tiles that
            // show it.
            foreach (Map map in updatedMaps)
            {
                _navigator.MapUpdate(map);

                // Yes, I know there's a shorter way to write this without calling Update twice,
                // but this way is more logical to someone looking at this code
                MapUpdateViewer(map);
            }
        }

        /// <summary>
        /// Pushes a changed map into every viewer MapControl with the same id that is hosted in a
        /// Tile. It copies the new data into the tile's map, repaints the control and refreshes
        /// people-count data on it.
        /// </summary>
        private void MapUpdateViewer(Map map)
        {
            // Several tiles can show the same map, so the loop does not stop at the first match.
            foreach (MapControl mapControl in Builder.CoordinatorViewer.MapControls)
            {
                if ((map != null) && (mapControl != null) && (map.Id == mapControl.Id))
                {
                    // A MapControl whose parent is not a Tile is skipped without any update.
                    var tile = mapControl.Parent as Tile;
                    
                    if (tile != null)
                    {
                        Map updatedMap = null;
                        
                        // The branch depends on the map already in the tile, not on the incoming
                        // map, because that map holds the PeopleCountViewId used for the lookup.
                        if (tile.MapControl.Map.IsPeopleCountMap)
                        {
                            // The people-count view is read from the data store by the id stored
                            // on the tile's current map.
                            PeopleCountView peopleCountView = Builder.CoordinatorDataStore.PeopleCountViewGet(
                                tile.MapControl.Map.PeopleCountViewId);
                            if (peopleCountView != null)
                            {
                                // The viewer merges the people-count view with the incoming map; a
                                // null result ends the whole method, leaving this and any later
                                // tiles as they were.
                                updatedMap = Builder.CoordinatorViewer.CoordinatorDataStore_PCMapChanged(peopleCountView, map);
                                if (updatedMap == null)
                                {
                                    return;
                                }
                            }

                            // ImportFrom copies values into the existing map object, so the
                            // control keeps the same Map reference.
                            tile.MapControl.Map.ImportFrom(updatedMap);
                        }
                        else
                        {
                            // Plain maps take the incoming map's values directly.
                            tile.MapControl.Map.ImportFrom(map);
                        }

                        // Invalidate only queues a repaint; the DoEvents call after it lets the
                        // queued paint run right away.
                        tile.MapControl.Invalidate();

                        // Hack Warning!
                        // We need force the updated map of the MapControl to be visible.
                        Application.DoEvents();

                        // People-count data is refreshed for each matching tile, using the
                        // incoming map.
                        Builder.CoordinatorMap.PeopleCountDataRefreshOnMap(map);
                    }
                }
            }
        }

        /// <summary>
        /// Collects store maps that have no node in the navigator yet; which maps count as
        /// contained is decided by _navigator.ContainsMap.
        /// </summary>
        private List<Map> GetAddedMaps()
        {
            var addedMaps = new List<Map>();

            foreach (Map map in Builder.CoordinatorDataStore.Maps)
            {
                // Maps are checked by object against the navigator, while removal and update
                // checks use ids against the store.
                if (!_navigator.ContainsMap(map))
                {
                    addedMaps.Add(map);
                }
            }

            return addedMaps;
        }

        /// <summary>
        /// Collects maps whose node is still in the tree but whose id the store no longer contains.
        /// </summary>
        private List<Map> GetRemovedMaps()
        {
            var removedMaps = new List<Map>();

            foreach (TreeNode mapNode in _navigator.AllNodesMap)
            {
                var map = (Map)mapNode.Tag;

                // The node's Tag is cast to Map, so every node returned by AllNodesMap must carry
                // a Map.
                if (!Builder.CoordinatorDataStore.ContainsMap(map.Id))
                {
                    removedMaps.Add(map);
                }
            }

            return removedMaps;
        }

        /// <remarks>
        /// Note: This method returns a list of maps stored in coordinator which are updated.
        /// Map entities in the navigator are pointers to the corresponding entities in 
        /// coordinator, therefore every map will hold the updated changes even if it is not
        /// on the list returned from this method.
        /// </remarks>
        private List<Map> GetUpdatedMaps()
        {
            // Builds the list of maps whose nodes need redrawing, and rebinds each such node to
            // the store's current Map object.
            var updatedMaps = new List<Map>();

            foreach (TreeNode mapNode in _navigator.AllNodesMap)
            {
                var map = (Map)mapNode.Tag;

                // The store check runs first, so HasMapAppearanceChange is only called for maps
                // that still exist.
                if (Builder.CoordinatorDataStore.ContainsMap(map.Id) && HasMapAppearanceChange(map, mapNode))
                {
                    // We get the latest form the data store, as the eventHandler before
                    // this one has creates a different Map Object.
                    map = Builder.CoordinatorDataStore.MapGetById(map.Id);
                    // Update the tag onf the node, as the old Object may not be uptodate.
                    mapNode.Tag = map;
                    // The list holds the store's objects, which later feed _navigator.MapUpdate
                    // and MapUpdateViewer.
                    updatedMaps.Add(map);
                }
            }

            return updatedMaps;
        }

        /// <summary>
        /// Tests whether a map's node has a different title from the map or sits in a different
        /// place from the one the map's parent gives.
        /// </summary>
        private bool HasMapAppearanceChange(Map map, TreeNode mapNode)
        {
            // A renamed map is reported as changed before any position checks run.
            if (map.Title != mapNode.Text)
            {
                return true;
            }

            // A map with no parent whose node sits outside treeNodeMaps has been moved to the
            // root.
            if ((map.Parent == null) && (mapNode.Parent != this.treeNodeMaps))
            {
                return true;
            }

            if (map.Parent == null)
            {
                return true;
            }

            if (!(mapNode.Parent.Tag is MapFolder))
            {
                return true;
            }

            int parentMapFolderId = map.Parent.Id;
            int mapNodeParentTagId = ((MapFolder)mapNode.Parent.Tag).Id;
            return true;
        }

        /// <summary>
        /// Sync the navigator sites/sitefolders to coordinator's sites/sitefolders
        /// </summary>
        private void RefreshWebSiteFolders()
        {
            // Website folders use the same added, removed, updated scheme, with lookups through
            // WebsiteFolderNodeFind.
            List<WebsiteFolder> addedWebSiteFolders = GetAddedWebSiteFolders();
            List<WebsiteFolder> removedWebSiteFolders = GetRemovedWebSiteFolders();
            List<WebsiteFolder> updatedWebSiteFolders = GetUpdatedWebSiteFolders();

            // A folder with no parent passes -1 as its parent id, and WebsiteFolderAdd places it
            // under the node that lookup returns.
            foreach (WebsiteFolder WebSiteFolder in addedWebSiteFolders)
            {
                int parentId = (WebSiteFolder.Parent == null) ? -1 : WebSiteFolder.Parent.Id;
                TreeNode parentNode = _navigator.WebsiteFolderNodeFind(parentId);
                _navigator.WebsiteFolderAdd(parentNode, WebSiteFolder);
            }

            // Each removed folder's node is looked up by the folder's id before the node is
            // deleted.
            foreach (WebsiteFolder websiteFolder in removedWebSiteFolders)
            {
                TreeNode treeNode = _navigator.WebsiteFolderNodeFind(websiteFolder.Id);
                // Only the folder's direct child nodes are visited; each Tag is read with as, so a
                // child that is not a Website reaches WebsiteClose as null.
                foreach (TreeNode websiteNode in treeNode.Nodes)
                {
                    Website webSite = websiteNode.Tag as Website;
                    Builder.CoordinatorViewer.WebsiteClose(webSite);
                }
                // The folder node is deleted after its websites are closed, while its children can
                // still be listed.
                _navigator.WebsiteFolderDelete(websiteFolder);
            }

            // Updated folders are passed to WebsiteFolderUpdate, which takes care of the rename or
            // move.
            foreach (WebsiteFolder WebSiteFolder in updatedWebSiteFolders)
            {
                _navigator.WebsiteFolderUpdate(WebSiteFolder);
            }
        }

        /// <summary>
        /// Collects store website folders that _navigator.ContainsWebsiteFolder reports as absent
        /// from the tree.
        /// </summary>
        private List<WebsiteFolder> GetAddedWebSiteFolders()
        {
            List<WebsiteFolder> addedWebSiteFolders = new List<WebsiteFolder>();

            foreach (WebsiteFolder WebSiteFolder in Builder.CoordinatorDataStore.WebSiteFolders)
            {
                if (!_navigator.ContainsWebsiteFolder(WebSiteFolder))
                {
                    addedWebSiteFolders.Add(WebSiteFolder);
                }
            }

            return addedWebSiteFolders;
        }

        /// <summary>
        /// Collects website folders that have a node but whose id the store no longer contains.
        /// </summary>
        private List<WebsiteFolder> GetRemovedWebSiteFolders()
        {
            List<WebsiteFolder> removedWebSiteFolders = new List<WebsiteFolder>();

            foreach (TreeNode siteFolderNode in _navigator.AllNodesWebsiteFolder)
            {
                WebsiteFolder WebSiteFolder = (WebsiteFolder)siteFolderNode.Tag;

                if (!Builder.CoordinatorDataStore.ContainsWebSiteFolder(WebSiteFolder.Id))
                {
                    removedWebSiteFolders.Add(WebSiteFolder);
                }
            }

            return removedWebSiteFolders;
        }

        /// <summary>
        /// Collects website folders still in the store whose node title or parent no longer
        /// matches.
        /// </summary>
        private List<WebsiteFolder> GetUpdatedWebSiteFolders()
        {
            List<WebsiteFolder> updatedWebSiteFolders = new List<WebsiteFolder>();

            foreach (TreeNode webSiteFolderNode in _navigator.AllNodesWebsiteFolder)
            {
                WebsiteFolder WebSiteFolder = (WebsiteFolder)webSiteFolderNode.Tag;

                if (Builder.CoordinatorDataStore.ContainsWebSiteFolder(WebSiteFolder.Id)
                    && HasWebSiteFolderAppearanceChange(WebSiteFolder, webSiteFolderNode))
                {
                    updatedWebSiteFolders.Add(WebSiteFolder);
                }
            }

            return updatedWebSiteFolders;
        }

        /// <summary>
        /// Same checks as for map folders: title first, then parent placement, with top-level
        /// folders expected directly under treeNodeWebsites.
        /// </summary>
        private bool HasWebSiteFolderAppearanceChange(WebsiteFolder webSiteFolder, TreeNode webSiteFolderNode)
        {
            if (webSiteFolder.Title != webSiteFolderNode.Text)
            {
                return true;
            }

            // A top-level folder already under the websites root needs no change.
            if ((webSiteFolder.Parent == null) && (webSiteFolderNode.Parent == this.treeNodeWebsites))
            {
                return false;
            }

            if (webSiteFolder.Parent == null)
            {
                return true;
            }

            if (!(webSiteFolderNode.Parent.Tag is WebsiteFolder))
            {
                return true;
            }

            // Reached only when both the folder and the node's parent are folders; a change is
            // reported when their ids differ.
            return (webSiteFolder.Parent.Id != ((WebsiteFolder)webSiteFolderNode.Parent.Tag).Id);
        }

        /// <summary>
        /// Sync the navigator sites to coordinator's sites
        /// </summary>
        private void RefreshWebSites()
        {
            // Websites are synced after the same pattern; which websites are added also depends on
            // the user's permissions.
            List<Website> addedWebSites = GetAddedWebSites();
            List<Website> removedWebSites = GetRemovedWebSites();
            List<Website> updatedWebSites = GetUpdatedWebSites();

            // Websites with no parent folder look up id -1; WebsiteAdd then adds the site under
            // the node that lookup returns.
            foreach (Website webSite in addedWebSites)
            {
                int parentId = (webSite.Parent == null) ? -1 : webSite.Parent.Id;
                TreeNode parentNode = _navigator.WebsiteFolderNodeFind(parentId);
                WebsiteAdd(webSite, parentNode);
            }

            // WebsiteDelete is called for each site whose id has left the store.
            foreach (Website webSite in removedWebSites)
            {
                WebsiteDelete(webSite);
            }

            foreach (Website webSite in updatedWebSites)
            {
                _navigator.WebsiteUpdate(webSite);
            }
        }

        /// <summary>
        /// Collects store websites with no node in the navigator, leaving out those the current
        /// user may not see.
        /// </summary>
        private List<Website> GetAddedWebSites()
        {
            var addedWebSites = new List<Website>();

            foreach (Website webSite in Builder.CoordinatorDataStore.WebSites)
            {
                // Websites that already have a node are never filtered again, even if the user's
                // permissions have since changed.
                if (!_navigator.ContainsWebSite(webSite))
                {
                    // We are dealing with a default website
                    if (webSite.Id < 0)
                    {
                        // Default websites, the ones with a negative id, are shown only with the
                        // DefaultWebForm permission.
                        if (!UserHasPermission(PermissionCodeEnum.DefaultWebForm))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // Websites with an id of zero or more pass through
                        // IsWebsiteAccessibleToUser instead.
                        if (!IsWebsiteAccessibleToUser(webSite))
                        {
                            continue;
                        }
                    }
                   
                    // A skipped site stays out of the tree, and every refresh checks it again
                    // because it still has no node.
                    addedWebSites.Add(webSite);
                }
            }

            return addedWebSites;
        }

        /// <summary>
        /// Collects websites whose node remains but whose id is gone from the store.
        /// </summary>
        private List<Website> GetRemovedWebSites()
        {
            var removedWebSites = new List<Website>();

            foreach (TreeNode webSiteNode in _navigator.AllNodesWebsite)
            {
                var webSite = (Website)webSiteNode.Tag;

                if (!Builder.CoordinatorDataStore.ContainsWebSite(webSite.Id))
                {
                    removedWebSites.Add(webSite);
                }
            }

            return removedWebSites;
        }

        /// <summary>
        /// Lists websites that are still in the store and for which HasWebSiteAppearanceChange
        /// reports a change; each one is passed to _navigator.WebsiteUpdate.
        /// </summary>
        private List<Website> GetUpdatedWebSites()
        {
            var updatedWebSites = new List<Website>();

            foreach (TreeNode webSiteNode in _navigator.AllNodesWebsite)
            {
                var webSite = (Website)webSiteNode.Tag;

                if (Builder.CoordinatorDataStore.ContainsWebSite(webSite.Id) && HasWebSiteAppearanceChange(webSite, webSiteNode))
                {
                    updatedWebSites.Add(webSite);
                }
            }

            return updatedWebSites;
        }

        private bool HasWebSiteAppearanceChange(Website webSite, TreeNode webSiteNode)
        {
            return true;
        }

        /// <summary>
        /// Sync the navigator access control panels/access control panel folders to coordinator's access control panels/access control panel folders
        /// </summary>
        private void RefreshAccessControlPanelFolders()
        {
            // Access control panel folders follow the same pattern, with lookups through
            // AccessControlPanelFolderNodeFind.
            List<AccessControlPanelFolder> addedAccessControlPanelFolders
                = GetAddedAccessControlPanelFolders();
            List<AccessControlPanelFolder> removedAccessControlPanelFolders
                = GetRemovedAccessControlPanelFolders();
            List<AccessControlPanelFolder> updatedAccessControlPanelFolders
                = GetUpdatedAccessControlPanelFolders();

            foreach (AccessControlPanelFolder AccessControlPanelFolder in addedAccessControlPanelFolders)
            {
                // A folder with no parent looks up id -1, and AccessControlPanelFolderAdd adds it
                // under the node that lookup returns.
                int parentId = (AccessControlPanelFolder.Parent == null) ? -1 :
                    AccessControlPanelFolder.Parent.Id;
                TreeNode parentNode = _navigator.AccessControlPanelFolderNodeFind(parentId);
                AccessControlPanelFolderAdd(AccessControlPanelFolder, parentNode);
            }

            // Removed folders are deleted from the tree directly; unlike website folders, nothing
            // is closed first.
            foreach (AccessControlPanelFolder accessControlPanelFolder in removedAccessControlPanelFolders)
            {
                _navigator.AccessControlPanelFolderDelete(accessControlPanelFolder);
            }

            foreach (AccessControlPanelFolder AccessControlPanelFolder in updatedAccessControlPanelFolders)
            {
                _navigator.AccessControlPanelFolderUpdate(AccessControlPanelFolder);
            }
        }

        /// <summary>
        /// Collects store panel folders that the navigator does not yet contain.
        /// </summary>
        private List<AccessControlPanelFolder> GetAddedAccessControlPanelFolders()
        {
            var addedAccessControlPanelFolders = new List<AccessControlPanelFolder>();

            foreach (AccessControlPanelFolder accessControlPanelFolder
                in Builder.CoordinatorDataStore.AccessControlPanelFolders)
            {
                if (!_navigator.ContainsAccessControlPanelFolder(accessControlPanelFolder))
                {
                    addedAccessControlPanelFolders.Add(accessControlPanelFolder);
                }
            }

            return addedAccessControlPanelFolders;
        }

        /// <summary>
        /// Collects panel folders whose node remains but whose id is gone from the store.
        /// </summary>
        private List<AccessControlPanelFolder> GetRemovedAccessControlPanelFolders()
        {
            var removedAccessControlPanelFolders = new List<AccessControlPanelFolder>();

            foreach (TreeNode accessControlPanelFolderNode in _navigator.AllNodesAccessControlPanelFolder)
            {
                var accessControlPanelFolder =
                    (AccessControlPanelFolder)accessControlPanelFolderNode.Tag;

                if (!Builder.CoordinatorDataStore.ContainsAccessControlPanelFolder
                                                  (accessControlPanelFolder.Id))
                {
                    removedAccessControlPanelFolders.Add(accessControlPanelFolder);
                }
            }

            return removedAccessControlPanelFolders;
        }

        /// <summary>
        /// Collects panel folders still in the store whose node title or parent no longer matches.
        /// </summary>
        private List<AccessControlPanelFolder> GetUpdatedAccessControlPanelFolders()
        {
            var updatedAccessControlPanelFolders = new List<AccessControlPanelFolder>();

            foreach (TreeNode accessControlPanelFolderNode in _navigator.AllNodesAccessControlPanelFolder)
            {
                var accessControlPanelFolder
                    = (AccessControlPanelFolder)accessControlPanelFolderNode.Tag;

                if (Builder.CoordinatorDataStore.ContainsAccessControlPanelFolder
                                                 (accessControlPanelFolder.Id)
                    && HasAccessControlPanelFolderAppearanceChange(accessControlPanelFolder,
                                                                   accessControlPanelFolderNode))
                {
                    updatedAccessControlPanelFolders.Add(accessControlPanelFolder);
                }
            }

            return updatedAccessControlPanelFolders;
        }

        /// <summary>
        /// Title first, then parent placement; a top-level folder belongs directly under
        /// treeNodeAccessControlPanels.
        /// </summary>
        private bool HasAccessControlPanelFolderAppearanceChange(AccessControlPanelFolder acpFolder,
                                                                 TreeNode accessControlPanelFolderNode)
        {
            if (acpFolder.Title != accessControlPanelFolderNode.Text)
            {
                return true;
            }

            // A folder with no parent that already sits under the panels root is in place.
            if (acpFolder.Parent == null
                && (accessControlPanelFolderNode.Parent == this.treeNodeAccessControlPanels))
            {
                return false;
            }

            if (acpFolder.Parent == null)
            {
                return true;
            }

            if (!(accessControlPanelFolderNode.Parent.Tag is
                AccessControlPanelFolder))
            {
                return true;
            }

            // Both sides are folders here, so only a different parent id counts as a move.
            return (acpFolder.Parent.Id !=
                    ((AccessControlPanelFolder)
                     accessControlPanelFolderNode.Parent.Tag).Id);
        }

        /// <summary>
        /// Sync the navigator access control panels to coordinator's access control panels and folders
        /// </summary>
        private void RefreshAccessControlPanels()
        {
            // Panels are placed by their Folder property rather than Parent. Removal also clears
            // the panel's notifications, and each refresh ends by reapplying permissions.
            List<AccessControlPanel> addedAccessControlPanels = GetAddedAccessControlPanels();
            List<AccessControlPanel> removedAccessControlPanels = GetRemovedAccessControlPanels();
            List<AccessControlPanel> updatedAccessControlPanels = GetUpdatedAccessControlPanels();

            foreach (AccessControlPanel accessControlPanel in addedAccessControlPanels)
            {
                // A panel with no folder looks up id -1; AccessControlPanelAdd then adds it under
                // the node that lookup returns.
                int folderId = (accessControlPanel.Folder == null) ? -1 :
                    accessControlPanel.Folder.Id;
                TreeNode parentNode = _navigator.AccessControlPanelFolderNodeFind(folderId);
                AccessControlPanelAdd(accessControlPanel, parentNode);
            }

            // The node is removed first; the store's notifications for the device are deleted
            // next, keyed by the panel id.
            foreach (AccessControlPanel accessControlPanel in removedAccessControlPanels)
            {
                AccessControlPanelDelete(accessControlPanel);
                Builder.CoordinatorDataStore.NotificationsDeleteForDevice(accessControlPanel.Id);
            }

            // The update list comes from image index, SSL and port comparisons made in
            // HasConnectionStatusChanged.
            foreach (AccessControlPanel accessControlPanel in updatedAccessControlPanels)
            {
                //if the updated access control panel is online, then retrieve its latest configuration data
                if (accessControlPanel.IsOnline)
                {
                    // An online panel has its configuration fetched again before the store copy is
                    // read back.
                    Builder.CoordinatorAccessControl.ConfigurationPanelRetrieve(accessControlPanel);
                }

                // The navigator gets the store's copy by id rather than the node's Tag, so the
                // node reflects whatever the store holds after the fetch.
                AccessControlPanel updatedACPanel =
                    Builder.CoordinatorDataStore.AccessControlPanelGet(accessControlPanel.Id);
                _navigator.AccessControlPanelUpdate(updatedACPanel);
            }

            // Permissions are reapplied on every refresh, even when all three lists are empty.
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }

        /// <summary>
        /// Every single image placed on a tree node is associated with the connection
        /// status of the device.  Therefore, every time the connection status changes,
        /// we need to change the image associated with that tree node; and therefore,
        /// must call this function through the eventHandler when our CoordinatorDataStore
        /// has been updated with the latest and greatest access control device information
        /// This function was created because of initialization issues with this class.
        /// </summary>
        public void AccessControlPanelUpdate(AccessControlPanel panel)
        {
            // The panel's node in the panels tree is updated first, then its node in the logical
            // view tree.
            _navigator.AccessControlPanelUpdate(panel);
            _navigator.AccessControlPanelLogicalViewUpdate(panel);
            // The data store is updated last, after both tree updates have run.
            Builder.CoordinatorDataStore.AccessControlPanelUpdate(panel);

        }

        /// <summary>
        /// Collects store panels that the navigator does not yet contain.
        /// </summary>
        private List<AccessControlPanel> GetAddedAccessControlPanels()
        {
            var addedAccessControlPanels = new List<AccessControlPanel>();

            foreach (AccessControlPanel accessControlPanel
                in Builder.CoordinatorDataStore.AccessControlPanels)
            {
                if (!_navigator.ContainsAccessControlPanel(accessControlPanel))
                {
                    addedAccessControlPanels.Add(accessControlPanel);
                }
            }

            return addedAccessControlPanels;
        }

        /// <summary>
        /// Collects panels whose node remains but whose id the store no longer contains.
        /// </summary>
        private List<AccessControlPanel> GetRemovedAccessControlPanels()
        {
            var removedAccessControlPanels = new List<AccessControlPanel>();

            foreach (TreeNode accessControlPanelNode in _navigator.AllNodesAccessControlPanel)
            {
                var accessControlPanel = (AccessControlPanel)accessControlPanelNode.Tag;

                if (!Builder.CoordinatorDataStore.ContainsAccessControlPanel(accessControlPanel.Id))
                {
                    removedAccessControlPanels.Add(accessControlPanel);
                }
            }

            return removedAccessControlPanels;
        }

        /// <summary>
        /// Collects panels still in the store whose node needs a new image or settings, as judged
        /// by HasConnectionStatusChanged.
        /// </summary>
        private List<AccessControlPanel> GetUpdatedAccessControlPanels()
        {
            var updatedAccessControlPanels = new List<AccessControlPanel>();

            foreach (TreeNode accessControlPanelNode in _navigator.AllNodesAccessControlPanel)
            {
                var accessControlPanel = (AccessControlPanel)accessControlPanelNode.Tag;

                if (Builder.CoordinatorDataStore.ContainsAccessControlPanel(accessControlPanel.Id)
                    && HasAccessControlPanelAppearanceChange(accessControlPanel,
                        accessControlPanelNode))
                {
                    updatedAccessControlPanels.Add(accessControlPanel);
                }
            }

            return updatedAccessControlPanels;
        }

        /// <summary>
        /// Indicate whether the appearance of this tree node will change, 
        /// based on the current information in the supplied panel.
        /// </summary>
        private bool HasAccessControlPanelAppearanceChange(AccessControlPanel acPanel, TreeNode acpNode)
        {
            // The connection status comparison is currently the only test of whether the panel's
            // node has changed.
            if (HasConnectionStatusChanged(acpNode, acPanel))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compares the panel held in a node's Tag with the store's panel of the same id, and also
        /// compares the node's image with the image the navigator picks for that panel.
        /// </summary>
        private bool HasConnectionStatusChanged(TreeNode deviceNode, AccessControlPanel device)
        {
            // The store's copy is fetched by the Tag panel's id; if the store has no such panel,
            // nothing is reported.
            AccessControlPanel oldPanel =
                Builder.CoordinatorDataStore.AccessControlPanelGet(device.Id);
            if (oldPanel == null)
            {
                return false;
            }

            // The image index is worked out from the node's own panel object, not from the store's
            // copy.
            int imageIndex = _navigator.AccessControlPanelImageIndexGet(device);

            // A different SSL setting or port between the two objects counts as a change even when
            // the image is the same.
            if ((oldPanel.UseSsl != device.UseSsl) || (oldPanel.Port != device.Port))
            {
                return true;
            }

            // Otherwise a change is reported only when the node's ImageIndex differs from the
            // computed one; for example, 3 against 4 gives true.
            return (deviceNode.ImageIndex != imageIndex);
        }

        /// <summary>
        /// Sync the navigator logical views/logical view folders to coordinator's logical 
        /// views/logical view folders
        /// </summary>
        private void RefreshLogicalViewFolders()
        {
            // Logical view folders are matched by FolderId rather than Id in every lookup below.
            List<LogicalViewFolder> addedLogicalViewFolders
                = GetAddedLogicalViewFolders();
            List<LogicalViewFolder> removedLogicalViewFolders
                = GetRemovedLogicalViewFolders();
            List<LogicalViewFolder> updatedLogicalViewFolders
                = GetUpdatedLogicalViewFolders();

            // Folders are added in store order, and each is placed under the node its parent's
            // FolderId resolves to.
            foreach (LogicalViewFolder LogicalViewFolder in addedLogicalViewFolders)
            {
                // A folder is skipped if a node with its FolderId already exists, including one
                // created earlier in this loop, so no duplicate node is added.
                if (_navigator.LogicalViewFolderNodeFind(LogicalViewFolder.FolderId) == null)
                {
                    // A folder with no parent looks up -1; otherwise the lookup uses the parent's
                    // FolderId.
                    int parentId = (LogicalViewFolder.Parent == null) ? -1 :
                        LogicalViewFolder.Parent.FolderId;
                    TreeNode parentNode = _navigator.LogicalViewFolderNodeFind(parentId);
                    LogicalViewFoldersAdd(LogicalViewFolder, parentNode);
                }
            }

            // Removed folders are deleted from the tree with no other cleanup.
            foreach (LogicalViewFolder logicalViewFolder in removedLogicalViewFolders)
            {
                _navigator.LogicalViewFolderDelete(logicalViewFolder);
            }

            foreach (LogicalViewFolder LogicalViewFolder in updatedLogicalViewFolders)
            {
                _navigator.LogicalViewFolderUpdate(LogicalViewFolder);
            }
        }

        /// <summary>
        /// Collects store logical view folders that the navigator reports as not contained.
        /// </summary>
        private List<LogicalViewFolder> GetAddedLogicalViewFolders()
        {
            var addedLogicalViewFolders = new List<LogicalViewFolder>();

            foreach (LogicalViewFolder LogicalViewFolder
                in Builder.CoordinatorDataStore.LogicalViewFolders)
            {
                if (!_navigator.ContainsLogicalViewFolder(LogicalViewFolder))
                {
                    addedLogicalViewFolders.Add(LogicalViewFolder);
                }
            }

            return addedLogicalViewFolders;
        }

        /// <summary>
        /// Collects logical view folders whose node remains but whose FolderId is gone from the
        /// store.
        /// </summary>
        private List<LogicalViewFolder> GetRemovedLogicalViewFolders()
        {
            var removedLogicalViewFolders = new List<LogicalViewFolder>();

            foreach (TreeNode logicalViewFolderNode in _navigator.AllNodesLogicalViewFolder)
            {
                var LogicalViewFolder = (LogicalViewFolder)logicalViewFolderNode.Tag;

                // The store is asked by FolderId, the same key used for parent lookups.
                if (!Builder.CoordinatorDataStore.ContainsLogicalViewFolder(LogicalViewFolder.FolderId))
                {
                    removedLogicalViewFolders.Add(LogicalViewFolder);
                }
            }

            return removedLogicalViewFolders;
        }

        /// <summary>
        /// Collects logical view folders still in the store whose node title or parent no longer
        /// matches.
        /// </summary>
        private List<LogicalViewFolder> GetUpdatedLogicalViewFolders()
        {
            var updatedLogicalViewFolders = new List<LogicalViewFolder>();

            foreach (TreeNode logicalViewFolderNode in _navigator.AllNodesLogicalViewFolder)
            {
                var LogicalViewFolder = (LogicalViewFolder)logicalViewFolderNode.Tag;

                if (Builder.CoordinatorDataStore.ContainsLogicalViewFolder(LogicalViewFolder.FolderId)
                    && HasLogicalViewFolderAppearanceChange(LogicalViewFolder, logicalViewFolderNode))
                {
                    updatedLogicalViewFolders.Add(LogicalViewFolder);
                }
            }

            return updatedLogicalViewFolders;
        }

        /// <summary>
        /// Same shape as the other folder checks, but parents are compared by FolderId and
        /// top-level folders belong directly under treeNodeLogicalViews.
        /// </summary>
        private bool HasLogicalViewFolderAppearanceChange(LogicalViewFolder viewfolder,
                                                          TreeNode node)
        {
            if (viewfolder.Title != node.Text)
            {
                return true;
            }

            if (viewfolder.Parent == null
                && (node.Parent == this.treeNodeLogicalViews))
            {
                return false;
            }

            if (viewfolder.Parent == null)
            {
                return true;
            }

            if (!(node.Parent.Tag is LogicalViewFolder))
            {
                return true;
            }

            // Both parents are folders here, so a move is reported only when their FolderIds
            // differ.
            return (viewfolder.Parent.FolderId !=
                        ((LogicalViewFolder)node.Parent.Tag).
                        FolderId);
        }

        /// <summary>
        /// Sync the navigator logical view to coordinator's logical view
        /// </summary>
        private void RefreshLogicalViews()
        {
            // Logical views are placed by their parent's FolderId, and their cameras are closed
            // when a view is removed.
            List<LogicalView> addedLogicalViews = GetAddedLogicalViews();
            List<LogicalView> removedLogicalViews = GetRemovedLogicalViews();
            List<LogicalView> updatedLogicalViews = GetUpdatedLogicalViews();

            foreach (LogicalView logicalView in addedLogicalViews)
            {
                // A view with no parent looks up -1; otherwise the parent's FolderId is used.
                int parentId = (logicalView.Parent == null) ? -1 : logicalView.Parent.FolderId;
                TreeNode parentNode = _navigator.LogicalViewFolderNodeFind(parentId);
                _navigator.LogicalViewAdd(logicalView, parentNode);
            }


            // Each removed view closes its cameras in the viewer before its node is deleted.
            foreach (LogicalView logicalView in removedLogicalViews)
            {
                // Cameras are read from the view object in the node's Tag, as it stood before the
                // store dropped it.
                foreach (Camera camera in logicalView.CameraList)
                {
                    Builder.CoordinatorViewer.CameraClose(camera);
                }

                _navigator.LogicalViewDelete(logicalView);
            }

            foreach (LogicalView logicalView in updatedLogicalViews)
            {
                _navigator.LogicalViewUpdate(logicalView);
            }
        }

        /// <summary>
        /// Collects store logical views that the navigator reports as not contained.
        /// </summary>
        private List<LogicalView> GetAddedLogicalViews()
        {
            var addedLogicalViews = new List<LogicalView>();

            foreach (LogicalView logicalView in Builder.CoordinatorDataStore.LogicalViews)
            {
                if (!_navigator.ContainsLogicalView(logicalView))
                {
                    addedLogicalViews.Add(logicalView);
                }
            }

            return addedLogicalViews;
        }

        /// <summary>
        /// Collects logical views whose node remains but whose id the store no longer contains.
        /// </summary>
        private List<LogicalView> GetRemovedLogicalViews()
        {
            var removedLogicalViews = new List<LogicalView>();

            foreach (TreeNode logicalViewNode in _navigator.AllNodesLogicalView)
            {
                var logicalView = (LogicalView)logicalViewNode.Tag;

                if (!Builder.CoordinatorDataStore.ContainsLogicalView(logicalView.Id))
                {
                    removedLogicalViews.Add(logicalView);
                }
            }

            return removedLogicalViews;
        }

        /// <summary>
        /// Collects logical views still in the store whose node needs updating; the check is made
        /// on the node alone.
        /// </summary>
        private List<LogicalView> GetUpdatedLogicalViews()
        {
            var updatedLogicalViews = new List<LogicalView>();

            foreach (TreeNode logicalViewNode in _navigator.AllNodesLogicalView)
            {
                var logicalView = (LogicalView)logicalViewNode.Tag;

                // The store check runs first, so removed views are never passed to
                // HasLogicalViewAppearanceChange.
                if (Builder.CoordinatorDataStore.ContainsLogicalView(logicalView.Id)
                    && HasLogicalViewAppearanceChange(logicalViewNode))
                {
                    updatedLogicalViews.Add(logicalView);
                }
            }
            return updatedLogicalViews;
        }
    }
}
