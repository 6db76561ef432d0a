/*
 * Keeps in one place the column names and filter prefixes used to pick rows of the bookmark,
 * logical event and people-count data out of loaded tables, so the values, not the constant names,
 * must match the stored columns.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Column names, result-set names and row filters read by CoordinatorDataStore.BookmarksAndLogicalEvents.cs. The PeopleCountView names
    /// are the columns of that table.
    /// </summary>
    internal static class Db
    {
        public static class PeopleCountViewTable
        {
            public const string PeopleCountViewId = "PeopleCountViewId";
            public const string Title = "Title";
            public const string InitialCount = "InitialCount";
            /// <summary>
            /// Several constant names differ from the columns they hold: MaxAllowed holds
            /// "MaxAllowedCount", Disable holds "Disabled" and NoteDefaultText holds "NoteMessage".
            /// Change a value only when the column itself is renamed.
            /// </summary>
            public const string MaxAllowed = "MaxAllowedCount";
            public const string WarningThreshold = "WarningCount";
            public const string CurrentInCount = "CurrentInCount";
            public const string Disable = "Disabled";
            public const string WebPageDisplayEnabled = "WebPageDisplayEnabled";
            public const string AudibleWarningEnabled = "AudibleWarningEnabled";
            public const string ShowGroupNameEnabled = "ShowGroupNameEnabled";
            public const string ShowCountEnabled = "ShowCountEnabled";
            public const string TextViewEnabled = "TextViewEnabled";
            public const string GraphViewEnabled = "GraphViewEnabled";
            public const string HeaderText = "HeaderText";
            public const string NoteDefaultText = "NoteMessage";
            public const string NoteOnWarningText = "NoteWarning";
            public const string NoteOnThresholdText = "NoteThreshold";
            public const string ShowLogoEnabled = "ShowLogoEnabled";
            /// <summary>
            /// "Table" is the name a data adapter gives the first result set, not a column.
            /// </summary>
            public const string TableName = "Table";
            public const string CurrentAllowedCount = "CurrentAllowedCount";
        }
        // Beginnings of row filter expressions; the caller appends the id.
        public static class BookmarkTable
        {
            /// <summary>
            /// Appending the id gives a filter such as "BookmarkId = 12", which keeps the rows
            /// whose BookmarkId equals 12.
            /// </summary>
            public const string BookmarkId = "BookmarkId = ";
        }
        public static class LogicalEventConditionTable
        {
            public const string LogicalEventId = "LogicalEventId = ";
        }
        public static class LogicalViewDecoderTable
        {
            public const string LogicalViewId = "LogicalViewId = ";
        }
        public static class LogicalViewIntrusionAreaTable
        {
            /// <summary>
            /// Holds the same text as LogicalViewDecoderTable.LogicalViewId; the two are kept apart
            /// because they name different tables.
            /// </summary>
            public const string LogicalViewId = "LogicalViewId = ";
        }
    }
}
