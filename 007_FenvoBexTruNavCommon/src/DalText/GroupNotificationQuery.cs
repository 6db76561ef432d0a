/*
 * Holds the SQLite and SQL Server commands that list, update and delete group notifications, and
 * the lookup of the e-mail addresses of a named user group's members. Each SQLite text quotes its
 * table name and has a SQL Server text or procedure name beside it.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class GroupNotificationQuery
    {
        public const string SelectQueryWithReason =
            "SELECT * FROM \"GroupNotification\"";
        public const string SelectQueryWithReasonSqlServer = "SelectQueryWithReason";
        public const string SelectUserEmailAddressByDamageGroup =
            "SELECT u.Email AS Email FROM \"User\" u JOIN UserGroupMember m ON m.UserId = u.UserId AND m._Active = 1 " +
            "JOIN UserGroup g ON g.UserGroupId = m.UserGroupId WHERE g.Name = @UserEmailGroup AND u._Active = 1";
        public const string ParamUserEmailGroup = "@UserEmailGroup";
        public const string ColumnUserEmailAddress = "UserEmailAddress";
        public const string SelectUserEmailAddressByDamageGroupSqlServer = "SelectUserEmailAddressByDamageGroup";
        public const string ParamUserEmailGroupSqlServer = "@UserEmailGroup";
        public const string SelectAll =
            "SELECT * FROM \"GroupNotification\"";
        public const string SelectAllSqlServer =
            "SELECT * FROM GroupNotification";
        public const string DeleteQuery =
            "DELETE FROM \"GroupNotification\" WHERE Id = @Id";
        public const string ParamGroupNotificationId = "@Id";
        public const string DeleteQuerySqlServer =
            "DELETE FROM GroupNotification WHERE Id = @Id";
        /// <summary>
        /// The update sets the audit user but leaves _RlmDateTime as it was, and it changes nothing
        /// when no row has the given Id.
        /// </summary>
        public const string UpdateCommandText =
            "UPDATE \"GroupNotification\" SET Title = @Title, FromDateTime = @FromDateTime, ToDateTime = @ToDateTime, IsDateRange = @IsDateRange, Settings = @Settings, _RlmUserName = @_RlmUserName WHERE Id = @Id";
        /// <summary>
        /// Despite the Column prefix, these constants hold parameter names with "@";
        /// SettingsColumnName below is the plain column name used when reading.
        /// </summary>
        public const string ColumnGroupNotificationName = "@Title";
        public const string ColumnFromDateTime = "@FromDateTime";
        public const string ColumnToDateTime = "@ToDateTime";
        public const string ColumnIsDateRange = "@IsDateRange";
        public const string ColumnSettings = "@Settings";
        public const string SettingsColumnName = "Settings";
        public const string ParamRlmUserName = "@_RlmUserName";
        public const string UpdateCommandTextSqlServer =
            "UPDATE GroupNotification SET Title = @Title, FromDateTime = @FromDateTime, ToDateTime = @ToDateTime, IsDateRange = @IsDateRange, Settings = @Settings, _RlmUserName = @_RlmUserName WHERE Id = @Id";
        public const string ParamRlmUserNameSqlServer = "@_RlmUserName";
    }
}
