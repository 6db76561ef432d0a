using System;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Reading and writing a permission tree from and to the user and group right tables of the
    /// data store: one directory row per node (type code and node id), its permission rows written by
    /// PermissionsForNodeType.
    /// </summary>
    public partial class PermissionTree
    {
        /// <summary>Null when the user is not in the data store.</summary>
        public static PermissionTree Load(bool isReadOnly, User user, CoordinatorDataStore coordinator)
        {
            DataStore.UserRow userRow = coordinator.DataStore.User.FindByUserId(user.Id);
            if (userRow == null)
            {
                return null;
            }
            var tree = new PermissionTree(isReadOnly);
            foreach (DataStore.UserRightDirectoryRow directoryRow in userRow.GetUserRightDirectoryRows())
            {
                var nodeType = (DirectoryNodeType)Enum.Parse(typeof(DirectoryNodeType), directoryRow.DirectoryNodeTypeCode);
                int nodeId = directoryRow.IsDataIdNull() ? 0 : directoryRow.DataId;
                tree.SetPermissionList(nodeType, nodeId, new PermissionList(isReadOnly, nodeType, PermissionsForNodeType.Load(directoryRow)));
            }
            return tree;
        }

        /// <summary>An empty tree when the group is not in the data store (a group being created).</summary>
        public static PermissionTree Load(bool isReadOnly, Group group, CoordinatorDataStore coordinator)
        {
            var tree = new PermissionTree(isReadOnly);
            DataStore.UserGroupRow groupRow = coordinator.DataStore.UserGroup.FindByUserGroupId(group.Id);
            if (groupRow == null)
            {
                return tree;
            }
            foreach (DataStore.UserGroupRightDirectoryRow directoryRow in groupRow.GetUserGroupRightDirectoryRows())
            {
                var nodeType = (DirectoryNodeType)Enum.Parse(typeof(DirectoryNodeType), directoryRow.DirectoryNodeTypeCode);
                int nodeId = directoryRow.IsDataIdNull() ? 0 : directoryRow.DataId;
                tree.SetPermissionList(nodeType, nodeId, new PermissionList(isReadOnly, nodeType, PermissionsForNodeType.Load(directoryRow)));
            }
            return tree;
        }

        /// <summary>Adds a directory row and its permission rows for every node of the tree.</summary>
        public static void Save(PermissionTree tree, DataStore.UserGroupRow userGroupRow, CoordinatorDataStore coordinator)
        {
            var dataStore = (DataStore)userGroupRow.Table.DataSet;
            foreach (var node in tree.Nodes)
            {
                DataStore.UserGroupRightDirectoryRow directoryRow = dataStore.UserGroupRightDirectory.NewUserGroupRightDirectoryRow();
                directoryRow.DirectoryNodeTypeCode = node.Key.ToString();
                directoryRow.DataId = node.Value;
                directoryRow.UserGroupId = userGroupRow.UserGroupId;
                dataStore.UserGroupRightDirectory.AddUserGroupRightDirectoryRow(directoryRow);
                PermissionsForNodeType.Save(tree.GetPermissionList(node.Key, node.Value), directoryRow);
            }
        }

        public static void Save(PermissionTree tree, DataStore.UserRow userRow, CoordinatorDataStore coordinator)
        {
            var dataStore = (DataStore)userRow.Table.DataSet;
            foreach (var node in tree.Nodes)
            {
                DataStore.UserRightDirectoryRow directoryRow = dataStore.UserRightDirectory.NewUserRightDirectoryRow();
                directoryRow.DirectoryNodeTypeCode = node.Key.ToString();
                directoryRow.DataId = node.Value;
                directoryRow.UserId = userRow.UserId;
                dataStore.UserRightDirectory.AddUserRightDirectoryRow(directoryRow);
                PermissionsForNodeType.Save(tree.GetPermissionList(node.Key, node.Value), directoryRow);
            }
        }
    }
}
