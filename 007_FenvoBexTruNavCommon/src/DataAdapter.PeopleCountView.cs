/*
 * Stores and reads people-count view folders and people-count views through one of three backends
 * chosen by DatabaseType: a local SQLite database, SQL Server via ConnectionString, or the remote
 * _clientWebService. Each public method switches on DatabaseType and hands the typed DataStore row
 * or id to a backend-specific private method, and most writes then record activity through a
 * LastActivityUpdate call. The local methods open a connection, bind named parameters from the
 * row's columns, run a query taken from Sql, and close the connection in finally. Remote methods
 * copy the row into a clone of the matching _dataStore table and send it inside a DataSet. New ids
 * returned by a store are written back onto the caller's row, and fetched view DataSets can be
 * merged into _dataStore.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
namespace FenvoBex.TruNav.Common {

    /// <summary>
    /// Class representing a data adapter that provides an abstraction layer to the underlying
    /// data storage mechanism that is utilized by the application.
    /// </summary>
    public partial class DataAdapter {
        #region SQL IMPLEMENTATIONS
        /// <summary>
        /// Checks that no folder with the same title already sits under the same parent, then
        /// inserts the folder and returns the id produced by the insert query, also storing it in
        /// row.PeopleCountViewFolderId. Both commands share one connection, which is closed in
        /// finally whether the insert succeeded or not.
        /// </summary>
        private int PeopleCountViewFolderAddSqlServer(DataStore.PeopleCountViewFolderRow row) {
            int returnValue = 0;
            SqlConnection connection = null;
            // parentId is null for a top-level folder; that null later becomes DBNull in both
            // commands, so the queries receive SQL NULL rather than a missing value.
            int? parentId = row.IsParentFolderIdNull() ? null : (int?)row.ParentFolderId;
            try {
                // A lifted comparison with null yields false, so only a real parent id of -2 or
                // lower is rejected here, before any connection is opened; -1, 0 and positive ids
                // go on to the database.
                if (parentId < -1)
                    throw new DuplicateTitleException();
                connection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = new SqlCommand(Sql.PeopleCountViewFolderCheckTitleQuery, connection);
                SqlServerParameterAdd(cmd, Sql.TitleParameter, SqlDbType.NVarChar, row.Title);
                // Both halves of the condition are true exactly when the row has no parent, so the
                // expression reduces to DBNull for top-level folders and to the parent id
                // otherwise.
                SqlServerParameterAdd(cmd, Sql.ParentFolderIdParameter, SqlDbType.Int, row.IsParentFolderIdNull() && !parentId.HasValue ? System.Convert.DBNull : parentId);
                // ExecuteScalar gives null only when the check query returns no row; any row at
                // all, even one whose first column is DBNull, counts as a clash and aborts before
                // the insert.
                object result = cmd.ExecuteScalar();
                if (result != null)
                    throw new DuplicateTitleException();
                // The check command is disposed before the variable is reused for the insert, so
                // only one command is live on the connection at a time.
                cmd.Dispose();
                cmd = new SqlCommand(Sql.PeopleCountViewFolderAddQuery, connection);
                SqlServerParameterAdd(cmd, Sql.TitleParameter, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, Sql.ParentFolderIdParameter, SqlDbType.Int, row.IsParentFolderIdNull() && !parentId.HasValue ? System.Convert.DBNull : parentId);
                SqlServerParameterAdd(cmd, Sql.RlmUserNameParameter, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(cmd, Sql.RlmDateTimeParameter, SqlDbType.DateTime, row._RlmDateTime);
                // The insert's scalar is unboxed directly as an int and then written back onto the
                // row, so the caller's in-memory copy carries the database key.
                result = (int)cmd.ExecuteScalar();
                if (result != null) {
                    returnValue = Convert.ToInt32(result);
                    row.PeopleCountViewFolderId = returnValue;
                }
                return returnValue;
            } catch (SqlException ex) {

                // Only SqlException is rewrapped, as a plain Exception whose message is the full
                // exception text; DuplicateTitleException and every other exception reach the
                // caller unchanged.
                throw new Exception(ex.ToString());

            } finally {
                // Runs on every path, including the early DuplicateTitleException thrown before a
                // connection is opened, when connection is still null.
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Sends a new folder to the web service and returns the id it assigns. The caller's row id
        /// is set to 0 before its values are copied, so the outgoing row carries 0 as its key; if
        /// the call fails the row keeps 0. Any exception, whatever its cause, is reported to the
        /// caller as DuplicateTitleException.
        /// </summary>
        private int PeopleCountViewFolderAddRemote(DataStore.PeopleCountViewFolderRow row) {
            try {
                // Clone copies only the table's schema, giving an empty typed table with the same
                // columns.
                DataStore.PeopleCountViewFolderDataTable peopleCountViewFolderTable = (DataStore.PeopleCountViewFolderDataTable)_dataStore.PeopleCountViewFolder.Clone();
                row.PeopleCountViewFolderId = 0; // reset the pk field
                DataStore.PeopleCountViewFolderRow newRow = peopleCountViewFolderTable.NewPeopleCountViewFolderRow();
                // ItemArray copies values by column position, which lines up because newRow comes
                // from a clone of the same typed table.
                newRow.ItemArray = row.ItemArray;
                peopleCountViewFolderTable.Rows.Add(newRow);
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(peopleCountViewFolderTable);
                // The service receives a DataSet holding just this one row; its return value
                // replaces the zeroed key.
                row.PeopleCountViewFolderId = _clientWebService.PeopleCountViewFolderAdd(dataSet);
            } catch (Exception) {
                throw new DuplicateTitleException();
            }
            return row.PeopleCountViewFolderId;
        }

        //
        // PeopleCountViewFolder Row Update Methods
        //
        /// <summary>
        /// Updates a People Count View Folder row contents.
        /// </summary>
        public void PeopleCountViewFolderUpdate(DataStore.PeopleCountViewFolderRow row) {
            // A DatabaseType outside these three cases performs no write, yet the activity update
            // below still runs.
            switch (DatabaseType) {
                case DatabaseType.SqLite:
                    PeopleCountViewFolderUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    PeopleCountViewFolderUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    PeopleCountViewFolderUpdateRemote(row);
                    break;
            }
            // Reached only after the backend call returns; if the update throws, no activity is
            // recorded.
            LastActivityUpdatePeopleCountViewFolder();
        }

        /// <summary>
        /// Updates the PeopleCountViewFolder row and its corresponding DataStore.PeopleCountViewFolder value.
        /// </summary>
        private void PeopleCountViewFolderUpdateSqlite(DataStore.PeopleCountViewFolderRow row) {
            // The duplicate-title check and the update run on the same connection, check first, so
            // a clashing title leaves the stored folder untouched. SQLite exceptions are not
            // wrapped and reach the caller as thrown. This update binds the user name but no
            // timestamp parameter.
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            // Stays null when the row has no parent folder, so the top-level case is bound as a
            // null value.
            int? parentFolderId = null;
            if (!row.IsParentFolderIdNull())
                parentFolderId = row.ParentFolderId;
            try {
                connection = SqliteConnectionOpen();
                if (IsDuplicatePeopleCountViewFolderTitle(connection, row))
                    throw new DuplicateTitleException();
                command = SqliteCommandCreate(connection);
                command.CommandText = Sql.PeopleCountViewFolderUpdateQuery;
                command.Parameters.Add(new SQLiteParameter(Sql.ParentFolderIdParameter));
                command.Parameters[Sql.ParentFolderIdParameter].Value = parentFolderId;
                command.Parameters.Add(new SQLiteParameter(Sql.TitleParameter));
                command.Parameters[Sql.TitleParameter].Value = row.Title;
                command.Parameters.Add(new SQLiteParameter(Sql.RlmUserNameParameter));
                command.Parameters[Sql.RlmUserNameParameter].Value = row._RlmUserName;
                command.Parameters.Add(new SQLiteParameter(Sql.PeopleCountViewFolderIdParameter));
                command.Parameters[Sql.PeopleCountViewFolderIdParameter].Value = row.PeopleCountViewFolderId;
                command.ExecuteNonQuery();
            } finally {
                // Both releases run even when the duplicate check throws, in which case command is
                // still null.
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// Updates the PeopleCountViewFolder row and its corresponding DataStore.PeopleCountViewFolder value.
        /// </summary>
        private void PeopleCountViewFolderUpdateSqlServer(DataStore.PeopleCountViewFolderRow row) {
            // Follows the SQL Server add path: the title check runs first with the row's title and
            // parent, and any returned row aborts with DuplicateTitleException before the update
            // command is built. The update uses its own SQL Server query text and also binds
            // _RlmDateTime and the folder id that selects the row.
            SqlConnection connection = null;
            int? parentFolderId = row.IsParentFolderIdNull() ? null : (int?)row.ParentFolderId;
            try {
                connection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = new SqlCommand(Sql.PeopleCountViewFolderCheckTitleQuery, connection);
                SqlServerParameterAdd(cmd, Sql.TitleParameter, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, Sql.ParentFolderIdParameter, SqlDbType.Int, row.IsParentFolderIdNull() && !parentFolderId.HasValue ? System.Convert.DBNull : parentFolderId);
                object result = cmd.ExecuteScalar();
                if (result != null)
                    throw new DuplicateTitleException();
                cmd.Dispose();
                cmd = new SqlCommand(Sql.PeopleCountViewFolderUpdateSqlServerQuery, connection);
                SqlServerParameterAdd(cmd, Sql.ParentFolderIdParameter, SqlDbType.Int, row.IsParentFolderIdNull() && !parentFolderId.HasValue ? System.Convert.DBNull : parentFolderId);
                SqlServerParameterAdd(cmd, Sql.TitleParameter, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, Sql.RlmUserNameParameter, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(cmd, Sql.RlmDateTimeParameter, SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(cmd, Sql.PeopleCountViewFolderIdParameter, SqlDbType.Int, row.PeopleCountViewFolderId);
                // The scalar result is not read afterwards; the command is run only for its effect
                // on the stored row.
                result = cmd.ExecuteScalar();
            } catch (SqlException ex) {

                throw new Exception(ex.ToString());

            } finally {
                SqlServerConnectionClose(connection);
            }
        }
        /// <summary>
        /// The row is copied into a cloned, empty typed table outside the try, so a failure while
        /// copying propagates as is; only errors from the service call are inspected.
        /// </summary>
        private void PeopleCountViewFolderUpdateRemote(DataStore.PeopleCountViewFolderRow row) {
            DataStore.PeopleCountViewFolderDataTable peopleCountViewFolderTable = (DataStore.PeopleCountViewFolderDataTable)_dataStore.PeopleCountViewFolder.Clone();
            DataStore.PeopleCountViewFolderRow newRow = peopleCountViewFolderTable.NewPeopleCountViewFolderRow();
            newRow.ItemArray = row.ItemArray;
            peopleCountViewFolderTable.Rows.Add(newRow);
            try {
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(peopleCountViewFolderTable);
                _clientWebService.PeopleCountViewFolderUpdate(dataSet);
            } catch (Exception ex) {
                // A service failure is recognised as a title clash only by its message text
                // containing one of the two constraint markers from Sql; every other exception is
                // rethrown.
                if (ex.Message.Contains(Sql.DuplicateItemConstraint) || ex.Message.Contains(Sql.UniqueConstraintViolation))
                    throw new DuplicateTitleException();
                throw ex;
            }
        }

        //
        // PeopleCountViewFolder Record Deletion Methods
        //

        /// <summary>
        /// Deletes a People Count View Folder for the specified database connection type.
        /// </summary>
        /// <param name="viewFolderId"></param>
        public void PeopleCountViewFolderDelete(int viewFolderId) {
            // Same dispatch pattern as the update: an unmatched DatabaseType deletes nothing, but
            // the folder activity is still marked.
            switch (DatabaseType) {
                case DatabaseType.SqLite:
                    PeopleCountViewFolderDeleteSqlite(viewFolderId);
                    break;
                case DatabaseType.SqlServer:
                    PeopleCountViewFolderDeleteSqlServer(viewFolderId);
                    break;
                case DatabaseType.Remote:
                    PeopleCountViewFolderDeleteRemote(viewFolderId);
                    break;
            }
            LastActivityUpdatePeopleCountViewFolder();
        }

        /// <summary>
        /// Deletes a People Count View Folder (People Counter folder) for the Sqlite3 storage type.
        /// </summary>
        private void PeopleCountViewFolderDeleteSqlite(int viewFolderId) {
            // Binds the folder id under ViewFolderIdParameter, the same name the SQL Server delete
            // uses, since both backends run the shared PeopleCountViewFolderDeleteQuery text. The
            // command comes from connection.CreateCommand and is disposed in finally.
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try {
                connection = SqliteConnectionOpen();
                command = connection.CreateCommand();
                command.CommandText = Sql.PeopleCountViewFolderDeleteQuery;
                command.Parameters.Add(new SQLiteParameter(Sql.ViewFolderIdParameter));
                command.Parameters[Sql.ViewFolderIdParameter].Value = viewFolderId;
                command.ExecuteNonQuery();
            } finally {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// Deletes a People Count View Folder for the SqlServer storage type.
        /// </summary>
        private void PeopleCountViewFolderDeleteSqlServer(int viewFolderId) {
            SqlConnection connection = null;
            try {
                connection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = new SqlCommand(Sql.PeopleCountViewFolderDeleteQuery, connection);
                SqlServerParameterAdd(cmd, Sql.ViewFolderIdParameter, SqlDbType.Int, viewFolderId);
                // The scalar is not used; only the delete's effect matters. SqlException is
                // rewrapped as in the other SQL Server writes.
                object result = cmd.ExecuteScalar();
            } catch (SqlException ex) {

                throw new Exception(ex.ToString());

            } finally {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Passes the id straight to the service; exceptions from the call are neither caught nor
        /// translated here.
        /// </summary>
        private void PeopleCountViewFolderDeleteRemote(int viewFolderId) {
            _clientWebService.PeopleCountViewFolderDelete(viewFolderId);
        }

        //
        // PeopleCountViewFolder DataSet Retrieval Methods
        //
        /// <summary>
        /// Returns the People Count View Folders.
        /// </summary>
        public DataSet GetPeopleCountViewFolders() {
            // Only the two local backends are handled, so for Remote, or any other DatabaseType,
            // null is returned. Unlike PeopleCountViewPopulate, the result is handed back without
            // being merged into _dataStore.
            DataSet dataSet = null;
            switch (DatabaseType) {
                case DatabaseType.SqLite:
                    dataSet = GetPeopleCountViewFolderByIdSqlite();
                    break;
                case DatabaseType.SqlServer:
                    dataSet = GetPeopleCountViewFolderByIdSqlServer();
                    break;
            }
            return dataSet;
        }

        /// <summary>
        /// Returns a DataSet containing the People Count View Folders for stored SQLITE databases.
        /// </summary>
        private DataSet GetPeopleCountViewFolderByIdSqlite() {
            // No parameter is bound; the whole result of PeopleCountViewFolderGetAllQuery is
            // returned as a DataSet.
            DataSet dataSet = null;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                command.CommandText = Sql.PeopleCountViewFolderGetAllQuery;
                // The pair of names goes to SqliteDataSetGet with the query; the second comes from
                // the typed _dataStore table rather than a literal, so it follows whatever that
                // table is named.
                string[] tables = { Sql.DefaultTableName, _dataStore.PeopleCountViewFolder.TableName };
                dataSet = SqliteDataSetGet(command, tables);
            } finally {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
            return dataSet;
        }

        /// <summary>
        /// Returns a DataSet containing the People Count View Folders for stored SQLSERVER databases.
        /// </summary>
        private DataSet GetPeopleCountViewFolderByIdSqlServer() {
            // Runs the same PeopleCountViewFolderGetAllQuery text as the SQLite path and passes
            // the same table-name pair to SqlServerDataSetGet.
            DataSet dataSet = null;
            SqlConnection connection = null;
            try {
                connection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = Sql.PeopleCountViewFolderGetAllQuery;
                string[] tables = { Sql.DefaultTableName, _dataStore.PeopleCountViewFolder.TableName };
                dataSet = SqlServerDataSetGet(command, tables);
            } finally {
                SqlServerConnectionClose(connection);
            }
            return dataSet;
        }
        #endregion


        //
        // PeopleCountView Population and Initialization Methods
        //

        #region GET

        /// <summary>
        /// Gets a populated PeopleCountView DataSet table based upon the registered connection string and table name values.
        /// </summary>
        public DataSet PeopleCountViewPopulate() {
            // Each backend's result is merged into _dataStore through MergeUsingIgnoreSchema when
            // it is not null, and the fetched DataSet itself is also returned, so the caller gets
            // the DataSet while the shared store receives its rows. An unmatched DatabaseType
            // returns null and merges nothing.
            DataSet dataSet = null;
            switch (DatabaseType) {
                case DatabaseType.SqLite:
                    dataSet = PeopleCountViewPopulateSqlite();
                    if (dataSet != null)
                        MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.SqlServer:
                    dataSet = PeopleCountViewPopulateSqlServer();
                    if (dataSet != null)
                        MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.Remote:
                    dataSet = PeopleCountViewPopulateRemote();
                    if (dataSet != null)
                        MergeUsingIgnoreSchema(dataSet);
                    break;
            }
            return dataSet;
        }

		/// <summary>
		/// Gets a populated PeopleCountView DataSet table based upon the registered connection string and table name values.
		/// </summary>
		public DataSet PeopleCountViewCountPopulate()
		{
			// Calls the same three fetchers as PeopleCountViewPopulate but skips the merge, so
			// _dataStore is left unchanged and the caller gets a standalone DataSet. An unmatched
			// DatabaseType returns null.
			DataSet dataSet = null;
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					dataSet = PeopleCountViewPopulateSqlite();
					break;
				case DatabaseType.SqlServer:
					dataSet = PeopleCountViewPopulateSqlServer();
					break;
				case DatabaseType.Remote:
					dataSet = PeopleCountViewPopulateRemote();
					break;
			}
			return dataSet;
		}
		/// <summary>
		/// Gets a count populated PeopleCountView DataSet table based upon the registered SqLite connection and table name values.
		/// </summary>
		private DataSet PeopleCountViewPopulateSqlite() {
            DataSet dataSet = null;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                // SQLite uses PeopleCountViewGetAllQuery, while the SQL Server fetcher runs the
                // separate PeopleCountViewGetAllSqlServerQuery; both name their tables from
                // _dataStore.PeopleCountView.
                command.CommandText = Sql.PeopleCountViewGetAllQuery;
                string[] tables = { Sql.DefaultTableName, _dataStore.PeopleCountView.TableName };
                dataSet = SqliteDataSetGet(command, tables);
            } finally {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
            return dataSet;
        }

        /// <summary>
        /// Gets a count populated PeopleCountView DataSet table based upon the registered connection string of the SqlServer paradigm
        /// and table name values.
        /// </summary>
        private DataSet PeopleCountViewPopulateSqlServer() {
            DataSet dataSet = null;
            SqlConnection connection = null;
            try {
                connection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = Sql.PeopleCountViewGetAllSqlServerQuery;
                string[] tables = { Sql.DefaultTableName, _dataStore.PeopleCountView.TableName };
                dataSet = SqlServerDataSetGet(command, tables);
            } finally {
                SqlServerConnectionClose(connection);
            }
            return dataSet;
        }

        /// <summary>
        /// Gets a count populated PeopleCountView DataSet table based upon the registered web service connection string and other information.
        /// </summary>
        private DataSet PeopleCountViewPopulateRemote() {
            // The service returns a ready DataSet with no table-name pair applied here; a null
            // reply flows up to the public callers, which then skip the merge.
            DataSet dataSet = _clientWebService.PeopleCountViewPopulate();
            return dataSet;
        }

        #endregion


        //
        // PeopleCountView Row Addition Methods
        //
		#region ADD

		#region ADD ROW
		/// <summary>
		/// Adds a new People Count View row.
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		public int PeopleCountViewAdd(DataStore.PeopleCountViewRow row) {
            // Starts at 0, so an unmatched DatabaseType returns 0 without writing; the view
            // activity is marked after the backend call whenever that call does not throw.
            int peopleCountViewId = 0;
            switch (DatabaseType) {
                case DatabaseType.SqLite:
                    peopleCountViewId = PeopleCountViewAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    peopleCountViewId = PeopleCountViewAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    peopleCountViewId = PeopleCountViewAddRemote(row);
                    break;
            }
            LastActivityUpdatePeopleCountView();
            return peopleCountViewId;
        }

        /// <summary>
        /// Adds a new People Count View to the data store when operating in SqLite mode.
        /// </summary>
        private int PeopleCountViewAddSqlite(DataStore.PeopleCountViewRow row) {
            // Inserts one view with 28 named parameters taken from the row's columns, ending with
            // _RlmUserName; unlike the SQL Server insert, no _RlmDateTime is bound. Returns -1 if
            // the query yields no scalar, leaving row.PeopleCountViewId as it was.
            int returnValue = -1;
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                command.CommandText = Sql.PeopleCountViewAddQuery;
                command.Parameters.Add(new SQLiteParameter(Sql.FolderIdParameter));
                command.Parameters[Sql.FolderIdParameter].Value = row.PeopleCountViewFolderId;
                command.Parameters.Add(new SQLiteParameter(Sql.TitleParameter));
                command.Parameters[Sql.TitleParameter].Value = row.Title;
                command.Parameters.Add(new SQLiteParameter(Sql.InitialCountParameter));
                command.Parameters[Sql.InitialCountParameter].Value = row.InitialCount;
                command.Parameters.Add(new SQLiteParameter(Sql.MaxAllowedCountParameter));
                command.Parameters[Sql.MaxAllowedCountParameter].Value = row.MaxAllowedCount;
                command.Parameters.Add(new SQLiteParameter(Sql.CurrentAllowedCountParameter));
                command.Parameters[Sql.CurrentAllowedCountParameter].Value = row.CurrentAllowedCount;
                command.Parameters.Add(new SQLiteParameter(Sql.WarningCountParameter));
                command.Parameters[Sql.WarningCountParameter].Value = row.WarningCount;
                command.Parameters.Add(new SQLiteParameter(Sql.CurrentInCountParameter));
                command.Parameters[Sql.CurrentInCountParameter].Value = row.CurrentInCount;
                command.Parameters.Add(new SQLiteParameter(Sql.DisabledParameter));
                command.Parameters[Sql.DisabledParameter].Value = row.Disabled;
                command.Parameters.Add(new SQLiteParameter(Sql.WebPageDisplayEnabledParameter));
                command.Parameters[Sql.WebPageDisplayEnabledParameter].Value = row.WebPageDisplayEnabled;
                command.Parameters.Add(new SQLiteParameter(Sql.AudibleWarningEnabledParameter));
                command.Parameters[Sql.AudibleWarningEnabledParameter].Value = row.AudibleWarningEnabled;
                command.Parameters.Add(new SQLiteParameter(Sql.EventMonitorOnWarningEnabledParameter));
                command.Parameters[Sql.EventMonitorOnWarningEnabledParameter].Value = row.EventMonitorOnWarningEnabled;
                command.Parameters.Add(new SQLiteParameter(Sql.EventMonitorOnThresholEnabledParameter));
                command.Parameters[Sql.EventMonitorOnThresholEnabledParameter].Value = row.EventMonitorOnThresholEnabled;
                command.Parameters.Add(new SQLiteParameter(Sql.ResetCountEnabledParameter));
                command.Parameters[Sql.ResetCountEnabledParameter].Value = row.ResetCountEnabled;
                command.Parameters.Add(new SQLiteParameter(Sql.ResetTimeParameter));
                command.Parameters[Sql.ResetTimeParameter].Value = row.ResetTime;
                command.Parameters.Add(new SQLiteParameter(Sql.EmailEnabledParameter));
                command.Parameters[Sql.EmailEnabledParameter].Value = row.EmailEnabled;
                command.Parameters.Add(new SQLiteParameter(Sql.EmailIdsParameter));
                command.Parameters[Sql.EmailIdsParameter].Value = row.EmailIds;
                command.Parameters.Add(new SQLiteParameter(Sql.ShowGroupNameEnabledParameter));
                command.Parameters[Sql.ShowGroupNameEnabledParameter].Value = row.ShowGroupNameEnabled;
                command.Parameters.Add(new SQLiteParameter(Sql.ShowCountEnabledParameter));
                command.Parameters[Sql.ShowCountEnabledParameter].Value = row.ShowCountEnabled;
                command.Parameters.Add(new SQLiteParameter(Sql.GraphViewEnabledParameter));
                command.Parameters[Sql.GraphViewEnabledParameter].Value = row.GraphViewEnabled;
                command.Parameters.Add(new SQLiteParameter(Sql.TextViewEnabledParameter));
                command.Parameters[Sql.TextViewEnabledParameter].Value = row.TextViewEnabled;
                command.Parameters.Add(new SQLiteParameter(Sql.ShowLogoEnabledParameter));
                command.Parameters[Sql.ShowLogoEnabledParameter].Value = row.ShowLogoEnabled;
                command.Parameters.Add(new SQLiteParameter(Sql.CustomLogoParameter));
                command.Parameters[Sql.CustomLogoParameter].Value = row.CustomLogo;
                command.Parameters.Add(new SQLiteParameter(Sql.HeaderTextParameter));
                command.Parameters[Sql.HeaderTextParameter].Value = row.HeaderText;
                command.Parameters.Add(new SQLiteParameter(Sql.NoteMessageParameter));
                command.Parameters[Sql.NoteMessageParameter].Value = row.NoteMessage;
                command.Parameters.Add(new SQLiteParameter(Sql.NoteWarningParameter));
                command.Parameters[Sql.NoteWarningParameter].Value = row.NoteWarning;
                command.Parameters.Add(new SQLiteParameter(Sql.NoteThresholdParameter));
                command.Parameters[Sql.NoteThresholdParameter].Value = row.NoteThreshold;
                command.Parameters.Add(new SQLiteParameter(Sql.SettingsParameter));
                command.Parameters[Sql.SettingsParameter].Value = row.Settings;
                command.Parameters.Add(new SQLiteParameter(Sql.RlmUserNameParameter));
                command.Parameters[Sql.RlmUserNameParameter].Value = row._RlmUserName;
                object result = command.ExecuteScalar();
                if (result != null) {
                    // Convert.ToInt32 accepts the scalar in whatever numeric type the provider
                    // returns, such as a 64-bit integer, and throws OverflowException for values
                    // beyond the int range.
                    returnValue = Convert.ToInt32(result);
                    row.PeopleCountViewId = returnValue;
                }
            } catch (Exception e) {
                throw e;
            } finally {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
            return returnValue;
        }

        /// <summary>
        /// Adds a new People Count View to the data store when operating in SqlSever mode.
        /// </summary>
        private int PeopleCountViewAddSqlServer(DataStore.PeopleCountViewRow row) {
            // Binds 29 parameters, the SQLite set plus _RlmDateTime, each with an explicit
            // SqlDbType; SqlClient matches them to the query by name, so their order here need not
            // follow the SQLite method. The insert must yield an int scalar, which becomes both
            // the row's new id and the return value.
            SqlConnection connection = null;
            try {
                int returnValue = 0;
                connection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = new SqlCommand(Sql.PeopleCountViewAddSqlServerQuery, connection);
                SqlServerParameterAdd(cmd, Sql.FolderIdParameter, SqlDbType.Int, row.PeopleCountViewFolderId);
                SqlServerParameterAdd(cmd, Sql.TitleParameter, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, Sql.InitialCountParameter, SqlDbType.Int, row.InitialCount);
                SqlServerParameterAdd(cmd, Sql.MaxAllowedCountParameter, SqlDbType.Int, row.MaxAllowedCount);
                SqlServerParameterAdd(cmd, Sql.WarningCountParameter, SqlDbType.Int, row.WarningCount);
                SqlServerParameterAdd(cmd, Sql.CurrentAllowedCountParameter, SqlDbType.Int, row.CurrentAllowedCount);
                SqlServerParameterAdd(cmd, Sql.CurrentInCountParameter, SqlDbType.Int, row.CurrentInCount);
                SqlServerParameterAdd(cmd, Sql.DisabledParameter, SqlDbType.Bit, row.Disabled);
                SqlServerParameterAdd(cmd, Sql.WebPageDisplayEnabledParameter, SqlDbType.Bit, row.WebPageDisplayEnabled);
                SqlServerParameterAdd(cmd, Sql.AudibleWarningEnabledParameter, SqlDbType.Bit, row.AudibleWarningEnabled);
                SqlServerParameterAdd(cmd, Sql.EventMonitorOnWarningEnabledParameter, SqlDbType.Bit, row.EventMonitorOnWarningEnabled);
                SqlServerParameterAdd(cmd, Sql.EventMonitorOnThresholEnabledParameter, SqlDbType.Bit, row.EventMonitorOnThresholEnabled);
                SqlServerParameterAdd(cmd, Sql.ResetCountEnabledParameter, SqlDbType.Bit, row.ResetCountEnabled);
                SqlServerParameterAdd(cmd, Sql.ResetTimeParameter, SqlDbType.DateTime, row.ResetTime);
                SqlServerParameterAdd(cmd, Sql.EmailEnabledParameter, SqlDbType.Bit, row.EmailEnabled);
                SqlServerParameterAdd(cmd, Sql.EmailIdsParameter, SqlDbType.VarChar, row.EmailIds);
                SqlServerParameterAdd(cmd, Sql.ShowGroupNameEnabledParameter, SqlDbType.Bit, row.ShowGroupNameEnabled);
                SqlServerParameterAdd(cmd, Sql.ShowCountEnabledParameter, SqlDbType.Bit, row.ShowCountEnabled);
                SqlServerParameterAdd(cmd, Sql.GraphViewEnabledParameter, SqlDbType.Bit, row.GraphViewEnabled);
                SqlServerParameterAdd(cmd, Sql.TextViewEnabledParameter, SqlDbType.Bit, row.TextViewEnabled);
                SqlServerParameterAdd(cmd, Sql.ShowLogoEnabledParameter, SqlDbType.Bit, row.ShowLogoEnabled);
                // A null logo is sent as DBNull so the Image column is stored as SQL NULL; the
                // other columns are read from the row without a null check.
                SqlServerParameterAdd(cmd, Sql.CustomLogoParameter, SqlDbType.Image, row.IsCustomLogoNull() ? System.Convert.DBNull : row.CustomLogo);
                SqlServerParameterAdd(cmd, Sql.HeaderTextParameter, SqlDbType.VarChar, row.HeaderText);
                SqlServerParameterAdd(cmd, Sql.NoteMessageParameter, SqlDbType.VarChar, row.NoteMessage);
                SqlServerParameterAdd(cmd, Sql.NoteWarningParameter, SqlDbType.VarChar, row.NoteWarning);
                SqlServerParameterAdd(cmd, Sql.NoteThresholdParameter, SqlDbType.VarChar, row.NoteThreshold);
                SqlServerParameterAdd(cmd, Sql.SettingsParameter, SqlDbType.VarChar, row.Settings);
                SqlServerParameterAdd(cmd, Sql.RlmUserNameParameter, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(cmd, Sql.RlmDateTimeParameter, SqlDbType.DateTime, row._RlmDateTime);
                returnValue = (int)cmd.ExecuteScalar();
                row.PeopleCountViewId = returnValue;
                return returnValue;
            } catch (SqlException ex) {

                // As in the folder methods, SqlException becomes a plain Exception carrying the
                // full exception text.
                throw new Exception(ex.ToString());

            } finally {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Adds a new People Count View to the data store when operating in remote mode.
        /// </summary>
        private int PeopleCountViewAddRemote(DataStore.PeopleCountViewRow row) {
            // Unlike the folder add, the row's key is not reset before copying, so the current
            // PeopleCountViewId travels with the row until the service's reply overwrites it. Any
            // failure in the copy or the call is reported as DuplicateTitleException.
            try {
                DataStore.PeopleCountViewDataTable peopleCountViewTable = (DataStore.PeopleCountViewDataTable)_dataStore.PeopleCountView.Clone();
                DataStore.PeopleCountViewRow newRow = peopleCountViewTable.NewPeopleCountViewRow();
                // The values line up by position because newRow comes from a clone of the same
                // typed view table.
                newRow.ItemArray = row.ItemArray;
                peopleCountViewTable.Rows.Add(newRow);
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(peopleCountViewTable);
                row.PeopleCountViewId = _clientWebService.PeopleCountViewAdd(dataSet);
            } catch (Exception) {
                throw new DuplicateTitleException();
            }
            return row.PeopleCountViewId;
        }
        #endregion
        #endregion

        //
        // PeopleCountView Row Update Methods
        //
        /// <summary>
        /// Updates a People Count View row.
        /// </summary>
        /// <param name="row"></param>
        public void PeopleCountViewUpdate(DataStore.PeopleCountViewRow row) {
            // Full update dispatch, followed by LastActivityUpdatePeopleCountView, the same marker
            // an add sets; an unmatched DatabaseType still marks it.
            switch (DatabaseType) {
                case DatabaseType.SqLite:
                    PeopleCountViewUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    PeopleCountViewUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    PeopleCountViewUpdateRemote(row);
                    break;
            }
            LastActivityUpdatePeopleCountView();
        }

    
        /// <summary>
        /// Updates a People Count View row.
        /// </summary>
        /// <param name="row"></param>
        public void PeopleCountViewCountChangeUpdate(DataStore.PeopleCountViewRow row) {
            // Routes to the count-change variants and then marks
            // LastActivityUpdatePeopleCountChange, a different marker from the one
            // PeopleCountViewUpdate sets.
            switch (DatabaseType) {
                case DatabaseType.SqLite:
                    PeopleCountViewUpdateCountChangeSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    PeopleCountViewUpdateCountChangeSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    PeopleCountViewUpdateCountChangeRemote(row);
                    break;
            }
            LastActivityUpdatePeopleCountChange();
        }

		/// <summary>
		/// Updates a People Count View row.
		/// </summary>
		/// <param name="row"></param>
		public void PeopleCountViewCountChangeUpdateEx(DataStore.PeopleCountViewRow row)
		{
			// Same dispatch as PeopleCountViewCountChangeUpdate, but it records no activity at
			// all, so calls through it leave the count-change marker untouched.
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					PeopleCountViewUpdateCountChangeSqlite(row);
					break;
				case DatabaseType.SqlServer:
					PeopleCountViewUpdateCountChangeSqlServer(row);
					break;
				case DatabaseType.Remote:
					PeopleCountViewUpdateCountChangeRemote(row);
					break;
			}
		}
	}
}
