using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The reads the server's web service (WSServerDataService.asmx) makes in the forms it calls
    /// them: it answers for any machine and user, so each gives back what it read as a DataSet
    /// (after merging it into the store, as the other populate methods do). Local backends only:
    /// the web service itself is the remote side.
    /// </summary>
    public partial class DataAdapter
    {
        // A task stored without a machine id (null, or the empty id the task writer gives every row) runs on any machine.
        private const string ScheduledTasksOfMachineSql =
            "SELECT * FROM ScheduledTask WHERE _Active = 1 AND UserId = @UserId AND (MachineId = @MachineId OR MachineId IS NULL OR MachineId = @NoMachineId)";
        private const string ScheduledTasksByStatusOfMachineSql =
            "SELECT * FROM ScheduledTask WHERE _Active = 1 AND ScheduledTaskStatusCode = @Status AND (MachineId = @MachineId OR MachineId IS NULL OR MachineId = @NoMachineId) ORDER BY ScheduledTime";
        private const string ScheduledTaskNextByStatusOfMachineSqlite = ScheduledTasksByStatusOfMachineSql + " LIMIT 1";
        private const string ScheduledTaskNextByStatusOfMachineSqlServer =
            "SELECT TOP 1 * FROM ScheduledTask WHERE _Active = 1 AND ScheduledTaskStatusCode = @Status AND (MachineId = @MachineId OR MachineId IS NULL OR MachineId = @NoMachineId) ORDER BY ScheduledTime";
        private const string UserNumLoginAttemptsSql = "SELECT NumLoginAttempts FROM [User] WHERE UserName = @UserName";

        /// <summary>The device folders, devices and cameras of every user.</summary>
        public DataSet DevicesAndCamerasPopulate()
        {
            DataSet dataSet = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = DevicesAndCamerasPopulateSqlite();
                    break;
                case DatabaseType.SqlServer:
                    dataSet = WebServiceDataSetGet(Sql.DevicesAndCamerasPopulateSqlite, new object[0], Sql.DefaultTableName, _dataStore.DeviceFolder.TableName,
                        Sql.SecondTableName, _dataStore.Device.TableName, Sql.ThirdTableName, _dataStore.Camera.TableName);
                    break;
            }
            if (dataSet != null)
            {
                MergeUsingIgnoreSchema(dataSet);
            }
            return dataSet;
        }

        /// <summary>The scheduled tasks of the user that run on the given machine.</summary>
        public DataSet ScheduledTasksPopulate(Int32 userId, Guid machineId)
        {
            return ScheduledTasksOfMachineGet(ScheduledTasksOfMachineSql, ScheduledTasksOfMachineSql,
                "@" + DataStore.USERS_USER_ID, userId, "@MachineId", machineId, "@NoMachineId", Guid.Empty);
        }

        /// <summary>
        /// The scheduled tasks of the given status on the machine: all of them, or only the next one
        /// due when bSelectAll is false.
        /// </summary>
        public DataSet ScheduledTasksByStatus(Guid machineId, String status, Boolean bSelectAll)
        {
            return ScheduledTasksOfMachineGet(
                bSelectAll ? ScheduledTasksByStatusOfMachineSql : ScheduledTaskNextByStatusOfMachineSqlite,
                bSelectAll ? ScheduledTasksByStatusOfMachineSql : ScheduledTaskNextByStatusOfMachineSqlServer,
                "@" + DataStore.SCHEDULEDTASK_STATUS, status, "@MachineId", machineId, "@NoMachineId", Guid.Empty);
        }

        /// <summary>
        /// Authenticates as UserAuthenticate does, with the caller's attempt limit, and returns the
        /// result instead of throwing it; also gives the user's failed login attempts so far.
        /// </summary>
        public AuthenticationResult UserAuthenticate(string userName, string passwordHash, int maxNumberOfAttempts,
            out int userId, out int curentNumberOfAttempts)
        {
            AuthenticationResult result = AuthenticationResult.LoginError;
            userId = -1;
            curentNumberOfAttempts = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    result = UserAuthenticateSqlite(userName, passwordHash, maxNumberOfAttempts, out userId);
                    break;
                case DatabaseType.SqlServer:
                    result = UserAuthenticateSqlServer(userName, passwordHash, maxNumberOfAttempts, out userId);
                    break;
                default:
                    return result;
            }

            DataSet attempts = WebServiceDataSetGet(UserNumLoginAttemptsSql, new object[] { "@UserName", userName });
            if (attempts.Tables.Count > 0 && attempts.Tables[0].Rows.Count > 0 && attempts.Tables[0].Rows[0][0] != DBNull.Value)
            {
                curentNumberOfAttempts = Convert.ToInt32(attempts.Tables[0].Rows[0][0]);
            }
            return result;
        }

        private DataSet ScheduledTasksOfMachineGet(string sqliteText, string sqlServerText, params object[] parameters)
        {
            if (DatabaseType != DatabaseType.SqLite && DatabaseType != DatabaseType.SqlServer)
            {
                return null;
            }
            DataSet dataSet = WebServiceDataSetGet(DatabaseType == DatabaseType.SqLite ? sqliteText : sqlServerText, parameters,
                Sql.DefaultTableName, _dataStore.ScheduledTask.TableName);
            MergeUsingIgnoreSchema(dataSet);
            return dataSet;
        }

        /// <summary>
        /// Runs a query text on the local backend with the parameters given as name/value pairs and
        /// returns its result sets under the table names mapped.
        /// </summary>
        private DataSet WebServiceDataSetGet(string text, object[] parameters, params string[] tableMapping)
        {
            if (DatabaseType == DatabaseType.SqlServer)
            {
                SqlConnection connection = null;
                try
                {
                    connection = SqlServerConnectionOpen(ConnectionString);
                    var command = new SqlCommand(text, connection);
                    for (int i = 0; i < parameters.Length; i += 2)
                    {
                        command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
                    }
                    return SqlServerDataSetGet(command, tableMapping);
                }
                finally
                {
                    SqlServerConnectionClose(connection);
                }
            }

            SQLiteConnection sqliteConnection = null;
            SQLiteCommand sqliteCommand = null;
            try
            {
                sqliteConnection = SqliteConnectionOpen();
                sqliteCommand = SqliteCommandCreate(sqliteConnection);
                sqliteCommand.CommandText = text;
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    sqliteCommand.Parameters.Add(new SQLiteParameter((string)parameters[i]));
                    sqliteCommand.Parameters[(string)parameters[i]].Value = parameters[i + 1] ?? DBNull.Value;
                }
                return SqliteDataSetGet(sqliteCommand, tableMapping);
            }
            finally
            {
                SqliteCommandDispose(sqliteCommand);
                SqliteConnectionClose(sqliteConnection);
            }
        }
    }
}
