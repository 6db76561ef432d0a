/*
 * Holds the decoder, decoder-folder and logical-event commands together with the parameter names
 * bound to them. Each fld constant must match its placeholder in the texts character for
 * character, so a placeholder renamed in a text needs its constant changed too. The SQLite texts
 * stamp _RlmDateTime themselves, while the SQL Server texts either take it through a parameter or
 * run a stored procedure named here.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.DecoderFoldersAndLogicalEvents.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class SqlQuery
    {
        /// <summary>
        /// Sets every decoder field named in it in one statement, so each placeholder needs a bound
        /// value, even for fields that did not change.
        /// </summary>
        public const string cmdDecoderUpdate =
            "UPDATE \"Decoder\" SET DecoderFolderId = @DecoderFolderId, Title = @Title, DeviceTypeCode = @DeviceTypeCode, Address = @Address, Port = @Port, EtherNetPassword = @EtherNetPassword, EthernetUsername = @EthernetUsername, DeviceFirmwareCode = @DeviceFirmwareCode, DeviceFirmwareDateTime = @DeviceFirmwareDateTime, SerialNumber = @SerialNumber, ChannelCount = @ChannelCount, ConnectionStreamingTypeCode = @ConnectionStreamingTypeCode, ModelName = @ModelName, ContactName = @ContactName, ContactPhone = @ContactPhone, ContactStreet = @ContactStreet, ContactCity = @ContactCity, ContactState_Province = @ContactState_Province, ContactPostalCode = @ContactPostalCode, ContactRegion_Country = @ContactRegion_Country, Notes = @Notes, Settings = @Settings, IsVerified = @IsVerified, _Active = @_Active, _RlmUserName = @_RlmUserName, DeviceInfo = @DeviceInfo, MacAddress = @MacAddress, _RlmDateTime = datetime('now', 'localtime') WHERE DecoderId = @DecoderId";
        public const string fldDecoderId = "@DecoderId";
        public const string fldDecoderFolderId = "@DecoderFolderId";
        public const string fldTitle = "@Title";
        public const string fldDeviceTypeCode = "@DeviceTypeCode";
        public const string fldAddress = "@Address";
        public const string fldPort = "@Port";
        public const string fldEthernetPassword = "@EtherNetPassword";
        public const string fldEthernetUsername = "@EthernetUsername";
        public const string fldDeviceFirmwareCode = "@DeviceFirmwareCode";
        public const string fldDeviceFirmwareDateTime = "@DeviceFirmwareDateTime";
        public const string fldSerialNumber = "@SerialNumber";
        public const string flChannelCount = "@ChannelCount";
        public const string fldConnectionStreamingTypeCode = "@ConnectionStreamingTypeCode";
        public const string fldModelName = "@ModelName";
        public const string fldContactName = "@ContactName";
        public const string fldContactPhone = "@ContactPhone";
        public const string fldContactStreet = "@ContactStreet";
        public const string fldContactCity = "@ContactCity";
        public const string fldContactState_Province = "@ContactState_Province";
        public const string fldContactPostalCode = "@ContactPostalCode";
        public const string fldContactRegion_Country = "@ContactRegion_Country";
        public const string fldNotes = "@Notes";
        public const string fldSettings = "@Settings";
        public const string fldVerified = "@IsVerified";
        public const string fldActive = "@_Active";
        public const string fldRlmUserName = "@_RlmUserName";
        public const string fldDeviceInfo = "@DeviceInfo";
        public const string fldMacAddress = "@MacAddress";
        /// <summary>
        /// This constant and the two err constants below hold the same text, the start of the
        /// message SQLite gives when a unique index rejects a row.
        /// </summary>
        public const string errTruNavDuplicateTitle = "UNIQUE constraint failed";
        public const string cmdDecoderDelete =
            "DELETE FROM \"Decoder\" WHERE DecoderId = @DeviceId";
        public const string fldDeviceId = "@DeviceId";
        public const string cmdDecoderDeleteSqlServer = "DecoderDelete";
        public const string fldResult = "@Result";
        /// <summary>
        /// Changes only the active and verified flags and the time, and leaves the decoder's other
        /// fields alone.
        /// </summary>
        public const string cmdDecoderUpdateConnection =
            "UPDATE \"Decoder\" SET _Active = @_Active, IsVerified = @IsVerified, _RlmDateTime = datetime('now', 'localtime') WHERE DecoderId = @DecoderId";
        public const string cmdDecoderUpdateConnectionSqlServer =
            "UPDATE Decoder SET _Active = @_Active, IsVerified = @IsVerified, _RlmDateTime = @LastUpdateTime WHERE DecoderId = @DecoderId";
        public const string fldLastUpdateTime = "@LastUpdateTime";
        /// <summary>
        /// Returns the id of an active folder that already has the title under the same parent. IS
        /// lets a NULL parent match other top-level folders, and inactive folders never count. For
        /// example, adding "Lobby" at the top level while an active top-level "Lobby" exists
        /// returns that folder's id.
        /// </summary>
        public const string cmdCheckDuplicateFolder =
            "SELECT DecoderFolderId FROM \"DecoderFolder\" WHERE Title IS @Title AND ParentFolderId IS @DecoderFolderParentFolderId AND _Active = 1";
        public const string fldDecoderFolderParentFolderId = "@DecoderFolderParentFolderId";
        /// <summary>
        /// The new folder starts active, and its id comes back from last_insert_rowid(); it shares
        /// the parent placeholder with the duplicate check above.
        /// </summary>
        public const string cmdDecoderFolderAdd =
            "INSERT INTO \"DecoderFolder\" (Title, ParentFolderId, _RlmUserName, _Active, _RlmDateTime) VALUES (@Title, @DecoderFolderParentFolderId, @_RlmUserName, 1, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string cmdDecoderFolderAddSqlServer = "DecoderFolderAdd";
        public const string fldDecoderFolderParentId = "@DecoderFolderParentId";
        public const string cmdDecoderFolderUpdate =
            "UPDATE \"DecoderFolder\" SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE DecoderFolderId = @DecoderFolderId";
        public const string fldParentFolderId = "@ParentFolderId";
        public const string cmdDecoderFolderUpdateSqlServer = "DecoderFolderUpdate";
        public const string errDuplicateTitle = "UNIQUE constraint failed";
        public const string errUniqueConstraintTitleParentFolderId = "UNIQUE constraint failed";
        public const string cmdDecoderFolderDelete =
            "DELETE FROM \"DecoderFolder\" WHERE DecoderFolderId = @DecoderFolderId";
        public const string cmdDecoderFolderDeleteSqlServer = "DecoderFolderDelete";
        /// <summary>
        /// Returns the new event's id in the same call; unlike the SQL Server text below, the
        /// column list names no _RlmDateTime.
        /// </summary>
        public const string cmdLogicalEventAdd =
            "INSERT INTO \"LogicalEvent\" (IsEnabled, Title, TimeSpanInSeconds, IsAllEventsRequired, IsCustomEvent, EmailIds, PhoneNumbers, IsDateRange, IsTimeRange, StartDate, EndDate, Settings, _RlmUserName) VALUES (@IsEnabled, @Title, @TimeSpanInSeconds, @IsAllEventsRequired, @IsCustomEvent, @EmailIds, @PhoneNumbers, @IsDateRange, @IsTimeRange, @StartDate, @EndDate, @Settings, @_RlmUserName); SELECT last_insert_rowid();";
        public const string fldLogicalEventIsEnabled = "@IsEnabled";
        public const string fldLogicalEventTimeSpanInSeconds = "@TimeSpanInSeconds";
        public const string fldLogicalEventIsAllEventsRequired = "@IsAllEventsRequired";
        public const string fldLogicalEventIsCustomEvent = "@IsCustomEvent";
        public const string fldLogicalEventEmailIds = "@EmailIds";
        public const string fldLogicalEventPhoneNumbers = "@PhoneNumbers";
        public const string fldIsDateRange = "@IsDateRange";
        public const string fldIsTimeRange = "@IsTimeRange";
        public const string fldStartDate = "@StartDate";
        public const string fldEndDate = "@EndDate";
        public const string cmdLogicalEventAddSqlServer =
            "INSERT INTO LogicalEvent (Title, TimeSpanInSeconds, IsAllEventsRequired, IsCustomEvent, EmailIds, PhoneNumbers, IsEnabled, IsDateRange, IsTimeRange, StartDate, EndDate, Settings, _RlmUserName, _RlmDateTime) VALUES (@Title, @TimeSpanInSeconds, @IsAllEventsRequired, @IsCustomEvent, @EmailIds, @PhoneNumbers, @IsEnabled, @IsDateRange, @IsTimeRange, @StartDate, @EndDate, @Settings, @_RlmUserName, @LastUpdateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
    }
}
