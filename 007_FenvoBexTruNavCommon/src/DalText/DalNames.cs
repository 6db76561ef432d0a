namespace FenvoBex.TruNav.Common
{
    // Small name and message holders of the data layer, each read by one or two files
    // (named per class). Source names "Table", "Table1" ... are the names a data adapter gives
    // the result sets of a query, in order.

    /// <summary>Filters, sort orders and texts read by CoordinatorDataStore.Cameras.cs.</summary>
    internal static class Resource1
    {
        public const string AuditOffline = "AuditHistoryOffline";
        public const string AuditXmlFilename = "AuditOffline.xml";
        public const string CameraIdFilter = "CameraId = ";
        public const string DeviceIdFilter = "DeviceId = ";
        public const string CameraSortOrder = "CameraNumber ASC";
        public const string CustomViewIdFilter = "CustomViewId = {0}";
        public const string DefaultUserName = "admin";
        public const string ExceptionCameraUpdateFailed = "The camera could not be updated.";
        public const string TitleListFormat = "{0}\n";
    }

    /// <summary>Messages read by DataAdapter.Decoders.cs and CoordinatorDataStore.Decoders.cs.</summary>
    internal static class Resource
    {
        public const string DatabasePopulateExceptionMessage = "Reading the decoders from the database failed.";
        public const string SQLPopulateExceptionMessage = "Reading the decoders failed: {0}";
        public const string CoordinatorDataStore_GetDecoderType_ERROR_WITH_FILE_NON_SUPPORTED_DEVICE_TYPE =
            "Decoder {0} has a device type that is not supported: {1}";
        public const string CoordinatorDataStore_DecoderDeleteTry_CONFIGURATION_ERROR = "Decoder {0} could not be deleted: {1}";
        public const string CoordinatorDataStore_DecoderFolderUpdate_Decoder_Folder_ID_not_found = "Decoder folder not found";
    }

    /// <summary>Names of the change set the long poll sends, read by DataAdapter.IntrusionPanelFoldersAndLastActivity.cs.</summary>
    internal static class ClientConstant
    {
        public const string NotificationLastActivityRecordIdsVersionGreaterThan = "NotificationHistory";
        public const string NotificationLastActivityRecordIdsVersionGreaterThanId = "NotificationHistoryId";
        public const string GetNotificationTableLastActivityRecordIds = "NotificationResults";
        public const string BookMarkLastActivity = "Bookmark";
    }

    /// <summary>Message formats read by DataAdapter.BookmarksAndChallengeQuestions.cs.</summary>
    internal static class StringTable
    {
        public const string SqlCommand = "The command failed: {0}";
    }

    /// <summary>Separator of the notification ids logged by DataAdapter.IntrusionPanelFoldersAndLastActivity.cs.</summary>
    internal static class NotificationConstants
    {
        public const string NotificationIdSeparator = ", ";
    }

    /// <summary>Pieces of row filters read by CoordinatorDataStore.Decoders.cs.</summary>
    internal static class DataStaticNames
    {
        public const string DecoderId = "DecoderId";
        public const string DeviceFolderId = "DeviceFolderId";
        public const string LogicalViewId = "LogicalViewId";
        public const string Equal = " = ";
    }

    /// <summary>Source name read by DataAdapter.NetworkSwitchDevices.cs.</summary>
    internal static class Table
    {
        public const string NetworkSwitchDeviceFolders = "Table";
    }

    /// <summary>Source name read by DataAdapter.PeopleCountViewsAndAccessDoors.cs.</summary>
    internal static class TableAdapter
    {
        public const string DefaultTableName = "Table";
    }

    /// <summary>Source name read by DataAdapter.WebSites.cs.</summary>
    internal static class DataSegment
    {
        public const string AllFields = "Table";
    }

    /// <summary>Source name read by DataAdapter.SpeakersAndPeopleCountViewFolders.cs.</summary>
    internal static class TruNavDatabase
    {
        public const string SwitchDatabase = "Table";
    }

    /// <summary>Account states stored in User.AccountStatusCode (CoordinatorDataStore.SettingsAndUsers.cs).</summary>
    internal static class UserAccountStatus
    {
        public const string Open = "Open";
    }

    /// <summary>Parts of duplicate-title error messages, read by DataAdapter.NetworkSwitchDevices.cs and DataAdapter.WebSites.cs.</summary>
    internal static class ExceptionTitle
    {
        public const string DuplicateTitle = "UNIQUE constraint failed";
        public const string DuplicateCatalogTitle = "Duplicate title";
        // Read by DataAdapter.WebSites.cs in a remote client's fault text: a folder title taken at the top level shows the
        // server's exception type, one taken inside a folder its message.
        public const string DuplicateTitleInRootFolder = "DuplicateTitleException";
        public const string DuplicateTitleInFolder = "An item with this title already exists here.";
    }

    /// <summary>Parts of error messages, read by DataAdapter.IntrusionPanelFoldersAndLastActivity.cs.</summary>
    internal static class ErrorTag
    {
        public const string DuplicateTitleException = "DuplicateTitleException";
        public const string VersionMismatchTag = "VersionMismatch";
    }
}
