using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// A user group: its members, auto-logout rule (minutes) and the connection priority its members
    /// get for device leases.
    /// </summary>
    public class Group
    {
        public int Id = -1;
        public string Name;
        public bool IsAutoLogout;
        public int AutoLogoutInterval;
        public int ConnectionPriority = 1;
        public List<User> Users = new List<User>();

        public Group(string name, bool isAutoLogout, int autoLogoutInterval)
        {
            Name = name;
            IsAutoLogout = isAutoLogout;
            AutoLogoutInterval = autoLogoutInterval;
        }
    }
}
