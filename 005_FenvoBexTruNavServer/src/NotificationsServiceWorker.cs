using System.ServiceProcess;

using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Server
{
    /// <summary>
    /// Worker for the notifications service: sends e-mail and acts as the master heartbeat that
    /// monitors the scheduling services.
    /// </summary>
    public class NotificationsServiceWorker : BaseServiceWorker
    {
        NotificationProcessor _notificationProcessor;
        WinServiceManager _winServiceManager;

        public NotificationsServiceWorker( string serviceName ) : base( serviceName ) { }

        protected override void InitializeServiceInstance()
        {
            base.InitializeServiceInstance();

            // Reapplies the stored SMTP settings so the mail client is rebuilt from them on each
            // start.
            Builder.CoordinatorEmail.SetSmtpConfiguration(
                Builder.CoordinatorEmail.SmtpAddress,
                Builder.CoordinatorEmail.SmtpPort,
                Builder.CoordinatorEmail.SmtpUsername,
                Builder.CoordinatorEmail.SmtpPassword,
                Builder.CoordinatorEmail.SmtpSsl
            );

            _notificationProcessor = new NotificationProcessor();
            _notificationProcessor.Start();

            // Note: Avoid adding a while loop here. It keeps the MailMessage & SMTP streams open indefinately.
            //       Instead, refresh the service then those will reinitialize.

            // Create technically a heartbeat but, in actuality, it serves as the master heartbeat.
            _winServiceManager = new WinServiceManager();
            // Heartbeats must start before monitoring, so this service is already reporting as
            // running while it watches the others.
            _winServiceManager.StartHeartbeats( ServiceTypeEnum.Notifications );

            // Start the monitoring of the scheduling services
            _winServiceManager.MonitorService( ServiceTypeEnum.RemoteScheduling );

            // Avoid monitoring the local scheduling if the server is remote because it's not necessarily running.
            if ( Builder.CoordinatorDataStore.DataAdapter.IsServerLocal )
            {
                _winServiceManager.MonitorService( ServiceTypeEnum.LocalScheduling );
            }
        }

        /// <summary>
        /// Records a Stopped heartbeat before disposing the manager, so the database shows the
        /// shutdown rather than a silent lapse in heartbeats.
        /// </summary>
        protected override void Dispose()
        {
            base.Dispose();

            if ( _notificationProcessor != null )
            {
                _notificationProcessor.Dispose();
                _notificationProcessor = null;
            }

            if ( _winServiceManager != null )
            {
                _winServiceManager.HeartbeatAdd( ServiceControllerStatus.Stopped );
                _winServiceManager.Dispose();
                _winServiceManager = null;
            }
        }

    }
}
