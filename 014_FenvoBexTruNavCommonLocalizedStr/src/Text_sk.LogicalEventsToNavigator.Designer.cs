namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_sk {
        
        internal static string LogicalEvents_CheckBoxDoorTrouble {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxDoorTrouble(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxDoorUnlock {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxDoorUnlock(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxLicensePlateAlarm {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxLicensePlateAlarm(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxLicensePlateAlarmBlack {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxLicensePlateAlarmBlack(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxLicensePlateAlarmOther {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxLicensePlateAlarmOther(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxLicensePlateAlarmWhite {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxLicensePlateAlarmWhite(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxMeetAll {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxMeetAll(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxMeetAny {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxMeetAny(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxPreset {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxPreset(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxReaderReinstated {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxReaderReinstated(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxTamperedAuxilary {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxTamperedAuxilary(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxTamperedRequestToExit {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxTamperedRequestToExit(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxTimeRange {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxTimeRange(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaAudioException {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxVcaAudioException(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaCrossline {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxVcaCrossline(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaDefocusDetection {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxVcaDefocusDetection(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaFaceDetection {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxVcaFaceDetection(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaIntrusion {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxVcaIntrusion(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaObjectRemoval {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxVcaObjectRemoval(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaRegionEnter {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxVcaRegionEnter(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaRegionExit {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxVcaRegionExit(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaSceneChange {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxVcaSceneChange(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaUnattendedBaggage {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_CheckBoxVcaUnattendedBaggage(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_FormActionsTitle {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_FormActionsTitle(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_FormEventsTitle {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_FormEventsTitle(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelAction {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_LabelAction(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelEmailMessage {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_LabelEmailMessage(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelFromTimeTooltip {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_LabelFromTimeTooltip(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelSeconds {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_LabelSeconds(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelSubDevice {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_LabelSubDevice(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelTextMessage {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_LabelTextMessage(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelToTimeTooltip {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_LabelToTimeTooltip(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_MissingObjectCounting {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_MissingObjectCounting(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_NoDigitalOutputs {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_NoDigitalOutputs(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_TabTitle {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_TabTitle(), resourceCulture);
            }
        }
        
        internal static string LogicalEvents_UpdateSuccessfull {
            get {
                return ResourceManager.GetString(StringTable.Keys.LogicalEvents_UpdateSuccessfull(), resourceCulture);
            }
        }
        
        internal static string LPR_ImporttoDeviceInfo {
            get {
                return ResourceManager.GetString(StringTable.Keys.LPR_ImporttoDeviceInfo(), resourceCulture);
            }
        }
        
        internal static string LPR_ImportToExcel {
            get {
                return ResourceManager.GetString(StringTable.Keys.LPR_ImportToExcel(), resourceCulture);
            }
        }
        
        internal static string LPR_ListType {
            get {
                return ResourceManager.GetString(StringTable.Keys.LPR_ListType(), resourceCulture);
            }
        }
        
        internal static string LPR_NumberPlate {
            get {
                return ResourceManager.GetString(StringTable.Keys.LPR_NumberPlate(), resourceCulture);
            }
        }
        
        internal static string LPR_PlateDirection {
            get {
                return ResourceManager.GetString(StringTable.Keys.LPR_PlateDirection(), resourceCulture);
            }
        }
        
        internal static string LPR_PlateType {
            get {
                return ResourceManager.GetString(StringTable.Keys.LPR_PlateType(), resourceCulture);
            }
        }
        
        internal static string LPR_UploadToDevice {
            get {
                return ResourceManager.GetString(StringTable.Keys.LPR_UploadToDevice(), resourceCulture);
            }
        }
        
        internal static string MapCaption_LabelCloseTooltip {
            get {
                return ResourceManager.GetString(StringTable.Keys.MapCaption_LabelCloseTooltip(), resourceCulture);
            }
        }
        
        internal static string MapCaption_LabelTitleTooltip {
            get {
                return ResourceManager.GetString(StringTable.Keys.MapCaption_LabelTitleTooltip(), resourceCulture);
            }
        }
        
        internal static string MapMarker_ShowOutputs {
            get {
                return ResourceManager.GetString(StringTable.Keys.MapMarker_ShowOutputs(), resourceCulture);
            }
        }
        
        internal static string MaxVideoTiles_ErrorMessage {
            get {
                return ResourceManager.GetString(StringTable.Keys.MaxVideoTiles_ErrorMessage(), resourceCulture);
            }
        }
        
        internal static string MaxVideoTiles_WarningMessage {
            get {
                return ResourceManager.GetString(StringTable.Keys.MaxVideoTiles_WarningMessage(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddDecoder {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddDecoder(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddDevice {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddDevice(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddDeviceFromList {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddDeviceFromList(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddDeviceManually {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddDeviceManually(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddDeviceToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddDeviceToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddEncoder {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddEncoder(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddEncoder_EncoderHasAlreadyBeenAdded {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddEncoder_EncoderHasAlreadyBeenAdded(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddFolder {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddFolder(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddGroupToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameraFromList {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddIpCameraFromList(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameraManually {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddIpCameraManually(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameras {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddIpCameras(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameras_CameraHasAlreadyBeenAdded {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddIpCameras_CameraHasAlreadyBeenAdded(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddLdapGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddLdapGroupToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddLogicalView {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddLogicalView(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddMap {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddMap(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddPanel {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddPanel(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddPanelDiscovery {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddPanelDiscovery(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddPanelManually {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddPanelManually(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddParkingZoneView {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddParkingZoneView(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddPeopleCountView {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddPeopleCountView(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddSpeaker {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddSpeaker(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddUserToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddUserToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddWebsite {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AddWebsite(), resourceCulture);
            }
        }
        
        internal static string Navigator_AnprSearch {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_AnprSearch(), resourceCulture);
            }
        }
        
        internal static string Navigator_CameraCheck {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_CameraCheck(), resourceCulture);
            }
        }
        
        internal static string Navigator_CameraToolStripMenuItemSearch {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_CameraToolStripMenuItemSearch(), resourceCulture);
            }
        }
        
        internal static string Navigator_CameraToolStripMenuItemThumbnailSearch {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_CameraToolStripMenuItemThumbnailSearch(), resourceCulture);
            }
        }
        
        internal static string Navigator_CameraToolStripMenuShowInMap {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_CameraToolStripMenuShowInMap(), resourceCulture);
            }
        }
        
        internal static string Navigator_CLoseAllVideoTiles {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_CLoseAllVideoTiles(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigurationDownload {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ConfigurationDownload(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigurationUpload {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ConfigurationUpload(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ConfigureCameraToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureDevice {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ConfigureDevice(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureEncoder {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ConfigureEncoder(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureMap {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ConfigureMap(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigurePanel {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ConfigurePanel(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureSpeakerCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ConfigureSpeakerCaption(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureWebsite {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ConfigureWebsite(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConnectDeviceOfflineToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ConnectDeviceOfflineToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConnectPanel {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ConnectPanel(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConnectSpeakerCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ConnectSpeakerCaption(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeactivateUserToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeactivateUserToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_Decoders {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_Decoders(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteCameraToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteDevice {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteDevice(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteDeviceCaption(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteEncoder {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteEncoder(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteFolder {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteFolder(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteFolders {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteFolders(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteGroupToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteIpCameras {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteIpCameras(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteLogicalView {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteLogicalView(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteLogicalViews {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteLogicalViews(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteMap {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteMap(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteMaps {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteMaps(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeletePanel {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeletePanel(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeletePanels {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeletePanels(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeletePanoramicCameraCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeletePanoramicCameraCaption(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeletePeopleCountView {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeletePeopleCountView(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeletePeopleCountViews {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeletePeopleCountViews(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteRecorders {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteRecorders(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteSpeakerCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteSpeakerCaption(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteSpeakersCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteSpeakersCaption(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteWebsite {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteWebsite(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteWebsites {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeleteWebsites(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeviceManagement {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeviceManagement(), resourceCulture);
            }
        }

        internal static string Navigator_DeviceManagementTooltip {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeviceManagementTooltip(), resourceCulture);
            }
        }

        internal static string Navigator_Devices {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_Devices(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeviceToolStripMenuItemFaceSearch {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeviceToolStripMenuItemFaceSearch(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeviceWrongCredentialsToolTip {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_DeviceWrongCredentialsToolTip(), resourceCulture);
            }
        }
        
        internal static string Navigator_ExportAddressBookToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ExportAddressBookToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_GlobalLockout {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_GlobalLockout(), resourceCulture);
            }
        }
        
        internal static string Navigator_GlobalLockoutTooltip {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_GlobalLockoutTooltip(), resourceCulture);
            }
        }
        
        internal static string Navigator_GlobalReinstate {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_GlobalReinstate(), resourceCulture);
            }
        }
        
        internal static string Navigator_GlobalReinstateTooltip {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_GlobalReinstateTooltip(), resourceCulture);
            }
        }
        
        internal static string Navigator_GroupProperties {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_GroupProperties(), resourceCulture);
            }
        }

        internal static string Navigator_Groups {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_Groups(), resourceCulture);
            }
        }
        
        internal static string Navigator_ImportAddressBookToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ImportAddressBookToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_IncludeDeactivatedUsersToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_IncludeDeactivatedUsersToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_IntrusionPanelProperties {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_IntrusionPanelProperties(), resourceCulture);
            }
        }
        
        internal static string Navigator_LabelCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_LabelCaption(), resourceCulture);
            }
        }
        
        internal static string Navigator_LogicalViews {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_LogicalViews(), resourceCulture);
            }
        }
        
        internal static string Navigator_ManageIpCameras {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ManageIpCameras(), resourceCulture);
            }
        }
        
        internal static string Navigator_ManageSequences {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ManageSequences(), resourceCulture);
            }
        }
        
        internal static string Navigator_Maps {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_Maps(), resourceCulture);
            }
        }
        
        internal static string Navigator_MessageBoxInvalidGroupNameBody {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_MessageBoxInvalidGroupNameBody(), resourceCulture);
            }
        }
        
        internal static string Navigator_MultiViewerCameraToolTip {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_MultiViewerCameraToolTip(), resourceCulture);
            }
        }
        
        internal static string Navigator_Navigator_RenameGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_Navigator_RenameGroupToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchDeviceAdded {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_NetworkSwitchDeviceAdded(), resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchDeviceDeleted {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_NetworkSwitchDeviceDeleted(), resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchDeviceDeleteDevices {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_NetworkSwitchDeviceDeleteDevices(), resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchDeviceProperties {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_NetworkSwitchDeviceProperties(), resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchDeviceSystemReboot {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_NetworkSwitchDeviceSystemReboot(), resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchDeviceSystemRebootConfirmation {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_NetworkSwitchDeviceSystemRebootConfirmation(), resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchPortPoEReboot {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_NetworkSwitchPortPoEReboot(), resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchPortPoERebootPortNum {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_NetworkSwitchPortPoERebootPortNum(), resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchPortResetPoEConfirmation {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_NetworkSwitchPortResetPoEConfirmation(), resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchPortStatistics {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_NetworkSwitchPortStatistics(), resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchPortTitle {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_NetworkSwitchPortTitle(), resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchRefresh {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_NetworkSwitchRefresh(), resourceCulture);
            }
        }
        
        internal static string Navigator_ParkingZone {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ParkingZone(), resourceCulture);
            }
        }
        
        internal static string Navigator_PeopleCounting {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_PeopleCounting(), resourceCulture);
            }
        }
        
        internal static string Navigator_PeopleCountingTooltip {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_PeopleCountingTooltip(), resourceCulture);
            }
        }
        
        internal static string Navigator_PlaySoundClips {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_PlaySoundClips(), resourceCulture);
            }
        }
        
        internal static string Navigator_PresetSequences {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_PresetSequences(), resourceCulture);
            }
        }
        
        internal static string Navigator_Properties {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_Properties(), resourceCulture);
            }
        }
        
        internal static string Navigator_RebootDevice {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RebootDevice(), resourceCulture);
            }
        }
        
        internal static string Navigator_RebootEncoder {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RebootEncoder(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RenameCameraToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameDevice {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RenameDevice(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameEncoder {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RenameEncoder(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameFolder {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RenameFolder(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameMap {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RenameMap(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenamePanel {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RenamePanel(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameSpeakerCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RenameSpeakerCaption(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameUserToolStripMenuItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RenameUserToolStripMenuItem(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameWebsite {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RenameWebsite(), resourceCulture);
            }
        }
        
        internal static string Navigator_ResetCounter {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ResetCounter(), resourceCulture);
            }
        }
        
        internal static string Navigator_RestoreFactoryDefaults {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RestoreFactoryDefaults(), resourceCulture);
            }
        }
        
        internal static string Navigator_ResynchingToDevice {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ResynchingToDevice(), resourceCulture);
            }
        }
        
        internal static string Navigator_RunDeviceNetworkStatistics {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RunDeviceNetworkStatistics(), resourceCulture);
            }
        }
        
        internal static string Navigator_RunDeviceReport {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RunDeviceReport(), resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiagnosticError {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RunDiagnosticError(), resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiagnostics {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RunDiagnostics(), resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiskAnalysis {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RunDiskAnalysis(), resourceCulture);
            }
        }
        
        internal static string Navigator_RunEncoderReport {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RunEncoderReport(), resourceCulture);
            }
        }
        
        internal static string Navigator_RunHealthDiagnostics {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_RunHealthDiagnostics(), resourceCulture);
            }
        }
        
        internal static string Navigator_SceneActivate {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_SceneActivate(), resourceCulture);
            }
        }
        
        internal static string Navigator_SceneAdd {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_SceneAdd(), resourceCulture);
            }
        }
        
        internal static string Navigator_SceneConfigure {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_SceneConfigure(), resourceCulture);
            }
        }
        
        internal static string Navigator_SceneDelete {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_SceneDelete(), resourceCulture);
            }
        }
        
        internal static string Navigator_ScenePreview {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ScenePreview(), resourceCulture);
            }
        }
        
        internal static string Navigator_SceneRename {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_SceneRename(), resourceCulture);
            }
        }
        
        internal static string Navigator_Settings {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_Settings(), resourceCulture);
            }
        }
        
        internal static string Navigator_SpeakerPlayRelayCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_SpeakerPlayRelayCaption(), resourceCulture);
            }
        }
        
        internal static string Navigator_SyncWithServer {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_SyncWithServer(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuDashboard {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuDashboard(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuEventAnalysis {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuEventAnalysis(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemAddFolder {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemAddFolder(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemAnprConfig {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemAnprConfig(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemArm {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemArm(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemArmAll {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemArmAll(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemArmAway {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemArmAway(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemArmStay {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemArmStay(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemAssignToEventMonitor {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemAssignToEventMonitor(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemAssignToEventNotification {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemAssignToEventNotification(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemCameraDefaultPasswordSet {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemCameraDefaultPasswordSet(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemColor {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemColor(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemDeactivateUser {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemDeactivateUser(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemDeleteFolder {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemDeleteFolder(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemDisArm {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemDisArm(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemDisArmAll {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemDisArmAll(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemGlobalArm {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemGlobalArm(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemGlobalDisArm {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemGlobalDisArm(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemLinkedCameras {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemLinkedCameras(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemNetworkDeviceStatus {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemNetworkDeviceStatus(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemRenameFolder {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemRenameFolder(), resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemServerTasksBulkConfiguration {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemServerTasksBulkConfiguration(), resourceCulture);
            }
        }

        internal static string Navigator_ToolStripMenuItemServerTasksBulkFirmwareUpload {
            get {
                return ResourceManager.GetString(StringTable.Keys.Navigator_ToolStripMenuItemServerTasksBulkFirmwareUpload(), resourceCulture);
            }
        }
    }
}
