/*
 * Installs, upgrades, inspects and removes the product's SQL Server database during setup. Local
 * instances come from the registry and are cached in a static array. GetConnectionString turns an
 * instance name into a connection string, and every server call goes through it, so
 * UseSqlServerAuthentication, Username and Password must be set before any such call.
 * SetupDatabase checks the package folder, renames an older database if the saved user properties
 * ask to keep it, publishes with SqlPackage.exe, then runs UpgradeDatabase's fixed series of
 * schema, data and encryption steps on one open connection. Progress and errors go out through the
 * StatusMessage and ErrorMessage delegates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Microsoft.Win32;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace CustomActionLibrary
{
    /// <summary>
    /// Instance state is the authentication choice, the credentials, an instance name and the
    /// lazily loaded user properties; the list of installed instances is static and shared by all
    /// objects of this class.
    /// </summary>
    public class SqlServer
    {
        /// <summary>
        /// File name joined to the package folder in SetupDatabase and passed to the shell as the
        /// program to run.
        /// </summary>
        public const string SqlPackageExe = "SqlPackage.exe";
        /// <summary>
        /// Initial catalog of the publish target, the name an older database is renamed to, and the
        /// database UpgradeDatabase connects to.
        /// </summary>
        public const string DatabaseName = "TruNav";
        public const string SqlDefaultInstanceName = "MSSQLSERVER";
        private const int DefaultValue = -1;
        private bool _useSqlServerAuthentication;
        private string sqlServerInstanceName;
        private UserProperties _userProperties;
        /// <summary>
        /// Static cache filled on the first read of Instances and then returned as is for the life
        /// of the process.
        /// </summary>
        private static string[] _instances;
        private string existingTrunavDatabaseNameSql;
        private string _username = string.Empty;
        private string _password = string.Empty;

        /// <summary>
        /// StatusMessage and ErrorMessage are plain delegate fields; FireStatusMessage and
        /// FireStandardErrorGenerated check them for null, so raising a message with no subscriber
        /// does nothing.
        /// </summary>
        public delegate void StringHandler(string text);

        // Fired when some text needs to be logged
        public StringHandler StatusMessage;

        // Fired when an error has happened
        public StringHandler ErrorMessage;

        /// <summary>
        /// When true, GetConnectionString turns off integrated security and adds Username and
        /// Password; when false, the credentials are ignored.
        /// </summary>
        public bool UseSqlServerAuthentication
        {
            get { return _useSqlServerAuthentication; }
            set { _useSqlServerAuthentication = value; }
        }

        public string Username { get { return _username; } set { _username = value; } }
        public string Password { get { return _password; } set { _password = value; } }
        public string SqlServerInstanceName { get { return sqlServerInstanceName; } set { sqlServerInstanceName = value; } }

        /// <summary>
        /// Creates and loads the user properties on first access and returns the same object
        /// afterwards, so later reads see the values loaded that first time.
        /// </summary>
        private UserProperties UserProperties
        {
            get
            {
                if (_userProperties == null)
                {
                    _userProperties = new UserProperties();
                    _userProperties.Load();
                }
                return _userProperties;
            }
        }

        /// <summary>
        /// Returns only the Data Source part of a connection string, e.g. "Data
        /// Source=.\SQLEXPRESS;Initial Catalog=x" gives ".\SQLEXPRESS"; a malformed string makes
        /// the builder throw.
        /// </summary>
        public string GetSqlServerInstanceFromConnectionString(string connectionString)
        {
            SqlConnectionStringBuilder stringBuilder = new SqlConnectionStringBuilder(connectionString);
            return stringBuilder.DataSource;
        }

        /// <summary>
        /// Get the master connection string based on the instance of SQL server on the machine
        /// </summary>
        /// <returns></returns>
        public string GetMasterConnectionString(string serverAndInstance)
        {
            // Same rules as GetConnectionString, with the catalog fixed to master, which exists on
            // every instance; used for checks made before the product database is known.
            return GetConnectionString(serverAndInstance, "master");
        }

        /// <summary>
        /// Gets the connection string for the server \ database
        /// </summary>
        /// <returns></returns>
        public string GetConnectionString(string serverAndInstance, string database)
        {
            // Normalises the server part before building. Worked cases: "SQLEXPRESS" becomes
            // ".\SQLEXPRESS"; "MSSQLSERVER" becomes "localhost"; "(local)\MSSQLSERVER" becomes
            // "localhost"; ".\MSSQLSERVER" becomes "."; "HOST\SQLEXPRESS" is left unchanged.
            var stringBuilder = new SqlConnectionStringBuilder();

            // A value with no backslash is treated as a bare local instance name such as a
            // registry value name; an empty string falls into this branch and becomes ".\".
            if (!serverAndInstance.Contains("\\"))
            {
                if (!serverAndInstance.Equals(SqlDefaultInstanceName))
                {
                    serverAndInstance = String.Format(@".\{0}", serverAndInstance);
                }
                else
                {
                    serverAndInstance = "localhost";  // case of just a localhost with default instance
                }
            }
            else
            {
                // we will modify the registry entry of "(local)\MSSQLSERVER" to be "localhost" instead to
                // avoid having to use trusted sites to be able to talk to named pipes...
                var strings = serverAndInstance.Split(@"\".ToCharArray());
                // Only the first two parts of a split are used, so for "a\b\c" only "b" is
                // compared with the default instance name.
                if (strings[1].Equals(SqlDefaultInstanceName))   // 0 is "(local)", 1 is "MSSQLSERVER"
                {
                    serverAndInstance = strings[0].Replace("(local)", "localhost");   //// if it was (local), make it localhost. if it was ".", leave it as is
                }
            }

            stringBuilder.DataSource = serverAndInstance;
            // With pooling off, Close ends the server session, so no pooled connection stays on a
            // database that later steps set to single-user, rename or drop.
            stringBuilder.Pooling = false;
            stringBuilder.InitialCatalog = database;
            stringBuilder.ConnectTimeout = 15;
            // Integrated security and SQL credentials are exclusive: exactly one of them is put
            // into the string, chosen by UseSqlServerAuthentication.
            stringBuilder.IntegratedSecurity = !UseSqlServerAuthentication;

            if (UseSqlServerAuthentication)
            {
                stringBuilder.UserID = Username;
                stringBuilder.Password = Password;
            }

            return stringBuilder.ConnectionString;
        }

        // Returns a collection of SQL Instances installed on the machine
        public static string[] Instances
        {
            // Tries the 64-bit registry view first and falls back to the 32-bit view only when the
            // 64-bit lookup gives null or an empty list; returns null when neither view lists an
            // instance.
            get
            {
                if (_instances != null)
                {
                    return _instances;
                }

                _instances = GetInstances(RegistryView.Registry64);
                if (_instances != null && _instances.Length != 0)
                {
                    return _instances;
                }

                // For SQL2008
                _instances = GetInstances(RegistryView.Registry32);
                if (_instances != null && _instances.Length != 0)
                {
                    return _instances;
                }

                return null;
            }
        }

        /// <summary>
        /// Reads the instance names registered under LocalMachine for the given registry view;
        /// returns null when the key does not exist.
        /// </summary>
        public static string[] GetInstances(RegistryView view)
        {
            RegistryKey localMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);
            RegistryKey rk = localMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL");

            if (rk == null)
            {
                return null; //Registry entry not found
            }

            // The value names under this key are the instance names, e.g. "MSSQLSERVER" for the
            // default instance or "SQLEXPRESS" for a named one; these are what GetConnectionString
            // receives.
            string[] instances = rk.GetValueNames();
            return instances;
        }

        /// <summary>
        /// True when the Instances lookup gives at least one name; reading it may trigger the
        /// registry lookup.
        /// </summary>
        public bool IsInstalled
        {
            get { return Instances != null && Instances.Length > 0; }
        }

        public bool IsTruNavDatabasePresent
        {
            get { return ExistingTruNavDatabase != null; }
        }

        /// <summary>
        /// Checks instances in registry order and returns the first database name that
        /// GetMostRecentTruNavDatabase finds; each read opens new connections and repeats the scan.
        /// </summary>
        public string ExistingTruNavDatabase
        {
            get
            {
                if (Instances == null)
                {
                    return null;
                }

                foreach (var instanceName in Instances)
                {
                    var version = GetMostRecentTruNavDatabase(instanceName);
                    if (version != null)
                    {
                        return version;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// A null backing value reads back as an empty string, so callers never get null from this
        /// property.
        /// </summary>
        public string ExistingTruNavDatabaseNameSql
        {
            get => existingTrunavDatabaseNameSql != null ? existingTrunavDatabaseNameSql : "";
            set => existingTrunavDatabaseNameSql = value;
        }

        /// <summary>  returns the same value as the function above, except it returns the instance for the TruNav database
        /// that we get the version value from. If no database was located, the value will be null.
        /// .
        /// </summary>
        /// <returns></returns>
        public string TruNavInstance
        {
            // Runs the same scan as ExistingTruNavDatabase but returns the instance name where the
            // match was found, so both agree as long as the databases don't change between the two
            // reads.
            get
            {
                if (Instances == null)
                {
                    return null;
                }

                foreach (var instanceName in Instances)
                {
                    var version = GetMostRecentTruNavDatabase(instanceName);
                    if (version != null)
                    {
                        return instanceName;
                    }
                }
                return null;
            }
        }

        /// <summary>  returns the most recent version of the TruNav database on the instance string provided, or null if not found
        /// .
        /// </summary>
        /// <param name="instanceName"></param>
        /// <returns></returns>
        public string GetMostRecentTruNavDatabase(string instanceName)
        {
            // A null instance yields null without any server call.
            if (instanceName == null)
            {
                return null;
            }

            try
            {
                // works backwards from last entry make it quicker in the common case
                for (var i = ProductKeys.Versions.Count - 1; i >= 0; i -= 2)
                {
                    // Entries are checked from the end of ProductKeys.Versions, so a later entry
                    // whose database exists is preferred; the value returned is that entry's
                    // DatabaseName, not a version string.
                    var productInfo = ProductKeys.Versions[i];

                    if (DatabaseExists(instanceName, productInfo.DatabaseName))
                    {
                        return productInfo.DatabaseName;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including non-SQL exceptions from DatabaseExists, is wrapped with a
                // localised message that also receives the original exception as a format
                // argument.
                throw new Exception(String.Format(CoordinatorText.GetText(TextId.SqlServer_FailedToGetMostRecentTruNavDatabase), ex), ex);
            }

            // no database available
            return null;
        }

        /// <summary>
        /// Check to see if a given database exists for an instance
        /// </summary>
        /// <param name="instanceName"></param>
        /// <param name="truNavDatabaseName"></param>
        /// <returns></returns>
        public bool DatabaseExists(string instanceName, string truNavDatabaseName)
        {
            // Returns false without connecting when no local instance is registered, whatever
            // instanceName says.
            if (!IsInstalled)
            {
                return false;
            }

            SqlConnection connection = null;
            try
            {
                // Connects to master because the database being looked for may not exist.
                connection = new SqlConnection(GetConnectionString(instanceName, "master"));
                connection.Open();
                // The name is passed as a parameter, so any characters in it are matched
                // literally; ExecuteScalar returns null when no row matches.
                SqlCommand command = new SqlCommand("Select [name] from sysdatabases where [name]=@name", connection);
                SqlServerParameterAdd(command, "@name", SqlDbType.NVarChar, (object)truNavDatabaseName ?? DBNull.Value);
                object exists = command.ExecuteScalar();

                // Null or DBNull converts to an empty string here, so any missing row counts as
                // not found.
                if (string.IsNullOrEmpty(Convert.ToString(exists)))
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught and logged, with its text and stack trace, then
                // reported as false; other exceptions propagate after the connection is closed in
                // finally.
                FireStatusMessage(string.Format("Sql error in DatabaseExists function ({0})", ex.ToString()));
                FireStatusMessage(ex.StackTrace.ToString());
                return false;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }

            return true;
        }

        /// <summary>  Returns the version of SQL Server installed on the machine
        /// .
        /// </summary>
        /// <returns></returns>
        public string SqlServerVersionInstalled
        {
            get
            {
                if (!IsInstalled)
                {
                    return null;
                }

                string version;
                // Asks the first registered instance only and lets connection failures propagate;
                // the value is the server's version string as reported by SqlClient.
                using (var connection = new SqlConnection(GetMasterConnectionString(Instances[0])))
                {
                    connection.Open();
                    version = connection.ServerVersion;
                }
                return version;
            }
        }

        /// <summary>  Deploys the TruNav database for a version of the product (exce and doesn't install).  The exe and dacpac and publish
        /// xml for the file are in the packageLocation given in the dp file for the patch thats upgrading the database.
        /// .
        /// </summary>
        /// <param name="sqlPackageFolder">The folder location of the dacpac and xml (ie. TruNavMultiDeviceHost/WebBootstrappers/MainSetup/Release3/SQLPackages) </param>
        /// <param name="serverAndInstanceName"></param>
        public void SetupDatabase(string sqlPackageFolder, string serverAndInstanceName, string oldTruNavVersion)
        {
            string statusMessage = string.Empty;
            // The existence checks below run in order: a missing folder and a missing
            // SqlPackage.exe each throw their own localised error before anything on the server
            // changes.
            var fileName = Path.Combine(sqlPackageFolder, SqlPackageExe);
            if (!Directory.Exists(Path.GetDirectoryName(fileName)))
            {
                throw new Exception(string.Format(CoordinatorText.GetText(TextId.SqlServer_ErrorDbSetup),
                    Path.GetDirectoryName(fileName)));
            }

            statusMessage = string.Format("Directory Name {0}" + " SqlPackage.exe Path {1}", Path.GetDirectoryName(fileName), fileName);
            FireStatusMessage(statusMessage);
            if (!System.IO.File.Exists(fileName))
            {
                throw new Exception(string.Format(CoordinatorText.GetText(TextId.SqlServer_SqlPackageError), Path.GetDirectoryName(fileName)));
            }

            // The rename has to come before the publish, because the publish targets DatabaseName;
            // once renamed, the older database is the one SqlPackage updates instead of a new one
            // being created.
            if (UserProperties.UseExistingDatabase)
            {
                RenameOldDatabase(serverAndInstanceName);
            }

            // SqlPackage's standard output lines go to StatusMessage and its standard error to
            // ErrorMessage.
            var shell = new Shell();
            shell.StandardOutputLineGenerated += FireStatusMessage;
            shell.StandardErrorGenerated += FireStandardErrorGenerated;

            try
            {
                // The target catalog is always DatabaseName, whatever name the existing database
                // had before the rename.
                var connectionString = GetConnectionString(serverAndInstanceName, DatabaseName);
                var sqlArgument = String.Format("/TargetConnectionString:\"{0}\"", connectionString);

                FireStatusMessage(string.Format("SQL Connection string {0}", CensorSqlServerConnectionString(connectionString)));

                // Publishes the dacpac with the publish profile, both named relative to the
                // shell's launch folder, and asks for a backup before changes; CreateNewDatabase
                // is added only when the existing database is not kept.
                var dacpacArguments = "/Action:Publish /SourceFile:TruNav.dacpac /Profile:TruNav.publish.xml /p:BackupDatabaseBeforeChanges=True ";
                if (!UserProperties.UseExistingDatabase)
                {
                    dacpacArguments += "/p:CreateNewDatabase=True ";
                }

                 // Logged before the target connection string is appended, so the arguments
                 // written here never hold the uncensored credentials; the connection string was
                 // logged separately in censored form above.
                 FireStatusMessage(string.Format("sqlPackageFolder ={0}\r\n SqlPackageexe = {1}\r\n Arguements= {2}", sqlPackageFolder, SqlPackageExe, dacpacArguments));
                dacpacArguments += sqlArgument;
                // The shell starts SqlPackage.exe from sqlPackageFolder, where the dacpac and
                // profile named in the arguments are looked up.
                shell.Launch(sqlPackageFolder, SqlPackageExe, dacpacArguments);
                // Data and schema steps that the dacpac does not cover run right after the
                // publish, on the same server and database name.
                UpgradeDatabase(serverAndInstanceName, oldTruNavVersion, UserProperties.UseExistingDatabase, UserProperties.SetupVersion);
            }
            catch (Exception ex)
            {
                // Every failure from publish or upgrade is wrapped once more under the SqlPackage
                // failure message; the inner exception keeps the details.
                throw new Exception(CoordinatorText.GetText(TextId.SqlServer_SqlPackageExeFailed), ex);
            }
        }

        /// <summary>
        /// Replaces the password and User ID values with asterisks, e.g. "User ID=sa;Password=x" is
        /// logged as "User ID=*****;Password=*****"; every caller in this class only logs the
        /// result.
        /// </summary>
        public string CensorSqlServerConnectionString(string connectionString)
        {
            var sqlDatabaseConnectionInfo = new SqlConnectionStringBuilder(connectionString);
            // SqlConnectionStringBuilder matches keywords without regard to case, so "password"
            // here finds a "Password" entry.
            if (sqlDatabaseConnectionInfo.ContainsKey("password"))
            {
                sqlDatabaseConnectionInfo["password"] = "*****";
            }

            if (sqlDatabaseConnectionInfo.ContainsKey("User ID"))
            {
                sqlDatabaseConnectionInfo["User ID"] = "*****";
            }

            return sqlDatabaseConnectionInfo.ToString();
        }

        /// <summary>
        /// Renames the newest database found on the instance to DatabaseName; does nothing when
        /// none is found or when it already has that name.
        /// </summary>
        private void RenameOldDatabase(string serverAndInstanceName)
        {
            var oldDatabaseName = GetMostRecentTruNavDatabase(serverAndInstanceName);
            var newDatabaseName = DatabaseName;
            if (oldDatabaseName == null)
            {
                // there was no previous database of any type to worry about
                return;
            }

            // Covers a repeat install where an earlier run already renamed the database.
            if (oldDatabaseName == newDatabaseName)
            {
                // the database is already as we want it from a previous install
                return;
            }

            // if we get here, we must rename the previous database
            var statusMessage = String.Format("Renaming SQL Server database from {0} to {1}", oldDatabaseName, newDatabaseName);
            FireStatusMessage(statusMessage);

            // Marker kept when GetConnectionString itself fails, so the catch below logs the
            // marker instead of trying to censor a string that was never built.
            var connectionString = "<not set>";  // for safe error logging
            try
            {
                connectionString = GetConnectionString(serverAndInstanceName, oldDatabaseName);
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    // Single-user mode with immediate rollback ends other sessions so the rename
                    // can get exclusive access; a closing bracket is doubled to keep the name
                    // inside its brackets.
                    var sqlCommand = String.Format("ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE", oldDatabaseName.Replace("]", "]]"));
                    ExecuteStatement(connection, sqlCommand);

                    // sp_renamedb takes string literals, so single quotes are doubled instead of
                    // brackets.
                    sqlCommand = String.Format("EXEC sys.sp_renamedb '{0}', '{1}'", oldDatabaseName.Replace("'", "''"), newDatabaseName.Replace("'", "''"));
                    ExecuteStatement(connection, sqlCommand);

                    // Returns the database to normal multi-user access under its new name; if a
                    // step above throws, this one does not run.
                    sqlCommand = String.Format("ALTER DATABASE [{0}] SET MULTI_USER", newDatabaseName.Replace("]", "]]"));
                    ExecuteStatement(connection, sqlCommand);
                }
            }
            catch (Exception ex)
            {
                // something bad happened, give a little more info on the error
                var loggedConnectionString = connectionString == "<not set>" ? connectionString : CensorSqlServerConnectionString(connectionString);
                // The localised message gets the old name, the target name and the censored or
                // marker connection string, with the original exception kept as inner.
                statusMessage = String.Format(CoordinatorText.GetText(TextId.SqlServer_DbRenameFailed), oldDatabaseName, DatabaseName, loggedConnectionString);
                throw new Exception(statusMessage, ex);
            }
        }

        /// <summary>
        /// Runs one text statement on an already open connection and disposes the command;
        /// exceptions pass to the caller.
        /// </summary>
        private void ExecuteStatement(SqlConnection connection, string statement)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = statement;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>  Returns true if the SQL server in the location provided has been configured
        /// to operate in Windows authentication mode only
        /// .
        /// </summary>
        /// <param name="sqlServerInstance"></param>
        /// <returns></returns>
        public bool IsSqlServerWindowsAuthenticationMode(string sqlServerInstance)
        {
            // Connects to master using the current authentication settings, so with SQL
            // authentication the supplied credentials must already work for the query to run.
            SqlConnection connection = null;
            try
            {
                connection = new SqlConnection(GetMasterConnectionString(sqlServerInstance));
                connection.Open();
                // SERVERPROPERTY('IsIntegratedSecurityOnly') is 1 for Windows-only authentication
                // and 0 for mixed mode; the CASE gives NULL for any other value.
                SqlCommand command = new SqlCommand { CommandText = "SELECT CASE SERVERPROPERTY('IsIntegratedSecurityOnly') WHEN 1 THEN 1 WHEN 0 THEN 0 END as [Authentication Mode];",
                     CommandType = CommandType.Text, Connection = connection} ;
                var result = command.ExecuteScalar();

                // ExecuteScalar gives null only when the query returns no row; in that case the
                // method falls through to false.
                if (result != null)
                {
                    return Convert.ToBoolean(result);
                }
            }
            catch (SqlException ex)
            {
                string statusMessage = ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString();
                FireStatusMessage(statusMessage);
                // A failed connection or query is reported as not Windows-only, after logging the
                // inner exception's text if there is one.
                return false;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
            return false;
        }

        /// <summary>
        /// Opens and closes a connection to master; returns false only for SqlException, while
        /// other exceptions, such as from a malformed connection string, propagate.
        /// </summary>
        public bool CheckSqlConnection(string sqlServerInstance)
        {
            using (var connection = new SqlConnection(GetMasterConnectionString(sqlServerInstance)))
            {
                try
                {
                    connection.Open();                  
                    return true;
                }
                catch (SqlException)
                {
                    return false;
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>  Updates the existing database to the latest version if needed for this new build
        /// </summary>
        /// <param name="instanceName"></param>
        /// <param name="oldTruNavVersion"></param>
        /// <param name="useExistingDatabase"></param>
        /// <param name="dbVersion"></param>
        private void UpgradeDatabase(string instanceName, string oldTruNavVersion, bool useExistingDatabase, string dbVersion)
        {
            // All steps below share one open connection and run in a fixed order; the first
            // exception stops the rest and is wrapped in the upgrade error message.
            FireStatusMessage("Upgrading SQL Server database to latest version");
            var connectionString = GetConnectionString(instanceName, DatabaseName);
            try
            {
                // create a connection object
                using (var sqlConnection = new SqlConnection(connectionString))
                {
                    sqlConnection.Open();
                    // Reads the stored settings document; a DbVersion that is not a valid version
                    // string throws here, before any data is changed.
                    GetExistingDbVersion(sqlConnection);
                    // Runs on every upgrade whatever the old version; the deletes match nothing
                    // once they have been applied.
                    UpdateTo40Sp3Schema(sqlConnection);  // 4.0 SP3 Moved from update tool to here
                    UpdateTo50Schema(sqlConnection);   // 5.0 Moved from update tool to here
                    if (!String.IsNullOrWhiteSpace(oldTruNavVersion))
                    {
                        Version existingDatabaseVersion = new Version(oldTruNavVersion);
                        Version dbMinVrs50Sp2 = new Version(5, 0, 200, 31);
                        if (existingDatabaseVersion.CompareTo(dbMinVrs50Sp2) < 0)
                        {
                            FireStatusMessage(string.Format("Encrypting Base64 challenge answer the existing SQLServer database for version {0}", oldTruNavVersion.ToString()));
                            // Adding new column alone so that user upgrade will handle
                            UpdateTo50Sp2Schema(sqlConnection);
                        }
                    }
                    // Every device with type code SVR is purged on every upgrade, before the
                    // version is updated.
                    DeviceDeleteSvr(sqlConnection);
                    if (!String.IsNullOrWhiteSpace(oldTruNavVersion))
                    {
                        if (useExistingDatabase)
                        {
                            FireStatusMessage(string.Format("Encrypting the existing SQLServer database for version {0}", oldTruNavVersion.ToString()));
                            Version existingDatabaseVersion = new Version(oldTruNavVersion);
                            Version dbMinVrs7 = new Version(7, 0, 0, 0);
                            if (existingDatabaseVersion.CompareTo(dbMinVrs7) < 0 ) //Encryption is not necessary for version 7 and later databases.
                            {
                              // Utility's status messages are forwarded into this object's
                              // StatusMessage only while the four encryption steps run.
                              Utility.StatusMessage += FireStatusMessage;
                              EncryptDeviceTableUserNamePassword(sqlConnection);
                              EncryptCameraTableUserNamePassword(sqlConnection);
                              EncryptUserTableUserName(sqlConnection);
                              EncryptSettingServerUserNameAndPassword(sqlConnection);
                              Utility.StatusMessage -= FireStatusMessage;
                            }
                        }
                    }
                    // Writes the setup version into the settings document only after the earlier
                    // steps succeeded, since an exception above skips this line.
                    UpdateDatabaseVersion(sqlConnection, dbVersion);
                    // The NotificationHistory code renaming runs last, after the version has been
                    // written.
                    UpdateTo80Schema(sqlConnection);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(CoordinatorText.GetText(TextId.SqlServer_DbUpgradeError), ex);
            }
        }

        /// <summary>
        /// Renames 17 NotificationHistory type codes by adding an "Oh" prefix, inside one
        /// transaction so that either every rename is applied or none is; a second run updates 0
        /// rows because the old codes are gone.
        /// </summary>
        private void UpdateTo80Schema(SqlConnection conn)
        {
            int Records = 0;
            // The transaction name is just a label; every command below must carry this
            // transaction, because SqlClient rejects commands without it on a connection that has
            // a pending local transaction.
            var transaction = conn.BeginTransaction("Update NotificationHistory");
            var cmd = conn.CreateCommand();
            cmd.Connection = conn;
            cmd.Transaction = transaction;
            try
            {
                // Each statement maps one old code to one new code; Records totals the affected
                // rows, e.g. 3 IntrusionAlarm rows and 2 IntrusionFireAlarm rows give 5.
                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionAlarm');";
                Records = cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionArmingAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionArmingAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionBurglaryAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionBurglaryAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionDisarmingAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionDisarmingAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionEmergencyAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionEmergencyAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionExitAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionExitAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionFireAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionFireAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionGasAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionGasAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionGeneralAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionGeneralAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionHighTemperatureAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionHighTemperatureAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionHoldupAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionHoldupAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionLowTemperatureAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionLowTemperatureAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionMedicalAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionMedicalAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionPanicAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionPanicAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionTamperAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionTamperAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionUserCodeTamperAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionUserCodeTamperAlarm');";
                Records += cmd.ExecuteNonQuery();

                cmd.CommandText = @"Update [NotificationHistory] set NotificationTypeCode = 'OhIntrusionWaterAlarm' where NotificationHistoryId in(Select NotificationHistoryId from NotificationHistory where NotificationTypeCode = 'IntrusionWaterAlarm');";
                Records += cmd.ExecuteNonQuery();

                // Committing only after the last statement keeps the table from ending up with
                // some codes renamed and others not.
                transaction.Commit();
            }

            catch (Exception ex)
            {
                // CommandText still holds the statement that failed, so it is logged before the
                // rollback and the exception is rethrown.
                FireStatusMessage(string.Format("command = {0}", cmd.CommandText));
                transaction.Rollback();
                throw ex;
            }
            // Logged only after a successful commit.
            FireStatusMessage(string.Format("Affected rows on NotificationHistory table update = {0}", Records));
        }

        /// <summary>
        /// Rewrites the LayoutMode element of each CustomView's XML settings into the newer layout
        /// names and saves only the rows that changed.
        /// </summary>
        private void UpdateCustomViewFrom7to8( SqlConnection conn)
        {
            bool requiresUpdate = false;
            var dataAdapter = new SqlDataAdapter("Select CustomViewId, ViewSettingsXml from CustomView;", conn);
            DataSet dataSet = new DataSet();
            // All rows are loaded into memory first, so the connection is free for the updates
            // issued in the loop; the adapter leaves an already open connection open.
            dataAdapter.Fill(dataSet, "CustomView");
            SqlCommand command = null;
            command = conn.CreateCommand();
            command.CommandText = @"Update CustomView set ViewSettingsXml=@ViewSettingsXml where CustomViewId=@CustomViewId;";
            foreach(DataRow row in dataSet.Tables[0].Rows)
            {
                command.Parameters.Clear();
                var viewSettings = Convert.ToString(row["ViewSettingsXml"]);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(viewSettings);
                XmlNode xmlNode = xmlDoc.SelectSingleNode("/CustomViewSettings/LayoutMode");
                // Mapping: CustomTileLayout becomes Grid9, Tiles13_2 becomes Tiles13_1, Tiles14_1
                // becomes Grid16, the Tiles02, Tiles03 and Tiles04_Horizontal variants become
                // empty, and any other value is kept.
                switch (xmlNode.InnerText)
                {
                    case "CustomTileLayout":
                        xmlNode.InnerText = "Grid9";
                        requiresUpdate = true;
                        break;
                    case "Tiles02_Horizontal":
                        xmlNode.InnerText = "";
                        requiresUpdate = true;
                        break;
                    case "Tiles02_Vertical":
                        xmlNode.InnerText = "";
                        requiresUpdate = true;
                        break;
                    case "Tiles03_Horizontal":
                        xmlNode.InnerText = "";
                        requiresUpdate = true;
                        break;
                    case "Tiles03_Vertical":
                        xmlNode.InnerText = "";
                        requiresUpdate = true;
                        break;
                    case "Tiles04_Horizontal":
                        xmlNode.InnerText = "";
                        requiresUpdate = true;
                        break;
                    case "Tiles13_2":
                        xmlNode.InnerText = "Tiles13_1";
                        requiresUpdate = true;
                        break;
                    case "Tiles14_1":
                        xmlNode.InnerText = "Grid16";
                        requiresUpdate = true;
                        break;
                    default:
                        break;
                        //default  "Grid4" or "Grid9" or "Grid16" no change.
                }
                // The new XML and the row id are bound only for changed rows; parameters were
                // cleared at the top of the loop so each row starts from an empty list.
                if (requiresUpdate)
                {
                    var updatedXml = xmlDoc.InnerXml.ToString();
                    SqlServerParameterAdd(command, "@CustomViewId", SqlDbType.Int, row["CustomViewId"]);
                    SqlServerParameterAdd(command, "@ViewSettingsXml", SqlDbType.Xml, updatedXml);
                    command.ExecuteNonQuery();
                    // Reset so the next row is saved only if its own layout changed.
                    requiresUpdate = false;
                }
            }

            if (dataAdapter != null)
            {
                dataAdapter.Dispose();
                dataAdapter = null;
            }
            if (dataSet != null)
            {
                dataSet.Dispose();
                dataSet = null;
            }
            FireStatusMessage("Done encrypting the existing SQLServer device table.");
        }

        /// <summary>
        /// Replaces each device's Ethernet user name and password with Utility.Encrypt output,
        /// using the device id as the first argument.
        /// </summary>
        private void EncryptDeviceTableUserNamePassword(SqlConnection conn)
        {
            // Rows are read into a DataSet before any update, so no open reader blocks the update
            // commands on the same connection.
            var dataAdapter = new SqlDataAdapter("Select DeviceId, EtherNetUsername, EtherNetPassword from Device;", conn);
            DataSet dataSet = new DataSet();
            dataAdapter.Fill(dataSet, "Device");
            SqlCommand command = null;
            command = conn.CreateCommand();
            command.CommandText = @"Update Device set EtherNetUsername=@EtherNetUsernameEnc, EtherNetPassword=@EtherNetPasswordEnc where DeviceId=@DeviceId;";
            foreach(DataRow row in dataSet.Tables[0].Rows)
            {
                command.Parameters.Clear();
                SqlServerParameterAdd(command, "@DeviceId", SqlDbType.Int, row["DeviceId"]);
                // A NULL column turns into an empty string through ToString before being
                // encrypted, and the encrypted value is written back in place of the plain text.
                SqlServerParameterAdd(command, "@EtherNetUsernameEnc", SqlDbType.NVarChar, Utility.Encrypt(Convert.ToInt32(row["DeviceId"]), row["EtherNetUsername"].ToString()));
                SqlServerParameterAdd(command, "@EtherNetPasswordEnc", SqlDbType.NVarChar, Utility.Encrypt(Convert.ToInt32(row["DeviceId"]), row["EtherNetPassword"].ToString()));       
                command.ExecuteNonQuery();
            }

            if (dataAdapter != null)
            {
                dataAdapter.Dispose();
                dataAdapter = null;
            }
            if (dataSet != null)
            {
                dataSet.Dispose();
                dataSet = null;
            }
            FireStatusMessage("Done encrypting the existing SQLServer device table.");
        }

        /// <summary>
        /// Same read-all-then-update pattern as the device table, for camera user names and
        /// passwords, with the camera id as the first argument to Utility.Encrypt.
        /// </summary>
        private void EncryptCameraTableUserNamePassword(SqlConnection conn)
        {
            var dataAdapter = new SqlDataAdapter("Select CameraId, UserName, Password from Camera;", conn);
            DataSet dataSet = new DataSet();
            dataAdapter.Fill(dataSet, "Camera");
            SqlCommand command = null;
            command = conn.CreateCommand();
            command.CommandText = @"Update Camera set UserName=@UsernameEnc, Password=@PasswordEnc where CameraId=@CameraId;";
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                command.Parameters.Clear();

                SqlServerParameterAdd(command, "@CameraId", SqlDbType.Int, row["CameraId"]);
                // Each row's parameters are cleared and added again, because one command object is
                // reused for every row.
                SqlServerParameterAdd(command, "@UsernameEnc", SqlDbType.NVarChar, Utility.Encrypt(Convert.ToInt32(row["CameraId"]), row["UserName"].ToString()));
                SqlServerParameterAdd(command, "@PasswordEnc", SqlDbType.NVarChar, Utility.Encrypt(Convert.ToInt32(row["CameraId"]), row["Password"].ToString()));
                command.ExecuteNonQuery();
            }

            if (dataAdapter != null)
            {
                dataAdapter.Dispose();
                dataAdapter = null;
            }
            if (dataSet != null)
            {
                dataSet.Dispose();
                dataSet = null;
            }
            FireStatusMessage("Done encrypting the existing SQLServer camera table.");
        }

        /// <summary>
        /// Encrypts every user's name and challenge answer in place; the answer passes through
        /// Utility.DecodeString before encryption.
        /// </summary>
        private void EncryptUserTableUserName(SqlConnection conn)
        {
            // User is bracketed because it is a reserved word in T-SQL.
            var dataAdapter = new SqlDataAdapter("Select UserId, UserName, ChallengeAnswer from [User];", conn);
            DataSet dataSet = new DataSet();
            dataAdapter.Fill(dataSet, "User");
            SqlCommand command = null;
            command = conn.CreateCommand();
            command.CommandText = @"Update [User] set UserName=@UsernameEnc, ChallengeAnswer=@ChallengeAnswerEnc where UserId=@UserId;";
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                command.Parameters.Clear();
                SqlServerParameterAdd(command, "@UserId", SqlDbType.Int, row["UserId"]);
                // The user name is lowercased first and encrypted with the constant 19 as the
                // first argument, not the row id; it is bound as VarChar while the other values
                // are NVarChar.
                SqlServerParameterAdd(command, "@UsernameEnc", SqlDbType.VarChar, Utility.Encrypt(19, row["UserName"].ToString().ToLower()));
                // The challenge answer uses the user id as the first argument, like the device and
                // camera columns.
                SqlServerParameterAdd(command, "@ChallengeAnswerEnc", SqlDbType.NVarChar, Utility.Encrypt(Convert.ToInt32(row["UserId"]), Utility.DecodeString(row["ChallengeAnswer"].ToString())));     
                command.ExecuteNonQuery();
            }

            if (dataAdapter != null)
            {
                dataAdapter.Dispose();
                dataAdapter = null;
            }
            if (dataSet != null)
            {
                dataSet.Dispose();
                dataSet = null;
            }
            FireStatusMessage("Done encrypting the existing SQLServer User table.");
        }


        /// <summary>
        /// This method is used to read the server settings and write back the SMTP user name and password encrypted.
        /// </summary>
        /// <param name="conn"></param>
        private void EncryptSettingServerUserNameAndPassword(SqlConnection conn)
        {

            // Reads the GlobalConfigSettings XML through the stored procedure, changes two values
            // in the deserialised object and writes the whole document back with the update
            // procedure.
            SqlCommand command = SqlServerCommandCreate(conn, "SN2_SP_Settings_GetServerState");
            SqlServerParameterAdd(command, "@Key", SqlDbType.VarChar, "GlobalConfigSettings");

            //Exexecute the query and deserialize it...
            XmlReader xmlReader = command.ExecuteXmlReader();
            XmlDocument xmlDoc = new XmlDocument();

            //Build internal document with the data...
            xmlDoc.Load(xmlReader);
            xmlReader.Close();


            //Read the data back in to a serializable object...
            XmlNodeReader xnReader = new XmlNodeReader(xmlDoc.DocumentElement);
            // The root element is deserialised into SettingsServer, so a document that does not
            // match that type throws here and stops the upgrade.
            XmlSerializer serializer = new XmlSerializer(typeof(SettingsServer));
            SettingsServer serverInfo = serializer.Deserialize(xnReader) as SettingsServer;

            //Encrypt the SMTP credentials...
            serverInfo.Business.SmtpUsername = Utility.Encrypt(2, serverInfo.Business.SmtpUsername);
            serverInfo.Business.SmtpPassword = Utility.Encrypt(2, serverInfo.Business.SmtpPassword);

            //Serialize it back out to XML and update to the database...
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(SettingsServer));
            StringWriter stringWriter = new StringWriter();
            xmlSerializer.Serialize(stringWriter, serverInfo);
            XmlDocument document = new XmlDocument();
            document.LoadXml(stringWriter.ToString());

            //Update and send back to the database...
            command.Parameters.Clear();
            var test = document.DocumentElement.OuterXml;
            // A new command is created for the update; the admin user name is passed as the
            // procedure's @RlmUserName argument.
            command = SqlServerCommandCreate(conn, "SN2_SP_Settings_UpdateServerState");
            SqlServerParameterAdd(command, "@Key", SqlDbType.VarChar, "GlobalConfigSettings");
            // SqlClient accepts an XmlReader as the value of an Xml parameter, so the
            // re-serialised document is streamed without building a string parameter.
            SqlServerParameterAdd(command, "@Data", SqlDbType.Xml, new XmlNodeReader(document.DocumentElement));
            SqlServerParameterAdd(command, "@RlmUserName", SqlDbType.VarChar, "admin");
            command.ExecuteNonQuery();
            FireStatusMessage("Done encrypting the existing SQLServer ServerState table.");
        }

        /// <summary>
        /// This method is used to get the current db version and update it with new values.
        /// This method works only at 4.0SP3 or higher schema since it expects the version element to be present.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="dbVersion"></param>
        private void UpdateDatabaseVersion(SqlConnection conn, string dbVersion)
        {

            //Get xml with empty element for dbVersion.
            //<Business xsi:type="businessType">
            //    <dbVersion></dbVersion>
            //</Business>
            SqlCommand command = SqlServerCommandCreate(conn, "SN2_SP_Settings_GetServerState");
            // Uses the same read-modify-write round trip as
            // EncryptSettingServerUserNameAndPassword, changing only Business.DbVersion.
            SqlServerParameterAdd(command, "@Key", SqlDbType.VarChar, "GlobalConfigSettings");

            //Exexecute the query and deserialize it...
            XmlReader xmlReader = command.ExecuteXmlReader();
            XmlDocument xmlDoc = new XmlDocument();

            //Build internal document with the data...
            xmlDoc.Load(xmlReader);
            xmlReader.Close();

            //Read the data back in to a serializable object...
            XmlNodeReader xnReader = new XmlNodeReader(xmlDoc.DocumentElement);
            XmlSerializer serializer = new XmlSerializer(typeof(SettingsServer));
            SettingsServer serverInfo = serializer.Deserialize(xnReader) as SettingsServer;

            //Update with the new version info...
            serverInfo.Business.DbVersion = dbVersion;

            //Serialize it back out to XML and update to the database...
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(SettingsServer));
            // Serialising the whole object back means any element SettingsServer does not map is
            // not kept in the document written back.
            StringWriter stringWriter = new StringWriter();
            xmlSerializer.Serialize(stringWriter, serverInfo);
            XmlDocument document = new XmlDocument();
            document.LoadXml(stringWriter.ToString());

            //Update and send back to the database...
            command.Parameters.Clear();
            var test = document.DocumentElement.OuterXml;
            command = SqlServerCommandCreate(conn, "SN2_SP_Settings_UpdateServerState");
            SqlServerParameterAdd(command, "@Key", SqlDbType.VarChar, "GlobalConfigSettings");
            SqlServerParameterAdd(command, "@Data", SqlDbType.Xml, new XmlNodeReader(document.DocumentElement));
            SqlServerParameterAdd(command, "@RlmUserName", SqlDbType.VarChar, "admin");
            // The update stored procedure writes the full document under the same key it was read
            // from.
            command.ExecuteNonQuery();
            FireStatusMessage("Done updating database version.");
        }

        /// <summary>
        /// This method is used to check the current db version.
        /// This method works only at 4.0SP3 or higher schema since it expects the version element to be present.
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        private Version GetExistingDbVersion(SqlConnection conn)
        {
            Version databaseVersion = null;
            SqlCommand command = SqlServerCommandCreate(conn, "SN2_SP_Settings_GetServerState");
            SqlServerParameterAdd(command, "@Key", SqlDbType.VarChar, "GlobalConfigSettings");
            XmlReader xmlReader = command.ExecuteXmlReader();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(xmlReader);
            xmlReader.Close();
            XmlNodeReader xnReader = new XmlNodeReader(xmlDoc.DocumentElement);
            XmlSerializer serializer = new XmlSerializer(typeof(SettingsServer));
            SettingsServer serverInfo = serializer.Deserialize(xnReader) as SettingsServer;
            // Reading Business assumes the settings document has that element; a missing one fails
            // with an exception.
            if (!String.IsNullOrWhiteSpace(serverInfo.Business.DbVersion))
            {
                databaseVersion = new Version(serverInfo.Business.DbVersion);
            }
            return databaseVersion;
        }

       /// <summary>
       /// Lists devices whose type code is in the fixed list in the query; any failure is swallowed
       /// and whatever was collected so far is returned, so an empty list can mean none found or an
       /// error.
       /// </summary>
       public List<UnSupportedDevices> GetUnSupportedDeviceList(string instanceName, string dbName)
        {
            List<UnSupportedDevices> unSupportedDeviceList = new List<UnSupportedDevices>();
            var unSupportedDeviceQuery = "Select DeviceId, Title, DeviceAddress,  DeviceTypeCode from Device where DeviceTypeCode in('DVMRe CS CD', 'DVMRe CT', 'DVMRe eZT', 'DVSE', 'DSR', 'StoreSafe', 'Garnofen40', 'SymDec1', 'SymDec4', 'SymDec16', 'SymSafe', 'TVR30', 'TVR31');";
            var connectionString = GetConnectionString(instanceName, dbName);
            try
            {
                using (var sqlConnection = new SqlConnection(connectionString))
                {
                    // Fill opens the connection itself when it is closed and closes it afterwards,
                    // which is why no Open call is made here.
                    var dataAdapater = new SqlDataAdapter(unSupportedDeviceQuery, sqlConnection);
                    DataSet dataSet = new DataSet();
                    dataAdapater.Fill(dataSet, "Device");
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        UnSupportedDevices devices = new UnSupportedDevices();
                        devices.DeviceID = Convert.ToInt32(row["DeviceId"]);
                        devices.Title = row["Title"].ToString();
                        devices.Address = row["DeviceAddress"].ToString();
                        devices.DeviceTypeCode = row["DeviceTypeCode"].ToString();
                        unSupportedDeviceList.Add(devices);
                    }
                }
            }
            catch
            {
            }
            // Returned even after an exception, never null.
            return unSupportedDeviceList;

        }

        /// <summary>
        /// Collects the SVR device ids first and purges them afterwards, because the reader must be
        /// closed before another command runs on the same connection.
        /// </summary>
        private void DeviceDeleteSvr(SqlConnection cn)
        {
            List<int> list = new List<int>();
            SqlCommand command = new SqlCommand("Select DeviceId from Device where DeviceTypeCode = 'SVR';", cn);
            // The reader is disposed at the end of this block, freeing the connection for the
            // purge calls.
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(Convert.ToInt32(reader["DeviceId"]));
                }      
            }

            // One stored procedure call per device id; with no SVR devices the loop does nothing.
            foreach (int id in list)
            {
                SqlCommand purge = SqlServerCommandCreate(cn, "SN2_SP_PurgeDevice");
                SqlServerParameterAdd(purge, "@DeviceId", SqlDbType.Int, id);
                // @ReturnValue is an InputOutput Int of size 4 starting at DefaultValue; its value
                // after the call is not read.
                SqlServerParameterAdd(purge, "@ReturnValue", SqlDbType.Int, 4, ParameterDirection.InputOutput, DefaultValue);
                purge.ExecuteNonQuery();
                purge.Dispose();
                purge = null;
            }
        }

        /// <summary>
        /// Adds a parameter with an explicit size and direction; the other overloads add input
        /// parameters whose size SqlClient works out.
        /// </summary>
        private void SqlServerParameterAdd(SqlCommand command, string name, SqlDbType type, int length, ParameterDirection direction, object value)
        {
            var parameter = new SqlParameter(name, type, length);
            parameter.Direction = direction;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Returns a stored-procedure command bound to the connection; callers add parameters and
        /// execute it.
        /// </summary>
        private SqlCommand SqlServerCommandCreate(SqlConnection connection, string spName)
        {
            SqlCommand command = connection.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = spName;
            return command;
        }

        /// <summary>
        /// Shorthand for an input parameter; a null value is passed to SqlClient as is, so callers
        /// that need SQL NULL pass DBNull.Value.
        /// </summary>
        private void SqlServerParameterAdd(SqlCommand command, string name, SqlDbType type, object value)
        {
            SqlServerParameterAdd(command, name, type, ParameterDirection.Input, value);
        }

        /// <summary>
        /// Sets direction and value on a new parameter of the given type and appends it to the
        /// command's parameter list.
        /// </summary>
        private void SqlServerParameterAdd(SqlCommand command, string name, SqlDbType type, ParameterDirection direction, object value)
        {
            SqlParameter parameter = new SqlParameter(name, type);
            parameter.Direction = direction;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Deletes cameras with no settings: on TVR60 devices only those numbered above 15, and on
        /// GARNOFEN40 devices all of them.
        /// </summary>
        private void UpdateTo40Sp3Schema(SqlConnection connection)
        {
            // Only cameras numbered 16 and up are deleted on TVR60 devices; rows with any settings
            // are kept.
            using (var com = new SqlCommand("Delete From [Camera] Where CameraNumber > 15 AND Settings IS NULL AND DeviceId IN (Select DeviceId FROM [Device] Where DeviceTypeCode = 'TVR60')", connection))
            {
                com.ExecuteNonQuery();
            }

            // On GARNOFEN40 devices every camera without settings is deleted regardless of number.
            using (var com = new SqlCommand("Delete From [Camera] Where Settings IS NULL AND DeviceId IN (Select DeviceId FROM [Device] WHERE DeviceTypeCode = 'GARNOFEN40')", connection))
            {
                com.ExecuteNonQuery();
            }
        }

        //For imaging phase of installation, get SQL Server Installed Instance Name from the saved user properties.
        public string GetInstalledSqlServerInstanceName()
        {
            //Used in imaging case.
            return UserProperties.SqlServerInstanceName.Replace("(local)", "localhost");
        }

        //For upgrade case, delete the existing database from the server
        public void DeleteInstalledTruNavDatabase(string serverAndInstanceName)
        {
            // Every failure is logged and swallowed, so the caller carries on whether or not the
            // drop worked.
            try
            {
                FireStatusMessage("Deleting TruNav database in SQL Server...");

                //Check if SQLServer is installed. If not installed, there nothing to delete.
                if (!IsInstalled)
                {
                    FireStatusMessage("SQL Server not installed");
                    return;
                }

                //Get SQL InstanceName
                if (serverAndInstanceName == null)
                {
                    FireStatusMessage("SQL Server instance not found");
                    return;
                }
                FireStatusMessage(string.Format("SQL Server instance name = {0}", serverAndInstanceName));
                
                //Get TruNavDatabase
                var trunavDatabase = ExistingTruNavDatabase;
                // The database name comes from scanning all registered instances, not only
                // serverAndInstanceName.
                if(trunavDatabase == null)
                {
                    FireStatusMessage("No TruNav database found");
                    return;
                }
                
                // Connects to the database that is about to be dropped, so it can be put in
                // single-user mode before switching away.
                var connectionString = GetConnectionString(serverAndInstanceName, trunavDatabase);
                FireStatusMessage(string.Format("SQL Server connection string = {0}", CensorSqlServerConnectionString(connectionString)));
                
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    // Ends other sessions so no one else is using the database when it is dropped;
                    // brackets in the name are escaped.
                    var sqlCommand = String.Format("ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE", trunavDatabase.Replace("]", "]]"));
                    ExecuteStatement(connection, sqlCommand);
                     
                    // A database cannot be dropped while the connection is using it, so the
                    // session moves to master first.
                    sqlCommand = String.Format("USE master");
                    ExecuteStatement(connection, sqlCommand);

                    // Removes the database and its files from the server; the statement cannot be
                    // rolled back by this code.
                    sqlCommand = String.Format("DROP DATABASE [{0}]", trunavDatabase.Replace("]", "]]"));
                    ExecuteStatement(connection, sqlCommand);
                }
            }
            catch (Exception e)
            {
                FireStatusMessage(String.Format("Couldn't delete TruNav database in SQL Server. ({0})", e.ToString()));
            }
        }

        private void UpdateTo50Schema(SqlConnection connection)
        {                         
        }

        /// <summary>
        /// This method is used to encrypt the challange answer from the existing database as base64 and update it with encrypted values.
        /// </summary>
        /// <param name="sqlConnection"></param>
        private void UpdateTo50Sp2Schema(SqlConnection sqlConnection)
        {
            // Re-encodes every non-empty challenge answer as Base64 of its UTF-16 bytes, e.g. "ab"
            // becomes "YQBiAA=="; running it twice would encode the stored values again, and only
            // UpgradeDatabase's version check prevents that.
            string statusMessage = string.Empty;
            try
            {
                SqlConnection con = sqlConnection;
                SqlConnection con1 = sqlConnection;
                // Opens the given connection only if it is not already open; in UpgradeDatabase it
                // arrives open.
                if (con.State != ConnectionState.Open) con.Open();
                if (con1.State != ConnectionState.Open) con1.Open();
                SqlCommand selectSqlCommand = con.CreateCommand();
                // The current database name is bracketed with closing brackets doubled, so the
                // query names the table in that database explicitly.
                selectSqlCommand.CommandText = String.Format("select UserId, ChallengeAnswer from [{0}].[dbo].[User]", sqlConnection.Database.Replace("]", "]]"));
                var userTable = new DataTable();
                // All rows are loaded into a DataTable and the server reader is closed before the
                // updates start, since one connection cannot run updates while a reader is still
                // open.
                using (var selectReader = selectSqlCommand.ExecuteReader())
                {
                    userTable.Load(selectReader);
                }
                // Iterates the in-memory copy, so the updates below don't change the rows being
                // read.
                DataTableReader sqldr = userTable.CreateDataReader();
                while (sqldr.Read())
                {
                    int id = Convert.ToInt32(sqldr["UserId"].ToString());
                    string challengeAnswer = sqldr["ChallengeAnswer"].ToString();

                    // Empty or NULL answers are skipped and noted in statusMessage, which is
                    // logged only if a later step fails.
                    if (String.IsNullOrEmpty(challengeAnswer))
                    {
                        statusMessage += String.Format("Id={0} Answer={1}", id.ToString(), challengeAnswer);
                        continue;
                    }

                    // Base64 of a non-empty byte array is never empty, so the following check
                    // never skips a row whose answer was not empty.
                    challengeAnswer = System.Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(challengeAnswer));

                    if (String.IsNullOrEmpty(challengeAnswer))
                    {
                        continue;
                    }

                    // Each update is parameterised by answer and user id and disposed after it
                    // runs.
                    var updateSqlCommamd = con1.CreateCommand();
                    updateSqlCommamd.CommandText = String.Format("Update [{0}].[dbo].[User] set [ChallengeAnswer] = @ChallengeAnswer where [UserId] = @UserId", sqlConnection.Database.Replace("]", "]]"));
                    SqlServerParameterAdd(updateSqlCommamd, "@ChallengeAnswer", SqlDbType.NVarChar, challengeAnswer);
                    SqlServerParameterAdd(updateSqlCommamd, "@UserId", SqlDbType.Int, id);

                    updateSqlCommamd.ExecuteNonQuery();
                    updateSqlCommamd.Dispose();
                    statusMessage += (String.Format("encrypt={0}", challengeAnswer));
                }
                sqldr.Close();
            }
            catch (Exception ex)
            {
                // The log names the database, not a full connection string, so no credentials are
                // written; the original exception is rethrown unchanged.
                statusMessage = String.Format("Encrypt challenge answer failed: {0}{1}connection string: {2}", ex.ToString(), Environment.NewLine, sqlConnection.Database + string.Empty);
                FireStatusMessage(statusMessage);
                throw;
            }
        }

        /// <summary>
        /// Sends text to StatusMessage subscribers if there are any; also attached to the shell's
        /// standard output and to Utility's messages.
        /// </summary>
        private void FireStatusMessage(string text)
        {
            if (StatusMessage == null)
            {
                return;
            }
            StatusMessage(text);
        }

        /// <summary>
        /// Sends SqlPackage's standard error text to ErrorMessage subscribers, and does nothing
        /// when there are none.
        /// </summary>
        private void FireStandardErrorGenerated(string text)
        {
            if (ErrorMessage == null)
            {
                return;
            }
            ErrorMessage(text);
        }
    }
}
