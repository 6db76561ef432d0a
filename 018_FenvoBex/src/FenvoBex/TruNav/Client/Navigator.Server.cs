namespace FenvoBex.TruNav.Client
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using FenvoBex.TruNav.Common;

    /// <summary>
    /// Represents a control to browse and manage websites.
    /// </summary>
    public partial class Navigator
    {
        #region Websites

        #region Methods

        /// <summary>
        /// Refreshes or inserts the node for a website the current user may configure or edit. A
        /// new website is only added and never goes through the move logic below, because
        /// nodeWebsite stays null on that path.
        /// </summary>
        public void WebsiteUpdate(Website website)
        {
            if (treeView.IsDisposed) return;
            if (website == null) return;

            // Check to see if the user docen't have the permision to view the website
            if (!HasPermissionOnWebSite(website))
                return;

            // Find specific website node in tree
            TreeNode nodeWebsite = this.WebsiteNodeFind(treeNodeWebsites, website);

            // An Id of -1 leaves the tree untouched, even when a node was found for it above.
            if (website.Id == -1)
                return;

            // If specific website doesn't yet exist in tree
            if (nodeWebsite == null)
            {
                this.WebsiteAdd(this.treeNodeWebsites, website);
            }
            else
            {
                // Image 58 marks a website the coordinator viewer reports as opened, 55 any other;
                // a URL match below replaces both with 70.
                int imageIndex = Builder.CoordinatorViewer.IsWebsiteOpened(website) ? ImageIndex.WebsiteOn : ImageIndex.WebsiteOff;

                // The text is only assigned when it differs, so an unchanged title does not reset
                // the node label.
                if (nodeWebsite.Text != website.Title)
                    nodeWebsite.Text = website.Title;

                //Add special icon for test web site
                if(website.Url.ToLower().Contains("balzac"))
                {
                    // The URL is lowered before the substring test, so the match ignores case, and
                    // it wins over the opened state.
                    imageIndex = ImageIndex.WebsiteLorreria;
                }
                   

                // The same index goes to both image slots so the icon does not change when the
                // node is selected.
                nodeWebsite.ImageIndex = imageIndex;
                nodeWebsite.SelectedImageIndex = imageIndex;
                // WebsiteGetIndexOf sorts siblings by ToolTipText, so the tooltip must hold the
                // URL before any move.
                nodeWebsite.ToolTipText = website.Url;
                // The tag is replaced so later lookups by Id and the event handlers see the latest
                // website object.
                nodeWebsite.Tag = website;
            }

            if (nodeWebsite != null)
            {
                // The font is reset on every update of an existing node, whether or not it moves.
                nodeWebsite.NodeFont = new Font(h.gw.ajt(), 8.25f, FontStyle.Regular);

                // If it's not a parent change, don't move the website
                if (!this.WebSiteParentChanged(website, nodeWebsite)) return;

                // Remove from the old folder and add the new websiteFolder
                nodeWebsite.Parent.Nodes.Remove(nodeWebsite);

                // Add new node website in the correct parent and correct position
                TreeNode nodeParent = website.Parent == null
                                          ? this.treeNodeWebsites
                                          : this.WebsiteFolderNodeFind(website.Parent.Id);

                // Sorted position by URL. For siblings with URLs "a", "c", "e", a website "d" gets
                // the index of "e", so it goes in front of it; -1 appends it at the end.
                int index = this.WebsiteGetIndexOf(nodeParent, website);

                if (index < 0)
                {
                    nodeParent.Nodes.Add(nodeWebsite);
                }
                else
                {
                    nodeParent.Nodes.Insert(index, nodeWebsite);
                }
            }
        }

        /// <summary>
        /// Verify if the Parent's node to be added has to be moved in another directory
        /// </summary>
        /// <param name="webSite"></param>
        /// <param name="webSiteNode"></param>
        /// <returns></returns>
        private bool WebSiteParentChanged(Website webSite, TreeNode webSiteNode)
        {
            // Answers whether the website's folder in the model differs from the folder its node
            // sits under in the tree.
            if (webSiteNode == null) return false;
            // A root-level website already under the websites root stays put.
            if (webSite.Parent == null && webSiteNode.Parent == this.treeNodeWebsites) return false;
            // Moves are needed when the model is at root but the node is inside a folder, when the
            // node's parent has no tag, or when the folder Ids differ.
            if (webSite.Parent == null || webSiteNode.Parent.Tag == null || !(webSite.Parent.Id == (webSiteNode.Parent.Tag as WebsiteFolder).Id)) return true;

            return false;
        }

        /// <summary>
        /// Either the configure or the edit permission is enough; without both, WebsiteUpdate
        /// neither adds nor changes the node.
        /// </summary>
        private bool HasPermissionOnWebSite(Website website)
        {
            // Check Configure Permission on Website
            bool hasPermissionWebsiteConfigure =
                    Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Website,
                                                                                   website.Id,
                                                                                   PermissionCodeEnum.ConfigureWebsite);
            // Check Edit Permission on Website
            bool hasPermissionWebsiteEdit =
                    Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Website,
                                                                                   website.Id,
                                                                                   PermissionCodeEnum.EditWebsite);

            return hasPermissionWebsiteConfigure || hasPermissionWebsiteEdit;
        }

        /// <summary>
        /// Only website nodes that still have a parent are removed; null, other node kinds and root
        /// nodes are ignored.
        /// </summary>
        public void WebsiteDelete(TreeNode nodeWebsite)
        {
            if (nodeWebsite == null) return;
            if (!this.IsWebsiteNode(nodeWebsite)) return;
            if (nodeWebsite.Parent == null) return;

            nodeWebsite.Parent.Nodes.Remove(nodeWebsite);
        }

        public void WebsiteDelete(Website website)
        {
            // A website that is not in the tree yields null, which the overload above ignores.
            TreeNode nodeWebsite = this.WebsiteNodeFind(this.treeNodeWebsites, website);
            this.WebsiteDelete(nodeWebsite);
        }

        /// <summary>
        /// Searches breadth first: direct children are matched by website Id before any subfolder
        /// is searched. Recursion only enters nodes tagged as website folders, so websites under
        /// other node kinds are not found.
        /// </summary>
        public TreeNode WebsiteNodeFind(TreeNode parentNode, Website website)
        {
            if (parentNode == null) return null;

            // Search in the directory of the parent node
            foreach (TreeNode node in parentNode.Nodes)
            {
                Website webSite = node.Tag as Website;
                if (webSite == null) continue;
                // Matching is by Id, not reference, so a fresh website object still finds its
                // existing node.
                if (website.Id == webSite.Id) return node;
            }

            // Search in the subdirectory
            foreach (TreeNode node in parentNode.Nodes)
            {
                if (node.Tag is WebsiteFolder)
                {
                    TreeNode childNode = this.WebsiteNodeFind(node, website);
                    if (childNode != null) return childNode;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the index of the first sibling whose URL compares greater than or equal to the
        /// website URL, ignoring case, or -1 to append. Nodes without a tooltip compare as the
        /// empty string.
        /// </summary>
        private int WebsiteGetIndexOf(TreeNode parrentNode, Website website)
        {
            if (website == null) return -1;

            // Verify if there is an order based on the name
            foreach (TreeNode node in parrentNode.Nodes)
            {
                int result = string.Compare(website.Url, node.ToolTipText, true);
                if (result <= 0) return node.Index;
            }

            return -1;
        }

        public bool ContainsWebSite(Website webSite)
        {
            foreach (TreeNode node in this.AllNodesWebsite)
            {
                if (webSite.Id == (node.Tag as Website).Id) return true;
            }

            return false;
        }

        /// <summary>
        /// Depth-first search of the whole subtree by website Id; negative Ids never match.
        /// </summary>
        private TreeNode WebSiteNodeFind(int webId, TreeNode node)
        {
            if (webId < 0) return null;
            if (node == null) return null;

            Website website = node.Tag as Website;
            if (website != null && website.Id == webId)
                return node;

            foreach (TreeNode childNode in node.Nodes)
            {
                TreeNode webSiteNode = this.WebSiteNodeFind(webId, childNode);
                if (webSiteNode != null)
                    return webSiteNode;
            }

            return null;
        }

        public Website WebsiteFind(int webId)
        {
            // The search starts at the websites root, so only nodes under it are returned.
            TreeNode nodeWebsite = this.WebSiteNodeFind(webId, this.treeNodeWebsites);
            if (nodeWebsite == null) return null;

            return nodeWebsite.Tag as Website;
        }

        #endregion

        #region Events

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
        public delegate void NodeWebsiteHandler(TreeNode node, Website website);
#endif
#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
        public delegate bool BoolNodeWebsiteHandler(TreeNode node, Website website);
#endif

        public event NodeHandler WebsitesAddWebsite;
        private void FireWebsitesAddWebsite(TreeNode node)
        {
            // Each Fire method does nothing when no listener is attached.
            if (this.WebsitesAddWebsite == null) return;
            this.WebsitesAddWebsite(node);
        }

        public event NodeHandler WebsiteRemove;
        private void FireWebsiteRemove(TreeNode node)
        {
            if (this.WebsiteRemove == null) return;
            this.WebsiteRemove(node);
        }

        public event NodeHandler WebsiteConfigure;
        private void FireWebsiteConfigure(TreeNode node)
        {
            if (this.WebsiteConfigure == null) return;
            this.WebsiteConfigure(node);
        }

        public event NodeWebsiteHandler WebsiteShowMap;
        private void FireWebsiteShowMap(TreeNode node, Website website)
        {
            if (this.WebsiteShowMap == null) return;
            this.WebsiteShowMap(node, website);
        }

        public event NodeWebsiteHandler WebsiteDoubleClicked;
        private void FireWebsiteDoubleClicked(TreeNode node, Website website)
        {
            if (this.WebsiteDoubleClicked == null) return;
            this.WebsiteDoubleClicked(node, website);
        }

        public event NodeWebsiteHandler WebsiteMoved;
        private void FireWebsiteMoved(TreeNode node, Website website)
        {
            if (this.WebsiteMoved == null) return;
            this.WebsiteMoved(node, website);
        }

        public event NodeWebsiteHandler WebsiteNodeSelected;
        private void FireWebsiteSelected(TreeNode node, Website website)
        {
            if (this.WebsiteNodeSelected == null) return;
            this.WebsiteNodeSelected(node, website);
        }

        public event BoolNodeWebsiteHandler WebsiteRearrangingAllowed;
        private bool FireWebsiteRearrangingAllowed(TreeNode node, Website website)
        {
            // With no listener, rearranging is refused rather than allowed.
            if (this.WebsiteRearrangingAllowed == null) return false;
            return this.WebsiteRearrangingAllowed(node, website);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Context-menu handlers act on the single selected node and do nothing without a
        /// selection.
        /// </summary>
        private void toolStripMenuItemAddWebsite_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireWebsitesAddWebsite(treeView.SelectedNode);
        }

        private void toolStripMenuItemWebsitesAddFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireWebsiteFolderAddFolder(treeView.SelectedNode);
        }

        private void toolStripMenuItemWebsiteFolderDeleteFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireWebsiteFolderRemove(treeView.SelectedNode);
        }

        /// <summary>
        /// Works on the multi-selection, not on treeView.SelectedNode.
        /// </summary>
        private void websiteFoldersToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (SelectedNodes.Count == 0) return;

            FireWebsiteFoldersRemove(SelectedNodes);
        }

        private void ShowWebsiteOnMapToolStripMenuItem_Click(
            object sender,
            EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireWebsiteShowMap(
                treeView.SelectedNode,
                treeView.SelectedNode.Tag as Website);
        }

        private void toolStripMenuItemDeleteWebsite_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireWebsiteRemove(treeView.SelectedNode);
        }

        private void toolStripMenuItemConfigureWebsite_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireWebsiteConfigure(treeView.SelectedNode);
        }

        private void toolStripMenuItemWebsiteFolderRenameFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            // Only website folder nodes can be renamed from this item.
            WebsiteFolder websiteFolder = treeView.SelectedNode.Tag as WebsiteFolder;
            if (websiteFolder == null) return;

            // The listener is notified with the current title before label editing starts.
            this.FireWebsiteFolderTitleEdited(treeView.SelectedNode, websiteFolder.Title);
            // Editing only begins when label editing is already enabled on the tree.
            if (!treeView.LabelEdit) return;
            treeView.SelectedNode.BeginEdit();
        }

        private void ToolStripMenuItemDeleteWebsites_Click(object sender, EventArgs e)
        {
            string titleText = CoordinatorText.GetText(TextId.Confirm);
            // Nothing is deleted unless the user answers Yes.
            var answer = MessageBox.Show(CoordinatorText.GetText(TextId.ConfirmDeleteWebsites), titleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer != DialogResult.Yes) return;
            // The selection is copied first because each delete removes nodes and may change
            // SelectedNodes while iterating.
            var itemsToDelete = SelectedNodes.ToArray();
            // Deletion goes through the coordinator navigator, not directly through this control.
            foreach (var selectedNode in itemsToDelete.Where(_ => _ != null))
                Builder.CoordinatorNavigator.WebsiteDelete(selectedNode.Tag as Website);
        }
        #endregion

        #endregion

        #region Website Folders

        #region Methods

        /// <summary>
        /// A null parent places the folder under the websites root. Folders use image 19 for both
        /// states.
        /// </summary>
        public TreeNode WebsiteFolderAdd(TreeNode parentNode, WebsiteFolder websiteFolder)
        {
            if (parentNode == null) parentNode = treeNodeWebsites;
            var newNode = new TreeNode(websiteFolder.Title, ImageIndex.Folder, ImageIndex.Folder);
            newNode.Tag = websiteFolder;
            newNode.NodeFont = new Font(h.gw.ajt(), 8.25f, FontStyle.Regular);

            // Folders are placed before the first website child, so folders stay ahead of websites
            // in each parent.
            int index = GetIndexOf(parentNode, websiteFolder);
            if (index < 0)
                parentNode.Nodes.Add(newNode);
            else
                parentNode.Nodes.Insert(index, newNode);

            return newNode;
        }

        /// <summary>
        /// Removes the folder node found by Id; unknown folders, non-folder nodes and root nodes
        /// are ignored. Child nodes go with it.
        /// </summary>
        public void WebsiteFolderDelete(WebsiteFolder folder)
        {
            if (folder == null) return;

            TreeNode node = this.WebsiteFolderNodeFind(folder.Id);
            if (node == null) return;
            if (!this.IsWebsiteFolderNode(node)) return;
            if (node.Parent == null) return;

            node.Parent.Nodes.Remove(node);
        }

        /// <summary>
        /// Remove this node from the tree
        /// </summary>
        /// <param name="node"></param>
        public void WebsiteFolderDelete(TreeNode node)
        {
            if (node == null) return;
            if (!this.IsWebsiteFolderNode(node)) return;
            if (node.Parent == null) return;

            node.Parent.Nodes.Remove(node);
        }

        public TreeNode WebsiteFolderNodeFind(int webSiteFolderId)
        {
            return this.WebsiteFolderNodeFind(webSiteFolderId, this.treeNodeWebsites);
        }

        /// <summary>
        /// Depth-first search of the subtree by folder Id.
        /// </summary>
        private TreeNode WebsiteFolderNodeFind(int webSiteFolderId, TreeNode node)
        {
            if (node == null) return null;

            WebsiteFolder websiteFolder = node.Tag as WebsiteFolder;
            if (websiteFolder != null && websiteFolder.Id == webSiteFolderId)
            {
                return node;
            }

            foreach (TreeNode childNode in node.Nodes)
            {
                TreeNode websiteFolderNode = this.WebsiteFolderNodeFind(webSiteFolderId, childNode);
                if (websiteFolderNode != null)
                    return websiteFolderNode;
            }

            return null;
        }

        /// <summary>
        /// Refreshes title, icon and font of a folder node and moves it when its parent folder
        /// changed. Folders not in the tree are ignored.
        /// </summary>
        public void WebsiteFolderUpdate(WebsiteFolder folder)
        {
            if (folder == null) return;
            TreeNode nodeWebsiteFolder = this.WebsiteFolderNodeFind(folder.Id);
            if (nodeWebsiteFolder == null) return;

            int imageIndex = ImageIndex.Folder;

            nodeWebsiteFolder.Text = folder.Title;
            nodeWebsiteFolder.ImageIndex = imageIndex;
            nodeWebsiteFolder.SelectedImageIndex = imageIndex;
            nodeWebsiteFolder.NodeFont = new Font(h.gw.ajt(), 8.25f, FontStyle.Regular);

            // If it's not a parent change, don't move the website
            if (folder.Parent == null && nodeWebsiteFolder.Parent == this.treeNodeWebsites) return;
            // Here the parent folder is compared by reference, not by Id, so a different object
            // with the same Id still counts as a move.
            if (folder.Parent != null && folder.Parent == (nodeWebsiteFolder.Parent.Tag as WebsiteFolder)) return;

            // Remove from the old folder and add the new websiteFolder
            nodeWebsiteFolder.Parent.Nodes.Remove(nodeWebsiteFolder);

            // Add new node website in the correct parent and correct position
            TreeNode nodeParent = folder.Parent == null
                                      ? this.treeNodeWebsites
                                      : this.WebsiteFolderNodeFind(folder.Parent.Id);
            if (nodeParent == null) return;

            // The folder is reinserted before the first website child of its new parent, or
            // appended when there is none.
            int index = this.GetIndexOf(nodeParent, folder);

            if (index < 0)
                nodeParent.Nodes.Add(nodeWebsiteFolder);
            else
                nodeParent.Nodes.Insert(index, nodeWebsiteFolder);
        }

        public bool ContainsWebsiteFolder(WebsiteFolder webSiteFolder)
        {
            foreach (TreeNode node in this.AllNodesWebsiteFolder)
            {
                WebsiteFolder folder = node.Tag as WebsiteFolder;
                if (folder != null && folder.Id == webSiteFolder.Id)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the index of the first website node, the first untagged node, or the node of the
        /// same folder, or -1 to append.
        /// </summary>
        private int GetIndexOf(TreeNode parentNode, WebsiteFolder websiteFolder)
        {
            // Case:  parentNode doesn't exist
            if (parentNode == null) return -1;

            // Case: There is no child
            if (parentNode.Nodes.Count == 0) return -1;

            // Verify if there is an order based on the name
            foreach (TreeNode node in parentNode.Nodes)
            {
                // Case:  is a website, website folder always at the end, so we put it before
                if (this.IsWebsiteNode(node)) return node.Index;

                WebsiteFolder wf = node.Tag as WebsiteFolder;

                // Case:  original node, should not happen, we should have a website object
                if (wf == null) return node.Index;

                // Case:  if the website folder it's the same don't do anything
                if (websiteFolder.Id == wf.Id) return node.Index;
            }

            return -1;
        }

        /// <summary>
        /// Only expands; passing false leaves the current state unchanged.
        /// </summary>
        public void WebsiteFolderExpandNode(bool doExpand)
        {
            if (treeNodeWebsites == null) return;
            if (doExpand) treeNodeWebsites.Expand();
        }

        #endregion

        #region Events

        public event NodeHandler WebsiteFolderAddFolder;
        private void FireWebsiteFolderAddFolder(TreeNode node)
        {
            if (this.WebsiteFolderAddFolder == null) return;
            this.WebsiteFolderAddFolder(node);
        }

        public event NodeHandler WebsiteFolderRemove;
        private void FireWebsiteFolderRemove(TreeNode node)
        {
            if (this.WebsiteFolderRemove == null) return;
            this.WebsiteFolderRemove(node);
        }

        public event NodesHandler WebsiteFoldersRemove;
        private void FireWebsiteFoldersRemove(List<TreeNode> nodes)
        {
            if (this.WebsiteFoldersRemove == null) return;
            this.WebsiteFoldersRemove(nodes);
        }

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
        public delegate string RenameWebsiteFolderHandler(TreeNode parentNode, string newTitle);
#endif
        public event RenameWebsiteFolderHandler WebsiteFolderTitleEdited;
        private string FireWebsiteFolderTitleEdited(TreeNode parentNode, string newTitle)
        {
            // With no listener, an empty string is returned.
            if (this.WebsiteFolderTitleEdited == null) return string.Empty;
            return this.WebsiteFolderTitleEdited(parentNode, newTitle);
        }

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
        public delegate void NodeWebsiteFolderStringHandler(TreeNode node, WebsiteFolder folder);
#endif

        public event NodeWebsiteFolderStringHandler WebsiteFolderNodeSelected;
        private void FireWebsiteFolderNodeSelected(TreeNode node, WebsiteFolder folder)
        {
            if (this.WebsiteFolderNodeSelected == null) return;
            this.WebsiteFolderNodeSelected(node, folder);
        }

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
        public delegate void NodeWebsiteFolderHandler(TreeNode node, WebsiteFolder websiteFolder);
#endif

        public event NodeWebsiteFolderHandler WebsiteFolderMoved;
        private void FireWebsiteFolderMoved(TreeNode node, WebsiteFolder websiteFolder)
        {
            if (this.WebsiteFolderMoved == null) return;
            this.WebsiteFolderMoved(node, websiteFolder);
        }

        public event NodeHandler TreeNodeWebsiteSelected;
        private void FireTreeNodeWebsiteSelected(TreeNode node)
        {
            if (this.TreeNodeWebsiteSelected == null) return;
            this.TreeNodeWebsiteSelected(node);
        }

#if REPEATED_MEMBERS // also declared in Navigator.ImageIndexAndHandlers.Designer.cs (same signature); one copy is built
        public delegate bool BoolNodeWebsiteFolderHandler(TreeNode node, WebsiteFolder websiteFolder);
#endif

        public event BoolNodeWebsiteFolderHandler WebsiteFolderRearrangingAllowed;
        private bool FireWebsiteFolderRearrangingAllowed(TreeNode node, WebsiteFolder websiteFolder)
        {
            // With no listener, rearranging is refused.
            if (this.WebsiteFolderRearrangingAllowed == null) return false;
            return this.WebsiteFolderRearrangingAllowed(node, websiteFolder);
        }

        #endregion

        #endregion

        #region Intrusion Panels

        /// <summary>
        /// Creates a new root node each call and replaces the stored reference; the caller must
        /// avoid adding it twice.
        /// </summary>
        public TreeNode NetworkSwitchDevicesNodeAdd()
        {
            treeNodeIntrusionPanels = new TreeNode(CoordinatorText.GetText(TextId.NetworkSwitchDevicesTitle));
            int iconIndex = this.IntrusionPanelImageIndex();
            treeNodeIntrusionPanels.ImageIndex = iconIndex;
            treeNodeIntrusionPanels.SelectedImageIndex = iconIndex;
            treeNodeIntrusionPanels.ToolTipText = IntrusionPanelsToolTip();
            treeNodeIntrusionPanels.NodeFont = new Font(h.gw.ajt(), 8.25f, FontStyle.Regular);

            // The node goes under the server node when one exists, otherwise at the top level of
            // the tree.
            if (this.TreeNodeServer != null)
            {
                this.TreeNodeServer.Nodes.Add(treeNodeIntrusionPanels);
            }
            else
            {
                treeView.Nodes.Add(treeNodeIntrusionPanels);
            }

            return treeNodeIntrusionPanels;
        }

        #endregion

        #region Network Switch Devices

        /// <summary>
        /// A null folder places the device under the network switches root; any folder given also
        /// becomes the device's Folder, set to null when it is that root.
        /// </summary>
        public TreeNode NetworkSwitchDeviceAdd(TreeNode folderNode, NetworkSwitchDevice device, bool showPorts = true)
        {
            TreeNode parentNode = folderNode == null ? this.treeNodeNetworkSwitches : folderNode;
            if (folderNode != null)
            {
                device.Folder = parentNode == this.treeNodeNetworkSwitches ? null : folderNode.Tag as NetworkSwitchDeviceFolder;
            }

            var newNode = new TreeNode(device.Title);
            newNode.Tag = device;
            newNode.ToolTipText = CoordinatorText.GetText(TextId.NetworkSwitchDeviceToolTip);
            newNode.NodeFont = new Font(h.gw.ajt(), 8.25f, FontStyle.Regular);
            // Online devices get 108 with SupportOnVif and 115 without; offline devices get 112.
            if (device.IsOnline)
            {
                if(device.SupportOnVif)
                {
                    newNode.ImageIndex = ImageIndex.NetworkDevicesIfs;
                }
                else
                {
                    newNode.ImageIndex = ImageIndex.NetworkDevicesIfsLegacy;
                }               
            }
            else
            {
                newNode.ImageIndex = ImageIndex.NetworkDevicesIfsOffline;
            }
            newNode.SelectedImageIndex = newNode.ImageIndex;

            if (folderNode == null)
            {
                this.treeNodeNetworkSwitches.Nodes.Add(newNode);
            }
            else
            {
                folderNode.Nodes.Add(newNode);
            }

            // Each port gets a child node; ports without an attached device show the formatted
            // port number, others the device title.
            if (showPorts )
            {
                foreach (NetworkSwitchPort port in device.Ports)
                {
                    var portNode = new TreeNode(port.Device == null ? string.Format(CoordinatorText.GetText(TextId.NetworkSwitchDeviceAddToTree), port.PortNumber) : port.Device.Title);
                    portNode.Tag = port;
                    portNode.ToolTipText = port.PortNumber.ToString();

                    if (port.IsActive)
                    {
                        // Active ports use 118 for PoE and 116 otherwise; inactive ports use 117.
                        portNode.ImageIndex = port.IsPoE ? ImageIndex.NetworkSwitchPortPoe : ImageIndex.NetworkSwitchPort;
                    }
                    else
                    {
                        portNode.ImageIndex = ImageIndex.NetworkSwitchPortNotActive;
                    }
                    portNode.SelectedImageIndex = portNode.ImageIndex;
                    portNode.NodeFont = new Font(h.gw.ajt(), 8.25f, FontStyle.Regular);

                    newNode.Nodes.Add(portNode);
                }
            }

            return newNode;
        }

        /// <summary>
        /// Only network switch device nodes that still have a parent are removed.
        /// </summary>
        public void NetworkSwitchDeviceDelete(TreeNode dnode)
        {
            if (dnode == null)
                return;

            if (!this.IsNetworkSwitchDeviceNode(dnode))
                return;

            if (dnode.Parent == null)
                return;

            dnode.Parent.Nodes.Remove(dnode);
        }

        public void NetworkSwitchDeviceDelete(NetworkSwitchDevice device)
        {
            TreeNode deviceNode = this.NetworkSwitchDeviceFind(device);
            this.NetworkSwitchDeviceDelete(deviceNode);
        }

        public TreeNode NetworkSwitchDeviceFind(NetworkSwitchDevice device)
        {
            // Scans every node in the tree, matching network switch devices by Id.
            foreach (TreeNode node in this.AllNodes)
            {
                if (node.Tag == null) continue;
                if (!this.IsNetworkSwitchDeviceNode(node)) continue;
                if ((node.Tag as NetworkSwitchDevice).Id == device.Id) return node;
            }

            return null;
        }

        private TreeNode NetworkSwitchDeviceNodeFind(int panelId, TreeNode node)
        {
            if (panelId < 0) return null;
            if (node == null) return null;

            NetworkSwitchDevice nsDevice = node.Tag as NetworkSwitchDevice;
            if (nsDevice != null && nsDevice.Id == panelId)
                return node;

            foreach (TreeNode childNode in node.Nodes)
            {
                TreeNode nsDeviceNode = this.NetworkSwitchDeviceNodeFind(panelId, childNode);
                if (nsDeviceNode != null)
                    return nsDeviceNode;
            }

            return null;
        }

        /// <summary>
        /// Rebuilds the device node: port children are always cleared, then recreated only while
        /// the device is online.
        /// </summary>
        public void NetworkSwitchDeviceUpdate(TreeNode nodePanel, NetworkSwitchDevice device)
        {
            this.NetworkSwitchLogicalViewUpdate(device);

            // Delete all the child
            nodePanel.Nodes.Clear();

            // Update the node
            nodePanel.ImageIndex = ImageIndex.NetworkDevicesIfsLegacy;
            if (device.IsOnline)
            {
                if(device.SupportOnVif)
                {
                    nodePanel.ImageIndex = ImageIndex.NetworkDevicesIfs;
                }
                
            }
            else
            {
                nodePanel.ImageIndex = ImageIndex.NetworkDevicesIfsOffline;
            }

            nodePanel.SelectedImageIndex = nodePanel.ImageIndex;
            nodePanel.Tag = device;

            // Stop since the device is offline
            if (!device.IsOnline) 
                return;
            
            // Update the title
            if (nodePanel.Text != device.Title)
                nodePanel.Text = device.Title;

            // Update all the ports
            foreach (var nsPort in device.Ports.ToArray())
            {
                var portNode = new TreeNode(nsPort.Device == null ? string.Format(CoordinatorText.GetText(TextId.NetworkSwitchDeviceAddToTree), nsPort.PortNumber) : nsPort.Device.Title);
                portNode.Tag = nsPort;
                portNode.ToolTipText = nsPort.PortNumber.ToString();
                portNode.NodeFont = new Font(h.gw.ajt(), 8.25f, FontStyle.Regular);

                if (nsPort.IsActive)
                {
                    portNode.ImageIndex = nsPort.IsPoE ? ImageIndex.NetworkSwitchPortPoe : ImageIndex.NetworkSwitchPort;
                }
                else
                {
                    portNode.ImageIndex = ImageIndex.NetworkSwitchPortNotActive;
                }

                nodePanel.Nodes.Add(portNode);
            }
        }

        /// <summary>
        /// Ports are matched by port number among the direct children of the device node.
        /// </summary>
        private TreeNode NetworkSwitchPortFind(TreeNode deviceNode, NetworkSwitchPort port)
        {
            foreach (TreeNode node in deviceNode.Nodes)
            {                   
                if (node.Tag == null) continue;
                if (!this.IsNetworkSwitchPortNode(node)) continue;
                if ((node.Tag as NetworkSwitchPort).PortNumber == port.PortNumber) 
                    return node;
            }

            return null;
        }

        /// <summary>
        /// Refreshes the icon of one port of an online device; offline devices and unknown ports
        /// are ignored. Stops after the first matching node.
        /// </summary>
        public void NetworkSwitchUpdatePoEPorts(NetworkSwitchDevice device, int portNumber)
        {
            if (!device.IsOnline)
                return;

            TreeNode nsDeviceNode;
            
            nsDeviceNode = this.NetworkSwitchDeviceFind(device);

            if (nsDeviceNode != null)
            {
                foreach (var port in device.Ports)
                {
                    if (port.PortNumber == portNumber)
                    {
                        TreeNode nsPortNode;

                        nsPortNode = this.NetworkSwitchPortFind(nsDeviceNode, port);

                        if (nsPortNode != null)
                        {
                            if (port.IsActive)
                            {
                                nsPortNode.ImageIndex = port.IsPoE ? ImageIndex.NetworkSwitchPortPoe : ImageIndex.NetworkSwitchPort;
                            }
                            else
                            {
                                nsPortNode.ImageIndex = ImageIndex.NetworkSwitchPortNotActive;
                            }
                            nsPortNode.SelectedImageIndex = nsPortNode.ImageIndex;
                            return;
                        }
                    }
                }
            }

            return;
        }

        public bool ContainsNetworkSwitchDevice(NetworkSwitchDevice device)
        {
            foreach (TreeNode node in this.AllNodesNetworkSwitchDevice)
            {
                NetworkSwitchDevice nsDevice = node.Tag as NetworkSwitchDevice;
                if (nsDevice != null && nsDevice.Id == device.Id)
                    return true;
            }

            return false;
        }

        #endregion
        private void networkSwitchDeviceToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireNetworkSwitchDeleteDevice(treeView.SelectedNode);
        }

        private void networkSwitchDeviceToolStripMenuItemConfig_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireNetworkSwitchDeviceConfigure(treeView.SelectedNode);
        }

        private void networkSwitchDeviceToolStripMenuItemRename_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            var device = treeView.SelectedNode.Tag as NetworkSwitchDevice;

            // Label editing is enabled only when the listener allows it; with no listener the
            // tree's LabelEdit value depends on that Fire method.
            treeView.LabelEdit = this.FireNetworkSwitchDeviceTitleEditingAllowed(treeView.SelectedNode, device);
            if (!treeView.LabelEdit) return;
            treeView.SelectedNode.BeginEdit();
        }

        private void networkSwitchDeviceToolStripMenuItemStatus_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireNetworkSwitchDeviceShowStatus(treeView.SelectedNode);
        }

        private void networkSwitchDeviceToolStripMenuItemShowOnMap_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireNetworkSwitchDeviceShowMap(
                treeView.SelectedNode,
                treeView.SelectedNode.Tag as NetworkSwitchDevice);
        }

        private void networkSwitchDeviceToolStripMenuItemConnect_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireNetworkSwitchDeviceConnect(treeView.SelectedNode);
        }

        private void networkSwitchDeviceToolStripMenuItemDeleteOffline_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireNetworkSwitchDeleteDevice(treeView.SelectedNode);
        }

        private void networkSwitchDeviceToolStripMenuItemRenameOffline_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;
            var device = treeView.SelectedNode.Tag as NetworkSwitchDevice;

            treeView.LabelEdit = this.FireNetworkSwitchDeviceTitleEditingAllowed(treeView.SelectedNode, device);
            if (!treeView.LabelEdit) return;
            treeView.SelectedNode.BeginEdit();
        }

        private void networkSwitchDeviceToolStripMenuItemProperty_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireNetworkSwitchDeviceProperties(treeView.SelectedNode);
        }

        private void networkSwitchDeviceToolStripMenuItemProperties_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            FireNetworkSwitchDeviceProperties(treeView.SelectedNode);
        }
    }
}
