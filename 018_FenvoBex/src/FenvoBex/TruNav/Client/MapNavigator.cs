/*
 * Builds a tree of everything that can be placed on a map and keeps each node's icon up to date.
 * Populate rebuilds the whole tree from the coordinator data store. After that, callers can add
 * digital-output folders and outputs under existing nodes and can change a node's icon through the
 * SetImage methods. Every lookup goes through one depth-first search of the Navigator's TreeView.
 * Devices, cameras, websites and maps are matched by Id; every other item is matched by the exact
 * object stored as the node's Tag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The item tree of the map configuration window: recorders with their cameras, websites and
    /// other maps, in a Navigator so they are dragged onto the map the way the main tree drags
    /// them. CoordinatorMap adds the digital-output nodes as device nodes open, and marks (through
    /// the *SetImage methods) which items already have a marker on the map.
    /// </summary>
    public class MapNavigator : UserControl
    {
        /// <summary>
        /// Created once and docked to fill the control. Its TreeView is the one tree that every
        /// method here reads and writes.
        /// </summary>
        public Navigator Navigator { get; } = new Navigator();

        public MapNavigator()
        {
            Navigator.Dock = DockStyle.Fill;
            Controls.Add(Navigator);
        }

        /// <summary>Fills the tree with what can be placed on the map (the map itself left out).</summary>
        public void Populate(Map map)
        {
            TreeView tree = Navigator.TreeView;
            // BeginUpdate and EndUpdate stop redrawing while the tree is rebuilt. Clear also
            // removes any digital-output folders added earlier, so those must be added again after
            // each Populate.
            tree.BeginUpdate();
            tree.Nodes.Clear();
            foreach (Device device in Builder.CoordinatorDataStore.Devices)
            {
                // Every device starts with the online image whatever its connection state; callers
                // change it afterwards through DeviceSetImage.
                TreeNode deviceNode = AddNode(tree.Nodes, device.Title, device, Navigator.ImageIndex.DeviceOnline);
                foreach (Camera camera in device.Cameras)
                    AddNode(deviceNode.Nodes, camera.Title, camera, Navigator.ImageIndex.CameraBrickOn);
            }
            foreach (Website website in Builder.CoordinatorDataStore.WebSites)
                AddNode(tree.Nodes, website.Title, website, Navigator.ImageIndex.Info);
            foreach (Map other in Builder.CoordinatorDataStore.Maps)
            {
                // A null map excludes nothing, so every map is listed. Otherwise the comparison is
                // by Id, so another instance of the same map is still left out.
                if (map == null || other.Id != map.Id)
                    AddNode(tree.Nodes, other.Title, other, Navigator.ImageIndex.Folder);
            }
            tree.EndUpdate();
        }

        /// <summary>
        /// The same index is used for the normal and the selected image, so a node keeps its icon
        /// when it is selected.
        /// </summary>
        private static TreeNode AddNode(TreeNodeCollection nodes, string text, object tag, int imageIndex)
        {
            var node = new TreeNode(text, imageIndex, imageIndex) { Tag = tag };
            nodes.Add(node);
            return node;
        }

        /// <summary>
        /// The `is` test skips nodes of other types before the cast. Matching by Id finds the node
        /// even when the Device instance differs from the one stored in the Tag.
        /// </summary>
        public TreeNode FindDeviceTreeNode(Device device) => Find(n => n.Tag is Device && ((Device)n.Tag).Id == device.Id);

        public TreeNode FindCameraTreeNode(Camera camera) => Find(n => n.Tag is Camera && ((Camera)n.Tag).Id == camera.Id);

        /// <summary>Adds the "digital outputs" folder under a device or camera node.</summary>
        public TreeNode AddDigitalOutputsNode(TreeNode node)
        {
            // Each call adds a new folder with a fresh DigitalOutputsFolder tag, so calling it
            // twice on one node gives two folders.
            return AddNode(node.Nodes, CoordinatorText.GetText(TextId.DigitalOutputs_Tooltip), new DigitalOutputsFolder(), Navigator.ImageIndex.Folder);
        }

        public void AddDigitalOutputNode(TreeNode parentFolder, DigitalOutput digitalOutput)
        {
            AddNode(parentFolder.Nodes, digitalOutput.Title, digitalOutput, 122);
        }

        public void DeviceSetImage(Device device, int index) => SetImage(FindDeviceTreeNode(device), index);
        public void CameraSetImage(Camera camera, int index) => SetImage(FindCameraTreeNode(camera), index);
        /// <summary>
        /// From here on (except websites and maps), nodes are found by reference equality of the
        /// Tag. The caller must therefore pass the same object that was stored when the node was
        /// added.
        /// </summary>
        public void DigitalOutputSetImage(DigitalOutput digitalOutput, int index) => SetImage(Find(n => n.Tag == digitalOutput), index);
        public void IntrusionSensorSetImage(IntrusionSensor sensor, int index) => SetImage(Find(n => n.Tag == sensor), index);
        public void IntrusionAreaSetImage(IntrusionArea area, int index) => SetImage(Find(n => n.Tag == area), index);
        public void WebsiteSetImage(Website website, int index) => SetImage(Find(n => n.Tag is Website && ((Website)n.Tag).Id == website.Id), index);
        public void MapSetImage(Map map, int index) => SetImage(Find(n => n.Tag is Map && ((Map)n.Tag).Id == map.Id), index);
        public void DoorSetImage(AccessControlDoor door, int index) => SetImage(Find(n => n.Tag == door), index);
        public void AccessControlPanelSetImage(AccessControlPanel panel, int index) => SetImage(Find(n => n.Tag == panel), index);
        public void IntrusionPanelSetImage(IntrusionPanel panel, int index) => SetImage(Find(n => n.Tag == panel), index);
        public void NetworkSwitchSetImage(NetworkSwitchDevice networkSwitch, int index) => SetImage(Find(n => n.Tag == networkSwitch), index);
        public void SpeakerSetImage(Speaker speaker, int index) => SetImage(Find(n => n.Tag == speaker), index);

        private static void SetImage(TreeNode node, int index)
        {
            // An item with no node in the tree is ignored without error.
            if (node == null)
                return;
            node.ImageIndex = index;
            node.SelectedImageIndex = index;
        }

        /// <summary>
        /// Searches depth-first with an explicit stack and returns the first match, or null.
        /// Because the roots are pushed in order, the last root is examined first: with roots A
        /// then B, B and its subtree are checked before A.
        /// </summary>
        private TreeNode Find(System.Predicate<TreeNode> match)
        {
            var pending = new Stack<TreeNode>();
            foreach (TreeNode node in Navigator.TreeView.Nodes)
                pending.Push(node);
            while (pending.Count > 0)
            {
                TreeNode node = pending.Pop();
                if (match(node))
                    return node;
                foreach (TreeNode child in node.Nodes)
                    pending.Push(child);
            }
            return null;
        }
    }
}
