namespace EvsaNia.Localized_Strings {
    internal partial class Text_da {
        
        internal static string Diagnostics_AccelerometerStatus {
            get {
                return ResourceManager.GetString("Diagnostics_AccelerometerStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostics_ActiveAccelerometerEvents {
            get {
                return ResourceManager.GetString("Diagnostics_ActiveAccelerometerEvents", resourceCulture);
            }
        }
        
        internal static string Diagnostics_ActiveAlarms {
            get {
                return ResourceManager.GetString("Diagnostics_ActiveAlarms", resourceCulture);
            }
        }
        
        internal static string Diagnostics_CamerasInVideoLoss {
            get {
                return ResourceManager.GetString("Diagnostics_CamerasInVideoLoss", resourceCulture);
            }
        }
        
        internal static string Diagnostics_CategoryDiskInfo {
            get {
                return ResourceManager.GetString("Diagnostics_CategoryDiskInfo", resourceCulture);
            }
        }
        
        internal static string Diagnostics_CategoryGeneral {
            get {
                return ResourceManager.GetString("Diagnostics_CategoryGeneral", resourceCulture);
            }
        }
        
        internal static string Diagnostics_CategoryNetwork {
            get {
                return ResourceManager.GetString("Diagnostics_CategoryNetwork", resourceCulture);
            }
        }
        
        internal static string Diagnostics_CategoryRaidDiskInfo {
            get {
                return ResourceManager.GetString("Diagnostics_CategoryRaidDiskInfo", resourceCulture);
            }
        }
        
        internal static string Diagnostics_CategoryRecording {
            get {
                return ResourceManager.GetString("Diagnostics_CategoryRecording", resourceCulture);
            }
        }
        
        internal static string Diagnostics_CategorySDInfo {
            get {
                return ResourceManager.GetString("Diagnostics_CategorySDInfo", resourceCulture);
            }
        }
        
        internal static string Diagnostics_CategorySystem {
            get {
                return ResourceManager.GetString("Diagnostics_CategorySystem", resourceCulture);
            }
        }
        
        internal static string Diagnostics_CategorySystemHealth {
            get {
                return ResourceManager.GetString("Diagnostics_CategorySystemHealth", resourceCulture);
            }
        }
        
        internal static string Diagnostics_CpuCount {
            get {
                return ResourceManager.GetString("Diagnostics_CpuCount", resourceCulture);
            }
        }
        
        internal static string Diagnostics_CurrentAlarmMap {
            get {
                return ResourceManager.GetString("Diagnostics_CurrentAlarmMap", resourceCulture);
            }
        }
        
        internal static string Diagnostics_CurrentVideoLossMap {
            get {
                return ResourceManager.GetString("Diagnostics_CurrentVideoLossMap", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DeviceDateTime {
            get {
                return ResourceManager.GetString("Diagnostics_DeviceDateTime", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DeviceName {
            get {
                return ResourceManager.GetString("Diagnostics_DeviceName", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskCapacity {
            get {
                return ResourceManager.GetString("Diagnostics_DiskCapacity", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthAbnormal {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthAbnormal", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthDegraded {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthDegraded", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthFailed {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthFailed", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthForeign {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthForeign", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthFormatRequired {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthFormatRequired", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthFormatting {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthFormatting", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthFunctional {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthFunctional", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthNotInstalled {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthNotInstalled", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthOffline {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthOffline", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthOK {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthOK", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthPartiallyOptimal {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthPartiallyOptimal", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthSleeping {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthSleeping", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthSleepingError {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthSleepingError", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskHealthUnknown {
            get {
                return ResourceManager.GetString("Diagnostics_DiskHealthUnknown", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskTemperaturesCelsius {
            get {
                return ResourceManager.GetString("Diagnostics_DiskTemperaturesCelsius", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskTemperaturesFahrenheit {
            get {
                return ResourceManager.GetString("Diagnostics_DiskTemperaturesFahrenheit", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskTypeESata {
            get {
                return ResourceManager.GetString("Diagnostics_DiskTypeESata", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskTypeIScsi {
            get {
                return ResourceManager.GetString("Diagnostics_DiskTypeIScsi", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskTypeLocal {
            get {
                return ResourceManager.GetString("Diagnostics_DiskTypeLocal", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskTypeNas {
            get {
                return ResourceManager.GetString("Diagnostics_DiskTypeNas", resourceCulture);
            }
        }
        
        internal static string Diagnostics_DiskTypeVirtualDisk {
            get {
                return ResourceManager.GetString("Diagnostics_DiskTypeVirtualDisk", resourceCulture);
            }
        }
        
        internal static string Diagnostics_EquipmentHardwareRevision {
            get {
                return ResourceManager.GetString("Diagnostics_EquipmentHardwareRevision", resourceCulture);
            }
        }
        
        internal static string Diagnostics_EquipmentMemorySize {
            get {
                return ResourceManager.GetString("Diagnostics_EquipmentMemorySize", resourceCulture);
            }
        }
        
        internal static string Diagnostics_EquipmentName {
            get {
                return ResourceManager.GetString("Diagnostics_EquipmentName", resourceCulture);
            }
        }
        
        internal static string Diagnostics_FanStatus {
            get {
                return ResourceManager.GetString("Diagnostics_FanStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostics_FirmwareBuildTime {
            get {
                return ResourceManager.GetString("Diagnostics_FirmwareBuildTime", resourceCulture);
            }
        }
        
        internal static string Diagnostics_FirmwareVersion {
            get {
                return ResourceManager.GetString("Diagnostics_FirmwareVersion", resourceCulture);
            }
        }
        
        internal static string Diagnostics_GatewayV4 {
            get {
                return ResourceManager.GetString("Diagnostics_GatewayV4", resourceCulture);
            }
        }
        
        internal static string Diagnostics_GatewayV6 {
            get {
                return ResourceManager.GetString("Diagnostics_GatewayV6", resourceCulture);
            }
        }
        
        internal static string Diagnostics_HostName {
            get {
                return ResourceManager.GetString("Diagnostics_HostName", resourceCulture);
            }
        }
        
        internal static string Diagnostics_IpV4Address {
            get {
                return ResourceManager.GetString("Diagnostics_IpV4Address", resourceCulture);
            }
        }
        
        internal static string Diagnostics_IpV6Address {
            get {
                return ResourceManager.GetString("Diagnostics_IpV6Address", resourceCulture);
            }
        }
        
        internal static string Diagnostics_LiveConnectionLimit {
            get {
                return ResourceManager.GetString("Diagnostics_LiveConnectionLimit", resourceCulture);
            }
        }
        
        internal static string Diagnostics_LogicalDiskCount {
            get {
                return ResourceManager.GetString("Diagnostics_LogicalDiskCount", resourceCulture);
            }
        }
        
        internal static string Diagnostics_LogicalDiskDeviceNames {
            get {
                return ResourceManager.GetString("Diagnostics_LogicalDiskDeviceNames", resourceCulture);
            }
        }
        
        internal static string Diagnostics_LogicalDiskNumbers {
            get {
                return ResourceManager.GetString("Diagnostics_LogicalDiskNumbers", resourceCulture);
            }
        }
        
        internal static string Diagnostics_LogicalDiskSerialNumbers {
            get {
                return ResourceManager.GetString("Diagnostics_LogicalDiskSerialNumbers", resourceCulture);
            }
        }
        
        internal static string Diagnostics_LogicalDiskSizes {
            get {
                return ResourceManager.GetString("Diagnostics_LogicalDiskSizes", resourceCulture);
            }
        }
        
        internal static string Diagnostics_LogicalDiskVolumeNames {
            get {
                return ResourceManager.GetString("Diagnostics_LogicalDiskVolumeNames", resourceCulture);
            }
        }
        
        internal static string Diagnostics_MacAddressV4 {
            get {
                return ResourceManager.GetString("Diagnostics_MacAddressV4", resourceCulture);
            }
        }
        
        internal static string Diagnostics_MacAddressV6 {
            get {
                return ResourceManager.GetString("Diagnostics_MacAddressV6", resourceCulture);
            }
        }
        
        internal static string Diagnostics_ModelName {
            get {
                return ResourceManager.GetString("Diagnostics_ModelName", resourceCulture);
            }
        }
        
        internal static string Diagnostics_NicName {
            get {
                return ResourceManager.GetString("Diagnostics_NicName", resourceCulture);
            }
        }
        
        internal static string Diagnostics_NicType {
            get {
                return ResourceManager.GetString("Diagnostics_NicType", resourceCulture);
            }
        }
        
        internal static string Diagnostics_None {
            get {
                return ResourceManager.GetString("Diagnostics_None", resourceCulture);
            }
        }
        
        internal static string Diagnostics_NumberOfConnections {
            get {
                return ResourceManager.GetString("Diagnostics_NumberOfConnections", resourceCulture);
            }
        }
        
        internal static string Diagnostics_PhysicalDiskCount {
            get {
                return ResourceManager.GetString("Diagnostics_PhysicalDiskCount", resourceCulture);
            }
        }
        
        internal static string Diagnostics_PhysicalDiskHealths {
            get {
                return ResourceManager.GetString("Diagnostics_PhysicalDiskHealths", resourceCulture);
            }
        }
        
        internal static string Diagnostics_PhysicalDiskModelNames {
            get {
                return ResourceManager.GetString("Diagnostics_PhysicalDiskModelNames", resourceCulture);
            }
        }
        
        internal static string Diagnostics_PhysicalDiskPartitions {
            get {
                return ResourceManager.GetString("Diagnostics_PhysicalDiskPartitions", resourceCulture);
            }
        }
        
        internal static string Diagnostics_PhysicalDiskSerialNumbers {
            get {
                return ResourceManager.GetString("Diagnostics_PhysicalDiskSerialNumbers", resourceCulture);
            }
        }
        
        internal static string Diagnostics_PhysicalDiskTypes {
            get {
                return ResourceManager.GetString("Diagnostics_PhysicalDiskTypes", resourceCulture);
            }
        }
        
        internal static string Diagnostics_PlaybackConnectionLimit {
            get {
                return ResourceManager.GetString("Diagnostics_PlaybackConnectionLimit", resourceCulture);
            }
        }
        
        internal static string Diagnostics_PowerOnDuration {
            get {
                return ResourceManager.GetString("Diagnostics_PowerOnDuration", resourceCulture);
            }
        }
        
        internal static string Diagnostics_PowerSupplyCount {
            get {
                return ResourceManager.GetString("Diagnostics_PowerSupplyCount", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RaidDiskArrayCapability {
            get {
                return ResourceManager.GetString("Diagnostics_RaidDiskArrayCapability", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RaidDiskArrayHdds {
            get {
                return ResourceManager.GetString("Diagnostics_RaidDiskArrayHdds", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RaidDiskArrayLevel {
            get {
                return ResourceManager.GetString("Diagnostics_RaidDiskArrayLevel", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RaidDiskArrayName {
            get {
                return ResourceManager.GetString("Diagnostics_RaidDiskArrayName", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RaidDiskArrayStatus {
            get {
                return ResourceManager.GetString("Diagnostics_RaidDiskArrayStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RecorderStatus {
            get {
                return ResourceManager.GetString("Diagnostics_RecorderStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RecordingCapacityLeft {
            get {
                return ResourceManager.GetString("Diagnostics_RecordingCapacityLeft", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RecordingCapacityProtected {
            get {
                return ResourceManager.GetString("Diagnostics_RecordingCapacityProtected", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RecordingDuration {
            get {
                return ResourceManager.GetString("Diagnostics_RecordingDuration", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RecordingEndTime {
            get {
                return ResourceManager.GetString("Diagnostics_RecordingEndTime", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RecordingLocation {
            get {
                return ResourceManager.GetString("Diagnostics_RecordingLocation", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RecordingRetensionPeriod {
            get {
                return ResourceManager.GetString("Diagnostics_RecordingRetensionPeriod", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RecordingStartTime {
            get {
                return ResourceManager.GetString("Diagnostics_RecordingStartTime", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RecordingStatus {
            get {
                return ResourceManager.GetString("Diagnostics_RecordingStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RecordingStatusError {
            get {
                return ResourceManager.GetString("Diagnostics_RecordingStatusError", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RecordingTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostics_RecordingTimeLeft", resourceCulture);
            }
        }
        
        internal static string Diagnostics_RecordingVideoFormat {
            get {
                return ResourceManager.GetString("Diagnostics_RecordingVideoFormat", resourceCulture);
            }
        }
        
        internal static string Diagnostics_SDCard {
            get {
                return ResourceManager.GetString("Diagnostics_SDCard", resourceCulture);
            }
        }
        
        internal static string Diagnostics_SerialNumber {
            get {
                return ResourceManager.GetString("Diagnostics_SerialNumber", resourceCulture);
            }
        }
        
        internal static string Diagnostics_StatusConnected {
            get {
                return ResourceManager.GetString("Diagnostics_StatusConnected", resourceCulture);
            }
        }
        
        internal static string Diagnostics_StatusDiskFull {
            get {
                return ResourceManager.GetString("Diagnostics_StatusDiskFull", resourceCulture);
            }
        }
        
        internal static string Diagnostics_StatusNotRecording {
            get {
                return ResourceManager.GetString("Diagnostics_StatusNotRecording", resourceCulture);
            }
        }
        
        internal static string Diagnostics_StatusOffline {
            get {
                return ResourceManager.GetString("Diagnostics_StatusOffline", resourceCulture);
            }
        }
        
        internal static string Diagnostics_StatusRecording {
            get {
                return ResourceManager.GetString("Diagnostics_StatusRecording", resourceCulture);
            }
        }
        
        internal static string Diagnostics_SubnetMaskV4 {
            get {
                return ResourceManager.GetString("Diagnostics_SubnetMaskV4", resourceCulture);
            }
        }
        
        internal static string Diagnostics_SubnetMaskV6 {
            get {
                return ResourceManager.GetString("Diagnostics_SubnetMaskV6", resourceCulture);
            }
        }
        
        internal static string Diagnostics_SystemHealthOverall {
            get {
                return ResourceManager.GetString("Diagnostics_SystemHealthOverall", resourceCulture);
            }
        }
        
        internal static string Diagnostics_SystemTemperature {
            get {
                return ResourceManager.GetString("Diagnostics_SystemTemperature", resourceCulture);
            }
        }
        
        internal static string Diagnostics_Voltages {
            get {
                return ResourceManager.GetString("Diagnostics_Voltages", resourceCulture);
            }
        }
        
        internal static string DialogClosingPromptLabelCaption {
            get {
                return ResourceManager.GetString("DialogClosingPromptLabelCaption", resourceCulture);
            }
        }
        
        internal static string DialogClosingPromptLabelMessage {
            get {
                return ResourceManager.GetString("DialogClosingPromptLabelMessage", resourceCulture);
            }
        }
        
        internal static string DialogDeviceAndCamerasRebootPromptLabelMessage {
            get {
                return ResourceManager.GetString("DialogDeviceAndCamerasRebootPromptLabelMessage", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisLabelAlarm {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisLabelAlarm", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisLabelEvent {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisLabelEvent", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisLabelMotion {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisLabelMotion", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisLabelProtected {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisLabelProtected", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisLabelRecorded {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisLabelRecorded", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisLabelText {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisLabelText", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisLabelUntagged {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisLabelUntagged", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisLabelVideoLoss {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisLabelVideoLoss", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisLabelZoom {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisLabelZoom", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisTooltipZoomFit {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisTooltipZoomFit", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisTooltipZoomIn {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisTooltipZoomIn", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisTooltipZoomInstructions {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisTooltipZoomInstructions", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisTooltipZoomOut {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisTooltipZoomOut", resourceCulture);
            }
        }
        
        internal static string DialogDiskAnalysisTrackTooltipSyncPlayBack {
            get {
                return ResourceManager.GetString("DialogDiskAnalysisTrackTooltipSyncPlayBack", resourceCulture);
            }
        }
        
        internal static string DialogRebootPromptLabelCaption {
            get {
                return ResourceManager.GetString("DialogRebootPromptLabelCaption", resourceCulture);
            }
        }
        
        internal static string DialogRebootPromptLabelMessage {
            get {
                return ResourceManager.GetString("DialogRebootPromptLabelMessage", resourceCulture);
            }
        }
        
        internal static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        internal static string Form_Transcode_Title {
            get {
                return ResourceManager.GetString("Form_Transcode_Title", resourceCulture);
            }
        }
        
        internal static string FormCameraAddIp_AddMultipleCameras {
            get {
                return ResourceManager.GetString("FormCameraAddIp_AddMultipleCameras", resourceCulture);
            }
        }
        
        internal static string FormCameraAddIp_AddSingleCamera {
            get {
                return ResourceManager.GetString("FormCameraAddIp_AddSingleCamera", resourceCulture);
            }
        }
        
        internal static string FormCameraConfiguration_title {
            get {
                return ResourceManager.GetString("FormCameraConfiguration_title", resourceCulture);
            }
        }
        
        internal static string FormCameraIpAdd_CameraNumber {
            get {
                return ResourceManager.GetString("FormCameraIpAdd_CameraNumber", resourceCulture);
            }
        }
        
        internal static string FormCameraIpAdd_FailedCameraAppearsOffline {
            get {
                return ResourceManager.GetString("FormCameraIpAdd_FailedCameraAppearsOffline", resourceCulture);
            }
        }
        
        internal static string FormCameraIpAdd_IPAlreadyUsed {
            get {
                return ResourceManager.GetString("FormCameraIpAdd_IPAlreadyUsed", resourceCulture);
            }
        }
        
        internal static string FormCameraIpAdd_ReachedMaximumNumberOfIpCameras {
            get {
                return ResourceManager.GetString("FormCameraIpAdd_ReachedMaximumNumberOfIpCameras", resourceCulture);
            }
        }
        
        internal static string FormCameraIpAdd_Save {
            get {
                return ResourceManager.GetString("FormCameraIpAdd_Save", resourceCulture);
            }
        }
        
        internal static string FormCameraIpAdd_Title {
            get {
                return ResourceManager.GetString("FormCameraIpAdd_Title", resourceCulture);
            }
        }
        
        internal static string FormCameraIpAdd_TooltipNextCamera {
            get {
                return ResourceManager.GetString("FormCameraIpAdd_TooltipNextCamera", resourceCulture);
            }
        }
        
        internal static string FormCameraIpAdd_TooltipPreviousCamera {
            get {
                return ResourceManager.GetString("FormCameraIpAdd_TooltipPreviousCamera", resourceCulture);
            }
        }
        
        internal static string FormCameraIpAdd_TooltipRemoveCamera {
            get {
                return ResourceManager.GetString("FormCameraIpAdd_TooltipRemoveCamera", resourceCulture);
            }
        }
        
        internal static string FormCameraIpAdd_TooltipSaveAll {
            get {
                return ResourceManager.GetString("FormCameraIpAdd_TooltipSaveAll", resourceCulture);
            }
        }
        
        internal static string FormCameraIPConfigUi_CameraOfflineMessage {
            get {
                return ResourceManager.GetString("FormCameraIPConfigUi_CameraOfflineMessage", resourceCulture);
            }
        }
        
        internal static string FormCameraIPConfigUi_GroupPtzTitle {
            get {
                return ResourceManager.GetString("FormCameraIPConfigUi_GroupPtzTitle", resourceCulture);
            }
        }
        
        internal static string FormCameraIPConfigUi_LabelActivityDetection {
            get {
                return ResourceManager.GetString("FormCameraIPConfigUi_LabelActivityDetection", resourceCulture);
            }
        }
        
        internal static string FormCameraIPConfigUi_LabelPtzEnabled {
            get {
                return ResourceManager.GetString("FormCameraIPConfigUi_LabelPtzEnabled", resourceCulture);
            }
        }
        
        internal static string FormCameraIPConfigUi_LabelPtzNotes {
            get {
                return ResourceManager.GetString("FormCameraIPConfigUi_LabelPtzNotes", resourceCulture);
            }
        }
        
        internal static string FormCameraPanoramicConfiguration_Title {
            get {
                return ResourceManager.GetString("FormCameraPanoramicConfiguration_Title", resourceCulture);
            }
        }
        
        internal static string FormCameraProperties_Title {
            get {
                return ResourceManager.GetString("FormCameraProperties_Title", resourceCulture);
            }
        }
        
        internal static string FormDeviceAdd_checkBoxAddDeviceOffline {
            get {
                return ResourceManager.GetString("FormDeviceAdd_checkBoxAddDeviceOffline", resourceCulture);
            }
        }
        
        internal static string FormDeviceAdd_ErrorCommaInDeviceName {
            get {
                return ResourceManager.GetString("FormDeviceAdd_ErrorCommaInDeviceName", resourceCulture);
            }
        }
        
        internal static string FormDeviceAdd_labelDeviceType {
            get {
                return ResourceManager.GetString("FormDeviceAdd_labelDeviceType", resourceCulture);
            }
        }
        
        internal static string FormDeviceAdd_Title {
            get {
                return ResourceManager.GetString("FormDeviceAdd_Title", resourceCulture);
            }
        }
        
        internal static string FormDeviceConfiguration_Title {
            get {
                return ResourceManager.GetString("FormDeviceConfiguration_Title", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnostics_labelDevice {
            get {
                return ResourceManager.GetString("FormDeviceDiagnostics_labelDevice", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnostics_labelTimestamp {
            get {
                return ResourceManager.GetString("FormDeviceDiagnostics_labelTimestamp", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnostics_Title {
            get {
                return ResourceManager.GetString("FormDeviceDiagnostics_Title", resourceCulture);
            }
        }
        
        internal static string FormDiskAnalysis_Title {
            get {
                return ResourceManager.GetString("FormDiskAnalysis_Title", resourceCulture);
            }
        }
        
        internal static string FormEncoderAdd_FailedDeviceIsNotAnEncoder {
            get {
                return ResourceManager.GetString("FormEncoderAdd_FailedDeviceIsNotAnEncoder", resourceCulture);
            }
        }
        
        internal static string FormEncoderAdd_FailedEncoderAppearsOffline {
            get {
                return ResourceManager.GetString("FormEncoderAdd_FailedEncoderAppearsOffline", resourceCulture);
            }
        }
        
        internal static string FormEncoderAdd_FailedEncoderSerialNumberNull {
            get {
                return ResourceManager.GetString("FormEncoderAdd_FailedEncoderSerialNumberNull", resourceCulture);
            }
        }
        
        internal static string FormEncoderAdd_FailedModelNotMatch {
            get {
                return ResourceManager.GetString("FormEncoderAdd_FailedModelNotMatch", resourceCulture);
            }
        }
        
        internal static string FormQueueManagementStatistics_ExportColumnAvgWaitTime {
            get {
                return ResourceManager.GetString("FormQueueManagementStatistics_ExportColumnAvgWaitTime", resourceCulture);
            }
        }
        
        internal static string FormQueueManagementStatistics_ExportColumnLevel {
            get {
                return ResourceManager.GetString("FormQueueManagementStatistics_ExportColumnLevel", resourceCulture);
            }
        }
        
        internal static string FormQueueManagementStatistics_ExportColumnPeriodOfTime {
            get {
                return ResourceManager.GetString("FormQueueManagementStatistics_ExportColumnPeriodOfTime", resourceCulture);
            }
        }
        
        internal static string FormQueueManagementStatistics_ExportColumnRegion {
            get {
                return ResourceManager.GetString("FormQueueManagementStatistics_ExportColumnRegion", resourceCulture);
            }
        }
        
        internal static string FormQueueManagementStatistics_NoDataAvailableMessage {
            get {
                return ResourceManager.GetString("FormQueueManagementStatistics_NoDataAvailableMessage", resourceCulture);
            }
        }
        
        internal static string FormQueueManagementStatistics_RegionRequiredMessage {
            get {
                return ResourceManager.GetString("FormQueueManagementStatistics_RegionRequiredMessage", resourceCulture);
            }
        }
        
        internal static string FormQueueManagementStatistics_StatisticsTypeRequiredMessage {
            get {
                return ResourceManager.GetString("FormQueueManagementStatistics_StatisticsTypeRequiredMessage", resourceCulture);
            }
        }
        
        internal static string FormQueueManagementStatistics_ValidRangeMessage {
            get {
                return ResourceManager.GetString("FormQueueManagementStatistics_ValidRangeMessage", resourceCulture);
            }
        }
        
        internal static string FormRegionOfInterest_labelMessage {
            get {
                return ResourceManager.GetString("FormRegionOfInterest_labelMessage", resourceCulture);
            }
        }
        
        internal static string FormRegionOfInterest_Title {
            get {
                return ResourceManager.GetString("FormRegionOfInterest_Title", resourceCulture);
            }
        }
        
        internal static string FormUltraSyncDeviceInfo_FailedToRegisterMessage {
            get {
                return ResourceManager.GetString("FormUltraSyncDeviceInfo_FailedToRegisterMessage", resourceCulture);
            }
        }
        
        internal static string GetStatistics {
            get {
                return ResourceManager.GetString("GetStatistics", resourceCulture);
            }
        }
        
        internal static string HikvisionAdvancedAlarmFormHeader {
            get {
                return ResourceManager.GetString("HikvisionAdvancedAlarmFormHeader", resourceCulture);
            }
        }
        
        internal static string HikvisionAlarmInputScheduleFormHeader {
            get {
                return ResourceManager.GetString("HikvisionAlarmInputScheduleFormHeader", resourceCulture);
            }
        }
        
        internal static string HikvisionAnprRealtimeLPRResults {
            get {
                return ResourceManager.GetString("HikvisionAnprRealtimeLPRResults", resourceCulture);
            }
        }
        
        internal static string HikvisionCameraConnectionComboBoxNetworkUseDeviceSwitch {
            get {
                return ResourceManager.GetString("HikvisionCameraConnectionComboBoxNetworkUseDeviceSwitch", resourceCulture);
            }
        }
        
        internal static string HikvisionCameraConnectionComboBoxNetworkUseInternalSwitch {
            get {
                return ResourceManager.GetString("HikvisionCameraConnectionComboBoxNetworkUseInternalSwitch", resourceCulture);
            }
        }
        
        internal static string HikvisionCameraConnectionLabelWarningReload {
            get {
                return ResourceManager.GetString("HikvisionCameraConnectionLabelWarningReload", resourceCulture);
            }
        }
        
        internal static string HikvisionCameraHeatMapDwellTime {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapDwellTime", resourceCulture);
            }
        }
        
        internal static string HikvisionCameraHeatMapPeopleNumber {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapPeopleNumber", resourceCulture);
            }
        }
        
        internal static string HikvisionCameraHeatMapStatistics {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapStatistics", resourceCulture);
            }
        }
    }
}
