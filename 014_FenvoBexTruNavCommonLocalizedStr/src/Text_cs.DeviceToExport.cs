namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Text_cs {
        
        /// <summary>
        ///   Looks up a localized string similar to No repair has occurred, retrieve configuration failed. AnyShare is unable to retrieve the configuration from the device and unable to repair the device. Please verify the device login credentials and/or IP address..
        /// </summary>
        internal static string Device_DeviceCorruptConfigurationNotRepairFailedCaption {
            // Every getter in this class repeats this one pattern: it looks the key up in the
            // resource set on each call, with no caching in this class. The key literal must match
            // the resource entry name exactly. Renaming the property is harmless, but editing the
            // literal breaks the lookup. ResourceManager.GetString returns null when no culture in
            // the fallback chain has the name, so callers see null rather than an exception.
            get {
                return ResourceManager.GetString("Device_DeviceCorruptConfigurationNotRepairFailedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repair Failure. AnyShare is unable to retrieve the configuration from the device and unable to repair the device. Unable to verify the device login credentials..
        /// </summary>
        internal static string Device_DeviceCorruptConfigurationRepairFailed {
            // This is the full message body. The caption shown with it is a separate entry, so a
            // dialog needs both lookups. The text has no format items, so it can be shown as is.
            get {
                return ResourceManager.GetString("Device_DeviceCorruptConfigurationRepairFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repair Failure.  AnyShare is unable to repair the device. Unable to verify the device login credentials..
        /// </summary>
        internal static string Device_DeviceRepairFailure {
            get {
                return ResourceManager.GetString("Device_DeviceRepairFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repair Failure..
        /// </summary>
        internal static string Device_DeviceRepairFailureCaption {
            // This is the short caption that goes with the longer repair failure body above. Keep
            // the two entries consistent when translating, because they are shown together.
            get {
                return ResourceManager.GetString("Device_DeviceRepairFailureCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieved current configuration.
        /// </summary>
        internal static string Device_RetrievedConfiguration {
            get {
                return ResourceManager.GetString("Device_RetrievedConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieving current configuration....
        /// </summary>
        internal static string Device_RetrievingConfiguration {
            get {
                return ResourceManager.GetString("Device_RetrievingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete All IP Cameras.
        /// </summary>
        internal static string Device_WarningDeleteAllIpCamerasCaption {
            get {
                return ResourceManager.GetString("Device_WarningDeleteAllIpCamerasCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The DVR currently has IP Cameras assigned to the unit. Are you sure you want to delete all IP Cameras?.
        /// </summary>
        internal static string Device_WarningDeleteAllIpCamerasDescription {
            get {
                return ResourceManager.GetString("Device_WarningDeleteAllIpCamerasDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quit Firmware Update.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmCancel_Caption {
            // The caption and message for this confirm dialog are separate keys that share the
            // DeviceCameraConfigForm_ConfirmCancel prefix. A dialog that uses one is expected to
            // use the other.
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmCancel_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quit Upload DVR IP Camera Firmware?.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmCancel_Message {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmCancel_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please Reboot.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmReboot_Caption {
            // The caption and message for the reboot prompt are paired the same way, under the
            // DeviceCameraConfigForm_ConfirmReboot prefix.
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmReboot_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware Update successfully completed. A restart of the camera is recommended.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmReboot_Message {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmReboot_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected Camera Config Argument.
        /// </summary>
        internal static string DeviceCameraConfigurator_UnexpectedConfigArg {
            get {
                return ResourceManager.GetString("DeviceCameraConfigurator_UnexpectedConfigArg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to load Camera not found in Device..
        /// </summary>
        internal static string DeviceCameraManager_CameraNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_CameraNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to load Device not found in DeviceCameraManager..
        /// </summary>
        internal static string DeviceCameraManager_DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_DeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to load Sequence not found in Device..
        /// </summary>
        internal static string DeviceCameraManager_SequenceNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_SequenceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection:.
        /// </summary>
        internal static string DeviceCapabilities_ConnectionLevel {
            // The label texts in this group end with a colon, so a value is placed after them
            // rather than inside them. No format items are involved.
            get {
                return ResourceManager.GetString("DeviceCapabilities_ConnectionLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware:.
        /// </summary>
        internal static string DeviceCapabilities_Firmware {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device License Limits.
        /// </summary>
        internal static string DeviceCapabilities_Header {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control Max:.
        /// </summary>
        internal static string DeviceCapabilities_MaxControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live Lookin Max:.
        /// </summary>
        internal static string DeviceCapabilities_MaxLiveLookin {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxLiveLookin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal Max:.
        /// </summary>
        internal static string DeviceCapabilities_MaxNormal {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No cameras found on device. Search for device again to retrieve camera configuration..
        /// </summary>
        internal static string DeviceConfiguration_Empty_Message {
            // The text has no placeholders, so the caller shows it directly and never passes it to
            // string.Format.
            get {
                return ResourceManager.GetString("DeviceConfiguration_Empty_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Un-abled to set the configuration... AnyShare requires that all fields in the Camera Sequencing be populated..
        /// </summary>
        internal static string DeviceConfiguration_SetConfigurationError {
            get {
                return ResourceManager.GetString("DeviceConfiguration_SetConfigurationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failure.
        /// </summary>
        internal static string DeviceConfiguration_SetConfigurationErrorCaption {
            get {
                return ResourceManager.GetString("DeviceConfiguration_SetConfigurationErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset and Rebooting.
        /// </summary>
        internal static string DeviceConnection_ConfirmResetCaption {
            get {
                return ResourceManager.GetString("DeviceConnection_ConfirmResetCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resetting will restore the device back to factory defaults, and reboot the device. Are you sure you want to do this?.
        /// </summary>
        internal static string DeviceConnection_ConfirmResetMessage {
            // This body pairs with the DeviceConnection_ConfirmResetCaption entry above. The reset
            // and save prompts each use their own caption and message keys.
            get {
                return ResourceManager.GetString("DeviceConnection_ConfirmResetMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save and Reboot.
        /// </summary>
        internal static string DeviceConnection_ConfirmSaveCaption {
            get {
                return ResourceManager.GetString("DeviceConnection_ConfirmSaveCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If the following address changes take effect, you will no longer be able manage this device. Do you want to continue?.
        /// </summary>
        internal static string DeviceConnection_ConfirmSaveMessage {
            // This body pairs with DeviceConnection_ConfirmSaveCaption. The text says "the
            // following address changes", so it reads as though more text comes after it. It holds
            // no format item for that text.
            get {
                return ResourceManager.GetString("DeviceConnection_ConfirmSaveMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device not found..
        /// </summary>
        internal static string DeviceConnection_DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ping Status.
        /// </summary>
        internal static string DeviceConnection_PingFailedCaption {
            get {
                return ResourceManager.GetString("DeviceConnection_PingFailedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pinging device....
        /// </summary>
        internal static string DeviceConnection_TestConnection {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ping failed.
        /// </summary>
        internal static string DeviceConnection_TestConnectionFailed {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to failed. Unable to establish a connection.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsFail0 {
            // Despite the trailing 0 in the name, this text has no format item. Calling
            // string.Format on it returns it unchanged, and any arguments passed are ignored. It
            // starts in lower case, so it reads as the tail of a sentence that the caller begins.
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsFail0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of connections (maybe?) for this DVR have been reached..
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsMaxConnectionReached {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsMaxConnectionReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to passed. The device is capable of 1 control, {0} normal, and {1} Live LookIn connection(s)..
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsPass0 {
            // This is a composite format string with two items. {0} is the normal connection count
            // and {1} is the Live LookIn count; the control count of 1 is fixed in the text. For
            // example, string.Format(text, 4, 2) gives "passed. The device is capable of 1
            // control, 4 normal, and 2 Live LookIn connection(s).". Passing fewer than two
            // arguments makes string.Format throw FormatException. Like the Fail0 text, it starts
            // in lower case and follows a prefix the caller supplies.
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsPass0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Results.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The device is online.  AnyShare was able to establish a successful connection..
        /// </summary>
        internal static string DeviceConnection_TestConnectionSuccessful {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testing connection....
        /// </summary>
        internal static string DeviceConnection_TestingConnection {
            get {
                return ResourceManager.GetString("DeviceConnection_TestingConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must modify the DVR&apos;s IP Address, DVR&apos;s port, or DVR&apos;s name to execute this command.  The existing DVR address is the same as the new DVR address..
        /// </summary>
        internal static string DeviceConnection_Update_SameDeviceAddress {
            // The apostrophes appear as &apos; only in the XML summary. The returned string holds
            // plain apostrophes.
            get {
                return ResourceManager.GetString("DeviceConnection_Update_SameDeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key has to stay identical to the resource entry name, as for every other accessor
        /// here. Otherwise GetString returns null.
        /// </summary>
        internal static string DeviceConnection_Update_UnableToConnect {
            get {
                return ResourceManager.GetString("DeviceConnection_Update_UnableToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating the device.
        /// </summary>
        internal static string DeviceConnection_UpdatingDevice {
            get {
                return ResourceManager.GetString("DeviceConnection_UpdatingDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unhandled data storage deletion failure occured.  See AnyShareLogFile for more information..
        /// </summary>
        internal static string DeviceDeletion_StorageDeletionFailure {
            // This text only refers the user to a log file by name. It has no format item for the
            // path or the error detail.
            get {
                return ResourceManager.GetString("DeviceDeletion_StorageDeletionFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Qty.
        /// </summary>
        internal static string DeviceDetails_CameraQty {
            get {
                return ResourceManager.GetString("DeviceDetails_CameraQty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City.
        /// </summary>
        internal static string DeviceDetails_City {
            get {
                return ResourceManager.GetString("DeviceDetails_City", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact Info.
        /// </summary>
        internal static string DeviceDetails_ContactInfo {
            get {
                return ResourceManager.GetString("DeviceDetails_ContactInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notes.
        /// </summary>
        internal static string DeviceDetails_Notes {
            get {
                return ResourceManager.GetString("DeviceDetails_Notes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region.
        /// </summary>
        internal static string DeviceDetails_Region {
            get {
                return ResourceManager.GetString("DeviceDetails_Region", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State.
        /// </summary>
        internal static string DeviceDetails_State {
            get {
                return ResourceManager.GetString("DeviceDetails_State", resourceCulture);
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
        ///   Looks up a localized string similar to Zip.
        /// </summary>
        internal static string DeviceDetails_Zip {
            get {
                return ResourceManager.GetString("DeviceDetails_Zip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Not Found.
        /// </summary>
        internal static string DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error calling SDK....
        /// </summary>
        internal static string DeviceSearchTask_ErrorCallingSDK {
            get {
                return ResourceManager.GetString("DeviceSearchTask_ErrorCallingSDK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Encountered.
        /// </summary>
        internal static string DeviceSearchTask_ErrorEncountered {
            get {
                return ResourceManager.GetString("DeviceSearchTask_ErrorEncountered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Results Being processed. Please wait....
        /// </summary>
        internal static string DeviceSearchTask_SearchResultsBeingProcessed {
            get {
                return ResourceManager.GetString("DeviceSearchTask_SearchResultsBeingProcessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RLM Date/Time.
        /// </summary>
        internal static string Diagnostic__RlmDateTime {
            // The double underscore in this key is part of the resource name, so the literal must
            // keep it for the lookup to succeed.
            get {
                return ResourceManager.GetString("Diagnostic__RlmDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarms.
        /// </summary>
        internal static string Diagnostic_Alarms {
            get {
                return ResourceManager.GetString("Diagnostic_Alarms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive Status.
        /// </summary>
        internal static string Diagnostic_ArchiveStatus {
            get {
                return ResourceManager.GetString("Diagnostic_ArchiveStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive Time Left.
        /// </summary>
        internal static string Diagnostic_ArchiveTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostic_ArchiveTimeLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected Status.
        /// </summary>
        internal static string Diagnostic_ConnectedStatus {
            get {
                return ResourceManager.GetString("Diagnostic_ConnectedStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPU Count.
        /// </summary>
        internal static string Diagnostic_CpuCount {
            get {
                return ResourceManager.GetString("Diagnostic_CpuCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Alarm State.
        /// </summary>
        internal static string Diagnostic_CurrentAlarmMap {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentAlarmMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Time.
        /// </summary>
        internal static string Diagnostic_CurrentTime {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current VideoLoss State.
        /// </summary>
        internal static string Diagnostic_CurrentVideoLossMap {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentVideoLossMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Date/Time.
        /// </summary>
        internal static string Diagnostic_DeviceDateTime {
            get {
                return ResourceManager.GetString("Diagnostic_DeviceDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic Date/Time.
        /// </summary>
        internal static string Diagnostic_DiagnosticDateTime {
            get {
                return ResourceManager.GetString("Diagnostic_DiagnosticDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Abnormal.
        /// </summary>
        internal static string Diagnostic_DiskAbnormal {
            get {
                return ResourceManager.GetString("Diagnostic_DiskAbnormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Capacity.
        /// </summary>
        internal static string Diagnostic_DiskCapacity {
            get {
                return ResourceManager.GetString("Diagnostic_DiskCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Failed.
        /// </summary>
        internal static string Diagnostic_DiskFailed {
            get {
                return ResourceManager.GetString("Diagnostic_DiskFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Health.
        /// </summary>
        internal static string Diagnostic_DiskHealth {
            get {
                return ResourceManager.GetString("Diagnostic_DiskHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  ---, ---,.
        /// </summary>
        internal static string Diagnostic_DiskInfo_Separator {
            // The value starts with a space and contains commas. Code that joins disk info fields
            // with it depends on that exact spacing, and trimming the value on translation changes
            // the output. The same value is used by three other separator keys in this class, so
            // editing one does not change the others.
            get {
                return ResourceManager.GetString("Diagnostic_DiskInfo_Separator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Normal.
        /// </summary>
        internal static string Diagnostic_DiskNormal {
            get {
                return ResourceManager.GetString("Diagnostic_DiskNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Temperature greater than 50°C.
        /// </summary>
        internal static string Diagnostic_DiskTemperatureGreaterThan50C {
            // This is the long form of the disk temperature warning. The short forms come in a
            // Celsius and a Fahrenheit pair with the same threshold.
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperatureGreaterThan50C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Temp &gt; 50 °C.
        /// </summary>
        internal static string Diagnostic_DiskTemperaturesCelsius {
            // The &gt; is XML escaping in the summary only. The stored text contains a literal >
            // character.
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperaturesCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Temp &gt; 122 °F.
        /// </summary>
        internal static string Diagnostic_DiskTemperaturesFahrenheit {
            // The threshold matches the Celsius entry: 50 × 9 / 5 + 32 = 122. If one threshold is
            // changed, the other must be recomputed to stay equivalent, for example 55 °C gives
            // 131 °F.
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperaturesFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Build Time.
        /// </summary>
        internal static string Diagnostic_EquipmentBuildTime {
            get {
                return ResourceManager.GetString("Diagnostic_EquipmentBuildTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Hardware Revision.
        /// </summary>
        internal static string Diagnostic_EquipmentHardwareRevision {
            get {
                return ResourceManager.GetString("Diagnostic_EquipmentHardwareRevision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory Size.
        /// </summary>
        internal static string Diagnostic_EquipmentMemorySize {
            get {
                return ResourceManager.GetString("Diagnostic_EquipmentMemorySize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Name.
        /// </summary>
        internal static string Diagnostic_EquipmentName {
            get {
                return ResourceManager.GetString("Diagnostic_EquipmentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fan Failed.
        /// </summary>
        internal static string Diagnostic_FanFailed {
            get {
                return ResourceManager.GetString("Diagnostic_FanFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fan Status.
        /// </summary>
        internal static string Diagnostic_FanStatus {
            get {
                return ResourceManager.GetString("Diagnostic_FanStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        internal static string Diagnostic_Gateway {
            get {
                return ResourceManager.GetString("Diagnostic_Gateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host Name.
        /// </summary>
        internal static string Diagnostic_HostName {
            get {
                return ResourceManager.GetString("Diagnostic_HostName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string Diagnostic_IPAddress {
            get {
                return ResourceManager.GetString("Diagnostic_IPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Polling.
        /// </summary>
        internal static string Diagnostic_LastPolling {
            get {
                return ResourceManager.GetString("Diagnostic_LastPolling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Names.
        /// </summary>
        internal static string Diagnostic_LdDeviceNames {
            get {
                return ResourceManager.GetString("Diagnostic_LdDeviceNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Numbers.
        /// </summary>
        internal static string Diagnostic_LdDiskNumbers {
            get {
                return ResourceManager.GetString("Diagnostic_LdDiskNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free Spaces.
        /// </summary>
        internal static string Diagnostic_LdFreeSpaces {
            get {
                return ResourceManager.GetString("Diagnostic_LdFreeSpaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Numbers.
        /// </summary>
        internal static string Diagnostic_LdSerialNumbers {
            get {
                return ResourceManager.GetString("Diagnostic_LdSerialNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Spaces.
        /// </summary>
        internal static string Diagnostic_LdTotalSpaces {
            get {
                return ResourceManager.GetString("Diagnostic_LdTotalSpaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume Names.
        /// </summary>
        internal static string Diagnostic_LdVolumeNames {
            get {
                return ResourceManager.GetString("Diagnostic_LdVolumeNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical Disk Count.
        /// </summary>
        internal static string Diagnostic_LogicalDiskCount {
            get {
                return ResourceManager.GetString("Diagnostic_LogicalDiskCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical Disk Free Space.
        /// </summary>
        internal static string Diagnostic_LogicalDiskFreeSpace {
            get {
                return ResourceManager.GetString("Diagnostic_LogicalDiskFreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAC Address.
        /// </summary>
        internal static string Diagnostic_MACAddress {
            get {
                return ResourceManager.GetString("Diagnostic_MACAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Name.
        /// </summary>
        internal static string Diagnostic_ModelName {
            get {
                return ResourceManager.GetString("Diagnostic_ModelName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  ---, ---,.
        /// </summary>
        internal static string Diagnostic_NetworkInfo_Separator {
            // This has the same leading space and comma layout as the disk info separator, but it
            // is a separate resource entry and is looked up independently.
            get {
                return ResourceManager.GetString("Diagnostic_NetworkInfo_Separator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nic Name.
        /// </summary>
        internal static string Diagnostic_NicName {
            get {
                return ResourceManager.GetString("Diagnostic_NicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nic Type.
        /// </summary>
        internal static string Diagnostic_NicType {
            get {
                return ResourceManager.GetString("Diagnostic_NicType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Hard Disk.
        /// </summary>
        internal static string Diagnostic_NoHardDisk {
            get {
                return ResourceManager.GetString("Diagnostic_NoHardDisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Of Connections.
        /// </summary>
        internal static string Diagnostic_NoOfConnections {
            get {
                return ResourceManager.GetString("Diagnostic_NoOfConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Days Stored.
        /// </summary>
        internal static string Diagnostic_NoOfDaysStored {
            get {
                return ResourceManager.GetString("Diagnostic_NoOfDaysStored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Sizes.
        /// </summary>
        internal static string Diagnostic_PdDiskSizes {
            get {
                return ResourceManager.GetString("Diagnostic_PdDiskSizes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Names.
        /// </summary>
        internal static string Diagnostic_PdModelNames {
            get {
                return ResourceManager.GetString("Diagnostic_PdModelNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Partition Counts.
        /// </summary>
        internal static string Diagnostic_PdPartitionCounts {
            get {
                return ResourceManager.GetString("Diagnostic_PdPartitionCounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical Disk Count.
        /// </summary>
        internal static string Diagnostic_PhysicalDiskCount {
            get {
                return ResourceManager.GetString("Diagnostic_PhysicalDiskCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power On Duration.
        /// </summary>
        internal static string Diagnostic_PowerOnDuration {
            get {
                return ResourceManager.GetString("Diagnostic_PowerOnDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Supply Count.
        /// </summary>
        internal static string Diagnostic_PowerSupplyCount {
            get {
                return ResourceManager.GetString("Diagnostic_PowerSupplyCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording Duration.
        /// </summary>
        internal static string Diagnostic_RecordDuration {
            get {
                return ResourceManager.GetString("Diagnostic_RecordDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record End Time.
        /// </summary>
        internal static string Diagnostic_RecordEndTime {
            get {
                return ResourceManager.GetString("Diagnostic_RecordEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording Status.
        /// </summary>
        internal static string Diagnostic_RecordingStatus {
            get {
                return ResourceManager.GetString("Diagnostic_RecordingStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Start Time.
        /// </summary>
        internal static string Diagnostic_RecordStartTime {
            get {
                return ResourceManager.GetString("Diagnostic_RecordStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Status.
        /// </summary>
        internal static string Diagnostic_RecordStatus {
            get {
                return ResourceManager.GetString("Diagnostic_RecordStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording Time Left.
        /// </summary>
        internal static string Diagnostic_RecordTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostic_RecordTimeLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        internal static string Diagnostic_SerialNumber {
            get {
                return ResourceManager.GetString("Diagnostic_SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Poll.
        /// </summary>
        internal static string Diagnostic_Since {
            get {
                return ResourceManager.GetString("Diagnostic_Since", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet Mask.
        /// </summary>
        internal static string Diagnostic_SubnetMask {
            get {
                return ResourceManager.GetString("Diagnostic_SubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SW Version.
        /// </summary>
        internal static string Diagnostic_SWVersion {
            get {
                return ResourceManager.GetString("Diagnostic_SWVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Health.
        /// </summary>
        internal static string Diagnostic_SystemHealth {
            get {
                return ResourceManager.GetString("Diagnostic_SystemHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  ---, ---,.
        /// </summary>
        internal static string Diagnostic_SystemHealthInfo_Separator {
            // This is another copy of the separator text, kept under its own key so each info
            // section can be localized separately.
            get {
                return ResourceManager.GetString("Diagnostic_SystemHealthInfo_Separator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  ---, ---,.
        /// </summary>
        internal static string Diagnostic_SystemInfo_Separator {
            get {
                return ResourceManager.GetString("Diagnostic_SystemInfo_Separator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Temp &gt; 50 °C.
        /// </summary>
        internal static string Diagnostic_SystemTemperatureCelsius {
            // This is the system temperature counterpart of the disk temperature strings. It uses
            // the same 50 °C threshold.
            get {
                return ResourceManager.GetString("Diagnostic_SystemTemperatureCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Temp &gt; 122 °F.
        /// </summary>
        internal static string Diagnostic_SystemTemperatureFahrenheit {
            // The value is 122 °F because 50 × 9 / 5 + 32 = 122. Keep it in step with the Celsius
            // entry above.
            get {
                return ResourceManager.GetString("Diagnostic_SystemTemperatureFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Loss.
        /// </summary>
        internal static string Diagnostic_VideoLoss {
            get {
                return ResourceManager.GetString("Diagnostic_VideoLoss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Stored In Hours.
        /// </summary>
        internal static string Diagnostic_VideoStoredInHours {
            get {
                return ResourceManager.GetString("Diagnostic_VideoStoredInHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voltages.
        /// </summary>
        internal static string Diagnostic_Voltages {
            get {
                return ResourceManager.GetString("Diagnostic_Voltages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting a node&apos;s permission type to &apos;TYPE&apos; is not permitted.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotChangeNodePermission {
            // The uppercase word TYPE in the text is literal text, not a composite format item.
            // string.Format leaves it untouched, so any substitution must be done by plain text
            // replacement. The same applies to NAME, SERVICE, NODE, VALUE, STRING, ID and the
            // other uppercase tokens in this group.
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotChangeNodePermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot convert the value of type &apos;TYPE1&apos; to type &apos;TYPE2&apos;.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotConvertPropertyType {
            // The text holds two tokens, TYPE1 and TYPE2. With plain text replacement, TYPE1 and
            // TYPE2 have to be replaced as whole tokens. Replacing a bare TYPE first would also
            // alter both of them.
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotConvertPropertyType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot load configuration.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotLoadConfiguration {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotLoadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration &apos;NAME&apos; not saved.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ConfigurationNotSaved {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ConfigurationNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data service code &apos;SERVICE&apos; not found.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_DataServiceCodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DataServiceCodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Device id is null or invalid!.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_DeviceIdIsNull {
            // The value starts with a space. Code that appends it after other text relies on that
            // space for separation.
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DeviceIdIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error disk analysis: Device Serial Number not found.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ErrorDiskAnalysis {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error parsing sentence builder string.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index is out of bounds.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_IndexOutOfBounds {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_IndexOutOfBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Init User.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InitUser {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InitUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid access token.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidAccessToken {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidAccessToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arguments are null or invalid!.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidArguments {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidArguments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permission &apos;TYPE&apos; is not valid.  Permissions must be: &apos;ReadOnly&apos;, &apos;Fixed&apos;, &apos;Dynamic&apos;, or &apos;Dependent&apos;.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidPermission {
            // The four permission names in the text are quoted literally. If the set of accepted
            // permissions changes, this text has to be edited separately to match.
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pixel cache is null or size is 0.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidPixelCache {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPixelCache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid time range. No end time.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ModelState Conflict.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ModelStateConflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Node name &apos;NODE&apos; is not valid.  Node names must be unique within each level.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNameMismatch {
            // Only the NODE token is meant to vary. The rest of the sentence states that a node
            // name must be unique within its level.
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNameMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Node &apos;NODE&apos; not found.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Node types do not match.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeTypeMismatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeTypeMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation not supported by current Diagnostic instance. Override not supported.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NoOverrideSupport {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NoOverrideSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String cannot be null or empty.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NullStringConversion {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NullStringConversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting a node&apos;s read only property is not permitted. This property must remain set to the read only state.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ReadOnlyPermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ReadOnlyPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Definition file and model have not been initialized.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ServerNotInitialized {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ServerNotInitialized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SplitterManager has not been attached.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_SplitterManagerNotAttached {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_SplitterManagerNotAttached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table mapping is not even? Provide an even map with each odd entry being a name that maps to the value in the next entry.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_TableMappingIsNotEven {
            // The text describes a map laid out as a flat list of alternating name and value
            // entries, so a valid map has an even number of entries. For example, four entries
            // form two name and value pairs, while five are rejected.
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_TableMappingIsNotEven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected Exception.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_Unexpected {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_Unexpected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled data service code.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDataServiceCode {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDataServiceCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled device type &apos;TYPE&apos;.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled event code.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledEventCode {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledEventCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled node type.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledNodeType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledNodeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled task type.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledTaskType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledTaskType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled value &apos;VALUE&apos;.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledValue {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled videoclip type &apos;STRING&apos;.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledVideoclipType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledVideoclipType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown node type &apos;NODE&apos;.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnknownNodeType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnknownNodeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported capability model type &apos;TYPE&apos;.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedCapabilityType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedCapabilityType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported device type.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedDeviceType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting a node&apos;s user id is not permitted. Only values may be set.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user id &apos;ID&apos; does not match &apos;EXPECTED ID&apos; nor any child user id. id mismatch.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotMatch {
            // This text holds two tokens, ID and EXPECTED ID. Replacing the plain ID token first
            // would also change the ID inside EXPECTED ID, so EXPECTED ID must be replaced before
            // ID.
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting a node&apos;s username is not permitted. Only values may be set.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UsernameNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UsernameNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WindowServiceBaseWorker not defined.  NULL.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic task was cancelled. Unable to get results..
        /// </summary>
        internal static string DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid parameters for Diagnostic task..
        /// </summary>
        internal static string DiagnosticListenerAgent_INVALIDPARAMETERS {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_INVALIDPARAMETERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Diagnostic task..
        /// </summary>
        internal static string DiagnosticListenerAgent_INVALIDTASK {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_INVALIDTASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run Diagnostic.
        /// </summary>
        internal static string DiagnosticResultsDialog_Title {
            get {
                return ResourceManager.GetString("DiagnosticResultsDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accepted Files (*.lib, *.mdb)|*.lic;*.mdb.
        /// </summary>
        internal static string Dialog_Filter_DatabaseFile {
            // This is a FileDialog filter: display text, then a pipe, then the patterns, with
            // several patterns separated by semicolons. Translators may change only the display
            // part. Removing or adding a pipe makes the filter invalid, and assigning such a
            // filter to FileDialog.Filter throws ArgumentException.
            get {
                return ResourceManager.GetString("Dialog_Filter_DatabaseFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware (*.bin)|*.bin.
        /// </summary>
        internal static string Dialog_Filter_Firmware {
            // The filter has one display and pattern pair, so it contains exactly one pipe.
            get {
                return ResourceManager.GetString("Dialog_Filter_Firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text Files (*.txt)|*.txt.
        /// </summary>
        internal static string Dialog_Filter_TXT {
            // The pattern part after the pipe must stay untranslated, or the dialog will match
            // different files.
            get {
                return ResourceManager.GetString("Dialog_Filter_TXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection type must be RTP to be able to perform these commands during local recording..
        /// </summary>
        internal static string DisallowedIfLocalRecording {
            get {
                return ResourceManager.GetString("DisallowedIfLocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to occurred disk analysis: This disk does not exist.
        /// </summary>
        internal static string DiskAnalysis_Absent {
            get {
                return ResourceManager.GetString("DiskAnalysis_Absent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera not found..
        /// </summary>
        internal static string DiskAnalysis_CameraNotFound {
            get {
                return ResourceManager.GetString("DiskAnalysis_CameraNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to watch Playback video. You must pause first..
        /// </summary>
        internal static string DiskAnalysis_CantWatchPlaybackVideo {
            get {
                return ResourceManager.GetString("DiskAnalysis_CantWatchPlaybackVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Analysis.
        /// </summary>
        internal static string DiskAnalysis_Caption {
            get {
                return ResourceManager.GetString("DiskAnalysis_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Performing disk analysis on DISK_VOLUME...
        /// </summary>
        internal static string DiskAnalysis_Event {
            // DISK_VOLUME is a literal token replaced by text substitution, not a format item. The
            // trailing dots are part of the displayed text.
            get {
                return ResourceManager.GetString("DiskAnalysis_Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Executing WND...
        /// </summary>
        internal static string DiskAnalysis_Executing {
            get {
                return ResourceManager.GetString("DiskAnalysis_Executing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fit To Screen.
        /// </summary>
        internal static string DiskAnalysis_FitToScreen {
            get {
                return ResourceManager.GetString("DiskAnalysis_FitToScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurring disk analysis:  Obtaining VIDEOCLIP video found on DISK_VOLUME ...
        /// </summary>
        internal static string DiskAnalysis_Get {
            // This text holds two tokens, VIDEOCLIP and DISK_VOLUME. Both are literal words that
            // the caller replaces.
            get {
                return ResourceManager.GetString("DiskAnalysis_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must pause the camera !.
        /// </summary>
        internal static string DiskAnalysis_MustPause {
            get {
                return ResourceManager.GetString("DiskAnalysis_MustPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Data Available. Data is unable to be retrieved..
        /// </summary>
        internal static string DiskAnalysis_NoDataAvailable {
            get {
                return ResourceManager.GetString("DiskAnalysis_NoDataAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No video available!.
        /// </summary>
        internal static string DiskAnalysis_NoVideoAvailable {
            get {
                return ResourceManager.GetString("DiskAnalysis_NoVideoAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to occurred disk analysis: This disk does not exist. Mounted on /MOUNTPOINT_NAME_N.
        /// </summary>
        internal static string DiskAnalysis_Protected {
            // MOUNTPOINT_NAME_N follows a literal slash. The replacement value is inserted after
            // that slash, so it should not begin with another slash.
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
        ///   Looks up a localized string similar to No video found on DISK_VOLUME.  Starting disk analysis from DISK_VOLUME....
        /// </summary>
        internal static string DiskAnalysis_UnableToGet {
            // DISK_VOLUME appears twice in this text. A single-occurrence replacement leaves the
            // second token in the output, while String.Replace replaces every occurrence.
            get {
                return ResourceManager.GetString("DiskAnalysis_UnableToGet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurring disk analysis: unable to get disk volumes..
        /// </summary>
        internal static string DiskAnalysis_UnableToGetDiskVolumes {
            get {
                return ResourceManager.GetString("DiskAnalysis_UnableToGetDiskVolumes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        internal static string DiskAnalysis_View {
            get {
                return ResourceManager.GetString("DiskAnalysis_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume.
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
        ///   Looks up a localized string similar to Disk Failed.
        /// </summary>
        internal static string DiskHealthEnum_Failed {
            get {
                return ResourceManager.GetString("DiskHealthEnum_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Disk is Present in Device.
        /// </summary>
        internal static string DiskHealthEnum_NoHardDisk {
            get {
                return ResourceManager.GetString("DiskHealthEnum_NoHardDisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Normal.
        /// </summary>
        internal static string DiskHealthEnum_Normal {
            get {
                return ResourceManager.GetString("DiskHealthEnum_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UNHEALTHY.
        /// </summary>
        internal static string DiskHealthEnum_Unhealthy {
            get {
                return ResourceManager.GetString("DiskHealthEnum_Unhealthy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera must be paused before entering this mode.
        /// </summary>
        internal static string DVSE_CameraMustBePaused {
            get {
                return ResourceManager.GetString("DVSE_CameraMustBePaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This method has not been implemented. Please us the .NET MSDN class library documentation for reference..
        /// </summary>
        internal static string Exception_MethodNotImplemented {
            get {
                return ResourceManager.GetString("Exception_MethodNotImplemented", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exported cameras size: {0} KB.
        /// </summary>
        internal static string Export_CameraCount {
            // This is a composite format string with one item, {0}. The text labels the value in
            // KB, so the caller must pass the value in kilobytes. For example, passing 512 gives
            // "Exported cameras size: 512 KB".
            get {
                return ResourceManager.GetString("Export_CameraCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera List Configuration.
        /// </summary>
        internal static string Export_CameraTitle {
            get {
                return ResourceManager.GetString("Export_CameraTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comma Delimited Text File.
        /// </summary>
        internal static string Export_CSV {
            get {
                return ResourceManager.GetString("Export_CSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .CSV Files (*.csv)|*.csv.
        /// </summary>
        internal static string Export_CSVFilter {
            // This uses the same filter layout as the dialog filters above: display text, a pipe,
            // then the pattern.
            get {
                return ResourceManager.GetString("Export_CSVFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Complete.
        /// </summary>
        internal static string Export_CSVFinished {
            get {
                return ResourceManager.GetString("Export_CSVFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to Comma Delimited Text File.
        /// </summary>
        internal static string Export_CSVLabel {
            get {
                return ResourceManager.GetString("Export_CSVLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Export.
        /// </summary>
        internal static string Export_CSVTitle {
            get {
                return ResourceManager.GetString("Export_CSVTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified Folder Path Does Not Exist. Please enter a valid folder path..
        /// </summary>
        internal static string Export_FolderPath {
            // The text has no format item for the path that failed, so the folder is not shown to
            // the user.
            get {
                return ResourceManager.GetString("Export_FolderPath", resourceCulture);
            }
        }
    }
}
