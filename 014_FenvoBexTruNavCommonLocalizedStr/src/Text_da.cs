/*
 * Exposes a set of read-only static string properties, one per piece of user-interface text, each
 * of which looks up a localized resource when it is read. Every getter takes the same path: it
 * calls a method on global::Protection.ResourceNames to get the resource key, then passes that key
 * and the class's resourceCulture to ResourceManager.GetString and returns the result unchanged.
 * Nothing is cached in these getters, so each read repeats the lookup and uses whatever
 * resourceCulture holds at that moment. The properties share no state beyond ResourceManager and
 * resourceCulture, and they can be read in any order.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_da {

        /// <summary>
        /// Each property name matches the ResourceNames method its getter calls, character for
        /// character. Keep that pairing when adding or renaming an entry, because nothing else in
        /// the getter links the property to its key.
        /// </summary>
        internal static string FormServerFirmwareUpload_FilterFirmware
        {
            get
            {
                // The key comes from a method call rather than a string literal. If a
                // ResourceNames method is renamed or removed, the build fails here instead of the
                // lookup failing at run time.
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerFirmwareUpload_FilterFirmware(), resourceCulture);
            }
        }

        /// <summary>
        /// FilterFirmware and FilterFirmwareString call two different key methods, so they are two
        /// separate stored texts, and editing one leaves the other unchanged.
        /// </summary>
        internal static string FormServerFirmwareUpload_FilterFirmwareString
        {
            get
            {
                // The getter adds no check on what GetString returns, so callers receive exactly
                // what the lookup yields for this key and culture.
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerFirmwareUpload_FilterFirmwareString(), resourceCulture);
            }
        }

        internal static string FormServerFirmwareUpload_LabelFirmwareLocation
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerFirmwareUpload_LabelFirmwareLocation(), resourceCulture);
            }
        }

        internal static string FormServerFirmwareUpload_LabelInstructionsText
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerFirmwareUpload_LabelInstructionsText(), resourceCulture);
            }
        }

        internal static string FormServerFirmwareUpload_OpenFileDialogTitleFirmwareUpload
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerFirmwareUpload_OpenFileDialogTitleFirmwareUpload(), resourceCulture);
            }
        }

        internal static string FormServerFirmwareUpload_SourceGroupBoxCaption
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerFirmwareUpload_SourceGroupBoxCaption(), resourceCulture);
            }
        }

        /// <summary>
        /// The FormServerHealthDiagnostics entries start here and run through the
        /// StatusMessageSentTestEmail entry. Their names overlap with FormServerNotifications
        /// entries further down, but every getter calls its own key method, so the two groups never
        /// share a text.
        /// </summary>
        internal static string FormServerHealthDiagnostics_AlternateEmail
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_AlternateEmail(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_ButtonTestCaption
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_ButtonTestCaption(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_CheckBoxAbnormalDeviceHealth
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_CheckBoxAbnormalDeviceHealth(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_CheckBoxChangeInRecordingStatus
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_CheckBoxChangeInRecordingStatus(), resourceCulture);
            }
        }

        /// <summary>
        /// The Days and Hours entries are separate keys that are looked up one at a time. The
        /// getter returns the stored text as is and applies no formatting, so any value a caller
        /// wants to insert must be added by that caller.
        /// </summary>
        internal static string FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumDays
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumDays(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumHours
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumHours(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_HealthDiagnostics
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_HealthDiagnostics(), resourceCulture);
            }
        }

        /// <summary>
        /// These validation texts are only looked up in this class. The checks that decide when
        /// each one is shown live elsewhere, so changing a message here does not change any rule.
        /// </summary>
        internal static string FormServerHealthDiagnostics_InvalidEmailFormat
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_InvalidEmailFormat(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_InvalidIntervalHours
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_InvalidIntervalHours(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_InvalidTilesCount
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_InvalidTilesCount(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_LabelAutomatedDiagnosticPolling
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_LabelAutomatedDiagnosticPolling(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_LabelDiagnosticLifeSpan
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_LabelDiagnosticLifeSpan(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_LabelInterval
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_LabelInterval(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_LabelPrimaryEmail
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_LabelPrimaryEmail(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_LabelSendEmailNotificationsOn
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_LabelSendEmailNotificationsOn(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_LabelStartTimeOfDay
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_LabelStartTimeOfDay(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_NoteNotificationDeviceDependent
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_NoteNotificationDeviceDependent(), resourceCulture);
            }
        }

        /// <summary>
        /// RestartMessage and RestartOnServerMessage are two distinct keys in this group. A caller
        /// that chooses between them must name the matching property, because neither getter falls
        /// back to the other.
        /// </summary>
        internal static string FormServerHealthDiagnostics_RestartMessage
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_RestartMessage(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_RestartOnServerMessage
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_RestartOnServerMessage(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_StatusBarMessageProblemSendingTestEmail
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_StatusBarMessageProblemSendingTestEmail(), resourceCulture);
            }
        }

        internal static string FormServerHealthDiagnostics_StatusMessageSentTestEmail
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerHealthDiagnostics_StatusMessageSentTestEmail(), resourceCulture);
            }
        }

        /// <summary>
        /// The FormServerNotifications entries start here and run through
        /// StatusMessageTestEmailNotSent. Each entry uses the same GetString call with its own key
        /// method.
        /// </summary>
        internal static string FormServerNotifications_ButtonTest
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_ButtonTest(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_Caption
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_Caption(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxAccessPortal
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxAccessPortal(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxAlarm
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxAlarm(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxCameraTampering
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxCameraTampering(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxDeviceOnOffLine
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxDeviceOnOffLine(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxDiskFailure
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxDiskFailure(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxDiskFull
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxDiskFull(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxEmailGroupingEnable
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxEmailGroupingEnable(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxFailedVideoNotification
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxFailedVideoNotification(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxIntrusionPanel
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxIntrusionPanel(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxMotion
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxMotion(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxOtherNotifications
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxOtherNotifications(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxTrulogix
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxTrulogix(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxVcaAlarm
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxVcaAlarm(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_CheckBoxVideoLoss
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_CheckBoxVideoLoss(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_EmailGroupingUsers
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_EmailGroupingUsers(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelAlternateAddress
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelAlternateAddress(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelDays
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelDays(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelEmailAddress
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelEmailAddress(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelEmailGroupingInterval
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelEmailGroupingInterval(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelEmailPort
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelEmailPort(), resourceCulture);
            }
        }

        /// <summary>
        /// The Blue, Green and plain notification-port labels each call a separate key method.
        /// Changing the text for one port label leaves the others unchanged.
        /// </summary>
        internal static string FormServerNotifications_LabelNotificationBluePort
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelNotificationBluePort(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelNotificationGreenPort
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelNotificationGreenPort(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelNotificationLifeSpan
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelNotificationLifeSpan(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelNotificationPort
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelNotificationPort(), resourceCulture);
            }
        }

        /// <summary>
        /// LabelNotificationPorts differs from LabelNotificationPort only by its last letter. Each
        /// calls its own key method, so a caller gets a different stored text depending on which
        /// exact name it uses.
        /// </summary>
        internal static string FormServerNotifications_LabelNotificationPorts
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelNotificationPorts(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelPrimaryAddress
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelPrimaryAddress(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelSendEmailNotificationOn
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelSendEmailNotificationOn(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelSMSphoneNumber
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelSMSphoneNumber(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelSMSTestingNotification
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelSMSTestingNotification(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_LabelTcpPort
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_LabelTcpPort(), resourceCulture);
            }
        }

        /// <summary>
        /// This key method name also appears with the FormServerHealthDiagnostics_ prefix above.
        /// Each property calls only its own prefixed method, so the two texts are stored and edited
        /// independently.
        /// </summary>
        internal static string FormServerNotifications_NoteNotificationDeviceDependent
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_NoteNotificationDeviceDependent(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_Prenotification
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_Prenotification(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_RestartMessage
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_RestartMessage(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_RestartOnServerMessage
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_RestartOnServerMessage(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_StatusMessageSentTestEmail
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_StatusMessageSentTestEmail(), resourceCulture);
            }
        }

        internal static string FormServerNotifications_StatusMessageTestEmailNotSent
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerNotifications_StatusMessageTestEmailNotSent(), resourceCulture);
            }
        }

        /// <summary>
        /// The four AuthenticationComplexityTooltipLine entries are numbered 1 to 4. Each line is
        /// fetched on its own, and these getters never join them, so any caller that shows the full
        /// tooltip must read all four and combine them.
        /// </summary>
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine1
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_AuthenticationComplexityTooltipLine1(), resourceCulture);
            }
        }

        internal static string FormServerProperties_AuthenticationComplexityTooltipLine2
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_AuthenticationComplexityTooltipLine2(), resourceCulture);
            }
        }

        internal static string FormServerProperties_AuthenticationComplexityTooltipLine3
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_AuthenticationComplexityTooltipLine3(), resourceCulture);
            }
        }

        internal static string FormServerProperties_AuthenticationComplexityTooltipLine4
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_AuthenticationComplexityTooltipLine4(), resourceCulture);
            }
        }

        /// <summary>
        /// The FormServerProperties entries start here and run through
        /// WarningEnableGroupPermissions, in the same alphabetical order as the other groups.
        /// </summary>
        internal static string FormServerProperties_ButtonAdd
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ButtonAdd(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ButtonDatabaseBackup
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ButtonDatabaseBackup(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ButtonDatabaseBackupTooltip
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ButtonDatabaseBackupTooltip(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ButtonDatabaseRestore
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ButtonDatabaseRestore(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ButtonDatabaseRestoreTooltip
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ButtonDatabaseRestoreTooltip(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ButtonExportNavigatorData
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ButtonExportNavigatorData(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ButtonExportNavigatorDataTooltip
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ButtonExportNavigatorDataTooltip(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ButtonImportNavigatorData
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ButtonImportNavigatorData(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ButtonImportNavigatorDataTooltip
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ButtonImportNavigatorDataTooltip(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ButtonLaunch
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ButtonLaunch(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ButtonRemove
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ButtonRemove(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ButtonTestCaption
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ButtonTestCaption(), resourceCulture);
            }
        }

        internal static string FormServerProperties_DownloadClient
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_DownloadClient(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ErrorProviderCustomHelpLinkBlank
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ErrorProviderCustomHelpLinkBlank(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ErrorProviderCustomHelpTitleBlank
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ErrorProviderCustomHelpTitleBlank(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ErrorProviderInvalidInstant_PlaybackTime
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ErrorProviderInvalidInstant_PlaybackTime(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ErrorProviderInvalidInstantReplayInterval
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ErrorProviderInvalidInstantReplayInterval(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ErrorProviderInvalidServerUrl
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ErrorProviderInvalidServerUrl(), resourceCulture);
            }
        }

        internal static string FormServerProperties_ErrorProviderInvalidSmtpServer
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_ErrorProviderInvalidSmtpServer(), resourceCulture);
            }
        }

        internal static string FormServerProperties_FormTitle
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_FormTitle(), resourceCulture);
            }
        }

        internal static string FormServerProperties_GroupBoxLDAP
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_GroupBoxLDAP(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelAuthenticationComplexity
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelAuthenticationComplexity(), resourceCulture);
            }
        }

        /// <summary>
        /// This set of four LabelAuthenticationComplexityTooltipLine entries uses different key
        /// methods from the set that has no Label prefix. The two sets are separate texts, so
        /// updating one set does not update the other.
        /// </summary>
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine1
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelAuthenticationComplexityTooltipLine1(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine2
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelAuthenticationComplexityTooltipLine2(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine3
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelAuthenticationComplexityTooltipLine3(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine4
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelAuthenticationComplexityTooltipLine4(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelClientDownloadUrl
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelClientDownloadUrl(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelCustomHelpLink
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelCustomHelpLink(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelCustomHelpTitle
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelCustomHelpTitle(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelDisableHealthCheck
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelDisableHealthCheck(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelDomainNames
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelDomainNames(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelEnableGroupPermissions
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelEnableGroupPermissions(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelInstantReplay
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelInstantReplay(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelInstantReplayMinutes
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelInstantReplayMinutes(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelInstantReplaySeconds
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelInstantReplaySeconds(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelOptionalField
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelOptionalField(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelPermissionModel
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelPermissionModel(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelSenderEmail
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelSenderEmail(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelSenderName
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelSenderName(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelServer
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelServer(), resourceCulture);
            }
        }

        /// <summary>
        /// The lowercase "label" in this name is copied exactly from the key method it calls.
        /// Renaming the property without renaming the method, or the other way round, breaks the
        /// one-to-one pairing.
        /// </summary>
        internal static string FormServerProperties_labelServerUrl
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_labelServerUrl(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelSmtpPort
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelSmtpPort(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelSmtpServer
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelSmtpServer(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelSmtpUserNameText
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelSmtpUserNameText(), resourceCulture);
            }
        }

        internal static string FormServerProperties_LabelSsl
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_LabelSsl(), resourceCulture);
            }
        }

        internal static string FormServerProperties_MessageBoxUnableToReachClientDownloadPage
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_MessageBoxUnableToReachClientDownloadPage(), resourceCulture);
            }
        }

        internal static string FormServerProperties_MessageSentTestEmail
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_MessageSentTestEmail(), resourceCulture);
            }
        }

        internal static string FormServerProperties_MessageTestEmailFailed
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_MessageTestEmailFailed(), resourceCulture);
            }
        }

        internal static string FormServerProperties_NoteAboutChanges
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_NoteAboutChanges(), resourceCulture);
            }
        }

        internal static string FormServerProperties_PermissionModelTooltip
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_PermissionModelTooltip(), resourceCulture);
            }
        }

        internal static string FormServerProperties_StatusBarMessageCheckingAddress
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_StatusBarMessageCheckingAddress(), resourceCulture);
            }
        }

        internal static string FormServerProperties_TruNavOverLDAPForAutoLogin
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_TruNavOverLDAPForAutoLogin(), resourceCulture);
            }
        }

        /// <summary>
        /// WarningDisableGroupPermissions and WarningEnableGroupPermissions are separate keys. A
        /// caller picks the message for the direction of the change by choosing the property.
        /// </summary>
        internal static string FormServerProperties_WarningDisableGroupPermissions
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_WarningDisableGroupPermissions(), resourceCulture);
            }
        }

        internal static string FormServerProperties_WarningEnableGroupPermissions
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerProperties_WarningEnableGroupPermissions(), resourceCulture);
            }
        }

        /// <summary>
        /// The FormServerScheduledTasksExportSettings entries have no underscore after the group
        /// name, and each property copies the exact form of the key method it calls.
        /// </summary>
        internal static string FormServerScheduledTasksExportSettingsCaption
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerScheduledTasksExportSettingsCaption(), resourceCulture);
            }
        }

        internal static string FormServerScheduledTasksExportSettingsFile
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerScheduledTasksExportSettingsFile(), resourceCulture);
            }
        }

        internal static string FormServerScheduledTasksExportSettingsFromDate
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerScheduledTasksExportSettingsFromDate(), resourceCulture);
            }
        }

        internal static string FormServerScheduledTasksExportSettingsInvalidDateRange
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerScheduledTasksExportSettingsInvalidDateRange(), resourceCulture);
            }
        }

        internal static string FormServerScheduledTasksExportSettingsToDate
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerScheduledTasksExportSettingsToDate(), resourceCulture);
            }
        }

        /// <summary>
        /// This group uses the singular FormServerScheduledTaskStartDate_ prefix, which differs
        /// from the plural export-settings entries above. Each property still mirrors its own key
        /// method exactly.
        /// </summary>
        internal static string FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted(), resourceCulture);
            }
        }

        internal static string FormServerScheduledTaskStartDate_ErrorProviderInvalidDate
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerScheduledTaskStartDate_ErrorProviderInvalidDate(), resourceCulture);
            }
        }

        internal static string FormServerScheduledTaskStartDate_ErrorProviderInvalidTime
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerScheduledTaskStartDate_ErrorProviderInvalidTime(), resourceCulture);
            }
        }

        internal static string FormServerScheduledTaskStartDate_FormServerScheduledTaskStartDate
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerScheduledTaskStartDate_FormServerScheduledTaskStartDate(), resourceCulture);
            }
        }

        internal static string FormServerScheduledTaskStartDate_LabelScheduleDate
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerScheduledTaskStartDate_LabelScheduleDate(), resourceCulture);
            }
        }

        internal static string FormServerScheduledTaskStartDate_LabelScheduleTime
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServerScheduledTaskStartDate_LabelScheduleTime(), resourceCulture);
            }
        }

        /// <summary>
        /// The FormServiceStatus entries start here and run through
        /// StatusBarMessageUnableToDisableService.
        /// </summary>
        internal static string FormServiceStatus_AdminRightsRequired
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_AdminRightsRequired(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_FormServiceStatus
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_FormServiceStatus(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_LabelDiagnosticPolling
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_LabelDiagnosticPolling(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_LabelLocalScheduling
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_LabelLocalScheduling(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_LabelManual
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_LabelManual(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_LabelNetworkTimeProtocol
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_LabelNetworkTimeProtocol(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_LabelNotificationProcessor
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_LabelNotificationProcessor(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_LabelOff
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_LabelOff(), resourceCulture);
            }
        }

        /// <summary>
        /// LabelOn and LabelOff, like LabelStart and LabelStop below, are independent lookups. A
        /// caller that toggles between them reads the other property; no getter returns the
        /// opposite state.
        /// </summary>
        internal static string FormServiceStatus_LabelOn
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_LabelOn(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_LabelStart
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_LabelStart(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_LabelStop
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_LabelStop(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_MessageBoxStartServicesCaption
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_MessageBoxStartServicesCaption(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_MessageBoxUnableToStartServiceMessage
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_MessageBoxUnableToStartServiceMessage(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_MessageBoxUnableToStopServiceMessage
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_MessageBoxUnableToStopServiceMessage(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_NotInstalled
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_NotInstalled(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_OnThisMachine
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_OnThisMachine(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_RunningAsClient
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_RunningAsClient(), resourceCulture);
            }
        }

        /// <summary>
        /// StatusBarMessageAdminRightsRequired calls a different key method from
        /// AdminRightsRequired above, so a status-bar text and the other text can be worded
        /// differently.
        /// </summary>
        internal static string FormServiceStatus_StatusBarMessageAdminRightsRequired
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_StatusBarMessageAdminRightsRequired(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_StatusBarMessageDisabledService
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_StatusBarMessageDisabledService(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_StatusBarMessageDisablingService
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_StatusBarMessageDisablingService(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_StatusBarMessageFailedToStartService
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_StatusBarMessageFailedToStartService(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_StatusBarMessageStartedService
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_StatusBarMessageStartedService(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_StatusBarMessageStartingService
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_StatusBarMessageStartingService(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_StatusBarMessageStoppedService
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_StatusBarMessageStoppedService(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_StatusBarMessageStoppingService
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_StatusBarMessageStoppingService(), resourceCulture);
            }
        }

        internal static string FormServiceStatus_StatusBarMessageUnableToDisableService
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormServiceStatus_StatusBarMessageUnableToDisableService(), resourceCulture);
            }
        }

        /// <summary>
        /// The FormSettings entries start here and run through VideoClosingMessage.
        /// </summary>
        internal static string FormSettings_AuditHistory
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_AuditHistory(), resourceCulture);
            }
        }

        internal static string FormSettings_AutoSwitchToAlternateStream
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_AutoSwitchToAlternateStream(), resourceCulture);
            }
        }

        internal static string FormSettings_ButtonNotifierSoundPreviewToolTip
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_ButtonNotifierSoundPreviewToolTip(), resourceCulture);
            }
        }

        internal static string FormSettings_ComboBoxAutoSwitchToAlternateStreamToolTip
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_ComboBoxAutoSwitchToAlternateStreamToolTip(), resourceCulture);
            }
        }

        /// <summary>
        /// The capital "I" in "VIdeo" matches the key method this getter calls. Keep the property
        /// name and the method name identical if either one is changed.
        /// </summary>
        internal static string FormSettings_DisplayVIdeoTileInformation
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_DisplayVIdeoTileInformation(), resourceCulture);
            }
        }

        internal static string FormSettings_EnableAudioFromDevices
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_EnableAudioFromDevices(), resourceCulture);
            }
        }

        internal static string FormSettings_GroupsAndUsers
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_GroupsAndUsers(), resourceCulture);
            }
        }

        internal static string FormSettings_HealthDiagnostics
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_HealthDiagnostics(), resourceCulture);
            }
        }

        internal static string FormSettings_InactiveTabVideoPause
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_InactiveTabVideoPause(), resourceCulture);
            }
        }

        internal static string FormSettings_LabelLanguageSelect
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_LabelLanguageSelect(), resourceCulture);
            }
        }

        internal static string FormSettings_LabelNotifierSound
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_LabelNotifierSound(), resourceCulture);
            }
        }

        internal static string FormSettings_LimitMaxCpuUsage
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_LimitMaxCpuUsage(), resourceCulture);
            }
        }

        internal static string FormSettings_MaxMainStreamMessage
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_MaxMainStreamMessage(), resourceCulture);
            }
        }

        internal static string FormSettings_Notifications
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_Notifications(), resourceCulture);
            }
        }

        internal static string FormSettings_PreserverAspectRatio
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_PreserverAspectRatio(), resourceCulture);
            }
        }

        internal static string FormSettings_RestartingNotificationServices
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_RestartingNotificationServices(), resourceCulture);
            }
        }

        internal static string FormSettings_RestartMessage
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_RestartMessage(), resourceCulture);
            }
        }

        internal static string FormSettings_RestoreLastViewState
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_RestoreLastViewState(), resourceCulture);
            }
        }

        internal static string FormSettings_SettingsTabCaption
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_SettingsTabCaption(), resourceCulture);
            }
        }

        internal static string FormSettings_ShowGridLinesInViewer
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_ShowGridLinesInViewer(), resourceCulture);
            }
        }

        internal static string FormSettings_SyncWithServerTooltip
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_SyncWithServerTooltip(), resourceCulture);
            }
        }

        /// <summary>
        /// UseGpu, UseGpuTooltip and UseVideoCard each call their own key method. A label and its
        /// tooltip are fetched separately, so showing both takes two reads.
        /// </summary>
        internal static string FormSettings_UseGpu
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_UseGpu(), resourceCulture);
            }
        }

        internal static string FormSettings_UseGpuTooltip
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_UseGpuTooltip(), resourceCulture);
            }
        }

        internal static string FormSettings_UseVideoCard
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_UseVideoCard(), resourceCulture);
            }
        }

        internal static string FormSettings_VideoClosingMessage
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSettings_VideoClosingMessage(), resourceCulture);
            }
        }

        /// <summary>
        /// The remaining entries belong to smaller groups: FormSlideShowSettings, FormSnapShot,
        /// FormSpeakerProperties and FormTestEmail. They follow the same lookup pattern, with a key
        /// method call and resourceCulture on every read.
        /// </summary>
        internal static string FormSlideShowSettings_DwellTime
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSlideShowSettings_DwellTime(), resourceCulture);
            }
        }

        internal static string FormSnapShot_LabelImageSize
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSnapShot_LabelImageSize(), resourceCulture);
            }
        }

        internal static string FormSpeakerProperties_LabelSpeakerAddress
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSpeakerProperties_LabelSpeakerAddress(), resourceCulture);
            }
        }

        internal static string FormSpeakerProperties_LabelSpeakerPort
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSpeakerProperties_LabelSpeakerPort(), resourceCulture);
            }
        }

        internal static string FormSpeakerProperties_LabelSpeakerTitle
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSpeakerProperties_LabelSpeakerTitle(), resourceCulture);
            }
        }

        /// <summary>
        /// These three FormSpeakerProperties messages are only texts. The comma check and the
        /// duplicate address or title checks that lead to them are performed by callers, not here.
        /// </summary>
        internal static string FormSpeakerProperties_MessageBoxCommaNotAllowedSpeakerNameText
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSpeakerProperties_MessageBoxCommaNotAllowedSpeakerNameText(), resourceCulture);
            }
        }

        internal static string FormSpeakerProperties_MessageSpeakerAddressAlreadyExists
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSpeakerProperties_MessageSpeakerAddressAlreadyExists(), resourceCulture);
            }
        }

        internal static string FormSpeakerProperties_MessageSpeakerTitleAlreadyExists
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormSpeakerProperties_MessageSpeakerTitleAlreadyExists(), resourceCulture);
            }
        }

        /// <summary>
        /// This is the last entry in the group. A new string is added by writing one more getter of
        /// the same shape, together with a ResourceNames method of the same name.
        /// </summary>
        internal static string FormTestEmail_FormTitle
        {
            get
            {
                return ResourceManager.GetString(global::Protection.ResourceNames.FormTestEmail_FormTitle(), resourceCulture);
            }
        }
    }
}
