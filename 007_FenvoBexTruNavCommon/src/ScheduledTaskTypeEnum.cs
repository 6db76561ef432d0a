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
        VideoExportRecurring,

        // Other names the callers (005, 018) use for the same task types.
        BulkConfiguration = BulkConfig,
        DatabaseBackup = DatabaseBackUp,
        Firmware = FirmwareUpload,
    }
}
