/*
 * Serves the client's named resources as static read-only properties, none of which caches
 * anything. Every image property calls Image(), which looks up one embedded PNG by its manifest
 * name in this class's assembly and decodes a new Bitmap on each read. Every sound property calls
 * Sound(), which opens a new stream over one embedded WAV on each read. Text properties return
 * string literals; those holding {0}-style items are composite format strings for string.Format
 * and need at least as many arguments as their highest index plus one. The two resource-name
 * constants are the only state the members share, and no call order is required.
 */
namespace FenvoBex.TruNav.Client.Properties
{
    /// <summary>
    /// The client's resources. Images and sounds are blank placeholders: every image is the one blank
    /// PNG and every sound the one blank WAV embedded from Properties/Resources/. Texts are plain texts made
    /// from their keys; format texts keep the placeholders their callers fill.
    /// </summary>
    internal class Resources
    {
        // Not static: FenvoBex.TruNav.Client.Resources (Resources.cs), the name other parts of the
        // client use, derives from it.
        protected Resources()
        {
        }

        /// <summary>
        /// Manifest names follow the embedded-resource convention: default namespace, then folder
        /// path with dots, then file name. Moving or renaming the file, or changing the project's
        /// default namespace, changes the real name. GetManifestResourceStream then returns null,
        /// and the Bitmap constructor in Image() throws an ArgumentException on every image read.
        /// </summary>
        private const string BlankImage = "FenvoBex.TruNav.Client.Properties.Resources.blank.png";
        /// <summary>
        /// The same naming rule applies as for the image. If this name stops matching, Sound() gets
        /// null back. Because casting null succeeds, each sound property then returns null instead
        /// of throwing, so the failure only shows where a caller first uses the stream.
        /// </summary>
        private const string BlankSound = "FenvoBex.TruNav.Client.Properties.Resources.blank.wav";

        /// <summary>
        /// Decodes the PNG afresh on every call. Each call opens its own manifest stream and builds
        /// a separate Bitmap, so the caller receives an object nobody else holds. Bitmap is
        /// IDisposable and wraps a GDI+ image, so the reader is the one who disposes it.
        /// </summary>
        private static System.Drawing.Bitmap Image()
        {
            // Inside this class, typeof(Resources) resolves to this Properties class, not to the
            // derived class named above. The lookup therefore always searches the assembly that
            // contains this file, whatever code reads the property.
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream(BlankImage))
            {
                // The using block disposes the manifest stream once this statement has produced
                // the Bitmap and the method returns it.
                return new System.Drawing.Bitmap(stream);
            }
        }

        /// <summary>
        /// Returns the WAV's manifest stream itself rather than a copy of its bytes. Each call
        /// yields a new stream positioned at the start, so two readers never share a read position,
        /// and reading one to its end leaves later reads unaffected.
        /// </summary>
        private static System.IO.UnmanagedMemoryStream Sound()
        {
            // The cast relies on the runtime handing out resources embedded in an assembly image
            // as UnmanagedMemoryStream. Nothing here disposes the stream; ownership passes to
            // whoever reads the sound property. A missing resource makes the cast yield null
            // rather than throw.
            return (System.IO.UnmanagedMemoryStream)typeof(Resources).Assembly.GetManifestResourceStream(BlankSound);
        }

        /// <summary>
        /// Text properties return the same interned literal on every read, so unlike the image
        /// properties they compare equal by reference and can be cached freely. Editing a literal
        /// changes only its own key, even where other keys hold identical words.
        /// </summary>
        internal static string AccessControlHumanReadable_AcSettings { get { return "Access control human readable ac settings"; } }

        /// <summary>
        /// A fixed label with no format item. Passing it to string.Format with arguments returns it
        /// unchanged.
        /// </summary>
        internal static string AccessControlPanelModelAc2000Wf { get { return "AC2000 WF"; } }

        /// <summary>
        /// Each read decodes the PNG again, so comparing two reads of add_device by reference gives
        /// false. Code that assigns the image to a control and later compares or reuses it should
        /// keep the first instance rather than read the property again.
        /// </summary>
        internal static System.Drawing.Bitmap add_device { get { return Image(); } }

        /// <summary>
        /// Like every image property, the result is a new Bitmap the caller owns. Storing it in a
        /// field and disposing it with the owning form keeps one GDI+ image per use instead of one
        /// per read.
        /// </summary>
        internal static System.Drawing.Bitmap add_new_folder { get { return Image(); } }

        internal static string AddWebsite { get { return "Add website"; } }

        internal static System.Drawing.Bitmap Administrator_Off { get { return Image(); } }

        /// <summary>
        /// The left and right splitter arrows decode the same file. A splitter that swaps between
        /// them shows identical pixels, though each swap that reads the property still creates a
        /// new Bitmap object.
        /// </summary>
        internal static System.Drawing.Bitmap arrowLeft_Splitter { get { return Image(); } }

        internal static System.Drawing.Bitmap arrowRight_Splitter { get { return Image(); } }

        /// <summary>
        /// A composite format with one item. string.Format(AuditAddAccessDevice, "Panel 3") gives
        /// "Access control panel Panel 3 added". Formatting it with no argument throws a
        /// FormatException.
        /// </summary>
        internal static string AuditAddAccessDevice { get { return "Access control panel {0} added"; } }

        /// <summary>
        /// The Off and On audit-log images come from the same file, so a toggle that switches
        /// between them changes the object but not the picture.
        /// </summary>
        internal static System.Drawing.Bitmap AuditLog_Off { get { return Image(); } }

        internal static System.Drawing.Bitmap AuditLog_On { get { return Image(); } }

        /// <summary>
        /// Shares its prefix and single item with the add and remove audit texts. For one panel
        /// name, the three results differ only in their last word.
        /// </summary>
        internal static string AuditMenuAccessDeviceConfig { get { return "Access control panel {0} configured"; } }

        internal static string AuditRemoveAccessDevice { get { return "Access control panel {0} removed"; } }

        /// <summary>
        /// Each hover/main pair decodes the same PNG. A hover effect built on swapping them
        /// allocates a new Bitmap per swap if it reads the property inside the mouse handler.
        /// </summary>
        internal static System.Drawing.Bitmap bookmarkManager_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap bookmarkManager_main { get { return Image(); } }

        /// <summary>
        /// The add and delete button images decode the same file. Nothing in the returned Bitmap
        /// tells them apart once loaded.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonCheckedAdd { get { return Image(); } }

        internal static System.Drawing.Bitmap ButtonCheckedDelete { get { return Image(); } }

        internal static System.Drawing.Bitmap ButtonClose { get { return Image(); } }

        /// <summary>
        /// Returns a fresh Bitmap each time. Code that uses this as a shared default thumbnail for
        /// many items creates one GDI+ image per item unless it stores the first read.
        /// </summary>
        internal static System.Drawing.Bitmap Collector_DefaultThumbnail { get { return Image(); } }

        internal static System.Drawing.Bitmap collector_image { get { return Image(); } }

        /// <summary>
        /// A fixed label with no format item, separate from the similar "Add website" texts.
        /// </summary>
        internal static string ConfigureWebsite { get { return "Configure website"; } }

        /// <summary>
        /// Two items separated by one space. With "Viewer 2" and "snapshot" the result is "Viewer 2
        /// snapshot". string.Format turns a null argument into empty text, which would leave a lone
        /// leading or trailing space.
        /// </summary>
        internal static string CoordinatorController_ActiveViewerSnapshotAuditFormat { get { return "{0} {1}"; } }

        /// <summary>
        /// One item after a fixed prefix: string.Format with 4 gives "Viewer snapshot 4".
        /// </summary>
        internal static string CoordinatorController_ActiveViewerSnapshotTitle { get { return "Viewer snapshot {0}"; } }

        /// <summary>
        /// The value is a font family name, not words for display. A Font built from it depends on
        /// that family being present on the machine, and translating it like the other texts would
        /// change the typeface looked up.
        /// </summary>
        internal static string CoordinatorController_CaptionFontName { get { return "Segoe UI"; } }

        /// <summary>
        /// The four indicator texts here are the single letters A, M, R and T, all distinct. A row
        /// showing several at once tells them apart only by that letter.
        /// </summary>
        internal static string CoordinatorController_IndicatorAlarm { get { return "A"; } }

        internal static string CoordinatorController_IndicatorMotion { get { return "M"; } }

        internal static string CoordinatorController_IndicatorRecording { get { return "R"; } }

        internal static string CoordinatorController_IndicatorTamper { get { return "T"; } }

        /// <summary>
        /// Two items joined by a colon and a space. With "Camera 1" and "recording started" the
        /// result is "Camera 1: recording started".
        /// </summary>
        internal static string CoordinatorController_LocalFileRecordingMessage { get { return "{0}: {1}"; } }

        /// <summary>
        /// The single item is followed by a newline. Formatting it once per entry and concatenating
        /// the results lists one entry per line, with a newline after the last entry as well.
        /// </summary>
        internal static string CoordinatorController_MultiTimelineDoesNotHaveAccessLevel { get { return "{0}\n"; } }

        /// <summary>
        /// Has the same pattern as ActiveViewerSnapshotAuditFormat but is a separate key. Changing
        /// either one leaves the other as it is.
        /// </summary>
        internal static string CoordinatorController_SnapshotAuditFormat { get { return "{0} {1}"; } }

        internal static string DeleteAccessItem { get { return "Delete access item"; } }

        internal static string DeleteFolderLabel { get { return "Delete folder"; } }

        internal static string DeleteLogicalViews { get { return "Delete logical views"; } }

        /// <summary>
        /// Singular and plural wordings are separate keys, and neither has a count item. The choice
        /// between DeleteMap and DeleteMaps, or between DeleteWebsite and DeleteWebsites, is made
        /// outside this class.
        /// </summary>
        internal static string DeleteMap { get { return "Delete map"; } }

        internal static string DeleteMaps { get { return "Delete maps"; } }

        internal static string DeleteWebsite { get { return "Delete website"; } }

        internal static string DeleteWebsites { get { return "Delete websites"; } }

        /// <summary>
        /// A complete message with no format item. It names no device, so any identifying detail
        /// has to be added by the caller.
        /// </summary>
        internal static string DeviceAdded { get { return "Device added"; } }

        internal static System.Drawing.Bitmap deviceManager_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap deviceManager_mian { get { return Image(); } }

        /// <summary>
        /// The fisheye Off and On images decode the same PNG, so their state is not visible in the
        /// picture itself.
        /// </summary>
        internal static System.Drawing.Bitmap Dewarp_Small_FisheyeView_Off { get { return Image(); } }

        internal static System.Drawing.Bitmap Dewarp_Small_FisheyeView_On { get { return Image(); } }

        /// <summary>
        /// The single item receives whatever text the caller builds. With "North, East" the result
        /// is "Doors offline: North, East".
        /// </summary>
        internal static string DoorsOfflineMsgMultiple { get { return "Doors offline: {0}"; } }

        internal static System.Drawing.Bitmap EventActions_Off { get { return Image(); } }

        internal static System.Drawing.Bitmap EventActions_On { get { return Image(); } }

        internal static System.Drawing.Bitmap export_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap export_main { get { return Image(); } }

        internal static System.Drawing.Bitmap FaceLibrary_Off { get { return Image(); } }

        internal static System.Drawing.Bitmap FaceLibrary_On { get { return Image(); } }

        /// <summary>
        /// Ends with a space after the full stop, so text appended directly afterwards still reads
        /// as a separate sentence. With "Cam 5" the result is "The device Cam 5 was not added:
        /// another device has the same title. ", followed by anything appended.
        /// </summary>
        internal static string FormatDeviceNotAddedDueToDuplicateTitle { get { return "The device {0} was not added: another device has the same title. "; } }

        /// <summary>
        /// One item inside the sentence. string.Format with "Lobby" gives "A device with the title
        /// Lobby already exists."
        /// </summary>
        internal static string FormatDuplicateTitleException { get { return "A device with the title {0} already exists."; } }

        /// <summary>
        /// One item before the closing full stop. string.Format with "Panel 2" gives "Failure
        /// starting notifications for Panel 2."
        /// </summary>
        internal static string FormatFailureStartingNotification { get { return "Failure starting notifications for {0}."; } }

        internal static System.Drawing.Bitmap GroupEmail_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap GroupEmail_Main { get { return Image(); } }

        /// <summary>
        /// As with every On/Off pair, both reads return separate Bitmaps of the same picture.
        /// </summary>
        internal static System.Drawing.Bitmap GroupsUsers_Off { get { return Image(); } }

        internal static System.Drawing.Bitmap GroupsUsers_On { get { return Image(); } }

        internal static System.Drawing.Bitmap help_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap help_main { get { return Image(); } }

        internal static System.Drawing.Bitmap hidebookmark { get { return Image(); } }

        internal static string Label_Navigator_AccessControlPanel_RecentActivity { get { return "Access control panel recent activity"; } }

        internal static System.Drawing.Bitmap licensing_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap licensing_main { get { return Image(); } }

        internal static System.Drawing.Bitmap LineHorizontal { get { return Image(); } }

        /// <summary>
        /// A complete sentence with no format item. Unlike FormatDuplicateTitleException, it
        /// carries no device title.
        /// </summary>
        internal static string LogDuplicateTitle { get { return "Duplicate device title."; } }

        internal static System.Drawing.Bitmap logout_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap logout_main { get { return Image(); } }

        internal static System.Drawing.Bitmap Media_Off { get { return Image(); } }

        /// <summary>
        /// Despite its name, this property returns a Bitmap decoded from the PNG, not a Color
        /// value.
        /// </summary>
        internal static System.Drawing.Bitmap MenuBackgroundColor { get { return Image(); } }

        /// <summary>
        /// These two keys return identical text but are independent literals. Changing one wording
        /// leaves the other unchanged.
        /// </summary>
        internal static string Naviagator_toolStripMenuItemDeviceOfflinesConnect { get { return "Device offlines connect"; } }

        internal static string Naviator_toolStripMenuItemDeviceOfflinesConnect { get { return "Device offlines connect"; } }

        /// <summary>
        /// The five door-command texts are plain verbs with no format item, so they name no door by
        /// themselves.
        /// </summary>
        internal static string Navigator_accessControlDoorToolStripMenuItem_LockOut { get { return "Lock out"; } }

        internal static string Navigator_accessControlDoorToolStripMenuItem_Open { get { return "Open"; } }

        internal static string Navigator_accessControlDoorToolStripMenuItem_Reinstate { get { return "Reinstate"; } }

        internal static string Navigator_accessControlDoorToolStripMenuItem_Secure { get { return "Secure"; } }

        internal static string Navigator_accessControlDoorToolStripMenuItem_Unlock { get { return "Unlock"; } }

        internal static string Navigator_AccessControlItemConfigure { get { return "Access control item configure"; } }

        internal static string Navigator_addIntrusionDiscoveryToolStripMenuItem { get { return "Add intrusion discovery"; } }

        internal static string Navigator_addIntrusionManualToolStripMenuItem { get { return "Add intrusion manual"; } }

        /// <summary>
        /// "Away" and the later "Stay" are single words with no format item. The longer arm texts
        /// elsewhere are separate keys.
        /// </summary>
        internal static string Navigator_awayToolStripMenuItem { get { return "Away"; } }

        internal static string Navigator_cameraToolStripMenuItem_Configure_Camera { get { return "Configure camera"; } }

        internal static string Navigator_cameraToolStripMenuItem_Delete_Camera { get { return "Delete camera"; } }

        internal static string Navigator_cameraToolStripMenuItem_Export_Video { get { return "Export video"; } }

        internal static string Navigator_cameraToolStripMenuItem_Search { get { return "Search"; } }

        internal static string Navigator_cameraToolStripMenuItem_Thumbnail_Search { get { return "Thumbnail search"; } }

        internal static string Navigator_constestToolStripMenuItemDeleteFolderLogicalView { get { return "Delete folder logical view"; } }

        internal static string Navigator_contextMenuStripDvr_Reboot { get { return "Dvr reboot"; } }

        internal static string Navigator_contextMenuStripDvr_RestoreFactoryDefaults { get { return "Dvr restore factory defaults"; } }

        internal static string Navigator_contextMenuStripEncoder_Delete { get { return "Encoder delete"; } }

        internal static string Navigator_contextMenuStripEncoder_Properties { get { return "Encoder properties"; } }

        internal static string Navigator_contextMenuStripGroup_Delete { get { return "Group delete"; } }

        internal static string Navigator_customToolStripMenuItemFolderPushToTalk { get { return "Folder push to talk"; } }

        internal static string Navigator_customToolStripMenuItemSpeakersPushToTalk { get { return "Speakers push to talk"; } }

        internal static string Navigator_deleteCamerasToolStripMenuItem { get { return "Delete cameras"; } }

        /// <summary>
        /// "Add device" is repeated under several Navigator keys. Each key is its own literal, so a
        /// wording change must be made in every key that should show it.
        /// </summary>
        internal static string Navigator_devicesToolStripMenuItem_Add_Device { get { return "Add device"; } }

        internal static string Navigator_devicesToolStripMenuItem_Add_Device_From_List { get { return "Add device from list"; } }

        internal static string Navigator_devicesToolStripMenuItem_Add_Device_Manually { get { return "Add device manually"; } }

        internal static string Navigator_devicesToolStripMenuItem_Add_Folder { get { return "Add folder"; } }

        internal static string Navigator_devicesToolStripMenuItem_Add_Group { get { return "Add group"; } }

        internal static string Navigator_devicesToolStripMenuItem_Bulk_Firmware_Upload { get { return "Bulk firmware upload"; } }

        internal static string Navigator_devicesToolStripMenuItem_BulkConfiguration { get { return "Bulk configuration"; } }

        internal static string Navigator_devicesToolStripMenuItem_Check_For_Firmware_Updates { get { return "Check for firmware updates"; } }

        internal static string Navigator_devicesToolStripMenuItem_Open_Exported_Video_File { get { return "Open exported video file"; } }

        internal static string Navigator_devicesToolStripMenuItem_Run_Health_Diagnostics { get { return "Run health diagnostics"; } }

        internal static string Navigator_devicesToolStripMenuItem_Show_Diagnostics { get { return "Show diagnostics"; } }

        internal static string Navigator_devicesToolStripMenuItem_Tasks { get { return "Tasks"; } }

        internal static string Navigator_diskAnalysesToolStripMenuItem { get { return "Disk analyses"; } }

        internal static string Navigator_intrusionAreaToolStripMenuItemArm { get { return "Arm"; } }

        /// <summary>
        /// The arm and disarm texts for areas, folders and panels are separate keys even where the
        /// words match, such as "Arm all" and "Disarm all".
        /// </summary>
        internal static string Navigator_intrusionAreaToolStripMenuItemArmAway { get { return "Arm away"; } }

        internal static string Navigator_intrusionAreaToolStripMenuItemArmStay { get { return "Arm stay"; } }

        internal static string Navigator_intrusionAreaToolStripMenuItemDisarm { get { return "Disarm"; } }

        internal static string Navigator_intrusionFolderToolStripMenuItemAddDevice { get { return "Add device"; } }

        internal static string Navigator_intrusionFolderToolStripMenuItemAddFolder { get { return "Add folder"; } }

        internal static string Navigator_intrusionFolderToolStripMenuItemArmAll { get { return "Arm all"; } }

        internal static string Navigator_intrusionFolderToolStripMenuItemDeleteFolder { get { return "Delete folder"; } }

        internal static string Navigator_intrusionFolderToolStripMenuItemDisarmAll { get { return "Disarm all"; } }

        internal static string Navigator_intrusionFolderToolStripMenuItemRenameFolder { get { return "Rename folder"; } }

        internal static string Navigator_intrusionPanelOfflineToolStripMenuItemConnect { get { return "Connect"; } }

        internal static string Navigator_intrusionPanelOfflineToolStripMenuItemDelete { get { return "Delete"; } }

        internal static string Navigator_intrusionPanelOfflineToolStripMenuItemProperties { get { return "Properties"; } }

        internal static string Navigator_intrusionPanelOfflineToolStripMenuItemRename { get { return "Rename"; } }

        internal static string Navigator_intrusionPanelsToolStripMenuItemAddDevice { get { return "Add device"; } }

        internal static string Navigator_intrusionPanelsToolStripMenuItemAddDeviceManually { get { return "Add device manually"; } }

        internal static string Navigator_intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery { get { return "Add device via discovery"; } }

        internal static string Navigator_intrusionPanelsToolStripMenuItemAddFolder { get { return "Add folder"; } }

        /// <summary>
        /// The global arm texts carry "global" in their wording, which is all that separates them
        /// from the per-folder and per-panel texts.
        /// </summary>
        internal static string Navigator_intrusionPanelsToolStripMenuItemArmAllGlobal { get { return "Arm all global"; } }

        internal static string Navigator_intrusionPanelsToolStripMenuItemDisarmAllGlobal { get { return "Disarm all global"; } }

        internal static string Navigator_intrusionPanelsToolStripMenuItemGlobalArmAway { get { return "Global arm away"; } }

        internal static string Navigator_intrusionPanelsToolStripMenuItemGlobalArmStay { get { return "Global arm stay"; } }

        internal static string Navigator_intrusionPanelToolStripMenuItemArmAll { get { return "Arm all"; } }

        internal static string Navigator_intrusionPanelToolStripMenuItemArmAway { get { return "Arm away"; } }

        internal static string Navigator_intrusionPanelToolStripMenuItemArmStay { get { return "Arm stay"; } }

        internal static string Navigator_intrusionPanelToolStripMenuItemConfig { get { return "Config"; } }

        internal static string Navigator_intrusionPanelToolStripMenuItemDelete { get { return "Delete"; } }

        internal static string Navigator_intrusionPanelToolStripMenuItemDeletePanels { get { return "Delete panels"; } }

        internal static string Navigator_intrusionPanelToolStripMenuItemDisarmAll { get { return "Disarm all"; } }

        internal static string Navigator_intrusionPanelToolStripMenuItemProperties { get { return "Properties"; } }

        internal static string Navigator_intrusionPanelToolStripMenuItemRename { get { return "Rename"; } }

        internal static string Navigator_intrusionPanelToolStripMenuItemShowInMap { get { return "Show in map"; } }

        internal static string Navigator_logoutopenuserstoolstripmeuitem { get { return "Logoutopenuserstoolstripmeuitem"; } }

        internal static string Navigator_mapsToolStripMenuItem_Add_Folder { get { return "Add folder"; } }

        internal static string Navigator_mapsToolStripMenuItem_Add_Map { get { return "Add map"; } }

        internal static string Navigator_networkSwitchDeviceToolStripMenuItemConfig { get { return "Config"; } }

        internal static string Navigator_networkSwitchDeviceToolStripMenuItemConnect { get { return "Connect"; } }

        internal static string Navigator_networkSwitchDeviceToolStripMenuItemDelete { get { return "Delete"; } }

        internal static string Navigator_networkSwitchDeviceToolStripMenuItemDeleteOffline { get { return "Delete offline"; } }

        internal static string Navigator_networkSwitchDeviceToolStripMenuItemMultiDelete { get { return "Multi delete"; } }

        internal static string Navigator_networkSwitchDeviceToolStripMenuItemNetStatistics { get { return "Net statistics"; } }

        internal static string Navigator_networkSwitchDeviceToolStripMenuItemProperties { get { return "Properties"; } }

        internal static string Navigator_networkSwitchDeviceToolStripMenuItemProperty { get { return "Property"; } }

        internal static string Navigator_networkSwitchDeviceToolStripMenuItemReboot { get { return "Reboot"; } }

        internal static string Navigator_networkSwitchDeviceToolStripMenuItemRename { get { return "Rename"; } }

        /// <summary>
        /// The offline rename and delete texts differ from their online counterparts by the word
        /// "offline".
        /// </summary>
        internal static string Navigator_networkSwitchDeviceToolStripMenuItemRenameOffline { get { return "Rename offline"; } }

        internal static string Navigator_networkSwitchDeviceToolStripMenuItemShowMap { get { return "Show map"; } }

        internal static string Navigator_networkSwitchDeviceToolStripMenuItemStatus { get { return "Status"; } }

        internal static string Navigator_networkSwitchesToolStripMenuItemAddDevice { get { return "Add device"; } }

        internal static string Navigator_networkSwitchesToolStripMenuItemAddFolder { get { return "Add folder"; } }

        internal static string Navigator_networkSwitchesToolStripMenuItemAddManually { get { return "Add manually"; } }

        internal static string Navigator_networkSwitchesToolStripMenuItemAddViaDiscovery { get { return "Add via discovery"; } }

        internal static string Navigator_networkSwitchFolderToolStripMenuItemAddDevice { get { return "Add device"; } }

        internal static string Navigator_networkSwitchFolderToolStripMenuItemAddDeviceManually { get { return "Add device manually"; } }

        internal static string Navigator_networkSwitchFolderToolStripMenuItemAddFolder { get { return "Add folder"; } }

        internal static string Navigator_networkSwitchFolderToolStripMenuItemAddViaDiscovery { get { return "Add via discovery"; } }

        internal static string Navigator_networkSwitchFolderToolStripMenuItemDeleteFolder { get { return "Delete folder"; } }

        internal static string Navigator_networkSwitchFolderToolStripMenuItemRename { get { return "Rename"; } }

        internal static string Navigator_networkSwitchPortToolStripMenuItemAddDevice { get { return "Add device"; } }

        internal static string Navigator_networkSwitchPortToolStripMenuItemNetStatistics { get { return "Net statistics"; } }

        internal static string Navigator_networkSwitchPortToolStripMenuItemPoEReboot { get { return "Po ereboot"; } }

        internal static string Navigator_networkSwitchRefreshPortStatusToolStripMenuItem { get { return "Network switch refresh port status"; } }

        internal static string Navigator_panoramicCameraToolStripMenuItem_Configure_Camera { get { return "Configure camera"; } }

        internal static string Navigator_panoramicCameraToolStripMenuItem_Delete_Camera { get { return "Delete camera"; } }

        internal static string Navigator_panoramicCameraToolStripMenuItemProperties { get { return "Properties"; } }

        internal static string Navigator_panoramicCameraViewToolStripMenuItem_Configure_Camera { get { return "Configure camera"; } }

        internal static string Navigator_panoramicCameraViewToolStripMenuItem_Export_Video { get { return "Export video"; } }

        internal static string Navigator_panoramicCameraViewToolStripMenuItem_Search { get { return "Search"; } }

        internal static string Navigator_panoramicCameraViewToolStripMenuItem_Thumbnail_Search { get { return "Thumbnail search"; } }

        internal static string Navigator_peopleCountFoldersToolStripMenuItemDelete { get { return "Delete"; } }

        internal static string Navigator_RecentActivity_Label { get { return "Recent activity"; } }

        internal static string Navigator_RenameMap { get { return "Rename map"; } }

        internal static string Navigator_repairDeviceToolStripMenuItem { get { return "Repair device"; } }

        internal static string Navigator_showadeactiveusersToolStripMenuItem { get { return "Showadeactiveusers"; } }

        internal static string Navigator_speakerFoldersToolStripMenuItemDelete { get { return "Delete"; } }

        internal static string Navigator_speakerToolStripMenuItemAddManually { get { return "Add manually"; } }

        internal static string Navigator_speakerToolStripMenuItemAddSpeaker { get { return "Add speaker"; } }

        internal static string Navigator_speakerToolStripMenuItemAddViaDiscovery { get { return "Add via discovery"; } }

        internal static string Navigator_speakerToolStripMenuItemConfigure { get { return "Configure"; } }

        internal static string Navigator_speakerToolStripMenuItemConnect { get { return "Connect"; } }

        internal static string Navigator_speakerToolStripMenuItemDelete { get { return "Delete"; } }

        internal static string Navigator_speakerToolStripMenuItemPlayRelayOutputs { get { return "Play relay outputs"; } }

        internal static string Navigator_speakerToolStripMenuItemProperties { get { return "Properties"; } }

        internal static string Navigator_speakerToolStripMenuItemPushToTalk { get { return "Push to talk"; } }

        internal static string Navigator_speakerToolStripMenuItemRefresh { get { return "Refresh"; } }

        internal static string Navigator_speakerToolStripMenuItemRename { get { return "Rename"; } }

        internal static string Navigator_speakerToolStripMenuItemSpeakerFolderAddFolder { get { return "Speaker folder add folder"; } }

        internal static string Navigator_speakerToolStripMenuItemSpeakerFolderDeleteFolder { get { return "Speaker folder delete folder"; } }

        internal static string Navigator_speakerToolStripMenuItemSpeakerFolderRenameFolder { get { return "Speaker folder rename folder"; } }

        internal static string Navigator_speakerToolStripMenuItemSpeakerRelayRename { get { return "Speaker relay rename"; } }

        internal static string Navigator_speakerToolStripMenuItemSpeakersAddFolder { get { return "Speakers add folder"; } }

        internal static string Navigator_speakerToolStripMenuItemSpeakersAddManually { get { return "Speakers add manually"; } }

        internal static string Navigator_speakerToolStripMenuItemSpeakersAddSpeaker { get { return "Speakers add speaker"; } }

        internal static string Navigator_speakerToolStripMenuItemSpeakersAddViaDiscovery { get { return "Speakers add via discovery"; } }

        internal static string Navigator_stayToolStripMenuItem { get { return "Stay"; } }

        internal static string Navigator_toolStripMenuItem_Add_IP_Cameras { get { return "Add ip cameras"; } }

        internal static string Navigator_toolStripMenuItem_Add_IP_Cameras_From_List { get { return "Add ip cameras from list"; } }

        internal static string Navigator_toolStripMenuItem_Add_IP_Cameras_Manually { get { return "Add ip cameras manually"; } }

        internal static string Navigator_toolStripMenuItem_DeleteDevices { get { return "Delete devices"; } }

        internal static string Navigator_toolStripMenuItem_Export_Video { get { return "Export video"; } }

        internal static string Navigator_toolStripMenuItem_Run_Camera_Check { get { return "Run camera check"; } }

        internal static string Navigator_toolStripMenuItem_Run_Device_Report { get { return "Run device report"; } }

        internal static string Navigator_toolStripMenuItem_Search { get { return "Search"; } }

        internal static string Navigator_toolStripMenuItem_Show_Network_Statistics { get { return "Show network statistics"; } }

        /// <summary>
        /// The access control folder texts repeat words used by other menus, such as "Add folder"
        /// and "Rename", as independent literals.
        /// </summary>
        internal static string Navigator_toolstripMenuItemAccessControlFolderToolStripMenuItemAddFolder { get { return "Add folder"; } }

        internal static string Navigator_toolstripMenuItemAccessControlFolderToolStripMenuItemAddItem { get { return "Add item"; } }

        internal static string Navigator_toolstripMenuItemAccessControlFolderToolStripMenuItemAddManually { get { return "Add manually"; } }

        internal static string Navigator_toolstripMenuItemAccessControlFolderToolStripMenuItemAddViaDiscovery { get { return "Add via discovery"; } }

        internal static string Navigator_toolstripMenuItemAccessControlFolderToolStripMenuItemDelete { get { return "Delete"; } }

        internal static string Navigator_toolstripMenuItemAccessControlFolderToolStripMenuItemRename { get { return "Rename"; } }

        internal static string Navigator_toolstripMenuItemAccessControlPanelFolderToolStripMenuItemLockoutAll { get { return "Lockout all"; } }

        internal static string Navigator_toolstripMenuItemAccessControlPanelFolderToolStripMenuItemReinstateAll { get { return "Reinstate all"; } }

        internal static string Navigator_toolstripMenuItemAccessControlPanelFolderToolStripMenuItemUnlockAll { get { return "Unlock all"; } }

        /// <summary>
        /// Its wording differs from the ReinstateAll text two keys above, though the key names are
        /// close; each key returns only its own literal.
        /// </summary>
        internal static string Navigator_toolstripMenuItemAccessControlPanelToolStripFolderMenuItemReinstateAll { get { return "Access control panel tool strip folder menu item reinstate all"; } }

        internal static string Navigator_toolstripMenuItemAccessControlPanelToolStripMenuItemActions { get { return "Actions"; } }

        internal static string Navigator_toolstripMenuItemAccessControlPanelToolStripMenuItemDelete { get { return "Delete"; } }

        internal static string Navigator_toolstripMenuItemAccessControlPanelToolStripMenuItemOutputs { get { return "Outputs"; } }

        internal static string Navigator_toolstripMenuItemAccessControlPanelToolStripMenuItemProperties { get { return "Properties"; } }

        internal static string Navigator_toolStripMenuItemAccessControlPanelToolStripMenuItemRename { get { return "Rename"; } }

        internal static string Navigator_toolStripMenuItemAdd_Device { get { return "Add device"; } }

        internal static string Navigator_toolStripMenuItemAdd_Device_From_List { get { return "Add device from list"; } }

        internal static string Navigator_toolStripMenuItemAdd_Folder { get { return "Add folder"; } }

        internal static string Navigator_toolStripMenuItemAdd_IP_Device_Manually { get { return "Add ip device manually"; } }

        internal static string Navigator_toolStripMenuItemAdd_Map { get { return "Add map"; } }

        internal static string Navigator_toolStripMenuItemAdd_Website { get { return "Add website"; } }

        internal static string Navigator_toolStripMenuItemAddDecoderManually { get { return "Add decoder manually"; } }

        internal static string Navigator_toolStripMenuItemAddFolderLogicalView { get { return "Add folder logical view"; } }

        internal static string Navigator_toolStripMenuItemAddLogicalView { get { return "Add logical view"; } }

        internal static string Navigator_toolStripMenuItemAnprConfig { get { return "Anpr config"; } }

        internal static string Navigator_toolStripMenuItemAssignToEventMonitor { get { return "Assign to event monitor"; } }

        internal static string Navigator_toolStripMenuItemAssignToEventNotification { get { return "Assign to event notification"; } }

        internal static string Navigator_toolStripMenuItemCameraTranscodeConfig { get { return "Camera transcode config"; } }

        internal static string Navigator_toolStripMenuItemCloseAll { get { return "Close all"; } }

        internal static string Navigator_toolStripMenuItemConfigureDecoder { get { return "Configure decoder"; } }

        internal static string Navigator_toolStripMenuItemConfigureDevice { get { return "Configure device"; } }

        internal static string Navigator_toolStripMenuItemCreate_New_Logicalview { get { return "Create new logicalview"; } }

        internal static string Navigator_toolStripMenuItemCreateNewFolder { get { return "Create new folder"; } }

        internal static string Navigator_toolStripMenuItemCreateNewParkingZone { get { return "Create new parking zone"; } }

        internal static string Navigator_toolStripMenuItemCreateNewPeopleCounting { get { return "Create new people counting"; } }

        internal static string Navigator_toolStripMenuItemCreateQrCode { get { return "Create qr code"; } }

        internal static string Navigator_toolStripMenuItemDecoderFolderAddDevice { get { return "Decoder folder add device"; } }

        internal static string Navigator_toolStripMenuItemDecoderFolderAddDeviceFromList { get { return "Decoder folder add device from list"; } }

        internal static string Navigator_toolStripMenuItemDecoderFolderAddFolder { get { return "Decoder folder add folder"; } }

        internal static string Navigator_toolStripMenuItemDecoderFolderDeleteFolder { get { return "Decoder folder delete folder"; } }

        internal static string Navigator_toolStripMenuItemDecoderFolderRenameFolder { get { return "Decoder folder rename folder"; } }

        internal static string Navigator_toolStripMenuItemDecoderOfflineConnect { get { return "Decoder offline connect"; } }

        internal static string Navigator_toolStripMenuItemDecoderOfflineDeleteDecoder { get { return "Decoder offline delete decoder"; } }

        internal static string Navigator_toolStripMenuItemDecoderOfflineProperties { get { return "Decoder offline properties"; } }

        internal static string Navigator_toolStripMenuItemDecoderOfflineRenameDecoder { get { return "Decoder offline rename decoder"; } }

        internal static string Navigator_toolStripMenuItemDecoderProperties { get { return "Decoder properties"; } }

        internal static string Navigator_toolStripMenuItemDecodersAddDecoder { get { return "Decoders add decoder"; } }

        internal static string Navigator_toolStripMenuItemDecodersAddDeviceFromList { get { return "Decoders add device from list"; } }

        internal static string Navigator_toolStripMenuItemDecodersAddDeviceManually { get { return "Decoders add device manually"; } }

        internal static string Navigator_toolStripMenuItemDecodersAddFolder { get { return "Decoders add folder"; } }

        internal static string Navigator_toolStripMenuItemDecoderSceneActivate { get { return "Decoder scene activate"; } }

        internal static string Navigator_toolStripMenuItemDecoderSceneAdd { get { return "Decoder scene add"; } }

        internal static string Navigator_toolStripMenuItemDecoderSceneConfigure { get { return "Decoder scene configure"; } }

        internal static string Navigator_toolStripMenuItemDecoderSceneDelete { get { return "Decoder scene delete"; } }

        internal static string Navigator_toolStripMenuItemDecoderSceneRename { get { return "Decoder scene rename"; } }

        internal static string Navigator_toolStripMenuItemDecoderSceneView { get { return "Decoder scene view"; } }

        internal static string Navigator_toolStripMenuItemDelawarpMoreViews { get { return "Delawarp more views"; } }

        internal static string Navigator_toolStripMenuItemDelete_Ip_Cameras { get { return "Delete ip cameras"; } }

        internal static string Navigator_toolStripMenuItemDeleteDecoder { get { return "Delete decoder"; } }

        internal static string Navigator_toolStripMenuItemDeleteDecoders { get { return "Delete decoders"; } }

        internal static string Navigator_toolstripMenuItemDeleteDevice { get { return "Delete device"; } }

        internal static string Navigator_toolstripMenuItemDeleteFolder { get { return "Delete folder"; } }

        internal static string Navigator_toolStripMenuItemDeleteParkingZone { get { return "Delete parking zone"; } }

        internal static string Navigator_toolStripMenuItemDeletePeopleCountViews { get { return "Delete people count views"; } }

        internal static string Navigator_toolStripMenuItemDeleteSpeakers { get { return "Delete speakers"; } }

        internal static string Navigator_toolStripMenuItemDeviceOnlineHybridFaceSearch { get { return "Device online hybrid face search"; } }

        internal static string Navigator_toolStripMenuItemDownloadConfiguration { get { return "Download configuration"; } }

        internal static string Navigator_toolStripMenuItemEdit { get { return "Edit"; } }

        internal static string Navigator_ToolStripMenuItemEncodersAddEncoder { get { return "Encoders add encoder"; } }

        internal static string Navigator_toolStripMenuItemFolderCreateQrCode { get { return "Folder create qr code"; } }

        internal static string Navigator_toolStripMenuItemGroupsAddLdapGroup { get { return "Groups add ldap group"; } }

        internal static string Navigator_toolStripMenuItemManageSequences { get { return "Manage sequences"; } }

        internal static string Navigator_toolStripMenuItemPanoramicCameraViewAssignToEventNotification { get { return "Panoramic camera view assign to event notification"; } }

        internal static string Navigator_toolStripMenuItemPanoramicCameraViewShowMap { get { return "Panoramic camera view show map"; } }

        internal static string Navigator_toolStripMenuItemParkingZoneDelete { get { return "Parking zone delete"; } }

        internal static string Navigator_toolStripMenuItemParkingZoneEdit { get { return "Parking zone edit"; } }

        internal static string Navigator_toolStripMenuItemParkingZoneReport { get { return "Parking zone report"; } }

        internal static string Navigator_toolStripMenuItemPeopleCountAddFolder { get { return "People count add folder"; } }

        internal static string Navigator_toolStripMenuItemPeopleCountFolderAddFolder { get { return "People count folder add folder"; } }

        internal static string Navigator_toolStripMenuItemPeopleCountFolderAddPcNode { get { return "People count folder add pc node"; } }

        internal static string Navigator_toolStripMenuItemPeopleCountFolderDeleteFolder { get { return "People count folder delete folder"; } }

        internal static string Navigator_toolStripMenuItemPeopleCountFolderRenameFolder { get { return "People count folder rename folder"; } }

        internal static string Navigator_toolStripMenuItemPeopleCountFolderReport { get { return "People count folder report"; } }

        internal static string Navigator_toolStripMenuItemPeopleCountGroupReport { get { return "People count group report"; } }

        internal static string Navigator_toolStripMenuItemPeopleCountRootReport { get { return "People count root report"; } }

        internal static string Navigator_toolStripMenuItemPeopleCountViewDelete { get { return "People count view delete"; } }

        internal static string Navigator_toolStripMenuItemPeopleCountViewEdit { get { return "People count view edit"; } }

        internal static string Navigator_toolStripMenuItemPeopleCountViewResetCounter { get { return "People count view reset counter"; } }

        internal static string Navigator_toolStripMenuItemPeopleCountViewShowMap { get { return "People count view show map"; } }

        internal static string Navigator_toolStripMenuItemPlayRelays { get { return "Play relays"; } }

        /// <summary>
        /// Like the other Navigator texts, a plain label with no format item.
        /// </summary>
        internal static string Navigator_toolStripMenuItemPresetSequences { get { return "Preset sequences"; } }

        internal static string Navigator_toolStripMenuItemProperties { get { return "Properties"; } }

        internal static string Navigator_toolStripMenuItemRebootDecoder { get { return "Reboot decoder"; } }

        internal static string Navigator_toolStripMenuItemRename_Folder { get { return "Rename folder"; } }

        internal static string Navigator_toolStripMenuItemRenameDecoder { get { return "Rename decoder"; } }

        internal static string Navigator_toolStripMenuItemRenameDevice { get { return "Rename device"; } }

        internal static string Navigator_toolStripMenuItemRenameFolderLogicalView { get { return "Rename folder logical view"; } }

        internal static string Navigator_toolStripMenuItemSetCameraDefaultPassword { get { return "Set camera default password"; } }

        internal static string Navigator_toolStripMenuItemShowInMap { get { return "Show in map"; } }

        internal static string Navigator_toolStripMenuItemShowMap { get { return "Show map"; } }

        internal static string Navigator_toolStripMenuItemShowOnMap { get { return "Show on map"; } }

        internal static string Navigator_toolStripMenuItemUploadFirmware { get { return "Upload firmware"; } }

        internal static string Navigator_toolstripmenuitemuserdeactivatelabel { get { return "Userdeactivatelabel"; } }

        internal static string Navigator_toolstripmenuitemusersadduserlabel { get { return "Usersadduserlabel"; } }

        internal static string Navigator_toolStripTranscodeConfig { get { return "Transcode config"; } }

        internal static string Navigator_triggerOutputsToolStripMenuItem { get { return "Trigger outputs"; } }

        internal static string Navigator_UploadConfiguration { get { return "Upload configuration"; } }

        internal static string NavigatorViewerLayoutSelect { get { return "Navigator viewer layout select"; } }

        /// <summary>
        /// A three-character text with no format item, returned unchanged wherever it is read.
        /// </summary>
        internal static string NotApplicable { get { return "N/A"; } }

        internal static System.Drawing.Bitmap Operations_Off { get { return Image(); } }

        internal static System.Drawing.Bitmap Other_Off { get { return Image(); } }

        internal static System.Drawing.Bitmap Panel_Inactive { get { return Image(); } }

        /// <summary>
        /// The playback buttons have disabled, hover and normal images, and all decode the same
        /// PNG. A button that swaps images on each state change gets a new Bitmap object every time
        /// it reads one of these properties.
        /// </summary>
        internal static System.Drawing.Bitmap Playback_FastForward_disabled { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_FastForward_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_FastForward_normal { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_FrameNext_disabled { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_FrameNext_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_FrameNext_normal { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_FramePrevious_disabled { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_FramePrevious_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_FramePrevious_normal { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_Pause_disabled { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_Pause_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_Pause_normal { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_Play_disabled { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_Play_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_Play_normal { get { return Image(); } }

        /// <summary>
        /// The record button has disabled, normal and On images rather than a hover image. All
        /// three decode the same file.
        /// </summary>
        internal static System.Drawing.Bitmap Playback_Record_disabled { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_Record_normal { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_Record_On { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_Rewind_disabled { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_Rewind_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap Playback_Rewind_normal { get { return Image(); } }

        /// <summary>
        /// The eight pressed compass directions of the main control all decode one PNG. A pressed
        /// state shows the same picture as any other direction.
        /// </summary>
        internal static System.Drawing.Bitmap PTZ_Control_Main_EastPressed { get { return Image(); } }

        internal static System.Drawing.Bitmap PTZ_Control_Main_NorthEastPressed { get { return Image(); } }

        internal static System.Drawing.Bitmap PTZ_Control_Main_NorthPressed { get { return Image(); } }

        internal static System.Drawing.Bitmap PTZ_Control_Main_NorthWestPressed { get { return Image(); } }

        internal static System.Drawing.Bitmap PTZ_Control_Main_SouthEastPressed { get { return Image(); } }

        internal static System.Drawing.Bitmap PTZ_Control_Main_SouthPressed { get { return Image(); } }

        internal static System.Drawing.Bitmap PTZ_Control_Main_SouthWestPressed { get { return Image(); } }

        internal static System.Drawing.Bitmap PTZ_Control_Main_WestPressed { get { return Image(); } }

        /// <summary>
        /// The non-diagonal control and its four pressed directions all return the same picture.
        /// </summary>
        internal static System.Drawing.Bitmap PTZ_Control_NonDiagonal { get { return Image(); } }

        internal static System.Drawing.Bitmap PTZ_Control_NonDiagonal_EastPressed { get { return Image(); } }

        internal static System.Drawing.Bitmap PTZ_Control_NonDiagonal_NorthPressed { get { return Image(); } }

        internal static System.Drawing.Bitmap PTZ_Control_NonDiagonal_SouthPressed { get { return Image(); } }

        internal static System.Drawing.Bitmap PTZ_Control_NonDiagonal_WestPressed { get { return Image(); } }

        internal static System.Drawing.Bitmap recurringTasks_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap recurringTasks_main { get { return Image(); } }

        internal static System.Drawing.Bitmap settings_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap settings_main { get { return Image(); } }

        internal static System.Drawing.Bitmap showBootkmark { get { return Image(); } }

        /// <summary>
        /// The three sound properties open the same WAV. Each read returns its own stream starting
        /// at position zero, and the reader disposes it after playing.
        /// </summary>
        internal static System.IO.UnmanagedMemoryStream Sound_BusHorn { get { return Sound(); } }

        internal static System.IO.UnmanagedMemoryStream Sound_Buzzer { get { return Sound(); } }

        internal static System.IO.UnmanagedMemoryStream Sound_DiveHorn { get { return Sound(); } }

        internal static System.Drawing.Bitmap tasks_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap tasks_main { get { return Image(); } }

        /// <summary>
        /// Gray and Green camera images decode the same file, so the colour named in the key is not
        /// in the pixels.
        /// </summary>
        internal static System.Drawing.Bitmap Timeline_Camera_Gray { get { return Image(); } }

        internal static System.Drawing.Bitmap Timeline_Camera_Green { get { return Image(); } }

        internal static System.Drawing.Bitmap Timeline_ExportVideo_Bookmark { get { return Image(); } }

        /// <summary>
        /// The timeline event images all return identical Bitmaps. Markers for different event
        /// kinds cannot be told apart by image.
        /// </summary>
        internal static System.Drawing.Bitmap Timeline_Intrusion { get { return Image(); } }

        internal static System.Drawing.Bitmap Timeline_Motion { get { return Image(); } }

        internal static System.Drawing.Bitmap Timeline_Other { get { return Image(); } }

        internal static System.Drawing.Bitmap Timeline_Text { get { return Image(); } }

        internal static System.Drawing.Bitmap Timeline_VCA { get { return Image(); } }

        internal static System.Drawing.Bitmap Timeline_VideoLoss { get { return Image(); } }

        /// <summary>
        /// A plain label with no format item.
        /// </summary>
        internal static string toolStripMenuItem_Map_ConfigureMap { get { return "Map configure map"; } }

        /// <summary>
        /// One item after the colon. With "North, East" the result is "Unable to lock out doors:
        /// North, East".
        /// </summary>
        internal static string UnableToLockoutDoorsMultiple { get { return "Unable to lock out doors: {0}"; } }

        internal static System.Drawing.Bitmap updateCheck_hover { get { return Image(); } }

        internal static System.Drawing.Bitmap updateCheck_main { get { return Image(); } }

        internal static System.Drawing.Bitmap UserSettings_Off { get { return Image(); } }

        internal static System.Drawing.Bitmap UserSettings_On { get { return Image(); } }

        /// <summary>
        /// Every viewer image reads the PNG again, so a toolbar that loads all of them creates one
        /// Bitmap per property.
        /// </summary>
        internal static System.Drawing.Bitmap Viewer_Arrow { get { return Image(); } }

        internal static System.Drawing.Bitmap Viewer_CloseAll { get { return Image(); } }

        internal static System.Drawing.Bitmap Viewer_Maximize { get { return Image(); } }

        internal static System.Drawing.Bitmap Viewer_TileBackground { get { return Image(); } }

        /// <summary>
        /// The six layout images, Up01 to Up25 and UpCustom, are the same picture. Layouts are told
        /// apart only by the control each image is assigned to.
        /// </summary>
        internal static System.Drawing.Bitmap Viewer_Up01 { get { return Image(); } }

        internal static System.Drawing.Bitmap Viewer_Up04 { get { return Image(); } }

        internal static System.Drawing.Bitmap Viewer_Up09 { get { return Image(); } }

        internal static System.Drawing.Bitmap Viewer_Up16 { get { return Image(); } }

        internal static System.Drawing.Bitmap Viewer_Up25 { get { return Image(); } }

        internal static System.Drawing.Bitmap Viewer_UpCustom { get { return Image(); } }

        /// <summary>
        /// Three items: a name followed by two values in parentheses joined by a colon. With
        /// "Lobby", "panel-host" and 8080 the result is "Lobby (panel-host:8080)".
        /// </summary>
        internal static string WebsiteApAccessControlPanelNodeName { get { return "{0} ({1}:{2})"; } }

        /// <summary>
        /// Joins a scheme, a host and a port with the separators "://" and ":". Using
        /// WebsiteHttpsProtocol, "panel-host" and 8443 produces the scheme https, the host and port
        /// 8443 in that order.
        /// </summary>
        internal static string WebsiteApUrl { get { return "{0}://{1}:{2}"; } }

        /// <summary>
        /// Scheme names hold no separator, because WebsiteApUrl supplies "://" after the first
        /// item.
        /// </summary>
        internal static string WebsiteHttpProtocol { get { return "http"; } }

        internal static string WebsiteHttpsProtocol { get { return "https"; } }

        /// <summary>
        /// Four items, indices 0 to 3. With "Recorder A", 3, "Play" and "timeout" the result is
        /// "Device Recorder A, camera 3: command Play failed: timeout". Supplying only three
        /// arguments throws a FormatException.
        /// </summary>
        internal static string CoordinatorHalCommandVideoFailedFormat { get { return "Device {0}, camera {1}: command {2} failed: {3}"; } }

        /// <summary>
        /// A complete sentence with no format item, so any detail must be appended separately.
        /// </summary>
        internal static string CoordinatorHalConnectionTestFailedMessage { get { return "Connection test failed."; } }

        internal static string CoordinatorHalPlaybackLocalFileOpenFailedMessage { get { return "The local video file could not be opened."; } }

        internal static string SarixName { get { return "Sarix name"; } }

        /// <summary>
        /// Ends with a colon and a space, and has no format item. Concatenating "timeout" gives
        /// "Failed to load the digital outputs: timeout", while string.Format with an argument
        /// would add nothing.
        /// </summary>
        internal static string Failed_Load_DigitalOutput { get { return "Failed to load the digital outputs: "; } }

        /// <summary>
        /// A complete sentence with no item naming the speaker. It is returned unchanged wherever
        /// it is read.
        /// </summary>
        internal static string Speaker_DODItem_Add_Error { get { return "Speaker item could not be added."; } }

        internal static string Speaker_ContextMenu_OpeningEventCancelMsg { get { return "Speaker context menu opening cancelled."; } }

        /// <summary>
        /// The pattern is the single item alone, so formatting returns the argument's own text. The
        /// integer 7 gives "7".
        /// </summary>
        internal static string Speaker_Marker_Text_Label { get { return "{0}"; } }
    }
}
