/*
 * Reads and writes intrusion detection panels and their folders through one of three back ends
 * chosen by DatabaseType: a local SQLite database, a SQL Server database, or a remote web service
 * client. Each public storage method switches on DatabaseType and calls a private variant for that
 * back end. Panel and folder changes then call a last-activity update. The SQLite and SQL Server
 * variants open a connection, bind the row's fields as named parameters from Constants, run one
 * query and close the connection in a finally block. The remote variants wrap the row in a one-row
 * DataSet for the web service, and arm, disarm, bypass and connect requests go straight to the web
 * service whatever DatabaseType is set.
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
        /// Loads all panels from SQL Server with SelectIntrusionDetectionPanel. Any exception is
        /// logged and null is returned. The finally block passes connection to
        /// SqlServerConnectionClose even when opening failed and it is still null.
        /// </summary>
        DataSet IntrusionDetectionPanelsPopulateSqlServer()
        {
            DataSet dataSet = null;
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var selectCommand = new SqlCommand();
                selectCommand.Connection = connection;
                selectCommand.CommandText = Constants.SqlQuery.SelectIntrusionDetectionPanel;

                // SqlServerDataSetGet receives two names: the generic source table name from
                // Constants, followed by the table name of the store's IntrusionPanel table.
                var sourceTableNames = new[] { Constants.DataSetCommand.Table, _dataStore.IntrusionPanel.TableName };
                dataSet = SqlServerDataSetGet(selectCommand, sourceTableNames);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }

            return dataSet;
        }

        /// <summary>
        /// Remote panel loading is handed entirely to the web service, and nothing here catches its
        /// exceptions, so they reach the caller.
        /// </summary>
        DataSet IntrusionDetectionPanelsPopulateRemote()
        {
            return _clientWebService.IntrusionDetectionPanelsPopulate();
        }

        /// <summary>
        /// Add Intrusion Detection Panel
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public int IntrusionPanelAdd(DataStore.IntrusionPanelRow row)
        {
            // Result codes differ by back end. On SQLite, -1 means the address, port and MAC check
            // found a match, -2 means the title check did, and 0 means a failure or an insert with
            // no scalar. On SQL Server, -1 means the insert failed. For a DatabaseType matching no
            // case, the result stays 0.
            int result = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    result = IntrusionDetectionPanelAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    result = IntrusionDetectionPanelAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    result = IntrusionDetectionPanelAddRemote(row);
                    break;
            }

            // Last activity is updated after every call, whether the add succeeded, returned an
            // error code or matched no back end. An exception from the remote variant skips it.
            LastActivityUpdateIntrusionDetectionPanel();

            return result;
        }

        /// <summary>
        /// Inserts a panel into SQLite in three steps on one command: an address, port and MAC
        /// address check, a title check, and then the insert. Each check treats any non-null scalar
        /// as a match and returns -1 or -2 without inserting. On success the new id is written back
        /// into row.Id, so the caller's row matches the stored record.
        /// </summary>
        int IntrusionDetectionPanelAddSqlite(DataStore.IntrusionPanelRow row)
        {
            int result = 0;

            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                // check Address and Port duplication
                command.CommandText = Constants.SqlQuery.SelectIntrusionDetectionPanelAddressPort;
                // The first check binds address, port and MAC address together. The query text
                // decides how they combine, and any row it returns counts as a clash.
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledAddressCheck));
                command.Parameters[Constants.DataSetCommand.FiledAddressCheck].Value = row.Address;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledPortCheck));
                command.Parameters[Constants.DataSetCommand.FiledPortCheck].Value = row.Port;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledMacAddressCheck));
                command.Parameters[Constants.DataSetCommand.FiledMacAddressCheck].Value = row.MacAddress;
                // ExecuteScalar returns the first column of the first row, or null when the query
                // returns no rows, so null here means no stored panel matched.
                var returnData = command.ExecuteScalar();
                if (returnData != null)
                {
                    // Address and Port are already used
                    result = -1;
                    // Returning inside try still runs the finally block, so the command and
                    // connection are released on this early exit and on the one after the title
                    // check.
                    return result;
                }

                // check Title duplication
                command.CommandText = Constants.SqlQuery.SelectIntrusionDetectionPanelTitle;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledTitleCheck));
                command.Parameters[Constants.DataSetCommand.FiledTitleCheck].Value = row.Title;
                // The parameters from the first check are never cleared, so the title query sees
                // the address, port and MAC address values under their single entries.
                command.Parameters[Constants.DataSetCommand.FiledMacAddressCheck].Value = row.MacAddress;
                returnData = command.ExecuteScalar();
                if (returnData != null)
                {
                    // Title are already used
                    result = -2;
                    return result;
                }

                // Autoincrement integer
                command.CommandText = Constants.SqlQuery.InsertIntrusionDetectionPanel;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledIntrusionPanelFolderId));
                command.Parameters[Constants.DataSetCommand.FiledIntrusionPanelFolderId].Value = row.IntrusionPanelFolderId;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledTitle));
                command.Parameters[Constants.DataSetCommand.FiledTitle].Value = row.Title;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledAddress));
                command.Parameters[Constants.DataSetCommand.FiledAddress].Value = row.Address;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledPort));
                command.Parameters[Constants.DataSetCommand.FiledPort].Value = row.Port;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledMacAddress));
                command.Parameters[Constants.DataSetCommand.FiledMacAddress].Value = row.MacAddress;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledSerialNumber));
                // Optional text columns (serial number, username, password, settings) are bound as
                // DBNull.Value when the typed row reports them null. Reading a null column through
                // a typed DataSet property throws, so the null test must come first.
                command.Parameters[Constants.DataSetCommand.FiledSerialNumber].Value = row.IsSerialNumberNull() ? DBNull.Value : (Object)row.SerialNumber;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledModel));
                command.Parameters[Constants.DataSetCommand.FiledModel].Value = row.Model;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledUsername));
                if (row.IsUsernameNull())
                {
                    command.Parameters[Constants.DataSetCommand.FiledUsername].Value = DBNull.Value;
                }
                else
                {
                    command.Parameters[Constants.DataSetCommand.FiledUsername].Value = row.Username;
                }
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledPassword));
                if (row.IsPasswordNull())
                {
                    command.Parameters[Constants.DataSetCommand.FiledPassword].Value = DBNull.Value;
                }
                else
                {
                    command.Parameters[Constants.DataSetCommand.FiledPassword].Value = row.Password;
                }
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledIsSslEnable));
                // IsSslEnable and IsActive are bound straight from the row with no null test,
                // unlike the optional text columns.
                command.Parameters[Constants.DataSetCommand.FiledIsSslEnable].Value = row.IsSslEnable;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledSettings));
                if (row.IsSettingsNull())
                {
                    command.Parameters[Constants.DataSetCommand.FiledSettings].Value = DBNull.Value;
                }
                else
                {
                    command.Parameters[Constants.DataSetCommand.FiledSettings].Value = row.Settings;
                }
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledRlmUserName));
                command.Parameters[Constants.DataSetCommand.FiledRlmUserName].Value = row._RlmUserName;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledIsActive));
                command.Parameters[Constants.DataSetCommand.FiledIsActive].Value = row.IsActive;

                // The insert's scalar result is taken as the new id. For example, a boxed long 12
                // from SQLite converts to int 12 and is stored in row.Id.
                returnData = command.ExecuteScalar();
                if (returnData != null)
                {
                    result = Convert.ToInt32(returnData);
                    row.Id = result;
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the checks or the insert is logged, and result is returned
                // unchanged, normally 0, instead of an exception.
                CoordinatorLogging.LogError(ex);
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
            // Reached after a logged exception or when the insert returned null; both give 0.
            return result;
        }

        /// <summary>
        /// Inserts a panel into SQL Server with no duplicate checks of its own. Each field is bound
        /// with an explicit SqlDbType, and the row's _RlmDateTime is also sent, which the SQLite
        /// insert does not send.
        /// </summary>
        int IntrusionDetectionPanelAddSqlServer(DataStore.IntrusionPanelRow row)
        {
            SqlConnection connection = null;

            try
            {
                int result = 0;
                connection = SqlServerConnectionOpen(ConnectionString);

                // Autoincrement integer
                var insertCommand = new SqlCommand(Constants.SqlQuery.InsertIntrusionDetectionPanelSqlServer, connection);

                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledIntrusionPanelFolderId, SqlDbType.Int, row.IntrusionPanelFolderId);
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledTitle, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledAddress, SqlDbType.NVarChar, row.Address);
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledPort, SqlDbType.Int, row.Port);
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledMacAddress, SqlDbType.NVarChar, row.MacAddress);
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledSerialNumber, SqlDbType.NVarChar, row.IsSerialNumberNull() ? DBNull.Value : (Object)row.SerialNumber);
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledModel, SqlDbType.NVarChar, row.Model);
                // Username and settings use FiledUsernameSqlServer and FiledSettingsSqlServer,
                // parameter names that differ from those the SQLite commands bind.
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledUsernameSqlServer, SqlDbType.NVarChar, row.IsUsernameNull() ? DBNull.Value : (Object)row.Username);
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledPassword, SqlDbType.NVarChar, row.IsPasswordNull() ? DBNull.Value : (Object)row.Password);
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledIsSslEnable, SqlDbType.Bit, row.IsSslEnable);
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledSettingsSqlServer, SqlDbType.NVarChar, row.IsSettingsNull() ? DBNull.Value : (Object)row.Settings);
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledRlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledRlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(insertCommand, Constants.DataSetCommand.FiledIsActive, SqlDbType.Bit, row.IsActive);

                // The cast unboxes the scalar, so it succeeds only when the query returns a boxed
                // int. A null or another numeric type throws, and the catch turns that into a -1
                // result.
                result = (int)insertCommand.ExecuteScalar();

                row.Id = result;
                return result;
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
            // Reached only after an exception was logged; the success path returns inside try.
            return -1;
        }

        /// <summary>
        /// Sends a copy of the row to the web service and stores the id it returns in row.Id. Any
        /// exception, whether from building the copy or from the service, is logged and rethrown as
        /// DuplicateTitleException, so the caller gets that type whatever the cause.
        /// </summary>
        int IntrusionDetectionPanelAddRemote(DataStore.IntrusionPanelRow row)
        {
            try
            {
                // DataTable.Clone copies the IntrusionPanel schema without its rows, so the new
                // table holds only this one row. Assigning ItemArray then copies every column
                // value from the caller's row.
                var panelTable = _dataStore.IntrusionPanel.Clone() as DataStore.IntrusionPanelDataTable;
                var panelRow = panelTable.NewIntrusionPanelRow();
                panelRow.ItemArray = row.ItemArray;
                panelTable.Rows.Add(panelRow);
                var dataSet = new DataSet();
                dataSet.Tables.Add(panelTable);

                row.Id = _clientWebService.IntrusionDetectionPanelAdd(dataSet);
            }
            catch (Exception ex) {
                CoordinatorLogging.LogError(ex);
                throw new DuplicateTitleException();
            }
            return row.Id;
        }

        /// <summary>
        /// Update intrusion detectionpanel
        /// </summary>
        /// <param name="row"></param>
        public void IntrusionPanelUpdate(DataStore.IntrusionPanelRow row)
        {
            // Update returns nothing. The SQLite and remote paths log and swallow errors, while
            // the SQL Server path rethrows SqlException. In that case the last-activity update
            // below is skipped.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    IntrusionDetectionPanelUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    IntrusionDetectionPanelUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    IntrusionDetectionPanelUpdateRemote(row);
                    break;
            }

            LastActivityUpdateIntrusionDetectionPanel();
        }

        /// <summary>
        /// Writes every editable column of the row through UpdateIntrusionDetectionPanel, with
        /// row.Id bound to pick the stored panel.
        /// </summary>
        void IntrusionDetectionPanelUpdateSqlite(DataStore.IntrusionPanelRow row)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = Constants.SqlQuery.UpdateIntrusionDetectionPanel;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledIntrusionPanelFolderId));
                // On the local database a null folder id is stored as a database null; the server
                // update does the same.
                if (row.IsIntrusionPanelFolderIdNull())
                {
                    command.Parameters[Constants.DataSetCommand.FiledIntrusionPanelFolderId].Value = DBNull.Value;
                }
                else
                {
                    command.Parameters[Constants.DataSetCommand.FiledIntrusionPanelFolderId].Value = row.IntrusionPanelFolderId;
                }
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledTitle));
                command.Parameters[Constants.DataSetCommand.FiledTitle].Value = row.Title;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledAddress));
                command.Parameters[Constants.DataSetCommand.FiledAddress].Value = row.Address;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledPort));
                command.Parameters[Constants.DataSetCommand.FiledPort].Value = row.Port;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledMacAddress));
                command.Parameters[Constants.DataSetCommand.FiledMacAddress].Value = row.MacAddress;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledSerialNumber));
                command.Parameters[Constants.DataSetCommand.FiledSerialNumber].Value = row.IsSerialNumberNull() ? DBNull.Value : (Object)row.SerialNumber;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledModel));
                command.Parameters[Constants.DataSetCommand.FiledModel].Value = row.Model;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledUsername));
                if (row.IsUsernameNull())
                {
                    command.Parameters[Constants.DataSetCommand.FiledUsername].Value = DBNull.Value;
                }
                else
                {
                    command.Parameters[Constants.DataSetCommand.FiledUsername].Value = row.Username;
                }
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledPassword));
                if (row.IsPasswordNull())
                {
                    command.Parameters[Constants.DataSetCommand.FiledPassword].Value = DBNull.Value;
                }
                else
                {
                    command.Parameters[Constants.DataSetCommand.FiledPassword].Value = row.Password;
                }
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledIsSslEnable));
                command.Parameters[Constants.DataSetCommand.FiledIsSslEnable].Value = row.IsSslEnable;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledSettings));
                if (row.IsSettingsNull())
                {
                    command.Parameters[Constants.DataSetCommand.FiledSettings].Value = DBNull.Value;
                }
                else
                {
                    command.Parameters[Constants.DataSetCommand.FiledSettings].Value = row.Settings;
                }
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledRlmUserName));
                command.Parameters[Constants.DataSetCommand.FiledRlmUserName].Value = row._RlmUserName;
                // The id parameter selects which stored panel the update applies to.
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledId));
                command.Parameters[Constants.DataSetCommand.FiledId].Value = row.Id;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledIsActive));
                command.Parameters[Constants.DataSetCommand.FiledIsActive].Value = row.IsActive;

                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so IntrusionPanelUpdate still records last
                // activity after a failed update.
                CoordinatorLogging.LogError(ex);
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        /// <summary>
        /// Binds the same fields as the SQLite update plus _RlmDateTime. Here IsSslEnable is also
        /// sent as DBNull.Value when the row holds null for it.
        /// </summary>
        void IntrusionDetectionPanelUpdateSqlServer(DataStore.IntrusionPanelRow row)
        {
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                var command = new SqlCommand(Constants.SqlQuery.UpdateIntrusionDetectionPanelSqlServer, connection);

                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledIntrusionPanelFolderId, SqlDbType.Int, row.IsIntrusionPanelFolderIdNull() ? DBNull.Value : (Object)row.IntrusionPanelFolderId);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledTitle, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledAddress, SqlDbType.NVarChar, row.Address);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledPort, SqlDbType.Int, row.Port);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledMacAddress, SqlDbType.NVarChar, row.MacAddress);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledSerialNumber, SqlDbType.NVarChar, row.IsSerialNumberNull() ? DBNull.Value : (Object)row.SerialNumber);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledModel, SqlDbType.NVarChar, row.Model);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledUsernameSqlServer, SqlDbType.NVarChar, row.IsUsernameNull() ? DBNull.Value : (Object)row.Username);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledPassword, SqlDbType.NVarChar, row.IsPasswordNull() ? DBNull.Value : (Object)row.Password);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledIsSslEnable, SqlDbType.Bit, row.IsIsSslEnableNull() ? DBNull.Value : (object)row.IsSslEnable);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledSettingsSqlServer, SqlDbType.NVarChar, row.IsSettingsNull() ? DBNull.Value : (Object)row.Settings);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledRlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledRlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledId, SqlDbType.Int, row.Id);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledIsActive, SqlDbType.Bit, row.IsActive);

                // ExecuteScalar runs the update, and its result is discarded.
                command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught. It is logged and rethrown as a plain Exception
                // whose message is the original's full text, so callers lose the original type.
                // Other exceptions propagate unlogged after the finally closes the connection.
                CoordinatorLogging.LogError(ex);
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Packages the row in a one-row DataSet the same way as the remote add. Failures are only
        /// logged, so the caller cannot tell whether the service applied the update.
        /// </summary>
        void IntrusionDetectionPanelUpdateRemote(DataStore.IntrusionPanelRow row)
        {
            try
            {
                var panelTable = _dataStore.IntrusionPanel.Clone() as DataStore.IntrusionPanelDataTable;
                var panelRow = panelTable.NewIntrusionPanelRow();
                panelRow.ItemArray = row.ItemArray;
                panelTable.Rows.Add(panelRow);
                var dataSet = new DataSet();
                dataSet.Tables.Add(panelTable);

                _clientWebService.IntrusionDetectionPanelUpdate(dataSet);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Delete intrusion detection panel
        /// </summary>
        /// <param name="panelId"></param>
        public void IntrusionPanelDelete(int panelId)
        {
            // The local back ends delete the panel and then call UserPermisionDelete with the same
            // id. The remote path only asks the service to delete the panel.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    IntrusionDetectionPanelDeleteSqlite(panelId);
                    // IntrusionDetectionPanelDeleteSqlite swallows its errors, so this permission
                    // delete runs even when the panel delete failed.
                    UserPermisionDeleteSqlite(panelId);
                    break;
                case DatabaseType.SqlServer:
                    IntrusionDetectionPanelDeleteSqlServer(panelId);
                    // A SqlException from the panel delete is rethrown, so in that case this call
                    // and the last-activity update are both skipped.
                    UserPermisionDeleteSqlServer(panelId);
                    break;
                case DatabaseType.Remote:
                    IntrusionDetectionPanelDeleteRemote(panelId);
                    break;
            }

            LastActivityUpdateIntrusionDetectionPanel();
        }

        void IntrusionDetectionPanelDeleteSqlite(int panelId)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = connection.CreateCommand();

                command.CommandText = Constants.SqlQuery.DeleteIntrusionDetectionPanel;

                // The panel id is bound as FiledPanelId, the same name and query text
                // (DeleteIntrusionDetectionPanel) the SQL Server delete uses.
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledPanelId));
                command.Parameters[Constants.DataSetCommand.FiledPanelId].Value = panelId;

                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        void IntrusionDetectionPanelDeleteSqlServer(int panelId)
        {
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var command = new SqlCommand(Constants.SqlQuery.DeleteIntrusionDetectionPanel, connection);

                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledPanelId, SqlDbType.Int, panelId);
                command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                CoordinatorLogging.LogError(ex);
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        void IntrusionDetectionPanelDeleteRemote(int acpId)
        {
            try
            {
                // The argument is the panel id passed by IntrusionPanelDelete. Errors are logged
                // and swallowed.
                _clientWebService.IntrusionDetectionPanelDelete(acpId);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Intrusion Detection Panel Area Arm
        /// </summary>
        /// <param name="panelId"></param>
        /// <param name="areaId"></param>
        /// <param name="armActionType"></param>
        public void IntrusionPanelAreaArm(int panelId, int areaId, ArmActionType armActionType)
        {
            try
            {
                // Arming is always sent to the web service, whatever DatabaseType is. A failed
                // request is only logged, and the caller is not told.
                _clientWebService.IntrusionDetectionAreaArm(panelId, areaId, armActionType);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Intrusion Detection Panel Arm All
        /// </summary>
        /// <param name="panelId"></param>
        /// <param name="actionType"></param>
        public void IntrusionPanelArmAll(int panelId, ArmActionType actionType)
        {
            try
            {
                // Arms every area of the panel through the web service. As with single-area
                // arming, failures are logged and swallowed.
                _clientWebService.IntrusionPanelArmAll(panelId, actionType);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Intrusion Detection Panel Area Disarm
        /// </summary>
        /// <param name="panelId"></param>
        /// <param name="areaId"></param>
        public void IntrusionPanelAreaDisam(int panelId, int areaId)
        {
            try
            {
                // Disarming goes to the web service only, and any exception is logged without
                // reaching the caller.
                _clientWebService.IntrusionDetectionAreaDisam(panelId, areaId);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Intrusion Detection Panel Disarm All
        /// </summary>
        /// <param name="panelId"></param>
        public void IntrusionPanelDisamAll(int panelId)
        {
            try
            {
                // Disarms all areas through the web service. Errors are logged, not returned.
                _clientWebService.IntrusionDetectionPanelDisamAll(panelId);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Connect Sync
        /// </summary>
        /// <param name="panelId"></param>
        public bool ConnectSync(int panelId)
        {
            try
            {
                // Returns the service's answer. False is returned both when the service answers
                // false and when the call throws.
                return _clientWebService.ConnectSync(panelId);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
            return false;
        }

        /// <summary>
        /// Sensor Bypass and UnBypass
        /// </summary>
        /// <param name="panelId"></param>
        /// <param name="sensorId"></param>
        /// <param name="actionType"></param>
        public void SensorEventAtion(int panelId, int sensorId, SensorEventType actionType)
        {
            try
            {
                // The action type passed to the service selects bypass or unbypass for the sensor.
                // Failures are logged only.
                _clientWebService.SensorEventAtion(panelId, sensorId, actionType);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Retrieve panel configuration on demand
        /// </summary>
        /// <param name="panelId"></param>
        public void ConfigurationPanelRetrieve(int panelId)
        {
            try
            {
                // Asks the service to fetch the panel configuration. Nothing is returned, and
                // errors are logged.
                _clientWebService.ConfigurationPanelRetrieve(panelId);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Disconnect Sync
        /// </summary>
        /// <param name="panelId"></param>
        public void DisconnectSync(int panelId)
        {
            try
            {
                // Disconnects through the web service, logging and swallowing any failure.
                _clientWebService.DisconnectSync(panelId);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Update IpConnectionStatus true and false
        /// </summary>
        public void IntrusionPanelUpdateConnection(int deviceId, DataStore.IntrusionPanelRow row)
        {
            // Only the local back ends store connection state; Remote does nothing here. Last
            // activity is still updated for every DatabaseType.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    IntrusionPanelUpdateConnectionSqlite(deviceId, row);
                    break;
                case DatabaseType.SqlServer:
                    IntrusionPanelUpdateConnectionSqlServer(deviceId, row);
                    break;
                case DatabaseType.Remote:
                    break;
            }

            LastActivityUpdateIntrusionDetectionPanel();
        }

        /// <summary>
        /// Writes row.IsActive into the FiledIsConnected parameter for the record picked by
        /// deviceId. There is no catch block, so exceptions reach the caller after the command and
        /// connection are released.
        /// </summary>
        void IntrusionPanelUpdateConnectionSqlite(int deviceId, DataStore.IntrusionPanelRow row)
        {
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);

                command.CommandText = Constants.SqlQuery.UpdateIntrusionDetectionPanelConnection;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledIsConnected));
                command.Parameters[Constants.DataSetCommand.FiledIsConnected].Value = row.IsActive;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledDeviceId));
                command.Parameters[Constants.DataSetCommand.FiledDeviceId].Value = deviceId;

                command.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
        }

        void IntrusionPanelUpdateConnectionSqlServer(int deviceId, DataStore.IntrusionPanelRow row)
        {
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);

                // The SQL Server variant binds deviceId and the IsActive value like the SQLite
                // one, and adds a timestamp.
                var command = new SqlCommand(Constants.SqlQuery.UpdateIntrusionDetectionPanelConnectionSqlServer, connection);

                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledDeviceId, SqlDbType.Int, deviceId);
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledIsConnected, SqlDbType.Bit, row.IsActive);
                // The timestamp is the local DateTime.Now at call time, not a value taken from the
                // row.
                SqlServerParameterAdd(command, Constants.DataSetCommand.FiledRlmDateTime, SqlDbType.DateTime, DateTime.Now);
                command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                // The SqlException is rethrown as a plain Exception carrying its full text,
                // without logging here, unlike the other SQL Server methods, which log first.
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }
        }

        /// <summary>
        /// Get Intrusion Detection Panel Folder list
        /// </summary>
        /// <returns></returns>
        public DataSet IntrusionPanelFoldersPopulate()
        {
            // Each back end's result is merged into the store with MergeUsingIgnoreSchema when it
            // is not null, and the same DataSet is returned. A null result skips the merge and is
            // returned as null.
            DataSet dataSet = null;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:

                    dataSet = IntrusionPanelFoldersPopulateSqlite();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }

                    break;
                case DatabaseType.SqlServer:

                    dataSet = IntrusionPanelFoldersPopulateSqlServer();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }

                    break;
                case DatabaseType.Remote:

                    dataSet = IntrusionPanelFoldersPopulateRemote();
                    if (dataSet != null)
                    {
                        MergeUsingIgnoreSchema(dataSet);
                    }

                    break;
            }

            return dataSet;
        }

        /// <summary>
        /// There is no catch block. A failure opening SQLite or reading the folders propagates to
        /// IntrusionPanelFoldersPopulate after the finally releases the command and connection.
        /// </summary>
        DataSet IntrusionPanelFoldersPopulateSqlite()
        {
            DataSet dataSet = null;
            SQLiteConnection connection = null;
            SQLiteCommand selectCommand = null;

            try
            {
                connection = SqliteConnectionOpen();
                selectCommand = SqliteCommandCreate(connection);
                selectCommand.CommandText = Constants.SqlQuery.SelectIntrusionPanelFolder;

                var sourceTableNames = new[] { Constants.DataSetCommand.Table, _dataStore.IntrusionPanelFolder.TableName };
                dataSet = SqliteDataSetGet(selectCommand, sourceTableNames);
            }
            finally
            {
                SqliteCommandDispose(selectCommand);
                SqliteConnectionClose(connection);
            }

            return dataSet;
        }

        /// <summary>
        /// Uses the SQL Server form of the folder query. As with the SQLite loader, exceptions
        /// propagate to the caller after the connection is closed.
        /// </summary>
        DataSet IntrusionPanelFoldersPopulateSqlServer()
        {
            DataSet dataSet = null;
            SqlConnection connection = null;

            try
            {
                connection = SqlServerConnectionOpen(ConnectionString);
                var selectCommand = new SqlCommand();
                selectCommand.Connection = connection;
                selectCommand.CommandText = Constants.SqlQuery.SelectIntrusionPanelFolderSqlServer;

                var sourceTableNames = new[] { Constants.DataSetCommand.Table, _dataStore.IntrusionPanelFolder.TableName };
                dataSet = SqlServerDataSetGet(selectCommand, sourceTableNames);
            }
            finally
            {
                SqlServerConnectionClose(connection);
            }

            return dataSet;
        }

        DataSet IntrusionPanelFoldersPopulateRemote()
        {
            // Any exception from the service reaches the caller, which then never reaches the
            // merge step.
            return _clientWebService.IntrusionDetectionPanelFoldersPopulate();
        }

        /// <summary>
        /// Add Intrusion Detection Panel folder
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public int IntrusionPanelFolderAdd(DataStore.IntrusionPanelFolderRow row)
        {
            // Returns the new folder id, or 0 when the SQLite insert gives no scalar. Folder last
            // activity is updated after every call unless the back end throws.
            int result = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    result = IntrusionDetectionPanelFolderAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    result = IntrusionDetectionPanelFolderAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    result = IntrusionDetectionPanelFolderAddRemote(row);
                    break;
            }

            LastActivityUpdateIntrusionDetectionPanelFolder();

            return result;
        }

        /// <summary>
        /// Inserts one folder with its title, optional parent and _RlmUserName. There are no
        /// duplicate checks, and exceptions propagate after the finally cleans up.
        /// </summary>
        int IntrusionDetectionPanelFolderAddSqlite(DataStore.IntrusionPanelFolderRow row)
        {
            int result = 0;

            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            // The parent id is resolved before the connection opens. It stays null when the row's
            // parent column is null, because reading ParentFolderId on a null column would throw.
            int? parentIntrusionPanelFolderId = null;
            if (!row.IsParentFolderIdNull())
            {
                parentIntrusionPanelFolderId = row.ParentFolderId;
            }
            try
            {
                connection = SqliteConnectionOpen();
                command = SqliteCommandCreate(connection);
                // Autoincrement integer
                command.CommandText = Constants.SqlQuery.InsertIntrusionPanelFolder;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledTitle));
                command.Parameters[Constants.DataSetCommand.FiledTitle].Value = row.Title;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledParentFolderId));
                // The nullable value is assigned as it is, so a folder with no parent is passed
                // with a null Value rather than DBNull.Value.
                command.Parameters[Constants.DataSetCommand.FiledParentFolderId].Value = parentIntrusionPanelFolderId;
                command.Parameters.Add(new SQLiteParameter(Constants.DataSetCommand.FiledRlmUserName));
                command.Parameters[Constants.DataSetCommand.FiledRlmUserName].Value = row._RlmUserName;

                var returnData = command.ExecuteScalar();
                if (returnData != null)
                {
                    // The scalar from the insert is the new folder id. Writing it to
                    // IntrusionPanelFolderId makes the caller's row refer to the stored folder.
                    result = Convert.ToInt32(returnData);
                    row.IntrusionPanelFolderId = result;
                }
            }
            finally
            {
                SqliteCommandDispose(command);
                SqliteConnectionClose(connection);
            }
            return result;
        }
    }
}
