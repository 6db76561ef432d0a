/*
 * Shared setup routines: granting the World account full control over a folder or file, building
 * SQL Server connection strings, and starting external processes and waiting for them. Every
 * public connection-string builder feeds the private three-argument GetConnString, which fills the
 * CONN_STRING template with the server, an optional Initial Catalog, and either the Windows or the
 * SQL login fragment. The access methods catch every exception and report it through a bool and an
 * out message. The launch methods have no catch, so a failure to start the process propagates to
 * the caller.
 */
namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    using System;
    using System.IO;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Diagnostics;
    using System.Windows.Forms;

    internal static class Common
    {
        /// <summary>
        /// Template filled by GetConnString: {0} is the server or instance, and {1} is the optional
        /// catalog followed by one of the two auth fragments below; the connection timeout is fixed
        /// at 15 seconds.
        /// </summary>
        private const string CONN_STRING = "Data Source={0};{1};TimeOut=15;";
        private const string CONN_AUTH_WIN = "Integrated Security=True";
        private const string CONN_AUTH_SQL = "User Id={0};Password={1}";

        /// <summary>
        /// Configures the Directory Access for ASP.NET
        /// </summary>
        /// <param name="appDataFolder">Path to working directory</param>
        public static bool ConfigureDirectoryAccess(string appDataFolder, out string errorMessage)
        {
            try
            {
                errorMessage = string.Empty;
                // The World SID is turned into its account name on this machine instead of using a
                // fixed name, because that name is localized (Everyone on English Windows).
                SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                NTAccount account = sid.Translate(typeof(NTAccount)) as NTAccount;
                string everyone = account.ToString();

                // Create the Directory Info
                DirectoryInfo dirInfo = new DirectoryInfo(appDataFolder);

                // Get current directory access rights
                DirectorySecurity dirSecurity = dirInfo.GetAccessControl();

                // Set access rights for Everyone
                dirSecurity.AddAccessRule(new FileSystemAccessRule(everyone, FileSystemRights.FullControl,
                                                                    AccessControlType.Allow));

                // Apply new Access Roles
                dirInfo.SetAccessControl(dirSecurity);
                // Reached only after SetAccessControl succeeds. The allow rule carries no
                // inheritance flags, so it covers the directory itself and not the files already
                // in it; ConfigureFileAccess grants the same rule per file.
                return true;
            }
            catch (Exception e)
            {
                // Any failure lands here, such as a missing path or lacking the right to change
                // the ACL; the caller gets false and this message instead of an exception.
                errorMessage = "Configure Directory Access Error: " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Configures the File Access for ASP.NET
        /// </summary>
        /// <param name="fileName">Path to working file</param>
        public static bool ConfigureFileAccess(string fileName, out string errorMessage)
        {
            try
            {
                errorMessage = string.Empty;
                SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                NTAccount account = sid.Translate(typeof(NTAccount)) as NTAccount;
                string everyone = account.ToString();

                // The file's current ACL is read, one allow rule is added and the ACL is written
                // back, so the existing entries are kept; a missing file throws and is reported by
                // the catch.
                FileSecurity fileSecurity = File.GetAccessControl(fileName);
                fileSecurity.AddAccessRule(new FileSystemAccessRule(everyone, FileSystemRights.FullControl,
                                                                    AccessControlType.Allow));

                File.SetAccessControl(fileName, fileSecurity);

                return true;
            }
            catch (Exception e)
            {
                errorMessage = "Configure File Access Error: " + e.Message;
                return false;
            }
        }


        /// <summary>
        /// Database-scoped string that uses a fixed SQL login fragment instead of credentials from
        /// the caller.
        /// </summary>
        public static string GetDefaultConnString(string serverName, string databaseName)
        {
            return GetConnString(serverName, databaseName, "User Id=genuser;Password=YOUR_PASSWORD");
        }

        /// <summary>
        /// The two-argument and three-argument forms are server-level (no Initial Catalog), so the
        /// login's default database applies; DBHelper.ExecuteSQLScript uses them for scripts that
        /// switch databases themselves.
        /// </summary>
        public static string GetSqlConnString(string serverName, string sqlUsername, string sqlPassword)
        {
            return GetConnString(serverName, string.Format(CONN_AUTH_SQL, sqlUsername, sqlPassword));
        }

        public static string GetWinConnString(string serverName)
        {
            return GetConnString(serverName, CONN_AUTH_WIN);
        }

        public static string GetSqlConnString(string serverName, string databaseName, string sqlUsername, string sqlPassword)
        {
            return GetConnString(serverName, databaseName, string.Format(CONN_AUTH_SQL, sqlUsername, sqlPassword));
        }

        public static string GetWinConnString(string serverName, string databaseName)
        {
            return GetConnString(serverName, databaseName, CONN_AUTH_WIN);
        }

        #region launch methods
       
        /// <summary>
        /// Convenience overload with no output capture; the exit code and error text are discarded,
        /// but the call still blocks until the process exits.
        /// </summary>
        public static void LaunchDirect(ProcessWindowStyle windowStyle, string workingDirectory, string applicationLocation, string arguments)
        {
            int exitCode;
            string errorMessage;
            LaunchDirect(false, windowStyle, workingDirectory, applicationLocation, arguments, false, out exitCode, out errorMessage);
        }

        /// <summary>
        /// Starts the process directly, without the shell, because redirection requires that. It
        /// waits for exit and reports a non-zero exit code through the out parameters. For example,
        /// exit code 3 from tool.exe with arguments -x gives exitCode 3 and the message Process
        /// "tool.exe -x" returned non-zero exit code: 3.
        /// </summary>
        public static string LaunchDirect(bool redirectOutput, ProcessWindowStyle windowStyle, string workingDirectory, string applicationLocation, string arguments, bool ignoreExitCode, out int exitCode, out string errorMessage)
        {
            ProcessStartInfo processInfo = new ProcessStartInfo(applicationLocation);
            processInfo.Arguments = arguments;
            processInfo.UseShellExecute = false;
            processInfo.WorkingDirectory = workingDirectory;
            processInfo.WindowStyle = windowStyle;
            processInfo.CreateNoWindow = true;
            processInfo.RedirectStandardOutput = redirectOutput;
            processInfo.RedirectStandardError = redirectOutput;

            Process process = Process.Start(processInfo);
            // Standard output is read to its end first, then standard error, and both before
            // WaitForExit.
            string stdOut = redirectOutput ? process.StandardOutput.ReadToEnd() : string.Empty;
            string stdErr = redirectOutput ? process.StandardError.ReadToEnd() : string.Empty;
            process.WaitForExit();
            if (process.ExitCode != 0)
            {
                exitCode = process.ExitCode;
                errorMessage = string.Format("Process \"{0}\" returned non-zero exit code: {1}", applicationLocation + (string.IsNullOrEmpty(arguments)?"": " " + arguments), process.ExitCode);
            }
            else
            {
                exitCode = 0;
                errorMessage = "";
            }

            // Without redirection both parts are empty, so the method returns only
            // Environment.NewLine.
            return stdOut+Environment.NewLine+stdErr;
        }

        /// <summary>
        /// Starts the process through the shell without capturing output, waits for it to exit, and
        /// returns whether the exit code was 0. On a non-zero code a message box shows the command
        /// line and code unless ignoreExitCode is set; false is returned either way.
        /// </summary>
        public static bool LaunchUsingShell(ProcessWindowStyle windowStyle, string workingDirectory, string applicationLocation, string arguments, bool ignoreExitCode)
        {
            ProcessStartInfo processInfo = new ProcessStartInfo(applicationLocation);
            processInfo.Arguments = arguments;
            processInfo.UseShellExecute = true;
            processInfo.WorkingDirectory = workingDirectory;
            processInfo.WindowStyle = windowStyle;
            processInfo.CreateNoWindow = true;

            Process process = Process.Start(processInfo);
            process.WaitForExit();
            if (process.ExitCode != 0)
            {
                string errorMessage = string.Format("Process \"{0}\" returned non-zero exit code: {1}", applicationLocation + (string.IsNullOrEmpty(arguments) ? "" : " " + arguments), process.ExitCode);
                if (!ignoreExitCode)
                {
                    MessageBox.Show(errorMessage);
                }
                return false;
            }
            return true;
        }

        #endregion
        #region Unconfigure Cassini
        public static void UnconfigureCassini(Guid applicationID)
        {
            CassiniConfiguration.Metabase.UnregisterApplication(applicationID);
        }
        #endregion
        #region Private members

        /// <summary>
        /// Passing null as the database makes GetConnString leave out Initial Catalog.
        /// </summary>
        private static string GetConnString(string serverName, string authString)
        {
            return GetConnString(serverName, null, authString);
        }

        /// <summary>
        /// Example: server SRV\CAM, database Video and Integrated Security=True give Data
        /// Source=SRV\CAM;Initial Catalog = Video;Integrated Security=True;TimeOut=15;, while a
        /// null or empty database gives Data Source=SRV\CAM;Integrated Security=True;TimeOut=15;.
        /// </summary>
        private static string GetConnString(string serverName, string databaseName, string authString)
        {
            if (string.IsNullOrEmpty(databaseName))
            {
                return string.Format(CONN_STRING, serverName, authString);
            }
            else
            {
                string catalog = "Initial Catalog = " + databaseName + ";";
                return string.Format(CONN_STRING, serverName, catalog + authString);
            }
        }

        #endregion
    }
}
