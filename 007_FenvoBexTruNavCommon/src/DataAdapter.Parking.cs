/*
 * Saves and loads parking records and parking zones through one of three back ends chosen by
 * DatabaseType: a local SQLite file, SQL Server, or a web service client. Each public method
 * switches on DatabaseType and passes the typed row or query arguments to a private method for
 * that back end. The write methods then update a last-activity marker through the
 * LastActivityUpdate helpers. The SQLite and SQL Server paths open a connection, bind named
 * parameters, run a statement kept in Consts and close the connection in a finally block. The
 * remote paths copy the row into a detached table and send it inside a new DataSet, while
 * GetParkingManagementResults and ParkingZonePopulate merge what they read into the shared
 * _dataStore.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SqlClient;

namespace FenvoBex.TruNav.Common
{
	public partial class DataAdapter
	{
		#region 7. Add, Update or Populate a ParkingManagement

		/// <summary>
		/// Raises the zone count (true) before inserting the record, so if the insert then fails
		/// the count change has already been applied. Both activity markers are updated because
		/// both tables change. A DatabaseType with no case here, such as RemoteOffline, writes
		/// nothing but still updates the markers.
		/// </summary>
		public void ParkingManagementAdd(DataStore.ParkingManagementRow row)
		{
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:   ParkingZoneUpdateCountChangeSqlite(row.ParkingZoneId, true); ParkingManagementAddSqlite(row); break;
				case DatabaseType.SqlServer:   ParkingZoneUpdateCountChangeSqlServer(row.ParkingZoneId, true); ParkingManagementAddSql(row); break;
				case DatabaseType.Remote:   ParkingZoneUpdateCountChangeRemote(row.ParkingZoneId, true); ParkingManagementAddRemote(row); break;
			}
			LastActivityUpdateParkingZone();
			LastActivityUpdateParkingManagement();
		}
		/// <summary>
		/// Inserts one parking record into SQLite. When the statement returns a scalar it becomes
		/// row.ParkingManagementId; a null scalar leaves the row's id as it was.
		/// </summary>
		void ParkingManagementAddSqlite(DataStore.ParkingManagementRow row)
		{
			SQLiteConnection connection = null;
			SQLiteCommand command = null;
			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);
				command.CommandText = Consts.ParkingManagementAddSqlite;

				command.Parameters.Add(new SQLiteParameter("@ParkingZoneId"));
				command.Parameters["@ParkingZoneId"].Value = row.ParkingZoneId;

				command.Parameters.Add(new SQLiteParameter("@EntryCameraId"));
				// The (object) cast gives both branches of the conditional the same type, so
				// DBNull.Value and the column value fit one expression; every nullable column
				// below is mapped this way.
				command.Parameters["@EntryCameraId"].Value = row.IsEntryCameraIdNull() ? DBNull.Value : (object)row.EntryCameraId;

				command.Parameters.Add(new SQLiteParameter("@ExitCameraId"));
				command.Parameters["@ExitCameraId"].Value = row.IsExitCameraIdNull() ? DBNull.Value : (object)row.ExitCameraId;

				command.Parameters.Add(new SQLiteParameter("@LicensePlateNumber"));
				// License plate number and type are read without an IsNull check, so the row must
				// hold values for both before this call.
				command.Parameters["@LicensePlateNumber"].Value = row.LicensePlateNumber;

				command.Parameters.Add(new SQLiteParameter("@LicensePlateType"));
				command.Parameters["@LicensePlateType"].Value = row.LicensePlateType;

				command.Parameters.Add(new SQLiteParameter("@EntryTime"));
				command.Parameters["@EntryTime"].Value = row.IsEntryTimeNull() ? DBNull.Value : (object)row.EntryTime;

				command.Parameters.Add(new SQLiteParameter("@ExitTime"));
				command.Parameters["@ExitTime"].Value = row.IsExitTimeNull() ? DBNull.Value : (object)row.ExitTime;

				command.Parameters.Add(new SQLiteParameter("@Duration"));
				command.Parameters["@Duration"].Value = row.IsDurationNull() ? DBNull.Value : (object)row.Duration;

				command.Parameters.Add(new SQLiteParameter("@Settings"));
				command.Parameters["@Settings"].Value = row.IsSettingsNull() ? DBNull.Value : (object)row.Settings;

				// For example, a scalar of 17L becomes row.ParkingManagementId = 17 through
				// Convert.ToInt32.
				var result = command.ExecuteScalar();
				if (result != null)
				{
					row.ParkingManagementId = Convert.ToInt32(result);
				}
			}
			finally
			{
				// These run even when opening or creating threw earlier, so the helpers can
				// receive null for either variable.
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}
		}
		/// <summary>
		/// SQL Server variant of the insert. Unlike the SQLite one, it checks the plate columns for
		/// null too and types each parameter explicitly: Int for ids, VarChar for text, Duration
		/// and Settings, and DateTime for the times.
		/// </summary>
		void ParkingManagementAddSql(DataStore.ParkingManagementRow row)
		{
			SqlConnection connection = null;
			SqlCommand command = null;
			try
			{
				connection = SqlServerConnectionOpen(ConnectionString);
				command = new SqlCommand(Consts.ParkingManagementAddSql, connection);

				SqlServerParameterAdd(
					command,
					"@ParkingZoneId",
					SqlDbType.Int,
					row.ParkingZoneId);
				SqlServerParameterAdd(
					command,
					"@EntryCameraId",
					SqlDbType.Int,
					row.IsEntryCameraIdNull() ? DBNull.Value : (object)row.EntryCameraId);
				SqlServerParameterAdd(
					command,
					"@ExitCameraId",
					SqlDbType.Int,
					row.IsExitCameraIdNull() ? DBNull.Value : (object)row.ExitCameraId);
				SqlServerParameterAdd(
					command,
					"@LicensePlateNumber",
					SqlDbType.VarChar,
					row.IsLicensePlateNumberNull() ? DBNull.Value : row.LicensePlateNumber);
				SqlServerParameterAdd(
					command,
					"@LicensePlateType",
					SqlDbType.VarChar,
					row.IsLicensePlateTypeNull() ? DBNull.Value : row.LicensePlateType);
				SqlServerParameterAdd(
					command,
					"@EntryTime",
					SqlDbType.DateTime,
					row.IsEntryTimeNull() ? DBNull.Value : (object)row.EntryTime);
				SqlServerParameterAdd(
					command,
					"@ExitTime",
					SqlDbType.DateTime,
					row.IsExitTimeNull() ? DBNull.Value : (object)row.ExitTime);
				SqlServerParameterAdd(
					command,
					"@Duration",
					SqlDbType.VarChar,
					row.IsDurationNull() ? DBNull.Value : (object)row.Duration);
				SqlServerParameterAdd(
					command,
					"@Settings",
					SqlDbType.VarChar,
					row.IsSettingsNull() ? DBNull.Value : (object)row.Settings);
				// The id parameter is declared InputOutput with size 4 and a starting value of -1,
				// so the statement can both read it and assign to it.
				SqlServerParameterAdd(
					command,
					"@ParkingManagementId",
					SqlDbType.Int,
					4,
					ParameterDirection.InputOutput,
					-1);

				command.ExecuteScalar();
			}
			catch (SqlException ex)
			{
				var exceptions = ex.Message.ToString();
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}
		}
		/// <summary>
		/// Sends the record to the web service. The values are copied into a new row of a
		/// schema-only Clone of the store table and wrapped in a new DataSet, because a DataTable
		/// can belong to only one DataSet and the store's own table has to stay in _dataStore.
		/// </summary>
		void ParkingManagementAddRemote(DataStore.ParkingManagementRow row)
		{
			try
			{
				var dataStoreDataTable = _dataStore.ParkingManagement.Clone() as DataStore.ParkingManagementDataTable;
				// Sets the caller's row id to 0 before the copy, so the record sent carries 0 as
				// its id and the caller's row keeps 0 afterwards.
				row.ParkingManagementId = 0;
				var gridDateRow = dataStoreDataTable.NewParkingManagementRow();
				gridDateRow.ItemArray = row.ItemArray;
				dataStoreDataTable.Rows.Add(gridDateRow);
				var dataSet = new DataSet();
				dataSet.Tables.Add(dataStoreDataTable);
				_clientWebService.ParkingManagementAdd(dataSet);
			}
			catch (Exception)
			{
				// Any failure while building or sending the record is raised as
				// DuplicateTitleException, and the original exception is not passed along.
				throw new DuplicateTitleException();
			}
		}
		/// <summary>
		/// Only the SQLite path changes the zone count (with false) before updating; the SQL Server
		/// and remote paths update the record alone. Only the parking-management activity marker is
		/// updated.
		/// </summary>
		public void ParkingManagementUpdate(DataStore.ParkingManagementRow row)
		{
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:   ParkingZoneUpdateCountChangeSqlite(row.ParkingZoneId, false); ParkingManagementUpdateSqlite(row); break;
				case DatabaseType.SqlServer:   ParkingManagementUpdateSql(row); break;
				case DatabaseType.Remote:   ParkingManagementUpdateRemote(row); break;
			}
			LastActivityUpdateParkingManagement();
		}
		/// <summary>
		/// Updates an existing SQLite record, identified by ParkingManagementId, which is bound
		/// after all the new column values.
		/// </summary>
		void ParkingManagementUpdateSqlite(DataStore.ParkingManagementRow row)
		{
			SQLiteConnection connection = null;
			SQLiteCommand command = null;
			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);
				command.CommandText = Consts.ParkingManagementUpdateSqlite;

				command.Parameters.Add(new SQLiteParameter("@ParkingZoneId"));
				command.Parameters["@ParkingZoneId"].Value = row.ParkingZoneId;

				command.Parameters.Add(new SQLiteParameter("@EntryCameraId"));
				command.Parameters["@EntryCameraId"].Value = row.IsEntryCameraIdNull() ? DBNull.Value : (object)row.EntryCameraId;

				command.Parameters.Add(new SQLiteParameter("@ExitCameraId"));
				command.Parameters["@ExitCameraId"].Value = row.IsExitCameraIdNull() ? DBNull.Value : (object)row.ExitCameraId;

				command.Parameters.Add(new SQLiteParameter("@LicensePlateNumber"));
				command.Parameters["@LicensePlateNumber"].Value = row.LicensePlateNumber;

				command.Parameters.Add(new SQLiteParameter("@LicensePlateType"));
				command.Parameters["@LicensePlateType"].Value = row.LicensePlateType;

				command.Parameters.Add(new SQLiteParameter("@EntryTime"));
				// Entry and exit times are read directly here, unlike the add path, so the row
				// must hold both times before it is updated.
				command.Parameters["@EntryTime"].Value = row.EntryTime;

				command.Parameters.Add(new SQLiteParameter("@ExitTime"));
				command.Parameters["@ExitTime"].Value = row.ExitTime;

				command.Parameters.Add(new SQLiteParameter("@Duration"));
				command.Parameters["@Duration"].Value = row.IsDurationNull() ? DBNull.Value : (object)row.Duration;

				command.Parameters.Add(new SQLiteParameter("@Settings"));
				command.Parameters["@Settings"].Value = row.IsSettingsNull() ? DBNull.Value : (object)row.Settings;

				command.Parameters.Add(new SQLiteParameter("@ParkingManagementId"));
				command.Parameters["@ParkingManagementId"].Value = row.ParkingManagementId;

				command.ExecuteNonQuery();
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}
		}
		/// <summary>
		/// SQL Server update with the same column mapping as the SQL Server insert, plus
		/// ParkingManagementId as a plain input that identifies the record.
		/// </summary>
		void ParkingManagementUpdateSql(DataStore.ParkingManagementRow row)
		{
			SqlConnection connection = null;
			try
			{
				connection = SqlServerConnectionOpen(ConnectionString);
				var command = new SqlCommand(Consts.ParkingManagementUpdateSql, connection);
				SqlServerParameterAdd(
					command,
					"@ParkingZoneId",
					SqlDbType.Int,
					row.ParkingZoneId);
				SqlServerParameterAdd(
					command,
					"@EntryCameraId",
					SqlDbType.Int,
					row.IsEntryCameraIdNull() ? DBNull.Value : (object)row.EntryCameraId);
				SqlServerParameterAdd(
					command,
					"@ExitCameraId",
					SqlDbType.Int,
					row.IsExitCameraIdNull() ? DBNull.Value : (object)row.ExitCameraId);
				SqlServerParameterAdd(
					command,
					"@LicensePlateNumber",
					SqlDbType.VarChar,
					row.IsLicensePlateNumberNull() ? DBNull.Value : row.LicensePlateNumber);
				SqlServerParameterAdd(
					command,
					"@LicensePlateType",
					SqlDbType.VarChar,
					row.IsLicensePlateTypeNull() ? DBNull.Value : row.LicensePlateType);
				SqlServerParameterAdd(
					command,
					"@EntryTime",
					SqlDbType.DateTime,
					row.IsEntryTimeNull() ? DBNull.Value : (object)row.EntryTime);
				SqlServerParameterAdd(
					command,
					"@ExitTime",
					SqlDbType.DateTime,
					row.IsExitTimeNull() ? DBNull.Value : (object)row.ExitTime);
				SqlServerParameterAdd(
					command,
					"@Duration",
					SqlDbType.VarChar,
					row.IsDurationNull() ? DBNull.Value : (object)row.Duration);
				SqlServerParameterAdd(
					command,
					"@Settings",
					SqlDbType.VarChar,
					row.IsSettingsNull() ? DBNull.Value : (object)row.Settings);
				SqlServerParameterAdd(
					command,
					"@ParkingManagementId",
					SqlDbType.Int,
					row.ParkingManagementId);
				command.ExecuteScalar();
			}
			catch (SqlException ex)
			{
				var exceptions = ex.Message.ToString();
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}
		}
		/// <summary>
		/// Same detached-copy pattern as the remote add, but the row id is kept and nothing is
		/// caught, so web service errors reach the caller unchanged.
		/// </summary>
		void ParkingManagementUpdateRemote(DataStore.ParkingManagementRow row)
		{
			var dataStoreDataTable =
				_dataStore.ParkingManagement.Clone() as DataStore.ParkingManagementDataTable;
			var gridDateRow = dataStoreDataTable.NewParkingManagementRow();
			gridDateRow.ItemArray = row.ItemArray;
			dataStoreDataTable.Rows.Add(gridDateRow);
			var dataSet = new DataSet();
			dataSet.Tables.Add(dataStoreDataTable);
			_clientWebService.ParkingManagementUpdate(dataSet);
		}

		#endregion

		#region 8. Get ParkingManagement Results

		/// <summary>
		/// Loads parking records for a time window, plate type and zone into _dataStore and also
		/// returns them. In every mode except RemoteOffline, the store's ParkingManagement rows are
		/// cleared first, so the merged results replace earlier ones instead of adding to them.
		/// RemoteOffline matches no case, so dataSet stays null, nothing is merged and null is
		/// returned while the cached rows stay in place.
		/// </summary>
		public DataSet GetParkingManagementResults(DateTime startDateTime, DateTime endDateTime, string licensePlateType, int parkingZoneId)
		{
			if (DatabaseType != DatabaseType.RemoteOffline)
			{
				// Locking on _dataStore serialises the clear with any other code that locks the
				// same object.
				lock (_dataStore)
				{
					// EnforceConstraints is set to false before the clear and stays false through
					// the merge below.
					_dataStore.EnforceConstraints = false;
					_dataStore.ParkingManagement.Clear();
				}
			}

			DataSet dataSet = null;
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					dataSet = GetParkingManagementResultSqlite(startDateTime, endDateTime, licensePlateType, parkingZoneId);
					break;
				case DatabaseType.SqlServer:
					dataSet = GetParkingManagementResultsqlServer(startDateTime, endDateTime, licensePlateType, parkingZoneId);
					break;
				case DatabaseType.Remote:
					dataSet = GetParkingManagementResultRemote(startDateTime, endDateTime, licensePlateType, parkingZoneId);
					break;
			}
			if (dataSet != null)
				MergeUsingIgnoreSchema(dataSet);
			return dataSet;
		}
		/// <summary>
		/// SQLite query for the results window. The command is created with 120 passed as the
		/// second argument.
		/// </summary>
		DataSet GetParkingManagementResultSqlite(DateTime startDateTime, DateTime endDateTime, string licensePlateType, int parkingZoneId)
		{
			DataSet dataSet = null;
			SQLiteConnection connection = null;
			SQLiteCommand command = null;
			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection, 120);

				// A null, blank or "All" plate type selects the query without a plate-type filter.
				// For example, "All" uses ParkingManagementResultSqlite_LicensePlateTypeAll and
				// "Car" uses ParkingManagementResultSqlite. The @LicensePlateType parameter is
				// still bound in both cases.
				if (string.IsNullOrWhiteSpace(licensePlateType) || licensePlateType == "All")
					command.CommandText = Consts.ParkingManagementResultSqlite_LicensePlateTypeAll;
				else
					command.CommandText = Consts.ParkingManagementResultSqlite;

				command.Parameters.Add(new SQLiteParameter("@EntryTime"));
				command.Parameters["@EntryTime"].Value = startDateTime;

				command.Parameters.Add(new SQLiteParameter("@ExitTime"));
				command.Parameters["@ExitTime"].Value = endDateTime;
				
				command.Parameters.Add(new SQLiteParameter("@LicensePlateType"));
				command.Parameters["@LicensePlateType"].Value = licensePlateType;

				command.Parameters.Add(new SQLiteParameter("@ParkingZoneId"));
				command.Parameters["@ParkingZoneId"].Value = parkingZoneId;

				// Passes the Consts table name together with the store's ParkingManagement table
				// name to SqliteDataSetGet, which builds the DataSet that is later merged into
				// _dataStore.
				var tableNames = new[] { Consts.ParkingManagement, _dataStore.ParkingManagement.TableName };
				dataSet = SqliteDataSetGet(command, tableNames);
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}
			return dataSet;
		}
		/// <summary>
		/// SQL Server has a single query text. licensePlateType, including null or "All", goes
		/// straight into the parameter, so any "All" handling is left to that query.
		/// </summary>
		DataSet GetParkingManagementResultsqlServer(DateTime startDateTime, DateTime endDateTime, string licensePlateType, int parkingZoneId)
		{
			DataSet dataSet = null;
			SqlConnection connection = null;
			try
			{
				connection = SqlServerConnectionOpen(ConnectionString);
				var command = SqlServerCommandCreate(connection, Consts.ParkingManagementResultsqlServer);
				SqlServerParameterAdd(command, "@EntryTime", SqlDbType.DateTime, startDateTime);
				SqlServerParameterAdd(command, "@ExitTime", SqlDbType.DateTime, endDateTime);
				SqlServerParameterAdd(command, "@LicensePlateType", SqlDbType.VarChar, licensePlateType);
				SqlServerParameterAdd(command, "@ParkingZoneId", SqlDbType.Int, parkingZoneId);
				var tableNames = new[] { Consts.ParkingManagement, _dataStore.ParkingManagement.TableName };
				dataSet = SqlServerDataSetGet(command, tableNames);
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}
			return dataSet;
		}
		/// <summary>
		/// Passes all four filters to the web service and returns its DataSet as received.
		/// </summary>
		DataSet GetParkingManagementResultRemote(DateTime startDateTime, DateTime endDateTime, string licensePlateType, int parkingZoneId)
		{
			DataSet dataSet = null;
			dataSet = _clientWebService.GetParkingManagemnetResult(startDateTime, endDateTime, licensePlateType, parkingZoneId);
			return dataSet;
		}

		#endregion

		#region 9. Populate and Update ParkingZone

		/// <summary>
		/// Loads all parking zones and merges them into _dataStore. Each case merges only a
		/// non-null result, and a DatabaseType with no case returns null.
		/// </summary>
		public DataSet ParkingZonePopulate()
		{
			DataSet dataSet = null;
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					dataSet = ParkingZonePopulateSqlite();
					if (dataSet != null)
						MergeUsingIgnoreSchema(dataSet);
					break;
				case DatabaseType.SqlServer:
					dataSet = ParkingZonePopulateSqlServer();
					if (dataSet != null)
						MergeUsingIgnoreSchema(dataSet);
					break;
				case DatabaseType.Remote:
					dataSet = ParkingZonePopulateRemote();
					if (dataSet != null)
						MergeUsingIgnoreSchema(dataSet);
					break;
			}
			return dataSet;
		}

		/// <summary>
		/// Runs the same zone queries as ParkingZonePopulate but returns the DataSet without
		/// merging, so callers can read current counts while _dataStore stays as it is.
		/// </summary>
		public DataSet ParkingZoneCountPopulate()
		{
			DataSet dataSet = null;
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:
					dataSet = ParkingZonePopulateSqlite();
					break;
				case DatabaseType.SqlServer:
					dataSet = ParkingZonePopulateSqlServer();
					break;
				case DatabaseType.Remote:
					dataSet = ParkingZonePopulateRemote();
					break;
			}
			return dataSet;
		}
		DataSet ParkingZonePopulateSqlite()
		{
			DataSet dataSet = null;
			SQLiteConnection connection = null;
			SQLiteCommand command = null;
			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);
				command.CommandText = Consts.ParkingZonePopulateSqlite;
				var tableNames = new[] { Consts.ParkingZone, _dataStore.ParkingZone.TableName };
				dataSet = SqliteDataSetGet(command, tableNames);
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}
			return dataSet;
		}
		DataSet ParkingZonePopulateSqlServer()
		{
			DataSet dataSet = null;
			SqlConnection connection = null;
			try
			{
				connection = SqlServerConnectionOpen(ConnectionString);
				var command = new SqlCommand();
				command.Connection = connection;
				command.CommandText = Consts.ParkingZonePopulateSqlServer;
				var tableNames = new[] { Consts.ParkingZone, _dataStore.ParkingZone.TableName };
				dataSet = SqlServerDataSetGet(command, tableNames);
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}
			return dataSet;
		}
		DataSet ParkingZonePopulateRemote()
		{
			DataSet dataset = null;
			dataset = _clientWebService.ParkingZonePopulate();
			return dataset;
		}
		/// <summary>
		/// Dispatches a zone update and then updates the zone activity marker. The slot count
		/// columns are written exactly as the row holds them, so callers keep OccupiedVehicleSlots
		/// and RemainingVehicleSlots consistent themselves.
		/// </summary>
		public void ParkingZoneUpdate(DataStore.ParkingZoneRow row)
		{
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:   ParkingZoneUpdateSqlite(row); break;
				case DatabaseType.SqlServer:   ParkingZoneUpdateSqlServer(row); break;
				case DatabaseType.Remote:   ParkingZoneUpdateRemote(row); break;
			}
			LastActivityUpdateParkingZone();
		}

		#endregion

		#region 10. Add ParkingZone

		/// <summary>
		/// Returns the new zone id from the chosen back end; each back end also stores it in
		/// row.ParkingZoneId. A DatabaseType with no case returns 0 and leaves the row untouched.
		/// </summary>
		public int ParkingZoneAdd(DataStore.ParkingZoneRow row)
		{
			int id = 0;
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:   id = ParkingZoneAddSqlite(row); break;
				case DatabaseType.SqlServer:   id = ParkingZoneAddSqlServer(row); break;
				case DatabaseType.Remote: id = ParkingZoneAddRemote(row); break;
			}
			LastActivityUpdateParkingZone();
			return id;
		}
		/// <summary>
		/// SQLite insert of a zone. The id starts at -1 and is returned as -1 when the statement
		/// yields no scalar. For example, a MaxAllowedCount of 40 starts the zone with 0 occupied
		/// and 40 remaining.
		/// </summary>
		int ParkingZoneAddSqlite(DataStore.ParkingZoneRow row)
		{
			int id = -1;
			SQLiteConnection connection = null;
			SQLiteCommand command = null;
			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);
				command.CommandText = Consts.ParkingZoneAddSqlite;

				command.Parameters.Add(new SQLiteParameter("@Title"));
				command.Parameters["@Title"].Value = row.Title;

				command.Parameters.Add(new SQLiteParameter("@MaxAllowedCount"));
				command.Parameters["@MaxAllowedCount"].Value = row.MaxAllowedCount;

				command.Parameters.Add(new SQLiteParameter("@EmailEnabled"));
				command.Parameters["@EmailEnabled"].Value = row.EmailEnabled;

				command.Parameters.Add(new SQLiteParameter("@EmailIds"));
				command.Parameters["@EmailIds"].Value = row.EmailIds;

				command.Parameters.Add(new SQLiteParameter("@OccupiedVehicleSlots"));
				command.Parameters["@OccupiedVehicleSlots"].Value = 0; // Defaulting new parking zone to 0

				command.Parameters.Add(new SQLiteParameter("@RemainingVehicleSlots"));
				command.Parameters["@RemainingVehicleSlots"].Value = row.MaxAllowedCount; // Defaulting new parking zone to MaxAllowedCount

				command.Parameters.Add(new SQLiteParameter("@_RlmUserName"));
				command.Parameters["@_RlmUserName"].Value = row._RlmUserName;

				var result = command.ExecuteScalar();
				if (result != null)
				{
					id = Convert.ToInt32(result);
					row.ParkingZoneId = id;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}
			return id;
		}
		/// <summary>
		/// SQL Server insert of a zone. Unlike SQLite, it sends row.OccupiedVehicleSlots as given
		/// rather than 0, while RemainingVehicleSlots still starts at MaxAllowedCount, and it also
		/// sends _RlmDateTime. The scalar is cast straight to int to become the id.
		/// </summary>
		int ParkingZoneAddSqlServer(DataStore.ParkingZoneRow row)
		{
			SqlConnection connection = null;
			try
			{
				int id = 0;
				connection = SqlServerConnectionOpen(ConnectionString);
				var command = new SqlCommand(Consts.ParkingZoneAddSqlServer, connection);
				SqlServerParameterAdd(command, "@Title", SqlDbType.NVarChar, row.Title);
				SqlServerParameterAdd(command, "@MaxAllowedCount", SqlDbType.Int, row.MaxAllowedCount);
				SqlServerParameterAdd(command, "@EmailEnabled", SqlDbType.Bit, row.EmailEnabled);
				SqlServerParameterAdd(command, "@EmailIds", SqlDbType.VarChar, row.EmailIds);

				// RLM
				SqlServerParameterAdd(command, "@_RlmUserName", SqlDbType.NVarChar, row._RlmUserName);
				SqlServerParameterAdd(command, "@_RlmDateTime", SqlDbType.DateTime, row._RlmDateTime);
				SqlServerParameterAdd(command, "@OccupiedVehicleSlots", SqlDbType.Int, row.OccupiedVehicleSlots);
				SqlServerParameterAdd(command, "@RemainingVehicleSlots", SqlDbType.Int, row.MaxAllowedCount);

				id = (int)command.ExecuteScalar();
				row.ParkingZoneId = id;
				return id;
			}
			catch (SqlException ex)
			{
				// A SqlException is rethrown as a plain Exception whose message is the full
				// exception text, so callers cannot catch it as SqlException.
				throw new Exception(ex.ToString());
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}
		}
		/// <summary>
		/// Builds a detached copy of the zone row, as the remote record add does. The id returned
		/// by the web service is written to row.ParkingZoneId and returned. Any failure becomes
		/// DuplicateTitleException with the original exception as its inner exception.
		/// </summary>
		int ParkingZoneAddRemote(DataStore.ParkingZoneRow row)
		{
			try
			{
				var dataStoreDataTable =
					_dataStore.ParkingZone.Clone() as DataStore.ParkingZoneDataTable;
				var gridDateRow = dataStoreDataTable.NewParkingZoneRow();
				gridDateRow.ItemArray = row.ItemArray;
				dataStoreDataTable.Rows.Add(gridDateRow);
				DataSet dataSet = new DataSet();
				dataSet.Tables.Add(dataStoreDataTable);

				row.ParkingZoneId = _clientWebService.ParkingZoneAdd(dataSet);
			}
			catch (Exception ex)
			{
				throw new DuplicateTitleException(ex);
			}
			return row.ParkingZoneId;
		}

		#endregion

		#region 12. Update ParkingZone

		/// <summary>
		/// SQLite zone update keyed by ParkingZoneId, which is bound last. Title, MaxAllowedCount,
		/// EmailEnabled, EmailIds, both slot counts and _RlmUserName are overwritten from the row.
		/// </summary>
		void ParkingZoneUpdateSqlite(DataStore.ParkingZoneRow row)
		{
			SQLiteConnection connection = null;
			SQLiteCommand command = null;
			try
			{
				connection = SqliteConnectionOpen();
				command = SqliteCommandCreate(connection);
				command.CommandText = Consts.ParkingZoneUpdateSqlite;

				command.Parameters.Add(new SQLiteParameter("@Title"));
				command.Parameters["@Title"].Value = row.Title;

				command.Parameters.Add(new SQLiteParameter("@MaxAllowedCount"));
				command.Parameters["@MaxAllowedCount"].Value = row.MaxAllowedCount;

				command.Parameters.Add(new SQLiteParameter("@EmailEnabled"));
				command.Parameters["@EmailEnabled"].Value = row.EmailEnabled;

				command.Parameters.Add(new SQLiteParameter("@EmailIds"));
				command.Parameters["@EmailIds"].Value = row.EmailIds;

				command.Parameters.Add(new SQLiteParameter("@OccupiedVehicleSlots"));
				command.Parameters["@OccupiedVehicleSlots"].Value = row.OccupiedVehicleSlots;

				command.Parameters.Add(new SQLiteParameter("@RemainingVehicleSlots"));
				command.Parameters["@RemainingVehicleSlots"].Value = row.RemainingVehicleSlots;

				command.Parameters.Add(new SQLiteParameter("@_RlmUserName"));
				command.Parameters["@_RlmUserName"].Value = row._RlmUserName;

				command.Parameters.Add(new SQLiteParameter("@ParkingZoneId"));
				command.Parameters["@ParkingZoneId"].Value = row.ParkingZoneId;

				command.ExecuteNonQuery();
			}
			finally
			{
				SqliteCommandDispose(command);
				SqliteConnectionClose(connection);
			}
		}
		/// <summary>
		/// SQL Server zone update. It also writes _RlmDateTime and, like the add path, wraps a
		/// SqlException into a plain Exception carrying its text.
		/// </summary>
		void ParkingZoneUpdateSqlServer(DataStore.ParkingZoneRow row)
		{
			SqlConnection connection = null;
			try
			{
				connection = SqlServerConnectionOpen(ConnectionString);
				var command = new SqlCommand(Consts.ParkingZoneUpdateSqlServer, connection);
				SqlServerParameterAdd(command, "@Title", SqlDbType.NVarChar, row.Title);
				SqlServerParameterAdd(command, "@MaxAllowedCount", SqlDbType.Int, row.MaxAllowedCount);
				SqlServerParameterAdd(command, "@EmailEnabled", SqlDbType.Bit, row.EmailEnabled);
				SqlServerParameterAdd(command, "@EmailIds", SqlDbType.VarChar, row.EmailIds);
				SqlServerParameterAdd(command, "@OccupiedVehicleSlots", SqlDbType.Int, row.OccupiedVehicleSlots);
				SqlServerParameterAdd(command, "@RemainingVehicleSlots", SqlDbType.Int, row.RemainingVehicleSlots);

				// RLM
				SqlServerParameterAdd(command, "@_RlmUserName", SqlDbType.NVarChar, row._RlmUserName);
				SqlServerParameterAdd(command, "@_RlmDateTime", SqlDbType.DateTime, row._RlmDateTime);

				SqlServerParameterAdd(command, "@ParkingZoneId", SqlDbType.Int, row.ParkingZoneId);
				command.ExecuteScalar();
			}
			catch (SqlException ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				SqlServerConnectionClose(connection);
			}
		}
		/// <summary>
		/// Detached-copy zone update for the remote service. Exceptions are not caught here.
		/// </summary>
		void ParkingZoneUpdateRemote(DataStore.ParkingZoneRow row)
		{
			var dataStoreDataTable =
				_dataStore.ParkingZone.Clone() as DataStore.ParkingZoneDataTable;
			var gridDateRow = dataStoreDataTable.NewParkingZoneRow();
			gridDateRow.ItemArray = row.ItemArray;
			dataStoreDataTable.Rows.Add(gridDateRow);
			DataSet dataSet = new DataSet();
			dataSet.Tables.Add(dataStoreDataTable);
			_clientWebService.ParkingZoneUpdate(dataSet);
		}
		#endregion

		#region 13. Update ParkingZone Count Changed

		/// <summary>
		/// Dispatches a zone count change to the back end chosen by DatabaseType. Afterwards it
		/// updates the zone-change activity marker rather than the zone marker that the other zone
		/// writes use.
		/// </summary>
		public void ParkingZoneCountChangeUpdate(int parkingZoneId, Boolean operation)
		{
			switch (DatabaseType)
			{
				case DatabaseType.SqLite:   ParkingZoneUpdateCountChangeSqlite(parkingZoneId, false); break;
				case DatabaseType.SqlServer:   ParkingZoneUpdateCountChangeSqlServer(parkingZoneId, false); break;
				case DatabaseType.Remote:   ParkingZoneUpdateCountChangeRemote(parkingZoneId, false); break;
			}
			LastActivityUpdateParkingZoneChange();
		}


		#endregion
	}
}
