namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Standard_es {
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DataServiceCode row was not found.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_DataServiceCodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DataServiceCodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DeviceId is null.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_DeviceIdIsNull {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DeviceIdIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter must be a instance of system.IO.Directory, system.IO.File, or system.IO.DriveInfo.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ErrorDiskAnalysis {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [DVSESentenceBuilder] Error parsing the sentence...
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index out of bounds.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_IndexOutOfBounds {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_IndexOutOfBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InitUser.cs, an unexpected error occurred..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InitUser {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InitUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AccessToken is null or empty string.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidAccessToken {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidAccessToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected arguments passed in...
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidArguments {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidArguments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid read/delete/create/write permission strings.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidPermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pixel Cache is in a invalid state...
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidPixelCache {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPixelCache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local recording does not have a clip end time.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Database state must match DatabaseState: {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ModelStateConflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NodeName mismatch in Database. Received NodeName: {0}, while DatabaseName: {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNameMismatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNameMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Node not found for operation.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Node Types mismatch. Expected Type: {0}, Database Type: {1}..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeTypeMismatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeTypeMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [DVSESentenceBuilder] Override not supported in these sentences...
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NoOverrideSupport {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NoOverrideSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attempting to convert a null object to a string..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NullStringConversion {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NullStringConversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local recording has read only permission, cannot create, write, or delete at this time.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ReadOnlyPermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ReadOnlyPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The server has not been initialized successfully..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ServerNotInitialized {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ServerNotInitialized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Splitter Manager is not attached at this time.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_SplitterManagerNotAttached {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_SplitterManagerNotAttached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The table mapping is invalid..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_TableMappingIsNotEven {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_TableMappingIsNotEven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected exception was thrown..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_Unexpected {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_Unexpected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DataServiceCode.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDataServiceCode {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDataServiceCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DVSESentenceBuilder received an unhandled DeviceType for {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DVSESentenceBuilder received an unhandled event code for {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledEventCode {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledEventCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled NodeType.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledNodeType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledNodeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled TaskType.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledTaskType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledTaskType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DVSESentenceBuilder received an unhandled value for {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledValue {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DVSESentenceBuilder received an unhandled ClipType for {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledVideoclipType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledVideoclipType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown node type.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnknownNodeType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnknownNodeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DVSESentenceBuilder received an unsupported CapabilityType for {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedCapabilityType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedCapabilityType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DVSESentenceBuilder Received an unsupported DeviceType for {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedDeviceType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UserId does not found, addUsers failed.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UserId does not match, UpdateUserPrivilege failed.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotMatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username was not found..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UsernameNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UsernameNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Service implementation doesn&apos;t have a base worker defined.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic Task Cancelled..
        /// </summary>
        internal static string DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Parameters returned..
        /// </summary>
        internal static string DiagnosticListenerAgent_INVALIDPARAMETERS {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_INVALIDPARAMETERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Task Specified..
        /// </summary>
        internal static string DiagnosticListenerAgent_INVALIDTASK {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_INVALIDTASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task Timed Out..
        /// </summary>
        internal static string DiagnosticListenerAgent_TIMEDOUT {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_TIMEDOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic Results.
        /// </summary>
        internal static string DiagnosticResultsDialog_Title {
            get {
                return ResourceManager.GetString("DiagnosticResultsDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database File (*.db)|*.db.
        /// </summary>
        internal static string Dialog_Filter_DatabaseFile {
            get {
                return ResourceManager.GetString("Dialog_Filter_DatabaseFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware files (*.dhf)|*.dhf.
        /// </summary>
        internal static string Dialog_Filter_Firmware {
            get {
                return ResourceManager.GetString("Dialog_Filter_Firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text document (*.txt)|*.txt.
        /// </summary>
        internal static string Dialog_Filter_TXT {
            get {
                return ResourceManager.GetString("Dialog_Filter_TXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! Local recording is enabled. Local recording must be disabled for specified user when permanently changing the selected language..
        /// </summary>
        internal static string DisallowedIfLocalRecording {
            get {
                return ResourceManager.GetString("DisallowedIfLocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absent.
        /// </summary>
        internal static string DiskAnalysis_Absent {
            get {
                return ResourceManager.GetString("DiskAnalysis_Absent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Not Found.
        /// </summary>
        internal static string DiskAnalysis_CameraNotFound {
            get {
                return ResourceManager.GetString("DiskAnalysis_CameraNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event.
        /// </summary>
        internal static string DiskAnalysis_Event {
            get {
                return ResourceManager.GetString("DiskAnalysis_Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The disk analysis is executing.
        /// </summary>
        internal static string DiskAnalysis_Executing {
            get {
                return ResourceManager.GetString("DiskAnalysis_Executing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fit to Screen.
        /// </summary>
        internal static string DiskAnalysis_FitToScreen {
            get {
                return ResourceManager.GetString("DiskAnalysis_FitToScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get.
        /// </summary>
        internal static string DiskAnalysis_Get {
            get {
                return ResourceManager.GetString("DiskAnalysis_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must Pause the Disk Analysis to perform this action..
        /// </summary>
        internal static string DiskAnalysis_MustPause {
            get {
                return ResourceManager.GetString("DiskAnalysis_MustPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No data available.
        /// </summary>
        internal static string DiskAnalysis_NoDataAvailable {
            get {
                return ResourceManager.GetString("DiskAnalysis_NoDataAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No video available.
        /// </summary>
        internal static string DiskAnalysis_NoVideoAvailable {
            get {
                return ResourceManager.GetString("DiskAnalysis_NoVideoAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protected.
        /// </summary>
        internal static string DiskAnalysis_Protected {
            get {
                return ResourceManager.GetString("DiskAnalysis_Protected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recorded.
        /// </summary>
        internal static string DiskAnalysis_Recorded {
            get {
                return ResourceManager.GetString("DiskAnalysis_Recorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get.
        /// </summary>
        internal static string DiskAnalysis_UnableToGet {
            get {
                return ResourceManager.GetString("DiskAnalysis_UnableToGet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get disk volumes. Server might not be connected. Login..
        /// </summary>
        internal static string DiskAnalysis_UnableToGetDiskVolumes {
            get {
                return ResourceManager.GetString("DiskAnalysis_UnableToGetDiskVolumes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume {0}.
        /// </summary>
        internal static string DiskAnalysis_Volume {
            get {
                return ResourceManager.GetString("DiskAnalysis_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Analysis Results.
        /// </summary>
        internal static string DiskAnalysisHelper_Results {
            get {
                return ResourceManager.GetString("DiskAnalysisHelper_Results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        internal static string DiskHealthEnum_Failed {
            get {
                return ResourceManager.GetString("DiskHealthEnum_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Hard Disk.
        /// </summary>
        internal static string DiskHealthEnum_NoHardDisk {
            get {
                return ResourceManager.GetString("DiskHealthEnum_NoHardDisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal.
        /// </summary>
        internal static string DiskHealthEnum_Normal {
            get {
                return ResourceManager.GetString("DiskHealthEnum_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhealthy.
        /// </summary>
        internal static string DiskHealthEnum_Unhealthy {
            get {
                return ResourceManager.GetString("DiskHealthEnum_Unhealthy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your Video Session must be paused to perform this action..
        /// </summary>
        internal static string DVSE_CameraMustBePaused {
            get {
                return ResourceManager.GetString("DVSE_CameraMustBePaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method not implemented..
        /// </summary>
        internal static string Exception_MethodNotImplemented {
            get {
                return ResourceManager.GetString("Exception_MethodNotImplemented", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Rows: {0}.
        /// </summary>
        internal static string Export_CameraCount {
            get {
                return ResourceManager.GetString("Export_CameraCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Name(s): {0}.
        /// </summary>
        internal static string Export_CameraTitle {
            get {
                return ResourceManager.GetString("Export_CameraTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to csv.
        /// </summary>
        internal static string Export_CSV {
            get {
                return ResourceManager.GetString("Export_CSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSV File (*.csv)|*.csv.
        /// </summary>
        internal static string Export_CSVFilter {
            get {
                return ResourceManager.GetString("Export_CSVFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export completed..
        /// </summary>
        internal static string Export_CSVFinished {
            get {
                return ResourceManager.GetString("Export_CSVFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Configuration Table To CSV File.
        /// </summary>
        internal static string Export_CSVTitle {
            get {
                return ResourceManager.GetString("Export_CSVTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder Path: {0}.
        /// </summary>
        internal static string Export_FolderPath {
            get {
                return ResourceManager.GetString("Export_FolderPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exception during export: {0}.
        /// </summary>
        internal static string Export_IOException {
            get {
                return ResourceManager.GetString("Export_IOException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Type: {0}.
        /// </summary>
        internal static string Export_ItemType {
            get {
                return ResourceManager.GetString("Export_ItemType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An exception occured during export: {0}.
        /// </summary>
        internal static string Export_LocalRecording_IOException {
            get {
                return ResourceManager.GetString("Export_LocalRecording_IOException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Clip.
        /// </summary>
        internal static string Export_VideoClip {
            get {
                return ResourceManager.GetString("Export_VideoClip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No clips were found that match the search criteria..
        /// </summary>
        internal static string ExportVideo_NoMatchingClipsFound {
            get {
                return ResourceManager.GetString("ExportVideo_NoMatchingClipsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;h1&gt;Invalid Firmware Exception&lt;/h1&gt;.
        /// </summary>
        internal static string Firmware_InvalidFirmwareException {
            get {
                return ResourceManager.GetString("Firmware_InvalidFirmwareException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a destination device from the tree as a source device that has valid firmware, or use the search buttons to locate a firmware file..
        /// </summary>
        internal static string FirmwareUploadDialog_Description {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware Upload.
        /// </summary>
        internal static string FirmwareUploadDialog_FirmwareUpload {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_FirmwareUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Hide folders.
        /// </summary>
        internal static string FirmwareUploadDialog_HideFolders {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_HideFolders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a destination device..
        /// </summary>
        internal static string FirmwareUploadDialog_MissingDestinationDevice {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_MissingDestinationDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a firmware source device or firmware file..
        /// </summary>
        internal static string FirmwareUploadDialog_MissingFirmware {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_MissingFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload from network shares is not supported at this time..
        /// </summary>
        internal static string FirmwareUploadDialog_NetworkShareNotSupported {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_NetworkShareNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to U&amp;pload Now.
        /// </summary>
        internal static string FirmwareUploadDialog_UploadNow {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_UploadNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder location:.
        /// </summary>
        internal static string FolderPicker_FolderLocationLabel {
            get {
                return ResourceManager.GetString("FolderPicker_FolderLocationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Force Transfer..
        /// </summary>
        internal static string ForceTransferMessgeDialog_Message {
            get {
                return ResourceManager.GetString("ForceTransferMessgeDialog_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [AppLog] Log level specified could not be found...
        /// </summary>
        internal static string Foundation_AppLogUnhandledLevel {
            get {
                return ResourceManager.GetString("Foundation_AppLogUnhandledLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized product name.
        /// </summary>
        internal static string RalroLin {
            get {
                return ResourceManager.GetString("RalroLin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized product name with version {0}.
        /// </summary>
        internal static string ProductNameWithVersion {
            get {
                return ResourceManager.GetString("ProductNameWithVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done! Loading...
        /// </summary>
        internal static string GetConfigurationTask_InProgress {
            get {
                return ResourceManager.GetString("GetConfigurationTask_InProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parsing Data...
        /// </summary>
        internal static string GetConfigurationTask_ParseData {
            get {
                return ResourceManager.GetString("GetConfigurationTask_ParseData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred while trying to raise an event..
        /// </summary>
        internal static string GlobalEventManager_ErrorRasingEvent {
            get {
                return ResourceManager.GetString("GlobalEventManager_ErrorRasingEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Events have not been unsubscribed from properly. An unexpected exception was thrown..
        /// </summary>
        internal static string GlobalEventManager_EventsNotUnsubscribed {
            get {
                return ResourceManager.GetString("GlobalEventManager_EventsNotUnsubscribed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string GroupMgmtTab_Add {
            get {
                return ResourceManager.GetString("GroupMgmtTab_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add All.
        /// </summary>
        internal static string GroupMgmtTab_AddAll {
            get {
                return ResourceManager.GetString("GroupMgmtTab_AddAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to email a password reset link for the account below to ({0})?.
        /// </summary>
        internal static string GroupMgmtTab_AskResetAccount {
            get {
                return ResourceManager.GetString("GroupMgmtTab_AskResetAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Changes for {0}?.
        /// </summary>
        internal static string GroupMgmtTab_AskSave {
            get {
                return ResourceManager.GetString("GroupMgmtTab_AskSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will delete this group.
        ///
        ///Are you sure you want to delete this Group?.
        /// </summary>
        internal static string GroupMgmtTab_ConfirmDelete {
            get {
                return ResourceManager.GetString("GroupMgmtTab_ConfirmDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are currently editing {0}; you will lose any unsaved changes made to {0}.
        ///
        ///Would you like to continue to another selection?.
        /// </summary>
        internal static string GroupMgmtTab_Editing {
            get {
                return ResourceManager.GetString("GroupMgmtTab_Editing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Management.
        /// </summary>
        internal static string GroupMgmtTab_GroupManagement {
            get {
                return ResourceManager.GetString("GroupMgmtTab_GroupManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Member.
        /// </summary>
        internal static string GroupMgmtTab_GroupMember {
            get {
                return ResourceManager.GetString("GroupMgmtTab_GroupMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Name:.
        /// </summary>
        internal static string GroupMgmtTab_GroupName {
            get {
                return ResourceManager.GetString("GroupMgmtTab_GroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Name is not unique.  Cant create another group by the same name.
        /// </summary>
        internal static string GroupMgmtTab_GroupNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("GroupMgmtTab_GroupNameIsNotUniqueException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority:.
        /// </summary>
        internal static string GroupMgmtTab_Priority {
            get {
                return ResourceManager.GetString("GroupMgmtTab_Priority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Override:.
        /// </summary>
        internal static string GroupMgmtTab_PriorityOverride {
            get {
                return ResourceManager.GetString("GroupMgmtTab_PriorityOverride", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        internal static string GroupMgmtTab_Remove {
            get {
                return ResourceManager.GetString("GroupMgmtTab_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove All.
        /// </summary>
        internal static string GroupMgmtTab_RemoveAll {
            get {
                return ResourceManager.GetString("GroupMgmtTab_RemoveAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Complete.
        /// </summary>
        internal static string GroupMgmtTab_SaveSuccess {
            get {
                return ResourceManager.GetString("GroupMgmtTab_SaveSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The password reset request has failed.
        ///
        ///Please try again later or contact your administrator..
        /// </summary>
        internal static string GroupMgmtTab_UnableToResetAccount {
            get {
                return ResourceManager.GetString("GroupMgmtTab_UnableToResetAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to send reset email..
        /// </summary>
        internal static string GroupMgmtTab_UnableToSendResetEmail {
            get {
                return ResourceManager.GetString("GroupMgmtTab_UnableToSendResetEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intelligence Events.
        /// </summary>
        internal static string HalString_127b {
            get {
                return ResourceManager.GetString("HalString_127b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intelligence.
        /// </summary>
        internal static string HalString_128i {
            get {
                return ResourceManager.GetString("HalString_128i", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Responses and Relays.
        /// </summary>
        internal static string HalString_146r {
            get {
                return ResourceManager.GetString("HalString_146r", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rules and Schedules.
        /// </summary>
        internal static string HalString_147k {
            get {
                return ResourceManager.GetString("HalString_147k", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Feed Loss.
        /// </summary>
        internal static string HalString_571 {
            get {
                return ResourceManager.GetString("HalString_571", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Server.
        /// </summary>
        internal static string HalString_dsr {
            get {
                return ResourceManager.GetString("HalString_dsr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Midrange Recorder.
        /// </summary>
        internal static string HalString_dvmre {
            get {
                return ResourceManager.GetString("HalString_dvmre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Midrange Recorder Camera Server.
        /// </summary>
        internal static string HalString_dvmre_cs_cd {
            get {
                return ResourceManager.GetString("HalString_dvmre_cs_cd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CDR XG 16.
        /// </summary>
        internal static string HalString_dvse {
            get {
                return ResourceManager.GetString("HalString_dvse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Orchid NVR.
        /// </summary>
        internal static string HalString_orchidnvr {
            get {
                return ResourceManager.GetString("HalString_orchidnvr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EVD (Port).
        /// </summary>
        internal static string HalString_reversetcp {
            get {
                return ResourceManager.GetString("HalString_reversetcp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EVD (I-Frame).
        /// </summary>
        internal static string HalString_reversetcpiframe {
            get {
                return ResourceManager.GetString("HalString_reversetcpiframe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locking.
        /// </summary>
        internal static string HalString_storesafe {
            get {
                return ResourceManager.GetString("HalString_storesafe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SDC-4 (2) Mbps.
        /// </summary>
        internal static string HalString_symdec1 {
            get {
                return ResourceManager.GetString("HalString_symdec1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SDC-16 Enc 1 Mc Decoder.
        /// </summary>
        internal static string HalString_symdec16 {
            get {
                return ResourceManager.GetString("HalString_symdec16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SDC-4 (8) Mbps.
        /// </summary>
        internal static string HalString_symdec4 {
            get {
                return ResourceManager.GetString("HalString_symdec4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sealing.
        /// </summary>
        internal static string HalString_symsafe {
            get {
                return ResourceManager.GetString("HalString_symsafe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EVD (I-Frame).
        /// </summary>
        internal static string HalString_tcpiframe {
            get {
                return ResourceManager.GetString("HalString_tcpiframe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CDR XG 4.
        /// </summary>
        internal static string HalString_udp {
            get {
                return ResourceManager.GetString("HalString_udp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wavelet.
        /// </summary>
        internal static string HalString_wavelet {
            get {
                return ResourceManager.GetString("HalString_wavelet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected error occurred while attempting to find Acrobat Reader. It may not be installed or there may be insufficient permissions to launch the program. Please contact your System Administrator..
        /// </summary>
        internal static string HelpTabPage_AcrobatReaderNotInstalledException {
            get {
                return ResourceManager.GetString("HelpTabPage_AcrobatReaderNotInstalledException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Support.
        /// </summary>
        internal static string HelpTabPage_CustomerSupport {
            get {
                return ResourceManager.GetString("HelpTabPage_CustomerSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized customer support phone number.
        /// </summary>
        internal static string HelpTabPage_CustomerSupportPhone {
            get {
                return ResourceManager.GetString("HelpTabPage_CustomerSupportPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        internal static string HelpTabPage_Help {
            get {
                return ResourceManager.GetString("HelpTabPage_Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to International.
        /// </summary>
        internal static string HelpTabPage_International {
            get {
                return ResourceManager.GetString("HelpTabPage_International", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized international support phone number.
        /// </summary>
        internal static string HelpTabPage_InternationalPhone {
            get {
                return ResourceManager.GetString("HelpTabPage_InternationalPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Launch Help.
        /// </summary>
        internal static string HelpTabPage_LaunchHelp {
            get {
                return ResourceManager.GetString("HelpTabPage_LaunchHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected error occurred while attempting to find Acrobat Reader. It may not be installed or there may be insufficient permissions to launch the program. Please contact your System Administrator..
        /// </summary>
        internal static string HelpTabPage_LaunchHelpException {
            get {
                return ResourceManager.GetString("HelpTabPage_LaunchHelpException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days.
        /// </summary>
        internal static string IntervalTypeEnum_Days {
            get {
                return ResourceManager.GetString("IntervalTypeEnum_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        internal static string IntervalTypeEnum_Hours {
            get {
                return ResourceManager.GetString("IntervalTypeEnum_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        internal static string IntervalTypeEnum_Minutes {
            get {
                return ResourceManager.GetString("IntervalTypeEnum_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seconds.
        /// </summary>
        internal static string IntervalTypeEnum_Seconds {
            get {
                return ResourceManager.GetString("IntervalTypeEnum_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chinese (Simplified).
        /// </summary>
        internal static string LanguageEnum_Chinese_Simplified {
            get {
                return ResourceManager.GetString("LanguageEnum_Chinese_Simplified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chinese (Traditional).
        /// </summary>
        internal static string LanguageEnum_Chinese_Traditional {
            get {
                return ResourceManager.GetString("LanguageEnum_Chinese_Traditional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dutch.
        /// </summary>
        internal static string LanguageEnum_Dutch {
            get {
                return ResourceManager.GetString("LanguageEnum_Dutch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to English.
        /// </summary>
        internal static string LanguageEnum_English {
            get {
                return ResourceManager.GetString("LanguageEnum_English", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to French.
        /// </summary>
        internal static string LanguageEnum_French {
            get {
                return ResourceManager.GetString("LanguageEnum_French", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to German.
        /// </summary>
        internal static string LanguageEnum_German {
            get {
                return ResourceManager.GetString("LanguageEnum_German", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Italian.
        /// </summary>
        internal static string LanguageEnum_Italian {
            get {
                return ResourceManager.GetString("LanguageEnum_Italian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polish.
        /// </summary>
        internal static string LanguageEnum_Polish {
            get {
                return ResourceManager.GetString("LanguageEnum_Polish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Russian.
        /// </summary>
        internal static string LanguageEnum_Russian {
            get {
                return ResourceManager.GetString("LanguageEnum_Russian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spanish.
        /// </summary>
        internal static string LanguageEnum_Spanish {
            get {
                return ResourceManager.GetString("LanguageEnum_Spanish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turkish.
        /// </summary>
        internal static string LanguageEnum_Turkish {
            get {
                return ResourceManager.GetString("LanguageEnum_Turkish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Legacy Playback Speed Adjuster(Requires Timer Adjustment).
        /// </summary>
        internal static string LegacyPlaybackSpeedAdjuster {
            get {
                return ResourceManager.GetString("LegacyPlaybackSpeedAdjuster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error: {0}.
        /// </summary>
        internal static string LocalRecordingError {
            get {
                return ResourceManager.GetString("LocalRecordingError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What is your pets name?.
        /// </summary>
        internal static string Login_ChallengeQuestionID1 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Where did you grow up?.
        /// </summary>
        internal static string Login_ChallengeQuestionID2 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What is in your wallet?.
        /// </summary>
        internal static string Login_ChallengeQuestionID3 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What is the first name of your favorite TV star?.
        /// </summary>
        internal static string Login_ChallengeQuestionID4 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Test Challenge Question?.
        /// </summary>
        internal static string Login_ChallengeQuestionID5 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This account has been locked..
        /// </summary>
        internal static string LoginForm_AccountLocked {
            get {
                return ResourceManager.GetString("LoginForm_AccountLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting, please wait....
        /// </summary>
        internal static string LoginForm_ConnectingPleaseWait {
            get {
                return ResourceManager.GetString("LoginForm_ConnectingPleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Details.
        /// </summary>
        internal static string LoginForm_ConnectionDetails {
            get {
                return ResourceManager.GetString("LoginForm_ConnectionDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forgot Password.
        /// </summary>
        internal static string LoginForm_Forgot {
            get {
                return ResourceManager.GetString("LoginForm_Forgot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incompatible client version..
        /// </summary>
        internal static string LoginForm_IncompatibleClientVersion {
            get {
                return ResourceManager.GetString("LoginForm_IncompatibleClientVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        internal static string LoginForm_Login {
            get {
                return ResourceManager.GetString("LoginForm_Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The username or password is not valid..
        /// </summary>
        internal static string LoginForm_LoginError {
            get {
                return ResourceManager.GetString("LoginForm_LoginError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The username or password is not valid.  You have up to {0} more attempts before your account is locked out..
        /// </summary>
        internal static string LoginForm_LoginErrorXAttemptsRemaining {
            get {
                return ResourceManager.GetString("LoginForm_LoginErrorXAttemptsRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User does not have permission to login..
        /// </summary>
        internal static string LoginForm_NoPermission {
            get {
                return ResourceManager.GetString("LoginForm_NoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password does not meet the minimum complexity requirements. 
        ///You must include: Lower case, uppercase, Special and digits e.g (Aa0*).
        ///
        ///Example of a valid password: Abc123&amp;*.
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelHigh {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientPasswordComplexityLevelHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password does not meet the minimum complexity requirements.
        ///You must include: A non space character.
        ///
        ///Example of a valid password: abc123.
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelLow {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientPasswordComplexityLevelLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password does not meet the minimum complexity requirements.
        ///You must include: Lower case, uppercase and digits e.g (Aa0).
        ///
        ///Example of a valid password: Abc123.
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelMedium {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientPasswordComplexityLevelMedium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username does not meet minimum complexity requirements..
        /// </summary>
        internal static string LoginManager_InsufficientUsernameComplexityLevelHigh {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientUsernameComplexityLevelHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username does not meet Minimum complexity requirements..
        /// </summary>
        internal static string LoginManager_InsufficientusernameComplexityLevelLow {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientusernameComplexityLevelLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPU Cop.
        /// </summary>
        internal static string MachineSettings_CPUCop {
            get {
                return ResourceManager.GetString("MachineSettings_CPUCop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum CPU Usage (%).
        /// </summary>
        internal static string MachineSettings_MaxCPUUsage {
            get {
                return ResourceManager.GetString("MachineSettings_MaxCPUUsage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading....
        /// </summary>
        internal static string MainContainer_ConfigurationLoading {
            get {
                return ResourceManager.GetString("MainContainer_ConfigurationLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting Configuration....
        /// </summary>
        internal static string MainContainer_GettingConfiguration {
            get {
                return ResourceManager.GetString("MainContainer_GettingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPU%.
        /// </summary>
        internal static string MainStatusBar_CPU {
            get {
                return ResourceManager.GetString("MainStatusBar_CPU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logout.
        /// </summary>
        internal static string MainStatusBar_Logout {
            get {
                return ResourceManager.GetString("MainStatusBar_Logout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Machine Settings.
        /// </summary>
        internal static string MainStatusBar_MachineSettings_Text {
            get {
                return ResourceManager.GetString("MainStatusBar_MachineSettings_Text", resourceCulture);
            }
        }
    }
}
