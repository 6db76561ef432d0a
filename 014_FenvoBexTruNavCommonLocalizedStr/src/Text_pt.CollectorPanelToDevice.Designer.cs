namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_pt {

        internal static string CollectorPanel_TargetFolderAccessDenied {
            get {
                return ResourceManager.GetString(a.b.eao(), resourceCulture);
            }
        }

        internal static string CollectorPanel_TotalSize {
            get {
                return ResourceManager.GetString(a.b.fm(), resourceCulture);
            }
        }

        internal static string CollectorPanel_UnableToExportStandAlonePlayer {
            get {
                return ResourceManager.GetString(a.b.eap(), resourceCulture);
            }
        }

        internal static string CollectorPanel_UnableToExportStandAlonePlayerExists {
            get {
                return ResourceManager.GetString(a.b.eaq(), resourceCulture);
            }
        }

        internal static string CollectorPanel_UserNotAllowedToWatchPlaybackVideo {
            get {
                return ResourceManager.GetString(a.b.fn(), resourceCulture);
            }
        }

        internal static string Common_Add {
            get {
                return ResourceManager.GetString(a.b.fr(), resourceCulture);
            }
        }

        internal static string Common_AddCameraFromDevice {
            get {
                return ResourceManager.GetString(a.b.ear(), resourceCulture);
            }
        }

        internal static string Common_AddCameraSequence {
            get {
                return ResourceManager.GetString(a.b.hwl(), resourceCulture);
            }
        }

        internal static string Common_AddDevice {
            get {
                return ResourceManager.GetString(a.b.eas(), resourceCulture);
            }
        }

        internal static string Common_AddDot {
            get {
                return ResourceManager.GetString(a.b.eat(), resourceCulture);
            }
        }

        internal static string Common_AddFolder {
            get {
                return ResourceManager.GetString(a.b.eau(), resourceCulture);
            }
        }

        internal static string Common_AddGroup {
            get {
                return ResourceManager.GetString(a.b.eav(), resourceCulture);
            }
        }

        internal static string Common_AddingCamera {
            get {
                return ResourceManager.GetString(a.b.eaw(), resourceCulture);
            }
        }

        internal static string Common_AddUser {
            get {
                return ResourceManager.GetString(a.b.eax(), resourceCulture);
            }
        }

        internal static string Common_Alarm {
            get {
                return ResourceManager.GetString(a.b.fs(), resourceCulture);
            }
        }

        internal static string Common_Allow {
            get {
                return ResourceManager.GetString(a.b.eay(), resourceCulture);
            }
        }

        internal static string Common_AppLogoffRequired {
            get {
                return ResourceManager.GetString(a.b.eaz(), resourceCulture);
            }
        }

        internal static string Common_AppLogoffRequiredCaption {
            get {
                return ResourceManager.GetString(a.b.eba(), resourceCulture);
            }
        }

        internal static string Common_BackupDatabase {
            get {
                return ResourceManager.GetString(a.b.ebb(), resourceCulture);
            }
        }

        internal static string Common_BetweenTwoValues {
            get {
                return ResourceManager.GetString(a.b.ebc(), resourceCulture);
            }
        }

        internal static string Common_Browse {
            get {
                return ResourceManager.GetString(a.b.fv(), resourceCulture);
            }
        }

        internal static string Common_Camera {
            get {
                return ResourceManager.GetString(a.b.fy(), resourceCulture);
            }
        }

        internal static string Common_CameraConfiguration_DeleteCameraFailed {
            get {
                return ResourceManager.GetString(a.b.ebd(), resourceCulture);
            }
        }

        internal static string Common_CameraEditSuccessful {
            get {
                return ResourceManager.GetString(a.b.ebe(), resourceCulture);
            }
        }

        internal static string Common_Cancel {
            get {
                return ResourceManager.GetString(a.b.ge(), resourceCulture);
            }
        }

        internal static string Common_CancelTask {
            get {
                return ResourceManager.GetString(a.b.ebf(), resourceCulture);
            }
        }

        internal static string Common_CancelTaskCaption {
            get {
                return ResourceManager.GetString(a.b.ebg(), resourceCulture);
            }
        }

        internal static string Common_Capabilities {
            get {
                return ResourceManager.GetString(a.b.ebh(), resourceCulture);
            }
        }

        internal static string Common_ChallengeAnswer {
            get {
                return ResourceManager.GetString(a.b.ebi(), resourceCulture);
            }
        }

        internal static string Common_ChallengeQuestion {
            get {
                return ResourceManager.GetString(a.b.ebj(), resourceCulture);
            }
        }

        internal static string Common_ChangePassword {
            get {
                return ResourceManager.GetString(a.b.ebk(), resourceCulture);
            }
        }

        internal static string Common_Clear {
            get {
                return ResourceManager.GetString(a.b.gf(), resourceCulture);
            }
        }

        internal static string Common_Close {
            get {
                return ResourceManager.GetString(a.b.gh(), resourceCulture);
            }
        }

        internal static string Common_CloseAll {
            get {
                return ResourceManager.GetString(a.b.gi(), resourceCulture);
            }
        }

        internal static string Common_ClosingApplication {
            get {
                return ResourceManager.GetString(a.b.ebl(), resourceCulture);
            }
        }

        internal static string Common_CommaAndSpace {
            get {
                return ResourceManager.GetString(a.b.ebm(), resourceCulture);
            }
        }

        internal static string Common_CommaSymbol {
            get {
                return ResourceManager.GetString(a.b.ebn(), resourceCulture);
            }
        }

        internal static string Common_Comments {
            get {
                return ResourceManager.GetString(a.b.ebo(), resourceCulture);
            }
        }

        internal static string Common_Connection {
            get {
                return ResourceManager.GetString(a.b.ebp(), resourceCulture);
            }
        }

        internal static string Common_Copy {
            get {
                return ResourceManager.GetString(a.b.ebq(), resourceCulture);
            }
        }

        internal static string Common_CouldntConnectToRalroLinServer {
            get {
                return ResourceManager.GetString(a.b.ebr(), resourceCulture);
            }
        }

        internal static string Common_Date {
            get {
                return ResourceManager.GetString(a.b.ebs(), resourceCulture);
            }
        }

        internal static string Common_Day {
            get {
                return ResourceManager.GetString(a.b.ebt(), resourceCulture);
            }
        }

        internal static string Common_DaylightSavings_UnsupportedTime {
            get {
                return ResourceManager.GetString(a.b.ebu(), resourceCulture);
            }
        }

        internal static string Common_Days {
            get {
                return ResourceManager.GetString(a.b.gl(), resourceCulture);
            }
        }

        internal static string Common_Delete {
            get {
                return ResourceManager.GetString(a.b.go(), resourceCulture);
            }
        }

        internal static string Common_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString(a.b.ebv(), resourceCulture);
            }
        }

        internal static string Common_Deny {
            get {
                return ResourceManager.GetString(a.b.ebw(), resourceCulture);
            }
        }

        internal static string Common_Destination {
            get {
                return ResourceManager.GetString(a.b.gq(), resourceCulture);
            }
        }

        internal static string Common_Details {
            get {
                return ResourceManager.GetString(a.b.gr(), resourceCulture);
            }
        }

        internal static string Common_DeviceConfiguration_ConfigurationFailure {
            get {
                return ResourceManager.GetString(a.b.ebx(), resourceCulture);
            }
        }

        internal static string Common_DeviceConfiguration_RepairSuccessful {
            get {
                return ResourceManager.GetString(a.b.eby(), resourceCulture);
            }
        }

        internal static string Common_DeviceConnecting {
            get {
                return ResourceManager.GetString(a.b.ebz(), resourceCulture);
            }
        }

        internal static string Common_Devices {
            get {
                return ResourceManager.GetString(a.b.eca(), resourceCulture);
            }
        }

        internal static string Common_DeviceTitle {
            get {
                return ResourceManager.GetString(a.b.gu(), resourceCulture);
            }
        }

        internal static string Common_DeviceTitleDuplicate {
            get {
                return ResourceManager.GetString(a.b.ecb(), resourceCulture);
            }
        }

        internal static string Common_DeviceType {
            get {
                return ResourceManager.GetString(a.b.gv(), resourceCulture);
            }
        }

        internal static string Common_DiskFull {
            get {
                return ResourceManager.GetString(a.b.ecc(), resourceCulture);
            }
        }

        internal static string Common_DuplicateItemName {
            get {
                return ResourceManager.GetString(a.b.ecd(), resourceCulture);
            }
        }

        internal static string Common_EndTime {
            get {
                return ResourceManager.GetString(a.b.ece(), resourceCulture);
            }
        }

        internal static string Common_EndTimeMustBeGreaterThanStartTime {
            get {
                return ResourceManager.GetString(a.b.ecf(), resourceCulture);
            }
        }

        internal static string Common_EndTimeShouldBeGreaterStartTimeError {
            get {
                return ResourceManager.GetString(a.b.ecg(), resourceCulture);
            }
        }

        internal static string Common_Export {
            get {
                return ResourceManager.GetString(a.b.hf(), resourceCulture);
            }
        }

        internal static string Common_FahrenheitSymbol {
            get {
                return ResourceManager.GetString(a.b.ech(), resourceCulture);
            }
        }

        internal static string Common_FailedToSaveSettingsErrorX {
            get {
                return ResourceManager.GetString(a.b.eci(), resourceCulture);
            }
        }

        internal static string Common_FanFailed {
            get {
                return ResourceManager.GetString(a.b.ecj(), resourceCulture);
            }
        }

        internal static string Common_From {
            get {
                return ResourceManager.GetString(a.b.hg(), resourceCulture);
            }
        }

        internal static string Common_RalroLinEmailAddress {
            get {
                return ResourceManager.GetString(a.b.eck(), resourceCulture);
            }
        }

        internal static string Common_RalroLinServer {
            get {
                return ResourceManager.GetString(a.b.ecl(), resourceCulture);
            }
        }

        internal static string Common_Groups {
            get {
                return ResourceManager.GetString(a.b.ecm(), resourceCulture);
            }
        }

        internal static string Common_Help {
            get {
                return ResourceManager.GetString(a.b.ecn(), resourceCulture);
            }
        }

        internal static string Common_Hour {
            get {
                return ResourceManager.GetString(a.b.eco(), resourceCulture);
            }
        }

        internal static string Common_Hours {
            get {
                return ResourceManager.GetString(a.b.ecp(), resourceCulture);
            }
        }

        internal static string Common_Ignore {
            get {
                return ResourceManager.GetString(a.b.ecq(), resourceCulture);
            }
        }

        internal static string Common_Invalid_Firmware_File {
            get {
                return ResourceManager.GetString(a.b.ecr(), resourceCulture);
            }
        }

        internal static string Common_InvalidChallengeAnswer {
            get {
                return ResourceManager.GetString(a.b.ecs(), resourceCulture);
            }
        }

        internal static string Common_InvalidChallengeQuestion {
            get {
                return ResourceManager.GetString(a.b.ect(), resourceCulture);
            }
        }

        internal static string Common_InvalidGroupname {
            get {
                return ResourceManager.GetString(a.b.ecu(), resourceCulture);
            }
        }

        internal static string Common_InvalidPortRange {
            get {
                return ResourceManager.GetString(a.b.ecv(), resourceCulture);
            }
        }

        internal static string Common_InvalidUsername {
            get {
                return ResourceManager.GetString(a.b.ecw(), resourceCulture);
            }
        }

        internal static string Common_IpAddressDuplicate {
            get {
                return ResourceManager.GetString(a.b.ecx(), resourceCulture);
            }
        }

        internal static string Common_IpAddressDuplicateCaption {
            get {
                return ResourceManager.GetString(a.b.ecy(), resourceCulture);
            }
        }

        internal static string Common_IpCameras {
            get {
                return ResourceManager.GetString(a.b.ecz(), resourceCulture);
            }
        }

        internal static string Common_IsActive {
            get {
                return ResourceManager.GetString(a.b.eda(), resourceCulture);
            }
        }

        internal static string Common_Live {
            get {
                return ResourceManager.GetString(a.b.edb(), resourceCulture);
            }
        }

        internal static string Common_LoadingConfiguration {
            get {
                return ResourceManager.GetString(a.b.edc(), resourceCulture);
            }
        }

        internal static string Common_LocalRecording {
            get {
                return ResourceManager.GetString(a.b.edd(), resourceCulture);
            }
        }

        internal static string Common_MakeSureFilesNotRemovedFromInstalledLocation {
            get {
                return ResourceManager.GetString(a.b.ede(), resourceCulture);
            }
        }

        internal static string Common_Minute {
            get {
                return ResourceManager.GetString(a.b.edf(), resourceCulture);
            }
        }

        internal static string Common_Minutes {
            get {
                return ResourceManager.GetString(a.b.edg(), resourceCulture);
            }
        }

        internal static string Common_MissingDeviceTitle {
            get {
                return ResourceManager.GetString(a.b.edh(), resourceCulture);
            }
        }

        internal static string Common_MissingMessage {
            get {
                return ResourceManager.GetString(a.b.edi(), resourceCulture);
            }
        }

        internal static string Common_MissingPassword {
            get {
                return ResourceManager.GetString(a.b.edj(), resourceCulture);
            }
        }

        internal static string Common_MissingTitle {
            get {
                return ResourceManager.GetString(a.b.edk(), resourceCulture);
            }
        }

        internal static string Common_MissingUsername {
            get {
                return ResourceManager.GetString(a.b.edl(), resourceCulture);
            }
        }

        internal static string Common_Motion {
            get {
                return ResourceManager.GetString(a.b.hs(), resourceCulture);
            }
        }

        internal static string Common_NA {
            get {
                return ResourceManager.GetString(a.b.edm(), resourceCulture);
            }
        }

        internal static string Common_Name {
            get {
                return ResourceManager.GetString(a.b.ht(), resourceCulture);
            }
        }

        internal static string Common_No {
            get {
                return ResourceManager.GetString(a.b.edn(), resourceCulture);
            }
        }

        internal static string Common_None {
            get {
                return ResourceManager.GetString(a.b.edo(), resourceCulture);
            }
        }

        internal static string Common_OK {
            get {
                return ResourceManager.GetString(a.b.ia(), resourceCulture);
            }
        }

        internal static string Common_Password {
            get {
                return ResourceManager.GetString(a.b.ig(), resourceCulture);
            }
        }

        internal static string Common_Permissions {
            get {
                return ResourceManager.GetString(a.b.edp(), resourceCulture);
            }
        }

        internal static string Common_Phone {
            get {
                return ResourceManager.GetString(a.b.edq(), resourceCulture);
            }
        }

        internal static string Common_PhoneExt {
            get {
                return ResourceManager.GetString(a.b.edr(), resourceCulture);
            }
        }

        internal static string Common_Playback {
            get {
                return ResourceManager.GetString(a.b.eds(), resourceCulture);
            }
        }

        internal static string Common_PlaybackBandwidth {
            get {
                return ResourceManager.GetString(a.b.edt(), resourceCulture);
            }
        }

        internal static string Common_PlaybackSpeed {
            get {
                return ResourceManager.GetString(a.b.edu(), resourceCulture);
            }
        }

        internal static string Common_PlaybackStream {
            get {
                return ResourceManager.GetString(a.b.edv(), resourceCulture);
            }
        }

        internal static string Common_PleaseWait {
            get {
                return ResourceManager.GetString(a.b.edw(), resourceCulture);
            }
        }

        internal static string Common_PTZ {
            get {
                return ResourceManager.GetString(a.b.edx(), resourceCulture);
            }
        }

        internal static string Common_PTZAutoPan {
            get {
                return ResourceManager.GetString(a.b.edy(), resourceCulture);
            }
        }

        internal static string Common_PTZFocus {
            get {
                return ResourceManager.GetString(a.b.edz(), resourceCulture);
            }
        }

        internal static string Common_PTZIris {
            get {
                return ResourceManager.GetString(a.b.eea(), resourceCulture);
            }
        }

        internal static string Common_PTZZoom {
            get {
                return ResourceManager.GetString(a.b.eeb(), resourceCulture);
            }
        }

        internal static string Common_Reboot {
            get {
                return ResourceManager.GetString(a.b.eec(), resourceCulture);
            }
        }

        internal static string Common_RecordingStarted {
            get {
                return ResourceManager.GetString(a.b.eed(), resourceCulture);
            }
        }

        internal static string Common_RecordingStopped {
            get {
                return ResourceManager.GetString(a.b.eee(), resourceCulture);
            }
        }

        internal static string Common_Remove {
            get {
                return ResourceManager.GetString(a.b.eef(), resourceCulture);
            }
        }

        internal static string Common_Rename {
            get {
                return ResourceManager.GetString(a.b.iq(), resourceCulture);
            }
        }

        internal static string Common_Reset {
            get {
                return ResourceManager.GetString(a.b.eeg(), resourceCulture);
            }
        }

        internal static string Common_RestoreDatabase {
            get {
                return ResourceManager.GetString(a.b.eeh(), resourceCulture);
            }
        }

        internal static string Common_Save {
            get {
                return ResourceManager.GetString(a.b.ir(), resourceCulture);
            }
        }

        internal static string Common_SaveDot {
            get {
                return ResourceManager.GetString(a.b.eei(), resourceCulture);
            }
        }

        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString(a.b.it(), resourceCulture);
            }
        }

        internal static string Common_ScheduledTime {
            get {
                return ResourceManager.GetString(a.b.eej(), resourceCulture);
            }
        }

        internal static string Common_Search {
            get {
                return ResourceManager.GetString(a.b.eek(), resourceCulture);
            }
        }

        internal static string Common_SearchAll {
            get {
                return ResourceManager.GetString(a.b.eel(), resourceCulture);
            }
        }

        internal static string Common_Second {
            get {
                return ResourceManager.GetString(a.b.eem(), resourceCulture);
            }
        }

        internal static string Common_Seconds {
            get {
                return ResourceManager.GetString(a.b.een(), resourceCulture);
            }
        }

        internal static string Common_SelectAll {
            get {
                return ResourceManager.GetString(a.b.eeo(), resourceCulture);
            }
        }

        internal static string Common_SelectDeselectAll {
            get {
                return ResourceManager.GetString(a.b.eep(), resourceCulture);
            }
        }

        internal static string Common_ServerURL {
            get {
                return ResourceManager.GetString(a.b.eeq(), resourceCulture);
            }
        }

        internal static string Common_Settings {
            get {
                return ResourceManager.GetString(a.b.eer(), resourceCulture);
            }
        }

        internal static string Common_Snapshot {
            get {
                return ResourceManager.GetString(a.b.ees(), resourceCulture);
            }
        }

        internal static string Common_Source {
            get {
                return ResourceManager.GetString(a.b.eet(), resourceCulture);
            }
        }

        internal static string Common_StartTime {
            get {
                return ResourceManager.GetString(a.b.eeu(), resourceCulture);
            }
        }

        internal static string Common_Status {
            get {
                return ResourceManager.GetString(a.b.eev(), resourceCulture);
            }
        }

        internal static string Common_Task {
            get {
                return ResourceManager.GetString(a.b.eew(), resourceCulture);
            }
        }

        internal static string Common_Tasks {
            get {
                return ResourceManager.GetString(a.b.eex(), resourceCulture);
            }
        }

        internal static string Common_Test {
            get {
                return ResourceManager.GetString(a.b.eey(), resourceCulture);
            }
        }

        internal static string Common_ThisFieldIsRequired {
            get {
                return ResourceManager.GetString(a.b.eez(), resourceCulture);
            }
        }

        internal static string Common_Time {
            get {
                return ResourceManager.GetString(a.b.jc(), resourceCulture);
            }
        }

        internal static string Common_Title {
            get {
                return ResourceManager.GetString(a.b.je(), resourceCulture);
            }
        }

        internal static string Common_TitleLabel {
            get {
                return ResourceManager.GetString(a.b.efa(), resourceCulture);
            }
        }

        internal static string Common_To {
            get {
                return ResourceManager.GetString(a.b.jf(), resourceCulture);
            }
        }

        internal static string Common_ToLabel {
            get {
                return ResourceManager.GetString(a.b.efb(), resourceCulture);
            }
        }

        internal static string Common_UnableToConnect {
            get {
                return ResourceManager.GetString(a.b.efc(), resourceCulture);
            }
        }

        internal static string Common_UnhandledDeviceType {
            get {
                return ResourceManager.GetString(a.b.efd(), resourceCulture);
            }
        }

        internal static string Common_UploadFirmware {
            get {
                return ResourceManager.GetString(a.b.efe(), resourceCulture);
            }
        }

        internal static string Common_UserManagement {
            get {
                return ResourceManager.GetString(a.b.eff(), resourceCulture);
            }
        }

        internal static string Common_UserName {
            get {
                return ResourceManager.GetString(a.b.jk(), resourceCulture);
            }
        }

        internal static string Common_UsernameLabel {
            get {
                return ResourceManager.GetString(a.b.efg(), resourceCulture);
            }
        }

        internal static string Common_Users {
            get {
                return ResourceManager.GetString(a.b.efh(), resourceCulture);
            }
        }

        internal static string Common_Video {
            get {
                return ResourceManager.GetString(a.b.jo(), resourceCulture);
            }
        }

        internal static string Common_VideoLoss {
            get {
                return ResourceManager.GetString(a.b.efi(), resourceCulture);
            }
        }

        internal static string Common_Yes {
            get {
                return ResourceManager.GetString(a.b.efj(), resourceCulture);
            }
        }

        internal static string Common_ZoomIn {
            get {
                return ResourceManager.GetString(a.b.efk(), resourceCulture);
            }
        }

        internal static string Common_ZoomOut {
            get {
                return ResourceManager.GetString(a.b.efl(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_ClickOnGet {
            get {
                return ResourceManager.GetString(a.b.efm(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_ConfigurationReloading {
            get {
                return ResourceManager.GetString(a.b.efn(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_ConfigurationSaving {
            get {
                return ResourceManager.GetString(a.b.efo(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_Get {
            get {
                return ResourceManager.GetString(a.b.efp(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_Paste {
            get {
                return ResourceManager.GetString(a.b.efq(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_ReloadingConfiguration {
            get {
                return ResourceManager.GetString(a.b.efr(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_Restore {
            get {
                return ResourceManager.GetString(a.b.efs(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_SavingConfiguration {
            get {
                return ResourceManager.GetString(a.b.eft(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_UnableToLoadDeviceConfiguration {
            get {
                return ResourceManager.GetString(a.b.efu(), resourceCulture);
            }
        }

        internal static string ConfigurationFailure_ScheduledTasksInProgress {
            get {
                return ResourceManager.GetString(a.b.efv(), resourceCulture);
            }
        }

        internal static string ConfigurationFailureMsg2_ScheduledTasksInProgress {
            get {
                return ResourceManager.GetString(a.b.efw(), resourceCulture);
            }
        }

        internal static string ConfigurationFailureMsg2Caption_ScheduledTasksInProgress {
            get {
                return ResourceManager.GetString(a.b.efx(), resourceCulture);
            }
        }

        internal static string ConfigureIPCameraForm_UnableToPingMsg {
            get {
                return ResourceManager.GetString(a.b.efy(), resourceCulture);
            }
        }

        internal static string ConnectionAttempt_DeviceNoOpenConnections {
            get {
                return ResourceManager.GetString(a.b.efz(), resourceCulture);
            }
        }

        internal static string ConnectionAttempt_DeviceUnreachable {
            get {
                return ResourceManager.GetString(a.b.ega(), resourceCulture);
            }
        }

        internal static string ConnectionLeaseRequest_AutoDeny {
            get {
                return ResourceManager.GetString(a.b.egb(), resourceCulture);
            }
        }

        internal static string ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout {
            get {
                return ResourceManager.GetString(a.b.egc(), resourceCulture);
            }
        }

        internal static string ConnectionLeaseRequestReceivedDialog_Header {
            get {
                return ResourceManager.GetString(a.b.egd(), resourceCulture);
            }
        }

        internal static string ConnectionLevel_Control {
            get {
                return ResourceManager.GetString(a.b.ege(), resourceCulture);
            }
        }

        internal static string ConnectionLevel_Live_LookIn {
            get {
                return ResourceManager.GetString(a.b.egf(), resourceCulture);
            }
        }

        internal static string ConnectionLevel_Normal_High {
            get {
                return ResourceManager.GetString(a.b.egg(), resourceCulture);
            }
        }

        internal static string ConnectionLevel_Normal_Low {
            get {
                return ResourceManager.GetString(a.b.egh(), resourceCulture);
            }
        }

        internal static string ConnectionLevel_Normal_Medium {
            get {
                return ResourceManager.GetString(a.b.egi(), resourceCulture);
            }
        }

        internal static string ConnectionManager__UnableToFindDeviceWithId0 {
            get {
                return ResourceManager.GetString(a.b.egj(), resourceCulture);
            }
        }

        internal static string ConnectionManager_UnableToRetrieveDeviceConnection {
            get {
                return ResourceManager.GetString(a.b.egk(), resourceCulture);
            }
        }

        internal static string ConnectionTransferDenied {
            get {
                return ResourceManager.GetString(a.b.egl(), resourceCulture);
            }
        }

        internal static string ConnectionTransferRequestTimedOut {
            get {
                return ResourceManager.GetString(a.b.egm(), resourceCulture);
            }
        }

        internal static string Controller_AddressBook {
            get {
                return ResourceManager.GetString(a.b.egn(), resourceCulture);
            }
        }

        internal static string Controller_BandwidthChange_StopLocalRecording {
            get {
                return ResourceManager.GetString(a.b.ego(), resourceCulture);
            }
        }

        internal static string Controller_BulkTasks {
            get {
                return ResourceManager.GetString(a.b.egp(), resourceCulture);
            }
        }

        internal static string Controller_Configuration {
            get {
                return ResourceManager.GetString(a.b.egq(), resourceCulture);
            }
        }

        internal static string Controller_DeviceCapabilities {
            get {
                return ResourceManager.GetString(a.b.egr(), resourceCulture);
            }
        }

        internal static string Controller_DiskAnalysis {
            get {
                return ResourceManager.GetString(a.b.egs(), resourceCulture);
            }
        }

        internal static string Controller_IpCameraCapabilities {
            get {
                return ResourceManager.GetString(a.b.egt(), resourceCulture);
            }
        }

        internal static string Controller_PollingServiceTab {
            get {
                return ResourceManager.GetString(a.b.egu(), resourceCulture);
            }
        }

        internal static string Controller_StreamChange_StopLocalRecording {
            get {
                return ResourceManager.GetString(a.b.egv(), resourceCulture);
            }
        }

        internal static string ControllerPanel_Controller {
            get {
                return ResourceManager.GetString(a.b.egw(), resourceCulture);
            }
        }

        internal static string CustomizedString {
            get {
                return ResourceManager.GetString(a.b.egx(), resourceCulture);
            }
        }

        internal static string CVSImporter_EndQuoteNotFound {
            get {
                return ResourceManager.GetString(a.b.egy(), resourceCulture);
            }
        }

        internal static string CVSImporter_InvalidCharacterSequence {
            get {
                return ResourceManager.GetString(a.b.egz(), resourceCulture);
            }
        }

        internal static string CVSImporter_InvalidStartIndex {
            get {
                return ResourceManager.GetString(a.b.eha(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_Authentication {
            get {
                return ResourceManager.GetString(a.b.ehb(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_BackupNotes {
            get {
                return ResourceManager.GetString(a.b.ehc(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_BackupNotesNoInstance {
            get {
                return ResourceManager.GetString(a.b.ehd(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_BackupNow {
            get {
                return ResourceManager.GetString(a.b.ehe(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_DatabaseBackupName {
            get {
                return ResourceManager.GetString(a.b.ehf(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_DatabaseExceptionOccured {
            get {
                return ResourceManager.GetString(a.b.ehg(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_DefaultAuthentication {
            get {
                return ResourceManager.GetString(a.b.ehh(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_MissingDatabaseBackupName {
            get {
                return ResourceManager.GetString(a.b.ehi(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_RestoreDatabaseBackupName {
            get {
                return ResourceManager.GetString(a.b.ehj(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_RestoreNotes {
            get {
                return ResourceManager.GetString(a.b.ehk(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_RestoreNotesNoInstance {
            get {
                return ResourceManager.GetString(a.b.ehl(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_RestoreNow {
            get {
                return ResourceManager.GetString(a.b.ehm(), resourceCulture);
            }
        }

        internal static string DataServiceDirectory_FailedToMoveDeviceFolder {
            get {
                return ResourceManager.GetString(a.b.ehn(), resourceCulture);
            }
        }

        internal static string DataServiceDirectory_UnableToDeleteDeviceFolder {
            get {
                return ResourceManager.GetString(a.b.eho(), resourceCulture);
            }
        }

        internal static string DataServiceGroupsAndUser_UnableToUpdateUser {
            get {
                return ResourceManager.GetString(a.b.ehp(), resourceCulture);
            }
        }

        internal static string DataServiceUnitTest_UnableToClearDataTable {
            get {
                return ResourceManager.GetString(a.b.ehq(), resourceCulture);
            }
        }

        internal static string Device_AddIpCameras {
            get {
                return ResourceManager.GetString(a.b.ehr(), resourceCulture);
            }
        }

        internal static string Device_CheckingDevice {
            get {
                return ResourceManager.GetString(a.b.ehs(), resourceCulture);
            }
        }

        internal static string Device_CheckingIfDeviceIsPresent {
            get {
                return ResourceManager.GetString(a.b.eht(), resourceCulture);
            }
        }

        internal static string Device_CouldntRetrieveConfiguration {
            get {
                return ResourceManager.GetString(a.b.ehu(), resourceCulture);
            }
        }

        internal static string Device_DeleteAllCamera_DeviceHasNoCameras {
            get {
                return ResourceManager.GetString(a.b.ehv(), resourceCulture);
            }
        }

        internal static string Device_DeleteAllCamera_DeviceHasNoCamerasCaption {
            get {
                return ResourceManager.GetString(a.b.ehw(), resourceCulture);
            }
        }

        internal static string Device_DeleteAllCamerasCaption {
            get {
                return ResourceManager.GetString(a.b.ehx(), resourceCulture);
            }
        }

        internal static string Device_DeleteAllCamerasWarning {
            get {
                return ResourceManager.GetString(a.b.ehy(), resourceCulture);
            }
        }

        internal static string Device_DeviceConnectionFailure {
            get {
                return ResourceManager.GetString(a.b.ehz(), resourceCulture);
            }
        }
    }
}
