#region Using Directives

using DeviceManager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

#endregion Using Directives

namespace FenvoBex.TruNav.Client
{
    using Camera = EvsaNia.Camera;
    using Device = EvsaNia.Device;
    using DeviceType = EvsaNia.DeviceType;
    /// <summary>
    /// Coordinator of the TruNav navigator.
    /// </summary>
    public partial class CoordinatorNavigator
    {
        #region Fields

        /// <summary>
        /// Get deleted speakers by searching each device on navigator. If a device does not exist in data store, it was deleted.
        /// </summary>
        /// <returns></returns>
        private List<Speaker> GetRemovedSpeakers()
        {
            List<Speaker> removedSpeakerList = new List<Speaker>();
            foreach (TreeNode node in _navigator.AllNodesSpeaker)
            {
                Speaker speakerOnNavgitor = node.Tag as Speaker;
                // A navigator node whose speaker is no longer in the data store counts as removed.
                // The Tag must hold a Speaker, because a null Tag throws on Id.
                bool isStillExist = Builder.CoordinatorDataStore.ContainsSpeaker(speakerOnNavgitor.Id);
                if (!isStillExist)
                {
                    removedSpeakerList.Add(speakerOnNavgitor);
                }
            }

            return removedSpeakerList;
        }
        private List<Speaker> GetUpdatedSpeakers()
        {
            List<Speaker> updatedSpeakerList = new List<Speaker>();
            // Get latest devices from datastore that are also on navigator
            foreach (TreeNode node in _navigator.AllNodesSpeaker)
            {
                Speaker oldSpeakerOnNav = node.Tag as Speaker;
                bool isSpeakerExist = Builder.CoordinatorDataStore.ContainsSpeaker(oldSpeakerOnNav.Id);
                if (isSpeakerExist == true)
                {
                    Speaker updatedSpeaker = Builder.CoordinatorDataStore.SpeakerGetById(oldSpeakerOnNav.Id);
                    // Replaces the node Tag with the current store object so later lookups see the
                    // updated speaker.
                    node.Tag = updatedSpeaker;
                    updatedSpeakerList.Add(updatedSpeaker);
                }
            }

            return updatedSpeakerList;
        }
        #endregion Fields

        #region Methods - events

        #region Map folders

        /// <summary>
        /// Room was selected to begin adding a folder.
        /// </summary>
        /// <param name="parentNode"></param>
        public void Navigator_MapsAddFolder(TreeNode parentNode)
        {
            // Add data model.
            MapFolder mapFolder = MapFolderAdd(parentNode);
            // Add tree node giving it a temporary name.
            TreeNode treeNodeNewMapFolder = _navigator.MapFolderAdd(parentNode, mapFolder);

            // Go into edit mode for the title.
            parentNode.Expand();
            _navigator.SelectedNode = treeNodeNewMapFolder;
            _navigator.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Called from group node or user node.
        /// </summary>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        private MapFolder MapFolderAdd(TreeNode parentNode)
        {
            // The root maps node has no MapFolder, so a folder created directly under it has a
            // null Parent, meaning top level.
            MapFolder mapFolderParent = parentNode == treeNodeMaps ? null : parentNode.Tag as MapFolder;

            MapFolder mapFolder = new MapFolder();
            mapFolder.Parent = mapFolderParent;
            // The generated title is checked against existing folder titles before the folder is
            // saved.
            mapFolder.Title = GetNextAvailableFolderTitle();

            // The folder must be in the data store before permissions are reapplied, so that it
            // receives inherited permissions. It is also needed before the navigator node is built
            // from it.
            Builder.CoordinatorDataStore.MapFolderAdd(mapFolder);

            // Apply parent's map folder permissions to all maps in new map folder, cascaded indefinitely.
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();

            return mapFolder;
        }

        private string GetNextAvailableFolderTitle()
        {
            // Tries suffixes 1 to 9999 in order and returns the first free title, so the lowest
            // unused number is reused after a delete. If all are taken, the method throws.
            for (int i = 1; i < 10000; i++)
            {
                string title = CoordinatorText.GetText(TextId.MAP_FOLDER_NEW_NAME) + h.gw.aqq() + i.ToString();
                if (!Builder.CoordinatorDataStore.MapFolderTitleExists(title))
                {
                    return title;
                }
            }
            throw new Exception(h.gw.ctn());
        }

        /// <summary>
        /// MapFolder and Map rooms were selected.
        /// </summary>
        /// <param name="mapFolder"></param>
        private void MapFolderAddWithMaps(MapFolder mapFolder)
        {
            MapFoldersAdd(mapFolder, treeNodeMaps);
        }

        protected void MapFoldersAdd(TreeNode parentNode)
        {
            // A null parentNode stands for the top level. The null parent folder then makes
            // MapFolderGetChildren return root folders.
            MapFolder parentMapFolder = parentNode == null ? null : parentNode.Tag as MapFolder; 
            // Need this for recursion when parentNode = _navigator.TreeNodeMaps at the top level.
            if (parentNode == null)
            {
                // Child folders must be hung under the real maps root node rather than under null.
                // The parent folder is captured before this reassignment so it stays null.
                parentNode = _navigator.TreeNodeMaps;
            }
            
            foreach (MapFolder mapFolder in Builder.CoordinatorDataStore.MapFolderGetChildren(parentMapFolder))
            {
                MapFoldersAdd(mapFolder, parentNode);
            }
        }

        private void MapFoldersAdd(MapFolder mapFolder, TreeNode parentNode)
        {
            // Pumps the message loop during what may be a long recursive load so the UI stays
            // responsive. Event handlers can run re-entrantly here.
            Application.DoEvents();

            // If this Map folder has no maps that are accessible to user, the folder and it's descendants are not accessible.
            if (!IsAnyMapAccessibleToUser(mapFolder) && 
                // Has Create permission.
                !Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.MapFolder, mapFolder.Id, PermissionCodeEnum.CREATE_MAPS))
            {
                return;
            }

            // The node is added before its maps and subfolders, because both use nextNode as their
            // parent.
            TreeNode nextNode = 
                _navigator.MapFolderAdd(parentNode, mapFolder);
            
            MapsAdd(nextNode);

            // Recursion
            MapFoldersAdd(nextNode);
        }

        /// <summary>
        /// For single map.
        /// </summary>
        /// <param name="mapFolder"></param>
        /// <param name="parentNode"></param>
        private void MapFolderAdd(MapFolder mapFolder, TreeNode parentNode)
        {
            // If this Map folder has no maps that are accessible to user, the folder and it's descendants are not accessible.
            if (!IsAnyMapAccessibleToUser(mapFolder) && 
                // Has Create permission.
                !Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.MapFolder, mapFolder.Id, PermissionCodeEnum.CREATE_MAPS))
            {
                return;
            }

            _navigator.MapFolderAdd(parentNode, mapFolder);
        }

        public void Navigator_MapFolderAddFolder(TreeNode parentNode)
        {
            // Add data model.
            MapFolder mapFolder = MapFolderAdd(parentNode);
            // Add tree node.
            TreeNode treeNodeNewMapFolder = _navigator.MapFolderAdd(parentNode, mapFolder);

            parentNode.Expand();
            _navigator.SelectedNode = treeNodeNewMapFolder;
        }

        /// <summary>
        /// Add map to map folder.
        /// </summary>
        public void Navigator_MapFolderAddMap(TreeNode parentNode)
        {
            MapAdd(parentNode);
        }

        public void Navigator_MapFolderDeleteFolder(TreeNode node)
        {
            string title = CoordinatorText.GetText(TextId.CONFIRM_TITLE);
            if (MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.MAP_FOLDER_DELETE_CONFIRMATION)), title,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            MapFolder mapFolder = node.Tag as MapFolder;
            // Open maps in the folder and all its subfolders are closed and audited while the
            // store still holds them. Deleting the folder first would leave nothing for
            // MapsGetInFolder to find.
            MapFolderCloseMaps(mapFolder);
            Builder.CoordinatorDataStore.MapFolderDelete(mapFolder);
            _navigator.MapFolderDelete(node);
        }

        public void Navigator_MapFolderDeleteFolders(List<TreeNode> nodes)
        {
            string title = CoordinatorText.GetText(TextId.CONFIRM_TITLE);
            if (MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.MAP_FOLDER_DELETE_CONFIRMATIONS)), title,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Iterates over a copy so that deleting tree nodes cannot change the caller's list
            // during the loop.
            foreach (TreeNode node in nodes.ToArray())
            {
                MapFolder mapFolder = node.Tag as MapFolder;
                MapFolderCloseMaps(mapFolder);
                Builder.CoordinatorDataStore.MapFolderDelete(mapFolder);
                _navigator.MapFolderDelete(node);
            }
        }

        /// <summary>
        /// Walks depth first, so maps in the given folder are handled before those in its
        /// subfolders.
        /// </summary>
        private void MapFolderCloseMaps(MapFolder mapFolder)
        {
            // Close maps in this folder.
            foreach (Map map in Builder.CoordinatorDataStore.MapsGetInFolder(mapFolder))
            {
                Builder.CoordinatorMap.EmbeddedMap_Delete(map);
                Builder.CoordinatorViewer.MapClose(map);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Map, map.Title, CoordinatorText.GetText(TextId.AUDIT_EVENT_DELETE_MAP));
            }

            // Recurse to subfolders.
            foreach (MapFolder childMapFolder in Builder.CoordinatorDataStore.MapFolderGetChildren(mapFolder))
            {
                MapFolderCloseMaps(childMapFolder);
            }
        }

        /// <summary>
        /// Name was changed by the user.
        /// </summary>
        /// <param name="mapFolder"></param>
        /// <param name="newName"></param>
        /// <returns>The name of the node, may be the same as name or the prior name if name was invalid.</returns>
        public string Navigator_MapFolderTitleEdited(TreeNode node, MapFolder mapFolder, string newName)
        {
            string oldName = mapFolder.Title;
            // NodeTextEdited may return the old title (rejected), a truncated title, or the
            // trimmed new title. The case-insensitive compare below therefore skips the data store
            // update both on rejection and on a change of case alone.
            mapFolder.Title = NodeTextEdited(node, mapFolder.Title, newName, 50);

            // A change of case alone is never saved, because the comparison ignores case.
            if (oldName.Equals(mapFolder.Title, StringComparison.InvariantCultureIgnoreCase))
            {
                return mapFolder.Title;
            }

            try
            {
                Builder.CoordinatorDataStore.MapFolderUpdate(mapFolder);
                return mapFolder.Title;
            }
            catch (DuplicateTitleException)
            {
                // If the store rejects a duplicate title, the in-memory title is restored so the
                // model and the returned node text agree.
                mapFolder.Title = oldName;    // Revert.
                string title = CoordinatorText.GetText(TextId.TITLE_ERROR);
                MessageBox.Show(CoordinatorText.GetText(TextId.MAP_FOLDER_TITLE_EXISTS), title);
                return mapFolder.Title;
            }
        }

        /// <summary>
        /// Map folder was moved by the user.
        /// </summary>
        /// <param name="mapFolder"></param>
        public void Navigator_MapFolderMoved(TreeNode node, MapFolder mapFolder)
        {
            Builder.CoordinatorDataStore.MapFolderUpdate(mapFolder);
        }

        #endregion Map folders

        #region Maps

        public void MapUpdate(Map map)
        {
            _navigator.MapUpdate(map);
        }

        public void MapDelete(Map map)
        {
            // The map is closed in the viewer and its embedded map deleted before the data record
            // is removed. The audit entry is written last and uses the title still held in memory.
            Builder.CoordinatorViewer.MapClose(map);
            Builder.CoordinatorMap.EmbeddedMap_Delete(map);
            Builder.CoordinatorDataStore.MapDelete(map);
            _navigator.MapDelete(map);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Map, map.Title, CoordinatorText.GetText(TextId.AUDIT_EVENT_DELETE_MAP));
        }

        /// <summary>
        /// Add a map to the navigator.
        /// </summary>
        /// <param name="map"></param>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        private TreeNode MapAdd(Map map, TreeNode parentNode)
        {
            // A negative Id marks a map not yet stored. Such a map is shown only if the user has
            // the CREATE_MAPS permission.
            if (map.Id < 0 && !UserHasPermission(PermissionCodeEnum.CREATE_MAPS))
            {
                return null;
            }
            // If user doesn't have any permission, don't add map.
            if (!IsMapAccessibleToUser(map))
            {
                return null;
            }

            return MapAddDo(map, parentNode);
        }

        private TreeNode MapAddDo(Map map, TreeNode parentNode)
        {
            return _navigator.MapAdd(parentNode, map);
        }

        /// <summary>
        /// Opens a new map file.
        /// </summary>
        private void MapAdd(TreeNode parentNode)
        {
            // The dialog is created once and reused, so the last folder chosen is kept between
            // calls.
            if (openMapDlg == null)
            {
                openMapDlg = new OpenFileDialog();
            }
            openMapDlg.CheckFileExists = true;
            openMapDlg.CheckPathExists = true;
            openMapDlg.Filter = h.gw.cxi();

            // Add My Pictures folder as the initial directory path the first time dialog box is shown.
            if (string.IsNullOrEmpty(openMapDlg.InitialDirectory))   
            {
                openMapDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonPictures);
            }
            else
            {
                // Always clear the file name before showing the dialog box.
                openMapDlg.FileName = string.Empty;   
            }

            openMapDlg.Title = CoordinatorText.GetText(TextId.MENU_MAP_ADD_DIALOG_TITLE);
            if (openMapDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Remember the last folder selected for initialization next time.
            openMapDlg.InitialDirectory = Path.GetDirectoryName(openMapDlg.FileName);

            Image image;
            try
            {
                // Any failure to load the image is logged and reported to the user, and no map is
                // created.
                image = Image.FromFile(openMapDlg.FileName);
            }
            catch (Exception exc)
            {
                CoordinatorLogging.LogError(h.gw.cxj() + openMapDlg.FileName, exc);
                string title1 = CoordinatorText.GetText(TextId.MAP_ADD_ERROR_TITLE);
                MessageBox.Show(CoordinatorText.GetText(TextId.ERROR_CANNOT_OPEN_PICTURE_FILE), title1);
                return;
            }
            string titleNewMap = CoordinatorText.GetText(TextId.MAP_NEW_NAME);

            Map map = new Map();
            map.Changed += Builder.CoordinatorDataStore.FireMapChanged;
            map.Parent = parentNode == treeNodeMaps ? null : parentNode.Tag as MapFolder;
            map.Title = string.Format(h.gw.cxk(), titleNewMap, Path.GetFileNameWithoutExtension(openMapDlg.FileName));
            // Caps the generated title at 50 characters, the same limit used when renaming maps
            // and folders.
            if (map.Title.Length > 50)
            {
                map.Title = map.Title.Substring(0, 50);
            }
            map.Image = image;
            map.ImageData = Map.ImageToByteArray(image);
            // A duplicate title stops the add before any node or store record exists, so nothing
            // needs undoing.
            if (Builder.CoordinatorDataStore.MapTitleExists(map))
            {
                string title = CoordinatorText.GetText(TextId.ERROR_MAP_NAME_EXISTS_TITLE);
                MessageBox.Show(CoordinatorText.GetText(TextId.ERROR_MAP_NAME_EXISTS), title);
                return;
            }

            // Add map in map folder (or Room)
            MapAdd(map, parentNode);

            Builder.CoordinatorDataStore.MapAdd(map);

            // Apply parent's map folder permissions to all maps in new map folder, cascaded indefinitely.
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();

            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Map, map.Title, string.Format(h.gw.cxl(), map.Title));
        }

        private void MapsAdd(TreeNode parentNode)
        {
            // BeginUpdate must be matched by EndUpdate, and an exception inside the loop would
            // leave the tree unpainted.
            _navigator.TreeView.BeginUpdate();

            MapFolder mapFolder = null;
            // Both null and the maps root mean top level, which is looked up with a null folder.
            if (parentNode != null && parentNode != _navigator.TreeNodeMaps)
            {
                mapFolder = parentNode.Tag as MapFolder;
            }

            foreach (Map map in Builder.CoordinatorDataStore.MapsGetInFolder(mapFolder))
            {
                MapAdd(map, parentNode);
                // Binding markers only happens for maps in the store and runs even when MapAdd
                // returned null because of permissions.
                Builder.CoordinatorDataStore.BindMapMarkersToDtos(map);
            }

            _navigator.TreeView.EndUpdate();
        }

        private void MapUpdateTitle(Map map)
        {
            foreach (MapControl mapContainer in Builder.CoordinatorViewer.MapControls)
            {
                if (map.Id == mapContainer.Id)
                {
                    (mapContainer.Parent as Tile).MapControl.Title = map.Title;
                }
            }
        }

        /// <summary>
        /// Map node was double-clicked.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="map"></param>
        public void Navigator_MapDoubleClicked(TreeNode node, Map map)
        {
            Builder.CoordinatorViewer.SwitchToNextAvailableTab();
            // A null result from the viewer means the map was not opened, so no status polling or
            // people-count loading starts.
            bool mapAdded = Builder.CoordinatorViewer.MapAdd(map) != null;
            if (!mapAdded)
            {
                return;
            }
            Builder.CoordinatorNavigator.MapUpdate(map);
            Builder.CoordinatorDigitalOutputStatus.PollingStart();
            Builder.CoordinatorNavigator.UpdateDoorIconsOnMapWithLatestStatus(map);
            LoadInitPeopleCountData(map);
        }
        public void LoadInitPeopleCountData(Map map)
        {
            foreach(MarkerPeopleCountGroup markerPipGroup in map.PcMarkers)
            {
                PeopleCountView pcView = Builder.CoordinatorDataStore.PeopleCountViewGet(markerPipGroup.ViewID);
                if(pcView!= null)
                {
                    Builder.CoordinatorMap.PeopleCountGroupShowData(pcView);
                    // Need to process the graph so labels do not appear over the graph?
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Add a map to a folder (which can be a Room).
        /// </summary>
        /// <param name="parentNode"></param>
        public void Navigator_MapsAddMap(TreeNode parentNode)
        {
            MapAdd(parentNode);
        }

        /// <summary>
        /// Map deleted by user.
        /// </summary>
        /// <param name="node"></param>
        public void Navigator_MapDeleteMap(TreeNode node)
        {
            string message = CoordinatorText.GetText(TextId.MENU_MAP_DELETE_CONFIRM);
            string title = CoordinatorText.GetText(TextId.MENU_MAP_DELETE_CONFIRM_TITLE);
            if (MessageBox.Show(message, title,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Map map = node.Tag as Map;
            MapDelete(map);
        }

        /// <summary>
        /// Map configured by user.
        /// </summary>
        /// <param name="node"></param>
        public void Navigator_MapConfigureMap(TreeNode node)
        {
            Builder.CoordinatorMap.ConfigureMap(node.Tag as Map);
        }

        /// <summary>
        /// Name was changed by the user.
        /// </summary>
        /// <param name="map"></param>
        /// <param name="newName"></param>
        /// <returns>The name of the node, may be the same as name or the prior name if name was invalid.</returns>
        public string Navigator_MapTitleEdited(TreeNode node, Map map, string newName)
        {
            // Check for duplicate titles
            if (Builder.CoordinatorDataStore.MapTitleExists(newName))
            {
                string title = CoordinatorText.GetText(TextId.ERROR_MAP_NAME_EXISTS_TITLE);
                MessageBox.Show(CoordinatorText.GetText(TextId.ERROR_MAP_NAME_EXISTS), title);
                return map.Title;    // Revert.
            }

            // Get old name for audit log.
            string oldName = map.Title;

            // The duplicate check above uses the raw newName, while the title that is saved is the
            // cleaned result of NodeTextEdited. The store can therefore still throw
            // DuplicateTitleException, which the catch below handles.
            map.Title = NodeTextEdited(node, map.Title, newName, 50);

            try
            {
                // MapUpdate runs before MapUpdateTitle and the audit entry, so a duplicate-title
                // failure leaves open map tiles and the audit history untouched.
                Builder.CoordinatorDataStore.MapUpdate(map);
                MapUpdateTitle(map);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Map, oldName, string.Format(h.gw.cxm(), oldName, map.Title));
                return map.Title;
            }
            catch (DuplicateTitleException)
            {
                // Restoring the old title keeps the map model in line with the node text returned
                // to the tree.
                map.Title = oldName;    // Revert.
                string title = CoordinatorText.GetText(TextId.TITLE_ERROR);
                MessageBox.Show(CoordinatorText.GetText(TextId.MAP_FOLDER_TITLE_EXISTS), title);
                return map.Title;
            }
        }

        /// <summary>
        /// Map was moved by the user.
        /// </summary>
        /// <param name="map"></param>
        public void Navigator_MapMoved(TreeNode node, Map map)
        {
            Builder.CoordinatorDataStore.MapUpdate(map);
        }

        /// <summary>
        /// Called by viewer to keep navigator tree view in sync with selection.
        /// </summary>
        public void Navigator_MapViewSelectionChanged()
        {
            // This is set when the selection change came from the tree itself, so mirroring it
            // back is skipped.
            if (_navigator.SelectionFromTreeViewNodes)
            {
                // Don't track selections from navigator.
                return;
            }

            // Viewer has selected a map.
            List<MapControl> mapsSelected = Builder.CoordinatorViewer.MapsSelected;
            List<TreeNode> nodesToSelect = new List<TreeNode>();
            foreach (MapControl mapControl in mapsSelected)
            {
                // Selected maps that have no tree node, for example maps hidden by permissions,
                // are left out.
                TreeNode mapNode = _navigator.MapNodeFind(mapControl.Map);
                if (mapNode != null)
                {
                    nodesToSelect.Add(mapNode);
                }
            }

            // Setting this property ensures this handler isn't called back.
            _navigator.SelectionFromViewer = true;
            _navigator.SelectedNodes =  nodesToSelect;
            _navigator.SelectionFromViewer = false;
        }

        #endregion Maps

        #endregion Methods - events
        #region Navigator view and controller
        public Navigator Navigator
        {
            get { return _navigator; }
        }
        #endregion Navigator view and controller


        List<FirmwareTask> tasksList = new List<FirmwareTask>();
        FormNavigatorFirmwareDownload formDownload = new FormNavigatorFirmwareDownload();
        List<FormNetworkDeviceNetStatistics> _listNetworkDeviceNetStatistics = new List<FormNetworkDeviceNetStatistics>();
        FormWait _formWaitRetrievingDiskAnalysis = new FormWait();


        #region Initialization

        public CoordinatorNavigator(Navigator navigator)
        {
            _navigator = navigator;
        }

        /// <summary>
        /// This should be called on the UI thread.
        /// </summary>
        public void Initialize()
        {
            _navigator.LabelEdit = true;
            _navigator.ContextMenusInitialize();
            _navigator.ShowContextMenus = true;
            _navigator.NodeSelected += Navigator_NodeSelected;
            _formDigitalOutput = new FormDigitalOutput();            
            _formDigitalOutput.DigitalOutputTriggered += FormDigitalOutput_DigitalOutputTriggered;
            _formDigitalOutput.Owner = Builder.FormMain;

            // APPLICATION node id 0 with VIEW gates manual device adding, discovery and folder
            // creation.
            bool isAuthorized =
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.VIEW);
            Builder.NavigatorPanel.toolStripMenuItemAddDeviceManually.Enabled = isAuthorized;
            Builder.NavigatorPanel.toolStripMenuItemAddDeviceViaDiscoveryTool.Enabled = isAuthorized;
            Builder.NavigatorPanel.toolStripButtonAddFolder.Enabled = isAuthorized;

            PopulateDevices();
            PopulateDecoders();
            // Maps
            treeNodeMaps = _navigator.MapsNodeAdd();

            treeNodeWebsites = null;
            treeNodeAccessControlPanels = null;

            // Websites
            treeNodeWebsites = _navigator.WebsitesNodeAdd();
            WebsiteFoldersAdd((TreeNode)null);
            WebsitesAdd(null);

            // Access Control Panels
            treeNodeAccessControlPanels = AccessControlPanelsNodeAdd();
            treeNodeAccessControlPanels.Expand();

            treeNodeInstrusionPanels = IntrusionPanelsNodeAdd();
            treeNodeInstrusionPanels.Expand();
            // Network Switches
            treeNodeNetworkSwitches = NetworkSwitchesNodeAdd();
            treeNodeNetworkSwitches.Expand();

            // People Counting
            treeNodePeopleCounting = PeopleCountingNodeAdd();
            treeNodePeopleCounting.Expand();

            // Parking Zone
            treeNodeParkingZone = ParkingZoneNodeAdd();
            treeNodeParkingZone.Expand();

            // Logical Views
            treeNodeLogicalViews = LogicalViewsNodeAdd();
            treeNodeLogicalViews.Expand();

            //  Speakers
            PopulateSpeakers();

            // Maps and Rooms
            MapFoldersAdd((TreeNode)null);    // Starting from the top level.
            MapsAdd(null);  // Starting from the top level.

            treeNodeWebsites.Expand();
            treeNodeAccessControlPanels.Expand();
            treeNodeLogicalViews.Expand();
            treeNodeInstrusionPanels.Expand();
            treeNodeNetworkSwitches.Expand();
            treeNodeSpeakers.Expand();

            Win32.CleanMemory();
        }

        /// <summary>
        /// Return null if passed device doesn't exist in data store.
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public string GetDuplicateAddressErrorMessage(Device device, string address, int port, DeviceType deviceType)
        {
            Device deviceWithSameAddress = Builder.CoordinatorDataStore.DeviceGetByAddressAndPort(device, address, port, deviceType);
            // An identity match means the only holder of this address is the device being edited,
            // so there is no conflict.
            if (deviceWithSameAddress == device)
            {
                // Device edit form does not show any address conflicting errors if user is modifying
                // device name but not IP address or port.
                return null;
            }

            if (deviceWithSameAddress != null)
            {
                return string.Format(CoordinatorText.GetText(TextId.DEVICE_ADDITION_FORM_EDIT_ERROR_EXISTING_DEVICE_IP_AND_PORT_EXISTS),
                    deviceWithSameAddress.Address, deviceWithSameAddress.Port, deviceWithSameAddress.Title);
            }

            // Early-out if for NVR/DVR device, because they can have multiple streams with same address.
            if (device.Type == DeviceType.DVR_NVR)
            {
                return null;
            }

            Camera cameraWithSameAddress = Builder.CoordinatorDataStore.CameraGetByAddressAndPort(address, port);
            // HIK camera can be used to input a different stream's camera.
            if (cameraWithSameAddress is CameraView)
            {
                return null;
            }
            if (cameraWithSameAddress != null)
            {
                return string.Format(CoordinatorText.GetText(TextId.DEVICE_ADDITION_FORM_EDIT_ERROR_EXISTING_CAMERA_IP_AND_PORT_EXISTS),
                    cameraWithSameAddress.Address, cameraWithSameAddress.Port, cameraWithSameAddress.Title, cameraWithSameAddress.Device.Title);
            }

            return null;
        }

        /// <summary>
        /// Clear out any collections holding device and maps on the client, tree view nodes. 
        /// Call whenever the connection manager connection changes. Must not clear panel cameras nodes.
        /// </summary>
        public void Clear()
        {
                // Only the groups, devices and users node references are reset here. The other
                // root-node fields still refer to removed nodes until Initialize runs again.
                _navigator.TreeView.Nodes.Clear();
                treeNodeGroups = null;
                treeNodeDevices = null;
                treeNodeUsers = null;
                Win32.CleanMemory();
         }

        /// <summary>
        /// Validate name changed by user - and modify if appropriate.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="newName"></param>
        /// <returns>The name of the node, may be the same as name or the prior name if name was invalid.</returns>
        public string NodeTextEdited(TreeNode node, string oldName, string newName, int maxLength)
        {
            // Ensure that name in no empty.
            if (newName.Trim().Length == 0)
            {
                string title = CoordinatorText.GetText(TextId.TITLE_ERROR);
                MessageBox.Show(CoordinatorText.GetText(TextId.NAVIGATOR_ERROR_EMPTY_NAME), title);
                return oldName;  // Revert.
            }

            // Don't allow forward slashes because we will log onto machinName/UserName for AD and trusted domain users,
            // so don't want to give users entering a forward slash any ideas.
            newName = newName.Replace('/', '_');
            if (newName.Contains(h.gw.aoh()))
            {
                string title = CoordinatorText.GetText(TextId.TITLE_ERROR);
                MessageBox.Show(CoordinatorText.GetText(TextId.NAVIGATOR_PROBLEM_CHARS), title);
                return oldName;
            }

            // Truncate if too long.
            if (newName.Trim().Length > maxLength)
            {
                string title = CoordinatorText.GetText(TextId.TITLE_ERROR);
                // Too long is the only case that returns a changed name rather than the old one.
                // The trimmed name is cut to maxLength, so with maxLength 50 a 60-character
                // trimmed name keeps its first 50 characters.
                MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.NAVIGATOR_MAX_NAME_SIZE), maxLength), title);
                return newName.Trim().Substring(0, maxLength);
            }

            return newName.Trim();
        }
        #endregion Initialiization

        #region Cameras
        /// <summary>
        /// Add nodes for all devices that are not disabled.
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="device"></param>
        private void CamerasLoad(TreeNode parentNode, Device device)
        {
            // Iterates over a snapshot so cameras added or removed during loading cannot break the
            // loop.
            foreach (Camera camera in device.Cameras.ToArray())
            {
                CameraLoad(parentNode, device, camera);
            }
        }

        /// <summary>
        /// Load a single camera. Called as cameras are discovered, below the group layer on the navigator tree.
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="device"></param>
        /// <param name="camera"></param>
        private void CameraLoad(TreeNode parentNode, Device device, Camera camera)
        {
            // A camera is a virtual stream only when the device supports VStream and the title
            // matches a fixed value.
            camera.IsVirtualStream = device.Capabilities.VStream && camera.Title == h.gw.cxn();
            CameraInfo cameraInfo = camera.Tag as CameraInfo;
            // The event monitor is added for hot-tile cameras even when the camera is later hidden
            // by permissions or visibility.
            if (cameraInfo != null && 
                // There will be multiple non-primary streams, so don't bother to check this for each one.
                !camera.IsVirtualStream &&
                // Hot tiles require stream length (i.e. recording start to now, so enable event logs for all cameras
                // that support hot tiles.
                cameraInfo.IsHotTile)
            {
                Builder.CoordinatorViewer.EventMonitorCameraAdd();
            }
            
            // Camera access permissions of VIEW_VIDEO and any audio permissions are required to show camera.
            if (!UserHasAccessToCamera(camera))
            {
                return;
            }

            if (!camera.IsVisible)
            {
                return;
            }

            _navigator.CameraAppend(parentNode, camera);
        }
        // used in conflict check
        public bool UserHasAccessToCamera(Camera camera)
        {
            // A null camera or no display permissions means no access. Any ALLOW value among the
            // display permissions grants it.
            if (camera == null)
            {
                return false;
            }
            // Sufficient to check view permissions.
            Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> displayPermissions =
                    Builder.CoordinatorPermissions.CurrentUserPermissions.GetDisplayPermissions(DirectoryNodeType.Camera, camera.Id)?.GetDictionary();
            if (displayPermissions == null)
            {
                return false;
            }
            return displayPermissions.ContainsValue(AuthorizationCodeEnum.Allowed);
        }


        /// <summary>
        /// Returns false if user cancels.
        /// </summary>
        /// <param name="cameras"></param>
        /// <returns></returns>
        private bool CamerasCheckRecordingStatus(List<Camera> cameras)
        {
            foreach (Camera camera in cameras)
            {
                Video video = Builder.CoordinatorViewer.VideoGet(camera);
                // Confirmation is asked once per camera that is recording locally. Answering No to
                // any one cancels the whole operation.
                if (video != null && video.IsLocalFileRecording && Builder.CoordinatorViewer.IsLocalRecordingInProgress())
                {
                    // Ask for confirmation on those cameras that illegal delete can be done.
                    string texts = CoordinatorText.GetText(TextId.MENU_CAMERA_DELETE_VIEWING_RECORDING_CONFIRMATION);
                    string title = CoordinatorText.GetText(TextId.MENU_CAMERA_DELETE_CONFIRM_TITLE);
                    if (MessageBox.Show(texts, title,
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private void CamerasClose(List<Camera> cameras)
        {
            foreach (Camera camera in cameras)
            {
                CameraClose(camera);
            }
        }

        private void CameraClose(Camera camera)
        {
            // The viewer is closed before the store delete, and bookmarks and collector items are
            // removed last.
            Builder.CoordinatorViewer.CameraClose(camera);
            Builder.CoordinatorDataStore.CameraDelete(camera);
            Builder.CoordinatorBookmarks.BookmarksDelete(camera);
            Builder.CoordinatorCollector.RemoveItems(camera);
        }

        public void CameraUpdate(Camera camera)
        {
            _navigator.CameraUpdate(camera);
        }

        public void Navigator_CameraSearch(TreeNode node, Camera camera)
        {
            if (Builder.FormCameraSearch.IsSearchInProgress)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.THUMBNAIL_SEARCH_OTHER_SEARCH_IN_PROGRESS),
                     CoordinatorText.GetText(TextId.THUMBNAIL_SEARCH_ERROR_TITLE));
                return;
            }
            // Refreshes the device's cameras so the camera's capabilities are current before the
            // ANPR tab decision.
            Builder.CoordinatorHal.UpdateDeviceCameras(camera.Device);
            if (camera.Capabilities.SupportAutoNumberPlateRecognition)
            {
                Builder.FormCameraSearch.AnprSerchTabVisibile = true;
            }
            else {
                Builder.FormCameraSearch.AnprSerchTabVisibile = false;
            }
            Builder.FormCameraSearch.Camera = camera;
            // If the form is already visible, only its camera and ANPR tab are updated and it is
            // not shown again.
            if (Builder.FormCameraSearch.Visible) return;
            Builder.FormCameraSearch.Show();
            // Owner is set after Show, so it applies only the first time the form is opened.
            Builder.FormCameraSearch.Owner = Builder.FormMain;
        }

        public void Navigator_CameraThumbnailSearch(TreeNode node, Camera camera)
        {
            // Virtual streams are silently excluded from thumbnail search.
            if (camera.IsVirtualStream)
            {
                return;
            }
            // An open thumbnail form is left as is, with no message and no camera change.
            if (Builder.CoordinatorCameraThumbnailSearch.IsFormThumbnailSearchVisible)
            {
                return;
            }
            if (Builder.CoordinatorCameraThumbnailSearch.IsThumbnailSearchInProgress)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.THUMBNAIL_SEARCH_OTHER_SEARCH_IN_PROGRESS),
                     CoordinatorText.GetText(TextId.THUMBNAIL_SEARCH_ERROR_TITLE));
                return;
            }

            Builder.CoordinatorCameraThumbnailSearch.FormThumbnailSearchShow(camera);
        }
        #endregion Cameras
    }
}
