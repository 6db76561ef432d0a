namespace FenvoBex.TruNav.Server
{
    /// <summary>The notification processing Windows service; its name is the one setup installs and stops.</summary>
    public class NotificationProcessorService : WindowsServiceBase
    {
        public NotificationProcessorService()
        {
            this.ServiceName = "NotificationProcessorService";
        }

        protected override IWindowsServiceWorker InitializeWorker()
        {
            return new NotificationsServiceWorker( this.ServiceName );
        }
    }
}
