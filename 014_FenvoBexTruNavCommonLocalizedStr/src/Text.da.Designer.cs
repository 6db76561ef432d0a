namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Text_da {
    
        /// <summary>
        ///   Looks up a localized string similar to LD Volume Names.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnLdVolumeNames {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLdVolumeNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LD Disk Count.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnLogicalDiskCount {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLogicalDiskCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LD Disk Free Space (GB).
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
        ///   Looks up a localized string similar to NIC Name.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnNicName {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnNicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NIC Type.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnNicType {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnNicType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connections.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnNoOfConnections {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnNoOfConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Days.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnNoOfDaysStored {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnNoOfDaysStored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PD Disk Sizes (GB).
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnPdDiskSizes {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPdDiskSizes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PD Model Names.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnPdModelNames {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPdModelNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PD Partition Counts.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnPdPartitionCounts {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPdPartitionCounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PD Disk Count.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnPhysicalDiskCount {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPhysicalDiskCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power On Duration (Hours).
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
        ///   Looks up a localized string similar to Recording End Time.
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
        ///   Looks up a localized string similar to Recording Start Time.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnRecordStartTime {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnRecordStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording Time Left.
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
        ///   Looks up a localized string similar to SW Version.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnSWVersion {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSWVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Health Overall.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnSystemHealthOverall {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSystemHealthOverall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Temp (°C).
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureCelsius {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Temp (°F).
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Stored In Hours.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnVideoStoredInHours {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnVideoStoredInHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voltages.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnVoltages {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnVoltages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Celsius.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_RadioButtonTextCelsius {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_RadioButtonTextCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fahrenheit.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_RadioButtonTextFahrenheit {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_RadioButtonTextFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TruNav - Diagnostics.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_Title {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More...
        /// </summary>
        internal static string FormDeviceDiscovery_Activated {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_Activated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discover Devices.
        /// </summary>
        internal static string FormDeviceDiscovery_Caption {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Selected From discovery.
        /// </summary>
        internal static string FormDeviceDiscovery_ConfirmationHearder {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_ConfirmationHearder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This device is already added to TruNav. To add you must remove the device from TruNav first.
        /// </summary>
        internal static string FormDeviceDiscovery_DeviceAlreadyInTruNav {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_DeviceAlreadyInTruNav", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Count.
        /// </summary>
        internal static string FormDeviceDiscovery_DeviceCount {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_DeviceCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Selection.
        /// </summary>
        internal static string FormDeviceDiscovery_DeviceSelection {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_DeviceSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select at least one device from your discovery list.
        /// </summary>
        internal static string FormDeviceDiscovery_DeviceSelectionError {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_DeviceSelectionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DHCP.
        /// </summary>
        internal static string FormDeviceDiscovery_DHCP {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_DHCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected feature isn&apos;t supported for this device.
        /// </summary>
        internal static string FormDeviceDiscovery_FeatureNotSupported {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_FeatureNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware.
        /// </summary>
        internal static string FormDeviceDiscovery_Firmware {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_Firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to connect.
        /// </summary>
        internal static string FormDeviceDiscovery_FirmwareConnect {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_FirmwareConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to download package.
        /// </summary>
        internal static string FormDeviceDiscovery_FirmwareDownload {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_FirmwareDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware already up to date.
        /// </summary>
        internal static string FormDeviceDiscovery_FirmwareUptoDate {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_FirmwareUptoDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway (v4).
        /// </summary>
        internal static string FormDeviceDiscovery_Gateway {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_Gateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HTTP Port (v4).
        /// </summary>
        internal static string FormDeviceDiscovery_HttpPort {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_HttpPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HTTPS Port (v4).
        /// </summary>
        internal static string FormDeviceDiscovery_HttpsPort {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_HttpsPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Id.
        /// </summary>
        internal static string FormDeviceDiscovery_Id {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address (v4).
        /// </summary>
        internal static string FormDeviceDiscovery_IpAddress {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_IpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address (v6).
        /// </summary>
        internal static string FormDeviceDiscovery_IPV6Address {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_IPV6Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway (v6).
        /// </summary>
        internal static string FormDeviceDiscovery_IPV6Gateway {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_IPV6Gateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAC Address.
        /// </summary>
        internal static string FormDeviceDiscovery_MacAddress {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_MacAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You&apos;ve selected {0} Recorders. Maximum Recorders allowed is {1}. Please select between {2} - {1} recorders in your discovery list.
        /// </summary>
        internal static string FormDeviceDiscovery_MaxRecorderSelection {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_MaxRecorderSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must select at least one device in your discovery list to try to add it.
        /// </summary>
        internal static string FormDeviceDiscovery_MinimumDeviceSelect {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_MinimumDeviceSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You&apos;ve selected {0} Recorders. Minimum Recorders allowed is {1}. Please select atleast {1} recorders in your discovery list.
        /// </summary>
        internal static string FormDeviceDiscovery_MiniRecorderSelection {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_MiniRecorderSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model.
        /// </summary>
        internal static string FormDeviceDiscovery_Model {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_Model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string FormDeviceDiscovery_Port {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        internal static string FormDeviceDiscovery_SerialNumber {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet Mask (v4).
        /// </summary>
        internal static string FormDeviceDiscovery_Subnet {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_Subnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discovering devices succeeded, found {0} device(s).
        /// </summary>
        internal static string FormDeviceDiscovery_Success {
            get {
                return ResourceManager.GetString("FormDeviceDiscovery_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned To.
        /// </summary>
        internal static string FormDeviceManagement_CaptionAssignedTo {
            get {
                return ResourceManager.GetString("FormDeviceManagement_CaptionAssignedTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command Status.
        /// </summary>
        internal static string FormDeviceManagement_CaptionCommandStatus {
            get {
                return ResourceManager.GetString("FormDeviceManagement_CaptionCommandStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address and Port.
        /// </summary>
        internal static string FormDeviceManagement_CaptionIpAddressAndPort {
            get {
                return ResourceManager.GetString("FormDeviceManagement_CaptionIpAddressAndPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mac Address.
        /// </summary>
        internal static string FormDeviceManagement_CaptionMacAddress {
            get {
                return ResourceManager.GetString("FormDeviceManagement_CaptionMacAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manufacturer.
        /// </summary>
        internal static string FormDeviceManagement_CaptionManufacturer {
            get {
                return ResourceManager.GetString("FormDeviceManagement_CaptionManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model.
        /// </summary>
        internal static string FormDeviceManagement_CaptionModel {
            get {
                return ResourceManager.GetString("FormDeviceManagement_CaptionModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        internal static string FormDeviceManagement_CaptionSerialNumber {
            get {
                return ResourceManager.GetString("FormDeviceManagement_CaptionSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet Mask.
        /// </summary>
        internal static string FormDeviceManagement_CaptionSubnetMask {
            get {
                return ResourceManager.GetString("FormDeviceManagement_CaptionSubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version.
        /// </summary>
        internal static string FormDeviceManagement_CaptionVersion {
            get {
                return ResourceManager.GetString("FormDeviceManagement_CaptionVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command Failed.
        /// </summary>
        internal static string FormDeviceManagement_CommandFailed {
            get {
                return ResourceManager.GetString("FormDeviceManagement_CommandFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command Succeeded.
        /// </summary>
        internal static string FormDeviceManagement_CommandSucceeded {
            get {
                return ResourceManager.GetString("FormDeviceManagement_CommandSucceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error setting the network settings.
        /// </summary>
        internal static string FormDeviceManagement_ErrorChangingNetworkSettings {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ErrorChangingNetworkSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error: {0}.
        /// </summary>
        internal static string FormDeviceManagement_ErrorExportingList {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ErrorExportingList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TruNav - Export List as CSV.
        /// </summary>
        internal static string FormDeviceManagement_FileDialogExportListCaption {
            get {
                return ResourceManager.GetString("FormDeviceManagement_FileDialogExportListCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} items selected.
        /// </summary>
        internal static string FormDeviceManagement_ItemsSelected {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ItemsSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned To.
        /// </summary>
        internal static string FormDeviceManagement_ListViewHeaderAssignedTo {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ListViewHeaderAssignedTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command Status.
        /// </summary>
        internal static string FormDeviceManagement_ListViewHeaderCommandStatus {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ListViewHeaderCommandStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address and Port.
        /// </summary>
        internal static string FormDeviceManagement_ListViewHeaderIpAddressAndPort {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ListViewHeaderIpAddressAndPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mac Address.
        /// </summary>
        internal static string FormDeviceManagement_ListViewHeaderMacAddress {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ListViewHeaderMacAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manufacturer.
        /// </summary>
        internal static string FormDeviceManagement_ListViewHeaderManufacturer {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ListViewHeaderManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model.
        /// </summary>
        internal static string FormDeviceManagement_ListViewHeaderModel {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ListViewHeaderModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        internal static string FormDeviceManagement_ListViewHeaderSerialNumber {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ListViewHeaderSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet Mask.
        /// </summary>
        internal static string FormDeviceManagement_ListViewHeaderSubnetMask {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ListViewHeaderSubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version.
        /// </summary>
        internal static string FormDeviceManagement_ListViewHeaderVersion {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ListViewHeaderVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command not supported.
        /// </summary>
        internal static string FormDeviceManagement_ListViewMessageCommandNotSupported {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ListViewMessageCommandNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network settings changed; device conflict.
        /// </summary>
        internal static string FormDeviceManagement_ListViewMessageNetworkSettingsChanged {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ListViewMessageNetworkSettingsChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network settings sent successfully.
        /// </summary>
        internal static string FormDeviceManagement_ListViewMessageNetworkSettingsSent {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ListViewMessageNetworkSettingsSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking camera credentials...
        /// </summary>
        internal static string FormDeviceManagement_MessageCheckingCredentials {
            get {
                return ResourceManager.GetString("FormDeviceManagement_MessageCheckingCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking for default credentials...
        /// </summary>
        internal static string FormDeviceManagement_MessageCheckingDefaultCredentials {
            get {
                return ResourceManager.GetString("FormDeviceManagement_MessageCheckingDefaultCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboot the selected device(s)?.
        /// </summary>
        internal static string FormDeviceManagement_MessageConfirmReboot {
            get {
                return ResourceManager.GetString("FormDeviceManagement_MessageConfirmReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Management.
        /// </summary>
        internal static string FormDeviceManagement_MessageConfirmTitle {
            get {
                return ResourceManager.GetString("FormDeviceManagement_MessageConfirmTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credentials not supported.
        /// </summary>
        internal static string FormDeviceManagement_MessageCredentialsNotSupport {
            get {
                return ResourceManager.GetString("FormDeviceManagement_MessageCredentialsNotSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The device is not responding to TruNav. Please check its network settings and connection and try again.
        /// </summary>
        internal static string FormDeviceManagement_MessageNotResponding {
            get {
                return ResourceManager.GetString("FormDeviceManagement_MessageNotResponding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected device(s) do not support this feature..
        /// </summary>
        internal static string FormDeviceManagement_MessageNotSupportReboot {
            get {
                return ResourceManager.GetString("FormDeviceManagement_MessageNotSupportReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device is NOT using default credentials.
        /// </summary>
        internal static string FormDeviceManagement_MessageNotUsingDefaultCredentials {
            get {
                return ResourceManager.GetString("FormDeviceManagement_MessageNotUsingDefaultCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rebooting device...(Check the device&apos;s front LED for rebooting status).
        /// </summary>
        internal static string FormDeviceManagement_MessageRebootingDevice {
            get {
                return ResourceManager.GetString("FormDeviceManagement_MessageRebootingDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device is using default credentials.
        /// </summary>
        internal static string FormDeviceManagement_MessageUsingDefaultCredentials {
            get {
                return ResourceManager.GetString("FormDeviceManagement_MessageUsingDefaultCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TruNav - Device Management.
        /// </summary>
        internal static string FormDeviceManagement_Title {
            get {
                return ResourceManager.GetString("FormDeviceManagement_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Network Settings.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonChangeNetworkSettings {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonChangeNetworkSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check for default credentials.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonCheckForDefaultCredentials {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonCheckForDefaultCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export list.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonExportList {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonExportList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get device firmware version.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonGetFirmwareVersion {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonGetFirmwareVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grouping by Manufacturer.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonGroupingByManufacturer {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonGroupingByManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ungrouped.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonGroupingNone {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonGroupingNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ping.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonPing {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonPing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Reboot.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonReboot {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonRefresh {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show All.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonShowAll {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonShowAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Cameras.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonShowCameras {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonShowCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Recorders.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonShowRecorders {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonShowRecorders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show web page.
        /// </summary>
        internal static string FormDeviceManagement_ToolbuttonShowWebPage {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolbuttonShowWebPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grouping.
        /// </summary>
        internal static string FormDeviceManagement_ToolstripGrouping {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolstripGrouping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What to Display.
        /// </summary>
        internal static string FormDeviceManagement_ToolstripWhatToDisplay {
            get {
                return ResourceManager.GetString("FormDeviceManagement_ToolstripWhatToDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sends your Device ID and SW Versions to your dealer if they are not already activated and/or linked to your account.
        ///Only use if instructed by your dealer..
        /// </summary>
        internal static string FormDeviceManager_ActivateMessageTooltip {
            get {
                return ResourceManager.GetString("FormDeviceManager_ActivateMessageTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device backup failed for IP : {0}.
        /// </summary>
        internal static string FormDeviceManager_BackupFailed {
            get {
                return ResourceManager.GetString("FormDeviceManager_BackupFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse.
        /// </summary>
        internal static string FormDeviceManager_Browse {
            get {
                return ResourceManager.GetString("FormDeviceManager_Browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to
        ///Config file not found!
        ///Please try again with proper Config File.
        ///.
        /// </summary>
        internal static string FormDeviceManager_BrowseFileMissing {
            get {
                return ResourceManager.GetString("FormDeviceManager_BrowseFileMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Password Error.
        /// </summary>
        internal static string FormDeviceManager_ChangePasswordError {
            get {
                return ResourceManager.GetString("FormDeviceManager_ChangePasswordError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Displays if your device is linked to your Partner account to allow for Remote View access.
        ///Check with your installer to ensure you aren&apos;t already linked..
        /// </summary>
        internal static string FormDeviceManager_CloudMessageTooltip {
            get {
                return ResourceManager.GetString("FormDeviceManager_CloudMessageTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete.
        /// </summary>
        internal static string FormDeviceManager_Complete {
            get {
                return ResourceManager.GetString("FormDeviceManager_Complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        internal static string FormDeviceManager_CompleteMessage {
            get {
                return ResourceManager.GetString("FormDeviceManager_CompleteMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Activated.
        /// </summary>
        internal static string FormDeviceManager_DeviceStatusActivated {
            get {
                return ResourceManager.GetString("FormDeviceManager_DeviceStatusActivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Activating.
        /// </summary>
        internal static string FormDeviceManager_DeviceStatusErrorActivate {
            get {
                return ResourceManager.GetString("FormDeviceManager_DeviceStatusErrorActivate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error attempting to activate this device. Please contact customer support.
        /// </summary>
        internal static string FormDeviceManager_DeviceStatusErrorActivateMessage {
            get {
                return ResourceManager.GetString("FormDeviceManager_DeviceStatusErrorActivateMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Conflict.
        /// </summary>
        internal static string FormDeviceManager_DeviceStatusIpConflict {
            get {
                return ResourceManager.GetString("FormDeviceManager_DeviceStatusIpConflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Success.
        /// </summary>
        internal static string FormDeviceManager_DeviceStatusLoginSuccess {
            get {
                return ResourceManager.GetString("FormDeviceManager_DeviceStatusLoginSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP server Time Set.
        /// </summary>
        internal static string FormDeviceManager_DeviceStatusNtpSet {
            get {
                return ResourceManager.GetString("FormDeviceManager_DeviceStatusNtpSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP server Time Set Failed.
        /// </summary>
        internal static string FormDeviceManager_DeviceStatusNtpSetFailed {
            get {
                return ResourceManager.GetString("FormDeviceManager_DeviceStatusNtpSetFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Set.
        /// </summary>
        internal static string FormDeviceManager_DeviceStatusTimeSet {
            get {
                return ResourceManager.GetString("FormDeviceManager_DeviceStatusTimeSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Set Failed.
        /// </summary>
        internal static string FormDeviceManager_DeviceStatusTimeSetFailed {
            get {
                return ResourceManager.GetString("FormDeviceManager_DeviceStatusTimeSetFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected feature isn&apos;t supported for this device. Please choose some other features for set up.
        /// </summary>
        internal static string FormDeviceManager_FeatureNotSupported {
            get {
                return ResourceManager.GetString("FormDeviceManager_FeatureNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Activation Needed.
        /// </summary>
        internal static string FormDeviceManager_NoActivationNeeded {
            get {
                return ResourceManager.GetString("FormDeviceManager_NoActivationNeeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string FormDeviceManager_Password {
            get {
                return ResourceManager.GetString("FormDeviceManager_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recorder exceeds channel limit(4).
        /// </summary>
        internal static string FormDeviceManager_RecorderExceedsChannelLimit {
            get {
                return ResourceManager.GetString("FormDeviceManager_RecorderExceedsChannelLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Name.
        /// </summary>
        internal static string FormDeviceManager_UserName {
            get {
                return ResourceManager.GetString("FormDeviceManager_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starts the activation process.
        ///NOTE: This only applies if prompted by TruNav do nothing otherwise..
        /// </summary>
        internal static string FormDeviceManager_WizardActivateApplyTooltip {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardActivateApplyTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All devices which require activation must be &quot;Activated&quot; before you can proceed with the network setup. Please continue to &quot;Activate&quot; or select another device that doesn&apos;t require immediate activation in the initial device setup!.
        /// </summary>
        internal static string FormDeviceManager_WizardActivateMustActivateAll {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardActivateMustActivateAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step 7 of 12: Assign Network Video Recorders to Alarm Host.
        /// </summary>
        internal static string FormDeviceManager_WizardAlarmHostDescription {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardAlarmHostDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Host.
        /// </summary>
        internal static string FormDeviceManager_WizardAlarmHostTitle {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardAlarmHostTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step 11 of 12: Applying Configurations.
        /// </summary>
        internal static string FormDeviceManager_WizardApplyConfig {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardApplyConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Applying configurations...
        ///Please wait for completion before continuing to next step..
        /// </summary>
        internal static string FormDeviceManager_WizardApplyConfigMessage {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardApplyConfigMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Selection.
        /// </summary>
        internal static string FormDeviceManager_WizardCameraSelection {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardCameraSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the cameras from the list above that you would like to set up and press the Add button to move the cameras to the Selected Cameras list. Then press Next to setup the network cameras!.
        /// </summary>
        internal static string FormDeviceManager_WizardCameraSelectionMessage {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardCameraSelectionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starts the network setup.
        ///Note: Unchecked or Unsupported Network setup items will be skipped..
        /// </summary>
        internal static string FormDeviceManager_WizardChangeIpApplyTooltip {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardChangeIpApplyTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The current device(s) cannot connect to the IP address provided. This is most likely caused by PC/Router proxies or access restriction which prevents TruNav from accessing them via the new static IP address. Please ensure proxies are disabled or TruNav has access control before trying again..
        /// </summary>
        internal static string FormDeviceManager_WizardChangeIpStatusUnreachable {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardChangeIpStatusUnreachable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config Path.
        /// </summary>
        internal static string FormDeviceManager_WizardConfigPath {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardConfigPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Password.
        /// </summary>
        internal static string FormDeviceManager_WizardCreatePassword {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardCreatePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use existing network credentials if already commissioned. Otherwise proceed to default credentials login or create new..
        /// </summary>
        internal static string FormDeviceManager_WizardCredentialsStatusBarMessage {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardCredentialsStatusBarMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The assigned IP address must be on the the same network as the PC TruNav is running on: Please set your PC&apos;s network to &quot;{0}.*&quot; or re-assign the IP Address!.
        /// </summary>
        internal static string FormDeviceManager_WizardDeviceSameNetworkMessage {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardDeviceSameNetworkMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Selection.
        /// </summary>
        internal static string FormDeviceManager_WizardDeviceSelection {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardDeviceSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step 6 of 12: Select Network Cameras to Setup.
        /// </summary>
        internal static string FormDeviceManager_WizardDeviceSelectionCameras {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardDeviceSelectionCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a network camera from the list of Mac Addresses provided that you would like to setup. The password fields will be left blank by default. You may copy the default expected password to your clipboard by pressing Ctrl-C (or select &quot;Copy Default Password&quot; from the right click menu) and then paste it into the respective fields on the right (Ctrl-V or right click paste) - or - if each camera has the same password that is not the default then you may leave the fields blank and instead fill in the password fields above with the universal password and it will be ignored in favor of the universal..
        /// </summary>
        internal static string FormDeviceManager_WizardDeviceSelectionCamerasHelpMessage {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardDeviceSelectionCamerasHelpMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select all devices that you want to set up.
        ///
        ///Devices are identified by MAC address.
        ///
        ///This screen will remain open after Network Setup, allowing additional devices to be added..
        /// </summary>
        internal static string FormDeviceManager_WizardDeviceSelectionMessage {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardDeviceSelectionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step 3 of 12: Select Network Video Recorders to Setup.
        /// </summary>
        internal static string FormDeviceManager_WizardDeviceSelectionRecorders {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardDeviceSelectionRecorders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step 2 of 12: Enter Recorder Admin Password.
        /// </summary>
        internal static string FormDeviceManager_WizardEnterPassword {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardEnterPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Networking Setup.
        /// </summary>
        internal static string FormDeviceManager_WizardNetworkingSetup {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardNetworkingSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Applying networking controls to devices...
        ///
        ///Do not unplug or disconnect devices or power until this process is complete!!!.
        /// </summary>
        internal static string FormDeviceManager_WizardNetworkingSetupMessage {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardNetworkingSetupMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select recorders to Cameras of which they will receive their video from..
        /// </summary>
        internal static string FormDeviceManager_WizardRecorderSelectionMessage {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardRecorderSelectionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step 1 of 13: Setup password and network settings.
        /// </summary>
        internal static string FormDeviceManager_WizardSelectDeviceDescription {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardSelectDeviceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        internal static string FormDeviceManager_WizardSummary {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step 13 of 13: Setup Complete!.
        /// </summary>
        internal static string FormDeviceManager_WizardSummaryDescription {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardSummaryDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network setup and video association succeeded, click Finish to close and open TruNav Viewer!
        ///
        ///Please verify your status summary in the results list above and contact your dealer for assistance with failures.
        ///You may add additional new devices or run this wizard again to restore settings, apply them to other devices or directly change settings manually.
        /// </summary>
        internal static string FormDeviceManager_WizardSummaryStatusMessage {
            get {
                return ResourceManager.GetString("FormDeviceManager_WizardSummaryStatusMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DST will not take effect, the &apos;Automatic DST toggle&apos; cannot be set to manual mode..
        /// </summary>
        internal static string FormDeviceManagerDateTime_ApplySettingsConfirm {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_ApplySettingsConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic DST toggle.
        /// </summary>
        internal static string FormDeviceManagerDateTime_AutoDst {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_AutoDst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DST Bias in minutes.
        /// </summary>
        internal static string FormDeviceManagerDateTime_DstBias {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_DstBias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP synchronization.
        /// </summary>
        internal static string FormDeviceManagerDateTime_EnableNtp {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_EnableNtp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From.
        /// </summary>
        internal static string FormDeviceManagerDateTime_From {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid NTP Server Name.
        /// </summary>
        internal static string FormDeviceManagerDateTime_InvalidNtp {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_InvalidNtp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing, please wait for a momentし.
        /// </summary>
        internal static string FormDeviceManagerDateTime_IsBusy {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_IsBusy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual DST toggle.
        /// </summary>
        internal static string FormDeviceManagerDateTime_ManualDst {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_ManualDst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minute.
        /// </summary>
        internal static string FormDeviceManagerDateTime_Minute {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP update interval.
        /// </summary>
        internal static string FormDeviceManagerDateTime_NtpInterval {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_NtpInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Server Port.
        /// </summary>
        internal static string FormDeviceManagerDateTime_NtpPort {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_NtpPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Server Address.
        /// </summary>
        internal static string FormDeviceManagerDateTime_NtpServer {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_NtpServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Summary.
        /// </summary>
        internal static string FormDeviceManagerDateTime_Summary {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Time.
        /// </summary>
        internal static string FormDeviceManagerDateTime_SystemTime {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_SystemTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Zone.
        /// </summary>
        internal static string FormDeviceManagerDateTime_TimeZone {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_TimeZone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TruNav - Device Date &amp; Time Management.
        /// </summary>
        internal static string FormDeviceManagerDateTime_Title {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        internal static string FormDeviceManagerDateTime_To {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use PC Time.
        /// </summary>
        internal static string FormDeviceManagerDateTime_UsePcTime {
            get {
                return ResourceManager.GetString("FormDeviceManagerDateTime_UsePcTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Selection.
        /// </summary>
        internal static string FormDeviceManagerWizard_CameraSelection {
            get {
                return ResourceManager.GetString("FormDeviceManagerWizard_CameraSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete.
        /// </summary>
        internal static string FormDeviceManagerWizard_Complete {
            get {
                return ResourceManager.GetString("FormDeviceManagerWizard_Complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Selection.
        /// </summary>
        internal static string FormDeviceManagerWizard_DeviceSelection {
            get {
                return ResourceManager.GetString("FormDeviceManagerWizard_DeviceSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous.
        /// </summary>
        internal static string FormDeviceManagerWizard_Previous {
            get {
                return ResourceManager.GetString("FormDeviceManagerWizard_Previous", resourceCulture);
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
        ///   Looks up a localized string similar to Device is already added using the same Device Address!.
        /// </summary>
        internal static string FormDeviceProperties_DeviceAddressAlreadyExists {
            get {
                return ResourceManager.GetString("FormDeviceProperties_DeviceAddressAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enables Zoom, Pan, Tilt controls.
        /// </summary>
        internal static string FormDeviceProperties_EnablePtz {
            get {
                return ResourceManager.GetString("FormDeviceProperties_EnablePtz", resourceCulture);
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
        ///   Looks up a localized string similar to Invalid Device Address!.
        /// </summary>
        internal static string FormDeviceProperties_InvalidDeviceAddress {
            get {
                return ResourceManager.GetString("FormDeviceProperties_InvalidDeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Address Camera.
        /// </summary>
        internal static string FormDeviceProperties_IpAddressDuplicateCamera {
            get {
                return ResourceManager.GetString("FormDeviceProperties_IpAddressDuplicateCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Address Device.
        /// </summary>
        internal static string FormDeviceProperties_IpAddressDuplicateDevice {
            get {
                return ResourceManager.GetString("FormDeviceProperties_IpAddressDuplicateDevice", resourceCulture);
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
        ///   Looks up a localized string similar to Dewarp.
        /// </summary>
        internal static string FormDeviceProperties_IsDewarp {
            get {
                return ResourceManager.GetString("FormDeviceProperties_IsDewarp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device properties are missing..
        /// </summary>
        internal static string FormDeviceProperties_MissingDeviceTitle {
            get {
                return ResourceManager.GetString("FormDeviceProperties_MissingDeviceTitle", resourceCulture);
            }
        }
    }
}
