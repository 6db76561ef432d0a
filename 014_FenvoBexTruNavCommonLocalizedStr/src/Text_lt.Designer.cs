namespace FenvoBex.TruNav.Common.Localized_Strings
{
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal partial class Text_lt
	{

		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Text_lt()
		{
		}

		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenvoBex.TruNav.Common.Localized_Strings.Text_lt", typeof(Text_lt).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static string AccessControl_Configure
		{
			get
			{
				return ResourceManager.GetString("AccessControl_Configure", resourceCulture);
			}
		}

		internal static string AccessControl_Delete
		{
			get
			{
				return ResourceManager.GetString("AccessControl_Delete", resourceCulture);
			}
		}

		internal static string AccessControl_Door
		{
			get
			{
				return ResourceManager.GetString("AccessControl_Door", resourceCulture);
			}
		}

		internal static string AccessControl_DoorLockout
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorLockout", resourceCulture);
			}
		}

		internal static string AccessControl_DoorLockoutTooltip
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorLockoutTooltip", resourceCulture);
			}
		}

		internal static string AccessControl_DoorOpen
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorOpen", resourceCulture);
			}
		}

		internal static string AccessControl_DoorOpenTooltip
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorOpenTooltip", resourceCulture);
			}
		}

		internal static string AccessControl_DoorReinstate
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorReinstate", resourceCulture);
			}
		}

		internal static string AccessControl_DoorReinstateTooltip
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorReinstateTooltip", resourceCulture);
			}
		}

		internal static string AccessControl_DoorSecure
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorSecure", resourceCulture);
			}
		}

		internal static string AccessControl_DoorSecureTooltip
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorSecureTooltip", resourceCulture);
			}
		}

		internal static string AccessControl_DoorsLockout
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorsLockout", resourceCulture);
			}
		}

		internal static string AccessControl_DoorsReinstate
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorsReinstate", resourceCulture);
			}
		}

		internal static string AccessControl_DoorsUnlock
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorsUnlock", resourceCulture);
			}
		}

		internal static string AccessControl_DoorUnlock
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorUnlock", resourceCulture);
			}
		}

		internal static string AccessControl_DoorUnlockTooltip
		{
			get
			{
				return ResourceManager.GetString("AccessControl_DoorUnlockTooltip", resourceCulture);
			}
		}

		internal static string AccessControl_LinkCameras
		{
			get
			{
				return ResourceManager.GetString("AccessControl_LinkCameras", resourceCulture);
			}
		}

		internal static string AccessControl_LockoutMessage
		{
			get
			{
				return ResourceManager.GetString("AccessControl_LockoutMessage", resourceCulture);
			}
		}

		internal static string AccessControl_Person
		{
			get
			{
				return ResourceManager.GetString("AccessControl_Person", resourceCulture);
			}
		}

		internal static string AccessControl_Properties
		{
			get
			{
				return ResourceManager.GetString("AccessControl_Properties", resourceCulture);
			}
		}

		internal static string AccessControl_RecentActivity
		{
			get
			{
				return ResourceManager.GetString("AccessControl_RecentActivity", resourceCulture);
			}
		}

		internal static string AccessControl_Unlock
		{
			get
			{
				return ResourceManager.GetString("AccessControl_Unlock", resourceCulture);
			}
		}

		internal static string AccessControl_UnlockTooltip
		{
			get
			{
				return ResourceManager.GetString("AccessControl_UnlockTooltip", resourceCulture);
			}
		}

		internal static string AppLog_AppLogUnhandledLevel
		{
			get
			{
				return ResourceManager.GetString("AppLog_AppLogUnhandledLevel", resourceCulture);
			}
		}

		internal static string AuditEvents_CloudDownloads
		{
			get
			{
				return ResourceManager.GetString("AuditEvents_CloudDownloads", resourceCulture);
			}
		}

		internal static string AuditHistoryDeviceUnnamed
		{
			get
			{
				return ResourceManager.GetString("AuditHistoryDeviceUnnamed", resourceCulture);
			}
		}

		internal static string AuditHistoryOutput
		{
			get
			{
				return ResourceManager.GetString("AuditHistoryOutput", resourceCulture);
			}
		}

		internal static string AuditHistoryOutputActivated
		{
			get
			{
				return ResourceManager.GetString("AuditHistoryOutputActivated", resourceCulture);
			}
		}

		internal static string AuditHistoryOutputDeactivated
		{
			get
			{
				return ResourceManager.GetString("AuditHistoryOutputDeactivated", resourceCulture);
			}
		}

		internal static string AuditHistoryTriggerType
		{
			get
			{
				return ResourceManager.GetString("AuditHistoryTriggerType", resourceCulture);
			}
		}

		internal static string AuthenticationComplexity_High
		{
			get
			{
				return ResourceManager.GetString("AuthenticationComplexity_High", resourceCulture);
			}
		}

		internal static string AuthenticationComplexity_Low
		{
			get
			{
				return ResourceManager.GetString("AuthenticationComplexity_Low", resourceCulture);
			}
		}

		internal static string AuthenticationComplexity_Medium
		{
			get
			{
				return ResourceManager.GetString("AuthenticationComplexity_Medium", resourceCulture);
			}
		}

		internal static string AutoLoginWarning_Caption
		{
			get
			{
				return ResourceManager.GetString("AutoLoginWarning_Caption", resourceCulture);
			}
		}

		internal static string AutoLoginWarning_Message
		{
			get
			{
				return ResourceManager.GetString("AutoLoginWarning_Message", resourceCulture);
			}
		}

		internal static string AutoLogoffWarning_LogoffMessage
		{
			get
			{
				return ResourceManager.GetString("AutoLogoffWarning_LogoffMessage", resourceCulture);
			}
		}

		internal static string AutoLogoffWarning_ShowTimeMessage
		{
			get
			{
				return ResourceManager.GetString("AutoLogoffWarning_ShowTimeMessage", resourceCulture);
			}
		}

		internal static string CameraAlarmOutputs_HideContextmenu
		{
			get
			{
				return ResourceManager.GetString("CameraAlarmOutputs_HideContextmenu", resourceCulture);
			}
		}

		internal static string CameraAlarmOutputs_ShowContextmenu
		{
			get
			{
				return ResourceManager.GetString("CameraAlarmOutputs_ShowContextmenu", resourceCulture);
			}
		}

		internal static string CameraBrick_Delete
		{
			get
			{
				return ResourceManager.GetString("CameraBrick_Delete", resourceCulture);
			}
		}

		internal static string CameraBrick_Orientation
		{
			get
			{
				return ResourceManager.GetString("CameraBrick_Orientation", resourceCulture);
			}
		}

		internal static string CameraCapabilities_ListViewGroupCompositeVideo
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilities_ListViewGroupCompositeVideo", resourceCulture);
			}
		}

		internal static string CameraCapabilities_ListViewGroupMiscellaneous
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilities_ListViewGroupMiscellaneous", resourceCulture);
			}
		}

		internal static string CameraCapabilities_ListViewGroupVideoStream
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilities_ListViewGroupVideoStream", resourceCulture);
			}
		}

		internal static string CameraCapabilities_ListViewItemAnonymousAccess
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilities_ListViewItemAnonymousAccess", resourceCulture);
			}
		}

		internal static string CameraCapabilities_ListViewItemDualStream
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilities_ListViewItemDualStream", resourceCulture);
			}
		}

		internal static string CameraCapabilities_ListViewItemImageRotation
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilities_ListViewItemImageRotation", resourceCulture);
			}
		}

		internal static string CameraCapabilities_ListViewItemJpeg
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilities_ListViewItemJpeg", resourceCulture);
			}
		}

		internal static string CameraCapabilities_ListViewItemLowBandwidth
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilities_ListViewItemLowBandwidth", resourceCulture);
			}
		}

		internal static string CameraCapabilities_ListViewItemMegapixel
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilities_ListViewItemMegapixel", resourceCulture);
			}
		}

		internal static string CameraCapabilities_ListViewItemMotionDetection
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilities_ListViewItemMotionDetection", resourceCulture);
			}
		}

		internal static string CameraCapabilities_ListViewItemQuality
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilities_ListViewItemQuality", resourceCulture);
			}
		}

		internal static string CameraCapabilities_ListViewItemUserConfig
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilities_ListViewItemUserConfig", resourceCulture);
			}
		}

		internal static string CameraCapabilitiesIp_ListViewItemNo
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilitiesIp_ListViewItemNo", resourceCulture);
			}
		}

		internal static string CameraCapabilitiesIp_ListViewItemYes
		{
			get
			{
				return ResourceManager.GetString("CameraCapabilitiesIp_ListViewItemYes", resourceCulture);
			}
		}

		internal static string CameraContextMenu_TranscodeConfig_Title
		{
			get
			{
				return ResourceManager.GetString("CameraContextMenu_TranscodeConfig_Title", resourceCulture);
			}
		}

		internal static string CameraPtzControls_Autofocus
		{
			get
			{
				return ResourceManager.GetString("CameraPtzControls_Autofocus", resourceCulture);
			}
		}

		internal static string CameraPtzControls_ButtonRename
		{
			get
			{
				return ResourceManager.GetString("CameraPtzControls_ButtonRename", resourceCulture);
			}
		}

		internal static string CameraPtzControls_CameraPtzControlsPanTiltZoom
		{
			get
			{
				return ResourceManager.GetString("CameraPtzControls_CameraPtzControlsPanTiltZoom", resourceCulture);
			}
		}

		internal static string CameraPtzControls_LabelGoto
		{
			get
			{
				return ResourceManager.GetString("CameraPtzControls_LabelGoto", resourceCulture);
			}
		}

		internal static string CameraPtzControls_LabelPtzFocus
		{
			get
			{
				return ResourceManager.GetString("CameraPtzControls_LabelPtzFocus", resourceCulture);
			}
		}

		internal static string CameraPtzControls_LabelPtzIris
		{
			get
			{
				return ResourceManager.GetString("CameraPtzControls_LabelPtzIris", resourceCulture);
			}
		}

		internal static string CameraPtzControls_LabelPtzZoom
		{
			get
			{
				return ResourceManager.GetString("CameraPtzControls_LabelPtzZoom", resourceCulture);
			}
		}

		internal static string CameraPtzControls_LabelSet
		{
			get
			{
				return ResourceManager.GetString("CameraPtzControls_LabelSet", resourceCulture);
			}
		}

		internal static string CameraPtzControls_LabelSpeed
		{
			get
			{
				return ResourceManager.GetString("CameraPtzControls_LabelSpeed", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_Caption
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_Caption", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_DataGridViewTextBoxColumnDwellTimeSeconds
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_DataGridViewTextBoxColumnDwellTimeSeconds", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_DataGridViewTextBoxColumnPresetName
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_DataGridViewTextBoxColumnPresetName", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_DataGridViewTextBoxColumnSequenceName
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_DataGridViewTextBoxColumnSequenceName", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_DefaultNameOfSequence
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_DefaultNameOfSequence", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_ErrorProviderDwellTimeSecondsMustBeValueNumber
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_ErrorProviderDwellTimeSecondsMustBeValueNumber", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_LabelPresetOrder
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_LabelPresetOrder", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_LabelPresets
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_LabelPresets", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_MessageBoxConfirmDeleteSequenceBody
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_MessageBoxConfirmDeleteSequenceBody", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_MessageBoxDeleteSequenceText
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_MessageBoxDeleteSequenceText", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_MessageBoxInvalidEntryCaption
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_MessageBoxInvalidEntryCaption", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_MessageBoxNameNotUniqueBody
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_MessageBoxNameNotUniqueBody", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_MessageBoxSequenceNameCannotBeBlankBody
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_MessageBoxSequenceNameCannotBeBlankBody", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_MessageBoxSequenceNameMustBeAlphanumericBody
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_MessageBoxSequenceNameMustBeAlphanumericBody", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_MessageBoxSequenceNameNotUniqueBody
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_MessageBoxSequenceNameNotUniqueBody", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_StatusBarMessageRunningTestSequence
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_StatusBarMessageRunningTestSequence", resourceCulture);
			}
		}

		internal static string CameraPtzSequences_StatusBarMessageStoppingTestSequence
		{
			get
			{
				return ResourceManager.GetString("CameraPtzSequences_StatusBarMessageStoppingTestSequence", resourceCulture);
			}
		}

		internal static string CameraSnapshotInterval_LabelText
		{
			get
			{
				return ResourceManager.GetString("CameraSnapshotInterval_LabelText", resourceCulture);
			}
		}

		internal static string CameraSnapshotNumberofSnapshots_LabelText
		{
			get
			{
				return ResourceManager.GetString("CameraSnapshotNumberofSnapshots_LabelText", resourceCulture);
			}
		}

		internal static string ChallengeQuestion_InUseErrorMessage
		{
			get
			{
				return ResourceManager.GetString("ChallengeQuestion_InUseErrorMessage", resourceCulture);
			}
		}

		internal static string CheckBoxCaptureSnapshot
		{
			get
			{
				return ResourceManager.GetString("CheckBoxCaptureSnapshot", resourceCulture);
			}
		}

		internal static string ClientNewInstall_MsgLabel1
		{
			get
			{
				return ResourceManager.GetString("ClientNewInstall_MsgLabel1", resourceCulture);
			}
		}

		internal static string ClientNewInstall_MsgLabel4WebServiceWebPage
		{
			get
			{
				return ResourceManager.GetString("ClientNewInstall_MsgLabel4WebServiceWebPage", resourceCulture);
			}
		}

		internal static string ClientNewInstall_Step1Label
		{
			get
			{
				return ResourceManager.GetString("ClientNewInstall_Step1Label", resourceCulture);
			}
		}

		internal static string ClientNewInstall_Step2Label
		{
			get
			{
				return ResourceManager.GetString("ClientNewInstall_Step2Label", resourceCulture);
			}
		}

		internal static string ClientNewInstall_Step3Label
		{
			get
			{
				return ResourceManager.GetString("ClientNewInstall_Step3Label", resourceCulture);
			}
		}

		internal static string ClientNewInstall_WebServiceWebpageClientDownloadMsgHeaderTitle
		{
			get
			{
				return ResourceManager.GetString("ClientNewInstall_WebServiceWebpageClientDownloadMsgHeaderTitle", resourceCulture);
			}
		}

		internal static string ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel1
		{
			get
			{
				return ResourceManager.GetString("ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel1", resourceCulture);
			}
		}

		internal static string ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel2
		{
			get
			{
				return ResourceManager.GetString("ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel2", resourceCulture);
			}
		}

		internal static string ClientSettings_AspectRatio
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_AspectRatio", resourceCulture);
			}
		}

		internal static string ClientSettings_AspectRatioAuto
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_AspectRatioAuto", resourceCulture);
			}
		}

		internal static string ClientSettings_AspectRatioNone
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_AspectRatioNone", resourceCulture);
			}
		}

		internal static string ClientSettings_BringEventMonitorForward
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_BringEventMonitorForward", resourceCulture);
			}
		}

		internal static string ClientSettings_CameraOrder
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_CameraOrder", resourceCulture);
			}
		}

		internal static string ClientSettings_CameraOrderByNumber
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_CameraOrderByNumber", resourceCulture);
			}
		}

		internal static string ClientSettings_CameraOrderByTitle
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_CameraOrderByTitle", resourceCulture);
			}
		}

		internal static string ClientSettings_GetUrl
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_GetUrl", resourceCulture);
			}
		}

		internal static string ClientSettings_HideTabsOnMaximize
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_HideTabsOnMaximize", resourceCulture);
			}
		}

		internal static string ClientSettings_MeasurementTypeEnglish
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_MeasurementTypeEnglish", resourceCulture);
			}
		}

		internal static string ClientSettings_MeasurementTypeMetric
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_MeasurementTypeMetric", resourceCulture);
			}
		}

		internal static string ClientSettings_MessageBoxActionNotAllowedWhileLocalRecordingBody
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_MessageBoxActionNotAllowedWhileLocalRecordingBody", resourceCulture);
			}
		}

		internal static string ClientSettings_MessageBoxActionNotAllowedWhileLocalRecordingCaption
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_MessageBoxActionNotAllowedWhileLocalRecordingCaption", resourceCulture);
			}
		}

		internal static string ClientSettings_Note
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_Note", resourceCulture);
			}
		}

		internal static string ClientSettings_NotifierSoundAsterisk
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_NotifierSoundAsterisk", resourceCulture);
			}
		}

		internal static string ClientSettings_NotifierSoundBeep
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_NotifierSoundBeep", resourceCulture);
			}
		}

		internal static string ClientSettings_NotifierSoundBusHorn
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_NotifierSoundBusHorn", resourceCulture);
			}
		}

		internal static string ClientSettings_NotifierSoundBuzzer
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_NotifierSoundBuzzer", resourceCulture);
			}
		}

		internal static string ClientSettings_NotifierSoundExclamation
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_NotifierSoundExclamation", resourceCulture);
			}
		}

		internal static string ClientSettings_NotifierSoundHand
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_NotifierSoundHand", resourceCulture);
			}
		}

		internal static string ClientSettings_NotifierSoundNone
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_NotifierSoundNone", resourceCulture);
			}
		}

		internal static string ClientSettings_NotifierSoundSubmarineHorn
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_NotifierSoundSubmarineHorn", resourceCulture);
			}
		}

		internal static string ClientSettings_PlaybackBookmark
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_PlaybackBookmark", resourceCulture);
			}
		}

		internal static string ClientSettings_PlaybackExportedVideoFile
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_PlaybackExportedVideoFile", resourceCulture);
			}
		}

		internal static string ClientSettings_PlaybackOptions
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_PlaybackOptions", resourceCulture);
			}
		}

		internal static string ClientSettings_PlaybackSearch
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_PlaybackSearch", resourceCulture);
			}
		}

		internal static string ClientSettings_PosModeInBand
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_PosModeInBand", resourceCulture);
			}
		}

		internal static string ClientSettings_PosModeNone
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_PosModeNone", resourceCulture);
			}
		}

		internal static string ClientSettings_PosModeOutOfBand
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_PosModeOutOfBand", resourceCulture);
			}
		}

		internal static string ClientSettings_TemperatureMeasurement
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_TemperatureMeasurement", resourceCulture);
			}
		}

		internal static string ClientSettings_UseGpu
		{
			get
			{
				return ResourceManager.GetString("ClientSettings_UseGpu", resourceCulture);
			}
		}

		internal static string ClientSettingsLabelText_EnabeJoystickBookmark
		{
			get
			{
				return ResourceManager.GetString("ClientSettingsLabelText_EnabeJoystickBookmark", resourceCulture);
			}
		}

		internal static string ClientSettingsLabelText_PeopleCountWebpageUrl
		{
			get
			{
				return ResourceManager.GetString("ClientSettingsLabelText_PeopleCountWebpageUrl", resourceCulture);
			}
		}

		internal static string ClientSettingsLabelText_PlaybackByTimeRange
		{
			get
			{
				return ResourceManager.GetString("ClientSettingsLabelText_PlaybackByTimeRange", resourceCulture);
			}
		}

		internal static string ClientTemplate_HotFixInfo
		{
			get
			{
				return ResourceManager.GetString("ClientTemplate_HotFixInfo", resourceCulture);
			}
		}

		internal static string ClientUpdate_MasterTemplateTitle
		{
			get
			{
				return ResourceManager.GetString("ClientUpdate_MasterTemplateTitle", resourceCulture);
			}
		}

		internal static string ClientUpdate_Msg2LabelWebServiceWebPageClientUpdate
		{
			get
			{
				return ResourceManager.GetString("ClientUpdate_Msg2LabelWebServiceWebPageClientUpdate", resourceCulture);
			}
		}

		internal static string ClientUpdate_Step1
		{
			get
			{
				return ResourceManager.GetString("ClientUpdate_Step1", resourceCulture);
			}
		}

		internal static string ClientUpdate_Step2
		{
			get
			{
				return ResourceManager.GetString("ClientUpdate_Step2", resourceCulture);
			}
		}

		internal static string ClientUpdate_Step3
		{
			get
			{
				return ResourceManager.GetString("ClientUpdate_Step3", resourceCulture);
			}
		}

		internal static string ClientUpdate_Step4
		{
			get
			{
				return ResourceManager.GetString("ClientUpdate_Step4", resourceCulture);
			}
		}

		internal static string ClientUpdate_WebServiceWebPageLatestRalroLin2ClientUpdateLabel
		{
			get
			{
				return ResourceManager.GetString("ClientUpdate_WebServiceWebPageLatestRalroLin2ClientUpdateLabel", resourceCulture);
			}
		}

		internal static string CollectorPanel_AccessDenied
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_AccessDenied", resourceCulture);
			}
		}

		internal static string CollectorPanel_Actual
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_Actual", resourceCulture);
			}
		}

		internal static string CollectorPanel_Bytes
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_Bytes", resourceCulture);
			}
		}

		internal static string CollectorPanel_CollectedItemPlaybackFailedSourceHasBeenDeleted
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_CollectedItemPlaybackFailedSourceHasBeenDeleted", resourceCulture);
			}
		}

		internal static string CollectorPanel_CollectedItemRenameFailedCaption
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_CollectedItemRenameFailedCaption", resourceCulture);
			}
		}

		internal static string CollectorPanel_CollectedItemRenameFailedEmptyTitle
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_CollectedItemRenameFailedEmptyTitle", resourceCulture);
			}
		}

		internal static string CollectorPanel_CollectedItemRenameFailedInvalidName
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_CollectedItemRenameFailedInvalidName", resourceCulture);
			}
		}

		internal static string CollectorPanel_Collector
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_Collector", resourceCulture);
			}
		}

		internal static string CollectorPanel_ConfirmCloseAll
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_ConfirmCloseAll", resourceCulture);
			}
		}

		internal static string CollectorPanel_Estimated
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_Estimated", resourceCulture);
			}
		}

		internal static string CollectorPanel_ExportNow
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_ExportNow", resourceCulture);
			}
		}

		internal static string CollectorPanel_IncludeStandalonePlayer
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_IncludeStandalonePlayer", resourceCulture);
			}
		}

		internal static string CollectorPanel_LocalRecordingCompletedTooltip
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_LocalRecordingCompletedTooltip", resourceCulture);
			}
		}

		internal static string CollectorPanel_MessageBoxFreeSpaceWarningBody
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_MessageBoxFreeSpaceWarningBody", resourceCulture);
			}
		}

		internal static string CollectorPanel_MessageBoxLegacyVideoWarningBody
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_MessageBoxLegacyVideoWarningBody", resourceCulture);
			}
		}

		internal static string CollectorPanel_MissingTargetFolder
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_MissingTargetFolder", resourceCulture);
			}
		}

		internal static string CollectorPanel_NotApplicable
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_NotApplicable", resourceCulture);
			}
		}

		internal static string CollectorPanel_RecordingInProgressToolTip
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_RecordingInProgressToolTip", resourceCulture);
			}
		}

		internal static string CollectorPanel_SnapshotTooltip
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_SnapshotTooltip", resourceCulture);
			}
		}

		internal static string CollectorPanel_ToolTipLabelSelectDeselectAll
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_ToolTipLabelSelectDeselectAll", resourceCulture);
			}
		}

		internal static string CollectorPanel_ToolTipLabelShowFilesInFolder
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_ToolTipLabelShowFilesInFolder", resourceCulture);
			}
		}

		internal static string CollectorPanel_TotalSize
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_TotalSize", resourceCulture);
			}
		}

		internal static string CollectorPanel_UserNotAllowedToWatchPlaybackVideo
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_UserNotAllowedToWatchPlaybackVideo", resourceCulture);
			}
		}

		internal static string CollectorPanel_VideoClipTooltip
		{
			get
			{
				return ResourceManager.GetString("CollectorPanel_VideoClipTooltip", resourceCulture);
			}
		}

		internal static string Common_AccessPanel
		{
			get
			{
				return ResourceManager.GetString("Common_AccessPanel", resourceCulture);
			}
		}

		internal static string Common_AccessPanelFolder
		{
			get
			{
				return ResourceManager.GetString("Common_AccessPanelFolder", resourceCulture);
			}
		}

		internal static string Common_Add
		{
			get
			{
				return ResourceManager.GetString("Common_Add", resourceCulture);
			}
		}

		internal static string Common_Alarm
		{
			get
			{
				return ResourceManager.GetString("Common_Alarm", resourceCulture);
			}
		}

		internal static string Common_Application
		{
			get
			{
				return ResourceManager.GetString("Common_Application", resourceCulture);
			}
		}

		internal static string Common_Browse
		{
			get
			{
				return ResourceManager.GetString("Common_Browse", resourceCulture);
			}
		}

		internal static string Common_ByHours
		{
			get
			{
				return ResourceManager.GetString("Common_ByHours", resourceCulture);
			}
		}

		internal static string Common_ByMinutes
		{
			get
			{
				return ResourceManager.GetString("Common_ByMinutes", resourceCulture);
			}
		}

		internal static string Common_Camera
		{
			get
			{
				return ResourceManager.GetString("Common_Camera", resourceCulture);
			}
		}

		internal static string Common_CameraFixed
		{
			get
			{
				return ResourceManager.GetString("Common_CameraFixed", resourceCulture);
			}
		}

		internal static string Common_CameraPanoramic
		{
			get
			{
				return ResourceManager.GetString("Common_CameraPanoramic", resourceCulture);
			}
		}

		internal static string Common_CameraPtz
		{
			get
			{
				return ResourceManager.GetString("Common_CameraPtz", resourceCulture);
			}
		}

		internal static string Common_Cameras
		{
			get
			{
				return ResourceManager.GetString("Common_Cameras", resourceCulture);
			}
		}

		internal static string Common_CameraView
		{
			get
			{
				return ResourceManager.GetString("Common_CameraView", resourceCulture);
			}
		}

		internal static string Common_Cancel
		{
			get
			{
				return ResourceManager.GetString("Common_Cancel", resourceCulture);
			}
		}

		internal static string Common_Clear
		{
			get
			{
				return ResourceManager.GetString("Common_Clear", resourceCulture);
			}
		}

		internal static string Common_Client
		{
			get
			{
				return ResourceManager.GetString("Common_Client", resourceCulture);
			}
		}

		internal static string Common_Close
		{
			get
			{
				return ResourceManager.GetString("Common_Close", resourceCulture);
			}
		}

		internal static string Common_CloseAll
		{
			get
			{
				return ResourceManager.GetString("Common_CloseAll", resourceCulture);
			}
		}

		internal static string Common_ConfirmPassword
		{
			get
			{
				return ResourceManager.GetString("Common_ConfirmPassword", resourceCulture);
			}
		}

		internal static string Common_DashBoard
		{
			get
			{
				return ResourceManager.GetString("Common_DashBoard", resourceCulture);
			}
		}

		internal static string Common_Days
		{
			get
			{
				return ResourceManager.GetString("Common_Days", resourceCulture);
			}
		}

		internal static string Common_Deactivate
		{
			get
			{
				return ResourceManager.GetString("Common_Deactivate", resourceCulture);
			}
		}

		internal static string Common_DecoderFolder
		{
			get
			{
				return ResourceManager.GetString("Common_DecoderFolder", resourceCulture);
			}
		}

		internal static string Common_Delete
		{
			get
			{
				return ResourceManager.GetString("Common_Delete", resourceCulture);
			}
		}

		internal static string Common_Description
		{
			get
			{
				return ResourceManager.GetString("Common_Description", resourceCulture);
			}
		}

		internal static string Common_Destination
		{
			get
			{
				return ResourceManager.GetString("Common_Destination", resourceCulture);
			}
		}

		internal static string Common_Details
		{
			get
			{
				return ResourceManager.GetString("Common_Details", resourceCulture);
			}
		}

		internal static string Common_Device_Disconnected
		{
			get
			{
				return ResourceManager.GetString("Common_Device_Disconnected", resourceCulture);
			}
		}

		internal static string Common_DeviceFolder
		{
			get
			{
				return ResourceManager.GetString("Common_DeviceFolder", resourceCulture);
			}
		}

		internal static string Common_DeviceTitle
		{
			get
			{
				return ResourceManager.GetString("Common_DeviceTitle", resourceCulture);
			}
		}

		internal static string Common_DeviceType
		{
			get
			{
				return ResourceManager.GetString("Common_DeviceType", resourceCulture);
			}
		}

		internal static string Common_DiskAnalysis
		{
			get
			{
				return ResourceManager.GetString("Common_DiskAnalysis", resourceCulture);
			}
		}

		internal static string Common_Door
		{
			get
			{
				return ResourceManager.GetString("Common_Door", resourceCulture);
			}
		}

		internal static string Common_Down
		{
			get
			{
				return ResourceManager.GetString("Common_Down", resourceCulture);
			}
		}

		internal static string Common_DuplicateTitleMessage
		{
			get
			{
				return ResourceManager.GetString("Common_DuplicateTitleMessage", resourceCulture);
			}
		}

		internal static string Common_Edit
		{
			get
			{
				return ResourceManager.GetString("Common_Edit", resourceCulture);
			}
		}

		internal static string Common_Email
		{
			get
			{
				return ResourceManager.GetString("Common_Email", resourceCulture);
			}
		}

		internal static string Common_Encoder
		{
			get
			{
				return ResourceManager.GetString("Common_Encoder", resourceCulture);
			}
		}

		internal static string Common_EndDate
		{
			get
			{
				return ResourceManager.GetString("Common_EndDate", resourceCulture);
			}
		}

		internal static string Common_Error
		{
			get
			{
				return ResourceManager.GetString("Common_Error", resourceCulture);
			}
		}

		internal static string Common_Export
		{
			get
			{
				return ResourceManager.GetString("Common_Export", resourceCulture);
			}
		}

		internal static string Common_From
		{
			get
			{
				return ResourceManager.GetString("Common_From", resourceCulture);
			}
		}

		internal static string Common_IntrusionAlarm
		{
			get
			{
				return ResourceManager.GetString("Common_IntrusionAlarm", resourceCulture);
			}
		}

		internal static string Common_IntrusionDetection
		{
			get
			{
				return ResourceManager.GetString("Common_IntrusionDetection", resourceCulture);
			}
		}

		internal static string Common_IntrusionPanel
		{
			get
			{
				return ResourceManager.GetString("Common_IntrusionPanel", resourceCulture);
			}
		}

		internal static string Common_LogicalView
		{
			get
			{
				return ResourceManager.GetString("Common_LogicalView", resourceCulture);
			}
		}
	}
}
