/*
 * Supplies the statement texts and parameter names for logical-view speakers, dashboards, and
 * group notifications with their event types. Most statements exist in two forms. The SQLite form
 * uses quoted table names, last_insert_rowid() and datetime('now', 'localtime'). The SQL Server
 * form uses SCOPE_IDENTITY() and a caller-supplied @_RlmDateTime. A text and the names bound to it
 * must match exactly, and in places the two forms use different names, as in the dashboard delete.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapterDashBoard.cs, DataAdapterGroupNotification.cs, DataAdapterGroupNotificationEventType.cs, DataAdapterLogicalViewSpeaker.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class Subs
    {
        public const string LogicalViewSpeakerPopulateSqliteSubs =
            "SELECT * FROM \"LogicalViewSpeaker\"";
        /// <summary>
        /// Default name of the first table a data adapter's Fill puts into a DataSet; the populate
        /// results are read under it.
        /// </summary>
        public const string TAS = "Table";
        public const string LogicalViewSpeakerAddSqliteSubs =
            "INSERT INTO \"LogicalViewSpeaker\" (DigitalOutputId, DeviceId, LogicalViewId, _RlmUserName, _RlmDateTime) VALUES (@DigitalOutputId, @DeviceId, @PFxLogicalViewId, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string PFxDigitalOutputId = "@DigitalOutputId";
        public const string PFxDeviceId = "@DeviceId";
        public const string PFxLogicalViewId = "@PFxLogicalViewId";
        public const string PFxRlmUserName = "@_RlmUserName";
        public const string LogicalViewSpeakerAddSqlServerSubs =
            "INSERT INTO LogicalViewSpeaker (DigitalOutputId, DeviceId, LogicalViewId, _RlmUserName, _RlmDateTime) VALUES (@DigitalOutputId, @DeviceId, @PFxLogicalViewId, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string PFxRlmDateTime = "@_RlmDateTime";
        /// <summary>
        /// Removes every speaker row of the given logical view, not a single row.
        /// </summary>
        public const string LogicalViewSpeakerDeleteAllSqliteSubs =
            "DELETE FROM \"LogicalViewSpeaker\" WHERE LogicalViewId = @PFxLogicalViewId";
        public const string LogicalViewSpeakerDeleteAllSqlServerSubs =
            "DELETE FROM LogicalViewSpeaker WHERE LogicalViewId = @PFxLogicalViewId";
        /// <summary>
        /// This SQLite form does not write _RlmUserName, while UpdateDashBoardSqlServerSubs does.
        /// </summary>
        public const string UpdateDashBoardSubs =
            "UPDATE \"DashBoard\" SET LayOutMode = @LayOutMode, Title = @Title, Settings = @Settings, _RlmDateTime = datetime('now', 'localtime') WHERE DashBoardId = @DashBoardId";
        public const string PFxLayOutMode = "@LayOutMode";
        public const string PFxTitle = "@Title";
        public const string PFxSettings = "@Settings";
        public const string PFxDashBoardId = "@DashBoardId";
        public const string UpdateDashBoardSqlServerSubs =
            "UPDATE DashBoard SET LayOutMode = @LayOutMode, Settings = @Settings, Title = @Title, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime WHERE DashBoardId = @DashBoardId";
        public const string DeleteDashBoardSubs =
            "DELETE FROM \"DashBoard\" WHERE DashBoardId = @DashBoardId";
        public const string PDashBoardRow = "@DashBoardId";
        public const string DeleteDashBoardSqlServerSubs =
            "DELETE FROM DashBoard WHERE DashBoardId = @PDashBoard";
        public const string PDashBoard = "@PDashBoard";
        /// <summary>
        /// Sets no _RlmDateTime, so the stamp is whatever the table gives a new row. The new id
        /// comes back through last_insert_rowid().
        /// </summary>
        public const string GroupNotificationEventTypeAddSqliteSubs =
            "INSERT INTO \"GroupNotificationEventType\" (GroupNotificationId, NotificationType, _RlmUserName) VALUES (@PFxGroupNotificationId, @NotificationType, @_RlmUserName); SELECT last_insert_rowid();";
        public const string PFxGroupNotificationId = "@PFxGroupNotificationId";
        public const string PFxNotificationType = "@NotificationType";
        /// <summary>
        /// Its value is its own name, with no statement text in it.
        /// </summary>
        public const string GroupNotificationEventTypeAddSqlServerSubs = "GroupNotificationEventTypeAddSqlServerSubs";
        public const string GroupNotificationEventTypeDeleteSqliteSubs =
            "DELETE FROM \"GroupNotificationEventType\" WHERE GroupNotificationId = @PFxGroupNotificationId";
        public const string GroupNotificationEventTypeDeleteSqlServerSubs =
            "DELETE FROM GroupNotificationEventType WHERE GroupNotificationId = @PFxGroupNotificationId";
        public const string GroupNotificationEventTypePopulateSqliteSubs =
            "SELECT * FROM \"GroupNotificationEventType\"";
        /// <summary>
        /// Binds the two date bounds under the PFx names but IsDateRange, Settings and the user
        /// name under plain names.
        /// </summary>
        public const string GroupNotificationAddSqliteSubs =
            "INSERT INTO \"GroupNotification\" (Title, FromDateTime, ToDateTime, IsDateRange, Settings, _RlmUserName) VALUES (@Title, @PFxFromDate, @PFxToDate, @IsDateRange, @Settings, @_RlmUserName); SELECT last_insert_rowid();";
        public const string PFxFromDate = "@PFxFromDate";
        public const string PFxToDate = "@PFxToDate";
        public const string PFxIsDateRange = "@IsDateRange";
        public const string FxSettings = "FxSettings";
        public const string PRlmUserName = "@_RlmUserName";
        public const string GroupNotificationAddSqlSubs = "GroupNotificationAddSqlSubs";
    }
}
