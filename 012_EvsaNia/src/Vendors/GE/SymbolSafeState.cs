/*
 * Holds device configuration snapshots for cameras, recording, alarms and notifications as plain
 * field containers, and provides a window control that turns Windows messages from the device
 * module into driver calls. The state classes use nullable fields, so any setting can hold no
 * value as well as a real one. The alarm and notification classes size and fill their arrays in
 * their constructors. The control keeps one driver and one video for its lifetime and forwards
 * each recognised message to the driver with that video, first turning pointers and lengths
 * carried in WParam and LParam into managed data.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Camera state splits into display and motion settings and recording settings; both nested
    /// objects are created with the instance, so they start non-null.
    /// </summary>
    public class SymSafeStateCamera
    {
        public CameraSetting CameraSettings = new CameraSetting();

        public class CameraSetting
        {
            public bool? ShowCameraInNavigator;
            public bool? PtzEnabled;
            public bool? CameraEnabled;
            public string Title;
            public bool? CovertEnabled;
            public bool? AdjustVideoAutoGainControlEnabled;
            public int? AdjustVideoBrightness;
            public int? AdjustVideoContrast;
            public int? AdjustVideoSaturation;
            public bool? DisplayAlarmVideoLossRelay;
            public bool? DisplayAlarmFullScreen;
            public bool? DisplayAlarmIndicator;
            public bool? DisplayMotionIndicator;
            public SymEnums.MotionTrigger? MotionTrigger;
            public int? MotionSensitivity;
            public SymEnums.MotionRejectionRatio? MotionRejectionRatio;
            public int? MotionTargetSize;
            public byte[] MotionGrid;
        }

        public RecordingSetting RecordingSettings = new RecordingSetting();

        public class RecordingSetting
        {
            public SymEnums.RecordingInput? Input;
            public bool? AudioRecordingEnabled;
            public int? Quality;
            public bool? LowLatencyEnabled;
            public SymEnums.RecordingMode? Mode;
            public SymEnums.RecordingResolution? Resolution;
            public SymEnums.FrameRateNtsc? RateNormal;
            public SymEnums.FrameRateNtsc? RateEvent;
            public SymEnums.FrameRateNtsc? RateAlarm;
            public int? DurationPreEvent;
            public int? DurationPostEvent;
            public int? DurationPreAlarm;
            public int? DurationPostAlarm;
        }
    }

    public class SymSafeStateAlarm
    {
        public bool? SilentCameraAlarms;
        public bool? SilentSystemAlarms;
        public AlarmInput[] AlarmInputs;
        public AlarmInputOnCamera[] AlarmInputOnCameras;

        /// <summary>
        /// Leaves AlarmInputs and AlarmInputOnCameras null, so callers must assign them before
        /// indexing.
        /// </summary>
        public SymSafeStateAlarm()
        {
        }

        /// <summary>
        /// Creates one AlarmInput and one AlarmInputOnCamera per camera, at the same index in each
        /// array; with zero cameras both arrays are empty, and a negative count makes the array
        /// creation throw.
        /// </summary>
        public SymSafeStateAlarm(int numberOfCameras)
        {
            AlarmInputs = new AlarmInput[numberOfCameras];
            AlarmInputOnCameras = new AlarmInputOnCamera[numberOfCameras];

            for (int i = 0; i < numberOfCameras; i++)
            {
                AlarmInputs[i] = new AlarmInput();
                AlarmInputOnCameras[i] = new AlarmInputOnCamera();
            }
        }

        public class AlarmInputOnCamera
        {
            /// <summary>
            /// Always 16 entries regardless of the camera count, each null until assigned.
            /// </summary>
            public bool?[] LinkToAlarmInputs = new bool?[16];
        }

        public class AlarmInput
        {
            public int? AlarmTimeout;
            public int? AlarmLinkToMacro;

            public SymEnums.AlarmInputMode? AlarmInputMode;
            public SymEnums.AlarmInputType? AlarmInputType;
            public bool? AlarmActionBuzzer;
            public bool? AlarmActionEmail;
            public bool? AlarmActionAlarmOut1;
            public bool? AlarmActionAlarmOut2;
            public bool? AlarmActionAlarmOut3;
            public bool? AlarmActionAlarmOut4;
            public bool? AlarmActionProtect;
            public bool? AlarmPtzAction1Enabled;
            public SymEnums.AlarmPtzPresetBus? AlarmPtzAction1Bus;
            public int? AlarmPtzAction1Address;
            public int? AlarmPtzAction1Preset;
            public bool? AlarmPtzAction2Enabled;
            public SymEnums.AlarmPtzPresetBus? AlarmPtzAction2Bus;
            public int? AlarmPtzAction2Address;
            public int? AlarmPtzAction2Preset;
            public bool? AlarmPtzAction3Enabled;
            public SymEnums.AlarmPtzPresetBus? AlarmPtzAction3Bus;
            public int? AlarmPtzAction3Address;
            public int? AlarmPtzAction3Preset;
            public bool? AlarmPtzAction4Enabled;
            public SymEnums.AlarmPtzPresetBus? AlarmPtzAction4Bus;
            public int? AlarmPtzAction4Address;
            public int? AlarmPtzAction4Preset;
        }
    }

    public class SymSafeStateNotification
    {
        public NotificationSystemConfig[] NotificationSystemConfigs;
        public NotificationNetworkConfig[] NotificationNetworkConfigs;
        public string NetworkEmailAddress1;
        public string NetworkEmailAddress2;
        public string NetworkEmailAddress3;
        public string NetworkEmailSmtpServer;
        public int? NetworkEmailSmtpPort;
        public string NetworkEmailSmtpUserName;
        public string NetworkEmailSmtpPassword;
        public bool? NetworkEmailSmtpAuthenticationEnabled;
        public bool? NetworkEmailSmtpSslEnabled;
        public string NetworkAlarmPrimaryServerIpAddress;
        public string NetworkAlarmSecondaryServerIpAddress;
        public int? NetworkAlarmPort;
        public int? NetworkAlarmMinutesDelay;

        /// <summary>
        /// Creates one config per enum value and stores it at the index equal to that value's
        /// integer, tagged with its type. This works only if the enum values run from 0 to count-1;
        /// any larger value would throw IndexOutOfRangeException. For example, an enum with values
        /// 0, 1 and 2 gives a three-element array with a config at each index.
        /// </summary>
        public SymSafeStateNotification()
        {
            NotificationSystemConfigs = new NotificationSystemConfig[System.Enum.GetValues(typeof(SymEnums.NotificationSystemType)).Length];
            foreach (SymEnums.NotificationSystemType type in System.Enum.GetValues(typeof(SymEnums.NotificationSystemType)))
            {
                NotificationSystemConfigs[(int)type] = new NotificationSystemConfig();
                NotificationSystemConfigs[(int)type].NotificationSystemType = type;
            }

            // Same indexing rule as the system configs, applied to the network notification enum.
            NotificationNetworkConfigs = new NotificationNetworkConfig[System.Enum.GetValues(typeof(SymEnums.NotificationNetworkType)).Length];
            foreach (SymEnums.NotificationNetworkType type in System.Enum.GetValues(typeof(SymEnums.NotificationNetworkType)))
            {
                NotificationNetworkConfigs[(int)type] = new NotificationNetworkConfig();
                NotificationNetworkConfigs[(int)type].NotificationNetworkType = type;
            }
        }

        public class NotificationSystemConfig
        {
            public SymEnums.NotificationSystemType? NotificationSystemType;
            public bool? BuzzerNotificationEnabled;
            public bool? EmailNotificationEnabled;
            public bool? TcpNotificationEnabled;
            public bool? AlarmOut1NotificationEnabled;
            public bool? AlarmOut2NotificationEnabled;
            public bool? AlarmOut3NotificationEnabled;
            public bool? AlarmOut4NotificationEnabled;
        }

        public class NotificationNetworkConfig
        {
            public SymEnums.NotificationNetworkType? NotificationNetworkType;
            public bool? EmailNotificationEnabled;
            public bool? TcpNotificationEnabled;
        }
    }

    public class SymEventHandlerControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is released only on an explicit dispose, not from a finalizer,
        /// before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container that Dispose later releases; font-based autoscaling is
        /// the only layout setting.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        private SymDriver _symDriver;
        private Video _video;

        /// <summary>
        /// InitializeComponent runs before the driver and video are stored, and those two stay
        /// fixed for every message this control handles.
        /// </summary>
        public SymEventHandlerControl(SymDriver symDriver, Video video)
        {
            InitializeComponent();
            _symDriver = symDriver;
            _video = video;
        }

        /// <summary>
        /// Messages not matched below, and all matched ones except the indicator update, still
        /// reach base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Just receive the Windows messages and 
            // translate them into the API calls on the device
            switch (m.Msg)
            {
                case (int)Sym.SymMsg.SYM_MSG_UPDATE_VIDEO_INDICATOR:
                    // LParam carries the indicator value itself, not a pointer. Converting IntPtr
                    // to int throws OverflowException in a 64-bit process if the value exceeds the
                    // int range.
                    _symDriver.UpdateVideoIndicator(_video, (VideoIndicator)(int)m.LParam);
                    // Returning here means the base handler never sees this message, unlike every
                    // other case.
                    return;
                case (int)Sym.SymMsg.SYM_MSG_UPDATE_POS_TEXT_CHANGED:
                    // LParam points to null-terminated ANSI text, which is copied into a managed
                    // string before the driver call; a zero pointer yields null.
                    _symDriver.UpdatePosTextChanged(_video, System.Runtime.InteropServices.Marshal.PtrToStringAnsi(m.LParam));
                    break;
                case (int)Sym.SymMsg.SYM_MSG_STREAM_VIDEO_UPDATE:
                    // Convert the structure that the module sent us
                    Sym.SymStreamVideoData srcVideoData = (Sym.SymStreamVideoData)System.Runtime.InteropServices.Marshal.PtrToStructure(m.WParam, typeof(Sym.SymStreamVideoData));
                    // The module's structure is copied field by field into the driver's own type.
                    // The codec and picture type are cast straight into enums, so their numeric
                    // values must match those enums.
                    StreamVideoData vidData = new StreamVideoData();
                    vidData.Buffer = srcVideoData.Buffer;
                    vidData.BufferLength = srcVideoData.BufferLength;
                    vidData.TimeStamp = srcVideoData.TimeStamp;
                    vidData.TimeZoneOffset = srcVideoData.TimeZoneOffset;
                    vidData.FormatType = (StreamVideoFormat)srcVideoData.CodecType;
                    vidData.FrameType = (StreamVideoFrame)srcVideoData.PictureType;
                    vidData.Width = srcVideoData.Width;
                    vidData.Height = srcVideoData.Height;
                    vidData.Fps = srcVideoData.Fps;
                    vidData.EventFlags = srcVideoData.EventFlags;
                    // The whole char array becomes the string, so any trailing null characters in
                    // it are kept.
                    vidData.IpAddress = new string(srcVideoData.IpAddress);
                    vidData.CameraNumber = srcVideoData.CameraNumber;
                    // Substitute the original video tag for device driver library use
                    {
                        // The tag comes from the video this control was built with, not from the
                        // module's data.
                        Object temp = (Object)_video.Tag;
                        vidData.Tag = temp;
                    }
                    _symDriver.StreamVideoUpdate(_video, vidData);
                    break;
                case (int)Sym.SymMsg.SYM_MSG_STREAM_AUDIO_UPDATE:
                    StreamAudioData audioData = new StreamAudioData();
                    // Only the pointer from WParam is passed on; the audio bytes themselves are
                    // not copied here, and LParam gives their length.
                    audioData.Buffer = m.WParam;
                    audioData.BufferLength = (uint)(int)m.LParam;
                    DateTime now = DateTime.UtcNow;
                    // The timestamp is taken on receipt, not supplied by the module. It counts
                    // milliseconds since the Unix epoch; for example, 1970-01-01 00:00:01 PRIDEVIO
                    // gives 1000.
                    TimeSpan ts = now.Subtract(new DateTime(1970, 1, 1));
                    audioData.TimeStamp = (long)ts.TotalMilliseconds;
                    // The format is fixed for every audio message; nothing in the message selects
                    // it.
                    audioData.FormatType = StreamAudioFormat.G711_Mu_Law;
                    _symDriver.StreamAudioUpdate(_video, audioData);
                    break;
                case (int)Sym.SymMsg.SYM_MSG_STREAM_METADATA_UPDATE:
                    StreamMetadata metaData = new StreamMetadata();
                    metaData.Buffer = m.WParam;
                    metaData.BufferLength = (uint)(int)m.LParam;
                    // Uses the same epoch-millisecond stamp as audio; for example, 2.5 seconds
                    // after the epoch gives 2500, and the long cast drops any fractional
                    // millisecond.
                    metaData.TimeStamp = (long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds;
                    // Every metadata message is labelled as POS text.
                    metaData.Type = StreamMetadataType.PosText;
                    _symDriver.StreamMetaDataUpdate(_video, metaData);
                    break;
                // Pause and resume only name the video; neither WParam nor LParam is read.
                case (int)Sym.SymMsg.SYM_MSG_PLAYBACK_STREAM_TO_LIVE_PAUSE:
                    _symDriver.PlaybackStreamPause(_video);
                    break;
                case (int)Sym.SymMsg.SYM_MSG_PLAYBACK_STREAM_TO_LIVE_RESUME:
                    _symDriver.PlaybackStreamResume(_video);
                    break;
            }

            // Passes the message on so the control's default handling still runs after any
            // forwarding above.
            base.WndProc(ref m);
        }
    }
}
