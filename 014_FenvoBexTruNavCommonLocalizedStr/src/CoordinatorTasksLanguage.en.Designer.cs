namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Text_en {
        
        /// <summary>
        ///   Looks up a localized string similar to Task File Name.
        /// </summary>
        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskFileName {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task Start Time.
        /// </summary>
        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskStarted {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task Status.
        /// </summary>
        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskStatus {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task Type.
        /// </summary>
        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskType {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task completed successfully.
        /// </summary>
        internal static string CoordinatorTasks_ScheduledTasksLogSuccessMessage {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogSuccessMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Map....
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuHeatMap {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuHeatMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instant Replay....
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuInstantReplay {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuInstantReplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intersection Analysis.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuIntersectionAnalysis {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuIntersectionAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LPR Disable.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuLPRDisable {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuLPRDisable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LPR Show as POS OutBand.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuLPRShowAsPosOutBand {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuLPRShowAsPosOutBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object Counting.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuObjectCounting {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuObjectCounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Overlay.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuObjectCountingOverylay {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuObjectCountingOverylay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuObjectCountingReset {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuObjectCountingReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statistics.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuObjectCountingStatistics {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuObjectCountingStatistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS Disable.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuPosDisable {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuPosDisable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS InBand.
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
        ///   Looks up a localized string similar to POS Out of Band.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuPosOutofBand {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuPosOutofBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Queue Management.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuQueueManagement {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuQueueManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Real Time LPR.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuShowRealTimeLPR {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuShowRealTimeLPR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sync with Video.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuSyncWithVideo {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuSyncWithVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermal OSD.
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
        ///   Looks up a localized string similar to Zoom to Fit.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuZoomToFit {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuZoomToFit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have exceeded the limit of {0} API Service connections. Please consider upgrading your license to add more connections..
        /// </summary>
        internal static string CoordinatorViewer_ExceededEventMointorCount {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ExceededEventMointorCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A camera on the selected map or a custom view already opened. Please select a camera which is not opened on currently selected map.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCameraAlreadyOpenOnThisMapBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCameraAlreadyOpenOnThisMapBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera already opened on this map.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCameraAlreadyOpenOnThisMapCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCameraAlreadyOpenOnThisMapCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are about to remove an existing video tile from the current tile layout. Continuing this operation will reduce the number of connections required to the database..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCameraOnMapRemoveConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCameraOnMapRemoveConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close Camera.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCameraOnMapRemoveConfirmCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCameraOnMapRemoveConfirmCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Just to confirm that you really want to close all tiles?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCloseAllTiles {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCloseAllTiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Video recorded using Instant Replay is in progress. Closing the application will stop Instant Replay and save any locally recorded video.
        ///
        ///Are you sure you want to close the application?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxClosingApplicationWhileLocalRecordingInprogressBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingApplicationWhileLocalRecordingInprogressBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Error.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxClosingCamerasErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingCamerasErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Video recorded using Instant Replay is in progress on this tile. Closing the tile will stop Instant Replay and save any locally recorded video.
        ///
        ///Are you sure you want to close the tile?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close Camera.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please make sure that a valid device configuration exists in the Viewer and the &apos;Video Catch-up View&apos; is correctly configured in the Management Application..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCouldntOpenCameraBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCouldntOpenCameraBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete all active layouts?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutDeleteAllConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutDeleteAllConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete the active layout {0}?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutDeleteConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutDeleteConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Custom Layout.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutDeleteWarning {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutDeleteWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editing Custom Layout.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutEditWarning {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutEditWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening Custom Layout.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutOpened {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving Custom Layout.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutWarning {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This custom view is currently loaded. Deleting this active view causes all components in this active view to be closed as well. Do you really want to continue?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewDeleteActiveViewerConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewDeleteActiveViewerConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete the custom view {0}?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewDeleteConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewDeleteConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Custom View.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewDeleteConfirmCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewDeleteConfirmCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera sequence views cannot contain maps or websites. Any maps or websites in your camera sequence will be ignored..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewSequenceIgnoresMaporWebsite {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewSequenceIgnoresMaporWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera sequences must contain at least one camera..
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
        ///   Looks up a localized string similar to An intrusion detection area on the selected map or a custom view already opened. Please select a camera which is not opened on currently selected map.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxIntrusionDetectionAreaAlreadyOpenOnThisMapBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxIntrusionDetectionAreaAlreadyOpenOnThisMapBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera already opened on this map.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxIntrusionDetectionAreaAlreadyOpenOnThisMapCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxIntrusionDetectionAreaAlreadyOpenOnThisMapCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to will not open because it contains no available map-enabled tiles..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoAvailableMapTilesErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableMapTilesErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to will not open because it contains no available video tiles..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layout Does Not Contain Tiles.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to will not open because it contains no available website tiles..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoAvailableWebsiteTilesErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableWebsiteTilesErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have the correct permission to view recorded video..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No playback permission.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Shutting Viewer.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxShuttingViewerDownErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxShuttingViewerDownErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxWarningCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxWarningCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS.
        /// </summary>
        internal static string CoordinatorViewer_RealTimeANPRPosText {
            get {
                return ResourceManager.GetString("CoordinatorViewer_RealTimeANPRPosText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieving video for date...
        /// </summary>
        internal static string CoordinatorViewer_StatusBarMessageRetrievingVideo {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusBarMessageRetrievingVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom layout &quot;{0}&quot; could not be saved..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessagCustomLayoutNotSaved {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessagCustomLayoutNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom view &quot;{0}&quot; could not be saved..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessagCustomViewNotSaved {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessagCustomViewNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom layout &quot;{0}&quot; could not be deleted. Check if you have the necessary rights for this..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomLayoutNotDeleted {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomLayoutNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom Layout &quot;{0}&quot; could not be opened. Check if you have the necessary rights for this..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomLayoutNotOpened {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomLayoutNotOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom layout &quot;{0}&quot; has been successfully saved..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomLayoutSaved {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomLayoutSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom view &quot;{0}&quot; could not be deleted. Please check if you have the necessary rights for this..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewNotDeleted {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom view &quot;{0}&quot; could not be opened..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewNotOpened {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewNotOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom view &quot;{0}&quot; was not renamed to &quot;{1}&quot;..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewNotRenamed {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewNotRenamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom view &quot;{0}&quot; has been successfully renamed &quot;{1}&quot;..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewRenamed {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewRenamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom view &quot;{0}&quot; has been successfully saved..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewSaved {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieving video for date {0}...
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageRetrievingVideo {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageRetrievingVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video stream could not be opened. 
        ///Check to make sure the selected device contains sufficient licenses for all viewing clients..
        /// </summary>
        internal static string CoordinatorViewer_VideoFailedMesg {
            get {
                return ResourceManager.GetString("CoordinatorViewer_VideoFailedMesg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot open substream. Error: {0}.
        /// </summary>
        internal static string CoordinatorViewer_VideoFailedMesgCannotOpenSubstream {
            get {
                return ResourceManager.GetString("CoordinatorViewer_VideoFailedMesgCannotOpenSubstream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export CSV....
        /// </summary>
        internal static string CsvExporter_ExportCsvTitle {
            get {
                return ResourceManager.GetString("CsvExporter_ExportCsvTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export CSV finished.
        /// </summary>
        internal static string CsvExporter_MessageBoxMessageCsvFinished {
            get {
                return ResourceManager.GetString("CsvExporter_MessageBoxMessageCsvFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete notification.
        /// </summary>
        internal static string CustomNotificationSettings_ButtonDeleteToolTip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_ButtonDeleteToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save notification.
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
        ///   Looks up a localized string similar to Tampered Request-Exit.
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
        ///   Looks up a localized string similar to Face Captured.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxFaceCapture {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxFaceCapture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionAlarm {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Away Enabled.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionPanelAway {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionPanelAway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panel Disarmed.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionPanelDisarmed {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionPanelDisarmed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stay Enabled.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionPanelStay {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionPanelStay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zone Tripped.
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
        ///   Looks up a localized string similar to Text In.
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
        ///   Looks up a localized string similar to Video Loss.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoloss {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoloss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object Counting.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoObjectCounting {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoObjectCounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entered.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoObjectCountingEntered {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoObjectCountingEntered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoObjectCountingExit {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoObjectCountingExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occupants.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoObjectCountingOccupants {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoObjectCountingOccupants", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera/Door.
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
        ///   Looks up a localized string similar to Intrusion Panel.
        /// </summary>
        internal static string CustomNotificationSettings_GroupboxIntrusion {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_GroupboxIntrusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To edit a notification, find the notification in the list and then modify its details and select the save button. &lt;br&gt;&lt;br&gt;To add a notification, click the add button &lt;i&gt;below the list&lt;/i&gt; and enter the notification details..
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
        ///   Looks up a localized string similar to Time in seconds.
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
        ///   Looks up a localized string similar to Please select a device..
        /// </summary>
        internal static string CustomNotificationSettings_MessageboxChooseDevice {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_MessageboxChooseDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select at least one notification type..
        /// </summary>
        internal static string CustomNotificationSettings_MessageboxChooseNotificationType {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_MessageboxChooseNotificationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title should be unique..
        /// </summary>
        internal static string CustomNotificationSettings_MessageboxTitleShouldBeUnique {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_MessageboxTitleShouldBeUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title should not be empty..
        /// </summary>
        internal static string CustomNotificationSettings_MessageboxTitleShouldNotBeEmpty {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_MessageboxTitleShouldNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the alarm threshold of the notification.
        /// </summary>
        internal static string CustomNotificationSettings_NumericUpDownVideoObjectCountingEnteredTooltip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_NumericUpDownVideoObjectCountingEnteredTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the lower alarm threshold of the notification.
        /// </summary>
        internal static string CustomNotificationSettings_NumericUpDownVideoObjectCountingExitTooltip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_NumericUpDownVideoObjectCountingExitTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the upper alarm threshold of the notification.
        /// </summary>
        internal static string CustomNotificationSettings_NumericUpDownVideoObjectCountingOccupantsTooltip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_NumericUpDownVideoObjectCountingOccupantsTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save as camera sequence.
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
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string DatabaseBackupMessageBox_Caption {
            get {
                return ResourceManager.GetString("DatabaseBackupMessageBox_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To take a backup of the API database, please use SQL Server tools (i.e. SQL Server Management Studio)..
        /// </summary>
        internal static string DatabaseBackupUseSqlTools_Message {
            get {
                return ResourceManager.GetString("DatabaseBackupUseSqlTools_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string DatabaseRestoreMessageBox_Caption {
            get {
                return ResourceManager.GetString("DatabaseRestoreMessageBox_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To restore a backup of the API database, please use SQL Server tools (i.e. SQL Server Management Studio)..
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
        ///   Looks up a localized string similar to Connections Types.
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
        ///   Looks up a localized string similar to Bi-Directional Audio.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemBiDirectionalAudio {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemBiDirectionalAudio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Load Preset.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemCameraLoadPreset {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraLoadPreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Pan .
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemCameraPan {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraPan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Save Preset .
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemCameraSavePreset {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraSavePreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Tilt .
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemCameraTilt {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraTilt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digital Zoom(live).
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDigitalZoomLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDigitalZoomLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digital Zoom(playback).
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDigitalZoomPlayback {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDigitalZoomPlayback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Configuration Download.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDownloadConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDownloadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Video Recording (Playable on TruView).
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDownloadVideo {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDownloadVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Live Dual Streams.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDualStreamLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDualStreamLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Recorded Dual Streams.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDualStreamPlayback {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDualStreamPlayback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Search.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemEventSearch {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemEventSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fast Forward Recorded.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemFastForwardRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemFastForwardRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frame Advance Recorded.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemFrameAdvanceRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemFrameAdvanceRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frame Reverse Recorded.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemFrameReverseRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemFrameReverseRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get Disk Analysis .
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemGetDiskAnalysis {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get DVR Configuration .
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemGetDVRConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDVRConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get DVR Diagnostics .
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemGetDVRDiagnostics {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDVRDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High/Low Bandwidth.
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
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pause Live.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPauseLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPauseLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pause Recorded.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPauseRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPauseRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback Speed Recorded.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPlaybackSpeedRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPlaybackSpeedRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Play Live.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPlayLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPlayLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Play Recorded.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPlayRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPlayRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS Text.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPointOfSaleText {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPointOfSaleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ Focus.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPtzFocus {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPtzFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ Iris.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPtzIris {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPtzIris", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ Zoom.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPtzZoom {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPtzZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rewind Recorded.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemRewindRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemRewindRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seek.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemSeek {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemSeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set DVR Configuration .
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemSetDVRConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemSetDVRConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smart Search.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemSmartSearch {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemSmartSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Live.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemStopLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemStopLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Recorded.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemStopRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemStopRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Configuration Upload .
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
        ///   Looks up a localized string similar to There is a problem uploading configuration..
        /// </summary>
        internal static string DeviceConfiguration_SetConfigurationError {
            get {
                return ResourceManager.GetString("DeviceConfiguration_SetConfigurationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test Connection.
        /// </summary>
        internal static string DeviceConnection_ButtonTestConnection {
            get {
                return ResourceManager.GetString("DeviceConnection_ButtonTestConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Network Address:.
        /// </summary>
        internal static string DeviceConnection_DeviceAddress {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Title:.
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
        ///   Looks up a localized string similar to Main Stream Device Password:.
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
        ///   Looks up a localized string similar to HTTP Port:.
        /// </summary>
        internal static string DeviceConnection_HttpPort {
            get {
                return ResourceManager.GetString("DeviceConnection_HttpPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Port:.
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
        ///   Looks up a localized string similar to Username:.
        /// </summary>
        internal static string DeviceConnection_Username {
            get {
                return ResourceManager.GetString("DeviceConnection_Username", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact Info.
        /// </summary>
        internal static string DeviceDetails_GroupBoxContactInfo {
            get {
                return ResourceManager.GetString("DeviceDetails_GroupBoxContactInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Count.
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
    }
}
