namespace FenvoBex.TruNav.Server
{
    /// <summary>The local scheduling Windows service; its name is the one setup installs and stops.</summary>
    public class LocalSchedulingService : WindowsServiceBase
    {
        public LocalSchedulingService()
        {
            this.ServiceName = "LocalSchedulingService";
        }

        protected override IWindowsServiceWorker InitializeWorker()
        {
            return new LocalSchedulingServiceWorker( this.ServiceName );
        }
    }
}
