namespace FenvoBex.TruNav.Server
{
    using System;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Reflection;
    using System.Threading;

    using FenvoBex.TruNav.Common;

    /// <summary>
    /// The builder.
    /// </summary>
    public class Builder
    {
        #region Public Fields

        /// <summary>
        /// The coordinator data store.
        /// </summary>
        public static CoordinatorDataStore CoordinatorDataStore;

        /// <summary>
        /// The coordinator email.
        /// </summary>
        public static CoordinatorEmail CoordinatorEmail;

        /// <summary>
        /// The coordinator licensing.
        /// </summary>
        public static CoordinatorLicensing CoordinatorLicensing;

        /// <summary>
        /// The coordinator permissions.
        /// </summary>
        public static CoordinatorPermissions CoordinatorPermissions;

        /// <summary>
        /// The coordinator server.
        /// </summary>
        public static CoordinatorServer CoordinatorServer;

        /// <summary>
        /// The coordinator settings.
        /// </summary>
        public static CoordinatorSettings CoordinatorSettings;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The build.
        /// </summary>
        public static void Build()
        {
            // The handler is attached before any coordinator object is created, so assembly loads
            // triggered while building the system can already be resolved by it.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            var tempCoordinatorDataStore = new CoordinatorDataStore();
            BuildSystem(tempCoordinatorDataStore);
            // BuildSystem has just assigned tempCoordinatorDataStore to the static
            // CoordinatorDataStore field, so this call and the next line act on the same store;
            // the user with id 2 becomes the current user.
            CoordinatorDataStore.RefreshUsers();
            CoordinatorDataStore.CurrentUser = tempCoordinatorDataStore.GetUserById(2);

            ////Start monitoring dtbUserStatus table
            CoordinatorDataStore.MonitorUserStatus(true);

            ////Start polling to get last activity time
            CoordinatorDataStore.LastActivityPollingStart();
        }

        /// <summary>
        /// Returning null tells the runtime this handler cannot supply the assembly, and the load
        /// then fails as usual. Requests whose names contain "CoordinatorBinaryFiles" or
        /// "DeviceSDKManager" are always declined.
        /// </summary>
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            if (args.Name.Contains("CoordinatorBinaryFiles") || args.Name.Contains("DeviceSDKManager"))
            { return null; }

            // Matching is on the full display name, so an assembly that is already loaded but has
            // a different version or public key token is not returned.
            var assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.FullName == args.Name);
            if (assembly != null)
            {
                return assembly;
            }

            // Only LanguagePack requests reach the file load, and the file path comes from machine
            // settings. An exception from LoadFrom is not caught here.
            if (!args.Name.Contains("LanguagePack"))
            { return null; }

            assembly = Assembly.LoadFrom(SettingsMachine.LanguagePackFilePath);            
            return assembly;
        }

        /// <summary>
        /// The build.
        /// </summary>
        /// <param name="coordinatorDataStore">
        /// The coordinator Data Store.
        /// </param>
        public static void Build(CoordinatorDataStore coordinatorDataStore)
        {
            BuildSystem(coordinatorDataStore);
        }

        /// <summary>
        /// The build system.
        /// </summary>
        /// <param name="coordinatorDataStore">
        /// The coordinator Data Store.
        /// </param>
        private static void BuildSystem(CoordinatorDataStore coordinatorDataStore)
        {
            // The settings must be assigned before the adapter is configured and before
            // IsSqlServerRunning runs, because that method reads the connection string from
            // CoordinatorSettings.
            CoordinatorDataStore = coordinatorDataStore;
            CoordinatorSettings = coordinatorDataStore.Settings;
            CoordinatorDataStore.DataAdapter.DatabaseType = CoordinatorSettings.Machine.DatabaseTypeServer;
            CoordinatorDataStore.DataAdapter.ConnectionString = CoordinatorSettings.Machine.DatabaseConnectionString;

            CoordinatorPermissions = CoordinatorDataStore.CoordinatorPermissions;

            // Only SQL Server blocks startup. The loop has no limit, so Build does not return
            // until a connection opens; each failed attempt takes about 1 s of timeout plus 3 s of
            // sleep.
            if (CoordinatorSettings.Machine.DatabaseTypeServer == DatabaseType.SqlServer)
            {
                CoordinatorLogging.LogInfo("Waiting for SQL Server to run...");
                while (true)
                {
                    CoordinatorLogging.LogInfo("Checking if SQL Server is running...");

                    // Check if SQL Server is running...
                    if (IsSqlServerRunning())
                    {
                        // SQL Server is running, exit loop
                        break;
                    }

                    // If SQL Server is not running, sleep for 3 seconds before checking again
                    Thread.Sleep(3000);
                }
            }

            CoordinatorLogging.LogInfo("Building Systems...");

            // These objects are created only after the database is reachable.
            CoordinatorServer = new CoordinatorServer();
            CoordinatorEmail = new CoordinatorEmail(CoordinatorDataStore);
            CoordinatorLicensing = new CoordinatorLicensing();
        }

        /// <summary>
        /// Checks if SQL Server is running.
        /// </summary>
        /// <returns>True if SQL Server is running, otherwise false.</returns>
        private static bool IsSqlServerRunning()
        {
            // Get the connection string from coordinator settings
            var connectionString = CoordinatorSettings.Machine.DatabaseConnectionString;

            // Create a SqlConnectionStringBuilder to modify the Connection Timeout setting
            var builder = new SqlConnectionStringBuilder(connectionString);
            // A 1-second timeout keeps each probe short. The value applies only to opening the
            // connection, and the original connection string is left unchanged.
            builder.ConnectTimeout = 1; // Set Connection Timeout to 1 second

            // Try connecting to SQL Server using the modified connection string
            using (var connection = new SqlConnection(builder.ToString()))
            {
                try
                {
                    connection.Open();
                    connection.Close();
                    return true; // SQL Server is running
                }
                catch (SqlException sqlEx)
                {
                    // Handle SQL Server specific exceptions
                    var logLocation = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TruNavLogs.dat");

                    // Logging is initialized again before every failed probe, writing at Info
                    // level to a file under CommonApplicationData. Only SqlException is caught; an
                    // exception from parsing the connection string above leaves the wait loop.
                    CoordinatorLogging.Initialize(LogLevel.Info, logLocation);
                    CoordinatorLogging.LogError("Socket exception while checking SQL server", sqlEx);
                    return false;
                }
            }
        }

        #endregion
    }
}
