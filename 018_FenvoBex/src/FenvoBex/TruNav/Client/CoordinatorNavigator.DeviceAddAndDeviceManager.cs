/*
 * Adds devices and cameras to the navigator tree, searches that tree, and applies device changes
 * reported by the device manager. The add-device command routes to a handler based on the kind of
 * node that is selected. Tree population reads a folder's devices from the data store and filters
 * them by type and by the current user's permissions. Child nodes for encoders, panoramic,
 * multi-view and thermal cameras are added only for connected devices whose credentials are valid.
 * Manual camera adding runs a modal form, drops cameras that CameraAlreadyAdded rejects, and hands
 * the rest to the hardware layer. Device-manager events copy new address and credential values
 * into stored devices, disconnecting first when these differ; the blocking disconnect runs on the
 * thread pool.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
   public partial class CoordinatorNavigator
   {       
        /// <summary>
        /// Checks the selected node in a fixed order. Device, access-control panel, intrusion
        /// panel, network switch and decoder category or folder nodes each go to their own handler.
        /// Website, logical view and map nodes fall back to the devices root. Any other node is
        /// taken to be an item inside a category, so its parent node chooses the handler.
        /// </summary>
        public void NavigatorCaption_AddDeviceFromList()
        {
            // Bug 3271 - Includes case External Device Manager adding.
            if (_navigator.SelectedNode == null)
            {
                // With no selection, the new device goes under the top-level devices node.
                Navigator_DevicesAddDeviceFromList(treeNodeDevices);
                return;
            }

            if (_navigator.IsDevicesNode(_navigator.SelectedNode) || _navigator.IsDeviceFolderNode(_navigator.SelectedNode))
            {
                Navigator_DevicesAddDeviceFromList(_navigator.SelectedNode);
                return;
            }
            if (_navigator.IsAccessControlPanelsNode(_navigator.SelectedNode) || _navigator.IsAccessControlPanelFolderNode(_navigator.SelectedNode))
            {
                Navigator_AccessControlPanelsAddPanelViaDiscovery(_navigator.SelectedNode);
                return;
            }
            if (_navigator.IsIntrusionPanelsNode(_navigator.SelectedNode) || _navigator.IsIntrusionPanelFolderNode(_navigator.SelectedNode))
            {
                Navigator_IntrusionPanelsAddPanelViaDiscovery(_navigator.SelectedNode);
                return;
            }
            if (_navigator.IsNetworkSwitchesNode(_navigator.SelectedNode) || _navigator.IsNetworkSwitchFolderNode(_navigator.SelectedNode))
            {
                Navigator_NetworkSwitchessAddDeviceViaDiscovery(_navigator.SelectedNode);
                return;
            }
            if (_navigator.IsDecodersNode(_navigator.SelectedNode) || _navigator.IsDecoderFolderNode(_navigator.SelectedNode))
            {
                Navigator_DecodersAddDecoderFromList(_navigator.SelectedNode);
                return;
            }
            // Bug 2987 Status Message (?) displayed when right clicking to add device
            // bug 3741 adding a camera to a non-device custom folder hangs the client
            if (_navigator.IsWebSitesNode(_navigator.SelectedNode) || _navigator.IsWebsiteFolderNode(_navigator.SelectedNode) || _navigator.IsLogicalViewsNode(_navigator.SelectedNode) ||
                _navigator.IsLogicalViewFolderNode(_navigator.SelectedNode) || _navigator.IsMapsNode(_navigator.SelectedNode) || _navigator.IsMapFolderNode(_navigator.SelectedNode))
            {
                // These categories cannot hold devices, so the add targets the devices root rather
                // than the selected node.
                Navigator_DevicesAddDeviceFromList(treeNodeDevices);
                return;
            }

            // For example, a selected switch whose parent is the network switches node routes to
            // switch discovery, with that category node as the target.
            System.Windows.Forms.TreeNode parentNode = GetParentNode(_navigator.SelectedNode);
            if (parentNode == treeNodeAccessControlPanels)
            {
                Navigator_AccessControlPanelsAddPanelViaDiscovery(parentNode);
                return;
            }
            if (parentNode == treeNodeInstrusionPanels)
            {
                Navigator_IntrusionPanelsAddPanelViaDiscovery(parentNode);
                return;
            }
            if (parentNode == treeNodeNetworkSwitches)
            {
                Navigator_NetworkSwitchessAddDeviceViaDiscovery(parentNode);
                return;
            }
            if (parentNode == treeNodeDecoders)
            {
                Navigator_DecodersAddDecoderFromList(parentNode);
                return;
            }
            // Any parent not matched above, such as a device folder holding the selected device,
            // receives the new device.
            Navigator_DevicesAddDeviceFromList(parentNode);
        }

        /// <summary>
        /// Null or empty text returns silently, with no search and no message. The flag is passed
        /// straight to Find to choose where the search begins.
        /// </summary>
        public void NavigatorCaption_Search(string text, bool doStartSearchFromFromRootNode)
        {
            if (String.IsNullOrEmpty(text))
            {
                return;
            }

            // A null result means no match and shows an information box; a match becomes the only
            // selected node.
            TreeNode node = _navigator.Find(text, doStartSearchFromFromRootNode);
            if (node == null)
            {
                String caption = CoordinatorText.GetText(TextId.textIdNavigatorSearchResultTitle);
                String message = CoordinatorText.GetText(TextId.textIdNavigatorSearchResultText);

                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Set Selected Noded
                var nodes = new System.Collections.Generic.List<TreeNode>();
                nodes.Add(node);
                // Assigning a one-item list replaces the whole selection, so any earlier
                // multi-selection is cleared.
                _navigator.SelectedNodes = nodes;

                // Expand node's parents
                ExpandParentOnSearch(node);

                // Scroll to  node in Treeview
                node.EnsureVisible();
            }
        }

        /// <summary>
        /// Walks upward and expands every ancestor, so that EnsureVisible can scroll to a node
        /// inside collapsed folders. Recursion ends at a node with no parent, and its depth equals
        /// the node's depth in the tree.
        /// </summary>
        private void ExpandParentOnSearch(TreeNode node)
        {
            if (node.Parent == null)
            {
                return;
            }

            node.Parent.Expand();
            ExpandParentOnSearch(node.Parent);
        }

        /// <summary>
        /// BeginUpdate and EndUpdate bracket the population so the tree repaints once rather than
        /// once per added node.
        /// </summary>
        private void DevicesAdd(TreeNode parentNode)
        {
            _navigator.TreeView.BeginUpdate();
            DevicesAddDo(parentNode);
            _navigator.TreeView.EndUpdate();
        }

        /// <summary>
        /// Bug 2865 - The Device Folder decoration is restored by the addition of this method call.
        /// Bug 4160 - User rights with regard to nested folders not correctly being honored.
        /// </summary>
        private void DevicesAddDo(TreeNode parentNode)
        {
            // The devices root and a null node both map to a null folder, which asks the data
            // store for top-level devices. Any other node is resolved to the folder it stands for.
            DeviceFolder parentFolder = null;
            if (parentNode != null && parentNode != _navigator.TreeNodeDevices)
                parentFolder = _navigator.DeviceFolderGet(parentNode);

            // Recorder types are skipped entirely and never appear in the tree. LPR devices get
            // capabilities from their camera model before their node is built.
            foreach (Device d in Builder.CoordinatorDataStore.DeviceGetChildren(parentFolder))
            {
                // Bug 3269 TruNav/CSD2 does not support recorders - No, it does not support the configuration of any recorders.
                if (d.Type == DeviceType.Recorder || d.Type == DeviceType.Tru7KRecorder)
                {
                    continue;
                }

                // Bug 3070 Missing Capabilities for GDR-C116I
                if (d.Type == DeviceType.LPR)
                {
                    LoadCameraModelCapabilitiesOnLoading(d);
                }

                DeviceAddWithChildren(d, parentNode);
            }
        }

        /// <summary>
        /// Bug 3070 Missing Capabilities for GDR-C116I
        /// Since we have no connected the device, we don't get a "GetCapabilities" response. Load the camera template now.
        /// </summary>
        /// <param name="device"></param>
        private void LoadCameraModelCapabilitiesOnLoading(Device device)
        {
            // Only the first camera found in slot 0 is loaded, and the method returns right after
            // it. A device with no cameras, or with none in slot 0, is left unchanged.
            if (device.Cameras.Count == 0)
            {
                return;
            }

            foreach (Camera camera in device.Cameras)
            {
                if (camera.Slot == 0)
                {
                    Builder.CoordinatorHal.LoadCameraModelCapabilities(camera);
                    return;
                }
            }
        }

        /// <summary>
        ///  Add Device to Program Manager
        /// </summary>
        /// <param name="device"></param>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        private void DeviceAddWithChildren(Device device, TreeNode parentNode)
        {
            // The device's own node is added first and may be null when the user lacks access. The
            // cast assumes Tag holds a DeviceInfo.
            TreeNode node = DeviceAdd(device, parentNode);

            // A disconnected device, or one with invalid credentials, shows only its own node. The
            // early return also skips registration with the device manager.
            if (!device.IsConnected) return;
            // bugid 1230069 , do not attempt to further update the node if credential
            // is invalid.
            if (!((DeviceInfo)device.Tag).HasValidCredentials)
                return;

            // Each kind of hosted child is added under the device's node, and each child passes
            // the same permission checks as its host.
            foreach (Encoder encoder in device.Encoders)
            {
                DeviceAdd(encoder, node);
            }

            foreach (CameraPanoramic camera in device.PanoramicCameras)
            {
                DeviceAdd(camera, node);
            }

            foreach (CameraMultiViewer viewer in device.MultiViewCameras)
            {
                DeviceAdd(viewer, node);
            }

            foreach (CameraThermal viewer in device.ThermalCameras)
            {
                DeviceAdd(viewer, node);
            }

            // Registration happens after all children are added, and only for connected devices
            // with valid credentials.
            AddDeviceToDeviceManager(device);
        }

        /// <summary>
        ///
        ///  Bug ID 352926 : Add securuty features to TruNav 5.0
        ///
        ///   If you have right for an encoder  but not the cameras hosted, this node should still be
        ///   displayed...
        ///
        ///   a) by checking via the device if we can use the device
        ///   b) by checkiung if we can use cameras hosted by the device
        ///
        ///   Those two results to operation are "OR'ed"  so if  either is valid we should display the encoder
        ///
        /// </summary>
        private TreeNode DeviceAdd(Device deviceOrEncoderOrPanoramicCamera, TreeNode parentNode)
        {
            /// If the Authorization flag is set for this device, we continue throuhg DeviceAddDo
            /// If the device is not accessible, we return a null Node
            if (IsDeviceAccessibleToUser(deviceOrEncoderOrPanoramicCamera))
                return (DeviceAddDo(deviceOrEncoderOrPanoramicCamera, parentNode));

            // Callers must handle a null node, which means the item was not added to the tree.
            return (null);

        } // DeviceAdd::end()

        /// <summary>
        /// Capabilities missing from the object are filled from the defaults for its type before
        /// any node is built. The node is shown if the user holds Search or View on the device, or
        /// can reach any camera it hosts. For example, with Search and View both denied but one
        /// accessible camera, the node is still added, and its cameras load if the device is
        /// connected.
        /// </summary>
        private TreeNode DeviceAddDo(Device deviceOrEncoderOrPanoramicCamera, TreeNode parentNode)
        {
            if (deviceOrEncoderOrPanoramicCamera.Capabilities == null)
            {
                deviceOrEncoderOrPanoramicCamera.Capabilities = Builder.CoordinatorHal.GetDeviceCapabilities(deviceOrEncoderOrPanoramicCamera.Type);
            }

            bool isAnyCameraAccessible = IsAnyCameraAccessibleToUser(deviceOrEncoderOrPanoramicCamera);

            bool isSearchAuthorized = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized
                                                                        (DirectoryNodeType.Device,
                                                                         deviceOrEncoderOrPanoramicCamera.Id,
                                                                         PermissionCodeEnum.Search);

            bool isViewAuthorized = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized
                                                                        (DirectoryNodeType.Device,
                                                                         deviceOrEncoderOrPanoramicCamera.Id,
                                                                         PermissionCodeEnum.View);

            if ((!isSearchAuthorized) && (!isViewAuthorized) && (!isAnyCameraAccessible))
            {
                return null;
            }

            // The node is created only after the permission checks pass, so a hidden device leaves
            // no empty node behind.
            TreeNode treeNode = _navigator.DeviceAdd(parentNode, deviceOrEncoderOrPanoramicCamera);

            // Cameras load only when at least one is accessible and the device is already
            // connected; loading them never starts a connection.
            if (isAnyCameraAccessible)
            {
                // Don't connect device if not already connected. They wanted it kept off
                if (deviceOrEncoderOrPanoramicCamera.IsConnected)
                    CamerasLoad(treeNode, deviceOrEncoderOrPanoramicCamera);
            }

            return treeNode;
        }

        /// <summary>
        /// Does nothing when the device has no node in the tree. Otherwise the existing children
        /// are cleared and the device is added again under the same parent, with the same
        /// connection and permission rules as the first load.
        /// </summary>
        public void RefreshDeviceTreeNode(Device device)
        {
            var deviceNode = _navigator.DeviceNodeFind(device);
            if (deviceNode == null)
                return;

            // Remove All Child Items.  This will be refreshed.
            deviceNode.Nodes.Clear();

            // Upadte the Parent Node
            DeviceAddWithChildren(device, deviceNode.Parent);
        }

        /// <summary>
        /// Main form repaints before the wait cursor is set. The dialog's Load handler clears the
        /// cursor and the status error, so the dialog does not appear busy. The form validates
        /// addresses through the two duplicate-check handlers. Any exception is logged with the
        /// device's title, address and port, then shown in a message box.
        /// </summary>
        public void Navigator_DeviceAddCamerasManually(TreeNode node, Device device)
        {
            try
            {
                Builder.FormMain.Update();
                UseWaitCursor = true;
                // Bug2958 - TruNav indicates TruNav is "Loading devices" instead of "Adding camera(s)"
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.textIdAddCameraAddStatusMessage));
                using (FormCameraIpAdd form = Builder.CoordinatorHal.CameraIpAddGetUiForm(device))
                {
                    form.Load += new EventHandler(FormCameraIpAdd_Load);
                    form.IsValidCameraIpAddress += new FormCameraIpAdd.CameraHandler(CameraAlreadyAdded);
                    form.IsValidPanoramicCameraIpAddress += new FormCameraIpAdd.CameraPanoramicHandler(PanoramicCameraAlreadyAdded);
                    // Cancel or close returns from the method, and the using block disposes the
                    // form. The wait cursor was already cleared when the form loaded.
                    if (form.ShowDialog(Builder.FormMain) != DialogResult.OK)
                        return;

                    // The cursor shows busy again only for the camera addition itself.
                    UseWaitCursor = true;
                    CamerasAdd(device, form.Cameras);
                    UseWaitCursor = false;
                }
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                CoordinatorLogging.LogError(
                    String.Format(CoordinatorText.GetText(TextId.textIdDeviceAddError), device.Title, device.Address, device.Port), ex);
                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.textIdDeviceErrorWhileAddingDevice));
            }
        }

        /// <summary>
        /// Only devices whose capabilities require configuration by web page get this form. A null
        /// form, or one with empty Text, returns without showing anything.
        /// </summary>
        public void Navigator_DeviceManageIpCameras(TreeNode node, Device device)
        {
            if (device.Capabilities.ConfigurationByWebPageOnly == false)
                return;

            using (Form form = Builder.CoordinatorHal.CameraIpAddGetWebUiForm(device))
            {
                if (form == null)
                    return;

                //  Bug 1438 - Using process info in the web browser tag to determine if it's open again
                if (form.Tag != null && form.Tag is int)
                {
                    // An int in Tag is recorded as the process id of the configuration browser.
                    Builder.WebBrowser32ConfigProcessId = (int)form.Tag;
                }

                if (String.IsNullOrEmpty(form.Text))
                    return;

                // The form's title is replaced with localized text, and the main form becomes its
                // owner before it is shown modally.
                form.Text = CoordinatorText.GetText(TextId.textIdAddCameraPageTitle);
                form.Owner = Builder.FormMain;
                form.ShowDialog(Builder.FormMain);
                form.Dispose();
            }
        }

        /// <summary>
        /// Runs when the camera dialog first appears, so the busy cursor and any old error message
        /// are cleared while the user fills in the form.
        /// </summary>
        void FormCameraIpAdd_Load(object sender, EventArgs e)
        {
            UseWaitCursor = false;
            Builder.FormMain.ShowStatusMessageError(string.Empty);
        }

        /// <summary>
        /// Sets the wait cursor for the whole application. Reassigning Cursor.Position forces
        /// Windows to redraw the cursor at once. DoEvents pumps pending messages so the change
        /// shows even while the UI thread stays busy, which can also run other queued event
        /// handlers.
        /// </summary>
        bool UseWaitCursor
        {
            set
            {
                Application.UseWaitCursor = value;
                Cursor.Position = Cursor.Position;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// The "adding" text is chosen from the requested count and the "added" text from the
        /// accepted count. For example, if 3 are requested and 1 is a duplicate, the plural adding
        /// text shows, then the amount text for 2. If none are accepted, no success text is shown,
        /// and any error text from CamerasAddDo stays visible.
        /// </summary>
        void CamerasAdd(Device device, System.Collections.Generic.List<Camera> cameras)
        {
            if (cameras.Count == 0)
                return;

            String text;
            if (cameras.Count == 1)
                text = CoordinatorText.GetText(TextId.AddingCamera);
            else
                text = CoordinatorText.GetText(TextId.AddingCameras);

            Builder.FormMain.ShowStatusMessage(text);
            int added = CamerasAddDo(device, cameras);

            if (added == 1)
                text = CoordinatorText.GetText(TextId.AddedOneCamera);
            else
                text = CoordinatorText.GetText(TextId.AddedCameraAmount);

            if (added >= 1)
                Builder.FormMain.ShowStatusMessage(text);
        }

        /// <summary>
        /// Each camera is checked with CameraAlreadyAdded; a non-empty result rejects it and is
        /// appended to the error text. Accepted cameras are linked to the device, then sent in one
        /// hardware call. Permissions are then reapplied to all folders, devices and cameras so the
        /// new cameras follow the same access rules, and the device node is refreshed. Returns the
        /// number accepted.
        /// </summary>
        int CamerasAddDo(Device device, System.Collections.Generic.List<Camera> cameras)
        {
            if (cameras.Count == 0)
                return 0;

            string errorMessage = string.Empty;
            System.Collections.Generic.List<Camera> added = new System.Collections.Generic.List<Camera>();
            foreach (Camera camera in cameras)
            {
                string cameraError = CameraAlreadyAdded(camera);
                errorMessage += cameraError;
                if (string.IsNullOrEmpty(cameraError))
                {
                    added.Add(camera);
                    camera.Device = device;
                }
            }
            // With nothing accepted, the hardware layer, permissions and tree are left untouched.
            if (added.Count > 0)
            {
                Builder.CoordinatorHal.CameraIpAdd(device, added);
                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                _navigator.DeviceUpdate(device);
            }
            if (errorMessage.Length > 0)
                Builder.FormMain.ShowStatusMessageError(errorMessage);
            return added.Count;
        }

        /// <summary>
        /// Uses the same error handling as the manual path and also clears the wait cursor in case
        /// the failure happened while it was on.
        /// </summary>
        public void Navigator_DeviceAddCamerasFromList(TreeNode node, Device device)
        {
            try
            {
                DeviceAddCamerasAndEncodersFromList(node, device);
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                CoordinatorLogging.LogError(
                    String.Format(CoordinatorText.GetText(TextId.textIdDeviceAddError), device.Title, device.Address, device.Port), ex);
                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.textIdDeviceErrorWhileAddingDevice));
            }
        }

        #region DeviceManager Integration

        /// <summary>
        /// This is called when a device known to TruNav is updated in the Device Manager.
        /// If it's a TruPortal or Switch we update it as such, otherwise we update it as a Camera-Able device
        /// </summary>
        /// <param name="d">Device information from the local Device Manager data</param>
        public void DeviceManager_DeviceUpdate(DeviceManager.Device d, int count)
        {
            if (d == null || !d.IsInTruNav)
                return;

            switch (d.Type)
            {
                case DeviceManager.DeviceType.TruPortal:
                    // A panel whose status is ErrorIpChange is ignored, leaving its stored values
                    // as they were.
                    if (d.Status == DeviceManager.DeviceStatus.ErrorIpChange)
                        return;
                    AccessControlPanelUpdateFromDeviceManager(d);
                    break;

                case DeviceManager.DeviceType.IFS:
                    NetworkSwitchUpdateFromDeviceManager(d);
                    break;

                default:
                {
                    // Normalizes the MAC to upper case with colons before lookup, so
                    // "aa-bb-cc-00-11-22" becomes "AA:BB:CC:00:11:22". The lookup receives an
                    // empty address.
                    string macAddress = d.MacAddress.ToUpper().Replace('-', ':');
                    Device device = Builder.CoordinatorDataStore.GetDeviceByAddressOrMacAddress(string.Empty, macAddress);
                    if (device == null)
                        return;

                    // When the address, user or password differ, the device is marked disconnected
                    // with invalid credentials. Its cameras and child devices are then deleted
                    // from the store before the new values are copied.
                    if (HasAddressOrCredentialsChanged(device.Address, device.UserName, device.Password, d))
                    {
                        device.IsConnected = false;
                        ((DeviceInfo)device.Tag).HasValidCredentials = false;
                        DeviceDisconnectAndClean(device);
                    }

                    // All listed fields are copied even when nothing changed, then
                    // DeviceUpdateAndConnect saves the device and refreshes the UI.
                    device.Address = d.IPAddress;
                    device.UserName = d.Username;
                    device.Password = d.Password;
                    device.Port = d.Port;
                    device.HttpPort = d.HttpPort;
                    device.IsDhcpEnabled = d.Dhcp;
                    device.Model = d.Model;
                    device.Title = d.Title;
                    device.UseSSL = d.UseSSL;
                    device.FirmwareVersion = d.Firmware;
                    device.HttpsPort = d.HttpsPort;
                    DeviceUpdateAndConnect(device);
                    break;
                }
            }
        }

        /// <summary>
        /// Called when a device's password is changed using the change password method in Device Manager
        /// 
        /// We need to update that device in TruNav's database accordingly
        /// </summary>
        /// <param name="d">Device whose password has changed</param>
        public void DeviceManager_DevicePasswordChanged(DeviceManager.Device d, int count)
        {
            if (d == null || !d.IsInTruNav)
                return;

            switch (d.Type)
            {
                case DeviceManager.DeviceType.TruPortal:
                    AccessControlPanelUpdateFromDeviceManager(d);
                    break;

                case DeviceManager.DeviceType.IFS:
                    NetworkSwitchUpdateFromDeviceManager(d);
                    break;

                case DeviceManager.DeviceType.Decoder:
                {
                    // The decoder is found by normalized MAC, and the method returns if none is
                    // stored.
                    string macAddress = d.MacAddress.ToUpper().Replace('-', ':');
                    Decoder decoder = Builder.CoordinatorDataStore.DecoderGetByMacAddress(macAddress);
                    if (decoder == null)
                        return;

                    if (HasAddressOrCredentialsChanged(decoder.Address, decoder.UserName, decoder.Password, d))
                    {
                        decoder.IsConnected = false;
                        DeviceDisconnect(decoder);
                    }

                    decoder.Address = d.IPAddress;
                    decoder.UserName = d.Username;
                    decoder.Password = d.Password;
                    decoder.Port = d.Port;
                    decoder.HttpPort = d.HttpPort;
                    decoder.IsDhcpEnabled = d.Dhcp;
                    decoder.Model = d.Model;
                    decoder.Title = d.Title;
                    decoder.UseSSL = d.UseSSL;
                    // Open viewer streams for the decoder close before it reconnects with the new
                    // values.
                    Builder.CoordinatorViewer.CamerasClose(decoder);
                    DecoderConnectAndUpdate(decoder);
                    break;
                }

                default:
                {
                    string macAddress = d.MacAddress.ToUpper().Replace('-', ':');
                    Device device = Builder.CoordinatorDataStore.GetDeviceByAddressOrMacAddress(string.Empty, macAddress);
                    if (device == null)
                        return;

                    if (HasAddressOrCredentialsChanged(device.Address, device.UserName, device.Password, d))
                    {
                        device.IsConnected = false;
                        DeviceDisconnect(device);
                    }

                    device.Address = d.IPAddress;
                    device.UserName = d.Username;
                    device.Password = d.Password;
                    device.Port = d.Port;
                    device.HttpPort = d.HttpPort;
                    device.IsDhcpEnabled = d.Dhcp;
                    device.Model = d.Model;
                    device.Title = d.Title;
                    device.UseSSL = d.UseSSL;
                    // Cameras close in the viewer before DeviceConnectAndUpdate reconnects with
                    // the copied address and credentials.
                    Builder.CoordinatorViewer.CamerasClose(device);
                    DeviceConnectAndUpdate(device);
                    break;
                }
            }
        }

        /// <summary>
        /// All three values are compared without regard to case, so a password that differs only in
        /// letter case counts as unchanged. The stored address, user name and password must be
        /// non-null, because Equals is called on them.
        /// </summary>
        private static bool HasAddressOrCredentialsChanged(string address, string userName, string password, DeviceManager.Device d)
        {
            return !address.Equals(d.IPAddress, StringComparison.InvariantCultureIgnoreCase)
                || !userName.Equals(d.Username, StringComparison.InvariantCultureIgnoreCase)
                || !password.Equals(d.Password, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// The panel is looked up by the raw MAC string, without the normalization used for
        /// devices. Its port comes from the HTTP port, and the navigator node is updated before the
        /// data store.
        /// </summary>
        private void AccessControlPanelUpdateFromDeviceManager(DeviceManager.Device d)
        {
            AccessControlPanel panel = Builder.CoordinatorDataStore.AccessControlpanelGetByMac(d.MacAddress);
            if (panel == null)
                return;

            panel.UserName = d.Username;
            panel.Password = d.Password;
            panel.Address = d.IPAddress;
            panel.Port = d.HttpPort;
            panel.UseSsl = d.UseSSL;
            Builder.CoordinatorNavigator.AccessControlPanelUpdate(panel);
            Builder.CoordinatorDataStore.AccessControlPanelUpdate(panel);
        }

        /// <summary>
        /// If the address or credentials differ, the switch is marked offline, given the new IP and
        /// disconnected synchronously, with messages pumped afterwards. User, password, port and
        /// SSL are always copied and saved, and the tree node is refreshed only if it exists.
        /// </summary>
        private void NetworkSwitchUpdateFromDeviceManager(DeviceManager.Device d)
        {
            NetworkSwitchDevice networkSwitch = Builder.CoordinatorDataStore.NetworkSwitchDeviceGetByMac(d.MacAddress);
            if (networkSwitch == null)
                return;

            if (HasAddressOrCredentialsChanged(networkSwitch.IPAddress, networkSwitch.UserName, networkSwitch.Password, d))
            {
                networkSwitch.IsOnline = false;
                networkSwitch.IPAddress = d.IPAddress;
                Builder.CoordinatorNetworkDevice.DisconnectSync(networkSwitch);
                Application.DoEvents();
            }

            networkSwitch.UserName = d.Username;
            networkSwitch.Password = d.Password;
            networkSwitch.Port = d.HttpPort;
            networkSwitch.UseSSL = d.UseSSL;
            Builder.CoordinatorDataStore.NetworkSwitchDeviceUpdate(networkSwitch);

            TreeNode switchNode = Builder.Navigator.NetworkSwitchDeviceFind(networkSwitch);
            if (switchNode != null)
                Builder.Navigator.NetworkSwitchDeviceUpdate(switchNode, networkSwitch);
        }

        /// <summary>
        /// Pending messages are pumped first. Search, disk analysis, live views and bookmarks for
        /// the device are then closed. Each camera, encoder, panoramic, multi-view and thermal
        /// child is removed from the collector and the data store, and the device's lists are
        /// emptied. The device record itself stays stored; only the blocking hardware disconnect is
        /// queued to a pool thread so the UI does not wait on it.
        /// </summary>
        private void DeviceDisconnectAndClean(Device device)
        {
            Application.DoEvents();
            HideSearch(device);
            HideDiskAnalysis(device);
            Builder.CoordinatorViewer.CamerasClose(device);
            Builder.CoordinatorBookmarks.BookmarksDelete(device);
            foreach (Camera camera in device.Cameras)
            {
                Builder.CoordinatorDataStore.CameraDelete(camera);
            }

            // Bug 2959 - Delete Device does not remove encoders. Copied from DeviceCamerasClear
            foreach (Encoder encoder in device.Encoders)
            {
                // Each child is removed from the collector and loses its camera list before it is
                // deleted from the store.
                Builder.CoordinatorCollector.RemoveItems(encoder);
                encoder.Cameras.Clear();
                Builder.CoordinatorDataStore.DeviceDelete(encoder);
            }

            foreach (CameraPanoramic camera in device.PanoramicCameras)
            {
                Builder.CoordinatorCollector.RemoveItems(camera);
                camera.Cameras.Clear();
                Builder.CoordinatorDataStore.DeviceDelete(camera);
            }

            foreach (CameraMultiViewer viewer in device.MultiViewCameras)
            {
                Builder.CoordinatorCollector.RemoveItems(viewer);
                viewer.Cameras.Clear();
                Builder.CoordinatorDataStore.DeviceDelete(viewer);
            }

            foreach (CameraThermal viewer in device.ThermalCameras)
            {
                Builder.CoordinatorCollector.RemoveItems(viewer);
                viewer.Cameras.Clear();
                Builder.CoordinatorDataStore.DeviceDelete(viewer);
            }

            // The collections are cleared only after the loops above, since clearing them earlier
            // would leave the loops nothing to delete.
            device.Cameras.Clear();
            device.Encoders.Clear();
            device.PanoramicCameras.Clear();
            device.MultiViewCameras.Clear();
            device.ThermalCameras.Clear();

            // Bug 2298 application hangs on device Add.
            // We might cause crash if we delete the device before we stop it.
            // Let it run in the background, TruNav is able to delete it from database and do a refresh
            System.Threading.ThreadPool.QueueUserWorkItem(DisconnectThreadProc, device);
        }

        /// <summary>
        /// Same UI teardown and background disconnect as DeviceDisconnectAndClean, but cameras and
        /// child devices are kept in the store and on the device.
        /// </summary>
        private void DeviceDisconnect(Device device)
        {
            Application.DoEvents();
            HideSearch(device);
            HideDiskAnalysis(device);
            Builder.CoordinatorViewer.CamerasClose(device);

            // Bug 2298 application hangs on device Add.
            // We might cause crash if we delete the device before we stop it.
            // Let it run in the background, TruNav is able to delete it from database and do a refresh
            System.Threading.ThreadPool.QueueUserWorkItem(DisconnectThreadProc, device);
        }

        /// <summary>
        /// Runs on a thread-pool thread, and the state object must be a Device. It blocks that
        /// thread until the hardware layer finishes disconnecting.
        /// </summary>
        private void DisconnectThreadProc(object obj)
        {
            Device device = (Device)obj;
            Builder.CoordinatorHal.DisconnectSync(device);
        }
        #endregion

        #region Device stuff

        /// <summary>
        /// Makes no connect call of its own. It saves the device, refreshes its tree node and the
        /// controller and PTZ controls, re-registers it with the device manager, then clears the
        /// status text. Failures are logged and shown in the status bar, not rethrown.
        /// </summary>
        public void DeviceUpdateAndConnect(Device device)
        {
            try
            {
                Builder.CoordinatorDataStore.DeviceUpdate(device);
                DeviceUpdate(device);
                Builder.CoordinatorController.UpdateControls();
                Builder.CoordinatorPtz.UpdateControls();
                AddDeviceToDeviceManager(device);
                // Bug 152867:	'Updating device...' status message not cleared after update
                Builder.FormMain.ShowStatusMessage(String.Empty);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Connects synchronously first, on the calling thread, so that the saved record, tree node
        /// and controls reflect the state after connecting. A failed connect skips all later steps
        /// and only reports the error.
        /// </summary>
        private void DeviceConnectAndUpdate(Device device)
        {
            try
            {
                Builder.CoordinatorHal.ConnectSync(device); //update will change
                Builder.CoordinatorDataStore.DeviceUpdate(device);
                DeviceUpdate(device);
                Builder.CoordinatorController.UpdateControls();
                Builder.CoordinatorPtz.UpdateControls();
                AddDeviceToDeviceManager(device);

                Builder.FormMain.ShowStatusMessage(String.Empty);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        #endregion
    }
}
