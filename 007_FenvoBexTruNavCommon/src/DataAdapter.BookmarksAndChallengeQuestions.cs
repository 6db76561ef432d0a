/*
 * Reads and writes access control panel folders, bookmarks and challenge questions against
 * whichever store DatabaseType selects: a SQLite file, SQL Server, or a remote web service. Each
 * public method is a switch that hands the work to a Sqlite, SqlServer or Remote helper. Bookmark
 * and folder changes then call a LastActivityUpdate method, while challenge question methods do
 * not. The local helpers open their own connection per call and close it in a finally block. The
 * remote helpers copy the caller's row into a one-row clone of the matching _dataStore table, wrap
 * it in a new DataSet and pass that to _clientWebService.
 */
namespace FenvoBex.TruNav.Common
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SQLite;
    using System.Linq;

    public partial class DataAdapter
    {
        /// <summary>
        /// Runs the duplicate-title check and the update on one open connection, so
        /// DuplicateTitleException is thrown before the update command is even created; the finally
        /// block then receives a command that is still null. The update binds four values: parent
        /// folder id, title, user name and the folder's own id.
        /// </summary>
        private void AccessControlPanelFolderUpdateSqlite(DataStore.AccessControlPanelFolderRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            // Set object id to null if none was specified
            int? objectFolderId = null;

            // A typed DataSet row throws when a null column is read through its property, so
            // ParentFolderId is only read after IsParentFolderIdNull says it holds a value.
            if (!row.IsParentFolderIdNull())
            {
                objectFolderId = row.ParentFolderId;
            }

            try
            {
                conn = this.SqliteConnectionOpen();

                if (this.IsDuplicateAccessControlFolderTitle(conn, row))
                {
                    throw new DuplicateTitleException();
                }

                command = this.SqliteCommandCreate(conn);
                command.CommandText = SqlStatement.AccessControlPanelFolderUpdateSql;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.ParentFolderIdParam));
                // The nullable int is bound as is, so a row with no parent sends a null parent id
                // rather than 0.
                command.Parameters[SqlStatement.ParentFolderIdParam].Value = objectFolderId;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.TitleParam));
                command.Parameters[SqlStatement.TitleParam].Value = row.Title;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.UserNameParam));
                command.Parameters[SqlStatement.UserNameParam].Value = row._RlmUserName;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.AccessControlPanelFolderIdParam));
                command.Parameters[SqlStatement.AccessControlPanelFolderIdParam].Value = row.AccessControlFolderId;
                command.ExecuteNonQuery();
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Uses two commands on one connection: the first binds only title and parent id and acts
        /// as the duplicate check, the second performs the update and also sends _RlmDateTime. A
        /// SqlException from either step is rethrown as a plain Exception whose message is the full
        /// ex.ToString() text. DuplicateTitleException is not a SqlException (that class is
        /// sealed), so the catch lets it pass unchanged.
        /// </summary>
        private void AccessControlPanelFolderUpdateSqlServer(DataStore.AccessControlPanelFolderRow row)
        {
            SqlConnection conn = null;

            try
            {
                conn = this.SqlServerConnectionOpen(this.ConnectionString);

                SqlCommand command = new SqlCommand(SqlStatement.AccessControlPanelFolderUpdateSql2, conn);
                this.SqlServerParameterAdd(command, SqlStatement.TitleParam, SqlDbType.NVarChar, row.Title);
                // Convert.DBNull is used here instead of a C# null so that a folder with no parent
                // is bound as a database NULL.
                this.SqlServerParameterAdd(command, SqlStatement.ParentFolderIdParam, SqlDbType.Int, row.IsParentFolderIdNull() ? Convert.DBNull : row.ParentFolderId);  
                // ExecuteScalar gives null only when the query yields no row. Any returned row
                // counts as a duplicate, even one whose first column is DBNull.
                if (command.ExecuteScalar() != null)
                {
                    throw new DuplicateTitleException();
                }

                // The check command is disposed before the variable is pointed at the update
                // command, so only one command is live on the connection at a time.
                command.Dispose();

                // The update binds parent id first and title second, the reverse of the check
                // above; both are bound by name through SqlServerParameterAdd.
                command = new SqlCommand(SqlStatement.AccessControlPanelFolderUpdateSql3, conn);
                this.SqlServerParameterAdd(command, SqlStatement.ParentFolderIdParam, SqlDbType.Int, row.IsParentFolderIdNull() ? Convert.DBNull : row.ParentFolderId);  
                this.SqlServerParameterAdd(command, SqlStatement.TitleParam, SqlDbType.NVarChar, row.Title);
                this.SqlServerParameterAdd(command, SqlStatement.UserNameParam, SqlDbType.NVarChar, row._RlmUserName);
                this.SqlServerParameterAdd(command, SqlStatement.RlmDateTimeParam, SqlDbType.DateTime, row._RlmDateTime);
                this.SqlServerParameterAdd(command, SqlStatement.AccessControlPanelFolderIdParam, SqlDbType.Int, row.AccessControlFolderId);
                command.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                this.SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Sends a detached one-row copy of the folder to the web service. Failures whose message
        /// carries either duplicate-title marker become DuplicateTitleException; all other failures
        /// are rethrown.
        /// </summary>
        private void AccessControlPanelFolderUpdateRemote(DataStore.AccessControlPanelFolderRow row)
        {
            // DataTable.Clone copies only the schema, so the table sent to the service holds this
            // single row rather than every cached folder.
            DataStore.AccessControlPanelFolderDataTable modTable = (DataStore.AccessControlPanelFolderDataTable)this._dataStore.AccessControlPanelFolder.Clone();
            DataStore.AccessControlPanelFolderRow newDatastoreRow = modTable.NewAccessControlPanelFolderRow();
            // ItemArray copies the values column by column, which works because the clone has the
            // same columns in the same order as the source table. The source row and _dataStore
            // itself are left untouched.
            newDatastoreRow.ItemArray = row.ItemArray;

            modTable.Rows.Add(newDatastoreRow);

            try
            {
                DataSet modDataset = new DataSet();
                // A DataTable can belong to only one DataSet; the freshly cloned table has no
                // owner, so it can be added here.
                modDataset.Tables.Add(modTable);
                this._clientWebService.AccessControlPanelFolderUpdate(modDataset);
            }
            catch (Exception ex)
            {
                // The service failure arrives as an exception whose message is text, so the
                // duplicate case is recognised by a substring match on either constant.
                if (ex.Message.Contains(SqlStatement.DuplicateTitleSProc)
                    || ex.Message.Contains(SqlStatement.DuplicateTitleErrorMessage))
                {
                    throw new DuplicateTitleException();
                }

                throw ex;
            }
        }

        /// <summary>
        /// Deletes an AccessControlPanel folder from the database. If an error occurs, the Exception is rethrown
        /// to the calling method for handling.
        /// </summary>
        /// <param name="acpFolderId">ID of the AccessControlPanel folder to be deleted.</param>
        /// <exception cref="Exception">An Exception may be thrown from the data/web-service layer.</exception>
        public void AccessControlPanelFolderDelete(int acpFolderId)
        {
            // On the two local stores, the folder row is deleted first and then the user
            // permissions keyed by the same id; the remote branch makes only the single service
            // call. LastActivityUpdateAccessControlPanelFolder runs after whichever branch ran,
            // and also when DatabaseType matches no case. If a delete throws, the remaining steps
            // and the activity update are skipped.
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    this.AccessControlPanelFolderDeleteSqlite(acpFolderId);
                    // Each of the two calls opens its own connection, so if the permission delete
                    // throws, the folder delete has already run.
                    this.UserPermisionDeleteSqlite(acpFolderId);
                    break;
                case DatabaseType.SqlServer:
                    this.AccessControlPanelFolderDeleteSqlServer(acpFolderId);
                    this.UserPermisionDeleteSqlServer(acpFolderId);
                    break;
                case DatabaseType.Remote:
                    this.AccessControlPanelFolderDeleteRemote(acpFolderId);
                    break;
            }

            this.LastActivityUpdateAccessControlPanelFolder();
        }

        /// <summary>
        /// Binds the folder id to AccessControlPanelFolderDeleteIdParam and runs
        /// AccessControlPanelFolderDeleteSql once. Any exception propagates unwrapped after the
        /// command and connection are released.
        /// </summary>
        private void AccessControlPanelFolderDeleteSqlite(int acpFolderId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                conn = this.SqliteConnectionOpen();
                command = conn.CreateCommand();
                command.CommandText = SqlStatement.AccessControlPanelFolderDeleteSql;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.AccessControlPanelFolderDeleteIdParam));
                command.Parameters[SqlStatement.AccessControlPanelFolderDeleteIdParam].Value = acpFolderId;
                command.ExecuteNonQuery();
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Uses the same AccessControlPanelFolderDeleteSql text as the SQLite path, whereas the
        /// folder update uses separate statements for each database. The ExecuteScalar result is
        /// discarded, and a SqlException is rethrown as a plain Exception carrying ex.ToString().
        /// </summary>
        private void AccessControlPanelFolderDeleteSqlServer(int acpFolderId)
        {
            SqlConnection conn = null;
            try
            {
                conn = this.SqlServerConnectionOpen(this.ConnectionString);
                SqlCommand command = new SqlCommand(SqlStatement.AccessControlPanelFolderDeleteSql, conn);
                this.SqlServerParameterAdd(command, SqlStatement.AccessControlPanelFolderDeleteIdParam, SqlDbType.Int, acpFolderId);
                command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                this.SqlServerConnectionClose(conn);
            }
        }

        private void AccessControlPanelFolderDeleteRemote(int acpFolderId)
        {
            this._clientWebService.AccessControlPanelFolderDelete(acpFolderId);
        }

        /// <summary>
        /// Populates the DataStore.Bookmark data table.
        /// </summary>
        /// <returns>DataSet with a schema and the data read from the data source.</returns>
        public DataSet BookmarksPopulate()
        {
            // Each branch merges a non-null result into the data store through
            // MergeUsingIgnoreSchema and then returns the same DataSet to the caller. If
            // DatabaseType matches no case, nothing is merged and null is returned.
            DataSet dataset = null;
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataset = this.BookmarksPopulateSqlite();
                    if (dataset != null)
                    {
                        this.MergeUsingIgnoreSchema(dataset);
                    }

                    break;
                case DatabaseType.SqlServer:
                    dataset = this.BookmarksPopulateSqlServer();
                    if (dataset != null)
                    {
                        this.MergeUsingIgnoreSchema(dataset);
                    }

                    break;
                case DatabaseType.Remote:
                    dataset = this.BookmarksPopulateRemote();
                    if (dataset != null)
                    {
                        this.MergeUsingIgnoreSchema(dataset);
                    }

                    break;
            }

            return dataset;
        }

        /// <summary>
        /// Runs BookMarkPopulateSql through SqliteDataSetGet. The table-name pair joins the fixed
        /// DatasetTableName with the TableName of the data store's own Bookmark table.
        /// </summary>
        private DataSet BookmarksPopulateSqlite()
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;
            DataSet dataset = null;

            try
            {
                conn = this.SqliteConnectionOpen();
                command = this.SqliteCommandCreate(conn);
                command.CommandText = SqlStatement.BookMarkPopulateSql;
                string[] tableNames = { SqlStatement.DatasetTableName, this._dataStore.Bookmark.TableName };
                dataset = this.SqliteDataSetGet(command, tableNames);
            }
            catch (Exception ex)
            {
                // The message stays empty when the failure happened before the command existed,
                // for example while opening the connection. Otherwise it embeds the failing SQL
                // text through the StringTable.SqlCommand format. In both cases the original
                // exception is kept as the inner exception.
                string message = string.Empty;
                if (command != null)
                {
                    message = string.Format(StringTable.SqlCommand, command.CommandText);
                }

                throw new Exception(message, ex);
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(conn);
            }

            return dataset;
        }

        /// <summary>
        /// Shares BookMarkPopulateSql and the table-name pair with the SQLite path. There is no
        /// catch here, so any failure reaches BookmarksPopulate and its caller unwrapped, after the
        /// connection is closed.
        /// </summary>
        private DataSet BookmarksPopulateSqlServer()
        {
            DataSet dataset = null;
            SqlConnection conn = null;
            try
            {
                conn = this.SqlServerConnectionOpen(this.ConnectionString);
                SqlCommand command = new SqlCommand(SqlStatement.BookMarkPopulateSql, conn);
                string[] tableNames = { SqlStatement.DatasetTableName, this._dataStore.Bookmark.TableName };
                dataset = this.SqlServerDataSetGet(command, tableNames);
            }
            finally
            {
                this.SqlServerConnectionClose(conn);
            }

            return dataset;
        }

        /// <summary>
        /// Returns the service's DataSet directly; the caller, BookmarksPopulate, does the merge
        /// into the data store.
        /// </summary>
        private DataSet BookmarksPopulateRemote()
        {
            return this._clientWebService.BookmarksPopulate();
        }

        /// <summary>
        /// Adds the specified bookmark to the BookMark data table.
        /// </summary>
        /// <param name="row">Data store bookmark row to be added.</param>
        /// <returns>New Bookmark Id.</returns>
        public int BookmarkAdd(DataStore.BookmarkRow row)
        {
            // id stays 0 when DatabaseType matches no case. LastActivityUpdateBookMark runs only
            // after the insert helper returns; an exception from the insert skips it.
            int id = 0;

            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    id = this.BookmarkAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    id = this.BookmarkAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    id = this.BookmarkAddRemote(row);
                    break;
            }

            this.LastActivityUpdateBookMark();

            return id;
        }

        /// <summary>
        /// id starts at -1 and stays there when ExecuteScalar returns null. In that case -1 is
        /// returned and row.BookmarkId is not changed. CameraId is bound here but is not part of
        /// the bookmark update further down.
        /// </summary>
        private int BookmarkAddSqlite(DataStore.BookmarkRow row)
        {
            int id = -1;
            SQLiteConnection conn = null;
            SQLiteCommand command = null;
            try
            {
                conn = this.SqliteConnectionOpen();
                command = this.SqliteCommandCreate(conn);
                command.CommandText = SqlStatement.BookMarkInsertSql;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.CameraIdParam));
                command.Parameters[SqlStatement.CameraIdParam].Value = row.CameraId;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.TitleParam));
                command.Parameters[SqlStatement.TitleParam].Value = row.Title;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.TimeStampParam));
                command.Parameters[SqlStatement.TimeStampParam].Value = row.TimeStamp;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.NotesParam));
                command.Parameters[SqlStatement.NotesParam].Value = row.Notes;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.UserNameParam));
                command.Parameters[SqlStatement.UserNameParam].Value = row._RlmUserName;

                object dbObject = command.ExecuteScalar();
                if (dbObject != null)
                {
                    // Convert.ToInt32 accepts whatever numeric type the provider returns, where a
                    // direct int cast would need an exact Int32. A DBNull result passes the null
                    // test above, and Convert.ToInt32 then throws InvalidCastException.
                    id = Convert.ToInt32(dbObject);
                    row.BookmarkId = id; // Update the passed in Instance row so that it is in sync with the database
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(conn);
            }

            return id;
        }

        /// <summary>
        /// Uses BookMarkInsertSql2 and also sends _RlmDateTime. The new id is written back to the
        /// row before it is returned, and the finally block still closes the connection after that
        /// return.
        /// </summary>
        private int BookmarkAddSqlServer(DataStore.BookmarkRow row)
        {
            SqlConnection conn = null;
            try
            {
                int id = 0;
                conn = this.SqlServerConnectionOpen(this.ConnectionString);
                SqlCommand command = new SqlCommand(SqlStatement.BookMarkInsertSql2, conn);
                this.SqlServerParameterAdd(command, SqlStatement.CameraIdParam, SqlDbType.Int, row.CameraId);
                this.SqlServerParameterAdd(command, SqlStatement.TitleParam, SqlDbType.NVarChar, row.Title);
                this.SqlServerParameterAdd(command, SqlStatement.TimeStampParam, SqlDbType.DateTime, row.TimeStamp);
                this.SqlServerParameterAdd(command, SqlStatement.NotesParam, SqlDbType.NVarChar, row.Notes);
                this.SqlServerParameterAdd(command, SqlStatement.UserNameParam, SqlDbType.NVarChar, row._RlmUserName);
                this.SqlServerParameterAdd(command, SqlStatement.RlmDateTimeParam, SqlDbType.DateTime, row._RlmDateTime);
                // The unboxing cast needs the scalar to be a boxed Int32. A null result throws
                // NullReferenceException and any other type throws InvalidCastException; neither
                // is a SqlException, so both leave unwrapped.
                id = (int)command.ExecuteScalar();
                row.BookmarkId = id;
                return id;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                this.SqlServerConnectionClose(conn);
            }
        }


        /// <summary>
        /// The id returned by the service is stored in row.BookmarkId and then returned. Because
        /// the assignment sits inside the try, a failed call leaves the row's id as it was.
        /// </summary>
        private int BookmarkAddRemote(DataStore.BookmarkRow row)
        {
            try
            {
                DataStore.BookmarkDataTable modTable = (DataStore.BookmarkDataTable)this._dataStore.Bookmark.Clone();
                DataStore.BookmarkRow newdatastoreRow = modTable.NewBookmarkRow();
                newdatastoreRow.ItemArray = row.ItemArray;

                modTable.Rows.Add(newdatastoreRow);

                DataSet modDataset = new DataSet();
                modDataset.Tables.Add(modTable);

                // The row is sent with whatever BookmarkId it currently holds; the value returned
                // by the service then overwrites it.
                row.BookmarkId = this._clientWebService.BookmarkAdd(modDataset);
            }
            catch (Exception ex)
            {
                // A failure whose message names the duplicate-title procedure or carries its
                // error text reaches the caller as DuplicateTitleException.
                if (ex.Message.Contains(SqlStatement.DuplicateTitleSProc)
                    || ex.Message.Contains(SqlStatement.DuplicateTitleErrorMessage))
                {
                    throw new DuplicateTitleException();
                }

                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }

            return row.BookmarkId;
        }

        /// <summary>
        /// Updates the specified bookmark in the Bookmark data table.
        /// </summary>
        /// <param name="row">Data store bookmark row to be updated.</param>
        public void BookmarkUpdate(DataStore.BookmarkRow row)
        {
            // Dispatches the update and then calls LastActivityUpdateBookMark, which an exception
            // from the update skips.
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    this.BookmarkUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    this.BookmarkUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    this.BookmarkUpdateRemote(row);
                    break;
            }

            this.LastActivityUpdateBookMark();
        }

        /// <summary>
        /// Binds title, timestamp, notes and user name, plus BookmarkId as the key. CameraId is not
        /// sent, unlike in the insert.
        /// </summary>
        private void BookmarkUpdateSqlite(DataStore.BookmarkRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;
            try
            {
                conn = this.SqliteConnectionOpen();
                command = this.SqliteCommandCreate(conn);
                command.CommandText = SqlStatement.BookMarkUpdateSql;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.TitleParam));
                command.Parameters[SqlStatement.TitleParam].Value = row.Title;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.TimeStampParam));
                command.Parameters[SqlStatement.TimeStampParam].Value = row.TimeStamp;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.NotesParam));
                command.Parameters[SqlStatement.NotesParam].Value = row.Notes;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.UserNameParam));
                command.Parameters[SqlStatement.UserNameParam].Value = row._RlmUserName;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.BookMarkIdParam));
                command.Parameters[SqlStatement.BookMarkIdParam].Value = row.BookmarkId;
                command.ExecuteNonQuery();
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Uses BookMarkUpdateSql2 and adds the row's _RlmDateTime, unlike the SQLite update. The
        /// ExecuteScalar result is ignored, and a SqlException becomes a plain Exception with
        /// ex.ToString() as its message.
        /// </summary>
        private void BookmarkUpdateSqlServer(DataStore.BookmarkRow row)
        {
            SqlConnection conn = null;
            try
            {
                conn = this.SqlServerConnectionOpen(this.ConnectionString);
                SqlCommand command = new SqlCommand(SqlStatement.BookMarkUpdateSql2, conn);
                this.SqlServerParameterAdd(command, SqlStatement.TitleParam, SqlDbType.NVarChar, row.Title);
                this.SqlServerParameterAdd(command, SqlStatement.TimeStampParam, SqlDbType.DateTime, row.TimeStamp);
                this.SqlServerParameterAdd(command, SqlStatement.NotesParam, SqlDbType.NVarChar, row.Notes);
                this.SqlServerParameterAdd(command, SqlStatement.UserNameParam, SqlDbType.NVarChar, row._RlmUserName);
                this.SqlServerParameterAdd(command, SqlStatement.RlmDateTimeParam, SqlDbType.DateTime, row._RlmDateTime);
                this.SqlServerParameterAdd(command, SqlStatement.BookMarkIdParam, SqlDbType.Int, row.BookmarkId);
                command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                this.SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Builds the same detached one-row copy as BookmarkAddRemote but has no catch, so every
        /// service failure, including a duplicate title, reaches the caller as the service raised
        /// it.
        /// </summary>
        private void BookmarkUpdateRemote(DataStore.BookmarkRow row)
        {
            DataStore.BookmarkDataTable modTable = (DataStore.BookmarkDataTable)this._dataStore.Bookmark.Clone();
            DataStore.BookmarkRow newdatastoreRow = modTable.NewBookmarkRow();
            newdatastoreRow.ItemArray = row.ItemArray;

            modTable.Rows.Add(newdatastoreRow);

            DataSet modDataset = new DataSet();
            modDataset.Tables.Add(modTable);

            this._clientWebService.BookmarkUpdate(modDataset);
        }

        /// <summary>
        /// Deletes the specified bookmark in the BookMark data table.
        /// </summary>
        /// <param name="bookmarkId">ID of the bookmark to be deleted.</param>
        public void BookmarkDelete(int bookmarkId)
        {
            // Same dispatch shape as BookmarkUpdate; the activity update is skipped if the delete
            // throws.
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    this.BookmarkDeleteSqlite(bookmarkId);
                    break;
                case DatabaseType.SqlServer:
                    this.BookmarkDeleteSqlServer(bookmarkId);
                    break;
                case DatabaseType.Remote:
                    this.BookmarkDeleteRemote(bookmarkId);
                    break;
            }

            this.LastActivityUpdateBookMark();
        }

        /// <summary>
        /// Binds the id to BookMarkDeleteIdParam on a command made by conn.CreateCommand and runs
        /// BookMarkDeleteSql.
        /// </summary>
        private void BookmarkDeleteSqlite(int bookmarkId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;
            try
            {
                conn = this.SqliteConnectionOpen();
                command = conn.CreateCommand();
                command.CommandText = SqlStatement.BookMarkDeleteSql;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.BookMarkDeleteIdParam));
                command.Parameters[SqlStatement.BookMarkDeleteIdParam].Value = bookmarkId;
                command.ExecuteNonQuery();
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Shares BookMarkDeleteSql with the SQLite path; the ExecuteScalar result is discarded.
        /// </summary>
        private void BookmarkDeleteSqlServer(int bookmarkId)
        {
            SqlConnection conn = null;
            try
            {
                conn = this.SqlServerConnectionOpen(this.ConnectionString);
                SqlCommand command = new SqlCommand(SqlStatement.BookMarkDeleteSql, conn);
                this.SqlServerParameterAdd(command, SqlStatement.BookMarkDeleteIdParam, SqlDbType.Int, bookmarkId);
                command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                this.SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Passes only the id to the service; no DataSet is built for a delete.
        /// </summary>
        private void BookmarkDeleteRemote(int bookMarkId)
        {
            this._clientWebService.BookmarkDelete(bookMarkId);
        }

        /// <summary>
        /// Unlike BookmarksPopulate, the result is only returned and never merged into the data
        /// store here. It is null when DatabaseType matches no case. None of the challenge question
        /// methods call a LastActivityUpdate method.
        /// </summary>
        public DataSet ChallengeQuestionPopulate()
        {
            DataSet dataset = null;

            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataset = this.ChallengeQuestionPopulateSqlite();
                    break;
                case DatabaseType.SqlServer:
                    dataset = this.ChallengeQuestionPopulateSqlServer();
                    break;
                case DatabaseType.Remote:
                    dataset = this.ChallengeQuestionPopulateRemote();
                    break;
            }

            return dataset;
        }

        /// <summary>
        /// Runs ChallengeQuestionPopulateSql with the table-name pair taken from the data store's
        /// ChallengeQuestion table. There is no catch, so errors propagate after cleanup.
        /// </summary>
        private DataSet ChallengeQuestionPopulateSqlite()
        {
            DataSet dataset = null;
            SQLiteConnection conn = null;
            SQLiteCommand command = null;
            try
            {
                conn = this.SqliteConnectionOpen();
                command = this.SqliteCommandCreate(conn);
                command.CommandText = SqlStatement.ChallengeQuestionPopulateSql;
                string[] tableNames = { SqlStatement.DatasetTableName, this._dataStore.ChallengeQuestion.TableName };
                dataset = this.SqliteDataSetGet(command, tableNames);
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(conn);
            }

            return dataset;
        }

        /// <summary>
        /// Uses its own ChallengeQuestionPopulateSql2 text, where bookmarks share one populate
        /// statement between both databases. The command gets its connection and text through
        /// properties rather than the constructor, which has the same effect.
        /// </summary>
        private DataSet ChallengeQuestionPopulateSqlServer()
        {
            DataSet dataset = null;
            SqlConnection conn = null;

            try
            {
                conn = this.SqlServerConnectionOpen(this.ConnectionString);
                SqlCommand command = new SqlCommand();
                command.Connection = conn;
                command.CommandText = SqlStatement.ChallengeQuestionPopulateSql2;
                string[] tableNames = { SqlStatement.DatasetTableName, this._dataStore.ChallengeQuestion.TableName };
                dataset = this.SqlServerDataSetGet(command, tableNames);
            }
            finally
            {
                this.SqlServerConnectionClose(conn);
            }

            return dataset;
        }

        private DataSet ChallengeQuestionPopulateRemote()
        {
            return this._clientWebService.ChallengeQuestionPopulate();
        }

        /// <summary>
        /// id stays 0 when DatabaseType matches no case.
        /// </summary>
        public int ChallengeQuestionAdd(DataStore.ChallengeQuestionRow row)
        {
            int id = 0;

            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    id = this.ChallengeQuestionAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    id = this.ChallengeQuestionAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    id = this.ChallengeQuestionAddRemote(row);
                    break;
            }

            return id;
        }

        /// <summary>
        /// Follows BookmarkAddSqlite: -1 is returned and the row is left unchanged when the scalar
        /// is null. Otherwise Convert.ToInt32 turns the scalar into the new id.
        /// </summary>
        private int ChallengeQuestionAddSqlite(DataStore.ChallengeQuestionRow row)
        {
            int id = -1;
            SQLiteConnection conn = null;
            SQLiteCommand command = null;
            try
            {
                conn = this.SqliteConnectionOpen();
                command = this.SqliteCommandCreate(conn);
                command.CommandText = SqlStatement.ChallengeQuestionInsertSql;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.QuestionParam));
                command.Parameters[SqlStatement.QuestionParam].Value = row.Question;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.UserNameParam));
                command.Parameters[SqlStatement.UserNameParam].Value = row._RlmUserName;

                object dbObject = command.ExecuteScalar();
                if (dbObject != null)
                {
                    id = Convert.ToInt32(dbObject);
                    row.ChallengeQuestionId = id; // Update the passed in Instance row so that it is in sync with the database
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(conn);
            }

            return id;
        }

        /// <summary>
        /// Sends question, user name and _RlmDateTime through ChallengeQuestionInsertSql2. The same
        /// unboxing cast rule as BookmarkAddSqlServer applies to the returned id.
        /// </summary>
        private int ChallengeQuestionAddSqlServer(DataStore.ChallengeQuestionRow row)
        {
            SqlConnection conn = null;
            try
            {
                int id = 0;
                conn = this.SqlServerConnectionOpen(this.ConnectionString);
                SqlCommand command = new SqlCommand(SqlStatement.ChallengeQuestionInsertSql2, conn);
                this.SqlServerParameterAdd(command, SqlStatement.QuestionParam, SqlDbType.NVarChar, row.Question);
                this.SqlServerParameterAdd(command, SqlStatement.UserNameParam, SqlDbType.NVarChar, row._RlmUserName);
                this.SqlServerParameterAdd(command, SqlStatement.RlmDateTimeParam, SqlDbType.DateTime, row._RlmDateTime);
                id = (int)command.ExecuteScalar();
                row.ChallengeQuestionId = id;
                return id;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                this.SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// The id returned by the service becomes row.ChallengeQuestionId only on success. Failures
        /// whose message carries either duplicate-title marker are mapped to
        /// DuplicateTitleException; all others are rethrown with a bare throw.
        /// </summary>
        private int ChallengeQuestionAddRemote(DataStore.ChallengeQuestionRow row)
        {
            try
            {
                DataStore.ChallengeQuestionDataTable modTable = (DataStore.ChallengeQuestionDataTable)this._dataStore.ChallengeQuestion.Clone();
                DataStore.ChallengeQuestionRow newdatastoreRow = modTable.NewChallengeQuestionRow();
                newdatastoreRow.ItemArray = row.ItemArray;

                modTable.Rows.Add(newdatastoreRow);

                DataSet modDataset = new DataSet();
                modDataset.Tables.Add(modTable);

                row.ChallengeQuestionId = this._clientWebService.ChallengeQuestionAdd(modDataset);
            }
            catch (Exception ex)
            {
                // A remote duplicate-title failure surfaces as DuplicateTitleException.
                if (ex.Message.Contains(SqlStatement.DuplicateTitleSProc)
                    || ex.Message.Contains(SqlStatement.DuplicateTitleErrorMessage))
                {
                    throw new DuplicateTitleException();
                }

                throw;
            }

            return row.ChallengeQuestionId;
        }

        /// <summary>
        /// Dispatch only; no activity update follows.
        /// </summary>
        public void ChallengeQuestionUpdate(DataStore.ChallengeQuestionRow row)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    this.ChallengeQuestionUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    this.ChallengeQuestionUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    this.ChallengeQuestionUpdateRemote(row);
                    break;
            }
        }

        /// <summary>
        /// Binds question and user name, plus ChallengeQuestionId as the key, to
        /// ChallengeQuestionUpdateSql.
        /// </summary>
        private void ChallengeQuestionUpdateSqlite(DataStore.ChallengeQuestionRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;
            try
            {
                conn = this.SqliteConnectionOpen();
                command = this.SqliteCommandCreate(conn);
                command.CommandText = SqlStatement.ChallengeQuestionUpdateSql;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.QuestionParam));
                command.Parameters[SqlStatement.QuestionParam].Value = row.Question;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.UserNameParam));
                command.Parameters[SqlStatement.UserNameParam].Value = row._RlmUserName;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.ChallengeQuestionIdParam));
                command.Parameters[SqlStatement.ChallengeQuestionIdParam].Value = row.ChallengeQuestionId;
                command.ExecuteNonQuery();
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Unlike the bookmark update, RlmDateTimeParam gets DateTime.Now from this machine's local
        /// clock, so the row's _RlmDateTime is not sent.
        /// </summary>
        private void ChallengeQuestionUpdateSqlServer(DataStore.ChallengeQuestionRow row)
        {
            SqlConnection conn = null;
            try
            {
                conn = this.SqlServerConnectionOpen(this.ConnectionString);
                SqlCommand command = new SqlCommand(SqlStatement.ChallengeQuestionUpdateSql2, conn);
                this.SqlServerParameterAdd(command, SqlStatement.QuestionParam, SqlDbType.NVarChar, row.Question);
                this.SqlServerParameterAdd(command, SqlStatement.UserNameParam, SqlDbType.NVarChar, row._RlmUserName);
                this.SqlServerParameterAdd(command, SqlStatement.RlmDateTimeParam, SqlDbType.DateTime, DateTime.Now);
                this.SqlServerParameterAdd(command, SqlStatement.ChallengeQuestionIdParam, SqlDbType.Int, row.ChallengeQuestionId);
                command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                this.SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Sends a one-row schema clone holding the row's values. With no catch, every failure
        /// propagates as raised by the service.
        /// </summary>
        private void ChallengeQuestionUpdateRemote(DataStore.ChallengeQuestionRow row)
        {
            DataStore.ChallengeQuestionDataTable modTable = (DataStore.ChallengeQuestionDataTable)this._dataStore.ChallengeQuestion.Clone();
            DataStore.ChallengeQuestionRow newdatastoreRow = modTable.NewChallengeQuestionRow();
            newdatastoreRow.ItemArray = row.ItemArray;

            modTable.Rows.Add(newdatastoreRow);

            DataSet modDataset = new DataSet();
            modDataset.Tables.Add(modTable);

            this._clientWebService.ChallengeQuestionUpdate(modDataset);
        }

        /// <summary>
        /// Both local delete helpers refuse to delete a question that is still in use; the remote
        /// branch only forwards the id.
        /// </summary>
        public void ChallengeQuestionDelete(int challengeQuestionId)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    this.ChallengeQuestionDeleteSqlite(challengeQuestionId);
                    break;
                case DatabaseType.SqlServer:
                    this.ChallengeQuestionDeleteSqlSerer(challengeQuestionId);
                    break;
                case DatabaseType.Remote:
                    this.ChallengeQuestionDeleteRemote(challengeQuestionId);
                    break;
            }
        }

        /// <summary>
        /// Counts the question's uses on a separate connection before opening its own. A count
        /// above 0 throws an Exception carrying the ChallengeQuestionDeleteExistingQuestionError
        /// text from CoordinatorText. At that point command and conn are still null, and the null
        /// checks in the finally block skip the cleanup calls.
        /// </summary>
        private void ChallengeQuestionDeleteSqlite(int challengeQuestionId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                if (this.ChallengeQuestionUsedCountSqlite(challengeQuestionId) > 0)
                {
                    throw new Exception(CoordinatorText.GetText(TextId.ChallengeQuestionDeleteExistingQuestionError));
                }

                conn = this.SqliteConnectionOpen();
                command = conn.CreateCommand();
                command.CommandText = SqlStatement.ChallengeQuestionDeleteSql;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.ChallengeQuestionIdParam));
                command.Parameters[SqlStatement.ChallengeQuestionIdParam].Value = challengeQuestionId;
                command.ExecuteNonQuery();
            }
            finally
            {
                if (null != command)
                {
                    this.SqliteCommandDispose(command);
                }

                if (null != conn)
                {
                    this.SqliteConnectionClose(conn);
                }
            }
        }

        /// <summary>
        /// A null scalar, meaning no row was returned, counts as 0 uses. Otherwise Convert.ToInt32
        /// converts the value, so a DBNull result would throw. The value is returned from inside
        /// the try, and the finally block still disposes the command and closes the connection.
        /// </summary>
        private int ChallengeQuestionUsedCountSqlite(int challengeQuestionId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand command = null;

            try
            {
                conn = this.SqliteConnectionOpen();
                command = conn.CreateCommand();
                command.CommandText = SqlStatement.ChallengeQuestionUsedCountSql;
                command.Parameters.Add(new SQLiteParameter(SqlStatement.ChallengeQuestionIdParam));
                command.Parameters[SqlStatement.ChallengeQuestionIdParam].Value = challengeQuestionId;
                object dbObject = command.ExecuteScalar();

                if (null == dbObject)
                {
                    return 0;
                }

                return Convert.ToInt32(dbObject);
            }
            finally
            {
                this.SqliteCommandDispose(command);
                this.SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Runs the same in-use guard through ChallengeQuestionUsedCountSqlServer before opening
        /// its own connection. This helper has no SqlException catch, so database errors here
        /// propagate as SqlException rather than being wrapped like the other SQL Server helpers.
        /// </summary>
        private void ChallengeQuestionDeleteSqlSerer(int challengeQuestionId)
        {
            SqlConnection conn = null;

            try
            {
                if (this.ChallengeQuestionUsedCountSqlServer(challengeQuestionId) > 0)
                {
                    throw new Exception(CoordinatorText.GetText(TextId.ChallengeQuestionDeleteExistingQuestionError));
                }

                conn = this.SqlServerConnectionOpen(this.ConnectionString);
                SqlCommand command = new SqlCommand(SqlStatement.ChallengeQuestionDeleteSql2, conn);
                this.SqlServerParameterAdd(command, SqlStatement.ChallengeQuestionIdParam, SqlDbType.Int, challengeQuestionId);
                // The ExecuteScalar result is discarded; the delete is not checked for a matching
                // row.
                command.ExecuteScalar();
            }
            finally
            {
                if (null != conn)
                {
                    this.SqlServerConnectionClose(conn);
                }
            }
        }
    }
}
