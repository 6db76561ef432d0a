namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Texts of the custom-view, backup and device-diagnostics parts of the data adapter: query
    /// texts (Q_), parameter names (P_), table names (TN_), messages (ST_, DEV_) and the pieces of
    /// backup file names.
    /// </summary>
    internal static class ResCommon
    {
        // Parameter names
        public const string P_TITLE = "@Title";
        public const string P_VIEWSETTINGSXML = "@ViewSettingsXml";
        public const string P_SQLSERVER_VIEWSETTINGSXML = "@ViewSettingsXml";
        public const string P_USERID = "@UserId";
        public const string P_CUSTOMVIEWID = "@CustomViewId";
        public const string P_DATETIME = "@DateTime";

        // Custom views
        public const string Q_CUSTOMVIEW_UPDATE =
            "UPDATE CustomView SET Title = @Title, ViewSettingsXml = @ViewSettingsXml, UserId = @UserId, " +
            "_RlmDateTime = datetime('now', 'localtime') WHERE CustomViewId = @CustomViewId";
        public const string Q_SQLSERVER_CUSTOMVIEW_UPDATE =
            "UPDATE CustomView SET Title = @Title, ViewSettingsXml = @ViewSettingsXml, UserId = @UserId, " +
            "_RlmDateTime = GETDATE() WHERE CustomViewId = @CustomViewId";
        public const string Q_CUSTOMVIEW_DELETE = "DELETE FROM CustomView WHERE CustomViewId = @CustomViewId";
        /// <summary>Run as a stored procedure.</summary>
        public const string Q_SQLSERVER_CUSTOMVIEW_DELETE = "CustomViewDelete";

        // Device diagnostics of one day; the day is bound as @DateTime.
        public const string TN_DEVICE_EXTENDEDPROPERTIES = "Table";
        public const string Q_DEVICE_EXTENDEDPROPERTIES_POPULATE =
            "SELECT * FROM Diagnostic WHERE _Active = 1 AND date(_RlmDateTime) = date(@DateTime)";
        public const string Q_SQLSERVER_DEVICE_EXTENDEDPROPERTIES_POPULATE =
            "SELECT * FROM DeviceExtendedProperties WHERE CAST(_RlmDateTime AS date) = CAST(@DateTime AS date); " +
            "SELECT * FROM Diagnostic WHERE _Active = 1 AND CAST(_RlmDateTime AS date) = CAST(@DateTime AS date)";
        public const string ST_DEVICE_EXTENDEDPROPERTIES_POP = "Reading the device diagnostics failed.";
        public const string DEV_DEVICE_EXTENDEDPROPERTIES_POP = "The device diagnostics could not be read.";

        // Backups
        public const string SQLITE_VERSION = "Version=";
        public const string SQLITE_EXTENSION = ".db";
        public const string BACKUP_SUBDIRECTORY = "Backup";
        public const string BACKUP_SEPERATOR = "/";
        public const string SQLSERVERVERSION_SEPERATOR = ";";
        public const string Q_SQLSERVER_VERSION = "SELECT @@VERSION";
        public const string Q_SQLSERVER_OUTPUTPATH =
            "SELECT SERVERPROPERTY('ProductVersion'), CAST(SERVERPROPERTY('InstanceDefaultBackupPath') AS nvarchar(260))";
    }
}
