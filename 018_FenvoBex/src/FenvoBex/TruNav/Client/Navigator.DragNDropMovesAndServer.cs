using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    // Server here is the tree's server node (Common.Server), not the FenvoBex.TruNav.Server namespace.
    using Server = FenvoBex.TruNav.Common.Server;
   // Tree view node arrangement and display nodes
   public partial class Navigator : UserControl
   {
      #region Drag And Drop node functions

      /// <summary>
      /// Moves the selected view folder under the folder or root node under the cursor. The tree
      /// node is moved first, then the folder's Parent, then FireLogicalViewFolderMoved is raised.
      /// Every rejected case returns before anything changes.
      /// </summary>
      void MoveLogicalViewFolderNode(DragEventArgs e)
      {
         // Make sure we have a node we can drag
         if(e.Data.GetDataPresent(typeof(LogicalViewFolder).FullName) == false)
         {
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         // Make sure we can get a folder from the node we want to move
         // Can't drag a root (LogicalViews) node
         LogicalViewFolder folder = SelectedNode.Tag as LogicalViewFolder;
         if(folder == null)
         {
            return;
         }

         // DragEventArgs gives screen coordinates, so they are converted before hit-testing.
         // GetNodeAt returns null over empty space, and the type checks below then reject the
         // drop.
         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode targetNode = treeView.GetNodeAt(pt);

         // We'll allow movement unless we drop this node on a camera node
         if(!IsLogicalViewFolderNode(targetNode) && !IsLogicalViewsNode(targetNode))
         {
            return;
         }

         // The folder carried in the drag data is what listeners judge in the permission check.
         // The node that is actually moved comes from the current selection.
         LogicalViewFolder parentFolder = e.Data.GetData(typeof(LogicalViewFolder).FullName) as LogicalViewFolder;
         if(!FireLogicalViewFolderRearrangingAllowed(targetNode, parentFolder))
         {
            return;
         }

         // Drag and drop the SELECTED node
         TreeNode sourceNode = Builder.Navigator.SelectedNode;
         TreeNode sourceParentNode = sourceNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == targetNode)
         {
            return;
         }

         // Ignore dragging a folder onto itself (shouldn't happen)
         if(targetNode == sourceNode)
         {
            return;
         }

         // The node is detached before the index is looked up, so the index is worked out against
         // the target's children without the moved node among them.
         sourceParentNode.Nodes.Remove(sourceNode);

         // Target node index and the dragged node orginal structure
         int index = GetIndexOf(targetNode, folder);
         if(index < 0)
         {
            // If the folder was not alphabetically aligned with
            // the target folder's children, add it at the end
            targetNode.Nodes.Add(sourceNode);
         }
         else
         {
            targetNode.Nodes.Insert(index, sourceNode);
         }

         // Make sure the parent folder is expanded
         targetNode.Expand();

         // Make sure we keep the folder data in sync as well
         LogicalViewFolder sourceFolder = sourceNode.Tag as LogicalViewFolder;
         // When the target is the LogicalViews root, its Tag is not a LogicalViewFolder, so Parent
         // becomes null. Null stands for the top level.
         LogicalViewFolder targetParentFolder = targetNode.Tag as LogicalViewFolder;
         sourceFolder.Parent = targetParentFolder;
         FireLogicalViewFolderMoved(sourceNode, sourceFolder);
      }

      /// <summary>
      /// Moves every selected view under one folder or the root node. Each view is checked,
      /// detached, inserted by title and re-parented in turn.
      /// </summary>
      void MoveLogicalViewNode(DragEventArgs e)
      {
         if(e.Data.GetDataPresent(typeof(LogicalView).FullName) == false)
         {
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         // Copy all selected nodes to a collection (multiple selections are possible)
         TreeNode[] nodes = SelectedNodes.ToArray();

         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode targetNode = treeView.GetNodeAt(pt);
         // Dropping on a view means dropping into the folder that holds it.
         if(IsLogicalViewNode(targetNode))
         {
            // Move our view to be under the folder instead of the view node
            targetNode = targetNode.Parent;
         }

         // We'll allow movement unless we drop this node on a view node
         if(!IsLogicalViewFolderNode(targetNode) && !IsLogicalViewsNode(targetNode))
         {
            return;
         }
         // The source parent is read from the primary selection and used for every selected node.
         // This assumes all selected views share that parent.
         TreeNode sourceParentNode = SelectedNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == targetNode)
         {
            return; // Source and good (target) destination are the same
         }

         foreach(TreeNode sourceNode in nodes)
         {
            LogicalView tag = sourceNode.Tag as LogicalView;

            // Each view is checked on its own. The first refusal ends the loop, and views moved
            // before it stay in their new place.
            if(!FireLogicalViewRearrangingAllowed(targetNode, tag))
            {
               return;
            }
            // The view is detached before GetIndexOf so it is not counted among the target's
            // children.
            sourceParentNode.Nodes.Remove(sourceNode);

            int index = GetIndexOf(targetNode, tag.Title);
            if(index < 0)
            {
               // If the view was not alphabetically aligned with
               // the target folder's children, add it at the end
               targetNode.Nodes.Add(sourceNode);
            }
            else
            {
               targetNode.Nodes.Insert(index, sourceNode);
            }

            // Make sure the parent folder is expanded
            targetNode.Expand();

            // Make sure we keep the view data in sync as well
            LogicalViewFolder parentFolder = targetNode.Tag as LogicalViewFolder;
            // Null when the target is the root node, meaning the view sits directly under
            // LogicalViews.
            tag.Parent = parentFolder;
            FireLogicalViewMoved(sourceNode, tag);
         }
      }

      /// <summary>
      /// Same flow as MoveLogicalViewFolderNode, for intrusion panel folders.
      /// </summary>
      void MoveIntrusionPanelFolderNode(DragEventArgs e)
      {
         // Make sure we have a node we can drag
         if(e.Data.GetDataPresent(typeof(IntrusionPanelFolder).FullName) == false)
         {
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         // Make sure we can get a folder from the node we want to move
         // Can't drag a root (Panels) node
         IntrusionPanelFolder folder = SelectedNode.Tag as IntrusionPanelFolder;
         if(folder == null)
         {
            return;
         }

         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode targetNode = treeView.GetNodeAt(pt);

         // We'll allow movement unless we drop this node on a panel node
         if(!IsIntrusionPanelFolderNode(targetNode) && !IsIntrusionPanelsNode(targetNode))
         {
            return;
         }

         IntrusionPanelFolder folderTag = e.Data.GetData(typeof(IntrusionPanelFolder).FullName) as IntrusionPanelFolder;
         if(!FireIntrusionPanelFolderRearrangingAllowed(targetNode, folderTag))
         {
            return;
         }

         // Drag and drop the SELECTED node
         TreeNode sourceNode = Builder.Navigator.SelectedNode;
         TreeNode sourceParentNode = sourceNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == targetNode)
         {
            return;
         }

         // Ignore dragging a folder onto itself (shouldn't happen)
         if(targetNode == sourceNode)
         {
            return;
         }

         // Detach before computing the index, so the moved folder is not counted among the
         // target's children.
         sourceParentNode.Nodes.Remove(sourceNode);

         // Target node index and the dragged node orginal structure
         int index = GetIndexOf(targetNode, folder);
         if(index < 0)
         {
            // If the folder was not alphabetically aligned with
            // the target folder's children, add it at the end
            targetNode.Nodes.Add(sourceNode);
         }
         else
         {
            targetNode.Nodes.Insert(index, sourceNode);
         }

         // Make sure the parent folder is expanded
         targetNode.Expand();

         // Make sure we keep the folder data in sync as well
         IntrusionPanelFolder sourceFolder = sourceNode.Tag as IntrusionPanelFolder;
         // Null when dropped on the Panels root, which places the folder at the top level.
         IntrusionPanelFolder targetParentFolder = targetNode.Tag as IntrusionPanelFolder;
         sourceFolder.Parent = targetParentFolder;
         FireIntrusionPanelFolderMoved(sourceNode, sourceFolder);
      }

      /// <summary>
      /// Moves the selected panels. Unlike views, panels also live in their folder's Panels list,
      /// so both lists are updated as well as the panel's Folder.
      /// </summary>
      void MoveIntrusionPanelNode(DragEventArgs e)
      {
         if(e.Data.GetDataPresent(typeof(IntrusionPanel).FullName) == false)
         {
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         // Copy all selected nodes to a collection (multiple selections are possible)
         TreeNode[] nodes = SelectedNodes.ToArray();

         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode targetNode = treeView.GetNodeAt(pt);
         if(IsIntrusionPanelNode(targetNode))
         {
            // Move our panel to be under the folder instead of the panel node
            targetNode = targetNode.Parent;
         }

         // We'll allow movement unless we drop this node on a panel node
         if(!IsIntrusionPanelFolderNode(targetNode) && !IsIntrusionPanelsNode(targetNode))
         {
            return;
         }

         TreeNode sourceParentNode = SelectedNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == targetNode)
         {
            return;
         }

         // Null when the panels come from the root node, which has no panel list to remove from.
         IntrusionPanelFolder oldFolder = sourceParentNode.Tag as IntrusionPanelFolder;
         foreach(TreeNode sourceNode in nodes)
         {
            IntrusionPanel tag = sourceNode.Tag as IntrusionPanel;

            // A refusal stops the loop, and panels moved before it stay moved.
            if(!FireIntrusionPanelRearrangingAllowed(targetNode, tag))
            {
               return;
            }
            sourceParentNode.Nodes.Remove(sourceNode);

            int index = GetIndexOf(targetNode, tag.Title);
            if(index < 0)
            {
               // If the panel was not alphabetically aligned with
               // the target folder's children, add it at the end
               targetNode.Nodes.Add(sourceNode);
            }
            else
            {
               targetNode.Nodes.Insert(index, sourceNode);
            }

            // Make sure the parent folder is expanded
            targetNode.Expand();

            // Make sure we keep the panel data in sync as well
            IntrusionPanelFolder parentFolder = targetNode.Tag as IntrusionPanelFolder;
            // The panel is removed from the old list and added to the new one. Skipping either
            // would leave it listed in two folders or in none.
            if(oldFolder != null)
            {
               oldFolder.Panels.Remove(tag);
            }
            // The root target has no folder, so the panel goes into no list and Folder is set to
            // null.
            if(parentFolder != null)
            {
               parentFolder.Panels.Add(tag);
            }
            tag.Folder = parentFolder;
            FireIntrusionPanelMoved(sourceNode, tag);
         }
      }

      // NetworkSwitch

      // NetworkSwitchDeviceFolder
      void MoveNetworkSwitchFolderNode(DragEventArgs e)
      {
         // Make sure we have a node we can drag
         if(e.Data.GetDataPresent(typeof(NetworkSwitchDeviceFolder).FullName) == false)
         {
            // Same flow as MoveLogicalViewFolderNode, for network switch folders.
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         // Make sure we can get a folder from the node we want to move
         // Can't drag a root (NetworkSwitch) node
         NetworkSwitchDeviceFolder folder = SelectedNode.Tag as NetworkSwitchDeviceFolder;
         if(folder == null)
         {
            return;
         }

         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode targetNode = treeView.GetNodeAt(pt);

         // We'll allow movement unless we drop this node on a device node
         if(!IsNetworkSwitchFolderNode(targetNode) && !IsNetworkSwitchesNode(targetNode))
         {
            return;
         }

         NetworkSwitchDeviceFolder folderTag = e.Data.GetData(typeof(NetworkSwitchDeviceFolder).FullName) as NetworkSwitchDeviceFolder;
         if(!FireNetworkSwitchFolderRearrangingAllowed(targetNode, folderTag))
         {
            return;
         }

         // Drag and drop the SELECTED node
         TreeNode sourceNode = Builder.Navigator.SelectedNode;
         TreeNode sourceParentNode = sourceNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == targetNode)
         {
            return;
         }

         // Ignore dragging a folder onto itself (shouldn't happen)
         if(targetNode == sourceNode)
         {
            return;
         }

         // Detach before computing the index, so the moved folder is not counted among the
         // target's children.
         sourceParentNode.Nodes.Remove(sourceNode);

         // Target node index and the dragged node orginal structure
         int index = GetIndexOf(targetNode, folder);
         if(index < 0)
         {
            // If the folder was not alphabetically aligned with
            // the target folder's children, add it at the end
            targetNode.Nodes.Add(sourceNode);
         }
         else
         {
            targetNode.Nodes.Insert(index, sourceNode);
         }

         // Make sure the parent folder is expanded
         targetNode.Expand();

         // Make sure we keep the folder data in sync as well
         NetworkSwitchDeviceFolder sourceFolder = sourceNode.Tag as NetworkSwitchDeviceFolder;
         // Null when dropped on the NetworkSwitch root, which places the folder at the top level.
         NetworkSwitchDeviceFolder targetParentFolder = targetNode.Tag as NetworkSwitchDeviceFolder;
         sourceFolder.Parent = targetParentFolder;
         FireNetworkSwitchFolderMoved(sourceNode, sourceFolder);
      }

      // NetworkSwitch
      void MoveNetworkSwitchDeviceNode(DragEventArgs e)
      {
         // Moves the selected switches, keeping each folder's SwitchDevices list in step with the
         // tree, as panels are kept.
         if(e.Data.GetDataPresent(typeof(NetworkSwitchDevice).FullName) == false)
         {
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         // Copy all selected nodes to a collection (multiple selections are possible)
         TreeNode[] nodes = SelectedNodes.ToArray();

         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode targetNode = treeView.GetNodeAt(pt);
         if(IsNetworkSwitchDeviceNode(targetNode))
         {
            // Move our device to be under the folder instead of the device node
            targetNode = targetNode.Parent;
         }

         // We'll allow movement unless we drop this node on a device node
         if(!IsNetworkSwitchFolderNode(targetNode) && !IsNetworkSwitchesNode(targetNode))
         {
            return;
         }

         TreeNode sourceParentNode = SelectedNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == targetNode)
         {
            return;
         }

         // Null when the switches come from the root node, which has no SwitchDevices list.
         NetworkSwitchDeviceFolder oldFolder = sourceParentNode.Tag as NetworkSwitchDeviceFolder;
         foreach(TreeNode sourceNode in nodes)
         {
            NetworkSwitchDevice device = sourceNode.Tag as NetworkSwitchDevice;

            // A refusal stops the loop, and switches moved before it stay moved.
            if(!FireNetworkSwitchDeviceRearrangingAllowed(targetNode, device))
            {
               return;
            }
            sourceParentNode.Nodes.Remove(sourceNode);

            int index = GetIndexOf(targetNode, device.Title);
            if(index < 0)
            {
               // If the device was not alphabetically aligned with
               // the target folder's devices, add it at the end
               targetNode.Nodes.Add(sourceNode);
            }
            else
            {
               targetNode.Nodes.Insert(index, sourceNode);
            }

            // Make sure the parent folder is expanded
            targetNode.Expand();

            // Make sure we keep the device data in sync as well
            NetworkSwitchDeviceFolder parentFolder = targetNode.Tag as NetworkSwitchDeviceFolder;
            // The device is removed from the old list and added to the new one, so it is listed
            // under exactly one folder.
            if(oldFolder != null)
            {
               oldFolder.SwitchDevices.Remove(device);
            }
            if(parentFolder != null)
            {
               parentFolder.SwitchDevices.Add(device);
            }
            device.Folder = parentFolder;
            FireNetworkSwitchDeviceMoved(sourceNode, device);
         }
      }

      // Decoder folder
      void MoveDecoderFolderNode(DragEventArgs e)
      {
         // Make sure we have a node we can drag
         if(e.Data.GetDataPresent(typeof(DecoderFolder).FullName) == false)
         {
            // Same flow as the other folder moves. The folder is read through DecoderFolderGet
            // rather than the node's Tag.
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         // Make sure we can get a folder from the node we want to move
         // Can't drag a root (Decoders) node
         DecoderFolder folder = DecoderFolderGet(SelectedNode);
         if(folder == null)
         {
            return;
         }

         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode targetNode = treeView.GetNodeAt(pt);

         // We'll allow movement unless we drop this node on a decoder node
         if(!IsDecoderFolderNode(targetNode) && !IsDecodersNode(targetNode))
         {
            return;
         }

         DecoderFolder folderTag = e.Data.GetData(typeof(DecoderFolder).FullName) as DecoderFolder;
         if(!FireDecoderFolderRearrangingAllowed(targetNode, folderTag))
         {
            return;
         }

         // Drag and drop the SELECTED node
         TreeNode sourceNode = Builder.Navigator.SelectedNode;
         TreeNode sourceParentNode = sourceNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == targetNode)
         {
            return;
         }

         // Ignore dragging a folder onto itself (shouldn't happen)
         if(targetNode == sourceNode)
         {
            return;
         }

         // Detach before computing the index, so the moved folder is not counted among the
         // target's children.
         sourceParentNode.Nodes.Remove(sourceNode);

         // Target node index and the dragged node orginal structure
         int index = GetIndexOf(targetNode, folder);
         if(index < 0)
         {
            // If the folder was not alphabetically aligned with
            // the target folder's children, add it at the end
            targetNode.Nodes.Add(sourceNode);
         }
         else
         {
            targetNode.Nodes.Insert(index, sourceNode);
         }

         // Make sure the parent folder is expanded
         targetNode.Expand();

         // Make sure we keep the folder data in sync as well
         DecoderFolder sourceFolder = sourceNode.Tag as DecoderFolder;
         // Read through DecoderFolderGet, the same way as the source folder above.
         DecoderFolder targetParentFolder = DecoderFolderGet(targetNode);
         sourceFolder.Parent = targetParentFolder;
         FireDecoderFolderMoved(sourceNode, sourceFolder);
      }

      /// <summary>
      /// Moves one decoder node under newParentNode. It is called once per node from
      /// MoveDecoderNode(DragEventArgs), so each check here applies per decoder.
      /// </summary>
      void MoveDecoderNode(TreeNode sourceNode, TreeNode newParentNode)
      {
         // A null entry in the selection is skipped rather than ending the whole drop.
         if(sourceNode == null)
         {
            return;
         }

         // Make sure we can still drop this node (only on decoders, or decoder folders)
         if((IsDecodersNode(newParentNode) == false) && (IsDecoderFolderNode(newParentNode) == false))
         {
            return;
         }

         Decoder decoderTag = sourceNode.Tag as Decoder;
         if(!FireDecoderRearrangingAllowed(newParentNode, decoderTag))
         {
            return;
         }

         // Drag and drop the SELECTED node
         TreeNode sourceParentNode = sourceNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == newParentNode)
         {
            return;
         }

         sourceParentNode.Nodes.Remove(sourceNode);

         // Target node index and the dragged node orginal structure
         int index = DecoderIndexOfGet(newParentNode, decoderTag.Title);
         if(index < 0)
         {
            // If the decoder was not alphabetically aligned with
            // the target folder's decoders, add it at the end
            newParentNode.Nodes.Add(sourceNode);
         }
         else
         {
            newParentNode.Nodes.Insert(index, sourceNode);
         }

         // Make sure the parent folder is expanded
         newParentNode.Expand();

         // Make sure we keep the decoder data in sync as well
         // The decoder folder might be null if we're adding
         // the decoders to the main decoders node
         DecoderFolder folder = newParentNode.Tag as DecoderFolder;
         // -1 marks a decoder sitting directly under the Decoders root. Otherwise the folder's Id
         // is stored.
         decoderTag.ParentFolderId = folder == null ? -1 : folder.Id;
         FireDecoderMoved(sourceNode, decoderTag);
      }

      /// <summary>
      /// Gathers the decoders to move and hands each to the per-node overload.
      /// </summary>
      void MoveDecoderNode(DragEventArgs e)
      {
         if(e.Data.GetDataPresent(typeof(Decoder).FullName) == false)
         {
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         ArrayList nodesToMove = new ArrayList();
         for(int i = 0; i < SelectedNodes.Count; i++)
         {
            nodesToMove.Add(SelectedNodes[i]);
         }

         // If SelectedNodes is empty, the primary selected node is moved on its own.
         if(nodesToMove.Count == 0)
         {
            nodesToMove.Add(SelectedNode);
         }

         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode node = treeView.GetNodeAt(pt);

         // Dropping on a decoder means dropping into the folder that holds it.
         if(IsDecoderNode(node))
         {
            // Move our decoder to be under the decoder folder instead of the decoder node
            node = node.Parent;
         }

         // We'll allow movement unless we drop this node on a decoder node
         if(!IsDecodersNode(node) && !IsDecoderFolderNode(node))
         {
            return;
         }

         // The list was built before any node moves, so moving nodes does not disturb the
         // iteration.
         for(int i = 0; i < nodesToMove.Count; i++)
         {
            TreeNode sourceNode = (TreeNode)nodesToMove[i];
            MoveDecoderNode(sourceNode, node);
         }
      }
      #endregion

      #region PeopleCountView
      /// <summary>
      /// Same flow as MoveLogicalViewFolderNode, for people count view folders.
      /// </summary>
      void MovePeopleCountViewFolderNode(DragEventArgs e)
      {
         // Make sure we have a node we can drag
         if(e.Data.GetDataPresent(typeof(PeopleCountViewFolder).FullName) == false)
         {
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         // Make sure we can get a folder from the node we want to move
         // Can't drag a root (peopleCountViews) node
         PeopleCountViewFolder folder = SelectedNode.Tag as PeopleCountViewFolder;
         if(folder == null)
         {
            return;
         }

         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode targetNode = treeView.GetNodeAt(pt);

         // We'll allow movement unless we drop this node on a view node
         if(!IsPeopleCountViewFolderNode(targetNode) && !IsPeopleCountingsNode(targetNode))
         {
            return;
         }

         PeopleCountViewFolder parentFolder = e.Data.GetData(typeof(PeopleCountViewFolder).FullName) as PeopleCountViewFolder;
         if(!FirePeopleCountViewFolderRearrangingAllowed(targetNode, parentFolder))
         {
            return;
         }

         // Drag and drop the SELECTED node
         TreeNode sourceNode = Builder.Navigator.SelectedNode;
         TreeNode sourceParentNode = sourceNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == targetNode)
         {
            return;
         }

         // Ignore dragging a folder onto itself (shouldn't happen)
         if(targetNode == sourceNode)
         {
            return;
         }

         // Detach before computing the index, so the moved folder is not counted among the
         // target's children.
         sourceParentNode.Nodes.Remove(sourceNode);

         // Target node index and the dragged node orginal structure
         int index = GetIndexOf(targetNode, folder);
         if(index < 0)
         {
            // If the folder was not alphabetically aligned with
            // the target folder's children, add it at the end
            targetNode.Nodes.Add(sourceNode);
         }
         else
         {
            targetNode.Nodes.Insert(index, sourceNode);
         }

         // Make sure the parent folder is expanded
         targetNode.Expand();

         // Make sure we keep the folder data in sync as well
         PeopleCountViewFolder sourceFolder = sourceNode.Tag as PeopleCountViewFolder;
         // Null when dropped on the root node, which places the folder at the top level.
         PeopleCountViewFolder targetParentFolder = targetNode.Tag as PeopleCountViewFolder;
         sourceFolder.Parent = targetParentFolder;
         FirePeopleCountViewFolderMoved(sourceNode, sourceFolder);
      }

      /// <summary>
      /// Moves the selected people count views, checked and re-parented one at a time.
      /// </summary>
      void MovePeopleCountViewNode(DragEventArgs e)
      {
         if(e.Data.GetDataPresent(typeof(PeopleCountView).FullName) == false)
         {
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         // Copy all selected nodes to a collection (multiple selections are possible)
         TreeNode[] nodes = SelectedNodes.ToArray();

         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode targetNode = treeView.GetNodeAt(pt);
         if(IsPeopleCountingNode(targetNode))
         {
            // Move our view to be under the folder instead of the view node
            targetNode = targetNode.Parent;
         }

         // We'll allow movement unless we drop this node on a view node
         if(!IsPeopleCountViewFolderNode(targetNode) && !IsPeopleCountingsNode(targetNode))
         {
            return;
         }

         // Read from the primary selection and used for every selected node. This assumes they
         // share one parent.
         TreeNode sourceParentNode = SelectedNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == targetNode)
         {
            return; // Source and good (target) destination are the same
         }

         foreach(TreeNode sourceNode in nodes)
         {
            PeopleCountView tag = sourceNode.Tag as PeopleCountView;

            // A refusal stops the loop, and views moved before it stay moved.
            if(!FirePeopleCountViewRearrangingAllowed(targetNode, tag))
            {
               return;
            }

            // Detach before computing the index, so the view is not counted among the target's
            // children.
            sourceParentNode.Nodes.Remove(sourceNode);

            int index = GetIndexOf(targetNode, tag.Title);
            if(index < 0)
            {
               // If the view was not alphabetically aligned with
               // the target folder's children, add it at the end
               targetNode.Nodes.Add(sourceNode);
            }
            else
            {
               targetNode.Nodes.Insert(index, sourceNode);
            }

            // Make sure the parent folder is expanded
            targetNode.Expand();

            // Make sure we keep the view data in sync as well
            PeopleCountViewFolder parentFolder = targetNode.Tag as PeopleCountViewFolder;
            // Null when the target is the root node, meaning the view sits at the top level.
            tag.Parent = parentFolder;
            FirePeopleCountViewMoved(sourceNode, tag);
         }
      }
      #endregion

      /// <summary>
      /// True when node is childNode itself or one of its ancestors, walking up through Parent. A
      /// null childNode gives false. A null node gives false, because the walk stops at the top
      /// before reaching null.
      /// </summary>
      bool IsChildNodeOf(TreeNode childNode, TreeNode node)
      {
         if(childNode == null)
         {
            return false;
         }
         if(childNode == node)
         {
            return true;
         }
         if(childNode.Parent == null)
         {
            return false;
         }
         return IsChildNodeOf(childNode.Parent, node);
      }

      #region SpeakerFolder
      /// <summary>
      /// Same flow as MoveLogicalViewFolderNode, for speaker folders.
      /// </summary>
      void MoveSpeakerFolderNode(DragEventArgs e)
      {
         // Make sure we have a node we can drag
         if(e.Data.GetDataPresent(typeof(SpeakerFolder).FullName) == false)
         {
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         // Make sure we can get a folder from the node we want to move
         // Can't drag a root (Speaker) node
         SpeakerFolder folder = SelectedNode.Tag as SpeakerFolder;
         if(folder == null)
         {
            return;
         }
         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode targetNode = treeView.GetNodeAt(pt);
         // We'll allow movement unless we drop this node on a speaker node
         if(!IsSpeakerFolderNode(targetNode) && !IsSpeakersNode(targetNode))
         {
            return;
         }

         SpeakerFolder speakerFolder = e.Data.GetData(typeof(SpeakerFolder).FullName) as SpeakerFolder;
         if(!FireSpeakerFolderRearrangingAllowed(targetNode, speakerFolder))
         {
            return;
         }
         // Drag and drop the SELECTED node
         TreeNode sourceNode = Builder.Navigator.SelectedNode;
         TreeNode sourceParentNode = sourceNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == targetNode)
         {
            return;
         }

         // Ignore dragging a folder onto itself (shouldn't happen)
         if(targetNode == sourceNode)
         {
            return;
         }

         // Detach before computing the index, so the moved folder is not counted among the
         // target's children.
         sourceParentNode.Nodes.Remove(sourceNode);

         // Target node index and the dragged node orginal structure
         int index = GetIndexOf(targetNode, folder);
         if(index < 0)
         {
            // If the folder was not alphabetically aligned with
            // the target folder's children, add it at the end
            targetNode.Nodes.Add(sourceNode);
         }
         else
         {
            targetNode.Nodes.Insert(index, sourceNode);
         }

         // Make sure the parent folder is expanded
         targetNode.Expand();

         // Make sure we keep the folder data in sync as well
         SpeakerFolder sourceFolder = sourceNode.Tag as SpeakerFolder;
         // Null when dropped on the Speaker root, which places the folder at the top level.
         SpeakerFolder targetParentFolder = targetNode.Tag as SpeakerFolder;
         sourceFolder.Parent = targetParentFolder;
         FireSpeakerFolderMoved(sourceNode, sourceFolder);
      }

      /// <summary>
      /// Checks and detaches each selected speaker here, then MoveSpeakerNode(TreeNode, TreeNode)
      /// inserts and re-parents it.
      /// </summary>
      void MoveSpeakerNode(DragEventArgs e)
      {
         if(e.Data.GetDataPresent(typeof(Speaker).FullName) == false)
         {
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         // Copy all selected nodes to a collection (multiple selections are possible)
         TreeNode[] nodes = SelectedNodes.ToArray();

         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode targetNode = treeView.GetNodeAt(pt);
         if(IsSpeakerNode(targetNode))
         {
            // Move our speaker to be under the folder instead of the speaker node
            targetNode = targetNode.Parent;
         }

         // We'll allow movement unless we drop this node on a speaker node
         if(!IsSpeakerFolderNode(targetNode) && !IsSpeakersNode(targetNode))
         {
            return;
         }

         // Read from the primary selection and used for every selected node. This assumes they
         // share one parent.
         TreeNode sourceParentNode = Builder.Navigator.SelectedNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == targetNode)
         {
            return; // Source and good (target) destination are the same
         }

         foreach(TreeNode sourceNode in nodes)
         {
            Speaker tag = sourceNode.Tag as Speaker;

            // A refusal stops the loop, and speakers moved before it stay moved.
            if(!FireSpeakerRearrangingAllowed(targetNode, tag))
            {
               return;
            }
            // The helper below expects the node to be already detached, so removal must stay
            // before the call.
            sourceParentNode.Nodes.Remove(sourceNode);

            MoveSpeakerNode(sourceNode, targetNode);
         }
      }

      /// <summary>
      /// Inserts an already detached speaker node under newParentNode by title, expands it, sets
      /// Folder and raises FireSpeakerMoved. Callers must detach the node first.
      /// </summary>
      void MoveSpeakerNode(TreeNode sourceNode, TreeNode newParentNode)
      {
         // Target node index and the dragged node orginal structure
         Speaker tag = sourceNode.Tag as Speaker;
         int index = GetIndexOf(newParentNode, tag.Title);
         if(index < 0)
         {
            // If the speaker was not alphabetically aligned with
            // the target folder's children, add it at the end
            newParentNode.Nodes.Add(sourceNode);
         }
         else
         {
            newParentNode.Nodes.Insert(index, sourceNode);
         }

         // Make sure the parent folder is expanded
         newParentNode.Expand();

         // Make sure we keep the speaker data in sync as well
         SpeakerFolder folder = newParentNode.Tag as SpeakerFolder;
         tag.Folder = folder;
         FireSpeakerMoved(sourceNode, tag);
      }
      #endregion

      #region ParkingZone 
      /// <summary>
      /// Moves the selected parking zones. Unlike the other items, no data property is updated
      /// here; only FireParkingZoneMoved is raised.
      /// </summary>
      void MoveParkingZoneNode(DragEventArgs e)
      {
         if(e.Data.GetDataPresent(typeof(ParkingZone).FullName) == false)
         {
            return;
         }

         if(SelectedNode == null)
         {
            return;
         }

         // Copy all selected nodes to a collection (multiple selections are possible)
         TreeNode[] nodes = SelectedNodes.ToArray();

         Point pt = PointToClient(new Point(e.X, e.Y));
         TreeNode targetNode = treeView.GetNodeAt(pt);
         if(IsParkingZoneViewNode(targetNode))
         {
            // Move our zone to be under the parent instead of the zone node
            targetNode = targetNode.Parent;
         }

         if(!IsParkingZoneNode(targetNode))
         {
            return;
         }

         // Read from the primary selection and used for every selected node.
         TreeNode sourceParentNode = SelectedNode.Parent;

         // Check if the source and destination are the same (ignore)
         if(sourceParentNode == targetNode)
         {
            return; // Source and good (target) destination are the same
         }

         foreach(TreeNode sourceNode in nodes)
         {
            ParkingZone tag = sourceNode.Tag as ParkingZone;

            // A refusal stops the loop, and zones moved before it stay moved.
            if(!FireParkingZoneRearrangingAllowed(targetNode, tag))
            {
               return;
            }
            // Detach before computing the index, so the zone is not counted among the target's
            // children.
            sourceParentNode.Nodes.Remove(sourceNode);

            int index = GetIndexOf(targetNode, tag.Title);
            if(index < 0)
            {
               // If the zone was not alphabetically aligned with
               // the target node's children, add it at the end
               targetNode.Nodes.Add(sourceNode);
            }
            else
            {
               targetNode.Nodes.Insert(index, sourceNode);
            }

            // Make sure the parent folder is expanded
            targetNode.Expand();
            FireParkingZoneMoved(sourceNode, tag);
         }
      }
      #endregion ParkingZone

      #region Server node operations

      /// <summary>
      /// Adds the first node to the tree view.  This is (also) the main node
      /// for functionalities like the database and (such).
      /// </summary>
      public TreeNode AddServerNode(TruNav.Common.Server server)
      {
         // Goes through the virtual GetServerImageIndex so subclasses can choose the image.
         // UpdateServer uses the same method, so the two stay consistent.
         int index = GetServerImageIndex(server);
         treeNodeServer = new TreeNode(
            CoordinatorText.GetText(TextId.Server), index, index);
         // UpdateServer later reads the server back from this Tag, so the Tag must keep the
         // Server.
         treeNodeServer.Tag = server;
         treeNodeServer.NodeFont = new Font(
            Locale.MainListFont, 8.25F, FontStyle.Regular);
         treeView.Nodes.Add(treeNodeServer);

         return treeNodeServer;
      }

      /// <summary>
      /// Picks one image for a synced server and another for one that is not synced. Override to
      /// change the images.
      /// </summary>
      protected virtual int GetServerImageIndex(Server server)
      {
         return server.IsSynced ? 25 : 33;
      }

      /// <summary>
      /// After the (server) node is created, you can expand the node
      /// by calling this method.
      /// </summary>
      public void ExpandNodeServer(bool doExpand)
      {
         if(treeNodeServer == null)
         {
            return;
         }
         if(doExpand)
         {
            treeNodeServer.Expand();
         }
      }

      /// <summary>
      /// Resets the status image of the server node according to
      /// the server sync status.
      /// </summary>
      public void UpdateServer()
      {
         if(treeNodeServer == null)
         {
            return;
         }
         // Refreshes both image indexes, so the image does not change when the node is selected.
         int index = GetServerImageIndex(treeNodeServer.Tag as Server);
         treeNodeServer.ImageIndex = index;
         treeNodeServer.SelectedImageIndex = index;
      }

      public event NodeHandler NodeSelectedServer;

      /// <summary>
      /// A null event means nothing is subscribed, so nothing is raised.
      /// </summary>
      void FireNodeSelectedServer(TreeNode node)
      {
         if(NodeSelectedServer == null)
         {
            // No one is there
            return;
         }
         NodeSelectedServer(node);
      }

      public event NodeHandler ServerProperties;

      void FireServerProperties(TreeNode node)
      {
         if(ServerProperties == null)
         {
            // No one is there
            return;
         }
         ServerProperties(node);
      }

      public event NodeHandler ServerHealthDiagnostics;

      void FireServerHealthDiagnostics(TreeNode node)
      {
         if(ServerHealthDiagnostics == null)
         {
            // No one is there
            return;
         }
         ServerHealthDiagnostics(node);
      }

      public event NodeHandler ServerNotifications;

      void FireServerNotifications(TreeNode node)
      {
         if(ServerNotifications == null)
         {
            // No one is there
            return;
         }
         ServerNotifications(node);
      }

      public event NodeHandler ServerPolling;

      void FireServerPolling(TreeNode node)
      {
         if(ServerPolling == null)
         {
            // No one is there
            return;
         }
         ServerPolling(node);
      }

      // Tasks
      public event NodeHandler ServerTasksBulkConfiguration;

      void FireServerTasksBulkConfiguration(TreeNode node)
      {
         if(ServerTasksBulkConfiguration == null)
         {
            // No one is there
            return;
         }
         ServerTasksBulkConfiguration(node);
      }

      public event NodeHandler ServerTasksBulkFirmwareUpload;

      void FireServerTasksBulkFirmwareUpload(TreeNode node)
      {
         if(ServerTasksBulkFirmwareUpload == null)
         {
            // No one is there
            return;
         }
         ServerTasksBulkFirmwareUpload(node);
      }

      public event NodeHandler ServerTasksDatabaseBackup;

      void FireServerTasksDatabaseBackup(TreeNode node)
      {
         if(ServerTasksDatabaseBackup == null)
         {
            // No one is there
            return;
         }
         ServerTasksDatabaseBackup(node);
      }

      public event NodeHandler ServerTasksDatabaseRestore;

      void FireServerTasksDatabaseRestore(TreeNode node)
      {
         if(ServerTasksDatabaseRestore == null)
         {
            // No one is there
            return;
         }
         ServerTasksDatabaseRestore(node);
      }

      public event NodeHandler ServerClientServer;

      void FireServerClientServer(TreeNode node)
      {
         if(ServerClientServer == null)
         {
            // No one is there
            return;
         }
         ServerClientServer(node);
      }
      #endregion

      #region Device node operations

      /// <summary>
      /// Creates and adds the root device node.  Call this before
      /// adding the root node's children.
      /// </summary>
      public TreeNode DevicesNodeAdd()
      {
         // Id -1 marks this as the root folder rather than a stored one.
         DeviceFolder rootFolder = new DeviceFolder();
         rootFolder.Title = CoordinatorText.GetText(TextId.All_Device);
         rootFolder.Id = -1;

         int image = DevicesImageIndexGet();
         // The title is shown in upper case only on the node. rootFolder.Title keeps its original
         // text.
         treeNodeDevices = new TreeNode(rootFolder.Title.ToUpper(), image, image);
         treeNodeDevices.NodeFont = new Font(treeView.Font, FontStyle.Bold);
         // The device root goes under the server node when AddServerNode has already run.
         // Otherwise it becomes a top-level node.
         if(treeNodeServer != null)
         {
            // Add the device node into the server node
            treeNodeServer.Nodes.Add(treeNodeDevices);
         }
         else
         {
            // Should have a server node by now, but this
            // will work when a server node does not exist.
            treeView.Nodes.Add(treeNodeDevices);
         }
         return treeNodeDevices;
      }

      /// <summary>
      /// Virtual so subclasses can pick another image for the device root.
      /// </summary>
      protected virtual int DevicesImageIndexGet()
      {
         return ImageIndex.DeviceOnline;
      }

      /// <summary>
      /// Expands the device node if it was found.
      /// </summary>
      public void DevicesExpandNode(bool doExpand)
      {
         if(treeNodeDevices == null)
         {
            return;
         }
         if(doExpand)
         {
            treeNodeDevices.Expand();
         }
      }

      private void addFolderToolStripMenuItem_Click(object sender, EventArgs e)
      {
         // SelectedNode may be null here, since these first handlers do not check it.
         FireDevicesAddFolder(treeView.SelectedNode);
      }

      private void addDeviceToolStripMenuItem_Click(object sender, EventArgs e)
      {
         FireDevicesAddDevice(treeView.SelectedNode);
      }

      private void showDiagnosticsDevicesToolStripMenuItem_Click(
         object sender, EventArgs e)
      {
         FireDevicesShowDiagnostics(treeView.SelectedNode);
      }

      private void openExportedVideoFileToolStripMenuItem_Click(
         object sender, EventArgs e)
      {
         if(treeView.SelectedNode == null)
         {
            return;
         }
         FireDevicesOpenExportedVideoFile(treeView.SelectedNode);
      }

      private void openCheckForFirmwareUpdatesToolStripMenuItem_Click(
         object sender, EventArgs e)
      {
         if(treeView.SelectedNode == null)
         {
            return;
         }
         FireDevicesCheckForFirmwareUpdates(treeView.SelectedNode);
      }

      private void devicesTasksBulkConfigurationToolStripMenuItem_Click(
         object sender, EventArgs e)
      {
         if(treeView.SelectedNode == null)
         {
            return;
         }
         // The Devices menu reuses the server-level bulk configuration event, so both menus reach
         // the same subscribers.
         FireServerTasksBulkConfiguration(treeView.SelectedNode);
      }

      private void devicesTasksBulkFirmwareUploadToolStripMenuItem_Click(
         object sender, EventArgs e)
      {
         if(treeView.SelectedNode == null)
         {
            return;
         }
         // The Devices menu reuses the server-level bulk firmware upload event, so both menus
         // reach the same subscribers.
         FireServerTasksBulkFirmwareUpload(treeView.SelectedNode);
      }

      private void devicesDeviceManagementToolStripMenuItem_Click(
         object sender, EventArgs e)
      {
         if(treeView.SelectedNode == null)
         {
            return;
         }
         FireDevicesDeviceManagement(treeView.SelectedNode);
      }
      #endregion
   }
}
