/*
 * Gathers the SQL and parameter names for intrusion panels and their folders, for the key-value
 * Settings table and for scheduled tasks, plus a few string constants for coordinate text and
 * SQLite quoting. The nested classes split statements (SqlQuery, SqliteStoredProcedureName) from
 * the placeholder names a caller binds (DataSetCommand, SqliteParameterName,
 * SqlServerParameterName). A text and the names bound to it must agree exactly, since a
 * placeholder left unbound fails or reads as NULL. Where SQLite gets a full statement, SQL Server
 * often gets only a stored procedure name.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by CoordinatorDataStore.IntrusionPanels.cs, DataAdapter.IntrusionPanels.cs, DataAdapter.ScheduledTaskChanges.cs, DataAdapter.SettingsCustomNotification.cs, Marker.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class Constants
    {
        public const string MacAddressHyphen = "-";
        public const string STRING_EMPTY = "";
        /// <summary>
        /// en-US uses "." as its decimal separator, which makes number text written in it read the
        /// same on any machine.
        /// </summary>
        public const string CULTURE_EN_US = "en-US";
        /// <summary>
        /// Read as a pair: replacing FROM with TO turns "12,5" into "12.5".
        /// </summary>
        public const string COORDINATE_SEPARATOR_FROM = ",";
        public const string COORDINATE_SEPARATOR_TO = ".";
        /// <summary>
        /// Inside a SQLite string literal a single quote is written twice, so replacing this with
        /// SqliteEscapeString turns it's into it''s.
        /// </summary>
        public const string SqliteEscapeCharacter = "'";
        public const string SqliteEscapeString = "''";
        public static class SqlQuery
        {
            public const string SelectIntrusionDetectionPanel =
                "SELECT * FROM \"IntrusionPanel\"";
            /// <summary>
            /// A duplicate check: any returned Id means a panel already has this address, port and
            /// MAC. IS makes a NULL MAC match a NULL MAC.
            /// </summary>
            public const string SelectIntrusionDetectionPanelAddressPort =
                "SELECT Id FROM \"IntrusionPanel\" WHERE Address IS @Address AND Port IS @Port AND MacAddress IS @MacAddress";
            /// <summary>
            /// A second duplicate check, this one on title together with MAC address.
            /// </summary>
            public const string SelectIntrusionDetectionPanelTitle =
                "SELECT Id FROM \"IntrusionPanel\" WHERE Title IS @Title AND MacAddress IS @MacAddress";
            /// <summary>
            /// Unlike the SqlServer text, this leaves _RlmUserName and IsActive out of the column
            /// list, so those columns get whatever the table gives omitted columns. The trailing
            /// last_insert_rowid() returns the new Id.
            /// </summary>
            public const string InsertIntrusionDetectionPanel =
                "INSERT INTO \"IntrusionPanel\" (IntrusionPanelFolderId, Title, Address, Port, MacAddress, SerialNumber, Model, Username, Password, IsSslEnable, Settings, _RlmDateTime) VALUES (@IntrusionPanelFolderId, @Title, @Address, @Port, @MacAddress, @SerialNumber, @Model, @Username, @Password, @IsSslEnable, @Settings, datetime('now', 'localtime')); SELECT last_insert_rowid();";
            public const string InsertIntrusionDetectionPanelSqlServer =
                "INSERT INTO IntrusionPanel (IntrusionPanelFolderId, Title, Address, Port, MacAddress, SerialNumber, Model, Username, Password, IsSslEnable, Settings, _RlmUserName, _RlmDateTime, IsActive) VALUES (@IntrusionPanelFolderId, @Title, @Address, @Port, @MacAddress, @SerialNumber, @Model, @Username, @Password, @IsSslEnable, @Settings, @_RlmUserName, @_RlmDateTime, @IsActive); SELECT CAST(SCOPE_IDENTITY() AS int);";
            /// <summary>
            /// This has no SqlServer suffix and stamps time with SQLite's datetime('now',
            /// 'localtime'). Every column is overwritten, so the caller must pass the full panel,
            /// not just the changed fields.
            /// </summary>
            public const string UpdateIntrusionDetectionPanel =
                "UPDATE IntrusionPanel SET IntrusionPanelFolderId = @IntrusionPanelFolderId, Title = @Title, Address = @Address, Port = @Port, " +
                "MacAddress = @MacAddress, SerialNumber = @SerialNumber, Model = @Model, Username = @Username, Password = @Password, " +
                "IsSslEnable = @IsSslEnable, Settings = @Settings, IsActive = @IsActive, _RlmUserName = @_RlmUserName, " +
                "_RlmDateTime = datetime('now', 'localtime') WHERE Id = @Id";
            public const string UpdateIntrusionDetectionPanelSqlServer =
                "UPDATE IntrusionPanel SET IntrusionPanelFolderId = @IntrusionPanelFolderId, Title = @Title, Address = @Address, Port = @Port, MacAddress = @MacAddress, SerialNumber = @SerialNumber, Model = @Model, Username = @Username, Password = @Password, IsSslEnable = @IsSslEnable, Settings = @Settings, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime, IsActive = @IsActive WHERE Id = @Id";
            public const string DeleteIntrusionDetectionPanel =
                "DELETE FROM \"IntrusionPanel\" WHERE Id = @PanelId";
            public const string UpdateIntrusionDetectionPanelConnection =
                "UPDATE \"IntrusionPanel\" SET IsActive = @IsActive, _RlmDateTime = datetime('now', 'localtime') WHERE Id = @DeviceId";
            public const string UpdateIntrusionDetectionPanelConnectionSqlServer =
                "UPDATE IntrusionPanel SET IsActive = @IsActive, _RlmDateTime = @_RlmDateTime WHERE Id = @DeviceId";
            public const string SelectIntrusionPanelFolder =
                "SELECT * FROM \"IntrusionPanelFolder\"";
            public const string SelectIntrusionPanelFolderSqlServer =
                "SELECT * FROM IntrusionPanelFolder";
            public const string InsertIntrusionPanelFolder =
                "INSERT INTO \"IntrusionPanelFolder\" (Title, ParentFolderId, _RlmUserName, _RlmDateTime) VALUES (@Title, @ParentFolderId, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        }
        public static class DataSetCommand
        {
            /// <summary>
            /// The name DbDataAdapter.Fill gives the first result table when none is named, so the
            /// results are looked up under it.
            /// </summary>
            public const string Table = "Table";
            public const string FiledAddressCheck = "@Address";
            public const string FiledPortCheck = "@Port";
            public const string FiledMacAddressCheck = "@MacAddress";
            public const string FiledTitleCheck = "@Title";
            public const string FiledIntrusionPanelFolderId = "@IntrusionPanelFolderId";
            public const string FiledTitle = "@Title";
            public const string FiledAddress = "@Address";
            public const string FiledPort = "@Port";
            public const string FiledMacAddress = "@MacAddress";
            public const string FiledSerialNumber = "@SerialNumber";
            public const string FiledModel = "@Model";
            public const string FiledUsername = "@Username";
            public const string FiledPassword = "@Password";
            public const string FiledIsSslEnable = "@IsSslEnable";
            public const string FiledSettings = "@Settings";
            public const string FiledRlmUserName = "@_RlmUserName";
            public const string FiledIsActive = "@IsActive";
            public const string FiledUsernameSqlServer = "@Username";
            public const string FiledSettingsSqlServer = "@Settings";
            public const string FiledRlmDateTime = "@_RlmDateTime";
            public const string FiledId = "@Id";
            public const string FiledPanelId = "@PanelId";
            public const string FiledIsConnected = "@IsActive";
            public const string FiledDeviceId = "@DeviceId";
            public const string FiledParentFolderId = "@ParentFolderId";
        }
        /// <summary>
        /// Despite the class name, these are SQLite SQL texts. They pair by name with
        /// SqlServerStoredProcedureName.
        /// </summary>
        public static class SqliteStoredProcedureName
        {
            public const string SettingsSelectKey = "SELECT SettingsValueXML FROM Settings WHERE SettingsKey = @SettingsKey";
            /// <summary>
            /// Any returned row means the key exists, which lets a caller choose between
            /// SettingsInsert and SettingsUpdate.
            /// </summary>
            public const string SettingsKeyExists = "SELECT SequenceId FROM Settings WHERE SettingsKey = @SettingsKey";
            /// <summary>
            /// Returns a single value, or NULL when Settings is empty. The query adds nothing, so a
            /// highest SequenceId of 7 comes back as 7.
            /// </summary>
            public const string SettingsSequenceIdGetNextValue = "SELECT MAX(SequenceId) FROM Settings";
            public const string SettingsInsert =
                "INSERT INTO Settings (SequenceId, SettingsKey, SettingsValueXML, _RlmUserName, _RlmDateTime) " +
                "VALUES (@SequenceId, @SettingsKey, @SettingsValueXML, @_RlmUserName, datetime(\'now\', \'localtime\'))";
            public const string SettingsUpdate =
                "UPDATE Settings SET SettingsValueXML = @SettingsValueXML, _RlmUserName = @_RlmUserName, " +
                "_RlmDateTime = datetime(\'now\', \'localtime\') WHERE SettingsKey = @SettingsKey";
            public const string ScheduledTaskAdd =
                "INSERT INTO \"ScheduledTask\" (UserId, ScheduledTaskTypeCode, ScheduledTime, ScheduledTaskStatusCode, StatusMessage, StartTime, EndTime, ParametersXml, UserToken, MachineId, MachineName, RemoveTaskOnCompleted, _Active, _RlmUserName) VALUES (@UserId, @ScheduledTaskTypeCode, @ScheduledTime, @ScheduledTaskStatusCode, @StatusMessage, @StartTime, @EndTime, @Parameters, @UserToken, @MachineId, @MachineName, @RemoveTaskOnCompleted, @_Active, @_RlmUserName); SELECT last_insert_rowid();";
            /// <summary>
            /// Leaves UserId, the task type and the machine columns unchanged.
            /// </summary>
            public const string ScheduledTaskUpdate =
                "UPDATE \"ScheduledTask\" SET ScheduledTime = @ScheduledTime, ScheduledTaskStatusCode = @ScheduledTaskStatusCode, FailureReason = @FailureReason, StatusMessage = @StatusMessage, StartTime = @StartTime, EndTime = @EndTime, RemoveTaskOnCompleted = @RemoveTaskOnCompleted, ParametersXml = @Parameters, _RlmUserName = @_RlmUserName WHERE ScheduledTaskId = @ScheduledTaskId";
            public const string ScheduledTaskUpdateStatus =
                "UPDATE \"ScheduledTask\" SET ScheduledTaskStatusCode = @ScheduledTaskStatusCode, FailureReason = @FailureReason, StatusMessage = @StatusMessage, StartTime = @StartTime, EndTime = @EndTime WHERE ScheduledTaskId = @ScheduledTaskId";
            public const string ScheduledTaskDelete =
                "DELETE FROM \"ScheduledTask\" WHERE ScheduledTaskId = @ScheduledTaskId";
            /// <summary>
            /// Only active rows match, so an id whose _Active is not 1 returns an empty table.
            /// </summary>
            public const string ScheduledTaskById =
                "SELECT * FROM \"ScheduledTask\" WHERE ScheduledTaskId = @ScheduledTaskId AND _Active = 1";
            /// <summary>
            /// Selects every active task. Nothing in the text filters on recurrence or task type.
            /// </summary>
            public const string ScheduledTasksRecurring =
                "SELECT * FROM \"ScheduledTask\" WHERE _Active = 1";
        }
        public static class SqliteParameterName
        {
            public const string SettingsKey = "@SettingsKey";
            public const string SequenceId = "@SequenceId";
            public const string SettingsValueXML = "@SettingsValueXML";
            public const string rlmUserName = "@_RlmUserName";
            public const string UserId = "@UserId";
            public const string ScheduledTaskTypeCode = "@ScheduledTaskTypeCode";
            public const string ScheduledTime = "@ScheduledTime";
            public const string ScheduledTaskStatusCode = "@ScheduledTaskStatusCode";
            public const string StatusMessage = "@StatusMessage";
            public const string StartTime = "@StartTime";
            public const string EndTime = "@EndTime";
            public const string Parameters = "@Parameters";
            public const string UserToken = "@UserToken";
            public const string MachineId = "@MachineId";
            public const string MachineName = "@MachineName";
            public const string RemoveTaskOnCompleted = "@RemoveTaskOnCompleted";
            public const string Active = "@_Active";
            public const string FailureReason = "@FailureReason";
            public const string ScheduledTaskId = "@ScheduledTaskId";
        }
        public static class Settings
        {
            public const string SettingsKeyTruVUSettings = "TruVUSettings";
        }
        /// <summary>
        /// Stored procedure names for SQL Server, except ScheduledTasksRecurring, which is query
        /// text and must run as a text command.
        /// </summary>
        public static class SqlServerStoredProcedureName
        {
            public const string SettingsSelectKey = "SettingsSelectKey";
            /// <summary>
            /// One procedure name where SQLite needs three texts: SettingsKeyExists, SettingsInsert
            /// and SettingsUpdate.
            /// </summary>
            public const string SettingsSave = "SettingsSave";
            public const string ScheduledTaskAdd = "ScheduledTaskAdd";
            public const string ScheduledTaskUpdate = "ScheduledTaskUpdate";
            public const string ScheduledTaskUpdateStatus = "ScheduledTaskUpdateStatus";
            public const string ScheduledTaskDelete = "ScheduledTaskDelete";
            public const string ScheduledTaskById = "ScheduledTaskById";
            public const string ScheduledTasksRecurring =
                "SELECT * FROM ScheduledTask WHERE _Active = 1";
        }
        /// <summary>
        /// This class has no MachineId entry, unlike SqliteParameterName.
        /// </summary>
        public static class SqlServerParameterName
        {
            public const string UserId = "@UserId";
            public const string ScheduledTaskStatusCode = "@ScheduledTaskStatusCode";
            public const string StatusMessage = "@StatusMessage";
            public const string ScheduledTaskTypeCode = "@ScheduledTaskTypeCode";
            public const string ScheduledTime = "@ScheduledTime";
            public const string Parameters = "@ParametersXml";
            public const string StartTime = "@StartTime";
            public const string EndTime = "@EndTime";
            public const string UserToken = "@UserToken";
            public const string MachineName = "@MachineName";
            public const string RemoveTaskOnCompleted = "@RemoveTaskOnCompleted";
            public const string rlmUserName = "@_RlmUserName";
            public const string Active = "@_Active";
            public const string ScheduledTaskId = "@ScheduledTaskId";
            public const string FailureReason = "@FailureReason";
        }
        public static class TableName
        {
            /// <summary>
            /// This is the result-table name Fill assigns, not the database table's name.
            /// </summary>
            public const string ScheduledTask = "Table";
        }
    }
}
