/*
 * Creates, updates and deletes network switch devices and their folders, and reads folders and
 * intrusion panels, against whichever backend DatabaseType selects: SQLite, SQL Server or a remote
 * web service. Each public method switches on DatabaseType to a private backend method and then
 * calls LastActivityUpdateNetworkSwitchDevice or LastActivityUpdateNetworkSwitchDeviceFolder. That
 * call is skipped when the backend method throws. SQLite and SQL Server methods open a connection,
 * bind named parameters to a StoredProcedures command, execute it and close the connection in
 * finally. Remote methods copy the row into a one-row cloned table inside a new DataSet and send
 * it through _clientWebService. Populate methods pass non-null results to MergeUsingIgnoreSchema
 * before returning them or encrypting them.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.ServiceModel;
using System.Windows;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Provides database access for databse specific implementations.
    /// </summary>
    public partial class DataAdapter
    {
        /// <summary>
        /// Adds a NetworkSwitchDevice row to the NetworkSwitchDevice table.
        /// </summary>
        /// <param name="row"></param>
        /// <returns>The NetworkSwitchDevice id.</returns>
        private int NetworkSwitchDeviceAddRemote(DataStore.NetworkSwitchDeviceRow row)
        {
            // Any failure, whether in building the payload or in the service call, reaches the
            // caller as DuplicateTitleException whatever its real cause, and row.Id then keeps its
            // previous value.
            try
            {
                // Clone copies the table's schema but none of its rows, so the payload carries
                // only the single row added below and not the whole local table.
                var dataTable =
                    _dataStore.NetworkSwitchDevice.Clone() as DataStore.NetworkSwitchDeviceDataTable;
                var newRow = dataTable.NewNetworkSwitchDeviceRow();
                // Copying ItemArray moves every column value by position, which relies on the
                // cloned table having the same column order as the table the source row belongs
                // to.
                newRow.ItemArray = row.ItemArray;
                dataTable.Rows.Add(newRow);
                var dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);
                // The id returned by the service overwrites row.Id, so after this line the
                // caller's row carries the id assigned on the remote side.
                row.Id = _clientWebService.NetworkSwitchDeviceAdd(dataSet);
            }
            catch (Exception)
            {
                throw new DuplicateTitleException();
            }

            return row.Id;
        }

        /// <summary>
        /// Updates a NetworkSwitchDevice.
        /// </summary>
        /// <param name="row"></param>
        public void NetworkSwitchDeviceUpdate(DataStore.NetworkSwitchDeviceRow row)
        {
            // A DatabaseType value with no matching case runs no update at all, yet
            // LastActivityUpdateNetworkSwitchDevice below still runs.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    NetworkSwitchDeviceUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    NetworkSwitchDeviceUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    NetworkSwitchDeviceUpdateRemote(row);
                    break;
            }

            // Reached only when the chosen backend method returned normally. An exception from it
            // propagates and skips this call.
            LastActivityUpdateNetworkSwitchDevice();
        }

        /// <summary>
        /// Updates a NetworkSwitchDevice for an SQLite database
        /// </summary>
        /// <param name="row">The row</param>
        private void NetworkSwitchDeviceUpdateSqlite(DataStore.NetworkSwitchDeviceRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = StoredProcedures.UpdateNetworkSwitchDevice;

                cmd.Parameters.Add(new SQLiteParameter("@SwitchFolderId"));
                // Nullable columns are tested with the generated IsXNull method before they are
                // read, because reading the typed property of a column holding DBNull throws
                // StrongTypingException. In that case DBNull.Value is bound instead.
                if (row.IsSwitchFolderIdNull())
                {
                    cmd.Parameters["@SwitchFolderId"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@SwitchFolderId"].Value =
                        row.SwitchFolderId;
                }

                // Title, Address, MaxPorts, Port, MacAddress and Model are read without a null
                // test, so if any of them holds DBNull its getter throws before the command runs.
                cmd.Parameters.Add(new SQLiteParameter("@Title"));
                cmd.Parameters["@Title"].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter("@Address"));
                cmd.Parameters["@Address"].Value = row.Address;
                cmd.Parameters.Add(new SQLiteParameter("@MaxPorts"));
                cmd.Parameters["@MaxPorts"].Value = row.MaxPorts;
                cmd.Parameters.Add(new SQLiteParameter("@Port"));
                cmd.Parameters["@Port"].Value = row.Port;
                cmd.Parameters.Add(new SQLiteParameter("@MacAddress"));
                cmd.Parameters["@MacAddress"].Value = row.MacAddress;
                cmd.Parameters.Add(new SQLiteParameter("@Model"));
                cmd.Parameters["@Model"].Value = row.Model;

                cmd.Parameters.Add(new SQLiteParameter("@Username"));
                if (row.IsUsernameNull())
                {
                    cmd.Parameters["@Username"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@Username"].Value = row.Username;
                }
                cmd.Parameters.Add(new SQLiteParameter("@Password"));
                if (row.IsPasswordNull())
                {
                    cmd.Parameters["@Password"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@Password"].Value = row.Password;
                }
                cmd.Parameters.Add(new SQLiteParameter("@IsSslEnable"));
                cmd.Parameters["@IsSslEnable"].Value = row.IsSslEnable;
                cmd.Parameters.Add(new SQLiteParameter("@Settings"));
                if (row.IsSettingsNull())
                {
                    cmd.Parameters["@Settings"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@Settings"].Value = row.Settings;
                }


                // The SQLite statement receives no _RlmDateTime parameter, whereas the SQL Server
                // update passes the row's _RlmDateTime.
                cmd.Parameters.Add(new SQLiteParameter("@_RlmUserName"));
                cmd.Parameters["@_RlmUserName"].Value = row._RlmUserName;
                cmd.Parameters.Add(new SQLiteParameter("@IsActive"));
                cmd.Parameters["@IsActive"].Value = row.IsActive;
                cmd.Parameters.Add(new SQLiteParameter("@Id"));
                // Id is bound last and selects the row to update. Values are matched to the
                // command text by parameter name, so the order of these Add calls does not matter,
                // but each name must match the text exactly.
                cmd.Parameters["@Id"].Value = row.Id;
                                               
                // The affected-row count is discarded, so an Id that matches no row completes
                // without an error.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                // Runs on both success and failure, so the command and connection are released
                // even when a getter above threw. Either variable can still be null here if
                // opening or creating failed.
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Updates a NetworkSwitchDevice for an SQL Server database.
        /// </summary>
        /// <param name="row">The row</param>
        private void NetworkSwitchDeviceUpdateSqlServer(DataStore.NetworkSwitchDeviceRow row)
        {
            SqlConnection conn = null;
            try
            {
                // A fresh connection is opened from ConnectionString on every call, and finally
                // closes it even when a parameter read or the command throws.
                conn = SqlServerConnectionOpen(ConnectionString);

                SqlCommand cmd = new SqlCommand(StoredProcedures.UpdateNetworkSwitchDeviceSqlServer, conn);
                // A null SwitchFolderId is mapped to DBNull, as in the SQLite update.
                SqlServerParameterAdd(cmd, "@SwitchFolderId", SqlDbType.Int, row.IsSwitchFolderIdNull() ? DBNull.Value : (object)row.SwitchFolderId);
                SqlServerParameterAdd(cmd, "@Title", SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, "@Address", SqlDbType.NVarChar, row.Address);
                SqlServerParameterAdd(cmd, "@MaxPorts", SqlDbType.Int, row.MaxPorts);
                SqlServerParameterAdd(cmd, "@Port", SqlDbType.Int, row.Port);
                SqlServerParameterAdd(cmd, "@MacAddress", SqlDbType.NVarChar, row.MacAddress);
                SqlServerParameterAdd(cmd, "@Model", SqlDbType.NVarChar, row.Model);
                // The (object) cast lets both branches of the conditional share a type, so
                // DBNull.Value or the boxed column value can go to SqlServerParameterAdd.
                SqlServerParameterAdd(cmd, "@Username", SqlDbType.NVarChar, row.IsUsernameNull() ? DBNull.Value : (object)row.Username);
                SqlServerParameterAdd(cmd, "@Password", SqlDbType.NVarChar, row.IsPasswordNull() ? DBNull.Value : (object)row.Password);
                SqlServerParameterAdd(cmd, "@IsSslEnable", SqlDbType.Bit, row.IsIsSslEnableNull() ? DBNull.Value : (object)row.IsSslEnable);
                SqlServerParameterAdd(cmd, "@Settings", SqlDbType.NVarChar, row.IsSettingsNull() ? DBNull.Value : (object)row.Settings);
                SqlServerParameterAdd(cmd, "@_RlmUserName", SqlDbType.NVarChar, row._RlmUserName);
                // The timestamp is taken from the row as it stands, while the connection-only
                // update below stamps DateTime.Now instead.
                SqlServerParameterAdd(cmd, "@_RlmDateTime", SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(cmd, "@IsActive", SqlDbType.Bit, row.IsActive);
                SqlServerParameterAdd(cmd, "@Id", SqlDbType.Int, row.Id);
                // Any value the procedure returns is ignored; ExecuteScalar serves only to run the
                // update.
                cmd.ExecuteScalar();
            }
            catch (SqlException exception)
            {
                // The SqlException is replaced by a plain Exception whose message is the full
                // ToString text, including SQL error details and stack trace, so callers cannot
                // catch SqlException from this method.
                throw new Exception(exception.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Updates a NetworkSwitchDevice for a remote database.
        /// </summary>
        /// <param name="row">The row</param>  
        private void NetworkSwitchDeviceUpdateRemote(DataStore.NetworkSwitchDeviceRow row)
        {
            // Builds the same one-row payload as NetworkSwitchDeviceAddRemote, but without a try
            // block. Service exceptions therefore reach the caller unchanged, and the row's id is
            // never modified.
            var dataTable =
                _dataStore.NetworkSwitchDevice.Clone() as DataStore.NetworkSwitchDeviceDataTable;
            var newRow = dataTable.NewNetworkSwitchDeviceRow();
            newRow.ItemArray = row.ItemArray;
            dataTable.Rows.Add(newRow);
            var dataSet = new DataSet();
            dataSet.Tables.Add(dataTable);
            _clientWebService.NetworkSwitchDeviceUpdate(dataSet);
        }

        /// <summary>
        /// Deletes a NetworkSwitchDevice.
        /// </summary>
        /// <param name="switchId">The switch id.</param>
        public void NetworkSwitchDeviceDelete(int switchId)
        {
            // Each local branch deletes the device first and then its permissions, using the same
            // id. If the device delete throws, the permission delete is skipped. The Remote branch
            // makes only the single service call.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    NetworkSwitchDeviceDeleteSqlite(switchId);
                    UserPermisionDeleteSqlite(switchId);
                    break;
                case DatabaseType.SqlServer:
                    NetorkSwitchDeviceDeleteSqlServer(switchId);
                    UserPermisionDeleteSqlServer(switchId);
                  break;
                case DatabaseType.Remote:
                    NetworkSwitchDeviceDeleteRemote(switchId);
                    break;
            }

            LastActivityUpdateNetworkSwitchDevice();
        }

        /// <summary>
        /// Deletes a NetworkSwitchDevice for an SQLite database.
        /// </summary>
        /// <param name="switchId">The switch id.</param>
        private void NetworkSwitchDeviceDeleteSqlite(int switchId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = conn.CreateCommand();
                cmd.CommandText = StoredProcedures.DeleteNetworkSwitchDevice;

                cmd.Parameters.Add(new SQLiteParameter("@Id"));
                cmd.Parameters["@Id"].Value = switchId;

                // Affected rows are not checked, so deleting an id that does not exist completes
                // silently.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Deletes a NetworkSwitchDevice for an SQL Server database.
        /// </summary>
        /// <param name="switchId">The switch id.</param>
        private void NetorkSwitchDeviceDeleteSqlServer(int switchId)
        {
            SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                // Uses the same StoredProcedures.DeleteNetworkSwitchDevice text as the SQLite
                // path, whereas the full update has a separate SqlServer variant.
                SqlCommand cmd = new SqlCommand(StoredProcedures.DeleteNetworkSwitchDevice, conn);
                SqlServerParameterAdd(cmd, "@Id", SqlDbType.Int, switchId);

                // The scalar result is discarded. Only an exception signals failure, and a
                // SqlException is wrapped below.
                cmd.ExecuteScalar();
            }
            catch (SqlException exception)
            {
                throw new Exception(exception.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Deletes a NetworkSwitchDevice for a remote database.
        /// </summary>
        /// <param name="switchId">The switch id.</param>
        private void NetworkSwitchDeviceDeleteRemote(int switchId)
        {
            // Only the id is sent to the service; no DataSet is built for deletes.
            _clientWebService.NetworkSwitchDeviceDelete(switchId);
        }


        /// <summary>
        /// Updates a NetworkSwitchDevice.
        /// </summary>
        /// <param name="row"></param>
        public void NetworkSwitchDeviceUpdateConnection(int deviceId, DataStore.NetworkSwitchDeviceRow row)
        {
            // Only the SQLite and SQL Server paths write the IsActive flag. The Remote case sends
            // nothing, though the last-activity update below still runs for it.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    NetworkSwitchDeviceUpdateConnectionSqlite(deviceId, row);
                    break;
                case DatabaseType.SqlServer:
                    NetworkSwitchDeviceUpdateConnectionSqlServer(deviceId, row);
                    break;
                case DatabaseType.Remote:
                    break;
            }

            LastActivityUpdateNetworkSwitchDevice();
        }

        /// <summary>
        /// Updates a NetworkSwitchDevice for an SQLite database
        /// </summary>
        /// <param name="row">The row</param>
        private void NetworkSwitchDeviceUpdateConnectionSqlite(int deviceId, DataStore.NetworkSwitchDeviceRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = StoredProcedures.UpdateConnectionNetworkSwitchDevice;

                cmd.Parameters.Add(new SQLiteParameter("@IsActive"));
                // Only IsActive is taken from the row. The row to change is chosen by the separate
                // deviceId argument, so row.Id plays no part here.
                cmd.Parameters["@IsActive"].Value = row.IsActive;

                cmd.Parameters.Add(new SQLiteParameter("@Id"));
                cmd.Parameters["@Id"].Value = deviceId;
                
                // As in the full update, the affected-row count is not checked.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Updates a NetworkSwitchDevice for an SQL Server database.
        /// </summary>
        /// <param name="row">The row</param>
        private void NetworkSwitchDeviceUpdateConnectionSqlServer(int deviceId, DataStore.NetworkSwitchDeviceRow row)
        {
            SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                // This variant also sends _RlmDateTime set to DateTime.Now, the local clock at
                // call time. The SQLite variant sends no timestamp.
                SqlCommand cmd = new SqlCommand(StoredProcedures.UpdateNetworkSwitchConnectionDevice, conn);
                SqlServerParameterAdd(cmd, "@Id", SqlDbType.Int, deviceId);
                SqlServerParameterAdd(cmd, "@IsActive", SqlDbType.Bit, row.IsActive);
                SqlServerParameterAdd(cmd, "@_RlmDateTime", SqlDbType.DateTime, DateTime.Now);
                cmd.ExecuteScalar();
            }
            catch (SqlException exception)
            {
                throw new Exception(exception.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Gets all the NetworkSwitchDevice Folders.
        /// </summary>
        public DataSet NetworkSwitchDeviceFoldersPopulate()
        {
            // Stays null if DatabaseType matches no case, and the method then returns null without
            // merging anything.
            DataSet networkSwitchDeviceFolders = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    networkSwitchDeviceFolders = NetworkSwitchDeviceFoldersPopulateSqlite();
                    if (networkSwitchDeviceFolders != null)
                    {
                        // Merging happens only for a non-null result. The same fetched DataSet is
                        // returned to the caller as well.
                        MergeUsingIgnoreSchema(networkSwitchDeviceFolders);
                    }
                    break;
                case DatabaseType.SqlServer:
                    networkSwitchDeviceFolders = NetworkSwitchDeviceFoldersPopulateSqlServer();
                    if (networkSwitchDeviceFolders != null)
                    {
                        MergeUsingIgnoreSchema(networkSwitchDeviceFolders);
                    }
                    break;
                case DatabaseType.Remote:
                    networkSwitchDeviceFolders = NetworkSwitchDeviceFoldersPopulateRemote();
                    if (networkSwitchDeviceFolders != null)
                    {
                        MergeUsingIgnoreSchema(networkSwitchDeviceFolders);
                    }
                    break;
            }

            return networkSwitchDeviceFolders;
        }

        /// <summary>
        /// Gets all the NetworkSwitchDevice Folders for an SQLite database.
        /// </summary>
        private DataSet NetworkSwitchDeviceFoldersPopulateSqlite()
        {
            DataSet networkSwitchDeviceFolders = null;
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = StoredProcedures.GetNetworkSwitchDeviceFoldersPopulate;

                // Two table names go with the command: the Table.NetworkSwitchDeviceFolders
                // constant and the TableName of the store's NetworkSwitchDeviceFolder table.
                string[] tableNames = { Table.NetworkSwitchDeviceFolders, _dataStore.NetworkSwitchDeviceFolder.TableName };

                // No catch is present, so a query failure propagates after finally has closed the
                // connection; the return below is reached only on success.
                networkSwitchDeviceFolders = SqliteDataSetGet(cmd, tableNames);
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }

            return networkSwitchDeviceFolders;
        }

        /// <summary>
        /// Gets all the NetworkSwitchDevice Folders for an SQLServer database.
        /// </summary>
        private DataSet NetworkSwitchDeviceFoldersPopulateSqlServer()
        {
            DataSet networkSwitchDeviceFolders = null;
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                SqlCommand cmd = new SqlCommand()
                {
                    Connection = conn,
                    CommandText = StoredProcedures.GetNetworkSwitchDeviceFoldersPopulateSqlServer
                };

                string[] tableNames = { Table.NetworkSwitchDeviceFolders, _dataStore.NetworkSwitchDeviceFolder.TableName };

                // Unlike the SQL Server write methods, nothing here wraps SqlException, so it
                // reaches the caller unchanged.
                networkSwitchDeviceFolders = SqlServerDataSetGet(cmd, tableNames);
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }

            return networkSwitchDeviceFolders;
        }

        /// <summary>
        /// Gets all the NetworkSwitchDevice Folders for a remote database.
        /// </summary>
        private DataSet NetworkSwitchDeviceFoldersPopulateRemote()
        {
            // The service returns the DataSet directly. A null result is tolerated by the caller,
            // which then skips the merge.
            return _clientWebService.NetworkSwitchDeviceFoldersPopulate();
        }

        /// <summary>
        /// Adds a NetworkSwitchDeviceFolder.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <returns>The NetworkSwitchDeviceFolder id.</returns>
        public int NetworkSwitchDeviceFolderAdd(DataStore.NetworkSwitchDeviceFolderRow row)
        {
            // Starts at 0, so 0 is returned when DatabaseType matches no case.
            var rowChildId = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    rowChildId = NetworkSwitchDeviceFolderAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    rowChildId = NetworkSwitchDeviceFolderAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    rowChildId = NetworkSwitchDeviceFolderAddRemote(row);
                    break;
            }

            // Runs only after a successful add on any backend, before the new id is returned.
            LastActivityUpdateNetworkSwitchDeviceFolder();
            return rowChildId;
        }

        /// <summary>
        /// Adds a NetworkSwitchDeviceFolder an SQLite database.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <returns>The NetworkSwitchDeviceFolder id.</returns>
        private int NetworkSwitchDeviceFolderAddSqlite(DataStore.NetworkSwitchDeviceFolderRow row)
        {
            var rowChildId = 0;
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            // The typed ParentFolderId property throws when the column holds DBNull, so the value
            // is copied into an int? only after the null test.
            int? parentFolderId = null;
            if (!row.IsParentFolderIdNull())
            {
                parentFolderId = row.ParentFolderId;
            }

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = StoredProcedures.AddNetworkSwitchDeviceFolders;

                cmd.Parameters.Add(new SQLiteParameter("@Title"));
                cmd.Parameters["@Title"].Value = row.Title;

                cmd.Parameters.Add(new SQLiteParameter("@ParentFolderId"));
                // The boxed int? is null when the row has no parent folder.
                cmd.Parameters["@ParentFolderId"].Value = parentFolderId;

                cmd.Parameters.Add(new SQLiteParameter("@_RlmUserName"));
                cmd.Parameters["@_RlmUserName"].Value = row._RlmUserName;

                // The insert text yields the new folder's id as a scalar. This method makes no
                // duplicate lookup of its own, unlike the SQLite update path, which calls
                // IsDuplicateNetworkSwitchDeviceFolderTitle.
                var childRow = cmd.ExecuteScalar();
                if (childRow != null)
                {
                    // Convert.ToInt32 accepts whatever numeric type the provider returns; for
                    // example, a long 42 becomes int 42. When the scalar is null, rowChildId stays
                    // 0 and row.SwitchFolderId is left unchanged.
                    rowChildId = Convert.ToInt32(childRow);
                    row.SwitchFolderId = rowChildId;
                }
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }

            return rowChildId;
        }

        /// <summary>
        /// Adds a NetworkSwitchDeviceFolder an SQL Server database.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <returns>The NetworkSwitchDeviceFolder id.</returns>
        private int NetworkSwitchDeviceFolderAddSqlServer(DataStore.NetworkSwitchDeviceFolderRow row)
        {
            var rowChildId = 0;
            SqlConnection conn = null;
            try
            {

                // Parent ids below -1 are rejected as duplicates before any connection opens: -2
                // throws, while -1 and 0 go on to the database check. A null parent skips the
                // test, because IsParentFolderIdNull is evaluated first and short-circuiting
                // avoids reading ParentFolderId.
                if (!row.IsParentFolderIdNull() && row.ParentFolderId < -1)
                {
                    throw new DuplicateTitleException();
                }

                conn = SqlServerConnectionOpen(ConnectionString);

                // The duplicate check on add and the add command below both map a null parent
                // to DBNull.
                SqlCommand cmd = new SqlCommand(StoredProcedures.IsDuplicateNetworkSwitchDeviceTitleSqlServer, conn);
                SqlServerParameterAdd(cmd, "@Title", SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, "@ParentFolderId", SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);
                // ExecuteScalar returns null only when the query yields no row, so any returned
                // row, even one whose first value is DBNull, counts as a duplicate.
                var cObjdup = cmd.ExecuteScalar();
                if (cObjdup != null)
                {
                    // DuplicateTitleException is not a SqlException, so it bypasses the catch
                    // below and reaches the caller unwrapped, while finally still closes the
                    // connection.
                    throw new DuplicateTitleException();
                }

                // The check command is disposed before the variable is reused for the insert on
                // the same open connection.
                cmd.Dispose();

                cmd = new SqlCommand(StoredProcedures.AddNetworkSwitchDeviceFoldersSqlServer, conn);
                SqlServerParameterAdd(cmd, "@Title", SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, "@ParentFolderId", SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);
                SqlServerParameterAdd(cmd, "@_RlmUserName", SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(cmd, "@_RlmDateTime", SqlDbType.DateTime, row._RlmDateTime);
                // The scalar is the new folder's id. It is stored back into row.SwitchFolderId, so
                // the caller's row matches the inserted record.
                object childRow = (int)cmd.ExecuteScalar();
                if (childRow != null)
                {
                    rowChildId = Convert.ToInt32(childRow);
                    
                    row.SwitchFolderId = rowChildId;
                }
                return rowChildId;
            }
            catch (SqlException exception)
            {

                // Wraps SqlException as the other SQL Server methods do. The
                // DuplicateTitleException thrown above passes through untouched.
                throw new Exception(exception.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Adds a NetworkSwitchDeviceFolder a remote database.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <returns>The NetworkSwitchDeviceFolder id.</returns>
        private int NetworkSwitchDeviceFolderAddRemote (DataStore.NetworkSwitchDeviceFolderRow row)
        {
            try
            {
                var dataTable =
                    _dataStore.NetworkSwitchDeviceFolder.Clone() as DataStore.NetworkSwitchDeviceFolderDataTable;
                
                // The id is set to 0 before the copy, so the payload row goes out with id 0. If
                // the service call throws, the caller's row is left holding 0 rather than its
                // earlier value.
                row.SwitchFolderId = 0;
                
                var newRow = dataTable.NewNetworkSwitchDeviceFolderRow();
                newRow.ItemArray = row.ItemArray;
                dataTable.Rows.Add(newRow);
                var dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);
                // The id returned by the service replaces the 0 set above.
                row.SwitchFolderId = _clientWebService.NetworkSwitchDeviceFolderAdd(dataSet);
            }
            catch (Exception)
            {
                // Every exception from the copy or the service, whatever its cause, is reported as
                // DuplicateTitleException.
                throw new DuplicateTitleException();
            }

            return row.SwitchFolderId;
        }

        /// <summary>
        /// Determines if the NetworkSwitchDeviceFolder title is a duplicate.
        /// </summary>
        /// <param name="conn">The SQLiteConnection.</param>
        /// <param name="row">The row.</param>
        /// <returns>True, if a duplicate exists; otherwise false.</returns>
        private bool IsDuplicateNetworkSwitchDeviceFolderTitle(SQLiteConnection conn, DataStore.NetworkSwitchDeviceFolderRow row)
        {
            int? parentFolderId = null;
            if (!row.IsParentFolderIdNull())
            {
                parentFolderId = row.ParentFolderId;
            }

            // Any parent folder id below -1 counts as a duplicate without querying the database.
            // This reads the nullable value from above, so a null parent never matches.
            if (parentFolderId < -1)
            {
                return true;
            }

            // Runs on the caller's already open connection. The using block disposes only the
            // command, leaving the connection open for the caller's update that follows.
            using (SQLiteCommand cmd = SqliteCommandCreate(conn))
            {
                cmd.CommandText = StoredProcedures.IsDuplicateNetworkSwitchDeviceTitle;
                cmd.Parameters.Add(new SQLiteParameter("@Title"));
                cmd.Parameters["@Title"].Value = row.Title;

                cmd.Parameters.Add(new SQLiteParameter("@ParentFolderId"));
                cmd.Parameters["@ParentFolderId"].Value = parentFolderId;

                var cObj = cmd.ExecuteScalar();
                // Any non-null scalar, meaning at least one matching row, is treated as a
                // duplicate. No row yields null and therefore false.
                if (cObj != null)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Updates a NetworkSwitchDeviceFolder.
        /// </summary>
        /// <param name="row"></param>
        public void NetworkSwitchDeviceFolderUpdate(DataStore.NetworkSwitchDeviceFolderRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    NetworkSwitchDeviceFolderUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    NetworkSwitchDeviceFolderUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    NetworkSwitchDeviceFolderUpdateRemote(row);
                    break;
            }

            LastActivityUpdateNetworkSwitchDeviceFolder();
        }

        /// <summary>
        /// Updates a NetworkSwitchDeviceFolder for an SQLite database
        /// </summary>
        /// <param name="row">The row</param>
        private void NetworkSwitchDeviceFolderUpdateSqlite(DataStore.NetworkSwitchDeviceFolderRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            // The row is read before the try, so a problem reading ParentFolderId surfaces before
            // any connection is opened.
            int? parentFolderId = null;
            if (!row.IsParentFolderIdNull())
            {
                parentFolderId = row.ParentFolderId;
            }

            try
            {
                conn = SqliteConnectionOpen();

                // The duplicate check runs on the same connection before the update command
                // exists. When it throws, finally runs with cmd still null and closes the
                // connection.
                if (IsDuplicateNetworkSwitchDeviceFolderTitle(conn, row))
                {
                    throw new DuplicateTitleException();
                }

                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = StoredProcedures.UpdateNetworkSwitchDeviceFolders;

                cmd.Parameters.Add(new SQLiteParameter("@ParentFolderId"));
                cmd.Parameters["@ParentFolderId"].Value = parentFolderId;
                cmd.Parameters.Add(new SQLiteParameter("@Title"));
                cmd.Parameters["@Title"].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter("@_RlmUserName"));
                cmd.Parameters["@_RlmUserName"].Value = row._RlmUserName;
                cmd.Parameters.Add(new SQLiteParameter("@SwitchFolderId"));
                // SwitchFolderId is the key of the folder being updated. As elsewhere, values are
                // matched by name, so binding it last is not significant.
                cmd.Parameters["@SwitchFolderId"].Value = row.SwitchFolderId;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Updates a NetworkSwitchDeviceFolder for an SQL Server database.
        /// </summary>
        /// <param name="row">The row</param>
        private void NetworkSwitchDeviceFolderUpdateSqlServer(DataStore.NetworkSwitchDeviceFolderRow row)
        {
            SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                // Repeats the add path's duplicate query with title and parent, but without the
                // below -1 rejection that the add and the SQLite check apply before querying.
                SqlCommand cmd = new SqlCommand(StoredProcedures.IsDuplicateNetworkSwitchDeviceTitleSqlServer, conn);
                SqlServerParameterAdd(cmd, "@Title", SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, "@ParentFolderId", SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);

                var cObjdup = cmd.ExecuteScalar();
                if (cObjdup != null)
                {
                    throw new DuplicateTitleException();
                }

                cmd.Dispose();
                cmd = new SqlCommand(StoredProcedures.UpdateNetworkSwitchDeviceFoldersSqlServer, conn);
                SqlServerParameterAdd(cmd, "@ParentFolderId", SqlDbType.Int, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId);
                SqlServerParameterAdd(cmd, "@Title", SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, "@_RlmUserName", SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(cmd, "@_RlmDateTime", SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(cmd, "@SwitchFolderId", SqlDbType.Int, row.SwitchFolderId);
                // Unlike the other SQL Server writes in this class, this uses ExecuteNonQuery, and
                // its affected-row count is discarded.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exception)
            {
                throw new Exception(exception.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Updates a NetworkSwitchDeviceFolder for a remote database.
        /// </summary>
        /// <param name="row">The row</param>
        private void NetworkSwitchDeviceFolderUpdateRemote(DataStore.NetworkSwitchDeviceFolderRow row)
        {
            // The clone and row copy sit outside the try, so failures there propagate without the
            // duplicate-title mapping below.
            var dataTable =
                _dataStore.NetworkSwitchDeviceFolder.Clone() as DataStore.NetworkSwitchDeviceFolderDataTable;
            var newRow = dataTable.NewNetworkSwitchDeviceFolderRow();
            newRow.ItemArray = row.ItemArray;
            dataTable.Rows.Add(newRow);

            try
            {
                var dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);
                _clientWebService.NetworkSwitchDeviceFolderUpdate(dataSet);
            }
            catch (Exception exception)
            {
                // Duplicates are recognised by searching the exception message for either
                // ExceptionTitle text. A match becomes DuplicateTitleException, and any other
                // exception is thrown again.
                if (exception.Message.Contains(ExceptionTitle.DuplicateTitle) ||
                    exception.Message.Contains(ExceptionTitle.DuplicateCatalogTitle))
                {
                    throw new DuplicateTitleException();
                }

                throw exception;
            }
        }

        /// <summary>
        /// Deletes a NetworkSwitchDeviceFolder.
        /// </summary>
        /// <param name="folderId">The folder id.</param>
        public void NetworkSwitchDeviceFolderDelete(int folderId)
        {
            // Follows the same order as device deletion: the folder row goes first, then the
            // permissions keyed by the same folderId. The Remote case makes a single service call.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    NetworkSwitchDeviceFolderDeleteSqlite(folderId);
                    UserPermisionDeleteSqlite(folderId);
                    break;
                case DatabaseType.SqlServer:
                    NetworkSwitchDeviceFolderDeleteSqlServer(folderId);
                    UserPermisionDeleteSqlServer(folderId);
                  break;
                case DatabaseType.Remote:
                    NetworkSwitchDeviceFolderDeleteRemote(folderId);
                    break;
            }

            LastActivityUpdateNetworkSwitchDeviceFolder();
        }

        /// <summary>
        /// Deletes a NetworkSwitchDeviceFolder for an SQLite database.
        /// </summary>
        /// <param name="folderId">The folder id.</param>
        private void NetworkSwitchDeviceFolderDeleteSqlite(int folderId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = conn.CreateCommand();
                cmd.CommandText = StoredProcedures.DeleteNetworkSwitchDeviceFolder;

                cmd.Parameters.Add(new SQLiteParameter("@SwitchFolderId"));
                cmd.Parameters["@SwitchFolderId"].Value = folderId;

                // Affected rows are not checked, so an unknown folder id completes silently.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Deletes a NetworkSwitchDeviceFolder for an SQL Server database.
        /// </summary>
        /// <param name="folderId">The folder id.</param>
        private void NetworkSwitchDeviceFolderDeleteSqlServer(int folderId)
        {
            SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                // Shares its command text with the SQLite folder delete, as the device delete
                // does.
                SqlCommand cmd = new SqlCommand(StoredProcedures.DeleteNetworkSwitchDeviceFolder, conn);
                SqlServerParameterAdd(cmd, "@SwitchFolderId", SqlDbType.Int, folderId);

                cmd.ExecuteScalar();
            }
            catch (SqlException exception)
            {
                throw new Exception(exception.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Deletes a NetworkSwitchDeviceFolder for a remote database.
        /// </summary>
        /// <param name="folderId">The folder id.</param>
        private void NetworkSwitchDeviceFolderDeleteRemote(int folderId)
        {
            // Only the folder id is passed to the service's NetworkSwitchDeviceFolderFolderDelete.
            _clientWebService.NetworkSwitchDeviceFolderFolderDelete(folderId);
        }

        /// <summary>
        /// Gets all the intrusion panels.
        /// </summary>
        public byte[] IntrusionPanelsPopulate()
        {
            // Uses the same dispatch-and-merge pattern as folder population, but hands back an
            // encrypted byte array instead of the DataSet.
            DataSet intrusionDetectionPanellookup = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    intrusionDetectionPanellookup = IntrusionDetectionPanelsPopulateSqlite();
                    if (intrusionDetectionPanellookup != null)
                    {
                        MergeUsingIgnoreSchema(intrusionDetectionPanellookup);
                    }
                    break;
                case DatabaseType.SqlServer:
                    intrusionDetectionPanellookup = IntrusionDetectionPanelsPopulateSqlServer();
                    if (intrusionDetectionPanellookup != null)
                    {
                        MergeUsingIgnoreSchema(intrusionDetectionPanellookup);
                    }
                    break;
                case DatabaseType.Remote:
                    intrusionDetectionPanellookup = IntrusionDetectionPanelsPopulateRemote();
                    if (intrusionDetectionPanellookup != null)
                    {
                        MergeUsingIgnoreSchema(intrusionDetectionPanellookup);
                    }
                    break;
            }
            // The DataSet is serialized with GetDataContractXml and then encrypted. This line runs
            // even when the backend returned null or DatabaseType matched no case, and then null
            // is what gets passed to GetDataContractXml.
            return Encrypter.Encrypt(GetDataContractXml(intrusionDetectionPanellookup));
        }

        /// <summary>
        /// Gets all the intrusion panels for an SQLite database.
        /// </summary>
        private DataSet IntrusionDetectionPanelsPopulateSqlite()
        {
            DataSet intrusionPanel = null;
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = StoredProcedures.GetIntrusionPanelsPopulate;

                // The two table names are passed to SqliteDataSetGet together with the command, as
                // in the folder reader.
                string[] tableNames = { Table.NetworkSwitchDeviceFolders, _dataStore.IntrusionPanel.TableName };

                intrusionPanel = SqliteDataSetGet(cmd, tableNames);
            }
            catch(Exception ex)
            {
                // Unlike the other SQLite readers, any exception here is logged and swallowed. The
                // method then returns null, and the caller skips the merge.
                CoordinatorLogging.LogError(ex);
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
           // Null when the query failed before assignment; otherwise the fetched set.
           return intrusionPanel;
        }
    }
}
