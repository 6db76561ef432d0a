// The alarm part of the device state, written from the drivers' and the alarm pages' uses; open
// points are marked.
using System.Collections.Generic;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>The alarm inputs, outputs and alarm audio of a device's settings snapshot.</summary>
    public class HikvisionStateDeviceAlarm
    {
        public List<HikvisionStateDeviceAlarmInput> InputAlarms = new List<HikvisionStateDeviceAlarmInput>();
        public List<HikvisionStateDeviceAlarmOutput> OutputAlarms = new List<HikvisionStateDeviceAlarmOutput>();
        public HikvisionStateDeviceAlarmAudio AlarmAudio = new HikvisionStateDeviceAlarmAudio();
    }

    /// <summary>One alarm input: its title and sensor type, what it triggers, and its schedule.</summary>
    public class HikvisionStateDeviceAlarmInput
    {
        public string AlarmTitle;
        public int? SensorType;
        public bool? IfActOnAlarm;

        public bool? ExceptionTypeFullScreenOnAlarm;
        public bool? ExceptionTypeBuzzerOnAlarm;
        public bool? ExceptionTypeUploadToClientOnAlarm;
        public bool? ExceptionTypeSendEmailOnAlarm;
        public bool? ExceptionTypeTriggerAlarmOutOnAlarm;
        public bool? ExceptionTypeUploadFTPOn;
        public bool? ExceptionTypePlayAudioOn;

        public bool? TriggerOutputAlarm1;
        public bool? TriggerOutputAlarm2;
        public bool? TriggerOutputAlarm3;
        public bool? TriggerOutputAlarm4;
        /// <summary>One flag per digital (IP channel) alarm output.</summary>
        public List<bool?> TriggerIPAlarmOutput = new List<bool?>();
        /// <summary>The IP alarm outputs the input can trigger: output number (IP outputs from 32) and name, one per IP row of the rules lists.</summary>
        public List<KeyValuePair<int, string>> IPAlmOutName = new List<KeyValuePair<int, string>>();
        /// <summary>The alarm audio file played (OPEN: index type assumed).</summary>
        public int? TriggerAlarmAudioFile;

        /// <summary>One flag per camera the input records.</summary>
        public List<bool?> RecordCameras = new List<bool?>();
        // Per camera: which PTZ action the input calls and its number.
        public List<bool?> PtzIfPreset = new List<bool?>();
        public List<int?> PtzPresetNumber = new List<int?>();
        public List<bool?> PtzIfPresetTour = new List<bool?>();
        public List<int?> PtzPresetTourNumber = new List<int?>();
        public List<bool?> PtzIfShadowTour = new List<bool?>();
        public List<int?> PtzShadowTourNumber = new List<int?>();
        public List<bool?> PtzIfNone = new List<bool?>();

        public List<HikvisionStateCamera.HikvisionStateCameraSchedule> Schedules = new List<HikvisionStateCamera.HikvisionStateCameraSchedule>();
    }

    /// <summary>One alarm output: its name, hold time and schedule.</summary>
    public class HikvisionStateDeviceAlarmOutput
    {
        public string AlarmOutputName;
        public int? AlarmDuration;
        public List<HikvisionStateCamera.HikvisionStateCameraSchedule> Schedules = new List<HikvisionStateCamera.HikvisionStateCameraSchedule>();
    }

    /// <summary>The device's alarm audio: output port, buzzer times and the audio files it holds.</summary>
    public class HikvisionStateDeviceAlarmAudio
    {
        public int? AudioPort;
        public int? CameraBuzzTime;
        public int? SystemBuzzTime;
        public int NumberOfAlarmAudioFile;
        /// <summary>The device's audio slots (the pages read 16).</summary>
        public List<AlarmAudioFile> AlarmAudioFiles = new List<AlarmAudioFile>();

        public class AlarmAudioFile
        {
            public string FileName;
            public uint FileSize;
        }
    }
}
