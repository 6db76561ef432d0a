namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL Server texts of the intrusion-panel folders, read by DataAdapter.IntrusionPanelFoldersAndLastActivity.cs; values go in as parameters.
    /// </summary>
    internal static class SQLCommands
    {
        // @IntrusionDetectionPanelFolderId is the parent folder; @RowId the folder itself.
        public const string IntrusionDetectionPanelFolderTitleCheck =
            "SELECT IntrusionPanelFolderId FROM IntrusionPanelFolder WHERE Title = @Title " +
            "AND ISNULL(ParentFolderId, -1) = ISNULL(@IntrusionDetectionPanelFolderId, -1)";
        public const string IntrusionDetectionPanelFolderAdd =
            "INSERT INTO IntrusionPanelFolder (Title, ParentFolderId, _Active, _RlmUserName, _RlmDateTime) " +
            "VALUES (@Title, @IntrusionDetectionPanelFolderId, 1, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string IntrusionDetectionPanelFolderUpdate =
            "UPDATE IntrusionPanelFolder SET ParentFolderId = @IntrusionDetectionPanelFolderId, Title = @Title, _RlmUserName = @_RlmUserName, " +
            "_RlmDateTime = @_RlmDateTime WHERE IntrusionPanelFolderId = @RowId";
        public const string IntrusionDetectionPanelFolderDelete =
            "DELETE FROM IntrusionPanelFolder WHERE IntrusionPanelFolderId = @IntrusionDetectionPanelFolderDeleteId";
    }
}
