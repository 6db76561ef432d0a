/*
 * Holds one TVR30 recorder's configuration as nullable properties, fills them by parsing the HTML
 * table that the config.get command returns, and writes back only the settings that differ from a
 * starting snapshot. Init(Device) fetches and parses the data, then turns this object into XML and
 * reads it back as _initialState. The Get...SaveString methods compare against that snapshot,
 * while each Save... method deserializes its own baseline from XML passed in. Changed values
 * become "Name=value&" or "Name[i]=value&" fragments, and SetConfigData sends each batch as a
 * /config.set request over the connection index. Record resolution changes go through a separate
 * record-mode call and raise the reboot flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DynaColor
{
    /// <summary>
    /// XmlSerializer carries this class through the snapshots: BaseXml writes it and the Save
    /// methods read it back. Only public read/write properties and public fields travel through the
    /// XML, so private state such as _defaultResolution, _init and _initialState, and the read-only
    /// IsPAL, come back at their defaults in any copy built from XML. XmlSerializer creates
    /// instances through the parameterless constructor, so a copy starts with that constructor's
    /// 16-channel arrays before the XML values are assigned.
    /// </summary>
    [XmlRoot(ElementName = "Tvr30StateDevice", IsNullable = false)]
    public class Tvr30StateDevice
    {
        #region Private Members

        #region 2.2.8.0 Code

        private Device _device;
        /// <summary>
        /// Session token that GetConfigData hands to Tvr30Driver.SendHttpCommand when reading the
        /// configuration; only the four-argument constructor sets it, so objects made by the
        /// parameterless constructor or by XML deserialization carry null here.
        /// </summary>
        private string _sessionId;
        /// <summary>
        /// Set by both Init overloads; SaveDisplay throws unless this flag or _isBulk is true.
        /// </summary>
        private bool _init;

        /// <summary>
        /// All-zero buffer, maxChannels*3 long, that SaveExpertModes sends first as Normal_PPS;
        /// since each 0 differs from the matching -1 in _invalidPPS, every Normal_PPS index in a
        /// slice is written as 0.
        /// </summary>
        private float[] _blankPPS;
        /// <summary>
        /// Comparison baseline for PPS arrays that must be written in full: ToSaveString emits
        /// every non-null entry that differs from -1.
        /// </summary>
        private float[] _invalidPPS;
        /// <summary>
        /// Resolution captured while parsing the Record Resolution row; SaveRecording and
        /// GetRecordingSaveString compare the current value with it to decide whether a reboot is
        /// needed. Being private, it is null in copies rebuilt from XML.
        /// </summary>
        private Tvr30StateDeviceEnums.RecordResolution? _defaultResolution;
        /// <summary>
        /// Snapshot built by Init(Device) from this object's own XML right after parsing; every
        /// Get...SaveString method dereferences it, so Init(Device) must run before any of them or
        /// a NullReferenceException follows.
        /// </summary>
        private Tvr30StateDevice _initialState;

        private Tvr30StateDeviceEnums.EthernetType? _ethernetType;
        private Tvr30StateDeviceEnums.AlarmIn?[] _alarmIn;
        private Tvr30StateDeviceEnums.AlarmOut?[] _alarmOut;
        private Tvr30StateDeviceEnums.AlertConfigurationSet? _alertConfigurationSet;
        private string[] _alertIP;
        private Tvr30StateDeviceEnums.AlertNotification?[] _alertNotification;
        private int?[] _alertPort;
        private int?[] _areaThreshold;
        private Tvr30StateDeviceEnums.AudioOutput? _audioOutput;
        private Tvr30StateDeviceEnums.AverageNormalPPS? _averageNormalPPS;
        private Tvr30StateDeviceEnums.Quality? _averageNormalQuality;
        private Tvr30StateDeviceEnums.BandwidthThrottle? _bandwidthThrottle;
        private Tvr30StateDeviceEnums.BaudRate? _baudRate;
        private int? _bits;
        private Tvr30StateDeviceEnums.OnOffState?[] _covert;
        private Tvr30StateDeviceEnums.OnOffState?[] _audioOff;
        private int?[] _brightness;
        private string[] _cameraTitle;
        private Tvr30StateDeviceEnums.OnOffState? _circularRecording;
        private int?[] _contrast;
        /// <summary>
        /// Raw config.get response kept by Init(Device) and exposed through Data; Init(string)
        /// parses its argument without storing it here.
        /// </summary>
        private string _data;
        private int? _dataLifetime;
        private Tvr30StateDeviceEnums.DateDisplayMode? _dateDisplayMode;
        private int? _dayTimeEnd;
        private Tvr30StateDeviceEnums.OnOffState? _daytimeRecord;
        private int? _dayTimeStart;
        private int? _ddnsPort;
        private int?[] _domeId;
        private Tvr30StateDeviceEnums.DomeProtocol?[] _domeProtocol;
        private string _dsp;
        private string _emailAddress;
        private Tvr30StateDeviceEnums.OnOffState? _emailAttachment;
        private Tvr30StateDeviceEnums.OnOffState? _emailNotice;
        private Tvr30StateDeviceEnums.OnOffState? _enableDDNS;
        private Tvr30StateDeviceEnums.EventAction?[] _eventAction;
        private float?[] _eventMaxPPS;
        private Tvr30StateDeviceEnums.Quality?[] _eventQuality;
        private string _freeSize;
        private string _hardware;
        private string _hostName;
        private int? _howManyDaysToRecord;
        private int?[] _hue;
        private Tvr30StateDeviceEnums.OnOffState? _internalBuzzer;
        /// <summary>
        /// True when Init(string) received null or empty text; the object then holds no parsed
        /// values, and SaveDisplay accepts this state in place of _init.
        /// </summary>
        private bool _isBulk;
        private bool _isPAL;
        private Tvr30StateDeviceEnums.OnOffState? _keyBeep;
        private Tvr30StateDeviceEnums.Language? _language;
        private string _macAddress1;
        private string _macAddress2;
        /// <summary>
        /// Channel count n that the parsers use to size per-channel arrays (n entries) and
        /// per-stream arrays (n*3 entries), and that selects the 24-entry layout when n is 8 in the
        /// recording save paths. The parameterless constructor leaves it at 0.
        /// </summary>
        private int _maxChannels;
        private int? _maxRecordPPS;
        private string _modelName;
        private Tvr30StateDeviceEnums.MotionDetect?[] _motionDetect;
        private string _networkAddress;
        private Tvr30StateDeviceEnums.OnOffState? _nightRecord;
        private int? _nightTimeEnd;
        private int? _nightTimeStart;
        private float?[] _normalPPS;
        private Tvr30StateDeviceEnums.Quality?[] _normalQuality;
        private Tvr30StateDeviceEnums.Parity? _parity;
        private int? _postAlarmRecording;
        private int? _preAlarmRecording;
        private Tvr30StateDeviceEnums.PresetConfig? _presetConfig;
        private Tvr30StateDeviceEnums.RecordFormat? _recordFormat;
        /// <summary>
        /// Raised by GetRecordingSaveString and SaveRecording when the record resolution differs
        /// from the reference; only the RequiresReboot setter can lower it again.
        /// </summary>
        private bool _requiresReboot;
        private Tvr30StateDeviceEnums.RecordResolution? _recordResolution;
        private int?[] _saturation;        
        private int?[] _sensitivity;        
        private string _smtpAccount;
        private string _smtpPassword;
        private int? _smtpPort;
        private string _smtpServer;
        private string _software;
        private int? _stop;
        private Tvr30StateDeviceEnums.OnOffState? _submitUpdate;
        private Tvr30StateDeviceEnums.OnOffState?[] _termination;
        private Tvr30StateDeviceEnums.TextBaudRate? _textBaudRate;
        private int? _textBits;
        private Tvr30StateDeviceEnums.Parity? _textParity;
        private Tvr30StateDeviceEnums.PosOverlayMode? _posTextMode;
        private int? _textStop;
        private Tvr30StateDeviceEnums.TimeDisplayMode? _timeDisplayMode;
        private string _totalSize;
        private int? _unitId;
        private string _unitName;
        private Tvr30StateDeviceEnums.OnOffState? _uPnP;
        private Tvr30StateDeviceEnums.OnOffState?[] _videoLossDetect;
        private int? _weekendEnd;
        private Tvr30StateDeviceEnums.OnOffState? _weekendRecord;
        private Tvr30StateDeviceEnums.OnOffState? _weekendSchedule;
        private int? _weekendStart;
        private string _ntpServer;
        private Tvr30StateDeviceEnums.OnOffState? _autoTimeSync;
        private Tvr30StateDeviceEnums.TimeZone? _timeZone;
        private Tvr30StateDeviceEnums.OnOffState? _daylightSavings;
        private int? _dstStart;
        private int? _dstEnd;
        private Tvr30StateDeviceEnums.DstBias? _dstBias;
        private int?[] _eventTriggerPresets;
        private bool? _useSSLConnection;
        private int[] ntscPPS = new int[] { 120, 240, 480 };
        /// <summary>
        /// GetValueMaxPPS sets _isPAL when the parsed maximum recording rate is one of these three
        /// values, e.g. 200 sets it while 240 does not.
        /// </summary>
        private int[] palPPS = new int[] { 100, 200, 400 };
        /// <summary>
        /// SaveCameras sends Dome_Protocol and Dome_ID only when the fragment built for them
        /// differs from these strings; while both hold an empty string, an empty fragment (nothing
        /// changed) is skipped and any non-empty one is sent.
        /// </summary>
        private string _savedPtzProtocol = String.Empty;
        private string _savedDomeId = String.Empty;
        /// <summary>
        /// XML text of this object taken by Init(Device) right after parsing, then deserialized
        /// into _initialState.
        /// </summary>
        private string _initalStateXml = String.Empty;

        /// <summary>
        /// Default constructor
        /// </summary>        
        public Tvr30StateDevice()
        {
            // This constructor serves XML deserialization and the baseline objects the Save
            // methods build when no initial XML is given. It pre-allocates every array for 16
            // channels with all entries null, and leaves _maxChannels at 0 and _connectionIndex at
            // -1. Because each GetValue helper fills only fields that are still null, an object
            // made here keeps these arrays even if ParseConfigData runs on it later. As a
            // baseline, the null entries make every non-null current entry count as changed.
            int maxChannel = 16;
            _cameraTitle = new string[maxChannel];
            _covert = new Tvr30StateDeviceEnums.OnOffState?[maxChannel];
            _alarmIn = new Tvr30StateDeviceEnums.AlarmIn?[maxChannel];
            _alarmOut = new Tvr30StateDeviceEnums.AlarmOut?[maxChannel];
            _alertNotification = new Tvr30StateDeviceEnums.AlertNotification?[maxChannel];
            _alertIP = new string[3];
            _alertPort = new int?[maxChannel];
            _areaThreshold = new int?[maxChannel];
            _brightness = new int?[maxChannel];
            _cameraTitle = new string[maxChannel];            
            _contrast = new int?[maxChannel];
            _domeProtocol = new Tvr30StateDeviceEnums.DomeProtocol?[maxChannel];
            _domeId = new int?[maxChannel];
            _eventAction = new Tvr30StateDeviceEnums.EventAction?[maxChannel];
            _eventMaxPPS = new float?[maxChannel];
            _eventQuality = new Tvr30StateDeviceEnums.Quality?[maxChannel];
            _hue = new int?[maxChannel];
            _motionDetect = new Tvr30StateDeviceEnums.MotionDetect?[maxChannel];
            _normalQuality = new Tvr30StateDeviceEnums.Quality?[maxChannel];
            _videoLossDetect = new Tvr30StateDeviceEnums.OnOffState?[maxChannel];
            _saturation = new int?[maxChannel];
            _termination = new Tvr30StateDeviceEnums.OnOffState?[maxChannel];
            _sensitivity = new int?[maxChannel];            
            // The per-stream arrays end up at three entries per channel, 48 in all, while _alertIP
            // stays at 3; ToSaveString compares only up to the shorter of two arrays, so a
            // baseline from here caps comparisons at 16, 48 or 3 entries respectively.
            _normalPPS = new float?[maxChannel * 3];
            _normalQuality = new Tvr30StateDeviceEnums.Quality?[maxChannel * 3];
            _eventMaxPPS = new float?[maxChannel * 3];
            _eventQuality = new Tvr30StateDeviceEnums.Quality?[maxChannel * 3];
            _eventAction = new Tvr30StateDeviceEnums.EventAction?[maxChannel * 3];
            _eventTriggerPresets = new int?[maxChannel];
            _audioOff = new Tvr30StateDeviceEnums.OnOffState?[maxChannel];
            _blankPPS = new float[maxChannel * 3];
            _invalidPPS = new float[maxChannel * 3];
            // Every entry is -1 so that, used as a comparison baseline, each real PPS value
            // differs from it and is emitted.
            for (int i = 0; i < _invalidPPS.Length; i++)
            {
                _invalidPPS[i] = -1.0f;
            }            
        }

        /// <summary>
        /// Leaves the setting arrays null so ParseConfigData can allocate them at the device's own
        /// channel count; maxChannels must be right here because every array size and the slicing
        /// in the recording save paths derive from it. The PPS buffers get maxChannels*3 entries,
        /// e.g. 24 for 8 channels.
        /// </summary>
        public Tvr30StateDevice(Device device, int connectionIndex, string sessionId, int maxChannels)
        {
            _device = device;
            _connectionIndex = connectionIndex;
            _sessionId = sessionId;
            _maxChannels = maxChannels;
            _blankPPS = new float[maxChannels * 3];
            _invalidPPS = new float[maxChannels * 3];
            for (int i = 0; i < _invalidPPS.Length; i++)
            {
                _invalidPPS[i] = -1.0f;
            }            
        }

        /// <summary>
        /// Stays -1 until the four-argument constructor or the setter assigns it; every interop
        /// call here (SetConfigData, SetRecMode, GetMaxChannel) receives this value.
        /// </summary>
        private int _connectionIndex = -1;
        public int ConnectionIndex
        {
            get { return _connectionIndex; }
            set { _connectionIndex = value; }
        }

        /// <summary>
        /// Filled while parsing the Alarm Out row: GetConfigValueWithRange replaces this list
        /// through its out parameter, so a reference taken before parsing keeps pointing at the
        /// old, empty list.
        /// </summary>
        private List<string> _alarmOutRange = new List<string>();
        public List<string> AlarmOutRange
        {
            get { return _alarmOutRange; }
        }

        /// <summary>
        /// Populated while parsing the configuration data to get the current values
        /// </summary>
        private List<string> _possibleAvgNormalPPS = new List<string>();
        /// <summary>
        /// Reassigned by the Average Normal PPS parser, which drops the first item, the selected
        /// value, so only the choices remain; GetAvgPPSIndexFromValue searches it.
        /// </summary>
        public List<string> PossibleAvgNormalPPS
        {
            get { return _possibleAvgNormalPPS; }            
        }

        /// <summary>
        /// Returns the firmware version that the box shipped with
        /// </summary>
        public string ShippingFirmwareV1
        {
            // SaveRecording compares Software with this fixed text and, on an exact match, returns
            // before any record resolution or format change is sent.
            get { return "-4723"; }
        }

        /// <summary>
        /// Returns all possible PPS values for display
        /// </summary>
        private List<string> _possiblePPS = new List<string>();
        /// <summary>
        /// Reassigned by the float-array parser with the option list that follows the per-stream
        /// values in the last such row parsed; GetPpsIndexFromValue searches it.
        /// </summary>
        public List<string> PossiblePPS
        {
            get { return _possiblePPS; }
        }

        public Tvr30StateDeviceEnums.EthernetType? EthernetType
        {
            get { return _ethernetType; }
            set { _ethernetType = value; }
        }

        public Tvr30StateDeviceEnums.AlarmIn?[] AlarmIn
        {
            get { return _alarmIn; }
            set { _alarmIn = value; }
        }

        public Tvr30StateDeviceEnums.AlarmOut?[] AlarmOut
        {
            get { return _alarmOut; }
            set { _alarmOut = value; }
        }

        public Tvr30StateDeviceEnums.AlertConfigurationSet? AlertConfigurationSet
        {
            get { return _alertConfigurationSet; }
            set { _alertConfigurationSet = value; }
        }

        public string[] AlertIP
        {
            get { return _alertIP; }
            set { _alertIP = value; }
        }

        public Tvr30StateDeviceEnums.AlertNotification?[] AlertNotification
        {
            get { return _alertNotification; }
            set { _alertNotification = value; }
        }

        public int?[] AlertPort
        {
            get { return _alertPort; }
            set { _alertPort = value; }
        }

        public int?[] AreaThreshold
        {
            get { return _areaThreshold; }
            set { _areaThreshold = value; }
        }

        public Tvr30StateDeviceEnums.AudioOutput? AudioOutput
        {
            get { return _audioOutput; }
            set { _audioOutput = value; }
        }

        public Tvr30StateDeviceEnums.AverageNormalPPS? AverageNormalPPS
        {
            get { return _averageNormalPPS; }
            set { _averageNormalPPS = value; }
        }

        public Tvr30StateDeviceEnums.Quality? AverageNormalQuality
        {
            get { return _averageNormalQuality; }
            set { _averageNormalQuality = value; }
        }

        public Tvr30StateDeviceEnums.BandwidthThrottle? BandwidthThrottle
        {
            get { return _bandwidthThrottle; }
            set { _bandwidthThrottle = value; }
        }

        public Tvr30StateDeviceEnums.BaudRate? BaudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }

        public int? Bits
        {
            get { return _bits; }
            set { _bits = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState?[] Covert
        {
            get { return _covert; }
            set { _covert = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState?[] AudioOff
        {
            get { return _audioOff; }
            set { _audioOff = value; }
        }

        public int?[] Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        public string[] CameraTitle
        {
            get { return _cameraTitle; }
            set { _cameraTitle = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState? CircularRecording
        {
            get { return _circularRecording; }
            set { _circularRecording = value; }
        }

        public int?[] Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        public string Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public int? DataLifetime
        {
            get { return _dataLifetime; }
            set { _dataLifetime = value; }
        }

        public Tvr30StateDeviceEnums.DateDisplayMode? DateDisplayMode
        {
            get { return _dateDisplayMode; }
            set { _dateDisplayMode = value; }
        }

        public int? DayTimeEnd
        {
            get { return _dayTimeEnd; }
            set { _dayTimeEnd = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState? DaytimeRecord
        {
            get { return _daytimeRecord; }
            set { _daytimeRecord = value; }
        }

        public int? DayTimeStart
        {
            get { return _dayTimeStart; }
            set { _dayTimeStart = value; }
        }

        public int? DdnsPort
        {
            get { return _ddnsPort; }
            set { _ddnsPort = value; }
        }

        public int?[] DomeId
        {
            get { return _domeId; }
            set { _domeId = value; }
        }

        public Tvr30StateDeviceEnums.DomeProtocol?[] DomeProtocol
        {
            get { return _domeProtocol; }
            set { _domeProtocol = value; }
        }

        public string Dsp
        {
            get { return _dsp; }
            set { _dsp = value; }
        }

        public string EmailAddress
        {
            get { return _emailAddress; }
            set { _emailAddress = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState? EmailAttachment
        {
            get { return _emailAttachment; }
            set { _emailAttachment = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState? EmailNotice
        {
            get { return _emailNotice; }
            set { _emailNotice = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState? EnableDDNS
        {
            get { return _enableDDNS; }
            set { _enableDDNS = value; }
        }

        public Tvr30StateDeviceEnums.EventAction?[] EventAction
        {
            get { return _eventAction; }
            set { _eventAction = value; }
        }

        public float?[] EventMaxPPS
        {
            get { return _eventMaxPPS; }
            set { _eventMaxPPS = value; }
        }

        public Tvr30StateDeviceEnums.Quality?[] EventQuality
        {
            get { return _eventQuality; }
            set { _eventQuality = value; }
        }

        public string FreeSize
        {
            get { return _freeSize; }
            set { _freeSize = value; }
        }        

        public string Hardware
        {
            get { return _hardware; }
            set { _hardware = value; }
        }

        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }

        public int? HowManyDaysToRecord
        {
            get { return _howManyDaysToRecord; }
            set { _howManyDaysToRecord = value; }
        }

        public int?[] Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState? InternalBuzzer
        {
            get { return _internalBuzzer; }
            set { _internalBuzzer = value; }
        }
        
        public bool IsBulk
        {
            get { return _isBulk; }
            set { _isBulk = value; }
        }

        /// <summary>
        /// Read-only, so XmlSerializer leaves it out and copies built from XML always report false;
        /// GetValueMaxPPS sets the underlying flag during parsing.
        /// </summary>
        public bool IsPAL
        {
            get { return _isPAL; }
        }

        public Tvr30StateDeviceEnums.OnOffState? KeyBeep
        {
            get { return _keyBeep; }
            set { _keyBeep = value; }
        }

        public Tvr30StateDeviceEnums.Language? Language
        {
            get { return _language; }
            set { _language = value; }
        }

        public string MacAddress1
        {
            get { return _macAddress1; }
            set { _macAddress1 = value; }
        }

        public string MacAddress2
        {
            get { return _macAddress2; }
            set { _macAddress2 = value; }
        }

        /// <summary>
        /// Drives array sizes during parsing and the 8-channel versus 16-channel slicing in
        /// GetRecordingSaveString and SaveExpertModes, so it must be set before Init runs.
        /// </summary>
        public int MaxChannels
        {
            get { return _maxChannels; }
            set { _maxChannels = value; }
        }

        public int? MaxRecordPPS
        {
            get { return _maxRecordPPS; }
            set { _maxRecordPPS = value; }
        }

        public string ModelName
        {
            get { return _modelName; }
            set { _modelName = value; }
        }

        public Tvr30StateDeviceEnums.MotionDetect?[] MotionDetect
        {
            get { return _motionDetect; }
            set { _motionDetect = value; }
        }

        /// <summary>
        /// Both accessors run ParseIpAddress, so stored and returned text are normalized the same
        /// way; a part that is not an integer makes either accessor throw FormatException.
        /// </summary>
        public string NetworkAddress
        {
            get { return ParseIpAddress(_networkAddress); }
            set { _networkAddress = ParseIpAddress(value); }
        }

        public Tvr30StateDeviceEnums.OnOffState? NightRecord
        {
            get { return _nightRecord; }
            set { _nightRecord = value; }
        }

        public int? NightTimeEnd
        {
            get { return _nightTimeEnd; }
            set { _nightTimeEnd = value; }
        }

        public int? NightTimeStart
        {
            get { return _nightTimeStart; }
            set { _nightTimeStart = value; }
        }

        public float?[] NormalPPS
        {
            get { return _normalPPS; }
            set { _normalPPS = value; }
        }

        public Tvr30StateDeviceEnums.Quality?[] NormalQuality
        {
            get { return _normalQuality; }
            set { _normalQuality = value; }
        }

        public Tvr30StateDeviceEnums.Parity? Parity
        {
            get { return _parity; }
            set { _parity = value; }
        }

        public int? PostAlarmRecording
        {
            get { return _postAlarmRecording; }
            set { _postAlarmRecording = value; }
        }

        public int? PreAlarmRecording
        {
            get { return _preAlarmRecording; }
            set { _preAlarmRecording = value; }
        }

        public Tvr30StateDeviceEnums.PresetConfig? PresetConfig
        {
            get { return _presetConfig; }
            set { _presetConfig = value; }
        }

        public Tvr30StateDeviceEnums.RecordFormat? RecordFormat
        {
            get { return _recordFormat; }
            set { _recordFormat = value; }
        }

        /// <summary>
        /// Same flag that ShouldReboot reports; the setter is the only way to clear it.
        /// </summary>
        public bool RequiresReboot
        {
            get { return _requiresReboot; }
            set { _requiresReboot = value; }
        }

        public Tvr30StateDeviceEnums.RecordResolution? RecordResolution
        {
            get { return _recordResolution; }
            set { _recordResolution = value; }
        }

        public int?[] Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        public int?[] Sensitivity
        {
            get { return _sensitivity; }
            set { _sensitivity = value; }
        }

        public string SmtpAccount
        {
            get { return _smtpAccount; }
            set { _smtpAccount = value; }
        }

        public string SmtpPassword
        {
            get { return _smtpPassword; }
            set { _smtpPassword = value; }
        }

        public int? SmtpPort
        {
            get { return _smtpPort; }
            set { _smtpPort = value; }
        }

        public string SmtpServer
        {
            get { return _smtpServer; }
            set { _smtpServer = value; }
        }

        public string Software
        {
            get { return _software; }
            set { _software = value; }
        }

        public int? Stop
        {
            get { return _stop; }
            set { _stop = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState? SubmitUpdate
        {
            get { return _submitUpdate; }
            set { _submitUpdate = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState?[] Termination
        {
            get { return _termination; }
            set { _termination = value; }
        }

        public Tvr30StateDeviceEnums.TextBaudRate? TextBaudRate
        {
            get { return _textBaudRate; }
            set { _textBaudRate = value; }
        }

        public int? TextBits
        {
            get { return _textBits; }
            set { _textBits = value; }
        }

        public Tvr30StateDeviceEnums.Parity? TextParity
        {
            get { return _textParity; }
            set { _textParity = value; }
        }

        public Tvr30StateDeviceEnums.PosOverlayMode? PosTextMode
        {
            get { return _posTextMode; }
            set { _posTextMode = value; }
        }

        public int? TextStop
        {
            get { return _textStop; }
            set { _textStop = value; }
        }        

        public Tvr30StateDeviceEnums.TimeDisplayMode? TimeDisplayMode
        {
            get { return _timeDisplayMode; }
            set { _timeDisplayMode = value; }
        }    

        public string TotalSize
        {
            get { return _totalSize; }
            set { _totalSize = value; }
        }

        public int? UnitId
        {
            get { return _unitId; }
            set { _unitId = value; }
        }

        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState? UPnP
        {
            get { return _uPnP; }
            set { _uPnP = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState?[] VideoLossDetect
        {
            get { return _videoLossDetect; }
            set { _videoLossDetect = value; }
        }

        public int? WeekendEnd
        {
            get { return _weekendEnd; }
            set { _weekendEnd = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState? WeekendRecord
        {
            get { return _weekendRecord; }
            set { _weekendRecord = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState? WeekendSchedule
        {
            get { return _weekendSchedule; }
            set { _weekendSchedule = value; }
        }

        public int? WeekendStart
        {
            get { return _weekendStart; }
            set { _weekendStart = value; }
        }

        #endregion

        #region 3.0.0.0 Code

        
        public string NtpServer
        {
            get { return _ntpServer; }
            set { _ntpServer = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState? AutoTimeSync
        {
            get { return _autoTimeSync; }
            set { _autoTimeSync = value; }
        }

        public Tvr30StateDeviceEnums.TimeZone? TimeZone
        {
            get { return _timeZone; }
            set { _timeZone = value; }
        }

        public Tvr30StateDeviceEnums.OnOffState? DaylightSavings
        {
            get { return _daylightSavings; }
            set { _daylightSavings = value; }
        }

        public int? DstStart
        {
            get { return _dstStart; }
            set { _dstStart = value; }
        }

        public int? DstEnd
        {
            get { return _dstEnd; }
            set { _dstEnd = value; }
        }

        public Tvr30StateDeviceEnums.DstBias? DstBias
        {
            get { return _dstBias; }
            set { _dstBias = value; }
        }

        /// <summary>
        /// Parsed by the int?[] overload that takes no size, so its length is _maxChannels however
        /// many items the row lists; saved as Event_trigger_Preset fragments.
        /// </summary>
        public int?[] EventTriggerPreset
        {
            get { return _eventTriggerPresets; }
            set { _eventTriggerPresets = value; }
        }        
        public bool? UseSSLConnection
        {
            get { return _useSSLConnection; }
            set { _useSSLConnection = value; }
        }        

        #endregion

        #endregion

        #region Static Methods

        /// <summary>
        /// Removes all underscores from the given string[].
        /// </summary>
        /// <param name="stringArray">array used to remove underscores</param>
        /// <returns>array with no underscores</returns>
        public static string[] RemoveUnderscores(string[] stringArray)
        {
            // Works in place: the caller's array is overwritten entry by entry and the same
            // instance is returned. One leading underscore is dropped and the remaining ones
            // become spaces, so "_A_B" turns into "A B". Every entry must be non-empty, since
            // str[0] is read before anything else.
            int i = 0;
            foreach (string str in stringArray)
            {
                string temp = str;
                if (str[0] == '_')
                {
                    temp = str.Remove(0, 1);
                }

                stringArray[i] = temp.Replace("_", " ");
                i++;
            }

            return stringArray;
        }

        /// <summary>
        /// Replaces "slash" with a forward slash on the given string[].
        /// </summary>
        /// <param name="stringArray">the array that is used.</param>
        /// <returns>array with text "slash" replaced by a forward slash</returns>
        public static string[] ReplaceSlashText(string[] stringArray)
        {
            // Works in place on the given array and returns it; the match is case-sensitive and
            // covers every occurrence, so "AslashB" becomes "A/B".
            int i = 0;
            foreach (string str in stringArray)
            {
                stringArray[i] = str.Replace("slash", "/");

                i++;
            }

            return stringArray;
        }

        /// <summary>
        /// Replaces "plus" with a signed plus on the given string[].
        /// </summary>
        /// <param name="stringArray">the array that is used.</param>
        /// <returns>array with text "plus" replaced by a signed plus</returns>
        public static string[] ReplacePlusWithSignedPlus(string[] stringArray)
        {
            // Works in place like ReplaceSlashText; applied to the AlarmOut names used in this
            // class, "AplusC" becomes "A+C" and "BplusC" becomes "B+C".
            int i = 0;
            foreach (string str in stringArray)
            {
                stringArray[i] = str.Replace("plus", "+");

                i++;
            }

            return stringArray;
        }

        /// <summary>
        /// Replaces "point" with a dot on the given string[].
        /// </summary>
        /// <param name="stringArray">the array that is used.</param>
        /// <returns>array with text "point" replaced with a dot</returns>
        public static string[] ReplacePointWithDot(string[] stringArray)
        {
            // Works in place like the other replace helpers; every case-sensitive "point" becomes
            // ".", e.g. "7point5" becomes "7.5".
            int i = 0;
            foreach (string str in stringArray)
            {
                stringArray[i] = str.Replace("point", ".");

                i++;
            }

            return stringArray;
        }

        /// <summary>
        /// Returns the names of all of the Enums that were given.
        /// </summary>
        /// <param name="enumType">the enum to return the names of.</param>
        /// <returns>the names of the enums.</returns>
        public static string[] GetEnumNames(Type enumType)
        {
            // Returns a fresh array in the order Enum.GetNames gives, which follows the values, so
            // index i lines up with GetEnumValues(enumType)[i].
            List<string> stringList = new List<string>(Enum.GetNames(enumType));
            return stringList.ToArray();
        }

        /// <summary>
        /// Returns the values of all of the enums that were given.
        /// </summary>
        /// <param name="enumType">the enum that has the values to return.</param>
        /// <returns>an array of the enum values.</returns>
        public static int[] GetEnumValues(Type enumType)
        {

            // The cast to int[] succeeds only when the enum's underlying type is int; an enum over
            // another type makes it throw InvalidCastException.
            int[] values = (int[])Enum.GetValues(enumType);

            return values;
        }

        #endregion

        #region Public Methods

        #region ToSave Methods
        
        /// <summary>
        /// Returns a string representation of the alarms that are changed.
        /// </summary>
        /// <returns>a string representation of the alarms that are changed.</returns>
        public string GetAlarmsSaveString()
        {
            // Builds, without sending, the alarm part of a config.set query from fields that
            // differ from _initialState. Each helper returns an empty string when its setting is
            // unchanged, so the result is empty when no alarm setting differs.
            string setData = string.Empty;

            // Alert_Notification
            setData += ToSaveString("Alert_Notification", _alertNotification, _initialState.AlertNotification);
            setData += ToSaveString("Alert_IP", _alertIP, _initialState.AlertIP);
            setData += ToSaveString("Alert_Port", _alertPort, _initialState.AlertPort);
            setData += ToSaveString("Internal_Buzzer", Convert.ToInt32(_internalBuzzer).ToString(), _initialState.InternalBuzzer.ToString());
            
            setData += ToSaveString("Alarm_In", _alarmIn, _initialState.AlarmIn);
            setData += ToSaveString("Alarm_Out", _alarmOut, _initialState.AlarmOut);
            setData += ToSaveString("Event_trigger_Preset", _eventTriggerPresets, _initialState.EventTriggerPreset);

            return setData;
        }
        /// <summary>
        /// Returns a string representation of the camera settings that are changed.
        /// </summary>
        /// <returns>a string representation of the camera settings that are changed.</returns>
        public string GetCamerasSaveString()
        {
            // Same pattern for camera settings; the array ToSaveString writes spaces in
            // Camera_Title entries as "%%20", so a changed title "Front Door" on channel 0 yields
            // "Camera_Title[0]=Front%%20Door&".
            string setData = string.Empty;

            setData += ToSaveString("Camera_Title", _cameraTitle, _initialState.CameraTitle);
            setData += ToSaveString("Brightness", _brightness, _initialState.Brightness);
            setData += ToSaveString("Contrast", _contrast, _initialState.Contrast);
            setData += ToSaveString("Saturation", _saturation, _initialState.Saturation);
            setData += ToSaveString("Hue", _hue, _initialState.Hue);
            setData += ToSaveString("Termination", _termination, _initialState.Termination);
            setData += ToSaveString("Video_Loss_Detect", _videoLossDetect, _initialState.VideoLossDetect);
            setData += ToSaveString("Motion_Detect", _motionDetect, _initialState.MotionDetect);
            setData += ToSaveString("Sensitivity", _sensitivity, _initialState.Sensitivity);
            setData += ToSaveString("Area_Threshold", _areaThreshold, _initialState.AreaThreshold);
            setData += ToSaveString("Dome_Protocol", _domeProtocol, _initialState.DomeProtocol);
            setData += ToSaveString("Dome_ID", _domeId, _initialState.DomeId);            

            return setData;
        }
        /// <summary>
        /// Returns a string representation of the network settings that are changed.
        /// </summary>
        /// <returns>a string representation of the network settings that are changed.</returns>
        public string GetNetworkSaveString()
        {
            // Scalars are compared as text. A null enum becomes "0" through
            // Convert.ToInt32(object), so an unset current value and an initial value of 0 look
            // equal, while a null int? becomes an empty string that ToSaveString skips.
            string setData = string.Empty;

            // Email_Address
            setData += ToSaveString("Email_Address", _emailAddress, _initialState.EmailAddress);
            setData += ToSaveString("SMTP_Server", _smtpServer, _initialState.SmtpServer);
            setData += ToSaveString("SMTP_Port", _smtpPort.ToString(), _initialState.SmtpPort.ToString());
            setData += ToSaveString("SMTP_Account", _smtpAccount, _initialState.SmtpAccount);
            setData += ToSaveString("SMTP_Password", _smtpPassword, _initialState.SmtpPassword);
            setData += ToSaveString("Email_Notice", Convert.ToInt32(_emailNotice).ToString(), Convert.ToInt32(_initialState.EmailNotice).ToString());
            setData += ToSaveString("Email_Attachment", Convert.ToInt32(_emailAttachment).ToString(), Convert.ToInt32(_initialState.EmailAttachment).ToString());            
            setData += ToSaveString("Use_SSL_Connection", Convert.ToInt32(_useSSLConnection).ToString(), Convert.ToInt32(_initialState.UseSSLConnection).ToString());

            setData += ToSaveString("UPnP", Convert.ToInt32(_uPnP).ToString(), Convert.ToInt32(_initialState.UPnP).ToString());
            setData += ToSaveString("Bandwidth_Throttle", Convert.ToInt32(_bandwidthThrottle).ToString(), Convert.ToInt32(_initialState.BandwidthThrottle).ToString());

            setData += ToSaveString("Enable_DDNS", Convert.ToInt32(_enableDDNS).ToString(), Convert.ToInt32(_initialState.EnableDDNS).ToString());
            setData += ToSaveString("Host_Name", _hostName, _initialState.HostName);
            setData += ToSaveString("DDNS_Port", _ddnsPort.ToString(), _initialState.DdnsPort.ToString());
            setData += ToSaveString("Submit/Update", Convert.ToInt32(_submitUpdate).ToString(), Convert.ToInt32(_initialState.SubmitUpdate).ToString());

            return setData;
        }
        /// <summary>
        /// Returns a string representation of the recording settings that are changed.
        /// </summary>
        /// <returns>a string representation of the recording settings that are changed.</returns>
        public string GetRecordingSaveString()
        {
            // Besides building the recording fragments against _initialState, this raises
            // _requiresReboot when the resolution differs from the parsed one, so a call has that
            // side effect even if the returned text is discarded.
            string setData = string.Empty;

            setData += ToSaveString("Data_Lifetime", _dataLifetime, _initialState.DataLifetime);
            setData += ToSaveString("Circular_Recording", Convert.ToInt32(_circularRecording).ToString(), Convert.ToInt32(_initialState.CircularRecording).ToString());
            setData += ToSaveString("Pre-Alarm_Recording", _preAlarmRecording, _initialState.PreAlarmRecording);
            setData += ToSaveString("Event_Duration", _postAlarmRecording, _initialState.PostAlarmRecording);

            setData += ToSaveString("Day_Time_Start", _dayTimeStart.ToString(), _initialState.DayTimeStart.ToString());
            setData += ToSaveString("Day_Time_End", _dayTimeEnd.ToString(), _initialState.DayTimeEnd.ToString());
            setData += ToSaveString("Night_Time_Start", _nightTimeStart.ToString(), _initialState._nightTimeStart.ToString());
            setData += ToSaveString("Night_Time_End", _nightTimeEnd.ToString(), _initialState.NightTimeEnd.ToString());
            setData += ToSaveString("Weekend_Schedule", Convert.ToInt32(_weekendSchedule).ToString(), Convert.ToInt32(_initialState.WeekendSchedule).ToString());
            setData += ToSaveString("Weekend_Start", _weekendStart.ToString(), _initialState.WeekendStart.ToString());
            setData += ToSaveString("Weekend_End", _weekendEnd.ToString(), _initialState.WeekendEnd.ToString());
            if (_recordResolution != _defaultResolution)
            {
                _requiresReboot = true;
            }
            setData += ToSaveString("Record_Resolution", Convert.ToInt32(_recordResolution).ToString(), Convert.ToInt32(_initialState.RecordResolution).ToString());
            setData += ToSaveString("Record_Format", Convert.ToInt32(_recordFormat).ToString(), Convert.ToInt32(_initialState.RecordFormat).ToString());
            setData += ToSaveString("Max_Rec._PPS", Convert.ToInt32(_maxRecordPPS).ToString(), Convert.ToInt32(_initialState.MaxRecordPPS).ToString());
            setData += ToSaveString("Preset_Config", Convert.ToInt32(_presetConfig).ToString(), Convert.ToInt32(_initialState.PresetConfig).ToString());
            // Per-stream arrays are emitted in 16-entry slices with absolute indexes, one
            // "Name[i]=v&" run per slice. With 8 channels the arrays hold 24 entries (slices 0-15
            // and 16-23); otherwise the three slices assume 48 entries, i.e. 16 channels.
            if (_maxChannels == 8)
            {
                setData += ToSaveString("Normal_PPS", _normalPPS, 0, 16, _initialState.NormalPPS);
                setData += ToSaveString("Normal_PPS", _normalPPS, 16, 24, _initialState.NormalPPS);
                setData += ToSaveString("Normal_Qlty", _normalQuality, 0, 16, _initialState.NormalQuality);
                setData += ToSaveString("Normal_Qlty", _normalQuality, 16, 24, _initialState.NormalQuality);
                setData += ToSaveString("Event_Max_PPS", _eventMaxPPS, 0, 16, _initialState.EventMaxPPS);
                setData += ToSaveString("Event_Max_PPS", _eventMaxPPS, 16, 24, _initialState.EventMaxPPS);
                setData += ToSaveString("Event_Qlty", _eventQuality, 0, 16, _initialState.EventQuality);
                setData += ToSaveString("Event_Qlty", _eventQuality, 16, 24, _initialState.EventQuality);
                setData += ToSaveString("Event_Act", _eventAction, 0, 16, _initialState.EventAction);
                setData += ToSaveString("Event_Act", _eventAction, 16, 24, _initialState.EventAction);
            }
            else
            {
                setData += ToSaveString("Normal_PPS", _normalPPS, 0, 16, _initialState.NormalPPS);
                setData += ToSaveString("Normal_PPS", _normalPPS, 16, 32, _initialState.NormalPPS);
                setData += ToSaveString("Normal_PPS", _normalPPS, 32, 48, _initialState.NormalPPS);
                setData += ToSaveString("Normal_Qlty", _normalQuality, 0, 16, _initialState.NormalQuality);
                setData += ToSaveString("Normal_Qlty", _normalQuality, 16, 32, _initialState.NormalQuality);
                setData += ToSaveString("Normal_Qlty", _normalQuality, 32, 48, _initialState.NormalQuality);
                setData += ToSaveString("Event_Max_PPS", _eventMaxPPS, 0, 16, _initialState.EventMaxPPS);
                setData += ToSaveString("Event_Max_PPS", _eventMaxPPS, 16, 32, _initialState.EventMaxPPS);
                setData += ToSaveString("Event_Max_PPS", _eventMaxPPS, 32, 48, _initialState.EventMaxPPS);
                setData += ToSaveString("Event_Qlty", _eventQuality, 0, 16, _initialState.EventQuality);
                setData += ToSaveString("Event_Qlty", _eventQuality, 16, 32, _initialState.EventQuality);
                setData += ToSaveString("Event_Qlty", _eventQuality, 32, 48, _initialState.EventQuality);
                setData += ToSaveString("Event_Act", _eventAction, 0, 16, _initialState.EventAction);
                setData += ToSaveString("Event_Act", _eventAction, 16, 32, _initialState.EventAction);
                setData += ToSaveString("Event_Act", _eventAction, 32, 48, _initialState.EventAction);
            }

            return setData;
        }
        /// <summary>
        /// Returns a string representation of the system settings that are changed.
        /// </summary>
        /// <returns>a string representation of the system settings that are changed.</returns>
        public string GetSystemSaveString()
        {
            // System fragments against _initialState; the serial-port enums go through an explicit
            // null check, so an unset value becomes empty and is skipped instead of turning into
            // "0".
            string setData = string.Empty;

            setData += ToSaveString("Unit_Name", _unitName, _initialState.UnitName);
            setData += ToSaveString("Unit_ID", _unitId, _initialState.UnitId);
            setData += ToSaveString("Baud_Rate", !_baudRate.HasValue ? string.Empty : Convert.ToInt32(_baudRate).ToString(), 
                !_initialState.BaudRate.HasValue ? string.Empty : Convert.ToInt32(_initialState.BaudRate).ToString());
            setData += ToSaveString("Bits", _bits, _initialState.Bits);
            setData += ToSaveString("Stop", _stop, _initialState.Stop);
            setData += ToSaveString("Parity", !_parity.HasValue ? string.Empty : Convert.ToInt32(_parity).ToString(), 
                !_initialState.Parity.HasValue ? string.Empty : Convert.ToInt32(_initialState.Parity).ToString());
            setData += ToSaveString("Audio_Output", !_audioOutput.HasValue ? string.Empty : Convert.ToInt32(_audioOutput).ToString(), 
                !_initialState.AudioOutput.HasValue ? string.Empty : Convert.ToInt32(_initialState.AudioOutput).ToString());
            setData += ToSaveString("Key_Beep", Convert.ToInt32(_keyBeep).ToString(), Convert.ToInt32(_initialState.KeyBeep).ToString());

            // The text-port and display-mode baselines are read with .Value, so _initialState must
            // hold them or InvalidOperationException is thrown.
            setData += ToSaveString("Text_Baud_Rate", Convert.ToInt32(_textBaudRate).ToString(), Convert.ToInt32(_initialState.TextBaudRate.Value).ToString());
            setData += ToSaveString("Text_Bits", _textBits, _initialState.TextBits.Value);
            setData += ToSaveString("Text_Stop", _textStop, _initialState.TextStop.Value);
            setData += ToSaveString("Text_Parity", Convert.ToInt32(_textParity).ToString(), Convert.ToInt32(_initialState.TextParity.Value).ToString());

            setData += ToSaveString("Date_Display_Mode", Convert.ToInt32(_dateDisplayMode).ToString(), Convert.ToInt32(_initialState.DateDisplayMode.Value).ToString());
            setData += ToSaveString("Time_Display_Mode", Convert.ToInt32(_timeDisplayMode).ToString(), Convert.ToInt32(_initialState.TimeDisplayMode.Value).ToString());

            return setData;
        }

        #endregion

        /// <summary>
        /// Initializes the configuration and parses the raw data configuration.
        /// </summary>
        /// <param name="configurationData">raw configuration data</param>        
        public void Init(string configurationData)
        {
            // Null or empty text switches to bulk mode: nothing is parsed and SaveDisplay is still
            // allowed. No snapshot is taken here, so the Get...SaveString methods need
            // Init(Device) instead.
            if (string.IsNullOrEmpty(configurationData))
            {
                _isBulk = true;
            }
            else
            {
                _isBulk = false;
                ParseConfigData(configurationData);
            }

            _init = true;
        }
        
        public void Init(Device device)
        {
            // Order matters: the data is fetched and parsed first, and only then is the snapshot
            // serialized from the filled object, so _initialState holds the values as read from
            // the device.
            _data = GetConfigData(device);
            ParseConfigData(_data);

            _init = true;
            _initalStateXml = BaseXml;            
            _initialState = (Tvr30StateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(Tvr30StateDevice), _initalStateXml);
        }

        /// <summary>
        /// Each read produces fresh XML from the current values, so text taken after properties
        /// have been edited no longer matches what the device reported.
        /// </summary>
        public string BaseXml
        {
            get
            {
                // Will put the state device into xml and return it so it can be used to get the initial state
                return ConfigUtilities.GetXmlFromSerializedObject(typeof(Tvr30StateDevice), this);
            }
        }

        /// <summary>
        /// Saves all settings marked as Notifications ([Notifications] in TVR30 documentation).
        /// </summary>
        ///
        /// <param name="driver">
        /// DynaColor TVR30 driver, used to access device functions.
        /// </param>
        /// <param name="initialStateXml">
        /// String representation of intial startup configuration to
        /// compare against, may be null or empty.
        /// </param>
        public void SaveNotifications(Tvr30Driver driver, string initialStateXml)
        {
            // Without initial XML the baseline is a parameterless-constructor object whose values
            // are all null, so every setting that has a value here is sent. Each ToSaveString
            // result goes out as its own config.set request, and an empty result sends nothing.
            Tvr30StateDevice initialState = new Tvr30StateDevice();
            if (!String.IsNullOrEmpty(initialStateXml))
            {
                initialState = (Tvr30StateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(Tvr30StateDevice), initialStateXml);
            }

            // An empty current string is replaced by "&", so the field is still emitted, as
            // "Email_Address=&&", unless the baseline also holds "&"; the SMTP server, account and
            // password follow the same rule.
            SetConfigData(ToSaveString("Email_Address", String.IsNullOrEmpty(_emailAddress) ? "&" : _emailAddress, initialState.EmailAddress));
            SetConfigData(ToSaveString("SMTP_Server", String.IsNullOrEmpty(_smtpServer) ? "&" : _smtpServer, initialState.SmtpServer));
            // SMTP_Port and the on/off flags are turned into text with explicit null checks, so an
            // unset value becomes empty and is skipped rather than sent as 0.
            SetConfigData(ToSaveString("SMTP_Port", (_smtpPort == null) ? string.Empty : _smtpPort.ToString(), 
                (initialState.SmtpPort == null) ? string.Empty : initialState.SmtpPort.ToString()));
            SetConfigData(ToSaveString("SMTP_Account", String.IsNullOrEmpty(_smtpAccount) ? "&" : _smtpAccount, initialState.SmtpAccount));
            SetConfigData(ToSaveString("SMTP_Password", String.IsNullOrEmpty(_smtpPassword) ? "&" : _smtpPassword, initialState.SmtpPassword));
            SetConfigData(ToSaveString("Email_Notice", _emailNotice == null ? string.Empty : Convert.ToInt32(_emailNotice).ToString(), 
                initialState.EmailNotice != null ? Convert.ToInt32(initialState.EmailNotice.Value).ToString() : string.Empty));
            SetConfigData(ToSaveString("Email_Attachment", _emailAttachment == null ? string.Empty : Convert.ToInt32(_emailAttachment).ToString(), 
                initialState.EmailAttachment != null ? Convert.ToInt32(initialState.EmailAttachment.Value).ToString() : string.Empty));
            SetConfigData(ToSaveString("Use_SSL_Connection", _useSSLConnection == null ? string.Empty : Convert.ToInt32(_useSSLConnection).ToString(), 
                initialState._useSSLConnection != null? Convert.ToInt32(initialState.UseSSLConnection.Value).ToString() : string.Empty));
            
            // The alert arrays are compared entry by entry up to the shorter length; only changed
            // or baseline-null entries appear, e.g. "Alert_Port[1]=81&".
            SetConfigData(ToSaveString("Alert_Notification", _alertNotification, initialState.AlertNotification));
            SetConfigData(ToSaveString("Alert_IP", _alertIP, initialState.AlertIP));
            SetConfigData(ToSaveString("Alert_Port", _alertPort, initialState.AlertPort));

            SetConfigData(ToSaveString("Internal_Buzzer", _internalBuzzer == null ? string.Empty : Convert.ToInt32(_internalBuzzer).ToString(), 
                initialState.InternalBuzzer != null ? Convert.ToInt32(initialState.InternalBuzzer.Value).ToString() : string.Empty));
        }

        /// <summary>
        /// Saves alarm inputs, alarm outputs and event-trigger presets against a baseline read from
        /// initialStateXml, or against an all-null object when that text is empty.
        /// </summary>
        public void SaveAlarms(Tvr30Driver driver, string initialStateXml)
        {
            Tvr30StateDevice initialState = new Tvr30StateDevice();
            if (!String.IsNullOrEmpty(initialStateXml))
            {
                initialState = (Tvr30StateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(Tvr30StateDevice), initialStateXml);
            }
            
            SetConfigData(ToSaveString("Alarm_In", _alarmIn, initialState.AlarmIn));
            // The value from Tvr30DriverInterop.GetMaxChannel for this connection decides whether
            // the alarm-output rules below apply; they run only when it is 8.
            int connectionIndex = Tvr30DriverInterop.GetMaxChannel(_connectionIndex);
            if(connectionIndex == 8)
            {
                if(_alarmOut != null)
                {
                    bool SetAlarmOut = false;
                    for(int i = 0; i < _alarmOut.Length; i++)
                    {
                        if(_alarmOut[i] != null)
                        {
                            // C_Only, AplusC and BplusC mark the whole array for reverting; All is
                            // rewritten in place to AplusB, and if the array is reverted below,
                            // that edited array is dropped.
                            switch (_alarmOut[i])
                            {
                                case Tvr30StateDeviceEnums.AlarmOut.C_Only:
                                case Tvr30StateDeviceEnums.AlarmOut.AplusC:
                                case Tvr30StateDeviceEnums.AlarmOut.BplusC:
                                    SetAlarmOut = true;
                                    break;
                                case Tvr30StateDeviceEnums.AlarmOut.All:
                                    _alarmOut[i] = Tvr30StateDeviceEnums.AlarmOut.AplusB;
                                    break;
                            }
                        }
                    }

                    if(SetAlarmOut)
                    {
                        // After this swap both arguments to ToSaveString are the same array, so no
                        // Alarm_Out entry is sent at all: one channel set to C_Only cancels every
                        // Alarm_Out change.
                        _alarmOut = initialState.AlarmOut;
                    }
                }
            }
            SetConfigData(ToSaveString("Alarm_Out", _alarmOut, initialState.AlarmOut));
            SetConfigData(ToSaveString("Event_trigger_Preset", _eventTriggerPresets, initialState.EventTriggerPreset));
        }

        /// <summary>
        /// Saves all settings marked as Cameras ([Cameras] in TVR30 documentation).
        /// </summary>
        ///
        /// <param name="driver">
        /// DynaColor TVR30 driver, used to access device functions.
        /// </param>
        /// <param name="initialStateXml">
        /// String representation of intial startup configuration to
        /// compare against, may be null or empty.
        /// </param>
        public void SaveCameras(Tvr30Driver driver, string initialStateXml)
        {
            // Baseline as in the other Save methods. Camera titles go out first, one request per
            // channel, then each per-channel array as a single request of "Name[i]=v&" fragments.
            Tvr30StateDevice initialState = new Tvr30StateDevice();
            if (!String.IsNullOrEmpty(initialStateXml))
            {
                initialState = (Tvr30StateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(Tvr30StateDevice), initialStateXml);
            }

            if (_cameraTitle != null)
            {
                SaveCameraTitles(_cameraTitle, initialState._cameraTitle);
            }

            SetConfigData(ToSaveString("Covert", _covert, initialState.Covert));
            SetConfigData(ToSaveString("Audio_Off", _audioOff, initialState.AudioOff));
            SetConfigData(ToSaveString("Brightness", _brightness, initialState.Brightness));
            SetConfigData(ToSaveString("Contrast", _contrast, initialState.Contrast));
            SetConfigData(ToSaveString("Saturation", _saturation, initialState.Saturation));
            SetConfigData(ToSaveString("Hue", _hue, initialState.Hue));
            SetConfigData(ToSaveString("Termination", _termination, initialState.Termination));
            SetConfigData(ToSaveString("Video_Loss_Detect", _videoLossDetect, initialState.VideoLossDetect));
            SetConfigData(ToSaveString("Motion_Detect", _motionDetect, initialState.MotionDetect));
            SetConfigData(ToSaveString("Sensitivity", _sensitivity, initialState.Sensitivity));
            SetConfigData(ToSaveString("Area_Threshold", _areaThreshold, initialState.AreaThreshold));
            // The fragment is built once for the comparison with _savedDomeId and again for
            // sending; it goes out only when it differs from that field, and an empty fragment
            // sends nothing either way.
            if(ToSaveString("Dome_ID", _domeId, initialState.DomeId) != _savedDomeId)
            {
                SetConfigData(ToSaveString("Dome_ID", _domeId, initialState.DomeId));
            }

            if (ToSaveString("Dome_Protocol", _domeProtocol, initialState.DomeProtocol) != _savedPtzProtocol)
            {
                SetConfigData(ToSaveString("Dome_Protocol", _domeProtocol, initialState.DomeProtocol));
            }

            // Update the Title in the device object
            int numberOfCameras = driver.Device.Cameras.Count;
            if (_cameraTitle != null)
            {
                // Titles are copied only for indexes present in both lists and only when
                // non-empty, e.g. 16 titles against 8 cameras updates cameras 0 to 7.
                numberOfCameras = Math.Min(_cameraTitle.Length, driver.Device.Cameras.Count);
                for (int i = 0; i < numberOfCameras; i++)
                {
                    if (!string.IsNullOrEmpty(_cameraTitle[i]))
                    {
                        driver.Device.Cameras[i].Title = _cameraTitle[i];
                    }
                }
            }
        }

        /// <summary>
        /// Sends each changed title as its own request by splitting the fragment string on '&amp;'
        /// and restoring the separator, e.g. "Camera_Title[0]=A&amp;Camera_Title[3]=B&amp;" becomes
        /// two requests.
        /// </summary>
        private void SaveCameraTitles(string[] cameraTitle, string[] initalSate)
        {
            string firstScreen = ToSaveString("Camera_Title", cameraTitle, initalSate);
            string[] lines = firstScreen.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries);
            foreach(string line in lines)
            {
                SetConfigData(line + "&");
            }
        }

        public void SaveDisplay()
        {
            // Writes the two display modes with no baseline comparison; a null mode becomes an
            // empty string, and SetConfigData sends nothing for an empty first parameter.
            if (!_init && !_isBulk)
                throw new Exception("Unable to save configuration.!\r\n\r\nMust initialize configuration first.");

            // Date Display Mode
            this.SetConfigData("Date_Display_Mode", this.DateDisplayMode != null ? Convert.ToInt32(this.DateDisplayMode).ToString() : String.Empty);
            // Time Display Mode
            this.SetConfigData("Time_Display_Mode", this.TimeDisplayMode != null ? Convert.ToInt32(this.TimeDisplayMode).ToString() : String.Empty);
        }

        /// <summary>
        /// Saves all settings marked as Network ([Network] in TVR30 documentation).
        /// </summary>
        ///
        /// <param name="driver">
        /// DynaColor TVR30 driver, used to access device functions.
        /// </param>
        /// <param name="initialStateXml">
        /// String representation of intial startup configuration to
        /// compare against, may be null or empty.
        /// </param>
        public void SaveNetwork(Tvr30Driver driver, string initialStateXml)
        {
            // Baseline as in the other Save methods; each setting is sent as its own request only
            // when ShouldSave reports a change, so unset current values are never written.
            Tvr30StateDevice initialState = new Tvr30StateDevice();
            if (!String.IsNullOrEmpty(initialStateXml))
            {
                initialState = (Tvr30StateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(Tvr30StateDevice), initialStateXml);
            }

            if (ShouldSave(_uPnP, initialState.UPnP))
            {
                SetConfigData("UPnP", _uPnP != null ? Convert.ToInt32(_uPnP).ToString() : string.Empty);
            }
            if (ShouldSave(_bandwidthThrottle, initialState.BandwidthThrottle))
            {
                SetConfigData("Bandwidth_Throttle", _bandwidthThrottle != null ? Convert.ToInt32(_bandwidthThrottle).ToString() : string.Empty);
            }

            if (ShouldSave(_enableDDNS, initialState.EnableDDNS))
            {
                SetConfigData("Enable_DDNS", _enableDDNS != null ? Convert.ToInt32(_enableDDNS).ToString() : string.Empty);
            }
            // Text settings such as Host_Name and NTP_Server are compared ignoring case, so a
            // change only in letter case is not sent.
            if (ShouldSave(_hostName, initialState.HostName))
            {
                SetConfigData("Host_Name", _hostName);
            }
            if (ShouldSave(_ddnsPort, initialState.DdnsPort))
            {
                SetConfigData("DDNS_Port", _ddnsPort != null ? _ddnsPort.ToString() : string.Empty);
            }
            if (ShouldSave(_submitUpdate, initialState.SubmitUpdate))
            {
                SetConfigData("Submit/Update", _submitUpdate != null ? Convert.ToInt32(_submitUpdate).ToString() : string.Empty);
            }

            if (ShouldSave(_ntpServer, initialState.NtpServer))
            {
                SetConfigData("NTP_Server", _ntpServer);
            }
            if (ShouldSave(_autoTimeSync, initialState.AutoTimeSync))
            {
                SetConfigData("Automatically_Time_Sync", _autoTimeSync != null ? Convert.ToInt32(_autoTimeSync.Value).ToString() : string.Empty);
            }
        }

        /// <summary>
        /// Saves all settings marked as Recording Schedule ([Recording Schedule] in TVR30 documentation).
        /// </summary>
        ///
        /// <param name="initialState">
        /// Device object representation of initial startup configuration
        /// to compare against.
        /// </param>
        public void SaveRecordingSchedule(Tvr30StateDevice initialState)
        {
            // Takes the baseline object directly rather than XML and is called by SaveRecording
            // after the lifetime and alarm-recording values; each schedule value is sent alone
            // when it differs.
            if (ShouldSave(_dayTimeStart, initialState.DayTimeStart))
            {
                SetConfigData("Day_Time_Start", _dayTimeStart != null ? _dayTimeStart.ToString() : string.Empty);
            }
            if (ShouldSave(_dayTimeEnd, initialState.DayTimeEnd))
            {
                SetConfigData("Day_Time_End", _dayTimeEnd != null ? _dayTimeEnd.ToString() : string.Empty);
            }
            if (ShouldSave(_nightTimeStart, initialState.NightTimeStart))
            {
                SetConfigData("Night_Time_Start", _nightTimeStart != null ? _nightTimeStart.ToString() : string.Empty);
            }
            if (ShouldSave(_nightTimeEnd, initialState.NightTimeEnd))
            {
                SetConfigData("Night_Time_End", _nightTimeEnd != null ? _nightTimeEnd.ToString() : string.Empty);
            }
            if (ShouldSave(_weekendSchedule, initialState.WeekendSchedule))
            {
                SetConfigData("Weekend_Schedule", _weekendSchedule != null ? Convert.ToInt32(_weekendSchedule).ToString() : string.Empty);
            }
            if (ShouldSave(_weekendStart, initialState.WeekendStart))
            {
                SetConfigData("Weekend_Start", _weekendStart != null ? _weekendStart.ToString() : string.Empty);
            }
            if (ShouldSave(_weekendEnd, initialState.WeekendEnd))
            {
                SetConfigData("Weekend_End", _weekendEnd != null ? _weekendEnd.ToString() : string.Empty);
            }
        }

        /// <summary>
        /// Saves all settings marked as Recording ([Recording] in TVR30 documentation).
        /// </summary>
        ///
        /// <param name="driver">
        /// DynaColor TVR30 driver, used to access device functions.
        /// </param>
        /// <param name="initialStateXml">
        /// String representation of intial startup configuration to
        /// compare against, may be null or empty.
        /// </param>
        public void SaveRecording(Tvr30Driver driver, string initialStateXml)
        {
            // Sends recording settings in this order: single values, schedule, preset, expert-mode
            // arrays, then a possible resolution change.
            Tvr30StateDevice initialState = new Tvr30StateDevice();
            if (!String.IsNullOrEmpty(initialStateXml))
            {
                initialState = (Tvr30StateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(Tvr30StateDevice), initialStateXml);
            }

            if (ShouldSave(_dataLifetime, initialState.DataLifetime))
            {
                SetConfigData("Data_Lifetime", _dataLifetime != null ? _dataLifetime.Value.ToString() : string.Empty);
            }
            if (ShouldSave(_circularRecording, initialState.CircularRecording))
            {
                SetConfigData("Circular_Recording", _circularRecording != null ? Convert.ToInt32(_circularRecording).ToString() : string.Empty);
            }
            if (ShouldSave(_preAlarmRecording, initialState.PreAlarmRecording))
            {
                SetConfigData("Pre-Alarm_Recording", _preAlarmRecording != null ? _preAlarmRecording.Value.ToString() : string.Empty);
            }
            if (ShouldSave(_postAlarmRecording, initialState.PostAlarmRecording))
            {
                SetConfigData("Event_Duration", _postAlarmRecording != null ? _postAlarmRecording.Value.ToString() : string.Empty);
            }

            SaveRecordingSchedule(initialState);

            if (ShouldSave(_presetConfig, initialState.PresetConfig))
            {
                SetConfigData("Preset_Config", _presetConfig != null ? Convert.ToInt32(_presetConfig).ToString() : string.Empty);
            }
            // Expert-mode arrays are written whenever a preset is known, even if the preset itself
            // did not change; SaveExpertModes chooses what to send from the preset value.
            if (_presetConfig != null)
            {
                SaveExpertModes(initialState);
            }

            // A match with the fixed ShippingFirmwareV1 text ends the save here, after the
            // recording arrays have gone out but before any resolution change.
            if (_software == ShippingFirmwareV1)
            {
                return;
            }

            // When this object parsed a resolution, _defaultResolution is the reference; a copy
            // rebuilt from XML has it null and falls back to the baseline's resolution. Either way
            // a change needs a non-null current resolution, fills a missing format with H264,
            // raises the reboot flag and sends resolution and format together through
            // SetRecordMode.
            if (_defaultResolution != null)
            {
                if(_defaultResolution != _recordResolution && _recordResolution != null)
                {
                    if(_recordFormat == null)
                    {
                        _recordFormat = Tvr30StateDeviceEnums.RecordFormat.H264;
                    }

                    _requiresReboot = true;
                    SetRecordMode((int)_recordResolution.Value, (int)_recordFormat.Value);
                }
            }             
            else if (initialState.RecordResolution != _recordResolution && _recordResolution != null)
            {
                if (_recordFormat == null)
                {
                    _recordFormat = Tvr30StateDeviceEnums.RecordFormat.H264;
                }

                _requiresReboot = true;
                SetRecordMode((int)_recordResolution.Value, (int)_recordFormat.Value);
            }
        }

        /// <summary>
        /// Chooses what to write from the preset: the direct-unit setting rewrites all per-stream
        /// arrays, the recording wizard writes six summary values, and any other preset writes
        /// nothing.
        /// </summary>
        private void SaveExpertModes(Tvr30StateDevice initalState)
        {
            if (_presetConfig.Value == Tvr30StateDeviceEnums.PresetConfig.DirectUnitRecordingSetting)
            {
                if (_maxChannels == 8)
                {
                    // Normal_PPS is first written as 0 for every index: _blankPPS holds zeros and
                    // _invalidPPS holds -1, so each slice emits all its entries. Quality,
                    // event-rate, event-quality and action arrays then follow, compared with the
                    // baseline.
                    SetConfigData(ToSaveString("Normal_PPS", _blankPPS, 0, 16, _invalidPPS));
                    SetConfigData(ToSaveString("Normal_PPS", _blankPPS, 16, 24, _invalidPPS));
                    SetConfigData(ToSaveString("Normal_Qlty", _normalQuality, 0, 16, initalState.NormalQuality));
                    SetConfigData(ToSaveString("Normal_Qlty", _normalQuality, 16, 24, initalState.NormalQuality));
                    SetConfigData(ToSaveString("Event_Max_PPS", _eventMaxPPS, 0, 16, initalState.EventMaxPPS));
                    SetConfigData(ToSaveString("Event_Max_PPS", _eventMaxPPS, 16, 24, initalState.EventMaxPPS));
                    SetConfigData(ToSaveString("Event_Qlty", _eventQuality, 0, 16, initalState.EventQuality));
                    SetConfigData(ToSaveString("Event_Qlty", _eventQuality, 16, 24, initalState.EventQuality));
                    SetConfigData(ToSaveString("Event_Act", _eventAction, 0, 16, initalState.EventAction));
                    SetConfigData(ToSaveString("Event_Act", _eventAction, 16, 24, initalState.EventAction));
                    // Sent last and against -1, so every non-null Normal_PPS entry other than -1
                    // is written, replacing the zeros sent at the start.
                    SetConfigData(ToSaveString("Normal_PPS", _normalPPS, 0, 16, _invalidPPS));
                    SetConfigData(ToSaveString("Normal_PPS", _normalPPS, 16, 24, _invalidPPS));
                }
                else
                {
                    SetConfigData(ToSaveString("Normal_PPS", _blankPPS, 0, 16, _invalidPPS));
                    SetConfigData(ToSaveString("Normal_PPS", _blankPPS, 16, 32, _invalidPPS));
                    SetConfigData(ToSaveString("Normal_PPS", _blankPPS, 32, 48, _invalidPPS));
                    SetConfigData(ToSaveString("Normal_Qlty", _normalQuality, 0, 16, initalState.NormalQuality));
                    SetConfigData(ToSaveString("Normal_Qlty", _normalQuality, 16, 32, initalState.NormalQuality));
                    SetConfigData(ToSaveString("Normal_Qlty", _normalQuality, 32, 48, initalState.NormalQuality));
                    SetConfigData(ToSaveString("Event_Max_PPS", _eventMaxPPS, 0, 16, initalState.EventMaxPPS));
                    SetConfigData(ToSaveString("Event_Max_PPS", _eventMaxPPS, 16, 32, initalState.EventMaxPPS));
                    SetConfigData(ToSaveString("Event_Max_PPS", _eventMaxPPS, 32, 48, initalState.EventMaxPPS));
                    SetConfigData(ToSaveString("Event_Qlty", _eventQuality, 0, 16, initalState.EventQuality));
                    SetConfigData(ToSaveString("Event_Qlty", _eventQuality, 16, 32, initalState.EventQuality));
                    SetConfigData(ToSaveString("Event_Qlty", _eventQuality, 32, 48, initalState.EventQuality));
                    SetConfigData(ToSaveString("Event_Act", _eventAction, 0, 16, initalState.EventAction));
                    SetConfigData(ToSaveString("Event_Act", _eventAction, 16, 32, initalState.EventAction));
                    SetConfigData(ToSaveString("Event_Act", _eventAction, 32, 48, initalState.EventAction));
                    SetConfigData(ToSaveString("Normal_PPS", _normalPPS, 0, 16, _invalidPPS));
                    SetConfigData(ToSaveString("Normal_PPS", _normalPPS, 16, 32, _invalidPPS));
                    SetConfigData(ToSaveString("Normal_PPS", _normalPPS, 32, 48, _invalidPPS));
                }
            }
            else if (_presetConfig.Value == Tvr30StateDeviceEnums.PresetConfig.Recording_Wizard)
            {
                // The current wizard values and the day, night, weekend and days-to-record
                // baselines are read with .Value, so each must be set or InvalidOperationException
                // is thrown.
                SetConfigData(ToSaveString("Daytime_Record", ((int)_daytimeRecord.Value).ToString(), initalState.DaytimeRecord.Value.ToString()));
                SetConfigData(ToSaveString("Night_Record", ((int)_nightRecord.Value).ToString(), initalState.NightRecord.Value.ToString()));
                SetConfigData(ToSaveString("Weekend_Record", ((int)_weekendRecord.Value).ToString(), initalState.WeekendRecord.Value.ToString()));
                SetConfigData(ToSaveString("Average_Normal_Quality", ((int)_averageNormalQuality.Value).ToString(), initalState.AverageNormalQuality.ToString()));
                SetConfigData(ToSaveString("Average_Normal_PPS", ((int)_averageNormalPPS.Value).ToString(), initalState.AverageNormalPPS.ToString()));
                SetConfigData(ToSaveString("How_Many_Days_To_Record", _howManyDaysToRecord.ToString(), initalState.HowManyDaysToRecord.Value.ToString()));
            }
        }

        /// <summary>
        /// Saves all settings marked as System ([System] in TVR30 documentation).
        /// </summary>
        ///
        /// <param name="driver">
        /// DynaColor TVR30 driver, used to access device functions.
        /// </param>
        /// <param name="initialStateXml">
        /// String representation of intial startup configuration to
        /// compare against, may be null or empty.
        /// </param>
        public void SaveSystem(Tvr30Driver driver, string initialStateXml)
        {
            // Baseline as in the other Save methods; every serial, text-port, display, time-zone
            // and DST setting is sent alone when it differs, and the POS overlay also drives the
            // driver's text rendering.
            Tvr30StateDevice initialState = new Tvr30StateDevice();
            if (!String.IsNullOrEmpty(initialStateXml))
            {
                initialState = (Tvr30StateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(Tvr30StateDevice), initialStateXml);
            }

            if (ShouldSave(_unitName, initialState.UnitName))
            {
                SetConfigData("Unit_Name", _unitName);
            }
            if (ShouldSave(_unitId, initialState.UnitId))
            {
                SetConfigData("Unit_ID", _unitId != null ? _unitId.Value.ToString() : string.Empty);
            }
            if (ShouldSave(_baudRate, initialState.BaudRate))
            {
                SetConfigData("Baud_Rate", _baudRate != null ? Convert.ToInt32(_baudRate).ToString() : string.Empty);
            }
            if (ShouldSave(_bits, initialState.Bits))
            {
                SetConfigData("Bits", _bits != null ? _bits.Value.ToString() : string.Empty);
            }
            if (ShouldSave(_stop, initialState.Stop))
            {
                SetConfigData("Stop", _stop != null ? _stop.Value.ToString() : string.Empty);
            }
            if (ShouldSave(_parity, initialState.Parity))
            {
                SetConfigData("Parity", _parity != null ? Convert.ToInt32(_parity).ToString() : string.Empty);
            }
            if (ShouldSave(_audioOutput, initialState.AudioOutput))
            {
                SetConfigData("Audio_Output", _audioOutput != null ? Convert.ToInt32(_audioOutput).ToString() : string.Empty);
            }
            if (ShouldSave(_keyBeep, initialState.KeyBeep))
            {
                SetConfigData("Key_Beep", _keyBeep != null ? Convert.ToInt32(_keyBeep).ToString() : string.Empty);
            }
            if (ShouldSave(_textBaudRate, initialState.TextBaudRate))
            {
                SetConfigData("Text_Baud_Rate", _textBaudRate != null ? Convert.ToInt32(_textBaudRate).ToString() : string.Empty);
            }
            if (ShouldSave(_textBits, initialState.TextBits))
            {
                SetConfigData("Text_Bits", _textBits != null ? _textBits.Value.ToString() : string.Empty);
            }
            if (ShouldSave(_textStop, initialState.TextStop))
            {
                SetConfigData("Text_Stop", _textStop != null ? _textStop.Value.ToString() : string.Empty);
            }
            if (ShouldSave(_textParity, initialState.TextParity))
            {
                SetConfigData("Text_Parity", _textParity != null ? Convert.ToInt32(_textParity).ToString() : string.Empty);
            }
            if (ShouldSave(_posTextMode, initialState.PosTextMode))
            {
                SetConfigData("POS_Overlay", _posTextMode != null ? Convert.ToInt32(_posTextMode).ToString() : string.Empty);
            }
            if (ShouldSave(_dateDisplayMode, initialState.DateDisplayMode))
            {
                SetConfigData("Date_Display_Mode", _dateDisplayMode != null ? Convert.ToInt32(_dateDisplayMode).ToString() : string.Empty);
            }
            if (ShouldSave(_timeDisplayMode, initialState.TimeDisplayMode))
            {
                SetConfigData("Time_Display_Mode", _timeDisplayMode != null ? Convert.ToInt32(_timeDisplayMode).ToString() : string.Empty);
            }
            if (ShouldSave(_timeZone, initialState.TimeZone))
            {
                SetConfigData("Time_Zone", _timeZone != null ? Convert.ToInt32(_timeZone).ToString() : string.Empty);
            }
            // Runs whenever a POS mode is known, changed or not: Off turns rendering off and any
            // other mode turns it on.
            if (_posTextMode != null)
            {
                if ((int)_posTextMode == (int)Tvr30StateDeviceEnums.PosOverlayMode.Off)
                {
                    driver.RenderPosText(false);
                }
                else
                {
                    driver.RenderPosText(true);
                }
            }

            if(ShouldSave(_dstBias, initialState.DstBias))
            {
                SetConfigData("DST_Bias", _dstBias != null ? Convert.ToInt32(_dstBias).ToString() : string.Empty);
            }
            if (ShouldSave(_daylightSavings, initialState.DaylightSavings))
            {
                SetConfigData("Daylight_Saving_Time", _daylightSavings != null ? Convert.ToInt32(_daylightSavings).ToString() : string.Empty);
            }
            if (ShouldSave(_dstStart, initialState.DstStart))
            {
                SetConfigData("DST_Start", _dstStart != null ? _dstStart.ToString() : string.Empty);
            }
            if (ShouldSave(_dstEnd, initialState.DstEnd))
            {
                SetConfigData("DST_End", _dstEnd != null ? _dstEnd.ToString() : string.Empty);
            }
        }

        /// <summary>
        /// Gets the index into the PossiblePPS array based on known values.
        /// </summary>
        /// <param name="value">value to look for</param>
        /// <returns>index into the array containing matching value, the list count if none found</returns>
        public int GetPpsIndexFromValue(float value)
        {
            // Linear search that compares each parsed list entry with value exactly; with three
            // entries and no match it returns 3, so callers must check the result against the list
            // count.
            int index = 0;
            foreach (string item in PossiblePPS)
            {
                if (value == item.FloatParse())
                {
                    break;
                }

                index++;
            }

            return index;
        }

        /// <summary>
        /// Gets the index into the PossibleAvgNormalPPS array based on known values.
        /// </summary>
        /// <param name="value">value to look for</param>
        /// <returns>index into the array containing matching value, the list count if none found</returns>
        public int GetAvgPPSIndexFromValue(float value)
        {
            // Same search over PossibleAvgNormalPPS, which holds only the choices because the
            // parser removed the selected value.
            int index = 0;
            foreach (string item in PossibleAvgNormalPPS)
            {
                if (value == item.FloatParse())
                {
                    break;
                }

                index++;
            }

            return index;
        }

        /// <summary>
        /// Checks to see if the string contains any unsupported characters.
        /// </summary>
        /// <param name="value">the text to check.</param>
        /// <returns>true if they are supported, false otherwise.</returns>
        public static bool IsValidTvr30StringName(string value)
        {
            // Only whitespace, alphanums, dashes, underscores, "*" and "!" are allowed
            Regex r = new Regex("([^\\s\\w\\d\\-*!])");
            // The pattern matches any single character outside the allowed set, so one such
            // character fails the whole name: "Cam-1!" passes while "Cam#1" fails. A null value
            // makes IsMatch throw ArgumentNullException.
            if (r.IsMatch(value))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks to see if the device requires a reboot.
        /// </summary>
        /// <returns>true if it requires a reboot, otherwise false.</returns>
        public bool ShouldReboot()
        {
            // Reports the flag raised by GetRecordingSaveString or SaveRecording; once true it
            // stays true unless the RequiresReboot setter lowers it.
            return _requiresReboot;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Normalizes dotted text by parsing each part as an int, which drops leading zeros and
        /// empty parts: "010..002" becomes "10.2". Null or empty input returns an empty string; a
        /// part that is not an integer throws FormatException.
        /// </summary>
        private string ParseIpAddress(string ip)
        {
            if (string.IsNullOrEmpty(ip))
            {
                return string.Empty;
            }

            StringBuilder formattedIpAddress = new StringBuilder();
            string[] ipParts = ip.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string ipPart in ipParts)
            {
                formattedIpAddress.Append(String.Format("{0}.", int.Parse(ipPart)));
            }

            return formattedIpAddress.ToString().TrimEnd(new char[] { '.' });
        }

        /// <summary>
        /// Enum overload: an unset current value is never saved, an unset baseline always is, and
        /// otherwise the names from ToString decide.
        /// </summary>
        private bool ShouldSave(Enum currentValue, Enum initialValue)
        {
            if (currentValue == null)
            {
                return false;
            }

            if (initialValue == null)
            {
                return true;
            }
            else 
            {
                return currentValue.ToString() != initialValue.ToString();
            }
        }

        /// <summary>
        /// String overload: empty current text is never saved, empty baseline text always is, and
        /// otherwise only a case-insensitive difference counts.
        /// </summary>
        private bool ShouldSave(string currentValue, string initialValue)
        {
            if (string.IsNullOrEmpty(currentValue))
            {
                return false;
            }

            if (string.IsNullOrEmpty(initialValue))
            {
                return true;
            }
            else 
            {
                return !currentValue.Equals(initialValue, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// int? overload with the same rule: null current means skip, null baseline means save,
        /// otherwise the values are compared, e.g. 5 against 7 saves.
        /// </summary>
        private bool ShouldSave(int? currentValue, int? initialValue)
        {
            if (currentValue == null)
            {
                return false;
            }

            if (initialValue == null)
            {
                return true;
            }
            else 
            {
                return initialValue.Value != currentValue.Value;
            }
        }

        /// <summary>
        /// Reads the configuration with the auth/config.get HTTP command and this object's session
        /// id; Init(Device) parses the returned text.
        /// </summary>
        private string GetConfigData(Device device)
        {
            return Tvr30Driver.SendHttpCommand(device, "auth/config.get", string.Empty, _sessionId);
        }

        /// <summary>
        /// Parses the raw config data into the appropriate properties.
        /// </summary>
        ///
        /// <param name="htmlInfo">
        /// A <see cref="System.String">String</see> representing the raw configuration
        /// data.
        /// </param>
        private void ParseConfigData(string htmlInfo)
        {
            // Each table row holds one setting. The pattern needs "<tr>" and "</tr>" on the same
            // line, since '.' does not match a newline without RegexOptions.Singleline, and the
            // lazy quantifier ends each match at the first closing tag.
            Regex findHtmlTags = new Regex(@"<tr>(.*?)</tr>");
            MatchCollection matches = findHtmlTags.Matches(htmlInfo);

            // Every row is offered to every field parser. A parser assigns only when the row's
            // label equals its name and its field is still unset, so the first matching row wins
            // and later duplicates are ignored; array parsers also treat a row whose first value
            // is empty as absent.
            foreach (Match m in matches)
            {
                GetValue(ref _motionDetect, m.Value, "Motion Detect");
                GetValue(ref _sensitivity, _maxChannels, m.Value, "Sensitivity");
                GetValue(ref _areaThreshold, _maxChannels, m.Value, "Area Threshold");
                GetValue(ref _domeProtocol, m.Value, "Dome Protocol");
                GetValue(ref _domeId, _maxChannels, m.Value, "Dome ID");
                GetValue(ref _brightness, _maxChannels, m.Value, "Brightness");
                GetValue(ref _contrast, _maxChannels, m.Value, "Contrast");
                GetValue(ref _saturation, _maxChannels, m.Value, "Saturation");
                GetValue(ref _hue, _maxChannels, m.Value, "Hue");
                GetValue(ref _termination, m.Value, "Termination");
                // Both labels feed _cameraTitle; whichever row comes first fills it and the other
                // is then ignored.
                GetValue(ref _cameraTitle, _maxChannels, m.Value, "Camera Title");
                GetValue(ref _cameraTitle, _maxChannels, m.Value, "Camera Name");
                GetValue(ref _recordResolution, m.Value, "Record Resolution");
                GetValue(ref _recordFormat, m.Value, "Record Format");
                GetValueMaxPPS(ref _maxRecordPPS, m.Value, "Max Rec. PPS");
                GetValue(ref _dayTimeStart, m.Value, "Day Time Start");
                GetValue(ref _dayTimeEnd, m.Value, "Day Time End");
                GetValue(ref _nightTimeStart, m.Value, "Night Time Start");
                GetValue(ref _nightTimeEnd, m.Value, "Night Time End");
                GetValue(ref _weekendSchedule, m.Value, "Weekend Schedule");
                GetValue(ref _weekendStart, m.Value, "Weekend Start");
                GetValue(ref _weekendEnd, m.Value, "Weekend End");
                GetValue(ref _presetConfig, m.Value, "Preset Config");
                GetValue(ref _normalPPS, m.Value, "Normal PPS");
                GetValue(ref _normalQuality, m.Value, "Normal Qlty");
                GetValue(ref _eventMaxPPS, m.Value, "Event Max PPS");
                GetValue(ref _eventQuality, m.Value, "Event Qlty");
                GetValue(ref _eventAction, m.Value, "Event Act");
                GetValue(ref _howManyDaysToRecord, m.Value, "How Many Days To Record");
                GetValue(ref _daytimeRecord, m.Value, "Daytime Record");
                GetValue(ref _nightRecord, m.Value, "Night Record");
                GetValue(ref _weekendRecord, m.Value, "Weekend Record");
                GetValue(ref _averageNormalPPS, m.Value, "Average Normal PPS");
                GetValue(ref _averageNormalQuality, m.Value, "Average Normal Quality");
                GetValue(ref _preAlarmRecording, m.Value, "Pre-Alarm Recording");
                GetValue(ref _postAlarmRecording, m.Value, "Event Duration");
                GetValue(ref _alertConfigurationSet, m.Value, "Alert Configuration Set");
                GetValue(ref _alertNotification, m.Value, "Alert Notification");
                GetValue(ref _alertIP, 3, m.Value, "Alert IP");
                GetValue(ref _alertPort, 3, m.Value, "Alert Port");
                GetValue(ref _internalBuzzer, m.Value, "Internal Buzzer");
                GetValue(ref _alarmIn, m.Value, "Alarm In");
                GetValue(ref _alarmOut, m.Value, "Alarm Out");
                GetValue(ref _videoLossDetect, m.Value, "Video Loss Detect");
                GetValue(ref _bandwidthThrottle, m.Value, "Bandwidth Throttle");
                GetValue(ref _emailAddress, m.Value, "Email Address");
                GetValue(ref _smtpServer, m.Value, "SMTP Server");
                GetValue(ref _smtpPort, m.Value, "SMTP Port");
                GetValue(ref _smtpAccount, m.Value, "SMTP Account");
                GetValue(ref _smtpPassword, m.Value, "SMTP Password");
                GetValue(ref _emailNotice, m.Value, "Email Notice");
                GetValue(ref _emailAttachment, m.Value, "Email Attachment");
                GetValue(ref _enableDDNS, m.Value, "Enable DDNS");
                GetValue(ref _hostName, m.Value, "Host Name");
                GetValue(ref _ddnsPort, m.Value, "DDNS Port");
                GetValue(ref _submitUpdate, m.Value, "Submit/Update");
                GetValue(ref _uPnP, m.Value, "UPnP");
                GetValue(ref _dateDisplayMode, m.Value, "Date Display Mode");
                GetValue(ref _timeDisplayMode, m.Value, "Time Display Mode");
                GetValue(ref _audioOutput, m.Value, "Audio Output");
                GetValue(ref _keyBeep, m.Value, "Key Beep");
                GetValue(ref _unitName, m.Value, "Unit Name");
                GetValue(ref _unitId, m.Value, "Unit ID");
                GetValue(ref _baudRate, m.Value, "Baud Rate");
                GetValue(ref _bits, m.Value, "Bits");
                GetValue(ref _stop, m.Value, "Stop");
                GetValue(ref _parity, m.Value, "Parity");
                GetValue(ref _textBaudRate, m.Value, "Text Baud Rate");
                GetValue(ref _posTextMode, m.Value, "POS Overlay");
                GetValue(ref _textBits, m.Value, "Text Bits");
                GetValue(ref _textStop, m.Value, "Text Stop");
                GetValue(ref _textParity, m.Value, "Text Parity");
                GetValue(ref _language, m.Value, "Language");
                GetValue(ref _dataLifetime, m.Value, "Data Lifetime");
                GetValue(ref _circularRecording, m.Value, "Circular Recording");
                GetValue(ref _totalSize, m.Value, "Total Size");
                GetValue(ref _freeSize, m.Value, "Free Size");
                GetValue(ref _modelName, m.Value, "Model Name");
                GetValue(ref _macAddress1, m.Value, "MAC Address 1");
                GetValue(ref _macAddress2, m.Value, "MAC Address 2");
                GetValue(ref _networkAddress, m.Value, "Network Address");
                GetValue(ref _hardware, m.Value, "Hardware");
                GetValue(ref _software, m.Value, "Software");
                GetValue(ref _dsp, m.Value, "DSP");

                GetValue(ref _timeZone, m.Value, "Time Zone");
                GetValue(ref _dstStart, m.Value, "DST Start");
                GetValue(ref _dstEnd, m.Value, "DST End");
                GetValue(ref _dstBias, m.Value, "DST Bias");
                GetValue(ref _ntpServer, m.Value, "NTP Server");
                GetValue(ref _autoTimeSync, m.Value, "Automatically Time Sync");
                GetValue(ref _covert, m.Value, "Covert");                
                GetValue(ref _daylightSavings, m.Value, "Daylight Saving Time");                
                GetValue(ref _eventTriggerPresets, m.Value, "Event trigger Preset");
                GetValue(ref _useSSLConnection, m.Value, "Use SSL Connection");
                GetValue(ref _audioOff, m.Value, "Audio Off");
            }
        }

        #region Get Values

        /// <summary>
        /// Maps the bias text 30, 60, 90 or 120 to its member; any other number, or text that is
        /// not a number, falls back to Min60. An absent row leaves the field null.
        /// </summary>
        private void GetValue(ref Tvr30StateDeviceEnums.DstBias? value, string matchValue, string name)
        {
            if (value == null)
            {
                string dstBias = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(dstBias))
                {
                    Int32 intVal = 0;
                    if (int.TryParse(dstBias, out intVal))
                    {
                        switch (intVal)
                        {
                            case 30:
                                value = Tvr30StateDeviceEnums.DstBias.Min30;
                                break;
                            case 60:
                                value = Tvr30StateDeviceEnums.DstBias.Min60;
                                break;
                            case 90:
                                value = Tvr30StateDeviceEnums.DstBias.Min90;
                                break;
                            case 120:
                                value = Tvr30StateDeviceEnums.DstBias.Min120;
                                break;
                            default:
                                value = Tvr30StateDeviceEnums.DstBias.Min60;
                                break;
                        }
                    }
                    else
                    {
                        value = Tvr30StateDeviceEnums.DstBias.Min60;
                    }
                }
            }
        }

        /// <summary>
        /// Parses the text as a double, which throws FormatException if it is not numeric, and
        /// passes the result to Converters.ConvertFromUnixTime.
        /// </summary>
        private void GetValue(ref DateTime? value, string matchValue, string name)
        {
            if (value == null)
            {
                string dateTimeUnix = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(dateTimeUnix))
                {
                    value = Converters.ConvertFromUnixTime(Double.Parse(dateTimeUnix));
                }
            }
        }

        /// <summary>
        /// The parsed integer becomes the enum value directly, e.g. "5" gives (TimeZone)5, whether
        /// or not a member has that value.
        /// </summary>
        private void GetValue(ref Tvr30StateDeviceEnums.TimeZone? value, string matchValue, string name)
        {
            if (value == null)
            {
                string timeZone = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(timeZone))
                {
                    value = (Tvr30StateDeviceEnums.TimeZone)Convert.ToInt32(timeZone);
                }
            }
        }

        /// <summary>
        /// Allocates _maxChannels entries and reads value i from position i of the row's comma
        /// list; the row must list at least that many values, and an empty entry makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        private void GetValue(ref Tvr30StateDeviceEnums.AlarmIn?[] value, string matchValue, string name)
        {
            if (value == null)
            {
                string alarmIn = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(alarmIn))
                {
                    value = new Tvr30StateDeviceEnums.AlarmIn?[this._maxChannels];
                    for (int i = 0; i < this._maxChannels; i++)
                    {
                        alarmIn = GetConfigValue(matchValue, name, i);
                        value[i] = (Tvr30StateDeviceEnums.AlarmIn)Convert.ToInt32(alarmIn);
                    }
                }
            }
        }

        /// <summary>
        /// Also keeps the option list: after the per-channel values the row continues with choices,
        /// so the first _maxChannels items are removed from the range. With 4 channels and
        /// "1,0,2,1,0,1,2,3," the range becomes 0,1,2,3 and channel 2 reads 2.
        /// </summary>
        private void GetValue(ref Tvr30StateDeviceEnums.AlarmOut?[] value, string matchValue, string name)
        {
            if (value == null)
            {
                string alarmOut = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(alarmOut))
                {
                    this.GetConfigValueWithRange(matchValue, name, out this._alarmOutRange);
                    for (int i = 0; i < this._maxChannels; i++)
                    {
                        // RemoveAt(0) repeated _maxChannels times takes exactly the leading items
                        // off, so the row must list more items than there are channels.
                        this._alarmOutRange.RemoveAt(0);
                    }

                    value = new Tvr30StateDeviceEnums.AlarmOut?[this._maxChannels];
                    for (int i = 0; i < this._maxChannels; i++)
                    {
                        alarmOut = GetConfigValue(matchValue, name, i);
                        value[i] = (Tvr30StateDeviceEnums.AlarmOut)Convert.ToInt32(alarmOut);
                    }
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.AlertConfigurationSet? value, string matchValue, string name)
        {
            if (value == null)
            {
                string alertConfigurationSet = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(alertConfigurationSet))
                {
                    value = (Tvr30StateDeviceEnums.AlertConfigurationSet)Convert.ToInt32(alertConfigurationSet);
                }
            }
        }

        /// <summary>
        /// Always three entries whatever the channel count, matching the three Alert IP and Alert
        /// Port slots parsed with size 3.
        /// </summary>
        private void GetValue(ref Tvr30StateDeviceEnums.AlertNotification?[] value, string matchValue, string name)
        {
            if (value == null)
            {
                string alertNotification = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(alertNotification))
                {
                    value = new Tvr30StateDeviceEnums.AlertNotification?[3];
                    for (int i = 0; i < 3; i++)
                    {
                        alertNotification = GetConfigValue(matchValue, name, i);
                        value[i] = (Tvr30StateDeviceEnums.AlertNotification)Convert.ToInt32(alertNotification);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the other scalar enums: the first value of the labelled row, parsed as
        /// an integer, becomes the enum directly, e.g. "1" gives (OnOffState)1.
        /// </summary>
        private void GetValue(ref Tvr30StateDeviceEnums.OnOffState? value, string matchValue, string name)
        {
            if (value == null)
            {
                string iRotor = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(iRotor))
                {
                    value = (Tvr30StateDeviceEnums.OnOffState)Convert.ToInt32(iRotor);
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.AudioOutput? value, string matchValue, string name)
        {
            if (value == null)
            {
                string audioOutput = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(audioOutput))
                {
                    value = (Tvr30StateDeviceEnums.AudioOutput)Convert.ToInt32(audioOutput);
                }
            }
        }

        /// <summary>
        /// Keeps the choices in _possibleAvgNormalPPS by dropping the first item, which is the
        /// selected value itself: "2,30,60,120," yields choices 30, 60, 120 and a value of
        /// (AverageNormalPPS)2.
        /// </summary>
        private void GetValue(ref Tvr30StateDeviceEnums.AverageNormalPPS? value, string matchValue, string name)
        {
            if (value == null)
            {
                string averageNormalPPS = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(averageNormalPPS))
                {
                    this.GetConfigValueWithRange(matchValue, name, out this._possibleAvgNormalPPS);
                    this._possibleAvgNormalPPS.RemoveAt(0);

                    value = (Tvr30StateDeviceEnums.AverageNormalPPS)Convert.ToInt32(averageNormalPPS);
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.BandwidthThrottle? value, string matchValue, string name)
        {
            if (value == null)
            {
                string bandwidthThrottle = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(bandwidthThrottle))
                {
                    value = (Tvr30StateDeviceEnums.BandwidthThrottle)Convert.ToInt32(bandwidthThrottle);
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.BaudRate? value, string matchValue, string name)
        {
            if (value == null)
            {
                string baudRate = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(baudRate))
                {
                    value = (Tvr30StateDeviceEnums.BaudRate)Convert.ToInt32(baudRate);
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.DateDisplayMode? value, string matchValue, string name)
        {
            if (value == null)
            {
                string dateDisplayMode = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(dateDisplayMode))
                {
                    value = (Tvr30StateDeviceEnums.DateDisplayMode)Convert.ToInt32(dateDisplayMode);
                }
            }
        }

        /// <summary>
        /// Per-channel like AlarmIn; the value at position i becomes channel i's protocol.
        /// </summary>
        private void GetValue(ref Tvr30StateDeviceEnums.DomeProtocol?[] value, string matchValue, string name)
        {
            if (value == null)
            {
                string domeProtocol = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(domeProtocol))
                {
                    value = new Tvr30StateDeviceEnums.DomeProtocol?[this._maxChannels];
                    for (int i = 0; i < this._maxChannels; i++)
                    {
                        domeProtocol = GetConfigValue(matchValue, name, i);
                        value[i] = (Tvr30StateDeviceEnums.DomeProtocol)Convert.ToInt32(domeProtocol);
                    }
                }
            }
        }

        /// <summary>
        /// Per-stream: three entries per channel, so 8 channels give 24 actions read from positions
        /// 0 to 23.
        /// </summary>
        private void GetValue(ref Tvr30StateDeviceEnums.EventAction?[] value, string matchValue, string name)
        {
            if (value == null)
            {
                string action = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(action))
                {
                    value = new Tvr30StateDeviceEnums.EventAction?[this._maxChannels * 3];
                    for (int i = 0; i < this._maxChannels * 3; i++)
                    {
                        action = GetConfigValue(matchValue, name, i);
                        value[i] = (Tvr30StateDeviceEnums.EventAction)Convert.ToInt32(action);
                    }
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.Language? value, string matchValue, string name)
        {
            if (value == null)
            {
                string language = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(language))
                {
                    value = (Tvr30StateDeviceEnums.Language)Convert.ToInt32(language);
                }
            }
        }

        /// <summary>
        /// The row starts with the selected index and then lists the rates, so the index is shifted
        /// by one into the range: "1,120,240,480," gives a range of 1,120,240,480 and a value of
        /// ranges[2], which is 240. The rate, not the index, is stored.
        /// </summary>
        private void GetValueMaxPPS(ref int? value, string matchValue, string name)
        {
            if (value == null)
            {
                string maxRecordPPS = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(maxRecordPPS))
                {
                    List<string> ranges;
                    this.GetConfigValueWithRange(matchValue, name, out ranges);

                    value = int.Parse(ranges[int.Parse(maxRecordPPS) + 1]);
                    // A rate found in palPPS sets _isPAL; the flag is only ever set to true here.
                    List<int> pal = new List<int>(this.palPPS);
                    if (pal.Contains(value.Value))
                    {
                        this._isPAL = true;
                    }
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.MotionDetect?[] value, string matchValue, string name)
        {
            if (value == null)
            {
                string motionDetect = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(motionDetect))
                {
                    value = new Tvr30StateDeviceEnums.MotionDetect?[this._maxChannels];
                    for (int i = 0; i < this._maxChannels; i++)
                    {
                        motionDetect = GetConfigValue(matchValue, name, i);
                        value[i] = (Tvr30StateDeviceEnums.MotionDetect)Convert.ToInt32(motionDetect);
                    }
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.Parity? value, string matchValue, string name)
        {
            if (value == null)
            {
                string parity = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(parity))
                {
                    value = (Tvr30StateDeviceEnums.Parity)Convert.ToInt32(parity);
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.PresetConfig? value, string matchValue, string name)
        {
            if (value == null)
            {
                string presetConfig = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(presetConfig))
                {
                    value = (Tvr30StateDeviceEnums.PresetConfig)Convert.ToInt32(presetConfig);
                }
            }
        }

        /// <summary>
        /// Reads maxChannels*3 current rates and keeps what follows them as _possiblePPS. With 1
        /// channel and "30,15,5,30,15,5,1," the values are 30, 15 and 5, and after the first three
        /// items are removed the choices are 30, 15, 5 and 1.
        /// </summary>
        private void GetValue(ref float?[] value, string matchValue, string name)
        {
            if (value == null)
            {
                string maxNormContPPS = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(maxNormContPPS))
                {
                    value = new float?[this._maxChannels * 3];
                    List<string> ranges = new List<string>();
                    for (int i = 0; i < this._maxChannels * 3; i++)
                    {
                        maxNormContPPS = GetConfigValueWithRange(matchValue, name, i, out ranges);
                        // The range is rebuilt on every pass of the outer loop, so the same
                        // leading items are removed each time and the list from the last pass is
                        // the one kept.
                        for (int j = 0; j < this._maxChannels * 3; j++)
                        {
                            ranges.RemoveAt(0);
                        }

                        value[i] = maxNormContPPS.FloatParse();
                    }

                    this._possiblePPS = ranges;
                }
            }
        }

        /// <summary>
        /// Used for rows parsed without a size, such as Event trigger Preset: the array has
        /// _maxChannels entries and entry i takes item i of the trimmed list.
        /// </summary>
        private void GetValue(ref int?[] value, string matchValue, string name)
        {
            if (value == null)
            {
                string brightness = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(brightness))
                {
                    List<string> ranges = new List<string>();
                    brightness = GetConfigValueWithRange(matchValue, name, out ranges);
                    value = new int?[this._maxChannels];
                    // Items that are not integers leave their entry null; the row must not list
                    // more items than _maxChannels, since i indexes the array directly.
                    for (int i = 0; i < ranges.Count; i++)
                    {
                        Int32 intVal = 0;
                        if (int.TryParse(ranges[i], out intVal))
                        {
                            value[i] = intVal;
                        }
                    }
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.Quality? value, string matchValue, string name)
        {
            if (value == null)
            {
                string averageNormalQuality = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(averageNormalQuality))
                {
                    value = (Tvr30StateDeviceEnums.Quality)Convert.ToInt32(averageNormalQuality);
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.Quality?[] value, string matchValue, string name)
        {
            if (value == null)
            {
                string normalQuality = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(normalQuality))
                {
                    value = new Tvr30StateDeviceEnums.Quality?[this._maxChannels * 3];
                    for (int i = 0; i < this._maxChannels * 3; i++)
                    {
                        normalQuality = GetConfigValue(matchValue, name, i);
                        value[i] = (Tvr30StateDeviceEnums.Quality)Convert.ToInt32(normalQuality);
                    }
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.RecordFormat? value, string matchValue, string name)
        {
            if (value == null)
            {
                string recordFormat = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(recordFormat))
                {
                    value = (Tvr30StateDeviceEnums.RecordFormat)Convert.ToInt32(recordFormat);
                }
            }
        }

        /// <summary>
        /// Stores the same parsed number twice: as the current resolution and as
        /// _defaultResolution, the reference that later decides whether a change needs a reboot.
        /// </summary>
        private void GetValue(ref Tvr30StateDeviceEnums.RecordResolution? value, string matchValue, string name)
        {
            if (value == null)
            {
                string recordResolution = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(recordResolution))
                {
                    value = (Tvr30StateDeviceEnums.RecordResolution)Convert.ToInt32(recordResolution);
                    
                    _defaultResolution = (Tvr30StateDeviceEnums.RecordResolution)int.Parse(recordResolution);
                }
            }
        }

        /// <summary>
        /// Per-channel on/off array, used for the Termination, Video Loss Detect, Covert and Audio
        /// Off rows.
        /// </summary>
        private void GetValue(ref Tvr30StateDeviceEnums.OnOffState?[] value, string matchValue, string name)
        {
            if (value == null)
            {
                string saturation = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(saturation))
                {
                    value = new Tvr30StateDeviceEnums.OnOffState?[this._maxChannels];
                    for (int i = 0; i < this._maxChannels; i++)
                    {
                        saturation = GetConfigValue(matchValue, name, i);
                        value[i] = (Tvr30StateDeviceEnums.OnOffState)Convert.ToInt32(saturation);
                    }
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.TextBaudRate? value, string matchValue, string name)
        {
            if (value == null)
            {
                string textBaudRate = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(textBaudRate))
                {
                    value = (Tvr30StateDeviceEnums.TextBaudRate)Convert.ToInt32(textBaudRate);
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.PosOverlayMode? value, string matchValue, string name)
        {
            if (value == null)
            {
                string textMode = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(textMode))
                {
                    value = (Tvr30StateDeviceEnums.PosOverlayMode)Convert.ToInt32(textMode);
                }
            }
        }

        private void GetValue(ref Tvr30StateDeviceEnums.TimeDisplayMode? value, string matchValue, string name)
        {
            if (value == null)
            {
                string timeDisplayMode = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(timeDisplayMode))
                {
                    value = (Tvr30StateDeviceEnums.TimeDisplayMode)Convert.ToInt32(timeDisplayMode);
                }
            }
        }

        /// <summary>
        /// Uses -1 rather than null as the unset marker for a plain int; any other starting value
        /// is kept.
        /// </summary>
        private void GetValue(ref int value, string matchValue, string name)
        {
            if (value == -1)
            {
                string maxChannels = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(maxChannels))
                {
                    value = Convert.ToInt32(maxChannels);
                }
            }
        }

        private void GetValue(ref int? value, string matchValue, string name)
        {
            if (value == null)            
            {
                string maxRecordPPS = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(maxRecordPPS))
                {
                    value = Convert.ToInt32(maxRecordPPS);
                }
            }
        }

        /// <summary>
        /// Per-channel integers with an explicit size: _maxChannels for the picture and motion
        /// rows, 3 for Alert Port; value i comes from position i.
        /// </summary>
        private void GetValue(ref int?[] value, int valueSize, string matchValue, string name)
        {
            if (value == null)
            {
                string maxRecordPPS = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(maxRecordPPS))
                {
                    value = new int?[valueSize];
                    for (int i = 0; i < valueSize; i++)
                    {
                        maxRecordPPS = GetConfigValue(matchValue, name, i);
                        value[i] = Convert.ToInt32(maxRecordPPS);
                    }
                }
            }
        }

        /// <summary>
        /// Strings are refilled while still empty rather than only while null, so rows that do not
        /// match, which yield an empty string, leave the field empty until its own row sets it.
        /// </summary>
        private void GetValue(ref string value, string matchValue, string name)
        {
            if (string.IsNullOrEmpty(value))
            {
                value = GetConfigValue(matchValue, name);
            }
        }

        /// <summary>
        /// "1" gives true, any other integer gives false, and text that is not an integer leaves
        /// the field null.
        /// </summary>
        private void GetValue(ref bool? value, string matchValue, string name)
        {
            if (value == null)
            {
                string stringVal = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(stringVal))
                {
                    Int32 intVal = 0;
                    if (int.TryParse(stringVal, out intVal))
                    {
                        value = (intVal == 1) ? true : false;
                    }
                }
            }
        }

        /// <summary>
        /// Channel titles keep inner spaces because the indexed GetConfigValue exempts "[Camera
        /// Title"; if channel 0's title is empty the presence check fails and the whole row is
        /// skipped.
        /// </summary>
        private void GetValue(ref string[] value, int valueSize, string matchValue, string name)
        {
            if (value == null)
            {
                string recordResolution = GetConfigValue(matchValue, name);
                if (!string.IsNullOrEmpty(recordResolution))
                {
                    value = new string[valueSize];
                    for (int i = 0; i < valueSize; i++)
                    {
                        value[i] = GetConfigValue(matchValue, name, i);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Formats a single value as "cmd=v&amp;" or several as "cmd[0]=a&amp;cmd[1]=b&amp;"; a
        /// single null prints as an empty value, while in the list form every element is unwrapped
        /// to int and so must be non-null.
        /// </summary>
        private void SetConfigData(string command, params int?[] parameters)
        {
            string bulkData = string.Empty;
            // if the length of parameter is one we are not dealing with an array
            if (parameters.Length == 1)
            {
                bulkData = string.Format("{0}={1}&", command, parameters[0].ToString());
            }
            else // Most likely going to be an array
            {
                int index = 0;
                foreach (int param in parameters)
                {
                    bulkData += string.Format("{0}[{1}]={2}&", command, index, param.ToString());

                    index += 1;
                }
            }

            SetConfigData(bulkData);
        }

        /// <summary>
        /// Returns false without sending when the first parameter is null or empty, which is how
        /// the Save methods skip unset values; at least one parameter is required. Otherwise it
        /// formats like the int? overload and returns the send result.
        /// </summary>
        private bool SetConfigData(string command, params string[] parameters)
        {
            string bulkData = string.Empty;
            if (string.IsNullOrEmpty(parameters[0]))
            {                
                return false;
            }

            // if the length of parameter is one we are not dealing with an array
            if (parameters.Length == 1)
            {
                bulkData = string.Format("{0}={1}&", command, parameters[0]);
            }
            else // Most likely going to be an array
            {
                int index = 0;
                foreach (string param in parameters)
                {
                    bulkData += string.Format("{0}[{1}]={2}&", command, index, param);

                    index += 1;
                }
            }

            return SetConfigData(bulkData);
        }

        /// <summary>
        /// Final send step: empty data returns false, otherwise the data is appended to
        /// "/config.set?" and handed to the interop layer with _connectionIndex, so
        /// "Unit_ID=3&amp;" goes out as "/config.set?Unit_ID=3&amp;". True means the call returned
        /// ERR_NONE; any other code or any exception yields false.
        /// </summary>
        private bool SetConfigData(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return false;
            }

            string parameter = string.Format("/config.set?{0}", data);

            bool ok = true;
            try
            {
                ok = (Tvr30DriverInterop.SetConfigData(_connectionIndex, parameter) == TVR_20_Errors.ERR_NONE);
            }
            catch (Exception)
            {
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Sets the configuration with the http Driver
        /// </summary>
        /// <param name="device">device in context</param>
        /// <param name="param">parameters to set</param>
        /// <param name="sessionId">session Identifier</param>
        public string SetConfigDataHttp(Device device, string param, string sessionId)
        {
            // Separate path that sends param with auth/config.set over HTTP and returns the
            // response text; it neither reads nor changes this object's fields.
            return Tvr30Driver.SendHttpCommand(device, "auth/config.set", param, sessionId);
        }

        private void SetRecordMode(int resolution, int recordFormat)
        {
            // Sends resolution and format together as one query, e.g. (2, 1) gives
            // "/config.set?Record_Resolution=2&Record_Format=1&"; no result is passed back to the
            // caller.
            string parameter = string.Format("/config.set?Record_Resolution={0}&Record_Format={1}&", resolution, recordFormat);
            Tvr30DriverInterop.SetRecMode(_connectionIndex, parameter);
        }

        /// <summary>
        /// Lists changed entries as integers separated by commas, with no names: current [3,4,5]
        /// against [3,9,null] gives "4,5". A null current array gives an empty string, and entries
        /// are compared up to the shorter array.
        /// </summary>
        private string ToSaveString(Array currentState, Array initialState)
        {
            StringBuilder buffer = new StringBuilder();
            if (currentState == null)
            {
                return buffer.ToString();
            }

            int longArray = Math.Min(initialState.Length, currentState.Length);

            for (int i = 0; i < longArray; i++)
            {
                if (currentState.GetValue(i) != null)
                {
                    if (initialState.GetValue(i) == null || (int)currentState.GetValue(i) != (int)initialState.GetValue(i))
                    {
                        buffer.Append(string.Format("{0},", (int)currentState.GetValue(i)));
                    }
                }
            }

            return buffer.ToString().Trim(new char[] { ',' });
        }
        
        /// <summary>
        /// Builds "cmd[i]=v&amp;" for each non-null current entry that differs from the baseline or
        /// whose baseline is null, scanning up to the shorter array. Strings compare ignoring case;
        /// other values are unboxed as int, which covers int and int-based enums. Brightness
        /// [50,60] against [50,55] gives "Brightness[1]=60&amp;".
        /// </summary>
        private string ToSaveString(string command, Array currentState, Array initialState)
        {
            StringBuilder buffer = new StringBuilder();
            if (currentState == null)
            {
                return buffer.ToString();
            }

            int longArray = Math.Min(initialState.Length, currentState.Length);

            for (int i = 0; i < longArray; i++)
            {
                if (currentState.GetValue(i) != null)
                {
                    object value = currentState.GetValue(i);
                    if (value is string)
                    {
                        object initalValueObject = initialState.GetValue(i);
                        string stringValue = (string)value;
                        string initialStringValue = string.Empty;
                        if (initalValueObject != null)
                        {
                            initialStringValue = (string)initalValueObject;
                        }

                        // For titles, spaces become "%%20" on both sides before comparing, so the
                        // sent value carries that form and a change only in letter case is still
                        // ignored.
                        if (command == "Camera_Title")
                        {
                            stringValue = stringValue.Replace(" ", "%%20");
                            initialStringValue = initialStringValue.Replace(" ", "%%20");
                        }

                        if (initalValueObject == null || !stringValue.Equals(initialStringValue, StringComparison.OrdinalIgnoreCase))
                        {
                            buffer.Append(string.Format("{0}[{1}]={2}&", command, i, stringValue));
                        }
                    }
                    else
                    {
                        int enumInt = (int)value;
                        object initialCameraState = initialState.GetValue(i);
                        if (initialCameraState == null || (int)initialCameraState != enumInt)
                        {
                            buffer.Append(string.Format("{0}[{1}]={2}&", command, i, enumInt));
                        }
                    }
                }
            }

            return buffer.ToString();
        }
        
        /// <summary>
        /// Slice form for per-stream arrays: indexes run from startIndex up to but not including
        /// endIndex and stay absolute in the output. A current value equal to InvalidInt, or its
        /// float form, is skipped, and a baseline that is null or equal to it always counts as
        /// changed. Slice 16 to 24 with a changed entry 17 gives "Normal_Qlty[17]=2&amp;".
        /// </summary>
        private string ToSaveString(string command, Array currentState, int startIndex, int endIndex, Array initialState)
        {
            StringBuilder buffer = new StringBuilder();
            if (currentState == null)
            {
                return buffer.ToString();
            }

            for (int i = startIndex; i < endIndex; i++)
            {
                if (currentState.GetValue(i) != null)
                {
                    // check if is a String
                    if (currentState.GetValue(i) is string)
                    {
                        string value = (string)currentState.GetValue(i);
                        if (!string.IsNullOrEmpty(value))
                        {
                            string initalValue = (string)initialState.GetValue(i);
                            if (string.IsNullOrEmpty(initalValue) || !value.Equals(initalValue, StringComparison.OrdinalIgnoreCase))
                            {
                                buffer.Append(string.Format("{0}[{1}]={2}&", command, i, value));
                            }
                        }
                    }
                    else if (currentState.GetValue(i) is float)
                    {
                        float value = (float)currentState.GetValue(i);
                        if (value != Convert.ToSingle(InvalidInt))
                        {
                            float initialCameraState = initialState.GetValue(i) == null ? Convert.ToSingle(InvalidInt) : (float)initialState.GetValue(i);
                            if (initialCameraState == Convert.ToSingle(InvalidInt) || initialCameraState != value)
                            {
                                buffer.Append(string.Format("{0}[{1}]={2}&", command, i, value));
                            }
                        }
                    }
                    else
                    {
                        int enumInt = (int)currentState.GetValue(i);
                        if (enumInt != InvalidInt)
                        {
                            int initialCameraState = initialState.GetValue(i) == null ? InvalidInt : (int)initialState.GetValue(i);
                            if (initialCameraState == InvalidInt || initialCameraState != enumInt)
                            {
                                buffer.Append(string.Format("{0}[{1}]={2}&", command, i, enumInt));
                            }
                        }
                    }
                }
            }

            return buffer.ToString();
        }

        /// <summary>
        /// Scalar int? form: null or InvalidInt is skipped; otherwise the value is emitted when it
        /// differs, a null baseline counting as different, e.g. 3 against 2 gives "Unit_ID=3&amp;".
        /// </summary>
        private string ToSaveString(string command, int? number, int? initialState)
        {
            string saveString = string.Empty;

            if (number != null)
            {
                if (number != InvalidInt)
                {
                    if (number != initialState)
                    {
                        saveString = string.Format("{0}={1}&", command, number.ToString());
                    }
                }
            }

            return saveString;
        }

        /// <summary>
        /// Scalar text form: empty text and the text of InvalidInt, "2147483647", are skipped;
        /// otherwise the value is emitted when the baseline is empty or differs ignoring case.
        /// </summary>
        private string ToSaveString(string command, string buffer, string initialState)
        {
            string saveString = string.Empty;

            if (!string.IsNullOrEmpty(buffer))
            {
                if (buffer != InvalidInt.ToString())
                {
                    if (string.IsNullOrEmpty(initialState) || !buffer.Equals(initialState, StringComparison.OrdinalIgnoreCase))
                    {
                        saveString = string.Format("{0}={1}&", command, buffer);
                    }
                }
            }

            return saveString;
        }

        /// <summary>
        /// Extracts the first value of a row when its label matches: tags are removed, every '=' is
        /// deleted and the text is split at ']'. For "&lt;td&gt;[Unit
        /// ID]&lt;/td&gt;&lt;td&gt;=7,&lt;/td&gt;" the text becomes "[Unit ID]7,", the pieces are
        /// "[Unit ID" and "7,", and the result is "7". A row that does not match gives an empty
        /// string. The label must equal name exactly, ignoring case, so "Bits" never matches "Text
        /// Bits".
        /// </summary>
        private string GetConfigValue(string matchValue, string name)
        {
            string currValue = string.Empty;
            string stringVal = matchValue;
            stringVal = Regex.Replace(stringVal, @"<(.|\n)+?>", string.Empty);
            stringVal = stringVal.Replace("=", string.Empty);

            string[] stringArray = stringVal.Split(new char[] { ']' });
            name = name.Insert(0, "[");
            if (stringArray[0].Equals(name, StringComparison.OrdinalIgnoreCase))
            {
                currValue = stringArray[1];
                // The value must be followed by a comma; the text before it is returned with any
                // spaces kept.
                currValue = currValue.Substring(0, currValue.IndexOf(','));
            }

            return currValue;
        }

        /// <summary>
        /// Indexed form: spaces are removed from the values except in the Camera Title row, then
        /// the list is split on commas and the item at index is returned, so "[Brightness]= 50, 60,
        /// 70," gives "60" for index 1. The index must lie within the list.
        /// </summary>
        private string GetConfigValue(string matchValue, string name, int index)
        {
            string currValue = string.Empty;
            string stringVal = matchValue;
            stringVal = Regex.Replace(stringVal, @"<(.|\n)+?>", string.Empty);
            stringVal = stringVal.Replace("=", string.Empty);

            string[] stringArray = stringVal.Split(new char[] { ']' });
            name = name.Insert(0, "[");
            if (stringArray[0].Equals(name, StringComparison.OrdinalIgnoreCase))
            {
                currValue = stringArray[1];
                if (name != "[Camera Title")
                {
                    currValue = currValue.Replace(" ", String.Empty);
                }

                string[] values = currValue.Split(new char[] { ',' });
                currValue = values[index];
            }

            return currValue;
        }

        /// <summary>
        /// Returns the first value like GetConfigValue and fills range with every trimmed item of
        /// the list except the last, which is the empty piece after the closing comma: "1,120,240,"
        /// gives a range of 1,120,240 and returns "1".
        /// </summary>
        private string GetConfigValueWithRange(string matchValue, string name, out List<string> range)
        {
            range = new List<string>();
            string currValue = string.Empty;
            string stringVal = matchValue;
            stringVal = Regex.Replace(stringVal, @"<(.|\n)+?>", string.Empty);
            stringVal = stringVal.Replace("=", string.Empty);

            string[] stringArray = stringVal.Split(new char[] { ']' });
            name = name.Insert(0, "[");
            if (stringArray[0].Equals(name, StringComparison.OrdinalIgnoreCase))
            {
                currValue = stringArray[1];
                string[] items = currValue.Split(new char[] { ',' });
                foreach (string item in items)
                {
                    range.Add(item.Trim());
                }

                range.RemoveAt(range.Count - 1);
                currValue = currValue.Substring(0, currValue.IndexOf(','));
            }

            return currValue;
        }

        /// <summary>
        /// Indexed form with range: returns the item at index and fills rangesList with every item
        /// but the last, the spaces having already been removed except in the Camera Title row.
        /// </summary>
        private string GetConfigValueWithRange(string matchValue, string name, int index, out List<string> rangesList)
        {
            rangesList = new List<string>();
            string currValue = string.Empty;
            string stringVal = matchValue;
            stringVal = Regex.Replace(stringVal, @"<(.|\n)+?>", string.Empty);
            stringVal = stringVal.Replace("=", String.Empty);

            string[] stringArray = stringVal.Split(new char[] { ']' });
            name = name.Insert(0, "[");
            if (stringArray[0].Equals(name, StringComparison.OrdinalIgnoreCase))
            {
                currValue = stringArray[1];
                if (name != "[Camera Title")
                {
                    currValue = currValue.Replace(" ", String.Empty);
                }

                string[] values = currValue.Split(new char[] { ',' });
                currValue = values[index];
                rangesList.AddRange(values);
                rangesList.RemoveAt(rangesList.Count - 1);
            }

            return currValue;
        }

        #endregion

        /// <summary>
        /// Marker for an unset value in the ToSaveString helpers, compared as an int, as its float
        /// conversion and as its text "2147483647".
        /// </summary>
        public static int InvalidInt = int.MaxValue;
    }
}
