/*
 * Manages network switch devices and their folders in the navigator tree, covering adding,
 * connecting, renaming, configuring through embedded web pages, rebooting, deleting and building
 * the folder hierarchy. The members share three pieces of state: the root node
 * `treeNodeNetworkSwitches`, the `_navigator` tree (whose selection is changed), and
 * `_listNetworkDeviceNetStatistics`, which tracks open statistics windows so they can be closed
 * when their switch is deleted. `NetworkSwitchesNodeAdd` must create the root node before any
 * folders or switches load, because several helpers fall back to that node when given a null
 * parent. Most edits follow the same order: change the in-memory device, refresh its tree node,
 * then persist it through `CoordinatorDataStore`, often writing an audit entry as well.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {
        #region Network Switches
        /// <summary>
        /// Adds a switch without any permission check. It first probes the switch so the online
        /// flag is set before the node is drawn, then inserts and selects the node, records the
        /// switch in its parent folder's in-memory list, persists it, reapplies permissions across
        /// all folders and devices, writes an audit entry and registers the switch with the device
        /// manager.
        /// </summary>
        private TreeNode NetworkSwitchAddDeviceSilently(TreeNode parentNode, NetworkSwitchDevice device)
        {
            // A null parent means the switch goes at top level, so both the tree insertion and the
            // folder check below get a real node.
            if (parentNode == null)
            {
                parentNode = treeNodeNetworkSwitches;
            }

            device.IsOnline = Builder.CoordinatorNetworkDevice.ConnectSync(device);
            TreeNode newNode = Navigator.NetworkSwitchDeviceAdd(parentNode, device, true);
            _navigator.SelectedNode = newNode;

            // Only folder parents keep a `SwitchDevices` list. When the parent is any other kind
            // of node, only the tree and the data store hold the switch.
            if (parentNode.Tag is NetworkSwitchDeviceFolder)
            {
                (parentNode.Tag as NetworkSwitchDeviceFolder).SwitchDevices.Add(device);
            }

            Builder.CoordinatorDataStore.NetworkSwitchDeviceAdd(device);
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();

            var BuilderCoordinatorText = CoordinatorText.GetText(TextId.CoordinatorNavigatorAddNetworkSwitchDevice);
            // audit
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.NetworkSwitchDevice, device.Title, BuilderCoordinatorText);

            //add to device manager
            AddNetworkSwitchToDeviceManager(device);
            return newNode;
        }

        /// <summary>
        /// Adds the specified network switch node to the navigator tree view
        /// </summary>
        /// <param name="parentNode">Parent tree node</param>
        /// <param name="panel">NetworkSwitchDevice</param>
        /// <returns>New tree node that is added to navigator tree view</returns>
        public TreeNode NetworkSwitchDeviceAddDeviceViaDiscovery(TreeNode parentNode, NetworkSwitchDevice panel)
        {
            // The discovery path reuses the silent add, so discovered switches skip the permission
            // gate that `NetworkSwitchAddDevice` applies.
            return NetworkSwitchAddDeviceSilently(parentNode, panel);
        }

        /// <summary>
        /// Loads a switch into the tree for the current user and returns null when access is
        /// denied, so callers must handle a null node. A negative `Id` is treated as a switch with
        /// no stored record. For such a switch the general `NetworkDevices` permission decides; any
        /// other switch goes through the per-device access check. Configuration is fetched only
        /// when the connection succeeds.
        /// </summary>
        private TreeNode NetworkSwitchAddDevice(TreeNode parentNode, NetworkSwitchDevice device)
        {
            if (device.Id < 0)
            {
                if (!UserHasPermission(PermissionCodeEnum.NetworkDevices))
                {
                    return null;
                }
            }
            else if (!IsNetworkSwitchDeviceAccessibleToUser(device))
            {
                return null;
            }

            // connect.
            device.IsOnline = Builder.CoordinatorNetworkDevice.ConnectSync(device);
            if (device.IsOnline)
            {
                Builder.CoordinatorNetworkDevice.ConfigurationNetworkDeviceRetrieve(device);
            }

            // The insertion receives `parentNode` exactly as passed in. The null fallback below
            // affects only the folder bookkeeping that follows.
            TreeNode newNode = Navigator.NetworkSwitchDeviceAdd(parentNode, device, true);
            newNode.Tag = device;

            if (parentNode == null)
            {
                parentNode = treeNodeNetworkSwitches;
            }

            if (parentNode.Tag is NetworkSwitchDeviceFolder)
            {
                (parentNode.Tag as NetworkSwitchDeviceFolder).SwitchDevices.Add(device);
            }

            //add to device manager
            AddNetworkSwitchToDeviceManager(device);
            return newNode;
        }

        /// <summary>
        /// Connects on user request. On failure it resets the wait cursor, clears the status bar
        /// and shows an error that includes the switch title, and nothing is persisted. On success
        /// it retrieves the configuration, redraws and expands the node, selects it and saves the
        /// device.
        /// </summary>
        public void Navigator_NetworkSwitchDeviceConnect(TreeNode node)
        {
            NetworkSwitchDevice device = node.Tag as NetworkSwitchDevice;
            if (device == null)
            {
                return;
            }

            device.IsOnline = Builder.CoordinatorNetworkDevice.ConnectSync(device);
            if (!device.IsOnline)
            {
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessage(String.Empty);
                String message = String.Format(CoordinatorText.GetText(TextId.CommonConnectionFailed), device.Title);
                String caption = CoordinatorText.GetText(TextId.FormMessageBoxError);
                MessageBox.Show(message, caption);

                return;
            }

            Builder.CoordinatorNetworkDevice.ConfigurationNetworkDeviceRetrieve(device);
            Navigator.NetworkSwitchDeviceUpdate(node, device);

            node.Expand();
            _navigator.SelectedNode = node;
            Builder.CoordinatorDataStore.NetworkSwitchDeviceUpdate(device);
        }

        /// <summary>
        /// Unlike the connect command, this variant shows no dialog on failure. It retrieves the
        /// configuration, updates the node and persists the device whether or not the connection
        /// came up.
        /// </summary>
        public void Navigator_NetworkSwitchDeviceConnectPing(TreeNode node)
        {
            NetworkSwitchDevice device = node.Tag as NetworkSwitchDevice;
            if (device == null)
            {
                return;
            }
            device.IsOnline = Builder.CoordinatorNetworkDevice.ConnectSync(device);
            Builder.CoordinatorNetworkDevice.ConfigurationNetworkDeviceRetrieve(device);
            Navigator.NetworkSwitchDeviceUpdate(node, device);
            Builder.CoordinatorDataStore.NetworkSwitchDeviceUpdate(device);
        }

        /// <summary>
        /// Returns the title the tree should display after an in-place edit. A name that already
        /// exists is rejected before any change, and the current title is returned. A duplicate can
        /// still surface as `DuplicateTitleException` when saving; in that case the old title is
        /// restored and reported.
        /// </summary>
        public string Navigator_NetworkSwitchDeviceTitleEdited(TreeNode node, NetworkSwitchDevice device, string newName)
        {
            NetworkSwitchDevice networkSwitch = node.Tag as NetworkSwitchDevice;
            if (networkSwitch == null)
            {
                return String.Empty;
            }

            // check if new name exists.
            if (Builder.CoordinatorDataStore.NetworkSwitchDeviceTitleExists(device, newName))
            {
                String caption = CoordinatorText.GetText(TextId.CommonRenameItemMessageCaption);
                MessageBox.Show(CoordinatorText.GetText(TextId.CommonRenameItemMessageText), caption);
                return networkSwitch.Title;
            }

            String oldTitle = networkSwitch.Title;
            networkSwitch.Title = NodeTextEdited(node, oldTitle, newName, 50);
            // The comparison ignores case, so renaming "Switch A" to "switch a" counts as no
            // change: the old title is returned and nothing is saved.
            if (oldTitle.Equals(networkSwitch.Title, StringComparison.InvariantCultureIgnoreCase))
            {
                return oldTitle;
            }

            // update name in database.
            try
            {
                Builder.CoordinatorDataStore.NetworkSwitchDeviceUpdate(networkSwitch);
            }
            catch (DuplicateTitleException)
            {
                networkSwitch.Title = oldTitle;
                String caption = CoordinatorText.GetText(TextId.CommonRenameItemMessageCaption);
                MessageBox.Show(CoordinatorText.GetText(TextId.CommonRenameItemMessageText), caption);
            }


            return networkSwitch.Title;
        }

        /// <summary>
        /// Persists the moved switch as it now stands. No tree node or folder list is touched here.
        /// </summary>
        public void Navigator_NetworkSwitchDeviceMoved(TreeNode node, NetworkSwitchDevice device)
        {
            Builder.CoordinatorDataStore.NetworkSwitchDeviceUpdate(device);
        }

        /// <summary>
        /// Any answer other than Yes cancels the deletion.
        /// </summary>
        public void Navigator_NetworkSwitchDeleteDevice(TreeNode node)
        {
            String message = CoordinatorText.GetText(TextId.CoordinatorQuestionDeleteCam2);
            String caption = CoordinatorText.GetText(TextId.CommonQuestion);
            if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            NetworkSwitchDeviceDelete(node);
        }

        /// <summary>
        /// Nodes that are null or do not carry a switch are ignored, so this method can be called
        /// on any selected node.
        /// </summary>
        public void NetworkSwitchDeviceDelete(TreeNode node)
        {
            if (node == null)
            {
                return;
            }

            NetworkSwitchDevice device = node.Tag as NetworkSwitchDevice;
            if (device == null)
            {
                return;
            }

            NetworkSwitchDeviceDelete(device);
        }

        public void Navigator_NetworkSwitchDeviceConfigure(TreeNode node)
        {
            NetworkSwitchDevice networkSwitch = node.Tag as NetworkSwitchDevice;
            if (networkSwitch == null)
            {
                return;
            }

            try
            {
                Website site = new Website();
                site.Title = String.Format("{0} ({1}:{2})", networkSwitch.Title, networkSwitch.IPAddress, networkSwitch.Port);
                site.Url = networkSwitch.DeviceUrl;
                Builder.CoordinatorNetworkDevice.NetworkDeviceLoginWithDefaultPassword(networkSwitch);
                Builder.CoordinatorViewer.SwitchToNextAvailableTab();
                Builder.CoordinatorViewer.WebsiteAdd(site, node);
                var BuilderCoordinatorText = CoordinatorText.GetText(TextId.CoordinatorNavigatorConfigureLabel);
                //audit
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.NetworkSwitchDevice, networkSwitch.Title, BuilderCoordinatorText);

                // reset device online status (ie. device turns online once the user sees ip cam web site).
                networkSwitch.IsOnline = Builder.CoordinatorNetworkDevice.ConnectSync(networkSwitch);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public void Navigator_NetworkSwitchDeviceShowStatus(TreeNode node)
        {
            NetworkSwitchDevice networkSwitch = node.Tag as NetworkSwitchDevice;
            if (networkSwitch == null)
            {
                return;
            }

            try
            {
                Website site = new Website();
                site.Title = String.Format("{0} ({1}:{2})", networkSwitch.Title, networkSwitch.IPAddress, networkSwitch.Port);
                site.Url = String.Format("{0}/doc/page/status.asp", networkSwitch.DeviceUrl);
                Builder.CoordinatorNetworkDevice.NetworkDeviceLoginWithDefaultPassword(networkSwitch);
                Builder.CoordinatorViewer.SwitchToNextAvailableTab();
                Builder.CoordinatorViewer.WebsiteAdd(site, node);

                // reset device online status (ie. device turns online once the user sees ip cam web site).
                networkSwitch.IsOnline = Builder.CoordinatorNetworkDevice.ConnectSync(networkSwitch);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public void Navigator_NetworkSwitchShowOnMap(TreeNode node, NetworkSwitchDevice networkSwitch)
        {
            Builder.CoordinatorMap.NetworkSwitch_ShowInMap(networkSwitch);
        }

        /// <summary>
        /// Returns true only when the current user's display permissions for this switch contain at
        /// least one Allowed entry. A null device, or no permission record, returns false.
        /// </summary>
        public bool UserHasAccessToNetworkSwitchDevice(NetworkSwitchDevice device)
        {
            if (device == null)
            {
                return false;
            }

            // The null-conditional call turns a missing permission object into null, which the
            // check below treats as no access.
            var permissions = Builder.CoordinatorPermissions.CurrentUserPermissions.GetDisplayPermissions(DirectoryNodeType.NetworkSwitchDevice, device.Id)?.GetDictionary();
            if (permissions == null)
            {
                return false;
            }

            return permissions.ContainsValue(AuthorizationCodeEnum.Allowed);
        }

        /// <summary>
        /// For switches with `SupportOnVif` set, each port's attached device takes the camera title
        /// stored for its IP address. Ports with no device or an empty address are skipped, and an
        /// empty lookup keeps the existing title. The switch is then persisted and its tree display
        /// refreshed.
        /// </summary>
        public void NetworkSwitchDeviceUpdate(NetworkSwitchDevice panel)
        {
            if (panel.SupportOnVif)
            {
                foreach (NetworkSwitchPort port in panel.Ports)
                {
                    if (port.Device == null || String.IsNullOrEmpty(port.Device.Address))
                    {
                        continue;
                    }

                    string title = Builder.CoordinatorDataStore.CameraTitleGetByIp(port.Device.Address);
                    if (!String.IsNullOrEmpty(title))
                    {
                        port.Device.Title = title;
                    }
                }
            }

            Builder.CoordinatorDataStore.NetworkSwitchDeviceUpdate(panel);
            _navigator.NetworkSwitchUpdate(panel);
        }

        /// <summary>
        /// Tears a switch down in a set order: tree node, open statistics windows, viewer tabs, map
        /// marker, stored record, logical view, audit entry, connection, and finally the
        /// device-manager list entry. The device-manager entry is keyed by the formatted MAC
        /// address.
        /// </summary>
        public void NetworkSwitchDeviceDelete(NetworkSwitchDevice panel)
        {
            Navigator.NetworkSwitchDeviceDelete(panel);
            CloseNetworkDeviceNetStatistics(panel);
            CloseNetworkDeviceView(panel);
            Builder.CoordinatorMap.NetworkSwitch_Delete(panel);
            Builder.CoordinatorDataStore.NetworkSwitchDeviceDelete(panel);
            Builder.CoordinatorNavigator.LogicalViewDeleteNetworkSwitch(panel);
            var BuilderCoordinatorText = CoordinatorText.GetText(TextId.AdminDeleteAccessControlPanel);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.NetworkSwitchDevice, panel.Title, BuilderCoordinatorText);
            Builder.CoordinatorNetworkDevice.DisconnectSync(panel);

            var mac = DeviceManager.Helper.FormattedMacAddress(panel.MacAddress);
            DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(mac);
        }

        /// <summary>
        /// Edits the switch settings through a modal dialog. Nothing changes unless the dialog
        /// returns OK. The original values are compared with the dialog values before they are
        /// copied, to decide whether the switch must go offline and reconnect.
        /// </summary>
        public void Navigator_NetworkSwitchDeviceProperties(TreeNode node)
        {
            NetworkSwitchDevice networkSwitch = node.Tag as NetworkSwitchDevice;
            if (networkSwitch == null)
            {
                return;
            }

            using (FormAccessControlPanelProperties dialog = new FormAccessControlPanelProperties(node))
            {
                dialog.PanelTitle = networkSwitch.Title;
                dialog.PanelAddress = networkSwitch.IPAddress;
                dialog.PanelPort = networkSwitch.Port;
                dialog.UserName = networkSwitch.UserName;
                dialog.Password = networkSwitch.Password;
                dialog.UseSsl = networkSwitch.UseSSL;
                dialog.SwitchPanel = networkSwitch;

                // With SSL on, the dialog always shows port 443. If the stored port is 80,
                // pressing OK without editing still makes `refreshData` true, because 80 differs
                // from 443.
                if (dialog.UseSsl)
                {
                    dialog.PanelPort = 443;
                }

                if (Builder.CoordinatorDataStore.IsServerOffline)
                {
                    dialog.SetRemoteOffline();
                }

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // `refreshData` tracks an address or port change, and `reconnect` tracks a
                // credential change. Either one marks the switch offline, sets the offline icon,
                // clears its child nodes and closes its web pages.
                bool refreshData = networkSwitch.IPAddress != dialog.PanelAddress || networkSwitch.Port != dialog.PanelPort;
                bool reconnect = networkSwitch.UserName != dialog.UserName || networkSwitch.Password != dialog.Password;

                // disconnect, clear web, and change icons
                if (reconnect || refreshData)
                {
                    networkSwitch.IsOnline = false;
                    node.ImageIndex = Navigator.ImageIndex.NetworkDevicesIfsOffline;
                    node.SelectedImageIndex = node.ImageIndex;
                    node.Nodes.Clear();
                    Builder.CoordinatorViewer.WebsiteClose(networkSwitch);
                }

                networkSwitch.Title = dialog.PanelTitle;
                networkSwitch.IPAddress = dialog.PanelAddress;
                networkSwitch.Port = dialog.PanelPort;
                networkSwitch.UserName = dialog.UserName;
                networkSwitch.Password = dialog.Password;
                networkSwitch.UseSSL = dialog.UseSsl;

                // connect.
                if (reconnect ||
                    !networkSwitch.IsOnline)
                {
                    networkSwitch.IsOnline = Builder.CoordinatorNetworkDevice.ConnectSync(networkSwitch);
                }

                Navigator.NetworkSwitchDeviceUpdate(node, networkSwitch);
                Builder.CoordinatorDataStore.NetworkSwitchDeviceUpdate(networkSwitch);
            }
        }

        /// <summary>
        /// Opens a modeless statistics window owned by the main form. The window is tracked in
        /// `_listNetworkDeviceNetStatistics` so that deleting the switch can close it. Failures are
        /// logged and shown to the user.
        /// </summary>
        public void Navigator_NetworkSwitchDeviceRunNetworkStatistics(TreeNode node)
        {
            NetworkSwitchDevice networkSwitch = node.Tag as NetworkSwitchDevice;
            if (networkSwitch == null)
            {
                return;
            }

            // Repaints the main form before the login call runs.
            Builder.FormMain.Update();
            Builder.CoordinatorNetworkDevice.NetworkDeviceLoginWithDefaultPassword(networkSwitch);

            try
            {
                FormNetworkDeviceNetStatistics dialog = new FormNetworkDeviceNetStatistics(networkSwitch, null);
                _listNetworkDeviceNetStatistics.Add(dialog);
                dialog.Show(Builder.FormMain);
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError("NetworkDeviceNetStatistics", exception);
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Reboots only after a Yes answer. The switch's web pages are closed, its node is redrawn,
        /// and the action is audited and persisted.
        /// </summary>
        public void Navigator_NetworkSwitchDeviceSystemReboot(TreeNode node)
        {
            NetworkSwitchDevice networkSwitch = node.Tag as NetworkSwitchDevice;
            if (networkSwitch == null)
            {
                return;
            }

            var message = CoordinatorText.GetText(TextId.FormMessageNetworkSwitchReboot);
            var caption = CoordinatorText.GetText(TextId.CommonQuestion);
            if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            Builder.CoordinatorNetworkDevice.NetworkDeviceSystemReboot(networkSwitch);

            // close any websites launched into browsers for this device.
            Builder.CoordinatorViewer.WebsiteClose(networkSwitch);

            Navigator.NetworkSwitchDeviceUpdate(node, networkSwitch);
            var BuilderCoordinatorText = CoordinatorText.GetText(TextId.AdminRebootDevice);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.NetworkSwitchDevice, networkSwitch.Title, BuilderCoordinatorText);

            Builder.CoordinatorDataStore.NetworkSwitchDeviceUpdate(networkSwitch);
        }

        /// <summary>
        /// Resets PoE on a single port node. The port node's parent must carry the owning switch,
        /// and any other shape returns silently. The confirmation message includes the port number.
        /// </summary>
        public void Navigator_NetworkSwitchPortPoeReboot(TreeNode node)
        {
            if (node.Parent == null || node.Parent.Tag == null)
            {
                return;
            }

            NetworkSwitchPort port = node.Tag as NetworkSwitchPort;
            if (port == null)
            {
                return;
            }

            NetworkSwitchDevice networkSwitch = node.Parent.Tag as NetworkSwitchDevice;
            if (networkSwitch == null)
            {
                return;
            }

            var message = String.Format(CoordinatorText.GetText(TextId.FormMessageNetworkSwitchPortPoeReboot), port.PortNumber);
            var caption = CoordinatorText.GetText(TextId.CommonQuestion);
            if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            Builder.CoordinatorNetworkDevice.NetworkSwitchPortResetPoE(networkSwitch, port.PortNumber);
            // The port is marked as not PoE locally right after the reset request, and only that
            // port's display is refreshed.
            port.IsPoE = false;
            Navigator.NetworkSwitchUpdatePoEPorts(networkSwitch, port.PortNumber);
        }

        /// <summary>
        /// Only requests a port status refresh for the switch. Nothing in the tree changes here.
        /// </summary>
        public void Navigator_NetworkSwitchRefreshPortsStatus(TreeNode node)
        {
            NetworkSwitchDevice networkSwitch = node.Tag as NetworkSwitchDevice;
            if (networkSwitch == null)
            {
                return;
            }

            Builder.CoordinatorNetworkDevice.NetworkSwitchPortsStatusRefresh(networkSwitch);
        }

        /// <summary>
        /// Refreshes one port's PoE display and writes a PoE reboot audit entry naming the port
        /// number.
        /// </summary>
        public void Navigator_NetworkSwitchDeviceUpdatePoEPorts(NetworkSwitchDevice device, int portNumber)
        {
            Navigator.NetworkSwitchUpdatePoEPorts(device, portNumber);
            string auditMessage = String.Format(CoordinatorText.GetText(TextId.AuditPoeReboot), portNumber);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.NetworkSwitchDevice, device.Title, auditMessage);
        }

        /// <summary>
        /// Adds the device attached to a port, but only when its type is `Acp1v2k4rs485` or
        /// `Acp1v1k2rs232` and its address and port are not already stored. The device is added
        /// silently with a null parent node.
        /// </summary>
        public void Navigator_NetworkSwitchPortAddDevice(TreeNode node)
        {
            NetworkSwitchPort port = node.Tag as NetworkSwitchPort;
            if (port == null)
            {
                return;
            }

            if (port.Device == null)
            {
                return;
            }

            if (port.Device.Type == DeviceType.Acp1v2k4rs485 || port.Device.Type == DeviceType.Acp1v1k2rs232)
            {
                Device device = port.Device;

                if (!Builder.CoordinatorDataStore.DeviceAddressExists(device, device.Address, device.Port))
                {
                    DeviceConnectAddNewSilently(null, device, false);
                }
            }
        }

        /// <summary>
        /// Unlike the switch-level statistics command, this one takes the switch from `port.Parent`
        /// rather than the tree parent, although the parent node must still carry a non-null tag.
        /// Exceptions are shown but not logged.
        /// </summary>
        public void Navigator_NetworkSwitchPortNetStatistics(TreeNode node)
        {
            if (node.Parent == null || node.Parent.Tag == null)
            {
                return;
            }

            NetworkSwitchPort port = node.Tag as NetworkSwitchPort;
            if (port == null)
            {
                return;
            }

            NetworkSwitchDevice networkSwitch = port.Parent;
            if (networkSwitch == null)
            {
                return;
            }

            Builder.FormMain.Update();
            Builder.CoordinatorNetworkDevice.NetworkDeviceLoginWithDefaultPassword(networkSwitch);

            try
            {
                FormNetworkDeviceNetStatistics dialog = new FormNetworkDeviceNetStatistics(networkSwitch, port);
                _listNetworkDeviceNetStatistics.Add(dialog);
                dialog.Show(Builder.FormMain);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Closes every tracked statistics window whose device `Id` matches the given switch. An
        /// empty list returns immediately.
        /// </summary>
        public void CloseNetworkDeviceNetStatistics(NetworkSwitchDevice panel)
        {
            if (_listNetworkDeviceNetStatistics.Count == 0)
            {
                return;
            }

            foreach (var formNetDeviceNetStatistics in _listNetworkDeviceNetStatistics)
            {
                if (panel.Id == formNetDeviceNetStatistics.NetDevice.Id)
                {
                    formNetDeviceNetStatistics.Close();
                }
            }

        }

        /// <summary>
        /// Scans every website in every viewer and closes those bound to this switch, matching by
        /// `Id`.
        /// </summary>
        public void CloseNetworkDeviceView(NetworkSwitchDevice panel)
        {
            foreach (Viewer viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
            {
                foreach (WebsiteControl control in viewer.Websites)
                {
                    if (control.NetworkSwitchPanel != null && control.NetworkSwitchPanel.Id == panel.Id)
                    {
                        Builder.CoordinatorViewer.WebsiteClose(control);
                    }
                }
            }
        }

        #endregion

        #region Folders

        /// <summary>
        /// Creates a folder under the given node. A folder created directly under the root gets a
        /// null parent, making it a top-level folder. The folder is persisted before permissions
        /// are reapplied and its node is added. The new node is then selected and put into label
        /// editing so the user can rename it immediately.
        /// </summary>
        private NetworkSwitchDeviceFolder NetworkSwitchDeviceFolderAdd(TreeNode parentNode)
        {
            NetworkSwitchDeviceFolder parentFolder = (parentNode == treeNodeNetworkSwitches ? null : parentNode.Tag as NetworkSwitchDeviceFolder);
            NetworkSwitchDeviceFolder folder = new NetworkSwitchDeviceFolder();

            folder.Parent = parentFolder;
            folder.Title = GetNextAvailableNetworkSwitchFolderTitle();

            Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderAdd(folder);

            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            TreeNode newNode = Navigator.NetworkSwitchFolderAdd(parentNode, folder);
            parentNode.Expand();
            _navigator.SelectedNode = newNode;
            _navigator.SelectedNode.BeginEdit();


            return folder;
        }

        /// <summary>
        /// Tries suffixes from 1 to 9999 after the localized new-folder text and returns the first
        /// title not already stored. If suffixes 1 and 2 are taken, suffix 3 is returned. An
        /// exception is thrown if every suffix is in use.
        /// </summary>
        private String GetNextAvailableNetworkSwitchFolderTitle()
        {
            for (int i = 1; i < 10000; i++)
            {
                String title = CoordinatorText.GetText(TextId.CoordinatorNavigatorNewFolder) + " " + i.ToString();
                if (!Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderTitleExists(title))
                {
                    return title;
                }
            }

            throw new Exception("Unable to generate new email notification recipient title.");
        }

        /// <summary>
        /// Loads child folders recursively. A null node means top level: `parentFolder` is computed
        /// before the fallback, so the store is asked for folders with no parent, and those are
        /// placed under the root node.
        /// </summary>
        protected void NetworkSwitchFoldersAdd(TreeNode parentNode)
        {
            NetworkSwitchDeviceFolder parentFolder = (parentNode == null ? null : parentNode.Tag as NetworkSwitchDeviceFolder);
            if (parentNode == null)
            {
                parentNode = _navigator.TreeNodeNetworkSwitches;
            }

            List<NetworkSwitchDeviceFolder> folders = Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderGetChildren(parentFolder);
            foreach (NetworkSwitchDeviceFolder folder in folders)
            {
                NetworkSwitchFoldersAdd(folder, parentNode);
            }
        }

        /// <summary>
        /// A folder is shown only if it holds a switch the user can access, or the user has
        /// `NetworkDevices` permission on the folder itself. Otherwise the folder and its whole
        /// subtree are skipped. Switches are added before subfolders, which recurse through the
        /// node-based overload.
        /// </summary>
        private void NetworkSwitchFoldersAdd(NetworkSwitchDeviceFolder folder, TreeNode parentNode)
        {
            if (!IsAnyNetworkSwitchDeviceAccessibleToUser(folder) &&
                !Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.NetworkSwitchDeviceFolder, folder.Id, PermissionCodeEnum.NetworkDevices))
            {
                return;
            }

            TreeNode newNode = Navigator.NetworkSwitchFolderAdd(parentNode, folder);
            NetworkSwitchesAdd(newNode);
            NetworkSwitchFoldersAdd(newNode);
        }

        /// <summary>
        /// Uses the same rules as a switch rename: a change of case alone returns immediately
        /// without saving, and a `DuplicateTitleException` from the store restores and returns the
        /// old title.
        /// </summary>
        public string Navigator_NetworkSwitchFolderTitleEdited(TreeNode node, NetworkSwitchDeviceFolder folder, String newName)
        {
            String oldTitle = folder.Title;
            folder.Title = NodeTextEdited(node, folder.Title, newName, 50);

            // if old title equals new title, just return new title.
            if (oldTitle.Equals(folder.Title, StringComparison.InvariantCultureIgnoreCase))
            {
                return folder.Title;
            }

            try
            {
                Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderUpdate(folder);
                return folder.Title;
            }
            catch (DuplicateTitleException)
            {
                folder.Title = oldTitle;
                String caption = CoordinatorText.GetText(TextId.CoordinatorNavigatorRenameFolderCaption);
                MessageBox.Show(CoordinatorText.GetText(TextId.CoordinatorNavigatorRenameFolderText), caption);
                return folder.Title;
            }
        }

        /// <summary>
        /// Persists the moved folder. Tree positions are not touched here.
        /// </summary>
        public void Navigator_NetworkSwitchFolderMoved(TreeNode node, NetworkSwitchDeviceFolder panelFolder)
        {
            Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderUpdate(panelFolder);
        }

        /// <summary>
        /// Any answer other than Yes cancels the deletion.
        /// </summary>
        public void Navigator_NetworkSwitchFolderDeleteFolder(TreeNode node)
        {
            string caption = CoordinatorText.GetText(TextId.CoordinatorNavigatorDeleteFolder);
            if (MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.CoordinatorNavigatorConfirmDeleteFolder)), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            NetworkSwitchFolderDelete(node);
        }

        /// <summary>
        /// Deletes the switches in the folder's in-memory list, then the switches of each
        /// descendant folder fetched from the store. Only after that are this folder's record and
        /// its tree node removed.
        /// </summary>
        private void NetworkSwitchFolderDelete(TreeNode node)
        {
            NetworkSwitchDeviceFolder folder = node.Tag as NetworkSwitchDeviceFolder;

            // Switches in this folder and in all of its descendant folders are deleted.
            foreach (var networkDevice in folder.SwitchDevices)
            {
                NetworkSwitchDeviceDelete(networkDevice);
            }

            List<NetworkSwitchDeviceFolder> children = Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderGetChildren(folder);
            foreach (NetworkSwitchDeviceFolder child in children)
            {
                NetworkSwitchFolderDeleteSwitches(child);
            }

            Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderDelete(folder);
            Navigator.NetworkSwitchFolderDelete(node);
        }

        /// <summary>
        /// Recurses depth-first through the stored child folders, deleting each folder's switches.
        /// It removes switches only, not folders.
        /// </summary>
        private void NetworkSwitchFolderDeleteSwitches(NetworkSwitchDeviceFolder folder)
        {
            foreach (var networkDevice in folder.SwitchDevices)
            {
                NetworkSwitchDeviceDelete(networkDevice);
            }

            foreach (NetworkSwitchDeviceFolder child in Builder.CoordinatorDataStore.NetworkSwitchDeviceFolderGetChildren(folder))
            {
                NetworkSwitchFolderDeleteSwitches(child);
            }
        }

        /// <summary>
        /// Asks for confirmation once for all selected folders, then deletes each one from a
        /// snapshot of the list.
        /// </summary>
        public void Navigator_NetworkSwitchFolderDeleteFolders(List<TreeNode> nodes)
        {
            string caption = CoordinatorText.GetText(TextId.CoordinatorNavigatorDeleteFolder);
            if (MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.CoordinatorNavigatorConfirmDeleteFolders)), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            foreach (var node in nodes.ToArray())
            {
                NetworkSwitchFolderDelete(node);
            }
        }

        /// <summary>
        /// Adds the folder and its permitted contents directly under the root node.
        /// </summary>
        private void NetworkSwitchFolderAddWithPanels(NetworkSwitchDeviceFolder panelFolder)
        {
            NetworkSwitchFoldersAdd(panelFolder, treeNodeNetworkSwitches);
        }

        #endregion

        /// <summary>
        /// The root node is stored in the field first, because the folder and switch loaders fall
        /// back to it for a null parent. Folders are loaded before the top-level switches.
        /// </summary>
        public TreeNode NetworkSwitchesNodeAdd()
        {
            treeNodeNetworkSwitches = Navigator.NetworkSwitchesNodeAdd();
            NetworkSwitchFoldersAdd(null);
            NetworkSwitchesAdd(null);
            return treeNodeNetworkSwitches;
        }
    }
}
