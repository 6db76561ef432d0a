namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Text_cs {
        
        internal static string PTZSequence_NotAValueNumber {
            get {
                // The key comes from a.b rather than a literal, so a rename in a.b changes the
                // lookup without a change here. GetString returns null when no entry with that key
                // exists for the culture or its fallbacks, so callers should not assume a non-null
                // string.
                return ResourceManager.GetString(a.b.feq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset.
        /// </summary>
        internal static string PTZSequence_Preset {
            get {
                return ResourceManager.GetString(a.b.fer(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pos.
        /// </summary>
        internal static string PTZSequence_PresetOrder {
            get {
                return ResourceManager.GetString(a.b.fes(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Presets.
        /// </summary>
        internal static string PTZSequence_Presets {
            get {
                return ResourceManager.GetString(a.b.fet(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test sequence '{0}' is currently running on {1}. Please stop it and try again..
        /// </summary>
        internal static string PTZSequence_RunningTestSequence {
            // The text has two placeholders, {0} and {1}, so String.Format needs at least two
            // arguments. With only one, it throws a FormatException instead of leaving a slot
            // blank.
            get {
                return ResourceManager.GetString(a.b.feu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A sequence with the same name already exists. Overwrite?.
        /// </summary>
        internal static string PTZSequence_SequenceNameNotUnique {
            get {
                // The text ends in a question, so callers show it as a yes/no prompt. The answer
                // decides whether an existing sequence of the same name is replaced.
                return ResourceManager.GetString(a.b.fev(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequences.
        /// </summary>
        internal static string PTZSequence_Sequences {
            get {
                return ResourceManager.GetString(a.b.few(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop.
        /// </summary>
        internal static string PTZSequence_Stop {
            get {
                return ResourceManager.GetString(a.b.fex(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Now stopping test sequence '{0}'.
        /// </summary>
        internal static string PTZSequence_StoppingTestSequence {
            get {
                return ResourceManager.GetString(a.b.fey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test.
        /// </summary>
        internal static string PTZSequence_Test {
            get {
                return ResourceManager.GetString(a.b.fez(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The sequence name contains one or more invalid characters. It has been stripped of invalid characters..
        /// </summary>
        internal static string PTZTab_BadSequenceName {
            get {
                // The wording says invalid characters have already been removed. It is shown after
                // the name is changed, not to ask the user first.
                return ResourceManager.GetString(a.b.ffa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A sequence name is required..
        /// </summary>
        internal static string PTZTab_BlankSequenceName {
            get {
                return ResourceManager.GetString(a.b.ffb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ Tour.
        /// </summary>
        internal static string PTZTab_Caption {
            get {
                return ResourceManager.GetString(a.b.ffc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Goto.
        /// </summary>
        internal static string PTZTab_Goto {
            get {
                return ResourceManager.GetString(a.b.ffd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid data entered.
        /// </summary>
        internal static string PTZTab_InvalidData {
            get {
                return ResourceManager.GetString(a.b.ffe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load.
        /// </summary>
        internal static string PTZTab_Load {
            get {
                return ResourceManager.GetString(a.b.fff(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset positions.
        /// </summary>
        internal static string PTZTab_PresetPositions {
            get {
                return ResourceManager.GetString(a.b.ffg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set.
        /// </summary>
        internal static string PTZTab_Set {
            get {
                return ResourceManager.GetString(a.b.ffh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed.
        /// </summary>
        internal static string PTZTab_Speed {
            get {
                return ResourceManager.GetString(a.b.ffi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tour.
        /// </summary>
        internal static string PTZTab_Tour {
            get {
                return ResourceManager.GetString(a.b.ffj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_ButtonAccept {
            get {
                return ResourceManager.GetString(a.b.ddn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_ButtonCancel {
            get {
                return ResourceManager.GetString(a.b.ddo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repair Robust Settings.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_FormTitle {
            get {
                return ResourceManager.GetString(a.b.ddp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device address must be in the format \"xxx.xxx.xxx.xxx\".
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidAddress {
            // The format hint uses literal quotation marks, escaped in the doc text above. A
            // translation must keep them as plain characters and not as placeholders.
            get {
                return ResourceManager.GetString(a.b.ddq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device gateway must be in the format \"xxx.xxx.xxx.xxx\".
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidGateway {
            get {
                return ResourceManager.GetString(a.b.ddr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP server must be in the format \"nnn.nnn.nnn.nnn\" or \"xxxx.xxx\".
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidNTPServer {
            // The text gives two accepted forms, a dotted numeric address or a host name. A
            // translation must keep both so that the message still matches what the check accepts.
            get {
                return ResourceManager.GetString(a.b.dds(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device subnet mask must be in the format \"xxx.xxx.xxx.xxx\".
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidSubnetMask {
            get {
                return ResourceManager.GetString(a.b.ddt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceAddress {
            get {
                return ResourceManager.GetString(a.b.ddu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceGateway {
            get {
                return ResourceManager.GetString(a.b.ddv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Server:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceNTPServer {
            get {
                return ResourceManager.GetString(a.b.ddw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDevicePort {
            get {
                return ResourceManager.GetString(a.b.ddx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet Mask:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceSubnetMask {
            get {
                return ResourceManager.GetString(a.b.ddy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The device you are attempting to connect to is unresponsive and can not be connected to at this time.
        ///
        ///Select Restore Defaults to restore all settings to default, or Restore Last Known Good Config to restore the device configuration to the most recent configuration.
        ///
        ///Please be aware that by performing this action all events, configuration and saved video will be lost..
        /// </summary>
        internal static string RepairDeviceDialog_Msg {
            get {
                // This text holds several paragraphs separated by blank lines. The dialog has to
                // allow multi-line text, or the warning that data will be lost may be cut off.
                return ResourceManager.GetString(a.b.ddz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Last Known Good Config.
        /// </summary>
        internal static string RepairDeviceDialog_OptionLastKnownConfig {
            get {
                return ResourceManager.GetString(a.b.dea(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Defaults.
        /// </summary>
        internal static string RepairDeviceDialog_OptionRestoreDefaults {
            get {
                return ResourceManager.GetString(a.b.deb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recovery Options.
        /// </summary>
        internal static string RepairDeviceDialogOption_Header {
            get {
                return ResourceManager.GetString(a.b.dec(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to continue?.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_ConfirmDesc {
            get {
                return ResourceManager.GetString(a.b.ded(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONFIRMATION.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_ConfirmLabel {
            get {
                return ResourceManager.GetString(a.b.dee(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Re-Boot Requested.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootCaption {
            get {
                return ResourceManager.GetString(a.b.ffk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success! Please wait for device to reboot prior to using GARNOFEN.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootDesc {
            get {
                return ResourceManager.GetString(a.b.ffl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Re-Boot Failed.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedCaption {
            get {
                return ResourceManager.GetString(a.b.def(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to re-boot device.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedDesc {
            get {
                return ResourceManager.GetString(a.b.deg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VOS is Down.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgVOSDownCaption {
            get {
                return ResourceManager.GetString(a.b.deh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video streaming and the web interface are not available on this device. You will be required to connect to the device via telnet to repair the firmware remotely or will have to restart the device to load firmware manually via a USB Stick..
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgVOSDownDesc {
            get {
                return ResourceManager.GetString(a.b.dei(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your password for GalteBex Navigator has been reset:
        ///
        ///Username: {0}
        ///Password: {1}
        ///
        ///If a Master user reset your password, you can log in using this password and then change it at any time. If you are a Normal user and requested your password to be reset, please contact the Master user to change it back to what you know..
        /// </summary>
        internal static string ResetEmail_Body {
            get {
                // The text has a {0} user name and a {1} password. Both must be supplied, in that
                // order, when the mail body is built, or String.Format throws.
                return ResourceManager.GetString(a.b.ffm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password Reset.
        /// </summary>
        internal static string ResetEmail_Subject {
            get {
                return ResourceManager.GetString(a.b.ffn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk Configuration Finished With Error :{0}.
        /// </summary>
        internal static string ScheduledTask_BulkConfigFailure {
            get {
                // One placeholder, {0}, takes the error text. The colon comes just before it with
                // no space after, so the detail appears straight after the colon.
                return ResourceManager.GetString(a.b.ffo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully Finished Bulk Configuration Task.
        /// </summary>
        internal static string ScheduledTask_BulkConfigSuccess {
            get {
                return ResourceManager.GetString(a.b.ffp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Backup success. File: {0}.
        /// </summary>
        internal static string ScheduledTask_DatabaseBackupSuccess {
            get {
                // {0} takes the backup file name, for example "File: backup.bak".
                return ResourceManager.GetString(a.b.ffq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Restore success.
        ///Restored to date:  {0}  {1}.
        /// </summary>
        internal static string ScheduledTask_DatabaseRestoreSuccess {
            get {
                // {0} and {1} are the restored date and time, which are separate arguments. They
                // are likely formatted with ScheduledTask_DateFormat and ScheduledTask_TimeFormat.
                return ResourceManager.GetString(a.b.ffr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dd/MM/yyyy.
        /// </summary>
        internal static string ScheduledTask_DateFormat {
            get {
                // This is a custom DateTime format string and not display text. "dd" and "MM" give
                // two digits each, so the 5th day of the 3rd month of a year yyyy becomes
                // "05/03/yyyy". A translation that changes these letters changes how dates are
                // parsed and shown.
                return ResourceManager.GetString(a.b.ffs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting Bulk Configuration Task to finish.
        /// </summary>
        internal static string ScheduledTask_ExpectingBulkConfigTask {
            get {
                return ResourceManager.GetString(a.b.fft(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting Video Export to finish.
        /// </summary>
        internal static string ScheduledTask_ExpectingVideoExport {
            get {
                return ResourceManager.GetString(a.b.ffu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully Exported Video Clip.
        /// </summary>
        internal static string ScheduledTask_ExportSucessful {
            get {
                return ResourceManager.GetString(a.b.ffv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        internal static string ScheduledTask_Failed {
            get {
                return ResourceManager.GetString(a.b.ffw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware Upload success. File: {0}.
        /// </summary>
        internal static string ScheduledTask_FirmwarerUploadSuccess {
            get {
                // {0} takes the firmware file name.
                return ResourceManager.GetString(a.b.ffx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Progress.
        /// </summary>
        internal static string ScheduledTask_InProgress {
            get {
                return ResourceManager.GetString(a.b.ffy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task Start in Progress.
        /// </summary>
        internal static string ScheduledTask_InProgressStatusMessage {
            get {
                return ResourceManager.GetString(a.b.ffz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid date.
        /// </summary>
        internal static string ScheduledTask_InvalidDate {
            get {
                return ResourceManager.GetString(a.b.fga(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected firmware is invalid or does not exist..
        /// </summary>
        internal static string ScheduledTask_InvalidFirmware {
            get {
                return ResourceManager.GetString(a.b.fgb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid time.
        /// </summary>
        internal static string ScheduledTask_InvalidTime {
            get {
                return ResourceManager.GetString(a.b.fgc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Now.
        /// </summary>
        internal static string ScheduledTask_Now {
            get {
                return ResourceManager.GetString(a.b.fgd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove task once done.
        /// </summary>
        internal static string ScheduledTask_RemoveTaskWhenDone {
            get {
                return ResourceManager.GetString(a.b.fge(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled to take place on {0}.
        /// </summary>
        internal static string ScheduledTask_ScheduledDate {
            get {
                // {0} takes the scheduled moment as text that has already been formatted.
                return ResourceManager.GetString(a.b.fgf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully scheduled task.
        /// </summary>
        internal static string ScheduledTask_ScheduledSucessful {
            get {
                return ResourceManager.GetString(a.b.fgg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduling service is not running..
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning {
            get {
                return ResourceManager.GetString(a.b.fgh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduling service is not running. Database restore not started..
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore {
            get {
                return ResourceManager.GetString(a.b.fgi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select directory.
        /// </summary>
        internal static string ScheduledTask_SelectDirectory {
            get {
                return ResourceManager.GetString(a.b.fgj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to h:mm.
        /// </summary>
        internal static string ScheduledTask_TimeFormat {
            get {
                // This is a custom time format. "h" is the 12-hour hour with no leading zero, and
                // "mm" is two-digit minutes, so 09:05 becomes "9:05" and 21:05 also becomes
                // "9:05", because no AM/PM part is included.
                return ResourceManager.GetString(a.b.fgk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled Tasks.
        /// </summary>
        internal static string ScheduledTask_Title {
            get {
                return ResourceManager.GetString(a.b.fgl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled Task type..
        /// </summary>
        internal static string ScheduledTask_UnhandledTaskType {
            get {
                return ResourceManager.GetString(a.b.fgm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video destination directory does not exist..
        /// </summary>
        internal static string ScheduledTask_VideoDestination {
            get {
                return ResourceManager.GetString(a.b.fgn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video export success. File: {0}.
        /// </summary>
        internal static string ScheduledTask_VideoExport {
            get {
                // {0} takes the exported file name.
                return ResourceManager.GetString(a.b.fgo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more of the cameras you are attempting to export video data from are not recording..
        /// </summary>
        internal static string ScheduledTask_VideoExportClipsNotFoundMessage {
            get {
                return ResourceManager.GetString(a.b.fgp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The operation cannot be performed at this time. Please close any other applications as they may be interfering with this operation and try again.
        /// </summary>
        internal static string ScheduledTask_VideoExportExceptionMessage {
            get {
                return ResourceManager.GetString(a.b.fgq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more of the cameras you are attempting  to export video data from contains incomplete video data. Please set the clips to export in &quot;Standard&quot; mode and try again..
        /// </summary>
        internal static string ScheduledTask_VideoExportIncompleteDownloadMessage {
            get {
                // The doc text shows &quot; because the XML comment escapes it. The resource
                // itself holds plain quotation marks around the mode name.
                return ResourceManager.GetString(a.b.fgr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup Database.
        /// </summary>
        internal static string ScheduledTasks_BackupDatabaseDescription {
            get {
                return ResourceManager.GetString(a.b.fgs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Configuration File.
        /// </summary>
        internal static string ScheduledTasks_BulkConfig {
            get {
                return ResourceManager.GetString(a.b.fgt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Configuration.
        /// </summary>
        internal static string ScheduledTasks_BulkConfigDescription {
            get {
                return ResourceManager.GetString(a.b.fgu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk Tasks.
        /// </summary>
        internal static string ScheduledTasks_BulkTasks {
            get {
                return ResourceManager.GetString(a.b.fgv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Tasks.
        /// </summary>
        internal static string ScheduledTasks_DatabaseTasks {
            get {
                return ResourceManager.GetString(a.b.fgw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Firmware.
        /// </summary>
        internal static string ScheduledTasks_FirmwareUploadDescription {
            get {
                return ResourceManager.GetString(a.b.fgx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Database.
        /// </summary>
        internal static string ScheduledTasks_RestoreDatabaseDescription {
            get {
                return ResourceManager.GetString(a.b.fgy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelled.
        /// </summary>
        internal static string ScheduledTasksStatus_Cancelled {
            get {
                return ResourceManager.GetString(a.b.fgz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified device does not support this task..
        /// </summary>
        internal static string ScheduleTask_NoDeviceSupport {
            get {
                return ResourceManager.GetString(a.b.fha(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CancelRequested.
        /// </summary>
        internal static string ScheduleTasksStatus_CancelRequested {
            get {
                // This value reads as a single run-together word. It is listed with the other task
                // status texts, so it is shown as a status value and not as a sentence.
                return ResourceManager.GetString(a.b.fhb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        internal static string ScheduleTasksStatus_Failed {
            get {
                return ResourceManager.GetString(a.b.fhc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending.
        /// </summary>
        internal static string ScheduleTasksStatus_Pending {
            get {
                return ResourceManager.GetString(a.b.fhd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success.
        /// </summary>
        internal static string ScheduleTaskStatus_Success {
            get {
                return ResourceManager.GetString(a.b.fhe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device does not have a connnection..
        /// </summary>
        internal static string SDKReturnHelper_DeviceNotConnected {
            get {
                return ResourceManager.GetString(a.b.fhf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The operation was not successful..
        /// </summary>
        internal static string SDKReturnHelper_InvalidOperation {
            get {
                return ResourceManager.GetString(a.b.fhg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more parameters are invalid.
        /// </summary>
        internal static string SDKReturnHelper_InvalidParameters {
            get {
                return ResourceManager.GetString(a.b.fhh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation not supported..
        /// </summary>
        internal static string SDKReturnHelper_OperationNotSupported {
            get {
                return ResourceManager.GetString(a.b.fhi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There was an unknown error (SDK Error Code:{0})..
        /// </summary>
        internal static string SDKReturnHelper_UnknownErrorCode {
            get {
                // {0} takes the numeric SDK error code. Any argument type with a ToString works.
                return ResourceManager.GetString(a.b.fhj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Due to a security update, this device has returned to factory default settings. To regain function, please select which domain configuration you would like to continue with..
        /// </summary>
        internal static string SelectConfigForm_Msg {
            get {
                return ResourceManager.GetString(a.b.fhk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Domain Configuration.
        /// </summary>
        internal static string SelectConfigForm_SelectConfiguration {
            get {
                return ResourceManager.GetString(a.b.fhl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOCAL CONFIGURATION.
        /// </summary>
        internal static string SelectConfigForm_Use_Local_Config {
            get {
                return ResourceManager.GetString(a.b.fhm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LAST DOMAIN CONFIGURATION.
        /// </summary>
        internal static string SelectConfigForm_Use_GARNOFEN_Config {
            get {
                return ResourceManager.GetString(a.b.fhn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add up to 12 cameras.  Use the buttons to set the sequence..
        /// </summary>
        internal static string SequenceTab_Instructions {
            get {
                // The number 12 in this text is display text only. Changing it here does not
                // change any limit enforced elsewhere.
                return ResourceManager.GetString(a.b.fho(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequence.
        /// </summary>
        internal static string SequenceTab_Sequence {
            get {
                return ResourceManager.GetString(a.b.fhp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server unable to authenticate with device..
        /// </summary>
        internal static string Server_UnableToAuthenticate {
            get {
                return ResourceManager.GetString(a.b.fhq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to find device id.
        /// </summary>
        internal static string ServerBaseManager_ArgumentExceptionInvalidNodeId {
            get {
                return ResourceManager.GetString(a.b.fhr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authentication complexity.
        /// </summary>
        internal static string ServerConfigItem_AuthenticationComplexity {
            get {
                return ResourceManager.GetString(a.b.fhs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client download URL.
        /// </summary>
        internal static string ServerConfigItem_ClientDownloadURL {
            get {
                return ResourceManager.GetString(a.b.fht(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Help.
        /// </summary>
        internal static string ServerConfigItem_CustomHelp {
            get {
                return ResourceManager.GetString(a.b.fhu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Help Link.
        /// </summary>
        internal static string ServerConfigItem_CustomHelpLink {
            get {
                return ResourceManager.GetString(a.b.fhv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Help Title.
        /// </summary>
        internal static string ServerConfigItem_CustomHelpTitle {
            get {
                return ResourceManager.GetString(a.b.fhw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There was a problem sending the test message..
        /// </summary>
        internal static string ServerConfigItem_ErrorSendingTestMessage {
            get {
                return ResourceManager.GetString(a.b.fhx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instant replay.
        /// </summary>
        internal static string ServerConfigItem_InstantReplay {
            get {
                return ResourceManager.GetString(a.b.fhy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instant Replay Minute.
        /// </summary>
        internal static string ServerConfigItem_InstantReplayMinute {
            get {
                return ResourceManager.GetString(a.b.fhz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instant Replay Seconds.
        /// </summary>
        internal static string ServerConfigItem_InstantReplaySecond {
            get {
                return ResourceManager.GetString(a.b.fia(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid instant replay interval value..
        /// </summary>
        internal static string ServerConfigItem_InvalidInstantReplayInterval {
            get {
                return ResourceManager.GetString(a.b.fib(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid client download URL.
        /// </summary>
        internal static string ServerConfigItem_InvalidServerURL {
            get {
                return ResourceManager.GetString(a.b.fic(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid SMTP server name.
        /// </summary>
        internal static string ServerConfigItem_InvalidSMTPServer {
            get {
                return ResourceManager.GetString(a.b.fid(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        internal static string ServerConfigItem_Language {
            get {
                return ResourceManager.GetString(a.b.fie(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Launch.
        /// </summary>
        internal static string ServerConfigItem_Launch {
            get {
                return ResourceManager.GetString(a.b.fif(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing custom help link..
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpLink {
            get {
                return ResourceManager.GetString(a.b.fig(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing custom help title..
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpTitle {
            get {
                return ResourceManager.GetString(a.b.fih(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optional.
        /// </summary>
        internal static string ServerConfigItem_Optional {
            get {
                return ResourceManager.GetString(a.b.fii(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permission model.
        /// </summary>
        internal static string ServerConfigItem_PermissionModel {
            get {
                return ResourceManager.GetString(a.b.fij(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please fill all required fields..
        /// </summary>
        internal static string ServerConfigItem_PleaseFillAllRequiredFields {
            get {
                return ResourceManager.GetString(a.b.fik(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string ServerConfigItem_Port {
            get {
                return ResourceManager.GetString(a.b.fil(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saved successfully.
        /// </summary>
        internal static string ServerConfigItem_SaveSuccessfully {
            get {
                return ResourceManager.GetString(a.b.fim(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saved successfully. Users will have to logout of GalteBex Navigator and log back in..
        /// </summary>
        internal static string ServerConfigItem_SaveSucessfulyRequireLogout {
            get {
                return ResourceManager.GetString(a.b.fin(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saved successfully. Users will have to logout of GalteBex X and log back in..
        /// </summary>
        internal static string ServerConfigItem_SaveSucessfulyRequireLogout_x {
            get {
                return ResourceManager.GetString(a.b.fio(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server sent a test message to:.
        /// </summary>
        internal static string ServerConfigItem_ServerSentTestMessage {
            get {
                return ResourceManager.GetString(a.b.fip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP server.
        /// </summary>
        internal static string ServerConfigItem_SMTPServer {
            get {
                return ResourceManager.GetString(a.b.fiq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP setup.
        /// </summary>
        internal static string ServerConfigItem_SMTPSetup {
            get {
                return ResourceManager.GetString(a.b.fir(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP requires SSL.
        /// </summary>
        internal static string ServerConfigItem_SSL {
            get {
                return ResourceManager.GetString(a.b.fis(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to launch.
        /// </summary>
        internal static string ServerConfigItem_UnableToLaunch {
            get {
                return ResourceManager.GetString(a.b.fit(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server is not available. Unable to interact with device..
        /// </summary>
        internal static string ServerUnavailable {
            get {
                return ResourceManager.GetString(a.b.fiu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLin Diagnostic Polling.
        /// </summary>
        internal static string ServiceFailed_RalroLinDiagnosticPollingService {
            get {
                return ResourceManager.GetString(a.b.fiv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLin Local Scheduling.
        /// </summary>
        internal static string ServiceFailed_RalroLinLocalSchedulingService {
            get {
                return ResourceManager.GetString(a.b.fiw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLin Notification Processor.
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationProcessorService {
            get {
                return ResourceManager.GetString(a.b.fix(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLin Notification Writer.
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationWriterService {
            get {
                return ResourceManager.GetString(a.b.fiy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} of {1} services are running..
        /// </summary>
        internal static string ServiceMonitor_HeartBeatStatusMessage {
            get {
                // {0} is the count of running services and {1} is the total. For example, 3 of 4
                // gives "3 of 4 services are running."
                return ResourceManager.GetString(a.b.fiz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopped Services:{0}.
        /// </summary>
        internal static string ServiceMonitor_StoppedServices {
            get {
                // {0} takes the list of stopped services, placed directly after the colon.
                return ResourceManager.GetString(a.b.fja(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Services.
        /// </summary>
        internal static string Services_Caption {
            get {
                return ResourceManager.GetString(a.b.fjb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to disable service..
        /// </summary>
        internal static string Services_CouldntDisableService {
            get {
                return ResourceManager.GetString(a.b.fjc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to start service..
        /// </summary>
        internal static string Services_CouldntStartService {
            get {
                return ResourceManager.GetString(a.b.fjd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to stop service..
        /// </summary>
        internal static string Services_CouldntStopService {
            get {
                return ResourceManager.GetString(a.b.fje(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic Polling.
        /// </summary>
        internal static string Services_DiagnosticPolling {
            get {
                return ResourceManager.GetString(a.b.fjf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string Services_Disable {
            get {
                return ResourceManager.GetString(a.b.fjg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled service..
        /// </summary>
        internal static string Services_DisabledService {
            get {
                return ResourceManager.GetString(a.b.fjh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabling service..
        /// </summary>
        internal static string Services_DisablingService {
            get {
                return ResourceManager.GetString(a.b.fji(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to start.
        /// </summary>
        internal static string Services_FailedToStartService {
            get {
                return ResourceManager.GetString(a.b.fjj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to stop.
        /// </summary>
        internal static string Services_FailedToStopService {
            get {
                return ResourceManager.GetString(a.b.fjk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Scheduling.
        /// </summary>
        internal static string Services_LocalScheduling {
            get {
                return ResourceManager.GetString(a.b.fjl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Time Protocol.
        /// </summary>
        internal static string Services_NetworkTimeProtocol {
            get {
                return ResourceManager.GetString(a.b.fjm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification Processor.
        /// </summary>
        internal static string Services_NotificationProcessor {
            get {
                return ResourceManager.GetString(a.b.fjn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification Writer.
        /// </summary>
        internal static string Services_NotificationWriter {
            get {
                return ResourceManager.GetString(a.b.fjo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string Services_Off {
            get {
                return ResourceManager.GetString(a.b.fjp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        internal static string Services_On {
            get {
                return ResourceManager.GetString(a.b.fjq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service binary file not found..
        /// </summary>
        internal static string Services_ServiceFileNotFound {
            get {
                return ResourceManager.GetString(a.b.fjr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service is not installed..
        /// </summary>
        internal static string Services_ServiceNotInstalled {
            get {
                return ResourceManager.GetString(a.b.fjs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        internal static string Services_Start {
            get {
                return ResourceManager.GetString(a.b.fjt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Started service..
        /// </summary>
        internal static string Services_StartedService {
            get {
                return ResourceManager.GetString(a.b.fju(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starting service..
        /// </summary>
        internal static string Services_StartingService {
            get {
                return ResourceManager.GetString(a.b.fjv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop.
        /// </summary>
        internal static string Services_Stop {
            get {
                return ResourceManager.GetString(a.b.fjw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopped service..
        /// </summary>
        internal static string Services_StoppedService {
            get {
                return ResourceManager.GetString(a.b.fjx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopping service..
        /// </summary>
        internal static string Services_StoppingService {
            get {
                return ResourceManager.GetString(a.b.fjy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not able to stop or start services as user doesn&apos;t have sufficient rights..
        /// </summary>
        internal static string Services_UserNeedsAdminRights {
            get {
                // The doc text shows &apos; because the XML comment escapes it. The resource holds
                // a plain apostrophe.
                return ResourceManager.GetString(a.b.fjz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open socket.
        /// </summary>
        internal static string SmartListenerAgent_UnableToOpenTheSocket {
            get {
                return ResourceManager.GetString(a.b.fka(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Added {0} cameras.
        /// </summary>
        internal static string StatusBar_AddedCameras {
            get {
                // {0} takes the camera count.
                return ResourceManager.GetString(a.b.fkb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adding {0} cameras...
        /// </summary>
        internal static string StatusBar_AddingCameras {
            get {
                return ResourceManager.GetString(a.b.fkc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adding device....
        /// </summary>
        internal static string StatusBar_AddingDevice {
            get {
                return ResourceManager.GetString(a.b.fkd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to create all devices in the selected file..
        /// </summary>
        internal static string StatusBar_CantCreateDevices {
            get {
                return ResourceManager.GetString(a.b.fke(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to , unable to create all devices in their currently selected folders..
        /// </summary>
        internal static string StatusBar_CantCreateDevicesInFolder {
            get {
                // This text starts with a comma and a lower-case word. It is meant to be appended
                // to another status message and not shown on its own.
                return ResourceManager.GetString(a.b.fkf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closed all video tiles.
        /// </summary>
        internal static string StatusBar_ClosedAllVideoTiles {
            get {
                return ResourceManager.GetString(a.b.fkg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closing {0} video tiles...
        /// </summary>
        internal static string StatusBar_ClosingAllVideoTiles {
            get {
                // {0} takes the number of tiles being closed.
                return ResourceManager.GetString(a.b.fkh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleted {0} cameras.
        /// </summary>
        internal static string StatusBar_DeletedCamera {
            get {
                return ResourceManager.GetString(a.b.fki(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting {0} cameras....
        /// </summary>
        internal static string StatusBar_DeletingCamera {
            get {
                return ResourceManager.GetString(a.b.fkj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to add to {0}..
        /// </summary>
        internal static string StatusBar_FailedToAddDevice {
            get {
                // {0} takes the target name.
                return ResourceManager.GetString(a.b.fkk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help loading...
        /// </summary>
        internal static string StatusBar_LoadingHelp {
            get {
                return ResourceManager.GetString(a.b.fkl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening {0} cameras....
        /// </summary>
        internal static string StatusBar_OpeningCamera {
            get {
                return ResourceManager.GetString(a.b.fkm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening {0} cameras from {1}....
        /// </summary>
        internal static string StatusBar_OpeningDeviceCameras {
            get {
                // {0} is the camera count and {1} is the device. Both arguments are required.
                return ResourceManager.GetString(a.b.fkn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Services are running..
        /// </summary>
        internal static string StatusBar_Services {
            get {
                return ResourceManager.GetString(a.b.fko(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPU usage.
        /// </summary>
        internal static string StatusBar_ToolTipCpu {
            get {
                return ResourceManager.GetString(a.b.fkp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        internal static string StatusBar_ToolTipHelp {
            get {
                return ResourceManager.GetString(a.b.fkq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network activity.
        /// </summary>
        internal static string StatusBar_ToolTipNetwork {
            get {
                return ResourceManager.GetString(a.b.fkr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No unacknowledged messages. Select to view the Related Event Monitor..
        /// </summary>
        internal static string StatusBar_ToolTipNotifier {
            get {
                // There are three notifier tooltips, chosen by count: this one for zero, the "One"
                // variant for exactly one, and the "Many" variant for more than one. Only the
                // "Many" variant has a {0} placeholder for the count.
                return ResourceManager.GetString(a.b.fks(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are {0} unacknowledged messages. Select to view the Related Event Monitor..
        /// </summary>
        internal static string StatusBar_ToolTipNotifierWithManyUnacknowledgedItems {
            get {
                // {0} takes the unacknowledged count. This text is used only for counts above one.
                return ResourceManager.GetString(a.b.fkt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is 1 unacknowledged message. Select to view the Related Event Monitor..
        /// </summary>
        internal static string StatusBar_ToolTipNotifierWithOneUnacknowledgedItem {
            get {
                // This text has no placeholder, because the count of one is written into it.
                return ResourceManager.GetString(a.b.fku(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Statuses.
        /// </summary>
        internal static string StatusBar_ToolTipServices {
            get {
                return ResourceManager.GetString(a.b.fkv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        internal static string StatusBar_ToolTipSettings {
            get {
                return ResourceManager.GetString(a.b.fkw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Name.
        /// </summary>
        internal static string StatusBar_UserName {
            get {
                return ResourceManager.GetString(a.b.fkx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get storage summary.
        /// </summary>
        internal static string StorageSummary_UnableToGet {
            get {
                return ResourceManager.GetString(a.b.fky(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alternate.
        /// </summary>
        internal static string StreamType_Alternate {
            get {
                return ResourceManager.GetString(a.b.fkz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary.
        /// </summary>
        internal static string StreamType_Primary {
            get {
                return ResourceManager.GetString(a.b.fla(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device must be an actual IP address..
        /// </summary>
        internal static string SymDeviceWrapper_MustBeActualIpaddress {
            get {
                return ResourceManager.GetString(a.b.flb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error while scheduling recording. Are you logged into GARNOFEN as a Normal User? Normal Users cannot schedule recordings..
        /// </summary>
        internal static string SymVideoStreamWrapper_ErrorWhileSchedulingRecording {
            get {
                return ResourceManager.GetString(a.b.flc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display must be an SymDisplay..
        /// </summary>
        internal static string SymVideoStreamWrapper_MustBeSymDisplay {
            get {
                return ResourceManager.GetString(a.b.fld(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback is not available at this time..
        /// </summary>
        internal static string SymVideoStreamWrapper_PlaybackNotAvailable {
            get {
                return ResourceManager.GetString(a.b.fle(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in Stream. Device may not support the video format..
        /// </summary>
        internal static string SymVideoStreamWrapper_SeekNotSupported {
            get {
                return ResourceManager.GetString(a.b.flf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert option not supported..
        /// </summary>
        internal static string SymVideoStreamWrapper_TriedToFrameAdvance {
            get {
                return ResourceManager.GetString(a.b.flg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to show motion grid, note that the motion grid is not available when playing back recordings..
        /// </summary>
        internal static string SymVideoStreamWrapper_UnableToShowMotionGrid {
            get {
                return ResourceManager.GetString(a.b.flh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forward is not possible in View mode..
        /// </summary>
        internal static string SymVideoWrapper_ForwardWhileViewing {
            get {
                return ResourceManager.GetString(a.b.fli(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown stream mode..
        /// </summary>
        internal static string SymVideoWrapper_UnknownStreamModeEnumeration {
            get {
                return ResourceManager.GetString(a.b.flj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task cancelled because of failed connection..
        /// </summary>
        internal static string Task_Cancelled {
            get {
                return ResourceManager.GetString(a.b.flk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task aborted by closing GalteBex X app..
        /// </summary>
        internal static string Task_Closed {
            get {
                return ResourceManager.GetString(a.b.fll(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected to device.
        /// </summary>
        internal static string Task_ConnectedToDevice {
            get {
                return ResourceManager.GetString(a.b.flm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting to device....
        /// </summary>
        internal static string Task_ConnectingToDevice {
            get {
                return ResourceManager.GetString(a.b.fln(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device was disconnected.
        /// </summary>
        internal static string Task_DeviceWasDisconnected {
            get {
                return ResourceManager.GetString(a.b.flo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation failed..
        /// </summary>
        internal static string Task_ExportVideoFailed {
            get {
                return ResourceManager.GetString(a.b.flp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export video cannot be started because additional connections to device are not allowed.
        ///Wait, close other connection or other applications and try again..
        /// </summary>
        internal static string Task_ExportVideoMaxConnectionsReached {
            get {
                // This text holds a line break between its two sentences. The display must allow
                // multi-line text.
                return ResourceManager.GetString(a.b.flq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware upload failed..
        /// </summary>
        internal static string Task_FirmwareUploadFailed {
            get {
                return ResourceManager.GetString(a.b.flr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task timed out..
        /// </summary>
        internal static string Task_TimedOut {
            get {
                return ResourceManager.GetString(a.b.fls(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed on {0}.
        /// </summary>
        internal static string TaskPanel_CompletedOn {
            get {
                // {0} takes the completion moment, already formatted.
                return ResourceManager.GetString(a.b.flt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to clear all Background Tasks? In-Progress task will also be cleared..
        /// </summary>
        internal static string TaskPanel_ConfirmRemoveAll {
            get {
                // The text ends in a question, so callers use it as a confirmation prompt before
                // clearing tasks, including those in progress.
                return ResourceManager.GetString(a.b.flu(), resourceCulture);
            }
        }
    }
}
