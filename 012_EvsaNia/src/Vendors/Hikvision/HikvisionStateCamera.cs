// The camera part of the device state, written from the drivers' and configuration pages' uses;
// open points are marked.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// One camera's settings snapshot; the configuration pages edit it and the driver compares the
    /// initial and the current snapshot (by XML, see ConfigUtilities.GetXML) to decide what to write.
    /// </summary>
    public class HikvisionStateCamera
    {
        public int CameraIndex;
        public string Title;
        public bool Enabled;
        public bool? EnabledNewValue;
        public bool? IsVisible;
        public bool IsIPCamera;
        public bool IsEncoderCamera;
        public bool IsPanoramicCamera;
        /// <summary>The maker (protocol) code of the channel's camera, HikvisionCameraManufacturer (the driver's ManufacturerType).</summary>
        public int ManufacturerType;

        // Picture
        public int? VideoFormat;
        public int? VideoInputMode;
        public int? Brightness;
        public int? Contrast;
        public int? Saturation;
        public int? Hue;

        // On-screen display
        public bool? IsDisplayTitle;
        public bool? IsShowDateTime;
        public bool? IsDisplayWeek;
        public int? DateTimeFormat;
        public int? TimeFormat;
        public int? DateTimeDisplaySetting;
        public List<CameraTextOverlay> TextOverlayList = new List<CameraTextOverlay>();

        // Audio, covert, PTZ
        public bool? IsAudioOuputEnabled1;
        public bool? IsAudioOuputEnabled2;
        public bool? IsCovert;
        public bool? IsPtzEnabled;
        public int? PtzDecoderType;
        public int? PtzDecoderAddress;
        public int? PtzBaudRate;
        public int? PtzDataBits;
        public int? PtzStopBits;
        public int? PtzParity;
        public int? PtzFlowControl;

        // Recording
        public bool? IsRecordingOn;
        public bool? IsRecordAudio;
        public bool? IsRedundantOn;
        public int? PreEvent;
        public int? PostEvent;
        /// <summary>Days the recordings are kept.</summary>
        public int? ExpiredTime;
        public int? CaptureSize;
        public int? CaptureQuality;

        // IP camera picture adjustments and the analog camera's own display settings
        public bool? VideoIrModeEnabled;
        public bool? VideoAutoDefogEnabled;
        public bool? VideoDayNightEnabled;
        public int? VideoMirrorMode;
        public int? VideoRotateImage;
        public bool? IsDisplayTitleAnalog;
        public bool? IsShowDateTimeAnalog;
        public bool? IsDisplayWeekAnalog;
        public int? IpcMode;

        // Motion, video loss, tampering, privacy
        public bool? IsMotionDetectionEnabled;
        public int? MotionDetectionSensitivity;
        public int? MotionDetectionTargetSize;
        /// <summary>The motion grid, one byte per cell (the motion grid pages' MotionScope).</summary>
        public byte[] MotionScope;
        public bool? IsVideoLossEnabled;
        /// <summary>0 off; 1 and up the tampering sensitivity.</summary>
        public int? CameraTampering;
        public Rectangle? CamerTamperingArea;
        /// <summary>0 off, 1 on.</summary>
        public int? PrivacyMask;
        public PictureConfigShelter[] PrivacyZones;

        public EventRule MotionEventRule = new EventRule();
        public EventRule VideoLossEventRule = new EventRule();
        public EventRule CameraTamperingEventRule = new EventRule();
        /// <summary>Per camera (position in the device's Cameras): the camera records on this camera's motion.</summary>
        public List<bool> MotionTriggerCamera = new List<bool>();

        public List<HikvisionStateCameraSchedule> MotionSchedules = new List<HikvisionStateCameraSchedule>();
        public List<HikvisionStateCameraSchedule> VideoLossSchedules = new List<HikvisionStateCameraSchedule>();
        public List<HikvisionStateCameraSchedule> CameraTamperingSchedules = new List<HikvisionStateCameraSchedule>();
        public List<HikvisionStateCameraSchedule> RecordingSchedules = new List<HikvisionStateCameraSchedule>();
        public List<HikvisionStateCameraCompression> Compressions = new List<HikvisionStateCameraCompression>();

        // What the camera offers, as the recording pages list it (value -> text): per stream index
        // (the index into Compressions) its resolutions and encode stream types; its stream types,
        // bitrate types and maximum bitrates (key -1: a custom bitrate, "int--MIN--MAX" in its text);
        // its frame rates as one list, and per resolution value for the main and the substream.
        [XmlIgnore] public List<Dictionary<int, string>> ResolutionAbilities = NewStreamAbilities();
        [XmlIgnore] public List<Dictionary<int, string>> EncodeStreamTypeAbilities = NewStreamAbilities();
        [XmlIgnore] public Dictionary<int, string> StreamTypeAbilities = new Dictionary<int, string>();
        [XmlIgnore] public Dictionary<int, string> BitrateTypeAbilities = new Dictionary<int, string>();
        [XmlIgnore] public List<KeyValuePair<int, string>> BitrateAbilities = new List<KeyValuePair<int, string>>();
        [XmlIgnore] public List<KeyValuePair<int, string>> FrameratesAbilities = new List<KeyValuePair<int, string>>();
        [XmlIgnore] public Dictionary<int, Dictionary<int, string>> ResolutionFrameratesAbilities = new Dictionary<int, Dictionary<int, string>>();
        [XmlIgnore] public Dictionary<int, Dictionary<int, string>> SubFrameratesAbilities = new Dictionary<int, Dictionary<int, string>>();

        /// <summary>One empty entry per stream a camera can have (main, sub and the three event streams).</summary>
        private static List<Dictionary<int, string>> NewStreamAbilities()
        {
            var streams = new List<Dictionary<int, string>>();
            for (int i = 0; i < 5; i++)
            {
                streams.Add(new Dictionary<int, string>());
            }
            return streams;
        }

        /// <summary>What an IP camera allows (OPEN: the type's real name and source are not shown by the callers).</summary>
        [XmlIgnore]
        public IpCameraAbilities IPCameraAbilities;

        public class IpCameraAbilities
        {
            public bool IsMDAllowed;
            public int HideAreaNum;
            /// <summary>Display positions of the channel name / OSD the camera offers (value -> label).</summary>
            public Dictionary<int, string> ChannelNamePosAbilities = new Dictionary<int, string>();
            public Dictionary<int, string> OSDPosAbilities = new Dictionary<int, string>();
        }

        /// <summary>What an event (motion, video loss) triggers.</summary>
        public class EventRule
        {
            public bool? IsFullScreenOn;
            public bool? IsBuzzerOn;
            public bool? IsNotifyMeOn;
            public bool? IsEmailOn;
            public bool? IsUploadFTPOn;
            public bool? IsPlayAudioOn;
            /// <summary>The event triggers alarm outputs (which ones: IsTriggerAlarm1On.., IsTriggerIPAlmOut).</summary>
            public bool? IsTriggerAlarm;
            public bool? IsTriggerAlarm1On;
            public bool? IsTriggerAlarm2On;
            public bool? IsTriggerAlarm3On;
            public bool? IsTriggerAlarm4On;
            /// <summary>One flag per IP (digital) alarm output.</summary>
            public List<bool> IsTriggerIPAlmOut = new List<bool>();
        }

        /// <summary>
        /// One period of a weekly schedule (as the schedule dialogs edit it): the day (0 = Monday ..
        /// 6 = Sunday) and its start and stop time; a stop hour of 24 is the end of the day.
        /// </summary>
        public class HikvisionStateCameraSchedule
        {
            public int Day;
            public int StartHour;
            public int StartMinute;
            public int StopHour;
            public int StopMinute;

            /// <summary>The period covers the whole day.</summary>
            [XmlIgnore]
            public bool IsAllDay => StartHour == 0 && StartMinute == 0 && StopHour >= 24;

            public void Copy(HikvisionStateCameraSchedule source)
            {
                Day = source.Day;
                StartHour = source.StartHour;
                StartMinute = source.StartMinute;
                StopHour = source.StopHour;
                StopMinute = source.StopMinute;
            }
        }

        /// <summary>
        /// Takes over another camera's settings (the cameras page's "copy to"): everything but the
        /// camera's identity (index, title, enabled state, camera kind) and what the camera itself
        /// reports (IPCameraAbilities). The values are copies, not shared with the source.
        /// </summary>
        public void CopyCameraProperties(HikvisionStateCamera source)
        {
            HikvisionStateCamera copy;
            using (System.IO.StringReader reader = new System.IO.StringReader(ConfigUtilities.GetXML(typeof(HikvisionStateCamera), source)))
            {
                copy = (HikvisionStateCamera)new XmlSerializer(typeof(HikvisionStateCamera)).Deserialize(reader);
            }
            string[] identity = { nameof(CameraIndex), nameof(Title), nameof(Enabled), nameof(EnabledNewValue), nameof(IsVisible),
                nameof(IsIPCamera), nameof(IsEncoderCamera), nameof(IsPanoramicCamera), nameof(ManufacturerType) };
            foreach (System.Reflection.FieldInfo field in typeof(HikvisionStateCamera).GetFields())
            {
                if (Array.IndexOf(identity, field.Name) >= 0 || field.IsDefined(typeof(XmlIgnoreAttribute), false))
                {
                    continue;
                }
                field.SetValue(this, field.GetValue(copy));
            }
        }

        /// <summary>One stream's compression settings as the recording pages edit them.</summary>
        public class HikvisionStateCameraCompression
        {
            public bool? IsAudioOn;
            public int? Resolution;
            public int? ImageQuality;
            public int? BitrateType;
            /// <summary>Bits per second, or MaxUint (0x80000000) plus a custom rate.</summary>
            public uint? MaxBitrate;
            public uint? FrameRate;
        }
    }
}
