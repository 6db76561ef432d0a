/*
 * Handles the device actions chosen in the navigator tree and the callbacks that report their
 * results: diagnostics, reboot, search, export, configuration retrieval, download and upload,
 * firmware upload and title edits. Several actions start work on Builder.CoordinatorHal and
 * return, and a matching callback later clears the wait cursor and the status message. The
 * _retrievingDeviceConfiguration flag is shared by the configure and download paths and their
 * callbacks. DeviceConfigurationRetrieved ignores results unless the flag is set, and a download
 * is refused while it is set. After a configuration change, the HandleDeleted helpers compare each
 * group's tree nodes with its current camera list and tear down the cameras that are gone.
 */
using System;
using System.Text;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Client.Properties;
using FenvoBex.TruNav.Common;
namespace FenvoBex.TruNav.Client
{
    using Encoder = EvsaNia.Encoder;
	public partial class CoordinatorNavigator
	{
		/// <summary>
		/// Callback for diagnostics results. The result is always stored and the status cleared,
		/// but the dialog opens only while _showDiagnosticsDialog is true. Any exception shows and
		/// logs one generic message instead of propagating.
		/// </summary>
		public void CoordinatorHal_DiagnosticsRetrieved(Device device, DeviceDiagnostics diagnostics)
		{
			try
			{
				// The device is attached before the result is stored; the title lookups below also
				// read diagnostics.Device.Id.
				diagnostics.Device = device;
				Builder.CoordinatorDataStore.DiagnosticsAdd(diagnostics);
				Builder.FormMain.ShowStatusMessage("");
				Builder.CoordinatorDataStore.DeviceUpdate(device);
				UseWaitCursor = false;
				if (_showDiagnosticsDialog)
				{
					// The dialog form is created on first use and reused on later calls.
					if (_formDiagnostics == null)
					{
						_formDiagnostics = new FormDeviceDiagnostics();
					}
					// Null or empty camera lists are left as they are, so no title lookup is made
					// for them.
					if (!string.IsNullOrEmpty(diagnostics.CamerasInVideoLoss))
					{
						diagnostics.CamerasInVideoLoss = Builder.CoordinatorDataStore.CamerasGetTitles(diagnostics.Device.Id, diagnostics.CamerasInVideoLoss);
					}
					if (!string.IsNullOrEmpty(diagnostics.CamerasInAlarm))
					{
						diagnostics.CamerasInAlarm = Builder.CoordinatorDataStore.CamerasGetTitles(diagnostics.Device.Id, diagnostics.CamerasInAlarm);
					}
					_formDiagnostics.Device = device;
					_formDiagnostics.Diagnostics = diagnostics;
					// ShowDialog blocks until the dialog closes. The flag is cleared only after
					// that, so later results are stored without opening the dialog.
					_formDiagnostics.ShowDialog(Builder.FormMain);
					_showDiagnosticsDialog = false;
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(CoordinatorText.GetText(TextId.CameraDiagnosticsExceptionOnRetrieving));
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.CameraDiagnosticsExceptionOnRetrieving), exception);
			}
		}
		/// <summary>
		/// Nothing happens unless the user answers Yes. The device's cameras are closed before the
		/// reboot request is sent. After the request, the device is updated for the reboot and its
		/// lease is deleted. A failure is logged with the device address and shown both in the
		/// status bar and in a message box.
		/// </summary>
		public void Navigator_DeviceReboot(TreeNode node, Device device)
		{
			if (MessageBox.Show(CoordinatorText.GetText(TextId.DeviceConfirmReboot), CoordinatorText.GetText(TextId.DeviceRebootDeviceTitle), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				try
				{
					Builder.CoordinatorViewer.CamerasClose(device);
					Builder.CoordinatorHal.RebootDevice(device);
					DeviceUpdateForReboot(device);
					Builder.CoordinatorLeases.LeaseDeviceDelete(device);
					Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceRebootingDevice));
				}
				catch (Exception exception)
				{
					CoordinatorLogging.LogError(CoordinatorText.CannotRebootDevices + device.Address, exception);
					Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.DeviceProblemRebootingDevice));
					MessageBox.Show(exception.Message);
				}
			}
		}
		/// <summary>
		/// Only one search runs at a time. While the form reports a search in progress, the user is
		/// told and the call returns.
		/// </summary>
		public void Navigator_DeviceSearch(TreeNode node, Device device)
		{
			if (Builder.FormCameraSearch.IsSearchInProgress)
			{
				MessageBox.Show(CoordinatorText.GetText(TextId.DescriptionSearchInprogress), CoordinatorText.GetText(TextId.InformationMessageBoxTitle));
				return;
			}
			// The camera list is refreshed first, so the tab check below sees the device's current
			// cameras.
			Builder.CoordinatorHal.UpdateDeviceCameras(device);
			var isAnprCameraAvailable = false;
			// The plate-recognition tab is shown if at least one camera supports it. The loop
			// stops at the first match.
			foreach (var camera in device.Cameras)
			{
				if (camera.Capabilities.SupportAutoNumberPlateRecognition)
				{
					isAnprCameraAvailable = true;
					break;
				}
			}
			Builder.FormCameraSearch.AnprSerchTabVisibile = isAnprCameraAvailable;
			Builder.FormCameraSearch.Device = device;
			// An already visible form is not shown again. It only receives the new device and tab
			// setting.
			if (!Builder.FormCameraSearch.Visible)
			{
				Builder.FormCameraSearch.Show();
				Builder.FormCameraSearch.Owner = Builder.FormMain;
			}
		}
		public void Navigator_DeviceFaceSearch(TreeNode node, Device device)
		{
			Builder.CoordinatorFaceMatchSearch.Device = device;
			Builder.CoordinatorFaceMatchSearch.FormFaceMatchShow();
		}
		/// <summary>
		/// Exports all of the device's cameras over a fixed window from one hour ago to ten minutes
		/// ago. For example, at 14:00 the window is 13:00 to 13:50. IsCameraExport is false for
		/// this device-wide export.
		/// </summary>
		public void Navigator_DeviceExportVideo(TreeNode node, Device device)
		{
			Builder.CoordinatorExportVideo.IsCameraExport = false;
			var fromTime = DateTime.Now.AddHours(-1.0);
			var toTime = DateTime.Now.AddMinutes(-10.0);
			var cameras = Builder.CoordinatorExportVideo.GetDeviceCameras(device);
			Builder.CoordinatorExportVideo.DoExportVideo(device, cameras, fromTime, toTime, true);
		}
		/// <summary>
		/// If the device itself reports plate-recognition support, the camera-level form opens for
		/// its first camera, and nothing opens when it has no cameras. Otherwise the device-level
		/// form is used.
		/// </summary>
		public void Navigator_DeviceAnprconfig(TreeNode node, Device device)
		{
			Builder.CoordinatorHal.UpdateDeviceCameras(device);
			if (device.Capabilities.SupportAutoNumberPlateRecognition)
			{
				if (device.Cameras.Count > 0)
				{
					Builder.CoordinatorCameraAnprConfig.FormAnprConfigShow(device.Cameras[0]);
				}
			}
			else
			{
				Builder.CoordinatorDeviceAnprConfig.FormAnprConfigShow(device);
			}
		}
		/// <summary>
		/// Starts configuration retrieval. The wait cursor and _retrievingDeviceConfiguration stay
		/// set until DeviceConfigurationRetrieved clears them. This method clears them only when
		/// the request throws.
		/// </summary>
		public void Navigator_DeviceConfigure(TreeNode node, Device device)
		{
			try
			{
				// The main form is repainted before the wait cursor and status message are set.
				Builder.FormMain.Update();
				UseWaitCursor = true;
				Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceRetrievingConfiguration));
				_retrievingDeviceConfiguration = true;
				Builder.CoordinatorHal.ConfigurationDeviceRetrieve(device);
			}
			catch (Exception exception)
			{
				_retrievingDeviceConfiguration = false;
				UseWaitCursor = false;
				// After a failure, the tree and the data store are refreshed only when the device
				// is not connected, so its node shows the lost connection.
				if (!device.IsConnected)
				{
					_navigator.DeviceUpdate(device);
					Builder.CoordinatorDataStore.DeviceUpdate(device);
				}
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.DeviceCannotRetrieveDeviceConfiguration), exception);
				Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.DeviceCannotRetrieveConfiguration));
				MessageBox.Show(exception.Message);
			}
		}
		/// <summary>
		/// Acts only when this class started the retrieval. The device is saved, its node is
		/// refreshed and permissions are reapplied before the configuration UI is requested. A null
		/// UI means no codec was found and is reported with the device title.
		/// </summary>
		public void DeviceConfigurationRetrieved(Device device)
		{
			if (_retrievingDeviceConfiguration)
			{
				_retrievingDeviceConfiguration = false;
				Builder.CoordinatorDataStore.DeviceUpdate(device);
				DeviceUpdate(device);
				Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
				using (var webConfiguration = Builder.CoordinatorHal.ConfigurationDeviceGetUi(device))
				{
					Builder.FormMain.ShowStatusMessage("");
					UseWaitCursor = false;
					if (webConfiguration == null)
					{
						MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.ConfigCodecNotFound), device.Title), CoordinatorText.GetText(TextId.WebConfigCodecProcessTitle));
					}
					else
					{
						// Tag is read as a process id only when it holds a boxed int. Any other
						// tag value is ignored.
						if (webConfiguration.Tag != null && webConfiguration.Tag is int)
						{
							Builder.WebBrowser32ConfigProcessId = (int)webConfiguration.Tag;
						}
						// The dialog opens only when the form has a non-empty Text.
						if (!String.IsNullOrEmpty(webConfiguration.Text))
						{
							webConfiguration.ShowDialog();
							webConfiguration.Dispose();
						}
					}
				}
			}
		}
		/// <summary>
		/// Runs before a configuration change is applied. The device's cameras are closed first
		/// when it is disconnected or reports that it loses video after a configuration change.
		/// </summary>
		public void DeviceConfigurationChanging(Device device)
		{
			UseWaitCursor = true;
			Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceApplyingConfiguration));
			if (!device.IsConnected || device.Capabilities.LosesVideoAfterConfigurationChanged)
			{
				Builder.CoordinatorViewer.CamerasClose(device);
			}
		}
		/// <summary>
		/// Runs after a configuration change. Cameras and players that no longer exist are torn
		/// down. Then the tree, permissions, viewer and controls are rebuilt, and an audit entry is
		/// added. A DuplicateTitleException only resets the cursor, while any other error goes to
		/// the status bar.
		/// </summary>
		public void ConfigurationDeviceChanged(Device device)
		{
			try
			{
				UseWaitCursor = false;
				Builder.FormMain.ShowStatusMessage("");
				if (!device.IsConnected || device.Capabilities.LosesVideoAfterConfigurationChanged)
				{
					Builder.CoordinatorViewer.CamerasClose(device);
					Builder.CoordinatorDataStore.NotificationsDeleteForDevice(device.Id);
					// The capability is reset after use, so it affects this change only.
					// DeviceConfigurationChanging reads the same value beforehand.
					device.Capabilities.LosesVideoAfterConfigurationChanged = false;
				}
				foreach (var camera in device.Cameras)
				{
					if (!camera.IsVisible && camera.IsOpen)
					{
						Builder.CoordinatorViewer.CameraClose(camera);
					}
					// A missing Tag gets an empty CameraInfo before the cast on the next line
					// reads it.
					if (camera.Tag == null)
					{
						camera.Tag = new CameraInfo();
					}
					var cameraInfo = camera.Tag as CameraInfo;
					// EventMonitorCameraRemove takes no camera argument, so it runs once for each
					// non-virtual hot-tile camera.
					if (!camera.IsVirtualStream && cameraInfo.IsHotTile)
					{
						Builder.CoordinatorViewer.EventMonitorCameraRemove();
					}
				}
				foreach (Encoder encoder in device.Encoders)
				{
					HandleDeletedCameras(encoder);
				}
				foreach (var panoramicCamera in device.PanoramicCameras)
				{
					HandleDeletedPanoramicCamera(panoramicCamera);
				}
				foreach (var multiViewCamera in device.MultiViewCameras)
				{
					HandleDeletedMultiViewerCamera(multiViewCamera);
				}
				foreach (var thermalViewer in device.ThermalCameras)
				{
					HandleDeletedThermalCamera(thermalViewer);
				}
				// A player is closed when its camera belongs to this device by reference and
				// IsPlayerCameraAvailableInDevice no longer finds it. The same pass repeats below
				// for panoramic, multi-view and thermal groups, each only when that group list is
				// non-empty.
				if (device.Encoders.Count > 0)
				{
					foreach (var player in Builder.CoordinatorViewer.VideoPlayers)
					{
						if (!IsPlayerCameraAvailableInDevice(device, player.Video.Camera))
						{
							if (player.Video.Camera.Device == device)
							{
								Builder.CoordinatorViewer.CameraClose(player.Video.Camera);
							}
						}
					}
				}
				if (device.PanoramicCameras.Count > 0)
				{
					foreach (var player in Builder.CoordinatorViewer.VideoPlayers)
					{
						if (!IsPlayerCameraAvailableInDevice(device, player.Video.Camera))
						{
							if (player.Video.Camera.Device == device)
							{
								Builder.CoordinatorViewer.CameraClose(player.Video.Camera);
							}
						}
					}
				}
				if (device.MultiViewCameras.Count > 0)
				{
					foreach (var player in Builder.CoordinatorViewer.VideoPlayers)
					{
						if (!IsPlayerCameraAvailableInDevice(device, player.Video.Camera))
						{
							if (player.Video.Camera.Device == device)
							{
								Builder.CoordinatorViewer.CameraClose(player.Video.Camera);
							}
						}
					}
				}
				if (device.ThermalCameras.Count > 0)
				{
					foreach (var player in Builder.CoordinatorViewer.VideoPlayers)
					{
						if (!IsPlayerCameraAvailableInDevice(device, player.Video.Camera))
						{
							if (player.Video.Camera.Device == device)
							{
								Builder.CoordinatorViewer.CameraClose(player.Video.Camera);
							}
						}
					}
				}
				// The node is rebuilt after the teardown, then the device node and each group node
				// are expanded.
				DeviceUpdate(device);
				Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
				RefreshDeviceTreeNode(device);
				_navigator.DeviceExpandNode(device, true);
				foreach (Encoder encoder in device.Encoders)
				{
					_navigator.DeviceExpandNode(encoder, true);
				}
				foreach (var panoramicCamera in device.PanoramicCameras)
				{
					_navigator.DeviceExpandNode(panoramicCamera, true);
				}
				foreach (var multiViewCamera in device.MultiViewCameras)
				{
					_navigator.DeviceExpandNode(multiViewCamera, true);
				}
				foreach (var thermalViewer in device.ThermalCameras)
				{
					_navigator.DeviceExpandNode(thermalViewer, true);
				}
				Builder.CoordinatorViewer.DeviceUpdate(device);
				Builder.CoordinatorController.UpdateControls();
				// The audit entry records the device title with the modified-configuration
				// description.
				var descriptionKey = CoordinatorText.GetText(TextId.AuditTrailModifiedConfigurations);
				Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Devices, device.Title, descriptionKey);
			}
			catch (DuplicateTitleException)
			{
				UseWaitCursor = false;
			}
			catch (Exception exception)
			{
				UseWaitCursor = false;
				Builder.FormMain.ShowStatusMessageError(exception.Message);
			}
		}
		public void Navigator_DeviceTriggerAlarmOutput(TreeNode node, Device device)
		{
			NavigatorCaption_ShowTriggerOutputs(device);
		}
		/// <summary>
		/// Gives the encoder a DeviceInfo tag and each camera a CameraInfo tag, and closes hidden
		/// cameras. A camera is treated as deleted when it sits under the encoder's tree node but
		/// is no longer in encoder.Cameras. For example, with child nodes A, B and C and a camera
		/// list of A and C, only B is closed, removed from the map and logical view, taken off the
		/// event monitor counts and removed from the collector. When the encoder has no node, only
		/// the first loop runs.
		/// </summary>
		private void HandleDeletedCameras(Encoder encoder)
		{
			if (encoder.Tag == null)
			{
				encoder.Tag = new DeviceInfo();
			}
			foreach (Camera camera in encoder.Cameras)
			{
				if (camera.Tag == null)
				{
					camera.Tag = new CameraInfo();
				}
				if (!camera.IsVisible)
				{
					Builder.CoordinatorViewer.CameraClose(camera);
				}
			}
			var node = _navigator.DeviceNodeFind(encoder);
			if (node == null)
			{
				return;
			}
			foreach (TreeNode childNode in node.Nodes)
			{
				// Each child node's Tag is taken as the camera that node shows.
				var camera = childNode.Tag as Camera;
				if (!encoder.Cameras.Contains(camera))
				{
					Builder.CoordinatorViewer.CameraClose(camera);
					Builder.CoordinatorMap.Camera_Delete(camera);
					LogicalViewDeleteCamera(camera);
					UpdateEventMonitorCountOnCameraDelete(camera);
					Builder.CoordinatorCollector.RemoveItems(camera);
				}
			}
		}
		/// <summary>
		/// Applies the same steps as HandleDeletedCameras to a panoramic group.
		/// </summary>
		private void HandleDeletedPanoramicCamera(CameraPanoramic cameraPanoramic)
		{
			if (cameraPanoramic.Tag == null)
			{
				cameraPanoramic.Tag = new DeviceInfo();
			}
			foreach (Camera camera in cameraPanoramic.Cameras)
			{
				if (camera.Tag == null)
				{
					camera.Tag = new CameraInfo();
				}
				if (!camera.IsVisible)
				{
					Builder.CoordinatorViewer.CameraClose(camera);
				}
			}
			var node = _navigator.DeviceNodeFind(cameraPanoramic);
			if (node == null)
			{
				return;
			}
			foreach (TreeNode childNode in node.Nodes)
			{
				var camera = childNode.Tag as Camera;
				if (!cameraPanoramic.Cameras.Contains(camera))
				{
					Builder.CoordinatorViewer.CameraClose(camera);
					Builder.CoordinatorMap.Camera_Delete(camera);
					LogicalViewDeleteCamera(camera);
					UpdateEventMonitorCountOnCameraDelete(camera);
					Builder.CoordinatorCollector.RemoveItems(camera);
				}
			}
		}
		/// <summary>
		/// Applies the same steps as HandleDeletedCameras to a multi-view group.
		/// </summary>
		private void HandleDeletedMultiViewerCamera(CameraMultiViewer multiViewer)
		{
			if (multiViewer.Tag == null)
			{
				multiViewer.Tag = new DeviceInfo();
			}
			foreach (Camera camera in multiViewer.Cameras)
			{
				if (camera.Tag == null)
				{
					camera.Tag = new CameraInfo();
				}
				if (!camera.IsVisible)
				{
					Builder.CoordinatorViewer.CameraClose(camera);
				}
			}
			var node = _navigator.DeviceNodeFind(multiViewer);
			if (node == null)
			{
				return;
			}
			foreach (TreeNode childNode in node.Nodes)
			{
				var camera = childNode.Tag as Camera;
				if (!multiViewer.Cameras.Contains(camera))
				{
					Builder.CoordinatorViewer.CameraClose(camera);
					Builder.CoordinatorMap.Camera_Delete(camera);
					LogicalViewDeleteCamera(camera);
					UpdateEventMonitorCountOnCameraDelete(camera);
					Builder.CoordinatorCollector.RemoveItems(camera);
				}
			}
		}
		/// <summary>
		/// Applies the same steps as HandleDeletedCameras to a thermal group.
		/// </summary>
		private void HandleDeletedThermalCamera(CameraThermal thermalViewer)
		{
			if (thermalViewer.Tag == null)
			{
				thermalViewer.Tag = new DeviceInfo();
			}
			foreach (Camera camera in thermalViewer.Cameras)
			{
				if (camera.Tag == null)
				{
					camera.Tag = new CameraInfo();
				}
				if (!camera.IsVisible)
				{
					Builder.CoordinatorViewer.CameraClose(camera);
				}
			}
			var node = _navigator.DeviceNodeFind(thermalViewer);
			if (node == null)
			{
				return;
			}
			foreach (TreeNode childNode in node.Nodes)
			{
				var camera = childNode.Tag as Camera;
				if (!thermalViewer.Cameras.Contains(camera))
				{
					Builder.CoordinatorViewer.CameraClose(camera);
					Builder.CoordinatorMap.Camera_Delete(camera);
					LogicalViewDeleteCamera(camera);
					UpdateEventMonitorCountOnCameraDelete(camera);
					Builder.CoordinatorCollector.RemoveItems(camera);
				}
			}
		}
		/// <summary>
		/// Searches the device's own cameras, then each encoder, panoramic, multi-view and thermal
		/// group, in that order. It returns true at the first camera for which Camera.Equals
		/// matches, and false when none matches.
		/// </summary>
		private bool IsPlayerCameraAvailableInDevice(Device device, Camera playerCamera)
		{
			foreach (Camera camera in device.Cameras)
			{
				if (playerCamera.Equals(camera))
				{
					return true;
				}
			}
			foreach (Encoder encoder in device.Encoders)
			{
				foreach (Camera camera in encoder.Cameras)
				{
					if (playerCamera.Equals(camera))
					{
						return true;
					}
				}
			}
			foreach (CameraPanoramic panoramicCamera in device.PanoramicCameras)
			{
				foreach (Camera camera in panoramicCamera.Cameras)
				{
					if (playerCamera.Equals(camera))
					{
						return true;
					}
				}
			}
			foreach (CameraMultiViewer multiViewer in device.MultiViewCameras)
			{
				foreach (Camera camera in multiViewer.Cameras)
				{
					if (playerCamera.Equals(camera))
					{
						return true;
					}
				}
			}
			foreach (CameraThermal thermalViewer in device.ThermalCameras)
			{
				foreach (Camera camera in thermalViewer.Cameras)
				{
					if (playerCamera.Equals(camera))
					{
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Applies CameraHideShow to every camera on the device and in each of its groups, passing
		/// the group that owns the camera.
		/// </summary>
		private void CamerasHideShow(Device device)
		{
			foreach (var camera in device.Cameras)
			{
				CameraHideShow(device, camera);
			}
			foreach (Encoder encoder in device.Encoders)
			{
				foreach (var camera in encoder.Cameras)
				{
					CameraHideShow(encoder, camera);
				}
			}
			foreach (var panoramicCamera in device.PanoramicCameras)
			{
				foreach (var camera in panoramicCamera.Cameras)
				{
					CameraHideShow(panoramicCamera, camera);
				}
			}
			foreach (var multiViewer in device.MultiViewCameras)
			{
				foreach (var camera in multiViewer.Cameras)
				{
					CameraHideShow(multiViewer, camera);
				}
			}
			foreach (var thermalViewer in device.ThermalCameras)
			{
				foreach (var camera in thermalViewer.Cameras)
				{
					CameraHideShow(thermalViewer, camera);
				}
			}
		}
		/// <summary>
		/// A hidden camera is closed before its tree node is updated.
		/// </summary>
		private void CameraHideShow(Device device, Camera camera)
		{
			if (!camera.IsVisible)
			{
				Builder.CoordinatorViewer.CameraClose(camera);
			}
			_navigator.CameraUpdate(camera);
		}
		/// <summary>
		/// A title already used by another device is rejected, and the unchanged title is returned.
		/// Otherwise NodeTextEdited produces the new title within the device's MaxTitleLength. That
		/// title is then saved, pushed to the viewer and returned.
		/// </summary>
		public string Navigator_DeviceTitleEdited(TreeNode node, Device device, string newName)
		{
			if (Builder.CoordinatorDataStore.DeviceTitleExists(device, newName))
			{
				var errorMessageKey = CoordinatorText.GetText(TextId.DeviceAlreadyExists);
				MessageBox.Show(CoordinatorText.GetText(TextId.ExceptionMessageDuplicateTitle), errorMessageKey);
				return device.Title;
			}
			device.Title = NodeTextEdited(node, device.Title, newName, device.Capabilities.MaxTitleLength);
			Builder.CoordinatorDataStore.DeviceUpdate(device);
			Builder.CoordinatorViewer.DeviceUpdate(device);
			return device.Title;
		}
		/// <summary>
		/// The dialog is created once and reused. Its button handlers are attached only at
		/// creation, so reopening the dialog does not subscribe them again.
		/// </summary>
		public void Navigator_DeviceUploadFirmware(TreeNode node, Device device)
		{
			Builder.FormMain.Update();
			if (_formServerFirmwareUploadDevice == null)
			{
				_formServerFirmwareUploadDevice = new FormDevicesFirmwareUpload();
				_formServerFirmwareUploadDevice.buttonSchedule.Click += FormServerFirmwareUploadSingleDevice_ButtonSchedule_Click;
				_formServerFirmwareUploadDevice.buttonUploadNow.Click += FormServerFirmwareUploadSingleDevice_ButtonUploadNow_Click;
			}
			_formServerFirmwareUploadDevice.CheckedDestinationDevice = device;
			_formServerFirmwareUploadDevice.DeviceType = device.Type;
			_formServerFirmwareUploadDevice.ShowDialog(Builder.FormMain);
		}
		/// <summary>
		/// Creates an immediate upload task that is kept after completion, then closes the dialog.
		/// Invalid input leaves the dialog open.
		/// </summary>
		private void FormServerFirmwareUploadSingleDevice_ButtonUploadNow_Click(object sender, EventArgs e)
		{
			if (_formServerFirmwareUploadDevice.IsValid())
			{
				DeviceFirmwareUpload(DateTime.Now, false);
				_formServerFirmwareUploadDevice.Close();
			}
		}
		/// <summary>
		/// Asks for a start time. On Cancel the firmware dialog stays open and no task is made.
		/// Otherwise the task uses the chosen time and the removal choice.
		/// </summary>
		private void FormServerFirmwareUploadSingleDevice_ButtonSchedule_Click(object sender, EventArgs e)
		{
			if (_formServerFirmwareUploadDevice.IsValid())
			{
				using (var formTaskStartDate = new FormTaskStartDate(true))
				{
					formTaskStartDate.buttonNow.Text = CoordinatorText.GetText(TextId.StartWhenScheduled);
					if (formTaskStartDate.ShowDialog(Builder.FormMain) == DialogResult.Cancel)
					{
						formTaskStartDate.Close();
						return;
					}
					DeviceFirmwareUpload(formTaskStartDate.ScheduledDateTime, formTaskStartDate.RemoveTaskOnCompleted);
					_formServerFirmwareUploadDevice.Close();
				}
			}
		}
		/// <summary>
		/// Returns without a message while a retrieval is pending. The suggested file name joins
		/// the type's display text, the device title and the current time (yyyyMMdd_HHmm) with
		/// underscores.
		/// </summary>
		public void Navigator_DeviceConfigurationDownload(TreeNode node, Device device)
		{
			try
			{
				Builder.FormMain.Update();
				if (_retrievingDeviceConfiguration)
				{
					return;
				}
				Builder.FormMain.ShowStatusMessage("");
				UseWaitCursor = false;
				using (var saveFileDialog = new SaveFileDialog())
				{
					saveFileDialog.RestoreDirectory = true;
					saveFileDialog.Filter = GetOpenDialogFilter(device);
					saveFileDialog.FileName = string.Format("{0}_{1}_{2:yyyyMMdd_HHmm}", DeviceTypeConverter.GetDisplayText(device.Type), device.Title, DateTime.Now);
					saveFileDialog.Title = CoordinatorText.GetText(TextId.SaveConfigurationFile);
					var result = saveFileDialog.ShowDialog(Builder.FormMain);
					// Cancel or Abort returns before the flag is set, so nothing is left pending.
					if (result == DialogResult.Abort || result == DialogResult.Cancel)
						return;
					UseWaitCursor = true;
					// The flag is set before the request. DeviceConfigurationFileDownloaded clears
					// it, and so does the catch block when the request throws.
					_retrievingDeviceConfiguration = true;
					Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceRetrievingConfigFile));
					Builder.CoordinatorHal.ConfigurationDeviceFileDownload(device, saveFileDialog.FileName);
				}
			}
			catch (Exception errorMessage)
			{
				_retrievingDeviceConfiguration = false;
				UseWaitCursor = false;
				MessageBox.Show(errorMessage.Message);
			}
		}
		public void DeviceConfigurationFileDownloaded(Device device, string filename)
		{
			_retrievingDeviceConfiguration = false;
			Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceConfigureCompletedRetrievingConfiguration));
			UseWaitCursor = false;
		}
		/// <summary>
		/// After a file is chosen, disk analysis and search are hidden for the device and its
		/// cameras are closed before the file is sent. The finally block clears the wait cursor
		/// whenever the method returns, including after Cancel and after a successful send.
		/// </summary>
		public void Navigator_DeviceConfigurationUpload(TreeNode node, Device device)
		{
			try
			{
				Builder.FormMain.Update();
				var openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = GetOpenDialogFilter(device);
				openFileDialog.Title = CoordinatorText.GetText(TextId.UploadDeviceConfiguration);
				openFileDialog.AutoUpgradeEnabled = false;
				openFileDialog.RestoreDirectory = true;
				var result = openFileDialog.ShowDialog(Builder.FormMain);
				if (result == DialogResult.Abort || result == DialogResult.Cancel)
					return;
				HideDiskAnalysis(device);
				HideSearch(device);
				UseWaitCursor = true;
				Builder.CoordinatorViewer.CamerasClose(device);
				Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceSendingConfiguration));
				Builder.CoordinatorHal.ConfigurationDeviceFileUpload(device, openFileDialog.FileName);
			}
			catch (Exception exception)
			{
				UseWaitCursor = false;
				Builder.FormMain.ShowStatusMessageError(exception.Message);
				MessageBox.Show(exception.Message);
				return;
			}
			finally
			{
				UseWaitCursor = false;
			}
		}
		/// <summary>
		/// For an encoder, the device is only marked connected and shown as reconnecting. For other
		/// devices, the reconnecting message appears only when the device is already disconnected.
		/// The device is then marked disconnected and disconnected synchronously, and its node,
		/// stored record and permissions are refreshed.
		/// </summary>
		public void DeviceConfigurationFileUploaded(Device device, string filename)
		{
			Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceCompletedSendingConfiguration));
			if (device is Encoder)
			{
				device.IsConnected = true;
				Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceReconnectingToDevice));
				return;
			}
			if (!device.IsConnected)
			{
				Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DeviceReconnectingToDevice));
			}
			device.IsConnected = false;
			Builder.CoordinatorHal.DisconnectSync(device);
			Navigator.DeviceUpdate(device);
			Builder.CoordinatorDataStore.DeviceUpdate(device);
			Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
			UseWaitCursor = false;
		}
		/// <summary>
		/// Builds the file-dialog filter. A null device gets the generic filter, and a missing
		/// extension list gets a filter formatted with the device type. Otherwise each non-empty
		/// extension is wrapped in two text pieces and appended to a list, so a list of "x", "" and
		/// "y" gives two entries. That list fills two slots of the all-files filter.
		/// </summary>
		private string GetOpenDialogFilter(Device device)
		{
			if (device == null)
			{
				return CoordinatorText.GetText(TextId.TNASaveFiles);
			}
			if (device.Capabilities.ConfigurationFileExtension == null)
			{
				return string.Format(CoordinatorText.GetText(TextId.NameFiles), device.Type);
			}
			var allFilesExtension = string.Empty;
			var supportedExtensions = string.Empty;
			foreach (string extension in device.Capabilities.ConfigurationFileExtension)
			{
				if (extension != null && extension != string.Empty)
				{
					supportedExtensions += CoordinatorText.GetText(TextId.DeviceConfigurationAllFilterExt1) + extension + CoordinatorText.GetText(TextId.DeviceConfigurationAllFilterExt2);
				}
			}
			// Strips any ';' left at the end of the joined list. If every extension was empty, the
			// generic filter is used instead.
			supportedExtensions = supportedExtensions.TrimEnd(';');
			if (supportedExtensions.Length > 0)
			{
				allFilesExtension = string.Format(CoordinatorText.GetText(TextId.FolderJpegAllFilesIndicatorFilter), CoordinatorText.GetText(TextId.MediaBankVideoFilter), supportedExtensions, supportedExtensions, CoordinatorText.GetText(TextId.TNASaveFiles));
			}
			else
			{
				allFilesExtension = CoordinatorText.GetText(TextId.TNASaveFiles);
			}
			return allFilesExtension;
		}
		/// <summary>
		/// Passes the open upload dialog and the chosen timing to CreateTaskForFirmwareUpload.
		/// </summary>
		private void DeviceFirmwareUpload(DateTime when, bool removeTaskWhenCompleted)
		{
			CreateTaskForFirmwareUpload(_formServerFirmwareUploadDevice, when, removeTaskWhenCompleted);
		}
	}
}
