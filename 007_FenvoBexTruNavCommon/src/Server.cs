namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The server node of the navigator and permission trees (the tree node's Tag): whether the
    /// edited user or group holds any right under it, and whether the server is synced.
    /// </summary>
    public class Server
    {
        public bool HasPermissions { get; set; }
        public bool IsSynced { get; set; }
    }
}
