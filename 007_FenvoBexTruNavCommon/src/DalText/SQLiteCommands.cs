namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQLite texts of the intrusion-panel folders, read by DataAdapter.IntrusionPanelFoldersAndLastActivity.cs; values go in as parameters.
    /// </summary>
    internal static class SQLiteCommands
    {
        // @IntrusionDetectionPanelFolderId is the parent folder; @RowId the folder itself.
        public const string IntrusionDetectionPanelFolderTitleCheck =
            "SELECT IntrusionPanelFolderId FROM IntrusionPanelFolder WHERE Title = @Title AND ParentFolderId IS @IntrusionDetectionPanelFolderId";
        public const string IntrusionDetectionPanelFolderUpdate =
            "UPDATE IntrusionPanelFolder SET ParentFolderId = @IntrusionDetectionPanelFolderId, Title = @Title, _RlmUserName = @_RlmUserName, " +
            "_RlmDateTime = datetime('now', 'localtime') WHERE IntrusionPanelFolderId = @RowId";
        public const string IntrusionDetectionPanelFolderDelete =
            "DELETE FROM IntrusionPanelFolder WHERE IntrusionPanelFolderId = @IntrusionDetectionPanelFolderDeleteId";
    }
}
