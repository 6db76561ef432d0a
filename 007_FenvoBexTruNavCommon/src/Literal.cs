namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Names used by the map and notification parts of the data adapter: parameter names
    /// (ending in Formatted), the source names of the result sets a query returns, and the
    /// directory item type of the root directory.
    /// </summary>
    internal static class Literal
    {
        // Source names of the first and second result set of a query.
        public const string Map = "Table";
        public const string MapFolder = "Table1";

        public const string FolderId = "FolderId";
        /// <summary>Named directory 0 is the root ("All").</summary>
        public const string RootDirectory = "0";
        /// <summary>Size of an int parameter.</summary>
        public const int FourBytes = 4;

        public const string UserIdFormatted = "@UserId";
        public const string UserGroupIdFormatted = "@UserGroupId";
        public const string NamedDirectoryIdFormatted = "@NamedDirectoryId";
        public const string MapFolderIdFormatted = "@MapFolderId";
        public const string MapIdFormatted = "@MapId";
        public const string TitleFormatted = "@Title";
        public const string ImageFormatted = "@Image";
        public const string MarkersXmlFormatted = "@MarkersXml";
        public const string RlmUserNameFormatted = "@_RlmUserName";
        public const string RlmDateTimeFormatted = "@_RlmDateTime";
        public const string NotificationHistoryIdFormatted = "@NotificationHistoryId";
        public const string DeviceIdFormatted = "@DeviceId";
        public const string CameraIdFormatted = "@CameraId";
        public const string IsDeviceNotificationFormatted = "@IsDeviceNotification";
        public const string NotificationTypeCodeFormatted = "@NotificationTypeCode";
        public const string StartDateTimeFormatted = "@StartDateTime";
        public const string IsAcknowledgedFormatted = "@IsAcknowledged";
        public const string AcknowledgedByFormatted = "@AcknowledgedBy";
        public const string PortInputsFormatted = "@PortInputs";
        public const string PortOutputsFormatted = "@PortOutputs";
        public const string MessageFormatted = "@Message";
        public const string MetaDataFormatted = "@MetaData";
        public const string BeforeDateTimeFormatted = "@BeforeDateTime";
    }
}
