/*
 * Holds the fixed SQL and format texts of the login and permission code in one name-to-text table,
 * which callers read through Localizer.GetString. The SQLite texts bind values through named
 * parameters, and the parameter names also come from the table. A few texts instead take integer
 * ids or a date through string.Format placeholders. An unknown name gives null, so a misspelt key
 * only shows up where the null text is later used.
 */
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Fixed texts of the login and permission queries, looked up by name.
    /// </summary>
    public static class TruNavSettings
    {
        /// <summary>
        /// Holds no state apart from the read-only table, which is built once when the class is
        /// first used; after construction GetString only reads it.
        /// </summary>
        public static class Localizer
        {
            // Values always go in as parameters; only integer ids are formatted into the text
            // ({0}) where the caller does so.
            private const string UserActiveFilter =
                "_Active = 1 AND IFNULL(NumLoginAttempts, 0) < @MaxAttempts " +
                "AND NOT (IFNULL(PasswordExpirationDays, 0) > 0 AND " +
                "julianday('now', 'localtime') - julianday(IFNULL(PasswordDateTime, _RlmDateTime)) > PasswordExpirationDays)";

            private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
            {
                // Parameter names
                { "UserName", "@UserName" },
                { "userName", "@UserName" },
                { "PasswordHash", "@PasswordHash" },
                { "NewPasswordHash", "@NewPasswordHash" },
                { "MaxAttempts", "@MaxAttempts" },
                { "MaxNumberOfAttempts", "@MaxNumberOfAttempts" },
                { "NumLoginAttempts", "@NumLoginAttempts" },
                { "UserId", "@UserId" },
                { "GrpId", "@GrpId" },
                { "DirectoryItemType", "@DirectoryItemType" },
                { "ReturnCode", "@ReturnCode" },

                // Formats
                { "SaltHashFormat", "{0}{1}" },
                { "DateTimePattern", "yyyy-MM-dd HH:mm:ss" },
                { "UserNameUniqueIdentifier", "UserName = '{0}'" },

                // SQLite login
                { "PasswordHashLength", "SELECT PasswordHash FROM \"User\" WHERE UserName = @UserName" },
                { "UserActive", "SELECT UserId FROM \"User\" WHERE UserName = @UserName AND PasswordHash = @PasswordHash AND " + UserActiveFilter },
                { "UpdatePasswordAndLastActivity",
                    "UPDATE \"User\" SET PasswordHash = @NewPasswordHash, NumLoginAttempts = 0, LastSeen = datetime('now', 'localtime') WHERE UserId = @UserId" },
                { "UpdateLastActivityDate", "UPDATE \"User\" SET NumLoginAttempts = 0, LastSeen = datetime('now', 'localtime') WHERE UserId = @UserId" },
                { "UserRecordWithUserName", "SELECT UserId FROM \"User\" WHERE UserName = @UserName AND PasswordHash = @PasswordHash AND _Active = 0" },
                { "CurrentNumLoginAttempts", "SELECT NumLoginAttempts FROM \"User\" WHERE UserName = @UserName" },
                { "UpdateNumLoginAttempts", "UPDATE \"User\" SET NumLoginAttempts = @NumLoginAttempts WHERE UserName = @UserName" },
                { "PasswordExpired",
                    "SELECT UserId FROM \"User\" WHERE UserName = @UserName AND PasswordHash = @PasswordHash AND _Active = 1 " +
                    "AND IFNULL(PasswordExpirationDays, 0) > 0 " +
                    "AND julianday('now', 'localtime') - julianday(IFNULL(PasswordDateTime, _RlmDateTime)) > PasswordExpirationDays" },
                { "UpdateLoginDateTime", "UPDATE \"User\" SET LastLoginDateTime = datetime('now', 'localtime') WHERE UserName = @UserName" },
                { "CheckLoginAttempts", "SELECT UserId FROM \"User\" WHERE UserName = @UserName AND IFNULL(NumLoginAttempts, 0) >= @MaxNumberOfAttempts" },
                { "UserLoggedInSqlite", "UPDATE \"User\" SET IsLoggedIn = 1, LastLoginDateTime = datetime('now', 'localtime') WHERE UserId = {0}" },
                { "UserLoggedOutSqlite", "UPDATE \"User\" SET IsLoggedIn = 0 WHERE UserId = {0}" },
                { "UserHasRightsToServerDirectory",
                    "SELECT COUNT(*) FROM UserRightDirectory WHERE UserId = @UserId AND DirectoryNodeTypeCode = @DirectoryItemType" },
                { "GroupHasRightsToServerDirectory",
                    "SELECT COUNT(*) FROM UserGroupRightDirectory WHERE UserGroupId = @GrpId AND DirectoryNodeTypeCode = @DirectoryItemType" },

                // SQL Server login
                { "UserAuthenticateSqlServerSp", "UserAuthenticate" },
                { "PasswordHashSelect", "SELECT PasswordHash FROM [User] WHERE UserName = N'" },
                { "OpenParenTableUserAlias", "'" },
                { "Update", "UPDATE [User] SET PasswordHash = @NewPasswordHash WHERE UserId = " },
                { "UpdateLogin", "UPDATE [User] SET IsLoggedIn = 1, LastLoginDateTime = '{0}' WHERE UserId = {1}" },
                { "UserLoggedOutSqlServer", "UPDATE [User] SET IsLoggedIn = 0 WHERE UserId = {0}" },
            };

            /// <summary>Returns the text of that name, or null when there is none.</summary>
            public static string GetString(string name)
            {
                string text;
                // TryGetValue leaves text null on a miss, so an unknown name returns null instead
                // of throwing; a null name throws ArgumentNullException from the dictionary.
                return Texts.TryGetValue(name, out text) ? text : null;
            }
        }
    }
}
