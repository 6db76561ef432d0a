/*
 * Sets the visibility and enabled state of the navigator tree's context menu items for cameras,
 * maps, websites, access control panels and doors, logical views and intrusion panels. Each
 * Configure method reads the clicked node's Tag, and sometimes its parent's Tag, and returns false
 * without touching any menu item when the type is not the one it expects. It then asks
 * Builder.CoordinatorPermissions.CurrentUserPermissions for the relevant permission codes and
 * writes the results onto _navigator's items. Most items also depend on
 * Builder.CoordinatorDataStore.IsServerOffline. Many items copy the Enabled value of the first
 * item set in the same method, so that item has to be assigned before the items that copy it. Each
 * method returns whether the user holds any of the permissions it checked.
 */
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {
        /// <summary>
        /// Handles the visibility of the panoramic camera context menu items
        /// based upon device capabilities and the user's device rights.
        /// </summary>
        private bool ConfigureCameraPanoramicMenu(TreeNode node)
        {
            // The owning device comes from the parent node's Tag. A panoramic camera node without
            // a parent, or whose parent is not a connected Device, returns false and leaves every
            // menu item as it was.
            if (node.Parent == null) return false;
            if (node.Parent.Tag == null) return false;
            var device = node.Parent.Tag as Device;
            if(device == null) return false;
            if (!device.IsConnected) return false;
            var camera = node.Tag as CameraPanoramic;
            if (camera == null) return false;

            // ConfigurationEdit is checked with DirectoryNodeType.Device and the panoramic
            // camera's own Id. This one flag drives both the visibility and the enabled state of
            // Delete.
            var canDelete = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Device, camera.Id, PermissionCodeEnum.ConfigurationEdit);

            // In this method watchPlaybackVideo and modifyAlarmSchedules feed only the returned
            // value; no menu item reads them.
            var watchPlaybackVideo = UserHasWatchPlaybackVideoPermissionOnCamera(camera.Id);

            var modifyAlarmSchedules = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Device, camera.Id, PermissionCodeEnum.ModifyAlarmSchedules);
            // A device that can only be configured through its web page hides Configure and Delete
            // whatever the user's rights are. Properties is visible in both branches.
            if (device.Capabilities.ConfigurationByWebPageOnly)
            {
                _navigator.toolStripConfigurePanoramicCamera.Visible             = false;
                _navigator.toolStripMenuItemPanoramicCameraDeleteCamera.Visible  = false;

                _navigator.toolStripMenuItemPanoramicCameraProperties.Visible    = true;
            }
            else
            {
                _navigator.toolStripConfigurePanoramicCamera.Visible            = true;
                // Delete is shown to anyone with ConfigurationEdit but is greyed out while the
                // server is offline. For example, with canDelete true and IsServerOffline true the
                // item is visible but disabled.
                _navigator.toolStripMenuItemPanoramicCameraDeleteCamera.Visible = canDelete;
                _navigator.toolStripMenuItemPanoramicCameraDeleteCamera.Enabled =
                      canDelete && !Builder.CoordinatorDataStore.IsServerOffline;

                _navigator.toolStripMenuItemPanoramicCameraProperties.Visible   = true;
            }

            // The result can be true even when Properties is the only item shown, for instance
            // when the device is web-page-only and the user holds only the alarm schedule
            // permission.
            return canDelete || watchPlaybackVideo || modifyAlarmSchedules;
        }

        /// <summary>
        /// Configures the menu for a CameraView node. The node may sit under a Device, which must
        /// be connected, or under a LogicalView, which needs no connection check.
        /// </summary>
        private bool ConfigureCameraViewMenu(TreeNode node)
        {
            if (node.Parent == null) return false;
            if (node.Parent.Tag == null) return false;
            var device = node.Parent.Tag as Device;
            // A Device parent that is disconnected returns false. A parent that is neither a
            // Device nor a LogicalView is rejected on the next check.
            if(device != null)
            {
                if (!device.IsConnected) return false;
            }
            if(device == null && !(node.Parent.Tag is LogicalView)) return false;
            var camera = node.Tag as CameraView;
            if(camera == null) return false;
            // Capabilities are read through camera.Device rather than the parent node, so they are
            // also available when the parent is a LogicalView.
            bool cameraConfigByWebPageOnly = camera.Device.Capabilities.ConfigurationByWebPageOnly;

            var canDelete = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ConfigurationEdit);
            var canExportVideo = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ExportVideo);
            var watchPlaybackVideo = UserHasWatchPlaybackVideoPermissionOnCamera(camera.Id);
            var modifyAlarmSchedules = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.ModifyAlarmSchedules);
            var canUseEventMonitor = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.EventMonitor);
            // The direct cast requires camera.Device.Tag to be a DeviceInfo. Thumbnail search
            // counts as supported if either the DeviceInfo or the device capabilities report it.
            var supportThumbnailSearch =
                ((DeviceInfo)camera.Device.Tag).SupportThumbnailSearch || camera.Device.Capabilities.SupportThumbnailSearch;

            // `&` on two bools is a logical AND that evaluates both sides. Search is shown only
            // when the device supports search and the user may watch playback.
            _navigator.toolStripMenuItemPanoramicCameraViewSearch.Visible = (camera.Device.Capabilities.Search & watchPlaybackVideo);
            _navigator.toolStripMenuItemCameraViewThumbnailSearch.Visible = supportThumbnailSearch && watchPlaybackVideo;
            // Enabled is forced to true on every call, so only Visible decides whether thumbnail
            // search can be used.
            _navigator.toolStripMenuItemCameraViewThumbnailSearch.Enabled = true;
            if (cameraConfigByWebPageOnly)
            {
                _navigator.toolStripPanoramicCameraViewSeparator1.Visible              = false;
                _navigator.toolStripMenuItemPanoramicCameraViewConfigureCamera.Visible   = false;
            }
            else
            {
                // The separator uses the same condition as the Search item, so it appears only
                // when Search is visible.
                _navigator.toolStripPanoramicCameraViewSeparator1.Visible              = (camera.Device.Capabilities.Search & watchPlaybackVideo);
                _navigator.toolStripMenuItemPanoramicCameraViewConfigureCamera.Visible   = canDelete;
                _navigator.toolStripMenuItemPanoramicCameraViewConfigureCamera.Enabled =
                    canDelete && !Builder.CoordinatorDataStore.IsServerOffline;
            }

            // Export requires all three conditions: the ExportVideo permission, the device's
            // ExportVideo capability, and IsRecorderType for the device.
            _navigator.toolStripMenuItemPanoramicCameraViewExportVideo.Visible =
                canExportVideo && camera.Device.Capabilities.ExportVideo
                                        && IsRecorderType(camera.Device);

            // Assign to event monitor is visible only with both EventMonitor and
            // ModifyAlarmSchedules. It is enabled only when, in addition, the server is online.
            _navigator.toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.Visible = (canUseEventMonitor && modifyAlarmSchedules);
            _navigator.toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.Enabled = (canUseEventMonitor && modifyAlarmSchedules && !Builder.CoordinatorDataStore.IsServerOffline);
            // Only Enabled is set here, so Show map stays visible but greyed out unless the map
            // reports this camera as placed on it.
            _navigator.toolStripMenuItemPanoramicCameraViewShowMap.Enabled = Builder.CoordinatorMap.IsCameraOnMap(camera);

            // The returned value uses the same three permissions as the panoramic menu.
            // canExportVideo and canUseEventMonitor affect menu items but not the result.
            return canDelete || watchPlaybackVideo || modifyAlarmSchedules;
        }

        /// <summary>
        /// Either WatchPlaybackVideo or ViewRecordedVideoFromCamera on the camera's own node grants
        /// playback. The second check runs only when the first fails.
        /// </summary>
        private bool UserHasWatchPlaybackVideoPermissionOnCamera(int cameraId)
        {
            return (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                        DirectoryNodeType.Camera, cameraId, PermissionCodeEnum.WatchPlaybackVideo) ||
                    Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                        DirectoryNodeType.Camera, cameraId, FenvoBex.TruNav.Common.PermissionCodeEnum.ViewRecordedVideoFromCamera));
        }

        /// <summary>
        /// Uses the same two permission codes as the camera variant, but checks them against the
        /// Device node type and a device id.
        /// </summary>
        private bool UserHasWatchPlaybackVideoPermission(int deviceId)
        {
            return (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                        DirectoryNodeType.Device, deviceId, PermissionCodeEnum.WatchPlaybackVideo) ||
                     Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                        DirectoryNodeType.Device, deviceId, FenvoBex.TruNav.Common.PermissionCodeEnum.ViewRecordedVideoFromCamera));
        }

        /// <summary>
        /// Configures a map node's menu. Delete, Rename and Configure all share one enabled state,
        /// which is derived from MapWebsiteEdit on the map's Id.
        /// </summary>
        private bool ConfigureMapMenu(TreeNode node)
        {
            var map = node.Tag as Common.Map;
            if (map == null) return false;
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Map, map.Id, PermissionCodeEnum.MapWebsiteEdit);

            // Standalone mode lets map edits through even while the server is offline. For
            // example, with canDel true and IsServerOffline true, Delete is enabled only if
            // IsStandaloneMode is true; with canDel false it is always disabled.
            _navigator.toolStripMenuItemMap_DeleteMap.Enabled = (canDel &&
                (Builder.CoordinatorSettings.Machine.IsStandaloneMode || !Builder.CoordinatorDataStore.IsServerOffline));
            // Rename and Configure copy Delete's result, so they must be assigned after it.
            _navigator.toolStripMenuItemMap_RenameMap.Enabled = _navigator.toolStripMenuItemMap_DeleteMap.Enabled;
            _navigator.toolStripMenuItemMap_ConfigureMap.Enabled = _navigator.toolStripMenuItemMap_DeleteMap.Enabled;
            return canDel;
        }

        /// <summary>
        /// All four map folder items share one flag: MapWebsiteEdit on the folder's Id, and the
        /// server being online. Unlike a single map, there is no standalone-mode exception.
        /// </summary>
        private bool ConfigureMapFolderMenu(TreeNode node)
        {
            var folder = node.Tag as MapFolder;
            if (folder == null) return false;
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.MapFolder, folder.Id, PermissionCodeEnum.MapWebsiteEdit);
            _navigator.toolStripMenuItemMapFolderAddFolder.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.toolStripMenuItemMapFolderAddMap.Enabled = _navigator.toolStripMenuItemMapFolderAddFolder.Enabled;

            _navigator.toolStripMenuItemMapFolderDeleteFolder.Enabled = _navigator.toolStripMenuItemMapFolderAddFolder.Enabled;

            _navigator.toolStripMenuItemMapFolderRenameFolder.Enabled = _navigator.toolStripMenuItemMapFolderAddFolder.Enabled;
            return canDel;
        }

        /// <summary>
        /// The root Maps node checks MapWebsiteEdit on DirectoryNodeType.Server with id 0, like the
        /// other root-level menus here. The node argument is not read.
        /// </summary>
        private bool ConfigureMapsMenu(TreeNode node)
        {
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.MapWebsiteEdit);
            _navigator.toolStripMenuItemMapsAddFolder.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.toolStripMenuItemMapsAddMap.Enabled = _navigator.toolStripMenuItemMapsAddFolder.Enabled;
            return canDel;
        }

        /// <summary>
        /// The Websites root uses LinkWebsiteEdit at Server level with id 0. Add Folder copies Add
        /// Website's enabled state.
        /// </summary>
        private bool ConfigureWebsitesMenu(TreeNode node)
        {
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.LinkWebsiteEdit);
            _navigator.toolStripMenuItemAddWebsite.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.toolStripMenuItemWebsitesAddFolder.Enabled = _navigator.toolStripMenuItemAddWebsite.Enabled;
            return canDel;
        }

        private bool ConfigureWebsiteFolderMenu(TreeNode node)
        {
            var folder = node.Tag as WebsiteFolder;
            if (folder == null) return false;
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.WebsiteFolder, folder.Id, PermissionCodeEnum.LinkWebsiteEdit);
            _navigator.toolStripMenuItemWebsiteFolderAddFolder.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.toolStripMenuItemWebsiteFolderAddWebsite.Enabled = _navigator.toolStripMenuItemWebsiteFolderAddFolder.Enabled;
            _navigator.toolStripMenuItemWebsiteFolderDeleteFolder.Enabled = _navigator.toolStripMenuItemWebsiteFolderAddFolder.Enabled;
            _navigator.toolStripMenuItemWebsiteFolderRenameFolder.Enabled = _navigator.toolStripMenuItemWebsiteFolderAddFolder.Enabled;
            return canDel;
        }

        private bool ConfigureWebsiteMenu(TreeNode node)
        {
            var website = node.Tag as Website;
            if (website == null) return false;
            var canDel = false;

            // A website whose Id is -1 is authorized at Server level with id 0. Any other Id is
            // checked against its own Website entry.
            if (website.Id == -1)
            {
                canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Server, 0, PermissionCodeEnum.LinkWebsiteEdit);
            }
            else
            {
                canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Website, website.Id, PermissionCodeEnum.LinkWebsiteEdit);
            }
            // Configure follows Delete, so both are enabled only with LinkWebsiteEdit and an
            // online server.
            _navigator.toolStripMenuItemDeleteWebsite.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.toolStripMenuItemConfigureWebsite.Enabled = _navigator.toolStripMenuItemDeleteWebsite.Enabled;
            return canDel;
        }

        /// <summary>
        /// Configures an access control panel node using two separate permissions. Configure
        /// governs connecting and editing the panel; Operate governs the door-wide commands and
        /// recent activities.
        /// </summary>
        private bool ConfigureAccessControlPanelMenu(TreeNode node)
        {
            var device = node.Tag as AccessControlPanel;
            if (device == null) return false;

            // Here canDel holds the Operate result and canConfigure holds the Configure result.
            // The assignments below follow the permission codes, not the variable names.
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.AccessControlPanel, device.Id, PermissionCodeEnum.Operate);
            var canConfigure = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.AccessControlPanel, device.Id, PermissionCodeEnum.Configure);

            // Connect is computed first from Configure and the online state. The seven items after
            // it copy its value.
            _navigator.toolStripMenuItemAcessPanelConnect.Enabled = (canConfigure && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.toolStripMenuItemAcessPanelDelete.Enabled = _navigator.toolStripMenuItemAcessPanelConnect.Enabled;
            _navigator.toolStripMenuItemAcessPanelRename.Enabled = _navigator.toolStripMenuItemAcessPanelConnect.Enabled;
            _navigator.accessControlPanelToolStripMenuItemDelete.Enabled = _navigator.toolStripMenuItemAcessPanelConnect.Enabled;
            _navigator.accessControlPanelToolStripMenuItemRename.Enabled = _navigator.toolStripMenuItemAcessPanelConnect.Enabled;
            _navigator.accessControlPanelToolStripMenuItemConfigure.Enabled = _navigator.toolStripMenuItemAcessPanelConnect.Enabled;
            _navigator.accessControlPanelToolStripMenuItemProperties.Enabled = _navigator.toolStripMenuItemAcessPanelConnect.Enabled;
            _navigator.accessControlPanelToolStripMenuItemConfigureUserAccess.Enabled = _navigator.toolStripMenuItemAcessPanelConnect.Enabled;

            // Reinstate, lockout and unlock of all doors, and recent activities, depend on Operate
            // and the server being online.
            _navigator.accessControlPanelToolStripMenuItemReinstateAllDoors.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.accessControlPanelToolStripMenuItemLockoutAllDoors.Enabled = _navigator.accessControlPanelToolStripMenuItemReinstateAllDoors.Enabled;
            _navigator.accessControlPanelToolStripMenuItemUnlockAllDoors.Enabled = _navigator.accessControlPanelToolStripMenuItemReinstateAllDoors.Enabled;
            _navigator.accessControlpanelToolStripMenuItemRecentActivities.Enabled = _navigator.accessControlPanelToolStripMenuItemReinstateAllDoors.Enabled;
            return (canConfigure || canDel);
        }

        /// <summary>
        /// A panel folder's rights come from Configure on DirectoryNodeType.DeviceFolder with the
        /// folder's Id. One flag then drives every item in this menu.
        /// </summary>
        private bool ConfigureAccessControlPanelFolderMenu(TreeNode node)
        {
            var folder = node.Tag as AccessControlPanelFolder;
            if (folder == null) return false;
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.DeviceFolder, folder.Id, PermissionCodeEnum.Configure);

            _navigator.accessControlPanelFolderToolStripMenuItemAddFolder.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.accessControlPanelFolderToolStripMenuItemAddPanel.Enabled = _navigator.accessControlPanelFolderToolStripMenuItemAddFolder.Enabled;
            _navigator.accessControlPanelFolderToolStripMenuItemDelete.Enabled = _navigator.accessControlPanelFolderToolStripMenuItemAddFolder.Enabled;
            _navigator.accessControlPanelFolderToolStripMenuItemRename.Enabled = _navigator.accessControlPanelFolderToolStripMenuItemAddFolder.Enabled;

            _navigator.accessControlPanelFolderToolStripMenuItemReinstateAll.Enabled = _navigator.accessControlPanelFolderToolStripMenuItemAddFolder.Enabled;
            _navigator.accessControlPanelFolderToolStripMenuItemLockoutAll.Enabled = _navigator.accessControlPanelFolderToolStripMenuItemAddFolder.Enabled;
            _navigator.accessControlFolderConfigureUserAccessToolStripMenuItem.Enabled = _navigator.accessControlPanelFolderToolStripMenuItemAddFolder.Enabled;
            // The bulk door commands and user access need at least one access control device
            // somewhere under the folder. The recursive search runs only when the items are
            // already enabled, so it is skipped when the user lacks rights or the server is
            // offline.
            if (_navigator.accessControlPanelFolderToolStripMenuItemReinstateAll.Enabled)
            {
                _navigator.accessControlPanelFolderToolStripMenuItemReinstateAll.Enabled = HasAccessPanel(node);
                _navigator.accessControlPanelFolderToolStripMenuItemLockoutAll.Enabled = _navigator.accessControlPanelFolderToolStripMenuItemReinstateAll.Enabled;
                _navigator.accessControlFolderConfigureUserAccessToolStripMenuItem.Enabled = _navigator.accessControlPanelFolderToolStripMenuItemReinstateAll.Enabled;
            }

            return canDel;
        }

        /// <summary>
        /// Depth-first search of the node's subtree that stops at the first child whose Tag is an
        /// AccessControlDevice. An empty subtree yields false.
        /// </summary>
        private bool HasAccessPanel(TreeNode node)
        {
            foreach (TreeNode childNode in node.Nodes)
            {
                // A child with a null Tag is skipped together with all of its descendants, so
                // devices below an untagged node are not found.
                if (childNode.Tag != null)
                {
                    if (childNode.Tag is AccessControlDevice)
                    {
                        return true;
                    }

                    if (HasAccessPanel(childNode))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// For the Access Control Panels root, canDel holds Configure and canConfigure holds
        /// Operate, both at Server level with id 0. This is the opposite pairing from the single
        /// panel menu.
        /// </summary>
        private bool ConfigureAccessControlPanelsMenu(TreeNode node)
        {
            var count = Builder.CoordinatorDataStore.AccessControlPanels.Count;
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.Configure);
            var canConfigure = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.Operate);

            _navigator.accessControlPanelsToolStripMenuItemAddPanel.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.accessControlPanelsToolStripMenuItemAddFolder.Enabled = _navigator.accessControlPanelsToolStripMenuItemAddPanel.Enabled;

            _navigator.accessControlPanelsToolStripMenuItemGlobalReinstate.Enabled = (canConfigure && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.accessControlPanelsToolStripMenuItemGlobalLockout.Enabled = _navigator.accessControlPanelsToolStripMenuItemGlobalReinstate.Enabled;

            // Global user access needs at least one panel in the data store and an enabled Add
            // Panel item. For example, with Count 0 the item is disabled even for a fully
            // authorized user.
            _navigator.accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.Enabled =
                 count > 0
                 && _navigator.accessControlPanelsToolStripMenuItemAddPanel.Enabled;

            return canDel || canConfigure;
        }

        /// <summary>
        /// Handles a door node whose parent is either its AccessControlPanel or a LogicalView. The
        /// panel's Id decides the permission checks.
        /// </summary>
        private bool ConfigureAccessControlDoorMenu(TreeNode node)
        {
            if (node == null)
            {
                return false;
            }

            if (node.Parent == null)
            {
                return false;
            }

            if (node.Parent.Tag == null)
            {
                return false;
            }

            AccessControlPanel device = null;
            AccessControlDoor accessControlDoor = null;
            // Under a panel, the parent's Tag is the panel itself. Under a logical view, the door
            // is taken from the node and its Panel property supplies the device.
            if (node.Parent.Tag is AccessControlPanel)
            {
                device = node.Parent.Tag as AccessControlPanel;
                accessControlDoor = node.Tag as AccessControlDoor;
            }

            else if (node.Parent.Tag is FenvoBex.TruNav.Common.LogicalView)
            {
                accessControlDoor = GetAccessControlDoorFromLogicalViewNode(node);
                device = accessControlDoor.Panel;
            }

            // A parent of any other type leaves device null, so the method returns false.
            if (device == null)
            {
                return false;
            }

            var canConfigure = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.AccessControlPanel, device.Id, PermissionCodeEnum.Operate);
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.AccessControlPanel, device.Id, PermissionCodeEnum.Configure);

            // Show in map is the only menu item set here. It is enabled when the door is placed on
            // a map, while the two permissions affect only the returned value.
            if (accessControlDoor != null)
            {
                _navigator.doorShowInMapToolStripMenuItem.Enabled = Builder.CoordinatorMap.IsDoorOnMap(accessControlDoor);
            }

            return (canDel || canConfigure);
        }

        /// <summary>
        /// Returns the node's Tag as a door only when the parent's Tag is a LogicalView. It returns
        /// null for a missing node, parent or parent Tag, and also when the Tag is not an
        /// AccessControlDoor.
        /// </summary>
        private AccessControlDoor GetAccessControlDoorFromLogicalViewNode(TreeNode node)
        {
            if (node == null || node.Parent == null || node.Parent.Tag == null)
            {
                return null;
            }

            if (!(node.Parent.Tag is FenvoBex.TruNav.Common.LogicalView))
            {
                return null;
            }

            return node.Tag as AccessControlDoor;
        }

        /// <summary>
        /// Regular cameras count only if visible and not a virtual stream. Panoramic, encoder,
        /// multiview and thermal entries count whenever their collection is non-empty, without
        /// checking their state.
        /// </summary>
        private bool IsCameraAvailableoOnDevice(Device device)
        {
            // Check to See if any cameras are enabled.
            foreach (var camera in device.Cameras)
                if (camera.IsVisible && !camera.IsVirtualStream) return true;

            // Check to See if any panoramic cameras are enabled.
            if (device.PanoramicCameras.Count > 0) return true;

            // Check to See if any encoders are enabled.
            if (device.Encoders.Count > 0) return true;

            // Check to See if any multiview cameras are enabled.
            if (device.MultiViewCameras.Count > 0) return true;

            // Check to See if any thermal cameras are enabled.
            if (device.ThermalCameras.Count > 0) return true;
            // Reached only when every regular camera is hidden or a virtual stream and the other
            // four collections are empty.
            return false;
        }

        /// <summary>
        /// The logical view root's Create Folder and Create Logical View share one flag:
        /// ConfigurationEdit at Server level and the server being online.
        /// </summary>
        private bool ConfigureLogicalViewTreeNodeMenu(TreeNode node)
        {
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.ConfigurationEdit);
            _navigator.toolStripMenuItemCreateNewFolder.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.toolStripMenuItemCreateNewLogicalView.Enabled = _navigator.toolStripMenuItemCreateNewFolder.Enabled;
            // Logs the permission result and the offline state each time this menu is configured.
            CoordinatorLogging.LogInfo(
                $"ConfigureLogicalViewTreeNodeMenu : CanDeleteLogicalViewRootFolder = {canDel},  IsServerOffline ={Builder.CoordinatorDataStore.IsServerOffline}");
            return canDel;
        }

        /// <summary>
        /// Edit and Delete are enabled with ConfigurationEdit while the server is online. Close all
        /// is shown only when Edit is enabled and the view holds cameras; for example, an empty
        /// CameraList hides it even for an authorized user.
        /// </summary>
        private bool ConfigureLogicalViewMenu(TreeNode node)
        {
            var view = node.Tag as LogicalView;
            if (view == null) return false;
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.ConfigurationEdit);
            _navigator.toolStripMenuItemLogicalViewEdit.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.toolStripMenuItemLogicalViewDelete.Enabled = _navigator.toolStripMenuItemLogicalViewEdit.Enabled;
            _navigator.toolStripMenuItemLogicalViewCloseall.Visible = _navigator.toolStripMenuItemLogicalViewEdit.Enabled && view.CameraList.Count > 0;
            return canDel;
        }

        /// <summary>
        /// Only the Tag's type is checked. All four folder items follow LogicalViewsAddFolder at
        /// Server level and the online state.
        /// </summary>
        private bool ConfigureLogicalViewFolderMenu(TreeNode node)
        {
            if (!(node.Tag is LogicalViewFolder)) return false;
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.LogicalViewsAddFolder);
            _navigator.toolStripMenuItemAddLogicalViewFolder.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.toolStripMenuItemDeleteLogicalViewFolder.Enabled = _navigator.toolStripMenuItemAddLogicalViewFolder.Enabled;
            _navigator.toolStripMenuItemLogicalViewRenameFolder.Enabled = _navigator.toolStripMenuItemAddLogicalViewFolder.Enabled;
            _navigator.toolStripMenuItemAddLogicalView.Enabled = _navigator.toolStripMenuItemAddLogicalViewFolder.Enabled;
            return canDel;
        }

        /// <summary>
        /// Sets the same Edit, Delete and Close all items as ConfigureLogicalViewMenu. It also
        /// shows Play Relays when editing is enabled and the view has at least one speaker digital
        /// output.
        /// </summary>
        private bool ConfigureLogicalViewsMenu(TreeNode node)
        {
            var view = node.Tag as LogicalView;
            if (view == null) return false;
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.ConfigurationEdit);
            _navigator.toolStripMenuItemLogicalViewEdit.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.toolStripMenuItemLogicalViewDelete.Enabled = _navigator.toolStripMenuItemLogicalViewEdit.Enabled;
            _navigator.toolStripMenuItemLogicalViewCloseall.Visible = _navigator.toolStripMenuItemLogicalViewEdit.Enabled && view.CameraList.Count > 0;
            _navigator.toolStripMenuItemLogicalViewPlayRelays.Visible = _navigator.toolStripMenuItemLogicalViewEdit.Enabled && view.SpeakerDigitalOutputList.Count > 0;

            return canDel;
        }

        /// <summary>
        /// Two independent flags apply: IntrusionPanelConfigure controls adding devices and
        /// folders, and IntrusionPanelOperation controls global arm and disarm.
        /// </summary>
        private bool ConfigureIntrusionPanelsMenu(TreeNode node)
        {
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.IntrusionPanelConfigure);
            var canArm = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.IntrusionPanelOperation);
            _navigator.intrusionPanelsToolStripMenuItemAddDevice.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.intrusionPanelsToolStripMenuItemAddFolder.Enabled = _navigator.intrusionPanelsToolStripMenuItemAddDevice.Enabled;

            _navigator.intrusionPanelsToolStripMenuItemArmAllGlobal.Enabled = (canArm && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.intrusionPanelsToolStripMenuItemDisarmAllGlobal.Enabled = _navigator.intrusionPanelsToolStripMenuItemArmAllGlobal.Enabled;
            return (canDel || canArm);
        }

        /// <summary>
        /// Permissions are checked with IntrusionPanelConfigure on the folder's own Id. One flag
        /// then drives add, delete, rename, and the initial arm and disarm state.
        /// </summary>
        private bool ConfigureIntrusionPanelFolderMenu(TreeNode node)
        {
            var folder = node.Tag as IntrusionPanelFolder;
            if (folder == null) return false;
            var canDel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.IntrusionPanelFolder, folder.Id, PermissionCodeEnum.IntrusionPanelConfigure);

            _navigator.intrusionFolderToolStripMenuItemAddFolder.Enabled = (canDel && !Builder.CoordinatorDataStore.IsServerOffline);
            _navigator.intrusionFolderToolStripMenuItemAddDevice.Enabled = _navigator.intrusionFolderToolStripMenuItemAddFolder.Enabled;
            _navigator.intrusionFolderToolStripMenuItemDeleteFolder.Enabled = _navigator.intrusionFolderToolStripMenuItemAddFolder.Enabled;
            _navigator.intrusionFolderToolStripMenuItemRenameFolder.Enabled = _navigator.intrusionFolderToolStripMenuItemAddFolder.Enabled;

            _navigator.intrusionFolderToolStripMenuItemArmAll.Enabled = _navigator.intrusionFolderToolStripMenuItemAddFolder.Enabled;
            _navigator.intrusionFolderToolStripMenuItemDisarmAll.Enabled = _navigator.intrusionFolderToolStripMenuItemAddFolder.Enabled;
            // Arm all and disarm all are narrowed further by HasIntrusionPanel(node), but only
            // when they are already enabled, so that check is skipped when the user lacks rights
            // or the server is offline.
            if (_navigator.intrusionFolderToolStripMenuItemAddFolder.Enabled)
            {
                _navigator.intrusionFolderToolStripMenuItemArmAll.Enabled = HasIntrusionPanel(node);
                _navigator.intrusionFolderToolStripMenuItemDisarmAll.Enabled = _navigator.intrusionFolderToolStripMenuItemArmAll.Enabled;
            }

            return canDel;
        }
    }
}
