namespace FenvoBex.TruNav.Server
{
    /// <summary>The diagnostics polling Windows service; its name is the one setup installs and stops.</summary>
    public class DiagnosticsPollingService : WindowsServiceBase
    {
        public DiagnosticsPollingService()
        {
            this.ServiceName = "DiagnosticsPollingService";
        }

        protected override IWindowsServiceWorker InitializeWorker()
        {
            return new DiagnosticsServiceWorker( this.ServiceName );
        }
    }
}
