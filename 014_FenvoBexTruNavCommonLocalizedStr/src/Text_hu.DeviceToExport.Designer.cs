namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   Provides access to the loaded assembly’s string resources.
    /// </summary>
    internal partial class Text_hu {
        
        /// <summary>
        ///   Provides access to the device connection failure caption.
        /// </summary>
        internal static string Device_DeviceConnectionFailureCaption {
            get {
                return ResourceManager.GetString(a.b.eia(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the warning message for detected device corruption.
        /// </summary>
        internal static string Device_DeviceCorruptConfiguration {
            get {
                return ResourceManager.GetString(a.b.eib(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the warning caption for detected device corruption.
        /// </summary>
        internal static string Device_DeviceCorruptConfigurationCaption {
            get {
                return ResourceManager.GetString(a.b.eic(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the warning caption for detected device corruption failure to repair.
        /// </summary>
        internal static string Device_DeviceCorruptConfigurationNotRepairFailedCaption {
            get {
                return ResourceManager.GetString(a.b.eid(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the warning message for detected device corruption failed to repair.
        /// </summary>
        internal static string Device_DeviceCorruptConfigurationRepairFailed {
            get {
                return ResourceManager.GetString(a.b.eie(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the error message for a failed device repair.
        /// </summary>
        internal static string Device_DeviceRepairFailure {
            get {
                return ResourceManager.GetString(a.b.eif(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the error caption for a failed device repair.
        /// </summary>
        internal static string Device_DeviceRepairFailureCaption {
            get {
                return ResourceManager.GetString(a.b.eig(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the status text for a received device configuration.
        /// </summary>
        internal static string Device_RetrievedConfiguration {
            get {
                return ResourceManager.GetString(a.b.eih(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the status text for an outstanding device configuration request.
        /// </summary>
        internal static string Device_RetrievingConfiguration {
            get {
                return ResourceManager.GetString(a.b.eii(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the warning caption for deleting all IP cameras.
        /// </summary>
        internal static string Device_WarningDeleteAllIpCamerasCaption {
            get {
                return ResourceManager.GetString(a.b.eij(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the warning text for deleting all IP cameras.
        /// </summary>
        internal static string Device_WarningDeleteAllIpCamerasDescription {
            get {
                return ResourceManager.GetString(a.b.eik(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the cancel confirmation dialog caption.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmCancel_Caption {
            get {
                return ResourceManager.GetString(a.b.eil(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the cancel confirmation dialog message.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmCancel_Message {
            get {
                return ResourceManager.GetString(a.b.eim(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the reboot confirmation dialog caption.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmReboot_Caption {
            get {
                return ResourceManager.GetString(a.b.ein(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the reboot confirmation dialog message.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmReboot_Message {
            get {
                return ResourceManager.GetString(a.b.eio(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the unexpected configuration item passed to DCC error.
        /// </summary>
        internal static string DeviceCameraConfigurator_UnexpectedConfigArg {
            get {
                return ResourceManager.GetString(a.b.eip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the missing camera.
        /// </summary>
        internal static string DeviceCameraManager_CameraNotFound {
            get {
                return ResourceManager.GetString(a.b.eiq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the missing device.
        /// </summary>
        internal static string DeviceCameraManager_DeviceNotFound {
            get {
                return ResourceManager.GetString(a.b.eir(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the sequence not found.
        /// </summary>
        internal static string DeviceCameraManager_SequenceNotFound {
            get {
                return ResourceManager.GetString(a.b.eis(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the “Connection Level” capability label text.
        /// </summary>
        internal static string DeviceCapabilities_ConnectionLevel {
            get {
                return ResourceManager.GetString(a.b.eit(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the “Firmware” capability label text.
        /// </summary>
        internal static string DeviceCapabilities_Firmware {
            get {
                return ResourceManager.GetString(a.b.eiu(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the “Device” column label text.
        /// </summary>
        internal static string DeviceCapabilities_Header {
            get {
                return ResourceManager.GetString(a.b.eiv(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the “Control” simultaneous connections capability label text.
        /// </summary>
        internal static string DeviceCapabilities_MaxControl {
            get {
                return ResourceManager.GetString(a.b.eiw(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the “Live &amp; Lookin” simultaneous connections capability label text.
        /// </summary>
        internal static string DeviceCapabilities_MaxLiveLookin {
            get {
                return ResourceManager.GetString(a.b.eix(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the “Normal” simultaneous connections capability label text.
        /// </summary>
        internal static string DeviceCapabilities_MaxNormal {
            get {
                return ResourceManager.GetString(a.b.eiy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection settings cannot be empty..
        /// </summary>
        internal static string DeviceConfiguration_Empty_Message {
            get {
                return ResourceManager.GetString(a.b.eiz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the prevent duplicate device IP address.
        /// </summary>
        internal static string DeviceConfiguration_SetConfigurationError {
            get {
                return ResourceManager.GetString(a.b.acd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the prevent duplicate device IP address title.
        /// </summary>
        internal static string DeviceConfiguration_SetConfigurationErrorCaption {
            get {
                return ResourceManager.GetString(a.b.eja(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the reset connection settings caption.
        /// </summary>
        internal static string DeviceConnection_ConfirmResetCaption {
            get {
                return ResourceManager.GetString(a.b.ejb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the reset connection settings message.
        /// </summary>
        internal static string DeviceConnection_ConfirmResetMessage {
            get {
                return ResourceManager.GetString(a.b.ejc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the save connection settings caption.
        /// </summary>
        internal static string DeviceConnection_ConfirmSaveCaption {
            get {
                return ResourceManager.GetString(a.b.ejd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the save connection settings message.
        /// </summary>
        internal static string DeviceConnection_ConfirmSaveMessage {
            get {
                return ResourceManager.GetString(a.b.eje(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the device not found message.
        /// </summary>
        internal static string DeviceConnection_DeviceNotFound {
            get {
                return ResourceManager.GetString(a.b.ejf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the ping response caption.
        /// </summary>
        internal static string DeviceConnection_PingFailedCaption {
            get {
                return ResourceManager.GetString(a.b.ejg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the test connection caption.
        /// </summary>
        internal static string DeviceConnection_TestConnection {
            get {
                return ResourceManager.GetString(a.b.ejh(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the test connection failed message.
        /// </summary>
        internal static string DeviceConnection_TestConnectionFailed {
            get {
                return ResourceManager.GetString(a.b.eji(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the test results error message.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsFail0 {
            get {
                return ResourceManager.GetString(a.b.ejj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the test results max connections reached message.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsMaxConnectionReached {
            get {
                return ResourceManager.GetString(a.b.ejk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the test results pass message.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsPass0 {
            get {
                return ResourceManager.GetString(a.b.ejl(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the test results title.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsTitle {
            get {
                return ResourceManager.GetString(a.b.ejm(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the test connection success message.
        /// </summary>
        internal static string DeviceConnection_TestConnectionSuccessful {
            get {
                return ResourceManager.GetString(a.b.ejn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the test connection status message.
        /// </summary>
        internal static string DeviceConnection_TestingConnection {
            get {
                return ResourceManager.GetString(a.b.ejo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the error message when trying to change a device's address to the current value.
        /// </summary>
        internal static string DeviceConnection_Update_SameDeviceAddress {
            get {
                return ResourceManager.GetString(a.b.ejp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to access device with new address..
        /// </summary>
        internal static string DeviceConnection_Update_UnableToConnect {
            get {
                return ResourceManager.GetString(a.b.ejq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the updating device status message.
        /// </summary>
        internal static string DeviceConnection_UpdatingDevice {
            get {
                return ResourceManager.GetString(a.b.ejr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the file system deletion failure message.
        /// </summary>
        internal static string DeviceDeletion_StorageDeletionFailure {
            get {
                return ResourceManager.GetString(a.b.ejs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the “Camera Qty” capability label text.
        /// </summary>
        internal static string DeviceDetails_CameraQty {
            get {
                return ResourceManager.GetString(a.b.ejt(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the “City” site label text.
        /// </summary>
        internal static string DeviceDetails_City {
            get {
                return ResourceManager.GetString(a.b.eju(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the “Contact Info” site label text.
        /// </summary>
        internal static string DeviceDetails_ContactInfo {
            get {
                return ResourceManager.GetString(a.b.ejv(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the “Notes” site label text.
        /// </summary>
        internal static string DeviceDetails_Notes {
            get {
                return ResourceManager.GetString(a.b.ejw(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the “Region” site label text.
        /// </summary>
        internal static string DeviceDetails_Region {
            get {
                return ResourceManager.GetString(a.b.ejx(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the “State” site label text.
        /// </summary>
        internal static string DeviceDetails_State {
            get {
                return ResourceManager.GetString(a.b.ejy(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the “Street” site label text.
        /// </summary>
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString(a.b.acx(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the “Zip” site label text.
        /// </summary>
        internal static string DeviceDetails_Zip {
            get {
                return ResourceManager.GetString(a.b.ejz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the device not found message.
        /// </summary>
        internal static string DeviceNotFound {
            get {
                return ResourceManager.GetString(a.b.eka(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the search task server resource access error message.
        /// </summary>
        internal static string DeviceSearchTask_ErrorCallingSDK {
            get {
                return ResourceManager.GetString(a.b.ekb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the error encountered message.
        /// </summary>
        internal static string DeviceSearchTask_ErrorEncountered {
            get {
                return ResourceManager.GetString(a.b.ekc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the search results being processed message.
        /// </summary>
        internal static string DeviceSearchTask_SearchResultsBeingProcessed {
            get {
                return ResourceManager.GetString(a.b.ekd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic rlm date time label.
        /// </summary>
        internal static string Diagnostic__RlmDateTime {
            get {
                return ResourceManager.GetString(a.b.eke(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic alarms label.
        /// </summary>
        internal static string Diagnostic_Alarms {
            get {
                return ResourceManager.GetString(a.b.ekf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic archive status label.
        /// </summary>
        internal static string Diagnostic_ArchiveStatus {
            get {
                return ResourceManager.GetString(a.b.ekg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic archive time left label.
        /// </summary>
        internal static string Diagnostic_ArchiveTimeLeft {
            get {
                return ResourceManager.GetString(a.b.ekh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic connected status label.
        /// </summary>
        internal static string Diagnostic_ConnectedStatus {
            get {
                return ResourceManager.GetString(a.b.eki(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic cpu count label.
        /// </summary>
        internal static string Diagnostic_CpuCount {
            get {
                return ResourceManager.GetString(a.b.ekj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic current alarm map label.
        /// </summary>
        internal static string Diagnostic_CurrentAlarmMap {
            get {
                return ResourceManager.GetString(a.b.ekk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic current time label.
        /// </summary>
        internal static string Diagnostic_CurrentTime {
            get {
                return ResourceManager.GetString(a.b.ekl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic current video loss map label.
        /// </summary>
        internal static string Diagnostic_CurrentVideoLossMap {
            get {
                return ResourceManager.GetString(a.b.ekm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic device date time label.
        /// </summary>
        internal static string Diagnostic_DeviceDateTime {
            get {
                return ResourceManager.GetString(a.b.ekn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic diagnostic date time label.
        /// </summary>
        internal static string Diagnostic_DiagnosticDateTime {
            get {
                return ResourceManager.GetString(a.b.eko(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic disk abnormal label.
        /// </summary>
        internal static string Diagnostic_DiskAbnormal {
            get {
                return ResourceManager.GetString(a.b.ekp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic disk capacity label.
        /// </summary>
        internal static string Diagnostic_DiskCapacity {
            get {
                return ResourceManager.GetString(a.b.ekq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic disk failed label.
        /// </summary>
        internal static string Diagnostic_DiskFailed {
            get {
                return ResourceManager.GetString(a.b.ekr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic disk health label.
        /// </summary>
        internal static string Diagnostic_DiskHealth {
            get {
                return ResourceManager.GetString(a.b.eks(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic disk separator label.
        /// </summary>
        internal static string Diagnostic_DiskInfo_Separator {
            get {
                return ResourceManager.GetString(a.b.ekt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic disk normal label.
        /// </summary>
        internal static string Diagnostic_DiskNormal {
            get {
                return ResourceManager.GetString(a.b.eku(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic temperature greater than 50C help text.
        /// </summary>
        internal static string Diagnostic_DiskTemperatureGreaterThan50C {
            get {
                return ResourceManager.GetString(a.b.ekv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic disk temperatures (Celsius) label.
        /// </summary>
        internal static string Diagnostic_DiskTemperaturesCelsius {
            get {
                return ResourceManager.GetString(a.b.ekw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic disk temperatures (Fahrenheit) label.
        /// </summary>
        internal static string Diagnostic_DiskTemperaturesFahrenheit {
            get {
                return ResourceManager.GetString(a.b.ekx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic equipment build time label.
        /// </summary>
        internal static string Diagnostic_EquipmentBuildTime {
            get {
                return ResourceManager.GetString(a.b.eky(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic equipment hardware revision label.
        /// </summary>
        internal static string Diagnostic_EquipmentHardwareRevision {
            get {
                return ResourceManager.GetString(a.b.ekz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic equipment memory size label.
        /// </summary>
        internal static string Diagnostic_EquipmentMemorySize {
            get {
                return ResourceManager.GetString(a.b.ela(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic equipment name label.
        /// </summary>
        internal static string Diagnostic_EquipmentName {
            get {
                return ResourceManager.GetString(a.b.elb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic fan failed label.
        /// </summary>
        internal static string Diagnostic_FanFailed {
            get {
                return ResourceManager.GetString(a.b.elc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic fan status label.
        /// </summary>
        internal static string Diagnostic_FanStatus {
            get {
                return ResourceManager.GetString(a.b.eld(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic gateway label.
        /// </summary>
        internal static string Diagnostic_Gateway {
            get {
                return ResourceManager.GetString(a.b.ele(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic host name label.
        /// </summary>
        internal static string Diagnostic_HostName {
            get {
                return ResourceManager.GetString(a.b.elf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic ip address label.
        /// </summary>
        internal static string Diagnostic_IPAddress {
            get {
                return ResourceManager.GetString(a.b.elg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic last polling label.
        /// </summary>
        internal static string Diagnostic_LastPolling {
            get {
                return ResourceManager.GetString(a.b.elh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic logical device names label.
        /// </summary>
        internal static string Diagnostic_LdDeviceNames {
            get {
                return ResourceManager.GetString(a.b.eli(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic logical disk numbers label.
        /// </summary>
        internal static string Diagnostic_LdDiskNumbers {
            get {
                return ResourceManager.GetString(a.b.elj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic logical free spaces label.
        /// </summary>
        internal static string Diagnostic_LdFreeSpaces {
            get {
                return ResourceManager.GetString(a.b.elk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic logical serial numbers label.
        /// </summary>
        internal static string Diagnostic_LdSerialNumbers {
            get {
                return ResourceManager.GetString(a.b.ell(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic logical total spaces label.
        /// </summary>
        internal static string Diagnostic_LdTotalSpaces {
            get {
                return ResourceManager.GetString(a.b.elm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic logical volume names label.
        /// </summary>
        internal static string Diagnostic_LdVolumeNames {
            get {
                return ResourceManager.GetString(a.b.eln(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic logical disk count label.
        /// </summary>
        internal static string Diagnostic_LogicalDiskCount {
            get {
                return ResourceManager.GetString(a.b.elo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic logical disk free space label.
        /// </summary>
        internal static string Diagnostic_LogicalDiskFreeSpace {
            get {
                return ResourceManager.GetString(a.b.elp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic mac address label.
        /// </summary>
        internal static string Diagnostic_MACAddress {
            get {
                return ResourceManager.GetString(a.b.elq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic model name label.
        /// </summary>
        internal static string Diagnostic_ModelName {
            get {
                return ResourceManager.GetString(a.b.elr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic network separator label.
        /// </summary>
        internal static string Diagnostic_NetworkInfo_Separator {
            get {
                return ResourceManager.GetString(a.b.els(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic nic name label.
        /// </summary>
        internal static string Diagnostic_NicName {
            get {
                return ResourceManager.GetString(a.b.elt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic nic type label.
        /// </summary>
        internal static string Diagnostic_NicType {
            get {
                return ResourceManager.GetString(a.b.elu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic no hard disk label.
        /// </summary>
        internal static string Diagnostic_NoHardDisk {
            get {
                return ResourceManager.GetString(a.b.elv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic no of connection label.
        /// </summary>
        internal static string Diagnostic_NoOfConnections {
            get {
                return ResourceManager.GetString(a.b.elw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic no of days stored label.
        /// </summary>
        internal static string Diagnostic_NoOfDaysStored {
            get {
                return ResourceManager.GetString(a.b.elx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic physical disk sizes label.
        /// </summary>
        internal static string Diagnostic_PdDiskSizes {
            get {
                return ResourceManager.GetString(a.b.ely(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic physical model names label.
        /// </summary>
        internal static string Diagnostic_PdModelNames {
            get {
                return ResourceManager.GetString(a.b.elz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic physical partition counts label.
        /// </summary>
        internal static string Diagnostic_PdPartitionCounts {
            get {
                return ResourceManager.GetString(a.b.ema(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic physical disk count label.
        /// </summary>
        internal static string Diagnostic_PhysicalDiskCount {
            get {
                return ResourceManager.GetString(a.b.emb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic power on duration label.
        /// </summary>
        internal static string Diagnostic_PowerOnDuration {
            get {
                return ResourceManager.GetString(a.b.emc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic power supply count label.
        /// </summary>
        internal static string Diagnostic_PowerSupplyCount {
            get {
                return ResourceManager.GetString(a.b.emd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic record duration label.
        /// </summary>
        internal static string Diagnostic_RecordDuration {
            get {
                return ResourceManager.GetString(a.b.eme(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic record end time label.
        /// </summary>
        internal static string Diagnostic_RecordEndTime {
            get {
                return ResourceManager.GetString(a.b.emf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic recording status label.
        /// </summary>
        internal static string Diagnostic_RecordingStatus {
            get {
                return ResourceManager.GetString(a.b.emg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic record start time label.
        /// </summary>
        internal static string Diagnostic_RecordStartTime {
            get {
                return ResourceManager.GetString(a.b.emh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic record status label.
        /// </summary>
        internal static string Diagnostic_RecordStatus {
            get {
                return ResourceManager.GetString(a.b.emi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic time left label.
        /// </summary>
        internal static string Diagnostic_RecordTimeLeft {
            get {
                return ResourceManager.GetString(a.b.emj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic serial number label.
        /// </summary>
        internal static string Diagnostic_SerialNumber {
            get {
                return ResourceManager.GetString(a.b.emk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic since label.
        /// </summary>
        internal static string Diagnostic_Since {
            get {
                return ResourceManager.GetString(a.b.eml(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic subnet mask label.
        /// </summary>
        internal static string Diagnostic_SubnetMask {
            get {
                return ResourceManager.GetString(a.b.emm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic sw version label.
        /// </summary>
        internal static string Diagnostic_SWVersion {
            get {
                return ResourceManager.GetString(a.b.emn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic system health label.
        /// </summary>
        internal static string Diagnostic_SystemHealth {
            get {
                return ResourceManager.GetString(a.b.emo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic system health separator label.
        /// </summary>
        internal static string Diagnostic_SystemHealthInfo_Separator {
            get {
                return ResourceManager.GetString(a.b.emp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic system info separator label.
        /// </summary>
        internal static string Diagnostic_SystemInfo_Separator {
            get {
                return ResourceManager.GetString(a.b.emq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic system temperature (Celsius) label.
        /// </summary>
        internal static string Diagnostic_SystemTemperatureCelsius {
            get {
                return ResourceManager.GetString(a.b.emr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic system temperature (Fahrenheit) label.
        /// </summary>
        internal static string Diagnostic_SystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString(a.b.ems(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic video loss label.
        /// </summary>
        internal static string Diagnostic_VideoLoss {
            get {
                return ResourceManager.GetString(a.b.emt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic video stored label.
        /// </summary>
        internal static string Diagnostic_VideoStoredInHours {
            get {
                return ResourceManager.GetString(a.b.emu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the diagnostic voltage label.
        /// </summary>
        internal static string Diagnostic_Voltages {
            get {
                return ResourceManager.GetString(a.b.emv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot change node permission {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotChangeNodePermission {
            get {
                return ResourceManager.GetString(a.b.emw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot convert property type {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotConvertPropertyType {
            get {
                return ResourceManager.GetString(a.b.emx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot load configuration: {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotLoadConfiguration {
            get {
                return ResourceManager.GetString(a.b.emy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration not saved.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ConfigurationNotSaved {
            get {
                return ResourceManager.GetString(a.b.emz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data service code not found.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_DataServiceCodeNotFound {
            get {
                return ResourceManager.GetString(a.b.ena(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device id cannot be null.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_DeviceIdIsNull {
            get {
                return ResourceManager.GetString(a.b.enb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk analysis returns {0} with message: {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ErrorDiskAnalysis {
            get {
                return ResourceManager.GetString(a.b.enc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error parsing sentence builder line: {0} error: {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder {
            get {
                return ResourceManager.GetString(a.b.end(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index {0} out of bounds.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_IndexOutOfBounds {
            get {
                return ResourceManager.GetString(a.b.ene(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialize user error.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InitUser {
            get {
                return ResourceManager.GetString(a.b.enf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid access token.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidAccessToken {
            get {
                return ResourceManager.GetString(a.b.eng(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid argument(s).
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidArguments {
            get {
                return ResourceManager.GetString(a.b.enh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid permission {0} for node {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidPermission {
            get {
                return ResourceManager.GetString(a.b.eni(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid pixel cache..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidPixelCache {
            get {
                return ResourceManager.GetString(a.b.enj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TruNav is recording video from a local video input..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime {
            get {
                return ResourceManager.GetString(a.b.enk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MODEL STATE CONFLICT.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict {
            get {
                return ResourceManager.GetString(a.b.enl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Node name mismatch. Node name {0} does not match data service code device setting name {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNameMismatch {
            get {
                return ResourceManager.GetString(a.b.enm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Node named [{0}] not found.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNotFound {
            get {
                return ResourceManager.GetString(a.b.enn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Node type mismatch. Node type {0} does not match data service code device setting type {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeTypeMismatch {
            get {
                return ResourceManager.GetString(a.b.eno(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No override support.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NoOverrideSupport {
            get {
                return ResourceManager.GetString(a.b.enp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot convert null to string(s).
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NullStringConversion {
            get {
                return ResourceManager.GetString(a.b.enq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot edit permission due to it is read only.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ReadOnlyPermission {
            get {
                return ResourceManager.GetString(a.b.enr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server is not initialized yet..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ServerNotInitialized {
            get {
                return ResourceManager.GetString(a.b.ens(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Splitter manager is not attached to a diagnostic manager..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_SplitterManagerNotAttached {
            get {
                return ResourceManager.GetString(a.b.ent(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table mapping data row count is not even {0}, probably because of {1}  throw by {5}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_TableMappingIsNotEven {
            get {
                return ResourceManager.GetString(a.b.enu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_Unexpected {
            get {
                return ResourceManager.GetString(a.b.env(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DATA SERVICE CODE {0} is unhandled..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDataServiceCode {
            get {
                return ResourceManager.GetString(a.b.enw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled device type.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDeviceType {
            get {
                return ResourceManager.GetString(a.b.enx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EVENT CODE {0} is unhandled..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledEventCode {
            get {
                return ResourceManager.GetString(a.b.eny(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled node type {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledNodeType {
            get {
                return ResourceManager.GetString(a.b.enz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled task type.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledTaskType {
            get {
                return ResourceManager.GetString(a.b.eoa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled value: {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledValue {
            get {
                return ResourceManager.GetString(a.b.eob(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled videoclip type.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledVideoclipType {
            get {
                return ResourceManager.GetString(a.b.eoc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown node type.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnknownNodeType {
            get {
                return ResourceManager.GetString(a.b.eod(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported capability type.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedCapabilityType {
            get {
                return ResourceManager.GetString(a.b.eoe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported device type.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedDeviceType {
            get {
                return ResourceManager.GetString(a.b.eof(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User id not found {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotFound {
            get {
                return ResourceManager.GetString(a.b.eog(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User id not match.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotMatch {
            get {
                return ResourceManager.GetString(a.b.eoh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username not found {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UsernameNotFound {
            get {
                return ResourceManager.GetString(a.b.eoi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BaseWorker is not defined.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined {
            get {
                return ResourceManager.GetString(a.b.eoj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic task cancelled (Token={0}).
        /// </summary>
        internal static string DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED {
            get {
                return ResourceManager.GetString(a.b.eok(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic tasks must have not null or empty arguments. Process aborts.
        /// </summary>
        internal static string DiagnosticListenerAgent_INVALIDPARAMETERS {
            get {
                return ResourceManager.GetString(a.b.eol(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic tasks must have not null or empty tokens. Process aborts.
        /// </summary>
        internal static string DiagnosticListenerAgent_INVALIDTASK {
            get {
                return ResourceManager.GetString(a.b.eom(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Diagnostic.
        /// </summary>
        internal static string DiagnosticResultsDialog_Title {
            get {
                return ResourceManager.GetString(a.b.eon(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database File.
        /// </summary>
        internal static string Dialog_Filter_DatabaseFile {
            get {
                return ResourceManager.GetString(a.b.eoo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Binary Files.
        /// </summary>
        internal static string Dialog_Filter_Firmware {
            get {
                return ResourceManager.GetString(a.b.eop(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text Files.
        /// </summary>
        internal static string Dialog_Filter_TXT {
            get {
                return ResourceManager.GetString(a.b.eoq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the Configure is disabled if Local Recording is ongoing.
        /// </summary>
        internal static string DisallowedIfLocalRecording {
            get {
                return ResourceManager.GetString(a.b.eor(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis list absent column text.
        /// </summary>
        internal static string DiskAnalysis_Absent {
            get {
                return ResourceManager.GetString(a.b.eos(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis list camera not found column text.
        /// </summary>
        internal static string DiskAnalysis_CameraNotFound {
            get {
                return ResourceManager.GetString(a.b.eot(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot watch Playback Video..
        /// </summary>
        internal static string DiskAnalysis_CantWatchPlaybackVideo {
            get {
                return ResourceManager.GetString(a.b.eou(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis form caption.
        /// </summary>
        internal static string DiskAnalysis_Caption {
            get {
                return ResourceManager.GetString(a.b.eov(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis table of camera events column heading text.
        /// </summary>
        internal static string DiskAnalysis_Event {
            get {
                return ResourceManager.GetString(a.b.eow(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis executing form text.
        /// </summary>
        internal static string DiskAnalysis_Executing {
            get {
                return ResourceManager.GetString(a.b.eox(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis fit to screen toolbar button text.
        /// </summary>
        internal static string DiskAnalysis_FitToScreen {
            get {
                return ResourceManager.GetString(a.b.eoy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis get toolbar button text.
        /// </summary>
        internal static string DiskAnalysis_Get {
            get {
                return ResourceManager.GetString(a.b.eoz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the must pause message text shown in disk analysis to inform the user.
        /// </summary>
        internal static string DiskAnalysis_MustPause {
            get {
                return ResourceManager.GetString(a.b.epa(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the no disk storage volumes found message in disk analysis.
        /// </summary>
        internal static string DiskAnalysis_NoDataAvailable {
            get {
                return ResourceManager.GetString(a.b.epb(), resourceCulture);
            }
        }

        /// <summary>
        ///   Provides access to the disk analysis list no video in volume column text.
        /// </summary>
        internal static string DiskAnalysis_NoVideoAvailable {
            get {
                return ResourceManager.GetString(a.b.epc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis list protected column text.
        /// </summary>
        internal static string DiskAnalysis_Protected {
            get {
                return ResourceManager.GetString(a.b.epd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis list recorded column text.
        /// </summary>
        internal static string DiskAnalysis_Recorded {
            get {
                return ResourceManager.GetString(a.b.epe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis unable to get message.
        /// </summary>
        internal static string DiskAnalysis_UnableToGet {
            get {
                return ResourceManager.GetString(a.b.epf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis unable to get disk volumes message.
        /// </summary>
        internal static string DiskAnalysis_UnableToGetDiskVolumes {
            get {
                return ResourceManager.GetString(a.b.epg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis view toolbar button text.
        /// </summary>
        internal static string DiskAnalysis_View {
            get {
                return ResourceManager.GetString(a.b.eph(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis volume text.
        /// </summary>
        internal static string DiskAnalysis_Volume {
            get {
                return ResourceManager.GetString(a.b.epi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis splitter results display text.
        /// </summary>
        internal static string DiskAnalysisHelper_Results {
            get {
                return ResourceManager.GetString(a.b.epj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk helper failed description.
        /// </summary>
        internal static string DiskHealthEnum_Failed {
            get {
                return ResourceManager.GetString(a.b.epk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk helper no hard disk description.
        /// </summary>
        internal static string DiskHealthEnum_NoHardDisk {
            get {
                return ResourceManager.GetString(a.b.epl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk helper normal description.
        /// </summary>
        internal static string DiskHealthEnum_Normal {
            get {
                return ResourceManager.GetString(a.b.epm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk helper unhealthy description.
        /// </summary>
        internal static string DiskHealthEnum_Unhealthy {
            get {
                return ResourceManager.GetString(a.b.epn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the disk analysis selected camera must be paused before attempting to get video.
        /// </summary>
        internal static string DVSE_CameraMustBePaused {
            get {
                return ResourceManager.GetString(a.b.epo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the not implemented message.
        /// </summary>
        internal static string Exception_MethodNotImplemented {
            get {
                return ResourceManager.GetString(a.b.epp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the camera count message.
        /// </summary>
        internal static string Export_CameraCount {
            get {
                return ResourceManager.GetString(a.b.epq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the camera title message.
        /// </summary>
        internal static string Export_CameraTitle {
            get {
                return ResourceManager.GetString(a.b.epr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the csv text caption.
        /// </summary>
        internal static string Export_CSV {
            get {
                return ResourceManager.GetString(a.b.eps(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the csv filter text.
        /// </summary>
        internal static string Export_CSVFilter {
            get {
                return ResourceManager.GetString(a.b.ept(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provides access to the csv export finished message.
        /// </summary>
        internal static string Export_CSVFinished {
            get {
                return ResourceManager.GetString(a.b.epu(), resourceCulture);
            }
        }
    }
}
