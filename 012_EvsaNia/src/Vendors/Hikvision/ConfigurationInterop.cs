// The configuration holders of the Hikvision family, written from the drivers' uses.
using System;
using System.Collections.Generic;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// A recorder's whole configuration as the driver reads it from the SDK and writes it back:
    /// one field per configuration block, and one ConfigurationCameraInterop per channel.
    /// </summary>
    public class ConfigurationDeviceInterop
    {
        protected int _numberOfChannels;
        protected readonly DeviceType _deviceType;
        protected readonly HikvisionDriver _driver;

        public ConfigurationDeviceInterop(DeviceType deviceType, HikvisionDriver driver)
        {
            _deviceType = deviceType;
            _driver = driver;
        }

        public int NumberOfChannels
        {
            get { return _numberOfChannels; }
            set { _numberOfChannels = value; }
        }

        public List<ConfigurationCameraInterop> CameraConfiguration = new List<ConfigurationCameraInterop>();
        public NET_DVR_DEVICECFG_V40 DeviceConfig;
        public DateTime DeviceDateTime;
        public INET_DVR_ZONEANDDST DstConfiguration;
        public NET_DVR_HOLIDAY_PARAM_CFG HolidaysConfig;
        public NetworkConfiguration NetworkConfig;
        public AdvancedNetworkConfiguration AdvNetConfig;
        public NetraAdvancedSystemConfig AdvSysConfig;
        public NET_DVR_ALARM_AUDIO_CFG AlarmAudioCfg;
        public HDDManagement HDDManagementCfg;
        public NET_DVR_TI_CFG_T TextInsertionCfg;
        public INET_DVR_NOTIFICATIONS NotificationConfig;
        public NET_DVR_FRAMEFORMAT_V30 PosConfiguration;
        public NET_DVR_RS232CFG SerialConfiguration;
        public NET_DVR_ZEROCHANCFG VStreamConfig;
        public INET_DVR_WORKSTATE WorkState;
        public List<INET_DVR_ALARMINCFG> InputAlarms = new List<INET_DVR_ALARMINCFG>();
        public List<INET_DVR_ALARMOUTCFG> OutputAlarms = new List<INET_DVR_ALARMOUTCFG>();
        public List<INET_DVR_IPALARMOUTCFG> OutputAlarmsV40 = new List<INET_DVR_IPALARMOUTCFG>();
        public INET_DVR_IPALARMINCFG DigitalInputConfiguration;
        public INET_DVR_IPALARMOUTCFG DigitalOutputConfiguration;
        public NET_DVR_IPPARACFG_V31 IPPARACFG;
        /// <summary>The recorder's IP table (V40 entries, or one V31 entry for the Tvr60 recorders).</summary>
        public List<INET_DVR_IPPARACFG> IpParamCfgs = new List<INET_DVR_IPPARACFG>();
    }

    /// <summary>One channel's configuration blocks as the driver reads and writes them.</summary>
    public class ConfigurationCameraInterop
    {
        protected ConfigurationDeviceInterop _configurationInfo;
        protected int _channelIndex;
        /// <summary>Frame-rate code the device reports -> frames per second (filled by the recorder-specific classes).</summary>
        protected Dictionary<int, int> framerateValueReturnedFromDevice = new Dictionary<int, int>();
        protected List<CameraTextOverlay> _textOverlayConfig;

        public ConfigurationCameraInterop()
        {
        }

        public ConfigurationCameraInterop(ConfigurationDeviceInterop configurationInfo, int channelIndex)
        {
            _configurationInfo = configurationInfo;
            _channelIndex = channelIndex;
        }

        /// <summary>The channel (0-based; the SDK channel is one more).</summary>
        public int ChannelNumber
        {
            get { return _channelIndex; }
        }

        public bool Enabled;
        public bool IsIPCamera;
        public bool IsEncoderCamera;
        public bool IsPanoramicCamera;
        public int ManufacturerType;
        public int PoEPortNumber;
        public INET_DVR_PICCFG PictureConfig;
        public INET_DVR_RECORD DvrRecord;
        public INET_DVR_COMPRESSIONCFG CompressionConfig;
        public INET_DVR_DECODERCFG PtzConfiguration;
        public NET_DVR_COMPRESSIONCFG_ABILITY_V30 CompressionAbility;
        public NET_DVR_COMPRESSIONCFG_ABILITY PicCaptureAbility;
        public NET_DVR_JPEG_CAPTURE_CFG OSDCaptureConfig;
        public NET_DVR_VIDEO_INPUT_EFFECT VideoInputEffect;
        public NET_DVR_POE_CHANNEL_ADD_MODE PoEAddMode;
        public NET_DVR_VCA_DETION_CFG VcaConfig;
        public VideoPicAbility IPCameraAbility;
        /// <summary>An IP camera's picture adjustments (IR, defog, day/night, mirror, rotation) and its enable flag.</summary>
        public NET_MV_IPC_SPECIAL_FUNC_CFG VideoAdjustmentConfig;

        public List<CameraTextOverlay> TextOverlayConfig
        {
            get { return _textOverlayConfig; }
            set { _textOverlayConfig = value; }
        }

        /// <summary>The channel's name from its picture configuration; empty when that was not read.</summary>
        public string GetChannelName()
        {
            return PictureConfig != null ? PictureConfig.ChannelName : string.Empty;
        }
    }

    /// <summary>The configuration holder of the network recorders (HikvisionNetraDriver and its subclasses).</summary>
    internal class ConfigurationNetraDeviceInterop : ConfigurationDeviceInterop
    {
        public ConfigurationNetraDeviceInterop(DeviceType deviceType, HikvisionDriver driver)
            : base(deviceType, driver)
        {
        }
    }

    /// <summary>The configuration holder of the Tvr11 recorders.</summary>
    internal class Tvr11ConfigurationDeviceInterop : ConfigurationDeviceInterop
    {
        public Tvr11ConfigurationDeviceInterop(DeviceType deviceType, HikvisionDriver driver)
            : base(deviceType, driver)
        {
        }
    }
}
