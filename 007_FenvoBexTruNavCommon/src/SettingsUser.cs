/*
 * Holds the logged-on user's client preferences as public fields, serialized by XmlSerializer
 * under the root name UserSettings. Field initializers supply the values for elements a stored
 * document lacks. CreateUserFolders fills in any blank folder path from the user's name under My
 * Documents, then creates all four folders. Afterwards each path names a folder that exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The logged-on user's client settings, stored per user in the database as XML
    /// (CoordinatorDataStore.SettingsUserLoad/SettingsUserSave).
    /// </summary>
    [Serializable]
    [XmlType("UserSettings")]
    public class SettingsUser
    {
        public string FolderLocalRecordings = string.Empty;
        public string FolderExportedItems = string.Empty;
        public string FolderCollector = string.Empty;
        public string RecurringVideoExportFolder = string.Empty;
        public VideoExtension VideoExtension = VideoExtension.MP4;

        /// <summary>
        /// Display and playback switches that default to true stay true for a stored document that
        /// lacks the element.
        /// </summary>
        public bool ShowVideoPlayerCaption = true;
        public bool ShowViewerGridLines = true;
        public bool KeepAspectRatio = true;
        public bool InactiveTabVideoPause;
        public bool HideTabsOnMaximize;
        public bool RestoreLastViewState;
        public bool BringEventMonitorForward;
        public bool EnableJoystickBookmark;

        public bool PlaybackThumbnail = true;
        public bool PlaybackDiskAnalysis = true;
        public bool PlaybackCollector = true;
        public bool PlaybackBookmark = true;
        public bool PlaybackExportedVideo = true;

        public int LeftPaneWidth;
        public int RightPaneWidth;
        public bool LeftPaneIsCollapsed;
        public bool RightPaneIsCollapsed;

        /// <summary>
        /// Both lists start empty rather than null; on reading, XmlSerializer adds the stored items
        /// to these instances.
        /// </summary>
        public List<int> CameraIdsAssignedToEventMonitor = new List<int>();
        public List<AccessControlDoorInfo> DoorIdsAssignedToEventNotification = new List<AccessControlDoorInfo>();

        /// <summary>
        /// Empty folders default to the user's own folders under My Documents, and every folder is
        /// created if missing.
        /// </summary>
        public void CreateUserFolders(User user)
        {
            string documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // A null user or an empty name falls back to a subfolder named Default, so all such
            // users share one set of folders.
            string userFolder = Path.Combine(Path.Combine(documents, "GalteBex Navigator"), user == null || string.IsNullOrEmpty(user.Name) ? "Default" : user.Name);

            // Whitespace-only paths count as blank and are replaced. A path that is already set is
            // kept as it is, wherever it points.
            if (string.IsNullOrWhiteSpace(FolderLocalRecordings)) FolderLocalRecordings = Path.Combine(userFolder, "Local Recordings");
            if (string.IsNullOrWhiteSpace(FolderExportedItems)) FolderExportedItems = Path.Combine(userFolder, "Exported Items");
            if (string.IsNullOrWhiteSpace(FolderCollector)) FolderCollector = Path.Combine(userFolder, "Collector");
            if (string.IsNullOrWhiteSpace(RecurringVideoExportFolder)) RecurringVideoExportFolder = Path.Combine(userFolder, "Recurring Video Export");

            // CreateDirectory makes any missing parent folders and does nothing for an existing
            // one. An invalid stored path or denied access throws to the caller, and the folders
            // after it are then not created.
            Directory.CreateDirectory(FolderLocalRecordings);
            Directory.CreateDirectory(FolderExportedItems);
            Directory.CreateDirectory(FolderCollector);
            Directory.CreateDirectory(RecurringVideoExportFolder);
        }
    }
}
