using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    public partial class CoordinatorNavigator
    {
        #region Websites and Access Control Panels

        /// <summary>
        /// Only the website's own permission decides; the tree node is not consulted. Moving a
        /// website needs WebsiteEditProperties on that website's Id, so the same right covers
        /// editing its properties and moving it.
        /// </summary>
        public bool Navigator_IsWebsiteRearrangingAllowed(TreeNode node, Website website)
        {
            // if website is null, return false
            if (website is null)
                return false;

            // See if we have permissions to move the website
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Website, website.Id,
                PermissionCodeEnum.WebsiteEditProperties))
                return true;

            // Not authorized, refuse.
            return false;
        }

        /// <summary>
        /// Folders use their own node type, WebsiteFolder, with the folder's Id. A right granted on
        /// a website does not let the operator move the folder that contains it.
        /// </summary>
        public bool Navigator_IsWebsiteFolderRearrangingAllowed(TreeNode node, WebsiteFolder websiteFolder)
        {
            // if websiteFolder is null, return false
            if (websiteFolder is null)
                return false;

            // See if we have permissions to move the website folder
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.WebsiteFolder, websiteFolder.Id,
                PermissionCodeEnum.WebsiteEditProperties))
                return true;

            // Not authorized, refuse.
            return false;
        }

        /// <summary>
        /// Determines whether the specified node for an ACP can be dragged within the nodetree.
        /// </summary>
        /// <param name="node">The selected node</param>
        /// <param name="panel">The selected panel</param>
        /// <returns>True if allowed to be moved, or false otherwise</returns>
        public bool Navigator_IsAccessControlPanelRearrangingAllowed(TreeNode node, AccessControlPanel panel)
        {
            // if panel is null, return false
            if (panel is null)
                return false;

            // Determine if we are authorized to move this device
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.DirectoryDevice, panel.Id,
                PermissionCodeEnum.DirectoryDeviceEditProperties))
                return true;

            // Not authorized, refuse.
            return false;
        }

        /// <summary>
        /// Panel folders are checked as DirectoryDeviceFolder with the DirectoryDevice edit code.
        /// Panels and their folders share one permission code but differ in node type.
        /// </summary>
        public bool Navigator_IsAccessControlPanelFolderRearrangingAllowed(TreeNode node, AccessControlPanelFolder panelFolder)
        {
            // if panelFolder is null, return false
            if (panelFolder is null)
                return false;

            // See if we have permissions to move the panel folder
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.DirectoryDeviceFolder, panelFolder.Id,
                PermissionCodeEnum.DirectoryDeviceEditProperties))
                return true;

            // Not authorized, refuse.
            return false;
        }
        #endregion

        #region Logical Views

        // See if the current user has permissions to see this logical view folder.
        // Called recursively to see logical views in child folders.
        public bool IsAnyLogicalViewAccessibleToUser(LogicalViewFolder viewFolder)
        {
            // See if can see any logical views
            foreach (LogicalView logicalView in Builder.CoordinatorDataStore.LogicalViewsGetInFolder(viewFolder))
            {
                // Returns at the first view the operator may see, so later views and the child
                // folders are not checked. A folder counts as visible if even one view in it is.
                if (IsLogicalViewAccessibleToUser(logicalView))
                    return true;
            }

            // See if the user can see any of the logical views in the child folders.
            foreach (LogicalViewFolder childViewFolder in Builder
                .CoordinatorDataStore.LogicalViewFolderGetChildrenFolders(viewFolder))
            {
                // Recurses depth-first through the child folders. Any visible view at any depth
                // makes every folder above it visible.
                if (IsAnyLogicalViewAccessibleToUser(childViewFolder))
                    return true;
            }

            // If we have the system-level permission to edit logical view scenes,
            // we are allowed to see this folder
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Server, 0, PermissionCodeEnum.LogicalViewEditPropertiesScene))
            {
                // The system-level scene right is checked only after the whole subtree has been
                // walked. So a folder with no views and no child folders is visible only to
                // operators who hold LogicalViewEditPropertiesScene.
                return true;
            }

            // Reached when nothing in the subtree is visible and the operator lacks the scene
            // right. Returning false here lets the tree hide the folder.
            return false;
        }

        // See if the current user has permissions to see this specific logical view
        public bool IsLogicalViewAccessibleToUser(LogicalView view)
        {
            // See if we have the system-level permissions to see all views
            bool isAllowed = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.LogicalViewViewAll);

            // See if we have the system-level permissions to see and edit all views
            isAllowed |= Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.LogicalViewEditPropertiesAll);

            // See if this user/group is allowed to see this logical view
            if (isAllowed || IsLogicalViewSpeakerAccessibleToUser(view))
                return true;

            // See if this user has access to the cameras in this logical view
            foreach (Camera camera in view.CameraList)
            {
                // Access to a single camera in the view is enough to show the whole view. The
                // system rights and the speakers are checked first, so this loop runs only when
                // all of those failed.
                if (UserHasAccessToCamera(camera))
                    return true;
            }

            // A view with no cameras and no reachable speakers is visible only through one of the
            // two system-level rights.
            return false;
        }

        /// <summary>
        /// True as soon as one speaker in the view is accessible. Returns false when the view has
        /// no speaker outputs.
        /// </summary>
        public bool IsLogicalViewSpeakerAccessibleToUser(LogicalView view)
        {
            // See if this user has access to the speakers in this logical view
            foreach (DigitalOutput digitalOutput in view.SpeakerDigitalOutputList)
            {
                // Outputs that have no device attached are skipped. Without this check, the access
                // test would receive null for them.
                if (digitalOutput.Device == null)
                {
                    continue;
                }

                // The "as" cast gives null when the device is not a Speaker. That null is passed
                // on unchanged.
                if (IsSpeakerAccessibleToUser(digitalOutput.Device as Speaker))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The folder's identity plays no part, because the check is against the system node (id
        /// 0). An operator who can move one logical view folder can move all of them.
        /// </summary>
        public bool Navigator_IsLogicalViewFolderRearrangingAllowed(TreeNode node, LogicalViewFolder viewFolder)
        {
            // if viewFolder is null, return false
            if (viewFolder == null)
                return false;

            // See if we have permissions to edit logical view scenes
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.LogicalViewEditPropertiesScene))
                return true;

            // Not authorized, refuse.
            return false;
        }

        /// <summary>
        /// Moving a view needs LogicalViewViewAll. Moving a view folder needs the scene right
        /// instead, so each of the two rights allows only one kind of drag.
        /// </summary>
        public bool Navigator_IsLogicalViewRearrangingAllowed(TreeNode node, LogicalView view)
        {
            // A node with no view object cannot be dragged.
            if (view == null)
                return false;

            // If we have permissions to see all logical views, allow dragging.
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.LogicalViewViewAll);
        }

        #endregion

        #region Intrusion Panel Nodes

        /// <summary>
        /// A null folder means the panel is being added at the root of the tree. In that case the
        /// check is made against the system node, id 0, rather than a folder id.
        /// </summary>
        private bool IsUserAuthorizedToAddIntrusionPanel(IntrusionPanelFolder panelFolder)
        {
            // If the panel folder is not specified, then
            // see if they are authorized to add to the system
            if (panelFolder == null)
            {
                // The system-level check uses the LogicalViewSystem node type with id 0, the same
                // system node the other device families check against.
                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Server, 0, PermissionCodeEnum.IntrusionPanelSystemAddPanel);
            }

            // See if we can add to the folder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.IntrusionPanelFolder, panelFolder.Id, PermissionCodeEnum.IntrusionPanelSystemAddPanel);
        }

        // See if the current user has permissions to see this intrusion panel folder.
        // Called recursively to see items in child folders.
        public bool IsAnyIntrusionPanelAccessibleToUser(IntrusionPanelFolder panelFolder)
        {
            // See if can see any intrusion panels
            foreach (IntrusionPanel intrusionPanel in Builder.CoordinatorDataStore.IntrusionPanelsGetInFolder(panelFolder))
            {
                // Returns at the first accessible panel in this folder, before any child folder is
                // visited.
                if (IsIntrusionPanelAccessibleToUser(intrusionPanel))
                    return true;
            }

            // See if the user can see any of the panels or child folders under this folder
            foreach (IntrusionPanelFolder childPanelFolder in Builder.CoordinatorDataStore.IntrusionPanelFolderGetChildren(panelFolder))
            {
                // If we have access to it, or we have access to the children, then say we have access
                if (IsAnyIntrusionPanelAccessibleToUser(childPanelFolder))
                    return true;
                // The child folder's own Add right is tested only after its contents. A folder the
                // operator may add to therefore keeps its parent visible even when the folder
                // holds no panel the operator can see.
                if (IsIntrusionPanelFolderAccessibleToUser(childPanelFolder))
                    return true;
            }

            // Also reached for an empty folder. The folder passed in is never tested by its own Id
            // here; only its children are.
            return false;
        }

        /// <summary>
        /// Folder access means holding the Add code on that folder's Id. A null folder is treated
        /// as not accessible.
        /// </summary>
        public bool IsIntrusionPanelFolderAccessibleToUser(IntrusionPanelFolder panelFolder)
        {
            if (panelFolder == null)
            {
                return false;
            }

            // See if we have access to this folder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.IntrusionPanelFolder, panelFolder.Id, PermissionCodeEnum.IntrusionPanelSystemAddPanel);
        }

        // See if the current user has permissions to see this specific intrusion panel
        public bool IsIntrusionPanelAccessibleToUser(IntrusionPanel panel)
        {
            // See if we have the system-level permissions to see all intrustion panels
            bool isAllowed = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.IntrusionPanelSystemAddPanel);

            // See if we have the system-level permissions to edit the intrusion panels
            isAllowed |= Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.IntrusionPanelSystemEditPanel);

            // The system-wide Add and Edit rights are tested first, with id 0. They grant every
            // panel without checking per-device rights.
            if (isAllowed || UserHasAccessToIntrusionPanel(panel))
                return true;

            // See if we have the permissions to see this intrusion panel
            isAllowed = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.DirectoryDevice, panel.Id, PermissionCodeEnum.IntrusionPanelSystemAddPanel);

            // See if we have the permissions to edit this intrusion panel
            isAllowed |= Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.DirectoryDevice, panel.Id, PermissionCodeEnum.IntrusionPanelSystemEditPanel);

            // See if this user/group is allowed to see this intrusion panel
            if (isAllowed || UserHasAccessToIntrusionPanel(panel))
                return true;

            // Reached only when the system rights, the per-panel rights and direct access all
            // fail.
            return false;
        }

        /// <summary>
        /// Areas are checked with their own IntrusionArea node type and the Edit code, not the Add
        /// code used for panels.
        /// </summary>
        public bool Navigator_IsIntrusionAreaDraggingAllowed(TreeNode node, IntrusionArea area)
        {
            // See if we have permissions to rearrange this device
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
            DirectoryNodeType.IntrusionArea, area.Id, PermissionCodeEnum.IntrusionPanelSystemEditPanel))
                return true;

            return false;
        }

        /// <summary>
        /// Determines whether the title of the specified intrusion panel can be edited within the nodetree.
        /// </summary>
        /// <param name="node">The selected node</param>
        /// <param name="panel">The selected panel</param>
        /// <returns>True if allowed to be edited, or false otherwise</returns>
        public bool Navigator_IsIntrusionPanelTitleEditingAllowed(TreeNode node, IntrusionPanel panel)
        {
            // See if we have permissions to edit this panel's title
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.IntrusionPanel, panel.Id, PermissionCodeEnum.IntrusionPanelSystemAddPanel))
                return true;

            // Not authorized, refuse.
            return false;
        }

        /// <summary>
        /// Renaming a folder uses the same right as adding to it: the Add code on the folder's Id.
        /// </summary>
        public bool Navigator_IsIntrusionPanelFolderTitleEditingAllowed(TreeNode node, IntrusionPanelFolder folder)
        {
            // See if we have permissions to edit the folder's title
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.IntrusionPanelFolder, folder.Id, PermissionCodeEnum.IntrusionPanelSystemAddPanel))
                return true;

            // Not authorized, refuse.
            return false;
        }

        /// <summary>
        /// Determines whether the specified node for an intrusion panel can be dragged within the nodetree.
        /// </summary>
        /// <param name="node">The selected node</param>
        /// <param name="panel">The selected panel</param>
        /// <returns>True if allowed to be moved, or false otherwise</returns>
        public bool Navigator_IsIntrusionPanelRearrangingAllowed(TreeNode node, IntrusionPanel panel)
        {
            // A missing panel object blocks the drag before any permission lookup.
            if (panel == null)
                return false;

            // See if we have permissions on this panel, if so, then we'll allow dragging it to another folder
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
            DirectoryNodeType.IntrusionPanel, panel.Id, PermissionCodeEnum.IntrusionPanelSystemAddPanel))
                return true;

            // Not authorized, refuse.
            return false;
        }

        /// <summary>
        /// The check is per folder. A right on the parent does not cover moving this folder unless
        /// it also applies to this folder's Id.
        /// </summary>
        public bool Navigator_IsIntrusionPanelFolderRearrangingAllowed(TreeNode node, IntrusionPanelFolder folder)
        {
            // See if we have permissions on this panel folder, if so, then we'll allow dragging it to another folder
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
            DirectoryNodeType.IntrusionPanelFolder, folder.Id, PermissionCodeEnum.IntrusionPanelSystemAddPanel))
                return true;

            // Not authorized, refuse.
            return false;
        }
        #endregion

        #region Network Switch Devices

        /// <summary>
        /// A null folder means adding at the root, checked against the system node with id 0.
        /// </summary>
        private bool IsUserAuthorizedToAddNetworkSwitch(NetworkSwitchDeviceFolder nsFolder)
        {
            // If the switch folder is not specified, then
            // see if they are authorized to add to the system
            if (nsFolder == null)
            {
                // NetworkSwitchSystemAdd on the system node lets the operator add switches at the
                // root.
                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Server, 0, PermissionCodeEnum.NetworkSwitchSystemAdd);
            }

            // See if we can add to the folder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.NetworkSwitchDeviceFolder, nsFolder.Id, PermissionCodeEnum.NetworkSwitchSystemAdd);
        }

        // See if the current user has permissions to see any network switch in this folder.
        // Called recursively to see items in child folders.
        public bool IsAnyNetworkSwitchDeviceAccessibleToUser(NetworkSwitchDeviceFolder panelFolder)
        {
            // See if can see any network switches
            foreach (NetworkSwitchDevice nsDevice in Builder.CoordinatorDataStore.NetworkSwitchesGetInFolder(panelFolder))
            {
                // The first visible switch ends the search, so child folders are skipped.
                if (IsNetworkSwitchDeviceAccessibleToUser(nsDevice))
                    return true;
            }

            // See if the user can see any of the switches or child folders under this folder
            foreach (NetworkSwitchDeviceFolder childPanelFolder in Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderGetChildren(panelFolder))
            {
                // If we have access to it, or we have access to the children, then say we have access
                if (IsAnyNetworkSwitchDeviceAccessibleToUser(childPanelFolder))
                    return true;
                // A child folder the operator holds the Add right on keeps this folder visible
                // even when it holds no visible switch.
                if (IsNetworkSwitchDeviceFolderAccessibleToUser(childPanelFolder))
                    return true;
            }

            // An empty folder with no child folders is reported as not accessible, whatever rights
            // the operator holds on it.
            return false;
        }

        /// <summary>
        /// A null folder is never accessible.
        /// </summary>
        public bool IsNetworkSwitchDeviceFolderAccessibleToUser(NetworkSwitchDeviceFolder panelFolder)
        {
            if (panelFolder == null)
            {
                return false;
            }

            // See if we have access to this folder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.NetworkSwitchDeviceFolder, panelFolder.Id, PermissionCodeEnum.NetworkSwitchSystemAdd);
        }

        // See if the current user has permissions to see this specific network switch device
        public bool IsNetworkSwitchDeviceAccessibleToUser(NetworkSwitchDevice device)
        {
            // See if we have the system-level permissions to see all network switch devices
            bool isAllowed = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.NetworkSwitchSystemAdd);

            // See if we have the system-level permissions to edit the network switch devices
            isAllowed |= Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.NetworkSwitchSystemEdit);

            // The system-wide rights (id 0) take precedence over the per-device checks below.
            if (isAllowed || UserHasAccessToNetworkSwitchDevice(device))
                return true;

            // See if we have the permissions to see this network switch device
            isAllowed = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.DirectoryDevice, device.Id, PermissionCodeEnum.NetworkSwitchSystemAdd);

            // See if we have the permissions to edit this network switch device
            isAllowed |= Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.DirectoryDevice, device.Id, PermissionCodeEnum.NetworkSwitchSystemEdit);

            // See if this user/group is allowed to see this network switch device
            if (isAllowed || UserHasAccessToNetworkSwitchDevice(device))
                return true;

            // Reached only when the system rights, the per-device rights and direct access all
            // deny the switch.
            return false;
        }

        /// <summary>
        /// Renaming a folder uses the same Add right that allows adding into it.
        /// </summary>
        public bool Navigator_IsNetworkSwitchFolderTitleEditingAllowed(TreeNode node, NetworkSwitchDeviceFolder folder)
        {
            // See if we have permissions to edit the folder's title
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.NetworkSwitchDeviceFolder, folder.Id, PermissionCodeEnum.NetworkSwitchSystemAdd))
                return true;

            // Not authorized, refuse.
            return false;
        }

        /// <summary>
        /// Dragging a folder also uses the Add code, so any operator who can rename a folder can
        /// also move it.
        /// </summary>
        public bool Navigator_IsNetworkSwitchFolderRearrangingAllowed(TreeNode node, NetworkSwitchDeviceFolder folder)
        {
            // See if we have permissions on this switch folder, if so, then we'll allow dragging it to another folder
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
            DirectoryNodeType.NetworkSwitchDeviceFolder, folder.Id, PermissionCodeEnum.NetworkSwitchSystemAdd))
                return true;

            // Not authorized, refuse.
            return false;
        }

        /// <summary>
        /// Switch titles are checked with the NetworkSwitchDevice node type. The per-device
        /// visibility test above uses DirectoryDevice instead.
        /// </summary>
        public bool Navigator_IsNetworkSwitchDeviceTitleEditingAllowed(TreeNode node, NetworkSwitchDevice device)
        {
            // See if we have permissions to edit this switch's title
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.NetworkSwitchDevice, device.Id, PermissionCodeEnum.NetworkSwitchSystemAdd))
                return true;

            // Not authorized, refuse.
            return false;
        }

        /// <summary>
        /// Determines whether the specified node for a network switch can be dragged within the nodetree.
        /// </summary>
        /// <param name="node">The selected node</param>
        /// <param name="device">The selected network switch</param>
        /// <returns>True if allowed to be moved, or false otherwise</returns>
        public bool Navigator_IsNetworkSwitchDeviceRearrangingAllowed(TreeNode node, NetworkSwitchDevice device)
        {
            // No switch object means no drag.
            if (device == null)
                return false;

            // See if we have permissions on this switch, if so, then we'll allow dragging it to another folder
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
            DirectoryNodeType.NetworkSwitchDevice, device.Id, PermissionCodeEnum.NetworkSwitchSystemAdd))
                return true;

            // Not authorized, refuse.
            return false;
        }

        #endregion

        #region Decoders

        /// <summary>
        /// The target folder is resolved from the tree node. A node outside any decoder folder
        /// gives null, which is treated as adding at the root.
        /// </summary>
        private bool UserHasPermissionToAddDecoders(TreeNode node)
        {
            // A null result here selects the system-level check and the system error message.
            DecoderFolder parentFolder = _navigator.DecoderFolderGet(node);
            return UserHasPermissionToAddDecoders(parentFolder);
        }

        /// <summary>
        /// On refusal this shows a status error as well as returning false. Callers should not show
        /// a second message.
        /// </summary>
        private bool UserHasPermissionToAddDecoders(DecoderFolder parentFolder)
        {
            // They are allowed if authorized
            if (IsUserAuthorizedToAddDecoder(parentFolder))
            {
                // Authorized, so no message is shown.
                return true;
            }

            // Inform them that they are not allowed to add here
            if (parentFolder == null)
            {
                // Adding at the root was refused, so the system-wide message is shown.
                Builder.FormMain.ShowStatusMessageError(
                    CoordinatorText.GetText(TextId.MainFormMsgSystemAddError));
            }
            else
            {
                // Adding to a folder was refused, so the folder-specific message is shown.
                Builder.FormMain.ShowStatusMessageError(
                    CoordinatorText.GetText(TextId.MainFormMsgAddToFolderError));
            }

            // False is returned only after the status message has been shown.
            return false;
        }

        /// <summary>
        /// A null folder means the root, checked against the system node with id 0.
        /// </summary>
        private bool IsUserAuthorizedToAddDecoder(DecoderFolder parentFolder)
        {
            // If the decoder folder is not specified, then
            // see if they are authorized to add to the system
            if (parentFolder == null)
            {
                // DecoderSystemAdd on the system node allows adding decoders at the root.
                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Server, 0, PermissionCodeEnum.DecoderSystemAdd);
            }
            else
            {
                // See if we can add to the folder
                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.DecoderFolder, parentFolder.Id, PermissionCodeEnum.DecoderSystemAdd);
            }
        }

        /// <summary>
        /// Decoders use the Decoder node type for the per-device checks, not DirectoryDevice.
        /// </summary>
        public bool IsDecoderAccessibleToUser(Decoder device)
        {
            // See if we have the system-level permissions to see all decoders
            bool isAllowed = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.DecoderSystemAdd);

            // See if we have the system-level permissions to edit the decoders
            isAllowed |= Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.DecoderSystemEdit);

            // The system-wide Add or Edit rights show every decoder without a per-device lookup.
            if (isAllowed || UserHasAccessToDecoder(device))
                return true;

            // See if we have the permissions to see this decoder
            isAllowed = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Decoder, device.Id, PermissionCodeEnum.DecoderSystemAdd);

            // See if we have the permissions to edit this decoder
            isAllowed |= Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Decoder, device.Id, PermissionCodeEnum.DecoderSystemEdit);

            // See if this user/group is allowed to see this decoder
            if (isAllowed || UserHasAccessToDecoder(device))
                return true;

            // Reached when every system-wide and per-decoder check fails.
            return false;
        }

        /// <summary>
        /// Depth-first search that stops at the first visible decoder or accessible child folder.
        /// </summary>
        private bool IsAnyDecoderAccessibleToUser(DecoderFolder deviceFolder)
        {
            // See if can see any decoders in this folder
            foreach (Decoder decoder in Builder.CoordinatorDataStore.DecoderGetChildren(deviceFolder))
            {
                // One visible decoder is enough to make this folder visible.
                if (IsDecoderAccessibleToUser(decoder))
                    return true;
            }

            // See if the user can see any of the decoders or child folders under this folder
            foreach (DecoderFolder childPanelFolder in Builder.CoordinatorDataStore.DecoderFolderGetChildren(deviceFolder))
            {
                // If we have access to it, or we have access to the children, then say we have access
                if (IsAnyDecoderAccessibleToUser(childPanelFolder))
                    return true;
                // The child folder's own Add right counts here, after its contents have been
                // searched.
                if (IsAnyDecoderFolderAccessibleToUser(childPanelFolder))
                    return true;
            }

            // Empty folders with no child folders always return false.
            return false;
        }

        /// <summary>
        /// A null folder is never accessible.
        /// </summary>
        private bool IsAnyDecoderFolderAccessibleToUser(DecoderFolder deviceFolder)
        {
            // Guards the Id lookup below.
            if (deviceFolder == null)
            {
                return false;
            }

            // See if we have access to this folder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.DecoderFolder, deviceFolder.Id, PermissionCodeEnum.DecoderSystemAdd);
        }

        /// <summary>
        /// Renaming a folder needs the Add right on that folder's Id.
        /// </summary>
        public bool Navigator_IsDecoderFolderNameEditingAllowed(TreeNode node, DecoderFolder deviceFolder)
        {
            if (deviceFolder == null)
                return false;

            // See if we have permissions to modify the decoder folder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.DecoderFolder, deviceFolder.Id, PermissionCodeEnum.DecoderSystemAdd);
        }

        /// <summary>
        /// Renaming a decoder needs the Add right on that decoder's Id.
        /// </summary>
        public bool Navigator_IsDecoderNameEditingAllowed(TreeNode node, Decoder device)
        {
            if (device == null)
                return false;

            // See if we have permissions to modify the decoder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Decoder, device.Id, PermissionCodeEnum.DecoderSystemAdd);
        }

        /// <summary>
        /// The decoder argument is not used. The decoder that owns the scene is read from the
        /// node's Tag instead.
        /// </summary>
        public bool Navigator_IsDecoderSceneNameEditingAllowed(TreeNode node, Decoder device)
        {
            // See if we have permissions to modify the decoder that owns this scene

            if (node == null) return false;
            // The "as" cast gives null when the node's Tag holds something other than a SceneView,
            // and the method then refuses.
            SceneView scene = node.Tag as SceneView;
            if (scene == null) return false;
            // A scene with no parent decoder cannot be renamed.
            Decoder parentDecoder = scene.Parent;
            // Refuses when the scene has no parent decoder, so no permission lookup is made
            // without an owner.
            if (parentDecoder == null) return false;
            // Renaming a scene needs the same Add right on its parent decoder as renaming the
            // decoder itself.
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Decoder, parentDecoder.Id,
                    PermissionCodeEnum.DecoderSystemAdd);
        }

        /// <summary>
        /// Moving a folder uses the same right as renaming it.
        /// </summary>
        public bool Navigator_IsDecoderFolderRearrangingAllowed(TreeNode node, DecoderFolder deviceFolder)
        {
            // if deviceFolder is null, return false
            if (deviceFolder == null)
                return false;

            // See if we have permissions to modify the decoder folder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.DecoderFolder, deviceFolder.Id, PermissionCodeEnum.DecoderSystemAdd);
        }

        /// <summary>
        /// Moving a decoder uses the same right as renaming it.
        /// </summary>
        public bool Navigator_IsDecoderRearrangingAllowed(TreeNode node, Decoder device)
        {
            // if device is null, return false
            if (device == null) return false;

            // See if we have permissions to modify the decoder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Decoder, device.Id, PermissionCodeEnum.DecoderSystemAdd);
        }

        #endregion

        #region PeopleCountView

        /// <summary>
        /// The node is resolved to its people count view folder. A null result means the root.
        /// </summary>
        private bool UserHasPermissionToAddPeopleCountView(TreeNode node)
        {
            // A null result from the lookup means the node is not inside any folder.
            PeopleCountViewFolder parentFolder = _navigator.PeopleCountViewFolderGet(node);
            // This call also shows a status error when the operator is refused.
            return UserHasPermissionToAddPeopleCountViews(parentFolder);
        }

        /// <summary>
        /// Shows a status error on refusal, like the decoder version.
        /// </summary>
        private bool UserHasPermissionToAddPeopleCountViews(PeopleCountViewFolder parentFolder)
        {
            // They are allowed if authorized
            if (IsUserAuthorizedToAddPeopleCountView(parentFolder))
            {
                // Authorized, so no message is shown.
                return true;
            }

            // Inform them that they are not allowed to add here
            if (parentFolder == null)
            {
                // Adding at the root was refused.
                Builder.FormMain.ShowStatusMessageError(
                    CoordinatorText.GetText(TextId.MainFormMsgSystemAddError));
            }
            else
            {
                // Adding to a folder was refused.
                Builder.FormMain.ShowStatusMessageError(
                    CoordinatorText.GetText(TextId.MainFormMsgAddToFolderError));
            }

            // False is returned only after the message has been shown.
            return false;
        }

        /// <summary>
        /// People count view folders are identified by FolderId, not Id, in every check.
        /// </summary>
        private bool IsUserAuthorizedToAddPeopleCountView(PeopleCountViewFolder parentFolder)
        {
            // If the view folder is not specified, then
            // see if they are authorized to add to the system
            if (parentFolder == null)
            {
                // A null folder is checked at system level, id 0.
                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Server, 0, PermissionCodeEnum.PeopleCountViewSystemAdd);
            }
            else
            {
                // See if we can add to the folder
                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.PeopleCountViewFolder, parentFolder.FolderId, PermissionCodeEnum.PeopleCountViewSystemAdd);
            }
        }

        /// <summary>
        /// The system-wide rights are tested first, then the rights on this view's Id.
        /// </summary>
        public bool IsPeopleCountViewAccessibleToUser(PeopleCountView device)
        {
            // See if we have the system-level permissions to see all people count views
            bool isAllowed = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.PeopleCountViewSystemAdd);

            // See if we have the system-level permissions to edit the people count views
            isAllowed |= Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.Server, 0, PermissionCodeEnum.PeopleCountViewSystemEdit);

            // The system-wide Add or Edit rights show every people count view.
            if (isAllowed || UserHasAccessToPeopleCountView(device))
                return true;

            // See if we have the permissions to see this people count view
            isAllowed = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.PeopleCounting, device.Id, PermissionCodeEnum.PeopleCountViewSystemAdd);

            // See if we have the permissions to edit this people count view
            isAllowed |= Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.PeopleCounting, device.Id, PermissionCodeEnum.PeopleCountViewSystemEdit);

            // See if this user/group is allowed to see this people count view
            if (isAllowed || UserHasAccessToPeopleCountView(device))
                return true;

            // Reached when every check fails.
            return false;
        }

        /// <summary>
        /// Depth-first search. Returns true at the first visible view or accessible child folder.
        /// </summary>
        private bool IsAnyPeopleCountViewAccessibleToUser(PeopleCountViewFolder deviceFolder)
        {
            // See if can see any people count views in this folder
            foreach (PeopleCountView view in Builder.CoordinatorDataStore.PeopleCountViewsGetInFolder(deviceFolder))
            {
                // One visible view makes the folder visible.
                if (IsPeopleCountViewAccessibleToUser(view))
                    return true;
            }

            // See if the user can see any of the views or child folders under this folder
            foreach (PeopleCountViewFolder childPanelFolder in Builder.CoordinatorDataStore.PeopleCountViewFolderGetChildren(deviceFolder))
            {
                // If we have access to it, or we have access to the children, then say we have access
                if (IsAnyPeopleCountViewAccessibleToUser(childPanelFolder))
                    return true;
                // The child folder's Add right, checked by its FolderId, keeps this folder
                // visible.
                if (IsAnyPeopleCountViewFolderAccessibleToUser(childPanelFolder))
                    return true;
            }

            // Empty folders always return false.
            return false;
        }

        /// <summary>
        /// A null folder is never accessible.
        /// </summary>
        private bool IsAnyPeopleCountViewFolderAccessibleToUser(PeopleCountViewFolder deviceFolder)
        {
            // Guards the FolderId lookup.
            if (deviceFolder == null)
            {
                return false;
            }

            // See if we have access to this folder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.PeopleCountViewFolder, deviceFolder.FolderId, PermissionCodeEnum.PeopleCountViewSystemAdd);
        }

        /// <summary>
        /// Renaming a folder needs the Add right on its FolderId.
        /// </summary>
        public bool Navigator_IsPeopleCountViewFolderNameEditingAllowed(TreeNode node, PeopleCountViewFolder deviceFolder)
        {
            if (deviceFolder == null)
                return false;

            // See if we have permissions to modify the people count view folder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.PeopleCountViewFolder, deviceFolder.FolderId, PermissionCodeEnum.PeopleCountViewSystemAdd);
        }

        /// <summary>
        /// Renaming a people count view needs the Add right on that view's Id.
        /// </summary>
        public bool Navigator_IsPeopleNameEditingAllowed(TreeNode node, PeopleCountView device)
        {
            // A missing view object cannot be renamed.
            if (device == null)
                return false;

            // See if we have permissions to modify the people count view
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.PeopleCounting, device.Id, PermissionCodeEnum.PeopleCountViewSystemAdd);
        }

        /// <summary>
        /// Moving a folder uses the same right as renaming it.
        /// </summary>
        public bool Navigator_IsPeopleCountViewFolderRearrangingAllowed(TreeNode node, PeopleCountViewFolder deviceFolder)
        {
            // if deviceFolder is null, return false
            if (deviceFolder == null)
                return false;

            // See if we have permissions to modify the people count view folder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.PeopleCountViewFolder, deviceFolder.FolderId, PermissionCodeEnum.PeopleCountViewSystemAdd);
        }

        /// <summary>
        /// Moving a view uses the same right as renaming it.
        /// </summary>
        public bool Navigator_IsPeopleCountViewRearrangingAllowed(TreeNode node, PeopleCountView device)
        {
            // if device is null, return false
            if (device == null) return false;

            // See if we have permissions to modify the people count view
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.PeopleCounting, device.Id, PermissionCodeEnum.PeopleCountViewSystemAdd);
        }

        #endregion

        #region Speakers

        /// <summary>
        /// A null folder means the root, checked against the system node with id 0.
        /// </summary>
        private bool IsUserAuthorizedToAddSpeaker(Hal.SpeakerFolder speakerFolder)
        {
            // If the speaker folder is not specified, then
            // see if they are authorized to add to the system
            if (speakerFolder == null)
            {
                // SpeakerSystemAdd on the system node allows adding speakers at the root.
                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                    DirectoryNodeType.Server, 0, PermissionCodeEnum.SpeakerSystemAdd);
            }

            // See if we can add to the folder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.SpeakerFolder, speakerFolder.Id, PermissionCodeEnum.SpeakerSystemAdd);
        }

        /// <summary>
        /// Searches this folder and its subfolders and stops at the first visible speaker or
        /// accessible child folder.
        /// </summary>
        public bool IsAnySpeakerAccessibleToUser(Hal.SpeakerFolder speakerFolder)
        {
            // See if can see any speakers in this folder
            foreach (Hal.Speaker speaker in Builder.CoordinatorDataStore.SpeakersGetInFolder(speakerFolder))
            {
                // One visible speaker makes the folder visible.
                if (IsSpeakerAccessibleToUser(speaker))
                    return true;
            }

            // See if the user can see any of the speakers or child folders under this folder
            foreach (Hal.SpeakerFolder childSpeakerFolder in Builder.CoordinatorDataStore.SpeakerFolderGetChildren(speakerFolder))
            {
                // If we have access to it, or we have access to the children, then say we have access
                if (IsAnySpeakerAccessibleToUser(childSpeakerFolder))
                    return true;
                // The child folder's own Add right counts after its contents have been searched.
                if (IsSpeakerFolderAccessibleToUser(childSpeakerFolder))
                    return true;
            }

            // Empty folders always return false.
            return false;
        }

        /// <summary>
        /// A null folder is never accessible.
        /// </summary>
        public bool IsSpeakerFolderAccessibleToUser(Hal.SpeakerFolder speakerFolder)
        {
            // Guards the Id lookup.
            if (speakerFolder == null)
            {
                // A missing folder is never accessible.
                return false;
            }

            // See if we have access to this folder
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(
                DirectoryNodeType.SpeakerFolder, speakerFolder.Id, PermissionCodeEnum.SpeakerSystemAdd);
        }
        #endregion
    }
}
