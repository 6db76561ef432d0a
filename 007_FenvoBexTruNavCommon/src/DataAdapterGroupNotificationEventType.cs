/*
 * Adds, deletes and loads group-notification event-type rows against SQLite, SQL Server or the
 * remote service, chosen by DatabaseType. The add and delete entry points each call a backend
 * method and then call LastActivityUpdateGroupNotification. The populate entry point fetches a
 * DataSet and merges it into the shared _dataStore before returning it. Local helpers open one
 * connection per call and close it in finally, and the remote add copies the row into a cloned
 * one-row table before calling the service.
 */
namespace FenvoBex.TruNav.Common
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;


    using Common;

    public partial class DataAdapter
    {
        /// <summary>
        /// Returns the new id from the chosen backend, or 0 when DatabaseType matches no case.
        /// </summary>
        public int GroupNotificationEventTypeAdd(DataStore.GroupNotificationEventTypeRow row)
        {
                int id = 0;
                switch (DatabaseType)
                {
                    case DatabaseType.SqLite:
                        id = GroupGroupNotificationEventTypeAddSqlite(row);
                        break;
                    case DatabaseType.SqlServer:
                        id = GroupNotificationTypeAddSqlServer(row);
                        break;
                    case DatabaseType.Remote:
                        id = GroupNotificationTypeAddRemote(row);
                        break;
                }
            LastActivityUpdateGroupNotification();
            return id;
        }

        /// <summary>
        /// GroupNotificationEventTypeAddSqlite
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private int GroupGroupNotificationEventTypeAddSqlite(DataStore.GroupNotificationEventTypeRow row)
        {
            System.Data.SQLite.SQLiteConnection conn = null;
            System.Data.SQLite.SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = Subs.GroupNotificationEventTypeAddSqliteSubs;
                // Binds the parent group-notification id, the notification type and _RlmUserName.
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxGroupNotificationId));
                cmd.Parameters[Subs.PFxGroupNotificationId].Value = row.GroupNotificationId;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxNotificationType));
                cmd.Parameters[Subs.PFxNotificationType].Value = row.NotificationType;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxRlmUserName));
                cmd.Parameters[Subs.PFxRlmUserName].Value = row._RlmUserName;
                // SQLite yields a 64-bit id that Convert.ToInt32 narrows. When the result is null,
                // row.Id is returned unchanged.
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
        /// GroupNotificationTypeAddSqlServer
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private int GroupNotificationTypeAddSqlServer(DataStore.GroupNotificationEventTypeRow row)
        {
            int id = 0;

            System.Data.SqlClient.SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                var cmd = SqlServerCommandCreate(conn, Subs.GroupNotificationEventTypeAddSqlServerSubs);
                SqlServerParameterAdd(cmd, Subs.PFxGroupNotificationId, SqlDbType.Int, row.GroupNotificationId);
                SqlServerParameterAdd(cmd, Subs.PFxNotificationType, SqlDbType.VarChar, row.NotificationType);
                SqlServerParameterAdd(cmd, Subs.PFxRlmUserName, SqlDbType.VarChar, row._RlmUserName);
                // As in GroupNotificationAddSql, the cast requires a boxed int to come back from
                // the statement, or it throws InvalidCastException.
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
        /// GroupNotificationTypeAddRemote
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private int GroupNotificationTypeAddRemote(DataStore.GroupNotificationEventTypeRow row)
        {
            try
            {
                // Clone copies the schema without rows, so the DataSet sent to the service carries
                // only this copied row, and the caller's row stays in _dataStore.
                var dataTable = _dataStore.GroupNotificationEventType.Clone() as DataStore.GroupNotificationEventTypeDataTable;
                var newRow = dataTable.NewGroupNotificationEventTypeRow();
                newRow.ItemArray = row.ItemArray;
                dataTable.Rows.Add(newRow);

                var dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);
                return _clientWebService.GroupNotificationEventTypeAdd(dataSet);
            }
            catch(Exception ex)
            {
                // throw ex rethrows the same exception object, but its stack trace then starts at
                // this method.
                throw ex;
            }
        }

        /// <summary>
        /// The argument is passed to each backend helper, and both local helpers bind it under
        /// Subs.PFxGroupNotificationId.
        /// </summary>
        public void GroupNotificationEventTypeDelete(int GroupNotificationTypeId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    GroupNotificationEventTypeDeleteSqlite(GroupNotificationTypeId);
                    break;
                case DatabaseType.SqlServer:
                    GroupNotificationEventTypeDeleteSqlServer(GroupNotificationTypeId);
                    break;
                case DatabaseType.Remote:
                    GroupNotificationEventTypeDeleteRemote(GroupNotificationTypeId);
                    break;
            }
            LastActivityUpdateGroupNotification();
        }

        private void GroupNotificationEventTypeDeleteSqlite(int GroupNotificationId)
        {
            System.Data.SQLite.SQLiteConnection conn = null;
            System.Data.SQLite.SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                // The command comes directly from conn.CreateCommand instead of
                // SqliteCommandCreate, but it is still released through SqliteCommandDispose in
                // finally.
                cmd = conn.CreateCommand();
                cmd.CommandText = Subs.GroupNotificationEventTypeDeleteSqliteSubs;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxGroupNotificationId));
                cmd.Parameters[Subs.PFxGroupNotificationId].Value = GroupNotificationId;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        private void GroupNotificationEventTypeDeleteSqlServer(int GroupNotificationId)
        {
            System.Data.SqlClient.SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                var delCmd = new System.Data.SqlClient.SqlCommand(Subs.GroupNotificationEventTypeDeleteSqlServerSubs, conn);
                SqlServerParameterAdd(delCmd, Subs.PFxGroupNotificationId, SqlDbType.Int, GroupNotificationId);
                // ExecuteScalar runs the delete, and its result is ignored. Nothing wraps
                // SqlException here, so database errors reach the caller as they are.
                delCmd.ExecuteScalar();
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        private void GroupNotificationEventTypeDeleteRemote(int GroupNotificationId)
        {
            try
            {
                _clientWebService.GroupNotificationEventTypeDelete(GroupNotificationId);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary> 
        /// PopulateGroupNotificationEventType 
        /// </summary> 
        /// <returns></returns> 
        public System.Data.DataSet GroupNotificationEventTypePopulate()
        {
            // Each backend branch merges a non-null result into _dataStore, so callers get both
            // the returned DataSet and an updated store. Unlike GetGroupNotificationResults, this
            // method does not clear the store table first.
            System.Data.DataSet dataSet = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = GroupNotificationEventTypePopulateSqlite();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }

                    break;
                case DatabaseType.SqlServer:
                    dataSet = GroupNotificationEventTypePopulateSqlServer();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }

                    break;
                case DatabaseType.Remote:
                    dataSet = GroupNotificationEventTypePopulateRemote();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }

                    break;
            }

            // Returns null when DatabaseType matches no case or the backend returned nothing.
            return dataSet;
        }

        /// <summary> 
        /// PopulateGroupNotificationEventType 
        /// </summary> 
        /// <returns></returns> 
        private System.Data.DataSet GroupNotificationEventTypePopulateSqlite()
        {
            System.Data.DataSet dataSet = null;
            System.Data.SQLite.SQLiteConnection conn = null;
            System.Data.SQLite.SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = Subs.GroupNotificationEventTypePopulateSqliteSubs;
                // The names handed to the helper include the store's own
                // GroupNotificationEventType table name.
                string[] names = { Subs.TAS, _dataStore.GroupNotificationEventType.TableName };
                dataSet = SqliteDataSetGet(cmd, names);
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }

            return dataSet;
        }

        /// <summary> 
        /// PopulateGroupNotificationTypeSQLSERVER 
        /// </summary> 
        /// <returns></returns> 
        private System.Data.DataSet GroupNotificationEventTypePopulateSqlServer()
        {
            System.Data.DataSet dataSet = null;
            System.Data.SqlClient.SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                var cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = conn;
                // The command text is the same Subs entry that the SQLite populate uses, so
                // editing that entry changes both backends.
                cmd.CommandText = Subs.GroupNotificationEventTypePopulateSqliteSubs;
                string[] names = { Subs.TAS, _dataStore.GroupNotificationEventType.TableName };
                dataSet = SqlServerDataSetGet(cmd, names);
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }

            return dataSet;
        }

        /// <summary> 
        /// PopulateGroupNotificationTypeRemote 
        /// </summary> 
        /// <returns></returns> 
        private System.Data.DataSet GroupNotificationEventTypePopulateRemote()
        {
            // The service's DataSet is returned directly; GroupNotificationEventTypePopulate does
            // the merge.
            return _clientWebService.GroupNotificationEventTypePopulate();
        }
    }
}
