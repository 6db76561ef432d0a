/*
 * Keeps the navigator tree's map-folder nodes in step with MapFolder objects, and decides for each
 * node type whether a label may be edited and what text it ends up with. Map folder nodes are
 * found by a depth-first search under the Maps root that matches MapFolder.Id. They are then
 * created, retitled or moved under their parent folder's node, at the position GetIndexOf gives.
 * Context-menu clicks and label edits become events: each Fire method invokes its event only when
 * a handler is attached, and the boolean permission events default to false. The Is...Node
 * predicates classify a node either by identity with a root node field or by the runtime type of
 * its Tag, and both label-edit handlers test them in a fixed order where the first match wins.
 * AfterLabelEdit cancels the control's own commit, writes the handler-returned text itself, and
 * uses a flag to ignore any AfterLabelEdit raised while it is still running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using TreeView = System.Windows.Forms.TreeView;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : UserControl
    {
        /// <summary>
        /// Update the Map Folder node for map
        /// </summary>
        /// <param name="folder"></param>
        public void MapFolderUpdate(MapFolder folder)
        {
            // A null folder is ignored rather than raising an exception.
            if (folder == null)
                return;
            // The node is looked up by Id, not by reference, so a fresh MapFolder instance with
            // the same Id still finds the existing node. If no node exists under the Maps root,
            // the update does nothing and no node is created here.
            var node = MapFolderNodeFind(folder.Id);
            if (node == null)
                return;
            const int imageIndex = ImageIndex.Folder;
            // Title, icon and font are refreshed on every call, before the move check below, so a
            // rename alone is applied even when the parent is unchanged.
            node.Text = folder.Title;
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            // Resets the node's font to the regular 8.25-point default family, replacing whatever
            // NodeFont the node had before.
            node.NodeFont = new Font(GlobalConstants.DefaultFontFamily, 8.25F, FontStyle.Regular);
            // Did we move the node?
            if (folder.Parent == null && node.Parent == treeNodeMaps)
                return;
            // Second no-move case: the folder has a parent, and the node's current parent node is
            // tagged with that parent, compared with == on the MapFolder values. A folder moved
            // from the root into a subfolder, or between two subfolders, fails both tests and is
            // moved.
            if (folder.Parent != null && folder.Parent == node.Parent.Tag as MapFolder)
                return;
            // Detaches the node together with its whole subtree; the same TreeNode instance is
            // reinserted below, so child folder nodes travel with it.
            node.Parent.Nodes.Remove(node);

            //Find the node and add the node
            TreeNode newParentNode = folder.Parent == null ? treeNodeMaps : MapFolderNodeFind(folder.Parent.Id);
            // The new parent is the Maps root for a top-level folder, otherwise the node found for
            // folder.Parent.Id by the same depth-first search.
            if (newParentNode != null)
            {
                // GetIndexOf gives this folder's position among the new parent's children; a
                // negative result appends at the end, any other value inserts there. For example,
                // with children [X, Y, Z] and index 1, the node lands between X and Y.
                int index = GetIndexOf(newParentNode, folder);
                //put at the end
                if (index < 0)
                    newParentNode.Nodes.Add(node);
                else
                    newParentNode.Nodes.Insert(index, node);
            }
        }

        /// <summary>
        /// Find the Node that corresponds to the map folder
        /// </summary>
        /// <param name="mapFolderId"></param>
        /// <returns></returns>
        public TreeNode MapFolderNodeFind(int mapFolderId)
        {
            // Searches only from the Maps root node, so nodes elsewhere in the tree are never
            // returned.
            return MapFolderNodeFind(mapFolderId, treeNodeMaps);
        }

        /// <summary>
        /// Depth-first, pre-order search: the node itself is tested before its children, children
        /// are visited in display order, and the first match is returned. For a tree Maps &gt; A(Id
        /// 3) &gt; B(Id 7), looking for 7 visits Maps, then A, then B, and returns B. The cost
        /// grows with the size of the whole Maps subtree.
        /// </summary>
        private TreeNode MapFolderNodeFind(int mapFolderId, TreeNode node)
        {
            // Ends the recursion safely when the Maps root itself is null, yielding null instead
            // of an exception.
            if (node == null)
                return null;
            // Nodes whose Tag is not a MapFolder are never matched themselves, but their children
            // are still searched.
            var mapFolder = node.Tag as MapFolder;

            if (mapFolder != null && mapFolder.Id == mapFolderId)
                return node;
            foreach (TreeNode nodeChild in node.Nodes)
            {
                TreeNode nodeFind = MapFolderNodeFind(mapFolderId, nodeChild);
                // A hit in any subtree ends the search at once, so if two nodes carried the same
                // Id only the first in pre-order is returned.
                if (nodeFind != null)
                    return nodeFind;
            }
            return null;
        }

        /// <summary>
        /// Add a tree node to the corresponding Map folder or main Maps node
        /// </summary>
        /// <param name="mapFolder"></param>
        public TreeNode MapFolderAdd(TreeNode parentNode, MapFolder mapFolder)
        {
            // A null parent means a top-level folder, placed directly under the Maps root.
            if (parentNode == null)
                parentNode = treeNodeMaps;
            // The existence check covers the whole Maps subtree, not just parentNode. If a node
            // with this Id exists anywhere, it is returned as is, without retitling or moving it,
            // so calling twice never creates a duplicate. A null mapFolder throws here on the Id
            // access.
            TreeNode node = MapFolderNodeFind(mapFolder.Id);
            if (node == null)
            {
                // The folder icon serves for both the normal and selected states, and the
                // MapFolder becomes the Tag, which is what MapFolderNodeFind and IsMapFolderNode
                // test later.
                node = new TreeNode(mapFolder.Title, ImageIndex.Folder, ImageIndex.Folder) { Tag = mapFolder };
                node.NodeFont = new Font(GlobalConstants.DefaultFontFamily, 8.25F, FontStyle.Regular);
                // Same placement rule as in MapFolderUpdate: a negative index appends, any other
                // value inserts at that position.
                var index = GetIndexOf(parentNode, mapFolder);
                if (index < 0)
                    parentNode.Nodes.Add(node);
                else
                    parentNode.Nodes.Insert(index, node);
            }
            // Returns either the new node or the one already present, so callers can use the
            // result in both cases.
            return node;
        }

        /// <summary>
        /// Matches by Id on the Tag of each node in AllNodesMapFolder, so a different instance with
        /// an equal Id counts as contained. The argument's Id is read only once a MapFolder tag is
        /// met, so a null argument throws only then.
        /// </summary>
        public bool ContainsMapFolder(MapFolder mapFolder)
        {
            foreach (TreeNode node in AllNodesMapFolder)
            {
                MapFolder current = node.Tag as MapFolder;
                if (current != null && current.Id == mapFolder.Id)
                    return true;
            }
            return false;
        }

        #region Map administration
        /// <summary>
        /// Handle Folder commands on the map menu
        /// </summary>
        private void toolStripMenuItemMaps_AddMap_Click(object sender, EventArgs e)
        {
            // Each menu handler here does nothing without a selected node; otherwise it only
            // raises the matching event with that node, and the work is left to the event's
            // subscribers.
            if (treeView.SelectedNode == null)
                return;
            FireMapsAddMap(treeView.SelectedNode);
        }
        private void toolStripMenuItemMaps_AddFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireMapsAddFolder(treeView.SelectedNode);
        }
        private void toolStripMenuItemMapFolder_AddMap_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireMapFolderAddMap(treeView.SelectedNode);
        }
        private void toolStripMenuItemMapFolder_AddFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireMapFolderAddFolder(treeView.SelectedNode);
        }
        private void toolStripMenuItemMapFolder_DeleteFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            FireMapFolderRemove(treeView.SelectedNode);
        }
        private void mapsFoldersToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            // Multi-select delete works on SelectedNodes instead of treeView.SelectedNode, and
            // passes the whole list in a single event.
            if (SelectedNodes.Count == 0)
                return;
            FireMapFoldersRemove(SelectedNodes);
        }
        private void toolStripMenuItemMapFolder_RenameFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            // cast to mapfolder
            MapFolder mf = treeView.SelectedNode.Tag as MapFolder;
            // The assignment inside the condition stores the permission result in
            // treeView.LabelEdit and then tests it. BeginEdit is called only when editing was
            // switched on, since TreeNode.BeginEdit throws InvalidOperationException while
            // LabelEdit is false. With no subscriber the answer is false, so LabelEdit is turned
            // off. mf is null when the selected node is not a map folder, and is passed on as
            // null.
            if (treeView.LabelEdit = FireMapFolderTitleEditingAllowed(treeView.SelectedNode, mf))
                treeView.SelectedNode.BeginEdit();
        }

        public void MapsExpandNode(bool doExpand)
        {
            if (treeNodeMaps == null)
                return;
            // Only expands: passing false leaves the Maps root as it is rather than collapsing it.
            if (doExpand)
                treeNodeMaps.Expand();
        }

        #endregion Map administration

        #region General nodes
        public event NodeHandler MapsAddFolder;
        /// <summary>
        /// Every Fire method follows this pattern: invoke the event only when at least one handler
        /// is attached, which avoids a NullReferenceException on an event with no subscribers.
        /// </summary>
        private void FireMapsAddFolder(TreeNode node)
        {
            if (MapsAddFolder == null)
                return;
            MapsAddFolder(node);
        }



        #endregion General nodes

        #region Map folder nodes
        public event NodeHandler MapFolderRemove;
        private void FireMapFolderRemove(TreeNode node)
        {
            if (MapFolderRemove == null)
                return;
            MapFolderRemove(node);
        }
        public event NodesHandler MapFoldersRemove;
        private void FireMapFoldersRemove(List<TreeNode> nodes)
        {
            if (MapFoldersRemove == null)
                return;
            MapFoldersRemove(nodes);
        }
        public event NodeHandler MapFolderAddFolder;
        private void FireMapFolderAddFolder(TreeNode node)
        {
            if (MapFolderAddFolder == null)
                return;
            MapFolderAddFolder(node);
        }
        public event BoolNodeMapFolderHandler MapFolderTitleEditingAllowed;
        /// <summary>
        /// Permission queries default to false when no handler is attached, so map folder titles
        /// cannot be edited unless a subscriber allows it. With several subscribers, the delegate
        /// call yields only the last handler's result.
        /// </summary>
        private bool FireMapFolderTitleEditingAllowed(TreeNode node, MapFolder mapFolder)
        {
            if (MapFolderTitleEditingAllowed == null)
                return false;
            return MapFolderTitleEditingAllowed(node, mapFolder);
        }
        public event BoolNodeMapFolderHandler MapFolderRearrangingAllowed;
        /// <summary>
        /// Same default-deny rule, applied to rearranging map folders.
        /// </summary>
        private bool FireMapFolderRearrangingAllowed(TreeNode node, MapFolder mapFolder)
        {
            if (MapFolderRearrangingAllowed == null)
                return false;
            return MapFolderRearrangingAllowed(node, mapFolder);
        }
        public event NodeMapFolderHandler MapFolderMoved;
        private void FireMapFolderMoved(TreeNode node, MapFolder mapFolder)
        {
            if (MapFolderMoved == null)
                return;
            MapFolderMoved(node, mapFolder);
        }
        public event RenameMapFolderHandler MapFolderTitleEdited;
        /// <summary>
        /// Returns the text the node should finally show: the typed newName unchanged when nobody
        /// listens, otherwise whatever the handler returns, which lets a subscriber substitute a
        /// different title. AfterLabelEdit writes this value to the node.
        /// </summary>
        private string FireMapFolderTitleEdited(TreeNode node, MapFolder mapFolder, string newName)
        {
            if (MapFolderTitleEdited == null)
                return newName;
            return MapFolderTitleEdited(node, mapFolder, newName);
        }
        public event NodeMapFolderStringHandler MapFolderNodeSelected;
        private void FireMapFolderNodeSelected(TreeNode node, MapFolder mapFolder)
        {
            if (MapFolderNodeSelected == null)
                return;
            MapFolderNodeSelected(node, mapFolder);
        }
        #endregion Map folder nodes

        #region Maps nodes
        public event NodeHandler MapsNodeSelected;
        private void FireMapsNodeSelected(TreeNode node)
        {
            if (MapsNodeSelected == null)
                return;
            MapsNodeSelected(node);
        }
        #endregion Map nodes

        #region Server nodes
        /// <summary>
        /// The root-node predicates compare by reference with the stored root fields, so a node
        /// with the same text elsewhere does not match.
        /// </summary>
        public bool IsServerNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node == treeNodeServer;
        }
        #endregion Server nodes

        #region Group nodes
        public bool IsGroupsNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node == treeNodeGroups;
        }
        /// <summary>
        /// A group node is any direct child of the Groups root; its Tag is not checked. A top-level
        /// node has a null Parent, and IsGroupsNode(null) returns false.
        /// </summary>
        public bool IsGroupNode(TreeNode node)
        {
            if (node == null)
                return false;
            return IsGroupsNode(node.Parent);
        }
        #endregion Group nodes

        #region User nodes
        public bool IsUsersNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node == treeNodeUsers;
        }
        /// <summary>
        /// Same rule as IsGroupNode: direct children of the Users root, whatever their Tag.
        /// </summary>
        public bool IsUserNode(TreeNode node)
        {
            if (node == null)
                return false;
            return IsUsersNode(node.Parent);
        }
        #endregion User nodes

        #region Device nodes
        public bool IsDevicesNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node == treeNodeDevices;
        }
        public bool IsDeviceFolderNode(TreeNode node)
        {
            if (node == null)
                return false;
            // The type-based predicates test the runtime type of Tag with as, so a subclass
            // instance also matches and a null Tag gives false.
            return node.Tag as DeviceFolder != null;
        }
        /// <summary>
        /// Tags of Encoder, CameraPanoramic, Decoder, CameraMultiViewer, CameraThermal and Speaker
        /// are rejected first, so those nodes are not counted as devices even when they would also
        /// pass the final Device test. This lets a Decoder tag fall past the Device branch of the
        /// label-edit handlers to the decoder branch further down.
        /// </summary>
        public bool IsDeviceNode(TreeNode node)
        {
            if (node == null)
                return false;
            if (node.Tag as Encoder != null)
                return false;
            if (node.Tag as CameraPanoramic != null)
                return false;
            if (node.Tag as Decoder != null)
                return false;
            if (node.Tag as CameraMultiViewer != null)
                return false;
            if (node.Tag as CameraThermal != null)
                return false;
            if (node.Tag as Speaker != null)
                return false;
            return node.Tag as Device != null;
        }
        public bool IsRecorderNode(TreeNode node)
        {
            return (IsDeviceNode(node) && !IsEncoderNode(node) && !IsPanoramicCameraNode(node));
        }
        #endregion Device nodes

        #region Map nodes
        public bool IsMapsNode(TreeNode node)
        {
            return node == treeNodeMaps;
        }
        public bool IsMapNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as Map != null;
        }
        public bool IsMapFolderNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as MapFolder != null;
        }
        #endregion Map nodes

        #region Website nodes
        public bool IsWebSitesNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node == treeNodeWebsites;
        }
        public bool IsWebsiteNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as Website != null;
        }
        public bool IsWebsiteFolderNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as WebsiteFolder != null;
        }
        #endregion Website nodes

        #region AccessControlPanel nodes
        public bool IsAccessControlPanelsNode(TreeNode node)
        {
            return node == treeNodeAccessControlPanels;
        }
        public bool IsAccessControlPanelNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as AccessControlPanel != null;
        }
        public bool IsAccessControlPanelFolderNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as AccessControlPanelFolder != null;
        }
        public bool IsAccessControlDoorNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as AccessControlDoor != null;
        }

        #endregion AccessControlPanel nodes

        #region Camera nodes
        public bool IsEncoderNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as Encoder != null;
        }
        public bool IsCameraNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as Camera != null;
        }
        /// <summary>
        /// Tests the same Tag type as IsIntrusionAreaNode.
        /// </summary>
        public bool IsIntrusionNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as IntrusionArea != null;
        }
        public bool IsPanoramicCameraNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as CameraPanoramic != null;
        }
        public bool IsMultiImageCameraNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as CameraMultiViewer != null;
        }
        public bool IsThermalCameraNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as CameraThermal != null;
        }
        #endregion Camera nodes

        public bool IsCameraViewNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as CameraView != null;
        }

        #region LogicalView nodes
        public bool IsLogicalViewsNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node == treeNodeLogicalViews;
        }
        public bool IsLogicalViewNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as LogicalView != null;
        }
        public bool IsLogicalViewFolderNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as LogicalViewFolder != null;
        }
        public bool IsLogicalViewCameraNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as LogicalViewCamera != null;
        }
        #endregion LogicalView nodes

        #region IntrusionPanel nodes
        public bool IsIntrusionPanelsNode(TreeNode node)
        {
            return node == treeNodeIntrusionPanels;
        }
        public bool IsIntrusionPanelFolderNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as IntrusionPanelFolder != null;
        }
        public bool IsIntrusionPanelNode(TreeNode node)
        {
            if (node == null)
                return false;
            if (node.Tag == null)
                return false;
            return node.Tag as IntrusionPanel != null;
        }
        public bool IsIntrusionAreaNode(TreeNode node)
        {
            if (node == null)
                return false;
            if (node.Tag == null)
                return false;
            return node.Tag as IntrusionArea != null;
        }
        public bool IsIntrusionSensorNode(TreeNode node)
        {
            if (node == null)
                return false;
            if (node.Tag == null)
                return false;
            return node.Tag as IntrusionSensor != null;
        }
        #endregion IntrusionPanel nodes

        #region NetworkSwitch nodes
        public bool IsNetworkSwitchesNode(TreeNode node)
        {
            return node == treeNodeNetworkSwitches;
        }
        public bool IsNetworkSwitchFolderNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as NetworkSwitchDeviceFolder != null;
        }
        public bool IsNetworkSwitchDeviceNode(TreeNode node)
        {
            if (node == null)
                return false;
            if (node.Tag == null)
                return false;
            return node.Tag as NetworkSwitchDevice != null;
        }
        public bool IsNetworkSwitchPortNode(TreeNode node)
        {
            if (node == null)
                return false;
            if (node.Tag == null)
                return false;
            return node.Tag as NetworkSwitchPort!= null;
        }
        #endregion NetworkSwitch nodes

        #region DigitalOutput nodes
        public bool IsDigitalOutputsFolderNode(TreeNode node)
        {
            if (node == null)
                return false;
            if (node.Tag == null)
                return false;
            return node.Tag as DigitalOutputsFolder != null;
        }
        public bool IsDigitalOutputNode(TreeNode node)
        {
            if (node == null)
                return false;
            if (node.Tag == null)
                return false;
            return node.Tag as DigitalOutput != null;
        }
        #endregion DigitalOutput nodes

        #region Decoder nodes
        public bool IsDecodersNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node == treeNodeDecoders;
        }
        public bool IsDecoderSceneNode(TreeNode node)
        {
            if (node == null)
                return false;
            if (node.Tag == null)
                return false;
            return node.Tag as SceneView != null;
        }
        /// <summary>
        /// Unlike most predicates, decoders are recognised by Device.Type matching either of two
        /// decoder types, not by the Tag's class. Any Device with one of those types matches, and a
        /// non-Device Tag gives false.
        /// </summary>
        public bool IsDecoderNode(TreeNode node)
        {
            if (node == null)
                return false;
            Device device = node.Tag as Device;
            if (device == null)
                return false;
            return device.Type == DeviceType.CommuncationsDecoder ||
                device.Type == DeviceType.CommuncationsDecoderChannelCard;
        }
        public bool IsDecoderFolderNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as DecoderFolder != null;
        }
        #endregion Decoder nodes

        #region PeopleCounting nodes

        public bool IsPeopleCountingsNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node == treeNodePeopleCounting;
        }
        public bool IsPeopleCountingNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as PeopleCountView != null;
        }
        /// <summary>
        /// Recognised by the parent, not by the node's own Tag: any child of a node tagged
        /// PeopleCountView matches. Top-level nodes and children of untagged nodes give false.
        /// </summary>
        public bool IsPeopleCountingCameraNode(TreeNode node)
        {
            if (node == null)
                return false;
            if (node.Parent == null)
                return false;
            if (node.Parent.Tag == null)
                return false;
            return node.Parent.Tag as PeopleCountView != null;
        }

        public bool IsPeopleCountViewFolderNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as PeopleCountViewFolder != null;
        }

        #endregion PeopleCounting nodes

        #region Speakers nodes

        public bool IsSpeakersNode(TreeNode node)
        {
            return node == treeNodeSpeakers;
        }
        
        public bool IsSpeakerNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as Speaker != null;
        }

        public bool IsSpeakerFolderNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as SpeakerFolder != null;
        }
        
        /// <summary>
        /// Any node tagged DigitalOutput matches, whatever its parent, which is the same test as
        /// IsDigitalOutputNode. The label-edit handlers therefore treat every digital output node
        /// as a speaker output.
        /// </summary>
        public bool IsSpeakerOutputNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as DigitalOutput != null;
        }

        #endregion 

        #region ParkingZone nodes

        /// <summary>
        /// Compares with the root field treeNodeParkingZone; individual zones are recognised by
        /// IsParkingZoneViewNode through their ParkingZone tag.
        /// </summary>
        public bool IsParkingZoneNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node == treeNodeParkingZone;
        }
        public bool IsParkingZoneViewNode(TreeNode node)
        {
            if (node == null)
                return false;
            return node.Tag as ParkingZone != null;
        }
        #endregion ParkingZone nodes

        /// <summary>
        /// IMPORTANT NOTES regarding <see cref="TreeView.LabelEdit"/> and 
        /// double clicking event handling:
        /// 
        /// 1. Once editing is started by using the BeginEdit method or triggering 
        ///    the LabelEdit event with a double-click, clicking another node will 
        ///    suppress all events, including NodeMouseClick and NodeMouseDoubleClick, 
        ///    until the BeforeLabelEdit and AfterLabelEdit events finish processing.
        /// 
        /// 2. In order to trigger a label edit with a double-click, the LabelEdit 
        ///    property must be set to true.
        ///    
        /// 3. In order to customize double-click behavior from within the event 
        ///    handlers for BeforeLabelEdit and AfterLabelEdit, simply reverse the 
        ///    CancelEdit flag from false to true.  Please note that this will also 
        ///    suppress any single-click events that may be related to this event.
        /// </summary>
        #region TreeView.BeforeLabelEdit
        /// <summary>
        /// See additional remarks in <see cref="TreeView_AfterLabelEdit(object, NodeLabelEditEventArgs)"/>
        /// </summary>
        private void TreeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // The node comes from treeView.SelectedNode rather than e.Node. The tests run in a
            // fixed order and the first match decides: its permission event sets CancelEdit to the
            // negation of the answer, and the method returns. Node types without a branch fall
            // through to the last line, which cancels the edit.
            TreeNode node = treeView.SelectedNode;
            #region Group
            if (IsGroupNode(node))
            {
                var allowEdit = FireIsGroupNameEditingAllowed(node, treeView.SelectedNode.Tag as Group);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion Group

            #region User
            if (IsUserNode(node))
            {
                var allowEdit = FireIsUserNameEditingAllowed(node, treeView.SelectedNode.Tag as User);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion User

            #region DeviceFolder
            if (IsDeviceFolderNode(node))
            {
                var allowEdit = FireDeviceFolderNameEditingAllowed(node, treeView.SelectedNode.Tag as DeviceFolder);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion

            #region Speaker Node
            // Speakers are handled before the generic Device branch; IsDeviceNode would reject a
            // Speaker tag anyway.
            if (IsSpeakerNode(node))
            {
                var allowEdit = FireSpeakerNameEditingAllowed(node, treeView.SelectedNode.Tag as Speaker);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion Speaker Node

            #region Speaker Output Node
            if (IsSpeakerOutputNode(node))
            {
                var allowEdit = FireSpeakerRelayNameEditingAllowed(node, treeView.SelectedNode.Tag as DigitalOutput);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion Speaker Output Node

            #region Device
            if (IsDeviceNode(node))
            {
                var allowEdit = FireDeviceNameEditingAllowed(node, treeView.SelectedNode.Tag as Device);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion Device

            #region Camera
            // Camera is tested after Device, so a tag accepted by both predicates is handled as a
            // device.
            if (IsCameraNode(node))
            {
                var allowEdit = FireCameraNameEditingAllowed(node, treeView.SelectedNode.Tag as Camera);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion Camera

            #region Map
            if (IsMapFolderNode(node))
            {
                var allowEdit = FireMapFolderTitleEditingAllowed(node, treeView.SelectedNode.Tag as MapFolder);
                e.CancelEdit = !allowEdit;
                return;
            }
            if (IsMapNode(node))
            {
                var allowEdit = FireMapTitleEditingAllowed(node, treeView.SelectedNode.Tag as Map);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion Map

            #region Website
            // Website items and logical views raise no permission event: CancelEdit is set to
            // false and the edit always proceeds.
            if (IsWebsiteFolderNode(node))
            {
                e.CancelEdit = false;
                return;
            }
            if (IsWebsiteNode(node))
            {
                e.CancelEdit = false;
                return;
            }
            #endregion Website

            #region AccessControlPanel
            if (IsAccessControlPanelFolderNode(node))
            {
                var allowEdit = FireAccessControlPanelFolderTitleEditingAllowed(node, treeView.SelectedNode.Tag as AccessControlPanelFolder);
                e.CancelEdit = !allowEdit;
                return;
            }
            if (IsAccessControlPanelNode(node))
            {
                var allowEdit = FireAccessControlPanelTitleEditingAllowed(node, treeView.SelectedNode.Tag as AccessControlPanel);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion AccessControlPanel

            #region IntrusionPanel
            if (IsIntrusionPanelFolderNode(node))
            {
                var allowEdit = FireIntrusionPanelFolderTitleEditingAllowed(node, treeView.SelectedNode.Tag as IntrusionPanelFolder);
                e.CancelEdit = !allowEdit;
                return;
            }
            if (IsIntrusionPanelNode(node))
            {
                var allowEdit = FireIntrusionPanelTitleEditingAllowed(node, treeView.SelectedNode.Tag as IntrusionPanel);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion IntrusionPanel
            #region NetworkSwitch
            if (IsNetworkSwitchFolderNode(node))
            {
                var allowEdit = FireNetworkSwitchFolderTitleEditingAllowed(node, treeView.SelectedNode.Tag as NetworkSwitchDeviceFolder);
                e.CancelEdit = !allowEdit;
                return;
            }
            if (IsNetworkSwitchDeviceNode(node))
            {
                var allowEdit = FireNetworkSwitchDeviceTitleEditingAllowed(node, treeView.SelectedNode.Tag as NetworkSwitchDevice);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion NetworkSwitch
            #region LogicalView
            if (IsLogicalViewNode(node))
            {
                e.CancelEdit = false;
                return;
            }
            if (IsLogicalViewFolderNode(node))
            {
                e.CancelEdit = false;
                return;
            }
            #endregion LogicalView
            #region Decoder
            if (IsDecoderFolderNode(node))
            {
                var allowEdit = FireDecoderFolderNameEditingAllowed(node, treeView.SelectedNode.Tag as DecoderFolder);
                e.CancelEdit = !allowEdit;
                return;
            }
            if (IsDecoderNode(node))
            {
                var allowEdit = FireDecoderNameEditingAllowed(node, treeView.SelectedNode.Tag as Decoder);
                e.CancelEdit = !allowEdit;
                return;
            }
            if (IsDecoderSceneNode(node))
            {
                // A scene's permission is asked with its parent's Tag as Decoder, not with the
                // scene itself. If the scene has no parent, or the parent has no Tag, the method
                // returns without touching CancelEdit, which starts out false, so the edit goes
                // ahead.
                if (treeView.SelectedNode.Parent == null || treeView.SelectedNode.Parent.Tag == null) return;
                var allowEdit = FireDecoderSceneNameEditingAllowed(node, treeView.SelectedNode.Parent.Tag as Decoder);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion Decoder
            #region PeopleCounting
            if (IsPeopleCountViewFolderNode(node))
            {
                var allowEdit = FirePeopleCountViewFolderNameEditingAllowed(node, treeView.SelectedNode.Tag as PeopleCountViewFolder);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion PeopleCounting
            #region SpeakerFolder
            if (IsSpeakerFolderNode(node))
            {
                var allowEdit = FireSpeakerFolderTitleEditingAllowed(node, treeView.SelectedNode.Tag as SpeakerFolder);
                e.CancelEdit = !allowEdit;
                return;
            }
            #endregion SpeakerFolder
            // Default for any node not matched above: the edit is cancelled and the label cannot
            // be changed.
            e.CancelEdit = true;
        }
        #endregion TreeView.BeforeLabelEdit

        #region TreeView.AfterLabelEdit
        /// <summary>
        /// See additional remarks for <see cref="TreeView_AfterLabelEdit(object, NodeLabelEditEventArgs)"/>
        /// </summary>
        private void TreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            //One of the fire methods below was breaking, return resulting in a deadlock

            if (handlingAfterLabelEditEvent)
                return;
            // Label is null when the user cancelled the edit; the node keeps its text and no event
            // is raised.
            if (e.Label == null)
                return;


            // The flag is raised before any Fire call and lowered only at the end of finally. Any
            // AfterLabelEdit raised meanwhile, including by the EndEdit in finally, returns at the
            // first check instead of running the handlers again.
            handlingAfterLabelEditEvent = true;
            // Cancelling stops the TreeView from committing e.Label itself; the text actually
            // shown is set in finally from nodeText, which may be a handler's return value rather
            // than what was typed.
            e.CancelEdit = true;
            // Holds the typed label when no branch below matches, so a node type without a title
            // handler keeps the label as is.
            string nodeText = e.Label;
            // Most branches end with return, which leaves the try, so finally still applies
            // nodeText. An exception from a handler also passes through finally, which then writes
            // whatever nodeText held, the typed label unless an earlier branch changed it.
            try
            {
                #region DeviceFolder
                // This branch has no return, so the later tests still run against the same node;
                // nodeText keeps the handler's result unless a later branch also matches.
                if (IsDeviceFolderNode(e.Node))
                {
                    nodeText = FireDeviceFolderTitleEdited(e.Node, e.Node.Tag as DeviceFolder, e.Label);
                }
                #endregion DeviceFolder

                #region Speaker Node
                if (IsSpeakerNode(e.Node))
                {
                    nodeText = FireSpeakerTitleEdited(e.Node, e.Node.Tag as Speaker, e.Label);
                    return;
                }
                #endregion Speaker Node

                #region Speaker Output Node
                if (IsSpeakerOutputNode(e.Node))
                {
                    nodeText = FireSpeakerRelayTitleEdited(e.Node, e.Node.Tag as DigitalOutput, e.Label);
                    return;
                }
                #endregion Speaker Output Node

                #region Device
                // Reached only by tags IsDeviceNode accepts; encoders, panoramic, multi-viewer and
                // thermal cameras, decoders and speakers go to their own branches or to the
                // default.
                if (IsDeviceNode(e.Node))
                {
                    nodeText = FireDeviceTitleEdited(e.Node, e.Node.Tag as Device, e.Label);
                    return;
                }
                #endregion Device

                #region Camera
                if (IsCameraNode(e.Node))
                {
                    nodeText = FireCameraTitleEdited(e.Node, e.Node.Tag as Camera, e.Label);
                    return;
                }
                #endregion Camera

                #region Map
                if (IsMapFolderNode(e.Node))
                {
                    nodeText = FireMapFolderTitleEdited(e.Node, e.Node.Tag as MapFolder, e.Label);
                    return;
                }
                if (IsMapNode(e.Node))
                {
                    nodeText = FireMapTitleEdited(e.Node, e.Node.Tag as Map, e.Label);
                    return;
                }
                #endregion Map

                #region Website
                // Only website folders raise an event, passing just the node and label. A renamed
                // website node matches no branch and keeps the typed label held in nodeText.
                if (IsWebsiteFolderNode(e.Node))
                {
                    nodeText = FireWebsiteFolderTitleEdited(e.Node, e.Label);
                    return;
                }
                #endregion Website

                #region AccessControlPanel
                if (IsAccessControlPanelFolderNode(e.Node))
                {
                    nodeText = FireAccessControlPanelFolderTitleEdited(e.Node, e.Node.Tag as AccessControlPanelFolder, e.Label);
                    return;
                }
                if (IsAccessControlPanelNode(e.Node))
                {
                    nodeText = FireAccessControlPanelTitleEdited(e.Node, e.Node.Tag as AccessControlPanel, e.Label);
                    return;
                }
                #endregion AccessControlPanel

                #region IntrusionPanel
                if (IsIntrusionPanelFolderNode(e.Node))
                {
                    nodeText = FireIntrusionPanelFolderTitleEdited(e.Node, e.Node.Tag as IntrusionPanelFolder, e.Label);
                    return;
                }
                if (IsIntrusionPanelNode(e.Node))
                {
                    nodeText = FireIntrusionPanelTitleEdited(e.Node, e.Node.Tag as IntrusionPanel, e.Label);
                    return;
                }
                #endregion IntrusionPanel
                #region NetworkSwitch
                if (IsNetworkSwitchFolderNode(e.Node))
                {
                    nodeText = FireNetworkSwitchFolderTitleEdited(e.Node, e.Node.Tag as NetworkSwitchDeviceFolder, e.Label);
                    return;
                }
                if (IsNetworkSwitchDeviceNode(e.Node))
                {
                    nodeText = FireNetworkSwitchDeviceTitleEdited(e.Node, e.Node.Tag as NetworkSwitchDevice, e.Label);
                    return;
                }
                #endregion NetworkSwitch
                #region LogicalView
                if (IsLogicalViewFolderNode(e.Node))
                {
                    nodeText = FireLogicalViewFolderTitleEdited(e.Node, e.Label);
                    return;
                }
                // Logical views and people-counting views keep the typed text as is, without
                // raising an event.
                if (IsLogicalViewNode(e.Node))
                {
                    nodeText = e.Label;
                    return;
                }
                #endregion LogicalView
                #region Decoder
                if (IsDecoderFolderNode(e.Node))
                {
                    nodeText = FireDecoderFolderTitleEdited(e.Node, e.Node.Tag as DecoderFolder, e.Label);
                    return;
                }
                if (IsDecoderNode(e.Node))
                {
                    nodeText = FireDecoderTitleEdited(e.Node, e.Node.Tag as Decoder, e.Label);
                    return;
                }
                if (IsDecoderSceneNode(e.Node))
                {
                    // Whereas BeforeLabelEdit asks permission for a scene through its parent
                    // Decoder, the rename event gets the scene's own SceneView tag.
                    nodeText = FireDecoderSceneTitleEdited(e.Node, e.Node.Tag as SceneView, e.Label);
                    return;
                }
                #endregion Decoder
                #region PeopleCounting
                if (IsPeopleCountViewFolderNode(e.Node))
                {
                    nodeText = FirePeopleCountViewFolderTitleEdited(e.Node, e.Node.Tag as PeopleCountViewFolder, e.Label);
                    return;
                }
                if (IsPeopleCountingNode(e.Node))
                {
                    nodeText = e.Label;
                    return;
                }
                #endregion PeopleCounting
                #region SpeakerFolder
                // Last branch, with no return; like every other path, it ends in finally.
                if (IsSpeakerFolderNode(e.Node))
                {
                    nodeText = FireSpeakerFolderTitleEdited(e.Node, e.Node.Tag as SpeakerFolder, e.Label);
                }
                #endregion SpeakerFolder
            }
            finally
            {
                // Applies the resolved text by reopening the edit, setting Text and committing
                // with EndEdit(false), where false means the edit is not cancelled. That commit
                // can raise AfterLabelEdit again, which the still-set flag turns into an immediate
                // return; the flag is cleared only after the commit.
                e.Node.BeginEdit();
                e.Node.Text = nodeText;
                e.Node.EndEdit(false);
                handlingAfterLabelEditEvent = false;
            }
        }
        #endregion TreeView.AfterLabelEdit
    }
}
