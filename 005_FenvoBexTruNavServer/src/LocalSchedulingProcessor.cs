/*
 * Runs scheduled tasks for this machine on one background thread. The constructor registers a
 * service mutex and starts the thread, which creates the hardware layer and subscribes to its
 * events. Each time the configured interval has built up from 10 ms ticks, the thread runs one
 * scheduling pass; Dispose sets the stop event and joins the thread. A pass either polls the
 * single current task or, when none is running, refreshes the device cache, fails orphaned
 * in-progress tasks, handles a cancel request or starts one due task. Video export, bulk
 * configuration and firmware upload finish through hardware-layer events that record the outcome
 * and clear the current task, while backup finishes inline.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Server
{
    internal class LocalSchedulingProcessor : IDisposable
    {
        private CoordinatorHal _coordinatorHal;
        /// <summary>
        /// The one task being run, where null means idle. It is set by a scheduling pass and
        /// cleared only by DisposeCurrentScheduledTask. The event handlers check it for null
        /// because they may run after it was cleared.
        /// </summary>
        private ScheduledTask _currentScheduledTask;
        private Thread _backgroundThread;
        private AutoResetEvent _stopEvent;
        /// <summary>
        /// Together with _devicesCount, holds the device count and newest device timestamp seen at
        /// the last cache refresh. Starting at MinValue and 0 makes the first pass refresh unless
        /// the database reports exactly those values.
        /// </summary>
        private DateTime _lastTimeStamp = DateTime.MinValue;
        /// <summary>
        /// Nominal time counted toward the next pass, 10 ms per loop cycle regardless of how long
        /// the wait and message pumping actually took.
        /// </summary>
        private TimeSpan _lastTimeSpan;
        /// <summary>
        /// Time of the last progress write, shared by firmware upload and video export so that
        /// progress is written to the database at most once per 3 seconds.
        /// </summary>
        private DateTime _lastUpdateTime = DateTime.Now;
        private int _devicesCount;
        Mutex _mutex;

        public LocalSchedulingProcessor()
        {
            // register the windows service mutex (avoid a duplicate instance)
            if ( _mutex != null )
            {
                WinServiceUtilities.UnRegisterServiceMutex( _mutex );
            }

            // The mutex is registered before the thread starts and released in Dispose before the
            // thread is stopped.
            _mutex = WinServiceUtilities.RegisterServiceMutex( WinServiceUtilities.ServiceType.LocalScheduling );

            // Allow the watch method to wait for events.
            _stopEvent = new AutoResetEvent( false );
            _lastTimeSpan = new TimeSpan( 0 );
            // The thread starts at construction and, as a background thread, does not keep the
            // process alive; the hardware layer is created on it and all scheduling work runs on
            // it.
            _backgroundThread = new Thread( ProcessScheduledTasks );
            _backgroundThread.IsBackground = true;
            _backgroundThread.Name = "TruNav Scheduler";
            _backgroundThread.Start();
        }

        public void Dispose()
        {
            if ( _mutex != null )
            {
                WinServiceUtilities.UnRegisterServiceMutex( _mutex );
            }

            // The stop event ends the loop at its next 10 ms wait, and Join blocks the caller
            // until the thread has unsubscribed from the hardware-layer events.
            _stopEvent.Set();
            _backgroundThread.Join();
        }

        private void ProcessScheduledTasks()
        {
            _coordinatorHal = new CoordinatorHal();

            TimeSpan spanMilliseconds = TimeSpan.FromMilliseconds( 10 );

            // Subscribe to hal events.
            _coordinatorHal.Exception += OnHalException;
            _coordinatorHal.ConfigurationDeviceChanged += OnConfigurationDeviceChanged;
            _coordinatorHal.FirmwareUploaded += OnFirmwareUploaded;
            _coordinatorHal.FirmwareUploading += OnFirmwareUploading;
            _coordinatorHal.ExportProgress += OnExportVideoProgress;

            // Any exception from a pass marks the current task failed and clears it, and the loop
            // keeps running; only the stop event breaks out.
            while ( true )
            {
                try
                {
                    // Stop working and shutdown if the service has been cancelled.
                    if ( _stopEvent.WaitOne( spanMilliseconds ) )
                    {
                        break;
                    }

                    // Keep windows messages being handled
                    Application.DoEvents();

                    _lastTimeSpan = _lastTimeSpan.Add( spanMilliseconds );

                    // Example: with an interval setting of 1000, a pass runs after 100 cycles of
                    // 10 ms, and the counter is reset to zero just before the pass.
                    if ( _lastTimeSpan.TotalMilliseconds < Builder.CoordinatorSettings.Machine.LocalSchedulingServiceInterval )
                    {
                        // Wait another cycle
                        continue;
                    }

                    _lastTimeSpan = TimeSpan.FromMilliseconds( 0 );
                    DoProcessScheduledTasks();
                }
                catch ( Exception ex )
                {
                    UpdateFailedTask( _currentScheduledTask, ex, ex.Message );
                    DisposeCurrentScheduledTask();
                }
            }

            // Unsubscribe from hal events.
            _coordinatorHal.ConfigurationDeviceChanged -= OnConfigurationDeviceChanged;
            _coordinatorHal.FirmwareUploaded -= OnFirmwareUploaded;
            _coordinatorHal.FirmwareUploading -= OnFirmwareUploading;
            _coordinatorHal.Exception -= OnHalException;
            _coordinatorHal.ExportProgress -= OnExportVideoProgress;
        }

        /// <summary>
        /// Runs one scheduling pass under a lock on this instance, released in finally even on the
        /// early returns; each pass starts or cancels at most one task.
        /// </summary>
        private void DoProcessScheduledTasks()
        {
            // Avoid multiple threads entering this block concurrently.
            System.Threading.Monitor.Enter( this );

            try
            {
                // While a task is current, the pass only re-reads its record: a missing record
                // clears the task, a cancel request stops it, and nothing else runs until the task
                // is cleared.
                if ( _currentScheduledTask != null )
                {
                    var tmpTask = Builder.CoordinatorDataStore.ScheduledTaskById( _currentScheduledTask.Id );
                    if ( tmpTask == null )
                    {
                        // The scheduled task appears to have been deleted or cancelled. 
                        // Cancel and cleanup the task's resources.
                        DisposeCurrentScheduledTask();
                    }
                    else
                    {
                        if ( tmpTask.Status == ScheduledTaskStatusEnum.InProgressCancelRequest )
                        {
                            this.CancelCurrentTask();
                        }
                    }

                    // Avoid doing anything else in this cycle.
                    return;
                }

                // If the device list is stale refresh the cache.
                this.RefreshDeviceCacheIfNeeded();

                // Search for any orphaned "in progress" scheduling tasks
                // This cycle occurs if &only if the server is interrupted while a task is running.
                var inProgress = Builder.CoordinatorDataStore.ScheduledTasksListByStatus( ScheduledTaskStatusEnum.InProgress, Builder.CoordinatorSettings.Machine.Id );

                // A running task stays current and the pass returns above, so any task still
                // InProgress for this machine here has no runner in this process. It is marked
                // failed with an end time and persisted.
                foreach ( var task in inProgress )
                {
                    task.Status = ScheduledTaskStatusEnum.Failed;
                    task.StatusMessage = CoordinatorText.GetText( TextId.MessagesTaskFailed );
                    task.FailureReason = CoordinatorText.GetText( TextId.ServerInterruptedTaskError );
                    task.EndTime = DateTime.Now;

                    Builder.CoordinatorDataStore.ScheduledTaskUpdateStatus( task );

                    CoordinatorLogging.LogInfo( string.Format( "The task type:{0} was abandoned", task.Type.ToString() ) );
                }

                // Search for any scheduled tasks in the cancel requested status.
                var cancelRequest = Builder.CoordinatorDataStore.ScheduledTaskByStatus( ScheduledTaskStatusEnum.InProgressCancelRequest, Builder.CoordinatorSettings.Machine.Id );
                // The cancel-requested task is adopted as current so CancelCurrentTask can stop
                // it; a task that cannot be cancelled while in progress stays current and is
                // re-polled on later passes.
                if ( cancelRequest != null )
                {
                    _currentScheduledTask = cancelRequest;
                    this.CancelCurrentTask();
                    return;
                }

                // Grab a scheduled task to process (one that is scheduled and passed its scheduled time).
                var scheduledTask = Builder.CoordinatorDataStore.ScheduledTaskByStatus( ScheduledTaskStatusEnum.Scheduled, Builder.CoordinatorSettings.Machine.Id );
                // The single task returned is started only if its scheduled time has already
                // passed; otherwise the pass ends without starting anything.
                if ( (scheduledTask != null ) && ( scheduledTask.ScheduledTime < DateTime.Now ) )
                {
                    _currentScheduledTask = scheduledTask;
                    this.StartCurrentTask();
                    return;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        private void RefreshDeviceCacheIfNeeded()
        {
            int devicesCount;
            DateTime lastTimestamp;
            Builder.CoordinatorDataStore.DataAdapter.DeviceGetCountAndLastTimestamp( out devicesCount, out lastTimestamp );
            // A change in either the device count or the newest timestamp triggers a full clear
            // and repopulate. The new values are stored only after the repopulate succeeds, so a
            // failed repopulate is retried on the next pass.
            if ( ( _devicesCount != devicesCount ) || ( _lastTimeStamp != lastTimestamp ) )
            {
                CoordinatorLogging.LogInfo( "Refreshed device cache." );

                Builder.CoordinatorDataStore.DevicesClearCache();
                Builder.CoordinatorDataStore.DevicesAndCamerasPopulate();
                _devicesCount = devicesCount;
                _lastTimeStamp = lastTimestamp;
            }
        }

        private void DisposeCurrentScheduledTask()
        {
            try
            {
                if ( _currentScheduledTask == null )
                {
                    return;
                }

                // Each device-based task flushes the hardware-layer cache for its device, and
                // database tasks need no cleanup. Errors are only logged, and the finally block
                // always clears the current task so the next pass can pick up new work.
                switch ( _currentScheduledTask.Type )
                {
                    case ScheduledTaskTypeEnum.VideoExport:
                        ScheduledTaskVideoExport taskVideoExport = ( ScheduledTaskVideoExport )_currentScheduledTask;

                        // Kill the driver used by the scheduled task.
                        _coordinatorHal.FlushCache( taskVideoExport.Video.Camera.Device );

                        break;

                    case ScheduledTaskTypeEnum.BulkConfiguration:
                        ScheduledTaskBulkConfiguration taskBulkConfiguration = ( ScheduledTaskBulkConfiguration )_currentScheduledTask;

                        // Kill the driver used by the scheduled task.
                        _coordinatorHal.FlushCache( taskBulkConfiguration.Device );

                        break;
                    case ScheduledTaskTypeEnum.FirmwareUpload:
                        ScheduledTaskFirmwareUpload taskFirmwareUpload = ( ScheduledTaskFirmwareUpload )_currentScheduledTask;
                        // Kill the driver used by the scheduled task.
                        _coordinatorHal.FlushCache( taskFirmwareUpload.Device );

                        break;
                    case ScheduledTaskTypeEnum.DatabaseBackup:
                        break;

                    case ScheduledTaskTypeEnum.DatabaseRestore:
                        break;
                }
            }
            catch ( Exception ex )
            {
                CoordinatorLogging.LogError( "Failed to dispose the driver used by the last scheduled task", ex );
            }
            finally
            {
                _currentScheduledTask = null;
            }
        }

        #region Hal Event Handling

        /// <summary>
        /// Any hardware-layer exception is charged to whatever task is current, which is marked
        /// failed and cleared; with no current task, only the logs are written.
        /// </summary>
        private void OnHalException( Exception ex )
        {
            CoordinatorLogging.LogError( ex );

            UpdateFailedTask( _currentScheduledTask, ex, ex.Message );
            DisposeCurrentScheduledTask();
        }

        #endregion Hal Event Handling

        #region Start Task Methods

        private void StartCurrentTask()
        {
            // The InProgress status is persisted before the work starts, so if the process stops
            // mid-task, the orphan sweep of a later pass marks the task failed.
            _currentScheduledTask.Status = ScheduledTaskStatusEnum.InProgress;
            _currentScheduledTask.StatusMessage = CoordinatorText.GetText( TextId.MessagesTaskInProgress );
            _currentScheduledTask.StartTime = DateTime.Now;

            Builder.CoordinatorDataStore.ScheduledTaskUpdateStatus( _currentScheduledTask );

            CoordinatorLogging.LogInfo( string.Format( "Starting {0} task", _currentScheduledTask.Type.ToString() ) );

            try
            {
                // Video export, bulk configuration and firmware upload only start their work and
                // return with the task still current; backup and restore clear it before
                // returning. An unknown type is only logged and stays current.
                switch ( _currentScheduledTask.Type )
                {
                    case ScheduledTaskTypeEnum.VideoExport:
                        StartVideoExportTask();
                        break;
                    case ScheduledTaskTypeEnum.BulkConfiguration:
                        StartBulkConfigTask();
                        break;
                    case ScheduledTaskTypeEnum.FirmwareUpload:
                        StartFirmwareUploadTask();
                        break;
                    case ScheduledTaskTypeEnum.DatabaseBackup:
                        StartDatabaseBackupTask();
                        break;
                    case ScheduledTaskTypeEnum.DatabaseRestore:
                        StartDatabaseRestoreTask();
                        break;
                    default:
                        CoordinatorLogging.LogInfo( string.Format( "Invalid task type {0}", _currentScheduledTask.Type.ToString() ) );
                        break;
                }
            }
            catch ( Exception e )
            {
                // A failure while starting marks the task failed, persists that status and clears
                // the task.
                CoordinatorLogging.LogError( e );
                UpdateFailedTask( _currentScheduledTask, e, e.Message );
                DisposeCurrentScheduledTask();
            }
        }

        /// <summary>
        /// Reset the camera based on the associated task settings.  Asynchroinously
        /// reports back the task progress.
        /// </summary>
        private void StartBulkConfigTask()
        {
            ScheduledTaskBulkConfiguration taskBulkConfig =
                ( ScheduledTaskBulkConfiguration )_currentScheduledTask;

            // Completion arrives through OnConfigurationDeviceChanged.
            _coordinatorHal.ConfigurationDeviceBulkSet( taskBulkConfig.Device, taskBulkConfig.BulkConfigurationData );
        }

        /// <summary>
        /// This is called when the bulk configuration has completed.
        /// </summary>
        private void OnConfigurationDeviceChanged( EvsaNia.Device device )
        {
            // Avoid NRE due to race condition in cancelling tasks.
            if ( _currentScheduledTask == null )
            {
                return;
            }

            // On completion, the task record is either deleted, when the task is set to be
            // removed, or persisted as completed; in both cases the task is then cleared.
            if ( _currentScheduledTask.RemoveTaskWhenCompleted )
            {
                // Remove the task from the db after it is completed if the task is set to this option.
                Builder.CoordinatorDataStore.ScheduledTaskDelete( _currentScheduledTask.Id );
            }
            else
            {
                this.UpdateSuccessfulTask( _currentScheduledTask );
            }

            this.DisposeCurrentScheduledTask();
        }

        private void StartDatabaseRestoreTask()
        {
            // This should't occur since local-scheduler tasks don't include database restore.
            CoordinatorLogging.LogError( new Exception( "Unexpected database restore task detected in the local scheduling service. Ignoring the task." ) );

            // The task is cleared without any status write, so its record keeps the InProgress
            // status set by StartCurrentTask, and the next pass's orphan sweep marks it failed.
            DisposeCurrentScheduledTask();
        }

        /// <summary>
        /// Perform a database backup task.
        /// </summary>
        private void StartDatabaseBackupTask()
        {
            // assert the user has the permissions to perform system backups
            Builder.CoordinatorPermissions.AssertHasPermissions(
                DirectoryNodeType.System,
                null,
                PermissionCodeEnum.Access );

            // The permission check above throws before anything changes, and StartCurrentTask then
            // records the failure.
            var taskDatabaseBackup = ( ScheduledTaskDatabaseBackup )_currentScheduledTask;

            // Avoid rolling back the task upon database activity
            Builder.CoordinatorDataStore.ScheduledTaskDelete( taskDatabaseBackup.Id );

            // Perform the database backup.
            Builder.CoordinatorDataStore.DatabaseBackup( taskDatabaseBackup.DatabaseFile );

            // Re-insert the task if it shouldn't be deleted
            if ( !_currentScheduledTask.RemoveTaskWhenCompleted )
            {
                // Because the record was deleted before the backup, the backup is taken without
                // it; re-adding it afterwards is what keeps a task that is not set for removal in
                // the database.
                Builder.CoordinatorDataStore.ScheduledTaskAdd( _currentScheduledTask );
            }

            UpdateSuccessfulTask( _currentScheduledTask );
            DisposeCurrentScheduledTask();
        }

        /// <summary>
        /// Uploads the firmware to the associated device.  Asynchronously
        /// updates the progress.  
        /// </summary>
        private void StartFirmwareUploadTask()
        {
            ScheduledTaskFirmwareUpload taskFirmwareUpload =
                ( ScheduledTaskFirmwareUpload )_currentScheduledTask;

            // Progress and completion arrive through OnFirmwareUploading and OnFirmwareUploaded.
            _coordinatorHal.FirmwareUpload( taskFirmwareUpload.Device, taskFirmwareUpload.FirmwareFilepath );
        }

        private void OnFirmwareUploading( EvsaNia.Device device, int progressPercent )
        {
            // Avoid NRE due to race condition in cancelling tasks.
            if ( _currentScheduledTask == null )
            {
                return;
            }

            // Reaching 100 percent finishes the task here; whichever of this handler and
            // OnFirmwareUploaded runs second finds no current task and returns at the null check.
            if ( progressPercent >= 100 )
            {
                if ( _currentScheduledTask.RemoveTaskWhenCompleted )
                {
                    // Remove the task from the db after it is completed if the task is set to this option.
                    Builder.CoordinatorDataStore.ScheduledTaskDelete( _currentScheduledTask.Id );
                }
                else
                {
                    this.UpdateSuccessfulTask( _currentScheduledTask );
                }

                this.DisposeCurrentScheduledTask();
                return;
            }
            else
            {
                // The percentage text is always set in memory but written to the database only
                // when 3 seconds have passed since the last write. For example, reports 1 s and 2
                // s after a write stay in memory, and the report at 3.5 s is persisted.
                _currentScheduledTask.StatusMessage = string.Format( "{0}%", progressPercent );

                TimeSpan interval = ( DateTime.Now.Subtract( _lastUpdateTime ) );

                if ( interval.TotalSeconds >= 3 )
                {
                    UpdateTaskProgress( _currentScheduledTask, progressPercent );
                    _lastUpdateTime = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Treated as completion in the same way as 100 percent progress, so a finished upload is
        /// recorded once, by whichever event comes first.
        /// </summary>
        private void OnFirmwareUploaded( EvsaNia.Device device, string message )
        {
            // Avoid NRE due to race condition in cancelling tasks.
            if ( _currentScheduledTask == null )
            {
                return;
            }

            if ( _currentScheduledTask.RemoveTaskWhenCompleted )
            {
                // Remove the task from the db after it is completed if the task is set to this option.
                Builder.CoordinatorDataStore.ScheduledTaskDelete( _currentScheduledTask.Id );
            }
            else
            {
                this.UpdateSuccessfulTask( _currentScheduledTask );
            }
            this.DisposeCurrentScheduledTask();
        }

        /// <summary>
        /// Start exporting the video.  Aynchronously updates the progress.
        /// </summary>
        private void StartVideoExportTask()
        {
            ScheduledTaskVideoExport taskVideoExport =
                ( ScheduledTaskVideoExport )_currentScheduledTask;

            // Progress and completion arrive through OnExportVideoProgress.
            _coordinatorHal.ExportVideoStart( taskVideoExport.Video, taskVideoExport.OutputFilepath, taskVideoExport.StartDateTime, taskVideoExport.EndDateTime );
        }

        /// <summary>
        /// Video export progress changed.  Update the scheduled task.
        /// </summary>
        private void OnExportVideoProgress( EvsaNia.Video video, int percentComplete )
        {
            // Avoid NRE due to race condition in cancelling tasks.
            if ( _currentScheduledTask == null )
            {
                return;
            }

            // Mirrors firmware progress: 100 percent or more completes and clears the task, while
            // lower values update the percentage text under the same 3 second write limit through
            // _lastUpdateTime.
            if ( percentComplete >= 100 )
            {
                if ( _currentScheduledTask.RemoveTaskWhenCompleted )
                {
                    //Remove the task from the db after it is completed if the task is set to this option.
                    Builder.CoordinatorDataStore.ScheduledTaskDelete( _currentScheduledTask.Id );
                }
                else
                {
                    this.UpdateSuccessfulTask( _currentScheduledTask );
                }

                this.DisposeCurrentScheduledTask();
                return;
            }
            else
            {
                _currentScheduledTask.StatusMessage = string.Format( "{0}%", percentComplete );

                TimeSpan interval = ( DateTime.Now.Subtract( _lastUpdateTime ) );

                if ( interval.TotalSeconds >= 3 )
                {
                    UpdateTaskProgress( _currentScheduledTask, percentComplete );
                    _lastUpdateTime = DateTime.Now;
                }
            }
        }

        #endregion Start Task Methods

        /// <summary>
        /// Cancels the current task.
        /// </summary>
        private void CancelCurrentTask()
        {
            // Only tasks that can be cancelled while in progress are stopped here.
            if ( ( _currentScheduledTask == null ) || ( !_currentScheduledTask.CanCancelWhileInProgress ) )
            {
                return;
            }

            // Only video export has a stop step that records a Cancelled status; any other
            // cancellable type is logged and cleared without a status write.
            switch ( _currentScheduledTask.Type )
            {
                case ScheduledTaskTypeEnum.VideoExport:
                {
                    ScheduledTaskVideoExport taskVideoExport = ( ScheduledTaskVideoExport )_currentScheduledTask;

                    // Cancel the task
                    _coordinatorHal.ExportVideoStop( taskVideoExport.Video );

                    taskVideoExport.Status = ScheduledTaskStatusEnum.Cancelled;
                    taskVideoExport.StatusMessage = CoordinatorText.GetText( TextId.GenericStatusCancelled );
                    taskVideoExport.EndTime = DateTime.Now;

                    Builder.CoordinatorDataStore.ScheduledTaskUpdateStatus( taskVideoExport );
                    break;
                }
            }

            CoordinatorLogging.LogInfo( string.Format( "Cancel current task. Type:{0}", _currentScheduledTask.Type.ToString() ) );
            DisposeCurrentScheduledTask();
        }

        /// <summary>
        /// Marks the task completed with an empty failure reason and an end time, then persists it;
        /// a null task is ignored.
        /// </summary>
        private void UpdateSuccessfulTask( ScheduledTask scheduledTask )
        {
            if ( scheduledTask != null )
            {
                scheduledTask.Status = ScheduledTaskStatusEnum.Completed;
                scheduledTask.StatusMessage = CoordinatorText.GetText( TextId.MessagesTaskComplete );
                scheduledTask.FailureReason = string.Empty;
                scheduledTask.EndTime = DateTime.Now;

                Builder.CoordinatorDataStore.ScheduledTaskUpdateStatus( scheduledTask );
            }
        }

        /// <summary>
        /// An unexpected failure has occurred.  Update the scheduled task according to this failure.
        /// </summary>
        private void UpdateFailedTask( ScheduledTask scheduledTask, Exception ex, string failureReason )
        {
            // The outer catch swallows any failure to record the status, so callers still go on to
            // clear the current task.
            try
            {
                if ( scheduledTask == null )
                {
                    CoordinatorLogging.LogError( new Exception( "Task failed. No additional info available" ) );
                }
                else
                {
                    string detailedMessage = string.Format( "{0} task failed. Task title: [{1}]", scheduledTask.Type, scheduledTask.Title );
                    CoordinatorLogging.LogError( new Exception( detailedMessage, ex ) );

                    Device camControllerDevice = null;

                    scheduledTask.Status = ScheduledTaskStatusEnum.Failed;
                    scheduledTask.StatusMessage = CoordinatorText.GetText( TextId.MessagesTaskFailed );
                    scheduledTask.EndTime = DateTime.Now;
                    scheduledTask.FailureReason = failureReason;

                    try
                    {
                        // The device lookup by address only decides the failure text. A null
                        // result, or an exception that leaves it null, replaces the reason with
                        // the unreachable-device text. Non-device types get a new Device, so their
                        // reason is kept when it is not empty.
                        switch ( scheduledTask.Type )
                        {
                            case ScheduledTaskTypeEnum.BulkConfiguration:
                                camControllerDevice = Builder.CoordinatorDataStore.GetDeviceByAddressOrMacAddress( ( scheduledTask as ScheduledTaskBulkConfiguration ).Device.Address, string.Empty );
                                break;
                            case ScheduledTaskTypeEnum.FirmwareUpload:
                                camControllerDevice = Builder.CoordinatorDataStore.GetDeviceByAddressOrMacAddress( ( scheduledTask as ScheduledTaskFirmwareUpload ).Device.Address, string.Empty );
                                break;
                            case ScheduledTaskTypeEnum.VideoExport:
                                camControllerDevice = Builder.CoordinatorDataStore.GetDeviceByAddressOrMacAddress( ( scheduledTask as ScheduledTaskVideoExport ).Video.Camera.Device.Address, string.Empty );
                                break;
                            default:
                                camControllerDevice = new Device();
                                break;
                        }
                    }
                    catch ( Exception )
                    {
                        // This should never happen unless the Driver Manager is corrupt.  
                        // If that is the case, a default message will be used.
                    }

                    if ( ( camControllerDevice == null ) ||
                        ( scheduledTask.FailureReason == null ) ||
                        ( scheduledTask.FailureReason.Length == 0 ) )
                    {
                        scheduledTask.FailureReason = CoordinatorText.GetText( TextId.ConfigurationDevicesMessageUnreachable );
                    }

                    Builder.CoordinatorDataStore.ScheduledTaskUpdateStatus( scheduledTask );
                }
            }
            catch ( Exception )
            {
            }

            // This error is logged in every case, including after a successful status update.
            CoordinatorLogging.LogError( "UpdateFailedTask: Unable to find scheduled task. Reason: " + failureReason, ex );
        }

        /// <summary>
        /// Writes the task as it stands, carrying the StatusMessage the caller just set; a null
        /// task is ignored.
        /// </summary>
        private void UpdateTaskProgress( ScheduledTask scheduledTask, int percentComplete )
        {
            if ( scheduledTask != null )
            {
                Builder.CoordinatorDataStore.ScheduledTaskUpdateStatus( scheduledTask );
            }
        }
    }
}
