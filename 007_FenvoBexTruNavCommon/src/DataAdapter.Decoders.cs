/*
 * Loads, adds and updates decoder records against whichever backend DatabaseType selects: a local
 * SQLite database, a SQL Server connection, or a web service client. Populating clears the shared
 * in-memory Decoder and DecoderFolder tables (except in RemoteOffline mode), fetches a DataSet
 * from the backend, merges it into _dataStore, and returns that fetched set serialized to
 * data-contract XML and encrypted. Add and update pick a backend-specific method by DatabaseType,
 * then call LastActivityUpdateDecoder. Each SQL helper opens its own connection and closes it in a
 * finally block, so no connection outlives a call. Two challenge-question helpers also sit here: a
 * SQL Server usage count and a remote delete.
 */
namespace FenvoBex.TruNav.Common
{
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.Data.SqlClient;
    using System.Text;
    using System.Windows;

    /// <summary>
    /// Handles all database functions for the Entities.
    /// Entities Functions (add, update ,delete, populate)  should be encapsulated in this class.  
    /// </summary>
	public partial class DataAdapter
    {
        /// <summary>
        /// True only while DecodersPopulate is running, so other code can tell that the Decoder
        /// tables are being cleared and refilled. Its backing field is _populatingDecoders.
        /// </summary>
        public bool PopulatingDecoders
        {
            get { return _populatingDecoders; }
            set { _populatingDecoders = value; }
        }

        /// <summary>
        /// Public entry point for reloading decoders for one user. The flag is raised before the
        /// work and lowered in finally, so a backend or merge exception cannot leave
        /// PopulatingDecoders stuck at true. The exception itself still reaches the caller.
        /// </summary>
        public byte[] DecodersPopulate(int userId)
        {
            try
            {
                PopulatingDecoders = true;
                return DoDecodersPopulate(userId);
            }
            finally
            {
                PopulatingDecoders = false;
            }
        }

        /// <summary>
        /// Does the populate work without touching the flag. It clears the local tables, fetches a
        /// DataSet from the backend named by DatabaseType, merges it in, and encrypts its XML. For
        /// RemoteOffline, and any other type without a case below, nothing is cleared, ds stays
        /// null, nothing is merged, and the null set is still passed on to GetDataContractXml.
        /// </summary>
        public byte[] DoDecodersPopulate(int userId)
        {
            if (DatabaseType != DatabaseType.RemoteOffline)
            {
                // Clearing happens under a lock on _dataStore, so code that locks the same object
                // never sees the two tables half emptied. The lock is released before the backend
                // query runs, so a slow fetch does not hold it.
                lock (_dataStore)
                {
                    // Turning off constraint checking lets Decoder and DecoderFolder be emptied,
                    // and later refilled in any order, without DataSet foreign-key or unique
                    // checks firing between steps. An example is a decoder row arriving before the
                    // folder it points to.
                    _dataStore.EnforceConstraints = false;
                    _dataStore.Decoder.Clear();
                    _dataStore.DecoderFolder.Clear();
                }
            }

            // Stays null when DatabaseType matches no case. This null is what skips the merge
            // below.
            DataSet ds = null;
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ds = DecodersPopulateSqLite();
                    break;
                case DatabaseType.SqlServer:
                    ds = DecodersPopulateSqlServer(userId);
                    break;
                case DatabaseType.Remote:
                    ds = DecodersPopulateRemote(userId);
                    break;
            }

            if (ds != null)
            {
			    // Fetched tables go into the shared _dataStore only when a backend actually
			    // returned a DataSet.
			    MergeUsingIgnoreSchema(ds);
            }

            // The encrypted payload is built from ds, the set just fetched from the backend, not
            // from the merged contents of _dataStore.
            return Encrypter.Encrypt(GetDataContractXml(ds));
        }

        /// <summary>
        /// Returns how many User rows point at the given challenge question, for example 3 when
        /// three users chose it. The connection is closed in finally whether or not the query
        /// succeeds.
        /// </summary>
        private int ChallengeQuestionUsedCountSqlServer(int challengeQuestionId)
        {
            SqlConnection sqlConnection = null;
            try
            {
                sqlConnection = SqlServerConnectionOpen(ConnectionString);
                var sqlCommand = new SqlCommand(@"SELECT COUNT(*) FROM [User] WHERE ChallengeQuestionId = @ChallengeQuestionId", sqlConnection);
                SqlServerParameterAdd(sqlCommand, "ChallengeQuestionId", SqlDbType.Int, challengeQuestionId);
                var result = sqlCommand.ExecuteScalar();
                // A null scalar maps to 0. Any other value is converted to int.
                return result == null ? 0 : Convert.ToInt32(result);
            }
            finally
            {
                SqlServerConnectionClose(sqlConnection);
            }
        }


        /// <summary>
        /// Forwards the delete to the web service client. No local table is changed here and no
        /// last-activity update is made.
        /// </summary>
        private void ChallengeQuestionDeleteRemote(int challengeQuestionId)
        {
            _clientWebService.ChallengeQuestionDelete(challengeQuestionId);
        }


        /// <summary>
        /// Fetches the SQLite decoder data as a DataSet. The command and the four table names are
        /// handed to SqliteDataSetGet. Any failure is rewrapped in a new Exception whose message
        /// names the SQL text when a command exists, and the original is kept as the inner
        /// exception.
        /// </summary>
        private DataSet DecodersPopulateSqLite()
        {
            SQLiteConnection sqliteConnection = null;
            SQLiteCommand sqliteCommand = null;
            DataSet ds = null;

            try
            {
                sqliteConnection = SqliteConnectionOpen();
                sqliteCommand = SqliteCommandCreate(sqliteConnection);
                sqliteCommand.CommandText = @"PRAGMA table_info([Decoder]);";
                // Same four names in the same order as the SQL Server path, so both backends hand
                // the merge table names from one list.
                string[] tableNames = { TableName, _dataStore.DecoderFolder.TableName, SpecialTableName, _dataStore.Decoder.TableName };

                ds = SqliteDataSetGet(sqliteCommand, tableNames);
            }
            catch (Exception e)
            {
                var exceptionMessage = Resource.DatabasePopulateExceptionMessage;
                // When the command exists, the message includes its SQL text. When the connection
                // failed to open before a command was created, the generic populate message is
                // used instead.
                if (sqliteCommand != null) exceptionMessage = string.Format(Resource.SQLPopulateExceptionMessage, sqliteCommand.CommandText);
                throw new Exception(exceptionMessage, e);
            }
            finally
            {
                // Runs on success and on failure. The command is disposed before its connection is
                // closed.
                SqliteCommandDispose(sqliteCommand);
                SqliteConnectionClose(sqliteConnection);
            }

            return ds;
        }

        /// <summary>
        /// Reads the vDecoder view filtered by UserId, so only that user's rows come back. Unlike
        /// the SQLite path there is no catch here: SqlException and other errors reach
        /// DoDecodersPopulate unwrapped after the connection is closed.
        /// </summary>
        private DataSet DecodersPopulateSqlServer(int userId)
        {
            DataSet ds = null;
            SqlConnection sqlConnection = null;

            try
            {
                sqlConnection = SqlServerConnectionOpen(ConnectionString);
                // UserId is bound as a typed Int parameter rather than concatenated into the SQL
                // text.
                SqlCommand sqlCommand = SqlServerCommandCreate(sqlConnection, "SELECT * FROM [vDecoder] WHERE [UserId]=@UserId");
                SqlServerParameterAdd(sqlCommand, "UserId", SqlDbType.Int, userId);
                string[] tableNames = { TableName, _dataStore.DecoderFolder.TableName, SpecialTableName, _dataStore.Decoder.TableName };

                ds = SqlServerDataSetGet(sqlCommand, tableNames);
            }
            finally
            {
                SqlServerConnectionClose(sqlConnection);
            }

            return ds;
        }

        /// <summary>
        /// The web service client returns a ready DataSet for the user id. No local SQL runs on
        /// this path.
        /// </summary>
        private DataSet DecodersPopulateRemote(int userId)
        {
            return _clientWebService.DecodersPopulate(userId);
        }

        /// <summary>
        /// Adds one decoder and returns its new id. A DatabaseType with no case returns 0. On the
        /// SQLite path, -1 means a decoder with the same port, address and device type exists, and
        /// -2 means another decoder has the same title. The SQL Server and Remote paths signal
        /// conflicts by throwing DuplicateTitleException instead. Callers therefore need to handle
        /// both return codes and exceptions.
        /// </summary>
        public int DecoderAdd(DataStore.DecoderRow row)
        {
            int newDecoderId = 0;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    newDecoderId = DecoderAddSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    newDecoderId = DecoderAddSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    newDecoderId = DecoderAddRemote(row);
                    break;
            }

            // Runs after every non-throwing add, including the SQLite -1 and -2 results where
            // nothing was inserted. It is skipped when a backend throws.
            LastActivityUpdateDecoder();

            return newDecoderId;
        }

        /// <summary>
        /// Inserts on one SQLite command in three stages: an endpoint check, a title check, then
        /// the insert. The parameter collection is not cleared between stages. Each stage that
        /// finds a conflict returns at once, and the finally block still disposes the command and
        /// closes the connection.
        /// </summary>
        private int DecoderAddSqlite(DataStore.DecoderRow row)
        {
            int newDecoderId = 0;
            SQLiteConnection sqliteConnection = null;
            SQLiteCommand sqliteCommand = null;

            try
            {
                sqliteConnection = SqliteConnectionOpen();
                sqliteCommand = SqliteCommandCreate(sqliteConnection);

                // The endpoint check asks whether any decoder already has this Port, Address and
                // DeviceTypeCode. For example, a row with port 80 at an address already stored
                // with the same device type stops here with -1.
                sqliteCommand.CommandText = @"SELECT DecoderId FROM Decoder WHERE Port=@Port AND Address=@Address AND DeviceTypeCode=@DeviceTypeCode";
                sqliteCommand.Parameters.Add(new SQLiteParameter("Address"));
                sqliteCommand.Parameters["Address"].Value = row.Address;
                sqliteCommand.Parameters.Add(new SQLiteParameter("Port"));
                sqliteCommand.Parameters["Port"].Value = row.Port;
                sqliteCommand.Parameters.Add(new SQLiteParameter("DeviceTypeCode"));
				sqliteCommand.Parameters["DeviceTypeCode"].Value = row.DeviceTypeCode;
                sqliteCommand.Parameters.Add(new SQLiteParameter("DeviceTypeCode"));
				sqliteCommand.Parameters["DeviceTypeCode"].Value = row.DeviceTypeCode;
                object result = sqliteCommand.ExecuteScalar();

                // ExecuteScalar returns null when no row matches, so any non-null value means a
                // match was found. The matching id itself is not used.
                if (result != null)
                {
                    newDecoderId = -1;
                    return -1;
                }

                // Title check: it looks for another decoder with the same title. Excluding the
                // row's own DecoderId keeps a row whose id is already set from matching itself. A
                // hit returns -2 without inserting.
                sqliteCommand.CommandText = @"SELECT DecoderId FROM Decoder WHERE Title=@Title AND DecoderId!=@DecoderId";
                sqliteCommand.Parameters.Add(new SQLiteParameter("Title"));
                sqliteCommand.Parameters["Title"].Value = row.Title;
                sqliteCommand.Parameters.Add(new SQLiteParameter("DecoderId"));
                sqliteCommand.Parameters["DecoderId"].Value = row.DecoderId;
                result = sqliteCommand.ExecuteScalar();

                if (result != null)
                {
                    newDecoderId = -2;
                    return -2;
                }

                // Inserts the decoder. The trailing SELECT supplies the scalar that becomes the
                // new id below.
                sqliteCommand.CommandText = @"INSERT INTO Decoder(DecoderFolderId, Title, DeviceTypeCode, Address, Port, EthernetUserName, EtherNetPassword, DeviceFirmwareCode, DeviceFirmwareDateTime, SerialNumber, ChannelCount, ConnectionStreamingTypeCode, ModelName, ContactName, ContactPhone, ContactStreet, ContactCity, ContactState_Province, ContactPostalCode, ContactRegion_Country, Notes, Settings, MacAddress, Active, RlmUserName, MultiStreamIPConfigCode, Verified, DefaultDecoder, ParentDecoderId, DeviceInfo) VALUES(@DecoderFolderId, @Title, @DeviceTypeCode, @Address, @Port, @EthernetUserName, @EtherNetPassword, @DeviceFirmwareCode, @DeviceFirmwareDateTime, @SerialNumber, @ChannelCount, @ConnectionStreamingTypeCode, @ModelName, @ContactName, @ContactPhone, @ContactStreet, @ContactCity, @ContactState_Province, @ContactPostalCode, @ContactRegion_Country, @Notes, @Settings, @MacAddress, @Active, @RlmUserName, @MultiStreamIPConfigCode, @Verified, @DefaultDecoder, @ParentDecoderId, @DeviceInfo);SELECT CAST(scope_identity() AS int)";
                sqliteCommand.Parameters.Add(new SQLiteParameter("DecoderFolderId"));
                // Nullable columns are tested with the typed row's IsXNull method first. Reading a
                // typed DataRow property that holds DBNull throws StrongTypingException, so each
                // such value is sent as DBNull.Value instead.
                if (row.IsDecoderFolderIdNull())
                {
                    sqliteCommand.Parameters["DecoderFolderId"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["DecoderFolderId"].Value = row.DecoderFolderId;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("Title"));
                // Title, DeviceTypeCode, Address, Port, firmware, serial, channel, streaming type
                // and model are read without null checks. They must be set on the row before
                // DecoderAdd, or their getters throw.
                sqliteCommand.Parameters["Title"].Value = row.Title;
                sqliteCommand.Parameters.Add(new SQLiteParameter("DeviceTypeCode"));
				sqliteCommand.Parameters["DeviceTypeCode"].Value = row.DeviceTypeCode;
                sqliteCommand.Parameters.Add(new SQLiteParameter("Address"));
				sqliteCommand.Parameters["Address"].Value = row.Address;
                sqliteCommand.Parameters.Add(new SQLiteParameter("Port"));
                sqliteCommand.Parameters["Port"].Value = row.Port;
                sqliteCommand.Parameters.Add(new SQLiteParameter("DeviceFirmwareCode"));
                sqliteCommand.Parameters["DeviceFirmwareCode"].Value = row.DeviceFirmwareCode;
                sqliteCommand.Parameters.Add(new SQLiteParameter("DeviceFirmwareDateTime"));
                sqliteCommand.Parameters["DeviceFirmwareDateTime"].Value = row.DeviceFirmwareDateTime;
                sqliteCommand.Parameters.Add(new SQLiteParameter("SerialNumber"));
                sqliteCommand.Parameters["SerialNumber"].Value = row.SerialNumber;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ChannelCount"));
                sqliteCommand.Parameters["ChannelCount"].Value = row.ChannelCount;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ConnectionStreamingTypeCode"));
                sqliteCommand.Parameters["ConnectionStreamingTypeCode"].Value = row.ConnectionStreamingTypeCode;
                sqliteCommand.Parameters.Add(new SQLiteParameter("EthernetUsername"));
                if (row.IsEthernetUsernameNull())
                {
                    sqliteCommand.Parameters["EthernetUsername"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["EthernetUsername"].Value = row.EthernetUsername;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("EtherNetPassword"));
                if (row.IsEtherNetPasswordNull())
                {
                    sqliteCommand.Parameters["EtherNetPassword"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["EtherNetPassword"].Value = row.EtherNetPassword;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("ModelName"));
                sqliteCommand.Parameters["ModelName"].Value = row.ModelName;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactName"));
                if (row.IsContactNameNull())
                {
                    sqliteCommand.Parameters["ContactName"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["ContactName"].Value = row.ContactName;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactPhone"));
                if (row.IsContactPhoneNull())
                {
                    sqliteCommand.Parameters["ContactPhone"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["ContactPhone"].Value = row.ContactPhone;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactStreet"));
                if (row.IsContactStreetNull())
                {
                    sqliteCommand.Parameters["ContactStreet"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["ContactStreet"].Value = row.ContactStreet;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactCity"));
                if (row.IsContactCityNull())
                {
                    sqliteCommand.Parameters["ContactCity"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["ContactCity"].Value = row.ContactCity;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactState_Province"));
                if (row.IsContactState_ProvinceNull())
                {
                    sqliteCommand.Parameters["ContactState_Province"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["ContactState_Province"].Value = row.ContactState_Province;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactPostalCode"));
                if (row.IsContactPostalCodeNull())
                {
                    sqliteCommand.Parameters["ContactPostalCode"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["ContactPostalCode"].Value = row.ContactPostalCode;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactRegion_Country"));
                if (row.IsContactRegion_CountryNull())
                {
                    sqliteCommand.Parameters["ContactRegion_Country"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["ContactRegion_Country"].Value = row.ContactRegion_Country;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("Notes"));
                if (row.IsNotesNull())
                {
                    sqliteCommand.Parameters["Notes"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["Notes"].Value = row.Notes;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("Settings"));
                if (row.IsSettingsNull())
                {
                    sqliteCommand.Parameters["Settings"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["Settings"].Value = row.Settings;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("MacAddress"));
                if (row.IsMacAddressNull())
                {
                    sqliteCommand.Parameters["MacAddress"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["MacAddress"].Value = row.MacAddress;
                }
                sqliteCommand.Parameters.Add(new SQLiteParameter("Active"));
                // Active comes from _Active, RlmUserName from _RlmUserName and Verified from
                // IsVerified, as the row exposes them.
                sqliteCommand.Parameters["Active"].Value = row._Active;
                sqliteCommand.Parameters.Add(new SQLiteParameter("RlmUserName"));
                sqliteCommand.Parameters["RlmUserName"].Value = row._RlmUserName;
                sqliteCommand.Parameters.Add(new SQLiteParameter("Verified"));
                sqliteCommand.Parameters["Verified"].Value = row.IsVerified;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ParentDecoderId"));
                // The ParentDecoderId parameter is filled from the row's ParentDeviceId column, or
                // DBNull when that column is null.
                sqliteCommand.Parameters["ParentDecoderId"].Value = row.IsParentDeviceIdNull() ? Convert.DBNull : row.ParentDeviceId;
                sqliteCommand.Parameters.Add(new SQLiteParameter("DeviceInfo"));
                if (row.IsDeviceInfoNull())
                {
                    sqliteCommand.Parameters["DeviceInfo"].Value = DBNull.Value;
                }
                else
                {
                    sqliteCommand.Parameters["DeviceInfo"].Value = row.DeviceInfo;
                }
                // A non-null scalar is converted to int and written back into row.DecoderId, so
                // the caller's row carries the new key. A null result falls through to the final
                // return of 0.
                result = sqliteCommand.ExecuteScalar();

                if (result != null)
                {
                    newDecoderId = Convert.ToInt32(result);
                    row.DecoderId = newDecoderId;
                    return newDecoderId;
                }
            }
            finally
            {
                SqliteCommandDispose(sqliteCommand);
                SqliteConnectionClose(sqliteConnection);
            }

            return newDecoderId;
        }

        private int DecoderAddSqlServer(DataStore.DecoderRow row)
        {
            SqlConnection sqlConnection = null;

            try
            {
                sqlConnection = SqlServerConnectionOpen(ConnectionString);
                SqlCommand sqlCommand = SqlServerCommandCreate(sqlConnection, @"INSERT INTO [Decoder](DecoderFolderId, Title, DeviceTypeCode, Address, Port, EthernetUserName, EtherNetPassword, DeviceFirmwareCode, DeviceFirmwareDateTime, SerialNumber, ChannelCount, ConnectionStreamingTypeCode, ModelName, ContactName, ContactPhone, ContactStreet, ContactCity, ContactState_Province, ContactPostalCode, ContactRegion_Country, Notes, Settings, MacAddress, Active, RlmUserName, MultiStreamIPConfigCode, Verified, DefaultDecoder, ParentDecoderId, DeviceInfo)  VALUES(@DecoderFolderId, @Title, @DeviceTypeCode, @Address,@Port, @EthernetUserName, @EtherNetPassword, @DeviceFirmwareCode, @DeviceFirmwareDateTime, @SerialNumber, @ChannelCount, @ConnectionStreamingTypeCode, @ModelName, @ContactName, @ContactPhone, @ContactStreet, @ContactCity, @ContactState_Province, @ContactPostalCode, @ContactRegion_Country, @Notes, @Settings, @MacAddress, @Active, @RlmUserName, @MultiStreamIPConfigCode, @Verified, @DefaultDecoder, @ParentDecoderId, @DeviceInfo);SELECT @DecoderId=SCOPE_IDENTITY()");
                // Nullable columns use the ternary with Convert.DBNull. Both branches become
                // object, so an int such as 12 is boxed and a null column is sent as SQL NULL.
                SqlServerParameterAdd(sqlCommand, "DecoderFolderId", SqlDbType.Int, row.IsDecoderFolderIdNull() ? Convert.DBNull : row.DecoderFolderId);
                SqlServerParameterAdd(sqlCommand, "Title", SqlDbType.NVarChar, row.Title);
                SqlServerParameterAdd(sqlCommand, "DeviceTypeCode", SqlDbType.VarChar, row.DeviceTypeCode);
                SqlServerParameterAdd(sqlCommand, "Address", SqlDbType.VarChar, row.Address);
                SqlServerParameterAdd(sqlCommand, "Port", SqlDbType.Int, row.Port);
                SqlServerParameterAdd(sqlCommand, "EthernetUserName", SqlDbType.VarChar, row.IsEthernetUsernameNull() ? Convert.DBNull : row.EthernetUsername);
                SqlServerParameterAdd(sqlCommand, "EtherNetPassword", SqlDbType.VarChar, row.IsEtherNetPasswordNull() ? Convert.DBNull : row.EtherNetPassword);
                SqlServerParameterAdd(sqlCommand, "DeviceFirmwareCode", SqlDbType.VarChar, row.DeviceFirmwareCode);
                SqlServerParameterAdd(sqlCommand, "DeviceFirmwareDateTime", SqlDbType.DateTime, row.DeviceFirmwareDateTime);
                SqlServerParameterAdd(sqlCommand, "SerialNumber", SqlDbType.VarChar, row.SerialNumber);
                SqlServerParameterAdd(sqlCommand, "ChannelCount", SqlDbType.Int, row.ChannelCount);
                SqlServerParameterAdd(sqlCommand, "ConnectionStreamingTypeCode", SqlDbType.VarChar, row.ConnectionStreamingTypeCode);
                SqlServerParameterAdd(sqlCommand, "ModelName", SqlDbType.VarChar, row.ModelName);
                SqlServerParameterAdd(sqlCommand, "ContactName", SqlDbType.VarChar, row.IsContactNameNull() ? Convert.DBNull : row.ContactName);
                SqlServerParameterAdd(sqlCommand, "ContactPhone", SqlDbType.VarChar, row.IsContactPhoneNull() ? Convert.DBNull : row.ContactPhone);
                SqlServerParameterAdd(sqlCommand, "ContactStreet", SqlDbType.VarChar, row.IsContactStreetNull() ? Convert.DBNull : row.ContactStreet);
                SqlServerParameterAdd(sqlCommand, "ContactCity", SqlDbType.VarChar, row.IsContactCityNull() ? Convert.DBNull : row.ContactCity);
                SqlServerParameterAdd(sqlCommand, "ContactState_Province", SqlDbType.VarChar, row.IsContactState_ProvinceNull() ? Convert.DBNull : row.ContactState_Province);
                SqlServerParameterAdd(sqlCommand, "ContactPostalCode", SqlDbType.VarChar, row.IsContactPostalCodeNull() ? Convert.DBNull : row.ContactPostalCode);
                SqlServerParameterAdd(sqlCommand, "ContactRegion_Country", SqlDbType.VarChar, row.IsContactRegion_CountryNull() ? Convert.DBNull : row.ContactRegion_Country);
                SqlServerParameterAdd(sqlCommand, "Notes", SqlDbType.VarChar, row.IsNotesNull() ? Convert.DBNull : row.Notes);
                SqlServerParameterAdd(sqlCommand, "Settings", SqlDbType.VarChar, row.IsSettingsNull() ? Convert.DBNull : row.Settings);
                SqlServerParameterAdd(sqlCommand, "MacAddress", SqlDbType.VarChar, row.IsMacAddressNull() ? Convert.DBNull : row.MacAddress);
                SqlServerParameterAdd(sqlCommand, "RlmUserName", SqlDbType.VarChar, row._RlmUserName);
                SqlServerParameterAdd(sqlCommand, "Verified", SqlDbType.Bit, row.IsVerified);
                SqlServerParameterAdd(sqlCommand, "ParentDecoderId", SqlDbType.Int, row.IsParentDeviceIdNull() ? Convert.DBNull : row.ParentDeviceId);
                SqlServerParameterAdd(sqlCommand, "DeviceInfo", SqlDbType.NVarChar, row.IsDeviceInfoNull() ? Convert.DBNull : row.DeviceInfo);
                SqlServerParameterAdd(sqlCommand, "Active", SqlDbType.TinyInt, row._Active);
                // The size is 4 bytes for an int. Its starting value is the row's current
                // DecoderId, which the batch's SCOPE_IDENTITY assignment replaces.
                SqlServerParameterAdd(sqlCommand, "DecoderId", SqlDbType.Int, 4, ParameterDirection.InputOutput, row.DecoderId);
                
                sqlCommand.ExecuteNonQuery();

                // The direct cast needs the parameter to come back as an int. A DBNull value would
                // throw InvalidCastException here. The caller's row takes the returned id.
                row.DecoderId = (int)sqlCommand.Parameters["DecoderId"].Value;

                // A -1 read back from the output parameter is reported as DuplicateTitleException
                // rather than returned as an id.
                if (row.DecoderId == -1)
                {
                    throw new DuplicateTitleException();
                }

                return row.DecoderId;
            }
            finally
            {
                SqlServerConnectionClose(sqlConnection);
            }
        }

        /// <summary>
        /// Sends a single-row DataSet to the web service and stores the id it returns on the
        /// caller's row. Any exception on this path is rethrown as DuplicateTitleException, without
        /// the original attached as the inner exception.
        /// </summary>
        private int DecoderAddRemote(DataStore.DecoderRow row)
        {
            try
            {
                // Clone copies the table's columns and constraints but no rows, so the DataSet
                // sent holds only this decoder. A DataTable can belong to only one DataSet, and
                // the real Decoder table already belongs to _dataStore, so that table cannot be
                // added to the new set directly.
                var decoderDataTable = _dataStore.Decoder.Clone() as DataStore.DecoderDataTable;

                DataStore.DecoderRow decoderRow = decoderDataTable.NewDecoderRow();
                // ItemArray copies every column value in column order, which lines up because the
                // clone has the same schema.
                decoderRow.ItemArray = row.ItemArray;
                decoderDataTable.Rows.Add(decoderRow);

                var dataSet = new DataSet();
                dataSet.Tables.Add(decoderDataTable);

                // The id from the service is written straight into the caller's row. On success it
                // is also the return value.
                row.DecoderId = _clientWebService.DecoderAdd(dataSet);
            }
            catch (Exception)
            {
                throw new DuplicateTitleException();
            }

            return row.DecoderId;
        }

        /// <summary>
        /// Updates an existing decoder through the backend chosen by DatabaseType, then records
        /// decoder activity. No value is returned. A DatabaseType with no case updates nothing but
        /// still calls LastActivityUpdateDecoder.
        /// </summary>
        public void DecoderUpdate(DataStore.DecoderRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    DecoderUpdateSqlite(row);
                    break;
                case DatabaseType.SqlServer:
                    DecoderUpdateSqlServer(row);
                    break;
                case DatabaseType.Remote:
                    DecoderUpdateRemote(row);
                    break;
            }

            LastActivityUpdateDecoder();
        }

        /// <summary>
        /// Overwrites every column in the SET list for the row whose DecoderId matches. No endpoint
        /// or title check runs here, unlike the SQLite add. ParentDecoderId, DefaultDecoder and
        /// MultiStreamIPConfigCode are not in the SET list, so their stored values stay as they
        /// are.
        /// </summary>
        private void DecoderUpdateSqlite(DataStore.DecoderRow row)
        {
            SQLiteConnection sqliteConnection = null;
            SQLiteCommand sqliteCommand = null;

            try
            {
                sqliteConnection = SqliteConnectionOpen();
                sqliteCommand = SqliteCommandCreate(sqliteConnection);

                sqliteCommand.CommandText = @"UPDATE Decoder SET DecoderFolderId=@DecoderFolderId, Title=@Title, DeviceTypeCode=@DeviceTypeCode, Address=@Address, Port=@Port, DeviceFirmwareCode=@DeviceFirmwareCode, DeviceFirmwareDateTime=@DeviceFirmwareDateTime, SerialNumber=@SerialNumber, ChannelCount=@ChannelCount, ConnectionStreamingTypeCode=@ConnectionStreamingTypeCode, EthernetUserName=@EthernetUserName, EtherNetPassword=@EtherNetPassword, ModelName=@ModelName, ContactName=@ContactName, ContactPhone=@ContactPhone, ContactStreet=@ContactStreet, ContactCity=@ContactCity, ContactState_Province=@ContactState_Province, ContactPostalCode=@ContactPostalCode, ContactRegion_Country=@ContactRegion_Country, Notes=@Notes, Settings=@Settings, MacAddress=@MacAddress, RlmUserName=@RlmUserName, Verified=@Verified, Active=@Active, DeviceInfo=@DeviceInfo WHERE DecoderId=@DecoderId";
                sqliteCommand.Parameters.Add(new SQLiteParameter("DecoderFolderId"));
                // Same DBNull pattern as the add path. A null folder id clears the folder link
                // instead of throwing StrongTypingException.
                sqliteCommand.Parameters["DecoderFolderId"].Value = row.IsDecoderFolderIdNull() ? Convert.DBNull : row.DecoderFolderId;
                sqliteCommand.Parameters.Add(new SQLiteParameter("Title"));
                sqliteCommand.Parameters["Title"].Value = row.Title;
                sqliteCommand.Parameters.Add(new SQLiteParameter("DeviceTypeCode"));
				sqliteCommand.Parameters["DeviceTypeCode"].Value = row.DeviceTypeCode;
                sqliteCommand.Parameters.Add(new SQLiteParameter("Address"));
				sqliteCommand.Parameters["Address"].Value = row.Address;
                sqliteCommand.Parameters.Add(new SQLiteParameter("Port"));
                sqliteCommand.Parameters["Port"].Value = row.Port;
                sqliteCommand.Parameters.Add(new SQLiteParameter("DeviceFirmwareCode"));
                sqliteCommand.Parameters["DeviceFirmwareCode"].Value = row.DeviceFirmwareCode;
                sqliteCommand.Parameters.Add(new SQLiteParameter("DeviceFirmwareDateTime"));
                sqliteCommand.Parameters["DeviceFirmwareDateTime"].Value = row.DeviceFirmwareDateTime;
                sqliteCommand.Parameters.Add(new SQLiteParameter("SerialNumber"));
                sqliteCommand.Parameters["SerialNumber"].Value = row.SerialNumber;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ChannelCount"));
                sqliteCommand.Parameters["ChannelCount"].Value = row.ChannelCount;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ConnectionStreamingTypeCode"));
                sqliteCommand.Parameters["ConnectionStreamingTypeCode"].Value = row.ConnectionStreamingTypeCode;
                sqliteCommand.Parameters.Add(new SQLiteParameter("EthernetUserName"));
                sqliteCommand.Parameters["EthernetUserName"].Value = row.IsEthernetUsernameNull() ? Convert.DBNull : row.EthernetUsername;
                sqliteCommand.Parameters.Add(new SQLiteParameter("EtherNetPassword"));
                sqliteCommand.Parameters["EtherNetPassword"].Value = row.IsEtherNetPasswordNull() ? Convert.DBNull : row.EtherNetPassword;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ModelName"));
                sqliteCommand.Parameters["ModelName"].Value = row.ModelName;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactName"));
                sqliteCommand.Parameters["ContactName"].Value = row.IsContactNameNull() ? Convert.DBNull : row.ContactName;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactPhone"));
                sqliteCommand.Parameters["ContactPhone"].Value = row.IsContactPhoneNull() ? Convert.DBNull : row.ContactPhone;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactStreet"));
                sqliteCommand.Parameters["ContactStreet"].Value = row.IsContactStreetNull() ? Convert.DBNull : row.ContactStreet;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactCity"));
                sqliteCommand.Parameters["ContactCity"].Value = row.IsContactCityNull() ? Convert.DBNull : row.ContactCity;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactState_Province"));
                sqliteCommand.Parameters["ContactState_Province"].Value = row.IsContactState_ProvinceNull() ? Convert.DBNull : row.ContactState_Province;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactPostalCode"));
                sqliteCommand.Parameters["ContactPostalCode"].Value = row.IsContactPostalCodeNull() ? Convert.DBNull : row.ContactPostalCode;
                sqliteCommand.Parameters.Add(new SQLiteParameter("ContactRegion_Country"));
                sqliteCommand.Parameters["ContactRegion_Country"].Value = row.IsContactRegion_CountryNull() ? Convert.DBNull : row.ContactRegion_Country;
                sqliteCommand.Parameters.Add(new SQLiteParameter("Notes"));
                sqliteCommand.Parameters["Notes"].Value = row.IsNotesNull() ? Convert.DBNull : row.Notes;
                sqliteCommand.Parameters.Add(new SQLiteParameter("Settings"));
                sqliteCommand.Parameters["Settings"].Value = row.IsSettingsNull() ? Convert.DBNull : row.Settings;
                sqliteCommand.Parameters.Add(new SQLiteParameter("MacAddress"));
                sqliteCommand.Parameters["MacAddress"].Value = row.IsMacAddressNull() ? Convert.DBNull : row.MacAddress;
                sqliteCommand.Parameters.Add(new SQLiteParameter("RlmUserName"));
                sqliteCommand.Parameters["RlmUserName"].Value = row._RlmUserName;
                sqliteCommand.Parameters.Add(new SQLiteParameter("Verified"));
                sqliteCommand.Parameters["Verified"].Value = row.IsVerified;
                sqliteCommand.Parameters.Add(new SQLiteParameter("Active"));
                sqliteCommand.Parameters["Active"].Value = row._Active;
                
                // System.Data.SQLite binds named parameters by name. This is why DecoderId and
                // DeviceInfo can be added after the others, even though they sit in different
                // places in the SQL text.
                sqliteCommand.Parameters.Add(new SQLiteParameter("DecoderId"));
                sqliteCommand.Parameters["DecoderId"].Value = row.DecoderId;
                sqliteCommand.Parameters.Add(new SQLiteParameter("DeviceInfo"));
                sqliteCommand.Parameters["DeviceInfo"].Value = row.IsDeviceInfoNull() ? Convert.DBNull : row.DeviceInfo;
                // The affected-row count is discarded. A DecoderId that matches no row updates
                // nothing and raises no error.
                sqliteCommand.ExecuteNonQuery();
            }
            finally
            {
                // Cleanup runs whether or not the update threw, disposing the command before
                // closing its connection.
                SqliteCommandDispose(sqliteCommand);
                SqliteConnectionClose(sqliteConnection);
            }
        }
	}
}
