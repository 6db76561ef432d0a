using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The order is not a lifecycle order: Cancelled is 0 and therefore the default value.
    /// </summary>
    public enum ScheduledTaskStatusEnum
    {
        Cancelled,
        CancelRequested,
        Failed,
        InProgress,
        Pending,
        Successful,
        Active,
        Completed,
        // A recurring export that keeps running on its days (CoordinatorExportVideo).
        ScheduledOverTime,

        // Other names the callers (005, 018) use for the same states.
        Scheduled = Pending,
        InProgressCancelRequest = CancelRequested,
        Canceled = Cancelled,
    }
}
