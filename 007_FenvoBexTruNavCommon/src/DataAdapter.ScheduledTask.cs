/*
 * Loads scheduled tasks from the store DatabaseType selects and merges each non-null result into
 * the shared store through MergeUsingIgnoreSchema before returning that same DataSet to the
 * caller. Two queries are offered: all tasks for a user id, and tasks filtered by a status string
 * with a select-all flag. The SQLite variants choose their command text and bind parameters
 * themselves, and the SQL Server variants go through SqlServerCommandCreate, SqlServerParameterAdd
 * and SqlServerDataSetGet. The remote variants return the service's DataSet directly.
 * ScheduledTaskAdd dispatches an insert to one of three variants and returns the id it gets back.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using FenvoBex.TruNav.Common.Properties;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        #region Populate
        //METHODS
        public DataSet ScheduledTasksPopulate(Int32 userId)
        {
            // Stays null when DatabaseType matches none of the cases, and then nothing is merged.
            DataSet dataSet = null;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = ScheduledTasksPopulateSqlite(userId);
                    if (dataSet != null)
                    {
                        // The merge happens inside each branch and only for a non-null result, so
                        // a null from any variant reaches the caller without touching the shared
                        // store.
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;

                case DatabaseType.SqlServer:
                    dataSet = ScheduledTasksPopulateSqlServer(userId);
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;

                case DatabaseType.Remote:

                    dataSet = ScheduledTasksPopulateRemote(userId);
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
            }

            return dataSet;
        }
        private DataSet ScheduledTasksPopulateSqlite(Int32 userId)
        {
            DataSet dataSet = null;

            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                command.CommandText = Resources.TEXT_CommandText_ScheduledTasksPopulate;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.USERS_USER_ID));
                command.Parameters["@" + DataStore.USERS_USER_ID].Value = userId;

                // The pair of names, the resource table name and the typed ScheduledTask table's
                // name, is handed to SqliteDataSetGet together with the command.
                String[] tableNames = { Resources.TEXT_Table_ScheduledTask, _dataStore.ScheduledTask.TableName };
                dataSet = SqliteDataSetGet(command, tableNames);
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }

            return dataSet;
        }
        private DataSet ScheduledTasksPopulateSqlServer(Int32 userId)
        {
            DataSet dataSet = null;

            SqlConnection connection = null;
            // Declared outside the try so that both the catch and the finally can reach it.
            DataStore.ScheduledTaskDataTable scheduledTasksTable = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                SqlCommand command = SqlServerCommandCreate(connection, Resources.TEXT_CommandText_ScheduledTasksPopulate);

                // A fresh typed table is created only so its TableName can go into the name pair
                // below; it is not filled.
                scheduledTasksTable = new DataStore.ScheduledTaskDataTable();

                String[] tableNames = { Resources.TEXT_Table_ScheduledTask, scheduledTasksTable.TableName };
                SqlServerParameterAdd(command, "@" + DataStore.USERS_USER_ID, SqlDbType.Int, userId);

                dataSet = SqlServerDataSetGet(command, tableNames);
            }
            catch (Exception)
            {
                if (scheduledTasksTable != null)
                {
                    scheduledTasksTable.Dispose();
                }
                // A throw with no operand rethrows the same exception object and keeps its
                // original stack trace.
                throw;
            }
            finally
            {
                // Runs on success as well, so the helper table is released whether or not the fill
                // succeeded.
                if (scheduledTasksTable != null)
                {
                    scheduledTasksTable.Dispose();
                }
                SqlServerConnectionClose(connection);
            }

            return dataSet;
        }
        private DataSet ScheduledTasksPopulateRemote(Int32 userId)
        {
            return _clientWebService.ScheduledTasksPopulate(userId);
        }
        #endregion

        #region ByStatus
        //METHODS
        public DataSet ScheduledTasksByStatus(String status, Boolean bSelectAll)
        {
            DataSet dataSet = null;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = ScheduledTasksByStatusSqlite(status, bSelectAll);
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;

                case DatabaseType.SqlServer:
                    dataSet = ScheduledTasksByStatusSqlServer(status, bSelectAll);
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;

                case DatabaseType.Remote:

                    dataSet = ScheduledTasksByStatusRemote(status, bSelectAll);
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
            }

            return dataSet;
        }
        private DataSet ScheduledTasksByStatusSqlite(String status, Boolean bSelectAll)
        {
            DataSet dataSet = null;

            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                // The flag only selects which command text runs; status is bound in both cases.
                if (bSelectAll == true)
                {
                    command.CommandText = Resources.TEXT_CommandText_ScheduledTasksByStatusSelectAll;
                }
                else
                {
                    command.CommandText = Resources.TEXT_CommandText_ScheduledTasksByStatus;
                }

                command.Parameters.Add(new SQLiteParameter("@" + DataStore.SCHEDULEDTASK_STATUS));
                command.Parameters["@" + DataStore.SCHEDULEDTASK_STATUS].Value = status;

                String[] tableNames = { Resources.TEXT_Table_ScheduledTask, _dataStore.ScheduledTask.TableName };
                dataSet = SqliteDataSetGet(command, tableNames);
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }

            return dataSet;
        }
        private DataSet ScheduledTasksByStatusSqlServer(String status, Boolean bSelectAll)
        {
            DataSet dataSet = null;

            SqlConnection connection = null;
            DataStore.ScheduledTaskDataTable scheduledTasksTable = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                // SQL Server always runs the ByStatus text and passes the flag as a Bit parameter,
                // so the select-all choice is made inside that command rather than here.
                SqlCommand command = SqlServerCommandCreate(connection, Resources.TEXT_CommandText_ScheduledTasksByStatus);

                scheduledTasksTable = new DataStore.ScheduledTaskDataTable();

                String[] tableNames = { Resources.TEXT_Table_ScheduledTask, scheduledTasksTable.TableName };
                SqlServerParameterAdd(command, "@" + DataStore.SCHEDULEDTASK_STATUS, SqlDbType.VarChar, status);
                SqlServerParameterAdd(command, "@" + DataStore.SCHEDULEDTASK_SELECTALL, SqlDbType.Bit, bSelectAll);
                dataSet = SqlServerDataSetGet(command, tableNames);
            }
            catch (Exception)
            {
                if (scheduledTasksTable != null)
                {
                    scheduledTasksTable.Dispose();
                }
                throw;
            }
            finally
            {
                SqlServerConnectionClose(connection);
                if (scheduledTasksTable != null)
                {
                    scheduledTasksTable.Dispose();
                }
            }

            return dataSet;
        }
        private DataSet ScheduledTasksByStatusRemote(String status, Boolean bSelectAll)
        {
            // Both the status and the flag are passed on, and the service's DataSet is returned
            // unchanged for the caller to merge.
            return _clientWebService.ScheduledTasksByStatus(status, bSelectAll);
        }
        #endregion

        #region Add
        //METHODS
        public Int32 ScheduledTaskAdd(DataStore.ScheduledTaskRow row)
        {
            // Stays 0 for a DatabaseType outside the three cases; unlike the PTZ add methods, no
            // last-activity update follows the switch.
            Int32 scheduleTaskId = 0;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    scheduleTaskId = ScheduledTaskAddSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    scheduleTaskId = ScheduledTaskAddSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    scheduleTaskId = ScheduledTaskAddRemote(row);
                    break;
            }

            return scheduleTaskId;
        }
        #endregion
    }
}
