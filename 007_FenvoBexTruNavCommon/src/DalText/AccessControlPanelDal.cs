namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.SpeakerAndAccessControlPanelFolders.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class AccessControlPanelDal
    {
        public const string GetAllAccessControlPanelFolderSqlite =
            "SELECT * FROM \"AccessControlPanelFolder\"";
        public const string GetAllAccessControlPanelFolderSqlServer =
            "SELECT * FROM AccessControlPanelFolder";
        public const string AddAccessControlPanelFolderSqlite =
            "INSERT INTO \"AccessControlPanelFolder\" (Title, ParentFolderId, _RlmUserName, _RlmDateTime) VALUES (@Title, @ParentFolderId, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string IsDuplicateAccessControlFolderTitleSqlServer =
            "SELECT AccessControlFolderId FROM AccessControlPanelFolder WHERE Title = @Title AND ParentFolderId = @ParentFolderId";
        public const string AddAccessControlPanelFolderSqlServer =
            "INSERT INTO AccessControlPanelFolder (Title, ParentFolderId, _RlmUserName, _RlmDateTime) VALUES (@Title, @ParentFolderId, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string IsDuplicateAccessControlFolderTitleSqlite =
            "SELECT AccessControlFolderId FROM \"AccessControlPanelFolder\" WHERE Title IS @Title AND ParentFolderId IS @ParentFolderId";
    }
}
