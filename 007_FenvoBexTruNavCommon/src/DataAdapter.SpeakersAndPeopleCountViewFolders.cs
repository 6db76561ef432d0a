/*
 * Speakers and people-count view folders are read and written through one public method per
 * operation, which chooses a backend from DatabaseType: SQLite, SQL Server or the
 * _clientWebService client. Each public method switches to a private backend method and then calls
 * LastActivityUpdateSpeaker or LastActivityUpdatePeopleCountViewFolder, but only if that call
 * returns without throwing. The SQLite and SQL Server methods open a connection per call and close
 * it in a finally block. The remote methods copy the row into a one-row clone of the _dataStore
 * table. New ids from a local insert are written back into the caller's row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.SQLite;
using FenvoBex.TruNav;
using FenvoBex.TruNav.Common;
using System.Windows.Forms;
using System.Windows;
using System.Reflection.Emit;
using Image = System.Drawing.Image;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        #region speaker        
        //---- speaker

        private DataSet SpeakersPopulateSqlServer()
        {
            // Loads speakers from SQL Server. There is no catch, so a failure propagates to the
            // caller, and the connection is still closed in finally.
            DataSet ds = null;
            SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmm = new SqlCommand
                {
                    Connection = conn,
                    CommandText = TruNavSql.SpeakersPopulateSqlServer
                };

                // The switch value and the Speaker table name are handed to SqlServerDataSetGet.
                // The DataSet it returns is passed back as is: unlike
                // PeopleCountViewFoldersPopulate, nothing is merged here.
                string[] ss = { TruNavDatabase.SwitchDatabase, _dataStore.Speaker.TableName };
                ds = SqlServerDataSetGet(cmm, ss);
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
            return ds;
        }

        /// <summary>
        /// Remote population is handed entirely to the web service client, and its DataSet is
        /// returned unchanged.
        /// </summary>
        private DataSet SpeakersPopulateRemote()
        {
            return _clientWebService.SpeakersPopulate();
        }

        // returns selected SpeakerId

        public int SpeakerAdd(DataStore.SpeakerRow row)
        {
            // ret stays 0 if DatabaseType matches no case. Otherwise it is the backend's result:
            // the new id, or from SQLite -1 for a clashing address/port/MAC and -2 for a clashing
            // title. The activity update runs even for those negative codes, but not when a
            // backend throws.
            int ret = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ret = SpeakerAddSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    ret = SpeakerAddSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    ret = SpeakerAddRemote(row);
                    break;
            }
            LastActivityUpdateSpeaker();
            return ret;
        }

        /// <summary>
        /// Three statements share one command and one growing parameter collection: an address
        /// check, a title check, then the insert. Parameters are never cleared, so each later
        /// statement also carries every earlier parameter.
        /// </summary>
        private int SpeakerAddSqlite(DataStore.SpeakerRow row)
        {
            int ret = 0;
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);

                // unique address
                cmd.CommandText = TruNavSql.SpeakerUniqueAddressPopulate;
                // Address, port and MAC are bound together for the first uniqueness query.
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerUniqueAddress));
                cmd.Parameters[DbSpeakerUniqueAddress].Value = row.Address;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerUniquePort));
                cmd.Parameters[DbSpeakerUniquePort].Value = row.Port;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerUniqueMacAddress));
                cmd.Parameters[DbSpeakerUniqueMacAddress].Value = row.MacAddress;
                // ExecuteScalar returns null when the query yields no row, so any non-null value
                // means an existing speaker already matches.
                object SpeakerId = cmd.ExecuteScalar();
                if (SpeakerId != null)
                {
                    // Returning inside try still runs the finally block, so the command is
                    // disposed and the connection closed before -1 reaches the caller.
                    ret = -1;
                    return ret;
                }

                // unique title
                cmd.CommandText = TruNavSql.SpeakerUniqueTitlePopulate;
                // The title parameter is added next to the three address parameters still bound
                // from the first check.
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerUniqueTitle));
                cmd.Parameters[DbSpeakerUniqueTitle].Value = row.Title;
                cmd.Parameters[DbSpeakerUniqueMacAddress].Value = row.MacAddress;
                SpeakerId = cmd.ExecuteScalar();
                if (SpeakerId != null)
                {
                    // -2 signals a duplicate title. No insert has run at this point.
                    ret = -2;
                    return ret;
                }

                // add
                cmd.CommandText = TruNavSql.SpeakerAdd;
                // Insert parameters are appended after the four uniqueness parameters already on
                // the command.
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerSpeakerFolderId));
                cmd.Parameters[DbSpeakerSpeakerFolderId].Value = row.SpeakerFolderId;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerTitle));
                cmd.Parameters[DbSpeakerTitle].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerSpeakerType));
                cmd.Parameters[DbSpeakerSpeakerType].Value = row.Type;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerAddress));
                cmd.Parameters[DbSpeakerAddress].Value = row.Address;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerPort));
                cmd.Parameters[DbSpeakerPort].Value = row.Port;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerMacAddress));
                cmd.Parameters[DbSpeakerMacAddress].Value = row.MacAddress;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerManufacturer));
                cmd.Parameters[DbSpeakerManufacturer].Value = row.Manufacturer;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerFirmwareVersion));
                // Typed DataRow properties throw StrongTypingException when the column is null.
                // The Is...Null test must therefore come before reading the value, and a null
                // column is sent as DBNull.Value.
                cmd.Parameters[DbSpeakerFirmwareVersion].Value = row.IsFirmwareVersionNull() ? DBNull.Value : (object)row.FirmwareVersion;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerSerialNumber));
                cmd.Parameters[DbSpeakerSerialNumber].Value = row.IsSerialNumberNull() ? DBNull.Value : (object)row.SerialNumber;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerModel));
                cmd.Parameters[DbSpeakerModel].Value = row.Model;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerUsername));
                if (row.IsUsernameNull())
                {
                    cmd.Parameters[DbSpeakerUsername].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters[DbSpeakerUsername].Value = row.Username;
                }
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerPassword));
                if (row.IsPasswordNull())
                {
                    cmd.Parameters[DbSpeakerPassword].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters[DbSpeakerPassword].Value = row.Password;
                }
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerIsSslEnable));
                cmd.Parameters[DbSpeakerIsSslEnable].Value = row.IsSslEnable;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerSetting));
                if (row.IsSettingsNull())
                {
                    cmd.Parameters[DbSpeakerSetting].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters[DbSpeakerSetting].Value = row.Settings;
                }
                cmd.Parameters.Add(new SQLiteParameter(DbRlmUserName));
                // Only the user name is bound here; unlike the SQL Server insert, no _RlmDateTime
                // parameter is sent.
                cmd.Parameters[DbRlmUserName].Value = row._RlmUserName;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerIsActive));
                cmd.Parameters[DbSpeakerIsActive].Value = row.IsActive;

                // The scalar from the insert is taken as the new speaker id. If it is null, ret
                // stays 0 and row.Id is left untouched.
                SpeakerId = cmd.ExecuteScalar();
                if (SpeakerId != null)
                {
                    // SQLite integer results come back as Int64, hence Convert.ToInt32 rather than
                    // a cast. For example, a scalar of 42L gives ret 42 and row.Id 42.
                    ret = Convert.ToInt32(SpeakerId);
                    row.Id = ret;
                    return ret;
                }
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
            return ret;
        }

        /// <summary>
        /// No uniqueness pre-checks run on this path. The single SQL Server statement inserts the
        /// row and must return the new id as its scalar.
        /// </summary>
        private int SpeakerAddSqlServer(DataStore.SpeakerRow row)
        {
            SqlConnection conn = null;

            try
            {
                int ret = 0;

                conn = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = new SqlCommand(TruNavSql.SpeakerAddSqlServer, conn);
                SqlServerParameterAdd(cmd, DbSpeakerSpeakerFolderId, SqlDbType.Int, row.SpeakerFolderId);
                SqlServerParameterAdd(cmd, DbSpeakerTitle, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, DbSpeakerSpeakerType, SqlDbType.NVarChar, row.Type);
                SqlServerParameterAdd(cmd, DbSpeakerAddress, SqlDbType.NVarChar, row.Address);
                SqlServerParameterAdd(cmd, DbSpeakerPort, SqlDbType.Int, row.Port);
                SqlServerParameterAdd(cmd, DbSpeakerMacAddress, SqlDbType.NVarChar, row.MacAddress);
                SqlServerParameterAdd(cmd, DbSpeakerManufacturer, SqlDbType.NVarChar, row.Manufacturer);
                SqlServerParameterAdd(cmd, DbSpeakerFirmwareVersion, SqlDbType.NVarChar, row.IsFirmwareVersionNull() ? DBNull.Value : (object)row.FirmwareVersion);
                SqlServerParameterAdd(cmd, DbSpeakerSerialNumber, SqlDbType.NVarChar, row.IsSerialNumberNull() ? DBNull.Value : (object)row.SerialNumber);
                SqlServerParameterAdd(cmd, DbSpeakerModel, SqlDbType.NVarChar, row.Model);
                // The user name and settings use SQL Server specific parameter names
                // (DbSpeakerUsernameSqlServer, DbSpeakerSettingSqlServer) instead of the names
                // used by the SQLite path.
                SqlServerParameterAdd(cmd, DbSpeakerUsernameSqlServer, SqlDbType.NVarChar, row.IsUsernameNull() ? DBNull.Value : (object)row.Username);
                SqlServerParameterAdd(cmd, DbSpeakerPassword, SqlDbType.NVarChar, row.IsPasswordNull() ? DBNull.Value : (object)row.Password);
                SqlServerParameterAdd(cmd, DbSpeakerIsSslEnable, SqlDbType.Bit, row.IsSslEnable);
                SqlServerParameterAdd(cmd, DbSpeakerSettingSqlServer, SqlDbType.NVarChar, row.IsSettingsNull() ? DBNull.Value : (object)row.Settings);
                SqlServerParameterAdd(cmd, DbRlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(cmd, DbRlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(cmd, DbSpeakerIsActive, SqlDbType.Bit, row.IsActive);

                // The direct (int) unboxing requires the scalar to be a boxed Int32. A null or
                // another numeric type throws instead of returning 0.
                ret = (int)cmd.ExecuteScalar();
                row.Id = ret;
                return ret;
            }
            catch (SqlException ex)
            {
                // The SqlException is rethrown as a plain Exception whose message is the full
                // ex.ToString(). Callers cannot catch it as SqlException, and it carries no inner
                // exception.
                throw new Exception(ex.ToString());
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
        }

        private int SpeakerAddRemote(DataStore.SpeakerRow row)
        {
            try
            {
                // Clone copies the Speaker schema without rows, so the DataSet sent holds exactly
                // the one row copied from the caller's row by ItemArray.
                DataStore.SpeakerDataTable spdt = _dataStore.Speaker.Clone() as DataStore.SpeakerDataTable;
                DataStore.SpeakerRow spr = spdt.NewSpeakerRow();
                spr.ItemArray = row.ItemArray;
                spdt.Rows.Add(spr);
                DataSet ds = new DataSet();
                ds.Tables.Add(spdt);
                row.Id = _clientWebService.SpeakerAdd(ds);
            }
            catch (Exception)    // UNIQUE KEY
            {
                // Every exception from the copy or the service call, whatever its cause, reaches
                // the caller as DuplicateTitleException, and the original exception is dropped.
                throw new DuplicateTitleException();
            }

            // row.Id now holds the id assigned by the service.
            return row.Id;
        }

        /// <summary>
        /// Dispatches an update by DatabaseType. There are no uniqueness checks on update in any
        /// backend shown here, and the activity update follows only when the backend returns
        /// normally.
        /// </summary>
        public void SpeakerUpdate(DataStore.SpeakerRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    SpeakerUpdateSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    SpeakerUpdateSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    SpeakerUpdateRemote(row);
                    break;
            }
            LastActivityUpdateSpeaker();
        }

        /// <summary>
        /// Binds every column plus the row's Id to a single update statement on a fresh command.
        /// </summary>
        private void SpeakerUpdateSqlite(DataStore.SpeakerRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);

                cmd.CommandText = TruNavSql.SpeakerUpdate;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerSpeakerFolderId));
                // A null folder id is sent as DBNull here, while both add paths and the SQL Server
                // update read SpeakerFolderId directly. Those paths therefore require the folder
                // id to be set.
                if (row.IsSpeakerFolderIdNull())
                {
                    cmd.Parameters[DbSpeakerSpeakerFolderId].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters[DbSpeakerSpeakerFolderId].Value = row.SpeakerFolderId;
                }
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerTitle));
                cmd.Parameters[DbSpeakerTitle].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerSpeakerType));
                cmd.Parameters[DbSpeakerSpeakerType].Value = row.Type;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerAddress));
                cmd.Parameters[DbSpeakerAddress].Value = row.Address;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerPort));
                cmd.Parameters[DbSpeakerPort].Value = row.Port;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerMacAddress));
                cmd.Parameters[DbSpeakerMacAddress].Value = row.MacAddress;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerManufacturer));
                cmd.Parameters[DbSpeakerManufacturer].Value = row.Manufacturer;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerFirmwareVersion));
                cmd.Parameters[DbSpeakerFirmwareVersion].Value = row.IsFirmwareVersionNull() ? DBNull.Value : (object)row.FirmwareVersion;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerSerialNumber));
                cmd.Parameters[DbSpeakerSerialNumber].Value = row.IsSerialNumberNull() ? DBNull.Value : (object)row.SerialNumber;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerModel));
                cmd.Parameters[DbSpeakerModel].Value = row.Model;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerUsername));
                if (row.IsUsernameNull())
                {
                    cmd.Parameters[DbSpeakerUsername].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters[DbSpeakerUsername].Value = row.Username;
                }
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerPassword));
                if (row.IsPasswordNull())
                {
                    cmd.Parameters[DbSpeakerPassword].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters[DbSpeakerPassword].Value = row.Password;
                }
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerIsSslEnable));
                cmd.Parameters[DbSpeakerIsSslEnable].Value = row.IsSslEnable;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerSetting));
                if (row.IsSettingsNull())
                {
                    cmd.Parameters[DbSpeakerSetting].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters[DbSpeakerSetting].Value = row.Settings;
                }
                cmd.Parameters.Add(new SQLiteParameter(DbRlmUserName));
                cmd.Parameters[DbRlmUserName].Value = row._RlmUserName;
                // row.Id chooses which speaker is updated.
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerId));
                cmd.Parameters[DbSpeakerId].Value = row.Id;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerIsActive));
                cmd.Parameters[DbSpeakerIsActive].Value = row.IsActive;

                // The affected-row count is ignored, so updating an id that no longer exists
                // completes silently.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        /// <summary>
        /// Mirrors the SQLite update, but here IsSslEnable is also null-checked, and _RlmDateTime
        /// is sent from the row.
        /// </summary>
        private void SpeakerUpdateSqlServer(DataStore.SpeakerRow row)
        {
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = new SqlCommand(TruNavSql.SpeakerUpdateSqlServer, conn);
                SqlServerParameterAdd(cmd, DbSpeakerSpeakerFolderId, SqlDbType.Int, row.SpeakerFolderId);
                SqlServerParameterAdd(cmd, DbSpeakerTitle, SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(cmd, DbSpeakerSpeakerType, SqlDbType.NVarChar, row.Type);
                SqlServerParameterAdd(cmd, DbSpeakerAddress, SqlDbType.NVarChar, row.Address);
                SqlServerParameterAdd(cmd, DbSpeakerPort, SqlDbType.Int, row.Port);
                SqlServerParameterAdd(cmd, DbSpeakerMacAddress, SqlDbType.NVarChar, row.MacAddress);
                SqlServerParameterAdd(cmd, DbSpeakerFirmwareVersion, SqlDbType.NVarChar, row.IsFirmwareVersionNull() ? DBNull.Value : (object)row.FirmwareVersion);
                SqlServerParameterAdd(cmd, DbSpeakerManufacturer, SqlDbType.NVarChar, row.Manufacturer);
                SqlServerParameterAdd(cmd, DbSpeakerSerialNumber, SqlDbType.NVarChar, row.IsSerialNumberNull() ? DBNull.Value : (object)row.SerialNumber);
                SqlServerParameterAdd(cmd, DbSpeakerModel, SqlDbType.NVarChar, row.Model);
                SqlServerParameterAdd(cmd, DbSpeakerUsernameSqlServer, SqlDbType.NVarChar, row.IsUsernameNull() ? DBNull.Value : (object)row.Username);
                SqlServerParameterAdd(cmd, DbSpeakerPassword, SqlDbType.NVarChar, row.IsPasswordNull() ? DBNull.Value : (object)row.Password);
                SqlServerParameterAdd(cmd, DbSpeakerIsSslEnable, SqlDbType.Bit, row.IsIsSslEnableNull() ? DBNull.Value : (object)row.IsSslEnable);
                SqlServerParameterAdd(cmd, DbSpeakerSettingSqlServer, SqlDbType.NVarChar, row.IsSettingsNull() ? DBNull.Value : (object)row.Settings);
                SqlServerParameterAdd(cmd, DbRlmUserName, SqlDbType.NVarChar, row._RlmUserName);
                SqlServerParameterAdd(cmd, DbRlmDateTime, SqlDbType.DateTime, row._RlmDateTime);
                SqlServerParameterAdd(cmd, DbSpeakerId, SqlDbType.Int, row.Id);
                SqlServerParameterAdd(cmd, DbSpeakerIsActive, SqlDbType.Bit, row.IsActive);

                // The scalar result is discarded; the call only needs the statement to run.
                cmd.ExecuteScalar();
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
        /// Sends a one-row copy of the speaker, as the remote add does. Unlike the add, exceptions
        /// from the service are not translated here.
        /// </summary>
        private void SpeakerUpdateRemote(DataStore.SpeakerRow row)
        {
            DataStore.SpeakerDataTable spdt = _dataStore.Speaker.Clone() as DataStore.SpeakerDataTable;
            DataStore.SpeakerRow spr = spdt.NewSpeakerRow();
            spr.ItemArray = row.ItemArray;
            spdt.Rows.Add(spr);
            DataSet ds = new DataSet();
            ds.Tables.Add(spdt);
            _clientWebService.SpeakerUpdate(ds);
        }

        /// <summary>
        /// Local backends delete the speaker and then the user permissions for the same id, as two
        /// separate calls. If the speaker delete throws, the permission delete never runs. The
        /// remote backend makes only the single service call.
        /// </summary>
        public void SpeakerDelete(int spId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    SpeakerDeleteSqlite(spId);
                    UserPermisionDeleteSqlite(spId);
                    break;

                case DatabaseType.SqlServer:
                    SpeakerDeleteSqlServer(spId);
                    UserPermisionDeleteSqlServer(spId);
                    break;

                case DatabaseType.Remote:
                    SpeakerDeleteRemote(spId);
                    break;
            }
            LastActivityUpdateSpeaker();
        }

        private void SpeakerDeleteSqlite(int spId)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();
                cmd = conn.CreateCommand();

                cmd.CommandText = TruNavSql.SpeakerDelete;
                cmd.Parameters.Add(new SQLiteParameter(DbSpeakerDeleteId));
                cmd.Parameters[DbSpeakerDeleteId].Value = spId;
                // The delete is bound only by DbSpeakerDeleteId, and its affected-row count is not
                // checked.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        private void SpeakerDeleteSqlServer(int spId)
        {
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                // This uses the same TruNavSql.SpeakerDelete text as the SQLite path, whereas add
                // and update have separate SqlServer statements.
                SqlCommand cmd = new SqlCommand(TruNavSql.SpeakerDelete, conn);
                SqlServerParameterAdd(cmd, DbSpeakerDeleteId, SqlDbType.Int, spId);
                cmd.ExecuteScalar();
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

        private void SpeakerDeleteRemote(int spId)
        {
            _clientWebService.SpeakerDelete(spId);
        }

        // single speaker we're chasing outputs for - so only up date that speakerId

        public void SpeakerUpdateOutputs(int speakerId, DataStore.SpeakerRow row)
        {
            // Only IsActive is written, and the target is the speakerId argument; the row's own Id
            // is not read. The Remote case writes nothing, yet the activity update still runs
            // after the switch.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    SpeakerUpdateOutputsSqlite(speakerId, row);
                    break;

                case DatabaseType.SqlServer:
                    SpeakerUpdateOutputsSqlServer(speakerId, row);
                    break;

                case DatabaseType.Remote:
                    break;
            }
            LastActivityUpdateSpeaker();
        }

        private void SpeakerUpdateOutputsSqlite(int speakerId, DataStore.SpeakerRow row)
        {
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);

                cmd.CommandText = TruNavSql.SpeakerUpdateOutputs;
                cmd.Parameters.Add(new SQLiteParameter(DbCommonIsActive));
                cmd.Parameters[DbCommonIsActive].Value = row.IsActive;
                cmd.Parameters.Add(new SQLiteParameter(DbCommonId));
                cmd.Parameters[DbCommonId].Value = speakerId;

                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
        }

        private void SpeakerUpdateOutputsSqlServer(int speakerId, DataStore.SpeakerRow row)
        {
            SqlConnection conn = null;

            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmd = new SqlCommand(TruNavSql.SpeakerUpdateOutputsSqlServer, conn);
                SqlServerParameterAdd(cmd, DbCommonId, SqlDbType.Int, speakerId);
                SqlServerParameterAdd(cmd, DbCommonIsActive, SqlDbType.Bit, row.IsActive);
                // The timestamp is taken from DateTime.Now, in local time, rather than from
                // row._RlmDateTime as in the other SQL Server writes.
                SqlServerParameterAdd(cmd, DbRlmDateTime, SqlDbType.DateTime, DateTime.Now);
                cmd.ExecuteScalar();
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
        #endregion speaker       
        #region peopleCountViewFolder

        /// <summary>
        /// Each backend's DataSet is passed to MergeUsingIgnoreSchema only when it is non-null,
        /// then returned to the caller. The result is null when DatabaseType matches no case or the
        /// backend returned null. No activity update is recorded for a read.
        /// </summary>
        public DataSet PeopleCountViewFoldersPopulate()
        {
            DataSet ds = null;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ds = PeopleCountViewFoldersPopulateSqlite();
                    if (ds != null)
                    {
                        MergeUsingIgnoreSchema(ds);
                    }
                    break;

                case DatabaseType.SqlServer:
                    ds = PeopleCountViewFoldersPopulateSqlServer();
                    if (ds != null)
                    {
                        MergeUsingIgnoreSchema(ds);
                    }
                    break;

                case DatabaseType.Remote:
                    ds = PeopleCountViewFoldersPopulateRemote();
                    if (ds != null)
                    {
                        MergeUsingIgnoreSchema(ds);
                    }
                    break;
            }
            return ds;
        }

        private DataSet PeopleCountViewFoldersPopulateSqlite()
        {
            DataSet ds = null;
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;

            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = TruNavSql.PeopleCountViewFoldersPopulate;
                // The switch value and the PeopleCountViewFolder table name go to
                // SqliteDataSetGet, in the same shape as the SQL Server path below.
                string[] ss = { TruNavDatabase.SwitchDatabase, _dataStore.PeopleCountViewFolder.TableName };
                ds = SqliteDataSetGet(cmd, ss);
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
            return ds;
        }

        private DataSet PeopleCountViewFoldersPopulateSqlServer()
        {
            DataSet ds = null;
            SqlConnection conn = null;
            try
            {
                conn = SqlServerConnectionOpen(ConnectionString);
                SqlCommand cmm = new SqlCommand
                {
                    Connection = conn,
                    CommandText = TruNavSql.PeopleCountViewFoldersPopulateSqlServer
                };
                string[] ss = { TruNavDatabase.SwitchDatabase, _dataStore.PeopleCountViewFolder.TableName };
                ds = SqlServerDataSetGet(cmm, ss);
            }
            finally
            {
                SqlServerConnectionClose(conn);
            }
            return ds;
        }

        /// <summary>
        /// Delegates to the web service, which supplies the DataSet merged by the caller.
        /// </summary>
        private DataSet PeopleCountViewFoldersPopulateRemote()
        {
            return _clientWebService.PeopleCountViewFoldersPopulate();
        }

        // returns selected PeopleCountViewFolder

        public int PeopleCountViewFolderAdd(DataStore.PeopleCountViewFolderRow row)
        {
            // ret stays 0 when no case matches, or when a backend returns no id.
            // LastActivityUpdatePeopleCountViewFolder runs whatever the result, but not when a
            // backend throws.
            int ret = 0;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ret = PeopleCountViewFolderAddSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    ret = PeopleCountViewFolderAddSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    ret = PeopleCountViewFolderAddRemote(row);
                    break;
            }
            LastActivityUpdatePeopleCountViewFolder();
            return ret;
        }

        /// <summary>
        /// Returns true when the parent id is below -1, or when the title query finds a folder. The
        /// connection belongs to the caller and is left open; only the command is disposed by the
        /// using block.
        /// </summary>
        private bool IsDuplicatePeopleCountViewFolderTitle(SQLiteConnection conn, DataStore.PeopleCountViewFolderRow row)
        {
            // Reading ParentFolderId when it is null would throw StrongTypingException, so the
            // null flag is checked first and the value kept as int?.
            int? ParentFolderId = null;
            if (!row.IsParentFolderIdNull())
            {
                ParentFolderId = row.ParentFolderId;
            }

            // This reads the nullable local set above, so a null parent never counts as out of
            // range. The test runs before the query, so no command
            // is built for an out-of-range parent.
            if (ParentFolderId < -1)
            {
                // For example, a parent id of -2 returns true with no query, while -1 and null
                // both go on to the title lookup.
                return true;
            }
            using (SQLiteCommand cmd = SqliteCommandCreate(conn))
            {
                cmd.CommandText = TruNavSql.PeopleCountViewFolderUniqueTitlePopulate;
                cmd.Parameters.Add(new SQLiteParameter(DbPeopleCountViewFolderTitle));
                cmd.Parameters[DbPeopleCountViewFolderTitle].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter(DbPeopleCountViewFolderParentFolderId));
                // An int? with no value boxes to a null reference, not to DBNull.Value, so that is
                // what the parameter receives for a root folder.
                cmd.Parameters[DbPeopleCountViewFolderParentFolderId].Value = ParentFolderId;
                object PeopleCountViewFolderId = cmd.ExecuteScalar();
                // Any non-null scalar means a folder with this title was found, so the title
                // counts as a duplicate.
                if (PeopleCountViewFolderId != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private int PeopleCountViewFolderAddSqlite(DataStore.PeopleCountViewFolderRow row)
        {
            int ret = 0;
            SQLiteConnection conn = null;
            SQLiteCommand cmd = null;
            // The parent id is resolved before the connection opens, for the same null-accessor
            // reason as in the duplicate check.
            int? ParentFolderId = null;
            if (!row.IsParentFolderIdNull())
            {
                ParentFolderId = row.ParentFolderId;
            }
            try
            {
                conn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(conn);
                cmd.CommandText = TruNavSql.PeopleCountViewFolderAdd;
                cmd.Parameters.Add(new SQLiteParameter(DbPeopleCountViewFolderParentFolderId));
                cmd.Parameters[DbPeopleCountViewFolderParentFolderId].Value = ParentFolderId;
                cmd.Parameters.Add(new SQLiteParameter(DbPeopleCountViewFolderTitle));
                cmd.Parameters[DbPeopleCountViewFolderTitle].Value = row.Title;
                cmd.Parameters.Add(new SQLiteParameter(DbRlmUserName));
                cmd.Parameters[DbRlmUserName].Value = row._RlmUserName;
                // Parent, title and user name are the only values bound; the scalar returned by
                // the insert is taken as the new folder id.
                object PeopleCountViewFolderId = cmd.ExecuteScalar();
                if (PeopleCountViewFolderId != null)
                {
                    // The Int64 scalar is narrowed with Convert.ToInt32. For example, 15L sets ret
                    // and row.PeopleCountViewFolderId to 15. If the scalar is null, both stay
                    // unchanged and 0 is returned.
                    ret = Convert.ToInt32(PeopleCountViewFolderId);
                    row.PeopleCountViewFolderId = ret;
                }
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(conn);
            }
            return ret;
        }
        #endregion peopleCountViewFolder
    }
}
