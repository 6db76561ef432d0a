/*
 * Carries out the navigator tree's camera commands, keeps tree selection in step with the viewer,
 * drives the digital-output trigger form and routes the caption's add-folder button. Most
 * Navigator_ handlers receive a tree node and a camera, hand the work to coordinators reached
 * through Builder, then refresh the tree through _navigator and persist changes through
 * CoordinatorDataStore. Camera configuration spans several calls: Navigator_CameraConfigure starts
 * a retrieval and turns on the wait cursor, and CameraConfigurationRetrieved turns it off and
 * shows the settings form. CameraConfigurationChanging and CameraConfigurationChanged run around a
 * configuration change. Device I/O for digital outputs runs in BackgroundWorker DoWork handlers,
 * while the shared _formDigitalOutput form is updated from the completed handlers and from the
 * show and hide methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using EvsaNia;
using EvsaNia.Vendors.Hikvision.Capabilities;
using FenvoBex.TruNav.CommonUi;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    public partial class CoordinatorNavigator
    {
        #region Navigator Event Handlers

        #region Camera functions

        /// <summary>
        /// Opens the thumbnail-search form for a camera, but only one search form or search can be
        /// active at a time. Virtual streams are ignored. If the form is already showing, the call
        /// does nothing. If a search is running without its form, the user gets a message instead
        /// of a second search.
        /// </summary>
        public void Navigator_CameraTimeline(TreeNode node, Camera camera)
        {
            if (camera.IsVirtualStream)
            {
                return;
            }

            if (Builder.CoordinatorCameraThumbnailSearch.IsFormThumbnailSearchVisible)
            {
                return;
            }

            if (Builder.CoordinatorCameraThumbnailSearch.IsThumbnailSearchInProgress)
            {
                string message = CoordinatorText.GetText(TextId.ThumbnailSearchOtherInProgress);
                string caption = CoordinatorText.GetText(TextId.ApplicationName);

                MessageBox.Show(message, caption);
                return;
            }

            Builder.CoordinatorCameraThumbnailSearch.FormThumbnailSearchShow(camera);
        }

        /// <summary>
        /// Toggles the camera's event-monitor (hot tile) flag, which is stored in the CameraInfo
        /// held in camera.Tag. A camera with no CameraInfo, or a virtual stream, is left alone.
        /// </summary>
        public void Navigator_CameraAssignedToEventMonitor(TreeNode node, Camera camera)
        {
            CameraInfo cameraInfo = camera.Tag as CameraInfo;

            if (cameraInfo == null)
            {
                return;
            }

            if (camera.IsVirtualStream)
            {
                return;
            }

            // The limit only blocks adding. A camera that is already a hot tile can still be
            // removed when the viewer reports that the maximum is exceeded, because the check
            // needs IsHotTile to be false.
            if (!cameraInfo.IsHotTile && Builder.CoordinatorViewer.ExceededMaximumCamerasAssignedToEventMonitor)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.ExceedsEventMontiorLimit), CoordinatorText.GetText(TextId.HotTileMaximum));
                return;
            }

            // The flag is flipped before the viewer's count is changed, so the add or remove call
            // below always matches the camera's new state. For example, false becomes true and
            // EventMonitorCameraAdd runs.
            cameraInfo.IsHotTile = !cameraInfo.IsHotTile;

            if (cameraInfo.IsHotTile)
            {
                Builder.CoordinatorViewer.EventMonitorCameraAdd();
            }
            else
            {
                Builder.CoordinatorViewer.EventMonitorCameraRemove();
            }
            // Creates the event monitor on demand: the first camera assigned while no monitor
            // exists triggers AddEventMonitor. Removing the last camera does not remove the
            // monitor here.
            if (!Builder.CoordinatorViewer.HasEventMontior && Builder.CoordinatorViewer.CamerasAssignedToEventMonitor > 0)
            {
                Builder.CoordinatorViewer.AddEventMonitor();
            }

            // The tree node is refreshed and the changed flag is saved to the data store, so the
            // hot-tile state persists.
            Builder.CoordinatorNavigator.CameraUpdate(camera);
            Builder.CoordinatorDataStore.CameraUpdate(camera);
        }

        /// <summary>
        /// Starts a video export for this single camera, with a default window that ends ten
        /// minutes ago and starts one hour ago. For example, at 14:00 the range is 13:00 to 13:50,
        /// a 50-minute span.
        /// </summary>
        public void Navigator_CameraExportVideo(TreeNode node, Camera camera)
        {
            // Marks the export as coming from a camera rather than from another source before
            // DoExportVideo reads it.
            Builder.CoordinatorExportVideo.IsCameraExport = true;

            List<Camera> selectedCameras = new List<Camera>();
            selectedCameras.Add(camera);

            // Set default time stamps to use for both date and time
            DateTime oneHourAgo = DateTime.Now.AddHours(-1);
            DateTime tenMinutesAgo = DateTime.Now.AddMinutes(-10);

            Builder.CoordinatorExportVideo.DoExportVideo(camera.Device, selectedCameras, oneHourAgo, tenMinutesAgo, true);
        }

        public void Navigator_CameraShowInMap(TreeNode node, Camera camera)
        {
            Builder.CoordinatorMap.Camera_ShowInMap(camera);
        }

        public void Navigator_CameraAnprConfig(TreeNode node, Camera camera)
        {
            Builder.CoordinatorCameraAnprConfig.FormAnprConfigShow(camera);
        }

        /// <summary>
        /// Edits the live multi-stream transcoding settings for a camera. If the capabilities query
        /// returns nothing, or lacks transport or video sections, the dialog cannot be built and
        /// the command quietly does nothing.
        /// </summary>
        public void Navigator_CameraTranscodeConfig(TreeNode node, Camera camera)
        {
            StreamingChannel streamingChannel = Builder.CoordinatorHal.GetTranscodingCapabilities(camera);

            if (streamingChannel == null || streamingChannel.Transport == null || streamingChannel.Video == null)
            {
                return;
            }

            using (DeviceTranscoding deviceTranscoding = new DeviceTranscoding(streamingChannel))
            {
                // The dialog is seeded with the camera's current transcoding so the user edits
                // existing values rather than blanks.
                deviceTranscoding.SetDefaultValues(Builder.CoordinatorHal.GetLiveMultiStreamTranscoding(camera));

                // Anything other than OK leaves the device and the open videos untouched.
                if (deviceTranscoding.ShowDialog(Builder.FormMain) != DialogResult.OK)
                {
                    return;
                }

                Transcode videoTranscoding = deviceTranscoding.Transcode;

                // The new settings are sent to the device first, and then only the open videos
                // whose stream type is Transcode are updated to match. Other stream types keep
                // their settings.
                Builder.CoordinatorHal.SetLiveMultiStreamTranscoding(camera, videoTranscoding);

                foreach(Video video in camera.Videos)
                {
                    if (video.StreamType == Hal.StreamType.Transcode)
                    {
                        Builder.CoordinatorController.UpdateVideoTranscode(video, videoTranscoding);
                    }
                }
            }
        }

        public void Navigator_CameraProperties(TreeNode node, Camera camera)
        {
            // The properties form is modal and disposed when it closes. It is given the camera
            // before being shown.
            using (FormCameraProperties formCameraProperties = new FormCameraProperties())
            {
                formCameraProperties.Camera = camera;
                formCameraProperties.ShowDialog(Builder.FormMain);
            }
        }

        /// <summary>
        /// Deletes a camera after a Yes/No confirmation. Any answer but Yes cancels.
        /// </summary>
        public void Navigator_CameraRemove(TreeNode node, Camera camera)
        {
            // Are you sure...
            string message = CoordinatorText.GetText(TextId.CameraDeleteConfirmation);
            string caption = CoordinatorText.GetText(TextId.CameraDelete);

            if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                CameraDeleteSilently(camera);
            }
            catch (CameraNotAllowedToBeDeletedException exception)
            {
                // Restores the normal cursor so a failed delete does not leave the window showing
                // busy.
                UseWaitCursor = false;
                string caption1 = CoordinatorText.GetText(TextId.NotAllowed);
                MessageBox.Show(exception.Message, caption1);
            }
            catch (Exception exception)
            {
                UseWaitCursor = false;
                CoordinatorLogging.LogError(exception);

                string caption1 = CoordinatorText.GetText(TextId.NotAllowed);

                MessageBox.Show(exception.Message, caption1);
            }
        }

        /// <summary>Removes the camera.</summary>
        /// <param name="camera">The camera.</param>
        private void CameraDeleteSilently(Camera camera)
        {
            // Tears the camera out of every subsystem in a fixed order. Running tasks are
            // cancelled and live video is closed first, so nothing is still using the camera when
            // its records go. The navigator node is removed last. If any step throws, the later
            // steps are skipped and the exception propagates to Navigator_CameraRemove.
            Builder.CoordinatorTasks.VideoTasksCancel(camera);

            Builder.CoordinatorViewer.CameraClose(camera);

            Builder.CoordinatorMap.Camera_Delete(camera);

            Builder.CoordinatorNavigator.LogicalViewDeleteCamera(camera);
            
            // Runs before the data-store and navigator deletes, while the camera still exists in
            // both.
            UpdateEventMonitorCountOnCameraDelete(camera);

            Builder.CoordinatorHal.CameraIpDelete(camera);

            Builder.CoordinatorDataStore.CameraDelete(camera);

            Builder.CoordinatorCollector.RemoveItems(camera);
            
            Builder.CoordinatorBookmarks.BookmarksDelete(camera);

            _navigator.CameraDelete(camera);

        }

        /// <summary>
        /// Starts retrieving the camera's configuration from the device. The screen is repainted
        /// and the wait cursor and status message are set first, so the user sees progress during
        /// the call. On failure the cursor is reset, the error is logged and the user is told.
        /// </summary>
        public void Navigator_CameraConfigure(TreeNode node, Camera camera)
        {
            try
            {
                Builder.FormMain.Update();

                UseWaitCursor = true;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.RetrievingConfiguration));

                // The settings UI is not opened here. CameraConfigurationRetrieved clears the wait
                // cursor set above and shows the form.
                Builder.CoordinatorHal.ConfigurationCameraRetrieve(camera);
            }
            catch (Exception exception)
            {
                UseWaitCursor = false;
                CoordinatorLogging.LogError(MethodInfo.GetCurrentMethod().Name, exception);

                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.FailedConfigurationRetrieve));

                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Shows the device's configuration form once retrieval has finished. The wait cursor set
        /// by Navigator_CameraConfigure is cleared first, so a failure below cannot leave it on.
        /// </summary>
        public void CameraConfigurationRetrieved(Camera camera)
        {
            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.RetrievingConfiguration));

            UseWaitCursor = false;

            try
            {
                using (Form formSettings = Builder.CoordinatorHal.ConfigurationCameraGetUi(camera))
                {
                    // No form, or a form with an empty title, means there is nothing to show, so
                    // the method returns without a dialog.
                    if (formSettings == null || string.IsNullOrEmpty(formSettings.Text))
                    {
                        return;
                    }

                    formSettings.ShowDialog(Builder.FormMain);
                }
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(MethodInfo.GetCurrentMethod().Name, exception);
                // The current method name is used both in the log entry and as the message box
                // caption.
                MessageBox.Show(exception.Message, MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Called while a configuration is being sent. If the device has lost its connection, live
        /// video for the camera is closed.
        /// </summary>
        public void CameraConfigurationChanging(Camera camera)
        {
            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.SendingConfiguration));

            if (!camera.Device.IsConnected)
            {
                Builder.CoordinatorViewer.CameraClose(camera);
            }
        }

        /// <summary>
        /// Applies a changed configuration across the client. The camera is saved, and its live
        /// video is closed if it has become hidden. The tree and the viewer are then refreshed, the
        /// controller and PTZ controls are updated, and an audit entry records the change under the
        /// camera's title.
        /// </summary>
        public void CameraConfigurationChanged(Camera camera)
        {
            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.RetrievingConfiguration));

            Builder.CoordinatorDataStore.CameraUpdate(camera);

            if (!camera.IsVisible)
            {
                Builder.CoordinatorViewer.CameraClose(camera);
            }
            _navigator.CameraUpdate(camera);
            Builder.CoordinatorViewer.CameraUpdate(camera);

            Builder.CoordinatorController.UpdateControls();
            Builder.CoordinatorPtz.UpdateControls();

            string message = CoordinatorText.GetText(TextId.DeviceHasBeenUpdated);
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Devices, camera.Title, message);
        }

        public void Navigator_CameraDoubleClicked(TreeNode node, Camera camera)
        {
            // The viewer moves to its next available tab first, so the video opens there and not
            // over the current tiles.
            Builder.CoordinatorViewer.SwitchToNextAvailableTab();
            OpenVideo(camera);
        }

        /// <summary>
        /// Opens live video for the camera in the active viewer of the tabbed viewer.
        /// </summary>
        private void OpenVideo(Camera camera)
        {
            if (!camera.Device.IsConnected)
            {
                return;
            }

            // A camera that already has open videos gets another stream only when its device
            // supports multi-streaming. Otherwise a double-click on a camera that is already
            // streaming does nothing.
            if (camera.Videos.Count > 0 && !Builder.CoordinatorViewer.IsMultiStreamSupport(camera.Device))
            {
                return;
            }

            try
            {
                // Application.DoEvents lets pending paint messages run, so the wait cursor and the
                // new tile appear before the blocking open call.
                Cursor.Current = Cursors.WaitCursor;

                // Update the screen so that the tile for streaming appears right away...
                Application.DoEvents();

                if (!Builder.CoordinatorViewer.IsVideoTilesAllowed())
                {
                    return;
                }

                // Opening succeeds only while tiles are allowed. After opening, the tree node is
                // refreshed to show the camera as streaming.
                Builder.CoordinatorViewer.CameraOpenLive(Builder.CoordinatorViewer.TabbedViewer.ActiveViewer, camera, true);
                _navigator.CameraUpdate(camera);
            }
            catch (Exception exception)
            {
                // On failure the cursor is reset, the node is refreshed, and the error text is
                // placed into the localized UnableToOpenVideo status message.
                Cursor.Current = Cursors.Default;

                _navigator.CameraUpdate(camera);

                Builder.FormMain.ShowStatusMessageError(String.Format(CoordinatorText.GetText(TextId.UnableToOpenVideo), exception.Message));
            }
        }

        /// <summary>
        /// Renames a camera from tree label editing. NodeTextEdited decides the stored title from
        /// the old title, the typed name and the 50 passed to it. The result is saved and pushed to
        /// the viewer, and the method returns the typed name unchanged.
        /// </summary>
        public string Navigator_CameraTitleEdited(TreeNode node, Camera camera, string newName)
        {
            camera.Title = NodeTextEdited(node, camera.Title, newName, 50);

            Builder.CoordinatorDataStore.CameraUpdate(camera);
            Builder.CoordinatorViewer.CameraUpdate(camera);

            return newName;
        }

        /// <summary>
        /// Builds one menu item per usable PTZ sequence for this camera. It returns null when PTZ
        /// is off or the store has no sequence list, and an empty list when no sequence qualifies,
        /// so callers must handle both cases.
        /// </summary>
        public List<ToolStripMenuItem> Navigator_CameraPtzSequencesGet(Camera camera)
        {
            if (!camera.PtzEnabled)
            {
                return null;
            }

            List<ToolStripMenuItem> dropDownItems = new List<ToolStripMenuItem>();

            List<PtzSequence> ptzSequences = Builder.CoordinatorDataStore.PtzSequencesGet(camera);

            if (ptzSequences == null)
            {
                return null;
            }

            foreach (PtzSequence ptzSequence in ptzSequences)
            {
                // Sequences for other cameras, and sequences with no steps, get no menu item.
                if (ptzSequence.CameraId != camera.Id)
                {
                    continue;
                }
                if (ptzSequence.SequenceItems.Count == 0)
                {
                    continue;
                }

                // Each item is held by the list and returned to the caller, which owns it from
                // then on.
                ToolStripMenuItem menuItem = new ToolStripMenuItem(ptzSequence.Name);
                {
                    // The camera goes in Tag so the shared Navigator_CameraPtzSequenceClick
                    // handler can tell which camera the item belongs to. Checked mirrors whether
                    // the sequence is enabled.
                    menuItem.Tag = camera;
                    menuItem.Text = ptzSequence.Name;
                    menuItem.Checked = ptzSequence.Enabled;
                    menuItem.Click += Builder.CoordinatorPtz.Navigator_CameraPtzSequenceClick;
                    dropDownItems.Add(menuItem);
                }
            }

            return dropDownItems;
        }

        /// <summary>
        /// Same selection and null/empty rules as Navigator_CameraPtzSequencesGet, but it builds
        /// CustomToolStripMenuItem entries for menus that use that type.
        /// </summary>
        public List<CustomToolStripMenuItem> Navigator_CustomCameraPtzSequencesGet(Camera camera)
        {
            if (!camera.PtzEnabled)
            {
                return null;
            }

            List<CustomToolStripMenuItem> ptzSequenceMenuItems = new List<CustomToolStripMenuItem>();

            List<PtzSequence> ptzSequences = Builder.CoordinatorDataStore.PtzSequencesGet(camera);

            if (ptzSequences == null)
            {
                return null;
            }

            foreach (PtzSequence ptzSequence in ptzSequences)
            {
                if (ptzSequence.CameraId != camera.Id)
                {
                    continue;
                }
                if (ptzSequence.SequenceItems.Count == 0)
                {
                    continue;
                }

                // The list keeps each item and hands it to the caller, which owns it from then
                // on.
                CustomToolStripMenuItem menuItem = new CustomToolStripMenuItem(ptzSequence.Name);
                {
                    // As in the other builder, Tag carries the camera for the shared click handler
                    // and Checked shows whether the sequence is enabled.
                    menuItem.Tag = camera;
                    menuItem.Text = ptzSequence.Name;
                    menuItem.Checked = ptzSequence.Enabled;
                    menuItem.Click += Builder.CoordinatorPtz.Navigator_CameraPtzSequenceClick;
                    ptzSequenceMenuItems.Add(menuItem);
                }
            }

            return ptzSequenceMenuItems;
        }

        public void Navigator_CameraPtzSequencesManage(TreeNode node, Camera camera)
        {
            Builder.CoordinatorPtz.ShowPtzSequencesForm(camera);
        }

        #endregion

        #region Coordinator Viewer event handlers

        /// <summary>
        /// Collects every tree node that shows the video's camera: the camera node under its parent
        /// device, found through camera.Parent.Id, plus any copies placed in logical views. The
        /// list may be empty, and the shown code never returns null.
        /// </summary>
        protected List<TreeNode> FindCameraTreeNode(Video video)
        {
            Camera camera = video.Camera;
            int id = camera.Parent.Id;

            List<TreeNode> foundNodes = new List<TreeNode>();

            TreeNode deviceFound = _navigator.DeviceNodeFind(id);
            TreeNode nodeFound = _navigator.CameraNodeFind(deviceFound, camera);

            if (nodeFound != null)
            {
                foundNodes.Add(nodeFound);
            }

            // Logical-view copies are searched only when logical views exist. A null or empty
            // result adds nothing.
            if (_navigator.HasLogicalViews)
            {
                List<TreeNode> cameraNodesAssignedToLogicalViews = _navigator.TileToLogicalViewCameraFind(camera);
                if (cameraNodesAssignedToLogicalViews != null && cameraNodesAssignedToLogicalViews.Count > 0)
                {
                    foundNodes.AddRange(cameraNodesAssignedToLogicalViews);
                }
            }

            return foundNodes;
        }

        /// <summary>
        /// Mirrors the viewer's selected video players into the tree's selection.
        /// </summary>
        public void CoordinatorViewer_VideoPlayerSelectionChanged()
        {
            // If the tree itself started this selection change, the method returns, so the two
            // selections do not keep re-driving each other.
            if (_navigator.SelectionFromTreeViewNodes)
            {
                return;
            }

            List<VideoPlayer> videoPlayers = Builder.CoordinatorViewer.VideoPlayersSelected;

            List<TreeNode> foundNodes = new List<TreeNode>();
            foreach (VideoPlayer videoPlayer in videoPlayers)
            {
                List<TreeNode> foundNodesTemp = FindCameraTreeNode(videoPlayer.Video);
                if (foundNodesTemp.Count == 0)
                {
                    continue;
                }
                foundNodes.AddRange(foundNodesTemp);
            }

            // SelectionFromViewer is true only while SelectedNodes is assigned, which marks that
            // assignment as viewer-driven. It is cleared straight after.
            _navigator.SelectionFromViewer = true;
            _navigator.SelectedNodes = foundNodes;
            _navigator.SelectionFromViewer = false;

            Builder.CoordinatorViewer.CloseWatermarkDialog();
        }

        /// <summary>
        /// Refreshes the camera's tree node and then disposes the given player, if any.
        /// </summary>
        public void CoordinatorViewer_CameraUpdate(VideoPlayer player, Camera camera)
        {
            _navigator.CameraUpdate(camera);

            if (player != null)
            {
                // Clear watermark playback and draw surface controls if they exist...
                if (player.Video.DrawingSurface.Controls.Count > 0)
                {
                    // The drawing surface's child controls are removed before the player is
                    // disposed.
                    player.Video.DrawingSurface.Controls.Clear();
                }

                player.Dispose();
            }
        }

        #endregion

        #region Trigger

        /// <summary>
        /// User has selected the trigger output command from the Menu
        /// </summary>
        public void NavigatorCaption_ShowTriggerOutputs(TreeNode node, Device device)
        {
            // Both overloads simply open the digital-output form for the device. The node argument
            // of this overload is not used.
            ShowDigitalOutputForm(device);
        }

        /// <summary>
        /// User has selected the Recorder row on the Navigator causing the caption icon "Trigger Outputs" menu item to be enabled.
        /// </summary>
        public void NavigatorCaption_ShowTriggerOutputs(Device device)
        {
            ShowDigitalOutputForm(device);
        }

        /// <summary>
        /// Connected Recorder is selected on navigator. 
        /// Displays the Digital Output Form for the select recorder.
        /// If Form is not visible and is selected then display the Digital Output Form for Selected Recorder. 
        /// This is a user courtesy and provides the ability to trigger outputs right away. 
        /// </summary>
        private void Navigator_NodeSelected(TreeNode node)
        {
            if (_navigator.IsRecorderNode(node) == true)
            {
                Device device = node.Tag as Device;

                if (_formDigitalOutput.Visible == false)
                {
                    //Not showing Digital Outputs form is treated as not wanting to trigger outputs.
                    //Do nothing to present a user nuissance.
                    return;
                }

                ShowDigitalOutputForm(device);
                return;
            }

            HideDigitalOutputForm();
        }

        /// <summary>
        /// Returns true if a user has permission to trigger the digital outputs  false if a user has not. 
        /// </summary>
        public bool UserHasTriggerOutputsPermission(Device device)
        {
            // A null device means no permission. Otherwise the user needs TriggerAlarm either at
            // server scope, checked with id 0, or on this specific device.
            if (device == null)
            {
                return false;
            }

            bool userAdmin = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.TriggerAlarm);

            // It is unlikely that we test against user group but just in case, also test against user group. 
            bool userGroupAdmin = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.TriggerAlarm);

            return userAdmin || userGroupAdmin;
        }

        /// <summary>
        /// Returns true if a user has permission to trigger the digital outputs  false if a user has not.
        /// </summary>
        public bool UserHasTriggerOutputsPermission(Camera camera)
        {
            // Same rule as the device overload, with the camera's own id as the second scope: a
            // server-wide TriggerAlarm grant or one on this camera is enough.
            if (camera == null)
            {
                return false;
            }

            bool userAdmin = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.TriggerAlarm);

            bool cameraAdmin = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.TriggerAlarm);

            return userAdmin || cameraAdmin;
        }

        /// <summary>
        /// Method exists so that the end user can see if there are outputs for a device. Used in conjunction with the Trigger command on the Menu
        /// or and Icon that is attached to the caption on each level of the navigator. Only applies to recorders and not Cameras because of the
        /// context of this method. If show trigger command has been choosen then show the trigger outputs for a recorder. 
        /// </summary>
        public void ShowDigitalOutputForm(Device device)
        {
            // Nothing happens unless a tree node with a Tag is selected. A disconnected device
            // hides the form instead of loading it.
            if (_navigator.SelectedNode == null)
            {
                return;
            }

            if (_navigator.SelectedNode.Tag == null)
            {
                return;
            }

            if (device.IsConnected == false)
            {
                _formDigitalOutput.Hide();
                return;
            }

            // The device's alarm I/O is refreshed on a worker thread so the UI stays responsive.
            // The form is shown or hidden from Worker_RunWorkerCompleted once the outputs are
            // known.
            using (BackgroundWorker worker = new BackgroundWorker())
            {
                worker.DoWork += Worker_DoWork;
                worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
                worker.RunWorkerAsync(device);
            }
        }

        /// <summary>
        /// Method Hides the DigitalOutputForm if it is shown for the Recorder that is being disconnected.
        /// </summary>
        public void HideDigitalOutputForm(Device device)
        {
            if (_formDigitalOutput.Visible == false)
            {
                return;
            }

            if (device.Id != _formDigitalOutput.Device.Id)
            {
                return;
            }

            _formDigitalOutput.Close();
        }

        /// <summary>
        /// Method Hides the DigitalOutputForm if it is shown.
        /// </summary>
        public void HideDigitalOutputForm()
        {
            if (_formDigitalOutput.Visible == false)
            {
                return;
            }

             _formDigitalOutput.Close();
        }

        /// <summary>
        /// Runs off the UI thread and passes the same device through as the result, so the
        /// completed handler knows which device was refreshed.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            Device device = e.Argument as Device;
            Builder.CoordinatorHal.UpdateDigitalAlarmIO(device);
            e.Result = device;
        }

        /// <summary>
        /// An error from the refresh goes to the status bar, and the form is left as it was.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Builder.FormMain.ShowStatusMessageError(e.Error.Message);
                return;
            }

            Device device = e.Result as Device;
            // The form is bound to the refreshed device first. It is then shown when the device
            // has at least one output. With zero outputs it is hidden and the status bar says so.
            _formDigitalOutput.Device = device;

            if (_formDigitalOutput.Device.DigitalOutputs.Count > 0)
            {
                // Note if the user hides the form and moves to another recorder that has outputs, show the digital outputs form right away. Do not
                // require the user to press the menu item again. Seems reasonable especially if they want to trigger an output right away. 
                _formDigitalOutput.Show();
            }
            else // No outputs
            {
                _formDigitalOutput.Hide();

                string message = CoordinatorText.GetText(TextId.NoTriggerOutputsForms);
                Builder.FormMain.ShowStatusMessage(message);

            }
        }

        /// <summary>
        /// Method handles trigger click on Digital Output Form. This is an event called from the Form class. 
        /// </summary>
        public void FormDigitalOutput_DigitalOutputTriggered(Hal.DigitalOutput digitalOutput)
        {
            if (digitalOutput == null)
            {
                return;
            }
            if (digitalOutput.Device == null )
            {
                return;
            }
            if (UserHasTriggerOutputsPermission(digitalOutput.Device) == false)
            {
                return;
            }

            using (BackgroundWorker worker = new BackgroundWorker())
            {
                // The trigger runs on a worker thread. TriggerOutputWorker_RunWorkerCompleted then
                // writes the audit entry or reports the error.
                worker.DoWork += TriggerOutputWorker_DoWork;
                worker.RunWorkerCompleted += TriggerOutputWorker_RunWorkerCompleted;
                worker.RunWorkerAsync(digitalOutput);
            }
        }

        /// <summary>
        /// Method sets the bool to either on or off. if it is Off the button is off and the Yellow dot will appear off. 
        /// If the bool is On, the yellow indicator will glow. Resume time will be set if applicable and HST will be sent to recorder. The IsTriggered 
        /// bool will determine whether or not the output will be triggered ON or OFF.
        /// </summary>
        private void TriggerOutputWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Hal.DigitalOutput digitalOutput = e.Argument as Hal.DigitalOutput;
            Builder.CoordinatorHal.TriggerDigitalOutput(digitalOutput.Device, digitalOutput);
            e.Result = digitalOutput;
        }

        /// <summary>
        /// Reports back to the user if there were any errors. 
        /// </summary>
        private void TriggerOutputWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Declared outside the try so the catch block can inspect the device's connection
            // state.
            Hal.DigitalOutput digitalOutput = null;

            try
            {
                // Reading e.Result throws when DoWork failed, because BackgroundWorker rethrows
                // the worker's error wrapped in TargetInvocationException. A failed trigger
                // therefore always ends up in the catch block below.
                digitalOutput = e.Result as Hal.DigitalOutput;

                string defaultOutputTitle = CoordinatorText.GetText(TextId.Output);
                string stateOn = CoordinatorText.GetText(TextId.Activated);
                string stateOff = CoordinatorText.GetText(TextId.Deactivated);
                string stateTitle = CoordinatorText.GetText(TextId.State);
                string pulseTitle = CoordinatorText.GetText(TextId.Mode);

                // An output with no title is logged as the localized default "Output" text.
                string outputTitle = string.IsNullOrEmpty(digitalOutput.Title) ? 
                    defaultOutputTitle : digitalOutput.Title;

                string messageState = digitalOutput.IsTriggered ? stateOn : stateOff;

                // The audit text has the form "[State] title Activated, Mode alarm type". For an
                // untitled output that was switched on, it reads "[State] Output Activated, Mode"
                // followed by its alarm type. An offline remote database gets the entry through
                // AuditHistoryAddOffline, and any other database through AuditHistoryAdd.
                if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.RemoteOffline)
                {
                    Builder.CoordinatorDataStore.AuditHistoryAddOffline(
                    AuditEvents.TriggerOutput,
                    digitalOutput.Device.Title,
                    string.Format("[{0}] {1} {2}, {3} {4}", stateTitle, outputTitle, messageState, pulseTitle, digitalOutput.AlarmType));
                }
                else
                {
                    Builder.CoordinatorDataStore.AuditHistoryAdd(
                        AuditEvents.TriggerOutput,
                        digitalOutput.Device.Title,                        
                        string.Format("[{0}] {1} {2}, {3} {4}", stateTitle, outputTitle, messageState, pulseTitle, digitalOutput.AlarmType));   
                }
            }
            catch (Exception)
            {
                // A worker error is shown on the status bar. Otherwise, if the device has
                // disconnected, the trigger is reported as cancelled and that device's form is
                // closed. Any other exception ends the handler with no message.
                if (e.Error != null)
                {
                    // This is output triggering exceptions. 
                    Builder.FormMain.ShowStatusMessageError(e.Error.Message);

                }
                else if (digitalOutput != null && digitalOutput.Device != null && digitalOutput.Device.IsConnected == false)
                {
                    Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.TriggerCanceled));
                    HideDigitalOutputForm(digitalOutput.Device);
                }
            }
        }

        /// <summary>
        /// Checks only the device-scoped AlarmOutput permission. There is no server-wide check, and
        /// a device is required.
        /// </summary>
        private bool UserHasTriggerAlarmPermission(Device device)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device,
                                                                                          device.Id,
                                                                                          PermissionCodeEnum.AlarmOutput);
        }

        #endregion

        #region Navigator Caption Icons

        /// <summary>
        /// Maps a node to the root node of its category. A node matches when its own Tag has the
        /// category's type. For logical views, intrusion panels, network switches, decoders, people
        /// counting and speakers, a node whose parent's Tag has that type also matches. Checks run
        /// in order, and anything unmatched falls back to the devices root. For example, a camera
        /// node under a LogicalView maps to treeNodeLogicalViews.
        /// </summary>
        private TreeNode GetParentNode(TreeNode node)
        {
            if (node.Tag is AccessControlPanel || node.Tag is AccessControlDoor)
            {
                return treeNodeAccessControlPanels;
            }
            if (node.Tag is Website)
            {
                return treeNodeWebsites;
            }
            if (node.Tag is Map)
            {
                return treeNodeMaps;
            }
            if (node.Tag is LogicalView || (node.Parent != null && node.Parent.Tag is LogicalView ))
            {
                return treeNodeLogicalViews;
            }
            if (node.Tag is IntrusionPanel || (node.Parent != null && node.Parent.Tag is IntrusionPanel))
            {
                return treeNodeInstrusionPanels;
            }
            if (node.Tag is NetworkSwitchDevice || (node.Parent != null && node.Parent.Tag is NetworkSwitchDevice))
            {
                return treeNodeNetworkSwitches;
            }
            if (node.Tag is Decoder || (node.Parent != null && node.Parent.Tag is Decoder))
            {
                return treeNodeDecoders;
            }
            if (node.Tag is PeopleCountView || (node.Parent != null && node.Parent.Tag is PeopleCountView))
            {
                return treeNodePeopleCounting;
            }
            if (node.Tag is Speaker || (node.Parent != null && node.Parent.Tag is Speaker))
            {
                return treeNodeSpeakers;
            }
            return treeNodeDevices;
        }

        /// <summary>
        /// Adds a folder where the caption button's context suggests. If a category root or one of
        /// its folders is selected, the folder goes under that node. For any other selected item,
        /// GetParentNode finds the item's category root and the folder is added there.
        /// </summary>
        public void NavigatorCaption_AddFolder()
        {
            // With nothing selected, the devices root is used.
            if (_navigator.SelectedNode == null)
            {
                // If no node is selected then the caption has been used to add a root level item to the folder.
                Navigator_DevicesAddFolder(treeNodeDevices);
            }

            else if (_navigator.IsDevicesNode(_navigator.SelectedNode) || _navigator.IsDeviceFolderNode(_navigator.SelectedNode))
            {
                Navigator_DevicesAddFolder(_navigator.SelectedNode);
            }
            else if (_navigator.IsMapsNode(_navigator.SelectedNode) || _navigator.IsMapFolderNode(_navigator.SelectedNode))
            {
                Navigator_MapsAddFolder(_navigator.SelectedNode);
            }
            else if (_navigator.IsAccessControlPanelsNode(_navigator.SelectedNode) || _navigator.IsAccessControlPanelFolderNode(_navigator.SelectedNode))
            {
                Navigator_AccessControllersAddFolder(_navigator.SelectedNode);
            }
            else if (_navigator.IsWebSitesNode(_navigator.SelectedNode) || _navigator.IsWebsiteFolderNode(_navigator.SelectedNode))
            {
                Navigator_WebsiteFolderAddFolder(_navigator.SelectedNode);
            }
            else if (_navigator.IsLogicalViewsNode(_navigator.SelectedNode) || _navigator.IsLogicalViewFolderNode(_navigator.SelectedNode))
            {
                Navigator_LogicalViewsAddFolder(_navigator.SelectedNode);
            }
            else if (_navigator.IsIntrusionPanelsNode(_navigator.SelectedNode) || _navigator.IsIntrusionPanelFolderNode(_navigator.SelectedNode))
            {
                IntrusionPanelFolderAdd(_navigator.SelectedNode);
            }
            else if (_navigator.IsNetworkSwitchesNode(_navigator.SelectedNode) || _navigator.IsNetworkSwitchFolderNode(_navigator.SelectedNode))
            {
                NetworkSwitchDeviceFolderAdd(_navigator.SelectedNode);
            }
            else if (_navigator.IsDecodersNode(_navigator.SelectedNode) || _navigator.IsDecoderFolderNode(_navigator.SelectedNode))
            {
                Navigator_DecodersAddFolder(_navigator.SelectedNode);
            }
            else if (_navigator.IsPeopleCountingsNode(_navigator.SelectedNode) || _navigator.IsPeopleCountViewFolderNode(_navigator.SelectedNode))
            {
                Navigator_PeopleCountViewFolderAddFolder(_navigator.SelectedNode, null);
            }
            else if (_navigator.IsSpeakersNode(_navigator.SelectedNode) || _navigator.IsSpeakerFolderNode(_navigator.SelectedNode))
            {
                Navigator_SpeakerFolderAddFolder(_navigator.SelectedNode);
            }
            else
            {
                // Reached for items that are neither roots nor folders, such as a camera or a map.
                TreeNode parentNode = GetParentNode(_navigator.SelectedNode);

                if (parentNode == treeNodeAccessControlPanels)
                {
                    Navigator_AccessControllersAddFolder(parentNode);
                }
                else if (parentNode == treeNodeWebsites)
                {
                    Navigator_WebsiteFolderAddFolder(parentNode);
                }
                else if (parentNode == treeNodeMaps)
                {
                    Navigator_MapsAddFolder(parentNode);
                }
                else if (parentNode == treeNodeLogicalViews)
                {
                    Navigator_LogicalViewsAddFolder(parentNode);
                }
                else if (parentNode == treeNodeInstrusionPanels)
                {
                    IntrusionPanelFolderAdd(_navigator.SelectedNode);
                }
                else if (parentNode == treeNodeNetworkSwitches)
                {
                    NetworkSwitchDeviceFolderAdd(_navigator.SelectedNode);
                }
                else if (parentNode == treeNodeDecoders)
                {
                    Navigator_DecodersAddFolder(parentNode);
                }
                else if (parentNode == treeNodePeopleCounting)
                {
                    Navigator_PeopleCountViewFolderAddFolder(parentNode, null);
                }
                else if (parentNode == treeNodeSpeakers)
                {
                    Navigator_SpeakerFolderAddFolder(parentNode);
                }
                else
                {
                    Navigator_DevicesAddFolder(parentNode);
                }
            }
        }

        public void NavigatorCaption_AddDeviceManually()
        {
            // Passing null opens the device-connect flow for a new device.
            DeviceConnectAddNew(null);
        }

        #endregion

        #endregion
    }
}
