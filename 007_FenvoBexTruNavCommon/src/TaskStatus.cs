using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    // This is purposefully named so at the point that it would collide with the System.Threading.Tasks.TaskStatus stats,
    // conditionals could be added to ensure both will work.
    public enum TaskStatus
    {
        /// <summary>
        /// Pending is 0, so a new or unset task reads as pending.
        /// </summary>
        Pending,
        InProgress,
        CompletedSuccessful,
        Failed,
        Timedout,
        Cancelled,

        /// <summary>
        /// These states follow the terminal ones, so order here is not the order of progress.
        /// </summary>
        ConnectingToDevice,
        ConnectedToDevice,
    }
}
