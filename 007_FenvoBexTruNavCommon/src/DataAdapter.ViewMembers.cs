/*
 * Routes reads and writes for camera links of people-count views, decoders and intrusion areas of
 * logical views, and network switches of logical views to one of three backends picked by
 * DatabaseType: SQLite, SQL Server or a remote web service. Every public method switches on
 * DatabaseType, calls the matching private method, and either merges the fetched DataSet into the
 * adapter's store or, after a change, calls a LastActivityUpdate method. Local paths open one
 * connection per call, bind parameters named "@" plus a column name, and close in finally. Remote
 * adds and updates send a one-row DataSet built from a schema clone of the store's table.
 */
namespace FenvoBex.TruNav.Common
{
    #region

    using System;
    using System.Data;

    #endregion

    using System.Data.SQLite;
    using System.Data.SqlClient;
    using static DataStore;

    public partial class DataAdapter
    {
        #region PeopleCountViewCamera

        /// <summary>
        /// Inserts the row on SQL Server with four bound values. The new key is read from the first
        /// column of the first result row and written into row.PeopleCountViewCameraId before it is
        /// returned. Only SqlException is rewrapped; any other failure reaches the caller
        /// unchanged.
        /// </summary>
        private int PeopleCountViewCameraAddSqlServer(PeopleCountViewCameraRow row)
        {
            SqlConnection connection = null;
            try
            {
                var id = 0;
                connection = this.SqlServerConnectionOpen(this.ConnectionString);
                var command = new SqlCommand(DataStore.PeopleCountViewCamera.AddSql, connection);
                // Each parameter name is "@" followed by the column's ColumnName, so a column
                // named CameraId gives @CameraId. AddSql must use exactly these placeholders, and
                // renaming a column in the store renames the parameter too.
                this.SqlServerParameterAdd(command, "@" + DataStore.PeopleCountViewCamera.CameraIdColumn.ColumnName, SqlDbType.Int, row.CameraId);
                this.SqlServerParameterAdd(command, "@" + DataStore.PeopleCountViewCamera.PeopleCountViewIdColumn.ColumnName, SqlDbType.Int, row.PeopleCountViewId);
                this.SqlServerParameterAdd(command, "@" + DataStore.PeopleCountViewCamera._RlmUserNameColumn.ColumnName, SqlDbType.NVarChar, row._RlmUserName);
                this.SqlServerParameterAdd(command, "@" + DataStore.PeopleCountViewCamera._RlmDateTimeColumn.ColumnName, SqlDbType.DateTime, row._RlmDateTime);
                // The cast unboxes, so the scalar must be a boxed int. A null result, when no row
                // comes back, throws here, and so does a boxed decimal or long; in both cases the
                // row's id is left unchanged.
                id = (int)command.ExecuteScalar();
                row.PeopleCountViewCameraId = id;
                return id;
            }
            catch (SqlException sqlEx)
            {
                // The new Exception carries the SqlException text, stack included, as its message.
                // Callers can no longer catch SqlException or read its error numbers.
                throw new Exception(sqlEx.ToString());
            }
            finally
            {
                // Runs on success and failure alike. If opening failed, connection is still null
                // when it is passed to SqlServerConnectionClose.
                this.SqlServerConnectionClose(connection);
            }
        }
        /// <summary>
        /// Sends the row to the web service as a one-row DataSet and stores the id the service
        /// returns.
        /// </summary>
        private int PeopleCountViewCameraAddRemote(PeopleCountViewCameraRow row)
        {
            try
            {
                // A DataRow belongs to one table and a DataTable to at most one DataSet, so
                // neither the caller's row nor the store's table can go into a new DataSet
                // directly. Clone copies only the columns and constraints, not the data, which
                // gives an empty table of the same shape.
                var table = this._dataStore.PeopleCountViewCamera.Clone() as PeopleCountViewCameraDataTable;
                var newRow = table.NewPeopleCountViewCameraRow();
                // ItemArray copies values by position, which works only because the clone has the
                // same columns in the same order. The copy is added as a new row, so the service
                // receives it in the Added state.
                newRow.ItemArray = row.ItemArray;
                table.Rows.Add(newRow);
                var dataSet = new DataSet();
                dataSet.Tables.Add(table);
                // The value returned by the service is written to PeopleCountViewCameraId, which
                // the method then returns.
                row.PeopleCountViewCameraId = this._clientWebService.PeopleCountViewCameraAdd(dataSet);
            }

            catch (Exception)
            {
                // Any failure, including a network error or a bad response, is reported as
                // DuplicateTitleException, and the original exception is discarded.
                throw new DuplicateTitleException();
            }
            return row.PeopleCountViewCameraId;
        }
        /// <summary>
        /// Sends the update to the backend chosen by DatabaseType, then records activity on
        /// people-count views. For a DatabaseType outside the three cases nothing is written, but
        /// the activity update still runs. If the backend throws, the activity update is skipped.
        /// </summary>
        public void PeopleCountViewCameraUpdate(PeopleCountViewCameraRow row)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    this.PeopleCountViewCameraUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    this.PeopleCountViewCameraUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    this.PeopleCountViewCameraUpdateRemote(row);
                    break;
            }
            this.LastActivityUpdatePeopleCountView();
        }
        /// <summary>
        /// Updates on SQLite the link whose PeopleCountViewCameraId matches, binding four values.
        /// The row's _RlmDateTime is not passed on this path, unlike the SQL Server update.
        /// </summary>
        private void PeopleCountViewCameraUpdateSqlite(PeopleCountViewCameraRow row)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = this.SqliteConnectionOpen();
                command = this.SqliteCommandCreate(connection);
                command.CommandText = DataStore.PeopleCountViewCamera.UpdateSql;
                // SQLite parameters are added first and given their values in a second step by
                // name lookup. The lookup string must match the added name exactly, or the indexer
                // finds no parameter.
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PeopleCountViewCamera.CameraIdColumn.ColumnName));
                command.Parameters["@" + DataStore.PeopleCountViewCamera.CameraIdColumn.ColumnName].Value = row.CameraId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PeopleCountViewCamera.PeopleCountViewIdColumn.ColumnName));
                command.Parameters["@" + DataStore.PeopleCountViewCamera.PeopleCountViewIdColumn.ColumnName].Value = row.PeopleCountViewId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PeopleCountViewCamera._RlmUserNameColumn.ColumnName));
                command.Parameters["@" + DataStore.PeopleCountViewCamera._RlmUserNameColumn.ColumnName].Value = row._RlmUserName;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PeopleCountViewCamera.PeopleCountViewCameraIdColumn.ColumnName));
                command.Parameters["@" + DataStore.PeopleCountViewCamera.PeopleCountViewCameraIdColumn.ColumnName].Value = row.PeopleCountViewCameraId;
                // The affected-row count is not checked, so an id that matches nothing completes
                // without error.
                command.ExecuteNonQuery();
            }
            finally
            {
                // The command is disposed before its connection is closed. Either can still be
                // null here if opening or creating failed.
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(connection);
            }
        }
        /// <summary>
        /// Runs the store's Update statement on SQL Server with five values, including
        /// _RlmDateTime, and uses PeopleCountViewCameraId as the key.
        /// </summary>
        private void PeopleCountViewCameraUpdateSqlServer(PeopleCountViewCameraRow row)
        {
            SqlConnection connection = null;
            try
            {

                connection = this.SqlServerConnectionOpen(this.ConnectionString);
                var command = new SqlCommand(DataStore.PeopleCountViewCamera.Update, connection);
                this.SqlServerParameterAdd(command, "@" + DataStore.PeopleCountViewCamera.CameraIdColumn.ColumnName, SqlDbType.Int, row.CameraId);
                this.SqlServerParameterAdd(command, "@" + DataStore.PeopleCountViewCamera.PeopleCountViewIdColumn.ColumnName, SqlDbType.Int, row.PeopleCountViewId);
                this.SqlServerParameterAdd(command, "@" + DataStore.PeopleCountViewCamera._RlmUserNameColumn.ColumnName, SqlDbType.NVarChar, row._RlmUserName);
                this.SqlServerParameterAdd(command, "@" + DataStore.PeopleCountViewCamera._RlmDateTimeColumn.ColumnName, SqlDbType.DateTime, row._RlmDateTime);
                this.SqlServerParameterAdd(command, "@" + DataStore.PeopleCountViewCamera.PeopleCountViewCameraIdColumn.ColumnName, SqlDbType.Int, row.PeopleCountViewCameraId);
                // ExecuteScalar runs the whole statement even though only its first value would be
                // returned. That value is ignored, so the update reports nothing back to the
                // caller.
                command.ExecuteScalar();

            }
            catch (SqlException sqlEx)
            {
                // As in the add path, the SqlException becomes a plain Exception that carries its
                // text.
                throw new Exception(sqlEx.ToString());
            }
            finally
            {
                this.SqlServerConnectionClose(connection);
            }
        }
        /// <summary>
        /// Packs the row the same way as the remote add and hands it to the service's update call.
        /// There is no catch, so service errors reach the caller as they are. Nothing is written
        /// back into row.
        /// </summary>
        private void PeopleCountViewCameraUpdateRemote(PeopleCountViewCameraRow row)
        {
            var table = this._dataStore.PeopleCountViewCamera.Clone() as PeopleCountViewCameraDataTable;
            var newRow = table.NewPeopleCountViewCameraRow();
            newRow.ItemArray = row.ItemArray;
            table.Rows.Add(newRow);
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            this._clientWebService.PeopleCountViewCameraUpdate(dataSet);

        }
        /// <summary>
        /// Removes one camera link, identified by the pair of view id and camera id rather than by
        /// the link's own key. Activity is recorded afterwards, as in the update.
        /// </summary>
        public void PeopleCountViewCameraDelete(int PeopleCountViewId, int cameraId)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    this.PeopleCountViewCameraDeleteSqlite(PeopleCountViewId, cameraId);
                    break;
                case DatabaseType.SqlServer:
                    this.PeopleCountViewCameraDeleteSqlServer(PeopleCountViewId, cameraId);
                    break;
                case DatabaseType.Remote:
                    this.PeopleCountViewCameraDeleteRemote(PeopleCountViewId, cameraId);
                    break;
            }
            this.LastActivityUpdatePeopleCountView();
        }
        /// <summary>
        /// Deletes on SQLite the link matching both ids. Both parameters are added before either
        /// value is set.
        /// </summary>
        private void PeopleCountViewCameraDeleteSqlite(int PeopleCountViewId, int cameraId)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = this.SqliteConnectionOpen();
                // The command comes straight from the connection rather than from
                // SqliteCommandCreate, yet it is still passed to SqliteCommandDispose in finally.
                command = connection.CreateCommand();
                command.CommandText = DataStore.PeopleCountViewCamera.DeleteSql;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PeopleCountViewCamera.PeopleCountViewIdColumn.ColumnName));
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PeopleCountViewCamera.CameraIdColumn.ColumnName));
                command.Parameters["@" + DataStore.PeopleCountViewCamera.PeopleCountViewIdColumn.ColumnName].Value = PeopleCountViewId;
                command.Parameters["@" + DataStore.PeopleCountViewCamera.CameraIdColumn.ColumnName].Value = cameraId;
                command.ExecuteNonQuery();
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// Deletes the matching link on SQL Server. With no catch, a SqlException reaches the
        /// caller unwrapped here, unlike in the add and update paths.
        /// </summary>
        private void PeopleCountViewCameraDeleteSqlServer(int PeopleCountViewId, int cameraId)
        {
            SqlConnection connection = null;
            try
            {
                connection = this.SqlServerConnectionOpen(this.ConnectionString);
                var command = new SqlCommand(DataStore.PeopleCountViewCamera.Delete, connection);
                this.SqlServerParameterAdd(command, "@" + DataStore.PeopleCountViewCamera.PeopleCountViewIdColumn.ColumnName, SqlDbType.Int, PeopleCountViewId);
                this.SqlServerParameterAdd(command, "@" + DataStore.PeopleCountViewCamera.CameraIdColumn.ColumnName, SqlDbType.Int, cameraId);
                var id = command.ExecuteScalar();
            }
            finally
            {
                this.SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// The remote delete passes the two ids directly; no DataSet is built.
        /// </summary>
        private void PeopleCountViewCameraDeleteRemote(int PeopleCountViewId, int cameraId)
        {
            this._clientWebService.PeopleCountViewCameraDelete(PeopleCountViewId, cameraId);
        }

        /// <summary>
        /// Removes every camera link of one people-count view on the chosen backend, then records
        /// activity on people-count views.
        /// </summary>
        public void PeopleCountViewCameraDeleteAll(int PeopleCountViewId)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    this.PeopleCountViewCameraDeleteAllSqlite(PeopleCountViewId);
                    break;
                case DatabaseType.SqlServer:
                    this.PeopleCountViewCameraDeleteAllSqlServer(PeopleCountViewId);
                    break;
                case DatabaseType.Remote:
                    this.PeopleCountViewCameraDeleteAllRemote(PeopleCountViewId);
                    break;
            }
            this.LastActivityUpdatePeopleCountView();
        }
        /// <summary>
        /// Runs DeleteAllSql on SQLite with only the view id bound. Zero matching rows is not an
        /// error.
        /// </summary>
        private void PeopleCountViewCameraDeleteAllSqlite(int PeopleCountViewId)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = this.SqliteConnectionOpen();
                command = connection.CreateCommand();
                command.CommandText = DataStore.PeopleCountViewCamera.DeleteAllSql;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.PeopleCountViewCamera.PeopleCountViewIdColumn.ColumnName));
                command.Parameters["@" + DataStore.PeopleCountViewCamera.PeopleCountViewIdColumn.ColumnName].Value = PeopleCountViewId;
                command.ExecuteNonQuery();
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(connection);
            }
        }
        /// <summary>
        /// Runs DeleteAll on SQL Server with the view id. Errors propagate unwrapped.
        /// </summary>
        private void PeopleCountViewCameraDeleteAllSqlServer(int PeopleCountViewId)
        {
            SqlConnection connection = null;
            try
            {
                connection = this.SqlServerConnectionOpen(this.ConnectionString);
                var command = new SqlCommand(DataStore.PeopleCountViewCamera.DeleteAll, connection);
                this.SqlServerParameterAdd(command, "@" + DataStore.PeopleCountViewCamera.PeopleCountViewIdColumn.ColumnName, SqlDbType.Int, PeopleCountViewId);
                var id = command.ExecuteScalar();
            }
            finally
            {
                this.SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Forwards only the view id to the service.
        /// </summary>
        private void PeopleCountViewCameraDeleteAllRemote(int PeopleCountViewId)
        {
            this._clientWebService.PeopleCountViewCameraDeleteAll(PeopleCountViewId);
        }

        #endregion PeopleCountViewCamera

        #region LogicalViewDecoder

        /// <summary>
        /// Loads all logical-view decoders from the chosen backend and merges them into the
        /// adapter's store. The same DataSet is also returned. It is null when DatabaseType matches
        /// no case or the backend gives null, and in that case nothing is merged. No activity is
        /// recorded for reads.
        /// </summary>
        public DataSet LogicalViewDecoderPopulate()
        {
            DataSet dataSet = null;
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = this.LogicalViewDecoderPopulateSqlite();
                    // The null check lets a backend return nothing without MergeUsingIgnoreSchema
                    // being called.
                    if (dataSet != null)
                        this.MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.SqlServer:
                    dataSet = this.LogicalViewDecoderPopulateSqlServer();
                    if (dataSet != null)
                        this.MergeUsingIgnoreSchema(dataSet);
                    break;

                case DatabaseType.Remote:
                    dataSet = this.LogicalViewDecoderPopulateRemote();
                    if (dataSet != null)
                        this.MergeUsingIgnoreSchema(dataSet);
                    break;
            }
            return dataSet;
        }

        /// <summary>
        /// Fetches all decoders on SQLite into a new DataSet.
        /// </summary>
        private DataSet LogicalViewDecoderPopulateSqlite()
        {
            DataSet dataSet = null;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = this.SqliteConnectionOpen();
                command = this.SqliteCommandCreate(connection);
                command.CommandText = DataStore.LogicalViewDecoder.SelectAllSql;
                // Both names go to SqliteDataSetGet: the default result-table name and the store's
                // own decoder table name, so the fetched table can be matched to the store's
                // table.
                string[] tableNameList = { Sql.DefaultTableName, this._dataStore.LogicalViewDecoder.TableName};
                dataSet = this.SqliteDataSetGet(command, tableNameList);
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(connection);
            }
            return dataSet;
        }

        /// <summary>
        /// SQL Server version of the same read. The command is built empty and then given its
        /// connection and text, and the same pair of table names is passed on.
        /// </summary>
        private DataSet LogicalViewDecoderPopulateSqlServer()
        {
            DataSet dataSet = null;
            SqlConnection connection = null;
            try
            {
                connection = this.SqlServerConnectionOpen(this.ConnectionString);
                var command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = DataStore.LogicalViewDecoder.SelectAllSql;
                string[] tableNameList = { Sql.DefaultTableName, this._dataStore.LogicalViewDecoder.TableName };
                dataSet = this.SqlServerDataSetGet(command, tableNameList);
            }
            finally
            {
                this.SqlServerConnectionClose(connection);
            }
            return dataSet;
        }

        /// <summary>
        /// Returns the service's DataSet as is. The caller then merges it like a local result.
        /// </summary>
        private DataSet LogicalViewDecoderPopulateRemote()
        {
            return this._clientWebService.LogicalViewDecoderPopulate();
        }
        /// <summary>
        /// Adds one decoder on the chosen backend and returns its new id. That id is 0 when
        /// DatabaseType matches no case, and -1 from SQLite when no id came back. Activity is
        /// recorded for logical views even if the id is 0 or -1.
        /// </summary>
        public int LogicalViewDecoderAdd(LogicalViewDecoderRow row)
        {
            var decoderId = 0;
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    decoderId = this.LogicalViewDecoderAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    decoderId = this.LogicalViewDecoderAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    decoderId = this.LogicalViewDecoderAddRemote(row);
                    break;
            }
            this.LastActivityUpdateLogicalView();
            return decoderId;
        }
        /// <summary>
        /// Inserts on SQLite with four values; _RlmDateTime is not bound on this path. id starts at
        /// -1 so that a missing scalar can be told apart from a real key.
        /// </summary>
        private int LogicalViewDecoderAddSqlite(LogicalViewDecoderRow row)
        {
            var id = -1;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = this.SqliteConnectionOpen();
                command = this.SqliteCommandCreate(connection);
                command.CommandText = DataStore.LogicalViewDecoder.AddSql;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.LogicalViewDecoder.SceneViewIdColumn.ColumnName));
                command.Parameters["@" + DataStore.LogicalViewDecoder.SceneViewIdColumn.ColumnName].Value = row.SceneViewId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.LogicalViewDecoder.DeviceIdColumn.ColumnName));
                command.Parameters["@" + DataStore.LogicalViewDecoder.DeviceIdColumn.ColumnName].Value = row.DeviceId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.LogicalViewDecoder.LogicalViewIdColumn.ColumnName));
                command.Parameters["@" + DataStore.LogicalViewDecoder.LogicalViewIdColumn.ColumnName].Value = row.LogicalViewId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.LogicalViewDecoder._RlmUserNameColumn.ColumnName));
                command.Parameters["@" + DataStore.LogicalViewDecoder._RlmUserNameColumn.ColumnName].Value = row._RlmUserName;
                // Returns the first column of the first row. A value comes back only if AddSql
                // ends by selecting something; otherwise the result is null, row.Id is left alone
                // and -1 is returned.
                var externalIdResult = command.ExecuteScalar();
                if ((externalIdResult != null))
                {
                    // Convert.ToInt32 accepts any convertible numeric type. A key that SQLite
                    // returns as a boxed long 42 becomes 42 here, where an unboxing cast to int
                    // would throw.
                    id = Convert.ToInt32(externalIdResult);
                    row.Id = id;
                }
            }
            catch (Exception error)
            {
                // Every exception is passed on unchanged. The finally block still disposes the
                // command and closes the connection first.
                throw error;
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(connection);
            }
            return id;                
            }
        /// <summary>
        /// SQL Server insert with five values, including _RlmDateTime. The id is read and written
        /// back as in the camera add.
        /// </summary>
        private int LogicalViewDecoderAddSqlServer(LogicalViewDecoderRow row)
        {
            SqlConnection connection = null;
            try
            {
                var id = 0;
                connection = this.SqlServerConnectionOpen(this.ConnectionString);
                var command = new SqlCommand(DataStore.LogicalViewDecoder.Add, connection);
                this.SqlServerParameterAdd(command, "@" + DataStore.LogicalViewDecoder.SceneViewIdColumn.ColumnName, SqlDbType.Int, row.SceneViewId);
                this.SqlServerParameterAdd(command, "@" + DataStore.LogicalViewDecoder.DeviceIdColumn.ColumnName, SqlDbType.Int, row.DeviceId);
                this.SqlServerParameterAdd(command, "@" + DataStore.LogicalViewDecoder.LogicalViewIdColumn.ColumnName, SqlDbType.Int, row.LogicalViewId);
                this.SqlServerParameterAdd(command, "@" + DataStore.LogicalViewDecoder._RlmUserNameColumn.ColumnName, SqlDbType.NVarChar, row._RlmUserName);
                this.SqlServerParameterAdd(command, "@" + DataStore.LogicalViewDecoder._RlmDateTimeColumn.ColumnName, SqlDbType.DateTime, row._RlmDateTime);
                // This is again an unboxing cast, so the scalar must be a boxed int. A null or a
                // boxed decimal throws before row.Id is set.
                id = (int)command.ExecuteScalar();
                row.Id = id;
                return id;
            }
            catch (SqlException sqlEx)
            {
                throw new Exception(sqlEx.ToString());
            }
            finally
            {
                this.SqlServerConnectionClose(connection);
            }
        }
        /// <summary>
        /// The service result is stored in row.Id, which is then returned. Any failure becomes
        /// DuplicateTitleException.
        /// </summary>
        private int LogicalViewDecoderAddRemote(LogicalViewDecoderRow row)
        {
            try
            {

                // Same packing as the camera add: the row's values are copied into a new row of a
                // schema clone, because the original row cannot move into another table.
                var table = this._dataStore.LogicalViewDecoder.Clone() as LogicalViewDecoderDataTable;
                var newRow = table.NewLogicalViewDecoderRow();
                newRow.ItemArray = row.ItemArray;
                table.Rows.Add(newRow);
                var dataSet = new DataSet();
                dataSet.Tables.Add(table);
                row.Id = this._clientWebService.LogicalViewDecoderAdd(dataSet);
            }

            catch (Exception)
            {
                throw new DuplicateTitleException();
            }

            return row.Id;
        }

        /// <summary>
        /// Deletes all decoders of one logical view on the chosen backend, then records
        /// logical-view activity.
        /// </summary>
        public void LogicalViewDecoderDeleteAll(int logicalViewId)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    this.LogicalViewDecoderDeleteAllSqlite(logicalViewId);
                    break;
                case DatabaseType.SqlServer:
                    this.LogicalViewDecoderDeleteAllSqlServer(logicalViewId);
                    break;
                case DatabaseType.Remote:
                    this.LogicalViewDecoderDeleteAllRemote(logicalViewId);
                    break;
            }
            this.LastActivityUpdateLogicalView();
        }
        /// <summary>
        /// SQLite delete keyed only by logicalViewId. Matching no rows is not an error.
        /// </summary>
        private void LogicalViewDecoderDeleteAllSqlite(int logicalViewId)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = this.SqliteConnectionOpen();
                // Created directly on the connection, as in the other SQLite delete paths, and
                // disposed in finally.
                command = connection.CreateCommand();
                command.CommandText = DataStore.LogicalViewDecoder.DeleteAllSql;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.LogicalViewDecoder.LogicalViewIdColumn.ColumnName));
                command.Parameters["@" + DataStore.LogicalViewDecoder.LogicalViewIdColumn.ColumnName].Value = logicalViewId;
                command.ExecuteNonQuery();
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(connection);
            }
        }
        /// <summary>
        /// SQL Server delete by logical view id. A SqlException is not rewrapped here.
        /// </summary>
        private void LogicalViewDecoderDeleteAllSqlServer(int logicalViewId)
        {
            SqlConnection connection = null;
            try
            {
                connection = this.SqlServerConnectionOpen(this.ConnectionString);
                var command = new SqlCommand(DataStore.LogicalViewDecoder.DeleteAll, connection);
                this.SqlServerParameterAdd(command, "@" + DataStore.LogicalViewDecoder.LogicalViewIdColumn.ColumnName, SqlDbType.Int, logicalViewId);
                var externalId = command.ExecuteScalar();
            }
            finally
            {
                this.SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Forwards the id to the service without building a DataSet.
        /// </summary>
        private void LogicalViewDecoderDeleteAllRemote(int logicalViewId)
        {
            this._clientWebService.LogicalViewDecoderDeleteAll(logicalViewId);
        }

        #endregion LogicalViewDecoder

        #region LogicalViewIntrusionArea

        /// <summary>
        /// Loads all intrusion-area links, merges them into the store when the result is not null,
        /// and returns the same DataSet. The result is null for a DatabaseType that matches no
        /// case.
        /// </summary>
        public DataSet LogicalViewIntrusionAreaPopulate()
        {
            DataSet dataSet = null;
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = this.LogicalViewIntrusionAreaPopulateSqlite();
                    if (dataSet != null)
                        this.MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.SqlServer:
                    dataSet = this.LogicalViewIntrusionAreaPopulateSqlServer();
                    if (dataSet != null)
                        this.MergeUsingIgnoreSchema(dataSet);
                    break;

                case DatabaseType.Remote:
                    dataSet = this.LogicalViewIntrusionAreaPopulateRemote();
                    if (dataSet != null)
                        this.MergeUsingIgnoreSchema(dataSet);
                    break;
            }
            return dataSet;
        }

        /// <summary>
        /// SQLite read into a new DataSet. The intrusion-area table name is paired with the default
        /// result name, as in the decoder read.
        /// </summary>
        private DataSet LogicalViewIntrusionAreaPopulateSqlite()
        {
            DataSet dataSet = null;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = this.SqliteConnectionOpen();
                command = this.SqliteCommandCreate(connection);
                command.CommandText = DataStore.LogicalViewIntrusionArea.SelectAllSql;
                string[] tableNameList = { Sql.DefaultTableName, this._dataStore.LogicalViewIntrusionArea.TableName };
                dataSet = this.SqliteDataSetGet(command, tableNameList);
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(connection);
            }
            return dataSet;
        }

        private DataSet LogicalViewIntrusionAreaPopulateSqlServer()
        {
            DataSet dataSet = null;
            SqlConnection connection = null;
            try
            {
                connection = this.SqlServerConnectionOpen(this.ConnectionString);
                var command = new SqlCommand();
                command.Connection = connection;
                // The SQL Server path reads the SelectAll text, while the SQLite path uses
                // SelectAllSql; each backend has its own statement in the store.
                command.CommandText = DataStore.LogicalViewIntrusionArea.SelectAll;
                string[] tableNameList = { Sql.DefaultTableName, this._dataStore.LogicalViewIntrusionArea.TableName };
                dataSet = this.SqlServerDataSetGet(command, tableNameList);
            }
            finally
            {
                this.SqlServerConnectionClose(connection);
            }
            return dataSet;
        }

        /// <summary>
        /// The service's DataSet is returned unchanged and merged by the caller.
        /// </summary>
        private DataSet LogicalViewIntrusionAreaPopulateRemote()
        {
            return this._clientWebService.LogicalViewIntrusionAreaPopulate();
        }
        /// <summary>
        /// Adds one intrusion-area link and returns its new id, held in decoderId. The value is 0
        /// when no case matches and -1 from SQLite when no id comes back. Logical-view activity is
        /// recorded afterwards.
        /// </summary>
        public int LogicalViewIntrusionAreaAdd(LogicalViewIntrusionAreaRow row)
        {
            var decoderId = 0;
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    decoderId = this.LogicalViewIntrusionAreaAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    decoderId = this.LogicalViewIntrusionAreaAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    decoderId = this.LogicalViewIntrusionAreaAddRemote(row);
                    break;
            }
            this.LastActivityUpdateLogicalView();
            return decoderId;
        }
        /// <summary>
        /// SQLite insert binding area, panel, logical view and user name; _RlmDateTime is not bound
        /// here. The -1 start marks a missing result.
        /// </summary>
        private int LogicalViewIntrusionAreaAddSqlite(LogicalViewIntrusionAreaRow row)
        {
            var id = -1;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = this.SqliteConnectionOpen();
                command = this.SqliteCommandCreate(connection);
                command.CommandText = DataStore.LogicalViewIntrusionArea.AddSql;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.LogicalViewIntrusionArea.AreaIdColumn.ColumnName));
                command.Parameters["@" + DataStore.LogicalViewIntrusionArea.AreaIdColumn.ColumnName].Value = row.AreaId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.LogicalViewIntrusionArea.PanelIdColumn.ColumnName));
                command.Parameters["@" + DataStore.LogicalViewIntrusionArea.PanelIdColumn.ColumnName].Value = row.PanelId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.LogicalViewIntrusionArea.LogicalViewIdColumn.ColumnName));
                command.Parameters["@" + DataStore.LogicalViewIntrusionArea.LogicalViewIdColumn.ColumnName].Value = row.LogicalViewId;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.LogicalViewIntrusionArea._RlmUserNameColumn.ColumnName));
                command.Parameters["@" + DataStore.LogicalViewIntrusionArea._RlmUserNameColumn.ColumnName].Value = row._RlmUserName;
                // A null scalar leaves row.Id untouched, and -1 is returned.
                var externalIdResult = command.ExecuteScalar();
                if ((externalIdResult != null))
                {
                    // Convert accepts a boxed long as well as an int, so a 64-bit key from SQLite
                    // is narrowed to int here.
                    id = Convert.ToInt32(externalIdResult);
                    row.Id = id;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(connection);
            }
            return id;
        }
        /// <summary>
        /// SQL Server insert with five values. The scalar must be a boxed int for the cast to
        /// succeed.
        /// </summary>
        private int LogicalViewIntrusionAreaAddSqlServer(LogicalViewIntrusionAreaRow row)
        {
            SqlConnection connection = null;
            try
            {
                var id = 0;
                connection = this.SqlServerConnectionOpen(this.ConnectionString);
                var command = new SqlCommand(DataStore.LogicalViewIntrusionArea.Add, connection);
                this.SqlServerParameterAdd(command, "@" + DataStore.LogicalViewIntrusionArea.AreaIdColumn.ColumnName, SqlDbType.Int, row.AreaId);
                this.SqlServerParameterAdd(command, "@" + DataStore.LogicalViewIntrusionArea.PanelIdColumn.ColumnName, SqlDbType.Int, row.PanelId);
                this.SqlServerParameterAdd(command, "@" + DataStore.LogicalViewIntrusionArea.LogicalViewIdColumn.ColumnName, SqlDbType.Int, row.LogicalViewId);
                this.SqlServerParameterAdd(command, "@" + DataStore.LogicalViewIntrusionArea._RlmUserNameColumn.ColumnName, SqlDbType.NVarChar, row._RlmUserName);
                this.SqlServerParameterAdd(command, "@" + DataStore.LogicalViewIntrusionArea._RlmDateTimeColumn.ColumnName, SqlDbType.DateTime, row._RlmDateTime);
                id = (int)command.ExecuteScalar();
                row.Id = id;
                return id;
            }
            catch (SqlException sqlEx)
            {
                // The SqlException is rewrapped as a plain Exception carrying its text, as in the
                // other SQL Server adds.
                throw new Exception(sqlEx.ToString());
            }
            finally
            {
                this.SqlServerConnectionClose(connection);
            }
        }
        /// <summary>
        /// One-row DataSet built from a schema clone. The service result goes to row.Id, which is
        /// returned, and every failure is reported as DuplicateTitleException.
        /// </summary>
        private int LogicalViewIntrusionAreaAddRemote(LogicalViewIntrusionAreaRow row)
        {
            try
            {

                // The row's values are copied into a new row of a schema clone so the row can
                // travel in its own DataSet.
                var table = this._dataStore.LogicalViewIntrusionArea.Clone() as LogicalViewIntrusionAreaDataTable;
                var newRow = table.NewLogicalViewIntrusionAreaRow();
                newRow.ItemArray = row.ItemArray;
                table.Rows.Add(newRow);
                var dataSet = new DataSet();
                dataSet.Tables.Add(table);
                row.Id = this._clientWebService.LogicalViewIntrusionAreaAdd(dataSet);
            }

            catch (Exception)
            {
                throw new DuplicateTitleException();
            }

            return row.Id;
        }

        /// <summary>
        /// Deletes all intrusion-area links of one logical view on the chosen backend, then records
        /// logical-view activity. The activity update is skipped if the delete throws.
        /// </summary>
        public void LogicalViewIntrusionAreaDeleteAll(int logicalViewId)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    this.LogicalViewIntrusionAreaDeleteAllSqlite(logicalViewId);
                    break;
                case DatabaseType.SqlServer:
                    this.LogicalViewIntrusionAreaDeleteAllSqlServer(logicalViewId);
                    break;
                case DatabaseType.Remote:
                    this.LogicalViewIntrusionAreaDeleteAllRemote(logicalViewId);
                    break;
            }
            this.LastActivityUpdateLogicalView();
        }
        /// <summary>
        /// SQLite delete keyed by logicalViewId. Zero affected rows passes silently.
        /// </summary>
        private void LogicalViewIntrusionAreaDeleteAllSqlite(int logicalViewId)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = this.SqliteConnectionOpen();
                command = connection.CreateCommand();
                command.CommandText = DataStore.LogicalViewIntrusionArea.DeleteAllSql;
                command.Parameters.Add(new SQLiteParameter("@" + DataStore.LogicalViewIntrusionArea.LogicalViewIdColumn.ColumnName));
                command.Parameters["@" + DataStore.LogicalViewIntrusionArea.LogicalViewIdColumn.ColumnName].Value = logicalViewId;
                command.ExecuteNonQuery();
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(connection);
            }
        }
        /// <summary>
        /// SQL Server delete by logical view id. Errors propagate unwrapped.
        /// </summary>
        private void LogicalViewIntrusionAreaDeleteAllSqlServer(int logicalViewId)
        {
            SqlConnection connection = null;
            try
            {
                connection = this.SqlServerConnectionOpen(this.ConnectionString);
                var command = new SqlCommand(DataStore.LogicalViewIntrusionArea.DeleteAll, connection);
                this.SqlServerParameterAdd(command, "@" + DataStore.LogicalViewIntrusionArea.LogicalViewIdColumn.ColumnName, SqlDbType.Int, logicalViewId);
                var externalId = command.ExecuteScalar();
            }
            finally
            {
                this.SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Forwards the id to the service.
        /// </summary>
        private void LogicalViewIntrusionAreaDeleteAllRemote(int logicalViewId)
        {
            this._clientWebService.LogicalViewIntrusionAreaDeleteAll(logicalViewId);
        }

        #endregion LogicalViewIntrusionArea

        #region LogicalViewNetworkSwitch

        /// <summary>
        /// Loads network-switch links of logical views, merges a non-null result into the store and
        /// returns it. The result is null for a DatabaseType that matches no case.
        /// </summary>
        public DataSet LogicalViewNetWorkSwitchPopulate()
        {
            DataSet dataSet = null;
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = this.LogicalViewNetWorkSwitchPopulateSqlite();
                    if (dataSet != null)
                        this.MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.SqlServer:
                    dataSet = this.LogicalViewNetWorkSwitchPopulateSqlServer();
                    if (dataSet != null)
                        this.MergeUsingIgnoreSchema(dataSet);
                    break;

                case DatabaseType.Remote:
                    dataSet = this.LogicalViewNetWorkSwitchPopulateRemote();
                    if (dataSet != null)
                        this.MergeUsingIgnoreSchema(dataSet);
                    break;
            }
            return dataSet;
        }

        private DataSet LogicalViewNetWorkSwitchPopulateSqlite()
        {
            DataSet dataSet = null;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = this.SqliteConnectionOpen();
                command = this.SqliteCommandCreate(connection);
                // Both local backends read the same statement text, SelectSqlServers, from the
                // store.
                command.CommandText = DataStore.LogicalViewNetworkSwitch.SelectSqlServers;
                string[] tableNameList = { Sql.DefaultTableName, this._dataStore.LogicalViewNetworkSwitch.TableName };
                dataSet = this.SqliteDataSetGet(command, tableNameList);
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(connection);
            }
            return dataSet;
        }

        private DataSet LogicalViewNetWorkSwitchPopulateSqlServer()
        {
            DataSet dataSet = null;
            SqlConnection connection = null;
            try
            {
                connection = this.SqlServerConnectionOpen(this.ConnectionString);
                var command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = DataStore.LogicalViewNetworkSwitch.SelectSqlServers;
                // The switch table name is paired with the default result name so the fetched rows
                // can be matched to the store's table.
                string[] tableNameList = { Sql.DefaultTableName, this._dataStore.LogicalViewNetworkSwitch.TableName };
                dataSet = this.SqlServerDataSetGet(command, tableNameList);
            }
            finally
            {
                this.SqlServerConnectionClose(connection);
            }
            return dataSet;
        }

        /// <summary>
        /// Returns the service's DataSet; the public caller merges it.
        /// </summary>
        private DataSet LogicalViewNetWorkSwitchPopulateRemote()
        {
            return this._clientWebService.LogicalViewNetworkSwitchPopulate();
        }
        /// <summary>
        /// Adds one network-switch link on the chosen backend and returns its id, which is 0 when
        /// DatabaseType matches no case. Logical-view activity is recorded even then.
        /// </summary>
        public int LogicalViewNetworkSwitchAdd(LogicalViewNetworkSwitchRow row)
        {
            var id = 0;
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    id = this.LogicalViewNetworkSwitchAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    id = this.LogicalViewNetworkSwitchAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    id = this.LogicalViewNetworkSwitchAddRemote(row);
                    break;
            }
            this.LastActivityUpdateLogicalView();
            return id;
        }

        #endregion LogicalViewNetworkSwitch
        }
}
