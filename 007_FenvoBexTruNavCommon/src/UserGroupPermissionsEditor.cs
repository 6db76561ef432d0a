/*
 * Wraps an EffectivePermissionTree for one user group so that permissions can be read, changed and
 * written back. Initialize must run first: it stores the CoordinatorDataStore and loads the tree
 * while holding a lock on its DataStore. Until then, every other method would dereference a null
 * tree. Edits go only to the in-memory tree, and nothing is persisted until Apply saves the tree
 * into the group's row under the same lock.
 */
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    public class UserGroupPermissionsEditor
    {
        private CoordinatorDataStore _coordinatorDataStore;
        private EffectivePermissionTree _effectivePermissions;

        public EffectivePermissionTree EffectivePermissionTree
        {
            get
            {
                return _effectivePermissions;
            }
        }

        /// <summary>
        /// Looks up the group's row by Id and saves the whole tree, inside the same DataStore lock
        /// that Initialize takes.
        /// </summary>
        public void Apply(Group group)
        {
            lock (_coordinatorDataStore.DataStore)
            {
                var userGroupRow = _coordinatorDataStore.DataStore.UserGroup.FindByUserGroupId(group.Id);
                EffectivePermissionTree.Save(_effectivePermissions, userGroupRow, _coordinatorDataStore);
            }
        }

        /// <summary>
        /// Passes on a null from the tree unchanged. Otherwise it returns one AuthorizationCodeEnum
        /// per settable code for that node.
        /// </summary>
        public Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> GetDisplayPermissions(DirectoryNodeType nodeType, int nodeId)
        {
            var permissionList = _effectivePermissions.GetDisplayPermissions(nodeType, nodeId);
            if (permissionList != null)
            {
                return permissionList.GetDictionary();
            }
            return null;
        }

        public int? GetGroupConnectionPriority()
        {
            return _effectivePermissions.GetDeclaredConnectionPriority();
        } 

        public bool? GetNodeDeclarationIndicator(DirectoryNodeType nodeType, int nodeId)
        {
            return _effectivePermissions.GetNodeDeclarationIndicator(nodeType, nodeId); 
        }
        
        /// <summary>
        /// Both fields are set inside the lock, so the tree is loaded while no other holder of that
        /// lock can change the DataStore.
        /// </summary>
        public void Initialize(Group group, CoordinatorDataStore coordinatorDataStore)
        {
            lock (coordinatorDataStore.DataStore)
            {
                _coordinatorDataStore = coordinatorDataStore;
                _effectivePermissions = EffectivePermissionTree.Load(group, coordinatorDataStore);
            }
        }

        public void SetDisplayPermissions(DirectoryNodeType nodeType, int nodeId, PermissionCodeEnum permissionCode, AuthorizationCodeEnum value)
        {
            _effectivePermissions.SetDisplayPermissions(nodeType, nodeId, permissionCode, value);
        }

        public void SetGroupConnectionPriority(int connectionPriority)
        {
            _effectivePermissions.SetDeclaredConnectionPriority(connectionPriority);
        }
    }
}
