using System.Collections.Generic;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Edits one user's permission tree in memory, the user counterpart of Common's
    /// UserGroupPermissionsEditor: besides the user's own (declared) permissions it handles group
    /// membership and whether a node overrides the permissions the user's groups give. Initialize
    /// must run first; changes reach the store only through Apply.
    /// </summary>
    public class UserPermissionsEditor
    {
        private CoordinatorDataStore _coordinatorDataStore;
        private EffectivePermissionTree _effectivePermissions;

        public EffectivePermissionTree EffectivePermissionTree
        {
            get { return _effectivePermissions; }
        }

        public void Initialize(User user, CoordinatorDataStore coordinatorDataStore)
        {
            lock (coordinatorDataStore.DataStore)
            {
                _coordinatorDataStore = coordinatorDataStore;
                _effectivePermissions = EffectivePermissionTree.Load(user, coordinatorDataStore);
            }
        }

        public void Apply(User user)
        {
            lock (_coordinatorDataStore.DataStore)
            {
                var userRow = _coordinatorDataStore.DataStore.User.FindByUserId(user.Id);
                EffectivePermissionTree.Save(_effectivePermissions, userRow, _coordinatorDataStore);
            }
        }

        /// <summary>
        /// Returns null when the tree has no permission list for that node.
        /// </summary>
        public Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> GetDisplayPermissions(DirectoryNodeType nodeType, int nodeId)
        {
            var permissionList = _effectivePermissions.GetDisplayPermissions(nodeType, nodeId);
            return permissionList != null ? permissionList.GetDictionary() : null;
        }

        public void SetDisplayPermissions(DirectoryNodeType nodeType, int nodeId, PermissionCodeEnum permissionCode, AuthorizationCodeEnum value)
        {
            _effectivePermissions.SetDisplayPermissions(nodeType, nodeId, permissionCode, value);
        }

        /// <summary>
        /// True: the node's own permissions override the groups'; false: they come from the
        /// groups; null: no group applies to the node.
        /// </summary>
        public bool? GetPermissionsOverrideStatus(DirectoryNodeType nodeType, int nodeId)
        {
            return _effectivePermissions.GetPermissionsOverrideStatus(nodeType, nodeId);
        }

        public void SetPermissionsOverrideStatus(DirectoryNodeType nodeType, int nodeId, bool overrideStatus)
        {
            _effectivePermissions.SetPermissionsOverrideStatus(nodeType, nodeId, overrideStatus);
        }

        /// <summary>
        /// Makes the user a member of the group (or not) for the permissions shown; Apply stores
        /// the membership.
        /// </summary>
        public void SetGroupMembershipStatus(int groupId, bool isMember)
        {
            _effectivePermissions.SetInheritanceStatus(groupId, isMember);
        }
    }
}
