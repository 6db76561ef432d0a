namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_lt {
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Object Counting....
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuObjectCounting {
            // The property name and the resource key are the same text. Renaming the property
            // alone is safe, but the quoted key must still match the resource entry character for
            // character, or the lookup misses.
            get {
                // Every getter in this class does a fresh lookup on each read and keeps no result,
                // so a culture change between reads shows up on the next read. GetString walks
                // from the requested culture to its parents and then to the neutral resources, and
                // returns null only if no level has this key.
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuObjectCounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object Counting &amp;Overlay....
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuObjectCountingOverylay {
            get {
                // This key is spelled exactly as the resource entry is named. Changing its
                // spelling here without changing the resource file makes the lookup fail, and
                // GetString then returns null instead of the menu text.
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuObjectCountingOverylay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object Counting Re&amp;set....
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuObjectCountingReset {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuObjectCountingReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object Counting &amp;Statistics....
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuObjectCountingStatistics {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuObjectCountingStatistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Disable POS Text.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuPosDisable {
            // The ampersand in the menu text marks the following letter as the keyboard access key
            // in Windows Forms menus. Translations keep their own ampersand position, so the
            // access key can differ between cultures.
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuPosDisable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS Mode &amp;In-band.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuPosInband {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuPosInband", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS Mode.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuPosMode {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuPosMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS Mode &amp;Out-of-band.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuPosOutofBand {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuPosOutofBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Queue Management &amp;Lanes....
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuQueueManagement {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuQueueManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Real-Time &amp;LPR.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuShowRealTimeLPR {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuShowRealTimeLPR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S&amp;ync With Video.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuSyncWithVideo {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuSyncWithVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermal &amp;OSD.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuThermalOsd {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuThermalOsd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Alarm Outputs Status.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuUpdateAlarmOutputsStatus {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuUpdateAlarmOutputsStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Zoom To Fit.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuZoomToFit {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuZoomToFit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Event Monitor Count exceeded.
        /// </summary>
        internal static string CoordinatorViewer_ExceededEventMointorCount {
            get {
                // The key must stay spelled as it is, because it has to match the resource entry
                // name exactly. A corrected spelling here alone would make GetString return null.
                return ResourceManager.GetString("CoordinatorViewer_ExceededEventMointorCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A camera already exists on this map or in the sequence.  To prevent memory and CPU related instability in this viewer, cameras can not be added to a map multiple times..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCameraAlreadyOpenOnThisMapBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCameraAlreadyOpenOnThisMapBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate Camera.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCameraAlreadyOpenOnThisMapCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCameraAlreadyOpenOnThisMapCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more cameras are open on this map.  The cameras on the map must be closed before the map can be removed..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCameraOnMapRemoveConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCameraOnMapRemoveConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cameras on the map.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCameraOnMapRemoveConfirmCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCameraOnMapRemoveConfirmCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closing map tiles will remove the cameras on the grid.  This could result in loss of data..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCloseAllTiles {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCloseAllTiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot close application. Local recording is in progress..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxClosingApplicationWhileLocalRecordingInprogressBody {
            get {
                // Adding an empty string leaves the key unchanged, because the two literals are
                // joined when the code is compiled. The key is the full name before the plus sign,
                // so any edit has to keep both parts joining into the same text as the resource
                // entry.
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingApplicationWhileLocalRecordingInprogressBody" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closing Cameras Error.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxClosingCamerasErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingCamerasErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local recording will not be saved if the video tile is closed..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local recording stopped due to closing of video tile..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingCaption {
            get {
                // Despite the Caption suffix, this entry holds a full sentence. Callers choose
                // where to show it, so swapping the caption and body keys changes what the user
                // sees.
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not open auxillary stream due to unavailability of secondary stream trunk..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCouldntOpenCameraBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCouldntOpenCameraBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This custom layout is open, if you delete all layouts the sequence of the current custom layout will not be preserved. Are you sure you want to delete all layouts?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutDeleteAllConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutDeleteAllConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete the selected layout?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutDeleteConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutDeleteConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This layout is open, if you delete the layout the sequence of the current custom layout will not be preserved. Are you sure you want to delete the layout?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutDeleteWarning {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutDeleteWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This custom layout is open, if you open a new layout the sequence of the current custom layout will not be preserved. Are you sure you want to open a new layout?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutEditWarning {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutEditWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All tiles that have been opened will be closed. Are you sure you want to open this layout?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutOpened {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are currently viewing a custom Sequence. Opening a map, website, ledwall and modifying a viewing state will terminate the current custom sequence.
        ///
        ///You can not edit a LedWall layout and Sequence layout simultaneously. Changes made to custom layouts will not be saved..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutWarning {
            // This value contains a blank line, so the text spans several lines when shown. Code
            // that measures or trims it must allow for the embedded newlines.
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected sequence will be deleted..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewDeleteActiveViewerConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewDeleteActiveViewerConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete the selected sequence?  {0}.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewDeleteConfirmBody {
            get {
                // The text holds a {0} placeholder, so callers should pass it through
                // string.Format with at least one argument. Used as-is, the braces appear
                // literally. If a translation holds a placeholder with no matching argument,
                // string.Format throws FormatException.
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewDeleteConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Sequence.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewDeleteConfirmCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewDeleteConfirmCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A Sequence cannot be added to a Map or Website.Ides and POS Text will be removed because they are camera sequence specific..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewSequenceIgnoresMaporWebsite {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewSequenceIgnoresMaporWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This sequence does not have any cameras. You can not create a sequence without atleast one camera..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewSequenceShouldContainCamera {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewSequenceShouldContainCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected intrusion detection area exists on this map or in the sequence.  To prevent memory and CPU related instability in this tool.
        ///
        ///Intrusion detection area can not be added to a map multiple times..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxIntrusionDetectionAreaAlreadyOpenOnThisMapBody {
            get {
                // The value contains a blank line, so the shown text breaks into two parts.
                // Translations should keep the break in the same place.
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxIntrusionDetectionAreaAlreadyOpenOnThisMapBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate Intrusion Detection Area.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxIntrusionDetectionAreaAlreadyOpenOnThisMapCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxIntrusionDetectionAreaAlreadyOpenOnThisMapCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no Map tiles currently open.  Please open one before attempting to open a camera..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoAvailableMapTilesErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableMapTilesErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are currently no video tiles available to open the selected Camera..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Video Tiles.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no Website tiles currently open.  Please open one before attempting to open a Camera Sequence.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoAvailableWebsiteTilesErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableWebsiteTilesErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more cameras requires envoy to have 'Play Recorded Video' rights, but one is not set. Please set this right and attempt to open the playback window..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Playback Permission.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shutting Viewer Down Error.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxShuttingViewerDownErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxShuttingViewerDownErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning!.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxWarningCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxWarningCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Real-Time ANPR Events.
        /// </summary>
        internal static string CoordinatorViewer_RealTimeANPRPosText {
            get {
                return ResourceManager.GetString("CoordinatorViewer_RealTimeANPRPosText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieving Video....
        /// </summary>
        internal static string CoordinatorViewer_StatusBarMessageRetrievingVideo {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusBarMessageRetrievingVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Layout was not saved..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessagCustomLayoutNotSaved {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessagCustomLayoutNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Sequence was not saved..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessagCustomViewNotSaved {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessagCustomViewNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Layout was not deleted..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomLayoutNotDeleted {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomLayoutNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Layout was not opened..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomLayoutNotOpened {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomLayoutNotOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Layout saved..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomLayoutSaved {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomLayoutSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Sequence was not deleted..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewNotDeleted {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Sequence was not opened..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewNotOpened {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewNotOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Sequence was not renamed..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewNotRenamed {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewNotRenamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Sequence renamed to {0}..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewRenamed {
            get {
                // The value has a {0} slot, which the text shows takes the new sequence name. With
                // string.Format, an argument list too short for the placeholders throws
                // FormatException.
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewRenamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Sequence saved..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewSaved {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieving Video....
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageRetrievingVideo {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageRetrievingVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        internal static string CoordinatorViewer_VideoFailedMesg {
            get {
                return ResourceManager.GetString("CoordinatorViewer_VideoFailedMesg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot open video subStream - {0}..
        /// </summary>
        internal static string CoordinatorViewer_VideoFailedMesgCannotOpenSubstream {
            get {
                // The {0} placeholder must be filled with string.Format. The translated text has
                // to keep exactly the placeholder indices the caller supplies.
                return ResourceManager.GetString("CoordinatorViewer_VideoFailedMesgCannotOpenSubstream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export .csv.
        /// </summary>
        internal static string CsvExporter_ExportCsvTitle {
            get {
                return ResourceManager.GetString("CsvExporter_ExportCsvTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting Query Result to CSV .... {0}.
        /// </summary>
        internal static string CsvExporter_MessageBoxMessageCsvFinished {
            get {
                // The {0} placeholder must be filled by the caller with string.Format, and
                // translations have to keep that placeholder index.
                return ResourceManager.GetString("CsvExporter_MessageBoxMessageCsvFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete notifications.
        /// </summary>
        internal static string CustomNotificationSettings_ButtonDeleteToolTip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_ButtonDeleteToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save notifications.
        /// </summary>
        internal static string CustomNotificationSettings_ButtonSaveToolTip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_ButtonSaveToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forced Open.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorForcedOpen {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorForcedOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Held Open.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorHeldOpen {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorHeldOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorLocked {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked Out.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorLockedOut {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorLockedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offline.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorOffline {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tampered.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorTampered {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorTampered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tampered Aux.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorTamperedAux {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorTamperedAux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tampered Reader.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorTamperedReader {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorTamperedReader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tampered Request Exit.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorTamperedRequestExit {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorTamperedRequestExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlocked.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorUnlocked {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorUnlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAlarm {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionAlarm {
            get {
                // This key and the other Alarm keys currently hold the same English text, but each
                // is its own resource entry. A translation may give them different wording, so
                // callers should read the key meant for their control rather than reuse another
                // one.
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Away.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionPanelAway {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionPanelAway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disarmed.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionPanelDisarmed {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionPanelDisarmed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stay.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionPanelStay {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionPanelStay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tripped.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionPanelTripped {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionPanelTripped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxMotion {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxMotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxTextInAlarm {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxTextInAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VCA Alarms.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVcaAlarms {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVcaAlarms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Videoloss.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoloss {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoloss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object counting occupants.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoObjectCounting {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoObjectCounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object counting entered.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoObjectCountingEntered {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoObjectCountingEntered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object counting exit.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoObjectCountingExit {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoObjectCountingExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object counting occupants.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoObjectCountingOccupants {
            get {
                // The occupants key and CheckBoxVideoObjectCounting hold the same English text but
                // are separate resource entries. Each control should read its own key, so that a
                // translation change to one entry does not affect the other.
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoObjectCountingOccupants", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera or Door.
        /// </summary>
        internal static string CustomNotificationSettings_ColumnHeaderCameraOrDoor {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_ColumnHeaderCameraOrDoor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        internal static string CustomNotificationSettings_ColumnHeaderDevice {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_ColumnHeaderDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intrusion.
        /// </summary>
        internal static string CustomNotificationSettings_GroupboxIntrusion {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_GroupboxIntrusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select device and notification type to configure...
        /// </summary>
        internal static string CustomNotificationSettings_Instructions {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_Instructions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Name.
        /// </summary>
        internal static string CustomNotificationSettings_LabelCustomName {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_LabelCustomName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Seconds.
        /// </summary>
        internal static string CustomNotificationSettings_LabelTimeInSeconds {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_LabelTimeInSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timespan.
        /// </summary>
        internal static string CustomNotificationSettings_LabelTimespan {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_LabelTimespan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        internal static string CustomNotificationSettings_LabelTitle {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_LabelTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select device.
        /// </summary>
        internal static string CustomNotificationSettings_MessageboxChooseDevice {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_MessageboxChooseDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select notification type.
        /// </summary>
        internal static string CustomNotificationSettings_MessageboxChooseNotificationType {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_MessageboxChooseNotificationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Title has to be unique.
        /// </summary>
        internal static string CustomNotificationSettings_MessageboxTitleShouldBeUnique {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_MessageboxTitleShouldBeUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Title should not be empty.
        /// </summary>
        internal static string CustomNotificationSettings_MessageboxTitleShouldNotBeEmpty {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_MessageboxTitleShouldNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input the maximum number of people who can occupy the area before an alarm should be triggered.
        ///
        ///Number of entered people may not exceed this value.
        ///
        ///This value must be smaller than Occupant Count..
        /// </summary>
        internal static string CustomNotificationSettings_NumericUpDownVideoObjectCountingEnteredTooltip {
            get {
                // This text spans several paragraphs separated by blank lines. A tooltip shows
                // them as separate lines, so a translation should keep the line breaks where the
                // sentences belong.
                return ResourceManager.GetString("CustomNotificationSettings_NumericUpDownVideoObjectCountingEnteredTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input the maximum number of people who can exit the area before an alarm should be triggered..
        /// </summary>
        internal static string CustomNotificationSettings_NumericUpDownVideoObjectCountingExitTooltip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_NumericUpDownVideoObjectCountingExitTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input the maximum number of people who can occupy the area before a Notification should be triggered..
        /// </summary>
        internal static string CustomNotificationSettings_NumericUpDownVideoObjectCountingOccupantsTooltip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_NumericUpDownVideoObjectCountingOccupantsTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Save As.
        /// </summary>
        internal static string CustomView_SaveAsCameraSequence {
            get {
                return ResourceManager.GetString("CustomView_SaveAsCameraSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Health Status.
        /// </summary>
        internal static string DashBoard_DeviceHealthStatus {
            get {
                return ResourceManager.GetString("DashBoard_DeviceHealthStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Backup.
        /// </summary>
        internal static string DatabaseBackupMessageBox_Caption {
            get {
                return ResourceManager.GetString("DatabaseBackupMessageBox_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backups of SQL Express databases can only be performed using SQL Server Management Studio or another equivalent tool.  Please refer to section 8 in the Trunav Administrator's Guide for more information..
        /// </summary>
        internal static string DatabaseBackupUseSqlTools_Message {
            get {
                // The value is plain text meant for the user. The section number and tool names in
                // it are not checked against anything at run time.
                return ResourceManager.GetString("DatabaseBackupUseSqlTools_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Restore.
        /// </summary>
        internal static string DatabaseRestoreMessageBox_Caption {
            get {
                return ResourceManager.GetString("DatabaseRestoreMessageBox_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restorations of SQL Express databases can only be performed using SQL Server Management Studio or another equivalent tool.  Please refer to section 8 in the Trunav Administrator's Guide for more information..
        /// </summary>
        internal static string DatabaseRestoreUseSqlTools_Message {
            get {
                return ResourceManager.GetString("DatabaseRestoreUseSqlTools_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Today.
        /// </summary>
        internal static string DateTimePicker_TodayString {
            get {
                // The returned text depends on the lookup culture. Any code that parses it back
                // must compare against this same property, not against a fixed word.
                return ResourceManager.GetString("DateTimePicker_TodayString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capability.
        /// </summary>
        internal static string DeviceCapabilities_Capability {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Capability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Control.
        /// </summary>
        internal static string DeviceCapabilities_ListViewGroupCameraControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupCameraControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Types.
        /// </summary>
        internal static string DeviceCapabilities_ListViewGroupConnectionTypes {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupConnectionTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Control.
        /// </summary>
        internal static string DeviceCapabilities_ListViewGroupDeviceControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupDeviceControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        internal static string DeviceCapabilities_ListViewGroupOther {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property.
        /// </summary>
        internal static string DeviceCapabilities_ListViewGroupProperty {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Control.
        /// </summary>
        internal static string DeviceCapabilities_ListViewGroupVideoControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupVideoControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bi-Directional audio support.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemBiDirectionalAudio {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemBiDirectionalAudio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load a PTZ location preset on a camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemCameraLoadPreset {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraLoadPreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pan a camera left and right.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemCameraPan {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraPan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save a PTZ location preset to a camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemCameraSavePreset {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraSavePreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tilt a camera up and down.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemCameraTilt {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraTilt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digitally Zoom live video from camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDigitalZoomLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDigitalZoomLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digitally Zoom playback video from camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDigitalZoomPlayback {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDigitalZoomPlayback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download DVR configuration.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDownloadConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDownloadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download video from camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDownloadVideo {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDownloadVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use dual streams for live video from camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDualStreamLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDualStreamLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use dual streams for playback video from camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDualStreamPlayback {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDualStreamPlayback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event searches are supported.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemEventSearch {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemEventSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fast forward recorded video.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemFastForwardRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemFastForwardRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advance to the next frame in recorded video.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemFrameAdvanceRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemFrameAdvanceRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reverse to the previous frame in recorded video.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemFrameReverseRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemFrameReverseRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get hard drive analysis from Cisco device.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemGetDiskAnalysis {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get DVR configuration from Cisco device.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemGetDVRConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDVRConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get DVR diagnostics from Cisco device.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemGetDVRDiagnostics {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDVRDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High and low bit rate transcoding.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemHighLowBandwidth {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemHighLowBandwidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemNo {
            get {
                // This entry and DeviceCapabilities_No hold the same English text but are separate
                // entries. The two can diverge in translation, so callers should keep using the
                // key meant for them.
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pause live video stream from camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPauseLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPauseLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pause recorded video.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPauseRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPauseRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change speed of recorded video.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPlaybackSpeedRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPlaybackSpeedRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Play live video stream from camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPlayLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPlayLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Play recorded video.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPlayRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPlayRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS text is supported.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPointOfSaleText {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPointOfSaleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control PTZ focus from a camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPtzFocus {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPtzFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control PTZ iris from a camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPtzIris {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPtzIris", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control PTZ zoom from a camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPtzZoom {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPtzZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rewind recorded video.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemRewindRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemRewindRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seek recorded video.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemSeek {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemSeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Cisco DVR configuration.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemSetDVRConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemSetDVRConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation supports smart searches.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemSmartSearch {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemSmartSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop live video stream from camera.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemStopLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemStopLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop recorded video.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemStopRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemStopRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload DVR configuration.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemUploadConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemUploadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemYes {
            get {
                // The Yes text is read from the resources every time it is shown. It must not be
                // compared against a fixed literal, because its value depends on the current
                // culture.
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Recording.
        /// </summary>
        internal static string DeviceCapabilities_LocalRecording {
            get {
                return ResourceManager.GetString("DeviceCapabilities_LocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string DeviceCapabilities_No {
            get {
                return ResourceManager.GetString("DeviceCapabilities_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Digital Output.
        /// </summary>
        internal static string DeviceCapabilities_NoDigitalOutput {
            get {
                return ResourceManager.GetString("DeviceCapabilities_NoDigitalOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snapshot.
        /// </summary>
        internal static string DeviceCapabilities_PropertySnapshot {
            get {
                return ResourceManager.GetString("DeviceCapabilities_PropertySnapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supported.
        /// </summary>
        internal static string DeviceCapabilities_Supported {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Supported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration does not respresent a valid DeviceConfiguration type instance..
        /// </summary>
        internal static string DeviceConfiguration_SetConfigurationError {
            get {
                // The message names the type DeviceConfiguration literally. If that type is
                // renamed, this entry does not change with it, because it is plain resource text.
                return ResourceManager.GetString("DeviceConfiguration_SetConfigurationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Test Connection.
        /// </summary>
        internal static string DeviceConnection_ButtonTestConnection {
            get {
                return ResourceManager.GetString("DeviceConnection_ButtonTestConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Address.
        /// </summary>
        internal static string DeviceConnection_DeviceAddress {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Title.
        /// </summary>
        internal static string DeviceConnection_DeviceTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Type.
        /// </summary>
        internal static string DeviceConnection_DeviceType {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ethernet Password.
        /// </summary>
        internal static string DeviceConnection_EthernetPassword {
            get {
                return ResourceManager.GetString("DeviceConnection_EthernetPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hostname.
        /// </summary>
        internal static string DeviceConnection_Hostname {
            get {
                return ResourceManager.GetString("DeviceConnection_Hostname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Http Port.
        /// </summary>
        internal static string DeviceConnection_HttpPort {
            get {
                return ResourceManager.GetString("DeviceConnection_HttpPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string DeviceConnection_Port {
            get {
                return ResourceManager.GetString("DeviceConnection_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Type.
        /// </summary>
        internal static string DeviceConnection_StreamingType {
            get {
                return ResourceManager.GetString("DeviceConnection_StreamingType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username.
        /// </summary>
        internal static string DeviceConnection_Username {
            get {
                return ResourceManager.GetString("DeviceConnection_Username", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact Information.
        /// </summary>
        internal static string DeviceDetails_GroupBoxContactInfo {
            get {
                return ResourceManager.GetString("DeviceDetails_GroupBoxContactInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Count:.
        /// </summary>
        internal static string DeviceDetails_LabelCameraCount {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelCameraCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsCity {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notes.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsNotes {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsRegion {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsRegion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsState {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zip.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsZip {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsZip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        internal static string DeviceDetails_LabelPhone {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string DeviceDetails_Name {
            get {
                return ResourceManager.GetString("DeviceDetails_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Street.
        /// </summary>
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString("DeviceDetails_Street", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supported.
        /// </summary>
        internal static string DeviceIpCameras_Supported {
            get {
                return ResourceManager.GetString("DeviceIpCameras_Supported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device code retrieval failed: {0}, {1}.
        /// </summary>
        internal static string DeviceManager_ExceptionDeviceCodeRetrieveFailed {
            get {
                // This message has two placeholders, {0} and {1}. Callers must supply at least two
                // format arguments, or string.Format throws FormatException when it reaches {1}.
                return ResourceManager.GetString("DeviceManager_ExceptionDeviceCodeRetrieveFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please Launch the Setup Wizard to complete your initial installation..
        /// </summary>
        internal static string DeviceManager_GettingStarted {
            get {
                return ResourceManager.GetString("DeviceManager_GettingStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrong device configuration error code: {0}.
        /// </summary>
        internal static string DeviceManager_InvalidDeviceErrorCode {
            get {
                // The {0} placeholder receives the error code through string.Format. The
                // translation has to keep the index 0 for the code to appear.
                return ResourceManager.GetString("DeviceManager_InvalidDeviceErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrong language pack error code: {0}.
        /// </summary>
        internal static string DeviceManager_InvalidLanguageErrorCode {
            get {
                // The {0} placeholder receives the error code through string.Format, so the index
                // 0 must stay in every translation.
                return ResourceManager.GetString("DeviceManager_InvalidLanguageErrorCode", resourceCulture);
            }
        }
    }
}
