using System;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using Microsoft.Win32;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Queries and controls the installed Windows services by name, for the services' own
    /// monitoring and for the client's service status window.
    /// </summary>
    public class WinServiceUtilities
    {
        /// <summary>Longest wait for a service being restarted to stop and then to run.</summary>
        private static readonly TimeSpan RestartWaitTime = TimeSpan.FromSeconds( 20 );

        /// <summary>
        /// Services whose instance is registered with a named mutex, so a duplicate instance can be
        /// told apart.
        /// </summary>
        public enum ServiceType
        {
            LocalScheduling
        }

        /// <summary>
        /// Where there is no service control manager (Mono on Linux lists no services and throws
        /// NotImplementedException) no service is installed.
        /// </summary>
        public bool IsServiceInstalled( string serviceName )
        {
            try
            {
                return ServiceController.GetServices().Any( s => string.Equals( s.ServiceName, serviceName, StringComparison.OrdinalIgnoreCase ) );
            }
            catch ( NotImplementedException )
            {
                return false;
            }
        }

        /// <summary>A service that is not installed counts as not running.</summary>
        public bool IsServiceRunning( string serviceName )
        {
            if ( !IsServiceInstalled( serviceName ) )
            {
                return false;
            }

            using ( var controller = new ServiceController( serviceName ) )
            {
                return controller.Status == ServiceControllerStatus.Running;
            }
        }

        /// <summary>Starts the service and waits for it to run; throws on failure or timeout.</summary>
        public void StartService( string serviceName, TimeSpan timeout )
        {
            using ( var controller = new ServiceController( serviceName ) )
            {
                controller.Start();
                controller.WaitForStatus( ServiceControllerStatus.Running, timeout );
            }
        }

        /// <summary>Stops the service and waits for it to stop; throws on failure or timeout.</summary>
        public void StopService( string serviceName, TimeSpan timeout )
        {
            using ( var controller = new ServiceController( serviceName ) )
            {
                controller.Stop();
                controller.WaitForStatus( ServiceControllerStatus.Stopped, timeout );
            }
        }

        /// <summary>Sets the service's start type to manual (demand start, value 3).</summary>
        public void SetServiceToManual( string serviceName )
        {
            using ( RegistryKey key = Registry.LocalMachine.OpenSubKey( @"SYSTEM\CurrentControlSet\Services\" + serviceName, true ) )
            {
                if ( key == null )
                {
                    throw new InvalidOperationException( string.Format( "Service not found: {0}", serviceName ) );
                }
                key.SetValue( "Start", 3, RegistryValueKind.DWord );
            }
        }

        /// <summary>
        /// Stops the service if it is running, then starts it again. A service that is not
        /// installed is left alone; failures are logged and give false.
        /// </summary>
        public bool TryRestartingService( string serviceName )
        {
            try
            {
                if ( !IsServiceInstalled( serviceName ) )
                {
                    return false;
                }

                using ( var controller = new ServiceController( serviceName ) )
                {
                    CoordinatorLogging.LogInfo( string.Format( "Restarting service: {0}", serviceName ) );
                    if ( controller.Status != ServiceControllerStatus.Stopped )
                    {
                        controller.Stop();
                        controller.WaitForStatus( ServiceControllerStatus.Stopped, RestartWaitTime );
                    }
                    controller.Start();
                    controller.WaitForStatus( ServiceControllerStatus.Running, RestartWaitTime );
                }
                return true;
            }
            catch ( Exception ex )
            {
                CoordinatorLogging.LogError( string.Format( "Failed to restart service: {0}", serviceName ), ex );
                return false;
            }
        }

        /// <summary>
        /// Creates the named mutex that marks a running instance of the service. It is not owned,
        /// so it can be released from any thread; it lives until UnRegisterServiceMutex closes it.
        /// </summary>
        public static Mutex RegisterServiceMutex( ServiceType serviceType )
        {
            return new Mutex( false, "Global\\FenvoBex.TruNav." + serviceType );
        }

        public static void UnRegisterServiceMutex( Mutex mutex )
        {
            mutex.Close();
        }
    }
}
