/*
 * Handles drag and drop inside the navigator tree. While an item is dragged, TreeView_DragOver
 * scrolls the tree near its edges and sets the drop effect from two things: the kind of object in
 * the drag data and the node under the cursor. On drop, TreeView_DragDrop picks a Move* method by
 * which data format is present. Each kind (device, map, website, access control panel and so on)
 * has its own folder and item rules, and all folder drags share the checks in DragOverFolder. The
 * Move* methods move the navigator's currently selected nodes: they detach each node from its old
 * parent, reinsert it at an index looked up by name, update the model object's parent and raise a
 * moved notification, while Fire*RearrangingAllowed hooks can veto a move before anything changes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.Server;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : UserControl
    {
        /// <summary>
        /// Sets e.Effect to Move or None for the node under the cursor. Each block reads the drag
        /// data under the full type name of one kind and returns as soon as one matches, so a drag
        /// carrying several formats is judged by the first kind listed.
        /// </summary>
        private void TreeView_DragOver(object sender, DragEventArgs e)
        {
            // Runs before the hit test, so the tree scrolls whenever the cursor nears its top or
            // bottom edge, even over empty space where no node is found.
            AutoScrollOnItemDrag(sender as System.Windows.Forms.TreeView);

            // e.X and e.Y are screen coordinates; they are mapped into this control's client area
            // and then used to hit-test treeView.
            Point formPoint = this.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeView.GetNodeAt(formPoint);

            // With no node under the cursor the method returns without touching e.Effect.
            if (targetNode == null)
            {
                return;
            }

            //设备夹节点
            if ((e.Data.GetData(typeof(DeviceFolder).FullName)) is DeviceFolder)
            {
                // Folder drags of every kind go through DragOverFolder, which judges the move from
                // the selected node rather than from the folder object in the drag data.
                DragOverFolder(e, targetNode);
                return;
            }

            //源节点类型为设备节点时
            Device sourceDevice = e.Data.GetData(typeof(Device).FullName) as Device;
            // The format is looked up by the name of Device, so a subtype such as Encoder stored
            // under that name is returned here and is then refused outright.
            if (sourceDevice != null)
            {
                //禁止编码器类型的摄像头拖入
                if (sourceDevice is Encoder)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }

                //只允许拖放到设备节点或设备夹节点
                if (IsDeviceFolderNode(targetNode) || IsDevicesNode(targetNode))
                {
                    // Only a device folder or the devices root gets Move here; MoveDeviceNode
                    // separately walks a camera or device target up to its parent.
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

                return;
            }

            //源节点类型为摄像头节点
            Camera sourceCamera = e.Data.GetData(typeof(Camera).FullName) as Camera;
            if (sourceCamera != null)
            {
                // Whether a camera may land on this node is left entirely to
                // FireCameraDraggingToVideoPlayerAllowed.
                if (FireCameraDraggingToVideoPlayerAllowed(targetNode, sourceCamera))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

                return;
            }

            //源节点类型为地图夹节点
            if ((e.Data.GetData(typeof(MapFolder).FullName)) is MapFolder)
            {
                DragOverFolder(e, targetNode);
                return;
            }

            //源节点类型为地图节点
            if ((e.Data.GetData(typeof(Map).FullName)) is Map)
            {
                // Maps move only into a map folder or the maps root. The same folder-or-root rule
                // repeats below for websites, access control panels, logical views, intrusion
                // panels, network switches, decoders, people-count views and speakers.
                if (IsMapFolderNode(targetNode) || IsMapsNode(targetNode))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

                return;
            }

            //源节点类型为公共浏览器节点夹
            if ((e.Data.GetData(typeof(WebsiteFolder).FullName)) is WebsiteFolder)
            {
                DragOverFolder(e, targetNode);
                return;
            }

            //源节点类型为公共浏览器节点
            if ((e.Data.GetData(typeof(Website).FullName)) is Website)
            {
                if (IsWebsiteFolderNode(targetNode) || IsWebSitesNode(targetNode))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

                return;
            }

            //源节点类型为门禁节点夹
            if ((e.Data.GetData(typeof(AccessControlPanelFolder).FullName)) is AccessControlPanelFolder)
            {
                DragOverFolder(e, targetNode);
                return;
            }

            //源节点类型为门禁节点
            if ((e.Data.GetData(typeof(AccessControlPanel).FullName)) is AccessControlPanel)
            {
                if (IsAccessControlPanelFolderNode(targetNode) || IsAccessControlPanelsNode(targetNode))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

                return;
            }

            //源节点类型为逻辑查看节点夹
            if ((e.Data.GetData(typeof(LogicalViewFolder).FullName)) is LogicalViewFolder)
            {
                DragOverFolder(e, targetNode);
                return;
            }

            //源节点类型为逻辑查看节点
            if ((e.Data.GetData(typeof(LogicalView).FullName)) is LogicalView)
            {
                if (IsLogicalViewFolderNode(targetNode) || IsLogicalViewsNode(targetNode))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

                return;
            }

            //源节点类型为入侵报警节点夹
            if ((e.Data.GetData(typeof(IntrusionPanelFolder).FullName)) is IntrusionPanelFolder)
            {
                DragOverFolder(e, targetNode);
                return;
            }

            //源节点类型为入侵报警节点
            if ((e.Data.GetData(typeof(IntrusionPanel).FullName)) is IntrusionPanel)
            {
                if (IsIntrusionPanelFolderNode(targetNode) || IsIntrusionPanelsNode(targetNode))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

                return;
            }

            //源节点类型为网络交换机节点夹
            if ((e.Data.GetData(typeof(NetworkSwitchDeviceFolder).FullName)) is NetworkSwitchDeviceFolder)
            {
                DragOverFolder(e, targetNode);
                return;
            }

            //源节点类型为网络交换机节点
            if ((e.Data.GetData(typeof(NetworkSwitchDevice).FullName)) is NetworkSwitchDevice)
            {
                if (IsNetworkSwitchFolderNode(targetNode) || IsNetworkSwitchesNode(targetNode))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

                return;
            }

            //解码器节点夹类型
            if ((e.Data.GetData(typeof(DecoderFolder).FullName)) is DecoderFolder)
            {
                DragOverFolder(e, targetNode);
                return;
            }

            //解码器节点类型
            if ((e.Data.GetData(typeof(Decoder).FullName)) is Decoder)
            {
                if (IsDecoderFolderNode(targetNode) || IsDecodersNode(targetNode))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

                return;
            }

            //场景视图节点类型
            if (e.Data.GetData(typeof(SceneView).FullName) is SceneView)
            {
                // A scene view gets Move over any node, with no check on the target kind.
                e.Effect = DragDropEffects.Move;
                return;
            }

            //人数统计查看节点夹
            if ((e.Data.GetData(typeof(PeopleCountViewFolder).FullName)) is PeopleCountViewFolder)
            {
                DragOverFolder(e, targetNode);
                return;
            }

            //人数统计查看节点
            if ((e.Data.GetData(typeof(PeopleCountView).FullName)) is PeopleCountView)
            {
                if (IsPeopleCountViewFolderNode(targetNode) || IsPeopleCountingsNode(targetNode))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

                return;
            }

            //扬声器节点夹类型
            if ((e.Data.GetData(typeof(SpeakerFolder).FullName)) is SpeakerFolder)
            {
                DragOverFolder(e, targetNode);
                return;
            }

            //扬声器节点类型
            if ((e.Data.GetData(typeof(Speaker).FullName)) is Speaker)
            {
                if (IsSpeakerFolderNode(targetNode) || IsSpeakersNode(targetNode))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

                return;
            }

            // Data that matched no branch above cannot be dropped.
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Dispatches the drop to one Move* method by which format the drag data holds, and each
        /// Move* method re-checks its own format and target. The first chain, from device folders
        /// to network switch devices, is exclusive. The decoder, people-count, speaker and
        /// parking-zone checks each open a new if and are tested whatever ran before.
        /// </summary>
        private void TreeView_DragDrop(object sender, DragEventArgs e)
        {
            //设备夹
            if (e.Data.GetDataPresent(typeof(DeviceFolder).FullName))
            {
                // Folder formats are tested before item formats, so data holding both is treated
                // as a folder move.
                MoveDeviceFolderNode(e);
            }
            //设备
            else if (e.Data.GetDataPresent(typeof(Device).FullName))
            {
                MoveDeviceNode(e);
            }
            //地图夹
            else if (e.Data.GetDataPresent(typeof(MapFolder).FullName))
            {
                MoveMapFolderNode(e);
            }
            //地图
            else if (e.Data.GetDataPresent(typeof(Map).FullName))
            {
                MoveMapNode(e);
            }
            //公共浏览器夹
            else if (e.Data.GetDataPresent(typeof(WebsiteFolder).FullName))
            {
                MoveWebsiteFolderNode(e);
            }
            //公共浏览器
            else if (e.Data.GetDataPresent(typeof(Website).FullName))
            {
                MoveWebsiteNode(e);
            }
            //门禁节点夹
            else if (e.Data.GetDataPresent(typeof(AccessControlPanelFolder).FullName))
            {
                MoveAccessControlPanelFolderNode(e);
            }
            //门禁节点
            else if (e.Data.GetDataPresent(typeof(AccessControlPanel).FullName))
            {
                MoveAccessControlPanelNode(e);
            }
            //逻辑查看节点夹
            else if (e.Data.GetDataPresent(typeof(LogicalViewFolder).FullName))
            {
                MoveLogicalViewFolderNode(e);
            }
            //逻辑查看节点
            else if (e.Data.GetDataPresent(typeof(LogicalView).FullName))
            {
                MoveLogicalViewNode(e);
            }
            //入侵报警节点夹
            else if (e.Data.GetDataPresent(typeof(IntrusionPanelFolder).FullName))
            {
                MoveIntrusionPanelFolderNode(e);
            }
            //入侵报警节点
            else if (e.Data.GetDataPresent(typeof(IntrusionPanel).FullName))
            {
                MoveIntrusionPanelNode(e);
            }
            //网络交换机节点夹
            else if (e.Data.GetDataPresent(typeof(NetworkSwitchDeviceFolder).FullName))
            {
                MoveNetworkSwitchFolderNode(e);
            }
            //网络交换机节点
            else if (e.Data.GetDataPresent(typeof(NetworkSwitchDevice).FullName))
            {
                MoveNetworkSwitchDeviceNode(e);
            }

            //解码器节点夹类型
            if (e.Data.GetDataPresent(typeof(DecoderFolder).FullName))
            {
                MoveDecoderFolderNode(e);
            }
            //解码器节点类型
            else if (e.Data.GetDataPresent(typeof(Decoder).FullName))
            {
                MoveDecoderNode(e);
            }

            //人数统计查看节点夹
            if (e.Data.GetDataPresent(typeof(PeopleCountViewFolder).FullName))
            {
                MovePeopleCountViewFolderNode(e);
            }
            //人数统计查看节点
            else if (e.Data.GetDataPresent(typeof(PeopleCountView).FullName))
            {
                MovePeopleCountViewNode(e);
            }

            //扬声器节点夹类型
            if (e.Data.GetDataPresent(typeof(SpeakerFolder).FullName))
            {
                MoveSpeakerFolderNode(e);
            }
            //扬声器节点类型
            else if (e.Data.GetDataPresent(typeof(Speaker).FullName))
            {
                MoveSpeakerNode(e);
            }

            // Parking zones are checked on their own, with no folder format tested beside them.
            if (e.Data.GetDataPresent(typeof(ParkingZone).FullName))
            {
                MoveParkingZoneNode(e);
            }
        }

        /// <summary>
        /// Shared DragOver rule for folder drags of every kind, using the navigator's selected node
        /// as the source. With no selection, or when the source is dropped back onto itself, the
        /// method returns without setting e.Effect. A target under the source, a target already
        /// holding another child with the same text, or a target that is a direct child of the
        /// source gives None; otherwise any listed node gives Move.
        /// </summary>
        private void DragOverFolder(DragEventArgs e, TreeNode targetNode)
        {
            TreeNode sourceNode = Builder.Navigator.SelectedNode;
            if (sourceNode == null)
            {
                return;
            }
            if (sourceNode == targetNode)
            {
                return;
            }
            // IsChildNodeOf is asked whether the target sits under the source; if so the drop is
            // refused.
            if (IsChildNodeOf(targetNode, sourceNode))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // A name already used in the target refuses the drop; see
            // NodeContainsChildWithSameName for how names are compared.
            if (NodeContainsChildWithSameName(targetNode, sourceNode))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // Dropping a folder onto one of its own direct children is refused as well.
            if (NodeContains(sourceNode, targetNode))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // The list holds item nodes such as map, website and panel nodes as well as folders
            // and roots, and it is the same for every folder kind, so matching the folder kind to
            // the target is left to the Move*FolderNode methods.
            if (IsDeviceFolderNode(targetNode) 
                || IsDevicesNode(targetNode) 
                || IsMapFolderNode(targetNode) 
                || IsMapNode(targetNode) 
                || IsMapsNode(targetNode)
                || IsWebsiteFolderNode(targetNode) 
                || IsWebsiteNode(targetNode) 
                || IsWebSitesNode(targetNode) 
                || IsAccessControlPanelsNode(targetNode) 
                || IsAccessControlPanelFolderNode(targetNode) 
                || IsAccessControlPanelNode(targetNode) 
                || IsIntrusionPanelsNode(targetNode) 
                || IsIntrusionPanelFolderNode(targetNode) 
                || IsIntrusionPanelNode(targetNode) 
                || IsNetworkSwitchesNode(targetNode) 
                || IsNetworkSwitchFolderNode(targetNode) 
                || IsNetworkSwitchDeviceNode(targetNode) 
                || IsLogicalViewsNode(targetNode) 
                || IsLogicalViewFolderNode(targetNode) 
                || IsLogicalViewNode(targetNode) 
                || IsDecoderFolderNode(targetNode) 
                || IsDecodersNode(targetNode) 
                || IsPeopleCountViewFolderNode(targetNode) 
                || IsPeopleCountingsNode(targetNode) 
                || IsSpeakerFolderNode(targetNode) 
                || IsSpeakersNode(targetNode))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Scrolls the control one step while the cursor is within 20 pixels of its bottom or top
        /// edge. Example: on a control 300 pixels high, a cursor at Y 285 gives 305 &gt; 300 and
        /// calls VerticalScroll with false; at Y 10 it calls it with true; from 20 to 280 nothing
        /// happens.
        /// </summary>
        private void AutoScrollOnItemDrag(Control control)
        {
            // Cursor.Position is in screen coordinates, so it is converted to the control's client
            // area before it is compared with the height.
            Point clientPoint = control.PointToClient(Cursor.Position);
            if (clientPoint.Y + 20 > control.Height)
            {
                Win32.VerticalScroll(control.Handle, false);
                return;
            }
            else if (clientPoint.Y < 20)
            {
                Win32.VerticalScroll(control.Handle, true);
            }
        }

        /// <summary>
        /// Returns true only when potentialChildNode is a direct child of node, compared by
        /// reference; grandchildren are not searched. Example: for a folder holding A and B, B
        /// gives true and a child of B gives false.
        /// </summary>
        private bool NodeContains(TreeNode node, TreeNode potentialChildNode)
        {
            if (node.Nodes.Count == 0)
            {
                return false;
            }
            if (potentialChildNode == null)
            {
                return false;
            }
            foreach (TreeNode child in node.Nodes)
            {
                if (child == potentialChildNode)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when parentNode has a child other than potentialChildNode whose Text equals
        /// the candidate's Text. Skipping the candidate stops a node from clashing with itself
        /// under its current parent. The string == operator is ordinal and case-sensitive, so
        /// "Gate" and "gate" do not clash.
        /// </summary>
        private bool NodeContainsChildWithSameName(TreeNode parentNode, TreeNode potentialChildNode)
        {
            if (parentNode.Nodes.Count == 0)
            {
                return false;
            }
            if (potentialChildNode == null)
            {
                return false;
            }
            foreach (TreeNode child in parentNode.Nodes)
            {
                if (child == potentialChildNode)
                {
                    continue;
                }
                if (child.Text == potentialChildNode.Text)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the selected device folder under a device folder or the devices root. The target
        /// is hit-tested again from the drop point and the rearrange hook may veto; drops onto the
        /// current parent or onto the node itself do nothing. Once the tree node is placed, the
        /// model folder's Parent is set to DeviceFolderGet of the target and FireDeviceFolderMoved
        /// reports the change.
        /// </summary>
        private void MoveDeviceFolderNode(DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(DeviceFolder).FullName))
            {
                return;
            }

            if (SelectedNode == null)
            {
                return;
            }
            // DeviceFolderGet maps the selected node to its model folder; a null result ends the
            // drop with nothing moved.
            DeviceFolder selectedFolder = DeviceFolderGet(SelectedNode);
            if (selectedFolder == null)
            {
                return;
            }

            //设备夹只允许拖到设备夹节点或设备根节点
            Point formPoint = this.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeView.GetNodeAt(formPoint);
            if (!IsDeviceFolderNode(targetNode) && !IsDevicesNode(targetNode))
            {
                return;
            }

            //获取拖拽过来的节点
            DeviceFolder sourceFolder = e.Data.GetData(typeof(DeviceFolder).FullName) as DeviceFolder;
            // The folder from the drag data is only passed to the veto hook; the node that
            // actually moves is the navigator's selection.
            if (!FireDeviceFolderRearrangingAllowed(targetNode, sourceFolder))
            {
                return;
            }
            TreeNode sourceNode = Builder.Navigator.SelectedNode;
            TreeNode sourceNodeParent = sourceNode.Parent;
            // Dropping onto the current parent is skipped before anything is changed.
            if (sourceNodeParent == targetNode)
            {
                return;
            }
            if (targetNode == sourceNode)
            {
                return;
            }
            // The node is detached first because a TreeNode can belong to only one collection, and
            // this also keeps it out of the insert index computed next.
            sourceNodeParent.Nodes.Remove(sourceNode);
            // A negative index from GetIndexOf appends the node at the end.
            int insertAt = GetIndexOf(targetNode, selectedFolder);
            if (insertAt < 0)
            {
                targetNode.Nodes.Add(sourceNode);
            }
            else
            {
                targetNode.Nodes.Insert(insertAt, sourceNode);
            }
            targetNode.Expand();
            DeviceFolder movedFolder = sourceNode.Tag as DeviceFolder;
            DeviceFolder targetFolder = DeviceFolderGet(targetNode);
            // The model parent is set only after the tree node is placed, and the moved event
            // fires last, so listeners see both changes.
            movedFolder.Parent = targetFolder;
            FireDeviceFolderMoved(sourceNode, movedFolder);
        }

        /// <summary>
        /// Moves one device node under newParentNode, which must be the devices root or a device
        /// folder. A node whose parent already is the target is skipped, so in a multi-node drag
        /// only nodes from elsewhere move. The model stores the folder as an id: a device folder
        /// target gives its Id, and the root, whose Tag is not a DeviceFolder, gives -1.
        /// </summary>
        private void MoveDeviceNode(TreeNode sourceNode, TreeNode newParentNode)
        {
            if (sourceNode == null)
            {
                return;
            }
            if (!IsDevicesNode(newParentNode) && !IsDeviceFolderNode(newParentNode))
            {
                return;
            }
            Device selectedDevice = sourceNode.Tag as Device;
            // The hook can veto each device on its own; a veto leaves this node untouched while
            // the caller goes on with the rest.
            if (!FireDeviceRearrangingAllowed(newParentNode, selectedDevice))
            {
                return;
            }

            TreeNode sourceNodeParent = sourceNode.Parent;
            if (sourceNodeParent == newParentNode)
            {
                return;
            }
            sourceNodeParent.Nodes.Remove(sourceNode);
            // The position comes from DeviceIndexOfGet by the device title; a negative value
            // appends.
            int insertAt = DeviceIndexOfGet(newParentNode, selectedDevice.Title);
            if (insertAt < 0)
            {
                newParentNode.Nodes.Add(sourceNode);
            }
            else
            {
                newParentNode.Nodes.Insert(insertAt, sourceNode);
            }
            newParentNode.Expand();
            DeviceFolder targetFolder = newParentNode.Tag as DeviceFolder;
            selectedDevice.ParentFolderId = targetFolder == null ? -1 : targetFolder.Id;
            FireDeviceMoved(sourceNode, selectedDevice);
        }

        /// <summary>
        /// Handles a device drop by resolving one target node and moving every selected node under
        /// it, one call per node.
        /// </summary>
        private void MoveDeviceNode(DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(Device).FullName))
            {
                return;
            }
            if (SelectedNode == null)
            {
                return;
            }

            //处理多节点拖拽
            ArrayList allSourceNodes = new ArrayList();
            // The selection is copied into an ArrayList; when SelectedNodes is empty the single
            // SelectedNode is used instead.
            for (int i = 0; i < SelectedNodes.Count; i++)
            {
                allSourceNodes.Add(SelectedNodes[i]);
            }
            if (allSourceNodes.Count == 0) 
            {
                allSourceNodes.Add(SelectedNode);
            }

            //设备节点/设备夹只允许拖到设备夹节点或设备节点
            Point formPoint = this.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeView.GetNodeAt(formPoint);
            // Target resolution walks up at most two levels: a camera node becomes its parent,
            // then a device node becomes its parent. Example: dropping on a camera under a device
            // in folder F makes F the target.
            if(IsCameraNode(targetNode))
            {
                targetNode = targetNode.Parent;
            }

            if (IsDeviceNode(targetNode))
            {
                targetNode = targetNode.Parent;
            }

            // A target that is still neither the devices root nor a device folder ends the drop
            // with no change.
            if (!IsDevicesNode(targetNode) && !IsDeviceFolderNode(targetNode))
            {
                return;
            }

            //在源节点数组中依次处理
            for (int i = 0; i < allSourceNodes.Count; i++)
            {
                TreeNode sourceNode = (TreeNode)allSourceNodes[i];
                // 将拖拽节点添加到TreeView Control
                MoveDeviceNode(sourceNode, targetNode);
            }
        }

        /// <summary>
        /// Moves the selected map folder under a map folder or the maps root, with the same veto,
        /// same-parent and self checks as the device folder move. The target folder is read
        /// straight from the node's Tag, so dropping on the maps root sets the moved folder's
        /// Parent to null.
        /// </summary>
        private void MoveMapFolderNode(DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(MapFolder).FullName))
            {
                return;
            }

            if (SelectedNode == null)
            {
                return;
            }
            MapFolder selectedFolder = SelectedNode.Tag as MapFolder;
            if (selectedFolder == null)
            {
                return;
            }

            //地图节点/地图夹只允许拖到地图夹节点或地图节点
            Point formPoint = this.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeView.GetNodeAt(formPoint);
            if (!IsMapFolderNode(targetNode) && !IsMapsNode(targetNode))
            {
                return;
            }

            MapFolder sourceFolder = e.Data.GetData(typeof(MapFolder).FullName) as MapFolder;
            if (!FireMapFolderRearrangingAllowed(targetNode, sourceFolder))
            {
                return;
            }
            TreeNode sourceNode = Builder.Navigator.SelectedNode;
            TreeNode sourceNodeParent = sourceNode.Parent;
            if (sourceNodeParent == targetNode)
            {
                return;
            }
            if (targetNode == sourceNode)
            {
                return;
            }
            sourceNodeParent.Nodes.Remove(sourceNode);
            int insertAt = GetIndexOf(targetNode, selectedFolder);
            if (insertAt < 0)
            {
                targetNode.Nodes.Add(sourceNode);
            }
            else
            {
                targetNode.Nodes.Insert(insertAt, sourceNode);
            }
            targetNode.Expand();
            MapFolder movedFolder = sourceNode.Tag as MapFolder;
            MapFolder targetFolder = targetNode.Tag as MapFolder;
            movedFolder.Parent = targetFolder;
            FireMapFolderMoved(sourceNode, movedFolder);
        }

        /// <summary>
        /// Moves every selected map node under a map folder or the maps root; a map node as target
        /// is replaced by its parent. The same-parent test compares the target only with the
        /// primary selected node's parent, and each node is detached from that same parent before
        /// MoveMapNode places it.
        /// </summary>
        private void MoveMapNode(DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(Map).FullName))
            {
                return;
            }
            if (SelectedNode == null)
            {
                return;
            }
            TreeNode[] nodes = SelectedNodes.ToArray();
            //地图节点/地图夹只允许拖到地图夹节点或地图节点
            Point formPoint = this.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeView.GetNodeAt(formPoint);
            if (IsMapNode(targetNode))
            {
                targetNode = targetNode.Parent;
            }
            if (!IsMapFolderNode(targetNode) && !IsMapsNode(targetNode))
            {
                return;
            }

            TreeNode parentNode = Builder.Navigator.SelectedNode.Parent;
            if (parentNode == targetNode)
            {
                return;
            }
            foreach (TreeNode sourceNode in nodes)
            {
                Map selectedMap = sourceNode.Tag as Map;
                // A veto ends the whole loop with return, so maps earlier in the selection stay
                // moved and the rest stay where they were.
                if (!FireMapRearrangingAllowed(targetNode, selectedMap))
                {
                    return;
                }
                parentNode.Nodes.Remove(sourceNode);
                MoveMapNode(sourceNode, targetNode);
            }
          
        }

        /// <summary>
        /// Places an already detached map node under newParentNode at the index GetIndexOf finds
        /// for the map title, appending on a negative index. It then sets the map's Parent to the
        /// target folder, or to null for the maps root, and raises FireMapMoved. The caller must
        /// remove the node from its old parent first.
        /// </summary>
        private void MoveMapNode(TreeNode sourceNode, TreeNode newParentNode)
        {
            Map selectedMap = sourceNode.Tag as Map;
            int insertAt = GetIndexOf(newParentNode, selectedMap.Title);
            if (insertAt < 0)
            {
                newParentNode.Nodes.Add(sourceNode);
            }
            else
            {
                newParentNode.Nodes.Insert(insertAt, sourceNode);
            }
            newParentNode.Expand();
            MapFolder targetFolder = newParentNode.Tag as MapFolder;
            selectedMap.Parent = targetFolder;
            FireMapMoved(sourceNode, selectedMap);
        }

        /// <summary>
        /// Website folder counterpart of MoveMapFolderNode, with the same checks in the same order;
        /// dropping on the websites root gives a null Parent.
        /// </summary>
        private void MoveWebsiteFolderNode(DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(WebsiteFolder).FullName))
            {
                return;
            }

            if (SelectedNode == null)
            {
                return;
            }
            WebsiteFolder selectedFolder = SelectedNode.Tag as WebsiteFolder;
            if (selectedFolder == null)
            {
                return;
            }

            //公共浏览器节点/公共浏览器夹只允许拖到公共浏览器夹节点或公共浏览器节点
            Point formPoint = this.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeView.GetNodeAt(formPoint);
            if (!IsWebsiteFolderNode(targetNode) && !IsWebSitesNode(targetNode))
            {
                return;
            }

            WebsiteFolder sourceFolder = e.Data.GetData(typeof(WebsiteFolder).FullName) as WebsiteFolder;
            if (!FireWebsiteFolderRearrangingAllowed(targetNode, sourceFolder))
            {
                return;
            }
            TreeNode sourceNode = Builder.Navigator.SelectedNode;
            TreeNode sourceNodeParent = sourceNode.Parent;
            if (sourceNodeParent == targetNode)
            {
                return;
            }
            if (targetNode == sourceNode)
            {
                return;
            }
            sourceNodeParent.Nodes.Remove(sourceNode);
            int insertAt = GetIndexOf(targetNode, selectedFolder);
            if (insertAt < 0)
            {
                targetNode.Nodes.Add(sourceNode);
            }
            else
            {
                targetNode.Nodes.Insert(insertAt, sourceNode);
            }
            targetNode.Expand();
            WebsiteFolder movedFolder = sourceNode.Tag as WebsiteFolder;
            WebsiteFolder targetFolder = targetNode.Tag as WebsiteFolder;
            movedFolder.Parent = targetFolder;
            FireWebsiteFolderMoved(sourceNode, movedFolder);
        }

        /// <summary>
        /// Moves every selected website node under a website folder or the websites root; a website
        /// node as target is replaced by its parent. For each node it inlines the detach, the
        /// indexed insert, the Parent update and FireWebsiteMoved.
        /// </summary>
        private void MoveWebsiteNode(DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(Website).FullName))
            {
                return;
            }
            if (SelectedNode == null)
            {
                return;
            }
            TreeNode[] nodes = SelectedNodes.ToArray();
            //公共浏览器节点/公共浏览器夹只允许拖到公共浏览器夹节点或公共浏览器节点
            Point formPoint = this.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeView.GetNodeAt(formPoint);
            if (IsWebsiteNode(targetNode))
            {
                targetNode = targetNode.Parent;
            }
            if (!IsWebsiteFolderNode(targetNode) && !IsWebSitesNode(targetNode))
            {
                return;
            }

            Website selectedWebsite = e.Data.GetData(typeof(Website).FullName) as Website;
            // Only the primary selection's parent is compared with the target and used to detach
            // each node.
            TreeNode parentNode = SelectedNode.Parent;
            if (parentNode == targetNode)
            {
                return;
            }
            foreach (TreeNode sourceNode in nodes)
            {
                Website selectedSite = sourceNode.Tag as Website;
                // A veto on any site ends the loop, leaving earlier sites moved.
                if (!FireWebsiteRearrangingAllowed(targetNode, selectedSite))
                {
                    return;
                }

                parentNode.Nodes.Remove(sourceNode);
                int insertAt = GetIndexOf(targetNode, selectedSite.Title);
                if (insertAt < 0)
                {
                    targetNode.Nodes.Add(sourceNode);
                }
                else
                {
                    targetNode.Nodes.Insert(insertAt, sourceNode);
                }
                targetNode.Expand();
                WebsiteFolder targetFolder = targetNode.Tag as WebsiteFolder;
                selectedSite.Parent = targetFolder;
                FireWebsiteMoved(sourceNode, selectedSite);
            }
        }

        /// <summary>
        /// Access control folder counterpart of MoveMapFolderNode; dropping on the panels root
        /// gives the moved folder a null Parent.
        /// </summary>
        private void MoveAccessControlPanelFolderNode(DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(AccessControlPanelFolder).FullName))
            {
                return;
            }

            if (SelectedNode == null)
            {
                return;
            }
            AccessControlPanelFolder selectedFolder = SelectedNode.Tag as AccessControlPanelFolder;
            if (selectedFolder == null)
            {
                return;
            }

            //门禁节点/门禁夹只允许拖到门禁夹节点或门禁节点
            Point formPoint = this.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeView.GetNodeAt(formPoint);
            if (!IsAccessControlPanelFolderNode(targetNode) && !IsAccessControlPanelsNode(targetNode))
            {
                return;
            }

            AccessControlPanelFolder sourceFolder = e.Data.GetData(typeof(AccessControlPanelFolder).FullName) as AccessControlPanelFolder;
            if (!FireAccessControlPanelFolderRearrangingAllowed(targetNode, sourceFolder))
            {
                return;
            }
            TreeNode sourceNode = Builder.Navigator.SelectedNode;
            TreeNode sourceNodeParent = sourceNode.Parent;
            if (sourceNodeParent == targetNode)
            {
                return;
            }
            if (targetNode == sourceNode)
            {
                return;
            }
            sourceNodeParent.Nodes.Remove(sourceNode);
            int insertAt = GetIndexOf(targetNode, selectedFolder);
            if (insertAt < 0)
            {
                targetNode.Nodes.Add(sourceNode);
            }
            else
            {
                targetNode.Nodes.Insert(insertAt, sourceNode);
            }
            targetNode.Expand();
            AccessControlPanelFolder movedFolder = sourceNode.Tag as AccessControlPanelFolder;

            AccessControlPanelFolder targetFolder = targetNode.Tag as AccessControlPanelFolder;
            movedFolder.Parent = targetFolder;
            FireAccessControlPanelFolderMoved(sourceNode, movedFolder);
        }

        /// <summary>
        /// Moves every selected access control panel the way MoveWebsiteNode moves websites, and
        /// also keeps the folders' Panels collections in step with the tree.
        /// </summary>
        private void MoveAccessControlPanelNode(DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(AccessControlPanel).FullName))
            {
                return;
            }
            if (SelectedNode == null)
            {
                return;
            }
            TreeNode[] nodes = SelectedNodes.ToArray();
            //门禁节点/门禁夹只允许拖到门禁夹节点或门禁节点
            Point formPoint = this.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeView.GetNodeAt(formPoint);
            if (IsAccessControlPanelNode(targetNode))
            {
                targetNode = targetNode.Parent;
            }
            if (!IsAccessControlPanelFolderNode(targetNode) && !IsAccessControlPanelsNode(targetNode))
            {
                return;
            }

            TreeNode parentNode = SelectedNode.Parent;
            if (parentNode == targetNode)
            {
                return;
            }
            // The old folder is taken once from the primary selection's parent. It is null when
            // that parent is the panels root, and then no Panels list is edited on the removal
            // side.
            AccessControlPanelFolder parentFolder = parentNode.Tag as AccessControlPanelFolder;
            foreach (TreeNode sourceNode in nodes)
            {
                AccessControlPanel selectedPanel = sourceNode.Tag as AccessControlPanel;
                // As with maps, a veto returns at once and leaves earlier panels in their new
                // folder.
                if (!FireAccessControlPanelRearrangingAllowed(targetNode, selectedPanel))
                {
                    return;
                }
                parentNode.Nodes.Remove(sourceNode);
                int insertAt = GetIndexOf(targetNode, selectedPanel.Title);
                if (insertAt < 0)
                {
                    targetNode.Nodes.Add(sourceNode);
                }
                else
                {
                    targetNode.Nodes.Insert(insertAt, sourceNode);
                }
                targetNode.Expand();
                AccessControlPanelFolder targetFolder = targetNode.Tag as AccessControlPanelFolder;
                // Each panel is removed from the old folder's list and added to the new one's, and
                // Folder is then set to the new folder, or to null for the root. The collection
                // and the back reference therefore agree before FireAccessControlPanelMoved runs.
                if (parentFolder != null)
                {
                    parentFolder.Panels.Remove(selectedPanel);
                }
                if (targetFolder != null)
                {
                    targetFolder.Panels.Add(selectedPanel);
                }
                selectedPanel.Folder = targetFolder;
                FireAccessControlPanelMoved(sourceNode, selectedPanel);
            }
        }
    }
}
