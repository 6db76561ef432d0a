namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_cs {
        
        internal static string Controller_DiskAnalysis {
            get {
                return ResourceManager.GetString("Controller_DiskAnalysis", resourceCulture);
            }
        }
        
        internal static string Controller_IpCameraCapabilities {
            get {
                return ResourceManager.GetString("Controller_IpCameraCapabilities", resourceCulture);
            }
        }
        
        internal static string Controller_PollingServiceTab {
            get {
                return ResourceManager.GetString("Controller_PollingServiceTab", resourceCulture);
            }
        }
        
        internal static string Controller_StreamChange_StopLocalRecording {
            get {
                return ResourceManager.GetString("Controller_StreamChange_StopLocalRecording", resourceCulture);
            }
        }
        
        internal static string ControllerPanel_Controller {
            get {
                return ResourceManager.GetString("ControllerPanel_Controller", resourceCulture);
            }
        }
        
        internal static string CustomizedString {
            get {
                return ResourceManager.GetString("CustomizedString", resourceCulture);
            }
        }
        
        internal static string CVSImporter_EndQuoteNotFound {
            get {
                return ResourceManager.GetString("CVSImporter_EndQuoteNotFound", resourceCulture);
            }
        }
        
        internal static string CVSImporter_InvalidCharacterSequence {
            get {
                return ResourceManager.GetString("CVSImporter_InvalidCharacterSequence", resourceCulture);
            }
        }
        
        internal static string CVSImporter_InvalidStartIndex {
            get {
                return ResourceManager.GetString("CVSImporter_InvalidStartIndex", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_Authentication {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_Authentication", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_BackupNotes {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNotes", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_BackupNotesNoInstance {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNotesNoInstance", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_BackupNow {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNow", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_DatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DatabaseBackupName", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_DatabaseExceptionOccured {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DatabaseExceptionOccured", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_DefaultAuthentication {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DefaultAuthentication", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_MissingDatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_MissingDatabaseBackupName", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_RestoreDatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreDatabaseBackupName", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_RestoreNotes {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNotes", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_RestoreNotesNoInstance {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNotesNoInstance", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_RestoreNow {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNow", resourceCulture);
            }
        }
        
        internal static string DataServiceDirectory_FailedToMoveDeviceFolder {
            get {
                return ResourceManager.GetString("DataServiceDirectory_FailedToMoveDeviceFolder", resourceCulture);
            }
        }
        
        internal static string DataServiceDirectory_UnableToDeleteDeviceFolder {
            get {
                return ResourceManager.GetString("DataServiceDirectory_UnableToDeleteDeviceFolder", resourceCulture);
            }
        }
        
        internal static string DataServiceGroupsAndUser_UnableToUpdateUser {
            get {
                return ResourceManager.GetString("DataServiceGroupsAndUser_UnableToUpdateUser", resourceCulture);
            }
        }
        
        internal static string DataServiceUnitTest_UnableToClearDataTable {
            get {
                return ResourceManager.GetString("DataServiceUnitTest_UnableToClearDataTable", resourceCulture);
            }
        }
        
        internal static string Device_AddIpCameras {
            get {
                return ResourceManager.GetString("Device_AddIpCameras", resourceCulture);
            }
        }
        
        internal static string Device_CheckingDevice {
            get {
                return ResourceManager.GetString("Device_CheckingDevice", resourceCulture);
            }
        }
        
        internal static string Device_CheckingIfDeviceIsPresent {
            get {
                return ResourceManager.GetString("Device_CheckingIfDeviceIsPresent", resourceCulture);
            }
        }
        
        internal static string Device_CouldntRetrieveConfiguration {
            get {
                return ResourceManager.GetString("Device_CouldntRetrieveConfiguration", resourceCulture);
            }
        }
        
        internal static string Device_DeleteAllCamera_DeviceHasNoCameras {
            get {
                return ResourceManager.GetString("Device_DeleteAllCamera_DeviceHasNoCameras", resourceCulture);
            }
        }
        
        internal static string Device_DeleteAllCamera_DeviceHasNoCamerasCaption {
            get {
                return ResourceManager.GetString("Device_DeleteAllCamera_DeviceHasNoCamerasCaption", resourceCulture);
            }
        }
        
        internal static string Device_DeleteAllCamerasCaption {
            get {
                return ResourceManager.GetString("Device_DeleteAllCamerasCaption", resourceCulture);
            }
        }
        
        internal static string Device_DeleteAllCamerasWarning {
            get {
                return ResourceManager.GetString("Device_DeleteAllCamerasWarning", resourceCulture);
            }
        }
        
        internal static string Device_DeviceConnectionFailure {
            get {
                return ResourceManager.GetString("Device_DeviceConnectionFailure", resourceCulture);
            }
        }
        
        internal static string Device_DeviceConnectionFailureCaption {
            get {
                return ResourceManager.GetString("Device_DeviceConnectionFailureCaption", resourceCulture);
            }
        }
        
        internal static string Device_DeviceCorruptConfiguration {
            get {
                return ResourceManager.GetString("Device_DeviceCorruptConfiguration", resourceCulture);
            }
        }
        
        internal static string Device_DeviceCorruptConfigurationCaption {
            get {
                return ResourceManager.GetString("Device_DeviceCorruptConfigurationCaption", resourceCulture);
            }
        }
        
        internal static string Device_DeviceCorruptConfigurationNotRepairFailedCaption {
            get {
                return ResourceManager.GetString("Device_DeviceCorruptConfigurationNotRepairFailedCaption", resourceCulture);
            }
        }
        
        internal static string Device_DeviceCorruptConfigurationRepairFailed {
            get {
                return ResourceManager.GetString("Device_DeviceCorruptConfigurationRepairFailed", resourceCulture);
            }
        }
        
        internal static string Device_DeviceRepairFailure {
            get {
                return ResourceManager.GetString("Device_DeviceRepairFailure", resourceCulture);
            }
        }
        
        internal static string Device_DeviceRepairFailureCaption {
            get {
                return ResourceManager.GetString("Device_DeviceRepairFailureCaption", resourceCulture);
            }
        }
        
        internal static string Device_RetrievedConfiguration {
            get {
                return ResourceManager.GetString("Device_RetrievedConfiguration", resourceCulture);
            }
        }
        
        internal static string Device_RetrievingConfiguration {
            get {
                return ResourceManager.GetString("Device_RetrievingConfiguration", resourceCulture);
            }
        }
        
        internal static string Device_WarningDeleteAllIpCamerasCaption {
            get {
                return ResourceManager.GetString("Device_WarningDeleteAllIpCamerasCaption", resourceCulture);
            }
        }
        
        internal static string Device_WarningDeleteAllIpCamerasDescription {
            get {
                return ResourceManager.GetString("Device_WarningDeleteAllIpCamerasDescription", resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmCancel_Caption {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmCancel_Caption", resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmCancel_Message {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmCancel_Message", resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmReboot_Caption {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmReboot_Caption", resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmReboot_Message {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmReboot_Message", resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigurator_UnexpectedConfigArg {
            get {
                return ResourceManager.GetString("DeviceCameraConfigurator_UnexpectedConfigArg", resourceCulture);
            }
        }
        
        internal static string DeviceCameraManager_CameraNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_CameraNotFound", resourceCulture);
            }
        }
        
        internal static string DeviceCameraManager_DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_DeviceNotFound", resourceCulture);
            }
        }
        
        internal static string DeviceCameraManager_SequenceNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_SequenceNotFound", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ConnectionLevel {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ConnectionLevel", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_Firmware {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Firmware", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_Header {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Header", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_MaxControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxControl", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_MaxLiveLookin {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxLiveLookin", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_MaxNormal {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxNormal", resourceCulture);
            }
        }
        
        internal static string DeviceConfiguration_Empty_Message {
            get {
                return ResourceManager.GetString("DeviceConfiguration_Empty_Message", resourceCulture);
            }
        }
        
        internal static string DeviceConfiguration_SetConfigurationError {
            get {
                return ResourceManager.GetString("DeviceConfiguration_SetConfigurationError", resourceCulture);
            }
        }
        
        internal static string DeviceConfiguration_SetConfigurationErrorCaption {
            get {
                return ResourceManager.GetString("DeviceConfiguration_SetConfigurationErrorCaption", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_ConfirmResetCaption {
            get {
                return ResourceManager.GetString("DeviceConnection_ConfirmResetCaption", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_ConfirmResetMessage {
            get {
                return ResourceManager.GetString("DeviceConnection_ConfirmResetMessage", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_ConfirmSaveCaption {
            get {
                return ResourceManager.GetString("DeviceConnection_ConfirmSaveCaption", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_ConfirmSaveMessage {
            get {
                return ResourceManager.GetString("DeviceConnection_ConfirmSaveMessage", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceNotFound", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_PingFailedCaption {
            get {
                return ResourceManager.GetString("DeviceConnection_PingFailedCaption", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnection {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnection", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionFailed {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionFailed", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsFail0 {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsFail0", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsMaxConnectionReached {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsMaxConnectionReached", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsPass0 {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsPass0", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsTitle", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionSuccessful {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionSuccessful", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestingConnection {
            get {
                return ResourceManager.GetString("DeviceConnection_TestingConnection", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_Update_SameDeviceAddress {
            get {
                return ResourceManager.GetString("DeviceConnection_Update_SameDeviceAddress", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_Update_UnableToConnect {
            get {
                return ResourceManager.GetString("DeviceConnection_Update_UnableToConnect", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_UpdatingDevice {
            get {
                return ResourceManager.GetString("DeviceConnection_UpdatingDevice", resourceCulture);
            }
        }
        
        internal static string DeviceDeletion_StorageDeletionFailure {
            get {
                return ResourceManager.GetString("DeviceDeletion_StorageDeletionFailure", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_CameraQty {
            get {
                return ResourceManager.GetString("DeviceDetails_CameraQty", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_City {
            get {
                return ResourceManager.GetString("DeviceDetails_City", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_ContactInfo {
            get {
                return ResourceManager.GetString("DeviceDetails_ContactInfo", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Notes {
            get {
                return ResourceManager.GetString("DeviceDetails_Notes", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Region {
            get {
                return ResourceManager.GetString("DeviceDetails_Region", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_State {
            get {
                return ResourceManager.GetString("DeviceDetails_State", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString("DeviceDetails_Street", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Zip {
            get {
                return ResourceManager.GetString("DeviceDetails_Zip", resourceCulture);
            }
        }
        
        internal static string DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceNotFound", resourceCulture);
            }
        }
        
        internal static string DeviceSearchTask_ErrorCallingSDK {
            get {
                return ResourceManager.GetString("DeviceSearchTask_ErrorCallingSDK", resourceCulture);
            }
        }
        
        internal static string DeviceSearchTask_ErrorEncountered {
            get {
                return ResourceManager.GetString("DeviceSearchTask_ErrorEncountered", resourceCulture);
            }
        }
        
        internal static string DeviceSearchTask_SearchResultsBeingProcessed {
            get {
                return ResourceManager.GetString("DeviceSearchTask_SearchResultsBeingProcessed", resourceCulture);
            }
        }
        
        internal static string Diagnostic__RlmDateTime {
            get {
                return ResourceManager.GetString("Diagnostic__RlmDateTime", resourceCulture);
            }
        }
        
        internal static string Diagnostic_Alarms {
            get {
                return ResourceManager.GetString("Diagnostic_Alarms", resourceCulture);
            }
        }
        
        internal static string Diagnostic_ArchiveStatus {
            get {
                return ResourceManager.GetString("Diagnostic_ArchiveStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostic_ArchiveTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostic_ArchiveTimeLeft", resourceCulture);
            }
        }
        
        internal static string Diagnostic_ConnectedStatus {
            get {
                return ResourceManager.GetString("Diagnostic_ConnectedStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostic_CpuCount {
            get {
                return ResourceManager.GetString("Diagnostic_CpuCount", resourceCulture);
            }
        }
        
        internal static string Diagnostic_CurrentAlarmMap {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentAlarmMap", resourceCulture);
            }
        }
        
        internal static string Diagnostic_CurrentTime {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentTime", resourceCulture);
            }
        }
        
        internal static string Diagnostic_CurrentVideoLossMap {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentVideoLossMap", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DeviceDateTime {
            get {
                return ResourceManager.GetString("Diagnostic_DeviceDateTime", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiagnosticDateTime {
            get {
                return ResourceManager.GetString("Diagnostic_DiagnosticDateTime", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskAbnormal {
            get {
                return ResourceManager.GetString("Diagnostic_DiskAbnormal", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskCapacity {
            get {
                return ResourceManager.GetString("Diagnostic_DiskCapacity", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskFailed {
            get {
                return ResourceManager.GetString("Diagnostic_DiskFailed", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskHealth {
            get {
                return ResourceManager.GetString("Diagnostic_DiskHealth", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskInfo_Separator {
            get {
                return ResourceManager.GetString("Diagnostic_DiskInfo_Separator", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskNormal {
            get {
                return ResourceManager.GetString("Diagnostic_DiskNormal", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskTemperatureGreaterThan50C {
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperatureGreaterThan50C", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskTemperaturesCelsius {
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperaturesCelsius", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskTemperaturesFahrenheit {
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperaturesFahrenheit", resourceCulture);
            }
        }
        
        internal static string Diagnostic_EquipmentBuildTime {
            get {
                return ResourceManager.GetString("Diagnostic_EquipmentBuildTime", resourceCulture);
            }
        }
        
        internal static string Diagnostic_EquipmentHardwareRevision {
            get {
                return ResourceManager.GetString("Diagnostic_EquipmentHardwareRevision", resourceCulture);
            }
        }
        
        internal static string Diagnostic_EquipmentMemorySize {
            get {
                return ResourceManager.GetString("Diagnostic_EquipmentMemorySize", resourceCulture);
            }
        }
        
        internal static string Diagnostic_EquipmentName {
            get {
                return ResourceManager.GetString("Diagnostic_EquipmentName", resourceCulture);
            }
        }
        
        internal static string Diagnostic_FanFailed {
            get {
                return ResourceManager.GetString("Diagnostic_FanFailed", resourceCulture);
            }
        }
        
        internal static string Diagnostic_FanStatus {
            get {
                return ResourceManager.GetString("Diagnostic_FanStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostic_Gateway {
            get {
                return ResourceManager.GetString("Diagnostic_Gateway", resourceCulture);
            }
        }
        
        internal static string Diagnostic_HostName {
            get {
                return ResourceManager.GetString("Diagnostic_HostName", resourceCulture);
            }
        }
        
        internal static string Diagnostic_IPAddress {
            get {
                return ResourceManager.GetString("Diagnostic_IPAddress", resourceCulture);
            }
        }
        
        internal static string Diagnostic_LastPolling {
            get {
                return ResourceManager.GetString("Diagnostic_LastPolling", resourceCulture);
            }
        }
        
        internal static string Diagnostic_LdDeviceNames {
            get {
                return ResourceManager.GetString("Diagnostic_LdDeviceNames", resourceCulture);
            }
        }
        
        internal static string Diagnostic_LdDiskNumbers {
            get {
                return ResourceManager.GetString("Diagnostic_LdDiskNumbers", resourceCulture);
            }
        }
        
        internal static string Diagnostic_LdFreeSpaces {
            get {
                return ResourceManager.GetString("Diagnostic_LdFreeSpaces", resourceCulture);
            }
        }
        
        internal static string Diagnostic_LdSerialNumbers {
            get {
                return ResourceManager.GetString("Diagnostic_LdSerialNumbers", resourceCulture);
            }
        }
        
        internal static string Diagnostic_LdTotalSpaces {
            get {
                return ResourceManager.GetString("Diagnostic_LdTotalSpaces", resourceCulture);
            }
        }
        
        internal static string Diagnostic_LdVolumeNames {
            get {
                return ResourceManager.GetString("Diagnostic_LdVolumeNames", resourceCulture);
            }
        }
        
        internal static string Diagnostic_LogicalDiskCount {
            get {
                return ResourceManager.GetString("Diagnostic_LogicalDiskCount", resourceCulture);
            }
        }
        
        internal static string Diagnostic_LogicalDiskFreeSpace {
            get {
                return ResourceManager.GetString("Diagnostic_LogicalDiskFreeSpace", resourceCulture);
            }
        }
        
        internal static string Diagnostic_MACAddress {
            get {
                return ResourceManager.GetString("Diagnostic_MACAddress", resourceCulture);
            }
        }
        
        internal static string Diagnostic_ModelName {
            get {
                return ResourceManager.GetString("Diagnostic_ModelName", resourceCulture);
            }
        }
        
        internal static string Diagnostic_NetworkInfo_Separator {
            get {
                return ResourceManager.GetString("Diagnostic_NetworkInfo_Separator", resourceCulture);
            }
        }
        
        internal static string Diagnostic_NicName {
            get {
                return ResourceManager.GetString("Diagnostic_NicName", resourceCulture);
            }
        }
        
        internal static string Diagnostic_NicType {
            get {
                return ResourceManager.GetString("Diagnostic_NicType", resourceCulture);
            }
        }
        
        internal static string Diagnostic_NoHardDisk {
            get {
                return ResourceManager.GetString("Diagnostic_NoHardDisk", resourceCulture);
            }
        }
        
        internal static string Diagnostic_NoOfConnections {
            get {
                return ResourceManager.GetString("Diagnostic_NoOfConnections", resourceCulture);
            }
        }
        
        internal static string Diagnostic_NoOfDaysStored {
            get {
                return ResourceManager.GetString("Diagnostic_NoOfDaysStored", resourceCulture);
            }
        }
        
        internal static string Diagnostic_PdDiskSizes {
            get {
                return ResourceManager.GetString("Diagnostic_PdDiskSizes", resourceCulture);
            }
        }
        
        internal static string Diagnostic_PdModelNames {
            get {
                return ResourceManager.GetString("Diagnostic_PdModelNames", resourceCulture);
            }
        }
        
        internal static string Diagnostic_PdPartitionCounts {
            get {
                return ResourceManager.GetString("Diagnostic_PdPartitionCounts", resourceCulture);
            }
        }
        
        internal static string Diagnostic_PhysicalDiskCount {
            get {
                return ResourceManager.GetString("Diagnostic_PhysicalDiskCount", resourceCulture);
            }
        }
        
        internal static string Diagnostic_PowerOnDuration {
            get {
                return ResourceManager.GetString("Diagnostic_PowerOnDuration", resourceCulture);
            }
        }
        
        internal static string Diagnostic_PowerSupplyCount {
            get {
                return ResourceManager.GetString("Diagnostic_PowerSupplyCount", resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordDuration {
            get {
                return ResourceManager.GetString("Diagnostic_RecordDuration", resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordEndTime {
            get {
                return ResourceManager.GetString("Diagnostic_RecordEndTime", resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordingStatus {
            get {
                return ResourceManager.GetString("Diagnostic_RecordingStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordStartTime {
            get {
                return ResourceManager.GetString("Diagnostic_RecordStartTime", resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordStatus {
            get {
                return ResourceManager.GetString("Diagnostic_RecordStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostic_RecordTimeLeft", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SerialNumber {
            get {
                return ResourceManager.GetString("Diagnostic_SerialNumber", resourceCulture);
            }
        }
        
        internal static string Diagnostic_Since {
            get {
                return ResourceManager.GetString("Diagnostic_Since", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SubnetMask {
            get {
                return ResourceManager.GetString("Diagnostic_SubnetMask", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SWVersion {
            get {
                return ResourceManager.GetString("Diagnostic_SWVersion", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemHealth {
            get {
                return ResourceManager.GetString("Diagnostic_SystemHealth", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemHealthInfo_Separator {
            get {
                return ResourceManager.GetString("Diagnostic_SystemHealthInfo_Separator", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemInfo_Separator {
            get {
                return ResourceManager.GetString("Diagnostic_SystemInfo_Separator", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemTemperatureCelsius {
            get {
                return ResourceManager.GetString("Diagnostic_SystemTemperatureCelsius", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("Diagnostic_SystemTemperatureFahrenheit", resourceCulture);
            }
        }
        
        internal static string Diagnostic_VideoLoss {
            get {
                return ResourceManager.GetString("Diagnostic_VideoLoss", resourceCulture);
            }
        }
        
        internal static string Diagnostic_VideoStoredInHours {
            get {
                return ResourceManager.GetString("Diagnostic_VideoStoredInHours", resourceCulture);
            }
        }
        
        internal static string Diagnostic_Voltages {
            get {
                return ResourceManager.GetString("Diagnostic_Voltages", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_CannotChangeNodePermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotChangeNodePermission", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_CannotConvertPropertyType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotConvertPropertyType", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_CannotLoadConfiguration {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotLoadConfiguration", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ConfigurationNotSaved {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ConfigurationNotSaved", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_DataServiceCodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DataServiceCodeNotFound", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_DeviceIdIsNull {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DeviceIdIsNull", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ErrorDiskAnalysis {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorDiskAnalysis", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_IndexOutOfBounds {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_IndexOutOfBounds", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InitUser {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InitUser", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidAccessToken {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidAccessToken", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidArguments {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidArguments", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidPermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPermission", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidPixelCache {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPixelCache", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ModelStateConflict", resourceCulture);
            }
        }
    }
}
