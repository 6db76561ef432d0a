/*
 * DataAdapter sends each read and write of device folders, devices, cameras, leases, users,
 * notifications and related records to the backend chosen by DatabaseType: a SQLite database, a
 * SQL Server database, or the web service reached through _clientWebService. Local statements go
 * through ExecuteCommand, which takes a text for each local backend and a flat name/value
 * parameter array, often built from a typed row by ColumnParameters. Remote calls take the row as
 * a one-row DataSet built by RowAsDataSet. Reads rename their result sets to the store's table
 * names, and many are merged into the shared _dataStore through MergeUsingIgnoreSchema. Adds copy
 * the key the backend returns back into the row, and many writes then refresh a last-activity mark
 * for that kind of record, which happens only when the write returned without an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Linq;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Device folders, devices and cameras in the backend chosen by DatabaseType. Each write
    /// refreshes the matching last-activity mark; an add returns the id the backend gave out.
    /// The further partial pieces below hold the other reads and writes the coordinator calls.
    /// </summary>
    public partial class DataAdapter
    {
        #region Populate

        /// <summary>
        /// Reads the device folders, devices and cameras into the shared store. The rows the user
        /// may not see are filtered later by the permission coordinator.
        /// </summary>
        public void DevicesAndCamerasPopulate(int userId)
        {
            // Starting at null means a DatabaseType outside the three cases below reaches no
            // backend and merges nothing into the store.
            DataSet dataSet = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    // The SQLite query is run without the user id, so this path reads the same
                    // rows for every user.
                    dataSet = DevicesAndCamerasPopulateSqlite();
                    break;
                case DatabaseType.SqlServer:
                    dataSet = DevicesAndCamerasPopulateSqlServer(userId);
                    break;
                case DatabaseType.Remote:
                    // The web service returns a DataSet already shaped like the store tables, so
                    // it goes to the same merge as the local results.
                    dataSet = _clientWebService.DevicesAndCamerasPopulate(userId);
                    break;
            }
            if (dataSet != null)
            {
                // MergeUsingIgnoreSchema adds or refreshes rows in the shared store, so the three
                // tables are populated in one step after the backend returns.
                MergeUsingIgnoreSchema(dataSet);
            }
        }

        private DataSet DevicesAndCamerasPopulateSqlite()
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                command.CommandText = Sql.DevicesAndCamerasPopulateSqlite;
                // The three name pairs rename the result sets by position: the first becomes the
                // device-folder table, the second the device table and the third the camera table.
                // The statement must therefore return folders, devices and cameras in that order.
                return SqliteDataSetGet(command, Sql.DefaultTableName, _dataStore.DeviceFolder.TableName,
                    Sql.SecondTableName, _dataStore.Device.TableName, Sql.ThirdTableName, _dataStore.Camera.TableName);
            }
            finally
            {
                // The finally block runs whether the read succeeded or threw. The returned DataSet
                // is disconnected, so closing the connection here does not affect it.
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        private DataSet DevicesAndCamerasPopulateSqlServer(int userId)
        {
            SqlConnection connection = null;
            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand command = SqlServerCommandCreate(connection, Sql.DevicesAndCamerasPopulateSqlServer);
                // The user id is bound as an Int parameter under Sql.UserIdParam, the name the SQL
                // Server statement refers to.
                SqlServerParameterAdd(command, Sql.UserIdParam, SqlDbType.Int, userId);
                return SqlServerDataSetGet(command, Sql.DefaultTableName, _dataStore.DeviceFolder.TableName,
                    Sql.SecondTableName, _dataStore.Device.TableName, Sql.ThirdTableName, _dataStore.Camera.TableName);
            }
            finally
            {
                // The connection is closed on success and on failure, after the DataSet has been
                // filled.
                SqlServerConnectionClose(connection);
            }
        }

        #endregion

        #region Device folders

        public int DeviceFolderAdd(DataStore.DeviceFolderRow row)
        {
            // The result stays 0 when no case matches, and ExecuteInsert also returns 0 when the
            // insert yields no key.
            int result = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                case DatabaseType.SqlServer:
                    // Both local backends share one call; ExecuteInsert chooses the SQLite or the
                    // SQL Server text by DatabaseType.
                    result = ExecuteInsert(Sql.DeviceFolderInsertSqlite, Sql.DeviceFolderInsertSqlServer, FolderParameters(row));
                    break;
                case DatabaseType.Remote:
                    // The remote call gets a copy of the row as a one-row DataSet and returns the
                    // id the server gave out.
                    result = _clientWebService.DeviceFolderAdd(RowAsDataSet(row));
                    break;
            }
            // The key is written back into the caller's row, so that row now carries the backend
            // id. A 0 here means no key came back.
            row.DeviceFolderId = result;
            // This is reached only when the write did not throw, so a failed add leaves the folder
            // mark unchanged.
            LastActivityUpdateDeviceFolder();
            return result;
        }

        public void DeviceFolderUpdate(DataStore.DeviceFolderRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                case DatabaseType.SqlServer:
                    // FolderParameters carries no id. Append adds the folder id as the last pair,
                    // and that pair lets the update statement match the row.
                    var parameters = FolderParameters(row);
                    ExecuteWrite(Sql.DeviceFolderUpdateSqlite, Sql.DeviceFolderUpdateSqlServer,
                        Append(parameters, Sql.DeviceFolderIdParam, row.DeviceFolderId));
                    break;
                case DatabaseType.Remote:
                    _clientWebService.DeviceFolderUpdate(RowAsDataSet(row));
                    break;
            }
            LastActivityUpdateDeviceFolder();
        }

        public void DeviceFolderDelete(int deviceFolderId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    // On SQLite only the SQLite text is given. ExecuteCommand reads the SQL Server
                    // text only when DatabaseType is SqlServer, so the null is never used here.
                    ExecuteWrite(Sql.DeviceFolderDeleteSqlite, null, new object[] { Sql.DeviceFolderIdParam, deviceFolderId });
                    // The folder row is deleted first. Its permission entries, keyed by the same
                    // id, are removed in a second statement and connection, so a failure between
                    // the two leaves the entries in place.
                    UserPermisionDeleteSqlite(deviceFolderId);
                    break;
                case DatabaseType.SqlServer:
                    ExecuteWrite(null, Sql.DeviceFolderDeleteSqlite, new object[] { Sql.DeviceFolderIdParam, deviceFolderId });
                    // The permission entries of the folder are removed after the folder statement
                    // has run.
                    UserPermisionDeleteSqlServer(deviceFolderId);
                    break;
                case DatabaseType.Remote:
                    // Remotely a single call covers the delete; any permission cleanup is done by
                    // the server.
                    _clientWebService.DeviceFolderDelete(deviceFolderId);
                    break;
            }
            LastActivityUpdateDeviceFolder();
        }

        private static object[] FolderParameters(DataStore.DeviceFolderRow row)
        {
            // This builds three name/value pairs in the flat layout ExecuteCommand reads. The
            // parent folder and the user name are sent as DBNull when the row holds null, so a
            // top-level folder is stored with no parent.
            return new object[]
            {
                Sql.ParentFolderIdParameter, row.IsParentFolderIdNull() ? DBNull.Value : (object)row.ParentFolderId,
                Sql.TitleParam, row.Title,
                Sql.RlmUserNameParam, row.Is_RlmUserNameNull() ? DBNull.Value : (object)row._RlmUserName
            };
        }

        #endregion

        #region Devices

        public int DeviceAdd(DataStore.DeviceRow row)
        {
            int result = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                case DatabaseType.SqlServer:
                    // The device-id column is left out, so the backend assigns the key and the
                    // insert returns it.
                    result = ExecuteInsert(Sql.DeviceInsertSqlite, Sql.DeviceInsertSqlServer, ColumnParameters(row, _dataStore.Device.DeviceIdColumn));
                    break;
                case DatabaseType.Remote:
                    result = _clientWebService.DeviceAdd(RowAsDataSet(row));
                    break;
            }
            // The new id is copied into the row, as with folders; 0 means no key came back.
            row.DeviceId = result;
            LastActivityUpdateDevice();
            return result;
        }

        public void DeviceUpdate(DataStore.DeviceRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                case DatabaseType.SqlServer:
                    // Passing null keeps every column, the key included, so the update statement
                    // can find the row through its own id parameter.
                    ExecuteWrite(Sql.DeviceUpdateSqlite, Sql.DeviceUpdateSqlite, ColumnParameters(row, null));
                    break;
                case DatabaseType.Remote:
                    _clientWebService.DeviceUpdate(RowAsDataSet(row));
                    break;
            }
            LastActivityUpdateDevice();
        }

        /// <summary>Writes only the connection state (_Active) of a device.</summary>
        public void DeviceUpdateConnection(int deviceId, DataStore.DeviceRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                case DatabaseType.SqlServer:
                    // Only two pairs are sent, the _Active value and the device id, so no other
                    // column of the device is written.
                    ExecuteWrite(Sql.DeviceUpdateConnectionSqlite, Sql.DeviceUpdateConnectionSqlite,
                        new object[] { Sql.ActiveParam, row._Active, Sql.DeviceIdParam, deviceId });
                    break;
                case DatabaseType.Remote:
                    // Remotely there is no separate connection call, so the whole row goes through
                    // the general device update.
                    _clientWebService.DeviceUpdate(RowAsDataSet(row));
                    break;
            }
            LastActivityUpdateDevice();
        }

        /// <summary>Deletes the device together with its cameras and child devices.</summary>
        public void DeviceDelete(int deviceId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    // The device statement runs first and the permission entries keyed by the
                    // device id are removed afterwards, as for folders.
                    ExecuteWrite(Sql.DeviceDeleteSqlite, null, new object[] { Sql.DeviceIdParam, deviceId });
                    UserPermisionDeleteSqlite(deviceId);
                    break;
                case DatabaseType.SqlServer:
                    // The SQLite text is left null because ExecuteCommand reads it only when
                    // DatabaseType is not SqlServer.
                    ExecuteWrite(null, Sql.DeviceDeleteSqlite, new object[] { Sql.DeviceIdParam, deviceId });
                    UserPermisionDeleteSqlServer(deviceId);
                    break;
                case DatabaseType.Remote:
                    _clientWebService.DeviceDelete(deviceId);
                    break;
            }
            // Both marks are refreshed because the delete also removes the device's cameras, as
            // the summary states.
            LastActivityUpdateDevice();
            LastActivityUpdateCamera();
        }

        #endregion

        #region Cameras

        public int CameraAdd(DataStore.CameraRow row)
        {
            int result = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                case DatabaseType.SqlServer:
                    // The camera-id column is left out so the backend assigns the key.
                    result = ExecuteInsert(Sql.CameraInsertSqlite, Sql.CameraInsertSqlServer, ColumnParameters(row, _dataStore.Camera.CameraIdColumn));
                    break;
                case DatabaseType.Remote:
                    result = _clientWebService.CameraAdd(RowAsDataSet(row));
                    break;
            }
            // The new camera id goes back into the caller's row; 0 means none was returned.
            row.CameraId = result;
            LastActivityUpdateCamera();
            return result;
        }

        public void CameraUpdate(DataStore.CameraRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                case DatabaseType.SqlServer:
                    // All columns are sent, the key included, so the statement can match the
                    // camera by its id parameter.
                    ExecuteWrite(Sql.CameraUpdateSqlite, Sql.CameraUpdateSqlite, ColumnParameters(row, null));
                    break;
                case DatabaseType.Remote:
                    _clientWebService.CameraUpdate(RowAsDataSet(row));
                    break;
            }
            LastActivityUpdateCamera();
        }

        public void CameraDelete(int cameraId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                case DatabaseType.SqlServer:
                    // Unlike folders and devices, deleting a camera removes no user permission
                    // entries here.
                    ExecuteWrite(Sql.CameraDeleteSqlite, Sql.CameraDeleteSqlite, new object[] { Sql.CameraIdParam, cameraId });
                    break;
                case DatabaseType.Remote:
                    _clientWebService.CameraDelete(cameraId);
                    break;
            }
            // Only the camera mark is refreshed, not the device mark.
            LastActivityUpdateCamera();
        }

        #endregion

        #region Permissions of deleted items

        /// <summary>Removes the user permission entries of a deleted folder or device.</summary>
        private void UserPermisionDeleteSqlite(int dataId)
        {
            // Entries are matched on the data id, which is the folder id or the device id passed
            // by the delete method.
            ExecuteWrite(Sql.UserPermissionDeleteByDataId, null, new object[] { Sql.DataIdParam, dataId });
        }

        private void UserPermisionDeleteSqlServer(int dataId)
        {
            // This is the SQL Server form of the same delete; only the text slot differs.
            ExecuteWrite(null, Sql.UserPermissionDeleteByDataId, new object[] { Sql.DataIdParam, dataId });
        }

        #endregion

        #region Helpers

        /// <summary>
        /// One parameter per column of the row, named "@" + column name; the key column given is
        /// left out (an insert lets the backend give out the key).
        /// </summary>
        private static object[] ColumnParameters(DataRow row, DataColumn skip)
        {
            // The array is sized for every column. A skipped column leaves two slots unused, and
            // the resize at the end trims them.
            var columns = row.Table.Columns;
            var parameters = new object[columns.Count * 2];
            int i = 0;
            foreach (DataColumn column in columns)
            {
                // The reference comparison drops only the given column object. With null no column
                // matches, so every column is kept.
                if (column == skip)
                    continue;
                // Each name is "@" plus the column name, so the statement's parameter names must
                // equal the column names.
                parameters[i++] = "@" + column.ColumnName;
                // The raw cell value goes in, which is DBNull.Value for a null cell. For example,
                // columns Title, Id and Note with Id skipped give "@Title", title, "@Note", note.
                parameters[i++] = row[column];
            }
            // In the example, 3 columns give an array of 6; skipping one fills 4 slots, so the
            // array is trimmed to 4 and no null pairs reach the command.
            Array.Resize(ref parameters, i);
            return parameters;
        }

        private static object[] Append(object[] parameters, string name, object value)
        {
            // This makes a new array two slots longer, so the caller's array is not modified. For
            // example, 6 elements become 8, with the name at index 6 and the value at index 7.
            var result = new object[parameters.Length + 2];
            parameters.CopyTo(result, 0);
            result[parameters.Length] = name;
            result[parameters.Length + 1] = value;
            return result;
        }

        /// <summary>
        /// The data set as XML with its schema, the form the web-service side sends (encrypted)
        /// and the client reads back with DataSet.ReadXml. A null data set gives an empty text.
        /// </summary>
        private static string GetDataContractXml(DataSet dataSet)
        {
            // A null data set returns an empty string, so the caller never calls WriteXml on null.
            if (dataSet == null)
                return string.Empty;
            using (var writer = new System.IO.StringWriter())
            {
                // WriteSchema puts the table and column definitions in front of the data, so
                // ReadXml on the other side can rebuild the tables with their types.
                dataSet.WriteXml(writer, XmlWriteMode.WriteSchema);
                return writer.ToString();
            }
        }

        /// <summary>The messages of the exception and of its inner exceptions, one per line.</summary>
        private static System.Text.StringBuilder GetExceptionMessages(Exception exception)
        {
            var messages = new System.Text.StringBuilder();
            // The loop starts with the outermost exception and follows InnerException until null,
            // so the innermost message comes last.
            for (var e = exception; e != null; e = e.InnerException)
                messages.AppendLine(e.Message);
            return messages;
        }

        /// <summary>Copies the row into a one-row DataSet, the form the web service takes.</summary>
        private static DataSet RowAsDataSet(DataRow row)
        {
            // Clone copies the table's columns and constraints but no rows, so the copy holds only
            // the row imported next.
            var table = row.Table.Clone();
            // ImportRow copies the values and the row state, so the receiver sees whether the row
            // is new or modified.
            table.ImportRow(row);
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            // Constraint checking is turned off for the new DataSet, so its single row is not
            // validated against the constraints of the cloned schema.
            dataSet.EnforceConstraints = false;
            return dataSet;
        }

        /// <summary>Runs an insert whose last statement returns the new key, and returns it.</summary>
        private int ExecuteInsert(string sqliteText, string sqlServerText, object[] parameters)
        {
            // Passing true makes ExecuteCommand return the first column of the first row, which
            // holds the key read by the insert's last statement.
            object value = ExecuteCommand(sqliteText, sqlServerText, parameters, true);
            // Convert.ToInt32 takes whatever numeric type the backend returns, such as a long or a
            // decimal. No value gives 0, and a key above Int32.MaxValue throws an
            // OverflowException.
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        private void ExecuteWrite(string sqliteText, string sqlServerText, object[] parameters)
        {
            // The affected-row count returned by ExecuteNonQuery is discarded.
            ExecuteCommand(sqliteText, sqlServerText, parameters, false);
        }

        /// <summary>
        /// Runs the text for the current backend with the parameters given as name/value pairs;
        /// a null value goes in as DBNull.
        /// </summary>
        private object ExecuteCommand(string sqliteText, string sqlServerText, object[] parameters, bool scalar)
        {
            // Only SqlServer takes this branch. Every other DatabaseType, Remote included, falls
            // through to the SQLite branch below.
            if (DatabaseType == DatabaseType.SqlServer)
            {
                SqlConnection connection = null;
                try
                {
                    connection = SqlServerConnectionOpen(ConnectionString);
                    // Each call opens its own connection and command, so separate writes from one
                    // caller do not share a transaction.
                    using (var command = new SqlCommand(sqlServerText, connection))
                    {
                        // The parameters are read two at a time, a name and then its value. An
                        // odd-length array throws an IndexOutOfRangeException on the last name.
                        for (int i = 0; i < parameters.Length; i += 2)
                            command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
                        // ExecuteScalar returns null when no row comes back; ExecuteNonQuery
                        // returns the affected-row count, boxed.
                        return scalar ? command.ExecuteScalar() : command.ExecuteNonQuery();
                    }
                }
                finally
                {
                    // The connection is closed both after the return and after an exception.
                    SqlServerConnectionClose(connection);
                }
            }

            SQLiteConnection sqliteConnection = null;
            SQLiteCommand sqliteCommand = null;
            try
            {
                sqliteConnection = SqliteConnectionOpen();
                sqliteCommand = SqliteCommandCreate(sqliteConnection);
                // This text is the SQLite argument, which is null when a caller meant the
                // statement only for SQL Server.
                sqliteCommand.CommandText = sqliteText;
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    // The parameter is added by name and then found again by that name to set its
                    // value.
                    sqliteCommand.Parameters.Add(new SQLiteParameter((string)parameters[i]));
                    sqliteCommand.Parameters[(string)parameters[i]].Value = parameters[i + 1] ?? DBNull.Value;
                }
                // The scalar and non-query results have the same meaning as on the SQL Server
                // branch.
                return scalar ? sqliteCommand.ExecuteScalar() : sqliteCommand.ExecuteNonQuery();
            }
            finally
            {
                // The command is disposed before the connection is closed, on success and on
                // failure.
                SqliteCommandDispose(sqliteCommand);
                SqliteConnectionClose(sqliteConnection);
            }
        }

        #endregion
    }

    /// <summary>
    /// Leases of devices and cameras, group-notification links, custom views, camera checks,
    /// access-control panels and LDAP group membership in the local database (SQLite or SQL
    /// Server). The reads fill the shared store; the writes refresh the matching last-activity
    /// marks.
    /// </summary>
    public partial class DataAdapter
    {
        #region Leases

        public DataSet LeaseDeviceGetByDeviceId(int deviceId)
        {
            // PopulateInto merges the rows into the store and also returns the DataSet to the
            // caller.
            return PopulateInto(_dataStore.LeaseDevice.TableName, Sql.LeaseDeviceGetByDeviceId, Sql.DeviceIdParam, deviceId);
        }

        public DataSet LeaseDeviceGetByLeaseDeviceId(int leaseDeviceId)
        {
            return PopulateInto(_dataStore.LeaseDevice.TableName, Sql.LeaseDeviceGetByLeaseDeviceId, Sql.LeaseDeviceIdParam, leaseDeviceId);
        }

        public DataSet LeaseCameraGetByLeaseDeviceId(int leaseDeviceId)
        {
            return PopulateInto(_dataStore.LeaseCamera.TableName, Sql.LeaseCameraGetByLeaseDeviceId, Sql.LeaseDeviceIdParam, leaseDeviceId);
        }

        public DataSet LeaseCameraGetByLeaseDeviceIdAndCameraId(int leaseDeviceId, int cameraId)
        {
            // Two name/value pairs are passed, so the lease camera must match both the lease
            // device and the camera.
            return PopulateInto(_dataStore.LeaseCamera.TableName, Sql.LeaseCameraGetByLeaseDeviceIdAndCameraId,
                Sql.LeaseDeviceIdParam, leaseDeviceId, Sql.CameraIdParam, cameraId);
        }

        public void LeaseCameraDeleteByLeaseCameraId(int leaseCameraId)
        {
            // No last-activity mark is refreshed after this delete.
            ExecuteWrite(Sql.LeaseCameraDeleteByLeaseCameraId, Sql.LeaseCameraDeleteByLeaseCameraId,
                new object[] { Sql.LeaseCameraIdParam, leaseCameraId });
        }

        #endregion

        #region Group notifications

        public void GroupNotificationCameraAdd(DataStore.GroupNotificationCameraRow row)
        {
            // The id column is left out of the parameters; the key the backend returns is stored
            // in the row.
            row.Id = ExecuteInsert(Sql.GroupNotificationCameraInsertSqlite, Sql.GroupNotificationCameraInsertSqlServer,
                ColumnParameters(row, _dataStore.GroupNotificationCamera.IdColumn));
            // The mark is refreshed only after the insert returned without throwing.
            LastActivityUpdateGroupNotification();
        }

        public void GroupNotificationCameraDelete(int groupNotificationId)
        {
            // All links of the group notification are removed with one statement.
            ExecuteWrite(Sql.GroupNotificationCameraDelete, Sql.GroupNotificationCameraDelete,
                new object[] { Sql.GroupNotificationIdParam, groupNotificationId });
            LastActivityUpdateGroupNotification();
        }

        public void GroupNotificationUserGroupAdd(DataStore.GroupNotificationUserGroupRow row)
        {
            // As with camera links, the key returned by the backend is written into row.Id.
            row.Id = ExecuteInsert(Sql.GroupNotificationUserGroupInsertSqlite, Sql.GroupNotificationUserGroupInsertSqlServer,
                ColumnParameters(row, _dataStore.GroupNotificationUserGroup.IdColumn));
            LastActivityUpdateGroupNotification();
        }

        public void GroupNotificationUserGroupDelete(int groupNotificationId)
        {
            ExecuteWrite(Sql.GroupNotificationUserGroupDelete, Sql.GroupNotificationUserGroupDelete,
                new object[] { Sql.GroupNotificationIdParam, groupNotificationId });
            LastActivityUpdateGroupNotification();
        }

        #endregion

        #region Custom views, camera checks, logical-view switches

        /// <summary>Reads the custom views of the user into the shared store.</summary>
        public DataSet CustomViewsPopulate(int userId)
        {
            // Only the user id is bound, so the statement selects that user's views and merges
            // them into the custom-view table.
            return PopulateInto(_dataStore.CustomView.TableName, Sql.CustomViewsPopulate, Sql.UserIdParam, userId);
        }

        /// <summary>Deletes the reference-image checks of a camera, or of all cameras of a device.</summary>
        public void CameraCheckDelete(int cameraOrDeviceId)
        {
            // The same camera-id parameter carries either a camera id or a device id, so the
            // statement must handle both kinds of id.
            ExecuteWrite(Sql.CameraCheckDelete, Sql.CameraCheckDelete, new object[] { Sql.CameraIdParam, cameraOrDeviceId });
        }

        public void LogicalViewNetworkSwitchDeleteAll(int logicalViewId)
        {
            // The switches of the logical view are removed with one statement, and then the
            // logical-view mark is refreshed.
            ExecuteWrite(Sql.LogicalViewNetworkSwitchDeleteAll, Sql.LogicalViewNetworkSwitchDeleteAll,
                new object[] { Sql.LogicalViewIdParam, logicalViewId });
            LastActivityUpdateLogicalView();
        }

        #endregion

        #region Access-control panels

        public void AccessControlPanelsPopulate()
        {
            // No parameters are passed. The returned DataSet is discarded; the effect is the merge
            // into the store.
            PopulateInto(_dataStore.AccessControlPanel.TableName, Sql.AccessControlPanelsPopulate);
        }

        public void AccessControlPanelUpdate(DataStore.AccessControlPanelRow row)
        {
            // Every column is sent, the id included, so the update statement can match the panel
            // by its own id parameter.
            ExecuteWrite(Sql.AccessControlPanelUpdate, Sql.AccessControlPanelUpdate, ColumnParameters(row, null));
            LastActivityUpdateAccessControlPanel();
        }

        #endregion

        #region LDAP groups

        /// <summary>True when the user is a member through an LDAP group (of any group).</summary>
        public bool IsLdapGroupUser(int userId)
        {
            // Convert.ToInt32 turns a null scalar into 0, so a query that returns no row gives
            // false.
            return Convert.ToInt32(ExecuteCommand(Sql.IsLdapGroupUser, Sql.IsLdapGroupUser,
                new object[] { Sql.UserIdParam, userId }, true)) > 0;
        }

        /// <summary>True when the user is a member of that group through LDAP.</summary>
        public bool IsLdapGroupUser(int userId, int grpId)
        {
            // There are two pairs here, the user id and the group id, so the count covers
            // membership of that group only.
            return Convert.ToInt32(ExecuteCommand(Sql.IsLdapGroupUserOfGroup, Sql.IsLdapGroupUserOfGroup,
                new object[] { Sql.UserIdParam, userId, Sql.UserGroupIdParam, grpId }, true)) > 0;
        }

        #endregion

        /// <summary>
        /// Runs a query with the parameters given as name/value pairs and merges its first
        /// result set into the store table of that name.
        /// </summary>
        private DataSet PopulateInto(string tableName, string text, params object[] parameters)
        {
            // The query result is renamed to the store's table name before the merge, so the rows
            // land in the matching store table.
            DataSet dataSet = QueryDataSet(text, tableName, parameters);
            // The merge adds the rows to the table already in the store.
            MergeUsingIgnoreSchema(dataSet);
            return dataSet;
        }
    }

    /// <summary>
    /// Device leases, lease transfer requests, camera checks, custom views, dashboards,
    /// group-notification links, audit history and access-control panels in the local database
    /// (SQLite or SQL Server). Reads fill the shared store; writes refresh the last-activity marks.
    /// </summary>
    public partial class DataAdapter
    {
        /// <summary>Minutes without a heartbeat after which a lease counts as expired.</summary>
        private const int LeaseExpiryMinutes = 5;

        #region Leases

        /// <summary>
        /// Adds a lease. Leases of the same client on the same device whose last heartbeat is
        /// older than the given minutes are removed first.
        /// </summary>
        public DatabaseConnectionResponseEnum LeaseDeviceAdd(DataStore.LeaseDeviceRow row, int expiryMinutes)
        {
            // Stale leases of the same client on the same device are removed first. For example,
            // with expiryMinutes 5 at 12:00 UTC the cutoff is 11:55, and such leases whose
            // heartbeat is older than that are deleted before the insert.
            ExecuteWrite(Sql.LeaseDeviceDeleteStale, Sql.LeaseDeviceDeleteStale, new object[]
            {
                Sql.DeviceIdParam, row.DeviceId, Sql.ClientIdParam, row.ClientId,
                Sql.HeartBeatParam, DateTime.UtcNow.AddMinutes(-expiryMinutes)
            });
            // The insert runs on a separate connection after the delete, and its key is copied
            // into row.LeaseDeviceId.
            row.LeaseDeviceId = ExecuteInsert(Sql.LeaseDeviceInsertSqlite, Sql.LeaseDeviceInsertSqlServer,
                ColumnParameters(row, _dataStore.LeaseDevice.LeaseDeviceIdColumn));
            // Success is returned whenever both statements finish; a database error surfaces as an
            // exception instead.
            return DatabaseConnectionResponseEnum.Success;
        }

        public void LeaseDeviceUpdate(DataStore.LeaseDeviceRow row)
        {
            // The key is dropped by ColumnParameters and then added back by Append under
            // Sql.LeaseDeviceIdParam, so the key pair is the last one in the array.
            ExecuteWrite(Sql.LeaseDeviceUpdate, Sql.LeaseDeviceUpdate,
                Append(ColumnParameters(row, _dataStore.LeaseDevice.LeaseDeviceIdColumn), Sql.LeaseDeviceIdParam, row.LeaseDeviceId));
        }

        public void LeaseDeviceUpdateHeartBeat(Guid clientId)
        {
            // The UTC time is stored, the same clock the expiry cutoffs use. The statement is
            // keyed only by the client id, so it refreshes every lease of that client.
            ExecuteWrite(Sql.LeaseDeviceUpdateHeartBeat, Sql.LeaseDeviceUpdateHeartBeat,
                new object[] { Sql.HeartBeatParam, DateTime.UtcNow, Sql.ClientIdParam, clientId });
        }

        public void LeaseDeviceDelete(int deviceId, Guid clientId, int connectionType)
        {
            // The delete matches on all three values, so only the lease with that device, client
            // and connection type is removed.
            ExecuteWrite(Sql.LeaseDeviceDelete, Sql.LeaseDeviceDelete, new object[]
            {
                Sql.DeviceIdParam, deviceId, Sql.ClientIdParam, clientId, Sql.ConnectionTypeParam, connectionType
            });
        }

        public void LeaseDeviceDeleteByLeaseDeviceId(int leaseDeviceId)
        {
            ExecuteWrite(Sql.LeaseDeviceDeleteByLeaseDeviceId, Sql.LeaseDeviceDeleteByLeaseDeviceId,
                new object[] { Sql.LeaseDeviceIdParam, leaseDeviceId });
        }

        public void LeaseDeviceDeleteAllByClientId(Guid clientId)
        {
            // Every lease held by the client is removed, whatever the device.
            ExecuteWrite(Sql.LeaseDeviceDeleteAllByClientId, Sql.LeaseDeviceDeleteAllByClientId,
                new object[] { Sql.ClientIdParam, clientId });
        }

        public void LeaseDeviceDeleteExpired()
        {
            // The fixed cutoff is five minutes before the current UTC time, so leases whose
            // heartbeat is older than five minutes are removed.
            ExecuteWrite(Sql.LeaseDeviceDeleteExpired, Sql.LeaseDeviceDeleteExpired,
                new object[] { Sql.HeartBeatParam, DateTime.UtcNow.AddMinutes(-LeaseExpiryMinutes) });
        }

        public DataSet LeaseDeviceGetByUserIdAndClientId(int userId, Guid clientId)
        {
            // The rows matching the user and the client are merged into the lease-device store
            // table and also returned.
            return PopulateInto(_dataStore.LeaseDevice.TableName, Sql.LeaseDeviceGetByUserIdAndClientId,
                Sql.UserIdParam, userId, Sql.ClientIdParam, clientId);
        }

        public DatabaseConnectionResponseEnum LeaseCameraAdd(DataStore.LeaseCameraRow row)
        {
            // The key column is left out and the returned key is written back into the row.
            row.LeaseCameraId = ExecuteInsert(Sql.LeaseCameraInsertSqlite, Sql.LeaseCameraInsertSqlServer,
                ColumnParameters(row, _dataStore.LeaseCamera.LeaseCameraIdColumn));
            return DatabaseConnectionResponseEnum.Success;
        }

        public void LeaseCameraUpdate(DataStore.LeaseCameraRow row)
        {
            ExecuteWrite(Sql.LeaseCameraUpdate, Sql.LeaseCameraUpdate, ColumnParameters(row, null));
        }

        /// <summary>Reads the transfer requests on leases of the client into the shared store.</summary>
        public DataSet LeaseTransferRequestGet(int userId, Guid clientId)
        {
            return PopulateInto(_dataStore.LeaseTransferRequest.TableName, Sql.LeaseTransferRequestGet,
                Sql.UserIdParam, userId, Sql.ClientIdParam, clientId);
        }

        public int LeaseTransferRequestAdd(DataStore.LeaseTransferRequestRow row)
        {
            // The new key is stored in the row and also returned.
            row.LeaseTransferRequestId = ExecuteInsert(Sql.LeaseTransferRequestInsertSqlite, Sql.LeaseTransferRequestInsertSqlServer,
                ColumnParameters(row, _dataStore.LeaseTransferRequest.LeaseTransferRequestIdColumn));
            return row.LeaseTransferRequestId;
        }

        #endregion

        #region Camera checks

        public void CameraCheckPopluateList(int deviceId)
        {
            // Only the checks of the given device are read; the call returns nothing and its
            // effect is the merge into the camera-check table.
            PopulateInto(_dataStore.CameraCheck.TableName, Sql.CameraCheckPopulateByDevice, Sql.DeviceIdParam, deviceId);
        }

        public void CameraCheckAdd(DataStore.CameraCheckRow row)
        {
            // Every column is sent, since no key column is skipped. The scalar result of the
            // insert is discarded and nothing is written back into the row.
            ExecuteInsert(Sql.CameraCheckInsertSqlite, Sql.CameraCheckInsertSqlServer, ColumnParameters(row, null));
        }

        public void CameraCheckUpdate(DataStore.CameraCheckRow row)
        {
            // Every column is sent, so the statement matches the check by a column parameter it
            // carries.
            ExecuteWrite(Sql.CameraCheckUpdate, Sql.CameraCheckUpdate, ColumnParameters(row, null));
        }

        #endregion

        #region Custom views and dashboards

        public int CustomViewAdd(DataStore.CustomViewRow row)
        {
            // The key column is left out; the new id is written into the row before the
            // custom-view mark is refreshed.
            row.CustomViewId = ExecuteInsert(Sql.CustomViewInsertSqlite, Sql.CustomViewInsertSqlServer,
                ColumnParameters(row, _dataStore.CustomView.CustomViewIdColumn));
            LastActivityUpdateCustomView();
            return row.CustomViewId;
        }

        /// <summary>Reads the custom views of every user into the shared store.</summary>
        public void CustomViewsPopulateAll()
        {
            // No user filter is applied, so the views of every user are merged into the
            // custom-view table.
            PopulateInto(_dataStore.CustomView.TableName, Sql.CustomViewsPopulateAll);
        }

        public int DashBoardAdd(DataStore.DashBoardRow row)
        {
            // As with custom views, the new id goes into the row and then the dashboard mark is
            // refreshed.
            row.DashBoardId = ExecuteInsert(Sql.DashBoardInsertSqlite, Sql.DashBoardInsertSqlServer,
                ColumnParameters(row, _dataStore.DashBoard.DashBoardIdColumn));
            LastActivityUpdateDashBoard();
            return row.DashBoardId;
        }

        public void DashBoardPopulate()
        {
            PopulateInto(_dataStore.DashBoard.TableName, Sql.DashBoardPopulate);
        }

        #endregion

        #region Group notifications, audit history, access-control panels

        public void GroupNotificationCameraPopulate()
        {
            // The query has no parameters and merges every camera link into the store.
            PopulateInto(_dataStore.GroupNotificationCamera.TableName, Sql.GroupNotificationCameraPopulate);
        }

        public void GroupNotificationUserGroupPopulate()
        {
            PopulateInto(_dataStore.GroupNotificationUserGroup.TableName, Sql.GroupNotificationUserGroupPopulate);
        }

        public int AuditHistoryAdd(DataStore.AuditHistoryRow row)
        {
            // No last-activity mark is refreshed after an audit insert.
            row.Id = ExecuteInsert(Sql.AuditHistoryInsertSqlite, Sql.AuditHistoryInsertSqlServer,
                ColumnParameters(row, _dataStore.AuditHistory.IdColumn));
            return row.Id;
        }

        public int AccessControlPanelAdd(DataStore.AccessControlPanelRow row)
        {
            // The id column is left out, and the returned key becomes row.Id before the panel mark
            // is refreshed.
            row.Id = ExecuteInsert(Sql.AccessControlPanelInsertSqlite, Sql.AccessControlPanelInsertSqlServer,
                ColumnParameters(row, _dataStore.AccessControlPanel.IdColumn));
            LastActivityUpdateAccessControlPanel();
            return row.Id;
        }

        /// <summary>Writes only the online state (IsActive) of a panel.</summary>
        public void AccessControlPanelUpdateConnection(int panelId, DataStore.AccessControlPanelRow row)
        {
            // Only IsActive and the id are sent, so no other column of the panel is written.
            ExecuteWrite(Sql.AccessControlPanelUpdateConnection, Sql.AccessControlPanelUpdateConnection,
                new object[] { Sql.IsActiveParam, row.IsActive, Sql.IdParam, panelId });
            LastActivityUpdateAccessControlPanel();
        }

        public void AccessControlPanelDelete(int panelId)
        {
            // The panel is deleted by id and then the panel mark is refreshed.
            ExecuteWrite(Sql.AccessControlPanelDelete, Sql.AccessControlPanelDelete, new object[] { Sql.IdParam, panelId });
            LastActivityUpdateAccessControlPanel();
        }

        #endregion
    }

    /// <summary>
    /// Users (status flags, password resets, deletion, LDAP membership, permissions), audit
    /// history, incident reports and logical-view network switches in the backend chosen by
    /// DatabaseType.
    /// </summary>
    public partial class DataAdapter
    {
        #region Users

        /// <summary>Reads one status flag of the user; 1 is true.</summary>
        public bool UserGetStatus(int userId, UserStatusField fieldName)
        {
            // The column name comes from the enum, never from input.
            var value = ExecuteCommand(string.Format(Sql.UserStatusGet, fieldName), string.Format(Sql.UserStatusGet, fieldName),
                new object[] { Sql.UserIdParam, userId }, true);
            // Only a value equal to 1 gives true. Null, DBNull, 0 or any other number, such as 2,
            // gives false.
            return value != null && value != DBNull.Value && Convert.ToInt32(value) == 1;
        }

        public bool UserGetTempPasswordStatus(int userId, UserStatusField fieldName)
        {
            // This forwards to UserGetStatus with the same field, so the field argument decides
            // which flag is read.
            return UserGetStatus(userId, fieldName);
        }

        /// <summary>True when an active user of that name exists.</summary>
        public bool GetUserByUserName(string userName)
        {
            // The count is compared with zero, and a null scalar converts to 0, giving false.
            return Convert.ToInt32(ExecuteCommand(Sql.UserNameCount, Sql.UserNameCount, new object[] { Sql.UserNameParam, userName }, true)) > 0;
        }

        public bool IsLdapUserExist(string userName)
        {
            return Convert.ToInt32(ExecuteCommand(Sql.LdapUserNameCount, Sql.LdapUserNameCount, new object[] { Sql.UserNameParam, userName }, true)) > 0;
        }

        /// <summary>Removes the group memberships that came from LDAP groups.</summary>
        public void DeleteLdapGroupUsers()
        {
            // The empty array sends no parameters, so the statement itself decides which
            // memberships count as coming from LDAP.
            ExecuteWrite(Sql.LdapGroupUsersDelete, Sql.LdapGroupUsersDelete, new object[0]);
            LastActivityUpdateUser();
        }

        public void UserDelete(int userId)
        {
            // Remotely the service performs the delete; otherwise the delete goes through
            // ExecuteCommand on the local backend.
            if (DatabaseType == DatabaseType.Remote)
                _clientWebService.UserDelete(userId);
            else
                ExecuteWrite(Sql.UserDelete, Sql.UserDelete, new object[] { Sql.UserIdParam, userId });
            LastActivityUpdateUser();
        }

        public void UserPermisionDeleteByUserId(int userId)
        {
            // Each case uses its own backend path. A DatabaseType outside these cases runs no
            // delete but still refreshes the user mark below.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    UserPermisionDeleteByUserIdSqlite(userId);
                    break;
                case DatabaseType.SqlServer:
                    UserPermisionDeleteByUserIdSqlServer(userId);
                    break;
                case DatabaseType.Remote:
                    _clientWebService.UserPermisionDeleteByUserId(userId);
                    break;
            }
            LastActivityUpdateUser();
        }

        /// <summary>Writes the reset password and account state of the row and clears the failed logins.</summary>
        public void UserReset(DataStore.UserRow row)
        {
            // The remote path sends a copy of the row; the local path binds every column of the
            // row by name.
            if (DatabaseType == DatabaseType.Remote)
                _clientWebService.UserReset(RowAsDataSet(row));
            else
                ExecuteWrite(Sql.UserReset, Sql.UserReset, ColumnParameters(row, null));
            LastActivityUpdateUser();
        }

        /// <summary>Writes the password, its previous value and the challenge of the row.</summary>
        public void UserUpdateAuthentication(DataStore.UserRow row)
        {
            // As with UserReset, every column of the row is offered as a parameter, and the
            // statement uses the ones it names.
            if (DatabaseType == DatabaseType.Remote)
                _clientWebService.UserUpdateAuthentication(RowAsDataSet(row));
            else
                ExecuteWrite(Sql.UserUpdateAuthentication, Sql.UserUpdateAuthentication, ColumnParameters(row, null));
            LastActivityUpdateUser();
        }

        /// <summary>The allowed rights of the user, as a UserPermission table.</summary>
        public DataSet UserPermissionGet(int userId)
        {
            // The result is returned without being merged into the store.
            return QueryDataSet(Sql.UserPermissionGet, _dataStore.UserPermission.TableName, Sql.UserIdParam, userId);
        }

        /// <summary>Users changed after the given time, as a User table.</summary>
        public DataSet RefreshUpdatedUsers(DateTime dateTime)
        {
            // Users changed after the given time are returned without a merge, so the caller
            // decides what to do with them.
            return QueryDataSet(Sql.UsersChangedSince, _dataStore.User.TableName, Sql.DateTimeParam, dateTime);
        }

        /// <summary>
        /// A client always matches a local database; against a server the web service decides.
        /// </summary>
        public bool AuthenticateClientVersion(string userName, string clientVersion)
        {
            // Only the remote backend checks the version; both local backends return true.
            if (DatabaseType == DatabaseType.Remote)
                return _clientWebService.AuthenticateClientVersion(userName, clientVersion);
            return true;
        }

        #endregion

        #region Audit history and incident reports

        /// <summary>Writes the audit rows recorded while offline; true when all were written.</summary>
        public bool AuditHistoryAddOffline(DataSet dataSet)
        {
            // Remotely the whole DataSet goes to the service, which decides the return value.
            if (DatabaseType == DatabaseType.Remote)
                return _clientWebService.AuditHistoryAddOffline(dataSet);
            // Only the first table of the DataSet is read, so it must hold the audit rows.
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                // Each row is written on its own connection. An exception stops the loop with the
                // earlier rows already written and none of the later ones.
                ExecuteWrite(Sql.AuditHistoryOfflineInsert, Sql.AuditHistoryOfflineInsert, ColumnParameters(row, null));
            }
            // Reaching this line means every row was written.
            return true;
        }

        /// <summary>
        /// Reads the audit rows between the two times into the shared store. The filter flags are
        /// applied by the caller's view of the rows.
        /// </summary>
        public void GetAuditHistoryResults(bool[] filter, DateTime startDateTime, DateTime endDateTime)
        {
            // Both times are bound as parameters, and the rows in the range are merged into the
            // audit-history table.
            PopulateInto(_dataStore.AuditHistory.TableName, Sql.AuditHistoryBetween,
                Sql.StartDateTimeParam, startDateTime, Sql.EndDateTimeParam, endDateTime);
        }

        /// <summary>Notifications of the cameras between the two times.</summary>
        public DataSet GetIncidentReportingNotificationsCameraIds(List<int> cameraIds, DateTime startTime, DateTime endTime)
        {
            // The id list is formatted into the statement text while the times stay bound
            // parameters. For example, ids 3 and 7 put "3,7" into the IN list.
            return QueryDataSet(string.Format(Sql.IncidentReportingByCameraIds, IdList(cameraIds)), _dataStore.NotificationHistory.TableName,
                Sql.StartDateTimeParam, startTime, Sql.EndDateTimeParam, endTime);
        }

        /// <summary>Notifications of the cameras in the logical views between the two times.</summary>
        public DataSet GetIncidentReportingNotificationsLogicalViewIds(List<int> logicalViewIds, DateTime startTime, DateTime endTime)
        {
            // The same pattern as the camera query, but the ids select logical views instead of
            // cameras.
            return QueryDataSet(string.Format(Sql.IncidentReportingByLogicalViewIds, IdList(logicalViewIds)), _dataStore.NotificationHistory.TableName,
                Sql.StartDateTimeParam, startTime, Sql.EndDateTimeParam, endTime);
        }

        /// <summary>Integer ids joined for an IN list; -1 stands for an empty list.</summary>
        private static string IdList(List<int> ids)
        {
            // The text is built only from integers. An empty or null list gives "-1", which keeps
            // the IN list non-empty.
            return ids == null || ids.Count == 0 ? "-1" : string.Join(",", ids.Select(id => id.ToString()));
        }

        #endregion

        #region Logical-view network switches

        private int LogicalViewNetworkSwitchAddSqlite(DataStore.LogicalViewNetworkSwitchRow row)
        {
            // The SQL Server text is null, so this form runs only on SQLite, and every column is
            // sent, the key included.
            return ExecuteInsert(Sql.LogicalViewNetworkSwitchInsertSqlite, null, ColumnParameters(row, null));
        }

        private int LogicalViewNetworkSwitchAddSqlServer(DataStore.LogicalViewNetworkSwitchRow row)
        {
            // The SQLite text is null, so this form is for SQL Server; ExecuteCommand reads only
            // this text when DatabaseType is SqlServer.
            return ExecuteInsert(null, Sql.LogicalViewNetworkSwitchInsertSqlServer, ColumnParameters(row, null));
        }

        private int LogicalViewNetworkSwitchAddRemote(DataStore.LogicalViewNetworkSwitchRow row)
        {
            // The row is sent as a one-row DataSet, and the id the service returns is passed
            // through.
            return _clientWebService.LogicalViewNetworkSwitchAdd(RowAsDataSet(row));
        }

        #endregion

        /// <summary>Runs a query with name/value parameters; its first result set gets the table name given.</summary>
        private DataSet QueryDataSet(string text, string tableName, params object[] parameters)
        {
            // The parameters stay a flat name/value array; the result set under the default name
            // is given the requested table name.
            return WebServiceDataSetGet(text, parameters, Sql.DefaultTableName, tableName);
        }
    }

    /// <summary>Purge of old device readings and the user status write on SQL Server and remotely.</summary>
    public partial class DataAdapter
    {
        private void DiagnosticsPurgeSqlite(int daysToRetain)
        {
            // The cutoff uses local time. For example, 30 days to retain at noon today gives a
            // cutoff of noon 30 days ago, and only readings before it are purged.
            ExecuteWrite(Sql.DiagnosticsPurge, null, new object[] { Sql.BeforeDateTimeParam, DateTime.Now.AddDays(-daysToRetain) });
        }

        private void DiagnosticsPurgeSql(int daysToRetain)
        {
            // This is the SQL Server form of the same purge with the same local-time cutoff.
            ExecuteWrite(null, Sql.DiagnosticsPurge, new object[] { Sql.BeforeDateTimeParam, DateTime.Now.AddDays(-daysToRetain) });
        }

        private void UserUpdateStatusSqlServer(DataStore.UserRow row)
        {
            // The row's _Active value is bound as the status parameter and UserId selects the
            // user.
            ExecuteWrite(null, Sql.UserUpdateStatus, new object[] { Sql.StatusParam, row._Active, Sql.UserIdParam, row.UserId });
        }

        private void UserUpdateStatusRemote(DataStore.UserRow row)
        {
            // The whole row is sent as a one-row DataSet, and the service decides what to write.
            _clientWebService.UserUpdateStatus(RowAsDataSet(row));
        }
    }

    /// <summary>
    /// Members the server, the web service and the client call on the adapter directly: service
    /// heartbeats, the device count, web-service tokens, notification acknowledgement and the
    /// server-side lease and PTZ-sequence writes.
    /// </summary>
    public partial class DataAdapter
    {
        #region Heartbeats and device count

        /// <summary>Records one heartbeat of a service on a machine (one row per service and machine).</summary>
        public void HeartbeatAdd(ServiceTypeEnum serviceType, Guid machineId, string statusMessage, bool hasError)
        {
            // The service type goes in as its enum name and the machine id as its string form; the
            // timestamp is local time, not UTC.
            ExecuteWrite(Sql.HeartbeatSave, Sql.HeartbeatSave, new object[]
            {
                Sql.ServiceTypeParam, serviceType.ToString(), Sql.MachineIdParam, machineId.ToString(),
                Sql.StatusMessageParam, statusMessage, Sql.HasErrorParam, hasError, Sql.TimestampParam, DateTime.Now
            });
        }

        /// <summary>The last heartbeat of the service on the machine, with the database time, as a Heartbeat table.</summary>
        public DataSet HeartbeatGet(ServiceTypeEnum serviceType, Guid machineId)
        {
            // The same string forms as in HeartbeatAdd are used so the stored row matches the
            // lookup.
            return QueryDataSet(Sql.HeartbeatGet, Sql.HeartbeatTableName,
                Sql.ServiceTypeParam, serviceType.ToString(), Sql.MachineIdParam, machineId.ToString());
        }

        /// <summary>Number of devices and cameras and the time of the latest change among them.</summary>
        public void DeviceGetCountAndLastTimestamp(out int count, out DateTime lastTimestamp)
        {
            // No parameters are passed, and the single result set keeps the default table name.
            var dataSet = QueryDataSet(Sql.DeviceCountAndLastTimestamp, Sql.DefaultTableName);
            // The query must return at least one row; an empty result throws when row 0 is read.
            var row = dataSet.Tables[Sql.DefaultTableName].Rows[0];
            // Column 0 holds the count and column 1 the latest change time.
            count = Convert.ToInt32(row[0]);
            // A DBNull time, for example when there are no devices or cameras, becomes
            // DateTime.MinValue, so any real timestamp compares as newer.
            lastTimestamp = row[1] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row[1]);
        }

        #endregion

        #region Tokens, notifications, leases, PTZ sequences

        /// <summary>Against a server, asks it for a new access token for the user; a local database needs none.</summary>
        public void GenerateTokenForUser(int userId)
        {
            // With a local database nothing happens and no token is created.
            if (DatabaseType == DatabaseType.Remote)
                _clientWebService.GenerateTokenForUser(userId);
        }

        public void RemoveTokenForUser(int userId)
        {
            // As with token creation, this has an effect only against the remote backend.
            if (DatabaseType == DatabaseType.Remote)
                _clientWebService.RemoveTokenForUser(userId);
        }

        public void NotificationUpdate(int notificationHistoryId, bool isAcknowledged, int? acknowledgedByUserId, string rlmUserName)
        {
            // The call is forwarded unchanged to EventCenterUpdate, and the acknowledging user id
            // may be null.
            EventCenterUpdate(notificationHistoryId, isAcknowledged, acknowledgedByUserId, rlmUserName);
        }

        public void NotificationsAcknowledgeAll(int acknowledgedByUserId, string rlmUserName)
        {
            // The call is forwarded unchanged to EventCenterAcknowledgeAll.
            EventCenterAcknowledgeAll(acknowledgedByUserId, rlmUserName);
        }

        public void NotificationsAcknowledgeAllForDevice(int acknowledgedByUserId, string rlmUserName, int deviceId)
        {
            EventCenterAcknowledgeAllForDevice(acknowledgedByUserId, rlmUserName, deviceId);
        }

        public void NotificationsAcknowledgeAllForCamera(int acknowledgedByUserId, string rlmUserName, int cameraId)
        {
            EventCenterAcknowledgeAllForCamera(acknowledgedByUserId, rlmUserName, cameraId);
        }

        public DataSet LeaseCameraGetByCameraId(int cameraId)
        {
            // The result is returned without a merge into the store.
            return QueryDataSet(Sql.LeaseCameraGetByCameraId, _dataStore.LeaseCamera.TableName, Sql.CameraIdParam, cameraId);
        }

        public DataSet LeaseCameraGetByLeaseCameraId(int leaseCameraId)
        {
            return QueryDataSet(Sql.LeaseCameraGetByLeaseCameraId, _dataStore.LeaseCamera.TableName, Sql.LeaseCameraIdParam, leaseCameraId);
        }

        public void LeaseCameraDeleteByLeaseDeviceId(int leaseDeviceId)
        {
            // Every lease camera of the lease device is removed; no mark is refreshed.
            ExecuteWrite(Sql.LeaseCameraDeleteByLeaseDeviceId, Sql.LeaseCameraDeleteByLeaseDeviceId,
                new object[] { Sql.LeaseDeviceIdParam, leaseDeviceId });
        }

        /// <summary>Adds a PTZ sequence to the database this process holds (the server side of a remote add).</summary>
        public int PtzSequenceAddLocal(DataStore.PtzSequencesRow row)
        {
            // Only SqlServer takes the SQL Server path; every other type, Remote included, goes to
            // the SQLite path.
            int id = DatabaseType == DatabaseType.SqlServer ? PtzSequenceAddSqlServer(row) : PtzSequenceAddSqlite(row);
            // The PTZ mark is refreshed only after the add returned an id without throwing.
            LastActivityUpdatePtz();
            return id;
        }

        #endregion
    }

    /// <summary>
    /// The notification lists the web service hands to the notifier window: rows shaped as the
    /// NotificationResults table, newest last.
    /// </summary>
    public partial class DataAdapter
    {
        /// <summary>Number of notifications nobody acknowledged yet.</summary>
        public int NotificationsUnacknowledgedCount(int userId)
        {
            // The empty array binds no parameters, so the count does not depend on the userId
            // argument.
            return Convert.ToInt32(ExecuteCommand(Sql.NotificationsUnacknowledgedCount, Sql.NotificationsUnacknowledgedCount,
                new object[0], true));
        }

        /// <summary>
        /// Unacknowledged notifications after the given id (all of them when the id is null);
        /// without doSelectAll only the newest page is returned.
        /// </summary>
        public DataSet NotificationsUnacknowledgedList(int userId, int? latestNotificationId, bool doSelectAll)
        {
            // With doSelectAll the limit is -1; otherwise it is Sql.NotificationPageSize. The
            // latest id may be null.
            return QueryDataSet(Sql.NotificationsUnacknowledgedList, _dataStore.NotificationResults.TableName,
                Sql.LatestIdParam, latestNotificationId, Sql.LimitParam, doSelectAll ? -1 : Sql.NotificationPageSize);
        }

        /// <summary>
        /// Acknowledged notifications between the two times whose type is selected by the flags;
        /// withOther selects every type not named by a flag.
        /// </summary>
        public DataSet NotificationsAcknowledgedSearch(int userId, DateTime startTime, DateTime endTime, int? latestNotificationId,
            bool doSelectAll, bool withAlarm, bool withAlarmCleared, bool withAbnormalTemperature, bool withAuthenticationLockup,
            bool withDevicePoweredUp, bool withDiagnosticsPollingFailed, bool withDiskFailure, bool withDiskFull,
            bool withDiskNotFormatted, bool withDiskSpaceLow, bool withFanFailure, bool withLensCovered, bool withMotion,
            bool withNetworkDisconnected, bool withNetworkFailure, bool withRecordingStarted, bool withRecordingStopped,
            bool withSpam, bool withSystemClockNotSet, bool withSystemVoltage, bool withOther, bool withVideoFailure,
            bool withVideoLoss, bool withIllegalAccess)
        {
            // The order of this array fixes the index of each type. For example, Alarm is 0 and
            // Motion is 12, with 23 named types in all; withOther is not in the array.
            var flags = new[]
            {
                new KeyValuePair<string, bool>("Alarm", withAlarm), new KeyValuePair<string, bool>("AlarmCleared", withAlarmCleared),
                new KeyValuePair<string, bool>("AbnormalTemperature", withAbnormalTemperature),
                new KeyValuePair<string, bool>("AuthenticationLockup", withAuthenticationLockup),
                new KeyValuePair<string, bool>("DevicePoweredUp", withDevicePoweredUp),
                new KeyValuePair<string, bool>("DiagnosticsPollingFailed", withDiagnosticsPollingFailed),
                new KeyValuePair<string, bool>("DiskFailure", withDiskFailure), new KeyValuePair<string, bool>("DiskFull", withDiskFull),
                new KeyValuePair<string, bool>("DiskNotFormatted", withDiskNotFormatted), new KeyValuePair<string, bool>("DiskSpaceLow", withDiskSpaceLow),
                new KeyValuePair<string, bool>("FanFailure", withFanFailure), new KeyValuePair<string, bool>("LensCovered", withLensCovered),
                new KeyValuePair<string, bool>("Motion", withMotion), new KeyValuePair<string, bool>("NetworkDisconnected", withNetworkDisconnected),
                new KeyValuePair<string, bool>("NetworkFailure", withNetworkFailure), new KeyValuePair<string, bool>("RecordingStarted", withRecordingStarted),
                new KeyValuePair<string, bool>("RecordingStopped", withRecordingStopped), new KeyValuePair<string, bool>("Spam", withSpam),
                new KeyValuePair<string, bool>("SystemClockNotSet", withSystemClockNotSet), new KeyValuePair<string, bool>("SystemVoltage", withSystemVoltage),
                new KeyValuePair<string, bool>("VideoFailure", withVideoFailure), new KeyValuePair<string, bool>("VideoLoss", withVideoLoss),
                new KeyValuePair<string, bool>("IllegalAccess", withIllegalAccess)
            };

            // One parameter per type name: @T0 ... for the selected types, @N0 ... for all named types.
            var parameters = new List<object> { Sql.StartDateTimeParam, startTime, Sql.EndDateTimeParam, endTime,
                Sql.LatestIdParam, latestNotificationId, Sql.LimitParam, doSelectAll ? -1 : Sql.NotificationPageSize };
            // The selected list collects the placeholders of the chosen types, and the named list
            // collects placeholders for all 23 types.
            var selected = new List<string>();
            var named = new List<string>();
            // Each pass adds the @N pair for its type, and also a @T pair when the type is
            // selected, so the type names are always bound as values and never spliced into the
            // text.
            for (int i = 0; i < flags.Length; i++)
            {
                // Every type gets an @N placeholder whether or not it is selected, so the
                // statement can tell the named types apart from the others.
                named.Add("@N" + i);
                parameters.Add("@N" + i);
                parameters.Add(flags[i].Key);
                // With only withAlarm and withMotion set, the selected list becomes "@T0, @T12"
                // and the array holds 8 + 46 + 4 = 58 items.
                if (flags[i].Value)
                {
                    selected.Add("@T" + i);
                    parameters.Add("@T" + i);
                    parameters.Add(flags[i].Key);
                }
            }
            // With no type selected the first placeholder becomes NULL, so the IN list still
            // parses.
            string selectedList = selected.Count == 0 ? "NULL" : string.Join(", ", selected);
            // The three format slots take the selected placeholders, 1 or 0 for withOther, and the
            // full list of named placeholders.
            string text = string.Format(Sql.NotificationsAcknowledgedSearch, selectedList, withOther ? 1 : 0, string.Join(", ", named));
            // The list is flattened in the name/value order QueryDataSet expects, and the result
            // is renamed to the NotificationResults table.
            return QueryDataSet(text, _dataStore.NotificationResults.TableName, parameters.ToArray());
        }
    }
}
