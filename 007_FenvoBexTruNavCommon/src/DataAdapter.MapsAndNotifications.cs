/*
 * Loads, adds, updates and deletes maps, and adds and purges notification history. Each public
 * call dispatches on DatabaseType to a SQLite, SQL Server or remote web-service variant. The
 * SQLite and SQL Server variants open a connection per call, bind row fields as named parameters,
 * and close the connection in a finally block. The remote variants copy the row into a one-row
 * clone of the matching DataStore table and pass that DataSet to the client web service. Each
 * public mutator then calls its LastActivityUpdate methods, which run only if the backend step did
 * not throw.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Windows;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        /// <summary>
        /// Typed store whose table names name the result tables of every map query here, and whose
        /// table schemas are cloned to carry single rows to the web service.
        /// </summary>
        DataStore _dataStore;
        /// <summary>
        /// Stands in for a database connection in the Remote variants; the remote purge cases never
        /// reach it.
        /// </summary>
        ClientWebService _clientWebService;

        /// <summary>
        /// Passed to SqlServerConnectionOpen by each SQL Server variant; the SQLite variants open
        /// their connection without it.
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Selects the backend for each public method. A value matched by no case skips the backend
        /// step, but the LastActivityUpdate calls after the switch still run.
        /// </summary>
        public DatabaseType DatabaseType { get; set; }

        // Code to get Map information from the backend database
        private DataSet MapsPopulateSqlite(int userId)
        {
            // Builds the user's map and folder DataSet. A user with direct or group rights to the
            // root directory gets the unfiltered query. Anyone else gets temporary id tables
            // filled with the user, group, default and folder-ancestor ids, and a permission query
            // runs against them.
            DataSet ds = null;

            SQLiteConnection cnSQLITE = null;
            SQLiteCommand adSQLITE = null;
            // -1 means no group; the group row is inserted into the temp tables below only when
            // this is positive.
            int rlmUserGroupId = -1;
            try
            {
                cnSQLITE = SqliteConnectionOpen();
                adSQLITE = SqliteCommandCreate(cnSQLITE);
                adSQLITE.CommandText = String.Format(Sql.Map.Select.UserGroupId, userId);

                // ExecuteScalar gives null when no row matches and DBNull when the column is NULL;
                // both leave the group id at -1.
                Object result = adSQLITE.ExecuteScalar();
                if (result != DBNull.Value && result != null)
                {
                    rlmUserGroupId = Convert.ToInt32(result);
                }
                else
                {
                    rlmUserGroupId = -1;
                }

                //Get every permission
                if ((userId == 0) || (userId == 2))
                {
                    // User ids 0 and 2 skip every rights check and return through the unfiltered
                    // query, with the finally block still closing the command.
                    adSQLITE.CommandText = Sql.Map.Select.UserAll;
                    // The same four-entry name list is used on every path in this file, so callers
                    // find the results in the same tables whichever branch ran.
                    string[] tableNames = { Literal.Map, _dataStore.MapFolder.TableName, Literal.MapFolder, _dataStore.Map.TableName };
                    ds = SqliteDataSetGet(adSQLITE, tableNames);
                    return ds;
                }

                //Case 1, 2, and 3: Get every permission
                if(UserHasRightsToServerDirectory(userId, Literal.RootDirectory, adSQLITE))
                {
                    //Get every permission
                    adSQLITE.CommandText = Sql.Map.Select.UserAll;
                    // Reached when the user alone has rights to the root; the user check runs
                    // before the group check.
                    string[] tableNames = { Literal.Map, _dataStore.MapFolder.TableName, Literal.MapFolder, _dataStore.Map.TableName };
                    ds = SqliteDataSetGet(adSQLITE, tableNames);
                    return ds;
                }
                //Case 4, 5, and 6: Check group permissions
                else if(GroupHasRightsToServerDirectory(rlmUserGroupId, Literal.RootDirectory, adSQLITE))
                {
                    //Get every permission
                    adSQLITE.CommandText = Sql.Map.Select.UserAll;
                    // Reached only when the user lacks root rights but the group id looked up
                    // above passes the group check.
                    string[] tableNames = { Literal.Map, _dataStore.MapFolder.TableName, Literal.MapFolder, _dataStore.Map.TableName };
                    ds = SqliteDataSetGet(adSQLITE, tableNames);
                    return ds;
                }
                //Case 7, 8, and 9: Create temporary Id tables and build filtering model
                else
                {
                    //Create temp tables
                    adSQLITE.CommandText = Sql.Map.Create.Temporary.IdTables;
                    // SQLite temp tables live on their connection. The inserts and the final
                    // filtered query below must therefore run on this same command before the
                    // finally block closes it. The user id parameter added here stays on the
                    // command for those later statements.
                    adSQLITE.Parameters.Add(new SQLiteParameter(Literal.UserIdFormatted));
                    adSQLITE.Parameters[Literal.UserIdFormatted].Value = userId;
                    adSQLITE.ExecuteNonQuery();

                    if (rlmUserGroupId > 0)
                    {
                        // Only positive group ids are inserted, so the -1 no-group marker never
                        // reaches the temp table.
                        adSQLITE.CommandText = Sql.Map.Insert.Temporary.IdTableGroupId;
                        adSQLITE.Parameters.Add(new SQLiteParameter(Literal.UserGroupIdFormatted));
                        adSQLITE.Parameters[Literal.UserGroupIdFormatted].Value = rlmUserGroupId;
                        adSQLITE.ExecuteNonQuery();
                    }

                    // The default ids are inserted for every user on this path, whatever their
                    // group.
                    adSQLITE.CommandText = Sql.Map.Insert.Temporary.IdTableDefault;
                    adSQLITE.ExecuteNonQuery();

                    //Named directory 0 is "root or "All" by default
                    adSQLITE.CommandText = Sql.Map.Select.FolderId;
                    string[] tableNames = { Literal.Map, _dataStore.NamedDirectory.TableName };
                    // The folder id query fills the NamedDirectory table; each of its rows names
                    // one directory whose folder chain is added below.
                    DataSet temp = SqliteDataSetGet(adSQLITE, tableNames);

                    // Null marks that there is no further parent folder; it ends the walk for the
                    // current directory.
                    int? parentFolderId;
                    foreach(DataRow row in temp.Tables[_dataStore.NamedDirectory.TableName].Rows)
                    {
                        int directoryId = Convert.ToInt32(row[Literal.FolderId]);
                        // Rows with a folder id of 0 or less add nothing to the temp tables.
                        if (directoryId > 0)
                        {
                            //Get the map folder id
                            adSQLITE.CommandText = Sql.Map.Select.DirectoryParentId;
                            // The same command is reused on every iteration, so the named
                            // parameter is added once and only re-valued afterwards.
                            if (!adSQLITE.Parameters.Contains(Literal.NamedDirectoryIdFormatted))
                            {
                                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.NamedDirectoryIdFormatted));
                            }
                            adSQLITE.Parameters[Literal.NamedDirectoryIdFormatted].Value = directoryId;
                            result = adSQLITE.ExecuteScalar();
                            // Both DBNull and -1 mean the directory has no folder, so nothing is
                            // inserted and the walk below never starts. A null result, from no
                            // matching row, converts to 0 and is taken as folder 0.
                            if (result != DBNull.Value && Convert.ToInt32(result) != -1)
                            {
                                parentFolderId = Convert.ToInt32(result);
                            }
                            else
                            {
                                parentFolderId = null;
                            }

                            if(parentFolderId != null)
                            {
                                //Insert the folder Id
                                adSQLITE.CommandText = String.Format(Sql.Map.Insert.Temporary.IdTableFolder, parentFolderId);
                                adSQLITE.ExecuteNonQuery();
                            }

                            //Loop through the directories and add populate the folders
                            for (int i = 0; parentFolderId != null && i < 10; i++)
                            {
                                //Get the map folder id for the parent
                                adSQLITE.CommandText = Sql.Map.Select.Temporary.IdTableFolderId;
                                if (!adSQLITE.Parameters.Contains(Literal.MapFolderIdFormatted))
                                {
                                    adSQLITE.Parameters.Add(new SQLiteParameter(Literal.MapFolderIdFormatted));
                                }
                                adSQLITE.Parameters[Literal.MapFolderIdFormatted].Value = parentFolderId;
                                result = adSQLITE.ExecuteScalar();
                                // Only DBNull ends the walk early; a null result converts to 0 and
                                // the loop continues until the ten-pass limit.
                                if (result != DBNull.Value)
                                {
                                    parentFolderId = Convert.ToInt32(result);
                                }
                                else
                                {
                                    parentFolderId = null;
                                }

                                if (parentFolderId != null)
                                {
                                    //Insert the folder Id
                                    adSQLITE.CommandText = String.Format(Sql.Map.Insert.Temporary.IdTableFolder, parentFolderId);
                                    adSQLITE.ExecuteNonQuery();
                                }
                            }
                        }  
                    }

                    //Query against a filtered model
                    adSQLITE.CommandText = Sql.Map.Select.Folder.UserPermissions;
                    // Runs only after all user, group, default and folder ids are in place, since
                    // the permission query filters against them.
                    string[] fileteredTableNames = { Literal.Map, _dataStore.MapFolder.TableName, Literal.MapFolder, _dataStore.Map.TableName };
                    ds = SqliteDataSetGet(adSQLITE, fileteredTableNames);
                }
            }
            finally
            {
                // Runs on every exit, including the early returns above and any exception.
                SqliteCommandDispose(adSQLITE);
                SqliteConnectionClose(cnSQLITE);
            }
            
            return ds;
        }

        private DataSet MapsPopulateSqlServer(int userId)
        {
            DataSet ds = null;

            SqlConnection cnSQLSERVER = null;
            try
            {
                cnSQLSERVER = SqlServerConnectionOpen(ConnectionString);
                // Only the user id is sent to Sp.Map.Select.All, so no user, group or folder
                // filtering happens on the client for SQL Server.
                SqlCommand adSQLSERVER = SqlServerCommandCreate(cnSQLSERVER, Sp.Map.Select.All);
                SqlServerParameterAdd(adSQLSERVER, Literal.UserIdFormatted, SqlDbType.Int, userId);
                string[] tableNames = {Literal.Map, _dataStore.MapFolder.TableName, Literal.MapFolder, _dataStore.Map.TableName };
                // The result uses the same four table names as the SQLite path.
                ds = SqlServerDataSetGet(adSQLSERVER, tableNames);
            }
            finally
            {
                SqlServerConnectionClose(cnSQLSERVER);
            }

            return ds;
        }

        private DataSet MapsPopulateRemote(int userId)
        {
            // The web service returns the finished DataSet, so none of the permission logic above
            // runs for remote users.
            return _clientWebService.MapsPopulate(userId);
        }

        // Code to add a Map to the backend database
        public int MapAdd(DataStore.MapRow row)
        {
            // Stays 0 when DatabaseType matches no case.
            int id = 0;
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    id = MapAddSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    id = MapAddSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    id = MapAddRemote(row);
                    break;
            }
            // Runs after the insert; an exception from the backend skips it.
            LastActivityUpdateMap();
            return id;
        }

        private int MapAddSqlite(DataStore.MapRow row)
        {
            // Returned unchanged when the insert yields a null scalar.
            int scalar = -1;

            SQLiteConnection cnSQLITE = null;
            SQLiteCommand adSQLITE = null;
            try
            {
                cnSQLITE = SqliteConnectionOpen();
                adSQLITE = SqliteCommandCreate(cnSQLITE);
                // The insert returns the new id as a scalar, which is copied into row.MapId as
                // well as returned.
                adSQLITE.CommandText = Sql.Map.Insert.Insert;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.MapFolderIdFormatted));
                adSQLITE.Parameters[Literal.MapFolderIdFormatted].Value = row.MapFolderId;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.TitleFormatted));
                adSQLITE.Parameters[Literal.TitleFormatted].Value = row.Title;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.ImageFormatted));
                adSQLITE.Parameters[Literal.ImageFormatted].Value = row.Image;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.MarkersXmlFormatted));
                adSQLITE.Parameters[Literal.MarkersXmlFormatted].Value = row.MarkersXml;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.RlmUserNameFormatted));
                adSQLITE.Parameters[Literal.RlmUserNameFormatted].Value = row._RlmUserName;
                Object result = adSQLITE.ExecuteScalar();
                // Only null leaves scalar at -1; a DBNull result would make Convert.ToInt32 throw.
                if (result != null)
                {
                    scalar = Convert.ToInt32(result);
                    row.MapId = scalar;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SqliteCommandDispose(adSQLITE);
                SqliteConnectionClose(cnSQLITE);
            }

            return scalar;
        }

        private int MapAddSqlServer(DataStore.MapRow row)
        {
            SqlConnection cnSQLSERVER = null;
            try
            {
                int scalar = 0;
                cnSQLSERVER = SqlServerConnectionOpen(ConnectionString);
                // Unlike the SQLite path, this insert also binds _RlmDateTime.
                SqlCommand adSQLSERVER = new SqlCommand(Sp.Map.Insert.Insert, cnSQLSERVER);
                SqlServerParameterAdd(adSQLSERVER, Literal.MapFolderIdFormatted, SqlDbType.Int, row.MapFolderId);
                SqlServerParameterAdd(adSQLSERVER, Literal.TitleFormatted, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(adSQLSERVER, Literal.ImageFormatted, SqlDbType.Image, row.Image);
                SqlServerParameterAdd(adSQLSERVER, Literal.MarkersXmlFormatted, SqlDbType.NVarChar, row.MarkersXml);
                SqlServerParameterAdd(adSQLSERVER, Literal.RlmUserNameFormatted, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(adSQLSERVER, Literal.RlmDateTimeFormatted, SqlDbType.DateTime, row._RlmDateTime);

                // The returned value must be a boxed int for this cast; it becomes both the row's
                // MapId and the return value.
                scalar = (int)(adSQLSERVER.ExecuteScalar());
                row.MapId = scalar;
                return scalar;
            }
            catch (SqlException ex)
            {
                // SqlException is rethrown as a plain Exception holding its full text; other
                // exception types pass through unchanged.
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(cnSQLSERVER);
            }
        }

        private int MapAddRemote(DataStore.MapRow row)
        {
            try
            {
                // Clone copies the Map table's schema without its rows, so only the one copied row
                // is sent to the service.
                DataStore.MapDataTable dt = _dataStore.Map.Clone() as DataStore.MapDataTable;
                DataStore.MapRow r = dt.NewMapRow();
                // ItemArray copies every column value, so the sent row matches the caller's row
                // field for field.
                r.ItemArray = row.ItemArray;
                dt.Rows.Add(r);
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dt);

                // The id the service returns is written back into the caller's row and then
                // returned.
                row.MapId = _clientWebService.MapAdd(dataSet);
            }
            catch (Exception)
            {
                throw new DuplicateTitleException();
            }

            return row.MapId;
        }

        // Code to update a Map in the backend database
        public void MapUpdate(DataStore.MapRow row)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    MapUpdateSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    MapUpdateSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    MapUpdateRemote(row);
                    break;
            }

            LastActivityUpdateMap();
        }

        private void MapUpdateSqlite(DataStore.MapRow row)
        {
            SQLiteConnection cnSQLITE = null;
            SQLiteCommand adSQLITE = null;
            try
            {
                cnSQLITE = SqliteConnectionOpen();
                adSQLITE = SqliteCommandCreate(cnSQLITE);
                adSQLITE.CommandText = Sql.Map.Update.Update;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.MapFolderIdFormatted));
                // A null folder id is bound as DBNull, so a map can be saved without a folder. The
                // typed property would throw if read on a null column.
                adSQLITE.Parameters[Literal.MapFolderIdFormatted].Value = row.IsMapFolderIdNull() ? DBNull.Value : (object)row.MapFolderId;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.TitleFormatted));
                adSQLITE.Parameters[Literal.TitleFormatted].Value = row.Title;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.ImageFormatted));
                adSQLITE.Parameters[Literal.ImageFormatted].Value = row.Image;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.MarkersXmlFormatted));
                adSQLITE.Parameters[Literal.MarkersXmlFormatted].Value = row.MarkersXml;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.RlmUserNameFormatted));
                adSQLITE.Parameters[Literal.RlmUserNameFormatted].Value = row._RlmUserName;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.MapIdFormatted));
                // MapId is the key that selects which stored map the update overwrites.
                adSQLITE.Parameters[Literal.MapIdFormatted].Value = row.MapId;
                adSQLITE.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(adSQLITE);
                SqliteConnectionClose(cnSQLITE);
            }
        }

        private void MapUpdateSqlServer(DataStore.MapRow row)
        {
            SqlConnection cnSQLSERVER = null;

            try
            {
                cnSQLSERVER = SqlServerConnectionOpen(ConnectionString);
                SqlCommand adSQLSERVER = new SqlCommand(Sp.Map.Update.Update, cnSQLSERVER);
                SqlServerParameterAdd(adSQLSERVER, Literal.MapFolderIdFormatted, SqlDbType.Int, row.IsMapFolderIdNull() ? DBNull.Value : (object)row.MapFolderId);
                SqlServerParameterAdd(adSQLSERVER, Literal.TitleFormatted, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(adSQLSERVER, Literal.ImageFormatted, SqlDbType.Image, row.Image);
                SqlServerParameterAdd(adSQLSERVER, Literal.MarkersXmlFormatted, SqlDbType.NVarChar, row.MarkersXml);
                SqlServerParameterAdd(adSQLSERVER, Literal.RlmUserNameFormatted, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(adSQLSERVER, Literal.RlmDateTimeFormatted, SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(adSQLSERVER, Literal.MapIdFormatted, SqlDbType.Int, row.MapId);

                // Runs only for its effect; the scalar it returns is ignored.
                adSQLSERVER.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(cnSQLSERVER);
            }
        }

        private void MapUpdateRemote(DataStore.MapRow row)
        {
            // Same one-row clone as the remote add, but no id comes back because the map already
            // has one.
            DataStore.MapDataTable dt = _dataStore.Map.Clone() as DataStore.MapDataTable;
            DataStore.MapRow r = dt.NewMapRow();
            r.ItemArray = row.ItemArray;
            dt.Rows.Add(r);
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dt);

            // Exceptions from the service propagate as thrown.
            _clientWebService.MapUpdate(dataSet);
        }

        //Code to delete a Map from the backend database
        public void MapDelete(int mapId)
        {
            // For both database backends the map row is deleted first and then its user
            // permissions by the same id. The remote path sends only the map id.
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    MapDeleteSqlite(mapId);
                    // If the map delete throws, the permission delete does not run and the
                    // activity update is skipped.
                    UserPermisionDeleteSqlite(mapId);
                    break;

                case DatabaseType.SqlServer:
                    MapDeleteSqlServer(mapId);
                    UserPermisionDeleteSqlServer(mapId);
                    break;

                case DatabaseType.Remote:
                    MapDeleteRemote(mapId);
                    break;
            }

            LastActivityUpdateMap();
        }

        private void MapDeleteSqlite(int mapId)
        {
            SQLiteConnection cnSQLITE = null;
            SQLiteCommand adSQLITE = null;
            try
            {
                cnSQLITE = SqliteConnectionOpen();
                // The command comes straight from the connection rather than from
                // SqliteCommandCreate.
                adSQLITE = cnSQLITE.CreateCommand();
                adSQLITE.CommandText = Sql.Map.Delete.Where;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.MapIdFormatted));
                adSQLITE.Parameters[Literal.MapIdFormatted].Value = mapId;
                adSQLITE.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(adSQLITE);
                SqliteConnectionClose(cnSQLITE);
            }
        }

        private void MapDeleteSqlServer(int mapId)
        {

            SqlConnection cnSQLSERVER = null;
            try
            {
                cnSQLSERVER = SqlServerConnectionOpen(ConnectionString);
                // Built with new SqlCommand, so it runs with the default CommandType.Text and the
                // same Sql.Map.Delete.Where text as the SQLite delete.
                SqlCommand adSQLSERVER = new SqlCommand(Sql.Map.Delete.Where, cnSQLSERVER);
                SqlServerParameterAdd(adSQLSERVER, Literal.MapIdFormatted, SqlDbType.Int, mapId);

                // The scalar result is discarded; the call only performs the delete.
                adSQLSERVER.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(cnSQLSERVER);
            }

        }

        private void MapDeleteRemote(int mapId)
        {
            // Permission cleanup for remote maps is left to the service; only the id is sent.
            _clientWebService.MapDelete(mapId);
        }

        //Code to add a Notification to the backend database
        public void NotificationAdd(DataStore.NotificationHistoryRow row)
        {
              switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    NotificationAddSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    NotificationAddSql(row);
                    break;

                case DatabaseType.Remote:
                    NotificationkAddRemote(row);
                    break;
            }
              // Every add updates both the notification and the dashboard-history activity
              // markers, in that order.
              LastActivityUpdateNotification();
              LastActivityUpdateDashBoardHistory();
        }

        private void NotificationAddSqlite(DataStore.NotificationHistoryRow row)
        {
            SQLiteConnection cnSQLITE = null;
            SQLiteCommand adSQLITE = null;
            try
            {
                cnSQLITE = SqliteConnectionOpen();
                adSQLITE = SqliteCommandCreate(cnSQLITE);
                adSQLITE.CommandText = Sql.NotificationHistory.Insert.Insert;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.DeviceIdFormatted));
                adSQLITE.Parameters[Literal.DeviceIdFormatted].Value = row.DeviceId;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.CameraIdFormatted));
                // Each nullable column is tested with its Is...Null method and bound as DBNull,
                // because reading a null column through the typed property would throw.
                adSQLITE.Parameters[Literal.CameraIdFormatted].Value = row.IsCameraIdNull() ? DBNull.Value : (object)row.CameraId;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.IsDeviceNotificationFormatted));
                adSQLITE.Parameters[Literal.IsDeviceNotificationFormatted].Value = row.IsDeviceNotification;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.NotificationTypeCodeFormatted));
                adSQLITE.Parameters[Literal.NotificationTypeCodeFormatted].Value = row.NotificationTypeCode;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.StartDateTimeFormatted));
                adSQLITE.Parameters[Literal.StartDateTimeFormatted].Value = row.StartDateTime;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.IsAcknowledgedFormatted));
                adSQLITE.Parameters[Literal.IsAcknowledgedFormatted].Value = row.IsAcknowledged;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.AcknowledgedByFormatted));
                adSQLITE.Parameters[Literal.AcknowledgedByFormatted].Value = row.IsAcknowledgedByNull() ? DBNull.Value : (object)row.AcknowledgedBy;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.PortInputsFormatted));
                adSQLITE.Parameters[Literal.PortInputsFormatted].Value = row.IsPortInputsNull() ? DBNull.Value : (object)row.PortInputs;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.PortOutputsFormatted));
                adSQLITE.Parameters[Literal.PortOutputsFormatted].Value = row.IsPortOutputsNull() ? DBNull.Value : (object)row.PortOutputs;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.MessageFormatted));
                adSQLITE.Parameters[Literal.MessageFormatted].Value = row.IsMessageNull() ? DBNull.Value : (object)row.Message;
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.MetaDataFormatted));
                adSQLITE.Parameters[Literal.MetaDataFormatted].Value = row.IsMetaDataNull() ? DBNull.Value : (object)row.MetaData;
                // The insert returns the new id as a scalar; a null result leaves
                // NotificationHistoryId as it was.
                Object result = adSQLITE.ExecuteScalar();
                if (result != null)
                {
                    row.NotificationHistoryId = Convert.ToInt32(result);
                }
            }
            finally
            {
                SqliteCommandDispose(adSQLITE);
                SqliteConnectionClose(cnSQLITE);
            }
        }

        private void NotificationAddSql(DataStore.NotificationHistoryRow row)
        {
            SqlConnection cnSQLSERVER = null;
            try
            {
                cnSQLSERVER = SqlServerConnectionOpen(ConnectionString);
                SqlCommand adSQLSERVER = SqlServerCommandCreate(cnSQLSERVER, Sp.NotificationHistory.Insert.Insert);
                SqlServerParameterAdd(adSQLSERVER, Literal.DeviceIdFormatted, SqlDbType.Int, row.DeviceId);
                // On SQL Server a CameraId of -1 is bound as NULL, the same as a null column.
                SqlServerParameterAdd(adSQLSERVER, Literal.CameraIdFormatted, SqlDbType.Int, (row.IsCameraIdNull()) || (row.CameraId == -1) ? DBNull.Value : (object)row.CameraId);
                // The flag is sent as TinyInt, and the type code as VarChar.
                SqlServerParameterAdd(adSQLSERVER, Literal.IsDeviceNotificationFormatted, SqlDbType.TinyInt, row.IsDeviceNotification);
                SqlServerParameterAdd(adSQLSERVER, Literal.NotificationTypeCodeFormatted, SqlDbType.VarChar, row.NotificationTypeCode);
                SqlServerParameterAdd(adSQLSERVER, Literal.StartDateTimeFormatted, SqlDbType.DateTime, row.StartDateTime);
                SqlServerParameterAdd(adSQLSERVER, Literal.IsAcknowledgedFormatted, SqlDbType.TinyInt, row.IsAcknowledged);
                SqlServerParameterAdd(adSQLSERVER, Literal.AcknowledgedByFormatted, SqlDbType.VarChar, row.IsAcknowledgedByNull() ? DBNull.Value : (object)row.AcknowledgedBy);
                SqlServerParameterAdd(adSQLSERVER, Literal.PortInputsFormatted, SqlDbType.VarChar, row.IsPortInputsNull() ? DBNull.Value : (object)row.PortInputs);
                SqlServerParameterAdd(adSQLSERVER, Literal.PortOutputsFormatted, SqlDbType.VarChar, row.IsPortOutputsNull() ? DBNull.Value : (object)row.PortOutputs);
                SqlServerParameterAdd(adSQLSERVER, Literal.MessageFormatted, SqlDbType.VarChar, row.IsMessageNull() ? DBNull.Value : (object)row.Message);
                SqlServerParameterAdd(adSQLSERVER, Literal.MetaDataFormatted, SqlDbType.VarChar, row.IsMetaDataNull() ? DBNull.Value : (object)row.MetaData);
                // The id is an InputOutput parameter seeded with -1. After ExecuteNonQuery it
                // holds the value the procedure wrote, which is cast to int and stored in the row.
                SqlServerParameterAdd(adSQLSERVER, Literal.NotificationHistoryIdFormatted, SqlDbType.Int, Literal.FourBytes, ParameterDirection.InputOutput, -1);

                adSQLSERVER.ExecuteNonQuery();
                row.NotificationHistoryId = (int)adSQLSERVER.Parameters[Literal.NotificationHistoryIdFormatted].Value;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(cnSQLSERVER);
            }
        }

        private void NotificationkAddRemote(DataStore.NotificationHistoryRow row)
        {
            try
            {
                DataStore.NotificationHistoryDataTable dt = _dataStore.NotificationHistory.Clone() as DataStore.NotificationHistoryDataTable;
                // The caller's row is set to id 0 before its values are copied, so the service
                // receives a zero id. The row keeps 0 afterwards because nothing is read back.
                row.NotificationHistoryId = 0;
                DataStore.NotificationHistoryRow r = dt.NewNotificationHistoryRow();
                r.ItemArray = row.ItemArray;
                dt.Rows.Add(r);
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dt);

                // The service call returns nothing here; only failures are observable.
                _clientWebService.NotificationAdd(dataSet);
            }
            catch (Exception)
            {
                throw new DuplicateTitleException();
            }
        }

        public void NotificationsPurge(int daysToRetain)
        {
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    NotificationsPurgeSqlite(daysToRetain);
                    break;

                case DatabaseType.SqlServer:
                    NotificationsPurgeSql(daysToRetain);
                    break;

                case DatabaseType.Remote:
                    // Remote does no purge, yet the activity markers below are still updated.
                    break;
            }
            // The notification marker is updated before the purge marker, on every backend.
            LastActivityUpdateNotification();
            LastActivityUpdateNotificationPurge();
        }
        
        private void NotificationsPurgeSqlite(int daysToRetain)
        {
            SQLiteConnection cnSQLITE = null;
            SQLiteCommand adSQLITE = null;
            try
            {
                cnSQLITE = SqliteConnectionOpen();
                adSQLITE = cnSQLITE.CreateCommand();
                adSQLITE.CommandText = Sql.NotificationHistory.Delete.Where;
                // The cutoff is the current local time minus daysToRetain days. For example, 30
                // gives a cutoff exactly thirty days before now, 0 gives now, and a negative value
                // puts the cutoff in the future.
                DateTime beforeDateTime = DateTime.Now.AddDays(-daysToRetain);
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.BeforeDateTimeFormatted));
                adSQLITE.Parameters[Literal.BeforeDateTimeFormatted].Value = beforeDateTime;
                // Which rows go is decided by the Delete.Where text against this single cutoff
                // parameter.
                adSQLITE.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(adSQLITE);
                SqliteConnectionClose(cnSQLITE);
            }
        }

        private void NotificationsPurgeSql(int daysToRetain)
        {
            SqlConnection cnSQLSERVER = null;
            try
            {
                // Same cutoff rule as the SQLite purge, computed before the connection opens.
                DateTime beforeDateTime = DateTime.Now.AddDays(-daysToRetain);
                cnSQLSERVER = SqlServerConnectionOpen(ConnectionString);
                SqlCommand adSQLSERVER = SqlServerCommandCreate(cnSQLSERVER, Sp.NotificationHistory.Delete.Where);
                // Allows 300 seconds for this delete instead of the default thirty.
                adSQLSERVER.CommandTimeout = 300;
                SqlServerParameterAdd(adSQLSERVER, Literal.BeforeDateTimeFormatted, SqlDbType.DateTime, beforeDateTime);

                adSQLSERVER.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(cnSQLSERVER);
            }
        }

        //Code to remove Parking Notifications from the backend database
        public void NotificationsParkingManagementPurge(int daysToRetain)
        {
            // Same flow as the general purge, including the no-op remote case and both activity
            // updates, but with the WherePMOnly statements.
            switch (this.DatabaseType)
            {
                case DatabaseType.SqLite:
                    NotificationsParkingManagementPurgeSqlite(daysToRetain);
                    break;

                case DatabaseType.SqlServer:
                    NotificationsParkingManagementPurgeSql(daysToRetain);
                    break;

                case DatabaseType.Remote:
                    break;
            }
            LastActivityUpdateNotification();
            LastActivityUpdateNotificationPurge();
        }

        private void NotificationsParkingManagementPurgeSqlite(int daysToRetain)
        {
            SQLiteConnection cnSQLITE = null;
            SQLiteCommand adSQLITE = null;
            try
            {
                cnSQLITE = SqliteConnectionOpen();
                adSQLITE = cnSQLITE.CreateCommand();
                // Same cutoff and parameter as the general purge; only the delete statement
                // differs.
                adSQLITE.CommandText = Sql.NotificationHistory.Delete.WherePMOnly;
                DateTime beforeDateTime = DateTime.Now.AddDays(-daysToRetain);
                adSQLITE.Parameters.Add(new SQLiteParameter(Literal.BeforeDateTimeFormatted));
                adSQLITE.Parameters[Literal.BeforeDateTimeFormatted].Value = beforeDateTime;
                adSQLITE.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(adSQLITE);
                SqliteConnectionClose(cnSQLITE);
            }
        }

        private void NotificationsParkingManagementPurgeSql(int daysToRetain)
        {
            SqlConnection cnSQLSERVER = null;
            try
            {
                // The cutoff is computed from local time before the connection opens, as in the
                // general SQL Server purge.
                DateTime beforeDateTime = DateTime.Now.AddDays(-daysToRetain);
                cnSQLSERVER = SqlServerConnectionOpen(ConnectionString);
                SqlCommand adSQLSERVER = SqlServerCommandCreate(cnSQLSERVER, Sp.NotificationHistory.Delete.WherePMOnly);
                // Same 300-second allowance as the general SQL Server purge.
                adSQLSERVER.CommandTimeout = 300;
                SqlServerParameterAdd(adSQLSERVER, Literal.BeforeDateTimeFormatted, SqlDbType.DateTime, beforeDateTime);

                adSQLSERVER.ExecuteNonQuery();
            }
            finally
            {
                // Closes the connection whether or not the delete succeeded; exceptions from the
                // delete propagate unwrapped.
                SqlServerConnectionClose(cnSQLSERVER);
            }
        }
    }
}
