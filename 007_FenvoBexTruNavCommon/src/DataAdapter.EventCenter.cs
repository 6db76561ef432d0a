/*
 * Routes event-center notification writes and reads, plus the user-and-group load and the group
 * insert, to one of three back ends chosen by DatabaseType: a local SQLite database, SQL Server,
 * or the remote client web service. Each public method switches on DatabaseType, calls the
 * matching private variant, then either signals a last-activity change or clears and merges the
 * returned DataSet into _dataStore. The SQLite event-center read is the involved path: on one
 * connection and one command it runs a setup script, writes a row for each device, panel, switch,
 * decoder and camera the user passes a permission check for, then runs the filtered statements and
 * reads the result. The SQL Server read sends the user id and filters in one parameterized
 * command, and the remote path hands the same arguments to the web service.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        #region Data Access Methods

        #region Event Center

    /// <summary>
    /// Writes the acknowledgement state of one notification-history row through the active back
    /// end. If DatabaseType matches no case nothing is written, but the notify call below still
    /// runs; if the write throws, the exception leaves the method before the notify call is
    /// reached.
    /// </summary>
    public void EventCenterUpdate(int notificationHistoryId, bool isAcknowledged, int? acknowledgedByUserId, string rlmUserName)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    EventCenterUpdateSqlite(notificationHistoryId, isAcknowledged, acknowledgedByUserId, rlmUserName);
                    break;
                case DatabaseType.SqlServer:
                    EventCenterUpdateSqlServer(notificationHistoryId, isAcknowledged, acknowledgedByUserId, rlmUserName);
                    break;
                case DatabaseType.Remote:
                    EventCenterUpdateRemote(notificationHistoryId, isAcknowledged, acknowledgedByUserId, rlmUserName);
                    break;
            }

            // Runs only after the write has returned; acknowledge-all uses this same call, while
            // the per-device and per-camera variants call LastActivityUpdateNotification instead.
            LastActivityNotifyClientsImmediately();
        }

        /// <summary>
        /// Opens a fresh connection and command for a single statement, binds four parameters by
        /// name and runs Sql.EventCenterUpdate once, so the order they are added in does not have
        /// to match the SQL Server path, which binds the id first.
        /// </summary>
        private void EventCenterUpdateSqlite(int notificationHistoryId, bool isAcknowledged, int? acknowledgedByUserId, string rlmUserName)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = Sql.EventCenterUpdate;
                command.Parameters.Add(new SQLiteParameter(QP.pIS_ACKNOWLEDGED));
                // The flag is bound as an integer rather than a bool: true becomes 1 and false
                // becomes 0.
                command.Parameters[QP.pIS_ACKNOWLEDGED].Value = isAcknowledged ? 1 : 0;
                command.Parameters.Add(new SQLiteParameter(QP.pACKNOWLEDGED_BY_USER_ID));
                // A missing user id becomes DBNull so the column receives SQL NULL, e.g. null
                // gives DBNull and 7 gives a boxed 7; the (object) cast gives both branches of the
                // conditional a common type.
                command.Parameters[QP.pACKNOWLEDGED_BY_USER_ID].Value = acknowledgedByUserId.HasValue ? (object)acknowledgedByUserId.Value : Convert.DBNull;
                command.Parameters.Add(new SQLiteParameter(QP.pUSERNAME));
                command.Parameters[QP.pUSERNAME].Value = rlmUserName;
                command.Parameters.Add(new SQLiteParameter(QP.pID));
                command.Parameters[QP.pID].Value = notificationHistoryId;
                command.ExecuteNonQuery();
            }
            finally
            {
                // The finally block runs even when opening or executing threw, so command or
                // connection can still be null at this point; the command is released before its
                // connection is closed.
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// Same single-row update against SQL Server, built from Sql.EventCenterUpdateSqlServer on
        /// a connection opened with ConnectionString and closed in finally.
        /// </summary>
        private void EventCenterUpdateSqlServer(int notificationHistoryId, bool isAcknowledged, int? acknowledgedByUserId, string rlmUserName)
        {
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var command = SqlServerCommandCreate(connection, Sql.EventCenterUpdateSqlServer);
                // The id is bound as a 4-byte Int, the size of a C# int.
                SqlServerParameterAdd(command, QP.pID, SqlDbType.Int, 4, notificationHistoryId);
                SqlServerParameterAdd(command, QP.pIS_ACKNOWLEDGED, SqlDbType.Bit, isAcknowledged);
                // Same null-to-DBNull mapping as the SQLite path, so both database back ends
                // receive NULL for a missing acknowledging user.
                SqlServerParameterAdd(command, QP.pACKNOWLEDGED_BY_USER_ID, SqlDbType.Int, acknowledgedByUserId.HasValue ? (object)acknowledgedByUserId.Value : Convert.DBNull);
                // The user name is sent as VarChar here, whereas the populate path sends its
                // filter as NVarChar.
                SqlServerParameterAdd(command, QP.pUSERNAME, SqlDbType.VarChar, rlmUserName);
                command.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Remote mode passes the arguments through unchanged; none of the 1/0 or DBNull conversion
        /// done by the two database paths happens here.
        /// </summary>
        private void EventCenterUpdateRemote(int notificationHistoryId, bool isAcknowledged, int? acknowledgedByUserId, string rlmUserName)
        {
            _clientWebService.NotificationUpdate(notificationHistoryId, isAcknowledged, acknowledgedByUserId, rlmUserName);
        }

        /// <summary>
        /// Acknowledges notifications for one user with one statement per back end; the user id is
        /// a plain int here, so unlike EventCenterUpdate there is no DBNull case to map.
        /// </summary>
        public void EventCenterAcknowledgeAll(int acknowledgedByUserId, string rlmUserName)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    EventCenterAcknowledgeAllSqlite(acknowledgedByUserId, rlmUserName);
                    break;
                case DatabaseType.SqlServer:
                    EventCenterAcknowledgeAllSqlServer(acknowledgedByUserId, rlmUserName);
                    break;
                case DatabaseType.Remote:
                    EventCenterAcknowledgeAllRemote(acknowledgedByUserId, rlmUserName);
                    break;
            }

            LastActivityNotifyClientsImmediately();
        }

        /// <summary>
        /// Binds only the acknowledging user id and user name; no notification, device or camera id
        /// is bound, which is what separates this from the per-device and per-camera variants.
        /// </summary>
        private void EventCenterAcknowledgeAllSqlite(int acknowledgedByUserId, string rlmUserName)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = Sql.EventCenterAcknowledgeAll;
                command.Parameters.Add(new SQLiteParameter(QP.pACKNOWLEDGED_BY_USER_ID));
                command.Parameters[QP.pACKNOWLEDGED_BY_USER_ID].Value = acknowledgedByUserId;
                command.Parameters.Add(new SQLiteParameter(QP.pUSERNAME));
                command.Parameters[QP.pUSERNAME].Value = rlmUserName;
                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// SQL Server counterpart of the SQLite acknowledge-all, built from
        /// Sql.EventCenterAcknowledgeAllSqlServer with the same two values.
        /// </summary>
        private void EventCenterAcknowledgeAllSqlServer(int acknowledgedByUserId, string rlmUserName)
        {
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var command = SqlServerCommandCreate(connection, Sql.EventCenterAcknowledgeAllSqlServer);
                SqlServerParameterAdd(command, QP.pACKNOWLEDGED_BY_USER_ID, SqlDbType.Int, acknowledgedByUserId);
                SqlServerParameterAdd(command, QP.pUSERNAME, SqlDbType.VarChar, rlmUserName);
                command.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Remote mode hands both values to NotificationsAcknowledgeAll without any local database
        /// work.
        /// </summary>
        private void EventCenterAcknowledgeAllRemote(int acknowledgedByUserId, string rlmUserName)
        {
            _clientWebService.NotificationsAcknowledgeAll(acknowledgedByUserId, rlmUserName);
        }

        /// <summary>
        /// Acknowledges with a device id as a third value; after the write it calls
        /// LastActivityUpdateNotification rather than the LastActivityNotifyClientsImmediately call
        /// used by the two methods above.
        /// </summary>
        public void EventCenterAcknowledgeAllForDevice(int acknowledgedByUserId, string rlmUserName, int deviceId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    EventCenterAcknowledgeAllForDeviceSqlite(acknowledgedByUserId, rlmUserName, deviceId);
                    break;
                case DatabaseType.SqlServer:
                    EventCenterAcknowledgeAllForDeviceSqlServer(acknowledgedByUserId, rlmUserName, deviceId);
                    break;
                case DatabaseType.Remote:
                    EventCenterAcknowledgeAllForDeviceRemote(acknowledgedByUserId, rlmUserName, deviceId);
                    break;
            }

            LastActivityUpdateNotification();
        }

        /// <summary>
        /// Matches the SQLite acknowledge-all path except for
        /// Sql.EventCenterAcknowledgeAllForDevice and the extra device-id parameter.
        /// </summary>
        private void EventCenterAcknowledgeAllForDeviceSqlite(int acknowledgedByUserId, string rlmUserName, int deviceId)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = Sql.EventCenterAcknowledgeAllForDevice;
                command.Parameters.Add(new SQLiteParameter(QP.pACKNOWLEDGED_BY_USER_ID));
                command.Parameters[QP.pACKNOWLEDGED_BY_USER_ID].Value = acknowledgedByUserId;
                command.Parameters.Add(new SQLiteParameter(QP.pUSERNAME));
                command.Parameters[QP.pUSERNAME].Value = rlmUserName;
                command.Parameters.Add(new SQLiteParameter(QP.pDEVICE_ID));
                command.Parameters[QP.pDEVICE_ID].Value = deviceId;
                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// SQL Server variant of the per-device acknowledge; the device id is bound as Int
        /// alongside the user id and user name.
        /// </summary>
        private void EventCenterAcknowledgeAllForDeviceSqlServer(int acknowledgedByUserId, string rlmUserName, int deviceId)
        {
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var command = SqlServerCommandCreate(connection, Sql.EventCenterAcknowledgeAllForDeviceSqlServer);
                SqlServerParameterAdd(command, QP.pACKNOWLEDGED_BY_USER_ID, SqlDbType.Int, acknowledgedByUserId);
                SqlServerParameterAdd(command, QP.pUSERNAME, SqlDbType.VarChar, rlmUserName);
                SqlServerParameterAdd(command, QP.pDEVICE_ID, SqlDbType.Int, deviceId);
                command.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Remote mode forwards the user id, user name and device id to
        /// NotificationsAcknowledgeAllForDevice.
        /// </summary>
        private void EventCenterAcknowledgeAllForDeviceRemote(int acknowledgedByUserId, string rlmUserName, int deviceId)
        {
            _clientWebService.NotificationsAcknowledgeAllForDevice(acknowledgedByUserId, rlmUserName, deviceId);
        }

        /// <summary>
        /// Camera counterpart of EventCenterAcknowledgeAllForDevice: the same three-way dispatch
        /// and the same LastActivityUpdateNotification call afterwards, with a camera id as the
        /// third value.
        /// </summary>
        public void EventCenterAcknowledgeAllForCamera(int acknowledgedByUserId, string rlmUserName, int cameraId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    EventCenterAcknowledgeAllForCameraSqlite(acknowledgedByUserId, rlmUserName, cameraId);
                    break;
                case DatabaseType.SqlServer:
                    EventCenterAcknowledgeAllForCameraSqlServer(acknowledgedByUserId, rlmUserName, cameraId);
                    break;
                case DatabaseType.Remote:
                    EventCenterAcknowledgeAllForCameraRemote(acknowledgedByUserId, rlmUserName, cameraId);
                    break;
            }

            LastActivityUpdateNotification();
        }

        /// <summary>
        /// Matches the per-device SQLite path except that the third parameter carries a camera id
        /// and the text is Sql.EventCenterAcknowledgeAllForCamera.
        /// </summary>
        private void EventCenterAcknowledgeAllForCameraSqlite(int acknowledgedByUserId, string rlmUserName, int cameraId)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = Sql.EventCenterAcknowledgeAllForCamera;
                command.Parameters.Add(new SQLiteParameter(QP.pACKNOWLEDGED_BY_USER_ID));
                command.Parameters[QP.pACKNOWLEDGED_BY_USER_ID].Value = acknowledgedByUserId;
                command.Parameters.Add(new SQLiteParameter(QP.pUSERNAME));
                command.Parameters[QP.pUSERNAME].Value = rlmUserName;
                command.Parameters.Add(new SQLiteParameter(QP.pCAMERA_ID));
                command.Parameters[QP.pCAMERA_ID].Value = cameraId;
                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// SQL Server variant of the per-camera acknowledge, binding all three values as Int,
        /// VarChar and Int.
        /// </summary>
        private void EventCenterAcknowledgeAllForCameraSqlServer(int acknowledgedByUserId, string rlmUserName, int cameraId)
        {
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var command = SqlServerCommandCreate(connection, Sql.EventCenterAcknowledgeAllForCameraSqlServer);
                SqlServerParameterAdd(command, QP.pACKNOWLEDGED_BY_USER_ID, SqlDbType.Int, acknowledgedByUserId);
                SqlServerParameterAdd(command, QP.pUSERNAME, SqlDbType.VarChar, rlmUserName);
                SqlServerParameterAdd(command, QP.pCAMERA_ID, SqlDbType.Int, cameraId);
                command.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Remote mode forwards the three values to NotificationsAcknowledgeAllForCamera.
        /// </summary>
        private void EventCenterAcknowledgeAllForCameraRemote(int acknowledgedByUserId, string rlmUserName, int cameraId)
        {
            _clientWebService.NotificationsAcknowledgeAllForCamera(acknowledgedByUserId, rlmUserName, cameraId);
        }

        /// <summary>
        /// Loads the event-center rows for one user, acknowledgement setting, optional type filter
        /// and time window, then replaces the contents of _dataStore.EventCenter with them. A null
        /// result, including the case where DatabaseType matches no branch, returns null before
        /// Clear runs, so the store keeps its earlier rows.
        /// </summary>
        public DataSet EventCenterPopulate(int userId, bool showAcknowledged, string notificationTypeFilter, DateTime startTime, DateTime endTime)
        {

            DataSet dataSet = null;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = EventCenterPopulateSqlite(userId, showAcknowledged, notificationTypeFilter, startTime, endTime);
                    break;
                case DatabaseType.SqlServer:
                    dataSet = EventCenterPopulateSqlServer(userId, showAcknowledged, notificationTypeFilter, startTime, endTime);
                    break;
                case DatabaseType.Remote:
                    dataSet = EventCenterPopulateRemote(userId, showAcknowledged, notificationTypeFilter, startTime, endTime);
                    break;
            }

            if (dataSet == null)
            {
                return null;
            }

            // Clearing first means rows from an earlier query that fall outside the new filter or
            // time window do not survive; MergeUsingIgnoreSchema then brings in only the new
            // result.
            _dataStore.EventCenter.Clear();
            MergeUsingIgnoreSchema(dataSet);

            return dataSet;
        }

        /// <summary>
        /// Every step runs on the same connection and command in a fixed order: setup script,
        /// device-like rows, camera rows, permission view, populate statement, then the final read.
        /// Whatever a step writes on this connection is there for the later steps. The connection
        /// comes from SqliteConnectionTempOpen and is closed with the matching
        /// SqliteConnectionTempClose.
        /// </summary>
        public DataSet EventCenterPopulateSqlite(int userId, bool showAcknowledged, string filter, DateTime startTime, DateTime endTime)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;

            try
            {
                connection = SqliteConnectionTempOpen();
                command = SqliteCommandCreate(connection);
                EventCenterCreateTempTablesSqlite(command);
                EventCenterPopulateAccessibleDevicesSqlite(userId, command);
                EventCenterPopulateAccessibleCamerasSqlite(userId, command);
                // A null filter and an empty filter behave the same: both select the unfiltered
                // view statement.
                if (string.IsNullOrEmpty(filter))
                {
                    command.CommandText = Sql.EventCenterViewByPermission;
                }
                else
                {
                    // Single quotes in the filter are doubled before the filter is formatted into
                    // the SQL text, e.g. A'B becomes A''B, the SQL escape for a quote inside a
                    // quoted literal; the filter is placed in the text itself, while the SQL
                    // Server path binds it as a parameter.
                    command.CommandText = string.Format(Sql.EventCenterViewByPermissionWithFilter, filter.Replace("'", "''"));
                }

                command.ExecuteNonQuery();

                // The same command object is reused, so the parameters last added in the helpers
                // above are still attached here; new parameters are appended to that collection
                // rather than replacing it.
                command.CommandText = Sql.EventCenterPopulate;
                command.Parameters.Add(new SQLiteParameter(QP.pSTART_TIME));
                command.Parameters[QP.pSTART_TIME].Value = startTime;
                command.Parameters.Add(new SQLiteParameter(QP.pEND_TIME));
                command.Parameters[QP.pEND_TIME].Value = endTime;
                command.Parameters.Add(new SQLiteParameter(QP.pSHOW_ACKNOWLEDGED));
                // Same 1/0 encoding as the acknowledgement flag, e.g. showAcknowledged = false
                // binds 0.
                command.Parameters[QP.pSHOW_ACKNOWLEDGED].Value = showAcknowledged ? 1 : 0;


                command.ExecuteNonQuery();

                // After the populate statement has run, the same command is switched to a read;
                // SqliteDataSetGet runs it and returns the rows shaped by tableList.
                command.CommandText = Sql.OverallTableInfoTransposed;

                // tableList pairs a QP entry with a DataStore table name, the two-entry pattern
                // used by every read in this file; here the table name is that of
                // _dataStore.EventCenter, the table EventCenterPopulate clears before merging.
                string[] tableList = new[] { QP.AckedByUserName, _dataStore.EventCenter.TableName };

                return SqliteDataSetGet(command, tableList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SqliteCommandDispose(command);
                // The command is disposed before the temporary connection is closed, the same
                // order the other event-center SQLite methods use.
                SqliteConnectionTempClose(connection);
            }
        }

        /// <summary>
        /// Runs Sql.EventCenterCreateTemporaryTablesSqlite on the caller's command;
        /// EventCenterPopulateSqlite calls it first, before the two methods that execute statements
        /// through that same command.
        /// </summary>
        private void EventCenterCreateTempTablesSqlite(SQLiteCommand command)
        {
            command.CommandText = Sql.EventCenterCreateTemporaryTablesSqlite;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Makes five passes, over devices, access control panels, intrusion panels, network
        /// switches and decoders. Each pass reads candidate rows into a DataSet, calls
        /// UserCanViewNotifications with a pass-specific permission code and table name, and for
        /// every row that passes executes one statement bound to an id, a display name, an IP
        /// address and a port. Rows that fail the check are skipped without any error.
        /// </summary>
        private void EventCenterPopulateAccessibleDevicesSqlite(int userId, SQLiteCommand command)
        {
            command.CommandText = Sql.MainGetDeviceInfo;


            string[] tableList = new[] { QP.AckedByUserName, _dataStore.Device.TableName };
            var ds = SqliteDataSetGet(command, tableList);

            // The rows are already held in memory in ds, so running other statements on the same
            // command inside the loop does not disturb the iteration.
            foreach (DataRow dr in ds.Tables[_dataStore.Device.TableName].Rows)
            {
                // Convert.ToInt32 throws on DBNull, so a row with an empty id column ends the
                // whole populate with an exception.
                var deviceId = Convert.ToInt32(dr[QP.DEVICE_ID]);

                // The camera argument is null because this pass checks a device; the camera pass
                // further down passes both a camera id and a device id.
                if (UserCanViewNotifications(userId, null, deviceId, PermissionCodeEnum.ViewNotifications.ToString(), command, _dataStore.Device.TableName))
                {
                    // CommandText is set again for each passing row, right before the execute,
                    // because the same command was just handed to UserCanViewNotifications.
                    command.CommandText = Sql.EventCenterPopulateAccessibleCameras;
                    // Parameters are added to the shared command on every passing row, so the
                    // collection is cleared first and each row binds only its own values.
                    command.Parameters.Clear();
                    command.Parameters.Add(new SQLiteParameter(QP.INTERNAL_ID));
                    command.Parameters[QP.INTERNAL_ID].Value = deviceId;
                    command.Parameters.Add(new SQLiteParameter(QP.DISPLAY_NAME));
                    command.Parameters[QP.DISPLAY_NAME].Value = dr[QP.NAME];
                    command.Parameters.Add(new SQLiteParameter(QP.IP_ADDRESS));
                    command.Parameters[QP.IP_ADDRESS].Value = dr[QP.DEVICE_IP_ADDRESS];
                    command.Parameters.Add(new SQLiteParameter(QP.DEVICE_PORT));
                    command.Parameters[QP.DEVICE_PORT].Value = dr[QP.PORT];
                    command.ExecuteNonQuery();
                }
            }

            // Empties the device result before ds is replaced by the next pass's result.
            ds.Clear();

            command.CommandText = Sql.EventCenterPopulateAccessibleAcps;

            string[] acpTableList = new[] { QP.AckedByUserName, _dataStore.AccessControlPanel.TableName };
            ds = SqliteDataSetGet(command, acpTableList);

            foreach (DataRow dr in ds.Tables[_dataStore.AccessControlPanel.TableName].Rows)
            {
                // Access control panels are read by the ID column, not the device-id column the
                // first pass uses.
                var acpId = Convert.ToInt32(dr[QP.ID]);

                // Panels are checked against ManageAccessNotifications rather than
                // ViewNotifications, so a user can pass the device check and fail this one, or the
                // reverse.
                if (UserCanViewNotifications(userId, null, acpId, PermissionCodeEnum.ManageAccessNotifications.ToString(), command, _dataStore.AccessControlPanel.TableName))
                {
                    command.CommandText = Sql.EventCenterPopulateAccessibleCameras;
                    command.Parameters.Clear();
                    command.Parameters.Add(new SQLiteParameter(QP.INTERNAL_ID));
                    command.Parameters[QP.INTERNAL_ID].Value = acpId;
                    command.Parameters.Add(new SQLiteParameter(QP.DISPLAY_NAME));
                    command.Parameters[QP.DISPLAY_NAME].Value = dr[QP.NAME];
                    command.Parameters.Add(new SQLiteParameter(QP.IP_ADDRESS));
                    command.Parameters[QP.IP_ADDRESS].Value = dr[QP.AcpIpAddress];
                    command.Parameters.Add(new SQLiteParameter(QP.DEVICE_PORT));
                    command.Parameters[QP.DEVICE_PORT].Value = dr[QP.AcpPort];
                    command.ExecuteNonQuery();
                }
            }

            ds.Clear();

            command.CommandText = Sql.EventCenterPopulateAccessibleIps;

            string[] intrusionPanelTableList = new[] { QP.AckedByUserName, _dataStore.IntrusionPanel.TableName };
            ds = SqliteDataSetGet(command, intrusionPanelTableList);

            foreach (DataRow dr in ds.Tables[_dataStore.IntrusionPanel.TableName].Rows)
            {
                var ipId = Convert.ToInt32(dr[QP.ID]);

                // Intrusion panels are gated by ManageIntrusionNotifications and bound with the
                // same four parameters as the passes above.
                if (UserCanViewNotifications(userId, null, ipId, PermissionCodeEnum.ManageIntrusionNotifications.ToString(), command, _dataStore.IntrusionPanel.TableName))
                {
                    command.CommandText = Sql.EventCenterPopulateAccessibleCameras;
                    command.Parameters.Clear();
                    command.Parameters.Add(new SQLiteParameter(QP.INTERNAL_ID));
                    command.Parameters[QP.INTERNAL_ID].Value = ipId;
                    command.Parameters.Add(new SQLiteParameter(QP.DISPLAY_NAME));
                    command.Parameters[QP.DISPLAY_NAME].Value = dr[QP.NAME];
                    command.Parameters.Add(new SQLiteParameter(QP.IP_ADDRESS));
                    command.Parameters[QP.IP_ADDRESS].Value = dr[QP.AcpIpAddress];
                    command.Parameters.Add(new SQLiteParameter(QP.DEVICE_PORT));
                    command.Parameters[QP.DEVICE_PORT].Value = dr[QP.IpPort];
                    command.ExecuteNonQuery();
                }
            }

            ds.Clear();

            command.CommandText = Sql.EventCenterPopulateAccessibleNetworkSwitches;

            string[] networkSwitchTableList = new[] { QP.AckedByUserName, _dataStore.NetworkSwitchDevice.TableName };
            ds = SqliteDataSetGet(command, networkSwitchTableList);

            foreach (DataRow dr in ds.Tables[_dataStore.NetworkSwitchDevice.TableName].Rows)
            {
                var switchId = Convert.ToInt32(dr[QP.ID]);

                // Network switches are gated by ManageNetworkSwitch.
                if (UserCanViewNotifications(userId, null, switchId, PermissionCodeEnum.ManageNetworkSwitch.ToString(), command, _dataStore.NetworkSwitchDevice.TableName))
                {
                    command.CommandText = Sql.EventCenterPopulateAccessibleCameras;
                    command.Parameters.Clear();
                    command.Parameters.Add(new SQLiteParameter(QP.INTERNAL_ID));
                    command.Parameters[QP.INTERNAL_ID].Value = switchId;
                    command.Parameters.Add(new SQLiteParameter(QP.DISPLAY_NAME));
                    command.Parameters[QP.DISPLAY_NAME].Value = dr[QP.NAME];
                    command.Parameters.Add(new SQLiteParameter(QP.IP_ADDRESS));
                    command.Parameters[QP.IP_ADDRESS].Value = dr[QP.AcpIpAddress];
                    command.Parameters.Add(new SQLiteParameter(QP.DEVICE_PORT));
                    command.Parameters[QP.DEVICE_PORT].Value = dr[QP.IpPort];
                    command.ExecuteNonQuery();
                }
            }

            ds.Clear();

            command.CommandText = Sql.EventCenterPopulateAccessibleDecoders;

            string[] decoderTableList = new[] { QP.AckedByUserName, _dataStore.Decoder.TableName };
            ds = SqliteDataSetGet(command, decoderTableList);

            foreach (DataRow dr in ds.Tables[_dataStore.Decoder.TableName].Rows)
            {
                // Decoders carry their id in the DecoderId column, and the check uses
                // ManageDecoder.
                var decoderId = Convert.ToInt32(dr[QP.DecoderId]);

                if (UserCanViewNotifications(userId, null, decoderId, PermissionCodeEnum.ManageDecoder.ToString(), command, _dataStore.Decoder.TableName))
                {
                    command.CommandText = Sql.EventCenterPopulateAccessibleCameras;
                    command.Parameters.Clear();
                    command.Parameters.Add(new SQLiteParameter(QP.INTERNAL_ID));
                    command.Parameters[QP.INTERNAL_ID].Value = decoderId;
                    command.Parameters.Add(new SQLiteParameter(QP.DISPLAY_NAME));
                    command.Parameters[QP.DISPLAY_NAME].Value = dr[QP.NAME];
                    command.Parameters.Add(new SQLiteParameter(QP.IP_ADDRESS));
                    command.Parameters[QP.IP_ADDRESS].Value = dr[QP.AcpIpAddress];
                    command.Parameters.Add(new SQLiteParameter(QP.DEVICE_PORT));
                    command.Parameters[QP.DEVICE_PORT].Value = dr[QP.DecoderPort];
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Reads all cameras and, for each one the user may see, runs one statement bound only to
        /// the camera id. UserCanViewNotifications receives both the base camera id and the owning
        /// device id with ViewNotifications, e.g. camera 12 on device 3 is checked as (userId, 12,
        /// 3).
        /// </summary>
        private void EventCenterPopulateAccessibleCamerasSqlite(int userId, SQLiteCommand command)
        {
            command.CommandText = Sql.MainGetCameraInfo;

            string[] tableList = new[] { QP.AckedByUserName, _dataStore.Camera.TableName };
            var ds = SqliteDataSetGet(command, tableList);

            foreach (DataRow dr in ds.Tables[_dataStore.Camera.TableName].Rows)
            {
                var baseCameraId = Convert.ToInt32(dr[QP.BASE_CAMERA_ID]);
                var deviceId = Convert.ToInt32(dr[QP.DEVICE_ID]);

                // A failing row reaches continue, so nothing is bound or executed for it.
                if (! UserCanViewNotifications(userId, baseCameraId, deviceId, PermissionCodeEnum.ViewNotifications.ToString(), command, _dataStore.Camera.TableName))
                {
                    continue;
                }

                command.CommandText = Sql.EventCenterPopulateAccessibleDevices;
                command.Parameters.Clear();
                command.Parameters.Add(new SQLiteParameter(QP.CAMERA_ID));
                // The id is read from the row again rather than reusing baseCameraId; both values
                // come from the same column.
                command.Parameters[QP.CAMERA_ID].Value = Convert.ToInt32(dr[QP.BASE_CAMERA_ID]);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sends all five inputs as parameters of one Sql.EventCenterPopulateSqlServer command. The
        /// user id goes to the server with the rest, so none of the per-row permission checks of
        /// the SQLite path run in this code, and the type filter is bound as NVarChar and needs no
        /// quote escaping.
        /// </summary>
        public DataSet EventCenterPopulateSqlServer(int userId, bool showAcknowledged, string notificationTypeFilter, DateTime startTime, DateTime endTime)
        {
            DataSet dataSet = null;
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var command = SqlServerCommandCreate(connection, Sql.EventCenterPopulateSqlServer);
                SqlServerParameterAdd(command, QP.pUSER_ID, SqlDbType.Int, userId);
                // The acknowledged flag goes as Int 1 or 0 here, where EventCenterUpdateSqlServer
                // binds its flag as Bit.
                SqlServerParameterAdd(command, QP.pSHOW_ACKNOWLEDGED, SqlDbType.Int, showAcknowledged ? 1 : 0);
                SqlServerParameterAdd(command, QP.pTYPE_FILTER_NAME, SqlDbType.NVarChar, notificationTypeFilter);
                SqlServerParameterAdd(command, QP.pSTART_TIME, SqlDbType.DateTime, startTime);
                SqlServerParameterAdd(command, QP.pEND_TIME, SqlDbType.DateTime, endTime);

                string[] tableList = new[] { QP.AckedByUserName, _dataStore.EventCenter.TableName };

                // If anything before this throws, dataSet stays null, the exception propagates,
                // and the connection is still closed in finally.
                dataSet = SqlServerDataSetGet(command, tableList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }

            return dataSet;
        }

        /// <summary>
        /// Remote mode returns the web service's DataSet unchanged; the public EventCenterPopulate
        /// does the clearing and merging.
        /// </summary>
        public DataSet EventCenterPopulateRemote(int userId, bool showAcknowledged, string notificationTypeFilter, DateTime startTime, DateTime endTime)
        {
            return _clientWebService.NotifierPopulate(userId, showAcknowledged, notificationTypeFilter, startTime, endTime);
        }

        /// <summary>
        /// Applies a DataSet obtained elsewhere the same way EventCenterPopulate applies its own
        /// result: null returns null and leaves the store untouched; otherwise the EventCenter
        /// table is emptied and the set merged in.
        /// </summary>
        public DataSet LoadEventCenterNotifications(DataSet ds)
        {
            if (ds == null)
            {
                return null;
            }

            _dataStore.EventCenter.Clear();
            MergeUsingIgnoreSchema(ds);

            return ds;
        }

        #endregion Event Center

        #region Groups and Users

        /// <returns>Serialized encrypted DataSet containing all users and groups.</returns>
        public byte[] GroupsAndUsersPopulate()
        {
            // Loads users, groups, members and their directory rights and permissions from the
            // active back end and merges a non-null result into the local store. It then returns
            // that same DataSet serialized by GetDataContractXml and passed through
            // Encrypter.Encrypt.
            DataSet dataSet = null;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = GroupsAndUsersPopulateSqlite();
                    // Each branch merges only a non-null result, so a null load leaves the store
                    // unchanged.
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.SqlServer:
                    dataSet = GroupsAndUsersPopulateSqlServer();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
                case DatabaseType.Remote:
                    dataSet = GroupsAndUsersPopulateRemote();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }
                    break;
            }

            // The returned bytes cover only the DataSet just loaded, not the whole store it was
            // merged into.
            return Encrypter.Encrypt(GetDataContractXml(dataSet));
        }

        /// <summary>
        /// Reads seven tables with one command; tableList holds seven pairs, each a QP entry
        /// followed by a DataStore table name, in the order User, UserRightDirectory,
        /// UserRightPermission, UserGroup, UserGroupMember, UserGroupRightDirectory,
        /// UserGroupRightPermission.
        /// </summary>
        private DataSet GroupsAndUsersPopulateSqlite()
        {
            DataSet ds = null;
            SQLiteCommand command = null;
            SQLiteConnection connection = null;

            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                command.CommandText = Sql.GroupsAndUsersPopulate;
                string[] tableList = new[] 
                {   QP.AckedByUserName, _dataStore.User.TableName, 
                    QP.CreatedByUserName, _dataStore.UserRightDirectory.TableName, 
                    QP.AssignedByUserName, _dataStore.UserRightPermission.TableName,
                    QP.CreatedByUserName1, _dataStore.UserGroup.TableName, 
                    QP.CreatedByUserName2, _dataStore.UserGroupMember.TableName, 
                    QP.CreatedByUserName3, _dataStore.UserGroupRightDirectory.TableName, 
                    QP.AssignedByUserName1, _dataStore.UserGroupRightPermission.TableName 
                };

                ds = SqliteDataSetGet(command, tableList);
            }
            finally
            {
                // Here the connection is closed before the command is disposed, the reverse of the
                // order used by the event-center SQLite methods.
                SqliteConnectionClose(connection);
                SqliteCommandDispose(command);
            }

            return ds;
        }

        /// <summary>
        /// Uses the same seven-pair tableList as the SQLite read, so both database back ends fill
        /// the same store tables.
        /// </summary>
        private DataSet GroupsAndUsersPopulateSqlServer()
        {
            DataSet ds = null;
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var command = SqlServerCommandCreate(connection, Sql.GroupsAndUsersPopulateSqlServer);
                string[] tableList = new[] 
                {   QP.AckedByUserName, _dataStore.User.TableName, 
                    QP.CreatedByUserName, _dataStore.UserRightDirectory.TableName, 
                    QP.AssignedByUserName, _dataStore.UserRightPermission.TableName,
                    QP.CreatedByUserName1, _dataStore.UserGroup.TableName, 
                    QP.CreatedByUserName2, _dataStore.UserGroupMember.TableName, 
                    QP.CreatedByUserName3, _dataStore.UserGroupRightDirectory.TableName, 
                    QP.AssignedByUserName1, _dataStore.UserGroupRightPermission.TableName 
                };

                ds = SqlServerDataSetGet(command, tableList);
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }

            return ds;
        }

        /// <summary>
        /// The remote DataSet is returned unchanged and is merged by the caller in the same way as
        /// the local results.
        /// </summary>
        private DataSet GroupsAndUsersPopulateRemote()
        {
            return _clientWebService.GroupsAndUsersPopulate();
        }

        /// <summary>
        /// Adds a group through the active back end and returns the id that back end reports; newId
        /// stays 0 if DatabaseType matches no case. LastActivityUpdateGroup runs after the add
        /// whatever id came back, but is skipped if the add throws.
        /// </summary>
        public int GroupAdd(DataStore.UserGroupRow groupRow)
        {
            int newId = 0;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    newId = GroupAddSqlite(groupRow);
                    break;
                case DatabaseType.SqlServer:
                    newId = GroupAddSqlServer(groupRow);
                    break;
                case DatabaseType.Remote:
                    newId = GroupAddRemote(groupRow);
                    break;
            }

            LastActivityUpdateGroup();

            return newId;
        }
        #endregion Groups and Users
        #endregion Data Access Methods
    }
}
