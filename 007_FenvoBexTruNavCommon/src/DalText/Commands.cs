/*
 * Holds the SQL for the website-folder tree and its websites, plus one text that clears a user's
 * permissions. Folders and sites each have a read, an insert, an update and a delete text. Each
 * insert ends with a SELECT that returns the new row id. The Sp-prefixed insert and update texts
 * take the audit time as @_RlmDateTime, while their partners stamp local time in SQL.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.WebSites.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class Commands
    {
        /// <summary>
        /// The order of the two statements matters. Permission rows are found through their
        /// UserRightDirectory rows, so deleting the directories first would leave the subquery
        /// empty and the permissions in place.
        /// </summary>
        public const string DeleteUserPermissionsByUserId =
            "DELETE FROM UserRightPermission WHERE UserRightDirectoryId IN (SELECT UserRightDirectoryId FROM UserRightDirectory WHERE UserId = @RlmUserId); " +
            "DELETE FROM UserRightDirectory WHERE UserId = @RlmUserId;";
        /// <summary>
        /// This is the same text as SpWebSiteFoldersPopulate: it reads every folder row, with no
        /// filter.
        /// </summary>
        public const string GetAllRecordsUnqualified =
            "SELECT * FROM \"WebSiteFolder\"";
        public const string SpWebSiteFoldersPopulate =
            "SELECT * FROM \"WebSiteFolder\"";
        /// <summary>
        /// IS instead of = lets NULL match NULL, so a title clash is still found for a root folder
        /// whose ParentFolderId is NULL; with =, the comparison would yield NULL and return no row.
        /// Any returned id means the title is taken under that parent.
        /// </summary>
        public const string DuplicateWebSiteFolderTitleExists =
            "SELECT WebSiteFolderId FROM \"WebSiteFolder\" WHERE Title IS @Title AND ParentFolderId IS @ParentFolderId";
        /// <summary>
        /// last_insert_rowid() gives the rowid of the latest insert on the same connection, so the
        /// trailing SELECT returns this folder's new id.
        /// </summary>
        public const string InsertWebSiteFolder =
            "INSERT INTO \"WebSiteFolder\" (Title, ParentFolderId, _RlmUserName, _RlmDateTime) VALUES (@Title, @ParentFolderId, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string SpWebSiteFolderAdd =
            "INSERT INTO \"WebSiteFolder\" (Title, ParentFolderId, _RlmUserName, _RlmDateTime) VALUES (@Title, @ParentFolderId, @_RlmUserName, @_RlmDateTime); SELECT last_insert_rowid();";
        public const string UpdateWebSiteFolder =
            "UPDATE \"WebSiteFolder\" SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE WebSiteFolderId = @WebSiteFolderId";
        public const string SpWebSiteFolderUpdate =
            "UPDATE \"WebSiteFolder\" SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime WHERE WebSiteFolderId = @WebSiteFolderId";
        public const string DeleteWebSiteFolder =
            "DELETE FROM \"WebSiteFolder\" WHERE WebSiteFolderId = @WebSiteFolderId";
        public const string SpWebSitesPopulate =
            "SELECT * FROM \"WebSite\"";
        public const string InsertWebSite =
            "INSERT INTO \"WebSite\" (WebSiteFolderId, Title, Url, _RlmUserName, _RlmDateTime) VALUES (@WebSiteFolderId, @Title, @Url, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string SpWebSiteAdd =
            "INSERT INTO \"WebSite\" (WebSiteFolderId, Title, Url, _RlmUserName, _RlmDateTime) VALUES (@WebSiteFolderId, @Title, @Url, @_RlmUserName, @_RlmDateTime); SELECT last_insert_rowid();";
        public const string UpdateWebSite =
            "UPDATE \"WebSite\" SET WebSiteFolderId = @WebSiteFolderId, Title = @Title, Url = @Url, _RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE WebSiteId = @WebSiteId";
        public const string SpWebSiteUpdate =
            "UPDATE \"WebSite\" SET WebSiteFolderId = @WebSiteFolderId, Title = @Title, Url = @Url, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime WHERE WebSiteId = @WebSiteId";
        public const string DeleteWebSite =
            "DELETE FROM \"WebSite\" WHERE WebSiteId = @WebSiteId";
    }
}
