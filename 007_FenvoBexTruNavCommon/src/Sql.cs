/*
 * Holds, as constants and a few readonly instance fields, the command texts and parameter names
 * the data adapter binds. Most SQLite and SQL Server pairs differ only in how they read back the
 * new key (last_insert_rowid against SCOPE_IDENTITY) and how they stamp _RlmDateTime
 * (datetime('now','localtime'), GETDATE() or a bound value). Several reads run in steps over
 * temporary tables: a create text empties them, insert texts fill them with the ids a user may
 * see, and a final select joins against them. Multi-statement texts return several result sets,
 * which an ADO.NET adapter names Table, Table1, Table2.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts of the map, logical-view folder, people-count, event-center and user parts of the
    /// data adapter, with the parameter names they bind. The names without a suffix and those
    /// ending in Sqlite run on SQLite; those ending in SqlServer run on SQL Server (as a stored
    /// procedure where the caller creates the command with SqlServerCommandCreate). Values always
    /// go in as parameters; a {0} is only filled by the caller with an integer id.
    /// </summary>
    internal static class Sql
    {
        #region Names

        /// <summary>Name a data adapter gives the first result table of a query.</summary>
        public const string DefaultTableName = "Table";
        /// <summary>
        /// Same value as DefaultTableName, so either name reads the first result table.
        /// </summary>
        public const string TableColumnNameAll = "Table";

        public const string TitleParam = "@Title";
        public const string RlmUserNameParam = "@_RlmUserName";
        public const string RlmDateTimeParam = "@_RlmDateTime";
        public const string ViewFolderIdParam = "@ViewFolderId";
        public const string LogicalViewIdParam = "@LogicalViewId";
        public const string LogicalViewFolderIdParam = "@LogicalViewFolderId";
        public const string LogicalViewFolderParentFolderParam = "@ParentFolderId";
        public const string MapFolderIdParam = "@MapFolderId";
        public const string MapFolderParentFolderParam = "@ParentFolderId";

        /// <summary>
        /// A second set of names for the people-count texts; TitleParameter and the two Rlm names
        /// carry the same values as the Param names above.
        /// </summary>
        public const string TitleParameter = "@Title";
        public const string ParentFolderIdParameter = "@ParentFolderId";
        public const string FolderIdParameter = "@PeopleCountViewFolderId";
        public const string PeopleCountViewFolderIdParameter = "@PeopleCountViewFolderId";
        public const string ViewFolderIdParameter = "@PeopleCountViewFolderId";
        public const string RlmUserNameParameter = "@_RlmUserName";
        public const string RlmDateTimeParameter = "@_RlmDateTime";
        public const string SettingsParameter = "@Settings";
        public const string InitialCountParameter = "@InitialCount";
        public const string MaxAllowedCountParameter = "@MaxAllowedCount";
        public const string CurrentAllowedCountParameter = "@CurrentAllowedCount";
        public const string WarningCountParameter = "@WarningCount";
        public const string CurrentInCountParameter = "@CurrentInCount";
        public const string DisabledParameter = "@Disabled";
        public const string WebPageDisplayEnabledParameter = "@WebPageDisplayEnabled";
        public const string AudibleWarningEnabledParameter = "@AudibleWarningEnabled";
        public const string EventMonitorOnWarningEnabledParameter = "@EventMonitorOnWarningEnabled";
        /// <summary>
        /// Must match, character for character, the parameter in PeopleCountViewValues and the
        /// column in PeopleCountViewColumns.
        /// </summary>
        public const string EventMonitorOnThresholEnabledParameter = "@EventMonitorOnThresholEnabled";
        public const string ResetCountEnabledParameter = "@ResetCountEnabled";
        public const string ResetTimeParameter = "@ResetTime";
        public const string EmailEnabledParameter = "@EmailEnabled";
        public const string EmailIdsParameter = "@EmailIds";
        public const string ShowGroupNameEnabledParameter = "@ShowGroupNameEnabled";
        public const string ShowCountEnabledParameter = "@ShowCountEnabled";
        public const string GraphViewEnabledParameter = "@GraphViewEnabled";
        public const string TextViewEnabledParameter = "@TextViewEnabled";
        public const string ShowLogoEnabledParameter = "@ShowLogoEnabled";
        public const string CustomLogoParameter = "@CustomLogo";
        public const string HeaderTextParameter = "@HeaderText";
        public const string NoteMessageParameter = "@NoteMessage";
        public const string NoteWarningParameter = "@NoteWarning";
        public const string NoteThresholdParameter = "@NoteThreshold";

        // Parts of the messages of a violated unique title (SQL Server and SQLite wording).
        public const string DuplicateItemConstraint = "UNIQUE KEY constraint";
        /// <summary>
        /// The ...Key values are constraint names, which appear in SQL Server's message. The
        /// ...KeyMessage values follow SQLite's wording, which names the table instead, so a check
        /// that covers both engines needs both forms.
        /// </summary>
        public const string UniqueConstraintViolation = "UNIQUE constraint failed";
        public const string DuplicateLogicalViewFolderTitleConstraintKey = "UQ_LogicalViewFolder_Title";
        public const string DuplicateLogicalViewFolderTitleConstraintKeyMessage = "UNIQUE constraint failed: LogicalViewFolder";
        public const string DuplicateMapFolderTitleConstraintKey = "UQ_MapFolder_Title";
        public const string DuplicateMapFolderTitleConstraintKeyMessage = "UNIQUE constraint failed: MapFolder";

        #endregion

        #region Device folders, devices and cameras

        /// <summary>
        /// The names an ADO.NET adapter gives the second and third result sets of a multi-statement
        /// query, e.g. the devices and cameras of DevicesAndCamerasPopulateSqlite.
        /// </summary>
        public const string SecondTableName = "Table1";
        public const string ThirdTableName = "Table2";
        public const string UserIdParam = "@UserId";
        public const string DeviceFolderIdParam = "@DeviceFolderId";
        public const string DeviceIdParam = "@DeviceId";
        public const string CameraIdParam = "@CameraId";
        public const string ActiveParam = "@_Active";
        public const string DataIdParam = "@DataId";

        /// <summary>Three result sets: device folders, devices, cameras.</summary>
        public const string DevicesAndCamerasPopulateSqlite =
            "SELECT * FROM DeviceFolder; SELECT * FROM Device; SELECT * FROM Camera;";
        /// <summary>
        /// A stored procedure name; the caller reads its sets by the same table names as the SQLite
        /// text.
        /// </summary>
        public const string DevicesAndCamerasPopulateSqlServer = "DevicesAndCamerasPopulate";

        /// <summary>
        /// Stamps SQLite local time. The trailing SELECT returns the new id as the scalar result,
        /// and last_insert_rowid reads it from the same connection.
        /// </summary>
        public const string DeviceFolderInsertSqlite =
            "INSERT INTO DeviceFolder (ParentFolderId, Title, _Active, _RlmUserName, _RlmDateTime) " +
            "VALUES (@ParentFolderId, @Title, 1, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        /// <summary>
        /// The same insert for SQL Server, with GETDATE() for the time and SCOPE_IDENTITY cast from
        /// decimal to int.
        /// </summary>
        public const string DeviceFolderInsertSqlServer =
            "INSERT INTO DeviceFolder (ParentFolderId, Title, _Active, _RlmUserName, _RlmDateTime) " +
            "VALUES (@ParentFolderId, @Title, 1, @_RlmUserName, GETDATE()); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string DeviceFolderUpdateSqlite =
            "UPDATE DeviceFolder SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, " +
            "_RlmDateTime = datetime('now', 'localtime') WHERE DeviceFolderId = @DeviceFolderId";
        public const string DeviceFolderUpdateSqlServer =
            "UPDATE DeviceFolder SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, " +
            "_RlmDateTime = GETDATE() WHERE DeviceFolderId = @DeviceFolderId";
        /// <summary>
        /// Removes the folder row by its key; unlike the inserts, which set _Active to 1, this is a
        /// hard delete.
        /// </summary>
        public const string DeviceFolderDeleteSqlite = "DELETE FROM DeviceFolder WHERE DeviceFolderId = @DeviceFolderId";

        /// <summary>
        /// Every column is a parameter, _Active and _RlmDateTime included, so the caller supplies
        /// the flag and the timestamp. The bound names must match the column list one to one; the
        /// SQL Server text below differs only in its last statement.
        /// </summary>
        public const string DeviceInsertSqlite = "INSERT INTO Device (DeviceFolderId, _Active, IsVerified, _RlmDateTime, _RlmUserName, ChannelCount, ConnectionStreamingTypeCode, ContactCity, ContactName, ContactPhone, ContactPostalCode, ContactRegion_Country, ContactState_Province, ContactStreet, Notes, DeviceAddress, DeviceFirmwareCode, DeviceFirmwareDateTime, SerialNumber, DeviceTypeCode, EthernetUsername, EtherNetPassword, ModelName, MacAddress, DeviceInfo, ParentDeviceId, Port, Settings, Title, UltraSyncSid, IsUltraSync) " +
            "VALUES (@DeviceFolderId, @_Active, @IsVerified, @_RlmDateTime, @_RlmUserName, @ChannelCount, @ConnectionStreamingTypeCode, @ContactCity, @ContactName, @ContactPhone, @ContactPostalCode, @ContactRegion_Country, @ContactState_Province, @ContactStreet, @Notes, @DeviceAddress, @DeviceFirmwareCode, @DeviceFirmwareDateTime, @SerialNumber, @DeviceTypeCode, @EthernetUsername, @EtherNetPassword, @ModelName, @MacAddress, @DeviceInfo, @ParentDeviceId, @Port, @Settings, @Title, @UltraSyncSid, @IsUltraSync); SELECT last_insert_rowid();";
        public const string DeviceInsertSqlServer = "INSERT INTO Device (DeviceFolderId, _Active, IsVerified, _RlmDateTime, _RlmUserName, ChannelCount, ConnectionStreamingTypeCode, ContactCity, ContactName, ContactPhone, ContactPostalCode, ContactRegion_Country, ContactState_Province, ContactStreet, Notes, DeviceAddress, DeviceFirmwareCode, DeviceFirmwareDateTime, SerialNumber, DeviceTypeCode, EthernetUsername, EtherNetPassword, ModelName, MacAddress, DeviceInfo, ParentDeviceId, Port, Settings, Title, UltraSyncSid, IsUltraSync) " +
            "VALUES (@DeviceFolderId, @_Active, @IsVerified, @_RlmDateTime, @_RlmUserName, @ChannelCount, @ConnectionStreamingTypeCode, @ContactCity, @ContactName, @ContactPhone, @ContactPostalCode, @ContactRegion_Country, @ContactState_Province, @ContactStreet, @Notes, @DeviceAddress, @DeviceFirmwareCode, @DeviceFirmwareDateTime, @SerialNumber, @DeviceTypeCode, @EthernetUsername, @EtherNetPassword, @ModelName, @MacAddress, @DeviceInfo, @ParentDeviceId, @Port, @Settings, @Title, @UltraSyncSid, @IsUltraSync); SELECT CAST(SCOPE_IDENTITY() AS int);";
        /// <summary>
        /// Rewrites every column of the row, so the caller must bind all of them, not just the
        /// changed ones.
        /// </summary>
        public const string DeviceUpdateSqlite = "UPDATE Device SET DeviceFolderId = @DeviceFolderId, _Active = @_Active, IsVerified = @IsVerified, _RlmDateTime = @_RlmDateTime, _RlmUserName = @_RlmUserName, ChannelCount = @ChannelCount, ConnectionStreamingTypeCode = @ConnectionStreamingTypeCode, ContactCity = @ContactCity, ContactName = @ContactName, ContactPhone = @ContactPhone, ContactPostalCode = @ContactPostalCode, ContactRegion_Country = @ContactRegion_Country, ContactState_Province = @ContactState_Province, ContactStreet = @ContactStreet, Notes = @Notes, DeviceAddress = @DeviceAddress, DeviceFirmwareCode = @DeviceFirmwareCode, DeviceFirmwareDateTime = @DeviceFirmwareDateTime, SerialNumber = @SerialNumber, DeviceTypeCode = @DeviceTypeCode, EthernetUsername = @EthernetUsername, EtherNetPassword = @EtherNetPassword, ModelName = @ModelName, MacAddress = @MacAddress, DeviceInfo = @DeviceInfo, ParentDeviceId = @ParentDeviceId, Port = @Port, Settings = @Settings, Title = @Title, UltraSyncSid = @UltraSyncSid, IsUltraSync = @IsUltraSync " +
            "WHERE DeviceId = @DeviceId";
        /// <summary>
        /// Changes only the _Active flag; the audit columns keep their earlier values.
        /// </summary>
        public const string DeviceUpdateConnectionSqlite = "UPDATE Device SET _Active = @_Active WHERE DeviceId = @DeviceId";
        /// <summary>The device, its child devices and the cameras of both.</summary>
        public const string DeviceDeleteSqlite =
            "DELETE FROM Camera WHERE DeviceId = @DeviceId OR DeviceId IN (SELECT DeviceId FROM Device WHERE ParentDeviceId = @DeviceId); " +
            "DELETE FROM Device WHERE ParentDeviceId = @DeviceId; DELETE FROM Device WHERE DeviceId = @DeviceId;";

        /// <summary>
        /// The SQL Server text below uses the same column and parameter lists; only the key
        /// readback differs.
        /// </summary>
        public const string CameraInsertSqlite = "INSERT INTO Camera (DeviceId, PTZEnabled, Visible, IsIp, CameraNumber, Address, Port, UserName, Password, Manufacturer, Model, Type, Settings, Title, MacAddress, FirmwareVersion, SerialNumber, IsLicensed, CameraInfo, _Active, _RlmDateTime, _RlmUserName, _Version) " +
            "VALUES (@DeviceId, @PTZEnabled, @Visible, @IsIp, @CameraNumber, @Address, @Port, @UserName, @Password, @Manufacturer, @Model, @Type, @Settings, @Title, @MacAddress, @FirmwareVersion, @SerialNumber, @IsLicensed, @CameraInfo, @_Active, @_RlmDateTime, @_RlmUserName, @_Version); SELECT last_insert_rowid();";
        public const string CameraInsertSqlServer = "INSERT INTO Camera (DeviceId, PTZEnabled, Visible, IsIp, CameraNumber, Address, Port, UserName, Password, Manufacturer, Model, Type, Settings, Title, MacAddress, FirmwareVersion, SerialNumber, IsLicensed, CameraInfo, _Active, _RlmDateTime, _RlmUserName, _Version) " +
            "VALUES (@DeviceId, @PTZEnabled, @Visible, @IsIp, @CameraNumber, @Address, @Port, @UserName, @Password, @Manufacturer, @Model, @Type, @Settings, @Title, @MacAddress, @FirmwareVersion, @SerialNumber, @IsLicensed, @CameraInfo, @_Active, @_RlmDateTime, @_RlmUserName, @_Version); SELECT CAST(SCOPE_IDENTITY() AS int);";
        /// <summary>
        /// Rewrites every column, Password and _Version included, so each must be bound with its
        /// current value even when unchanged.
        /// </summary>
        public const string CameraUpdateSqlite = "UPDATE Camera SET DeviceId = @DeviceId, PTZEnabled = @PTZEnabled, Visible = @Visible, IsIp = @IsIp, CameraNumber = @CameraNumber, Address = @Address, Port = @Port, UserName = @UserName, Password = @Password, Manufacturer = @Manufacturer, Model = @Model, Type = @Type, Settings = @Settings, Title = @Title, MacAddress = @MacAddress, FirmwareVersion = @FirmwareVersion, SerialNumber = @SerialNumber, IsLicensed = @IsLicensed, CameraInfo = @CameraInfo, _Active = @_Active, _RlmDateTime = @_RlmDateTime, _RlmUserName = @_RlmUserName, _Version = @_Version " +
            "WHERE CameraId = @CameraId";
        public const string CameraDeleteSqlite = "DELETE FROM Camera WHERE CameraId = @CameraId";

        /// <summary>
        /// Clears the permission and directory rows of one data item in the user tables only; the
        /// UserGroup right tables are not touched.
        /// </summary>
        public const string UserPermissionDeleteByDataId =
            "DELETE FROM UserRightPermission WHERE DataId = @DataId; DELETE FROM UserRightDirectory WHERE DataId = @DataId;";

        #endregion

        #region Leases, group-notification links, custom views, camera checks, access-control panels

        public const string LeaseDeviceIdParam = "@LeaseDeviceId";
        public const string LeaseCameraIdParam = "@LeaseCameraId";
        public const string GroupNotificationIdParam = "@GroupNotificationId";
        public const string UserGroupIdParam = "@UserGroupId";

        /// <summary>
        /// These reads filter only on keys, with no _Active condition, so inactive leases come back
        /// too.
        /// </summary>
        public const string LeaseDeviceGetByDeviceId = "SELECT * FROM LeaseDevice WHERE DeviceId = @DeviceId";
        public const string LeaseDeviceGetByLeaseDeviceId = "SELECT * FROM LeaseDevice WHERE LeaseDeviceId = @LeaseDeviceId";
        public const string LeaseCameraGetByLeaseDeviceId = "SELECT * FROM LeaseCamera WHERE LeaseDeviceId = @LeaseDeviceId";
        public const string LeaseCameraGetByLeaseDeviceIdAndCameraId =
            "SELECT * FROM LeaseCamera WHERE LeaseDeviceId = @LeaseDeviceId AND CameraId = @CameraId";
        public const string LeaseCameraDeleteByLeaseCameraId = "DELETE FROM LeaseCamera WHERE LeaseCameraId = @LeaseCameraId";

        public const string GroupNotificationCameraInsertSqlite = "INSERT INTO GroupNotificationCamera (GroupNotificationId, CameraId, _RlmUserName) " +
            "VALUES (@GroupNotificationId, @CameraId, @_RlmUserName); SELECT last_insert_rowid();";
        public const string GroupNotificationCameraInsertSqlServer = "INSERT INTO GroupNotificationCamera (GroupNotificationId, CameraId, _RlmUserName) " +
            "VALUES (@GroupNotificationId, @CameraId, @_RlmUserName); SELECT CAST(SCOPE_IDENTITY() AS int);";
        /// <summary>
        /// Clears every camera link of one group notification at once; the insert texts add links
        /// one row per call.
        /// </summary>
        public const string GroupNotificationCameraDelete = "DELETE FROM GroupNotificationCamera WHERE GroupNotificationId = @GroupNotificationId";
        public const string GroupNotificationUserGroupInsertSqlite = "INSERT INTO GroupNotificationUserGroup (GroupNotificationId, UserGroupId, _RlmUserName) " +
            "VALUES (@GroupNotificationId, @UserGroupId, @_RlmUserName); SELECT last_insert_rowid();";
        public const string GroupNotificationUserGroupInsertSqlServer = "INSERT INTO GroupNotificationUserGroup (GroupNotificationId, UserGroupId, _RlmUserName) " +
            "VALUES (@GroupNotificationId, @UserGroupId, @_RlmUserName); SELECT CAST(SCOPE_IDENTITY() AS int);";
        /// <summary>
        /// Same for user-group links: every link of the notification goes, whatever its group.
        /// </summary>
        public const string GroupNotificationUserGroupDelete = "DELETE FROM GroupNotificationUserGroup WHERE GroupNotificationId = @GroupNotificationId";

        /// <summary>
        /// Only the active views of one user; CustomViewsPopulateAll drops the user filter.
        /// </summary>
        public const string CustomViewsPopulate = "SELECT * FROM CustomView WHERE _Active = 1 AND UserId = @UserId";
        public const string CameraCheckDelete = "DELETE FROM CameraCheck WHERE CameraId = @CameraId OR DeviceId = @CameraId";
        /// <summary>
        /// Removes every switch-port link of one logical view; the LogicalViewNetworkSwitchInsert
        /// texts add links back one row per call.
        /// </summary>
        public const string LogicalViewNetworkSwitchDeleteAll = "DELETE FROM LogicalViewNetworkSwitch WHERE LogicalViewId = @LogicalViewId";

        public const string AccessControlPanelsPopulate = "SELECT * FROM AccessControlPanel";
        /// <summary>
        /// Rewrites every column, Password included, keyed by Id, so the caller must bind the
        /// current values even for fields it did not change.
        /// </summary>
        public const string AccessControlPanelUpdate = "UPDATE AccessControlPanel SET AccessControlFolderId = @AccessControlFolderId, Title = @Title, Address = @Address, Port = @Port, MacAddress = @MacAddress, Manufacturer = @Manufacturer, FirmwareVersion = @FirmwareVersion, SerialNumber = @SerialNumber, Model = @Model, Username = @Username, Password = @Password, IsSslEnable = @IsSslEnable, IsActive = @IsActive, Type = @Type, Settings = @Settings, _RlmDateTime = @_RlmDateTime, _RlmUserName = @_RlmUserName " +
            "WHERE Id = @Id";

        /// <summary>
        /// Returns a count, not a flag: any value above 0 means the user has an active membership
        /// marked as coming from an LDAP group.
        /// </summary>
        public const string IsLdapGroupUser = "SELECT COUNT(*) FROM UserGroupMember WHERE _Active = 1 AND IsLdapGroupUser = 1 AND UserId = @UserId";
        /// <summary>
        /// The same count, limited to one group.
        /// </summary>
        public const string IsLdapGroupUserOfGroup =
            "SELECT COUNT(*) FROM UserGroupMember WHERE _Active = 1 AND IsLdapGroupUser = 1 AND UserId = @UserId AND UserGroupId = @UserGroupId";

        #endregion

        #region Leases, camera checks, custom views, dashboards, audit history, access-control panels (2)

        public const string ClientIdParam = "@ClientId";
        public const string HeartBeatParam = "@HeartBeat";
        public const string ConnectionTypeParam = "@ConnectionType";
        public const string IsActiveParam = "@IsActive";
        public const string IdParam = "@Id";

        public const string LeaseDeviceInsertSqlite = "INSERT INTO LeaseDevice (_RlmUserName, ClientId, ConnectionType, ConnectionPriority, UserId, DeviceId, _Active, _RlmDateTime, HeartBeat) " +
            "VALUES (@_RlmUserName, @ClientId, @ConnectionType, @ConnectionPriority, @UserId, @DeviceId, @_Active, @_RlmDateTime, @HeartBeat); SELECT last_insert_rowid();";
        public const string LeaseDeviceInsertSqlServer = "INSERT INTO LeaseDevice (_RlmUserName, ClientId, ConnectionType, ConnectionPriority, UserId, DeviceId, _Active, _RlmDateTime, HeartBeat) " +
            "VALUES (@_RlmUserName, @ClientId, @ConnectionType, @ConnectionPriority, @UserId, @DeviceId, @_Active, @_RlmDateTime, @HeartBeat); SELECT CAST(SCOPE_IDENTITY() AS int);";
        /// <summary>
        /// Rewrites every column of the lease, keyed by LeaseDeviceId.
        /// </summary>
        public const string LeaseDeviceUpdate = "UPDATE LeaseDevice SET _RlmUserName = @_RlmUserName, ClientId = @ClientId, ConnectionType = @ConnectionType, ConnectionPriority = @ConnectionPriority, UserId = @UserId, DeviceId = @DeviceId, _Active = @_Active, _RlmDateTime = @_RlmDateTime, HeartBeat = @HeartBeat " +
            "WHERE LeaseDeviceId = @LeaseDeviceId";
        /// <summary>
        /// Refreshes the heartbeat of every lease the client holds at once, not of a single device.
        /// </summary>
        public const string LeaseDeviceUpdateHeartBeat = "UPDATE LeaseDevice SET HeartBeat = @HeartBeat WHERE ClientId = @ClientId";
        public const string LeaseDeviceDeleteStale = "DELETE FROM LeaseDevice WHERE DeviceId = @DeviceId AND ClientId = @ClientId AND HeartBeat < @HeartBeat";
        /// <summary>
        /// Exact match on device, client and connection type; a lease of another type on the same
        /// device is kept.
        /// </summary>
        public const string LeaseDeviceDelete =
            "DELETE FROM LeaseDevice WHERE DeviceId = @DeviceId AND ClientId = @ClientId AND ConnectionType = @ConnectionType";
        public const string LeaseDeviceDeleteByLeaseDeviceId = "DELETE FROM LeaseDevice WHERE LeaseDeviceId = @LeaseDeviceId";
        /// <summary>
        /// Drops every lease of one client; the client's LeaseCamera rows are not removed by this
        /// text.
        /// </summary>
        public const string LeaseDeviceDeleteAllByClientId = "DELETE FROM LeaseDevice WHERE ClientId = @ClientId";
        public const string LeaseDeviceDeleteExpired = "DELETE FROM LeaseDevice WHERE HeartBeat < @HeartBeat";
        public const string LeaseDeviceGetByUserIdAndClientId = "SELECT * FROM LeaseDevice WHERE UserId = @UserId AND ClientId = @ClientId";
        public const string LeaseCameraInsertSqlite = "INSERT INTO LeaseCamera (LeaseDeviceId, CameraId, ConnectionType, _RlmUserName, _RlmDateTime, _Active) " +
            "VALUES (@LeaseDeviceId, @CameraId, @ConnectionType, @_RlmUserName, @_RlmDateTime, @_Active); SELECT last_insert_rowid();";
        public const string LeaseCameraInsertSqlServer = "INSERT INTO LeaseCamera (LeaseDeviceId, CameraId, ConnectionType, _RlmUserName, _RlmDateTime, _Active) " +
            "VALUES (@LeaseDeviceId, @CameraId, @ConnectionType, @_RlmUserName, @_RlmDateTime, @_Active); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string LeaseCameraUpdate = "UPDATE LeaseCamera SET LeaseDeviceId = @LeaseDeviceId, CameraId = @CameraId, ConnectionType = @ConnectionType, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime, _Active = @_Active " +
            "WHERE LeaseCameraId = @LeaseCameraId";
        public const string LeaseTransferRequestInsertSqlite = "INSERT INTO LeaseTransferRequest (RequestUserId, TransferAccepted, ResponseMessage, _RlmUserName, LeaseDeviceId, ForceTransfer, RequestMessage, _RlmDateTime, _Active) " +
            "VALUES (@RequestUserId, @TransferAccepted, @ResponseMessage, @_RlmUserName, @LeaseDeviceId, @ForceTransfer, @RequestMessage, @_RlmDateTime, @_Active); SELECT last_insert_rowid();";
        public const string LeaseTransferRequestInsertSqlServer = "INSERT INTO LeaseTransferRequest (RequestUserId, TransferAccepted, ResponseMessage, _RlmUserName, LeaseDeviceId, ForceTransfer, RequestMessage, _RlmDateTime, _Active) " +
            "VALUES (@RequestUserId, @TransferAccepted, @ResponseMessage, @_RlmUserName, @LeaseDeviceId, @ForceTransfer, @RequestMessage, @_RlmDateTime, @_Active); SELECT CAST(SCOPE_IDENTITY() AS int);";
        /// <summary>Requests on leases of other clients, made by other users.</summary>
        public const string LeaseTransferRequestGet =
            "SELECT r.* FROM LeaseTransferRequest r JOIN LeaseDevice d ON d.LeaseDeviceId = r.LeaseDeviceId " +
            "WHERE r._Active = 1 AND (d.UserId = @UserId OR d.ClientId = @ClientId)";

        public const string CameraCheckPopulateByDevice = "SELECT * FROM CameraCheck WHERE DeviceId = @DeviceId";
        public const string CameraCheckInsertSqlite = "INSERT INTO CameraCheck (CameraId, UserId, LastModifyDate, DeviceId, ReferenceImage) " +
            "VALUES (@CameraId, @UserId, @LastModifyDate, @DeviceId, @ReferenceImage); SELECT last_insert_rowid();";
        public const string CameraCheckInsertSqlServer = "INSERT INTO CameraCheck (CameraId, UserId, LastModifyDate, DeviceId, ReferenceImage) " +
            "VALUES (@CameraId, @UserId, @LastModifyDate, @DeviceId, @ReferenceImage); SELECT CAST(SCOPE_IDENTITY() AS int);";
        /// <summary>
        /// Keyed by CameraId: every check row of that camera gets the new values, and CameraId
        /// itself is not changed.
        /// </summary>
        public const string CameraCheckUpdate = "UPDATE CameraCheck SET UserId = @UserId, LastModifyDate = @LastModifyDate, DeviceId = @DeviceId, ReferenceImage = @ReferenceImage " +
            "WHERE CameraId = @CameraId";

        public const string CustomViewInsertSqlite = "INSERT INTO CustomView (Title, ViewSettingsXml, UserId, _Active, _RlmDateTime, _RlmUserName) " +
            "VALUES (@Title, @ViewSettingsXml, @UserId, @_Active, @_RlmDateTime, @_RlmUserName); SELECT last_insert_rowid();";
        public const string CustomViewInsertSqlServer = "INSERT INTO CustomView (Title, ViewSettingsXml, UserId, _Active, _RlmDateTime, _RlmUserName) " +
            "VALUES (@Title, @ViewSettingsXml, @UserId, @_Active, @_RlmDateTime, @_RlmUserName); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string CustomViewsPopulateAll = "SELECT * FROM CustomView WHERE _Active = 1";
        public const string DashBoardInsertSqlite = "INSERT INTO DashBoard (LayOutMode, Title, Settings, _RlmUserName, _RlmDateTime) " +
            "VALUES (@LayOutMode, @Title, @Settings, @_RlmUserName, @_RlmDateTime); SELECT last_insert_rowid();";
        public const string DashBoardInsertSqlServer = "INSERT INTO DashBoard (LayOutMode, Title, Settings, _RlmUserName, _RlmDateTime) " +
            "VALUES (@LayOutMode, @Title, @Settings, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string DashBoardPopulate = "SELECT * FROM DashBoard";

        public const string GroupNotificationCameraPopulate = "SELECT * FROM GroupNotificationCamera";
        public const string GroupNotificationUserGroupPopulate = "SELECT * FROM GroupNotificationUserGroup";
        /// <summary>
        /// IsActive is bound here; AuditHistoryOfflineInsert leaves it out and reads back no id.
        /// </summary>
        public const string AuditHistoryInsertSqlite = "INSERT INTO AuditHistory (IsActive, EventName, Device, Details, EventDateTime, UserName) " +
            "VALUES (@IsActive, @EventName, @Device, @Details, @EventDateTime, @UserName); SELECT last_insert_rowid();";
        public const string AuditHistoryInsertSqlServer = "INSERT INTO AuditHistory (IsActive, EventName, Device, Details, EventDateTime, UserName) " +
            "VALUES (@IsActive, @EventName, @Device, @Details, @EventDateTime, @UserName); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string AccessControlPanelInsertSqlite = "INSERT INTO AccessControlPanel (AccessControlFolderId, Title, Address, Port, MacAddress, Manufacturer, FirmwareVersion, SerialNumber, Model, Username, Password, IsSslEnable, IsActive, Type, Settings, _RlmDateTime, _RlmUserName) " +
            "VALUES (@AccessControlFolderId, @Title, @Address, @Port, @MacAddress, @Manufacturer, @FirmwareVersion, @SerialNumber, @Model, @Username, @Password, @IsSslEnable, @IsActive, @Type, @Settings, @_RlmDateTime, @_RlmUserName); SELECT last_insert_rowid();";
        public const string AccessControlPanelInsertSqlServer = "INSERT INTO AccessControlPanel (AccessControlFolderId, Title, Address, Port, MacAddress, Manufacturer, FirmwareVersion, SerialNumber, Model, Username, Password, IsSslEnable, IsActive, Type, Settings, _RlmDateTime, _RlmUserName) " +
            "VALUES (@AccessControlFolderId, @Title, @Address, @Port, @MacAddress, @Manufacturer, @FirmwareVersion, @SerialNumber, @Model, @Username, @Password, @IsSslEnable, @IsActive, @Type, @Settings, @_RlmDateTime, @_RlmUserName); SELECT CAST(SCOPE_IDENTITY() AS int);";
        /// <summary>
        /// Changes only IsActive, the panel's counterpart of DeviceUpdateConnectionSqlite.
        /// </summary>
        public const string AccessControlPanelUpdateConnection = "UPDATE AccessControlPanel SET IsActive = @IsActive WHERE Id = @Id";
        public const string AccessControlPanelDelete = "DELETE FROM AccessControlPanel WHERE Id = @Id";

        #endregion

        #region Users, audit history, incident reports (3)

        public const string UserNameParam = "@UserName";
        public const string DateTimeParam = "@DateTime";
        public const string StartDateTimeParam = "@StartDateTime";
        public const string EndDateTimeParam = "@EndDateTime";

        /// <summary>{0}: the column of a UserStatusField.</summary>
        public const string UserStatusGet = "SELECT {0} FROM \"User\" WHERE UserId = @UserId";
        /// <summary>
        /// Inactive users are not counted; 0 means no active user has the name.
        /// </summary>
        public const string UserNameCount = "SELECT COUNT(*) FROM \"User\" WHERE _Active = 1 AND UserName = @UserName";
        public const string LdapUserNameCount = "SELECT COUNT(*) FROM \"User\" WHERE _Active = 1 AND IsLdapUser = 1 AND UserName = @UserName";
        /// <summary>
        /// Removes every membership flagged as coming from an LDAP group, for all users and
        /// whatever its _Active value; memberships without the flag stay.
        /// </summary>
        public const string LdapGroupUsersDelete = "DELETE FROM UserGroupMember WHERE IsLdapGroupUser = 1";
        /// <summary>
        /// Child rows go first: memberships, then permissions reached through the user's directory
        /// rows, then those directory rows, and the user last. No permission row is left referring
        /// to a removed directory row.
        /// </summary>
        public const string UserDelete =
            "DELETE FROM UserGroupMember WHERE UserId = @UserId; " +
            "DELETE FROM UserRightPermission WHERE UserRightDirectoryId IN (SELECT UserRightDirectoryId FROM UserRightDirectory WHERE UserId = @UserId); " +
            "DELETE FROM UserRightDirectory WHERE UserId = @UserId; DELETE FROM \"User\" WHERE UserId = @UserId;";
        /// <summary>
        /// Sets the failed-login count to 0 and stamps both times with CURRENT_TIMESTAMP, which
        /// both engines accept. In SQLite it is UTC, unlike the datetime('now','localtime') stamps
        /// elsewhere in this class.
        /// </summary>
        public const string UserReset =
            "UPDATE \"User\" SET PasswordHash = @PasswordHash, IsTempPassword = @IsTempPassword, IsTempUserName = @IsTempUserName, AccountStatusCode = @AccountStatusCode, IsForceLoggedOut = @IsForceLoggedOut, _RlmUserName = @_RlmUserName, NumLoginAttempts = 0, PasswordDateTime = CURRENT_TIMESTAMP, _RlmDateTime = CURRENT_TIMESTAMP WHERE UserId = @UserId";
        /// <summary>
        /// PreviousPasswordHash is bound by the caller; the statement does not copy it from the
        /// current PasswordHash.
        /// </summary>
        public const string UserUpdateAuthentication =
            "UPDATE \"User\" SET PasswordHash = @PasswordHash, PreviousPasswordHash = @PreviousPasswordHash, IsTempPassword = @IsTempPassword, ChallengeQuestionId = @ChallengeQuestionId, ChallengeAnswer = @ChallengeAnswer, _RlmUserName = @_RlmUserName, PasswordDateTime = CURRENT_TIMESTAMP, _RlmDateTime = CURRENT_TIMESTAMP WHERE UserId = @UserId";
        /// <summary>
        /// Returns only rows with Allowed = 1, renaming DataId to DirectoryNodeId. Only the user's
        /// own directory rows are read; rights held through a group are not included.
        /// </summary>
        public const string UserPermissionGet =
            "SELECT d.UserId AS UserId, d.DataId AS DirectoryNodeId, p.PermissionCode AS PermissionCode, d.DirectoryNodeTypeCode AS DirectoryNodeTypeCode " +
            "FROM UserRightDirectory d JOIN UserRightPermission p ON p.UserRightDirectoryId = d.UserRightDirectoryId " +
            "WHERE d.UserId = @UserId AND p.Allowed = 1";
        public const string UsersChangedSince = "SELECT * FROM \"User\" WHERE _RlmDateTime > @DateTime";

        public const string AuditHistoryOfflineInsert = "INSERT INTO AuditHistory (EventName, Device, Details, EventDateTime, UserName) " +
            "VALUES (@EventName, @Device, @Details, @EventDateTime, @UserName);";
        /// <summary>
        /// Both ends are inclusive; the newest entries come first.
        /// </summary>
        public const string AuditHistoryBetween =
            "SELECT * FROM AuditHistory WHERE EventDateTime >= @StartDateTime AND EventDateTime <= @EndDateTime ORDER BY EventDateTime DESC";
        /// <summary>{0}: the camera ids, joined by the caller from integers.</summary>
        public const string IncidentReportingByCameraIds =
            "SELECT * FROM NotificationHistory WHERE _Active = 1 AND CameraId IN ({0}) AND StartDateTime >= @StartDateTime AND StartDateTime <= @EndDateTime";
        /// <summary>{0}: the logical-view ids, joined by the caller from integers.</summary>
        public const string IncidentReportingByLogicalViewIds =
            "SELECT * FROM NotificationHistory WHERE _Active = 1 AND CameraId IN (SELECT CameraId FROM LogicalViewCamera WHERE LogicalViewId IN ({0})) " +
            "AND StartDateTime >= @StartDateTime AND StartDateTime <= @EndDateTime";

        public const string LogicalViewNetworkSwitchInsertSqlite = "INSERT INTO LogicalViewNetworkSwitch (PortId, DeviceId, LogicalViewId, _RlmDateTime, _RlmUserName) " +
            "VALUES (@PortId, @DeviceId, @LogicalViewId, @_RlmDateTime, @_RlmUserName); SELECT last_insert_rowid();";
        public const string LogicalViewNetworkSwitchInsertSqlServer = "INSERT INTO LogicalViewNetworkSwitch (PortId, DeviceId, LogicalViewId, _RlmDateTime, _RlmUserName) " +
            "VALUES (@PortId, @DeviceId, @LogicalViewId, @_RlmDateTime, @_RlmUserName); SELECT CAST(SCOPE_IDENTITY() AS int);";

        #endregion

        #region Diagnostics purge, user status

        public const string BeforeDateTimeParam = "@BeforeDateTime";
        public const string StatusParam = "@Status";
        public const string DiagnosticsPurge = "DELETE FROM Diagnostic WHERE _RlmDateTime < @BeforeDateTime";
        public const string UserUpdateStatus = "UPDATE \"User\" SET _Active = @Status WHERE UserId = @UserId";

        #endregion

        #region Heartbeats, device count, lease cameras (4)

        public const string HeartbeatTableName = "Heartbeat";
        public const string ServiceTypeParam = "@ServiceType";
        public const string MachineIdParam = "@MachineId";
        public const string StatusMessageParam = "@StatusMessage";
        public const string HasErrorParam = "@HasError";
        public const string TimestampParam = "@Timestamp";

        /// <summary>Keeps one row per service and machine.</summary>
        public const string HeartbeatSave =
            "DELETE FROM Heartbeat WHERE ServiceType = @ServiceType AND MachineId = @MachineId; " +
            "INSERT INTO Heartbeat (ServiceType, MachineId, Timestamp, StatusMessage, HasError) VALUES (@ServiceType, @MachineId, @Timestamp, @StatusMessage, @HasError);";
        /// <summary>
        /// Returns the database's CURRENT_TIMESTAMP as ServerTime beside the stored Timestamp, so
        /// the caller can compare both on the database's clock rather than its own.
        /// </summary>
        public const string HeartbeatGet =
            "SELECT ServiceType, MachineId, Timestamp, StatusMessage, HasError, CURRENT_TIMESTAMP AS ServerTime FROM Heartbeat " +
            "WHERE ServiceType = @ServiceType AND MachineId = @MachineId";
        /// <summary>
        /// One row with two columns: the number of device rows plus camera rows, and the latest
        /// _RlmDateTime over both tables. MAX skips NULLs, so the second value is NULL only when
        /// neither table has a stamp.
        /// </summary>
        public const string DeviceCountAndLastTimestamp =
            "SELECT (SELECT COUNT(*) FROM Device) + (SELECT COUNT(*) FROM Camera), " +
            "(SELECT MAX(t) FROM (SELECT MAX(_RlmDateTime) AS t FROM Device UNION ALL SELECT MAX(_RlmDateTime) FROM Camera))";
        public const string LeaseCameraGetByCameraId = "SELECT * FROM LeaseCamera WHERE CameraId = @CameraId";
        public const string LeaseCameraGetByLeaseCameraId = "SELECT * FROM LeaseCamera WHERE LeaseCameraId = @LeaseCameraId";
        /// <summary>
        /// Removes every camera of one device lease; LeaseDeviceDeleteByLeaseDeviceId removes the
        /// lease row itself.
        /// </summary>
        public const string LeaseCameraDeleteByLeaseDeviceId = "DELETE FROM LeaseCamera WHERE LeaseDeviceId = @LeaseDeviceId";

        #endregion

        #region Notifier lists (5)

        public const string LatestIdParam = "@LatestId";
        public const string LimitParam = "@Limit";
        /// <summary>Rows of one notifier page.</summary>
        public const int NotificationPageSize = 100;

        /// <summary>
        /// Opens a subquery that NotificationResultsPage closes. The aliases, such as DeviceTitle,
        /// Alarms and DeviceNotificationId, are the result's column names. The LEFT JOINs keep a
        /// notification whose device, camera or acknowledging user has no row, with NULL in those
        /// columns. The trailing space lets filters be appended starting with AND.
        /// </summary>
        private const string NotificationResultsColumns =
            "SELECT * FROM (SELECT d.Title AS DeviceTitle, c.Title AS CameraTitle, n.PortInputs AS Alarms, n.NotificationTypeCode, n.StartDateTime, " +
            "n.Message, n.IsAcknowledged, u.UserName AS AcknowledgedByName, n.IsDeviceNotification, n.CameraId, n.DeviceId, " +
            "n.NotificationHistoryId AS DeviceNotificationId FROM NotificationHistory n " +
            "LEFT JOIN Device d ON d.DeviceId = n.DeviceId LEFT JOIN Camera c ON c.CameraId = n.CameraId " +
            "LEFT JOIN \"User\" u ON u.UserId = n.AcknowledgedBy WHERE n._Active = 1 ";
        private const string NotificationResultsPage =
            " ORDER BY n.NotificationHistoryId DESC LIMIT @Limit) ORDER BY DeviceNotificationId";

        /// <summary>
        /// IFNULL counts a NULL IsAcknowledged as not acknowledged.
        /// </summary>
        public const string NotificationsUnacknowledgedCount =
            "SELECT COUNT(*) FROM NotificationHistory WHERE _Active = 1 AND IFNULL(IsAcknowledged, 0) = 0";
        public const string NotificationsUnacknowledgedList =
            NotificationResultsColumns + "AND IFNULL(n.IsAcknowledged, 0) = 0 AND (@LatestId IS NULL OR n.NotificationHistoryId > @LatestId)" +
            NotificationResultsPage;
        /// <summary>{0}: the selected type parameters; {1}: 1 to add the types not named; {2}: all named type parameters.</summary>
        public const string NotificationsAcknowledgedSearch =
            NotificationResultsColumns + "AND n.IsAcknowledged = 1 AND n.StartDateTime >= @StartDateTime AND n.StartDateTime <= @EndDateTime " +
            "AND (@LatestId IS NULL OR n.NotificationHistoryId > @LatestId) " +
            "AND (n.NotificationTypeCode IN ({0}) OR ({1} = 1 AND n.NotificationTypeCode NOT IN ({2})))" + NotificationResultsPage;

        #endregion

        #region Logical view folders

        /// <summary>
        /// IFNULL turns a NULL parent into -1 on both sides, so two root folders compare equal
        /// where a plain = with NULL never matches. Titles are thus unique per parent, not across
        /// the whole tree.
        /// </summary>
        private const string FolderTitleTaken =
            " WHERE _Active = 1 AND Title = @Title AND IFNULL(ParentFolderId, -1) = IFNULL(@ParentFolderId, -1)";

        public const string LogicalViewFoldersPopulateSqlite =
            "SELECT LogicalViewFolderId, ParentFolderId, Title, _RlmUserName, _RlmDateTime FROM LogicalViewFolder WHERE _Active = 1";
        /// <summary>
        /// The SQL Server name points at the very same text.
        /// </summary>
        public const string LogicalViewFoldersPopulateSqlServer = LogicalViewFoldersPopulateSqlite;
        /// <summary>
        /// Returns the id of an active folder that already holds the title under that parent; no
        /// row means the title is free.
        /// </summary>
        public const string LogicalViewFolderNameAvailableSqlite = "SELECT LogicalViewFolderId FROM LogicalViewFolder" + FolderTitleTaken;
        /// <summary>
        /// Uses ISNULL, SQL Server's spelling of IFNULL, with the same -1 for a root parent.
        /// </summary>
        public const string LogicalViewFolderNameAvailable =
            "SELECT LogicalViewFolderId FROM LogicalViewFolder WHERE _Active = 1 AND Title = @Title AND ISNULL(ParentFolderId, -1) = ISNULL(@ParentFolderId, -1)";
        public const string LogicalViewFolderInsertSqlite =
            "INSERT INTO LogicalViewFolder (ParentFolderId, Title, _Active, _RlmUserName, _RlmDateTime) " +
            "VALUES (@ParentFolderId, @Title, 1, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        /// <summary>
        /// _RlmDateTime is a bound parameter here, whereas DeviceFolderInsertSqlServer uses
        /// GETDATE().
        /// </summary>
        public const string LogicalViewFolderInsertSqlServer =
            "INSERT INTO LogicalViewFolder (ParentFolderId, Title, _Active, _RlmUserName, _RlmDateTime) " +
            "VALUES (@ParentFolderId, @Title, 1, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string LogicalViewFolderUpdateSqlite =
            "UPDATE LogicalViewFolder SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, " +
            "_RlmDateTime = datetime('now', 'localtime') WHERE LogicalViewFolderId = @LogicalViewFolderId";
        public const string LogicalViewFolderUpdateSqlServer =
            "UPDATE LogicalViewFolder SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, " +
            "_RlmDateTime = @_RlmDateTime WHERE LogicalViewFolderId = @LogicalViewFolderId";
        /// <summary>
        /// Deletes only this row; child folders and the views in it are not removed by this text.
        /// </summary>
        public const string LogicalViewFolderDeleteSqlite = "DELETE FROM LogicalViewFolder WHERE LogicalViewFolderId = @ViewFolderId";
        public const string LogicalViewFolderDeleteSqlServer = LogicalViewFolderDeleteSqlite;
        /// <summary>
        /// Clears every camera link of one logical view.
        /// </summary>
        public const string LogicalViewCameraDeleteAll = "DELETE FROM LogicalViewCamera WHERE LogicalViewId = @LogicalViewId";

        #endregion

        #region Map folders

        public const string MapFoldersPopulateSqlite =
            "SELECT MapFolderId, ParentFolderId, Title, _RlmUserName, _RlmDateTime FROM MapFolder WHERE _Active = 1";
        public const string MapFoldersPopulateSqlServer = MapFoldersPopulateSqlite;
        /// <summary>
        /// Shares FolderTitleTaken with the logical-view check, so both follow the same per-parent
        /// title rule.
        /// </summary>
        public const string MapFolderNameAvailableSqlite = "SELECT MapFolderId FROM MapFolder" + FolderTitleTaken;
        public const string MapFolderNameAvailable =
            "SELECT MapFolderId FROM MapFolder WHERE _Active = 1 AND Title = @Title AND ISNULL(ParentFolderId, -1) = ISNULL(@ParentFolderId, -1)";
        public const string MapFolderInsertSqlite =
            "INSERT INTO MapFolder (ParentFolderId, Title, _Active, _RlmUserName, _RlmDateTime) " +
            "VALUES (@ParentFolderId, @Title, 1, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string MapFolderInsertSqlServer =
            "INSERT INTO MapFolder (ParentFolderId, Title, _Active, _RlmUserName, _RlmDateTime) " +
            "VALUES (@ParentFolderId, @Title, 1, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string MapFolderUpdateSqlite =
            "UPDATE MapFolder SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, " +
            "_RlmDateTime = datetime('now', 'localtime') WHERE MapFolderId = @MapFolderId";
        public const string MapFolderUpdateSqlServer =
            "UPDATE MapFolder SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, " +
            "_RlmDateTime = @_RlmDateTime WHERE MapFolderId = @MapFolderId";
        /// <summary>
        /// A hard delete by key; maps in the folder are not removed by this text.
        /// </summary>
        public const string MapFolderDeleteSqlite = "DELETE FROM MapFolder WHERE MapFolderId = @MapFolderId";
        public const string MapFolderDeleteSqlServer = MapFolderDeleteSqlite;

        #endregion

        #region People counting

        public const string PeopleCountViewFolderGetAllQuery =
            "SELECT PeopleCountViewFolderId, ParentFolderId, Title, _RlmUserName, _RlmDateTime FROM PeopleCountViewFolder WHERE _Active = 1";
        /// <summary>
        /// The ISNULL form of the per-parent title check, with -1 for a root parent.
        /// </summary>
        public const string PeopleCountViewFolderCheckTitleQuery =
            "SELECT PeopleCountViewFolderId FROM PeopleCountViewFolder WHERE _Active = 1 AND Title = @Title " +
            "AND ISNULL(ParentFolderId, -1) = ISNULL(@ParentFolderId, -1)";
        /// <summary>
        /// Binds _RlmDateTime and reads the new id back with SCOPE_IDENTITY cast to int.
        /// </summary>
        public const string PeopleCountViewFolderAddQuery =
            "INSERT INTO PeopleCountViewFolder (ParentFolderId, Title, _Active, _RlmUserName, _RlmDateTime) " +
            "VALUES (@ParentFolderId, @Title, 1, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
        /// <summary>
        /// Stamps SQLite local time; PeopleCountViewFolderUpdateSqlServerQuery binds the time
        /// instead.
        /// </summary>
        public const string PeopleCountViewFolderUpdateQuery =
            "UPDATE PeopleCountViewFolder SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, " +
            "_RlmDateTime = datetime('now', 'localtime') WHERE PeopleCountViewFolderId = @PeopleCountViewFolderId";
        public const string PeopleCountViewFolderUpdateSqlServerQuery =
            "UPDATE PeopleCountViewFolder SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, " +
            "_RlmDateTime = @_RlmDateTime WHERE PeopleCountViewFolderId = @PeopleCountViewFolderId";
        public const string PeopleCountViewFolderDeleteQuery =
            "DELETE FROM PeopleCountViewFolder WHERE PeopleCountViewFolderId = @PeopleCountViewFolderId";

        /// <summary>
        /// The column list shared by both view inserts. PeopleCountViewValues must name the same
        /// parameters in the same order, and each insert appends _Active and _RlmDateTime after
        /// these.
        /// </summary>
        private const string PeopleCountViewColumns =
            "PeopleCountViewFolderId, Title, InitialCount, MaxAllowedCount, CurrentAllowedCount, WarningCount, CurrentInCount, " +
            "Disabled, WebPageDisplayEnabled, AudibleWarningEnabled, EventMonitorOnWarningEnabled, EventMonitorOnThresholEnabled, " +
            "ResetCountEnabled, ResetTime, EmailEnabled, EmailIds, ShowGroupNameEnabled, ShowCountEnabled, GraphViewEnabled, " +
            "TextViewEnabled, ShowLogoEnabled, CustomLogo, HeaderText, NoteMessage, NoteWarning, NoteThreshold, Settings, _RlmUserName";
        private const string PeopleCountViewValues =
            "@PeopleCountViewFolderId, @Title, @InitialCount, @MaxAllowedCount, @CurrentAllowedCount, @WarningCount, @CurrentInCount, " +
            "@Disabled, @WebPageDisplayEnabled, @AudibleWarningEnabled, @EventMonitorOnWarningEnabled, @EventMonitorOnThresholEnabled, " +
            "@ResetCountEnabled, @ResetTime, @EmailEnabled, @EmailIds, @ShowGroupNameEnabled, @ShowCountEnabled, @GraphViewEnabled, " +
            "@TextViewEnabled, @ShowLogoEnabled, @CustomLogo, @HeaderText, @NoteMessage, @NoteWarning, @NoteThreshold, @Settings, @_RlmUserName";

        public const string PeopleCountViewGetAllQuery = "SELECT * FROM PeopleCountView WHERE _Active = 1";
        public const string PeopleCountViewGetAllSqlServerQuery = PeopleCountViewGetAllQuery;
        /// <summary>
        /// Adds _Active = 1 and SQLite local time after the shared values, then reads the new id
        /// back.
        /// </summary>
        public const string PeopleCountViewAddQuery =
            "INSERT INTO PeopleCountView (" + PeopleCountViewColumns + ", _Active, _RlmDateTime) VALUES (" + PeopleCountViewValues +
            ", 1, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        /// <summary>
        /// The same insert with GETDATE() and SCOPE_IDENTITY cast to int.
        /// </summary>
        public const string PeopleCountViewAddSqlServerQuery =
            "INSERT INTO PeopleCountView (" + PeopleCountViewColumns + ", _Active, _RlmDateTime) VALUES (" + PeopleCountViewValues +
            ", 1, GETDATE()); SELECT CAST(SCOPE_IDENTITY() AS int);";

        #endregion

        #region Event center

        /// <summary>
        /// Temporary tables of one event-center read: the devices (by internal id) and cameras
        /// the user may see notifications of, and the notifications found.
        /// </summary>
        public const string EventCenterCreateTemporaryTablesSqlite =
            "CREATE TEMP TABLE IF NOT EXISTS AccessibleDevices (InternalId INT, DisplayName TEXT, IpAddress TEXT, DevicePort INT); " +
            "DELETE FROM AccessibleDevices; " +
            "CREATE TEMP TABLE IF NOT EXISTS AccessibleCameras (CameraId INT); DELETE FROM AccessibleCameras; " +
            "CREATE TEMP TABLE IF NOT EXISTS VisibleNotifications (NotificationHistoryId INT); DELETE FROM VisibleNotifications; " +
            "CREATE TEMP TABLE IF NOT EXISTS EventCenterResult (NotificationHistoryId INT); DELETE FROM EventCenterResult;";
        /// <summary>
        /// Active devices only; Title comes back as Name and DeviceAddress as IpAddress.
        /// </summary>
        public const string MainGetDeviceInfo =
            "SELECT DeviceId, Title AS Name, DeviceAddress AS IpAddress, Port FROM Device WHERE _Active = 1";
        public const string MainGetCameraInfo =
            "SELECT CameraId AS BaseCameraId, DeviceId FROM Camera WHERE _Active = 1";
        public const string EventCenterPopulateAccessibleCameras =
            "INSERT INTO AccessibleDevices (InternalId, DisplayName, IpAddress, DevicePort) VALUES (@InternalId, @DisplayName, @IpAddress, @DevicePort)";
        /// <summary>
        /// Adds one camera id to AccessibleCameras per call.
        /// </summary>
        public const string EventCenterPopulateAccessibleDevices = "INSERT INTO AccessibleCameras (CameraId) VALUES (@CameraId)";
        /// <summary>
        /// Every access-control panel, with no active filter; address and port are aliased for the
        /// caller.
        /// </summary>
        public const string EventCenterPopulateAccessibleAcps =
            "SELECT Id, Title AS Name, Address AS AcpIpAddress, Port AS AcpPort FROM AccessControlPanel";
        /// <summary>
        /// The same shape for intrusion panels; the address column is aliased AcpIpAddress here
        /// too.
        /// </summary>
        public const string EventCenterPopulateAccessibleIps =
            "SELECT Id, Title AS Name, Address AS AcpIpAddress, Port AS IpPort FROM IntrusionPanel";
        public const string EventCenterPopulateAccessibleNetworkSwitches =
            "SELECT Id, Title AS Name, Address AS AcpIpAddress, Port AS IpPort FROM NetworkSwitchDevice";
        /// <summary>
        /// Unlike the panel and switch reads, only active decoders are returned.
        /// </summary>
        public const string EventCenterPopulateAccessibleDecoders =
            "SELECT DecoderId, Title AS Name, Address AS AcpIpAddress, Port AS DecoderPort FROM Decoder WHERE _Active = 1";
        /// <summary>
        /// Copies into VisibleNotifications each active notification whose camera is in
        /// AccessibleCameras, or that has no camera and whose device is in AccessibleDevices. A
        /// notification with a camera outside AccessibleCameras is left out even when its device is
        /// accessible.
        /// </summary>
        public const string EventCenterViewByPermission =
            "INSERT INTO VisibleNotifications (NotificationHistoryId) SELECT NotificationHistoryId FROM NotificationHistory " +
            "WHERE _Active = 1 AND (CameraId IN (SELECT CameraId FROM AccessibleCameras) " +
            "OR (CameraId IS NULL AND DeviceId IN (SELECT InternalId FROM AccessibleDevices)))";
        /// <summary>{0}: a list of notification type codes, quoted by the caller.</summary>
        public const string EventCenterViewByPermissionWithFilter =
            EventCenterViewByPermission + " AND NotificationTypeCode IN ({0})";
        public const string EventCenterPopulate =
            "INSERT INTO EventCenterResult (NotificationHistoryId) SELECT n.NotificationHistoryId FROM NotificationHistory n " +
            "JOIN VisibleNotifications v ON v.NotificationHistoryId = n.NotificationHistoryId " +
            "WHERE n.StartDateTime >= @StartTime AND n.StartDateTime <= @EndTime AND (@ShowAcknowledged = 1 OR IFNULL(n.IsAcknowledged, 0) = 0)";
        /// <summary>
        /// The last step of the chain, newest first, with the acknowledging user's name joined in;
        /// a NULL AcknowledgedBy leaves the name NULL.
        /// </summary>
        public const string OverallTableInfoTransposed =
            "SELECT n.*, u.UserName AS AcknowledgedByName FROM NotificationHistory n " +
            "JOIN EventCenterResult r ON r.NotificationHistoryId = n.NotificationHistoryId " +
            "LEFT JOIN \"User\" u ON u.UserId = n.AcknowledgedBy ORDER BY n.StartDateTime DESC";
        public const string EventCenterUpdate =
            "UPDATE NotificationHistory SET IsAcknowledged = @IsAcknowledged, AcknowledgedBy = @AcknowledgedByUserId, " +
            "_RlmUserName = @UserName, _RlmDateTime = datetime('now', 'localtime') WHERE NotificationHistoryId = @Id";
        /// <summary>
        /// Acknowledges every pending notification, with no visibility filter. The device and
        /// camera variants below append their condition to this WHERE clause.
        /// </summary>
        public const string EventCenterAcknowledgeAll =
            "UPDATE NotificationHistory SET IsAcknowledged = 1, AcknowledgedBy = @AcknowledgedByUserId, _RlmUserName = @UserName, " +
            "_RlmDateTime = datetime('now', 'localtime') WHERE IFNULL(IsAcknowledged, 0) = 0";
        /// <summary>
        /// Appended after the IFNULL condition, so only the pending rows of that device change.
        /// </summary>
        public const string EventCenterAcknowledgeAllForDevice = EventCenterAcknowledgeAll + " AND DeviceId = @DeviceId";
        public const string EventCenterAcknowledgeAllForCamera = EventCenterAcknowledgeAll + " AND CameraId = @CameraId";

        // SQL Server: stored procedures.
        public const string EventCenterPopulateSqlServer = "EventCenterPopulate";
        public const string EventCenterUpdateSqlServer = "EventCenterUpdate";
        public const string EventCenterAcknowledgeAllSqlServer = "EventCenterAcknowledgeAll";
        public const string EventCenterAcknowledgeAllForDeviceSqlServer = "EventCenterAcknowledgeAllForDevice";
        public const string EventCenterAcknowledgeAllForCameraSqlServer = "EventCenterAcknowledgeAllForCamera";

        #endregion

        #region Users and groups

        /// <summary>Seven result sets, in the order the caller maps them to tables.</summary>
        public const string GroupsAndUsersPopulate =
            "SELECT * FROM \"User\" WHERE _Active = 1; " +
            "SELECT * FROM UserRightDirectory; " +
            "SELECT * FROM UserRightPermission; " +
            "SELECT * FROM UserGroup WHERE _Active = 1; " +
            "SELECT * FROM UserGroupMember WHERE _Active = 1; " +
            "SELECT * FROM UserGroupRightDirectory; " +
            "SELECT * FROM UserGroupRightPermission;";
        /// <summary>
        /// A stored procedure name; the caller maps its result sets in the same order as the SQLite
        /// text.
        /// </summary>
        public const string GroupsAndUsersPopulateSqlServer = "GroupsAndUsersPopulate";

        #endregion

        /// <summary>Maps and the permission-filtered read of map folders.</summary>
        public static class Map
        {
            public static class Select
            {
                /// <summary>{0}: the user id.</summary>
                public const string UserGroupId = "SELECT UserGroupId FROM UserGroupMember WHERE _Active = 1 AND UserId = {0} LIMIT 1";
                /// <summary>
                /// An unfiltered read: every active folder, then every active map, as two result
                /// sets.
                /// </summary>
                public const string UserAll =
                    "SELECT * FROM MapFolder WHERE _Active = 1; SELECT * FROM Map WHERE _Active = 1;";
                /// <summary>Named directories the user or the user's group has rights to.</summary>
                public const string FolderId =
                    "SELECT DataId AS FolderId FROM UserRightDirectory WHERE UserId IN (SELECT UserId FROM TempMapOwner) " +
                    "UNION SELECT DataId FROM UserGroupRightDirectory WHERE UserGroupId IN (SELECT UserGroupId FROM TempMapOwner)";
                /// <summary>
                /// IFNULL gives -1 when the directory has no map folder; a missing directory row
                /// gives no row at all.
                /// </summary>
                public const string DirectoryParentId =
                    "SELECT IFNULL(MapFolderId, -1) FROM NamedDirectory WHERE NamedDirectoryId = @NamedDirectoryId";
                public static class Temporary
                {
                    /// <summary>
                    /// Returns the parent of one folder, NULL for a root folder.
                    /// </summary>
                    public const string IdTableFolderId = "SELECT ParentFolderId FROM MapFolder WHERE MapFolderId = @MapFolderId";
                }
                public static class Folder
                {
                    /// <summary>
                    /// The last step of the permission read: folders and maps limited to the ids
                    /// collected in TempMapFolder.
                    /// </summary>
                    public const string UserPermissions =
                        "SELECT * FROM MapFolder WHERE _Active = 1 AND MapFolderId IN (SELECT MapFolderId FROM TempMapFolder); " +
                        "SELECT * FROM Map WHERE _Active = 1 AND MapFolderId IN (SELECT MapFolderId FROM TempMapFolder);";
                }
            }

            public static class Create
            {
                public static class Temporary
                {
                    /// <summary>
                    /// The first step: creates both temp tables if needed, empties them of any
                    /// earlier read on this connection, and seeds TempMapOwner with the user. Group
                    /// rows are added afterwards with IdTableGroupId.
                    /// </summary>
                    public const string IdTables =
                        "CREATE TEMP TABLE IF NOT EXISTS TempMapOwner (UserId INT, UserGroupId INT); DELETE FROM TempMapOwner; " +
                        "CREATE TEMP TABLE IF NOT EXISTS TempMapFolder (MapFolderId INT); DELETE FROM TempMapFolder; " +
                        "INSERT INTO TempMapOwner (UserId) VALUES (@UserId);";
                }
            }

            /// <summary>Texts of the inserts; an instance, since its main text bears the same name.</summary>
            public static readonly InsertTexts Insert = new InsertTexts();

            public sealed class InsertTexts
            {
                /// <summary>
                /// The SQLite form, stamping local time; the SQL Server text in Sp binds the time
                /// instead.
                /// </summary>
                public readonly string Insert =
                    "INSERT INTO Map (MapFolderId, Title, Image, MarkersXml, _Active, _RlmUserName, _RlmDateTime) " +
                    "VALUES (@MapFolderId, @Title, @Image, @MarkersXml, 1, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
                /// <summary>
                /// Gives the temp-table texts the path Insert.Temporary.
                /// </summary>
                public readonly TemporaryTexts Temporary = new TemporaryTexts();
            }

            public sealed class TemporaryTexts
            {
                /// <summary>
                /// Adds the user's group as an owner row with a NULL UserId, so FolderId then
                /// matches the rights of the user or of this group.
                /// </summary>
                public readonly string IdTableGroupId = "INSERT INTO TempMapOwner (UserGroupId) VALUES (@UserGroupId)";
                /// <summary>Folders nobody was given rights to are open to everyone.</summary>
                public readonly string IdTableDefault =
                    "INSERT INTO TempMapFolder (MapFolderId) SELECT MapFolderId FROM MapFolder WHERE _Active = 1 AND MapFolderId NOT IN " +
                    "(SELECT MapFolderId FROM NamedDirectory WHERE MapFolderId IS NOT NULL)";
                /// <summary>{0}: the map folder id.</summary>
                public readonly string IdTableFolder = "INSERT INTO TempMapFolder (MapFolderId) VALUES ({0})";
            }

            public static readonly UpdateTexts Update = new UpdateTexts();

            public sealed class UpdateTexts
            {
                /// <summary>
                /// Stamps SQLite local time; the SQL Server form in Sp takes the time as a
                /// parameter.
                /// </summary>
                public readonly string Update =
                    "UPDATE Map SET MapFolderId = @MapFolderId, Title = @Title, Image = @Image, MarkersXml = @MarkersXml, " +
                    "_RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE MapId = @MapId";
            }

            public static class Delete
            {
                /// <summary>
                /// A hard delete of one map by key.
                /// </summary>
                public const string Where = "DELETE FROM Map WHERE MapId = @MapId";
            }
        }

        /// <summary>Notification history rows.</summary>
        public static class NotificationHistory
        {
            public static readonly InsertTexts Insert = new InsertTexts();

            public sealed class InsertTexts
            {
                /// <summary>
                /// StartDateTime comes from the caller, while _RlmDateTime is the database's local
                /// time at insert; _Active is always set to 1.
                /// </summary>
                public readonly string Insert =
                    "INSERT INTO NotificationHistory (DeviceId, CameraId, IsDeviceNotification, NotificationTypeCode, StartDateTime, " +
                    "IsAcknowledged, AcknowledgedBy, PortInputs, PortOutputs, Message, MetaData, _Active, _RlmDateTime) " +
                    "VALUES (@DeviceId, @CameraId, @IsDeviceNotification, @NotificationTypeCode, @StartDateTime, @IsAcknowledged, " +
                    "@AcknowledgedBy, @PortInputs, @PortOutputs, @Message, @MetaData, 1, datetime('now', 'localtime')); SELECT last_insert_rowid();";
            }

            public static class Delete
            {
                public const string Where = "DELETE FROM NotificationHistory WHERE StartDateTime < @BeforeDateTime";
                /// <summary>Only the notifications of the people-management kind.</summary>
                public const string WherePMOnly =
                    "DELETE FROM NotificationHistory WHERE StartDateTime < @BeforeDateTime AND NotificationTypeCode LIKE 'PeopleCount%'";
            }
        }
    }
}
