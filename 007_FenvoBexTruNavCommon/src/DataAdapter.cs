/*
 * Adds the group-notification, parking-camera and parking-management data operations to the
 * partial DataAdapter. Most operations have one public method that switches on DatabaseType and
 * forwards to a SQLite, SQL Server or remote web-service variant. Each SQLite and SQL Server
 * variant opens its own connection, binds named parameters, executes, and closes the connection in
 * a finally block, so no connection is kept between calls. Populate methods pass the fetched
 * DataSet to MergeUsingIgnoreSchema. The shared _dataStore supplies table names and the schemas
 * that remote writes clone. Each public write ends with a LastActivityUpdate call for its area.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        /// <summary>
        /// Reads the group-notification result query through SQLite and returns the filled DataSet.
        /// Unlike GroupNotificationPopulateSqlite, this builds the command with the
        /// SqliteCommandCreate overload that takes 120, and it does not pass the result to
        /// MergeUsingIgnoreSchema.
        /// </summary>
        private DataSet GetGroupNotificationResultSqlite()
        {
            DataSet dbDataSet = null;
            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;
            try
            {
                dbConnection = SqliteConnectionOpen();
                dbCommand = SqliteCommandCreate(dbConnection, 120);
                dbCommand.CommandText = GroupNotificationQuery.SelectQueryWithReason;
                // The shared helper receives both DataStore.DefaultTableName and the typed
                // GroupNotification table's name along with the prepared command.
                dbDataSet = SqliteDataSetGet(dbCommand, DataStore.DefaultTableName, _dataStore.GroupNotification.TableName);
            }
            finally
            {
                // The finally block runs even if opening the connection or creating the command
                // threw, so both release helpers can receive null here. The command is released
                // before its connection is closed.
                SqliteCommandDispose(dbCommand);
                SqliteConnectionClose(dbConnection);
            }

            return dbDataSet;
        }

        /// <summary>
        /// SQL Server counterpart of the SQLite result read above. It uses the SqlServer variant of
        /// the query text and the connection string held by the adapter.
        /// </summary>
        private DataSet GetGroupNotificationResultsqlServer()
        {
            DataSet dbDataSet = null;
            SqlConnection dbConnection = null;
            try
            {
                dbConnection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand dbCommand = SqlServerCommandCreate(dbConnection, GroupNotificationQuery.SelectQueryWithReasonSqlServer);
                dbDataSet = SqlServerDataSetGet(dbCommand, DataStore.DefaultTableName, _dataStore.GroupNotification.TableName);
            }
            catch (Exception ex)
            {
                // Rethrows any failure to the caller. The finally block below still closes the
                // connection before the exception leaves the method.
                throw ex;
            }
            finally
            {
                // Only the connection is released here. The command is created inside the try
                // block and has no separate release step.
                SqlServerConnectionClose(dbConnection);
            }

            return dbDataSet;
        }

        /// <summary>
        /// The remote variant delegates entirely to the web-service client. No local connection is
        /// opened and no merge is performed.
        /// </summary>
        private DataSet GetGroupNotificationResultRemote()
        {
            return _clientWebService.GetGroupNotificationResult();
        }

        /// <summary>
        /// Returns the email addresses that the backend query matches for userEmailGroup. If
        /// DatabaseType matches none of the three cases, the list created here is returned empty
        /// instead of null, so callers can enumerate the result without a null check.
        /// </summary>
        public List<string> GetGroupNotificationUserEmailAddress(string userEmailGroup)
        {
            List<string> userAddress = new List<string>();
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    userAddress = GetGroupNotificationUserEmailAddressSqlite(userEmailGroup);
                    break;
                case DatabaseType.SqlServer:
                    userAddress = GetGroupNotificationUserEmailAddressSqlServer(userEmailGroup);
                    break;
                case DatabaseType.Remote:
                    userAddress = GetGroupNotificationUserEmailAddressRemote(userEmailGroup);
                    break;
            }
            return userAddress;
        }

        /// <summary>
        /// Runs the address query on SQLite and builds a list with one string per result row, in
        /// the order the query returns them. Duplicate addresses are kept as they are.
        /// </summary>
        private List<string> GetGroupNotificationUserEmailAddressSqlite(string userEmailGroup)
        {
            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;
            List<string> userAddress = new List<string>();
            try
            {
                dbConnection = SqliteConnectionOpen();
                dbCommand = SqliteCommandCreate(dbConnection, 120);
                dbCommand.CommandText = GroupNotificationQuery.SelectUserEmailAddressByDamageGroup;
                // The parameter is created first and its value is then set by looking it up by
                // name. ParamUserEmailGroup must therefore match both the name used in the lookup
                // and the placeholder in the query text.
                dbCommand.Parameters.Add(new SQLiteParameter(GroupNotificationQuery.ParamUserEmailGroup));
                dbCommand.Parameters[GroupNotificationQuery.ParamUserEmailGroup].Value = userEmailGroup;
                // The reader's using block disposes it before the finally block disposes the
                // command and closes the connection.
                using (SQLiteDataReader reader = dbCommand.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each column value is converted with ToString. A DBNull value becomes an
                        // empty string, so a null address adds an empty entry to the list instead
                        // of being skipped.
                        userAddress.Add(reader[GroupNotificationQuery.ColumnUserEmailAddress].ToString());
                    }
                }
            }
            finally
            {
                SqliteCommandDispose(dbCommand);
                SqliteConnectionClose(dbConnection);
            }

            return userAddress;
        }

        /// <summary>
        /// SQL Server variant of the address lookup. It gives the same list shape as the SQLite
        /// path, one string per row in query order.
        /// </summary>
        private List<string> GetGroupNotificationUserEmailAddressSqlServer(string userEmailGroup)
        {
            List<string> userAddress = new List<string>();
            SqlConnection dbConnection = null;
            try
            {
                dbConnection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand dbCommand = SqlServerCommandCreate(dbConnection, GroupNotificationQuery.SelectUserEmailAddressByDamageGroupSqlServer);

                // SqlServerParameterAdd sets the parameter name, SQL type and value in one call.
                // Here the group name is sent as VarChar.
                SqlServerParameterAdd(dbCommand, GroupNotificationQuery.ParamUserEmailGroupSqlServer, SqlDbType.VarChar, userEmailGroup);

                using (SqlDataReader reader = dbCommand.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        userAddress.Add(reader[GroupNotificationQuery.ColumnUserEmailAddress].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows any failure. The finally block still closes the connection first.
                throw ex;
            }
            finally
            {
                SqlServerConnectionClose(dbConnection);
            }

            return userAddress;
        }

        /// <summary>
        /// The remote variant returns whatever list the web service gives back, without further
        /// processing.
        /// </summary>
        private List<string> GetGroupNotificationUserEmailAddressRemote(string userEmailGroup)
        {
            return _clientWebService.GetGroupNotificationUserEmailAddress(userEmailGroup);
        }

        /// <summary>
        /// Fetches all group notifications from the active backend. A non-null result is passed to
        /// MergeUsingIgnoreSchema, and then the fetched set itself is returned, not the shared
        /// store. If the backend returns null or DatabaseType matches no case, the method returns
        /// null and nothing is merged.
        /// </summary>
        public DataSet GroupNotificationPopulate()
        {
            DataSet dataSet = null;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = GroupNotificationPopulateSqlite();
                    // The null check guards the merge step. A backend that returns no DataSet
                    // leaves the shared store untouched.
                    if (dataSet != null)
                        MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.SqlServer:
                    dataSet = GroupNotificationPopulateSqlServer();
                    if (dataSet != null)
                        MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.Remote:
                    dataSet = GroupNotificationPopulateRemote();
                    if (dataSet != null)
                        MergeUsingIgnoreSchema(dataSet);
                    break;
            }

            return dataSet;
        }

        /// <summary>
        /// Selects every group-notification row through SQLite. It uses the SqliteCommandCreate
        /// overload without the 120 argument, unlike the result and address reads.
        /// </summary>
        private DataSet GroupNotificationPopulateSqlite()
        {
            DataSet dbDataSet = null;
            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;
            try
            {
                dbConnection = SqliteConnectionOpen();
                dbCommand = SqliteCommandCreate(dbConnection);
                dbCommand.CommandText = GroupNotificationQuery.SelectAll;
                dbDataSet = SqliteDataSetGet(dbCommand, DataStore.DefaultTableName,_dataStore.GroupNotification.TableName);
            }
            finally
            {
                SqliteCommandDispose(dbCommand);
                SqliteConnectionClose(dbConnection);
            }

            return dbDataSet;
        }

        /// <summary>
        /// Builds the SqlCommand directly instead of through SqlServerCommandCreate. The connection
        /// is assigned before the command is passed to the fill helper, because the command needs
        /// an open connection to run.
        /// </summary>
        private DataSet GroupNotificationPopulateSqlServer()
        {
            DataSet dbDataSet = null;
            SqlConnection dbConnection = null;
            try
            {
                dbConnection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand dbCommand = new SqlCommand();
                dbCommand.Connection = dbConnection;
                dbCommand.CommandText = GroupNotificationQuery.SelectAllSqlServer;
                dbDataSet = SqlServerDataSetGet(dbCommand, DataStore.DefaultTableName,_dataStore.GroupNotification.TableName);
            }
            finally
            {
                SqlServerConnectionClose(dbConnection);
            }

            return dbDataSet;
        }
        /// <summary>
        /// Remote populate returns the service's DataSet. The public caller applies the same null
        /// check and merge to it as to the database paths.
        /// </summary>
        private DataSet GroupNotificationPopulateRemote()
        {
            return _clientWebService.GroupNotificationPopulate();
        }

        /// <summary>
        /// Deletes one group notification by its id on the active backend, then calls
        /// LastActivityUpdateNotification. If the backend call throws, the activity update is
        /// skipped because the exception propagates first. If DatabaseType matches no case, only
        /// the activity update runs.
        /// </summary>
        public void GroupNotificationDelete(int GroupNotificationId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    GroupNotificationDeleteSqlite(GroupNotificationId);
                    break;
                case DatabaseType.SqlServer:
                    GroupNotificationDeleteSqlServer(GroupNotificationId);
                    break;
                case DatabaseType.Remote:
                    GroupNotificationDeleteRemote(GroupNotificationId);
                    break;
            }
            LastActivityUpdateNotification();
        }

        /// <summary>
        /// Deletes through SQLite using a command from dbConnection.CreateCommand rather than the
        /// SqliteCommandCreate helper. The affected-row count returned by ExecuteNonQuery is
        /// discarded.
        /// </summary>
        private void GroupNotificationDeleteSqlite(int GroupNotificationId)
        {
            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;
            try
            {
                dbConnection = SqliteConnectionOpen();
                dbCommand = dbConnection.CreateCommand();
                dbCommand.CommandText = GroupNotificationQuery.DeleteQuery;
                dbCommand.Parameters.Add(new SQLiteParameter(GroupNotificationQuery.ParamGroupNotificationId));
                dbCommand.Parameters[GroupNotificationQuery.ParamGroupNotificationId].Value = GroupNotificationId;
                dbCommand.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(dbCommand);
                SqliteConnectionClose(dbConnection);
            }
        }

        /// <summary>
        /// Deletes through SQL Server. ExecuteScalar runs the statement and its return value is
        /// discarded, so only the side effect matters.
        /// </summary>
        private void GroupNotificationDeleteSqlServer(int GroupNotificationId)
        {
            SqlConnection dbConnection = null;
            try
            {
                dbConnection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand dbCommand = new SqlCommand(GroupNotificationQuery.DeleteQuerySqlServer, dbConnection);
                SqlServerParameterAdd(dbCommand, GroupNotificationQuery.ParamGroupNotificationId, SqlDbType.Int, GroupNotificationId);
                dbCommand.ExecuteScalar();
            }
            finally
            {
                SqlServerConnectionClose(dbConnection);
            }
        }
        /// <summary>
        /// Sends the id to the web service and rethrows any failure unchanged in type.
        /// </summary>
        private void GroupNotificationDeleteRemote(int GroupNotificationId)
        {
            try
            {
                _clientWebService.GroupNotificationDelete(GroupNotificationId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes an edited GroupNotificationRow back through the active backend, then calls
        /// LastActivityUpdateNotification. The row passed in is only read, not changed.
        /// </summary>
        public void GroupNotificationUpdate(DataStore.GroupNotificationRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    GroupNotificationUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    GroupNotificationUpdateSqlServer(row); ;
                    break;
                case DatabaseType.Remote:
                    GroupNotificationUpdateRemote(row);
                    break;
            }
            LastActivityUpdateNotification();
        }

        /// <summary>
        /// Updates through SQLite by binding seven named parameters from the row. The Column
        /// constants also serve as parameter names here, so they must match the placeholders inside
        /// UpdateCommandText.
        /// </summary>
        private void GroupNotificationUpdateSqlite(DataStore.GroupNotificationRow row)
        {
            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;
            try
            {
                dbConnection = SqliteConnectionOpen();
                dbCommand = dbConnection.CreateCommand();
                dbCommand.CommandText = GroupNotificationQuery.UpdateCommandText;
                dbCommand.Parameters.Add(new SQLiteParameter(GroupNotificationQuery.ParamGroupNotificationId));
                dbCommand.Parameters[GroupNotificationQuery.ParamGroupNotificationId].Value = row.Id;
                dbCommand.Parameters.Add(new SQLiteParameter(GroupNotificationQuery.ColumnGroupNotificationName));
                dbCommand.Parameters[GroupNotificationQuery.ColumnGroupNotificationName].Value = row.Title;
                dbCommand.Parameters.Add(new SQLiteParameter(GroupNotificationQuery.ColumnFromDateTime));
                dbCommand.Parameters[GroupNotificationQuery.ColumnFromDateTime].Value = row.FromDateTime;
                dbCommand.Parameters.Add(new SQLiteParameter(GroupNotificationQuery.ColumnToDateTime));
                dbCommand.Parameters[GroupNotificationQuery.ColumnToDateTime].Value = row.ToDateTime;
                dbCommand.Parameters.Add(new SQLiteParameter(GroupNotificationQuery.ColumnIsDateRange));
                dbCommand.Parameters[GroupNotificationQuery.ColumnIsDateRange].Value = row.IsDateRange;
                dbCommand.Parameters.Add(new SQLiteParameter(GroupNotificationQuery.ColumnSettings));
                // Settings is checked with IsNull by column name. A null value is sent as
                // DBNull.Value; otherwise the raw column value is sent without going through the
                // typed accessor.
                dbCommand.Parameters[GroupNotificationQuery.ColumnSettings].Value = (row.IsNull(GroupNotificationQuery.SettingsColumnName)) ? DBNull.Value : row[GroupNotificationQuery.SettingsColumnName];
                dbCommand.Parameters.Add(new SQLiteParameter(GroupNotificationQuery.ParamRlmUserName));
                // The _RlmUserName value from the row is bound under ParamRlmUserName, the same
                // name that was used when the parameter was created.
                dbCommand.Parameters[GroupNotificationQuery.ParamRlmUserName].Value = row._RlmUserName;
                dbCommand.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(dbCommand);
                SqliteConnectionClose(dbConnection);
            }
        }

        /// <summary>
        /// SQL Server update with explicit SQL types for each parameter. It mirrors the SQLite
        /// binding except for the date handling below.
        /// </summary>
        private void GroupNotificationUpdateSqlServer(DataStore.GroupNotificationRow row)
        {
            SqlConnection dbConnection = null;

            try
            {
                dbConnection = SqlServerConnectionOpen(ConnectionString);

                SqlCommand dbCommand = new SqlCommand(GroupNotificationQuery.UpdateCommandTextSqlServer, dbConnection);
           
                SqlServerParameterAdd(dbCommand, GroupNotificationQuery.ParamGroupNotificationId, SqlDbType.Int, row.Id);
                SqlServerParameterAdd(dbCommand, GroupNotificationQuery.ColumnGroupNotificationName, SqlDbType.VarChar, row.Title);
                // SQL Server's datetime type cannot hold DateTime.MinValue, so that value is sent
                // as NULL. For example, a FromDateTime left at MinValue stores NULL, while any
                // later value passes through unchanged. The cast to Object lets both branches of
                // the conditional share one type.
                SqlServerParameterAdd(dbCommand, GroupNotificationQuery.ColumnFromDateTime, SqlDbType.DateTime, (row.FromDateTime == DateTime.MinValue) ? DBNull.Value : (Object)row.FromDateTime);
                SqlServerParameterAdd(dbCommand, GroupNotificationQuery.ColumnToDateTime, SqlDbType.DateTime, (row.ToDateTime == DateTime.MinValue) ? DBNull.Value : (Object)row.ToDateTime);
                // IsDateRange is bound as VarChar, so the row's value is sent in its string form.
                SqlServerParameterAdd(dbCommand, GroupNotificationQuery.ColumnIsDateRange, SqlDbType.VarChar, row.IsDateRange);
                // IsSettingsNull decides between DBNull and the typed Settings value, so the typed
                // accessor is only read when the column has a value.
                SqlServerParameterAdd(dbCommand, GroupNotificationQuery.ColumnSettings, SqlDbType.NVarChar, (row.IsSettingsNull()) ? DBNull.Value : (Object)row.Settings);
                SqlServerParameterAdd(dbCommand, GroupNotificationQuery.ParamRlmUserNameSqlServer, SqlDbType.NVarChar, row._RlmUserName);
          
                // The ExecuteScalar result is discarded. The call is used only to run the update.
                dbCommand.ExecuteScalar();
            }
            finally
            {
                SqlServerConnectionClose(dbConnection);
            }
        }

        /// <summary>
        /// Sends one row to the web service. Clone copies the typed table's schema but none of its
        /// rows. The row's values are then copied into a new row through ItemArray, and that row is
        /// wrapped in a fresh DataSet. The service therefore receives exactly this one row, in the
        /// Added state, and none of the shared store's other rows.
        /// </summary>
        private void GroupNotificationUpdateRemote(DataStore.GroupNotificationRow row)
        {
            try
            {
                DataStore.GroupNotificationDataTable dt = _dataStore.GroupNotification.Clone() as DataStore.GroupNotificationDataTable;
                DataStore.GroupNotificationRow newRow = dt.NewGroupNotificationRow();
                newRow.ItemArray = row.ItemArray;
                dt.Rows.Add(newRow);

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                // The DataSet built above holds only the single copied row. The caller's original
                // row and the shared store are not attached to it.
                _clientWebService.GroupNotificationUpdate(ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        /// <summary>
        /// Fetches all parking cameras from the active backend. A non-null result is passed to
        /// MergeUsingIgnoreSchema and then returned; null is returned as is, and an unmatched
        /// DatabaseType also gives null.
        /// </summary>
        public DataSet ParkingCameraPopulate()
        {
            DataSet dataSet = null;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = ParkingCameraPopulateSqlite();
                    if (dataSet != null)
                        MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.SqlServer:
                    dataSet = ParkingCameraPopulateSqlServer();
                    if (dataSet != null)
                        MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.Remote:
                    dataSet = ParkingCameraPopulateRemote();
                    if (dataSet != null)
                        MergeUsingIgnoreSchema(dataSet);
                    break;
            }

            return dataSet;
        }

        /// <summary>
        /// Lists parking cameras through SQLite and fills a DataSet named after the typed
        /// ParkingCamera table.
        /// </summary>
        private DataSet ParkingCameraPopulateSqlite()
        {
            DataSet dbDataSet = null;
            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;
            try
            {
                dbConnection = SqliteConnectionOpen();
                dbCommand = SqliteCommandCreate(dbConnection);
                dbCommand.CommandText = ParkingCameraQuery.ListParkingCameras;
                dbDataSet = SqliteDataSetGet(dbCommand, DataStore.DefaultTableName,_dataStore.ParkingCamera.TableName);
            }
            finally
            {
                SqliteCommandDispose(dbCommand);
                SqliteConnectionClose(dbConnection);
            }

            return dbDataSet;
        }

        /// <summary>
        /// SQL Server variant of the camera listing. As in the group-notification populate, the
        /// command is built directly and the connection is assigned before filling.
        /// </summary>
        private DataSet ParkingCameraPopulateSqlServer()
        {
            DataSet dbDataSet = null;
            SqlConnection dbConnection = null;
            try
            {
                dbConnection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand dbCommand = new SqlCommand();
                dbCommand.Connection = dbConnection;
                dbCommand.CommandText = ParkingCameraQuery.ListParkingCamerasSqlServer;
                dbDataSet = SqlServerDataSetGet(dbCommand, DataStore.DefaultTableName,_dataStore.ParkingCamera.TableName);
            }
            finally
            {
                SqlServerConnectionClose(dbConnection);
            }

            return dbDataSet;
        }
        /// <summary>
        /// Remote camera listing returns the service's DataSet. The public method handles the
        /// merge.
        /// </summary>
        private DataSet ParkingCameraPopulateRemote()
        {
            return _clientWebService.ParkingCameraPopulate();
        }
        

        /// <summary>
        /// Inserts a camera link and returns its new id, then calls LastActivityUpdateParkingZone.
        /// The id starts at 0, so an unmatched DatabaseType returns 0. Each backend path also
        /// writes the new id into row.ParkingCameraId.
        /// </summary>
        public int ParkingCameraAdd(DataStore.ParkingCameraRow row)
        {
            int id = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    id = ParkingCameraAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    id = ParkingCameraAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    id = ParkingCameraAddRemote(row);
                    break;
            }
            LastActivityUpdateParkingZone();
            return id;
        }

        /// <summary>
        /// Inserts through SQLite and expects the insert text to return the new id as its scalar.
        /// The id stays -1 when the scalar is null, and in that case row.ParkingCameraId is left
        /// unchanged.
        /// </summary>
        private int ParkingCameraAddSqlite(DataStore.ParkingCameraRow row)
        {
            int id = -1;
            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;
            try
            {
                dbConnection = SqliteConnectionOpen();
                dbCommand = SqliteCommandCreate(dbConnection);
                dbCommand.CommandText = ParkingCameraQuery.InsertParkingCamera;
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamParkingZoneId));
                dbCommand.Parameters[ParkingCameraQuery.ParamParkingZoneId].Value = row.ParkingZoneId;
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamCameraId));
                dbCommand.Parameters[ParkingCameraQuery.ParamCameraId].Value = row.CameraId;
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamIsEntryCamera));
                dbCommand.Parameters[ParkingCameraQuery.ParamIsEntryCamera].Value = row.IsEntryCamera;
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamRlmUserName));
                dbCommand.Parameters[ParkingCameraQuery.ParamRlmUserName].Value = row._RlmUserName;


                Object obj = dbCommand.ExecuteScalar();

                if (obj != null)
                {
                    // Convert.ToInt32 is used instead of a direct cast because SQLite reports
                    // integers as Int64. For example, a boxed 42L becomes 42, which is then stored
                    // in the row.
                    id = Convert.ToInt32(obj);
                    row.ParkingCameraId = id;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SqliteCommandDispose(dbCommand);
                SqliteConnectionClose(dbConnection);
            }

            return id;
        }

        /// <summary>
        /// Inserts through SQL Server and also binds _RlmDateTime, which the SQLite insert does
        /// not. The direct cast requires the scalar to be a boxed Int32. The id is written into the
        /// row before it is returned.
        /// </summary>
        private int ParkingCameraAddSqlServer(DataStore.ParkingCameraRow row)
        {
            SqlConnection dbConnection = null;
            try
            {
                int id = 0;
                dbConnection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand dbCommand = new SqlCommand(ParkingCameraQuery.InsertParkingCameraSqlServer, dbConnection);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamParkingZoneId, SqlDbType.Int, row.ParkingZoneId);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamCameraId, SqlDbType.Int, row.CameraId);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamIsEntryCamera, SqlDbType.Int, row.IsEntryCamera);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamRlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamRlmDateTime, SqlDbType.DateTime, row._RlmDateTime);

                id = (int)dbCommand.ExecuteScalar();
                row.ParkingCameraId = id;
                return id;
            }
            catch (SqlException e)
            {
                // A SqlException is turned into a plain Exception whose message is the full
                // exception text. Other exception types pass through this catch unchanged.
                throw new Exception(e.ToString());
            }
            finally
            {
                SqlServerConnectionClose(dbConnection);
            }
        }

        /// <summary>
        /// Remote insert copies the row into a cloned single-row table, just like the remote
        /// group-notification update, and stores the id the service returns in the caller's row.
        /// Any failure in this block, whatever its cause, reaches the caller as a
        /// DuplicateTitleException wrapping the original exception.
        /// </summary>
        private int ParkingCameraAddRemote(DataStore.ParkingCameraRow row)
        {
            try
            {
                DataStore.ParkingCameraDataTable dt = _dataStore.ParkingCamera.Clone() as DataStore.ParkingCameraDataTable;
                DataStore.ParkingCameraRow newRow = dt.NewParkingCameraRow();
                newRow.ItemArray = row.ItemArray;
                dt.Rows.Add(newRow);

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                row.ParkingCameraId = _clientWebService.ParkingCameraAdd(ds);
            }
            catch (Exception ex)
            {
                throw new DuplicateTitleException(ex);
            }
            // The id is returned from the row, so it is the value the service assigned.
            return row.ParkingCameraId;
        }

        /// <summary>
        /// Writes camera changes through the active backend, then calls
        /// LastActivityUpdateParkingZone. If DatabaseType matches no case, only the activity update
        /// runs.
        /// </summary>
        public void ParkingCameraUpdate(DataStore.ParkingCameraRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ParkingCameraUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    ParkingCameraUpdateSqlServer(row); ;
                    break;
                case DatabaseType.Remote:
                    ParkingCameraUpdateRemote(row);
                    break;
            }
            LastActivityUpdateParkingZone();
        }

        /// <summary>
        /// Updates through SQLite, binding zone, camera, entry flag and user name, with
        /// ParkingCameraId identifying the record. No _RlmDateTime parameter is bound on this path.
        /// </summary>
        private void ParkingCameraUpdateSqlite(DataStore.ParkingCameraRow row)
        {
            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;
            try
            {
                dbConnection = SqliteConnectionOpen();
                dbCommand = SqliteCommandCreate(dbConnection);
                dbCommand.CommandText = ParkingCameraQuery.UpdateParkingCamera;
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamParkingZoneId));
                dbCommand.Parameters[ParkingCameraQuery.ParamParkingZoneId].Value = row.ParkingZoneId;
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamCameraId));
                dbCommand.Parameters[ParkingCameraQuery.ParamCameraId].Value = row.CameraId;
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamIsEntryCamera));
                dbCommand.Parameters[ParkingCameraQuery.ParamIsEntryCamera].Value = row.IsEntryCamera;
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamRlmUserName));
                dbCommand.Parameters[ParkingCameraQuery.ParamRlmUserName].Value = row._RlmUserName;
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamParkingCaneraId));
                dbCommand.Parameters[ParkingCameraQuery.ParamParkingCaneraId].Value = row.ParkingCameraId;
                dbCommand.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(dbCommand);
                SqliteConnectionClose(dbConnection);
            }
        }

        /// <summary>
        /// SQL Server update binds the same fields as the SQLite path plus _RlmDateTime. A
        /// SqlException is rethrown as a plain Exception carrying its full text.
        /// </summary>
        private void ParkingCameraUpdateSqlServer(DataStore.ParkingCameraRow row)
        {
            SqlConnection dbConnection = null;
            try
            {
                dbConnection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand dbCommand = new SqlCommand(ParkingCameraQuery.UpdateParkingCameraSqlServer, dbConnection);

                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamParkingZoneId, SqlDbType.Int, row.ParkingZoneId);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamCameraId, SqlDbType.Int, row.CameraId);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamIsEntryCamera, SqlDbType.Int, row.IsEntryCamera);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamRlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamRlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamParkingCaneraId, SqlDbType.Int, row.ParkingCameraId);
                dbCommand.ExecuteScalar();
            }
            catch (SqlException e)
            {
                throw new Exception(e.ToString());
            }
            finally
            {
                SqlServerConnectionClose(dbConnection);
            }
        }

        /// <summary>
        /// Remote update sends a single-row copy of the row in a fresh DataSet. There is no try
        /// block, so service exceptions reach the caller unchanged.
        /// </summary>
        private void ParkingCameraUpdateRemote(DataStore.ParkingCameraRow row)
        {
            DataStore.ParkingCameraDataTable dt = _dataStore.ParkingCamera.Clone() as DataStore.ParkingCameraDataTable;
            DataStore.ParkingCameraRow newRow = dt.NewParkingCameraRow();
            newRow.ItemArray = row.ItemArray;
            dt.Rows.Add(newRow);

            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            _clientWebService.ParkingCameraUpdate(ds);
        }
       

        /// <summary>
        /// Removes the link identified by the pair of ParkingZoneId and cameraId, not by
        /// ParkingCameraId. Afterwards it calls LastActivityUpdateParkingZone.
        /// </summary>
        public void ParkingCameraDelete(int ParkingZoneId, int cameraId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ParkingCameraDeleteSqlite(ParkingZoneId, cameraId);
                    break;
                case DatabaseType.SqlServer:
                    ParkingCameraDeleteSqlServer(ParkingZoneId, cameraId);
                    break;
                case DatabaseType.Remote:
                    ParkingCameraDeleteRemote(ParkingZoneId, cameraId);
                    break;
            }
            LastActivityUpdateParkingZone();
        }

        /// <summary>
        /// SQLite delete. Both parameters are added before either value is set, and each value is
        /// then assigned through its name lookup.
        /// </summary>
        private void ParkingCameraDeleteSqlite(int ParkingZoneId, int cameraId)
        {
            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;
            try
            {
                dbConnection = SqliteConnectionOpen();
                dbCommand = dbConnection.CreateCommand();
                dbCommand.CommandText = ParkingCameraQuery.DeleteParkingCamera;
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamParkingZoneId));
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamCameraId));
                dbCommand.Parameters[ParkingCameraQuery.ParamParkingZoneId].Value = ParkingZoneId;
                dbCommand.Parameters[ParkingCameraQuery.ParamCameraId].Value = cameraId;
                dbCommand.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(dbCommand);
                SqliteConnectionClose(dbConnection);
            }
        }

        /// <summary>
        /// SQL Server delete by the zone and camera pair, run with ExecuteScalar and its result
        /// discarded.
        /// </summary>
        private void ParkingCameraDeleteSqlServer(int ParkingZoneId, int cameraId)
        {
            SqlConnection dbConnection = null;
            try
            {
                dbConnection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand dbCommand = new SqlCommand(ParkingCameraQuery.DeleteParkingCameraSqlServer, dbConnection);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamParkingZoneId, SqlDbType.Int, ParkingZoneId);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamCameraId, SqlDbType.Int, cameraId);
                dbCommand.ExecuteScalar();
            }
            finally
            {
                SqlServerConnectionClose(dbConnection);
            }
        }
        /// <summary>
        /// Remote delete passes both keys straight to the service.
        /// </summary>
        private void ParkingCameraDeleteRemote(int ParkingZoneId, int cameraId)
        {
            _clientWebService.ParkingCameraDelete(ParkingZoneId, cameraId);
        }
        
        /// <summary>
        /// Removes every camera link for one parking zone on the active backend, then calls
        /// LastActivityUpdateParkingZone.
        /// </summary>
        public void ParkingCameraDeleteAll(int ParkingZoneId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ParkingCameraDeleteAllSqlite(ParkingZoneId);
                    break;
                case DatabaseType.SqlServer:
                    ParkingCameraDeleteAllSqlServer(ParkingZoneId);
                    break;
                case DatabaseType.Remote:
                    ParkingCameraDeleteAllRemote(ParkingZoneId);
                    break;
            }
            LastActivityUpdateParkingZone();
        }
        /// <summary>
        /// SQLite variant binds only the zone id, so every row that DeleteParkingCameraAll matches
        /// for that zone is removed in one statement.
        /// </summary>
        private void ParkingCameraDeleteAllSqlite(int ParkingZoneId)
        {
            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;
            try
            {
                dbConnection = SqliteConnectionOpen();
                dbCommand = dbConnection.CreateCommand();
                dbCommand.CommandText = ParkingCameraQuery.DeleteParkingCameraAll;
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamParkingZoneId));
                dbCommand.Parameters[ParkingCameraQuery.ParamParkingZoneId].Value = ParkingZoneId;
                dbCommand.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(dbCommand);
                SqliteConnectionClose(dbConnection);
            }
        }
        /// <summary>
        /// SQL Server variant of the zone-wide delete. The scalar result is discarded.
        /// </summary>
        private void ParkingCameraDeleteAllSqlServer(int ParkingZoneId)
        {
            SqlConnection dbConnection = null;
            try
            {
                dbConnection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand dbCommand = new SqlCommand(ParkingCameraQuery.DeleteParkingCameraAllSqlServer, dbConnection);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamParkingZoneId, SqlDbType.Int, ParkingZoneId);
                dbCommand.ExecuteScalar();
            }
            finally
            {
                SqlServerConnectionClose(dbConnection);
            }
        }
        /// <summary>
        /// Remote zone-wide delete goes straight to the service.
        /// </summary>
        private void ParkingCameraDeleteAllRemote(int ParkingZoneId)
        {
            _clientWebService.ParkingCameraDeleteAll(ParkingZoneId);
        }

        /// <summary>
        /// Looks up parking-management data for a zone and license plate. Unlike the populate
        /// methods, the result is not passed to MergeUsingIgnoreSchema; it is returned directly. If
        /// DatabaseType matches no case, the method returns null.
        /// </summary>
        public DataSet ParkingManagementGetByParkingZone(int parkingZoneId, string licensePlateNumber)
        {
            DataSet dataSet = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = ParkingManagementGetByParkingZoneSqlite(parkingZoneId, licensePlateNumber);
                    break;
                case DatabaseType.SqlServer:
                    dataSet = ParkingManagementGetByParkingZoneSqlServer(parkingZoneId, licensePlateNumber);
                    break;
                case DatabaseType.Remote:
                    dataSet = ParkingManagementGetByParkingZoneRemote(parkingZoneId, licensePlateNumber);
                    break;
            }
            return dataSet;
        }

        /// <summary>
        /// This method is public, so callers can reach the SQLite query directly without going
        /// through the DatabaseType switch. It binds both the zone id and the plate number.
        /// </summary>
        public DataSet ParkingManagementGetByParkingZoneSqlite(int parkingZoneId, string licensePlateNumber)
        {
            DataSet dbDataSet = null;
            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;
            try
            {
                dbConnection = SqliteConnectionOpen();
                dbCommand = SqliteCommandCreate(dbConnection);
                // The query text goes through string.Format with no arguments, so any braces in it
                // must be valid format syntax or the call throws a FormatException.
                dbCommand.CommandText = string.Format(ParkingCameraQuery.GetParkingCameraByParkingZoneId);
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamParkingZoneId));
                dbCommand.Parameters[ParkingCameraQuery.ParamParkingZoneId].Value = parkingZoneId;
                dbCommand.Parameters.Add(new SQLiteParameter(ParkingCameraQuery.ParamLicensePlateNumber));
                dbCommand.Parameters[ParkingCameraQuery.ParamLicensePlateNumber].Value = licensePlateNumber;

                // The result is filled under the typed ParkingManagement table's name, even though
                // the query constant belongs to ParkingCameraQuery.
                dbDataSet = SqliteDataSetGet(dbCommand, DataStore.DefaultTableName,_dataStore.ParkingManagement.TableName);
            }
            finally
            {
                SqliteCommandDispose(dbCommand);
                SqliteConnectionClose(dbConnection);
            }

            return dbDataSet;
        }

        /// <summary>
        /// Public SQL Server variant of the lookup. The plate number is sent as VarChar and the
        /// zone id as Int.
        /// </summary>
        public DataSet ParkingManagementGetByParkingZoneSqlServer(int parkingZoneId, string licensePlateNumber)
        {
            DataSet dbDataSet = null;
            SqlConnection dbConnection = null;
            try
            {
                dbConnection = SqlServerConnectionOpen(ConnectionString);

                SqlCommand dbCommand = new SqlCommand(ParkingCameraQuery.GetParkingCameraByParkingZoneIdSqlServer, dbConnection);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamParkingZoneId, SqlDbType.Int, parkingZoneId);
                SqlServerParameterAdd(dbCommand, ParkingCameraQuery.ParamLicensePlateNumber, SqlDbType.VarChar, licensePlateNumber);


                // The fill uses the same table names as the SQLite path, so both backends hand
                // back the same table naming.
                dbDataSet = SqlServerDataSetGet(dbCommand, DataStore.DefaultTableName,_dataStore.ParkingManagement.TableName);
            }
            finally
            {
                SqlServerConnectionClose(dbConnection);
            }

            return dbDataSet;
        }
        /// <summary>
        /// Remote lookup returns the service's DataSet unchanged.
        /// </summary>
        private DataSet ParkingManagementGetByParkingZoneRemote(int parkingZoneId, string licensePlateNumber)
        {
            return _clientWebService.ParkingManagementGetByParkingZone(parkingZoneId, licensePlateNumber);
        }
    }
}
