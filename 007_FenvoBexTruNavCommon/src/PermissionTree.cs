using System;
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Permission lists of a user or group keyed by directory node (type and id). A node without a
    /// list has nothing declared.
    /// </summary>
    public partial class PermissionTree
    {
        private readonly bool _isReadOnly;
        private readonly Dictionary<DirectoryNodeType, Dictionary<int, PermissionList>> _nodes =
            new Dictionary<DirectoryNodeType, Dictionary<int, PermissionList>>();

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
        }

        public PermissionTree(bool isReadOnly)
        {
            _isReadOnly = isReadOnly;
        }

        /// <summary>
        /// Copies every list of source (null gives an empty tree), so edits here leave source as it is.
        /// </summary>
        public PermissionTree(bool isReadOnly, PermissionTree source) : this(isReadOnly)
        {
            if (source == null)
            {
                return;
            }
            foreach (var nodeType in source._nodes)
            {
                foreach (var node in nodeType.Value)
                {
                    SetPermissionList(nodeType.Key, node.Key, node.Value);
                }
            }
        }

        public bool Contains(DirectoryNodeType nodeType, int nodeId)
        {
            Dictionary<int, PermissionList> lists;
            return _nodes.TryGetValue(nodeType, out lists) && lists.ContainsKey(nodeId);
        }

        /// <summary>Null when nothing is declared for the node.</summary>
        public PermissionList GetPermissionList(DirectoryNodeType nodeType, int nodeId)
        {
            Dictionary<int, PermissionList> lists;
            PermissionList list;
            if (_nodes.TryGetValue(nodeType, out lists) && lists.TryGetValue(nodeId, out list))
            {
                return list;
            }
            return null;
        }

        /// <summary>
        /// Stores a copy of permissionList for the node; null removes the node's list.
        /// </summary>
        public void SetPermissionList(DirectoryNodeType nodeType, int nodeId, PermissionList permissionList)
        {
            Dictionary<int, PermissionList> lists;
            if (!_nodes.TryGetValue(nodeType, out lists))
            {
                lists = new Dictionary<int, PermissionList>();
                _nodes.Add(nodeType, lists);
            }
            if (permissionList == null)
            {
                lists.Remove(nodeId);
                return;
            }
            lists[nodeId] = new PermissionList(_isReadOnly, nodeType, permissionList);
        }

        /// <summary>
        /// Applies a set of changed values (from a parent's edit) to the node's list, if it has one.
        /// </summary>
        public void ResetPermissionList(DirectoryNodeType nodeType, int nodeId, Dictionary<PermissionCodeEnum, bool?> changedPermissions)
        {
            PermissionList list = GetPermissionList(nodeType, nodeId);
            if (list != null)
            {
                list.ResetPermissions(changedPermissions);
            }
        }

        /// <summary>Every node that has a list, as (type, id) pairs.</summary>
        public IEnumerable<KeyValuePair<DirectoryNodeType, int>> Nodes
        {
            get
            {
                foreach (var nodeType in _nodes)
                {
                    foreach (int nodeId in nodeType.Value.Keys)
                    {
                        yield return new KeyValuePair<DirectoryNodeType, int>(nodeType.Key, nodeId);
                    }
                }
            }
        }
    }
}
