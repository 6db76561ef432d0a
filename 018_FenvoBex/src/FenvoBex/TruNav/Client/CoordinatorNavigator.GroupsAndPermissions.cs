/*
 * Handles navigator tree callbacks for device folders and user groups. It also answers the
 * permission questions that decide which devices, cameras, maps, websites and access control
 * panels the current user may see, rename, rearrange or drag. The edit and delete handlers
 * validate input, write through Builder.CoordinatorDataStore and update the tree through
 * _navigator; group add and delete also write an audit entry. Most checks ask
 * Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized with a node type, an id
 * and a permission code, and system-wide checks pass DirectoryNodeType.System with id 0. The
 * IsAny...AccessibleToUser methods walk a folder's items and then its subfolders recursively,
 * returning true at the first reachable item, and the device and camera checks call each other for
 * panoramic, multi-view and thermal child devices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaNia;
using FenvoBex.TruNav.Common;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {
        /// <summary>
        /// Adds a device to the given folder by handing the folder to DeviceConnectAddNew; the tree
        /// node argument is not used.
        /// </summary>
        public void Navigator_DeviceFolderAddDeviceManually(TreeNode node, DeviceFolder deviceFolder)
        {
            // If unhandled exception causes application crash, it is reported as app hang on top window of Navigator control, on sub form of CLient form
            // Call the Update method so that it is reported as app hang on Toplevel form.
            Builder.FormMain.Update();
            DeviceConnectAddNew(deviceFolder);
        }

        /// <summary>
        /// Ignores the folder argument and runs the same from-list flow used by the Devices node,
        /// passing only the tree node.
        /// </summary>
        public void Navigator_DeviceFolderAddDeviceFromList(TreeNode node, DeviceFolder deviceFolder)
        {
            Navigator_DevicesAddDeviceFromList(node);
        }


        /// <summary>
        /// Handles an inline rename of a device folder and returns the text the tree should show.
        /// The edit is cleaned by NodeTextEdited and stored on the folder. It is saved only when it
        /// differs from the previous title by more than letter case. A duplicate title rolls the
        /// folder back and shows a message.
        /// </summary>
        public string Navigator_DeviceFolderTitleEdited(TreeNode node, DeviceFolder deviceFolder, string newName)
        {
            // Holds the title from before the edit. It serves the case-only comparison below and
            // restores the folder after a duplicate-title failure.
            var newFolderName = deviceFolder.Title;
            var folderName = NodeTextEdited(node, deviceFolder.Title, newName, 50);
            deviceFolder.Title = folderName;
            // Example: with an old title of 'Lobby', an edit to 'LOBBY' matches here, so the
            // folder keeps 'LOBBY' in memory and returns it without any DeviceFolderUpdate call.
            if (newFolderName.Equals(deviceFolder.Title, StringComparison.InvariantCultureIgnoreCase))
            {
                return deviceFolder.Title; // We got here because a different case
            }

            try
            {
                // A title clash surfaces here as DuplicateTitleException and is handled below; any
                // other exception propagates to the caller with the new title still set on the
                // folder.
                Builder.CoordinatorDataStore.DeviceFolderUpdate(deviceFolder);
                return newName;  // We don't want to trim folder names (newName), just trailing and leading whitespace (folderName)
            }
            catch (DuplicateTitleException)
            {
                // Restores the previous title before returning it, so the tree node and the
                // in-memory folder agree again after the rejected rename.
                deviceFolder.Title = newFolderName;
                var title = CoordinatorText.GetText(TextIdList.TEXT_DUPLICATE_NAME_UPDATE);
                MessageBox.Show(CoordinatorText.GetText(TextIdList.TEXT_DEVICES_FOLDER_DUPLICATE_TITLE), title);
                return deviceFolder.Title;
            }
        }

        /// <summary>
        /// After a folder is moved in the tree, saves it and only then reapplies user permissions
        /// across all folders, devices and cameras, so the recomputation runs against the saved
        /// change.
        /// </summary>
        public void Navigator_DeviceFolderMoved(TreeNode node, DeviceFolder deviceFolder)
        {
            Builder.CoordinatorDataStore.DeviceFolderUpdate(deviceFolder);
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }

        /// <summary>
        /// Builds the Groups branch and expands it so every group node is visible at once.
        /// </summary>
        public void PopulateGroups()
        {
            AddGroups();

            // AddGroups returns before creating the node when the user lacks the system-wide
            // Create right, so treeNodeGroups can still be null here.
            if (treeNodeGroups == null) return;
            
            treeNodeGroups.ExpandAll();   
        }

        /// <summary>
        /// Adds the Groups root node if needed, then one child node per group in the data store.
        /// Each child is tagged with its Group so later handlers can read the group from the node.
        /// </summary>
        protected void AddGroups()
        {
            //IF VMD USER IS NOT DEVICE ADMIN, HE SHOULD NOT GET Groups
            if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.System, 0,
                PermissionCodeEnum.Create))
                return;

            // The root node is recreated when either the cached field or the navigator's own
            // reference is missing.
            if (treeNodeGroups == null || _navigator.TreeNodeGroups == null)
                treeNodeGroups = _navigator.AddGroupsNode();

            foreach (var group in Builder.CoordinatorDataStore.Groups)
            {
                var node = _navigator.AddGroupNode(group);
                node.Tag = group;
            }
        }
        
        /// <summary>
        /// Validates a group rename and returns the name the tree should display: the old name when
        /// the edit is rejected, otherwise the saved, trimmed name. A case-only change such as
        /// 'ops' to 'OPS' matches the current name case-insensitively and is discarded. A null
        /// newName throws at the first Trim call.
        /// </summary>
        public string Navigator_GroupNameEdited(Group group, string newName)
        {
            //Empty not allowed
            if (newName.Trim().Length == 0)
            {
                // Whitespace-only names count as empty; returning the old name makes the tree
                // revert the edit.
                var caption = CoordinatorText.GetText(TextIdList.TEXT_GROUP_EMPTY_CAPTION);
                MessageBox.Show(CoordinatorText.GetText(TextIdList.TEXT_GROUP_EMPTY_MESSAGE), caption);
                return group.Name;
            }
            
            // The length is checked before trimming, so surrounding spaces count toward the
            // 50-character limit. An over-long name is cut rather than rejected: 60 characters
            // become the first 50, and the Trim below then runs on those.
            if (newName.Length > 50)
            {
                MessageBox.Show(CoordinatorText.GetText(TextIdList.TEXT_GROUP_NAME_LENGTH));
                newName = newName.Substring(0, 50);
            }

            //Trim white space from start and end. (Keep white space in the middle)
            newName = newName.Trim();

            //Same name, don't change anything
            if (newName.Equals(group.Name, StringComparison.InvariantCultureIgnoreCase))
                return group.Name;
            
            //Name already in use, don't change anything
            if (Builder.CoordinatorDataStore.GroupNameExists(newName))
            {
                // This runs only after the same-name check, so renaming a group to its own name in
                // another case never reaches the duplicate message.
                MessageBox.Show(CoordinatorText.GetText(TextIdList.TEXT_GROUP_NAME_DUPLICATE));
                return group.Name;
            }

            // The in-memory group takes the new name before GroupUpdate writes it to the data
            // store.
            group.Name = newName;
            Builder.CoordinatorDataStore.GroupUpdate(group);
            return newName;
        }

        /// <summary>
        /// Deletes a group after confirmation. A null group is ignored, and a group that still
        /// contains users is refused. The prompt wording switches when group permissions are
        /// enabled in the server business settings.
        /// </summary>
        public void Navigator_GroupDelete(TreeNode node, Group group)
        {
            if (group == null) return;
            if (group.Users.Count > 0)
            {
                // The error box ends the delete before any prompt is shown, so nothing is removed.
                MessageBox.Show(CoordinatorText.GetText(TextIdList.TEXT_GROUP_DELETE_FAIL_HAS_USERS), CoordinatorText.GetText(TextIdList.TEXT_INFORMATION), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var text = CoordinatorText.GetText(TextIdList.TEXT_GROUP_DELETE_PROMPT);

            if (Builder.CoordinatorDataStore.Settings.Server.Business.EnableGroupPermissions)
            {
                text = CoordinatorText.GetText(TextIdList.TEXT_PERMISSION_GROUP_DELETE_PROMPT);
            }

            // Any answer other than Yes, including closing the box, leaves the group untouched.
            if (MessageBox.Show(text, CoordinatorText.GetText(TextIdList.TEXT_INFORMATION), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The store is changed first and the tree second, so if GroupDelete throws, the node
            // stays in the tree and no audit entry is written.
            Builder.CoordinatorDataStore.GroupDelete(group);
            _navigator.DeleteGroup(node);
            SelectGroupsNode();
            var blockName = CoordinatorText.GetText(TextIdList.TEXT_AUDIT_CONFIGURATION);
            var auditTrail = CoordinatorText.GetText(TextIdList.TEXT_DELETED_GROUP);
            // group.Name is still read from the in-memory object after deletion; the name and the
            // current local time are the first and second format arguments of the localized
            // template.
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, blockName, String.Format(auditTrail, group.Name, DateTime.Now));
        }

        /// <summary>
        /// Makes the Groups root the only selected node. It is called after a delete so the
        /// selection moves off the removed child node.
        /// </summary>
        private void SelectGroupsNode()
        {
            _navigator.ClearSelectedNodes();
            var nodes = new List<TreeNode>();
            nodes.Add(treeNodeGroups);
            _navigator.SelectedNodes = nodes;
            _navigator.SelectGroupsNode(treeNodeGroups);
        }

        public void Navigator_GroupAdd(TreeNode node)
        {
            // The using block disposes the dialog on every path, including the early return on
            // cancel.
            using (var form = new FormGroupAdd())
            {
                // Builder.FormMain is passed as owner, so the dialog is modal to the main window.
                var result = form.ShowDialog(Builder.FormMain);
                if (result != DialogResult.OK) return;

                // The group is built from the dialog's name and auto-logout settings and stored
                // before its tree node is added and tagged.
                var group = new Group(form.GroupName, form.IsAutoLogout, form.AutoLogoutInterval);
                Builder.CoordinatorDataStore.GroupAdd(group);
                _navigator.AddGroupNode(group).Tag = group;
                // Expands the clicked node so the newly added child shows.
                node.Expand();
                var blockName = CoordinatorText.GetText(TextIdList.TEXT_AUDIT_CONFIGURATION);
                var auditTrail = CoordinatorText.GetText(TextIdList.TEXT_ADDED_GROUP);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, blockName, String.Format(auditTrail, group.Name, DateTime.Now));
            }
        }

        /// <summary>
        /// Adds one group per name chosen in FormGroupLdapAdd. All of them share the dialog's
        /// single auto-logout flag and interval, and each gets its own audit entry. An empty
        /// selection adds nothing.
        /// </summary>
        public void Navigator_GroupLdapAdd(TreeNode node)
        {
            using (var form = new FormGroupLdapAdd())
            {
                var result = form.ShowDialog(Builder.FormMain);
                if (result != DialogResult.OK) return;

                foreach (var groupName in form.GroupNames)
                {
                    var group = new Group(groupName, form.IsAutoLogout, form.AutoLogoutInterval);
                    // A failure part way through leaves the earlier groups saved and audited and
                    // skips the rest.
                    Builder.CoordinatorDataStore.GroupAdd(group);
                    _navigator.AddGroupNode(group).Tag = group;
                    node.Expand();
                    var blockName = CoordinatorText.GetText(TextIdList.TEXT_AUDIT_CONFIGURATION);
                    var auditTrail = CoordinatorText.GetText(TextIdList.TEXT_ADDED_GROUP);
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, blockName, String.Format(auditTrail, group.Name, DateTime.Now));
                }
            }
        }

        /// <summary>
        /// Resolves the folder behind the node and defers to the folder overload, where a null
        /// folder selects the top-level message.
        /// </summary>
        private bool UserHasPermissionToAddDevices(TreeNode node)
        {
            var deviceFolder = _navigator.DeviceFolderGet(node);
            return UserHasPermissionToAddDevices(deviceFolder);
        }

        /// <summary>
        /// Returns whether the user may add devices under parentFolder and shows a status error
        /// when not. The message differs between a null folder and a named folder.
        /// </summary>
        private bool UserHasPermissionToAddDevices(DeviceFolder parentFolder)
        {
            if (IsUserAuthorizedToAddDevice(parentFolder))
                return true;

            if (parentFolder == null)
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextIdList.TEXT_PERMISSION_CREATE_CAMERAS));
            else
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextIdList.TEXT_PERMISSION_CREATE_CAMERA_FOLDER));

            return false;

        }

        /// <summary>
        /// A device counts as accessible if the user holds EditDevice, Use, Health or Video on it,
        /// or can reach any of its cameras. Video and EditDevice are folded into cameraPermissions
        /// as well, so the result is simply the OR of the four device rights and
        /// IsAnyCameraAccessibleToUser. That camera check runs on every call because it is
        /// evaluated before the final OR.
        /// </summary>
        public bool IsDeviceAccessibleToUser(Device device)
        {
            var deviceEditPermission = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.EditDevice);
            var deviceUsePermission = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.Use);
            var deviceHealthPermission = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.Health);
            var deviceVideoPermission = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.Video);
            var cameraPermissions = IsAnyCameraAccessibleToUser(device) || deviceVideoPermission || deviceEditPermission;
            return deviceEditPermission || deviceUsePermission || deviceHealthPermission || cameraPermissions;
        }

        /// <summary>
        /// Searches a device folder depth first: each device, then its encoders and its panoramic,
        /// multi-view and thermal child devices, and then each subfolder recursively. A subfolder
        /// also counts when the user has Edit on it, but the folder passed in is never checked
        /// itself. Returns at the first hit, and an empty folder gives false.
        /// </summary>
        private bool IsAnyDeviceAccessibleToUser(DeviceFolder deviceFolder)
        {
            foreach (var device in Builder.CoordinatorDataStore.DeviceGetChildren(deviceFolder))
            {
                if (IsDeviceAccessibleToUser(device))
                    return true;

                foreach (var encoder in device.Encoders)
                {
                    if (IsDeviceAccessibleToUser(encoder))
                        return true;
                }

                foreach (var cameraPanoramic in device.PanoramicCameras)
                {
                    if (IsDeviceAccessibleToUser(cameraPanoramic))
                        return true;
                }

                foreach (var cameraMultiViewer in device.MultiViewCameras)
                {
                    if (IsDeviceAccessibleToUser(cameraMultiViewer))
                        return true;
                }

                foreach (var cameraThermal in device.ThermalCameras)
                {
                    if (IsDeviceAccessibleToUser(cameraThermal))
                        return true;
                }
            }

            foreach (var deviceChildFolder in Builder.CoordinatorDataStore.DeviceFolderGetChildren(deviceFolder))
            {
                if (IsAnyDeviceAccessibleToUser(deviceChildFolder))
                    return true;

                if (IsAnyDeviceFolderAccessibleToUser(deviceChildFolder))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks Edit on this one folder only, with no descent into its children; null gives
        /// false.
        /// </summary>
        private bool IsAnyDeviceFolderAccessibleToUser(DeviceFolder deviceFolder)
        {
            if (deviceFolder == null)
                return false;
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.DeviceFolder, deviceFolder.Id, PermissionCodeEnum.Edit);
        }

        /// <summary>
        /// Cameras count only for a connected device whose Tag holds a DeviceInfo with valid
        /// credentials. The device's own cameras and its encoder cameras go through
        /// UserHasAccessToCamera. Panoramic, multi-view and thermal child devices go through
        /// IsDeviceAccessibleToUser, which calls back into this method for each of them.
        /// </summary>
        public bool IsAnyCameraAccessibleToUser(Device device)
        {
            if (device == null) return false;

            if (!device.IsConnected)
                return false;

            //Don't show cameras to users that don't have password.
            if (device.Tag == null)
                return false;
            // The direct cast throws InvalidCastException if Tag holds anything other than a
            // DeviceInfo.
            var deviceInfo = (DeviceInfo)device.Tag;
            if (!deviceInfo.HasValidCredentials)
                return false;
            
            foreach (var camera in device.Cameras)
            {
                if (UserHasAccessToCamera(camera))
                    return true;
            }

            // SelectMany flattens every encoder's camera list into one sequence, so the first
            // accessible camera ends the search.
            foreach (var camera in device.Encoders.SelectMany(encoder => encoder.Cameras))
            {
                if (UserHasAccessToCamera(camera))
                    return true;
            }

            foreach (var cameraPanoramic in device.PanoramicCameras)
            {
                if (IsDeviceAccessibleToUser(cameraPanoramic))
                    return true;
            }

            foreach (var cameraMultiViewer in device.MultiViewCameras)
            {
                if (IsDeviceAccessibleToUser(cameraMultiViewer))
                    return true;
            }

            foreach (var cameraThermal in device.ThermalCameras)
            {
                if (IsDeviceAccessibleToUser(cameraThermal))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Permits disk analysis when the user has Health on the device or on any camera under it:
        /// its direct cameras, its encoder cameras and the cameras of its panoramic, multi-view and
        /// thermal child devices. Connection state and credentials are not consulted. Health on a
        /// child device itself is not checked, only on its cameras. A null device throws at
        /// device.Id.
        /// </summary>
        public bool IsDiskAnalysisPermitted(Device device)
        {
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device,
                device.Id, PermissionCodeEnum.Health))
            {
                return true;
            }

            foreach (var camera in device.Cameras)
            {
                if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.Health))
                {
                    return true;
                }
            }

            foreach (var encoder in device.Encoders)
            {
                foreach (var camera in encoder.Cameras)
                {
                    if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.Health))
                    {
                        return true;
                    }
                }
            }

            foreach (var panoramicCamera in device.PanoramicCameras)
            {
                foreach (var cameraPanoramic in panoramicCamera.Cameras)
                {
                    if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, cameraPanoramic.Id, PermissionCodeEnum.Health))
                    {
                        return true;
                    }
                }
            }

            foreach (var multiViewerCamera in device.MultiViewCameras)
            {
                foreach (var camera in multiViewerCamera.Cameras)
                {
                    if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.Health))
                    {
                        return true;
                    }
                }
            }

            foreach (var thermalCamera in device.ThermalCameras)
            {
                foreach (var camera in thermalCamera.Cameras)
                {
                    if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.Health))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Group names are always editable in the tree, while user and camera names never are.
        /// </summary>
        public bool Navigator_IsGroupNameEditingAllowed(TreeNode node, Group group)
        {
            return true;
        }

        public bool Navigator_IsUserNameEditingAllowed(TreeNode node, User user)
        {
            return false;
        }

        /// <summary>
        /// Folder rename and folder rearranging share the same test: Edit on that folder, with null
        /// refused.
        /// </summary>
        public bool Navigator_IsDeviceFolderNameEditingAllowed(TreeNode node, DeviceFolder deviceFolder)
        {
            if (deviceFolder == null) return false;
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.DeviceFolder,
                deviceFolder.Id, PermissionCodeEnum.Edit);
        }

        /// <summary>
        /// Device rename and device rearranging both require EditDevice on that device.
        /// </summary>
        public bool Navigator_IsDeviceNameEditingAllowed(TreeNode node, Device device)
        {
            if (device == null) return false;
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device,
                device.Id, PermissionCodeEnum.EditDevice);
        }

        public bool Navigator_IsCameraNameEditingAllowed(TreeNode node, Camera camera)
        {
            return false;
        }

        public bool Navigator_IsDeviceFolderRearrangingAllowed(TreeNode node, DeviceFolder deviceFolder)
        {
            if (deviceFolder == null) return false;
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.DeviceFolder,
                deviceFolder.Id, PermissionCodeEnum.Edit);
        }

        public bool Navigator_IsDeviceRearrangingAllowed(TreeNode node, Device device)
        {
            if (device == null) return false;
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device,
                device.Id, PermissionCodeEnum.EditDevice);
        }

        /// <summary>
        /// Only the camera's Video right decides; no connection check is made, and a null camera
        /// throws.
        /// </summary>
        public bool Navigator_IsCameraDraggingToVideoPlayerAllowed(TreeNode node, Camera camera)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera,
                camera.Id, PermissionCodeEnum.Video);
        }

        public bool Navigator_IsDeviceDraggingToVideoPlayerAllowed(TreeNode node, Device device)
        {
            // Needs both a live connection and the device Video right; IsConnected is tested
            // first, so a disconnected device skips the permission lookup.
            return device.IsConnected && Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.Video);
        }

        /// <summary>
        /// Every map and map folder check here uses ViewConfigureChange; only the rearranging
        /// variants return false for null rather than throwing.
        /// </summary>
        public bool Navigator_IsMapRearrangingAllowed(TreeNode node, Map map)
        {
            if (map == null) return false;
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Map,
                map.Id, PermissionCodeEnum.ViewConfigureChange);
        }

        public bool Navigator_IsMapTitleEditingAllowed(TreeNode node, Map map)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Map, map.Id,
                PermissionCodeEnum.ViewConfigureChange);
        }

        public bool Navigator_IsMapFolderTitleEditingAllowed(TreeNode node, MapFolder mapFolder)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.MapFolder,
                mapFolder.Id, PermissionCodeEnum.ViewConfigureChange);
        }

        public bool Navigator_IsMapFolderRearrangingAllowed(TreeNode node, MapFolder mapFolder)
        {
            if (mapFolder == null) return false;
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.MapFolder,
                mapFolder.Id, PermissionCodeEnum.ViewConfigureChange);
        }

        /// <summary>
        /// Uses the same depth-first search as device folders. Maps in the folder are checked
        /// first, then each subfolder. A subfolder counts if it holds an accessible map at any
        /// depth or the user has ViewConfigureChange on it.
        /// </summary>
        public bool IsAnyMapAccessibleToUser(MapFolder mapFolder)
        {
            var children = Builder.CoordinatorDataStore.MapsGetInFolder(mapFolder);
            foreach (var map in children)
            {
                if (IsMapAccessibleToUser(map))
                    return true;
            }

            foreach (var mapChildFolder in Builder.CoordinatorDataStore.MapFolderGetChildren(mapFolder))
            {
                if (IsAnyMapAccessibleToUser(mapChildFolder))
                    return true;

                if(IsAnyMapFolderAccessibleToUser(mapChildFolder))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks ViewConfigureChange on this single folder; null gives false.
        /// </summary>
        private bool IsAnyMapFolderAccessibleToUser(MapFolder mapFolder)
        {
            if (mapFolder == null) return false;
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.MapFolder,
                mapFolder.Id, PermissionCodeEnum.ViewConfigureChange);
        }

        /// <summary>
        /// The right is checked on the door's panel rather than on the door, so every door of a
        /// panel gets the same answer.
        /// </summary>
        public bool Navigator_AccessControlDoorDraggingAllowed(TreeNode node, AccessControlDoor door)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccessControlPanel, door.Panel.Id, PermissionCodeEnum.ValidateAccess);
        }

        /// <summary>
        /// Panel and panel-folder titles require EditPanel on the item itself.
        /// </summary>
        public bool Navigator_IsAccessControlPanelTitleEditingAllowed(TreeNode node, AccessControlPanel panel)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccessControlPanel, panel.Id, PermissionCodeEnum.EditPanel);
        }

        public bool Navigator_IsAccessControlPanelFolderTitleEditingAllowed(TreeNode node, AccessControlPanelFolder folder)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccsessControlPanelFolder, folder.Id, PermissionCodeEnum.EditPanel);
        }

        /// <summary>
        /// A system-wide ViewConfigureChange or ViewMap grants every map; otherwise the same two
        /// rights are checked on this map. Example: a user with only ViewMap on map 7 gets false
        /// for map 8 unless a system-wide right applies.
        /// </summary>
        public bool IsMapAccessibleToUser(Map map)
        {
            var systemCreateMap = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.System, 0,
                PermissionCodeEnum.ViewConfigureChange);
            var systemEditMap = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.System, 0,
                PermissionCodeEnum.ViewMap);
            if (systemCreateMap || systemEditMap)
                return true;

            var permCreateMap = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Map, map.Id, PermissionCodeEnum.ViewConfigureChange);
            var permEdit = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Map, map.Id, PermissionCodeEnum.ViewMap);
            return permCreateMap || permEdit;
        }

        /// <summary>
        /// Tests a system-wide right: node type System with id 0.
        /// </summary>
        public bool UserHasPermission(PermissionCodeEnum permissionCode)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.System, 0, permissionCode);
        }

        /// <summary>
        /// Website folders follow the same depth-first search; a subfolder counts through an
        /// accessible website inside it or through EditWebSite on it.
        /// </summary>
        public bool IsAnyWebsiteAccessibleToUser(WebsiteFolder websiteFolder)
        {
            var children = Builder.CoordinatorDataStore.WebSitesGetInFolder(websiteFolder);
            foreach (var website in children)
            {
                if (IsWebsiteAccessibleToUser(website))
                    return true;
            }

            foreach (var websiteChildFolder in Builder.CoordinatorDataStore.WebSiteFolderGetChildren(websiteFolder))
            {
                if (IsAnyWebsiteAccessibleToUser(websiteChildFolder))
                    return true;

                if(IsAnyWebsiteFolderAccessibleToUser(websiteChildFolder))
                    return true;
            }
            return false;
        }

        public bool IsAnyWebsiteFolderAccessibleToUser(WebsiteFolder websiteFolder)
        {
            if (websiteFolder == null) return false;
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.WebsiteFolder, websiteFolder.Id, PermissionCodeEnum.EditWebSite);
        }

        /// <summary>
        /// A system-wide CreateWebSites or EditWebSite right grants every website; otherwise either
        /// right held on this website does.
        /// </summary>
        public bool IsWebsiteAccessibleToUser(Website web)
        {
            var systemCreateWeb = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.System, 0, PermissionCodeEnum.CreateWebSites);
            var systemEditWeb = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.System, 0, PermissionCodeEnum.EditWebSite);
            if (systemCreateWeb || systemEditWeb)
                return true;

            var permCreateWeb = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Website, web.Id, PermissionCodeEnum.EditWebSite);
            var permEdit = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Website, web.Id, PermissionCodeEnum.CreateWebSites);
            return permCreateWeb || permEdit;
        }

        /// <summary>
        /// Access control panel folders use the same search, with EditPanel as the subfolder right
        /// tested through IsAnyAccessControlPanelAccessibleToUser, which checks only that one
        /// folder.
        /// </summary>
        public bool IsAnyControlPanelAccessibleToUser(AccessControlPanelFolder panelFolder)
        {
            var children = Builder.CoordinatorDataStore.AccessControlPanelsGetInFolder(panelFolder);
            foreach (var panel in children)
            {
                if (IsControlPanelAccessibleToUser(panel))
                    return true;
            }

            foreach (var panelChildFolder in Builder.CoordinatorDataStore.AccessControlPanelFolderGetChildren(panelFolder))
            {
                if (IsAnyControlPanelAccessibleToUser(panelChildFolder))
                    return true;

                if (IsAnyAccessControlPanelAccessibleToUser(panelChildFolder))
                    return true;
            }
            return false;
        }

        public bool IsAnyAccessControlPanelAccessibleToUser(AccessControlPanelFolder panelFolder)
        {
            if (panelFolder == null)
                return false;
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccsessControlPanelFolder, panelFolder.Id, PermissionCodeEnum.EditPanel);
        }

        /// <summary>
        /// Returns true on a system-wide EditPanel or ValidateAccess, on
        /// UserHasAccessToAccessPanel, or on EditPanel or ValidateAccess for this panel.
        /// UserHasAccessToAccessPanel runs a second time when the first test fails.
        /// </summary>
        public bool IsControlPanelAccessibleToUser(AccessControlPanel panel)
        {
            var systemEditPanel = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.System, 0, PermissionCodeEnum.EditPanel);
            var systemValidate = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.System, 0, PermissionCodeEnum.ValidateAccess);
            if (systemEditPanel || systemValidate || UserHasAccessToAccessPanel(panel))
                return true;

            var permEdit = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccessControlPanel, panel.Id, PermissionCodeEnum.EditPanel);
            var permValidate = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccessControlPanel, panel.Id, PermissionCodeEnum.ValidateAccess);
            return permEdit || permValidate || UserHasAccessToAccessPanel(panel);
        }

        /// <summary>
        /// With no folder, the system-wide EditPanel right decides; otherwise EditPanel on that
        /// folder decides.
        /// </summary>
        private bool IsUserAuthorizedToAddControlPanel(AccessControlPanelFolder panelFolder)
        {
            return panelFolder == null
              ? Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.System, 0, PermissionCodeEnum.EditPanel)
              : Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccsessControlPanelFolder, panelFolder.Id, PermissionCodeEnum.EditPanel);
        }
    }
}
