/*
 * Keeps the camera entries of a navigation tree in step with camera objects. It appends camera
 * nodes under device nodes, finds them by id with recursive walks, removes them, and compares a
 * node's icon index with the camera's current kind. Context menu clicks on the selected node
 * become events that carry the node and its Tag cast to a camera type; each raiser returns a
 * default value when no handler is attached. The control also passes appearance and selection
 * properties through to its inner treeView and exposes the root category nodes. Clear sets those
 * roots to null, so lookups that start from treeNodeDevices find nothing until the tree is
 * rebuilt.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using EvsaNia;
using FenvoBex.TruNav.CommonUi;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : UserControl
    {
        //----------------------------------------------------------------------
        public TreeNode CameraAppend(TreeNode deviceNode, Camera camera)
        {
            // Duplicates are detected by camera Id among the device node's direct children only,
            // and the method returns null instead of a node, so callers must handle a null result.
            if (ContainsCameraNode(deviceNode, camera))
            { return null; }

            // The same index is used for the normal and the selected image, so the icon does not
            // change when the node is selected.
            int iconIndex = CameraGetImageIndex(camera);
            TreeNode cameraNode = new TreeNode(camera.Title, iconIndex, iconIndex);
            Device d = deviceNode.Tag as Device;

            // The key joins the device title and the camera title, e.g. device "Lobby" and camera
            // "Door" give "Lobby | Door"; two cameras with the same title under one device
            // therefore share a key.
            cameraNode.Name = string.Format("{0} | {1}", d.Title, camera.Title);
            cameraNode.Tag = camera;
            cameraNode.ToolTipText = CameraToolTip(camera);
            // Each camera node gets its own Font instance at 8.25 points in the theme's font
            // family, regardless of the tree's Font property.
            cameraNode.NodeFont = new Font(HalTheme.AppFontName, 8.25F, FontStyle.Regular);

            // A negative index from CameraGetInsertionIndexOf means no position was chosen, and
            // the node goes to the end of the device's children.
            int cameraUnderDeviceNodeAtIndex = CameraGetInsertionIndexOf(deviceNode, camera);

            if (cameraUnderDeviceNodeAtIndex < 0)
            { deviceNode.Nodes.Add(cameraNode); }
            else
            { deviceNode.Nodes.Insert(cameraUnderDeviceNodeAtIndex, cameraNode); }

            return cameraNode;
        }

        //----------------------------------------------------------------------
        private bool ContainsCameraNode(TreeNode deviceNode, Camera camera)
        {
            // A camera with a negative Id is never treated as a duplicate, so each append of such
            // a camera adds another node.
            if (camera.Id < 0) { return false; }

            // Only the immediate children are checked; cameras nested under encoder or panoramic
            // nodes are not seen here, unlike in the recursive lookups below.
            foreach (TreeNode node in deviceNode.Nodes)
            {
                Camera nodeCamera = node.Tag as Camera;
                if (nodeCamera != null && nodeCamera.Id == camera.Id)
                { return true; }
            }

            return false;
        }

        //----------------------------------------------------------------------
        public TreeNode CameraAdd(Camera camera)
        {
            // The device is located by the camera's Parent id across the tree, so the camera must
            // already have its Parent set before it is added.
            int deviceId = camera.Parent.Id;
            TreeNode deviceNode = DeviceNodeFind(deviceId);

            // Returns null when no node with that device id exists or when the node found is not a
            // device node, and nothing is added in that case.
            if (!IsDeviceNode(deviceNode))
            { return null; }

            // Delegates to the overload that takes the device node once that node has been found
            // and checked.
            return CameraAdd(deviceNode, camera);
        }
        
        //----------------------------------------------------------------------
        // Removes the input camera node from its current parent.
        //
        public void CameraDelete(TreeNode nodeCamera)
        {
            if (nodeCamera == null) { return; }
            // The type check keeps device, folder and other nodes from being removed through this
            // method even if one is passed in by mistake.
            if (!IsCameraNode(nodeCamera)) { return; }
            nodeCamera.Parent.Nodes.Remove(nodeCamera);
        }

        //----------------------------------------------------------------------
        public void CameraDelete(Camera camera)
        {
            // The node is found by the camera's Id anywhere under the devices root; if none is
            // found, the null result makes the call below do nothing.
            TreeNode nodeCamera = CameraNodeFind(camera);
            CameraDelete(nodeCamera);
        }

        //----------------------------------------------------------------------
        public Camera CameraGet(TreeNode cameraNode)
        {
            // Returns null both for a null node and for a node whose Tag is not a Camera.
            if (cameraNode == null) { return null; }
            return cameraNode.Tag as Camera;
        }

        //----------------------------------------------------------------------
        // The input deviceNode must be a device node in the tree.
        // In the "deviceNode", find the node whose Tag is the "camera".
        //
        public TreeNode CameraNodeFind(TreeNode deviceNode, Camera camera)
        {
            // The search only starts from a node tagged with a Device, and it returns null
            // otherwise, even if cameras exist below the node passed in.
            if (deviceNode == null) { return null; }
            if (!(deviceNode.Tag is Device)) { return null; }

            // Children are examined in order and the first match wins; camera nodes are compared
            // directly, while encoder and panoramic nodes are searched recursively.
            foreach (TreeNode node in deviceNode.Nodes)
            {
                if (node.Tag is Camera)
                {
                    Camera nodeCamera = node.Tag as Camera;
                    // Cameras match by Id, not by reference, so a different Camera object with the
                    // same Id still finds the existing node.
                    if (camera.Id == nodeCamera.Id)
                    { return node; }
                }
                else if (node.Tag is Encoder)
                {
                    // The recursive call passes the encoder or panoramic node itself, which works
                    // only if its Tag also satisfies the Device check at the top of this method.
                    TreeNode found = CameraNodeFind(node, camera);
                    if (found != null) { return found; }
                }
                else if (node.Tag is CameraPanoramic)
                {
                    TreeNode found = CameraNodeFind(node, camera);
                    if (found != null) { return found; }
                }
            }

            return null;
        }

        //----------------------------------------------------------------------
        private TreeNode CameraNodeFind(Camera camera)
        {
            // Searches the whole subtree under the devices root, including nested encoder and
            // panoramic children, by Id alone.
            return CameraNodeFind(camera.Id, treeNodeDevices);
        }

        //----------------------------------------------------------------------
        public TreeNode CameraNodeFind(int cameraId)
        {
            // Negative ids are rejected early; the private overload checks again, so both paths
            // return null for them.
            if (cameraId < 0) { return null; }
            return CameraNodeFind(cameraId, treeNodeDevices);
        }

        //----------------------------------------------------------------------
        public Camera CameraFind(int cameraId)
        {
            if (cameraId < 0) { return null; }
            TreeNode cameraNode = CameraNodeFind(cameraId, treeNodeDevices);
            // CameraGet turns a missing node into a null camera, so an unknown id gives null
            // rather than an exception.
            return CameraGet(cameraNode);
        }

        //----------------------------------------------------------------------
        // The input node can be any type.
        // Search for a node in its children whose Tag is a camera of the
        // specified cameraId. If this node is itself a camera, check whether
        // this node matches the camera.
        //
        private TreeNode CameraNodeFind(int cameraId, TreeNode node)
        {
            // Depth-first walk in pre-order: the node itself is tested before its children, and
            // the first match in tree order is returned.
            if (cameraId < 0) { return null; }
            if (node == null) { return null; }

            // Any node type may be passed in; the node is only compared when its Tag is a Camera,
            // and the walk still descends through nodes that are not cameras.
            Camera nodeCamera = node.Tag as Camera;
            if (nodeCamera != null && nodeCamera.Id == cameraId)
            { return node; }

            // Every child is visited whatever its Tag, so a call from the devices root covers the
            // entire devices branch.
            foreach (TreeNode child in node.Nodes)
            {
                TreeNode found = CameraNodeFind(cameraId, child);
                if (found != null)
                { return found; }
            }

            return null;
        }

        //----------------------------------------------------------------------
        public bool HasCameraTypeChanged(TreeNode cameraNode)
        {
            // Nodes without a camera Tag report no change.
            Camera nodeCamera = cameraNode.Tag as Camera;
            if (nodeCamera == null) { return false; }

            // PTZ is tested first, so a PTZ-enabled CameraView is expected to show a dome icon,
            // not a fisheye one; a non-PTZ CameraView expects a fisheye icon and every other
            // camera a brick icon.
            if (nodeCamera.PtzEnabled)
            { return !IsDomeCameraImage(cameraNode.ImageIndex); }
            else if (nodeCamera is CameraView)
            { return !IsFisheyeCameraImage(cameraNode.ImageIndex); }
            else
            { return !IsBrickCameraImage(cameraNode.ImageIndex); }
        }

        //----------------------------------------------------------------------
        private bool IsDomeCameraImage(int imageIndex)
        {
            // These checks depend on each icon family having consecutive ImageIndex values from
            // the Off entry to the last entry; since && binds tighter than ||, the second range
            // works without its own parentheses.
            return (imageIndex >= ImageIndex.CameraDomeOff && imageIndex <= ImageIndex.CameraDomeWarning) ||
                    imageIndex >= ImageIndex.CameraDomeHotTileOff && imageIndex <= ImageIndex.CameraDomeHotTileOn;
        }

        //----------------------------------------------------------------------
        private bool IsBrickCameraImage(int imageIndex)
        {
            // Besides the two brick ranges, the two VStream icons are also accepted as brick
            // images, so a non-PTZ camera shown with either of them does not count as changed.
            return (imageIndex >= ImageIndex.CameraBrickOff && imageIndex <= ImageIndex.CameraBrickWarning)   ||
                    imageIndex >= ImageIndex.CameraBrickHotTileOff && imageIndex <= ImageIndex.CameraBrickHotTileOn  ||
                    imageIndex == ImageIndex.VStreamOff || imageIndex == ImageIndex.VStreamOn;
        }

        //----------------------------------------------------------------------
        private bool IsFisheyeCameraImage(int imageIndex)
        {
            // Covers both the plain fisheye range and the fisheye view range, which ends at the
            // blue dot icon.
            return (imageIndex >= ImageIndex.CameraFishEyeOff  && imageIndex <= ImageIndex.CameraFishEyeWarning) ||
                    imageIndex >= ImageIndex.CameraFishEyeViewOff && imageIndex <= ImageIndex.CameraFishEyeViewBlueDot;
        }

        //----------------------------------------------------------------------
        private void renameCameraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TreeNode.BeginEdit throws when LabelEdit is false, so LabelEdit is set from the
            // subscriber's answer first; with no subscriber the answer is false and no edit
            // starts.
            treeView.LabelEdit = FireCameraNameEditingAllowed(treeView.SelectedNode, treeView.SelectedNode.Tag as Camera);
            if (!treeView.LabelEdit) { return; }
            // The rename happens through the tree's label editing; the new text is handled
            // elsewhere.
            treeView.SelectedNode.BeginEdit();
        }

        //----------------------------------------------------------------------
        private void configureCameraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            // The Tag is cast with "as", so a selected node that is not a camera reaches the
            // handlers with a null camera.
            FireCameraConfigure(treeView.SelectedNode, treeView.SelectedNode.Tag as Camera);
        }

        //----------------------------------------------------------------------
        private void searchCameraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            FireCameraSearch(treeView.SelectedNode, treeView.SelectedNode.Tag as Camera);
        }

        //----------------------------------------------------------------------
        private void thumbnailSearchCameraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            FireCameraThumbnailSearch(treeView.SelectedNode, treeView.SelectedNode.Tag as Camera);
        }

        //----------------------------------------------------------------------
        private void anprConfigCameraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            FireCameraAnprConfig(treeView.SelectedNode, treeView.SelectedNode.Tag as Camera);
        }

        //----------------------------------------------------------------------
        private void ShowMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            FireCameraShowInMap(treeView.SelectedNode, treeView.SelectedNode.Tag as Camera);
        }

        //----------------------------------------------------------------------
        private void VideoExportCameraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            FireCameraVideoExport(treeView.SelectedNode, treeView.SelectedNode.Tag as Camera);
        }

        //----------------------------------------------------------------------
        private void manageSequencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            FireCameraPtzSequencesManage(treeView.SelectedNode, treeView.SelectedNode.Tag as Camera);
        }

        //----------------------------------------------------------------------
        private void deleteCameraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            FireCameraRemove(treeView.SelectedNode, treeView.SelectedNode.Tag as Camera);
        }

        //----------------------------------------------------------------------
        private void toolStripConfigurePanoramicCamera_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            // The panoramic handlers cast to CameraPanoramic, and the view handlers below cast to
            // CameraView; a Tag of another type is passed on as null.
            FireCameraPanoramicConfigure(treeView.SelectedNode, treeView.SelectedNode.Tag as CameraPanoramic);
        }

        //----------------------------------------------------------------------
        private void toolStripMenuItemPanoramicCameraDeleteCamera_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            FireCameraPanoramicDelete(treeView.SelectedNode, treeView.SelectedNode.Tag as CameraPanoramic);
        }

        //----------------------------------------------------------------------
        private void toolStripMenuItemPanoramicCameraProperties_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            FireCameraPanoramicProperties(treeView.SelectedNode, treeView.SelectedNode.Tag as CameraPanoramic);
        }

        //----------------------------------------------------------------------
        private void toolStripMenuItemPanoramicCameraViewSearch_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            // A panoramic view is sent through the same search, configure and sequence events as
            // an ordinary camera, so a handler sees no separate event for views.
            FireCameraSearch(treeView.SelectedNode, treeView.SelectedNode.Tag as CameraView);
        }

        //----------------------------------------------------------------------
        private void toolStripMenuItemPanoramicCameraViewConfigureCamera_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            FireCameraConfigure(treeView.SelectedNode, treeView.SelectedNode.Tag as CameraView);
        }

        //----------------------------------------------------------------------
        private void toolStripMenuItemPanoramicCameraViewManageSequences_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) { return; }
            FireCameraPtzSequencesManage(treeView.SelectedNode, treeView.SelectedNode.Tag as CameraView);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler CameraDoubleClicked;
        /// <summary>
        /// Every raiser below has the same form: it returns at once when no handler is attached,
        /// otherwise it invokes the event with the node and the camera.
        /// </summary>
        private void FireCameraDoubleClicked(TreeNode node, Camera camera)
        {
            if (CameraDoubleClicked == null) { return; }
            CameraDoubleClicked(node, camera);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler NodeSelectedCamera;
        private void FireNodeSelectedCamera(TreeNode node, Camera camera)
        {
            if (NodeSelectedCamera == null) { return; }
            NodeSelectedCamera(node, camera);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler CameraRemove;
        private void FireCameraRemove(TreeNode node, Camera camera)
        {
            if (CameraRemove == null)
            { return; }

            CameraRemove(node, camera);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler CameraConfigure;
        private void FireCameraConfigure(TreeNode node, Camera camera)
        {
            if (CameraConfigure == null) { return; }
            CameraConfigure(node, camera);
        }

        //----------------------------------------------------------------------
        public event BoolNodeCameraHandler CameraNameEditingAllowed;
        private bool FireCameraNameEditingAllowed(TreeNode node, Camera camera)
        {
            // With no subscriber, renaming is refused because the method returns false.
            if (CameraNameEditingAllowed == null) { return false; }
            return CameraNameEditingAllowed(node, camera);
        }

        //----------------------------------------------------------------------
        public event BoolNodeCameraHandler CameraDraggingToVideoPlayerAllowed;
        private bool FireCameraDraggingToVideoPlayerAllowed(TreeNode node, Camera camera)
        {
            // As with renaming, dragging to a video player is refused when no handler is attached.
            if (CameraDraggingToVideoPlayerAllowed == null) { return false; }
            return CameraDraggingToVideoPlayerAllowed(node, camera);
        }

        //----------------------------------------------------------------------
        public event NodeCameraStringHandler CameraTitleEdited;
        private string FireCameraTitleEdited(TreeNode node, Camera camera, string newName)
        {
            // The subscriber may return a different title than the one typed; with no subscriber,
            // the typed name is kept unchanged.
            if (CameraTitleEdited == null) { return newName; }
            return CameraTitleEdited(node, camera, newName);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler CameraProperties;
        private void FireCameraProperties(TreeNode node, Camera camera)
        {
            if (CameraProperties == null) { return; }
            CameraProperties(node, camera);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler CameraSearch;
        private void FireCameraSearch(TreeNode node, Camera camera)
        {
            if (CameraSearch == null) { return; }
            CameraSearch(node, camera);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler CameraThumbnailSearch;
        private void FireCameraThumbnailSearch(TreeNode node, Camera camera)
        {
            if (CameraThumbnailSearch == null) { return; }
            CameraThumbnailSearch(node, camera);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler CameraAnprConfig;
        private void FireCameraAnprConfig(TreeNode node, Camera camera)
        {
            if (CameraAnprConfig == null) { return; }
            CameraAnprConfig(node, camera);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler CameraExportVideo;
        private void FireCameraVideoExport(TreeNode node, Camera camera)
        {
            if (CameraExportVideo == null) { return; }
            CameraExportVideo(node, camera);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler CameraShowMap;
        private void FireCameraShowInMap(TreeNode node, Camera camera)
        {
            if (CameraShowMap == null) { return; }
            CameraShowMap(node, camera);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler CameraAssignedToEventMonitor;
        private void FireCameraAssignedToEventMonitor(TreeNode node, Camera camera)
        {
            if (CameraAssignedToEventMonitor == null) { return; }
            CameraAssignedToEventMonitor(node, camera);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler CameraTranscodeConfig;
        private void FireCameraTranscodeConfig(TreeNode node, Camera camera)
        {
            if (CameraTranscodeConfig == null) { return; }
            CameraTranscodeConfig(node, camera);
        }

        //----------------------------------------------------------------------
        public event GetPtzSequencesHandler CameraPtzSequencesGet;
        private List<ToolStripMenuItem> FireCameraPtzSequencesGet(Camera camera)
        {
            // Returns null rather than an empty list when no handler is attached, so callers must
            // check for null before iterating the menu items.
            if (CameraPtzSequencesGet == null) { return null; }
            return CameraPtzSequencesGet(camera);
        }

        //----------------------------------------------------------------------
        public event GetCustomPtzSequencesHandler CustomCameraPtzSequencesGet;
        private List<CustomToolStripMenuItem> FireCustomCameraPtzSequencesGet(Camera camera)
        {
            // Same contract as the standard sequence list: null when no handler is attached.
            if (CustomCameraPtzSequencesGet == null) { return null; }
            return CustomCameraPtzSequencesGet(camera);
        }

        //----------------------------------------------------------------------
        public event NodeCameraHandler CameraPtzSequencesManage;
        private void FireCameraPtzSequencesManage(TreeNode node, Camera camera)
        {
            if (CameraPtzSequencesManage == null) { return; }
            CameraPtzSequencesManage(node, camera);
        }

        //----------------------------------------------------------------------
        public TreeNode TreeNodeServer
        {
            // The root category properties return the fields as they are, so each one is null
            // after Clear until the tree is filled again.
            get { return treeNodeServer; }
        }

        //----------------------------------------------------------------------
        public TreeNode TreeNodeDevices
        {
            get { return treeNodeDevices; }
        }

        //----------------------------------------------------------------------
        public TreeNode TreeNodeMaps
        {
            get { return treeNodeMaps; }
        }

        //----------------------------------------------------------------------
        public TreeNode TreeNodeAccessControl
        {
            get { return treeNodeAccessControlPanels; }
        }

        //----------------------------------------------------------------------
        public TreeNode TreeNodeWebsites
        {
            get { return treeNodeWebsites; }
        }

        //----------------------------------------------------------------------
        public TreeNode TreeNodeUsers
        {
            get { return treeNodeUsers; }
        }

        //----------------------------------------------------------------------
        public TreeNode TreeNodeGroups
        {
            get { return treeNodeGroups; }
        }

        //----------------------------------------------------------------------
        public TreeNode TreeNodeLogicalViews
        {
            get { return treeNodeLogicalViews; }
        }

        //----------------------------------------------------------------------
        public TreeNode TreeNodeIntrusionPanels
        {
            get { return treeNodeIntrusionPanels; }
        }

        //----------------------------------------------------------------------
        public TreeNode TreeNodeDecoders => treeNodeDecoders;

        //----------------------------------------------------------------------
        public TreeNode TreeNodeNetworkSwitches
        {
            get { return treeNodeNetworkSwitches; }
        }

        /// <summary>
        /// Expression-bodied accessors behave the same as the block getters above.
        /// </summary>
        public TreeNode TreeNodePeopleCounting => treeNodePeopleCounting;

        public TreeNode TreeNodeParkingZone => treeNodeParkingZone;

        public TreeNode TreeNodeSpeakers => treeNodeSpeakers;

        //----------------------------------------------------------------------
        public bool ShowContextMenus
        {
            get { return _showContextMenus; }
            set
            {
                // The flag is stored in both cases, but menus are only initialized when it is set
                // to true; setting it to false does not remove menus that are already built.
                _showContextMenus = value;
                if (value)
                { ContextMenusInitialize(); }
            }
        }

        //----------------------------------------------------------------------
        public bool ShowCheckBoxes
        {
            // The checkbox setting belongs to the inner tree, not to this control.
            get { return treeView.CheckBoxes; }
            set { treeView.CheckBoxes = value; }
        }

        //----------------------------------------------------------------------
        public TreeViewMultiSelect TreeView
        {
            get { return treeView; }
        }

        //----------------------------------------------------------------------
        public CameraOrder CameraOrder
        {
            get { return _cameraOrder; }
            set { _cameraOrder = value; }
        }

        //----------------------------------------------------------------------
        public new Color BackColor
        {
            // These "new" members hide the UserControl members of the same name and forward to the
            // inner treeView; code that uses the control through a base-typed reference reaches
            // the base members instead.
            get { return treeView.BackColor; }
            set { treeView.BackColor = value; }
        }

        //----------------------------------------------------------------------
        public new TreeNode SelectedNode
        {
            get { return treeView.SelectedNode; }
            set { treeView.SelectedNode = value; }
        }

        //----------------------------------------------------------------------
        public new Color ForeColor
        {
            get { return treeView.ForeColor; }
            set { treeView.ForeColor = value; }
        }

        //----------------------------------------------------------------------
        public new Font Font
        {
            get { return treeView.Font; }
            set { treeView.Font = value; }
        }

        //----------------------------------------------------------------------
        public new bool LabelEdit
        {
            get { return treeView.LabelEdit; }
            set { treeView.LabelEdit = value; }
        }

        //----------------------------------------------------------------------
        // Get all the nodes in this tree.
        //
        public List<TreeNode> AllNodes
        {
            // A new list is built on each read by walking the whole tree, so repeated reads repeat
            // the full traversal.
            get
            {
                List<TreeNode> nodes = new List<TreeNode>();

                foreach (TreeNode node in treeView.Nodes)
                { AddNodes(nodes, node); }

                return nodes;
            }
        }

        //----------------------------------------------------------------------
        private void AddNodes(List<TreeNode> nodes, TreeNode node)
        {
            // Pre-order: a parent is added before its descendants, which gives the list the tree's
            // top-to-bottom order.
            nodes.Add(node);

            foreach (TreeNode child in node.Nodes)
            { AddNodes(nodes, child); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesUnder(TreeNode n, Type type)
        {
            List<TreeNode> nodes = new List<TreeNode>();
            // A null start node gives an empty list, not null; the start node itself is never
            // included, only its descendants.
            if (n == null) { return nodes; }

            foreach (TreeNode node in n.Nodes)
            { AddNodes(nodes, node, type); }

            return nodes;
        }

        //----------------------------------------------------------------------
        private void AddNodes(List<TreeNode> nodes, TreeNode node, Type type)
        {
            // The type must match exactly through GetType, so nodes whose Tag is a subclass of the
            // requested type are skipped.
            if (node.Tag != null && node.Tag.GetType() == type)
            { nodes.Add(node); }

            foreach (TreeNode child in node.Nodes)
            { AddNodes(nodes, child, type); }
        }

        //----------------------------------------------------------------------
        private List<TreeNode> GetAllNodes(Type type)
        {
            List<TreeNode> nodes = new List<TreeNode>();

            foreach (TreeNode node in AllNodes)
            {
                // Filters the full pre-order list with the same exact-type rule, so untagged nodes
                // and subclasses are left out.
                if (node.Tag == null || node.Tag.GetType() != type) { continue; }
                nodes.Add(node);
            }

            return nodes;
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesDeviceFolder
        {
            // Each typed list below calls GetAllNodes, which reads AllNodes and so walks the
            // entire tree once per property read.
            get { return GetAllNodes(typeof(DeviceFolder)); }
        }
        public List<TreeNode> AllNodesDecoderFolder
        {
            get { return GetAllNodes(typeof(DecoderFolder)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesDevice
        {
            get { return GetAllNodes(typeof(Device)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesDecoder
        {
            get { return GetAllNodes(typeof(Decoder)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesMapFolder
        {
            get { return GetAllNodes(typeof(MapFolder)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesMap
        {
            get { return GetAllNodes(typeof(Map)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesWebsiteFolder
        {
            get { return GetAllNodes(typeof(WebsiteFolder)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesWebsite
        {
            get { return GetAllNodes(typeof(Website)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesAccessControlPanelFolder
        {
            get { return GetAllNodes(typeof(AccessControlPanelFolder)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesAccessControlPanel
        {
            get { return GetAllNodes(typeof(AccessControlPanel)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesAccessControlDoor
        {
            get { return GetAllNodes(typeof(AccessControlDoor)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesLogicalViewFolder
        {
            get { return GetAllNodes(typeof(LogicalViewFolder)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesLogicalView
        {
            get { return GetAllNodes(typeof(LogicalView)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesGroup
        {
            get { return GetAllNodes(typeof(Group)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesUser
        {
            get { return GetAllNodes(typeof(User)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesIntrusionDetectionPanel
        {
            get { return GetAllNodes(typeof(IntrusionPanel)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesIntrusionDetectionPanelFolder
        {
            get { return GetAllNodes(typeof(IntrusionPanelFolder)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesNetworkSwitchDevice
        {
            get { return GetAllNodes(typeof(NetworkSwitchDevice)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesNetworkSwitchFolder
        {
            get { return GetAllNodes(typeof(NetworkSwitchDeviceFolder)); }
        }

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesPeopleCountView
            => GetAllNodes(typeof(PeopleCountView));

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesPeopleCountViewFolder
            => GetAllNodes(typeof(PeopleCountViewFolder));

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesSpeakerFolder
            => GetAllNodes(typeof(SpeakerFolder));

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesSpeaker
            => GetAllNodes(typeof(Speaker));

        //----------------------------------------------------------------------
        public List<TreeNode> AllNodesParkingZone => GetAllNodes(typeof(ParkingZone));

        //----------------------------------------------------------------------
        public bool NeedsUpdate(NetworkSwitchDevice device, TreeNode treeNode)
        {
            // The decision depends only on the node's raw image index: index 112 with an online
            // device, or 108 or 115 with an offline device, returns true; every other index
            // returns false.
            switch (treeNode.ImageIndex)
            {
                case 112:
                    if (device.IsOnline) { return true; }
                    break;
                case 108:
                case 115:
                    if (!device.IsOnline) { return true; }
                    break;
            }

            return false;
        }

        //----------------------------------------------------------------------
        public Navigator()
        {
            InitializeComponent();
            // Set after InitializeComponent, so it takes effect on the image list the designer
            // created.
            imageList.TransparentColor = NavColors.OuterSpace;
        }

        //----------------------------------------------------------------------
        public void BeginUpdate()
        {
            // Calls should be paired with EndUpdate; the tree does not redraw between the two
            // calls.
            treeView.BeginUpdate();
        }

        //----------------------------------------------------------------------
        public void EndUpdate()
        {
            treeView.EndUpdate();
        }

        //----------------------------------------------------------------------
        public void Clear()
        {
            // The clear runs inside a BeginUpdate and EndUpdate pair, so the tree redraws once at
            // the end.
            treeView.BeginUpdate();

            treeView.Nodes.Clear();

            // The cached root nodes are reset along with the tree nodes so that they do not keep
            // pointing at removed nodes; lookups starting from them return null afterwards.
            treeNodeServer = null;
            treeNodeGroups = null;
            treeNodeUsers = null;
            treeNodeDevices = null;
            treeNodeMaps = null;
            treeNodeWebsites = null;
            treeNodeLogicalViews = null;
            treeNodeAccessControlPanels = null;
            treeNodeIntrusionPanels = null;
            treeNodeNetworkSwitches = null;
            treeNodeDecoders = null;
            treeNodePeopleCounting = null;
            treeNodeParkingZone = null;
            treeNodeSpeakers = null;

            treeView.EndUpdate();
        }

        private void ContextMenuStripCamera_Opening(object sender, CancelEventArgs e)
        {
            // The menu is only adjusted when the selected node holds a Camera; otherwise the items
            // keep the state left from the previous opening.
            Camera camera = treeView.SelectedNode.Tag as Camera;
            if (camera == null)
                return;
            CameraInfo info = camera.Tag as CameraInfo;
            // When the camera's Tag is not a CameraInfo, the hot tile check and the dewarp item's
            // visibility are left unchanged.
            if (info != null)
            {
                ((ToolStripMenuItem)toolStripMenuItemCameraAssignToEventMonitor).Checked = info.IsHotTile;
                // The dewarp item needs both the dewarp setting and fisheye dewarp support on the
                // camera; otherwise it is hidden.
                if (info.Settings != null && info.Settings.IsDewarp && camera.Capabilities.SupportDewarpFisheye)
                {
                    Video vid = null;
                    // A video is only examined when exactly one player is selected; with zero or
                    // several players selected, vid stays null and the item is shown.
                    if (Builder.CoordinatorViewer.VideoPlayersSelected.Count == 1) vid = Builder.CoordinatorViewer.VideoPlayersSelected[0].Video;
                    if (vid != null && vid.IsLocalFileRecording) toolStripMenuItemCameraDewarpMoreViews.Visible = false;
                    else toolStripMenuItemCameraDewarpMoreViews.Visible = true;
                }
                else toolStripMenuItemCameraDewarpMoreViews.Visible = false;
            }
            // The transcode item needs both the device's live transcode support and the current
            // user's CameraTranscodeSettings permission on this camera's Id.
            bool permission = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.CameraTranscodeSettings);
            if (camera.Device.Capabilities.SupportTranscodeLiveStream && permission)
                toolStripMenuItemCameraTranscodeConfig.Visible = true;
            else toolStripMenuItemCameraTranscodeConfig.Visible = false;
        }

        private void toolStripMenuItemCameraDewarpMoreViews_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null || treeView.SelectedNode.Tag == null)
                return;

            Camera camera = treeView.SelectedNode.Tag as Camera;
            // If the camera has no tile yet, raising the double-click event gives subscribers a
            // chance to place it, and the tile is then looked up again.
            Tile selectedTile = Builder.CoordinatorViewer.TileGet(camera);
            if (selectedTile == null)
            {
                FireCameraDoubleClicked(treeView.SelectedNode, camera);
                selectedTile = Builder.CoordinatorViewer.TileGet(camera);
            }
            // The tile is added only when it is not already in DewarpTile, so it appears there at
            // most once no matter how many viewers exist.
            foreach (Viewer viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
            {
                if (!Builder.CoordinatorViewer.DewarpTile.Contains(selectedTile))
                    Builder.CoordinatorViewer.DewarpTile.Add(selectedTile);
            }
            // The dewarp viewer is opened with the tile found above.
            Builder.CoordinatorViewer.OpenDewarpViewer(selectedTile);
        }

        private void toolStripMenuItemTranscodeConfig_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            // Like the other menu handlers, this raises an event with the selected node and its
            // Tag cast to Camera, which is null for other Tag types.
            FireCameraTranscodeConfig(treeView.SelectedNode, treeView.SelectedNode.Tag as Camera);
        }

        private void assignToEventMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            // The checked state of this item is set from CameraInfo.IsHotTile when the camera menu
            // opens; the click itself only raises the event.
            FireCameraAssignedToEventMonitor(treeView.SelectedNode, treeView.SelectedNode.Tag as Camera);
        }
    }
}
