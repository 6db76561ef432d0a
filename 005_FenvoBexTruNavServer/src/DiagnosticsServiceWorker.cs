/*
 * Runs the diagnostics service instance. At startup it reapplies the coordinator's SMTP settings
 * and creates a diagnostics processor. It also creates a service manager that reports this agent's
 * heartbeats and watches the coordinator server, plus the branch server when the data adapter
 * reports a local server. On shutdown it releases both objects after recording a final Stopped
 * heartbeat.
 */
#region Using Directives

using FenvoBex.TruNav.Common;

#endregion

namespace FenvoBex.TruNav.Server
{
    public class DiagnosticsServiceWorker : BaseServiceWorker
    {
        private DiagnosticsProcessor _diagnosticsProcessor;
        private WinServiceManager _winServiceManager;

        public DiagnosticsServiceWorker(string serviceName)
            : base(serviceName)
        {
        }

        /// <summary>
        ///   This method gets called first and initializes all the properties.
        /// </summary>
        protected override void InitializeServiceInstance()
        {
            base.InitializeServiceInstance();

            // Configure email notifications with the coordinator's settings.
            CoordinatorEmail email = Builder.CoordinatorEmail;
            email.SetSmtpConfiguration(email.SmtpAddress, email.SmtpPort, email.SmtpUsername,
                                       email.SmtpPassword, email.SmtpSsl);
          
            _diagnosticsProcessor = new DiagnosticsProcessor();

            _winServiceManager = new WinServiceManager();
            // Heartbeats start before any service is monitored, because the health check skips
            // every liveness check while no heartbeat timer exists.
            _winServiceManager.StartHeartbeats(ServiceTypeEnum.DiagnosticsAgent);
            _winServiceManager.MonitorService(ServiceTypeEnum.CoordinatorServer);

            if (Builder.CoordinatorDataStore.DataAdapter.IsServerLocal == true)
                _winServiceManager.MonitorService(ServiceTypeEnum.BranchServer);                              
        }

        /// <summary>
        ///   Clears all properties.
        /// </summary>
        protected override void Dispose()
        {
            base.Dispose();
            
            // Each field is nulled after disposal, so a repeated Dispose call skips it.
            if (_diagnosticsProcessor != null)
            {
                _diagnosticsProcessor.Dispose();
                _diagnosticsProcessor = null;
            }

            if (_winServiceManager != null)
            {
                // The Stopped heartbeat is written before disposal so a monitoring process reads
                // this agent as deliberately stopped rather than failed, and does not restart it.
                _winServiceManager.HeartbeatAdd(System.ServiceProcess.ServiceControllerStatus.Stopped);
                _winServiceManager.Dispose();
                _winServiceManager = null;
            }
        }
    }
}
