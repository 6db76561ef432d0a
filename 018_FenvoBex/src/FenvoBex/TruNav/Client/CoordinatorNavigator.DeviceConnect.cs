/*
 * Drives the Navigator's device connection work. It connects existing devices, adds new devices or
 * decoders through a dialog, reconfigures or deletes panoramic cameras and reacts to ping
 * responses. A connect first checks reachability and credentials, then makes a synchronous HAL
 * connect. It then initializes encoders, panoramic, multi-view and thermal cameras, which copy the
 * parent's connection and credential state into fresh DeviceInfo or CameraInfo tags. Adding a
 * device runs in two phases: a DoSilently method checks, connects, initializes and stores the
 * device, logging and rethrowing any failure, and a wrapper turns failures into status-bar errors
 * and then places the device and its children in the tree. In standalone mode, notification
 * processing is started for a device once it has connected or been added.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using EvsaNia;

using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Coordinates the creation/modification of the device system. 
    /// Coordinates communications between the Navigator UI and other components of the Navigator Client.
    /// </summary>
    public partial class CoordinatorNavigator
    {
        /// <summary>
        /// Event handler for the Camera Panoramic Configure event.
        /// </summary>
        /// <param name="node">The selected node from the Device TreeView.</param>
        /// <param name="panoramicCamera">The current configured Panoramic Camera.</param>
        public void Navigator_CameraPanoramicConfigure(TreeNode node, CameraPanoramic panoramicCamera)
        {
            // Any failure after the dialog lands in the catch, including applying settings,
            // recomputing permissions and refreshing the tree; the catch clears the wait cursor
            // and reports the camera's title, address and port.
            try
            {
                Builder.FormMain.Update();
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.MsgChangingCameraSettings));
                // The form comes from the HAL for this camera, and the using block disposes it on
                // both the cancel return and the normal path.
                using (FormCameraPanoramicConfiguration form = Builder.CoordinatorHal.CameraPanoramicConfigurationGetUiForm(panoramicCamera))
                {
                    // A snapshot of the camera references taken before the dialog, compared
                    // afterwards against panoramicCamera.Cameras to find cameras that are no
                    // longer present.
                    var cameraList = new List<Camera>(panoramicCamera.Cameras);
                    // Any result other than OK leaves without applying anything; the wait cursor
                    // has not been turned on yet, so there is nothing to undo.
                    if (form.ShowDialog(Builder.FormMain) != DialogResult.OK)
                    {
                        return;
                    }

                    UseWaitCursor = true;
                    // Views of removed cameras are closed before the new configuration is pushed
                    // to the HAL below.
                    CloseDeletedCameraViews(panoramicCamera, cameraList);
                }

                Builder.FormMain.ShowStatusMessage(String.Empty);
                // Settings are applied first, then permissions are recomputed over all folders,
                // devices and cameras, and only then is the parent device's node refreshed, so the
                // tree shows the final camera set with its permissions.
                Builder.CoordinatorHal.CameraPanoramicConfigurationSet(panoramicCamera);
                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                _navigator.DeviceUpdate(panoramicCamera.ParentDevice);
                Builder.FormMain.ShowStatusMessage(String.Empty);
                UseWaitCursor = false;
            }
            catch (Exception exc)
            {
                UseWaitCursor = false;
                CoordinatorLogging.LogError(String.Format(CoordinatorText.GetText(TextId.FormatErrorUpdatingSettingsForDevice), panoramicCamera.Title, panoramicCamera.Address, panoramicCamera.Port), exc);
                string message = exc.Message;
                if (exc.InnerException != null)
                {
                    // For example, an outer message "Timeout" with inner "Host unreachable" is
                    // shown as "Timeout\nHost unreachable"; only one level of inner exception is
                    // added.
                    message = String.Format(CultureInfo.InvariantCulture, "{0}\n{1}", message, exc.InnerException.Message);
                }
                MessageBox.Show(message, CoordinatorText.GetText(TextId.TextNavigatorGalteBex));
            }
        }

        /// <summary>
        /// Close all video views for cameras that are being deleted.
        /// </summary>
        /// <param name="panoramicCamera">The Panoramic Camera selected.</param>
        /// <param name="oldCameras">A list of the older cameras.</param>
        private void CloseDeletedCameraViews(CameraPanoramic panoramicCamera, List<Camera> oldCameras)
        {
            // Example: an old list of A with 1 video, B with 0 videos and C with 2 videos, against
            // current Cameras holding only A. A is kept because it is still present, B is skipped
            // because it has no videos, and only C is closed in the viewer and removed from the
            // collector.
            foreach (Camera oldCamera in oldCameras)
            {
                if (oldCamera.Videos.Count == 0 ||
                   panoramicCamera.Cameras.Contains(oldCamera))
                {
                    continue;
                }

                // The viewer is closed before the collector items are removed, so the camera's
                // view is gone before its collected items.
                Builder.CoordinatorViewer.CameraClose(oldCamera);
                Builder.CoordinatorCollector.RemoveItems(oldCamera);
            }
        }

        /// <summary>
        /// Event handler for the Camera Panoramic Delete event.
        /// </summary>
        /// <param name="node">The selected node from the Device TreeView.</param>
        /// <param name="panoramicCamera">The current configured Panoramic Camera.</param>
        public void Navigator_CameraPanoramicDelete(TreeNode node, CameraPanoramic panoramicCamera)
        {
            // DeviceDelete decides whether the deletion went ahead; on false the tree is left as
            // it is, so the node is removed only after a successful delete.
            if (!DeviceDelete(panoramicCamera, true))
            {
                return;
            }

            _navigator.DeviceDelete(panoramicCamera);
        }

        /// <summary>
        /// Event handler for the Camera Panoramic Properties event.
        /// </summary>
        /// <param name="node">The selected node from the Device TreeView.</param>
        /// <param name="panoramicCamera">The current configured Panoramic Camera.</param>
        public void Navigator_CameraPanoramicProperties(TreeNode node, CameraPanoramic panoramicCamera)
        {
            // Panoramic cameras reuse the generic device properties handler with the same node.
            Navigator_DeviceProperties(node, panoramicCamera);
        }

        /// <summary>
        /// Callback when a ping response is received.
        /// </summary>
        public void CoordinatorServer_DevicePingResponseReceived()
        {
            // Walks every device in the data store but acts only on those shown in the Navigator
            // whose tree icon is out of date, so a ping response that changes no state does no
            // work.
            foreach (Device device in Builder.CoordinatorDataStore.Devices)
            {
                if (!_navigator.ContainsDevice(device))
                {
                    continue;
                }

                // A device the navigator contains may still have no node, so a null node is
                // skipped as well.
                TreeNode deviceNode = _navigator.DeviceNodeFind(device);
                if (deviceNode == null)
                {
                    continue;
                }

                int imageIndex = _navigator.DeviceImageIndexGet(device);
                // When the node's icon already equals the index DeviceImageIndexGet computes for
                // the device, the node is taken as current and left alone.
                if (deviceNode.ImageIndex == imageIndex)
                {
                    continue;
                }

                // A device that is now connected is reconnected silently, with no message boxes on
                // failure. One that is not connected has its camera views closed. Either way the
                // node is refreshed afterwards.
                if (device.IsConnected)
                {
                    Builder.CoordinatorNavigator.DeviceConnectSilently(deviceNode, device, true);
                }
                else
                {
                    Builder.CoordinatorViewer.CamerasClose(device);
                }

                _navigator.DeviceUpdate(device);
            }
        }

        /// <summary>
        /// Call the appropriate method to run Network Statistics for the specified device.
        /// </summary>
        /// <param name="node">The selected node from the Device TreeView.</param>
        /// <param name="device">The device to collect the network statistics.</param>
        public void Navigator_DeviceRunNetworkStatistics(TreeNode node, Device device)
        {
            // Repaints the main form before the possibly slow HAL call.
            Builder.FormMain.Update();
            try
            {
                // The HAL returns a statistics form or null. A non-null form is shown modelessly,
                // owned by the main form, so the user can keep working beside it.
                Form networkStatisticsForm = Builder.CoordinatorHal.DeviceNetworkStatistics(device);
                if (networkStatisticsForm != null)
                {
                    networkStatisticsForm.Show(Builder.FormMain);
                }
            }
            catch (Exception exc)
            {
                // If the failure left the device disconnected, both the tree node and the stored
                // device are refreshed so the disconnected state is visible.
                if (!device.IsConnected)
                {
                    _navigator.DeviceUpdate(device);
                    Builder.CoordinatorDataStore.DeviceUpdate(device);
                }

                CoordinatorLogging.LogError("Device Connect Failed", exc);
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Drops every custom notification condition whose DeviceIdOrPanelId equals the device Id,
        /// then drops notifications left with no conditions. Example: N1 has conditions for ids 5
        /// and 7 and N2 has only id 5; deleting device 5 leaves N1 with its id 7 condition and
        /// removes N2 entirely.
        /// </summary>
        private void TruLogixNotificationsDeviceDelete(Device device)
        {
            var flag = false;
            var customNotifications = Builder.CoordinatorDataStore.CustomNotificationGet().CustomNotifications;
            // With no custom notifications there is nothing to prune.
            if (customNotifications.Count == 0)
                return;
            var noti = new List<CustomNotification>();
            foreach (var customNotification in customNotifications)
            {
                var cond = new List<CustomNotificationCondition>();
                // Matching conditions are gathered into cond and removed after the inner loop,
                // because List<T> throws if it is changed while a foreach enumerates it.
                foreach (var notificationCodition in customNotification.NotificationConditions)
                {
                    // Reset for each condition so a match on an earlier condition does not mark
                    // later ones.
                    flag = false;

                    if (device.Id == notificationCodition.DeviceIdOrPanelId)
                        flag = true;

                    if (flag)
                        cond.Add(notificationCodition);
                }

                customNotification.NotificationConditions.RemoveAll(x => cond.Contains(x));
                // A notification whose last condition referred to this device is queued for
                // removal rather than kept with no conditions.
                if (customNotification.NotificationConditions.Count == 0)
                    noti.Add(customNotification);
            }

            // The same deferred removal, one level up, for notifications emptied above.
            customNotifications.RemoveAll(x => noti.Contains(x));
            var settings = new SettingsCustomNotification();
            // A new settings object receives the pruned list.
            settings.CustomNotifications = customNotifications;
        }

        /// <summary>
        /// Same pruning as for devices, but a condition matches when its CameraIdOrDoorId equals
        /// the camera Id.
        /// </summary>
        private void TruLogixNotificationsCameraDelete(Camera camera)
        {
            var flag = false;
            var customNotifications = Builder.CoordinatorDataStore.CustomNotificationGet().CustomNotifications;
            if (customNotifications.Count == 0)
                return;
            var noti = new List<CustomNotification>();
            foreach (var customNotification in customNotifications)
            {
                var cond = new List<CustomNotificationCondition>();
                foreach (var notificationCodition in customNotification.NotificationConditions)
                {
                    flag = false;

                    if (camera.Id == notificationCodition.CameraIdOrDoorId)
                        flag = true;

                    if (flag)
                        cond.Add(notificationCodition);
                }

                // Conditions are removed only after the inner foreach has finished enumerating.
                customNotification.NotificationConditions.RemoveAll(x => cond.Contains(x));
                if (customNotification.NotificationConditions.Count == 0)
                    noti.Add(customNotification);
            }

            // Notifications that lost all their conditions to this camera are dropped here.
            customNotifications.RemoveAll(x => noti.Contains(x));
            var settings = new SettingsCustomNotification();
            settings.CustomNotifications = customNotifications;
        }

        /// <summary>
        /// Connect to the specified device and populate information about the cameras.
        /// </summary>
        /// <param name="node">The selected node from the Device TreeView.</param>
        /// <param name="device">The device to connect with.</param>
        public void Navigator_DeviceConnect(TreeNode node, Device device)
        {
            // A user-initiated connect is the non-silent form: failures also show message boxes.
            DeviceConnectSilently(node, device, false);
        }

        /// <summary>
        /// Connect to the specified device and populate information about the cameras. Handles counting and logging errors for syncronous connections.
        /// </summary>
        /// <param name="node">The node from the Device TreeView.</param>
        /// <param name="device">The device to connect with.</param>
        /// <param name="isSilentConnection">Is the connection is silent.</param>
        public void DeviceConnectSilently(TreeNode node, Device device, bool isSilentConnection)
        {
            // The main form is repainted first; a null device returns before any check or refresh.
            Builder.FormMain.Update();
            if (device == null)
            {
                return;
            }

            // An unreachable device is not connected, but the store and tree are refreshed so its
            // offline state shows.
            if (!VerifyDeviceIsOnline(device))
            {
                Builder.CoordinatorDataStore.DeviceUpdate(device);
                _navigator.DeviceUpdate(device);
                return;
            }

            ((DeviceInfo)device.Tag).HasValidCredentials = IsValidCredentials(device);
            // The credential result is stored on the device's DeviceInfo tag before it is checked,
            // so the tag records a failure. This return shows no message and refreshes nothing,
            // and the cast requires Tag to hold a DeviceInfo.
            if (!((DeviceInfo)device.Tag).HasValidCredentials)
            {
                return;
            }

            // Kept because the connect may change device.Type; the general catch compares against
            // it to decide whether capabilities must be reset.
            var oldDeviceType = device.Type;

            // Every catch below returns, so the notification block after this try runs only after
            // a successful connect. The finally still runs on those returns and refreshes tree,
            // store and permissions.
            try
            {
                UseWaitCursor = true;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.MsgConnecting));
                Builder.CoordinatorHal.ConnectSync(device);
                // Set before the children are initialized, because each initializer copies the
                // parent's IsConnected into the child.
                device.IsConnected = true;

                // Each child gets capabilities for its own type and a fresh DeviceInfo tag whose
                // credential flag is copied from the tag set above.
                foreach (Encoder encoder in device.Encoders)
                {
                    EncoderInitialize(device, encoder);
                }
                foreach (CameraPanoramic panoramicCamera in device.PanoramicCameras)
                {
                    PanoramicCameraInitialize(device, panoramicCamera);
                }
                foreach (CameraMultiViewer multiImageCamera in device.MultiViewCameras)
                {
                    MultiImageCameraInitialize(device, multiImageCamera);
                }

                foreach (CameraThermal thermalCamera in device.ThermalCameras)
                {
                    ThermalCameraInitialize(device, thermalCamera);
                }

                // Plain cameras get a CameraInfo only when they have none, so existing camera
                // state survives a reconnect, unlike the child initializers which always replace
                // tags.
                foreach (Camera camera in device.Cameras)
                {
                    camera.IsOnline = true;
                    if (camera.Tag == null)
                    {
                        camera.Tag = new CameraInfo();
                    }
                }

                Builder.FormMain.ShowStatusMessage(String.Empty);
            }
            catch (NotSupportedException)
            {
                // A NotSupportedException ends the attempt quietly, with no log entry and no
                // message box even for an interactive connect.
                device.IsConnected = false;
                Builder.FormMain.ShowStatusMessage(String.Empty);
                return;
            }
            catch (DuplicateTitleException)
            {
                device.IsConnected = false;
                device.Cameras.Clear(); // remove any items from the list so that re-connect will not duplicate the items
                CoordinatorLogging.LogError(String.Format(CultureInfo.InvariantCulture,
                    Properties.Resources.FormatDuplicateTitleException, device.Title), new Exception(Properties.Resources.LogDuplicateTitle));
                // The status-bar error appears in both modes; the silent flag only suppresses the
                // message box.
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.MsgDeviceConnectFailed));
                if (isSilentConnection)
                {
                    return; // swallow the exception without giving any messages
                }

                string message = CoordinatorText.GetText(TextId.MsgNameAlreadyInUse);
                string caption = CoordinatorText.GetText(TextId.TextDuplicateName);
                MessageBox.Show(message, caption);
                return;
            }
            catch (Exception exc)
            {
                // Capabilities are reset only when the failed connect changed the device type.
                // With the type unchanged, the existing capabilities are kept.
                if (device.Type != oldDeviceType)
                {
                    device.Capabilities = Builder.CoordinatorHal.GetDeviceCapabilities(device.Type); // Set default capabilities just in case we need it  
                }

                Builder.CoordinatorHal.DisconnectSync(device); // Try to disconnect for good measure
                device.IsConnected = false;
                CoordinatorLogging.LogError(String.Format(CultureInfo.InvariantCulture,
                     Properties.Resources.FormatDuplicateTitleException, device.Title), exc);
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.MsgDeviceConnectFailed));
                if (isSilentConnection)
                {
                    return; // swallow the exception without giving any messages
                }

                // The text shows the device address from the localized format, then the exception
                // message on the next line.
                string message = String.Format(CultureInfo.CurrentCulture, CoordinatorText.GetText(TextId.FormatDeviceConnectFailedMessage), device.Address) + Environment.NewLine + exc.Message;
                string caption = CoordinatorText.GetText(TextId.CaptionDeviceConnectFailed);
                MessageBox.Show(message, caption);
                return;
            }
            finally
            {
                // Runs after success and after every catch return, so node, store and permissions
                // reflect the final IsConnected value either way.
                _navigator.DeviceUpdate(device);
                Builder.CoordinatorDataStore.DeviceUpdate(device);
                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                UseWaitCursor = false;
            }

            try
            {
                // In standalone mode notifications start for this device alone, passed as a
                // one-item list. The notification port is set first, and only when the device does
                // not need notification polling.
                if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode)
                {
                    List<Device> devices = new List<Device>();
                    devices.Add(device);
                    if (!device.Capabilities.RequiresNotificationPolling)
                    {
                        Builder.CoordinatorServer.NotificationProcessor.SetNotificationPort(device);
                    }
                    Builder.CoordinatorServer.NotificationProcessor.NotificationsStart(devices);
                }
            }
            catch (Exception exc)
            {
                // A notification start failure is logged and shown in the status bar, but the
                // device stays connected.
                CoordinatorLogging.LogError(string.Format(CultureInfo.InvariantCulture, Properties.Resources.FormatFailureStartingNotification, device.Title), exc);
                string message = String.Format(CoordinatorText.GetText(TextId.FormatNotificationStartFail), device.Title, exc.Message);
                Builder.FormMain.ShowStatusMessageError(message);
            }
        }

        #region Private Helper Methods
        /// <summary>
        /// Connect to a device that the user has selected and correctly input the details for the device.
        /// </summary>
        /// <param name="parentFolder">Parent device folder.</param>
        private void DeviceConnectAddNew(DeviceFolder parentFolder)
        {
            // Without permission for the parent folder, nothing is shown and nothing is added.
            if (!UserHasPermissionToAddDevices(parentFolder))
            {
                return;
            }

            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.MsgSelectDeviceType));

            UseWaitCursor = true;
            // A new dialog is created on each call and kept in _formDeviceAdd. The two handlers
            // let the dialog check address and title uniqueness against this coordinator.
            _formDeviceAdd = new FormDeviceAdd(Builder.CoordinatorHal.Hal);
            _formDeviceAdd.DeviceTypes = new List<DeviceType>(Builder.CoordinatorHal.SupportedDeviceTypes);
            _formDeviceAdd.IsDeviceAddressUnique += FormDeviceAdd_IsDeviceAddressUnique;
            _formDeviceAdd.IsDeviceTitleUnique += FormDeviceAdd_IsDeviceTitleUnique;
            Builder.FormMain.ShowStatusMessage(String.Empty);
            UseWaitCursor = false;

            // get the new device 
            DialogResult result = _formDeviceAdd.ShowDialog(Builder.FormMain);
            Builder.FormMain.Update();
            // Only Cancel aborts; any other dialog result goes on to add the device the dialog
            // produced.
            if (result == DialogResult.Cancel)
            {
                return;
            }

            // Decoders take the decoder path with no parent folder; every other device goes under
            // the folder the user chose.
            if (_formDeviceAdd.Device is Decoder)
            {
                DecoderConnectAddNewSilently(null /* No Decoder folder for connect */, _formDeviceAdd.Device as Decoder, _formDeviceAdd.AddDeviceOffline);
            }
            else
            {
                DeviceConnectAddNewSilently(parentFolder, _formDeviceAdd.Device, _formDeviceAdd.AddDeviceOffline);
            }
        }

        /// <summary>
        /// Connect to a device silently and add it with default settings.
        /// </summary>
        /// <param name="parentFolder">Parent device folder.</param>
        /// <param name="device">The device that will be added.</param>
        /// <param name="addDeviceOffline">True to add the device even if it is not connected.</param>
        private void DeviceConnectAddNewSilently(DeviceFolder parentFolder, Device device, bool addDeviceOffline)
        {
            UseWaitCursor = true;

            // Phase one checks, connects, initializes and stores the device. Its failures are
            // shown in the status bar, and this method returns.
            try
            {
                DeviceConnectAddNewDoSilently(parentFolder, device, addDeviceOffline);
            }
            catch (DuplicateTitleException)
            {
                UseWaitCursor = false;
                // create duplicate address error message
                string message = String.Format(CultureInfo.InvariantCulture,
                    Properties.Resources.FormatDeviceNotAddedDueToDuplicateTitle, device.Title);
                // The duplicate-address text from GetDuplicateAddressErrorMessage is appended to
                // the duplicate-title message, and the whole text is logged and shown.
                message += Builder.CoordinatorNavigator.GetDuplicateAddressErrorMessage(device, device.Address, device.Port, device.Type);
                if (message != null)
                {
                    CoordinatorLogging.LogError(new Exception(message));
                    Builder.FormMain.ShowStatusMessageError(message);
                    return;
                }
            }
            catch (Exception exception)
            {
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessageError(exception.Message);
                return;
            }

            try
            {
                // Phase two runs once the device is in the store. It refreshes the stored device,
                // creates its tree node and hangs the children under that node.
                Builder.CoordinatorDataStore.DeviceUpdate(device);

                TreeNode deviceNode = DeviceConnectAddDeviceToNavigator(parentFolder, device);

                if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode)
                {
                    if (!device.Capabilities.RequiresNotificationPolling)
                    {
                        Builder.CoordinatorServer.NotificationProcessor.SetNotificationPort(device);
                    }
                    // Unlike DeviceConnectSilently, notifications are started for every device in
                    // the store, not only the new one.
                    Builder.CoordinatorServer.NotificationProcessor.NotificationsStart(Builder.CoordinatorDataStore.Devices);
                }

                // Encoders are added only when present; the panoramic, multi-view and thermal
                // adders are called even with empty lists.
                if (device.Encoders.Count != 0)
                {
                    DeviceConnectEncoderAddToDevice(device, deviceNode, device.Encoders);
                }

                DeviceConnectPanoramicCameraAddToDevice(device, deviceNode, device.PanoramicCameras);

                DeviceConnectMultiViewerCameraAddToDevice(device, deviceNode, device.MultiViewCameras);

                DeviceConnectThermalCameraAddToDevice(device, deviceNode, device.ThermalCameras);

                AddDeviceToDeviceManager(device);
            }
            catch (DuplicateTitleException)
            {
                UseWaitCursor = false;
                // create duplicate address error message
                string message = String.Format(CultureInfo.InvariantCulture,
                    Properties.Resources.FormatDeviceNotAddedDueToDuplicateTitle, device.Title);
                message += Builder.CoordinatorNavigator.GetDuplicateAddressErrorMessage(device, device.Address, device.Port, device.Type);
                if (message != null)
                {
                    CoordinatorLogging.LogError(new Exception(message));
                    Builder.FormMain.ShowStatusMessageError(message);
                }
            }
            catch (Exception exception)
            {
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessageError(exception.Message);
            }
        }

        /// <summary>
        /// Connect to a device silently and add it with default settings.
        /// </summary>
        /// <param name="parentFolder">Parent device folder.</param>
        /// <param name="device">The device that will be added.</param>
        /// <param name="addDeviceOffline">True to add the device even if it is not connected.</param>
        private void DecoderConnectAddNewSilently(DecoderFolder parentFolder, Decoder device, bool addDeviceOffline)
        {
            // Same two-phase flow as DeviceConnectAddNewSilently, but for decoders. Phase two only
            // refreshes the decoder in the store and adds its tree node, with no children and no
            // notification start.
            UseWaitCursor = true;

            try
            {
                DecoderConnectAddNewDoSilently(parentFolder, device, addDeviceOffline);
            }
            catch (DuplicateTitleException)
            {
                UseWaitCursor = false;
                // create duplicate address error message
                string message = String.Format(CultureInfo.InvariantCulture,
                    Properties.Resources.FormatDeviceNotAddedDueToDuplicateTitle, device.Title);
                message += Builder.CoordinatorNavigator.GetDuplicateAddressErrorMessage(device, device.Address, device.Port, device.Type);
                if (message != null)
                {
                    CoordinatorLogging.LogError(new Exception(message));
                    Builder.FormMain.ShowStatusMessageError(message);
                    return;
                }
            }
            catch (Exception exception)
            {
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessageError(exception.Message);
                return;
            }

            try
            {
                Builder.CoordinatorDataStore.DecoderUpdate(device);

                // A null parentFolder is passed through unchanged from DeviceConnectAddNew.
                DecoderConnectAddDeviceToNavigator(parentFolder, device);
            }
            catch (DuplicateTitleException)
            {
                UseWaitCursor = false;
                // create duplicate address error message
                string message = String.Format(CultureInfo.InvariantCulture,
                    Properties.Resources.FormatDeviceNotAddedDueToDuplicateTitle, device.Title);
                message += Builder.CoordinatorNavigator.GetDuplicateAddressErrorMessage(device, device.Address, device.Port, device.Type);
                if (message != null)
                {
                    CoordinatorLogging.LogError(new Exception(message));
                    Builder.FormMain.ShowStatusMessageError(message);
                }
            }
            catch (Exception exception)
            {
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessageError(exception.Message);
            }
        }

        /// <summary>
        /// Connect to a device silently and add it with default settings.
        /// </summary>
        /// <param name="parentFolder">Parent device folder.</param>
        /// <param name="device">The device that will be added.</param>
        /// <param name="addDeviceOffline">True to add the device even if it is not connected.</param>
        private void DeviceConnectAddNewDoSilently(DeviceFolder parentFolder, Device device, bool addDeviceOffline)
        {
            // A fresh DeviceInfo replaces any earlier tag, so the credential flag below starts on
            // a new object. With no parent folder the device is given ParentFolderId -1.
            device.Tag = new DeviceInfo();
            device.ParentFolderId = parentFolder == null ? -1 : parentFolder.Id;
            try
            {
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.MsgConnecting));
                // The audit entry is written before any connection attempt, so it is recorded even
                // when the add later fails.
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Devices, device.Title, CoordinatorText.GetText(TextId.DetailNoPasswordExist));

                UseWaitCursor = true;

                // Registered with the device manager before the reachability check, so this call
                // has already run when a failed check throws.
                AddDeviceToDeviceManager(device);
                if (!addDeviceOffline)
                {
                    // Reachability and credentials are both stored before either one is checked.
                    // Either failure throws before DeviceAdd, so the device is not added to the
                    // store, and the finally block still clears the cursor.
                    device.IsConnected = IsReachable(device);
                    ((DeviceInfo)device.Tag).HasValidCredentials = IsValidCredentials(device);
                    if (!device.IsConnected)
                    {
                        throw new InvalidOperationException(CoordinatorText.GetText(TextId.MsgDeviceConnectFailed));
                    }

                    if (!((DeviceInfo)device.Tag).HasValidCredentials)
                    {
                        throw new InvalidOperationException(CoordinatorText.GetText(TextId.MsgDeviceConnectFailed));
                    }

                    // Reached only when both the reachability and the credential checks passed.
                    DeviceConnect(device);
                }

                // Fisheye cameras get the panoramic default camera info; every other camera gets a
                // new plain CameraInfo.
                foreach (Camera camera in device.Cameras)
                {
                    if (Builder.Navigator.IsFisheyeDevice(camera))
                    {
                        PanoramicCameraSetDefaultCameraInfo(camera);
                        continue;
                    }
                    camera.Tag = new CameraInfo();
                }
                // Children are initialized after the connection step so they copy the parent's
                // IsConnected and credential flag.
                foreach (CameraPanoramic panoramicCamera in device.PanoramicCameras)
                {
                    PanoramicCameraInitialize(device, panoramicCamera);
                }
                foreach (Encoder encoder in device.Encoders)
                {
                    EncoderInitialize(device, encoder);
                }
                foreach (CameraMultiViewer multiImageCamera in device.MultiViewCameras)
                {
                    MultiImageCameraInitialize(device, multiImageCamera);
                }
                foreach (CameraThermal thermalCamera in device.ThermalCameras)
                {
                    ThermalCameraInitialize(device, thermalCamera);
                }

                // The device enters the store only after every earlier step succeeded; an
                // exception above leaves no store entry.
                Builder.CoordinatorDataStore.DeviceAdd(device);

                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                // The tree update and the second device-manager registration come after
                // permissions are recomputed for the stored device.
                Builder.Navigator.DeviceUpdate(device);
                Builder.FormMain.ShowStatusMessage(Properties.Resources.DeviceAdded);
                AddDeviceToDeviceManager(device);
            }
            catch (Exception exception)
            {
                // Exceptions are logged here and rethrown, so the caller's catch blocks see them.
                CoordinatorLogging.LogError(exception);
                throw;
            }
            finally
            {
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Connect to a device silently and add it with default settings.
        /// </summary>
        /// <param name="parentFolder">Parent device folder.</param>
        /// <param name="device">The device that will be added.</param>
        /// <param name="addDeviceOffline">True to add the device even if it is not connected.</param>
        private void DecoderConnectAddNewDoSilently(DecoderFolder parentFolder, Decoder device, bool addDeviceOffline)
        {
            // Same flow as DeviceConnectAddNewDoSilently for a decoder, without camera or child
            // initialization.
            device.Tag = new DeviceInfo();
            device.ParentFolderId = parentFolder == null ? -1 : parentFolder.Id;
            try
            {
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.MsgConnecting));
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Devices, device.Title, CoordinatorText.GetText(TextId.DetailNoPasswordExist));

                UseWaitCursor = true;

                AddDecoderToDeviceManager(device);
                if (!addDeviceOffline)
                {
                    device.IsConnected = IsReachable(device);
                    ((DeviceInfo)device.Tag).HasValidCredentials = IsValidCredentials(device);
                    if (!device.IsConnected)
                    {
                        throw new InvalidOperationException(CoordinatorText.GetText(TextId.MsgDeviceConnectFailed));
                    }

                    if (!((DeviceInfo)device.Tag).HasValidCredentials)
                    {
                        throw new InvalidOperationException(CoordinatorText.GetText(TextId.MsgDeviceConnectFailed));
                    }

                    // Reached only when both the reachability and the credential checks passed.
                    DecoderConnect(device);
                }


                // The decoder enters the store only after the checks and the connect succeeded;
                // any exception above skips this and is logged and rethrown.
                Builder.CoordinatorDataStore.DecoderAdd(device);

                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                Builder.Navigator.DecoderUpdate(device);
                Builder.FormMain.ShowStatusMessage(Properties.Resources.DeviceAdded);
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(exception);
                throw;
            }
            finally
            {
                UseWaitCursor = false;
            }
        }

        private bool IsDecoder(Device device)
        {
            // String.StartsWith(string) uses a culture-sensitive comparison, and a null
            // SerialNumber throws NullReferenceException.
            return device.SerialNumber.StartsWith("DR");
        }

        /// <summary>
        /// Check if the device has valid credentials.
        /// </summary>
        /// <param name="device">The device to use.</param>
        /// <returns>True if the credentials are valid.</returns>
        private bool IsValidCredentials(Device device)
        {
            // Any exception from the credential test counts as invalid credentials instead of
            // reaching the caller.
            try
            {
                return Builder.CoordinatorHal.TestCredentialsSync(device);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Check if the device can be reached.
        /// </summary>
        /// <param name="device">The device to check.</param>
        /// <returns>True if the device is reachable.</returns>
        private bool IsReachable(Device device)
        {
            // Any exception from the connection test counts as unreachable.
            try
            {
                return Builder.CoordinatorHal.TestConnectionSync(device);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Check if the device connection is still valid.
        /// </summary>
        /// <param name="device">The device with a connection.</param>
        /// <returns>True if the connection is valid.</returns>
        private bool IsValidConnection(Device device)
        {
            // The test's own outcome is not inspected: the connection counts as valid unless the
            // call throws.
            try
            {
                Builder.CoordinatorHal.ConnectionTestSync(device);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Initialize the connected encoder.
        /// </summary>
        /// <param name="parentDevice">The device that the encoder belongs to.</param>
        /// <param name="encoder">The encoder being initialized.</param>
        private void EncoderInitialize(Device parentDevice, Encoder encoder)
        {
            // Capabilities come from the encoder's own type, and CamerasFoundInDevice records the
            // camera count at initialization time.
            encoder.Capabilities = Builder.CoordinatorHal.GetDeviceCapabilities(encoder.Type);
            encoder.CamerasFoundInDevice = encoder.Cameras.Count;
            encoder.ParentDevice = parentDevice;
            encoder.Tag = new DeviceInfo();
            encoder.IsConnected = parentDevice.IsConnected;
            // When the parent has no tag, the parent's connected state is used as the credential
            // flag. Otherwise the parent's stored credential result is copied.
            if (parentDevice.Tag == null)
            {
                ((DeviceInfo)encoder.Tag).HasValidCredentials = parentDevice.IsConnected;
            }
            else
            {
                ((DeviceInfo)encoder.Tag).HasValidCredentials = ((DeviceInfo)parentDevice.Tag).HasValidCredentials;
            }
            // Every encoder camera gets a new CameraInfo, replacing any earlier camera state.
            foreach (Camera camera in encoder.Cameras)
            {
                camera.Tag = new CameraInfo();
            }
        }

        /// <summary>
        /// Initialize the connected Panoramic Camera.
        /// </summary>
        /// <param name="parentDevice">The device that the Panoramic Camera belongs to.</param>
        /// <param name="cameraPanoramic">The Panoramic Camera being initialized.</param>
        private void PanoramicCameraInitialize(Device parentDevice, CameraPanoramic cameraPanoramic)
        {
            // Same setup as EncoderInitialize: capabilities for the panoramic camera's own type,
            // its camera count, its parent link and a fresh tag.
            cameraPanoramic.Capabilities = Builder.CoordinatorHal.GetDeviceCapabilities(cameraPanoramic.Type);
            cameraPanoramic.CamerasFoundInDevice = cameraPanoramic.Cameras.Count;
            cameraPanoramic.ParentDevice = parentDevice;
            cameraPanoramic.Tag = new DeviceInfo();
            cameraPanoramic.IsConnected = parentDevice.IsConnected;
            // When the parent has no tag, the parent's connected state is used as the credential
            // flag.
            if (parentDevice.Tag == null)
            {
                ((DeviceInfo)cameraPanoramic.Tag).HasValidCredentials = parentDevice.IsConnected;
            }
            else
            {
                ((DeviceInfo)cameraPanoramic.Tag).HasValidCredentials = ((DeviceInfo)parentDevice.Tag).HasValidCredentials;
            }

            // Panoramic cameras get their default camera info from
            // PanoramicCameraSetDefaultCameraInfo rather than a plain CameraInfo.
            foreach (Camera camera in cameraPanoramic.Cameras)
            {
                PanoramicCameraSetDefaultCameraInfo(camera);
            }
        }

        /// <summary>
        /// Initialize the connected Multi Image Camera.
        /// </summary>
        /// <param name="parentDevice">The device that the multi image camera belongs to.</param>
        /// <param name="cameraMultiImage">The Multi Image camera being initialized.</param>
        private void MultiImageCameraInitialize(Device parentDevice, CameraMultiViewer cameraMultiImage)
        {
            // Same setup as EncoderInitialize: capabilities for the multi-view camera's own type,
            // its camera count, its parent link and a fresh tag.
            cameraMultiImage.Capabilities = Builder.CoordinatorHal.GetDeviceCapabilities(cameraMultiImage.Type);
            cameraMultiImage.CamerasFoundInDevice = cameraMultiImage.Cameras.Count;
            cameraMultiImage.ParentDevice = parentDevice;
            cameraMultiImage.Tag = new DeviceInfo();
            cameraMultiImage.IsConnected = parentDevice.IsConnected;
            // When the parent has no tag, the parent's connected state is used as the credential
            // flag.
            if (parentDevice.Tag == null)
            {
                ((DeviceInfo)cameraMultiImage.Tag).HasValidCredentials = parentDevice.IsConnected;
            }
            else
            {
                ((DeviceInfo)cameraMultiImage.Tag).HasValidCredentials = ((DeviceInfo)parentDevice.Tag).HasValidCredentials;
            }

            // Each camera of the multi-view camera gets a new CameraInfo, replacing any earlier
            // camera state.
            foreach (Camera camera in cameraMultiImage.Cameras)
            {
                camera.Tag = new CameraInfo();
            }
        }
        #endregion
    }
}
