namespace FenvoBex.TruNav.Server
{
    using System;
    using System.ServiceProcess;
    using System.Threading;

    /// <summary>
    /// Start of FenvoBex.TruNav.Server.exe: the first argument names the service to run
    /// (LocalScheduling, DiagnosticsPolling or NotificationProcessor, with or without the
    /// "Service" ending). It runs as a Windows service, or in the foreground when --console is given.
    /// </summary>
    public static class Program
    {
        /// <summary>Runs the service in this console instead of under the service control manager.</summary>
        private const string ConsoleFlag = "--console";

        public static int Main( string[] args )
        {
            string name = null;
            bool runInConsole = false;
            foreach ( string arg in args )
            {
                if ( string.Equals( arg, ConsoleFlag, StringComparison.OrdinalIgnoreCase ) )
                {
                    runInConsole = true;
                }
                else if ( name == null )
                {
                    name = arg;
                }
            }

            // A service has no UI loop: what the data store hands to the thread that built it (this one)
            // runs on the calling thread, as with the default synchronization context.
            SynchronizationContext.SetSynchronizationContext( new SynchronizationContext() );
            WindowsServiceBase service = CreateService( name );
            if ( service == null )
            {
                Console.Error.WriteLine( "usage: FenvoBex.TruNav.Server.exe LocalScheduling|DiagnosticsPolling|NotificationProcessor [" + ConsoleFlag + "]" );
                return 2;
            }

            if ( runInConsole )
            {
                service.RunInForeground( args );
            }
            else
            {
                ServiceBase.Run( service );
            }
            return 0;
        }

        /// <summary>Builds the service whose name is given; null for an unknown or missing name.</summary>
        private static WindowsServiceBase CreateService( string name )
        {
            if ( name == null )
            {
                return null;
            }
            if ( name.EndsWith( "Service", StringComparison.OrdinalIgnoreCase ) )
            {
                name = name.Substring( 0, name.Length - "Service".Length );
            }

            switch ( name.ToLowerInvariant() )
            {
                case "localscheduling":
                    return new LocalSchedulingService();
                case "diagnosticspolling":
                    return new DiagnosticsPollingService();
                case "notificationprocessor":
                    return new NotificationProcessorService();
                default:
                    return null;
            }
        }
    }
}
