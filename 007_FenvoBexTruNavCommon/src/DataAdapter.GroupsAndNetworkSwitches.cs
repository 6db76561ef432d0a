/*
 * Adds, updates and deletes user groups, and loads and adds network switch devices. Each public
 * entry point branches on DatabaseType to a SQLite, SQL Server or remote web-service variant. The
 * SQLite variants build one command and keep changing its text and adding parameters, while the
 * SQL Server update creates a fresh command per statement through the shared helpers; every
 * database variant opens a connection per call and closes it in a finally block. Remote variants
 * hand a DataSet to _clientWebService. GroupUpdate, GroupDelete and NetworkSwitchDeviceAdd finish
 * by calling their LastActivityUpdate method, and loaded switch devices are merged into the local
 * store and returned as encrypted XML.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using FenvoBex.TruNav.Common.Properties;
using Resources = FenvoBex.TruNav.Common.Resources;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        /// <summary>
        /// Inserts a group into SQLite after checking that its name is unused, and returns the new
        /// group's id taken from the insert's scalar result, or 0 if the insert yields no value.
        /// The name check and the insert run on the same command, one after the other, before the
        /// finally block releases the command and connection.
        /// </summary>
        private int GroupAddSqlite(DataStore.UserGroupRow groupRow)
        {
            var rsp = 0;
            // Declared outside the try so the finally block can reach both objects on every exit
            // path.
            SQLiteConnection myConnection = null;
            SQLiteCommand myCommand = null;
            
            try
            {
                //-- open connection and verify
                myConnection = SqliteConnectionOpen();

                //-- create the SqlCommand and SqlParameter objects used to add the data
                myCommand = SqliteCommandCreate(myConnection);

                //-- verify group name is not already in use
                myCommand.CommandText = Resources.DataAdapter_GroupAdd_Group_Name_Verify;

                //-- set the parameters
                myCommand.Parameters.Add(new SQLiteParameter("@groupName"));
                myCommand.Parameters["@groupName"].Value = groupRow.Name;
                // ExecuteScalar returns null when the query produces no row, so a non-null result
                // means some row matched the name; a matching row whose first column is NULL comes
                // back as DBNull, which also counts as a match.
                var value = myCommand.ExecuteScalar();

                // A match aborts the add with an exception, so the insert below never runs and
                // nothing is written.
                if (value != null)
                {
                    rsp = -2;
                    throw new Exception(Resources.DataAdapter_GroupAddSqlite_Group_Name_already_exists_);
                }

                //-- create security group query
                myCommand.CommandText = Resources.DataAdapter_GroupAdd;

                myCommand.Parameters.Add(new SQLiteParameter("@groupName"));
                myCommand.Parameters["@groupName"].Value = groupRow.Name;

                myCommand.Parameters.Add(new SQLiteParameter("@sectorId"));
                // New groups are inserted with no sector and status 1; GroupUpdate is the path
                // that writes a sector id taken from the row.
                myCommand.Parameters["@sectorId"].Value = DBNull.Value;

                myCommand.Parameters.Add(new SQLiteParameter("@status"));
                myCommand.Parameters["@status"].Value = 1;

                myCommand.Parameters.Add(new SQLiteParameter("@rlmUserName"));
                myCommand.Parameters["@rlmUserName"].Value = groupRow._RlmUserName;

                myCommand.Parameters.Add(new SQLiteParameter("@autoLogout"));
                myCommand.Parameters["@autoLogout"].Value = groupRow.IsAutoLogout;

                myCommand.Parameters.Add(new SQLiteParameter("@autoLogoutMinutes"));
                myCommand.Parameters["@autoLogoutMinutes"].Value = groupRow.AutoLogoutInterval;

                //-- execute query
                value = myCommand.ExecuteScalar();

                // The insert is expected to return the new id as its scalar; Convert.ToInt32
                // accepts a long as well as an int, so the integer type the provider returns does
                // not matter here.
                if (value != null)
                    rsp = Convert.ToInt32(value);
            }
            finally
            {
                // Runs even when the duplicate check throws, so the command and connection are
                // released before the exception leaves the method.
                SqliteCommandDispose(myCommand);
                SqliteConnectionClose(myConnection);
            }

            return rsp;
        }

        private int GroupAddSqlServer(DataStore.UserGroupRow groupRow)
        {
            SqlConnection myConnection = null;
            
            try
            {
                //-- open connection and verify
                myConnection = SqlServerConnectionOpen(ConnectionString);

                //-- create the SqlCommand and SqlParameter objects used to add the data
                var myCommand = SqlServerCommandCreate(myConnection, Resources.DataAdapter_GroupAddSqlServer);

                // Parameter values mirror the SQLite insert: the row's name, no sector, status 1,
                // and the row's user name and auto-logout settings.
                SqlServerParameterAdd(myCommand, "@groupName", SqlDbType.NVarChar, 50, groupRow.Name);
                SqlServerParameterAdd(myCommand, "@sectorId", SqlDbType.Int, System.DBNull.Value);
                SqlServerParameterAdd(myCommand, "@rlmUserName", SqlDbType.VarChar, groupRow._RlmUserName);
                SqlServerParameterAdd(myCommand, "@status", SqlDbType.TinyInt, 1);
                SqlServerParameterAdd(myCommand, "@autoLogout", SqlDbType.TinyInt, groupRow.IsAutoLogout);
                SqlServerParameterAdd(myCommand, "@autoLogoutMinutes", SqlDbType.Int, groupRow.AutoLogoutInterval);

                // output params
                SqlServerParameterAdd(myCommand, "@ugrid", SqlDbType.Int, 4, ParameterDirection.InputOutput, -1);

                myCommand.ExecuteNonQuery();

                // Only -2 is turned into an exception below; any other value, including the -1
                // seed, is returned to the caller as the group id.
                var rsp = (int) myCommand.Parameters["@ugrid"].Value;

                // check for existing group
                if (rsp == -2)
                    throw new Exception(Resources.DataAdapter_GroupAdd_Group_Name_already_exists_);

                return rsp;
            }
            finally
            {
                SqlServerConnectionClose(myConnection);
            }
        }

        /// <summary>
        /// Sends the group to the web service as a one-row DataSet. A DataTable can belong to only
        /// one DataSet, and _dataStore.UserGroup already belongs to the local store, so its schema
        /// is cloned (Clone copies columns and constraints but no rows) and the row's values are
        /// copied in through ItemArray.
        /// </summary>
        private int GroupAddRemote(DataStore.UserGroupRow groupRow)
        {
            var clone = _dataStore.UserGroup.Clone() as DataStore.UserGroupDataTable;
            var friendlyGroup = clone.NewUserGroupRow();
            friendlyGroup.ItemArray = groupRow.ItemArray;

            clone.Rows.Add(friendlyGroup);

            // The clone is not yet part of any DataSet, so it can be added to this new one that
            // the service call takes.
            var dataSet = new DataSet();
            dataSet.Tables.Add(clone);

            // The service's return value is passed through as the group id, with -2 treated as a
            // name already in use, matching the SQL Server path.
            var rsp = _clientWebService.GroupAdd(dataSet);
            if (rsp == -2)
                throw new Exception(Resources.DataAdapter_GroupAdd_Group_Name_already_exists_);

           
            return rsp;
        }

        /// <summary>
        /// Writes a group and its permission, form and form-location rows held in dataSet to the
        /// configured backend, then records group activity. A DatabaseType matching none of the
        /// cases writes nothing but still reaches LastActivityUpdateGroup.
        /// </summary>
        public void GroupUpdate(DataSet dataSet)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    GroupUpdateSqlite(dataSet);
                    break;
                case DatabaseType.SqlServer:
                    GroupUpdateSqlServer(dataSet);
                    break;
                case DatabaseType.Remote:
                    GroupUpdateRemote(dataSet);
                    break;
            }
            LastActivityUpdateGroup();
        }

        /// <summary>
        /// Rewrites a group's stored details in SQLite from the first row of the user-group table;
        /// an empty table returns before any connection is opened. The steps run in a fixed order:
        /// update the group row, delete the group's existing permissions and forms, insert each
        /// permission row, then insert each form row followed by that form's location rows.
        /// Permissions and forms are rebuilt rather than edited, so the delete has to come before
        /// the insert loops.
        /// </summary>
        private void GroupUpdateSqlite(DataSet dataSet)
        {
            if (dataSet.Tables[DataStoreStrings.UserGroupTableName].Rows.Count == 0) return;
            var groupRow  = dataSet.Tables[DataStoreStrings.UserGroupTableName].Rows[0];

            if (groupRow == null) return;

            SQLiteConnection myConnection = null;
            SQLiteCommand myCommand = null;
            try
            {
                //-- open connection and verify
                myConnection = SqliteConnectionOpen();

                //-- create the DbCommand and IDataParameter objects used to add the data
                myCommand = SqliteCommandCreate(myConnection);

                //-- update group info
                myCommand.CommandText = Resources.DataAdapter_GroupUpdateSqlite_Update_Group_;

                myCommand.Parameters.Add(new SQLiteParameter("@groupName"));
                myCommand.Parameters["@groupName"].Value = groupRow[DataStoreStrings.UserGroupColumnName];
                myCommand.Parameters.Add(new SQLiteParameter("@sectorId"));
                // A null sector column is sent as DBNull, so the group can be stored without a
                // sector.
                myCommand.Parameters["@sectorId"].Value = groupRow.IsNull(DataStoreStrings.UserGroupSectorIdColumnName) ? DBNull.Value : groupRow[DataStoreStrings.UserGroupSectorIdColumnName];
                myCommand.Parameters.Add(new SQLiteParameter("@status"));
                myCommand.Parameters["@status"].Value = groupRow[DataStoreStrings.UserGroupStatusColumnName];
                myCommand.Parameters.Add(new SQLiteParameter("@rlmUserName"));
                myCommand.Parameters["@rlmUserName"].Value = groupRow[DataStoreStrings.RlmUserNameColumnName];
                myCommand.Parameters.Add(new SQLiteParameter("@ugrid"));
                // @ugrid picks the group row that the update touches; the same key column feeds
                // @userGroupId in the delete and in every insert below.
                myCommand.Parameters["@ugrid"].Value = groupRow[DataStoreStrings.UserGroupPkIdColumnName];
                myCommand.Parameters.Add(new SQLiteParameter("@autoLogout"));
                myCommand.Parameters["@autoLogout"].Value = groupRow[DataStoreStrings.UserGroupAutoLogoutEnabledColumnName];
                myCommand.Parameters.Add(new SQLiteParameter("@autoLogoutMinutes"));
                myCommand.Parameters["@autoLogoutMinutes"].Value = groupRow[DataStoreStrings.UserGroupAutoLogoutIntervalColumnName];
                myCommand.ExecuteNonQuery();

                //-- delete existing group permission and form
                myCommand.CommandText = Resources.DataAdapter_GroupUpdate_Delete_Group_And_Form;
                myCommand.Parameters.Add(new SQLiteParameter("@userGroupId"));
                myCommand.Parameters["@userGroupId"].Value = groupRow[DataStoreStrings.UserGroupPkIdColumnName];
                myCommand.Parameters.Add(new SQLiteParameter("@rlmUserName"));
                myCommand.Parameters["@rlmUserName"].Value = groupRow[DataStoreStrings.RlmUserNameColumnName];
                myCommand.ExecuteNonQuery();

                //-- add permissions back to this security group
                foreach (DataRow securityGroupFormAccessRow in dataSet.Tables[DataStoreStrings.UserGroupPermissionTableName].Rows)
                {
                    // One insert per permission row: the group id comes from groupRow, while the
                    // user name, status and reason come from the permission row itself.
                    myCommand.CommandText = Resources.DataAdapter_GroupUpdate_Update_Group_Permission;

                    myCommand.Parameters.Add(new SQLiteParameter("@userGroupId"));
                    myCommand.Parameters["@userGroupId"].Value = groupRow[DataStoreStrings.UserGroupPkIdColumnName];
                    myCommand.Parameters.Add(new SQLiteParameter("@permissionId"));
                    myCommand.Parameters["@permissionId"].Value = securityGroupFormAccessRow[DataStoreStrings.UserPermissionIdColumnName];
                    myCommand.Parameters.Add(new SQLiteParameter("@rlmUserName"));
                    myCommand.Parameters["@rlmUserName"].Value = securityGroupFormAccessRow[DataStoreStrings.RlmUserNameColumnName];
                    myCommand.Parameters.Add(new SQLiteParameter("@status"));
                    myCommand.Parameters["@status"].Value = securityGroupFormAccessRow[DataStoreStrings.UserGroupStatusColumnName];
                    myCommand.Parameters.Add(new SQLiteParameter("@reasonId"));
                    myCommand.Parameters["@reasonId"].Value = securityGroupFormAccessRow[DataStoreStrings.UserGroupPermissionReasonColumnName];

                    myCommand.ExecuteNonQuery();
                }

                // formId holds the database id of the form most recently inserted, which the inner
                // loop uses to link each location row to its form; it starts at -1 before any form
                // has been inserted.
                var formId = -1;
                //-- add forms back added to this security group
                foreach (DataRow securityGroupFormAccessRow in dataSet.Tables[DataStoreStrings.UserGroupFormsTableName].Rows)
                {
                    myCommand.CommandText = Resources.DataAdapter_GroupUpdate_Update_Group_Form;

                    myCommand.Parameters.Add(new SQLiteParameter("@userGroupId"));
                    myCommand.Parameters["@userGroupId"].Value = groupRow[DataStoreStrings.UserGroupPkIdColumnName];
                    myCommand.Parameters.Add(new SQLiteParameter("@formName"));
                    myCommand.Parameters["@formName"].Value = securityGroupFormAccessRow[DataStoreStrings.UserGroupFormColumnName];
                    myCommand.Parameters.Add(new SQLiteParameter("@isActive"));
                    myCommand.Parameters["@isActive"].Value = securityGroupFormAccessRow[DataStoreStrings.UserGroupFormIsActiveColumnName];
                    myCommand.Parameters.Add(new SQLiteParameter("@rlmUserName"));
                    myCommand.Parameters["@rlmUserName"].Value = securityGroupFormAccessRow[DataStoreStrings.RlmUserNameColumnName];
                    myCommand.Parameters.Add(new SQLiteParameter("@status"));
                    myCommand.Parameters["@status"].Value = securityGroupFormAccessRow[DataStoreStrings.UserGroupStatusColumnName];

                    // The form insert returns the new form's id as its scalar; that id, not the
                    // owner id held in the DataSet, is what the location inserts store.
                    var value = myCommand.ExecuteScalar();
                    if (value != null)
                        formId = Convert.ToInt32(value);

                    // add any location permission for this form
                    foreach (var securityGroupFormLocationAccessRow in 
                        dataSet.Tables[DataStoreStrings.UserGroupFormLocationTableName].Select(DataStoreStrings.UserGroupFormLocationOwnerUserGroupFormIdColumnName + @" = " + securityGroupFormAccessRow[DataStoreStrings.UserGroupFormOwnerIdColumnName].ToString()))
                    {
                        // The enclosing loop picks location rows with DataTable.Select, using a
                        // filter built from the owner column name, " = " and the form row's owner
                        // id; for a form row whose owner id is 12, only location rows whose owner
                        // column equals 12 are visited. The owner id links rows inside the
                        // DataSet, while @formId carries the id the database assigned.
                        myCommand.CommandText = Resources.DataAdapter_GroupUpdate_Update_Group_Form_Location;

                        myCommand.Parameters.Add(new SQLiteParameter("@formId"));
                        myCommand.Parameters["@formId"].Value = formId;
                        myCommand.Parameters.Add(new SQLiteParameter("@formLocationId"));
                        myCommand.Parameters["@formLocationId"].Value = securityGroupFormLocationAccessRow[DataStoreStrings.UserGroupFormLocationIdColumnName];
                        myCommand.Parameters.Add(new SQLiteParameter("@isActive"));
                        myCommand.Parameters["@isActive"].Value = securityGroupFormLocationAccessRow[DataStoreStrings.UserGroupFormLocationIsActiveColumnName];
                        myCommand.Parameters.Add(new SQLiteParameter("@rlmUserName"));
                        myCommand.Parameters["@rlmUserName"].Value = securityGroupFormLocationAccessRow[DataStoreStrings.RlmUserNameColumnName];
                        myCommand.Parameters.Add(new SQLiteParameter("@status"));
                        myCommand.Parameters["@status"].Value = securityGroupFormLocationAccessRow[DataStoreStrings.UserGroupStatusColumnName];

                        myCommand.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                // Runs after a failure in any step as well, but the statements before the failing
                // one have already been executed.
                SqliteCommandDispose(myCommand);
                SqliteConnectionClose(myConnection);
            }
        }

        /// <summary>
        /// SQL Server variant of the group update. It follows the same order as the SQLite version:
        /// update the group, delete its permissions and forms, then insert permissions, then forms
        /// with their locations. A new command is created for each statement, so no parameters
        /// carry over between statements.
        /// </summary>
        private void GroupUpdateSqlServer(DataSet dataSet)
        {
            SqlConnection myConnection = null;

            try
            {
                if (dataSet.Tables[DataStoreStrings.UserGroupTableName].Rows.Count == 0) return;
                var groupRow = dataSet.Tables[DataStoreStrings.UserGroupTableName].Rows[0];
                if (groupRow == null) return;

                //-- open connection and verify
                myConnection = SqlServerConnectionOpen(ConnectionString);

                var myCommand = SqlServerCommandCreate(myConnection, Resources.DataAdapter_GroupUpdateSqlServer_Update_group);

                SqlServerParameterAdd(myCommand, "@groupName", SqlDbType.VarChar, 50, groupRow[DataStoreStrings.UserGroupColumnName]);
                SqlServerParameterAdd(myCommand, "@sectorId", SqlDbType.Int, groupRow.IsNull(DataStoreStrings.UserGroupSectorIdColumnName) ? DBNull.Value : groupRow[DataStoreStrings.UserGroupSectorIdColumnName]);
                SqlServerParameterAdd(myCommand, "@rlmUserName", SqlDbType.VarChar, groupRow[DataStoreStrings.RlmUserNameColumnName]);
                SqlServerParameterAdd(myCommand, "@status", SqlDbType.TinyInt, groupRow[DataStoreStrings.UserGroupStatusColumnName]);
                SqlServerParameterAdd(myCommand, "@autoLogout", SqlDbType.TinyInt, groupRow[DataStoreStrings.UserGroupAutoLogoutEnabledColumnName]);
                SqlServerParameterAdd(myCommand, "@autoLogoutMinutes", SqlDbType.Int, groupRow[DataStoreStrings.UserGroupAutoLogoutIntervalColumnName]);
                // @ugrid is a plain input here, unlike in the add, because the group key is
                // already known from the row.
                SqlServerParameterAdd(myCommand, "@ugrid", SqlDbType.Int, ParameterDirection.Input, groupRow[DataStoreStrings.UserGroupPkIdColumnName]);
                myCommand.ExecuteNonQuery();

                //-- delete existing group permission and form
                myCommand = SqlServerCommandCreate(myConnection, Resources.DataAdapter_GroupUpdateSqlServer_Delete_Group_And_Form);
                // Clears the group's existing permissions and forms so that the loops below can
                // add back the rows present in dataSet.
                SqlServerParameterAdd(myCommand, "@userGroupId", SqlDbType.Int, ParameterDirection.Input, groupRow[DataStoreStrings.UserGroupPkIdColumnName]);
                SqlServerParameterAdd(myCommand, "@rlmUserName", SqlDbType.VarChar, ParameterDirection.Input, groupRow[DataStoreStrings.RlmUserNameColumnName]);
                myCommand.ExecuteNonQuery();

                //-- permissions
                foreach (DataRow securityGroupFormAccessRow in dataSet.Tables[DataStoreStrings.UserGroupPermissionTableName].Rows)
                {
                    myCommand = SqlServerCommandCreate(myConnection, Resources.DataAdapter_GroupUpdateSqlServer_Update_Group_Permission);

                    SqlServerParameterAdd(myCommand, "@permissionId", SqlDbType.Int, 50, securityGroupFormAccessRow[DataStoreStrings.UserPermissionIdColumnName]);
                    SqlServerParameterAdd(myCommand, "@ugrid", SqlDbType.Int, groupRow[DataStoreStrings.UserGroupPkIdColumnName]);
                    SqlServerParameterAdd(myCommand, "@rlmUserName", SqlDbType.VarChar, securityGroupFormAccessRow[DataStoreStrings.RlmUserNameColumnName]);
                    SqlServerParameterAdd(myCommand, "@status", SqlDbType.TinyInt, securityGroupFormAccessRow[DataStoreStrings.UserGroupStatusColumnName]);
                    SqlServerParameterAdd(myCommand, "@reasonId", SqlDbType.TinyInt, securityGroupFormAccessRow[DataStoreStrings.UserGroupPermissionReasonColumnName]); 
                    // An InputOutput slot seeded with -1; its value after execution is not read in
                    // this loop.
                    SqlServerParameterAdd(myCommand, "@groupPermissionId", SqlDbType.Int, ParameterDirection.InputOutput, -1);

                    myCommand.ExecuteNonQuery();
                }

                //-- forms
                foreach (DataRow securityGroupFormAccessRow in dataSet.Tables[DataStoreStrings.UserGroupFormsTableName].Rows)
                {
                    myCommand = SqlServerCommandCreate(myConnection, Resources.DataAdapter_GroupUpdateSqlServer_Update_Group_Form);

                    SqlServerParameterAdd(myCommand, "@userGroupId", SqlDbType.Int, 50, groupRow[DataStoreStrings.UserGroupPkIdColumnName]);
                    SqlServerParameterAdd(myCommand, "@formName", SqlDbType.VarChar, securityGroupFormAccessRow[DataStoreStrings.UserGroupFormColumnName]);
                    SqlServerParameterAdd(myCommand, "@isActive", SqlDbType.Int, securityGroupFormAccessRow[DataStoreStrings.UserGroupFormIsActiveColumnName]);
                    SqlServerParameterAdd(myCommand, "@rlmUserName", SqlDbType.VarChar, securityGroupFormAccessRow[DataStoreStrings.RlmUserNameColumnName]);
                    SqlServerParameterAdd(myCommand, "@status", SqlDbType.TinyInt, securityGroupFormAccessRow[DataStoreStrings.UserGroupStatusColumnName]);
                    // Seeded with -1 and read back after execution as the id used for this form's
                    // location rows.
                    SqlServerParameterAdd(myCommand, "@formId", SqlDbType.Int, ParameterDirection.InputOutput, -1);

                    myCommand.ExecuteNonQuery();

                    // The cast expects an int; the value is whatever the statement left in
                    // @formId, or the -1 seed.
                    var formId = (int)myCommand.Parameters["@formId"].Value;

                    // form locations
                    if (formId < 0) continue;

                    // A negative formId, such as the untouched -1 seed, skips this form's
                    // locations. Otherwise the location rows are selected by the form row's owner
                    // id, as in the SQLite path, and inserted against the database formId.
                    foreach (DataRow securityGroupFormLocationAccessRow in 
                        dataSet.Tables[DataStoreStrings.UserGroupFormLocationTableName].Select(DataStoreStrings.UserGroupFormLocationOwnerUserGroupFormIdColumnName + @" = " + securityGroupFormAccessRow[DataStoreStrings.UserGroupFormOwnerIdColumnName].ToString()))
                    {
                        myCommand = SqlServerCommandCreate(myConnection, Resources.DataAdapter_GroupUpdateSqlServer_Update_Group_Form_Location);

                        SqlServerParameterAdd(myCommand, "@formId", SqlDbType.Int, 50, formId);
                        SqlServerParameterAdd(myCommand, "@formLocationId", SqlDbType.VarChar, securityGroupFormLocationAccessRow[DataStoreStrings.UserGroupFormLocationIdColumnName]);
                        SqlServerParameterAdd(myCommand, "@isActive", SqlDbType.Int, securityGroupFormLocationAccessRow[DataStoreStrings.UserGroupFormLocationIsActiveColumnName]);
                        SqlServerParameterAdd(myCommand, "@rlmUserName", SqlDbType.VarChar, securityGroupFormLocationAccessRow[DataStoreStrings.RlmUserNameColumnName]);
                        SqlServerParameterAdd(myCommand, "@status", SqlDbType.TinyInt, securityGroupFormLocationAccessRow[DataStoreStrings.UserGroupStatusColumnName]);
                        // @ownerFormId repeats formId as a second input, so the statement receives
                        // the same id under both names.
                        SqlServerParameterAdd(myCommand, "@ownerFormId", SqlDbType.Int, ParameterDirection.Input, formId);
                        myCommand.ExecuteNonQuery();
                    }
                }   
            }
            finally
            {
                SqlServerConnectionClose(myConnection);
            }
        }

        /// <summary>
        /// Passes the caller's DataSet straight to the service, with none of the row extraction or
        /// empty-table check done by the database variants.
        /// </summary>
        private void GroupUpdateRemote(DataSet dataSet)
        {
            _clientWebService.GroupUpdate(dataSet);
        }

        /// <summary>
        /// Removes a group through the configured backend, then records group activity; only the
        /// group key and user name are read from the row.
        /// </summary>
        public void GroupDelete(DataStore.UserGroupRow groupRow)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    GroupDeleteSqlite(groupRow);
                    break;
                case DatabaseType.SqlServer:
                    GroupDeleteSqlServer(groupRow);
                    break;
                case DatabaseType.Remote:
                    GroupDeleteRemote(groupRow);
                    break;
            }
            LastActivityUpdateGroup();
        }

        /// <summary>
        /// Deletes by group key and passes the row's user name alongside it. The SQL Server path
        /// sends the same two values, read there through the typed properties instead of the column
        /// names.
        /// </summary>
        private void GroupDeleteSqlite(DataStore.UserGroupRow groupRow)
        {
            SQLiteConnection myConnection = null;
            SQLiteCommand myCommand = null;

            try
            {
                //-- open connection and verify
                myConnection = SqliteConnectionOpen();

                //-- create the DbCommand and DbParameter objects used to add the data
                myCommand = SqliteCommandCreate(myConnection);

                myCommand.CommandText = Resources.DataAdapter_GroupDelete_Delete_Group;

                myCommand.Parameters.Add(new SQLiteParameter("@userGroupId"));
                myCommand.Parameters["@userGroupId"].Value = groupRow[DataStoreStrings.UserGroupPkIdColumnName];
                myCommand.Parameters.Add(new SQLiteParameter("@rlmUserName"));
                myCommand.Parameters["@rlmUserName"].Value = groupRow[DataStoreStrings.RlmUserNameColumnName];
                myCommand.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(myCommand);
                SqliteConnectionClose(myConnection);
            }
        }

        private void GroupDeleteSqlServer(DataStore.UserGroupRow groupRow)
        {
            SqlConnection myConnection = null;

            try
            {
                //-- open connection and verify
                myConnection = SqlServerConnectionOpen(ConnectionString);

                var myCommand = SqlServerCommandCreate(myConnection, Resources.DataAdapter_GroupDeleteSqlServer_Delete_Group);

                SqlServerParameterAdd(myCommand, "@userGroupId", SqlDbType.Int, groupRow.UserGroupId);
                SqlServerParameterAdd(myCommand, "@rlmUserName", SqlDbType.VarChar, groupRow._RlmUserName);

                myCommand.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(myConnection);
            }
        }

        /// <summary>
        /// Uses the same clone-and-copy step as GroupAddRemote to send a one-row DataSet, because
        /// the row's own table is already owned by _dataStore.
        /// </summary>
        private void GroupDeleteRemote(DataStore.UserGroupRow groupRow)
        {
            var clone = _dataStore.UserGroup.Clone() as DataStore.UserGroupDataTable;
            var friendlyGroup = clone.NewUserGroupRow();
            friendlyGroup.ItemArray = groupRow.ItemArray;

            clone.Rows.Add(friendlyGroup);

            var dataSet = new DataSet();
            dataSet.Tables.Add(clone);

            _clientWebService.GroupDelete(dataSet);
        }

        /// <summary>
        /// Loads network switch devices from the configured backend, merges any returned DataSet
        /// into the local store, and returns that DataSet as data-contract XML passed through
        /// Encrypter.Encrypt. The merge happens before serialising, so the local store is updated
        /// even though the caller receives only the encrypted bytes.
        /// </summary>
        public byte[] NetworkSwitchDevicesPopulate()
        {
            DataSet dataSet = null;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    dataSet = NetworkSwitchDevicesPopulateSqlite();
                    // A null result skips the merge but still goes on to the serialisation step.
                    if (dataSet != null)
                        MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.SqlServer:
                    dataSet = NetworkSwitchDevicesPopulateSqlServer();
                    if (dataSet != null)
                        MergeUsingIgnoreSchema(dataSet);
                    break;
                case DatabaseType.Remote:
                    dataSet = NetworkSwitchDevicesPopulateRemote();
                    if (dataSet != null)
                        MergeUsingIgnoreSchema(dataSet);
                    break;
            }
            //-- create encrypted xml of the data set
            return Encrypter.Encrypt(GetDataContractXml(dataSet));
        }

        /// <summary>
        /// Fills a DataSet from the SQLite device query. The table-name array passes both the
        /// constant device table name and the name of the store's NetworkSwitchDevice table to the
        /// fill helper.
        /// </summary>
        private DataSet NetworkSwitchDevicesPopulateSqlite()
        {
            DataSet dataSet = null;

            SQLiteConnection myConnection = null;
            SQLiteCommand myCommand = null;

            try
            {
                //-- open connection and verify
                myConnection = SqliteConnectionOpen();

                //-- create the DbCommand and IDataParameter objects used to fill the data
                myCommand = SqliteCommandCreate(myConnection);
                myCommand.CommandText = Resources.DataAdapter_NetworkSwitchDevicesPopulateSqlite;
                var tableNames = new[] { DataStoreStrings.NetworkSwitchDeviceTableName, _dataStore.NetworkSwitchDevice.TableName };
                dataSet = SqliteDataSetGet(myCommand, tableNames);
            }
            finally
            {
                SqliteCommandDispose(myCommand);
                SqliteConnectionClose(myConnection);
            }

            return dataSet;
        }

        /// <summary>
        /// Same fill against SQL Server; here the command is built inline from the connection and
        /// the query text rather than through SqlServerCommandCreate.
        /// </summary>
        private DataSet NetworkSwitchDevicesPopulateSqlServer()
        {
            DataSet dataSet = null;

            SqlConnection myConnection = null;

            try
            {
                //-- open connection and verify
                myConnection = SqlServerConnectionOpen(ConnectionString);

                //-- create the DbCommand and IDataParameter objects used to fill the data
                var myCommand = new SqlCommand { Connection = myConnection, CommandText = Resources.DataAdapter_NetworkSwitchDevicesPopulateSqlServer };
                var tableNames = new[] { DataStoreStrings.NetworkSwitchDeviceTableName, _dataStore.NetworkSwitchDevice.TableName };
                dataSet = SqlServerDataSetGet(myCommand, tableNames);
            }
            finally
            {
                SqlServerConnectionClose(myConnection);
            }

            return dataSet;
        }

        /// <summary>
        /// Returns the service's DataSet as is; the caller checks it for null before merging.
        /// </summary>
        private DataSet NetworkSwitchDevicesPopulateRemote()
        {
            return _clientWebService.NetworkSwitchDevicesPopulate();
        }

        /// <summary>
        /// Adds a switch device and returns its new id or a code. On the SQLite path, -1 means the
        /// address check (address, port and MAC) found a row, -2 means the title check (title and
        /// MAC) found one, and 0 means the insert returned nothing.
        /// LastActivityUpdateNetworkSwitchDevice runs whenever the backend call returns, including
        /// for rejected duplicates.
        /// </summary>
        public int NetworkSwitchDeviceAdd(DataStore.NetworkSwitchDeviceRow row)
        {
            var rsp = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    rsp = NetworkSwitchDeviceAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    rsp = NetworkSwitchDeviceAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    rsp = NetworkSwitchDeviceAddRemote(row);
                    break;
            }
            LastActivityUpdateNetworkSwitchDevice();
            return rsp;
        }

        /// <summary>
        /// Runs two duplicate checks and then the insert, all on one command. The address check
        /// comes first, so a device that clashes on both checks gets -1. Returning from inside the
        /// try still runs the finally block.
        /// </summary>
        private int NetworkSwitchDeviceAddSqlite(DataStore.NetworkSwitchDeviceRow row)
        {
            var rsp = 0;
            SQLiteConnection myConnection = null;
            SQLiteCommand myCommand = null;

            try
            {
                //-- open connection and verify
                myConnection = SqliteConnectionOpen();
                myCommand = SqliteCommandCreate(myConnection);


                // verify address
                myCommand.CommandText = Resources.DataAdapter_NetworkSwitchDeviceAddSqlite_Verify_address;
                myCommand.Parameters.Add(new SQLiteParameter("@address"));
                myCommand.Parameters["@address"].Value = row.Address;
                myCommand.Parameters.Add(new SQLiteParameter("@port"));
                myCommand.Parameters["@port"].Value = row.Port;
                myCommand.Parameters.Add(new SQLiteParameter("@macAddress"));
                myCommand.Parameters["@macAddress"].Value = row.MacAddress;
                var value = myCommand.ExecuteScalar();

                // Any row from the address check rejects the device without inserting it; no
                // exception is thrown, and the caller sees -1.
                if (value != null)
                {
                    rsp = -1;
                    return rsp;
                }

                // verify title
                myCommand.CommandText = Resources.DataAdapter_NetworkSwitchDeviceAddSqlite_Verify_title;
                myCommand.Parameters.Add(new SQLiteParameter("@title"));
                myCommand.Parameters["@title"].Value = row.Title;
                myCommand.Parameters.Add(new SQLiteParameter("@macAddress"));
                myCommand.Parameters["@macAddress"].Value = row.MacAddress;
                value = myCommand.ExecuteScalar();

                // A title clash gives -2; the insert below runs only when both checks return no
                // row.
                if (value != null)
                {
                    rsp = -2;
                    return rsp;
                }

                //-- create switch query
                myCommand.CommandText = Resources.DataAdapter_NetworkSwitchDeviceAddSqlite_Insert_device;

                myCommand.Parameters.Add(new SQLiteParameter("@switchFolderId"));
                myCommand.Parameters["@switchFolderId"].Value = row.SwitchFolderId;
                myCommand.Parameters.Add(new SQLiteParameter("@title"));
                myCommand.Parameters["@title"].Value = row.Title;
                myCommand.Parameters.Add(new SQLiteParameter("@address"));
                myCommand.Parameters["@address"].Value = row.Address;
                myCommand.Parameters.Add(new SQLiteParameter("@maxPorts"));
                myCommand.Parameters["@maxPorts"].Value = row.MaxPorts;
                myCommand.Parameters.Add(new SQLiteParameter("@port"));
                myCommand.Parameters["@port"].Value = row.Port;
                myCommand.Parameters.Add(new SQLiteParameter("@macAddress"));
                myCommand.Parameters["@macAddress"].Value = row.MacAddress;
                myCommand.Parameters.Add(new SQLiteParameter("@model"));
                myCommand.Parameters["@model"].Value = row.Model;
                myCommand.Parameters.Add(new SQLiteParameter("@username"));
                // Typed row properties throw when the column is null, so Username, Password and
                // Settings are read only after their Is...Null checks, with DBNull sent in their
                // place otherwise.
                if (row.IsUsernameNull()) { myCommand.Parameters["@username"].Value = DBNull.Value; }
                else { myCommand.Parameters["@username"].Value = row.Username; }
                myCommand.Parameters.Add(new SQLiteParameter("@password"));
                if (row.IsPasswordNull()) { myCommand.Parameters["@password"].Value = DBNull.Value; }
                else { myCommand.Parameters["@password"].Value = row.Password; }
                myCommand.Parameters.Add(new SQLiteParameter("@isSsl"));
                myCommand.Parameters["@isSsl"].Value = row.IsSslEnable;
                myCommand.Parameters.Add(new SQLiteParameter("@settings"));
                if (row.IsSettingsNull()) { myCommand.Parameters["@settings"].Value = DBNull.Value; }
                else { myCommand.Parameters["@settings"].Value = row.Settings; }
                myCommand.Parameters.Add(new SQLiteParameter("@rlmUserName"));
                myCommand.Parameters["@rlmUserName"].Value = row._RlmUserName;
                myCommand.Parameters.Add(new SQLiteParameter("@isActive"));
                myCommand.Parameters["@isActive"].Value = row.IsActive;

                value = myCommand.ExecuteScalar();

                // On success the new id is written back into row.Id, so the caller's row carries
                // the database key; a null scalar leaves row.Id unchanged and the method returns
                // 0.
                if (value != null)
                {
                    rsp = Convert.ToInt32(value);
                    row.Id = rsp;

                    return rsp;
                }
            }
            finally
            {
                SqliteCommandDispose(myCommand);
                SqliteConnectionClose(myConnection);
            }
            return rsp;
        }

        /// <summary>
        /// SQL Server insert with no separate duplicate checks in this method. The statement's
        /// scalar result is cast straight to int and stored in row.Id. Unlike the SQLite path, it
        /// also sends the row's _RlmDateTime.
        /// </summary>
        private int NetworkSwitchDeviceAddSqlServer(DataStore.NetworkSwitchDeviceRow row)
        {
            SqlConnection myConnection = null;
            try
            {
                var rsp = 0;
                //-- open connection and verify
                myConnection = SqlServerConnectionOpen(ConnectionString);

                //-- create insert query
                var myCommand = new SqlCommand(Resources.DataAdapter_NetworkSwitchDeviceAddSqlServer_Insert_device, myConnection);
                SqlServerParameterAdd(myCommand, "@switchFolderId", SqlDbType.Int, row.SwitchFolderId);
                SqlServerParameterAdd(myCommand, "@title", SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(myCommand, "@address", SqlDbType.NVarChar, row.Address);
                SqlServerParameterAdd(myCommand, "@maxPorts", SqlDbType.Int, row.MaxPorts);
                SqlServerParameterAdd(myCommand, "@port", SqlDbType.Int, row.Port);
                SqlServerParameterAdd(myCommand, "@macAddress", SqlDbType.NVarChar, row.MacAddress);
                SqlServerParameterAdd(myCommand, "@model", SqlDbType.NVarChar, row.Model);
                // Convert.DBNull is the same value as DBNull.Value. The nullable columns are
                // checked first for the same typed-row reason as in the SQLite insert.
                SqlServerParameterAdd(myCommand, "@username", SqlDbType.NVarChar, row.IsUsernameNull() ? Convert.DBNull : row.Username);
                SqlServerParameterAdd(myCommand, "@password", SqlDbType.NVarChar, row.IsPasswordNull() ? Convert.DBNull : row.Password);
                SqlServerParameterAdd(myCommand, "@isSsl", SqlDbType.Bit, row.IsSslEnable);
                SqlServerParameterAdd(myCommand, "@settings", SqlDbType.NVarChar, row.IsSettingsNull() ? Convert.DBNull : row.Settings);
                SqlServerParameterAdd(myCommand, "@rlmUserName", SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(myCommand, "@rlmDateTime", SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(myCommand, "@isActive", SqlDbType.Bit, row.IsActive);

                rsp = (int)myCommand.ExecuteScalar();

                row.Id = rsp;

                return rsp;
            }
            catch (SqlException ex)
            {
                // SQL errors are rethrown as a plain Exception whose message is the whole ToString
                // text of the SqlException, stack trace included. Callers therefore cannot catch
                // SqlException or read its error number from this method.
                throw new Exception(ex.ToString());
            }
            finally
            {
                // Runs after the catch has rethrown, so the connection is closed on both success
                // and failure.
                SqlServerConnectionClose(myConnection);
            }
        }
    }
}
