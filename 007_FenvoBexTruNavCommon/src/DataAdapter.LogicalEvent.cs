/*
 * Reads and writes logical events, their actions and their conditions, and reads speakers, against
 * whichever back end DatabaseType selects: SQLite, SQL Server, or a remote web service. Each
 * public method switches on DatabaseType and calls the matching private helper. If DatabaseType
 * matches none of the three cases, nothing is sent to any back end. Every public add and delete
 * then calls LastActivityUpdateLogicalEvent, and every populate merges a non-null result into the
 * shared _dataStore through MergeUsingIgnoreSchema. The database helpers open a connection, build
 * a parameterised command whose text and parameter names come from methods on global::h.cb, run
 * it, and close the connection in a finally block.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        #region LogicalEvent

        /// <summary>
        /// Writes every column of a LogicalEventRow to SQLite, including Id as the key parameter.
        /// Each parameter is added under a name and then looked up by that same name to set its
        /// value, so each pair of lines must use the same method. Unlike the SQL Server path,
        /// StartDate and EndDate go in as read from the row, with no null or DateTime.MinValue
        /// mapping, and no time stamp parameter is added. The command and connection are released
        /// in finally, even when ExecuteNonQuery throws.
        /// </summary>
        private void LogicalEventUpdateSqlite(DataStore.LogicalEventRow row)
        {
            // Both start as null so the finally block can be reached safely when opening the
            // connection or creating the command fails.
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                conn = SqliteConnectionOpen();
                command = SqliteCommandCreate(conn);

                command.CommandText = global::h.cb.agm();
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agn()));
                command.Parameters[global::h.cb.agn()].Value = row.Id;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.yi()));
                command.Parameters[global::h.cb.yi()].Value = row.Title;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agg()));
                command.Parameters[global::h.cb.agg()].Value = row.TimeSpanInSeconds;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agh()));
                command.Parameters[global::h.cb.agh()].Value = row.IsAllEventsRequired;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agi()));
                command.Parameters[global::h.cb.agi()].Value = row.IsCustomEvent;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.abp()));
                command.Parameters[global::h.cb.abp()].Value = row.EmailIds;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agj()));
                command.Parameters[global::h.cb.agj()].Value = row.PhoneNumbers;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agf()));
                command.Parameters[global::h.cb.agf()].Value = row.IsEnabled;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.zl()));
                command.Parameters[global::h.cb.zl()].Value = row.IsDateRange;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agk()));
                command.Parameters[global::h.cb.agk()].Value = row.IsTimeRange;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.abg()));
                command.Parameters[global::h.cb.abg()].Value = row.StartDate;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.abh()));
                command.Parameters[global::h.cb.abh()].Value = row.EndDate;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.xg()));
                command.Parameters[global::h.cb.xg()].Value = row._RlmUserName;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.yk()));
                command.Parameters[global::h.cb.yk()].Value = row.Settings;
                // No row count is checked, so an update whose key matches no row completes
                // silently.
                command.ExecuteNonQuery();
            }
            finally
            {
                // Dispose the command before closing its connection.
                SqliteCommandDispose(command);
                SqliteConnectionClose(conn);
            }
        }
       
        /// <summary>
        /// Sends the same LogicalEventRow columns to SQL Server with explicit SqlDbType values. It
        /// passes Settings before the user name, which is the reverse of the SQLite order, and it
        /// adds one time stamp parameter. Any SqlException is rethrown as a plain System.Exception
        /// whose message is the full ToString of the original, so a caller catching SqlException
        /// will not see it. The connection is closed in finally whether or not the command
        /// succeeds.
        /// </summary>
        private void LogicalEventUpdateSqlServer(DataStore.LogicalEventRow row)
        {
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                var command = new SqlCommand(global::h.cb.ago(), conn);
                SqlServerParameterAdd(command, global::h.cb.agn(), SqlDbType.Int, row.Id);
                SqlServerParameterAdd(command, global::h.cb.yi(), SqlDbType.VarChar, row.Title);
                SqlServerParameterAdd(command, global::h.cb.agg(), SqlDbType.Int, row.TimeSpanInSeconds);
                SqlServerParameterAdd(command, global::h.cb.agh(), SqlDbType.Bit, row.IsAllEventsRequired);
                SqlServerParameterAdd(command, global::h.cb.agi(), SqlDbType.Bit, row.IsCustomEvent);
                SqlServerParameterAdd(command, global::h.cb.abp(), SqlDbType.VarChar, row.EmailIds);
                SqlServerParameterAdd(command, global::h.cb.agj(), SqlDbType.VarChar, row.PhoneNumbers);
                SqlServerParameterAdd(command, global::h.cb.agf(), SqlDbType.Bit, row.IsEnabled);
                SqlServerParameterAdd(command, global::h.cb.zl(), SqlDbType.Bit, row.IsDateRange);
                SqlServerParameterAdd(command, global::h.cb.agk(), SqlDbType.Bit, row.IsTimeRange);
                // A missing StartDate and one equal to DateTime.MinValue are both sent as DBNull.
                // For example, a row whose StartDate is 0001-01-01 stores NULL rather than that
                // date. The (object) cast gives both branches of the conditional the same type.
                SqlServerParameterAddNullable(command, global::h.cb.abg(), SqlDbType.DateTime, row.IsStartDateNull() || row.StartDate == DateTime.MinValue ? DBNull.Value : (object)row.StartDate);
                // EndDate follows the same rule as StartDate: null or DateTime.MinValue becomes
                // DBNull.
                SqlServerParameterAddNullable(command, global::h.cb.abh(), SqlDbType.DateTime, row.IsEndDateNull() || row.EndDate == DateTime.MinValue ? DBNull.Value : (object)row.EndDate);
                SqlServerParameterAdd(command, global::h.cb.yk(), SqlDbType.VarChar, row.Settings);
                SqlServerParameterAdd(command, global::h.cb.xg(), SqlDbType.VarChar, row._RlmUserName);
                // The SQL Server update is stamped with the local clock time of this process, not
                // a PRIDEVIO time, so stamps from machines in different time zones are not comparable.
                // The SQLite update sends no such stamp.
                SqlServerParameterAdd(command, global::h.cb.ym(), SqlDbType.DateTime, DateTime.Now);
                // The scalar result is discarded; ExecuteScalar is only used to run the statement.
                command.ExecuteScalar();
            }
            catch (SqlException exc)
            {
                throw new Exception(exc.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Packs the row into a one-table DataSet and sends it to the web service. Clone copies
        /// only the structure of the store's LogicalEvent table, not its rows. The new table
        /// therefore holds exactly one row. Its values are copied through ItemArray, so the column
        /// order of the clone must match the source row, which holds because both come from the
        /// same table schema.
        /// </summary>
        private void LogicalEventUpdateRemote(DataStore.LogicalEventRow row)
        {
            try
            {
                var logicalEventDataTable =
                    _dataStore.LogicalEvent.Clone() as DataStore.LogicalEventDataTable;
                var newRow = logicalEventDataTable.NewLogicalEventRow();
                // ItemArray copies values, not the row itself, so the original row stays in
                // _dataStore and is not moved into the new table.
                newRow.ItemArray = row.ItemArray;
                logicalEventDataTable.Rows.Add(newRow);
                var dataSet = new DataSet();
                dataSet.Tables.Add(logicalEventDataTable);

                // Any exception from the service is passed on to the caller with its type
                // unchanged.
                _clientWebService.LogicalEventUpdate(dataSet);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Deletes one logical event by id on the selected back end, then updates the logical event
        /// activity marker. LastActivityUpdateLogicalEvent runs even when DatabaseType matches no
        /// case. It is skipped when the helper throws.
        /// </summary>
        public void LogicalEventDelete(int logicalEventId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalEventDeleteSqlite(logicalEventId);
                    break;
                case DatabaseType.SqlServer:
                    LogicalEventDeleteSqlServer(logicalEventId);
                    break;
                case DatabaseType.Remote:
                    LogicalEventDeleteRemote(logicalEventId);
                    break;
            }
            LastActivityUpdateLogicalEvent();
        }

        /// <summary>
        /// Runs the delete command with the id bound to the same parameter name that carries the
        /// event id on update. Unlike the update and add helpers, the command comes from
        /// conn.CreateCommand() rather than SqliteCommandCreate.
        /// </summary>
        private void LogicalEventDeleteSqlite(int logicalEventId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                conn = SqliteConnectionOpen();
                command = conn.CreateCommand();

                command.CommandText = global::h.cb.agp();
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agn()));
                command.Parameters[global::h.cb.agn()].Value = logicalEventId;
                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(conn);
            }
        }
        
        /// <summary>
        /// This helper has no catch, so a SqlException reaches the caller with its own type, unlike
        /// the update and add helpers, which wrap it.
        /// </summary>
        private void LogicalEventDeleteSqlServer(int logicalEventId)
        {
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                var command = new SqlCommand(global::h.cb.agq(), conn);
                SqlServerParameterAdd(command, global::h.cb.agn(), SqlDbType.Int, logicalEventId);
                // The scalar result is ignored. A missing id raises no error here.
                command.ExecuteScalar();
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Forwards the id to the web service; exceptions pass through to the caller.
        /// </summary>
        private void LogicalEventDeleteRemote(int logicalEventId)
        {
            try
            {
                _clientWebService.LogicalEventDelete(logicalEventId);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Loads all logical events from the selected back end, merges a non-null result into
        /// _dataStore, and also returns that same DataSet to the caller. A null result from a
        /// helper, or a DatabaseType that matches no case, leaves the store untouched and returns
        /// null.
        /// </summary>
        public DataSet LogicalEventPopulate()
        {
            DataSet dataSet = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = LogicalEventPopulateSqlite();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.SqlServer:
                    dataSet = LogicalEventPopulateSqlServer();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.Remote:
                    dataSet = LogicalEventPopulateRemote();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
            }

            return dataSet;
        }
        
        /// <summary>
        /// Fills a DataSet from SQLite using the command text from agr(). The mapping array pairs
        /// xl() with the store's LogicalEvent table name, and both are passed to SqliteDataSetGet,
        /// so the resulting table is expected under the name MergeUsingIgnoreSchema later merges
        /// into. The command and connection are released in finally; the DataSet is returned
        /// afterwards.
        /// </summary>
        private DataSet LogicalEventPopulateSqlite()
        {
            DataSet dataSet = null;
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                conn = SqliteConnectionOpen();
                command = SqliteCommandCreate(conn);

                command.CommandText = global::h.cb.agr();

                // The second entry is read from _dataStore at call time, so it follows the typed
                // table's current TableName.
                string[] tableMappings = { global::h.cb.xl(), _dataStore.LogicalEvent.TableName };
                dataSet = SqliteDataSetGet(command, tableMappings);
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(conn);
            }
            return dataSet;
        }

        /// <summary>
        /// The SQL Server counterpart of the SQLite populate, using the command text from ags()
        /// rather than agr(). The command is built empty and then given its connection and text.
        /// Errors are not wrapped here. Any SqlException from SqlServerDataSetGet reaches the
        /// caller after the connection is closed.
        /// </summary>
        private DataSet LogicalEventPopulateSqlServer()
        {
            DataSet dataSet = null;
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                var command = new SqlCommand();
                command.Connection = conn;

                command.CommandText = global::h.cb.ags();

                string[] tableMappings = { global::h.cb.xl(), _dataStore.LogicalEvent.TableName };
                dataSet = SqlServerDataSetGet(command, tableMappings);
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
            return dataSet;
        }

        /// <summary>
        /// Returns whatever the service returns, including null. The caller's null check decides
        /// whether anything is merged.
        /// </summary>
        private DataSet LogicalEventPopulateRemote()
        {
            return _clientWebService.LogicalEventPopulate();
        }
        #endregion

        #region LogicalEventAction

        /// <summary>
        /// Inserts one action row on the selected back end and returns its new id. The helpers also
        /// write that id into row.Id, so the caller's row carries the database key afterwards. The
        /// id is 0 when DatabaseType matches no case. The activity marker is updated after the
        /// insert and before the id is returned.
        /// </summary>
        public int LogicalEventActionAdd(
            DataStore.LogicalEventActionRow row)
        {
            int id = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    id = LogicalEventActionAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    id = LogicalEventActionAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    id = LogicalEventActionAddRemote(row);
                    break;
            }
            LastActivityUpdateLogicalEvent();
            return id;
        }
        
        /// <summary>
        /// Inserts an action into SQLite and takes its id from the scalar the command returns.
        /// SQLite hands back integers as 64-bit values, so Convert.ToInt32 is used rather than a
        /// cast. For example, a scalar of 42L sets row.Id to 42. If the scalar is null, row.Id
        /// keeps whatever value it already had, and that value is returned.
        /// </summary>
        private int LogicalEventActionAddSqlite(DataStore.LogicalEventActionRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                conn = SqliteConnectionOpen();
                command = SqliteCommandCreate(conn);

                command.CommandText = global::h.cb.agt();
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agn()));
                // The event id goes under the same parameter name that holds the event's own Id in
                // the update and delete helpers.
                command.Parameters[global::h.cb.agn()].Value = row.LogicalEventId;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.zd()));
                command.Parameters[global::h.cb.zd()].Value = row.DeviceId;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agu()));
                command.Parameters[global::h.cb.agu()].Value = row.SubDeviceId;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agv()));
                command.Parameters[global::h.cb.agv()].Value = row.DeviceGroup;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agw()));
                command.Parameters[global::h.cb.agw()].Value = row.ActionType;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.yk()));
                command.Parameters[global::h.cb.yk()].Value = row.Settings;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.xg()));
                command.Parameters[global::h.cb.xg()].Value = row._RlmUserName;

                var obj = command.ExecuteScalar();

                if (obj != null)
                {
                    row.Id = Convert.ToInt32(obj);
                }

                // Returning from inside try still runs the finally block, so the command and
                // connection are released after the id is read.
                return row.Id;
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Inserts an action into SQL Server and returns the id produced by the command. The user
        /// name is bound under agy() here, not under xg() as in the SQLite insert and the SQL
        /// Server update. A time stamp from DateTime.Now is added last. A SqlException is wrapped
        /// in a plain Exception carrying its full text.
        /// </summary>
        private int LogicalEventActionAddSqlServer(DataStore.LogicalEventActionRow row)
        {
            SqlConnection conn = null;

            try
            {
                int id = 0;

                conn = SqlServerConnectionOpen(ConnectionString);

                var command = new SqlCommand(
                    global::h.cb.agx(), conn);
                SqlServerParameterAdd(command, global::h.cb.agn(), SqlDbType.Int,
                    row.LogicalEventId);
                SqlServerParameterAdd(command, global::h.cb.zd(), SqlDbType.Int, row.DeviceId);
                SqlServerParameterAdd(command, global::h.cb.agu(), SqlDbType.Int, row.SubDeviceId);
                SqlServerParameterAdd(command, global::h.cb.agv(), SqlDbType.VarChar, row.DeviceGroup);
                SqlServerParameterAdd(command, global::h.cb.agw(), SqlDbType.VarChar, row.ActionType);
                SqlServerParameterAdd(command, global::h.cb.yk(), SqlDbType.VarChar, row.Settings);
                SqlServerParameterAdd(command, global::h.cb.agy(), SqlDbType.VarChar, row._RlmUserName);
                SqlServerParameterAdd(command, global::h.cb.ym(), SqlDbType.DateTime, DateTime.Now);
                // The (int) cast unboxes the scalar, so the command must return a boxed Int32.
                // Another numeric type, such as decimal, will not convert through this cast.
                id = (int)command.ExecuteScalar();
                // Writing the id back into the row keeps the caller's row in step with the
                // database before the id is returned.
                row.Id = id;
                return id;
            }
            catch (SqlException exc)
            {
                throw new Exception(exc.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Copies the row into a single-row clone of the store's LogicalEventAction table and sends
        /// it to the service inside a new DataSet. The id the service returns is written into
        /// row.Id and returned. On any exception, row.Id is not changed and the exception reaches
        /// the caller.
        /// </summary>
        private int LogicalEventActionAddRemote(DataStore.LogicalEventActionRow row)
        {
            try
            {
                var logicalEventActionDataTable =
                    _dataStore.LogicalEventAction.Clone() as DataStore.LogicalEventActionDataTable;
                var newRow = logicalEventActionDataTable.NewLogicalEventActionRow();
                newRow.ItemArray = row.ItemArray;
                logicalEventActionDataTable.Rows.Add(newRow);
                var dataSet = new DataSet();
                dataSet.Tables.Add(logicalEventActionDataTable);

                row.Id = _clientWebService.LogicalEventActionAdd(dataSet);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return row.Id;
        }

        /// <summary>
        /// Deletes actions on the selected back end and then updates the activity marker. The
        /// argument is a logical event id, not an action id: each helper binds it under the
        /// parameter name that carries LogicalEventId when an action is added.
        /// </summary>
        public void LogicalEventActionDelete(int logicalEventId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalEventActionDeleteSqlite(logicalEventId);
                    break;
                case DatabaseType.SqlServer:
                    LogicalEventActionDeleteSqlServer(logicalEventId);
                    break;
                case DatabaseType.Remote:
                    LogicalEventActionDeleteRemote(logicalEventId);
                    break;
            }
            LastActivityUpdateLogicalEvent();
        }

        /// <summary>
        /// Runs the SQLite delete command for the given logical event id. The command is built
        /// through conn.CreateCommand(), as in the other delete helpers.
        /// </summary>
        private void LogicalEventActionDeleteSqlite(int logicalEventId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                conn = SqliteConnectionOpen();
                command = conn.CreateCommand();

                command.CommandText = global::h.cb.agz();
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agn()));
                command.Parameters[global::h.cb.agn()].Value = logicalEventId;
                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Runs the SQL Server delete command for the given logical event id. A SqlException is not
        /// wrapped here.
        /// </summary>
        private void LogicalEventActionDeleteSqlServer(int logicalEventId)
        {
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                var command = new SqlCommand(global::h.cb.aha(), conn);
                SqlServerParameterAdd(command, global::h.cb.agn(), SqlDbType.Int, logicalEventId);
                command.ExecuteScalar();
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Forwards the logical event id to the service's action delete; exceptions pass through
        /// unchanged in type.
        /// </summary>
        private void LogicalEventActionDeleteRemote(int logicalEventId)
        {
            try
            {
                _clientWebService.LogicalEventActionDelete(logicalEventId);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        
        /// <summary>
        /// Loads all actions from the selected back end. A non-null result is merged into
        /// _dataStore and also returned to the caller. A null result, or an unmatched DatabaseType,
        /// returns null and merges nothing.
        /// </summary>
        public DataSet LogicalEventActionPopulate()
        {
            DataSet dataSet = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = LogicalEventActionPopulateSqlite();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.SqlServer:
                    dataSet = LogicalEventActionPopulateSqlServer();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.Remote:
                    dataSet = LogicalEventActionPopulateRemote();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
            }

            return dataSet;
        }

        /// <summary>
        /// Fills the actions DataSet from SQLite using the command text from ahb(). The mapping
        /// pairs xl() with the store's LogicalEventAction table name.
        /// </summary>
        private DataSet LogicalEventActionPopulateSqlite()
        {
            DataSet dataSet = null;
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                conn = SqliteConnectionOpen();
                command = SqliteCommandCreate(conn);

                command.CommandText = global::h.cb.ahb();

                string[] tableMappings = { global::h.cb.xl(), _dataStore.LogicalEventAction.TableName };
                dataSet = SqliteDataSetGet(command, tableMappings);
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(conn);
            }
            return dataSet;
        }

        /// <summary>
        /// Uses the same command text from ahb() as the SQLite path, so that one statement has to
        /// run on both engines. The table mapping matches the SQLite helper.
        /// </summary>
        private DataSet LogicalEventActionPopulateSqlServer()
        {
            DataSet dataSet = null;
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                var command = new SqlCommand();
                command.Connection = conn;

                command.CommandText = global::h.cb.ahb();

                string[] tableMappings = { global::h.cb.xl(), _dataStore.LogicalEventAction.TableName };
                dataSet = SqlServerDataSetGet(command, tableMappings);
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }

            return dataSet;
        }

        /// <summary>
        /// Returns the service result as is. Null is handled by the caller.
        /// </summary>
        private DataSet LogicalEventActionPopulateRemote()
        {
            return _clientWebService.LogicalEventActionPopulate();
        }
        #endregion

        #region LogicalEventCondition

        /// <summary>
        /// Inserts one condition row on the selected back end and returns its id, which the helpers
        /// also store in row.Id. The id is 0 if DatabaseType matches no case. The activity marker
        /// is updated after the insert.
        /// </summary>
        public int LogicalEventConditionAdd(DataStore.LogicalEventConditionRow row)
        {
            int id = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    id = LogicalEventConditionAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    id = LogicalEventConditionAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    id = LogicalEventConditionAddRemote(row);
                    break;
            }
            LastActivityUpdateLogicalEvent();
            return id;
        }

        /// <summary>
        /// Same shape as the SQLite action insert, but binds NotificationType under yv() where the
        /// action insert binds ActionType. The id comes back through ExecuteScalar and
        /// Convert.ToInt32; a null scalar leaves row.Id unchanged.
        /// </summary>
        private int LogicalEventConditionAddSqlite(DataStore.LogicalEventConditionRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                conn = SqliteConnectionOpen();
                command = SqliteCommandCreate(conn);

                command.CommandText = global::h.cb.ahc();
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agn()));
                command.Parameters[global::h.cb.agn()].Value = row.LogicalEventId;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.zd()));
                command.Parameters[global::h.cb.zd()].Value = row.DeviceId;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agu()));
                command.Parameters[global::h.cb.agu()].Value = row.SubDeviceId;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agv()));
                command.Parameters[global::h.cb.agv()].Value = row.DeviceGroup;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.yv()));
                command.Parameters[global::h.cb.yv()].Value = row.NotificationType;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.yk()));
                command.Parameters[global::h.cb.yk()].Value = row.Settings;
                command.Parameters.Add(new SQLiteParameter(global::h.cb.xg()));
                command.Parameters[global::h.cb.xg()].Value = row._RlmUserName;

                var obj = command.ExecuteScalar();

                // Only a non-null scalar overwrites the id, so a statement that returns no row
                // leaves the caller's existing Id in place.
                if (obj != null)
                {
                    row.Id = Convert.ToInt32(obj);
                }

                return row.Id;
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Inserts a condition into SQL Server. As with actions, the user name goes under agy() and
        /// a DateTime.Now stamp is added. The scalar is unboxed with an (int) cast, and a
        /// SqlException is rethrown as a plain Exception carrying its full text.
        /// </summary>
        private int LogicalEventConditionAddSqlServer(DataStore.LogicalEventConditionRow row)
        {
            SqlConnection conn = null;

            try
            {
                int id = 0;

                conn = SqlServerConnectionOpen(ConnectionString);

                var command = new SqlCommand(
                    global::h.cb.ahd(), conn);
                SqlServerParameterAdd(command, global::h.cb.agn(), SqlDbType.Int, row.LogicalEventId);
                SqlServerParameterAdd(command, global::h.cb.zd(), SqlDbType.Int, row.DeviceId);
                SqlServerParameterAdd(command, global::h.cb.agu(), SqlDbType.Int, row.SubDeviceId);
                SqlServerParameterAdd(command, global::h.cb.agv(), SqlDbType.VarChar, row.DeviceGroup);
                SqlServerParameterAdd(command, global::h.cb.yv(), SqlDbType.VarChar, row.NotificationType);
                SqlServerParameterAdd(command, global::h.cb.yk(), SqlDbType.VarChar, row.Settings);
                SqlServerParameterAdd(command, global::h.cb.agy(), SqlDbType.VarChar, row._RlmUserName);
                SqlServerParameterAdd(command, global::h.cb.ym(), SqlDbType.DateTime, DateTime.Now);
                // The unboxing cast requires the scalar to be a boxed Int32.
                id = (int)command.ExecuteScalar();
                row.Id = id;
                return id;
            }
            catch (SqlException exc)
            {
                throw new Exception(exc.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Copies the row into a single-row clone of the store's LogicalEventCondition table, sends
        /// it to the service, and stores the returned id in row.Id. The row in _dataStore is not
        /// moved; only its values are copied through ItemArray.
        /// </summary>
        private int LogicalEventConditionAddRemote(DataStore.LogicalEventConditionRow row)
        {
            try
            {
                var logicalEventConditionDataTable =
                    _dataStore.LogicalEventCondition.Clone() as
                        DataStore.LogicalEventConditionDataTable;
                var newRow = logicalEventConditionDataTable.NewLogicalEventConditionRow();
                newRow.ItemArray = row.ItemArray;
                logicalEventConditionDataTable.Rows.Add(newRow);
                var dataSet = new DataSet();
                dataSet.Tables.Add(logicalEventConditionDataTable);

                row.Id = _clientWebService.LogicalEventConditionAdd(dataSet);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return row.Id;
        }

        /// <summary>
        /// Deletes conditions for the given logical event id on the selected back end, then updates
        /// the activity marker. The id is bound under the parameter name that carries
        /// LogicalEventId on insert.
        /// </summary>
        public void LogicalEventConditionDelete(int logicalEventId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalEventConditionDeleteSqlite(logicalEventId);
                    break;
                case DatabaseType.SqlServer:
                    LogicalEventConditionDeleteSqlServer(logicalEventId);
                    break;
                case DatabaseType.Remote:
                    LogicalEventConditionDeleteRemote(logicalEventId);
                    break;
            }
            LastActivityUpdateLogicalEvent();
        }

        /// <summary>
        /// Runs the SQLite condition delete command with the logical event id. The command comes
        /// from conn.CreateCommand(), and both objects are released in finally.
        /// </summary>
        private void LogicalEventConditionDeleteSqlite(int logicalEventId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                conn = SqliteConnectionOpen();
                command = conn.CreateCommand();

                command.CommandText = global::h.cb.ahe();
                command.Parameters.Add(new SQLiteParameter(global::h.cb.agn()));
                command.Parameters[global::h.cb.agn()].Value = logicalEventId;
                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Runs the SQL Server condition delete command with the logical event id. A SqlException
        /// passes through unwrapped.
        /// </summary>
        private void LogicalEventConditionDeleteSqlServer(int logicalEventId)
        {
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                var command = new SqlCommand(global::h.cb.ahf(), conn);
                SqlServerParameterAdd(command, global::h.cb.agn(), SqlDbType.Int, logicalEventId);
                command.ExecuteScalar();
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Forwards the logical event id to the service's condition delete.
        /// </summary>
        private void LogicalEventConditionDeleteRemote(int logicalEventId)
        {
            try
            {
                _clientWebService.LogicalEventConditionDelete(logicalEventId);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Loads all conditions from the selected back end. A non-null result is merged into
        /// _dataStore and also returned. A null result leaves the store unchanged and returns null.
        /// </summary>
        public DataSet LogicalEventConditionPopulate()
        {
            DataSet dataSet = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = LogicalEventConditionPopulateSqlite();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.SqlServer:
                    dataSet = LogicalEventConditionPopulateSqlServer();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.Remote:
                    dataSet = LogicalEventConditionPopulateRemote();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
            }

            return dataSet;
        }

        /// <summary>
        /// Fills the conditions DataSet from SQLite using the command text from ahg(), mapped to
        /// the store's LogicalEventCondition table name.
        /// </summary>
        private DataSet LogicalEventConditionPopulateSqlite()
        {
            DataSet dataSet = null;
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                conn = SqliteConnectionOpen();
                command = SqliteCommandCreate(conn);

                command.CommandText = global::h.cb.ahg();

                string[] tableMappings = { global::h.cb.xl(), _dataStore.LogicalEventCondition.TableName };
                dataSet = SqliteDataSetGet(command, tableMappings);
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(conn);
            }
            return dataSet;
        }

        /// <summary>
        /// Uses the same command text from ahg() as the SQLite path, with the same table mapping.
        /// </summary>
        private DataSet LogicalEventConditionPopulateSqlServer()
        {
            DataSet dataSet = null;
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                var command = new SqlCommand();
                command.Connection = conn;

                command.CommandText = global::h.cb.ahg();

                string[] tableMappings = { global::h.cb.xl(), _dataStore.LogicalEventCondition.TableName };
                dataSet = SqlServerDataSetGet(command, tableMappings);
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
            return dataSet;
        }

        /// <summary>
        /// Returns the service result unchanged. The caller skips the merge when it is null.
        /// </summary>
        private DataSet LogicalEventConditionPopulateRemote()
        {
            return _clientWebService.LogicalEventConditionPopulate();
        }

        #endregion
        
        #region Speakers

        /// <summary>
        /// Loads speakers from the selected back end and merges a non-null result into _dataStore.
        /// Unlike the other populate methods, it returns the loaded DataSet turned into XML by
        /// GetDataContractXml and then passed through Encrypter.Encrypt, as a byte array. When
        /// DatabaseType matches no case, dataSet is still null when it reaches GetDataContractXml.
        /// </summary>
        public byte[] SpeakersPopulate()
        {
            DataSet dataSet = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = SpeakersPopulateSqlite();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.SqlServer:
                    dataSet = SpeakersPopulateSqlServer();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.Remote:
                    dataSet = SpeakersPopulateRemote();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
            }

            // The XML is taken from the freshly loaded DataSet, not from the merged store, so only
            // the rows just read are included.
            return Encrypter.Encrypt(GetDataContractXml(dataSet));
        }

        /// <summary>
        /// Fills a DataSet from SQLite using the command text from ahh(). The mapping pairs xl()
        /// with the store's Speaker table name, so the speaker rows land under the table name the
        /// merge expects. The command and connection are released in finally before the DataSet is
        /// returned.
        /// </summary>
        private DataSet SpeakersPopulateSqlite()
        {
            DataSet dataSet = null;
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                conn = SqliteConnectionOpen();
                command = SqliteCommandCreate(conn);

                command.CommandText = global::h.cb.ahh();

                string[] tableMappings = { global::h.cb.xl(), _dataStore.Speaker.TableName };
                dataSet = SqliteDataSetGet(command, tableMappings);
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(conn);
            }
            return dataSet;
        }

        #endregion
    }
}
