/*
 * Shows connected devices in a tree view and turns mouse actions on it into typed events for the
 * host form. AddDevice and AddDecoder build one node per device, with child nodes for cameras,
 * encoders, panoramic cameras or scene views, and every node's Tag holds the object it shows. All
 * lookups and handlers read that object back from Tag. DeviceUpdate rebuilds a device's children
 * and calls CameraUpdate for each camera to set its label and colour. The mouse handlers select
 * the clicked node and attach the device context menu only for device nodes, and the menu handlers
 * read the selected node's Tag to raise per-device events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EvsaNia;

namespace TestFixture
{
    public partial class Navigator : UserControl
    {
        public Navigator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only root nodes are scanned, so encoders and panoramic cameras nested under a device are
        /// not returned, and a root whose Tag is not a Device is skipped.
        /// </summary>
        public List<Device> AllDevices
        {
            get
            {
                List<Device> devices = new List<Device>();
                foreach (var node in treeView.Nodes)
                {
                    if (((TreeNode)node).Tag is Device)
                    {
                        Device device = ((TreeNode)node).Tag as Device;
                        devices.Add(device);
                    }
                }
                return devices;
            }
        }

        /// <summary>
        /// Decoders go to AddDecoder instead. For other devices, the node's children are filled
        /// before the node is attached: visible cameras first, then each encoder and panoramic
        /// camera. Those come from a recursive call that passes this node as parent, so they land
        /// one level down. With parentNode null, the node becomes a root.
        /// </summary>
        public void AddDevice(Device device, TreeNode parentNode = null)
        {
            if (device is Decoder)
            {
                AddDecoder(device, parentNode);
                return;
            }

            TreeNode node = new TreeNode(device.Title);
            node.Tag = device;

            foreach (Camera camera in device.Cameras)
            {
                // Hidden cameras get no node here. DeviceUpdate differs: it adds every camera and
                // lets CameraUpdate grey out the hidden ones.
                if (camera.IsVisible)
                {
                    TreeNode cameraTreeNode = new TreeNode(camera.Title);
                    cameraTreeNode.Tag = camera;

                    node.Nodes.Add(cameraTreeNode);
                }
            }

            foreach (Device encoder in device.Encoders)
            {
                // The fallback title is written into the encoder object itself, so it outlives the
                // tree node.
                if (string.IsNullOrEmpty(encoder.Title))
                {
                    encoder.Title = "Encoder";
                }
                AddDevice(encoder, node);
            }

            foreach (CameraPanoramic panoramicCameras in device.PanoramicCameras)
            {
                AddDevice(panoramicCameras, node);
            }

            if (parentNode != null)
            {
                parentNode.Nodes.Add(node);
            }
            else
            {
                treeView.Nodes.Add(node);
            }

            // Expand and Update also run on each recursive call, so nested nodes open expanded and
            // the control refreshes once for each node added.
            node.Expand();
            treeView.Update();
        }

        /// <summary>
        /// Builds one node for the decoder with a child for each scene view. The cast relies on
        /// device being a Decoder, which AddDevice checks before calling.
        /// </summary>
        public void AddDecoder(Device device, TreeNode parentNode)
        {
            TreeNode node = new TreeNode(device.Title);
            node.Tag = device;

            foreach (SceneView sceneView in (device as Decoder).SceneViews)
            {
                TreeNode sceneViewNode = new TreeNode(sceneView.Title);
                sceneViewNode.Tag = sceneView;
                node.Nodes.Add(sceneViewNode);
            }

            if (parentNode != null)
            {
                parentNode.Nodes.Add(node);
            }
            else
            {
                treeView.Nodes.Add(node);
            }

            node.Expand();
            treeView.Update();
        }

        /// <summary>
        /// A device with no node is ignored. Only the root collection is asked to remove the node.
        /// </summary>
        public void RemoveDevice(Device device)
        {
            TreeNode deviceNode = FindDeviceNode(device);
            if (deviceNode == null)
            {
                return;
            }
            treeView.Nodes.Remove(deviceNode);
        }


        /// <summary>
        /// Matches by reference against root nodes first. If none matches, the selected node is
        /// tried, so a nested device such as an encoder is found only while it is selected. Returns
        /// null otherwise.
        /// </summary>
        private TreeNode FindDeviceNode(Device device)
        {
            foreach (TreeNode node in treeView.Nodes)
            {
                if (node.Tag as Device == device)
                    return node;
            }

            if (treeView.SelectedNode == null)
            {
                return null;
            }

            if (treeView.SelectedNode.Tag == device)
            {
                return treeView.SelectedNode;
            }
            return null;
        }


        public TreeNode SelectedNode
        {
            get { return treeView.SelectedNode; }
        }


        /// <summary>
        /// Picks the device the user most likely means. With nothing selected, the first root's
        /// device is returned. A selected leaf that has a parent yields the parent's device:
        /// selecting camera "Cam 1" under device "D1" returns D1. A leaf with no parent, or any
        /// node with children, yields its own Tag. A Tag that is not a Device gives null.
        /// </summary>
        public Device GetSelectedDevice()
        {
            if (treeView.Nodes.Count == 0)
            {
                return null;
            }

            if (treeView.SelectedNode == null)
            {
                return treeView.Nodes[0].Tag as Device;
            }

            if (treeView.SelectedNode.Nodes.Count == 0)
            {
                if(treeView.SelectedNode.Parent != null)
                {
                    return treeView.SelectedNode.Parent.Tag as Device;
                }
                return treeView.SelectedNode.Tag as Device;
            }
            return treeView.SelectedNode.Tag as Device;
        }


        /// <summary>
        /// Resolves the device node through the camera's Device, then searches only that node's
        /// direct children. A camera nested deeper is found only when FindDeviceNode resolves
        /// camera.Device to the camera's immediate parent node.
        /// </summary>
        private TreeNode FindCameraNode(Camera camera)
        {
            TreeNode deviceNode = FindDeviceNode(camera.Device);
            if (deviceNode == null)
            {
                return null;
            }
            foreach (TreeNode node in deviceNode.Nodes)
            {
                if (node.Tag as Camera != null)
                {
                    if (node.Tag as Camera == camera)
                        return node;
                }
            }

            return null;
        }




        /// <summary>
        /// Refreshes an existing device node in place: it sets the title, clears all children and
        /// rebuilds them from the device's current lists. Decoders get only scene views. Other
        /// devices get cameras, then panoramic cameras, then encoders, each with its own camera
        /// children; this is a different order from AddDevice. A device without a node is ignored.
        /// </summary>
        public void DeviceUpdate(Device device)
        {
            TreeNode deviceNode = FindDeviceNode(device);

            if (deviceNode == null)
            {
                return;
            }

            deviceNode.Text = device.Title;

            deviceNode.Nodes.Clear();

            if (device is Decoder)
            {
                foreach (SceneView sceneView in (device as Decoder).SceneViews)
                {
                    TreeNode sceneViewNode = new TreeNode(sceneView.Title);
                    sceneViewNode.Tag = sceneView;
                    deviceNode.Nodes.Add(sceneViewNode);
                }
                return;
            }

            foreach (Camera camera in device.Cameras)
            {
                TreeNode cameraNode = new TreeNode(camera.Title);
                cameraNode.Tag = camera;
                deviceNode.Nodes.Add(cameraNode);

                // CameraUpdate runs after the node is added because it finds the node by searching
                // the tree and would find nothing before.
                CameraUpdate(camera);
            }


            foreach (CameraPanoramic panoramicCamera in device.PanoramicCameras)
            {
                // An empty title gets a fallback label on the node only; the panoramic camera's
                // own Title is left unchanged.
                TreeNode panoramicCameraNode = new TreeNode(string.IsNullOrEmpty(panoramicCamera.Title) ? "Panoramic camera" : panoramicCamera.Title);
                panoramicCameraNode.Tag = panoramicCamera;
                deviceNode.Nodes.Add(panoramicCameraNode);

                foreach (Camera camera in panoramicCamera.Cameras)
                {
                    TreeNode cameraNode = new TreeNode(camera.Title);
                    cameraNode.Tag = camera;
                    panoramicCameraNode.Nodes.Add(cameraNode);

                    CameraUpdate(camera);

                    panoramicCameraNode.Expand();
                }
            }

            foreach (Device encoder in device.Encoders)
            {

                // The fallback title stays local here, unlike AddDevice, which writes it into the
                // encoder.
                string encoderTitle = encoder.Title;
                if (string.IsNullOrEmpty(encoderTitle))
                {
                    encoderTitle = "Encoder";
                }

                TreeNode encoderNode = new TreeNode(encoderTitle);
                encoderNode.Tag = encoder;
                deviceNode.Nodes.Add(encoderNode);

                foreach (Camera camera in encoder.Cameras)
                {
                    TreeNode cameraNode = new TreeNode(camera.Title);
                    cameraNode.Tag = camera;
                    encoderNode.Nodes.Add(cameraNode);

                    CameraUpdate(camera);

                    encoderNode.Expand();
                }
            }
        }


        public void CameraUpdate(Camera camera)
        {
            TreeNode cameraNode = FindCameraNode(camera);
            if (cameraNode == null)
            {
                return;
            }
            // For example, a camera titled "Lobby" with PtzEnabled shows "Lobby (PTZ)". Hidden
            // cameras stay in the tree but are drawn light grey.
            cameraNode.Text = camera.Title + (camera.PtzEnabled ? " (PTZ)" : string.Empty);
            cameraNode.ForeColor = camera.IsVisible ? Color.Black : Color.LightGray;
        }


        /// <summary>
        /// A null camera, or one with no node, is ignored. This only changes the highlighted node;
        /// none of this control's events fire, since they are raised from the mouse handlers.
        /// </summary>
        public void CameraSelect(Camera camera)
        {
            if (camera == null)
            {
                return;
            }

            TreeNode cameraNode = FindCameraNode(camera);
            if (cameraNode == null)
            {
                return;
            }

            // The local variable shadows the field; it is the tree the node belongs to.
            TreeView treeView = cameraNode.TreeView;
            treeView.SelectedNode = cameraNode;
        }


        #region Events

        [Browsable(true)]
        public event CameraHandler CameraDoubleClicked;
        /// <summary>
        /// Each Fire method checks for subscribers first, because invoking an event that has no
        /// handlers throws NullReferenceException.
        /// </summary>
        private void FireCameraDoubleClicked(Camera camera)
        {
            if (CameraDoubleClicked == null)
            {
                return;
            }
            CameraDoubleClicked(camera);
        }

        [Browsable(true)]
        public event CameraHandler CameraClicked;
        private void FireCameraClicked(Camera camera)
        {
            if (CameraClicked == null)
            {
                return;
            }
            CameraClicked(camera);
        }

        [Browsable(true)]
        public event VideoHandler CameraSelected;
        private void FireCameraSelected(Video video)
        {
            if (CameraSelected == null)
            {
                return;
            }
            CameraSelected(video);
        }

        [Browsable(true)]
        public event CameraHandler CameraClosed;
        private void FireCameraClosed(Camera camera)
        {
            if (CameraClosed == null)
            {
                return;
            }
            CameraClosed(camera);
        }

        [Browsable(true)]
        public event DeviceHandler ConnectionClosed;
        private void FireConnectionClosed(Device device)
        {
            if (ConnectionClosed == null)
            {
                return;
            }
            ConnectionClosed(device);
        }

        [Browsable(true)]
        public event EncoderHandler EncoderSelected;
        private void FireEncoderSelected(Encoder encoder)
        {
            if (EncoderSelected == null)
            {
                return;
            }
            EncoderSelected(encoder);
        }

        [Browsable(true)]
        public event CameraPanoramicHandler PanoramicCameraSelected;
        private void FirePanoramicCameraSelected(CameraPanoramic panoramicCamera)
        {
            if (PanoramicCameraSelected == null)
            {
                return;
            }
            PanoramicCameraSelected(panoramicCamera);
        }

        [Browsable(true)]
        public event DeviceHandler DeviceSelected;
        private void FireDeviceSelected(Device device)
        {
            if (DeviceSelected == null)
            {
                return;
            }
            DeviceSelected(device);
        }

        public event DeviceHandler CloseAllVideosForDevice;
        private void FireCloseAllVideosForDevice(Device device)
        {
            if (CloseAllVideosForDevice == null)
            {
                return;
            }
            CloseAllVideosForDevice(device);
        }

        public event DeviceHandler OpenAllLiveVideosForDevice;
        private void FireOpenAllLiveVideosForDevice(Device device)
        {
            if (OpenAllLiveVideosForDevice == null)
            {
                return;
            }
            OpenAllLiveVideosForDevice(device);
        }

        public event DeviceHandler OpenAllRecordedVideosForDevice;
        private void FireOpenAllRecordedVideosForDevice(Device device)
        {
            if (OpenAllRecordedVideosForDevice == null)
            {
                return;
            }
            OpenAllRecordedVideosForDevice(device);
        }



        #endregion

        #region Can't Delete

        /// <summary>
        /// Double-clicks on device nodes do nothing. On a camera node, the camera is raised to
        /// subscribers. Other tags, such as scene views, raise nothing.
        /// </summary>
        private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag as Device != null)
            {
                return;
            }

            if (e.Node.Tag as Camera != null)
            {
                FireCameraDoubleClicked(e.Node.Tag as Camera);
                return;
            }
        }


        /// <summary>
        /// A right-click selects the node first, so the menu click handlers, which read
        /// SelectedNode, act on the node under the cursor. Left clicks rely on the TreeView's own
        /// selection.
        /// </summary>
        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            TreeNode node = treeView.GetNodeAt(e.X, e.Y);
            if (node == null)
            {
                return;
            }

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                treeView.SelectedNode = node;
            }

            // For a device node, the device menu is attached and exactly one event is raised,
            // checked in order: Encoder, then CameraPanoramic, then plain device. The early
            // returns skip the reset at the end, so the menu stays attached.
            if (node.Tag as Device != null)
            {
                Device device = node.Tag as Device;
                treeView.ContextMenuStrip = contextMenuStripDevice;

                if (device as Encoder != null)
                {
                    FireEncoderSelected(device as Encoder);
                    return;
                }

                if (device as CameraPanoramic != null)
                {
                    FirePanoramicCameraSelected(device as CameraPanoramic);
                    return;
                }

                FireDeviceSelected(device);
                return;
            }

            if (node.Tag as Camera != null)
            {
                Camera camera = node.Tag as Camera;
                FireCameraClicked(camera);
            }

            // Any node that is not a device clears the menu, so right-clicking a camera or scene
            // view shows no menu.
            treeView.ContextMenuStrip = null;
        }

        /// <summary>
        /// Requires a parent, so root device nodes are skipped. If the selected Tag is not a
        /// Camera, null is passed to subscribers.
        /// </summary>
        private void closeCameraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            if (treeView.SelectedNode.Parent == null)
            {
                return;
            }

            Camera camera = treeView.SelectedNode.Tag as Camera;
            FireCameraClosed(camera);
        }

        /// <summary>
        /// The menu is attached only while a device node is clicked, so the selection normally
        /// holds a Device here. Otherwise null passes through to subscribers.
        /// </summary>
        private void toolStripMenuItemDeviceDisconnect_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            Device device = treeView.SelectedNode.Tag as Device;

            FireConnectionClosed(device);
        }

        #endregion

        #region playAllToolStripMenuItem

        /// <summary>
        /// Raises the recorded-video request for the selected device. What is opened, and for which
        /// time range, is left to the subscribers.
        /// </summary>
        private void playAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            Device device = treeView.SelectedNode.Tag as Device;

            FireOpenAllRecordedVideosForDevice(device);
        }

        private void closeAllVideosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            Device device = treeView.SelectedNode.Tag as Device;

            FireCloseAllVideosForDevice(device);
        }

        private void liveAllVidoesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            Device device = treeView.SelectedNode.Tag as Device;

            FireOpenAllLiveVideosForDevice(device);
        }
        #endregion


        /// <summary>
        /// One delegate for each kind of payload the events carry.
        /// </summary>
        public delegate void CameraHandler(Camera camera);
        public delegate void VideoHandler(Video video);
        public delegate void DeviceHandler(Device device);
        public delegate void EncoderHandler(Encoder encoder);
        public delegate void CameraPanoramicHandler(CameraPanoramic panoramicCamera);
    }
}
