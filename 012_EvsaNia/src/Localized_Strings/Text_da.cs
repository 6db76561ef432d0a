/*
 * Exposes localized interface and message texts as static, read-only properties. Each getter
 * passes its own name as the key, together with resourceCulture, to ResourceManager.GetString and
 * returns the result unchanged. Nothing is cached in this class, so every read is a fresh lookup,
 * and the culture in force at that moment decides the text. The properties share only those two
 * members and have no required order; any of them may be read first once ResourceManager is
 * available. None of them formats, validates or combines its text, so placeholders, null results
 * and display order are left to the code that reads them.
 */
namespace EvsaNia.Localized_Strings {
    // ReSharper disable once CheckNamespace
    internal partial class Text_da {
        #region Properties

        /// <summary>
        /// Each property reads its text at the moment it is called, so a culture change takes
        /// effect on the next read. The key string must match the property name and the resource
        /// entry exactly. If the entry is renamed on only one side, GetString returns null rather
        /// than failing at compile time.
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsButtonExportImage => ResourceManager.GetString("HikvisionCameraHeatMapStatisticsButtonExportImage", resourceCulture);

        /// <summary>
        /// When resourceCulture is null, ResourceManager uses the thread's CurrentUICulture. A
        /// missing Danish entry falls back through the parent cultures to the neutral resources, so
        /// callers may get non-Danish text rather than null.
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsColorSchemes => ResourceManager.GetString("HikvisionCameraHeatMapStatisticsColorSchemes", resourceCulture);

        /// <summary>
        /// Export column label for the value column. GetString returns null if no culture in the
        /// fallback chain has this key, so any code that concatenates or measures it must handle
        /// null.
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsExportColValue => ResourceManager.GetString("HikvisionCameraHeatMapStatisticsExportColValue", resourceCulture);

        /// <summary>
        /// Header text for an exported heat-map file. Once exported, the text is stored in the
        /// file, so changing the translation does not alter files already written.
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsExportHeader => ResourceManager.GetString("HikvisionCameraHeatMapStatisticsExportHeader", resourceCulture);

        /// <summary>
        /// The space and time radio-button labels come in a pair. Keep both keys present together
        /// so one option never shows blank while the other is labelled.
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsRadiobuttonSpaceHeatMap => ResourceManager.GetString("HikvisionCameraHeatMapStatisticsRadiobuttonSpaceHeatMap", resourceCulture);

        /// <summary>
        /// This is paired with the space-map label above. The two keys differ only in the word
        /// Space or Time, so when editing either one, check that each property still names its own
        /// key.
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsRadiobuttonTimeHeatMap => ResourceManager.GetString("HikvisionCameraHeatMapStatisticsRadiobuttonTimeHeatMap", resourceCulture);

        /// <summary>
        /// If the resource entry exists but holds an empty value, GetString returns an empty string
        /// rather than null. The caller then sees a blank heading instead of a fallback to another
        /// culture.
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsStatisticalResults => ResourceManager.GetString("HikvisionCameraHeatMapStatisticsStatisticalResults", resourceCulture);

        /// <summary>
        /// The result passes straight through, so a null from a missing key reaches whatever the
        /// caller assigns it to, unchanged.
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsTimeChartTitle => ResourceManager.GetString("HikvisionCameraHeatMapStatisticsTimeChartTitle", resourceCulture);

        /// <summary>
        /// This is an expression-bodied getter with no backing field. Reading it twice performs two
        /// lookups, and these may return different texts if the culture changed in between.
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsTitle => ResourceManager.GetString("HikvisionCameraHeatMapStatisticsTitle", resourceCulture);

        /// <summary>
        /// Keys in this group share the HikvisionCameraIntersectionAnalysis prefix. Adding a label
        /// means adding both the resource entry and a property with the same name.
        /// </summary>
        internal static string HikvisionCameraIntersectionAnalysisFlowIn => ResourceManager.GetString("HikvisionCameraIntersectionAnalysisFlowIn", resourceCulture);

        /// <summary>
        /// In and Out (below) are looked up separately, so a translation may exist for one and not
        /// the other.
        /// </summary>
        internal static string HikvisionCameraIntersectionAnalysisIn => ResourceManager.GetString("HikvisionCameraIntersectionAnalysisIn", resourceCulture);

        internal static string HikvisionCameraIntersectionAnalysisOut => ResourceManager.GetString("HikvisionCameraIntersectionAnalysisOut", resourceCulture);

        /// <summary>
        /// The key is the single word Person after the prefix. It is independent of the
        /// people-number label further down, which is a separate entry.
        /// </summary>
        internal static string HikvisionCameraIntersectionAnalysisPerson => ResourceManager.GetString("HikvisionCameraIntersectionAnalysisPerson", resourceCulture);

        /// <summary>
        /// Text already copied into a control or a string keeps the culture it was read under. Only
        /// later reads of this property see a new culture.
        /// </summary>
        internal static string HikvisionCameraIntersectionAnalysisTitle => ResourceManager.GetString("HikvisionCameraIntersectionAnalysisTitle", resourceCulture);

        /// <summary>
        /// The text is looked up on every access, so an exception message built from it takes the
        /// culture current at the time it is thrown.
        /// </summary>
        internal static string HikvisionCameraNotAllowedToBeDeletedException => ResourceManager.GetString("HikvisionCameraNotAllowedToBeDeletedException", resourceCulture);

        /// <summary>
        /// The key spells Poe and UnPlug with this casing, and the lookup matches it exactly. By
        /// default, a resource entry named with other casing is not found.
        /// </summary>
        internal static string HikvisionCameraPoeUnPlugErrorMsg => ResourceManager.GetString("HikvisionCameraPoeUnPlugErrorMsg", resourceCulture);

        /// <summary>
        /// The dwell-time and people-number labels share the TimeMap prefix. That is not the
        /// TimeHeatMap wording used by the radio button above, so the two groups are separate keys.
        /// </summary>
        internal static string HikvisionCameraTimeMapDwellTime => ResourceManager.GetString("HikvisionCameraTimeMapDwellTime", resourceCulture);

        internal static string HikvisionCameraTimeMapPeopleNumber => ResourceManager.GetString("HikvisionCameraTimeMapPeopleNumber", resourceCulture);

        /// <summary>
        /// GetString throws MissingManifestResourceException only when no usable resource set
        /// exists at all. A single missing key yields null instead.
        /// </summary>
        internal static string HikvisionCommonCouldNotConnectToDevice => ResourceManager.GetString("HikvisionCommonCouldNotConnectToDevice", resourceCulture);

        /// <summary>
        /// The period and record-all-day check-box labels are separate keys. Nothing here ties the
        /// checked state of one to the other.
        /// </summary>
        internal static string HikvisionCommonScheduleCheckBoxPeriod => ResourceManager.GetString("HikvisionCommonScheduleCheckBoxPeriod", resourceCulture);

        /// <summary>
        /// Fallback example: with resourceCulture null and CurrentUICulture da-DK, a read tries the
        /// da-DK resources, then da, then the neutral resources. It returns the first entry found
        /// under this key.
        /// </summary>
        internal static string HikvisionCommonScheduleCheckBoxRecordAllDay => ResourceManager.GetString("HikvisionCommonScheduleCheckBoxRecordAllDay", resourceCulture);

        /// <summary>
        /// Validation message texts are fetched at display time. Do not cache them in static
        /// fields, or a later culture change will not reach them.
        /// </summary>
        internal static string HikvisionCommonScheduleErrorMessageInvalidStartTime => ResourceManager.GetString("HikvisionCommonScheduleErrorMessageInvalidStartTime", resourceCulture);

        /// <summary>
        /// LabelParam is used as it stands. The getter returns only the stored text and applies no
        /// parameter substitution of its own.
        /// </summary>
        internal static string HikvisionCommonScheduleLabelParam => ResourceManager.GetString("HikvisionCommonScheduleLabelParam", resourceCulture);

        /// <summary>
        /// This carries only the wording about periods not overlapping. No overlap check happens
        /// here, so the rule it states is enforced, if at all, by the code that shows it.
        /// </summary>
        internal static string HikvisionCommonScheduleLabelPeriodCannotOverlap => ResourceManager.GetString("HikvisionCommonScheduleLabelPeriodCannotOverlap", resourceCulture);

        internal static string HikvisionCommonScheduleLabelRecordType => ResourceManager.GetString("HikvisionCommonScheduleLabelRecordType", resourceCulture);

        internal static string HikvisionCommonScheduleLabelWeekday => ResourceManager.GetString("HikvisionCommonScheduleLabelWeekday", resourceCulture);

        /// <summary>
        /// The schedule record-type labels from here onward are separate keys. If display order or
        /// selection logic depends on a list of these texts, that order is set by the caller, not
        /// by this class.
        /// </summary>
        internal static string HikvisionCommonScheduleTextAlarmRecord => ResourceManager.GetString("HikvisionCommonScheduleTextAlarmRecord", resourceCulture);

        /// <summary>
        /// Always, AlwaysLowQuality and the two or-event variants below are four distinct keys.
        /// Wording meant to be shared between two of them must be entered in each entry.
        /// </summary>
        internal static string HikvisionCommonScheduleTextAlways => ResourceManager.GetString("HikvisionCommonScheduleTextAlways", resourceCulture);

        internal static string HikvisionCommonScheduleTextAlwaysLowQuality => ResourceManager.GetString("HikvisionCommonScheduleTextAlwaysLowQuality", resourceCulture);

        /// <summary>
        /// The key keeps the lowercase "or" in "LowQualityorEvent". Resource lookup is
        /// case-sensitive by default, so normalising the casing here without changing the resource
        /// entry breaks the lookup.
        /// </summary>
        internal static string HikvisionCommonScheduleTextAlwaysLowQualityorEvent => ResourceManager.GetString("HikvisionCommonScheduleTextAlwaysLowQualityorEvent", resourceCulture);

        /// <summary>
        /// This key has a capital Or, unlike the LowQualityorEvent key just above. Each casing is
        /// correct for its own entry, and the two must not be aligned without renaming the entries
        /// as well.
        /// </summary>
        internal static string HikvisionCommonScheduleTextAlwaysOrEvent => ResourceManager.GetString("HikvisionCommonScheduleTextAlwaysOrEvent", resourceCulture);

        /// <summary>
        /// AnyEvent is a separate text from the generic Event label in the Common Text group below.
        /// Changing one leaves the other as it is.
        /// </summary>
        internal static string HikvisionCommonScheduleTextAnyEvent => ResourceManager.GetString("HikvisionCommonScheduleTextAnyEvent", resourceCulture);

        internal static string HikvisionCommonScheduleTextCommand => ResourceManager.GetString("HikvisionCommonScheduleTextCommand", resourceCulture);

        /// <summary>
        /// MotionAndAlarm and MotionOrAlarm (below) differ by one word in both key and meaning. If
        /// their translations were swapped, the wrong condition would show without any error being
        /// raised.
        /// </summary>
        internal static string HikvisionCommonScheduleTextMotionAndAlarm => ResourceManager.GetString("HikvisionCommonScheduleTextMotionAndAlarm", resourceCulture);

        internal static string HikvisionCommonScheduleTextMotionDetection => ResourceManager.GetString("HikvisionCommonScheduleTextMotionDetection", resourceCulture);

        internal static string HikvisionCommonScheduleTextMotionOrAlarm => ResourceManager.GetString("HikvisionCommonScheduleTextMotionOrAlarm", resourceCulture);

        internal static string HikvisionCommonScheduleTextOemEvent => ResourceManager.GetString("HikvisionCommonScheduleTextOemEvent", resourceCulture);

        /// <summary>
        /// This is one of three schedule texts. ScheduleTextSchedule, SearchSchedule and
        /// CommonTextSchedule are looked up under different keys and can carry different wording.
        /// </summary>
        internal static string HikvisionCommonScheduleTextSchedule => ResourceManager.GetString("HikvisionCommonScheduleTextSchedule", resourceCulture);

        internal static string HikvisionCommonScheduleTextWholeWeek => ResourceManager.GetString("HikvisionCommonScheduleTextWholeWeek", resourceCulture);

        internal static string HikvisionCommonScheduleTitleRecordingScheduleSetup => ResourceManager.GetString("HikvisionCommonScheduleTitleRecordingScheduleSetup", resourceCulture);

        /// <summary>
        /// The Search group reverses the word order of the schedule group: AlarmAndMotion here
        /// against MotionAndAlarm above. They are separate keys and are translated separately.
        /// </summary>
        internal static string HikvisionCommonSearchAlarmAndMotion => ResourceManager.GetString("HikvisionCommonSearchAlarmAndMotion", resourceCulture);

        internal static string HikvisionCommonSearchAlarmOrMotion => ResourceManager.GetString("HikvisionCommonSearchAlarmOrMotion", resourceCulture);

        internal static string HikvisionCommonSearchCommandTrigger => ResourceManager.GetString("HikvisionCommonSearchCommandTrigger", resourceCulture);

        internal static string HikvisionCommonSearchManuallyRecord => ResourceManager.GetString("HikvisionCommonSearchManuallyRecord", resourceCulture);

        internal static string HikvisionCommonSearchSchedule => ResourceManager.GetString("HikvisionCommonSearchSchedule", resourceCulture);

        /// <summary>
        /// The Common Text group mixes stream names, messages and schedule modes under one prefix.
        /// The prefix groups keys by name only and has no effect on the lookup.
        /// </summary>
        internal static string HikvisionCommonTextBandwidthLimit => ResourceManager.GetString("HikvisionCommonTextBandwidthLimit", resourceCulture);

        internal static string HikvisionCommonTextEvent => ResourceManager.GetString("HikvisionCommonTextEvent", resourceCulture);

        /// <summary>
        /// MainStream and Substream (below) use different casing for the word stream. Each property
        /// names its own key exactly, so the lookups stay correct as written.
        /// </summary>
        internal static string HikvisionCommonTextMainStream => ResourceManager.GetString("HikvisionCommonTextMainStream", resourceCulture);

        /// <summary>
        /// The network-failure and wait-for-reset messages are returned as plain text. If a caller
        /// shows them in an error path, a null result from a missing key reaches that path too.
        /// </summary>
        internal static string HikvisionCommonTextMessageNetworkFailure => ResourceManager.GetString("HikvisionCommonTextMessageNetworkFailure", resourceCulture);

        internal static string HikvisionCommonTextMessageWaitForReset => ResourceManager.GetString("HikvisionCommonTextMessageWaitForReset", resourceCulture);

        /// <summary>
        /// ResourceManager keeps the resource sets it has loaded for a culture. After the first
        /// read, later reads of properties like this one cost an in-memory lookup.
        /// </summary>
        internal static string HikvisionCommonTextSchedule => ResourceManager.GetString("HikvisionCommonTextSchedule", resourceCulture);

        /// <summary>
        /// The continuous high- and low-quality texts are separate from the AlwaysLowQuality
        /// record-type text above. The same idea appears in two places, which means two entries to
        /// translate.
        /// </summary>
        internal static string HikvisionCommonTextScheduleContinuousHighQuality => ResourceManager.GetString("HikvisionCommonTextScheduleContinuousHighQuality", resourceCulture);

        internal static string HikvisionCommonTextScheduleContinuousLowQuality => ResourceManager.GetString("HikvisionCommonTextScheduleContinuousLowQuality", resourceCulture);

        internal static string HikvisionCommonTextSubstream => ResourceManager.GetString("HikvisionCommonTextSubstream", resourceCulture);

        internal static string HikvisionCommonTextTimelapse => ResourceManager.GetString("HikvisionCommonTextTimelapse", resourceCulture);

        /// <summary>
        /// The D105 group shares its prefix unchanged. The names are kept as they are, because each
        /// one doubles as the resource key.
        /// </summary>
        internal static string HikvisionD105AlternateStream => ResourceManager.GetString("HikvisionD105AlternateStream", resourceCulture);

        /// <summary>
        /// In the D105 group, each label is fetched on its own. The stream, codec and rate labels
        /// do not depend on one another or on the order in which they are read.
        /// </summary>
        internal static string HikvisionD105Bandwidth => ResourceManager.GetString("HikvisionD105Bandwidth", resourceCulture);

        internal static string HikvisionD105Codec => ResourceManager.GetString("HikvisionD105Codec", resourceCulture);

        /// <summary>
        /// EstimatedBitrate returns text only. Any figure shown beside it is computed and formatted
        /// by the caller.
        /// </summary>
        internal static string HikvisionD105EstimatedBitrate => ResourceManager.GetString("HikvisionD105EstimatedBitrate", resourceCulture);

        internal static string HikvisionD105Framerate => ResourceManager.GetString("HikvisionD105Framerate", resourceCulture);

        /// <summary>
        /// This text is read only when it is requested. A missing entry therefore shows up at that
        /// moment, not at startup, since nothing here checks keys in advance.
        /// </summary>
        internal static string HikvisionD105GetConfigurationFailedWarningMessage => ResourceManager.GetString("HikvisionD105GetConfigurationFailedWarningMessage", resourceCulture);

        internal static string HikvisionD105InputFormat => ResourceManager.GetString("HikvisionD105InputFormat", resourceCulture);

        internal static string HikvisionD105LinkCameraWebConfig => ResourceManager.GetString("HikvisionD105LinkCameraWebConfig", resourceCulture);

        /// <summary>
        /// PrimaryStream and AlternateStream (above) belong to the D105 group. They are separate
        /// keys from MainStream and Substream in the Common group.
        /// </summary>
        internal static string HikvisionD105PrimaryStream => ResourceManager.GetString("HikvisionD105PrimaryStream", resourceCulture);

        internal static string HikvisionD105Resolution => ResourceManager.GetString("HikvisionD105Resolution", resourceCulture);

        /// <summary>
        /// Decoder notification type labels. Each returns a display string only; nothing here links
        /// it to a notification code.
        /// </summary>
        internal static string HikvisionDecoderNotificationsDecodingSignalSourceExceptionType => ResourceManager.GetString("HikvisionDecoderNotificationsDecodingSignalSourceExceptionType", resourceCulture);

        internal static string HikvisionDecoderNotificationsInvalidAccessType => ResourceManager.GetString("HikvisionDecoderNotificationsInvalidAccessType", resourceCulture);

        /// <summary>
        /// NetworkDisconnectedType here and NetworkFailure in the Common group are separate keys.
        /// The same kind of event may therefore show different wording in each place.
        /// </summary>
        internal static string HikvisionDecoderNotificationsNetworkDisconnectedType => ResourceManager.GetString("HikvisionDecoderNotificationsNetworkDisconnectedType", resourceCulture);

        /// <summary>
        /// This is the last of the four decoder type labels. A fifth type needs both a new property
        /// here and a new resource entry with the same name.
        /// </summary>
        internal static string HikvisionDecoderNotificationsTemperatureAlarmType => ResourceManager.GetString("HikvisionDecoderNotificationsTemperatureAlarmType", resourceCulture);

        internal static string HikvisionDeviceAlarmAdvanceSettings => ResourceManager.GetString("HikvisionDeviceAlarmAdvanceSettings", resourceCulture);

        internal static string HikvisionDeviceAlarmAudioCmdBrowse => ResourceManager.GetString("HikvisionDeviceAlarmAudioCmdBrowse", resourceCulture);

        internal static string HikvisionDeviceAlarmAudioCmdImport => ResourceManager.GetString("HikvisionDeviceAlarmAudioCmdImport", resourceCulture);

        /// <summary>
        /// AudioPath, FileName and FileSize are three separate label keys in the audio group. Each
        /// is fetched independently, and none is derived from another.
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioLabelAudioPath => ResourceManager.GetString("HikvisionDeviceAlarmAudioLabelAudioPath", resourceCulture);

        internal static string HikvisionDeviceAlarmAudioLabelFileName => ResourceManager.GetString("HikvisionDeviceAlarmAudioLabelFileName", resourceCulture);

        internal static string HikvisionDeviceAlarmAudioLabelFileSize => ResourceManager.GetString("HikvisionDeviceAlarmAudioLabelFileSize", resourceCulture);

        internal static string HikvisionDeviceAlarmAudioMsgDeleteAudio => ResourceManager.GetString("HikvisionDeviceAlarmAudioMsgDeleteAudio", resourceCulture);

        /// <summary>
        /// Message texts that a caller may format with arguments. If a translation adds or drops a
        /// placeholder, string.Format calls on it can throw FormatException.
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioMsgDuplicateAudiofile => ResourceManager.GetString("HikvisionDeviceAlarmAudioMsgDuplicateAudiofile", resourceCulture);

        /// <summary>
        /// The failure message and the success message below are separate keys. A missing failure
        /// text does not affect the success text.
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioMsgFailedUploadAudioFile => ResourceManager.GetString("HikvisionDeviceAlarmAudioMsgFailedUploadAudioFile", resourceCulture);

        /// <summary>
        /// The oversize message is kept separate from the duplicate-file and upload-failed
        /// messages, so each case can be translated on its own.
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioMsgOverSizeAudiofile => ResourceManager.GetString("HikvisionDeviceAlarmAudioMsgOverSizeAudiofile", resourceCulture);

        internal static string HikvisionDeviceAlarmAudioMsgSuccessfulUploadAudioFile => ResourceManager.GetString("HikvisionDeviceAlarmAudioMsgSuccessfulUploadAudioFile", resourceCulture);

        /// <summary>
        /// The DeviceAlarmAudio prefix runs up to here. The next entries switch to
        /// DeviceAlarmLabel.
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioTitle => ResourceManager.GetString("HikvisionDeviceAlarmAudioTitle", resourceCulture);

        internal static string HikvisionDeviceAlarmLabelAudioOutput => ResourceManager.GetString("HikvisionDeviceAlarmLabelAudioOutput", resourceCulture);

        /// <summary>
        /// CameraBuzTime and SysBuzTime (below) are distinct keys. The shortened Buz spelling is
        /// part of both keys and must match the resource entries.
        /// </summary>
        internal static string HikvisionDeviceAlarmLabelCameraBuzTime => ResourceManager.GetString("HikvisionDeviceAlarmLabelCameraBuzTime", resourceCulture);

        internal static string HikvisionDeviceAlarmLabelSysBuzTime => ResourceManager.GetString("HikvisionDeviceAlarmLabelSysBuzTime", resourceCulture);

        /// <summary>
        /// The Advanced subgroup uses the prefix DeviceAlarmsAdvanced, with an s, while the entries
        /// just above use DeviceAlarm without it. Both spellings are key text and must stay as they
        /// are.
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedCheckBoxCamera => ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedCheckBoxCamera", resourceCulture);

        internal static string HikvisionDeviceAlarmsAdvancedCheckBoxSendEmailOnAlarm => ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedCheckBoxSendEmailOnAlarm", resourceCulture);

        internal static string HikvisionDeviceAlarmsAdvancedLabelAlarmEvents => ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedLabelAlarmEvents", resourceCulture);

        internal static string HikvisionDeviceAlarmsAdvancedLabelAlarmsDescription => ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedLabelAlarmsDescription", resourceCulture);

        internal static string HikvisionDeviceAlarmsAdvancedLabelPtzOnAlarmDescription => ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedLabelPtzOnAlarmDescription", resourceCulture);

        internal static string HikvisionDeviceAlarmsAdvancedLabelPtzOptions => ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedLabelPtzOptions", resourceCulture);

        internal static string HikvisionDeviceAlarmsAdvancedLabelRecordCamerasDescription => ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedLabelRecordCamerasDescription", resourceCulture);

        /// <summary>
        /// The description and the on-alarm label for recording cameras are two keys. The longer
        /// and shorter texts can therefore be changed independently.
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedLabelRecordCamerasOnAlarm => ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedLabelRecordCamerasOnAlarm", resourceCulture);

        /// <summary>
        /// PtzNone, PtzPreset, PtzPresetTour and PtzShadowTour are four radio-button texts. This
        /// class returns only their wording and holds no selection state.
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedRadioButtonPtzNone => ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedRadioButtonPtzNone", resourceCulture);

        internal static string HikvisionDeviceAlarmsAdvancedRadioButtonPtzPreset => ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedRadioButtonPtzPreset", resourceCulture);

        internal static string HikvisionDeviceAlarmsAdvancedRadioButtonPtzPresetTour => ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedRadioButtonPtzPresetTour", resourceCulture);

        internal static string HikvisionDeviceAlarmsAdvancedRadioButtonPtzShadowTour => ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedRadioButtonPtzShadowTour", resourceCulture);

        /// <summary>
        /// The copy-to error text is fetched here as it stands, with no formatting applied.
        /// </summary>
        internal static string HikvisionDeviceAlarmsErrorMessageAlarmCopyTo => ResourceManager.GetString("HikvisionDeviceAlarmsErrorMessageAlarmCopyTo", resourceCulture);

        internal static string HikvisionDeviceAlarmsGroupBoxAlarmInputs => ResourceManager.GetString("HikvisionDeviceAlarmsGroupBoxAlarmInputs", resourceCulture);

        internal static string HikvisionDeviceAlarmsGroupBoxAlarmOutputs => ResourceManager.GetString("HikvisionDeviceAlarmsGroupBoxAlarmOutputs", resourceCulture);

        internal static string HikvisionDeviceAlarmsLabelAdvancedSetupDescription => ResourceManager.GetString("HikvisionDeviceAlarmsLabelAdvancedSetupDescription", resourceCulture);

        internal static string HikvisionDeviceAlarmsLabelAlarmInput => ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmInput", resourceCulture);

        /// <summary>
        /// The input and output copy-to descriptions are separate keys from the copy-to error text
        /// above. The description and the error wording can therefore differ.
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAlarmInputCopyToDescription => ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmInputCopyToDescription", resourceCulture);

        internal static string HikvisionDeviceAlarmsLabelAlarmInputScheduleSetupDescription => ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmInputScheduleSetupDescription", resourceCulture);

        internal static string HikvisionDeviceAlarmsLabelAlarmInputsSetupDescription => ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmInputsSetupDescription", resourceCulture);

        /// <summary>
        /// AlarmInputTitle carries Label in its key even though it names a title. The key is used
        /// as it stands.
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAlarmInputTitle => ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmInputTitle", resourceCulture);

        internal static string HikvisionDeviceAlarmsLabelAlarmInputType => ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmInputType", resourceCulture);

        internal static string HikvisionDeviceAlarmsLabelAlarmOutputCopyToDescription => ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmOutputCopyToDescription", resourceCulture);

        internal static string HikvisionDeviceAlarmsLabelAlarmOutputDuration => ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmOutputDuration", resourceCulture);

        internal static string HikvisionDeviceAlarmsLabelAlarmOutputNumber => ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmOutputNumber", resourceCulture);

        internal static string HikvisionDeviceAlarmsLabelAlarmOutputScheduleSetupDescription => ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmOutputScheduleSetupDescription", resourceCulture);

        /// <summary>
        /// OutScheduleHeader breaks the Label naming pattern of its neighbours. The key is used as
        /// it stands and must match its resource entry exactly.
        /// </summary>
        internal static string HikvisionDeviceAlarmsOutScheduleHeader => ResourceManager.GetString("HikvisionDeviceAlarmsOutScheduleHeader", resourceCulture);

        /// <summary>
        /// Auto-archive labels begin here. The CurStatus and LastBackupStatus keys are distinct
        /// sets, so a status value must be mapped to the matching set by the caller.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveButtonGetStatus => ResourceManager.GetString("HikvisionDeviceAutoArchiveButtonGetStatus", resourceCulture);

        /// <summary>
        /// BackupNow, NoSchedule and Stop form a set of three current-status keys. A status outside
        /// those three has no text in this class.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveCurStatusBackupNow => ResourceManager.GetString("HikvisionDeviceAutoArchiveCurStatusBackupNow", resourceCulture);

        /// <summary>
        /// NoSchedule here is separate from the generic Schedule texts above. Editing either one
        /// leaves the other unchanged.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveCurStatusNoSchedule => ResourceManager.GetString("HikvisionDeviceAutoArchiveCurStatusNoSchedule", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveCurStatusStop => ResourceManager.GetString("HikvisionDeviceAutoArchiveCurStatusStop", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveFormTitle => ResourceManager.GetString("HikvisionDeviceAutoArchiveFormTitle", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveGroupArchiveContent => ResourceManager.GetString("HikvisionDeviceAutoArchiveGroupArchiveContent", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveGroupArchiveDevice => ResourceManager.GetString("HikvisionDeviceAutoArchiveGroupArchiveDevice", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveGroupArchiveSchedule => ResourceManager.GetString("HikvisionDeviceAutoArchiveGroupArchiveSchedule", resourceCulture);

        /// <summary>
        /// The Group keys name five sections (content, device, schedule, settings and status), and
        /// each is looked up on its own.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveGroupArchiveSettings => ResourceManager.GetString("HikvisionDeviceAutoArchiveGroupArchiveSettings", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveGroupArchiveStatus => ResourceManager.GetString("HikvisionDeviceAutoArchiveGroupArchiveStatus", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelArchivePicture => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelArchivePicture", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelConstant => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelConstant", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelCurrentStatus => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelCurrentStatus", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelDeviceName => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelDeviceName", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelDeviceRule => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelDeviceRule", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelDeviceSelect => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelDeviceSelect", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelDeviceType => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelDeviceType", resourceCulture);

        /// <summary>
        /// Enable is a one-word label. Because it is looked up by key, every reader of this
        /// property gets the same text for the current culture.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelEnable => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelEnable", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelEndTime => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelEndTime", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelFreeSpace => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelFreeSpace", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelInterval => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelInterval", resourceCulture);

        /// <summary>
        /// LastArchStatus is a separate key from the LastBackupStatus outcome texts at the end. The
        /// Arch and Backup spellings are both part of keys.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelLastArchStatus => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelLastArchStatus", resourceCulture);

        /// <summary>
        /// LastArchTime and NextArchTime (below) return only the text under their keys, not any
        /// time value.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelLastArchTime => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelLastArchTime", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelManual => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelManual", resourceCulture);

        /// <summary>
        /// NasAddress and NasDirectory are label texts only. The address and directory themselves
        /// are not read or checked here.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelNasAddress => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelNasAddress", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelNasDirectory => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelNasDirectory", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelNextArchTime => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelNextArchTime", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelSelectCamera => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelSelectCamera", resourceCulture);

        /// <summary>
        /// StartTime and EndTime (above) are separate keys. This class does not relate them, so any
        /// start-before-end check lies with the caller.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelStartTime => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelStartTime", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLabelTextInsertion => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelTextInsertion", resourceCulture);

        /// <summary>
        /// This is the last Label key in the auto-archive group. The outcome texts after it use the
        /// LastBackupStatus prefix instead.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelVideoType => ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelVideoType", resourceCulture);

        /// <summary>
        /// Last-backup outcome texts from here to the end of the region. There is one key per
        /// outcome, and a new outcome needs a new property and resource entry to match.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusCompleted => ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusCompleted", resourceCulture);

        /// <summary>
        /// Eight failure keys follow Completed. For example, a caller handling a device-full
        /// outcome reads FailedDevFull and gets that entry's text, while an outcome with no
        /// property here has no text at all.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedArchiveErr => ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedArchiveErr", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevBusy => ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevBusy", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevError => ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevError", resourceCulture);

        /// <summary>
        /// DevError and DevFormatError are distinct keys whose names share a prefix. Choosing a key
        /// by prefix would match both, so each must be read through its own property.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevFormatError => ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevFormatError", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevFull => ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevFull", resourceCulture);

        /// <summary>
        /// The key NoCD keeps a capital C and D. The resource entry must use the same casing.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevNoCD => ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevNoCD", resourceCulture);

        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevNotExist => ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevNotExist", resourceCulture);

        /// <summary>
        /// Last entry of the region. New properties may go anywhere in the class, since lookup is
        /// by key, not position.
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevReadOnly => ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevReadOnly", resourceCulture);

        #endregion
    }
}
