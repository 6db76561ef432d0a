/*
 * Runs scheduled tasks one at a time on a background worker: video export, firmware upload, bulk
 * device configuration, and database backup and restore. It also exposes the UI commands that add,
 * edit, cancel, remove and export those tasks. The worker polls the data store's task list about
 * once a second. When no task is current, it takes the first pending task that is due, marks it in
 * progress, stores it in _currentTask and hands it to the hardware facade. Progress, completion
 * and failure come back through facade events. These update the stored task, write audit history
 * and clear _currentTask so the worker can start the next task. Recurring exports are split into
 * one-hour regular export tasks and then moved to their next allowed day. Database restore runs
 * through a modal dialog flow that ends by restarting the application.
 */
namespace FenvoBex.TruNav.Client
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;
    using EvsaNia;
    using FenvoBex.TruNav.Common;
    using Encoder = EvsaNia.Encoder;

    /// <summary>
    /// Only one task is ever active: _currentTask. Every start path sets it, and every success,
    /// failure or cancel path clears it. The worker loop waits while it is set, so the order of
    /// these assignments decides when the next queued task can start.
    /// </summary>
    public class CoordinatorTasks
    {

        #region events
        /// <summary>
        /// Signature shared by the public event and by FireFirmwareUploadStarted.
        /// FireFirmwareUploadStarted wraps itself in this delegate type to re-enter on the UI
        /// thread through Invoke.
        /// </summary>
        public delegate void DeviceHandler(Device device);
        /// <summary>
        /// Raised on the main form's thread just before a firmware upload is handed to the facade,
        /// so subscribers can touch UI controls directly.
        /// </summary>
        public event DeviceHandler FirmwareUploadStarted;
        #endregion events

        #region fields
        /// <summary>
        /// 2^30 bytes. Byte counts are divided by this with integer division, so the result is
        /// truncated to whole gigabytes. For example, 1,610,612,736 bytes (1.5 GB) becomes 1.
        /// </summary>
        private const long GigaByte = 1073741824;

        /// <summary>
        /// Set to true only after a restore has succeeded, immediately before the application shuts
        /// down and restarts.
        /// </summary>
        public bool _isDatabaseRestore;
        /// <summary>
        /// The dialogs below are created on first use and then kept for the lifetime of this
        /// object. Their button handlers are attached only at creation, so reopening a dialog does
        /// not add duplicate handlers.
        /// </summary>
        private FormTaskDatabaseBackup _formServerDatabaseBackup;
        private FormTaskDatabaseRestore _formServerDatabaseRestore;
        private FormTaskExportSettings _formServerTasksExportLogSettings;
        /// <summary>
        /// Runs TaskWorker_DoWork. Cancellation support lets Stop end the polling loop through
        /// CancelAsync.
        /// </summary>
        private BackgroundWorker _taskWorker;
        /// <summary>
        /// Facade that carries out device and video work. Its events, wired in the constructor,
        /// drive every status change of the current task.
        /// </summary>
        private HalFacade _hal;
        /// <summary>
        /// Task currently handed to the facade. While it is non-null the worker does not start
        /// another task. Facade event handlers read it to decide which task a progress, success or
        /// failure report belongs to.
        /// </summary>
        private ScheduledTask _currentTask;
        /// <summary>
        /// Estimated size of the most recent recurring run in whole gigabytes, compared against
        /// free disk space in GetNexScheduleTask.
        /// </summary>
        private long videoSizeInGb;
        /// <summary>
        /// Timestamp format for the CSV task export. Times equal to DateTime.MinValue are written
        /// as empty fields instead.
        /// </summary>
        private readonly string _dateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        #endregion fields

        #region ctor

        /// <summary>
        /// The constructor only wires events. The worker does not run until InitTaskList or AddTask
        /// is called.
        /// </summary>
        public CoordinatorTasks()
        {
            // BackgroundWorker raises DoWork on a thread-pool thread, so the whole polling loop
            // and every StartTask call run off the UI thread.
            _taskWorker = new BackgroundWorker();
            _taskWorker.WorkerSupportsCancellation = true;
            _taskWorker.DoWork += new DoWorkEventHandler(TaskWorker_DoWork);
            // setup hal
            _hal = new HalFacade();
            // Facade exceptions are logged and also fail whatever task is current.
            _hal.Exception += new HalFacade.ExceptionHandler(Hal_Exception);
            _hal.LogWarning += new HalFacade.StringHandler(Hal_LogWarning);
            _hal.LogInfo += new HalFacade.StringHandler(Hal_LogInfo);
            // Bulk configuration reports its start and finish through these two events rather than
            // through a return value.
            _hal.ConfigurationDeviceChanging += new HalFacade.DeviceHandler(_hal_ConfigurationDeviceChanging);
            _hal.ConfigurationDeviceChanged += new HalFacade.DeviceHandler(_hal_ConfigurationDeviceChanged);
            // Firmware upload completion and progress arrive here; FirmwareUploaded marks the
            // current task successful.
            _hal.FirmwareUploaded += new HalFacade.FirmwareUploadedHandler(_hal_FirmwareUploaded);
            _hal.FirmwareUploading += new HalFacade.FirmwareUploadingHandler(_hal_FirmwareUploading);
            // Video export progress reaching 100 is what completes a video export task.
            _hal.ExportProgress += new HalFacade.ProgressHandler(_hal_ExportProgress);
            // The export-failed event and the abort-completed event are separate signals from the
            // device driver. Only the VideoExport and VideoExportAbort commands are acted on by
            // the handlers below.
            _hal.CommandVideoFailed += new DeviceDriver.CommandVideoFailedHandler(_hal_CommandVideoFailed);
            _hal.CommandVideoCompleted += new DeviceDriver.CommandVideoCompletedHandler(_hal_CommandVideoCompleted);
        }
        #endregion ctor

        #region method

        /// <summary>
        /// Called when the facade finishes a command. Only an abort that completes for the camera
        /// of the current export task marks that task cancelled and frees the worker.
        /// </summary>
        private void _hal_CommandVideoCompleted(Video video, Command commandType)
        {
            // With no current task there is nothing to cancel, so a late abort confirmation is
            // ignored.
            if (_currentTask == null)
                return;

            // The inner if belongs to this outer if. The current task is assumed to be a video
            // export when the abort's camera is compared against it.
            if (commandType == Command.VideoExportAbort)
                if ((_currentTask as ScheduledTaskVideoExport).Video.Camera.Id == video.Camera.Id)
                    UpdateCanceledTask(_currentTask);
        }


        /// <summary>
        /// Initializes the tasks list.
        /// </summary>
        public void InitTaskList()
        {
            // Failures to start the worker are only logged; the caller sees no exception.
            try
            {
                // RunWorkerAsync throws InvalidOperationException if the worker is already
                // running, so an active loop is left alone.
                if (_taskWorker.IsBusy)
                    return;

                _taskWorker.RunWorkerAsync();
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(exception);
            }
        }

        /// <summary>
        /// Adds the task.
        /// </summary>
        /// <param name="task">The task.</param>
        public void AddTask(ScheduledTask task)
        {
            try
            {
                // The task is stored before the worker is started. A loop that is already running
                // finds it on its next poll without being restarted.
                Builder.CoordinatorDataStore.ScheduledTaskAdd(task);

                if (_taskWorker.IsBusy)
                    return;

                _taskWorker.RunWorkerAsync();
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(exception);
            }
        }

        /// <summary>
        /// Cancels the task.
        /// </summary>
        /// <param name="task">The task.</param>
        public void CancelTask(ScheduledTask task)
        {
            try
            {
                // Only tasks already in progress are aborted here. A pending task passed to this
                // method is left as it is; FormTasks_TaskCancel deletes those instead.
                if (task.Status == ScheduledTaskStatusEnum.InProgress)
                    AbortTask(task);
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(exception);
            }
        }

        /// <summary>
        /// Gets whether a task is currently being processed for a specified device
        /// </summary>
        /// <param name="device"/>
        /// <returns>True if a task is in progress for device</returns>
        public bool IsTaskInProgress(Device device)
        {
            // No running task means no device is busy.
            if (_currentTask == null)
                return false;

            // An encoder's tasks are recorded against its parent recorder, so an encoder is mapped
            // to that parent before comparing.
            Device parentDevice = device is Encoder ? ((Encoder)device).ParentDevice : device;
            // Only video export, firmware upload and bulk configuration tasks belong to a device.
            // A running database backup or restore falls through and reports false.
            switch (_currentTask.Type)
            {
                case ScheduledTaskTypeEnum.VideoExport:
                    // Devices are compared with ==, while HasTasksScheduled and RemoveAllTasks
                    // compare Id values.
                    return ((ScheduledTaskVideoExport)_currentTask).Video.Camera.Device == parentDevice;

                case ScheduledTaskTypeEnum.FirmwareUpload:
                    return ((ScheduledTaskFirmwareUpload)_currentTask).Device == parentDevice;

                case ScheduledTaskTypeEnum.BulkConfiguration:
                    return ((ScheduledTaskBulkConfiguration)_currentTask).Device == parentDevice;
            }

            return false;
        }

        /// <summary>
        /// Checks to see if there are tasks and the state of those tasks for a specified device.
        /// returns true if there a tasks scheduled for the requested device
        /// </summary>
        /// <param name="device"/>
        /// <returns>true if there are tasks else false</returns>
        public bool HasTasksScheduled(Device device)
        {
            // The parameter is replaced by the parent recorder for encoders, so the Id comparisons
            // below match tasks stored against the recorder.
            device = device is Encoder ? ((Encoder)device).ParentDevice : device;

            foreach (ScheduledTask task in Builder.CoordinatorDataStore.ScheduledTasks)
            {
                // Only tasks still waiting (Pending or Scheduled) count. A running task is
                // reported by IsTaskInProgress, and finished ones are ignored.
                if (task.Status != ScheduledTaskStatusEnum.Pending && task.Status != ScheduledTaskStatusEnum.Scheduled)
                    continue;

                // Database backup and restore tasks have no device and fall through the switch
                // without matching.
                switch (task.Type)
                {
                    case ScheduledTaskTypeEnum.VideoExport:
                    case ScheduledTaskTypeEnum.VideoExportRecurring:
                        {
                            var taskVideoExport = (ScheduledTaskVideoExport)task;
                            // A video task without a camera is skipped, and the search goes on to
                            // later tasks.
                            if (taskVideoExport.Video.Camera == null)
                                break;

                            if (taskVideoExport.Video.Camera.Device.Id == device.Id)
                                return true;
                            break;
                        }

                    case ScheduledTaskTypeEnum.FirmwareUpload:
                        // The first matching waiting task ends the search with true. The order of
                        // tasks in the store does not affect the answer.
                        if (((ScheduledTaskFirmwareUpload)task).Device.Id == device.Id)
                            return true;
                        break;

                    case ScheduledTaskTypeEnum.BulkConfiguration:
                        if (((ScheduledTaskBulkConfiguration)task).Device.Id == device.Id)
                            return true;
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Used to remove all tasks associated with a specified device.
        /// </summary>
        /// <param name="device"/>
        public void RemoveAllTasks(Device device)
        {
            // Ids are collected during the loop and deleted afterwards, which keeps the deletes
            // out of the enumeration of ScheduledTasks.
            var taskIds = new List<int>();
            // Encoders resolve to their parent, so removing an encoder's tasks removes every task
            // stored against its recorder.
            Device parentDevice = device is Encoder ? ((Encoder)device).ParentDevice : device;
            foreach (ScheduledTask task in Builder.CoordinatorDataStore.ScheduledTasks)
            {
                // Pending, Scheduled and Completed tasks are removed. In-progress, failed,
                // successful and cancelled tasks are left in the store.
                if (task.Status != ScheduledTaskStatusEnum.Pending && task.Status != ScheduledTaskStatusEnum.Scheduled && task.Status != ScheduledTaskStatusEnum.Completed)
                    continue;

                // Inside this switch, continue moves to the next task. The video and firmware
                // cases finish on their own; only BulkConfiguration breaks out to reach the check
                // after the switch.
                switch (task.Type)
                {
                    case ScheduledTaskTypeEnum.VideoExport:
                    case ScheduledTaskTypeEnum.VideoExportRecurring:
                        {
                            // Both one-off and recurring video exports are matched through their
                            // camera's device Id.
                            if (((ScheduledTaskVideoExport)task).Video.Camera.Device.Id != parentDevice.Id)
                                continue;

                            taskIds.Add(task.Id);
                            continue;
                        }

                    case ScheduledTaskTypeEnum.FirmwareUpload:
                        if (((ScheduledTaskFirmwareUpload)task).Device.Id != parentDevice.Id)
                            continue;

                        taskIds.Add(task.Id);
                        continue;

                    case ScheduledTaskTypeEnum.BulkConfiguration:
                        break;

                    default:
                        // Other task types, such as database backup and restore, are never removed
                        // by device.
                        continue;
                }

                // Reached only for BulkConfiguration tasks, because every other case has already
                // continued.
                if (((ScheduledTaskBulkConfiguration)task).Device.Id == parentDevice.Id)
                    taskIds.Add(task.Id);
            }

            // Deletion by Id happens only after the full scan has finished.
            foreach (int taskId in taskIds)
            {
                Builder.CoordinatorDataStore.ScheduledTaskDelete(taskId);
            }
        }
        /// <summary>
        /// Used to remove all tasks associated with a specified camera.
        /// </summary>
        /// <param name="camera"/>
        public void RemoveAllTasks(Camera camera)
        {
            // Removes every video export task for one camera, whatever its status, aborting any
            // that are currently running first.
            var taskIds = new List<int>();
            // A camera without a device cannot be matched against tasks, so nothing is removed.
            if (camera.Device == null)
                return;

            foreach (ScheduledTask task in Builder.CoordinatorDataStore.ScheduledTasks)
            {
                
                // Only one-off VideoExport tasks are removed here. Recurring definitions are
                // handled separately through RemoveRecurringExportTasks.
                if (task.Type != ScheduledTaskTypeEnum.VideoExport)
                    continue;

                var taskVideoExport = (ScheduledTaskVideoExport)task;
                // Both the device Id and the camera Id must match, so a camera with the same Id on
                // another device is left alone.
                if (taskVideoExport.Video.Camera.Device.Id != camera.Device.Id ||
                    taskVideoExport.Video.Camera.Id != camera.Id)
                    continue;

                // CancelTask aborts the task only if it is in progress. For other statuses this
                // call changes nothing, and the task is simply deleted below.
                CancelTask(taskVideoExport);
                taskIds.Add(task.Id);
            }

            foreach (int taskId in taskIds)
                Builder.CoordinatorDataStore.ScheduledTaskDelete(taskId);
        }
        /// <summary>
        /// Used to remove recurring tasks by ID
        /// </summary>
        /// <param name="taskIds">list of task ids to remove</param>
        public void RemoveRecurringExportTasks(List<int> taskIds)
        {
           // Each Id is passed to the data store's recurring-task delete, one call per Id. Ids
           // normally come from HasRecurringVideoExportTasks.
           foreach(int taskId in taskIds)
           {
                Builder.CoordinatorDataStore.RecurringTaskDelete(taskId);
            }
        }
        /// <summary>
        /// Gets the ids of the recurring video export tasks of a specified device.
        /// </summary>
        /// <param name="deviceId"/>
        public List<int> HasRecurringVideoExportTasks(int deviceId)
        {
            // Returns the list of Ids from the data store rather than a bool. Callers can test its
            // count and then pass it to RemoveRecurringExportTasks.
            return Builder.CoordinatorDataStore.GetVideoExportRecurring(deviceId);
        }

        /// <summary>
        /// Cancel timer and background tasks
        /// </summary>
        public void Stop()
        {
            // CancelAsync only sets CancellationPending. Inside the do-while loop, continue jumps
            // to the while condition, so the loop ends within about a second even while a task is
            // current. The current task itself is not aborted.
            if (_taskWorker.IsBusy)
                _taskWorker.CancelAsync();
        }

        /// <summary>
        /// Gets whether a filename is currently exporting a file
        /// </summary>
        /// <param name="fileName"/>
        /// <returns>True if a task is in progress exporting fileName</returns>
        public bool IsExportingFile(string fileName)
        {
            // Lets other code avoid touching a file the current export is writing. Paths are
            // compared ordinally and case-insensitively, so "C:\A.mp4" matches "c:\a.mp4".
            if (_currentTask == null)
                return false;

            // Only a regular VideoExport has an output file being written; every other type
            // returns false.
            if (_currentTask.Type != ScheduledTaskTypeEnum.VideoExport)
                return false;

            if (((ScheduledTaskVideoExport)_currentTask).OutputFilepath.Equals(fileName, StringComparison.OrdinalIgnoreCase))
                return true;

            return false;
        }

        #endregion method


        #region Hal Event handlers
        /// <summary>
        /// Fails the current task when a video export command fails. The failing video is not
        /// compared with the current task, so any VideoExport failure fails whichever video export
        /// is current.
        /// </summary>
        private void _hal_CommandVideoFailed(Video video, Command commandType, string errorMessage)
        {
            if (_currentTask == null)
                return;

            // Failures of other commands, such as an abort, are ignored here.
            if (commandType != Command.VideoExport)
                return;

            if (_currentTask.Type != ScheduledTaskTypeEnum.VideoExport)
                return;

            UpdateFailedTask(errorMessage);
        }

        private void Hal_LogWarning(string text)
        {
            CoordinatorLogging.LogWarning(text);
        }

        private void Hal_LogInfo(string text)
        {
            CoordinatorLogging.LogInfo(text);
        }

        /// <summary>
        /// Any facade exception fails the current task, whatever its type. When no task is current,
        /// UpdateFailedTask does nothing and the exception is only logged.
        /// </summary>
        private void Hal_Exception(Exception exception)
        {
            CoordinatorLogging.LogError(exception);
            UpdateFailedTask(exception.Message);
        }

        /// <summary>
        /// The start of a configuration change is shown as a fixed 50 percent, because the facade
        /// reports no finer progress for bulk configuration.
        /// </summary>
        private void _hal_ConfigurationDeviceChanging(Device device)
        {
            UpdateCurrentTaskStatus(50);
        }

        /// <summary>
        /// Progress values of 100 or more complete the current video export. Lower values only
        /// refresh the status text and the collector's progress.
        /// </summary>
        private void _hal_ExportProgress(Video video, int percentComplete)
        {
            if (percentComplete >= 100)
            {
                // The final progress is pushed to the collector before UpdateSuccessfulTask clears
                // _currentTask, because afterwards the cast below would have no task to use.
                Builder.CoordinatorCollector.UpdateVideoExportProgressByTask((ScheduledTaskVideoExport)_currentTask, percentComplete);
                // Success is recorded against the current task; the device argument is not used to
                // pick the task.
                UpdateSuccessfulTask(video.Camera.Device);
                return;
            }

            // For example, 40 becomes the status message "40%", which is stored and shown in the
            // status bar.
            UpdateCurrentTaskStatus(percentComplete);
            Builder.CoordinatorCollector.UpdateVideoExportProgressByTask((ScheduledTaskVideoExport)_currentTask, percentComplete);
        }

        private void _hal_FirmwareUploading(Device device, int progressPercent)
        {
            UpdateCurrentTaskStatus(progressPercent);
        }

        /// <summary>
        /// A completed upload marks the current task successful; the message text is not stored.
        /// </summary>
        private void _hal_FirmwareUploaded(Device device, string message)
        {
            UpdateSuccessfulTask(device);
        }

        private void _hal_ConfigurationDeviceChanged(Device device)
        {
            UpdateSuccessfulTask(device);
            // The navigator is told after the task has been closed, so by this point _currentTask
            // is already null.
            Builder.CoordinatorNavigator.BulkConfigurationUploadFinish(device);
        }

        /// <summary>
        /// Polling loop of the background worker. It starts at most one task at a time and sleeps
        /// one second whenever there is nothing to start.
        /// </summary>
        private void TaskWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            do
            {
                try
                {
                    // Wait if task is in progress
                    if (_currentTask != null)
                    {
                        // The current task is finished by facade events on other paths. This loop
                        // only waits for _currentTask to be cleared.
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }

                    // Are we being requested to cancel
                    if (_taskWorker.CancellationPending)
                        return;

                    // Get the next scheduled task
                    ScheduledTask task = GetNexScheduleTask();
                    // No due task: pause one second before polling the store again.
                    if (task == null)
                    {
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }

                    // Start the task/ we have one
                    StartTask(task);
                }
                catch (Exception ex)
                {
                    // An exception is logged and the loop polls again after a pause.
                    CoordinatorLogging.DoLogInfo(ex.Message);
                    System.Threading.Thread.Sleep(1000);
                }
            } while (!_taskWorker.CancellationPending);
        }
     
        /// <summary>
        /// Walks the stored tasks in order and returns the first pending task whose time has come.
        /// A recurring video export that is close to its time is processed instead; processing it
        /// ends this call with null.
        /// </summary>
        private ScheduledTask GetNexScheduleTask()
        {
            // An empty store short-circuits before the loop.
            if (Builder.CoordinatorDataStore.ScheduledTasks.Count == 0)
                return null;

            foreach (ScheduledTask task in Builder.CoordinatorDataStore.ScheduledTasks)
            {
                if (task == null)
                    continue;

                // Recurring definitions are never returned for execution. When one is due, it
                // generates regular export tasks and is then moved to its next run.
                if (task.Type == ScheduledTaskTypeEnum.VideoExportRecurring)
                {
                    // A recurring task is skipped when it is completed, when ten or more pending
                    // rows already exist, or when its run is more than five minutes away. For
                    // example, at 10:00 a run set for 10:04 is processed, while one set for 10:06
                    // waits.
                    if (task.Status == ScheduledTaskStatusEnum.Completed || Builder.CoordinatorDataStore.GetScheduledTaskPendingRowsCount() >= 10 || (task.ScheduledTime - DateTime.Now) > TimeSpan.FromMinutes(5))
                        continue;

                    // The stored row is re-read so the video export details, such as the video,
                    // times and days, come from the data store.
                    DataStore.ScheduledTaskRow taskRow = Builder.CoordinatorDataStore.ScheduledTaskGetRow(task.Id);
                    if (taskRow == null)
                        continue;

                    // This video-export view of the recurring task holds the window to export and
                    // the Days setting; it is the object saved back at the end.
                    ScheduledTaskVideoExport taskScheduleRecurring = (ScheduledTaskVideoExport)Builder.CoordinatorDataStore.ScheduledTaskGetVideoExport(taskRow);
                    // The estimate in bytes is truncated to whole gigabytes. For example, an
                    // estimate of 3.9 GB counts as 3.
                    videoSizeInGb = Builder.CoordinatorHal.ExportVideoEstimatedFileSize(taskScheduleRecurring.Video, taskScheduleRecurring.StartDateTime, taskScheduleRecurring.EndDateTime) / GigaByte;
                    // Free space is measured on the root drive of the recurring export folder,
                    // also in whole gigabytes.
                    long freeSpace = GetAvailableFreeSpace(Builder.CoordinatorSettings.User.RecurringVideoExportFolder);

                    // Both sides are truncated, so 3 GB free against a 3 GB estimate is enough to
                    // proceed.
                    if (freeSpace < videoSizeInGb)
                    { 
                        var message = string.Format(CoordinatorText.GetText(TextId.RecurringVideoLowDiskSpace), freeSpace, videoSizeInGb);
                        CoordinatorLogging.LogWarning(message);
                        EmailOnVideoExportFailed(message);
                        // This run is skipped. The warning and e-mail are sent once, and the
                        // recurring task still moves on to its next run below.
                    }
                                       
                    else
                        ScheduleRegularVideoExportTaskFromRecurringTasks(taskScheduleRecurring);

                    // Every run first moves the recurring task forward by one day.
                    // SetNextScheduleDateTimeForRecurringTask then moves it on to the first
                    // allowed weekday.
                    task.ScheduledTime = task.ScheduledTime.AddDays(1);
                    taskScheduleRecurring.StartDateTime = taskScheduleRecurring.StartDateTime.AddDays(1);
                    taskScheduleRecurring.EndDateTime = taskScheduleRecurring.EndDateTime.AddDays(1);
                    // Worked example: Days "2,4" becomes {1,3} (Monday, Wednesday). A Monday 02:00
                    // run is advanced to Tuesday. Tuesday (2) is not allowed, so Wednesday 02:00
                    // is chosen. StartDateTime, also advanced to Tuesday, moves (3 - 2 + 7) % 7 =
                    // 1 more day.
                    SetNextScheduleDateTimeForRecurringTask(taskScheduleRecurring.Days, ref taskScheduleRecurring, task.ScheduledTime);
                    // The chosen time is copied back to the list entry so later checks in this
                    // method use it.
                    task.ScheduledTime = taskScheduleRecurring.ScheduledTime;
                    // Once the next run falls after the task's EndTime, the recurrence is over. It
                    // is either deleted or marked Completed, which the Completed check above then
                    // skips on every later poll.
                    if(task.ScheduledTime > task.EndTime) 
                    {
                        if (task.RemoveTaskWhenCompleted)
                            Builder.CoordinatorDataStore.ScheduledTaskDelete(task.Id);
                        else
                        {
                            task.Status = ScheduledTaskStatusEnum.Completed;
                            task.StatusMessage = CoordinatorText.GetText(TextId.RecurringVideoExported);
                            // Only the status and message are saved in this branch; the advanced
                            // times are not.
                            Builder.CoordinatorDataStore.ScheduledTaskUpdateStatus(task);
                        }
                    }
                    else
                        Builder.CoordinatorDataStore.ScheduledTaskUpdate(taskScheduleRecurring);

                    // Null means nothing starts in this poll. The regular tasks just added become
                    // due and are returned by later polls.
                    return null;
                }
                
                // Only Pending tasks are started. Tasks in the Scheduled status are never returned
                // from here.
                if (task.Status == ScheduledTaskStatusEnum.Pending && task.ScheduledTime <= DateTime.Now)
                    return task;
            }

            return null;
        }

        /// <summary>
        /// Splits the recurring window into one-hour regular VideoExport tasks and queues each one.
        /// For example, 08:00 to 10:30 yields 08:00–09:00, 09:00–10:00 and 10:00–10:30. A window
        /// whose start is not before its end yields no tasks.
        /// </summary>
        private void ScheduleRegularVideoExportTaskFromRecurringTasks(ScheduledTaskVideoExport taskScheduleRecurring)
        {
            // Rebuilding the DateTime from its parts keeps the Kind but drops fractions of a
            // second from the start.
            DateTime taskStartTime = new DateTime(taskScheduleRecurring.StartDateTime.Year, taskScheduleRecurring.StartDateTime.Month, taskScheduleRecurring.StartDateTime.Day,
                    taskScheduleRecurring.StartDateTime.Hour, taskScheduleRecurring.StartDateTime.Minute, taskScheduleRecurring.StartDateTime.Second, taskScheduleRecurring.StartDateTime.Kind);
                              
            while(taskStartTime < taskScheduleRecurring.EndDateTime)
            {
                ScheduledTaskVideoExport task = new ScheduledTaskVideoExport();
                // Each slice is a new record with Id 0, detached from the recurring definition.
                task.Id = 0;
                task.IsScheduledDays = false;
                task.Status = ScheduledTaskStatusEnum.Pending;
                task.StatusMessage = ScheduledTaskStatusEnum.Pending.ToString();
                task.Type = ScheduledTaskTypeEnum.VideoExport;
                // All slices share the recurring task's ScheduledTime, so they become due together
                // and the worker runs them one after another in store order.
                task.ScheduledTime = taskScheduleRecurring.ScheduledTime;
                task.CanCancelWhileInProgress = taskScheduleRecurring.CanCancelWhileInProgress;
                task.Video = taskScheduleRecurring.Video;
                task.Bookmarks = taskScheduleRecurring.Bookmarks;
                task.StartDateTime = taskStartTime;
                // Each slice gets its own file, named from the camera and that slice's start time,
                // in a per-recorder, per-camera folder that is created if missing.
                string fileName = GetRegularTaskVideoFileNameWithExtension(taskScheduleRecurring.Video.Camera, task.StartDateTime);
                task.OutputFilepath = Path.Combine(GetRecurringVideoExportFolderPath(taskScheduleRecurring.Video.Camera), fileName);

                // The last slice is cut at the window end instead of running a full hour.
                taskStartTime = taskStartTime.AddHours(1);
                if (taskStartTime > taskScheduleRecurring.EndDateTime)
                    task.EndDateTime = taskScheduleRecurring.EndDateTime;
                else
                    task.EndDateTime = taskStartTime;

                task.StartTime = taskScheduleRecurring.StartTime;
                task.MachineId = taskScheduleRecurring.MachineId;
                task.MachineName = taskScheduleRecurring.MachineName;
                task.UserId = taskScheduleRecurring.UserId;
                task.IsWholeDay = false;
                task.Days = string.Empty;
                task.RemoveTaskWhenCompleted = taskScheduleRecurring.RemoveTaskWhenCompleted;
                // Queued through Builder.CoordinatorTasks.AddTask, which stores the task and
                // starts the worker if it is idle.
                Builder.CoordinatorTasks.AddTask(task);
            }
        }
        /// <summary>
        /// Parses a comma-separated day list into DayOfWeek numbers by subtracting one from every
        /// value above zero. For example, "1,3,7" gives 0, 2, 6, and "0" stays 0. Empty entries are
        /// dropped, and negative numbers are skipped.
        /// </summary>
        public List<short> GetDaysEnums(string days)
        {
            var splitDays = days.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            List<short> daysList = new List<short>();

            foreach (var day in splitDays)
            {
                short enumDay = -1;
                // TryParse sets its output to 0 when parsing fails, so a non-numeric entry such as
                // "x" ends up added as 0 rather than skipped.
                Int16.TryParse(day, out enumDay);
                if (enumDay >= 0)
                {
                    if (enumDay == 0) 
                        daysList.Add(enumDay);
                    else
                        daysList.Add(Convert.ToInt16(enumDay - 1));
                }
            }

            return daysList;


        }
        /// <summary>
        /// Moves a recurring export to its next allowed weekday on or after scheduledTime, and sets
        /// its output path for that run. The days argument "0" means no weekday filter: the given
        /// time is kept. The object is passed by ref so the caller's variable sees every change.
        /// </summary>
        public void SetNextScheduleDateTimeForRecurringTask(string days, ref ScheduledTaskVideoExport taskScheduleRecurring, DateTime scheduledTime)
        {
            // For "0" only the file path is refreshed, using the StartDateTime the caller has
            // already moved forward.
            if (days.Equals("0"))
            {
                taskScheduleRecurring.ScheduledTime = scheduledTime;

                string fileName = GetRegularTaskVideoFileNameWithExtension(taskScheduleRecurring.Video.Camera, taskScheduleRecurring.StartDateTime);
                taskScheduleRecurring.OutputFilepath = Path.Combine(GetRecurringVideoExportFolderPath(taskScheduleRecurring.Video.Camera), fileName);
                taskScheduleRecurring.IsScheduledDays = true;
                return;
            }

            List<short> daysList = GetDaysEnums(days);
            
            DateTime nextDateTime = scheduledTime;

            // At most seven consecutive days are checked, starting with scheduledTime itself. If
            // none is allowed, for instance when the list is empty, the object is left unchanged.
            for (int i = 1; i <= 7; i++)
            {
                // DayOfWeek numbers run from Sunday = 0 to Saturday = 6, which is the range
                // GetDaysEnums produces.
                short currDay = (short)nextDateTime.DayOfWeek;
                if (daysList.Contains(currDay))
                {
                    taskScheduleRecurring.ScheduledTime = nextDateTime;
                    // StartDateTime is moved forward to the same weekday as the chosen run, and
                    // EndDateTime by the same amount, so the window keeps its length.
                    int daysToAdd = GetNextWeekDays(taskScheduleRecurring.StartDateTime, nextDateTime.DayOfWeek);
                    taskScheduleRecurring.StartDateTime = taskScheduleRecurring.StartDateTime.AddDays(daysToAdd);
                    taskScheduleRecurring.EndDateTime = taskScheduleRecurring.EndDateTime.AddDays(daysToAdd);
                    string fileName = GetRegularTaskVideoFileNameWithExtension(taskScheduleRecurring.Video.Camera, taskScheduleRecurring.StartDateTime);
                    taskScheduleRecurring.OutputFilepath = Path.Combine(GetRecurringVideoExportFolderPath(taskScheduleRecurring.Video.Camera), fileName);
                    taskScheduleRecurring.IsScheduledDays = true;
                    return;
                }
                nextDateTime = nextDateTime.AddDays(1);
            }
        }
        /// <summary>
        /// Days forward from the date's weekday to the target weekday, from 0 to 6. For example,
        /// Friday (5) to Monday (1) gives (1 - 5 + 7) % 7 = 3.
        /// </summary>
        private int GetNextWeekDays(DateTime nextDateTime, DayOfWeek day)
        {
            int daysToAdd = ((int)day - (int)nextDateTime.DayOfWeek + 7) % 7;
            return daysToAdd;
        }

        /// <summary>
        /// Builds the folder path settings-folder\Offload\Agent_&lt;device
        /// title&gt;\Site_&lt;camera title&gt; and creates it if it is missing, so every caller
        /// gets a folder that exists.
        /// </summary>
        private string GetRecurringVideoExportFolderPath(Camera camera)
        {
            var completeDirectoryPath = Path.Combine(Builder.CoordinatorDataStore.Settings.User.RecurringVideoExportFolder,
                                                     "Offload",
                                                     "Agent_" + camera.Device.Title,
                                                     "Site_" + camera.Title);
            if (!Directory.Exists(completeDirectoryPath))
            {
                Directory.CreateDirectory(completeDirectoryPath);
            }

            return completeDirectoryPath;
        }

        /// <summary>
        /// Returns the free space available to the current user on the drive holding folderPath,
        /// truncated to whole gigabytes.
        /// </summary>
        public long GetAvailableFreeSpace(string folderPath)
        {
            // GetDirectoryRoot reduces the path to its root, such as "C:\" for "C:\Exports\Video",
            // which DriveInfo needs.
            DriveInfo drive = new DriveInfo(Directory.GetDirectoryRoot(folderPath));
            long test = drive.AvailableFreeSpace;

            var driveFormat = drive.DriveFormat;
            var driveName = drive.Name;
            var driveTotal = drive.TotalSize;

            return test/GigaByte;
        }
        /// <summary>
        /// Sends a failure message to each selected user's address, but only when a mail server is
        /// configured, a recipient selection is set and failure e-mail is switched on. If any of
        /// these is missing, nothing is sent.
        /// </summary>
        public void EmailOnVideoExportFailed(string message)
        {
            if (!Builder.CoordinatorEmail.IsServerConfigured)
                return;

            if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnVideoExportFailed))
                return;

            if (!Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailOnVideoExportFailed)
                return;
            var subject = CoordinatorText.GetText(TextId.RecurringVideoExportEmailSubject);
            var from = Builder.CoordinatorDataStore.Settings.Server.Business.AutoEmailAddress;
            var attachments = CoordinatorText.GetText(TextId.EmailAttachmentNone);

            if (!string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnVideoExportFailed))
            {
                // The stored selection is turned into addresses by the data store, and each
                // address receives its own copy of the message.
                var emails = Builder.CoordinatorDataStore.GetSelectedUsersEmailAddress(Builder.CoordinatorDataStore.Settings.Server.Service.NotificationProcessor_EmailIndividualOnVideoExportFailed);
                foreach (var email in emails)
                {
                    Builder.CoordinatorEmail.SendMessage(from, attachments, email, string.Empty, subject, message);
                }
            }
        }

        /// <summary>
        /// Joins the collector's title for this camera and start time with the configured video
        /// extension, which the caller places in the recurring export folder.
        /// </summary>
        private string GetRegularTaskVideoFileNameWithExtension(Camera camera, DateTime startTime)
        {
            var extension = Builder.CoordinatorSettings.VideoExtensionRetrieve();
            return string.Format("{0}{1}", Builder.CoordinatorCollector.GetCollectorItemTitle(camera, startTime), extension);
        }

        /// <summary>
        /// Starts a task based on the task type.
        /// </summary>
        /// <param name="task">The task.</param>
        private void StartTask(ScheduledTask task)
        {
            // Starts a due task. Completed tasks, recurring definitions and anything not Pending
            // are ignored, so a task returned twice cannot start twice.
            if (task == null)
                return;

            if (task.Status == ScheduledTaskStatusEnum.Completed)
                return;

            if (task.Type == ScheduledTaskTypeEnum.VideoExportRecurring)
                return;

            if (task.Status != ScheduledTaskStatusEnum.Pending)
                return;

            // The in-progress state and start time are stored before work begins, so the task list
            // shows the task as running.
            task.Status = ScheduledTaskStatusEnum.InProgress;
            task.StartTime = System.DateTime.Now;
            Builder.CoordinatorDataStore.ScheduledTaskUpdate(task);
            // _currentTask is set before dispatch because the Start methods and facade events only
            // update or clear the task held here.
            _currentTask = task;

            // Each Start method either finishes synchronously (backup, restore) or hands off to
            // the facade and leaves completion to its events.
            switch (task.Type)
            {
                case ScheduledTaskTypeEnum.VideoExport:
                    StartTaskVideoExport(task as ScheduledTaskVideoExport);
                    break;

                case ScheduledTaskTypeEnum.FirmwareUpload:
                    StartTaskFirmwareUpload(task as ScheduledTaskFirmwareUpload);
                    break;

                case ScheduledTaskTypeEnum.BulkConfiguration:
                    StartTaskBulkConfig(task as ScheduledTaskBulkConfiguration);
                    break;

                case ScheduledTaskTypeEnum.DatabaseBackup:
                    StartTaskDatabaseBackup(task as ScheduledTaskDatabaseBackup);
                    break;

                case ScheduledTaskTypeEnum.DatabaseRestore:
                    StartTaskDatabaseRestore(task as ScheduledTaskDatabaseRestore);
                    break;
            }
        }

        /// <summary>
        /// Aborts a task. Tasks are aborted for a number of reasons.
        ///     you asked to cancel it
        ///     as scheduled expired
        ///     rescheduled
        /// </summary>
        /// <param name="task">The task.</param>
        private void AbortTask(ScheduledTask task)
        {
            // Marks the task Canceled and stores it. Only a video export then has its running
            // export aborted; other types only change status here.
            if (task == null)
                return;

            try
            {
                task.Status = ScheduledTaskStatusEnum.Canceled;
                // StartTime is overwritten with the cancel time.
                task.StartTime = System.DateTime.Now;
                Builder.CoordinatorDataStore.ScheduledTaskUpdate(task);
                if (task.Type != ScheduledTaskTypeEnum.VideoExport)
                    return;

                // The collector is told the export was aborted before the facade abort is
                // requested.
                Builder.CoordinatorCollector.MarkVideoExportAbortedByTask((ScheduledTaskVideoExport)task);
                DoAbortVideoExport(task);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Starts the task database backup.
        /// </summary>
        /// <param name="task">The task.</param>
        private void StartTaskDatabaseBackup(ScheduledTaskDatabaseBackup task)
        {
            // Runs the backup synchronously on the worker thread. The task is stored as
            // Successful, with an audit entry, before the backup itself runs. If the backup
            // throws, UpdateFailedTask overwrites that status with Failed.
            try
            {
                task.Status = ScheduledTaskStatusEnum.Successful;
                task.StatusMessage = CoordinatorText.GetText(TextId.TaskStatusExportRunning);

                Builder.CoordinatorDataStore.ScheduledTaskUpdate(task);

                string eventName = CoordinatorText.GetText(TextId.AuditEventTypeSystem);
                string eventDetails = CoordinatorText.GetText(TextId.AuditSystemBackup);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.DatabaseBackup, eventName, eventDetails);

                Builder.CoordinatorDataStore.DatabaseBackup(task.DatabaseFile);
                // With auto-removal the record is deleted directly. Otherwise the parameterless
                // UpdateSuccessfulTask finishes it. Both paths leave _currentTask null so the
                // worker can continue.
                if (task.RemoveTaskWhenCompleted)
                {
                    Builder.CoordinatorDataStore.ScheduledTaskDelete(_currentTask);
                    _currentTask = null;
                }
                else
                    UpdateSuccessfulTask();
            }
            catch (Exception exception)
            {
                task.FailureReason = exception.Message;
                UpdateFailedTask(exception.Message);
                CoordinatorLogging.LogError(exception);
            }
        }

        /// <summary>
        /// Starts the task database restore.
        /// </summary>
        /// <param name="task">The task.</param>
        private void StartTaskDatabaseRestore(ScheduledTaskDatabaseRestore task)
        {
            try
            {
                // Runs synchronously with the credentials stored on the task. Success or failure
                // is recorded only after the call returns.
                Builder.CoordinatorDataStore.DatabaseRestore(task.DatabaseFile, task.DatabaseUsername, task.DatabasePassword);

                if (task.RemoveTaskWhenCompleted)
                {
                    Builder.CoordinatorDataStore.ScheduledTaskDelete(_currentTask);
                    _currentTask = null;
                }
                else            
                    UpdateSuccessfulTask();
            }
            catch (Exception exception)
            {
                task.FailureReason = exception.Message;
                UpdateFailedTask(exception.Message);
                CoordinatorLogging.LogError(exception);
            }
        }
        /// <summary>
        /// Starts the task bulk config.
        /// </summary>
        /// <param name="task">The task.</param>
        private void StartTaskBulkConfig(ScheduledTaskBulkConfiguration task)
        {
            try
            {
                // Only starts the change. Progress and success arrive later through
                // ConfigurationDeviceChanging and ConfigurationDeviceChanged, and only an
                // exception thrown here fails the task at once.
                _hal.ConfigurationDeviceBulkSet(task.Device, task.BulkConfigurationData);
            }
            catch (Exception exception)
            {
                task.FailureReason = exception.Message;
                UpdateFailedTask(exception.Message);
                CoordinatorLogging.LogError(exception);
            }
        }

        /// <summary>
        /// Starts the task firmware upload.
        /// </summary>
        /// <param name="task">The task.</param>
        private void StartTaskFirmwareUpload(ScheduledTaskFirmwareUpload task)
        {
            if (task == null)
                return;

            try
            {
                // Subscribers are told before the upload call, on the UI thread, so they can react
                // before the device is busy.
                FireFirmwareUploadStarted(task.Device);
                _hal.FirmwareUpload(task.Device, task.FirmwareFilepath);
            
                // Recorders are rebooted after a firmware upload and we don't get asked for a password
                if (!(task.Device is Encoder))
                    task.Device.IsConnected = false;
            }
            catch (Exception exception)
            {
                task.FailureReason = exception.Message;
                UpdateFailedTask(exception.Message);
                CoordinatorLogging.LogError(exception);
            }
        }

        /// <summary>
        /// Starts the task video export.
        /// </summary>
        /// <param name="task">The task.</param>
        private void StartTaskVideoExport(ScheduledTaskVideoExport task)
        {
            try {
                // A task whose video or camera is missing fails at once instead of reaching the
                // facade.
                if (task.Video == null || task.Video.Camera == null)
                {
                    UpdateFailedTask(CoordinatorText.GetText(TextId.TaskFailureMissingVideo));
                    return;
                }
                var videos = new List<Video>();
                // Bookmarks travel to the export through the video's Tag; UpdateVideoBookmars also
                // writes them into the finished file.
                task.Video.Tag = task.Bookmarks;
                videos.Add(task.Video);
                // The export is requested for a single video. Completion comes from ExportProgress
                // reaching 100, and failure from CommandVideoFailed or Hal_Exception.
                _hal.ExportVideo(videos, task.OutputFilepath, task.StartDateTime, task.EndDateTime);
            }
            catch (Exception exception) {
                task.FailureReason = exception.Message;
                UpdateFailedTask(exception.Message);
                CoordinatorLogging.LogError(exception);
            }
        }

        /// <summary>
        /// Does the abort video export.
        /// </summary>
        /// <param name="task">The task.</param>
        private void DoAbortVideoExport(ScheduledTask task)
        {
            try
            {
                // A task whose camera is missing cannot be aborted on a device, so its record is
                // deleted instead.
                var taskVideoExport = (ScheduledTaskVideoExport) task;
                if (taskVideoExport.Video.Camera == null)
                {
                    Builder.CoordinatorDataStore.ScheduledTaskDelete(task);
                    return;
                }

                // After the abort request, any partial output file is removed so no incomplete
                // export is left behind.
                _hal.ExportVideoAbort(taskVideoExport.Video);
                if (File.Exists(taskVideoExport.OutputFilepath))
                    File.Delete(taskVideoExport.OutputFilepath);
            }
            catch (Exception exception)
            {
                // On failure the current task is failed, which is the task held in _currentTask
                // and not necessarily the one passed in. The partial file is still deleted.
                task.FailureReason = exception.Message;
                UpdateFailedTask(exception.Message);
                CoordinatorLogging.LogError(exception);

                var taskVideoExport = (ScheduledTaskVideoExport)task;
                if (File.Exists(taskVideoExport.OutputFilepath))
                    File.Delete(taskVideoExport.OutputFilepath);
            }
        }

        /// <summary>
        /// Updates the successful task for Device
        /// </summary>
        /// <param name="device"/>
        private void UpdateSuccessfulTask(Device device)
        {
            // Records per-type audit entries for the current task, then stores it as Successful
            // and clears _currentTask. The same status steps are repeated for each type so every
            // successful task is finished the same way.
            if (_currentTask == null)
                return;

            if (_currentTask.Type == ScheduledTaskTypeEnum.VideoExport)
            {
                var task = (ScheduledTaskVideoExport) _currentTask;
                string eventName = CoordinatorText.GetText(TextId.AuditEventTypeVideo);
                string cameraTitle = CoordinatorText.GetText(TextId.AuditEventCameraTitle);
                string endTitle = CoordinatorText.GetText(TextId.AuditEventEnd);
                // Details take the form: event name, quoted camera-title text, "Start = " with the
                // start time, then the end label and end time.
                string eventDetails = string.Format("{0} \"{1}\", Start = {2}, {3} = {4}", eventName, cameraTitle, task.StartDateTime, endTitle, task.EndDateTime);
                // Offline remote databases get an offline audit entry. Remote online databases
                // also trigger the export notification for the current user.
                if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.RemoteOffline)
                    Builder.CoordinatorDataStore.AuditHistoryAddOffline(AuditEvents.VideoDownload, task.Video.Camera.Title, eventDetails);
                else
                {
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.VideoDownload, task.Video.Camera.Title, eventDetails);
                    if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.Remote)
                        Builder.CoordinatorDataStore.ProcessExportVideoNotification(Builder.CoordinatorDataStore.CurrentUser, task.Video.Camera);
                }
                // Bookmarks are written after the audit, into the file the export has just
                // produced.
                UpdateVideoBookmars(task);
            }

            if (_currentTask.Type == ScheduledTaskTypeEnum.DatabaseBackup)
            {
                var task = (ScheduledTaskDatabaseBackup) _currentTask;
                string eventName = CoordinatorText.GetText(TextId.AuditEventTypeSystem);
                string eventDetails = CoordinatorText.GetText(TextId.AuditSystemBackup);
                if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.RemoteOffline)
                    Builder.CoordinatorDataStore.AuditHistoryAddOffline(AuditEvents.DatabaseBackup, eventName, eventDetails);
                else
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.DatabaseBackup, eventName, eventDetails);
            }

            if (_currentTask.Type == ScheduledTaskTypeEnum.DatabaseRestore)
            {
                var task = (ScheduledTaskDatabaseRestore) _currentTask;
                string eventName = CoordinatorText.GetText(TextId.AuditEventTypeSystem);
                string eventDetails = CoordinatorText.GetText(TextId.AuditSystemRestore);
                if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.RemoteOffline)
                    Builder.CoordinatorDataStore.AuditHistoryAddOffline(AuditEvents.DatabaseRestore, eventName, eventDetails);
                else
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.DatabaseRestore, eventName, eventDetails);
            }

            // Firmware and bulk-configuration entries always use AuditHistoryAdd, whatever the
            // database type.
            if (_currentTask.Type == ScheduledTaskTypeEnum.FirmwareUpload)
            {
                var task = (ScheduledTaskFirmwareUpload) _currentTask;
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.FirmwareUpload, task.Device.Title, string.Format("Firmware = {0}", task.FirmwareFilepath));
            }

            if (_currentTask.Type == ScheduledTaskTypeEnum.BulkConfiguration)
            {
                var task = (ScheduledTaskBulkConfiguration) _currentTask;
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, task.Device.Title, "Bulk Configuration Uploaded");
            }

            try
            {
                _currentTask.StatusMessage = CoordinatorText.GetText(TextId.TaskStatusExportRunning);
                _currentTask.FailureReason = string.Empty;
                _currentTask.EndTime = System.DateTime.Now;
                _currentTask.Status = ScheduledTaskStatusEnum.Successful;
                Builder.CoordinatorDataStore.ScheduledTaskUpdate(_currentTask);
                Builder.StatusBar.Message = string.Format("{0}: {1}", _currentTask.Title, _currentTask.StatusMessage);
                // Auto-removed tasks are deleted only after their final state has been saved.
                if (_currentTask.RemoveTaskWhenCompleted)
                    Builder.CoordinatorDataStore.ScheduledTaskDelete(_currentTask);
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(exception);
            }
            finally
            {
                // Clearing in finally means the worker can move on even if saving the status
                // throws.
                _currentTask = null;
            }
        }

        /// <summary>
        /// Writes the task's bookmarks into the exported file's tag. Tasks without bookmarks are
        /// skipped, and errors are only logged, so a bookmark failure never fails the export.
        /// </summary>
        private void UpdateVideoBookmars(ScheduledTaskVideoExport task)
        {
            if (task.Bookmarks == null || task.Bookmarks.Count == 0)
                return;

            try
            {
                var videoTag = new VideoFileTag();
                videoTag.LoadFromFile(task.OutputFilepath);
                videoTag.SaveBookmarks(task.Bookmarks);
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(exception);
            }
        }

        /// <summary>
        /// Updates the successful task.
        /// </summary>
        private void UpdateSuccessfulTask()
        {
            // Used by database backup and restore. It stores the task as Successful and clears
            // _currentTask. Unlike the device overload, it adds an audit entry only for restore,
            // because backup records its own before running.
            if (_currentTask == null)
                return;

            try
            {
                _currentTask.StatusMessage = CoordinatorText.GetText(TextId.TaskStatusExportRunning);
                _currentTask.FailureReason = string.Empty;
                _currentTask.EndTime = System.DateTime.Now;
                _currentTask.Status = ScheduledTaskStatusEnum.Successful;
                if (_currentTask.Type == ScheduledTaskTypeEnum.FirmwareUpload)
                {
                    var task = (ScheduledTaskFirmwareUpload)_currentTask;
                    // The navigator is told about a finished firmware task before the record is
                    // saved.
                    Builder.CoordinatorNavigator.FirmwareTaskFinish(task.Device);
                }
                Builder.CoordinatorDataStore.ScheduledTaskUpdate(_currentTask);
                if (_currentTask.Type == ScheduledTaskTypeEnum.DatabaseRestore)
                {
                    string eventName = CoordinatorText.GetText(TextId.AuditEventTypeSystem);
                    string eventDetails = CoordinatorText.GetText(TextId.AuditSystemRestore);
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.DatabaseRestore, eventName, eventDetails);
                }
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(exception);
            }
            finally
            {
                _currentTask = null;
            }
        }

        /// <summary>
        /// Updates the failed task.
        /// </summary>
        /// <param name="failureReason">The failure reason.</param>
        private void UpdateFailedTask(string failureReason)
        {
            // Marks the current task Failed, stores it and shows the reason in the status bar.
            // Video exports also get an audit entry, a failure e-mail and the tasks form brought
            // forward. The task passed to a Start method is not used; only _currentTask is.
            if (_currentTask == null)
                return;

            try
            {
                _currentTask.Status = ScheduledTaskStatusEnum.Failed;
                _currentTask.EndTime = System.DateTime.Now;
                _currentTask.StatusMessage = CoordinatorText.GetText(TextId.TaskStatusExportFailed);
                _currentTask.FailureReason = failureReason;
                Builder.CoordinatorDataStore.ScheduledTaskUpdate(_currentTask);
                Builder.StatusBar.Message = string.Format("{0} {1}", _currentTask.StatusMessage, _currentTask.FailureReason);


                if (_currentTask.Type == ScheduledTaskTypeEnum.VideoExport)
                {
                    var task = (ScheduledTaskVideoExport) _currentTask;

                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.VideoDownload, task.Video.Camera.Title, _currentTask.FailureReason);
                    // The message is filled with camera title, recorder title, end time and
                    // failure reason, in that order.
                    string message = string.Format(CoordinatorText.GetText(TextId.RecurringVideoExportFailedMessage),
                                                    task.Video.Camera.Title, task.Video.Camera.Device.Title, task.EndTime, _currentTask.FailureReason);
                    EmailOnVideoExportFailed(message);

                    // Showing the form must happen on the UI thread. Invoke blocks the calling
                    // thread until Show has run.
                    if (Builder.FormMain.InvokeRequired)
                        Builder.FormMain.Invoke(new MethodInvoker(() => { Builder.FormTasks.Show(); }));
                    else
                        Builder.FormTasks.Show();
                }
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(exception);
            }
            finally
            {
                // Cleared even if saving fails, so a failure never leaves the worker waiting.
                _currentTask = null;
            }
        }

        /// <summary>
        /// Stores the task as Cancelled with a cancel message. _currentTask is released only when
        /// the cancelled task is the current one.
        /// </summary>
        private void UpdateCanceledTask(ScheduledTask task)
        {
            if (task == null)
                return;

            // Without a current task, an abort confirmation leaves the stored task unchanged.
            if (_currentTask == null)
                return;

            try
            {
                task.Status = ScheduledTaskStatusEnum.Cancelled;
                task.EndTime = System.DateTime.Now;
                task.StatusMessage = CoordinatorText.GetText(TextId.VideoNotExportCancelled);

                Builder.CoordinatorDataStore.ScheduledTaskUpdate(task);
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(exception);
            }
            finally
            {
                if (_currentTask != null && task.Id == _currentTask.Id)
                    _currentTask = null;

                // The status bar is cleared even when the update fails.
                Builder.StatusBar.Message = string.Empty;
            }
        }

        /// <summary>
        /// Updates the task.
        /// </summary>
        /// <param name="progress">The progress.</param>
        private void UpdateCurrentTaskStatus(int progress)
        {
            // Shows progress as "N%" in the stored status message and the status bar. Each call
            // writes to the store, and the task stays current.
            if (_currentTask == null)
                return;

            try
            {
                _currentTask.StatusMessage = string.Format("{0}%", progress);
                Builder.CoordinatorDataStore.ScheduledTaskUpdate(_currentTask);
                Builder.StatusBar.Message = string.Format("{0}: {1}", _currentTask.Title, _currentTask.StatusMessage);
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(exception);
            }
        }
        #endregion Hal Event handlers

        #region Server backup database

        /// <summary>
        /// Backup the database.
        /// </summary>
        public void ServerSettings_ServerTasksDatabaseBackup()
        {
            // The main form is repainted before the dialog opens.
            Builder.FormMain.Update();
            if (_formServerDatabaseBackup == null)
            {
                _formServerDatabaseBackup = new FormTaskDatabaseBackup();
                _formServerDatabaseBackup.buttonNow.Click += new EventHandler(DatabaseBackup_ButtonNow_Click);
                _formServerDatabaseBackup.buttonSchedule.Click += new EventHandler(DatabaseBackup_ButtonSchedule_Click);

                string filepath;
                string directoryPath;
                Builder.CoordinatorDataStore.DatabaseGetLocationInformation(out filepath, out directoryPath);
                string present = string.Format(CoordinatorText.GetText(TextId.BackupDatabaseNote), directoryPath, filepath);
                _formServerDatabaseBackup.Notes = present;
            }

            // ShowDialog does not dispose a form when it closes, so the same form can be shown
            // again on the next call.
            _formServerDatabaseBackup.ShowDialog(Builder.FormMain);
        }

        /// <summary>
        /// Handles the Click event of the backup database button
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"></see> instance containing the event data.</param>
        private void DatabaseBackup_ButtonNow_Click(object sender, EventArgs e)
        {
            // An immediate backup is queued for now, and the task is kept after it completes.
            DatabaseBackup(_formServerDatabaseBackup.DatabaseFilename, DateTime.Now, false);
            _formServerDatabaseBackup.Close();
        }

        /// <summary>
        /// Handles the Click event of the schedule button
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"></see> instance containing the event data.</param>
        private void DatabaseBackup_ButtonSchedule_Click(object sender, EventArgs e)
        {
            // Any result other than Cancel schedules the backup. The backup dialog closes in both
            // cases.
            using (var formStart = new FormTaskStartDate(true))
            {
                if (formStart.ShowDialog(Builder.FormMain) != DialogResult.Cancel)
                    DatabaseBackup(_formServerDatabaseBackup.DatabaseFilename, formStart.ScheduledDateTime, formStart.RemoveTaskOnCompleted);
                _formServerDatabaseBackup.Close();
            }
        }

        /// <summary>
        /// Schedules a background backup task
        /// </summary>
        /// <param name="filename">The filename where the database will be saved.</param>
        /// <param name="when">The when to backup.</param>
        private void DatabaseBackup(string filename, DateTime when, bool removeTaskWhenCompleted)
        {
            // Builds a pending backup task and queues it. The worker runs it once its scheduled
            // time has passed.
            var task = new ScheduledTaskDatabaseBackup();
            task.UserId = Builder.CoordinatorDataStore.CurrentUser.Id;
            task.MachineName = Environment.MachineName;
            task.Type = ScheduledTaskTypeEnum.DatabaseBackup;
            task.ScheduledTime = when;
            task.Status = ScheduledTaskStatusEnum.Pending;
            task.StatusMessage = CoordinatorText.GetText(TextId.TaskStatusPending);
            task.RemoveTaskWhenCompleted = removeTaskWhenCompleted;
            task.CanCancelWhileInProgress = true;
            task.DatabaseFile = filename;
            task.DatabasePassword = CoordinatorConstants.Db_Backup_Password;
            task.DatabaseUsername = CoordinatorConstants.Db_Backup_UserName;
            // Queued through Builder.CoordinatorTasks.AddTask, which stores the task and starts
            // the worker if it is idle.
            Builder.CoordinatorTasks.AddTask(task);
        }
        #endregion Server backup database

        #region Server restore database

        /// <summary>
        /// Restore the database.
        /// </summary>
        public void ServerSettings_ServerTasksDatabaseRestore()
        {
            // The restore form is created once. Its SQLite-specific lock-down below is applied
            // every time it is shown, following the current machine setting.
            Builder.FormMain.Update();
            if (_formServerDatabaseRestore == null)
            {
                _formServerDatabaseRestore = new FormTaskDatabaseRestore();
                _formServerDatabaseRestore.buttonNow.Click += new EventHandler(DatabaseRestore_ButtonNow_Click);

                string filepath;
                string directoryPath;
                Builder.CoordinatorDataStore.DatabaseGetLocationInformation(out filepath, out directoryPath);
                string present = string.Format(CoordinatorText.GetText(TextId.RestoreDatabaseNote), directoryPath, filepath);
                _formServerDatabaseRestore.Notes = present;
                _formServerDatabaseRestore.DatabaseFolder = directoryPath;
            }

            if (Builder.CoordinatorSettings.Machine.DatabaseTypeServer == DatabaseType.SqLite)
                _formServerDatabaseRestore.DisableControlForSqlite();

            _formServerDatabaseRestore.ShowDialog(Builder.FormMain);
        }

        /// <summary>
        /// Handles the Click event of the restore database button
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"></see> instance containing the event data.</param>
        private void DatabaseRestore_ButtonNow_Click(object sender, EventArgs e)
        {
            // Invalid input keeps the dialog open without starting anything.
            if (_formServerDatabaseRestore.IsValid == false)
                return;

            DatabaseRestore(_formServerDatabaseRestore.DatabaseFilename, DateTime.Now);
            _formServerDatabaseRestore.Close();
        }

        /// <summary>
        /// Restores the database.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="when">The when.</param>
        private void DatabaseRestore(string filename, DateTime when)
        {
            // Runs the restore directly through a progress dialog rather than the worker queue. On
            // success it restarts the application. Outside standalone mode, non-administrators are
            // refused before anything changes.
            try
            {
                if (!Builder.CoordinatorSettings.Machine.IsStandaloneMode && !Builder.CoordinatorLicensingUi.IsUserAdministrator())
                {
                    string description = CoordinatorText.GetText(TextId.AdminUserRunningInformation);
                    string caption = CoordinatorText.GetText(TextId.NumberDescriptionWindow);
                    MessageBox.Show(description, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                
                //check to see if its a admin user with fulle control over the DatabaseBackups folder.
                Builder.CoordinatorPermissions.AssertHasPermissions(DirectoryNodeType.Server, null, PermissionCodeEnum.Modify);

                // Disable so we don't get DB connection error when restoring the database
                UseWaitCursor = true;
                // Timers are disabled only after both checks pass. A refusal or a failed
                // permission check returns before reaching here.
                Builder.CoordinatorMain.DisableMainTimers();
            }
            catch (Exception)
            {
                // Any failure during the checks resets the cursor and shows two error messages,
                // then stops.
                UseWaitCursor = false;
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.RestoreDatabaseStart));
                MessageBox.Show(CoordinatorText.GetText(TextId.RestoreDatabaseAttention));
                return;
            }

            var task = new ScheduledTaskDatabaseRestore();
            task.UserId = Builder.CoordinatorDataStore.CurrentUser.Id;
            task.MachineName = Environment.MachineName;
            task.Type = ScheduledTaskTypeEnum.DatabaseRestore;
            task.ScheduledTime = when;
            task.Status = ScheduledTaskStatusEnum.Pending;
            task.StatusMessage = CoordinatorText.GetText(TextId.TaskStatusPending);
            task.RemoveTaskWhenCompleted = false;
            task.CanCancelWhileInProgress = true;
            // Filename and credentials are read straight from the restore form.
            task.DatabaseFile = _formServerDatabaseRestore.DatabaseFilename;
            task.DatabasePassword = _formServerDatabaseRestore.Password;
            task.DatabaseUsername = _formServerDatabaseRestore.Username;
            using (var formRestoreProgress = new FormTaskDatabaseRestoreProgress(task))
            {
                // The progress form performs the restore and reports the result through
                // DbRestoreSuccess.
                formRestoreProgress.ShowDialog(Builder.FormMain);

                if (!formRestoreProgress.DbRestoreSuccess)
                {
                    UseWaitCursor = false;
                    MessageBox.Show(CoordinatorText.GetText(TextId.RestoreDatabaseFailed));
                    return;
                }
                // Log the restore in the audit log.
                var eventType = CoordinatorText.GetText(TextId.AuditEventTypeSystem);
                var eventName = CoordinatorText.GetText(TextId.AuditSystemRestore);
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.DatabaseRestore, eventType, eventName);


                // This order matters: flag, message, optional service restart, shutdown, then
                // Application.Restart, so the new process starts against the restored database.
                _isDatabaseRestore = true;
                MessageBox.Show(CoordinatorText.GetText(TextId.RestartingTrueNavigatorMessage));
                if (Builder.CoordinatorSettings.Machine.IsStandaloneMode == false)
                    Builder.CoordinatorServices.RestartService(ServiceType.Main);

                Builder.CoordinatorMain.ShutdownApplication();
                Application.Restart();
            }
        }

        /// <summary>
        /// Sets the application wide wait cursor.
        /// </summary>
        private bool UseWaitCursor
        {
            // Setting the wait cursor application-wide and then assigning Cursor.Position to
            // itself while pumping messages with DoEvents makes the cursor change show at once,
            // even though the thread is about to block.
            set
            {
                Application.UseWaitCursor = value;
                Cursor.Position = Cursor.Position;
                Application.DoEvents();
            }
        }
        #endregion Server restore database

        #region Task commands

        /// <summary>
        /// Removes all tasks from the tasks list.
        /// </summary>
        public void FormTasks_TasksRemoveAll()
        {
            // The store reports whether any rows exist. With none, no prompt is shown.
            if (Builder.CoordinatorDataStore.GetScheduledTaskRowsCount() == false)
                return;

            string description = CoordinatorText.GetText(TextId.TaskRemoveAllDescription);
            string caption = CoordinatorText.GetText(TextId.TaskRemoveAllCaption);
            DialogResult dialogResult = MessageBox.Show(description, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.Yes)
                return;

            // Only successful tasks are deleted, even though the prompt is about removing all
            // tasks.
            Builder.CoordinatorDataStore.ScheduledTaskDeleteAllSuccessful();
        }

        /// <summary>
        /// Exports tasks to file.
        /// </summary>
        public void FormTasks_TasksExportToFile()
        {
            // The default output file sits in the same folder as the application log, under the
            // task log filename text.
            if (_formServerTasksExportLogSettings == null)
            {
                _formServerTasksExportLogSettings = new FormTaskExportSettings();
                _formServerTasksExportLogSettings.LogFilepath = Path.Combine(Path.GetDirectoryName(CoordinatorLogging.LogFilePath), CoordinatorText.GetText(TextId.TaskLogFilename));
            }

            // The range is reset on every call to the last seven days through the end of today.
            // For example, on the 10th it runs from the 3rd at 00:00:00 to the 10th at 23:59:59.
            _formServerTasksExportLogSettings.FromDate = DateTime.Now.Date.Subtract(TimeSpan.FromDays(7));
            _formServerTasksExportLogSettings.ToDate = DateTime.Now.Date.AddDays(1).Subtract(TimeSpan.FromSeconds(1));

            if (_formServerTasksExportLogSettings.ShowDialog() != DialogResult.OK)
                return;

            CreateTasksExportLog();
        }


        /// <summary>
        /// Creates the Task export log file.
        /// </summary>
        private void CreateTasksExportLog()
        {
            // Writes one CSV line per task whose ScheduledTime falls in the chosen range, after a
            // header line. An existing file at the path is overwritten.
            var logStartDate = _formServerTasksExportLogSettings.FromDate;
            var logEndDate = _formServerTasksExportLogSettings.ToDate;

            // The store is refreshed first so the export reflects current rows.
            Builder.CoordinatorDataStore.ScheduledTasksRefresh();
            var stringBuilderScheduledTasks = new StringBuilder();
            AddExportColumnHeaders(stringBuilderScheduledTasks);
            try
            {
                // Both range ends are inclusive. ToList fixes the selection before any rows are
                // formatted.
                List<ScheduledTask> tasksForExport = Builder.CoordinatorDataStore.ScheduledTasks.Where(task => task.ScheduledTime >= logStartDate && task.ScheduledTime <= logEndDate).ToList();

                foreach (var scheduledTask in tasksForExport)
                {
                    ExportScheduledTask(stringBuilderScheduledTasks, scheduledTask);
                }

                using (StreamWriter sw = new StreamWriter(_formServerTasksExportLogSettings.LogFilepath))
                {
                    sw.Write(stringBuilderScheduledTasks.ToString());
                }

                Builder.StatusBar.Message = CoordinatorText.GetText(TextId.TasksExported);
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(exception);
                Builder.StatusBar.ErrorMessage = exception.Message;
            }
        }

        /// <summary>
        /// Adds the export file column headers.
        /// </summary>
        /// <param name="stringBuilderScheduledTasks">The builder.</param>
        private void AddExportColumnHeaders(StringBuilder stringBuilderScheduledTasks)
        {
            // Eight header columns, joined by commas and ended with a newline. Values are not
            // quoted.
            stringBuilderScheduledTasks.AppendFormat(
                "{0},{1},{2},{3},{4},{5},{6},{7}{8}",
                CoordinatorText.GetText(TextId.CsvHeaderScheduleTime),
                CoordinatorText.GetText(TextId.CsvHeaderUser),
                CoordinatorText.GetText(TextId.CsvHeaderTaskType),
                CoordinatorText.GetText(TextId.CsvHeaderDevice),
                CoordinatorText.GetText(TextId.CsvHeaderStartTime),
                CoordinatorText.GetText(TextId.CsvHeaderStatus),
                CoordinatorText.GetText(TextId.CsvHeaderEndTime),
                CoordinatorText.GetText(TextId.CsvHeaderInformation),
                Environment.NewLine);
        }

        /// <summary>
        /// Exports the scheduled task.
        /// </summary>
        /// <param name="stringBuilderScheduledTask">The builder.</param>
        /// <param name="scheduledTask">The scheduled task.</param>
        private void ExportScheduledTask(StringBuilder stringBuilderScheduledTask, ScheduledTask scheduledTask)
        {
            // Recurring definitions and any other type have no case, so they are left out of the
            // export.
            switch (scheduledTask.Type)
            {
                case ScheduledTaskTypeEnum.VideoExport:
                    ExportScheduledTaskVideo(stringBuilderScheduledTask, scheduledTask as ScheduledTaskVideoExport);
                    break;

                case ScheduledTaskTypeEnum.BulkConfiguration:
                    ExportScheduledTaskBulkConfig(stringBuilderScheduledTask, scheduledTask as ScheduledTaskBulkConfiguration);
                    break;

                case ScheduledTaskTypeEnum.FirmwareUpload:
                    ExportScheduledTaskFirmwareUpload(stringBuilderScheduledTask, scheduledTask as ScheduledTaskFirmwareUpload);
                    break;

                case ScheduledTaskTypeEnum.DatabaseBackup:
                    ExportScheduledTaskDatabaseBackup(stringBuilderScheduledTask, scheduledTask as ScheduledTaskDatabaseBackup);
                    break;

                case ScheduledTaskTypeEnum.DatabaseRestore:
                    ExportScheduledTaskDatabaseRestore(stringBuilderScheduledTask, scheduledTask as ScheduledTaskDatabaseRestore);
                    break;
            }
        }

        /// <summary>
        /// Exports the scheduled task video.
        /// </summary>
        /// <param name="stringBuilderScheduledTask">The builder.</param>
        /// <param name="scheduledTaskVideoExport">The scheduled task video export.</param>
        /// <returns></returns>
        private StringBuilder ExportScheduledTaskVideo(StringBuilder stringBuilderScheduledTask, ScheduledTaskVideoExport scheduledTaskVideoExport)
        {
            // Fields in order: scheduled time, user name, type, device title, start time, status,
            // end time, output path, title. Times still at DateTime.MinValue are written as empty
            // fields.
            return stringBuilderScheduledTask.AppendFormat(
                "{0},{1},{2},{3},{4},{5},{6},{7},{8}{9}",
                scheduledTaskVideoExport.ScheduledTime.ToString(_dateTimeFormat),
                Builder.CoordinatorDataStore.UserNameGet(scheduledTaskVideoExport.UserId),
                scheduledTaskVideoExport.Type,
                scheduledTaskVideoExport.Video.Camera == null ? string.Empty : scheduledTaskVideoExport.Video.Camera.Device.Title,
                scheduledTaskVideoExport.StartTime == DateTime.MinValue ? string.Empty : scheduledTaskVideoExport.StartTime.ToString(_dateTimeFormat),
                scheduledTaskVideoExport.Status,
                scheduledTaskVideoExport.EndTime == DateTime.MinValue ? string.Empty : scheduledTaskVideoExport.EndTime.ToString(_dateTimeFormat),
                scheduledTaskVideoExport.OutputFilepath,
                scheduledTaskVideoExport.Title,
                Environment.NewLine);
        }

        /// <summary>
        /// Exports the scheduled task bulk config.
        /// </summary>
        /// <param name="stringBuilderScheduledTask">The builder.</param>
        /// <param name="scheduledTaskBulkConfiguration">The scheduled task bulk configuration.</param>
        /// <returns></returns>
        private StringBuilder ExportScheduledTaskBulkConfig(StringBuilder stringBuilderScheduledTask, ScheduledTaskBulkConfiguration scheduledTaskBulkConfiguration)
        {
            // Same layout as the video row. The path field is empty because bulk configuration has
            // no file.
            return stringBuilderScheduledTask.AppendFormat(
                "{0},{1},{2},{3},{4},{5},{6},{7},{8}{9}",
                scheduledTaskBulkConfiguration.ScheduledTime.ToString(_dateTimeFormat),
                Builder.CoordinatorDataStore.UserNameGet(scheduledTaskBulkConfiguration.UserId),
                scheduledTaskBulkConfiguration.Type,
                scheduledTaskBulkConfiguration.Device == null ? string.Empty : scheduledTaskBulkConfiguration.Device.Title,
                scheduledTaskBulkConfiguration.StartTime == DateTime.MinValue ? string.Empty : scheduledTaskBulkConfiguration.StartTime.ToString(_dateTimeFormat),
                scheduledTaskBulkConfiguration.Status,
                scheduledTaskBulkConfiguration.EndTime == DateTime.MinValue ? string.Empty : scheduledTaskBulkConfiguration.EndTime.ToString(_dateTimeFormat),
                string.Empty,
                scheduledTaskBulkConfiguration.Title,
                Environment.NewLine);
        }

        /// <summary>
        /// Exports the scheduled task firmware upload.
        /// </summary>
        /// <param name="stringBuilderScheduledTask">The builder.</param>
        /// <param name="scheduledTaskFirmwareUpload">The scheduled task firmware upload.</param>
        /// <returns></returns>
        private StringBuilder ExportScheduledTaskFirmwareUpload(StringBuilder stringBuilderScheduledTask, ScheduledTaskFirmwareUpload scheduledTaskFirmwareUpload)
        {
            // The firmware file path fills the path field.
            return stringBuilderScheduledTask.AppendFormat(
                "{0},{1},{2},{3},{4},{5},{6},{7},{8}{9}",
                scheduledTaskFirmwareUpload.ScheduledTime.ToString(_dateTimeFormat),
                Builder.CoordinatorDataStore.UserNameGet(scheduledTaskFirmwareUpload.UserId),
                scheduledTaskFirmwareUpload.Type,
                scheduledTaskFirmwareUpload.Device == null ? string.Empty : scheduledTaskFirmwareUpload.Device.Title,
                scheduledTaskFirmwareUpload.StartTime == DateTime.MinValue ? string.Empty : scheduledTaskFirmwareUpload.StartTime.ToString(_dateTimeFormat),
                scheduledTaskFirmwareUpload.Status,
                scheduledTaskFirmwareUpload.EndTime == DateTime.MinValue ? string.Empty : scheduledTaskFirmwareUpload.EndTime.ToString(_dateTimeFormat),
                scheduledTaskFirmwareUpload.FirmwareFilepath,
                scheduledTaskFirmwareUpload.Title,
                Environment.NewLine);
        }

        /// <summary>
        /// Exports the scheduled task database backup.
        /// </summary>
        /// <param name="stringBuilderScheduledTask">The builder.</param>
        /// <param name="scheduledTaskDatabaseBackup">The scheduled task database backup.</param>
        /// <returns></returns>
        private StringBuilder ExportScheduledTaskDatabaseBackup(StringBuilder stringBuilderScheduledTask, ScheduledTaskDatabaseBackup scheduledTaskDatabaseBackup)
        {
            // Database tasks have no device, so that field is empty and the database file fills
            // the path field.
            return stringBuilderScheduledTask.AppendFormat(
                "{0},{1},{2},{3},{4},{5},{6},{7},{8}{9}",
                scheduledTaskDatabaseBackup.ScheduledTime.ToString(_dateTimeFormat),
                Builder.CoordinatorDataStore.UserNameGet(scheduledTaskDatabaseBackup.UserId),
                scheduledTaskDatabaseBackup.Type,
                string.Empty,
                scheduledTaskDatabaseBackup.StartTime == DateTime.MinValue ? string.Empty : scheduledTaskDatabaseBackup.StartTime.ToString(_dateTimeFormat),
                scheduledTaskDatabaseBackup.Status,
                scheduledTaskDatabaseBackup.EndTime == DateTime.MinValue ? string.Empty : scheduledTaskDatabaseBackup.EndTime.ToString(_dateTimeFormat),
                scheduledTaskDatabaseBackup.DatabaseFile,
                scheduledTaskDatabaseBackup.Title,
                Environment.NewLine);
        }

        /// <summary>
        /// Exports the scheduled task database restore.
        /// </summary>
        /// <param name="stringBuilderScheduledTask">The builder.</param>
        /// <param name="scheduledTaskDatabaseRestore">The scheduled task database restore.</param>
        /// <returns></returns>
        private StringBuilder ExportScheduledTaskDatabaseRestore(StringBuilder stringBuilderScheduledTask, ScheduledTaskDatabaseRestore scheduledTaskDatabaseRestore)
        {
            // Same layout as the backup row, using the restore's database file.
            return stringBuilderScheduledTask.AppendFormat(
                "{0},{1},{2},{3},{4},{5},{6},{7},{8}{9}",
                scheduledTaskDatabaseRestore.ScheduledTime.ToString(_dateTimeFormat),
                Builder.CoordinatorDataStore.UserNameGet(scheduledTaskDatabaseRestore.UserId),
                scheduledTaskDatabaseRestore.Type,
                string.Empty,
                scheduledTaskDatabaseRestore.StartTime == DateTime.MinValue ? string.Empty : scheduledTaskDatabaseRestore.StartTime.ToString(_dateTimeFormat),
                scheduledTaskDatabaseRestore.Status,
                scheduledTaskDatabaseRestore.EndTime == DateTime.MinValue ? string.Empty : scheduledTaskDatabaseRestore.EndTime.ToString(_dateTimeFormat),
                scheduledTaskDatabaseRestore.DatabaseFile,
                scheduledTaskDatabaseRestore.Title,
                Environment.NewLine);
        }

        /// <summary>
        /// Edits the scheduled task.
        /// </summary>
        /// <param name="task">The scheduled task.</param>
        public void FormTasks_TaskEditSchedule(ScheduledTask task)
        {
            // Lets the user reschedule a task. Only OK applies the change, which resets the task
            // to Pending whatever its previous status was.
            using (var formStart = new FormTaskStartDate(true))
            {
                formStart.ScheduledDateTime = task.ScheduledTime;
                formStart.RemoveTaskOnCompleted = task.RemoveTaskWhenCompleted;
                if (formStart.ShowDialog(Builder.FormMain) != DialogResult.OK)
                    return;

                task.ScheduledTime = formStart.ScheduledDateTime;
                task.Status = ScheduledTaskStatusEnum.Pending;
                task.StatusMessage = CoordinatorText.GetText(TextId.TaskStatusPending);
                task.RemoveTaskWhenCompleted = formStart.RemoveTaskOnCompleted;
                Builder.CoordinatorDataStore.ScheduledTaskUpdate(task);
            }
        }

        /// <summary>
        /// Cancels the scheduled task.
        /// </summary>
        /// <param name="task">The <see cref="ScheduledTask"/>.</param>
        public void FormTasks_TaskCancel(ScheduledTask task)
        {
            // Tasks not yet running are deleted. A running task is aborted and stays in the store
            // marked Canceled.
            if (task.Status != ScheduledTaskStatusEnum.InProgress)
                Builder.CoordinatorDataStore.ScheduledTaskDelete(task);
            else
                Builder.CoordinatorTasks.CancelTask(task);
        }

        /// <summary>
        /// Cancels the scheduled task by task ID.
        /// </summary>
        /// <param name="taskId">The task id.</param>
        public void FormTasks_TaskCancelById(int taskId)
        {
            Builder.CoordinatorDataStore.ScheduledTaskDelete(taskId);
        }

        /// <summary>
        /// True as soon as any stored task is Cancelled, Failed or Successful.
        /// </summary>
        private bool HasCompletedTasks
        {
            get
            {
                    foreach (ScheduledTask task in Builder.CoordinatorDataStore.ScheduledTasks)
                    {
                        switch (task.Status)
                        {
                            case ScheduledTaskStatusEnum.Cancelled:
                            case ScheduledTaskStatusEnum.Failed:
                            case ScheduledTaskStatusEnum.Successful:
                                return true;
                        }
                    }

                    return false;
            }
        }

        /// <summary>
        /// Asserts the has permissions.
        /// </summary>
        /// <param name="nodeType">Type of the directory node.</param>
        /// <param name="nodeId">The node id.</param>
        /// <param name="code">The code.</param>
        private void AssertHasPermissions(DirectoryNodeType nodeType, int nodeId, PermissionCodeEnum code)
        {
            // Passes the check to the permissions component, which signals a missing permission.
            Builder.CoordinatorPermissions.AssertHasPermissions(nodeType, nodeId, code);
        }

        /// <summary>
        /// Asserts the has write permission.
        /// </summary>
        /// <param name="filepath">The filepath.</param>
        private void AssertHasWritePermission(string filepath)
        {
            Builder.CoordinatorPermissions.AssertHasWritePermission(filepath);
        }

        /// <summary>
        /// Cancels scheduled tasks associated with camera
        /// </summary>
        /// <param name="camera"/>
        public void VideoTasksCancel(Camera camera)
        {
            // Pending exports for the camera are deleted and running ones are aborted.
            // GetVideoExportTasks returns a separate list, so the deletes do not change what is
            // being enumerated.
            foreach (ScheduledTask task in GetVideoExportTasks(camera))
                FormTasks_TaskCancel(task);
        }

        /// <summary>
        /// Cancels scheduled tasks associated with any camera
        /// </summary>
        public void VideoTasksCancel()
        {
            // Only running video exports are affected. ToList takes a snapshot before cancelling.
            foreach (ScheduledTask task in Builder.CoordinatorDataStore.ScheduledTasks.Where(cameraTasks => cameraTasks != null && cameraTasks.Status == ScheduledTaskStatusEnum.InProgress && cameraTasks.Type == ScheduledTaskTypeEnum.VideoExport).ToList())
                FormTasks_TaskCancel(task);
        }

        /// <summary>
        /// Get any pending or active video export tasks for the specified camera
        /// </summary>
        /// <param name="camera"/>
        /// <returns></returns>
        private List<ScheduledTask> GetVideoExportTasks(Camera camera)
        {
            // Matches pending or running one-off video exports by camera Id only; the device is
            // not compared.
            return Builder.CoordinatorDataStore.ScheduledTasks
                .Where(cameraTasks => cameraTasks != null
                    && (cameraTasks.Status == ScheduledTaskStatusEnum.InProgress || cameraTasks.Status == ScheduledTaskStatusEnum.Pending)
                    && cameraTasks.Type == ScheduledTaskTypeEnum.VideoExport
                    && ((ScheduledTaskVideoExport)cameraTasks).Video.Camera.Id == camera.Id)
                .ToList();
        }

        /// <summary>
        /// Handles DeviceManagerTaskCompleted events by adding an audit history entry.
        /// </summary>
        /// <param name="device"/>
        /// <param name="message"/>
        public void CoordinatorDeviceManager_DeviceManagerTaskCompleted(DeviceManager.Device device, string message)
        {
            // The audit entry is filed under the device's IP address.
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, device.IPAddress, message);
        }

        /// <summary>
        /// Fires the device driver event handler
        /// </summary>
        /// <param name="device"/>
        private void FireFirmwareUploadStarted(Device device)
        {
            // Without subscribers the event is not raised.
            if (FirmwareUploadStarted == null)
                return;

            if (Builder.FormMain.InvokeRequired)
            {
                // Re-enters this method on the UI thread through Invoke, which blocks the worker
                // until the subscribers have returned.
                Builder.FormMain.Invoke(new DeviceHandler(FireFirmwareUploadStarted), device);
                return;
            }

            FirmwareUploadStarted(device);
        }

        #endregion Task commands
    }
}
