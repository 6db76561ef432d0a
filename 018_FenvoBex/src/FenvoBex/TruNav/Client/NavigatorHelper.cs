/*
 * Sets the visible caption, and for a few items the tooltip, of each context-menu item named here
 * by looking up a TextId key through CoordinatorText.GetText. The method runs straight through in
 * source order with no branches, loops or return value, touching only the Text and ToolTipText
 * properties. It dereferences every field it names, so all of these menu-item fields must already
 * be created when it is called; a null field throws and stops the run, leaving that item and every
 * later one with whatever caption it had before. Many items in different menus are captioned from
 * the same key, and where one item is assigned twice the later statement is the one whose text
 * remains.
 */
using System.Collections.Generic;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator
    {
        /// <summary>
        ///     Initializes text for context menus.
        /// </summary>
        public void ContextMenusInitialize()
        {
            // Each statement replaces the item's Text with the string returned for its key. The
            // trailing comments only record English wording and are not read by the code, so the
            // TextId key alone decides what appears.
            toolStripMenuItemGroupsAddGroup.Text = CoordinatorText.GetText(TextId.Add_Group); //"Add Group";
            // The LDAP entry has its own key, separate from Add_Group, so the two group-add
            // captions in this menu can carry different wording.
            toolStripMenuItemGroupsAddLdapGroup.Text = CoordinatorText.GetText(TextId.Add_LDAP_Group); //"Add LDAP Group…";
            toolStripMenuItemGroupDelete.Text = CoordinatorText.GetText(TextId.Delete_Group); //"Delete Group";
            // This field name starts with a capital T, unlike its neighbours; C# binds by exact
            // name, so the spelling here must match the member as declared.
            ToolStripMenuItemUsersAddUser.Text = CoordinatorText.GetText(TextId.Add_User); //"Add User";
            // Only the caption is assigned here; the item's Checked state is not read or changed
            // by this method, so it keeps whatever value it already had.
            toolStripMenuItemUsersIncludeDeactivatedUsers.Text = CoordinatorText.GetText(TextId.Include_Deactivated_Users); //"Include Deactivated Users";
            toolStripMenuItemUsersLogoutEverone.Text = CoordinatorText.GetText(TextId.Log_Everyone_Out); //"Log Everyone Out";
            // The single-user entries come next: deactivate and delete each use their own key, and
            // neither key is reused by any other item in this method.
            toolStripMenuItemUserDeactivate.Text = CoordinatorText.GetText(TextId.Deactivate_User); //"Deactivate User";
            toolStripMenuItemUserDelete.Text = CoordinatorText.GetText(TextId.Delete_User); //"Delete User";
            // The devices root menu starts here; Add_Device is reused by the device folder menu
            // and by both network switch add entries, so all of them are captioned from one
            // lookup.
            toolStripMenuItemDevicesAddDevice.Text = CoordinatorText.GetText(TextId.Add_Device); //"Add Device"; 
            // The manual and from-list keys below are shared by the device folder, decoder,
            // intrusion and network switch menus, so a change to either key's text shows up in
            // every one of those menus.
            toolStripMenuItemDevicesAddDeviceManually.Text = CoordinatorText.GetText(TextId.Add_Device_Manually); // "Add Device Manually";
            toolStripMenuItemDevicesAddDeviceFromList.Text = CoordinatorText.GetText(TextId.Add_Device_From_List); // "Add Device From List"
            // This entry uses Add_Subfolder, while the map, website and logical view roots use
            // Add_Folder, so two "add folder" entries in different menus come from different keys.
            toolStripMenuItemDevicesAddFolder.Text = CoordinatorText.GetText(TextId.Add_Subfolder); //"Add Folder";
            // Show_Diagnostics is also the key for the health diagnostics entries of the DVR, NVR,
            // Hybrid and encoder menus, so this item and those items share a caption source.
            toolStripMenuItemDevicesShowDiagnostics.Text = CoordinatorText.GetText(TextId.Show_Diagnostics); //"Show Diagnostics";
            toolStripMenuItemDevicesOpenExportedVideoFile.Text = CoordinatorText.GetText(TextId.Open_Exported_Video_File); //"Open Exported Video File";
            // Setting the parent item's Text does not affect its children; the two task entries
            // below are captioned separately, each from its own key.
            toolStripMenuItemDevicesTasks.Text=CoordinatorText.GetText(TextId.Tasks); // "Tasks";
            toolStripMenuItemDevicesTasksBulkFirmwareUpload.Text = CoordinatorText.GetText(TextId.Bulk_Firmware_Upload); //"Bulk Firmware Upload";
            toolStripMenuItemDevicesTasksBulkConfiguration.Text = CoordinatorText.GetText(TextId.Bulk_Configuration); // "Bulk Configuration";
            // The plural Delete_Devices key is reused by the decoders root for its multi-delete
            // entry.
            toolStripMenuItemDeleteDevices.Text = CoordinatorText.GetText(TextId.Delete_Devices); //"Delete Devices";
            toolStripMenuItemDevicesCheckForFirmwareUpdates.Text = CoordinatorText.GetText(TextId.Check_For_Firmware_Updates); //"Check For Firmware Updates";
            // The device folder menu repeats the root device entries and takes the same keys, so
            // matching entries in the two menus read alike.
            toolStripMenuItemDeviceFolderAddDevice.Text = CoordinatorText.GetText(TextId.Add_Device); //"Add Device";
            toolStripMenuItemDeviceFolderAddFolder.Text = CoordinatorText.GetText(TextId.Add_Subfolder); //"Add Folder";
            // Delete_Subfolder and Rename_Subfolder are also the keys for the website folder,
            // decoder folder and people count folder entries.
            toolStripMenuItemDeviceFolderDeleteFolder.Text = CoordinatorText.GetText(TextId.Delete_Subfolder); //"Delete Folder";
            toolStripMenuItemRenameFolder.Text = CoordinatorText.GetText(TextId.Rename_Subfolder); //"Rename Folder"; 
            toolStripMenuItemDeviceFolderAddDeviceManually.Text = CoordinatorText.GetText(TextId.Add_Device_Manually); // "Add Device Manually";
            toolStripMenuItemDeviceFolderAddDeviceFromList.Text = CoordinatorText.GetText(TextId.Add_Device_From_List); // "Add Device From List"
            //-------------------------------------------------------------------
            // Device folder:DVR
            //-------------------------------------------------------------------
            toolStripMenuItemDeviceOnlineDvrRunCameraCheck.Text = CoordinatorText.GetText(TextId.Run_Camera_Check); //"Run Camera Check";
            // Device_Report supplies the report entry for DVR, NVR and Hybrid alike.
            toolStripMenuItemDeviceOnlineDvrRunDeviceReport.Text = CoordinatorText.GetText(TextId.Device_Report); //"Run Device Report…";
            // The health diagnostics entry reads from Show_Diagnostics, the same key as the
            // devices root diagnostics entry, so both show one text.
            toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics.Text = CoordinatorText.GetText(TextId.Show_Diagnostics); //"Run Device Health Diagnostics…";
            // Show_Network_Statistics is shared with the Hybrid menu and the network switch device
            // menu; the NVR block below has no network statistics entry.
            toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.Text = CoordinatorText.GetText(TextId.Show_Network_Statistics); //"Run Network Statistics…";
            toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis.Text = CoordinatorText.GetText(TextId.Show_Disk_Analysis); //"Run Disk Analysis…";
            // The Search key also labels the NVR, Hybrid, camera and panoramic view search
            // entries.
            toolStripMenuItemDeviceOnlineDvrSearch.Text = CoordinatorText.GetText(TextId.Search); //"Search";
            // DVR, NVR, Hybrid, network switch and decoder configure entries use the short Config
            // key, while the encoder uses Configure_Device, so two keys carry the "configure
            // device" idea.
            toolStripMenuItemDeviceOnlineDvrConfigureDevice.Text = CoordinatorText.GetText(TextId.Config); //("Configure Device");
            // Download and upload configuration keys are shared by DVR, NVR, Hybrid and encoder
            // menus.
            toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.Text = CoordinatorText.GetText(TextId.Download_Configuration); //("Download Configuration");
            toolStripMenuItemDeviceOnlineDvrUploadConfiguration.Text = CoordinatorText.GetText(TextId.Upload_Configuration); //("Upload Configuration");
            // Upload_Firmware is the key for the firmware upload entry in DVR, NVR, Hybrid and
            // encoder menus.
            toolStripMenuItemDeviceOnlineDvrUploadFirmware.Text = CoordinatorText.GetText(TextId.Upload_Firmware); //("Upload Firmware…");
            // Restart_Device labels the reboot entries of DVR, NVR, Hybrid and decoder; the
            // encoder uses Reboot_Device and the switch uses Reboot_Switch, so these reboot
            // captions come from three separate keys.
            toolStripMenuItemDeviceOnlineDvrRebootDevice.Text = CoordinatorText.GetText(TextId.Restart_Device); //("Reboot Device");
            // Restore_Factory_Defaults appears in the DVR, NVR and Hybrid blocks only.
            toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.Text = CoordinatorText.GetText(TextId.Restore_Factory_Defaults); //("Restore Factory Defaults...");
            // Delete_Device and Rename_Device are reused by the offline device, network switch and
            // decoder menus.
            toolStripMenuItemDeviceOnlineDvrDeleteDevice.Text = CoordinatorText.GetText(TextId.Delete_Device); //("Delete Device");
            toolStripMenuItemDeviceOnlineDvrRenameDevice.Text = CoordinatorText.GetText(TextId.Rename_Device); //("Rename Device");
            // Properties is one of the most reused keys here: device, encoder, panoramic camera,
            // panel, intrusion, switch and decoder entries all take it.
            toolStripMenuItemDeviceOnlineDvrProperties.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            // Export_Video serves the DVR, NVR, Hybrid, camera and panoramic view export entries.
            toolStripMenuItemDeviceOnlineDvrExportVideo.Text = CoordinatorText.GetText(TextId.Export_Video); //("Export Video");
            // The field name is used as declared. Trigger_Outputs is shared with the NVR, Hybrid
            // and access control panel outputs entries.
            toolStripMenuItemOnlieDvrTriggerOutputs.Text = CoordinatorText.GetText(TextId.Trigger_Outputs); //("Trigger Outputs");
            // ANPR_Configuration labels the ANPR entries of DVR, NVR, Hybrid and camera menus.
            toolStripMenuItemDeviceOnlineDvrAnprConfig.Text =CoordinatorText.GetText(TextId.ANPR_Configuration); //("ANPR");
            //-------------------------------------------------------------------
            // Device folder:NVR
            //-------------------------------------------------------------------

            toolStripMenuItemDeviceOnlineNvrRunCameraCheck.Text = CoordinatorText.GetText(TextId.Run_Camera_Check); //"Run Camera Check";
            toolStripMenuItemDeviceOnlineNvrRunDeviceReport.Text = CoordinatorText.GetText(TextId.Device_Report); //("Run Device Report...");
            toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics.Text = CoordinatorText.GetText(TextId.Show_Diagnostics); //("Run Device Health Diagnostics…");
            toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis.Text = CoordinatorText.GetText(TextId.Show_Disk_Analysis); //("Run Disk Analysis…");
            // Add_IP_Cameras captions the parent entry; the manual and from-list children that
            // follow each have their own key, also used in the Hybrid block.
            toolStripMenuItemDeviceOnlineNvrAddIpCameras.Text = CoordinatorText.GetText(TextId.Add_IP_Cameras);//("Add IP Cameras…");
            toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually.Text = CoordinatorText.GetText(TextId.Add_IP_Cameras_Manually); //"Add IP Cameras Manually…";
            toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList.Text = CoordinatorText.GetText(TextId.Add_IP_Cameras_From_List); //"Add IP Cameras from List…";
            toolStripMenuItemDeviceOnlineNvrAddEncoder.Text = CoordinatorText.GetText(TextId.Add_Encoder); //"Add Encoder...";
            // Delete_IP_Cameras is shared with the Hybrid menu.
            toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.Text = CoordinatorText.GetText(TextId.Delete_IP_Cameras); //("Delete IP Cameras");
            toolStripMenuItemDeviceOnlineNvrAddEncoder.Text = CoordinatorText.GetText(TextId.Add_Encoder); //"Add Encoder";
            toolStripMenuItemDeviceOnlineNvrSearch.Text = CoordinatorText.GetText(TextId.Search); //("Search");
            // This item's field name carries Hybrid yet it sits among the NVR assignments;
            // Face_Search is the key for this one entry only.
            toolStripMenuItemDeviceOnlineHybridFaceSearch.Text = CoordinatorText.GetText(TextId.Face_Search);//("Face Search");
            toolStripMenuItemDeviceOnlineNvrConfigureDevice.Text = CoordinatorText.GetText(TextId.Config); //("Configure Device");
            toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.Text = CoordinatorText.GetText(TextId.Download_Configuration); //("Download Configuration");
            toolStripMenuItemDeviceOnlineNvrUploadConfiguration.Text = CoordinatorText.GetText(TextId.Upload_Configuration); //("Upload Configuration");
            toolStripMenuItemDeviceOnlineNvrUploadFirmware.Text = CoordinatorText.GetText(TextId.Upload_Firmware); //("Upload Firmware…");
            toolStripMenuItemDeviceOnlineNvrRebootDevice.Text = CoordinatorText.GetText(TextId.Restart_Device); //("Reboot Device");
            toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.Text = CoordinatorText.GetText(TextId.Restore_Factory_Defaults); //("Restore Factory Defaults...");
            toolStripMenuItemDeviceOnlineNvrDeleteDevice.Text = CoordinatorText.GetText(TextId.Delete_Device); //("Delete Device");
            toolStripMenuItemDeviceOnlineNvrRenameDevice.Text = CoordinatorText.GetText(TextId.Rename_Device); //("Rename Device");
            toolStripMenuItemDeviceOnlineNvrProperties.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            toolStripMenuItemDeviceOnlineNvrExportVideo.Text = CoordinatorText.GetText(TextId.Export_Video); //("Export Video");
            toolStripMenuItemDeviceOnlineNvrTriggerOutputs.Text = CoordinatorText.GetText(TextId.Trigger_Outputs); //("Trigger Outputs");
            toolStripMenuItemDeviceOnlineNvrAnprConfig.Text = CoordinatorText.GetText(TextId.ANPR_Configuration);//("ANPR");
            // CameraDefaultPasswordSet is written without underscores, unlike most keys; enum
            // member names must match exactly, and only the NVR block uses it.
            toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.Text = CoordinatorText.GetText(TextId.CameraDefaultPasswordSet); //("Set camera default password");
            //-------------------------------------------------------------------
            // Device folder:Hybrid
            //-------------------------------------------------------------------
            toolStripMenuItemDeviceOnlineHybridRunCameraCheck.Text = CoordinatorText.GetText(TextId.Run_Camera_Check); //"Run Camera Check";
            toolStripMenuItemDeviceOnlineHybridRunDeviceReport.Text = CoordinatorText.GetText(TextId.Device_Report); // "Run Device Report…";
            toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics.Text = CoordinatorText.GetText(TextId.Show_Diagnostics); // "Run Device Health Diagnostics…";
            toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.Text = CoordinatorText.GetText(TextId.Show_Network_Statistics); // "Run Network Statistics…";
            toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis.Text = CoordinatorText.GetText(TextId.Show_Disk_Analysis); // "Run Disk Analysis…";
            // As in the NVR block, the parent IP camera entry and its two children each have their
            // own key.
            toolStripMenuItemDeviceOnlineHybridAddIpCameras.Text = CoordinatorText.GetText(TextId.Add_IP_Cameras);// "Add IP Cameras…";
            toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually.Text = CoordinatorText.GetText(TextId.Add_IP_Cameras_Manually); //("Add IP Cameras Manually…");
            toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList.Text = CoordinatorText.GetText(TextId.Add_IP_Cameras_From_List); //("Add IP Cameras from List…");
            // Add_Encoder is shared with the NVR add encoder entry.
            toolStripMenuItemDeviceOnlineHydridAddEncoder.Text = CoordinatorText.GetText(TextId.Add_Encoder); //"Add Encoder...";
            toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.Text = CoordinatorText.GetText(TextId.Delete_IP_Cameras); //("Delete IP Cameras");
            toolStripMenuItemDeviceOnlineHybridSearch.Text = CoordinatorText.GetText(TextId.Search); //("Search");
            toolStripMenuItemDeviceOnlineHybridConfigureDevice.Text = CoordinatorText.GetText(TextId.Config); //("Configure Device");
            toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.Text = CoordinatorText.GetText(TextId.Download_Configuration); //("Download Configuration");
            toolStripMenuItemDeviceOnlineHybridUploadConfiguration.Text = CoordinatorText.GetText(TextId.Upload_Configuration); //("Upload Configuration");
            toolStripMenuItemDeviceOnlineHybridUploadFirmware.Text = CoordinatorText.GetText(TextId.Upload_Firmware); //("Upload Firmware…");
            toolStripMenuItemDeviceOnlineHybridRebootDevice.Text = CoordinatorText.GetText(TextId.Restart_Device); //("Reboot Device");
            toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.Text = CoordinatorText.GetText(TextId.Restore_Factory_Defaults); //("Restore Factory Defaults...");
            toolStripMenuItemDeviceOnlineHybridDeleteDevice.Text = CoordinatorText.GetText(TextId.Delete_Device); //("Delete Device");
            toolStripMenuItemDeviceOnlineHybridRenameDevice.Text = CoordinatorText.GetText(TextId.Rename_Device); //("Rename Device");
            toolStripMenuItemDeviceOnlineHybridProperties.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            // This field has no Hybrid prefix, but it is set within the Hybrid group;
            // Manage_IP_Cameras is used by this one entry only.
            toolStripMenuItemManageIpCamera.Text = CoordinatorText.GetText(TextId.Manage_IP_Cameras); //"Manage IP Cameras";
            toolStripMenuItemDeviceOnlineHybridExportVideo.Text = CoordinatorText.GetText(TextId.Export_Video); //("Export Video");
            toolStripMenuItemDeviceOnlineHybridTriggerOutputs.Text = CoordinatorText.GetText(TextId.Trigger_Outputs); //("Trigger Outputs");
            toolStripMenuItemDeviceOnlineHybridAnprConfig.Text = CoordinatorText.GetText(TextId.ANPR_Configuration); //("ANPR");
            //-------------------------------------------------------------------
            // Device folder:Offline
            //-------------------------------------------------------------------
            toolStripMenuItemDeviceOfflineConnect.Text = CoordinatorText.GetText(TextId.Connect); //("Connect");
            toolStripMenuItemDeviceOfflineDeleteDevice.Text = CoordinatorText.GetText(TextId.Delete_Device); //("Delete Device");
            toolStripMenuItemDeviceOfflineRenameDevice.Text = CoordinatorText.GetText(TextId.Rename_Device); //("Rename Device");
            toolStripMenuItemDeviceOfflineProperties.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            //--------------------------------------------------------------------
            //  Encoder Device
            //--------------------------------------------------------------------
            toolStripMenuItemEncoderRunHealthDiagnostics.Text = CoordinatorText.GetText(TextId.Show_Diagnostics); //("Run Device Health Diagnostics…");
            toolStripMenuItemEncoderConfigureDevice.Text = CoordinatorText.GetText(TextId.Configure_Device); //("Configure Device");
            toolStripMenuItemEncoderDownloadConfiguration.Text = CoordinatorText.GetText(TextId.Download_Configuration); //("Download Configuration");
            toolStripMenuItemEncoderUploadConfiguration.Text = CoordinatorText.GetText(TextId.Upload_Configuration); //("Upload Configuration");
            toolStripMenuItemEncoderUploadFirmware.Text = CoordinatorText.GetText(TextId.Upload_Firmware); //("Upload Firmware…");
            // Reboot_Device here differs from the Restart_Device key used by the DVR, NVR, Hybrid
            // and decoder reboot entries.
            toolStripMenuItemEncoderRebootDevice.Text = CoordinatorText.GetText(TextId.Reboot_Device); //("Restart Device");
            // Delete_Encoder is specific to the encoder menu and appears nowhere else in this
            // method.
            toolStripMenuItemEncoderDeleteDevice.Text = CoordinatorText.GetText(TextId.Delete_Encoder); //("Delete Device");
            toolStripMenuItemEncoderProperties.Text = CoordinatorText.GetText(TextId.Properties);//("Properties");
            // Camera Device
            toolStripMenuItemCameraSearch.Text = CoordinatorText.GetText(TextId.Search); //("Search");
            // Thumbnail_Search is used for the camera entry and the camera view entry set further
            // down among the panoramic items.
            toolStripMenuItemCameraThumbnailSearch.Text = CoordinatorText.GetText(TextId.Thumbnail_Search); //("Thumbnail Search");
            // Capital-T field names must stay as declared. Show_In_Map is shared by the camera,
            // panoramic, website, door, intrusion panel, switch and people count map entries.
            ToolStripMenuItemShowMap.Text = CoordinatorText.GetText(TextId.Show_In_Map); //("Show In Map");
            toolStripMenuItemCameraConfigureCamera.Text = CoordinatorText.GetText(TextId.Configure_Camera); //("Configure Camera");
            toolStripMenuItemCameraDeleteCamera.Text = CoordinatorText.GetText(TextId.Delete_Camera); //("Delete Camera");
            // Preset_Sequences labels the camera and panoramic view entries; the manage entry has
            // a separate key, Manage_Preset_Sequences, used only here.
            toolStripMenuItemCameraPresetSequences.Text = CoordinatorText.GetText(TextId.Preset_Sequences); //("Preset Sequences");
            toolStripMenuItemCameraManageSequences.Text = CoordinatorText.GetText(TextId.Manage_Preset_Sequences); //("Manage Presets");
            toolStripMenuItemCameraExportVideo.Text = CoordinatorText.GetText(TextId.Export_Video); //("Export Video");
            // The panoramic export entry reuses Export_Video, so it matches the camera export
            // caption.
            toolStripMenuItemPanoramicCameraViewExportVideo.Text = CoordinatorText.GetText(TextId.Export_Video); //("Export Video");
            // Camera and panoramic view use Assign_To_Event_Monitor, while the door entry uses
            // Assign_Door_To_Event_Monitor, so door and camera assign captions come from different
            // keys.
            toolStripMenuItemCameraAssignToEventMonitor.Text = CoordinatorText.GetText(TextId.Assign_To_Event_Monitor); //"Assign To Event Monitor";
            toolStripMenuItemPanoramicCameraViewAssignToEventMonitor.Text = CoordinatorText.GetText(TextId.Assign_To_Event_Monitor);//"Assign To Event Monitor";
            toolStripMenuItemPanoramicCameraProperties.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            toolStripMenuItemPanoramicCameraViewSearch.Text = CoordinatorText.GetText(TextId.Search); //("Search");
            toolStripMenuItemCameraViewThumbnailSearch.Text = CoordinatorText.GetText(TextId.Thumbnail_Search); //("Thumbnail Search");
            toolStripMenuItemPanoramicCameraViewShowMap.Text = CoordinatorText.GetText(TextId.Show_In_Map); //("Show In Map");
            toolStripMenuItemPanoramicCameraViewPresetSequences.Text = CoordinatorText.GetText(TextId.Preset_Sequences); //("Preset Sequences");
            // Two transcoding items, one without MenuItem in its field name, both read
            // Transcoding_Configuration and so show the same text.
            toolStripMenuItemCameraTranscodeConfig.Text = CoordinatorText.GetText(TextId.Transcoding_Configuration); // "Transcode Configuration";
            toolStripTranscodeConfig.Text = CoordinatorText.GetText(TextId.Transcoding_Configuration); // "Transcode Configuration";
            //--------------------------------------
            toolStripMenuItemCameraDewarpMoreViews.Text = CoordinatorText.GetText(TextId.Dewarp_More_views); //("Dewarp More Views");
            toolStripMenuItemPanoramicCameraViewDewarpMoreViews.Text = CoordinatorText.GetText(TextId.Dewarp_More_views); //("Dewarp More Views");
            // The camera ANPR entry shares ANPR_Configuration with the DVR, NVR and Hybrid ANPR
            // entries.
            toolStripMenuItemCameraAnprConfig.Text = CoordinatorText.GetText(TextId.ANPR_Configuration); //("ANPR");

            //--------------------------------------------------------------------
            // Map Folder
            //--------------------------------------------------------------------
            toolStripMenuItemMapsAddMap.Text = CoordinatorText.GetText(TextId.Add_Map); //("Add Map");
            toolStripMenuItemMapsAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Add Folder");
            // Delete_Maps is a plural key used only by the map root multi-delete entry.
            toolStripMenuItemDeleteMaps.Text = CoordinatorText.GetText(TextId.Delete_Maps); //("Delete Maps");
            //----------------------------------------
            toolStripMenuItemMapFolderAddMap.Text = CoordinatorText.GetText(TextId.Add_Map); //("Add Map");
            toolStripMenuItemMapFolderAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Add Folder");
            toolStripMenuItemMapFolderDeleteFolder.Text = CoordinatorText.GetText(TextId.Delete_Folder); //("Delete Folder");
            toolStripMenuItemMapFolderRenameFolder.Text = CoordinatorText.GetText(TextId.Rename_Folder); //("Rename Folder");
            ///------------------------------------------------------------------
            // Map
            //------------------------------------------------------------------
            toolStripMenuItemMap_ConfigureMap.Text = CoordinatorText.GetText(TextId.Configure_Map); //("Configure Map");
            toolStripMenuItemMap_RenameMap.Text = CoordinatorText.GetText(TextId.Rename_Map); //("Rename Map");
            toolStripMenuItemMap_DeleteMap.Text = CoordinatorText.GetText(TextId.Delete_Map); //("Delete Map");

            //----------------------------------------------------------------
            // Website Folder
            //----------------------------------------------------------------
            toolStripMenuItemAddWebsite.Text = CoordinatorText.GetText(TextId.Add_Website); //("Add Website");
            toolStripMenuItemWebsitesAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Add Folder");
            // subfolder
            toolStripMenuItemWebsiteFolderAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Add Folder");
            toolStripMenuItemWebsiteFolderAddWebsite.Text = CoordinatorText.GetText(TextId.Add_Website); //("Add Website");
            toolStripMenuItemWebsiteFolderDeleteFolder.Text = CoordinatorText.GetText(TextId.Delete_Subfolder); //("Delete Folder");
            toolStripMenuItemWebsiteFolderRenameFolder.Text = CoordinatorText.GetText(TextId.Rename_Subfolder); //("Rename Folder");
            // Website
            toolStripMenuItemConfigureWebsite.Text = CoordinatorText.GetText(TextId.Configure_Website); //("Configure Website");
            toolStripMenuItemDeleteWebsite.Text = CoordinatorText.GetText(TextId.Delete_Website); //("Delete Website");
            toolStripMenuItemWebsiteShowOnMap.Text = CoordinatorText.GetText(TextId.Show_In_Map); //("Show On Map");

            //-------------------------------------------------------------------
            // Logical View Folder
            //-------------------------------------------------------------------
            toolStripMenuItemAddLogicalViewFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Add Folder");
            toolStripMenuItemAddLogicalView.Text = CoordinatorText.GetText(TextId.Add_Logical_Device); //("Add Logical View");
            //---------------------------------------------------
            // Logical View Subfolder
            //---------------------------------------------
            toolStripMenuItemLogicalViewRenameFolder.Text = CoordinatorText.GetText(TextId.Rename_Folder); //("Rename Folder");
            toolStripMenuItemDeleteLogicalViewFolder.Text = CoordinatorText.GetText(TextId.Delete_Folder); //("Delete Folder");
            // Edit and Delete are generic keys that the people count view and parking zone entries
            // also use.
            toolStripMenuItemLogicalViewEdit.Text = CoordinatorText.GetText(TextId.Edit/*141*/); //("Edit");
            toolStripMenuItemLogicalViewDelete.Text = CoordinatorText.GetText(TextId.Delete/*133*/); //("Delete");

            // These create-new entries reuse Add_Logical_Device and Add_Folder, so they read the
            // same as the add entries just above.
            toolStripMenuItemCreateNewLogicalView.Text = CoordinatorText.GetText(TextId.Add_Logical_Device); //("Create New Logical View");
            toolStripMenuItemCreateNewFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Create New Folder");
            //
            toolStripMenuItemLogicalViewCloseall.Text = CoordinatorText.GetText(TextId.Stop_Relays); //("Stop Relays");
            // This caption does not last: the speaker group later assigns this same item again
            // from a different key, and that later statement sets the final text.
            toolStripMenuItemLogicalViewPlayRelays.Text = CoordinatorText.GetText(TextId.Stop_Relays);
            // Delete_Logical_Views is used only by this multi-delete entry.
            deleteLogicalViewsToolStripMenuItem.Text = CoordinatorText.GetText(TextId.Delete_Logical_Views); //("Delete Logical Views");
            // Delete_Folders labels six folder multi-delete entries in a row: device, map,
            // website, access control panel, logical view and people count.
            deviceFoldersToolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete_Folders); //("Delete");
            mapsFoldersToolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete_Folders); //("Delete");
            websiteFoldersToolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete_Folders); //("Delete");
            accessControlPanelFoldersToolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete_Folders); //("Delete");
            logicalViewFoldersToolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete_Folders); //("Delete");
            peopleCountFoldersToolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete_Folders); //("Delete");
            //-------------------------------------------------------------------
            // AcessControlDoors
            //-------------------------------------------------------------------
            accessControlDoorToolStripMenuItemOpen.Text = CoordinatorText.GetText(TextId.Open); //("Open");
            accessControlDoorToolStripMenuItemOpen.ToolTipText = CoordinatorText.GetText(TextId.Tool_Tip_Open); //("Open"); 
            accessControlDoorToolStripMenuItemUnlock.Text = CoordinatorText.GetText(TextId.Unlock); //("Unlock");
            accessControlDoorToolStripMenuItemUnlock.ToolTipText = CoordinatorText.GetText(TextId.Tool_Tip_Unlock); //("Unlock");
            accessControlDoorToolStripMenuItemReinstate.Text = CoordinatorText.GetText(TextId.Reinstate); //("Reinstate");
            accessControlDoorToolStripMenuItemReinstate.ToolTipText = CoordinatorText.GetText(TextId.Tool_Tip_Reinstate); //("Reinstate");
            accessControlDoorToolStripMenuItemLockOut.Text = CoordinatorText.GetText(TextId.Lockout); //("Lockout");
            accessControlDoorToolStripMenuItemLockOut.ToolTipText = CoordinatorText.GetText(TextId.Tool_Tip_Lockout); //("Lockout");
            accessControlDoorToolStripMenuItemSecure.Text = CoordinatorText.GetText(TextId.Secure); //("Secure");
            accessControlDoorToolStripMenuItemSecure.ToolTipText = CoordinatorText.GetText(TextId.Tool_Tip_Secure); //("Secure");
            // The door assign entry has its own key, distinct from the camera assign key.
            assignDoorToEventNotificationToolStripMenuItem.Text = CoordinatorText.GetText(TextId.Assign_Door_To_Event_Monitor); // "Assign To Event Monitor";
            // Recent_Activity is shared with the panel recent activity entry.
            doorRecentActivityToolStripMenuItem.Text = CoordinatorText.GetText(TextId.Recent_Activity); //("Recent Activity");
            doorShowInMapToolStripMenuItem.Text = CoordinatorText.GetText(TextId.Show_In_Map); //("Show on Map");
            //-------------------------------------------------------------------
            // AcessControlPanel
            //-------------------------------------------------------------------
            accessControlPanelToolStripMenuItemConfigure.Text = CoordinatorText.GetText(TextId.Configure_Panel); //("Configure Panel");
            accessControlPanelToolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete_Panel); //("Delete Panel");
            accessControlPanelToolStripMenuItemRename.Text = CoordinatorText.GetText(TextId.Rename); //("Rename");
            accessControlPanelToolStripMenuItemProperties.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            // The field name uses a lowercase p after accessControl and must be kept as declared.
            accessControlpanelToolStripMenuItemRecentActivities.Text = CoordinatorText.GetText(TextId.Recent_Activity); //"Recent Activity
            // The All_Doors_ keys give the panel three bulk door actions; the panel folder below
            // reuses only the reinstate and lockout keys.
            accessControlPanelToolStripMenuItemReinstateAllDoors.Text = CoordinatorText.GetText(TextId.All_Doors_Reinstate); //("Reinstate all doors");
            accessControlPanelToolStripMenuItemUnlockAllDoors.Text = CoordinatorText.GetText(TextId.All_Doors_Unlock); //("Unlock all doors");
            accessControlPanelToolStripMenuItemLockoutAllDoors.Text = CoordinatorText.GetText(TextId.All_Doors_Lockout); //("Lockout all");
            // Configure_User_Access fills both Text and ToolTipText, so caption and tooltip read
            // the same; the global and folder items below follow the same pattern.
            accessControlPanelToolStripMenuItemConfigureUserAccess.Text= CoordinatorText.GetText(TextId.Configure_User_Access); //("Configure User Access...");
            accessControlPanelToolStripMenuItemConfigureUserAccess.ToolTipText = CoordinatorText.GetText(TextId.Configure_User_Access); //("Configure User Access");
            // The panel outputs entry shares Trigger_Outputs with the DVR, NVR and Hybrid menus.
            accessControlPanelToolStripMenuItemOutputs.Text = CoordinatorText.GetText(TextId.Trigger_Outputs); //("Trigger Outputs");
            accessControlPanelToolStripMenuItemActions.Text = CoordinatorText.GetText(TextId.Actions); //("Actions");
            // Offline panel entries use Connect_Panel, the key also used by offline intrusion
            // panels and switches.
            toolStripMenuItemAcessPanelConnect.Text = CoordinatorText.GetText(TextId.Connect_Panel); //("Connect");
            toolStripMenuItemAcessPanelDelete.Text = CoordinatorText.GetText(TextId.Delete_Panel); //("Delete Panel");
            toolStripMenuItemAcessPanelRename.Text = CoordinatorText.GetText(TextId.Rename); //("Rename");
            toolStripMenuItemAcessPanelProperties.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            //------------------------------------
            // AcessControlPanel Folder
            //------------------------------------
            accessControlPanelFolderToolStripMenuItemAddPanel.Text = CoordinatorText.GetText(TextId.Add_Access_Panel); //("Add Access Panel");
            accessControlPanelFolderToolStripMenuItemAddPanelManually.Text = CoordinatorText.GetText(TextId.Add_Access_Panel_Manually); //("Add Access Panel Manually…");
            accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery.Text = CoordinatorText.GetText(TextId.Add_Access_Panel_From_List); //("Add Access Panel From List…");
            accessControlPanelFolderToolStripMenuItemAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Add Folder");
            accessControlPanelFolderToolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete_Folder); //("Delete Folder");
            accessControlPanelFolderToolStripMenuItemRename.Text = CoordinatorText.GetText(TextId.Rename_Folder); //("Rename Folder");
            // Only the reinstate and lockout bulk keys are set for the folder; no unlock entry is
            // captioned at this level.
            accessControlPanelFolderToolStripMenuItemReinstateAll.Text = CoordinatorText.GetText(TextId.All_Doors_Reinstate); //("Reinstate All Doors");
            accessControlPanelFolderToolStripMenuItemLockoutAll.Text = CoordinatorText.GetText(TextId.All_Doors_Lockout); //("Lockout All Doors");
            // Access Control Panels Folder
            accessControlPanelsToolStripMenuItemAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Add Folder");
            accessControlPanelsToolStripMenuItemAddPanel.Text = CoordinatorText.GetText(TextId.Add_Access_Panel); //("Add Access Panel");
            accessControlPanelsToolStripMenuItemAddPanelManually.Text = CoordinatorText.GetText(TextId.Add_Access_Panel_Manually); //("Add Access Panel Manually…");
            accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool.Text = CoordinatorText.GetText(TextId.Add_Access_Panel_From_List); //("Add Access Panel From List…");
            accessControlPanelsToolStripMenuItemGlobalLockout.Text = CoordinatorText.GetText(TextId.Global_Lockout); //("Global Lockout");
            accessControlPanelsToolStripMenuItemGlobalReinstate.Text = CoordinatorText.GetText(TextId.Global_Reinstate); //("Global Reinstate");
            // Global lockout and reinstate tooltips come from their own Tool_Tip_Global_ keys,
            // unlike the user access item below, whose tooltip reuses its caption key.
            accessControlPanelsToolStripMenuItemGlobalLockout.ToolTipText = CoordinatorText.GetText(TextId.Tool_Tip_Global_Lockout); //("Perform lockout at every panel managed");
            accessControlPanelsToolStripMenuItemGlobalReinstate.ToolTipText = CoordinatorText.GetText(TextId.Tool_Tip_Global_Reinstate); //("Perform reinstate at every panel managed");
            // Here ToolTipText is set before Text; the two properties are independent, so the
            // order of these two statements makes no difference.
            accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.ToolTipText = CoordinatorText.GetText(TextId.Configure_User_Access); //("Configure User Access");
            accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.Text = CoordinatorText.GetText(TextId.Configure_User_Access); //("Configure User Access...");
            accessControlFolderConfigureUserAccessToolStripMenuItem.Text = CoordinatorText.GetText(TextId.Configure_User_Access); //("Configure User Access...");
            accessControlFolderConfigureUserAccessToolStripMenuItem.ToolTipText = CoordinatorText.GetText(TextId.Configure_User_Access); //("Configure User Access");

            ///-----------------------------------------------------------
            /// Intrusion panel
            //-----------------------------------------------------------
            intrusionPanelsToolStripMenuItemAddDevice.Text = CoordinatorText.GetText(TextId.Add_Access_Panel);
            intrusionPanelsToolStripMenuItemAddDeviceManually.Text = CoordinatorText.GetText(TextId.Add_Device_Manually); //("Add Device Manually");
            intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery.Text = CoordinatorText.GetText(TextId.Add_Device_From_List); //("Add Device From List");
            intrusionPanelsToolStripMenuItemAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Add Folder");
            // Arm_All is the root parent caption; the folder and panel use Arm_All_Areas instead.
            intrusionPanelsToolStripMenuItemArmAllGlobal.Text = CoordinatorText.GetText(TextId.Arm_All); //("Arm All");
            // Intrusion_Arm_Away_Text and Intrusion_Arm_Stay_Text are shared by root, folder,
            // panel and area arm entries.
            intrusionPanelsToolStripMenuItemGlobalArmAway.Text = CoordinatorText.GetText(TextId.Intrusion_Arm_Away_Text); //("Arm Away");
            intrusionPanelsToolStripMenuItemGlobalArmStay.Text = CoordinatorText.GetText(TextId.Intrusion_Arm_Stay_Text); //("Arm Stay");
            // The global disarm entry is captioned with Disarm_All, the same key the folder and
            // panel disarm entries use, so the captions match.
            intrusionPanelsToolStripMenuItemDisarmAllGlobal.Text = CoordinatorText.GetText(TextId.Disarm_All); //("Disarm All");
            // The intrusion folder add entry is captioned like the root one, from
            // Add_Access_Panel.
            intrusionFolderToolStripMenuItemAddDevice.Text = CoordinatorText.GetText(TextId.Add_Access_Panel);
            addIntrusionManualToolStripMenuItem.Text = CoordinatorText.GetText(TextId.Add_Device_Manually); //("Add Device Manually");
            addIntrusionDiscoveryToolStripMenuItem.Text = CoordinatorText.GetText(TextId.Add_Device_From_List); //("Add Device From List");
            intrusionFolderToolStripMenuItemAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Add Folder");
            intrusionFolderToolStripMenuItemDeleteFolder.Text = CoordinatorText.GetText(TextId.Delete_Folder); //("Delete Folder");
            intrusionFolderToolStripMenuItemRenameFolder.Text = CoordinatorText.GetText(TextId.Rename_Folder); //("Rename Folder");
            // Delete_Intrusions is used only by this multi-delete entry.
            intrusionPaneltoolStripMenuItemDeletePanels.Text = CoordinatorText.GetText(TextId.Delete_Intrusions); //("Delete Intrusion Devices");
            intrusionFolderToolStripMenuItemArmAll.Text = CoordinatorText.GetText(TextId.Arm_All_Areas); //("Arm All");
            // These two short field names take the shared away and stay keys and are set among the
            // intrusion folder entries.
            awayToolStripMenuItem.Text = CoordinatorText.GetText(TextId.Intrusion_Arm_Away_Text); //("Away");
            stayToolStripMenuItem.Text = CoordinatorText.GetText(TextId.Intrusion_Arm_Stay_Text); //("Stay");
            intrusionFolderToolStripMenuItemDisarmAll.Text = CoordinatorText.GetText(TextId.Disarm_All); //("Disarm All");
            // The offline intrusion panel field names are spelled as declared; their keys match
            // the offline access panel set.
            intrusionPanellOfflineToolStripMenuItemConnect.Text = CoordinatorText.GetText(TextId.Connect_Panel); //("Connect");
            intrusionPanelOfflineToolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete_Panel);
            intrusionPanelOfflineToolStripMenuItemRename.Text = CoordinatorText.GetText(TextId.Rename); //("Rename");
            intrusionPanelOfflineToolStripMenuItemProperties.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            // The online intrusion panel takes Configure_Panel and Delete_Panel, the same keys as
            // the access control panel.
            intrusionPaneltoolStripMenuItemConfig.Text = CoordinatorText.GetText(TextId.Configure_Panel); //("Configure Panel");
            intrusionPanelToolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete_Panel);
            intrusionPaneltoolStripMenuItemRename.Text = CoordinatorText.GetText(TextId.Rename); //("Rename");
            intrusionPanelToolStripMenuItemArmAll.Text = CoordinatorText.GetText(TextId.Arm_All_Areas); //("Arm All");
            intrusionPanelToolStripMenuItemArmAway.Text = CoordinatorText.GetText(TextId.Intrusion_Arm_Away_Text); //("Arm Away");
            intrusionPanelToolStripMenuItemArmStay.Text = CoordinatorText.GetText(TextId.Intrusion_Arm_Stay_Text); //("Arm Stay");
            intrusionPanelToolStripMenuItemDisarmAll.Text = CoordinatorText.GetText(TextId.Disarm_All); //("Disarm All");
            intrusionPanelToolStripMenuItemShowInMap.Text = CoordinatorText.GetText(TextId.Show_In_Map); //("Show In Map");
            intrusionPanelToolStripMenuItemProperties.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            // Area entries use the singular Arm and Disarm keys, which no other menu here reads.
            intrusionAreaToolStripMenuItemArm.Text = CoordinatorText.GetText(TextId.Arm); //("Arm");
            intrusionAreaToolStripMenuItemArmAway.Text = CoordinatorText.GetText(TextId.Intrusion_Arm_Away_Text); //("Arm Away");
            intrusionAreaToolStripMenuItemArmStay.Text = CoordinatorText.GetText(TextId.Intrusion_Arm_Stay_Text); //("Arm Stay");
            intrusionAreaToolStripMenuItemDisarm.Text = CoordinatorText.GetText(TextId.Disarm); //("Disarm");

            //-----------------------------------------------
            // Network Switches
            //-------------------------------------------------
            networkSwitchesToolStripMenuItemAddDevice.Text = CoordinatorText.GetText(TextId.Add_Device); // "Add Device";
            networkSwitchesToolStripMenuItemAddManually.Text = CoordinatorText.GetText(TextId.Add_Device_Manually); //("Add Device Manually");
            networkSwitchesToolStripMenuItemAddViaDiscovery.Text = CoordinatorText.GetText(TextId.Add_Device_From_List); //("Add Device From List");
            networkSwitchesToolStripMenuItemAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Add Folder");
            // Switch folder fields use the networkSFolder prefix, with mixed casing in one name;
            // the names must match as declared.
            networkSFolderToolStripMenuItemAddDevice.Text = CoordinatorText.GetText(TextId.Add_Device); //("Add Device");
            networkSFoldertoolStripMenuItemAddDeviceManually.Text = CoordinatorText.GetText(TextId.Add_Device_Manually); //("Add Device Manually");
            networkSFolderToolStripMenuItemAddViaDiscovery.Text = CoordinatorText.GetText(TextId.Add_Device_From_List); //("Add Device From List");
            networkSFolderToolStripMenuItemAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Add Folder");
            networkSFolderToolStripMenuItemDeleteFolder.Text = CoordinatorText.GetText(TextId.Delete_Folder); //("Delete Folder");
            networkSFolderToolStripMenuItemRename.Text = CoordinatorText.GetText(TextId.Rename_Folder); //("Rename Folder");
            // The online switch device menu starts; its configure entry uses the short Config key.
            networkSwitchDeviceToolStripMenuItemConfig.Text = CoordinatorText.GetText(TextId.Config); //("Configure Device");
            networkSwitchDeviceToolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete_Device); //("Delete Device");
            networkSwitchDeviceToolStripMenuItemRename.Text = CoordinatorText.GetText(TextId.Rename_Device); //("Rename Device");
            // Status_Text is used only by the switch status entry.
            networkSwitchDeviceToolStripMenuItemStatus.Text = CoordinatorText.GetText(TextId.Status_Text); //("Status");
            // The offline switch entries reuse Connect_Panel rather than the device Connect key.
            networkSwitchDeviceToolStripMenuItemConnect.Text = CoordinatorText.GetText(TextId.Connect_Panel); //("Connect");
            networkSwitchDeviceToolStripMenuItemDeleteOffline.Text = CoordinatorText.GetText(TextId.Delete_Device); //("Delete Device");
            networkSwitchDeviceToolStripMenuItemRenameOffline.Text = CoordinatorText.GetText(TextId.Rename_Device); //("Rename Device");
            // Two switch items, named Property and Properties, both take the Properties key.
            networkSwitchDeviceToolStripMenuItemProperty.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            // Delete_Switches is the plural key for the switch multi-delete entry.
            networkSwitchDeviceToolStripMenuItemMultiDelete.Text = CoordinatorText.GetText(TextId.Delete_Switches); //("Delete Switches");
            networkSwitchDeviceToolStripMenuItemNetStatistics.Text = CoordinatorText.GetText(TextId.Show_Network_Statistics); //("Show Network Statistics");
            networkSwitchDeviceToolStripMenuItemShowMap.Text = CoordinatorText.GetText(TextId.Show_In_Map); //("Show In Map");
            // Reboot_Switch is specific to switches and is not the Restart_Device key used for DVR
            // and NVR reboot.
            networkSwitchDeviceToolStripMenuItemReboot.Text = CoordinatorText.GetText(TextId.Reboot_Switch); //("Reboot Device");
            networkSwitchDeviceToolStripMenuItemProperties.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            // Port entries follow. Net_Statistics is a different key from Show_Network_Statistics,
            // which the switch device entry uses.
            networkSwitchPortToolStripMenuItemPoEReboot.Text = CoordinatorText.GetText(TextId.PoE_Reboot); //("PoE Reboot");
            networkSwitchPortToolStripMenuItemNetStatistics.Text = CoordinatorText.GetText(TextId.Net_Statistics); //("Network Statistics");
            // Add_IP_Device is used only by the port add entry.
            networkSwitchPortToolStripMenuItemAddDevice.Text = CoordinatorText.GetText(TextId.Add_IP_Device); //("Add IP Device");
            networkSwitchRefreshPortStatusToolStripMenuItem.Text = CoordinatorText.GetText(TextId.RefreshPortStatus); //("Refresh Port Status");
            //////------------------------------------
            /// Decoder
            ////---------'
            toolStripMenuItemDecodersAddDecoder.Text = CoordinatorText.GetText(TextId.Add_Decoder); //("Add Decoder");
            toolStripMenuItemDecodersAddDeviceManually.Text = CoordinatorText.GetText(TextId.Add_Device_Manually); // "Add Device Manually";
            toolStripMenuItemDecodersAddDeviceFromList.Text = CoordinatorText.GetText(TextId.Add_Device_From_List); // "Add Device From List"
            toolStripMenuItemDecodersAddFolder.Text = CoordinatorText.GetText(TextId.Add_Subfolder); //("Add Folder");
            // Decoder_Scene_Add is set here with the root entries; the other scene keys are set
            // further down.
            toolStripMenuItemDecoderSceneAdd.Text = CoordinatorText.GetText(TextId.Decoder_Scene_Add); //Add Scene
            toolStripMenuItemConfigureDecoder.Text = CoordinatorText.GetText(TextId.Config);//("Configure Device");
            // The decoder reboot entry uses Restart_Device, like DVR, NVR and Hybrid.
            toolStripMenuItemRebootDecoder.Text = CoordinatorText.GetText(TextId.Restart_Device); //("Reboot Device");
            toolStripMenuItemDeleteDecoder.Text = CoordinatorText.GetText(TextId.Delete_Device); //("Delete Device");
            toolStripMenuItemRenameDecoder.Text = CoordinatorText.GetText(TextId.Rename_Device); //("Rename Device");
            toolStripMenuItemDecoderProperties.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            toolStripMenuItemConfigureDecoder.Text = CoordinatorText.GetText(TextId.Config);//("Configure Device");
            // The offline decoder menu uses the plain Connect key, like the offline device menu.
            toolStripMenuItemDecoderOfflineConnect.Text = CoordinatorText.GetText(TextId.Connect);//("Connect");
            toolStripMenuItemDecoderOfflineDeleteDecoder.Text = CoordinatorText.GetText(TextId.Delete_Device); //("Delete");
            toolStripMenuItemDecoderOfflineRenameDecoder.Text = CoordinatorText.GetText(TextId.Rename_Device); //("Rename Device");
            toolStripMenuItemDecoderOfflineProperties.Text = CoordinatorText.GetText(TextId.Properties); //("Properties");
            // The decoder multi-delete entry shares Delete_Devices with the device root.
            toolStripMenuItemDeleteDecoders.Text = CoordinatorText.GetText(TextId.Delete_Devices); //"Delete Devices";
            // The decoder folder uses the Subfolder keys for add, delete and rename, matching the
            // device folder.
            toolStripMenuItemDecoderFolderAddDevice.Text = CoordinatorText.GetText(TextId.Add_Decoder); //("Add Decoder");
            toolStripMenuItemDecoderFolderAddFolder.Text = CoordinatorText.GetText(TextId.Add_Subfolder); //("Add Folder");
            toolStripMenuItemDecoderFolderDeleteFolder.Text = CoordinatorText.GetText(TextId.Delete_Subfolder); //("Delete Folder");
            toolStripMenuItemDecoderFolderRenameFolder.Text = CoordinatorText.GetText(TextId.Rename_Subfolder); //("Rename Folder");
            toolStripMenuItemAddDecoderManually.Text = CoordinatorText.GetText(TextId.Add_Device_Manually); // "Add Device Manually";
            toolStripMenuItemDecoderFolderAddDeviceFromList.Text = CoordinatorText.GetText(TextId.Add_Device_From_List); // "Add Device From List"
            // Each decoder scene action has its own Decoder_Scene_ key, none shared with any other
            // menu.
            toolStripMenuItemDecoderSceneView.Text = CoordinatorText.GetText(TextId.Decoder_Scene_View); //View
            toolStripMenuItemDecoderSceneActivate.Text = CoordinatorText.GetText(TextId.Decoder_Scene_Activate); //Activate
            toolStripMenuItemDecoderSceneConfigure.Text = CoordinatorText.GetText(TextId.Decoder_Scene_Configure); //"Configure";
            toolStripMenuItemDecoderSceneRename.Text = CoordinatorText.GetText(TextId.Decoder_Scene_Rename); //("Rename View");
            toolStripMenuItemDecoderSceneDelete.Text = CoordinatorText.GetText(TextId.Decoder_Scene_Delete); //("Delete View");
            // People counting entries follow; the root add-folder entry uses Add_Folder while the
            // people count folder uses Add_Subfolder.
            toolStripMenuItemPeopleCountAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder); //("Add Folder");
            toolStripMenuItemCreateNewPeopleCounting.Text = CoordinatorText.GetText(TextId.Create_New_People_Counting); //("Create New People Counting");
            toolStripMenuItemPeopleCountViewEdit.Text = CoordinatorText.GetText(TextId.Edit); //("Edit");
            toolStripMenuItemPeopleCountViewDelete.Text = CoordinatorText.GetText(TextId.Delete); //("Delete");
            toolStripMenuItemPeopleCountViewShowMap.Text = CoordinatorText.GetText(TextId.Show_In_Map); //("Show In Map");
            // Reset_Counters is used only by the people count view.
            toolStripMenuItemPeopleCountViewResetCounter.Text = CoordinatorText.GetText(TextId.Reset_Counters); //("Reset Counters");
            // Report labels the group, root and folder report entries here and the parking zone
            // report entry at the end.
            toolStripMenuItemPeopleCountGroupReport.Text = CoordinatorText.GetText(TextId.Report); //Report
            toolStripMenuItemPeopleCountRootReport.Text = CoordinatorText.GetText(TextId.Report); //Report
            toolStripMenuItemPeopleCountFolderReport.Text = CoordinatorText.GetText(TextId.Report); //Report
            // Delete_People_Counting is used only by this multi-delete entry.
            toolStripMenuItemDeletePeopleCountViews.Text = CoordinatorText.GetText(TextId.Delete_People_Counting); //"Delete People Counting";
            toolStripMenuItemPeopleCountFolderAddFolder.Text = CoordinatorText.GetText(TextId.Add_Subfolder); //("Add Folder");
            toolStripMenuItemPeopleCountFolderDeleteFolder.Text = CoordinatorText.GetText(TextId.Delete_Subfolder); //("Delete Folder");
            toolStripMenuItemPeopleCountFolderRenameFolder.Text = CoordinatorText.GetText(TextId.Rename_Subfolder); //("Rename Folder");

            // The folder create entry repeats the root's Create_New_People_Counting key.
            toolStripMenuItemPeopleCountFolderAddPcNode.Text = CoordinatorText.GetText(TextId.Create_New_People_Counting); //("Create New People Counting");
            // Both QR code entries read Create_QR_Code.
            toolStripMenuItemCreateQrCode.Text = CoordinatorText.GetText(TextId.Create_QR_Code); //QR Code Generation
            toolStripMenuItemFolderCreateQrCode.Text = CoordinatorText.GetText(TextId.Create_QR_Code); //QR Code Generation
            //--------------------------------------------
            /// Speaker....
            //-----------------
            speakerToolStripMenuItemAddSpeaker.Text = CoordinatorText.GetText(TextId.Speaker_Add);
            speakerToolStripMenuItemAddManually.Text = CoordinatorText.GetText(TextId.Add_Access_Panel_Manually);
            speakerToolStripMenuItemAddViaDiscovery.Text = CoordinatorText.GetText(TextId.Add_Access_Panel_From_List);
            // Refresh is used only by this speaker entry.
            speakerToolStripMenuItemRefresh.Text = CoordinatorText.GetText(TextId.Refresh);
            speakertoolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Speaker_Remove);
            speakertoolStripMenuItemRename.Text = CoordinatorText.GetText(TextId.Speaker_Rename);
            // The speaker connect entry reads TestConnection, not Connect or Connect_Panel.
            speakerToolStripMenuItemConnect.Text = CoordinatorText.GetText(TextId.TestConnection);
            speakerToolStripMenuItemConfigure.Text = CoordinatorText.GetText(TextId.Speaker_Configure);
            speakertoolStripMenuItemProperties.Text = CoordinatorText.GetText(TextId.Speaker_Properties);
            // Speaker_Start_Relay_Outputs and Speaker_Relay_Rename belong only to speaker relay
            // entries.
            speakerToolStripMenuItemPlayRelayOutputs.Text = CoordinatorText.GetText(TextId.Speaker_Start_Relay_Outputs);
            speakerToolStripMenuItemSpeakerRelayRename.Text = CoordinatorText.GetText(TextId.Speaker_Relay_Rename);
            // Speaker folder entries use the generic Folder keys shared with map and access panel
            // folders.
            speakerToolStripMenuItemSpeakerFolderAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder);
            speakerToolStripMenuItemSpeakerFolderDeleteFolder.Text = CoordinatorText.GetText(TextId.Delete_Folder);
            speakerToolStripMenuItemSpeakerFolderRenameFolder.Text = CoordinatorText.GetText(TextId.Rename_Folder);
            // This item was captioned earlier in the logical view group from Stop_Relays; this
            // later statement replaces that text, so its final caption comes from this key, and
            // moving this statement above the earlier one would change what shows.
            toolStripMenuItemLogicalViewPlayRelays.Text = CoordinatorText.GetText(TextId.Speaker_Logical_Device_Outputs);
            // The speakers root repeats the speaker add, manual, discovery and folder keys.
            speakerToolStripMenuItemSpeakersAddSpeaker.Text = CoordinatorText.GetText(TextId.Speaker_Add);
            speakerToolStripMenuItemSpeakersAddManually.Text = CoordinatorText.GetText(TextId.Add_Access_Panel_Manually);
            speakerToolStripMenuItemSpeakersAddViaDiscovery.Text = CoordinatorText.GetText(TextId.Add_Access_Panel_From_List);
            speakerToolStripMenuItemSpeakersAddFolder.Text = CoordinatorText.GetText(TextId.Add_Folder);
            // Intercom_PushToTalk labels three push-to-talk entries: speaker, folder and speakers
            // root.
            speakertoolStripMenuItemPushToTalk.Text = CoordinatorText.GetText(TextId.Intercom_PushToTalk);
            customToolStripMenuItemFolderPushtoTalk.Text = CoordinatorText.GetText(TextId.Intercom_PushToTalk);
            customToolStripMenuItemSpeakersPushtoTalk.Text = CoordinatorText.GetText(TextId.Intercom_PushToTalk);

            // Parking zone entries come last, reusing the generic Edit, Delete and Report keys.
            toolStripMenuItemCreateNewParkingZone.Text = CoordinatorText.GetText(TextId.Create_New_Parking_Zone/*2778*/); //("Create New Parking Zone");
            toolStripMenuItemParkingZoneEdit.Text = CoordinatorText.GetText(TextId.Edit); //("Edit");
            toolStripMenuItemParkingZoneDelete.Text = CoordinatorText.GetText(TextId.Delete); //("Delete");
            toolStripMenuItemParkingZoneReport.Text = CoordinatorText.GetText(TextId.Report); // "Report"
            // Two parking zone delete items, ParkingZoneDelete and DeleteParkingZone, both take
            // the plain Delete key and so show the same caption.
            toolStripMenuItemDeleteParkingZone.Text = CoordinatorText.GetText(TextId.Delete); //("Delete");
        }
    }
}
