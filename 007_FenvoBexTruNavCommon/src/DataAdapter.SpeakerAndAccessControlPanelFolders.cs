/*
 * Stores and reads parking zone counts, speaker folders and access control panel folders against
 * one of three backends: a local SQLite file, SQL Server, or a remote web service client. Most
 * public methods switch on DatabaseType and hand the same arguments to a private method per
 * backend. Mutating calls then record activity through a LastActivityUpdate method, and populate
 * calls merge fetched rows into the shared _dataStore. The per-backend methods open a connection
 * per call and close it in a finally block. The SQLite duplicate-title helpers instead borrow the
 * caller's already open connection and leave closing to it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace FenvoBex.TruNav.Common
{
	/// <summary>
	/// A data adapter is a light wrapper around database specific method calls
	/// which abstracts out differing database to reduce the burden on the
	/// developer swapping out or supporting multiple databases.
	/// </summary>
	//let's use data adapter for Parking Zone
	public partial class DataAdapter
	{
		#region Constructors
		#endregion

        #region ParkingZone

        /// <summary>
        /// Normally there is no way for us to update count inside database except we do the deletion, since
        /// the business logic is inside C# codes, but integration between local and server will need the Database
        /// to do the same update. Doing it sqlite only to begin with.
        /// </summary>
        public void ParkingZoneUpdateCountChangeSqlite(int parkingZoneId, bool isIncrement)
        {
            // Both handles are declared outside the try so the finally block can reach them; if
            // opening throws before assignment they are still null when the cleanup helpers run.
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();

                // Create an SQLite text command.
                cmd = SqliteCommandCreate(conn);
                // The flag only picks which stored statement runs; both variants bind just the
                // zone id, so the actual increment or decrement arithmetic lives in the SQL text,
                // not here. For example, isIncrement false selects
                // ParkingZoneUpdateCountChangeDecrementSqlite.
                if (isIncrement)
                {
                    cmd.CommandText = ParkingZoneDal.ParkingZoneUpdateCountChangeSqlite;
                }
                else
                {
                    cmd.CommandText = ParkingZoneDal.ParkingZoneUpdateCountChangeDecrementSqlite;
                }
                // Transform parameterized SQLite insert query into stimg constants DB query
                // to prevent potential Bug
                cmd.Parameters.Add(new SQLiteParameter(DataStore.ParkingZonesTableViewIdColumn));
                // The parameter is named after the DataStore column constant, so the statement
                // text must use that same name for the id to bind.
                cmd.Parameters[DataStore.ParkingZonesTableViewIdColumn].Value = parkingZoneId;

                // The affected-row count is discarded, so an id that matches no zone completes
                // without any error.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                // The command is released before its connection is closed, and this runs whether
                // or not the statement succeeded.
                SqliteCommandDispose(cmd);

                SqliteConnectionClose(conn);
            }
        }
        /// <summary>
        /// Normally there is no way for us to update count inside database except we do the deletion, since
        /// the business logic is inside C# codes, but integration between local and server will need the Database
        /// to do the same update. Doing it sqlserver only to begin with.
        /// </summary>
        public void ParkingZoneUpdateCountChangeSqlServer(int parkingZoneId, bool isIncrement)
        {
            SqlConnection con = null;
            // Starts empty and is replaced by one of the two statement texts below before the
            // command is built.
            string sqlQueryString = string.Empty;

            try
            {
                con = SqlServerConnectionOpen(this.ConnectionString);
                // Same choice as the SQLite variant: true picks the increment statement, false the
                // decrement one, and only the id is bound.
                if (isIncrement)
                {
                    sqlQueryString = ParkingZoneDal.ParkingZoneUpdateCountChangeSqlServer;
                }
                else
                {
                    sqlQueryString = ParkingZoneDal.ParkingZoneUpdateCountChangeDecrementSqlServer;
                }
                SqlCommand cmd = new SqlCommand(sqlQueryString, con);

                // Refactor SQL command to make it consistent with SQL Server Management Studio
                SqlServerParameterAdd(cmd, DataStore.ParkingZonesTableViewIdColumn
                                    , SqlDbType.Int, parkingZoneId);

                // Run through ExecuteScalar, but the returned value is ignored, so the only
                // outcome the caller can observe is an exception.
                cmd.ExecuteScalar();
            }
            catch (SqlException sEx)
            {
                // The SqlException message is read and dropped, so a failing SQL statement returns
                // normally to the caller; exceptions of other types still propagate.
                sEx.Message.ToString();
            }
            finally
            {

                // Runs after success or a caught SqlException, so the connection opened above is
                // closed on both paths.
                SqlServerConnectionClose(con);

            }
        }
        /// <summary>
        /// Forwards the id and the flag unchanged to the web service client; unlike
        /// ParkingZoneDelete, no activity timestamp is updated here.
        /// </summary>
        public void ParkingZoneUpdateCountChangeRemote(int parkingZoneId, bool operation)
        {
            _clientWebService.ParkingZoneCountChangeUpdate(parkingZoneId, operation);
        }

        // Overloading is stupid...
        private void ParkingZoneUpdateCountChangeSqlite1(DataStore.ParkingZoneRow row)
        {
            // Writes five values taken from a typed ParkingZoneRow in one statement: max allowed
            // count, occupied slots, remaining slots, the row's user name and, as the key, the
            // zone id.
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();

                // Create an SQLite text command.
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = ParkingZoneDal.ComprehensiveUpdateParkingZoneSqlite;

                // Transform parameterized SQLite insert query into stimg constants DB query
                // to prevent potential Bug
                cmd.Parameters.Add(new SQLiteParameter(DataStore.ParkingZonesTableMaxAllowedCountColumn));
                // The values are copied straight from the row, so the row must already hold the
                // counts the caller wants stored; nothing is recomputed here.
                cmd.Parameters[DataStore.ParkingZonesTableMaxAllowedCountColumn].Value = row.MaxAllowedCount;

                // Add parameters/values to text command.
                cmd.Parameters.Add(new SQLiteParameter(DataStore.ParkingZonesTableOccupiedVehicleSlotsColumn));
                cmd.Parameters[DataStore.ParkingZonesTableOccupiedVehicleSlotsColumn].Value = row.OccupiedVehicleSlots;

                // Add parameters/values to text command.
                cmd.Parameters.Add(new SQLiteParameter(DataStore.ParkingZonesTableRemainingVehicleSlotsColumn));
                cmd.Parameters[DataStore.ParkingZonesTableRemainingVehicleSlotsColumn].Value = row.RemainingVehicleSlots;

                // fix: QAErr-849 Unable to Add Vehicle in Unassociated Parking Zone
                // Add parameters/values to text command.
                cmd.Parameters.Add(new SQLiteParameter(DataStore.RlmUser));
                // The user name comes from the row's _RlmUserName field and is stored with the
                // counts.
                cmd.Parameters[DataStore.RlmUser].Value = row._RlmUserName;

                // Add parameter/value to text command.
                cmd.Parameters.Add(new SQLiteParameter(DataStore.ParkingZonesTableViewIdColumn));
                // The zone id is the key that selects which record receives the four values bound
                // above.
                cmd.Parameters[DataStore.ParkingZonesTableViewIdColumn].Value = row.ParkingZoneId;

                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);

                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Shares its name with the public (int, bool) method and is told apart only by its
        /// three-int signature. Unlike the SQLite row variant it binds just occupied slots,
        /// remaining slots and the id, with no max count or user name.
        /// </summary>
        private void ParkingZoneUpdateCountChangeSqlServer(int currentOccupiedVehicleSlots, int currentRemainingVehicleSlots, int parkingZoneId)
        {
            SqlConnection con = null;
            

            try
            {
                con = SqlServerConnectionOpen(this.ConnectionString);

                // Uses the same comprehensive update statement name as the SQLite variant, but
                // with its SQL Server text.
                SqlCommand cmd = new SqlCommand(ParkingZoneDal.ComprehensiveUpdateParkingZoneSqlServer, con);
               
                // Refactor SQL command to make it consistent with SQL Server Management Studio
                SqlServerParameterAdd(cmd, DataStore.ParkingZonesTableOccupiedVehicleSlotsColumn
                                    , SqlDbType.Int, currentOccupiedVehicleSlots);
                SqlServerParameterAdd(cmd, DataStore.ParkingZonesTableRemainingVehicleSlotsColumn
                                    , SqlDbType.Int, currentRemainingVehicleSlots);
                SqlServerParameterAdd(cmd, DataStore.ParkingZonesTableViewIdColumn
                                    , SqlDbType.Int, parkingZoneId);

                // The scalar result is ignored; only an exception would show that the update did
                // not happen.
                cmd.ExecuteScalar();
            }
            catch (SqlException sEx)
            {
                // As in the public SQL Server count method, a SqlException is swallowed here and
                // the call returns normally.
                sEx.Message.ToString();
            }
            finally
            {

                SqlServerConnectionClose(con);

            }

        }

        /// <summary>
        /// Sends the delete to the active backend, then records parking zone activity. The activity
        /// update runs even when DatabaseType matches none of the three cases, and is skipped if
        /// the chosen branch throws.
        /// </summary>
        public void ParkingZoneDelete(int viewId)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    ParkingZoneDeleteSqlite(viewId);
                    break;
                case DatabaseType.SqlServer:
                    ParkingZoneDeleteSqlServer(viewId);
                    break;
                case DatabaseType.Remote:
                    ParkingZoneDeleteRemote(viewId);
                    break;
            }
            LastActivityUpdateParkingZone();
        }

        /// <summary>
        /// Deletes one zone by its id from the local file.
        /// </summary>
        private void ParkingZoneDeleteSqlite(int viewId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                // Unlike most SQLite methods here, the command is built with conn.CreateCommand
                // directly rather than through SqliteCommandCreate.
                conn = SqliteConnectionOpen();
                // Create an SQLite text command.
                cmd = conn.CreateCommand();
                cmd.CommandText = ParkingZoneDal.ParkingZoneDeleteSqlite;
                // Transform parameterized SQLite insert query into stimg constants DB query
                // to prevent potential Bug
                cmd.Parameters.Add(new SQLiteParameter(DataStore.ParkingZonesTableViewIdColumn));
                cmd.Parameters[DataStore.ParkingZonesTableViewIdColumn].Value = viewId;
                // An id with no matching row deletes nothing and raises no error.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        private void ParkingZoneDeleteSqlServer(int viewId)
        {
            SqlConnection con = null;
            try
            {
                con = SqlServerConnectionOpen(this.ConnectionString);
                // The id is bound as an Int parameter and the statement runs through ExecuteScalar
                // with its result ignored.
                SqlCommand cmd = new SqlCommand(ParkingZoneDal.ParkingZoneDeleteSqlServer, con);

                // Refactor SQL command to make it consistent with SQL Server Management Studio
                SqlServerParameterAdd(cmd, DataStore.ParkingZonesTableViewIdColumn
                                    , SqlDbType.Int, viewId);

                cmd.ExecuteScalar();
            }
            catch (SqlException sEx)
            {
                // The SqlException is rethrown as a plain Exception carrying its full text, so a
                // caller that catches SqlException by type will not see it; this differs from the
                // count updates above, which swallow the error.
                throw new Exception(sEx.ToString());
            }
            finally
            {
                SqlServerConnectionClose(con);
            }
        }

        /// <summary>
        /// Remote deletion is a single forwarded call; any failure comes back as whatever the
        /// client raises.
        /// </summary>
        private void ParkingZoneDeleteRemote(int viewId)
        {
            _clientWebService.ParkingZoneDelete(viewId);
        }

        #endregion

        #region SpeakerFolder
        /// <summary>
        /// Fetches all speaker folders from the active backend and merges a non-null result into
        /// the local store before returning that same DataSet. A null result is returned without
        /// merging, and an unmatched DatabaseType returns null.
        /// </summary>
        public DataSet SpeakerFoldersPopulate()
        {
            DataSet dataSet = null;
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = SpeakerFoldersPopulateSqlite();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.SqlServer:
                    dataSet = SpeakerFoldersPopulateSqlServer();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;

                case DatabaseType.Remote:
                    dataSet = SpeakerFoldersPopulateRemote();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
            }

            return dataSet;
        }
        /// <summary>
        /// Reads every speaker folder row from the local file into a new DataSet.
        /// </summary>
        private DataSet SpeakerFoldersPopulateSqlite()
        {
            DataSet dataSet = null;
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = SpkFolderDal.GetAllFoldersSqlite;
                // Two names are given: the DataStore table-name constant and the TableName of the
                // typed SpeakerFolder table in _dataStore.
                string[] tableNames = new string[] { DataStore.SpeakerFolderTableName
                                                   , _dataStore.SpeakerFolder.TableName};
                dataSet = SqliteDataSetGet(cmd, tableNames);
            }
            finally
            {
                SqliteCommandDispose(cmd);

                SqliteConnectionClose(conn);
            }

            return dataSet;
        }

        /// <summary>
        /// SQL Server read of all speaker folders, returning a DataSet built by
        /// SqlServerDataSetGet.
        /// </summary>
        private DataSet SpeakerFoldersPopulateSqlServer()
        {
            DataSet dataSet = null;
            SqlConnection con = null;
            try
            {
                con = SqlServerConnectionOpen(this.ConnectionString);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                // This branch reads through MobileSpkFolderDal, a different statement class from
                // the SpkFolderDal used by the SQLite branch.
                cmd.CommandText = MobileSpkFolderDal.GetMobileAllFoldersSqlServer;
                string[] tableNames = new string[] { DataStore.SpeakerFolderTableName
                                                   , _dataStore.SpeakerFolder.TableName};
                dataSet = SqlServerDataSetGet(cmd, tableNames);
            }
            finally
            {

                // There is no catch here, so SQL errors propagate unchanged after the connection
                // is closed.
                SqlServerConnectionClose(con);

            }

            return dataSet;

        }

        private DataSet SpeakerFoldersPopulateRemote()
        {
            DataSet dataSet;
            // The web service client returns the whole DataSet; the caller merges it like the
            // local results.
            dataSet = _clientWebService.SpeakerFoldersPopulate();
            return dataSet;
        }

        /// <summary>
        /// Adds the folder through the active backend and returns its new id. The result is 0 when
        /// DatabaseType matches no case or the chosen branch produced no id, and the activity
        /// update runs in either case.
        /// </summary>
        public int SpeakerFolderAdd(DataStore.SpeakerFolderRow row)
        {
            int spFolderId = 0;
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    spFolderId = SpeakerFolderAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    spFolderId = SpeakerFolderAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    spFolderId = SpeakerFolderAddRemote(row);
                    break;
            }
            LastActivityUpdateSpeakerFolder();
            return spFolderId;
        }

        /// <summary>
        /// Inserts a folder into the local file and writes the generated id back to the row. Unlike
        /// the SQL Server path, it runs no duplicate-title check before inserting.
        /// </summary>
        private int SpeakerFolderAddSqlite(DataStore.SpeakerFolderRow row)
        {
    
            int spFolderId = 0;
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            // A null parent in the row becomes a null parameter value; otherwise the row's
            // ParentFolderId is used.
            int? parentFolderId = null;
            if (!row.IsParentFolderIdNull())
            {
                parentFolderId = row.ParentFolderId;
            }

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = SpkFolderDal.AddSpeakerFolderSqlite;

                // Transform parameterized SQLite insert query into stimg constants DB query
                // to prevent potential Bug
                cmd.Parameters.Add(new SQLiteParameter(DataStore.SpeakerFolderTableTitleColumn));
                cmd.Parameters[DataStore.SpeakerFolderTableTitleColumn].Value = row.Title;

                cmd.Parameters.Add(new SQLiteParameter(DataStore.SpeakerFolderTableParentFolderIdColumn));
                cmd.Parameters[DataStore.SpeakerFolderTableParentFolderIdColumn].Value = parentFolderId;

                cmd.Parameters.Add(new SQLiteParameter(DataStore.RlmUser));
                cmd.Parameters[DataStore.RlmUser].Value = row._RlmUserName;

                // The insert statement yields the new id as a scalar. Convert.ToInt32 accepts
                // whichever numeric type the provider returns, such as a 64-bit integer. A null
                // result leaves the id at 0 and the row untouched.
                object scope = cmd.ExecuteScalar();
                if (scope != null)
                {
                    spFolderId = Convert.ToInt32(scope);
                    row.SpeakerFolderId = spFolderId;
                }
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
            return spFolderId;
        }

        /// <summary>
        /// SQL Server add with three stages: reject parent ids below -1, query for an existing
        /// folder with the same title under the same parent, then insert and read back the new id.
        /// </summary>
        private int SpeakerFolderAddSqlServer(DataStore.SpeakerFolderRow row)
        {
            int spFolderId = 0;
            SqlConnection con = null;
            int? parentFolderId = null;

            if (!row.IsParentFolderIdNull())
            {
                parentFolderId = row.ParentFolderId;
            }

            // The parent guard is a lifted comparison on int?, so a null parent compares false and
            // passes. A parent of -1 also passes, while -2 throws DuplicateTitleException before
            // any connection is opened.
            try
            {
                // QAErr-550 Unable to add existing node(folder or view panel) after deletion
                // Because program does not protect predefined node id(-1)
                // Before addition to database, throw exception
                if (parentFolderId < -1)
                    throw new DuplicateTitleException();

                // Test duplication using row.Title because row.Title is the info to display on GUI tree node

                con = SqlServerConnectionOpen(this.ConnectionString);

                // The duplicate check matches on title plus parent. A null parent is sent as
                // DBNull.Value, which is how ADO.NET passes SQL NULL.
                SqlCommand cmd = new SqlCommand(SpkFolderDal.IsDuplicateSpeakerFolderTitleSqlServer,
                                            con);
                SqlServerParameterAdd(cmd, DataStore.SpeakerFolderTableTitleColumn
                                    , SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, DataStore.SpeakerFolderTableParentFolderIdColumn
                                    , SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);

                // Any non-null scalar counts as a match, so the else branch throws
                // DuplicateTitleException. That exception is not a SqlException, so it reaches the
                // caller unwrapped.
                object scope = cmd.ExecuteScalar();
                cmd.Dispose();
                if (scope == null)
                {
                    // The insert reuses the same open connection and binds four values. Unlike the
                    // SQLite insert, it also sends the row's _RlmDateTime.
                    cmd = new SqlCommand(SpkFolderDal.AddSpeakerFolderSqlServer, con);

                    // Refactor SQL command to make it consistent with SQL Server Management Studio
                    SqlServerParameterAdd(cmd, DataStore.SpeakerFolderTableTitleColumn
                                        , SqlDbType.NVarChar, row.Title);
                    SqlServerParameterAdd(cmd, DataStore.SpeakerFolderTableParentFolderIdColumn
                                        , SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);
                    SqlServerParameterAdd(cmd, DataStore.RlmUser
                                        , SqlDbType.NVarChar, row._RlmUserName);                                    
                    SqlServerParameterAdd(cmd, DataStore.RlmDateTime
                                        , SqlDbType.DateTime, row._RlmDateTime);                                       

                    // Obtain the predefined Id in the record we just added to Database
                    scope = (int)cmd.ExecuteScalar();
                    // The id returned by the insert is written back to row.SpeakerFolderId, so the
                    // caller's row matches the stored record. For example, a returned 42 sets both
                    // the row and the method's result to 42.
                    if (scope != null)
                    {
                        spFolderId = Convert.ToInt32(scope);
                        row.SpeakerFolderId = spFolderId;
                    }
                }
                else
                {
                    throw new DuplicateTitleException();
                }
                return spFolderId;
            }
            catch (SqlException sEx)
            {
                // Only SqlException is wrapped into a plain Exception with its full text;
                // DuplicateTitleException passes through as is.
                throw new Exception(sEx.ToString());
            }
            finally
            {

                SqlServerConnectionClose(con);

            }
        }

        /// <summary>
        /// Sends a one-row copy of the folder to the web service and stores the id the server
        /// returns back into the caller's row.
        /// </summary>
        private int SpeakerFolderAddRemote(DataStore.SpeakerFolderRow row)
        {
            try
            {
                // Clone copies the typed table's structure without its rows, giving an empty table
                // of the same schema to carry the single row.
                DataStore.SpeakerFolderDataTable tbl = _dataStore.SpeakerFolder.Clone() as DataStore.SpeakerFolderDataTable;
                // The id is zeroed before the values are copied, so the row sent to the server
                // carries 0 as its id; the id returned by the server then replaces it below.
                row.SpeakerFolderId = 0;
                DataStore.SpeakerFolderRow newRow = tbl.NewSpeakerFolderRow();
                newRow.ItemArray = row.ItemArray;
                tbl.Rows.Add(newRow);

                DataSet data = new DataSet();

                data.Tables.Add(tbl);

                row.SpeakerFolderId = _clientWebService.SpeakerFolderAdd(data);
            }
            catch(Exception)
            {
                // Every exception in the block, whatever its cause, reaches the caller as
                // DuplicateTitleException, and the original exception is not kept.
                throw new DuplicateTitleException();
            }


            // On success this is the server-assigned id written above.
            return row.SpeakerFolderId;
        }

        /// <summary>
        /// Helper method that returns true if the Speaker folder name
        /// given present in the database otherwise, false.  SqLite specific.
        /// </summary>
        private bool IsDuplicateSpeakerFolderTitle(SQLiteConnection conn, DataStore.SpeakerFolderRow row)
        {
            // Checks the local file for a folder with the same title under the same parent, on a
            // connection the caller owns.
            int? parentFolderId = null;

            if (!row.IsParentFolderIdNull())
            {
                parentFolderId = row.ParentFolderId;
            }

            // QAErr-550 Unable to add existing node(folder or view panel) after deletion
            // Because program does not protect predefined node id(-1)
            // Before addition to database, throw exception        
            if (parentFolderId < -1)
            {
                // A parent below -1 is reported as a duplicate without querying, which makes the
                // update path throw DuplicateTitleException. A null or -1 parent falls through to
                // the query.
                return true;
            }

            // The using block disposes only the command; the borrowed connection stays open for
            // the caller's next statement.
            using (SQLiteCommand cmd = SqliteCommandCreate(conn))
            {
                // Create an SQLite text command.
                cmd.CommandText = SpkFolderDal.IsDuplicateSpeakerFolderTitleSqlite;

                // Transform parameterized SQLite insert query into stimg constants DB query
                // to prevent potential Bug
                cmd.Parameters.Add(new SQLiteParameter(DataStore.SpeakerFolderTableTitleColumn));
                cmd.Parameters[DataStore.SpeakerFolderTableTitleColumn].Value = row.Title;

                cmd.Parameters.Add(new SQLiteParameter(DataStore.SpeakerFolderTableParentFolderIdColumn));
                cmd.Parameters[DataStore.SpeakerFolderTableParentFolderIdColumn].Value = parentFolderId;

                // A null scalar means no matching row was found; any other value, including a
                // zero, counts as a duplicate.
                if (cmd.ExecuteScalar() != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
            
        /// <summary>
        /// Updates the folder through the active backend, then records speaker folder activity. The
        /// activity update also runs when DatabaseType matches no case, and is skipped if the
        /// branch throws.
        /// </summary>
        public void SpeakerFolderUpdate(DataStore.SpeakerFolderRow row)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    SpeakerFolderUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    SpeakerFolderUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    SpeakerFolderUpdateRemote(row);
                    break;
            }
            LastActivityUpdateSpeakerFolder();
        }

        /// <summary>
        /// SQLite update: the duplicate-title check and the update run on one connection opened
        /// here.
        /// </summary>
        private void SpeakerFolderUpdateSqlite(DataStore.SpeakerFolderRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            int? parentFolderId = null;
            if (!row.IsParentFolderIdNull())
            {
                parentFolderId = row.ParentFolderId;
            }

            try
            {
                conn = SqliteConnectionOpen();

                // The check runs before the command is built, so a duplicate or a parent below -1
                // throws DuplicateTitleException with nothing written; the finally block still
                // closes the connection.
                if (IsDuplicateSpeakerFolderTitle(conn, row))
                {
                    throw new DuplicateTitleException();
                }

                cmd = SqliteCommandCreate(conn);

                cmd.CommandText = SpkFolderDal.UpdateSpeakerFolderSqlite;

                // Parent, title and user name are the new values, and the folder id bound last
                // selects the row to change.
                cmd.Parameters.Add(new SQLiteParameter(DataStore.SpeakerFolderTableParentFolderIdColumn));
                cmd.Parameters[DataStore.SpeakerFolderTableParentFolderIdColumn].Value = parentFolderId;

                cmd.Parameters.Add(new SQLiteParameter(DataStore.SpeakerFolderTableTitleColumn));
                cmd.Parameters[DataStore.SpeakerFolderTableTitleColumn].Value = row.Title;

                // fix: QAErr-849 Unable to Add Vehicle in Unassociated Parking Zone
                // Add parameters/values to text command.
                cmd.Parameters.Add(new SQLiteParameter(DataStore.RlmUser));
                cmd.Parameters[DataStore.RlmUser].Value = row._RlmUserName;

                cmd.Parameters.Add(new SQLiteParameter(DataStore.SpeakerFolderTableSpeakerFolderIdColumn));
                cmd.Parameters[DataStore.SpeakerFolderTableSpeakerFolderIdColumn].Value = row.SpeakerFolderId;

                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);

                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// SQL Server update, following the same check-then-update order as the SQLite path on a
        /// single connection.
        /// </summary>
        private void SpeakerFolderUpdateSqlServer(DataStore.SpeakerFolderRow row)
        {

            SqlConnection con = null;
            int? parentFolderId = null;

            if (!row.IsParentFolderIdNull())
            {
                parentFolderId = row.ParentFolderId;
            }
            try
            {
                con = SqlServerConnectionOpen(this.ConnectionString);

                SqlCommand cmd = new SqlCommand(SpkFolderDal.IsDuplicateSpeakerFolderTitleSqlServer, con);

                // Refactor SQL command to make it consistent with SQL Server Management Studio
                SqlServerParameterAdd(cmd, DataStore.SpeakerFolderTableTitleColumn
                                    , SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, DataStore.SpeakerFolderTableParentFolderIdColumn
                                    , SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);

                // A non-null result throws DuplicateTitleException from inside the try. Because it
                // is not a SqlException, it escapes the catch and reaches the caller unwrapped.
                if (cmd.ExecuteScalar() != null)
                {
                    throw new DuplicateTitleException();
                }
                cmd.Dispose();

                // The update binds five values, including _RlmDateTime, which the SQLite update
                // does not send.
                cmd = new SqlCommand(SpkFolderDal.UpdateSpeakerFolderSqlServer, con);

                // Refactor SQL command to make it consistent with SQL Server Management Studio
                SqlServerParameterAdd(cmd, DataStore.SpeakerFolderTableParentFolderIdColumn
                                    , SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);
                SqlServerParameterAdd(cmd, DataStore.SpeakerFolderTableTitleColumn
                                    , SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, DataStore.RlmUser
                                    , SqlDbType.NVarChar, row._RlmUserName);                
                SqlServerParameterAdd(cmd, DataStore.RlmDateTime
                                    , SqlDbType.DateTime, row._RlmDateTime);                
                SqlServerParameterAdd(cmd, DataStore.SpeakerFolderTableSpeakerFolderIdColumn
                                    , SqlDbType.Int, row.SpeakerFolderId);

                cmd.ExecuteNonQuery();
            }
            catch (SqlException sEx)
            {
                // SQL errors from either statement are rethrown as a plain Exception carrying the
                // full SqlException text.
                throw new Exception(sEx.ToString());
            }
            finally
            {
                SqlServerConnectionClose(con);
            }
        }

        /// <summary>
        /// Sends a one-row copy of the folder to the web service. Unlike the remote add, the row's
        /// id is kept, since the server needs it to find the folder.
        /// </summary>
        private void SpeakerFolderUpdateRemote(DataStore.SpeakerFolderRow row)
        {
            DataStore.SpeakerFolderDataTable tbl = _dataStore.SpeakerFolder.Clone() as DataStore.SpeakerFolderDataTable;
            DataStore.SpeakerFolderRow newRow = tbl.NewSpeakerFolderRow();
            newRow.ItemArray = row.ItemArray;
            tbl.Rows.Add(newRow);

            try
            {
                DataSet data = new DataSet();
                data.Tables.Add(tbl);
                _clientWebService.SpeakerFolderUpdate(data);
            }
            catch(Exception ex)
            {
                // Server failures are recognised by message text: either of these two messages
                // becomes DuplicateTitleException, and any other exception is rethrown.
                if (ex.Message.Contains("Title duplicates existing one!") ||
                    ex.Message.Contains("Need to specify title!"))
                {
                    throw new DuplicateTitleException();
                }
                else
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// For both local backends, removing a folder also removes user permissions keyed by that
        /// folder id, with the folder deleted first. If the folder delete throws, the permission
        /// delete and activity update do not run. The remote branch sends only the folder delete.
        /// </summary>
        public void SpeakerFolderDelete(int spFolderId)
        {

            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    SpeakerFolderDeleteSqlite(spFolderId);
                    UserPermisionDeleteSqlite(spFolderId);
                    break;
                case DatabaseType.SqlServer:
                    SpeakerFolderDeleteSqlServer(spFolderId);
                    UserPermisionDeleteSqlServer(spFolderId);
                    break;
                case DatabaseType.Remote:
                    SpeakerFolderDeleteRemote(spFolderId);
                    break;
            }
            LastActivityUpdateSpeakerFolder();
        }
                
        /// <summary>
        /// Deletes a single folder row from the local file by its id.
        /// </summary>
        private void SpeakerFolderDeleteSqlite(int spFolderId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();
                // Create an SQLite text command.
                cmd = conn.CreateCommand();
                cmd.CommandText = SpkFolderDal.DeleteSpeakerFolderSqlite;

                // Transform parameterized SQLite insert query into stimg constants DB query
                // to prevent potential Bug
                cmd.Parameters.Add(new SQLiteParameter(DataStore.SpeakerFolderTableSpeakerFolderIdColumn));
                cmd.Parameters[DataStore.SpeakerFolderTableSpeakerFolderIdColumn].Value = spFolderId;

                // A missing id deletes nothing and raises no error.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// SQL Server delete of one folder by id; the scalar result is ignored.
        /// </summary>
        private void SpeakerFolderDeleteSqlServer(int spFolderId)
        {
            SqlConnection con = null;
            try
            {
                con = SqlServerConnectionOpen(this.ConnectionString);
                SqlCommand cmd = new SqlCommand(SpkFolderDal.DeleteSpeakerFolderSqlServer, con);

                // Refactor SQL command to make it consistent with SQL Server Management Studio
                SqlServerParameterAdd(cmd, DataStore.SpeakerFolderTableSpeakerFolderIdColumn
                                    , SqlDbType.Int, spFolderId);

                cmd.ExecuteScalar();
            }
            catch (SqlException sEx)
            {
                // SQL errors are rethrown as a plain Exception carrying the full text.
                throw new Exception(sEx.ToString());
            }
            finally
            {

                SqlServerConnectionClose(con);

            }

        }

        /// <summary>
        /// Only the folder id is forwarded; user permissions are not touched from this side.
        /// </summary>
        private void SpeakerFolderDeleteRemote(int spFolderId)
        {
            _clientWebService.SpeakerFolderDelete(spFolderId);
        }
        #endregion

        #region AccessControlPanelFolder
        /// <summary>
        /// Fetches all access control panel folders and merges a non-null result into the local
        /// store before returning it, in the same way as SpeakerFoldersPopulate.
        /// </summary>
        public DataSet AccessControlPanelFoldersPopulate()
        {
            DataSet dataSet = null;
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = AccessControlPanelFoldersPopulateSqlite();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.SqlServer:
                    dataSet = AccessControlPanelFoldersPopulateSqlServer();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.Remote:
                    dataSet = AccessControlPanelFoldersPopulateRemote();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
            }

            return dataSet;
        }
        /// <summary>
        /// Reads every access control panel folder from the local file.
        /// </summary>
        private DataSet AccessControlPanelFoldersPopulateSqlite()
        {
            DataSet dataSet = null;
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();
                // Create an SQLite text command.
                cmd = SqliteCommandCreate(conn);
                // Both local branches read through AccessControlPanelDal, unlike the speaker
                // folders, whose SQL Server branch reads through a different statement class.
                cmd.CommandText = AccessControlPanelDal.GetAllAccessControlPanelFolderSqlite;
                string[] tableNames = new string[] { DataStore.AccessControlPanelFolderTableName
                                                   , _dataStore.AccessControlPanelFolder.TableName};
                dataSet = SqliteDataSetGet(cmd, tableNames);
            }
            finally
            {
                SqliteCommandDispose(cmd);

                SqliteConnectionClose(conn);
            }

            return dataSet;
        }

        /// <summary>
        /// SQL Server read of all access control panel folders; errors propagate uncaught after the
        /// connection is closed.
        /// </summary>
        private DataSet AccessControlPanelFoldersPopulateSqlServer()
        {
            DataSet dataSet = null;
            SqlConnection con = null;
            try
            {
                con = SqlServerConnectionOpen(this.ConnectionString);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandText = AccessControlPanelDal.GetAllAccessControlPanelFolderSqlServer;
                string[] tableNames = new string[] { DataStore.AccessControlPanelFolderTableName
                                                   , _dataStore.AccessControlPanelFolder.TableName};
                dataSet = SqlServerDataSetGet(cmd, tableNames);
            }
            finally
            {

                SqlServerConnectionClose(con);

            }

            return dataSet;

        }

        private DataSet AccessControlPanelFoldersPopulateRemote()
        {
            DataSet dataSet;
            // The remote client supplies the DataSet directly, and the caller merges it.
            dataSet = _clientWebService.AccessControlPanelFoldersPopulate();
            return dataSet;
        }

        /// <summary>
        /// Adds the folder through the active backend and returns its new id, or 0 when no branch
        /// ran or none was produced; the activity update runs in either case.
        /// </summary>
        public int AccessControlPanelFolderAdd(DataStore.AccessControlPanelFolderRow row)
        {
            int acFolderId = 0;
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    acFolderId = AccessControlPanelFolderAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    acFolderId = AccessControlPanelFolderAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    acFolderId = AccessControlPanelFolderAddRemote(row);
                    break;
            }
            LastActivityUpdateAccessControlPanelFolder();
            return acFolderId;
        }

        /// <summary>
        /// SQLite insert that writes the generated id back to the row, with no duplicate-title
        /// check beforehand.
        /// </summary>
        private int AccessControlPanelFolderAddSqlite(DataStore.AccessControlPanelFolderRow row)
        {

            int acFolderId = 0;
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            int? parentFolderId = null;
            if (!row.IsParentFolderIdNull())
            {
                parentFolderId = row.ParentFolderId;
            }

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = AccessControlPanelDal.AddAccessControlPanelFolderSqlite;

                // Transform parameterized SQLite insert query into stimg constants DB query
                // to prevent potential Bug
                cmd.Parameters.Add(new SQLiteParameter(DataStore.AccessControlPanelFolderTableTitleColumn));
                cmd.Parameters[DataStore.AccessControlPanelFolderTableTitleColumn].Value = row.Title;

                cmd.Parameters.Add(new SQLiteParameter(DataStore.AccessControlPanelFolderTableParentFolderIdColumn));
                cmd.Parameters[DataStore.AccessControlPanelFolderTableParentFolderIdColumn].Value = parentFolderId;

                cmd.Parameters.Add(new SQLiteParameter(DataStore.RlmUser));
                cmd.Parameters[DataStore.RlmUser].Value = row._RlmUserName;

                // A null scalar leaves the id at 0. Otherwise the value is stored in the row's
                // AccessControlFolderId, a column named without the word Panel used in the table
                // and parameter names.
                object scope = cmd.ExecuteScalar();
                if (scope != null)
                {
                    acFolderId = Convert.ToInt32(scope);
                    row.AccessControlFolderId = acFolderId;
                }
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
            return acFolderId;
        }

        /// <summary>
        /// SQL Server add with the same three stages as the speaker folder version: parent guard,
        /// duplicate query, then insert.
        /// </summary>
        private int AccessControlPanelFolderAddSqlServer(DataStore.AccessControlPanelFolderRow row)
        {
            int acFolderId = 0;
            SqlConnection con = null;
            int? parentFolderId = null;

            if (!row.IsParentFolderIdNull())
            {
                parentFolderId = row.ParentFolderId;
            }

            // A null parent or -1 passes the guard inside this try, while -2 or lower throws
            // DuplicateTitleException before any connection opens.
            try
            {
                // QAErr-550 Unable to add existing node(folder or view panel) after deletion
                // Because program does not protect predefined node id(-1)
                // Before addition to database, throw exception
                if (parentFolderId < -1)
                    throw new DuplicateTitleException();

                // Test duplication using row.Title because row.Title is the info to display on GUI tree node

                con = SqlServerConnectionOpen(this.ConnectionString);

                // The duplicate query matches on title plus parent, with DBNull.Value standing in
                // for a missing parent.
                SqlCommand cmd = new SqlCommand(AccessControlPanelDal.IsDuplicateAccessControlFolderTitleSqlServer,
                                            con);
                SqlServerParameterAdd(cmd, DataStore.AccessControlPanelFolderTableTitleColumn
                                    , SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, DataStore.AccessControlPanelFolderTableParentFolderIdColumn
                                    , SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);
                
                // Any non-null scalar sends control to the else branch, which throws
                // DuplicateTitleException.
                object scope = cmd.ExecuteScalar();
                cmd.Dispose();
                if (scope == null)
                {
                    // The insert runs on the same connection and binds title, parent, user name
                    // and date.
                    cmd = new SqlCommand(AccessControlPanelDal.AddAccessControlPanelFolderSqlServer, con);

                    // Refactor SQL command to make it consistent with SQL Server Management Studio
                    SqlServerParameterAdd(cmd, DataStore.AccessControlPanelFolderTableTitleColumn
                                        , SqlDbType.NVarChar, row.Title);
                    SqlServerParameterAdd(cmd, DataStore.AccessControlPanelFolderTableParentFolderIdColumn
                                        , SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);
                    SqlServerParameterAdd(cmd, DataStore.RlmUser
                                        , SqlDbType.NVarChar, row._RlmUserName);
                    SqlServerParameterAdd(cmd, DataStore.RlmDateTime
                                        , SqlDbType.DateTime, row._RlmDateTime);     

                    // Obtain the predefined Id in the record we just added to Database
                    scope = (int)cmd.ExecuteScalar();
                    // The returned id is written back to row.AccessControlFolderId and returned,
                    // so the row and the result agree.
                    if (scope != null)
                    {
                        acFolderId = Convert.ToInt32(scope);
                        row.AccessControlFolderId = acFolderId;

                    }
                }
                else
                {
                    throw new DuplicateTitleException();
                }
                return acFolderId;
            }
            catch (SqlException sEx)
            {
                // Only SqlException is wrapped; DuplicateTitleException passes through unchanged.
                throw new Exception(sEx.ToString());
            }
            finally
            {

                SqlServerConnectionClose(con);

            }
        }

        /// <summary>
        /// Remote add, mirroring SpeakerFolderAddRemote: a one-row schema copy is sent and the
        /// server's id is stored back into the row.
        /// </summary>
        private int AccessControlPanelFolderAddRemote(DataStore.AccessControlPanelFolderRow row)
        {
            try
            {
                DataStore.AccessControlPanelFolderDataTable tbl = _dataStore.AccessControlPanelFolder.Clone() as DataStore.AccessControlPanelFolderDataTable;
                // The id is zeroed before the copy, so the server receives 0 and assigns a real id
                // that overwrites it below.
                row.AccessControlFolderId = 0;
                DataStore.AccessControlPanelFolderRow newRow = tbl.NewAccessControlPanelFolderRow();
                newRow.ItemArray = row.ItemArray;
                tbl.Rows.Add(newRow);

                DataSet data = new DataSet();

                data.Tables.Add(tbl);

                row.AccessControlFolderId = _clientWebService.AccessControlPanelFolderAdd(data);
            }
            catch (Exception)
            {
                // Every failure in the block, network errors included, reaches the caller as
                // DuplicateTitleException.
                throw new DuplicateTitleException();
            }


            return row.AccessControlFolderId;
        }

        /// <summary>
        /// Helper method that returns true if the access control folder name
        /// given present in the database otherwise, false.  SqLite specific.
        /// </summary>
        private bool IsDuplicateAccessControlFolderTitle(SQLiteConnection conn, DataStore.AccessControlPanelFolderRow row)
        {
            // Local duplicate check for access control folders on a connection the caller owns; it
            // returns true when the same title already exists under the same parent.
            int? parentFolderId = null;

            if (!row.IsParentFolderIdNull())
            {
                parentFolderId = row.ParentFolderId;
            }

            // QAErr-550 Unable to add existing node(folder or view panel) after deletion
            // Because program does not protect predefined node id(-1)
            // Before addition to database, throw exception        
            if (parentFolderId < -1)
            {
                // A parent below -1 is reported as a duplicate without querying the file.
                return true;
            }

            // Only the command is disposed; the caller's connection stays open.
            using (SQLiteCommand cmd = SqliteCommandCreate(conn))
            {
                // Create an SQLite text command.
                cmd.CommandText = AccessControlPanelDal.IsDuplicateAccessControlFolderTitleSqlite;

                // Transform parameterized SQLite insert query into stimg constants DB query
                // to prevent potential Bug
                cmd.Parameters.Add(new SQLiteParameter(DataStore.AccessControlPanelFolderTableTitleColumn));
                cmd.Parameters[DataStore.AccessControlPanelFolderTableTitleColumn].Value = row.Title;

                cmd.Parameters.Add(new SQLiteParameter(DataStore.AccessControlPanelFolderTableParentFolderIdColumn));
                cmd.Parameters[DataStore.AccessControlPanelFolderTableParentFolderIdColumn].Value = parentFolderId;

                // A null scalar means no match; any other value means a folder with this title
                // already exists under the parent.
                if (cmd.ExecuteScalar() != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
             
        /// <summary>
        /// Sends the update to the active backend, then records access control folder activity,
        /// following the same pattern as SpeakerFolderUpdate.
        /// </summary>
        public void AccessControlPanelFolderUpdate(DataStore.AccessControlPanelFolderRow row)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    AccessControlPanelFolderUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    AccessControlPanelFolderUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    AccessControlPanelFolderUpdateRemote(row);
                    break;
            }
            LastActivityUpdateAccessControlPanelFolder();
        }

        #endregion

    }
}
