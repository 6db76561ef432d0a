/*
 * Gathers the parameter names bound to the people-count view and access-door commands, each with
 * its "@" prefix so it can be passed straight to a command's parameter collection. A value binds
 * only when it matches the placeholder in the command text, so these strings must change together
 * with those texts.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.PeopleCountViewsAndAccessDoors.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class EntityProperty
    {
        public const string PeopleCountViewFolderId = "@PeopleCountViewFolderId";
        public const string Title = "@Title";
        public const string InitialCount = "@InitialCount";
        public const string MaxAllowedCount = "@MaxAllowedCount";
        public const string CurrentAllowedCount = "@CurrentAllowedCount";
        public const string WarningCount = "@WarningCount";
        public const string CurrentInCount = "@CurrentInCount";
        public const string Disabled = "@Disabled";
        public const string WebPageDisplayEnabled = "@WebPageDisplayEnabled";
        public const string AudibleWarningEnabled = "@AudibleWarningEnabled";
        public const string EventMonitorOnWarningEnabled = "@EventMonitorOnWarningEnabled";
        /// <summary>
        /// Like every value here, this one must be spelled exactly as the placeholder it binds, so
        /// change it only together with the command texts that use it.
        /// </summary>
        public const string EventMonitorOnThresholEnabled = "@EventMonitorOnThresholEnabled";
        public const string ResetCountEnabled = "@ResetCountEnabled";
        public const string ResetTime = "@ResetTime";
        public const string EmailEnabled = "@EmailEnabled";
        public const string EmailIds = "@EmailIds";
        public const string ShowGroupNameEnabled = "@ShowGroupNameEnabled";
        public const string ShowCountEnabled = "@ShowCountEnabled";
        public const string GraphViewEnabled = "@GraphViewEnabled";
        public const string TextViewEnabled = "@TextViewEnabled";
        public const string ShowLogoEnabled = "@ShowLogoEnabled";
        public const string CustomLogo = "@CustomLogo";
        public const string HeaderText = "@HeaderText";
        public const string NoteMessage = "@NoteMessage";
        public const string NoteWarning = "@NoteWarning";
        public const string NoteThreshold = "@NoteThreshold";
        public const string Settings = "@Settings";
        /// <summary>
        /// The _Rlm names carry the user and time recorded with a write and match the _RlmUserName
        /// and _RlmDateTime columns used in the command texts of these files.
        /// </summary>
        public const string _RlmUserName = "@_RlmUserName";
        public const string PeopleCountViewId = "@PeopleCountViewId";
        public const string _RlmDateTime = "@_RlmDateTime";
        public const string DoorId = "@DoorId";
        public const string PanelId = "@PanelId";
        public const string LogicalViewId = "@LogicalViewId";
        public const string CameraId = "@CameraId";
    }
}
