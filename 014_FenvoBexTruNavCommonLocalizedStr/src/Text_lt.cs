/*
 * Each read-only static property here returns one localized text by passing a key from the
 * matching ResourceKeys method, together with the shared resourceCulture, to
 * ResourceManager.GetString. No property keeps its result, so every read does a fresh lookup and
 * reflects whatever ResourceManager and resourceCulture hold at that moment. The properties only
 * read those two shared statics and never write them, so they can be read in any order and need no
 * setup call between reads. Which resource comes back depends only on the string the ResourceKeys
 * method returns; the property's own name plays no part in the lookup.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_lt {
        
        /// <summary>
        /// This getter shows the pattern every property follows. On each read,
        /// ResourceKeys.TimelineControls_LegendRecording() is called to produce the lookup name,
        /// and GetString resolves that name for resourceCulture. Because nothing is cached, two
        /// reads can give different text if resourceCulture has been reassigned between them; a
        /// caller that stores the value keeps the old text until it reads the property again.
        /// </summary>
        internal static string TimelineControls_LegendRecording {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_LegendRecording(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The tooltip is its own resource with its own key, looked up separately from the legend
        /// label above. A missing or changed tooltip entry therefore has no effect on the label,
        /// and each needs its own entry for every culture.
        /// </summary>
        internal static string TimelineControls_LegendRecordingTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_LegendRecordingTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Same label and tooltip split as the recording legend, with two independent keys. Keeping
        /// the property name and the ResourceKeys method name identical is what keeps the pairs
        /// readable, but the compiler does not enforce that match.
        /// </summary>
        internal static string TimelineControls_LegendTextIn {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_LegendTextIn(), resourceCulture);
            }
        }
        
        internal static string TimelineControls_LegendTextInTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_LegendTextInTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The result of GetString is returned unchanged, with no trimming, formatting or fallback
        /// text, so whatever the resource holds reaches the caller as is.
        /// </summary>
        internal static string TimelineControls_LegendVca {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_LegendVca(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate key from the legend label above; the two can be translated, edited or removed
        /// independently.
        /// </summary>
        internal static string TimelineControls_LegendVcaTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_LegendVcaTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Follows the same two-lookup pattern as the other legend entries: one read for the label,
        /// another through the Tooltip property below.
        /// </summary>
        internal static string TimelineControls_LegendVideoLoss {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_LegendVideoLoss(), resourceCulture);
            }
        }
        
        /// <summary>
        /// No exception handling surrounds the lookup, so any exception GetString raises for this
        /// key surfaces directly at the point where the property is read.
        /// </summary>
        internal static string TimelineControls_LegendVideoLossTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_LegendVideoLossTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The short name and the button tooltip further down use different keys, so the button
        /// text and its hover text can differ.
        /// </summary>
        internal static string TimelineControls_Ptz {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_Ptz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Status-bar text is fetched the same way as control labels; nothing here distinguishes
        /// short-lived messages from permanent captions, and each read costs one lookup.
        /// </summary>
        internal static string TimelineControls_StatusBarMessageSeeking {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_StatusBarMessageSeeking(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares no key with the Talk button tooltip below; changing one resource leaves the other
        /// as it was.
        /// </summary>
        internal static string TimelineControls_Talk {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_Talk(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The tooltip properties that start here all call their own ResourceKeys methods. Renaming
        /// a property means updating its callers but not the resource, because the resource name
        /// comes from the key method, not from the property.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonBookmarkAdd {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipButtonBookmarkAdd(), resourceCulture);
            }
        }
        
        /// <summary>
        /// One key serves both the show and the hide state of the bookmark button, so the text
        /// cannot differ between the two states unless callers use another property.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonBookmarkShowHide {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipButtonBookmarkShowHide(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of the Ptz label above; to give the button the same wording, both resources
        /// must hold the same text.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonPtz {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipButtonPtz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Snapshot and video-clip tooltips use separate keys, even though the two getters differ
        /// only in the key method they call.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonSaveSnapshotInCollector {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipButtonSaveSnapshotInCollector(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, it performs a full lookup on each read; code that needs the text
        /// repeatedly, for example in a paint loop, pays that cost every time it reads the
        /// property.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonSaveVideoClipInCollector {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipButtonSaveVideoClipInCollector(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Left and right scroll tooltips form a pair of separate keys. If the two ResourceKeys
        /// calls were swapped, the code would still compile and the texts would silently trade
        /// places.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonScrollLeft {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipButtonScrollLeft(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Mirror of the scroll-left entry, with its own key method.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonScrollRight {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipButtonScrollRight(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Live and playback switch tooltips come from two distinct keys. Which one to show is
        /// decided by whoever reads them; this class has no notion of the current mode.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonSwitchToLiveMode {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipButtonSwitchToLiveMode(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Counterpart of the live-mode tooltip; the same key-swap rule applies, since nothing ties
        /// the property name to the string the key method returns.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonSwitchToPlaybackMode {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipButtonSwitchToPlaybackMode(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Button tooltip for talk, kept apart from the plain Talk label above.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonTalk {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipButtonTalk(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Zoom-in and zoom-out tooltips each call their own key method on every read.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonZoomIn {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipButtonZoomIn(), resourceCulture);
            }
        }
        
        internal static string TimelineControls_ToolTipButtonZoomOut {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipButtonZoomOut(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Read at the moment the tooltip is assigned; a later culture change does not update a
        /// control that has already copied the string.
        /// </summary>
        internal static string TimelineControls_ToolTipCenterTimeline {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipCenterTimeline(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Tooltip for the select-all checkbox, looked up like every other entry, with
        /// resourceCulture passed explicitly rather than relying on any default the resource
        /// manager might apply.
        /// </summary>
        internal static string TimelineControls_ToolTipCheckBoxSelectAllVideoTiles {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipCheckBoxSelectAllVideoTiles(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each access repeats both calls, the key method and GetString, so the property is a
        /// lookup and not a stored value.
        /// </summary>
        internal static string TimelineControls_ToolTipGoToTime {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipGoToTime(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup path as the other timeline tooltips; the text is returned without checking
        /// whether it is empty.
        /// </summary>
        internal static string TimelineControls_ToolTipTriggerAlarm {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineControls_ToolTipTriggerAlarm(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The TimelinePanel entries start here. They use their own key prefix, separate from
        /// TimelineControls, so similar words such as Live or Playback are stored twice under
        /// different names.
        /// </summary>
        internal static string TimelinePanel_LabelSave {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelinePanel_LabelSave(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Not the same resource as the switch-to-live tooltip; the two texts are kept and
        /// translated apart.
        /// </summary>
        internal static string TimelinePanel_Live {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelinePanel_Live(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Message text for an empty selection; this getter only supplies the words and makes no
        /// check on any selection itself.
        /// </summary>
        internal static string TimelinePanel_NoTimePeriodSelected {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelinePanel_NoTimePeriodSelected(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Paired with the Live label above through a separate key.
        /// </summary>
        internal static string TimelinePanel_Playback {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelinePanel_Playback(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Plain label lookup with the same per-read behaviour as the rest.
        /// </summary>
        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelinePanel_Video(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The live and playback stream-limit messages come from separate keys, so each can carry
        /// its own wording.
        /// </summary>
        internal static string Transcode_LiveStreamLimitMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Transcode_LiveStreamLimitMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Counterpart of the live limit message; returned unchanged, so any values to be inserted
        /// into the text have to be filled in by the caller.
        /// </summary>
        internal static string Transcode_PlaybackStreamLimitMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Transcode_PlaybackStreamLimitMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Single label lookup; no other property in this group shares its key.
        /// </summary>
        internal static string TreeDiagram_NetworkDiagram {
            get {
                return ResourceManager.GetString(ResourceKeys.TreeDiagram_NetworkDiagram(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and its key method carry the same name, GalteBexServerNode, and the
        /// lookup uses whatever string that method returns.
        /// </summary>
        internal static string TreeView_GalteBexServerNode {
            get {
                return ResourceManager.GetString(ResourceKeys.TreeView_GalteBexServerNode(), resourceCulture);
            }
        }

        /// <summary>
        /// Restart notice text, fetched fresh on each read like every entry here.
        /// </summary>
        internal static string TruNavService_Restart_Message {
            get {
                return ResourceManager.GetString(ResourceKeys.TruNavService_Restart_Message(), resourceCulture);
            }
        }

        /// <summary>
        /// The three two-factor entries below keep the exact spelling used by their ResourceKeys
        /// methods. The spelling only matters to callers; the resource itself is found through the
        /// key method's return value.
        /// </summary>
        internal static string TwoFactorAutentication_LoginMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.TwoFactorAutentication_LoginMessage(), resourceCulture);
            }
        }

        /// <summary>
        /// Separate lookup from the login message; the two texts can be shown together without one
        /// overwriting the other.
        /// </summary>
        internal static string TwoFactorAutentication_OTPMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.TwoFactorAutentication_OTPMessage(), resourceCulture);
            }
        }

        /// <summary>
        /// Failure text for the same feature, again with its own key.
        /// </summary>
        internal static string TwoFactorAutentication_Unsuccessful {
            get {
                return ResourceManager.GetString(ResourceKeys.TwoFactorAutentication_Unsuccessful(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Button caption lookup; the button that uses it must read the property again to pick up a
        /// culture change.
        /// </summary>
        internal static string UltraSync_RestartServiceButtonName {
            get {
                return ResourceManager.GetString(ResourceKeys.UltraSync_RestartServiceButtonName(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Expiry message text; any dates it should show must be supplied by the caller, since the
        /// getter only returns the stored text.
        /// </summary>
        internal static string UltraSyncDevice_CertExpiryMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.UltraSyncDevice_CertExpiryMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The UltraSyncDeviceInfo note and title use two independent keys.
        /// </summary>
        internal static string UltraSyncDeviceInfo_NoteMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.UltraSyncDeviceInfo_NoteMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Title half of the device-info pair.
        /// </summary>
        internal static string UltraSyncDeviceInfo_Title {
            get {
                return ResourceManager.GetString(ResourceKeys.UltraSyncDeviceInfo_Title(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this name has no section prefix, but it is looked up the same
        /// way, through its own ResourceKeys method.
        /// </summary>
        internal static string UltraSyncSid {
            get {
                return ResourceManager.GetString(ResourceKeys.UltraSyncSid(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Settings caption for user accounts, independent of the UserDetails entries below.
        /// </summary>
        internal static string UserAccount_Settings {
            get {
                return ResourceManager.GetString(ResourceKeys.UserAccount_Settings(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Active and Inactive, below, are two separate resources rather than one text with a
        /// switch, so a caller picks which property to read for each state.
        /// </summary>
        internal static string UserDetails_Active {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_Active(), resourceCulture);
            }
        }

        /// <summary>
        /// The auto-login label and its interval label use separate keys, so each can be translated
        /// on its own.
        /// </summary>
        internal static string UserDetails_AutoLogin {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_AutoLogin(), resourceCulture);
            }
        }
        
        internal static string UserDetails_AutoLoginInterval {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_AutoLoginInterval(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Button caption and tooltip pairs start here; each member of a pair is its own lookup.
        /// </summary>
        internal static string UserDetails_ButtonChangePassword {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_ButtonChangePassword(), resourceCulture);
            }
        }
        
        internal static string UserDetails_ButtonChangePasswordTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_ButtonChangePasswordTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The force-logout caption, its tooltip and the force-logout message further down use
        /// three different keys across two prefixes, UserDetails and UserSettings.
        /// </summary>
        internal static string UserDetails_ButtonForceLogout {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_ButtonForceLogout(), resourceCulture);
            }
        }
        
        internal static string UserDetails_ButtonForceLogoutTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_ButtonForceLogoutTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reset-account caption; its tooltip and the success and failure messages are all separate
        /// resources.
        /// </summary>
        internal static string UserDetails_ButtonResetAccount {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_ButtonResetAccount(), resourceCulture);
            }
        }
        
        internal static string UserDetails_ButtonResetAccountTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_ButtonResetAccountTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Field labels from here on each map to one key apiece; none is built from another.
        /// </summary>
        internal static string UserDetails_Comments {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_Comments(), resourceCulture);
            }
        }
        
        internal static string UserDetails_Email {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_Email(), resourceCulture);
            }
        }
        
        internal static string UserDetails_FirstName {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_FirstName(), resourceCulture);
            }
        }
        
        internal static string UserDetails_Inactive {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_Inactive(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The invalid-input messages only provide text. When to show them is decided wherever the
        /// property is read, since no validation happens here.
        /// </summary>
        internal static string UserDetails_InvalidEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_InvalidEmail(), resourceCulture);
            }
        }
        
        internal static string UserDetails_InvalidFirstName {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_InvalidFirstName(), resourceCulture);
            }
        }
        
        internal static string UserDetails_InvalidLastName {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_InvalidLastName(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The phone-related labels, covering number, carrier, country and extension, are four
        /// independent lookups.
        /// </summary>
        internal static string UserDetails_LabelPhone {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_LabelPhone(), resourceCulture);
            }
        }
        
        internal static string UserDetails_LabelPhoneCarrier {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_LabelPhoneCarrier(), resourceCulture);
            }
        }
        
        internal static string UserDetails_LabelPhoneCountry {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_LabelPhoneCountry(), resourceCulture);
            }
        }
        
        internal static string UserDetails_LabelPhoneExt {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_LabelPhoneExt(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The user-name label here and UserDetails_UserName further down are different keys, so
        /// the label text and the field name can differ.
        /// </summary>
        internal static string UserDetails_LabelUserNameText {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_LabelUserNameText(), resourceCulture);
            }
        }

        /// <summary>
        /// Status label, distinct from the Active and Inactive values it may sit beside.
        /// </summary>
        internal static string UserDetails_LabelUserStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_LabelUserStatus(), resourceCulture);
            }
        }
        
        internal static string UserDetails_LastName {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_LastName(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Last-seen and logged-in texts are separate resources, each read freshly.
        /// </summary>
        internal static string UserDetails_LastSeen {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_LastSeen(), resourceCulture);
            }
        }

        internal static string UserDetails_LoggedIn {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_LoggedIn(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Warning text returned as stored; this getter does nothing to prompt the user or decide
        /// when the warning applies.
        /// </summary>
        internal static string UserDetails_LogoutWarning {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_LogoutWarning(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Message-box body and caption come from two keys, so a message box built from them makes
        /// two lookups.
        /// </summary>
        internal static string UserDetails_MessageBoxPasswordChangedBody {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_MessageBoxPasswordChangedBody(), resourceCulture);
            }
        }
        
        internal static string UserDetails_MessageBoxPasswordChangedCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_MessageBoxPasswordChangedCaption(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Body text used when a password cannot be reused; it has no caption property in this
        /// group.
        /// </summary>
        internal static string UserDetails_MessageBoxPasswordRecycleExceptionBody {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_MessageBoxPasswordRecycleExceptionBody(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Failure message for account reset, kept apart from the success text below.
        /// </summary>
        internal static string UserDetails_MessageBoxUnableToResetAccount {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_MessageBoxUnableToResetAccount(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption and message for the failed reset email form another independent pair.
        /// </summary>
        internal static string UserDetails_MessageBoxUnableToSendResetEmailCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_MessageBoxUnableToSendResetEmailCaption(), resourceCulture);
            }
        }
        
        internal static string UserDetails_MessageBoxUnableToSendResetEmailMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_MessageBoxUnableToSendResetEmailMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Success text for account reset; like the rest, it is returned without checks.
        /// </summary>
        internal static string UserDetails_ResetAccountSuccess {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_ResetAccountSuccess(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The email body and subject are two lookups. Any personal details the email needs must be
        /// added by the caller, since the getter returns only the stored text.
        /// </summary>
        internal static string UserDetails_ResetEmailBody {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_ResetEmailBody(), resourceCulture);
            }
        }
        
        internal static string UserDetails_ResetEmailSubject {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_ResetEmailSubject(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Field name for the user name, separate from the label text above.
        /// </summary>
        internal static string UserDetails_UserName {
            get {
                return ResourceManager.GetString(ResourceKeys.UserDetails_UserName(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry uses the singular prefix UserPermission while the rest use UserPermissions;
        /// the lookup depends only on its own key method, so the difference in prefix has no
        /// effect.
        /// </summary>
        internal static string UserPermission_CheckedAll {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermission_CheckedAll(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Column and label texts for the permissions view begin here, each with its own key.
        /// </summary>
        internal static string UserPermissions_EffectivePriority {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissions_EffectivePriority(), resourceCulture);
            }
        }
        
        internal static string UserPermissions_Group {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissions_Group(), resourceCulture);
            }
        }
        
        internal static string UserPermissions_NewValue {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissions_NewValue(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The PermissionChanged messages, covering server level, camera, map, map folder, recorder
        /// and recorder folder, are six separate resources. A new target type would need its own
        /// ResourceKeys method and a property following this same pattern.
        /// </summary>
        internal static string UserPermissions_PermissionChangedAtServerLevel {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissions_PermissionChangedAtServerLevel(), resourceCulture);
            }
        }
        
        internal static string UserPermissions_PermissionChangedOnCamera {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissions_PermissionChangedOnCamera(), resourceCulture);
            }
        }
        
        internal static string UserPermissions_PermissionChangedOnMap {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissions_PermissionChangedOnMap(), resourceCulture);
            }
        }
        
        internal static string UserPermissions_PermissionChangedOnMapFolder {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissions_PermissionChangedOnMapFolder(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Recorder and recorder-folder messages are separate, as are map and map folder above.
        /// </summary>
        internal static string UserPermissions_PermissionChangedOnRecorder {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissions_PermissionChangedOnRecorder(), resourceCulture);
            }
        }
        
        internal static string UserPermissions_PermissionChangedOnRecorderFolder {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissions_PermissionChangedOnRecorderFolder(), resourceCulture);
            }
        }
        
        internal static string UserPermissions_Type {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissions_Type(), resourceCulture);
            }
        }
        
        internal static string UserPermissions_User {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissions_User(), resourceCulture);
            }
        }
        
        /// <summary>
        /// These exception texts are read with the same unguarded lookup. If one is read inside a
        /// catch block and GetString itself throws, the new exception replaces the one being
        /// handled at that point.
        /// </summary>
        internal static string UserPermissionsEditor_ExceptionNoOverrideSupport {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissionsEditor_ExceptionNoOverrideSupport(), resourceCulture);
            }
        }
        
        internal static string UserPermissionsEditor_ExceptionUnexpected {
            get {
                return ResourceManager.GetString(ResourceKeys.UserPermissionsEditor_ExceptionUnexpected(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Lives under the UserSettings prefix, with a key separate from the UserDetails
        /// force-logout button texts.
        /// </summary>
        internal static string UserSettings_MessageBoxForceLogoutMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.UserSettings_MessageBoxForceLogoutMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses the upper-case VCA prefix, while the alarm messages below use Vca; each is resolved
        /// only through its own key method, so the casing of the property name has no effect.
        /// </summary>
        internal static string VCA_PersonQueueRealTime {
            get {
                return ResourceManager.GetString(ResourceKeys.VCA_PersonQueueRealTime(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The human, human-and-vehicle, unknown and vehicle alarm texts are four separate keys;
        /// choosing between them is left to the caller.
        /// </summary>
        internal static string VcaAlarmMessage_Human {
            get {
                return ResourceManager.GetString(ResourceKeys.VcaAlarmMessage_Human(), resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_HumanAndVehicle {
            get {
                return ResourceManager.GetString(ResourceKeys.VcaAlarmMessage_HumanAndVehicle(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The unknown text is an ordinary resource too, so if its own key fails to resolve,
        /// nothing here falls back to anything else.
        /// </summary>
        internal static string VcaAlarmMessage_Unknown {
            get {
                return ResourceManager.GetString(ResourceKeys.VcaAlarmMessage_Unknown(), resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_Vehicle {
            get {
                return ResourceManager.GetString(ResourceKeys.VcaAlarmMessage_Vehicle(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Context-menu captions for showing analytics rules and motion rules use two keys.
        /// </summary>
        internal static string VideoPlayerContextMenu_DisplayAnalyticsRules {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayerContextMenu_DisplayAnalyticsRules(), resourceCulture);
            }
        }
        
        internal static string VideoPlayerContextMenu_DisplayMotionRules {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayerContextMenu_DisplayMotionRules(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Default tab title, read each time a caller asks for it rather than fixed once at
        /// startup.
        /// </summary>
        internal static string Viewer_DefaultTabTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Viewer_DefaultTabTitle(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Message about invalid characters; the set of characters being refused is not defined
        /// here.
        /// </summary>
        internal static string Viewer_FormCustomViewRename_InvalidCharacters {
            get {
                return ResourceManager.GetString(ResourceKeys.Viewer_FormCustomViewRename_InvalidCharacters(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Message text for a layout with too few tiles, returned as stored.
        /// </summary>
        internal static string Viewer_MessageBoxLayoutCantHandleAllTiles {
            get {
                return ResourceManager.GetString(ResourceKeys.Viewer_MessageBoxLayoutCantHandleAllTiles(), resourceCulture);
            }
        }
        
        internal static string Viewer_PlaybackViewer {
            get {
                return ResourceManager.GetString(ResourceKeys.Viewer_PlaybackViewer(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Viewer tooltips begin here.
        /// </summary>
        internal static string Viewer_TooltipNewViewerButton {
            get {
                return ResourceManager.GetString(ResourceKeys.Viewer_TooltipNewViewerButton(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is distinct from ViewerPanel_TooltipToggleMaximizeViewAndNormal further down,
        /// so the two toggle tooltips can hold different words even though their names look alike.
        /// </summary>
        internal static string Viewer_TooltipToggleMaximizeViewAndNormal {
            get {
                return ResourceManager.GetString(ResourceKeys.Viewer_TooltipToggleMaximizeViewAndNormal(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Context-menu caption for adding a timeline, with its own key.
        /// </summary>
        internal static string ViewerContextMenu_AddTimeline {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerContextMenu_AddTimeline(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The ViewerGridLayout messages use their own prefix and keys.
        /// </summary>
        internal static string ViewerGridLayout_ClosingVideoTile {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerGridLayout_ClosingVideoTile(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The CPU-limit label and the limit-reached message are separate lookups.
        /// </summary>
        internal static string ViewerGridLayout_MaxCpuUsageLimit {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerGridLayout_MaxCpuUsageLimit(), resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_MaxCpuUsageLimitReached {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerGridLayout_MaxCpuUsageLimitReached(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Maximum-video text, fetched like the rest; any number to display must be supplied by the
        /// caller.
        /// </summary>
        internal static string ViewerGridLayout_MaxVideo {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerGridLayout_MaxVideo(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Error text returned directly; the getter itself reports no error.
        /// </summary>
        internal static string ViewerGridLayout_UnableToOpenVideoPlayer {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerGridLayout_UnableToOpenVideoPlayer(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The camera-sequence label and its start and stop prompts are three separate keys.
        /// </summary>
        internal static string ViewerPanel_CameraSequence {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_CameraSequence(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_CameraSequencePromptStart {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_CameraSequencePromptStart(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_CameraSequencePromptStop {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_CameraSequencePromptStop(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Panel caption lookup, separate from the ViewerPanel_ViewerText and ViewerPanel_Tooltip
        /// entries further down.
        /// </summary>
        internal static string ViewerPanel_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_Caption(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_EventMonitor {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_EventMonitor(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Message for a layout mode that cannot be found; the mode name, if shown, must be added
        /// by the caller.
        /// </summary>
        internal static string ViewerPanel_LayoutModeNotFound {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_LayoutModeNotFound(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_LockLayout {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_LockLayout(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_NotSupported {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_NotSupported(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Pause and resume captions are two resources, not one toggled text.
        /// </summary>
        internal static string ViewerPanel_PauseCameraSequence {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_PauseCameraSequence(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ResumeCameraSequence {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ResumeCameraSequence(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Single-view toggle caption, distinct from the maximize toggle tooltip below.
        /// </summary>
        internal static string ViewerPanel_ToggleSingleViewAndNormal {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ToggleSingleViewAndNormal(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Layout menu captions follow: one for the custom layout and one each for the 1x1, 2x2,
        /// 3x3, 4x4 and 5x5 grids. A further grid size would need both a new key method and a
        /// property of the same form.
        /// </summary>
        internal static string ViewerPanel_ToolStripMenuItemCustomLayout {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ToolStripMenuItemCustomLayout(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToolStripMenuItemGrid1x1 {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ToolStripMenuItemGrid1x1(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToolStripMenuItemGrid2x2 {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ToolStripMenuItemGrid2x2(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToolStripMenuItemGrid3x3 {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ToolStripMenuItemGrid3x3(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToolStripMenuItemGrid4x4 {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ToolStripMenuItemGrid4x4(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToolStripMenuItemGrid5x5 {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ToolStripMenuItemGrid5x5(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Save-custom-view caption, separate from the status-bar save messages further down.
        /// </summary>
        internal static string ViewerPanel_ToolStripMenuItemSaveCustomView {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ToolStripMenuItemSaveCustomView(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_Tooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_Tooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Panel-level counterpart of the Viewer maximize tooltip above; changing either resource
        /// leaves the other untouched.
        /// </summary>
        internal static string ViewerPanel_TooltipToggleMaximizeViewAndNormal {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_TooltipToggleMaximizeViewAndNormal(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewCustomTileLayout {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ViewCustomTileLayout(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewerText {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ViewerText(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The ViewerPanelCustomView entries cover the label, error text, loaded notice and
        /// unhandled-action text, each under its own key.
        /// </summary>
        internal static string ViewerPanelCustomView_CustomView {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelCustomView_CustomView(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_ErrorText {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelCustomView_ErrorText(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_LoadedCustomView {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelCustomView_LoadedCustomView(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text for an action that is not handled; the getter only returns the words and makes no
        /// decision about any action.
        /// </summary>
        internal static string ViewerPanelCustomView_UnhandledCustomViewAction {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelCustomView_UnhandledCustomViewAction(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Confirmation bodies for close-all and remove share the caption from
        /// ViewerPanelMenuHandlers_MessageBoxCustomViewCaption only if callers pair them that way;
        /// each remains a separate lookup.
        /// </summary>
        internal static string ViewerPanelMenuHandlers_MessageBoxConfirmCloseAllBody {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelMenuHandlers_MessageBoxConfirmCloseAllBody(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_MessageBoxConfirmRemoveBody {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelMenuHandlers_MessageBoxConfirmRemoveBody(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_MessageBoxCustomViewCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelMenuHandlers_MessageBoxCustomViewCaption(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Two different not-unique messages, one for saving and one for renaming, come from
        /// separate keys.
        /// </summary>
        internal static string ViewerPanelMenuHandlers_MessageBoxViewIsNotUniqueBody {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelMenuHandlers_MessageBoxViewIsNotUniqueBody(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_MessageBoxViewNotRenamedBecauseNotUniqueBody {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelMenuHandlers_MessageBoxViewNotRenamedBecauseNotUniqueBody(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Status-bar messages for custom views start here: deleted, renamed, saved, loading, save
        /// error and saving, six keys in all.
        /// </summary>
        internal static string ViewerPanelMenuHandlers_StatusBarMessageCustomViewDeleted {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelMenuHandlers_StatusBarMessageCustomViewDeleted(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_StatusBarMessageCustomViewRenamed {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelMenuHandlers_StatusBarMessageCustomViewRenamed(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_StatusBarMessageCustomViewSaved {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelMenuHandlers_StatusBarMessageCustomViewSaved(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_StatusBarMessageLoadingCustomView {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelMenuHandlers_StatusBarMessageLoadingCustomView(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The error message is a separate resource from the saving and saved texts around it.
        /// </summary>
        internal static string ViewerPanelMenuHandlers_StatusBarMessageSaveCustomViewError {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelMenuHandlers_StatusBarMessageSaveCustomViewError(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_StatusBarMessageSavingCustomView {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelMenuHandlers_StatusBarMessageSavingCustomView(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The browser back, forward and refresh captions are three independent lookups.
        /// </summary>
        internal static string Webbrowser_Back {
            get {
                return ResourceManager.GetString(ResourceKeys.Webbrowser_Back(), resourceCulture);
            }
        }
        
        internal static string Webbrowser_Forward {
            get {
                return ResourceManager.GetString(ResourceKeys.Webbrowser_Forward(), resourceCulture);
            }
        }
        
        internal static string Webbrowser_Refresh {
            get {
                return ResourceManager.GetString(ResourceKeys.Webbrowser_Refresh(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Close and title tooltips for the website caption are the last pair, both read through
        /// the same unguarded, uncached path as every other entry.
        /// </summary>
        internal static string WebsiteCaption_LabelCloseTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.WebsiteCaption_LabelCloseTooltip(), resourceCulture);
            }
        }
        
        internal static string WebsiteCaption_LabelTitleTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.WebsiteCaption_LabelTitleTooltip(), resourceCulture);
            }
        }
    }
}
