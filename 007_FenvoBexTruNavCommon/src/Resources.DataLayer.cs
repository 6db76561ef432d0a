namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Texts of the data adapter kept under Resources: the SQLite connection messages, and the
    /// SQL of settings, PTZ presets and sequences and scheduled tasks with their parameter names.
    /// Values always go in as parameters. (Needs "partial" on the Resources class.)
    /// </summary>
    internal partial class Resources
    {
        // SQLite connection
        internal static string ExceptionUnableToAquireMutex => "The database is busy: the database lock could not be taken within 6 seconds.";
        internal static string ExceptionOldDatabaseDetectedInSqliteConnectionOpen => "An old database setting was found ({0}); select the database file again.";
        /// <summary>
        /// The path is quoted so that an empty one shows as '' in the message.
        /// </summary>
        internal static string ExceptionLocalDatabasePathIsEmptyinSqliteConnectionOpen => "The local database path is empty or not a database file: '{0}'.";
        internal static string ExceptionSqliteConnectionOpenFailed => "The local database could not be opened.";
        internal static string ExceptionSqliteCommandCreateReturnedNull => "No command could be created on the local database.";
        /// <summary>
        /// Raised when the table names do not come in pairs.
        /// </summary>
        internal static string ExceptionSqliteDataSetNamesInEvenNumber => "Table names must be given in pairs.";
        internal static string ExceptionSqliteDataSetFillFailed => "Reading from the local database failed ({0}).";
        internal static string TempPurgeCalled => "Opening the database for compaction.";
        internal static string TempPurgeTransactionCompleted => "Database compaction finished.";
        internal static string SqlSqliteFreePagesAvailableCountGet => "PRAGMA freelist_count";
        internal static string SqlSqliteDatabaseCompact => "VACUUM";
        internal static string EXCEPTION_DuplicateTitle => "An item with this title already exists here.";

        // Server and user settings: one XML element per type (and user), versioned.
        internal static string ServerId => "Server";
        internal static string SettingsTypeUser => "User";
        internal static string ViewStateTypeUser => "ViewStateUser";
        /// <summary>
        /// Parameter names carry the "@" and must match the placeholders in the SQL below exactly.
        /// </summary>
        internal static string paramSettingsType => "@SettingsType";
        internal static string paramUserId => "@UserId";
        internal static string paramSettingsElement => "@SettingsElement";
        internal static string paramLastUpdateBy => "@LastUpdateBy";
        internal static string paramVersion => "@Version";
        internal static string paramVersionUserId => "@Version";
        /// <summary>
        /// Settings are versioned rows. Get reads only the row with the highest Version: of
        /// versions 1, 2 and 3 it returns 3, and it returns no row if the type was never saved.
        /// </summary>
        internal static string SqlSettingsServerGet => "SELECT SettingsElement FROM SettingsXml WHERE SettingsType = @SettingsType ORDER BY Version DESC LIMIT 1";
        internal static string SqlSettingsServerExists => "SELECT SettingsType FROM SettingsXml WHERE SettingsType = @SettingsType LIMIT 1";
        /// <summary>
        /// MAX over no rows gives NULL, not 0, so the first save has to handle a missing version.
        /// </summary>
        internal static string SqlSettingsServerVersionGet => "SELECT MAX(Version) FROM SettingsXml WHERE SettingsType = @SettingsType";
        internal static string SqlSettingsServerInsert =>
            "INSERT INTO SettingsXml (SettingsType, Version, SettingsElement, LastUpdateBy, LastUpdate) VALUES (@SettingsType, @Version, @SettingsElement, @LastUpdateBy, CURRENT_TIMESTAMP)";
        /// <summary>
        /// There is no Version filter, so this rewrites every stored version of the type, not only
        /// the newest.
        /// </summary>
        internal static string SqlSettingsServerUpdate =>
            "UPDATE SettingsXml SET SettingsElement = @SettingsElement, LastUpdateBy = @LastUpdateBy, LastUpdate = CURRENT_TIMESTAMP WHERE SettingsType = @SettingsType";
        /// <summary>
        /// These are bare names without SQL text, used on SQL Server in place of the SQLite
        /// statements.
        /// </summary>
        internal static string SqlServerSettingsServerGet => "SettingsServerGet";
        internal static string SqlServerSettingsServerUpdate => "SettingsServerUpdate";
        /// <summary>
        /// This works like the server settings but is keyed by type and UserId, so each user has
        /// their own version chain.
        /// </summary>
        internal static string SqlSettingsUserGet =>
            "SELECT SettingsElement FROM SettingsXml WHERE SettingsType = @SettingsType AND UserId = @UserId ORDER BY Version DESC LIMIT 1";
        internal static string SqlSettingsUserExists => "SELECT SettingsType FROM SettingsXml WHERE SettingsType = @SettingsType AND UserId = @UserId LIMIT 1";
        internal static string SqlSettingsUserVersionGet => "SELECT MAX(Version) FROM SettingsXml WHERE SettingsType = @SettingsType AND UserId = @UserId";
        internal static string SqlSettingsUserInsert =>
            "INSERT INTO SettingsXml (SettingsType, UserId, Version, SettingsElement, LastUpdateBy, LastUpdate) " +
            "VALUES (@SettingsType, @UserId, @Version, @SettingsElement, @LastUpdateBy, CURRENT_TIMESTAMP)";
        internal static string SqlSettingsUserUpdate =>
            "UPDATE SettingsXml SET SettingsElement = @SettingsElement, LastUpdateBy = @LastUpdateBy, LastUpdate = CURRENT_TIMESTAMP " +
            "WHERE SettingsType = @SettingsType AND UserId = @UserId";
        internal static string SqlServerSettingsUserGet => "SettingsUserGet";
        internal static string SqlServerSettingsUserUpdate => "SettingsUserUpdate";

        // Scheduled tasks (parameter names: "@" + DataStore.USERS_USER_ID / SCHEDULEDTASK_STATUS / SCHEDULEDTASK_SELECTALL)
        internal static string TEXT_Table_ScheduledTask => "Table";
        /// <summary>
        /// _Active = 1 hides soft-deleted rows, which stay in the table.
        /// </summary>
        internal static string TEXT_CommandText_ScheduledTasksPopulate => "SELECT * FROM ScheduledTask WHERE _Active = 1 AND UserId = @UserId";
        internal static string TEXT_CommandText_ScheduledTasksByStatus => "SELECT * FROM ScheduledTask WHERE _Active = 1 AND ScheduledTaskStatusCode = @Status";
        internal static string TEXT_CommandText_ScheduledTasksByStatusSelectAll => "SELECT * FROM ScheduledTask WHERE _Active = 1";

        // PTZ presets and sequences (parameter names: "@" + the DataStore.Ptz*Table column names)
        internal static string TEXT_CommandText_PtzPresetNumberExists =>
            "SELECT PtzPresetId FROM PtzPresets WHERE _Active = 1 AND CameraId = @CameraId AND (PresetNumber = @PresetNumber OR PresetName = @PresetName)";
        /// <summary>
        /// The second statement returns the new rowid, so run this as a scalar. last_insert_rowid
        /// is per connection, so both statements must run on the same one.
        /// </summary>
        internal static string TEXT_CommandText_PtzPresetInsert =>
            "INSERT INTO PtzPresets (CameraId, PresetNumber, PresetName, _Active, _RlmUserName, _RlmDateTime) " +
            "VALUES (@CameraId, @PresetNumber, @PresetName, 1, @_RlmUserName, CURRENT_TIMESTAMP); SELECT last_insert_rowid();";
        /// <summary>
        /// Only the name changes; the preset number stays as inserted.
        /// </summary>
        internal static string TEXT_CommandText_PtzPresetUpdate =>
            "UPDATE PtzPresets SET PresetName = @PresetName, _RlmUserName = @_RlmUserName, _RlmDateTime = CURRENT_TIMESTAMP WHERE PtzPresetId = @PtzPresetId";
        /// <summary>
        /// Order matters: the sequence's steps are deleted before the sequence, so no step is left
        /// pointing at a removed sequence. Both are removed outright, not marked inactive.
        /// </summary>
        internal static string TEXT_CommandText_PtzSequenceDelete =>
            "DELETE FROM PtzSequencePresets WHERE SequenceId = @PtzSequenceId; DELETE FROM PtzSequences WHERE PtzSequenceId = @PtzSequenceId;";
        /// <summary>
        /// Checks whether an active step already holds this PresetOrder position in the sequence.
        /// </summary>
        internal static string TEXT_CommandText_PtzSequencePresetOrderExists =>
            "SELECT PtzSequencePresetId FROM PtzSequencePresets WHERE _Active = 1 AND SequenceId = @PtzSequenceId AND PresetOrder = @PresetOrder";
        internal static string TEXT_CommandText_PtzSequencePresetInsert =>
            "INSERT INTO PtzSequencePresets (SequenceId, PresetId, PresetOrder, DwellSeconds, _Active, _RlmUserName, _RlmDateTime) " +
            "VALUES (@PtzSequenceId, @PtzPresetId, @PresetOrder, @DwellSeconds, 1, @_RlmUserName, CURRENT_TIMESTAMP); SELECT last_insert_rowid();";
        internal static string TEXT_CommandText_PtzSequencePresetUpdate =>
            "UPDATE PtzSequencePresets SET SequenceId = @PtzSequenceId, PresetId = @PtzPresetId, PresetOrder = @PresetOrder, " +
            "DwellSeconds = @DwellSeconds, _RlmUserName = @_RlmUserName, _RlmDateTime = CURRENT_TIMESTAMP WHERE PtzSequencePresetId = @PtzSequencePresetId";
        internal static string TEXT_CommandText_PtzSequencePresetDelete => "DELETE FROM PtzSequencePresets WHERE PtzSequencePresetId = @PtzSequencePresetId";
        // User groups with their permissions, forms and form locations (DataAdapter.GroupsAndNetworkSwitches.cs).
        internal static string DataAdapter_GroupAdd_Group_Name_Verify => "SELECT UserGroupId FROM UserGroup WHERE _Active = 1 AND Name = @groupName";
        internal static string DataAdapter_GroupAddSqlite_Group_Name_already_exists_ => "A group with this name already exists.";
        internal static string DataAdapter_GroupAdd_Group_Name_already_exists_ => "A group with this name already exists.";
        /// <summary>
        /// Returns the new UserGroupId through the trailing last_insert_rowid.
        /// </summary>
        internal static string DataAdapter_GroupAdd =>
            "INSERT INTO UserGroup (Name, SectorId, Status, IsAutoLogout, AutoLogoutInterval, _Active, _RlmUserName, _RlmDateTime) " +
            "VALUES (@groupName, @sectorId, @status, @autoLogout, @autoLogoutMinutes, 1, @rlmUserName, CURRENT_TIMESTAMP); SELECT last_insert_rowid();";
        internal static string DataAdapter_GroupUpdateSqlite_Update_Group_ =>
            "UPDATE UserGroup SET Name = @groupName, SectorId = @sectorId, Status = @status, IsAutoLogout = @autoLogout, " +
            "AutoLogoutInterval = @autoLogoutMinutes, _RlmUserName = @rlmUserName, _RlmDateTime = CURRENT_TIMESTAMP WHERE UserGroupId = @ugrid";
        /// <summary>
        /// Locations are found through the group's forms, so they must be deleted before the forms;
        /// the other order would leave them behind. The permissions, forms and locations are then
        /// inserted again by the statements below.
        /// </summary>
        internal static string DataAdapter_GroupUpdate_Delete_Group_And_Form =>
            "DELETE FROM UserGroupFormLocation WHERE UserGroupFormId IN (SELECT UserGroupFormId FROM UserGroupForms WHERE UserGroupId = @userGroupId); " +
            "DELETE FROM UserGroupForms WHERE UserGroupId = @userGroupId; DELETE FROM UserGroupPermission WHERE UserGroupId = @userGroupId;";
        internal static string DataAdapter_GroupUpdate_Update_Group_Permission =>
            "INSERT INTO UserGroupPermission (UserGroupId, PermissionId, Status, ReasonId, _RlmUserName, _RlmDateTime) " +
            "VALUES (@userGroupId, @permissionId, @status, @reasonId, @rlmUserName, CURRENT_TIMESTAMP)";
        internal static string DataAdapter_GroupUpdate_Update_Group_Form =>
            "INSERT INTO UserGroupForms (UserGroupId, FormName, IsActive, Status, _RlmUserName, _RlmDateTime) " +
            "VALUES (@userGroupId, @formName, @isActive, @status, @rlmUserName, CURRENT_TIMESTAMP); SELECT last_insert_rowid();";
        internal static string DataAdapter_GroupUpdate_Update_Group_Form_Location =>
            "INSERT INTO UserGroupFormLocation (UserGroupFormId, FormLocationId, IsActive, Status, _RlmUserName, _RlmDateTime) " +
            "VALUES (@formId, @formLocationId, @isActive, @status, @rlmUserName, CURRENT_TIMESTAMP)";
        /// <summary>
        /// Memberships are removed outright, while the group row is only marked inactive and stays
        /// in the table.
        /// </summary>
        internal static string DataAdapter_GroupDelete_Delete_Group =>
            "DELETE FROM UserGroupMember WHERE UserGroupId = @userGroupId; " +
            "UPDATE UserGroup SET _Active = 0, _RlmUserName = @rlmUserName, _RlmDateTime = CURRENT_TIMESTAMP WHERE UserGroupId = @userGroupId;";
        internal static string DataAdapter_GroupAddSqlServer => "GroupAdd";
        internal static string DataAdapter_GroupUpdateSqlServer_Update_group => "GroupUpdate";
        internal static string DataAdapter_GroupUpdateSqlServer_Delete_Group_And_Form => "GroupDeleteFormsAndPermissions";
        internal static string DataAdapter_GroupUpdateSqlServer_Update_Group_Permission => "GroupPermissionAdd";
        internal static string DataAdapter_GroupUpdateSqlServer_Update_Group_Form => "GroupFormAdd";
        internal static string DataAdapter_GroupUpdateSqlServer_Update_Group_Form_Location => "GroupFormLocationAdd";
        internal static string DataAdapter_GroupDeleteSqlServer_Delete_Group => "GroupDelete";

        // Network switches (DataAdapter.GroupsAndNetworkSwitches.cs)
        internal static string DataAdapter_NetworkSwitchDevicesPopulateSqlite => "SELECT * FROM NetworkSwitchDevice";
        internal static string DataAdapter_NetworkSwitchDevicesPopulateSqlServer => "SELECT * FROM NetworkSwitchDevice";
        /// <summary>
        /// A device clashes if it shares both address and port, or its MAC address, with a stored
        /// one. The same address on another port alone does not clash.
        /// </summary>
        internal static string DataAdapter_NetworkSwitchDeviceAddSqlite_Verify_address =>
            "SELECT Id FROM NetworkSwitchDevice WHERE (Address = @address AND Port = @port) OR MacAddress = @macAddress";
        /// <summary>
        /// Rows with the same MAC are left out, so a device keeping its own title does not clash
        /// with itself.
        /// </summary>
        internal static string DataAdapter_NetworkSwitchDeviceAddSqlite_Verify_title =>
            "SELECT Id FROM NetworkSwitchDevice WHERE Title = @title AND MacAddress <> @macAddress";
        internal static string DataAdapter_NetworkSwitchDeviceAddSqlite_Insert_device =>
            "INSERT INTO NetworkSwitchDevice (SwitchFolderId, Title, Address, MaxPorts, Port, MacAddress, Model, Username, Password, IsSslEnable, Settings, IsActive, _RlmUserName, _RlmDateTime) " +
            "VALUES (@switchFolderId, @title, @address, @maxPorts, @port, @macAddress, @model, @username, @password, @isSsl, @settings, @isActive, @rlmUserName, CURRENT_TIMESTAMP); SELECT last_insert_rowid();";
        /// <summary>
        /// This is the SQL Server form: GETDATE replaces CURRENT_TIMESTAMP, and SCOPE_IDENTITY,
        /// cast to int, returns the new Id.
        /// </summary>
        internal static string DataAdapter_NetworkSwitchDeviceAddSqlServer_Insert_device =>
            "INSERT INTO NetworkSwitchDevice (SwitchFolderId, Title, Address, MaxPorts, Port, MacAddress, Model, Username, Password, IsSslEnable, Settings, IsActive, _RlmUserName, _RlmDateTime) " +
            "VALUES (@switchFolderId, @title, @address, @maxPorts, @port, @macAddress, @model, @username, @password, @isSsl, @settings, @isActive, @rlmUserName, GETDATE()); SELECT CAST(SCOPE_IDENTITY() AS int);";

        // CoordinatorDataStore: bookmarks, decoders, the TruNav certificate, the offline copy of the store and access control panels.
        internal static string CantRefreshBookMarks => "Can't refresh the bookmarks: {0}";
        internal static string CantDeleteBookmark => "Can't delete the bookmark {0}.";
        internal static string CantRefreshDecoders => "Can't refresh the decoders: {0}";
        internal static string CoordinatorDataStore_ValidateTruNavCertificate_Truenav_has_not_been_installed_ => "TruNav has not been installed.";
        internal static string CoordinatorDataStore_ValidateTruNavCertificate_certificate_chain_is_not_signed_by_recognized_TruNav_authority =>
            "The certificate chain is not signed by a recognized TruNav authority.";
        internal static string CoordinatorDataStore_OfflineDbFilepath_CoordinatorDataStore_OfflineDb_xml => "CoordinatorDataStore_OfflineDb.xml";
        internal static string CoordinatorDataStore_OfflineDbEncryptedFilepath_CoordinatorDataStore_OfflineDb_xml_Encrypted => "CoordinatorDataStore_OfflineDb.xml.Encrypted";
        // Offline copy: the element encrypted, the id of its EncryptedData element and the name of the RSA-wrapped session key.
        internal static string CoordinatorDataStore_SaveToFile_ => "DataStore";
        internal static string CoordinatorDataStore_SaveToFile_1 => "EncryptedElement1";
        internal static string CoordinatorDataStore_LoadFromFile_ZtbMJA2HEY6mdNNRBAmV => "ZtbMJA2HEY6mdNNRBAmV";
        /// <summary>
        /// Format for byte.ToString: two lowercase hex digits per byte, so 10 becomes "0a".
        /// </summary>
        internal static string CoordinatorDataStore_Encrypt_x2 => "x2";
        /// <summary>
        /// This is the prefix of a row filter; the id is appended, giving for example
        /// "AccessControlFolderId = 7".
        /// </summary>
        internal static string CoordinatorDataStore_AccessControlPanelFolderGetRow_AccessControlFolderId__ => "AccessControlFolderId = ";
        internal static string CoordinatorDataStore_AccessControlPanelFolderUpdate_This_ACP_folder_does_not_exist_ => "This access control panel folder does not exist.";
        internal static string CoordinatorDataStore_AccessControlPanelValidate_ => "-";
        internal static string CoordinatorDataStore_AccessControlpanelGetByIpAddress_ => ":";
        /// <summary>
        /// This is the prefix of a row filter; the id is appended, giving for example "Id = 7".
        /// </summary>
        internal static string CoordinatorDataStore_GetAccessControlPanelRow_Id_ => "Id = ";
        internal static string CoordinatorDataStore_AccessControlPanelDelete_Error_deleting_ACP__0 => "Error deleting the access control panel {0}.";
    }
}
