namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Simple is 0 and is therefore the default view.
    /// </summary>
    public enum PermissionDisplayView
    {
        Simple,
        Advanced,
        // The views the client's permission lists are set to (UserPermissions, GroupPermissions).
        View,
        Device,
        RoleBasedPermission,
        ZonePermission,
    }
}
