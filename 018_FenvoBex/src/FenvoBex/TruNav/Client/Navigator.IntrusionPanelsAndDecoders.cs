/*
 * Maintains the intrusion panel, intrusion area and decoder parts of the Navigator tree and relays
 * user actions on them to subscribers. Context menu handlers check that a node is selected and
 * pass it to Fire helpers. These raise public events only when a handler is attached; the
 * permission queries answer false when nobody listens. The update methods find existing nodes by
 * Id, searching recursively through folder nodes, then rebuild their child nodes, refresh icons
 * and tooltips, and move nodes whose folder changed into case-insensitive title order. The
 * treeNodeIntrusionPanels and treeNodeDecoders root nodes are the shared state every lookup starts
 * from, so IntrusionPanelsNodeAdd must run before panel updates can find anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Client.Properties;
using FenvoBex.TruNav.Common;
using AreaStatus = FenvoBex.TruNav.Common.AreaStatus;
using Font = System.Drawing.Font;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : UserControl
    {
        /// <summary>
        /// Get the area ImageIndex based on its status
        /// </summary>
        /// <param name="status">area status</param>
        /// <returns>ImageIndex</returns>
        private int GetAreaIconIndex(AreaStatus status)
        {
            // Only the two armed states get their own icons; ReadyToArm and every other status
            // share the filled shield. The switch in IntrusionPanelUpdate repeats this mapping, so
            // a change here must be made there too or the icons will disagree.
            switch (status)
            {
                case AreaStatus.ArmedAway:
                    return (int)TruNavIcon.ACK_Iarm_Fill;
                case AreaStatus.ArmedPartial:
                    return (int)TruNavIcon.Ackl_Iarms_Fill;
                case AreaStatus.ReadyToArm:
                    return (int)TruNavIcon.ACK_OKShield_Fill;
                default:
                    return (int)TruNavIcon.ACK_OKShield_Fill;
            }
        }

        /// <summary>
        /// Get the ImageIndex for intrusionPanel based on its connection status
        /// </summary>
        /// <param name="iPanel">intrusionPanel</param>
        /// <returns>ImageIndex</returns>
        public int IntrusionPanelImageIndex(IntrusionPanel iPanel)
        {
            // Offline panels get the _C shield variant and online panels the _A variant.
            // IntrusionPanelUpdate makes the same choice inline.
            if (iPanel.IsOnline == false)
            {
                return (int)TruNavIcon.ACK_OKShield_Fill_C;
            }
            return (int)TruNavIcon.ACK_OKShield_Fill_A;
        }

        /// <summary>
        /// Every menu handler in this file follows one pattern: a click with no selected node is
        /// ignored, otherwise the selected node is passed to the matching Fire helper. That helper
        /// does nothing when no handler is attached.
        /// </summary>
        private void awayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelArmAway(treeView.SelectedNode);
        }

        private void stayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelArmStay(treeView.SelectedNode);
        }

        private void intrusionPaneltoolStripMenuItemConfig_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelConfigure(treeView.SelectedNode);
        }

        private void intrusionPanelToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelDeletePanel(treeView.SelectedNode);
        }

        private void intrusionPaneltoolStripMenuItemRename_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            // The Tag may not be an IntrusionPanel; in that case null is passed on and the
            // subscriber decides.
            IntrusionPanel iPanel = treeView.SelectedNode.Tag as IntrusionPanel;
            // LabelEdit is set from the subscriber's answer and becomes false when nobody
            // subscribes, so renaming is off by default. The value stays on the TreeView after
            // this handler returns.
            treeView.LabelEdit = FireIntrusionPanelTitleEditingAllowed(treeView.SelectedNode, iPanel);
            if (!treeView.LabelEdit)
            {
                return;
            }
            // BeginEdit needs LabelEdit to be true, which the early return above ensures.
            treeView.SelectedNode.BeginEdit();
        }

        private void intrusionPanelToolStripMenuItemDisarmAll_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelDisarm(treeView.SelectedNode);
        }

        private void intrusionPanellOfflineToolStripMenuItemConnect_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelConnect(treeView.SelectedNode);
        }

        /// <summary>
        /// The offline and online Properties menu items both raise the same
        /// IntrusionPanelProperties event.
        /// </summary>
        private void intrusionPanelOfflineToolStripMenuItemProperties_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelProperties(treeView.SelectedNode);
        }

        private void intrusionPanelToolStripMenuItemProperties_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelProperties(treeView.SelectedNode);
        }

        private void intrusionPaneltoolStripMenuItemDeletePanels_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes cancels the whole multi-delete before any node is touched.
            string caption = CoordinatorText.GetText(TextId.DeleteItems);
            //Are you sure you want to delete these items?
            if (MessageBox.Show(CoordinatorText.GetText(TextId.AreYouSureMultipleDelete), caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // The loop walks a ToArray snapshot, so changes that deleting makes to SelectedNodes
            // cannot disturb the enumeration.
            foreach (TreeNode item in SelectedNodes.ToArray())
            {
                // This returns instead of skipping, so the loop ends as soon as the tree has no
                // selected node, and the rest of the snapshot is left as it is.
                if (treeView.SelectedNode == null)
                {
                    return;
                }

                // Multi-delete calls Builder.CoordinatorNavigator directly, while the single
                // Delete menu goes through the IntrusionPanelDeletePanel event.
                Builder.CoordinatorNavigator.IntrusionPanelDelete(item);
            }
        }

        #region notifiers for intrusion panels

        /// <summary>
        /// Each Fire method below tests its event for null before invoking it, so raising an event
        /// that has no subscribers does nothing.
        /// </summary>
        public event NodeHandler IntrusionPanelArmAway;

        private void FireIntrusionPanelArmAway(TreeNode node)
        {
            if (IntrusionPanelArmAway == null)
            {
                return;
            }
            IntrusionPanelArmAway(node);
        }

        public event NodeHandler IntrusionPanelArmStay;

        private void FireIntrusionPanelArmStay(TreeNode node)
        {
            if (IntrusionPanelArmStay == null)
            {
                return;
            }
            IntrusionPanelArmStay(node);
        }

        public event NodeHandler IntrusionPanelDisarm;

        private void FireIntrusionPanelDisarm(TreeNode node)
        {
            if (IntrusionPanelDisarm == null)
            {
                return;
            }
            IntrusionPanelDisarm(node);
        }

        /// <summary>
        /// Area selection passes both the tree node and the area object to subscribers.
        /// </summary>
        public event NodeIntrusionAreaHandler IntrusionAreaNodeSelected;
        private void FireIntrusionAreaNodeSelected(TreeNode node, FenvoBex.TruNav.Common.IntrusionArea area)
        {
            if (IntrusionAreaNodeSelected == null)
            {
                return;
            }
            IntrusionAreaNodeSelected(node, area);
        }

        public event NodeIntrusionPanelHandler IntrusionPanelNodeSelected;

        private void FireIntrusionPanelNodeSelected(TreeNode node, IntrusionPanel panel)
        {
            if (IntrusionPanelNodeSelected == null)
            {
                return;
            }
            IntrusionPanelNodeSelected(node, panel);
        }

        /// <summary>
        /// Permission query: with no subscriber the Fire helper returns false, which denies title
        /// editing.
        /// </summary>
        public event BoolNodeIntrusionPanelHandler IntrusionPanelTitleEditingAllowed;

        private bool FireIntrusionPanelTitleEditingAllowed(TreeNode node, IntrusionPanel panel)
        {
            if (IntrusionPanelTitleEditingAllowed == null)
            {
                return false;
            }
            return IntrusionPanelTitleEditingAllowed(node, panel);
        }

        /// <summary>
        /// The subscriber may return a different name to use. With no subscriber the proposed name
        /// comes back unchanged.
        /// </summary>
        public event RenameIntrusionPanelTitleEditedHandler IntrusionPanelTitleEdited;

        private string FireIntrusionPanelTitleEdited(TreeNode node, IntrusionPanel panel, string newName)
        {
            if (IntrusionPanelTitleEdited == null)
            {
                return newName;
            }
            return IntrusionPanelTitleEdited(node, panel, newName);
        }

        public event NodeHandler IntrusionPanelDeletePanel;

        private void FireIntrusionPanelDeletePanel(TreeNode node)
        {
            if (IntrusionPanelDeletePanel == null)
            {
                return;
            }
            IntrusionPanelDeletePanel(node);
        }

        /// <summary>
        /// Like the other permission queries, area dragging is refused unless a subscriber returns
        /// true.
        /// </summary>
        public event BoolNodeIntrusionAreaHandler IntrusionAreaDraggingAllowed;

        private bool FireIntrusionAreaDraggingAllowed(TreeNode node, FenvoBex.TruNav.Common.IntrusionArea area)
        {
            if (IntrusionAreaDraggingAllowed == null)
            {
                return false;
            }
            return IntrusionAreaDraggingAllowed(node, area);
        }

        public event NodeIntrusionPanelHandler IntrusionPanelMoved;

        private void FireIntrusionPanelMoved(TreeNode node, IntrusionPanel panel)
        {
            if (IntrusionPanelMoved == null)
            {
                return;
            }
            IntrusionPanelMoved(node, panel);
        }

        /// <summary>
        /// Rearranging panels is refused by default in the same way when nobody subscribes.
        /// </summary>
        public event BoolNodeIntrusionPanelHandler IntrusionPanelRearrangingAllowed;

        private bool FireIntrusionPanelRearrangingAllowed(TreeNode node, IntrusionPanel panel)
        {
            if (IntrusionPanelRearrangingAllowed == null)
            {
                return false;
            }
            return IntrusionPanelRearrangingAllowed(node, panel);
        }

        public event NodeHandler IntrusionPanelConnect;

        private void FireIntrusionPanelConnect(TreeNode node)
        {
            if (IntrusionPanelConnect == null)
            {
                return;
            }
            IntrusionPanelConnect(node);
        }

        public event NodeHandler IntrusionPanelConfigure;

        private void FireIntrusionPanelConfigure(TreeNode node)
        {
            if (IntrusionPanelConfigure == null)
            {
                return;
            }
            IntrusionPanelConfigure(node);
        }

        public event NodeHandler IntrusionPanelProperties;
        private void FireIntrusionPanelProperties(TreeNode node)
        {
            if (IntrusionPanelProperties == null)
            {
                return;
            }
            IntrusionPanelProperties(node);
        }

        /// <summary>
        /// Sensor dragging uses the same false-by-default rule.
        /// </summary>
        public event BoolNodeIntrusionSensorHandler IntrusionSensorDraggingAllowed;

        private bool FireIntrusionSensorDraggingAllowed(TreeNode node, IntrusionSensor sensor)
        {
            if (IntrusionSensorDraggingAllowed == null)
            {
                return false;
            }
            return IntrusionSensorDraggingAllowed(node, sensor);
        }

        /// <summary>
        /// Each call builds a new uppercase, bold root node for panels and points
        /// treeNodeIntrusionPanels at it. A node added by an earlier call stays where it was put.
        /// </summary>
        public TreeNode IntrusionPanelsNodeAdd()
        {
            treeNodeIntrusionPanels = new TreeNode(CoordinatorText.GetText(TextId.IntrusionPanels).ToUpper());
            // The bold font is taken from the TreeView's own font, so it follows that font's
            // family and size.
            treeNodeIntrusionPanels.NodeFont = new Font(this.treeView.Font, FontStyle.Bold);

            int imageIndex = IntrusionPanelImageIndex();
            treeNodeIntrusionPanels.ImageIndex = imageIndex;
            treeNodeIntrusionPanels.SelectedImageIndex = imageIndex;
            treeNodeIntrusionPanels.ToolTipText = IntrusionPanelsToolTip();

            // The panels node goes under the server node when one exists; otherwise it becomes a
            // top-level node of the tree.
            if (this.TreeNodeServer != null)
            {
                this.TreeNodeServer.Nodes.Add(this.treeNodeIntrusionPanels);
            }
            else
            {
                this.treeView.Nodes.Add(this.treeNodeIntrusionPanels);
            }
            return treeNodeIntrusionPanels;
        }

        /// <summary>
        /// Returns one fixed icon whatever the state, so a license refresh re-applies the same
        /// image.
        /// </summary>
        private int IntrusionPanelImageIndex()
        {
            return (int)TruNavIcon.TruNav;
        }

        public string IntrusionPanelsToolTip()
        {
            return CoordinatorText.GetText(TextId.IntrusionPanels);
        }

        /// <summary>
        /// Does nothing until IntrusionPanelsNodeAdd has created the root node. After that it
        /// re-applies the icon and tooltip, then expands or collapses the root as requested.
        /// </summary>
        public void IntrusionDetectionPanelRefreshLicenseStatus(bool expand)
        {
            if (treeNodeIntrusionPanels == null)
            {
                return;
            }

            var imageIndex = IntrusionPanelImageIndex();
            treeNodeIntrusionPanels.SelectedImageIndex = imageIndex;
            treeNodeIntrusionPanels.ImageIndex = imageIndex;
            treeNodeIntrusionPanels.ToolTipText = IntrusionPanelsToolTip();

            if (expand)
            {
                treeNodeIntrusionPanels.Expand();
            }
            else
            {
                treeNodeIntrusionPanels.Collapse();
            }

        }

        /// <summary>
        /// Linear scan that compares Ids. Every node in AllNodesIntrusionDetectionPanel is expected
        /// to carry an IntrusionPanel in its Tag.
        /// </summary>
        public bool ContainsIntrusionDetectionPanel(IntrusionPanel icp)
        {
            foreach (var alarmPanel in AllNodesIntrusionDetectionPanel)
            {
                if (icp.Id == (alarmPanel.Tag as IntrusionPanel).Id)
                {
                    return true;
                }
            }
            return false;
        }

        public void IntrusionPanelUpdate(IntrusionPanel panel)
        {
            // The finally block runs EndUpdate on every exit path, including the early returns
            // after BeginUpdate.
            try
            {
                if (treeView.IsDisposed)
                {
                    return;
                }
                if (panel == null)
                {
                    return;
                }

                // Suspends repainting while the area children are rebuilt and the node may be
                // moved.
                treeView.BeginUpdate();

                // The search starts at the panels root and descends only into folder nodes. A
                // panel with no node there is ignored, so this method never adds panels.
                TreeNode panelNode = IntrusionPanelNodeFind(treeNodeIntrusionPanels, panel);
                if (panelNode == null)
                {
                    return;
                }

                // Online gives _A and offline gives _C, the same choice IntrusionPanelImageIndex
                // makes.
                int imageIndex = panel.IsOnline ? (int)TruNavIcon.ACK_OKShield_Fill_A : (int)TruNavIcon.ACK_OKShield_Fill_C;
                // Text is assigned only when it differs, which avoids a needless relabel.
                if (panelNode.Text != panel.Title)
                {
                    panelNode.Text = panel.Title;
                }
                panelNode.ImageIndex = imageIndex;
                panelNode.SelectedImageIndex = imageIndex;
                panelNode.ToolTipText = panel.Title;
                // The Tag is replaced with the new panel object, so later lookups and handlers see
                // the latest data.
                panelNode.Tag = panel;
                // Area children are always cleared but rebuilt only for an online panel. An
                // offline panel keeps its node and shows no areas.
                panelNode.Nodes.Clear(); // should exist in case panel offline and online, maintain node always
                if (panel.IsOnline)
                {
                    //update area node when it is online.
                    foreach (IntrusionArea iArea in panel.Areas)
                    {
                        TreeNode areaNode = new TreeNode(iArea.Title);
                        areaNode.Tag = iArea;
                        // The tooltip text comes from the area's current status, not its title.
                        areaNode.ToolTipText = GetTooltipText(iArea.CurrentStatus);
                        areaNode.NodeFont = new Font(Settings.Default.ServerBrowserFontName, 8.25F, FontStyle.Regular);

                        // Same status-to-icon mapping as GetAreaIconIndex: ArmedPartial and
                        // ArmedAway have their own icons, and ReadyToArm and all other states
                        // share the filled shield.
                        switch (iArea.CurrentStatus)
                        {
                            case AreaStatus.ArmedPartial:
                                areaNode.ImageIndex = (int)TruNavIcon.Ackl_Iarms_Fill;
                                areaNode.SelectedImageIndex = (int)TruNavIcon.Ackl_Iarms_Fill;
                                break;
                            case AreaStatus.ArmedAway:
                                areaNode.ImageIndex = (int)TruNavIcon.ACK_Iarm_Fill;
                                areaNode.SelectedImageIndex = (int)TruNavIcon.ACK_Iarm_Fill;
                                break;
                            case AreaStatus.ReadyToArm:
                                areaNode.ImageIndex = (int)TruNavIcon.ACK_OKShield_Fill;
                                areaNode.SelectedImageIndex = (int)TruNavIcon.ACK_OKShield_Fill;
                                break;
                            default:
                                areaNode.ImageIndex = (int)TruNavIcon.ACK_OKShield_Fill;
                                areaNode.SelectedImageIndex = (int)TruNavIcon.ACK_OKShield_Fill;
                                break;
                        }
                        panelNode.Nodes.Add(areaNode);
                    }
                }
                panelNode.NodeFont = new Font(Settings.Default.ServerBrowserFontName, 8.25F, FontStyle.Regular);

                // The node is moved only when the panel's folder no longer matches the node's
                // parent.
                if (IntrusionPanelParentChanged(panel, panelNode))
                {
                    //IntrusionPanel moved. Remove the node
                    panelNode.Parent.Nodes.Remove(panelNode);
                    // A panel with no folder returns to the panels root; otherwise its folder node
                    // is looked up by Id. If that folder node is not found, the panel node stays
                    // detached from the tree.
                    TreeNode parentNode = panel.Folder == null ? treeNodeIntrusionPanels : IntrusionPanelFolderNodeFind(panel.Folder.Id);
                    if (parentNode != null)
                    {
                        // Keeps siblings ordered by title. A negative index means no sibling sorts
                        // at or after the title, so the node is appended.
                        int index = IntrusionPanelGetIndexOf(parentNode, panel);
                        if (index < 0)
                        {
                            parentNode.Nodes.Add(panelNode);
                        }
                        else
                        {
                            parentNode.Nodes.Insert(index, panelNode);
                        }
                    }
                }
            }
            finally
            {
                treeView.EndUpdate();
            }
        }

        /// <summary>
        /// Picks online or offline handling of logical views; the tree check and null check make
        /// this safe to call after disposal or with no panel.
        /// </summary>
        public void IntrusionPanelLogicalViewUpdate(IntrusionPanel panel)
        {
            if (treeView.IsDisposed == true)
            {
                return;
            }
            if (panel == null)
            {
                return;
            }

            if (panel.IsOnline)
            {

                IntrusionPanelLogicalViewOnlineUpdate(panel);
            }
            else
            {
                IntrusionPanelLogicalViewOfflineUpdate(panel);
            }
        }

        /// <summary>
        /// The early return fires only for an online panel that has areas. Reached from
        /// IntrusionPanelLogicalViewUpdate, the panel is always offline, so its area nodes are
        /// removed from the logical views.
        /// </summary>
        private void IntrusionPanelLogicalViewOfflineUpdate(IntrusionPanel panel)
        {
            if ((panel.IsOnline) && (panel.Areas.Count > 0))
            {
                return;
            }
            // A null or empty list means the logical views show no areas of this panel.
            List<TreeNode> logicalAreaNodes = LogicalViewIntrusionAreaNodesGet(panel);
            if ((logicalAreaNodes == null) || (logicalAreaNodes.Count == 0))
            {
                return;
            }
            // Iterates a copy because Remove changes the node collections involved.
            foreach (TreeNode logicalAreaNode in logicalAreaNodes.ToArray())
            {
                logicalAreaNode.Remove();
            }
        }

        /// <summary>
        /// Asks the data store to refresh its logical view area lists, collects each distinct view
        /// that holds any area of this panel, and then updates each collected view once.
        /// </summary>
        private void IntrusionPanelLogicalViewOnlineUpdate(IntrusionPanel panel)
        {
            List<LogicalView> logicalViews = new List<LogicalView>();
            Builder.CoordinatorDataStore.LogicalViewUpdateAreas();
            foreach (LogicalView view in Builder.CoordinatorDataStore.LogicalViews.ToArray())
            {
                foreach (IntrusionArea area in view.AreaList.ToArray())
                {
                    // Areas belong to a panel through area.Panel; matching is by Id, not by
                    // reference.
                    if (area.Panel.Id != panel.Id)
                    {
                        continue;
                    }
                    // Once the view is already listed, a later matching area breaks out of the
                    // inner loop, since one entry per view is enough.
                    if (logicalViews.Contains(view))
                    {
                        break;
                    }
                    logicalViews.Add(view);
                }
            }
            foreach (LogicalView view in logicalViews)
            {
                LogicalViewUpdate(view);
            }
        }

        /// <summary>
        /// Finds the first child whose text sorts at or after the title, ignoring case. With
        /// children "Alpha" and "Delta" and title "beta": "beta" is greater than "Alpha" but less
        /// than "Delta", so the result is 1 and the panel goes before Delta. Folder nodes are
        /// compared by their text as well.
        /// </summary>
        private int IntrusionPanelGetIndexOf(TreeNode parentNode, IntrusionPanel panel)
        {
            // returns the index in the empty.Nodes.Add(...) list to place panel. Sorting is based on panel.Title by insertion into the existing list.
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
        /// Worked cases: no folder, or folder Id -1, and the parent is the panels root gives false.
        /// No folder and any other parent gives true. Folder Id -1 with a parent that is not the
        /// root falls through to the folder checks below. panelNode must have a parent.
        /// </summary>
        private bool IntrusionPanelParentChanged(IntrusionPanel panel, TreeNode panelNode)
        {
            if (panel.Folder == null || panel.Folder.Id == -1)
            {
                //this device has to be in select system part
                if (panelNode.Parent == treeNodeIntrusionPanels)
                {
                    return false;
                }
            }
            if (panel.Folder == null)
            {
                return true;
            }
            //check the folder
            if (panelNode.Parent.Tag == null)
            {
                return true;
            }
            // Otherwise the parent's Tag is read as an IntrusionPanelFolder and its Id is compared
            // with the panel's folder Id.
            if (!(panel.Folder.Id == (panelNode.Parent.Tag as IntrusionPanelFolder).Id))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks all direct children before descending, so a panel directly under parentNode is
        /// found without recursion. Only children tagged IntrusionPanelFolder are searched
        /// recursively, depth-first in child order.
        /// </summary>
        private TreeNode IntrusionPanelNodeFind(TreeNode parentNode, IntrusionPanel panel)
        {
            if (parentNode == null)
            {
                return null;
            }

            foreach (TreeNode treeNode in parentNode.Nodes)
            {
                IntrusionPanel iPanel = treeNode.Tag as IntrusionPanel;
                if (iPanel != null)
                {
                    if (panel.Id == iPanel.Id)
                    {
                        return treeNode;
                    }
                }
            }

            foreach (TreeNode treeNode in parentNode.Nodes)
            {
                if (treeNode.Tag is IntrusionPanelFolder)
                {
                    TreeNode retNode = IntrusionPanelNodeFind(treeNode, panel);
                    if (retNode != null)
                    {
                        return retNode;
                    }
                }
            }
            return null;

        }

        #endregion

        #region events for network devicesNode/intrusion panels

        /// <summary>
        /// Handlers for the panels root menu use the same pattern: ignore a click with no
        /// selection, otherwise forward the selected node.
        /// </summary>
        private void intrusionPanelsToolStripMenuItemAddDeviceManually_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelsAddPanelManually(treeView.SelectedNode);
        }

        private void intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelsAddPanelViaDiscovery(treeView.SelectedNode);
        }

        private void intrusionPanelsToolStripMenuItemAddFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelsAddFolder(treeView.SelectedNode);
        }

        private void intrusionPanelsToolStripMenuItemDisarmAllGlobal_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelsDisarmAll(treeView.SelectedNode);
        }

        private void intrusionPanelsToolStripMenuItemGlobalArmAway_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelsArmAwayAll(treeView.SelectedNode);
        }

        private void intrusionPanelsToolStripMenuItemGlobalArmStay_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionPanelsArmStayAll(treeView.SelectedNode);
        }
        #endregion

        #region notifiers for network devicesNode/intrusion panels

        /// <summary>
        /// Root-level notifiers carry only the node; subscribers read any data they need from it.
        /// </summary>
        public event NodeHandler IntrusionPanelsTreeNodeSelected;

        private void FireIntrusionPanelsTreeNodeSelected(TreeNode node)
        {
            if (IntrusionPanelsTreeNodeSelected == null)
            {
                return;
            }
            IntrusionPanelsTreeNodeSelected(node);
        }


        public event NodeHandler IntrusionPanelsAddFolder;

        private void FireIntrusionPanelsAddFolder(TreeNode node)
        {
            if (IntrusionPanelsAddFolder == null)
            {
                return;
            }
            IntrusionPanelsAddFolder(node);
        }

        public event NodeHandler IntrusionPanelsAddPanelManually;

        private void FireIntrusionPanelsAddPanelManually(TreeNode node)
        {
            if (IntrusionPanelsAddPanelManually == null)
            {
                return;
            }
            IntrusionPanelsAddPanelManually(node);
        }

        public event NodeHandler IntrusionPanelsAddPanelViaDiscovery;

        private void FireIntrusionPanelsAddPanelViaDiscovery(TreeNode node)
        {
            if (IntrusionPanelsAddPanelViaDiscovery == null)
            {
                return;
            }
            IntrusionPanelsAddPanelViaDiscovery(node);
        }


        /// <summary>
        /// The global disarm and arm events below act on the panels root selection, not on a single
        /// panel.
        /// </summary>
        public event NodeHandler IntrusionPanelsDisarmAll;

        private void FireIntrusionPanelsDisarmAll(TreeNode node)
        {
            if (IntrusionPanelsDisarmAll == null)
            {
                return;
            }
            IntrusionPanelsDisarmAll(node);
        }

        public event NodeHandler IntrusionPanelsArmAwayAll;

        private void FireIntrusionPanelsArmAwayAll(TreeNode node)
        {
            if (IntrusionPanelsArmAwayAll == null)
            {
                return;
            }
            IntrusionPanelsArmAwayAll(node);
        }

        public event NodeHandler IntrusionPanelsArmStayAll;

        private void FireIntrusionPanelsArmStayAll(TreeNode node)
        {
            if (IntrusionPanelsArmStayAll == null)
            {
                return;
            }
            IntrusionPanelsArmStayAll(node);
        }


        #endregion

        #region methods for intrusion area

        /// <summary>
        /// Area menu handlers forward the selected area node in the same way.
        /// </summary>
        private void intrusionAreaToolStripMenuItemArmAway_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionAreaArmAway(treeView.SelectedNode);
        }

        private void intrusionAreaToolStripMenuItemArmStay_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionAreaArmStay(treeView.SelectedNode);
        }

        private void intrusionAreaToolStripMenuItemDisarm_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionAreaDisarm(treeView.SelectedNode);
        }

        private void intrusionAreaToolStripMenuItemShowInMap_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }
            FireIntrusionAreaShowInMap(treeView.SelectedNode);

        }

        /// <summary>
        /// The delegate carries only the node, so the area argument of the Fire helper is accepted
        /// but not passed on.
        /// </summary>
        public event NodeHandler IntrusionAreaDoubleClicked;

        private void FireIntrusionAreaDoubleClicked(TreeNode node, IntrusionArea area)
        {
            if (IntrusionAreaDoubleClicked == null)
            {
                return;
            }
            IntrusionAreaDoubleClicked(node);
        }

        public event NodeHandler IntrusionAreaArmAway;

        private void FireIntrusionAreaArmAway(TreeNode node)
        {
            if (IntrusionAreaArmAway == null)
            {
                return;
            }
            IntrusionAreaArmAway(node);
        }

        public event NodeHandler IntrusionAreaArmStay;

        private void FireIntrusionAreaArmStay(TreeNode node)
        {
            if (IntrusionAreaArmStay == null)
            {
                return;
            }
            IntrusionAreaArmStay(node);
        }

        public event NodeHandler IntrusionAreaDisarm;

        private void FireIntrusionAreaDisarm(TreeNode node)
        {
            if (IntrusionAreaDisarm == null)
            {
                return;
            }
            IntrusionAreaDisarm(node);
        }

        public event NodeHandler IntrusionAreaShowInMap;

        private void FireIntrusionAreaShowInMap(TreeNode node)
        {
            if (IntrusionAreaShowInMap == null)
            {
                return;
            }
            IntrusionAreaShowInMap(node);
        }

        #endregion

        #region notifiers for decoders

        /// <summary>
        /// Refreshes the logical views first, then finds or rebuilds the decoder's node under its
        /// folder and refreshes its icon, text and tooltip.
        /// </summary>
        public void DecoderUpdate(EvsaNia.Decoder device)
        {
            DecoderStatusLogicalViewUpdate(device);

            TreeNode deviceNode = DecoderNodeFind(device.Id);
            TreeNode parentNode = null;

            // A folder that cannot be found means the node belongs directly under the decoders
            // root.
            parentNode = DecoderFolderNodeFind(device.ParentFolderId);
            if (parentNode == null) { parentNode = treeNodeDecoders; }
            // A decoder with no node is added only when the user can access it; otherwise the
            // method ends at the null check below.
            if (deviceNode == null)
            {
                 if (Builder.CoordinatorNavigator.IsDecoderAccessibleToUser(device))
                 {
                    deviceNode = DecoderAdd(parentNode, device,true);
                 }
            }
            else
            {
                // A decoder that moved to another folder is re-parented as it is, keeping its
                // existing view children.
                if (deviceNode.Parent != parentNode)
                {
                    deviceNode.Parent.Nodes.Remove(deviceNode);
                    parentNode.Nodes.Add(deviceNode);
                }
                else
                {
                    //update only
                    deviceNode.Parent.Nodes.Remove(deviceNode);
                    // Captures the old node's expansion state so the rebuilt node can be
                    // re-expanded.
                    bool isNodeExpanded = deviceNode.IsExpanded;
                    if (Builder.CoordinatorNavigator.IsDecoderAccessibleToUser(device))
                    {
                        // The old node was removed first, so the Id lookup inside DecoderAdd finds
                        // nothing and builds a new node with fresh view children. If access is
                        // lost, the node stays removed.
                        deviceNode = this.DecoderAdd(parentNode, device,true);
                        if(isNodeExpanded) deviceNode.Expand();
                    }
                    else
                    {
                        deviceNode = null;
                    }
                }
               
            }
            // A null node here means the decoder was not added or was removed for lack of access.
            if (deviceNode == null)
            {
                return;
            }
            // For a node DecoderAdd just built, this repeats the icon and tooltip it set, and also
            // covers nodes that were only moved.
            int imageIndex = DecoderImageIndexGet(device);
            if (deviceNode.Text != device.Title)
            {
                deviceNode.Text = device.Title;
            }
            deviceNode.ImageIndex = imageIndex;
            deviceNode.SelectedImageIndex = imageIndex;
            deviceNode.ToolTipText = DeviceToolTip(device);
            // Forces the tree to repaint the invalidated area right away.
            deviceNode.TreeView.Update();
        }


        /// <summary>
        /// Only the decoder's null state is checked. After the data store refreshes decoder data,
        /// every logical view is updated, not just those holding this decoder.
        /// </summary>
        public void DecoderLogicalViewUpdate(EvsaNia.Decoder decoder)
        {
            if (treeView.IsDisposed == true)
            {
                return;
            }
            if (decoder == null)
            {
                return;
            }
            Builder.CoordinatorDataStore.LogicalViewUpdateDecoder();
            foreach (LogicalView view in Builder.CoordinatorDataStore.LogicalViews)
            {
                LogicalViewUpdate(view);
            }
        }

        /// <summary>
        /// Returns the existing node when a node with the decoder's Id is already under the
        /// decoders root; parentNode and showViews are then ignored.
        /// </summary>
        public TreeNode DecoderAdd(TreeNode parentNode, EvsaNia.Decoder device
        , bool showViews = true)
        {
            TreeNode node = DecoderNodeFind(device.Id);
            if (node != null)
            {
                return node;
            }

            int imageIndex = DecoderImageIndexGet(device);
            TreeNode deviceNode = new TreeNode(device.Title, imageIndex, imageIndex);
            deviceNode.Name = device.Title;
            deviceNode.Tag = device;
            deviceNode.ToolTipText = DeviceToolTip(device);
            deviceNode.NodeFont = new Font(Settings.Default.ServerBrowserFontName, 8.25F, FontStyle.Regular);
            // View children are built only when the decoder is connected, its Tag is a DeviceInfo
            // with valid credentials, and showViews is true.
            DeviceInfo deviceInfo = device.Tag as DeviceInfo;

            if (device.IsConnected && deviceInfo != null && deviceInfo.HasValidCredentials && showViews)
            {
                foreach (SceneView view in device.SceneViews)
                {
                    // Each view starts with the off icon and switches to the on icon when it is
                    // active.
                    int imageIndexView = this.DecoderViewOffImageIndexGet();
                    if (view.IsActive)
                    {
                        imageIndexView = DecoderViewOnImageIndexGet();
                    }
                    TreeNode viewNode = new TreeNode(view.Title, imageIndexView, imageIndexView);
                    viewNode.Tag = view;
                    viewNode.NodeFont = new Font(Settings.Default.ServerBrowserFontName, 8.25F, FontStyle.Regular);
                    deviceNode.Nodes.Add(viewNode);
                }
            }
            // A null parent means the decoders root.
            if (parentNode == null)
            {
                parentNode = treeNodeDecoders;
            }
            // A negative index appends. An index up to Count is passed to Insert, and Insert at
            // Count also appends; a larger index appends too.
            int index = DecoderIndexOfGet(parentNode, device.Title);
            if (index < 0)
            {
                parentNode.Nodes.Add(deviceNode);
            }
            else
            {
                if (index < (parentNode.Nodes.Count + 1))
                {
                    parentNode.Nodes.Insert(index, deviceNode);
                }
                else
                {
                    parentNode.Nodes.Add(deviceNode);
                }
            }
            return deviceNode;
        }

        /// <summary>
        /// Rebuilds the view children of a connected decoder from its current SceneViews. Unlike
        /// DecoderAdd it does not check credentials. For a disconnected decoder, or a node not
        /// tagged with a Decoder, the children stay unchanged.
        /// </summary>
        public void RefreshOutputViews(TreeNode treeNode)
        {
            Decoder decoder = treeNode.Tag as Decoder;
            if (decoder == null)
            {
                return;
            }
            if (decoder.IsConnected == true)
            {
                treeNode.Nodes.Clear();
                foreach (SceneView view in decoder.SceneViews)
                {
                    int imageIndexView = DecoderViewOffImageIndexGet();
                    if (view.IsActive == true)
                    {
                        imageIndexView = DecoderViewOnImageIndexGet();
                    }
                    TreeNode viewNode = new TreeNode(view.Title, imageIndexView, imageIndexView);
                    viewNode.Tag = view;
                    viewNode.NodeFont = new Font(Settings.Default.ServerBrowserFontName, 8.25F, FontStyle.Regular);
                    treeNode.Nodes.Add(viewNode);
                }
            }
        }


        /// <summary>
        /// returns the index in the empty.Nodes.Add(...) list to place device. Sorting is based on device.Title by insertion into the existing list.
        /// </summary>
        private int DecoderGetIndexOf(TreeNode parentNode, Device device)
        {
            if (device == null)
            {
                return -1;
            }

            // Same rule as IntrusionPanelGetIndexOf: the index of the first child whose text is at
            // or after the title, ignoring case, or -1 to append.
            foreach (TreeNode node in parentNode.Nodes)
            {
                if (string.Compare(device.Title, node.Text, true) <= 0)
                {
                    return node.Index;
                }
            }
            return -1;
        }

        /// <summary>
        /// returns true if node contains a node that represents device, else returns false.
        /// </summary>
        private bool ContainsDecoderNode(TreeNode node, Decoder device)
        {
            // A null node means the decoders root. Inside a folder, only the first child whose
            // text equals the decoder title is examined, and its result is returned; children with
            // other titles, including subfolders, are not searched.
            if (node == null)
            {
                node = treeNodeDecoders;
            }
            if (node.Tag is DecoderFolder)
            {
                foreach (TreeNode nodex in node.Nodes)
                {
                    if (nodex.Text != device.Title)
                    {
                        continue;
                    }
                    return ContainsDecoderNode(nodex, device);
                }
            }
            else
            {
                // A node with no Decoder tag matches nothing; a decoder node matches when its Id
                // equals the device's Id.
                Decoder decoder = node.Tag as Decoder;
                if (decoder == null)
                {
                    return false;
                }
                return (decoder.Id == device.Id);
            }
            return false;
        }

        /// <summary>
        /// The object overload searches from the decoders root by the decoder's Id. The int
        /// overload delegates to DeviceNodeFind, also starting at the decoders root.
        /// </summary>
        public TreeNode DecoderNodeFind(EvsaNia.Decoder device)
        {
            return DecoderNodeFind(treeNodeDecoders, device);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="deviceId">device Id</param>
        /// <returns>Tree node for the given device or null</returns>
        public TreeNode DecoderNodeFind(int deviceId)
        {
            return DeviceNodeFind(deviceId, treeNodeDecoders);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="device">device</param>
        /// <returns>tree node</returns>
        private TreeNode DecoderNodeFind(TreeNode parentNode, EvsaNia.Decoder device)
        {
            // Same two-pass search as IntrusionPanelNodeFind: direct decoder children are checked
            // first, then the search recurses into children tagged DecoderFolder.
            if (parentNode == null)
            {
                return null;
            }


            foreach (TreeNode node in parentNode.Nodes)
            {
                EvsaNia.Decoder d = node.Tag as EvsaNia.Decoder;
                if (d == null)
                {
                    continue;
                }
                // Matching is by Id, so a node whose Tag holds an older Decoder object for the
                // same Id still matches.
                if (device.Id == d.Id)
                {
                    return node;
                }
            }

            foreach (TreeNode node in parentNode.Nodes)
            {
                if (node.Tag is DecoderFolder)
                {
                    TreeNode retNode = DecoderNodeFind(node, device);
                    if (retNode != null)
                    {
                        return retNode;
                    }
                }
            }
            return null;
        }

        #endregion
    }
}
