/*
 * Constants only: Directory supplies the queries that walk from an item up through its folders and
 * count the rights a user or group holds on one item, PtzSequences the reads and writes of PTZ
 * sequences. The parent lookups come in pairs per kind of item, one from the item to its folder
 * and one from a folder to its parent, and each returns -1 at the top so a caller can stop. The
 * parameter name constants must keep matching the placeholders inside the texts.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts and parameter names read by DataAdapter.NotificationPermissionsAndPtzSequences.cs: the permission walk over folders
    /// (a right given on a folder holds for what is below it) and the PTZ sequences. Plain texts
    /// run on SQLite; names starting with SqlServer are SQL Server stored procedures.
    /// </summary>
    internal static class DataPath
    {
        public static class Directory
        {
            /// <summary>Kinds of directory item a right can be given on; stored by name.</summary>
            public enum DirectoryItemTypeName
            {
                Directory,
                Device,
                Intrusion,
                NetworkSwitch,
                SwNetworkSwitch,
                FluidStackDV
            }

            /// <summary>
            /// The names carry the @ prefix and equal the placeholders below; changing one without
            /// the other breaks the binding.
            /// </summary>
            public const string DirectoryItemId = "@DirectoryItemId";
            /// <summary>
            /// The folder-to-parent queries bind this name, the item-to-folder queries bind
            /// DirectoryItemId.
            /// </summary>
            public const string DirectoryItemParameter = "@DirectoryItem";
            public const string DirectoryItemType = "@DirectoryItemType";
            public const string Permission = "@Permission";
            public const string UserId = "@UserId";
            public const string GroupId = "@GroupId";

            // The folder of an item, then the parent of a folder; -1 when there is none.
            public const string GetParentDirectoryItemId =
                "SELECT IFNULL(DeviceFolderId, -1) FROM Device WHERE DeviceId = @DirectoryItemId";
            /// <summary>
            /// Repeated with each returned folder id until -1, this visits every ancestor: a device
            /// in folder 3 under folder 1 gives 3, then 1, then -1. An id with no row returns no
            /// row at all, not -1.
            /// </summary>
            public const string GetParentDirectoryItemIdWithParameter =
                "SELECT IFNULL(ParentFolderId, -1) FROM DeviceFolder WHERE DeviceFolderId = @DirectoryItem";
            /// <summary>
            /// Access control and intrusion panels are looked up by their Id column, their folders
            /// by the folder's own id column.
            /// </summary>
            public const string GetParentDirectoryItemForParentAccessControlPanelId =
                "SELECT IFNULL(AccessControlFolderId, -1) FROM AccessControlPanel WHERE Id = @DirectoryItemId";
            public const string GetParentAccessControlPanelParentIdWithParameter =
                "SELECT IFNULL(ParentFolderId, -1) FROM AccessControlPanelFolder WHERE AccessControlFolderId = @DirectoryItem";
            public const string GetParentDirectoryItemForParentIntrusionPanelId =
                "SELECT IFNULL(IntrusionPanelFolderId, -1) FROM IntrusionPanel WHERE Id = @DirectoryItemId";
            public const string GetParentIntrusionPanelParentIdWithParameter =
                "SELECT IFNULL(ParentFolderId, -1) FROM IntrusionPanelFolder WHERE IntrusionPanelFolderId = @DirectoryItem";
            /// <summary>
            /// Network switches and their folders share the SwitchFolderId column name for the
            /// folder link.
            /// </summary>
            public const string GetParentDirectoryItemIdForNetworkSwitch =
                "SELECT IFNULL(SwitchFolderId, -1) FROM NetworkSwitchDevice WHERE Id = @DirectoryItemId";
            public const string GetParentDirectoryIdForNetworkSwitchParameter =
                "SELECT IFNULL(ParentFolderId, -1) FROM NetworkSwitchDeviceFolder WHERE SwitchFolderId = @DirectoryItem";
            public const string GetParentDirectoryItemIdForDecoder =
                "SELECT IFNULL(DecoderFolderId, -1) FROM Decoder WHERE DecoderId = @DirectoryItemId";
            public const string GetParentDirectoryIdForDecoderParameter =
                "SELECT IFNULL(ParentFolderId, -1) FROM DecoderFolder WHERE DecoderFolderId = @DirectoryItem";

            /// <summary>The groups the user is a member of, as GroupId.</summary>
            public const string GetGroupsByUserId =
                "SELECT UserGroupId AS GroupId FROM UserGroupMember WHERE _Active = 1 AND UserId = @UserId";

            // Counts of the allowed rights of one user or group on one item.
            public const string HasUserRightsTo =
                "SELECT COUNT(*) FROM UserRightDirectory d JOIN UserRightPermission p ON p.UserRightDirectoryId = d.UserRightDirectoryId " +
                "WHERE d.UserId = @UserId AND d.DirectoryNodeTypeCode = @DirectoryItemType AND d.DataId = @DirectoryItemId " +
                "AND p.PermissionCode = @Permission AND p.Allowed = 1";
            /// <summary>
            /// The group form of the count above; with GetGroupsByUserId, only active memberships
            /// are checked. A count above zero means allowed, and since only Allowed = 1 rows
            /// count, a denied row counts the same as no row.
            /// </summary>
            public const string HasGroupRightsTo =
                "SELECT COUNT(*) FROM UserGroupRightDirectory d JOIN UserGroupRightPermission p ON p.UserGroupRightDirectoryId = d.UserGroupRightDirectoryId " +
                "WHERE d.UserGroupId = @GroupId AND d.DirectoryNodeTypeCode = @DirectoryItemType AND d.DataId = @DirectoryItemId " +
                "AND p.PermissionCode = @Permission AND p.Allowed = 1";
        }

        public static class PtzSequences
        {
            /// <summary>
            /// Parameter names of the PTZ sequence texts, prefix included.
            /// </summary>
            public const string CameraId = "@CameraId";
            public const string SequenceName = "@SequenceName";
            public const string Enabled = "@Enabled";
            public const string RlmUserName = "@_RlmUserName";
            public const string PtzSequenceId = "@PtzSequenceId";
            public const string Status = "@Status";

            /// <summary>Three result sets: sequences, their presets, the presets.</summary>
            public const string SelectAll =
                "SELECT * FROM PtzSequences WHERE _Active = 1; SELECT * FROM PtzSequencePresets WHERE _Active = 1; SELECT * FROM PtzPresets WHERE _Active = 1;";
            /// <summary>
            /// Only active sequences are matched, so a deactivated sequence with the same camera
            /// and name does not count as a duplicate.
            /// </summary>
            public const string DuplicateCheckSelect =
                "SELECT PtzSequenceId FROM PtzSequences WHERE _Active = 1 AND CameraId = @CameraId AND SequenceName = @SequenceName";
            /// <summary>
            /// New rows start active and stamped with SQLite's local time; last_insert_rowid in the
            /// same command returns the new id.
            /// </summary>
            public const string Insert =
                "INSERT INTO PtzSequences (CameraId, SequenceName, Enabled, _Active, _RlmUserName, _RlmDateTime) " +
                "VALUES (@CameraId, @SequenceName, @Enabled, 1, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
            /// <summary>
            /// The update keys on the id alone and leaves _Active as it is.
            /// </summary>
            public const string Update =
                "UPDATE PtzSequences SET CameraId = @CameraId, SequenceName = @SequenceName, Enabled = @Enabled, _RlmUserName = @_RlmUserName, " +
                "_RlmDateTime = datetime('now', 'localtime') WHERE PtzSequenceId = @PtzSequenceId";

            // SQL Server: stored procedures.
            public const string SqlServerSelectAll = "PtzSequencesPopulate";
            public const string SqlServerInsert = "PtzSequenceAdd";
            public const string SqlServerUpdate = "PtzSequenceUpdate";
        }
    }
}
