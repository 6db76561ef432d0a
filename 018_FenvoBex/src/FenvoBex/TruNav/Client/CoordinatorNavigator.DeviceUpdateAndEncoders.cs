/*
 * Keeps the navigator tree, the data store and open video in step with a device's current cameras
 * and child devices (encoders, panoramic, multi-view and thermal cameras), and handles the
 * navigator's device-report and encoder commands. DeviceUpdate is the hub: it prunes tree nodes
 * whose cameras or child devices have left the device, gives every remaining child a Tag plus the
 * parent's connection and credential state, refreshes the tree, prunes each child's own camera
 * nodes, and only then writes the device to the data store. Encoder deletion goes through
 * DeviceUpdate on the parent device, while encoder configuration and property edits refresh the
 * tree directly. A device report is split across two calls: Navigator_DeviceRunReport turns the
 * wait cursor on and starts the retrieval, and CoordinatorNavigator_DeviceReportCompleted turns it
 * off and shows the result. The configuration dialog is kept in _encoderConfigurationForm so that
 * its test-connection handler can read the values being edited.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    public partial class CoordinatorNavigator
    {
        #region Data store
        /// <summary>
        /// Reconciles a device's tree node with the device object. Stale camera and child-device
        /// nodes are removed, the remaining children are prepared and refreshed, and the data store
        /// is updated last. Child devices are passed back into this same method, so the pruning
        /// applies one level down as well.
        /// </summary>
        public void DeviceUpdate(Device device)
        {
            try
            {
                // A device with no node in the tree is ignored completely, including the data
                // store write at the end.
                var deviceNode = _navigator.DeviceNodeFind(device.Id);
                if (deviceNode == null)
                {
                    return;
                }

                // Delete cameras that are not in the device camera list
                var nodesToRemove = new TreeNode[deviceNode.Nodes.Count];
                // The child nodes are copied into an array first because the deletions below
                // remove nodes from deviceNode.Nodes, and enumerating that live collection while
                // it changes would fail.
                deviceNode.Nodes.CopyTo(nodesToRemove, 0);
                // For a child device node, the recursive DeviceUpdate reconciles that child's own
                // subtree first. The matching Delete helper then removes the whole child only if
                // the parent no longer lists it; a child that is still listed stays in the tree.
                foreach (var childNode in nodesToRemove)
                {
                    if (_navigator.IsEncoderNode(childNode))
                    {
                        // The recursive call looks up the encoder's own node by its Id and runs
                        // the full reconcile on it, including its own data store write.
                        DeviceUpdate(childNode.Tag as Encoder);
                        DeleteEncoderAndCloseCameras(device, childNode.Tag as Encoder);
                    }
                    else if (_navigator.IsPanoramicCameraNode(childNode))
                    {
                        DeviceUpdate(childNode.Tag as CameraPanoramic);
                        DeletePanoramicCameraAndCloseCameras(device, childNode.Tag as CameraPanoramic);
                    }
                    else if (_navigator.IsMultiImageCameraNode(childNode))
                    {
                        DeviceUpdate(childNode.Tag as CameraMultiViewer);
                        DeleteMultiViewCameraAndCloseCameras(device, childNode.Tag as CameraMultiViewer);
                    }
                    else if (_navigator.IsThermalCameraNode(childNode))
                    {
                        DeviceUpdate(childNode.Tag as CameraThermal);
                        DeleteThermalCameraAndCloseCameras(device, childNode.Tag as CameraThermal);
                    }

                    // This check is separate from the if/else chain above, so a node is tested
                    // here whatever branch it took there.
                    if (_navigator.IsCameraNode(childNode))
                    {
                        var camera = (Hal.Camera)childNode.Tag;
                        // The data store, not the node list, decides whether the camera still
                        // belongs to the device. A camera that is gone is cleaned up in this
                        // order: viewer, map, logical view, event monitor count, playback tasks,
                        // and finally its tree node.
                        if (!Builder.CoordinatorDataStore.DeviceContainsCamera(device, camera.Id))
                        {
                            // Close the camera
                            CameraClose(camera);

                            // Remove the camera from the map
                            Builder.CoordinatorMap.Camera_Delete(camera);

                            // Logical view
                            LogicalViewDeleteCamera(camera);

                            // Update the event monitor devices count
                            UpdateEventMonitorCountOnCameraDelete(camera);

                            // Remove playback tasks
                            Builder.CoordinatorTasks.RemoveAllTasks(camera);

                            // Delete the camera from the tree
                            _navigator.CameraDelete(camera);
                        }
                    }
                }

                // Every direct camera gets a Tag before the tree refresh further down.
                foreach (var camera in device.Cameras)
                {
                    // Fisheye cameras on a device that is not itself a CameraPanoramic always go
                    // through PanoramicCameraSetDefaultCameraInfo. Any other camera receives a new
                    // CameraInfo only when its Tag is null, so existing info is kept.
                    if (Builder.Navigator.IsFisheyeDevice(camera) && !(device is CameraPanoramic))
                    {
                        PanoramicCameraSetDefaultCameraInfo(camera);
                    }
                    else if (camera.Tag == null)
                        camera.Tag = new CameraInfo();
                }

                // Each encoder gets a DeviceInfo tag if it lacks one, and takes its connection
                // state from the parent device.
                foreach (var Encoder in device.Encoders)
                {
                    if (Encoder.Tag == null)
                    {
                        Encoder.Tag = new DeviceInfo();
                    }

                    Encoder.IsConnected = device.IsConnected;

                    // A parent without a Tag has no credential flag to copy, so its connection
                    // state is used instead. For example, a disconnected parent with a null Tag
                    // leaves each encoder with HasValidCredentials = false.
                    if (device.Tag == null)
                    {
                        ((DeviceInfo)Encoder.Tag).HasValidCredentials = device.IsConnected;
                    }
                    else
                    {
                        ((DeviceInfo)Encoder.Tag).HasValidCredentials = ((DeviceInfo)device.Tag).HasValidCredentials;
                    }

                    // Existing camera tags are left as they are; only missing ones are created.
                    foreach (var camera in Encoder.Cameras)
                    {
                        if (camera.Tag == null)
                        {
                            camera.Tag = new CameraInfo();
                        }
                    }
                }

                // Panoramic children follow the same tag and connection pattern as encoders. Their
                // cameras, however, are passed to PanoramicCameraSetDefaultCameraInfo whether or
                // not they already have a Tag.
                foreach (var panoramicCamera in device.PanoramicCameras)
                {
                    if (panoramicCamera.Tag == null)
                    {
                        panoramicCamera.Tag = new DeviceInfo();
                    }

                    panoramicCamera.IsConnected = device.IsConnected;

                    if (device.Tag == null)
                    {
                        ((DeviceInfo)panoramicCamera.Tag).HasValidCredentials = device.IsConnected;
                    }
                    else
                    {
                        ((DeviceInfo)panoramicCamera.Tag).HasValidCredentials = ((DeviceInfo)device.Tag).HasValidCredentials;
                    }

                    foreach (var camera in panoramicCamera.Cameras)
                    {
                        PanoramicCameraSetDefaultCameraInfo(camera);
                    }
                }

                // Multi-view children use the encoder pattern exactly: a DeviceInfo tag if
                // missing, the parent's connection and credential state, and a CameraInfo only for
                // cameras with a null Tag.
                foreach (var multiViewCamera in device.MultiViewCameras)
                {
                    if (multiViewCamera.Tag == null)
                    {
                        multiViewCamera.Tag = new DeviceInfo();
                    }

                    multiViewCamera.IsConnected = device.IsConnected;

                    if (device.Tag == null)
                    {
                        ((DeviceInfo)multiViewCamera.Tag).HasValidCredentials = device.IsConnected;
                    }
                    else
                    {
                        ((DeviceInfo)multiViewCamera.Tag).HasValidCredentials = ((DeviceInfo)device.Tag).HasValidCredentials;
                    }

                    foreach (var camera in multiViewCamera.Cameras)
                    {
                        if (camera.Tag == null)
                        {
                            camera.Tag = new CameraInfo();
                        }
                    }
                }

                // Thermal children use the same pattern as multi-view children.
                foreach (var thermalCamera in device.ThermalCameras)
                {
                    if (thermalCamera.Tag == null)
                    {
                        thermalCamera.Tag = new DeviceInfo();
                    }

                    thermalCamera.IsConnected = device.IsConnected;

                    if (device.Tag == null)
                    {
                        ((DeviceInfo)thermalCamera.Tag).HasValidCredentials = device.IsConnected;
                    }
                    else
                    {
                        ((DeviceInfo)thermalCamera.Tag).HasValidCredentials = ((DeviceInfo)device.Tag).HasValidCredentials;
                    }

                    foreach (var camera in thermalCamera.Cameras)
                    {
                        if (camera.Tag == null)
                        {
                            camera.Tag = new CameraInfo();
                        }
                    }
                }

                // The tree refresh runs after every loop above, so the tree sees the tags and
                // connection flags that were just set.
                _navigator.DeviceUpdate(device);

                // A second pass over each child kind prunes camera nodes that the child no longer
                // lists. Children without a tree node are skipped.
                if (device.Encoders.Count > 0)
                {
                    foreach (var Encoder in device.Encoders)
                    {
                        var encoderNode = _navigator.DeviceNodeFind(Encoder.Id);
                        if (encoderNode != null)
                        {
                            // IsConnected is copied from the parent again right before the child's
                            // cameras are pruned.
                            Encoder.IsConnected = device.IsConnected;
                            EncoderUpdate(encoderNode, Encoder);
                        }
                    }
                }
                if (device.PanoramicCameras.Count > 0)
                {
                    foreach (var panoramicCamera in device.PanoramicCameras)
                    {
                        var panoramicCameraNode = _navigator.DeviceNodeFind(panoramicCamera.Id);
                        if (panoramicCameraNode != null)
                        {
                            panoramicCamera.IsConnected = device.IsConnected;
                            PanoramicCameraUpdate(panoramicCameraNode, panoramicCamera);
                        }
                    }
                }

                if (device.MultiViewCameras.Count > 0)
                {
                    foreach (var multiViewCamera in device.MultiViewCameras)
                    {
                        var multiViewCameraNode = _navigator.DeviceNodeFind(multiViewCamera.Id);
                        if (multiViewCameraNode != null)
                        {
                            multiViewCamera.IsConnected = device.IsConnected;
                            MultiViewCameraUpdate(multiViewCameraNode, multiViewCamera);
                        }
                    }
                }

                if (device.ThermalCameras.Count > 0)
                {
                    foreach (var thermalCamera in device.ThermalCameras)
                    {
                        var thermalCameraNode = _navigator.DeviceNodeFind(thermalCamera.Id);
                        if (thermalCameraNode != null)
                        {
                            thermalCamera.IsConnected = device.IsConnected;
                            ThermalCameraUpdate(thermalCameraNode, thermalCamera);
                        }
                    }
                }

                // Update the device in the data store
                Builder.CoordinatorDataStore.DeviceUpdate(device);
            }
            catch (DuplicateTitleException)
            {
                // A DuplicateTitleException ends the method silently. Tree changes already made
                // are kept, and the data store write is skipped.
                return;
            }
            catch (Exception ex)
            {
                // Any other failure is shown as a status error rather than rethrown. Steps
                // completed before the failure are not undone.
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        /// <summary>
        /// Returns at once while the parent still lists the encoder. Otherwise it closes the
        /// encoder's cameras and removes the encoder's node from the tree.
        /// </summary>
        private void DeleteEncoderAndCloseCameras(Device device, Encoder encoder)
        {
            if (device.Encoders.Contains(encoder))
                return;

            // Close the cameras
            CamerasClose(encoder.Cameras);

            // Delete the encoder from the tree
            _navigator.DeviceDelete(encoder);
        }

        /// <summary>
        /// Same rule as for encoders, applied to the parent's PanoramicCameras list.
        /// </summary>
        private void DeletePanoramicCameraAndCloseCameras(Device device, CameraPanoramic panoramicCamera)
        {
            if (device.PanoramicCameras.Contains(panoramicCamera))
                return;

            // Close the cameras
            CamerasClose(panoramicCamera.Cameras);

            // Delete the panoramic camera from the tree
            _navigator.DeviceDelete(panoramicCamera);
        }

        /// <summary>
        /// Same rule as for encoders, applied to the parent's MultiViewCameras list.
        /// </summary>
        private void DeleteMultiViewCameraAndCloseCameras(Device device, CameraMultiViewer multiViewer)
        {
            if (device.MultiViewCameras.Contains(multiViewer))
                return;

            // Close the cameras
            CamerasClose(multiViewer.Cameras);

            // Delete the multi view camera from the tree
            _navigator.DeviceDelete(multiViewer);
        }

        /// <summary>
        /// Same rule as for encoders, applied to the parent's ThermalCameras list.
        /// </summary>
        private void DeleteThermalCameraAndCloseCameras(Device device, CameraThermal thermalCamera)
        {
            if (device.ThermalCameras.Contains(thermalCamera))
                return;

            // Close the cameras
            CamerasClose(thermalCamera.Cameras);

            // Delete the thermal camera from the tree
            _navigator.DeviceDelete(thermalCamera);
        }

        /// <summary>
        /// Removes camera nodes under a child-device node when the child's Cameras list no longer
        /// contains them. Nodes that are not camera nodes are left alone.
        /// </summary>
        private void EncoderUpdate(TreeNode deviceNode, Device encoder)
        {
            var nodesToRemove = new TreeNode[deviceNode.Nodes.Count];
            deviceNode.Nodes.CopyTo(nodesToRemove, 0);
            foreach (TreeNode childNode in nodesToRemove)
            {
                if (_navigator.IsCameraNode(childNode))
                {
                    var camera = (Hal.Camera)childNode.Tag;
                    // Removal order: the viewer is closed, bookmarks are deleted, the data store
                    // entry goes, collector items are removed, and finally the tree node. This
                    // chain differs from the direct-camera cleanup in DeviceUpdate, which handles
                    // the map, logical view, event monitor and tasks instead.
                    if (!encoder.Cameras.Contains(camera))
                    {
                        // Close the camera
                        Builder.CoordinatorViewer.CameraClose(camera);

                        // Delete any of this camera's bookmarks
                        Builder.CoordinatorBookmarks.BookmarksDelete(camera);

                        // Update the data store
                        Builder.CoordinatorDataStore.CameraDelete(camera);

                        // Remove from the collector
                        Builder.CoordinatorCollector.RemoveItems(camera);

                        // Delete the camera from the tree
                        _navigator.CameraDelete(camera);
                    }
                }
            }
        }

        /// <summary>
        /// Same pruning as EncoderUpdate, checked against the panoramic child's Cameras list.
        /// </summary>
        private void PanoramicCameraUpdate(TreeNode deviceNode, Device panoramicCamera)
        {
            var nodesToRemove = new TreeNode[deviceNode.Nodes.Count];
            deviceNode.Nodes.CopyTo(nodesToRemove, 0);
            foreach (TreeNode childNode in nodesToRemove)
            {
                if (_navigator.IsCameraNode(childNode))
                {
                    var camera = (Hal.Camera)childNode.Tag;
                    if (!panoramicCamera.Cameras.Contains(camera))
                    {
                        // Close the camera
                        Builder.CoordinatorViewer.CameraClose(camera);

                        // Delete any of this camera's bookmarks
                        Builder.CoordinatorBookmarks.BookmarksDelete(camera);

                        // Update the data store
                        Builder.CoordinatorDataStore.CameraDelete(camera);

                        // Remove from the collector
                        Builder.CoordinatorCollector.RemoveItems(camera);

                        // Delete the camera from the tree
                        _navigator.CameraDelete(camera);
                    }
                }
            }
        }

        /// <summary>
        /// Same pruning as EncoderUpdate, checked against the Cameras list of the device passed in.
        /// </summary>
        private void MultiViewCameraUpdate(TreeNode deviceNode, Device panoramicCamera)
        {
            var nodesToRemove = new TreeNode[deviceNode.Nodes.Count];
            deviceNode.Nodes.CopyTo(nodesToRemove, 0);
            foreach (TreeNode childNode in nodesToRemove)
            {
                if (_navigator.IsCameraNode(childNode))
                {
                    var camera = (Hal.Camera)childNode.Tag;
                    if (!panoramicCamera.Cameras.Contains(camera))
                    {
                        // Close the camera
                        Builder.CoordinatorViewer.CameraClose(camera);

                        // Delete any of this camera's bookmarks
                        Builder.CoordinatorBookmarks.BookmarksDelete(camera);

                        // Update the data store
                        Builder.CoordinatorDataStore.CameraDelete(camera);

                        // Remove from the collector
                        Builder.CoordinatorCollector.RemoveItems(camera);

                        // Delete the camera from the tree
                        _navigator.CameraDelete(camera);
                    }
                }
            }
        }

        /// <summary>
        /// Same pruning as EncoderUpdate, checked against the thermal child's Cameras list.
        /// </summary>
        private void ThermalCameraUpdate(TreeNode deviceNode, Device thermalCamera)
        {
            var nodesToRemove = new TreeNode[deviceNode.Nodes.Count];
            deviceNode.Nodes.CopyTo(nodesToRemove, 0);
            foreach (TreeNode childNode in nodesToRemove)
            {
                if (_navigator.IsCameraNode(childNode))
                {
                    var camera = (Hal.Camera)childNode.Tag;
                    if (!thermalCamera.Cameras.Contains(camera))
                    {
                        // Close the camera
                        Builder.CoordinatorViewer.CameraClose(camera);

                        // Delete any of this camera's bookmarks
                        Builder.CoordinatorBookmarks.BookmarksDelete(camera);

                        // Update the data store
                        Builder.CoordinatorDataStore.CameraDelete(camera);

                        // Remove from the collector
                        Builder.CoordinatorCollector.RemoveItems(camera);

                        // Delete the camera from the tree
                        _navigator.CameraDelete(camera);
                    }
                }
            }
        }

        /// <summary>
        /// A license change only refreshes the device's tree node; nothing is written to the data
        /// store here.
        /// </summary>
        public void CoordinatorDataStore_DeviceLicenseChanged(Device device)
        {
            _navigator.DeviceUpdate(device);
        }
        #endregion

        #region Navigator
        public void Navigator_DeviceCameraCheck(TreeNode node, Device device)
        {
            // Control.Update repaints the main form's invalidated areas before the camera check is
            // shown.
            Builder.FormMain.Update();
            Builder.CoordinatorCameraCheck.ShowCameraCheck(device);
        }

        /// <summary>
        /// Checks reachability first, then whether a report is already running. On devices without
        /// multi-stream support, it makes sure every camera's recording state allows the streams to
        /// be closed. Only after all that does it start an asynchronous report; the completion
        /// callback below finishes the job.
        /// </summary>
        public void Navigator_DeviceRunReport(TreeNode node, Device device)
        {
            Builder.FormMain.Update();
            // VerifyDeviceIsOnline clears IsConnected only on its unreachable path. Setting it
            // false here as well covers the exception path, and the tree and the data store both
            // receive the offline state.
            if (!VerifyDeviceIsOnline(device))
            {
                device.IsConnected = false;
                _navigator.DeviceUpdate(device);
                Builder.CoordinatorDataStore.DeviceUpdate(device);
                return;
            }

            // Only one report can run at a time; a second request just shows a status message and
            // returns.
            if (Builder.CoordinatorDeviceReport.IsBusy)
            {
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ProgressChangeConfigurationMessageDuringWaitForUserResponse));
                return;
            }

            //SPM-713 - Issue of Cross Talk with Device Report Button when Live Video Viewing
            if (!Builder.CoordinatorViewer.IsMultiStreamSupport(device))
            {
                // Make sure none of the device's live video or playback is active
                // Close any open preview live video device cameras, discard all unsaved recordings
                if (!CamerasCheckRecordingStatus(device.Cameras))
                {
                    return;
                }
                // The camera groups are checked in order: the device's own cameras, then encoders,
                // panoramic, multi-view and thermal cameras. The first group that reports false
                // cancels the whole request before any stream is closed.
                foreach (var encoder in device.Encoders)
                {
                    if (!CamerasCheckRecordingStatus(encoder.Cameras))
                    {
                        return;
                    }
                }
                foreach (var panoramicCamera in device.PanoramicCameras)
                {
                    if (!CamerasCheckRecordingStatus(panoramicCamera.Cameras))
                    {
                        return;
                    }
                }
                foreach (var multiViewCamera in device.MultiViewCameras)
                {
                    if (!CamerasCheckRecordingStatus(multiViewCamera.Cameras))
                    {
                        return;
                    }
                }
                foreach (var thermalCamera in device.ThermalCameras)
                {
                    if (!CamerasCheckRecordingStatus(thermalCamera.Cameras))
                    {
                        return;
                    }
                }
                // Close all video streaming.
                Builder.CoordinatorViewer.CamerasClose(device);
            }

            // The wait cursor stays on after this method returns.
            // CoordinatorNavigator_DeviceReportCompleted turns it off.
            UseWaitCursor = true;
            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ProgressRetrievingDeviceInformation));

            // Retrieve the device report
            Builder.CoordinatorDeviceReport.DeviceReportRetrieve(device);
        }

        /// <summary>
        /// Returns true only when IsReachable succeeds. Every path, including an exception, turns
        /// the wait cursor off and clears the status message before returning.
        /// </summary>
        private bool VerifyDeviceIsOnline(Device device)
        {
            try
            {
                string progressText = CoordinatorText.GetText(TextId.ProgressVerifyDeviceIsConnected);

                // Update the user interface
                Builder.FormMain.ShowStatusMessage(progressText);

                // Verify the device is online
                UseWaitCursor = true;
                // An unreachable device is marked disconnected here, before returning false.
                if (!this.IsReachable(device))
                {
                    device.IsConnected = false;
                    // Update the user interface
                    UseWaitCursor = false;
                    Builder.FormMain.ShowStatusMessage(string.Empty);
                    return false;
                }

                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessage(string.Empty);

                return true;
            }
            catch
            {
                // Any exception is treated as offline, but IsConnected is not changed on this
                // path.
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessage(string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Called when the report retrieval started in Navigator_DeviceRunReport has finished. It
        /// clears that method's wait cursor, shows the report, and then clears the status line.
        /// </summary>
        public void CoordinatorNavigator_DeviceReportCompleted(Device device)
        {
            UseWaitCursor = false;
            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ProgressRetrievedDeviceInformation));

            Builder.CoordinatorDeviceReport.DeviceReportShow();
            Builder.FormMain.ShowStatusMessage(string.Empty);
        }

        /// <summary>
        /// The encoder's streams are closed first, then it is removed from the parent's Encoders
        /// list and from the HAL. The closing DeviceUpdate on the parent no longer finds the
        /// encoder in the list, so DeleteEncoderAndCloseCameras removes its node and closes its
        /// cameras.
        /// </summary>
        public void Navigator_EncodersDelete(TreeNode node, Encoder encoder)
        {
            // Close any open preview encoders
            Builder.CoordinatorViewer.CamerasClose(encoder);

            var device = encoder.ParentDevice;
            // The encoder must leave the parent's list before DeviceUpdate runs; while it is still
            // listed, the delete helper keeps its node.
            device.Encoders.Remove(encoder);

            Builder.CoordinatorHal.EncoderDelete(encoder);
            DeviceUpdate(device);
        }

        /// <summary>
        /// The add dialog checks addresses through FormEncoderAdd_IsValidIpAddress. Cancelling the
        /// dialog adds nothing.
        /// </summary>
        public void Navigator_EncoderAdd(TreeNode node, Device device)
        {
            // Show the encoder add form
            var form = Builder.CoordinatorHal.EncoderAddGetUiForm(device);
            form.IsValidIpAddress += FormEncoderAdd_IsValidIpAddress;
            DialogResult dialogResult = form.ShowDialog(Builder.FormMain);
            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            EncoderAdd(node, device, form.Encoder, form.SelectedEncoderChannelNumbers);
        }

        /// <summary>
        /// Adds a configured encoder to the device through the HAL. An encoder that has already
        /// been added is refused with a status error. HAL failures and other failures are reported
        /// differently, and only the general failure is logged.
        /// </summary>
        private void EncoderAdd(TreeNode node, Device device, Encoder encoder, List<int> encoderCameraNumbers)
        {
            // A null encoder from the dialog ends the add without any message.
            if (encoder == null)
            {
                return;
            }

            // The caller's list is changed in place, so the HAL always receives at least one
            // channel number. An empty selection becomes a single 0.
            if (encoderCameraNumbers.Count == 0)
            {
                encoderCameraNumbers.Add(0);
            }

            try
            {
                // A non-null result is an error message describing why the encoder cannot be
                // added.
                var error = EncoderAlreadyAdded(encoder);
                if (error != null)
                {
                    Builder.FormMain.ShowStatusMessageError(error);
                    return;
                }

                // The tag, connection flag and capabilities are set before the HAL call, so the
                // encoder is complete when it is handed over.
                encoder.Tag = new DeviceInfo();
                encoder.IsConnected = true;
                encoder.Capabilities = Builder.CoordinatorHal.GetDeviceCapabilities(encoder.Type);

                Builder.CoordinatorHal.EncoderAdd(device, encoder, encoderCameraNumbers);
            }
            catch (HalException ex)
            {
                UseWaitCursor = false;
                // The HAL error message is combined with the encoder's title, address and port,
                // and shown both in the status bar and in a message box.
                string message = string.Format(
                    CoordinatorText.GetText(TextId.ErrorConnectingEncoder),
                    encoder.Title,
                    encoder.Address,
                    encoder.Port,
                    ex.Message);

                Builder.FormMain.ShowStatusMessageError(message);
                MessageBox.Show(message, CoordinatorText.GetText(TextId.ErrorAddingEncoder));
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                // Non-HAL failures are logged together with the exception; the status bar shows
                // only the generic error text.
                string message = string.Format(CoordinatorText.GetText(TextId.ErrorAddingEncoderGeneral), ex.Message);
                CoordinatorLogging.LogError(message, ex);

                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.ErrorAddingEncoder));
                MessageBox.Show(message, CoordinatorText.GetText(TextId.ErrorAddingEncoder));
            }
        }

        /// <summary>
        /// Looks through the encoders of every stored device for one with the same address,
        /// compared without regard to letter case. A host name that differs only in case therefore
        /// still counts as a duplicate.
        /// </summary>
        private string FormEncoderAdd_IsValidIpAddress(string ipAddress)
        {
            foreach (var device in Builder.CoordinatorDataStore.Devices)
            {
                if (device.Encoders.Count == 0)
                    continue;
                foreach (var encoder in device.Encoders)
                {
                    if (encoder.Address.Equals(ipAddress, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return string.Format(CoordinatorText.GetText(TextId.ErrorDuplicateAddressMessage), ipAddress);
                    }
                }
            }
            // string.Empty is returned when no encoder uses the address.
            return string.Empty;
        }

        /// <summary>
        /// The dialog is stored in _encoderConfigurationForm before it is shown, because
        /// EncoderConfigurationForm_TestConnection reads the encoder and the edited values from
        /// that field.
        /// </summary>
        public void Navigator_EncoderConfiguration(TreeNode node, Encoder encoder)
        {
            try
            {
                _encoderConfigurationForm = Builder.CoordinatorHal.ConfigurationEncoderGetUi(encoder);
                // A null form means the HAL provided no configuration UI for this encoder, so
                // nothing happens.
                if (_encoderConfigurationForm == null)
                {
                    return;
                }

                _encoderConfigurationForm.TestConnection += EncoderConfigurationForm_TestConnection;
                // The configuration is applied to the encoder's parent device, and that parent's
                // tree node is refreshed, only when the dialog returns OK.
                DialogResult dialogResult = _encoderConfigurationForm.ShowDialog(Builder.FormMain);
                if (dialogResult != DialogResult.OK)
                {
                    return;
                }

                // Update the encoder configuration
                Builder.CoordinatorHal.ConfigurationEncoderSet(encoder.ParentDevice, _encoderConfigurationForm);

                // update the navigator tree
                _navigator.DeviceUpdate(encoder.ParentDevice);
            }
            catch (Exception ex)
            {
                // Failures are reported with the encoder-add error texts, but they are not logged
                // here.
                UseWaitCursor = false;
                string message = string.Format(CoordinatorText.GetText(TextId.ErrorAddingEncoderGeneral), ex.Message);

                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.ErrorAddingEncoder));
                MessageBox.Show(message, CoordinatorText.GetText(TextId.ErrorAddingEncoder));
            }
        }

        /// <summary>
        /// Shows the encoder's properties dialog. On OK, it copies the connection and contact
        /// details back onto the encoder. A change of address or port also discards the encoder's
        /// cameras and disconnects it.
        /// </summary>
        public void Navigator_EncoderProperties(TreeNode node, Encoder encoder)
        {
            Builder.FormMain.Update();
            formDeviceProperties = new FormDeviceProperties();
            formDeviceProperties.StatusMessage += Builder.FormMain.ShowStatusMessage;
            formDeviceProperties.StatusMessageError += Builder.FormMain.ShowStatusMessageError;
            formDeviceProperties.TestConnection += FormDeviceProperties_TestConnection;

            formDeviceProperties.Device = encoder;

            // Without the ChangeConfiguration permission for this encoder, the dialog is read-only
            // and its connection fields are disabled.
            bool editable = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, encoder.Id, PermissionCodeEnum.ChangeConfiguration);

            formDeviceProperties.ReadOnly = !editable;

            if (!editable)
            {
                formDeviceProperties.deviceConnection.textBoxDeviceAddress.Enabled = false;
                formDeviceProperties.deviceConnection.numericUpDownPort.Enabled = false;
                formDeviceProperties.deviceConnection.comboBoxStreamingType.Enabled = false;
                formDeviceProperties.deviceConnection.textBoxUsername.Enabled = false;
                formDeviceProperties.deviceConnection.textBoxPassword.Enabled = false;
            }

            // When the server is offline, the dialog is put into its remote-offline state before
            // it is shown.
            if (Builder.CoordinatorDataStore.IsServerOffline)
            {
                formDeviceProperties.SetRemoteOffline();
            }

            DialogResult dialogResult = formDeviceProperties.ShowDialog(Builder.FormMain);
            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            // The changes are measured before the encoder is overwritten below, because afterwards
            // the old and new values are the same. For example, changing only the port makes
            // addressChanged true and leaves the streaming protocol flag false.
            bool addressChanged = encoder.Address != formDeviceProperties.deviceConnection.DeviceAddress ||
                !(encoder.Port == formDeviceProperties.deviceConnection.DevicePort);
            bool streamingProtocol = encoder.StreamingProtocol != formDeviceProperties.deviceConnection.StreamingProtocol;

            encoder.Type = formDeviceProperties.deviceConnection.DeviceType;
            encoder.Title = formDeviceProperties.deviceConnection.DeviceTitle;
            encoder.Address = formDeviceProperties.deviceConnection.DeviceAddress;
            encoder.Port = formDeviceProperties.deviceConnection.DevicePort;
            encoder.StreamingProtocol = formDeviceProperties.deviceConnection.StreamingProtocol;
            encoder.UserName = formDeviceProperties.deviceConnection.UserName;
            encoder.Password = formDeviceProperties.deviceConnection.Password;
            ((DeviceInfo)encoder.Tag).Contact.Name = formDeviceProperties.deviceDetails.ContactName;
            ((DeviceInfo)encoder.Tag).Contact.Phone = formDeviceProperties.deviceDetails.ContactPhone;
            ((DeviceInfo)encoder.Tag).Contact.Street = formDeviceProperties.deviceDetails.ContactStreet;
            ((DeviceInfo)encoder.Tag).Contact.City = formDeviceProperties.deviceDetails.ContactCity;
            ((DeviceInfo)encoder.Tag).Contact.StateOrProvince = formDeviceProperties.deviceDetails.ContactStateOrProvince;
            ((DeviceInfo)encoder.Tag).Contact.PostalCode = formDeviceProperties.deviceDetails.ContactZipOrPostalCode;
            ((DeviceInfo)encoder.Tag).Contact.Country = formDeviceProperties.deviceDetails.ContactRegionOrCountry;
            ((DeviceInfo)encoder.Tag).Notes = formDeviceProperties.deviceDetails.Notes;

            // A change of address, port or streaming protocol closes any open video from this
            // encoder.
            if (addressChanged || streamingProtocol)
            {
                Builder.CoordinatorViewer.CamerasClose(encoder);
            }

            // Address changed so remove history and disconnect
            if (addressChanged)
            {
                // Each camera's bookmarks and data store entry are deleted before the Cameras list
                // is cleared, because after clearing there is nothing left to iterate.
                foreach (var camera in encoder.Cameras)
                {
                    // Delete any of this camera's bookmarks
                    Builder.CoordinatorBookmarks.BookmarksDelete(camera);

                    // Update the data store
                    Builder.CoordinatorDataStore.CameraDelete(camera);
                }
                // The encoder ends up with no cameras, is disconnected and has no leases, and
                // stays marked as not connected.
                encoder.Cameras.Clear();

                // Close the camera connection without removing it
                Builder.CoordinatorHal.DisconnectSync(encoder);

                // Clear device leases
                Builder.CoordinatorLeases.LeaseDeviceDelete(encoder);

                encoder.IsConnected = false;
            }

            // Capabilities are looked up again because the dialog may have changed the encoder
            // Type.
            encoder.Capabilities = Builder.CoordinatorHal.GetDeviceCapabilities(encoder.Type);

            // Update and save the device in the data store
            Builder.CoordinatorDataStore.DeviceUpdate(encoder);
            _navigator.DeviceUpdate(encoder);
        }

        /// <summary>
        /// Tests a connection with the values currently in the configuration dialog, without saving
        /// them. The encoder's title, address, port and password are swapped in for the test, and
        /// the originals are put back in the finally block whether the test succeeds or fails.
        /// </summary>
        private void EncoderConfigurationForm_TestConnection()
        {
            var encoder = _encoderConfigurationForm.Encoder;
            if (encoder == null)
            {
                return;
            }

            // These originals, together with IsConnected, are restored in the finally block below.
            // Whatever connection state the test leaves behind is therefore discarded.
            var title = encoder.Title;
            var address = encoder.Address;
            var port = encoder.Port;
            var connected = encoder.IsConnected;
            var password = encoder.Password;

            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.ProgressTestingDeviceConnection));

            try
            {
                encoder.Title = _encoderConfigurationForm.EncoderAddUi.EncoderTitle;
                encoder.Address = _encoderConfigurationForm.EncoderAddUi.EncoderAddress;
                encoder.Port = _encoderConfigurationForm.EncoderAddUi.EncoderPort;
                encoder.Password = _encoderConfigurationForm.EncoderAddUi.EncoderPassword;

                UseWaitCursor = true;
                // ConnectionTestSync blocks until the test ends, and a failure shows up as the
                // exception handled below.
                Builder.CoordinatorHal.ConnectionTestSync(encoder);

                //If using existing Encoder object for dual streaming connection profiles
                if (encoder is Encoder)
                {
                    //A Test connection retrieves the device capabilities but the corresponding connection profile is not yet
                    //registered with the Encoder object. 
                    //Refresh the Encoder Object to verify dual streaming availability.
                    Builder.CoordinatorHal.UpdateDeviceAndCamerasCapabilities(encoder);
                }

                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.StatusDeviceConnectionSuccess));
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                CoordinatorLogging.LogError("Failed to connect to device " + encoder.Address, ex);
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.StatusDeviceConnectionFailure));
            }
            finally
            {
                // Capabilities refreshed by UpdateDeviceAndCamerasCapabilities are not part of
                // this restore; only the five saved values are put back.
                encoder.Title = title;
                encoder.Address = address;
                encoder.Port = port;
                encoder.IsConnected = connected;
                encoder.Password = password;
            }
        }
        #endregion
    }
}
