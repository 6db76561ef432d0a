using System;
using System.Collections.Generic;
using System.Drawing;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// A task run later by the scheduling service (video export, firmware upload, bulk configuration,
    /// database backup or restore). The type-specific parameters travel as XML in ParametersXml, which
    /// the data store writes and reads per subclass. Times left at DateTime.MinValue are "not set".
    /// </summary>
    public abstract class ScheduledTask
    {
        public int Id = -1;
        public int UserId;
        public ScheduledTaskTypeEnum Type;
        public ScheduledTaskStatusEnum Status = ScheduledTaskStatusEnum.Pending;
        public DateTime ScheduledTime;
        public DateTime StartTime = DateTime.MinValue;
        public DateTime EndTime = DateTime.MinValue;
        public string ParametersXml = string.Empty;
        public string StatusMessage = string.Empty;
        public string FailureReason = string.Empty;
        public Guid MachineId;
        public string MachineName = string.Empty;
        public bool RemoveTaskWhenCompleted;
        public bool CanCancelWhileInProgress;

        protected ScheduledTask(ScheduledTaskTypeEnum type)
        {
            Type = type;
        }

        /// <summary>
        /// Text shown for the task in lists and log lines.
        /// </summary>
        public virtual string Title
        {
            get { return Type.ToString(); }
        }
    }

    public class ScheduledTaskVideoExport : ScheduledTask
    {
        public Video Video;
        public string OutputFilepath = string.Empty;
        public int StreamNumber;
        public float ExportProgress;
        public DateTime StartDateTime;
        public DateTime EndDateTime;
        public string SourceName = string.Empty;
        public bool IsAlternateStream;
        public bool IsBandwidthHigh;
        public long EstimatedBytes;
        public float SourceFps;
        public List<BookmarkInfo> Bookmarks;

        /// <summary>Recurring exports only: the task repeats on Days (comma separated day names).</summary>
        public bool IsScheduledDays;
        public bool IsWholeDay;
        public string Days = string.Empty;

        public bool IsDewarpedStream;
        public DewarpDisplayType DewarpDisplayType;
        public PointF DewarpPosition;
        /// <summary>Mount type of the dewarped camera (set by the client collector; not stored).</summary>
        public DewarpMountType DewarpMountingType;

        public ScheduledTaskVideoExport() : base(ScheduledTaskTypeEnum.VideoExport)
        {
        }

        public override string Title
        {
            get { return (Video != null && Video.Camera != null) ? Video.Camera.Title : SourceName; }
        }
    }

    public class ScheduledTaskFirmwareUpload : ScheduledTask
    {
        public Device Device;
        public string FirmwareFilepath = string.Empty;
        public string FirmwareVersion = string.Empty;
        public DateTime CheckUploadProgressTime;

        public ScheduledTaskFirmwareUpload() : base(ScheduledTaskTypeEnum.FirmwareUpload)
        {
        }

        public override string Title
        {
            get { return Device != null ? Device.Title : base.Title; }
        }
    }

    public class ScheduledTaskBulkConfiguration : ScheduledTask
    {
        public Device Device;
        public string BulkConfigurationData = string.Empty;

        public ScheduledTaskBulkConfiguration() : base(ScheduledTaskTypeEnum.BulkConfig)
        {
        }

        public override string Title
        {
            get { return Device != null ? Device.Title : base.Title; }
        }
    }

    public class ScheduledTaskDatabaseBackup : ScheduledTask
    {
        public string DatabaseFile = string.Empty;
        public string DatabaseUsername = string.Empty;
        public string DatabasePassword = string.Empty;

        public ScheduledTaskDatabaseBackup() : base(ScheduledTaskTypeEnum.DatabaseBackUp)
        {
        }
    }

    public class ScheduledTaskDatabaseRestore : ScheduledTask
    {
        public string DatabaseFile = string.Empty;
        public string DatabaseUsername = string.Empty;
        public string DatabasePassword = string.Empty;

        public ScheduledTaskDatabaseRestore() : base(ScheduledTaskTypeEnum.DatabaseRestore)
        {
        }
    }
}
