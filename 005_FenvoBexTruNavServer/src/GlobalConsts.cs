namespace FenvoBex.TruNav.Server
{
    /// <summary>
    /// Column names of the categorized group-notification table
    /// (CoordinatorDataStore.GetCategorizeGroupNotifications) and the separator of camera lists
    /// in notification e-mails.
    /// </summary>
    internal static class GlobalConsts
    {
        /// <summary>
        /// Whether the row sends at any time rather than only inside its date range. The categorized
        /// table built in 007 has no such column yet (its IsDateRange is 1 for a date range).
        /// </summary>
        public const string IS_ANYTIME_ENABLED = "IsAnytimeEnabled";
        public const string FROM_DATETIME = "FromDateTime";
        public const string TO_DATETIME = "ToDateTime";
        /// <summary>User e-mail groups of the row, comma-separated.</summary>
        public const string USERS = "UserEmailGroup";
        /// <summary>Notification type names of the row, comma-separated.</summary>
        public const string EVENTS = "NotificationType";
        /// <summary>Characters trimmed from the ends of a camera list.</summary>
        public const string DEVICE_SEPERATOR = ", ";
    }
}
