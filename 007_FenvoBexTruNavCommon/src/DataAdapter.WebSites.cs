/*
 * Reads, adds, updates and deletes web-site folder and web-site rows, and deletes user
 * permissions, using one of three back ends picked by DatabaseType: SQLite, SQL Server, or
 * _clientWebService. Each public method switches on DatabaseType and calls a private Sqlite,
 * SqlServer or Remote variant; any other DatabaseType does nothing and yields null or 0. Populate
 * methods merge any non-null result through MergeUsingIgnoreSchema, and add, update and delete
 * finish with the matching LastActivityUpdate call. SQL variants open a connection per call and
 * close it in finally; Remote variants send the row as a one-row clone of the store's table.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data;
using System.Threading;
using WaveformVoltageScaleAndOffset = FenvoBex.TruNav.Common.DataStore.WaveformVoltageScaleAndOffsetDataTable;

#pragma warning disable 612,618
#pragma warning disable 0219
#pragma warning disable 162

namespace FenvoBex.TruNav.Common
{
	/// <summary>
	/// Encapsulates database access.
	/// </summary>
	public partial class DataAdapter
	{
		#region Fields(32)

		/// <summary>
		/// Per-session record holding a session id, a signal event, the last time the session was
		/// seen, the last response version and the process name; all are public fields set by the
		/// holder.
		/// </summary>
		public class ClientRequest
		{
			public ClientRequest(Guid sessionId, string processName)
			{
				SessionId = sessionId;
				ProcessName = processName;
			}

			// must not be empty
			public Guid SessionId = Guid.Empty;
			/// <summary>
			/// Created unsignalled, so a WaitOne blocks until Set is called; AutoResetEvent then
			/// releases one waiter and resets itself.
			/// </summary>
			public AutoResetEvent Semaphore = new AutoResetEvent(false);
			public DateTime LastSeen;
			public UInt64 LastResponseVersion;
			public string ProcessName;
		}

		/// <summary>
		/// Private delegate shapes: one consumes a DataSet, one returns a DataStore, one takes and
		/// returns nothing.
		/// </summary>
		private delegate void DataSetHandler(DataSet ds);

		private delegate DataStore DataStoreFetcher();

		private delegate void UniversalHandler();

		#endregion Fields

		#region Methods(159)

		#region Internal(4)

		/// <summary>
		/// Deletes every permission row for one user id with DeleteUserPermissionsByUserId; the
		/// finally block disposes the command and closes the connection even when execution throws.
		/// </summary>
		private void UserPermisionDeleteByUserIdSqlite(int userId)
		{
			SQLiteConnection conn = null;
			SQLiteCommand command = null;
			try
			{
				conn = SqliteConnectionOpen();
				command = conn.CreateCommand();
				command.CommandText = Commands.DeleteUserPermissionsByUserId;
				// The parameter is added by name and then looked up by the same name to set its
				// value, so Fields.RlmUserId must match the placeholder in the command text.
				command.Parameters.Add(new SQLiteParameter(Fields.RlmUserId));
				command.Parameters[Fields.RlmUserId].Value = userId;
				command.ExecuteNonQuery();
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(conn);
			}
		}

		private void UserPermisionDeleteByUserIdSqlServer(int userId)
		{
			SqlConnection conn = null;
			try
			{
				conn = SqlServerConnectionOpen(ConnectionString);
				var command = new SqlCommand(Commands.DeleteUserPermissionsByUserId, conn);
				SqlServerParameterAdd(command, Fields.RlmUserId, SqlDbType.Int, userId);
				command.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				// The SqlException is replaced by a plain Exception whose message is the full
				// ex.ToString(), so callers catching SqlException will not see it.
				throw new Exception(ex.ToString());
			}
			finally
			{
				SqlServerConnectionClose(conn);
			}
		}

		/// <summary>
		/// Forwards the id to the web-service client; no local connection is opened.
		/// </summary>
		private void UserPermisionDeleteByUserIdRemote(int userId)
		{
			_clientWebService.UserPermisionDeleteByUserId(userId);
		}

		#endregion Internal
		/// <summary>
		/// Methods to read, add, update and delete WebSiteFolder rows
		/// Functions should be named as table name + action, e.g. WebSiteFoldersPopulate, WebSiteFolderAdd
		/// </summary>
		/// <returns>DataSet</returns>
		public DataSet WebSiteFoldersPopulate()
		{
			// Stays null when DatabaseType matches no case or the back end returns nothing; null
			// is then returned and nothing is merged.
			DataSet newDataSet = null;

			switch(this.DatabaseType) 
			{
				case DatabaseType.SqLite:
					newDataSet = WebSiteFoldersPopulateSqlite();
					if (newDataSet != null) 
					{
						// Only a non-null result is merged; the same DataSet object is also
						// returned to the caller.
						MergeUsingIgnoreSchema(newDataSet);
					}
					break;
				case DatabaseType.SqlServer:
					newDataSet = WebSiteFoldersPopulateSqlServer();
					if (newDataSet != null) 
					{
						MergeUsingIgnoreSchema(newDataSet);
					}
					break;
				case DatabaseType.Remote:
					newDataSet = WebSiteFoldersPopulateRemote();
					if (newDataSet != null) 
					{
						MergeUsingIgnoreSchema(newDataSet);
					}
					break;
			}

			return newDataSet;	
		}

		/// <summary>
		/// Runs the generic GetAllRecordsUnqualified command and passes SqliteDataSetGet the
		/// all-fields marker and the WebSiteFolder table name as createArguments.
		/// </summary>
		private DataSet WebSiteFoldersPopulateSqlite()
		{
			DataSet dataSet = null;
			SQLiteConnection conn = null;
			SQLiteCommand command = null;
			try
			{
				// open a connection		
				conn = SqliteConnectionOpen();

				// create a command
				command = SqliteCommandCreate(conn);

				// open a result set
				command.CommandText = Commands.GetAllRecordsUnqualified;

				// The table name is read from the typed store's WebSiteFolder table rather than
				// written out.
				string[] createArguments = new string[] {DataSegment.AllFields, _dataStore.WebSiteFolder.TableName};

				dataSet = SqliteDataSetGet(command, createArguments);
			}

			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(conn);
			}	
			return dataSet;
		}

		/// <summary>
		/// Reads through the SpWebSiteFoldersPopulate command instead of the generic query. There
		/// is no SqlException catch here, so errors reach the caller unwrapped.
		/// </summary>
		private DataSet WebSiteFoldersPopulateSqlServer()
		{
			DataSet dataSet = null;
			SqlConnection conn = null;

			try
			{
				conn = SqlServerConnectionOpen(ConnectionString);

				// open a result set
				var command = new SqlCommand();
				command.Connection = conn;
				command.CommandText = Commands.SpWebSiteFoldersPopulate;

				string[] createArguments = new string[] { DataSegment.AllFields, _dataStore.WebSiteFolder.TableName };

				dataSet = SqlServerDataSetGet(command, createArguments);
			}
			finally
			{
				SqlServerConnectionClose(conn);
			}
			return dataSet;
		}

		/// <summary>
		/// Returns the service's DataSet unchanged; the public caller does the merge.
		/// </summary>
		private DataSet WebSiteFoldersPopulateRemote()
		{
			var ds = _clientWebService.WebSiteFoldersPopulate();
			return ds;
		}

		/// <summary>
		/// Adds the web site folder.
		/// </summary>
		/// <param name="row">The row.</param>
		/// <returns></returns>
		public int WebSiteFolderAdd(DataStore.WebSiteFolderRow row)
		{
			// Stays 0 if DatabaseType matches no case.
			int link = 0;
			switch (this.DatabaseType)
			{
				case DatabaseType.SqLite:
					link = WebSiteFolderAddSqlite(row);
					break;
				case DatabaseType.SqlServer:
					link = WebSiteFolderAddSqlServer(row);
					break;
				case DatabaseType.Remote:
					link = WebSiteFolderAddRemote(row);
					break;
			}

			// Last Activity
            LastActivityUpdateWebSiteFolder();

			return link;
		}

        /// <summary>
        /// Uses a connection the caller opened and still owns; only the command is disposed here.
        /// Example: a parent id of -2 returns true at once without querying.
        /// </summary>
        private bool IsDuplicateWebSiteFolderTitle(SQLiteConnection conn, DataStore.WebSiteFolderRow row)
        {
            int? parentWebSiteFolderId = null;
            if (!row.IsParentFolderIdNull())
            {
                parentWebSiteFolderId = row.ParentFolderId;
            }

            // A parent id below -1 is always treated as a duplicate. This test reads the
            // nullable copy, so a row whose parent is DBNull is not refused here.
            if (parentWebSiteFolderId < -1)
            {
                return true;
            }

	        using (var dupCommand = SqliteCommandCreate(conn))
	        {
		        dupCommand.CommandText = Commands.DuplicateWebSiteFolderTitleExists;
		        dupCommand.Parameters.Add(new SQLiteParameter(Fields.Title));
		        dupCommand.Parameters[Fields.Title].Value = row.Title;
		        dupCommand.Parameters.Add(new SQLiteParameter(Fields.ParentFolderId));
		        dupCommand.Parameters[Fields.ParentFolderId].Value = parentWebSiteFolderId;
		        // ExecuteScalar returns null only when the query yields no row, so any returned
		        // value, even DBNull or 0, counts as a duplicate.
		        var obj = dupCommand.ExecuteScalar();
		        if (obj != null)
		        {
			        return true;
		        }

		        return false;
	        }
        }

		/// <summary>
		/// Inserts through InsertWebSiteFolder and takes the new id from the scalar result; this
		/// path runs no duplicate-title query before the insert.
		/// </summary>
		private int WebSiteFolderAddSqlite(DataStore.WebSiteFolderRow row)
		{
			// Returned as 0 when the insert yields no scalar.
			var link = 0;

			SQLiteConnection conn = null;
			SQLiteCommand command = null;
			// row.ParentFolderId could be -1
			int? parentWebSiteFolderId = null;
			if (!row.IsParentFolderIdNull())
			{
				parentWebSiteFolderId = row.ParentFolderId;
			}

			try
			{
				conn = SqliteConnectionOpen();
				command = SqliteCommandCreate(conn);

                command.CommandText = Commands.InsertWebSiteFolder;
                command.Parameters.Add(new SQLiteParameter(Fields.Title));
                command.Parameters[Fields.Title].Value = row.Title;
                command.Parameters.Add(new SQLiteParameter(Fields.ParentFolderId));
                // Passes the nullable copy: a parent of -1 is sent as -1, and a DBNull parent is
                // sent as null.
                command.Parameters[Fields.ParentFolderId].Value = parentWebSiteFolderId;
                command.Parameters.Add(new SQLiteParameter(Fields.RlmUserName));
                command.Parameters[Fields.RlmUserName].Value = row._RlmUserName;

				var obj = command.ExecuteScalar();
				if (obj != null)
				{
					// Convert.ToInt32 accepts whatever numeric type the scalar arrives as (SQLite
					// integers come back as Int64) and throws OverflowException above
					// Int32.MaxValue.
					link = Convert.ToInt32(obj);
					// The new id is written back into the caller's row as well as returned.
					row.WebSiteFolderId = link;
				}
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(conn);
			}

			return link;
		}

		/// <summary>
		/// Runs DuplicateWebSiteFolderTitleExists first and calls SpWebSiteFolderAdd only when that
		/// query returns no row, both on one connection.
		/// </summary>
		private int WebSiteFolderAddSqlServer(DataStore.WebSiteFolderRow row)
		{
			var link = 0;
			SqlConnection conn = null;

			// row.ParentFolderId could be -1
			int? parentWebSiteFolderId = null;
			if (!row.IsParentFolderIdNull())
			{
				parentWebSiteFolderId = row.ParentFolderId;
			}

			try
			{
				// Checked before any connection opens. Example: a parent of -5 throws at once; a
				// DBNull parent leaves the nullable null, null < -1 is false, and the code goes
				// on.
				if (parentWebSiteFolderId < -1)
				{
					// DuplicateTitleException is not a SqlException, so it passes through the
					// catch below unwrapped.
					throw new DuplicateTitleException();
				}

				conn = SqlServerConnectionOpen(ConnectionString);
				var command = new SqlCommand(Commands.DuplicateWebSiteFolderTitleExists, conn);
				SqlServerParameterAdd(command, Fields.Title, SqlDbType.NVarChar, row.Title);
				// This check, like the insert below, maps a DBNull parent to DBNull.Value.
				SqlServerParameterAdd(command, Fields.ParentFolderId, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object) row.ParentFolderId);
				var obj = command.ExecuteScalar();
				if (obj != null)
				{
					throw new DuplicateTitleException();
				}

				// Disposes the check command before the variable is reused for the insert.
				command.Dispose();

				command = new SqlCommand(Commands.SpWebSiteFolderAdd, conn);
				SqlServerParameterAdd(command, Fields.Title, SqlDbType.NVarChar, row.Title);
				SqlServerParameterAdd(command, Fields.ParentFolderId, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object) row.ParentFolderId);
                SqlServerParameterAdd(command, Fields.RlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                // The SQL Server procedures also take _RlmDateTime; the SQLite insert sends only
                // the user name.
                SqlServerParameterAdd(command, Fields.RlmDateTime, SqlDbType.DateTime, row._RlmDateTime);

				obj = (int) command.ExecuteScalar();

				if (obj != null)
				{
					link = Convert.ToInt32(obj);
					row.WebSiteFolderId = link;
				}

				// Returning from inside try still runs finally, so the connection is closed.
				return link;
			}
			catch (SqlException ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				SqlServerConnectionClose(conn);
			}
		}

		/// <summary>
		/// Zeroes the row's id, copies the row into a one-row clone of the store's table, and
		/// stores the id the service returns.
		/// </summary>
		private int WebSiteFolderAddRemote(DataStore.WebSiteFolderRow row)
		{
			try
			{
				// DataTable.Clone copies the schema without rows, so the DataSet sent holds only
				// this row.
				var newTable = _dataStore.WebSiteFolder.Clone() as DataStore.WebSiteFolderDataTable; 
				// Set before the ItemArray copy so the copy sent carries id 0; if the call fails,
				// the caller's row keeps 0.
				row.WebSiteFolderId = 0;
				var newRow = newTable.NewWebSiteFolderRow();
				newRow.ItemArray = row.ItemArray;
				newTable.Rows.Add(newRow);
				var ds = new DataSet();
				ds.Tables.Add(newTable);
				row.WebSiteFolderId = _clientWebService.WebSiteFolderAdd(ds);
			}
			catch (Exception)
			{
				// Every exception from building or sending the DataSet is rethrown as
				// DuplicateTitleException without the original.
				throw new DuplicateTitleException();
			}
			return row.WebSiteFolderId;
		}

		/// <summary>
		/// Updates the web site folder.
		/// </summary>
		/// <param name="row">The row.</param>
		public void WebSiteFolderUpdate(DataStore.WebSiteFolderRow row)
		{
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					WebSiteFolderUpdateSqlite(row);
					break;
				case DatabaseType.SqlServer:
					WebSiteFolderUpdateSqlServer(row);
					break;
				case DatabaseType.Remote:
					WebSiteFolderUpdateRemote(row);
					break;
			}

			// Update Last Activity
		    LastActivityUpdateWebSiteFolder();
		}

		/// <summary>
		/// Runs IsDuplicateWebSiteFolderTitle on the same open connection, then UpdateWebSiteFolder
		/// keyed by the row's own WebSiteFolderId.
		/// </summary>
		private void WebSiteFolderUpdateSqlite(DataStore.WebSiteFolderRow row)
		{
			SQLiteConnection conn = null;
			SQLiteCommand command = null;

			// row.ParentFolderId could be -1
			int? parentWebSiteFolderId = null;
			if (!row.IsParentFolderIdNull())
			{
				parentWebSiteFolderId = row.ParentFolderId;
			}

			try
			{
				conn = SqliteConnectionOpen();
                if (IsDuplicateWebSiteFolderTitle(conn, row))
                {
                    // Thrown inside try, so finally still closes the connection.
                    throw new DuplicateTitleException();
                }

			    command = SqliteCommandCreate(conn);

				command.CommandText = Commands.UpdateWebSiteFolder;
				command.Parameters.Add(new SQLiteParameter(Fields.ParentFolderId));
				// A DBNull parent is sent as null, and -1 is sent as -1, matching the insert.
				command.Parameters[Fields.ParentFolderId].Value = parentWebSiteFolderId;
				command.Parameters.Add(new SQLiteParameter(Fields.Title));
				command.Parameters[Fields.Title].Value = row.Title;
                command.Parameters.Add(new SQLiteParameter(Fields.RlmUserName));
                command.Parameters[Fields.RlmUserName].Value = row._RlmUserName;
				command.Parameters.Add(new SQLiteParameter(Fields.WebSiteFolderId));
				command.Parameters[Fields.WebSiteFolderId].Value = row.WebSiteFolderId;

				command.ExecuteNonQuery();
			}

			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(conn);
			}
		}

		/// <summary>
		/// Runs the duplicate query and then SpWebSiteFolderUpdate on one connection; unlike the
		/// add path, there is no test for a parent below -1.
		/// </summary>
		private void WebSiteFolderUpdateSqlServer(DataStore.WebSiteFolderRow row)
		{
			SqlConnection conn = null;

			int? parentWebSiteFolderId = null;
			if (!row.IsParentFolderIdNull())
			{
				parentWebSiteFolderId = row.ParentFolderId;
			}

			try
			{
				conn = SqlServerConnectionOpen(ConnectionString);
				var command = new SqlCommand(Commands.DuplicateWebSiteFolderTitleExists, conn);
				SqlServerParameterAdd(command, Fields.Title, SqlDbType.NVarChar, row.Title);
				SqlServerParameterAdd(command, Fields.ParentFolderId, SqlDbType.Int,
					row.IsParentFolderIdNull() ? DBNull.Value : (object) row.ParentFolderId);
				var obj = command.ExecuteScalar();
				if (obj != null)
				{
					throw new DuplicateTitleException();
				}

				command.Dispose();

				command = new SqlCommand(Commands.SpWebSiteFolderUpdate, conn);

				SqlServerParameterAdd(command, Fields.ParentFolderId, SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);	
				SqlServerParameterAdd(command, Fields.Title, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(command, Fields.RlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(command, Fields.RlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
				SqlServerParameterAdd(command, Fields.WebSiteFolderId, SqlDbType.Int, row.WebSiteFolderId);

				// The scalar result is ignored; only exceptions report failure.
				command.ExecuteScalar();
			}
			catch (SqlException ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				SqlServerConnectionClose(conn);
			}
		}

		/// <summary>
		/// Sends a one-row clone of the store's table, copied from the row, to the service.
		/// </summary>
		private void WebSiteFolderUpdateRemote(DataStore.WebSiteFolderRow row)
		{
			// You need to clone the tables here.
			var newTable = _dataStore.WebSiteFolder.Clone() as DataStore.WebSiteFolderDataTable;
			var newRow = newTable.NewWebSiteFolderRow();
			newRow.ItemArray = row.ItemArray;
			newTable.Rows.Add(newRow);

			// Then, add it to an empty data set
			try
			{
				var ds = new DataSet();
				ds.Tables.Add(newTable);
				_clientWebService.WebSiteFolderUpdate(ds);
			}
			catch (Exception e)
			{
				// Service errors are matched by substring against the two ExceptionTitle messages
				// to turn them back into DuplicateTitleException; any other exception is rethrown.
				if (e.Message.Contains(ExceptionTitle.DuplicateTitleInRootFolder) || e.Message.Contains(ExceptionTitle.DuplicateTitleInFolder))
				{
					throw new DuplicateTitleException();
				}
				throw e;
			}
		}

		/// <summary>
		/// Deletes the web site folder.
		/// </summary>
		/// <param name="webSiteFolderId">The web site folder id.</param>
		public void WebSiteFolderDelete(int webSiteFolderId)
		{
			// The local back ends delete the row first and then the user permissions stored under
			// the same id, so a failed row delete leaves permissions untouched. The Remote path
			// makes only the service call.
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					WebSiteFolderDeleteSqlite(webSiteFolderId);
					UserPermisionDeleteSqlite(webSiteFolderId);
					break;
				case DatabaseType.SqlServer:
					WebSiteFolderDeleteSqlServer(webSiteFolderId);
					UserPermisionDeleteSqlServer(webSiteFolderId);
					break;
				case DatabaseType.Remote:
					WebSiteFolderDeleteRemote(webSiteFolderId);
					break;
			}

			// Update Last Activity
            LastActivityUpdateWebSiteFolder();
		}

		private void WebSiteFolderDeleteSqlite(int webSiteFolderId)
		{
			SQLiteConnection conn = null;
			SQLiteCommand command = null;
			try
			{
				conn = SqliteConnectionOpen();
				command = conn.CreateCommand();
				command.CommandText = Commands.DeleteWebSiteFolder;
				command.Parameters.Add(new SQLiteParameter(Fields.WebSiteFolderId));
				command.Parameters[Fields.WebSiteFolderId].Value = webSiteFolderId;
				command.ExecuteNonQuery();
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(conn);
			}
		}

		private void WebSiteFolderDeleteSqlServer(int webSiteFolderId)
		{
			SqlConnection conn = null;
			try
			{
				conn = SqlServerConnectionOpen(ConnectionString);
				var command = new SqlCommand(Commands.DeleteWebSiteFolder, conn);
				SqlServerParameterAdd(command, Fields.WebSiteFolderId, SqlDbType.Int, webSiteFolderId);
				// The scalar result of the delete is ignored.
				command.ExecuteScalar();
			}
			catch (SqlException ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				SqlServerConnectionClose(conn);
			}
		}

		/// <summary>
		/// Forwards the id to the web-service client.
		/// </summary>
		private void WebSiteFolderDeleteRemote(int webSiteFolderId)
		{
			_clientWebService.WebSiteFolderDelete(webSiteFolderId);
		}

		/// <summary>
		/// Methods to read, add, update and delete WebSite rows
		/// Functions should be named as table name + action, e.g. WebSitesPopulate, WebSiteAdd
		/// </summary>
		/// <returns>DataSet</returns>
		public DataSet WebSitesPopulate()
		{
			// Same dispatch as the folder populate: null when no case matches or the back end
			// returns nothing, and only non-null results are merged.
			DataSet newDataSet = null;

			switch(this.DatabaseType) 
			{
				case DatabaseType.SqLite:
					newDataSet = WebSitesPopulateSqlite();
					if (newDataSet != null) 
					{
						MergeUsingIgnoreSchema(newDataSet);
					}
					break;
				case DatabaseType.SqlServer:
					newDataSet = WebSitesPopulateSqlServer();
					if (newDataSet != null) 
					{
						MergeUsingIgnoreSchema(newDataSet);
					}
					break;
				case DatabaseType.Remote:
					newDataSet = WebSitesPopulateRemote();
					if (newDataSet != null) 
					{
						MergeUsingIgnoreSchema(newDataSet);
					}
					break;
			}

			return newDataSet;	
		}

		/// <summary>
		/// Same generic query as the folder read, with the WebSite table name in createArguments.
		/// </summary>
		private DataSet WebSitesPopulateSqlite()
		{
			DataSet dataSet = null;
			SQLiteConnection conn = null;
			SQLiteCommand command = null;
			try
			{
				// open a connection		
				conn = SqliteConnectionOpen();

				// create a command
				command = SqliteCommandCreate(conn);

				// open a result set
				command.CommandText = Commands.GetAllRecordsUnqualified;

				string[] createArguments = new string[] {DataSegment.AllFields, _dataStore.WebSite.TableName};

				dataSet = SqliteDataSetGet(command, createArguments);
			}

			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(conn);
			}	
			return dataSet;
		}

		/// <summary>
		/// Reads through SpWebSitesPopulate; errors reach the caller unwrapped.
		/// </summary>
		private DataSet WebSitesPopulateSqlServer()
		{
			DataSet dataSet = null;
			SqlConnection conn = null;
			try
			{
				conn = SqlServerConnectionOpen(ConnectionString);

				// open a result set
				var command = new SqlCommand();
				command.Connection = conn;
				command.CommandText = Commands.SpWebSitesPopulate;

				string[] createArguments = new string[] { DataSegment.AllFields, _dataStore.WebSite.TableName };

				dataSet = SqlServerDataSetGet(command, createArguments);
			}
			finally
			{
				SqlServerConnectionClose(conn);
			}
			return dataSet;
		}

		private DataSet WebSitesPopulateRemote()
		{
			// Returned as received; the public caller merges it.
			var ds = _clientWebService.WebSitesPopulate();
			return ds;
		}

		/// <summary>
		/// Adds the web site.
		/// </summary>
		/// <param name="row">The row.</param>
		/// <returns></returns>
		public int WebSiteAdd(DataStore.WebSiteRow row)
		{
			// Stays 0 if DatabaseType matches no case.
			int link = 0;
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					link = WebSiteAddSqlite(row);
					break;
				case DatabaseType.SqlServer:
					link = WebSiteAddSqlServer(row);
					break;
				case DatabaseType.Remote:
					link = WebSiteAddRemote(row);
					break;
			}

			// Update Last Activity
            LastActivityUpdateWebSite();

			return link;
		}

		/// <summary>
		/// Inserts with InsertWebSite and writes the scalar id back into the row.
		/// </summary>
		private int WebSiteAddSqlite(DataStore.WebSiteRow row)
		{
			// Starts at -1 here, not 0 as in the folder add, so -1 is returned when the insert
			// yields no scalar.
			var link = -1;
			SQLiteConnection conn = null;
			SQLiteCommand command = null;
			try
			{
				// Get the connection for the table we need.
				// open a connection		
				conn = SqliteConnectionOpen();
				command = SqliteCommandCreate(conn);

				command.CommandText = Commands.InsertWebSite;
				command.Parameters.Add(new SQLiteParameter(Fields.WebSiteFolderId));	
				// The typed getter throws StrongTypingException when WebSiteFolderId is DBNull, so
				// this path needs a folder id, unlike the SQLite update.
				command.Parameters[Fields.WebSiteFolderId].Value = row.WebSiteFolderId;	
				command.Parameters.Add(new SQLiteParameter(Fields.Title));
				command.Parameters[Fields.Title].Value = row.Title;
				command.Parameters.Add(new SQLiteParameter(Fields.Url));
				command.Parameters[Fields.Url].Value = row.Url;
                command.Parameters.Add(new SQLiteParameter(Fields.RlmUserName));
                command.Parameters[Fields.RlmUserName].Value = row._RlmUserName;
				var obj = command.ExecuteScalar();
				if (obj != null)
				{
					// Same conversion as the folder insert: Int64 from SQLite becomes Int32, and
					// values above Int32.MaxValue throw.
					link = Convert.ToInt32(obj);
					row.WebSiteId = link;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(conn);
			}

			return link;
		}

		/// <summary>
		/// Calls SpWebSiteAdd with the folder, title, url and audit values, and stores the returned
		/// id in the row.
		/// </summary>
		private int WebSiteAddSqlServer(DataStore.WebSiteRow row)
		{
			SqlConnection conn = null;
			try
			{
				var link = 0;
				conn = SqlServerConnectionOpen(ConnectionString);
				var command = new SqlCommand(Commands.SpWebSiteAdd, conn);
				SqlServerParameterAdd(command, Fields.WebSiteFolderId, SqlDbType.Int, row.WebSiteFolderId);
				SqlServerParameterAdd(command, Fields.Title, SqlDbType.NVarChar, row.Title);
				SqlServerParameterAdd(command, Fields.Url, SqlDbType.NVarChar, row.Url);
                SqlServerParameterAdd(command, Fields.RlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(command, Fields.RlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
				// Unboxing with (int) needs the procedure's first column to be a boxed Int32.
				link = (int) command.ExecuteScalar();
                row.WebSiteId = link;
				return link;
			}
			catch (SqlException ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				SqlServerConnectionClose(conn);
			}
		}

		/// <summary>
		/// Unlike the folder add, the row id is not zeroed before copying; the service's return
		/// value replaces it.
		/// </summary>
		private int WebSiteAddRemote(DataStore.WebSiteRow row)
		{
			try
			{
				var newTable = _dataStore.WebSite.Clone() as DataStore.WebSiteDataTable;
				var newRow = newTable.NewWebSiteRow();
				newRow.ItemArray = row.ItemArray;
				newTable.Rows.Add(newRow);
				var ds = new DataSet();
				ds.Tables.Add(newTable);
				row.WebSiteId = _clientWebService.WebSiteAdd(ds);
			}
			catch (Exception)
			{
				// Any failure is reported as DuplicateTitleException, without the original
				// exception.
				throw new DuplicateTitleException();
			}
			return row.WebSiteId;
		}

		/// <summary>
		/// Updates the web site.
		/// </summary>
		/// <param name="row">The row.</param>
		public void WebSiteUpdate(DataStore.WebSiteRow row)
		{
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					// Each variant rewrites folder, title, url and user name for the row selected
					// by WebSiteId.
					WebSiteUpdateSqlite(row);
					break;
				case DatabaseType.SqlServer:
					WebSiteUpdateSqlServer(row);
					break;
				case DatabaseType.Remote:
					WebSiteUpdateRemote(row);
					break;
			}

			// Update Last Activity
            LastActivityUpdateWebSite();
		}

		private void WebSiteUpdateSqlite(DataStore.WebSiteRow row)
		{
			SQLiteConnection conn = null;
			SQLiteCommand command = null;

			try
			{
				// open a connection		
				conn = SqliteConnectionOpen();
				command = SqliteCommandCreate(conn);

				command.CommandText = Commands.UpdateWebSite;
				command.Parameters.Add(new SQLiteParameter(Fields.WebSiteFolderId));
                // A DBNull folder id is mapped to DBNull.Value, so a site without a folder can be
                // saved.
                command.Parameters[Fields.WebSiteFolderId].Value = row.IsWebSiteFolderIdNull() ? DBNull.Value : (object)row.WebSiteFolderId;
				command.Parameters.Add(new SQLiteParameter(Fields.Title));
				command.Parameters[Fields.Title].Value = row.Title;
				command.Parameters.Add(new SQLiteParameter(Fields.Url));
				command.Parameters[Fields.Url].Value = row.Url;
                command.Parameters.Add(new SQLiteParameter(Fields.RlmUserName));
                command.Parameters[Fields.RlmUserName].Value = row._RlmUserName;
				command.Parameters.Add(new SQLiteParameter(Fields.WebSiteId));
				command.Parameters[Fields.WebSiteId].Value = row.WebSiteId;

				command.ExecuteNonQuery();
			}

			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(conn);
			}
		}

		private void WebSiteUpdateSqlServer(DataStore.WebSiteRow row)
		{

			SqlConnection conn = null;
			try
			{
				conn = SqlServerConnectionOpen(ConnectionString);

				var command = new SqlCommand(Commands.SpWebSiteUpdate, conn);
				// Unlike the SQLite path, the folder id is read directly, so a DBNull
				// WebSiteFolderId throws StrongTypingException before any SQL runs.
				SqlServerParameterAdd(command, Fields.WebSiteFolderId, SqlDbType.Int, row.WebSiteFolderId);	
				SqlServerParameterAdd(command, Fields.Title, SqlDbType.NVarChar, row.Title);	
				SqlServerParameterAdd(command, Fields.Url, SqlDbType.NVarChar, row.Url);	
                SqlServerParameterAdd(command, Fields.RlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(command, Fields.RlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
				SqlServerParameterAdd(command, Fields.WebSiteId, SqlDbType.Int, row.WebSiteId);

				// The scalar result is ignored.
				command.ExecuteScalar();
			}
			catch (SqlException ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				SqlServerConnectionClose(conn);
			}
		}

		/// <summary>
		/// There is no try or catch here, so the caller sees service errors as the client throws
		/// them, with no mapping to DuplicateTitleException.
		/// </summary>
		private void WebSiteUpdateRemote(DataStore.WebSiteRow row)
		{
			// You need to clone the tables here.
			var newTable = _dataStore.WebSite.Clone() as DataStore.WebSiteDataTable;
			var newRow = newTable.NewWebSiteRow();
			newRow.ItemArray = row.ItemArray;
			newTable.Rows.Add(newRow);

			// Then, add it to an empty data set
			var ds = new DataSet();
			ds.Tables.Add(newTable);
			_clientWebService.WebSiteUpdate(ds);
		}

		/// <summary>
		/// Deletes the web site.
		/// </summary>
		/// <param name="webSiteId">The web site id.</param>
		public void WebSiteDelete(int webSiteId)
		{
			// As with folders, local back ends delete the row first and then the permissions
			// stored under the same id; the Remote path makes only the service call.
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					WebSiteDeleteSqlite(webSiteId);
                    UserPermisionDeleteSqlite(webSiteId);
					break;
				case DatabaseType.SqlServer:
					WebSiteDeleteSqlServer(webSiteId);
                    UserPermisionDeleteSqlServer(webSiteId);
					break;
				case DatabaseType.Remote:
					WebSiteDeleteRemote(webSiteId);
					break;
			}

			// Update Last Activity
            LastActivityUpdateWebSite();
		}

		private void WebSiteDeleteSqlite(int webSiteId)
		{
			SQLiteConnection conn = null;
			SQLiteCommand command = null;
			try
			{
				conn = SqliteConnectionOpen();
				command = conn.CreateCommand();
				command.CommandText = Commands.DeleteWebSite;
				command.Parameters.Add(new SQLiteParameter(Fields.WebSiteId));
				command.Parameters[Fields.WebSiteId].Value = webSiteId;
				// Deletes by WebSiteId only; the command is disposed and the connection closed in
				// finally.
				command.ExecuteNonQuery();
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(conn);
			}
		}

		private void WebSiteDeleteSqlServer(int webSiteId)
		{
			SqlConnection conn = null;
			try
			{
				conn = SqlServerConnectionOpen(ConnectionString);
				var command = new SqlCommand(Commands.DeleteWebSite, conn);
				SqlServerParameterAdd(command, Fields.WebSiteId, SqlDbType.Int, webSiteId);
				// The scalar result is ignored; SqlException is wrapped below like the other SQL
				// Server methods.
				command.ExecuteScalar();
			}
			catch (SqlException ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				SqlServerConnectionClose(conn);
			}
		}

		private void WebSiteDeleteRemote(int webSiteId)
		{
			// Forwards the id to the web-service client.
			_clientWebService.WebSiteDelete(webSiteId);
		}
		#endregion Methods
	}
}
