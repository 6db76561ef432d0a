/*
 * Keeps the coordinator's navigator tree in step with the data store for network switches, camera
 * devices and their folders, maps, and other object kinds. The network switch members load
 * switches under a folder node, open the discovery and credential dialogs, push title and state
 * changes, and react to ping responses by reconnecting or closing views when a switch's icon state
 * flips. Each LastActivityChanged handler refreshes folders first, then the items inside them,
 * then reapplies user permissions, so folder nodes exist before items are placed under them. The
 * refresh methods first split the store-versus-tree differences into added, removed and updated
 * lists, and only then change the tree. A device-manager completion handler copies a changed
 * address or changed credentials onto the matching stored object and reconnects it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    /////////////////////////////////////////////////////////////////////////

    public partial class CoordinatorNavigator 
    {
        /////////////////////////////////////////////////////////////////////

        #region Network Switches

        private void NetworkSwitchesAdd(TreeNode parentNode)
        {
            // Repainting is suspended while the loop adds nodes and resumes at the EndUpdate after
            // the loop, so the tree redraws once rather than once per switch.
            _navigator.TreeView.BeginUpdate();

            // parentFolder stays null for the root Network Switches node, for a null parent, and
            // for a node whose Tag is not a NetworkSwitchDeviceFolder, because the as-cast yields
            // null; the null is then passed to NetworkSwitchesGetInFolder.
            NetworkSwitchDeviceFolder parentFolder = null;
            if (parentNode != null && parentNode != _navigator.TreeNodeNetworkSwitches)
                parentFolder = parentNode.Tag as NetworkSwitchDeviceFolder;

            // The null check runs after the folder lookup, so substituting the root node here can
            // never turn the root into a folder.
            if (parentNode == null)
                parentNode = _navigator.TreeNodeNetworkSwitches;

            foreach (NetworkSwitchDevice device in Builder.CoordinatorDataStore.NetworkSwitchesGetInFolder(parentFolder))
            {
                // Only add NetworkSwitches if user has permissions to see them
                if (IsNetworkSwitchDeviceAccessibleToUser(device))
                {
                    // The connection attempt is synchronous and runs before the node is added, so
                    // IsOnline is already set when NetworkSwitchDeviceAdd builds the node.
                    device.IsOnline = Builder.CoordinatorNetworkDevice.ConnectSync(device);
                    _navigator.NetworkSwitchDeviceAdd(parentNode, device, true);
                    // Accessible switches are also recorded in their folder's SwitchDevices list;
                    // switches loaded at root level have no folder list to join.
                    if (parentFolder != null)
                        parentFolder.SwitchDevices.Add(device);
                }
                // Every switch the store returns is registered with the device manager, including
                // switches that the permission check above hid from the tree.
                AddNetworkSwitchToDeviceManager(device);
            }

            _navigator.TreeView.EndUpdate();
        }

        public void NetworkSwitchesAddDeviceViaDiscovery(TreeNode parentNode)
        {


            // The selected node is resolved to its switch folder; when there is no folder,
            // folderId becomes -1 and that value is handed to the discovery form.
            var selectedNodeFolder = _navigator.NetworkSwitchFolderGet(parentNode);
            // Unauthorized users get a silent return, so no dialog opens.
            if (!IsUserAuthorizedToAddNetworkSwitch(selectedNodeFolder))
                return;
            var folderId = selectedNodeFolder == null ? -1 : selectedNodeFolder.Id;
            // The discovery dialog is modal, owned by the main form, and disposed by the using
            // block once it closes. It is filtered to the IFS type, which is the type the
            // device-manager completion handler maps to network switches.
            using (var form = new DeviceManager.FormDeviceDiscovery())
            {
                form.ClearGridSelection();
                form.ShowFullView = false;
                form.FilterDevice = DeviceManager.DeviceType.IFS;
                form.FolderId = folderId;
                form.ShowDialog(Builder.FormMain);
            }
        }


        /// <summary>
        /// The out values start as the switch's current username and password with reuse off, so a
        /// cancelled dialog returns false with those values unchanged. On OK the switch itself is
        /// overwritten with the entered username, password and SSL flag, and reusePassword carries
        /// the form's save-password choice.
        /// </summary>
        private bool DiscoveredNetworkSwitchPasswordPrompt(NetworkSwitchDevice device, int count, out string username, out string password, out bool reusePassword)
        {
            password = device.Password;
            reusePassword = false;
            username = device.UserName;
            using (var form = new DeviceManager.FormUserCredentials())
            {
                // The save option is enabled only when more than one switch is being prompted. For
                // example, count 3 enables it and count 1 disables it.
                form.EnableSavePassword = count > 1;
                // A separate DeviceManager.Device carries the fields the credentials form shows,
                // so the switch is left untouched unless the user presses OK.
                var newdev = new DeviceManager.Device();
                newdev.IPAddress = device.IPAddress;
                newdev.Title = device.Title;
                newdev.Username = device.UserName;
                newdev.Password = device.Password;
                newdev.Model = device.Model;
                newdev.UseSSL = device.UseSSL;
                form.Device = newdev;
                if (form.ShowDialog(Builder.FormMain) == DialogResult.OK)
                {
                    password = form.Password;
                    reusePassword = form.SavePassword;
                    device.UserName = form.Username;
                    device.Password = form.Password;
                    username = form.Username;
                    device.UseSSL = form.UseSSL; //Switch status does not report this property used, user has to set it

                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// These three public entry points forward navigator menu actions to the matching add
        /// methods without adding any checks of their own.
        /// </summary>
        public void Navigator_NetworkSwitchesAddFolder(TreeNode parentNode)
        {
            NetworkSwitchDeviceFolderAdd(parentNode);
        }

        public void Navigator_NetworkSwitchesAddDeviceManually(TreeNode parentNode)
        {
            NetworkSwitchAddDeviceManually(parentNode);
        }

        /// <summary>
        /// This wrapper forwards to NetworkSwitchesAddDeviceViaDiscovery, which runs the folder
        /// permission check before opening the discovery form.
        /// </summary>
        public void Navigator_NetworkSwitchessAddDeviceViaDiscovery(TreeNode parentNode)
        {
            NetworkSwitchesAddDeviceViaDiscovery(parentNode);
        }

        /////////////////////////////////////////////////////////////////////

        public void Navigator_NetworkSwitchDeviceUpdate(NetworkSwitchDevice device)
        {
            #region switch ports display the device title
            // Port titles are refreshed only for switches that report SupportOnVif; for other
            // switches only the store and the node are updated.
            if (device.SupportOnVif)
            {
                foreach (NetworkSwitchPort port in device.Ports)
                {
                    // Device title could be changed in the device manager, we need 
                    // to make sure the switch port has the updated title
                    if(port.Device != null && !String.IsNullOrEmpty(port.Device.Address))
                    {
                        // The camera title is looked up by the port device's address, and an empty
                        // result keeps the existing title. ParentFolderId is set to the switch's
                        // id whether or not a title was found.
                        var cameraTitle = Builder.CoordinatorDataStore.CameraTitleGetByIp(port.Device.Address);
                        if (!string.IsNullOrEmpty(cameraTitle))
                            port.Device.Title = cameraTitle;
                        port.Device.ParentFolderId = device.Id;
                    }

                }
            }
            #endregion
            // The store is written before the navigator node is refreshed, so the node is redrawn
            // from the saved state.
            Builder.CoordinatorDataStore.NetworkSwitchDeviceUpdate(device);
            _navigator.NetworkSwitchUpdate(device);
        }
        /// <summary>
        /// Passes the expand flag straight through to the navigator's license status refresh.
        /// </summary>
        public void NetworkSwitchesRefreshLicenseStatus(bool expand)
        {
            _navigator.NetworkSwitchesRefreshLicenseStatus(expand);
        }

        /////////////////////////////////////////////////////////////////////

        /// <summary> Handler for a server Network Switch Ping response </summary>
        public void CoordinatorServer_NetworkSwitchPingResponseReceived()
        {
            // only update the UI if the network switch image has changed
            foreach (var device in Builder.CoordinatorDataStore.NetworkswitchDevices)
            {
                // Switches with no node in the tree are skipped, as are switches whose node lookup
                // returns null.
                if (_navigator.ContainsNetworkSwitchDevice(device))
                {
                    var node = _navigator.NetworkSwitchDeviceFind(device);
                    if (node != null)
                    {
                        // Work happens only when the computed image index differs from the node's
                        // current one, so repeated pings with no state change leave the tree
                        // untouched.
                        var imageIndex = _navigator.NetworkSwitchImageIndexGet(device);
                        if (node.ImageIndex != imageIndex)
                        {
                            // Once the icon has changed, IsOnline decides the direction: online
                            // runs the connect-ping path, offline closes open views.
                            if (device.IsOnline)
                            {
                                // the switch just came online so we need to get its data and display it in navigator
                                Builder.CoordinatorNavigator.Navigator_NetworkSwitchDeviceConnectPing(node);
                            }
                            else
                            {
                                // the switch went offline so we need to close out anything that was open and then update the screen
                                CloseNetworkDeviceNetStatistics(device);
                                // Statistics and the device view are closed before the node is
                                // updated, so the offline icon appears after nothing is left
                                // showing the switch.
                                CloseNetworkDeviceView(device);
                                _navigator.NetworkSwitchUpdate(device);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Device Folders and Devices

        /// <summary>
        /// Folders are refreshed before devices because RefreshDevices looks up parent nodes by
        /// ParentFolderId. Permissions are then reapplied to the new nodes and the permissioned
        /// list is rebuilt. An exception is logged rather than rethrown, and the steps after the
        /// failing one are skipped.
        /// </summary>
        public void CoordinatorDataStore_LastActivityChangedFolderDeviceCamera()
        {
            try
            {
                RefreshDeviceFolders();
                RefreshDevices();
                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                Builder.CoordinatorDataStore.BuildListOfPermissionedDevicesAndCameras();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(CoordinatorLogging.CurrentMethod(), ex);
            }
        }

        /// <summary> Handler for a LastActiveTime change of a Map folder and Map </summary>
        public void CoordinatorDataStore_LastActivityChangedMapFolderAndMap()
        {
            try
            {
                // Map folders come before maps so that maps can find their folder nodes. Unlike
                // the device handler, this one rebuilds no permissioned list.
                RefreshMapFolders();
                RefreshMaps();
                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(CoordinatorLogging.CurrentMethod(), ex);
            }
        }

        /// <summary> Handler for a LastActiveTime change of a WebSite folder and WebSite </summary>
        public void CoordinatorDataStore_LastActivityChangedWebSiteFolderAndWebSite()
        {
            try
            {
                RefreshWebSiteFolders();
                RefreshWebSites();
                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(CoordinatorLogging.CurrentMethod(), ex);
            }
        }

        /// <summary>
        /// This handler has no try/catch, so an exception from any refresh step propagates to the
        /// caller. It ends by rebuilding the permissioned access control panel list.
        /// </summary>
        public void CoordinatorDataStore_LastActivityChangedAccessControlPanelAndFolder()
        {
            RefreshAccessControlPanelFolders();
            RefreshAccessControlPanels();
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            Builder.CoordinatorDataStore.BuildListOfPermissionedAccesControlPanel();
        }

        /// <summary> Handler for a LastActiveTime change of a Logical View & folder</summary>
        public void CoordinatorDataStore_LastActivityChangedLogicalViewAndFolder()
        {
            // This follows the same folder-then-item-then-permissions order, also without a
            // try/catch.
            RefreshLogicalViewFolders();
            RefreshLogicalViews();
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }

        /// <summary> Handler for a LastActiveTime change of folder or Decoder </summary>
        public void CoordinatorDataStore_LastActivityChangedFolderDecoder()
        {
            try
            {
                // Decoder folders come before decoders. The permissioned decoder list is rebuilt
                // last, after permissions are reapplied.
                RefreshDecoderFolders();
                RefreshDecoders();

                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                Builder.CoordinatorDataStore.BuildListOfPermissionedDecoders();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(CoordinatorLogging.CurrentMethod(), ex);
            }
        }

        #endregion

        /// <summary>
        /// Handler for applying device settings
        /// </summary>
        public void CoordinatorDeviceManager_DeviceManagerTaskCompleted(DeviceManager.Device device, string message)
        {
            // Devices not flagged IsInTruNav are ignored. Each supported type finds its stored
            // counterpart, by MAC address alone or by address or MAC, then compares address,
            // username and password and copies over only the values that differ.
            if (!device.IsInTruNav)
                return;

            // updated becomes true when any one of the three compared values differs, and only
            // then does the type-specific save or reconnect run.
            bool updated = false;

            switch (device.Type)
            {
                case DeviceManager.DeviceType.Camera:
                case DeviceManager.DeviceType.Encoder:
                case DeviceManager.DeviceType.Recorder:
                    var cam = Builder.CoordinatorDataStore.DeviceGetByMacAddress(device.MacAddress);
                    if (cam != null)
                    {
                        // When the address changes, the camera is marked disconnected and its open
                        // views are closed before the new address is stored, so no view stays
                        // bound to the old address.
                        if (cam.Address != device.IPAddress)
                        {
                            cam.IsConnected = false;
                            Builder.CoordinatorViewer.CamerasClose(cam);
                            cam.Address = device.IPAddress;
                            updated = true;
                        }
                        if (cam.UserName != device.Username)
                        {
                            updated = true;
                            cam.UserName = device.Username;
                        }
                        if (cam.Password != device.Password)
                        {
                            updated = true;
                            cam.Password = device.Password;
                        }
                        if (updated)
                        {
                            // DeviceUpdateAndConnect runs only when something changed, so an
                            // unchanged device is not reconnected.
                            Builder.CoordinatorNavigator.DeviceUpdateAndConnect(cam);
                        }
                        // A matched device returns here; an unmatched one reaches the break, and
                        // the method ends without any change.
                        return;
                    }
                    break;
                case DeviceManager.DeviceType.TruPortal:
                    // A TruPortal device whose status is ErrorIpChange is left alone, so no stored
                    // panel is changed.
                    if (device.Status == DeviceManager.DeviceStatus.ErrorIpChange)
                        return;
                    var acp = Builder.CoordinatorDataStore.AccessControlPanelGetByAddressOrMacAddress(device.IPAddress, device.MacAddress);
                    if (acp != null)
                    {
                        if (acp.Address != device.IPAddress)
                        {
                            acp.Address = device.IPAddress;
                            updated = true;
                        }
                        if (acp.UserName != device.Username)
                        {
                            updated = true;
                            acp.UserName = device.Username;
                        }
                        if (acp.Password != device.Password)
                        {
                            updated = true;
                            acp.Password = device.Password;
                        }
                        if (updated)
                        {
                            // Access control panels are only saved to the store; there is no
                            // disconnect or reconnect step for them.
                            Builder.CoordinatorDataStore.AccessControlPanelUpdate(acp);
                        }
                        return;
                    }
                    break;
                case DeviceManager.DeviceType.Intrusion:
                    var intrusion = Builder.CoordinatorDataStore.IntrusionPanelGetByAddressOrMacAddress(device.IPAddress, device.MacAddress);
                    if (intrusion != null)
                    {
                        if (intrusion.IPAddress != device.IPAddress)
                        {
                            intrusion.IPAddress = device.IPAddress;
                            updated = true;
                        }
                        if (intrusion.UserName != device.Username)
                        {
                            updated = true;
                            intrusion.UserName = device.Username;
                        }
                        if (intrusion.Password != device.Password)
                        {
                            updated = true;
                            intrusion.Password = device.Password;
                        }
                        if (updated)
                        {
                            // Disconnect, update, reconnect: the panel is disconnected on its old
                            // settings, and the reconnect uses the newly stored address and
                            // credentials.
                            Builder.CoordinatorIntrusion.DisconnectSync(intrusion);
                            Builder.CoordinatorNavigator.IntrusionPanelUpdate(intrusion);
                            Builder.CoordinatorIntrusion.ConnectSync(intrusion);
                        }
                        return;
                    }
                    break;
                case DeviceManager.DeviceType.IFS:
                    // Only the MAC address is passed to this lookup, even though its name mentions
                    // the address too.
                    var networkSwitch = Builder.CoordinatorDataStore.GetNetworkSwitchDeviceByAddressOrMacAddress(device.MacAddress);
                    if (networkSwitch != null)
                    {
                        if (networkSwitch.IPAddress != device.IPAddress)
                        {
                            networkSwitch.IPAddress = device.IPAddress;
                            updated = true;
                        }
                        if (networkSwitch.UserName != device.Username)
                        {
                            updated = true;
                            networkSwitch.UserName = device.Username;
                        }
                        if (networkSwitch.Password != device.Password)
                        {
                            updated = true;
                            networkSwitch.Password = device.Password;
                        }
                        if (updated)
                        {
                            // Same disconnect, update, reconnect cycle as the intrusion panels, so
                            // the switch reconnects with the new address or credentials.
                            Builder.CoordinatorNetworkDevice.DisconnectSync(networkSwitch);
                            Builder.CoordinatorNavigator.NetworkSwitchDeviceUpdate(networkSwitch);
                            Builder.CoordinatorNetworkDevice.ConnectSync(networkSwitch);
                        }
                        return;
                    }
                    break;
                case DeviceManager.DeviceType.Decoder:
                    var decoder = Builder.CoordinatorDataStore.DecoderGetByMacAddress(device.MacAddress);
                    if (decoder != null)
                    {
                        if (decoder.Address != device.IPAddress)
                        {
                            decoder.Address = device.IPAddress;
                            // A decoder with a new address is marked disconnected before
                            // DecoderUpdateAndConnect runs. This case has no early return, but the
                            // break ends the method the same way.
                            decoder.IsConnected = false;
                            updated = true;
                        }
                        if (decoder.UserName != device.Username)
                        {
                            updated = true;
                            decoder.UserName = device.Username;
                        }
                        if (decoder.Password != device.Password)
                        {
                            updated = true;
                            decoder.Password = device.Password;
                        }
                        if (updated)
                        {
                            Builder.CoordinatorNavigator.DecoderUpdateAndConnect(decoder);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// All three lists are built before the tree is touched, so deleting or adding nodes cannot
        /// disturb the comparisons.
        /// </summary>
        private void RefreshDeviceFolders()
        {
            var addedDeviceFolders = GetAddedDeviceFolders();
            var removedDeviceFolders = GetRemovedDeviceFolders();
            var updatedDeviceFolders = GetUpdatedDeviceFolders();

            foreach (DeviceFolder deviceFolder in addedDeviceFolders)
            {
                // A folder is added only when no node with its id exists yet. Top-level folders
                // use parent id -1 for the parent node lookup.
                if (_navigator.DeviceFolderNodeFind(deviceFolder.Id) == null)
                {
                    var parentFolderId = deviceFolder.Parent == null ? -1 : deviceFolder.Parent.Id;
                    TreeNode parentNode = _navigator.DeviceFolderNodeFind(parentFolderId);
                    DeviceFolderAdd(deviceFolder, parentNode);
                }
            }

            foreach (DeviceFolder deviceFolder in removedDeviceFolders)
            {
                DeviceFolderDelete(deviceFolder, false);
            }

            // Updated folders keep their nodes; DeviceFolderUpdate only changes the existing node.
            foreach (DeviceFolder deviceFolder in updatedDeviceFolders)
            {
                _navigator.DeviceFolderUpdate(deviceFolder);
            }
        }

        /// <summary>
        /// Added means present in the store but not yet contained in the navigator.
        /// </summary>
        private List<DeviceFolder> GetAddedDeviceFolders()
        {
            List<DeviceFolder> addedDeviceFolders = new List<DeviceFolder>();

            foreach (DeviceFolder deviceFolder in Builder.CoordinatorDataStore.DeviceFolders)
            {
                if (!_navigator.ContainsDeviceFolder(deviceFolder))
                {
                    addedDeviceFolders.Add(deviceFolder);
                }
            }

            return addedDeviceFolders;
        }

        /// <summary>
        /// Removed means a tree node whose folder id is no longer in the store. Each node's Tag is
        /// read as a DeviceFolder.
        /// </summary>
        private List<DeviceFolder> GetRemovedDeviceFolders()
        {
            List<DeviceFolder> removedDeviceFolders = new List<DeviceFolder>();

            foreach (TreeNode deviceFolderNode in _navigator.AllNodesDeviceFolder)
            {
                DeviceFolder deviceFolder = deviceFolderNode.Tag as DeviceFolder;
                if (!Builder.CoordinatorDataStore.ContainsDeviceFolder(deviceFolder.Id))
                {
                    removedDeviceFolders.Add(deviceFolder);
                }
            }

            return removedDeviceFolders;
        }

        /// <summary>
        /// A folder counts as updated only if it is still in the store and its title or parent
        /// differs from its node.
        /// </summary>
        private List<DeviceFolder> GetUpdatedDeviceFolders()
        {
            var updatedDeviceFolders = new List<DeviceFolder>();

            foreach (TreeNode deviceFolderNode in _navigator.AllNodesDeviceFolder)
            {
                DeviceFolder deviceFolder = deviceFolderNode.Tag as DeviceFolder;
                if (Builder.CoordinatorDataStore.ContainsDeviceFolder(deviceFolder.Id) && HasDeviceFolderAppearanceChanged(deviceFolderNode, deviceFolder))
                {
                    updatedDeviceFolders.Add(deviceFolder);
                }
            }

            return updatedDeviceFolders;
        }

        /// <summary>
        /// A null node reports no change. Otherwise the title is compared with the node text first,
        /// and the parent is checked only when the titles match.
        /// </summary>
        private bool HasDeviceFolderAppearanceChanged(TreeNode deviceFolderNode,
            DeviceFolder folder)
        {
            if (deviceFolderNode == null)
                return false;

            if (folder.Title != deviceFolderNode.Text)
            {
                return true;
            }

            return HasDeviceFolderParentChanged(folder, deviceFolderNode);
        }

        /// <summary>
        /// A top-level folder is expected directly under treeNodeDevices. For example, a folder
        /// whose parent has Id 7 and whose node sits under folder 7 is unchanged; under folder 3,
        /// or under a node that is not a folder, it has changed.
        /// </summary>
        private bool HasDeviceFolderParentChanged(DeviceFolder folder, TreeNode deviceFolderNode)
        {
            if (folder.Parent == null && deviceFolderNode.Parent == treeNodeDevices)
            {
                return false;
            }

            // Reaching this point with no parent means the node sits under some folder rather than
            // the root, so the folder has moved.
            if (folder.Parent == null)
            {
                return true;
            }

            if (!(deviceFolderNode.Parent.Tag is DeviceFolder))
                return true;

            if (folder.Parent.Id == (deviceFolderNode.Parent.Tag as DeviceFolder).Id)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// All three device lists are computed before any node is added or removed, so the tree
        /// stays stable during the comparisons.
        /// </summary>
        private void RefreshDevices()
        {
            List<Device> addedDevices = GetAddedDevices();
            List<Device> removedDevices = GetRemovedDevices();
            List<Device> updatedDevices = GetUpdatedDevices();

            foreach (Device device in addedDevices)
            {
                // The parent node is found by ParentFolderId, which relies on RefreshDeviceFolders
                // having run first. The permissioned list is rebuilt after each added device.
                TreeNode parentNode = _navigator.DeviceFolderNodeFind(device.ParentFolderId);
                DeviceAddWithChildren(device, parentNode);
                Builder.CoordinatorDataStore.BuildListOfPermissionedDevicesAndCameras();
            }

            foreach (Device device in removedDevices)
            {
                // call method below to dispose the FormDeviceDisplay control
                DeviceDeleteDoSilently(device);

                // The node is removed after the display is disposed. The device's notifications
                // and collector items are then cleared so nothing keeps referring to its id.
                _navigator.DeviceDelete(device);

                Builder.CoordinatorDataStore.NotificationsDeleteForDevice(device.Id);
                Builder.CoordinatorCollector.RemoveItems(device);
            }

            foreach (Device device in updatedDevices)
            {
                // Camera changes are handled only for connected devices, but every updated
                // device's node is refreshed.
                if (device.IsConnected)
                {
                    UpdateDeviceCameras(device);
                }
                _navigator.DeviceUpdate(device);
            }
        }

        /// <summary>
        /// Added means present in the store but not yet in the navigator.
        /// </summary>
        private List<Device> GetAddedDevices()
        {
            List<Device> addedDevices = new List<Device>();

            foreach (Device device in Builder.CoordinatorDataStore.Devices)
            {
                if (!_navigator.ContainsDevice(device))
                {
                    addedDevices.Add(device);
                }
            }

            return addedDevices;
        }

        private List<Device> GetRemovedDevices()
        {
            List<Device> removedDevices = new List<Device>();

            foreach (TreeNode deviceNode in _navigator.AllNodesDevice)
            {
                Device device = deviceNode.Tag as Device;
                // Nodes tagged as CameraPanoramic or Encoder are never reported as removed by this
                // check.
                if (device is CameraPanoramic || device is Encoder)
                    continue;

                if (!Builder.CoordinatorDataStore.ContainsDevice(device.Id))
                {
                    removedDevices.Add(device);
                }
            }

            return removedDevices;
        }

        private List<Device> GetUpdatedDevices()
        {
            List<Device> updatedDevices = new List<Device>();

            foreach (TreeNode deviceNode in _navigator.AllNodesDevice)
            {
                Device device = deviceNode.Tag as Device;
                // A device is updated only if it is still in the store and
                // HasDeviceAppearanceChanged finds a difference.
                if (Builder.CoordinatorDataStore.ContainsDevice(device.Id) && HasDeviceAppearanceChanged(device))
                {
                    updatedDevices.Add(device);
                }
            }

            return updatedDevices;
        }

        /// <summary>
        /// The checks run in order and stop at the first difference. As a result,
        /// HasConnectionStatusChanged, which writes IsConnected and HasValidCredentials, runs only
        /// when the parent and title are unchanged.
        /// </summary>
        private bool HasDeviceAppearanceChanged(Device device)
        {
            TreeNode deviceNode = _navigator.DeviceNodeFind(device);
            if (deviceNode == null)
                return false;

            if (HasDeviceParentChanged(device, deviceNode)) return true;

            if (device.Title != deviceNode.Text) return true;

            if (HasConnectionStatusChanged(deviceNode, device)) return true;

            if (HaveCamerasChanged(deviceNode, device)) return true;

            if (HaveEncodersChanged(deviceNode, device)) return true;

            if (HavePanoramicCamerasChanged(deviceNode, device)) return true;

            if (HaveMultiViewerCamerasChanged(deviceNode, device)) return true;

            return false;
        }

        private bool HasConnectionStatusChanged(TreeNode deviceNode, Device device)
        {
            // The store's connection and credential status are written onto the device before its
            // image index is computed, so the index reflects the latest status.
            device.IsConnected = Builder.CoordinatorDataStore.GetConnectedStatus(device.Id);
            (device.Tag as DeviceInfo).HasValidCredentials = Builder.CoordinatorDataStore.CheckIfCredentialsValid(device.Id);

            // A status change is detected only through a different icon; status changes that map
            // to the same icon count as no change.
            var deviceImageIndex = _navigator.DeviceImageIndexGet(device);
            return deviceNode.ImageIndex != deviceImageIndex;
        }

        private bool HaveCamerasChanged(TreeNode deviceNode, Device device)
        {
            // Only the camera nodes directly under the device node are compared here. Encoder,
            // panoramic and multi-view children are compared by the checks that follow.
            List<TreeNode> cameraNodes = _navigator.DeviceGetCameraNodes(deviceNode);
            return HaveDeviceCamerasChanged(cameraNodes, device);
        }

        private bool HaveEncodersChanged(TreeNode deviceNode, Device device)
        {
            List<TreeNode> encoderNodes = _navigator.DeviceGetEncoderNodes(deviceNode);

            // A different number of encoders means a change without looking inside; with equal
            // counts, each encoder's camera nodes are compared.
            if (device.Encoders.Count != encoderNodes.Count) return true;

            foreach (TreeNode node in encoderNodes)
            {
                var camNodes = _navigator.DeviceGetCameraNodes(node);
                Encoder encoder = node.Tag as Encoder;
                if (HaveDeviceCamerasChanged(camNodes, encoder)) return true;
            }

            return false;
        }

        private bool HavePanoramicCamerasChanged(TreeNode deviceNode, Device device)
        {
            List<TreeNode> panoramicCameraNodes = _navigator.DeviceGetPanoramicCameraNodes(deviceNode);

            // Same pattern as encoders: a count difference, or any panoramic node whose cameras
            // changed, reports a change.
            if (device.PanoramicCameras.Count != panoramicCameraNodes.Count) return true;

            foreach (TreeNode node in panoramicCameraNodes)
            {
                var camNodes = _navigator.DeviceGetCameraNodes(node);
                CameraPanoramic panoramicCamera = node.Tag as CameraPanoramic;
                if (HaveDeviceCamerasChanged(camNodes, panoramicCamera)) return true;
            }

            return false;
        }

        private bool HaveMultiViewerCamerasChanged(TreeNode deviceNode, Device device)
        {
            // Despite the variable name, these are the multi-view camera nodes, compared against
            // MultiViewCameras.
            List<TreeNode> panoramicCameraNodes = _navigator.DeviceGetMultiViewCameraNodes(deviceNode);

            if (device.MultiViewCameras.Count != panoramicCameraNodes.Count) return true;

            foreach (TreeNode node in panoramicCameraNodes)
            {
                var camNodes = _navigator.DeviceGetCameraNodes(node);
                CameraMultiViewer multiViewCamera = node.Tag as CameraMultiViewer;
                if (HaveDeviceCamerasChanged(camNodes, multiViewCamera)) return true;
            }

            return false;
        }

        private bool HaveThermalCamerasChanged(TreeNode deviceNode, Device device)
        {
            List<TreeNode> panoramicCameraNodes = _navigator.DeviceGetThermalCameraNodes(deviceNode);

            if (device.MultiViewCameras.Count != panoramicCameraNodes.Count) return true;

            foreach (TreeNode node in panoramicCameraNodes)
            {
                var camNodes = _navigator.DeviceGetCameraNodes(node);
                CameraThermal multiViewCamera = node.Tag as CameraThermal;
                if (HaveDeviceCamerasChanged(camNodes, multiViewCamera)) return true;
            }

            return false;
        }

        /// <summary>
        /// First the visible cameras are counted against the nodes; for example, 4 cameras with 1
        /// hidden against 3 nodes passes this check. Then each node's camera type is checked by
        /// index.
        /// </summary>
        private bool HaveDeviceCamerasChanged(List<TreeNode> cameraNodes, Device device)
        {
            if (DeviceCamerasVisible(device) != cameraNodes.Count)
            {
                return true;
            }
            for (int i = 0; i < cameraNodes.Count; i++)
            {
                try
                {
                    // The camera at the same index as the node is read, and the comment notes that
                    // this read generates the camera if it doesn't already exist.
                    _ = device.Cameras[i]; //access a camera so that the cam will be generated if it doesn't already exist
                    TreeNode node = cameraNodes[i];
                    if (_navigator.HasCameraTypeChanged(node))
                        return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return false;
        }

        /// <summary>
        /// Parent folder id -1 means root, which is expected to sit under treeNodeDevices. For
        /// example, id 5 with a node under folder 5 is unchanged, and id 5 with a node under the
        /// root has changed.
        /// </summary>
        private bool HasDeviceParentChanged(Device device, TreeNode deviceNode)
        {
            if (device.ParentFolderId == -1 && deviceNode.Parent == treeNodeDevices)
            {
                return false;
            }

            if (device.ParentFolderId == -1)
            {
                return true;
            }

            if (deviceNode.Parent == treeNodeDevices)
            {
                return true;
            }

            // At this point the node's parent is not the root, so its Tag is read as a
            // DeviceFolder and the ids are compared.
            if (device.ParentFolderId == (deviceNode.Parent.Tag as DeviceFolder).Id)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only cameras with IsVisible set are counted, matching the camera nodes shown in the
        /// tree.
        /// </summary>
        private int DeviceCamerasVisible(Device device)
        {
            int camsVisible = 0;
            foreach (Camera camera in device.Cameras)
            {
                if (camera.IsVisible) camsVisible++;
            }
            return camsVisible;
        }

        /// <summary>
        /// Added cameras are handled before removed ones; a removed camera whose view is open is
        /// closed silently.
        /// </summary>
        private void UpdateDeviceCameras(Device device)
        {
            HandleAddedCameras(device);
            HandleRemovedCameras(device);
        }

        private void HandleAddedCameras(Device device)
        {
            // Any newly visible camera triggers one configuration retrieve for the whole device
            // rather than one per camera.
            if (GetAddedCameras(device).Count == 0)
                return;
            Builder.CoordinatorHal.ConfigurationDeviceRetrieve(device);
        }

        private List<Camera> GetAddedCameras(Device device)
        {
            var addedCameras = new List<Camera>();
            TreeNode deviceNode = _navigator.DeviceNodeFind(device);
            if (deviceNode == null)
                return addedCameras;

            // ToArray gives a snapshot of the cameras, so changes to the device's camera
            // collection during the loop cannot break the enumeration.
            var cams = device.Cameras.ToArray();
            foreach (Camera camera in cams)
            {
                // DeviceNodeContains searches only the device node's direct children, so a camera
                // shown under an encoder or panoramic node is not found there.
                if (!DeviceNodeContains(deviceNode, camera))
                {
                    if (camera.IsVisible)
                    {
                        // Some cameras are deemed panoramic after going through the
                        // hal configuration, but requests don't get made to get the 
                        // camera capabilities in a particularly exhaustive manner.
                        camera.Device.Capabilities = device.Capabilities;
                        // Only visible cameras are counted, so a new hidden camera does not
                        // trigger a configuration retrieve.
                        addedCameras.Add(camera);
                    }
                }
            }
            return addedCameras;
        }

        /// <summary>
        /// Handles removed cameras. The main components of this method include:
        /// 1. identify removed cameras
        /// 2. handle open cameras
        ///		2.1 if cameras are open, the cameras are closed
        /// </summary>
        private void HandleRemovedCameras(Device device)
        {
            // Camera views are closed silently; this method removes no tree nodes itself.
            List<Camera> removedCameras = GetRemovedCameras(device);

            foreach (Camera camera in removedCameras)
            {
                Builder.CoordinatorViewer.CameraCloseSilent(camera);
            }
        }

        /// <summary>
        /// Three groups of nodes are scanned: the device node's direct camera children, the cameras
        /// under its panoramic nodes, and the cameras under its encoder nodes. Each camera is
        /// tested with DeviceContainsCamera against the same device.
        /// </summary>
        private List<Camera> GetRemovedCameras(Device device)
        {
            List<Camera> removedCameras = new List<Camera>();
            TreeNode deviceNode = _navigator.DeviceNodeFind(device);

            if (deviceNode == null)
                return removedCameras;

            foreach (TreeNode tmpNode in deviceNode.Nodes)
            {
                Camera camera = tmpNode.Tag as Camera;
                // Child nodes that are not cameras, such as encoder or panoramic nodes, are
                // skipped.
                if (camera == null)
                    continue;

                if (!Builder.CoordinatorDataStore.DeviceContainsCamera(device, camera))
                {
                    removedCameras.Add(camera);
                }
            }

            List<TreeNode> panoramicCameraNodes = _navigator.DeviceGetPanoramicCameraNodes(deviceNode);

            foreach (TreeNode panoramicCameraNode in panoramicCameraNodes)
            {
                List<TreeNode> cameraNodes = _navigator.DeviceGetCameraNodes(panoramicCameraNode);
                foreach (TreeNode node in cameraNodes)
                {
                    Camera camera = node.Tag as Camera;
                    if (camera == null)
                        continue;

                    if (!Builder.CoordinatorDataStore.DeviceContainsCamera(device, camera))
                    {
                        removedCameras.Add(camera);
                    }
                }
            }

            var encoderNodes = _navigator.DeviceGetEncoderNodes(deviceNode);
            foreach (TreeNode encNode in encoderNodes)
            {
                var cameraNodes = _navigator.DeviceGetCameraNodes(encNode);
                foreach (TreeNode node in cameraNodes)
                {
                    Camera camera = node.Tag as Camera;
                    if (camera == null)
                        continue;

                    if (!Builder.CoordinatorDataStore.DeviceContainsCamera(device, camera))
                    {
                        removedCameras.Add(camera);
                    }
                }
            }


            return removedCameras;
        }

        /// <summary>
        /// The match is by camera Id rather than by reference, so an equal camera object rebuilt by
        /// the store still counts as present. Non-camera children are skipped.
        /// </summary>
        public bool DeviceNodeContains(TreeNode deviceNode, Camera camera)
        {
            foreach (TreeNode tmpNode in deviceNode.Nodes)
            {
                Camera tmpCamera = tmpNode.Tag as Camera;
                if (tmpCamera == null)
                    continue;
                if (tmpCamera.Id == camera.Id)
                {
                    return true;
                }
            }
            return false;
        }

        #region Map Folders and Maps

        /// <summary>
        /// Unlike device folders, added map folders are not re-checked for an existing node before
        /// MapFolderAdd is called.
        /// </summary>
        private void RefreshMapFolders()
        {
            List<MapFolder> addedMapFolders = GetAddedMapFolders();
            List<MapFolder> removedMapFolders = GetRemovedMapFolders();
            List<MapFolder> updatedMapFolders = GetUpdatedMapFolders();

            foreach (MapFolder mapFolder in addedMapFolders)
            {
                int parentFolderId = (mapFolder.Parent == null) ? -1 : mapFolder.Parent.Id;
                // A top-level map folder uses parent id -1 for the parent node lookup.
                TreeNode parentNode = _navigator.MapFolderNodeFind(parentFolderId);
                MapFolderAdd(mapFolder, parentNode);
            }

            foreach (MapFolder mapFolder in removedMapFolders)
            {
                // A removed folder with no node in the tree is skipped.
                TreeNode tnodeMapFolder = _navigator.MapFolderNodeFind(mapFolder.Id);
                if (tnodeMapFolder != null)
                {
                    // first close any views being displayed for the maps in this folder
                    MapFolderCloseMapView(tnodeMapFolder);

                    // The node is deleted only after every map view under it, including those in
                    // nested folders, has been closed.
                    _navigator.MapFolderDelete(mapFolder);
                }
            }

            foreach (MapFolder mapFolder in updatedMapFolders)
            {
                _navigator.MapFolderUpdate(mapFolder);
            }
        }

        /// <summary>
        /// This recurses through nested map folders and closes each map it finds at any depth.
        /// Nodes with other tags are ignored.
        /// </summary>
        private void MapFolderCloseMapView(TreeNode node)
        {
            foreach (TreeNode tmpNode in node.Nodes)
            {
                Map map = tmpNode.Tag as Map;
                if (map != null)
                {
                    Builder.CoordinatorViewer.MapClose(map);
                }
                else if (tmpNode.Tag is MapFolder)
                {
                    MapFolderCloseMapView(tmpNode);
                }
            }
        }

        /// <summary>
        /// Added means a map folder present in the store but not contained in the navigator.
        /// </summary>
        private List<MapFolder> GetAddedMapFolders()
        {
            List<MapFolder> addedMapFolders = new List<MapFolder>();

            foreach (MapFolder mapFolder in Builder.CoordinatorDataStore.MapFolders)
            {
                if (!_navigator.ContainsMapFolder(mapFolder))
                {
                    addedMapFolders.Add(mapFolder);
                }
            }

            return addedMapFolders;
        }
        #endregion
    }
}
