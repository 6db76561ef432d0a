/*
 * Holds the table and column names used to read and write the group data sets, so each value must
 * match the stored schema exactly; renaming a value here without changing the database breaks
 * those lookups at run time, not at compile time.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Table and column names of the group data sets read by DataAdapter.GroupsAndNetworkSwitches.cs. NetworkSwitchDeviceTableName
    /// is the source name of a query's first result set.
    /// </summary>
    internal static class DataStoreStrings
    {
        public const string UserGroupTableName = "UserGroup";
        public const string UserGroupColumnName = "Name";
        public const string UserGroupSectorIdColumnName = "SectorId";
        public const string UserGroupStatusColumnName = "Status";
        /// <summary>
        /// The leading underscore is part of the column name, as in the other _Rlm audit columns of
        /// these files.
        /// </summary>
        public const string RlmUserNameColumnName = "_RlmUserName";
        public const string UserGroupPkIdColumnName = "UserGroupId";
        public const string UserGroupAutoLogoutEnabledColumnName = "IsAutoLogout";
        public const string UserGroupAutoLogoutIntervalColumnName = "AutoLogoutInterval";
        public const string UserGroupPermissionTableName = "UserGroupPermission";
        public const string UserPermissionIdColumnName = "PermissionId";
        public const string UserGroupPermissionReasonColumnName = "ReasonId";
        public const string UserGroupFormsTableName = "UserGroupForms";
        public const string UserGroupFormColumnName = "FormName";
        public const string UserGroupFormIsActiveColumnName = "IsActive";
        public const string UserGroupFormLocationTableName = "UserGroupFormLocation";
        /// <summary>
        /// This constant and the next hold the same column, the form id that ties a form location
        /// row to its form, under two names.
        /// </summary>
        public const string UserGroupFormLocationOwnerUserGroupFormIdColumnName = "UserGroupFormId";
        public const string UserGroupFormOwnerIdColumnName = "UserGroupFormId";
        public const string UserGroupFormLocationIdColumnName = "FormLocationId";
        public const string UserGroupFormLocationIsActiveColumnName = "IsActive";
        public const string NetworkSwitchDeviceTableName = "Table";
    }
}
