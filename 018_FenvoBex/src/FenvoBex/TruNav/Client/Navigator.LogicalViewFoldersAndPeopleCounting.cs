using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client {
    public partial class Navigator : UserControl {

        #region Logical Views

        /// <summary>
        /// Refreshes every node of this camera in all logical views: title, colour and image.
        /// ImageIndex and SelectedImageIndex both get the same value, so the icon stays the same
        /// when the node is selected.
        /// </summary>
        public void LogicalViewCameraUpdateVisible(EvsaNia.Camera camera) {
            foreach (TreeNode viewnode in AllNodesLogicalView) {
                TreeNode camnode = LogicalViewCameraFind(camera.Id, viewnode);
                if (camnode != null) {
                    if (camnode.Text != camera.Title) camnode.Text = camera.Title;
                    int cameraimageindex = CameraGetImageIndex(camera);
                    UpdateCameraNodeColor(camnode, camera);
                    camnode.ImageIndex = cameraimageindex;
                    camnode.SelectedImageIndex = cameraimageindex;
                }
            }
        }

        public bool HasLogicalViews {
            get {
                return treeNodeLogicalViews.Nodes.Count > 0;
            }
        }

        public bool ContainsLogicalView(LogicalView view) {
            // The cast assumes every node in AllNodesLogicalView carries a LogicalView tag; any
            // other tag throws a NullReferenceException. Matching is by Id only.
            foreach (TreeNode node in AllNodesLogicalView)
                if (view.Id == (node.Tag as LogicalView).Id)
                    return true;
            return false;
        }

        /// <summary>
        /// Only logical-view nodes with a parent are removed, so the root and nodes of any other
        /// type stay in place.
        /// </summary>
        public void LogicalViewDelete(TreeNode viewnode) {
            if (viewnode == null) return;
            if (!IsLogicalViewNode(viewnode)) return;
            if (viewnode.Parent == null) return;
            viewnode.Parent.Nodes.Remove(viewnode);
        }

        public void LogicalViewDelete(LogicalView view) {
            // The search starts at the logical views root, so only that branch is searched. When
            // nothing is found, the null node makes the delete do nothing.
            TreeNode viewnode = LogicalViewNodeFind(view.Id, treeNodeLogicalViews);
            LogicalViewDelete(viewnode);
        }

        public TreeNode LogicalViewFolderAdd(TreeNode parrentNode, LogicalViewFolder folder) {
            // A null parent means the folder goes directly under the logical views root.
            if (parrentNode == null) parrentNode = treeNodeLogicalViews;
            TreeNode node = new TreeNode(folder.Title, ImageIndex.Folder, ImageIndex.Folder) { Tag = folder };
            node.NodeFont = new Font(EnvironmentClass.GetFamilyName, 8.25f, FontStyle.Regular);
            // A negative index appends the folder to the end of the children; otherwise the folder
            // is inserted at that position.
            int newnodeindex = GetIndexOf(parrentNode, folder);
            if (newnodeindex < 0) parrentNode.Nodes.Add(node);
            else parrentNode.Nodes.Insert(newnodeindex, node);
            return node;
        }
        
        public bool ContainsLogicalViewFolder(LogicalViewFolder viewfolder) {
            // Every node in AllNodesLogicalViewFolder must carry a LogicalViewFolder tag, or the
            // cast throws.
            foreach (TreeNode node in AllNodesLogicalViewFolder)
                if (viewfolder.FolderId == (node.Tag as LogicalViewFolder).FolderId) 
                    return true;
            return false;
        }

        /// <summary>
        /// Find the LogicalView Folder TreeNode with the specified ID
        /// </summary>
        public TreeNode LogicalViewFolderNodeFind(int folderId) {
            return LogicalViewFolderNodeFind(folderId, treeNodeLogicalViews);
        }

        private TreeNode LogicalViewFolderNodeFind(int folderId, TreeNode node) {
            if (node == null) return null;
            LogicalViewFolder folder = node.Tag as LogicalViewFolder;
            if (folder != null && folder.FolderId == folderId) return node;
            foreach (TreeNode childnode in node.Nodes) {
                TreeNode result = LogicalViewFolderNodeFind(folderId, childnode);
                if (result != null) return result;
            }
            return null;
        }

        /// <summary>
        /// Removes the LogicalViewFolder from the tree!
        /// </summary>
        public void LogicalViewFolderDelete(LogicalViewFolder folder) {
            if (folder == null) return;
            TreeNode node = LogicalViewFolderNodeFind(folder.FolderId);
            LogicalViewFolderDelete(node);
        }

        public void LogicalViewFolderDelete(TreeNode node) {
            if (node == null) return;
            if (!IsLogicalViewFolderNode(node)) return;
            if (node.Parent == null) return;
            node.Parent.Nodes.Remove(node);
        }

        /// <summary>
        /// Updates all the LogicalViewFolder nodes, with this folder data! (incl Tag)
        /// If parent has changed, this will move the tree node to the new parent.
        /// </summary>
        public void LogicalViewFolderUpdate(LogicalViewFolder folder) {
            if (folder == null) return;
            // MOVE the node to other parent (iff necessary)
            TreeNode node = LogicalViewFolderNodeFind(folder.FolderId);
            if (node == null) return;
            int imageIndex = ImageIndex.Folder;
            node.Text = folder.Title;
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.NodeFont = new Font(EnvironmentClass.GetFamilyName, 8.25f, FontStyle.Regular);
            // Nothing more happens when the folder's parent already matches the node's parent;
            // root folders match treeNodeLogicalViews.
            if (folder.Parent == null && node.Parent == treeNodeLogicalViews) return;
            // The parent check compares object references, not FolderIds, so a reloaded parent
            // folder with the same Id still causes a remove and re-insert.
            if (folder.Parent != null && folder.Parent == node.Parent.Tag as LogicalViewFolder) return;
            // The node is detached before the new parent is searched, so the search cannot find
            // the node itself and cannot place it inside its own subtree. When the new parent is
            // not found, the node is put back at its old place.
            TreeNode oldparentnode = node.Parent;
            int oldnodeindex = node.Index;
            node.Parent.Nodes.Remove(node);
            TreeNode newparentnode = folder.Parent == null ? treeNodeLogicalViews : LogicalViewFolderNodeFind(folder.Parent.FolderId);
            if (newparentnode == null) {
                oldparentnode.Nodes.Insert(oldnodeindex, node);
                return;
            }
            int newnodeindex = GetIndexOf(newparentnode, folder);
            if (newnodeindex < 0) {
                newparentnode.Nodes.Add(node);
            }
            else {
                newparentnode.Nodes.Insert(newnodeindex, node);
            }
        }

        public void LogicalViewFolderExpandNode(bool doExpand) {
            if (treeNodeLogicalViews == null) return;
            if (doExpand) treeNodeLogicalViews.Expand();
        }

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
        public delegate void NodeHandler(TreeNode node);
#endif
        /// <summary>
        /// Event is thrown when user wants to (event occurs AFTER this control has handled the node, so user actions / data may be required to undo!)
        /// After this event has fired, a LogicalViewFolderAdd event may occur, refreshing this node!
        /// </summary>
        public event NodeHandler LogicalViewFolderAddFolder;
        private void FireLogicalViewFolderAddFolder(TreeNode node) {
            if (LogicalViewFolderAddFolder == null) return;
            LogicalViewFolderAddFolder(node);
        }

        /// <summary>
        /// Event is thrown when user wants to (event occurs AFTER this control has handled the node, so user actions / data may be required to undo!)
        /// After this event has fired, a LogicalViewFolderDelete event may occur, "deleting" this node!
        /// </summary>
        public event NodeHandler LogicalViewFolderRemove;
        private void FireLogicalViewFolderRemove(TreeNode node) {
            if (LogicalViewFolderRemove == null) return;
            LogicalViewFolderRemove(node);
        }

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
        public delegate void NodesHandler(List<TreeNode> nodes);
#endif
        public event NodesHandler LogicalViewFoldersRemove;
        private void FireLogicalViewFoldersRemove(List<TreeNode> nodes) {
            if (LogicalViewFoldersRemove == null) return;
            LogicalViewFoldersRemove(nodes);
        }

        /// <summary>
        /// Event gets fired when user renames a LogicalViewFolder.
        /// </summary>
        public event RenameLogicalViewFolderHandler LogicalViewFolderTitleEdited;
        private string FireLogicalViewFolderTitleEdited(TreeNode node, string newTitle) {
            // With no subscriber the result is an empty title, and callers have to handle an empty
            // value.
            if (LogicalViewFolderTitleEdited == null) return string.Empty;
            return LogicalViewFolderTitleEdited(node, newTitle);
        }

        public event NodeHandler LogicalViewAddView;
        private void FireLogicalViewAdd(TreeNode node) {
            if (LogicalViewAddView == null) return;
            LogicalViewAddView(node);
        }

        public event NodeHandler LogicalViewDeleteView;
        private void FireLogicalViewDeleteView(TreeNode node) {
            if (LogicalViewDeleteView == null) return;
            LogicalViewDeleteView(node);
        }

        public event NodeHandler LogicalViewConfigure;
        private void FireLogicalViewConfigure(TreeNode node) {
            if (LogicalViewConfigure == null) return;
            LogicalViewConfigure(node);
        }

        public event NodeHandler LogicalViewPlayRelays;
        private void FireLogicalViewPlayRelays(TreeNode node) {
            if (LogicalViewPlayRelays == null) return;
            LogicalViewPlayRelays(node);
        }

        public event NodeLogicalViewHandler LogicalViewMoved;
        private void FireLogicalViewMoved(TreeNode node, LogicalView view) {
            if (LogicalViewMoved == null) return;
            LogicalViewMoved(node, view);
        }

        public event BoolNodeLogicalViewHandler LogicalViewRearrangingAllowed;
        private bool FireLogicalViewRearrangingAllowed(TreeNode node, LogicalView view) {
            // With no subscriber, rearranging is refused by default. The same rule applies to
            // folders and people-counting views.
            if (LogicalViewRearrangingAllowed == null) return false;      
            return LogicalViewRearrangingAllowed(node, view);
        }

        public event NodeLogicalViewFolderHandler LogicalViewFolderMoved;
        private void FireLogicalViewFolderMoved(TreeNode node, LogicalViewFolder viewFolder) {
            if (LogicalViewFolderMoved == null) return;
            LogicalViewFolderMoved(node, viewFolder);
        }

        public event BoolNodeLogicalViewFolderHandler LogicalViewFolderRearrangingAllowed;
        private bool FireLogicalViewFolderRearrangingAllowed(TreeNode node, LogicalViewFolder viewFolder) {
            if (LogicalViewFolderRearrangingAllowed == null) return false;
            return LogicalViewFolderRearrangingAllowed(node, viewFolder);
        }

        public event NodeHandler LogicalViewCloseAllVideoTiles;
        private void FireLogicalViewCloseAllVideoTiles(TreeNode node) {
            if (LogicalViewCloseAllVideoTiles == null) return;
            LogicalViewCloseAllVideoTiles(node);
        }

        #endregion

        #region People Counting

        public TreeNode PeopleCountingAdd() {

            // Each call replaces treeNodePeopleCounting with a new root node, so calling it twice
            // leaves the old root orphaned in the tree.
            treeNodePeopleCounting = new TreeNode(CoordinatorText.GetText(TextId.PeopleCountingNodeRootTitle));
            treeNodePeopleCounting.NodeFont = new Font(treeView.Font, FontStyle.Bold);
            treeNodePeopleCounting.ImageIndex = ImageIndex.PeopleCountGroupRoot;
            // The root goes under the server node when one exists; otherwise it goes at the top
            // level of the tree.
            if (TreeNodeServer != null) TreeNodeServer.Nodes.Add(treeNodePeopleCounting);
            else treeView.Nodes.Add(treeNodePeopleCounting);
            treeNodePeopleCounting.ToolTipText = CoordinatorText.GetText(TextId.PeopleCountingNodeRootTitleToolTip);
            // Created without SelectedImageIndex, so when selected it shows the tree view's
            // default selected image rather than 135.
            return treeNodePeopleCounting;
        }

        private void createNewPeopleCountingToolStripMenuItem_Click(object sender, EventArgs e) {
            FirePeopleCountingAdd(treeView.SelectedNode);
        }

        public event NodeHandler PeopleCountingAddView;
        private void FirePeopleCountingAdd(TreeNode node) {
            if (PeopleCountingAddView == null) return;
            PeopleCountingAddView(node);
        }

        /// <summary>
        /// Adds a new TreeNode with PeopleCountView Tag, select appropriate Device ImageIndex, and make sure the Tag contains the view we supplied.
        /// </summary>
        /// <returns>the newly created TreeNode</returns>
        public TreeNode PeopleCountingAdd(PeopleCountView view, TreeNode parrentNode, bool isCamerasRequired = true) {

            // Returns the existing node when a view with the same Id is already under parrentNode,
            // so a duplicate add never creates a second node and never refreshes the existing
            // node's title or cameras. A null parrentNode finds nothing here, so the search does
            // not cover the people counting root.
            TreeNode node = PeopleCountViewNodeFind(view.Id, parrentNode);
            if (node != null) return node;

            node = new TreeNode(view.Title, ImageIndex.PeopleCountGroup, ImageIndex.PeopleCountGroup) {
                Tag = view
            };
            node.ToolTipText = view.Title;
            if (isCamerasRequired) {
                foreach (EvsaNia.Camera camera in view.CameraList) {
                    if (Builder.CoordinatorNavigator.UserHasAccessToCamera(camera)) {
                        int cameraimageindex = CameraGetImageIndex(camera);
                        TreeNode cameranode = new TreeNode(camera.Title, cameraimageindex, cameraimageindex);
                        cameranode.ToolTipText = CameraToolTip(camera);
                        cameranode.Tag = camera;
                        cameranode.NodeFont = new Font(EnvironmentClass.GetFamilyName, 8.25f, FontStyle.Regular);
                        node.Nodes.Add(cameranode);
                    }
                }
            }
            node.NodeFont = new Font(EnvironmentClass.GetFamilyName, 8.25f, FontStyle.Regular);

            if (parrentNode == null) parrentNode = treeNodePeopleCounting;
            // The index is the first child whose text is not after the view title
            // (case-insensitive), so the new node goes before it; -1 means every existing child
            // sorts earlier and the node goes at the end. Example: with children "Entrance" and
            // "Lobby", the title "Hall" gives index 1 and goes between them.
            int newnodeindex = PeopleCountViewGetIndexOf(parrentNode, view);
            if (newnodeindex < 0) parrentNode.Nodes.Add(node);
            else if (newnodeindex < parrentNode.Nodes.Count) parrentNode.Nodes.Insert(newnodeindex, node);
            else parrentNode.Nodes.Add(node);
            parrentNode.Expand();

            // Opening a people-counting view collapses the Devices branch so the new node stays in
            // view; this runs on every add, including when a caller adds to an explicit parent.
            if (treeNodeDevices.IsExpanded) treeNodeDevices.Collapse();         

            return node;
        }

        /// <summary>
        /// Finds the treenode that contains the PeopleCountView object with the same ID.
        /// </summary>
        public TreeNode PeopleCountViewNodeFind(int peopleCountViewId, TreeNode node) {
            if (node == null) return null;
            PeopleCountView view = node.Tag as PeopleCountView;
            if (view != null && view.Id == peopleCountViewId) return node;
            foreach (TreeNode childnode in node.Nodes) {
                TreeNode result = PeopleCountViewNodeFind(peopleCountViewId, childnode);
                if (result != null) return result;
            }
            return null;
        }

        /// <summary>
        /// Updates all of the specified PeopleCountView Nodes with the data contained inside.
        /// </summary>
        public void PeopleCountViewUpdate(PeopleCountView view) {
            if (treeView.IsDisposed) return;
            if (view == null) return;

            if (!HasPermissionOnPeopleCountView(view)) {
                return;
            }

            TreeNode viewnode = PeopleCountViewNodeFind(view.Id, treeNodePeopleCounting);
            if (viewnode == null) return;

            // An open view gets image 144 and a closed one gets 134. Only ImageIndex is set, so
            // SelectedImageIndex keeps whatever value the node had before.
            bool peopleCountViewIsOpen = Builder.CoordinatorViewer.IsPeopleCountingOpened(view);
            int imgIndex = peopleCountViewIsOpen ? 144 : 134;

            if (viewnode.Text != view.Title) viewnode.Text = view.Title;
            viewnode.Tag = view;
            viewnode.ImageIndex = imgIndex;

            // Only a closed view is greyed; an open view keeps its current ForeColor, so a node
            // greyed earlier stays grey after the view is opened.
            if (!peopleCountViewIsOpen) {
                viewnode.ForeColor = NavColors.GullGray;
            }

            viewnode.ToolTipText = view.Title;

            // now update the children (the cameras!)
            viewnode.Nodes.Clear();
            foreach (EvsaNia.Camera camera in view.CameraList) {
                // Null entries in CameraList are skipped here but not in PeopleCountingAdd, which
                // also checks access through a different call.
                if (camera != null && Builder.CoordinatorPermissions.HasRightsAtCamera(camera.Id, camera.Device.Id)) {
                    int cameraimageindex = CameraGetImageIndex(camera);
                    TreeNode cameranode = new TreeNode(camera.Title, cameraimageindex, cameraimageindex);
                    cameranode.ToolTipText = CameraToolTip(camera);
                    cameranode.Tag = camera;
                    cameranode.NodeFont = new Font(EnvironmentClass.GetFamilyName, 8.25f, FontStyle.Regular);
                    viewnode.Nodes.Add(cameranode);
                }
            }
            treeNodePeopleCounting.Expand();
            treeNodePeopleCounting.Expand();
            viewnode.NodeFont = new Font(EnvironmentClass.GetFamilyName, 8.25f, FontStyle.Regular);

            // The move step runs only when the folder in the view differs from the node's current
            // parent; on that path the node has already been detached before the new parent is
            // looked up.
            if (!PeopleCountViewParentChanged(view, viewnode)) return;

            // MOVE the node to other parent (iff necessary)
            viewnode.Parent.Nodes.Remove(viewnode);
            TreeNode newparentnode = view.Parent == null ? treeNodePeopleCounting : PeopleCountViewFolderNodeFind(view.Parent.FolderId);
            // When the target folder is not in the tree, the node stays detached from the tree
            // until the next refresh adds it again.
            if (newparentnode == null) return; // this could happen if user updated layout
            int newnodeindex = PeopleCountViewGetIndexOf(newparentnode, view);
            if (newnodeindex < 0) {
                newparentnode.Nodes.Add(viewnode);
            }
            else {
                newparentnode.Nodes.Insert(newnodeindex, viewnode);
            }
        }

        public void PeopleCountViewCameraUpdateVisible(EvsaNia.Camera camera) {
            foreach (TreeNode viewnode in AllNodesPeopleCountView) {
                TreeNode camnode = PeopleCountViewCameraFind(camera.Id, viewnode);
                if (camnode != null) {
                    if (camnode.Text != camera.Title) camnode.Text = camera.Title;
                    int cameraimageindex = CameraGetImageIndex(camera);
                    UpdateCameraNodeColor(camnode, camera);
                    camnode.ImageIndex = cameraimageindex;
                    camnode.SelectedImageIndex = cameraimageindex;
                    // Stops at the first view that contains the camera, so only one
                    // people-counting node is refreshed even when several views list the same
                    // camera; LogicalViewCameraUpdateVisible updates all of them.
                    break;
                }
            }
        }

        public TreeNode PeopleCountViewCameraFind(int cameraId, TreeNode node) {
            // A negative camera Id never matches, so the search returns null without walking the
            // tree.
            if (cameraId < 0) return null;
            if (node == null) return null;
            EvsaNia.Camera camera = node.Tag as EvsaNia.Camera;
            if (camera != null && camera.Id == cameraId) return node;
            foreach (TreeNode childnode in node.Nodes) {
                TreeNode result = PeopleCountViewCameraFind(cameraId, childnode);
                if (result != null) return result;
            }
            return null;
        }

        private bool PeopleCountViewParentChanged(PeopleCountView view, TreeNode node) {
            if (node == null) return false;
            // A detached node is treated as unchanged, so it is never moved.
            if (node.Parent == null) return false; // uhm! something is wrong?
            if (view.Parent == null && node.Parent == treeNodePeopleCounting) return false; // both parent is null!
            // A node under a non-root parent whose view has no folder, or under an untagged
            // parent, counts as moved. The cast assumes every tagged parent is a
            // PeopleCountViewFolder.
            return view.Parent == null
                || node.Parent.Tag == null
                || view.Parent.FolderId != (node.Parent.Tag as PeopleCountViewFolder).FolderId;
        }

        /// <summary>
        /// Find the PeopleCountView Folder TreeNode with the specified ID
        /// </summary>
        public TreeNode PeopleCountViewFolderNodeFind(int folderId) {
            return PeopleCountViewFolderNodeFind(folderId, treeNodePeopleCounting);
        }

        private TreeNode PeopleCountViewFolderNodeFind(int folderId, TreeNode node) {
            if (node == null) return null;
            PeopleCountViewFolder folder = node.Tag as PeopleCountViewFolder;
            if (folder != null && folder.FolderId == folderId) return node;
            foreach (TreeNode childnode in node.Nodes) {
                TreeNode result = PeopleCountViewFolderNodeFind(folderId, childnode);
                if (result != null) return result;
            }
            return null;
        }

        /// <summary>
        /// Find the TreeNode that contains a specific PeopleCountView.
        /// </summary>
        public TreeNode PeopleCountViewNodeFind(TreeNode parentNode, PeopleCountView view) {
            if (parentNode == null) return null;
            foreach (TreeNode childnode in parentNode.Nodes) {
                PeopleCountView childview = childnode.Tag as PeopleCountView;
                if (childview != null && view.Id == childview.Id) return childnode;
            }
            foreach (TreeNode childnode in parentNode.Nodes) {
                if (childnode.Tag is PeopleCountViewFolder) {
                    TreeNode result = PeopleCountViewNodeFind(childnode, view);
                    if (result != null) return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Inside a parentnode, find the index based on alphabetical order of all PeopleCountViews.
        /// </summary>
        private int PeopleCountViewGetIndexOf(TreeNode parentNode, PeopleCountView view) {
            if (view == null) return -1;
            foreach (TreeNode childnode in parentNode.Nodes) {
                // The comparison runs against every child's text, folders included, so views and
                // folders share one alphabetical sequence. Equal titles return the existing
                // child's index, which puts the new entry before its namesake.
                if (String.Compare(view.Title, childnode.Text, true) <= 0) return childnode.Index;
            }
            return -1;
        }

        private void editPeopleCountViewToolStripMenuItem_Click(object sender, EventArgs e) {
            FirePeopleCountViewConfigure(treeView.SelectedNode);
        }

        private void deletePeopleCountViewToolStripMenuItem_Click(object sender, EventArgs e) {
            FirePeopleCountViewDeleteView(treeView.SelectedNode);
        }    

        private void showMapPeopleCountViewToolStripMenuItem_Click(object sender, EventArgs e) {
            FirePeopleCountViewShowMap(treeView.SelectedNode);
        }     

        private void resetCounterPeopleCountViewToolStripMenuItem_Click(object sender, EventArgs e) {
            FirePeopleCountViewResetCounter(treeView.SelectedNode);
        }

        private void PeopleCountGroupReportToolStripMenuItem_Click(object sender, EventArgs e) {
            FirePeopleCountGroupReport(treeView.SelectedNode);
        }

        private void PeopleCountRootReportToolStripMenuItem_Click(object sender, EventArgs e) {
            FirePeopleCountRootReport(treeView.SelectedNode);
        }

        private void PeopleCountRootQrCodeToolStripMenuItem_Click(object sender, EventArgs e) {
            FirePeopleCountQrCode(treeView.SelectedNode);
        }

        private void deletePeopleCountViewsToolStripMenuItem_Click(object sender, EventArgs e) {
            string title = CoordinatorText.GetText(TextId.PeopleCountingDelete);

            //Confirm delete with user
            if (MessageBox.Show(CoordinatorText.GetText(TextId.PeopleCountingDeleteQuestion), title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The selection is copied first, because deleting views can change SelectedNodes
            // during the loop.
            foreach (TreeNode node in SelectedNodes.ToArray()) {
                if (node != null) {
                    // When a selected node is not a people-counting view, currentView is null, and
                    // the Title access in the audit call throws.
                    PeopleCountView currentView = node.Tag as PeopleCountView;
                    Builder.CoordinatorNavigator.PeopleCountViewDelete(currentView);
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.PeopleCountView, currentView.Title, CoordinatorText.GetText(TextId.PeopleCountingHistoryOperatorConfiguration));
                }
            }
        }

        public event NodeHandler PeopleCountViewConfigure;

        private void FirePeopleCountViewConfigure(TreeNode node) {
            if (PeopleCountViewConfigure == null) return;
            PeopleCountViewConfigure(node);
        }

        public event NodeHandler PeopleCountViewDeleteView;

        private void FirePeopleCountViewDeleteView(TreeNode node) {
            if (PeopleCountViewDeleteView == null) return;
            PeopleCountViewDeleteView(node);
        }

        public event NodeHandler PeopleCountViewShowMap;

        private void FirePeopleCountViewShowMap(TreeNode node) {
            if (PeopleCountViewShowMap == null) return;
            PeopleCountViewShowMap(node);
        }

        public event NodeHandler PeopleCountViewResetCounter;

        private void FirePeopleCountViewResetCounter(TreeNode node) {
            if (PeopleCountViewResetCounter == null) return;
            PeopleCountViewResetCounter(node);
        }

        public event NodeHandler PeopleCountGroupReport;

        private void FirePeopleCountGroupReport(TreeNode node) {
            if (PeopleCountGroupReport == null) return;
            PeopleCountGroupReport(node);
        }

        public event NodeHandler PeopleCountRootReport;

        private void FirePeopleCountRootReport(TreeNode node) {
            if (PeopleCountRootReport == null) return;
            PeopleCountRootReport(node);
        }

        public event NodeHandler PeopleCountQrCode;

        private void FirePeopleCountQrCode(TreeNode node) {
            if (PeopleCountQrCode == null) return;
            PeopleCountQrCode(node);
        }

        /// <summary>
        /// Removes the PeopleCountView from the tree!
        /// </summary>
        public void PeopleCountViewDelete(TreeNode viewnode) {
            if (viewnode == null) return;
            if (!IsPeopleCountingNode(viewnode)) return;
            if (viewnode.Parent == null) return;
            viewnode.Parent.Nodes.Remove(viewnode);
        }

        public TreeNode PeopleCountViewViewNodeFind(int peopleCountViewId, TreeNode node) {
            if (node == null) return null;
            PeopleCountView view = node.Tag as PeopleCountView;
            if (view != null && view.Id == peopleCountViewId) return node;
            foreach (TreeNode childnode in node.Nodes) {
                TreeNode result = PeopleCountViewViewNodeFind(peopleCountViewId, childnode);
                if (result != null) return result;
            }
            return null;
        }

        /// <summary>
        /// Removes the PeopleCountView from the tree!
        /// </summary>
        public void PeopleCountViewDelete(PeopleCountView view) {
            TreeNode viewnode = PeopleCountViewViewNodeFind(view.Id, treeNodePeopleCounting);
            PeopleCountViewDelete(viewnode);
        }

        public bool ContainsPeopleCountView(PeopleCountView view) {
            // Every node in AllNodesPeopleCountView must carry a PeopleCountView tag, or the cast
            // throws.
            foreach (TreeNode node in AllNodesPeopleCountView)
                if (view.Id == (node.Tag as PeopleCountView).Id)
                    return true;
            return false;
        }

        private bool HasPermissionOnPeopleCountView(PeopleCountView view) {
            // View rights or control rights, either one, are enough to let the node be updated.
            bool hasViewPeopleCountRightsAtDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.PeopleCounting, view.Id, PermissionCodeEnum.DevicesViewRights);
            bool hasControlPeopleCountRightsAtDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.PeopleCounting, view.Id, PermissionCodeEnum.DevicesControlRights);
            return hasViewPeopleCountRightsAtDevice || hasControlPeopleCountRightsAtDevice;
        }

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
        public delegate bool BoolNodePeopleCountViewHandler(TreeNode node, PeopleCountView view);
#endif

        public event BoolNodePeopleCountViewHandler PeopleCountViewRearrangingAllowed;
        private bool FirePeopleCountViewRearrangingAllowed(TreeNode node, PeopleCountView PeopleCountView) {
            if (PeopleCountViewRearrangingAllowed == null) return false;
            return PeopleCountViewRearrangingAllowed(node, PeopleCountView);
        }

        public event NodeHandler PeopleCountViewsTreeNodeSelected;

        private void FirePeopleCountViewsNodeSelected(TreeNode node) {
            if (PeopleCountViewsTreeNodeSelected == null) return;
            PeopleCountViewsTreeNodeSelected(node);
        }

        public event NodePeopleCountHandler PeopleCountViewTreeNodeSelected;

        private void FireNodeSelectedPeopleCountView(TreeNode node, PeopleCountView device) {
            if (PeopleCountViewTreeNodeSelected == null) return;
            PeopleCountViewTreeNodeSelected(node, device);
        }

        public event NodePeopleCountHandler PeopleCountViewMoved;
        private void FirePeopleCountViewMoved(TreeNode node, PeopleCountView peopleCountView) {
            if (PeopleCountViewMoved == null) return;
            PeopleCountViewMoved(node, peopleCountView);
        }

        #endregion

        #region Websites

        public TreeNode WebsitesNodeAdd() {
            WebsiteFolder folder = new WebsiteFolder();
            folder.Title = CoordinatorText.GetText(TextId.TreeNodeNameWebSites);
            // The root folder object gets Id -1 but is not stored on the node's Tag, so only its
            // title is used.
            folder.Id = -1;

            int imageIndex = WebsiteImageIndex();
            treeNodeWebsites = new TreeNode(folder.Title.ToUpper(), imageIndex, imageIndex) {
                NodeFont = new Font(treeView.Font, FontStyle.Bold)
            };
            treeNodeWebsites.ToolTipText = WebsiteToolTip();
            if (TreeNodeServer != null) TreeNodeServer.Nodes.Add(treeNodeWebsites);
            else treeView.Nodes.Add(treeNodeWebsites);
            return treeNodeWebsites;
        }

        public string WebsiteToolTip() {
            return CoordinatorText.GetText(TextId.TreeNodeNameWebSites);
        }

        private int WebsiteImageIndex() {
            return ImageIndex.Websites;
        }

        /// <summary>
        /// Called when the License for online streaming, has been activated (demo-ed or fully licensed)
        /// </summary>
        public void WebSiteLicenseRefresh(bool expand) {
            // This can run before WebsitesNodeAdd has created the root, and in that case there is
            // nothing to refresh.
            if (treeNodeWebsites == null)
                return; // note: this can occur that treeNodeWebsite isn't created yet (WebsiteNodeAdd) -> in that case you can skip it.;

            int imageIndex = WebsiteImageIndex();
            treeNodeWebsites.SelectedImageIndex = imageIndex;
            treeNodeWebsites.ImageIndex = imageIndex;
            treeNodeWebsites.ToolTipText = WebsiteToolTip();
            if (expand) treeNodeWebsites.Expand();
            else treeNodeWebsites.Collapse();
        }

        /// <summary>
        /// Adds a new TreeNode with Website Tag, select appropriate Website ImageIndex, and make sure the Tag contains the website we supplied.
        /// </summary>
        /// <returns>the newly created TreeNode</returns>
        public TreeNode WebsiteAdd(TreeNode parrentNode, Website website) {
            TreeNode node = new TreeNode(website.Title, ImageIndex.WebsiteOff, ImageIndex.WebsiteOff) {
                Name = website.Title,
                Tag = website,
                ToolTipText = website.Url
            };
            node.NodeFont = new Font(EnvironmentClass.GetFamilyName, 8.25f, FontStyle.Regular);
            // For URLs that match the constant, only ImageIndex changes; SelectedImageIndex stays
            // 55, so the icon changes when the node is selected.
            if (website.Url.ToLower().Contains(ConstSpace.FlexWATCH2000)) node.ImageIndex = ImageIndex.WebsiteLorreria;

            // A null parent places the site under the Websites root.
            if (parrentNode == null) parrentNode = TreeNodeWebsites;
            int newnodeindex = WebsiteGetIndexOf(parrentNode, website);
            if (newnodeindex < 0) parrentNode.Nodes.Add(node);
            else if (newnodeindex < parrentNode.Nodes.Count) parrentNode.Nodes.Insert(newnodeindex, node);
            else parrentNode.Nodes.Add(node);
            return node;
        }

        #endregion
    }
}
