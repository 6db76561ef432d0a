/*
 * Routes create, read, update and delete calls to one of three backends chosen by DatabaseType: a
 * local SQLite database, SQL Server reached through ConnectionString, or a web service reached
 * through _clientWebService. The data covered is lease transfer requests, logical views and the
 * cameras assigned to logical views. Most public methods are a switch that forwards their
 * arguments to a private method with the same stem and a Sqlite, SqlServer or Remote suffix. The
 * database methods open a connection per call, bind named parameters to SQL text held as static
 * members of the DataStore table classes, and release the connection in finally. Remote writes
 * that take a row copy it into a detached clone of the matching _dataStore table and send it
 * inside a new DataSet. Populate results are passed to MergeUsingIgnoreSchema, and every logical
 * view and camera write ends with LastActivityUpdateLogicalView.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Web;


namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        #region "Lease Transfer Request"

        /// <summary>
        /// Deletes one lease transfer request by id on the active backend. A DatabaseType outside
        /// the three cases falls through the switch, so nothing is deleted and no exception is
        /// raised. Unlike the logical view writes further down, no last-activity update follows.
        /// </summary>
        public void LeaseTransferRequestDelete(int leaseTransferRequestId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LeaseTransferRequestDeleteSqlite(leaseTransferRequestId);
                    break;

                case DatabaseType.SqlServer:
                    LeaseTransferRequestDeleteSqlServer(leaseTransferRequestId);
                    break;

                case DatabaseType.Remote:
                    LeaseTransferRequestDeleteRemote(leaseTransferRequestId);
                    break;
            }
        }

        /// <summary>
        /// Opens a SQLite connection, binds the single id parameter to DeleteCommand and runs it as
        /// a non-query. The affected-row count is discarded, so the caller cannot tell whether any
        /// row matched.
        /// </summary>
        private void LeaseTransferRequestDeleteSqlite(int leaseTransferRequestId)
        {
            SQLiteConnection oConn = null;
            SQLiteCommand oSqlCommand = null;
            try
            {
                oConn = SqliteConnectionOpen();
                oSqlCommand = SqliteCommandCreate(oConn);
                oSqlCommand.CommandText = DataStore.LeaseTransferRequestDataTable.DeleteCommand;
                // The parameter is added first and then looked up by the same name to set its
                // value, so the name must match the placeholder in DeleteCommand exactly.
                oSqlCommand.Parameters.Add(new SQLiteParameter("@LeaseTransferRequestId"));
                oSqlCommand.Parameters["@LeaseTransferRequestId"].Value = leaseTransferRequestId;
                oSqlCommand.ExecuteNonQuery();
            }
            finally
            {
                // Runs on success and on failure alike, releasing the command before the
                // connection it was created on.
                SqliteCommandDispose(oSqlCommand);
                SqliteConnectionClose(oConn);
            }
        }

        /// <summary>
        /// Uses DeleteCommandExtended instead of DeleteCommand and types the id as SqlDbType.Int.
        /// There is no catch, so a SqlException reaches the caller unchanged while finally still
        /// closes the connection.
        /// </summary>
        private void LeaseTransferRequestDeleteSqlServer(int leaseTransferRequestId)
        {
            System.Data.SqlClient.SqlConnection oConn = null;
            try
            {
                // ConnectionString selects the SQL Server database, whereas the SQLite methods
                // open through SqliteConnectionOpen with no argument.
                oConn = SqlServerConnectionOpen(ConnectionString);
                System.Data.SqlClient.SqlCommand oCommand = SqlServerCommandCreate(oConn, DataStore.LeaseTransferRequestDataTable.DeleteCommandExtended);
                SqlServerParameterAdd(oCommand, "@LeaseTransferRequestId", SqlDbType.Int, leaseTransferRequestId);
                oCommand.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(oConn);
            }
        }

        /// <summary>
        /// Sends only the id to the web service; no local connection is opened.
        /// </summary>
        private void LeaseTransferRequestDeleteRemote(int leaseTransferRequestId)
        {
            _clientWebService.LeaseTransferRequestDelete(leaseTransferRequestId);
        }

        /// <summary>
        /// Writes the acceptance flag, response message and user name of an existing lease transfer
        /// request, matched by LeaseTransferRequestId. Every branch only reads the row and leaves
        /// its fields unchanged.
        /// </summary>
        public void LeaseTransferRequestUpdate(DataStore.LeaseTransferRequestRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LeaseTransferRequestUpdateSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    LeaseTransferRequestUpdateSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    LeaseTransferRequestUpdateRemote(row);
                    break;
            }
        }

        /// <summary>
        /// The SQLite path binds four named parameters to UpdateCommandExtended, with the id bound
        /// last as the match key. Binding is by name, so the order of the Add calls does not decide
        /// which placeholder gets which value.
        /// </summary>
        private void LeaseTransferRequestUpdateSqlite(DataStore.LeaseTransferRequestRow row)
        {
            SQLiteConnection oConn = null;
            SQLiteCommand oSqlCommand = null;
            try
            {
                oConn = SqliteConnectionOpen();
                oSqlCommand = SqliteCommandCreate(oConn);
                oSqlCommand.CommandText = DataStore.LeaseTransferRequestDataTable.UpdateCommandExtended;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@TransferAccepted"));
                oSqlCommand.Parameters["@TransferAccepted"].Value = row.TransferAccepted;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@ResponseMessage"));
                oSqlCommand.Parameters["@ResponseMessage"].Value = row.ResponseMessage;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@_RlmUserName"));
                oSqlCommand.Parameters["@_RlmUserName"].Value = row._RlmUserName;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@LeaseTransferRequestId"));
                oSqlCommand.Parameters["@LeaseTransferRequestId"].Value = row.LeaseTransferRequestId;
                oSqlCommand.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(oSqlCommand);
                SqliteConnectionClose(oConn);
            }
        }

        /// <summary>
        /// On SQL Server, TransferAccepted is sent as TinyInt, so its value must fit 0 to 255.
        /// ResponseMessage is the one parameter added through SqlServerParameterAddNullable; the
        /// others go through SqlServerParameterAdd.
        /// </summary>
        private void LeaseTransferRequestUpdateSqlServer(DataStore.LeaseTransferRequestRow row)
        {
            System.Data.SqlClient.SqlConnection oConn = null;
            try
            {
                oConn = SqlServerConnectionOpen(ConnectionString);
                System.Data.SqlClient.SqlCommand oCommand = SqlServerCommandCreate(oConn, DataStore.LeaseTransferRequestDataTable.UpdateCommand);
                SqlServerParameterAdd(oCommand, "@LeaseTransferRequestId", SqlDbType.Int, row.LeaseTransferRequestId);
                SqlServerParameterAdd(oCommand, "@TransferAccepted", SqlDbType.TinyInt, row.TransferAccepted);
                SqlServerParameterAddNullable(oCommand, "@ResponseMessage", SqlDbType.VarChar, row.ResponseMessage);
                SqlServerParameterAdd(oCommand, "@_RlmUserName", SqlDbType.VarChar, row._RlmUserName);
                oCommand.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(oConn);
            }
        }

        private void LeaseTransferRequestUpdateRemote(DataStore.LeaseTransferRequestRow row)
        {
            // Clone copies the table's schema and constraints but no rows, and the copy belongs to
            // no DataSet. The _dataStore table already belongs to one, so adding it to the new
            // DataSet below would throw ArgumentException.
            var deserializedData = _dataStore.LeaseTransferRequest.Clone() as DataStore.LeaseTransferRequestDataTable;
            var deserializedRow = deserializedData.NewLeaseTransferRequestRow();

            // ItemArray copies the values by position: the value in column 0 of the source row
            // lands in column 0 of the copy. The assignment throws if the source row has more
            // values than the clone has columns.
            deserializedRow.ItemArray = row.ItemArray;
            // Adding marks the copy as Added and makes it the table's only row, so the DataSet
            // sent below carries exactly this one request.
            deserializedData.Rows.Add(deserializedRow);
            var ds = new DataSet();
            ds.Tables.Add(deserializedData);

            // Nothing from the service call is written back to row.
            _clientWebService.LeaseTransferRequestUpdate(ds);
        }

        #endregion

        #region Standalone Mode Notifier
       
        /// <summary>
        /// Validates a portable license string and reports text through result. The web service is
        /// used only when both DatabaseType and DatabaseTypeServer are Remote. Any other
        /// combination, for example DatabaseType Remote with DatabaseTypeServer SqlServer, goes to
        /// the local _coordinatorLicensing, which takes the license as its last argument rather
        /// than its first.
        /// </summary>
        public bool PortableLicenseValidate(string license, bool IsStandaloneMode, out string result)
        {
            if (DatabaseType == DatabaseType.Remote && DatabaseTypeServer == DatabaseType.Remote)
            {
                return _clientWebService.PortableLicenseValidate(license, IsStandaloneMode, out result);
            }
            return _coordinatorLicensing.PortableLicenseValidate(IsStandaloneMode, out result, license);
        }

        #endregion

        #region Logical View

        /// <summary>
        /// Loads logical views from the active backend, passes a non-null result to
        /// MergeUsingIgnoreSchema and returns that same DataSet. The null check in each branch
        /// keeps a null result away from the merge. If no branch matches, ds stays null and null is
        /// returned.
        /// </summary>
        public DataSet LogicalViewPopulate()
        {
            DataSet ds = null;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ds = LogicalViewPopulateSqlite();
                    if (null != ds)
                    {
                        MergeUsingIgnoreSchema(ds);
                    }
                    break;
                case DatabaseType.SqlServer:
                    ds = LogicalViewPopulateSqlServer();
                    if (null != ds)
                    {
                        MergeUsingIgnoreSchema(ds);
                    }
                    break;
                case DatabaseType.Remote:
                    ds = LogicalViewPopulateRemote();
                    if (null != ds)
                    {
                        MergeUsingIgnoreSchema(ds);
                    }
                    break;
            }
            return ds;
        }

        /// <summary>
        /// Runs SelectCommand and fills a DataSet through SqliteDataSetGet, handing over the class
        /// name and TableName of the local LogicalView table along with the command.
        /// </summary>
        private DataSet LogicalViewPopulateSqlite()
        {
            DataSet oDataSet = null;
            SQLiteConnection oConn = null;
            SQLiteCommand oSqlCommand = null;
            try
            {
                oConn = SqliteConnectionOpen();
                oSqlCommand = SqliteCommandCreate(oConn);
				oSqlCommand.CommandText = DataStore.LogicalViewDataTable.SelectCommand;
				oDataSet = SqliteDataSetGet(oSqlCommand, _dataStore.LogicalView.GetType().Name, _dataStore.LogicalView.TableName);
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace; finally still disposes the command and
                // closes the connection before the exception leaves.
                throw;
            }
            finally
            {
                SqliteCommandDispose(oSqlCommand);
                SqliteConnectionClose(oConn);
            }
            return oDataSet;
        }

        /// <summary>
        /// Builds the command inline, not through SqlServerCommandCreate, and points it at
        /// SelectCommandExtended. Only the connection is closed in finally.
        /// </summary>
        private DataSet LogicalViewPopulateSqlServer()
        {
            DataSet oDataSet = null;
            System.Data.SqlClient.SqlConnection oConn = null;
            try
            {
                oConn = SqlServerConnectionOpen(ConnectionString);
                var oCommand = new System.Data.SqlClient.SqlCommand
                {
                    Connection = oConn,
                    CommandText = DataStore.LogicalViewDataTable.SelectCommandExtended
                };
                oDataSet = SqlServerDataSetGet(oCommand, _dataStore.LogicalView.GetType().Name, _dataStore.LogicalView.TableName);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                SqlServerConnectionClose(oConn);
            }
            return oDataSet;
        }

        private DataSet LogicalViewPopulateRemote()
        {
            // Returns the service's DataSet as is; LogicalViewPopulate checks it for null before
            // merging.
            return _clientWebService.LogicalViewPopulate();
        }

        /// <summary>
        /// Inserts a logical view and returns its new id, which the backend methods also store in
        /// row.LogicalViewId. LastActivityUpdateLogicalView is reached only if the insert did not
        /// throw. For an unhandled DatabaseType it still runs, and the method returns 0.
        /// </summary>
        public int LogicalViewAdd(DataStore.LogicalViewRow row)
        {
            int rowAdded = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    rowAdded = LogicalViewAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    rowAdded = LogicalViewAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    rowAdded = LogicalViewAddRemote(row);
                    break;
            }
            LastActivityUpdateLogicalView();
            return rowAdded;
        }

        /// <summary>
        /// Binds folder id, title and user name to InsertCommand and reads the new id from
        /// ExecuteScalar. Example: a scalar of 17 sets row.LogicalViewId to 17 and returns 17. A
        /// null scalar leaves row.LogicalViewId untouched and returns the initial -1.
        /// </summary>
        private int LogicalViewAddSqlite(DataStore.LogicalViewRow row)
        {
            int lastId = -1;
            SQLiteConnection oConn = null;
            SQLiteCommand oSqlCommand = null;
            try
            {
                oConn = SqliteConnectionOpen();
                oSqlCommand = SqliteCommandCreate(oConn);
                oSqlCommand.CommandText = DataStore.LogicalViewDataTable.InsertCommand;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@LogicalViewFolderId"));
                oSqlCommand.Parameters["@LogicalViewFolderId"].Value = row.LogicalViewFolderId;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@Title"));
                oSqlCommand.Parameters["@Title"].Value = row.Title;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@_RlmUserName"));
                oSqlCommand.Parameters["@_RlmUserName"].Value = row._RlmUserName;
                object result = oSqlCommand.ExecuteScalar();
                if (result != null)
                {
                    // Convert.ToInt32 accepts whatever numeric type the provider returns, such as
                    // a boxed Int64, where a direct (int) cast would throw InvalidCastException. A
                    // value above Int32.MaxValue throws OverflowException.
                    lastId = Convert.ToInt32(result);
                    row.LogicalViewId = lastId;
                }
            }
            catch (Exception ex)
            {
                // The exception reaches the caller only after finally has released the command and
                // connection.
                throw ex;
            }
            finally
            {
                SqliteCommandDispose(oSqlCommand);
                SqliteConnectionClose(oConn);
            }
            return lastId;
        }

        /// <summary>
        /// Also binds _RlmDateTime, which the SQLite insert does not bind, and types Title and user
        /// name as NVarChar. The new id comes from a direct (int) cast of the scalar, so
        /// InsertCommandExtended must yield a single Int32. A decimal or null scalar would throw
        /// instead of returning.
        /// </summary>
        private int LogicalViewAddSqlServer(DataStore.LogicalViewRow row)
        {
            System.Data.SqlClient.SqlConnection oConn = null;
            try
            {
                int ldLastIdentityValue = 0;
                oConn = SqlServerConnectionOpen(ConnectionString);
                var oSqlCommand = new System.Data.SqlClient.SqlCommand(DataStore.LogicalViewDataTable.InsertCommandExtended, oConn);
                SqlServerParameterAdd(oSqlCommand, "@LogicalViewFolderId", SqlDbType.Int, row.LogicalViewFolderId);
                SqlServerParameterAdd(oSqlCommand, "@Title", SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(oSqlCommand, "@_RlmUserName", SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(oSqlCommand, "@_RlmDateTime", SqlDbType.DateTime, row._RlmDateTime);
                ldLastIdentityValue = (int)oSqlCommand.ExecuteScalar();
                row.LogicalViewId = ldLastIdentityValue;
                return ldLastIdentityValue;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // A SqlException is replaced by a plain Exception whose message is the full
                // ex.ToString() text, including the server error details and stack. Other
                // exception types, such as a failed cast, propagate unchanged.
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(oConn);
            }
        }

        /// <summary>
        /// Sends a one-row copy of row to the web service and stores the returned id in
        /// row.LogicalViewId. Any exception inside the try, from building the DataSet or from the
        /// service call, is rethrown as DuplicateTitleException without the original attached. A
        /// caller catching that type therefore receives it for any failure in this block.
        /// </summary>
        private int LogicalViewAddRemote(DataStore.LogicalViewRow row)
        {
            try
            {
                var deserializedData = _dataStore.LogicalView.Clone() as DataStore.LogicalViewDataTable;
                var deserializedRow = deserializedData.NewLogicalViewRow();
                
                deserializedRow.ItemArray = row.ItemArray;
                deserializedData.Rows.Add(deserializedRow);
                var ds = new DataSet();
                ds.Tables.Add(deserializedData);

                // The assigned id is written into the caller's row, not into the copy, so the
                // caller sees it after the call returns.
                row.LogicalViewId = _clientWebService.LogicalViewAdd(ds);
            }
            catch (Exception)
            {
                throw new DuplicateTitleException();
            }
            // Reached only after the service call succeeded, so this is the id the service
            // assigned.
            return row.LogicalViewId;
        }

        /// <summary>
        /// Rewrites an existing logical view matched by row.LogicalViewId, then records logical
        /// view activity. No branch modifies the row.
        /// </summary>
        public void LogicalViewUpdate(DataStore.LogicalViewRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalViewUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    LogicalViewUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    LogicalViewUpdateRemote(row);
                    break;
            }
            LastActivityUpdateLogicalView();
        }

        /// <summary>
        /// Uses UpdateCommand here, while the SQL Server path uses UpdateCommandExtended. It binds
        /// four parameters, with the id last as the match key.
        /// </summary>
        private void LogicalViewUpdateSqlite(DataStore.LogicalViewRow row)
        {
            SQLiteConnection oConn = null;
            SQLiteCommand oSqlCommand = null;
            try
            {
                oConn = SqliteConnectionOpen();
                oSqlCommand = SqliteCommandCreate(oConn);
                oSqlCommand.CommandText = DataStore.LogicalViewDataTable.UpdateCommand;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@LogicalViewFolderId"));
                // A null folder id becomes DBNull.Value so the column can be cleared. The (Object)
                // cast gives both arms of the conditional a common type, which DBNull and int
                // otherwise lack.
                oSqlCommand.Parameters["@LogicalViewFolderId"].Value = row.IsLogicalViewFolderIdNull() ? DBNull.Value : (Object)row.LogicalViewFolderId;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@Title"));
                oSqlCommand.Parameters["@Title"].Value = row.Title;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@_RlmUserName"));
                oSqlCommand.Parameters["@_RlmUserName"].Value = row._RlmUserName;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@LogicalViewId"));
                oSqlCommand.Parameters["@LogicalViewId"].Value = row.LogicalViewId;
                oSqlCommand.ExecuteNonQuery();
            } 
            finally
            {
                SqliteCommandDispose(oSqlCommand);
                SqliteConnectionClose(oConn);
            }
        }

        /// <summary>
        /// Binds folder id, title, user name, _RlmDateTime and the id, then runs the statement with
        /// ExecuteScalar and ignores its result. A SqlException is wrapped the same way as in the
        /// insert.
        /// </summary>
        private void LogicalViewUpdateSqlServer(DataStore.LogicalViewRow row)
        {
            System.Data.SqlClient.SqlConnection oConn = null;
            try
            {
                oConn = SqlServerConnectionOpen(ConnectionString);
                var oSqlCommand = new System.Data.SqlClient.SqlCommand(DataStore.LogicalViewDataTable.UpdateCommandExtended, oConn);
                SqlServerParameterAdd(oSqlCommand, "@LogicalViewFolderId", SqlDbType.Int, row.LogicalViewFolderId);
                SqlServerParameterAdd(oSqlCommand, "@Title", SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(oSqlCommand, "@_RlmUserName", SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(oSqlCommand, "@_RlmDateTime", SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(oSqlCommand, "@LogicalViewId", SqlDbType.Int, row.LogicalViewId);
                oSqlCommand.ExecuteScalar();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(oConn);
            }
        }

        /// <summary>
        /// Uses the same one-row clone-and-send as the remote insert. Exceptions are not translated
        /// here, and no id is read back.
        /// </summary>
        private void LogicalViewUpdateRemote(DataStore.LogicalViewRow row)
        {
            var deserializedData = _dataStore.LogicalView.Clone() as DataStore.LogicalViewDataTable;
            var deserializedRow = deserializedData.NewLogicalViewRow();

            deserializedRow.ItemArray = row.ItemArray;
            deserializedData.Rows.Add(deserializedRow);
            var ds = new DataSet();
            ds.Tables.Add(deserializedData);

            _clientWebService.LogicalViewUpdate(ds);
        }

        /// <summary>
        /// Deletes a logical view by id and then records activity. This method does not call
        /// LogicalViewCameraDeleteAll, so camera assignments are handled separately.
        /// </summary>
        public void LogicalViewDelete(int viewId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalViewDeleteSqlite(viewId);
                    break;
                case DatabaseType.SqlServer:
                    LogicalViewDeleteSqlServer(viewId);
                    break;
                case DatabaseType.Remote:
                    LogicalViewDeleteRemote(viewId);
                    break;
            }
            LastActivityUpdateLogicalView();
        }

        private void LogicalViewDeleteSqlite(int viewId)
        {
            SQLiteConnection oConn = null;
            SQLiteCommand oSqlCommand = null;
            try
            {
                oConn = SqliteConnectionOpen();
                oSqlCommand = oConn.CreateCommand();
                oSqlCommand.CommandText = DataStore.LogicalViewDataTable.DeleteCommand;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@LogicalViewId"));
                oSqlCommand.Parameters["@LogicalViewId"].Value = viewId;
                oSqlCommand.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(oSqlCommand);
                SqliteConnectionClose(oConn);
            }
        }

        /// <summary>
        /// Uses the same DeleteCommand text as the SQLite path, not an Extended variant, so that
        /// SQL has to run on both engines.
        /// </summary>
        private void LogicalViewDeleteSqlServer(int viewId)
        {
            System.Data.SqlClient.SqlConnection oConn = null;
            try
            {
                oConn = SqlServerConnectionOpen(ConnectionString);
                var oSqlCommand = new System.Data.SqlClient.SqlCommand(DataStore.LogicalViewDataTable.DeleteCommand, oConn);
                SqlServerParameterAdd(oSqlCommand, "@LogicalViewId", SqlDbType.Int, viewId);
                oSqlCommand.ExecuteScalar();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(oConn);
            }
        }

        /// <summary>
        /// Only the id is sent; the service carries out the delete.
        /// </summary>
        private void LogicalViewDeleteRemote(int viewId)
        {
            _clientWebService.LogicalViewDelete(viewId);
        }

        #endregion

        #region Logical View - Camera

        /// <summary>
        /// Follows the same flow as LogicalViewPopulate for the logical-view-to-camera table. It
        /// fetches from the active backend, merges a non-null result and returns it, or returns
        /// null for an unhandled DatabaseType.
        /// </summary>
        public DataSet LogicalViewCameraPopulate()
        {
            DataSet ds = null;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ds = LogicalViewCameraPopulateSqlite();
                    if (null != ds)
                    {
                        MergeUsingIgnoreSchema(ds);
                    }
                    break;
                case DatabaseType.SqlServer:
                    ds = LogicalViewCameraPopulateSqlServer();
                    if (null != ds)
                    {
                        MergeUsingIgnoreSchema(ds);
                    }
                    break;
                case DatabaseType.Remote:
                    ds = LogicalViewCameraPopulateRemote();
                    if (null != ds)
                    {
                        MergeUsingIgnoreSchema(ds);
                    }
                    break;
            }
            return ds;
        }

        /// <summary>
        /// Reads the camera assignments from SQLite and passes the LogicalViewCamera table's class
        /// name and TableName to SqliteDataSetGet.
        /// </summary>
        private DataSet LogicalViewCameraPopulateSqlite()
        {
            DataSet oDataSet = null;
            SQLiteConnection oConn = null;
            SQLiteCommand oSqlCommand = null;
            try
            {
                oConn = SqliteConnectionOpen();
                oSqlCommand = SqliteCommandCreate(oConn);
                oSqlCommand.CommandText = DataStore.LogicalViewCameraDataTable.SelectCommand;
				oDataSet = SqliteDataSetGet(oSqlCommand, _dataStore.LogicalViewCamera.GetType().Name, _dataStore.LogicalViewCamera.TableName);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                SqliteCommandDispose(oSqlCommand);
                SqliteConnectionClose(oConn);
            }
            return oDataSet;
        }
        /// <summary>
        /// Builds its command inline against SelectCommandExtended and closes the connection in
        /// finally; the catch only rethrows.
        /// </summary>
        private DataSet LogicalViewCameraPopulateSqlServer()
        {
            DataSet oDataSet = null;
            System.Data.SqlClient.SqlConnection oConn = null;
            try
            {
                oConn = SqlServerConnectionOpen(ConnectionString);
                var oCommand = new System.Data.SqlClient.SqlCommand
                {
                    Connection = oConn,
                    CommandText = DataStore.LogicalViewCameraDataTable.SelectCommandExtended
                };
                oDataSet = SqlServerDataSetGet(oCommand, _dataStore.LogicalViewCamera.GetType().Name, _dataStore.LogicalViewCamera.TableName);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                SqlServerConnectionClose(oConn);
            }
            return oDataSet;
        }

        /// <summary>
        /// Remote read; LogicalViewCameraPopulate handles a null result.
        /// </summary>
        private DataSet LogicalViewCameraPopulateRemote()
        {
            return _clientWebService.LogicalViewCameraPopulate();
        }
        
        /// <summary>
        /// Assigns a camera to a logical view and returns the new assignment id. The backends store
        /// that id in row.Id, while row.LogicalViewId is an input naming the view. Activity is
        /// recorded afterwards only if the insert did not throw, and an unhandled DatabaseType
        /// returns 0.
        /// </summary>
        public int LogicalViewCameraAdd(DataStore.LogicalViewCameraRow row)
        {
            int rowAdded = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    rowAdded = LogicalViewCameraAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    rowAdded = LogicalViewCameraAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    rowAdded = LogicalViewCameraAddRemote(row);
                    break;
            }
            LastActivityUpdateLogicalView();
            return rowAdded;
        }

        /// <summary>
        /// Binds camera id, view id and user name. A scalar of 8 sets row.Id to 8 and returns 8; a
        /// null scalar returns -1 and leaves row.Id unchanged.
        /// </summary>
        private int LogicalViewCameraAddSqlite(DataStore.LogicalViewCameraRow row)
        {
            int lastId = -1;
            SQLiteConnection oConn = null;
            SQLiteCommand oSqlCommand = null;
            try
            {
                oConn = SqliteConnectionOpen();
                oSqlCommand = SqliteCommandCreate(oConn);
                oSqlCommand.CommandText = DataStore.LogicalViewCameraDataTable.InsertCommand;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@CameraId"));
                oSqlCommand.Parameters["@CameraId"].Value = row.CameraId;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@LogicalViewId"));
                oSqlCommand.Parameters["@LogicalViewId"].Value = row.LogicalViewId;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@_RlmUserName"));
                oSqlCommand.Parameters["@_RlmUserName"].Value = row._RlmUserName;
                object result = oSqlCommand.ExecuteScalar();
                if (result != null)
                {
                    lastId = Convert.ToInt32(result);
                    row.Id = lastId;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SqliteCommandDispose(oSqlCommand);
                SqliteConnectionClose(oConn);
            }
            return lastId;
        }

        /// <summary>
        /// Also binds _RlmDateTime and casts the scalar straight to int, so InsertCommandExtended
        /// must return an Int32. A SqlException is wrapped into a plain Exception carrying
        /// ex.ToString().
        /// </summary>
        private int LogicalViewCameraAddSqlServer(DataStore.LogicalViewCameraRow row)
        {
            System.Data.SqlClient.SqlConnection oConn = null;
            try
            {
                int ldLastIdentityValue = 0;
                oConn = SqlServerConnectionOpen(ConnectionString);
                var oSqlCommand = new System.Data.SqlClient.SqlCommand(DataStore.LogicalViewCameraDataTable.InsertCommandExtended, oConn);
                SqlServerParameterAdd(oSqlCommand, "@CameraId", SqlDbType.Int, row.CameraId);
                SqlServerParameterAdd(oSqlCommand, "@LogicalViewId", SqlDbType.Int, row.LogicalViewId);
                SqlServerParameterAdd(oSqlCommand, "@_RlmUserName", SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(oSqlCommand, "@_RlmDateTime", SqlDbType.DateTime, row._RlmDateTime);
                ldLastIdentityValue = (int)oSqlCommand.ExecuteScalar();
                row.Id = ldLastIdentityValue;

                return ldLastIdentityValue;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(oConn);
            }
        }

        /// <summary>
        /// Sends a one-row copy of the assignment and stores the returned id in row.Id. As in the
        /// logical view insert, any exception inside the try is rethrown as
        /// DuplicateTitleException.
        /// </summary>
        private int LogicalViewCameraAddRemote(DataStore.LogicalViewCameraRow row)
        {
            try
            {
                var deserializedData = _dataStore.LogicalViewCamera.Clone() as DataStore.LogicalViewCameraDataTable;
                var deserializedRow = deserializedData.NewLogicalViewCameraRow();

                deserializedRow.ItemArray = row.ItemArray;
                deserializedData.Rows.Add(deserializedRow);
                var ds = new DataSet();
                ds.Tables.Add(deserializedData);

                row.Id = _clientWebService.LogicalViewCameraAdd(ds);
            }
            catch (Exception)
            {
                throw new DuplicateTitleException();
            }
            return row.Id;
        }

        /// <summary>
        /// Updates one camera assignment on the active backend and then records activity; no branch
        /// modifies row.
        /// </summary>
        public void LogicalViewCameraUpdate(DataStore.LogicalViewCameraRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalViewCameraUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    LogicalViewCameraUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    LogicalViewCameraUpdateRemote(row);
                    break;
            }
            LastActivityUpdateLogicalView();
        }

        /// <summary>
        /// Binds camera id, view id and user name, with Id last as the key. UpdateCommand is used
        /// here, and UpdateCommandExtended on SQL Server.
        /// </summary>
        private void LogicalViewCameraUpdateSqlite(DataStore.LogicalViewCameraRow row)
        {
            SQLiteConnection oConn = null;
            SQLiteCommand oSqlCommand = null;
            try
            {
                oConn = SqliteConnectionOpen();
                oSqlCommand = SqliteCommandCreate(oConn);
                oSqlCommand.CommandText = DataStore.LogicalViewCameraDataTable.UpdateCommand;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@CameraId"));
                oSqlCommand.Parameters["@CameraId"].Value = row.CameraId;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@LogicalViewId"));
                oSqlCommand.Parameters["@LogicalViewId"].Value = row.LogicalViewId;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@_RlmUserName"));
                oSqlCommand.Parameters["@_RlmUserName"].Value = row._RlmUserName;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@Id"));
                oSqlCommand.Parameters["@Id"].Value = row.Id;
                oSqlCommand.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(oSqlCommand);
                SqliteConnectionClose(oConn);
            }
        }

        /// <summary>
        /// Adds _RlmDateTime and runs through ExecuteScalar with the result ignored. A SqlException
        /// surfaces as a plain Exception with ex.ToString() as its message.
        /// </summary>
        private void LogicalViewCameraUpdateSqlServer(DataStore.LogicalViewCameraRow row)
        {
            System.Data.SqlClient.SqlConnection oConn = null;
            try
            {
                oConn = SqlServerConnectionOpen(ConnectionString);
                var oSqlCommand = new System.Data.SqlClient.SqlCommand(DataStore.LogicalViewCameraDataTable.UpdateCommandExtended, oConn);
                SqlServerParameterAdd(oSqlCommand, "@CameraId", SqlDbType.Int, row.CameraId);
                SqlServerParameterAdd(oSqlCommand, "@LogicalViewId", SqlDbType.Int, row.LogicalViewId);
                SqlServerParameterAdd(oSqlCommand, "@_RlmUserName", SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(oSqlCommand, "@_RlmDateTime", SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(oSqlCommand, "@Id", SqlDbType.Int, row.Id);
                oSqlCommand.ExecuteScalar();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(oConn);
            }
        }

        /// <summary>
        /// Uses the same one-row clone-and-send as the other remote writes; exceptions pass through
        /// untranslated.
        /// </summary>
        private void LogicalViewCameraUpdateRemote(DataStore.LogicalViewCameraRow row)
        {
            var deserializedData = _dataStore.LogicalViewCamera.Clone() as DataStore.LogicalViewCameraDataTable;
            var deserializedRow = deserializedData.NewLogicalViewCameraRow();

            deserializedRow.ItemArray = row.ItemArray;
            deserializedData.Rows.Add(deserializedRow);
            var ds = new DataSet();
            ds.Tables.Add(deserializedData);

            _clientWebService.LogicalViewCameraUpdate(ds);
        }

        /// <summary>
        /// Removes a camera from a logical view by the pair of view id and camera id, not by the
        /// assignment Id, then records activity.
        /// </summary>
        public void LogicalViewCameraDelete(int logicalViewId, int cameraId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalViewCameraDeleteSqlite(logicalViewId, cameraId);
                    break;
                case DatabaseType.SqlServer:
                    LogicalViewCameraDeleteSqlServer(logicalViewId, cameraId);
                    break;
                case DatabaseType.Remote:
                    LogicalViewCameraDeleteRemote(logicalViewId, cameraId);
                    break;
            }
            LastActivityUpdateLogicalView();
        }

        private void LogicalViewCameraDeleteSqlite(int logicalViewId, int cameraId)
        {
            SQLiteConnection oConn = null;
            SQLiteCommand oSqlCommand = null;
            try
            {
                oConn = SqliteConnectionOpen();
                oSqlCommand = oConn.CreateCommand();
                oSqlCommand.CommandText = DataStore.LogicalViewCameraDataTable.DeleteCommand;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@LogicalViewId"));
                // Both parameters are added before either value is set. Values are then assigned
                // by name, so this order has no effect on binding.
                oSqlCommand.Parameters.Add(new SQLiteParameter("@CameraId"));
                oSqlCommand.Parameters["@LogicalViewId"].Value = logicalViewId;
                oSqlCommand.Parameters["@CameraId"].Value = cameraId;
                oSqlCommand.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(oSqlCommand);
                SqliteConnectionClose(oConn);
            }
        }

        /// <summary>
        /// Uses DeleteCommandExtended with both ids typed as Int. Unlike the other SQL Server
        /// logical view and camera writes, there is no catch, so a SqlException arrives at the
        /// caller unwrapped.
        /// </summary>
        private void LogicalViewCameraDeleteSqlServer(int logicalViewId, int cameraId)
        {
            System.Data.SqlClient.SqlConnection oConn = null;
            try
            {
                oConn = SqlServerConnectionOpen(ConnectionString);
                var oSqlCommand = new System.Data.SqlClient.SqlCommand(DataStore.LogicalViewCameraDataTable.DeleteCommandExtended, oConn);
                SqlServerParameterAdd(oSqlCommand, "@LogicalViewId", SqlDbType.Int, logicalViewId);
                SqlServerParameterAdd(oSqlCommand, "@CameraId", SqlDbType.Int, cameraId);
                oSqlCommand.ExecuteScalar();
            }
            finally
            {
                SqlServerConnectionClose(oConn);
            }
        }

        /// <summary>
        /// Sends both ids to the service.
        /// </summary>
        private void LogicalViewCameraDeleteRemote(int logicalViewId, int cameraId)
        {
            _clientWebService.LogicalViewCameraDelete(logicalViewId, cameraId);
        }

        /// <summary>
        /// Removes every camera assignment of one logical view on the active backend, then records
        /// activity.
        /// </summary>
        public void LogicalViewCameraDeleteAll(int logicalViewId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalViewCameraDeleteAllSqlite(logicalViewId);
                    break;
                case DatabaseType.SqlServer:
                    LogicalViewCameraDeleteAllSqlServer(logicalViewId);
                    break;
                case DatabaseType.Remote:
                    LogicalViewCameraDeleteAllRemote(logicalViewId);
                    break;
            }
            LastActivityUpdateLogicalView();
        }

        /// <summary>
        /// Runs DeleteAllCommand binding only the view id; no camera id takes part, unlike the
        /// single-camera delete.
        /// </summary>
        private void LogicalViewCameraDeleteAllSqlite(int logicalViewId)
        {
            SQLiteConnection oConn = null;
            SQLiteCommand oSqlCommand = null;
            try
            {
                oConn = SqliteConnectionOpen();
                oSqlCommand = oConn.CreateCommand();
                oSqlCommand.CommandText = DataStore.LogicalViewCameraDataTable.DeleteAllCommand;
                oSqlCommand.Parameters.Add(new SQLiteParameter("@LogicalViewId"));
                oSqlCommand.Parameters["@LogicalViewId"].Value = logicalViewId;
                oSqlCommand.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(oSqlCommand);
                SqliteConnectionClose(oConn);
            }
        }

        #endregion
    }
}
