/*
 * Builds and maintains the access-control branch of the navigator tree: one root node, folder
 * nodes and panel nodes beneath it, and door nodes under each panel. Each node's Tag holds its
 * domain object, and the lookups find nodes by comparing Tag ids, either by scanning AllNodes or
 * by recursing from the root node. Most context-menu handlers check that a node is selected and
 * then raise a public event through a Fire helper, so the host decides what each command does. A
 * helper with no subscriber does nothing, returns false for the "allowed" checks, and returns the
 * typed name unchanged for title edits. AccessControlPanelsNodeAdd must run first, because
 * top-level adds and moves go into the root node it stores.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : UserControl
    {
        /// <summary>
        /// Raised by the matching context-menu click handlers with the currently selected tree
        /// node; the node's Tag carries the panel or folder the command applies to.
        /// </summary>
        public event NodeHandler AccessControlPanelProperties;
        public event NodeHandler AccessControlPanelConfigure;

        /// <summary>
        /// Its Fire helper returns false when nobody subscribes, so door dragging is refused unless
        /// a subscriber approves it.
        /// </summary>
        public event BoolNodeAccessControlDoorHandler AccessControlDoorDraggingAllowed;

        /// <summary>
        /// Consulted by the panel rename menu item; the answer is written straight into
        /// treeView.LabelEdit, so with no subscriber renaming stays disabled.
        /// </summary>
        public event BoolNodeAccessControlPanelHandler AccessControlPanelTitleEditingAllowed;
        /// <summary>
        /// The subscriber returns the title to keep; without a subscriber the Fire helper hands the
        /// typed name back unchanged.
        /// </summary>
        public event NodeAccessControlPanelRenameHandler AccessControlPanelTitleEdited;
        public event NodeHandler AccessControlPanelDeletePanel;
        public event NodeHandler AccessControlPanelOutputs;
        public event NodeHandler AccessControlPanelActions;
        public event NodeHandler AccessControlPanelUnlockAllDoors;
        public event NodeHandler AccessControlPanelLockOutAllDoors;
        public event NodeHandler AccessControlPanelReinstateAllDoors;
        public event NodeAccessControlPanelHandler AccessControlPanelMoved;

        /// <summary>
        /// As with the other "allowed" events, no subscriber means false, so rearranging panels is
        /// refused by default.
        /// </summary>
        public event BoolNodeAccessControlPanelHandler AccessControlPanelRearrangingAllowed;
        
        public event NodeAccessControlPanelHandler AccessControlPanelSelected;

        public event NodeHandler AccessControlPanelConnect;
        public event NodeAccessControlPanelHandler AccessControlPanelRecentActivity;

        public event NodeHandler AccessControlPanelFolderAddFolder;
        public event NodeHandler AccessControlPanelFolderAddPanelManually;
        public event NodeHandler AccessControlPanelFolderAddPanelViaDiscovery;
        public event NodeHandler AccessControlPanelFolderDeleteFolder;
        /// <summary>
        /// Unlike the single-folder delete, this carries a list of nodes taken from the
        /// multi-selection.
        /// </summary>
        public event NodesHandler AccessControlPanelFolderDeleteFolders;
        public event BoolNodeAccessControlPanelFolderHandler AccessControlPanelFolderTitleEditingAllowed;
        public event RenameAccessControlPanelFolderTitleEditedHandler AccessControlPanelFolderTitleEdited;
        public event NodeHandler AccessControlPanelFolderLockOutAllDoors;
        public event NodeHandler AccessControlPanelFolderReinstateAllDoors;
        public event NodeAccessControlPanelFolderHandler AccessControlPanelFolderMoved;
        /// <summary>
        /// Raised through FireAccsessControlPanelFolderNodeSelected with the node and its folder.
        /// </summary>
        public event NodeAccessControlPanelFolderHandler AccsessControlPanelFolderNodeSelected;
        public event BoolNodeAccessControlPanelFolderHandler AccessControlPanelFolderRearrangingAllowed;


        /// <summary>
        /// Creates a panel node and attaches it either directly under the root node or under a
        /// folder node, then optionally adds one child node per door. The panel's Folder property
        /// is rewritten to match where the node lands. The new panel node is returned so the caller
        /// can select or expand it.
        /// </summary>
        public TreeNode AccessControlPanelAdd(TreeNode folderNode, AccessControlPanel panel, bool showDoors=true)
        {
            // A null folderNode means the panel goes at the top level of the access-control
            // branch.
            TreeNode parentNode = folderNode == null ? treeNodeAccessControlPanels : folderNode;
            // Passing the root node itself as folderNode counts as top level, so Folder is set to
            // null. Otherwise Folder becomes the folder node's Tag, which is null if that Tag is
            // not a folder.
            panel.Folder = parentNode == treeNodeAccessControlPanels || folderNode == null ? null : folderNode.Tag as AccessControlPanelFolder;
            TreeNode nodePanel = new TreeNode(panel.Title);
            nodePanel.Tag = panel;
            SetAccessPanelNodeToolTip(nodePanel, panel);
            nodePanel.ImageIndex = AccessControlPanelImageIndexGet(panel);
            nodePanel.SelectedImageIndex = nodePanel.ImageIndex;
            // When folderNode is the root node itself, the else branch adds to the same root
            // collection, so both paths agree.
            if (folderNode == null)
            {
                treeNodeAccessControlPanels.Nodes.Add(nodePanel);
            }
            else
            {
                folderNode.Nodes.Add(nodePanel);
            }
            // When showDoors is set, every door gets the same closed-door image and the same
            // position tooltip whatever its state; door icons are not set here from live door
            // status.
            if(showDoors)
            {
                foreach (AccessControlDoor door in panel.Doors)
                {
                    TreeNode nodeDoor = new TreeNode(door.Title);
                    nodeDoor.Tag = door;
                    nodeDoor.ToolTipText = CoordinatorText.GetText(CoordinatorText.DoorToolTipSetPosition);
                    nodeDoor.ImageIndex = ImageIndex.AccessControllerDoorClosed;
                    nodeDoor.SelectedImageIndex = nodeDoor.ImageIndex;
                    // A new regular-weight 8.25pt font is built for each door node, so door rows
                    // keep a fixed size even when the tree uses another font.
                    nodeDoor.NodeFont = new Font(System.Windows.Forms.TreeView.DefaultFont.Name, 8.25f, FontStyle.Regular);
                    nodePanel.Nodes.Add(nodeDoor);
                }
            }
            return nodePanel;
        }

        /// <summary>
        /// Refreshes an existing panel node in place. Icon and tooltip are always updated, but the
        /// title and door children are rebuilt only for a panel that is both online and active.
        /// </summary>
        public void AccessControlPanelUpdate(TreeNode nodePanel, AccessControlPanel panel)
        {
            // Clearing first keeps door nodes from being duplicated on repeated refreshes. It also
            // means an offline or inactive panel ends with zero children. For example, a panel
            // with three doors that goes offline loses all three door nodes and keeps its old
            // text.
            nodePanel.Nodes.Clear();
            nodePanel.ImageIndex = AccessControlPanelImageIndexGet(panel);
            nodePanel.SelectedImageIndex = nodePanel.ImageIndex;
            SetAccessPanelNodeToolTip(nodePanel, panel);
            if (!panel.IsOnline || !panel.IsActive)
            {
                return;
            }
            // The text is only assigned when it differs, avoiding a needless relabel of the node.
            if (nodePanel.Text != panel.Title)
            {
                nodePanel.Text = panel.Title;
            }
            foreach (AccessControlDoor door in panel.Doors)
            {
                TreeNode nodeDoor = new TreeNode(door.Title);
                nodeDoor.Tag = door;
                nodeDoor.ToolTipText = CoordinatorText.GetText(CoordinatorText.DoorToolTipSetPosition);
                nodeDoor.ImageIndex = ImageIndex.AccessControllerDoorClosed;
                nodeDoor.SelectedImageIndex = nodeDoor.ImageIndex;
                nodeDoor.NodeFont = new Font(System.Windows.Forms.TreeView.DefaultFont.Name, 8.25f, FontStyle.Regular);
                nodePanel.Nodes.Add(nodeDoor);
            }
        }
       private void accessControlPanelToolStripMenuItemProperties_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelProperties(treeView.SelectedNode);
        }

        private void accessControlPanelToolStripMenuItemConfigure_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelConfigure(treeView.SelectedNode);
        }

        /// <summary>
        /// Starts an in-place rename of the selected panel node, but only after a subscriber has
        /// approved it. The Tag is passed even if it is not a panel, in which case the subscriber
        /// receives null.
        /// </summary>
        private void accessControlPanelToolStripMenuItemRename_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            AccessControlPanel panel = treeView.SelectedNode.Tag as AccessControlPanel;

            // LabelEdit is a tree-wide setting. A refusal leaves it false, which blocks label
            // editing on every node until something sets it again.
            treeView.LabelEdit = FireAccessControlPanelTitleEditingAllowed(treeView.SelectedNode, panel);
            if (!treeView.LabelEdit)
            {
                return;
            }

            // BeginEdit only opens the editor; the finished text is judged later through the
            // title-edited event.
            treeView.SelectedNode.BeginEdit();
        }

        private void accessControlPanelToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelDeletePanel(treeView.SelectedNode);
        }

        private void accessControlPanelToolStripMenuItemOutputs_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelOutputs(treeView.SelectedNode);
        }

        private void accessControlPanelToolStripMenuItemActions_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelActions(treeView.SelectedNode);
        }

        /// <summary>
        /// Deletes every selected node as a panel after one Yes/No confirmation. Any answer other
        /// than Yes leaves the tree untouched.
        /// </summary>
        private void ToolStripMenuItemDeleteAccessPanel_Click(object sender, EventArgs e)
        {
            string titleText = CoordinatorText.GetText(CoordinatorText.ButtonTextDeleteDevice);
            if (MessageBox.Show(CoordinatorText.GetText(CoordinatorText.DropSearchDeleteDevice), titleText,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // ToArray enumerates a snapshot, so changes to SelectedNodes made during the deletes
            // cannot disturb the loop.
            foreach (TreeNode nodeAccessControlpanel in SelectedNodes.ToArray())
            {
                // If the tree loses its selected node part-way through, the remaining snapshot
                // entries are skipped entirely.
                if (treeView.SelectedNode == null)
                {
                    return;
                }
                // A node whose Tag is not a panel is passed on as null.
                Builder.CoordinatorNavigator.AccessControlPanelDelete(nodeAccessControlpanel.Tag as AccessControlPanel);
            }
        }
        private void toolStripMenuItemAcessPanelConnect_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelConnect(treeView.SelectedNode);
        }

        private void accessControlpanelToolStripMenuItemRecentActivities_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelRecentActivity(treeView.SelectedNode, treeView.SelectedNode.Tag as AccessControlPanel);
        }

        /// <summary>
        /// Removes a panel node from whatever node holds it, so it works for panels at the top
        /// level and inside folders alike. Null input, non-panel nodes and nodes with no parent are
        /// ignored. Door children leave the tree along with the node.
        /// </summary>
        public void AccessControlPanelDelete(TreeNode nodeAccessControlPanel)
        {
            if (nodeAccessControlPanel == null)
            {
                return;
            }
            if (!IsAccessControlPanelNode(nodeAccessControlPanel))
            {
                return;
            }
            if (nodeAccessControlPanel.Parent == null)
            {
                return;
            }
            nodeAccessControlPanel.Parent.Nodes.Remove(nodeAccessControlPanel);
        }

        /// <summary>
        /// Looks up the node for a panel by id and removes it; if no node matches, the lookup
        /// yields null and the delete does nothing.
        /// </summary>
        public void AccessControlPanelDelete(AccessControlPanel panel)
        {
            TreeNode nodePanel = AccessControlPanelFind(panel);
            AccessControlPanelDelete(nodePanel);
        }

        /// <summary>
        /// Makes a linear scan over AllNodes and returns the first panel node whose panel Id equals
        /// the given panel's Id. Matching is by Id, so a different object instance describing the
        /// same panel still finds the node. It returns null when nothing matches.
        /// </summary>
        public TreeNode AccessControlPanelFind(AccessControlPanel panel)
        {
            foreach (TreeNode node in AllNodes)
            {
                // Nodes without a Tag, such as the branch root, cannot be panels and are skipped.
                if (node.Tag == null)
                {
                    continue;
                }
                if (!IsAccessControlPanelNode(node))
                {
                    continue;
                }
                if ((node.Tag as AccessControlPanel).Id == panel.Id)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Makes a depth-first, pre-order search from the given node: it checks the node itself,
        /// then each child subtree in order, and returns the first match. A negative id or a null
        /// start node returns null at once, so searching for -1 never walks the tree.
        /// </summary>
        public TreeNode AccessControlPanelNodeFind(int panelId, TreeNode node)
        {
            if (panelId < 0)
            {
                return null;
            }
            if (node == null)
            {
                return null;
            }
            AccessControlPanel panel = node.Tag as AccessControlPanel;
            if (panel != null && panel.Id == panelId)
            {
                return node;
            }
            foreach (TreeNode subnode in node.Nodes)
            {
                TreeNode found = AccessControlPanelNodeFind(panelId, subnode);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike the object-based find, this searches only beneath the access-control root node
        /// and returns the panel object rather than the node.
        /// </summary>
        public AccessControlPanel AccessControlPanelFind(int panelId)
        {
            TreeNode node = AccessControlPanelNodeFind(panelId, treeNodeAccessControlPanels);
            return node == null ? null : node.Tag as AccessControlPanel;
        }

        private void accessControlPanelToolStripMenuItemUnlockAllDoors_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelUnlockAllDoors(treeView.SelectedNode);
        }

        private void accessControlPanelToolStripMenuItemLockOutAllDoors_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelLockOutAllDoors(treeView.SelectedNode);
        }

        private void accessControlPanelToolStripMenuItemReinstateAllDoors_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelReinstateAllDoors(treeView.SelectedNode);
        }

        /// <summary>
        /// Chooses the panel tooltip from two flags. Online and active gives the general
        /// access-control text, and inactive gives the not-active text. An active panel that is
        /// offline matches neither branch and keeps whatever tooltip it already had.
        /// </summary>
        private void SetAccessPanelNodeToolTip(TreeNode node, AccessControlPanel panel)
        {
            if (panel.IsOnline && panel.IsActive)
            {
                node.ToolTipText = CoordinatorText.GetText(CoordinatorText.AccessControlPanels);
            }
            else if (!panel.IsActive)
            {
                node.ToolTipText = CoordinatorText.GetText(CoordinatorText.ToolTipAccessControlPanelToolTipNotActive);
            }
        }

        /// <summary>
        /// Every Fire helper follows this pattern: with no subscriber it returns without raising
        /// the event, so menu commands silently do nothing in a host that has not wired them.
        /// </summary>
        private void FireAccessControlPanelProperties(TreeNode node)
        {
            if (AccessControlPanelProperties == null)
            {
                return;
            }
            AccessControlPanelProperties(node);
        }

        private void FireAccessControlPanelConfigure(TreeNode node)
        {
            if (AccessControlPanelConfigure == null)
            {
                return;
            }
            AccessControlPanelConfigure(node);
        }

        /// <summary>
        /// Returns false with no subscriber, so the matching action is refused unless the host
        /// approves it.
        /// </summary>
        private bool FireAccessControlDoorDraggingAllowed(TreeNode node, AccessControlDoor door)
        {
            if (AccessControlDoorDraggingAllowed == null)
            {
                return false;
            }
            return AccessControlDoorDraggingAllowed(node, door);
        }

        private bool FireAccessControlPanelTitleEditingAllowed(TreeNode node, AccessControlPanel panel)
        {
            if (AccessControlPanelTitleEditingAllowed == null)
            {
                return false;
            }
            return AccessControlPanelTitleEditingAllowed(node, panel);
        }

        /// <summary>
        /// Without a subscriber the proposed name is returned as typed; with one, the subscriber's
        /// return value decides the final title.
        /// </summary>
        private string FireAccessControlPanelTitleEdited(TreeNode node, AccessControlPanel panel, string newName)
        {
            if (AccessControlPanelTitleEdited == null)
            {
                return newName;
            }
            return AccessControlPanelTitleEdited(node, panel, newName);
        }

        private void FireAccessControlPanelDeletePanel(TreeNode node)
        {
            if (AccessControlPanelDeletePanel == null)
            {
                return;
            }
            AccessControlPanelDeletePanel(node);
        }

        private void FireAccessControlPanelOutputs(TreeNode node)
        {
            if (AccessControlPanelOutputs == null)
            {
                return;
            }
            AccessControlPanelOutputs(node);
        }

        private void FireAccessControlPanelActions(TreeNode node)
        {
            if (AccessControlPanelActions == null)
            {
                return;
            }
            AccessControlPanelActions(node);
        }

        private void FireAccessControlPanelUnlockAllDoors(TreeNode node)
        {
            if (AccessControlPanelUnlockAllDoors == null)
            {
                return;
            }
            AccessControlPanelUnlockAllDoors(node);
        }

        private void FireAccessControlPanelLockOutAllDoors(TreeNode node)
        {
            if (AccessControlPanelLockOutAllDoors == null)
            {
                return;
            }
            AccessControlPanelLockOutAllDoors(node);
        }

        private void FireAccessControlPanelReinstateAllDoors(TreeNode node)
        {
            if (AccessControlPanelReinstateAllDoors == null)
            {
                return;
            }
            AccessControlPanelReinstateAllDoors(node);
        }

        private void FireAccessControlPanelMoved(TreeNode node, AccessControlPanel panel)
        {
            if (AccessControlPanelMoved == null)
            {
                return;
            }
            AccessControlPanelMoved(node, panel);
        }

        private bool FireAccessControlPanelRearrangingAllowed(TreeNode node, AccessControlPanel panel)
        {
            if (AccessControlPanelRearrangingAllowed == null)
            {
                return false;
            }
            return AccessControlPanelRearrangingAllowed(node, panel);
        }

        private void FireAccessControlPanelSelected(TreeNode node, AccessControlPanel panel)
        {
            if (AccessControlPanelSelected == null)
            {
                return;
            }
            AccessControlPanelSelected(node, panel);
        }
        
        private void FireAccessControlPanelConnect(TreeNode node)
        {
            if (AccessControlPanelConnect == null)
            {
                return;
            }
            AccessControlPanelConnect(node);
        }
        private void FireAccessControlPanelRecentActivity(TreeNode node, AccessControlPanel panel)
        {
            if (AccessControlPanelRecentActivity == null)
            {
                return;
            }
            AccessControlPanelRecentActivity(node, panel);
        }

        /// <summary>
        /// Creates a folder node with the folder image and a fixed 8.25pt font, and appends it at
        /// the end of its parent's children without sorting. A folder whose Parent is null always
        /// goes under the root node, whatever parentFolder holds. A folder with a Parent goes under
        /// parentFolder, or under the root when parentFolder is null.
        /// </summary>
        public TreeNode AccessControlPanelFolderAdd(TreeNode parentFolder, AccessControlPanelFolder folder)
        {
          
            TreeNode nodeAccessControlPanelFolderLevelToAdd = new TreeNode(folder.Title);
            nodeAccessControlPanelFolderLevelToAdd.Tag = folder;
            nodeAccessControlPanelFolderLevelToAdd.ImageIndex = ImageIndex.Folder;
            nodeAccessControlPanelFolderLevelToAdd.SelectedImageIndex = ImageIndex.Folder;
            nodeAccessControlPanelFolderLevelToAdd.NodeFont = new Font(System.Windows.Forms.TreeView.DefaultFont.Name, 8.25f, FontStyle.Regular);
            if (folder.Parent == null)
            {
                treeNodeAccessControlPanels.Nodes.Add(nodeAccessControlPanelFolderLevelToAdd);
            }
            else
            {
                if (parentFolder == null)
                {
                    treeNodeAccessControlPanels.Nodes.Add(nodeAccessControlPanelFolderLevelToAdd);
                }
                else
                {
                    parentFolder.Nodes.Add(nodeAccessControlPanelFolderLevelToAdd);

                }
            }
            return nodeAccessControlPanelFolderLevelToAdd;
        }

        /// <summary>
        /// Finds the folder's node by id with a full AllNodes scan and removes it; a null folder or
        /// a folder with no node leaves the tree unchanged.
        /// </summary>
        public void AccessControlPanelFolderDelete(AccessControlPanelFolder folder)
        {
            if (folder == null)
            {
                return;
            }
            TreeNode nodeAccessControlpanelFolderToDelete = FindAccessControlFolderNode(folder);
            AccessControlPanelFolderDelete(nodeAccessControlpanelFolderToDelete);
        }


        /// <summary>
        /// Only folder nodes that have a parent are removed. Removing the node takes its whole
        /// subtree, including nested folders, panels and doors, out of the tree with it.
        /// </summary>
        public void AccessControlPanelFolderDelete(TreeNode node)
        {
            if (node == null)
            {
                return;
            }
           
            if (!IsAccessControlPanelFolderNode(node)) 
            {
                return;
            }
            if (node.Parent == null)
            {
                return;
            }
            node.Parent.Nodes.Remove(node);
        }


        /// <summary>
        /// Scans AllNodes in order and returns the first node whose Tag is a folder with the same
        /// Id, or null. A null folder returns null without scanning.
        /// </summary>
        public TreeNode FindAccessControlFolderNode(AccessControlPanelFolder folder)
        {
            if (folder == null)
            {
                return null;
            }
            foreach (TreeNode node in AllNodes)
            {
                if (node.Tag == null)
                {
                    continue;
                }
                if (node.Tag is AccessControlPanelFolder)
                {
                    if ((node.Tag as AccessControlPanelFolder).Id == folder.Id)
                    {
                        return node;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Searches only beneath the access-control root node, by folder id.
        /// </summary>
        public TreeNode AccessControlPanelFolderNodeFind(int acpFolderId)
        {
            return AccessControlPanelFolderNodeFind(acpFolderId, treeNodeAccessControlPanels);
        }

        /// <summary>
        /// Makes a depth-first, pre-order recursion: the node itself is tested before its children,
        /// and the first match in child order wins.
        /// </summary>
        private TreeNode AccessControlPanelFolderNodeFind(int acpFolderId, TreeNode node)
        {
            if (node == null)
            {
                return null;
            }

            AccessControlPanelFolder acpFolder = node.Tag as AccessControlPanelFolder;
            if (acpFolder != null && acpFolder.Id == acpFolderId)
            {
                return node;
            }

            foreach (var item in node.Nodes)
            {
                TreeNode foundNode = AccessControlPanelFolderNodeFind(acpFolderId, (TreeNode)item);
                if (foundNode != null)
                {
                    return foundNode;
                }
            }
            return null;
        }

        /// <summary>
        /// Refreshes a folder node's title, image and font, then moves the node if the folder's
        /// Parent no longer matches the node's position in the tree. A moved folder is re-inserted
        /// at the sorted position that GetIndexOf picks. Folders without a node in the tree are
        /// ignored.
        /// </summary>
        public void AccessControlPanelFolderUpdate(AccessControlPanelFolder folder)
        {
            if (folder == null)
            {
                return;
            }
            TreeNode nodeAccessPanelFolderToUpdate = AccessControlPanelFolderNodeFind(folder.Id);
            if (nodeAccessPanelFolderToUpdate == null)
            {
                return;
            }
            int imageIndex = ImageIndex.Folder;
   
            nodeAccessPanelFolderToUpdate.Text = folder.Title;
            nodeAccessPanelFolderToUpdate.ImageIndex = imageIndex;
            nodeAccessPanelFolderToUpdate.SelectedImageIndex = imageIndex;
            nodeAccessPanelFolderToUpdate.NodeFont = new Font(System.Windows.Forms.TreeView.DefaultFont.Name, 8.25f, FontStyle.Regular);
        
         

            // folder move??
            if (folder.Parent == null && nodeAccessPanelFolderToUpdate.Parent == treeNodeAccessControlPanels)
            {
                // stays top level
                return;
            }


            // same parent folder?
            if (folder.Parent != null && folder.Parent == (nodeAccessPanelFolderToUpdate.Parent.Tag as AccessControlPanelFolder))
            {
                return;
            }
            // Detaching first means the search for the new parent, which starts from the root,
            // cannot reach into this folder's own subtree, and GetIndexOf never compares the
            // folder with itself.
            nodeAccessPanelFolderToUpdate.Parent.Nodes.Remove(nodeAccessPanelFolderToUpdate);

            // If the parent folder's node cannot be found, the folder stays out of the tree.
            TreeNode nodeParentFolder = folder.Parent == null ? treeNodeAccessControlPanels : AccessControlPanelFolderNodeFind(folder.Parent.Id);
            if (nodeParentFolder == null)
            {
                return;
            }
            // For example, moving a folder to the top level detaches it, picks the root node as
            // the new parent, and inserts it among the root's children.
            int index = GetIndexOf(nodeParentFolder, folder);
            if (index < 0)
            {
                nodeParentFolder.Nodes.Add(nodeAccessPanelFolderToUpdate);
            }
            else
            {
                nodeParentFolder.Nodes.Insert(index, nodeAccessPanelFolderToUpdate);
            }
        }

        /// <summary>
        /// Scans the folder nodes and reports whether any holds a folder with the same Id. Nodes
        /// whose Tag is not a folder are skipped, and an empty tree gives false.
        /// </summary>
        public bool ContainsAccessControlPanelFolder(AccessControlPanelFolder acpFolder)
        {
            foreach (var item in AllNodesAccessControlPanelFolder)
            {
                AccessControlPanelFolder f = item.Tag as AccessControlPanelFolder;
                if (f == null)
                {
                    continue;
                }
                if (f.Id != acpFolder.Id)
                {
                    continue;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only expands; passing false does nothing, so a branch that is already open stays open.
        /// </summary>
        public void AccessControlPanelsExpandNode(bool doExpand)
        {
            if (treeNodeAccessControlPanels == null)
            {
                return;
            }
            if (doExpand)
            {
                treeNodeAccessControlPanels.Expand();
            }
        }

        /// <summary>
        /// Returns null both for a null node and for a node whose Tag is not a folder, so callers
        /// can use it as a type test.
        /// </summary>
        public AccessControlPanelFolder AccessControlPanelFolderGet(TreeNode node)
        {
            if (node == null)
            {
                return null;
            }
            return node.Tag as AccessControlPanelFolder;
        }
        
        private void FireAccessControlPanelFolderAddFolder(TreeNode node)
        {
            if (AccessControlPanelFolderAddFolder == null)
            {
                return;
            }
            AccessControlPanelFolderAddFolder(node);
        }

        private void FireAccessControlPanelFolderAddPanelManually(TreeNode node)
        {
            if (AccessControlPanelFolderAddPanelManually == null)
            {
                return;
            }
            AccessControlPanelFolderAddPanelManually(node);
        }

        private void FireAccessControlPanelFolderAddPanelViaDiscovery(TreeNode node)
        {
            if (AccessControlPanelFolderAddPanelViaDiscovery == null)
            {
                return;
            }
            AccessControlPanelFolderAddPanelViaDiscovery(node);
        }

        private void FireAccessControlPanelFolderDeleteFolder(TreeNode node)
        {
            if (AccessControlPanelFolderDeleteFolder == null)
            {
                return;
            }
            AccessControlPanelFolderDeleteFolder(node);
        }

        /// <summary>
        /// Raises the multi-delete event with the given list, leaving the choice of what to delete
        /// to the subscriber.
        /// </summary>
        private void FireAccessControlPanelFolderDeleteFolders(List<TreeNode> nodes)
        {
            if (AccessControlPanelFolderDeleteFolders == null)
            {
                return;
            }
            AccessControlPanelFolderDeleteFolders(nodes);
        }

        /// <summary>
        /// Returns false with no subscriber, which keeps folder renaming disabled by default.
        /// </summary>
        private bool FireAccessControlPanelFolderTitleEditingAllowed(TreeNode node, AccessControlPanelFolder folder)
        {
            if (AccessControlPanelFolderTitleEditingAllowed == null)
            {
                return false;
            }
            return AccessControlPanelFolderTitleEditingAllowed(node, folder);
        }

        /// <summary>
        /// With no subscriber the typed folder name is accepted unchanged.
        /// </summary>
        private string FireAccessControlPanelFolderTitleEdited(TreeNode node, AccessControlPanelFolder folder, string newName)
        {
            if(AccessControlPanelFolderTitleEdited == null)
            {
                return newName;
            }
            return AccessControlPanelFolderTitleEdited(node, folder, newName);
        }
        private void FireAccessControlPanelFolderLockOutAllDoors(TreeNode node)
        {
                if (AccessControlPanelFolderLockOutAllDoors == null)
                {
                    return;
                }
                AccessControlPanelFolderLockOutAllDoors(node);
        }

        private void FireAccessControlPanelFolderReinstateAllDoors(TreeNode node)
        {
            if (AccessControlPanelFolderReinstateAllDoors == null)
            {
                return;
            }
            AccessControlPanelFolderReinstateAllDoors(node);
        }

        private void FireAccessControlPanelFolderMoved(TreeNode node, AccessControlPanelFolder panelFolder)
        {
            if (AccessControlPanelFolderMoved == null)
            {
                return;
            }
            AccessControlPanelFolderMoved(node, panelFolder);
        }

        private void FireAccsessControlPanelFolderNodeSelected(TreeNode node, AccessControlPanelFolder panelFolder)
        {
            if(AccsessControlPanelFolderNodeSelected == null)
            {
                return;
            }
            AccsessControlPanelFolderNodeSelected(node, panelFolder);
        }

        private bool FireAccessControlPanelFolderRearrangingAllowed(TreeNode node, AccessControlPanelFolder panelFolder)
        {
            if (AccessControlPanelFolderRearrangingAllowed == null)
            {
                return false;
            }
            return AccessControlPanelFolderRearrangingAllowed(node, panelFolder);
        }

        private void accessControlPanelFolderToolStripMenuItemAddPanelManually_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelFolderAddPanelManually(treeView.SelectedNode);
        }

        private void accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelFolderAddPanelViaDiscovery(treeView.SelectedNode);
        }

        private void accessControlPanelFolderToolStripMenuItemAddFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelFolderAddFolder(treeView.SelectedNode);
        }

        private void accessControlPanelFolderToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelFolderDeleteFolder(treeView.SelectedNode);
        }

        /// <summary>
        /// Uses the multi-selection rather than SelectedNode and does not filter by node type, so
        /// the subscriber receives every selected node.
        /// </summary>
        private void accessControlPanelFoldersToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (SelectedNodes.Count == 0)
            {
                return;
            }
            FireAccessControlPanelFolderDeleteFolders(SelectedNodes);
        }

        /// <summary>
        /// Works like the panel rename: the subscriber's answer becomes the tree-wide LabelEdit
        /// flag, and the editor opens only when that answer is true.
        /// </summary>
        private void accessControlPanelFolderToolStripMenuItemRename_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            AccessControlPanelFolder folder = treeView.SelectedNode.Tag as AccessControlPanelFolder;

            treeView.LabelEdit = FireAccessControlPanelFolderTitleEditingAllowed(treeView.SelectedNode, folder);
            if (!treeView.LabelEdit)
            {
                return;
            }

            treeView.SelectedNode.BeginEdit();
        }
        private void accessControlPanelFolderToolStripMenuItemLockoutAll_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelFolderLockOutAllDoors(treeView.SelectedNode);
        }

        private void accessControlPanelFolderToolStripMenuItemReinstateAll_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireAccessControlPanelFolderReinstateAllDoors(treeView.SelectedNode);
        }

        /// <summary>
        /// Returns the insert position that keeps folders ahead of panels and in title order. It
        /// stops at the first child that is a panel, that has a Tag which is not a folder, or that
        /// is a folder whose title sorts at or after the new one. It returns -1 when the parent is
        /// null or empty, or when every child is a folder that sorts earlier; the caller then
        /// appends.
        /// </summary>
        private int GetIndexOf(TreeNode parentNode, AccessControlPanelFolder folder)
        {
            if (parentNode == null)
            {
                return -1;
            }
            if (parentNode.Nodes.Count == 0)
            {
                return -1;
            }
            foreach (TreeNode childNode in parentNode.Nodes)
            {
                if (IsAccessControlPanelNode(childNode))
                {
                    return childNode.Index;
                }
                AccessControlPanelFolder childFolder = childNode.Tag as AccessControlPanelFolder;
                if (childFolder == null)
                {
                    return childNode.Index;
                }
                // The comparison uses string.Compare, which is culture-sensitive. For example,
                // with children [folder "Alpha", folder "Delta", panel], "Charlie" compares
                // greater than "Alpha" and not greater than "Delta", giving index 1. "Zulu" passes
                // both folders and stops at the panel, giving index 2. Equal titles insert before
                // the existing one.
                if (string.Compare(folder.Title, childFolder.Title) <= 0)
                {
                    return childNode.Index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Resets the root node's image and tooltip. Unlike AccessControlPanelsExpandNode, a false
        /// argument actively collapses the branch. It does nothing if the root node has not been
        /// created.
        /// </summary>
        public void AccessPanelRefreshLicenseStatus(bool expand)
        {
            if (treeNodeAccessControlPanels == null)
            {
                return;
            }
            int imageIndex = AccessControlPanelImageIndex();
            treeNodeAccessControlPanels.SelectedImageIndex = imageIndex;
            treeNodeAccessControlPanels.ImageIndex = imageIndex;
            treeNodeAccessControlPanels.ToolTipText = AccessControlPanelToolTip();
            if (expand)
            {
                treeNodeAccessControlPanels.Expand();
            }
            else
            {
                treeNodeAccessControlPanels.Collapse();
            }
        }

        /// <summary>
        /// Creates the branch root with an upper-cased label and a bold version of the tree's font.
        /// It nests the root under the server node when one exists, or at the top of the tree
        /// otherwise. Each call builds a fresh node and overwrites the stored field, so later adds
        /// go to the newest root while any earlier root stays in the tree.
        /// </summary>
        public TreeNode AccessControlPanelsNodeAdd()
        {
            treeNodeAccessControlPanels = new TreeNode(CoordinatorText.GetText(CoordinatorText.AccessControlPanels).ToUpper());
            treeNodeAccessControlPanels.NodeFont = new Font(treeView.Font, FontStyle.Bold);
            int imageIndex = AccessControlPanelImageIndex();
            treeNodeAccessControlPanels.ImageIndex = imageIndex;
            treeNodeAccessControlPanels.SelectedImageIndex = imageIndex;
            treeNodeAccessControlPanels.ToolTipText = AccessControlPanelToolTip();
            if (TreeNodeServer != null)
            {
                TreeNodeServer.Nodes.Add(treeNodeAccessControlPanels);
            }
            else
            {
                treeView.Nodes.Add(treeNodeAccessControlPanels);
            }
            return treeNodeAccessControlPanels;

        }

        public string AccessControlPanelToolTip()
        {
            return CoordinatorText.GetText(CoordinatorText.AccessControlPanels);
        }

        /// <summary>
        /// Every call returns the same image index, so the root's icon does not vary with any
        /// state.
        /// </summary>
        private int AccessControlPanelImageIndex()
        {
            return ImageIndex.AccessControllers;
        }

        /// <summary>
        /// Does nothing once the tree is disposed or when the panel is null. The online refresh is
        /// chosen only when the panel is online, active and has at least one door. An online,
        /// active panel with zero doors therefore takes the offline refresh path.
        /// </summary>
        public void AccessControlPanelLogicalViewUpdate(AccessControlPanel panel)
        {
            if (treeView.IsDisposed)
            {
                return;
            }
            if (panel == null)
            {
                return;
            }
            if (panel.IsOnline && panel.IsActive && panel.Doors.Count > 0)
            {
                LogicalViewAccessPanelOnlineRefresh(panel);
            }
            else
            {
                LogicalViewAccessPanelOfflineRefresh(panel);
            }
        }
    }
}
