namespace FenvoBex.TruNav.Client {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using EvsaNia;
    using FenvoBex.TruNav.Common;

    /// <summary>
    /// Coordinates the creation and queuing of video export tasks.
    /// </summary>
    public class CoordinatorExportVideo
    {
        /// <summary>
        /// Member data
        /// </summary>
        private bool _isCameraExport;

        /// <summary>
        /// Gets or sets a value indicating whether is camera export.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is camera export; otherwise, <c>false</c>.
        /// </value>
        public bool IsCameraExport
        {
            get { return _isCameraExport; }
            set { _isCameraExport = value; }
        }

        /// <summary>
        /// Performs the export video for windows.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="startDateTime">The start date time.</param>
        /// <param name="endDateTime">The end date time.</param>
        /// <param name="showForm">if set to <c>true</c> [show form].</param>
        public void DoExportVideo(
            Device device,
            List<Camera> selectedCameras,
            DateTime startDateTime,
            DateTime endDateTime,
            bool showForm)
        {
            //Check authorization level to export
            if (!Builder.CoordinatorController.IsVideoExportRequiredLevel2Auth())
            {
                return;
            }

            //Create video export tasks
            var videoExportList = showForm ?
                this.CreateExportVideoTasksOnForm(device, selectedCameras, startDateTime, endDateTime) :
                this.CreateExportVideoTasks(selectedCameras, startDateTime, endDateTime);

            // Null means the user declined, the range was empty or task creation failed. An empty
            // list is not null and still passes through AddTasksToPanel, which creates the folder
            // but adds no tasks.
            if (videoExportList == null)
            {
                return;
            }

            this.AddTasksToPanel(videoExportList);
        }

        /// <summary>
        /// Creates the export video task via the export form tool.
        /// </summary>
        /// <returns></returns>
        private List<ScheduledTaskVideoExport> CreateExportVideoTasksOnForm(
                Device device,
                List<Camera> selectedCameras,
                DateTime startDateTime,
                DateTime endDateTime)
        {
            // Any failure while the dialog is open or tasks are built is logged and shown in the
            // status bar, and null is returned, so DoExportVideo queues nothing.
            try
            {
                // Create dialog to get export parameters
                using (FormExportVideo frm = new FormExportVideo(startDateTime, endDateTime))
                {
                    frm.Device = device;
                    frm.SelectedCameras = selectedCameras;
                    if (frm.ShowDialog(Builder.FormMain) != DialogResult.OK)
                    {
                        // A cancelled dialog returns null, which DoExportVideo treats as "nothing
                        // to export".
                        return null;
                    }

                    // Single-playback recorders: the export needs the one playback connection, so
                    // each camera with open videos asks the user first. Answering No cancels the
                    // whole export and queues nothing.
                    if (device.Capabilities.MaxPlaybackConnectionsPerDevice <= 1)
                    {
                        //If the device supports only one video playback connection, then check whether there are any live streams being viewed or playing back
                        foreach (Camera camera in device.Cameras)
                        {
                            // Cameras with no open videos hold no connection and need no prompt.
                            if (camera.Videos.Count == 0)
                            {
                                continue;
                            }

                            string onlyOnePlaybackStreamSupported = CoordinatorText.GetText(TextId.OnlyOnePlaybackStreamSupported);
                            string title = CoordinatorText.GetText(TextId.CloseLiveStreamTitle);
                            if (MessageBox.Show(
                                        onlyOnePlaybackStreamSupported,
                                        title,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) != DialogResult.Yes)
                            {
                                return null;
                            }

                            // This closes every stream on the device, not just this camera's, so
                            // later cameras usually have no videos left and the question is not
                            // asked again.
                            Builder.CoordinatorViewer.CamerasClose(device);
                        }
                    }

                    // The same call runs again in AddTasksToPanel, so on the form path it happens
                    // twice.
                    Builder.CoordinatorCollector.ExportStandalonePlayer();
                    return frm.CreateExportVideoTasks();
                }
            }
            catch (Exception ex)
            {
                string error = string.Format(Messages.PropertiesResources.ErrorMessageUserWarning, ex.Message);
                CoordinatorLogging.LogError(ex);
                Builder.FormMain.ShowStatusMessageError(error);
            }

            return null;
        }

        /// <summary>
        /// Creates the export video tasks.
        /// </summary>
        /// <param name="startDateTime">The start date time.</param>
        /// <param name="endDateTime">The end date time.</param>
        /// <param name="selectedCameras">List of cameras to export video for.</param>
        /// <returns></returns>
        private List<ScheduledTaskVideoExport> CreateExportVideoTasks(
                    List<Camera> selectedCameras,
                    DateTime startDateTime,
                    DateTime endDateTime)
        {
            //Validate date range
            if (startDateTime.Equals(endDateTime))
            {
                // Equal start and end times would give a zero-length clip. Only equality is
                // rejected here, so an end before the start still passes.
                return null;
            }

            //Add new export video tasks
            List<ScheduledTaskVideoExport> videoExportList = new List<ScheduledTaskVideoExport>();
            // One task per camera, in list order. A null selectedCameras list throws here, and no
            // handler catches it.
            foreach (Camera camera in selectedCameras)
            {
                ScheduledTaskVideoExport exportVideo = this.CreateExportVideoTask(camera, startDateTime, endDateTime);
                videoExportList.Add(exportVideo);
            }

            return videoExportList;
        }

        /// <summary>
        /// Creates the export video task.
        /// </summary>
        /// <param name="camera">The camera to create task for.</param>
        /// <param name="startDateTime">The start date time.</param>
        /// <param name="endDateTime">The end date time.</param>
        /// <returns></returns>
        private ScheduledTaskVideoExport CreateExportVideoTask(Camera camera, DateTime startDateTime, DateTime endDateTime)
        {
            ScheduledTaskVideoExport task = new ScheduledTaskVideoExport();
            // Tasks are stamped to run now, and RemoveTaskWhenCompleted is false, so finished
            // exports stay visible in the panel.
            task.ScheduledTime = DateTime.Now;
            task.RemoveTaskWhenCompleted = false;
          
            // Dewarp-enabled cameras are exported through a VideoView carrying the camera's mount
            // type, so the export can apply the same dewarp as the viewer. Other cameras export
            // raw Video.
            if (Builder.CoordinatorViewer.IsDewarpEnabled(camera))
            {
                var camView = new VideoView(camera);
                camView.MountType = Builder.CoordinatorViewer.MountTypeGet(camera);
                task.Video = camView;
            }
            else
            {
                task.Video = new Video(camera);
            }

            task.StartDateTime = startDateTime;
            task.EndDateTime = endDateTime;
            task.CanCancelWhileInProgress = true;
            task.Type = ScheduledTaskTypeEnum.VideoExport;
            // The file name takes its title from the current time, not from startDateTime. Tasks
            // for one camera built at the same moment can therefore get the same path.
            string fileName = this.GetVideoFileNameWithExtension(camera, DateTime.Now);
            // The path is fixed against ExportFolder at build time. The folder itself is created
            // later in AddTasksToPanel.
            task.OutputFilepath = Path.Combine(Builder.CollectorPanel.ExportFolder, fileName);

            return task;
        }

        /// <summary>
        /// Gets file name for video export.
        /// </summary>
        /// <param name="camera">The camera.</param>
        /// <param name="startTime">The start time.</param>
        /// <returns></returns>
        private string GetVideoFileNameWithExtension(Camera camera, DateTime startTime)
        {
            string exportVideoExtension = Builder.CoordinatorSettings.VideoExtensionRetrieve();

            return string.Format(
                Messages.FileNamesResources.FilenameExportVideoFormat,
                Builder.CoordinatorCollector.GetCollectorItemTitle(camera, DateTime.Now),
                exportVideoExtension);
        }

        /// <summary>
        /// Gets all of the cameras linked to this device.
        /// </summary>
        public List<Camera> GetDeviceCameras(Device device)
        {
            List<Camera> cameras = new List<Camera>();
            try
            {
                foreach (Camera camera in device.Cameras)
                {
                    // Virtual streams and hidden cameras are left out for direct and encoder
                    // cameras.
                    if (!camera.IsVirtualStream && camera.IsVisible)
                    {
                        cameras.Add(camera);
                    }
                }

                foreach (Encoder encoder in device.Encoders)
                {
                    foreach (Camera camera in encoder.Cameras)
                    {
                        if (!camera.IsVirtualStream && camera.IsVisible)
                        {
                            cameras.Add(camera);
                        }
                    }
                }

                foreach (CameraPanoramic camera in device.PanoramicCameras)
                {
                    foreach (Camera subcamera in camera.Cameras)
                    {
                        // Panoramic and multi-view sub-cameras are filtered only on visibility;
                        // IsVirtualStream is not checked for them.
                        if (!subcamera.IsVisible)
                            continue;

                        cameras.Add(subcamera);
                    }
                }

                foreach (CameraMultiViewer camera in device.MultiViewCameras)
                {
                    foreach (Camera subcamera in camera.Cameras)
                    {
                        if (!subcamera.IsVisible)
                            continue;

                        cameras.Add(subcamera);
                    }
                }
            }
            catch (Exception ex)
            {
                string error = string.Format(Messages.PropertiesResources.ErrorMessageUserWarning, ex.Message);
                CoordinatorLogging.LogError(ex);
                Builder.FormMain.ShowStatusMessageError(error);
            }

            // On an exception the cameras gathered so far are still returned, so the caller may
            // get a partial list rather than an error.
            return cameras;
        }

        /// <summary>
        /// Adds the export video tasks to the export panel.
        /// </summary>
        /// <param name="videoExportList">The video export list.</param>
        private void AddTasksToPanel(List<ScheduledTaskVideoExport> videoExportList)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The folder must exist before tasks run. If creating it fails, that is only
                // reported and queuing still goes ahead.
                this.CreateExportFolder();
                Builder.CoordinatorCollector.ExportStandalonePlayer();
                int counter = 0;
                foreach (ScheduledTaskVideoExport task in videoExportList)
                {
                    counter++;
                    // The progress text is 1-based: for 3 tasks it shows 1 of 3, 2 of 3, 3 of 3.
                    Builder.FormMain.ShowStatusMessage(string.Format(CoordinatorText.GetText(TextId.ExportingVideoMultiple), counter.ToString(), videoExportList.Count));

                    // Add task to task panel
                    task.UserId = Builder.CoordinatorDataStore.CurrentUser.Id;
                    task.MachineId = Builder.CoordinatorDataStore.Settings.Machine.Id;
                    task.MachineName = Environment.MachineName;
                    // Tasks scheduled over days show the enum name as status text; other tasks get
                    // the localized Pending text.
                    if (task.IsScheduledDays)
                    {
                        task.Status = ScheduledTaskStatusEnum.ScheduledOverTime;
                        task.StatusMessage = ScheduledTaskStatusEnum.ScheduledOverTime.ToString();
                    }
                    else
                    {
                        task.Status = ScheduledTaskStatusEnum.Pending;
                        task.StatusMessage = CoordinatorText.GetText(TextId.Pending);
                    }

                    // Progress fields are reset so each task enters the queue at zero, whatever
                    // its builder set.
                    task.StreamNumber = 0;
                    task.ExportProgress = 0;
                    task.SourceName = string.Empty;
                    task.SourceFps = 0f;
                    task.CanCancelWhileInProgress = true;

                    Builder.CoordinatorTasks.AddTask(task);
                }

                // Clears the progress text once every task has been added. If AddTask throws, this
                // line is skipped.
                Builder.FormMain.ShowStatusMessage(string.Empty);
            }
            catch (Exception ex)
            {
                // The exception is rethrown to DoExportVideo's caller, but finally still restores
                // the cursor.
                throw ex;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Creates the export folder.
        /// </summary>
        private void CreateExportFolder()
        {
            string folder = Builder.CollectorPanel.ExportFolder;

            try
            {
                // An existing folder is kept as is; only a missing one is created.
                if (Directory.Exists(folder))
                {
                    return;
                }

                Directory.CreateDirectory(folder);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.ErrorCreatingExportFolder));
            }
        }
    }
}
