/*
 * Removes devices from the client and manages the disk analysis window, and also reacts to
 * firmware uploads, reboots and devices going offline. A delete request goes through DeviceDelete,
 * which asks the user, refuses while a camera records and clears tasks. DeviceDeleteDoSilently
 * then tears down the views, bookmarks, device-manager entries and HAL or data store records for
 * each kind of device, and the navigator drops the node only when DeviceDelete returns true. Disk
 * analysis either opens through the disk analysis client, or asks HAL for results behind a modal
 * wait form that the results callback closes before it builds the analysis form. The
 * _formDiskAnalysis field holds the one open analysis window and is cleared when that window
 * closes.
 */
using EvsaNia;
using FenvoBex.TruNav.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace FenvoBex.TruNav.Client
{
  public partial class CoordinatorNavigator
  {
    //-------------------
    #region Events ...

    public void Navigator_DeviceRemove(TreeNode node, Device device)
    {
      // DeviceDelete returns false when the user declines, a camera is recording or the task
      // prompts are refused, so the tree node stays. It also returns true after an unexpected
      // exception, so the node is removed in that case too.
      if (!DeviceDelete(device))
        return;

      _navigator.DeviceDelete(device);
    }

    /// <summary>
    /// Delete device without prompting user
    /// </summary>
    /// <param name="device"></param>
    public void Navigator_DeviceRemoveSilently(Device device)
    {
      // Only the first yes/no question is skipped here; the recording check and the task prompts
      // in UserApprovesRemovingScheduledTasks can still show message boxes.
      if (!DeviceDelete(device, false))
        return;

      _navigator.DeviceDelete(device);
    }

    #endregion 
    //--------------------

    /// <summary>
    /// Delete a device from 
    ///   HAL.
    ///   Data Store.
    ///   Navigator.
    ///   Folder
    /// </summary>
    /// <param name="device"></param>
    /// <returns></returns>
    private bool DeviceDelete(Device device, bool doPromptUser = true)
    {
      if (doPromptUser)
      {
        // A panoramic camera gets camera wording in both the caption and the message; every other
        // device type gets the generic device text.
        string deviceName = device is EvsaNia.CameraPanoramic ? CoordinatorText.GetText(TextId.CameraTypeName) : CoordinatorText.GetText(TextId.DeviceTypeName);

        string message = device is EvsaNia.CameraPanoramic ? CoordinatorText.GetText(TextId.PromptDeletePanoramicCamera) : CoordinatorText.GetText(TextId.PromptDeleteDevice);

        // Any result other than Yes, including closing the dialog, cancels the delete before
        // anything is changed.
        if (MessageBox.Show(message, deviceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
          return false;
      }

      //Don't allow removing a device while cameras are recording.
      if (!DeviceCheckRecordingStatus(device))
        return false;

      // Tasks are checked and removed only after the delete is confirmed and no camera is
      // recording, so a "No" or a recording camera leaves the device with its tasks.
      if (!UserApprovesRemovingScheduledTasks(device))
        return false;

      // Only the teardown is inside the try; the prompts and task removal above have already run
      // when it starts.
      try
      {
        UseWaitCursor = true;
        Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.MessageDeletingDevice));

        DeviceDeleteDoSilently(device);

        Builder.FormMain.ShowStatusMessage(Text.Ready);
        UseWaitCursor = false;

        // The device manager list is keyed by MAC address, with the serial number used when the
        // MAC is null or empty.
        string macAddress = device.MacAddress;
        if (string.IsNullOrEmpty(macAddress))
          macAddress = device.SerialNumber;//for StreamingDeviceHardware

        // This runs after DeviceDeleteDoSilently has already called UnRegisterWithDeviceManager
        // with the lowercased, hyphenated form; here the raw value goes to RemoveDeviceFromList
        // instead.
        DeviceManager.Builder.CoordinatorDeviceManager.RemoveDeviceFromList(macAddress);

        // add audit entry
        Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Devices, device.Title, CoordinatorText.GetText(TextId.AuditDetailDeviceRemoved));

        // The audit entry is written only on this success path, after the teardown finished
        // without throwing.
        return true;
      }
      catch (CameraNotAllowedToBeDeletedException ex)
      {
        // The wait cursor is reset in each catch because the reset in the try is skipped when the
        // teardown throws. Steps that DeviceDeleteDoSilently finished before the throw are not
        // undone here.
        UseWaitCursor = false;
        string Title = CoordinatorText.GetText(TextId.WindowTitleDefault);
        MessageBox.Show(ex.Message, Title);
        return false;
      }
      catch (Exception ex)
      {
        UseWaitCursor = false;
        string message = CoordinatorText.GetText(TextId.MessageErrorDeletingDevice);
        CoordinatorLogging.LogError(message, ex);
        MessageBox.Show(message);
        // The error is logged and shown, but true is returned, so the caller still removes the
        // device from the navigator.
        return true;
      }
    }

    /// <summary>
    /// Checks the device's own cameras first, then the cameras of each encoder, panoramic,
    /// multi-view and thermal child, and returns false at the first group whose check fails without
    /// checking the rest.
    /// </summary>
    private bool DeviceCheckRecordingStatus(Device device)
    {
      if (!CamerasCheckRecordingStatus(device.Cameras))
        return false;

      foreach (Encoder encoder in device.Encoders)
      {
        if (!CamerasCheckRecordingStatus(encoder.Cameras))
          return false;
      }
      foreach (CameraPanoramic pano in device.PanoramicCameras)
      {
        if (!CamerasCheckRecordingStatus(pano.Cameras))
          return false;
      }
      foreach (CameraMultiViewer mvcamera in device.MultiViewCameras)
      {
        if (!CamerasCheckRecordingStatus(mvcamera.Cameras))
          return false;
      }
      foreach (CameraThermal thermalCamera in device.ThermalCameras)
      {
        if (!CamerasCheckRecordingStatus(thermalCamera.Cameras))
          return false;
      }

      return true;
    }

    /// <summary>
    /// Works in a fixed order: a task in progress blocks the delete outright, then scheduled tasks
    /// and then recurring video exports each need a Yes. For example, a device with one scheduled
    /// task and two recurring exports shows two prompts, and only after both get Yes are all tasks
    /// and those two recurring ids removed.
    /// </summary>
    private bool UserApprovesRemovingScheduledTasks(Device device)
    {
      string deviceName = device is EvsaNia.CameraPanoramic ? CoordinatorText.GetText(TextId.CameraTypeName) : CoordinatorText.GetText(TextId.DeviceTypeName);

      if (Builder.CoordinatorTasks.IsTaskInProgress(device))
      {
        MessageBox.Show(CoordinatorText.GetText(TextId.TaskInProgressCannotRemove), deviceName);
        return false;
      }

      if (Builder.CoordinatorTasks.HasTasksScheduled(device))
      {
        if (MessageBox.Show(CoordinatorText.GetText(TextId.PromptDeleteScheduledTasks), deviceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
          return false;
      }

      // The call returns the ids of matching recurring export tasks, and an empty list skips the
      // prompt. The same list is passed to RemoveRecurringExportTasks below, so the tasks removed
      // are the ones the user confirmed.
      List<int> recurringListIds = Builder.CoordinatorTasks.HasRecurringVideoExportTasks(device.Id);
      if (recurringListIds.Count > 0)
      {
        if (MessageBox.Show(CoordinatorText.GetText(TextId.DeleteRecurringVideoExportTaskConfirmation), deviceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
          return false;
      }

      // Tasks are removed here, before DeviceDelete starts the teardown, so they are already gone
      // if the teardown later fails.
      Builder.CoordinatorTasks.RemoveAllTasks(device);
      Builder.CoordinatorTasks.RemoveRecurringExportTasks(recurringListIds);

      return true;
    }

    private void DeviceDeleteSilently(Device device)
    {
      // delete downloads and uploads
      Builder.CoordinatorTasks.RemoveAllTasks(device);

      // add audit entry
      Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Devices, device.Title, CoordinatorText.GetText(TextId.AuditDetailDeviceRemoved));

      DeviceDeleteDoSilently(device);
    }

    /// <summary>
    /// Closes every open window and item that refers to the device before its records go away, then
    /// branches on the device kind. Child kinds are deleted from HAL and detached from their
    /// parent, and the parent is saved again. A top-level device is deleted from the data store and
    /// disconnected.
    /// </summary>
    private void DeviceDeleteDoSilently(Device device)
    {
      // hide disk analysis
      HideDiskAnalysis(device);

      // hide search
      HideSearch(device);

      //close Base Distribution Hardware Wizard
      HideDigitalOutputForm(device);

      //Delete all bookmarks related to device
      Builder.CoordinatorBookmarks.BookmarksDelete(device);

      // close all cameras that are open
      Builder.CoordinatorViewer.CamerasClose(device);

      // close all collection items
      Builder.CoordinatorCollector.RemoveItems(device);

      //Remove mac from DeviceManager
      UnRegisterWithDeviceManager(device);

      // The encoder's cameras are deleted from the data store one by one before EncoderDelete, and
      // the list is cleared only afterwards because the loop reads it.
      if (device is EvsaNia.Encoder)
      {
        // remove from map
        EvsaNia.Encoder encoder = device as EvsaNia.Encoder;
        // The encoder is removed from the map, the logical view, the people count view and the
        // parking zones before its records are deleted.
        Builder.CoordinatorMap.Device_Delete(encoder);
        Builder.CoordinatorNavigator.LogicalViewDeleteDevice(encoder);
        Builder.CoordinatorNavigator.PeopleCountViewDeleteDevice(encoder);
        Builder.CoordinatorNavigator.ParkingZoneDeleteDevice(encoder);


        // event monitor update
        UpdateEventMonitorCountOnDeviceDelete(device);

        // delete config settings of cameras
        foreach (EvsaNia.Camera camera in encoder.Cameras)
          Builder.CoordinatorDataStore.CameraDelete(camera);

        // delete device from HAL object list
        Builder.CoordinatorHal.EncoderDelete(encoder);

        // clear the camera objects to the Navigator will not find them (and delete the panel/tile)
        encoder.Cameras.Clear();

        // update the window title
        Builder.CoordinatorDataStore.DeviceUpdate(encoder.ParentDevice);
      }
      else if (device is EvsaNia.CameraPanoramic)
      {
        // remove from map
        EvsaNia.CameraPanoramic pano = device as EvsaNia.CameraPanoramic;
        // Each camera in the panoramic branch has its video tasks cancelled, its viewer closed and
        // its collector items removed before its settings are deleted. All of this must run before
        // Cameras.Clear empties the list the loop walks.
        Builder.CoordinatorMap.Device_Delete(pano);
        Builder.CoordinatorNavigator.LogicalViewDeleteDevice(pano);
        Builder.CoordinatorNavigator.PeopleCountViewDeleteDevice(pano);
        Builder.CoordinatorNavigator.ParkingZoneDeleteDevice(pano);

        // event monitor update
        UpdateEventMonitorCountOnDeviceDelete(device);

        // delete all tasks for these cameras
        foreach (Camera camera in pano.Cameras)
        {
          Builder.CoordinatorTasks.VideoTasksCancel(camera);
          Builder.CoordinatorViewer.CameraClose(camera);
          Builder.CoordinatorCollector.RemoveItems(camera);
          // delete config settings of cameras
          Builder.CoordinatorDataStore.CameraDelete(camera);
        }

        // delete device from HAL object list
        Builder.CoordinatorHal.CameraPanoramicDelete(pano);

        // clear the camera objects to the Navigator will not find them (and delete the panel/tile)
        pano.Cameras.Clear();
        // Detaching from the parent's PanoramicCameras means later walks of the parent, such as
        // DeviceCheckRecordingStatus, GetCameraByNumber and UnRegisterWithDeviceManager, no longer
        // reach it. The parent is then saved.
        pano.ParentDevice.PanoramicCameras.Remove(pano);

        // update the window title
        Builder.CoordinatorDataStore.DeviceUpdate(pano.ParentDevice);
      }
      else if (device is EvsaNia.CameraMultiViewer)
      {
        // remove from map
        EvsaNia.CameraMultiViewer multicamera = device as EvsaNia.CameraMultiViewer;
        // Follows the same steps as the panoramic branch, but deletes through
        // CameraMultiImageDelete and detaches from the parent's MultiViewCameras.
        Builder.CoordinatorMap.Device_Delete(multicamera);
        Builder.CoordinatorNavigator.LogicalViewDeleteDevice(multicamera);
        Builder.CoordinatorNavigator.PeopleCountViewDeleteDevice(multicamera);
        Builder.CoordinatorNavigator.ParkingZoneDeleteDevice(multicamera);

        // event monitor update
        UpdateEventMonitorCountOnDeviceDelete(device);

        // delete all tasks for these cameras
        foreach (Camera camera in multicamera.Cameras)
        {
          Builder.CoordinatorTasks.VideoTasksCancel(camera);
          Builder.CoordinatorViewer.CameraClose(camera);
          Builder.CoordinatorCollector.RemoveItems(camera);
          // delete config settings of cameras
          Builder.CoordinatorDataStore.CameraDelete(camera);
        }

        // delete device from HAL object list
        Builder.CoordinatorHal.CameraMultiImageDelete(multicamera);

        // clear the camera objects to the Navigator will not find them (and delete the panel/tile)
        multicamera.Cameras.Clear();
        multicamera.ParentDevice.MultiViewCameras.Remove(multicamera);

        // update the window title
        Builder.CoordinatorDataStore.DeviceUpdate(multicamera.ParentDevice);
      }
      else if (device is EvsaNia.CameraThermal)
      {
        // remove from map
        EvsaNia.CameraThermal thermalcamera = device as EvsaNia.CameraThermal;
        // Follows the same steps as the panoramic branch, but deletes through CameraThermalDelete
        // and detaches from the parent's ThermalCameras.
        Builder.CoordinatorMap.Device_Delete(thermalcamera);

        
        Builder.CoordinatorNavigator.LogicalViewDeleteDevice(thermalcamera);
        Builder.CoordinatorNavigator.PeopleCountViewDeleteDevice(thermalcamera);
        Builder.CoordinatorNavigator.ParkingZoneDeleteDevice(thermalcamera);

        // event monitor update
        UpdateEventMonitorCountOnDeviceDelete(device);

        // delete all tasks for these cameras
        foreach (Camera camera in thermalcamera.Cameras)
        {
          Builder.CoordinatorTasks.VideoTasksCancel(camera);
          Builder.CoordinatorViewer.CameraClose(camera);
          Builder.CoordinatorCollector.RemoveItems(camera);
          // delete config settings of cameras
          Builder.CoordinatorDataStore.CameraDelete(camera);
        }

        // delete device from HAL object list
        Builder.CoordinatorHal.CameraThermalDelete(thermalcamera);

        // clear the camera objects to the Navigator will not find them (and delete the panel/tile)
        thermalcamera.Cameras.Clear();
        thermalcamera.ParentDevice.ThermalCameras.Remove(thermalcamera);

        // update the window title
        Builder.CoordinatorDataStore.DeviceUpdate(thermalcamera.ParentDevice);
      }
      else
      {
        // remove from map
        Builder.CoordinatorMap.Device_Delete(device);
        // For a top-level device, only the child camera lists are emptied before
        // DataStore.DeviceDelete; the encoder, panoramic, multi-view and thermal objects stay in
        // the device's lists.
        Builder.CoordinatorNavigator.LogicalViewDeleteDevice(device);
        Builder.CoordinatorNavigator.PeopleCountViewDeleteDevice(device);
        Builder.CoordinatorNavigator.ParkingZoneDeleteDevice(device);

        // event monitor update
        UpdateEventMonitorCountOnDeviceDelete(device);

        // delete all tasks for these cameras
        foreach (Encoder encoder in device.Encoders)
          encoder.Cameras.Clear();
        foreach (CameraPanoramic pano in device.PanoramicCameras)
          pano.Cameras.Clear();
        foreach (CameraMultiViewer multicamera in device.MultiViewCameras)
          multicamera.Cameras.Clear();
        foreach (CameraThermal thermalcamera in device.ThermalCameras)
          thermalcamera.Cameras.Clear();

        // delete the device from the database
        Builder.CoordinatorDataStore.DeviceDelete(device);

        // disconnect the device
        Builder.CoordinatorHal.DisconnectSync(device);
      }

      // Notification polling is stopped only in standalone mode for devices that need polling, and
      // this runs after every branch, including after a top-level disconnect.
      if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode && device.Capabilities.RequiresNotificationPolling)
      {
        Builder.CoordinatorHal.NotificationStop(device);
      }
    }

    /// <summary>
    /// Remove mac from list stored in DeviceManager
    /// </summary>
    /// <param name="device"></param>
    private void UnRegisterWithDeviceManager(Device device)
    {
      // Everything below depends on the device having a MAC; without one, neither the device nor
      // any of its children is removed from the list. MACs are lowercased with colons changed to
      // hyphens before removal.
      if (!string.IsNullOrEmpty(device.MacAddress))
      {
        //remove from trunav.settings
        string macAddress = device.MacAddress.ToLower().Replace(':', '-');
        DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(macAddress);

        //remove IPCameraStdMjpeg
        foreach (Camera cam in device.Cameras)
        {
          // Only IP cameras are unregistered one by one; an IP camera without a MAC is matched by
          // address and port instead.
          if (cam.IsIpCamera)
          {
            if (string.IsNullOrEmpty(cam.MacAddress))
            {
              //attempt to remove from list by using address and port instead
              DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(cam.Address, cam.Port);
            }
            else
            {
              macAddress = cam.MacAddress.ToLower().Replace(':', '-');
              DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(macAddress);
            }
          }
        }

        //remove recorders
        foreach (Encoder dEncoder in device.Encoders)
        {
          // Each encoder, panoramic, multi-view and thermal child is unregistered by its own MAC
          // with the same normalization.
          macAddress = dEncoder.MacAddress.ToLower().Replace(':', '-');
          DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(macAddress);
        }
        //remove panoramic cameras
        foreach (CameraPanoramic pano in device.PanoramicCameras)
        {
          macAddress = pano.MacAddress.ToLower().Replace(':', '-');
          DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(macAddress);
        }
        //remove multiview cameras
        foreach (CameraMultiViewer multicamera in device.MultiViewCameras)
        {
          macAddress = multicamera.MacAddress.ToLower().Replace(':', '-');
          DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(macAddress);
        }
        //remove thermal cameras
        foreach (CameraThermal thermalcamera in device.ThermalCameras)
        {
          macAddress = thermalcamera.MacAddress.ToLower().Replace(':', '-');
          DeviceManager.Builder.CoordinatorDeviceManager.RemoveFromTruNavList(macAddress);
        }
      }
    }

    /// <summary>
    /// Recursively walks the device and all its child groups and calls EventMonitorCameraRemove
    /// once for each hot-tile camera. For example, a device with two hot-tile cameras plus an
    /// encoder with one gives three calls. Cameras whose Tag is not a CameraInfo are skipped.
    /// </summary>
    private void UpdateEventMonitorCountOnDeviceDelete(Device device)
    {
      foreach (Camera camera in device.Cameras)
      {
        CameraInfo cameraInfo = camera.Tag as CameraInfo;
        if (cameraInfo != null)
        {
          if (cameraInfo.IsHotTile)
          {
            Builder.CoordinatorViewer.EventMonitorCameraRemove();
          }
        }
      }

      foreach (Encoder encoder in device.Encoders)
      {
        UpdateEventMonitorCountOnDeviceDelete(encoder);
      }

      foreach (CameraPanoramic pano in device.PanoramicCameras)
      {
        UpdateEventMonitorCountOnDeviceDelete(pano);
      }

      foreach (CameraMultiViewer multicamera in device.MultiViewCameras)
      {
        UpdateEventMonitorCountOnDeviceDelete(multicamera);
      }

      foreach (CameraThermal thermalcamera in device.ThermalCameras)
      {
        UpdateEventMonitorCountOnDeviceDelete(thermalcamera);
      }

    }

    /// <summary>
    /// Used from Device delete.
    /// </summary>
    /// <param name="camera"></param>
    public void UpdateEventMonitorCountOnCameraDelete(Camera camera)
    {
      {
        // Does the single-camera form of the hot-tile check above: one EventMonitorCameraRemove
        // call if the camera's CameraInfo marks it as a hot tile, none otherwise.
        CameraInfo cameraInfo = camera.Tag as CameraInfo;
        if (cameraInfo != null)
        {
          if (cameraInfo.IsHotTile)
          {
            Builder.CoordinatorViewer.EventMonitorCameraRemove();
          }
        }
      }

    }

    /// <summary>
    /// The Visible check lets this be called from both the results callback and the error path
    /// without closing a form that is already hidden.
    /// </summary>
    public void FormWaitClose()
    {
      if (_formWaitRetrievingDiskAnalysis.Visible)
        _formWaitRetrievingDiskAnalysis.Close();
    }

    /// <summary>
    /// Keeps only one analysis window: any existing one is closed and the field cleared before a
    /// new run starts.
    /// </summary>
    public void Navigator_DeviceRunDiskAnalysis(TreeNode node, Device device)
    {
      // kill the current window
      if (_formDiskAnalysis != null)
      {
        _formDiskAnalysis.Close();
        _formDiskAnalysis = null;
      }

      //if live cameras are on and drvme cd,build , prompt user to switch off and proceed
      try
      {
          // If the user answers No, the method returns with the earlier analysis window already
          // closed and no new one requested.
          if (Builder.CoordinatorController.IsAnyVideoDrvmeCsCd(device))
          {
              //message popup
              string message = CoordinatorText.GetText(TextId.DiskAnalysis_ClientSwitchOffLiveVideosConfirmation);
              string caption = CoordinatorText.GetText(TextId.InformationMessage);
              if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                  DialogResult.Yes)
                  return;

              //kill  all the cameras that are open
              Builder.CoordinatorViewer.CamerasClose(device);
          }

          // Devices with camera analysis open directly through the disk analysis client. Others
          // send a retrieve request to HAL and then block in the modal wait form, which
          // CoordinatorHal_DiskAnalysisResultsRetrieved closes through FormWaitClose.
          if (device.Capabilities.CameraAnalysis)
          {
              Builder.CoordinatorDiskAnalysisClient.DiskAnalysisShow(device);
          }
          else
          {
              UseWaitCursor = true;
              Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DiskAnalysis_Retrieving));

              Builder.CoordinatorHal.DiskAnalysisRetrieve(device);
              _formWaitRetrievingDiskAnalysis.ShowDialog();
              _formWaitRetrievingDiskAnalysis.Update();
          }

      }
      catch (Exception ex)
      {
        // On failure a disconnected device is refreshed in both the tree and the data store, so
        // its offline state shows.
        if (!device.IsConnected)
        {
          _navigator.DeviceUpdate(device);
          Builder.CoordinatorDataStore.DeviceUpdate(device);
        }
        UseWaitCursor = false;
        CoordinatorLogging.LogError(CoordinatorText.ErrorRetrievingDiskAnalysisContents, ex);
        Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.DiskAnalysis_Error));
        FormWaitClose();
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// The wait form is closed first so the modal ShowDialog in Navigator_DeviceRunDiskAnalysis
    /// returns whatever the outcome.
    /// </summary>
    public void CoordinatorHal_DiskAnalysisResultsRetrieved(Device device, List<SearchResult> results)
    {
      FormWaitClose();

      // exit if this device does not exist
      if (Builder.CoordinatorDataStore.GetDevice(device.Id) == null || results.Count == 0)
      {
        UseWaitCursor = false;
        Builder.FormMain.ShowStatusMessage(string.Empty);
        return;
      }

      Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.DiskAnalysis_Generating));

      try
      {
        // The as cast gives null when the returned UI is not a FormDiskAnalysis, and the null
        // check below handles that. The finally block resets the cursor and status on both the
        // normal and the exception path.
        _formDiskAnalysis = Builder.CoordinatorHal.DiskAnalysisGetUi(device, results) as FormDiskAnalysis;
      }
      catch (Exception ex)
      {
        CoordinatorLogging.LogError(CoordinatorText.ErrorDisplayingDiskAnalysis, ex);
        MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.DiskAnalysis_NotAvailable), device.Title), CoordinatorText.GetText(TextId.WindowTitleDefault));
        return;
      }
      finally
      {
        UseWaitCursor = false;
        Builder.FormMain.ShowStatusMessage(string.Empty);
      }

      if (_formDiskAnalysis == null)
      {
        MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.DiskAnalysis_NotAvailable), device.Title), CoordinatorText.GetText(TextId.WindowTitleDefault));
        return;
      }

      _formDiskAnalysis.Icon = Builder.FormMain.Icon;
      _formDiskAnalysis.Owner = Builder.FormMain;
      // FormClosed clears the field so the next run does not close a form that is already gone;
      // double-clicked tracks open playback for those cameras.
      _formDiskAnalysis.FormClosed += new FormClosedEventHandler(FormDiskAnalysis_FormClosed);
      _formDiskAnalysis.TracksDoubleClicked += new FormDiskAnalysis.DateTimeCameraNumbersHandler(OpenCamerasForPlayback);
      _formDiskAnalysis.Show();
    }

    /// <summary>
    /// Collects cameras in two passes: first the device itself and its panoramic, multi-view and
    /// thermal children, then each encoder for every number. Numbers with no match are skipped, and
    /// a number found on both the device and an encoder adds both cameras. For example, numbers 1
    /// and 3, with camera 1 on the device and camera 3 on an encoder, give two cameras.
    /// </summary>
    public void OpenCamerasForPlayback(Device device, DateTime startTime, List<int> cameraNumbers)
    {
      List<Camera> cameras = new List<Camera>();
      foreach (int cameraNumber in cameraNumbers)
      {
        Camera camera = GetCameraByNumber(device, cameraNumber);
        if (camera != null)
        {
          cameras.Add(camera);
        }

      }
      foreach (int cameraNumber in cameraNumbers)
      {
        foreach (Encoder encoder in device.Encoders)
        {
          Camera camera = GetCameraByNumber(encoder, cameraNumber);
          if (camera != null)
          {
            cameras.Add(camera);
          }
        }
      }

      try
      {
        // open up these cameras
        Builder.CoordinatorViewer.CamerasOpenPlayback(cameras, startTime);
      }
      catch (Exception ex)
      {
        // A playback failure is logged and the cursor and status are reset; it is not rethrown or
        // shown to the user.
        CoordinatorLogging.LogError(CoordinatorText.ErrorOpeningCamerasDownloadPlayback, ex);
        Builder.FormMain.Cursor = Cursors.Default;
        Builder.FormMain.ShowStatusMessage(Text.Ready);
      }
    }

    /// <summary>
    /// The device's own cameras match on Number, while panoramic, multi-view and thermal cameras
    /// match on Slot. The first match in that search order wins, and null means no camera matched.
    /// </summary>
    private Camera GetCameraByNumber(Device device, int cameraNumber)
    {
      foreach (Camera camera in device.Cameras)
      {
        if (camera.Number == cameraNumber)
        {
          return camera;
        }
      }
      //check pano
      foreach (CameraPanoramic pano in device.PanoramicCameras)
      {
        foreach (Camera camera in pano.Cameras)
        {
          if (camera.Slot == cameraNumber)
          {
            return camera;
          }
        }
      }
      //check multicamera
      foreach (CameraMultiViewer multicamera in device.MultiViewCameras)
      {
        foreach (Camera camera in multicamera.Cameras)
        {
          if (camera.Slot == cameraNumber)
          {
            return camera;
          }
        }
      }
      // thermalcamera
      foreach (CameraThermal thermalcamera in device.ThermalCameras)
      {
        foreach (Camera camera in thermalcamera.Cameras)
        {
          if (camera.Slot == cameraNumber)
          {
            return camera;
          }
        }
      }
      //return null
      return null;
    }

    private void FormDiskAnalysis_FormClosed(object sender, FormClosedEventArgs e)
    {
      _formDiskAnalysis = null;
    }

    /// <summary>
    /// The moved device is saved first, then permissions are reapplied across all folders, devices
    /// and cameras for every user.
    /// </summary>
    public void Navigator_DeviceMoved(TreeNode node, Device device)
    {
      // make sure these people can see the device
      Builder.CoordinatorDataStore.DeviceUpdate(device);

      // make sure all folder permissions are used across all users
      Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
    }

    private void HideDiskAnalysis(Device device)
    {
      Builder.CoordinatorDiskAnalysisClient.DiskAnalysisHide(device);
    }

    /// <summary>
    /// Each search window is closed only when it shows this device, compared by Id, so searches on
    /// other devices stay open.
    /// </summary>
    public void HideSearch(Device device)
    {
      if ((Builder.FormCameraSearch != null) &&
           (Builder.FormCameraSearch.Device != null) &&
          (Builder.FormCameraSearch.Device.Id == device.Id))
        Builder.FormCameraSearch.Close();

      //Delete the thumbnail search for the current device
      if ((Builder.CoordinatorCameraThumbnailSearch.IsFormThumbnailSearchVisible) &&
        (Builder.CoordinatorCameraThumbnailSearch.ThumbnailCamera != null) &&
        (Builder.CoordinatorCameraThumbnailSearch.ThumbnailCamera.Device.Id == device.Id))
      {
        Builder.CoordinatorCameraThumbnailSearch.FormThumbnailSearchClose();
      }
    }

    /// <summary>
    /// Closes the device's views before the upload. Non-encoder devices are marked disconnected,
    /// while encoders keep their connection state, and DeviceUpdate then refreshes the device.
    /// </summary>
    public void CoordinatorTasks_FirmwareUploadStarted(Device device)
    {
      Builder.StatusBar.Message = CoordinatorText.GetText(TextId.MessageBoardsUploading);

      Builder.CoordinatorNavigator.HideDiskAnalysis(device);
      Builder.CoordinatorNavigator.HideSearch(device);
      Builder.CoordinatorViewer.CamerasClose(device);
      if (!(device is Encoder))
        device.IsConnected = false;
      DeviceUpdate(device);
    }

    public void FirmwareTaskFinish(Device device)
    {
      Builder.StatusBar.Message = string.Empty;
    }

    public void BulkConfigurationUploadFinish(Device device)
    {
      DeviceUpdate(device);
    }

    /// <summary>
    /// Acts only on disconnected devices. An encoder is marked connected again and returns without
    /// refreshing the tree or the data store.
    /// </summary>
    public void DeviceUpdateForReboot(Device device)
    {
      if (device.IsConnected)
        return;

      HideDiskAnalysis(device);
      HideSearch(device);

      if (device is Encoder)
      {
        // THIS LINE IS ESSENTIAL FOR FC ENCODER REBOOT TO WORK AS EXPECTED.
        device.IsConnected = true;
        return;
      }

      _navigator.DeviceUpdate(device);
      Builder.CoordinatorDataStore.DeviceUpdate(device);
    }

    /// <summary>
    /// Skips connected devices and encoders. Any other device has its windows and cameras closed
    /// and its leases deleted before the tree and data store are refreshed.
    /// </summary>
    public void DeviceUpdateOffline(Device device)
    {
      if (device.IsConnected)
        return;

      // Don't do this for Encoders, they are not really allowed to go offline, and DeferredReconnect will bring it back online
      if (device is Encoder)
        return;

      // hide disk analysis
      HideDiskAnalysis(device);

      // hide search
      HideSearch(device);

      // close all cameras that are open
      Builder.CoordinatorViewer.CamerasClose(device);

      // Delete acquired leases
      Builder.CoordinatorLeases.LeaseDeviceDelete(device);

      _navigator.DeviceUpdate(device);
      Builder.CoordinatorDataStore.DeviceUpdate(device);
    }
  }
}
