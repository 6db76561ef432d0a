/*
 * Sends decoder, decoder-folder and logical-event writes to one of three back ends picked by
 * DatabaseType: a local SQLite database, SQL Server, or the remote web-service client. Each public
 * method switches on DatabaseType, calls the matching private method, and then updates the
 * last-activity stamp for the affected entity. Those stamps run only when the back-end call
 * returns without throwing. The SQL paths open a fresh connection per call and close it in
 * finally. The remote paths copy the typed row into a one-row clone of the matching DataStore
 * table and send it inside a new DataSet. Duplicate folder titles surface as
 * DuplicateTitleException, detected differently by each back end.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Text;
using System.Data.SqlClient;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        /// <summary>
        /// Writes every decoder column through SqlQuery.cmdDecoderUpdate. Most optional columns are
        /// tested with the row's IsXxxNull method and passed as DBNull.Value when null, because
        /// reading a null column through a typed DataRow property throws StrongTypingException.
        /// </summary>
        private void DecoderUpdateSqlServer(DataStore.DecoderRow row)
        {
            SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);

                SqlCommand cmd = new SqlCommand(SqlQuery.cmdDecoderUpdate);
                cmd.Connection = conn;

                SqlServerParameterAdd(cmd, SqlQuery.fldDecoderId, System.Data.SqlDbType.Int, row.DecoderId);
                SqlServerParameterAddNullable(cmd, SqlQuery.fldDecoderFolderId, SqlDbType.Int, row.IsDecoderFolderIdNull() ? DBNull.Value : (object)row.DecoderFolderId);
                SqlServerParameterAdd(cmd, SqlQuery.fldTitle, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, SqlQuery.fldDeviceTypeCode, SqlDbType.VarChar, row.DeviceTypeCode);
                SqlServerParameterAdd(cmd, SqlQuery.fldAddress, SqlDbType.VarChar, row.Address);
                SqlServerParameterAdd(cmd, SqlQuery.fldPort, SqlDbType.Int, row.Port);
                SqlServerParameterAdd(cmd, SqlQuery.fldEthernetPassword, SqlDbType.VarChar, row.IsEtherNetPasswordNull() ? DBNull.Value : (object)row.EtherNetPassword);
                SqlServerParameterAdd(cmd, SqlQuery.fldEthernetUsername, SqlDbType.VarChar, row.IsEthernetUsernameNull() ? DBNull.Value : (object)row.EthernetUsername);
                SqlServerParameterAdd(cmd, SqlQuery.fldDeviceFirmwareCode, SqlDbType.VarChar, row.DeviceFirmwareCode);
                SqlServerParameterAdd(cmd, SqlQuery.fldDeviceFirmwareDateTime, SqlDbType.DateTime, row.DeviceFirmwareDateTime);
                SqlServerParameterAdd(cmd, SqlQuery.fldSerialNumber, SqlDbType.VarChar, row.SerialNumber);
                SqlServerParameterAdd(cmd, SqlQuery.flChannelCount, SqlDbType.Int, row.ChannelCount);
                SqlServerParameterAdd(cmd, SqlQuery.fldConnectionStreamingTypeCode, SqlDbType.VarChar, row.ConnectionStreamingTypeCode);
                SqlServerParameterAddNullable(cmd, SqlQuery.fldModelName, SqlDbType.VarChar, row.ModelName);
                SqlServerParameterAddNullable(cmd, SqlQuery.fldContactName, SqlDbType.NVarChar, row.IsContactNameNull() ? DBNull.Value : (object)row.ContactName);
                SqlServerParameterAdd(cmd, SqlQuery.fldContactPhone, SqlDbType.VarChar, row.IsContactPhoneNull() ? DBNull.Value : (object)row.ContactPhone);
                SqlServerParameterAddNullable(cmd, SqlQuery.fldContactStreet, SqlDbType.NVarChar, row.IsContactStreetNull() ? DBNull.Value : (object)row.ContactStreet);
                SqlServerParameterAddNullable(cmd, SqlQuery.fldContactCity, SqlDbType.NVarChar, row.IsContactCityNull() ? DBNull.Value : (object)row.ContactCity);                
                SqlServerParameterAddNullable(cmd, SqlQuery.fldContactState_Province, SqlDbType.NVarChar, row.IsContactState_ProvinceNull() ? DBNull.Value : (object)row.ContactState_Province);
                SqlServerParameterAddNullable(cmd, SqlQuery.fldContactPostalCode, SqlDbType.VarChar, row.IsContactPostalCodeNull() ? DBNull.Value : (object)row.ContactPostalCode);
                SqlServerParameterAddNullable(cmd, SqlQuery.fldContactRegion_Country, SqlDbType.NVarChar, row.IsContactRegion_CountryNull() ? DBNull.Value : (object)row.ContactRegion_Country);
                SqlServerParameterAddNullable(cmd, SqlQuery.fldNotes, SqlDbType.NVarChar, row.IsNotesNull() ? DBNull.Value : (object)row.Notes);
                SqlServerParameterAddNullable(cmd, SqlQuery.fldSettings, SqlDbType.NVarChar, row.IsSettingsNull() ? DBNull.Value : (object)row.Settings);
                SqlServerParameterAdd(cmd, SqlQuery.fldVerified, SqlDbType.Bit, row.IsVerified);
                SqlServerParameterAdd(cmd, SqlQuery.fldActive, SqlDbType.Bit, row._Active);
                SqlServerParameterAdd(cmd, SqlQuery.fldRlmUserName, SqlDbType.VarChar, row._RlmUserName);
                SqlServerParameterAddNullable(cmd, SqlQuery.fldDeviceInfo, SqlDbType.NVarChar, row.IsDeviceInfoNull() ? DBNull.Value : (object)row.DeviceInfo);
                SqlServerParameterAddNullable(cmd, SqlQuery.fldMacAddress, SqlDbType.VarChar, row.IsMacAddressNull() ? DBNull.Value : (object)row.MacAddress);

                // The affected-row count is not checked, so success here only means the command
                // did not raise an error.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // The message must equal the duplicate-title constant exactly before it becomes a
                // DuplicateTitleException. Every other SqlException, including one whose message
                // only contains that text, is rethrown.
                if (ex.Message == SqlQuery.errTruNavDuplicateTitle)
                    throw new DuplicateTitleException();
                else
                    throw ex;
            }
            finally
            {
                // Runs on success and on failure, so the connection opened above is always handed
                // back.
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// DataTable.Clone copies the schema but no rows, so dt starts empty. The decoder's values
        /// are copied by ItemArray into a new row, which leaves the caller's row attached to
        /// _dataStore and unchanged. ItemArray assigns values by column position, which lines up
        /// because both tables share one schema.
        /// </summary>
        private void DecoderUpdateRemote(DataStore.DecoderRow row)
        {
            DataStore.DecoderDataTable dt = _dataStore.Decoder.Clone() as DataStore.DecoderDataTable;
            DataStore.DecoderRow newRow = dt.NewDecoderRow();
            newRow.ItemArray = row.ItemArray;
            dt.Rows.Add(newRow);

            // The web-service call takes a whole DataSet, so the single-row table is wrapped in a
            // fresh one.
            DataSet dsResults = new DataSet();
            dsResults.Tables.Add(dt);

            _clientWebService.DecoderUpdate(dsResults);
        }


        /// <summary>
        /// On the local back ends the decoder is deleted first and then user permissions keyed by
        /// the same id. If the decoder delete throws, the permission delete and both last-activity
        /// stamps are skipped. The remote case calls only DecoderDeleteRemote. Deleting a decoder
        /// updates both the decoder and the notification activity stamps.
        /// </summary>
        public void DecoderDelete(int deviceId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    DecoderDeleteSqlite(deviceId);
                    UserPermisionDeleteSqlite(deviceId);
                    break;
                case DatabaseType.SqlServer:
                    DecoderDeleteSqlServer(deviceId);
                    UserPermisionDeleteSqlServer(deviceId);
                    break;
                case DatabaseType.Remote:
                    DecoderDeleteRemote(deviceId);
                    break;
            }
            LastActivityUpdateDecoder();
            LastActivityUpdateNotification();
        }

        /// <summary>
        /// The delete runs inside an explicit transaction, so whatever cmdDecoderDelete does is
        /// committed or rolled back as one unit.
        /// </summary>
        private void DecoderDeleteSqlite(int deviceId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;
            SQLiteTransaction trans = null;
           
            try
            {
                conn = SqliteConnectionOpen();
                trans = conn.BeginTransaction();
                cmd = conn.CreateCommand();
                cmd.Transaction = trans;

                cmd.CommandText = SqlQuery.cmdDecoderDelete;
                // This parameter is named fldDeviceId, while the SQL Server path uses
                // fldDecoderId. Each name has to match the placeholder in its own command text.
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldDeviceId));
                cmd.Parameters[SqlQuery.fldDeviceId].Value = deviceId;
                cmd.ExecuteNonQuery();

                // The commit has to happen before finally disposes the command and closes the
                // connection. Otherwise the transaction ends uncommitted.
                trans.Commit();
            }
            catch
            {
                // On failure the delete is rolled back and the error is rethrown. The caller
                // therefore does not delete permissions or update last-activity stamps.
                if (trans != null)
                    trans.Rollback();
                throw;
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        private void DecoderDeleteSqlServer(int deviceId)
        {
            SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = SqlServerCommandCreate(conn, SqlQuery.cmdDecoderDeleteSqlServer);
                SqlServerParameterAdd(cmd, SqlQuery.fldDecoderId, System.Data.SqlDbType.Int, deviceId);
                // The result parameter is sent as a 4-byte InputOutput int that starts at -1. Its
                // value is not read after execution, so the outcome the procedure reports is not
                // used by this method.
                SqlServerParameterAdd(cmd, SqlQuery.fldResult, System.Data.SqlDbType.Int, 4, ParameterDirection.InputOutput, -1);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        private void DecoderDeleteRemote(int deviceId)
        {
            _clientWebService.DecoderDelete(deviceId);
        }


        /// <summary>
        /// Only the Active and Verified flags are written, plus a last-update time on SQL Server.
        /// The decoder is chosen by deviceId, not by the row's own DecoderId. The Remote case sends
        /// nothing, but the decoder activity stamp is still updated afterwards.
        /// </summary>
        public void DecoderUpdateConnection(int deviceId, DataStore.DecoderRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    DecoderUpdateConnectionSqlite(deviceId, row);
                    break;
                case DatabaseType.SqlServer:
                    DecoderUpdateConnectionSqlServer(deviceId, row);
                    break;
                case DatabaseType.Remote:
                    break;
            }
            LastActivityUpdateDecoder();
        }

        private void DecoderUpdateConnectionSqlite(int deviceId, DataStore.DecoderRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);

                // No last-update time is bound here, whereas the SQL Server path passes
                // DateTime.Now.
                cmd.CommandText = SqlQuery.cmdDecoderUpdateConnection;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldActive));
                cmd.Parameters[SqlQuery.fldActive].Value = row._Active;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldVerified));
                cmd.Parameters[SqlQuery.fldVerified].Value = row.IsVerified;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldDecoderId));
                cmd.Parameters[SqlQuery.fldDecoderId].Value = deviceId;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        private void DecoderUpdateConnectionSqlServer(int deviceId, DataStore.DecoderRow row)
        {
            SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = new SqlCommand(SqlQuery.cmdDecoderUpdateConnectionSqlServer, conn);
                SqlServerParameterAdd(cmd, SqlQuery.fldDecoderId, System.Data.SqlDbType.Int, deviceId);
                SqlServerParameterAdd(cmd, SqlQuery.fldActive, System.Data.SqlDbType.Bit, row._Active);
                SqlServerParameterAdd(cmd, SqlQuery.fldVerified, System.Data.SqlDbType.Bit, row.IsVerified);
                // DateTime.Now is the client's local time, not UTC and not the server clock.
                SqlServerParameterAdd(cmd, SqlQuery.fldLastUpdateTime, SqlDbType.DateTime, DateTime.Now);
                // ExecuteScalar is used, but its result is discarded.
                cmd.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                // The SqlException is replaced by a plain Exception whose message is the full
                // ex.ToString(). It is not kept as InnerException, so callers catching
                // SqlException will not see it.
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Returns the new folder id. It stays 0 when no case matches, and it can also be 0 when
        /// the SQLite insert returns no scalar.
        /// </summary>
        public int DecoderFolderAdd(DataStore.DecoderFolderRow row)
        {
            int result = 0;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    result = DecoderFolderAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    result = DecoderFolderAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    result = DecoderFolderAddRemote(row);
                    break;
            }
            LastActivityUpdateDecoderFolder();

            return result;
        }

        private bool IsDuplicateFolderTitle(SQLiteConnection conn, DataStore.DecoderFolderRow row)
        {
            int? parentFolderId = null;
            if (!row.IsParentFolderIdNull())
                parentFolderId = row.ParentFolderId;

            //Check if the parent folder is set to lower than -1, return true to throw a DuplicateTitleException
            if (parentFolderId < -1)
            {
                // A lifted comparison with a null parentFolderId is false, so root folders always
                // go on to the query. For example, a parent of -2 returns true here, while -1, 0
                // or null reach the query.
                return true;
            }

            // Only the title and parent id are bound, so adds and updates get the same check. The
            // using block disposes the command, but the caller's connection stays open for the
            // insert or update that follows.
            using (SQLiteCommand cmd = SqliteCommandCreate(conn))
            {
                cmd.CommandText = SqlQuery.cmdCheckDuplicateFolder;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldTitle));
                cmd.Parameters[SqlQuery.fldTitle].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldDecoderFolderParentFolderId));
                cmd.Parameters[SqlQuery.fldDecoderFolderParentFolderId].Value = parentFolderId;

                // ExecuteScalar returns null only when the query yields no rows. A row whose first
                // column is NULL comes back as DBNull.Value and still counts as a duplicate.
                if (cmd.ExecuteScalar() != null)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// The duplicate check and the insert share one connection but not a transaction, so they
        /// are two separate statements.
        /// </summary>
        private int DecoderFolderAddSqlite(DataStore.DecoderFolderRow row)
        {
            int result = 0;

            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            int? parentFolderId = null;
            if (!row.IsParentFolderIdNull())
                parentFolderId = row.ParentFolderId;
            try
            {
                conn = SqliteConnectionOpen();

                // The DuplicateTitleException thrown here still passes through finally, so the
                // connection opened above is closed.
                if (IsDuplicateFolderTitle(conn, row))                  
                    throw new DuplicateTitleException();

                cmd = SqliteCommandCreate(conn);

                cmd.CommandText = SqlQuery.cmdDecoderFolderAdd;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldTitle));
                cmd.Parameters[SqlQuery.fldTitle].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldDecoderFolderParentFolderId));
                cmd.Parameters[SqlQuery.fldDecoderFolderParentFolderId].Value = parentFolderId;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldRlmUserName));
                cmd.Parameters[SqlQuery.fldRlmUserName].Value = row._RlmUserName;

                // cmdDecoderFolderAdd has to return the new id as its scalar. SQLite returns
                // integers as Int64, and Convert.ToInt32 handles that where a direct (int)
                // unboxing cast would throw. If no value comes back, result stays 0 and
                // row.DecoderFolderId is left as it was.
                object ret = cmd.ExecuteScalar();
                if (ret != null)
                {
                    result = Convert.ToInt32(ret);
                    row.DecoderFolderId = result;
                }
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }

            return result;
        }

        /// <summary>
        /// Duplicates are reported in two ways: the procedure leaves the InputOutput folder-id
        /// parameter at -1, or it raises an error whose message equals the duplicate-title
        /// constant.
        /// </summary>
        private int DecoderFolderAddSqlServer(DataStore.DecoderFolderRow row)
        {
            SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = SqlServerCommandCreate(conn, SqlQuery.cmdDecoderFolderAddSqlServer);

                int? parentFolderId = null;
                if (!row.IsParentFolderIdNull())
                    parentFolderId = row.ParentFolderId;

                // The parent parameter here is fldDecoderFolderParentId, while the SQL Server
                // update uses fldParentFolderId. Each name must match its own procedure.
                SqlServerParameterAddNullable(cmd, SqlQuery.fldDecoderFolderParentId, SqlDbType.Int, parentFolderId);
                SqlServerParameterAdd(cmd, SqlQuery.fldTitle, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, SqlQuery.fldRlmUserName, SqlDbType.VarChar, row._RlmUserName);
                // The procedure overwrites this -1 seed with the new id on success. A value still
                // at -1 afterwards means no folder was created.
                SqlServerParameterAdd(cmd, SqlQuery.fldDecoderFolderId, SqlDbType.Int, 4, ParameterDirection.InputOutput, -1);
                cmd.ExecuteNonQuery();
                int fid = (int)cmd.Parameters[SqlQuery.fldDecoderFolderId].Value;
                // This DuplicateTitleException is not a SqlException, so the catch below lets it
                // pass through unchanged.
                if (fid == -1)
                    throw new DuplicateTitleException();

                row.DecoderFolderId = fid;

                return fid;
            }
            catch (SqlException ex)
            {
                if (ex.Message == SqlQuery.errTruNavDuplicateTitle)
                    throw new DuplicateTitleException();
                else
                    throw ex;
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// The caller's row is changed twice: its id is reset to 0 before copying, and it then
        /// receives the id the service returns.
        /// </summary>
        private int DecoderFolderAddRemote(DataStore.DecoderFolderRow row)
        {
            try
            {
                DataStore.DecoderFolderDataTable dt = _dataStore.DecoderFolder.Clone() as DataStore.DecoderFolderDataTable;

                // Zeroing the id first makes the copied row carry 0 rather than any earlier id
                // value.
                row.DecoderFolderId = 0;

                DataStore.DecoderFolderRow newRow = dt.NewDecoderFolderRow();
                newRow.ItemArray = row.ItemArray;
                dt.Rows.Add(newRow);

                DataSet dsResults = new DataSet();
                dsResults.Tables.Add(dt);
                // Constraints are turned off on the wrapping DataSet before it is sent.
                dsResults.EnforceConstraints = false;

                row.DecoderFolderId = _clientWebService.DecoderFolderAdd(dsResults);
            }
            catch (Exception)
            {
                // Every exception raised while building or sending the request, of any kind, is
                // reported as DuplicateTitleException. In that case row.DecoderFolderId stays at
                // 0.
                throw new DuplicateTitleException();
            }
            return row.DecoderFolderId;
        }

        public void DecoderFolderUpdate(DataStore.DecoderFolderRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    DecoderFolderUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    DecoderFolderUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    DecoderFolderUpdateRemote(row);
                    break;
            }
            LastActivityUpdateDecoderFolder();
        }

        /// <summary>
        /// Unlike the add path, the parent id is bound under fldParentFolderId, and the folder's
        /// own id is passed so the command can target that row.
        /// </summary>
        private void DecoderFolderUpdateSqlite(DataStore.DecoderFolderRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            int? parentFolderId = null;
            if (!row.IsParentFolderIdNull())
                parentFolderId = row.ParentFolderId;
            try
            {
                conn = SqliteConnectionOpen();

                // The check receives only title and parent, so keeping the same title under the
                // same parent also returns true here.
                if (IsDuplicateFolderTitle(conn, row))
                    throw new DuplicateTitleException();

                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = SqlQuery.cmdDecoderFolderUpdate;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldParentFolderId));
                cmd.Parameters[SqlQuery.fldParentFolderId].Value = parentFolderId;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldTitle));
                cmd.Parameters[SqlQuery.fldTitle].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldRlmUserName));
                cmd.Parameters[SqlQuery.fldRlmUserName].Value = row._RlmUserName;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldDecoderFolderId));
                cmd.Parameters[SqlQuery.fldDecoderFolderId].Value = row.DecoderFolderId;
                cmd.ExecuteNonQuery();

            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// There is no output parameter on this path. A duplicate is recognised only by the
        /// SqlException message.
        /// </summary>
        private void DecoderFolderUpdateSqlServer(DataStore.DecoderFolderRow row)
        {
            SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = SqlServerCommandCreate(conn, SqlQuery.cmdDecoderFolderUpdateSqlServer);
                SqlServerParameterAdd(cmd, SqlQuery.fldDecoderFolderId, SqlDbType.Int, row.DecoderFolderId);

                int? parentFolderId = null;
                if (!row.IsParentFolderIdNull())
                    parentFolderId = row.ParentFolderId;

                SqlServerParameterAddNullable(cmd, SqlQuery.fldParentFolderId, SqlDbType.Int, parentFolderId);
                SqlServerParameterAdd(cmd, SqlQuery.fldTitle, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, SqlQuery.fldRlmUserName, SqlDbType.VarChar, row._RlmUserName);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                if (ex.Message == SqlQuery.errTruNavDuplicateTitle)
                    throw new DuplicateTitleException();
                else
                    throw ex;
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// The clone and copy sit outside the try, so a failure there propagates as it is. Only
        /// failures from sending the DataSet are translated.
        /// </summary>
        private void DecoderFolderUpdateRemote(DataStore.DecoderFolderRow row)
        {
            DataStore.DecoderFolderDataTable dt = _dataStore.DecoderFolder.Clone() as DataStore.DecoderFolderDataTable;
            DataStore.DecoderFolderRow newRow = dt.NewDecoderFolderRow();
            newRow.ItemArray = row.ItemArray;
            dt.Rows.Add(newRow);

            try
            {
                DataSet dsResults = new DataSet();
                dsResults.Tables.Add(dt);
                dsResults.EnforceConstraints = false;

                _clientWebService.DecoderFolderUpdate(dsResults);

            }
            catch (Exception ex)
            {

                // A failure counts as a duplicate when its message contains either the
                // duplicate-title text or the unique title/parent constraint text. Any other
                // exception is rethrown.
                if (ex.Message.Contains(SqlQuery.errDuplicateTitle) || ex.Message.Contains(SqlQuery.errUniqueConstraintTitleParentFolderId))
                    throw new DuplicateTitleException();
                else
                    throw ex;

                
            }
        }

        /// <summary>
        /// The folder id is passed to the same permission-delete methods used for decoder ids. Only
        /// the decoder-folder activity stamp is updated afterwards, and the remote case deletes
        /// only the folder.
        /// </summary>
        public void DecoderFolderDelete(int deviceFolderId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    DecoderFolderDeleteSqlite(deviceFolderId);
                    UserPermisionDeleteSqlite(deviceFolderId);
                    break;
                case DatabaseType.SqlServer:
                    DecoderFolderDeleteSqlServer(deviceFolderId);
                    UserPermisionDeleteSqlServer(deviceFolderId);
                    break;
                case DatabaseType.Remote:
                    DecoderFolderDeleteRemote(deviceFolderId);
                    break;
            }
            LastActivityUpdateDecoderFolder();
        }

        /// <summary>
        /// This delete runs without an explicit transaction. The permission delete that follows in
        /// the caller opens its own connection.
        /// </summary>
        private void DecoderFolderDeleteSqlite(int deviceFolderId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = conn.CreateCommand();
                cmd.CommandText = SqlQuery.cmdDecoderFolderDelete;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldDecoderFolderId));
                cmd.Parameters[SqlQuery.fldDecoderFolderId].Value = deviceFolderId;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        private void DecoderFolderDeleteSqlServer(int deviceFolderId)
        {
            SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = SqlServerCommandCreate(conn, SqlQuery.cmdDecoderFolderDeleteSqlServer);
                SqlServerParameterAdd(cmd, SqlQuery.fldDecoderFolderId, System.Data.SqlDbType.Int, deviceFolderId);
                // The result is registered as the procedure's ReturnValue, starting at 0. Nothing
                // reads it after execution.
                SqlServerParameterAdd(cmd, SqlQuery.fldResult, System.Data.SqlDbType.Int, 4, ParameterDirection.ReturnValue, 0);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        private void DecoderFolderDeleteRemote(int deviceFolderId)
        {
            _clientWebService.DecoderFolderDelete(deviceFolderId);
        }


        /// <summary>
        /// Returns the new event id, or 0 when no DatabaseType case matches.
        /// </summary>
        public int LogicalEventAdd(DataStore.LogicalEventRow row)
        {
            int result = 0;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    result = LogicalEventAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    result = LogicalEventAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    result = LogicalEventAddRemote(row);
                    break;
            }

            LastActivityUpdateLogicalEvent();
            return result;
        }

        private int LogicalEventAddSqlite(DataStore.LogicalEventRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;
            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);

                cmd.CommandText = SqlQuery.cmdLogicalEventAdd;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldLogicalEventIsEnabled));
                cmd.Parameters[SqlQuery.fldLogicalEventIsEnabled].Value = row.IsEnabled;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldTitle));
                cmd.Parameters[SqlQuery.fldTitle].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldLogicalEventTimeSpanInSeconds));
                cmd.Parameters[SqlQuery.fldLogicalEventTimeSpanInSeconds].Value = row.TimeSpanInSeconds;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldLogicalEventIsAllEventsRequired));
                cmd.Parameters[SqlQuery.fldLogicalEventIsAllEventsRequired].Value = row.IsAllEventsRequired;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldLogicalEventIsCustomEvent));
                cmd.Parameters[SqlQuery.fldLogicalEventIsCustomEvent].Value = row.IsCustomEvent;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldLogicalEventEmailIds));
                cmd.Parameters[SqlQuery.fldLogicalEventEmailIds].Value = row.EmailIds;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldLogicalEventPhoneNumbers));
                cmd.Parameters[SqlQuery.fldLogicalEventPhoneNumbers].Value = row.PhoneNumbers;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldIsDateRange));
                cmd.Parameters[SqlQuery.fldIsDateRange].Value = row.IsDateRange;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldIsTimeRange));
                cmd.Parameters[SqlQuery.fldIsTimeRange].Value = row.IsTimeRange;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldStartDate));
                // A null start or end date is sent as DBNull. The settings, e-mail and phone
                // columns are read directly from the row.
                cmd.Parameters[SqlQuery.fldStartDate].Value = row.IsStartDateNull() ? DBNull.Value : (object)row.StartDate;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldEndDate));
                cmd.Parameters[SqlQuery.fldEndDate].Value = row.IsEndDateNull() ? DBNull.Value : (object)row.EndDate;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldSettings));
                cmd.Parameters[SqlQuery.fldSettings].Value = row.Settings;
                cmd.Parameters.Add(new SQLiteParameter(SqlQuery.fldRlmUserName));
                cmd.Parameters[SqlQuery.fldRlmUserName].Value = row._RlmUserName;
                
                // If the command returns no scalar, row.Id keeps whatever it held before, and that
                // value is what gets returned.
                object ret = cmd.ExecuteScalar();
                if (ret != null)
                {
                    row.Id = Convert.ToInt32(ret);
                }

                return row.Id;
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        private int LogicalEventAddSqlServer(DataStore.LogicalEventRow row)
        {
            SqlConnection conn = null;
            try
            {
                int id = 0;
                conn = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = new SqlCommand(SqlQuery.cmdLogicalEventAddSqlServer, conn);

                
                SqlServerParameterAdd(cmd, SqlQuery.fldTitle, SqlDbType.VarChar, row.Title);
                SqlServerParameterAdd(cmd, SqlQuery.fldLogicalEventTimeSpanInSeconds, System.Data.SqlDbType.Int, row.TimeSpanInSeconds);                
                SqlServerParameterAdd(cmd, SqlQuery.fldLogicalEventIsAllEventsRequired, System.Data.SqlDbType.Bit, row.IsAllEventsRequired);
                SqlServerParameterAdd(cmd, SqlQuery.fldLogicalEventIsCustomEvent, System.Data.SqlDbType.Bit, row.IsCustomEvent);
                SqlServerParameterAdd(cmd, SqlQuery.fldLogicalEventEmailIds, System.Data.SqlDbType.VarChar, row.EmailIds);
                SqlServerParameterAdd(cmd, SqlQuery.fldLogicalEventPhoneNumbers, System.Data.SqlDbType.VarChar, row.PhoneNumbers);
                SqlServerParameterAdd(cmd, SqlQuery.fldLogicalEventIsEnabled, System.Data.SqlDbType.Bit, row.IsEnabled);
                SqlServerParameterAdd(cmd, SqlQuery.fldIsDateRange, System.Data.SqlDbType.Bit, row.IsDateRange);
                SqlServerParameterAdd(cmd, SqlQuery.fldIsTimeRange, System.Data.SqlDbType.Bit, row.IsTimeRange);
                // DateTime.MinValue (year 1) is also stored as NULL, because SQL Server datetime
                // cannot hold dates before 1753. For example, a StartDate left at its default
                // MinValue arrives as NULL rather than failing the insert.
                SqlServerParameterAddNullable(cmd, SqlQuery.fldStartDate, System.Data.SqlDbType.DateTime, row.IsStartDateNull() || row.StartDate == DateTime.MinValue ? DBNull.Value : (object)row.StartDate);
                SqlServerParameterAddNullable(cmd, SqlQuery.fldEndDate, System.Data.SqlDbType.DateTime, row.IsEndDateNull() || row.EndDate == DateTime.MinValue ? DBNull.Value : (object)row.EndDate);
                SqlServerParameterAdd(cmd, SqlQuery.fldSettings, System.Data.SqlDbType.VarChar, row.Settings);
                SqlServerParameterAdd(cmd, SqlQuery.fldRlmUserName, System.Data.SqlDbType.VarChar, row._RlmUserName);
                // The last-update time is the client's local DateTime.Now.
                SqlServerParameterAdd(cmd, SqlQuery.fldLastUpdateTime, SqlDbType.DateTime, DateTime.Now);

                // The procedure's first returned value must be a boxed Int32 for this unboxing
                // cast to succeed. It becomes both the return value and row.Id.
                id = (int)cmd.ExecuteScalar();
                row.Id = id;

                return id;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        /// <summary>
        /// Builds the same one-row clone as the other remote writes, leaves constraints enforced,
        /// and stores the id the service returns on the caller's row.
        /// </summary>
        private int LogicalEventAddRemote(DataStore.LogicalEventRow row)
        {
            try
            {
                DataStore.LogicalEventDataTable dt = _dataStore.LogicalEvent.Clone() as DataStore.LogicalEventDataTable;
                DataStore.LogicalEventRow newRow = dt.NewLogicalEventRow();
                newRow.ItemArray = row.ItemArray;
                dt.Rows.Add(newRow);

                DataSet dsResults = new DataSet();
                dsResults.Tables.Add(dt);
                
                row.Id = _clientWebService.LogicalEventAdd(dsResults);
                
            }
            catch (Exception ex)
            {
                // Failures are passed on to the caller without translation into
                // DuplicateTitleException.
                throw ex;
            }
            return row.Id;
        }

        /// <summary>
        /// Dispatches to the back-end update for the event row and then updates the logical-event
        /// activity stamp. That stamp is skipped when the update throws.
        /// </summary>
        public void LogicalEventUpdate(DataStore.LogicalEventRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    LogicalEventUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    LogicalEventUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    LogicalEventUpdateRemote(row);
                    break;
            }
            LastActivityUpdateLogicalEvent();
        }
    }
}
