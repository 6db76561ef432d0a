namespace FenvoBex.TruNav.Server
{
    using System;
    using System.Windows.Threading;
    using FenvoBex.TruNav.Common;

    public partial class WindowsServiceBase
    {
        /// <summary>
        /// Runs the service in the calling console: starts it as the service control manager would,
        /// pumps this thread's dispatcher (the one Builder.Build's objects were made on, which
        /// CoordinatorServer's events are marshalled to) until Ctrl-C, then stops it (the worker is
        /// cancelled and its thread joined).
        /// </summary>
        internal void RunInForeground( string[] args )
        {
            Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
            var frame = new DispatcherFrame();
            ConsoleCancelEventHandler onCancel = ( sender, e ) =>
            {
                // Keep the process alive until OnStop has joined the worker thread.
                e.Cancel = true;
                dispatcher.BeginInvoke( DispatcherPriority.Send, new Action( () => frame.Continue = false ) );
            };
            Console.CancelKeyPress += onCancel;

            CoordinatorLogging.LogInfo( String.Format( "Starting service in the foreground: {0}", this.ServiceName ) );
            this.OnStart( args );
            Console.WriteLine( "{0} is running. Press Ctrl-C to stop.", this.ServiceName );

            Dispatcher.PushFrame( frame );
            this.OnStop();
            Console.CancelKeyPress -= onCancel;
        }
    }
}
