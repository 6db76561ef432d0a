/*
 * Serves localized text through read-only static string properties. Each property reads one entry
 * on every access by passing a key from the ResourceKeys.Names method of the same name to the
 * shared ResourceManager, with resourceCulture as the culture. Nothing is cached, formatted or
 * checked on the way, so the value that comes back depends only on the resource data and on
 * resourceCulture at the moment of the read. The properties share no state of their own and need
 * no call order; any one can be read first, and reading one never changes what another returns.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_en {
        
        /// <summary>
        /// The key comes from calling a method rather than from a string literal. A misspelt key
        /// method therefore fails at compile time, but a key whose entry is absent from the
        /// resource data only shows up when the property is read at run time.
        /// </summary>
        internal static string FormBookmarkManager_LabelNotes {
            get {
                // Both the key and resourceCulture are read again on each access. If
                // resourceCulture changes between two reads, the second read looks up the same key
                // under the new culture and can return different text.
                return ResourceManager.GetString(ResourceKeys.Names.FormBookmarkManager_LabelNotes(), resourceCulture);
            }
        }
        
        /// <summary>
        /// No value is kept between reads, so a caller that reads LabelPlay many times, for example
        /// once per row in a loop, repeats the full lookup each time and can hold the result in a
        /// local instead.
        /// </summary>
        internal static string FormBookmarkManager_LabelPlay {
            get {
                // Like every getter in this class, this is a single expression with no branching.
                // Its result is whatever GetString returns for this key and culture.
                return ResourceManager.GetString(ResourceKeys.Names.FormBookmarkManager_LabelPlay(), resourceCulture);
            }
        }
        
        /// <summary>
        /// These are static members, so callers read them through the class name without creating a
        /// Text_en instance. Every reader, on any thread, goes through the same ResourceManager and
        /// the same resourceCulture.
        /// </summary>
        internal static string FormCalculator_BitRate {
            get {
                // The returned string is passed through untouched. Nothing here trims it,
                // substitutes a default for a null, or fills in placeholders, so the caller
                // receives exactly what the lookup produced.
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_BitRate(), resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no setter, so this text cannot be changed by assignment. It changes only when
        /// the resource data behind the key or the value of resourceCulture changes.
        /// </summary>
        internal static string FormCalculator_ButtonCopy {
            get {
                // The getter has no try/catch. Any exception thrown by GetString propagates
                // straight to the code that read the property.
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_ButtonCopy(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Being internal, these properties can be read only from inside the same assembly. Code
        /// outside it cannot reach them directly.
        /// </summary>
        internal static string FormCalculator_ButtonThumbnails {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_ButtonThumbnails(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming this property does not change which entry is fetched, because the entry name
        /// comes from the key method. Renaming the key method instead means this call must be
        /// updated to match, or the code will not compile.
        /// </summary>
        internal static string FormCalculator_CameraName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_CameraName(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Channels and ChannelTitle call two different key methods, so they are separate entries
        /// despite the shared stem. Editing the text of one leaves the other unchanged.
        /// </summary>
        internal static string FormCalculator_Channels {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_Channels(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The title entry is fetched on its own read. A caller that shows both this and Channels
        /// performs two lookups, each using the culture that is current at that moment.
        /// </summary>
        internal static string FormCalculator_ChannelTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_ChannelTitle(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ClearAllData and MessageBoxClear are stored under separate keys, so each culture can
        /// give them different wording.
        /// </summary>
        internal static string FormCalculator_ClearAllData {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_ClearAllData(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit in CopyChannel1Settings is part of the member and key-method names only. The
        /// getter does not use it as a number or pass it anywhere.
        /// </summary>
        internal static string FormCalculator_CopyChannel1Settings {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_CopyChannel1Settings(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CopyFromChannel, CopyToRange and CopyChannel1Settings each map to their own key method.
        /// None of them derives its text from another.
        /// </summary>
        internal static string FormCalculator_CopyFromChannel {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_CopyFromChannel(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does no composition, so any range values a caller shows next to this text
        /// must be joined by the caller.
        /// </summary>
        internal static string FormCalculator_CopyToRange {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_CopyToRange(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Success and failure texts for copying have no shared state here. Which one is shown is
        /// decided entirely by the code that reads them.
        /// </summary>
        internal static string FormCalculator_CopyUnSuccesful {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_CopyUnSuccesful(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Only text is returned. The getter parses nothing, so a number entered alongside this
        /// label never reaches this code.
        /// </summary>
        internal static string FormCalculator_DaysToStore {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_DaysToStore(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ExportToCsv and ExportToExcel are independent entries. Adding another export label means
        /// adding a key method and a property shaped like these two.
        /// </summary>
        internal static string FormCalculator_ExportToCsv {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_ExportToCsv(), resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing entry for this key is not detected until the property is read, because nothing
        /// here checks that the key exists beforehand.
        /// </summary>
        internal static string FormCalculator_ExportToExcel {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_ExportToExcel(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FrameRate and SubFrameRate use different keys. Changing the primary wording does not
        /// affect the sub-stream wording, and the reverse is also true.
        /// </summary>
        internal static string FormCalculator_FrameRate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_FrameRate(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns a string entry only. It does not load images or any other kind of
        /// resource.
        /// </summary>
        internal static string FormCalculator_Image {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_Image(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is separate from SubStream and PrimaryStream. Each of the three is fetched
        /// under its own key.
        /// </summary>
        internal static string FormCalculator_IncludeSubStream {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_IncludeSubStream(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing ties this entry to ChannelTitle or Channels; all three come from distinct key
        /// methods.
        /// </summary>
        internal static string FormCalculator_InputChannel {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_InputChannel(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter reports nothing itself and performs no validation. It only returns the stored
        /// text.
        /// </summary>
        internal static string FormCalculator_InvalidRecorder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_InvalidRecorder(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FormCalculator_IpAddress is a different entry from FormChangeNetworkSettings_IpAddress,
        /// because each calls its own key method. Changing one leaves the other as it was.
        /// </summary>
        internal static string FormCalculator_IpAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_IpAddress(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each MessageBox entry is a separate read. A caller that builds a dialog from several of
        /// them makes one lookup per property.
        /// </summary>
        internal static string FormCalculator_MessageBoxClear {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_MessageBoxClear(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this text has no side effects. The getter neither shows a message box nor waits
        /// for input.
        /// </summary>
        internal static string FormCalculator_MessageBoxConfirmation {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_MessageBoxConfirmation(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does not insert range values into this text. If the stored text expects
        /// values, the caller must supply them.
        /// </summary>
        internal static string FormCalculator_MessageBoxCopyRange {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_MessageBoxCopyRange(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MessageBoxExportSuccesful and MessageBoxExportUnSuccesful are two distinct keys. This
        /// class holds no outcome state, so the caller chooses which one to read.
        /// </summary>
        internal static string FormCalculator_MessageBoxExportSuccesful {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_MessageBoxExportSuccesful(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is fetched independently of the success text, so translators can change
        /// either wording without touching the other.
        /// </summary>
        internal static string FormCalculator_MessageBoxExportUnSuccesful {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_MessageBoxExportUnSuccesful(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a plain text entry. No motion data or setting is read here.
        /// </summary>
        internal static string FormCalculator_Motion {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_Motion(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FormCalculator_Note and FormCamerasDiscovered_Notes use different key methods. They
        /// resolve to separate entries even though their names are close.
        /// </summary>
        internal static string FormCalculator_Note {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_Note(), resourceCulture);
            }
        }
        
        /// <summary>
        /// OutOf is returned verbatim. Any counts a caller places around it are joined by the
        /// caller, not by this getter.
        /// </summary>
        internal static string FormCalculator_OutOf {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_OutOf(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns only the text of the resource entry. It touches no credential or user
        /// data.
        /// </summary>
        internal static string FormCalculator_Password {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_Password(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FormCalculator_Port is separate from FormChangeNetworkSettings_Port. Each has its own
        /// key method and entry.
        /// </summary>
        internal static string FormCalculator_Port {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_Port(), resourceCulture);
            }
        }
        
        /// <summary>
        /// PrimaryStream and SubStream are paired labels held under distinct keys. Changing either
        /// one has no effect on the other.
        /// </summary>
        internal static string FormCalculator_PrimaryStream {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_PrimaryStream(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this text does not print anything. The property only performs the resource
        /// lookup.
        /// </summary>
        internal static string FormCalculator_PrintReport {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_PrintReport(), resourceCulture);
            }
        }
        
        internal static string FormCalculator_ProjectName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_ProjectName(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FormCalculator_Recorder and FormCalculator_InvalidRecorder are separate keys. Nothing
        /// here derives one from the other.
        /// </summary>
        internal static string FormCalculator_Recorder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_Recorder(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolution and SubResolution follow the same split as the other Sub entries, with one
        /// key per stream.
        /// </summary>
        internal static string FormCalculator_Resolution {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_Resolution(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Like all of the others, this getter reads resourceCulture at call time. Text read before
        /// a culture switch stays as it was in whatever control or variable holds it.
        /// </summary>
        internal static string FormCalculator_StorageCalculator {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_StorageCalculator(), resourceCulture);
            }
        }
        
        /// <summary>
        /// StoragePerDay and TotalStoragePerDay are two separate entries. No arithmetic or unit
        /// handling takes place in these getters.
        /// </summary>
        internal static string FormCalculator_StoragePerDay {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_StoragePerDay(), resourceCulture);
            }
        }
        
        /// <summary>
        /// SubBitRate is fetched under its own key, separate from BitRate.
        /// </summary>
        internal static string FormCalculator_SubBitRate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_SubBitRate(), resourceCulture);
            }
        }
        
        /// <summary>
        /// A caller that needs both frame-rate labels performs two lookups, one for each key.
        /// </summary>
        internal static string FormCalculator_SubFrameRate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_SubFrameRate(), resourceCulture);
            }
        }
        
        internal static string FormCalculator_SubResolution {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_SubResolution(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry and IncludeSubStream are independent. Renaming either key method affects only
        /// its own property.
        /// </summary>
        internal static string FormCalculator_SubStream {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_SubStream(), resourceCulture);
            }
        }
        
        /// <summary>
        /// SubVideoEncoding and VideoEncoding are distinct entries, each with its own key method.
        /// </summary>
        internal static string FormCalculator_SubVideoEncoding {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_SubVideoEncoding(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Only text is returned. This class computes no bandwidth or storage figures.
        /// </summary>
        internal static string FormCalculator_TotalBandwidthUsage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_TotalBandwidthUsage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The capacity text and its Units entry are stored under separate keys, so the unit
        /// wording can be changed without editing the main text.
        /// </summary>
        internal static string FormCalculator_TotalStorageCapacity {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_TotalStorageCapacity(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Because the Units entry is its own lookup, showing both the value label and its unit
        /// takes two reads.
        /// </summary>
        internal static string FormCalculator_TotalStorageCapacityUnits {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_TotalStorageCapacityUnits(), resourceCulture);
            }
        }
        
        /// <summary>
        /// TotalStoragePerDay pairs with TotalStoragePerDayUnits in the same way as the capacity
        /// entries, with two separate keys.
        /// </summary>
        internal static string FormCalculator_TotalStoragePerDay {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_TotalStoragePerDay(), resourceCulture);
            }
        }
        
        internal static string FormCalculator_TotalStoragePerDayUnits {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_TotalStoragePerDayUnits(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FormCalculator_Username is separate from any username text in the FormChangeIp block.
        /// FormChangeIp_UsernameLocked, for instance, uses a different key method.
        /// </summary>
        internal static string FormCalculator_Username {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_Username(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the stored text only. It does not read any version number of the
        /// program.
        /// </summary>
        internal static string FormCalculator_Version {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_Version(), resourceCulture);
            }
        }
        
        /// <summary>
        /// VideoEncoding is the primary-stream counterpart of SubVideoEncoding. The two are looked
        /// up independently.
        /// </summary>
        internal static string FormCalculator_VideoEncoding {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCalculator_VideoEncoding(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The FormCameraBiDirectionalAudio entries consist of two properties, CheckBoxAudio and
        /// Text. Each is an independent read with no state shared between them.
        /// </summary>
        internal static string FormCameraBiDirectionalAudio_CheckBoxAudio {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraBiDirectionalAudio_CheckBoxAudio(), resourceCulture);
            }
        }
        
        internal static string FormCameraBiDirectionalAudio_Text {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraBiDirectionalAudio_Text(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LiveImage and ReferenceImage are separate text entries. Neither getter loads or compares
        /// images.
        /// </summary>
        internal static string FormCameraCheck_LiveImage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraCheck_LiveImage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// PauseAll and ResumeAll are two distinct keys. Reading them does not pause or resume
        /// anything.
        /// </summary>
        internal static string FormCameraCheck_PauseAll {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraCheck_PauseAll(), resourceCulture);
            }
        }
        
        internal static string FormCameraCheck_ReferenceImage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraCheck_ReferenceImage(), resourceCulture);
            }
        }
        
        internal static string FormCameraCheck_ResumeAll {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraCheck_ResumeAll(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The title is fetched at the moment of reading. Text already placed in a caption does not
        /// update by itself when resourceCulture later changes; the property must be read again.
        /// </summary>
        internal static string FormCameraCheck_Title {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraCheck_Title(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Update and UpdateAll are separate keys. Nothing here derives the plural form from the
        /// singular one.
        /// </summary>
        internal static string FormCameraCheck_Update {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraCheck_Update(), resourceCulture);
            }
        }
        
        internal static string FormCameraCheck_UpdateAll {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraCheck_UpdateAll(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The FormCameraDefaultPassword entries consist of seven properties: ConfirmAlert,
        /// ErrorText, HeaderText, LabelText, SuccessText, SyncCheckBoxText and SyncLabelText. Each
        /// maps to its own key.
        /// </summary>
        internal static string FormCameraDefaultPassword_ConfirmAlert {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraDefaultPassword_ConfirmAlert(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ErrorText and SuccessText are separate entries. The caller picks one based on its own
        /// outcome, since this class holds no result state.
        /// </summary>
        internal static string FormCameraDefaultPassword_ErrorText {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraDefaultPassword_ErrorText(), resourceCulture);
            }
        }
        
        internal static string FormCameraDefaultPassword_HeaderText {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraDefaultPassword_HeaderText(), resourceCulture);
            }
        }
        
        internal static string FormCameraDefaultPassword_LabelText {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraDefaultPassword_LabelText(), resourceCulture);
            }
        }
        
        internal static string FormCameraDefaultPassword_SuccessText {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraDefaultPassword_SuccessText(), resourceCulture);
            }
        }
        
        /// <summary>
        /// SyncCheckBoxText and SyncLabelText are distinct keys, so the two pieces of text can be
        /// worded differently for each culture.
        /// </summary>
        internal static string FormCameraDefaultPassword_SyncCheckBoxText {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraDefaultPassword_SyncCheckBoxText(), resourceCulture);
            }
        }
        
        internal static string FormCameraDefaultPassword_SyncLabelText {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraDefaultPassword_SyncLabelText(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the only FormCameraProperties entry, and it is fetched like all the others.
        /// </summary>
        internal static string FormCameraProperties_FormTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraProperties_FormTitle(), resourceCulture);
            }
        }
        
        /// <summary>
        /// PresetName, PresetPositions, Record and Tours are the four FormCameraPtzControl entries.
        /// Reading them sends no command of any kind.
        /// </summary>
        internal static string FormCameraPtzControl_PresetName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraPtzControl_PresetName(), resourceCulture);
            }
        }
        
        internal static string FormCameraPtzControl_PresetPositions {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraPtzControl_PresetPositions(), resourceCulture);
            }
        }
        
        internal static string FormCameraPtzControl_Record {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraPtzControl_Record(), resourceCulture);
            }
        }
        
        internal static string FormCameraPtzControl_Tours {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCameraPtzControl_Tours(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The FormCamerasDiscovered entries cover captions, column headers, errors and status
        /// texts. Each property is one key with one lookup.
        /// </summary>
        internal static string FormCamerasDiscovered_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_Caption(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The column header text comes back as a single string. Any address and port values shown
        /// under it are formatted by the caller.
        /// </summary>
        internal static string FormCamerasDiscovered_ColumnIpAddressAndPort {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ColumnIpAddressAndPort(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_ColumnMacAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ColumnMacAddress(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_ColumnModel {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ColumnModel(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_ColumnSerialNumber {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ColumnSerialNumber(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_ColumnSubnetMask {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ColumnSubnetMask(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Error and the two longer error entries that follow are separate keys. None of these
        /// getters catches or logs anything.
        /// </summary>
        internal static string FormCamerasDiscovered_Error {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_Error(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_ErrorDisplayingCameraOrEncoder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ErrorDisplayingCameraOrEncoder(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_ErrorHandlingDiscoveryOfCamera {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ErrorHandlingDiscoveryOfCamera(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ItemCantBeAddedCaption, ItemCantBeAddedMessage, ItemsCantBeAddedCaption and
        /// ItemsCantBeAddedMessage are four separate keys. Nothing here chooses between the Item
        /// and Items variants; that choice lies with the caller.
        /// </summary>
        internal static string FormCamerasDiscovered_ItemCantBeAddedCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ItemCantBeAddedCaption(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_ItemCantBeAddedMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ItemCantBeAddedMessage(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_ItemsCantBeAddedCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ItemsCantBeAddedCaption(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_ItemsCantBeAddedMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ItemsCantBeAddedMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FormCamerasDiscovered_ItemsSelected and FormChangeNetworkSettings_ItemsSelected are
        /// different entries backed by different key methods.
        /// </summary>
        internal static string FormCamerasDiscovered_ItemsSelected {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ItemsSelected(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_LoadingCameraDiscoveryTool {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_LoadingCameraDiscoveryTool(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NoItemsFound, None and Unknown are independent entries. Each caller decides which of
        /// these texts fits its own case.
        /// </summary>
        internal static string FormCamerasDiscovered_NoItemsFound {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_NoItemsFound(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_None {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_None(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_Notes {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_Notes(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This text is only fetched here. Reading it does not start any search.
        /// </summary>
        internal static string FormCamerasDiscovered_Searching {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_Searching(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ToolbuttonRefresh and ToolbuttonShowWebPage return text only. They trigger no refresh
        /// and open no page.
        /// </summary>
        internal static string FormCamerasDiscovered_ToolbuttonRefresh {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ToolbuttonRefresh(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_ToolbuttonShowWebPage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_ToolbuttonShowWebPage(), resourceCulture);
            }
        }
        
        internal static string FormCamerasDiscovered_Unknown {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCamerasDiscovered_Unknown(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The FormChangeIp entries run to FormChangeIp_UsernameLocked. Each one is read
        /// independently, with no order between reads.
        /// </summary>
        internal static string FormChangeIp_AutoSignIp {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_AutoSignIp(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_ButtonApply {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_ButtonApply(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_CannotActivate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_CannotActivate(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_Caption(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_ChangeStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_ChangeStatus(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_CheckBoxActivate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_CheckBoxActivate(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_CheckBoxDhcp {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_CheckBoxDhcp(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_ConfirmIpChange {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_ConfirmIpChange(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_Error {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_Error(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This member is written FormChangeIP_ with a capital P, unlike the FormChangeIp_ names
        /// around it, and its key method uses the same casing. C# names are case-sensitive, so
        /// callers must match it exactly.
        /// </summary>
        internal static string FormChangeIP_LabelGateway {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIP_LabelGateway(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_LabelIpAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_LabelIpAddress(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_LabelNetwork {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_LabelNetwork(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_LabelNewIp {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_LabelNewIp(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_LabelStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_LabelStatus(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_LabelSubnet {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_LabelSubnet(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_LabelSummary {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_LabelSummary(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FormChangeIp_MessageInvalidCredentials and FormChangeIp_StatusInvalidCredentials are two
        /// keys. A message text and a status text can therefore differ for the same condition.
        /// </summary>
        internal static string FormChangeIp_MessageInvalidCredentials {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_MessageInvalidCredentials(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NewIpAddressInvalid and NewIpAddressMissing are distinct entries. The getters perform no
        /// address validation.
        /// </summary>
        internal static string FormChangeIp_NewIpAddressInvalid {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_NewIpAddressInvalid(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_NewIpAddressMissing {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_NewIpAddressMissing(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this text compares no passwords. It is only a lookup.
        /// </summary>
        internal static string FormChangeIp_PasswordMismatch {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_PasswordMismatch(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_SelectAllDevicePrompt {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_SelectAllDevicePrompt(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_SelectDevice {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_SelectDevice(), resourceCulture);
            }
        }
        
        /// <summary>
        /// StatusCheckingIp, StatusInvalidCredentials, StatusIpAvailable and StatusIpInUse are four
        /// separate keys. Which one applies is decided by the reader, not by this class.
        /// </summary>
        internal static string FormChangeIp_StatusCheckingIp {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_StatusCheckingIp(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_StatusInvalidCredentials {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_StatusInvalidCredentials(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_StatusIpAvailable {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_StatusIpAvailable(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_StatusIpInUse {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_StatusIpInUse(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_Success {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_Success(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_TestCompleted {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_TestCompleted(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FormChangeIp_TestIp and FormChangeIp_TestIpTooltip are fetched under different keys, so
        /// the label and the tooltip can change independently.
        /// </summary>
        internal static string FormChangeIp_TestIp {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_TestIp(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_TestIpTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_TestIpTooltip(), resourceCulture);
            }
        }
        
        internal static string FormChangeIp_UsernameLocked {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeIp_UsernameLocked(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The FormChangeNetworkSettings entries follow. Their IpAddress, Port and ItemsSelected
        /// keys are separate from entries with similar names in other blocks.
        /// </summary>
        internal static string FormChangeNetworkSettings_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettings_Caption(), resourceCulture);
            }
        }
        
        internal static string FormChangeNetworkSettings_ErrorNotSupport {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettings_ErrorNotSupport(), resourceCulture);
            }
        }
        
        internal static string FormChangeNetworkSettings_IpAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettings_IpAddress(), resourceCulture);
            }
        }
        
        internal static string FormChangeNetworkSettings_ItemsSelected {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettings_ItemsSelected(), resourceCulture);
            }
        }
        
        internal static string FormChangeNetworkSettings_Port {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettings_Port(), resourceCulture);
            }
        }
        
        internal static string FormChangeNetworkSettings_StartingIpAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettings_StartingIpAddress(), resourceCulture);
            }
        }
        
        internal static string FormChangeNetworkSettings_SubnetMask {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettings_SubnetMask(), resourceCulture);
            }
        }
        
        internal static string FormChangeNetworkSettings_WarningMessageBoxMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettings_WarningMessageBoxMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// InvalidStartingIpAddress1 and InvalidStartingIpAddress2 are two entries read
        /// independently. This class never joins them, so any combined message is assembled by the
        /// code that reads both.
        /// </summary>
        internal static string FormChangeNetworkSettingsError_InvalidStartingIpAddress1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettingsError_InvalidStartingIpAddress1(), resourceCulture);
            }
        }
        
        internal static string FormChangeNetworkSettingsError_InvalidStartingIpAddress2 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettingsError_InvalidStartingIpAddress2(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The FormChangeNetworkSettingsError entries form their own key group. Changing one error
        /// text affects no other entry.
        /// </summary>
        internal static string FormChangeNetworkSettingsError_NoItemsSelected {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettingsError_NoItemsSelected(), resourceCulture);
            }
        }
        
        internal static string FormChangeNetworkSettingsError_PasswordRequired {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettingsError_PasswordRequired(), resourceCulture);
            }
        }
        
        internal static string FormChangeNetworkSettingsError_ValueNotAllowed {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangeNetworkSettingsError_ValueNotAllowed(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ComplexityError and ComplexityErrorMessage are distinct keys. The getter applies no
        /// password rule itself.
        /// </summary>
        internal static string FormChangePassword_ComplexityError {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangePassword_ComplexityError(), resourceCulture);
            }
        }
        
        internal static string FormChangePassword_ComplexityErrorMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormChangePassword_ComplexityErrorMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FormCpuThresholdExceeded_MemoryThresholdExceededTitle belongs to the same
        /// FormCpuThresholdExceeded block as the CPU texts but uses its own key method.
        /// </summary>
        internal static string FormCpuThresholdExceeded_CpuThresholdExceeded {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCpuThresholdExceeded_CpuThresholdExceeded(), resourceCulture);
            }
        }
        
        internal static string FormCpuThresholdExceeded_CpuThresholdExceededTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCpuThresholdExceeded_CpuThresholdExceededTitle(), resourceCulture);
            }
        }
        
        internal static string FormCpuThresholdExceeded_MemoryThresholdExceededTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCpuThresholdExceeded_MemoryThresholdExceededTitle(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FormCustomLayoutChangedMessage, FormCustomLayoutMerge and FormCustomLayoutUnmerge have
        /// no underscore after the block name, and their key methods share those exact names.
        /// </summary>
        internal static string FormCustomLayout_FormTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCustomLayout_FormTitle(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MergeWarning and SplitWarning are independent entries. Reading them changes no layout.
        /// </summary>
        internal static string FormCustomLayout_MergeWarning {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCustomLayout_MergeWarning(), resourceCulture);
            }
        }
        
        internal static string FormCustomLayout_SplitWarning {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCustomLayout_SplitWarning(), resourceCulture);
            }
        }
        
        internal static string FormCustomLayoutChangedMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCustomLayoutChangedMessage(), resourceCulture);
            }
        }
        
        internal static string FormCustomLayoutMerge {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCustomLayoutMerge(), resourceCulture);
            }
        }
        
        internal static string FormCustomLayoutUnmerge {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCustomLayoutUnmerge(), resourceCulture);
            }
        }
        
        internal static string FormCustomViewSave_Title {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormCustomViewSave_Title(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The two FormDatabaseRestore entries are a caption and a message, fetched in two separate
        /// reads. No administrator check runs here.
        /// </summary>
        internal static string FormDatabaseRestore_CaptionMessageBox {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDatabaseRestore_CaptionMessageBox(), resourceCulture);
            }
        }
        
        internal static string FormDatabaseRestore_NotAdministratorMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDatabaseRestore_NotAdministratorMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FormDecoderConfiguration_MaxLimit is a text entry only. No limit value is read or
        /// enforced in this getter.
        /// </summary>
        internal static string FormDecoderConfiguration_MaxLimit {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDecoderConfiguration_MaxLimit(), resourceCulture);
            }
        }
        
        internal static string FormDecoderConfiguration_Title {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDecoderConfiguration_Title(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FormDecoderTabBnc, FormDecoderTabHdmi and FormDecoderTabVga each map to their own key
        /// method, one per tab text.
        /// </summary>
        internal static string FormDecoderTabBnc {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDecoderTabBnc(), resourceCulture);
            }
        }
        
        internal static string FormDecoderTabHdmi {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDecoderTabHdmi(), resourceCulture);
            }
        }
        
        internal static string FormDecoderTabVga {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDecoderTabVga(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The member and its key method are spelt identically, so callers must use this exact name
        /// to reach the entry.
        /// </summary>
        internal static string FormDeivceManager_WizardActivateStatusBarMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeivceManager_WizardActivateStatusBarMessage(), resourceCulture);
            }
        }
        
        internal static string FormDeivceManager_WizardCompleteApplyChanges {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeivceManager_WizardCompleteApplyChanges(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The FormDeviceBackup entries cover the start button, the caption and the location label.
        /// No backup runs when they are read.
        /// </summary>
        internal static string FormDeviceBackup_ButtonStart {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceBackup_ButtonStart(), resourceCulture);
            }
        }
        
        internal static string FormDeviceBackup_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceBackup_Caption(), resourceCulture);
            }
        }
        
        internal static string FormDeviceBackup_LabelBackupLocation {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceBackup_LabelBackupLocation(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The FormDeviceConfigureBulk entries run from BulkConfig to UnableToLoadConfiguration.
        /// Each is a separate key with no shared state.
        /// </summary>
        internal static string FormDeviceConfigureBulk_BulkConfig {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceConfigureBulk_BulkConfig(), resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_ConfigureNow {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceConfigureBulk_ConfigureNow(), resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_GroupBoxSettingsCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceConfigureBulk_GroupBoxSettingsCaption(), resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_GroupBoxSourceCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceConfigureBulk_GroupBoxSourceCaption(), resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_MessageBoxNoDeviceConfigurationUiErrorBody {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceConfigureBulk_MessageBoxNoDeviceConfigurationUiErrorBody(), resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_SelectTemplate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceConfigureBulk_SelectTemplate(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The four StatusMessage entries in this block are separate keys. A caller that shows them
        /// in sequence performs one lookup per step.
        /// </summary>
        internal static string FormDeviceConfigureBulk_StatusMessageConfigurationLoading {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceConfigureBulk_StatusMessageConfigurationLoading(), resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_StatusMessageFailedRetrievingDeviceConfig {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceConfigureBulk_StatusMessageFailedRetrievingDeviceConfig(), resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_StatusMessageGettingConfiguration {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceConfigureBulk_StatusMessageGettingConfiguration(), resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_StatusMessageLoadTemplateConfig {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceConfigureBulk_StatusMessageLoadTemplateConfig(), resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_StatusMessageRetrievingDeviceConfig {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceConfigureBulk_StatusMessageRetrievingDeviceConfig(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This text is returned as stored. The getter loads no configuration and reports no
        /// failure of its own.
        /// </summary>
        internal static string FormDeviceConfigureBulk_UnableToLoadConfiguration {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceConfigureBulk_UnableToLoadConfiguration(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The FormDeviceDiagnosticsGrid entries cover buttons, filter list items, labels and
        /// column headers, all fetched the same way.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ButtonExportToCsvText {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ButtonExportToCsvText(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckBoxTextDiskTemperature {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_CheckBoxTextDiskTemperature(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each CheckedListBox entry is an independent key. Their order in the class has no effect
        /// on how a caller lists them.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxAlarms {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_CheckedListBoxAlarms(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiagnosticDiskAbnormal {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_CheckedListBoxDiagnosticDiskAbnormal(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiskFailed {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_CheckedListBoxDiskFailed(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiskNormal {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_CheckedListBoxDiskNormal(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits and letter at the end of this name are part of the identifier only. The
        /// getter compares no temperature and reads no threshold.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiskTemperatureGreaterThan50C {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_CheckedListBoxDiskTemperatureGreaterThan50C(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxFanFailed {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_CheckedListBoxFanFailed(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxNoHardDisk {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_CheckedListBoxNoHardDisk(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxOfflineDevices {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_CheckedListBoxOfflineDevices(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxVideoLoss {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_CheckedListBoxVideoLoss(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LabelAsOf is returned verbatim. Any date or time shown with it is formatted by the
        /// caller.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_LabelAsOf {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_LabelAsOf(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_LabelFilters {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_LabelFilters(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_LabelThreshold {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_LabelThreshold(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The ListColumn entries are plain header texts. None of them reads the device values
        /// shown under them.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnArchiveStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ListColumnArchiveStatus(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnArchiveTimeLeft {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ListColumnArchiveTimeLeft(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnConnectedStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ListColumnConnectedStatus(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnCpuCount {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ListColumnCpuCount(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnCurrentAlarmMap {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ListColumnCurrentAlarmMap(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnCurrentVideoLossMap {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ListColumnCurrentVideoLossMap(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnDeviceDateTime {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ListColumnDeviceDateTime(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiagnosticDateTime {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ListColumnDiagnosticDateTime(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskCapacity {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ListColumnDiskCapacity(), resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskHealth {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ListColumnDiskHealth(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DiskTemperatureCelsius and DiskTemperatureFahrenheit are two separate entries. No unit
        /// conversion happens here.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureCelsius {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureCelsius(), resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every property in this class, the text is looked up again on each read under the
        /// current resourceCulture, and the result is returned unchanged.
        /// </summary>
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureFahrenheit {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureFahrenheit(), resourceCulture);
            }
        }
    }
}
