using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The group trees a user can inherit from, each with its connection priority and whether the
    /// user is a member (enabled). AggregatePermissions combines the trees of the enabled groups:
    /// per node, every allow granted by one group counts and a deny in any group wins. With no
    /// groups (a group's own tree) everything is empty and no status is known.
    /// </summary>
    public class InheritedPermissionTree
    {
        private readonly Dictionary<int, PermissionTree> _trees;
        private readonly Dictionary<int, int> _connectionPriorities;
        private readonly Dictionary<int, bool> _statuses;
        private readonly CoordinatorDataStore _coordinatorDataStore;
        private PermissionTree _aggregatePermissions;

        public InheritedPermissionTree(Dictionary<int, PermissionTree> inheritedPermissionTrees,
                                       Dictionary<int, int> inheritedConnectionPriorities,
                                       Dictionary<int, bool> inheritedStatuses,
                                       CoordinatorDataStore coordinatorDataStore)
        {
            _trees = inheritedPermissionTrees ?? new Dictionary<int, PermissionTree>();
            _connectionPriorities = inheritedConnectionPriorities ?? new Dictionary<int, int>();
            _statuses = inheritedStatuses;
            _coordinatorDataStore = coordinatorDataStore;
        }

        /// <summary>Group id to membership; null for a group's own tree.</summary>
        public Dictionary<int, bool> GetInheritanceStatuses()
        {
            return _statuses;
        }

        public void SetInheritanceStatus(int key, bool status)
        {
            if (_statuses == null)
            {
                return;
            }
            _statuses[key] = status;
            _aggregatePermissions = null;
        }

        /// <summary>The highest priority among the enabled groups; null when none is enabled.</summary>
        public int? GetInheritedConnectionPriority()
        {
            int? priority = null;
            foreach (int groupId in EnabledGroups())
            {
                int groupPriority;
                if (_connectionPriorities.TryGetValue(groupId, out groupPriority) && ((priority == null) || (groupPriority > priority)))
                {
                    priority = groupPriority;
                }
            }
            return priority;
        }

        public PermissionTree AggregatePermissions
        {
            get
            {
                if (_aggregatePermissions == null)
                {
                    _aggregatePermissions = Aggregate();
                }
                return _aggregatePermissions;
            }
        }

        private PermissionTree Aggregate()
        {
            var aggregate = new PermissionTree(false);
            foreach (int groupId in EnabledGroups())
            {
                PermissionTree tree;
                if (!_trees.TryGetValue(groupId, out tree) || (tree == null))
                {
                    continue;
                }
                foreach (var node in tree.Nodes)
                {
                    PermissionList groupList = tree.GetPermissionList(node.Key, node.Value);
                    PermissionList combined = aggregate.GetPermissionList(node.Key, node.Value);
                    if (combined == null)
                    {
                        aggregate.SetPermissionList(node.Key, node.Value, groupList);
                    }
                    else
                    {
                        combined.IncludePermissionsFrom(groupList);
                    }
                }
            }
            return aggregate;
        }

        private IEnumerable<int> EnabledGroups()
        {
            if (_statuses == null)
            {
                yield break;
            }
            foreach (var status in _statuses)
            {
                if (status.Value)
                {
                    yield return status.Key;
                }
            }
        }
    }
}
