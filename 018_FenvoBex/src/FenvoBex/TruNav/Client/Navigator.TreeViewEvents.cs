/*
 * Turns the navigator tree view's mouse, checkbox, expand and selection events into the control's
 * own typed events. Handlers classify a node by testing the Is...Node predicates in a fixed order;
 * the first match wins. They then call a Fire method with the node's Tag cast to the matching
 * model type, or with the parent's Tag for child rows such as doors, sensors and speaker outputs.
 * The _selectionFromTreeView flag is set true while double-click and selection notifications are
 * raised and false afterwards, so listeners can tell where a selection came from.
 * SelectionFromViewer suppresses re-notification when the change came from the viewer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : UserControl
    {
        /// <summary>
        /// Finds the sorted insert position for nodeText among parentNode's children. It returns
        /// the index of the first child whose Text compares equal to or after nodeText, using
        /// culture-sensitive String.Compare. For example, with children "Alpha" and "Delta",
        /// "Bravo" sorts after Alpha and before Delta, so the result is 1. An equal text also
        /// returns that child's index, so a duplicate lands in front of it. It returns -1 for a
        /// null parent, a parent with no children, or text that sorts after every child.
        /// </summary>
        private int GetIndexOf(TreeNode parentNode, string nodeText)
        {
            if (parentNode == null) return -1;
            if (parentNode.Nodes.Count == 0) return -1;

            foreach (TreeNode node in parentNode.Nodes)
            {
                if (String.Compare(nodeText, node.Text) <= 0)
                    return node.Index;
            }
            return -1;
        }

        /// <summary>
        /// Maps a node to a DirectoryNodeType by testing predicates in this order and returning on
        /// the first hit, so the order decides the result if a node satisfies two predicates. Nodes
        /// that match none return Unknown, including root nodes such as Devices or Maps and group
        /// or user nodes.
        /// </summary>
        protected DirectoryNodeType GetNodeType(TreeNode node)
        {
            if (IsDeviceFolderNode(node))
                return DirectoryNodeType.DeviceFolder;
            if (IsDeviceNode(node))
                return DirectoryNodeType.Device;

            if (IsCameraNode(node))
                return DirectoryNodeType.Camera;

            if (IsLogicalViewFolderNode(node))
                return DirectoryNodeType.LogicalViewFolder;

            if (IsLogicalViewNode(node))
                return DirectoryNodeType.LogicalView;

            if (IsMapFolderNode(node))
                return DirectoryNodeType.MapFolder;
            if (IsMapNode(node))
                return DirectoryNodeType.Map;

            if (IsWebsiteFolderNode(node))
                return DirectoryNodeType.WebsiteFolder;

            if (IsWebsiteNode(node))
                return DirectoryNodeType.Website;

            if (IsAccessControlPanelFolderNode(node))
                return DirectoryNodeType.AccsessControlPanelFolder;

            if (IsAccessControlPanelNode(node))
                return DirectoryNodeType.AccessControlPanel;

            if (IsAccessControlDoorNode(node))
                return DirectoryNodeType.AccsessControlPanelDoor;

            if (IsIntrusionPanelNode(node))
                return DirectoryNodeType.IntrusionPanel;

            if (IsIntrusionPanelFolderNode(node))
                return DirectoryNodeType.IntrusionPanelFolder;
            if (IsIntrusionAreaNode(node))
                return DirectoryNodeType.IntrusionArea;
            if (IsIntrusionSensorNode(node))
                return DirectoryNodeType.IntrusionSensor;

            if (IsNetworkSwitchFolderNode(node))
                return DirectoryNodeType.NetworkSwitchDeviceFolder;
            if (IsNetworkSwitchDeviceNode(node))
                return DirectoryNodeType.NetworkSwitchDevice;
            if (IsNetworkSwitchPortNode(node))
                return DirectoryNodeType.NetworkSwitchPort;

            if (IsDecoderFolderNode(node))
                return DirectoryNodeType.DecoderFolder;
            if (IsDecoderNode(node))
                return DirectoryNodeType.Decoder;
            if (IsDecoderSceneNode(node))
                return DirectoryNodeType.DecoderScene;

            if (IsServerNode(node))
                return DirectoryNodeType.Server;

            if (IsDigitalOutputsFolderNode(node))
                return DirectoryNodeType.DigitalOutputsFolder;

            if (IsDigitalOutputNode(node))
                return DirectoryNodeType.DigitalOutput;

            if (IsPeopleCountingNode(node))
                return DirectoryNodeType.PeopleCounting;

            if (IsPeopleCountViewFolderNode(node))
                return DirectoryNodeType.PeopleCountingFolder;

            if (IsSpeakerNode(node))
                return DirectoryNodeType.Speaker;

            if (IsSpeakerFolderNode(node))
                return DirectoryNodeType.SpeakerFolder;

            if (IsParkingZoneViewNode(node))
                return DirectoryNodeType.ParkingZone;

            return DirectoryNodeType.Unknown;
        }

        /// <summary>
        /// Shows a node's context menu on right-button release. It does nothing when context menus
        /// are switched off, when the click is on empty space, when the node has no menu, or when a
        /// BeforeShowContextMenu subscriber vetoes it.
        /// </summary>
        private void TreeView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            if (!_showContextMenus) return;

            // e.X and e.Y are tree-view client coordinates; GetNodeAt returns null over blank
            // area, and a null node skips everything below.
            TreeNode node = treeView.GetNodeAt(e.X, e.Y);

            ContextMenuStrip menu = null;
            if (node != null)
            {
                // A null menu means this kind of node has no context menu, so nothing is shown.
                menu = ContextMenuGet(node);
                if (menu == null) return;

                if (!(FireBeforeShowContextMenu(node)))
                    return;

                // The point is converted to screen coordinates through the Navigator's own
                // PointToScreen and moved 3 pixels right of the cursor.
                Point menuPosition = PointToScreen(new Point(e.X + 3, e.Y));

                menu.Show(menuPosition);
            }
        }

        /// <summary>
        /// Raises one selection event per click based on the first predicate that matches, so
        /// branch order matters. Encoder and panoramic camera nodes are reported as a plain Device
        /// before the camera test is reached. Each `as` cast yields null rather than throwing when
        /// the Tag has another type. A node that matches no branch raises nothing.
        /// </summary>
        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode node = e.Node;
            if (node == null) return;

            if (IsServerNode(node))
            {
                FireNodeSelectedServer(node);
            }
            else if (IsGroupsNode(node))
            {
                FireNodeSelectedGroups(node);
            }
            else if (IsGroupNode(node))
            {
                FireNodeSelectedGroup(node, node.Tag as Group);
            }
            else if (IsUsersNode(node))
            {
                FireNodeSelectedUsers(node);
            }
            else if (IsUserNode(node))
            {
                FireNodeSelectedUser(node, node.Tag as User);
            }
            else if (IsDevicesNode(node))
            {
                FireDevicesNodeSelected(node);
            }
            else if (IsDeviceFolderNode(node))
            {
                FireDeviceFolderNodeSelected(node, node.Tag as DeviceFolder);
            }
            else if (IsDeviceNode(node))
            {
                FireNodeSelectedDevice(node, node.Tag as Device);
            }
            else if (IsEncoderNode(node))
            {
                FireNodeSelectedDevice(node, node.Tag as Device);
            }
            else if (IsPanoramicCameraNode(node))
            {
                FireNodeSelectedDevice(node, node.Tag as Device);
            }
            else if (IsCameraNode(node))
            {
                FireNodeSelectedCamera(node, node.Tag as Camera);
            }
            else if (IsMapsNode(node))
            {
                FireMapsNodeSelected(node);
            }
            else if (IsMapFolderNode(node))
            {
                FireMapFolderNodeSelected(node, node.Tag as MapFolder);
            }
            else if (IsMapNode(node))
            {
                FireNodeSelectedMap(node, node.Tag as Map);
            }
            else if (IsWebSitesNode(e.Node))
            {
                FireTreeNodeWebsiteSelected(e.Node);
            }
            else if (IsWebsiteFolderNode(e.Node))
            {
                FireWebsiteFolderNodeSelected(e.Node, e.Node.Tag as WebsiteFolder);
            }
            else if (IsWebsiteNode(e.Node))
            {
                FireWebsiteSelected(e.Node, e.Node.Tag as Website);
            }
            else if (IsAccessControlPanelsNode(node))
            {
                FireAccessControlPanelTreeNodeSelected(node);
            }
            else if (IsAccessControlPanelFolderNode(node))
            {
                FireAccsessControlPanelFolderNodeSelected(node, node.Tag as AccessControlPanelFolder);
            }
            else if (IsAccessControlPanelNode(node))
            {
                FireAccessControlPanelSelected(node, node.Tag as AccessControlPanel);
            }
            else if (IsAccessControlDoorNode(node))
            {
                // A door row reports its parent panel, so subscribers receive the
                // AccessControlPanel, not the door. This requires the door node to have a parent.
                FireAccessControlPanelSelected(node, node.Parent.Tag as AccessControlPanel);
            }
            else if (IsIntrusionPanelsNode(node))
            {
                FireIntrusionPanelsTreeNodeSelected(node);
            }
            else if (IsIntrusionPanelFolderNode(node))
            {
                FireIntrusionPanelFolderNodeSelected(node, node.Tag as IntrusionPanelFolder);
            }
            else if (IsIntrusionPanelNode(node))
            {
                FireIntrusionPanelNodeSelected(node, node.Tag as IntrusionPanel);
            }
            else if (IsIntrusionAreaNode(node))
            {
                FireIntrusionAreaNodeSelected(node, node.Tag as IntrusionArea);
            }
            else if (IsIntrusionSensorNode(node))
            {
                // A sensor row is reported as a selection of the intrusion panel held in its
                // parent's Tag.
                FireIntrusionPanelNodeSelected(node, node.Parent.Tag as IntrusionPanel);
            }
            else if (IsNetworkSwitchesNode(node))
            {
                FireNetworkSwitchesTreeNodeSelected(node);
            }
            else if (IsNetworkSwitchFolderNode(node))
            {
                FireNetworkSwitchFolderNodeSelected(node, node.Tag as NetworkSwitchDeviceFolder);
            }
            else if (IsNetworkSwitchDeviceNode(node))
            {
                FireNetworkSwitchDeviceNodeSelected(node, node.Tag as NetworkSwitchDevice);
            }
            else if (IsDecodersNode(node))
            {
                FireDecodersNodeSelected(node);
            }
            else if (IsDecoderFolderNode(node))
            {
                FireDecoderFolderNodeSelected(node, node.Tag as DecoderFolder);
            }
            else if (IsDecoderNode(node))
            {
                FireNodeSelectedDecoder(node, node.Tag as Decoder);
            }
            else if (IsPeopleCountingNode(node))
            {
                FireNodeSelectedPeopleCountView(node, node.Tag as PeopleCountView);
            }
            else if (IsPeopleCountingsNode(node))
            {
                FirePeopleCountViewsNodeSelected(node);
            }
            else if (IsPeopleCountViewFolderNode(node))
            {
                FirePeopleCountViewFolderNodeSelected(node, node.Tag as PeopleCountViewFolder);
            }
            else if (IsSpeakersNode(node))
            {
                FireSpeakersNodeSelected(node);
            }
            else if (IsSpeakerNode(node))
            {
                FireSpeakerNodeSelected(node, node.Tag as Speaker);
            }
            else if (IsSpeakerOutputNode(node))
            {
                // A speaker output row reports the Speaker held in its parent node's Tag.
                FireSpeakerNodeSelected(node, node.Parent.Tag as Speaker);
            }
            else if (IsSpeakerFolderNode(node))
            {
                FireSpeakerFolderNodeSelected(node, node.Tag as SpeakerFolder);
            }
            else if (IsParkingZoneNode(node))
            {
                // Clicking the parking zone root raises the ANPR views event, while a single
                // parking zone row raises FireNodeSelectedParkingZone with its ParkingZone Tag.
                FireAnprViewsNodeSelected(node);
            }
            else if (IsParkingZoneViewNode(node))
            {
                FireNodeSelectedParkingZone(node, node.Tag as ParkingZone);
            }
        }

        /// <summary>
        /// Makes selectedNode the Navigator's SelectedNode, but only when the sender is a
        /// TreeViewMultiSelect whose first root node is a server node. For any other sender, an
        /// empty tree, or a non-server first root, it returns without changing the selection.
        /// </summary>
        private void ServerNodeSelectionOnClick(object sender, TreeNode selectedNode)
        {
            TreeViewMultiSelect tree = sender as TreeViewMultiSelect;

            if (tree == null) return;
            if (tree.Nodes.Count == 0) return;

            TreeNode node = tree.Nodes[0];  // First level of the surviellance navigator
            if (IsServerNode(node))
                SelectedNode = selectedNode;
        }

        /// <summary>
        /// Handles double clicks only on leaf item types such as groups, users, devices, cameras,
        /// maps, websites, areas, doors, decoder scenes and speaker outputs. Folders and roots fall
        /// through without an event.
        /// </summary>
        private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            // Don't fire the double click event if the event is NOT on the selection node. This prevents
            // selecting additional stuff and generating confusing clicks.
            if (treeView.SelectedNode.Tag != e.Node.Tag) return;

            // Note that double-clicking will first cause the NodeMouseClick method to fire,
            // and then there will be messages that describe the double-click action.

            _selectionFromTreeView = true;
            // A decoder scene is activated on the Decoder held in its parent's Tag. A speaker
            // output is passed as the node itself so its relay outputs play.
            if (IsGroupNode(treeView.SelectedNode))
                FireGroupDoubleClicked(treeView.SelectedNode, treeView.SelectedNode.Tag as Group);
            else if (IsUserNode(treeView.SelectedNode))
                FireUserDoubleClicked(treeView.SelectedNode, treeView.SelectedNode.Tag as User);
            else if (IsDeviceNode(treeView.SelectedNode))
                FireDeviceDoubleClicked(treeView.SelectedNode, treeView.SelectedNode.Tag as Device);
            else if (IsCameraNode(treeView.SelectedNode))
                FireCameraDoubleClicked(treeView.SelectedNode, treeView.SelectedNode.Tag as Camera);
            else if (IsMapNode(treeView.SelectedNode))
                FireMapDoubleClicked(treeView.SelectedNode, treeView.SelectedNode.Tag as Map);
            else if (IsWebsiteNode(treeView.SelectedNode))
                FireWebsiteDoubleClicked(treeView.SelectedNode, treeView.SelectedNode.Tag as Website);
            else if (IsIntrusionAreaNode(treeView.SelectedNode))
                FireIntrusionAreaDoubleClicked(treeView.SelectedNode, treeView.SelectedNode.Tag as IntrusionArea);
            else if (IsAccessControlDoorNode(treeView.SelectedNode))
                FireAccessControlDoorDoubleClicked(treeView.SelectedNode, treeView.SelectedNode.Tag as AccessControlDoor);
            else if (IsDecoderSceneNode(TreeView.SelectedNode))
                FireDecoderSceneActivate(treeView.SelectedNode, treeView.SelectedNode.Parent.Tag as Decoder);
            else if (IsSpeakerOutputNode(treeView.SelectedNode))
                FireSpeakersPlayRelayOutputs(treeView.SelectedNode);
            _selectionFromTreeView = false;
        }

        // Sent only when the checkbox status of a node is changed. It is not sent when the checkbox is changed implicitly, say if all child nodes are checked automatically when the checkbox on their parent node is checked.
        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Forwards every AfterCheck notification unchanged to CheckBoxChanged subscribers.
            FireCheckBoxChanged(e.Node);
        }

        private void TreeView_AfterExpand(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            if (node == null) return;
            // Expanding a node may also select it, through ServerNodeSelectionOnClick, when the
            // tree is rooted at a server node.
            ServerNodeSelectionOnClick(sender, node);
        }

        /// <summary>
        /// Has no body, so expansion is never cancelled here.
        /// </summary>
        private void treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
        }

        // Called when single or multiple selections are altered. Distinquishing flag _selectionFromTreeView allows
        // other objects such as CameraView to ignore this event called as a side-effect of setting the tree view node.
        private void TreeView_NodeSelectionChanged(List<TreeNode> selectedNodes)
        {
            // Nothing to do here, the select nodes have been highlighted on the TreeView  
            if (SelectionFromViewer)
            {
                // A viewer-originated change only scrolls the first selected node into view. No
                // NodesSelectionChanged event is raised, which avoids echoing the viewer's own
                // selection back to it.
                if (selectedNodes.Count > 0)
                {
                    selectedNodes[0].EnsureVisible();
                }
                return;
            }

            // This is where the selection changes and does not come from the viewer
            // Send notification of this user action
            _selectionFromTreeView = true;
            // During this call SelectionFromTreeViewNodes reads true, so subscribers can ignore
            // changes they caused themselves.
            FireNodesSelectionChanged(selectedNodes);
            _selectionFromTreeView = false;
        }

        /// <summary>
        /// Reads and writes the multi-select tree's selection directly. The setter clears
        /// _selectionFromTreeView after assigning, marking a programmatic selection as not coming
        /// from the tree.
        /// </summary>
        public List<TreeNode> SelectedNodes
        {
            get { return treeView.SelectedNodes; }
            set
            {
                treeView.SelectedNodes = value;
                _selectionFromTreeView = false;
            }
        }

        /// <summary>
        /// True only while a double-click or tree-originated selection event is being raised.
        /// </summary>
        public bool SelectionFromTreeViewNodes
        {
            get { return _selectionFromTreeView; }
        }

        /// <summary>
        /// Calls Clear on the list returned by treeView.SelectedNodes. Unlike the setter, it leaves
        /// _selectionFromTreeView unchanged.
        /// </summary>
        public void ClearSelectedNodes()
        {
            SelectedNodes.Clear();
        }

        #region FireEvent 

        public event BoolNodeHandler BeforeShowContextMenu;

        /// <summary>
        /// With no subscribers the menu is allowed. With several subscribers, a multicast delegate
        /// returns only the last handler's result, so an earlier handler's false is overridden.
        /// </summary>
        public bool FireBeforeShowContextMenu(TreeNode node)
        {
            if (BeforeShowContextMenu == null)
                return true;
            return BeforeShowContextMenu(node);
        }

        public event NodeHandler CheckBoxChanged;
        /// <summary>
        /// The null check skips the call when CheckBoxChanged has no subscribers; FireNodeSelected
        /// and FireNodesSelectionChanged below follow the same pattern.
        /// </summary>
        private void FireCheckBoxChanged(TreeNode node)
        {
            if (CheckBoxChanged == null) return;
            CheckBoxChanged(node);
        }

        private void FireNodeSelected(TreeNode node)
        {
            if (NodeSelected == null) return;
            NodeSelected(node);
        }

        public event NodesSelectionHandler NodesSelectionChanged;

        private void FireNodesSelectionChanged(List<TreeNode> nodes)
        {
            if (NodesSelectionChanged == null) return;
            NodesSelectionChanged(nodes);
        }

        #endregion

        /// <summary>
        /// Disposes the components container only on an explicit Dispose call (disposing true) and
        /// only if it exists, then always lets the base UserControl release its resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
