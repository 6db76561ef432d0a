/*
 * Holds the SQLite and SQL Server commands that list, add, move or rename, and delete speaker
 * folders. The title checks return the id of any folder that already holds a title under a given
 * parent.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.SpeakerAndAccessControlPanelFolders.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class SpkFolderDal
    {
        public const string GetAllFoldersSqlite =
            "SELECT * FROM \"SpeakerFolder\"";
        /// <summary>
        /// The new folder's id comes back from last_insert_rowid() in the same call, and the SQLite
        /// clock fills _RlmDateTime.
        /// </summary>
        public const string AddSpeakerFolderSqlite =
            "INSERT INTO \"SpeakerFolder\" (Title, ParentFolderId, _RlmUserName, _RlmDateTime) VALUES (@Title, @ParentFolderId, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string IsDuplicateSpeakerFolderTitleSqlServer =
            "SELECT SpeakerFolderId FROM SpeakerFolder WHERE Title = @Title AND ParentFolderId = @ParentFolderId";
        public const string AddSpeakerFolderSqlServer =
            "INSERT INTO SpeakerFolder (Title, ParentFolderId, _RlmUserName, _RlmDateTime) VALUES (@Title, @ParentFolderId, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string IsDuplicateSpeakerFolderTitleSqlite =
            "SELECT SpeakerFolderId FROM \"SpeakerFolder\" WHERE Title IS @Title AND ParentFolderId IS @ParentFolderId";
        public const string UpdateSpeakerFolderSqlite =
            "UPDATE \"SpeakerFolder\" SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE SpeakerFolderId = @SpeakerFolderId";
        public const string UpdateSpeakerFolderSqlServer =
            "UPDATE SpeakerFolder SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime WHERE SpeakerFolderId = @SpeakerFolderId";
        public const string DeleteSpeakerFolderSqlite =
            "DELETE FROM \"SpeakerFolder\" WHERE SpeakerFolderId = @SpeakerFolderId";
        public const string DeleteSpeakerFolderSqlServer =
            "DELETE FROM SpeakerFolder WHERE SpeakerFolderId = @SpeakerFolderId";
    }
}
