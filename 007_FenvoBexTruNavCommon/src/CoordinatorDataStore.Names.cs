namespace FenvoBex.TruNav.Common
{
    public partial class CoordinatorDataStore
    {
        /// <summary>Name of the notification table in the data sets the server sends.</summary>
        private const string NotificationHistoryTableName = "NotificationHistory";
    }
}
