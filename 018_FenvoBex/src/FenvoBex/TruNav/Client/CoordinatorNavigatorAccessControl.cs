/*
 * Handles navigator-tree actions for access control panels and their doors. Most actions ask the
 * operator to confirm, then pass the model object held in a tree node's Tag to the access control
 * coordinator, the data store, the map and the navigator. Door commands act on one panel, on every
 * panel in a folder and its descendant folders, or on every panel in the data store. The folder
 * and all-panel variants skip a panel that is offline, or any panel when the user lacks the door
 * permission, and show that panel's title in the status bar. Adding a panel, manually or from
 * discovery, goes through one shared path that connects synchronously, builds the tree node,
 * records the panel, audits the change and registers the panel with the device manager.
 */
namespace FenvoBex.TruNav.Client
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using DeviceManager;
    using FenvoBex.TruNav.Common;

    /// <summary>
    /// Coordinator to manage the navigator.
    /// </summary>
    public partial class CoordinatorNavigator
    {
        /// <summary>
        /// Handles the AccessControlDoorShowInMap event of the Navigator.
        /// </summary>
        /// <param name="node">
        /// The node.
        /// </param>
        public void Navigator_AccessControlDoorShowInMap(TreeNode node)
        {
            // The Tag is cast with "as", so a node whose Tag is not a door passes null to the map
            // coordinator.
            Builder.CoordinatorMap.Door_ShowInMap(node.Tag as AccessControlDoor);
        }

        /// <summary>
        /// Unlocks the doors.
        /// </summary>
        /// <param name="parentNode">
        /// The parent node.
        /// </param>
        public void DoorsUnlock(TreeNode parentNode)
        {
            // Any exception from the coordinator, or from reading Doors when the node's Tag is not
            // a panel, is logged and shown to the operator instead of reaching the tree event.
            try
            {
                string question = CoordinatorText.GetText(TextId.UnlockAllAccessPanelDoorsPrompt);
                string title = CoordinatorText.GetText(TextId.StatusConnecting);
                DialogResult result = MessageBox.Show(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Any answer other than Yes, including closing the box, cancels before the panel
                // is touched.
                if (result != DialogResult.Yes)
                {
                    return;
                }

                AccessControlPanel panel = parentNode.Tag as AccessControlPanel;
                // The unlock is sent for the whole panel in one coordinator call, not door by
                // door.
                Builder.CoordinatorAccessControl.DoorsUnlock(panel);
                foreach (AccessControlDoor door in panel.Doors)
                {
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.EventAlarmTitle));
            }
        }

        /// <summary>
        /// Confirms once, then reinstates doors on every panel under the folder node, recursing
        /// into child folders. Unlike the single-panel handlers there is no try/catch here, so an
        /// exception from the coordinator or data store reaches the caller.
        /// </summary>
        public void AllFolderDoorsReinstate(TreeNode parentNode)
        {
            // Ask operator to verify that all panels should be reinstated
            string question = CoordinatorText.GetText(TextId.ReinstateAllFolderPanelDoorsPrompt);
            string title = CoordinatorText.GetText(TextId.StatusConnecting);
            DialogResult result = MessageBox.Show(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                return;
            }

            // The node's Tag must be an AccessControlPanelFolder, because the recursion reads its
            // Panels directly.
            AccessControlPanelFolder parentFolder = parentNode.Tag as AccessControlPanelFolder;
            DoorsReinstateForFolder(parentFolder);
        }

        /// <summary>
        /// Walks the folder tree depth first: the panels of this folder come before any child
        /// folder. For example, folder A holds P1 (online) and P2 (offline), and its child B holds
        /// P3. With permission granted, P1 is reinstated, P2 is reported in the status bar, and
        /// then P3 is reinstated.
        /// </summary>
        private void DoorsReinstateForFolder(AccessControlPanelFolder parentFolder)
        {
            foreach (AccessControlPanel panel in parentFolder.Panels)
            {
                // A new builder is created for each panel, so each status message holds only the
                // current panel's title with a trailing comma, such as "Lobby,".
                StringBuilder message = new StringBuilder();

                // A panel is skipped when it is offline or when the current user lacks the
                // permission. The permission is checked again for each panel, so a user without it
                // gets one status message per panel and no commands are sent.
                if (!panel.IsOnline || !UserHasPermission(PermissionCodeEnum.AccessControlDoorInstate))
                {
                    _ = message.Append(panel.Title).Append(',');
                    // The builder's text fills the placeholder of the resource format string.
                    Builder.FormMain.ShowStatusMessage(string.Format(Properties.Resources.UnableToLockoutDoorsMultiple, message));
                    continue;
                }

                Builder.CoordinatorAccessControl.DoorsReinstate(panel);
                foreach (AccessControlDoor door in panel.Doors)
                {
                }
            }

            // Child folders come from the data store rather than from the folder object, so the
            // recursion follows the hierarchy that the store holds.
            List<AccessControlPanelFolder> childFolders = Builder.CoordinatorDataStore.AccessControlPanelFolderGetChildren(parentFolder);
            foreach (AccessControlPanelFolder childFolder in childFolders)
            {
                DoorsReinstateForFolder(childFolder);
            }
        }

        /// <summary>
        /// The lockout counterpart of AllFolderDoorsReinstate: it confirms once, then recurses
        /// through the folder's panels and child folders without a try/catch.
        /// </summary>
        public void AllFolderDoorsLockout(TreeNode parentNode)
        {
            // Ask operator to verify that all panels should be locked out
            string question = CoordinatorText.GetText(TextId.LockoutAllFolderPanelDoorsPrompt);
            string title = CoordinatorText.GetText(TextId.StatusConnecting);
            DialogResult result = MessageBox.Show(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                return;
            }

            AccessControlPanelFolder parentFolder = parentNode.Tag as AccessControlPanelFolder;
            DoorsLockoutForFolder(parentFolder);
        }

        /// <summary>
        /// Same depth-first walk and skip rules as DoorsReinstateForFolder, but it sends a lockout
        /// for each eligible panel.
        /// </summary>
        private void DoorsLockoutForFolder(AccessControlPanelFolder parentFolder)
        {
            foreach (AccessControlPanel panel in parentFolder.Panels)
            {
                StringBuilder message = new StringBuilder();

                if (!panel.IsOnline || !UserHasPermission(PermissionCodeEnum.AccessControlDoorInstate))
                {
                    message.Append(panel.Title).Append(',');
                    Builder.FormMain.ShowStatusMessage(string.Format(Properties.Resources.UnableToLockoutDoorsMultiple, message));
                    continue;
                }

                Builder.CoordinatorAccessControl.DoorsLockOut(panel);
                foreach (AccessControlDoor door in panel.Doors)
                {
                }
            }

            List<AccessControlPanelFolder> childFolders = Builder.CoordinatorDataStore.AccessControlPanelFolderGetChildren(parentFolder);
            foreach (AccessControlPanelFolder childFolder in childFolders)
            {
                DoorsLockoutForFolder(childFolder);
            }
        }

        /// <summary>
        /// Lock out doors.
        /// </summary>
        /// <param name="parentNode">
        /// The parent node.
        /// </param>
        public void DoorsLockOut(TreeNode parentNode)
        {
            // Exceptions, including a node whose Tag is not a panel, are logged and shown rather
            // than propagated.
            try
            {
                string question = CoordinatorText.GetText(TextId.LockoutAllAccessPanelDoorsPrompt);
                string title = CoordinatorText.GetText(TextId.StatusConnecting);
                DialogResult result = MessageBox.Show(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                {
                    return;
                }

                AccessControlPanel panel = parentNode.Tag as AccessControlPanel;
                // The lockout is issued once for the whole panel.
                Builder.CoordinatorAccessControl.DoorsLockOut(panel);
                foreach (AccessControlDoor door in panel.Doors)
                {
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.EventAlarmTitle));
            }
        }

        /// <summary>
        /// Reinstates the doors.
        /// </summary>
        /// <param name="parentNode">
        /// The parent node.
        /// </param>
        public void DoorsReinstate(TreeNode parentNode)
        {
            // Exceptions, including a node whose Tag is not a panel, are logged and shown rather
            // than propagated.
            try
            {
                string question = CoordinatorText.GetText(TextId.ReinstateAllAccessPanelDoorsPrompt);
                string title = CoordinatorText.GetText(TextId.StatusConnecting);
                DialogResult result = MessageBox.Show(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                {
                    return;
                }

                AccessControlPanel panel = parentNode.Tag as AccessControlPanel;
                // The reinstate is issued once for the whole panel.
                Builder.CoordinatorAccessControl.DoorsReinstate(panel);
                foreach (AccessControlDoor door in panel.Doors)
                {
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.EventAlarmTitle));
            }
        }

        /// <summary>
        /// Reinstate all access panel doors.
        /// </summary>
        /// <param name="parentNode">
        /// The parent node.
        /// </param>
        public void AllDoorsReinstate(TreeNode parentNode)
        {
            // The parentNode argument is not read. The command covers every panel in the data
            // store's panel list, whichever node was clicked.
            try
            {
                // Ask operator to verify that all panels should be reinstated
                string question = CoordinatorText.GetText(TextId.ReinstateAllFolderPanelDoorsPrompt);
                string title = CoordinatorText.GetText(TextId.StatusConnecting);
                DialogResult result = MessageBox.Show(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                {
                    return;
                }

                List<AccessControlPanel> panelList = Builder.CoordinatorDataStore.AccessControlPanels;
                // This builder is shared across the loop, so each skipped title is appended to the
                // earlier ones. For example, offline panels "A" and then "B" produce status texts
                // "A," and then "A,B,".
                StringBuilder message = new StringBuilder();

                foreach (AccessControlPanel panel in panelList)
                {
                    if (!panel.IsOnline || !UserHasPermission(PermissionCodeEnum.AccessControlDoorInstate))
                    {
                        _ = message.Append(panel.Title).Append(',');
                        // This status message uses the DoorsOffline resource, while the lockout
                        // variant below uses UnableToLockoutDoors.
                        Builder.FormMain.ShowStatusMessage(string.Format(Properties.Resources.DoorsOfflineMsgMultiple, message));
                        continue;
                    }

                    Builder.CoordinatorAccessControl.DoorsReinstate(panel);
                    foreach (AccessControlDoor door in panel.Doors)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.EventAlarmTitle));
            }
        }

        /// <summary>
        /// Lockout all doors.
        /// </summary>
        /// <param name="parentNode">
        /// The parent node.
        /// </param>
        public void AllDoorsLockout(TreeNode parentNode)
        {
            try
            {
                // Ask operator to verify that all panels should be locked out
                string question = CoordinatorText.GetText(TextId.LockoutAllFolderPanelDoorsPrompt);
                string title = CoordinatorText.GetText(TextId.StatusConnecting);
                DialogResult result = MessageBox.Show(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                {
                    return;
                }

                // Every panel in the data store is processed, regardless of the node that was
                // clicked.
                List<AccessControlPanel> panelList = Builder.CoordinatorDataStore.AccessControlPanels;
                // Shared across the loop, so skipped titles accumulate in the same way as in
                // AllDoorsReinstate.
                StringBuilder message = new StringBuilder();

                foreach (AccessControlPanel panel in panelList)
                {
                    if (!panel.IsOnline || !UserHasPermission(PermissionCodeEnum.AccessControlDoorInstate))
                    {
                        _ = message.Append(panel.Title).Append(',');
                        Builder.FormMain.ShowStatusMessage(string.Format(Properties.Resources.UnableToLockoutDoorsMultiple, message));
                        continue;
                    }

                    Builder.CoordinatorAccessControl.DoorsLockOut(panel);
                    foreach (AccessControlDoor door in panel.Doors)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.EventAlarmTitle));
            }
        }

        /// <summary>
        /// Builds a list of panels from the clicked node and loads each panel's persons and access
        /// groups. It then hands the list to the user-access dialog and shows it modally. The
        /// access control root node selects every stored panel, a folder node selects all panels in
        /// it and its descendants, and any other node contributes the panel in its Tag.
        /// </summary>
        public void AccessControlPanelConfigureUserAccess(TreeNode node)
        {
            try
            {
                // A null node returns before the dialog is created.
                if (node == null)
                {
                    return;
                }

                AccessControlPanel panel = node.Tag as AccessControlPanel;

                using (FormAccessControlUserConfig dialog = new FormAccessControlUserConfig())
                {
                    // Starts empty, so the branches below either replace it or add the single
                    // panel.
                    List<AccessControlPanel> panelList = new List<AccessControlPanel>();
                    if ((node == null) || (node == this._navigator.TreeNodeAccessControl))
                    {
                        panelList = Builder.CoordinatorDataStore.AccessControlPanels;
                    }
                    else
                    {
                        // When this returns null, the node is treated as a single panel node and
                        // its Tag is added as is.
                        AccessControlPanelFolder acpFolder = this._navigator.AccessControlPanelFolderGet(node);
                        if (acpFolder != null)
                        {
                            panelList = GetAllPanelsFromFolder(acpFolder);
                        }
                        else
                        {
                            panel = node.Tag as AccessControlPanel;
                            panelList.Add(panel);
                        }
                    }

                    // Each panel's data is retrieved synchronously in the loop below, so the wait
                    // cursor covers that whole stretch.
                    Cursor.Current = Cursors.WaitCursor;

                    foreach (AccessControlPanel setPanel in panelList)
                    {
                        // Persons are populated and the access groups are stored in AccessLevels
                        // before AddPersons runs, so the dialog sees both for each panel.
                        Builder.CoordinatorAccessControl.PanelPersonsPopulate(setPanel);
                        List<AccessPanelGroup> accessGroups = Builder.CoordinatorAccessControl.PanelAccessGroupsRetrieve(setPanel);
                        setPanel.AccessLevels = accessGroups;

                        dialog.AddPersons(setPanel);
                    }

                    // Set the right pointer back
                    Cursor.Current = Cursors.Default;

                    // Set up the dialog
                    dialog.SelectedPanels = panelList;
                    // The dialog's site name is the clicked node's display text, such as the
                    // folder name or the panel title.
                    dialog.SiteName = node.Text;
                    dialog.PopulateData();

                    _ = dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown with the user-access title and are not sent to
                // CoordinatorLogging.
                _ = MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.ConfigUserAccess));
            }
        }

        /// <summary>
        /// Returns the folder's own panels first, then each child folder's panels, recursively. For
        /// example, A{P1,P2} with children B{P3} and C{P4} gives [P1,P2,P3,P4]. A panel reached
        /// through two folders would appear twice, because nothing removes duplicates.
        /// </summary>
        private List<AccessControlPanel> GetAllPanelsFromFolder(AccessControlPanelFolder acpFolder)
        {
            List<AccessControlPanel> panelList = new List<AccessControlPanel>();
            foreach (AccessControlPanel panel in acpFolder.Panels)
            {
                panelList.Add(panel);
            }
            foreach (AccessControlPanelFolder child in Builder.CoordinatorDataStore.AccessControlPanelFolderGetChildren(acpFolder))
            {
                panelList.AddRange(GetAllPanelsFromFolder(child));
            }

            return panelList;
        }

        /// <summary>
        /// Handles the AccessControlPanelAddPanel event of the Navigator.
        /// </summary>
        /// <param name="parentNode">
        /// The node.
        /// </param>
        public TreeNode AccessControlPanelAddPanelManually(TreeNode parentNode)
        {
            // A null parent returns null before the dialog is shown, so this path never reaches
            // the null fallback in AccessControlPanelAddPanelSilently.
            if (parentNode == null)
            {
                return null;
            }

            // The null argument opens the dialog for a new panel. The dialog is disposed when the
            // using block ends, after the shared add path returns.
            using (FormAccessControlPanelProperties dialog = new FormAccessControlPanelProperties(null))
            {
                DialogResult result = dialog.ShowDialog();

                if (result != DialogResult.OK)
                {
                    return null;
                }

                // Create a new panel
                AccessControlPanel panel = new AccessControlPanel();
                // Fields the dialog does not collect get fixed values: the Ac2000Wf type and
                // model, not-applicable serial and firmware, the builder's manufacturer title and
                // PhysicalAddress.None as the MAC.
                panel.Type = AccessControlPanelType.Ac2000Wf;
                panel.Title = dialog.PanelTitle;
                panel.Address = dialog.PanelAddress;
                panel.Port = dialog.PanelPort;
                panel.UserName = dialog.UserName;
                panel.Password = dialog.Password;
                panel.UseSsl = dialog.UseSsl;
                panel.Model = Properties.Resources.AccessControlPanelModelAc2000Wf;
                panel.SerialNumber = Properties.Resources.NotApplicable;
                panel.FirmwareVersion = Properties.Resources.NotApplicable;
                panel.Manufacturer = Builder.ManufacturerTitle;
                panel.MacAddress = System.Net.NetworkInformation.PhysicalAddress.None;

                // Manual entry then joins the same path used by discovery.
                return AccessControlPanelAddPanelSilently(parentNode, panel);
            }
        }

        /// <summary>
        /// Handles the AccessControlPanelAddPanel event of the Navigator.
        /// </summary>
        /// <param name="parentNode">
        /// The node.
        /// </param>
        /// <param name="panel">
        /// The panel.
        /// </param>
        private TreeNode AccessControlPanelAddPanelSilently(TreeNode parentNode, AccessControlPanel panel)
        {
            // Calling form may have missed the acPanels node
            if (parentNode == null)
            {
                // A null parent falls back to the panels root node, so the tree insert below
                // always has a parent.
                parentNode = this.treeNodeAccessControlPanels;
            }

            // Connect to the panel from the user's settings, not the site panels settings
            Builder.CoordinatorAccessControl.ConnectSync(panel);

            TreeNode panelNode;
            // Configuration is retrieved only when the connection left the panel both online and
            // active. Otherwise the operator is told the panel did not connect, but the panel is
            // still added below.
            if (panel.IsOnline && panel.IsActive)
            {
                Builder.CoordinatorAccessControl.ConfigurationPanelRetrieve(panel);
            }
            else
            {
                // Clears the status bar before the modal message appears.
                Builder.FormMain.ShowStatusMessage(string.Empty);
                string message = string.Format(CoordinatorText.GetText(TextId.AccessControlPanelNotConnected), panel.Title);
                string title = CoordinatorText.GetText(TextId.EventAlarmTitle);

                MessageBox.Show(message, title);
            }

            // The tree node is created whatever the connection result, then the parent is expanded
            // and the new node selected.
            panelNode = this.Navigator.AccessControlPanelAdd(parentNode, panel, true);
            parentNode.Expand();
            _navigator.SelectedNode = panelNode;

            // Folder membership is recorded only when the parent node's Tag is a folder. A panel
            // added under the root node belongs to no folder.
            AccessControlPanelFolder parentFolder = parentNode.Tag as AccessControlPanelFolder;
            if (parentFolder != null)
            {
                parentFolder.Panels.Add(panel);
            }

            // On this path the panel is written to the data store only when it is not online.
            if (!panel.IsOnline)
            {
                Builder.CoordinatorDataStore.AccessControlPanelAdd(panel);
            }

            // Assigned panels start with no permission for a new user or group.
            // If a user or group is created after a panel has been assigned, 
            // that panel gets disabled.  Applies to all panel types.
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();

            // The audit entry is keyed by the panel address and names the panel title.
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, panel.Address, string.Format(Properties.Resources.AuditAddAccessDevice, panel.Title));

            // Add all doors
            foreach (AccessControlDoor door in panel.Doors)
            {
                // Doors loaded during configuration retrieval get a back-reference to their panel
                // and its Id. Code that walks from a door to its panel relies on this.
                door.Panel = panel;
                door.ParentId = panel.Id;
            }

            // Check the requirement for notification
            if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode && panel.IsOnline)
            {
                List<AccessControlPanel> accessControlPanels = new List<AccessControlPanel>() { panel };
                // In standalone mode, notifications start only for a panel that ended up online.
                Builder.CoordinatorServer.NotificationProcessor.NotificationsStart(accessControlPanels);
            }

            // Registration with the device manager is the last step, after the tree, store and
            // audit updates.
            AddAccessPanelToDeviceManager(panel);

            return panelNode;
        }

        /// <summary>
        /// Adds the panel via discovery and attempts a connection the panel, silently.
        /// </summary>
        /// <param name="parentNode">
        /// The parent node.
        /// </param>
        /// <param name="panel">
        /// The panel.
        /// </param>
        public TreeNode AccessControlPanelAddPanelViaDiscovery(TreeNode parentNode, AccessControlPanel panel)
        {
            // Discovery passes a ready-made panel and skips the dialog. A null parentNode here
            // uses the panels root node.
            return AccessControlPanelAddPanelSilently(parentNode, panel);
        }

        /// <summary>
        /// Handles the AccessControlPanelProperties event of the Navigator.
        /// </summary>
        /// <param name="node">
        /// The node.
        /// </param>
        public void Navigator_AccessControlPanelProperties(TreeNode node)
        {
            // Nodes whose Tag is not a panel are ignored.
            AccessControlPanel panel = node.Tag as AccessControlPanel;
            if (panel == null)
            {
                return;
            }

            // The dialog is pre-filled from the panel, and the panel itself is also handed over.
            // The panel is changed only after OK.
            using (FormAccessControlPanelProperties dialog = new FormAccessControlPanelProperties(null))
            {
                dialog.PanelType = AccessControlPanelType.Ac2000Wf;
                dialog.PanelTitle = panel.Title;
                dialog.PanelAddress = panel.Address;
                dialog.PanelPort = panel.Port;
                dialog.UserName = panel.UserName;
                dialog.Password = panel.Password;
                dialog.UseSsl = panel.UseSsl;
                dialog.Panel = panel;

                if (Builder.CoordinatorDataStore.IsServerOffline)
                {
                    // When the server is offline, the dialog is switched into its remote-offline
                    // state before it is shown.
                    dialog.SetRemoteOffline();
                }

                DialogResult result = dialog.ShowDialog();

                if (result != DialogResult.OK)
                {
                    return;
                }

                // Reconnect if any connection or credential parameters changed
                bool bAddressChanged = panel.Address != dialog.PanelAddress 
                    || panel.Port != dialog.PanelPort 
                    || panel.UseSsl != dialog.UseSsl;
                bool bCredentialsChanged = panel.UserName != dialog.UserName 
                    || panel.Password != dialog.Password
                    || panel.UseSsl != dialog.UseSsl;

                if (bCredentialsChanged || bAddressChanged)
                {
                    // Before reconnecting, the panel is marked offline, its node gets the offline
                    // image, and its child door nodes are cleared so stale doors are not shown.
                    panel.IsOnline = false;
                    node.ImageIndex = (int)NodeImageAccessControlPanel.NodePanelOffline;
                    node.SelectedImageIndex = node.ImageIndex;
                    node.Nodes.Clear();
                }

                // Edited values are copied back on every OK, even when nothing changed.
                panel.Type = AccessControlPanelType.Ac2000Wf;
                panel.Title = dialog.PanelTitle;
                panel.Address = dialog.PanelAddress;
                panel.Port = dialog.PanelPort;
                panel.UserName = dialog.UserName;
                panel.Password = dialog.Password;
                panel.UseSsl = dialog.UseSsl;

                // Connection or credentials changed, do a sync reconnect
                if (bCredentialsChanged || bAddressChanged)
                {
                    // Connect to the panel from the user's settings, not the site panels settings
                    Builder.CoordinatorAccessControl.ConnectSync(panel);
                    // Configuration and notifications are refreshed only when the reconnect left
                    // the panel online and active.
                    if (panel.IsOnline && panel.IsActive)
                    {
                        Builder.CoordinatorAccessControl.ConfigurationPanelRetrieve(panel);
                        Builder.CoordinatorAccessControl.NotificationStart(panel);
                    }
                }

                // The store, the tree node and the logical view are updated on every OK, whether
                // or not a reconnect happened.
                Builder.CoordinatorDataStore.AccessControlPanelUpdate(panel);
                this.Navigator.AccessControlPanelUpdate(node, panel);
                this.Navigator.AccessControlPanelLogicalViewUpdate(panel);

                // Check the requirement for notification stop
                if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode && !panel.IsOnline)
                {
                    // In standalone mode, notifications stop when the panel is not online,
                    // including when the reconnect above failed.
                    List<AccessControlPanel> accessControlPanels = new List<AccessControlPanel>() { panel };
                    Builder.CoordinatorServer.NotificationProcessor.NotificationStop(accessControlPanels);
                }
            }
        }

        /// <summary>
        /// Handles the AccessControlPanelConnect event of the Navigator.
        /// </summary>
        /// <param name="node">
        /// The node.
        /// </param>
        public void Navigator_AccessControlPanelConnect(TreeNode node)
        {
            // Nodes whose Tag is not a panel are ignored.
            AccessControlPanel panel = node.Tag as AccessControlPanel;
            if (panel == null)
            {
                return;
            }

            // Connects synchronously. On failure the wait cursor is dropped, the operator is told,
            // and the method returns without touching the tree or the store.
            Builder.CoordinatorAccessControl.ConnectSync(panel);
            if (!panel.IsOnline)
            {
                // If it didn't connect immediately then refresh the screen and notify the user.
                this.UseWaitCursor = false;

                Builder.FormMain.ShowStatusMessage(string.Empty);
                string message = string.Format(CoordinatorText.GetText(TextId.AccessControlPanelNotConnected), panel.Title);
                string title = CoordinatorText.GetText(TextId.EventAlarmTitle);

                MessageBox.Show(message, title);

                return;
            }

            // On success, configuration is retrieved, and in standalone mode notifications start.
            // The tree and logical view are then refreshed, the node is expanded and selected, and
            // the panel is saved to the store last.
            Builder.CoordinatorAccessControl.ConfigurationPanelRetrieve(panel);

            // Check the requirement for notification
            if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode && panel.IsOnline)
            {
                List<AccessControlPanel> accessControlPanels = new List<AccessControlPanel>() { panel };
                Builder.CoordinatorServer.NotificationProcessor.NotificationsStart(accessControlPanels);
            }

            this.Navigator.AccessControlPanelUpdate(node, panel);
            this.Navigator.AccessControlPanelLogicalViewUpdate(panel);
            node.Expand();
            this._navigator.SelectedNode = node;

            Builder.CoordinatorDataStore.AccessControlPanelUpdate(panel);
        }

        /// <summary>
        /// Handles the AccessControlPanelConfigure event of the Navigator.
        /// </summary>
        /// <param name="node">
        /// The node.
        /// </param>
        public void Navigator_AccessControlPanelConfigure(TreeNode node)
        {
            AccessControlPanel panel = node.Tag as AccessControlPanel;
            if (panel == null)
            {
                return;
            }

            // Opens the panel's own web interface as a website tab titled with the panel's title,
            // address and port.
            Website website = new Website();
            website.Title = string.Format(Properties.Resources.WebsiteApAccessControlPanelNodeName, panel.Title, panel.Address, panel.Port);

            // An address that parses as an IP literal gets a URL built from the protocol chosen by
            // UseSsl, the address and the port. A host name or anything else is used verbatim as
            // the URL, without the port or protocol.
            if (System.Net.IPAddress.TryParse(panel.Address, out _))
            {
                website.Url = string.Format(Properties.Resources.WebsiteApUrl, panel.UseSsl ? Properties.Resources.WebsiteHttpsProtocol : Properties.Resources.WebsiteHttpProtocol, panel.Address, panel.Port);
            }
            else
            {
                website.Url = panel.Address;
            }

            // Create a new website for this access control panel
            Builder.CoordinatorViewer.SwitchToNextAvailableTab();
            // The tab is switched first so the website is added to the next available tab. The
            // clicked node goes along with the website.
            Builder.CoordinatorViewer.WebsiteAdd(website, node);

            // Opening the configuration page is audited as a configuration change.
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, panel.Address, string.Format(Properties.Resources.AuditMenuAccessDeviceConfig, panel.Title));
        }

        /// <summary>
        /// Shown modelessly with the main form as owner, so the method returns at once and several
        /// activity windows can be open.
        /// </summary>
        public void Navigator_AccessControlPanelRecentActivity(TreeNode node, AccessControlPanel panel)
        {
            Form dialog = new FormRecentActivity(panel);
            dialog.Show(Builder.FormMain);
        }

        /// <summary>
        /// Returns the title the tree should display after an in-place edit. A duplicate reported
        /// by the store, either before or during the update, keeps the old title and shows a
        /// message. A change that differs only in letter case, such as "Lobby" to "LOBBY", counts
        /// as unchanged: the store is not updated and the old text is returned.
        /// </summary>
        public string Navigator_AccessControlPanelTitleEdited(TreeNode node, AccessControlPanel panel, string newName)
        {
            AccessControlPanel tag = node.Tag as AccessControlPanel;
            if (tag == null)
            {
                return String.Empty;
            }

            if (Builder.CoordinatorDataStore.PanelTitleExists(panel, newName))
            {
                string strHeader = CoordinatorText.GetText(TextId.DuplicateTitleExistsHeader);
                MessageBox.Show(CoordinatorText.GetText(TextId.DuplicateTitleExistsMessage), strHeader);
                return tag.Title;
            }

            string oldName = tag.Title;
            // NodeTextEdited receives the old and new names with a limit of 50, and its result
            // becomes the tag's title before the comparison below.
            tag.Title = NodeTextEdited(node, oldName, newName, 50);
            if (oldName.Equals(tag.Title, StringComparison.InvariantCultureIgnoreCase))
            {
                // It didn't change, return immediately
                return oldName;
            }

            // The store can still reject the title. In that case it is reverted and tag.Title
            // returns the old name.
            try
            {
                Builder.CoordinatorDataStore.AccessControlPanelUpdate(tag);
            }
            catch (DuplicateTitleException)
            {
                // Something failed, inform the operator & revert
                tag.Title = oldName;
                string strHeader = CoordinatorText.GetText(TextId.DuplicateTitleExistsHeader);
                MessageBox.Show(CoordinatorText.GetText(TextId.DuplicateTitleExistsMessage), strHeader);
            }

            return tag.Title;
        }

        /// <summary>
        /// Only asks for confirmation. All removal work is in AccessControlPanelDelete, which other
        /// callers can reach without the prompt.
        /// </summary>
        public void Navigator_AccessControlPanelDeletePanel(TreeNode node)
        {
            // Ask operator to verify that the device should be deleted
            string question = CoordinatorText.GetText(TextId.RemoveAccessPanelPrompt);
            string title = CoordinatorText.GetText(TextId.StatusConnecting);
            DialogResult result = MessageBox.Show(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                return;
            }

            AccessControlPanelDelete(node);
        }

        /// <summary>
        /// Delegates to GetOutputs with the clicked node.
        /// </summary>
        public void Navigator_AccessControlPanelOutputs(TreeNode node)
        {
            GetOutputs(node);
        }

        /// <summary>
        /// Delegates to GetActions with the clicked node.
        /// </summary>
        public void Navigator_AccessControlPanelActions(TreeNode node)
        {
            GetActions(node);
        }

        /// <summary>
        /// Deletes the access control panel.
        /// </summary>
        /// <param name="node">
        /// The node.
        /// </param>
        public void AccessControlPanelDelete(TreeNode node)
        {
            // A null node or a non-panel Tag returns without changes.
            if (node == null)
            {
                return;
            }

            AccessControlPanel panel = node.Tag as AccessControlPanel;
            if (panel == null)
            {
                return;
            }

            // Removal order: tree node, map, data store, logical view and audit, then the panel is
            // disconnected.
            _navigator.AccessControlPanelDelete(node);
            Builder.CoordinatorMap.AccessControlPanel_Delete(panel);
            Builder.CoordinatorDataStore.AccessControlPanelDelete(panel);
            Builder.CoordinatorNavigator.LogicalViewDeleteAccessPanel(panel);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, panel.Address, string.Format(Properties.Resources.AuditRemoveAccessDevice, panel.Title));
            // Disconnect from the panel
            Builder.CoordinatorAccessControl.DisconnectSync(panel);

            // Check the requirement for notification stop
            if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode)
            {
                // In standalone mode, notifications stop whether or not the panel was online.
                List<AccessControlPanel> accessControlPanels = new List<AccessControlPanel>() { panel };
                Builder.CoordinatorServer.NotificationProcessor.NotificationStop(accessControlPanels);
            }

            // The device manager list entry is found by the formatted MAC. A manually added panel
            // carries PhysicalAddress.None.
            string mac = DeviceManager.Helper.FormattedMacAddress(panel.MacAddress);
            DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(mac);
        }

        /// <summary>
        /// Handles the AccessControlPanelMovedUnlockAllDoors event of the Navigator.
        /// </summary>
        /// <param name="node">The parent node.</param>
        private void accessControlPanelMovedUnlockAllDoors(TreeNode node)
        {
            // The moved-panel handlers reuse the single-panel commands, so each one still asks for
            // confirmation.
            DoorsUnlock(node);
        }

        /// <summary>
        /// Handles the AccessControlPanelMovedLockoutAllDoors event of the Navigator.
        /// </summary>
        /// <param name="node">The parent node.</param>
        private void accessControlPanelMovedLockoutAllDoors(TreeNode node)
        {
            // Reuses the single-panel lockout, with its prompt and error handling.
            DoorsLockOut(node);
        }

        /// <summary>
        /// Handles the AccessControlPanelMovedReinstateAllDoors event of the Navigator.
        /// </summary>
        /// <param name="node">The parent node.</param>
        private void accessControlPanelMovedReinstateAllDoors(TreeNode node)
        {
            // Reuses the single-panel reinstate, with its prompt and error handling.
            DoorsReinstate(node);
        }

        /// <summary>
        /// Removes every custom notification condition that refers to the panel's Id. A
        /// notification left with no conditions is removed as well. For example, a notification
        /// with conditions on this panel and on another device keeps one condition. A notification
        /// whose only condition is this panel is dropped.
        /// </summary>
        private void TruLogixNotificationsAccessPanelDelete(AccessControlPanel panel)
        {
            bool bFound = false;

            SettingsCustomNotification settingsCustomNotification = Builder.CoordinatorDataStore.CustomNotificationGet();
            List<CustomNotification> customNotifications = settingsCustomNotification.CustomNotifications;
            // With no custom notifications there is nothing to prune.
            if (customNotifications.Count == 0)
            {
                return;
            }

            List<CustomNotification> toRemoveNotification = new List<CustomNotification>();
            foreach (CustomNotification customNotification in customNotifications)
            {
                // Matches are collected first and removed after the inner loop, because removing
                // from a List during foreach throws InvalidOperationException.
                List<CustomNotificationCondition> toRemoveNotiCond = new List<CustomNotificationCondition>();
                foreach (CustomNotificationCondition customNotificationCondition in customNotification.NotificationConditions)
                {
                    bFound = false;
                    // A condition matches when its DeviceIdOrPanelId equals the panel's Id.
                    if (panel.Id == customNotificationCondition.DeviceIdOrPanelId)
                    {
                        bFound = true;
                    }

                    if (bFound)
                    {
                        toRemoveNotiCond.Add(customNotificationCondition);
                    }
                }

                // Matching conditions are removed in one pass, and the emptiness check below sees
                // the pruned list.
                customNotification.NotificationConditions.RemoveAll(x => toRemoveNotiCond.Contains(x));

                if (customNotification.NotificationConditions.Count == 0)
                {
                    toRemoveNotification.Add(customNotification);
                }
            }

            // Notifications are removed after the outer loop for the same reason that conditions
            // are removed after the inner loop.
            customNotifications.RemoveAll(x => toRemoveNotification.Contains(x));

            settingsCustomNotification = new SettingsCustomNotification();
            settingsCustomNotification.CustomNotifications = customNotifications;
        }
    }
}
