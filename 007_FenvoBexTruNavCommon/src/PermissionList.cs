using System;
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The permission settings of one directory node, as the permission trees hold them: a
    /// PermissionsForNodeType that can be marked read-only (a baseline used only for comparison) and
    /// that folds in a parent's settings.
    /// </summary>
    public class PermissionList : PermissionsForNodeType
    {
        private readonly bool _isReadOnly;

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
        }

        public PermissionList(bool isReadOnly, DirectoryNodeType nodeType) : this(isReadOnly, nodeType, null)
        {
        }

        /// <summary>
        /// Copies the settings of source that are settable for nodeType; source may be of another
        /// node type or null.
        /// </summary>
        public PermissionList(bool isReadOnly, DirectoryNodeType nodeType, PermissionsForNodeType source)
            : base(nodeType, source)
        {
            _isReadOnly = isReadOnly;
        }

        /// <summary>
        /// Sets one permission with its dependency rules. Allowing device folder or device management
        /// needs ConfigureServer at the server node, which this list cannot reach: allowConfigServer is
        /// called for that.
        /// </summary>
        public void SetPermission(PermissionCodeEnum permissionCode, AuthorizationCodeEnum value, Action allowConfigServer)
        {
            if (_isReadOnly)
            {
                throw new ApplicationException(CoordinatorText.GetText(TextId.CannotSetPermissionNotAllowed));
            }

            SetPermission(permissionCode, value);

            if ((value == AuthorizationCodeEnum.Allowed) &&
                ((permissionCode == PermissionCodeEnum.ManageDeviceFolders) || (permissionCode == PermissionCodeEnum.ManageDevices)) &&
                (allowConfigServer != null))
            {
                allowConfigServer();
            }
        }

        /// <summary>
        /// Folds a parent's settings into this list: a deny held here stays, an unset value in the
        /// parent never clears one here. The parent may be of another node type.
        /// </summary>
        public void IncludePermissionsFrom(PermissionsForNodeType parentPermissions)
        {
            if (parentPermissions == null)
            {
                return;
            }
            MergeFrom(parentPermissions.NodeType == NodeType ? parentPermissions : new PermissionsForNodeType(NodeType, parentPermissions));
        }
    }
}
