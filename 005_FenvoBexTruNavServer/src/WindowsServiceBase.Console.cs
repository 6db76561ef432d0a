namespace FenvoBex.TruNav.Server
{
    using System;
    using System.Threading;
    using FenvoBex.TruNav.Common;

    public partial class WindowsServiceBase
    {
        /// <summary>
        /// Runs the service in the calling console: starts it as the service control manager would,
        /// then blocks this thread until Ctrl-C, as ServiceBase.Run blocks the main thread of a
        /// service, and stops it (the worker is cancelled and its thread joined). This thread does
        /// not pump its dispatcher: a worker thread that holds the data store's lock while the data
        /// adapter marshals a merge to this thread (which takes the same lock) would wait forever;
        /// such a call runs on the worker's thread (Program.Main gives this thread the default
        /// synchronization context).
        /// </summary>
        internal void RunInForeground( string[] args )
        {
            var stop = new ManualResetEvent( false );
            ConsoleCancelEventHandler onCancel = ( sender, e ) =>
            {
                // Keep the process alive until OnStop has joined the worker thread.
                e.Cancel = true;
                stop.Set();
            };
            Console.CancelKeyPress += onCancel;

            CoordinatorLogging.LogInfo( String.Format( "Starting service in the foreground: {0}", this.ServiceName ) );
            this.OnStart( args );
            Console.WriteLine( "{0} is running. Press Ctrl-C to stop.", this.ServiceName );

            stop.WaitOne();
            this.OnStop();
            Console.CancelKeyPress -= onCancel;
        }
    }
}
