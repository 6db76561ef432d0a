/*
 * Returns localized display, e-mail, permission and web-page texts through read-only static string
 * properties. Each getter passes one fixed key and resourceCulture to ResourceManager.GetString
 * and returns the result unchanged, so text only flows from the resources to the caller. No value
 * is cached and no state is written. The properties can therefore be read in any order and any
 * number of times, and each result depends only on the resources and on resourceCulture at the
 * moment of the read.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings
{
    internal partial class Text_sk
    {
        /// <summary>
        /// Like every property in this class, this one has only a getter and no backing field, so
        /// each read repeats the lookup. If resourceCulture changes between two reads, the second
        /// read already returns the text for the new culture.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemShowUserList
        {
            get
            {
                // The key literal is matched at run time, not by the compiler, so it must equal
                // the resource entry's name exactly. With the standard System.Resources lookup,
                // names compare case-sensitively unless IgnoreCase is set, and a name found in no
                // resource set makes GetString return null rather than throw.
                return ResourceManager.GetString("Navigator_ToolStripMenuItemShowUserList", resourceCulture);
            }
        }

        /// <summary>
        /// Passing resourceCulture instead of using the one-argument overload ties the lookup to
        /// that culture. With System.Resources a null culture means the calling thread's
        /// CurrentUICulture is used, and then the same property can return different text on
        /// different threads.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemTasks
        {
            get
            {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemTasks", resourceCulture);
            }
        }

        /// <summary>
        /// For a culture such as de-AT, System.Resources tries the de-AT resources, then de, then
        /// the neutral resources, and returns the first match. So if this key exists only in the
        /// neutral set, a read under de-AT yields that neutral text rather than null.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemUserListExport
        {
            get
            {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemUserListExport", resourceCulture);
            }
        }

        /// <summary>
        /// The literal repeats the property name character for character, casing included. Renaming
        /// the property leaves the lookup intact. Editing the literal requires the same change in
        /// every resource set that carries the entry, or reads fall through to a parent culture's
        /// text or to null.
        /// </summary>
        internal static string Navigator_toolStripMenuItemUsersLogoutEverone
        {
            get
            {
                return ResourceManager.GetString("Navigator_toolStripMenuItemUsersLogoutEverone", resourceCulture);
            }
        }

        /// <summary>
        /// The returned string is immutable, so a caller may keep it or pass it on. A stored copy
        /// does not follow later changes to resourceCulture, whereas a fresh read of this property
        /// does.
        /// </summary>
        internal static string Navigator_ToolStripMenuRecurringTask
        {
            get
            {
                return ResourceManager.GetString("Navigator_ToolStripMenuRecurringTask", resourceCulture);
            }
        }

        /// <summary>
        /// This property and the five after it read the six keys that begin
        /// Navigator_TooltipCameraDisabledBecause. Each getter is independent and none inspects any
        /// license state, so the caller alone decides which of the six texts applies.
        /// </summary>
        internal static string Navigator_TooltipCameraDisabledBecauseExceededLorreriaLicenses
        {
            get
            {
                return ResourceManager.GetString("Navigator_TooltipCameraDisabledBecauseExceededLorreriaLicenses", resourceCulture);
            }
        }

        /// <summary>
        /// This key differs from the one above only in the word before Licenses. Both are plain
        /// string literals, so swapping them would still compile and run, and the two texts would
        /// be silently exchanged.
        /// </summary>
        internal static string Navigator_TooltipCameraDisabledBecauseExceededThirdPartyLicenses
        {
            get
            {
                return ResourceManager.GetString("Navigator_TooltipCameraDisabledBecauseExceededThirdPartyLicenses", resourceCulture);
            }
        }

        /// <summary>
        /// Expired, invalid status, locked and missing each have their own key here. A culture
        /// whose resources hold only some of these entries falls back per key, so neighbouring
        /// tooltips may come from different resource sets.
        /// </summary>
        internal static string Navigator_TooltipCameraDisabledBecauseLicenseExpired
        {
            get
            {
                return ResourceManager.GetString("Navigator_TooltipCameraDisabledBecauseLicenseExpired", resourceCulture);
            }
        }

        internal static string Navigator_TooltipCameraDisabledBecauseLicenseHasInvalidStatus
        {
            get
            {
                return ResourceManager.GetString("Navigator_TooltipCameraDisabledBecauseLicenseHasInvalidStatus", resourceCulture);
            }
        }

        internal static string Navigator_TooltipCameraDisabledBecauseLicenseLocked
        {
            get
            {
                return ResourceManager.GetString("Navigator_TooltipCameraDisabledBecauseLicenseLocked", resourceCulture);
            }
        }

        internal static string Navigator_TooltipCameraDisabledBecauseLicenseMissing
        {
            get
            {
                return ResourceManager.GetString("Navigator_TooltipCameraDisabledBecauseLicenseMissing", resourceCulture);
            }
        }

        /// <summary>
        /// The two Navigator_TooltipTrigger keys are read separately and nothing links them. A
        /// caller that shows both makes two lookups, each against resourceCulture as it stands at
        /// that moment.
        /// </summary>
        internal static string Navigator_TooltipTriggerActions
        {
            get
            {
                return ResourceManager.GetString("Navigator_TooltipTriggerActions", resourceCulture);
            }
        }

        internal static string Navigator_TooltipTriggerOutputs
        {
            get
            {
                return ResourceManager.GetString("Navigator_TooltipTriggerOutputs", resourceCulture);
            }
        }

        /// <summary>
        /// If no resource set can be located at all, even for the neutral culture, the standard
        /// ResourceManager throws MissingManifestResourceException from GetString instead of
        /// returning null. Nothing here catches it, so the exception reaches the caller of this
        /// getter.
        /// </summary>
        internal static string Navigator_UploadFirmware
        {
            get
            {
                return ResourceManager.GetString("Navigator_UploadFirmware", resourceCulture);
            }
        }

        internal static string Navigator_UserProperties
        {
            get
            {
                return ResourceManager.GetString("Navigator_UserProperties", resourceCulture);
            }
        }

        /// <summary>
        /// Navigator_Websites and Navigator_WebsiteUrl share a stem but are separate entries.
        /// GetString does no prefix or partial matching, so each property returns only the text
        /// stored under its own full key.
        /// </summary>
        internal static string Navigator_Websites
        {
            get
            {
                return ResourceManager.GetString("Navigator_Websites", resourceCulture);
            }
        }

        internal static string Navigator_WebsiteUrl
        {
            get
            {
                return ResourceManager.GetString("Navigator_WebsiteUrl", resourceCulture);
            }
        }

        /// <summary>
        /// These two delete-warning keys differ only by the s in IpCamera versus IpCameras. They
        /// are separate entries and this code returns whichever is requested, so the caller chooses
        /// between them by the number of items.
        /// </summary>
        internal static string NavigatorDeleteIpCamera_MessageBoxWarningBody
        {
            get
            {
                return ResourceManager.GetString("NavigatorDeleteIpCamera_MessageBoxWarningBody", resourceCulture);
            }
        }

        internal static string NavigatorDeleteIpCameras_MessageBoxWarningBody
        {
            get
            {
                return ResourceManager.GetString("NavigatorDeleteIpCameras_MessageBoxWarningBody", resourceCulture);
            }
        }

        /// <summary>
        /// This property and the six after it read the NavigatorDevice_License keys. The text comes
        /// straight from GetString with no formatting applied, so any string.Format or
        /// concatenation on it happens in the caller after the read.
        /// </summary>
        internal static string NavigatorDevice_LicenseExceeded
        {
            get
            {
                return ResourceManager.GetString("NavigatorDevice_LicenseExceeded", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the next one end in the same words as the tooltip pair above but carry the
        /// NavigatorDevice_ prefix. They are different entries, so updating one wording leaves the
        /// other unchanged.
        /// </summary>
        internal static string NavigatorDevice_LicenseExceededLorreriaCameras
        {
            get
            {
                return ResourceManager.GetString("NavigatorDevice_LicenseExceededLorreriaCameras", resourceCulture);
            }
        }

        internal static string NavigatorDevice_LicenseExceededThirdPartyCameras
        {
            get
            {
                return ResourceManager.GetString("NavigatorDevice_LicenseExceededThirdPartyCameras", resourceCulture);
            }
        }

        /// <summary>
        /// Expired, invalid, locked and missing each resolve through their own key. No getter here
        /// falls back to NavigatorDevice_LicenseExceeded or any other sibling when its own entry is
        /// absent; only the culture chain applies.
        /// </summary>
        internal static string NavigatorDevice_LicenseExpired
        {
            get
            {
                return ResourceManager.GetString("NavigatorDevice_LicenseExpired", resourceCulture);
            }
        }

        internal static string NavigatorDevice_LicenseInvalid
        {
            get
            {
                return ResourceManager.GetString("NavigatorDevice_LicenseInvalid", resourceCulture);
            }
        }

        internal static string NavigatorDevice_LicenseLocked
        {
            get
            {
                return ResourceManager.GetString("NavigatorDevice_LicenseLocked", resourceCulture);
            }
        }

        internal static string NavigatorDevice_LicenseMissing
        {
            get
            {
                return ResourceManager.GetString("NavigatorDevice_LicenseMissing", resourceCulture);
            }
        }

        /// <summary>
        /// NavigatorDevice_SyncWithServerCaption and NavigatorDevice_SyncWithServerMessage are
        /// separate lookups. Reading both while resourceCulture is unchanged keeps the pair in one
        /// culture; a switch between the reads could mix two languages.
        /// </summary>
        internal static string NavigatorDevice_SyncWithServerCaption
        {
            get
            {
                return ResourceManager.GetString("NavigatorDevice_SyncWithServerCaption", resourceCulture);
            }
        }

        internal static string NavigatorDevice_SyncWithServerMessage
        {
            get
            {
                return ResourceManager.GetString("NavigatorDevice_SyncWithServerMessage", resourceCulture);
            }
        }

        /// <summary>
        /// This property and the eight after it read the NavigatorImportedHeader_ keys ending in
        /// FolderTitle. Every call goes to GetString afresh, so code that builds many titles in a
        /// loop repeats the lookup on each pass unless it stores the result.
        /// </summary>
        internal static string NavigatorImportedHeader_AccessControlPanelFolderTitle
        {
            get
            {
                return ResourceManager.GetString("NavigatorImportedHeader_AccessControlPanelFolderTitle", resourceCulture);
            }
        }

        internal static string NavigatorImportedHeader_DecoderFolderTitle
        {
            get
            {
                return ResourceManager.GetString("NavigatorImportedHeader_DecoderFolderTitle", resourceCulture);
            }
        }

        internal static string NavigatorImportedHeader_IntrusionPanelFolderTitle
        {
            get
            {
                return ResourceManager.GetString("NavigatorImportedHeader_IntrusionPanelFolderTitle", resourceCulture);
            }
        }

        internal static string NavigatorImportedHeader_LogicalViewFolderTitle
        {
            get
            {
                return ResourceManager.GetString("NavigatorImportedHeader_LogicalViewFolderTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Each folder-title key is independent of the permission names further down. Changing the
        /// text stored under NavigatorImportedHeader_MapFolderTitle leaves
        /// PermissionCodeEnum_ManageMaps and PermissionCodeEnum_ViewMaps as they were.
        /// </summary>
        internal static string NavigatorImportedHeader_MapFolderTitle
        {
            get
            {
                return ResourceManager.GetString("NavigatorImportedHeader_MapFolderTitle", resourceCulture);
            }
        }

        internal static string NavigatorImportedHeader_NetworkSwitchFolderTitle
        {
            get
            {
                return ResourceManager.GetString("NavigatorImportedHeader_NetworkSwitchFolderTitle", resourceCulture);
            }
        }

        internal static string NavigatorImportedHeader_PeopleCountViewFolderTitle
        {
            get
            {
                return ResourceManager.GetString("NavigatorImportedHeader_PeopleCountViewFolderTitle", resourceCulture);
            }
        }

        internal static string NavigatorImportedHeader_SpeakerFolderTitle
        {
            get
            {
                return ResourceManager.GetString("NavigatorImportedHeader_SpeakerFolderTitle", resourceCulture);
            }
        }

        internal static string NavigatorImportedHeader_WebsiteFolderTitle
        {
            get
            {
                return ResourceManager.GetString("NavigatorImportedHeader_WebsiteFolderTitle", resourceCulture);
            }
        }

        /// <summary>
        /// The two NavigatorUser_MessageBoxForceLogout keys share a prefix but are separate
        /// entries. A caller filling one dialog reads each of them, and either can come back null
        /// under the standard lookup if its entry is absent from every resource set.
        /// </summary>
        internal static string NavigatorUser_MessageBoxForceLogoutAllMessage
        {
            get
            {
                return ResourceManager.GetString("NavigatorUser_MessageBoxForceLogoutAllMessage", resourceCulture);
            }
        }

        internal static string NavigatorUser_MessageBoxForceLogoutCaption
        {
            get
            {
                return ResourceManager.GetString("NavigatorUser_MessageBoxForceLogoutCaption", resourceCulture);
            }
        }

        /// <summary>
        /// Network_NetworkSettingsChangedMsg has the Network_ prefix rather than Navigator_. A
        /// search for the Navigator_ group will not find it, although it is looked up in the same
        /// way.
        /// </summary>
        internal static string Network_NetworkSettingsChangedMsg
        {
            get
            {
                return ResourceManager.GetString("Network_NetworkSettingsChangedMsg", resourceCulture);
            }
        }

        /// <summary>
        /// This key and NotificationSettings_SpamFilter further down are different entries. Wording
        /// meant to match in both places must be entered under both names in each resource set.
        /// </summary>
        internal static string NotificationFormServerNotifications_EmailNotificationSpamFilter
        {
            get
            {
                return ResourceManager.GetString("NotificationFormServerNotifications_EmailNotificationSpamFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Properties from here through NotificationProcessor_VideolossStopped read the twenty
        /// NotificationProcessor_ keys. They share no state, so if resourceCulture changes between
        /// reads, parts of one message can come from different cultures.
        /// </summary>
        internal static string NotificationProcessor_AccessPortalEmailBody
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_AccessPortalEmailBody", resourceCulture);
            }
        }

        /// <summary>
        /// AlarmStarted and AlarmStopped are looked up separately, as are the Motion and Videoloss
        /// Started/Stopped pairs below. Nothing ties a pair together, so a culture that holds only
        /// one entry of a pair serves it locally and the other from a parent culture.
        /// </summary>
        internal static string NotificationProcessor_AlarmStarted
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_AlarmStarted", resourceCulture);
            }
        }

        internal static string NotificationProcessor_AlarmStopped
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_AlarmStopped", resourceCulture);
            }
        }

        /// <summary>
        /// Body texts are separate keys: EmailBody, EmailBodyCameras and EmailBodyDoNotReplyMessage
        /// here, plus the panel-, portal- and switch-specific bodies nearby. Composing a complete
        /// message therefore takes one read per part, joined by the caller.
        /// </summary>
        internal static string NotificationProcessor_EmailBody
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_EmailBody", resourceCulture);
            }
        }

        internal static string NotificationProcessor_EmailBodyCameras
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_EmailBodyCameras", resourceCulture);
            }
        }

        internal static string NotificationProcessor_EmailBodyDoNotReplyMessage
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_EmailBodyDoNotReplyMessage", resourceCulture);
            }
        }

        /// <summary>
        /// This property and the four after it read the five NotificationProcessor_EmailSubject
        /// keys. This code never chooses among them, so the caller must request the subject that
        /// matches its kind of notification.
        /// </summary>
        internal static string NotificationProcessor_EmailSubject
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_EmailSubject", resourceCulture);
            }
        }

        internal static string NotificationProcessor_EmailSubjectAccessPortal
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_EmailSubjectAccessPortal", resourceCulture);
            }
        }

        internal static string NotificationProcessor_EmailSubjectIntrusionPanel
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_EmailSubjectIntrusionPanel", resourceCulture);
            }
        }

        internal static string NotificationProcessor_EmailSubjectNetworkSwitch
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_EmailSubjectNetworkSwitch", resourceCulture);
            }
        }

        internal static string NotificationProcessor_EmailSubjectTrulogix
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_EmailSubjectTrulogix", resourceCulture);
            }
        }

        /// <summary>
        /// NotificationProcessor_IntrusionPanelEmailBody,
        /// NotificationProcessor_NetworkSwitchEmailBody and
        /// NotificationProcessor_AccessPortalEmailBody each name the device type before EmailBody.
        /// This differs from the EmailSubject keys, which put the device type after it, and a key
        /// written in the wrong order finds no entry.
        /// </summary>
        internal static string NotificationProcessor_IntrusionPanelEmailBody
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_IntrusionPanelEmailBody", resourceCulture);
            }
        }

        internal static string NotificationProcessor_MotionStarted
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_MotionStarted", resourceCulture);
            }
        }

        internal static string NotificationProcessor_MotionStopped
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_MotionStopped", resourceCulture);
            }
        }

        internal static string NotificationProcessor_NetworkSwitchEmailBody
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_NetworkSwitchEmailBody", resourceCulture);
            }
        }

        /// <summary>
        /// The three keys that start NotificationProcessor_Oh are read independently. To GetString
        /// the whole literal is the name, so the shared stem gives no grouping or fallback among
        /// them.
        /// </summary>
        internal static string NotificationProcessor_OhAlarms
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_OhAlarms", resourceCulture);
            }
        }

        internal static string NotificationProcessor_OhArmingAlarm
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_OhArmingAlarm", resourceCulture);
            }
        }

        internal static string NotificationProcessor_OhDisarmingAlarm
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_OhDisarmingAlarm", resourceCulture);
            }
        }

        /// <summary>
        /// NotificationProcessor_VideolossStarted and NotificationProcessor_VideolossStopped close
        /// the NotificationProcessor_ block. The casing of Videoloss in both literals must match
        /// the resource entries under a case-sensitive lookup.
        /// </summary>
        internal static string NotificationProcessor_VideolossStarted
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_VideolossStarted", resourceCulture);
            }
        }

        internal static string NotificationProcessor_VideolossStopped
        {
            get
            {
                return ResourceManager.GetString("NotificationProcessor_VideolossStopped", resourceCulture);
            }
        }

        /// <summary>
        /// NotificationSettings_SpamFilter and NotificationSettings_SpamFilterNote are distinct
        /// entries. The note is never appended to the first text here; a caller that wants both
        /// reads both properties.
        /// </summary>
        internal static string NotificationSettings_SpamFilter
        {
            get
            {
                return ResourceManager.GetString("NotificationSettings_SpamFilter", resourceCulture);
            }
        }

        internal static string NotificationSettings_SpamFilterNote
        {
            get
            {
                return ResourceManager.GetString("NotificationSettings_SpamFilterNote", resourceCulture);
            }
        }

        /// <summary>
        /// Notifier_CheckBoxTextUserNotifications and NotifierPanel_UnhandledColumn below have
        /// different prefixes. They resolve independently even when they are shown on the same
        /// screen.
        /// </summary>
        internal static string Notifier_CheckBoxTextUserNotifications
        {
            get
            {
                return ResourceManager.GetString("Notifier_CheckBoxTextUserNotifications", resourceCulture);
            }
        }

        internal static string NotifierPanel_UnhandledColumn
        {
            get
            {
                return ResourceManager.GetString("NotifierPanel_UnhandledColumn", resourceCulture);
            }
        }

        /// <summary>
        /// OperationTimeOut_Message carries no screen-specific prefix, so every caller in the
        /// program reads the same entry. Changing its stored text changes it everywhere this
        /// property is used.
        /// </summary>
        internal static string OperationTimeOut_Message
        {
            get
            {
                return ResourceManager.GetString("OperationTimeOut_Message", resourceCulture);
            }
        }

        /// <summary>
        /// This property and the five after it read the six ParkingManagement_ keys. Each returns
        /// whatever the resources hold for resourceCulture, and none checks whether any parking
        /// feature is enabled.
        /// </summary>
        internal static string ParkingManagement_Enable
        {
            get
            {
                return ResourceManager.GetString("ParkingManagement_Enable", resourceCulture);
            }
        }

        internal static string ParkingManagement_EnableSettingsMessage
        {
            get
            {
                return ResourceManager.GetString("ParkingManagement_EnableSettingsMessage", resourceCulture);
            }
        }

        /// <summary>
        /// ParkingManagement_SearchTimespan returns text only. Any time span value shown next to it
        /// is produced and formatted by the caller, under the caller's own culture settings.
        /// </summary>
        internal static string ParkingManagement_SearchTimespan
        {
            get
            {
                return ResourceManager.GetString("ParkingManagement_SearchTimespan", resourceCulture);
            }
        }

        internal static string ParkingManagement_Title
        {
            get
            {
                return ResourceManager.GetString("ParkingManagement_Title", resourceCulture);
            }
        }

        internal static string ParkingManagement_UseCameraSearch
        {
            get
            {
                return ResourceManager.GetString("ParkingManagement_UseCameraSearch", resourceCulture);
            }
        }

        internal static string ParkingManagement_UseNotifications
        {
            get
            {
                return ResourceManager.GetString("ParkingManagement_UseNotifications", resourceCulture);
            }
        }

        /// <summary>
        /// ParkingZoneThresholdAlert_EmailSubject stands apart from
        /// ParkingZoneView_ThresholdAlertMessage below. Subject and message are separate entries,
        /// and each needs its own translation in every resource set.
        /// </summary>
        internal static string ParkingZoneThresholdAlert_EmailSubject
        {
            get
            {
                return ResourceManager.GetString("ParkingZoneThresholdAlert_EmailSubject", resourceCulture);
            }
        }

        /// <summary>
        /// ParkingZoneView_CameraListErrorRequired and PeopleCountView_CameraListErrorRequired
        /// further down share a suffix but not a key. Editing one leaves the other unchanged.
        /// </summary>
        internal static string ParkingZoneView_CameraListErrorRequired
        {
            get
            {
                return ResourceManager.GetString("ParkingZoneView_CameraListErrorRequired", resourceCulture);
            }
        }

        internal static string ParkingZoneView_Configure
        {
            get
            {
                return ResourceManager.GetString("ParkingZoneView_Configure", resourceCulture);
            }
        }

        /// <summary>
        /// ParkingZoneView_InstructionsUpdate and PeopleCountView_InstructionsUpdate are likewise
        /// independent entries that are read by separate properties.
        /// </summary>
        internal static string ParkingZoneView_InstructionsUpdate
        {
            get
            {
                return ResourceManager.GetString("ParkingZoneView_InstructionsUpdate", resourceCulture);
            }
        }

        internal static string ParkingZoneView_LabelCameraMode
        {
            get
            {
                return ResourceManager.GetString("ParkingZoneView_LabelCameraMode", resourceCulture);
            }
        }

        internal static string ParkingZoneView_ThresholdAlertMessage
        {
            get
            {
                return ResourceManager.GetString("ParkingZoneView_ThresholdAlertMessage", resourceCulture);
            }
        }

        /// <summary>
        /// PeopleCaption_LabelTitleTooltip and PeopleCountCaption_LabelCloseTooltip below have
        /// different prefixes. Code looking for one group of caption tooltips must use both names.
        /// </summary>
        internal static string PeopleCaption_LabelTitleTooltip
        {
            get
            {
                return ResourceManager.GetString("PeopleCaption_LabelTitleTooltip", resourceCulture);
            }
        }

        internal static string PeopleCount_CurrentCount
        {
            get
            {
                return ResourceManager.GetString("PeopleCount_CurrentCount", resourceCulture);
            }
        }

        /// <summary>
        /// PeopleCount_CustomLogoErrorMessage, PeopleCountView_LogoInstructions and
        /// PeopleCountView_OpenLogoFile are three unrelated lookups. None composes or references
        /// another's text.
        /// </summary>
        internal static string PeopleCount_CustomLogoErrorMessage
        {
            get
            {
                return ResourceManager.GetString("PeopleCount_CustomLogoErrorMessage", resourceCulture);
            }
        }

        internal static string PeopleCountCaption_LabelCloseTooltip
        {
            get
            {
                return ResourceManager.GetString("PeopleCountCaption_LabelCloseTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// This property and the next two read the PeopleCountEventActions_ keys for e-mail body,
        /// e-mail subject and info message. They are independent, like the NotificationProcessor_
        /// body and subject keys above.
        /// </summary>
        internal static string PeopleCountEventActions_EmailBody
        {
            get
            {
                return ResourceManager.GetString("PeopleCountEventActions_EmailBody", resourceCulture);
            }
        }

        internal static string PeopleCountEventActions_EmailSubject
        {
            get
            {
                return ResourceManager.GetString("PeopleCountEventActions_EmailSubject", resourceCulture);
            }
        }

        internal static string PeopleCountEventActions_InfoMessage
        {
            get
            {
                return ResourceManager.GetString("PeopleCountEventActions_InfoMessage", resourceCulture);
            }
        }

        /// <summary>
        /// PeopleCounting_ is a prefix separate from PeopleCount_ and PeopleCountView_. Because
        /// GetString matches whole names only, a key written with the wrong prefix resolves to
        /// nothing.
        /// </summary>
        internal static string PeopleCounting_QrCode
        {
            get
            {
                return ResourceManager.GetString("PeopleCounting_QrCode", resourceCulture);
            }
        }

        internal static string PeopleCounting_ScanQrCode
        {
            get
            {
                return ResourceManager.GetString("PeopleCounting_ScanQrCode", resourceCulture);
            }
        }

        /// <summary>
        /// PeopleCountNotification_MaxReached and PeopleCountNotification_Warning are separate
        /// entries. Nothing here compares any count to a limit, so the caller picks the key.
        /// </summary>
        internal static string PeopleCountNotification_MaxReached
        {
            get
            {
                return ResourceManager.GetString("PeopleCountNotification_MaxReached", resourceCulture);
            }
        }

        internal static string PeopleCountNotification_Warning
        {
            get
            {
                return ResourceManager.GetString("PeopleCountNotification_Warning", resourceCulture);
            }
        }

        /// <summary>
        /// This property starts the thirty-two PeopleCountView_ keys, which run through
        /// PeopleCountView_WarningCountErrormessage. Each is a separate GetString call, so a caller
        /// reading all of them makes thirty-two lookups every time it does so.
        /// </summary>
        internal static string PeopleCountView_CameraListErrorRequired
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_CameraListErrorRequired", resourceCulture);
            }
        }

        internal static string PeopleCountView_CamerasList
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_CamerasList", resourceCulture);
            }
        }

        /// <summary>
        /// The PeopleCountView_CheckBox keys from here through CheckBoxShowLogo are read one at a
        /// time. Their declaration order has no effect, so a new key can be added anywhere without
        /// changing any result.
        /// </summary>
        internal static string PeopleCountView_CheckBoxDisableGroupInfo
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_CheckBoxDisableGroupInfo", resourceCulture);
            }
        }

        internal static string PeopleCountView_CheckBoxDisplayWebPage
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_CheckBoxDisplayWebPage", resourceCulture);
            }
        }

        internal static string PeopleCountView_CheckBoxEmailNotification
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_CheckBoxEmailNotification", resourceCulture);
            }
        }

        internal static string PeopleCountView_CheckBoxEnableBuzzer
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_CheckBoxEnableBuzzer", resourceCulture);
            }
        }

        internal static string PeopleCountView_CheckBoxEventMonitorOnAlert
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_CheckBoxEventMonitorOnAlert", resourceCulture);
            }
        }

        internal static string PeopleCountView_CheckBoxEventMonitorOnThreshold
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_CheckBoxEventMonitorOnThreshold", resourceCulture);
            }
        }

        internal static string PeopleCountView_CheckBoxShowCount
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_CheckBoxShowCount", resourceCulture);
            }
        }

        internal static string PeopleCountView_CheckBoxShowGroupName
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_CheckBoxShowGroupName", resourceCulture);
            }
        }

        internal static string PeopleCountView_CheckBoxShowLogo
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_CheckBoxShowLogo", resourceCulture);
            }
        }

        internal static string PeopleCountView_Configure
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_Configure", resourceCulture);
            }
        }

        internal static string PeopleCountView_GroupBoxDisplayText
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_GroupBoxDisplayText", resourceCulture);
            }
        }

        /// <summary>
        /// This key and PeopleCountView_InitialCountErrormessage and
        /// PeopleCountView_WarningCountErrormessage end in a lowercase m. Under a case-sensitive
        /// lookup, the resource entries must keep exactly that casing.
        /// </summary>
        internal static string PeopleCountView_InitialCountAlertErrormessage
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_InitialCountAlertErrormessage", resourceCulture);
            }
        }

        internal static string PeopleCountView_InitialCountErrormessage
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_InitialCountErrormessage", resourceCulture);
            }
        }

        internal static string PeopleCountView_InstructionsUpdate
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_InstructionsUpdate", resourceCulture);
            }
        }

        internal static string PeopleCountView_LabelAllowedToEnter
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_LabelAllowedToEnter", resourceCulture);
            }
        }

        internal static string PeopleCountView_LabelEmailInstruction
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_LabelEmailInstruction", resourceCulture);
            }
        }

        internal static string PeopleCountView_LabelHeaderMessage
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_LabelHeaderMessage", resourceCulture);
            }
        }

        /// <summary>
        /// LabelInitialCount, LabelThreshold and LabelWarning each have their own key, and
        /// LabelThreshold and LabelWarning also have Note variants. Each label and each note is a
        /// separate entry.
        /// </summary>
        internal static string PeopleCountView_LabelInitialCount
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_LabelInitialCount", resourceCulture);
            }
        }

        internal static string PeopleCountView_LabelThreshold
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_LabelThreshold", resourceCulture);
            }
        }

        internal static string PeopleCountView_LabelThresholdNote
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_LabelThresholdNote", resourceCulture);
            }
        }

        internal static string PeopleCountView_LabelTitle
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_LabelTitle", resourceCulture);
            }
        }

        internal static string PeopleCountView_LabelWarning
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_LabelWarning", resourceCulture);
            }
        }

        internal static string PeopleCountView_LabelWarningNote
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_LabelWarningNote", resourceCulture);
            }
        }

        internal static string PeopleCountView_LogoInstructions
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_LogoInstructions", resourceCulture);
            }
        }

        internal static string PeopleCountView_OpenLogoFile
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_OpenLogoFile", resourceCulture);
            }
        }

        /// <summary>
        /// PeopleCountView_RadioButtonGraphView and PeopleCountView_RadioButtonTextView are
        /// separate entries, and this code never chooses between them.
        /// </summary>
        internal static string PeopleCountView_RadioButtonGraphView
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_RadioButtonGraphView", resourceCulture);
            }
        }

        internal static string PeopleCountView_RadioButtonTextView
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_RadioButtonTextView", resourceCulture);
            }
        }

        internal static string PeopleCountView_ShowMapErrorMessage
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_ShowMapErrorMessage", resourceCulture);
            }
        }

        /// <summary>
        /// PeopleCountView_TextBoxPersonalizedText comes from the resources like every other
        /// property. Text the caller later puts into a control does not write back here.
        /// </summary>
        internal static string PeopleCountView_TextBoxPersonalizedText
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_TextBoxPersonalizedText", resourceCulture);
            }
        }

        internal static string PeopleCountView_WarningCountErrormessage
        {
            get
            {
                return ResourceManager.GetString("PeopleCountView_WarningCountErrormessage", resourceCulture);
            }
        }

        /// <summary>
        /// This property and the sixteen after it read the PeopleCountWebpage_ keys. Each getter
        /// consults only resourceCulture, so no other language preference changes the text they
        /// return.
        /// </summary>
        internal static string PeopleCountWebpage_ErrorAlertBoxCaptionText
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_ErrorAlertBoxCaptionText", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_ListViewNavigattionButtonText
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_ListViewNavigattionButtonText", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_LoginTitle
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_LoginTitle", resourceCulture);
            }
        }

        /// <summary>
        /// NoRecordsFound, NotValidUrl and PeopleCountDataLoadingError are separate message
        /// entries, each with its own key. A caller selects the one that matches its outcome;
        /// nothing here inspects any data.
        /// </summary>
        internal static string PeopleCountWebpage_NoRecordsFoundMessageText
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_NoRecordsFoundMessageText", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_NotValidUrlMessageText
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_NotValidUrlMessageText", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_PeopleCountDataLoadingErrorMessageText
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_PeopleCountDataLoadingErrorMessageText", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_PeopleCountDetailsTitle
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_PeopleCountDetailsTitle", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_PeopleCountListHeader
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_PeopleCountListHeader", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_PeopleCountListTitle
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_PeopleCountListTitle", resourceCulture);
            }
        }

        /// <summary>
        /// PeopleCountWebpage_PeoplecountSelectFourMessageText and the SelectOne key below spell
        /// Peoplecount with a lowercase c inside the key. Under a case-sensitive lookup the
        /// resource entries must use that same casing.
        /// </summary>
        internal static string PeopleCountWebpage_PeoplecountSelectFourMessageText
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_PeoplecountSelectFourMessageText", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_PeoplecountSelectOneMessageText
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_PeoplecountSelectOneMessageText", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_PeopleCountTitle
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_PeopleCountTitle", resourceCulture);
            }
        }

        /// <summary>
        /// PeopleCountWebpage_ServerDown and PeopleCountWebpage_SessionTimeOutMessage are resolved
        /// like every other key here. No network or session check takes place in these getters.
        /// </summary>
        internal static string PeopleCountWebpage_ServerDown
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_ServerDown", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_SessionTimeOutMessage
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_SessionTimeOutMessage", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_UserValidationMessageText
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_UserValidationMessageText", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_ViewPeopleCountListButtonText
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_ViewPeopleCountListButtonText", resourceCulture);
            }
        }

        internal static string PeopleCountWebpage_WarningAlertBoxCaptionText
        {
            get
            {
                return ResourceManager.GetString("PeopleCountWebpage_WarningAlertBoxCaptionText", resourceCulture);
            }
        }

        /// <summary>
        /// This property starts the forty-seven PermissionCodeEnum_ keys, which run through
        /// PermissionCodeEnum_WatchVideoHBW. Nothing here turns a permission value into a key, so
        /// any code that maps values to texts must call the matching property; a value with no
        /// property here gets no text from this class.
        /// </summary>
        internal static string PermissionCodeEnum_AccessAudio
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_AccessAudio", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_AcknowledgeNotifications
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_AcknowledgeNotifications", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ConfigureClient
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ConfigureClient", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ConfigureServer
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ConfigureServer", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ExportVideo
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ExportVideo", resourceCulture);
            }
        }

        /// <summary>
        /// PermissionCodeEnum_Level2AuthProvider and PermissionCodeEnum_Level2AuthRequired are two
        /// separate entries. They are looked up on their own, with no link between them.
        /// </summary>
        internal static string PermissionCodeEnum_Level2AuthProvider
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_Level2AuthProvider", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_Level2AuthRequired
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_Level2AuthRequired", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageAccessControlPanel
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageAccessControlPanel", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageAccessNotifications
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageAccessNotifications", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageANPR
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageANPR", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageDecoder
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDecoder", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageDeviceFolders
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDeviceFolders", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageDevices
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDevices", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageIntrusionAlarmArea
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageIntrusionAlarmArea", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageIntrusionNotifications
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageIntrusionNotifications", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageIntrusionPanel
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageIntrusionPanel", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageMaps
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageMaps", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageNetworkSwitch
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageNetworkSwitch", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageParkingZone
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageParkingZone", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManagePeopleCounting
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManagePeopleCounting", resourceCulture);
            }
        }

        /// <summary>
        /// ManagerUsersPermissions is the exact key literal, with the r. It must match the resource
        /// entry character for character, or the lookup returns a parent culture's text or null.
        /// </summary>
        internal static string PermissionCodeEnum_ManagerUsersPermissions
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManagerUsersPermissions", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageSpeaker
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageSpeaker", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageWebsite
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ManageWebsite", resourceCulture);
            }
        }

        /// <summary>
        /// PermissionCodeEnum_None is read like any other key. This getter gives an absent or empty
        /// permission no special handling.
        /// </summary>
        internal static string PermissionCodeEnum_None
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_None", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_OperateAccessControlPanel
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_OperateAccessControlPanel", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_OperateDecoder
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_OperateDecoder", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_OperateIntrusionAlarmArea
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_OperateIntrusionAlarmArea", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_OperateIntrusionPanel
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_OperateIntrusionPanel", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_OperateNetworkSwitch
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_OperateNetworkSwitch", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_OperateParkingZone
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_OperateParkingZone", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_OperatePeopleCounting
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_OperatePeopleCounting", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_OperateSpeaker
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_OperateSpeaker", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_PanTiltZoom
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_PanTiltZoom", resourceCulture);
            }
        }

        /// <summary>
        /// PermissionCodeEnum_PlaybackByTime and Playback_SeekByTimePermissionWarning further down
        /// are independent entries. The warning text is not derived from the permission name.
        /// </summary>
        internal static string PermissionCodeEnum_PlaybackByTime
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_PlaybackByTime", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ShowDevicePassword
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ShowDevicePassword", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_TriggerOutputs
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_TriggerOutputs", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ViewDeviceDiagnostics
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDeviceDiagnostics", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ViewDiskAnalysis
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDiskAnalysis", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ViewIntrusionAlarmArea
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ViewIntrusionAlarmArea", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ViewIntrusionPanel
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ViewIntrusionPanel", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ViewMaps
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ViewMaps", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ViewNotifications
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ViewNotifications", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ViewWebsite
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_ViewWebsite", resourceCulture);
            }
        }

        /// <summary>
        /// WatchLiveVideo, WatchPlaybackVideo, WatchPlaybackVideoHBW and WatchVideoHBW are four
        /// distinct keys. GetString does no matching by shared stems, so each must exist under its
        /// own full name.
        /// </summary>
        internal static string PermissionCodeEnum_WatchLiveVideo
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_WatchLiveVideo", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_WatchPlaybackVideo
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_WatchPlaybackVideo", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_WatchPlaybackVideoHBW
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_WatchPlaybackVideoHBW", resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_WatchVideoHBW
        {
            get
            {
                return ResourceManager.GetString("PermissionCodeEnum_WatchVideoHBW", resourceCulture);
            }
        }

        /// <summary>
        /// This property and the next three read the PermissionList_ keys. The three Exception keys
        /// only supply text; nothing here throws, so any exception that carries one of these
        /// messages is raised by the caller.
        /// </summary>
        internal static string PermissionList_CheckboxGroupPermissionOverride
        {
            get
            {
                return ResourceManager.GetString("PermissionList_CheckboxGroupPermissionOverride", resourceCulture);
            }
        }

        internal static string PermissionList_ExceptionInvalidArguments
        {
            get
            {
                return ResourceManager.GetString("PermissionList_ExceptionInvalidArguments", resourceCulture);
            }
        }

        internal static string PermissionList_ExceptionInvalidPermission
        {
            get
            {
                return ResourceManager.GetString("PermissionList_ExceptionInvalidPermission", resourceCulture);
            }
        }

        internal static string PermissionList_ExceptionReadOnlyPermission
        {
            get
            {
                return ResourceManager.GetString("PermissionList_ExceptionReadOnlyPermission", resourceCulture);
            }
        }

        /// <summary>
        /// PermissionsForNodeType_ExceptionNodeTypeMismatch and
        /// PermissionsForNodeType_ExceptionUnhandledNodeType are likewise only texts. No node type
        /// is examined here.
        /// </summary>
        internal static string PermissionsForNodeType_ExceptionNodeTypeMismatch
        {
            get
            {
                return ResourceManager.GetString("PermissionsForNodeType_ExceptionNodeTypeMismatch", resourceCulture);
            }
        }

        internal static string PermissionsForNodeType_ExceptionUnhandledNodeType
        {
            get
            {
                return ResourceManager.GetString("PermissionsForNodeType_ExceptionUnhandledNodeType", resourceCulture);
            }
        }

        /// <summary>
        /// PermissionType_Advanced and PermissionType_Simple are separate lookups. Which one to
        /// show is up to the caller.
        /// </summary>
        internal static string PermissionType_Advanced
        {
            get
            {
                return ResourceManager.GetString("PermissionType_Advanced", resourceCulture);
            }
        }

        internal static string PermissionType_Simple
        {
            get
            {
                return ResourceManager.GetString("PermissionType_Simple", resourceCulture);
            }
        }

        /// <summary>
        /// PingStatusNotification_DeviceOffline and PingStatusNotification_DeviceOnline are looked
        /// up independently. No device status is read here.
        /// </summary>
        internal static string PingStatusNotification_DeviceOffline
        {
            get
            {
                return ResourceManager.GetString("PingStatusNotification_DeviceOffline", resourceCulture);
            }
        }

        internal static string PingStatusNotification_DeviceOnline
        {
            get
            {
                return ResourceManager.GetString("PingStatusNotification_DeviceOnline", resourceCulture);
            }
        }

        /// <summary>
        /// Playback_SeekByTimePermissionWarning only returns text. No permission is checked by this
        /// getter.
        /// </summary>
        internal static string Playback_SeekByTimePermissionWarning
        {
            get
            {
                return ResourceManager.GetString("Playback_SeekByTimePermissionWarning", resourceCulture);
            }
        }

        /// <summary>
        /// The two PlaybackButton_TooltipLabel keys resolve like every other key in the class. A
        /// fresh GetString call against resourceCulture runs on each read, and nothing is cached.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelFastForward
        {
            get
            {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelFastForward", resourceCulture);
            }
        }

        internal static string PlaybackButton_TooltipLabelFrameStepForward
        {
            get
            {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelFrameStepForward", resourceCulture);
            }
        }
    }
}
