/*
 * Holds a map from entity id to permissions, and the user last passed to Load;
 * GetPermissionsForEntity reads that map.
 */
using System.Collections.Generic;

namespace FenvoBex.TruNav.Client
{
    public class Rights
    {
        private Dictionary<int, FenvoBex.TruNav.Common.Permissions> _permissionsByEntity = new Dictionary<int, Common.Permissions>();
        private FenvoBex.TruNav.Common.User _user;

        public Common.Permissions GetPermissionsForEntity(int entityId)
        {
            // An id with no entry gives null rather than throwing, so callers must check for null.
            if (!_permissionsByEntity.ContainsKey(entityId))
            {
                return null;
            }
            else
            {
                return _permissionsByEntity[entityId];
            }
        }

        public void Load(Common.User user)
        {
            // Stored before the null check, so Load(null) clears any earlier user.
            _user = user;
            if (_user == null)
            {
                return;
            }
            var userPermission = new FenvoBex.TruNav.Common.Permissions();
        }

        private void AddUserPermission(FenvoBex.TruNav.Common.PermissionCodeEnum code)
        {
        }
    }
}
