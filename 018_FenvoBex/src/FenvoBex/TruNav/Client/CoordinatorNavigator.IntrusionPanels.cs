/*
 * Handles the intrusion-panel branch of the navigator tree: adding, renaming, moving, configuring
 * and deleting panels and their folders, plus the arm and disarm commands. Each user action
 * follows the same order: it changes the IntrusionPanel or IntrusionPanelFolder object held in a
 * node's Tag, persists it through Builder.CoordinatorDataStore, then refreshes the tree, map,
 * logical view or device list and records an audit entry. Population walks folders recursively
 * from the data store. It adds only panels the user may see, and may start a background connection
 * per panel whose completion refreshes that panel's node. Deletion removes a panel from the map
 * and disconnects it before the stored records are removed, and folder deletion walks every
 * subfolder's panels first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using DeviceManager;
using EvsaNia;
using FenvoBex.TruNav.Common;
using Device = DeviceManager.Device;
using Timer = System.Windows.Forms.Timer;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {
        #region Intrusion Panel

        /// <summary>
        /// Disarms only the panel attached to this node, then writes one audit entry keyed by the
        /// panel title.
        /// </summary>
        public void Navigator_IntrusionDetectionPanelDisamAll(TreeNode node)
        {
            var intrusionDevice = node.Tag as IntrusionPanel;
            Builder.CoordinatorIntrusion.DisamAll(intrusionDevice);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.IntrusionPanel, intrusionDevice.Title, CoordinatorText.GetText(TextId.TXT_AUDIT_INTRUSION_CENTRAL_STATION_UNSET));
        }

        /// <summary>
        /// Returns the text the tree node should show after an inline rename: an empty string when
        /// the node carries no panel, the old title when the name is a duplicate or the store
        /// rejects it, or the accepted new title.
        /// </summary>
        public string Navigator_IntrusionPanelTitleEdited(TreeNode node, IntrusionPanel panel, string newName)
        {
            var intrusionPanel = node.Tag as IntrusionPanel;
            if (intrusionPanel == null)
            {
                return string.Empty;
            }
            // The duplicate check runs against the raw new name before NodeTextEdited adjusts it,
            // so a clash is caught before the panel object is touched.
            if (Builder.CoordinatorDataStore.IntrusionPanelTitleExists(panel, newName))
            {
                var caption = CoordinatorText.GetText(TextId.TXT_MAPLAYER_WARNING);
                MessageBox.Show(CoordinatorText.GetText(TextId.TXT_MAPLAYER_WARNING_DUPLICATENAME), caption);
                return intrusionPanel.Title;
            }

            var existingTitle = intrusionPanel.Title;
            // The title on the panel becomes whatever NodeTextEdited returns, which may differ
            // from newName.
            intrusionPanel.Title = NodeTextEdited(node, existingTitle, newName, 50);
            // The comparison ignores case, so renaming "Lobby" to "LOBBY" counts as no change:
            // nothing is stored or audited and the previous title is returned.
            if (existingTitle.Equals(intrusionPanel.Title, StringComparison.InvariantCultureIgnoreCase))
            {
                return existingTitle;
            }

            // The store can still refuse the title. In that case the in-memory title is rolled
            // back so the object, the tree and the store agree again.
            try
            {
                Builder.CoordinatorDataStore.IntrusionPanelUpdate(intrusionPanel);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.IntrusionPanel, intrusionPanel.Title, CoordinatorText.GetText(TextId.TXT_RENAMED));
            }
            catch (DuplicateTitleException)
            {
                intrusionPanel.Title = existingTitle;
                var caption = CoordinatorText.GetText(TextId.TXT_MAPLAYER_WARNING);
                MessageBox.Show(CoordinatorText.GetText(TextId.TXT_MAPLAYER_WARNING_DUPLICATENAME), caption);
            }
            return intrusionPanel.Title;
        }

        /// <summary>
        /// Called after a drag in the tree. The panel object already carries its new placement, so
        /// only a store update is needed.
        /// </summary>
        public void Navigator_IntrusionPanelMoved(TreeNode node, IntrusionPanel panel)
        {
            Builder.CoordinatorDataStore.IntrusionPanelUpdate(panel);
        }

        /// <summary>
        /// Asks for confirmation first. The audit entry uses the node's text, read after
        /// IntrusionPanelDelete has run.
        /// </summary>
        public void Navigator_IntrusionPanelDeletePanel(TreeNode node)
        {
            var message = CoordinatorText.GetText(TextId.TXT_MAPLAYER_DELETE_DEVICE_QUESTION);
            var caption = CoordinatorText.GetText(TextId.TXT_MAPLAYER_DELETE_DEVICE);
            if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            IntrusionPanelDelete(node);

            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.IntrusionPanel, node.Text, CoordinatorText.GetText(TextId.TXT_AUDIT_INTRUSION_CENTRAL_STATION_REMOVED_FROM_GALTEBEX_NAVIGATOR));
        }

        /// <summary>
        /// Tears a panel down in a fixed order: tree node, map symbol, stored record, logical view,
        /// live connection, and finally the device-manager entry. Null nodes and nodes without a
        /// panel are ignored.
        /// </summary>
        public void IntrusionPanelDelete(TreeNode node)
        {
            if (node == null)
            {
                return;
            }
            var intrusionPanel = node.Tag as IntrusionPanel;
            if (intrusionPanel == null)
            {
                return;
            }
            _navigator.IntrusionPanelDelete(node);
            Builder.CoordinatorMap.IntrusionPanel_Delete(intrusionPanel);
            Builder.CoordinatorDataStore.IntrusionPanelDelete(intrusionPanel);
            Builder.CoordinatorNavigator.LogicalViewDeleteIntrusionPanel(intrusionPanel);
            Builder.CoordinatorIntrusion.DisconnectSync(intrusionPanel);
            // The device manager list is keyed by the formatted MAC text, so the raw address is
            // converted before removal.
            string macAddress = Helper.FormattedMacAddress(intrusionPanel.MacAddress);
            DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(macAddress);
        }

        /// <summary>
        /// Deletes a panel given directly as an object rather than through a tree node. It clears
        /// the store, logical view, navigator entry and device list, but does not call the map or
        /// CoordinatorIntrusion.
        /// </summary>
        public void IntrusionDetectionPanelDelete(IntrusionPanel panel)
        {
            Builder.CoordinatorDataStore.IntrusionPanelDelete(panel);
            Builder.CoordinatorNavigator.LogicalViewDeleteIntrusionPanel(panel);
            _navigator.IntrusionControlPanelDelete(panel);
            string macAddress = Helper.FormattedMacAddress(panel.MacAddress);
            DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(macAddress);
        }

        /// <summary>
        /// Drops every custom notification condition whose DeviceIdOrPanelId equals the panel's Id.
        /// Any notification left with no conditions is removed as well, including one that had none
        /// to begin with. Returns at once when no custom notifications exist.
        /// </summary>
        private void TruLogixNotificationsIntrusionPanelDelete(IntrusionPanel panel)
        {
            bool shallRemove = false;

            //CustomNotificationConditions need to be deleted.
            List<CustomNotification> customNotifications = Builder.CoordinatorDataStore.CustomNotificationGet().CustomNotifications;
            if (customNotifications.Count == 0)
            {
                return;
            }
            List<CustomNotification> toRemoveNotification = new List<CustomNotification>();

            foreach (CustomNotification customNotification in customNotifications)
            {
                List<CustomNotificationCondition> toRemoveNotiCond = new List<CustomNotificationCondition>();
                foreach (CustomNotificationCondition condition in customNotification.NotificationConditions)
                {
                    shallRemove = false;

                    if (panel.Id == condition.DeviceIdOrPanelId)
                    {
                        shallRemove = true;
                    }
                    if (shallRemove)
                    {
                        toRemoveNotiCond.Add(condition);
                    }
                }

                // Conditions are collected first and removed afterwards because the inner foreach
                // cannot modify the list it is iterating.
                customNotification.NotificationConditions.RemoveAll(x => toRemoveNotiCond.Contains(x));

                if (customNotification.NotificationConditions.Count == 0)
                {
                    toRemoveNotification.Add(customNotification);
                }
            }
            customNotifications.RemoveAll(x => toRemoveNotification.Contains(x));
            var customNotificationsSettings = new SettingsCustomNotification();
            customNotificationsSettings.CustomNotifications = customNotifications;
        }

        /// <summary>
        /// Opens the panel's configuration page in the viewer. The URL uses the https or http
        /// prefix depending on UseSsl, and the post data carries the panel's SessionId. The audit
        /// entry is keyed by IP address rather than title.
        /// </summary>
        public void Navigator_IntrusionPanelConfigure(TreeNode node)
        {
            var intrusionPanel = node.Tag as IntrusionPanel;
            if (intrusionPanel == null)
            {
                return;
            }
            var website = new Website();
            website.Title = string.Format(StringConstants.INTRUSION_PANEL_CONFIGURATION_REDIRECT_TITLE, intrusionPanel.Title, intrusionPanel.IPAddress, intrusionPanel.Port);
            website.Url = string.Format(StringConstants.INTRUSION_PANEL_CONFIGURATION_REDIRECT_URL, intrusionPanel.UseSsl ? StringConstants.URL_PRE_HTTPS : StringConstants.URL_PRE_HTTP, intrusionPanel.IPAddress, intrusionPanel.Port);
            website.PostData = string.Format(StringConstants.INTRUSION_PANEL_CONFIGURATION_REDIRECT_DATA, intrusionPanel.SessionId);
            // The tab switch happens before WebsiteAdd so the page lands on the next available
            // tab.
            Builder.CoordinatorViewer.SwitchToNextAvailableTab();
            Builder.CoordinatorViewer.WebsiteAdd(website, node);

            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.IntrusionPanel, intrusionPanel.IPAddress, string.Format(CoordinatorText.GetText(TextId.TXT_AUDIT_CONFIG_OPENED), intrusionPanel.Title));
        }

        /// <summary>
        /// Grants access when at least one entry in the user's display-permission dictionary for
        /// this panel is Allowed. A null panel or a missing permission set yields false.
        /// </summary>
        public bool UserHasAccessToIntrusionPanel(IntrusionPanel panel)
        {
            if (panel == null)
            {
                return false;
            }
            var config = Builder.CoordinatorPermissions.CurrentUserPermissions
                .GetDisplayPermissions(DirectoryNodeType.IntrusionPanel, panel.Id)?.GetDictionary();
            if (config == null)
            {
                return false;
            }
            return config.ContainsValue(AuthorizationCodeEnum.Allowed);
        }

        public void IntrusionPanelUpdate(IntrusionPanel panel)
        {
            _navigator.IntrusionPanelUpdate(panel);
        }

        public void LogicalViewIntrusionPanelRefresh(IntrusionPanel panel)
        {
            _navigator.IntrusionPanelLogicalViewUpdate(panel);
        }

        /// <summary>
        /// Edits a panel through the properties dialog. Connection-related changes force a
        /// disconnect and reset the node to offline before the new values are saved and a reconnect
        /// is started.
        /// </summary>
        public void Navigator_IntrusionPanelProperties(TreeNode node)
        {
            var intrusionPanel = node.Tag as IntrusionPanel;
            if (intrusionPanel == null)
            {
                return;
            }
            using (var form = new FormAccessControlPanelProperties(node))
            {
                form.PanelTitle = intrusionPanel.Title;
                form.PanelAddress = intrusionPanel.IPAddress;
                form.PanelPort = intrusionPanel.Port;
                form.UserName = intrusionPanel.UserName;
                form.Password = intrusionPanel.Password;
                form.UseSsl = intrusionPanel.UseSsl;
                form.IPanel = intrusionPanel;
                // When the store reports the server offline, the dialog is switched to its
                // remote-offline state before it is shown.
                if (Builder.CoordinatorDataStore.IsServerOffline)
                    form.SetRemoteOffline();
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Ip address, port, username or password changed. Must reestablish connection.
                bool doNotConnect = (intrusionPanel.IPAddress != form.PanelAddress || intrusionPanel.Port != form.PanelPort);
                if (((intrusionPanel.UserName != form.UserName)
                     || (intrusionPanel.Password != form.Password))
                    || doNotConnect)
                {
                    // Only a panel marked online is disconnected, but every panel reaching this
                    // branch is then marked offline and saved.
                    if (intrusionPanel.IsOnline)
                    {
                        Builder.CoordinatorIntrusion.DisconnectSync(intrusionPanel);
                    }

                    intrusionPanel.IsOnline = false;
                    // This save stores the offline state together with the old connection values;
                    // the new values are stored separately below.
                    Builder.CoordinatorDataStore.IntrusionPanelUpdate(intrusionPanel);

                    node.ImageIndex = Navigator.ImageIndex.IntrusionPanelOffline;
                    node.SelectedImageIndex = node.ImageIndex;
                    // Clearing the child nodes drops the areas, sensors and other items loaded
                    // from the old connection. Navigator.IntrusionPanelUpdate then redraws the
                    // node.
                    node.Nodes.Clear(); // remove the areas, sensors, doors, readers, relays
                    Navigator.IntrusionPanelUpdate(node, intrusionPanel);
                }
                // Every field is copied back on OK, even when nothing changed. The reconnect below
                // also runs unconditionally on OK.
                intrusionPanel.Title = form.PanelTitle;
                intrusionPanel.IPAddress = form.PanelAddress;
                intrusionPanel.Port = form.PanelPort;
                intrusionPanel.UserName = form.UserName;
                intrusionPanel.Password = form.Password;
                intrusionPanel.UseSsl = form.UseSsl;
                Builder.CoordinatorDataStore.IntrusionPanelUpdate(intrusionPanel);

                // In standalone mode the reconnect runs synchronously on this thread. Otherwise it
                // is queued to the thread pool via DoConnectSync.
                if (Builder.CoordinatorSettings.Machine.IsStandaloneMode)
                {
                    Builder.CoordinatorIntrusion.ConnectSync(intrusionPanel);
                }
                else
                {
                    // Added sleep to give site task time to finish up before reconnecting.
                    ThreadPool.QueueUserWorkItem(DoConnectSync, intrusionPanel);
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. It waits 5000 ms before reconnecting, and skips the
        /// reconnect when the state object is not an IntrusionPanel.
        /// </summary>
        private void DoConnectSync(object panelObject)
        {
            Thread.Sleep(5000);
            var intrusionPanel = panelObject as IntrusionPanel;
            if (intrusionPanel != null)
            {
                Builder.CoordinatorIntrusion.ConnectSync(intrusionPanel);
            }
        }

        /// <summary>
        /// Refreshes the panel in both the physical tree and the logical view, but only for panels
        /// the current user may see. This is also the completion step of the background connect.
        /// </summary>
        public void Navigator_IntrusionDeviceUpdate(IntrusionPanel device)
        {
            if (!IsIntrusionPanelAccessibleToUser(device))
            {
                return;
            }
            _navigator.IntrusionPanelUpdate(device);
            _navigator.IntrusionPanelLogicalViewUpdate(device);
        }

        /// <summary>
        /// Toggles the door's event-notification flag. Doors without a parent panel are ignored,
        /// because the panel node has to be refreshed to show the change.
        /// </summary>
        public void Navigator_DoorAssignedToEventNotification(TreeNode node)
        {
            var accessControlDoor = node.Tag as AccessControlDoor;
            if (accessControlDoor == null || accessControlDoor.Panel == null)
            {
                return;
            }
            accessControlDoor.IsAssignToEventNotification = !accessControlDoor.IsAssignToEventNotification;
            Builder.CoordinatorNavigator.AccessControlPanelUpdate(accessControlDoor.Panel);
            Builder.CoordinatorDataStore.AssignAccessControlDoorToEventNotification(accessControlDoor);
        }

        /// <summary>
        /// Creates a folder under the clicked node, or at top level when the clicked node is the
        /// root intrusion-panel node. The folder is stored and permissions are reapplied before its
        /// tree node exists, and the new node is selected and opened for inline editing so the user
        /// can rename it at once.
        /// </summary>
        private IntrusionPanelFolder IntrusionPanelFolderAdd(TreeNode parentNode)
        {
            var parentFolder = (parentNode == treeNodeInstrusionPanels)
                ? null
                : parentNode.Tag as IntrusionPanelFolder;
            var folder = new IntrusionPanelFolder();
            folder.Parent = parentFolder;
            folder.Title = GetNextAvailableIntrusionPanelFolderTitle();
            
            Builder.CoordinatorDataStore.IntrusionPanelFolderAdd(folder);
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            var node = _navigator.IntrusionPanelFolderAdd(parentNode, folder);
            parentNode.Expand();
            _navigator.SelectedNode = node;
            _navigator.SelectedNode.BeginEdit();
            return folder;
        }

        /// <summary>
        /// Tries numbers 1 to 9999 after the new-folder text and returns the first unused title.
        /// For example, if numbers 1 and 2 are taken, 3 is used. The method throws only when all
        /// 9999 titles exist.
        /// </summary>
        private string GetNextAvailableIntrusionPanelFolderTitle()
        {
            for (int x = 1; x < 10000; x++)
            {
                string defaultName = CoordinatorText.GetText(TextId.TXT_FOLDERDIALOG_NEW_FOLDER) + Strings.Space(1) + x.ToString();
                if (!Builder.CoordinatorDataStore.IntrusionPanelFolderTitleExists(defaultName))
                {
                    return defaultName;
                }
            }
            throw new System.Exception(Strings.str_340);
        }

        /// <summary>
        /// Adds all child folders of the folder behind parentNode. A null parentNode means the top
        /// level, which is read with a null parent folder and attached under the navigator's root
        /// intrusion-panel node.
        /// </summary>
        protected void IntrusionPanelFoldersAdd(TreeNode parentNode, bool showAreasAndSensors = false)
        {
            var parentFolder = (parentNode == null) ? null : parentNode.Tag as IntrusionPanelFolder;
            if (parentNode == null)
            {
                parentNode = _navigator.TreeNodeIntrusionPanels;
            }
            var childFolders = Builder.CoordinatorDataStore.IntrusionPanelFolderGetChildren(parentFolder);
            foreach (var childFolder in childFolders)
            {
                IntrusionPanelFoldersAdd(childFolder, parentNode, showAreasAndSensors);
            }
        }

        /// <summary>
        /// A folder appears when it holds an accessible panel or when the user has
        /// IntrusionPanelRead on the folder itself. Its panels are added first, then its
        /// subfolders, through mutual recursion with the overload above.
        /// </summary>
        private void IntrusionPanelFoldersAdd(IntrusionPanelFolder pFolder, TreeNode parentNode, bool showAreasAndSensors = false)
        {
            if (IsAnyIntrusionPanelAccessibleToUser(pFolder) || Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.IntrusionPanelFolder, pFolder.Id, PermissionCodeEnum.IntrusionPanelRead))
            {
                var folderNode = _navigator.IntrusionPanelFolderAdd(parentNode, pFolder);
                IntrusionPanelsAdd(folderNode, showAreasAndSensors);
                IntrusionPanelFoldersAdd(folderNode, showAreasAndSensors);
            }
        }

        /// <summary>
        /// Follows the same rename rules as panels: a case-only change is treated as unchanged and
        /// not stored, and a DuplicateTitleException restores the old title and shows a warning.
        /// </summary>
        public string Navigator_IntrusionPanelFolderTitleEdited(TreeNode node, IntrusionPanelFolder folder, string newName)
        {
            var existingTitle = folder.Title;
            folder.Title = NodeTextEdited(node, folder.Title, newName, 50);
            if (existingTitle.Equals(folder.Title, StringComparison.InvariantCultureIgnoreCase))
            {
                return folder.Title;
            }

            try
            {
                Builder.CoordinatorDataStore.IntrusionPanelFolderUpdate(folder);
                return folder.Title;
            }
            catch (DuplicateTitleException)
            {
                folder.Title = existingTitle;
                var caption = CoordinatorText.GetText(TextId.TXT_RENAME_PANEL_FOLDER);
                MessageBox.Show(CoordinatorText.GetText(TextId.TXT_DUPLICATE_PANEL_FOLDER_NAME), caption);
                return folder.Title;
            }
        }

        /// <summary>
        /// Folder moves need only a store update, because the folder object already carries its new
        /// parent.
        /// </summary>
        public void Navigator_IntrusionPanelFolderMoved(TreeNode node, IntrusionPanelFolder panelFolder)
        {
            Builder.CoordinatorDataStore.IntrusionPanelFolderUpdate(panelFolder);
        }

        public void Navigator_IntrusionPanelFolderDeleteFolder(TreeNode node)
        {
            var caption = CoordinatorText.GetText(TextId.TXT_DELETE_PANEL_FOLDER);
            if (MessageBox.Show(
                string.Format(CoordinatorText.GetText(TextId.TXT_PANEL_DELETE_FOLDER_QUESTION)),
                caption,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            IntrusionPanelFolderDelete(node);
        }

        /// <summary>
        /// Removes panels across the whole subtree first, because that walk reads child folders
        /// from the store, which must happen before the folder record is deleted. The tree node is
        /// removed last.
        /// </summary>
        private void IntrusionPanelFolderDelete(TreeNode node)
        {
            var panelFolder = node.Tag as IntrusionPanelFolder;
            IntrusionPanelFolderDeletePanels(panelFolder);
            // children are deleted by database triggers
            Builder.CoordinatorDataStore.IntrusionPanelFolderDelete(panelFolder);
            _navigator.IntrusionPanelFolderDelete(node);
        }

        /// <summary>
        /// Walks this folder's Panels list and then recurses into each child folder from the store.
        /// Every panel is removed from the map, disconnected and audited by IP address.
        /// </summary>
        private void IntrusionPanelFolderDeletePanels(IntrusionPanelFolder panelFolder)
        {
            // children of panels are deleted by database triggers
            foreach (var panel in panelFolder.Panels)
            {
                // Only the map symbol and the live connection are handled here. The stored panel
                // records are removed together with the folder as the comments above describe.
                this.IntrusionPanelRemove(panel);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.IntrusionPanel, panel.IPAddress, CoordinatorText.GetText(TextId.TXT_AUDIT_INTRUSION_CENTRAL_STATION_REMOVED_FROM_GALTEBEX_NAVIGATOR));
            }
            var childFolders = Builder.CoordinatorDataStore.IntrusionPanelFolderGetChildren(panelFolder);
            foreach (var folder in childFolders)
            {
                IntrusionPanelFolderDeletePanels(folder);
            }
        }

        private void IntrusionPanelRemove(IntrusionPanel panel)
        {
            Builder.CoordinatorMap.IntrusionPanel_Delete(panel);
            Builder.CoordinatorIntrusion.DisconnectSync(panel);
        }

        /// <summary>
        /// Asks once for the whole selection, then deletes each folder in turn. The loop iterates a
        /// copy of the list rather than the list itself.
        /// </summary>
        public void Navigator_IntrusionPanelFolderDeleteFolders(List<TreeNode> nodes)
        {
            var caption = CoordinatorText.GetText(TextId.TXT_DELETE_PANEL_FOLDER);
            if (MessageBox.Show(
                string.Format(CoordinatorText.GetText(TextId.TXT_PANEL_DELETE_FOLDERS_QUESTION)),
                caption,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            foreach (var node in nodes.ToArray())
            {
                IntrusionPanelFolderDelete(node);
            }
        }

        /// <summary>
        /// Rebuilds one folder, with its panels and subfolders, directly under the root
        /// intrusion-panel node.
        /// </summary>
        private void IntrusionPanelFolderAddWithPanels(IntrusionPanelFolder panelFolder)
        {
            IntrusionPanelFoldersAdd(panelFolder, treeNodeInstrusionPanels);
        }

        /// <summary>
        /// Builds the root node and fills it with areas and sensors shown. Because
        /// showAreasAndSensors is true, no background connection is started for these panels.
        /// </summary>
        public void IntrusionPanelsPopulate()
        {
            treeNodeInstrusionPanels = Navigator.IntrusionPanelsNodeAdd();
            IntrusionPanelFoldersAdd(null, true);
            IntrusionPanelsAdd(null, true);
        }

        /// <summary>
        /// Builds the root node without areas and sensors. The single-argument IntrusionPanelsAdd
        /// overload is chosen for top-level panels, so each of them is connected and also
        /// registered with the device manager. Panels inside folders go through the two-argument
        /// overload and are only connected.
        /// </summary>
        public TreeNode IntrusionPanelsNodeAdd()
        {
            treeNodeInstrusionPanels = Navigator.IntrusionPanelsNodeAdd();
            IntrusionPanelFoldersAdd(null);
            IntrusionPanelsAdd(null);
            return treeNodeInstrusionPanels;
        }

        /// <summary>
        /// Used for top-level panels by IntrusionPanelsNodeAdd. BeginUpdate and EndUpdate wrap the
        /// batch so the tree redraws once, and the finally block guarantees EndUpdate even if
        /// loading fails.
        /// </summary>
        private void IntrusionPanelsAdd(TreeNode parentNode)
        {
            try
            {
                _navigator.TreeView.BeginUpdate();

                IntrusionPanelFolder parentFolder = null;
                // The root node stands for "no folder", so the parent folder stays null both for
                // the root and for a null node.
                if (parentNode != null && parentNode != _navigator.TreeNodeIntrusionPanels)
                {
                    parentFolder = parentNode.Tag as IntrusionPanelFolder;
                }
                if (parentNode == null)
                {
                    parentNode = _navigator.TreeNodeIntrusionPanels;
                }

                var intrusionPanels = Builder.CoordinatorDataStore.IntrusionPanelsGetInFolder(parentFolder);
                foreach (var intrusionPanel in intrusionPanels)
                {
                    if (IsIntrusionPanelAccessibleToUser(intrusionPanel))
                    {
                        _navigator.IntrusionPanelAdd(parentNode, intrusionPanel, false, true);
                        DoIntrusionPanelConnect(intrusionPanel);
                        Builder.CoordinatorNavigator.AddIntrusionPanelToDeviceManager(intrusionPanel);
                    }
                }
            }
            finally
            {
                _navigator.TreeView.EndUpdate();
            }
        }

        /// <summary>
        /// Each panel gets its own BackgroundWorker. ConnectSync runs off the calling thread, and
        /// the completed handler refreshes the panel's node.
        /// </summary>
        private void DoIntrusionPanelConnect(IntrusionPanel panel)
        {
            using (var connectWorker = new BackgroundWorker())
            {
                connectWorker.DoWork += ConnectWorker_DoWork;
                connectWorker.RunWorkerCompleted += ConnectWorker_RunWorkerCompleted;
                connectWorker.RunWorkerAsync(panel);
            }
        }

        /// <summary>
        /// The DoWork handler puts the panel into Result so this handler knows which panel to
        /// refresh.
        /// </summary>
        private void ConnectWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var panel = e.Result as IntrusionPanel;
            Navigator_IntrusionDeviceUpdate(panel);
        }

        private void ConnectWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var panel = e.Argument as IntrusionPanel;
            Builder.CoordinatorIntrusion.ConnectSync(panel);
            e.Result = panel;
        }

        /// <summary>
        /// Adds accessible panels of one folder. When showAreasAndSensors is false, each panel also
        /// gets a background connect.
        /// </summary>
        private void IntrusionPanelsAdd(TreeNode parentNode, bool showAreasAndSensors = false)
        {
            try
            {
                _navigator.TreeView.BeginUpdate();

                IntrusionPanelFolder parentFolder = null;
                if (parentNode != null && parentNode != _navigator.TreeNodeIntrusionPanels)
                {
                    parentFolder = parentNode.Tag as IntrusionPanelFolder;
                }
                if (parentNode == null)
                {
                    parentNode = _navigator.TreeNodeIntrusionPanels;
                }
                var intrusionPanels = Builder.CoordinatorDataStore.IntrusionPanelsGetInFolder(parentFolder);
                foreach (var intrusionPanel in intrusionPanels)
                {
                    if (IsIntrusionPanelAccessibleToUser(intrusionPanel))
                    {
                        _navigator.IntrusionPanelAdd(parentNode, intrusionPanel, showAreasAndSensors, true);
                        if (!showAreasAndSensors)
                        {
                            DoIntrusionPanelConnect(intrusionPanel);
                        }
                        // Keeps the folder's in-memory Panels list complete without duplicates.
                        // IntrusionPanelFolderDeletePanels relies on this list to find the panels
                        // to disconnect.
                        if (parentFolder != null && !parentFolder.Panels.Contains(intrusionPanel))
                        {
                            parentFolder.Panels.Add(intrusionPanel);
                        }
                    }
                }
            }
            finally
            {
                _navigator.TreeView.EndUpdate();
            }
        }

        /// <summary>
        /// Opens device discovery filtered to intrusion devices. The chosen folder is passed by Id,
        /// with -1 for the top level, and nothing opens when the user may not add panels there.
        /// </summary>
        public void IntrusionPanelAddPanelViaDiscovery(TreeNode parentNode)
        {
            var folder = _navigator.IntrusionPanelFolderGet(parentNode);
            if (!IsUserAuthorizedToAddIntrusionPanel(folder))
            {
                return;
            }
            using (var form = new FormDeviceDiscovery())
            {
                form.ClearGridSelection();
                form.ShowFullView = false;
                form.FilterDevice = DeviceManager.DeviceType.Intrusion;
                form.FolderId = (folder == null) ? -1 : folder.Id;
                form.ShowDialog(Builder.FormMain);
            }
        }

        /// <summary>
        /// Returns true when the user confirms the credentials dialog. The out values start as the
        /// device's current settings, so a cancel leaves callers with those. The "save password for
        /// the rest" option is offered only when more than one device is being processed, and the
        /// username field is prefilled with "service".
        /// </summary>
        private bool DiscoveredIntrusionPanelPasswordPrompt(IntrusionPanel device, int count, out string username, out string password, out bool reusePassword, out bool useSSL)
        {
            password = device.Password;
            reusePassword = false;
            username = device.UserName;
            useSSL = device.UseSsl;

            using (var form = new FormUserCredentials())
            {
                form.EnableSavePassword = count > 1;
                form.Device = new Device()
                {
                    IPAddress = device.IPAddress,
                    SerialNumber = device.SerialNumber,
                    Password = device.Password,
                    Model = device.Model,
                    Title = device.Title,
                    Username = "service",
                    UseSSL = device.UseSsl,
                };
                if (form.ShowDialog(Builder.FormMain) == DialogResult.OK)
                {
                    password = form.Password;
                    reusePassword = form.SavePassword;
                    device.UserName = form.Username;
                    device.Password = form.Password;
                    username = form.Username;
                    device.UseSsl = form.UseSSL;
                    useSSL = form.UseSSL;
                    // Choosing SSL forces the port to 443. Without SSL the existing port is kept.
                    if (useSSL)
                        device.Port = 443;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public void Navigator_IntrusionPanelsAddFolder(TreeNode parentNode)
        {
            IntrusionPanelFolderAdd(parentNode);
        }

        public void Navigator_IntrusionPanelsAddPanelManually(TreeNode parentNode)
        {
            IntrusionPanelAddPanelManually(parentNode);
        }

        public void Navigator_IntrusionPanelsAddPanelViaDiscovery(TreeNode parentNode)
        {
            IntrusionPanelAddPanelViaDiscovery(parentNode);
        }

        public void IntrusionDetectionPanelRefreshLicenseStatus(bool expand)
        {
            _navigator.IntrusionDetectionPanelRefreshLicenseStatus(expand);
        }

        /// <summary>
        /// Acts on every panel in the data store, not only those visible in the tree, and writes a
        /// single audit entry afterwards.
        /// </summary>
        public void Navigator_IntrusionPanelsDisarmAll(TreeNode node)
        {
            foreach (var intrusionPanel in Builder.CoordinatorDataStore.IntrusionPanels)
            {
                Builder.CoordinatorIntrusion.DisamAll(intrusionPanel);
            }
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.IntrusionPanel, node.Text, CoordinatorText.GetText(TextId.TXT_AUDIT_INTRUSION_INTRUSION_PANELS_SET_DISARM));
        }

        /// <summary>
        /// Arms every stored panel in Away mode and writes one audit entry after the loop.
        /// </summary>
        public void Navigator_IntrusionPanelsArmAwayAll(TreeNode node)
        {
            foreach (var intrusionPanel in Builder.CoordinatorDataStore.IntrusionPanels)
            {
                Builder.CoordinatorIntrusion.ArmAll(intrusionPanel, ArmActionType.Away);
            }
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.IntrusionPanel, node.Text, CoordinatorText.GetText(TextId.TXT_AUDIT_INTRUSION_INTRUSION_PANELS_SET_ARM));
        }

        /// <summary>
        /// Arms every stored panel in Stay mode. The audit text is the same one used for Away.
        /// </summary>
        public void Navigator_IntrusionPanelsArmStayAll(TreeNode node)
        {
            foreach (var intrusionPanel in Builder.CoordinatorDataStore.IntrusionPanels)
            {
                Builder.CoordinatorIntrusion.ArmAll(intrusionPanel, ArmActionType.Stay);
            }
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.IntrusionPanel, node.Text, CoordinatorText.GetText(TextId.TXT_AUDIT_INTRUSION_INTRUSION_PANELS_SET_ARM));
        }

        /// <summary>
        /// After a ping reply, reacts only to panels whose node icon no longer matches their
        /// computed state. Online panels go through Navigator_IntrusionPanelConnectPing, offline
        /// ones get a plain node update, and the logical view is refreshed in both cases.
        /// </summary>
        public void CoordinatorServer_IntrusionPanelPingResponseReceived()
        {
            foreach (var intrusionPanel in Builder.CoordinatorDataStore.IntrusionPanels)
            {
                if (_navigator.ContainsIntrusionDetectionPanel(intrusionPanel))
                {
                    var node = _navigator.IntrusionDetectionPanelNodeFind(intrusionPanel.Id, treeNodeInstrusionPanels);
                    if (node != null)
                    {
                        var imageIndex = _navigator.IntrusionPanelImageIndex(intrusionPanel);
                        if (node.ImageIndex != imageIndex)
                        {
                            if (intrusionPanel.IsOnline)
                            {
                                Navigator_IntrusionPanelConnectPing(node);
                            }
                            else
                                Builder.CoordinatorNavigator.IntrusionPanelUpdate(intrusionPanel);
                            _navigator.IntrusionPanelLogicalViewUpdate(intrusionPanel);
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Adds a network switch by reusing the panel properties dialog. It returns null when there
        /// is no parent node or the dialog is cancelled, and otherwise returns the node created by
        /// NetworkSwitchAddDeviceSilently.
        /// </summary>
        public TreeNode NetworkSwitchAddDeviceManually(TreeNode parentNode)
        {
            if (parentNode == null)
            {
                return null;
            }

            using (FormAccessControlPanelProperties form = new FormAccessControlPanelProperties(parentNode))

            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                // The switch starts with no physical address and a fixed model text. Every other
                // field comes from the dialog.
                NetworkSwitchDevice device = new NetworkSwitchDevice()
                {
                    Title = form.PanelTitle,
                    IPAddress = form.PanelAddress,
                    Port = form.PanelPort,
                    UserName = form.UserName,
                    Password = form.Password,
                    UseSSL = form.UseSsl,
                    Model = "Network Switch",
                    MacAddress = PhysicalAddress.None
                };

                return NetworkSwitchAddDeviceSilently(parentNode, device);

            }
        }
    }
}
