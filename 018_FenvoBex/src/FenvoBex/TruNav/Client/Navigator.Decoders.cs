/*
 * Maintains the decoder part of the navigator tree: a bold root node for decoders, folder nodes
 * kept in title order ahead of decoder nodes, lookups by id, and icon choice from a decoder's
 * connection and credential state. DecoderNodeAdd stores the root in treeNodeDecoders, and the
 * folder lookups and DecoderFolderAdd search from that field, so it must run before them.
 * Context-menu click handlers read the selected node and its Tag, then pass them to a matching
 * Fire helper that raises a public event. With no subscriber attached, the plain helpers do
 * nothing, the permission helpers return false and the rename helpers return the proposed name.
 * DecoderStatusLogicalViewUpdate either removes a decoder's scene nodes from the logical views or
 * asks the data store to refresh and then updates each logical view that uses the decoder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    using Decoder = EvsaNia.Decoder;
    /// <summary>Coordinator navigator</summary>
    public partial class Navigator
    {
        #region Operations - Public - Decoder

        /// <summary>Adds decoders nodes to the tree.</summary>
        /// <returns>The decoders node.</returns>
        public TreeNode DecoderNodeAdd()
        {
            // The folder object here only carries the localized title; it is not put in the root
            // node's Tag, so DecoderFolderGet on the root returns null and the recursive id search
            // never matches the root itself.
            DecoderFolder decoderFolder = new DecoderFolder();
            decoderFolder.Title = CoordinatorText.GetText(TextId.DialogCdCFormToolStripMenuItemText);
            decoderFolder.Id = -1;

            int devicesImageIndex = DecodersImageIndexGet();
            // The node text is upper-cased while the tooltip keeps the original title. The same
            // index is given for the normal and selected image, so the icon does not change when
            // the root is selected.
            treeNodeDecoders = new TreeNode(
                decoderFolder.Title.ToUpper(),
                devicesImageIndex,
                devicesImageIndex);
            // The bold font is built from the tree's own font, so it follows the tree's family and
            // size.
            treeNodeDecoders.NodeFont = new Font(this.treeView.Font, System.Drawing.FontStyle.Bold);
            treeNodeDecoders.ToolTipText = decoderFolder.Title;
            // The root goes under the server node when one exists, otherwise it becomes a
            // top-level node of the tree.
            if (this.TreeNodeServer != null)
                TreeNodeServer.Nodes.Add(treeNodeDecoders);
            else
                this.treeView.Nodes.Add(treeNodeDecoders);

            // Each call makes a new node, adds it and replaces treeNodeDecoders, so calling twice
            // leaves two root nodes with only the last one reachable through the field.
            return treeNodeDecoders;
        }

        /// <summary>
        /// Gets the index of the decoders icon.
        /// </summary>
        protected virtual int DecodersImageIndexGet()
        {
            // These icon getters are virtual so a derived navigator can supply different image
            // indexes without changing the tree-building code.
            return (int)NodeIcon.NetworkOff;
        }

        protected virtual int DecoderViewOffImageIndexGet()
        {
            return (int)NodeIcon.ViewOff;
        }

        protected virtual int DecoderViewOnImageIndexGet()
        {
            return (int)NodeIcon.ViewOn;
        }

        /// <summary>
        /// The checks run in order: a disconnected decoder shows the offline icon even when its
        /// credentials are bad, and the credentials icon appears only for a connected decoder. A
        /// connected decoder whose Tag does not yet hold a DeviceInfo shows the normal icon.
        /// </summary>
        public virtual int DecoderImageIndexGet(Decoder device)
        {
            // The as-cast gives null when Tag is null or holds some other type; the checks below
            // allow for that.
            var info = device.Tag as DeviceInfo;

            if (!device.IsConnected)
                return (int)NodeIcon.DecoderOffLine;

            // Reached only when the device is connected. If Tag is not a DeviceInfo, info is null
            // here and the credentials check is skipped.
            if (info != null && !info.HasValidCredentials)
                return (int)NodeIcon.NetworkOffLinePasswordError;

            return (int)NodeIcon.Decoder;
        }

        /// <summary>
        /// Gets the index of a device within a folder.
        /// </summary>
        private int DecoderIndexOfGet(TreeNode parentNode, string nodeText)
        {
            // Returns the child index at which a node titled nodeText would go to keep decoder
            // nodes in order, or -1 to mean append. For example, with decoder children "Alpha" and
            // "Delta" and nodeText "Charlie", Alpha compares greater and is passed, Delta compares
            // less, so Delta's index is returned.
            if (parentNode == null)
                return -1;

            if (parentNode.Nodes.Count == 0)
                return -1;

            foreach (TreeNode node in parentNode.Nodes)
            {
                // Folder and other non-decoder children are skipped, but the returned Index still
                // counts them because it is the position in the parent's full Nodes collection.
                if (!IsDecoderNode(node))
                    continue;

                // string.Compare here is case- and culture-sensitive; an equal title returns the
                // existing node's index, so the new node would be placed before its namesake.
                if (string.Compare(nodeText, node.Text) <= 0)
                    return node.Index;
            }

            return -1;
        }

        /// <summary>
        /// Removes the device node.
        /// </summary>
        /// <param name="nodeDevice">The node device.</param>
        public void DeviceDeleteDecoder(TreeNode nodeDevice)
        {
            // Only nodes that IsDecoderNode accepts are removed, so passing a folder or scene node
            // is a no-op.
            if (!IsDecoderNode(nodeDevice))
                return;

            // Expects the decoder node to have a parent, which holds for decoders placed under the
            // decoders root or a folder.
            nodeDevice.Parent.Nodes.Remove(nodeDevice);
        }

        /// <summary>
        /// Removes the device node.
        /// </summary>
        /// <param name="device">The device.</param>
        public void DeviceDeleteDecoder(Device device)
        {
            // The node is found by device id within the decoders subtree and then passed to the
            // node overload, which applies the decoder-node check.
            TreeNode nodeDevice = this.DeviceNodeFindDecoder(device);
            DeviceDeleteDecoder(nodeDevice);
        }

        /// <summary>
        /// Gets the device node for the specified device based on device id.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <returns>The device node.</returns>
        public TreeNode DeviceNodeFindDecoder(Hal.Device device)
        {
            // The search starts at treeNodeDecoders, so decoders shown elsewhere in the tree are
            // not found by this method.
            return (DeviceNodeFind(device.Id, treeNodeDecoders));
        }

        /// <summary>
        /// Determines whether [contains] [the specified device].
        /// </summary>
        /// <param name="device">The device.</param>
        public bool ContainsDecoder(Decoder device)
        {
            // Linear scan over AllNodesDecoder. Matching is by Id, not by reference, so a
            // different Decoder instance with the same Id counts as contained.
            foreach (TreeNode node in this.AllNodesDecoder)
            {
                Decoder eques = node.Tag as Decoder;
                // Nodes whose Tag is not a Decoder are skipped rather than ending the search.
                if (eques == null)
                    continue;

                if (eques.Id == device.Id)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Updates the logical view that contains the device, updating the device's online status.
        /// </summary>
        /// <param name="device">The device.</param>
        public void DecoderStatusLogicalViewUpdate(Decoder device)
        {
            var deviceInfo = device.Tag as DeviceInfo;
            // The offline path is taken when any one of these holds: not connected, no DeviceInfo
            // in Tag, invalid credentials, or zero scene views. Only a connected decoder with
            // valid credentials and at least one scene view goes to the online refresh.
            if (!device.IsConnected || deviceInfo ==null || !deviceInfo.HasValidCredentials || device.SceneViews.Count <=0)
            {//Remove all the Scenes from the LogicalView if the decoder Not connected.
                LogicalViewDecoderOfflineRefresh(device);
                return;
            }

            LogicalViewDecoderOnlineRefresh(device);
        }

        private void LogicalViewDecoderOnlineRefresh(Decoder device)
        {
            // Stops once the tree control is disposed, so no logical view nodes are updated on a
            // control that no longer exists.
            if (this.treeView.IsDisposed)
                return;

            if (device == null)
                return;

            var logicalViews = new List<LogicalView>();
            DeviceInfo info = device.Tag as DeviceInfo;
            // Returns only for a disconnected decoder with valid credentials; when reached from
            // DecoderStatusLogicalViewUpdate the decoder is already known to be connected, so this
            // return does not happen on that path.
            if (!device.IsConnected && info != null && info.HasValidCredentials)
                return;

            // The data store is refreshed first because the scan below reads its LogicalViews and
            // their scene lists afterwards.
            Builder.CoordinatorDataStore.LogicalViewUpdateDecoder();

            //Locate the Device in the LogicalView so that its status can also be updated.            
            foreach (var lv in Builder.CoordinatorDataStore.LogicalViews)
            {
                // Scene views are copied to an array before the loop, so the loop walks a snapshot
                // of the view's scene list.
                SceneView[] sceneViews = lv.SceneViewList.ToArray();
                foreach (var sceneView in sceneViews)
                {
                    // A scene belongs to this decoder when its Parent has the decoder's Id; each
                    // scene is expected to have a non-null Parent.
                    if (device.Id != sceneView.Parent.Id)
                        continue;

                    // Once a logical view is in the list, a later matching scene in the same view
                    // breaks out of that view's scene loop, so each view is collected once. For
                    // example, a view holding two scenes of decoder 5 is added on the first scene
                    // and skipped on the second.
                    if (logicalViews.Contains(lv))
                        break;

                    logicalViews.Add(lv);
                }
            }

            // Each affected logical view is updated exactly once, after all views have been
            // scanned; views with no scene from this decoder are not touched.
            foreach (var lv in logicalViews)
            {
                this.LogicalViewUpdate(lv);
            }
        }

        private void LogicalViewDecoderOfflineRefresh(Decoder device)
        {
            DeviceInfo info = device.Tag as DeviceInfo;
            // Returns for a connected decoder with valid credentials. From
            // DecoderStatusLogicalViewUpdate this happens when the only failed check was having
            // zero scene views, and in that case no scene nodes are removed.
            if (device.IsConnected && info != null && info.HasValidCredentials)
                return;

            // The scene nodes of this decoder inside the logical views are collected first; a null
            // or empty result means there is nothing to remove.
            List<TreeNode> nodeLogicalViewScenes = LogicalViewDecoderScenesGet(device);
            if (nodeLogicalViewScenes == null || nodeLogicalViewScenes.Count == 0)
                return;

            foreach (var node in nodeLogicalViewScenes.ToArray())
            {
                // Each scene node is detached from its logical view node in the tree; the
                // decoder's own node is not touched.
                node.Remove();
            }
        }

        /// <summary>
        /// Causes the decode node to expand.
        /// </summary>
        /// <param name="doExpand">if set to <c>true</c> [do expand].</param>
        public void DecodersExpandNode(bool doExpand)
        {
            // Does nothing before DecoderNodeAdd has created the root. A false argument never
            // collapses the node; it only skips expanding it.
            if (treeNodeDecoders == null)
                return;

            if (doExpand)
                this.treeNodeDecoders.Expand();
        }
        #endregion ------------------------ Operations - Public - Decoder

        #region Privates - Handlers - Menu Items - Device

        private void toolStripMenuItemDecoderOfflineDeleteDecoder_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null)
                return;

            // If the selected node's Tag is not a Decoder, the handlers receive null for the
            // device.
            this.FireDeviceRemoveDecoder(this.treeView.SelectedNode, this.treeView.SelectedNode.Tag as Decoder);
        }

        private void toolStripMenuItemDecoderOfflineRenameDecoder_Click(object sender, EventArgs e)
        {
            // This rename handler asks through the general device permission event rather than
            // DecoderNameEditingAllowed. The answer is stored in LabelEdit, which switches label
            // editing for the whole tree; with no subscriber it is false and editing stays off.
            this.treeView.LabelEdit = this.FireDeviceNameEditingAllowed(this.treeView.SelectedNode, this.treeView.SelectedNode.Tag as Device);
            if (!this.treeView.LabelEdit) return;

            this.treeView.SelectedNode.BeginEdit();
        }

        private void toolStripMenuItemDecoderOfflineProperties_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null)
                return;

            // Same Properties event as the online decoder menu, so subscribers cannot tell which
            // menu raised it from the arguments alone.
            this.FireDecoderProperties(this.treeView.SelectedNode, this.treeView.SelectedNode.Tag as Decoder);
        }

        private void toolStripMenuItemDecoderOfflineConnect_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null)
                return;

            // A Tag that is not a Decoder reaches the connect handlers as null.
            this.FireDecoderConnect(this.treeView.SelectedNode, this.treeView.SelectedNode.Tag as Decoder);
        }
        #endregion

        #region Privates - Handlers - Menu Items - Decoders

        private void addDecoderFromListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null)
                return;

            // The selected node is passed on as the target; the handler decides where the decoder
            // is added.
            FireDeviceAddDecoderFromList(this.treeView.SelectedNode);
        }

        private void toolStripMenuItemDecodersAddDeviceManually_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null)
                return;

            // Only the selected node is passed; no folder is extracted from its Tag here, unlike
            // the folder menu's add handlers.
            this.FireDecoderAddManually(this.treeView.SelectedNode);
        }

        public event NodeHandler DecoderAddManually;
        /// <summary>
        /// Fires the device add manually event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDecoderAddManually(TreeNode node)
        {
            // Does nothing when no handler is attached.
            if (DecoderAddManually == null)
                return;

            DecoderAddManually(node);
        }
        

        private void toolStripMenuItemDecodersAddFolder_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null)
                return;

            this.FireDecoderAddFolder(this.treeView.SelectedNode);
        }

        public event NodeHandler DecodersAddFolder;
        /// <summary>
        /// Fires the device add folder event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDecoderAddFolder(TreeNode node)
        {
            // Does nothing when no handler is attached.
            if (DecodersAddFolder == null)
                return;

            DecodersAddFolder(node);
        }

        public event NodeHandler DeviceAddDecodersFromList;
        /// <summary>
        /// Fires the add decoder from list event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDeviceAddDecoderFromList(TreeNode node)
        {
            // Does nothing when no handler is attached.
            if (DeviceAddDecodersFromList == null)
                return;

            DeviceAddDecodersFromList(node);
        }
        #endregion ---------------- Privates - Handlers - Menu Items - Devices

        #region Privates - Handlers - Menu Items -- Device

        private void toolStripMenuItemDeleteDecoder_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null)
                return;

            // Same remove event as the offline decoder menu.
            this.FireDeviceRemoveDecoder(this.treeView.SelectedNode, this.treeView.SelectedNode.Tag as Decoder);
        }

        private void toolStripMenuItemConfigureDecoder_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null)
                return;

            // A Tag that is not a Decoder reaches the configure handlers as null.
            this.FireDecoderConfigure(this.treeView.SelectedNode, this.treeView.SelectedNode.Tag as Decoder);
        }

        private void toolStripMenuItemPropertiesDecoder_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null)
                return;

            this.FireDecoderProperties(this.treeView.SelectedNode, this.treeView.SelectedNode.Tag as Decoder);
        }

        private void toolStripMenuItemRenameDecoder_Click(object sender, EventArgs e)
        {
            // LabelEdit is set from the subscriber's answer and stays false when there is no
            // subscriber, so BeginEdit is reached only after explicit permission.
            this.treeView.LabelEdit = this.FireDecoderNameEditingAllowed(this.treeView.SelectedNode, this.treeView.SelectedNode.Tag as Decoder);
            if (!this.treeView.LabelEdit) return;

            this.treeView.SelectedNode.BeginEdit();
        }
        #endregion

        #region Privates - Handlers - Menu Items ---- Devices

        private void toolStripMenuItemDeleteDecoders_Click(object sender, EventArgs e)
        {
            String strNavText = CoordinatorText.GetText(TextId.NavFolderText);
            // Nothing is removed unless the user answers Yes in the confirmation box.
            if (MessageBox.Show(CoordinatorText.GetText(TextId.MessageDeviceDeleted), strNavText,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The selection is copied into a separate list first, so removals made while
            // processing do not change the list being walked.
            List<TreeNode> deleteNodes = new List<TreeNode>();
            for (int ix = 0; ix < SelectedNodes.Count; ix++)
            {
                TreeNode tn = SelectedNodes[ix];
                deleteNodes.Add(tn);
            }

            for (int ix = 0; ix < deleteNodes.Count; ix++)
            {
                TreeNode tn = deleteNodes[ix];
                // Each node is removed through CoordinatorNavigator's silent removal instead of
                // the DeviceRemoveDecoder event, so no per-decoder prompt follows the single
                // confirmation. A Tag that is not a Decoder is passed as null.
                if (tn != null)
                    Builder.CoordinatorNavigator.Navigator_DecoderRemoveSilently(tn.Tag as Decoder);
            }
        }
        #endregion ---------------- Privates - Handlers - Menu Items - Devices

        #region Privates - Handlers - Menu Items - Scene

        private void toolStripMenuItemDecoderSceneView_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null) return;

            // The scene node's own Tag is cast to SceneView; a node tagged with anything else
            // passes null.
            this.FireDecoderSceneView(this.treeView.SelectedNode, this.treeView.SelectedNode.Tag as SceneView);
        }
        
        private void toolStripMenuItemDecoderActivateConfigure_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null) return;

            // Only the node is passed; the subscriber reads the scene from it.
            this.FireSceneUpdate(this.treeView.SelectedNode);
        }

        private void toolStripMenuItemDecoderSceneActivate_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null) return;

            // The decoder is taken from the parent node's Tag, which relies on scene nodes sitting
            // directly under their decoder node; the selected node must have a parent.
            this.FireDecoderSceneActivate(this.treeView.SelectedNode, this.treeView.SelectedNode.Parent.Tag as Decoder);
        }

        private void toolStripMenuItemDecoderSceneDelete_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null) return;

            // As with activation, the owning decoder comes from the parent node's Tag.
            this.FireDecoderSceneDelete(this.treeView.SelectedNode, this.treeView.SelectedNode.Parent.Tag as Decoder);
        }

        private void toolStripMenuItemDecoderSceneRename_Click(object sender, EventArgs e)
        {
            // Permission is asked with the parent decoder, not the scene itself; LabelEdit stays
            // false when no subscriber answers.
            this.treeView.LabelEdit = this.FireDecoderSceneNameEditingAllowed(this.treeView.SelectedNode, this.treeView.SelectedNode.Parent.Tag as Decoder);
            if (!this.treeView.LabelEdit) return;

            this.treeView.SelectedNode.BeginEdit();
        }
        private void toolStripMenuItemDecoderAddView_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null)
                return;

            // The selected node, normally a decoder, is passed as the place where a new scene is
            // to be added.
            this.FireSceneAdd(this.treeView.SelectedNode);
        }
        #endregion

        #region Privates - Events - Node - Scene

        public event NodeHandler SceneAdd;
        /// <summary>
        /// Fires the scene add event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireSceneAdd(TreeNode node)
        {
            // Does nothing when no handler is attached.
            if (SceneAdd == null)
                return;

            this.SceneAdd(node);
        }
        public event NodeHandler SceneUpdate;
        /// <summary>
        /// Fires the scene configure event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireSceneUpdate(TreeNode node)
        {
            // Does nothing when no handler is attached.
            if (SceneUpdate == null)
                return;

            this.SceneUpdate(node);
        }

        #endregion 

        #region Privates - Events - Node - Device

        public event NodeDecoderHandler DeviceRemoveDecoder;
        /// <summary>
        /// Fires the device remove event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDeviceRemoveDecoder(TreeNode node, Decoder device)
        {
            // Does nothing when no handler is attached, so the tree node stays in place.
            if (DeviceRemoveDecoder == null)
                return;

            DeviceRemoveDecoder(node, device);
        }

        public event NodeDecoderHandler DecoderProperties;
        /// <summary>
        /// Fires the device properties event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDecoderProperties(TreeNode node, Decoder device)
        {
            // Does nothing when no handler is attached.
            if (DecoderProperties == null)
                return;

            DecoderProperties(node, device);
        }
        public event BoolNodeDecoderHandler DecoderNameEditingAllowed;
        /// <summary>
        /// Fires the device name editing allowed event.
        /// </summary>
        /// <param name="node">The node.</param>
        private bool FireDecoderNameEditingAllowed(TreeNode node, Decoder device)
        {
            // With no subscriber, renaming is refused by returning false.
            if (DecoderNameEditingAllowed == null)
                return false;

            return DecoderNameEditingAllowed(node, device);
        }
        public event NodeDecoderStringHandler DecoderTitleEdited;
        /// <summary>
        /// Fires the device title edited event.
        /// </summary>
        /// <param name="node">The node.</param>
        private string FireDecoderTitleEdited(TreeNode node, Decoder device, string newName)
        {
            // With no subscriber, the proposed name passes back unchanged; otherwise the
            // subscriber's returned string is the result.
            if (DecoderTitleEdited == null)
                return newName;

            return DecoderTitleEdited(node, device, newName);
        }
        public event NodeDecoderHandler DecoderConfigure;
        /// <summary>
        /// Fires the device configure event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDecoderConfigure(TreeNode node, Decoder device)
        {
            // Does nothing when no handler is attached.
            if (DecoderConfigure == null)
                return;

            DecoderConfigure(node, device);
        }

        public event NodeDecoderSceneHandler DecoderSceneActivate;
        /// <summary>
        /// Fires the device scene activate event.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="device">The device.</param>
        private void FireDecoderSceneActivate(TreeNode node, Decoder device)
        {
            // Does nothing when no handler is attached.
            if (DecoderSceneActivate == null)
                return;

            DecoderSceneActivate(node, device);
        }

        public event NodeDecoderSceneHandler DecoderSceneDelete;
        /// <summary>
        /// Fires the device scene delete event.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="device">The device.</param>
        private void FireDecoderSceneDelete(TreeNode node, Decoder device)
        {
            // Does nothing when no handler is attached.
            if (DecoderSceneDelete == null)
                return;

            DecoderSceneDelete(node, device);
        }
        #endregion

        #region Operations - Decoder - Reboot
        private void toolStripMenuItemRebootDecoder_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null)
                return;

            // A Tag that is not a Decoder reaches the reboot handlers as null.
            this.FireDecoderReboot(this.treeView.SelectedNode, this.treeView.SelectedNode.Tag as Decoder);
        }

        public event NodeDecoderHandler DecoderReboot;
        private void FireDecoderReboot(TreeNode node, Decoder device)
        {
            // Does nothing when no handler is attached.
            if (DecoderReboot == null)
                return;

            this.DecoderReboot(node, device);
        }
        #endregion

        public event NodeHandler DecodersTreeNodeSelected;
        /// <summary>
        /// Fires the node selected event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDecodersNodeSelected(TreeNode node)
        {
            // Does nothing when no handler is attached.
            if (DecodersTreeNodeSelected == null)
                return;

            DecodersTreeNodeSelected(node);
        }
        public event NodeDecoderHandler DecoderNodeSelected;
        /// <summary>
        /// Fires the node selected device event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireNodeSelectedDecoder(TreeNode node, Decoder device)
        {
            // Does nothing when no handler is attached.
            if (DecoderNodeSelected == null)
                return;

            DecoderNodeSelected(node, device);
        }

        public event NodeDecoderHandler DecoderConnect;
        /// <summary>
        /// Fires the decoder connect event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDecoderConnect(TreeNode node, Decoder device)
        {
            // Does nothing when no handler is attached.
            if (DecoderConnect == null)
                return;
            DecoderConnect(node, device);
        }

        public event BoolNodeDecoderSceneHandler DecoderSceneNameEditingAllowed;
        /// <summary>
        /// Fires the device name editing allowed event.
        /// </summary>
        /// <param name="node">The node.</param>
        private bool FireDecoderSceneNameEditingAllowed(TreeNode node, Decoder device)
        {
            // With no subscriber, scene renaming is refused by returning false.
            if (DecoderSceneNameEditingAllowed == null)
                return false;

            return DecoderSceneNameEditingAllowed(node, device);
        }
        public event NodeDecoderSceneStringHandler DecoderSceneTitleEdited;
        /// <summary>
        /// Fires the device title edited event.
        /// </summary>
        /// <param name="node">The node.</param>
        private string FireDecoderSceneTitleEdited(TreeNode node, SceneView view, string newName)
        {
            // With no subscriber, the new scene name is returned as typed.
            if (DecoderSceneTitleEdited == null)
                return newName;

            return DecoderSceneTitleEdited(node, view, newName);
        }
        public event NodeDecoderSceneViewHandler DecoderSceneView;
        /// <summary>
        /// Fires the device view.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDecoderSceneView(TreeNode node, SceneView view)
        {
            // Does nothing when no handler is attached.
            if (DecoderSceneView == null)
                return;

            DecoderSceneView(node, view);
        }
        public event BoolNodeDecoderHandler DecoderRearrangingAllowed;
        /// <summary>
        /// Fires the device rearranging allowed event.
        /// </summary>
        /// <param name="node">The node.</param>
        private bool FireDecoderRearrangingAllowed(TreeNode node, Decoder device)
        {
            // With no subscriber, moving a decoder is refused by returning false.
            if (DecoderRearrangingAllowed == null)
                return false;

            return DecoderRearrangingAllowed(node, device);
        }

        public event NodeDecoderHandler DecoderMoved;
        /// <summary>
        /// Fires the device moved event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDecoderMoved(TreeNode node, Decoder device)
        {
            // Does nothing when no handler is attached.
            if (DecoderMoved == null)
                return;

            DecoderMoved(node, device);
        }

        #region Decoder Folder

        /// <summary>Adds the device folder node to the specified parent node; or to the decoders node if the parent is null.
        /// </summary>
        public TreeNode DecoderFolderAdd(TreeNode parentNode, DecoderFolder deviceFolder)
        {
            // A null parent means the decoders root; if that root has not been created yet, null
            // is returned and nothing is added.
            if (parentNode == null)
            {
                if (treeNodeDecoders == null)
                    return null;
                parentNode = treeNodeDecoders;
            }

            // An existing folder with the same Id anywhere under the decoders root is returned as
            // is, without being moved to parentNode or retitled.
            TreeNode folder = this.DecoderFolderNodeFind(deviceFolder.Id);
            if (folder == null)
            {
                int imageIndex = DecoderFolderImageIndexGet(deviceFolder);
                folder = new TreeNode(deviceFolder.Title, imageIndex, imageIndex);
                folder.Tag = deviceFolder;
                // New folder nodes get a fixed 8.25 point regular font from the current UI font
                // family, the same font that DecoderFolderUpdate applies.
                folder.NodeFont = new Font(UiFonts.Current.FamilyNameGet(),8.25f, FontStyle.Regular);
                int ix = GetIndexOf(parentNode, deviceFolder);
                // A negative index means every existing child is a folder that sorts before this
                // title, so the new folder is appended.
                if (ix < 0)
                    parentNode.Nodes.Add(folder);
                else
                    parentNode.Nodes.Insert(ix, folder);
            }
            return folder;
        }

        protected virtual int DecoderFolderImageIndexGet(DecoderFolder deviceFolder)
        {
            return (int)NodeIcon.Folder;
        }

        private int GetIndexOf(TreeNode parentNode, DecoderFolder deviceFolder)
        {
            // Returns where a folder should go so folders stay ahead of decoders and in title
            // order. With children folder "Beta", folder "Gamma", decoder "X": "Delta" passes Beta
            // and stops at Gamma, giving 1; "Zulu" passes both folders and stops at the decoder,
            // giving 2.
            if (parentNode == null)
                return -1;

            if (parentNode.Nodes.Count == 0)
                return -1;

            foreach (TreeNode node in parentNode.Nodes)
            {
                // The first decoder node ends the search, so a folder is never placed after a
                // decoder.
                if (IsDecoderNode(node))
                    return node.Index;

                DecoderFolder folder = DecoderFolderGet(node);
                // A child that is neither a decoder nor a folder also ends the search, and the
                // folder is put in front of it.
                if (folder == null)
                    return node.Index;

                // Equal titles return the existing folder's index, so the new folder goes before
                // its namesake.
                if (string.Compare(deviceFolder.Title, folder.Title) <= 0)
                    return node.Index;
            }

            return -1;
        }

        public TreeNode DecoderFolderNodeFind(int deviceFolderId)
        {
            // Searches only below treeNodeDecoders; before DecoderNodeAdd runs the root is null
            // and the result is null.
            return DecoderFolderNodeFind(deviceFolderId, treeNodeDecoders);
        }

        public DecoderFolder DecoderFolderFind(int deviceFolderId)
        {
            // Gives null when no node is found, because DecoderFolderGet returns null for a null
            // node.
            TreeNode folderNode = DecoderFolderNodeFind(deviceFolderId, treeNodeDecoders);
            return DecoderFolderGet(folderNode);
        }

        /// <summary>
        /// Gets the device folder from the specified tree node; otherwise null.
        /// </summary>
        public DecoderFolder DecoderFolderGet(TreeNode node)
        {
            if (node == null)
                return null;
            // Null also results when the node's Tag is not a DecoderFolder.
            return node.Tag as DecoderFolder;
        }

        /// <summary>
        /// Finds the device folder node based on decoder folder id.
        /// </summary>
        /// <param name="deviceFolderId">The device folder id.</param>
        /// <param name="node">The node.</param>
        private TreeNode DecoderFolderNodeFind(int deviceFolderId, TreeNode node)
        {
            // Depth-first, pre-order search: a node is checked before its children, and the first
            // match wins if two nodes share an Id.
            if (node == null)
                return null;

            DecoderFolder df = node.Tag as DecoderFolder;
            if (df != null && df.Id == deviceFolderId)
                return node;

            // Recursion depth equals the depth of the folder nesting below the starting node.
            foreach (TreeNode childNode in node.Nodes)
            {
                TreeNode found = DecoderFolderNodeFind(deviceFolderId, childNode);
                if (found != null)
                    return found;
            }

            return null;
        }

        public void DecoderFolderDelete(DecoderFolder deviceFolder)
        {
            TreeNode folder = this.DecoderFolderNodeFind(deviceFolder.Id);
            // Returns quietly when no folder with that Id is under the decoders root.
            if (folder == null)
                return;

            this.treeView.Nodes.Remove(folder);
        }

        /// <summary>
        /// Finds the device folder node.
        /// </summary>
        /// <param name="deviceFolder">The device folder.</param>
        private TreeNode DecoderFolderNodeFind(DecoderFolder deviceFolder)
        {
            // Unlike the Id lookup, this walks AllNodes and matches with ==, which is reference
            // equality unless DecoderFolder overloads the operator, so only the same folder
            // instance is found.
            foreach (TreeNode node in AllNodes)
            {
                DecoderFolder folder = node.Tag as DecoderFolder;
                if (folder == deviceFolder)
                    return node;
            }

            return null;
        }

        public void DecoderFolderUpdate(DecoderFolder deviceFolder)
        {
            TreeNode folderNode = DecoderFolderNodeFind(deviceFolder);
            if (folderNode == null)
                return;

            // Title, icon and font are refreshed in place first; a title change alone keeps the
            // node where it is and does not re-sort it.
            int imageIndex = DecoderFolderImageIndexGet(deviceFolder);
            folderNode.Text = deviceFolder.Title;
            folderNode.ImageIndex = imageIndex;
            folderNode.SelectedImageIndex = imageIndex;
            folderNode.NodeFont = new Font(UiFonts.Current.FamilyNameGet(), 8.25f, FontStyle.Regular);
                
            // A top-level folder already sitting directly under the decoders root needs no move.
            if (deviceFolder.Parent == null && folderNode.Parent == this.treeNodeDecoders)
                return;
            // The node also stays when its tree parent's Tag is the folder's Parent object; this
            // is a reference comparison, not an Id comparison.
            if (deviceFolder.Parent != null && deviceFolder.Parent == folderNode.Parent.Tag as DecoderFolder)
                return;

            // The node is detached before its new parent is looked up. If no node is found for the
            // new parent, the folder stays detached from the tree.
            folderNode.Parent.Nodes.Remove(folderNode);
            TreeNode nodeParent = deviceFolder.Parent == null ? treeNodeDecoders : this.DecoderFolderNodeFind(deviceFolder.Parent.Id);

            if (nodeParent != null)
            {
                // Reinsertion uses the same ordering as a new folder: after earlier-titled folders
                // and before any decoder.
                int ix = GetIndexOf(nodeParent, deviceFolder);
                if (ix < 0)
                    nodeParent.Nodes.Add(folderNode);
                else
                    nodeParent.Nodes.Insert(ix, folderNode);
            }

        }

        public bool ContainsDecoderFolderr(DecoderFolder deviceFolder)
        {
            // Matches by Id, so a different DecoderFolder instance with the same Id counts as
            // contained.
            foreach (TreeNode node in AllNodesDecoderFolder)
            {
                DecoderFolder folder = node.Tag as DecoderFolder;
                if (folder == null)
                    continue;

                if (folder.Id == deviceFolder.Id)
                    return true;
            }

            return false;
        }
        #endregion ------------------------ Operations - Public

        #region Decoder Folders - Privates - Handlers - Tool Strip Menu Item

        private void toolStripMenuItemDecoderFolderAddFolder_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null) return;

            // FullPath joins the node texts from the tree root with the TreeView's PathSeparator,
            // so subscribers receive the upper-cased root title as part of the path.
            FireDecoderFolderAddFolder(this.treeView.SelectedNode, this.treeView.SelectedNode.FullPath);
        }

        private void toolStripMenuItemDecoderFolderDeleteFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            // The folder is identified to subscribers by both its node and its full path.
            FireDecoderFolderDecoderFolderRemove(treeView.SelectedNode, treeView.SelectedNode.FullPath);
        }
        /// <summary>
        /// Fires the device folder delete device folder event.
        /// </summary>
        private void FireDecoderFolderDecoderFolderRemove(TreeNode node, string folderPath)
        {
            // Does nothing when no handler is attached.
            if (DecoderFolderRemove == null)
                return;

            DecoderFolderRemove(node, folderPath);
        }

        private void toolStripMenuItemDecoderFolderRenameFolder_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null) return;

            DecoderFolder folder = this.treeView.SelectedNode.Tag as DecoderFolder;
            // A Tag that is not a DecoderFolder is passed as null; LabelEdit stays false when no
            // subscriber grants the rename.
            this.treeView.LabelEdit = FireDecoderFolderNameEditingAllowed(this.treeView.SelectedNode, folder);
            if (!this.treeView.LabelEdit) return;

            this.treeView.SelectedNode.BeginEdit();

        }
        #endregion

        #region Decoder Folders - Privates - Handlers - Tool Strip Menu Items

        private void decoderFoldersToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (this.SelectedNodes.Count == 0) return;

            // The SelectedNodes list itself is passed on, not a copy.
            this.FireDecoderFoldersRemove(SelectedNodes);
        }
        #endregion 


        private void toolStripMenuItemAddDecoderManually_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;

            // The selected folder is read from Tag; a non-folder node passes null.
            this.FireDecoderFolderAddDeviceManually(treeView.SelectedNode, treeView.SelectedNode.Tag as DecoderFolder);
        }

        private void toolStripMenuItemDecoderFolderAddDeviceFromList_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;

            // The selected folder is read from Tag; a non-folder node passes null.
            this.FireDecoderFolderAddDeviceFromList(treeView.SelectedNode, treeView.SelectedNode.Tag as DecoderFolder);
        }


        #region Decoder Folders - Privates - Event - Node
        public event BoolNodeDecoderFolderHandler DecoderFolderNameEditingAllowed;
        /// <summary>
        /// Fires the device folder name editing allowed event.
        /// </summary>
        private bool FireDecoderFolderNameEditingAllowed(TreeNode node, DecoderFolder deviceFolder)
        {
            if (DecoderFolderNameEditingAllowed == null)
                return false;

            // With no subscriber, renaming is refused by returning false.
            return DecoderFolderNameEditingAllowed(node, deviceFolder);
        }
        public event RenameDecoderFolderHandler DecoderFolderTitleEdited;
        private string FireDecoderFolderTitleEdited(TreeNode node, DecoderFolder deviceFolder, string newName)
        {
            if (DecoderFolderTitleEdited == null)
                return newName;

            // With no subscriber, the typed name is returned unchanged.
            return DecoderFolderTitleEdited(node, deviceFolder, newName);
        }
        public event NodeDecoderFolderStringHandler DecoderFolderNodeSelected;
        /// <summary>
        /// Fires the device folder node selected event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDecoderFolderNodeSelected(TreeNode node, DecoderFolder deviceFolder)
        {
            if (DecoderFolderNodeSelected == null)
                return;

            // Does nothing when no handler is attached.
            DecoderFolderNodeSelected(node, deviceFolder);
        }
        public event BoolNodeDecoderFolderHandler DecoderFolderRearrangingAllowed;
        /// <summary>
        /// Fires the device folder rearranging allowed event.
        /// </summary>
        /// <param name="node">The node.</param>
        private bool FireDecoderFolderRearrangingAllowed(TreeNode node, DecoderFolder deviceFolder)
        {
            if (DecoderFolderRearrangingAllowed == null)
                return false;

            // With no subscriber, moving a folder is refused by returning false.
            return DecoderFolderRearrangingAllowed(node, deviceFolder);
        }

        public event NodeDecoderFolderHandler DecoderFolderMoved;
        /// <summary>
        /// Fires the device folder moved event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDecoderFolderMoved(TreeNode node, DecoderFolder deviceFolder)
        {
            if (DecoderFolderMoved == null)
                return;

            // Does nothing when no handler is attached.
            DecoderFolderMoved(node, deviceFolder);
        }
        #endregion ----------------------- Decoder Folders - Privates - Events - Node

        #region Decoder Folders - Privates - Events - Tool Strip Menu Item
        public event NodeStringHandler DecoderFolderAddFolder;
        /// <summary>
        /// Fires the device folder add folder event.
        /// </summary>
        private void FireDecoderFolderAddFolder(TreeNode node, string folderPath)
        {
            if (DecoderFolderAddFolder == null)
                return;

            // Does nothing when no handler is attached.
            DecoderFolderAddFolder(node, folderPath);
        }

        public event NodeStringHandler DecoderFolderRemove;

        public event NodesHandler DecoderFoldersRemove;
        /// <summary>
        /// Fires the device folders remove event.
        /// </summary>
        private void FireDecoderFoldersRemove(List<TreeNode> node)
        {
            if (DecoderFoldersRemove == null)
                return;

            // Does nothing when no handler is attached.
            DecoderFoldersRemove(node);
        }
        #endregion

        #region Decoder Folders - Privates - Events - Devices

        public event NodeDecoderFolderHandler DecoderFolderAddDeviceManually;
        /// <summary>
        /// Fires the device folder add device manually event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDecoderFolderAddDeviceManually(TreeNode node, DecoderFolder deviceFolder)
        {
            if (DecoderFolderAddDeviceManually == null)
                return;

            // Does nothing when no handler is attached.
            DecoderFolderAddDeviceManually(node, deviceFolder);
        }
        public event NodeDecoderFolderHandler DecoderFolderAddDeviceFromList;
        /// <summary>
        /// Fires the device folder add device from list event.
        /// </summary>
        /// <param name="node">The node.</param>
        private void FireDecoderFolderAddDeviceFromList(TreeNode node, DecoderFolder deviceFolder)
        {
            if (DecoderFolderAddDeviceFromList == null)
                return;

            // Does nothing when no handler is attached.
            DecoderFolderAddDeviceFromList(node, deviceFolder);
        }
        #endregion --------------------------- Decoder Folders - Privates - Handlers Events - Device


        /// <summary>
        /// Adds the logical views node to the tree.
        /// </summary>
        /// <returns>The logical views node.</returns>
        public TreeNode LogicalViewsAdd()
        {
            // Like the decoders root, the text is upper-cased while the tooltip set below keeps
            // the original casing.
            treeNodeLogicalViews = new TreeNode(CoordinatorText.GetText(TextId.NavViewText).ToUpper());
            treeNodeLogicalViews.NodeFont = new Font(this.treeView.Font, System.Drawing.FontStyle.Bold);
            // Only ImageIndex is set here, unlike the decoders root, which sets the same index for
            // the selected image too.
            treeNodeLogicalViews.ImageIndex = LogicalViewsImageIndex();
            // The node goes under the server node when one exists, otherwise at the tree's top
            // level; each call adds another node and replaces treeNodeLogicalViews.
            if (this.TreeNodeServer != null)
                this.TreeNodeServer.Nodes.Add(treeNodeLogicalViews);
            else
                this.treeView.Nodes.Add(treeNodeLogicalViews);
            treeNodeLogicalViews.ToolTipText = this.LogicalViewToolTip();
            return treeNodeLogicalViews;
        }
        /// <summary>
        /// Gets the Logical View tool tip.
        /// </summary>
        public string LogicalViewToolTip()
        {
            return CoordinatorText.GetText(TextId.NavViewText);
        }
        /// <summary>
        /// Logical Views Image Index.
        /// </summary>
        /// <returns>The Logical Views Image Index.</returns>
        int LogicalViewsImageIndex()
        {
            // Kept as a separate method so the icon is chosen in one place.
            return (int)NodeIcon.LogicalView;
        }
    }
}
