/*
 * Loads, adds and bulk-deletes the speaker rows linked to a logical view, sending each call by
 * DatabaseType to SQLite, SQL Server or the remote service. Population fetches a DataSet and
 * merges it into the shared _dataStore. Adding returns the new id and also stores it on the row
 * whenever a backend produces one. Deleting removes all speaker rows of one logical view. Add and
 * delete-all then call LastActivityUpdateLogicalView, while populate records no activity.
 */
namespace FenvoBex.TruNav.Common
{
    using System;
    using System.Data;

    public partial class DataAdapter
    {
        /// <summary> 
        /// LogicalViewSpeakerPopulate 
        /// </summary> 
        /// <returns></returns> 
        public System.Data.DataSet LogicalViewSpeakerPopulate()
        {
            // A null DataSet, whether from a backend or from an unmatched DatabaseType, skips the
            // merge and is returned as null.
            System.Data.DataSet dataSet = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = LogicalViewSpeakerPopulateSqlite();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }

                    break;
                case DatabaseType.SqlServer:
                    dataSet = LogicalViewSpeakerPopulateSqlServer();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }

                    break;
                case DatabaseType.Remote:
                    dataSet = LogicalViewSpeakerPopulateRemote();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }

                    break;
            }

            return dataSet;
        }

        /// <summary> 
        /// LogicalViewSpeakerPopulateSqlite 
        /// </summary> 
        /// <returns></returns> 
        private System.Data.DataSet LogicalViewSpeakerPopulateSqlite()
        {
            System.Data.DataSet dataSet = null;
            System.Data.SQLite.SQLiteConnection conn = null;
            System.Data.SQLite.SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = Subs.LogicalViewSpeakerPopulateSqliteSubs;
                // The names handed to the helper include the store's own LogicalViewSpeaker table
                // name.
                string[] names = { Subs.TAS, _dataStore.LogicalViewSpeaker.TableName};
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
        /// LogicalViewSpeakerPopulateSqlServer 
        /// </summary> 
        /// <returns></returns> 
        private System.Data.DataSet LogicalViewSpeakerPopulateSqlServer()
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
                cmd.CommandText = Subs.LogicalViewSpeakerPopulateSqliteSubs;
                string[] names = { Subs.TAS, _dataStore.LogicalViewSpeaker.TableName };
                dataSet = SqlServerDataSetGet(cmd, names);
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }

            return dataSet;
        }

        /// <summary> 
        /// LogicalViewSpeakerPopulateRemote 
        /// </summary> 
        /// <returns></returns> 
        private System.Data.DataSet LogicalViewSpeakerPopulateRemote()
        {
            // The service's DataSet is returned directly; LogicalViewSpeakerPopulate does the
            // merge.
            return _clientWebService.LogicalViewSpeakerPopulate();
        }

        /// <summary> 
        /// LogicalViewSpeakerAdd 
        /// </summary> 
        /// <param name="row"></param>
        /// <returns></returns>
        public int LogicalViewSpeakerAdd(DataStore.LogicalViewSpeakerRow row)
        {
            // Stays 0 for an unmatched DatabaseType, and activity is still recorded in that case.
            int id = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    id = LogicalViewSpeakerAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    id = LogicalViewSpeakerAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    id = LogicalViewSpeakerAddRemote(row);
                    break;
            }
            LastActivityUpdateLogicalView();

            return id;
        }

        /// <summary> 
        /// LogicalViewSpeakerAddSqlite 
        /// </summary> 
        /// <param name="row"></param>
        /// <returns></returns>
        private int LogicalViewSpeakerAddSqlite(DataStore.LogicalViewSpeakerRow row)
        {
            // Returned as -1, with row.Id left untouched, when ExecuteScalar yields null.
            int id = -1;
            System.Data.SQLite.SQLiteConnection conn = null;
            System.Data.SQLite.SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = Subs.LogicalViewSpeakerAddSqliteSubs;
                // Binds the digital output, device and logical view ids plus _RlmUserName; the SQL
                // Server branch also sends _RlmDateTime.
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxDigitalOutputId));
                cmd.Parameters[Subs.PFxDigitalOutputId].Value = row.DigitalOutputId;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxDeviceId));
                cmd.Parameters[Subs.PFxDeviceId].Value = row.DeviceId;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxLogicalViewId));
                cmd.Parameters[Subs.PFxLogicalViewId].Value = row.LogicalViewId;
                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxRlmUserName));
                cmd.Parameters[Subs.PFxRlmUserName].Value = row._RlmUserName;
                var obj = cmd.ExecuteScalar();
                if (obj != null)
                {
                    // SQLite returns a 64-bit integer, which is narrowed here; Convert.ToInt32
                    // throws OverflowException for values above Int32.MaxValue.
                    id = Convert.ToInt32(obj);
                    row.Id = id;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }

            return id;
        }

        /// <summary> 
        /// LogicalViewSpeakerAddSqlServer 
        /// </summary> 
        /// <returns></returns> 
        private int LogicalViewSpeakerAddSqlServer(DataStore.LogicalViewSpeakerRow row)
        {
            System.Data.SqlClient.SqlConnection conn = null;
            try
            {
                int id = 0;
                conn = SqlServerConnectionOpen(ConnectionString);

                var cmd = new System.Data.SqlClient.SqlCommand(Subs.LogicalViewSpeakerAddSqlServerSubs, conn);
                SqlServerParameterAdd(cmd, Subs.PFxDigitalOutputId, SqlDbType.Int, row.DigitalOutputId);
                SqlServerParameterAdd(cmd, Subs.PFxDeviceId, SqlDbType.Int, row.DeviceId);
                SqlServerParameterAdd(cmd, Subs.PFxLogicalViewId, SqlDbType.Int, row.LogicalViewId);
                SqlServerParameterAdd(cmd, Subs.PFxRlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(cmd, Subs.PFxRlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
                // The unboxing cast needs a boxed int as the first column; a null result or
                // another numeric type throws InvalidCastException.
                id = (int)cmd.ExecuteScalar();
                row.Id = id;
                return id;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Replacing the SqlException with a plain Exception keeps only its text, so
                // callers cannot catch it as SqlException.
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary> 
        /// LogicalViewSpeakerAddRemote 
        /// </summary> 
        /// <param name="row"></param>
        /// <returns></returns> 
        private int LogicalViewSpeakerAddRemote(DataStore.LogicalViewSpeakerRow row)
        {
            try
            {
                var dataTable = _dataStore.LogicalViewSpeaker.Clone() as DataStore.LogicalViewSpeakerDataTable;
                var newRow = dataTable.NewLogicalViewSpeakerRow();
                newRow.ItemArray = row.ItemArray;
                dataTable.Rows.Add(newRow);

                var dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);
                // The id returned by the service is written to row.Id, which is then returned.
                row.Id = _clientWebService.LogicalViewSpeakerAdd(dataSet);
            }
            catch (Exception)
            {
                // Any failure becomes a DuplicateTitleException created without the original
                // exception, so the underlying cause is not carried along.
                throw new DuplicateTitleException();
            }

            return row.Id;
        }

        /// <summary>
        /// Removes every speaker link of the given logical view at once, rather than a single row.
        /// </summary>
        public void LogicalViewSpeakerDeleteAll(int logicalViewId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalViewSpeakerDeleteAllSqlite(logicalViewId);
                    break;
                case DatabaseType.SqlServer:
                    LogicalViewSpeakerDeleteAllSqlServer(logicalViewId);
                    break;
                case DatabaseType.Remote:
                    LogicalViewSpeakerDeleteAllRemote(logicalViewId);
                    break;
            }
            LastActivityUpdateLogicalView();
        }

        /// <summary>
        /// LogicalViewSpeakerDeleteAllSqlite
        /// </summary>
        private void LogicalViewSpeakerDeleteAllSqlite(int logicalViewId)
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
                cmd.CommandText = Subs.LogicalViewSpeakerDeleteAllSqliteSubs;

                cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter(Subs.PFxLogicalViewId));
                cmd.Parameters[Subs.PFxLogicalViewId].Value = logicalViewId;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// LogicalViewSpeakerDeleteAllSqlServer
        /// </summary>
        private void LogicalViewSpeakerDeleteAllSqlServer(int logicalViewId)
        {
            System.Data.SqlClient.SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                var delCmd = new System.Data.SqlClient.SqlCommand(Subs.LogicalViewSpeakerDeleteAllSqlServerSubs, conn);
                SqlServerParameterAdd(delCmd, Subs.PFxLogicalViewId, SqlDbType.Int, logicalViewId);
                // ExecuteScalar runs the delete, and its result is ignored; database errors
                // propagate without wrapping.
                delCmd.ExecuteScalar();
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        private void LogicalViewSpeakerDeleteAllRemote(int logicalViewId)
        {
            // Only the logical view id goes to the service; no DataSet is built for this delete.
            _clientWebService.LogicalViewSpeakerDeleteAll(logicalViewId);
        }
    }
}
