/*
 * Local-scheduling service worker. After the base database setup, it sets the current user and
 * starts the scheduling processor; when the server is local, it also starts heartbeats and watches
 * the notifications and remote-scheduling services. Dispose stops these in turn.
 */
using System.ServiceProcess;

using FenvoBex.TruNav.Common;


namespace FenvoBex.TruNav.Server
{
    public class LocalSchedulingServiceWorker : BaseServiceWorker
    {
        LocalSchedulingProcessor _localSchedulingProcessor;
        WinServiceManager _winServiceManager;

        public LocalSchedulingServiceWorker( string serviceName ) : base( serviceName ) { }

        protected override void InitializeServiceInstance()
        {
            base.InitializeServiceInstance();

            Builder.CoordinatorDataStore.CurrentUser = Builder.CoordinatorDataStore.UserGet( "admin" );
            _localSchedulingProcessor = new LocalSchedulingProcessor();

            // Without a local server the heartbeat manager is never created, so Dispose skips it.
            if ( Builder.CoordinatorDataStore.DataAdapter.IsServerLocal )
            {
                _winServiceManager = new WinServiceManager();
                _winServiceManager.StartHeartbeats( ServiceTypeEnum.LocalScheduling );
                _winServiceManager.MonitorService( ServiceTypeEnum.Notifications );
                _winServiceManager.MonitorService( ServiceTypeEnum.RemoteScheduling );
            }
        }

        protected override void Dispose()
        {
            base.Dispose();

            if ( _localSchedulingProcessor != null )
            {
                // Disposing the processor blocks until its scheduling thread has exited.
                _localSchedulingProcessor.Dispose();
                _localSchedulingProcessor = null;
            }

            if ( _winServiceManager != null )
            {
                // A Stopped heartbeat is recorded before the manager is disposed, so the last
                // heartbeat marks the shutdown.
                _winServiceManager.HeartbeatAdd( ServiceControllerStatus.Stopped );
                _winServiceManager.Dispose();
                _winServiceManager = null;
            }
        }
    }
}
