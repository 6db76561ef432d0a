/*
 * Two plain data holders for people-count views. PeopleCountData carries the full view definition,
 * including folder, settings text, event-monitor flags, custom logo and permission.
 * PeopleCountPollingData carries a smaller set of counts, notes and display flags. Id starts at -1
 * until assigned. The header and note strings start empty rather than null, unlike Title and
 * CustomLogo.
 */
namespace FenvoBex.TruNav.Common
{
    public class PeopleCountPollingData
    {
        public int Id = -1;
        public string Title;
        public string HeaderText = string.Empty;
        public string NoteMessage = string.Empty;
        public string NoteWarning = string.Empty;
        public string NoteThreshold = string.Empty;
        public int InitialCount;
        public int MaxAllowedCount;
        public int WarningCount;
        public int CurrentInCount;
        public bool Disabled;

        public bool WebpageDisplayEnabled;
        public bool AudibleWarningEnabled;
        public bool ShowGroupNameEnabled;
        public bool ShowCountEnabled;
        public bool GraphViewEnabled;
        public bool TextViewEnabled;
        public bool ShowLogoEnabled;
    }

    public class PeopleCountData
    {
        public int Id = -1;
        public string Title;
        public string HeaderText = string.Empty;
        public string NoteMessage = string.Empty;
        public string NoteWarning = string.Empty;
        public string NoteThreshold = string.Empty;
        public int InitialCount;
        public int MaxAllowedCount;
        public int WarningCount;
        /// <summary>
        /// Held alongside CurrentInCount; the polling form keeps only CurrentInCount.
        /// </summary>
        public int CurrentAllowedCount;
        public int CurrentInCount;
        public int PeopleCountViewFolderId;
        public bool Disabled;
        public string Settings = string.Empty;

        public bool WebpageDisplayEnabled;
        public bool AudibleWarningEnabled;
        public bool EventMonitorOnWarningEnabled;
        public bool EventMonitorOnThresholdEnabled;
        public bool ShowGroupNameEnabled;
        public bool ShowCountEnabled;
        public bool GraphViewEnabled;
        public bool TextViewEnabled;
        public bool ShowLogoEnabled;
        public string CustomLogo;
        public bool HasPermission;
    }
}
