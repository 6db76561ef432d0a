/*
 * Enables or hides tree-node context-menu items for intrusion panels and areas, network switches
 * and ports, decoders and scenes, people-count views, parking zones and speakers. The decision
 * rests on the current user's permissions and on whether the server is offline. Each Configure
 * method reads the domain object from the node's Tag (or from its parent's Tag for child nodes),
 * asks CurrentUserPermissions about one or two permission codes for that object's type and Id,
 * then writes Enabled or Visible on menu items held by _navigator. Many items copy the Enabled
 * value of a first item, so that first assignment must stay above the lines that read it. Each
 * method returns a bool built from the checked rights, and some also fold in the offline state.
 */
namespace FenvoBex.TruNav.Client
{
    using EvsaNia;
    using FenvoBex.TruNav.Common;
    using System.Windows.Forms;

    public partial class CoordinatorNavigator
    {
        #region Intrusion Panel Menu
        /// <summary>
        /// Configures the intrusion panel menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigureIntrusionPanelMenu(TreeNode node)
        {
            // The node's Tag carries the domain object; any other Tag type returns false before a
            // single menu item is touched.
            var intrusionPanel = node.Tag as IntrusionPanel;
            if (intrusionPanel == null)
            {
                return false;
            }

            // Connect is checked against this panel's own Id and gates both the offline and the
            // online variants of the connect, delete, rename, properties and config items.
            var hasConnectRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.IntrusionPanel, intrusionPanel.Id, PermissionCodeEnum.Connect);

            // This item's Enabled value is the single source copied by the seven assignments
            // below, so it must be set first. For example, with Connect granted but the server
            // offline it is false, and all eight items end up disabled.
            _navigator.intrusionPanellOfflineToolStripMenuItemConnect.Enabled = hasConnectRight && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.intrusionPanelOfflineToolStripMenuItemDelete.Enabled = _navigator.intrusionPanellOfflineToolStripMenuItemConnect.Enabled;
            _navigator.intrusionPanelOfflineToolStripMenuItemRename.Enabled = _navigator.intrusionPanellOfflineToolStripMenuItemConnect.Enabled;
            _navigator.intrusionPanelOfflineToolStripMenuItemProperties.Enabled = _navigator.intrusionPanellOfflineToolStripMenuItemConnect.Enabled;

            // The second group of items (config, delete, rename, properties) takes the same value
            // as the first group.
            _navigator.intrusionPaneltoolStripMenuItemConfig.Enabled = _navigator.intrusionPanellOfflineToolStripMenuItemConnect.Enabled;
            _navigator.intrusionPanelToolStripMenuItemDelete.Enabled = _navigator.intrusionPanellOfflineToolStripMenuItemConnect.Enabled;
            _navigator.intrusionPaneltoolStripMenuItemRename.Enabled = _navigator.intrusionPanellOfflineToolStripMenuItemConnect.Enabled;
            _navigator.intrusionPanelToolStripMenuItemProperties.Enabled = _navigator.intrusionPanellOfflineToolStripMenuItemConnect.Enabled;

            // The arm/disarm right is checked separately from Connect, so arming can be allowed
            // while the management items stay disabled, or the other way round.
            var hasArmRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.IntrusionPanel, intrusionPanel.Id, PermissionCodeEnum.ArmDisarmAreas);

            // ArmAll holds the value that DisarmAll copies on the next line.
            _navigator.intrusionPanelToolStripMenuItemArmAll.Enabled = (hasArmRight && (!Builder.CoordinatorDataStore.IsServerOffline));
            _navigator.intrusionPanelToolStripMenuItemDisarmAll.Enabled = _navigator.intrusionPanelToolStripMenuItemArmAll.Enabled;

            // This is a non-short-circuit OR of the raw rights and ignores the offline state. With
            // the server offline and Connect granted it returns true, even though every item set
            // above is disabled.
            return hasConnectRight | hasArmRight;
        }
        #endregion Intrusion Panel Menu

        #region Intrusion Area Menu
        /// <summary>
        /// Configures the intrusion area menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigureIntrusionAreaMenu(TreeNode node)
        {
            // The area's rights come from its owning panel, which is found through the parent
            // node, so every link in that chain is checked before use.
            if (node == null)
            {
                return false;
            }

            // A node with no parent has no panel to resolve and returns false.
            if (node.Parent == null)
            {
                return false;
            }

            if (node.Parent.Tag == null)
            {
                return false;
            }

            IntrusionPanel intrusionPanel = null;

            // There are two tree layouts: an area placed directly under its panel node, or an area
            // placed under a LogicalView node, where the panel comes from the area itself.
            if (node.Parent.Tag is IntrusionPanel)
            {
                intrusionPanel = node.Parent.Tag as IntrusionPanel;
            }
            else if (node.Parent.Tag is LogicalView)
            {
                // The IntrusionArea stored in this node's own Tag supplies the panel through its
                // Panel property.
                intrusionPanel = GetIntrusionAreaFromLogicalViewNode(node).Panel;
            }

            // A parent Tag of any other type leaves intrusionPanel null, so the method returns
            // false.
            if (intrusionPanel == null)
            {
                return false;
            }

            // Rights are checked on the parent panel's Id, not on the area. Unlike the panel menu,
            // the offline state is folded into each flag, so the result is false whenever the
            // server is offline. No menu items are set here.
            var hasArmRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.IntrusionPanel, intrusionPanel.Id, PermissionCodeEnum.ArmDisarmAreas) && !Builder.CoordinatorDataStore.IsServerOffline;
            // The chime flag is derived from the panel's Connect permission.
            var hasChimeRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.IntrusionPanel, intrusionPanel.Id, PermissionCodeEnum.Connect) && !Builder.CoordinatorDataStore.IsServerOffline;
            var hasPinterventionRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.IntrusionPanel, intrusionPanel.Id, PermissionCodeEnum.PIntervention) && !Builder.CoordinatorDataStore.IsServerOffline;

            // This returns true when any one of the three flags holds. For example, with only
            // PIntervention granted and the server online, the result is true.
            return hasChimeRight | hasArmRight | hasPinterventionRight;
        }
        /// <summary>
        /// Gets the intrusion area from logical view node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>IntrusionArea.</returns>
        private IntrusionArea GetIntrusionAreaFromLogicalViewNode(TreeNode node)
        {
            // The helper returns a value only when the parent node is a LogicalView and this
            // node's Tag is an IntrusionArea. Every other case yields null.
            if (node == null || node.Parent == null || node.Parent.Tag == null)
            {
                return null;
            }

            if (!(node.Parent.Tag is LogicalView))
            {
                return null;
            }

            // The as cast yields null for any other Tag type, and that null is passed on to the
            // check below.
            var intrusionArea = node.Tag as IntrusionArea;

            if (intrusionArea == null)
            {
                return null;
            }

            return intrusionArea;
        }
        /// <summary>
        /// Determines whether [has intrusion panel] [the specified node].
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool HasIntrusionPanel(TreeNode node)
        {
            // Recursive depth-first search. Children with a null Tag are skipped. The result is
            // true as soon as a child is a panel or its subtree holds one; otherwise later
            // siblings are searched as well.
            foreach (TreeNode child in node.Nodes)
            {
                // A child whose Tag is null ends its branch: its own children are never visited,
                // even if a panel sits below it.
                if (child.Tag != null)
                {
                    if (child.Tag is IntrusionPanel)
                    {
                        return true;
                    }
                    else if (this.HasIntrusionPanel(child))
                    {
                        return true;
                    }
                }
            }

            // This is reached for a node with no children, or when no child or descendant with a
            // non-null Tag is a panel.
            return false;
        }
        #endregion Intrusion Area Menu

        #region Network Switches Menu
        /// <summary>
        /// Configures the network switches menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns><c>true</c> if [has add or delete network swtich folder right] [the specified node]; otherwise, <c>false</c>.</returns>
        private bool ConfigureNetworkSwitchesMenu(TreeNode node)
        {
            // The root switches node has no object of its own, so both rights are checked at
            // server level with Id 0.
            var hasAddOrDelNetSWFolderRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.AddDeleteNetSwitchFolder);
            var hasAddOrDelNetSWRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.AddDeleteNetSwitch);

            // Add Device and Add Folder are both gated only by the folder right. The
            // AddDeleteNetSwitch right affects only the return value.
            this._navigator.networkSwitchesToolStripMenuItemAddDevice.Enabled = hasAddOrDelNetSWFolderRight && !Builder.CoordinatorDataStore.IsServerOffline;
            this._navigator.networkSwitchesToolStripMenuItemAddFolder.Enabled = this._navigator.networkSwitchesToolStripMenuItemAddDevice.Enabled;

            // The method returns true if either right is held, whatever the offline state.
            return hasAddOrDelNetSWFolderRight | hasAddOrDelNetSWRight;
        }
        /// <summary>
        /// Configures the network switch folder menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigureNetworkSwitchFolderMenu(TreeNode node)
        {
            // Any Tag other than a NetworkSwitchDeviceFolder returns false with the menu left
            // unchanged.
            var networkSwitchFolder = node.Tag as NetworkSwitchDeviceFolder;

            if (networkSwitchFolder == null)
            {
                return false;
            }

            // The folder right is checked against this folder's own Id.
            var hasAddOrDelNetSWFolderRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.NetworkSwitchDeviceFolder, networkSwitchFolder.Id, PermissionCodeEnum.AddDeleteNetSwitchFolder);

            // AddFolder is set first because the three items below copy its value.
            this._navigator.networkSFolderToolStripMenuItemAddFolder.Enabled = hasAddOrDelNetSWFolderRight && !Builder.CoordinatorDataStore.IsServerOffline;
            this._navigator.networkSFolderToolStripMenuItemAddDevice.Enabled = this._navigator.networkSFolderToolStripMenuItemAddFolder.Enabled;

            this._navigator.networkSFolderToolStripMenuItemDeleteFolder.Enabled = this._navigator.networkSFolderToolStripMenuItemAddFolder.Enabled;

            this._navigator.networkSFolderToolStripMenuItemRename.Enabled = this._navigator.networkSFolderToolStripMenuItemAddFolder.Enabled;

            // The raw right is returned without the offline gate, so an offline server can still
            // yield true.
            return hasAddOrDelNetSWFolderRight;
        }
        /// <summary>
        /// Configures the network switch device menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigureNetworkSwitchDeviceMenu(TreeNode node)
        {
            // Any Tag other than a NetworkSwitchDevice returns false with the menu left unchanged.
            var networkSwitchDevice = node.Tag as NetworkSwitchDevice;

            if (networkSwitchDevice == null)
            {
                return false;
            }

            // The show flag is the AddDeleteNetSwitchFolder right checked on this device's Id.
            // Through the Connect item it gates ten menu items.
            var show = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.NetworkSwitchDevice, networkSwitchDevice.Id, PermissionCodeEnum.AddDeleteNetSwitchFolder);
            var hasAddOrDelNetSWRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.NetworkSwitchDevice, networkSwitchDevice.Id, PermissionCodeEnum.AddDeleteNetSwitch);

            // Connect is the source value for the nine items that follow, offline and online
            // variants alike, including Reboot and NetStatistics.
            this._navigator.networkSwitchDeviceToolStripMenuItemConnect.Enabled = show && !Builder.CoordinatorDataStore.IsServerOffline;
            this._navigator.networkSwitchDeviceToolStripMenuItemDeleteOffline.Enabled = this._navigator.networkSwitchDeviceToolStripMenuItemConnect.Enabled;
            this._navigator.networkSwitchDeviceToolStripMenuItemRenameOffline.Enabled = this._navigator.networkSwitchDeviceToolStripMenuItemConnect.Enabled;
            this._navigator.networkSwitchDeviceToolStripMenuItemProperty.Enabled = this._navigator.networkSwitchDeviceToolStripMenuItemConnect.Enabled;

            this._navigator.networkSwitchDeviceToolStripMenuItemConfig.Enabled = this._navigator.networkSwitchDeviceToolStripMenuItemConnect.Enabled;
            this._navigator.networkSwitchDeviceToolStripMenuItemDelete.Enabled = this._navigator.networkSwitchDeviceToolStripMenuItemConnect.Enabled;
            this._navigator.networkSwitchDeviceToolStripMenuItemRename.Enabled = this._navigator.networkSwitchDeviceToolStripMenuItemConnect.Enabled;
            this._navigator.networkSwitchDeviceToolStripMenuItemProperties.Enabled = this._navigator.networkSwitchDeviceToolStripMenuItemConnect.Enabled;

            this._navigator.networkSwitchDeviceToolStripMenuItemReboot.Enabled = this._navigator.networkSwitchDeviceToolStripMenuItemConnect.Enabled;
            this._navigator.networkSwitchDeviceToolStripMenuItemNetStatistics.Enabled = this._navigator.networkSwitchDeviceToolStripMenuItemConnect.Enabled;

            // Status alone is gated by the AddDeleteNetSwitch right instead of show.
            this._navigator.networkSwitchDeviceToolStripMenuItemStatus.Enabled = hasAddOrDelNetSWRight && (!Builder.CoordinatorDataStore.IsServerOffline);

            // ShowMap depends only on whether the switch is placed on the map. It ignores both
            // permissions and the offline state.
            this._navigator.networkSwitchDeviceToolStripMenuItemShowMap.Enabled = Builder.CoordinatorMap.IsNetworkSwitchOnMap(networkSwitchDevice);

            // This is a non-short-circuit OR of the two raw rights, ignoring the offline state.
            return hasAddOrDelNetSWRight | show;
        }
        /// <summary>
        /// Configures the network switch port menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigureNetworkSwitchPortMenu(TreeNode node)
        {
            // A port's rights come from its switch, which is resolved through the parent node, so
            // a parentless node returns false.
            if (node.Parent == null)
            {
                return false;
            }

            if (node.Parent.Tag == null)
            {
                return false;
            }

            NetworkSwitchDevice networkSwitchDevice = null;

            // There are two layouts: a port directly under its switch node, or a port under a
            // LogicalView node, where the switch comes from the port's own Parent.
            if (node.Parent.Tag is NetworkSwitchDevice)
            {
                networkSwitchDevice = node.Parent.Tag as NetworkSwitchDevice;
            }
            else if (node.Parent.Tag is LogicalView)
            {
                // The helper reads the NetworkSwitchPort from this node's Tag and returns the
                // switch it belongs to.
                networkSwitchDevice = this.GetNetworkSwitchPortFromLogicalViewNode(node);
            }

            // A parent Tag of any other type leaves the switch null, and the method returns false.
            if (networkSwitchDevice == null)
            {
                return false;
            }

            // Rights are checked on the owning switch's Id. No menu items are set here; only the
            // combined result is returned.
            var show = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.NetworkSwitchDevice, networkSwitchDevice.Id, PermissionCodeEnum.AddDeleteNetSwitchFolder);
            var hasAddOrDelNetSWRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.NetworkSwitchDevice, networkSwitchDevice.Id, PermissionCodeEnum.AddDeleteNetSwitch);

            return show | hasAddOrDelNetSWRight;
        }
        /// <summary>
        /// Gets the network switch port from logical view node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>NetworkSwitchDevice.</returns>
        private NetworkSwitchDevice GetNetworkSwitchPortFromLogicalViewNode(TreeNode node)
        {
            // The helper returns null on a missing node, parent or parent Tag. It does not check
            // that the parent is a LogicalView.
            if (node == null || node.Parent == null || node.Parent.Tag == null)
            {
                return null;
            }

            // A Tag that is not a NetworkSwitchPort yields null.
            var networkSwitchPort = node.Tag as NetworkSwitchPort;
            if (networkSwitchPort == null)
            {
                return null;
            }

            // The port's Parent is the switch the port belongs to, and it is what the caller
            // checks rights against.
            return networkSwitchPort.Parent;
        }
        #endregion Network Switches Menu

        #region Decoder Menu
        /// <summary>
        /// Configures the decoder menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigureDecoderMenu(TreeNode node)
        {
            // Any Tag other than a Decoder returns false with the menu left unchanged.
            Decoder decoder = node.Tag as Decoder;

            if (decoder == null)
            {
                return false;
            }

            // The ConnectDisconnect right only feeds the return value. Every menu item below is
            // gated by AddDeleteDecoder.
            var hasConnectRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Decoder, decoder.Id, PermissionCodeEnum.ConnectDisconnect);
            var hasAddOrDelRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Decoder, decoder.Id, PermissionCodeEnum.AddDeleteDecoder);

            // DeleteDecoder's Enabled value is the source copied by most of the following items,
            // so it is set first.
            this._navigator.toolStripMenuItemDeleteDecoder.Enabled = hasAddOrDelRight && !Builder.CoordinatorDataStore.IsServerOffline;
            this._navigator.toolStripMenuItemRenameDecoder.Enabled = this._navigator.toolStripMenuItemDeleteDecoder.Enabled;
            this._navigator.toolStripMenuItemRebootDecoder.Enabled = this._navigator.toolStripMenuItemDeleteDecoder.Enabled;
            this._navigator.toolStripMenuItemConfigureDecoder.Enabled = this._navigator.toolStripMenuItemDeleteDecoder.Enabled;
            // Configure is shown only when it is enabled and the decoder's Type is
            // DeviceType.VS48. Any other type hides it even when the right is held.
            this._navigator.toolStripMenuItemConfigureDecoder.Visible = this._navigator.toolStripMenuItemDeleteDecoder.Enabled && decoder.Type == DeviceType.VS48;
            this._navigator.toolStripMenuItemDecoderSceneAdd.Enabled = this._navigator.toolStripMenuItemDeleteDecoder.Enabled;
            // Properties repeats the same expression rather than copying DeleteDecoder. The
            // offline Properties item then copies this value.
            this._navigator.toolStripMenuItemDecoderProperties.Enabled = hasAddOrDelRight && !Builder.CoordinatorDataStore.IsServerOffline;
            this._navigator.toolStripMenuItemDecoderOfflineConnect.Enabled = this._navigator.toolStripMenuItemDeleteDecoder.Enabled;
            this._navigator.toolStripMenuItemDecoderOfflineDeleteDecoder.Enabled = this._navigator.toolStripMenuItemDeleteDecoder.Enabled;
            this._navigator.toolStripMenuItemDecoderOfflineRenameDecoder.Enabled = this._navigator.toolStripMenuItemDeleteDecoder.Enabled;
            this._navigator.toolStripMenuItemDecoderOfflineProperties.Enabled = this._navigator.toolStripMenuItemDecoderProperties.Enabled;

            // This is a non-short-circuit OR of the raw rights, ignoring the offline state.
            return hasConnectRight | hasAddOrDelRight;
        }
        /// <summary>
        /// Configures the decoder scene menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigureDecoderSceneMenu(TreeNode node)
        {
            // A scene's rights come from its decoder, which is found through the parent node, so
            // each link of the chain is checked first.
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

            Decoder decoder = null;

            // There are two layouts: a scene directly under its decoder node, or a scene under a
            // LogicalView node, where the decoder comes from the SceneView's Parent.
            if (node.Parent.Tag is Decoder)
            {
                decoder = node.Parent.Tag as Decoder;
            }
            else if (node.Parent.Tag is LogicalView)
            {
                decoder = this.GetDecoderSceneFromLogicalViewNode(node);
            }

            // A parent Tag of any other type leaves the decoder null, and the method returns
            // false.
            if (decoder == null)
            {
                return false;
            }

            // Both rights are checked against the owning decoder's Id.
            var hasConnectRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Decoder, decoder.Id, PermissionCodeEnum.ConnectDisconnect);
            var hasAddOrDelRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Decoder, decoder.Id, PermissionCodeEnum.AddDeleteDecoder);

            // View depends only on the connect right and stays enabled while the server is
            // offline, unlike Activate on the next line.
            this._navigator.toolStripMenuItemDecoderSceneView.Enabled = hasConnectRight;
            this._navigator.toolStripMenuItemDecoderSceneActivate.Enabled = hasConnectRight && !Builder.CoordinatorDataStore.IsServerOffline;
            this._navigator.toolStripMenuItemDecoderSceneConfigure.Enabled = hasAddOrDelRight && !Builder.CoordinatorDataStore.IsServerOffline;
            // The Rename value set here is replaced by the branch below in both cases.
            this._navigator.toolStripMenuItemDecoderSceneRename.Enabled = this._navigator.toolStripMenuItemDecoderSceneConfigure.Enabled;

            // Under a LogicalView, Delete and Rename are disabled whatever the rights. Under a
            // decoder they follow Configure. For example, with AddDeleteDecoder granted, the
            // server online and a LogicalView parent, Configure is enabled while Rename and Delete
            // are disabled.
            if (node.Parent.Tag is LogicalView)
            {
                this._navigator.toolStripMenuItemDecoderSceneDelete.Enabled = false;
                this._navigator.toolStripMenuItemDecoderSceneRename.Enabled = false;
            }
            else
            {
                this._navigator.toolStripMenuItemDecoderSceneRename.Enabled = this._navigator.toolStripMenuItemDecoderSceneConfigure.Enabled;
                this._navigator.toolStripMenuItemDecoderSceneDelete.Enabled = this._navigator.toolStripMenuItemDecoderSceneConfigure.Enabled;
            }

            // The raw rights are ORed for the result, ignoring the offline state and the layout.
            return hasConnectRight | hasAddOrDelRight;
        }
        /// <summary>
        /// Gets the decoder scene from logical view node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>Decoder.</returns>
        private Decoder GetDecoderSceneFromLogicalViewNode(TreeNode node)
        {
            // The helper returns null on a missing node, parent or parent Tag. It does not check
            // that the parent is a LogicalView.
            if (node == null || node.Parent == null || node.Parent.Tag == null)
            {
                return null;
            }

            // A Tag that is not a SceneView yields null.
            var sceneView = node.Tag as SceneView;
            if (sceneView == null)
            {
                return null;
            }

            // The scene's Parent is the decoder whose rights apply.
            return sceneView.Parent;
        }
        /// <summary>
        /// Configures the decoders menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns><c>true</c> if [has add or delete decoder folder right] [the specified node]; otherwise, <c>false</c>.</returns>
        private bool ConfigureDecodersMenu(TreeNode node)
        {
            // The root decoders node checks AddDeleteDecoder at server level with Id 0.
            var hasAddOrDelFolderRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.AddDeleteDecoder);
            // hasAddRight folds in the offline state. The returned value below does not.
            var hasAddRight = hasAddOrDelFolderRight && !(Builder.CoordinatorDataStore.IsServerOffline);

            // AddDecoder is set first because the three items below copy its value.
            this._navigator.toolStripMenuItemDecodersAddDecoder.Enabled = hasAddRight;
            this._navigator.toolStripMenuItemDecodersAddDeviceManually.Enabled = this._navigator.toolStripMenuItemDecodersAddDecoder.Enabled;
            this._navigator.toolStripMenuItemDecodersAddDeviceFromList.Enabled = this._navigator.toolStripMenuItemDecodersAddDecoder.Enabled;
            this._navigator.toolStripMenuItemDecodersAddFolder.Enabled = this._navigator.toolStripMenuItemDecodersAddDecoder.Enabled;

            // The raw right is returned, so an offline server still yields true when the right is
            // held.
            return hasAddOrDelFolderRight;
        }
        /// <summary>
        /// Configures the decoder folder menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns><c>true</c> if [has add or delete decoder folder right] [the specified node]; otherwise, <c>false</c>.</returns>
        private bool ConfigureDecoderFolderMenu(TreeNode node)
        {
            // Any Tag other than a DecoderFolder returns false with the menu left unchanged.
            DecoderFolder decoderFolder = node.Tag as DecoderFolder;

            if (decoderFolder == null)
            {
                return false;
            }

            // The right is checked against this folder's Id, using the AddDeleteDecoder code.
            var hasAddOrDelFolderRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.DecoderFolder, decoderFolder.Id, PermissionCodeEnum.AddDeleteDecoder);
            var hasAddRight = hasAddOrDelFolderRight && !(Builder.CoordinatorDataStore.IsServerOffline);

            // All four folder items share the same offline-gated flag.
            this._navigator.toolStripMenuItemDecoderFolderAddDevice.Enabled = hasAddRight;
            this._navigator.toolStripMenuItemDecoderFolderAddFolder.Enabled = hasAddRight;
            this._navigator.toolStripMenuItemDecoderFolderDeleteFolder.Enabled = hasAddRight;
            this._navigator.toolStripMenuItemDecoderFolderRenameFolder.Enabled = hasAddRight;

            // The raw right is returned without the offline gate.
            return hasAddOrDelFolderRight;
        }
        #endregion Decoder Menu

        #region People Count View Menu
        /// <summary>
        /// Configures the people count view folder menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigurePeopleCountViewFolderMenu(TreeNode node)
        {
            // Any Tag other than a PeopleCountViewFolder returns false with the menu left
            // unchanged.
            PeopleCountViewFolder peopleCountViewFolder = node.Tag as PeopleCountViewFolder;

            if (peopleCountViewFolder == null)
            {
                return false;
            }

            // The right is checked with the folder's FolderId under PeopleCountingFolder, and the
            // offline state is folded in. All four items below take this value.
            var show = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.PeopleCountingFolder, peopleCountViewFolder.FolderId, PermissionCodeEnum.AddOrDeletePeopleCountView) && !Builder.CoordinatorDataStore.IsServerOffline;

            _navigator.toolStripMenuItemPeopleCountFolderAddPcNode.Enabled = show;
            this._navigator.toolStripMenuItemPeopleCountFolderAddFolder.Enabled = show;

            this._navigator.toolStripMenuItemPeopleCountFolderDeleteFolder.Enabled = show;
            this._navigator.toolStripMenuItemPeopleCountFolderRenameFolder.Enabled = show;

            // QR-code visibility depends only on standalone mode, not on permissions or the
            // offline state.
            this._navigator.toolStripMenuItemFolderCreateQrCode.Visible = !Builder.CoordinatorSettings.Machine.IsStandaloneMode;

            // The method returns true for every folder node, even when all four items are
            // disabled.
            return true;
        }
        /// <summary>
        /// Configures the people count views menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigurePeopleCountViewsMenu(TreeNode node)
        {
            // Only the Tag's type is checked. The right below is taken at server level with Id 0,
            // not on this view.
            if (!(node.Tag is PeopleCountView))
            {
                return false;
            }

            var show = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.AddOrDeletePeopleCountView);

            // Delete is enabled only with the right held and the server online.
            this._navigator.toolStripMenuItemDeletePeopleCountViews.Enabled = show && !Builder.CoordinatorDataStore.IsServerOffline;

            // The raw right is returned, ignoring the offline state.
            return show;
        }
        /// <summary>
        /// Configures the people count view menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigurePeopleCountViewMenu(TreeNode node)
        {
            // Any Tag other than a PeopleCountView returns false with the menu left unchanged.
            PeopleCountView peopleCountView = node.Tag as PeopleCountView;
            if (peopleCountView == null)
            {
                return false;
            }

            // Both rights are checked against this view's Id under PeopleCounting.
            var showLiveView = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.PeopleCounting, peopleCountView.Id, PermissionCodeEnum.ViewPeopleCountView);
            var show = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.PeopleCounting, peopleCountView.Id, PermissionCodeEnum.AddOrDeletePeopleCountView);

            // Edit is the source value for Delete, ResetCounter and GroupReport, so it is set
            // first.
            this._navigator.toolStripMenuItemPeopleCountViewEdit.Enabled = show && !Builder.CoordinatorDataStore.IsServerOffline;
            this._navigator.toolStripMenuItemPeopleCountViewDelete.Enabled = this._navigator.toolStripMenuItemPeopleCountViewEdit.Enabled;
            this._navigator.toolStripMenuItemPeopleCountViewResetCounter.Enabled = this._navigator.toolStripMenuItemPeopleCountViewEdit.Enabled;
            this._navigator.toolStripMenuItemPeopleCountGroupReport.Enabled = this._navigator.toolStripMenuItemPeopleCountViewEdit.Enabled;

            // ShowMap follows the view right rather than the add/delete right.
            this._navigator.toolStripMenuItemPeopleCountViewShowMap.Enabled = showLiveView && (!Builder.CoordinatorDataStore.IsServerOffline);

            // This is a non-short-circuit OR of the two raw rights, ignoring the offline state.
            return showLiveView | show;
        }
        /// <summary>
        /// Configures the people count view tree node menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigurePeopleCountViewTreeNodeMenu(TreeNode node)
        {
            // The view right is checked under PeopleCounting with Id 0, while the add right is
            // checked at server level with Id 0.
            var showLiveView = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.PeopleCounting, 0, PermissionCodeEnum.ViewPeopleCountView);
            var show = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.AddOrDeletePeopleCountView);

            // CreateNew is the source value for AddFolder and RootReport.
            this._navigator.toolStripMenuItemCreateNewPeopleCounting.Enabled = show && !Builder.CoordinatorDataStore.IsServerOffline;
            this._navigator.toolStripMenuItemPeopleCountAddFolder.Enabled = this._navigator.toolStripMenuItemCreateNewPeopleCounting.Enabled;
            this._navigator.toolStripMenuItemPeopleCountRootReport.Enabled = this._navigator.toolStripMenuItemCreateNewPeopleCounting.Enabled;

            // CreateQrCode is hidden in standalone mode and shown otherwise.
            this._navigator.toolStripMenuItemCreateQrCode.Visible = !Builder.CoordinatorSettings.Machine.IsStandaloneMode;

            // The result is true when the add right is held or the QR item is visible, and only
            // while the server is online. For example, with no add right, not standalone and
            // online the result is true; when offline it is false in every case.
            return (show || _navigator.toolStripMenuItemCreateQrCode.Visible) && !Builder.CoordinatorDataStore.IsServerOffline;
        }
        #endregion People Count View Menu

        #region Parking Zone Menu
        /// <summary>
        /// Configures the parking zone view tree node menu.
        /// </summary>
        /// <param name="node">The node.</param>
        private bool ConfigureParkingZoneViewTreeNodeMenu(TreeNode node)
        {
            // This check runs before any permission is read. When parking management is off, a
            // modal message box is shown on every call, no item is changed, and false is returned.
            if (Builder.CoordinatorDataStore.SettingsServer.Service.ParkingManagement_Enable == false)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.ScreenNavigatorParkingManagementDisableMsgBoxText), CoordinatorText.GetText(TextId.NodeTypeParkingZone), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // The view right is checked under ParkingZone with Id 0. The add right is checked at
            // server level with Id 0.
            var showLiveView = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.ParkingZone, 0, PermissionCodeEnum.ViewParkingZone);
            var show = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.AddOrDeleteParkingZone);

            // Only the create item is configured on the root node.
            this._navigator.toolStripMenuItemCreateNewParkingZone.Enabled = (show && (!Builder.CoordinatorDataStore.IsServerOffline));

            // The result equals the create item's Enabled value, so an offline server gives false.
            return (show && (!Builder.CoordinatorDataStore.IsServerOffline));
        }

        /// <summary>
        /// Configures the parking zone menu.
        /// </summary>
        /// <param name="node">The node.</param>
        private bool ConfigureParkingZoneChildViewMenu(TreeNode node)
        {
            // The Tag check comes before the setting check, so a node that is not a parking zone
            // never raises the message box.
            var parkingZone = node.Tag as ParkingZone;

            if (parkingZone == null)
            {
                return false;
            }

            // When parking management is off, the message box is shown and false is returned
            // without touching any item.
            if (Builder.CoordinatorDataStore.SettingsServer.Service.ParkingManagement_Enable == false)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.ScreenNavigatorParkingManagementDisableMsgBoxText), CoordinatorText.GetText(TextId.NodeTypeParkingZone), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Both rights are checked against this zone's ParkingZoneId.
            var showLiveView = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.ParkingZone, parkingZone.ParkingZoneId, PermissionCodeEnum.ViewParkingZone);
            var show = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.ParkingZone, parkingZone.ParkingZoneId, PermissionCodeEnum.AddOrDeleteParkingZone);

            // Edit is the source value for Delete and Report, so it is set first.
            this._navigator.toolStripMenuItemParkingZoneEdit.Enabled = show && (!Builder.CoordinatorDataStore.IsServerOffline);
            this._navigator.toolStripMenuItemParkingZoneDelete.Enabled = this._navigator.toolStripMenuItemParkingZoneEdit.Enabled;
            this._navigator.toolStripMenuItemParkingZoneReport.Enabled = this._navigator.toolStripMenuItemParkingZoneEdit.Enabled;
            // The guard above has already returned when the setting is false, so at this point the
            // report item is shown.
            this._navigator.toolStripMenuItemParkingZoneReport.Visible = Builder.CoordinatorDataStore.SettingsServer.Service.ParkingManagement_Enable;

            // This is a non-short-circuit OR of the two raw rights, ignoring the offline state.
            return showLiveView | show;
        }
        #endregion Parking Zone Menu

        #region Speakers Menu
        /// <summary>
        /// Configures the speakers menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigureSpeakersMenu(TreeNode node)
        {
            // The root speakers node checks AddOrDeleteSpeaker at server level with Id 0.
            var addSpeakerRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.AddOrDeleteSpeaker);

            // AddSpeaker is the source value for the manual, discovery, folder and push-to-talk
            // items and for the separator.
            _navigator.speakerToolStripMenuItemSpeakersAddSpeaker.Enabled = addSpeakerRight && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.speakerToolStripMenuItemSpeakersAddManually.Enabled = _navigator.speakerToolStripMenuItemSpeakersAddSpeaker.Enabled;
            _navigator.speakerToolStripMenuItemSpeakersAddViaDiscovery.Enabled = _navigator.speakerToolStripMenuItemSpeakersAddSpeaker.Enabled;

            _navigator.speakerToolStripMenuItemSpeakersAddFolder.Enabled = _navigator.speakerToolStripMenuItemSpeakersAddSpeaker.Enabled;

            this._navigator.customToolStripMenuItemSpeakersPushtoTalk.Enabled = _navigator.speakerToolStripMenuItemSpeakersAddSpeaker.Enabled;
            // The separator's visibility tracks the push-to-talk item, so it is hidden whenever
            // that item is disabled.
            this._navigator.customToolStripSeparatorSpeakers1.Visible = _navigator.speakerToolStripMenuItemSpeakersAddSpeaker.Enabled;

            // The raw right is returned, ignoring the offline state.
            return addSpeakerRight;
        }
        /// <summary>
        /// Configures the speaker folder menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigureSpeakerFolderMenu(TreeNode node)
        {
            // Any Tag other than a SpeakerFolder returns false with the menu left unchanged.
            SpeakerFolder speakerFolder = node.Tag as SpeakerFolder;
            if (speakerFolder == null)
            {
                return false;
            }

            // The right is checked against this folder's Id.
            var addSpeakerFolderRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.SpeakerFolder, speakerFolder.Id, PermissionCodeEnum.AddOrDeleteSpeaker);

            // AddFolder is set first because the add-speaker, delete, rename and push-to-talk
            // items and the separator copy its value.
            _navigator.speakerToolStripMenuItemSpeakerFolderAddFolder.Enabled = addSpeakerFolderRight && !Builder.CoordinatorDataStore.IsServerOffline;

            _navigator.speakerToolStripMenuItemAddSpeaker.Enabled = _navigator.speakerToolStripMenuItemSpeakerFolderAddFolder.Enabled;

            _navigator.speakerToolStripMenuItemSpeakerFolderDeleteFolder.Enabled = _navigator.speakerToolStripMenuItemSpeakerFolderAddFolder.Enabled;
            _navigator.speakerToolStripMenuItemSpeakerFolderRenameFolder.Enabled = _navigator.speakerToolStripMenuItemSpeakerFolderAddFolder.Enabled;

            this._navigator.customToolStripSeparatorFolder2.Visible = _navigator.speakerToolStripMenuItemSpeakerFolderAddFolder.Enabled;
            this._navigator.customToolStripMenuItemFolderPushtoTalk.Enabled = _navigator.speakerToolStripMenuItemSpeakerFolderAddFolder.Enabled;

            // The raw right is returned without the offline gate.
            return addSpeakerFolderRight;
        }
        /// <summary>
        /// Configures the speaker menu.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>bool.</returns>
        private bool ConfigureSpeakerMenu(TreeNode node)
        {
            // Any Tag other than a Speaker returns false with the menu left unchanged.
            Speaker speaker = node.Tag as Speaker;
            if (speaker == null)
            {
                return false;
            }

            // Both rights are checked against this speaker's Id.
            var communicateRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Speaker, speaker.Id, PermissionCodeEnum.CommunicateWithSpeakerLine);
            var addOrDeleteSpeakerRight = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Speaker, speaker.Id, PermissionCodeEnum.AddOrDeleteSpeaker);

            // Rename is the source value for Delete, Properties and Configure, which all need the
            // add/delete right and an online server.
            _navigator.speakertoolStripMenuItemRename.Enabled = addOrDeleteSpeakerRight && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.speakertoolStripMenuItemDelete.Enabled = _navigator.speakertoolStripMenuItemRename.Enabled;
            _navigator.speakertoolStripMenuItemProperties.Enabled = _navigator.speakertoolStripMenuItemRename.Enabled;
            _navigator.speakerToolStripMenuItemConfigure.Enabled = _navigator.speakertoolStripMenuItemRename.Enabled;

            // Refresh alone follows the communicate right.
            _navigator.speakerToolStripMenuItemRefresh.Enabled = communicateRight && !Builder.CoordinatorDataStore.IsServerOffline;

            // The method returns true when either raw right is held, whatever the offline state.
            return addOrDeleteSpeakerRight || communicateRight;
        }
        #endregion Speakers Menu
    }
}
