/*
 * Keeps the map part of the navigator tree in step with the data and drives the map-related
 * context menus. Menu handlers either raise events that let subscribers do the actual work, or,
 * for bulk deletion, call the coordinator directly. Several getters share one multi-select folder
 * menu and toggle its items by index, so each getter must reset the visibility of every item it
 * does not own. Map nodes hang under the treeNodeMaps root, possibly nested in MapFolder nodes.
 * They are placed among their siblings by case-insensitive title and found again by walking the
 * tree recursively by id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client;

public partial class Navigator : UserControl
{
	/// <summary>
	/// Does not touch the tree itself: removal is left to MapRemove subscribers, and nothing
	/// happens when no node is selected.
	/// </summary>
	private void toolStripMenuItemMap_DeleteMap_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode == null)
		{
			return;
		}
		FireMapRemove(treeView.SelectedNode);
	}

	private void toolStripMenuItemMap_RenameMap_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			Map map = treeView.SelectedNode.Tag as Map;
			// A non-map selection makes the cast yield null, which is passed on as is. With no
			// MapTitleEditingAllowed subscriber LabelEdit becomes false, so BeginEdit is never
			// reached.
			treeView.LabelEdit = FireMapTitleEditingAllowed(treeView.SelectedNode, map);
			if (treeView.LabelEdit)
			{
				treeView.SelectedNode.BeginEdit();
			}
		}
	}

	private void toolStripMenuItemMap_ConfigureMap_Click(object sender, EventArgs e)
	{
		if (treeView.SelectedNode != null)
		{
			// Only forwards the selected node; the configuring is done by MapConfigureMap
			// subscribers.
			FireMapConfigureMap(treeView.SelectedNode);
		}
	}

	private void ToolStripMenuItemDeleteMaps_Click(object sender, EventArgs e)
	{
		string text = CoordinatorText.GetText(TextId.PanelMaps);
		// Any answer other than Yes, including closing the dialog, cancels the whole batch.
		if (MessageBox.Show(CoordinatorText.GetText(TextId.DeleteTheseItemsConfirmation1), text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
		{
			return;
		}
		// ToArray iterates a snapshot, so changes the deletions make to SelectedNodes cannot
		// disturb the loop. Nodes whose tag is not a Map reach MapDelete as null.
		foreach (TreeNode item3 in SelectedNodes.ToArray())
		{
			if (item3 != null)
			{
				Builder.CoordinatorNavigator.MapDelete(item3.Tag as Map);
			}
		}
	}

	/// <summary>
	/// This getter and its four siblings each show exactly one of items 5 to 9 of the shared menu,
	/// enabled only while the server is online, and hide items 0 to 4 and the other four. Because
	/// the same menu instance is reused, dropping any hide line would leave a stale item from the
	/// previous use visible.
	/// </summary>
	private ContextMenuStrip ContextMenuMultiSelectIntrusionFoldersGet
	{
		get
		{
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[5]).Visible = true;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[5]).Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[0]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[1]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[2]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[3]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[4]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[6]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[7]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[8]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[9]).Visible = false;
			return contextMenuStripFoldersMultiSelect;
		}
	}

	/// <summary>
	/// Same pattern as the intrusion getter, but item 6 is the one kept visible.
	/// </summary>
	private ContextMenuStrip ContextMenuMultiSelectNetworkSwitchFoldersGet
	{
		get
		{
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[6]).Visible = true;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[6]).Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[0]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[1]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[2]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[3]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[4]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[5]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[7]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[8]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[9]).Visible = false;
			return contextMenuStripFoldersMultiSelect;
		}
	}

	private ContextMenuStrip ContextMenuCameraViewGet(TreeNode node)
	{
		// Returns no menu at all for nodes that do not carry a CameraView.
		if (!(node.Tag is CameraView cameraView))
		{
			return null;
		}
		object tag = ((Camera)cameraView).Tag;
		// The sequence submenu appears only for a PTZ-enabled camera whose current user holds
		// RunSequence on that camera id.
		toolStripMenuItemPanoramicCameraViewPresetSequences.Visible = ((Camera)cameraView).PtzEnabled && Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, ((Camera)cameraView).Id, PermissionCodeEnum.RunSequence);
		List<CustomToolStripMenuItem> list = FireCustomCameraPtzSequencesGet(cameraView);
		// A null list returns the menu without rebuilding the submenu and without refreshing the
		// Show Map enabled state, so both keep whatever values they had before.
		if (list == null)
		{
			return contextMenuStripPanoramicCameraView;
		}
		// The submenu is rebuilt on every opening: the manage item first, then a separator only
		// when there is at least one sequence, then the sequences in list order. An empty list
		// leaves just the manage item.
		toolStripMenuItemPanoramicCameraViewPresetSequences.Clear();
		toolStripMenuItemPanoramicCameraViewPresetSequences.DropDownItems.Add(toolStripMenuItemCameraManageSequences);
		if (list.Count > 0)
		{
			toolStripMenuItemPanoramicCameraViewPresetSequences.DropDownItems.Add(new CustomToolStripSeparator());
		}
		foreach (CustomToolStripMenuItem item in list)
		{
			toolStripMenuItemPanoramicCameraViewPresetSequences.DropDownItems.Add(item);
		}
		// Show Map is enabled only when the coordinator reports this camera as placed on a map.
		toolStripMenuItemPanoramicCameraViewShowMap.Enabled = Builder.CoordinatorMap.IsCameraOnMap(cameraView);
		return contextMenuStripPanoramicCameraView;
	}

	private ContextMenuStrip ContextMenuStripAccessControlPanelsGet(TreeNode node)
	{
		// A panel node with no children hides the separator and the two items after it (indexes 2
		// to 4). One or more children shows them again, so the menu state always follows the node
		// just clicked.
		if (node.Nodes.Count < 1)
		{
			((ToolStripSeparator)contextMenuStripAccessControlPanels.Items[2]).Visible = false;
			((ToolStripMenuItem)contextMenuStripAccessControlPanels.Items[3]).Visible = false;
			((ToolStripMenuItem)contextMenuStripAccessControlPanels.Items[4]).Visible = false;
		}
		else
		{
			((ToolStripSeparator)contextMenuStripAccessControlPanels.Items[2]).Visible = true;
			((ToolStripMenuItem)contextMenuStripAccessControlPanels.Items[3]).Visible = true;
			((ToolStripMenuItem)contextMenuStripAccessControlPanels.Items[4]).Visible = true;
		}
		return contextMenuStripAccessControlPanels;
	}

	private ContextMenuStrip ContextMenuStripIntrusionPanelsGet(TreeNode node)
	{
		// Same child-count rule as the access control menu, applied to the intrusion panel menu.
		if (node.Nodes.Count < 1)
		{
			((ToolStripSeparator)contextMenuStripIntrusions.Items[2]).Visible = false;
			((ToolStripMenuItem)contextMenuStripIntrusions.Items[3]).Visible = false;
			((ToolStripMenuItem)contextMenuStripIntrusions.Items[4]).Visible = false;
		}
		else
		{
			((ToolStripSeparator)contextMenuStripIntrusions.Items[2]).Visible = true;
			((ToolStripMenuItem)contextMenuStripIntrusions.Items[3]).Visible = true;
			((ToolStripMenuItem)contextMenuStripIntrusions.Items[4]).Visible = true;
		}
		return contextMenuStripIntrusions;
	}

	/// <summary>
	/// Same pattern as the intrusion getter, but item 7 is the one kept visible.
	/// </summary>
	private ContextMenuStrip ContextMenuMultiSelectDecoderFoldersGet
	{
		get
		{
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[7]).Visible = true;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[7]).Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[0]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[1]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[2]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[3]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[4]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[5]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[6]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[8]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[9]).Visible = false;
			return contextMenuStripFoldersMultiSelect;
		}
	}

	/// <summary>
	/// Same pattern as the intrusion getter, but item 8 is the one kept visible.
	/// </summary>
	private ContextMenuStrip ContextMenuMultiSelectPeopleCountFoldersGet
	{
		get
		{
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[8]).Visible = true;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[8]).Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[0]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[1]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[2]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[3]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[4]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[5]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[6]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[7]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[9]).Visible = false;
			return contextMenuStripFoldersMultiSelect;
		}
	}

	/// <summary>
	/// Same pattern as the intrusion getter, but item 9 is the one kept visible.
	/// </summary>
	private ContextMenuStrip ContextMenuMultiSelectSpeakerFoldersGet
	{
		get
		{
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[9]).Visible = true;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[9]).Enabled = !Builder.CoordinatorDataStore.IsServerOffline;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[0]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[1]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[2]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[3]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[4]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[5]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[6]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[7]).Visible = false;
			((ToolStripMenuItem)contextMenuStripFoldersMultiSelect.Items[8]).Visible = false;
			return contextMenuStripFoldersMultiSelect;
		}
	}

	public void MapUpdate(Map map)
	{
		if (treeView.IsDisposed)
		{
			return;
		}
		if (map == null)
		{
			return;
		}
		bool canAddMap = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Map, map.Id, PermissionCodeEnum.AddMap);
		bool canEditMap = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Map, map.Id, PermissionCodeEnum.EditMap);
		// The update is ignored unless the user holds AddMap or EditMap on this map id.
		if (!canAddMap && !canEditMap)
		{
			return;
		}
		TreeNode treeNode = MapNodeFind(map);
		if (treeNode == null)
		{
			// A missing map is added under the root whatever its parent. treeNode stays null here,
			// so the method returns below and the font and reparenting steps run only for nodes
			// that already existed.
			MapAdd(treeNodeMaps, map);
		}
		else
		{
			// Image 36 marks a map currently opened in the viewer. 35 is the closed image, the
			// same one MapAdd uses.
			int imageIndex = (Builder.CoordinatorViewer.IsMapOpened(map) ? 36 : 35);
			if (treeNode.Text != map.Title)
			{
				treeNode.Text = map.Title;
			}
			treeNode.ImageIndex = imageIndex;
			treeNode.SelectedImageIndex = imageIndex;
			treeNode.ToolTipText = CoordinatorText.GetText(TextId.MapDesc);
			treeNode.Tag = map;
		}
		if (treeNode == null)
		{
			return;
		}
		treeNode.NodeFont = new Font(UiFonts.DefaultFamilyName(), 8.25f, FontStyle.Regular);
		if (!MapParentChanged(map, treeNode))
		{
			return;
		}
		// The node is detached before the new parent is looked up. If no folder node has the
		// parent's id, the node stays out of the tree.
		treeNode.Parent.Nodes.Remove(treeNode);
		TreeNode newParentNode = ((map.Parent == null) ? treeNodeMaps : MapFolderNodeFind(map.Parent.Id));
		if (newParentNode != null)
		{
			// -1 means no sibling sorts at or after the title, so the node is appended at the end.
			int indexOf = MapGetIndexOf(newParentNode, map);
			if (indexOf < 0)
			{
				newParentNode.Nodes.Add(treeNode);
			}
			else
			{
				newParentNode.Nodes.Insert(indexOf, treeNode);
			}
		}
	}

	/// <summary>
	/// Compares the map's data parent with the node's tree parent. A missing node or parent gives
	/// false, and a parentless map under the root gives false. A parentless map under a folder
	/// gives true, and so does a parented map under an untagged node such as the root. Otherwise
	/// the folder ids decide: parent id 7 under folder 7 gives false, under folder 3 gives true.
	/// </summary>
	private bool MapParentChanged(Map map, TreeNode mapNode)
	{
		if (mapNode == null || mapNode.Parent == null)
		{
			return false;
		}
		if (map.Parent == null && mapNode.Parent == treeNodeMaps)
		{
			return false;
		}
		if (map.Parent == null || mapNode.Parent.Tag == null)
		{
			return true;
		}
		if (map.Parent.Id == (mapNode.Parent.Tag as MapFolder).Id)
		{
			return false;
		}
		return true;
	}

	public TreeNode MapAdd(TreeNode parentNode, Map map)
	{
		// Returns null without adding when ContainsMapNode reports the map already present. A null
		// parent is mapped to the root inside that check as well.
		if (ContainsMapNode(parentNode, map))
		{
			return null;
		}
		TreeNode treeNode = new TreeNode(map.Title, 35, 35);
		treeNode.Name = map.Title;
		treeNode.Tag = map;
		treeNode.ToolTipText = CoordinatorText.GetText(TextId.MapDesc);
		treeNode.NodeFont = new Font(UiFonts.DefaultFamilyName(), 8.25f, FontStyle.Regular);
		if (parentNode == null)
		{
			parentNode = TreeNodeMaps;
		}
		// Example: siblings "Alpha" and "Delta" with title "beta". "beta" sorts after "Alpha" but
		// not after "Delta", so the index is 1 and the node lands between them.
		int index = MapGetIndexOf(parentNode, map);
		if (index < 0)
		{
			parentNode.Nodes.Add(treeNode);
		}
		else if (index < parentNode.Nodes.Count)
		{
			parentNode.Nodes.Insert(index, treeNode);
		}
		else
		{
			parentNode.Nodes.Add(treeNode);
		}
		return treeNode;
	}

	/// <summary>
	/// Returns the index of the first child whose text compares at or after the map title, ignoring
	/// case, checking folder and map children alike. It returns -1 for a null map, an empty parent,
	/// or a title that sorts after all children. The result only helps keep an already ordered list
	/// in order.
	/// </summary>
	private int MapGetIndexOf(TreeNode parentNode, Map map)
	{
		if (map == null)
		{
			return -1;
		}
		foreach (TreeNode node in parentNode.Nodes)
		{
			if (string.Compare(map.Title, node.Text, ignoreCase: true) <= 0)
			{
				return node.Index;
			}
		}
		return -1;
	}

	/// <summary>
	/// Returns the index of the first child that is a map node, is not a folder, or is the folder
	/// with the same id. This gives -1 for a null or empty parent, or when every child is a
	/// different folder.
	/// </summary>
	private int GetIndexOf(TreeNode parentNode, MapFolder mapFolder)
	{
		if (parentNode == null)
		{
			return -1;
		}
		if (parentNode.Nodes.Count == 0)
		{
			return -1;
		}
		foreach (TreeNode node in parentNode.Nodes)
		{
			if (IsMapNode(node))
			{
				return node.Index;
			}
			if (!(node.Tag is MapFolder mapFolder2))
			{
				return node.Index;
			}
			if (mapFolder.Id == mapFolder2.Id)
			{
				return node.Index;
			}
		}
		return -1;
	}

	public bool ContainsMap(Map map)
	{
		// Stops at the first id match. Tags are cast with as, so every node in AllNodesMap is
		// expected to carry a Map.
		foreach (TreeNode allNodesMap in AllNodesMap)
		{
			if (map.Id == (allNodesMap.Tag as Map).Id)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// A null node starts at the root. Under a folder, it descends only into the first child whose
	/// text equals the title exactly (case-sensitive) and returns that result. Any other tag type
	/// gives false.
	/// </summary>
	private bool ContainsMapNode(TreeNode node, Map map)
	{
		if (node == null)
		{
			node = TreeNodeMaps;
		}
		if (node.Tag is MapFolder)
		{
			foreach (TreeNode node2 in node.Nodes)
			{
				if (!(node2.Text != map.Title))
				{
					return ContainsMapNode(node2, map);
				}
			}
			return false;
		}
		if (!(node.Tag is Map map2))
		{
			return false;
		}
		return map2.Id == map.Id;
	}

	public void MapDelete(TreeNode nodeMap)
	{
		// Only map nodes with a parent are removed; null, non-map or parentless nodes are ignored.
		if (nodeMap != null && IsMapNode(nodeMap) && nodeMap.Parent != null)
		{
			nodeMap.Parent.Nodes.Remove(nodeMap);
		}
	}

	public void MapDelete(Map map)
	{
		// A map not found in the tree yields null, which the node overload ignores.
		TreeNode nodeMap = MapNodeFind(map);
		MapDelete(nodeMap);
	}

	public Map MapFind(int mapId)
	{
		// Negative ids and unknown ids both give null; so does a matching node whose tag is not a
		// Map.
		TreeNode treeNode = MapNodeFind(mapId, treeNodeMaps);
		return treeNode?.Tag as Map;
	}

	public TreeNode MapNodeFind(Map map)
	{
		return MapNodeFind(treeNodeMaps, map);
	}

	/// <summary>
	/// Checks this level's direct children by id before recursing, and recurses only into MapFolder
	/// children. Maps below other node types are not reached by this overload.
	/// </summary>
	private TreeNode MapNodeFind(TreeNode parentNode, Map map)
	{
		if (parentNode == null)
		{
			return null;
		}
		foreach (TreeNode node in parentNode.Nodes)
		{
			if (node.Tag is Map map2 && map.Id == map2.Id)
			{
				return node;
			}
		}
		foreach (TreeNode node2 in parentNode.Nodes)
		{
			if (node2.Tag is MapFolder)
			{
				TreeNode treeNode = MapNodeFind(node2, map);
				if (treeNode != null)
				{
					return treeNode;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Depth-first preorder over every node regardless of tag type, returning the first map with
	/// the id.
	/// </summary>
	private TreeNode MapNodeFind(int mapId, TreeNode node)
	{
		if (mapId < 0)
		{
			return null;
		}
		if (node == null)
		{
			return null;
		}
		if (node.Tag is Map map && map.Id == mapId)
		{
			return node;
		}
		foreach (TreeNode node2 in node.Nodes)
		{
			TreeNode treeNode = MapNodeFind(mapId, node2);
			if (treeNode != null)
			{
				return treeNode;
			}
		}
		return null;
	}

	public TreeNode MapsNodeAdd()
	{
		string text = CoordinatorText.GetText(TextId.Maps);
		// Replaces the treeNodeMaps field: the label is upper-cased while the tooltip keeps the
		// original text, with image 34 and a bold version of the tree font.
		treeNodeMaps = new TreeNode(text.ToUpper(), 34, 34);
		treeNodeMaps.NodeFont = new Font(treeView.Font, FontStyle.Bold);
		treeNodeMaps.ToolTipText = text;
		// The root hangs under the server node when one exists, otherwise at the top level of the
		// tree.
		if (TreeNodeServer != null)
		{
			TreeNodeServer.Nodes.Add(treeNodeMaps);
		}
		else
		{
			treeView.Nodes.Add(treeNodeMaps);
		}
		return treeNodeMaps;
	}

	public event NodeMapHandler MapDoubleClicked;

	/// <summary>
	/// Like the other Fire helpers, this one does nothing when no handler is attached.
	/// </summary>
	private void FireMapDoubleClicked(TreeNode node, Map map)
	{
		if (this.MapDoubleClicked != null)
		{
			this.MapDoubleClicked(node, map);
		}
	}

	public event NodeMapHandler MapNodeSelected;

	private void FireNodeSelectedMap(TreeNode node, Map map)
	{
		if (this.MapNodeSelected != null)
		{
			this.MapNodeSelected(node, map);
		}
	}

	public event NodeHandler MapsAddMap;

	private void FireMapsAddMap(TreeNode node)
	{
		if (MapsAddMap != null)
		{
			MapsAddMap(node);
		}
	}

	public event NodeHandler MapFolderAddMap;

	private void FireMapFolderAddMap(TreeNode node)
	{
		if (MapFolderAddMap != null)
		{
			MapFolderAddMap(node);
		}
	}

	public event NodeHandler MapRemove;

	private void FireMapRemove(TreeNode node)
	{
		if (this.MapRemove != null)
		{
			this.MapRemove(node);
		}
	}

	public event BoolNodeMapHandler MapTitleEditingAllowed;

	/// <summary>
	/// No subscriber means editing is refused, which keeps label editing off in the rename handler.
	/// </summary>
	private bool FireMapTitleEditingAllowed(TreeNode node, Map map)
	{
		if (this.MapTitleEditingAllowed == null)
		{
			return false;
		}
		return this.MapTitleEditingAllowed(node, map);
	}

	public event BoolNodeMapHandler MapRearrangingAllowed;

	/// <summary>
	/// As with title editing, rearranging is refused when nobody subscribes.
	/// </summary>
	private bool FireMapRearrangingAllowed(TreeNode node, Map map)
	{
		if (MapRearrangingAllowed == null)
		{
			return false;
		}
		return MapRearrangingAllowed(node, map);
	}

	public event NodeHandler MapConfigureMap;

	private void FireMapConfigureMap(TreeNode node)
	{
		if (MapConfigureMap != null)
		{
			MapConfigureMap(node);
		}
	}

	public event NodeMapHandler MapMoved;

	private void FireMapMoved(TreeNode node, Map map)
	{
		if (MapMoved != null)
		{
			MapMoved(node, map);
		}
	}

	public event RenameMapHandler MapTitleEdited;

	/// <summary>
	/// Returns the subscriber's result as the title to use, or the proposed name unchanged when
	/// nobody subscribes.
	/// </summary>
	private string FireMapTitleEdited(TreeNode node, Map map, string newName)
	{
		if (MapTitleEdited == null)
		{
			return newName;
		}
		return MapTitleEdited(node, map, newName);
	}

	public void MapFolderDelete(MapFolder folder)
	{
		if (folder == null)
		{
			return;
		}
		// Removes the node only if the lookup found a folder node that still has a parent; a null
		// folder or a missing node is ignored.
		TreeNode treeNode = MapFolderNodeFind(folder.Id);
		if (treeNode != null && IsMapFolderNode(treeNode) && treeNode.Parent != null)
		{
			treeNode.Parent.Nodes.Remove(treeNode);
		}
	}

	public void MapFolderDelete(TreeNode node)
	{
		// Same guard as the id overload, applied to a node the caller already has.
		if (node != null && IsMapFolderNode(node) && node.Parent != null)
		{
			node.Parent.Nodes.Remove(node);
		}
	}
}
