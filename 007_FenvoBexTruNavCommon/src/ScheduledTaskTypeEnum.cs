using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// VideoExportRecurring is last, so its insertion did not shift the earlier values.
    /// </summary>
    public enum ScheduledTaskTypeEnum
    {
        VideoExport,
        BulkConfig,
        FirmwareUpload,
        DatabaseBackUp,
        DatabaseRestore,
        VideoExportRecurring
    }
}
