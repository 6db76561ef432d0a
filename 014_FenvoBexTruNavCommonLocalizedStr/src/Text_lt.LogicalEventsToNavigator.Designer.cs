namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_lt {
        
        internal static string LogicalEvents_CheckBoxDoorTrouble {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxDoorTrouble", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxDoorUnlock {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxDoorUnlock", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxLicensePlateAlarm {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxLicensePlateAlarm", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxLicensePlateAlarmBlack {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxLicensePlateAlarmBlack", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxLicensePlateAlarmOther {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxLicensePlateAlarmOther", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxLicensePlateAlarmWhite {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxLicensePlateAlarmWhite", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxMeetAll {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxMeetAll", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxMeetAny {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxMeetAny", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxPreset {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxPreset", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxReaderReinstated {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxReaderReinstated", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxTamperedAuxilary {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxTamperedAuxilary", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxTamperedRequestToExit {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxTamperedRequestToExit", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxTimeRange {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxTimeRange", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaAudioException {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxVcaAudioException", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaCrossline {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxVcaCrossline", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaDefocusDetection {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxVcaDefocusDetection", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaFaceDetection {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxVcaFaceDetection", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaIntrusion {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxVcaIntrusion", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaObjectRemoval {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxVcaObjectRemoval", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaRegionEnter {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxVcaRegionEnter", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaRegionExit {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxVcaRegionExit", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaSceneChange {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxVcaSceneChange", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_CheckBoxVcaUnattendedBaggage {
            get {
                return ResourceManager.GetString("LogicalEvents.CheckBoxVcaUnattendedBaggage", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_FormActionsTitle {
            get {
                return ResourceManager.GetString("LogicalEvents.FormActionsTitle", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_FormEventsTitle {
            get {
                return ResourceManager.GetString("LogicalEvents.FormEventsTitle", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelAction {
            get {
                return ResourceManager.GetString("LogicalEvents.LabelAction", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelEmailMessage {
            get {
                return ResourceManager.GetString("LogicalEvents.LabelEmailMessage", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelFromTimeTooltip {
            get {
                return ResourceManager.GetString("LogicalEvents.LabelFromTimeTooltip", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelSeconds {
            get {
                return ResourceManager.GetString("LogicalEvents.LabelSeconds", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelSubDevice {
            get {
                return ResourceManager.GetString("LogicalEvents.LabelSubDevice", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelTextMessage {
            get {
                return ResourceManager.GetString("LogicalEvents.LabelTextMessage", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_LabelToTimeTooltip {
            get {
                return ResourceManager.GetString("LogicalEvents.LabelToTimeTooltip", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_MissingObjectCounting {
            get {
                return ResourceManager.GetString("LogicalEvents.MissingObjectCounting", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_NoDigitalOutputs {
            get {
                return ResourceManager.GetString("LogicalEvents.NoDigitalOutputs", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_TabTitle {
            get {
                return ResourceManager.GetString("LogicalEvents.TabTitle", resourceCulture);
            }
        }
        
        internal static string LogicalEvents_UpdateSuccessfull {
            get {
                return ResourceManager.GetString("LogicalEvents.UpdateSuccessfull", resourceCulture);
            }
        }
        
        internal static string LPR_ImporttoDeviceInfo {
            get {
                return ResourceManager.GetString("LPR.ImporttoDeviceInfo", resourceCulture);
            }
        }
        
        internal static string LPR_ImportToExcel {
            get {
                return ResourceManager.GetString("LPR.ImportToExcel", resourceCulture);
            }
        }
        
        internal static string LPR_ListType {
            get {
                return ResourceManager.GetString("LPR.ListType", resourceCulture);
            }
        }
        
        internal static string LPR_NumberPlate {
            get {
                return ResourceManager.GetString("LPR.NumberPlate", resourceCulture);
            }
        }
        
        internal static string LPR_PlateDirection {
            get {
                return ResourceManager.GetString("LPR.PlateDirection", resourceCulture);
            }
        }
        
        internal static string LPR_PlateType {
            get {
                return ResourceManager.GetString("LPR.PlateType", resourceCulture);
            }
        }
        
        internal static string LPR_UploadToDevice {
            get {
                return ResourceManager.GetString("LPR.UploadToDevice", resourceCulture);
            }
        }
        
        internal static string MapCaption_LabelCloseTooltip {
            get {
                return ResourceManager.GetString("MapCaption.LabelCloseTooltip", resourceCulture);
            }
        }
        
        internal static string MapCaption_LabelTitleTooltip {
            get {
                return ResourceManager.GetString("MapCaption.LabelTitleTooltip", resourceCulture);
            }
        }
        
        internal static string MapMarker_ShowOutputs {
            get {
                return ResourceManager.GetString("MapMarker.ShowOutputs", resourceCulture);
            }
        }
        
        internal static string MaxVideoTiles_ErrorMessage {
            get {
                return ResourceManager.GetString("MaxVideoTiles.ErrorMessage", resourceCulture);
            }
        }
        
        internal static string MaxVideoTiles_WarningMessage {
            get {
                return ResourceManager.GetString("MaxVideoTiles.WarningMessage", resourceCulture);
            }
        }
        
        internal static string Navigator_AddDecoder {
            get {
                return ResourceManager.GetString("Navigator.AddDecoder.", resourceCulture);
            }
        }
        
        internal static string Navigator_AddDevice {
            get {
                return ResourceManager.GetString("Navigator.AddDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_AddDeviceFromList {
            get {
                return ResourceManager.GetString("Navigator.AddDeviceFromList", resourceCulture);
            }
        }
        
        internal static string Navigator_AddDeviceManually {
            get {
                return ResourceManager.GetString("Navigator.AddDeviceManually", resourceCulture);
            }
        }
        
        internal static string Navigator_AddDeviceToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.AddDeviceToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_AddEncoder {
            get {
                return ResourceManager.GetString("Navigator.AddEncoder", resourceCulture);
            }
        }
        
        internal static string Navigator_AddEncoder_EncoderHasAlreadyBeenAdded {
            get {
                return ResourceManager.GetString("Navigator.AddEncoder.EncoderHasAlreadyBeenAdded", resourceCulture);
            }
        }
        
        internal static string Navigator_AddFolder {
            get {
                return ResourceManager.GetString("Navigator.AddFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_AddGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.AddGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameraFromList {
            get {
                return ResourceManager.GetString("Navigator.AddIpCameraFromList", resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameraManually {
            get {
                return ResourceManager.GetString("Navigator.AddIpCameraManually", resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameras {
            get {
                return ResourceManager.GetString("Navigator.AddIpCameras", resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameras_CameraHasAlreadyBeenAdded {
            get {
                return ResourceManager.GetString("Navigator.AddIpCameras.CameraHasAlreadyBeenAdded", resourceCulture);
            }
        }
        
        internal static string Navigator_AddLdapGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.AddLdapGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_AddLogicalView {
            get {
                return ResourceManager.GetString("Navigator.AddLogicalView", resourceCulture);
            }
        }
        
        internal static string Navigator_AddMap {
            get {
                return ResourceManager.GetString("Navigator.AddMap", resourceCulture);
            }
        }
        
        internal static string Navigator_AddPanel {
            get {
                return ResourceManager.GetString("Navigator.AddPanel", resourceCulture);
            }
        }
        
        internal static string Navigator_AddPanelDiscovery {
            get {
                return ResourceManager.GetString("Navigator.AddPanelDiscovery", resourceCulture);
            }
        }
        
        internal static string Navigator_AddPanelManually {
            get {
                return ResourceManager.GetString("Navigator.AddPanelManually", resourceCulture);
            }
        }
        
        internal static string Navigator_AddParkingZoneView {
            get {
                return ResourceManager.GetString("Navigator.AddParkingZoneView", resourceCulture);
            }
        }
        
        internal static string Navigator_AddPeopleCountView {
            get {
                return ResourceManager.GetString("Navigator.AddPeopleCountView", resourceCulture);
            }
        }
        
        internal static string Navigator_AddSpeaker {
            get {
                return ResourceManager.GetString("Navigator.AddSpeaker", resourceCulture);
            }
        }
        
        internal static string Navigator_AddUserToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.AddUserToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_AddWebsite {
            get {
                return ResourceManager.GetString("Navigator.AddWebsite", resourceCulture);
            }
        }
        
        internal static string Navigator_AnprSearch {
            get {
                return ResourceManager.GetString("Navigator.AnprSearch", resourceCulture);
            }
        }
        
        internal static string Navigator_CameraCheck {
            get {
                return ResourceManager.GetString("Navigator.CameraCheck", resourceCulture);
            }
        }
        
        internal static string Navigator_CameraToolStripMenuItemSearch {
            get {
                return ResourceManager.GetString("Navigator.CameraToolStripMenuItemSearch", resourceCulture);
            }
        }
        
        internal static string Navigator_CameraToolStripMenuItemThumbnailSearch {
            get {
                return ResourceManager.GetString("Navigator.CameraToolStripMenuItemThumbnailSearch", resourceCulture);
            }
        }
        
        internal static string Navigator_CameraToolStripMenuShowInMap {
            get {
                return ResourceManager.GetString("Navigator.CameraToolStripMenuShowInMap", resourceCulture);
            }
        }
        
        internal static string Navigator_CLoseAllVideoTiles {
            get {
                return ResourceManager.GetString("Navigator.CLoseAllVideoTiles", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigurationDownload {
            get {
                return ResourceManager.GetString("Navigator.ConfigurationDownload", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigurationUpload {
            get {
                return ResourceManager.GetString("Navigator.ConfigurationUpload", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.ConfigureCameraToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureDevice {
            get {
                return ResourceManager.GetString("Navigator.ConfigureDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureEncoder {
            get {
                return ResourceManager.GetString("Navigator.ConfigureEncoder", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureMap {
            get {
                return ResourceManager.GetString("Navigator.ConfigureMap", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigurePanel {
            get {
                return ResourceManager.GetString("Navigator.ConfigurePanel", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureSpeakerCaption {
            get {
                return ResourceManager.GetString("Navigator.ConfigureSpeakerCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureWebsite {
            get {
                return ResourceManager.GetString("Navigator.ConfigureWebsite", resourceCulture);
            }
        }
        
        internal static string Navigator_ConnectDeviceOfflineToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.ConnectDeviceOfflineToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_ConnectPanel {
            get {
                return ResourceManager.GetString("Navigator.ConnectPanel", resourceCulture);
            }
        }
        
        internal static string Navigator_ConnectSpeakerCaption {
            get {
                return ResourceManager.GetString("Navigator.ConnectSpeakerCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_DeactivateUserToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.DeactivateUserToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_Decoders {
            get {
                return ResourceManager.GetString("Navigator.Decoders", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.DeleteCameraToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteDevice {
            get {
                return ResourceManager.GetString("Navigator.DeleteDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString("Navigator.DeleteDeviceCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteEncoder {
            get {
                return ResourceManager.GetString("Navigator.DeleteEncoder", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteFolder {
            get {
                return ResourceManager.GetString("Navigator.DeleteFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteFolders {
            get {
                return ResourceManager.GetString("Navigator.DeleteFolders", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.DeleteGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteIpCameras {
            get {
                return ResourceManager.GetString("Navigator.DeleteIpCameras", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteLogicalView {
            get {
                return ResourceManager.GetString("Navigator.DeleteLogicalView", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteLogicalViews {
            get {
                return ResourceManager.GetString("Navigator.DeleteLogicalViews", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteMap {
            get {
                return ResourceManager.GetString("Navigator.DeleteMap", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteMaps {
            get {
                return ResourceManager.GetString("Navigator.DeleteMaps", resourceCulture);
            }
        }
        
        internal static string Navigator_DeletePanel {
            get {
                return ResourceManager.GetString("Navigator.DeletePanel", resourceCulture);
            }
        }
        
        internal static string Navigator_DeletePanels {
            get {
                return ResourceManager.GetString("Navigator.DeletePanels", resourceCulture);
            }
        }
        
        internal static string Navigator_DeletePanoramicCameraCaption {
            get {
                return ResourceManager.GetString("Navigator.DeletePanoramicCameraCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_DeletePeopleCountView {
            get {
                return ResourceManager.GetString("Navigator.DeletePeopleCountView", resourceCulture);
            }
        }
        
        internal static string Navigator_DeletePeopleCountViews {
            get {
                return ResourceManager.GetString("Navigator.DeletePeopleCountViews", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteRecorders {
            get {
                return ResourceManager.GetString("Navigator.DeleteRecorders", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteSpeakerCaption {
            get {
                return ResourceManager.GetString("Navigator.DeleteSpeakerCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteSpeakersCaption {
            get {
                return ResourceManager.GetString("Navigator.DeleteSpeakersCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteWebsite {
            get {
                return ResourceManager.GetString("Navigator.DeleteWebsite", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteWebsites {
            get {
                return ResourceManager.GetString("Navigator.DeleteWebsites", resourceCulture);
            }
        }
        
        internal static string Navigator_DeviceManagement {
            get {
                return ResourceManager.GetString("Navigator.DeviceManagement", resourceCulture);
            }
        }
        
        internal static string Navigator_DeviceManagementTooltip {
            get {
                return ResourceManager.GetString("Navigator.DeviceManagementTooltip", resourceCulture);
            }
        }
        
        internal static string Navigator_Devices {
            get {
                return ResourceManager.GetString("Navigator.Devices", resourceCulture);
            }
        }
        
        internal static string Navigator_DeviceToolStripMenuItemFaceSearch {
            get {
                return ResourceManager.GetString("Navigator.DeviceToolStripMenuItemFaceSearch", resourceCulture);
            }
        }
        
        internal static string Navigator_DeviceWrongCredentialsToolTip {
            get {
                return ResourceManager.GetString("Navigator.DeviceWrongCredentialsToolTip", resourceCulture);
            }
        }
        
        internal static string Navigator_ExportAddressBookToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.ExportAddressBookToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_GlobalLockout {
            get {
                return ResourceManager.GetString("Navigator.GlobalLockout", resourceCulture);
            }
        }
        
        internal static string Navigator_GlobalLockoutTooltip {
            get {
                return ResourceManager.GetString("Navigator.GlobalLockoutTooltip", resourceCulture);
            }
        }
        
        internal static string Navigator_GlobalReinstate {
            get {
                return ResourceManager.GetString("Navigator.GlobalReinstate", resourceCulture);
            }
        }
        
        internal static string Navigator_GlobalReinstateTooltip {
            get {
                return ResourceManager.GetString("Navigator.GlobalReinstateTooltip", resourceCulture);
            }
        }
        
        internal static string Navigator_GroupProperties {
            get {
                return ResourceManager.GetString("Navigator.GroupProperties", resourceCulture);
            }
        }
        
        internal static string Navigator_Groups {
            get {
                return ResourceManager.GetString("Navigator.Groups", resourceCulture);
            }
        }
        
        internal static string Navigator_ImportAddressBookToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.ImportAddressBookToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_IncludeDeactivatedUsersToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.IncludeDeactivatedUsersToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_IntrusionPanelProperties {
            get {
                return ResourceManager.GetString("Navigator.IntrusionPanelProperties", resourceCulture);
            }
        }
        
        internal static string Navigator_LabelCaption {
            get {
                return ResourceManager.GetString("Navigator.LabelCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_LogicalViews {
            get {
                return ResourceManager.GetString("Navigator.LogicalViews", resourceCulture);
            }
        }
        
        internal static string Navigator_ManageIpCameras {
            get {
                return ResourceManager.GetString("Navigator.ManageIpCameras", resourceCulture);
            }
        }
        
        internal static string Navigator_ManageSequences {
            get {
                return ResourceManager.GetString("Navigator.ManageSequences", resourceCulture);
            }
        }
        
        internal static string Navigator_Maps {
            get {
                return ResourceManager.GetString("Navigator.Maps", resourceCulture);
            }
        }
        
        internal static string Navigator_MessageBoxInvalidGroupNameBody {
            get {
                return ResourceManager.GetString("Navigator.MessageBoxInvalidGroupNameBody", resourceCulture);
            }
        }
        
        internal static string Navigator_MultiViewerCameraToolTip {
            get {
                return ResourceManager.GetString("Navigator.MultiViewerCameraToolTip", resourceCulture);
            }
        }
        
        internal static string Navigator_Navigator_RenameGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.Navigator.RenameGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchDeviceAdded {
            get {
                return ResourceManager.GetString("Navigator.NetworkSwitchDeviceAdded", resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchDeviceDeleted {
            get {
                return ResourceManager.GetString("Navigator.NetworkSwitchDeviceDeleted", resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchDeviceDeleteDevices {
            get {
                return ResourceManager.GetString("Navigator.NetworkSwitchDeviceDeleteDevices", resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchDeviceProperties {
            get {
                return ResourceManager.GetString("Navigator.NetworkSwitchDeviceProperties", resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchDeviceSystemReboot {
            get {
                return ResourceManager.GetString("Navigator.NetworkSwitchDeviceSystemReboot", resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchDeviceSystemRebootConfirmation {
            get {
                return ResourceManager.GetString("Navigator.NetworkSwitchDeviceSystemRebootConfirmation", resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchPortPoEReboot {
            get {
                return ResourceManager.GetString("Navigator.NetworkSwitchPortPoEReboot", resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchPortPoERebootPortNum {
            get {
                return ResourceManager.GetString("Navigator.NetworkSwitchPortPoERebootPortNum", resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchPortResetPoEConfirmation {
            get {
                return ResourceManager.GetString("Navigator.NetworkSwitchPortResetPoEConfirmation", resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchPortStatistics {
            get {
                return ResourceManager.GetString("Navigator.NetworkSwitchPortStatistics", resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchPortTitle {
            get {
                return ResourceManager.GetString("Navigator.NetworkSwitchPortTitle", resourceCulture);
            }
        }
        
        internal static string Navigator_NetworkSwitchRefresh {
            get {
                return ResourceManager.GetString("Navigator.NetworkSwitchRefresh", resourceCulture);
            }
        }
        
        internal static string Navigator_ParkingZone {
            get {
                return ResourceManager.GetString("Navigator.ParkingZone", resourceCulture);
            }
        }
        
        internal static string Navigator_PeopleCounting {
            get {
                return ResourceManager.GetString("Navigator.PeopleCounting", resourceCulture);
            }
        }
        
        internal static string Navigator_PeopleCountingTooltip {
            get {
                return ResourceManager.GetString("Navigator.PeopleCountingTooltip", resourceCulture);
            }
        }
        
        internal static string Navigator_PlaySoundClips {
            get {
                return ResourceManager.GetString("Navigator.PlaySoundClips", resourceCulture);
            }
        }
        
        internal static string Navigator_PresetSequences {
            get {
                return ResourceManager.GetString("Navigator.PresetSequences", resourceCulture);
            }
        }
        
        internal static string Navigator_Properties {
            get {
                return ResourceManager.GetString("Navigator.Properties", resourceCulture);
            }
        }
        
        internal static string Navigator_RebootDevice {
            get {
                return ResourceManager.GetString("Navigator.RebootDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_RebootEncoder {
            get {
                return ResourceManager.GetString("Navigator.RebootEncoder", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.RenameCameraToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameDevice {
            get {
                return ResourceManager.GetString("Navigator.RenameDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameEncoder {
            get {
                return ResourceManager.GetString("Navigator.RenameEncoder", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameFolder {
            get {
                return ResourceManager.GetString("Navigator.RenameFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameMap {
            get {
                return ResourceManager.GetString("Navigator.RenameMap", resourceCulture);
            }
        }
        
        internal static string Navigator_RenamePanel {
            get {
                return ResourceManager.GetString("Navigator.RenamePanel", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameSpeakerCaption {
            get {
                return ResourceManager.GetString("Navigator.RenameSpeakerCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameUserToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator.RenameUserToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameWebsite {
            get {
                return ResourceManager.GetString("Navigator.RenameWebsite", resourceCulture);
            }
        }
        
        internal static string Navigator_ResetCounter {
            get {
                return ResourceManager.GetString("Navigator.ResetCounter", resourceCulture);
            }
        }
        
        internal static string Navigator_RestoreFactoryDefaults {
            get {
                return ResourceManager.GetString("Navigator.RestoreFactoryDefaults", resourceCulture);
            }
        }
        
        internal static string Navigator_ResynchingToDevice {
            get {
                return ResourceManager.GetString("Navigator.ResynchingToDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_RunDeviceNetworkStatistics {
            get {
                return ResourceManager.GetString("Navigator.RunDeviceNetworkStatistics", resourceCulture);
            }
        }
        
        internal static string Navigator_RunDeviceReport {
            get {
                return ResourceManager.GetString("Navigator.RunDeviceReport", resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiagnosticError {
            get {
                return ResourceManager.GetString("Navigator.RunDiagnosticError", resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiagnostics {
            get {
                return ResourceManager.GetString("Navigator.RunDiagnostics", resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiskAnalysis {
            get {
                return ResourceManager.GetString("Navigator.RunDiskAnalysis", resourceCulture);
            }
        }
        
        internal static string Navigator_RunEncoderReport {
            get {
                return ResourceManager.GetString("Navigator.RunEncoderReport", resourceCulture);
            }
        }
        
        internal static string Navigator_RunHealthDiagnostics {
            get {
                return ResourceManager.GetString("Navigator.RunHealthDiagnostics", resourceCulture);
            }
        }
        
        internal static string Navigator_SceneActivate {
            get {
                return ResourceManager.GetString("Navigator.SceneActivate", resourceCulture);
            }
        }
        
        internal static string Navigator_SceneAdd {
            get {
                return ResourceManager.GetString("Navigator.SceneAdd", resourceCulture);
            }
        }
        
        internal static string Navigator_SceneConfigure {
            get {
                return ResourceManager.GetString("Navigator.SceneConfigure", resourceCulture);
            }
        }
        
        internal static string Navigator_SceneDelete {
            get {
                return ResourceManager.GetString("Navigator.SceneDelete", resourceCulture);
            }
        }
        
        internal static string Navigator_ScenePreview {
            get {
                return ResourceManager.GetString("Navigator.ScenePreview", resourceCulture);
            }
        }
        
        internal static string Navigator_SceneRename {
            get {
                return ResourceManager.GetString("Navigator.SceneRename", resourceCulture);
            }
        }
        
        internal static string Navigator_Settings {
            get {
                return ResourceManager.GetString("Navigator.Settings", resourceCulture);
            }
        }
        
        internal static string Navigator_SpeakerPlayRelayCaption {
            get {
                return ResourceManager.GetString("Navigator.SpeakerPlayRelayCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_SyncWithServer {
            get {
                return ResourceManager.GetString("Navigator.SyncWithServer", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuDashboard {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuDashboard", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuEventAnalysis {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuEventAnalysis", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemAddFolder {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemAddFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemAnprConfig {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemAnprConfig", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemArm {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemArm", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemArmAll {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemArmAll", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemArmAway {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemArmAway", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemArmStay {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemArmStay", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemAssignToEventMonitor {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemAssignToEventMonitor", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemAssignToEventNotification {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemAssignToEventNotification", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemCameraDefaultPasswordSet {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemCameraDefaultPasswordSet", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemColor {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemColor", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemDeactivateUser {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemDeactivateUser", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemDeleteFolder {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemDeleteFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemDisArm {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemDisArm", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemDisArmAll {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemDisArmAll", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemGlobalArm {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemGlobalArm", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemGlobalDisArm {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemGlobalDisArm", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemLinkedCameras {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemLinkedCameras", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemNetworkDeviceStatus {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemNetworkDeviceStatus", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemRenameFolder {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemRenameFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemServerTasksBulkConfiguration {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemServerTasksBulkConfiguration", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemServerTasksBulkFirmwareUpload {
            get {
                return ResourceManager.GetString("Navigator.ToolStripMenuItemServerTasksBulkFirmwareUpload", resourceCulture);
            }
        }
    }
}
