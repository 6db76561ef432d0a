namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_pt {

        internal static string Device_DeviceConnectionFailureCaption {
            get {
                return ResourceManager.GetString(global::a.b.eia(), resourceCulture);
            }
        }
        
        internal static string Device_DeviceCorruptConfiguration {
            get {
                return ResourceManager.GetString(global::a.b.eib(), resourceCulture);
            }
        }
        
        internal static string Device_DeviceCorruptConfigurationCaption {
            get {
                return ResourceManager.GetString(global::a.b.eic(), resourceCulture);
            }
        }
        
        internal static string Device_DeviceCorruptConfigurationNotRepairFailedCaption {
            get {
                return ResourceManager.GetString(global::a.b.eid(), resourceCulture);
            }
        }
        
        internal static string Device_DeviceCorruptConfigurationRepairFailed {
            get {
                return ResourceManager.GetString(global::a.b.eie(), resourceCulture);
            }
        }
        
        internal static string Device_DeviceRepairFailure {
            get {
                return ResourceManager.GetString(global::a.b.eif(), resourceCulture);
            }
        }
        
        internal static string Device_DeviceRepairFailureCaption {
            get {
                return ResourceManager.GetString(global::a.b.eig(), resourceCulture);
            }
        }
        
        internal static string Device_RetrievedConfiguration {
            get {
                return ResourceManager.GetString(global::a.b.eih(), resourceCulture);
            }
        }
        
        internal static string Device_RetrievingConfiguration {
            get {
                return ResourceManager.GetString(global::a.b.eii(), resourceCulture);
            }
        }
        
        internal static string Device_WarningDeleteAllIpCamerasCaption {
            get {
                return ResourceManager.GetString(global::a.b.eij(), resourceCulture);
            }
        }
        
        internal static string Device_WarningDeleteAllIpCamerasDescription {
            get {
                return ResourceManager.GetString(global::a.b.eik(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmCancel_Caption {
            get {
                return ResourceManager.GetString(global::a.b.eil(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmCancel_Message {
            get {
                return ResourceManager.GetString(global::a.b.eim(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmReboot_Caption {
            get {
                return ResourceManager.GetString(global::a.b.ein(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmReboot_Message {
            get {
                return ResourceManager.GetString(global::a.b.eio(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigurator_UnexpectedConfigArg {
            get {
                return ResourceManager.GetString(global::a.b.eip(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraManager_CameraNotFound {
            get {
                return ResourceManager.GetString(global::a.b.eiq(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraManager_DeviceNotFound {
            get {
                return ResourceManager.GetString(global::a.b.eir(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraManager_SequenceNotFound {
            get {
                return ResourceManager.GetString(global::a.b.eis(), resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ConnectionLevel {
            get {
                return ResourceManager.GetString(global::a.b.eit(), resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_Firmware {
            get {
                return ResourceManager.GetString(global::a.b.eiu(), resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_Header {
            get {
                return ResourceManager.GetString(global::a.b.eiv(), resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_MaxControl {
            get {
                return ResourceManager.GetString(global::a.b.eiw(), resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_MaxLiveLookin {
            get {
                return ResourceManager.GetString(global::a.b.eix(), resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_MaxNormal {
            get {
                return ResourceManager.GetString(global::a.b.eiy(), resourceCulture);
            }
        }
        
        internal static string DeviceConfiguration_Empty_Message {
            get {
                return ResourceManager.GetString(global::a.b.eiz(), resourceCulture);
            }
        }
        
        internal static string DeviceConfiguration_SetConfigurationError {
            get {
                return ResourceManager.GetString(global::a.b.acd(), resourceCulture);
            }
        }
        
        internal static string DeviceConfiguration_SetConfigurationErrorCaption {
            get {
                return ResourceManager.GetString(global::a.b.eja(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_ConfirmResetCaption {
            get {
                return ResourceManager.GetString(global::a.b.ejb(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_ConfirmResetMessage {
            get {
                return ResourceManager.GetString(global::a.b.ejc(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_ConfirmSaveCaption {
            get {
                return ResourceManager.GetString(global::a.b.ejd(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_ConfirmSaveMessage {
            get {
                return ResourceManager.GetString(global::a.b.eje(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_DeviceNotFound {
            get {
                return ResourceManager.GetString(global::a.b.ejf(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_PingFailedCaption {
            get {
                return ResourceManager.GetString(global::a.b.ejg(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnection {
            get {
                return ResourceManager.GetString(global::a.b.ejh(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionFailed {
            get {
                return ResourceManager.GetString(global::a.b.eji(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsFail0 {
            get {
                return ResourceManager.GetString(global::a.b.ejj(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsMaxConnectionReached {
            get {
                return ResourceManager.GetString(global::a.b.ejk(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsPass0 {
            get {
                return ResourceManager.GetString(global::a.b.ejl(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsTitle {
            get {
                return ResourceManager.GetString(global::a.b.ejm(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionSuccessful {
            get {
                return ResourceManager.GetString(global::a.b.ejn(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestingConnection {
            get {
                return ResourceManager.GetString(global::a.b.ejo(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_Update_SameDeviceAddress {
            get {
                return ResourceManager.GetString(global::a.b.ejp(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_Update_UnableToConnect {
            get {
                return ResourceManager.GetString(global::a.b.ejq(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_UpdatingDevice {
            get {
                return ResourceManager.GetString(global::a.b.ejr(), resourceCulture);
            }
        }
        
        internal static string DeviceDeletion_StorageDeletionFailure {
            get {
                return ResourceManager.GetString(global::a.b.ejs(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_CameraQty {
            get {
                return ResourceManager.GetString(global::a.b.ejt(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_City {
            get {
                return ResourceManager.GetString(global::a.b.eju(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_ContactInfo {
            get {
                return ResourceManager.GetString(global::a.b.ejv(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Notes {
            get {
                return ResourceManager.GetString(global::a.b.ejw(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Region {
            get {
                return ResourceManager.GetString(global::a.b.ejx(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_State {
            get {
                return ResourceManager.GetString(global::a.b.ejy(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString(global::a.b.acx(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Zip {
            get {
                return ResourceManager.GetString(global::a.b.ejz(), resourceCulture);
            }
        }

        internal static string DeviceNotFound {
            get {
                return ResourceManager.GetString(global::a.b.eka(), resourceCulture);
            }
        }
        
        internal static string DeviceSearchTask_ErrorCallingSDK {
            get {
                return ResourceManager.GetString(global::a.b.ekb(), resourceCulture);
            }
        }
        
        internal static string DeviceSearchTask_ErrorEncountered {
            get {
                return ResourceManager.GetString(global::a.b.ekc(), resourceCulture);
            }
        }
        
        internal static string DeviceSearchTask_SearchResultsBeingProcessed {
            get {
                return ResourceManager.GetString(global::a.b.ekd(), resourceCulture);
            }
        }
        
        internal static string Diagnostic__RlmDateTime {
            get {
                return ResourceManager.GetString(global::a.b.eke(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_Alarms {
            get {
                return ResourceManager.GetString(global::a.b.ekf(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_ArchiveStatus {
            get {
                return ResourceManager.GetString(global::a.b.ekg(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_ArchiveTimeLeft {
            get {
                return ResourceManager.GetString(global::a.b.ekh(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_ConnectedStatus {
            get {
                return ResourceManager.GetString(global::a.b.eki(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_CpuCount {
            get {
                return ResourceManager.GetString(global::a.b.ekj(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_CurrentAlarmMap {
            get {
                return ResourceManager.GetString(global::a.b.ekk(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_CurrentTime {
            get {
                return ResourceManager.GetString(global::a.b.ekl(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_CurrentVideoLossMap {
            get {
                return ResourceManager.GetString(global::a.b.ekm(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DeviceDateTime {
            get {
                return ResourceManager.GetString(global::a.b.ekn(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiagnosticDateTime {
            get {
                return ResourceManager.GetString(global::a.b.eko(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskAbnormal {
            get {
                return ResourceManager.GetString(global::a.b.ekp(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskCapacity {
            get {
                return ResourceManager.GetString(global::a.b.ekq(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskFailed {
            get {
                return ResourceManager.GetString(global::a.b.ekr(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskHealth {
            get {
                return ResourceManager.GetString(global::a.b.eks(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskInfo_Separator {
            get {
                return ResourceManager.GetString(global::a.b.ekt(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskNormal {
            get {
                return ResourceManager.GetString(global::a.b.eku(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskTemperatureGreaterThan50C {
            get {
                return ResourceManager.GetString(global::a.b.ekv(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskTemperaturesCelsius {
            get {
                return ResourceManager.GetString(global::a.b.ekw(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskTemperaturesFahrenheit {
            get {
                return ResourceManager.GetString(global::a.b.ekx(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_EquipmentBuildTime {
            get {
                return ResourceManager.GetString(global::a.b.eky(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_EquipmentHardwareRevision {
            get {
                return ResourceManager.GetString(global::a.b.ekz(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_EquipmentMemorySize {
            get {
                return ResourceManager.GetString(global::a.b.ela(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_EquipmentName {
            get {
                return ResourceManager.GetString(global::a.b.elb(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_FanFailed {
            get {
                return ResourceManager.GetString(global::a.b.elc(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_FanStatus {
            get {
                return ResourceManager.GetString(global::a.b.eld(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_Gateway {
            get {
                return ResourceManager.GetString(global::a.b.ele(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_HostName {
            get {
                return ResourceManager.GetString(global::a.b.elf(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_IPAddress {
            get {
                return ResourceManager.GetString(global::a.b.elg(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_LastPolling {
            get {
                return ResourceManager.GetString(global::a.b.elh(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_LdDeviceNames {
            get {
                return ResourceManager.GetString(global::a.b.eli(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_LdDiskNumbers {
            get {
                return ResourceManager.GetString(global::a.b.elj(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_LdFreeSpaces {
            get {
                return ResourceManager.GetString(global::a.b.elk(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_LdSerialNumbers {
            get {
                return ResourceManager.GetString(global::a.b.ell(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_LdTotalSpaces {
            get {
                return ResourceManager.GetString(global::a.b.elm(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_LdVolumeNames {
            get {
                return ResourceManager.GetString(global::a.b.eln(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_LogicalDiskCount {
            get {
                return ResourceManager.GetString(global::a.b.elo(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_LogicalDiskFreeSpace {
            get {
                return ResourceManager.GetString(global::a.b.elp(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_MACAddress {
            get {
                return ResourceManager.GetString(global::a.b.elq(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_ModelName {
            get {
                return ResourceManager.GetString(global::a.b.elr(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_NetworkInfo_Separator {
            get {
                return ResourceManager.GetString(global::a.b.els(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_NicName {
            get {
                return ResourceManager.GetString(global::a.b.elt(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_NicType {
            get {
                return ResourceManager.GetString(global::a.b.elu(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_NoHardDisk {
            get {
                return ResourceManager.GetString(global::a.b.elv(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_NoOfConnections {
            get {
                return ResourceManager.GetString(global::a.b.elw(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_NoOfDaysStored {
            get {
                return ResourceManager.GetString(global::a.b.elx(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_PdDiskSizes {
            get {
                return ResourceManager.GetString(global::a.b.ely(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_PdModelNames {
            get {
                return ResourceManager.GetString(global::a.b.elz(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_PdPartitionCounts {
            get {
                return ResourceManager.GetString(global::a.b.ema(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_PhysicalDiskCount {
            get {
                return ResourceManager.GetString(global::a.b.emb(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_PowerOnDuration {
            get {
                return ResourceManager.GetString(global::a.b.emc(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_PowerSupplyCount {
            get {
                return ResourceManager.GetString(global::a.b.emd(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordDuration {
            get {
                return ResourceManager.GetString(global::a.b.eme(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordEndTime {
            get {
                return ResourceManager.GetString(global::a.b.emf(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordingStatus {
            get {
                return ResourceManager.GetString(global::a.b.emg(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordStartTime {
            get {
                return ResourceManager.GetString(global::a.b.emh(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordStatus {
            get {
                return ResourceManager.GetString(global::a.b.emi(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordTimeLeft {
            get {
                return ResourceManager.GetString(global::a.b.emj(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SerialNumber {
            get {
                return ResourceManager.GetString(global::a.b.emk(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_Since {
            get {
                return ResourceManager.GetString(global::a.b.eml(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SubnetMask {
            get {
                return ResourceManager.GetString(global::a.b.emm(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SWVersion {
            get {
                return ResourceManager.GetString(global::a.b.emn(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemHealth {
            get {
                return ResourceManager.GetString(global::a.b.emo(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemHealthInfo_Separator {
            get {
                return ResourceManager.GetString(global::a.b.emp(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemInfo_Separator {
            get {
                return ResourceManager.GetString(global::a.b.emq(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemTemperatureCelsius {
            get {
                return ResourceManager.GetString(global::a.b.emr(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString(global::a.b.ems(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_VideoLoss {
            get {
                return ResourceManager.GetString(global::a.b.emt(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_VideoStoredInHours {
            get {
                return ResourceManager.GetString(global::a.b.emu(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_Voltages {
            get {
                return ResourceManager.GetString(global::a.b.emv(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_CannotChangeNodePermission {
            get {
                return ResourceManager.GetString(global::a.b.emw(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_CannotConvertPropertyType {
            get {
                return ResourceManager.GetString(global::a.b.emx(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_CannotLoadConfiguration {
            get {
                return ResourceManager.GetString(global::a.b.emy(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ConfigurationNotSaved {
            get {
                return ResourceManager.GetString(global::a.b.emz(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_DataServiceCodeNotFound {
            get {
                return ResourceManager.GetString(global::a.b.ena(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_DeviceIdIsNull {
            get {
                return ResourceManager.GetString(global::a.b.enb(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ErrorDiskAnalysis {
            get {
                return ResourceManager.GetString(global::a.b.enc(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder {
            get {
                return ResourceManager.GetString(global::a.b.end(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_IndexOutOfBounds {
            get {
                return ResourceManager.GetString(global::a.b.ene(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InitUser {
            get {
                return ResourceManager.GetString(global::a.b.enf(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidAccessToken {
            get {
                return ResourceManager.GetString(global::a.b.eng(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidArguments {
            get {
                return ResourceManager.GetString(global::a.b.enh(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidPermission {
            get {
                return ResourceManager.GetString(global::a.b.eni(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidPixelCache {
            get {
                return ResourceManager.GetString(global::a.b.enj(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime {
            get {
                return ResourceManager.GetString(global::a.b.enk(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict {
            get {
                return ResourceManager.GetString(global::a.b.enl(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NodeNameMismatch {
            get {
                return ResourceManager.GetString(global::a.b.enm(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NodeNotFound {
            get {
                return ResourceManager.GetString(global::a.b.enn(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NodeTypeMismatch {
            get {
                return ResourceManager.GetString(global::a.b.eno(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NoOverrideSupport {
            get {
                return ResourceManager.GetString(global::a.b.enp(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NullStringConversion {
            get {
                return ResourceManager.GetString(global::a.b.enq(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ReadOnlyPermission {
            get {
                return ResourceManager.GetString(global::a.b.enr(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ServerNotInitialized {
            get {
                return ResourceManager.GetString(global::a.b.ens(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_SplitterManagerNotAttached {
            get {
                return ResourceManager.GetString(global::a.b.ent(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_TableMappingIsNotEven {
            get {
                return ResourceManager.GetString(global::a.b.enu(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_Unexpected {
            get {
                return ResourceManager.GetString(global::a.b.env(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledDataServiceCode {
            get {
                return ResourceManager.GetString(global::a.b.enw(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledDeviceType {
            get {
                return ResourceManager.GetString(global::a.b.enx(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledEventCode {
            get {
                return ResourceManager.GetString(global::a.b.eny(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledNodeType {
            get {
                return ResourceManager.GetString(global::a.b.enz(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledTaskType {
            get {
                return ResourceManager.GetString(global::a.b.eoa(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledValue {
            get {
                return ResourceManager.GetString(global::a.b.eob(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledVideoclipType {
            get {
                return ResourceManager.GetString(global::a.b.eoc(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnknownNodeType {
            get {
                return ResourceManager.GetString(global::a.b.eod(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnsupportedCapabilityType {
            get {
                return ResourceManager.GetString(global::a.b.eoe(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnsupportedDeviceType {
            get {
                return ResourceManager.GetString(global::a.b.eof(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UserIdNotFound {
            get {
                return ResourceManager.GetString(global::a.b.eog(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UserIdNotMatch {
            get {
                return ResourceManager.GetString(global::a.b.eoh(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UsernameNotFound {
            get {
                return ResourceManager.GetString(global::a.b.eoi(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined {
            get {
                return ResourceManager.GetString(global::a.b.eoj(), resourceCulture);
            }
        }
        
        internal static string DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED {
            get {
                return ResourceManager.GetString(global::a.b.eok(), resourceCulture);
            }
        }
        
        internal static string DiagnosticListenerAgent_INVALIDPARAMETERS {
            get {
                return ResourceManager.GetString(global::a.b.eol(), resourceCulture);
            }
        }
        
        internal static string DiagnosticListenerAgent_INVALIDTASK {
            get {
                return ResourceManager.GetString(global::a.b.eom(), resourceCulture);
            }
        }
        
        internal static string DiagnosticResultsDialog_Title {
            get {
                return ResourceManager.GetString(global::a.b.eon(), resourceCulture);
            }
        }
        
        internal static string Dialog_Filter_DatabaseFile {
            get {
                return ResourceManager.GetString(global::a.b.eoo(), resourceCulture);
            }
        }
        
        internal static string Dialog_Filter_Firmware {
            get {
                return ResourceManager.GetString(global::a.b.eop(), resourceCulture);
            }
        }
        
        internal static string Dialog_Filter_TXT {
            get {
                return ResourceManager.GetString(global::a.b.eoq(), resourceCulture);
            }
        }
        
        internal static string DisallowedIfLocalRecording {
            get {
                return ResourceManager.GetString(global::a.b.eor(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Absent {
            get {
                return ResourceManager.GetString(global::a.b.eos(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_CameraNotFound {
            get {
                return ResourceManager.GetString(global::a.b.eot(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_CantWatchPlaybackVideo {
            get {
                return ResourceManager.GetString(global::a.b.eou(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Caption {
            get {
                return ResourceManager.GetString(global::a.b.eov(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Event {
            get {
                return ResourceManager.GetString(global::a.b.eow(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Executing {
            get {
                return ResourceManager.GetString(global::a.b.eox(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_FitToScreen {
            get {
                return ResourceManager.GetString(global::a.b.eoy(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Get {
            get {
                return ResourceManager.GetString(global::a.b.eoz(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_MustPause {
            get {
                return ResourceManager.GetString(global::a.b.epa(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_NoDataAvailable {
            get {
                return ResourceManager.GetString(global::a.b.epb(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_NoVideoAvailable {
            get {
                return ResourceManager.GetString(global::a.b.epc(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Protected {
            get {
                return ResourceManager.GetString(global::a.b.epd(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Recorded {
            get {
                return ResourceManager.GetString(global::a.b.epe(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_UnableToGet {
            get {
                return ResourceManager.GetString(global::a.b.epf(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_UnableToGetDiskVolumes {
            get {
                return ResourceManager.GetString(global::a.b.epg(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_View {
            get {
                return ResourceManager.GetString(global::a.b.eph(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Volume {
            get {
                return ResourceManager.GetString(global::a.b.epi(), resourceCulture);
            }
        }
        
        internal static string DiskAnalysisHelper_Results {
            get {
                return ResourceManager.GetString(global::a.b.epj(), resourceCulture);
            }
        }
        
        internal static string DiskHealthEnum_Failed {
            get {
                return ResourceManager.GetString(global::a.b.epk(), resourceCulture);
            }
        }
        
        internal static string DiskHealthEnum_NoHardDisk {
            get {
                return ResourceManager.GetString(global::a.b.epl(), resourceCulture);
            }
        }
        
        internal static string DiskHealthEnum_Normal {
            get {
                return ResourceManager.GetString(global::a.b.epm(), resourceCulture);
            }
        }
        
        internal static string DiskHealthEnum_Unhealthy {
            get {
                return ResourceManager.GetString(global::a.b.epn(), resourceCulture);
            }
        }
        
        internal static string DVSE_CameraMustBePaused {
            get {
                return ResourceManager.GetString(global::a.b.epo(), resourceCulture);
            }
        }
        
        internal static string Exception_MethodNotImplemented {
            get {
                return ResourceManager.GetString(global::a.b.epp(), resourceCulture);
            }
        }
        
        internal static string Export_CameraCount {
            get {
                return ResourceManager.GetString(global::a.b.epq(), resourceCulture);
            }
        }
        
        internal static string Export_CameraTitle {
            get {
                return ResourceManager.GetString(global::a.b.epr(), resourceCulture);
            }
        }
        
        internal static string Export_CSV {
            get {
                return ResourceManager.GetString(global::a.b.eps(), resourceCulture);
            }
        }
        
        internal static string Export_CSVFilter {
            get {
                return ResourceManager.GetString(global::a.b.ept(), resourceCulture);
            }
        }
        
        internal static string Export_CSVFinished {
            get {
                return ResourceManager.GetString(global::a.b.epu(), resourceCulture);
            }
        }
    }
}
