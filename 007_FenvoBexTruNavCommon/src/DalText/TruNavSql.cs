/*
 * Keeps the statement texts for speakers and people-count view folders. Their placeholders carry
 * the same names as the DataAdapter constants, such as @SpeakerTitle or @CommonId. The SQLite
 * texts stamp the time themselves and return new ids through last_insert_rowid(). The SQL Server
 * texts take @_RlmDateTime and return SCOPE_IDENTITY() cast to int. The uniqueness lookups use
 * SQLite's IS so that NULL columns still compare equal.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.SpeakersAndPeopleCountViewFolders.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class TruNavSql
    {
        public const string SpeakersPopulateSqlServer =
            "SELECT * FROM Speaker";
        /// <summary>
        /// Any Id returned means a speaker already has this address, port and MAC address. IS lets
        /// a NULL port or MAC match a stored NULL, where = would never match.
        /// </summary>
        public const string SpeakerUniqueAddressPopulate =
            "SELECT Id FROM \"Speaker\" WHERE Address IS @SpeakerUniqueAddress AND Port IS @SpeakerUniquePort AND MacAddress IS @SpeakerUniqueMacAddress";
        /// <summary>
        /// Checks title plus MAC address, not the title alone, so two speakers may share a title
        /// when their MAC addresses differ.
        /// </summary>
        public const string SpeakerUniqueTitlePopulate =
            "SELECT Id FROM \"Speaker\" WHERE Title IS @SpeakerUniqueTitle AND MacAddress IS @SpeakerUniqueMacAddress";
        /// <summary>
        /// Writes no Settings, _RlmUserName or IsActive, unlike SpeakerAddSqlServer, so those
        /// columns hold whatever the table gives a new row.
        /// </summary>
        public const string SpeakerAdd =
            "INSERT INTO \"Speaker\" (SpeakerFolderId, Title, Type, Address, Port, MacAddress, Manufacturer, FirmwareVersion, SerialNumber, Model, Username, Password, IsSslEnable, _RlmDateTime) VALUES (@SpeakerSpeakerFolderId, @SpeakerTitle, @SpeakerSpeakerType, @SpeakerAddress, @SpeakerPort, @SpeakerMacAddress, @SpeakerManufacturer, @SpeakerFirmwareVersion, @SpeakerSerialNumber, @SpeakerModel, @SpeakerUsername, @SpeakerPassword, @SpeakerIsSslEnable, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string SpeakerAddSqlServer =
            "INSERT INTO Speaker (SpeakerFolderId, Title, Type, Address, Port, MacAddress, Manufacturer, FirmwareVersion, SerialNumber, Model, Username, Password, IsSslEnable, Settings, _RlmUserName, _RlmDateTime, IsActive) VALUES (@SpeakerSpeakerFolderId, @SpeakerTitle, @SpeakerSpeakerType, @SpeakerAddress, @SpeakerPort, @SpeakerMacAddress, @SpeakerManufacturer, @SpeakerFirmwareVersion, @SpeakerSerialNumber, @SpeakerModel, @SpeakerUsername, @SpeakerPassword, @SpeakerIsSslEnable, @SpeakerSetting, @_RlmUserName, @_RlmDateTime, @SpeakerIsActive); SELECT CAST(SCOPE_IDENTITY() AS int);";
        /// <summary>
        /// Uses SQLite's datetime('now', 'localtime') for the stamp, so this text runs on SQLite
        /// even though its table name is unquoted.
        /// </summary>
        public const string SpeakerUpdate =
            "UPDATE Speaker SET SpeakerFolderId = @SpeakerSpeakerFolderId, Title = @SpeakerTitle, Type = @SpeakerSpeakerType, Address = @SpeakerAddress, " +
            "Port = @SpeakerPort, MacAddress = @SpeakerMacAddress, Manufacturer = @SpeakerManufacturer, FirmwareVersion = @SpeakerFirmwareVersion, " +
            "SerialNumber = @SpeakerSerialNumber, Model = @SpeakerModel, Username = @SpeakerUsername, Password = @SpeakerPassword, " +
            "IsSslEnable = @SpeakerIsSslEnable, Settings = @SpeakerSetting, IsActive = @SpeakerIsActive, _RlmUserName = @_RlmUserName, " +
            "_RlmDateTime = datetime('now', 'localtime') WHERE Id = @SpeakerId";
        public const string SpeakerUpdateSqlServer =
            "UPDATE Speaker SET SpeakerFolderId = @SpeakerSpeakerFolderId, Title = @SpeakerTitle, Type = @SpeakerSpeakerType, Address = @SpeakerAddress, Port = @SpeakerPort, MacAddress = @SpeakerMacAddress, FirmwareVersion = @SpeakerFirmwareVersion, Manufacturer = @SpeakerManufacturer, SerialNumber = @SpeakerSerialNumber, Model = @SpeakerModel, Username = @SpeakerUsername, Password = @SpeakerPassword, IsSslEnable = @SpeakerIsSslEnable, Settings = @SpeakerSetting, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime, IsActive = @SpeakerIsActive WHERE Id = @SpeakerId";
        public const string SpeakerDelete =
            "DELETE FROM \"Speaker\" WHERE Id = @SpeakerDeleteId";
        public const string SpeakerUpdateOutputs =
            "UPDATE \"Speaker\" SET IsActive = @CommonIsActive, _RlmDateTime = datetime('now', 'localtime') WHERE Id = @CommonId";
        public const string SpeakerUpdateOutputsSqlServer =
            "UPDATE Speaker SET IsActive = @CommonIsActive, _RlmDateTime = @_RlmDateTime WHERE Id = @CommonId";
        public const string PeopleCountViewFoldersPopulate =
            "SELECT * FROM \"PeopleCountViewFolder\"";
        public const string PeopleCountViewFoldersPopulateSqlServer =
            "SELECT * FROM PeopleCountViewFolder";
        /// <summary>
        /// IS makes a NULL parent match top-level folders whose ParentFolderId is NULL. A returned
        /// row means the title is taken under that parent.
        /// </summary>
        public const string PeopleCountViewFolderUniqueTitlePopulate =
            "SELECT PeopleCountViewFolderId FROM \"PeopleCountViewFolder\" WHERE Title IS @PeopleCountViewFolderTitle AND ParentFolderId IS @PeopleCountViewFolderParentFolderId";
        /// <summary>
        /// The new folder's id is the scalar result of the batch, read from last_insert_rowid().
        /// </summary>
        public const string PeopleCountViewFolderAdd =
            "INSERT INTO \"PeopleCountViewFolder\" (ParentFolderId, Title, _RlmUserName, _RlmDateTime) VALUES (@PeopleCountViewFolderParentFolderId, @PeopleCountViewFolderTitle, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
    }
}
