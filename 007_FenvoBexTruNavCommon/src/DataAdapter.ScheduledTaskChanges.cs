/*
 * Moves scheduled-task data between the in-memory DataStore and one of three back ends: a local
 * SQLite store, SQL Server, or a remote web service. Each public operation switches on
 * DatabaseType and passes the row, id or status values to a private method for that back end. When
 * DatabaseType matches no case, the operation does nothing, or returns null for the reads. The
 * SQLite and SQL Server methods open a connection per call, name a stored procedure from
 * Constants, bind any parameters and execute. Their finally blocks close the connection even when
 * the database throws. Inserts write the new id back onto the caller's row, and by-id reads also
 * merge their result into the shared store. Remote inserts and updates copy the row into a one-row
 * DataSet with the same schema before sending it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace FenvoBex.TruNav.Common
{
	public partial class DataAdapter
	{
		/// <summary>
		/// Inserts the row through the local SQLite store and writes the new id back onto the row.
		/// Any exception is rethrown after cleanup, so a failed insert throws rather than
		/// returning the row's existing ScheduledTaskId.
		/// </summary>
		private int ScheduledTaskAddSqlite(DataStore.ScheduledTaskRow row)
		{
			// Both are declared outside the try so the finally block can reach them; they are
			// still null if opening the connection throws before they are assigned.
			SQLiteConnection connection = null;
			SQLiteCommand command = null;

			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);

				command.CommandText = Constants.SqliteStoredProcedureName.ScheduledTaskAdd;

				// Each parameter is added by name and then its value is set by looking up that
				// same name, so the two constants in each pair must match or the lookup fails.
				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.UserId));
				command.Parameters[Constants.SqliteParameterName.UserId].Value = row.UserId;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.ScheduledTaskTypeCode));
				// The type code is sent as its string form, the same way the SQL Server insert
				// sends it.
				command.Parameters[Constants.SqliteParameterName.ScheduledTaskTypeCode].Value = row.ScheduledTaskTypeCode.ToString();

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.ScheduledTime));
				command.Parameters[Constants.SqliteParameterName.ScheduledTime].Value = row.ScheduledTime;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.ScheduledTaskStatusCode));
				command.Parameters[Constants.SqliteParameterName.ScheduledTaskStatusCode].Value = row.ScheduledTaskStatusCode;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.StatusMessage));
				command.Parameters[Constants.SqliteParameterName.StatusMessage].Value = row.StatusMessage;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.StartTime));
				// A typed DataSet row throws when a null column is read through its property, so
				// IsStartTimeNull is checked first and DBNull is bound in its place; EndTime and
				// MachineId below follow the same pattern.
				command.Parameters[Constants.SqliteParameterName.StartTime].Value = row.IsStartTimeNull() ? Convert.DBNull : row.StartTime;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.EndTime));
				command.Parameters[Constants.SqliteParameterName.EndTime].Value = row.IsEndTimeNull() ? Convert.DBNull : row.EndTime;

				// Before binding, every occurrence of Constants.SqliteEscapeCharacter in the XML
				// is replaced with Constants.SqliteEscapeString; the SQL Server insert sends
				// ParametersXml unchanged.
				var parameters = row.ParametersXml;	parameters = parameters.Replace(Constants.SqliteEscapeCharacter, Constants.SqliteEscapeString);
				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.Parameters));
				command.Parameters[Constants.SqliteParameterName.Parameters].Value = parameters;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.UserToken));
				// UserToken is always bound as Guid.Empty on insert, whatever the row holds.
				command.Parameters[Constants.SqliteParameterName.UserToken].Value = Guid.Empty;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.MachineId));
				command.Parameters[Constants.SqliteParameterName.MachineId].Value = row.IsMachineIdNull() ? Convert.DBNull : (object)row.MachineId;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.MachineName));
				command.Parameters[Constants.SqliteParameterName.MachineName].Value = row.MachineName;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.RemoveTaskOnCompleted));
				command.Parameters[Constants.SqliteParameterName.RemoveTaskOnCompleted].Value = row.RemoveTaskOnCompleted;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.Active));
				// Active comes from the row's _Active value here, while the SQL Server insert
				// always sends 1.
				command.Parameters[Constants.SqliteParameterName.Active].Value = row._Active;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.rlmUserName));
				command.Parameters[Constants.SqliteParameterName.rlmUserName].Value = row._RlmUserName;

				// ExecuteScalar yields the first column of the first result row; if the procedure
				// returns no row the result is null and the row's ScheduledTaskId is left as it
				// was.
				var result = command.ExecuteScalar();
				if (result != null)
				{
					// A scalar returned as a 64-bit 42, for example, is narrowed to the int 42
					// before it is written onto the row.
					row.ScheduledTaskId = Convert.ToInt32(result);
				}
			}
			catch (Exception ex)
			{
				// The exception is captured and rethrown, so callers can tell a failed
				// insert from a successful one.
				var testEx = ex;
				throw;
			}
			finally
			{
				// This runs on success and when the exception above is rethrown; the command is
				// disposed before its connection is closed.
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}

			// After a null scalar this returns whatever id the row already held.
			return row.ScheduledTaskId;
		}

		/// <summary>
		/// Unlike the SQLite insert, the new id comes back through an InputOutput parameter rather
		/// than a result value.
		/// </summary>
		private int ScheduledTaskAddSqlServer(DataStore.ScheduledTaskRow row)
		{
			SqlConnection connection = null;

			try
			{
				connection = SqlServerConnectionOpen(ConnectionString);
				// Only the connection is released in the finally block; the command is local to
				// the try.
				var command = SqlServerCommandCreate(connection, Constants.SqlServerStoredProcedureName.ScheduledTaskAdd);

				SqlServerParameterAdd(command, Constants.SqlServerParameterName.UserId, SqlDbType.Int, row.UserId);
				// The status code is bound as NVarChar, while the type code two lines down is
				// converted with ToString and bound as VarChar.
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.ScheduledTaskStatusCode, SqlDbType.NVarChar, row.ScheduledTaskStatusCode);
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.StatusMessage, SqlDbType.NVarChar, row.StatusMessage);
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.ScheduledTaskTypeCode, SqlDbType.VarChar, row.ScheduledTaskTypeCode.ToString());
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.ScheduledTime, SqlDbType.DateTime, row.ScheduledTime);
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.Parameters, SqlDbType.Xml, row.ParametersXml);
				// The nullable helper is used for the two time columns because their value may be
				// DBNull when the row has no time set.
				SqlServerParameterAddNullable(command, Constants.SqlServerParameterName.StartTime, SqlDbType.DateTime, row.IsStartTimeNull() ? Convert.DBNull : row.StartTime);
				SqlServerParameterAddNullable(command, Constants.SqlServerParameterName.EndTime, SqlDbType.DateTime, row.IsEndTimeNull() ? Convert.DBNull : row.EndTime);
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.UserToken, SqlDbType.UniqueIdentifier, Guid.Empty);
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.MachineName, SqlDbType.VarChar, row.MachineName);
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.RemoveTaskOnCompleted, SqlDbType.TinyInt, row.RemoveTaskOnCompleted);
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.rlmUserName, SqlDbType.VarChar, row._RlmUserName);
				// Active is always sent as 1 on this path, regardless of the row's _Active value.
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.Active, SqlDbType.Bit, 1);
				// The id parameter has a size of 4 and starts at -1; after execution its Value is
				// read back as the new id.
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.ScheduledTaskId, SqlDbType.Int, 4, ParameterDirection.InputOutput, -1);

				command.ExecuteNonQuery();

				// The cast unboxes the output value, so a DBNull left in the parameter would throw
				// InvalidCastException here rather than store an id.
				row.ScheduledTaskId = (int)command.Parameters[Constants.SqlServerParameterName.ScheduledTaskId].Value;

				// The return sits inside the try block, so the finally block still closes the
				// connection before the value reaches the caller.
				return row.ScheduledTaskId;
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}
		}

		/// <summary>
		/// Clone copies only the schema of the store's ScheduledTask table, so the DataSet sent to
		/// the service holds just the one row built here.
		/// </summary>
		private int ScheduledTaskAddRemote(DataStore.ScheduledTaskRow row)
		{
			var localTable = _dataStore.ScheduledTask.Clone() as DataStore.ScheduledTaskDataTable;
			var sendRow = localTable.NewScheduledTaskRow();

			// ItemArray copies the values column by column by position; this works because the
			// table was cloned from the same schema as the source row.
			sendRow.ItemArray = row.ItemArray;

			// A row from NewScheduledTaskRow stays detached until it is added, and a detached row
			// would not travel with the DataSet.
			localTable.Rows.Add(sendRow);

			var localDataSet = new DataSet();
			localDataSet.Tables.Add(localTable);

			// The id from the service is written onto the caller's row, not onto the copy that was
			// sent.
			row.ScheduledTaskId = _clientWebService.ScheduledTaskAdd(localDataSet);

			return row.ScheduledTaskId;
		}

		/// <summary>
		/// Routes an update of an existing task, identified by row.ScheduledTaskId, to the active
		/// back end; an unmatched DatabaseType makes this a no-op.
		/// </summary>
		public void ScheduledTaskUpdate(DataStore.ScheduledTaskRow row)
		{
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					ScheduledTaskUpdateSqlite(row);
					break;
				case DatabaseType.SqlServer:
					ScheduledTaskUpdateSqlServer(row);
					break;
				case DatabaseType.Remote:
					ScheduledTaskUpdateRemote(row);
					break;
			}
		}

		private void ScheduledTaskUpdateSqlite(DataStore.ScheduledTaskRow row)
		{
			SQLiteConnection connection = null;
			SQLiteCommand command = null;

			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);

				// Parameters are bound by name, so their order here does not need to match the
				// insert; the task id is bound last and selects the row to change.
				command.CommandText = Constants.SqliteStoredProcedureName.ScheduledTaskUpdate;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.ScheduledTime));
				command.Parameters[Constants.SqliteParameterName.ScheduledTime].Value = row.ScheduledTime;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.ScheduledTaskStatusCode));
				// Here the status code is sent as its string form through ToString.
				command.Parameters[Constants.SqliteParameterName.ScheduledTaskStatusCode].Value = row.ScheduledTaskStatusCode.ToString();

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.FailureReason));
				command.Parameters[Constants.SqliteParameterName.FailureReason].Value = row.FailureReason;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.StatusMessage));
				command.Parameters[Constants.SqliteParameterName.StatusMessage].Value = row.StatusMessage;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.StartTime));
				command.Parameters[Constants.SqliteParameterName.StartTime].Value = row.IsStartTimeNull() ? Convert.DBNull : row.StartTime;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.EndTime));
				command.Parameters[Constants.SqliteParameterName.EndTime].Value = row.IsEndTimeNull() ? Convert.DBNull : row.EndTime;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.RemoveTaskOnCompleted));
				command.Parameters[Constants.SqliteParameterName.RemoveTaskOnCompleted].Value = row.RemoveTaskOnCompleted;

				var parameters = row.ParametersXml;	parameters = parameters.Replace(Constants.SqliteEscapeCharacter, Constants.SqliteEscapeString);
				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.Parameters));
				command.Parameters[Constants.SqliteParameterName.Parameters].Value = parameters;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.rlmUserName));
				command.Parameters[Constants.SqliteParameterName.rlmUserName].Value = row._RlmUserName;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.ScheduledTaskId));
				command.Parameters[Constants.SqliteParameterName.ScheduledTaskId].Value = row.ScheduledTaskId;

				// The affected-row count is discarded, so an id that matches no task raises
				// nothing at this level.
				command.ExecuteNonQuery();
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}
		}

		/// <summary>
		/// This sends the same fields as the SQLite update, but FailureReason and StatusMessage go
		/// through the nullable helper.
		/// </summary>
		private void ScheduledTaskUpdateSqlServer(DataStore.ScheduledTaskRow row)
		{
			SqlConnection connection = null;

			try
			{
				connection = SqlServerConnectionOpen(ConnectionString);
				var command = SqlServerCommandCreate(connection, Constants.SqlServerStoredProcedureName.ScheduledTaskUpdate);

				SqlServerParameterAdd(command, Constants.SqlServerParameterName.ScheduledTaskId, SqlDbType.Int, row.ScheduledTaskId);
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.ScheduledTaskStatusCode, SqlDbType.NVarChar, row.ScheduledTaskStatusCode.ToString());
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.ScheduledTime, SqlDbType.DateTime, row.ScheduledTime);
				SqlServerParameterAddNullable(command, Constants.SqlServerParameterName.FailureReason, SqlDbType.NVarChar, row.FailureReason);
				SqlServerParameterAddNullable(command, Constants.SqlServerParameterName.StatusMessage, SqlDbType.NVarChar, row.StatusMessage);
				SqlServerParameterAddNullable(command, Constants.SqlServerParameterName.StartTime, SqlDbType.DateTime, row.IsStartTimeNull() ? Convert.DBNull : row.StartTime);
				SqlServerParameterAddNullable(command, Constants.SqlServerParameterName.EndTime, SqlDbType.DateTime, row.IsEndTimeNull() ? Convert.DBNull : row.EndTime);
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.Parameters, SqlDbType.Xml, row.ParametersXml);
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.RemoveTaskOnCompleted, SqlDbType.TinyInt, row.RemoveTaskOnCompleted);
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.rlmUserName, SqlDbType.VarChar, row._RlmUserName);
			
				command.ExecuteNonQuery();
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}
		}

		/// <summary>
		/// This uses the same copy-into-a-one-row-DataSet step as the remote insert, but nothing
		/// comes back and the caller's row is not changed.
		/// </summary>
		private void ScheduledTaskUpdateRemote(DataStore.ScheduledTaskRow row)
		{
			var localTable = _dataStore.ScheduledTask.Clone() as DataStore.ScheduledTaskDataTable;
			var sendRow = localTable.NewScheduledTaskRow();

			sendRow.ItemArray = row.ItemArray;

			localTable.Rows.Add(sendRow);

			var localDataSet = new DataSet();
			localDataSet.Tables.Add(localTable);

			_clientWebService.ScheduledTaskUpdate(localDataSet);
		}

		/// <summary>
		/// Changes only the status, messages and times of a task, by id, without needing a
		/// DataStore row.
		/// </summary>
		public void ScheduledTaskUpdateStatus(int id, ScheduledTaskStatusEnum status, string statusMessage, string failureReason, DateTime startTime, DateTime endTime)
		{
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					ScheduledTaskUpdateStatusSqlite(id, status, statusMessage, failureReason, startTime, endTime);
					break;
				case DatabaseType.SqlServer:
					ScheduledTaskUpdateStatusSqlServer(id, status, statusMessage, failureReason, startTime, endTime);
					break;
				case DatabaseType.Remote:
					ScheduledTaskUpdateStatusRemote(id, status, statusMessage, failureReason, startTime, endTime);
					break;
			}
		}

		private void ScheduledTaskUpdateStatusSqlite(int id, ScheduledTaskStatusEnum status, string statusMessage, string failureReason, DateTime startTime, DateTime endTime)
		{
			SQLiteConnection connection = null;
			SQLiteCommand command = null;

			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);

				command.CommandText = Constants.SqliteStoredProcedureName.ScheduledTaskUpdateStatus;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.ScheduledTaskStatusCode));
				command.Parameters[Constants.SqliteParameterName.ScheduledTaskStatusCode].Value = status.ToString();

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.FailureReason));
				command.Parameters[Constants.SqliteParameterName.FailureReason].Value = failureReason;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.StatusMessage));
				command.Parameters[Constants.SqliteParameterName.StatusMessage].Value = statusMessage;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.StartTime));
				// On this path both times are bound exactly as passed, so DateTime.MinValue is
				// stored as that value rather than as NULL.
				command.Parameters[Constants.SqliteParameterName.StartTime].Value = startTime;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.EndTime));
				command.Parameters[Constants.SqliteParameterName.EndTime].Value = endTime;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.ScheduledTaskId));
				command.Parameters[Constants.SqliteParameterName.ScheduledTaskId].Value = id;

				command.ExecuteNonQuery();
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}
		}

		private void ScheduledTaskUpdateStatusSqlServer(int id, ScheduledTaskStatusEnum status, string statusMessage, string failureReason, DateTime startTime, DateTime endTime)
		{
			SqlConnection connection = null;

			try
			{
				connection = SqlServerConnectionOpen(ConnectionString);
				var command = SqlServerCommandCreate(connection, Constants.SqlServerStoredProcedureName.ScheduledTaskUpdateStatus);

				SqlServerParameterAdd(command, Constants.SqlServerParameterName.ScheduledTaskId, SqlDbType.Int, id);
				SqlServerParameterAdd(command, Constants.SqlServerParameterName.ScheduledTaskStatusCode, SqlDbType.NVarChar, status.ToString());
				SqlServerParameterAddNullable(command, Constants.SqlServerParameterName.FailureReason, SqlDbType.NVarChar, failureReason);
				SqlServerParameterAddNullable(command, Constants.SqlServerParameterName.StatusMessage, SqlDbType.NVarChar, statusMessage);
				// DateTime.MinValue is treated as "no time" and becomes DBNull; any other value is
				// passed through. SQL Server's datetime type cannot hold dates before 1753, so
				// MinValue could not be stored as a value.
				SqlServerParameterAddNullable(command, Constants.SqlServerParameterName.StartTime, SqlDbType.DateTime, startTime != DateTime.MinValue ? startTime : Convert.DBNull);
				SqlServerParameterAddNullable(command, Constants.SqlServerParameterName.EndTime, SqlDbType.DateTime, endTime != DateTime.MinValue ? endTime : Convert.DBNull);

				command.ExecuteNonQuery();
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}
		}

		/// <summary>
		/// The arguments are forwarded unchanged, so any MinValue handling is left to the service.
		/// </summary>
		private void ScheduledTaskUpdateStatusRemote(int id, ScheduledTaskStatusEnum status, string statusMessage, string failureReason, DateTime startTime, DateTime endTime)
		{
			_clientWebService.ScheduledTaskUpdateStatus(id, status, statusMessage, failureReason, startTime, endTime);
		}

		/// <summary>
		/// Deletes one task by id on the active back end; an unmatched DatabaseType does nothing.
		/// </summary>
		public void ScheduledTaskDelete(int taskId)
		{
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					ScheduledTaskDeleteSqlite(taskId);
					break;
				case DatabaseType.SqlServer:
					ScheduledTaskDeleteSqlServer(taskId);
					break;
				case DatabaseType.Remote:
					ScheduledTaskDeleteRemote(taskId);
					break;
			}
		}

		private void ScheduledTaskDeleteSqlite(int taskId)
		{
			SQLiteConnection connection = null;
			SQLiteCommand command = null;

			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);

				command.CommandText = Constants.SqliteStoredProcedureName.ScheduledTaskDelete;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.ScheduledTaskId));
				command.Parameters[Constants.SqliteParameterName.ScheduledTaskId].Value = taskId;

				command.ExecuteNonQuery();
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}
		}

		private void ScheduledTaskDeleteSqlServer(int taskId)
		{
			SqlConnection connection = null;

			try
			{
				connection  = SqlServerConnectionOpen(ConnectionString);
				var command = SqlServerCommandCreate(connection, Constants.SqlServerStoredProcedureName.ScheduledTaskDelete);

				SqlServerParameterAdd(command, Constants.SqlServerParameterName.ScheduledTaskId, SqlDbType.Int, taskId);

				command.ExecuteNonQuery();
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}
		}

		private void ScheduledTaskDeleteRemote(int taskId)
		{
			_clientWebService.ScheduledTaskDelete(taskId);
		}

		/// <summary>
		/// Each branch merges a non-null result into the shared store with MergeUsingIgnoreSchema
		/// and then returns that same DataSet to the caller; an unmatched DatabaseType returns null
		/// with no merge.
		/// </summary>
		public DataSet ScheduledTaskById(int taskId)
		{
			DataSet dataset = null;

			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					dataset = ScheduledTaskByIdSqlite(taskId);
					if(dataset != null) MergeUsingIgnoreSchema(dataset);
					break;
				case DatabaseType.SqlServer:
					dataset =  ScheduledTaskByIdSqlServer(taskId);
					if(dataset != null) MergeUsingIgnoreSchema(dataset);
					break;
				case DatabaseType.Remote:
					dataset =  ScheduledTaskByIdRemote(taskId);
					if(dataset != null) MergeUsingIgnoreSchema(dataset);
					break;
			}

			return dataset;
		}

		private DataSet ScheduledTaskByIdSqlite(int taskId)
		{
			DataSet dataset = null;
			SQLiteConnection connection = null;
			SQLiteCommand command = null;

			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);

				command.CommandText = Constants.SqliteStoredProcedureName.ScheduledTaskById;

				command.Parameters.Add(new SQLiteParameter(Constants.SqliteParameterName.ScheduledTaskId));
				command.Parameters[Constants.SqliteParameterName.ScheduledTaskId].Value = taskId;

				// The second table name is read from the live store's ScheduledTask table; the SQL
				// Server by-id read takes it from a newly created table instead.
				var tableNames = new[] {Constants.TableName.ScheduledTask, _dataStore.ScheduledTask.TableName};
				dataset = SqliteDataSetGet(command, tableNames);
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}

			return dataset;
		}

		private DataSet ScheduledTaskByIdSqlServer(int taskId)
		{
			DataSet dataset = null;

			SqlConnection connection = null;
			DataStore.ScheduledTaskDataTable scheduledTaskDataTable = null;

			try
			{
				connection = SqlServerConnectionOpen(ConnectionString);
				var command = SqlServerCommandCreate(connection, Constants.SqlServerStoredProcedureName.ScheduledTaskById);

				// This table is created only so its TableName can be read, and it is disposed once
				// the read has finished.
				scheduledTaskDataTable = new DataStore.ScheduledTaskDataTable();

				var tableNames = new[] {Constants.TableName.ScheduledTask, scheduledTaskDataTable.TableName};

				SqlServerParameterAdd(command, Constants.SqlServerParameterName.ScheduledTaskId, SqlDbType.Int, taskId);

				dataset = SqlServerDataSetGet(command, tableNames);
			}
			catch (Exception)
			{
				if (scheduledTaskDataTable != null) { scheduledTaskDataTable.Dispose(); }
				throw;
			}
			finally
			{
				if (scheduledTaskDataTable != null) { scheduledTaskDataTable.Dispose(); }
				SqlServerConnectionClose(connection);

			}

			return dataset;
		}

		private DataSet ScheduledTaskByIdRemote(int taskId)
		{
			return _clientWebService.ScheduledTaskById(taskId);
		}

		/// <summary>
		/// Unlike ScheduledTaskById, the recurring list is returned without being merged into the
		/// shared store.
		/// </summary>
		public DataSet ScheduledTasksGetRecurring()
		{
			DataSet dataset = null;

			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					dataset = ScheduledTasksGetRecurringSqlite();
					break;
				case DatabaseType.SqlServer:
					dataset = ScheduledTasksGetRecurringSqlServer();
					break;
				case DatabaseType.Remote:
					dataset = ScheduledTaskGetRecurringRemote();
					break;
			}

			return dataset;
		}

		private DataSet ScheduledTasksGetRecurringSqlite()
		{
			DataSet dataset = null;

			SQLiteConnection connection = null;
			SQLiteCommand command = null;

			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);

				command.CommandText = Constants.SqliteStoredProcedureName.ScheduledTasksRecurring;

				var tableNames = new[] {Constants.TableName.ScheduledTask, _dataStore.ScheduledTask.TableName};
				dataset = SqliteDataSetGet(command, tableNames);
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}

			return dataset;
		}

		private DataSet ScheduledTasksGetRecurringSqlServer()
		{
			DataSet dataset = null;
			SqlConnection connection = null;

			try
			{
				connection = SqlServerConnectionOpen(ConnectionString);
				var command = new SqlCommand(Constants.SqlServerStoredProcedureName.ScheduledTasksRecurring, connection);

				var tableNames = new[] {Constants.TableName.ScheduledTask, _dataStore.ScheduledTask.TableName};

				dataset = SqlServerDataSetGet(command, tableNames);
			}
			catch (SqlException ex)
			{
				// A SqlException is replaced by a plain Exception whose message is the full
				// ex.ToString() text, so callers can no longer catch it as SqlException.
				throw new Exception(ex.ToString());
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}

			return dataset;
		}

		/// <summary>
		/// The name differs from its siblings (ScheduledTask, not ScheduledTasks), but the result
		/// is returned straight from the service.
		/// </summary>
		private DataSet ScheduledTaskGetRecurringRemote()
		{
			return _clientWebService.ScheduledTaskGetRecurring();
		}
	}
}
