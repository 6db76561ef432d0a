/*
 * Runs the body of a Windows service. The constructor hooks process-wide exception handlers and
 * creates the stop events. Process calls the overridable InitializeServiceInstance, then pumps
 * Windows messages every 10 ms until the stop event is set. Cancel calls the overridable Dispose
 * before setting that event. Derived workers override InitializeServiceInstance to start their
 * components after the base database setup, and override Dispose to stop them, so both hooks run
 * on the shared Process and Cancel path.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.ServiceProcess;

using FenvoBex.TruNav.Common;
using EvsaNia;

namespace FenvoBex.TruNav.Server
{
    public class BaseServiceWorker : IWindowsServiceWorker
    {
        // These events are used to control the running of a service.
        private AutoResetEvent _stopRefreshEvent;
        /// <summary>
        /// Signalled by Cancel or by a failed initialization; the Process loop polls it and leaves
        /// once it is set.
        /// </summary>
        private AutoResetEvent _stopEvent;
        private string _serviceName;

        public BaseServiceWorker(string serviceName)
        {
            _serviceName = serviceName;

            // Both handlers write to the event log under the service name, log the error and call
            // Application.Exit. They are added per instance, so each worker created adds another
            // pair.
            Application.ThreadException += new ThreadExceptionEventHandler( Application_ThreadException );
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler( CurrentDomain_UnhandledException );
            
            // Allow the watch method to wait for events.
            _stopEvent = new AutoResetEvent( false );
            _stopRefreshEvent = new AutoResetEvent( false );
        }

        protected string ServiceName
        {
            get { return _serviceName;}
        }

        public void Cancel()
        {
            try
            {
                // Dispose runs first so derived workers stop their components before the loop is
                // told to exit; the finally block still sets the stop event when Dispose throws.
                Dispose();
            }
            finally
            {
                // Tell the run loop to exit.
                if ( _stopEvent != null )
                {
                    _stopEvent.Set();
                }
            }
        }

        /// <summary>
        /// Blocks until Cancel is called. If initialization fails, Application.Exit is called and
        /// the stop event is set so the loop below exits at once.
        /// </summary>
        public void Process()
        {
            try
            {
                InitializeServiceInstance();
            }
            catch ( Exception ex )
            {
                System.Diagnostics.EventLog.WriteEntry( ServiceName, ex.ToString(), System.Diagnostics.EventLogEntryType.Error );
                CoordinatorLogging.LogError( "Service: failed to initialize server instance", ex );

                Application.Exit();
                _stopEvent.Set();
            }

            CoordinatorLogging.LogInfo( "Started Process thread" );

            // WaitOne returns true once the stop event is set, which ends the loop; otherwise
            // pending messages are pumped between waits of up to 10 ms.
            while ( true )
            {
                // Process windows messages, handle timed events, etc
                if ( _stopEvent.WaitOne (10) )
                    break;
                Application.DoEvents ();
            }

            CoordinatorLogging.LogInfo( "Exiting Process thread" );
            return;
        }

        private void Application_ThreadException( object sender, ThreadExceptionEventArgs e )
        {
            System.Diagnostics.EventLog.WriteEntry( ServiceName, e.Exception.ToString(), System.Diagnostics.EventLogEntryType.Error );
            CoordinatorLogging.LogError( "Application Unhandled Exception", e.Exception );

            Application.Exit();
        }

        private void CurrentDomain_UnhandledException( object sender, UnhandledExceptionEventArgs e )
        {
            System.Diagnostics.EventLog.WriteEntry( ServiceName, e.ExceptionObject.ToString(), System.Diagnostics.EventLogEntryType.Error );
            CoordinatorLogging.LogError( "CurrentDomain Unhandled Exception", (Exception)e.ExceptionObject );

            Application.Exit();
        }

        protected virtual void InitializeServiceInstance()
        {
            // Setup the connection to the database.
            Builder.CoordinatorDataStore.DataAdapter.IsServerLocal = Builder.CoordinatorSettings.Machine.IsServerLocal;
            Builder.CoordinatorDataStore.DataAdapter.ConnectionString = Builder.CoordinatorSettings.Machine.ConnectionString;
            Builder.CoordinatorDataStore.DataAdapter.WebServerUrl = Builder.CoordinatorSettings.Machine.WebServerUrl;

            #region Verify the database connection

            // Up to 12 probe attempts, with a 5 second sleep after each failure but the last, so
            // the database gets about 55 seconds to become reachable before the final exception is
            // rethrown to Process.
            for ( var attemptCount = 0; attemptCount < 12; attemptCount++ )
            {
                try
                {
                    int deviceCount;
                    DateTime lastTimestamp;
                    // The count and timestamp are discarded; the call only proves that the
                    // database answers.
                    Builder.CoordinatorDataStore.DeviceGetCountAndLastTimestamp( out deviceCount, out lastTimestamp );
                    break;
                }
                catch ( Exception ex )
                {
                    if ( attemptCount == 12 - 1 )
                    {
                        throw ex;
                    }

                    System.Threading.Thread.Sleep( 5000 );
                }
            }

            #endregion

            // Provide full Admin rights to the service instance.
            Builder.CoordinatorDataStore.CurrentUser = Builder.CoordinatorDataStore.UserGet( "Admin" );
            // A missing Admin user throws, which Process logs before setting the stop event.
            if ( Builder.CoordinatorDataStore.CurrentUser == null )
            {
                throw new Exception( "Could not fild user: Admin" );
            }
        }

        protected virtual void Dispose()
        {
            _stopRefreshEvent.Set();
        }

        protected virtual void OnDeviceCacheRefreshed() { }
    }
}
