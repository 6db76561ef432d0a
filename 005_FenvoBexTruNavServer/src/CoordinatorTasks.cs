using System;

using FenvoBex.TruNav.Common;
using EvsaNia;

namespace FenvoBex.TruNav.Server
{
    /// <summary>
    /// Contains the methods that run the scheduled tasks associated with the local-scheduling service.
    /// </summary>
    public class CoordinatorTasks
    {
        /// <summary>
        /// Determines whether the user has the right to perform this scheduled task.
        /// </summary>
        /// <param name="scheduledTask">Scheduled task to check.</param>
        /// <returns>True if the user has the right to perform this scheduled task.</returns>
        public bool AssertTaskPermissions( ScheduledTask scheduledTask, bool shouldUpdateEndtime )
        {
            // The end time is stamped before the checks, so a task that fails here still records
            // when it was evaluated.
            if ( shouldUpdateEndtime )
            {
                scheduledTask.EndTime = DateTime.Now;
            }

            // Only the branch for the task type sets the device; database backup and other types
            // skip both the permission check and the device lookup.
            Device configurationDevice = null;
            Camera camera = null;
            try
            {
                switch ( scheduledTask.Type )
                {
                    case ScheduledTaskTypeEnum.BulkConfiguration:
                        configurationDevice = ( scheduledTask as ScheduledTaskBulkConfiguration ).Device;
                        // Assert the user has the permissions to modify a device.
                        Builder.CoordinatorPermissions.AssertHasPermissions( DirectoryNodeType.Device, configurationDevice.Id, PermissionCodeEnum.Edit );
                        break;
                    case ScheduledTaskTypeEnum.FirmwareUpload:
                        configurationDevice = ( scheduledTask as ScheduledTaskFirmwareUpload ).Device;
                        // Assert the user has the permissions to modify a device.
                        Builder.CoordinatorPermissions.AssertHasPermissions( DirectoryNodeType.Device, configurationDevice.Id, PermissionCodeEnum.Edit );
                        break;
                    case ScheduledTaskTypeEnum.VideoExport:
                        configurationDevice = ( scheduledTask as ScheduledTaskVideoExport ).Video.Camera.Device;
                        camera = ( scheduledTask as ScheduledTaskVideoExport ).Video.Camera;
                        // Assert the user has the permissions to export video.
                        Builder.CoordinatorPermissions.AssertHasPermissions( DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.Video );
                        break;
                }

                // A task whose device has been removed from the database fails with a "device not
                // found" reason instead of running.
                if ( configurationDevice != null &&
                     Builder.CoordinatorDataStore.GetDevice( configurationDevice.Id ) == null )
                {
                    scheduledTask.FailureReason = CoordinatorText.GetText( TextId.ConfigurationDevicesMessageDeviceNotFound );
                    scheduledTask.Status = ScheduledTaskStatusEnum.Failed;
                }
            }
            catch ( System.Security.SecurityException sx )
            {
                scheduledTask.FailureReason = sx.Message;
                scheduledTask.Status = ScheduledTaskStatusEnum.Failed;
            }
            catch ( Exception ex )
            {
                scheduledTask.FailureReason = ex.Message;
                scheduledTask.Status = ScheduledTaskStatusEnum.Failed;
            }



            // Returns false only when the task is marked Failed, including when it was already
            // Failed before this call.
            return ( scheduledTask.Status != ScheduledTaskStatusEnum.Failed );
        }
    }
}
