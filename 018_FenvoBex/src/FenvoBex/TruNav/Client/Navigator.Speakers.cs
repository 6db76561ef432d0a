using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
	// Implements speakers & folders parts and access control doors
	public partial class Navigator
	{
		#region display speaker

		//--------------------------------------
		// SpeakerUpdate
		//--------------------------------------
		public void SpeakerLogicalViewUpdate(Speaker speaker)
		{
			// This can be called after the form has closed, so the update stops once the tree is
			// disposed.
			if (treeView.IsDisposed)
				return;

			if (speaker == null)
				return;

			List<LogicalView> logicalViewList = new List<LogicalView>();
			// The data store's speaker links in logical views are refreshed first, so the scan
			// below sees the current digital outputs.
			Builder.CoordinatorDataStore.LogicalViewUpdateSpeaker();
			// The collections are copied with ToArray so that the updates that follow cannot
			// change them while this loop runs.
			foreach (var logicalView in Builder.CoordinatorDataStore.LogicalViews.ToArray())
			{
				foreach (var output in logicalView.SpeakerDigitalOutputList.ToArray())
				{
					if (output.Device != null &&
						output.Device.Id == speaker.Id)
					{
						// Each view is collected once. The break stops scanning its outputs after
						// the first match, even when several outputs belong to this speaker.
						if (logicalViewList.Contains(logicalView))
							break;

						logicalViewList.Add(logicalView);
					}
				}
			}

			// Views are updated only after the scan has finished, so LogicalViewUpdate runs at
			// most once per affected view.
			foreach (var logicalView in logicalViewList)
			{
				LogicalViewUpdate(logicalView);
			}
		}

		//--------------------------------------
		// SpeakerDelete
		//--------------------------------------
		public void SpeakerDelete(Speaker speaker)
		{
			// The node is looked up before removal. If it is not found, the SpeakerDelete overload
			// below ignores the null, but the address is still removed from the device manager
			// list.
			TreeNode speakerNode = SpeakerNodeFind(treeNodeSpeakers, speaker);

			SpeakerDelete(speakerNode);

			// speaker must not be null here, because its Address is read after the node has been
			// removed.
			DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(speaker.Address);
		}

		//--------------------------------------
		// SpeakerDelete
		//--------------------------------------
		public void SpeakerDelete(TreeNode nodeSpeaker)
		{
			if (nodeSpeaker == null)
				return;

			if (!IsSpeakerNode(nodeSpeaker))
				return;

			if (nodeSpeaker.Parent == null)
				return;

			nodeSpeaker.Parent.Nodes.Remove(nodeSpeaker);
		}

		//--------------------------------------
		// OutputAdd
		//--------------------------------------
		private void AddOutput(TreeNode nodeOutputsFolder, DigitalOutput output)
		{
			TreeNode nodeOutput = new TreeNode(output.Title);
			nodeOutput.Tag = output;
			nodeOutput.ImageIndex = (int)TreeImage.SpeakerRelay;
			nodeOutput.SelectedImageIndex = (int)TreeImage.SpeakerRelay;
			nodeOutput.ToolTipText = CoordinatorText.GetText(TextId.SpeakerRelayToolTip);

			nodeOutputsFolder.Nodes.Add(nodeOutput);
		}

		public string SpeakerToolTip()
		{
			return CoordinatorText.GetText(TextId.SpeakerToolTip);
		}

		private int SpeakerImageIndex()
		{
			return (int) TreeImage.Speaker;
		}

		//--------------------------------------
		// SpeakerNodeFind
		//--------------------------------------
		public TreeNode SpeakerNodeFind(Speaker device)
		{
			return SpeakerNodeFind(treeNodeSpeakers, device);
		}

		//--------------------------------------
		// SpeakerNodeFind
		// Search recursively tree of device.
		// When sppeaker is already in tree it will return the node, otherwise it will return null.
		// Node Tag are the Device.
		//--------------------------------------
		private TreeNode SpeakerNodeFind(TreeNode parentNode, Speaker speaker)
		{
			if (parentNode == null)
				return null;

			// First find speaker in current folder
			foreach (TreeNode node in parentNode.Nodes)
			{
				Speaker collectedSpeaker = node.Tag as Speaker;
				if (collectedSpeaker == null)
					continue;

				// The match is on Id, not on reference, so a fresh Speaker object with the same Id
				// finds its existing node.
				if (speaker.Id == collectedSpeaker.Id)
				{
					return node;
				}
			}

			// Still not found, try in subfolders
			foreach (TreeNode node in parentNode.Nodes)
			{
				// Only SpeakerFolder nodes are searched recursively. Relay outputs and other
				// children under a speaker are never searched.
				if (node.Tag is SpeakerFolder)
				{
					TreeNode findNode = SpeakerNodeFind(node, speaker);
					if (findNode != null)
						return findNode;
				}
			}

			return null;
		}

		//--------------------------------------
		// SpeakerGetIndexOf
		//--------------------------------------
		private int SpeakerGetIndexOf(TreeNode parrentNode, Speaker speaker)
		{
			if (speaker == null)
				return -1;

			// Iterate thru existing speakers and try to find correct position by alphanumeric sorting
			foreach (TreeNode speakerNode in parrentNode.Nodes)
			{
				// The speaker's address is compared with each child's tooltip text, ignoring case.
				// Folder children are compared by their tooltip too, so the result depends on what
				// tooltips the folders carry.
				if (string.Compare(speaker.Address, speakerNode.ToolTipText, true) <= 0)
				{
					return speakerNode.Index;
				}
			}

			// A return of -1 means the speaker sorts after every child, so the caller should
			// append it.
			return -1;
		}

		//--------------------------------------
		// SpeakerImageIndexGet
		//--------------------------------------
		public int SpeakerImageIndexGet(Speaker speaker)
		{
			// A disconnected speaker shows the fault image, and a connected one shows the normal
			// speaker image.
			if (speaker.IsConnected == false)
				return (int) TreeImage.SpeakerFault;

			return (int) TreeImage.Speaker;
		}

		//--------------------------------------
		// ContainsSpeaker
		//--------------------------------------
		public bool ContainsSpeaker(Speaker view)
		{
			foreach (TreeNode node in this.AllNodesSpeaker)
			{
				// Every node from AllNodesSpeaker must carry a Speaker tag. The cast and Id read
				// assume this.
				if (view.Id == (node.Tag as Speaker).Id)
					return true;
			}

			return false;
		}

		//--------------------------------------
		// GetIndexOf
		// Finds position of folder in parent node with alphanumerical sorting, when is not found then returns -1
		//--------------------------------------
		private int GetIndexOf(TreeNode parentNode, SpeakerFolder speakerFolder)
		{
			if (parentNode == null)
				return -1;

			if (parentNode.Nodes.Count == 0)
				return -1;

			// Folders are expected to come before speakers. The first speaker node, or any node
			// without a SpeakerFolder tag, ends the folder run, so the new folder goes in front of
			// it.
			foreach (TreeNode node in parentNode.Nodes)
			{
				if (IsSpeakerNode(node))
					return node.Index;

				SpeakerFolder nodeSpeakerFolder = node.Tag as SpeakerFolder;
				if (nodeSpeakerFolder == null)
					return node.Index;

				// This is an ordinal, case-sensitive compare. For example, a title "Beta" goes
				// before an existing "Gamma", and "beta" goes after "Gamma".
				if (string.Compare(speakerFolder.Title, nodeSpeakerFolder.Title) <= 0)
					return node.Index;

				// A node with the same Id returns its own index, but only when the title compare
				// above did not already return.
				if (speakerFolder.Id == nodeSpeakerFolder.Id)
					return node.Index;
			}

			return -1;
		}

		//--------------------------------------
		// SpeakerParentChanged
		//--------------------------------------
		private bool SpeakerParentChanged(Speaker speaker, TreeNode speakerNode)
		{
			if (speaker.Folder == null || speaker.Folder.Id == -1)
			{
				if (speakerNode.Parent == treeNodeSpeakers)
					return false;
			}

			// A speaker with no folder, or folder Id -1, counts as unchanged only when it sits
			// directly under the Speakers root. Otherwise the parent counts as changed unless the
			// speaker's folder Id matches the Id of the SpeakerFolder tagged on the node's parent.
			return
				(speaker.Folder != null && speakerNode.Parent.Tag != null && speaker.Folder.Id == (speakerNode.Parent.Tag as SpeakerFolder).Id) == false;
		}

		#endregion

		#region managing speakers and folders
		//--------------------------------------
		// toolStripMenuItemAddSpeakerManually_Click
		//--------------------------------------
		private void SpeakersToolStripMenuItemAddSpeakerManually_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireSpeakersAddSpeakerManually(treeView.SelectedNode);
		}

		//--------------------------------------
		// toolStripMenuItemAddSpeakerViaDiscoveryTool_Click
		//--------------------------------------
		private void SpeakersToolStripMenuItemAddSpeakerViaDiscoveryTool_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireSpeakersAddSpeakerViaDiscovery(treeView.SelectedNode);
		}

		//--------------------------------------
		// toolStripMenuItemRefresh_Click
		//--------------------------------------
		private void speakerToolStripMenuItemRefresh_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireSpeakersGetRelayOutputs(treeView.SelectedNode);
		}

		//--------------------------------------
		// toolStripMenuItemDelete_Click
		//--------------------------------------
		private void speakertoolStripMenuItemDelete_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireSpeakersDeleteSpeaker(treeView.SelectedNode);
		}

		//--------------------------------------
		// toolStripMenuItemProperties_Click
		//--------------------------------------
		private void speakerToolStripMenuItemConfigure_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireSpeakerConfigure(treeView.SelectedNode);
		}

		//--------------------------------------
		// toolStripMenuItemProperties_Click
		//--------------------------------------
		private void speakerToolStripMenuItemConnect_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireSpeakerConnect(treeView.SelectedNode);
		}

		//--------------------------------------
		// toolStripMenuItemRename_Click
		//--------------------------------------
		private void speakertoolStripMenuItemRename_Click(object sender, EventArgs e)
		{
			// The rename goes ahead only when a handler allows it. With no subscriber, label
			// editing is turned off and nothing happens.
			treeView.LabelEdit = FireSpeakerNameEditingAllowed(treeView.SelectedNode, treeView.SelectedNode.Tag as Speaker);
			if (treeView.LabelEdit == false)
				return;
			treeView.SelectedNode.BeginEdit();
		}

		//--------------------------------------
		// propertiesToolStripMenuItem_Click
		//--------------------------------------
		private void propertiesSpeakerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireSpeakerProperties(treeView.SelectedNode);
		}

		//--------------------------------------
		// pushToTalkSpeakerToolStripMenuItem_Click
		//--------------------------------------
		private void pushToTalkSpeakerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireSpeakerPushToTalk(treeView.SelectedNode);
		}

		//--------------------------------------
		// speakerToolStripMenuItemPlayRelayOutputs_Click
		//--------------------------------------
		private void speakerToolStripMenuItemPlayRelayOutputs_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireSpeakersPlayRelayOutputs(treeView.SelectedNode);
		}

		//--------------------------------------
		// speakerToolStripMenuItemPlayRelayRename_Click
		//--------------------------------------
		private void speakerToolStripMenuItemPlayRelayRename_Click(object sender, EventArgs e)
		{
			// The selected node must carry a DigitalOutput tag. Permission is asked for the
			// speaker that owns the relay, using the speaker rule.
			Speaker speaker = (treeView.SelectedNode.Tag as DigitalOutput).Device as Speaker;
			treeView.LabelEdit = FireSpeakerNameEditingAllowed(treeView.SelectedNode, speaker);
			if (treeView.LabelEdit == false)
				return;
			treeView.SelectedNode.BeginEdit();
		}

		//--------------------------------------
		// toolStripMenuItemDeleteSpeakers_Click
		//--------------------------------------
		private void toolStripMenuItemDeleteSpeakers_Click(object sender, EventArgs e)
		{
			string title = CoordinatorText.GetText(TextId.DialogBoxHeaderProceed);
			if (MessageBox.Show(CoordinatorText.GetText(TextId.QueryDeleteSpeakers), title, MessageBoxButtons.YesNo,
				MessageBoxIcon.Question) != DialogResult.Yes)
				return;

			// The selection is copied first because each delete removes nodes from the tree while
			// the loop runs. Nodes that are not speakers are skipped.
			foreach (TreeNode node in this.SelectedNodes.ToArray())
			{
				if (node == null || !(node.Tag is Speaker))
					continue;

				Builder.CoordinatorNavigator.SpeakerDelete(node.Tag as Speaker);
			}
		}

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
		public delegate void NodeHandler(TreeNode node);
#endif
		public event NodeHandler SpeakersAddSpeakerManually;
		private void FireSpeakersAddSpeakerManually(TreeNode node)
		{
			if (SpeakersAddSpeakerManually == null)
				return;
			SpeakersAddSpeakerManually(node);
		}

		public event NodeHandler SpeakersAddSpeakerViaDiscovery;
		private void FireSpeakersAddSpeakerViaDiscovery(TreeNode node)
		{
			if (SpeakersAddSpeakerViaDiscovery == null)
				return;
			SpeakersAddSpeakerViaDiscovery(node);
		}

		public event NodeHandler SpeakersGetRelayOutputs;
		private void FireSpeakersGetRelayOutputs(TreeNode node)
		{
			if (SpeakersGetRelayOutputs == null)
				return;
			SpeakersGetRelayOutputs(node);
		}

		public event NodeHandler SpeakersDeleteSpeaker;
		private void FireSpeakersDeleteSpeaker(TreeNode node)
		{
			if (SpeakersDeleteSpeaker == null)
				return;
			SpeakersDeleteSpeaker(node);
		}

		public event NodeHandler SpeakerProperties;
		private void FireSpeakerProperties(TreeNode node)
		{
			if (SpeakerProperties == null)
				return;
			SpeakerProperties(node);
		}

		public event NodeHandler SpeakerPushToTalk;
		private void FireSpeakerPushToTalk(TreeNode node)
		{
			if (SpeakerPushToTalk == null)
				return;
			SpeakerPushToTalk(node);
		}

		public event NodeHandler SpeakerConfigure;

		private void FireSpeakerConfigure(TreeNode node)
		{
			if (SpeakerConfigure == null)
				return;
			SpeakerConfigure(node);
		}

		public event NodeHandler SpeakerConnect;

		private void FireSpeakerConnect(TreeNode node)
		{
			if (SpeakerConnect == null)
				return;
			SpeakerConnect(node);
		}

		public event NodeHandler SpeakersPlayRelayOutputs;
		private void FireSpeakersPlayRelayOutputs(TreeNode node)
		{
			if (SpeakersPlayRelayOutputs == null)
				return;
			SpeakersPlayRelayOutputs(node);
		}

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
		public delegate bool BoolNodeSpeakerHandler(TreeNode node, Speaker speaker);
#endif
		public event BoolNodeSpeakerHandler SpeakerNameEditingAllowed;
		private bool FireSpeakerNameEditingAllowed(TreeNode node, Speaker speaker)
		{
			// With no subscriber, editing is denied by default.
			if (SpeakerNameEditingAllowed == null)
				return false;
			return SpeakerNameEditingAllowed(node, speaker);
		}

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
		public delegate string RenameSpeakerHandler(TreeNode node, Speaker speaker, string newName);
#endif
		public event RenameSpeakerHandler SpeakerTitleEdited;
		private string FireSpeakerTitleEdited(TreeNode node, Speaker speaker, string newName)
		{
			// With no subscriber, the typed name is accepted unchanged. A handler returns the name
			// that should actually be used.
			if (SpeakerTitleEdited == null)
				return newName;
			return SpeakerTitleEdited(node, speaker, newName);
		}

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
		public delegate bool BoolNodeSpeakerRelayHandler(TreeNode node, DigitalOutput DigitalOutput);
#endif
		public event BoolNodeSpeakerRelayHandler SpeakerRelayNameEditingAllowed;
		private bool FireSpeakerRelayNameEditingAllowed(TreeNode node, DigitalOutput DigitalOutput)
		{
			if (SpeakerRelayNameEditingAllowed == null)
				return false;
			return SpeakerRelayNameEditingAllowed(node, DigitalOutput);
		}

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
		public delegate string SpeakerRelayTitleEditedHandler(TreeNode node, DigitalOutput digitalOutput, string newName);
#endif
		public event SpeakerRelayTitleEditedHandler SpeakerRelayTitleEdited;
		private string FireSpeakerRelayTitleEdited(TreeNode node, DigitalOutput digitalOutput, string newName)
		{
			if (SpeakerRelayTitleEdited == null)
				return newName;
			return SpeakerRelayTitleEdited(node, digitalOutput, newName);
		}

		public event NodeHandler SpeakersTreeNodeSelected;
		private void FireSpeakersNodeSelected(TreeNode node)
		{
			if (SpeakersTreeNodeSelected == null)
				return;
			SpeakersTreeNodeSelected(node);
		}

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
		public delegate void NodeSpeakerHandler(TreeNode node, Speaker digitalOutput);
#endif
		public event NodeSpeakerHandler SpeakerTreeNodeSelected;
		private void FireSpeakerNodeSelected(TreeNode node, Speaker device)
		{
			if (SpeakerTreeNodeSelected == null)
				return;
			SpeakerTreeNodeSelected(node, device);
		}
		#endregion

		#region managing speaker folders
		public event NodeHandler SpeakerFolderAddSpeaker;
		private void FireSpeakerFolderAddSpeaker(TreeNode node)
		{
			if (SpeakerFolderAddSpeaker == null)
				return;
			SpeakerFolderAddSpeaker(node);
		}

		public event BoolNodeSpeakerHandler SpeakerRearrangingAllowed;
		private bool FireSpeakerRearrangingAllowed(TreeNode node, Speaker speaker)
		{
			// Rearranging is denied when no handler answers.
			if (SpeakerRearrangingAllowed == null)
				return false;
			return SpeakerRearrangingAllowed(node, speaker);
		}

		public event NodeSpeakerHandler SpeakerMoved;
		private void FireSpeakerMoved(TreeNode node, Speaker speaker)
		{
			if (SpeakerMoved == null)
				return;
			SpeakerMoved(node, speaker);
		}

		public TreeNode SpeakerFolderAdd(TreeNode parentFolder, SpeakerFolder folder)
		{
			TreeNode nodeFolder = new TreeNode(folder.Title);
			nodeFolder.Tag = folder;
			nodeFolder.ImageIndex = (int)TreeImage.Folder;
			nodeFolder.SelectedImageIndex = (int)TreeImage.Folder;
			// Each call makes a new Font of 8.25 points, regular style, in the tree's font family.
			nodeFolder.NodeFont = new Font(treeView.Font.FontFamily, 8.25f, FontStyle.Regular);
			
			// A folder without a parent, or with no parent node given, goes at the Speakers root.
			// Nodes are appended, not sorted.
			if (folder.Parent == null)
				treeNodeSpeakers.Nodes.Add(nodeFolder);
			else if (parentFolder == null)
				treeNodeSpeakers.Nodes.Add(nodeFolder);
			else
				parentFolder.Nodes.Add(nodeFolder);

			return nodeFolder;
		}

		//--------------------------------------
		// SpeakerFolderGet
		//--------------------------------------
		public SpeakerFolder SpeakerFolderGet(TreeNode node)
		{
			if (node == null)
				return null;

			return node.Tag as SpeakerFolder;
		}

		//--------------------------------------
		// SpeakerFolderDelete
		//--------------------------------------
		public void SpeakerFolderDelete(SpeakerFolder folder)
		{
			if (folder == null)
				return;

			// The folder is found by Id anywhere under the Speakers root, not by reference.
			TreeNode nodeFolder = SpeakerFolderNodeFind(folder.Id);

			if (nodeFolder == null)
				return;

			if (!IsSpeakerFolderNode(nodeFolder))
				return;

			if (nodeFolder.Parent == null)
				return;

			nodeFolder.Parent.Nodes.Remove(nodeFolder);
		}

		//--------------------------------------
		// SpeakerFolderDelete
		//--------------------------------------
		public void SpeakerFolderDelete(TreeNode node)
		{
			if (node == null)
				return;

			if (!IsSpeakerFolderNode(node))
				return;

			if (node.Parent == null)
				return;

			node.Parent.Nodes.Remove(node);
		}

		//--------------------------------------
		// SpeakerFolderUpdate
		//--------------------------------------
		public void SpeakerFolderUpdate(SpeakerFolder folder)
		{
			if (folder == null)
				return;

			TreeNode nodeFolder = SpeakerFolderNodeFind(folder.Id);
			if (nodeFolder == null)
				return;

			int index = (int)TreeImage.Folder;
			nodeFolder.Text = folder.Title;
			nodeFolder.ImageIndex = index;
			nodeFolder.SelectedImageIndex = index;
			nodeFolder.NodeFont = new Font(treeView.Font.FontFamily, 8.25f, FontStyle.Regular);

			// Relocate
			if (folder.Parent == null && nodeFolder.Parent == this.treeNodeSpeakers)
				return;

			// Parent folders are compared by reference, so an equal folder held as a different
			// object still counts as a move and the node is re-inserted.
			if (folder.Parent != null && folder.Parent == nodeFolder.Parent.Tag as SpeakerFolder)
				return;

			// Remove
			nodeFolder.Parent.Nodes.Remove(nodeFolder);

			// Insert
			TreeNode newParrentNode = (folder.Parent == null) ? this.treeNodeSpeakers : SpeakerFolderNodeFind(folder.Parent.Id);
			if (newParrentNode == null)
				return;

			// The index comes from the new parent's current children, so the folder lands before
			// the first child that sorts at or after its title. If there is none, it is appended.
			int insertIndex = GetIndexOf(newParrentNode, folder);
			if (insertIndex < 0)
				newParrentNode.Nodes.Add(nodeFolder);
			else
				newParrentNode.Nodes.Insert(insertIndex, nodeFolder);
		}
		//--------------------------------------
		// SpeakerFolderNodeFind
		//--------------------------------------
		public TreeNode SpeakerFolderNodeFind(int speakerFolderId)
		{
			return SpeakerFolderNodeFind(speakerFolderId, treeNodeSpeakers);
		}

		//--------------------------------------
		// SpeakerFolderNodeFind
		// Search recursively tree of folders.
		// When folder is already in tree it will return the node, otherwise it will return null.
		// Node Tag are the Folder.
		//--------------------------------------
		private TreeNode SpeakerFolderNodeFind(int speakerFolderId, TreeNode node)
		{
			if (node == null)
				return null;

			SpeakerFolder collectedFolder = node.Tag as SpeakerFolder;
			// The node itself is checked before its children, so the root or any node can match.
			// Every child is searched, not only folders.
			if (collectedFolder != null && collectedFolder.Id == speakerFolderId)
			{
				return node;
			}

			foreach (TreeNode childNode in node.Nodes)
			{
				TreeNode findNode = SpeakerFolderNodeFind(speakerFolderId, childNode);
				if (findNode != null)
					return findNode;
			}
			return null; // folder not found in subtree
		}

		//--------------------------------------
		// ContainsSpeakerFolder
		//--------------------------------------
		public bool ContainsSpeakerFolder(SpeakerFolder speakerFolder)
		{
			foreach (TreeNode node in this.AllNodesSpeakerFolder)
			{
				SpeakerFolder folder = node.Tag as SpeakerFolder;
				if (folder == null)
					continue;
				if (folder.Id == speakerFolder.Id)
					return true;
			}

			return false;
		}

		//--------------------------------------
		// toolStripMenuItemSpeakerFolderAddSpeaker_Click
		//--------------------------------------
		private void toolStripMenuItemSpeakerFolder_AddSpeaker_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireSpeakerFolderAddSpeaker(treeView.SelectedNode);
		}

		//--------------------------------------
		// toolStripMenuItemSpeakerFolderAddFolder_Click
		//--------------------------------------
		private void toolStripMenuItemSpeakerFolder_AddFolder_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireSpeakerFolderAddFolder(treeView.SelectedNode);
		}

		//--------------------------------------
		// toolStripMenuItemSpeakerFolderRemove_Click
		//--------------------------------------
		private void toolStripMenuItemSpeakerFolder_DeleteFolder_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireSpeakerFolderRemove(treeView.SelectedNode);
		}

		//--------------------------------------
		// toolStripMenuItemRemoveSpeakerFolders_Click
		//--------------------------------------
		private void speakerFoldersToolStripMenuItemDelete_Click(object sender, EventArgs e)
		{
			// An empty multi-selection raises nothing. The same list instance is passed on to
			// handlers.
			if (this.SelectedNodes.Count == 0)
				return;

			FireSpeakerFoldersRemove(this.SelectedNodes);
		}

		//--------------------------------------
		// toolStripMenuItemSpeakerFolder_RenameFolder_Click
		//--------------------------------------
		private void toolStripMenuItemSpeakerFolder_RenameFolder_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			SpeakerFolder folder = treeView.SelectedNode.Tag as SpeakerFolder;
			treeView.LabelEdit = FireSpeakerFolderTitleEditingAllowed(treeView.SelectedNode, folder);
			if (treeView.LabelEdit == false)
				return;
			treeView.SelectedNode.BeginEdit();
		}

		//--------------------------------------
		// SpeakersExpandNode
		//--------------------------------------
		public void SpeakersExpandNode(bool doExpand)
		{
			if (treeNodeSpeakers == null) return;

			if (doExpand)
			{
				treeNodeSpeakers.Expand();
			}
		}

		//--------------------------------------
		// Events of Speakers folder
		//--------------------------------------
#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
		public delegate void NodeSpeakerFolderStringHandler(TreeNode node, SpeakerFolder viewFolder);
#endif
		public event NodeSpeakerFolderStringHandler SpeakerFolderNodeSelected;
		private void FireSpeakerFolderNodeSelected(TreeNode node, SpeakerFolder viewFolder)
		{
			if (SpeakerFolderNodeSelected == null)
				return;
			SpeakerFolderNodeSelected(node, viewFolder);
		}

		public event NodeHandler SpeakersAddFolder;
		
		private void FireSpeakersAddFolder(TreeNode node)
		{
			if (SpeakersAddFolder == null)
				return;
			SpeakersAddFolder(node);
		}

		public event NodeHandler SpeakerFolderRemove;
		private void FireSpeakerFolderRemove(TreeNode node)
		{
			if (SpeakerFolderRemove == null)
				return;
			SpeakerFolderRemove(node);
		}

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
		public delegate void NodesHandler(List<TreeNode> nodes);
#endif
		public event NodesHandler SpeakerFoldersRemove;
		private void FireSpeakerFoldersRemove(List<TreeNode> nodes)
		{
			if (SpeakerFoldersRemove == null)
				return;
			SpeakerFoldersRemove(nodes);
		}

		public event NodeHandler SpeakerFolderAddFolder;
		private void FireSpeakerFolderAddFolder(TreeNode node)
		{
			if (SpeakerFolderAddFolder == null)
				return;
			SpeakerFolderAddFolder(node);
		}

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
		public delegate bool BoolNodeSpeakerFolderHandler(TreeNode node, SpeakerFolder speakerFolder);
#endif
		public event BoolNodeSpeakerFolderHandler SpeakerFolderTitleEditingAllowed;
		private bool FireSpeakerFolderTitleEditingAllowed(TreeNode node, SpeakerFolder speakerFolder)
		{
			if (SpeakerFolderTitleEditingAllowed == null)
				return false;
			return SpeakerFolderTitleEditingAllowed(node, speakerFolder);
		}

		public event BoolNodeSpeakerFolderHandler SpeakerFolderRearrangingAllowed;
		private bool FireSpeakerFolderRearrangingAllowed(TreeNode node, SpeakerFolder speakerFolder)
		{
			if (SpeakerFolderRearrangingAllowed == null)
				return false;
			return SpeakerFolderRearrangingAllowed(node, speakerFolder);
		}

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
		public delegate void NodeSpeakerFolderHandler(TreeNode node, SpeakerFolder speakerFolder);
#endif
		public event NodeSpeakerFolderHandler SpeakerFolderMoved;
		private void FireSpeakerFolderMoved(TreeNode node, SpeakerFolder speakerFolder)
		{
			if (SpeakerFolderMoved == null)
				return;
			SpeakerFolderMoved(node, speakerFolder);
		}

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
		public delegate string RenameSpeakerFolderHandler(TreeNode node, SpeakerFolder speakerFolder, string newName);
#endif
		public event RenameSpeakerFolderHandler SpeakerFolderTitleEdited;
		private string FireSpeakerFolderTitleEdited(TreeNode node, SpeakerFolder speakerFolder, string newName)
		{
			if (SpeakerFolderTitleEdited == null)
				return newName;
			return SpeakerFolderTitleEdited(node, speakerFolder, newName);
		}
		#endregion

		#region access control doors
		//--------------------------------------
		// AccessControlDoorDelete
		//--------------------------------------
		public void AccessControlDoorDelete(TreeNode nodeAccessControldoor)
		{
			if (nodeAccessControldoor == null)
				return;

			if (!IsAccessControlDoorNode(nodeAccessControldoor))
				return;

			if (nodeAccessControldoor.Parent == null)
				return;

			nodeAccessControldoor.Parent.Nodes.Remove(nodeAccessControldoor);
		}

		//--------------------------------------
		// toolStripMenuItemDoorAccess_Click
		//--------------------------------------
		private void accessControlDoorToolStripMenuItemOpen_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireAccessControlDoorOpen(treeView.SelectedNode);
		}

		private void accessControlDoorToolStripMenuItemUnlock_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireAccessControlDoorUnlock(treeView.SelectedNode);
		}

		private void accessControlDoorToolStripMenuItemReinstate_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireAccessControlDoorReinstate(treeView.SelectedNode);
		}

		private void accessControlDoorToolStripMenuItemLockOut_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireAccessControlDoorLockOut(treeView.SelectedNode);
		}

		private void accessControlDoorToolStripMenuItemSecure_Click(object sender, EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireAccessControlDoorSecure(treeView.SelectedNode);
		}

		private void doorRecentActivityToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireDoorShowRecentActivities(treeView.SelectedNode);
		}

		private void doorShowInMapToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireAccessControlDoorShowInMap(treeView.SelectedNode);
		}

		public event NodeHandler AccessControlDoorOpen;
		private void FireAccessControlDoorOpen(TreeNode node)
		{
			if (AccessControlDoorOpen == null)
				return;
			AccessControlDoorOpen(node);
		}

		public event NodeHandler AccessControlDoorUnlock;
		private void FireAccessControlDoorUnlock(TreeNode node)
		{
			if (AccessControlDoorUnlock == null)
				return;
			AccessControlDoorUnlock(node);
		}

		public event NodeHandler AccessControlDoorLockOut;
		private void FireAccessControlDoorLockOut(TreeNode node)
		{
			if (AccessControlDoorLockOut == null)
				return;
			AccessControlDoorLockOut(node);
		}

		public event NodeHandler AccessControlDoorReinstate;
		private void FireAccessControlDoorReinstate(TreeNode node)
		{
			if (AccessControlDoorReinstate == null)
				return;
			AccessControlDoorReinstate(node);
		}

		public event NodeHandler AccessControlDoorSecure;
		private void FireAccessControlDoorSecure(TreeNode node)
		{
			if (AccessControlDoorSecure == null)
				return;
			AccessControlDoorSecure(node);
		}

		public event NodeHandler AccessControlDoorShowRecentActivities;
		private void FireDoorShowRecentActivities(TreeNode node)
		{
			if (AccessControlDoorShowRecentActivities == null)
				return;
			AccessControlDoorShowRecentActivities(node);
		}

		public event NodeHandler AccessControlDoorShowInMap;
		private void FireAccessControlDoorShowInMap(TreeNode node)
		{
			if (AccessControlDoorShowInMap == null)
				return;
			AccessControlDoorShowInMap(node);
		}

		public event NodeHandler AccessControlDoorDoubleClicked;
		/// <summary>
		/// The door argument is not forwarded, so handlers receive only the node.
		/// </summary>
		private void FireAccessControlDoorDoubleClicked(TreeNode node, AccessControlDoor door)
		{
			if (AccessControlDoorDoubleClicked == null)
				return;
			AccessControlDoorDoubleClicked(node);
		}

		private void ContextMenuStripDoor_Opening(object sender, CancelEventArgs e)
		{
			// This assumes a node is selected when the menu opens. The menu is left as it is for
			// nodes that are not doors.
			AccessControlDoor door = this.treeView.SelectedNode.Tag as AccessControlDoor;
			if (door == null)
			{
				return;
			}

			// Event-notification assignment is available only while the server is online. The
			// check mark shows the door's current assignment.
			if (Builder.CoordinatorDataStore.IsServerOffline)
			{
				this.assignDoorToEventNotificationToolStripMenuItem.Enabled = false;
			}
			else
			{
				this.assignDoorToEventNotificationToolStripMenuItem.Enabled = true;
			}
			this.assignDoorToEventNotificationToolStripMenuItem.Checked = door.IsAssignToEventNotification;
		}

		private void doorAssignToEventMonitorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (treeView.SelectedNode == null)
				return;

			FireDoorAssignedToEventNotification(treeView.SelectedNode);
		}

		public event NodeHandler AccessControlDoorAssignedToEventNotification;
		private void FireDoorAssignedToEventNotification(TreeNode node)
		{
			if (AccessControlDoorAssignedToEventNotification == null)
				return;
			AccessControlDoorAssignedToEventNotification(node);
		}
		#endregion
	}
}
