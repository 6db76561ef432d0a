using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator
    {
        #region Network Switch Device
        /// <summary>
        ///     Deletes a Network Switch Device.
        /// </summary>
        private void networkSwitchDeviceToolStripMenuItemMultiDelete_Click(object sender, EventArgs e)
        {
            var title  = CoordinatorText.GetText(TextId.msg1705);
            var result = MessageBox.Show(CoordinatorText.GetText(TextId.msg341),
                                         title,
                                         MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question);
            // Any answer other than Yes, including closing the dialog, cancels the whole
            // multi-delete.
            if (result != DialogResult.Yes)
                return;
            // SelectedNodes is copied to an array first because each delete can change the
            // selection while the loop is running.
            foreach (var node in SelectedNodes.ToArray())
            {
                // The loop ends as soon as the tree has no selected node, so a delete that clears
                // the selection stops the remaining selected nodes from being deleted.
                if (treeView.SelectedNode == null)
                    return;

                Builder.CoordinatorNavigator.NetworkSwitchDeviceDelete(node);
            }
        }


        private void networkSwitchDeviceToolStripMenuItemReboot_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchDeviceSystemReboot(treeView.SelectedNode);
        }


        private void networkSwitchDeviceToolStripMenuItemNetStatistics_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchDeviceRunNetworkStatistics(treeView.SelectedNode);
        }
        private void networkSwitchPortToolStripMenuItemPoEReboot_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchPortPoeReboot(treeView.SelectedNode);
        }

        private void networkSwitchPortToolStripMenuItemNetStatistics_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchPortNetStatistics(treeView.SelectedNode);
        }

        private void networkSwitchPortToolStripMenuItemAddDevice_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchPortAddDevice(treeView.SelectedNode);
        }

        private void networkSwitchRefreshPortStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchRefreshPortsStatus(treeView.SelectedNode);
        }


        /// <summary>
        ///     Indicates that a Network Switch Node has been selected by the user.
        /// </summary>
        public event NodeNetworkSwitchDeviceHandler NetworkSwitchDeviceNodeSelected;


        /// <summary>
        ///     Fires the Network <see cref="NetworkSwitchDeviceNodeSelected" /> event.
        /// </summary>
        private void FireNetworkSwitchDeviceNodeSelected(TreeNode             node,
                                                         NetworkSwitchDevice networkSwitch)
        {
            if (NetworkSwitchDeviceNodeSelected == null)
                return;
            NetworkSwitchDeviceNodeSelected(node, networkSwitch);
        }


        /// <summary>
        ///     Asks whether the Title of a Network Switch may be edited.
        /// </summary>
        public event BoolNodeNetworkSwitchDeviceHandler NetworkSwitchDeviceTitleEditingAllowed;


        /// <summary>
        ///     Fires the <see cref="NetworkSwitchDeviceTitleEditingAllowed" /> Event.
        /// </summary>
        private bool FireNetworkSwitchDeviceTitleEditingAllowed(TreeNode             node,
                                                                NetworkSwitchDevice networkSwitch)
        {
            // Without any handler, editing is refused.
            if (NetworkSwitchDeviceTitleEditingAllowed == null)
                return false;
            return NetworkSwitchDeviceTitleEditingAllowed(node, networkSwitch);
        }

        /// <summary>
        ///     Indicates the Title of an Network Switch has been edited.
        /// </summary>
        public event RenameNetworkSwitchDeviceTitleEditedHandler NetworkSwitchDeviceTitleEdited;


        /// <summary>
        ///     Fires the <see cref="NetworkSwitchDeviceTitleEdited" /> Event.
        /// </summary>
        private string FireNetworkSwitchDeviceTitleEdited(TreeNode             node,
                                                          NetworkSwitchDevice networkSwitch,
                                                          string               newName)
        {
            // Without any handler, the new name is accepted unchanged.
            if (NetworkSwitchDeviceTitleEdited == null)
                return newName;
            return NetworkSwitchDeviceTitleEdited(node, networkSwitch, newName);
        }

        /// <summary>
        ///     Indicates that the Network Switch has been deleted.
        /// </summary>
        public event NodeHandler NetworkSwitchDeleteDevice;


        /// <summary>
        ///     Fires the <see cref="NetworkSwitchDeleteDevice" /> Event.
        /// </summary>
        private void FireNetworkSwitchDeleteDevice(TreeNode node)
        {
            NetworkSwitchDeleteDevice?.Invoke(node);
        }


        /// <summary>
        ///     Indicates that a Network Switch has been moved.
        /// </summary>
        public event NodeNetworkSwitchDeviceHandler NetworkSwitchDeviceMoved;


        /// <summary>
        ///     Fires the <see cref="NetworkSwitchDeviceMoved" /> Event.
        /// </summary>
        private void FireNetworkSwitchDeviceMoved(TreeNode node, NetworkSwitchDevice networkSwitch)
        {
            if (NetworkSwitchDeviceMoved == null)
                return;
            NetworkSwitchDeviceMoved(node, networkSwitch);
        }


        /// <summary>
        ///     Asks whether a Network Switch may be rearranged.
        /// </summary>
        public event BoolNodeNetworkSwitchDeviceHandler NetworkSwitchDeviceRearrangingAllowed;


        /// <summary>
        ///     Fires the <see cref="NetworkSwitchDeviceRearrangingAllowed" /> Event.
        /// </summary>
        private bool FireNetworkSwitchDeviceRearrangingAllowed(TreeNode             node,
                                                               NetworkSwitchDevice networkSwitch)
        {
            // Without any handler, rearranging is refused.
            if (NetworkSwitchDeviceRearrangingAllowed == null)
                return false;
            return NetworkSwitchDeviceRearrangingAllowed(node, networkSwitch);
        }

        /// <summary>
        ///     Indicates that the Network Switch Menu item has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchDeviceConnect;


        /// <summary>
        ///     Fires the Network <see cref="NetworkSwitchDeviceConnect" /> Event.
        /// </summary>
        private void FireNetworkSwitchDeviceConnect(TreeNode node)
        {
            if (NetworkSwitchDeviceConnect == null)
                return;
            NetworkSwitchDeviceConnect(node);
        }


        /// <summary>
        ///     Indicates that the Network Switch Menu item has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchDeviceConfigure;


        /// <summary>
        ///     Fires the Network <see cref="NetworkSwitchDeviceConfigure" /> Event.
        /// </summary>
        private void FireNetworkSwitchDeviceConfigure(TreeNode node)
        {
            if (NetworkSwitchDeviceConfigure == null)
                return;
            NetworkSwitchDeviceConfigure(node);
        }

        /// <summary>
        ///     Indicates that the Network Switch Show Status menu item has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchDeviceShowStatus;


        /// <summary>
        ///     Fires the Network Switch <see cref="NetworkSwitchDeviceShowStatus" /> Event.
        /// </summary>
        private void FireNetworkSwitchDeviceShowStatus(TreeNode node)
        {
            if (NetworkSwitchDeviceShowStatus == null)
                return;
            NetworkSwitchDeviceShowStatus(node);
        }


        /// <summary>
        ///     Indicates that the Network Switch Properties menu item has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchDeviceProperties;


        /// <summary>
        ///     Fires the Network Switch <see cref="NetworkSwitchDeviceProperties" /> Event.
        /// </summary>
        private void FireNetworkSwitchDeviceProperties(TreeNode node)
        {
            if (NetworkSwitchDeviceProperties == null)
                return;
            NetworkSwitchDeviceProperties(node);
        }

        /// <summary>
        ///     Indicates that the Network Switch run network statistics has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchDeviceRunNetworkStatistics;


        private void FireNetworkSwitchDeviceRunNetworkStatistics(TreeNode node)
        {
            if (NetworkSwitchDeviceRunNetworkStatistics == null)
                return;

            NetworkSwitchDeviceRunNetworkStatistics(node);
        }

        /// <summary>
        ///     Indicates that the Network Switch run reboot has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchDeviceSystemReboot;


        private void FireNetworkSwitchDeviceSystemReboot(TreeNode node)
        {
            if (NetworkSwitchDeviceSystemReboot == null)
                return;
            NetworkSwitchDeviceSystemReboot(node);
        }
        /// <summary>
        ///     Indicates that the Network Switch port  poe has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchPortPoeReboot;


        private void FireNetworkSwitchPortPoeReboot(TreeNode node)
        {
            if (NetworkSwitchPortPoeReboot == null)
                return;

            NetworkSwitchPortPoeReboot(node);
        }

        /// <summary>
        ///     Indicates that the Network Switch port Statistics has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchPortNetStatistics;


        private void FireNetworkSwitchPortNetStatistics(TreeNode node)
        {
            if (NetworkSwitchPortNetStatistics == null)
                return;

            NetworkSwitchPortNetStatistics(node);
        }

        /// <summary>
        ///     Indicates that the Network Switch port Add Device has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchPortAddDevice;


        private void FireNetworkSwitchPortAddDevice(TreeNode node)
        {
            if (NetworkSwitchPortAddDevice == null)
                return;

            NetworkSwitchPortAddDevice(node);
        }

        /// <summary>
        ///     Indicates that the Network Switch refresh port status has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchRefreshPortsStatus;


        private void FireNetworkSwitchRefreshPortsStatus(TreeNode node)
        {
            if (NetworkSwitchRefreshPortsStatus == null)
                return;
            NetworkSwitchRefreshPortsStatus(node);
        }


        /// <summary>
        ///     Indicates that the Network Switch Show on Map menu item has been selected by the user.
        /// </summary>
        public event NodeNetworkSwitchDeviceHandler NetworkSwitchShowOnMap;

        /// <summary>
        ///     Fires the Network Switch <see cref="NetworkSwitchShowOnMap" /> Event.
        /// </summary>
        private void FireNetworkSwitchDeviceShowMap(TreeNode node, NetworkSwitchDevice networkSwitch)
        {
            NetworkSwitchShowOnMap?.Invoke(node, networkSwitch);
        }
        /// <summary>
        ///     Expands the Network Switchs node.
        /// </summary>
        public void NetworkSwitchesExpandNode(bool doExpand)
        {
            if (treeNodeNetworkSwitches == null)
                return;
            // Passing false leaves the node in whatever state it is in, so this call never
            // collapses the node.
            if (doExpand)
                treeNodeNetworkSwitches.Expand();
            
        }


        /// <summary>
        ///     Finds the Network Switch Folder node, given the Id.
        /// </summary>
        public TreeNode NetworkSwitchFolderNodeFind(int panelFolderId)
        {
            return NetworkSwitchFolderNodeFind(panelFolderId, treeNodeNetworkSwitches);
        }


        /// <summary>
        ///     Finds the Panel Folder node, given the Id.
        /// </summary>
        public TreeNode NetworkSwitchFolderNodeFind(int panelFolderId, TreeNode node)
        {
            if (node == null)
                return null;
            var folder = node.Tag as NetworkSwitchDeviceFolder;
            // The search goes depth first and returns the first node whose folder has a matching
            // Id.
            if (folder != null && folder.Id == panelFolderId)
                return node;
            foreach (TreeNode childNode in node.Nodes)
            {
                var found = NetworkSwitchFolderNodeFind(panelFolderId, childNode);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        ///     Adds a new Panel Folder Node at the given position specified in the guiding Parent Node "parentFolder".
        /// </summary>
        public TreeNode NetworkSwitchFolderAdd(TreeNode parentFolder, NetworkSwitchDeviceFolder folder)
        {
            var node = new TreeNode(folder.Title)
            {
                Tag          = folder,
                ImageIndex   = ImageIndex.Folder,
                SelectedImageIndex = ImageIndex.Folder,
                NodeFont   = new System.Drawing.Font(CommonUi.Utilities.GetFontName(), 8.25F,
                                                     System.Drawing.FontStyle.Regular),
            };

            // A folder without a parent is always added under the root node, even when a parent
            // folder node is given.
            if (folder.Parent == null)
                treeNodeNetworkSwitches.Nodes.Add(node);
            else
            {
                // A folder whose parent node is not in the tree yet is added under the root node.
                if (parentFolder == null)
                    treeNodeNetworkSwitches.Nodes.Add(node);
                else
                    parentFolder.Nodes.Add(node);
            }
            return node;
        }

        /// <summary>
        ///     Retrieves the panel folder from the specified <see cref="TreeNode" />.
        /// </summary>
        public NetworkSwitchDeviceFolder NetworkSwitchFolderGet(TreeNode node)
        {
            if (node == null)
                return null;
            return node.Tag as NetworkSwitchDeviceFolder;
        }

        /// <summary>
        ///     Gets the index of the specified Folder in the Parent Node.
        /// </summary>
        private int GetIndexOf(TreeNode parentNode, NetworkSwitchDeviceFolder folder)
        {
            if (parentNode == null)
                return -1;
            if (parentNode.Nodes.Count == 0)
                return -1;
            foreach (TreeNode childNode in parentNode.Nodes)
            {
                if (IsNetworkSwitchDeviceNode(childNode))
                {
                    return childNode.Index;
                }
                var childNodeFolder = childNode.Tag as NetworkSwitchDeviceFolder;
                if (childNodeFolder == null)
                {
                    return childNode.Index;
                }
                // Folders are kept sorted by title and placed before any device node, so the first
                // device node, the first node without a folder tag, or the first folder whose
                // title is not smaller gives the insert position.
                if (string.Compare(folder.Title, childNodeFolder.Title) <= 0)
                {
                    return childNode.Index;
                }
            }
            return -1;
        }

        /// <summary>
        ///     Deletes the specified panel folder (except for the root folder).
        /// </summary>
        public void NetworkSwitchFolderDelete(TreeNode node)
        {
            if (node == null)
                return;
            if (!IsNetworkSwitchFolderNode(node))
                return;
            // A node without a parent is left in place, so the root folder is never removed.
            if (node.Parent == null)
                return;
            node.Parent.Nodes.Remove(node);
        }
        public bool ContainsNetworkSwitchFolder(NetworkSwitchDeviceFolder acpFolder)
        {
            foreach (TreeNode binaryInputNode in AllNodesNetworkSwitchFolder)
            {
                var networkSwitch = binaryInputNode.Tag as NetworkSwitchDeviceFolder;
                // check for id match
                if (networkSwitch?.Id == acpFolder.Id)
                    return true;
            }
            return false;
        }
        /// <summary>
        ///     Updates the specified Folder Node.
        /// </summary>
        public void NetworkSwitchFolderUpdate(NetworkSwitchDeviceFolder folder)
        {
            if (folder == null)
                return;
            var node = NetworkSwitchFolderNodeFind(folder.Id);
            if (node == null)
                return;

            // update the text and icon
            const int imageIndex = ImageIndex.Folder;

            node.Text = folder.Title;
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.NodeFont = new System.Drawing.Font(CommonUi.Utilities.GetFontName(), 8.25F,
                                        System.Drawing.FontStyle.Regular);
            // if the new parent node is root, and we're currently in it, we don't need to do anything
            if ((folder.Parent == null) && (node.Parent == treeNodeNetworkSwitches))
                return;
            // if the new parent is identical, we don't need to do anything
            if (folder.Parent != null)
            {
                // Folders are compared by reference here, not by Id, so an equal but separate
                // parent object still causes the node to be removed and inserted again.
                if (folder.Parent == (node.Parent.Tag as NetworkSwitchDeviceFolder))
                    return;
            }
            // remove the current node
            node.Parent.Nodes.Remove(node);
            // add at appropriate place
            TreeNode parentNode = (folder.Parent == null)
                                      ? treeNodeNetworkSwitches
                                      : NetworkSwitchFolderNodeFind(folder.Parent.Id) ?? treeNodeNetworkSwitches;
            // determine where to put it
            var index = GetIndexOf(parentNode, folder);
            // A negative index means the folder sorts after every existing child, so it is added
            // at the end.
            if (index < 0)
                parentNode.Nodes.Add(node);
            else
                parentNode.Nodes.Insert(index, node);
        }
        /// <summary>
        ///     Renames a folder.
        /// </summary>
        private void networkSFolderToolStripMenuItemRename_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            var folder = treeView.SelectedNode.Tag as NetworkSwitchDeviceFolder;
            // Label editing is switched on only when a handler allows it; without any handler,
            // renaming is refused.
            treeView.LabelEdit = FireNetworkSwitchFolderTitleEditingAllowed(treeView.SelectedNode, folder);
            if (!treeView.LabelEdit)
                return;
            treeView.SelectedNode.BeginEdit();
        }

        
        /// <summary>
        ///     Deletes a Folder.
        /// </summary>
        private void networkSFolderToolStripMenuItemDeleteFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchFolderDeleteFolder(treeView.SelectedNode);
        }

        /// <summary>
        ///     Adds a new folder to an existing Folder Node.
        /// </summary>
        private void networkSFolderToolStripMenuItemAddFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchesAddFolder(treeView.SelectedNode);
        }


        /// <summary>
        ///     Adds a Network Switch to an existing Folder Node Manually.
        /// </summary>
        private void networkSFoldertoolStripMenuItemAddDeviceManually_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchesAddDeviceManually(treeView.SelectedNode);
        }


        /// <summary>
        ///     Adds a Network Switch to an existing Folder Node with discovery.
        /// </summary>
        private void networkSFolderToolStripMenuItemAddViaDiscovery_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchesAddDeviceViaDiscovery(treeView.SelectedNode);
        }

        /// <summary>
        ///     Deletes the selected folder nodes.
        /// </summary>
        private void networkFolderstoolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            // Nothing is raised when no node is selected.
            if (SelectedNodes.Count == 0)
                return;
            FireNetworkSwitchFolderDeleteFolders(SelectedNodes);
        }
        #endregion
        #region Network Switch Folder Events


        /// <summary>
        ///     Indicates that a folder has been moved.
        /// </summary>
        public event NodeNetworkSwitchFolderHandler NetworkSwitchFolderMoved;


        /// <summary>
        ///     Fires the <see cref="NetworkSwitchFolderMoved" /> Event.
        /// </summary>
        private void FireNetworkSwitchFolderMoved(TreeNode node, NetworkSwitchDeviceFolder panelFolder)
        {
            if (NetworkSwitchFolderMoved == null)
                return;
            NetworkSwitchFolderMoved(node, panelFolder);
        }


        /// <summary>
        ///     Indicates that a Folder Node has been selected by the user.
        /// </summary>
        public event NodeNetworkSwitchFolderHandler NetworkSwitchFolderNodeSelected;


        /// <summary>
        ///     Fires the <see cref="NetworkSwitchFolderNodeSelected" /> Event.
        /// </summary>
        private void FireNetworkSwitchFolderNodeSelected(TreeNode node, NetworkSwitchDeviceFolder panelFolder)
        {
            if (NetworkSwitchFolderNodeSelected == null)
                return;
            NetworkSwitchFolderNodeSelected(node, panelFolder);
        }


        /// <summary>
        ///     Indicates that the Delete Folder menu items has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchFolderDeleteFolder;


        /// <summary>
        ///     Fires the <see cref="NetworkSwitchFolderDeleteFolder" /> Event.
        /// </summary>
        private void FireNetworkSwitchFolderDeleteFolder(TreeNode node)
        {
            if (NetworkSwitchFolderDeleteFolder == null)
                return;
            NetworkSwitchFolderDeleteFolder(node);
        }


        /// <summary>
        ///     Fires the <see cref="NetworkSwitchFolderTitleEditingAllowed" /> Event.
        /// </summary>
        public event BoolNodeNetworkSwitchFolderHandler NetworkSwitchFolderTitleEditingAllowed;


        private bool FireNetworkSwitchFolderTitleEditingAllowed(TreeNode node, NetworkSwitchDeviceFolder folder)
        {
            // Without any handler, editing a folder title is refused.
            if (NetworkSwitchFolderTitleEditingAllowed == null)
                return false;
            return NetworkSwitchFolderTitleEditingAllowed(node, folder);
        }


        /// <summary>
        ///     Indicates the Title of an Network Switch Folder has been edited.
        /// </summary>
        public event RenameNetworkSwitchFolderTitleEditedHandler NetworkSwitchFolderTitleEdited;


        /// <summary>
        ///     Fires the <see cref="NetworkSwitchFolderTitleEdited" /> Event.
        /// </summary>
        private string FireNetworkSwitchFolderTitleEdited(TreeNode node, NetworkSwitchDeviceFolder folder, string newName)
        {
            // Without any handler, the new folder name is accepted unchanged.
            if (NetworkSwitchFolderTitleEdited == null)
                return newName;
            return NetworkSwitchFolderTitleEdited(node, folder, newName);
        }


        /// <summary>
        ///     Fires the <see cref="NetworkSwitchFolderRearrangingAllowed" /> Event.
        /// </summary>
        public event BoolNodeNetworkSwitchFolderHandler NetworkSwitchFolderRearrangingAllowed;


        private bool FireNetworkSwitchFolderRearrangingAllowed(TreeNode                node,
                                                               NetworkSwitchDeviceFolder panelFolder)
        {
            // Without any handler, rearranging the folder is refused.
            if (NetworkSwitchFolderRearrangingAllowed == null)
                return false;
            return NetworkSwitchFolderRearrangingAllowed(node, panelFolder);
        }


        /// <summary>
        ///     Indicates that the Delete Folders menu items has been selected by the user.
        /// </summary>
        public event NodesHandler NetworkSwitchFolderDeleteFolders;


        /// <summary>
        ///     Fires the <see cref="NetworkSwitchFolderDeleteFolders" /> Event.
        /// </summary>
        private void FireNetworkSwitchFolderDeleteFolders(List<TreeNode> nodes)
        {
            if (NetworkSwitchFolderDeleteFolders == null)
                return;
            NetworkSwitchFolderDeleteFolders(nodes);
        }
        #endregion

        #region Network Switch Events
        #region Network Switch Node

        /// <summary>
        ///     Adds the root Network Switch node.
        /// </summary>
        public TreeNode NetworkSwitchesNodeAdd()
        {
            treeNodeNetworkSwitches = new TreeNode(CoordinatorText.GetText(TextId.picPanel).ToUpper())
            {
                NodeFont =
                    new System.Drawing.Font(treeView.Font, System.Drawing.FontStyle.Bold)
            };
            var imageIndex = NetworkSwitchesImageIndex();
            treeNodeNetworkSwitches.ImageIndex         = imageIndex;
            treeNodeNetworkSwitches.SelectedImageIndex = imageIndex;
            treeNodeNetworkSwitches.ToolTipText        = NetworkSwitchesToolTip();
            // The root node goes under the server node when one exists; otherwise it becomes a
            // top-level node of the tree.
            if (TreeNodeServer != null) TreeNodeServer.Nodes.Add(treeNodeNetworkSwitches);
            else treeView.Nodes.Add(treeNodeNetworkSwitches);

            return treeNodeNetworkSwitches;
        }


        /// <summary>
        ///     Retrieves the image index for the Network Switchs node.
        /// </summary>
        public int NetworkSwitchesImageIndex()
        {
            const int image = 103;
            return image;
        }

        public string NetworkSwitchesToolTip()
        {
            return CoordinatorText.GetText(TextId.picPanel);
        }

        /// <summary>
        ///     Refreshes the License Status of the Network Switches node image.
        /// </summary>
        public void NetworkSwitchesRefreshLicenseStatus(bool expand)
        {
            if (treeNodeNetworkSwitches == null)
                return;
            var imageIndex = NetworkSwitchesImageIndex();
            treeNodeNetworkSwitches.SelectedImageIndex = imageIndex;
            treeNodeNetworkSwitches.ImageIndex         = imageIndex;
            treeNodeNetworkSwitches.ToolTipText        = NetworkSwitchesToolTip();
            // Besides refreshing the image and tooltip, this always sets whether the root node is
            // expanded or collapsed.
            if (expand)
                treeNodeNetworkSwitches.Expand();
            else
                treeNodeNetworkSwitches.Collapse();
        }
        #endregion
        #region Network Switch Device

        /// <summary>
        ///     Determines whether the tree already contains the specified panel device.
        /// </summary>
        public bool ContainsNetworkSwitch(NetworkSwitchDevice device)
        {
            foreach (TreeNode binaryInputNode in AllNodesNetworkSwitchDevice)
            {
                var existDevice = binaryInputNode.Tag as NetworkSwitchDevice;
                // Every node in AllNodesNetworkSwitchDevice is expected to carry a
                // NetworkSwitchDevice tag.
                if (device.Id == existDevice.Id)
                    return true;
            }
            return false;
        }


        /// <summary>
        ///     Updates the specified Network Switch Device Node.
        /// </summary>
        public void NetworkSwitchUpdate(NetworkSwitchDevice device)
        {
            try
            {
                // BeginUpdate is matched by EndUpdate in the finally block, so every early return
                // still resumes tree drawing.
                treeView.BeginUpdate();

                // [TruNav-4519] Freeze Client UI while Syncing Network Switch Ports for to many NVRs
                if (treeView.IsDisposed)
                    return;

                if (device == null)
                    return;
                //update virtual tree
                var panelNode = NetworkSwitchDeviceNodeFind(treeNodeNetworkSwitches, device);
                if (panelNode == null)
                    return;

                TreeNode parentNode;
                int      index;

                // Image 115 stays in use for an online device that does not support OnVif; 108 is
                // used when it does, and 112 when the device is offline.
                var imageIndex = ImageIndex.NetworkDevicesIfsLegacy;
                if (device.IsOnline)
                {
                    if (device.SupportOnVif)
                        imageIndex = ImageIndex.NetworkDevicesIfs;
                }
                else
                {
                    panelNode.ToolTipText = CoordinatorText.GetText(TextId.msg1115);
                    imageIndex            = ImageIndex.NetworkDevicesIfsOffline;
                }

                // update the text and icon
                if (panelNode.Text != device.Title)
                    panelNode.Text = device.Title;
                panelNode.ImageIndex         = imageIndex;
                panelNode.SelectedImageIndex = imageIndex;
                // This overwrites the offline tooltip set above, so an offline device ends up with
                // its title as its tooltip.
                panelNode.ToolTipText        = device.Title;
                panelNode.Tag= device;
                // All port child nodes are rebuilt from device.Ports on every update, so nodes
                // left from an earlier port list never stay in the tree.
                panelNode.Nodes.Clear();
               

                if (device.IsOnline)
                {
                    foreach (var port in device.Ports)
                    {
                        // The generic port title is set first and then replaced by the attached
                        // device's title when a device is connected to that port.
                        port.Title = 
                                    String.Format(CoordinatorText.GetText(TextId.picPort),
                                     port.PortNumber);

             
                        if (port.Device != null)
                        {
                            port.Title = port.Device.Title;
                        }

                        var panelModuleOutputNode = new TreeNode(port.Title)
                        {
                            Tag = port,
                            ToolTipText =
                                port.PortNumber.ToString(),
                            NodeFont = new System.Drawing.Font(CommonUi.Utilities.GetFontName(), 8.25F,
                                                               System.Drawing.FontStyle.Regular)                              
                            ,
                        };

                        // Active PoE ports get image 118 and active ports without PoE get 116;
                        // inactive ports get 117 whatever their PoE state.
                        if (port.IsActive)
                        {
                            if (port.IsPoE) panelModuleOutputNode.ImageIndex = ImageIndex.NetworkSwitchPortPoe;
                            else panelModuleOutputNode.ImageIndex = ImageIndex.NetworkSwitchPort;
                        }
                        else panelModuleOutputNode.ImageIndex = ImageIndex.NetworkSwitchPortNotActive;
                        panelModuleOutputNode.SelectedImageIndex = panelModuleOutputNode.ImageIndex;
                        panelNode.Nodes.Add(panelModuleOutputNode);
                    }
                    if (!panelNode.IsExpanded)
                    {
                        panelNode.Collapse(false);
                    }
                }
                else
                {
                    panelNode.Collapse();
                }

 
                panelNode.NodeFont = new System.Drawing.Font(CommonUi.Utilities.GetFontName(), 8.25F,
                                                             System.Drawing.FontStyle.Regular);
                // The node is moved only when its folder differs from the parent it currently sits
                // under; otherwise it keeps its position.
                if (!NetworkSwitchDeviceParentChanged(device, panelNode))
                    return;
                // remove the current node
                panelNode.Parent.Nodes.Remove(panelNode);
                // place virtual tree
                parentNode = (device.Folder == null)
                                 ? treeNodeNetworkSwitches
                                 : NetworkSwitchFolderNodeFind(device.Folder.Id);
                // determine where to put it
                index = NetworkSwitchDeviceGetIndexOf(parentNode, device);
                // A negative index means no sibling sorts after the title, so the node is added at
                // the end.
                if (index < 0)
                {
                    parentNode.Nodes.Add(panelNode);
                }
                else
                {
                    parentNode.Nodes.Insert(index, panelNode);
                }
            }
            finally
            {
                //Logical View Node

                if (device != null) NetworkSwitchLogicalViewUpdate(device);
                treeView.EndUpdate();
            }
            // This runs after the finally block, so it is skipped when the update returns early;
            // it then adds the device to its folder's SwitchDevices only if it is not already
            // there, so repeated updates never add it twice.
            if (device.Folder != null && !device.Folder.SwitchDevices.Contains(device))
            {
                device.Folder.SwitchDevices.Add(device);
            }
        }



        /// <summary>
        ///     Updates the specific device in the Logical Tree, if present.
        /// </summary>
        public void NetworkSwitchLogicalViewUpdate(NetworkSwitchDevice device)
        {
            // A switch that is online but has no ports is treated like an offline one.
            if (device.IsOnline && device.Ports.Count > 0)
            {
                LogicalViewNetworkSwitchOnlineRefresh(device);
            }
            else
            {
                LogicalViewNetworkSwitchOfflineRefresh(device);
            }
        }

        /// <summary>
        ///     Updates the specific device in the Logical Tree, if present.
        /// </summary>
        private void LogicalViewNetworkSwitchOnlineRefresh(NetworkSwitchDevice device)
        {
            // [TruNav-4519] Freeze Client UI while Syncing Network Switch Ports for to many NVRs
            if (treeView.IsDisposed)
                return;

            if (device == null)
                return;

            // No logical view is refreshed when the switch's parent is offline.
            if (IsParentNetworkSwitchOffline(device))
                return;

            // The port lists held by the data store are updated before the logical views are
            // searched, so the loop below reads the current lists.
            Builder.CoordinatorDataStore.LogicalViewUpdateNetworkSwitchPort();

            foreach (var logicalView in Builder.CoordinatorDataStore.LogicalViews)
            {
                foreach (var part in logicalView.NetworkSwitchPortList.ToArray())
                {
                    // Each logical view is refreshed at most once, as soon as any of its ports
                    // belongs to this device.
                    if (device.Id == part.Parent.Id)
                    {
                        LogicalViewUpdate(logicalView);
                        break;
                    }
                }
            }


        }

        /// <summary>
        ///     Updates the specific device in the Logical Tree, if present.
        /// </summary>
        private void LogicalViewNetworkSwitchOfflineRefresh(NetworkSwitchDevice device)
        {
            // Only offline devices have their port nodes removed from the logical views.
            if (device.IsOnline) return;
            var allFoundNetworkSwitchNode = LogicalViewNetworkPortFind(device);
            if (allFoundNetworkSwitchNode == null || allFoundNetworkSwitchNode.Count == 0)
                return;

            // remove all nodes
            foreach (var node in allFoundNetworkSwitchNode.ToArray())
            {
                node.Remove();
            }
        }

        /// <summary>
        ///     Network Switch Device Index Of.
        /// </summary>
        private int NetworkSwitchDeviceGetIndexOf(TreeNode parentNode, NetworkSwitchDevice device)
        {
            if (device == null)
                return -1;
            foreach (TreeNode childNode in parentNode.Nodes)
            {
                // The comparison ignores case; the first child whose text is not smaller than the
                // device title is the insert position, for example "Core" goes before "edge".
                if (string.Compare(device.Title, childNode.Text, true) <= 0)
                {
                    return childNode.Index;
                }
            }
            return -1;
        }


        /// <summary>
        ///     Network Switch Device Parent Changed.
        /// </summary>
        private bool NetworkSwitchDeviceParentChanged(NetworkSwitchDevice device, TreeNode panelNode)
        {
            // check if device has no parent folder
            if ((device.Folder == null) || (device.Folder.Id == -1))
            {
                // check whether we already have been placed in root
                if (panelNode.Parent == treeNodeNetworkSwitches)
                    return false;
            }
            // parent has been changed
            return ((device.Folder == null) || (panelNode.Parent.Tag == null)) ||
                   (device.Folder.Id != (panelNode.Parent.Tag as NetworkSwitchDeviceFolder).Id);
        }


        /// <summary>
        ///     Network Switch Device Node Find.
        /// </summary>
        private TreeNode NetworkSwitchDeviceNodeFind(TreeNode parentNode, NetworkSwitchDevice device)
        {
            if (parentNode == null)
                return null;
            //Check if this node has a device node
            foreach (TreeNode childNode in parentNode.Nodes)
            {
                var childDevice = childNode.Tag as NetworkSwitchDevice;
                // check if a device was found and the ids are identical
                if (childDevice != null && device.Id == childDevice.Id)
                {
                    // device found
                    return childNode;
                }
            }
            //try child folders
            foreach (TreeNode childNode in parentNode.Nodes)
            {
                // check if it's a folder
                if (childNode.Tag is NetworkSwitchDeviceFolder)
                {
                    var result = NetworkSwitchDeviceNodeFind(childNode, device);
                    if (result != null)
                        return result;
                }
            }
            return null;
        }
        
        /// <summary>
        /// 	Returns the Image Index to be used when displaying the
        ///     specified <see cref="NetworkSwitchDevice"/>.
        /// </summary>
        public int NetworkSwitchImageIndexGet(NetworkSwitchDevice device)
        {
            // This returns 108 for every online device, without the OnVif check that
            // NetworkSwitchUpdate applies.
            if (!device.IsOnline)
            {
                // offline image
                return ImageIndex.NetworkDevicesIfsOffline;
            }

            return ImageIndex.NetworkDevicesIfs;
        }

        #endregion
        #region Network Switch Events
        /// <summary>
        ///     Adds a folder to an existing Network Switch Folder Node.
        /// </summary>
        private void networkSwitchesToolStripMenuItemAddFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchesAddFolder(treeView.SelectedNode);
        }


        /// <summary>
        ///     Adds a Network Switch to this Node Manually.
        /// </summary>
        private void networkSwitchesToolStripMenuItemAddManually_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchesAddDeviceManually(treeView.SelectedNode);
        }


        /// <summary>
        ///     Adds a Network Switch to this Node with discovery.
        /// </summary>
        private void networkSwitchesToolStripMenuItemAddViaDiscovery_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireNetworkSwitchesAddDeviceViaDiscovery(treeView.SelectedNode);
        }
        #endregion

        #region Network Switches events

        /// <summary>
        ///     Indicates that the Network Switches node has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchesTreeNodeSelected;


        /// <summary>
        ///     Fires the Network Switches <see cref="NetworkSwitchesTreeNodeSelected" /> event.
        /// </summary>
        private void FireNetworkSwitchesTreeNodeSelected(TreeNode node)
        {
            if (NetworkSwitchesTreeNodeSelected == null)
                return;
            NetworkSwitchesTreeNodeSelected(node);
        }


        /// <summary>
        ///     Indicates that the Add Folder Menu item has been selected.
        /// </summary>
        public event NodeHandler NetworkSwitchesAddFolder;


        /// <summary>
        ///     Fires the Network Switches <see cref="NetworkSwitchesAddFolder" /> Event.
        /// </summary>
        private void FireNetworkSwitchesAddFolder(TreeNode node)
        {
            if (NetworkSwitchesAddFolder == null)
                return;
            NetworkSwitchesAddFolder(node);
        }


        /// <summary>
        ///     Indicates that the Add Network Switch Device Manually menu item has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchesAddDeviceManually;


        /// <summary>
        ///     Fires the Network Switches <see cref="NetworkSwitchesAddDeviceManually" /> Event.
        /// </summary>
        private void FireNetworkSwitchesAddDeviceManually(TreeNode node)
        {
            if (NetworkSwitchesAddDeviceManually == null)
                return;
            NetworkSwitchesAddDeviceManually(node);
        }


        /// <summary>
        ///     Indicates that the Add Network Switch Device via Discovery menu item has been selected by the user.
        /// </summary>
        public event NodeHandler NetworkSwitchesAddDeviceViaDiscovery;


        /// <summary>
        ///     Fires the Network Switches <see cref="NetworkSwitchesAddDeviceViaDiscovery" /> Event.
        /// </summary>
        private void FireNetworkSwitchesAddDeviceViaDiscovery(TreeNode node)
        {
            if (NetworkSwitchesAddDeviceViaDiscovery == null)
                return;
            NetworkSwitchesAddDeviceViaDiscovery(node);
        }

        #endregion
        #endregion
    }
}
