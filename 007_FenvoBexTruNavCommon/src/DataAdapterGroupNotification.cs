/*
 * Creates group-notification rows and reloads the group-notification table for the backend that
 * DatabaseType selects. GroupNotificationAdd sends the row to a SQLite, SQL Server or remote
 * insert, each of which produces the new id, and then records notification activity.
 * GetGroupNotificationResults empties the shared _dataStore table under a lock, fetches a fresh
 * DataSet from the backend and merges it back into the store. Both methods rely on the _dataStore
 * and DatabaseType members shared with the other DataAdapter parts.
 */
namespace FenvoBex.TruNav.Common
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;


    public partial class DataAdapter
    {

        /// <summary>
        /// GroupNotificationAdd
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public int GroupNotificationAdd(DataStore.GroupNotificationRow row)
        {
            // Stays 0 when DatabaseType matches no case, for example RemoteOffline, and activity
            // is still recorded in that case.
            int id = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    id = GroupNotificationAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    id = GroupNotificationAddSql(row);
                    break;
                case DatabaseType.Remote:
                    id = GroupNotificationAddRemote(row);
                    break;
            }
            LastActivityUpdateNotification();
            return id;
        }

        /// <summary>
        /// GroupNotificationAddSqlite
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private int GroupNotificationAddSqlite(DataStore.GroupNotificationRow row)
        {
            System.Data.SQLite.SQLiteConnection conn = null;
            System.Data.SQLite.SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = Subs.GroupNotificationAddSqliteSubs;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxTitle));
                cmd.Parameters[Subs.PFxTitle].Value = row.Title;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxFromDate));
                cmd.Parameters[Subs.PFxFromDate].Value = row.FromDateTime;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxToDate));
                cmd.Parameters[Subs.PFxToDate].Value = row.ToDateTime;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxIsDateRange));
                cmd.Parameters[Subs.PFxIsDateRange].Value = row.IsDateRange;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxSettings));
                // Reading a null column through a typed-row property throws StrongTypingException,
                // so the null check uses IsNull and the indexer instead. The object cast gives
                // both branches of the conditional a common type.
                cmd.Parameters[Subs.PFxSettings].Value = row.IsNull(Subs.FxSettings) ? DBNull.Value : (object)row[Subs.FxSettings];
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PRlmUserName));
                cmd.Parameters[Subs.PRlmUserName].Value = row._RlmUserName;
                // SQLite returns the id as a 64-bit integer, which Convert.ToInt32 narrows. A null
                // result leaves row.Id as it was, and that value is returned.
                var id = cmd.ExecuteScalar();
                if (id != null)
                {
                    row.Id = Convert.ToInt32(id);
                }

                return row.Id;
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// GroupNotificationAddSql
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private int GroupNotificationAddSql(DataStore.GroupNotificationRow row)
        {
            int id = 0;

            System.Data.SqlClient.SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                var cmd = SqlServerCommandCreate(conn, Subs.GroupNotificationAddSqlSubs);
                SqlServerParameterAdd(cmd, Subs.PFxTitle, SqlDbType.VarChar, row.Title);

                // The SQL Server datetime type only spans 1753-01-01 to 9999-12-31. A value
                // outside that range, such as DateTime.MinValue, is therefore sent as NULL rather
                // than making the command fail.
                if (row.FromDateTime >= (DateTime)SqlDateTime.MinValue && row.FromDateTime <= (DateTime)SqlDateTime.MaxValue)
                {
                    SqlServerParameterAdd(cmd, Subs.PFxFromDate, SqlDbType.DateTime, row.FromDateTime);
                }
                else
                {
                    SqlServerParameterAdd(cmd, Subs.PFxFromDate, SqlDbType.DateTime, DBNull.Value);
                }

                if (row.ToDateTime >= (DateTime)SqlDateTime.MinValue && row.ToDateTime <= (DateTime)SqlDateTime.MaxValue)
                {
                    SqlServerParameterAdd(cmd, Subs.PFxToDate, SqlDbType.DateTime, row.ToDateTime);
                }
                else
                {
                    SqlServerParameterAdd(cmd, Subs.PFxToDate, SqlDbType.DateTime, DBNull.Value);
                }

                SqlServerParameterAdd(cmd, Subs.PFxIsDateRange, SqlDbType.Bit, row.IsDateRange);
                // IsSettingsNull avoids the exception the typed Settings property throws on a null
                // column.
                if (row.IsSettingsNull())
                {
                    SqlServerParameterAdd(cmd, Subs.PFxSettings, SqlDbType.NVarChar, DBNull.Value);
                }
                else
                {
                    SqlServerParameterAdd(cmd, Subs.PFxSettings, SqlDbType.NVarChar, row.Settings);
                }

                SqlServerParameterAdd(cmd, Subs.PFxRlmUserName, SqlDbType.VarChar, row._RlmUserName);
                // The unboxing cast needs the first column to come back as a boxed int. A null
                // result or any other numeric type throws InvalidCastException.
                id = (int)cmd.ExecuteScalar();
                row.Id = id;
                return id;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// GroupNotificationAddRemote
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private int GroupNotificationAddRemote(DataStore.GroupNotificationRow row)
        {
            try
            {
                var dataTable = _dataStore.GroupNotification.Clone() as DataStore.GroupNotificationDataTable;
                // Id is set to 0 on the caller's row before the copy, so the service receives 0.
                // The id the service returns is passed back to the caller but not written to row,
                // which keeps 0.
                row.Id = 0;
                var newRow = dataTable.NewGroupNotificationRow();
                newRow.ItemArray = row.ItemArray;
                dataTable.Rows.Add(newRow);

                var dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);
                return _clientWebService.GroupNotificationAdd(dataSet);
            }
            catch (Exception)
            {
                // The service's own error reaches the caller, as with update and delete.
                throw;
            }
        }





        /// <summary> 
        /// GetGroupNotificationResults 
        /// </summary> 
        /// <returns></returns> 
        public DataSet GetGroupNotificationResults()
        {
            // RemoteOffline leaves the cached table untouched; every other type clears it first.
            // Setting EnforceConstraints to false suspends constraint checks on the whole store,
            // and this method does not switch them back on.
            if (this.DatabaseType != DatabaseType.RemoteOffline)
            {
                // The lock on _dataStore covers only the flag change and the clear; the fetch and
                // the merge run outside it.
                lock (_dataStore)
                {
                    _dataStore.EnforceConstraints = false;
                    _dataStore.GroupNotification.Clear();
                }
            }
            DataSet dataSet = null;
            // For RemoteOffline no case matches, so dataSet stays null, no merge happens and null
            // is returned.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = GetGroupNotificationResultSqlite();
                    break;
                case DatabaseType.SqlServer:
                    dataSet = GetGroupNotificationResultsqlServer();
                    break;
                case DatabaseType.Remote:
                    dataSet = GetGroupNotificationResultRemote();
                    break;
            }

            if (dataSet != null)
            {
                MergeUsingIgnoreSchema(dataSet);
            }

            return dataSet;
        }
    }
}
