namespace EvsaNia.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_sk {
        
        internal static string VcaAlarmMessage_ExitArea {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_ExitArea", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_FaceDetection {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_FaceDetection", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_FaceSnapDetect {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_FaceSnapDetect", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_HighDensity {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_HighDensity", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_Human {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Human", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_HumanAndVehicle {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_HumanAndVehicle", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_Intrusion {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Intrusion", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_Left {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Left", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_LeftTake {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_LeftTake", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_Loiter {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Loiter", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_Parking {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Parking", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_Perimeter {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Perimeter", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_Run {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Run", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_SceneChange {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_SceneChange", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_Take {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Take", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_Unknown {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Unknown", resourceCulture);
            }
        }
        
        internal static string VcaAlarmMessage_Vehicle {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Vehicle", resourceCulture);
            }
        }
        
        internal static string VideoFifthStream_ToolTipText {
            get {
                return ResourceManager.GetString("VideoFifthStream_ToolTipText", resourceCulture);
            }
        }
        
        internal static string VideoFourthStream_ToolTipText {
            get {
                return ResourceManager.GetString("VideoFourthStream_ToolTipText", resourceCulture);
            }
        }
        
        internal static string VideoMainStream_ToolTipText {
            get {
                return ResourceManager.GetString("VideoMainStream_ToolTipText", resourceCulture);
            }
        }
        
        internal static string VideoModeAutoDetect {
            get {
                return ResourceManager.GetString("VideoModeAutoDetect", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_CheckBoxSelectedTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_CheckBoxSelectedTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelAlarmsTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelAlarmsTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelBookmarkTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelBookmarkTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelCameraTitleTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelCameraTitleTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelCloseTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelCloseTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelDeviceTitleTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelDeviceTitleTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelErrorTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelErrorTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelEventsTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelEventsTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelLocalFilePathTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelLocalFilePathTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelMotionTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelMotionTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelRecordingLocallyTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelRecordingLocallyTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelReplayTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelReplayTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelVdlossTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelVdlossTooltip", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_LabelVideoStateTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelVideoStateTooltip", resourceCulture);
            }
        }
        
        internal static string VideoStreamErrorMessage_InsufficentMemory {
            get {
                return ResourceManager.GetString("VideoStreamErrorMessage_InsufficentMemory", resourceCulture);
            }
        }
        
        internal static string VideoStreamStateClosed {
            get {
                return ResourceManager.GetString("VideoStreamStateClosed", resourceCulture);
            }
        }
        
        internal static string VideoStreamStateLive {
            get {
                return ResourceManager.GetString("VideoStreamStateLive", resourceCulture);
            }
        }
        
        internal static string VideoStreamStateLivePaused {
            get {
                return ResourceManager.GetString("VideoStreamStateLivePaused", resourceCulture);
            }
        }
        
        internal static string VideoStreamStateLiveRecordingLocally {
            get {
                return ResourceManager.GetString("VideoStreamStateLiveRecordingLocally", resourceCulture);
            }
        }
        
        internal static string VideoStreamStatePlaybackEnded {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackEnded", resourceCulture);
            }
        }
        
        internal static string VideoStreamStatePlaybackFastForward {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackFastForward", resourceCulture);
            }
        }
        
        internal static string VideoStreamStatePlaybackFrameNext {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackFrameNext", resourceCulture);
            }
        }
        
        internal static string VideoStreamStatePlaybackFramePrevious {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackFramePrevious", resourceCulture);
            }
        }
        
        internal static string VideoStreamStatePlaybackPaused {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackPaused", resourceCulture);
            }
        }
        
        internal static string VideoStreamStatePlaybackPlaying {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackPlaying", resourceCulture);
            }
        }
        
        internal static string VideoStreamStatePlaybackRewinding {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackRewinding", resourceCulture);
            }
        }
        
        internal static string VideoStreamStateUndefined {
            get {
                return ResourceManager.GetString("VideoStreamStateUndefined", resourceCulture);
            }
        }
        
        internal static string VideoSubStream_ToolTipText {
            get {
                return ResourceManager.GetString("VideoSubStream_ToolTipText", resourceCulture);
            }
        }
        
        internal static string VideoThirdStream_ToolTipText {
            get {
                return ResourceManager.GetString("VideoThirdStream_ToolTipText", resourceCulture);
            }
        }
        
        internal static string CaldaRoDiagnosticsStatus_OK {
            get {
                return ResourceManager.GetString("CaldaRoDiagnosticsStatus_OK", resourceCulture);
            }
        }
        
        internal static string VqdBlurredScreen {
            get {
                return ResourceManager.GetString("VqdBlurredScreen", resourceCulture);
            }
        }
        
        internal static string VqdBrightnessException {
            get {
                return ResourceManager.GetString("VqdBrightnessException", resourceCulture);
            }
        }
        
        internal static string VqdClarityException {
            get {
                return ResourceManager.GetString("VqdClarityException", resourceCulture);
            }
        }
        
        internal static string VqdColorCast {
            get {
                return ResourceManager.GetString("VqdColorCast", resourceCulture);
            }
        }
        
        internal static string VqdIcrExpcetion {
            get {
                return ResourceManager.GetString("VqdIcrExpcetion", resourceCulture);
            }
        }
        
        internal static string VqdImageFlutter {
            get {
                return ResourceManager.GetString("VqdImageFlutter", resourceCulture);
            }
        }
        
        internal static string VqdImageFreeze {
            get {
                return ResourceManager.GetString("VqdImageFreeze", resourceCulture);
            }
        }
        
        internal static string VqdImageNoise {
            get {
                return ResourceManager.GetString("VqdImageNoise", resourceCulture);
            }
        }
        
        internal static string VqdImagePurpleEdge {
            get {
                return ResourceManager.GetString("VqdImagePurpleEdge", resourceCulture);
            }
        }
        
        internal static string VqdLightSpot {
            get {
                return ResourceManager.GetString("VqdLightSpot", resourceCulture);
            }
        }
        
        internal static string VqdProtectiveFilmUnremoved {
            get {
                return ResourceManager.GetString("VqdProtectiveFilmUnremoved", resourceCulture);
            }
        }
        
        internal static string VqdSignalloss {
            get {
                return ResourceManager.GetString("VqdSignalloss", resourceCulture);
            }
        }
        
        internal static string VqdSnowInterference {
            get {
                return ResourceManager.GetString("VqdSnowInterference", resourceCulture);
            }
        }
        
        internal static string VqdStripeInterference {
            get {
                return ResourceManager.GetString("VqdStripeInterference", resourceCulture);
            }
        }
        
        internal static string VqdVideoTampering {
            get {
                return ResourceManager.GetString("VqdVideoTampering", resourceCulture);
            }
        }
        
        internal static string WaitingTimeLevel {
            get {
                return ResourceManager.GetString("WaitingTimeLevel", resourceCulture);
            }
        }
        
        internal static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        
        internal static string YYYYMMDD {
            get {
                return ResourceManager.GetString("YYYYMMDD", resourceCulture);
            }
        }
        
        internal static string YYYYMMMDD {
            get {
                return ResourceManager.GetString("YYYYMMMDD", resourceCulture);
            }
        }
    }
}
