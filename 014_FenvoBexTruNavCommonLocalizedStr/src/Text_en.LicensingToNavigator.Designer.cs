namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_en {
        
        /// <summary>
        ///   Looks up a localized string similar to Licensing server could not be contacted check internet connection.
        /// </summary>
        internal static string Licensing_Unsuccessful {
            get {
                return ResourceManager.GetString("Licensing_Unsuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licensing Successful.
        /// </summary>
        internal static string Licensing_ValidLicense {
            get {
                return ResourceManager.GetString("Licensing_ValidLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task completed.
        /// </summary>
        internal static string LocalSchedulingProcessor_RecurringTaskCompleted {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_RecurringTaskCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} failed to begin on time. Scheduled for {1} and canceled {2}.
        /// </summary>
        internal static string LocalSchedulingProcessor_ScheduledTaskCanceled {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskCanceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} task failed.
        /// </summary>
        internal static string LocalSchedulingProcessor_ScheduledTaskFailed {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} task failed. This task received the completed status from the device, but was declined from the device (System).
        /// </summary>
        internal static string LocalSchedulingProcessor_ScheduledTaskFailedMessage {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskFailedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} task failed.
        /// </summary>
        internal static string LocalSchedulingProcessor_ScheduledTaskFailedReason {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskFailedReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled {0} task will begin at {1}.
        /// </summary>
        internal static string LocalSchedulingProcessor_ScheduledTaskPending {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskPending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} task begin at {1}.
        /// </summary>
        internal static string LocalSchedulingProcessor_ScheduledTaskSuccessful {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled {0} task is running.
        /// </summary>
        internal static string LocalSchedulingProcessor_StatusBarMessageScheduledTaskInProgress {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_StatusBarMessageScheduledTaskInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to download video export from recorder.
        /// </summary>
        internal static string LocalSchedulingProcessor_VideoDownloadFailed {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_VideoDownloadFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By Event Type.
        /// </summary>
        internal static string LogicalActionEventFilter {
            get {
                return ResourceManager.GetString("LogicalActionEventFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add item to list.
        /// </summary>
        internal static string LogicalEvents_AddButtonTooltip {
            get {
                return ResourceManager.GetString("LogicalEvents_AddButtonTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule successfully added.
        /// </summary>
        internal static string LogicalEvents_AddSuccessfull {
            get {
                return ResourceManager.GetString("LogicalEvents_AddSuccessfull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access denied.
        /// </summary>
        internal static string LogicalEvents_CheckBoxAccessDenied {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxAccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access granted.
        /// </summary>
        internal static string LogicalEvents_CheckBoxAccessGranted {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxAccessGranted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Action trigger.
        /// </summary>
        internal static string LogicalEvents_CheckBoxActionTrigger {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxActionTrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm input.
        /// </summary>
        internal static string LogicalEvents_CheckBoxAlarmInput {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxAlarmInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anti-passback.
        /// </summary>
        internal static string LogicalEvents_CheckBoxAntiPassback {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxAntiPassback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup battery.
        /// </summary>
        internal static string LogicalEvents_CheckBoxBackupBattery {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxBackupBattery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid Date Range.
        /// </summary>
        internal static string LogicalEvents_CheckBoxDateRange {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxDateRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Door lockout.
        /// </summary>
        internal static string LogicalEvents_CheckBoxDoorLockout {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxDoorLockout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Door momentarily unlocked.
        /// </summary>
        internal static string LogicalEvents_CheckBoxDoorMomentarilyUnlocked {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxDoorMomentarilyUnlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Door open.
        /// </summary>
        internal static string LogicalEvents_CheckBoxDoorOpen {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxDoorOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Door restrike.
        /// </summary>
        internal static string LogicalEvents_CheckBoxDoorReinstate {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxDoorReinstate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Door restored.
        /// </summary>
        internal static string LogicalEvents_CheckBoxDoorRestored {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxDoorRestored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Door secured.
        /// </summary>
        internal static string LogicalEvents_CheckBoxDoorSecure {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxDoorSecure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Door trouble.
        /// </summary>
        internal static string LogicalEvents_CheckBoxDoorTrouble {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxDoorTrouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Door unlocked.
        /// </summary>
        internal static string LogicalEvents_CheckBoxDoorUnlock {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxDoorUnlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License plate alarm.
        /// </summary>
        internal static string LogicalEvents_CheckBoxLicensePlateAlarm {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxLicensePlateAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License plate alarm - Blacklist.
        /// </summary>
        internal static string LogicalEvents_CheckBoxLicensePlateAlarmBlack {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxLicensePlateAlarmBlack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License plate alarm - Other.
        /// </summary>
        internal static string LogicalEvents_CheckBoxLicensePlateAlarmOther {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxLicensePlateAlarmOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License plate alarm - Whitelist.
        /// </summary>
        internal static string LogicalEvents_CheckBoxLicensePlateAlarmWhite {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxLicensePlateAlarmWhite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meet all.
        /// </summary>
        internal static string LogicalEvents_CheckBoxMeetAll {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxMeetAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meet any.
        /// </summary>
        internal static string LogicalEvents_CheckBoxMeetAny {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxMeetAny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset.
        /// </summary>
        internal static string LogicalEvents_CheckBoxPreset {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxPreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reader reinstated.
        /// </summary>
        internal static string LogicalEvents_CheckBoxReaderReinstated {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxReaderReinstated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tampered auxiliary.
        /// </summary>
        internal static string LogicalEvents_CheckBoxTamperedAuxilary {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxTamperedAuxilary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tampered request to exit.
        /// </summary>
        internal static string LogicalEvents_CheckBoxTamperedRequestToExit {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxTamperedRequestToExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid Time Range.
        /// </summary>
        internal static string LogicalEvents_CheckBoxTimeRange {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxTimeRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audio Exception Detection.
        /// </summary>
        internal static string LogicalEvents_CheckBoxVcaAudioException {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxVcaAudioException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crossline Detection.
        /// </summary>
        internal static string LogicalEvents_CheckBoxVcaCrossline {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxVcaCrossline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defocus Detection.
        /// </summary>
        internal static string LogicalEvents_CheckBoxVcaDefocusDetection {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxVcaDefocusDetection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Face Detection.
        /// </summary>
        internal static string LogicalEvents_CheckBoxVcaFaceDetection {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxVcaFaceDetection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intrusion Detection.
        /// </summary>
        internal static string LogicalEvents_CheckBoxVcaIntrusion {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxVcaIntrusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object Removal Detection.
        /// </summary>
        internal static string LogicalEvents_CheckBoxVcaObjectRemoval {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxVcaObjectRemoval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region Entering.
        /// </summary>
        internal static string LogicalEvents_CheckBoxVcaRegionEnter {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxVcaRegionEnter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region Exiting.
        /// </summary>
        internal static string LogicalEvents_CheckBoxVcaRegionExit {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxVcaRegionExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scene Change Detection.
        /// </summary>
        internal static string LogicalEvents_CheckBoxVcaSceneChange {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxVcaSceneChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unattended Baggage Detection.
        /// </summary>
        internal static string LogicalEvents_CheckBoxVcaUnattendedBaggage {
            get {
                return ResourceManager.GetString("LogicalEvents_CheckBoxVcaUnattendedBaggage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create New Rule Wizard: Actions.
        /// </summary>
        internal static string LogicalEvents_FormActionsTitle {
            get {
                return ResourceManager.GetString("LogicalEvents_FormActionsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create New Ruleset Wizard: Events.
        /// </summary>
        internal static string LogicalEvents_FormEventsTitle {
            get {
                return ResourceManager.GetString("LogicalEvents_FormEventsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Action:.
        /// </summary>
        internal static string LogicalEvents_LabelAction {
            get {
                return ResourceManager.GetString("LogicalEvents_LabelAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email:.
        /// </summary>
        internal static string LogicalEvents_LabelEmailMessage {
            get {
                return ResourceManager.GetString("LogicalEvents_LabelEmailMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule start date.
        /// </summary>
        internal static string LogicalEvents_LabelFromTimeTooltip {
            get {
                return ResourceManager.GetString("LogicalEvents_LabelFromTimeTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seconds.
        /// </summary>
        internal static string LogicalEvents_LabelSeconds {
            get {
                return ResourceManager.GetString("LogicalEvents_LabelSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sub-device:.
        /// </summary>
        internal static string LogicalEvents_LabelSubDevice {
            get {
                return ResourceManager.GetString("LogicalEvents_LabelSubDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text:.
        /// </summary>
        internal static string LogicalEvents_LabelTextMessage {
            get {
                return ResourceManager.GetString("LogicalEvents_LabelTextMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule end date.
        /// </summary>
        internal static string LogicalEvents_LabelToTimeTooltip {
            get {
                return ResourceManager.GetString("LogicalEvents_LabelToTimeTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing Object Counting.
        /// </summary>
        internal static string LogicalEvents_MissingObjectCounting {
            get {
                return ResourceManager.GetString("LogicalEvents_MissingObjectCounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No outputs found.
        /// </summary>
        internal static string LogicalEvents_NoDigitalOutputs {
            get {
                return ResourceManager.GetString("LogicalEvents_NoDigitalOutputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rules.
        /// </summary>
        internal static string LogicalEvents_TabTitle {
            get {
                return ResourceManager.GetString("LogicalEvents_TabTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule successfully updated.
        /// </summary>
        internal static string LogicalEvents_UpdateSuccessfull {
            get {
                return ResourceManager.GetString("LogicalEvents_UpdateSuccessfull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import from Device.
        /// </summary>
        internal static string LPR_ImporttoDeviceInfo {
            get {
                return ResourceManager.GetString("LPR_ImporttoDeviceInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import from XLS.
        /// </summary>
        internal static string LPR_ImportToExcel {
            get {
                return ResourceManager.GetString("LPR_ImportToExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List Type.
        /// </summary>
        internal static string LPR_ListType {
            get {
                return ResourceManager.GetString("LPR_ListType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number Plate.
        /// </summary>
        internal static string LPR_NumberPlate {
            get {
                return ResourceManager.GetString("LPR_NumberPlate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plate Direction.
        /// </summary>
        internal static string LPR_PlateDirection {
            get {
                return ResourceManager.GetString("LPR_PlateDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plate Type.
        /// </summary>
        internal static string LPR_PlateType {
            get {
                return ResourceManager.GetString("LPR_PlateType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload to Device.
        /// </summary>
        internal static string LPR_UploadToDevice {
            get {
                return ResourceManager.GetString("LPR_UploadToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string MapCaption_LabelCloseTooltip {
            get {
                return ResourceManager.GetString("MapCaption_LabelCloseTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collapse.
        /// </summary>
        internal static string MapCaption_LabelTitleTooltip {
            get {
                return ResourceManager.GetString("MapCaption_LabelTitleTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Outputs.
        /// </summary>
        internal static string MapMarker_ShowOutputs {
            get {
                return ResourceManager.GetString("MapMarker_ShowOutputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected tile or tiles will not play because you have selected more video tiles than your computer can stream. The maximum number of video tiles for this computer is {0}..
        /// </summary>
        internal static string MaxVideoTiles_ErrorMessage {
            get {
                return ResourceManager.GetString("MaxVideoTiles_ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currently, {0} of {1} possible tiles are playing to reduce lag. If the video is lagging you may want to use a single level screen to prevent this warning. You can check for available decoders under the main settings menu.
        ///
        ///Continue to play selected video?.
        /// </summary>
        internal static string MaxVideoTiles_WarningMessage {
            get {
                return ResourceManager.GetString("MaxVideoTiles_WarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add decoder.
        /// </summary>
        internal static string Navigator_AddDecoder {
            get {
                return ResourceManager.GetString("Navigator_AddDecoder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Device.
        /// </summary>
        internal static string Navigator_AddDevice {
            get {
                return ResourceManager.GetString("Navigator_AddDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add device from Discovery List.
        /// </summary>
        internal static string Navigator_AddDeviceFromList {
            get {
                return ResourceManager.GetString("Navigator_AddDeviceFromList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add device manually.
        /// </summary>
        internal static string Navigator_AddDeviceManually {
            get {
                return ResourceManager.GetString("Navigator_AddDeviceManually", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add device.
        /// </summary>
        internal static string Navigator_AddDeviceToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_AddDeviceToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Encoder.
        /// </summary>
        internal static string Navigator_AddEncoder {
            get {
                return ResourceManager.GetString("Navigator_AddEncoder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encoder already added.
        /// </summary>
        internal static string Navigator_AddEncoder_EncoderHasAlreadyBeenAdded {
            get {
                return ResourceManager.GetString("Navigator_AddEncoder_EncoderHasAlreadyBeenAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add folder.
        /// </summary>
        internal static string Navigator_AddFolder {
            get {
                return ResourceManager.GetString("Navigator_AddFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add local group.
        /// </summary>
        internal static string Navigator_AddGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_AddGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add from Discovery List.
        /// </summary>
        internal static string Navigator_AddIpCameraFromList {
            get {
                return ResourceManager.GetString("Navigator_AddIpCameraFromList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add camera manually.
        /// </summary>
        internal static string Navigator_AddIpCameraManually {
            get {
                return ResourceManager.GetString("Navigator_AddIpCameraManually", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add camera.
        /// </summary>
        internal static string Navigator_AddIpCameras {
            get {
                return ResourceManager.GetString("Navigator_AddIpCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera already added.
        /// </summary>
        internal static string Navigator_AddIpCameras_CameraHasAlreadyBeenAdded {
            get {
                return ResourceManager.GetString("Navigator_AddIpCameras_CameraHasAlreadyBeenAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add local group from LDAP server.
        /// </summary>
        internal static string Navigator_AddLdapGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_AddLdapGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add logical view.
        /// </summary>
        internal static string Navigator_AddLogicalView {
            get {
                return ResourceManager.GetString("Navigator_AddLogicalView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add map.
        /// </summary>
        internal static string Navigator_AddMap {
            get {
                return ResourceManager.GetString("Navigator_AddMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Alarm Panel.
        /// </summary>
        internal static string Navigator_AddPanel {
            get {
                return ResourceManager.GetString("Navigator_AddPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add alarm panel using discovery.
        /// </summary>
        internal static string Navigator_AddPanelDiscovery {
            get {
                return ResourceManager.GetString("Navigator_AddPanelDiscovery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add panel manually.
        /// </summary>
        internal static string Navigator_AddPanelManually {
            get {
                return ResourceManager.GetString("Navigator_AddPanelManually", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add parking zone view.
        /// </summary>
        internal static string Navigator_AddParkingZoneView {
            get {
                return ResourceManager.GetString("Navigator_AddParkingZoneView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add people count view.
        /// </summary>
        internal static string Navigator_AddPeopleCountView {
            get {
                return ResourceManager.GetString("Navigator_AddPeopleCountView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add speaker.
        /// </summary>
        internal static string Navigator_AddSpeaker {
            get {
                return ResourceManager.GetString("Navigator_AddSpeaker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add user.
        /// </summary>
        internal static string Navigator_AddUserToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_AddUserToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add website.
        /// </summary>
        internal static string Navigator_AddWebsite {
            get {
                return ResourceManager.GetString("Navigator_AddWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Plate Search.
        /// </summary>
        internal static string Navigator_AnprSearch {
            get {
                return ResourceManager.GetString("Navigator_AnprSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check Camera.
        /// </summary>
        internal static string Navigator_CameraCheck {
            get {
                return ResourceManager.GetString("Navigator_CameraCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Search.
        /// </summary>
        internal static string Navigator_CameraToolStripMenuItemSearch {
            get {
                return ResourceManager.GetString("Navigator_CameraToolStripMenuItemSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thumbnail Search.
        /// </summary>
        internal static string Navigator_CameraToolStripMenuItemThumbnailSearch {
            get {
                return ResourceManager.GetString("Navigator_CameraToolStripMenuItemThumbnailSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show in Map.
        /// </summary>
        internal static string Navigator_CameraToolStripMenuShowInMap {
            get {
                return ResourceManager.GetString("Navigator_CameraToolStripMenuShowInMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close all viewing tiles.
        /// </summary>
        internal static string Navigator_CLoseAllVideoTiles {
            get {
                return ResourceManager.GetString("Navigator_CLoseAllVideoTiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration Download.
        /// </summary>
        internal static string Navigator_ConfigurationDownload {
            get {
                return ResourceManager.GetString("Navigator_ConfigurationDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration Upload.
        /// </summary>
        internal static string Navigator_ConfigurationUpload {
            get {
                return ResourceManager.GetString("Navigator_ConfigurationUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure Camera.
        /// </summary>
        internal static string Navigator_ConfigureCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_ConfigureCameraToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure device.
        /// </summary>
        internal static string Navigator_ConfigureDevice {
            get {
                return ResourceManager.GetString("Navigator_ConfigureDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure Encoder.
        /// </summary>
        internal static string Navigator_ConfigureEncoder {
            get {
                return ResourceManager.GetString("Navigator_ConfigureEncoder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure map.
        /// </summary>
        internal static string Navigator_ConfigureMap {
            get {
                return ResourceManager.GetString("Navigator_ConfigureMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure Panel.
        /// </summary>
        internal static string Navigator_ConfigurePanel {
            get {
                return ResourceManager.GetString("Navigator_ConfigurePanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure speaker.
        /// </summary>
        internal static string Navigator_ConfigureSpeakerCaption {
            get {
                return ResourceManager.GetString("Navigator_ConfigureSpeakerCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure website.
        /// </summary>
        internal static string Navigator_ConfigureWebsite {
            get {
                return ResourceManager.GetString("Navigator_ConfigureWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect.
        /// </summary>
        internal static string Navigator_ConnectDeviceOfflineToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_ConnectDeviceOfflineToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect panel.
        /// </summary>
        internal static string Navigator_ConnectPanel {
            get {
                return ResourceManager.GetString("Navigator_ConnectPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect speaker.
        /// </summary>
        internal static string Navigator_ConnectSpeakerCaption {
            get {
                return ResourceManager.GetString("Navigator_ConnectSpeakerCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deactivate user.
        /// </summary>
        internal static string Navigator_DeactivateUserToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_DeactivateUserToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decoders.
        /// </summary>
        internal static string Navigator_Decoders {
            get {
                return ResourceManager.GetString("Navigator_Decoders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Camera.
        /// </summary>
        internal static string Navigator_DeleteCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_DeleteCameraToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete device.
        /// </summary>
        internal static string Navigator_DeleteDevice {
            get {
                return ResourceManager.GetString("Navigator_DeleteDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete device?.
        /// </summary>
        internal static string Navigator_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString("Navigator_DeleteDeviceCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete encoder.
        /// </summary>
        internal static string Navigator_DeleteEncoder {
            get {
                return ResourceManager.GetString("Navigator_DeleteEncoder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete folder.
        /// </summary>
        internal static string Navigator_DeleteFolder {
            get {
                return ResourceManager.GetString("Navigator_DeleteFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete folders.
        /// </summary>
        internal static string Navigator_DeleteFolders {
            get {
                return ResourceManager.GetString("Navigator_DeleteFolders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete local group.
        /// </summary>
        internal static string Navigator_DeleteGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_DeleteGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete cameras.
        /// </summary>
        internal static string Navigator_DeleteIpCameras {
            get {
                return ResourceManager.GetString("Navigator_DeleteIpCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete logical view.
        /// </summary>
        internal static string Navigator_DeleteLogicalView {
            get {
                return ResourceManager.GetString("Navigator_DeleteLogicalView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete logical views.
        /// </summary>
        internal static string Navigator_DeleteLogicalViews {
            get {
                return ResourceManager.GetString("Navigator_DeleteLogicalViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete map.
        /// </summary>
        internal static string Navigator_DeleteMap {
            get {
                return ResourceManager.GetString("Navigator_DeleteMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete maps.
        /// </summary>
        internal static string Navigator_DeleteMaps {
            get {
                return ResourceManager.GetString("Navigator_DeleteMaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Panel.
        /// </summary>
        internal static string Navigator_DeletePanel {
            get {
                return ResourceManager.GetString("Navigator_DeletePanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Panels.
        /// </summary>
        internal static string Navigator_DeletePanels {
            get {
                return ResourceManager.GetString("Navigator_DeletePanels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete panoramic camera?.
        /// </summary>
        internal static string Navigator_DeletePanoramicCameraCaption {
            get {
                return ResourceManager.GetString("Navigator_DeletePanoramicCameraCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete people count view.
        /// </summary>
        internal static string Navigator_DeletePeopleCountView {
            get {
                return ResourceManager.GetString("Navigator_DeletePeopleCountView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete people count views.
        /// </summary>
        internal static string Navigator_DeletePeopleCountViews {
            get {
                return ResourceManager.GetString("Navigator_DeletePeopleCountViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Recorders.
        /// </summary>
        internal static string Navigator_DeleteRecorders {
            get {
                return ResourceManager.GetString("Navigator_DeleteRecorders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete speaker?.
        /// </summary>
        internal static string Navigator_DeleteSpeakerCaption {
            get {
                return ResourceManager.GetString("Navigator_DeleteSpeakerCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete speakers?.
        /// </summary>
        internal static string Navigator_DeleteSpeakersCaption {
            get {
                return ResourceManager.GetString("Navigator_DeleteSpeakersCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete website.
        /// </summary>
        internal static string Navigator_DeleteWebsite {
            get {
                return ResourceManager.GetString("Navigator_DeleteWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete websites.
        /// </summary>
        internal static string Navigator_DeleteWebsites {
            get {
                return ResourceManager.GetString("Navigator_DeleteWebsites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Management.
        /// </summary>
        internal static string Navigator_DeviceManagement {
            get {
                return ResourceManager.GetString("Navigator_DeviceManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage devices.
        /// </summary>
        internal static string Navigator_DeviceManagementTooltip {
            get {
                return ResourceManager.GetString("Navigator_DeviceManagementTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devices.
        /// </summary>
        internal static string Navigator_Devices {
            get {
                return ResourceManager.GetString("Navigator_Devices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Face Search.
        /// </summary>
        internal static string Navigator_DeviceToolStripMenuItemFaceSearch {
            get {
                return ResourceManager.GetString("Navigator_DeviceToolStripMenuItemFaceSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incorrect credentials.
        /// </summary>
        internal static string Navigator_DeviceWrongCredentialsToolTip {
            get {
                return ResourceManager.GetString("Navigator_DeviceWrongCredentialsToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export address book.
        /// </summary>
        internal static string Navigator_ExportAddressBookToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_ExportAddressBookToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global lockout.
        /// </summary>
        internal static string Navigator_GlobalLockout {
            get {
                return ResourceManager.GetString("Navigator_GlobalLockout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lockout all doors.
        /// </summary>
        internal static string Navigator_GlobalLockoutTooltip {
            get {
                return ResourceManager.GetString("Navigator_GlobalLockoutTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global reinstate.
        /// </summary>
        internal static string Navigator_GlobalReinstate {
            get {
                return ResourceManager.GetString("Navigator_GlobalReinstate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reinstate all doors.
        /// </summary>
        internal static string Navigator_GlobalReinstateTooltip {
            get {
                return ResourceManager.GetString("Navigator_GlobalReinstateTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local group properties.
        /// </summary>
        internal static string Navigator_GroupProperties {
            get {
                return ResourceManager.GetString("Navigator_GroupProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local.
        /// </summary>
        internal static string Navigator_Groups {
            get {
                return ResourceManager.GetString("Navigator_Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Address Book.
        /// </summary>
        internal static string Navigator_ImportAddressBookToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_ImportAddressBookToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include deactivated users.
        /// </summary>
        internal static string Navigator_IncludeDeactivatedUsersToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_IncludeDeactivatedUsersToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Alarm Panel.
        /// </summary>
        internal static string Navigator_IntrusionPanelProperties {
            get {
                return ResourceManager.GetString("Navigator_IntrusionPanelProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caption.
        /// </summary>
        internal static string Navigator_LabelCaption {
            get {
                return ResourceManager.GetString("Navigator_LabelCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical Views.
        /// </summary>
        internal static string Navigator_LogicalViews {
            get {
                return ResourceManager.GetString("Navigator_LogicalViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Cameras.
        /// </summary>
        internal static string Navigator_ManageIpCameras {
            get {
                return ResourceManager.GetString("Navigator_ManageIpCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Sequences....
        /// </summary>
        internal static string Navigator_ManageSequences {
            get {
                return ResourceManager.GetString("Navigator_ManageSequences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maps.
        /// </summary>
        internal static string Navigator_Maps {
            get {
                return ResourceManager.GetString("Navigator_Maps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A local group with this name already exists. This operation could not be completed since the same group name already exists on the device. Please enter a different group name.
        /// </summary>
        internal static string Navigator_MessageBoxInvalidGroupNameBody {
            get {
                return ResourceManager.GetString("Navigator_MessageBoxInvalidGroupNameBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drag and drop camera or video tile into multiviewer tile.
        /// </summary>
        internal static string Navigator_MultiViewerCameraToolTip {
            get {
                return ResourceManager.GetString("Navigator_MultiViewerCameraToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename local group.
        /// </summary>
        internal static string Navigator_Navigator_RenameGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_Navigator_RenameGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device successfully added.
        /// </summary>
        internal static string Navigator_NetworkSwitchDeviceAdded {
            get {
                return ResourceManager.GetString("Navigator_NetworkSwitchDeviceAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device successfully deleted.
        /// </summary>
        internal static string Navigator_NetworkSwitchDeviceDeleted {
            get {
                return ResourceManager.GetString("Navigator_NetworkSwitchDeviceDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete device(s)?.
        /// </summary>
        internal static string Navigator_NetworkSwitchDeviceDeleteDevices {
            get {
                return ResourceManager.GetString("Navigator_NetworkSwitchDeviceDeleteDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Switch.
        /// </summary>
        internal static string Navigator_NetworkSwitchDeviceProperties {
            get {
                return ResourceManager.GetString("Navigator_NetworkSwitchDeviceProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboot Switch.
        /// </summary>
        internal static string Navigator_NetworkSwitchDeviceSystemReboot {
            get {
                return ResourceManager.GetString("Navigator_NetworkSwitchDeviceSystemReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will reboot the device. Continue?.
        /// </summary>
        internal static string Navigator_NetworkSwitchDeviceSystemRebootConfirmation {
            get {
                return ResourceManager.GetString("Navigator_NetworkSwitchDeviceSystemRebootConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset PoE.
        /// </summary>
        internal static string Navigator_NetworkSwitchPortPoEReboot {
            get {
                return ResourceManager.GetString("Navigator_NetworkSwitchPortPoEReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset PoE {0}?.
        /// </summary>
        internal static string Navigator_NetworkSwitchPortPoERebootPortNum {
            get {
                return ResourceManager.GetString("Navigator_NetworkSwitchPortPoERebootPortNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation will reset power of all devices connected on port {0}({1}). Continue?.
        /// </summary>
        internal static string Navigator_NetworkSwitchPortResetPoEConfirmation {
            get {
                return ResourceManager.GetString("Navigator_NetworkSwitchPortResetPoEConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port network statistics.
        /// </summary>
        internal static string Navigator_NetworkSwitchPortStatistics {
            get {
                return ResourceManager.GetString("Navigator_NetworkSwitchPortStatistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config Port.
        /// </summary>
        internal static string Navigator_NetworkSwitchPortTitle {
            get {
                return ResourceManager.GetString("Navigator_NetworkSwitchPortTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh Status.
        /// </summary>
        internal static string Navigator_NetworkSwitchRefresh {
            get {
                return ResourceManager.GetString("Navigator_NetworkSwitchRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parking Zone.
        /// </summary>
        internal static string Navigator_ParkingZone {
            get {
                return ResourceManager.GetString("Navigator_ParkingZone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People Count.
        /// </summary>
        internal static string Navigator_PeopleCounting {
            get {
                return ResourceManager.GetString("Navigator_PeopleCounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow custom sound clips to play using the FA1.0+ Speaker.
        /// </summary>
        internal static string Navigator_PeopleCountingTooltip {
            get {
                return ResourceManager.GetString("Navigator_PeopleCountingTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Play Sound Clips.
        /// </summary>
        internal static string Navigator_PlaySoundClips {
            get {
                return ResourceManager.GetString("Navigator_PlaySoundClips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset Sequences.
        /// </summary>
        internal static string Navigator_PresetSequences {
            get {
                return ResourceManager.GetString("Navigator_PresetSequences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        internal static string Navigator_Properties {
            get {
                return ResourceManager.GetString("Navigator_Properties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboot Device.
        /// </summary>
        internal static string Navigator_RebootDevice {
            get {
                return ResourceManager.GetString("Navigator_RebootDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboot Recorder.
        /// </summary>
        internal static string Navigator_RebootEncoder {
            get {
                return ResourceManager.GetString("Navigator_RebootEncoder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename Camera.
        /// </summary>
        internal static string Navigator_RenameCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_RenameCameraToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename device.
        /// </summary>
        internal static string Navigator_RenameDevice {
            get {
                return ResourceManager.GetString("Navigator_RenameDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename Encoder.
        /// </summary>
        internal static string Navigator_RenameEncoder {
            get {
                return ResourceManager.GetString("Navigator_RenameEncoder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename folder.
        /// </summary>
        internal static string Navigator_RenameFolder {
            get {
                return ResourceManager.GetString("Navigator_RenameFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename map.
        /// </summary>
        internal static string Navigator_RenameMap {
            get {
                return ResourceManager.GetString("Navigator_RenameMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename Alarm Panel.
        /// </summary>
        internal static string Navigator_RenamePanel {
            get {
                return ResourceManager.GetString("Navigator_RenamePanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename speaker.
        /// </summary>
        internal static string Navigator_RenameSpeakerCaption {
            get {
                return ResourceManager.GetString("Navigator_RenameSpeakerCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename user.
        /// </summary>
        internal static string Navigator_RenameUserToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_RenameUserToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename website.
        /// </summary>
        internal static string Navigator_RenameWebsite {
            get {
                return ResourceManager.GetString("Navigator_RenameWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset Counter.
        /// </summary>
        internal static string Navigator_ResetCounter {
            get {
                return ResourceManager.GetString("Navigator_ResetCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Factory Defaults.
        /// </summary>
        internal static string Navigator_RestoreFactoryDefaults {
            get {
                return ResourceManager.GetString("Navigator_RestoreFactoryDefaults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting PC SDK layer to hardware. Please wait....
        /// </summary>
        internal static string Navigator_ResynchingToDevice {
            get {
                return ResourceManager.GetString("Navigator_ResynchingToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device network statistics.
        /// </summary>
        internal static string Navigator_RunDeviceNetworkStatistics {
            get {
                return ResourceManager.GetString("Navigator_RunDeviceNetworkStatistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device report.
        /// </summary>
        internal static string Navigator_RunDeviceReport {
            get {
                return ResourceManager.GetString("Navigator_RunDeviceReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic failed to complete.
        ///
        ///
        ///{0}.
        /// </summary>
        internal static string Navigator_RunDiagnosticError {
            get {
                return ResourceManager.GetString("Navigator_RunDiagnosticError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run diagnostic tests.
        /// </summary>
        internal static string Navigator_RunDiagnostics {
            get {
                return ResourceManager.GetString("Navigator_RunDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk usage report.
        /// </summary>
        internal static string Navigator_RunDiskAnalysis {
            get {
                return ResourceManager.GetString("Navigator_RunDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run recorder diagnostic tests.
        /// </summary>
        internal static string Navigator_RunEncoderReport {
            get {
                return ResourceManager.GetString("Navigator_RunEncoderReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Run health diagnostic report.
        /// </summary>
        internal static string Navigator_RunHealthDiagnostics {
            get {
                return ResourceManager.GetString("Navigator_RunHealthDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate.
        /// </summary>
        internal static string Navigator_SceneActivate {
            get {
                return ResourceManager.GetString("Navigator_SceneActivate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string Navigator_SceneAdd {
            get {
                return ResourceManager.GetString("Navigator_SceneAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure.
        /// </summary>
        internal static string Navigator_SceneConfigure {
            get {
                return ResourceManager.GetString("Navigator_SceneConfigure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        internal static string Navigator_SceneDelete {
            get {
                return ResourceManager.GetString("Navigator_SceneDelete", resourceCulture);
            }
        }
    }
}
