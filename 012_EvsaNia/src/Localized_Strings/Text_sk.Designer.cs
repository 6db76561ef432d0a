namespace EvsaNia.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class Text_sk {
        
        /// <summary>
        ///   查找类似 Camera Heat Map Statistics 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraHeatMapStatistics {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapStatistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Export Image 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsButtonExportImage {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapStatisticsButtonExportImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Color Scheme: 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsColorSchemes {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapStatisticsColorSchemes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Statistical Value 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsExportColValue {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapStatisticsExportColValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Statistical Pixel 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsExportHeader {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapStatisticsExportHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Space Heat Map 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsRadiobuttonSpaceHeatMap {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapStatisticsRadiobuttonSpaceHeatMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Time Heat Map 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsRadiobuttonTimeHeatMap {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapStatisticsRadiobuttonTimeHeatMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Statistical Results 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsStatisticalResults {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapStatisticsStatisticalResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Dwell Time 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsTimeChartTitle {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapStatisticsTimeChartTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Heat Map Data Statistics 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraHeatMapStatisticsTitle {
            get {
                return ResourceManager.GetString("HikvisionCameraHeatMapStatisticsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Statistics of People Flows into the Intersection 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraIntersectionAnalysisFlowIn {
            get {
                return ResourceManager.GetString("HikvisionCameraIntersectionAnalysisFlowIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 In 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraIntersectionAnalysisIn {
            get {
                return ResourceManager.GetString("HikvisionCameraIntersectionAnalysisIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Out 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraIntersectionAnalysisOut {
            get {
                return ResourceManager.GetString("HikvisionCameraIntersectionAnalysisOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Number of People 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraIntersectionAnalysisPerson {
            get {
                return ResourceManager.GetString("HikvisionCameraIntersectionAnalysisPerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 People Counting Statistics 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraIntersectionAnalysisTitle {
            get {
                return ResourceManager.GetString("HikvisionCameraIntersectionAnalysisTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 It is not allowed to delete Online PoE ports. Cameras connected to Online PoE ports cannot be deleted. 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraNotAllowedToBeDeletedException {
            get {
                return ResourceManager.GetString("HikvisionCameraNotAllowedToBeDeletedException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PoE port cannot be unplugged during the camera is masked. 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraPoeUnPlugErrorMsg {
            get {
                return ResourceManager.GetString("HikvisionCameraPoeUnPlugErrorMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Number of People under Certain Dwell Time 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraTimeMapDwellTime {
            get {
                return ResourceManager.GetString("HikvisionCameraTimeMapDwellTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Number of People 的本地化字符串。
        /// </summary>
        internal static string HikvisionCameraTimeMapPeopleNumber {
            get {
                return ResourceManager.GetString("HikvisionCameraTimeMapPeopleNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Could not connect to the device. Please configure the channel first. 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonCouldNotConnectToDevice {
            get {
                return ResourceManager.GetString("HikvisionCommonCouldNotConnectToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Period 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleCheckBoxPeriod {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleCheckBoxPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Record All Day 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleCheckBoxRecordAllDay {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleCheckBoxRecordAllDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Start time cannot be the same as the end time. 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleErrorMessageInvalidStartTime {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleErrorMessageInvalidStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Param: 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleLabelParam {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleLabelParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Periods cannot overlap. 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleLabelPeriodCannotOverlap {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleLabelPeriodCannotOverlap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Record Type: 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleLabelRecordType {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleLabelRecordType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Weekday: 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleLabelWeekday {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleLabelWeekday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm Trigger 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextAlarmRecord {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextAlarmRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Continuous 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextAlways {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextAlways", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Continuous Low Quality 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextAlwaysLowQuality {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextAlwaysLowQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Continuous Low Quality 或 Event 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextAlwaysLowQualityorEvent {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextAlwaysLowQualityorEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Continuous 或 Event 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextAlwaysOrEvent {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextAlwaysOrEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Any Event 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextAnyEvent {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextAnyEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Command Trigger 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextCommand {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Motion Detection 或 Alarm Trigger 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextMotionAndAlarm {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextMotionAndAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Motion Detection 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextMotionDetection {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextMotionDetection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Motion Detection 或 Alarm Trigger 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextMotionOrAlarm {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextMotionOrAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OEM event 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextOemEvent {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextOemEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Schedule 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextSchedule {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Whole Week 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTextWholeWeek {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTextWholeWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Recording Schedule Setup 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonScheduleTitleRecordingScheduleSetup {
            get {
                return ResourceManager.GetString("HikvisionCommonScheduleTitleRecordingScheduleSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm Trigger or Motion Detection 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonSearchAlarmAndMotion {
            get {
                return ResourceManager.GetString("HikvisionCommonSearchAlarmAndMotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm Trigger or Motion Detection 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonSearchAlarmOrMotion {
            get {
                return ResourceManager.GetString("HikvisionCommonSearchAlarmOrMotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Command Trigger 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonSearchCommandTrigger {
            get {
                return ResourceManager.GetString("HikvisionCommonSearchCommandTrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Manually Record 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonSearchManuallyRecord {
            get {
                return ResourceManager.GetString("HikvisionCommonSearchManuallyRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Schedule 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonSearchSchedule {
            get {
                return ResourceManager.GetString("HikvisionCommonSearchSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Bandwidth Limit 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonTextBandwidthLimit {
            get {
                return ResourceManager.GetString("HikvisionCommonTextBandwidthLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Motion 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonTextEvent {
            get {
                return ResourceManager.GetString("HikvisionCommonTextEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Main Stream 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonTextMainStream {
            get {
                return ResourceManager.GetString("HikvisionCommonTextMainStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Network failure. 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonTextMessageNetworkFailure {
            get {
                return ResourceManager.GetString("HikvisionCommonTextMessageNetworkFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Please wait for reset. 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonTextMessageWaitForReset {
            get {
                return ResourceManager.GetString("HikvisionCommonTextMessageWaitForReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Schedule 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonTextSchedule {
            get {
                return ResourceManager.GetString("HikvisionCommonTextSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Continuous High Quality 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonTextScheduleContinuousHighQuality {
            get {
                return ResourceManager.GetString("HikvisionCommonTextScheduleContinuousHighQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Continuous Low Quality 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonTextScheduleContinuousLowQuality {
            get {
                return ResourceManager.GetString("HikvisionCommonTextScheduleContinuousLowQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Sub Stream 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonTextSubstream {
            get {
                return ResourceManager.GetString("HikvisionCommonTextSubstream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Timelapse 的本地化字符串。
        /// </summary>
        internal static string HikvisionCommonTextTimelapse {
            get {
                return ResourceManager.GetString("HikvisionCommonTextTimelapse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alternate Stream 的本地化字符串。
        /// </summary>
        internal static string HikvisionD105AlternateStream {
            get {
                return ResourceManager.GetString("HikvisionD105AlternateStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Bandwidth 的本地化字符串。
        /// </summary>
        internal static string HikvisionD105Bandwidth {
            get {
                return ResourceManager.GetString("HikvisionD105Bandwidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Codec 的本地化字符串。
        /// </summary>
        internal static string HikvisionD105Codec {
            get {
                return ResourceManager.GetString("HikvisionD105Codec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Estimated Bitrate 的本地化字符串。
        /// </summary>
        internal static string HikvisionD105EstimatedBitrate {
            get {
                return ResourceManager.GetString("HikvisionD105EstimatedBitrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Framerate 的本地化字符串。
        /// </summary>
        internal static string HikvisionD105Framerate {
            get {
                return ResourceManager.GetString("HikvisionD105Framerate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Configuration download failed. Please configure the channel by browser. 的本地化字符串。
        /// </summary>
        internal static string HikvisionD105GetConfigurationFailedWarningMessage {
            get {
                return ResourceManager.GetString("HikvisionD105GetConfigurationFailedWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Input format 的本地化字符串。
        /// </summary>
        internal static string HikvisionD105InputFormat {
            get {
                return ResourceManager.GetString("HikvisionD105InputFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Please configure the channel on
        ///      which browser. 的本地化字符串。
        /// </summary>
        internal static string HikvisionD105LinkCameraWebConfig {
            get {
                return ResourceManager.GetString("HikvisionD105LinkCameraWebConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Primary Stream 的本地化字符串。
        /// </summary>
        internal static string HikvisionD105PrimaryStream {
            get {
                return ResourceManager.GetString("HikvisionD105PrimaryStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Resolution 的本地化字符串。
        /// </summary>
        internal static string HikvisionD105Resolution {
            get {
                return ResourceManager.GetString("HikvisionD105Resolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DECODING_SIGNALSOURCE_EXCEPTION 的本地化字符串。
        /// </summary>
        internal static string HikvisionDecoderNotificationsDecodingSignalSourceExceptionType {
            get {
                return ResourceManager.GetString("HikvisionDecoderNotificationsDecodingSignalSourceExceptionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 INVALID_ACCESS 的本地化字符串。
        /// </summary>
        internal static string HikvisionDecoderNotificationsInvalidAccessType {
            get {
                return ResourceManager.GetString("HikvisionDecoderNotificationsInvalidAccessType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NETWORK_DISCONNECTED 的本地化字符串。
        /// </summary>
        internal static string HikvisionDecoderNotificationsNetworkDisconnectedType {
            get {
                return ResourceManager.GetString("HikvisionDecoderNotificationsNetworkDisconnectedType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TEMPERATURE_ALARM 的本地化字符串。
        /// </summary>
        internal static string HikvisionDecoderNotificationsTemperatureAlarmType {
            get {
                return ResourceManager.GetString("HikvisionDecoderNotificationsTemperatureAlarmType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Advanced Alarms Setup 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmAdvanceSettings {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmAdvanceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Browse 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioCmdBrowse {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmAudioCmdBrowse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Import 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioCmdImport {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmAudioCmdImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Audio Path: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioLabelAudioPath {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmAudioLabelAudioPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 File Name 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioLabelFileName {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmAudioLabelFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Size 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioLabelFileSize {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmAudioLabelFileSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Are you sure to delete the audio file? 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioMsgDeleteAudio {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmAudioMsgDeleteAudio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Duplicated file detected. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioMsgDuplicateAudiofile {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmAudioMsgDuplicateAudiofile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Failed to upload audio file. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioMsgFailedUploadAudioFile {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmAudioMsgFailedUploadAudioFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The audio size exceeds the max size. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioMsgOverSizeAudiofile {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmAudioMsgOverSizeAudiofile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Successfully uploaded audio file. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioMsgSuccessfulUploadAudioFile {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmAudioMsgSuccessfulUploadAudioFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Audio 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmAudioTitle {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmAudioTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Audio Output: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmLabelAudioOutput {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmLabelAudioOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cameras Buzzer Time(10 sec each): 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmLabelCameraBuzTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmLabelCameraBuzTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 System Buzzer Time(10 sec each): 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmLabelSysBuzTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmLabelSysBuzTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cameras 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedCheckBoxCamera {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedCheckBoxCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Send Email can only be set when [Send to Email] is selected in [Notification Center]. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedCheckBoxSendEmailOnAlarm {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedCheckBoxSendEmailOnAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm Events 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedLabelAlarmEvents {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedLabelAlarmEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The following camera alarms are for advanced setup. To setup more advanced alarms for
        ///      the camera, on the Settings tab, hover the mouse over a camera, then select the gear menu
        ///      icon &gt; Motion Detection, Video Loss, Video Tampering, etc.. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedLabelAlarmsDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedLabelAlarmsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Here camera PTZ function will be rotated to the appropriate position in the expected event occur. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedLabelPtzOnAlarmDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedLabelPtzOnAlarmDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PTZ Options 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedLabelPtzOptions {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedLabelPtzOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 This function sets the recording channel a given alarm input event will trigger. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedLabelRecordCamerasDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedLabelRecordCamerasDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Record on Stream: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedLabelRecordCamerasOnAlarm {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedLabelRecordCamerasOnAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 None 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedRadioButtonPtzNone {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedRadioButtonPtzNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PTZ Preset 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedRadioButtonPtzPreset {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedRadioButtonPtzPreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PTZ Preset Tour 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedRadioButtonPtzPresetTour {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedRadioButtonPtzPresetTour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PTZ Shadow Tour 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsAdvancedRadioButtonPtzShadowTour {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsAdvancedRadioButtonPtzShadowTour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Please select at least one item to copy the alarm setting! 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsErrorMessageAlarmCopyTo {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsErrorMessageAlarmCopyTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm Inputs 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsGroupBoxAlarmInputs {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsGroupBoxAlarmInputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm Outputs 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsGroupBoxAlarmOutputs {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsGroupBoxAlarmOutputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 This function sets the action of a given alarm input event. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAdvancedSetupDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsLabelAdvancedSetupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm Input: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAlarmInput {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Here you can set the current input configuration to any of the inputs highlighted. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAlarmInputCopyToDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmInputCopyToDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Here you can set a schedule for each day of the week for when the currently selected
        ///      alarm input will be active. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAlarmInputScheduleSetupDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmInputScheduleSetupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 This function highlights the alarm inputs for the specified device and lets you set the
        ///      input to manage the alarm, edit what happens when the alarm is triggered, and when the alarm
        ///      is active. The Alarm Inputs are the physical alarm input ports on the back of the device.
        ///      Select a port from the list, then set the form fields. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAlarmInputsSetupDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmInputsSetupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm Input Setup 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAlarmInputTitle {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmInputTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Type: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAlarmInputType {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmInputType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 You can choose to apply the currently selected alarm output settings to any of the 
        ///      alarm inputs highlighted in the list. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAlarmOutputCopyToDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmOutputCopyToDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Duration: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAlarmOutputDuration {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmOutputDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm Output No.: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAlarmOutputNumber {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmOutputNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Here you can set a schedule for each day of the week and time for when the currently selected
        ///      alarm output will activate. You can drag the slider to the left or right the get highlighted
        ///      parts of each day to show when the output will be active. Use the Copy to function to copy
        ///      or apply the selected configuration to any date. You can set up to 8 different scheduled
        ///      periods for each day. 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsLabelAlarmOutputScheduleSetupDescription {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsLabelAlarmOutputScheduleSetupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm Output Setup 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAlarmsOutScheduleHeader {
            get {
                return ResourceManager.GetString("HikvisionDeviceAlarmsOutScheduleHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Get Status 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveButtonGetStatus {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveButtonGetStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Backing up Now 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveCurStatusBackupNow {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveCurStatusBackupNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No Schedule Backup 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveCurStatusNoSchedule {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveCurStatusNoSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Backup Disabled 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveCurStatusStop {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveCurStatusStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Backup to NAS - Advanced Setup 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveFormTitle {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveFormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Content 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveGroupArchiveContent {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveGroupArchiveContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Device 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveGroupArchiveDevice {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveGroupArchiveDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Schedule 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveGroupArchiveSchedule {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveGroupArchiveSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Settings 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveGroupArchiveSettings {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveGroupArchiveSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Status 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveGroupArchiveStatus {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveGroupArchiveStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Backup Snapshots: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelArchivePicture {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelArchivePicture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Other: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelConstant {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelConstant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Current Status: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelCurrentStatus {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelCurrentStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Device Name: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelDeviceName {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelDeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Backup Role: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelDeviceRule {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelDeviceRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Select Device: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelDeviceSelect {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelDeviceSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Device Type: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelDeviceType {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Enable: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelEnable {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Start End: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelEndTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FreeSpace: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelFreeSpace {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelFreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Interval: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelInterval {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Last Backup Status: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelLastArchStatus {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelLastArchStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Last Backup Time: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelLastArchTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelLastArchTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Manual: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelManual {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelManual", resourceCulture);
            }
        }
        
        internal static string HikvisionDeviceAutoArchiveLabelNasAddress {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelNasAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NAS Directory: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelNasDirectory {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelNasDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Next Backup Time: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelNextArchTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelNextArchTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Select Channels 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelSelectCamera {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelSelectCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Start Time: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelStartTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Timestamp: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelTextInsertion {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelTextInsertion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Video Type: 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLabelVideoType {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLabelVideoType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Completed 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusCompleted {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Failed (Backup Error) 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedArchiveErr {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedArchiveErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Failed (Device Busy) 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevBusy {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevBusy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Failed (Device Error) 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevError {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Failed (Device Disk Error) 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevFormatError {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevFormatError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Failed (Device Disk Full) 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevFull {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Failed (No CD-R/W) 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevNoCD {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevNoCD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Failed (Device Does Not Exist) 的本地化字符串。
        /// </summary>
        internal static string HikvisionDeviceAutoArchiveLastBackupStatusFailedDevNotExist {
            get {
                return ResourceManager.GetString("HikvisionDeviceAutoArchiveLastBackupStatusFailedDevNotExist", resourceCulture);
            }
        }
    }
}
