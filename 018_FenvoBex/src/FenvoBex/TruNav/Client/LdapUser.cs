namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A user as read from the directory (LDAP) search, before it becomes a product User.
    /// </summary>
    public class LdapUser
    {
        /// <summary>
        /// Account name with the domain appended (name@domain).
        /// </summary>
        public string UserName { get; set; }

        public string DisplayName { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }
    }
}
