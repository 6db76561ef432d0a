/*
 * Reads, adds, updates and deletes logical-view folders and map folders, clears a logical view's
 * cameras, and loads maps, each through one of three backends chosen by DatabaseType: a local
 * SQLite file, a SQL Server database, or a remote web service reached through _clientWebService.
 * Each public method switches on DatabaseType and calls a private method for that backend, so the
 * three paths for a given operation must be kept in step. Populate methods pass any non-null
 * DataSet to MergeUsingIgnoreSchema and also return it. Add, update and delete methods then call
 * LastActivityUpdateLogicalViewFolder or LastActivityUpdateMapFolder, which is skipped if the
 * backend call throws. Title clashes surface to callers as DuplicateTitleException on every
 * backend.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Linq;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        #region Private Ovr
        #region LogicalViewCamera
        /// <summary>
        /// Clears the cameras of one logical view on SQL Server by running
        /// Sql.LogicalViewCameraDeleteAll with logicalViewId bound as an Int parameter; the
        /// connection is opened here and closed in the finally block.
        /// </summary>
        void LogicalViewCameraDeleteAllSqlServer(int logicalViewId)
        {
            SqlConnection conn = null;
            {
                try
                {
                    conn = SqlServerConnectionOpen(ConnectionString);
                    SqlCommand cmd = new SqlCommand(Sql.LogicalViewCameraDeleteAll, conn);
                    SqlServerParameterAdd(cmd, Sql.LogicalViewIdParam, SqlDbType.Int, logicalViewId);
                    // ExecuteScalar is used only to run the statement; whatever single value it
                    // returns is discarded, so nothing tells the caller how many rows were
                    // removed.
                    cmd.ExecuteScalar();
                }
                finally
                {
                    // Runs whether or not the command threw. If SqlServerConnectionOpen itself
                    // failed, conn is still null when it is handed to the close helper.
                    SqlServerConnectionClose(conn);
                }
            }
        }
        /// <summary>
        /// The remote backend forwards the id to the web service and does no local work.
        /// </summary>
        void LogicalViewCameraDeleteAllRemote(int logicalViewId)
        {
            _clientWebService.LogicalViewCameraDeleteAll(logicalViewId);
        }
        #endregion
        #endregion

        #region Public Methods

        #region LogicalViewFolder

        /// <summary>
        /// Loads every logical-view folder from the active backend. A non-null result is handed to
        /// MergeUsingIgnoreSchema before it is returned. If DatabaseType matches none of the three
        /// cases, nothing is loaded and null is returned.
        /// </summary>
        public DataSet LogicalViewFoldersPopulate()
        {
            var returnValue = default(DataSet);
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    returnValue = LogicalViewFoldersPopulateSqlite();
                    // A backend can yield null, for example when the remote service returns
                    // nothing, so the merge is only attempted on a real DataSet.
                    if (returnValue != null)
                    {
                        MergeUsingIgnoreSchema(returnValue);
                    }
                    break;
                case DatabaseType.SqlServer:
                    returnValue = LogicalViewFoldersPopulateSqlServer();
                    if (returnValue != null)
                    {
                        MergeUsingIgnoreSchema(returnValue);
                    }
                    break;
                case DatabaseType.Remote:
                    returnValue = LogicalViewFoldersPopulateRemote();
                    if (returnValue != null)
                    {
                        MergeUsingIgnoreSchema(returnValue);
                    }
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Runs Sql.LogicalViewFoldersPopulateSqlite on a freshly opened SQLite connection and
        /// builds a DataSet from the result through SqliteDataSetGet.
        /// </summary>
        private DataSet LogicalViewFoldersPopulateSqlite()
        {
            var returnValue = default(DataSet);

            var conn = default(SQLiteConnection);
            var cmd = default(SQLiteCommand);

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);

                cmd.CommandText = Sql.LogicalViewFoldersPopulateSqlite;

                // Two names are given: Sql.TableColumnNameAll and the store's own
                // LogicalViewFolder table name, so the folder result carries the same table name
                // as the store's table it is later merged with.
                var dataTableNames = new String[] { Sql.TableColumnNameAll, _dataStore.LogicalViewFolder.TableName };

                returnValue = SqliteDataSetGet(cmd, dataTableNames);
            }
            finally
            {
                // The command is disposed before its connection is closed. Both helpers are
                // reached even when the open or the query threw and the variables are still null.
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }

            return returnValue;
        }

        /// <summary>
        /// SQL Server counterpart of the SQLite loader. It uses the same pair of table names so
        /// both backends produce a DataSet shaped the same way for the merge.
        /// </summary>
        private DataSet LogicalViewFoldersPopulateSqlServer()
        {
            var returnValue = default(DataSet);

            var conn = default(SqlConnection);

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                var cmd = new SqlCommand();
                cmd.Connection = conn;

                cmd.CommandText = Sql.LogicalViewFoldersPopulateSqlServer;
                var dataTableNames = new String[] { Sql.TableColumnNameAll, _dataStore.LogicalViewFolder.TableName };

                returnValue = SqlServerDataSetGet(cmd, dataTableNames);
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }

            return returnValue;
        }

        /// <summary>
        /// The web service returns the DataSet ready-made; merging is left to the public
        /// dispatcher, as for the local backends.
        /// </summary>
        private DataSet LogicalViewFoldersPopulateRemote()
        {
            return _clientWebService.LogicalViewFoldersPopulate();
        }

        /// <summary>
        /// Inserts a logical-view folder through the active backend and returns its new id, which
        /// the backend methods also write into row.LogicalViewFolderId. The result is 0 when no id
        /// comes back or DatabaseType matches no case. LastActivityUpdateLogicalViewFolder runs
        /// only after a backend call that did not throw.
        /// </summary>
        public int LogicalViewFolderAdd(DataStore.LogicalViewFolderRow row)
        {
            var returnValue = 0;

            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    returnValue = LogicalViewFolderAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    returnValue = LogicalViewFolderAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    returnValue = LogicalViewFolderAddRemote(row);
                    break;
            }

            LastActivityUpdateLogicalViewFolder();

            return returnValue;
        }
        /// <summary>
        /// Returns true when another LogicalViewFolder has the same title under the same parent.
        /// </summary>
        private bool IsDuplicateLogicalViewFolderTitle(SQLiteConnection conn, DataStore.LogicalViewFolderRow row)
        {
            // A null ParentFolderId stays null here, marking a folder with no parent.
            int? parentId = null;
            if (!row.IsParentFolderIdNull())
                parentId = row.ParentFolderId;

            // A lifted comparison on int?: a parent of -2 gives true and is reported as a
            // duplicate without querying, -1 or 0 give false, and null gives false because
            // comparing null with a number yields false.
            if (parentId < -1)
                return true;

            // The using block disposes only the command; the connection belongs to the caller, who
            // opened it and closes it.
            using (var cmd = SqliteCommandCreate(conn))
            {
                cmd.CommandText = Sql.LogicalViewFolderNameAvailableSqlite;
                cmd.Parameters.Add(new SQLiteParameter(Sql.TitleParam));
                cmd.Parameters[Sql.TitleParam].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter(Sql.LogicalViewFolderParentFolderParam));
                cmd.Parameters[Sql.LogicalViewFolderParentFolderParam].Value = parentId;
                var value = cmd.ExecuteScalar();
                // ExecuteScalar returns null only when the query yields no row, so any returned
                // value, whatever it holds, counts as a clash.
                if (value != null)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Inserts the folder into SQLite with its parent, title and _RlmUserName, and reads back
        /// the single value the insert statement returns as the new id.
        /// </summary>
        private int LogicalViewFolderAddSqlite(DataStore.LogicalViewFolderRow row)
        {
            var returnValue = default(int);
            var conn = default(SQLiteConnection);
            var cmd = default(SQLiteCommand);

            int? parentId = null;
            if (!row.IsParentFolderIdNull())
                parentId = row.ParentFolderId;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);

                cmd.CommandText = Sql.LogicalViewFolderInsertSqlite;
                cmd.Parameters.Add(new SQLiteParameter(Sql.LogicalViewFolderParentFolderParam));
                cmd.Parameters[Sql.LogicalViewFolderParentFolderParam].Value = parentId;
                cmd.Parameters.Add(new SQLiteParameter(Sql.TitleParam));
                cmd.Parameters[Sql.TitleParam].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter(Sql.RlmUserNameParam));
                cmd.Parameters[Sql.RlmUserNameParam].Value = row._RlmUserName;

                var value = cmd.ExecuteScalar();

                // When the statement returns nothing, 0 is returned and row.LogicalViewFolderId is
                // left as it was.
                if (value != null)
                {
                    returnValue = Convert.ToInt32(value);
                    row.LogicalViewFolderId = returnValue;
                }
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }

            return returnValue;
        }

        /// <summary>
        /// On SQL Server the insert is two steps on one connection:
        /// Sql.LogicalViewFolderNameAvailable checks the title under the parent, and only a null
        /// result leads to Sql.LogicalViewFolderInsertSqlServer. _RlmDateTime is bound as well
        /// here, unlike on SQLite.
        /// </summary>
        private int LogicalViewFolderAddSqlServer(DataStore.LogicalViewFolderRow row)
        {
            var returnValue = default(int);

            var conn = default(SqlConnection);

            int? parentId = null;
            if (!row.IsParentFolderIdNull())
                parentId = row.ParentFolderId;
            try
            {

                // Same rule as the SQLite title check: a parent id below -1, such as -2, is
                // refused as a duplicate before any connection is opened, so conn is still null
                // when the finally block runs.
                if (parentId < -1)
                {
                    throw new DuplicateTitleException();
                }
                conn = SqlServerConnectionOpen(ConnectionString);

                var cmd =
                    new SqlCommand(Sql.LogicalViewFolderNameAvailable, conn);

                SqlServerParameterAdd(cmd, Sql.TitleParam, SqlDbType.NVarChar, row.Title);
                // This check sends DBNull when the parent is null, as the insert below does.
                SqlServerParameterAdd(cmd, Sql.LogicalViewFolderParentFolderParam, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);

                var value = cmd.ExecuteScalar();

                // A row from the availability query means the title is already taken under this
                // parent. The exception passes through unchanged because the catch below only
                // takes SqlException.
                if (value != null)
                {
                    throw new DuplicateTitleException();
                }
                else
                {
                    // The check command is disposed and the variable reused for the insert. Both
                    // share the one connection, which stays open until the finally block.
                    cmd.Dispose();
                    cmd = new SqlCommand(Sql.LogicalViewFolderInsertSqlServer, conn);


                    SqlServerParameterAdd(cmd, Sql.TitleParam, SqlDbType.NVarChar, row.Title);
                    SqlServerParameterAdd(cmd, Sql.LogicalViewFolderParentFolderParam, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);
                    SqlServerParameterAdd(cmd, Sql.RlmUserNameParam, SqlDbType.NVarChar, row._RlmUserName);
                    SqlServerParameterAdd(cmd, Sql.RlmDateTimeParam, SqlDbType.DateTime, row._RlmDateTime);

                    // The insert statement returns the new id as a single value, which is written
                    // back into row.LogicalViewFolderId.
                    value = (int)cmd.ExecuteScalar();

                    if (value != null)
                    {
                        returnValue = Convert.ToInt32(value);
                        row.LogicalViewFolderId = returnValue;
                    }
                }

                // Returning from inside try still runs the finally block, so the connection is
                // closed on success too.
                return returnValue;
            }
            catch (SqlException e)
            {
                // Database errors are rethrown as a plain Exception whose message is the full text
                // of the SqlException, so callers cannot catch SqlException from this method.
                throw new Exception(e.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Sends the folder to the web service as a one-row DataSet and stores the id the service
        /// returns in row.LogicalViewFolderId, which is also the return value.
        /// </summary>
        private int LogicalViewFolderAddRemote(DataStore.LogicalViewFolderRow row)
        {
            try
            {
                // Clone copies only the table's structure, not its rows. A detached copy is needed
                // because the store's own table already belongs to a DataSet and a DataTable can
                // be in only one DataSet at a time.
                var dt = _dataStore.LogicalViewFolder.Clone() as DataStore.LogicalViewFolderDataTable;
                // Set before the values are copied, so the row sent carries an id of 0. If the
                // call then fails, the caller's row keeps 0.
                row.LogicalViewFolderId = 0; //new record

                var clone = dt.NewLogicalViewFolderRow();
                // ItemArray copies the column values across; the caller's row stays in the store's
                // table and is not moved.
                clone.ItemArray = row.ItemArray;
                dt.Rows.Add(clone);

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                row.LogicalViewFolderId = _clientWebService.LogicalViewFolderAdd(ds);
            }
            catch (Exception)
            {
                // Every failure here, network or service errors included, is reported as
                // DuplicateTitleException, and the original exception is not kept.
                throw new DuplicateTitleException();
            }
            return row.LogicalViewFolderId;
        }

        /// <summary>
        /// Saves a changed logical-view folder through the active backend, then calls
        /// LastActivityUpdateLogicalViewFolder. That call is skipped when the backend throws, for
        /// example with DuplicateTitleException.
        /// </summary>
        public void LogicalViewFolderUpdate(DataStore.LogicalViewFolderRow row)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalViewFolderUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    LogicalViewFolderUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    LogicalViewFolderUpdateRemote(row);
                    break;
            }

            LastActivityUpdateLogicalViewFolder();
        }

        /// <summary>
        /// Updates parent, title and _RlmUserName of the folder matching row.LogicalViewFolderId in
        /// SQLite, after a title check on the same open connection.
        /// </summary>
        private void LogicalViewFolderUpdateSqlite(DataStore.LogicalViewFolderRow row)
        {
            var conn = default(SQLiteConnection);
            var cmd = default(SQLiteCommand);

            int? parentId = null;
            if (!row.IsParentFolderIdNull())
                parentId = row.ParentFolderId;

            try
            {
                conn = SqliteConnectionOpen();
                // The check looks only at title and parent, so any row the name-available query
                // returns for that pair stops the update with DuplicateTitleException before any
                // UPDATE runs.
                if (IsDuplicateLogicalViewFolderTitle(conn, row))
                {
                    throw new DuplicateTitleException();
                }
                else
                {
                    cmd = SqliteCommandCreate(conn);

                    cmd.CommandText = Sql.LogicalViewFolderUpdateSqlite;
                    cmd.Parameters.Add(new SQLiteParameter(Sql.LogicalViewFolderParentFolderParam));
                    cmd.Parameters[Sql.LogicalViewFolderParentFolderParam].Value = parentId;
                    cmd.Parameters.Add(new SQLiteParameter(Sql.TitleParam));
                    cmd.Parameters[Sql.TitleParam].Value = row.Title;
                    cmd.Parameters.Add(new SQLiteParameter(Sql.RlmUserNameParam));
                    cmd.Parameters[Sql.RlmUserNameParam].Value = row._RlmUserName;
                    cmd.Parameters.Add(new SQLiteParameter(Sql.LogicalViewFolderIdParam));
                    cmd.Parameters[Sql.LogicalViewFolderIdParam].Value = row.LogicalViewFolderId;

                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Same two steps as the SQL Server insert: the name-available query runs first, and only
        /// if it returns nothing does Sql.LogicalViewFolderUpdateSqlServer run against
        /// row.LogicalViewFolderId. A null parent is sent as DBNull in both commands.
        /// </summary>
        private void LogicalViewFolderUpdateSqlServer(DataStore.LogicalViewFolderRow row)
        {
            var conn = default(SqlConnection);

            int? parentId = null;
            if (!row.IsParentFolderIdNull())
                parentId = row.ParentFolderId;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                var cmd =
                    new SqlCommand(Sql.LogicalViewFolderNameAvailable, conn);

                SqlServerParameterAdd(cmd, Sql.TitleParam, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, Sql.LogicalViewFolderParentFolderParam, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);

                var value = cmd.ExecuteScalar();

                if (value != null)
                {
                    throw new DuplicateTitleException();
                }
                else
                {
                    cmd.Dispose();
                    cmd = new SqlCommand(Sql.LogicalViewFolderUpdateSqlServer, conn);

                    SqlServerParameterAdd(cmd, Sql.LogicalViewFolderParentFolderParam, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);
                    SqlServerParameterAdd(cmd, Sql.TitleParam, SqlDbType.NVarChar, row.Title);
                    SqlServerParameterAdd(cmd, Sql.RlmUserNameParam, SqlDbType.NVarChar, row._RlmUserName);
                    SqlServerParameterAdd(cmd, Sql.RlmDateTimeParam, SqlDbType.DateTime, row._RlmDateTime);
                    SqlServerParameterAdd(cmd, Sql.LogicalViewFolderIdParam, SqlDbType.Int, row.LogicalViewFolderId);

                    // ExecuteScalar runs the update and its result is discarded. No row count is
                    // checked, so an id that matches no row goes unreported.
                    cmd.ExecuteScalar();
                }
            }
            catch (SqlException e)
            {
                // As for the insert, SqlException is rethrown as a plain Exception carrying its
                // text, while DuplicateTitleException passes through untouched.
                throw new Exception(e.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Sends the changed folder to the web service as a one-row DataSet built from a detached
        /// schema copy, as the remote add does. The row's id is kept as is so the service can find
        /// the record.
        /// </summary>
        private void LogicalViewFolderUpdateRemote(DataStore.LogicalViewFolderRow row)
        {
            // The copy is built before the try, so an error while cloning is not translated and
            // reaches the caller as is.
            var dt = _dataStore.LogicalViewFolder.Clone() as DataStore.LogicalViewFolderDataTable;

            var clone = dt.NewLogicalViewFolderRow();
            clone.ItemArray = row.ItemArray;
            dt.Rows.Add(clone);
            try
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                _clientWebService.LogicalViewFolderUpdate(ds);
            }
            catch (Exception e)
            {
                // The service reports a title clash only through its message text, so the message
                // is matched against either of two Sql constants. Anything else is rethrown.
                if (e.Message.Contains(Sql.DuplicateLogicalViewFolderTitleConstraintKey) || e.Message.Contains(Sql.DuplicateLogicalViewFolderTitleConstraintKeyMessage))
                {
                    throw new DuplicateTitleException();
                }
                else { throw e; }
            }
        }

        /// <summary>
        /// Deletes a logical-view folder by id through the active backend, then calls
        /// LastActivityUpdateLogicalViewFolder if no exception was thrown.
        /// </summary>
        public void LogicalViewFolderDelete(int viewFolderId)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalViewFolderDeleteSqlite(viewFolderId);
                    break;
                case DatabaseType.SqlServer:
                    LogicalViewFolderDeleteSqlServer(viewFolderId);
                    break;
                case DatabaseType.Remote:
                    LogicalViewFolderDeleteRemote(viewFolderId);
                    break;
            }

            LastActivityUpdateLogicalViewFolder();
        }

        /// <summary>
        /// Runs Sql.LogicalViewFolderDeleteSqlite with the id bound to Sql.ViewFolderIdParam;
        /// ExecuteNonQuery's row count is not used, so deleting a missing id is silent.
        /// </summary>
        private void LogicalViewFolderDeleteSqlite(int viewFolderId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = conn.CreateCommand();

                cmd.CommandText = Sql.LogicalViewFolderDeleteSqlite;
                cmd.Parameters.Add(new SQLiteParameter(Sql.ViewFolderIdParam));
                cmd.Parameters[Sql.ViewFolderIdParam].Value = viewFolderId;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// SQL Server delete through ExecuteScalar with its result ignored. Database errors become
        /// a plain Exception carrying the SqlException text.
        /// </summary>
        private void LogicalViewFolderDeleteSqlServer(int viewFolderId)
        {
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                var cmd = new SqlCommand(Sql.LogicalViewFolderDeleteSqlServer, conn);

                SqlServerParameterAdd(cmd, Sql.ViewFolderIdParam, SqlDbType.Int, viewFolderId);

                cmd.ExecuteScalar();
            }
            catch (SqlException e)
            {
                throw new Exception(e.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// The remote backend forwards the id to the web service unchanged.
        /// </summary>
        private void LogicalViewFolderDeleteRemote(int viewFolderId)
        {
            _clientWebService.LogicalViewFolderDelete(viewFolderId);
        }
        #endregion
        #region MapFolder
        /// <summary>
        /// Loads all map folders from the active backend, following the same pattern as
        /// LogicalViewFoldersPopulate: a non-null result goes to MergeUsingIgnoreSchema and is
        /// returned, and an unmatched DatabaseType gives null.
        /// </summary>
        public DataSet MapFoldersPopulate()
        {
            var returnValue = default(DataSet);
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    returnValue = MapFoldersPopulateSqlite();
                    if (returnValue != null)
                    {
                        MergeUsingIgnoreSchema(returnValue);
                    }
                    break;
                case DatabaseType.SqlServer:
                    returnValue = MapFoldersPopulateSqlServer();
                    if (returnValue != null)
                    {
                        MergeUsingIgnoreSchema(returnValue);
                    }
                    break;
                case DatabaseType.Remote:
                    returnValue = MapFoldersPopulateRemote();
                    if (returnValue != null)
                    {
                        MergeUsingIgnoreSchema(returnValue);
                    }
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Runs Sql.MapFoldersPopulateSqlite and names the folder table after the store's MapFolder
        /// table so the result lines up with it when merged.
        /// </summary>
        private DataSet MapFoldersPopulateSqlite()
        {
            var returnValue = default(DataSet);

            var conn = default(SQLiteConnection);
            var cmd = default(SQLiteCommand);

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);

                cmd.CommandText = Sql.MapFoldersPopulateSqlite;

                var dataTableNames = new String[] { Sql.TableColumnNameAll, _dataStore.MapFolder.TableName };

                returnValue = SqliteDataSetGet(cmd, dataTableNames);
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }

            return returnValue;
        }

        /// <summary>
        /// SQL Server version of the map-folder loader, using the same table names as the SQLite
        /// one.
        /// </summary>
        private DataSet MapFoldersPopulateSqlServer()
        {
            var returnValue = default(DataSet);

            var conn = default(SqlConnection);

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                var cmd = new SqlCommand();
                cmd.Connection = conn;

                cmd.CommandText = Sql.MapFoldersPopulateSqlServer;
                var dataTableNames = new String[] { Sql.TableColumnNameAll, _dataStore.MapFolder.TableName };

                returnValue = SqlServerDataSetGet(cmd, dataTableNames);
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }

            return returnValue;
        }

        /// <summary>
        /// The web service returns the map-folder DataSet directly; merging happens in
        /// MapFoldersPopulate.
        /// </summary>
        private DataSet MapFoldersPopulateRemote()
        {
            return _clientWebService.MapFoldersPopulate();
        }

        /// <summary>
        /// Inserts a map folder through the active backend and returns the new id, also stored in
        /// row.MapFolderId. The result is 0 when no id comes back, and LastActivityUpdateMapFolder
        /// runs only if no exception was thrown.
        /// </summary>
        public int MapFolderAdd(DataStore.MapFolderRow row)
        {
            var returnValue = 0;

            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    returnValue = MapFolderAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    returnValue = MapFolderAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    returnValue = MapFolderAddRemote(row);
                    break;
            }

            LastActivityUpdateMapFolder();

            return returnValue;
        }
        /// <summary>
        /// Returns true when another MapFolder has the same title under the same parent.
        /// </summary>
        private bool IsDuplicateMapFolderTitle(SQLiteConnection conn, DataStore.MapFolderRow row)
        {
            int? parentId = null;
            if (!row.IsParentFolderIdNull())
                parentId = row.ParentFolderId;

            // Same lifted comparison as the logical-view check: -2 is reported as a duplicate with
            // no query, while null, -1 and higher go on to the query.
            if (parentId < -1)
                return true;

            using (var cmd = SqliteCommandCreate(conn))
            {
                cmd.CommandText = Sql.MapFolderNameAvailableSqlite;
                cmd.Parameters.Add(new SQLiteParameter(Sql.TitleParam));
                cmd.Parameters[Sql.TitleParam].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter(Sql.MapFolderParentFolderParam));
                cmd.Parameters[Sql.MapFolderParentFolderParam].Value = parentId;
                // Any value from the name-available query, meaning at least one row came back,
                // counts as a clash; null means no row matched.
                var value = cmd.ExecuteScalar();
                if (value != null)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// SQLite insert for map folders: binds title, parent and _RlmUserName, and treats the
        /// single returned value as the new MapFolderId. If nothing is returned, 0 is the result
        /// and the row is left unchanged.
        /// </summary>
        private int MapFolderAddSqlite(DataStore.MapFolderRow row)
        {
            var returnValue = default(int);
            var conn = default(SQLiteConnection);
            var cmd = default(SQLiteCommand);

            int? parentId = null;
            if (!row.IsParentFolderIdNull())
                parentId = row.ParentFolderId;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);

                cmd.CommandText = Sql.MapFolderInsertSqlite;
                cmd.Parameters.Add(new SQLiteParameter(Sql.TitleParam));
                cmd.Parameters[Sql.TitleParam].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter(Sql.MapFolderParentFolderParam));
                cmd.Parameters[Sql.MapFolderParentFolderParam].Value = parentId;
                cmd.Parameters.Add(new SQLiteParameter(Sql.RlmUserNameParam));
                cmd.Parameters[Sql.RlmUserNameParam].Value = row._RlmUserName;

                var value = cmd.ExecuteScalar();

                if (value != null)
                {
                    returnValue = Convert.ToInt32(value);
                    row.MapFolderId = returnValue;
                }
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }

            return returnValue;
        }

        /// <summary>
        /// SQL Server insert for map folders: refuses parents below -1, runs
        /// Sql.MapFolderNameAvailable, and only on a null result runs Sql.MapFolderInsertSqlServer
        /// on the same connection, with _RlmDateTime included.
        /// </summary>
        private int MapFolderAddSqlServer(DataStore.MapFolderRow row)
        {
            var returnValue = default(int);

            var conn = default(SqlConnection);

            int? parentId = null;
            if (!row.IsParentFolderIdNull())
                parentId = row.ParentFolderId;
            try
            {

                if (parentId < -1)
                {
                    throw new DuplicateTitleException();
                }
                conn = SqlServerConnectionOpen(ConnectionString);

                var cmd =
                    new SqlCommand(Sql.MapFolderNameAvailable, conn);

                SqlServerParameterAdd(cmd, Sql.TitleParam, SqlDbType.NVarChar, row.Title);
                // A null parent is sent as DBNull here, as the insert below does.
                SqlServerParameterAdd(cmd, Sql.MapFolderParentFolderParam, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);

                var value = cmd.ExecuteScalar();

                // DuplicateTitleException is not a SqlException, so it escapes the catch below and
                // reaches the caller with its own type.
                if (value != null)
                {
                    throw new DuplicateTitleException();
                }
                else
                {
                    cmd.Dispose();
                    cmd = new SqlCommand(Sql.MapFolderInsertSqlServer, conn);


                    SqlServerParameterAdd(cmd, Sql.TitleParam, SqlDbType.NVarChar, row.Title);
                    SqlServerParameterAdd(cmd, Sql.MapFolderParentFolderParam, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);
                    SqlServerParameterAdd(cmd, Sql.RlmUserNameParam, SqlDbType.NVarChar, row._RlmUserName);
                    SqlServerParameterAdd(cmd, Sql.RlmDateTimeParam, SqlDbType.DateTime, row._RlmDateTime);

                    // The new id comes back as the insert's single value and is written into
                    // row.MapFolderId.
                    value = (int)cmd.ExecuteScalar();

                    if (value != null)
                    {
                        returnValue = Convert.ToInt32(value);
                        row.MapFolderId = returnValue;
                    }
                }

                return returnValue;
            }
            catch (SqlException e)
            {
                // SQL Server failures are wrapped in a plain Exception whose message is the
                // SqlException text.
                throw new Exception(e.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Mirrors LogicalViewFolderAddRemote: resets the id to 0, copies the values into a row of
        /// a detached schema copy, sends it as a one-row DataSet, and stores the returned id. Any
        /// exception becomes DuplicateTitleException.
        /// </summary>
        private int MapFolderAddRemote(DataStore.MapFolderRow row)
        {
            try
            {
                var dt = _dataStore.MapFolder.Clone() as DataStore.MapFolderDataTable;
                row.MapFolderId = 0; //new record

                var clone = dt.NewMapFolderRow();
                clone.ItemArray = row.ItemArray;
                dt.Rows.Add(clone);

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                row.MapFolderId = _clientWebService.MapFolderAdd(ds);
            }
            catch (Exception)
            {
                throw new DuplicateTitleException();
            }
            return row.MapFolderId;
        }

        /// <summary>
        /// Saves a changed map folder through the active backend, then calls
        /// LastActivityUpdateMapFolder if the backend did not throw.
        /// </summary>
        public void MapFolderUpdate(DataStore.MapFolderRow row)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    MapFolderUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    MapFolderUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    MapFolderUpdateRemote(row);
                    break;
            }

            LastActivityUpdateMapFolder();
        }

        /// <summary>
        /// SQLite update for map folders: a title check on the same connection first, then parent,
        /// title and _RlmUserName are written for row.MapFolderId.
        /// </summary>
        private void MapFolderUpdateSqlite(DataStore.MapFolderRow row)
        {
            var conn = default(SQLiteConnection);
            var cmd = default(SQLiteCommand);

            int? parentId = null;
            if (!row.IsParentFolderIdNull())
                parentId = row.ParentFolderId;

            try
            {
                conn = SqliteConnectionOpen();
                // The clash test matches on title and parent only, so any row returned for that
                // pair stops the update before it runs.
                if (IsDuplicateMapFolderTitle(conn, row))
                {
                    throw new DuplicateTitleException();
                }
                else
                {
                    cmd = SqliteCommandCreate(conn);

                    cmd.CommandText = Sql.MapFolderUpdateSqlite;
                    cmd.Parameters.Add(new SQLiteParameter(Sql.MapFolderParentFolderParam));
                    cmd.Parameters[Sql.MapFolderParentFolderParam].Value = parentId;
                    cmd.Parameters.Add(new SQLiteParameter(Sql.TitleParam));
                    cmd.Parameters[Sql.TitleParam].Value = row.Title;
                    cmd.Parameters.Add(new SQLiteParameter(Sql.RlmUserNameParam));
                    cmd.Parameters[Sql.RlmUserNameParam].Value = row._RlmUserName;
                    cmd.Parameters.Add(new SQLiteParameter(Sql.MapFolderIdParam));
                    cmd.Parameters[Sql.MapFolderIdParam].Value = row.MapFolderId;

                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// SQL Server update for map folders: the name-available query runs first, and the update,
        /// including _RlmDateTime, runs only on a null result. The connection is closed in finally
        /// whether the update succeeds or throws.
        /// </summary>
        private void MapFolderUpdateSqlServer(DataStore.MapFolderRow row)
        {
            var conn = default(SqlConnection);

            int? parentId = null;
            if (!row.IsParentFolderIdNull())
                parentId = row.ParentFolderId;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                var cmd =
                    new SqlCommand(Sql.MapFolderNameAvailable, conn);

                SqlServerParameterAdd(cmd, Sql.TitleParam, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, Sql.MapFolderParentFolderParam, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);

                var value = cmd.ExecuteScalar();

                if (value != null)
                {
                    throw new DuplicateTitleException();
                }
                else
                {
                    cmd.Dispose();
                    cmd = new SqlCommand(Sql.MapFolderUpdateSqlServer, conn);

                    SqlServerParameterAdd(cmd, Sql.MapFolderParentFolderParam, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);
                    SqlServerParameterAdd(cmd, Sql.TitleParam, SqlDbType.NVarChar, row.Title);
                    SqlServerParameterAdd(cmd, Sql.RlmUserNameParam, SqlDbType.NVarChar, row._RlmUserName);
                    SqlServerParameterAdd(cmd, Sql.RlmDateTimeParam, SqlDbType.DateTime, row._RlmDateTime);
                    SqlServerParameterAdd(cmd, Sql.MapFolderIdParam, SqlDbType.Int, row.MapFolderId);

                    // The update's scalar result is discarded; no affected-row count is checked.
                    cmd.ExecuteScalar();
                }
            }
            catch (SqlException e)
            {
                throw new Exception(e.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Sends the changed map folder to the web service as a one-row DataSet built from a
        /// detached copy of the store's MapFolder schema.
        /// </summary>
        private void MapFolderUpdateRemote(DataStore.MapFolderRow row)
        {
            var dt = _dataStore.MapFolder.Clone() as DataStore.MapFolderDataTable;

            var clone = dt.NewMapFolderRow();
            clone.ItemArray = row.ItemArray;
            dt.Rows.Add(clone);
            try
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                _clientWebService.MapFolderUpdate(ds);
            }
            catch (Exception e)
            {
                // The service's message text is checked for either map-folder title constraint
                // string to recognise a clash; other failures are rethrown.
                if (e.Message.Contains(Sql.DuplicateMapFolderTitleConstraintKey) || e.Message.Contains(Sql.DuplicateMapFolderTitleConstraintKeyMessage))
                {
                    throw new DuplicateTitleException();
                }
                else { throw e; }
            }
        }

        /// <summary>
        /// Deletes a map folder. On the local backends the permission rows for the same id are
        /// deleted afterwards through UserPermisionDelete*. On the remote backend only the service
        /// call is made.
        /// </summary>
        public void MapFolderDelete(int mapFolderId)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    MapFolderDeleteSqlite(mapFolderId);
                    // Runs on its own connection after the folder delete has finished, so if this
                    // step throws, the folder is already gone and LastActivityUpdateMapFolder is
                    // not called.
                    UserPermisionDeleteSqlite(mapFolderId);
                    break;
                case DatabaseType.SqlServer:
                    MapFolderDeleteSqlServer(mapFolderId);
                    UserPermisionDeleteSqlServer(mapFolderId);
                    break;
                case DatabaseType.Remote:
                    // No separate permission delete is made here; whatever the service does with
                    // permissions stays on its side.
                    MapFolderDeleteRemote(mapFolderId);
                    break;
            }

            LastActivityUpdateMapFolder();
        }

        /// <summary>
        /// Runs Sql.MapFolderDeleteSqlite with the id bound to Sql.MapFolderIdParam. The
        /// affected-row count is not checked, so a missing id is silent.
        /// </summary>
        private void MapFolderDeleteSqlite(int mapFolderId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = conn.CreateCommand();

                cmd.CommandText = Sql.MapFolderDeleteSqlite;
                cmd.Parameters.Add(new SQLiteParameter(Sql.MapFolderIdParam));
                cmd.Parameters[Sql.MapFolderIdParam].Value = mapFolderId;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// SQL Server map-folder delete through ExecuteScalar with the result ignored. SqlException
        /// is rethrown as a plain Exception.
        /// </summary>
        private void MapFolderDeleteSqlServer(int mapFolderId)
        {
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                var cmd = new SqlCommand(Sql.MapFolderDeleteSqlServer, conn);

                SqlServerParameterAdd(cmd, Sql.MapFolderIdParam, SqlDbType.Int, mapFolderId);

                cmd.ExecuteScalar();
            }
            catch (SqlException e)
            {
                throw new Exception(e.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// The remote backend passes the id straight to the web service.
        /// </summary>
        private void MapFolderDeleteRemote(int mapFolderId)
        {
            _clientWebService.MapFolderDelete(mapFolderId);
        }
        #endregion
        #region Map

        /// <summary>
        /// Loads maps for userId from the active backend. As with the folder loaders, a non-null
        /// DataSet is handed to MergeUsingIgnoreSchema and returned, and an unmatched DatabaseType
        /// yields null.
        /// </summary>
        public DataSet MapsPopulate(int userId)
        {
            var returnValue = default(DataSet);
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    returnValue = MapsPopulateSqlite(userId);
                    if (returnValue != null)
                    {
                        MergeUsingIgnoreSchema(returnValue);
                    }
                    break;
                case DatabaseType.SqlServer:
                    returnValue = MapsPopulateSqlServer(userId);
                    if (returnValue != null)
                    {
                        MergeUsingIgnoreSchema(returnValue);
                    }
                    break;
                case DatabaseType.Remote:
                    returnValue = MapsPopulateRemote(userId);
                    if (returnValue != null)
                    {
                        MergeUsingIgnoreSchema(returnValue);
                    }
                    break;
            }

            return returnValue;
        }

        #endregion

        #endregion
    }
}
