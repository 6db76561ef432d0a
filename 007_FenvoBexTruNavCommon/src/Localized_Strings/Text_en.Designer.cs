namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_en {
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Analysis.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemGetDiskAnalysis {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read DVR Configuration.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemGetDVRConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDVRConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read DVR Diagnostics.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemGetDVRDiagnostics {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDVRDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High/Low bandwidth streaming.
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
        ///   Looks up a localized string similar to Point Of Sale Text.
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
        ///   Looks up a localized string similar to Set DVR Configuration.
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
        ///   Looks up a localized string similar to Upload Configuration.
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
        ///   Looks up a localized string similar to Local Recording Status.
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
        ///   Looks up a localized string similar to Single Frame Snapshot.
        /// </summary>
        internal static string DeviceCapabilities_PropertySnapshot {
            get {
                return ResourceManager.GetString("DeviceCapabilities_PropertySnapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string DeviceCapabilities_Supported {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Supported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to configure the device for an unknown reason. Contact your system administrator.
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
        ///   Looks up a localized string similar to Device Address:.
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
        ///   Looks up a localized string similar to Device Type:.
        /// </summary>
        internal static string DeviceConnection_DeviceType {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password:.
        /// </summary>
        internal static string DeviceConnection_EthernetPassword {
            get {
                return ResourceManager.GetString("DeviceConnection_EthernetPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port:.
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
        ///   Looks up a localized string similar to Contact Information.
        /// </summary>
        internal static string DeviceDetails_GroupBoxContactInfo {
            get {
                return ResourceManager.GetString("DeviceDetails_GroupBoxContactInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Cameras:.
        /// </summary>
        internal static string DeviceDetails_LabelCameraCount {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelCameraCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City:.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsCity {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notes:.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsNotes {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region:.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsRegion {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsRegion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State:.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsState {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zip:.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsZip {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsZip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone Number:.
        /// </summary>
        internal static string DeviceDetails_LabelPhone {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        internal static string DeviceDetails_Name {
            get {
                return ResourceManager.GetString("DeviceDetails_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Street:.
        /// </summary>
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString("DeviceDetails_Street", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supported ({0}).
        /// </summary>
        internal static string DeviceIpCameras_Supported {
            get {
                return ResourceManager.GetString("DeviceIpCameras_Supported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The repair was successful.
        /// </summary>
        internal static string DeviceRestoreFactoryDefaults_RepairSuccessful {
            get {
                return ResourceManager.GetString("DeviceRestoreFactoryDefaults_RepairSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to determine recording status.
        /// </summary>
        internal static string DiagnosticsProcessor_EmailRecordingStatusUnknown {
            get {
                return ResourceManager.GetString("DiagnosticsProcessor_EmailRecordingStatusUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All properties would be removed for {0}. AT LEAST ONE PROPERTY MUST EXIST.
        /// </summary>
        internal static string EffectivePermissionTree_ExceptionCannotChangeNodePermission {
            get {
                return ResourceManager.GetString("EffectivePermissionTree_ExceptionCannotChangeNodePermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capture Date/Time: {0}.
        /// </summary>
        internal static string Email_Diagnostics_CaptureDateTime {
            get {
                return ResourceManager.GetString("Email_Diagnostics_CaptureDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download URL: {0}.
        /// </summary>
        internal static string Email_NewUserActivationDownloadUrl {
            get {
                return ResourceManager.GetString("Email_NewUserActivationDownloadUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The new user account for {0} has been activated. Use your username and password to log in to the TruNav administration portal .
        /// </summary>
        internal static string Email_NewUserActivationMessageBody {
            get {
                return ResourceManager.GetString("Email_NewUserActivationMessageBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your new TruNav GalteBex Navigator Admin portal account.
        /// </summary>
        internal static string Email_NewUserActivationMessageSubject {
            get {
                return ResourceManager.GetString("Email_NewUserActivationMessageSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection to [{0}] {1}.
        /// </summary>
        internal static string FormCameraProperties_FormTitle {
            get {
                return ResourceManager.GetString("FormCameraProperties_FormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset Name:.
        /// </summary>
        internal static string FormCameraPtzControl_PresetName {
            get {
                return ResourceManager.GetString("FormCameraPtzControl_PresetName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset Positions.
        /// </summary>
        internal static string FormCameraPtzControl_PresetPositions {
            get {
                return ResourceManager.GetString("FormCameraPtzControl_PresetPositions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Record.
        /// </summary>
        internal static string FormCameraPtzControl_Record {
            get {
                return ResourceManager.GetString("FormCameraPtzControl_Record", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tours.
        /// </summary>
        internal static string FormCameraPtzControl_Tours {
            get {
                return ResourceManager.GetString("FormCameraPtzControl_Tours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold exceeded.
        /// </summary>
        internal static string FormCpuThresholdExceeded_CpuThresholdExceeded {
            get {
                return ResourceManager.GetString("FormCpuThresholdExceeded_CpuThresholdExceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply Template.
        /// </summary>
        internal static string FormDeviceConfigureBulk_BulkConfig {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_BulkConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure The Selected Devices Now.
        /// </summary>
        internal static string FormDeviceConfigureBulk_ConfigureNow {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_ConfigureNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure Devices.
        /// </summary>
        internal static string FormDeviceConfigureBulk_GroupBoxSettingsCaption {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_GroupBoxSettingsCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Configuration From.
        /// </summary>
        internal static string FormDeviceConfigureBulk_GroupBoxSourceCaption {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_GroupBoxSourceCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get the Device Configuration User Interface directives, using default configuration.
        /// </summary>
        internal static string FormDeviceConfigureBulk_MessageBoxNoDeviceConfigurationUiErrorBody {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_MessageBoxNoDeviceConfigurationUiErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a device as a template to copy settings from.
        /// </summary>
        internal static string FormDeviceConfigureBulk_SelectTemplate {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_SelectTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading configuration..
        /// </summary>
        internal static string FormDeviceConfigureBulk_StatusMessageConfigurationLoading {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_StatusMessageConfigurationLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait while the configuration is loading...
        ///
        ///
        ///.
        /// </summary>
        internal static string FormDeviceConfigureBulk_StatusMessageGettingConfiguration {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_StatusMessageGettingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to Load Configuration.
        /// </summary>
        internal static string FormDeviceConfigureBulk_UnableToLoadConfiguration {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_UnableToLoadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to CSV.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ButtonExportToCsvText {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ButtonExportToCsvText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarms.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxAlarms {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxAlarms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abnormal-DVR Diagnostic HD Disks.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiagnosticDiskAbnormal {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxDiagnosticDiskAbnormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiskFailed {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxDiskFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiskNormal {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxDiskNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature (&gt;50°C) - HD Disks.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiskTemperatureGreaterThan50C {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxDiskTemperatureGreaterThan50C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxFanFailed {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxFanFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No HD Disk.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxNoHardDisk {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxNoHardDisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offline Devices.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxOfflineDevices {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxOfflineDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Loss.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxVideoLoss {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxVideoLoss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filters:.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_LabelFilters {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_LabelFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Since:.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_LabelSince {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_LabelSince", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive Status.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnArchiveStatus {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnArchiveStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive Time Left.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnArchiveTimeLeft {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnArchiveTimeLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected Status.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnConnectedStatus {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnConnectedStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPU Count.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnCpuCount {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnCpuCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Alarm Map.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnCurrentAlarmMap {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnCurrentAlarmMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Video Map.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnCurrentVideoLossMap {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnCurrentVideoLossMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Date/Time.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnDeviceDateTime {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnDeviceDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Monitor Date/Time.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiagnosticDateTime {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnDiagnosticDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hard Disk Capacity.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskCapacity {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnDiskCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hard Disk Health.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskHealth {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnDiskHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Largest Hard Disk Temperature - C.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureCelsius {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Largest Hard Disk Temperature - F.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Build Time.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnEquipmentBuildTime {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnEquipmentBuildTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hardware Revision.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnEquipmentHardwareRevision {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnEquipmentHardwareRevision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installed Memory Size.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnEquipmentMemorySize {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnEquipmentMemorySize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Name.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnEquipmentName {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnEquipmentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fan Status.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnFanStatus {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnFanStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnGateway {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host Name.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnHostName {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnHostName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnIPAddress {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnIPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Monitor Update.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnLastPolling {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLastPolling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical Disk Names.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnLdDeviceNames {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLdDeviceNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical Disk Numbers.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnLdDiskNumbers {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLdDiskNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical Disk Serial Numbers.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnLdSerialNumbers {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLdSerialNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical Disk Total Spaces (in MB).
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnLdTotalSpaces {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLdTotalSpaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical Disk Volume Names.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnLdVolumeNames {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLdVolumeNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical Disk Count.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnLogicalDiskCount {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLogicalDiskCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical Disk Free Space.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnLogicalDiskFreeSpace {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLogicalDiskFreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mac Address.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnMacAddress {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnMacAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Name.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnModelName {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnModelName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nic Name.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnNicName {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnNicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nic Type.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnNicType {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnNicType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Connections.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnNoOfConnections {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnNoOfConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Days Stored (in 4HD config).
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnNoOfDaysStored {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnNoOfDaysStored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical Disk Sizes (in MB).
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnPdDiskSizes {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPdDiskSizes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical Disk Model Names.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnPdModelNames {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPdModelNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical Disk Partition Counts.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnPdPartitionCounts {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPdPartitionCounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of  Physical Disks.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnPhysicalDiskCount {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPhysicalDiskCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power on Duration - Hours.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnPowerOnDuration {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPowerOnDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Supply Count.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnPowerSupplyCount {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPowerSupplyCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record End Time.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnRecordEndTime {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnRecordEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording Status.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnRecordingStatus {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnRecordingStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Start Time.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnRecordStartTime {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnRecordStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Time Left.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnRecordTimeLeft {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnRecordTimeLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnSerialNumber {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet Mask.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnSubnetMask {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Software Version.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnSWVersion {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSWVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overall.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnSystemHealthOverall {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSystemHealthOverall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Temperature - C.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureCelsius {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Temperature - F.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Stored in Hours.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnVideoStoredInHours {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnVideoStoredInHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Supply Voltages (in V).
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnVoltages {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnVoltages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Diagnostics.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_Title {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capabilities.
        /// </summary>
        internal static string FormDeviceProperties_Capabilities {
            get {
                return ResourceManager.GetString("FormDeviceProperties_Capabilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        internal static string FormDeviceProperties_Connection {
            get {
                return ResourceManager.GetString("FormDeviceProperties_Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device with address {0} already exists. Please use a unique address.
        /// </summary>
        internal static string FormDeviceProperties_DeviceAddressAlreadyExists {
            get {
                return ResourceManager.GetString("FormDeviceProperties_DeviceAddressAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Properties.
        /// </summary>
        internal static string FormDeviceProperties_FormTitle {
            get {
                return ResourceManager.GetString("FormDeviceProperties_FormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device address is invalid.
        /// </summary>
        internal static string FormDeviceProperties_InvalidDeviceAddress {
            get {
                return ResourceManager.GetString("FormDeviceProperties_InvalidDeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A device with IP address {0} already exists.
        /// </summary>
        internal static string FormDeviceProperties_IpAddressDuplicate {
            get {
                return ResourceManager.GetString("FormDeviceProperties_IpAddressDuplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Cameras.
        /// </summary>
        internal static string FormDeviceProperties_IpCameras {
            get {
                return ResourceManager.GetString("FormDeviceProperties_IpCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device title must have a value.
        /// </summary>
        internal static string FormDeviceProperties_MissingDeviceTitle {
            get {
                return ResourceManager.GetString("FormDeviceProperties_MissingDeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} address book entries out of {1} have been imported successfully.
        ///
        ///A report of all devices, cameras and areas that were not imported successfully can be found at:
        ///   &apos;{2}&apos;
        /// </summary>
        internal static string FormDevicesImportAddressBookError_CompletedMessageFormat {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_CompletedMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection type of {0}.{1}.{2} is not supported.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_ConnectionTypeNotSupported {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_ConnectionTypeNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device with address {0} already exists. 
        ///Please make sure that the address book has been cleared or use a unique address before trying to import the file.
        ///
        /// </summary>
        internal static string FormDevicesImportAddressBookError_DeviceAddressAlreadyExists {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_DeviceAddressAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device with a title &quot;{0}&quot;already exists. 
        ///Please make sure that the address book has been cleared or remove the duplicate before trying to import the file.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_DeviceTitleAlreadyExists {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_DeviceTitleAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to import address book from CSV.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_Error {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error has occurred before any records have been imported.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_ErrorWithNoSuccessfulImport {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_ErrorWithNoSuccessfulImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting error...
        /// </summary>
        internal static string FormDevicesImportAddressBookError_Export {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File to import:.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_FileToImport {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_FileToImport", resourceCulture);
            }
        }
    }
}
