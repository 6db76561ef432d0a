namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Names the coordinators use when no user is logged in (the services).
    /// </summary>
    public static class CoordinatorCore
    {
        /// <summary>User name written into the audit columns of changes made by the server.</summary>
        public const string ServerUserName = "Server";
    }
}
