/*
 * Keeps the navigator tree's access control panel and intrusion panel branches in step with model
 * objects. Nodes are found by walking the tree and matching the Id of the object held in each
 * node's Tag. When a panel or folder changes, its node's text, icon and children are rebuilt, and
 * if it has moved it is reinserted at a sorted position under its new parent. Access control
 * panels show door children only when online and active, and door changes are pushed to the
 * logical views that hold those doors. Context menu clicks do no work here: they pass the selected
 * node or nodes to public events, whose Fire helpers return early, or return a default, when
 * nothing has subscribed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;
using IntrusionPanel = FenvoBex.TruNav.Common.IntrusionPanel;
using IntrusionPanelFolder = FenvoBex.TruNav.Common.IntrusionPanelFolder;
using System.Xml.Serialization;

#pragma warning disable IDE0130
namespace FenvoBex.TruNav.Client
{
    // ReSharper disable once InconsistentNaming
    public partial class Navigator : UserControl
    {
        #region Debug Code

        /// <summary>
        /// Finds every logical view that holds a door belonging to this panel and asks each one to
        /// rebuild, so the doors it shows match the panel again. Returns without work once the tree
        /// has been disposed or when no panel is given.
        /// </summary>
        private void LogicalViewAccessPanelOnlineRefresh(AccessControlPanel panel)
        {
            if (treeView.IsDisposed)
            {
                return;
            }
            if (null == panel)
            {
                return;
            }

            // acp object displayed some doors members of above logical views
            List<LogicalView> listLViewsNeedUpdate = new List<LogicalView>();
            // Runs on the data store before the scan below, so the scan reads whatever door lists
            // this call leaves in the logical views.
            Builder.CoordinatorDataStore.LogicalViewUpdateDoors();

            // which logical views contain door members of this acp
            foreach (LogicalView lview in Builder.CoordinatorDataStore.LogicalViews)
            {
                // A view counts if any of its doors has ParentId equal to the panel's Id. For
                // example, if views A and B each hold a door of panel 7 and view C holds none, A
                // and B are updated once each and C is left alone.
                foreach (AccessControlDoor door in lview.DoorList)
                {
                    if (door.ParentId == panel.Id)
                    {
                        // The view is already collected, so the rest of its doors need not be
                        // checked; leaving the inner loop also keeps the list free of duplicates.
                        if (listLViewsNeedUpdate.Contains(lview))
                        {
                            break;
                        }
                        listLViewsNeedUpdate.Add(lview);
                    }
                }
            }

            // update logical views
            foreach (LogicalView lview in listLViewsNeedUpdate)
            {
                // Rebuilding happens only after the scan finishes, so the collection being
                // enumerated above is not touched while the loop runs.
                LogicalViewUpdate(lview);
            }
        }

        /// <summary>
        /// Removes this panel's door nodes from the logical views once the panel no longer has
        /// doors to show there. It proceeds when the panel is offline, and also when it is online
        /// but has no doors. Nothing happens when LogicalViewAccessDoorNodesGet returns null or an
        /// empty list.
        /// </summary>
        private void LogicalViewAccessPanelOfflineRefresh(AccessControlPanel panel)
        {
            // only online acp are shown inside logical views
            if (panel.IsOnline && panel.Doors.Count > 0)
            {
                // acp is online nothing to do
                return;
            }

            // get door nodes in logical view
            List<TreeNode> listDoorNodesInLogicalView = LogicalViewAccessDoorNodesGet(panel);

            // are there some to delete?
            if (null == listDoorNodesInLogicalView || listDoorNodesInLogicalView.Count == 0)
            {
                // no door nodes which need to be deleted
                return;
            }

            // remove offline door nodes from each logical view
            foreach (TreeNode doorNode in listDoorNodesInLogicalView.ToArray())
            {
                // The loop walks an array copy taken by ToArray, so removing nodes from the tree
                // cannot change the sequence being enumerated.
                doorNode.Remove();
            }
        }

        #endregion Debug Code

        /// <summary>
        /// Refreshes an existing panel node from its panel object: title, icon, tooltip, Tag and
        /// door children. If the panel's folder has changed, the node is also moved under the new
        /// folder at its sorted place. Returns without work if the tree has been disposed, if no
        /// panel is given, or if the panel has no node under the access control panels branch.
        /// </summary>
        public void AccessControlPanelUpdate(AccessControlPanel panel)
        {
            if (treeView.IsDisposed)
            {
                return;
            }
            if (null == panel)
            {
                return;
            }

            // The search starts at the access control panels branch and looks inside folder nodes,
            // so a panel anywhere in the folder hierarchy is found.
            TreeNode panelNode = AccessControlPanelNodeFind(treeNodeAccessControlPanels, panel);
            if (panelNode == null)
            {
                return;
            }

            // The icon depends only on whether the panel is online and active, as worked out in
            // AccessControlPanelImageIndexGet.
            int imageIndex = AccessControlPanelImageIndexGet(panel);

            // Text is written only when it differs, so an unchanged title leaves the node's label
            // alone.
            if (panelNode.Text != panel.Title)
            {
                panelNode.Text = panel.Title;
            }

            panelNode.ImageIndex = imageIndex;
            panelNode.SelectedImageIndex = imageIndex;
            SetAccessPanelNodeToolTip(panelNode, panel);
            // Tag is replaced with the new panel object so later Id lookups and event handlers
            // read its current state.
            panelNode.Tag = panel;
            // All children are dropped and rebuilt from panel.Doors, so doors that were removed
            // from the panel disappear from the tree and new doors appear.
            panelNode.Nodes.Clear();

            // Door children are created only for a panel that is both online and active; an
            // offline or inactive panel keeps an empty node.
            if (panel.IsOnline && panel.IsActive)
            {
                foreach (AccessControlDoor door in panel.Doors)
                {
                    TreeNode doorNode = new TreeNode(door.Title) { Tag = door, ToolTipText = CoordinatorText.GetText(TextId.TreeNodeAccessControlDoorToolTip) };

                    // The unselected icon shows whether the door is assigned to event
                    // notification, while the selected icon below is always the closed door icon.
                    doorNode.ImageIndex = GetDoorImageIndex(door);
                    doorNode.SelectedImageIndex = ImageIndex.AccessControllerDoorClosed;
                    doorNode.NodeFont = new Font(CoordinatorClient.RosterFont, 8.25f, FontStyle.Regular);

                    panelNode.Nodes.Add(doorNode);
                }
            }

            panelNode.NodeFont = new Font(CoordinatorClient.RosterFont, 8.25f, FontStyle.Regular);

            // check to see if the panel was moved
            if (!PanelParentChanged(panel, panelNode))
            {
                // The node is already under the right parent, so no move is needed.
                return;
            }

            // The node is detached first, so it cannot be counted by the sorted index search
            // below.
            panelNode.Parent.Nodes.Remove(panelNode);

            // A panel without a folder goes back to the top of the access control panels branch;
            // otherwise its new parent is the node of the folder with that Id.
            TreeNode newParent = panel.Folder == null ? treeNodeAccessControlPanels : AccessControlPanelFolderNodeFind(panel.Folder.Id);
            int index = AccessControlPanelGetIndexOf(newParent, panel);

            // A negative index means no existing child sorts after this panel, so it goes at the
            // end.
            if (index < 0)
            {
                newParent.Nodes.Add(panelNode);
                return;
            }

            newParent.Nodes.Insert(index, panelNode);
        }

        /// <summary>
        /// Returns the position of the first child whose text sorts at or after the panel title,
        /// comparing without regard to case, or -1 when there is no such child. For example, with
        /// children "Alpha" and "Delta", a panel titled "charlie" gets index 1 and lands between
        /// them. Folder children are compared by their text like any other node.
        /// </summary>
        private int AccessControlPanelGetIndexOf(TreeNode parentNode, AccessControlPanel panel)
        {
            if (panel == null)
            {
                return -1;
            }

            foreach (TreeNode node in parentNode.Nodes)
            {
                if (string.Compare(panel.Title, node.Text, true) <= 0)
                {
                    return node.Index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Tells whether the node's current parent differs from the folder the panel now names. A
        /// null folder or a folder Id of -1 both mean the top of the access control panels branch.
        /// </summary>
        private bool PanelParentChanged(AccessControlPanel panel, TreeNode panelNode)
        {
            if (panel.Folder == null || panel.Folder.Id == -1)
            {
                if (panelNode.Parent == treeNodeAccessControlPanels)
                {
                    return false;
                }
            }

            // For a panel with a folder, the answer is true when the parent node has no Tag or
            // when the folder Id stored in the parent's Tag differs from panel.Folder.Id.
            return panel.Folder == null || panelNode.Parent.Tag == null || panel.Folder.Id != (panelNode.Parent.Tag as AccessControlPanelFolder).Id;
        }

        /// <summary>
        /// Finds the node whose Tag is a panel with the same Id as acp, searching below parentNode.
        /// Returns null when parentNode is null or no node matches.
        /// </summary>
        private TreeNode AccessControlPanelNodeFind(TreeNode parentNode, AccessControlPanel acp)
        {
            if (parentNode == null)
            {
                return null;
            }

            // Panels that are direct children of this node are checked before any folder is
            // entered, so a panel at this level is found without descending.
            foreach (TreeNode node in parentNode.Nodes)
            {
                if (node.Tag is AccessControlPanel panel && acp.Id == panel.Id)
                {
                    return node;
                }
            }

            // Recursion only enters nodes tagged as folders, so door nodes under panels are never
            // searched.
            foreach (TreeNode node in parentNode.Nodes)
            {
                if (node.Tag is AccessControlPanelFolder)
                {
                    TreeNode searchNode = AccessControlPanelNodeFind(node, acp);

                    if (searchNode != null)
                    {
                        return searchNode;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Tells whether any node listed by AllNodesAccessControlPanel holds a panel with the same
        /// Id as acp, comparing by Id rather than by object.
        /// </summary>
        public bool ContainsAccessControlPanel(AccessControlPanel acp)
        {
            foreach (TreeNode node in AllNodesAccessControlPanel)
            {
                if (acp.Id == (node.Tag as AccessControlPanel).Id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Picks the icon for a panel: offline gives the offline icon, online but inactive gives
        /// the warning icon, and online and active gives the online icon.
        /// </summary>
        public virtual int AccessControlPanelImageIndexGet(AccessControlPanel panel)
        {
            if (!panel.IsOnline)
            {
                return ImageIndex.AccessControllerPanelOffline;
            }

            if (panel.IsOnline && !panel.IsActive)
            {
                return ImageIndex.AccessControllerPanelWarning;
            }

            return ImageIndex.AccessControllerPanelOnline;
        }

        /// <summary>
        /// Like the other menu handlers below, this one ignores the click when nothing is selected,
        /// and otherwise hands the selected node to the matching event without looking at what kind
        /// of node it is.
        /// </summary>
        private void accessControlPanelsToolStripMenuItemAddFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FireAccessControlPanelsAddFolder(treeView.SelectedNode);
        }

        /// <summary>
        /// Forwards to the manual add event with the selected node.
        /// </summary>
        private void accessControlPanelsToolStripMenuItemAddPanelManually_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FireAccessControlPanelsAddPanelManually(treeView.SelectedNode);
        }

        /// <summary>
        /// Forwards to the add via discovery event with the selected node.
        /// </summary>
        private void accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FireAccessControlPanelsAddPanelViaDiscovery(treeView.SelectedNode);
        }

        /// <summary>
        /// Forwards to the unlock all doors event with the selected node.
        /// </summary>
        private void accessControlPanelsToolStripMenuItemUnlockAllDoors_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FireAccessControlPanelsUnlockAllDoors(treeView.SelectedNode);
        }

        /// <summary>
        /// Forwards to the lock out all doors event with the selected node.
        /// </summary>
        private void accessControlPanelsToolStripMenuItemGlocalLockout_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FireAccessControlPanelsLockOutAllDoors(treeView.SelectedNode);
        }

        /// <summary>
        /// Forwards to the reinstate all doors event with the selected node.
        /// </summary>
        private void accessControlPanelsToolStripMenuItemGlobalReinstate_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FireAccessControlPanelsReinstateAllDoors(treeView.SelectedNode);
        }

        /// <summary>
        /// Forwards to the configure user access event with the selected node.
        /// </summary>
        private void configureUserAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FireAccessControlPanelConfigureUserAccess(treeView.SelectedNode);
        }

        /// <summary>
        /// A door assigned to event notification gets the notification icon; any other door gets
        /// the closed door icon.
        /// </summary>
        private int GetDoorImageIndex(AccessControlDoor door)
        {
            if (door.IsAssignToEventNotification)
            {
                return ImageIndex.AccessControllerDoorEventNotification;
            }

            return ImageIndex.AccessControllerDoorClosed;
        }

        #region Control Event Handlers

        /// <summary>
        /// Each event below has a private Fire method that raises it only when it has at least one
        /// subscriber; with none, the request is silently dropped.
        /// </summary>
        public event NodeHandler AccessControlPanelsAddPanelManually;

        private void FireAccessControlPanelsAddPanelManually(TreeNode node)
        {
            if (AccessControlPanelsAddPanelManually == null)
            {
                return;
            }

            AccessControlPanelsAddPanelManually(node);
        }

        public event NodeHandler AccessControlPanelsAddPanelViaDiscovery;

        private void FireAccessControlPanelsAddPanelViaDiscovery(TreeNode node)
        {
            if (AccessControlPanelsAddPanelViaDiscovery == null)
            {
                return;
            }

            AccessControlPanelsAddPanelViaDiscovery(node);
        }

        public event NodeHandler AccessControlPanelsAddFolder;

        private void FireAccessControlPanelsAddFolder(TreeNode node)
        {
            if (AccessControlPanelsAddFolder == null)
            {
                return;
            }

            AccessControlPanelsAddFolder(node);
        }

        public event NodeHandler AccessControlPanelsUnlockAllDoors;

        private void FireAccessControlPanelsUnlockAllDoors(TreeNode node)
        {
            if (AccessControlPanelsUnlockAllDoors == null)
            {
                return;
            }

            AccessControlPanelsUnlockAllDoors(node);
        }

        public event NodeHandler AccessControlPanelsLockOutAllDoors;

        private void FireAccessControlPanelsLockOutAllDoors(TreeNode node)
        {
            if (AccessControlPanelsLockOutAllDoors == null)
            {
                return;
            }

            AccessControlPanelsLockOutAllDoors(node);
        }

        public event NodeHandler AccessControlPanelsReinstateAllDoors;

        private void FireAccessControlPanelsReinstateAllDoors(TreeNode node)
        {
            if (AccessControlPanelsReinstateAllDoors == null)
            {
                return;
            }

            AccessControlPanelsReinstateAllDoors(node);
        }

        /// <summary>
        /// Raised through FireAccessControlPanelTreeNodeSelected with the node as the only
        /// argument.
        /// </summary>
        public event NodeHandler AccessControlPanelTreeNodeSelected;

        private void FireAccessControlPanelTreeNodeSelected(TreeNode node)
        {
            if (AccessControlPanelTreeNodeSelected == null)
            {
                return;
            }

            AccessControlPanelTreeNodeSelected(node);
        }

        /// <summary>
        /// Raised when the configure user access menu item is clicked with a node selected.
        /// </summary>
        public event NodeHandler AccessControlPanelConfigureUserAccess;

        private void FireAccessControlPanelConfigureUserAccess(TreeNode node)
        {
            if (AccessControlPanelConfigureUserAccess == null)
            {
                return;
            }

            AccessControlPanelConfigureUserAccess(node);
        }

        #endregion Control Event Handlers

        #region Public Node Search Functions

        /// <summary>
        /// Expands the intrusion panels branch when doExpand is true. Passing false does nothing
        /// and does not collapse the branch; a missing branch node is ignored.
        /// </summary>
        public void IntrusionDetectionPanelsExpandNode(bool doExpand)
        {
            if (treeNodeIntrusionPanels == null)
            {
                return;
            }

            if (doExpand)
            {
                treeNodeIntrusionPanels.Expand();
            }
        }

        #endregion Public Node Search Functions

        #region Public Folder Functions

        /// <summary>
        /// Searches the whole intrusion panels branch, starting at its root node.
        /// </summary>
        public TreeNode IntrusionPanelFolderNodeFind(int panelFolderId)
        {
            return IntrusionPanelFolderNodeFind(panelFolderId, treeNodeIntrusionPanels);
        }

        /// <summary>
        /// Depth-first search that checks the node itself before its children and returns the first
        /// node whose Tag is a folder with the given Id. Returns null for a null node or when
        /// nothing matches.
        /// </summary>
        public TreeNode IntrusionPanelFolderNodeFind(int panelFolderId, TreeNode node)
        {
            if (node == null)
            {
                return null;
            }

            if (node.Tag is IntrusionPanelFolder folder && folder.Id == panelFolderId)
            {
                return node;
            }

            foreach (TreeNode childNode in node.Nodes)
            {
                TreeNode searchNode = IntrusionPanelFolderNodeFind(panelFolderId, childNode);

                if (searchNode != null)
                {
                    return searchNode;
                }
            }

            return null;
        }

        #endregion Public Folder Functions

        #region Public Access Control Panel Folder Functions

        /// <summary>
        /// Creates a folder node with the folder icon and appends it without sorting. It goes under
        /// the intrusion panels branch when the folder has no parent or no parent node is given,
        /// and under parentFolder otherwise.
        /// </summary>
        public TreeNode IntrusionPanelFolderAdd(TreeNode parentFolder, IntrusionPanelFolder folder)
        {
            TreeNode node = new TreeNode(folder.Title) { Tag = folder };

            node.ImageIndex = ImageIndex.Folder;
            node.SelectedImageIndex = ImageIndex.Folder;
            node.NodeFont = new Font(CoordinatorClient.RosterFont, 8.25f, FontStyle.Regular);

            // if parent is null here then it is being added to the
            // IntrusionControlPanelsFolder otherwise it is being added
            // to one of the child ACP folders
            if (folder.Parent == null)
            {
                treeNodeIntrusionPanels.Nodes.Add(node);
            }
            else if (parentFolder == null)
            {
                treeNodeIntrusionPanels.Nodes.Add(node);
            }
            else
            {
                parentFolder.Nodes.Add(node);
            }

            return node;
        }

        /// <summary>
        /// Returns null both for a null node and for a node whose Tag is not an intrusion panel
        /// folder.
        /// </summary>
        public IntrusionPanelFolder IntrusionPanelFolderGet(TreeNode node)
        {
            return node?.Tag as IntrusionPanelFolder;
        }

        /// <summary>
        /// Finds where a folder should be inserted so that folders stay ahead of panels and in
        /// title order. The search stops at the first panel or non-folder node, or at the first
        /// folder whose title sorts at or after this one, comparing with case. For example, with
        /// children FolderB, FolderD and a panel, folder "C" gets index 1 and folder "E" gets index
        /// 2, in front of the panel. A null or empty parent returns -1, which callers treat as
        /// append.
        /// </summary>
        private int GetIndexOf(TreeNode parentNode, IntrusionPanelFolder folder)
        {
            if (parentNode == null)
            {
                return -1;
            }

            if (parentNode.Nodes.Count == 0)
            {
                return -1;
            }

            foreach (TreeNode node in parentNode.Nodes)
            {
                if (IsIntrusionPanelNode(node))
                {
                    return node.Index;
                }

                
                if (!(node.Tag is IntrusionPanelFolder nodeFolder))
                {
                    return node.Index;
                }

                if (string.Compare(folder.Title, nodeFolder.Title) <= 0)
                {
                    return node.Index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Does nothing for a null folder; otherwise finds the folder's node by Id and hands it to
        /// IntrusionPanelFolderDelete, which ignores a null node.
        /// </summary>
        public void IntrusionDetectionPanelFolderDelete(IntrusionPanelFolder folder)
        {
            if (null == folder)
            {
                return;
            }
            TreeNode nodeF = FindIntrusionDetectionFolderNode(folder);
            IntrusionPanelFolderDelete(nodeF);
        }

        /// <summary>
        /// Scans AllNodes in order and returns the first node whose Tag is an intrusion panel
        /// folder with the same Id, or null when there is none.
        /// </summary>
        public TreeNode FindIntrusionDetectionFolderNode(IntrusionPanelFolder folder)
        {
            // don't even bother if this panel folder is null
            if (null == folder)
            {
                return null;
            }

            foreach (TreeNode node in AllNodes)
            {
                if (node.Tag != null && node.Tag is IntrusionPanelFolder && (node.Tag as IntrusionPanelFolder).Id == folder.Id)
                {
                    return node;
                }
            }

            return null;
        }

        /// <summary>
        /// Same scan keyed by a bare Id; a negative Id returns null at once without scanning.
        /// </summary>
        public TreeNode FindIntrusionDetectionFolderNode(int folderId)
        {
            if (folderId < 0)
            {
                return null;
            }
            foreach (TreeNode node in AllNodes)
            {
                if (node.Tag != null && node.Tag is IntrusionPanelFolder && (node.Tag as IntrusionPanelFolder).Id == folderId)
                {
                    return node;
                }
            }

            return null;
        }

        /// <summary>
        /// Removes a folder node together with the subtree under it. Nodes that are null, not
        /// folder nodes, or have no parent are left untouched.
        /// </summary>
        public void IntrusionPanelFolderDelete(TreeNode node)
        {
            if (node == null)
            {
                return;
            }
            if (!IsIntrusionPanelFolderNode(node))
            {
                return;
            }
            if (node.Parent == null)
            {
                return;
            }
            node.Parent.Nodes.Remove(node);
        }

        #endregion Public Access Control Folder Functions

        #region Public Access Control Panel Definitions

        /// <summary>
        /// Matches by folder Id against the nodes listed by AllNodesIntrusionDetectionPanelFolder.
        /// </summary>
        public bool ContainsIntrusionDetectionPanelFolder(IntrusionPanelFolder acpFolder)
        {
            foreach (TreeNode node in AllNodesIntrusionDetectionPanelFolder)
            {
                if (node.Tag is IntrusionPanelFolder panelFolder && panelFolder.Id == acpFolder.Id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Refreshes an intrusion folder node's text, icon and font, then moves it if its parent
        /// folder has changed. Returns without work for a null folder or when no node with that
        /// folder's Id exists under the intrusion panels branch.
        /// </summary>
        public void IntrusionDetectionPanelFolderUpdate(IntrusionPanelFolder folder)
        {
            if (null == folder)
            {
                return;
            }

            TreeNode node = IntrusionPanelFolderNodeFind(folder.Id);
            if (null == node)
            {
                return;
            }

            int imageIndex = ImageIndex.Folder;
            node.Text = folder.Title;
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.NodeFont = new Font(CoordinatorClient.RosterFont, 8.25f, FontStyle.Regular);

            // check to see if the folder was moved
            if (null == folder.Parent && node.Parent == treeNodeIntrusionPanels)
            {
                return;
            }

            // The parent folder object is compared with ==, not by Id, against the object held in
            // the current parent node's Tag.
            if (null != folder.Parent && folder.Parent == node.Parent.Tag as IntrusionPanelFolder)
            {
                return;
            }

            // The node is detached before the sorted index is computed, so it is not counted among
            // its new siblings.
            node.Parent.Nodes.Remove(node);

            TreeNode newParent = folder.Parent == null ? treeNodeIntrusionPanels : IntrusionPanelFolderNodeFind(folder.Parent.Id);

            // If no node exists for the new parent folder, the detached node is not added back
            // anywhere.
            if (newParent != null)
            {
                int index = GetIndexOf(newParent, folder);

                if (index < 0)
                {
                    newParent.Nodes.Add(node);
                }
                else
                {
                    newParent.Nodes.Insert(index, node);
                }
            }
        }

        #endregion Public Access Control Panel Definitions

        #region Intrusion Panel Events

        /// <summary>
        /// Forwards the selected node to the intrusion panel manual add request.
        /// </summary>
        private void addIntrusionManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FireIntrusionPanelsAddPanelManually(treeView.SelectedNode);
        }

        /// <summary>
        /// Forwards the selected node to the intrusion panel add via discovery request.
        /// </summary>
        private void addIntrusionDiscoveryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FireIntrusionPanelsAddPanelViaDiscovery(treeView.SelectedNode);
        }

        #endregion Intrusion Panel Events

        #region Intrusion Panel Folder Events

        /// <summary>
        /// Forwards the selected node to the intrusion panel add folder request.
        /// </summary>
        private void intrusionFolderToolStripMenuItemAddFolder_Click(object sender, System.EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FireIntrusionPanelsAddFolder(treeView.SelectedNode);
        }

        /// <summary>
        /// Forwards the single selected node to the delete folder event.
        /// </summary>
        private void intrusionFolderToolStripMenuItemDeleteFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FireIntrusionPanelFolderDeleteFolder(treeView.SelectedNode);
        }

        /// <summary>
        /// Allows a rename only when a subscriber to IntrusionPanelFolderTitleEditingAllowed
        /// approves. With no subscriber the answer is false, label editing stays off and no edit
        /// starts. folder is null when the selected node is not a folder node and is passed on as
        /// null.
        /// </summary>
        private void intrusionFolderToolStripMenuItemRenameFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            IntrusionPanelFolder folder = treeView.SelectedNode.Tag as IntrusionPanelFolder;

            treeView.LabelEdit = FireIntrusionPanelFolderTitleEditingAllowed(treeView.SelectedNode, folder);
            if (!treeView.LabelEdit)
            {
                return;
            }

            // Starts in-place editing of the label; this only works because LabelEdit was set true
            // just above.
            treeView.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Uses the multi-selection list instead of the single selected node, and does nothing when
        /// the list is empty.
        /// </summary>
        private void intrusionFoldersToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (SelectedNodes.Count == 0)
            {
                return;
            }

            FireIntrusionPanelFolderDeleteFolders(SelectedNodes);
        }

        private void intrusionFolderToolStripMenuItemDisarmAllFolder_Click(object sender, EventArgs e)
        {
        }

        private void intrusionFolderToolStripMenuItemArmAway_Click(object sender, EventArgs e)
        {
        }

        private void intrusionFolderToolStripMenuItemArmStay_Click(object sender, EventArgs e)
        {
        }

        public event NodeIntrusionPanelFolderHandler IntrusionPanelFolderMoved;

        private void FireIntrusionPanelFolderMoved(TreeNode node, IntrusionPanelFolder panelFolder)
        {
            if (IntrusionPanelFolderMoved == null)
            {
                return;
            }

            IntrusionPanelFolderMoved(node, panelFolder);
        }

        public event NodeIntrusionPanelFolderHandler IntrusionPanelFolderNodeSelected;

        private void FireIntrusionPanelFolderNodeSelected(TreeNode node, IntrusionPanelFolder panelFolder)
        {
            if (IntrusionPanelFolderNodeSelected == null)
            {
                return;
            }

            IntrusionPanelFolderNodeSelected(node, panelFolder);
        }

        public event NodeHandler IntrusionPanelFolderDeleteFolder;

        private void FireIntrusionPanelFolderDeleteFolder(TreeNode node)
        {
            if (IntrusionPanelFolderDeleteFolder == null)
            {
                return;
            }

            IntrusionPanelFolderDeleteFolder(node);
        }

        public event BoolNodeIntrusionPanelFolderHandler IntrusionPanelFolderTitleEditingAllowed;

        /// <summary>
        /// Returns false when nothing has subscribed, so by default folder titles cannot be edited.
        /// </summary>
        private bool FireIntrusionPanelFolderTitleEditingAllowed(TreeNode node, IntrusionPanelFolder folder)
        {
            if (IntrusionPanelFolderTitleEditingAllowed == null)
            {
                return false;
            }

            return IntrusionPanelFolderTitleEditingAllowed(node, folder);
        }

        public event RenameIntrusionPanelFolderTitleEditedHandler IntrusionPanelFolderTitleEdited;

        /// <summary>
        /// Returns the handler's replacement name, or newName unchanged when nothing has
        /// subscribed.
        /// </summary>
        private string FireIntrusionPanelFolderTitleEdited(TreeNode node, IntrusionPanelFolder folder, string newName)
        {
            if (IntrusionPanelFolderTitleEdited == null)
            {
                return newName;
            }

            return IntrusionPanelFolderTitleEdited(node, folder, newName);
        }

        public event BoolNodeIntrusionPanelFolderHandler IntrusionPanelFolderRearrangingAllowed;

        /// <summary>
        /// Returns false when nothing has subscribed, so by default rearranging is refused.
        /// </summary>
        private bool FireIntrusionPanelFolderRearrangingAllowed(TreeNode node, IntrusionPanelFolder panelFolder)
        {
            if (IntrusionPanelFolderRearrangingAllowed == null)
            {
                return false;
            }

            return IntrusionPanelFolderRearrangingAllowed(node, panelFolder);
        }

        public event NodesHandler IntrusionPanelFolderDeleteFolders;

        private void FireIntrusionPanelFolderDeleteFolders(List<TreeNode> nodes)
        {
            if (IntrusionPanelFolderDeleteFolders == null)
            {
                return;
            }

            IntrusionPanelFolderDeleteFolders(nodes);
        }

        #endregion Intrusion Panel Folder Events

        #region Intrusion Panel Public Definitions

        /// <summary>
        /// Adds a panel node and returns it. The node goes under folderNode when one is given and
        /// under the intrusion panels branch otherwise. By default the panel's areas are listed
        /// directly under it. With showAreasAndSensors, areas and sensors are grouped under two
        /// folder nodes instead, and that flag overrides showAreas.
        /// </summary>
        public TreeNode IntrusionPanelAdd(TreeNode folderNode, IntrusionPanel panel, bool showAreasAndSensors = false, bool showAreas = true)
        {
            TreeNode parentNode = folderNode == null ? treeNodeIntrusionPanels : folderNode;

            // The panel's Folder is changed only when a folder node is given: the branch root
            // itself gives null, and any other node gives its Tag as a folder, which is null if
            // the Tag is not a folder. With no folder node, panel.Folder is left as it was.
            if (folderNode != null)
            {
                panel.Folder = parentNode == treeNodeIntrusionPanels ? null : folderNode.Tag as IntrusionPanelFolder;
            }

            TreeNode panelNode = new TreeNode(panel.Title) { Tag = panel, ToolTipText = CoordinatorText.GetText(TextId.TreeNodeIntrusionPanelToolTip) };

            // The selected icon copies whatever icon the online state chose, so both states look
            // the same.
            panelNode.ImageIndex = panel.IsOnline ? ImageIndex.IntrusionPanel : ImageIndex.IntrusionPanelOffline;
            panelNode.SelectedImageIndex = panelNode.ImageIndex;
            panelNode.NodeFont = new Font(CoordinatorClient.RosterFont, 8.25f, FontStyle.Regular);

            if (folderNode == null)
            {
                treeNodeIntrusionPanels.Nodes.Add(panelNode);
            }
            else
            {
                folderNode.Nodes.Add(panelNode);
            }

            if (showAreasAndSensors)
            {
                // Both grouping folder nodes carry the panel itself as Tag, so code that reads
                // their Tag gets the panel, not a folder object.
                TreeNode nodeAreasFolder = new TreeNode(CoordinatorText.GetText(TextId.TreeNodeIntrusionPanelAreasFolder))
                {
                    Tag = panel,
                    ToolTipText = CoordinatorText.GetText(TextId.TreeNodeIntrusionPanelAreasFolder),
                    ImageIndex = ImageIndex.Folder,
                    SelectedImageIndex = ImageIndex.Folder
                };

                TreeNode nodeSensorsFolder = new TreeNode(CoordinatorText.GetText(TextId.TreeNodeIntrusionPanelSensorsFolder))
                {
                    Tag = panel,
                    ToolTipText = CoordinatorText.GetText(TextId.TreeNodeIntrusionPanelSensorsFolder),
                    ImageIndex = ImageIndex.Folder,
                    SelectedImageIndex = ImageIndex.Folder
                };

                panelNode.Nodes.Add(nodeAreasFolder);
                panelNode.Nodes.Add(nodeSensorsFolder);

                // Populate areas
                foreach (IntrusionArea area in panel.Areas)
                {
                    AddArea(nodeAreasFolder, area);
                }

                // Populate sensors
                foreach (IntrusionSensor sensor in panel.Sensors)
                {
                    AddSensor(nodeSensorsFolder, sensor);
                }
            }
            else if (showAreas)
            {
                // Functions of showAreas+!showAreasAndSensors
                // 1. Show Intrusion Panel Contains Areas
                foreach (IntrusionArea area in panel.Areas)
                {
                    AddArea(panelNode, area);
                }
            }

            return panelNode;
        }

        /// <summary>
        /// Adds one area node with an icon and tooltip for its status. Armed partial shows the arm
        /// icon and the stay text, armed away shows the away icon and text, and every other status
        /// shows the grayed icon with the disarmed tooltip set when the node was created.
        /// </summary>
        private void AddArea(TreeNode nodeAreasFolder, IntrusionArea area)
        {
            TreeNode nodeArea = new TreeNode(area.Title) { Tag = area, ToolTipText = CoordinatorText.GetText(TextId.Disarmed) };

            switch (area.CurrentStatus)
            {
                // Home
                case AreaStatus.ArmedPartial:
                    nodeArea.ImageIndex = ImageIndex.IntrusionAreaArm;
                    nodeArea.SelectedImageIndex = ImageIndex.IntrusionAreaArm;
                    nodeArea.ToolTipText = CoordinatorText.GetText(TextId.ArmedStay);
                    break;

                // Away
                case AreaStatus.ArmedAway:
                    nodeArea.ImageIndex = ImageIndex.IntrusionAreaAway;
                    nodeArea.SelectedImageIndex = ImageIndex.IntrusionAreaAway;
                    nodeArea.ToolTipText = CoordinatorText.GetText(TextId.ArmedAway);
                    break;

                // Off
                case AreaStatus.Disconnected:
                    nodeArea.ImageIndex = ImageIndex.IntrusionAreaGrayedOut;
                    nodeArea.SelectedImageIndex = ImageIndex.IntrusionAreaGrayedOut;
                    nodeArea.ToolTipText = CoordinatorText.GetText(TextId.Disarmed);
                    break;

                case AreaStatus.ReadyToArm:
                default:
                    nodeArea.ImageIndex = ImageIndex.IntrusionAreaGrayedOut;
                    nodeArea.SelectedImageIndex = ImageIndex.IntrusionAreaGrayedOut;
                    break;
            }

            nodeAreasFolder.Nodes.Add(nodeArea);
        }

        /// <summary>
        /// Sensor nodes always get the normal sensor icon; the sensor's state is not read here.
        /// </summary>
        private void AddSensor(TreeNode nodeSensorsFolder, IntrusionSensor sensor)
        {
            TreeNode nodeSensor = new TreeNode(sensor.Title) { Tag = sensor, ToolTipText = CoordinatorText.GetText(TextId.TreeNodeIntrusionSensorToolTip) };

            nodeSensor.ImageIndex = ImageIndex.IntrusionSensorNormal;
            nodeSensor.SelectedImageIndex = ImageIndex.IntrusionSensorNormal;
            nodeSensor.NodeFont = new Font(CoordinatorClient.RosterFont, 8.25f, FontStyle.Regular);

            nodeSensorsFolder.Nodes.Add(nodeSensor);
        }

        /// <summary>
        /// Removes a node only when it is an intrusion panel node that has a parent, and removes
        /// its children with it. Any other node is ignored.
        /// </summary>
        public void IntrusionPanelDelete(TreeNode panelNode)
        {
            if (panelNode == null)
            {
                return;
            }

            if (!IsIntrusionPanelNode(panelNode))
            {
                return;
            }

            if (panelNode.Parent == null)
            {
                return;
            }

            panelNode.Parent.Nodes.Remove(panelNode);
        }

        /// <summary>
        /// Looks up the panel's node by Id and removes it; if no node is found, the null result is
        /// ignored by IntrusionPanelDelete.
        /// </summary>
        public void IntrusionControlPanelDelete(IntrusionPanel panel)
        {

            TreeNode nodePanel = IntrusionControlPanelFind(panel);
            IntrusionPanelDelete(nodePanel);
        }

        /// <summary>
        /// Linear scan over AllNodes that returns the first intrusion panel node whose panel Id
        /// matches, or null.
        /// </summary>
        private TreeNode IntrusionControlPanelFind(IntrusionPanel panel)
        {
            foreach (TreeNode node in AllNodes)
            {
                if (node.Tag != null && IsIntrusionPanelNode(node) && (node.Tag as IntrusionPanel).Id == panel.Id)
                {
                    return node;
                }

            }

            return null;
        }

        /// <summary>
        /// Depth-first search from node for an intrusion panel with the given Id, checking the node
        /// itself first. Negative Ids and a null start node return null.
        /// </summary>
        public TreeNode IntrusionDetectionPanelNodeFind(int panelId, TreeNode node)
        {
            if (panelId < 0)
            {
                return null;
            }

            if (node == null)
            {
                return null;
            }

            if (node.Tag is IntrusionPanel panel && panel.Id == panelId)
            {
                return node;
            }

            foreach (TreeNode childNode in node.Nodes)
            {
                TreeNode searchNode = IntrusionDetectionPanelNodeFind(panelId, childNode);

                if (searchNode != null)
                {
                    return searchNode;
                }
            }

            return null;
        }

        /// <summary>
        /// Rebuilds the panel node from scratch: children are cleared, the icon follows the online
        /// state, and for an online panel the title and area children are refreshed. Only areas are
        /// rebuilt, directly under the panel, so grouping folders added by IntrusionPanelAdd are
        /// not recreated.
        /// </summary>
        public void IntrusionPanelUpdate(TreeNode nodePanel, IntrusionPanel panel)
        {
            nodePanel.Nodes.Clear();

            nodePanel.ImageIndex = panel.IsOnline ? ImageIndex.IntrusionPanel : ImageIndex.IntrusionPanelOffline;
            nodePanel.SelectedImageIndex = nodePanel.ImageIndex;

            // An offline panel keeps its old title and is left with no children.
            if (!panel.IsOnline)
            {
                return;
            }

            if (nodePanel.Text != panel.Title)
            {
                nodePanel.Text = panel.Title;
            }

            foreach (IntrusionArea area in panel.Areas)
            {
                // Tooltip and icon are both taken from the area's current status, using
                // GetTooltipText and GetAreaIconIndex.
                TreeNode childNode = new TreeNode(area.Title) { Tag = area, ToolTipText = GetTooltipText(area.CurrentStatus) };

                childNode.ImageIndex = GetAreaIconIndex(area.CurrentStatus);
                childNode.SelectedImageIndex = GetAreaIconIndex(area.CurrentStatus);

                childNode.NodeFont = new Font(CoordinatorClient.RosterFont, 8.25f, FontStyle.Regular);

                nodePanel.Nodes.Add(childNode);
            }
        }

        /// <summary>
        /// Maps an area status to its tooltip text: ready to arm and disconnected both read as
        /// disarmed, armed partial reads as stay, and armed away as away. Any other status gets an
        /// empty tooltip.
        /// </summary>
        private string GetTooltipText(AreaStatus status)
        {
            switch (status)
            {
                case AreaStatus.ReadyToArm:
                case AreaStatus.Disconnected:
                    return CoordinatorText.GetText(TextId.Disarmed);

                case AreaStatus.ArmedPartial:
                    return CoordinatorText.GetText(TextId.ArmedStay);

                case AreaStatus.ArmedAway:
                    return CoordinatorText.GetText(TextId.ArmedAway);
            }

            return string.Empty;
        }

        #endregion Intrusion Panel Public Definitions
    }
}
