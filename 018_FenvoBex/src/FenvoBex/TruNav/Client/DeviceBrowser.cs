/*
 * A user control that fills a Navigator tree with the data store's device folders and devices,
 * filtered by the chosen Action, and passes on checkbox changes. Setting Device stores a reference
 * device and calls Populate, which clears the tree, adds a server node and a devices root, walks
 * folders and devices recursively, then prunes folders left with no device nodes. Because
 * filtering reads Action during population, Action must be set before Device is assigned or
 * Populate is called. The _device field is shared by the Device property, the BeforeSelect handler
 * and AddDevice, and AddDevice can overwrite it while the tree is being filled.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    // Server here is the tree's server node (Common.Server), not the FenvoBex.TruNav.Server namespace.
    using Server = FenvoBex.TruNav.Common.Server;
    using Encoder = EvsaNia.Encoder;
    public partial class DeviceBrowser : UserControl
    {
        /// <summary>
        /// Selects which devices AddDevices and AddDevice keep; DecoderConfiguration has no filter
        /// of its own here, so it gets only the common access, capability and connection checks.
        /// </summary>
        public enum ActionType
        {
            BulkConfiguration,
            UploadFirmware,
            MapConfiguration,
            DecoderConfiguration,
            LogicalViewConfiguration,
            PeopleCountViewConfiguration,
            ParkingZoneViewConfiguration,
        }

        /// <summary>
        /// Only the server and devices root nodes are assigned, in Populate, which expands both
        /// after filling.
        /// </summary>
        protected TreeNode _treeNodeServer;
        protected TreeNode _treeNodeDevices;
        protected TreeNode _treeNodeAccessControlPanels;
        protected TreeNode _treeNodeWebsites;
        protected TreeNode _treeNodeMaps;
        protected TreeNode _treeNodeIntrusion;
        protected TreeNode _treeNodeNetworkSwitch;
        protected TreeNode _treeNodePeopleCounting;
        protected TreeNode _treeNodeDecoders;
        protected TreeNode _treeNodeSpeakers;
        protected TreeNode _treeNodeParkingZone;
        /// <summary>
        /// Defaults to BulkConfiguration, the enum's zero value, so a browser whose Action is never
        /// set filters as a bulk configuration view.
        /// </summary>
        public ActionType Action;

        public Navigator Navigator
        {
            get { return navigator; }
        }

        private Device _device;
        /// <summary>
        /// Each assignment, even of the same instance, rebuilds the whole tree; the stored device
        /// then acts as a type filter in AddDevice.
        /// </summary>
        public Device Device
        {
            get
            {
                return _device;
            }
            set
            {
                _device = value;
                Populate();
            }
        }

        public bool ShowCheckBoxes
        {
            get
            {
                return Navigator.ShowCheckBoxes;
            }
            set
            {
                Navigator.ShowCheckBoxes = value;
            }
        }

        private bool _preventMultipleDevicesChecked = false;
        /// <summary>
        /// When true, checking a node unchecks every other device node instead of cascading the
        /// check to the node's children.
        /// </summary>
        public bool PreventMultipleDevicesChecked
        {
            get
            {
                return _preventMultipleDevicesChecked;
            }
            set
            {
                _preventMultipleDevicesChecked = value;
            }
        }

        /// <summary>
        /// Looks the node up by device Id, so device must not be null; an unknown device is
        /// ignored, and removing the node also removes its cameras and child devices.
        /// </summary>
        public void RemoveDevice(Device device)
        {
            TreeNode node = Navigator.DeviceNodeFind(device.Id);

            if (node == null)
            {
                return;
            }
            node.Remove();
        }

        /// <summary>
        /// Hidden from designer serialization so the runtime checked list is never written into
        /// InitializeComponent; reads and writes go straight to the Navigator.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public List<Device> DevicesChecked
        {
            get
            {
                return Navigator.DevicesChecked;
            }
            set
            {
                Navigator.DevicesChecked = value;
            }
        }

        public DeviceBrowser()
        {
            InitializeComponent();

            // Keeps _device in step with the user's selection so later repopulations filter by the
            // selected device's type.
            Navigator.TreeView.BeforeSelect += new TreeViewCancelEventHandler(Navigator_BeforeSelect);
        }

        void Navigator_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Tag is Device)
            {
                // Writes the field rather than the property, so selecting a node does not
                // repopulate the tree; selecting a non-device node leaves _device unchanged.
                _device = e.Node.Tag as Device;
            }
        }

        /// <summary>
        /// Wired to the Navigator in InitializeComponent. In single-check mode an unchecked node
        /// takes the else branch, so unchecking still clears all descendants; the event is raised
        /// after either branch so subscribers see the final states.
        /// </summary>
        void Navigator_CheckBoxChanged(TreeNode node)
        {
            if (node.Checked && PreventMultipleDevicesChecked)
            {
                UncheckAllDevicesExcept(node);
            }
            else
            {
                foreach (TreeNode child in node.Nodes)
                {
                    SetCheckBoxState(child, node.Checked);
                }
            }

            FireCheckBoxChanged(node);
        }

        void UncheckAllDevicesExcept(TreeNode node)
        {
            foreach (Device device in Navigator.Devices)
            {
                // Devices whose node cannot be found, such as ones filtered out during population,
                // are skipped.
                TreeNode treeNode = Navigator.DeviceNodeFind(device);
                if (treeNode != null && treeNode != node)
                {
                    treeNode.Checked = false;
                }
            }
        }

        /// <summary>
        /// Sets the whole subtree depth-first, so checking a folder checks every nested device and
        /// camera node beneath it.
        /// </summary>
        void SetCheckBoxState(TreeNode node, bool doCheck)
        {
            node.Checked = doCheck;
            foreach (TreeNode child in node.Nodes)
            {
                SetCheckBoxState(child, doCheck);
            }
        }

        public void Populate()
        {
            // Does nothing in the designer, where the data store behind Builder is not consulted.
            if (DesignMode)
            {
                return;
            }

            Navigator.Clear();
            // A fresh Server object only gives the tree a root node; it is not loaded from
            // anywhere.
            Server server = new Server();

            _treeNodeServer = Navigator.AddServerNode(server);

            _treeNodeDevices = Navigator.DevicesNodeAdd();

            // A null parent means the root level of the data store's folder hierarchy, for both
            // folders and devices.
            AddDeviceFolders(null);
			AddDevices(null);
            // Pruning runs last because folders are admitted on their map-config device count, yet
            // the device filters may still drop every device inside them.
            RemoveEmptyDestinationChildFolders();

            _treeNodeServer.Expand();
            _treeNodeDevices.Expand();
        }

        public void ClearDevices()
        {
            // Keeps the devices root itself; this requires Populate to have run first, otherwise
            // _treeNodeDevices is null.
            _treeNodeDevices.Nodes.Clear();
        }

        private void AddDevices(TreeNode parentNode)
        {
            // A parent whose Tag is not a DeviceFolder is treated as the root folder level.
            DeviceFolder deviceFolder = parentNode == null ? null : (parentNode.Tag as DeviceFolder);

            foreach (Device device in Builder.CoordinatorDataStore.DeviceGetChildren(deviceFolder))
            {
                // Inaccessible devices and devices without capabilities are skipped first, so the
                // later Capabilities checks never see null.
                if ((Builder.CoordinatorNavigator.IsDeviceAccessibleToUser(device) == false) ||
                    (device.Capabilities == null))
                {
                    continue;
                }

                if (Action == ActionType.PeopleCountViewConfiguration && !Builder.CoordinatorNavigator.IsDeviceSupportsPeopleCounting(device))
                {
                    continue;
                }

                if (Action == ActionType.ParkingZoneViewConfiguration && !Builder.CoordinatorNavigator.IsDeviceSupportsParkingZone(device))
                {
                    continue;
                }

                if (Action == ActionType.BulkConfiguration && !device.Capabilities.ConfigurationSet)
                {
                    continue;
                }
                if (Action == ActionType.UploadFirmware && !device.Capabilities.FirmwareUpgrade)
                {
                    continue;
                }
                AddDevice(device, parentNode);
            }
        }

        private void AddDevice(Device device, TreeNode parentNode)
        {
            if (device == null)
            {
                return;
            }

            // Repeated here because AddDevice is also reached recursively for nested encoders and
            // cameras that AddDevices never filtered.
            if (Builder.CoordinatorNavigator.IsDeviceAccessibleToUser(device) == false)
                return;

            if (device.IsConnected == false)
            {
                return;
            }

            // Encoders and panoramic cameras are left out of bulk configuration only when no
            // reference Device is set.
            if (Action == ActionType.BulkConfiguration)
            {
                // don't add hybrid encoders
                if (device is Encoder && Device == null)
                {
                    return;
                }

                // don't add panoramic cameras when panomaic is not selected
                if (device is CameraPanoramic && Device == null)
                {
                    return;
                }   
            }

            // For map and logical view configuration the reference is switched to each differing
            // device, so the type test below always passes and every connected, accessible device
            // is added; _device ends up holding the last differing device it met.
            if (Action == ActionType.MapConfiguration || Action == ActionType.LogicalViewConfiguration)
            {
                if (_device != null)
                {
                    if (device.Type!= _device.Type)
                        _device = device;
                }
            }

            // For other actions a set reference limits the tree to its Type: with a reference of
            // type A, a device of type B is skipped along with all its cameras and nested devices.
            if (_device == null || device.Type == _device.Type)
            {
                // add the device
                TreeNode node = Navigator.DeviceAdd(parentNode, device);

                // add the device's cameras
                foreach (Camera camera in device.Cameras)
                {
                    // Invisible cameras get no node.
                    if (camera.IsVisible == false)
                    {
                        continue;
                    }

                    Navigator.CameraAppend(node, camera);
                }

                // add the device's encoders
                foreach (Encoder encoder in device.Encoders)
                {
                    // Nested devices recurse with the device node as parent and pass through the
                    // same connection, access and type checks.
                    AddDevice(encoder, node);
                }

                // add the device's panoramic cameras
                foreach (CameraPanoramic cameraPanoramic in device.PanoramicCameras)
                {
                    AddDevice(cameraPanoramic, node);
                }

                // add the device's multi-view cameras
                foreach (CameraMultiViewer cameraMultiViewer in device.MultiViewCameras)
                {
                    AddDevice(cameraMultiViewer, node);
                }

                // add the device's thermal cameras
                foreach (CameraThermal cameraThermal in device.ThermalCameras)
                {
                    AddDevice(cameraThermal, node);
                }
            }
        }

        protected void AddDeviceFolders(TreeNode parentNode)
        {
            DeviceFolder deviceFolder;

            if (parentNode == null)
            {
                deviceFolder = null;
            }
            else
            {
                deviceFolder = parentNode.Tag as DeviceFolder;
            }
            // Only subfolders whose map-config device count is above zero are added, and each
            // added folder recurses through AddDeviceFolder.
            if (Builder.CoordinatorDataStore.DeviceFolderGetChildren(deviceFolder) != null && Builder.CoordinatorDataStore.DeviceFolderGetChildren(deviceFolder).Count > 0)
            {
                foreach (DeviceFolder child in Builder.CoordinatorDataStore.DeviceFolderGetChildren(deviceFolder))
                {
                    if(Builder.CoordinatorDataStore.DevicesGetInFolderForMapConfig(child).Count>0)
                      AddDeviceFolder(child, parentNode);
                }
            }
        }

        private void AddDeviceFolder(DeviceFolder deviceFolder, TreeNode parentNode)
        {
            TreeNode node = Navigator.DeviceFolderAdd(parentNode, deviceFolder);

            // A folder's own devices are added before its subfolders, so they come first under its
            // node.
            AddDevices(node);

            AddDeviceFolders(node);
        }

        protected void AddDecoderFolders(TreeNode parentNode)
        {
        }

        private void RemoveEmptyDestinationChildFolders()
        {
            RemoveEmptyDestinationChildFolders(Navigator.TreeNodeDevices);
        }

        /// <summary>
        /// Children are pruned bottom-up: a folder holding only an empty subfolder loses that
        /// subfolder first, then is itself removed.
        /// </summary>
        private void RemoveEmptyDestinationChildFolders(TreeNode node)
        {
            // Copying the children to an array lets nodes be removed while looping, which would
            // otherwise change the collection being enumerated.
            TreeNode[] nodes = new TreeNode[node.Nodes.Count];
            node.Nodes.CopyTo(nodes, 0);
            foreach (TreeNode child in nodes)
            {
                RemoveEmptyDestinationChildFolders(child);
                if (!NodeContainsDevices(child))
                {
                    child.Remove();
                }
            }
            // The devices root is kept even when nothing under it survives.
            if (node == Navigator.TreeNodeDevices) return;
            if (!NodeContainsDevices(node))
            {
                node.Remove();
            }
        }

        /// <summary>
        /// Returns true if the node or any descendant is tagged with a Device; a null node returns
        /// false.
        /// </summary>
        private bool NodeContainsDevices(TreeNode node)
        {
            if (node == null)
            {
                return false;
            }

            if (node.Tag is Device)
            {
                return true;
            }

            foreach (TreeNode child in node.Nodes)
            {
                if (NodeContainsDevices(child))
                {
                    return true;
                }
            }
            return false;
        }

        public event NodeHandler CheckBoxChanged;
        public delegate void NodeHandler(TreeNode node);
        /// <summary>
        /// With no subscribers the event is null and nothing is raised.
        /// </summary>
        void FireCheckBoxChanged(TreeNode node)
        {
            if (CheckBoxChanged != null)
            {
                CheckBoxChanged(node);
            }
        }
    }
}
