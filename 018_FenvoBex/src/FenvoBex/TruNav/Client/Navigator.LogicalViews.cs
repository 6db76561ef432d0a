/*
 * Builds and keeps current the Logical Views branch of the navigator tree. Each view node holds a
 * LogicalView in its Tag and has one child per camera, door, intrusion area, scene view, switch
 * port or speaker output that the view lists. LogicalViewAdd and LogicalViewUpdate build those
 * children, keeping only items that pass access or online checks, and place view nodes among their
 * siblings by case-insensitive title. The finder methods walk the tree by Tag type and ids so that
 * status-refresh code can restyle matching nodes. Context-menu handlers pass treeView.SelectedNode
 * or SelectedNodes on to Fire methods or the coordinator.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
  public partial class Navigator : UserControl
  {
    /// <summary>
    /// Refreshes the icon and tooltip of the Logical Views root from LogicalViewsImageIndex and
    /// LogicalViewToolTip, then expands or collapses it as expand says. Before the root node exists
    /// the call does nothing.
    /// </summary>
    public void LogicalViewLicenseRefresh(bool expand)
    {
      if (this.treeNodeLogicalViews == null)
        return;
      int index = this.LogicalViewsImageIndex();
      // Using the same index for the selected image keeps the icon unchanged when the root is
      // selected.
      this.treeNodeLogicalViews.SelectedImageIndex = index;
      this.treeNodeLogicalViews.ImageIndex = index;
      this.treeNodeLogicalViews.ToolTipText = this.LogicalViewToolTip();
      if (expand)
        this.treeNodeLogicalViews.Expand();
      else
        this.treeNodeLogicalViews.Collapse();
    }

    /// <summary>
    /// Builds a node for view with one child per accessible item, inserts it under parentNode in
    /// title order, and returns it. If a node for the same view id already exists below parentNode,
    /// that node is returned unchanged.
    /// </summary>
    public TreeNode LogicalViewAdd(LogicalView view, TreeNode parentNode)
    {
      // The duplicate check searches only below parentNode. LogicalViewNodeFind returns null for a
      // null node, so with a null parentNode no existing node is found and a new one is always
      // built.
      TreeNode existingNode = this.LogicalViewNodeFind(view.Id, parentNode);
      if (existingNode != null)
        return existingNode;
      TreeNode viewNode = new TreeNode(view.Title, ImageIndex.LogicalViewDevice, ImageIndex.LogicalViewDevice)
      {
        Tag = view,
        ToolTipText = view.Title
      };

      // Children are grouped by kind in a fixed order: cameras, doors, areas, scene views, switch
      // ports, then speaker outputs. Cameras are kept only when UserHasAccessToCamera allows them,
      // and their icon comes from CameraGetImageIndex.
      foreach (EvsaNia.Camera camera in view.CameraList)
      {
        if (Builder.CoordinatorNavigator.UserHasAccessToCamera(camera))
        {
          int imageIndex = this.CameraGetImageIndex(camera);
          TreeNode child = new TreeNode(camera.Title, imageIndex, imageIndex)
          {
            ToolTipText = this.CameraToolTip(camera),
            Tag = camera,
            NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular)
          };
          viewNode.Nodes.Add(child);
        }
      }
      // Doors always get the closed-door icon, and their tooltip is the panel's title.
      foreach (AccessControlDoor door in view.DoorList)
      {
        if (Builder.CoordinatorNavigator.UserHasAccessToAccessPanel(door.Panel))
        {
          int imageIndex = ImageIndex.AccessControllerDoorClosed;
          TreeNode child = new TreeNode(door.Title, imageIndex, imageIndex)
          {
            ToolTipText = door.Panel.Title,
            Tag = door,
            NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular)
          };
          viewNode.Nodes.Add(child);
        }
      }
      foreach (IntrusionArea area in view.AreaList)
      {
        if (Builder.CoordinatorNavigator.UserHasAccessToIntrusionPanel(area.Panel))
        {
          int imageIndex = ImageIndex.IntrusionArea;
          TreeNode child = new TreeNode(area.Title, imageIndex, imageIndex)
          {
            ToolTipText = area.Panel.Title,
            Tag = area,
            NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular)
          };
          viewNode.Nodes.Add(child);
        }
      }
      // Scene views are added without any access or connection check. IsActive picks the on or off
      // icon.
      foreach (SceneView sceneView in view.SceneViewList)
      {
        int imageIndex = ImageIndex.DecoderSceneViewOff;
        if (sceneView.IsActive)
          imageIndex = ImageIndex.DecoderSceneViewOn;
        TreeNode child = new TreeNode(sceneView.Title, imageIndex, imageIndex)
        {
          Tag = sceneView,
          NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular)
        };
        viewNode.Nodes.Add(child);
      }
      // A port is shown only while its parent switch reports IsOnline. IsActive picks the active
      // or inactive port icon.
      foreach (NetworkSwitchPort networkSwitchPort in view.NetworkSwitchPortList)
      {
        if (networkSwitchPort.Parent.IsOnline)
        {
          int imageIndex = ImageIndex.NetworkSwitchPortNotActive;
          if (networkSwitchPort.IsActive)
            imageIndex = ImageIndex.NetworkSwitchPort;
          TreeNode child = new TreeNode(networkSwitchPort.Title, imageIndex, imageIndex)
          {
            Tag = networkSwitchPort,
            NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular)
          };
          viewNode.Nodes.Add(child);
        }
      }
      foreach (EvsaNia.DigitalOutput speakerGroup in view.SpeakerDigitalOutputList)
      {
        // The device is converted to Speaker with as, so a device of another type reaches
        // UserHasAccessToSpeaker as null.
        if (Builder.CoordinatorNavigator.UserHasAccessToSpeaker(speakerGroup.Device as Speaker))
        {
          int imageIndex = ImageIndex.Speakers;
          // The label combines the device title and the output title through Locale.DotFormat.
          TreeNode child = new TreeNode(string.Format(Locale.DotFormat, speakerGroup.Device.Title, speakerGroup.Title), imageIndex, imageIndex)
          {
            Tag = speakerGroup,
            NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular)
          };
          viewNode.Nodes.Add(child);
        }
      }
      // The view node's own font is set after its children are built. Every node in this branch
      // gets a regular 8.25-point font in Locale.MainListFont.
      viewNode.NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular);
      // A null parentNode places the view directly under the Logical Views root.
      if (parentNode == null)
        parentNode = this.treeNodeLogicalViews;
      // Example: with siblings Alpha, Gate and Zoo and the title gamma, gamma sorts after Alpha
      // and before Gate when case is ignored. The index is therefore 1 and the node goes between
      // them. A title after Zoo gives -1, and the node is appended.
      int index = this.LogicalViewGetIndexOf(parentNode, view);
      if (index < 0)
        parentNode.Nodes.Add(viewNode);
      else if (index < parentNode.Nodes.Count)
        parentNode.Nodes.Insert(index, viewNode);
      else
        parentNode.Nodes.Add(viewNode);
      // Expands the receiving parent so the new view is visible, and collapses the Devices branch
      // if it is open.
      parentNode.Expand();
      if (this.treeNodeDevices.IsExpanded)
        this.treeNodeDevices.Collapse();
      return viewNode;
    }

    /// <summary>
    /// Rebuilds the existing node of view in place: text, Tag and tooltip are replaced, and all
    /// children are cleared and recreated. The filters here differ from LogicalViewAdd: they also
    /// skip null items and check online, active or credential state. A view with no node under the
    /// Logical Views root is ignored.
    /// </summary>
    public void LogicalViewUpdate(LogicalView view)
    {
      TreeNode treeNode = this.LogicalViewNodeFind(view.Id, this.treeNodeLogicalViews);
      if (treeNode == null)
        return;
      treeNode.Text = view.Title;
      treeNode.Tag = view;
      treeNode.ToolTipText = view.Title;
      // Clearing first means an item removed from the view, or one that no longer passes its
      // check, drops out of the tree.
      treeNode.Nodes.Clear();
      foreach (EvsaNia.Camera camera in view.CameraList)
      {
        // Camera rights are checked through CoordinatorPermissions with both the camera id and its
        // device id.
        if (camera != null && Builder.CoordinatorPermissions.HasRightsAtCamera(camera.Id, camera.Device.Id))
        {
          int imageIndex = this.CameraGetImageIndex(camera);
          TreeNode child = new TreeNode(camera.Title, imageIndex, imageIndex)
          {
            ToolTipText = this.CameraToolTip(camera),
            Tag = camera,
            NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular)
          };
          treeNode.Nodes.Add(child);
        }
      }
      foreach (AccessControlDoor door in view.DoorList)
      {
        // A door needs a panel that is both online and active, plus view permission on the door's
        // ParentId. Its tooltip is the generic access-control-device text rather than the panel
        // title.
        if (door != null && door.Panel != null && (door.Panel.IsOnline && door.Panel.IsActive) && Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccsessControlPanelDoor, door.ParentId, PermissionCodeEnum.AccessControlDoorView))
        {
          int imageIndex = ImageIndex.AccessControllerDoorClosed;
          TreeNode child = new TreeNode(door.Title, imageIndex, imageIndex)
          {
            ToolTipText = CoordinatorText.GetText(TextId.AccessControlDevice),
            Tag = door,
            NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular)
          };
          treeNode.Nodes.Add(child);
        }
      }
      foreach (IntrusionArea area in view.AreaList)
      {
        // An area needs an online panel and view permission on area.ParentId.
        if (area != null && area.Panel != null && (area.Panel.IsOnline && Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.IntrusionArea, area.ParentId, PermissionCodeEnum.IntrusionAreaView)))
        {
          int imageIndex = ImageIndex.IntrusionArea;
          TreeNode child = new TreeNode(area.Title, imageIndex, imageIndex)
          {
            ToolTipText = this.GetTooltipText(area.CurrentStatus),
            ImageIndex = this.GetAreaIconIndex(area.CurrentStatus),
            Tag = area,
            NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular)
          };
          treeNode.Nodes.Add(child);
        }
      }
      foreach (SceneView sceneView in view.SceneViewList)
      {
        DeviceInfo deviceInfo = new DeviceInfo();
        // deviceInfo becomes null when the parent's Tag is not a DeviceInfo, and the check below
        // then rejects the scene view.
        if (sceneView != null && sceneView.Parent != null)
          deviceInfo = sceneView.Parent.Tag as DeviceInfo;
        // A scene view is shown only when its parent is connected, carries a DeviceInfo with valid
        // credentials, and lists at least one scene view.
        if (sceneView != null && sceneView.Parent != null && (sceneView.Parent.IsConnected && deviceInfo != null) && (deviceInfo.HasValidCredentials && sceneView.Parent.SceneViews.Count != 0))
        {
          int imageIndex = ImageIndex.DecoderSceneViewOff;
          if (sceneView.IsActive)
            imageIndex = ImageIndex.DecoderSceneViewOn;
          TreeNode child = new TreeNode(sceneView.Title, imageIndex, imageIndex)
          {
            ToolTipText = sceneView.Title,
            Tag = sceneView,
            NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular)
          };
          treeNode.Nodes.Add(child);
        }
      }
      foreach (NetworkSwitchPort networkSwitchPort in view.NetworkSwitchPortList)
      {
        // A port needs an online parent switch that has at least one port and whose node in the
        // network-switch branch does not show the offline icon.
        if (networkSwitchPort != null && networkSwitchPort.Parent != null && (networkSwitchPort.Parent.IsOnline && networkSwitchPort.Parent.Ports.Count != 0) && (!this.IsParentNetworkSwitchOffline(networkSwitchPort.Parent) && networkSwitchPort.Parent.IsOnline))
        {
          int imageIndex = ImageIndex.NetworkSwitchPortNotActive;
          if (networkSwitchPort.IsActive)
            imageIndex = ImageIndex.NetworkSwitchPort;
          TreeNode child = new TreeNode(networkSwitchPort.Title, imageIndex, imageIndex)
          {
            ToolTipText = networkSwitchPort.Title,
            Tag = networkSwitchPort,
            NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular)
          };
          treeNode.Nodes.Add(child);
        }
      }
      foreach (EvsaNia.DigitalOutput speakerGroup in view.SpeakerDigitalOutputList)
      {
        // A speaker output needs a device with at least one digital output and speaker access for
        // the user.
        if (speakerGroup != null && speakerGroup.Device != null && speakerGroup.Device.DigitalOutputs.Count != 0 && Builder.CoordinatorNavigator.UserHasAccessToSpeaker(speakerGroup.Device as Speaker))
        {
          int imageIndex = ImageIndex.Speakers;
          TreeNode child = new TreeNode(string.Format(Locale.DotFormat, speakerGroup.Device.Title, speakerGroup.Title), imageIndex, imageIndex)
          {
            ToolTipText = speakerGroup.Title,
            Tag = speakerGroup,
            NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular)
          };
          treeNode.Nodes.Add(child);
        }
      }
      this.treeNodeLogicalViews.Expand();
      this.treeNodeLogicalViews.Expand();
      treeNode.NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular);
      // Processes pending window messages before the node may be moved to another parent.
      Application.DoEvents();
      // Returns here when the node already sits under the folder matching view.Parent, or under
      // the root for a view without a folder.
      if (!this.LogicalViewParentChanged(view, treeNode))
        return;
      // LogicalViewFolderNodeFind can return null for a folder that has no node; the node then
      // stays where it is.
      TreeNode parent = view.Parent == null ? this.treeNodeLogicalViews : this.LogicalViewFolderNodeFind(view.Parent.FolderId);
      if (parent == null)
        return;
      // The node must leave its old collection first, because WinForms refuses to add a TreeNode
      // that already belongs to a tree.
      treeNode.Parent.Nodes.Remove(treeNode);
      // The position is computed after removal, so the node's own entry is not among the compared
      // siblings. -1 appends.
      int indexOf = this.LogicalViewGetIndexOf(parent, view);
      if (indexOf < 0)
      {
        parent.Nodes.Add(treeNode);
      }
      else
      {
        parent.Nodes.Insert(indexOf, treeNode);
      }
    }

    /// <summary>
    /// Reads the switch's offline state from the icon of its node in the network-switch branch.
    /// Only the NetworkDevicesIfsOffline image counts as offline. A switch with no node there
    /// counts as not offline.
    /// </summary>
    private bool IsParentNetworkSwitchOffline(NetworkSwitchDevice device)
    {
      TreeNode treeNode = this.NetworkSwitchDeviceNodeFind(device.Id, this.treeNodeNetworkSwitches);
      if (treeNode == null)
        return false;
      return treeNode.ImageIndex == ImageIndex.NetworkDevicesIfsOffline;
    }

    /// <summary>
    /// Decides whether a view node sits under the wrong parent. It returns false for a detached
    /// node, and for a view without a folder that is already under the Logical Views root. When the
    /// view has a folder and the current parent has a Tag, the folder ids decide: folder 7 against
    /// a parent tagged with folder 7 gives false, and against folder 3 gives true. Every other case
    /// returns true, for example a view without a folder that sits inside a folder.
    /// </summary>
    private bool LogicalViewParentChanged(LogicalView view, TreeNode node)
    {
      if (node == null || node.Parent == null)
        return false;
      if (view.Parent == null && node.Parent == this.treeNodeLogicalViews)
        return false;
      if (view.Parent != null && node.Parent.Tag != null)
        return !(view.Parent.FolderId == (node.Parent.Tag as LogicalViewFolder).FolderId);
      return true;
    }

    /// <summary>
    /// Returns the index of the first sibling whose text sorts at or after view.Title, ignoring
    /// case. It returns -1 when view is null or every sibling sorts before the title, and callers
    /// then append. Siblings of every kind, folders included, are compared by their text.
    /// </summary>
    private int LogicalViewGetIndexOf(TreeNode parentNode, LogicalView view)
    {
      if (view == null)
        return -1;
      foreach (TreeNode node in parentNode.Nodes)
      {
        if (string.Compare(view.Title, node.Text, true) <= 0)
          return node.Index;
      }
      return -1;
    }

    private void createNewLogicalViewToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.FireLogicalViewAdd(this.treeView.SelectedNode);
    }

    private void createNewFolderToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.FireLogicalViewFolderAddFolder(this.treeView.SelectedNode);
    }

    /// <summary>
    /// Raises the title-edit event with the folder's current title, then starts the in-place edit.
    /// BeginEdit throws while the tree's LabelEdit is off, so the edit starts only when it is on.
    /// Only nodes tagged with a LogicalViewFolder are handled.
    /// </summary>
    private void renameLogicalViewFolderToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.treeView.SelectedNode == null)
        return;
      LogicalViewFolder tag = this.treeView.SelectedNode.Tag as LogicalViewFolder;
      if (tag == null)
        return;
      this.FireLogicalViewFolderTitleEdited(this.treeView.SelectedNode, tag.Title);
      if (!this.treeView.LabelEdit)
        return;
      this.treeView.SelectedNode.BeginEdit();
    }

    private void editLogicalViewToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.FireLogicalViewConfigure(this.treeView.SelectedNode);
    }

    private void deleteLogicalViewToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.FireLogicalViewDeleteView(this.treeView.SelectedNode);
    }

    private void closeAllVideoTilesLogicalViewToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.FireLogicalViewCloseAllVideoTiles(this.treeView.SelectedNode);
    }

    private void playRelaysLogicalViewToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.FireLogicalViewPlayRelays(this.treeView.SelectedNode);
    }

    private void deleteLogcialViewFolderToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.FireLogicalViewFolderRemove(this.treeView.SelectedNode);
    }

    /// <summary>
    /// Acts on all selected nodes, unlike the single-folder delete above, which uses SelectedNode
    /// only.
    /// </summary>
    private void logicalViewFoldersToolStripMenuItemDelete_Click(object sender, EventArgs e)
    {
      this.FireLogicalViewFoldersRemove(this.SelectedNodes);
    }

    /// <summary>
    /// Behaves the same as the create-new-view item: both raise the add event for the selected
    /// node.
    /// </summary>
    private void addLogicalViewToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.FireLogicalViewAdd(this.treeView.SelectedNode);
    }

    private void addLogicalViewFolderToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.FireLogicalViewFolderAddFolder(this.treeView.SelectedNode);
    }

    /// <summary>
    /// Asks once for confirmation, then deletes each selected node through the coordinator. The
    /// loop walks an array made from SelectedNodes, and null entries are skipped.
    /// </summary>
    private void deleteLogicalViewsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string caption = CoordinatorText.GetText(TextId.Delete);
      if (MessageBox.Show(CoordinatorText.GetText(TextId.ApproveDelete), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        return;
      foreach (TreeNode selectedNode in this.SelectedNodes.ToArray())
      {
        if (selectedNode != null)
          Builder.CoordinatorNavigator.LogicalViewDelete(selectedNode);
      }
    }

    /// <summary>
    /// Finds where a folder belongs among parentNode's children, with folders ahead of views and
    /// ordered by title. The result is the first child that is a logical-view node, has no
    /// LogicalViewFolder tag, or is a folder whose title sorts at or after folder.Title. This
    /// comparison is case-sensitive. Example: for children Bravo (folder), Delta (folder) and a
    /// view, a folder named Charlie gets index 1. A null or empty parent, or no such child, gives
    /// -1.
    /// </summary>
    private int GetIndexOf(TreeNode parentNode, LogicalViewFolder folder)
    {
      if (parentNode == null)
        return -1;
      if (parentNode.Nodes.Count == 0)
        return -1;
      foreach (TreeNode node in parentNode.Nodes)
      {
        if (this.IsLogicalViewNode(node))
          return node.Index;
        LogicalViewFolder tag = node.Tag as LogicalViewFolder;
        if (tag == null)
          return node.Index;
        if (string.Compare(folder.Title, tag.Title) <= 0)
          return node.Index;
      }
      return -1;
    }

    /// <summary>
    /// Depth-first search from node, node itself included, for the first node whose Tag is a
    /// LogicalView with the given id. Returns null when nothing matches or node is null.
    /// </summary>
    public TreeNode LogicalViewNodeFind(int logicalViewId, TreeNode node)
    {
      if (node == null)
        return null;
      LogicalView tag = node.Tag as LogicalView;
      if (tag != null && tag.Id == logicalViewId)
        return node;
      foreach (TreeNode childNode in node.Nodes)
      {
        TreeNode found = this.LogicalViewNodeFind(logicalViewId, childNode);
        if (found != null)
          return found;
      }
      return null;
    }

    /// <summary>
    /// For every area of the panel, restyles each logical-view node that shows that area. The areas
    /// are iterated from an array made from panel.Areas.
    /// </summary>
    public void LogicalViewIntrusionPanelRefresh(IntrusionPanel panel)
    {
      foreach (IntrusionArea area in panel.Areas.ToArray())
      {
        List<TreeNode> viewNodes = this.LogicalViewAreaFind(area);
        if (viewNodes != null && viewNodes.Count != 0)
        {
          foreach (TreeNode node in viewNodes)
            this.LogicalViewAreaNodeRefresh(node, area);
        }
      }
    }

    /// <summary>
    /// Sets an area node's text, Tag, icon and tooltip from the area's CurrentStatus. BurgAlarm
    /// gives the armed icon with the alarmed tooltip, and ArmedPartial gives the away icon with the
    /// partially-armed tooltip. ReadyToArm and every other status give the plain area icon. Other
    /// statuses keep the generic intrusion-area tooltip set before the switch.
    /// </summary>
    private void LogicalViewAreaNodeRefresh(TreeNode node, IntrusionArea area)
    {
      node.Text = area.Title;
      node.Tag = area;
      node.ToolTipText = CoordinatorText.GetText(TextId.IntrusionArea);
      switch (area.CurrentStatus)
      {
        case AreaStatus.BurgAlarm:
          node.ImageIndex = ImageIndex.IntrusionAreaArm;
          node.SelectedImageIndex = ImageIndex.IntrusionAreaArm;
          node.ToolTipText = CoordinatorText.GetText(TextId.Alarmed);
          break;
        case AreaStatus.ArmedPartial:
          node.ImageIndex = ImageIndex.IntrusionAreaAway;
          node.SelectedImageIndex = ImageIndex.IntrusionAreaAway;
          node.ToolTipText = CoordinatorText.GetText(TextId.PartiallyArmed);
          break;
        case AreaStatus.ReadyToArm:
          node.ImageIndex = ImageIndex.IntrusionArea;
          node.SelectedImageIndex = ImageIndex.IntrusionArea;
          node.ToolTipText = CoordinatorText.GetText(TextId.IntrusionArea);
          break;
        default:
          node.ImageIndex = ImageIndex.IntrusionArea;
          node.SelectedImageIndex = ImageIndex.IntrusionArea;
          break;
      }
    }

    /// <summary>
    /// For each node in AllNodesLogicalView, takes the first node below it tagged with this area,
    /// matched by panel id and area id, and resets that node's font. Each view contributes at most
    /// one node.
    /// </summary>
    private List<TreeNode> LogicalViewAreaFind(IntrusionArea area)
    {
      List<TreeNode> nodeList = new List<TreeNode>();
      foreach (TreeNode viewNode in this.AllNodesLogicalView)
      {
        TreeNode node = this.LogicalViewAreaFind(area.Panel.Id, area.Id, viewNode);
        if (node != null)
        {
          node.NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular);
          nodeList.Add(node);
        }
      }
      return nodeList;
    }

    /// <summary>
    /// Same search as for areas, but for a door matched by panel id and door id.
    /// </summary>
    private List<TreeNode> LogicalViewDoorFind(AccessControlDoor door)
    {
      List<TreeNode> nodeList = new List<TreeNode>();
      foreach (TreeNode viewNode in this.AllNodesLogicalView)
      {
        TreeNode node = this.LogicalViewDoorFind(door.Panel.Id, door.Id, viewNode);
        if (node != null)
        {
          node.NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular);
          nodeList.Add(node);
        }
      }
      return nodeList;
    }

    /// <summary>
    /// Gathers the port nodes of this switch across all logical-view nodes. An empty or null view
    /// list gives an empty list, never null.
    /// </summary>
    private List<TreeNode> LogicalViewNetworkPortFind(NetworkSwitchDevice device)
    {
      List<TreeNode> nodeList1 = new List<TreeNode>();
      List<TreeNode> allNodesLogicalView = this.AllNodesLogicalView;
      if (allNodesLogicalView == null || allNodesLogicalView.Count == 0)
        return nodeList1;
      foreach (TreeNode viewNode in allNodesLogicalView.ToArray())
      {
        List<TreeNode> nodeList2 = this.LogicalViewNetworkPortNodesFind(device.Id, viewNode);
        if (nodeList2 != null && nodeList2.Count != 0)
          nodeList1.AddRange((IEnumerable<TreeNode>) nodeList2);
      }
      return nodeList1;
    }

    private List<TreeNode> LogicalViewAccessDoorNodesGet(AccessControlPanel device)
    {
      List<TreeNode> nodeList1 = new List<TreeNode>();
      List<TreeNode> allNodesLogicalView = this.AllNodesLogicalView;
      if (allNodesLogicalView == null || allNodesLogicalView.Count == 0)
        return nodeList1;
      foreach (TreeNode viewNode in allNodesLogicalView.ToArray())
      {
        List<TreeNode> nodeList2 = this.LogicalViewAccessDoorNodesFind(device.Id, viewNode);
        if (nodeList2 != null && nodeList2.Count != 0)
          nodeList1.AddRange((IEnumerable<TreeNode>) nodeList2);
      }
      return nodeList1;
    }

    /// <summary>
    /// Looks only at the direct children of viewNode and returns every door whose panel id matches.
    /// A negative id or a null node gives null, which the callers treat as no match.
    /// </summary>
    private List<TreeNode> LogicalViewAccessDoorNodesFind(int panelId, TreeNode viewNode)
    {
      if (panelId < 0)
        return null;
      if (viewNode == null)
        return null;
      List<TreeNode> nodeList = new List<TreeNode>();
      foreach (TreeNode node in viewNode.Nodes)
      {
        AccessControlDoor tag = node.Tag as AccessControlDoor;
        if (tag != null && tag.Panel != null && tag.Panel.Id == panelId)
          nodeList.Add(node);
      }
      return nodeList;
    }

    /// <summary>
    /// Collects the area nodes of this intrusion panel across all logical-view nodes, the same way
    /// the door lookup does for access panels.
    /// </summary>
    private List<TreeNode> LogicalViewIntrusionAreaNodesGet(IntrusionPanel device)
    {
      List<TreeNode> nodeList1 = new List<TreeNode>();
      List<TreeNode> allNodesLogicalView = this.AllNodesLogicalView;
      if (allNodesLogicalView == null || allNodesLogicalView.Count == 0)
        return nodeList1;
      foreach (TreeNode viewNode in allNodesLogicalView.ToArray())
      {
        List<TreeNode> nodeList2 = this.LogicalViewIntrusionAreaNodesFind(device.Id, viewNode);
        if (nodeList2 != null && nodeList2.Count != 0)
          nodeList1.AddRange((IEnumerable<TreeNode>) nodeList2);
      }
      return nodeList1;
    }

    private List<TreeNode> LogicalViewIntrusionAreaNodesFind(int panelId, TreeNode viewNode)
    {
      if (panelId < 0)
        return null;
      if (viewNode == null)
        return null;
      List<TreeNode> nodeList = new List<TreeNode>();
      foreach (TreeNode node in viewNode.Nodes)
      {
        IntrusionArea tag = node.Tag as IntrusionArea;
        if (tag != null && tag.Panel != null && tag.Panel.Id == panelId)
          nodeList.Add(node);
      }
      return nodeList;
    }

    private List<TreeNode> LogicalViewDecoderScenesGet(Decoder device)
    {
      List<TreeNode> nodeList1 = new List<TreeNode>();
      List<TreeNode> allNodesLogicalView = this.AllNodesLogicalView;
      if (allNodesLogicalView == null || allNodesLogicalView.Count == 0)
        return nodeList1;
      foreach (TreeNode viewNode in allNodesLogicalView.ToArray())
      {
        List<TreeNode> nodeList2 = this.LogicalViewDecoderSceneFind(device.Id, viewNode);
        if (nodeList2 != null && nodeList2.Count != 0)
          nodeList1.AddRange((IEnumerable<TreeNode>) nodeList2);
      }
      return nodeList1;
    }

    /// <summary>
    /// Matches scene views by the Id of their Parent; LogicalViewDecoderScenesGet passes the
    /// decoder's id. Only the direct children of viewNode are checked.
    /// </summary>
    private List<TreeNode> LogicalViewDecoderSceneFind(int sceneId, TreeNode viewNode)
    {
      if (sceneId < 0)
        return null;
      if (viewNode == null)
        return null;
      List<TreeNode> nodeList = new List<TreeNode>();
      foreach (TreeNode node in viewNode.Nodes)
      {
        SceneView tag = node.Tag as SceneView;
        if (tag != null && tag.Parent != null && tag.Parent.Id == sceneId)
          nodeList.Add(node);
      }
      return nodeList;
    }

    /// <summary>
    /// Returns the LogicalView held in the Tag of the view's node, or null when the view has no
    /// node under the Logical Views root.
    /// </summary>
    public LogicalView LogicalViewFind(int viewId)
    {
      TreeNode treeNode = this.LogicalViewNodeFind(viewId, this.treeNodeLogicalViews);
      if (treeNode == null)
        return null;
      return treeNode.Tag as LogicalView;
    }

    /// <summary>
    /// Depth-first search like LogicalViewNodeFind, but for a camera Tag with the given id. A
    /// negative id returns null without searching.
    /// </summary>
    public TreeNode LogicalViewCameraFind(int cameraId, TreeNode node)
    {
      if (cameraId < 0)
        return null;
      if (node == null)
        return null;
      EvsaNia.Camera tag = node.Tag as EvsaNia.Camera;
      if (tag != null && tag.Id == cameraId)
        return node;
      foreach (TreeNode childNode in node.Nodes)
      {
        TreeNode found = this.LogicalViewCameraFind(cameraId, childNode);
        if (found != null)
          return found;
      }
      return null;
    }

    /// <summary>
    /// Depth-first search in which a node matches only when both the area id and its panel's id
    /// agree, so equal area ids on different panels stay distinct.
    /// </summary>
    public TreeNode LogicalViewAreaFind(int panelId, int areaId, TreeNode node)
    {
      if (panelId < 0 || areaId < 0)
        return null;
      if (node == null)
        return null;
      IntrusionArea tag = node.Tag as IntrusionArea;
      if (tag != null && tag.Id == areaId && tag.Panel.Id == panelId)
        return node;
      foreach (TreeNode childNode in node.Nodes)
      {
        TreeNode found = this.LogicalViewAreaFind(panelId, areaId, childNode);
        if (found != null)
          return found;
      }
      return null;
    }

    /// <summary>
    /// Depth-first search for a door, matched by door id together with its panel's id.
    /// </summary>
    public TreeNode LogicalViewDoorFind(int panelId, int doorId, TreeNode node)
    {
      if (panelId < 0 || doorId < 0)
        return null;
      if (node == null)
        return null;
      AccessControlDoor tag = node.Tag as AccessControlDoor;
      if (tag != null && tag.Id == doorId && tag.Panel.Id == panelId)
        return node;
      foreach (TreeNode childNode in node.Nodes)
      {
        TreeNode found = this.LogicalViewDoorFind(panelId, doorId, childNode);
        if (found != null)
          return found;
      }
      return null;
    }

    /// <summary>
    /// Resets the font of every direct child of viewNode, matching or not, and returns the port
    /// nodes whose parent switch has the given id.
    /// </summary>
    private List<TreeNode> LogicalViewNetworkPortNodesFind(int panelId, TreeNode viewNode)
    {
      if (panelId < 0)
        return null;
      if (viewNode == null)
        return null;
      List<TreeNode> nodeList = new List<TreeNode>();
      foreach (TreeNode node in viewNode.Nodes)
      {
        node.NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular);
        NetworkSwitchPort tag = node.Tag as NetworkSwitchPort;
        if (tag != null && tag.Parent != null && tag.Parent.Id == panelId)
          nodeList.Add(node);
      }
      return nodeList;
    }

    /// <summary>
    /// Returns, for each logical-view node, the first node showing this camera, with its font
    /// reset. A view that does not show the camera contributes nothing.
    /// </summary>
    public List<TreeNode> TileToLogicalViewCameraFind(EvsaNia.Camera camera)
    {
      List<TreeNode> nodeList = new List<TreeNode>();
      foreach (TreeNode viewNode in this.AllNodesLogicalView)
      {
        TreeNode node = this.LogicalViewCameraFind(camera.Id, viewNode);
        if (node != null)
        {
          node.NodeFont = new Font(Locale.MainListFont, 8.25f, FontStyle.Regular);
          nodeList.Add(node);
        }
      }
      return nodeList;
    }
  }
}
