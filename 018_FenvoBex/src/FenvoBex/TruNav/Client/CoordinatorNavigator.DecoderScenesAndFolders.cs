/*
 * Handles navigator tree actions for decoders, their scenes, decoder folders and logical view
 * folders in the coordinator client. Most handlers follow the same path: check inputs or
 * permissions, change the device through Builder.CoordinatorHal, save through
 * Builder.CoordinatorDataStore, then refresh the tree through _navigator or Builder.Navigator and,
 * where needed, reapply user permissions so node image indexes match. Scene reads that reach the
 * device run on BackgroundWorker instances, and their completion handlers open
 * FormDecoderConfigureScene on the UI thread. The fields _formDeviceAdd and formDecoderSceneConfig
 * hold the open dialog so that the uniqueness callbacks can read its device. Folder trees are
 * built and emptied by recursion over the data store's child folders.
 */
namespace FenvoBex.TruNav.Client
{
    using Decoder = EvsaNia.Decoder;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Net.Http;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;
    using EvsaNia;
    using FenvoBex.TruNav.Common;

    public partial class CoordinatorNavigator
    {
        /// <summary>
        /// Acts only while _retrievingDecoderConfiguration is set; any other call is treated as an
        /// observer notification and ignored. A retrieved configuration is saved, the decoder node
        /// is refreshed and permissions are reapplied. The HAL is then asked for a configuration
        /// form, which is shown modally.
        /// </summary>
        public void DecoderConfigurationRetrieved(Decoder device)
        {
            if (!this._retrievingDecoderConfiguration)
            { // Handle Observer notifications
                return;
            }

            // The flag is cleared before any other work, so later notifications are ignored even
            // if a step below throws.
            this._retrievingDecoderConfiguration = false;

            // Update the decoder configuration in the database
            Builder.CoordinatorDataStore.DecoderUpdate(device);

            // Update the decoder node if the retrieve was successful
            this.DecoderUpdate(device);

            // Need to apply user permissions to update image indexes
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();

            // Now that we have the decoder configuration, launch our browswer
            using (Form form = Builder.CoordinatorHal.ConfigurationDeviceGetUi(device))
            {
                // The status text and wait cursor are reset before the null check, so the UI is
                // restored whether or not a form came back.
                Builder.FormMain.ShowStatusMessage("");
                this.UseWaitCursor = false;
                if (form == null)
                {
                    // A null form is reported as a login error that names the decoder's title, and
                    // nothing else is shown.
                    MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.FormMainDecoderLoginError), device.Title), CoordinatorText.GetText(TextId.ErrorTitle));
                    return;
                }

                // An int in the form's Tag is taken as a process id and stored on Builder so the
                // main form can close that browser window later; any other Tag is ignored.
                if (form.Tag != null
                    && form.Tag is int)
                {
                    // Pass the ProcessId to the FormMain, so we can close this browser window when needed...
                    Builder.WebBrowser32ConfigProcessId = (int)form.Tag;
                }

                // The dialog is shown only when the form has a caption; with an empty Text the
                // using block disposes the form without displaying it.
                if (!String.IsNullOrEmpty(form.Text))
                {
                    form.ShowDialog();
                    form.Dispose();
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then reboots the decoder through the HAL and refreshes it. Any
        /// exception from the reboot or the refresh is logged with the device address, reported in
        /// the status bar and shown in a message box.
        /// </summary>
        public void Navigator_DecoderReboot(TreeNode node, Decoder device)
        {
            // Make sure the user really wants to do this
            if (MessageBox.Show(
                CoordinatorText.GetText(TextId.FormMainDecoderRebootQuertStatusText),
                CoordinatorText.GetText(TextId.FormMainDecoderRebootQuertStatusTitle),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Reboot the devices
            try
            {
                Builder.CoordinatorHal.RebootDevice(device);

                // Runs only after RebootDevice returns without throwing, so a failed reboot leaves
                // the tree and the store unchanged.
                DecoderUpdateForReboot(device);

                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.FormMainDecoderRebootSuccessful));
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(Calm.Globalizer.String0159 + device.Address, ex);
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.FormMainDecoderRebootFailed));

                MessageBox.Show(ex.Message);
            }

            return;
        }

        /// <summary>
        /// Refreshes a rebooted decoder locally only when it is not connected; for a connected
        /// decoder the tree and the data store are left to the coordinator server's update event.
        /// </summary>
        public void DecoderUpdateForReboot(Decoder device)
        {
            if (device.IsConnected)
            {
                return; // Device will be updated via event propagated by coordinator server
            }

            // Normally we would do this in CoordinatorServer_DecoderUpdatedAvailable(...)
            this._navigator.DecoderUpdate(device);
            // The device node and its logical view entries are both redrawn before the data store
            // is written.
            this._navigator.DecoderLogicalViewUpdate(device);
            Builder.CoordinatorDataStore.DecoderUpdate(device);
        }

        /// <summary>
        /// Brings the tree into line with decoder state after a ping response. For each stored
        /// decoder that has a node, the image index the navigator would assign now is compared with
        /// the node's current one, and a difference means its state changed. Connected decoders are
        /// reconnected silently, while disconnected ones only have their device and logical view
        /// nodes redrawn. Decoders with no node, or whose index is unchanged, are skipped.
        /// </summary>
        public void CoordinatorServer_DecoderPingResponseReceived()
        {
            foreach (Decoder decoder in Builder.CoordinatorDataStore.Decoders)
            {
                if (this._navigator.ContainsDecoder(decoder))
                {
                    TreeNode node = this._navigator.DecoderNodeFind(decoder);
                    if (node != null)
                    {
                        int imageIndex = this._navigator.DecoderImageIndexGet(decoder);
                        // Only a changed image index triggers work, so repeated pings with no
                        // state change cost one lookup per decoder.
                        if (node.ImageIndex != imageIndex)
                        {
                            if (decoder.IsConnected)
                            {
                                Builder.CoordinatorNavigator.DecoderConnectSilently(node, decoder, true);
                            }
                            else
                            {
                                this._navigator.DecoderUpdate(decoder);
                                this._navigator.DecoderLogicalViewUpdate(decoder);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Repaints the main form before the dialog and passes null as the parent folder, unlike
        /// the folder menu path, which passes the chosen folder.
        /// </summary>
        public void Navigator_DecoderAddManually(TreeNode node)
        {
            Builder.FormMain.Update();
            this.DecoderConnectAddNew(null);
        }

        /// <summary>
        /// Shows the add device dialog and, unless it is cancelled, passes its device to
        /// DecoderConnectAddNewSilently. Nothing happens if the user lacks permission to add
        /// decoders to parentFolder.
        /// </summary>
        void DecoderConnectAddNew(DecoderFolder parentFolder)
        {
            if (!this.UserHasPermissionToAddDecoders(parentFolder))
                return;

            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.FormMainConnectAttemptStatusText));
            this.UseWaitCursor = true;

            // Show the Add Decoder Dialog
            this._formDeviceAdd = new FormDeviceAdd(Builder.CoordinatorHal.Hal);
            // The dialog offers both the decoder type and the unknown type, so a device whose type
            // is not yet known can still be entered.
            List<DeviceType> deviceTypes = new List<DeviceType>();
            deviceTypes.Add(DeviceType.DecoderType);
            deviceTypes.Add(DeviceType.Unknown);
            this._formDeviceAdd.DeviceTypes = deviceTypes;
            // These callbacks return null when a value is acceptable and an error message
            // otherwise. They read the device from _formDeviceAdd, which is why the dialog is kept
            // in a field rather than a local.
            this._formDeviceAdd.IsDeviceAddressUnique += new FormDeviceAdd.StringHandler(this.FormDeviceAdd_IsDecoderAddressUnique);
            this._formDeviceAdd.IsDeviceTitleUnique += new FormDeviceAdd.StringHandler(this.FormDeviceAdd_IsDecoderTitleUnique);
            // The connect status and wait cursor set above are cleared before the modal dialog
            // opens, so they cover only the building of the dialog.
            Builder.FormMain.ShowStatusMessage("");
            this.UseWaitCursor = false;
            DialogResult dialogResult = this._formDeviceAdd.ShowDialog(Builder.FormMain);
            Builder.FormMain.Update();

            // Only Cancel stops the add; any other result goes ahead.
            if (dialogResult == DialogResult.Cancel)
                return;

            // The as cast gives null when the dialog's device is not a Decoder; that null and the
            // offline flag are passed on unchanged.
            this.DecoderConnectAddNewSilently(parentFolder, this._formDeviceAdd.Device as Decoder, this._formDeviceAdd.AddDeviceOffline);
        }

        /// <summary>
        /// Activates the scene tagged on the node unless it is already active. The decoder argument
        /// is replaced by the scene's parent before it is used. The HAL activation is followed by a
        /// store update, a refresh of the sibling scene nodes under node.Parent and a logical view
        /// update. Errors go to the status bar and the log.
        /// </summary>
        public void Navigator_DecoderSceneActivate(TreeNode node, Decoder decoder)
        {
            try
            {
                SceneView scene = node.Tag as SceneView;
                if (scene == null)
                    return;

                if (scene.IsActive)
                    return;

                decoder = scene.Parent;
                if (decoder == null)
                    return;

                Builder.CoordinatorHal.DecoderSceneActivate(decoder, scene);
                Builder.CoordinatorDataStore.DecoderUpdate(decoder);

                // Update the Scene Nodes
                Builder.Navigator.RefreshOutputViews(node.Parent);
                this._navigator.DecoderLogicalViewUpdate(decoder);
            }
            catch (Exception ex)
            {
                Builder.StatusBar.ErrorMessage = ex.Message;
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Deletes the tagged scene from the given decoder, then saves the decoder, refreshes the
        /// scene nodes under the parent node and removes the scene from logical views. A null
        /// decoder, or a node without a SceneView, returns without any change.
        /// </summary>
        public void Navigator_DecoderSceneDelete(TreeNode node, Decoder decoder)
        {
            try
            {
                if (decoder == null)
                    return;

                SceneView scene = node.Tag as SceneView;
                if (scene == null)
                    return;

                Builder.CoordinatorHal.DecoderSceneDelete(decoder, scene);
                Builder.CoordinatorDataStore.DecoderUpdate(decoder);

                // Update the Scene Nodes
                Builder.Navigator.RefreshOutputViews(node.Parent);
                Builder.CoordinatorNavigator.LogicalViewDeleteDecoderScene(decoder, scene);
            }
            catch (Exception ex)
            {
                Builder.StatusBar.ErrorMessage = ex.Message;
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Checks an in-place scene rename and returns the text the node should show. That is the
        /// old title when the new one is refused, the stored title on success, or null when the
        /// view has no parent decoder or an exception is caught.
        /// </summary>
        public string Navigator_DecoderSceneTitleEdited(TreeNode node, SceneView view, string title)
        {
            try
            {
                if (view == null)
                    return null;

                Decoder decoder = view.Parent;
                if (decoder == null)
                    return null;

                // The duplicate check runs first and is the only one that shows a message; blank
                // titles and titles holding reserved text are refused silently by returning the
                // old title.
                if (this.DecoderSceneTitleExists(decoder, title))
                {
                    string caption = CoordinatorText.GetText(TextId.DialogCaptionError);
                    MessageBox.Show(CoordinatorText.GetText(TextId.FormMainDecoderSceneChangeTitleDuplicateError), caption);
                    return view.Title;
                }
                else if (String.IsNullOrWhiteSpace(title))
                {
                    return view.Title;
                }
                else
                {
                    // A title that contains any of these system, multicast and device role strings
                    // is refused. string.Contains is case-sensitive, so only an exact-case match
                    // anywhere in the title rejects it.
                    string[] prohibitedStrings = new string[] { VideoConstants.System, Multicast.MulticastUrl, Multicast.MulticastUrlPrefix, Multicast.MulticastUrlSuffix, Multicast.MulticastUrlSuffixHasUserPass, VideoConstants.Leader, VideoConstants.Reader, Multicast.MulticastNamePrefix, VideoConstants.Decoder, VideoConstants.Coordinator, Multicast.MulticastNamePrefixUserPass };
                    foreach (string s in prohibitedStrings)
                    {
                        if (title.Contains(s))
                        {
                            return view.Title;
                        }
                    }
                }

                // NodeTextEdited receives the old title, the edited text and 32; the folder rename
                // below passes 50 in the same position.
                view.Title = this.NodeTextEdited(node, view.Title, title, 32);

                // Update the Coordinator
                Builder.CoordinatorHal.DecoderSceneTitleEdited(decoder, view);

                // The store and logical view updates come after the HAL call, so they run only if
                // the device took the new title without throwing.
                Builder.CoordinatorDataStore.DecoderUpdate(decoder);
                this._navigator.DecoderLogicalViewUpdate(decoder);

                return view.Title;
            }
            catch (Exception ex)
            {
                Builder.StatusBar.ErrorMessage = ex.Message;
                CoordinatorLogging.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Grants access when the current user's display permissions for this device hold at least
        /// one Allowed code; a null device or a missing permission set means no access.
        /// </summary>
        public bool UserHasAccessToDecoder(Decoder device)
        {
            if (device == null)
                return false;

            var permissions = Builder.CoordinatorPermissions.CurrentUserPermissions.GetDisplayPermissions(DirectoryNodeType.Device, device.Id)?.GetDictionary();

            return permissions == null
                ? false
                : permissions.ContainsValue(AuthorizationCodeEnum.Allowed);
        }

        /// <summary>
        /// Compares case-insensitively after trimming both sides, so " Lobby " and "lobby" count as
        /// duplicates. Views whose Id equals the decoder's Id are skipped, and an empty SceneViews
        /// collection gives false.
        /// </summary>
        public bool DecoderSceneTitleExists(Decoder device, string newDevicetitle)
        {
            foreach (SceneView view in device.SceneViews)
            {
                if (device.Id != view.Id && string.Compare(newDevicetitle.Trim(), view.Title.Trim(), true) == 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Opens the scene configuration for the decoder that owns the view and fetches its active
        /// scene off the UI thread. The wait cursor set here is cleared in
        /// GetSceneWorker_RunWorkerCompleted.
        /// </summary>
        public void Navigator_DecoderSceneView(TreeNode node, SceneView view)
        {
            try
            {
                if (node == null)
                    return;

                Decoder device = view.Parent;
                if (device == null)
                    return;

                this.UseWaitCursor = true;
                // The decoder is the worker argument; GetSceneWorker_DoWork reads it back from
                // e.Argument.
                using (BackgroundWorker getSceneWorker = new BackgroundWorker())
                {
                    getSceneWorker.DoWork += new DoWorkEventHandler(this.GetSceneWorker_DoWork);
                    getSceneWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.GetSceneWorker_RunWorkerCompleted);
                    getSceneWorker.RunWorkerAsync(device);
                }
            }
            catch (Exception ex)
            {
                Builder.StatusBar.ErrorMessage = ex.Message;
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread after GetSceneWorker_DoWork and reads its two-item result by
        /// position: index 0 is the decoder and index 1 is the active scene. The form is shown
        /// modeless, owned by the main form, with true passed to PopulateSceneView; the update path
        /// passes false.
        /// </summary>
        void GetSceneWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.UseWaitCursor = false;
            List<object> results = e.Result as List<object>;
            Decoder device = results[0] as Decoder;
            SceneView scene = results[1] as SceneView;
            this.formDecoderSceneConfig = new FormDecoderConfigureScene();
            this.formDecoderSceneConfig.Decoder = device;
            this.formDecoderSceneConfig.PopulateSceneView(scene, true);
            this.formDecoderSceneConfig.Show(Builder.FormMain);
        }

        /// <summary>
        /// Runs on a worker thread so the HAL query for the active scene does not block the UI. The
        /// decoder and the scene travel together in a list because e.Result holds a single object.
        /// </summary>
        void GetSceneWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Decoder device = e.Argument as Decoder;
            SceneView scene = Builder.CoordinatorHal.ActiveSceneViewsGet(device);

            List<object> results = new List<object>();
            results.Add(device);
            results.Add(scene);
            e.Result = results;
        }

        /// <summary>
        /// Creates a new scene for the decoder tagged on the node. The form starts with the device
        /// list and an Auto window mode with a Grid4 layout, and checks titles through
        /// FormDecoderConfigureScene_SceneIsTitleDuplicate. On OK, the scene it returns is added
        /// through the HAL, the decoder is saved and the node's scene children are refreshed.
        /// </summary>
        public void Navigator_DecoderSceneAdd(TreeNode node)
        {
            try
            {
                if (node == null)
                    return;

                Decoder device = node.Tag as Decoder;
                if (device == null)
                    return;

                this.UseWaitCursor = true;

                this.formDecoderSceneConfig = new FormDecoderConfigureScene();
                this.formDecoderSceneConfig.Decoder = device;
                this.formDecoderSceneConfig.PopulateDevices();
                // Do this to add SceneViews with default settings...
                this.formDecoderSceneConfig.SetDefaultLayout(SceneViewWindowMode.Auto, LayoutMode.Grid4);

                this.UseWaitCursor = false;
                this.formDecoderSceneConfig.DecoderSceneIsTitleDuplicate += new FormDecoderConfigureScene.BoolHandler(this.FormDecoderConfigureScene_SceneIsTitleDuplicate);
                DialogResult dialogResult = this.formDecoderSceneConfig.ShowDialog();
                // Cancel leaves the decoder unchanged; the wait cursor was already cleared before
                // the dialog opened.
                if (dialogResult == DialogResult.Cancel)
                    return;

                this.UseWaitCursor = true;
                SceneView scene = this.formDecoderSceneConfig.SceneViewGet();

                // Add SceneView
                Builder.CoordinatorHal.SceneViewAdd(device, scene);
                Builder.CoordinatorDataStore.DecoderUpdate(device); // Update data store for Add so we can modify the scene layout before pushing

                // Update the Scene Nodes
                Builder.Navigator.RefreshOutputViews(node);

                this.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                // The cursor is reset here too, because an exception can leave it set from either
                // busy phase above.
                this.UseWaitCursor = false;
                Builder.StatusBar.ErrorMessage = ex.Message;
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Edits an existing scene. It checks that the node carries a SceneView with a parent
        /// decoder, then fetches the active scene on a worker thread, passing the tree node as the
        /// worker argument.
        /// </summary>
        public void Navigator_DecoderSceneUpdate(TreeNode node)
        {
            try
            {
                if (node == null)
                    return;

                SceneView scene = node.Tag as SceneView;
                if (scene == null)
                    return;

                if (scene.Parent == null)
                    return;

                this.UseWaitCursor = true;

                using (BackgroundWorker sceneUpdateWorker = new BackgroundWorker())
                {
                    sceneUpdateWorker.DoWork += new DoWorkEventHandler(this.SceneUpdateWorker_DoWork);
                    sceneUpdateWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.SceneUpdateWorker_RunWorkerCompleted);
                    sceneUpdateWorker.RunWorkerAsync(node);
                }
            }
            catch (Exception ex)
            {
                this.UseWaitCursor = false;
                Builder.StatusBar.ErrorMessage = ex.Message;
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread. A worker exception is only logged, and a null result means
        /// SceneUpdateWorker_DoWork found no decoder for the node. Otherwise the form is filled
        /// with the fetched scene and shown modally. On OK the edited scene goes to the HAL and the
        /// scene nodes under the parent node are redrawn.
        /// </summary>
        void SceneUpdateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.UseWaitCursor = false;
            if (e.Error != null)
            {
                CoordinatorLogging.LogError(e.Error);
                return;
            }

            List<object> results = e.Result as List<object>;
            if (results == null)
                return;

            TreeNode node = results[0] as TreeNode;
            SceneView scene = results[1] as SceneView;
            // The decoder comes from the fetched scene's Parent, not from the tree node.
            Decoder device = scene.Parent;
            this.UseWaitCursor = true;
            this.formDecoderSceneConfig = new FormDecoderConfigureScene();
            this.formDecoderSceneConfig.Decoder = device;
            this.formDecoderSceneConfig.PopulateDevices();
            this.formDecoderSceneConfig.PopulateSceneView(scene, false);
            this.UseWaitCursor = false;

            if (this.formDecoderSceneConfig.ShowDialog(Builder.FormMain) == DialogResult.Cancel)
                return;

            this.UseWaitCursor = true;
            // The scene from the form replaces the fetched one and is sent for the decoder set on
            // the form above.
            scene = this.formDecoderSceneConfig.SceneViewGet();

            // Send changes to decoder. Note: SceneViewUpdate() will update the DataStore.
            Builder.CoordinatorHal.SceneViewUpdate(this.formDecoderSceneConfig.Decoder, scene);
            Builder.Navigator.RefreshOutputViews(node.Parent);
            this.UseWaitCursor = false;
        }

        /// <summary>
        /// Finds the decoder through the parent node: directly when the parent is a decoder node,
        /// or through GetDecoderSceneFromLogicalViewNode when it is a logical view. If neither
        /// gives a decoder, e.Result stays null and the completed handler returns early.
        /// </summary>
        void SceneUpdateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            TreeNode node = e.Argument as TreeNode;
            Decoder device = null;
            if (node.Parent.Tag is Decoder)
            {
                device = node.Parent.Tag as Decoder;
            }
            else if (node.Parent.Tag is LogicalView)
            {
                device = this.GetDecoderSceneFromLogicalViewNode(node);
            }

            if (device != null)
            {
                // The result order, node then scene, must match the indexes read in
                // SceneUpdateWorker_RunWorkerCompleted.
                SceneView scene = Builder.CoordinatorHal.ActiveSceneViewsGet(device);
                List<object> results = new List<object>();
                results.Add(node);
                results.Add(scene);
                e.Result = results;
            }
        }

        /// <summary>
        /// Checks the typed title against stored decoders; the error message names the dialog
        /// device's Title. A device that is not a Decoder gives null, meaning no error.
        /// </summary>
        string FormDeviceAdd_IsDecoderTitleUnique(string text)
        {
            Decoder decoder = _formDeviceAdd.Device as Decoder;
            if (decoder == null)
            {
                return null;
            }

            if (Builder.CoordinatorDataStore.DecoderTitleExists(decoder, text))
            {
                return string.Format(CoordinatorText.GetText(TextId.FormDeviceAddDecoderTitleExists), _formDeviceAdd.Device.Title);
            }

            return null;
        }

        /// <summary>
        /// Checks the dialog device's Address and Port rather than the text argument; a device that
        /// is not a Decoder passes.
        /// </summary>
        string FormDeviceAdd_IsDecoderAddressUnique(string text)
        {
            Decoder decoder = _formDeviceAdd.Device as Decoder;
            if (decoder == null)
            {
                return null;
            }

            if (Builder.CoordinatorDataStore.DecoderAddressExists(decoder, _formDeviceAdd.Device.Address, _formDeviceAdd.Device.Port))
            {
                return string.Format(CoordinatorText.GetText(TextId.FormDeviceAddDecoderDeviceExists), _formDeviceAdd.Device.Address);
            }

            return null;
        }

        /// <summary>
        /// Called by the scene form to test a title. With no open form, or no decoder on it, it
        /// reports no duplicate; otherwise it defers to DecoderSceneTitleExists.
        /// </summary>
        bool FormDecoderConfigureScene_SceneIsTitleDuplicate(string Title)
        {
            if (this.formDecoderSceneConfig == null)
                return false;

            Decoder decoder = this.formDecoderSceneConfig.Decoder;
            if (decoder == null)
                return false;

            return this.DecoderSceneTitleExists(decoder, Title);
        }

        /// <summary>
        /// Adds the child folders of the folder tagged on parentNode, or the top-level folders
        /// under the decoders root when parentNode is null. Together with DecoderFolderAdd it
        /// recurses depth first, so one call from the root builds the whole folder tree.
        /// </summary>
        protected void DecoderFoldersAdd(TreeNode parentNode)
        {
            DecoderFolder parentDecoderFolder = parentNode == null
                ? null                              // Building from the Navigation Root
                : parentNode.Tag as DecoderFolder;  // Otherwise, use the passed node parent for Add

            if (parentNode == null)
                parentNode = this._navigator.TreeNodeDecoders;

            foreach (DecoderFolder folder in Builder.CoordinatorDataStore.DecoderFolderGetChildren(parentDecoderFolder))
                DecoderFolderAdd(folder, parentNode);
        }

        void DecoderFolderAdd(DecoderFolder decoderFolder, TreeNode parentNode)
        {
            // A folder, and with it its whole subtree, is left out unless the user can reach at
            // least one decoder in it or holds read-write logical view access on the folder
            // itself.
            if (this.IsAnyDecoderAccessibleToUser(decoderFolder) == false
                && !Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.DecoderFolder, decoderFolder.Id, PermissionCodeEnum.AccessReadWriteLogicalView))
                return;

            // Decoders are added under the new node, then its child folders are added by recursing
            // through DecoderFoldersAdd.
            TreeNode node = this._navigator.DecoderFolderAdd(parentNode, decoderFolder);
            this.DecoderAdd(node);
            this.DecoderFoldersAdd(node);
        }

        void DecoderFolderAddWithDecoders(DecoderFolder decoderFolder)
        {
            this.DecoderFolderAdd(decoderFolder, this.treeNodeDecoders);
        }

        /// <summary>
        /// Creates and stores a folder under the first free numbered title: the localized new
        /// folder text, a space and a counter that starts at 1. Example: if the titles ending in 1
        /// and 2 exist, counters 1 and 2 fail the check and 3 is used. A DuplicateTitleException
        /// from the store moves on to the next counter. Only a successful add or another exception
        /// ends the loop.
        /// </summary>
        DecoderFolder DecoderFolderAdd(DecoderFolder parentDecoderFolder)
        {
            int counter = 0; // Type counter
            DecoderFolder folder = new DecoderFolder();
            folder.Parent = parentDecoderFolder;

            // Loop until we determine a unique Title for the new folder
            while (true)
            {
                counter++;
                string text = CoordinatorText.GetText(TextId.ViewNewFolder) + " " + counter.ToString();
                if (Builder.CoordinatorDataStore.DecoderFolderTitleExists(text) == false)
                {
                    folder.Title = text;
                    try
                    {
                        Builder.CoordinatorDataStore.DecoderFolderAdd(folder);

                        // Need to apply user permissions to update image indexes
                        Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();

                        return folder;
                    }
                    catch (DuplicateTitleException)
                    {
                        // try again to get a unique name
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one folder and lets DecoderFolderDelete ask for confirmation.
        /// </summary>
        public void Navigator_DecoderFolderDeleteFolder(TreeNode node, string folderPath)
        {
            DecoderFolder decoderFolder = this._navigator.DecoderFolderGet(node);
            this.DecoderFolderDelete(decoderFolder, true);
        }

        /// <summary>
        /// Asks once for all folders, then calls DecoderFolderDelete with prompting off for each.
        /// The loop walks an array copy, so the foreach is not disturbed if the list changes while
        /// folders are removed.
        /// </summary>
        public void Navigator_DecoderFolderDeleteFolders(List<TreeNode> nodes)
        {
            string caption = CoordinatorText.GetText(TextId.FormMainDeleteFolderCaption);
            if (MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.FolderDeleteManyQuery)), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            foreach (TreeNode node in nodes.ToArray())
            {
                DecoderFolder decoderFolder = this._navigator.DecoderFolderGet(node);
                this.DecoderFolderDelete(decoderFolder, false);
            }
        }

        /// <summary>
        /// Deletes a folder: first every decoder in it and in its descendant folders, then the
        /// folder record, then its tree node. A null folder does nothing. On an exception the wait
        /// cursor is reset and an error is shown and logged, but whatever was already deleted stays
        /// deleted.
        /// </summary>
        void DecoderFolderDelete(DecoderFolder decoderFolder, bool doPromptUser)
        {
            if (decoderFolder == null)
            {
                return;
            }

            string statusMessage = string.Empty;

            string caption = CoordinatorText.GetText(TextId.FormMainDeleteFolderCaption);

            // Make sure the user really wants to do this
            if (doPromptUser && MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.DecoderFolderDeleteQuery)), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                this.UseWaitCursor = true;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.FormMainFolderDeleteInProgress));

                // Delete the decoders
                this.DecoderFolderDeleteDecoders(decoderFolder);

                Builder.CoordinatorDataStore.DecoderFolderDelete(decoderFolder);
                this._navigator.DecoderFolderDelete(decoderFolder);

                // statusMessage is still empty here, so this clears the in-progress status text.
                Builder.FormMain.ShowStatusMessage(statusMessage);
                this.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                this.UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.FormMainFolderDeleteFailed));
                CoordinatorLogging.LogError(Calm.Globalizer.String0160, ex);
            }
        }

        /// <summary>
        /// For each decoder in the folder it removes all its tasks, adds an audit entry with the
        /// device title and deletes the device, then recurses into the child folders. It deletes
        /// decoders only, not folder records.
        /// </summary>
        void DecoderFolderDeleteDecoders(DecoderFolder decoderFolder)
        {
            foreach (Device device in Builder.CoordinatorDataStore.DecodersGetInFolder(decoderFolder))
            {
                Builder.CoordinatorTasks.RemoveAllTasks(device);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Devices, device.Title, CoordinatorText.GetText(TextId.AuditHistoryDeviceRemovedFromFolderTemplate));
                this.DecoderDeleteDoSilently(device);
            }

            foreach (DecoderFolder childFolder in Builder.CoordinatorDataStore.DecoderFolderGetChildren(decoderFolder))
                this.DecoderFolderDeleteDecoders(childFolder);
        }

        /// <summary>
        /// Creates a uniquely titled folder under the folder behind parentNode, puts it on the tree
        /// and opens its label for editing so the user can rename it at once. DecoderFolderAdd has
        /// already saved the folder and applied permissions; they are applied again once the node
        /// exists.
        /// </summary>
        public void Navigator_DecoderFolderAddFolder(TreeNode parentNode, string folderPath)
        {
            DecoderFolder parentDecoderFolder = this._navigator.DecoderFolderGet(parentNode);
            DecoderFolder folder = this.DecoderFolderAdd(parentDecoderFolder);
            folder.Parent = parentDecoderFolder;

            // Put it on the tree view
            TreeNode node = this._navigator.DecoderFolderAdd(parentNode, folder);

            // Need to apply user permissions to update image indexes
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();

            // The parent is expanded before the selection so the new node is visible when edit
            // mode starts.
            parentNode.Expand();
            this._navigator.SelectedNode = node;
            this._navigator.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Same as the root add, but the chosen folder is passed as the parent.
        /// </summary>
        public void Navigator_DecoderFolderAddDeviceManually(TreeNode node, DecoderFolder decoderFolder)
        {
            Builder.FormMain.Update();
            this.DecoderConnectAddNew(decoderFolder);
        }

        /// <summary>
        /// Delegates to the list-based add, passing only the node.
        /// </summary>
        public void Navigator_DecoderFolderAddDeviceFromList(TreeNode node, DecoderFolder decoderFolder)
        {
            this.Navigator_DecodersAddDecoderFromList(node);
        }

        /// <summary>
        /// Applies an in-place folder rename and returns the label to show. A change in letter case
        /// alone counts as no change and skips the store. Otherwise the store update may throw
        /// DuplicateTitleException; then the old title is restored, a message is shown and the old
        /// title is returned. On success the method returns newName.
        /// </summary>
        public string Navigator_DecoderFolderTitleEdited(TreeNode node, DecoderFolder decoderFolder, string newName)
        {
            string oldName = decoderFolder.Title;
            decoderFolder.Title = this.NodeTextEdited(node, decoderFolder.Title, newName, 50);
            if (oldName.Equals(decoderFolder.Title, StringComparison.InvariantCultureIgnoreCase))
                return decoderFolder.Title; // No changes, let the form label be changed to avoid blank label display

            try
            {
                // Try updating it
                Builder.CoordinatorDataStore.DecoderFolderUpdate(decoderFolder);
                return newName;
            }
            catch (DuplicateTitleException)
            {
                // Whoops, put it back and notify the user
                decoderFolder.Title = oldName;

                string caption = CoordinatorText.GetText(TextId.DialogCaptionError);
                MessageBox.Show(CoordinatorText.GetText(TextId.FormMainDecoderFolderChangeTitleDuplicateError), caption);
                return decoderFolder.Title;
            }
        }

        /// <summary>
        /// Saves the folder as it stands after the move on the tree. Nothing is caught here, so a
        /// store exception reaches the caller.
        /// </summary>
        public void Navigator_DecoderFolderMoved(TreeNode node, DecoderFolder decoderFolder)
        {
            // Update the decoderFolder in the database
            Builder.CoordinatorDataStore.DecoderFolderUpdate(decoderFolder);

            // Need to apply user permissions to update image indexes...
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }

        /// <summary>
        /// Builds the logical views root node and fills it. Top-level folders come first, each
        /// recursing into its own views and subfolders, then the views that belong to no folder.
        /// </summary>
        public TreeNode LogicalViewsNodeAdd()
        {
            this.treeNodeLogicalViews = this.Navigator.LogicalViewsAdd();
            this.LogicalViewFolderPopulate(null);
            this.LogicalViewPopulate(null);
            return this.treeNodeLogicalViews;
        }

        /// <summary>
        /// Adds the child folders of the folder tagged on the node, or the top-level folders when
        /// it is null. With LogicalViewFoldersAdd it walks the folder tree depth first.
        /// </summary>
        void LogicalViewFolderPopulate(TreeNode parentNode)
        {
            LogicalViewFolder parentLogicalViewFolder = parentNode == null
                ? null                                  // Building from the Navigation Root
                : parentNode.Tag as LogicalViewFolder;  // Otherwise, use the passed node parent for Add

            if (parentNode == null)
                parentNode = this.treeNodeLogicalViews;

            foreach (LogicalViewFolder folder in Builder.CoordinatorDataStore.LogicalViewFolderGetChildrenFolders(parentLogicalViewFolder))
                this.LogicalViewFoldersAdd(folder, parentNode);
        }

        public void LogicalViewFoldersAdd(LogicalViewFolder folder, TreeNode parentNode)
        {
            // A folder with no logical view the user can access is skipped along with its subtree.
            if (this.IsAnyLogicalViewAccessibleToUser(folder) == false)
                return;

            TreeNode node = this.Navigator.LogicalViewFolderAdd(parentNode, folder);
            this.LogicalViewPopulate(node);
            this.LogicalViewFolderPopulate(node);
        }

        void LogicalViewFolderAddWithLogicalViews(LogicalViewFolder folder)
        {
            this.LogicalViewFoldersAdd(folder, this.treeNodeLogicalViews);
        }

        /// <summary>
        /// Adds the views stored directly in the folder behind the node, or the views in no folder
        /// when the node is null; LogicalViewAdd checks each one.
        /// </summary>
        void LogicalViewPopulate(TreeNode parrentNode)
        {
            LogicalViewFolder parentLogicalViewFolder = parrentNode == null
                ? null                                  // Building from the Navigation Root
                : parrentNode.Tag as LogicalViewFolder; // Otherwise, use the passed node parent for Add

            if (parrentNode == null)
                parrentNode = this.treeNodeLogicalViews;

            foreach (LogicalView view in Builder.CoordinatorDataStore.LogicalViewsGetInFolder(parentLogicalViewFolder))
                this.LogicalViewAdd(view, parrentNode);
        }

        /// <summary>
        /// Views the user cannot access are not added.
        /// </summary>
        void LogicalViewAdd(LogicalView view, TreeNode parrentNode)
        {
            if (this.IsLogicalViewAccessibleToUser(view) == false)
                return;

            this.Navigator.LogicalViewAdd(view, parrentNode);
        }

        /// <summary>
        /// Adds a new logical view folder under the node; the logical views root node means top
        /// level. The user needs add-decoder rights on the server entry with id 0. The folder gets
        /// the next free title and is placed on the tree with its label in edit mode. Only then is
        /// it saved to the store and permissions reapplied.
        /// </summary>
        public void Navigator_LogicalViewsAddFolder(TreeNode parentNode)
        {
            if (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.AccessAddDecoder) == false)
                return;

            LogicalViewFolder parentLogicalViewFolder = parentNode == this.treeNodeLogicalViews
                ? null                              // Building from the Navigation Root
                : parentNode.Tag as LogicalViewFolder;  // Otherwise, use the passed node parent for Add

            // Build the folder object
            LogicalViewFolder folder = new LogicalViewFolder();
            folder.Parent = parentLogicalViewFolder;
            folder.Title = this.GetNextAvailableLogicalViewFolderTitle();

            // Put it on the tree view
            TreeNode node = this.Navigator.LogicalViewFolderAdd(parentNode, folder);
            node.Expand();

            // Allow the user to edit it's title
            this._navigator.LabelEdit = true;
            this._navigator.SelectedNode = node;
            this._navigator.SelectedNode.BeginEdit();

            // Add it to the data store
            Builder.CoordinatorDataStore.LogicalViewFolderAdd(folder);
            Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }
    }
}
