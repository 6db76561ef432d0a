/*
 * Manages two branches of the navigator tree: people-count view folders (bulk and single delete,
 * add, rename and move) and decoders (populate, connect, add, delete, edit properties, rename and
 * configure). Nearly every action keeps three things in step: the record in
 * Builder.CoordinatorDataStore, the node in _navigator (and the decoder logical view), and the
 * user permissions reapplied across the tree. Decoder loading runs the connects on a
 * BackgroundWorker, then refreshes the nodes when it finishes; interactive connects, deletes and
 * property edits run on the calling thread. UseWaitCursor and status-bar messages bracket the long
 * steps, and _retrievingDecoderConfiguration is set while a configuration retrieval is under way.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using Decoder = EvsaNia.Decoder;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {
        #region People Counting

        /// <summary>
        /// Asks once for the whole selection, then deletes each folder with doPromptUser false so
        /// that no further dialog appears per folder.
        /// </summary>
        public void Navigator_PeopleCountViewFolderDeleteFolders(List<TreeNode> nodes)
        {
            var title = CoordinatorText.GetText(TextId.TitleQuestion);
            var message = string.Format(CoordinatorText.GetText(TextId.ConfirmDeleteMultiFolders));

            // Any answer other than Yes leaves every folder in place.
            var result = MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                return;
            }
            // Loops over an array copy of the list, so a change to the list while folders are
            // being deleted cannot break the enumeration (a List<T> changed during foreach
            // throws).
            foreach (var node in nodes.ToArray())
            {
                // Maps the tree node back to its folder object before deleting it.
                var view = _navigator.PeopleCountViewFolderGet(node);
                PeopleCountViewFolderDelete(view, false);
            }
        }

        /// <summary>
        /// Deletes a folder, its views, and its sub-folders and their views.
        /// </summary>
        /// <param name="peopleCountViewFolder">Folder to be deleted.</param>
        /// <param name="doPromptUser">Show a dialog inquiring whether the user wants to delete the folder</param>
        private void PeopleCountViewFolderDelete(PeopleCountViewFolder peopleCountViewFolder, bool doPromptUser)
        {
            // A null folder, such as a node with no folder behind it, is ignored without a prompt
            // or status message.
            if (peopleCountViewFolder == null)
                return;
            var message = string.Empty;
            var title = CoordinatorText.GetText(TextId.TitleQuestion);
            // Only the single-folder path asks here; the bulk path has already asked.
            if (doPromptUser)
            {
                var messageText = CoordinatorText.GetText(TextId.ConfirmDeleteFolder);
                message = string.Format(messageText);
                var result = MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);                if (result != DialogResult.Yes)
                {
                    return;
                }
            }

            // The order matters: views are closed first, then the folder is removed from the data
            // store, and only then from the tree, so a store failure leaves the node visible.
            try
            {
                UseWaitCursor = true;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeletingFolder));
                // Runs while the folder and its children are still in the data store, because it
                // looks up their views and child folders there.
                HandlePeopleCountViewFolderClose(peopleCountViewFolder);
                Builder.CoordinatorDataStore.PeopleCountViewFolderDelete(peopleCountViewFolder);
                _navigator.PeopleCountViewFolderDelete(peopleCountViewFolder);
                Builder.FormMain.ShowStatusMessage(string.Empty);
                UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                // On failure the wait cursor is reset, the status bar shows an error in place of
                // the progress text, and the exception is logged under this method's name.
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.DeleteFolderError));
                CoordinatorLogging.LogError(MethodInfo.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Closes the folder's views and recurses to close child folder views
        /// </summary>
        /// <param name="folder">Folder whose views will be closed</param>
        private void HandlePeopleCountViewFolderClose(PeopleCountViewFolder folder)
        {
            // For each view directly in this folder, the view is closed in the viewer, removed
            // from the map, its logical event setting deleted, and an audit entry written under
            // the view's title.
            var views = Builder.CoordinatorDataStore.PeopleCountViewsGetInFolder(folder);
            foreach (var view in views)
            {
                Builder.CoordinatorViewer.PeopleCountingClose(view);             
                Builder.CoordinatorMap.PcView_Delete(view);
                Builder.CoordinatorSettings.LogicalEventDelete(view);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.PeopleCountView, view.Title, CoordinatorText.GetText(TextId.PeopleCountViewDeleteAudit));
            }

            // Recurses depth first. For example, folder A holding view v1 and child folder B
            // holding v2 handles v1 first, then v2 through the call for B.
            var childFolders = Builder.CoordinatorDataStore.PeopleCountViewFolderGetChildren(folder);
            foreach (var childFoler in childFolders)
            {
                HandlePeopleCountViewFolderClose(childFoler);
            }
        }

        /// <summary>
        /// Creates the folder under the folder of parentNode, sets its Parent, adds its node,
        /// expands the parent and starts label editing so the user can type the name at once.
        /// </summary>
        public void Navigator_PeopleCountViewFolderAddFolder(TreeNode parentNode, string folderPath = null)
        {
            var parentFolder = _navigator.PeopleCountViewFolderGet(parentNode);
            var folder = PeopleCountViewFolderAdd(parentFolder);
            // Parent is assigned after PeopleCountViewFolderAdd returns the new folder and before
            // its node is created.
            folder.Parent = parentFolder;
            var node = _navigator.PeopleCountViewFolderAdd(parentNode, folder);

            parentNode.Expand();
            _navigator.SelectedNode = node;
            _navigator.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Builds the title through NodeTextEdited, limited to 50, and saves it only when it
        /// differs from the old title ignoring case.
        /// </summary>
        public string Navigator_PeopleCountViewFolderTitleEdited(TreeNode node, PeopleCountViewFolder PeopleCountViewFolder, string newName)
        {
            var oldName = PeopleCountViewFolder.Title;
            PeopleCountViewFolder.Title = NodeTextEdited(node, PeopleCountViewFolder.Title, newName, 50);
            // A change in letter case alone is not saved. For example, renaming "Lobby" to "LOBBY"
            // sets Title to the result of NodeTextEdited and returns it, but skips
            // PeopleCountViewFolderUpdate.
            if (oldName.Equals(PeopleCountViewFolder.Title, StringComparison.InvariantCultureIgnoreCase))
                return PeopleCountViewFolder.Title;
            try
            {
                Builder.CoordinatorDataStore.PeopleCountViewFolderUpdate(PeopleCountViewFolder);
                return newName;
            }
            catch (DuplicateTitleException)
            {
                // If another folder already has this title, the old title is put back on the
                // object and returned so the node shows it again, after a message box explains the
                // clash.
                PeopleCountViewFolder.Title = oldName;
                var title = CoordinatorText.GetText(TextId.FolderTitleErrorTitle);
                var errorMessage = CoordinatorText.GetText(TextId.DoubleTitleErrorFolderExistsDb);
                MessageBox.Show(errorMessage, title);

                return PeopleCountViewFolder.Title;
            }
        }

        /// <summary>
        /// Saves the moved folder and then reapplies the current user's permissions across all
        /// folders, devices and cameras.
        /// </summary>
        public void Navigator_PeopleCountViewFolderMoved(TreeNode node, PeopleCountViewFolder PeopleCountViewFolder)
        {
            Builder.CoordinatorDataStore.PeopleCountViewFolderUpdate(PeopleCountViewFolder);
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }

        /// <summary>
        /// Adds the folder's contents under the people counting root node, treeNodePeopleCounting.
        /// </summary>
        public void PeopleCountViewFolderAddWithPeopleCountView(PeopleCountViewFolder peopleCountVieFolder)
        {
            PeopleCountViewFoldersAdd(peopleCountVieFolder, treeNodePeopleCounting);
        }

        #endregion

        #region Decoders

        /// <summary>
        /// Creates the decoder root node first, then adds top-level folders and top-level decoders
        /// under it (null means no parent folder), and expands the root.
        /// </summary>
        public void PopulateDecoders()
        {
            treeNodeDecoders = _navigator.DecoderNodeAdd();
            DecoderFoldersAdd(null);
            // Goes through DecoderAddDo, which loads the decoders from the data store and starts
            // their background connect.
            DecoderAdd(null);
            treeNodeDecoders.Expand();
        }

        /// <summary>
        /// Interactive connect: failures show a message box.
        /// </summary>
        public void Navigator_DecoderConnect(TreeNode node, Decoder device)
        {
            DecoderConnectSilently(node, device, false);
        }

        /// <summary>
        /// Connects to the specified decoder. Error messages are not displayed when
        /// isSilentConnection is true and the decoder is unable to connect.
        /// </summary>
        /// <param name="node">The decoder's node in the navigator tree</param>
        /// <param name="device">The decoder</param>
        /// <param name="isSilentConnection">If set to true, then no error dialogs will be shown
        /// when connection fails.</param>
        public void DecoderConnectSilently(TreeNode node, Decoder device, bool isSilentConnection)
        {
            // Repaints the main form before the blocking connect below ties up the calling thread.
            Builder.FormMain.Update();

            if (device == null)
                return;

            // An offline decoder is not connected; its stored record and both tree views are
            // refreshed so they show its state, and the method ends there.
            if (!VerifyDeviceIsOnline(device))
            {
                Builder.CoordinatorDataStore.DecoderUpdate(device);                
                _navigator.DecoderUpdate(device);
                _navigator.DecoderLogicalViewUpdate(device);
                return;
            }            

            // The credential result is stored on the DeviceInfo in Tag; the add paths read
            // HasValidCredentials to decide whether to register the decoder with the device
            // manager.
            var deviceInfo = device.Tag as DeviceInfo;

            // Check credential validation
            bool credentialValidationStatus = IsValidCredentials(device);

            // record status of verify
            deviceInfo.HasValidCredentials = credentialValidationStatus;

            // if verify failed, then return
            if (!credentialValidationStatus)
            {
                return; 
            }

            //Allow resumption of connection after exceptions
            var oldType = device.Type;

            try
            {
                UseWaitCursor = true;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceConnecting));
                // Blocks the calling thread until the connection attempt ends.
                Builder.CoordinatorHal.ConnectSync(device);
                device.IsConnected = true;

                Builder.FormMain.ShowStatusMessage(string.Empty);
            }
            catch (NotSupportedException)
            {
                // NotSupportedException marks the decoder as not connected and clears the status
                // text, with no log entry or dialog.
                device.IsConnected = false;
                Builder.FormMain.ShowStatusMessage(string.Empty);
            }
            catch (DuplicateTitleException)
            {
                // A duplicate title drops the decoder's camera list, logs, and shows Not
                // Connected; the return for silent connects still runs the finally block.
                device.IsConnected = false;
                device.Cameras.Clear();
                var message = string.Format(CoordinatorText.GetText(TextId.CameraWithDuplicateTitle), device.Title);
                var ex = new Exception(CoordinatorText.GetText(TextId.DuplicateTitleError));
                CoordinatorLogging.LogError(message, ex);
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.NotConnected));
                if (isSilentConnection)
                {
                    return;
                }
                var textDeviceAddress = CoordinatorText.GetText(TextId.CameraAlreadyExistsErrorMessage);
                var titleDeviceAddress = CoordinatorText.GetText(TextId.CameraAlreadyExistsErrorTitle); ;
                MessageBox.Show(textDeviceAddress, titleDeviceAddress);
            }
            catch (Exception ex)
            {
                // If the failed connect changed the device type, the capabilities are reloaded for
                // that type before the disconnect.
                if (device.Type != oldType)
                {
                    device.Capabilities = Builder.CoordinatorHal.GetDeviceCapabilities(device.Type);
                }

                Builder.CoordinatorHal.DisconnectSync(device);
                device.IsConnected = false;
                var message = string.Format(CoordinatorText.GetText(TextId.CameraWithDuplicateTitle), device.Title);                
                CoordinatorLogging.LogError(message, ex);
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.NotConnected));
                if (isSilentConnection)
                {
                    return;
                }
                // The dialog shows the decoder address followed by the exception message on a new
                // line.
                var textDeviceAddress = string.Format(CoordinatorText.GetText(TextId.CameraCannotConnectAddress), device.Address)
                    + Environment.NewLine + ex.Message;
                var titleDeviceAddress = CoordinatorText.GetText(TextId.CameraCannotConnectTitle);
                MessageBox.Show(textDeviceAddress, titleDeviceAddress);
            }
            finally
            {
                // Runs after every outcome of the try, including the returns inside the catches:
                // refreshes both tree views, saves the record, reapplies permissions and resets
                // the cursor.
                _navigator.DecoderUpdate(device);
                _navigator.DecoderLogicalViewUpdate(device);
                Builder.CoordinatorDataStore.DecoderUpdate(device);
                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Wraps the add in BeginUpdate and EndUpdate so the tree is not redrawn for each decoder
        /// node added.
        /// </summary>
        private void DecoderAdd(TreeNode parentNode)
        {
            _navigator.TreeView.BeginUpdate();            
            DecoderAddDo(parentNode);            
            _navigator.TreeView.EndUpdate();
        }

        private void DecoderAddDo(TreeNode parentNode)
        {
            // A null parentNode or the decoder root node both mean top level, so parentFolder
            // stays null.
            DecoderFolder parentFolder = null;
            if (parentNode != null && parentNode != _navigator.TreeNodeDecoders)
                parentFolder = _navigator.DecoderFolderGet(parentNode);
            var devices = Builder.CoordinatorDataStore.DecoderGetChildren(parentFolder);
            // Goes through the list overload, so all decoders of the folder share one background
            // connect.
            DecoderAddWithChildren(devices, parentNode);
        }

        /// <summary>
        /// Connects the decoder, adds it to the tree nodes and registers it with the device manager.
        /// </summary>
        /// <param name="device">Decoder to be added and connected</param>
        /// <param name="parentNode">The Parent General node</param>
        private void DecoderAddWithChildren(Decoder device, TreeNode parentNode)
        {
            // Wraps the single decoder in a list to reuse the list-based background connect.
            List<Decoder> decoders = new List<Decoder>();
            decoders.Add(device);
            DoDecoderConnect(decoders);
            DecoderAdd(device, parentNode);
            
            // DoDecoderConnect only starts the worker, so IsConnected here is the value the
            // decoder already has at this point; registration follows only when it is connected
            // and its credentials were last found valid.
            if (!device.IsConnected)
            {
                return;
            }            

            var deviceInfo = device.Tag as DeviceInfo;
            if (!deviceInfo.HasValidCredentials)
            {
                return;
            }

            AddDecoderToDeviceManager(device);
        }

        /// <summary>
        /// Connects the decoders, adds them to the tree nodes and registers them with the device manager.
        /// </summary>
        /// <param name="devices">Decoders to be added and connected</param>
        /// <param name="parentNode">The Parent General node</param>
        private void DecoderAddWithChildren(List<Decoder> devices, TreeNode parentNode)
        {
            // Starts the connect for the whole list before any node is added; the worker's
            // completion handler refreshes the nodes later.
            DoDecoderConnect(devices);

            foreach (var device in devices)
            {
                // The node is added for every accessible decoder, connected or not, while
                // registration with the device manager is skipped for decoders that are not
                // connected or whose credentials are not valid.
                DecoderAdd(device, parentNode);
                if (!device.IsConnected)
                {
                    continue;
                }

                var deviceInfo = device.Tag as DeviceInfo;
                if (!deviceInfo.HasValidCredentials)
                {
                    continue;
                }

                AddDecoderToDeviceManager(device);
            }
        }

        /// <summary>
        /// Starts the background connect and returns without waiting; a null or empty list starts
        /// nothing.
        /// </summary>
        private void DoDecoderConnect(List<Decoder> device)
        {
            using (var worker = new System.ComponentModel.BackgroundWorker())
            {
                if (device == null || device.Count == 0)
                {
                    return;
                }
                worker.DoWork += DeviceConnectWorker_DoWork;
                worker.RunWorkerCompleted += DeviceConnectWorker_RunWorkerCompleted;
                if (!worker.IsBusy)
                {
                    // The list is passed as the worker argument and comes back unchanged as
                    // e.Result.
                    worker.RunWorkerAsync(device);
                }
            }
        }

        /// <summary>
        /// Refreshes the tree node and the logical view node of each decoder the current user may
        /// access, once the worker has connected them.
        /// </summary>
        private void DeviceConnectWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            var decoders = e.Result as List<Decoder>;
            foreach (var device in decoders)
            {
                if (IsDecoderAccessibleToUser(device))
                {
                    _navigator.DecoderUpdate(device);
                    _navigator.DecoderLogicalViewUpdate(device);
                }
            }
        }

        private void DeviceConnectWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Waits one second before connecting any decoder.
            System.Threading.Thread.Sleep(1000);
            var devices = e.Argument as List<Decoder>;
            // Decoders are connected one after another on the worker thread, so the total time is
            // one second plus the sum of each connect.
            foreach (var decoder in devices)
            {
                DecoderConnect(decoder);
            }
            e.Result = devices;
        }

        /// <summary>
        /// Adds the device, if accessible to the user
        /// </summary>
        /// <param name="device">Device to add</param>
        /// <param name="parentNode">The Parent General node</param>
        /// <returns>The new Decoder General node</returns>
        private TreeNode DecoderAdd(Decoder device, TreeNode parentNode)
        {
            // Decoders the user may not access get no node and the method returns null.
            if (!IsDecoderAccessibleToUser(device))
            {
                return null;
            }
            return DecoderAddDo(device, parentNode);
        }

        /// <summary>
        /// Adds the device
        /// </summary>
        /// <param name="device">Device to add</param>
        /// <param name="parentNode">The Parent General node.</param>
        /// <returns>The new General node</returns>
        private TreeNode DecoderAddDo(Decoder device, TreeNode parentNode)
        {
            // The true argument is passed through to _navigator.DecoderAdd unchanged.
            return _navigator.DecoderAdd(parentNode, device, true);
        }

        /// <summary>
        /// Creates a decoder folder under the folder of parentNode and opens its label for editing.
        /// </summary>
        public void Navigator_DecodersAddFolder(TreeNode parentNode)
        {
            var parentFolder = _navigator.DecoderFolderGet(parentNode);
            var folder = DecoderFolderAdd(parentFolder);
            var node = _navigator.DecoderFolderAdd(parentNode, folder);

            parentNode.Expand();
            _navigator.SelectedNode = node;
            // TreeNode.BeginEdit throws InvalidOperationException unless the TreeView's LabelEdit
            // is true, so it is switched on first.
            _navigator.LabelEdit = true;
            _navigator.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Adds a decoder to the selected folder with the option to add multiple decoder at a time
        /// </summary>
        ///<param name="node">The Parent General node</param>

        public void Navigator_DecodersAddDecoderFromList(TreeNode node)
        {
            // Repaints the main form before resolving the folder from the node and opening the
            // discovery dialog.
            Builder.FormMain.Update();
            var parentFolder = _navigator.DecoderFolderGet(node);
            Navigator_DecodersAddDecoderFromList(parentFolder);
        }

        public void Navigator_DecodersAddDecoderFromList(DecoderFolder parentFolder)
        {
            // Without permission to add decoders to this folder the discovery dialog is not shown.
            if (!UserHasPermissionToAddDecoders(parentFolder))
            {
                return;
            }
            using (var formDeviceDiscovery = new DeviceManager.FormDeviceDiscovery())
            {
                formDeviceDiscovery.ClearGridSelection();
                formDeviceDiscovery.ShowFullView = false;
                formDeviceDiscovery.FilterDevice = DeviceManager.DeviceType.Decoder;
                // FolderId -1 stands for no parent folder, so discovered decoders go to the top
                // level; the dialog is limited to decoders and opened without the full view.
                formDeviceDiscovery.FolderId = parentFolder == null ? -1 : parentFolder.Id;
                formDeviceDiscovery.ShowDialog(Builder.FormMain);
            }
        }

        public void Navigator_DeviceRemoveDecoder(TreeNode node, Decoder device)
        {
            // The tree node is removed only when DecoderDelete returns true; a declined prompt or
            // a blocked delete keeps it.
            if (!DecoderDelete(device, true))
            {
                return;
            }
            _navigator.DeviceDeleteDecoder(device);
        }

        public void Navigator_DecoderRemoveSilently(Decoder device)
        {
            // Same as the interactive remove but without the confirmation dialog.
            if (!DecoderDelete(device, false))
            {
                return;
            }
            _navigator.DeviceDeleteDecoder(device);
        }

        private bool DecoderDelete(Device device, bool doPromptUser)
        {
            // With doPromptUser false no dialog is shown before deleting.
            if (doPromptUser)
            {
                var title = CoordinatorText.GetText(TextId.DecoderRemoveTitle);
                var result = MessageBox.Show(CoordinatorText.GetText(TextId.DecoderRemove), title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                {
                    return false;
                }
            }

            try
            {
                UseWaitCursor = true;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.RemoveInstruments));
                // DecoderDeleteDoSilently runs before the device-list removal and audit entry, so
                // an exception there skips both.
                DecoderDeleteDoSilently(device);
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ReadyStatus));
                UseWaitCursor = false;
                // The device list is keyed by MAC address when one is set, otherwise by serial
                // number.
                var macKey = device.MacAddress;
                if (string.IsNullOrEmpty(macKey))
                {
                    macKey = device.SerialNumber;
                }
                DeviceManager.Builder.CoordinatorDeviceManager.RemoveDeviceFromList(macKey);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Devices, device.Title, CoordinatorText.GetText(TextId.DeviceRemoveDecoderAudit));
                return true;
            }
            catch (CameraNotAllowedToBeDeletedException ex)
            {
                UseWaitCursor = false;
                var title = CoordinatorText.GetText(TextId.TitleWarning);
                MessageBox.Show(ex.Message, title);
                return false;
            }
            catch (Exception ex)
            {
                // Any other failure is logged under the error title, which is also shown in a
                // message box, and the method returns true, so the caller removes the node.
                UseWaitCursor = false;
                var title = CoordinatorText.GetText(TextId.CameraRemoveErrorTitle);
                CoordinatorLogging.LogError(title, ex);
                MessageBox.Show(title);
                return true;
            }
        }

        /// <summary>
        /// Unregisters from the device manager, deletes the stored record, removes the logical view
        /// node, and disconnects, in that order.
        /// </summary>
        private void DecoderDeleteDoSilently(Device device)
        {
            UnRegisterDecoderWithDeviceManager(device);
            Builder.CoordinatorDataStore.DecoderDelete(device as Decoder);
            Builder.CoordinatorNavigator.LogicalViewDeleteDecoder(device);
            Builder.CoordinatorHal.DisconnectSync(device);
            // Notification polling is stopped only in standalone mode and only for decoders whose
            // capabilities require polling.
            if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode && 
                device.Capabilities.RequiresNotificationPolling)
            {
                Builder.CoordinatorHal.NotificationStop(device);
            }
        }

        private void UnRegisterDecoderWithDeviceManager(Device device)
        {
            // A decoder without a MAC address is left out of this step.
            if (!string.IsNullOrEmpty(device.MacAddress))
            {
                // The key is the MAC address in lower case with colons turned into dashes, so
                // "00:1A:2B" becomes "00-1a-2b".
                string macKey = device.MacAddress.ToLower().Replace(':', '-');
                DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(macKey);
            }
        }

        /// <summary>
        /// Updates a decoder only if it has a node in the tree; otherwise nothing is refreshed or
        /// saved here.
        /// </summary>
        public void DecoderUpdate(Decoder device)
        {
            try
            {
                var node = _navigator.DecoderNodeFind(device.Id);
                if (node == null)
                {
                    return;
                }

                // Both tree views are refreshed before the data store is updated, so a store
                // exception still leaves the nodes refreshed.
                _navigator.DecoderUpdate(device);
                _navigator.DecoderLogicalViewUpdate(device);
                Builder.CoordinatorDataStore.DecoderUpdate(device);                
            }
            catch (DuplicateTitleException)
            {
                // We don't want to notify about duplicated titles upon updating the decoder.
                // It will be notified when editing the title
            }
            catch (Exception ex)
            {
                // Errors other than a duplicate title are shown in the status bar without a
                // dialog.
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        private void DecoderUpdateAndConnect(Decoder device)
        {            
            // Saves the record directly as well, since DecoderUpdate saves nothing when the
            // decoder has no tree node.
            Builder.CoordinatorDataStore.DecoderUpdate(device);
            DecoderUpdate(device);
            AddDecoderToDeviceManager(device);
            Builder.FormMain.ShowStatusMessage(string.Empty);
        }

        private void DecoderConnectAndUpdate(Decoder device)
        {            
            // Connects first on the calling thread; an exception from ConnectSync leaves this
            // method before anything is saved or registered.
            Builder.CoordinatorHal.ConnectSync(device);
            Builder.CoordinatorDataStore.DecoderUpdate(device);
            DecoderUpdate(device);
            AddDecoderToDeviceManager(device);
            Builder.FormMain.ShowStatusMessage(string.Empty);
        }

        public void Navigator_DecoderMoved(TreeNode node, Decoder device)
        {
            // Saves the moved decoder and then reapplies the current user's permissions across the
            // whole tree.
            Builder.CoordinatorDataStore.DecoderUpdate(device);
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }

        public void Navigator_DecoderProperties(TreeNode node, Decoder device)
        {
            Builder.FormMain.Update();

            // A new properties form is created for each call and kept in the formDeviceProperties
            // field; its status and test connection events are wired to the main form and this
            // class.
            formDeviceProperties = new FormDeviceProperties();
            formDeviceProperties.StatusMessage += Builder.FormMain.ShowStatusMessage;
            formDeviceProperties.StatusMessageError += Builder.FormMain.ShowStatusMessageError;
            formDeviceProperties.TestConnection += FormDeviceProperties_TestConnection;

            // Fetches the decoder's HTTPS setting before the form receives the device.
            Builder.CoordinatorHal.DeviceGetHttps(device);

            formDeviceProperties.Device = device;

            // Read-only if user does not have permission            
            var readOnly = !Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Decoder,
                                                                                                  device.Id,
                                                                                                  PermissionCodeEnum.PropertiesView);
            // Read-only when the user lacks the PropertiesView permission for this decoder; the
            // device type box is disabled in every case.
            formDeviceProperties.ReadOnly = readOnly;
            formDeviceProperties.deviceConnection.comboBoxDeviceType.Enabled = false;

            if (readOnly)
            {
                formDeviceProperties.deviceConnection.textBoxDeviceAddress.Enabled = false;
                formDeviceProperties.deviceConnection.numericUpDownPort.Enabled = false;
                formDeviceProperties.deviceConnection.comboBoxStreamingType.Enabled = false;
                formDeviceProperties.deviceConnection.textBoxUsername.Enabled = false;
                formDeviceProperties.deviceConnection.textBoxPassword.Enabled = false;
                formDeviceProperties.deviceConnection.checkBoxSSL.Enabled = false;
            }

            var isConnected = device.IsConnected;
            var deviceType = device.Type;

            // When the server is offline the form is switched to its remote offline state before
            // it is shown.
            if (Builder.CoordinatorDataStore.IsServerOffline)
            {
                formDeviceProperties.SetRemoteOffline();
            }

            var result = formDeviceProperties.ShowDialog(Builder.FormMain);

            // Any result other than OK leaves the decoder unchanged.
            if (result != DialogResult.OK)
                return;

            // Both change checks compare the form against the decoder before the new values are
            // copied in, since afterwards they would match. For example, port 80 changed to 8080
            // sets addressChanged.
            var addressChanged = device.Address != formDeviceProperties.deviceConnection.DeviceAddress || device.Port != formDeviceProperties.deviceConnection.DevicePort;
            var isNameAndPasswordChanged = device.UserName != formDeviceProperties.deviceConnection.UserName || device.Password != formDeviceProperties.deviceConnection.Password;

            // When the address or port changed, the device is disconnected before the new
            // settings are copied in.
            if (addressChanged)
            {
                Builder.CoordinatorHal.DisconnectSync(device);
            }

            device.Title = formDeviceProperties.deviceConnection.DeviceTitle;
            device.Address = formDeviceProperties.deviceConnection.DeviceAddress;
            device.Port = formDeviceProperties.deviceConnection.DevicePort;
            device.StreamingProtocol = formDeviceProperties.deviceConnection.StreamingProtocol;
            device.UserName = formDeviceProperties.deviceConnection.UserName;
            device.Password = formDeviceProperties.deviceConnection.Password;
            (device.Tag as DeviceInfo).Contact.Name = formDeviceProperties.deviceDetails.ContactName;
            (device.Tag as DeviceInfo).Contact.Phone = formDeviceProperties.deviceDetails.ContactPhone;
            (device.Tag as DeviceInfo).Contact.Street = formDeviceProperties.deviceDetails.ContactStreet;
            (device.Tag as DeviceInfo).Contact.City = formDeviceProperties.deviceDetails.ContactCity;
            (device.Tag as DeviceInfo).Contact.StateOrProvince = formDeviceProperties.deviceDetails.ContactStateOrProvince;
            (device.Tag as DeviceInfo).Contact.PostalCode = formDeviceProperties.deviceDetails.ContactZipOrPostalCode;
            (device.Tag as DeviceInfo).Contact.Country = formDeviceProperties.deviceDetails.ContactRegionOrCountry;
            (device.Tag as DeviceInfo).Notes = formDeviceProperties.deviceDetails.Notes;

            // A reconnect is tried when the user name, password, address or port changed.
            if (isNameAndPasswordChanged || addressChanged) // If name, password or address changed
            {
                // IsReachable sets IsConnected; credentials are checked only for a reachable
                // decoder, and a connect follows only when both pass.
                bool reconnect = false;
                // Update status of device isReachable GalteBex device manager verify
                bool deviceReachable = device.IsConnected = IsReachable(device);
                if (deviceReachable)
                {
                    // Update status of credential validation
                    reconnect = (device.Tag as DeviceInfo).HasValidCredentials = IsValidCredentials(device);
                }
                if (deviceReachable && reconnect)
                {
                    // The reconnect runs the interactive connect, which checks the online state
                    // and credentials again and saves the decoder in its finally block.
                    Navigator_DecoderConnect(null, device);
                }
            }

            // The edited values are saved whether or not a reconnect happened.
            Builder.CoordinatorDataStore.DecoderUpdate(device);
            DecoderUpdate(device);
        }

        public string Navigator_DecoderTitleEdited(TreeNode node, EvsaNia.Decoder device, string newName)
        {
            // The clash check uses newName as the user typed it, before NodeTextEdited applies the
            // MaxTitleLength of the decoder's capabilities; on a clash the old title is returned
            // unchanged.
            if (Builder.CoordinatorDataStore.DecoderTitleExists(device, newName))
            {
                var title = CoordinatorText.GetText(TextId.DatabaseErrorTitle);
                MessageBox.Show(CoordinatorText.GetText(TextId.DoubleTitleErrorDeviceExists), title);
                return device.Title;
            }

            device.Title = NodeTextEdited(node, device.Title, newName, device.Capabilities.MaxTitleLength);

            Builder.CoordinatorDataStore.DecoderUpdate(device);

            return device.Title;
        }

        /// <summary>
        /// Marks a configuration retrieval as running and starts it; on success the wait cursor and
        /// _retrievingDecoderConfiguration stay set here.
        /// </summary>
        public void Navigator_DecoderConfigure(TreeNode node, Decoder device)
        {
            try
            {
                Builder.FormMain.Update();
                UseWaitCursor = true;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.RetrievingConfiguration));
                _retrievingDecoderConfiguration = true;

                Builder.CoordinatorHal.ConfigurationDeviceRetrieve(device);
            }
            catch (Exception ex)
            {
                // On failure the flag and cursor are cleared, and a decoder that lost its
                // connection gets its tree nodes and stored record refreshed before the error is
                // logged and shown.
                _retrievingDecoderConfiguration = false;
                UseWaitCursor = false;
                if (!device.IsConnected)
                {
                    _navigator.DecoderUpdate(device);
                    _navigator.DecoderLogicalViewUpdate(device);
                    Builder.CoordinatorDataStore.DecoderUpdate(device);
                }
                CoordinatorLogging.LogError(MethodInfo.GetCurrentMethod().Name, ex);
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.RetrievingConfigurationError));
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the wait cursor, refreshes and rebuilds the decoder's node, reapplies
        /// permissions, and records an audit entry; a duplicate title only clears the cursor.
        /// </summary>
        public void ConfigurationDecoderChanged(Decoder device)
        {
            try
            {
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ReadyStatus));
                DecoderUpdate(device);

                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();

                RefreshDecoderTreeNode(device);
                var description = CoordinatorText.GetText(TextId.ConfigToDeviceAudit);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Devices, device.Title, description);
            }
            catch (DuplicateTitleException)
            {
                UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        public void RefreshDecoderTreeNode(Decoder device)
        {
            // A decoder with no node in the tree is left alone.
            var node = _navigator.DecoderNodeFind(device);
            if (node == null)
            {
                return;
            }
            // Removes the node's children, then runs the single-decoder add under the node's
            // parent, which starts a background connect, adds the decoder through
            // _navigator.DecoderAdd and registers it if already connected with valid credentials.
            node.Nodes.Clear();
            DecoderAddWithChildren(device, node.Parent);
        }
        #endregion
    }
}
