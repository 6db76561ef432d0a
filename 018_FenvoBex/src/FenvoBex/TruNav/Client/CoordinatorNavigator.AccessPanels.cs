using DeviceManager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;
using static FenvoBex.TruNav.Client.Win32;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// This class manages Coordinator hardware navigation. That includes the tree 
    /// display in the UI and association with associated data and forms.
    /// </summary>
    public partial class CoordinatorNavigator
    {
        #region Properties

        #region Permissions

        /// <summary>
        /// Determine the current user permissions.
        /// </summary>
        /// <param name="panel">Access control panel</param>
        public bool UserHasAccessToAccessPanel(AccessControlPanel panel)
        {
            if (panel == null)
                return false;

            // Display permissions are looked up per device Id. A null result is treated as no
            // access.
            Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> currentUserPermissions
                = Builder.CoordinatorPermissions.CurrentUserPermissions.GetDisplayPermissions(DirectoryNodeType.AccessControlPanel, panel.Id)?.GetDictionary();
            if (currentUserPermissions == null)
                return false;

            // Any single Enable value grants access, whichever permission code it belongs to.
            return currentUserPermissions.ContainsValue(AuthorizationCodeEnum.Allowed);
        }
        #endregion
        #endregion

        #region Access Panels

        /// <summary>
        /// Update hardware status for control panel.
        /// </summary>
        public void CoordinatorServer_AccessControlPingResponseReceived()
        {
            foreach (var panel in Builder.CoordinatorDataStore.AccessControlPanels)
            {
                if (_navigator.ContainsAccessControlPanel(panel))
                {
                    var node = _navigator.AccessControlPanelNodeFind(panel.Id, treeNodeAccessControlPanels);
                    if (node != null)
                    {
                        // The panel is refreshed only when its icon would change, so repeated
                        // pings with an unchanged status cost nothing.
                        int imageIndex = _navigator.AccessControlPanelImageIndexGet(panel);
                        if (node.ImageIndex != imageIndex)
                        {
                            // Online panels go through the coordinator-level update. Offline
                            // panels update only the tree node and the logical view.
                            if (panel.IsOnline)
                            {
                                Builder.CoordinatorNavigator.AccessControlPanelUpdate(panel);
                            }
                            else
                            {
                                _navigator.AccessControlPanelUpdate(panel);
                                _navigator.AccessControlPanelLogicalViewUpdate(panel);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Update all door status icons on a map of a device in the navigator.
        /// </summary>
        /// <param name="map">Map object containing the door status icons being updated.</param>
        public void UpdateDoorIconsOnMapWithLatestStatus(Map map)
        {
            // The worker is disposed as soon as the using block ends, but disposing a
            // BackgroundWorker does not cancel it. The queued DoWork still runs on a pool thread
            // after this method returns.
            using (var backgroundWorker = new BackgroundWorker())
            {
                backgroundWorker.DoWork += Doorstatus_DoWork;
                backgroundWorker.RunWorkerAsync(map);
            }

        }
        private void Doorstatus_DoWork(object sender, DoWorkEventArgs e)
        {
            var map = e.Argument as Map;
            if (map == null) return;
            // Grouping by ParentId keeps one marker per panel, so events are fetched once per
            // panel rather than once per door marker.
            foreach (var doorParent in map.Markers.FindAll<MarkerDoor>()
                        .GroupBy(x => x.ParentId)
                        .Select(g => g.First()).ToList())
            {
                var panel = Builder.CoordinatorDataStore.GetAccessControlPanel(doorParent.ParentId);
                if (panel != null)
                {
                    var events = Builder.CoordinatorAccessControl.GetNewEventsForPanel(panel);
                    if (events != null)
                    {
                        events = events.Distinct().ToList();
                        // This loop walks every door marker on the map, not only this panel's.
                        // Markers whose Id is not among this panel's doors are skipped by the null
                        // check below.
                        foreach (var marker in map.Markers.FindAll<MarkerDoor>())
                        {
                            var door = panel.Doors.FirstOrDefault(d => d.Id == marker.Id);
                            if (door == null)
                                continue;
                            AccessControlEvent doorEvent = events.FirstOrDefault(d => d.DoorId == door.Id);
                            AccessControlEvent readerEvent = events.FirstOrDefault(d => d.DoorId == door.ReaderId);
                            // A door is updated only when it has both a door event and a reader
                            // event. A door with just one of the two keeps its current icon.
                            if (door != null && doorEvent != null && readerEvent !=null )
                            {
                                // The higher event Id is taken as the more recent one. For
                                // example, door event 42 against reader event 40 uses the door
                                // state, while door event 40 against reader event 42 uses the
                                // reader state.
                                if (doorEvent.Id > readerEvent.Id)
                                {
                                    if(doorEvent.State == AccessControlDoorState.Unknown)
                                    {
                                        // Unknown becomes Closed only on the door-event branch,
                                        // and the event object itself is changed, not a copy.
                                        doorEvent.State = AccessControlDoorState.Closed;
                                    }
                                    Builder.CoordinatorMap.Door_StateInMap(door, doorEvent.State);
                                }
                                else
                                {
                                    Builder.CoordinatorMap.Door_StateInMap(door, readerEvent.State);
                                }
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Call a business object to retrieve the outputs from the controllers.
        /// </summary>
        /// <param name="node">The control panel TreeNode</param>
        public void GetOutputs(TreeNode node)
        {
            if (node == null)
                return;

            AccessControlPanel panel = node.Tag as AccessControlPanel;
            if (panel == null)
                return;

            // Any previous outputs form is closed first, so only one outputs form exists at a
            // time.
            if (_formAccessControlOutputs != null)
                _formAccessControlOutputs.Close();

            // The form is created here on the UI thread and is shown only after the worker
            // completes.
            _formAccessControlOutputs = new FormAccessControlOutputs();
            _formAccessControlOutputs.Owner = Builder.FormMain;

            using (var backgroundWorker = new BackgroundWorker())
            {
                backgroundWorker.DoWork += Worker_DoWork2;
                backgroundWorker.RunWorkerCompleted += Worker_RunWorkerCompleted2;
                backgroundWorker.RunWorkerAsync(panel);
            }
        }

        private void Worker_DoWork2(object sender, DoWorkEventArgs e)
        {
            AccessControlPanel panel = e.Argument as AccessControlPanel;
            if (panel == null)
                return;

            // Outputs are cleared before the fetch, so the panel never mixes old and new entries.
            // When the fetch returns null, Result stays unset.
            panel.Outputs.Clear();
            List<AccessControlOutputs> outputs = new List<AccessControlOutputs>();
            outputs = Builder.CoordinatorAccessControl.GetOutputs(panel);
            if (outputs == null)
                return;

            foreach (AccessControlOutputs output in outputs)
            {
                // Each output keeps a back-reference to its panel, so the trigger handler can
                // reach the controller from the output alone.
                output.Panel = panel;
                panel.Outputs.Add(output);
            }

            e.Result = panel;
        }

        private void Worker_RunWorkerCompleted2(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Builder.FormMain.ShowStatusMessageError(e.Error.Message);
                return;
            }

            var panel = e.Result as AccessControlPanel;
            if (panel == null)
                return;

            // The handler is attached to the form created in GetOutputs. Each call makes a new
            // form, so the subscription is made once per form.
            _formAccessControlOutputs.DigitalOutputTriggered += FormDigitalOutput_DigitalOutputTriggered;
            _formAccessControlOutputs.Panel = panel;
            // With no outputs, the form is kept hidden and a status message is shown instead.
            if (_formAccessControlOutputs.Panel.Outputs.Count > 0)
            {
                _formAccessControlOutputs.Show();
            }
            else
            {
                _formAccessControlOutputs.Hide();
                string text = CoordinatorText.GetText(TextId.NO_OUTPUTS_FOR_ACCESS_PANEL);
                Builder.FormMain.ShowStatusMessage(text);
            }
        }

        /// <summary>
        /// Call a business object to retrieve the actions from the controllers.
        /// </summary>
        /// <param name="node">The control panel TreeNode</param>
        public void GetActions(TreeNode node)
        {
            if (node == null)
                return;

            AccessControlPanel panel = node.Tag as AccessControlPanel;
            if (panel == null)
                return;

            if (_formAccessControlActions != null)
                _formAccessControlActions.Close();

            _formAccessControlActions = new FormAccessControlActions();
            _formAccessControlActions.Owner = Builder.FormMain;

            using (var backgroundWorker = new BackgroundWorker())
            {
                backgroundWorker.DoWork += Worker_DoWork1;
                backgroundWorker.RunWorkerCompleted += Worker_RunWorkerCompleted1;
                backgroundWorker.RunWorkerAsync(panel);
            }
        }

        private void Worker_DoWork1(object sender, DoWorkEventArgs e)
        {
            AccessControlPanel panel = e.Argument as AccessControlPanel;
            // Actions are cleared before the fetch, so the list holds only the latest result from
            // the controller.
            panel.Actions.Clear();
            List<AccessControlActions> actions = new List<AccessControlActions>();
            actions = Builder.CoordinatorAccessControl.GetActions(panel);
            if (actions == null)
                return;
            foreach (AccessControlActions action in actions)
            {
                // Each action keeps a back-reference to its panel, for use when it is triggered.
                action.Panel = panel;
                panel.Actions.Add(action);
            }
            e.Result = panel;
        }

        private void Worker_RunWorkerCompleted1(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Builder.FormMain.ShowStatusMessageError(e.Error.Message);
                return;
            }

            var panel = e.Result as AccessControlPanel;
            if (panel == null)
                return;

            _formAccessControlActions.DigitalActionTriggered += FormDigitalOutput_DigitalActionTriggered;
            _formAccessControlActions.Panel = panel;
            if (_formAccessControlActions.Panel.Actions.Count > 0)
            {
                _formAccessControlActions.Show();
            }
            else
            {
                _formAccessControlActions.Hide();
                string text = CoordinatorText.GetText(TextId.NO_OUTPUTS_FOR_ACCESS_PANEL);
                Builder.FormMain.ShowStatusMessage(text);
            }
        }

        /// <summary>
        /// Tell the controllers to trigger their digital outputs.
        /// </summary>
        /// <param name="digitalOutput">The output to trigger</param>
        public void FormDigitalOutput_DigitalOutputTriggered(AccessControlOutputs digitalOutput)
        {
            if (digitalOutput == null)
                return;

            Builder.CoordinatorAccessControl.TriggerOutputs(digitalOutput);
        }

        /// <summary>
        /// Tell the controllers to trigger their digital Actions.
        /// </summary>
        /// <param name="digitalActions">The action to trigger</param>
        public void FormDigitalOutput_DigitalActionTriggered(AccessControlActions digitalActions)
        {
            if (digitalActions == null)
                return;

            Builder.CoordinatorAccessControl.TriggerActions(digitalActions);
        }

        /// <summary>
        /// Add a control panel manually to a panel folder.
        /// </summary>
        public void Navigator_AccessControlPanelFolderAddPanelManually(TreeNode parentNode)
        {
            AccessControlPanelAddPanelManually(parentNode);
        }

        /// <summary>
        /// Add a control panel via discovery to a panel folder.
        /// </summary>
        public void Navigator_AccessControlPanelFolderAddPanelViaDiscovery(TreeNode parentNode)
        {
            AccessControlPanelAddPanelViaDiscovery(parentNode);
        }

        /// <summary>
        /// Add a folder to the system navigator as a child of the given node.
        /// </summary>
        public void Navigator_AccessControllersAddFolder(TreeNode parentNode)
        {
            // verify permissions
            if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.ModifyConfiguration))
                return;

            // The folder is stored and permissions are applied before its tree node is created.
            var panelFolder = AccessControlPanelFolderAdd(parentNode);
            TreeNode newNode = _navigator.AccessControlPanelFolderAdd(parentNode, panelFolder);
            // The parent is expanded so the new node is visible before label editing starts on it.
            parentNode.Expand();
            // start editing
            _navigator.SelectedNode = newNode;
            _navigator.SelectedNode.BeginEdit();
        }

        private AccessControlPanelFolder AccessControlPanelFolderAdd(TreeNode parentNode)
        {
            // A folder created directly under the top-level panels node has no parent folder
            // (null).
            AccessControlPanelFolder parentFolder =
                (parentNode == treeNodeAccessControlPanels) ? null : parentNode.Tag as AccessControlPanelFolder;

            // create new folder
            var panelFolder = new AccessControlPanelFolder();
            {
                panelFolder.Parent = parentFolder;
                panelFolder.Title = GetNextAvailableAccessControlPanelFolderTitle();
            }
            Builder.CoordinatorDataStore.AccessControlPanelFolderAdd(panelFolder);
            //set right after add to store, as in-memory objects are used after this.
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();

            return panelFolder;
        }

        private void AccessControlPanelFolderAdd(AccessControlPanelFolder panelFolder, TreeNode parentNode)
        {
            // A folder is shown if it contains at least one panel the user can access, or if the
            // user may modify that folder.
            if (!IsAnyControlPanelAccessibleToUser(panelFolder) &&
                !Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccsessControlPanelFolder, panelFolder.Id, PermissionCodeEnum.ModifyConfiguration))
            {
                return;
            }
            _navigator.AccessControlPanelFolderAdd(parentNode, panelFolder);
        }

        private string GetNextAvailableAccessControlPanelFolderTitle()
        {
            string defaultTitle = CoordinatorText.GetText(TextId.FOLDER_NAME_DEFAULT);
            string folderTitle;
            // check for existing folder names
            for (int i = 1; i < 10000; i++)
            {
                folderTitle = defaultTitle + " " + i.ToString();
                if (!Builder.CoordinatorDataStore.AccessControlPanelFolderTitleExists(folderTitle))
                    return folderTitle;
            }

            throw new Exception("fix me");
        }

        protected void AccessControlPanelFoldersAdd(TreeNode parentNode)
        {
            // A null node means the root: only parentless folders are loaded, and they attach
            // under the access-control node.
            AccessControlPanelFolder parentFolder = (parentNode == null) ? null : parentNode.Tag as AccessControlPanelFolder;
            if (parentNode == null)
                parentNode = _navigator.TreeNodeAccessControl;

            foreach (AccessControlPanelFolder childFolder in Builder.CoordinatorDataStore.AccessControlPanelFolderGetChildren(parentFolder))
            {
                AccessControlPanelFoldersAdd(childFolder, parentNode);
            }
        }

        private void AccessControlPanelFoldersAdd(AccessControlPanelFolder acpFolder, TreeNode parentNode)
        {
            // This uses the same visibility rule as a single folder add. A hidden folder also
            // hides its whole subtree, because the recursion below never runs for it.
            if (!IsAnyControlPanelAccessibleToUser(acpFolder) &&
                !Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.AccsessControlPanelFolder, acpFolder.Id, PermissionCodeEnum.ModifyConfiguration))
            {
                return;
            }
            TreeNode panelFolderNode = _navigator.AccessControlPanelFolderAdd(parentNode, acpFolder);
            // add child folder nodes
            AccessControlPanelsAdd(panelFolderNode);
            AccessControlPanelFoldersAdd(panelFolderNode);
        }

        /// <summary>
        /// Add an existing folder and children to the system navigator.
        /// </summary>
        /// <param name="panelFolder"></param>
        private void AccessControlPanelFolderAddWithPanels(AccessControlPanelFolder panelFolder)
        {
            // Existing folders are attached under the top-level panels node, together with their
            // panels and subfolders.
            AccessControlPanelFoldersAdd(panelFolder, treeNodeAccessControlPanels);
        }

        /// <summary>
        /// Add a panel folder to the navigator as a child of the type folder.
        /// </summary>
        public void Navigator_AccessControlPanelFolderAddFolder(TreeNode parentNode)
        {
            var panelFolder = AccessControlPanelFolderAdd(parentNode);
            TreeNode newNode = _navigator.AccessControlPanelFolderAdd(parentNode, panelFolder);
            parentNode.Expand();
            // start editing
            _navigator.SelectedNode = newNode;
            _navigator.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Delete a folder.
        /// </summary>
        public void Navigator_AccessControlPanelFolderDeleteFolder(TreeNode node)
        {
            string caption = CoordinatorText.GetText(TextId.CAPTION_DELETE_SITE);
            DialogResult result = MessageBox.Show(
                string.Format(
                    CoordinatorText.GetText(TextId.DELETE_ACCESS_CONTROL_PANEL_FOLDER_PROMPT)),
                caption,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            AccessControlPanelFolderDelete(node);
        }

        /// <summary>
        /// Delete multiple control panel folders
        /// </summary>
        public void Navigator_AccessControlPanelFolderDeleteFolders(List<TreeNode> nodes)
        {
            string caption = CoordinatorText.GetText(TextId.CAPTION_DELETE_SITE);
            DialogResult result = MessageBox.Show(
                string.Format(CoordinatorText.GetText(TextId.DELETE_ACCESS_CONTROL_PANEL_FOLDERS_PROMPT)), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
                return;

            // The loop runs over a copy of the list, so it is unaffected if the list changes while
            // nodes are deleted.
            foreach (TreeNode node in nodes.ToArray())
                AccessControlPanelFolderDelete(node);
        }

        /// <summary>
        /// Delete a control panel folder.
        /// </summary>
        private void AccessControlPanelFolderDelete(TreeNode node)
        {
            // Note: deleting a panel folder also deletes sub folders and the controllers they contain. 
            // Tree view functionality which removes children nodes is also automatic.
            AccessControlPanelFolder panelFolder = node.Tag as AccessControlPanelFolder;

            // delete all panels in folder
            AccessControlPanelFolderDeletePanels(panelFolder);

            // remove from model
            Builder.CoordinatorDataStore.AccessControlPanelFolderDelete(panelFolder);

            // remove all child folder nodes 
            _navigator.AccessControlPanelFolderDelete(node);
        }

        /// <summary>
        /// This recurses through every subfolder, so every panel in the subtree is removed before
        /// the folder is deleted from the store.
        /// </summary>
        private void AccessControlPanelFolderDeletePanels(AccessControlPanelFolder panelFolder)
        {
            foreach (AccessControlPanel panel in panelFolder.Panels)
            {
                AccessControlPanelRemove(panel);
            }

            foreach (AccessControlPanelFolder childPanelFolder in Builder.CoordinatorDataStore.AccessControlPanelFolderGetChildren(panelFolder))
            {
                AccessControlPanelFolderDeletePanels(childPanelFolder);
            }
        }

        private void AccessControlPanelRemove(AccessControlPanel panel)
        {
            // The panel is removed from maps first, then disconnected, then audited. The audit
            // record uses the panel's address and title.
            Builder.CoordinatorMap.AccessControlPanel_Delete(panel);
            Builder.CoordinatorAccessControl.DisconnectSync(panel);

            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.AccessControlPanel, panel.Address, string.Format(ClientText.AUDIT_HISTORY_AC_PANEL_DELETED, panel.Title));

            // Notifications are stopped here only in standalone mode.
            if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode == true)
            {
                var lstPanels = new List<AccessControlPanel>(){ panel };
                Builder.CoordinatorServer.NotificationProcessor.NotificationStop(lstPanels);
            } 
        }

        /// <summary>
        /// Folder title changed. Update the real model.
        /// </summary>
        public string Navigator_AccessControlPanelFolderTitleEdited(TreeNode node, AccessControlPanelFolder folder, string newName)
        {
            string oldTitle = folder.Title;

            // Titles are limited to 50 characters. Because the comparison ignores case, a rename
            // that changes only letter case is not saved to the store.
            folder.Title = NodeTextEdited(node, folder.Title, newName, 50);
            if (oldTitle.Equals(folder.Title, StringComparison.InvariantCultureIgnoreCase))
                return folder.Title;

            // alter Data Store
            try
            {
                Builder.CoordinatorDataStore.AccessControlPanelFolderUpdate(folder);
                return folder.Title;
            }
            catch (DuplicateTitleException)
            {
                // When the title is a duplicate, the in-memory title is restored so the model
                // matches the store.
                folder.Title = oldTitle;
                string caption = CoordinatorText.GetText(TextId.ERROR);
                MessageBox.Show(CoordinatorText.GetText(TextId.FOLDER_ALREADY_EXISTS), caption);
                return folder.Title;
            }
        }

        public void Navigator_AccessControlPanelFolderMoved(TreeNode node, AccessControlPanelFolder acpFolder)
        {
            Builder.CoordinatorDataStore.AccessControlPanelFolderUpdate(acpFolder);
        }

        private void accessControlPanelFolderMovedUnlockAllDoors(TreeNode node)
        {
            DoorsUnlock(node);
        }

        private void accessControlPanelFolderMovedLockoutAllDoors(TreeNode node)
        {
            DoorsLockOut(node);
        }

        private void accessControlPanelFolderMovedReinstateAllDoors(TreeNode node)
        {
            DoorsReinstate(node);
        }

        public TreeNode AccessControlPanelsNodeAdd()
        {
            // The field is reassigned here, so later adds attach under this new node.
            treeNodeAccessControlPanels = Navigator.AccessControlPanelsNodeAdd();

            AccessControlPanelFoldersAdd(null);
            AccessControlPanelsAdd(null);

            return treeNodeAccessControlPanels;
        }

        /// <summary>
        /// Populate the treeview with the controllers.
        /// </summary>
        /// <seealso cref="Builder.CoordinatorAccessControl.ConnectSync" />
        public void AccessControlPanelsPopulate()
        {
            // Each panel is connected synchronously in turn, so this loop blocks until every panel
            // has been tried.
            foreach (AccessControlPanel panel in Builder.CoordinatorDataStore.AccessControlPanels)
            {
                // attempt connecting all panels synchronously
                Builder.CoordinatorAccessControl.ConnectSync(panel);

                // The configuration is reloaded only for a panel that came online.
                if (panel.IsOnline)
                {
                    // in case the offline device was replaced with another online device...
                    Builder.CoordinatorAccessControl.ConfigurationPanelRetrieve(panel);
                }

                Navigator.AccessControlPanelAdd(null, panel, true);
                Builder.CoordinatorNavigator.AddAccessPanelToDeviceManager(panel);
                
            }
        }

        /// <summary>
        /// Populate the treeview with the controllers and folders.
        /// </summary>
        /// <seealso cref="Builder.CoordinatorAccessControl.ConnectSync" />
        public void AccessControlsPopulate()
        {
            treeNodeAccessControlPanels = _navigator.AccessControlPanelsNodeAdd();
            AccessControlPanelFoldersAdd(null);
            AccessControlPanelsAdd(null);
            treeNodeAccessControlPanels.Expand();
        }

        /// <summary>
        /// Add panels in data store to navigator
        /// All panels are located in folders.
        /// </summary>
        /// <param name="parentNode">What tree node the panels will be added in.</param>
        private void AccessControlPanelsAdd(TreeNode parentNode)
        {
            // BeginUpdate must be paired with the EndUpdate below, or the tree stops repainting.
            _navigator.TreeView.BeginUpdate();

            AccessControlPanelFolder panelFolder = null;
            if (parentNode != null)
            {
                // The access-control root node stands for the top level, so its folder stays null
                // and root panels are loaded.
                if (parentNode != _navigator.TreeNodeAccessControl)
                    panelFolder = _navigator.AccessControlPanelFolderGet(parentNode);
            }
            if (parentNode == null)
                parentNode = _navigator.TreeNodeAccessControl;

            foreach (var  panel in Builder.CoordinatorDataStore.AcpGetChildren(panelFolder))
            {
                AccessControlPanelAdd(panel, parentNode);
            }
            _navigator.TreeView.EndUpdate();
        }

        /// <summary>
        /// Add a panel to the navigator. If the panel was not recognized/there was no response from the unit
        /// The panel is added and all user authorized features will be disabled
        /// </summary>
        /// <param name="panel">Panel to add to the navigator</param>
        /// <param name="parentNode">What tree node the panel will be added in.</param>
        private void AccessControlPanelAdd(AccessControlPanel panel, TreeNode parentNode)
        {
            // A negative Id marks a panel not yet saved, which needs the general
            // modify-configuration permission. A saved panel is checked against its own access.
            if (panel.Id < 0) // access panel not saved in DB, need to Verify permissions to add a new consol panel (physical device)
            {
                if (!UserHasPermission(PermissionCodeEnum.ModifyConfiguration))
                    return;
            }
            else // Existed access panel
            {
                if (!IsControlPanelAccessibleToUser(panel))
                    return;
            }

            // The connect runs in the background, so the node is added right away, before the
            // panel's online status is known.
            DoAccessPanelConnect(panel);
            AccessControlPanelAddDo(panel, parentNode);
        }
        /// <summary>
        /// Do the accesspanel connect asynchronously
        /// </summary>
        /// <param name="panel">Panel object</param>
        private void DoAccessPanelConnect(AccessControlPanel panel)
        {
            using (var backgroundWorker = new BackgroundWorker())
            {
                backgroundWorker.DoWork += AccessPanelConnectWorker_DoWork;
                backgroundWorker.RunWorkerCompleted += AccessPanelConnectWorker_RunWorkerCompleted;
                backgroundWorker.RunWorkerAsync(panel);
            }
        }
        /// <summary>
        /// Connect worker has completed...
        /// </summary>
        /// <param name="sender">sender ref</param>
        /// <param name="e">arguments</param>
        private void AccessPanelConnectWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // update online status & image
            var panel = e.Result as AccessControlPanel;
            {
                // Only the offline case updates the node here. Online panels are refreshed through
                // the ping handler.
                if (!panel.IsOnline)
                    _navigator.AccessControlPanelUpdate(panel);
            }
            
            // Door markers are bound only after the connect, when the panel's doors can be looked
            // up.
            BindMarkerToDto(panel);
        }
        /// <summary>
        /// Binds the marker to door.
        /// </summary>
        /// <param name="panel">The panel.</param>
        private void BindMarkerToDto(AccessControlPanel panel)
        {
            foreach (var map in Builder.CoordinatorDataStore.Maps)
            {
                foreach (var marker in map.Markers)
                {
                    if (marker is MarkerDoor)
                    {
                        // The ParentId of a door marker holds the owning panel's Id, which is what
                        // it is compared against.
                        var doorId = (marker as MarkerDoor).ParentId;
                        if (doorId == panel.Id)
                            marker.Tag = Builder.CoordinatorDataStore.AccessControlDoorGet(doorId, marker.Id);
                    }
                }
            }
        }
        /// <summary>
        /// Connect to worker recorder do work
        /// </summary>
        /// <param name="sender">sender ref</param>
        /// <param name="e">arguments</param>
        private void AccessPanelConnectWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var panel = e.Argument as AccessControlPanel;
            Builder.CoordinatorAccessControl.ConnectSync(panel);

            // The configuration is re-read only when the panel is both online and active.
            if (panel.IsOnline && panel.IsActive)
                // in case the offline device was replaced with another online device...
                Builder.CoordinatorAccessControl.ConfigurationPanelRetrieve(panel);
            e.Result = panel;
        }
        
        TreeNode AccessControlPanelAddDo(AccessControlPanel panel, TreeNode parentNode)
        {
            // add node to TreeView
            TreeNode node = _navigator.AccessControlPanelAdd(parentNode, panel, true);
            node.Tag = panel;

            // add to data transfer object... add to folder
            AccessControlPanelFolder panelFolder = null;
            // With no parent node, the panel stays at the top level and belongs to no folder.
            if (parentNode == null)
                parentNode = treeNodeAccessControlPanels;
            else
                panelFolder = parentNode.Tag as AccessControlPanelFolder;

            // The panel is checked first so the folder never lists it twice.
            if (panelFolder != null && !panelFolder.Panels.Contains(panel))
                panelFolder.Panels.Add(panel);

            return node;
        }

        /// <summary>
        /// Delete a control panel
        /// </summary>
        /// <param name="acp">The control panel</param>
        public void AccessControlPanelDelete(AccessControlPanel acp)
        {
            // The panel is removed from the store, then from the logical view and the navigator,
            // and last from the device manager list.
            Builder.CoordinatorDataStore.AccessControlPanelDelete(acp); //delete from data store
            Builder.CoordinatorNavigator.LogicalViewDeleteAccessPanel(acp);//Logical view
            _navigator.AccessControlPanelDelete(acp); //Navigator
            // The MAC address is formatted before removal so it matches the form used in the
            // device manager list.
            string macAddress = DeviceManager.Helper.FormattedMacAddress(acp.MacAddress); //Device manager
            DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(macAddress);
        }

        public void Navigator_AccessControlPanelsAddPanelManually(TreeNode parentNode)
        {
            AccessControlPanelAddPanelManually(parentNode);
        }

        public void Navigator_AccessControlPanelsAddPanelViaDiscovery(TreeNode parentNode)
        {
            AccessControlPanelAddPanelViaDiscovery(parentNode);
        }

        /// <summary>
        /// Add access panel via discovery
        /// </summary>
        /// <param name="parentNode"></param>
        public void AccessControlPanelAddPanelViaDiscovery(TreeNode parentNode)
        {
            var panelFolder = _navigator.AccessControlPanelFolderGet(parentNode);
            // Discovery opens only if the user may add a panel to this folder, or to the root when
            // no folder is selected.
            if (!IsUserAuthorizedToAddControlPanel(panelFolder)) return;

            using (var form = new FormDeviceDiscovery())
            {
                form.ClearGridSelection();
                form.ShowFullView = false;
                form.FilterDevice = DeviceType.TruPortal;
                // -1 stands for no folder, meaning panels are added at the top level.
                form.FolderId = panelFolder == null ? -1 : panelFolder.Id;
                form.ShowDialog(Builder.FormMain);
            }
        }

        #region Private
        /// <summary>
        /// Prompt the user for the password for the control panel
        /// </summary>
        /// <param name="device">Device object</param>
        /// <param name="count">How many devices were added in bulk (to show/hide reuse password)</param>
        /// <param name="username">Username returned from prompt</param>
        /// <param name="password">Password return from prompt</param>
        /// <param name="reusePassword">Flag: Indicate whether the password is reused for the other devices</param>
        /// <returns>Status of the action</returns>
        private bool DiscoveredAccessPanelPasswordPrompt(AccessControlPanel device, int count, out string username, out string password, out bool reusePassword)
        {
            // The out values default to the device's current credentials, so a cancelled prompt
            // returns them unchanged.
            password = device.Password;
            reusePassword = false;
            username = device.UserName;

            using (var form = new FormUserCredentials())
            {
                // The option to reuse the password is offered only when more than one device is
                // being added.
                form.EnableSavePassword = count > 1;
                var dev = new DeviceManager.Device(); 
                dev.IPAddress = device.Address;
                dev.SerialNumber = device.SerialNumber;
                dev.Username = device.UserName;
                dev.Password = device.Password;
                dev.Model = device.Model;
                dev.UseSSL = device.UseSsl;
                
                form.Device = dev;
                form.UseSSL = device.UseSsl;

                // Check if a prompt needs to shows            
                if (form.ShowDialog(Builder.FormMain) == DialogResult.OK)
                {
                    password = form.Password;
                    reusePassword = form.SavePassword;
                    device.UserName = form.Username;
                    // Credentials and the SSL choice are written back to the device only when the
                    // user confirms with OK.
                    device.Password = form.Password;
                    username = form.Username;
                    device.UseSsl = form.UseSSL;

                    return true;
                }

                return false;
            }
        }
        #endregion
        #endregion
    }
}
