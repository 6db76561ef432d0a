namespace EvsaNia.Localized_Strings {
    using System;
    
    
    internal partial class Text_da {

        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_FaceDetection {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_FaceDetection", resourceCulture);
            }
        }

        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_FaceSnapDetect {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_FaceSnapDetect", resourceCulture);
            }
        }

        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_HighDensity {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_HighDensity", resourceCulture);
            }
        }

        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_Human {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Human", resourceCulture);
            }
        }

        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_HumanAndVehicle {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_HumanAndVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_Intrusion {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Intrusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_Left {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_LeftTake {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_LeftTake", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_Loiter {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Loiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_Parking {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Parking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_Perimeter {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Perimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_Run {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Run", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_SceneChange {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_SceneChange", resourceCulture);
            }
        }

        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_Take {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Take", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_Unknown {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Unknown", resourceCulture);
            }
        }

        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VcaAlarmMessage_Vehicle {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Vehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoFifthStream_ToolTipText {
            get {
                return ResourceManager.GetString("VideoFifthStream_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoFourthStream_ToolTipText {
            get {
                return ResourceManager.GetString("VideoFourthStream_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoMainStream_ToolTipText {
            get {
                return ResourceManager.GetString("VideoMainStream_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoModeAutoDetect {
            get {
                return ResourceManager.GetString("VideoModeAutoDetect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_CheckBoxSelectedTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_CheckBoxSelectedTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelAlarmsTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelAlarmsTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelBookmarkTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelBookmarkTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelCameraTitleTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelCameraTitleTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelCloseTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelCloseTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelDeviceTitleTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelDeviceTitleTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelErrorTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelErrorTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelEventsTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelEventsTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelLocalFilePathTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelLocalFilePathTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelMotionTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelMotionTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelRecordingLocallyTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelRecordingLocallyTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelReplayTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelReplayTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelVdlossTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelVdlossTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoPlayer_LabelVideoStateTooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_LabelVideoStateTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamErrorMessage_InsufficentMemory {
            get {
                return ResourceManager.GetString("VideoStreamErrorMessage_InsufficentMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamStateClosed {
            get {
                return ResourceManager.GetString("VideoStreamStateClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamStateLive {
            get {
                return ResourceManager.GetString("VideoStreamStateLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamStateLivePaused {
            get {
                return ResourceManager.GetString("VideoStreamStateLivePaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamStateLiveRecordingLocally {
            get {
                return ResourceManager.GetString("VideoStreamStateLiveRecordingLocally", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamStatePlaybackEnded {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackEnded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamStatePlaybackFastForward {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackFastForward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamStatePlaybackFrameNext {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackFrameNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamStatePlaybackFramePrevious {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackFramePrevious", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamStatePlaybackPaused {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackPaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamStatePlaybackPlaying {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackPlaying", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamStatePlaybackRewinding {
            get {
                return ResourceManager.GetString("VideoStreamStatePlaybackRewinding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoStreamStateUndefined {
            get {
                return ResourceManager.GetString("VideoStreamStateUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoSubStream_ToolTipText {
            get {
                return ResourceManager.GetString("VideoSubStream_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VideoThirdStream_ToolTipText {
            get {
                return ResourceManager.GetString("VideoThirdStream_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string CaldaRoDiagnosticsStatus_OK {
            get {
                return ResourceManager.GetString("CaldaRoDiagnosticsStatus_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdBlurredScreen {
            get {
                return ResourceManager.GetString("VqdBlurredScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdBrightnessException {
            get {
                return ResourceManager.GetString("VqdBrightnessException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdClarityException {
            get {
                return ResourceManager.GetString("VqdClarityException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdColorCast {
            get {
                return ResourceManager.GetString("VqdColorCast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdIcrExpcetion {
            get {
                return ResourceManager.GetString("VqdIcrExpcetion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdImageFlutter {
            get {
                return ResourceManager.GetString("VqdImageFlutter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdImageFreeze {
            get {
                return ResourceManager.GetString("VqdImageFreeze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdImageNoise {
            get {
                return ResourceManager.GetString("VqdImageNoise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdImagePurpleEdge {
            get {
                return ResourceManager.GetString("VqdImagePurpleEdge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdLightSpot {
            get {
                return ResourceManager.GetString("VqdLightSpot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdProtectiveFilmUnremoved {
            get {
                return ResourceManager.GetString("VqdProtectiveFilmUnremoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdSignalloss {
            get {
                return ResourceManager.GetString("VqdSignalloss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdSnowInterference {
            get {
                return ResourceManager.GetString("VqdSnowInterference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdStripeInterference {
            get {
                return ResourceManager.GetString("VqdStripeInterference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string VqdVideoTampering {
            get {
                return ResourceManager.GetString("VqdVideoTampering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string WaitingTimeLevel {
            get {
                return ResourceManager.GetString("WaitingTimeLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string YYYYMMDD {
            get {
                return ResourceManager.GetString("YYYYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ligner System.String.
        /// </summary>
        internal static string YYYYMMMDD {
            get {
                return ResourceManager.GetString("YYYYMMMDD", resourceCulture);
            }
        }
    }
}
