using System.Data;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The members of the typed DataSet that its generator does not make: names the data layer
    /// reads as constants (table names, parameter names), the SQL texts kept on some tables and
    /// shortcuts to columns and relations. The tables, rows and columns themselves are generated
    /// at build time from DataStore.xsd.
    /// </summary>
    public partial class DataStore
    {
        /// <summary>Name a data adapter gives the first result table of a query.</summary>
        public const string DefaultTableName = "Table";

        // Parameter names of the audit columns every table carries.
        public const string RlmUser = "@_RlmUserName";
        public const string RlmDateTime = "@_RlmDateTime";

        // Column names used as parameter names after a leading "@".
        public const string USERS_USER_ID = "UserId";
        public const string USERS_USER_NAME = "_RlmUserName";
        public const string SCHEDULEDTASK_STATUS = "Status";
        public const string SCHEDULEDTASK_SELECTALL = "SelectAll";

        // Table and parameter names of the folder tables written with plain SQL.
        public const string AccessControlPanelFolderTableName = "AccessControlPanelFolder";
        public const string AccessControlPanelFolderTableTitleColumn = "@Title";
        public const string AccessControlPanelFolderTableParentFolderIdColumn = "@ParentFolderId";
        public const string SpeakerFolderTableName = "SpeakerFolder";
        public const string SpeakerFolderTableTitleColumn = "@Title";
        public const string SpeakerFolderTableParentFolderIdColumn = "@ParentFolderId";
        public const string SpeakerFolderTableSpeakerFolderIdColumn = "@SpeakerFolderId";
        public const string ParkingZonesTableViewIdColumn = "@ParkingZoneId";
        public const string ParkingZonesTableMaxAllowedCountColumn = "@MaxAllowedCount";
        public const string ParkingZonesTableOccupiedVehicleSlotsColumn = "@OccupiedVehicleSlots";
        public const string ParkingZonesTableRemainingVehicleSlotsColumn = "@RemainingVehicleSlots";

        /// <summary>Column names of PtzPresets, used as parameter names after a leading "@".</summary>
        public static class PtzPresetsTable
        {
            public const string PTZPRESETID = "PtzPresetId";
            public const string CAMERAID = "CameraId";
            public const string PRESETNUMBER = "PresetNumber";
            public const string PRESETNAME = "PresetName";
            public const string ROWCOUNT = "RowCount";
        }

        /// <summary>Column names of PtzSequencePresets, used as parameter names after a leading "@".</summary>
        public static class PtzSequencePresetsTable
        {
            public const string PTZSEQUENCEPRESETID = "PtzSequencePresetId";
            public const string PTZSEQUENCEID = "PtzSequenceId";
            public const string PTZPRESETID = "PtzPresetId";
            public const string PRESETORDER = "PresetOrder";
            public const string DWELLSECONDS = "DwellSeconds";
            public const string ROWCOUNT = "RowCount";
        }

        /// <summary>Column names of PtzSequences, used as parameter names after a leading "@".</summary>
        public static class PtzSequencesTable
        {
            public const string PTZSEQUENCEID = "PtzSequenceId";
        }

        // Columns named the way the permission tree (EffectivePermissionTree) reads them, for its row filters.
        public static class DeviceTable { public static readonly DataColumn PARENTFOLDERID_COLUMN = new DeviceDataTable().DeviceFolderIdColumn; }
        public static class DeviceFolderTable { public static readonly DataColumn PARENTFOLDERID_COLUMN = new DeviceFolderDataTable().ParentFolderIdColumn; }
        public static class MapTable
        {
            public static readonly DataColumn MAPFOLDERID_COLUMN = new MapDataTable().MapFolderIdColumn;
            /// <summary>Read against the WebSite table.</summary>
            public static readonly DataColumn WEBSITEFOLDERID_COLUMN = new WebSiteDataTable().WebSiteFolderIdColumn;
        }
        public static class MapFolderTable { public static readonly DataColumn PARENTFOLDERID_COLUMN = new MapFolderDataTable().ParentFolderIdColumn; }
        public static class AccessControlPanelTable { public static readonly DataColumn ACCESSCONTROLFOLDERID_COLUMN = new AccessControlPanelDataTable().AccessControlFolderIdColumn; }
        public static class IntrusionPanelTable { public static readonly DataColumn IntrusionPanelFolderIdColumn = new IntrusionPanelDataTable().IntrusionPanelFolderIdColumn; }
        public static class NetworkSwitchDeviceTable { public static readonly DataColumn SwitchFolderIdColumn = new NetworkSwitchDeviceDataTable().SwitchFolderIdColumn; }
        public static class DecoderTable { public static readonly DataColumn DecoderFolderIdColumn = new DecoderDataTable().DecoderFolderIdColumn; }
        public static class PeopleCountViewTable { public static readonly DataColumn ParentFolderIdColumn = new PeopleCountViewDataTable().PeopleCountViewFolderIdColumn; }
        public static class SpeakerTable { public static readonly DataColumn SpeakerFolderIdColumn = new SpeakerDataTable().SpeakerFolderIdColumn; }
        public static class ParkingZoneTable { public static readonly DataColumn ParkingZoneIdColumn = new ParkingZoneDataTable().ParkingZoneIdColumn; }
        public static class UserGroupMemberTable { public static readonly DataColumn USERGROUPID_COLUMN = new UserGroupMemberDataTable().UserGroupIdColumn; }

        public DataColumn DeviceColumnDeviceId => Device.DeviceIdColumn;

        public DataColumn DeviceColumnParentDeviceId => Device.ParentDeviceIdColumn;

        public DataColumn CameraColumnDeviceId => Camera.DeviceIdColumn;

        public DataRelation RelationUserGroupMemberUserGroup => Relations["FK_UserGroup_UserGroupMember"];

        /// <summary>
        /// SQL of the LogicalView table: the plain texts run on SQLite, the Extended ones on SQL
        /// Server. Values go in as parameters named after the columns.
        /// </summary>
        public partial class LogicalViewDataTable
        {
            public const string SelectCommand =
                "SELECT LogicalViewId, LogicalViewFolderId, Title, _RlmUserName, _RlmDateTime FROM LogicalView WHERE _Active = 1";
            public const string SelectCommandExtended = SelectCommand;
            public const string InsertCommand =
                "INSERT INTO LogicalView (LogicalViewFolderId, Title, _Active, _RlmUserName, _RlmDateTime) " +
                "VALUES (@LogicalViewFolderId, @Title, 1, @_RlmUserName, datetime('now','localtime')); SELECT last_insert_rowid();";
            public const string InsertCommandExtended =
                "INSERT INTO LogicalView (LogicalViewFolderId, Title, _Active, _RlmUserName, _RlmDateTime) " +
                "VALUES (@LogicalViewFolderId, @Title, 1, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
            public const string UpdateCommand =
                "UPDATE LogicalView SET LogicalViewFolderId = @LogicalViewFolderId, Title = @Title, _RlmUserName = @_RlmUserName, " +
                "_RlmDateTime = datetime('now','localtime') WHERE LogicalViewId = @LogicalViewId";
            public const string UpdateCommandExtended =
                "UPDATE LogicalView SET LogicalViewFolderId = @LogicalViewFolderId, Title = @Title, _RlmUserName = @_RlmUserName, " +
                "_RlmDateTime = @_RlmDateTime WHERE LogicalViewId = @LogicalViewId";
            public const string DeleteCommand = "DELETE FROM LogicalView WHERE LogicalViewId = @LogicalViewId";
        }

        /// <summary>SQL of the LogicalViewCamera table (plain: SQLite, Extended: SQL Server).</summary>
        public partial class LogicalViewCameraDataTable
        {
            public const string SelectCommand =
                "SELECT Id, LogicalViewId, CameraId, _RlmUserName, _RlmDateTime FROM LogicalViewCamera WHERE _Active = 1";
            public const string SelectCommandExtended = SelectCommand;
            public const string InsertCommand =
                "INSERT INTO LogicalViewCamera (CameraId, LogicalViewId, _Active, _RlmUserName, _RlmDateTime) " +
                "VALUES (@CameraId, @LogicalViewId, 1, @_RlmUserName, datetime('now','localtime')); SELECT last_insert_rowid();";
            public const string InsertCommandExtended =
                "INSERT INTO LogicalViewCamera (CameraId, LogicalViewId, _Active, _RlmUserName, _RlmDateTime) " +
                "VALUES (@CameraId, @LogicalViewId, 1, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
            public const string UpdateCommand =
                "UPDATE LogicalViewCamera SET CameraId = @CameraId, LogicalViewId = @LogicalViewId, _RlmUserName = @_RlmUserName, " +
                "_RlmDateTime = datetime('now','localtime') WHERE Id = @Id";
            public const string UpdateCommandExtended =
                "UPDATE LogicalViewCamera SET CameraId = @CameraId, LogicalViewId = @LogicalViewId, _RlmUserName = @_RlmUserName, " +
                "_RlmDateTime = @_RlmDateTime WHERE Id = @Id";
            public const string DeleteCommand = "DELETE FROM LogicalViewCamera WHERE LogicalViewId = @LogicalViewId AND CameraId = @CameraId";
            public const string DeleteCommandExtended = DeleteCommand;
            public const string DeleteAllCommand = "DELETE FROM LogicalViewCamera WHERE LogicalViewId = @LogicalViewId";
        }

        /// <summary>
        /// SQL of the LeaseTransferRequest table. Here the SQLite path runs the Extended texts and
        /// the SQL Server path passes the plain names as stored procedures.
        /// </summary>
        public partial class LeaseTransferRequestDataTable
        {
            public const string UpdateCommand = "LeaseTransferRequestUpdate";
            public const string UpdateCommandExtended =
                "UPDATE LeaseTransferRequest SET TransferAccepted = @TransferAccepted, ResponseMessage = @ResponseMessage, " +
                "_RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now','localtime') WHERE LeaseTransferRequestId = @LeaseTransferRequestId";
            public const string DeleteCommand = "DELETE FROM LeaseTransferRequest WHERE LeaseTransferRequestId = @LeaseTransferRequestId";
            public const string DeleteCommandExtended = "LeaseTransferRequestDelete";
        }
        /// <summary>
        /// SQL of the PeopleCountViewCamera table, read through the adapter's store. Parameters
        /// are named "@" + column name.
        /// </summary>
        public partial class PeopleCountViewCameraDataTable
        {
            public string AddSql =>
                "INSERT INTO PeopleCountViewCamera (CameraId, PeopleCountViewId, _Active, _RlmUserName, _RlmDateTime) " +
                "VALUES (@CameraId, @PeopleCountViewId, 1, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
            public string UpdateSql =>
                "UPDATE PeopleCountViewCamera SET CameraId = @CameraId, PeopleCountViewId = @PeopleCountViewId, _RlmUserName = @_RlmUserName, " +
                "_RlmDateTime = CURRENT_TIMESTAMP WHERE PeopleCountViewCameraId = @PeopleCountViewCameraId";
            public string Update =>
                "UPDATE PeopleCountViewCamera SET CameraId = @CameraId, PeopleCountViewId = @PeopleCountViewId, _RlmUserName = @_RlmUserName, " +
                "_RlmDateTime = @_RlmDateTime WHERE PeopleCountViewCameraId = @PeopleCountViewCameraId";
            public string DeleteSql => "DELETE FROM PeopleCountViewCamera WHERE PeopleCountViewId = @PeopleCountViewId AND CameraId = @CameraId";
            public string Delete => DeleteSql;
            public string DeleteAllSql => "DELETE FROM PeopleCountViewCamera WHERE PeopleCountViewId = @PeopleCountViewId";
            public string DeleteAll => DeleteAllSql;
        }

        /// <summary>SQL of the LogicalViewDecoder table (…Sql: SQLite; the others: SQL Server).</summary>
        public partial class LogicalViewDecoderDataTable
        {
            public string SelectAllSql => "SELECT * FROM LogicalViewDecoder WHERE _Active = 1";
            public string AddSql =>
                "INSERT INTO LogicalViewDecoder (SceneViewId, DeviceId, LogicalViewId, _Active, _RlmUserName, _RlmDateTime) " +
                "VALUES (@SceneViewId, @DeviceId, @LogicalViewId, 1, @_RlmUserName, CURRENT_TIMESTAMP); SELECT last_insert_rowid();";
            public string Add =>
                "INSERT INTO LogicalViewDecoder (SceneViewId, DeviceId, LogicalViewId, _Active, _RlmUserName, _RlmDateTime) " +
                "VALUES (@SceneViewId, @DeviceId, @LogicalViewId, 1, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
            public string DeleteAllSql => "DELETE FROM LogicalViewDecoder WHERE LogicalViewId = @LogicalViewId";
            public string DeleteAll => DeleteAllSql;
        }

        /// <summary>SQL of the LogicalViewIntrusionArea table (…Sql: SQLite; the others: SQL Server).</summary>
        public partial class LogicalViewIntrusionAreaDataTable
        {
            public string SelectAllSql => "SELECT * FROM LogicalViewIntrusionArea WHERE _Active = 1";
            public string SelectAll => SelectAllSql;
            public string AddSql =>
                "INSERT INTO LogicalViewIntrusionArea (AreaId, PanelId, LogicalViewId, _Active, _RlmUserName, _RlmDateTime) " +
                "VALUES (@AreaId, @PanelId, @LogicalViewId, 1, @_RlmUserName, CURRENT_TIMESTAMP); SELECT last_insert_rowid();";
            public string Add =>
                "INSERT INTO LogicalViewIntrusionArea (AreaId, PanelId, LogicalViewId, _Active, _RlmUserName, _RlmDateTime) " +
                "VALUES (@AreaId, @PanelId, @LogicalViewId, 1, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
            public string DeleteAllSql => "DELETE FROM LogicalViewIntrusionArea WHERE LogicalViewId = @LogicalViewId";
            public string DeleteAll => DeleteAllSql;
        }

        /// <summary>
        /// Adds a permission under a group's directory entry in the form the permission code calls:
        /// directory, code, allowed, active flag, audit user and time, row version (none for a new row).
        /// </summary>
        public partial class UserGroupRightPermissionDataTable
        {
            public UserGroupRightPermissionRow AddUserGroupRightPermissionRow(UserGroupRightDirectoryRow directoryRow, string permissionCode,
                byte allowed, byte active, string rlmUserName, System.DateTime rlmDateTime, byte[] version)
            {
                UserGroupRightPermissionRow row = NewUserGroupRightPermissionRow();
                row.UserGroupRightDirectoryId = directoryRow.UserGroupRightDirectoryId;
                row.PermissionCode = permissionCode;
                row.Allowed = allowed;
                row._Active = active;
                row._RlmUserName = rlmUserName;
                row._RlmDateTime = rlmDateTime;
                AddUserGroupRightPermissionRow(row);
                return row;
            }
        }

        /// <summary>As UserGroupRightPermission, for a user's directory entry; the permission takes the entry's DataId.</summary>
        public partial class UserRightPermissionDataTable
        {
            public UserRightPermissionRow AddUserRightPermissionRow(UserRightDirectoryRow directoryRow, string permissionCode,
                byte allowed, byte active, string rlmUserName, System.DateTime rlmDateTime, byte[] version)
            {
                UserRightPermissionRow row = NewUserRightPermissionRow();
                row.UserRightDirectoryId = directoryRow.UserRightDirectoryId;
                if (!directoryRow.IsDataIdNull())
                    row.DataId = directoryRow.DataId;
                row.PermissionCode = permissionCode;
                row.Allowed = allowed;
                row._Active = active;
                row._RlmUserName = rlmUserName;
                row._RlmDateTime = rlmDateTime;
                AddUserRightPermissionRow(row);
                return row;
            }
        }

        /// <summary>Adds a user to a group: group, user, active flag, LDAP flag, audit user and time, row version.</summary>
        public partial class UserGroupMemberDataTable
        {
            public UserGroupMemberRow AddUserGroupMemberRow(UserGroupRow userGroupRow, UserRow userRow, int active, bool isLdapGroupUser,
                string rlmUserName, System.DateTime rlmDateTime, byte[] version)
            {
                UserGroupMemberRow row = NewUserGroupMemberRow();
                row.UserGroupId = userGroupRow.UserGroupId;
                row.UserId = userRow.UserId;
                row._Active = active;
                row.IsLdapGroupUser = isLdapGroupUser;
                row._RlmUserName = rlmUserName;
                row._RlmDateTime = rlmDateTime;
                AddUserGroupMemberRow(row);
                return row;
            }
        }

        /// <summary>SQL of the LogicalViewNetworkSwitch table.</summary>
        public partial class LogicalViewNetworkSwitchDataTable
        {
            public string SelectSqlServers => "SELECT * FROM LogicalViewNetworkSwitch WHERE _Active = 1";
        }
    }
}
