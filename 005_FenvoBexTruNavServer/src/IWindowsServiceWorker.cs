namespace FenvoBex.TruNav.Server
{
    /// <summary>
    /// Contract for a worker run on a Windows service thread.
    /// </summary>
    public interface IWindowsServiceWorker
    {
        /// <summary>
        /// Requests that a service stop processing.
        /// </summary>
        void Cancel();

        /// <summary>
        /// Main loop for the service thread.
        /// </summary>
        void Process();
    }
}
