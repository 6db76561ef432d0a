namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Simple is 0 and is therefore the default view.
    /// </summary>
    public enum PermissionDisplayView
    {
        Simple,
        Advanced,
    }
}
