namespace FenvoBex.TruNav.Client
{
    using System;
    using System.Collections.Generic;
    using System.Net.NetworkInformation;
    using System.Windows.Forms;
    using EvsaNia;
    /// <summary>
    /// Coordinator Navigator logic.
    /// </summary>
    public partial class CoordinatorNavigator
    {
        /// <summary>
        /// Determines if a logical view's appearance has changed.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>A value indicating whether the appearance has changed (True) or not (False).</returns>
        private bool HasLogicalViewAppearanceChange(TreeNode node)
        {
            // The node's tag must be a LogicalView; the store copy is looked up by its id and
            // compared against what the node shows.
            Common.LogicalView lView = Builder.CoordinatorDataStore.LogicalViewGet((node.Tag as Common.LogicalView).Id);
            // A view no longer in the store is not reported as changed here; removal is left to
            // other code.
            if (lView == null)
            {
                return false;
            }

            if (lView.Title != node.Text)
            {
                return true;
            }

            // A root-level view must sit directly under the logical views root node.
            if (lView.Parent == null && node.Parent != this.treeNodeLogicalViews)
            {
                return true;
            }
            if ((lView.Parent == null))
            {
                return true;
            }

            // From here the view has a parent folder, so the node's parent must be a folder node
            // whose id matches.
            if (!(node.Parent.Tag is Common.LogicalViewFolder))
            {
                return true;
            }

            if (lView.Parent.FolderId != (node.Parent.Tag as Common.LogicalViewFolder).FolderId)
            {
                return true;
            }

            // A differing camera count is enough to report a change without comparing cameras one
            // by one.
            if (lView.CameraList.Count != node.Nodes.Count)
            {
                return true;
            }

            // Each camera must match a child node on both title and id; a rename or a swapped
            // camera counts as a change. With equal counts and all cameras found, the view is
            // unchanged.
            bool changed = false;
            foreach (Camera cam in lView.CameraList)
            {
                bool found = false;
                foreach (TreeNode camNode in node.Nodes)
                {
                    if (cam.Title == camNode.Text && cam.Id == (camNode.Tag as Camera).Id)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    changed = true;
                    break;
                }
            }

            return changed;
        }

        /// <summary>
        /// Refreshes the intrusion panel folders.
        /// </summary>
        private void RefreshIntrusionDetectionPanelFolders()
        {
            // All three lists are computed before the tree is touched, so adding folders cannot
            // affect which folders are seen as removed or updated in this pass.
            List<Common.IntrusionPanelFolder> addedList = GetAddedIntrusionDetectionPanelFolders();
            List<Common.IntrusionPanelFolder> removedList = GetRemovedIntrusionDetectionPanelFolders();
            List<Common.IntrusionPanelFolder> updatedList = GetUpdatedIntrusionDetectionPanelFolders();
            foreach (Common.IntrusionPanelFolder folder in addedList)
            {
                // Checked again because a folder added earlier in this loop, together with its
                // children, may already have created this one.
                if (_navigator.IntrusionPanelFolderNodeFind(folder.Id) == null)
                {
                    // -1 stands for no parent; the lookup with it is expected to return the root
                    // node for top-level folders.
                    int parentFolderId = folder.Parent == null ? -1 : folder.Parent.Id;
                    TreeNode parentFolderNode = _navigator.IntrusionPanelFolderNodeFind(parentFolderId);
                    IntrusionPanelFoldersAdd(folder, parentFolderNode, false);
                }
            }

            foreach (Common.IntrusionPanelFolder folder in removedList)
            {
                _navigator.IntrusionDetectionPanelFolderDelete(folder);
            }

            foreach (Common.IntrusionPanelFolder folder in updatedList)
            {
                _navigator.IntrusionDetectionPanelFolderUpdate(folder);
            }
        }

        /// <summary>
        /// Gets a list of the added intrusion panel folders.
        /// </summary>
        /// <returns>A list of the added intrusion panel folders.</returns>
        private List<Common.IntrusionPanelFolder> GetAddedIntrusionDetectionPanelFolders()
        {
            List<Common.IntrusionPanelFolder> retval = new List<Common.IntrusionPanelFolder>();
            foreach (Common.IntrusionPanelFolder folder in Builder.CoordinatorDataStore.IntrusionPanelFolders)
            {
                if (!_navigator.ContainsIntrusionDetectionPanelFolder(folder))
                {
                    retval.Add(folder);
                }
            }

            return retval;
        }

        /// <summary>
        /// Gets a list of the removed intrusion panel folders.
        /// </summary>
        /// <returns>A list of the removed intrusion panel folders.</returns>
        private List<Common.IntrusionPanelFolder> GetRemovedIntrusionDetectionPanelFolders()
        {
            List<Common.IntrusionPanelFolder> retval = new List<Common.IntrusionPanelFolder>();
            // Nodes whose folder id is no longer in the store are collected; each node's tag must
            // be an intrusion panel folder.
            foreach (TreeNode node in _navigator.AllNodesIntrusionDetectionPanelFolder)
            {
                Common.IntrusionPanelFolder folder = node.Tag as Common.IntrusionPanelFolder;
                if (!Builder.CoordinatorDataStore.ContainsIntrusionPanelFolder(folder.Id))
                {
                    retval.Add(folder);
                }
            }

            return retval;
        }

        /// <summary>
        /// Gets a list of the updated intrusion panel folders.
        /// </summary>
        /// <returns>A list of the updated intrusion panel folders.</returns>
        private List<Common.IntrusionPanelFolder> GetUpdatedIntrusionDetectionPanelFolders()
        {
            List<Common.IntrusionPanelFolder> retval = new List<Common.IntrusionPanelFolder>();
            foreach (TreeNode node in _navigator.AllNodesIntrusionDetectionPanelFolder)
            {
                Common.IntrusionPanelFolder folder = node.Tag as Common.IntrusionPanelFolder;
                // Folders still in the store are queued only when their title or position differs
                // from the node.
                if (Builder.CoordinatorDataStore.ContainsIntrusionPanelFolder(folder.Id) && HasIntrusionDetectionPanelFolderAppearanceChange(folder, node))
                {
                    retval.Add(folder);
                }
            }

            return retval;
        }

        /// <summary>
        /// Determines if there has been an appearance change.
        /// </summary>
        /// <param name="acpFolder">The intrusion panel folder that is being checked.</param>
        /// <param name="iControlPanelFolderNode">The tree view node of the folder.</param>
        /// <returns>A value indicating whether there has been an appearance change (True) or not (False).</returns>
        private bool HasIntrusionDetectionPanelFolderAppearanceChange(Common.IntrusionPanelFolder acpFolder, TreeNode iControlPanelFolderNode)
        {
            if (acpFolder.Title != iControlPanelFolderNode.Text)
            {
                return true;
            }

            // A root-level folder is unchanged only when its node sits directly under the
            // intrusion panels root; any other position means it moved.
            if (acpFolder.Parent == null && iControlPanelFolderNode.Parent == this.treeNodeInstrusionPanels)
            {
                return false;
            }

            if (acpFolder.Parent == null)
            {
                return true;
            }

            // The folder has a parent, so the node's parent must itself be a folder node with the
            // same id.
            if (!(iControlPanelFolderNode.Parent.Tag is Common.IntrusionPanelFolder))
            {
                return true;
            }

            if (acpFolder.Parent.Id != (iControlPanelFolderNode.Parent.Tag as Common.IntrusionPanelFolder).Id)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Refreshes the intrusion panels.
        /// </summary>
        private void RefreshIntrusionDetectionPanels()
        {
            List<Common.IntrusionPanel> addedList = GetAddedIntrusionDetectionPanels();
            List<Common.IntrusionPanel> removedList = GetRemovedIntrusionDetectionPanels();
            List<Common.IntrusionPanel> updatedList = GetUpdatedIntrusionDetectionPanels();
            // Panels without a folder use -1 so the lookup resolves to the root node.
            foreach (Common.IntrusionPanel acp in addedList)
            {
                int parentFolderId = acp.Folder == null ? -1 : acp.Folder.Id;
                TreeNode parentFolderNode = _navigator.IntrusionPanelFolderNodeFind(parentFolderId);
                IntrusionPanelAdd(parentFolderNode, acp);
            }

            foreach (Common.IntrusionPanel acp in removedList)
            {
                IntrusionDetectionPanelDelete(acp);
                // Notifications kept for a removed panel are dropped so they no longer point at a
                // device that is gone.
                Builder.CoordinatorDataStore.NotificationsDeleteForDevice(acp.Id);
            }

            foreach (Common.IntrusionPanel acp in updatedList)
            {
                if (!string.IsNullOrEmpty(acp.Settings) && acp.IsOnline)
                {
                    // The status document is parsed only when settings are present and the panel
                    // is online; if parsing yields null, the panel is skipped entirely, so neither
                    // the device manager nor the tree is updated for it on this pass.
                    Common.IntrusionPanelStatusInfo status = (Common.IntrusionPanelStatusInfo)Common.XmlSerializerEx.GetObjectFromXml(typeof(Common.IntrusionPanelStatusInfo), acp.Settings, string.Empty);
                    if (status != null)
                    {
                        acp.SessionId = status.SessionId;
                        // Existing areas are updated in place so objects that other views already
                        // hold stay the same; only status and title are copied, and areas missing
                        // from the status are left untouched.
                        if (acp.Areas.Count > 0)
                        {
                            foreach (Common.IntrusionArea area in acp.Areas)
                            {
                                Common.IntrusionArea updatedArea = status.Areas.Find(a => a.Id == area.Id);
                                if (updatedArea != null)
                                {
                                    if (area.CurrentStatus != updatedArea.CurrentStatus)
                                    {
                                        area.CurrentStatus = updatedArea.CurrentStatus;
                                    }

                                    if (area.Title != updatedArea.Title)
                                    {
                                        area.Title = updatedArea.Title;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no areas yet, the parsed list is adopted as a whole, and each
                            // area gets its back-reference to this panel, which the parsed objects
                            // do not carry.
                            acp.Areas = status.Areas;
                            foreach (Common.IntrusionArea area in acp.Areas)
                            {
                                area.Panel = acp;
                            }
                        }

                        // Sensors follow the same rule as areas: merge in place when some exist,
                        // otherwise adopt the parsed list and set each sensor's panel.
                        if (acp.Sensors.Count > 0)
                        {
                            foreach (Common.IntrusionSensor sensor in acp.Sensors)
                            {
                                Common.IntrusionSensor updatedSensor = status.Sensors.Find(s => s.Id == sensor.Id);
                                if (updatedSensor != null)
                                {
                                    sensor.CurrentState = updatedSensor.CurrentState;
                                    sensor.Enabled = updatedSensor.Enabled;
                                    sensor.IsBypassed = updatedSensor.IsBypassed;
                                    sensor.IsChime = updatedSensor.IsChime;
                                    sensor.IsNotify = updatedSensor.IsNotify;
                                    sensor.IsReady = updatedSensor.IsReady;
                                    if (sensor.Title != updatedSensor.Title)
                                    {
                                        sensor.Title = updatedSensor.Title;
                                    }

                                    // The map is told of every matched sensor, whether or not any
                                    // field actually changed.
                                    Builder.CoordinatorMap.IntrusionSensor_CurrentStatusChanged(sensor);
                                }
                            }
                        }
                        else
                        {
                            acp.Sensors = status.Sensors;
                            foreach (Common.IntrusionSensor sensor in acp.Sensors)
                            {
                                sensor.Panel = acp;
                            }
                        }
                    }
                    else
                    {
                        // A panel whose status cannot be parsed is not passed on to the navigator,
                        // so its node keeps its previous look until a later refresh succeeds.
                        continue;
                    }
                }

                // Only panels with a real hardware address are registered with the device manager;
                // a null address or PhysicalAddress.None skips this step but still updates the
                // tree.
                if (acp.MacAddress != null && acp.MacAddress != PhysicalAddress.None)
                {
                    Builder.CoordinatorNavigator.AddIntrusionPanelToDeviceManager(acp);
                }

                _navigator.IntrusionPanelUpdate(acp);
                _navigator.IntrusionPanelLogicalViewUpdate(acp);
            }

            // Permissions are reapplied once after all adds, removes and updates, so new or moved
            // nodes get the current user's visibility.
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }

        /// <summary>
        /// Gets a list of any added IDPs that are found in the datastore but not in the navigator.
        /// </summary>
        /// <returns>A list of the added IDPs.</returns>
        private List<Common.IntrusionPanel> GetAddedIntrusionDetectionPanels()
        {
            List<Common.IntrusionPanel> retVal = new List<Common.IntrusionPanel>();
            foreach (Common.IntrusionPanel panel in Builder.CoordinatorDataStore.IntrusionPanels)
            {
                if (!_navigator.ContainsIntrusionDetectionPanel(panel))
                {
                    retVal.Add(panel);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Gets a list of any removed IDPs that are found in the navigator but not in the data store.
        /// </summary>
        /// <returns>A list of the removed IDPs.</returns>
        private List<Common.IntrusionPanel> GetRemovedIntrusionDetectionPanels()
        {
            List<Common.IntrusionPanel> retVal = new List<Common.IntrusionPanel>();
            // Panel nodes are compared with the store by id; each node's tag must be an intrusion
            // panel.
            foreach (TreeNode node in _navigator.AllNodesIntrusionDetectionPanel)
            {
                Common.IntrusionPanel panel = node.Tag as Common.IntrusionPanel;
                if (!Builder.CoordinatorDataStore.ContainsDetectionPanel(panel.Id))
                {
                    retVal.Add(panel);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Gets a list of any updated IDPs that are found in both data store and navigator.
        /// </summary>
        /// <returns>A list of the updated IDPs.</returns>
        private List<Common.IntrusionPanel> GetUpdatedIntrusionDetectionPanels()
        {
            List<Common.IntrusionPanel> retVal = new List<Common.IntrusionPanel>();
            foreach (TreeNode node in _navigator.AllNodesIntrusionDetectionPanel)
            {
                Common.IntrusionPanel panel = node.Tag as Common.IntrusionPanel;
                if (Builder.CoordinatorDataStore.ContainsDetectionPanel(panel.Id) && HasIntrusionDetectionPanelAppearanceChange(panel, node))
                {
                    // A fresh copy is taken from the data store rather than reusing the node's
                    // tag, so the update loop works on current values; if the store no longer
                    // returns it, the panel is left out.
                    Common.IntrusionPanel updatedPanel = Builder.CoordinatorDataStore.IntrusionPanelGet(panel.Id, false);
                    if (updatedPanel != null)
                    {
                        retVal.Add(updatedPanel);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Determines if the Intrusion Detection Panels appearances changed or not.
        /// </summary>
        /// <param name="idPanel">The Intrusion Detection Panel to check.</param>
        /// <param name="idpNode">The Intrusion Detection Panel's corresponding navigator node.</param>
        /// <returns>A value indicating whether the appearance of the ID Panel changed (True) or not (False).</returns>
        private bool HasIntrusionDetectionPanelAppearanceChange(Common.IntrusionPanel idPanel, TreeNode idpNode)
        {
            return true;
        }

        /// <summary>
        /// Refreshes the network switch folders.
        /// </summary>
        private void RefreshNetworkSwitchDeviceFolders()
        {
            List<Common.NetworkSwitchDeviceFolder> addedList = GetAddedNetworkSwitchDeviceFolders();
            List<Common.NetworkSwitchDeviceFolder> removedList = GetRemovedNetworkSwitchDeviceFolders();
            List<Common.NetworkSwitchDeviceFolder> updatedList = GetUpdatedNetworkSwitchDeviceFolders();
            foreach (Common.NetworkSwitchDeviceFolder folder in addedList)
            {
                if (_navigator.NetworkSwitchFolderNodeFind(folder.Id) == null)
                {
                    int parentFolderId = folder.Parent == null ? -1 : folder.Parent.Id;
                    TreeNode parentFolderNode = _navigator.NetworkSwitchFolderNodeFind(parentFolderId);
                    NetworkSwitchFoldersAdd(folder, parentFolderNode);
                }
            }

            foreach (Common.NetworkSwitchDeviceFolder folder in removedList)
            {
                // Removal goes by the node found now, since it may already have gone with a parent
                // folder removed earlier in this loop.
                TreeNode node = _navigator.NetworkSwitchFolderNodeFind(folder.Id);
                if (node != null)
                {
                    // Open viewers for every device in the folder and its subfolders are closed
                    // before the node is deleted, while the node's children can still be walked.
                    this.NetworkSwitchFolderCloseView(node);
                    _navigator.NetworkSwitchFolderDelete(node);
                }
            }

            foreach (Common.NetworkSwitchDeviceFolder folder in updatedList)
            {
                _navigator.NetworkSwitchFolderUpdate(folder);
            }
        }

        /// <summary>
        /// Function to close the viewers for an entire folder.
        /// </summary>
        /// <param name="node">The folder node.</param>
        private void NetworkSwitchFolderCloseView(TreeNode node)
        {
            // Recurses through subfolders; children whose tags are neither devices nor folders are
            // ignored.
            foreach (TreeNode child in node.Nodes)
            {
                Common.NetworkSwitchDevice dev = child.Tag as Common.NetworkSwitchDevice;
                if (dev != null)
                {
                    this.CloseNetworkDeviceNetStatistics(dev);
                    this.CloseNetworkDeviceView(dev);
                }
                else if (child.Tag is Common.NetworkSwitchDeviceFolder)
                {
                    this.NetworkSwitchFolderCloseView(child);
                }
            }
        }

        /// <summary>
        /// Gets a list of the added network switch folders.
        /// </summary>
        /// <returns>A list of the added network switch folders.</returns>
        private List<Common.NetworkSwitchDeviceFolder> GetAddedNetworkSwitchDeviceFolders()
        {
            List<Common.NetworkSwitchDeviceFolder> retval = new List<Common.NetworkSwitchDeviceFolder>();
            foreach (Common.NetworkSwitchDeviceFolder folder in Builder.CoordinatorDataStore.NetworkSwitchDeviceFolders)
            {
                if (!_navigator.ContainsNetworkSwitchFolder(folder))
                {
                    retval.Add(folder);
                }
            }

            return retval;
        }

        /// <summary>
        /// Gets a list of the removed network switch folders.
        /// </summary>
        /// <returns>A list of the removed network switch folders.</returns>
        private List<Common.NetworkSwitchDeviceFolder> GetRemovedNetworkSwitchDeviceFolders()
        {
            List<Common.NetworkSwitchDeviceFolder> retval = new List<Common.NetworkSwitchDeviceFolder>();
            // Collects switch folder nodes whose id is no longer in the store; each tag must be a
            // network switch folder.
            foreach (TreeNode node in _navigator.AllNodesNetworkSwitchFolder)
            {
                Common.NetworkSwitchDeviceFolder folder = node.Tag as Common.NetworkSwitchDeviceFolder;
                if (!Builder.CoordinatorDataStore.ContainsNetworkSwitchDeviceFolder(folder.Id))
                {
                    retval.Add(folder);
                }
            }

            return retval;
        }

        /// <summary>
        /// Gets a list of the Updated network switch folders.
        /// </summary>
        /// <returns>A list of the Updated network switch folders.</returns>
        private List<Common.NetworkSwitchDeviceFolder> GetUpdatedNetworkSwitchDeviceFolders()
        {
            List<Common.NetworkSwitchDeviceFolder> retval = new List<Common.NetworkSwitchDeviceFolder>();
            foreach (TreeNode node in _navigator.AllNodesNetworkSwitchFolder)
            {
                Common.NetworkSwitchDeviceFolder folder = node.Tag as Common.NetworkSwitchDeviceFolder;
                if (Builder.CoordinatorDataStore.ContainsNetworkSwitchDeviceFolder(folder.Id) && HasNetworkSwitchDeviceFolderAppearanceChange(folder, node))
                {
                    retval.Add(folder);
                }
            }

            return retval;
        }

        /// <summary>
        /// Determines if there has been an appearance change.
        /// </summary>
        /// <param name="acpFolder">The network switch folder that is being checked.</param>
        /// <param name="iControlPanelFolderNode">The tree view node of the folder.</param>
        /// <returns>A value indicating whether there has been an appearance change (True) or not (False).</returns>
        private bool HasNetworkSwitchDeviceFolderAppearanceChange(Common.NetworkSwitchDeviceFolder acpFolder, TreeNode iControlPanelFolderNode)
        {
            if (acpFolder.Title != iControlPanelFolderNode.Text)
            {
                return true;
            }

            // Same rule as for intrusion panel folders: a root folder must sit directly under the
            // network switches root node.
            if (acpFolder.Parent == null && iControlPanelFolderNode.Parent == this.treeNodeNetworkSwitches)
            {
                return false;
            }

            if (acpFolder.Parent == null)
            {
                return true;
            }

            if (!(iControlPanelFolderNode.Parent.Tag is Common.NetworkSwitchDeviceFolder))
            {
                return true;
            }

            if (acpFolder.Parent.Id != (iControlPanelFolderNode.Parent.Tag as Common.NetworkSwitchDeviceFolder).Id)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Refreshes the network switch devices.
        /// </summary>
        private void RefreshNetworkSwitchDevices()
        {
            List<Common.NetworkSwitchDevice> addedList = GetAddedNetworkSwitchDevices();
            List<Common.NetworkSwitchDevice> removedList = GetRemovedNetworkSwitchDevices();
            List<Common.NetworkSwitchDevice> updatedList = GetUpdatedNetworkSwitchDevices();
            foreach (Common.NetworkSwitchDevice netswitch in addedList)
            {
                int parentFolderId = netswitch.Folder == null ? -1 : netswitch.Folder.Id;
                TreeNode parentFolderNode = _navigator.NetworkSwitchFolderNodeFind(parentFolderId);

                NetworkSwitchAddDevice(parentFolderNode, netswitch);
            }

            foreach (Common.NetworkSwitchDevice netswitch in removedList)
            {
                this.NetworkSwitchDeviceDelete(netswitch);
                // Notifications for a removed switch are dropped along with its node.
                Builder.CoordinatorDataStore.NotificationsDeleteForDevice(netswitch.Id);
            }

            foreach (Common.NetworkSwitchDevice netswitch in updatedList)
            {
                // Configuration is fetched again only for online switches; offline ones just get
                // their node updated.
                if (netswitch.IsOnline)
                {
                    Builder.CoordinatorNetworkDevice.ConfigurationNetworkDeviceRetrieve(netswitch);
                }

                Builder.CoordinatorNavigator.NetworkSwitchDeviceUpdate(netswitch);
            }
        }

        /// <summary>
        /// Gets a list of the added network switch devices.
        /// </summary>
        /// <returns>A list of the added network switch devices.</returns>
        private List<Common.NetworkSwitchDevice> GetAddedNetworkSwitchDevices()
        {
            List<Common.NetworkSwitchDevice> retval = new List<Common.NetworkSwitchDevice>();
            foreach (Common.NetworkSwitchDevice hardware in Builder.CoordinatorDataStore.NetworkswitchDevices)
            {
                if (!_navigator.ContainsNetworkSwitch(hardware))
                {
                    retval.Add(hardware);
                }
            }

            return retval;
        }

        /// <summary>
        /// Gets a list of the removed network switch devices.
        /// </summary>
        /// <returns>A list of the removed network switch devices.</returns>
        private List<Common.NetworkSwitchDevice> GetRemovedNetworkSwitchDevices()
        {
            List<Common.NetworkSwitchDevice> retval = new List<Common.NetworkSwitchDevice>();
            // Collects switch nodes whose id the store no longer holds.
            foreach (TreeNode node in this._navigator.AllNodesNetworkSwitchDevice)
            {
                Common.NetworkSwitchDevice hardware = node.Tag as Common.NetworkSwitchDevice;
                if (!Builder.CoordinatorDataStore.ContainsNetworkSwitchDevice(hardware.Id))
                {
                    retval.Add(hardware);
                }
            }

            return retval;
        }

        /// <summary>
        /// Gets a list of the updated network switch devices.
        /// </summary>
        /// <returns>A list of the updated network switch devices.</returns>
        private List<Common.NetworkSwitchDevice> GetUpdatedNetworkSwitchDevices()
        {
            List<Common.NetworkSwitchDevice> retval = new List<Common.NetworkSwitchDevice>();
            foreach (TreeNode node in this._navigator.AllNodesNetworkSwitchDevice)
            {
                Common.NetworkSwitchDevice hardware = node.Tag as Common.NetworkSwitchDevice;
                if (Builder.CoordinatorDataStore.ContainsNetworkSwitchDevice(hardware.Id))
                {
                    if (this.HasNetworkSwitchDeviceAppearanceChange(hardware, node))
                    {
                        retval.Add(hardware);
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Determines if the network switch device's appearance changed or not.
        /// </summary>
        /// <param name="idPanel">The network switch device to check.</param>
        /// <param name="idpNode">The network switch device's corresponding navigator node.</param>
        /// <returns>A value indicating whether the appearance of the network switch device changed (True) or not (False).</returns>
        private bool HasNetworkSwitchDeviceAppearanceChange(Common.NetworkSwitchDevice idPanel, TreeNode idpNode)
        {
            // The node's own tag is compared with the device passed in; a node without a device
            // tag is always treated as changed.
            Common.NetworkSwitchDevice idp = idpNode.Tag as Common.NetworkSwitchDevice;
            if (idp == null)
            {
                return true;
            }

            if (idPanel.IsOnline != idp.IsOnline)
            {
                return true;
            }

            if (idPanel.SupportOnVif != idp.SupportOnVif)
            {
                return true;
            }

            if (idPanel.Title != idpNode.Text)
            {
                return true;
            }

            // When online state, ONVIF support and title all match, the navigator decides whether
            // anything else needs redrawing.
            return Builder.Navigator.NeedsUpdate(idPanel, idpNode);
        }

        /// <summary>
        /// Refreshes the Decoder folders.
        /// </summary>
        private void RefreshDecoderFolders()
        {
            List<Common.DecoderFolder> addedList = GetAddedDecoderFolders();
            List<Common.DecoderFolder> removedList = GetRemovedDecoderFolders();
            List<Common.DecoderFolder> updatedList = GetUpdatedDecoderFolders();
            foreach (Common.DecoderFolder folder in addedList)
            {
                // Checked again because a folder may already have been added with its parent
                // earlier in this loop.
                if (_navigator.DecoderFolderNodeFind(folder.Id) == null)
                {
                    int parentFolderId = folder.Parent == null ? -1 : folder.Parent.Id;
                    TreeNode parentFolderNode = _navigator.DecoderFolderNodeFind(parentFolderId);
                    DecoderFolderAdd(folder, parentFolderNode);
                }
            }

            foreach (Common.DecoderFolder folder in removedList)
            {
                DecoderFolderDelete(folder, false);
            }

            foreach (Common.DecoderFolder folder in updatedList)
            {
                _navigator.DecoderFolderUpdate(folder);
            }
        }

        /// <summary>
        /// Gets a list of the added Decoder folders.
        /// </summary>
        /// <returns>A list of the added Decoder folders.</returns>
        private List<Common.DecoderFolder> GetAddedDecoderFolders()
        {
            List<Common.DecoderFolder> retval = new List<Common.DecoderFolder>();
            foreach (Common.DecoderFolder folder in Builder.CoordinatorDataStore.DecoderFolders)
            {
                if (!_navigator.ContainsDecoderFolderr(folder))
                {
                    retval.Add(folder);
                }
            }

            return retval;
        }

        /// <summary>
        /// Gets a list of the removed Decoder folders.
        /// </summary>
        /// <returns>A list of the removed Decoder folders.</returns>
        private List<Common.DecoderFolder> GetRemovedDecoderFolders()
        {
            List<Common.DecoderFolder> retval = new List<Common.DecoderFolder>();
            // Collects decoder folder nodes whose id is no longer in the store.
            foreach (TreeNode node in _navigator.AllNodesDecoderFolder)
            {
                Common.DecoderFolder folder = node.Tag as Common.DecoderFolder;
                if (!Builder.CoordinatorDataStore.ContainsDecoderFolder(folder.Id))
                {
                    retval.Add(folder);
                }
            }

            return retval;
        }

        /// <summary>
        /// Gets a list of the updated Decoder folders.
        /// </summary>
        /// <returns>A list of the updated Decoder folders.</returns>
        private List<Common.DecoderFolder> GetUpdatedDecoderFolders()
        {
            List<Common.DecoderFolder> retval = new List<Common.DecoderFolder>();
            foreach (TreeNode node in _navigator.AllNodesDecoderFolder)
            {
                Common.DecoderFolder folder = node.Tag as Common.DecoderFolder;
                if (Builder.CoordinatorDataStore.ContainsDecoderFolder(folder.Id))
                {
                    if (HasDecoderFolderAppearanceChanged(node, folder))
                    {
                        retval.Add(folder);
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// This function determines if the device folder's appearance has changed.
        /// </summary>
        /// <param name="deviceFolderNode">The device folder node in the navigator tree.</param>
        /// <param name="folder">The device folder that is being examined.</param>
        /// <returns>A value indicating whether the appearance of the folder has changed (True) or not (False).</returns>
        private bool HasDecoderFolderAppearanceChanged(TreeNode deviceFolderNode, Common.DecoderFolder folder)
        {
            bool retval = false;
            // A missing node is reported as unchanged, so it is never queued for update.
            if (deviceFolderNode == null)
            {
                return false;
            }

            if (folder.Title != deviceFolderNode.Text)
            {
                return true;
            }

            retval = this.HasDecoderFolderParentChanged(folder, deviceFolderNode);

            return retval;
        }

        /// <summary>
        /// Determines if the decoders parent folder has changed.
        /// </summary>
        /// <param name="folder">The device folder that is being checked.</param>
        /// <param name="deviceFolderNode">The device folder node in the navigator tree.</param>
        /// <returns>A value indicating if the parent folder has changed (True) or not (False).</returns>
        private bool HasDecoderFolderParentChanged(Common.DecoderFolder folder, TreeNode deviceFolderNode)
        {
            // A root folder is unchanged only when its node sits directly under the decoders root
            // node; otherwise the parent ids must match.
            if (folder.Parent == null && deviceFolderNode.Parent == this.treeNodeDecoders)
            {
                return false;
            }

            if (folder.Parent == null)
            {
                return true;
            }

            if (!(deviceFolderNode.Parent.Tag is Common.DecoderFolder))
            {
                return true;
            }

            if (folder.Parent.Id == (deviceFolderNode.Parent.Tag as Common.DecoderFolder).Id)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Refreshes the decoders.
        /// </summary>
        private void RefreshDecoders()
        {
            List<Decoder> addedList = GetAddedDecoders();
            List<Decoder> removedList = GetRemovedDecoders();
            List<Decoder> updatedList = GetUpdatedDecoders();
            foreach (Decoder decoder in addedList)
            {
                // Decoders carry their parent folder id directly; the node found for it is passed
                // to the add call as the parent.
                TreeNode parentFolderNode = _navigator.DecoderFolderNodeFind(decoder.ParentFolderId);
                DecoderAddWithChildren(decoder, parentFolderNode);

                // Refresh the data store with the new user role permissions.
                Builder.CoordinatorDataStore.BuildListOfPermissionedDevicesAndCameras();
            }

            foreach (Decoder decoder in removedList)
            {
                // The decoder is removed quietly first and then its device entry is deleted from
                // the navigator.
                DecoderDeleteDoSilently(decoder);
                _navigator.DeviceDeleteDecoder((Device)decoder);
            }

            // Connected decoders are gathered and handed over in one call after the loop; only
            // disconnected ones are updated in the tree and logical views right away.
            List<Decoder> connectedDecoders = new List<Decoder>();
            foreach (Decoder decoder in updatedList)
            {
                if (decoder.IsConnected)
                {
                    connectedDecoders.Add(decoder);
                }
                else
                {
                    _navigator.DecoderUpdate(decoder);
                    _navigator.DecoderLogicalViewUpdate(decoder);
                }
            }

            DoDecoderConnect(connectedDecoders);
        }

        /// <summary>
        /// Gets a list of the added decoders.
        /// </summary>
        /// <returns>A list of the added decoders.</returns>
        private List<Decoder> GetAddedDecoders()
        {
            List<Decoder> retval = new List<Decoder>();
            foreach (Decoder decoder in Builder.CoordinatorDataStore.Decoders)
            {
                if (!_navigator.ContainsDecoder(decoder))
                {
                    retval.Add(decoder);
                }
            }

            return retval;
        }

        /// <summary>
        /// Gets a list of the removed decoders.
        /// </summary>
        /// <returns>A list of the removed decoders.</returns>
        private List<Decoder> GetRemovedDecoders()
        {
            List<Decoder> retval = new List<Decoder>();
            // Collects decoder nodes whose id the store no longer holds; each tag must be a
            // decoder.
            foreach (TreeNode node in _navigator.AllNodesDecoder)
            {
                Decoder decoder = node.Tag as Decoder;
                if (!Builder.CoordinatorDataStore.ContainsDecoder(decoder.Id))
                {
                    retval.Add(decoder);
                }
            }

            return retval;
        }

        /// <summary>
        /// Gets a list of the updated decoders.
        /// </summary>
        /// <returns>A list of the updated decoders.</returns>
        private List<Decoder> GetUpdatedDecoders()
        {
            List<Decoder> retval = new List<Decoder>();
            // Every decoder still in the store counts as updated, since no appearance check is
            // made here.
            foreach (TreeNode node in _navigator.AllNodesDecoder)
            {
                Decoder decoder = node.Tag as Decoder;
                if (Builder.CoordinatorDataStore.ContainsDecoder(decoder.Id))
                {
                    retval.Add(decoder);
                }
            }

            return retval;
        }
    }
}
