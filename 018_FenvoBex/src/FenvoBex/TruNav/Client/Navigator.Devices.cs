using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Client.Properties;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The recorder part of the navigator tree, written from its callers in the other Navigator
    /// pieces and in CoordinatorNavigator: device nodes (recorders, and under them their encoders,
    /// panoramic, multi-view and thermal cameras) with their images and tool tips, the lookups by
    /// device or id, and the handlers of the device context menus, which raise the Device* events
    /// declared in Navigator.DeviceEventsAndFolders with the selected node. Laid out like the decoder part.
    /// </summary>
    public partial class Navigator
    {
        #region Device nodes

        /// <summary>
        /// Adds a node for the device under parentNode, in title order among the device nodes
        /// there; an existing node of the device is returned as it is.
        /// </summary>
        public TreeNode DeviceAdd(TreeNode parentNode, Device device)
        {
            TreeNode node = DeviceNodeFind(device);
            if (node != null)
            {
                return node;
            }

            int imageIndex = DeviceNodeImageIndexGet(device);
            node = new TreeNode(device.Title, imageIndex, imageIndex);
            node.Name = device.Title;
            node.Tag = device;
            node.ToolTipText = DeviceToolTip(device);
            node.NodeFont = new Font(Settings.Default.ServerBrowserFontName, 8.25F, FontStyle.Regular);

            int insertAt = DeviceIndexOfGet(parentNode, device.Title);
            if (insertAt < 0)
            {
                parentNode.Nodes.Add(node);
            }
            else
            {
                parentNode.Nodes.Insert(insertAt, node);
            }
            return node;
        }

        /// <summary>Shows the device's current title, image and tool tip on its node.</summary>
        public void DeviceUpdate(Device device)
        {
            if (device == null || treeView.IsDisposed)
            {
                return;
            }
            TreeNode node = DeviceNodeFind(device);
            if (node == null)
            {
                return;
            }
            if (node.Text != device.Title)
            {
                node.Text = device.Title;
                node.Name = device.Title;
            }
            node.Tag = device;
            int imageIndex = DeviceNodeImageIndexGet(device);
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.ToolTipText = DeviceToolTip(device);
        }

        /// <summary>Removes the device's node (with its cameras) from the tree.</summary>
        public void DeviceDelete(Device device)
        {
            TreeNode node = DeviceNodeFind(device);
            if (node != null)
            {
                node.Remove();
            }
        }

        public void DeviceExpandNode(Device device, bool doExpand)
        {
            TreeNode node = DeviceNodeFind(device);
            if (node == null)
            {
                return;
            }
            if (doExpand)
            {
                node.Expand();
            }
            else
            {
                node.Collapse();
            }
        }

        public Device DeviceGet(TreeNode node)
        {
            return node == null ? null : node.Tag as Device;
        }

        /// <summary>The node of the device (the same object, else the same kind with its id) under the devices branch.</summary>
        public TreeNode DeviceNodeFind(Device device)
        {
            if (device == null)
            {
                return null;
            }
            return DeviceNodeFind(treeNodeDevices, n => n.Tag == device)
                ?? DeviceNodeFind(treeNodeDevices, n => n.Tag is Device && n.Tag.GetType() == device.GetType() && ((Device)n.Tag).Id == device.Id);
        }

        /// <summary>The node of the device with this id under the devices branch.</summary>
        public TreeNode DeviceNodeFind(int deviceId)
        {
            return DeviceNodeFind(deviceId, treeNodeDevices);
        }

        /// <summary>
        /// Depth-first search below node (node itself included) for a node tagged with a device of
        /// this id; the first found wins.
        /// </summary>
        public TreeNode DeviceNodeFind(int deviceId, TreeNode node)
        {
            return DeviceNodeFind(node, n => n.Tag is Device && ((Device)n.Tag).Id == deviceId);
        }

        private static TreeNode DeviceNodeFind(TreeNode node, Predicate<TreeNode> match)
        {
            if (node == null)
            {
                return null;
            }
            if (match(node))
            {
                return node;
            }
            foreach (TreeNode child in node.Nodes)
            {
                TreeNode found = DeviceNodeFind(child, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public bool ContainsDevice(Device device)
        {
            return DeviceNodeFind(device) != null;
        }

        public Device FindDevice(int deviceId)
        {
            return DeviceGet(DeviceNodeFind(deviceId));
        }

        /// <summary>The devices shown under the devices branch (sub-devices included).</summary>
        public List<Device> Devices
        {
            get
            {
                var devices = new List<Device>();
                DevicesCollect(treeNodeDevices, devices, false);
                return devices;
            }
        }

        /// <summary>The devices whose nodes are ticked (tree with check boxes); setting ticks exactly those.</summary>
        public List<Device> DevicesChecked
        {
            get
            {
                var devices = new List<Device>();
                DevicesCollect(treeNodeDevices, devices, true);
                return devices;
            }
            set
            {
                var ids = new HashSet<int>((value ?? new List<Device>()).Select(d => d.Id));
                foreach (Device device in Devices)
                {
                    TreeNode node = DeviceNodeFind(device);
                    if (node != null)
                    {
                        node.Checked = ids.Contains(device.Id);
                    }
                }
            }
        }

        private static void DevicesCollect(TreeNode node, List<Device> devices, bool checkedOnly)
        {
            if (node == null)
            {
                return;
            }
            foreach (TreeNode child in node.Nodes)
            {
                Device device = child.Tag as Device;
                if (device != null && (!checkedOnly || child.Checked))
                {
                    devices.Add(device);
                }
                DevicesCollect(child, devices, checkedOnly);
            }
        }

        public List<TreeNode> DeviceGetCameraNodes(TreeNode deviceNode)
        {
            return ChildNodes(deviceNode, n => n.Tag is Camera);
        }

        public List<TreeNode> DeviceGetEncoderNodes(TreeNode deviceNode)
        {
            return ChildNodes(deviceNode, n => n.Tag is Encoder);
        }

        public List<TreeNode> DeviceGetPanoramicCameraNodes(TreeNode deviceNode)
        {
            return ChildNodes(deviceNode, n => n.Tag is CameraPanoramic);
        }

        public List<TreeNode> DeviceGetMultiViewCameraNodes(TreeNode deviceNode)
        {
            return ChildNodes(deviceNode, n => n.Tag is CameraMultiViewer);
        }

        public List<TreeNode> DeviceGetThermalCameraNodes(TreeNode deviceNode)
        {
            return ChildNodes(deviceNode, n => n.Tag is CameraThermal);
        }

        private static List<TreeNode> ChildNodes(TreeNode node, Predicate<TreeNode> match)
        {
            var nodes = new List<TreeNode>();
            if (node != null)
            {
                foreach (TreeNode child in node.Nodes)
                {
                    if (match(child))
                    {
                        nodes.Add(child);
                    }
                }
            }
            return nodes;
        }

        /// <summary>
        /// Where a device node titled nodeText goes among the device nodes of parentNode (title
        /// order); -1 means at the end.
        /// </summary>
        private int DeviceIndexOfGet(TreeNode parentNode, string nodeText)
        {
            if (parentNode == null || parentNode.Nodes.Count == 0)
            {
                return -1;
            }
            foreach (TreeNode node in parentNode.Nodes)
            {
                if (!(node.Tag is Device))
                {
                    continue;
                }
                if (string.Compare(nodeText, node.Text) <= 0)
                {
                    return node.Index;
                }
            }
            return -1;
        }

        /// <summary>The device's address and model, or "not connected" in place of the address.</summary>
        public string DeviceToolTip(Device device)
        {
            string address = device.IsConnected ? device.Address : CoordinatorText.GetText(TextId.NotConnected);
            return string.IsNullOrEmpty(device.Model) ? address : string.Format("{0}\n{1}", address, device.Model);
        }

        #endregion

        #region Device node images

        /// <summary>The image of a device node by the kind of device.</summary>
        private int DeviceNodeImageIndexGet(Device device)
        {
            if (device is Encoder)
            {
                return device.IsConnected ? ImageIndex.EncoderOn : ImageIndex.DeviceOffline;
            }
            if (device is CameraPanoramic)
            {
                return DeviceCameraPanoramicImageIndexGet((CameraPanoramic)device);
            }
            if (device is CameraMultiViewer)
            {
                return DeviceCameraMultiViewerIndexGet(device);
            }
            if (device is CameraThermal)
            {
                return DeviceCameraThermalIndexGet(device);
            }
            return DeviceImageIndexGet(device);
        }

        /// <summary>A fisheye box is white (on) while one of its views shows video, else black (off).</summary>
        public int DeviceCameraPanoramicImageIndexGet(CameraPanoramic cameraPanoramic)
        {
            bool showing = cameraPanoramic != null && cameraPanoramic.Cameras.Any(c => c.Videos.Count > 0);
            return showing ? ImageIndex.CameraFishEyeOn : ImageIndex.CameraFishEyeOff;
        }

        /// <summary>A multi-view camera is on while it is connected and one of its cameras is online.</summary>
        public int DeviceCameraMultiViewerIndexGet(Device device)
        {
            bool on = device != null && device.IsConnected && device.Cameras.Any(c => c.IsOnline);
            return on ? ImageIndex.CameraMultiViewOn : ImageIndex.CameraMultiViewOff;
        }

        /// <summary>A thermal camera is on while it is connected and one of its cameras is online.</summary>
        public int DeviceCameraThermalIndexGet(Device device)
        {
            bool on = device != null && device.IsConnected && device.Cameras.Any(c => c.IsOnline);
            return on ? ImageIndex.ThermalCamera_On : ImageIndex.ThermalCamera_Off;
        }

        #endregion

        #region Device context menu handlers

        /// <summary>
        /// Whether a device may be changed from this client now (adding an encoder): not while the
        /// server is offline, when changes could not be stored.
        /// </summary>
        private bool CheckIfSyncRequired()
        {
            return !Builder.CoordinatorDataStore.IsServerOffline;
        }

        private Device SelectedDevice
        {
            get { return DeviceGet(treeView.SelectedNode); }
        }

        private void toolStripMenuItemDeviceUnverifiedConnect_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceConnect(treeView.SelectedNode, SelectedDevice);
        }

        private void rebootDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceReboot(treeView.SelectedNode, SelectedDevice);
        }

        private void restoreFactoryDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceRestoreFactoryDefaults(treeView.SelectedNode, SelectedDevice);
        }

        private void anprconfigDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceAnprConfig(treeView.SelectedNode, SelectedDevice);
        }

        private void deleteDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceRemove(treeView.SelectedNode, SelectedDevice);
        }

        /// <summary>Starts editing the node's title when the permission handler allows it.</summary>
        private void renameDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            treeView.LabelEdit = FireDeviceNameEditingAllowed(treeView.SelectedNode, SelectedDevice);
            if (!treeView.LabelEdit) return;
            treeView.SelectedNode.BeginEdit();
        }

        private void propertiesDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceProperties(treeView.SelectedNode, SelectedDevice);
        }

        private void cameraDefaultPasswordSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireCameraDefaultPasswordSet(treeView.SelectedNode, SelectedDevice);
        }

        private void showDiagnosticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceHealthDiagnostics(treeView.SelectedNode, SelectedDevice);
        }

        private void diskAnalysisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceDiskAnalysis(treeView.SelectedNode, SelectedDevice);
        }

        private void addIpCamerasManuallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceAddCamerasManually(treeView.SelectedNode, SelectedDevice);
        }

        private void addIpCamerasFromListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceAddCamerasFromList(treeView.SelectedNode, SelectedDevice);
        }

        private void deleteCamerasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceDeleteCameras(treeView.SelectedNode, SelectedDevice);
        }

        private void searchDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceSearch(treeView.SelectedNode, SelectedDevice);
        }

        private void FaceSearchDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceFaceSearch(treeView.SelectedNode, SelectedDevice);
        }

        private void ExportVideoDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceExportVideo(treeView.SelectedNode, SelectedDevice);
        }

        private void configureDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceConfigure(treeView.SelectedNode, SelectedDevice);
        }

        private void downloadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceConfigurationDownload(treeView.SelectedNode, SelectedDevice);
        }

        private void uploadFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            FireDeviceUploadFirmware(treeView.SelectedNode, SelectedDevice);
        }

        #endregion
    }
}
