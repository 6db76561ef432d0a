/*
 * Handles the navigator tree's commands for access control panels, people counting views and
 * websites, and keeps the tree, the viewer, the map and the data store in step. A tree action
 * usually opens a confirmation or configuration dialog first. Then the data store is updated, the
 * tree node is added, changed or removed through the navigator, and an audit entry is written.
 * Deletions close the item in the viewer and remove it from maps before the data store and tree
 * lose it. The root nodes held in treeNodePeopleCounting and treeNodeWebsites are shared by the
 * populate and add paths, and many checks compare against them to tell the root from a folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {
        /// <summary>
        /// Creates the access control panel folder through AccessControlPanelFolderAdd, adds its
        /// node to the tree and opens its label for editing. The tree call is given null as its
        /// parent, not parentNode.
        /// </summary>
        public void Navigator_AccessControlPanelsAddFolder(TreeNode parentNode)
        {
            AccessControlPanelFolder acpFolder = AccessControlPanelFolderAdd(parentNode);
            TreeNode treeNode = _navigator.AccessControlPanelFolderAdd(null, acpFolder);

            // Expanding the parent first makes the new child visible, so selecting it and starting
            // the label edit apply to a node the user can see.
            parentNode.Expand();

            //Give it focus and allow the title to be edited
            _navigator.SelectedNode = treeNode;
            _navigator.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// The tree has already moved the node by the time this runs; only the panel's new
        /// placement needs saving to the data store.
        /// </summary>
        public void Navigator_AccessControlPanelMoved(TreeNode node, AccessControlPanel acp)
        {
            Builder.CoordinatorDataStore.AccessControlPanelUpdate(acp);
        }

        /// <summary>
        /// Each of these three door menu handlers passes the clicked node straight on to the
        /// matching door command.
        /// </summary>
        private void accessControlPanelsToolStripMenuItemUnlockAllDoors(TreeNode node)
        {
            DoorsUnlock(node);
        }

        private void accessControlPanelsToolStripMenuItemLockoutAllDoors(TreeNode node)
        {
            DoorsLockOut(node);
        }

        private void accessControlPanelsToolStripMenuItemReinstateAllDoors(TreeNode node)
        {
            DoorsReinstate(node);
        }

        /// <summary>
        /// Forwards the expand flag unchanged to the navigator control, which refreshes the license
        /// state of the panels.
        /// </summary>
        public void AccessPanelRefreshLicenseStatus(bool expand)
        {
            _navigator.AccessPanelRefreshLicenseStatus(expand);
        }

        /// <summary>
        /// PeopleCounting Branch
        /// </summary>
        public void PeopleCountingPopulate()
        {            
            // Creates the people counting root, stores it in treeNodePeopleCounting for later
            // lookups, and fills it with every view the user may see, without requiring cameras.
            treeNodePeopleCounting = Navigator.PeopleCountingAdd();            
            PeopleCountingPopulate(treeNodePeopleCounting, false);
        }

        /// <summary>
        /// Unlike the parameterless populate, this also builds the folder structure and adds views
        /// with their cameras. It returns the new root so the caller can place or select it.
        /// </summary>
        public TreeNode PeopleCountingNodeAdd()
        {
            treeNodePeopleCounting = Navigator.PeopleCountingAdd();
            // The null arguments in these two calls stand for the root node just stored in
            // treeNodePeopleCounting.
            PeopleCountViewFolderPopulate(null);
            PeopleCountingPopulate(null, true);

            return treeNodePeopleCounting;
        }

        /// <summary>
        /// Adds only the views stored in the folder behind the given node. A null node means the
        /// root, and the data store then receives a null folder.
        /// </summary>
        private void PeopleCountViewPopulate(TreeNode parrentNode)
        {
            // The folder has to be read from the original node before the null case swaps in the
            // root node. Otherwise the root node's Tag would be taken as the folder.
            PeopleCountViewFolder folder = (parrentNode == null) ? null : parrentNode.Tag as PeopleCountViewFolder;

            if (parrentNode == null)
                parrentNode = treeNodePeopleCounting;

            foreach (PeopleCountView child in Builder.CoordinatorDataStore.PeopleCountViewsGetInFolder(folder))
                PeopleCountingAdd(child, parrentNode);
        }

        /// <summary>
        /// Walks the data store's full list of views, not just one folder's, and adds each
        /// accessible one under the given node (the root when null). isCamerasRequired is passed on
        /// to the tree unchanged.
        /// </summary>
        private void PeopleCountingPopulate(TreeNode parrentNode, bool isCamerasRequired = true)
        {
            if (parrentNode == null)
                parrentNode = treeNodePeopleCounting;            

            foreach (PeopleCountView device in Builder.CoordinatorDataStore.PeopleCountViews)
            {
                if (!IsPeopleCountViewAccessibleToUser(device))
                    continue;
                Navigator.PeopleCountingAdd(device, parrentNode, isCamerasRequired);
            }
        }

        /// <summary>
        /// Adds a single view with its cameras, but leaves the tree untouched when the current user
        /// has no access to it.
        /// </summary>
        private void PeopleCountingAdd(PeopleCountView view, TreeNode parrentNode)
        {
            if (!IsPeopleCountViewAccessibleToUser(view))
                return;

            Navigator.PeopleCountingAdd(view, parrentNode, true);
        }

        /// <summary>
        /// Opens the configuration dialog for a new view, with duplicate title checking wired to
        /// FormPeopleCountConfigure_IsTitleDuplicate. Cancelling or getting no view from the dialog
        /// leaves everything unchanged.
        /// </summary>
        public void Navigator_PeopleCountingAdd(TreeNode node)
        {
            using (FormPeopleCountViewConfigure f = new FormPeopleCountViewConfigure())
            {
                f.PeopleCountViewIsTitleDuplicate += new FormPeopleCountViewConfigure.BoolHandler(FormPeopleCountConfigure_IsTitleDuplicate);
          
                if (f.ShowDialog() != DialogResult.OK)
                    return;

                PeopleCountView view = f.PeopleCounting;
                if (view == null)
                    return;

                // A view created on a folder node is placed in that folder. On any other node the
                // dialog's Parent setting is kept. The node must not be null, because its Tag is
                // read.
                PeopleCountViewFolder folder = node.Tag as PeopleCountViewFolder;
                if (folder != null)
                    view.Parent = folder;

                // A new view always starts with an in count of zero, whatever the dialog produced,
                // before it is saved, shown under the node and audited as created.
                view.CurrentInCount = 0;
                Builder.CoordinatorDataStore.PeopleCountViewAdd(view);
                _navigator.PeopleCountingAdd(view, node, true);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.PeopleCountView, view.Title, CoordinatorText.GetText(TextId.PeopleCountViewCreated));
            }
        }
                
        /// <summary>
        /// Reconfigures the view behind the node. Nodes without a view are ignored.
        /// </summary>
        public void Navigator_PeopleCountViewUpdate(TreeNode node)
        {
            PeopleCountView view = node.Tag as PeopleCountView;
            if(view == null)
                return;
            using (FormPeopleCountViewConfigure configureDlg = new FormPeopleCountViewConfigure())
            {
                // The duplicate title handler on its own would also match the view's own unchanged
                // title, so the current title is handed to the form alongside it.
                configureDlg.currentTitle = view.Title;
                configureDlg.PeopleCountViewIsTitleDuplicate += new FormPeopleCountViewConfigure.BoolHandler(FormPeopleCountConfigure_IsTitleDuplicate);
                configureDlg.PeopleCounting = view;
                if (configureDlg.ShowDialog() != DialogResult.OK)
                    return;

                // The dialog's result replaces the local view. A null result is logged as an
                // error, and nothing is saved or refreshed.
                view = configureDlg.PeopleCounting;
                if (view == null)
                {
                    CoordinatorLogging.LogError(new Exception("view is null"));
                    return;
                }

                // After an accepted edit, the tree label, the stored record, any open tile, the
                // map data and the audit log are updated in that order.
                _navigator.PeopleCountViewUpdate(view);
                Builder.CoordinatorDataStore.PeopleCountViewUpdate(view);

                //update any people counting views
                Builder.CoordinatorViewer.RefreshPeopleCountViewTile(view);

                //force an reload of the data if the people counting on map also.   Might be slightly wasteful but should be OK
                Builder.CoordinatorMap.PeopleCountGroupShowData(view);

                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.PeopleCountView, view.Title, CoordinatorText.GetText(TextId.PeopleCountViewConfigured));
            }
        }

        /// <summary>
        /// Asks for a Yes/No confirmation, then removes the view everywhere through
        /// PeopleCountViewDelete.
        /// </summary>
        public void Navigator_PeopleCountViewDelete(TreeNode node)
        {
            if (MessageBox.Show(
                CoordinatorText.GetText(TextId.PeopleCountViewDeletionConfirmation),
                CoordinatorText.GetText(TextId.PeopleCountViewDeletion),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            PeopleCountView view = node.Tag as PeopleCountView;
            PeopleCountViewDelete(view);
            // The audit entry is written after deletion, using the title that the removed view
            // object still holds.
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.PeopleCountView, view.Title, CoordinatorText.GetText(TextId.PeopleCountViewDeletion));
        }

        /// <summary>
        /// Opens every map that carries a people count marker for this view, matching marker.ViewID
        /// against view.Id.
        /// </summary>
        public void Navigator_PeopleCountViewShowinMap(TreeNode node)
        {
            bool mapsAvailable = false;
            PeopleCountView view = node.Tag as PeopleCountView;
            if (view == null)
                return;
            foreach (Map map in Builder.CoordinatorDataStore.Maps)
            {
                foreach(MarkerPeopleCountGroup marker in map.PcMarkers)
                {
                    // Each matching marker opens its map in the viewer, selects it and loads the
                    // initial counts. A view with markers on two maps opens two map tabs, and two
                    // markers on one map go through these steps twice.
                    if( view.Id == marker.ViewID)
                    {
                        Map showMap = Builder.CoordinatorViewer.CoordinatorDataStore_PCMapChanged(view, map);
                        Builder.CoordinatorViewer.MapAdd(showMap).IsSelected = true;
                        mapsAvailable = true;
                        LoadInitPeopleCountData(showMap);
                    }
                }
            }
            // If no marker matched, the user is told, with the view's title put into the message.
            if(!mapsAvailable)
                MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.PeopleCountMapCheck), view.Title));
        }

        /// <summary>
        /// Lets the user choose cameras to reset and whether to reset the group's own counters too.
        /// Nodes without a view are ignored.
        /// </summary>
        public void Navigator_PeopleCountViewResetCounter(TreeNode node)
        {
            PeopleCountView view = node.Tag as PeopleCountView;
            if (view == null)
                return;

            using (FormPeopleCountReset frm = new FormPeopleCountReset(view))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                List<Camera> cameras = frm.SelectedCameras();
                bool bResetPeopleCountGroup = frm.ResetPeopleCountGroup();
                // Each camera is reset on its device separately. A failure is shown in the status
                // bar and the loop goes on, so the other cameras are still reset, and only cameras
                // that reset without error get an audit entry.
                foreach (var camera in cameras)
                {
                    try
                    {
                        Builder.CoordinatorHal.ObjectCountingReset(new Video(camera));
                        // The audit subject combines view and camera, for example "Entrance - Door
                        // Cam".
                        Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.PeopleCountView, string.Format("{0} - {1}", view.Title, camera.Title), string.Format("{0} {1}", CoordinatorText.GetText(TextId.CameraBeingReset), CoordinatorText.GetText(TextId.PeopleCountViewResetCounter)));
                    }
                    catch (Exception ex)
                    {
                        Builder.FormMain.ShowStatusMessageError(ex.Message);
                    }
                }

                // The group counters change only when the dialog asked for it. Camera resets
                // happen either way.
                if (!bResetPeopleCountGroup)
                    return;
                try
                {
                    // The in count goes back to zero, and the allowed count is refilled from the
                    // maximum less the initial count. For example, MaxAllowedCount 50 and
                    // InitialCount 5 give CurrentAllowedCount 45. A maximum of 0 or less sets the
                    // allowed count to 0.
                    view.CurrentInCount = 0;
                    if (view.MaxAllowedCount > 0)
                        view.CurrentAllowedCount = view.MaxAllowedCount - view.InitialCount;
                    else
                        view.CurrentAllowedCount = 0;
                    // Failures while saving the count change are only logged, and the user gets no
                    // message.
                    Builder.CoordinatorDataStore.PeopleCountViewUpdateCountChange(view);
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogError(ex);
                }
            }
        }

        /// <summary>
        /// Called when a device is removed. It strips that device's cameras from every view that
        /// uses them, then saves each changed view and refreshes its tree node. Views that use none
        /// of the device's cameras are left untouched.
        /// </summary>
        public void PeopleCountViewDeleteDevice(Device device)
        {
            Dictionary<PeopleCountView, List<Camera>> pcViews = PeopleCountViewCamerasInDevice(device);

            if (pcViews.Count == 0)
                return;

            foreach (PeopleCountView pcView in pcViews.Keys)
            {
                // Removals happen here, outside the loop that enumerates CameraList, because the
                // matches were collected beforehand.
                foreach (Camera camera in pcViews[pcView])
                    pcView.CameraList.Remove(camera);

                Builder.CoordinatorDataStore.PeopleCountViewUpdate(pcView);
                Navigator.PeopleCountViewUpdate(pcView);
            }
        }

        /// <summary>
        /// Maps each view to the cameras it uses on the given device. Views with no such camera are
        /// left out, so an empty dictionary means there is nothing to change.
        /// </summary>
        private Dictionary<PeopleCountView, List<Camera>> PeopleCountViewCamerasInDevice(Device device)
        {
            Dictionary<PeopleCountView, List<Camera>> pcViews = new Dictionary<PeopleCountView, List<Camera>>();
            foreach (PeopleCountView pcView in Builder.CoordinatorDataStore.PeopleCountViews)
            {
                List<Camera> cams = new List<Camera>();
                foreach (Camera camera in pcView.CameraList)
                {
                    // Cameras are matched by device address, not by object identity, so camera
                    // entries whose device has the same address count as the same device.
                    if (camera.Device.Address == device.Address)
                        cams.Add(camera);
                }
                if (cams.Count > 0)
                    pcViews.Add(pcView, cams);
            }

            return pcViews;
        }

        /// <summary>
        /// Mirrors the viewer's selected people count tiles into the tree's selection, then
        /// refreshes the controller's controls.
        /// </summary>
        public void CoordinatorViewer_PeopleCountSelectionChanged()
        {
            // Get the current selected people count
            List<PeopleCountViewControl> pcSelected = Builder.CoordinatorViewer.PeopleCountingsSelected;

            // Our parameter will be a list of tree nodes so let's build that list
            List<TreeNode> treeNodes = new List<TreeNode>();

            foreach (PeopleCountViewControl ctrlPeopleCount in pcSelected)
            {
                // Tiles whose view has no node under the people counting root are skipped, so the
                // tree selection can hold fewer nodes than the viewer.
                TreeNode result = _navigator.PeopleCountViewNodeFind(treeNodePeopleCounting, ctrlPeopleCount.PeopleCounting);

                if (result != null)
                    treeNodes.Add(result);
            }

            // Tell the nagivator whats selected now 
            _navigator.SelectionFromViewer = true;
            // SelectionFromViewer is raised only for the duration of this assignment and cleared
            // straight after, so the navigator can tell this selection change came from the
            // viewer.
            _navigator.SelectedNodes = treeNodes;
            _navigator.SelectionFromViewer = false;

            Builder.CoordinatorController.UpdateControls();
        }

        /// <summary>
        /// Removes the view's dependents first: its open tile, its map markers and its logical
        /// events. Only then are the stored record and the tree node deleted.
        /// </summary>
        public void PeopleCountViewDelete(PeopleCountView view)
        {
            Builder.CoordinatorViewer.PeopleCountingClose(view);

            Builder.CoordinatorMap.PcView_Delete(view);
            Builder.CoordinatorSettings.LogicalEventDelete(view);
            Builder.CoordinatorDataStore.PeopleCountViewDelete(view);            

            _navigator.PeopleCountViewDelete(view);
        }

        public void PeopleCountViewUpdate(PeopleCountView view)
        {
            _navigator.PeopleCountViewUpdate(view);
        }

        public void Navigator_PeopleCountViewMoved(TreeNode node, PeopleCountView view)
        {
            Builder.CoordinatorDataStore.PeopleCountViewUpdate(view);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.PeopleCountView, view.Title, CoordinatorText.GetText(TextId.PeopleCountViewMoved));
        }

        /// <summary>
        /// Grants access when the current user's display permissions for this view include at least
        /// one Allowed entry. For example, {View: Denied, Manage: Allowed} gives true. A null view
        /// or a missing permission set gives false.
        /// </summary>
        public bool UserHasAccessToPeopleCountView(PeopleCountView device)
        {
            if (device == null)
                return false;

            Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> display =
                Builder.CoordinatorPermissions.CurrentUserPermissions.GetDisplayPermissions(DirectoryNodeType.PeopleCounting, device.Id)?.GetDictionary();

            if (display == null)
                return false;

            return display.ContainsValue(AuthorizationCodeEnum.Allowed);
        }
                

        /// <summary>
        /// A device supports people counting as soon as any of its cameras reports the capability.
        /// A null device or a device with no cameras does not.
        /// </summary>
        public bool IsDeviceSupportsPeopleCounting(Device device)
        {
            if (device == null)
                return false;

            if (device.Cameras.Count == 0)
                return false;

            if (device.Cameras.Count > 0)
            {
                foreach (Camera camera in device.Cameras)
                {
                    if (camera.Capabilities.SupportsPeopleCount)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Trims both titles and compares them ignoring case, so " Lobby " duplicates "lobby". It
        /// checks every stored view, including the one being edited.
        /// </summary>
        private bool FormPeopleCountConfigure_IsTitleDuplicate(string Title)
        {
            foreach (PeopleCountView view in Builder.CoordinatorDataStore.PeopleCountViews)
            {
                if (String.Compare(Title.Trim(), view.Title.Trim(), true) == 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Opens the group report for the view behind the node. Nodes without a view are ignored.
        /// </summary>
        public void Navigator_PeopleCountGroupReport(TreeNode node)
        {
            PeopleCountView view = node.Tag as PeopleCountView;
            if (view == null)
                return;
            using (FormPeopleCountGroupReport frm = new FormPeopleCountGroupReport(view))
                frm.ShowDialog();
        }

        /// <summary>
        /// A node without a Tag is the root and reports on all views under the generic title. A
        /// folder node reports on that folder's views under the folder's title.
        /// </summary>
        public void Navigator_PeopleCountRootReport(TreeNode node)
        {
            
            string title = CoordinatorText.GetText(TextId.PeopleCountViews);
            List<PeopleCountView> allPeopleCountViews = new List<PeopleCountView>();

            if (node.Tag == null)
            {                
                allPeopleCountViews = Builder.CoordinatorDataStore.PeopleCountViews;
            }
            else
            {
                PeopleCountViewFolder pcVFolder = node.Tag as PeopleCountViewFolder;
                // A node whose Tag is neither null nor a folder produces no report.
                if (pcVFolder == null)
                    return;
                allPeopleCountViews = Builder.CoordinatorDataStore.PeopleCountViewsOfFolder(pcVFolder);
                title = pcVFolder.Title;
            }

            // An empty set of views opens no report dialog at all.
            if (allPeopleCountViews.Count == 0)
                return;

            using (FormPeopleCountRootReport frm = new FormPeopleCountRootReport(allPeopleCountViews))
            {
                frm.SetTitle(title);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the QR code dialog without using the clicked node.
        /// </summary>
        public void Navigator_PeopleCountQrCode(TreeNode node)
        {
            using(FormPeopleCountQrCode frm = new FormPeopleCountQrCode())
            {
                frm.ShowDialog();
            }
        }

        #region Website Navigator events

        /// <summary>
        /// Navigator asks for a website folder to be added
        /// </summary>
        /// <param name="parentNode"></param>
        public void Navigator_WebsiteFolderAddFolder(TreeNode parentNode)
        {
            // Users without Manage permission on website folders get no folder and no message. The
            // check uses id 0, not the parent folder's id.
            if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.WebsiteFolder, 0, PermissionCodeEnum.Manage))
                return;

            // The folder is saved first, with a generated title, and then added to the tree. The
            // parent is expanded and the new node selected and put into label edit so the user can
            // rename it at once.
            WebsiteFolder webFolder = this.WebsiteFolderAdd(parentNode);
            TreeNode treeNode = Navigator.WebsiteFolderAdd(parentNode, webFolder);

            parentNode.Expand();

            //Give it focus and allow the title to be edited
            Navigator.SelectedNode = treeNode;
            Navigator.SelectedNode.BeginEdit();
        }

        public void Navigator_WebsiteFolderDeleteFolder(TreeNode node)
        {
            string title = CoordinatorText.GetText(TextId.DirectoryDelete);

            if (MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.DirectoryDeleteConfirmation)), title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            WebsiteFolderDelete(node);
        }

        public void Navigator_WebsiteFolderDeleteFolders(List<TreeNode> nodes)
        {
            string title = CoordinatorText.GetText(TextId.DirectoryDelete);

            if (MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.DirectoriesDeleteConfirmation)), title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Loops over an array copy of the list, so any change that deleting makes to the
            // passed list does not disturb the loop.
            foreach (TreeNode node in nodes.ToArray())
            {
                WebsiteFolderDelete(node);
            }
        }

        /// <summary>
        /// Every website in the folder and its subfolders is first removed from maps, closed in the
        /// viewer and audited. Then the data store deletes the folder, and the navigator removes
        /// its node.
        /// </summary>
        private void WebsiteFolderDelete(TreeNode node)
        {
            WebsiteFolder websiteFolder = node.Tag as WebsiteFolder;

            // Make sure any websites that are currently open in the viewer are closed

            WebsiteFolderCloseWebsite(websiteFolder);

            // Let the data store know we're deleting to delete the folder and all its children, then update the navigator

            Builder.CoordinatorDataStore.WebSiteFolderDelete(websiteFolder);
            Navigator.WebsiteFolderDelete(node);
        }

        /// <summary>
        /// Navigator asks for a website to be added to map
        /// </summary>
        /// <param name="node"></param>
        /// <param name="website"></param>
        public void Navigator_WebsiteShowMap(TreeNode node ,Website website)
        {            
            // Forwards the website to the map, which shows it. The node is not used.
            Builder.CoordinatorMap.Website_ShowInMap(website);
        }

        /// <summary>
        /// Navigator asks for a website to be deleted
        /// </summary>
        /// <param name="node"></param>
        public void Navigator_WebsiteDeleteWebsite(TreeNode node)
        {
            String question = CoordinatorText.GetText(TextId.WebSiteDeletionConfirmationQuestion);
            String caption = CoordinatorText.GetText(TextId.WebSiteDeletion);
            if (MessageBox.Show(question, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The audit entry uses the node's text, read after the website has been deleted
            // everywhere.
            WebsiteDelete(node.Tag as Website);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.WebSite, node.Text, CoordinatorText.GetText(TextId.WebSiteDeleted));
        }

        public void Navigator_WebsitesAddWebsite(TreeNode treeNode)
        {
            this.AddWebsite(treeNode);
        }

        public void Navigator_WebsiteConfigureWebsite(TreeNode treeNode)
        {
            this.WebsiteConfigure(treeNode);
        }
        
        /// <summary>
        /// Navigator informs us that it has updated the website folder's title
        /// </summary>
        /// <param name="treeNode"></param>
        /// <param name="newTitle"></param>
        /// <returns></returns>
        public string Navigator_WebsiteFolderTitleEdited(TreeNode treeNode, string newTitle)
        {
            // The node is asking us if renaming the title results in a validation error...

            WebsiteFolder websiteFolder = treeNode.Tag as WebsiteFolder;
            if (websiteFolder == null)
                return String.Empty;

            string oldName = websiteFolder.Title;

            // NodeTextEdited turns the typed text into the final title, given the old name and a
            // limit of 50. The result is set on the folder before any checks.
            websiteFolder.Title = NodeTextEdited(treeNode, oldName, newTitle, 50);

            // if the name went unchanged, leave it
            if (oldName.Equals(websiteFolder.Title, StringComparison.InvariantCultureIgnoreCase)) 
                return oldName;

            try
            {
                // A duplicate title is refused by the data store with DuplicateTitleException. The
                // folder then gets its old name back, a message is shown, and the old name is
                // returned for the node.
                Builder.CoordinatorDataStore.WebSiteFolderUpdate(websiteFolder); // throws DuplicateTitleException
           }
            catch (DuplicateTitleException)
            {
                websiteFolder.Title = oldName;  // revert to old name
                string title = CoordinatorText.GetText(TextId.DeviceEdit);
                MessageBox.Show(CoordinatorText.GetText(TextId.DirectoryAlreadyExists), title);
            }

            return websiteFolder.Title;
        }

        /// <summary>
        /// Both move handlers save the moved item's new parent. The tree has already moved the
        /// node.
        /// </summary>
        public void Navigator_WebsiteFolderMoved(TreeNode node, WebsiteFolder websiteFolder)
        {            
            Builder.CoordinatorDataStore.WebSiteFolderUpdate(websiteFolder);
        }

        public void Navigator_WebsiteMoved(TreeNode node, Website website)
        {
            Builder.CoordinatorDataStore.WebSiteUpdate(website);
        }
        #endregion


        /// <summary>
        /// Closes the website in the viewer and removes it from maps before the data store and tree
        /// drop it.
        /// </summary>
        public void WebsiteDelete(Website website)
        {
            Builder.CoordinatorViewer.WebsiteClose(website);

            // Remove the website from the maps
            Builder.CoordinatorMap.Website_Delete(website);

            // Then update our internal data store
            Builder.CoordinatorDataStore.WebSiteDelete(website);

            // Then update the navigator
            Navigator.WebsiteDelete(website);       
        }

        /// <summary>
        /// Uses recursion to handle closing websites that are within websites folders
        /// that are about to be deleted
        /// </summary>
        /// <param name="websiteFolder"></param>
        private void WebsiteFolderCloseWebsite(WebsiteFolder websiteFolder)
        {
            foreach (Website child in Builder.CoordinatorDataStore.WebSitesGetInFolder(websiteFolder))
            {
                Builder.CoordinatorMap.Website_Delete(child);
                Builder.CoordinatorViewer.WebsiteClose(child);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.WebSite, child.Title, CoordinatorText.GetText(TextId.WebSiteDeleted));
            }

            foreach (WebsiteFolder folder in Builder.CoordinatorDataStore.WebSiteFolderGetChildren(websiteFolder))
            {
                WebsiteFolderCloseWebsite(folder);
            }
        }

        /// <summary>
        /// Used during discovery to add a discovered website
        /// </summary>
        /// <param name="title"></param>
        /// <param name="url"></param>
        private void AddWebsiteFromDiscovery(string title, string url)
        {

            Website w = new Website();
            w.Parent = null;
            w.Url = url;
            w.Title = title;
            WebsiteAdd(w, null);
            treeNodeWebsites.Expand();
            Builder.CoordinatorDataStore.WebSiteAdd(w);
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.WebSite, w.Title, string.Format(CoordinatorText.GetText(TidString2.WebSiteCreated, 2), w.Title));
        }

        /// <summary>
        /// Cancelling the dialog adds nothing. On OK, only Url and Title are copied from the dialog
        /// into a new Website.
        /// </summary>
        private void AddWebsite(TreeNode parentNode)
        {

            using (FormWebsiteConfigure frmWebsite = new FormWebsiteConfigure())
            {
                if (frmWebsite.ShowDialog(Builder.FormMain) != DialogResult.OK)
                    return;


                    Website w = new Website();
                    // A website added on the websites root gets a null parent. On any other node
                    // the parent is that node's folder, or null if its Tag is not a folder.
                    w.Parent = (parentNode == treeNodeWebsites) ? null : parentNode.Tag as WebsiteFolder;
                    w.Url = frmWebsite.Website.Url;
                    w.Title = frmWebsite.Website.Title;
                    WebsiteAdd(w, parentNode);
                    parentNode.Expand();
                    Builder.CoordinatorDataStore.WebSiteAdd(w);
                    Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.WebSite, w.Title, string.Format(CoordinatorText.GetText(TidString2.WebSiteCreated, 2), w.Title));
                

            }
        }

        /// <summary>
        /// This method checks the current user's permission for viewing the website before calling WebsiteAddDo
        /// </summary>
        /// <param name="webSite"></param>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        private TreeNode WebsiteAdd(Website webSite, TreeNode parentNode)
        {
            if (webSite.Id < 0)
            {
                // If it returns null we do not have permission for the website folder 
                return UserHasPermission(PermissionCodeEnum.Manage) ? WebsiteAddDo(webSite, parentNode) : null;
            }

            if (!IsWebsiteAccessibleToUser(webSite))
                return null;

            return WebsiteAddDo(webSite, parentNode);
        }

        private TreeNode WebsiteAddDo(Website webSite, TreeNode parentNode)
        {
            return Navigator.WebsiteAdd(parentNode, webSite);
        }

        /// <summary>
        /// Cancelling leaves everything unchanged. On OK, the tree, the stored record and the
        /// permissions are updated. The audit entry uses the title of the website taken from the
        /// node.
        /// </summary>
        private void WebsiteConfigure(TreeNode parentNode)
        {
            Website website = parentNode.Tag as Website;
            if (website == null)
                return;

            using (FormWebsiteConfigure frmWebsite = new FormWebsiteConfigure(website))
            {
                if (frmWebsite.ShowDialog(Builder.FormMain) != DialogResult.OK)
                    return;

                Navigator.WebsiteUpdate(frmWebsite.Website);
                Builder.CoordinatorDataStore.WebSiteUpdate(frmWebsite.Website);
                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.WebSite, website.Title, string.Format(CoordinatorText.GetText(TidString2.WebSiteConfiguredAudit, 2), website.Title));
               
            }
        }

        /// <summary>
        /// Adds every child folder of the folder behind the node, through the overload below. A
        /// null node means the websites root and a null parent folder.
        /// </summary>
        private void WebsiteFoldersAdd(TreeNode parentNode)
        {
            WebsiteFolder parentWeb = (parentNode == null) ? null : parentNode.Tag as WebsiteFolder;

            if (parentNode == null)
                parentNode = Navigator.TreeNodeWebsites;

            foreach (WebsiteFolder websiteFolder in Builder.CoordinatorDataStore.WebSiteFolderGetChildren(parentWeb))
                WebsiteFoldersAdd(websiteFolder, parentNode);
        }

        /// <summary>
        /// Adds the WebsiteFolder to the navigator, then adds all of its websites and child websiteFolders
        /// </summary>
        /// <param name="websiteFolder"></param>
        /// <param name="parentNode"></param>
        private void WebsiteFoldersAdd(WebsiteFolder websiteFolder, TreeNode parentNode)
        {
            if (!(IsAnyWebsiteAccessibleToUser(websiteFolder) || Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.WebsiteFolder, websiteFolder.Id, PermissionCodeEnum.Manage)))
                return;

            TreeNode node = Navigator.WebsiteFolderAdd(parentNode, websiteFolder);
   
            WebsitesAdd(node);

            WebsiteFoldersAdd(node);
        }

        /// <summary>
        /// Adds a folder and all of its content directly under the websites root.
        /// </summary>
        private void WebsiteFolderAddWithWebsites(WebsiteFolder webFolder)
        {
            WebsiteFoldersAdd(webFolder, treeNodeWebsites);
        }

        /// <summary>
        /// Adds the Websites in this node to the navigator
        /// </summary>
        /// <param name="parentNode"></param>
        private void WebsitesAdd(TreeNode parentNode)
        {
            // Redraw is suspended while the websites are added and resumed once they are all in.
            Navigator.TreeView.BeginUpdate();

            //Make sure root is null and not root node
            WebsiteFolder ws = null;
            // Both a null node and the websites root map to a null folder, so the data store
            // returns root-level websites for either.
            if (parentNode != null && parentNode != Navigator.TreeNodeWebsites)
            {
                ws = parentNode.Tag as WebsiteFolder;
            }

            foreach (Website website in Builder.CoordinatorDataStore.WebSitesGetInFolder(ws))
                WebsiteAdd(website, parentNode);

            Navigator.TreeView.EndUpdate();
        }

        /// <summary>
        /// Builds and saves a new folder. When parentNode is treeNodeMaps the parent is null.
        /// Otherwise the node's Tag is used as the parent folder, or null if the Tag is not a
        /// folder.
        /// </summary>
        private WebsiteFolder WebsiteFolderAdd(TreeNode parentNode)
        {
            WebsiteFolder parentWeb = (parentNode == treeNodeMaps) ? null : parentNode.Tag as WebsiteFolder;
            WebsiteFolder websiteFolder = new WebsiteFolder();
            websiteFolder.Parent = parentWeb;
            websiteFolder.Title = GetNextAvailableWebSiteFolderTitle();
            Builder.CoordinatorDataStore.WebSiteFolderAdd(websiteFolder);
            // Permissions are reapplied before the folder is returned, so the new folder has been
            // through permission application by the time the caller adds its tree node.
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();

            return websiteFolder;
        }

        /// <summary>
        /// Tries the prefix with " 1", " 2" and so on up to " 9999", and returns the first title no
        /// website folder has yet. If titles ending 1 and 2 exist, the one ending 3 is returned.
        /// </summary>
        private string GetNextAvailableWebSiteFolderTitle()
        {
            for (int i = 1; i < 10000; i++)
            {
                string s = (CoordinatorText.GetText(TextId.NewDirectoryPrefix) + " " + i.ToString());
                if (!Builder.CoordinatorDataStore.WebSiteFolderTitleExists(s))
                    return s;
            }
            // can only get here if there are too many website folders
            throw new Exception("Unable to add another website folder.");
        }

        /// <summary>
        /// Switches the viewer to its next available tab, opens the website there and then
        /// refreshes its navigator node.
        /// </summary>
        public void Navigator_WebsiteDoubleClicked(TreeNode node, Website website)
        {
            // First update the viewer by telling it to switch to the next available tab, add the website and then update the navigator
            Builder.CoordinatorViewer.SwitchToNextAvailableTab();
            Builder.CoordinatorViewer.WebsiteAdd(website, null);
            Builder.CoordinatorNavigator.WebsiteUpdate(website);
        }

        public void WebsiteUpdate(Website webiste)
        {
            Navigator.WebsiteUpdate(webiste);
        }
    }
}
