/*
 * Adapts one recorder device to the application's driver model on top of the hybrid base driver.
 * The constructor fills a capabilities object with fixed defaults, then turns on extra flags per
 * model, some of them read from a capabilities XML. At run time the class turns pan/tilt requests
 * into SDK PTZ calls or digital zoom, builds alarm input/output entries from SDK configuration and
 * HTTP queries, captures JPEG snapshots through native buffers, and reads or writes stream
 * transcoding settings over HTTP. Configuration runs in a separate web page process, watched by
 * one static background worker that notifies the launching driver when the process exits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using EvsaNia.Properties;
using EvsaNia.Vendors.Hikvision;
using EvsaNia.Vendors.Hikvision.Capabilities;
using EvsaNia.Vendors.Hikvision.IsApi;
using StreamingChannel = EvsaNia.Vendors.Hikvision.IsApi.StreamingChannel;

namespace EvsaNia.Vendors.Hikvision
{
    internal class TvRecorderDriver : HikvisionNetraHybridDriver
    {
        /// <summary>
        /// Device type constant for this driver, exposed so other code can compare against it
        /// without creating an instance.
        /// </summary>
        public const DeviceType Type = DeviceType.TvRecorder;

        /// <summary>
        /// Static, so every instance of this driver shares one worker. Only one configuration
        /// browser process can be watched at a time across all devices of this type.
        /// </summary>
        static System.ComponentModel.BackgroundWorker _waitForProcessExitWorker;

        /// <summary>
        /// The order of calls matters. SetSupportedFeatures must run first because it assigns
        /// _deviceCapabilities, and each later step writes flags into that same object.
        /// </summary>
        public TvRecorderDriver(Device device)
            : base(device)
        {
            // At most 32 channels, with 16 cameras as the default count, for this device type.
            _maxChannels = 32;
            _defaultCameras = 16;

            SetSupportedFeatures();
            LoadManufacturersAndCamerasSupported();
            // Transcode, ANPR metadata, face detection and edge browser flags are set after the
            // defaults. If the device already had capabilities, these steps still run and can
            // switch flags on, but none of them switches a flag off.
            SetTranscodeFeatureSupport();
            SetAnprNewMetaDataCapabilities();
            SetFaceDetectionCapabilities();
            LoadEdgeBrowserSupportedDevice();
        }

        #region Ptz

        /// <summary>
        /// Turns a pan/tilt vector into one PTZ command. The command then goes to the device, to
        /// live digital zoom or to playback digital zoom, depending on the video's state. The zoom
        /// argument is not used here.
        /// </summary>
        public override void Ptz(Video video, int pan, int tilt, int zoom)
        {
            // Any VideoView is handled locally and never reaches the device. Only a dewarp stream
            // shown in PTZ mode moves, with tilt inverted; every other VideoView returns without
            // action.
            if (video is VideoView)
            {
                VideoView pVideoView;
                pVideoView = video as VideoView;

                if (pVideoView.IsDewarpStream && pVideoView.DisplayType == DewarpDisplayType.Ptz)
                {
                    DewarpMove(pVideoView, pan, -1 * tilt);
                }
                return;
            }

            Camera pCamera;
            pCamera = video.Camera;

            // Camera data is fetched before the local file check, so a local file playback still
            // resolves its camera data and then returns without moving.
            var pCameraData = GetCameraData(video);

            if (video.IsLocalFilePlayback) return;

            var ptzCommand = PtzCommand.None;
            var panAbs = Math.Abs(pan);
            var tiltAbs = Math.Abs(tilt);
            // Speed is the larger magnitude of the two axes. Example: pan = -3, tilt = 5 gives
            // speed 5 and, from the chain below, UpLeft. When pan and tilt are both 0, no branch
            // matches and the command stays None.
            var speed = panAbs > tiltAbs ? panAbs : tiltAbs;

            if (pan == 0 && tilt > 0) ptzCommand = PtzCommand.TiltUp;
            else if (pan == 0 && tilt < 0) ptzCommand = PtzCommand.TiltDown;
            else if (pan > 0 && tilt == 0) ptzCommand = PtzCommand.PanRight;
            else if (pan < 0 && tilt == 0) ptzCommand = PtzCommand.PanLeft;
            else if (pan > 0 && tilt > 0) ptzCommand = PtzCommand.UpRight;
            else if (pan > 0 && tilt < 0) ptzCommand = PtzCommand.DownRight;
            else if (pan < 0 && tilt > 0) ptzCommand = PtzCommand.UpLeft;
            else if (pan < 0 && tilt < 0) ptzCommand = PtzCommand.DownLeft;

            if (video.IsLive)
            {
                if (pCamera.PtzEnabled)
                {
                    // Only analog cameras on a model whose name starts with "TVR" (any case) take
                    // this path. Diagonals are reduced to plain tilt, and a command equal to the
                    // previous one is dropped, so the device only receives changes in direction.
                    if (!pCamera.IsIpCamera && pCamera.Device.Model.StartsWith("TVR", StringComparison.InvariantCultureIgnoreCase))
                    {
                        ptzCommand = NormalizePtzCommand(ptzCommand);
                        if (pCameraData.PtzCommandPrevious == ptzCommand)
                            return;
                    }
                    // The previous command is recorded before the SDK call. If the call fails, the
                    // next identical request on a TVR analog camera is still treated as a repeat
                    // and skipped.
                    pCameraData.PtzCommandPrevious = ptzCommand;
                    // The command goes to the live handle with the derived speed. On failure, the
                    // SDK error text is logged and nothing else changes.
                    if (!HikvisionInterop.NET_DVR_PTZControlWithSpeed(pCameraData.LiveHandle, (int)ptzCommand, 0, speed))
                    {
                        FireLogWarning("SDK call failed:" + GetErrorMessage());
                        return;
                    }
                }
                else
                {
                    // A live camera without PTZ gets digital zoom instead. The speed is stored on
                    // the camera data first so the zoom routine can read it.
                    pCameraData.DigitalZoomSpeed = speed;
                    LiveVideoDigitalZoom(pCameraData.Video, ptzCommand);
                    return;
                }
            }
            else
            {
                // Every non-live video, meaning playback, goes to digital zoom with the same speed
                // handoff.
                pCameraData.DigitalZoomSpeed = speed;
                PlaybackDigitalZoom(pCameraData.Video, ptzCommand);
            }
        }

        /// <summary>
        /// Same mapping as the overload above, with one gate first: a request is ignored if its
        /// timestamp is at or before the stop time recorded for the camera. Commands issued before
        /// a stop cannot restart movement.
        /// </summary>
        public override void Ptz(Video video, int pan, int tilt, int zoom, DateTime dateTimeStamp)
        {
            // With no recorded stop time the bound is DateTime.MinValue, so only a timestamp equal
            // to MinValue is rejected.
            var pPtzCamerasStoptime = DateTime.MinValue;
            if (_PtzCamerasStoptime.ContainsKey(video.Camera))
                pPtzCamerasStoptime = _PtzCamerasStoptime[video.Camera];

            if (dateTimeStamp <= pPtzCamerasStoptime)
                return;

            if (video is VideoView)
            {
                VideoView pVideoView;
                pVideoView = video as VideoView;

                if (pVideoView.IsDewarpStream && pVideoView.DisplayType == DewarpDisplayType.Ptz)
                {
                    DewarpMove(pVideoView, pan, -1 * tilt);
                }
                return;
            }

            Camera pCamera;
            pCamera = video.Camera;

            var pCameraData = GetCameraData(video);

            if (video.IsLocalFilePlayback) return;

            var ptzCommand = PtzCommand.None;
            var panAbs = Math.Abs(pan);
            var tiltAbs = Math.Abs(tilt);
            var speed = panAbs > tiltAbs ? panAbs : tiltAbs;

            if (pan == 0 && tilt > 0) ptzCommand = PtzCommand.TiltUp;
            else if (pan == 0 && tilt < 0) ptzCommand = PtzCommand.TiltDown;
            else if (pan > 0 && tilt == 0) ptzCommand = PtzCommand.PanRight;
            else if (pan < 0 && tilt == 0) ptzCommand = PtzCommand.PanLeft;
            else if (pan > 0 && tilt > 0) ptzCommand = PtzCommand.UpRight;
            else if (pan > 0 && tilt < 0) ptzCommand = PtzCommand.DownRight;
            else if (pan < 0 && tilt > 0) ptzCommand = PtzCommand.UpLeft;
            else if (pan < 0 && tilt < 0) ptzCommand = PtzCommand.DownLeft;

            if (video.IsLive)
            {
                if (pCamera.PtzEnabled)
                {
                    if (!pCamera.IsIpCamera && pCamera.Device.Model.StartsWith("TVR", StringComparison.InvariantCultureIgnoreCase))
                    {
                        ptzCommand = NormalizePtzCommand(ptzCommand);
                        if (pCameraData.PtzCommandPrevious == ptzCommand)
                            return;
                    }
                    pCameraData.PtzCommandPrevious = ptzCommand;
                    if (!HikvisionInterop.NET_DVR_PTZControlWithSpeed(pCameraData.LiveHandle, (int)ptzCommand, 0, speed))
                    {
                        FireLogWarning("SDK call failed:" + GetErrorMessage());
                        return;
                    }
                }
                else
                {
                    pCameraData.DigitalZoomSpeed = speed;
                    LiveVideoDigitalZoom(pCameraData.Video, ptzCommand);
                    return;
                }
            }
            else
            {
                pCameraData.DigitalZoomSpeed = speed;
                PlaybackDigitalZoom(pCameraData.Video, ptzCommand);
            }
        }

        /// <summary>
        /// Folds diagonals into vertical moves. UpLeft and UpRight become TiltUp, and DownLeft and
        /// DownRight become TiltDown. Pure pan, pure tilt and None pass through unchanged.
        /// </summary>
        private PtzCommand NormalizePtzCommand(PtzCommand command)
        {
            switch (command)
            {
                case PtzCommand.UpLeft:
                case PtzCommand.UpRight:
                    return PtzCommand.TiltUp;
                case PtzCommand.DownLeft:
                case PtzCommand.DownRight:
                    return PtzCommand.TiltDown;
            }
            return command;
        }

        #endregion Ptz

        #region Private Methods

        /// <summary>
        /// Fills the capabilities object with this device type's fixed defaults and links it to the
        /// device in both directions. The derived feature methods that run later all write into
        /// this object.
        /// </summary>
        private void SetSupportedFeatures()
        {
            // Capabilities already attached to the device are reused as they are, and none of the
            // defaults below are applied to them.
            if (_device.Capabilities != null)
            {
                _deviceCapabilities = _device.Capabilities;
                return;
            }
            _deviceCapabilities = new DeviceCapabilities();
            _device.Capabilities = _deviceCapabilities;
            _deviceCapabilities.MaxCommandControlConnections = 128;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 128;
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 128;
            _deviceCapabilities.MaxVideoConnectionsPerCamera = 16;
            _deviceCapabilities.MaxVideoConnectionsPerDevice = 128;
            // IP cameras start at index 33, right after the 32 analog channels set as
            // _maxChannels.
            _deviceCapabilities.IpCamerasStartingIndex = 33;
            _deviceCapabilities.DefaultPort = 8000;
            _deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] { VideoStreamingProtocol.Tcp, VideoStreamingProtocol.Udp, VideoStreamingProtocol.Multicast };
            _deviceCapabilities.MaxUserNameLength = 16;
            _deviceCapabilities.MaxPasswordLength = 16;
            _deviceCapabilities.PlaybackFastForwardSpeeds = new float[] { 1, 2, 4, 8 };
            // Default indexes point into the arrays above. Fast forward defaults to 2x (index 1),
            // rewind to 1x (index 0), and normal play to 1x (index 0).
            _deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 1;
            _deviceCapabilities.PlaybackFastForwardSpeedsFromFile = new float[] { 1, 2, 4, 8 };
            _deviceCapabilities.PlaybackFastForwardSpeedsFromFileDefaultIndex = 1;
            _deviceCapabilities.PlaybackRewindSpeeds = new float[] { 1, 2, 4 };
            _deviceCapabilities.PlaybackRewindSpeedsDefaultIndex = 0;
            _deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1, 0.5f, 0.25f, 0.125f, 0.0625f };
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;
            _deviceCapabilities.PlaybackBandwidthsKbps = new int[] { 1024 };
            _deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 0;
            _deviceCapabilities.LiveBandwidthsKbps = new int[] { 1024 };
            _deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;
            _deviceCapabilities.Live = true;
            _deviceCapabilities.LivePause = true;
            _deviceCapabilities.LiveStop = true;
            _deviceCapabilities.PosMode = PosMode.InBand | PosMode.OutOfBand;
            _deviceCapabilities.PlaybackPause = true;
            _deviceCapabilities.PlaybackStop = true;
            _deviceCapabilities.PlaybackFramePrevious = true;
            _deviceCapabilities.PlaybackFrameNext = true;
            _deviceCapabilities.PlaybackSeek = true;
            _deviceCapabilities.LiveLocalRecording = true;
            _deviceCapabilities.PtzPresets = 256;
            _deviceCapabilities.PtzSpeeds = new int[] { 1, 2, 3, 4, 5, 6, 7 };
            // Index 5 of the PTZ speed list selects speed 6 as the default.
            _deviceCapabilities.PtzSpeedsDefaultIndex = 5;
            _deviceCapabilities.PtzDigitalFileSupported = true;
            _deviceCapabilities.PtzDigitalLiveSupported = true;
            _deviceCapabilities.PtzDigitalPlaybackSupported = true;
            _deviceCapabilities.PtzFocus = true;
            _deviceCapabilities.PtzIris = true;
            _deviceCapabilities.PtzPresetsGet = true;
            _deviceCapabilities.PtzPresetsSet = true;
            _deviceCapabilities.PtzPan = true;
            _deviceCapabilities.PtzTilt = true;
            _deviceCapabilities.PtzZoom = true;
            _deviceCapabilities.PtzTours = 1;
            _deviceCapabilities.PtzToursPlaying = true;
            _deviceCapabilities.PtzToursRecording = true;
            _deviceCapabilities.PtzCombined = true;
            _deviceCapabilities.PtzAutoFocus = true;
            _deviceCapabilities.AudioInputs = 16;
            _deviceCapabilities.AudioOutputs = 1;
            _deviceCapabilities.DigitalOutputs = 4;
            _deviceCapabilities.ConfigurationGet = true;
            // Configuration can be read but not written through the SDK. Changes go through the
            // device web page instead, which ConfigurationDeviceGetUi opens.
            _deviceCapabilities.ConfigurationSet = false;
            _deviceCapabilities.ConfigurationByWebPageOnly = true;
            _deviceCapabilities.ConfigurationFileDownload = true;
            _deviceCapabilities.ConfigurationFileUpload = true;
            _deviceCapabilities.ConfigurationFileExtension = new string[] { "cfg" };
            _deviceCapabilities.Diagnostics = true;
            _deviceCapabilities.DiskAnalysis = true;
            _deviceCapabilities.CameraAnalysis = true;
            _deviceCapabilities.FirmwareUpgrade = true;
            _deviceCapabilities.ExportProgress = true;
            _deviceCapabilities.FirmwareFileExtension = new string[] { "dav" };
            _deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportSnapshot = true;
            _deviceCapabilities.ExportSnapshotLive = true;
            _deviceCapabilities.ExportSnapshotsFromFile = true;
            _deviceCapabilities.ExportSnapshotsFromDevice = true;
            _deviceCapabilities.ExportVideoProgressUpdates = false;
            _deviceCapabilities.ExportedVideoFileExtensions = new string[] { "mp4", "video" };
            _deviceCapabilities.SearchForAlarms = true;
            _deviceCapabilities.SearchForOther = true;
            _deviceCapabilities.SearchForMotion = true;
            _deviceCapabilities.SearchForText = true;
            _deviceCapabilities.SearchAnalyticsPixelChanges = true;
            _deviceCapabilities.LiveStreams = 2;
            _deviceCapabilities.PlaybackStreams = 2;
            _deviceCapabilities.VStream = true;
            _deviceCapabilities.Reboot = true;
            _deviceCapabilities.IsDvr = true;
            _deviceCapabilities.IsNvr = true;
            _deviceCapabilities.ConfigurationFactoryDefaults = false;
            _deviceCapabilities.VideoContentAnalytics = true;
            _deviceCapabilities.SupportsMultiStream = true;
            _deviceCapabilities.SupportNetworkStatistics = true;
            _deviceCapabilities.SupportsDecoder = true;
            // Starts false here. SetAnprNewMetaDataCapabilities may turn it on later from the
            // model capabilities XML.
            _deviceCapabilities.SupportsAnprNewMetaData = false;
        }

        private void SetTranscodeFeatureSupport()
        {
            // Only the listed models get transcoding. Playback transcoding covers five models, and
            // live transcoding only the three GARNOFEN ones.
            if (Device.Type == DeviceType.Garnofen22
                || Device.Type == DeviceType.Garnofen71
                || Device.Type == DeviceType.Tvr45HD
                || Device.Type == DeviceType.Tvr46
                || Device.Type == DeviceType.Garnofen23)
            {
                _deviceCapabilities.SupportTranscodePlaybackStream = true;
            }

            if (Device.Type == DeviceType.Garnofen22 || Device.Type == DeviceType.Garnofen71 || Device.Type == DeviceType.Garnofen23)
            {
                _deviceCapabilities.SupportTranscodeLiveStream = true;
            }
        }

        /// <summary>
        /// Stores the offset used to convert digital channel numbers to slot indexes, and the
        /// Garnofen10 branch also tracks the lowest IP index it has seen.
        /// </summary>
        public override int DigitalChannelToSlotIndexBase
        {
            get { return _ipslotbase; }
            set
            {
                // it seems the "zero channel" case should always set ipslotbase to 1, and never change it.
                if (value == 0)
                {
                    _ipslotbase = 1;
                }
                // GARNOFEN10 is inconsistent compared to all other hikvision models, so handle that case specially
                else if (Device.Type == DeviceType.Garnofen10)
                {
                    // On Garnofen10 a value below the tracked start becomes the new start with
                    // offset 0. Otherwise the offset is the distance from the start. Example:
                    // start 33 and value 35 give an offset of 2.
                    if (value < _startIpIdx)
                    {
                        _ipslotbase = 0;
                        _startIpIdx = value;
                    }
                    else
                    {
                        _ipslotbase = value - _startIpIdx;
                    }
                }
                else
                {
                    // Every other model treats the value as the IP start index and always uses
                    // offset 0.
                    _startIpIdx = value;
                    _ipslotbase = 0;
                }
            }
        }

        public override string CameraDynamicChannelIndexString(Camera camera)
        {
            string strChannelIndex = string.Empty;
            int firstIpCameraNumber = 32;
            int camSlot = camera.Slot;

            if (camera.IsIpCamera)
            {
                // Serial numbers starting with GARNOFEN70 or GARNOFEN71 use the slot directly as the D
                // number. Other models subtract 32. Example: slot 35 gives "D3". Analog slots are
                // zero-based, so slot 0 gives "A1".
                if (camera.Device.SerialNumber.StartsWith("GARNOFEN70") || camera.Device.SerialNumber.StartsWith("GARNOFEN71"))
                    strChannelIndex = string.Format("D{0}", camSlot);
                else
                    strChannelIndex = string.Format("D{0}", camSlot - firstIpCameraNumber);
            }
            else
            {
                strChannelIndex = string.Format("A{0}", camSlot + 1);
            }
            return strChannelIndex;
        }

        /// <summary>
        /// Replaces the manufacturer table each time it is called, then loads one manufacturer's
        /// camera list from an embedded resource into it.
        /// </summary>
        private void LoadManufacturersAndCamerasSupported()
        {
            CamerasByManufacturer = new SortedDictionary<EquipmentManufacturer, CameraManufacturerInfo>();
            CameraIpUtilities.LoadCameraManufacturer(EquipmentManufacturer.Aritech, Resources.Garnofen21Interlogix, CamerasByManufacturer);
        }

        /// <summary>
        /// Rebuilds the device's digital input and output entries from fresh SDK configuration.
        /// Index 0-31 is treated as analog, and higher indexes as IP channel alarms through the IP
        /// alarm info arrays. Does nothing until a configuration device exists.
        /// </summary>
        public override void UpdateDigitalAlarmIO()
        {
            if (_configurationDevice == null)
                return;

            NET_DVR_IPALARMININFO_V40[] ipAlarmInInfoObj = null;
            NET_DVR_IPALARMOUTINFO_V40[] ipAlarmOutInfoObj = null;
            // The IP alarm info arrays are only read on NVR or hybrid devices. Otherwise they stay
            // null, and the IP-range entries then keep whatever AlarmType they had before.
            if (_deviceCapabilities.IsNvr || _deviceCapabilities.IsHybrid)
            {
                _configurationDevice.DigitalOutputConfiguration = GetDigitalOutputConfiguration();
                _configurationDevice.DigitalInputConfiguration = GetDigitalInputConfiguration();

                ipAlarmInInfoObj = _configurationDevice.DigitalInputConfiguration.IPAlarmInInfo;
                ipAlarmOutInfoObj = _configurationDevice.DigitalOutputConfiguration.IPAlarmOutInfo;
            }

            // Each list is cleared before it is replaced by a freshly read one.
            _configurationDevice.OutputAlarms.Clear();
            _configurationDevice.OutputAlarms = GetOutputAlarms();
            _configurationDevice.OutputAlarmsV40 = GetOutputAlarmsV40();

            _configurationDevice.InputAlarms.Clear();
            _configurationDevice.InputAlarms = GetInputAlarms();

            _configurationDevice.WorkState = (INET_DVR_WORKSTATE)GetWorkStateConfig();

            // Inputs 0-31 are labelled by analog number. Example: i = 0 gives "A<-1". From 32 up,
            // the IP info entry at i - 32 supplies the channel and input. Example: i = 34 with IP
            // channel 2 and input 1 gives "D2<-1".
            for (int i = 0; i < _configurationDevice.InputAlarms.Count; i++)
            {
                if (_configurationDevice.InputAlarms[i] != null)
                {
                    var pDigitalInput = GetOrCreateDigitalInput(i);

                    pDigitalInput.Number = i;
                    if (i < 32)
                    {
                        pDigitalInput.AlarmType = "A<-" + (i + 1).ToString();
                    }
                    else
                    {
                        if (ipAlarmInInfoObj != null)
                        {
                            int ipChannel = GetIPChannelForDigitalAlarm(ipAlarmInInfoObj[i - 32].IpId);
                            pDigitalInput.AlarmType = "D" + ipChannel.ToString() + "<-" + ipAlarmInInfoObj[i - 32].DigitalInput;
                        }
                    }
                    pDigitalInput.Title = _configurationDevice.InputAlarms[i].AlarmInName;
                }
            }

            //Get the output status
            var outputStatus = GetAlarmOuputStatus();
            // The loop runs over the V40 output list. Indexes below 96 take name and delay from
            // the older output list, and their trigger state from the output status array.
            for (int i = 0; i < _configurationDevice.OutputAlarmsV40.Count; i++)
            {
                if (i < 96)
                {
                    if (_configurationDevice.OutputAlarms[i] != null)
                    {
                        var pDigitalOutput = GetOrCreateDigitalOutput(i);
                        pDigitalOutput.Device = Device;
                        pDigitalOutput.Number = i;
                        if (i < 32)
                        {
                            pDigitalOutput.AlarmType = "A->" + (i + 1);
                            // Analog outputs have no camera, so the slot is -1. IP outputs take
                            // the slot of the camera on their IP channel.
                            pDigitalOutput.CameraSlot = -1;
                        }
                        else
                        {
                            if (ipAlarmOutInfoObj != null)
                            {
                                int ipChannel = GetIPChannelForDigitalAlarm(ipAlarmOutInfoObj[i - 32].IpId);
                                pDigitalOutput.AlarmType = "D" + ipChannel.ToString() + "->" + ipAlarmOutInfoObj[i - 32].AlarmOutChannel;
                                pDigitalOutput.CameraSlot = GetCameraSlotByIpId(ipChannel);
                            }
                        }
                        // The stored delay code is converted to seconds by a helper.
                        pDigitalOutput.ResetIntervalInSec = GetAlarmOutDurationInSec(_configurationDevice.OutputAlarms[i].Delay);
                        pDigitalOutput.Title = _configurationDevice.OutputAlarms[i].Name;
                        pDigitalOutput.IsTriggered = (outputStatus.Output[i] == 1);
                    }
                }
                else if (_configurationDevice.OutputAlarmsV40[i] != null)
                {
                    var pDigitalOutput = GetOrCreateDigitalOutput(i);
                    pDigitalOutput.Device = Device;
                    pDigitalOutput.Number = i;

                    // From index 96 on, the state is read per output over HTTP. The IP info entry
                    // at i - 32 gives the device index and output channel. Example: i = 100 reads
                    // entry 68.
                    int ipChannel = GetIPChannelForDigitalAlarm(ipAlarmOutInfoObj[i - 32].IpId);
                    pDigitalOutput.AlarmType = "D" + ipChannel.ToString() + "->" + ipAlarmOutInfoObj[i - 32].AlarmOutChannel.ToString();
                    pDigitalOutput.CameraSlot = GetCameraSlotByIpId(ipChannel);

                    int deviceIndex = GetIPChannelForDigitalAlarm(ipAlarmOutInfoObj[i - 32].IpId);
                    // The output channel is zero-padded to two digits and appended to the device
                    // index. Example: device 5, output 3 gives "503", so the request goes to
                    // .../IOProxy/outputs/503.
                    string outputIndex = string.Format("{0:D2}", ipAlarmOutInfoObj[i - 32].AlarmOutChannel);
                    var markedUpIpDeviceChannel = string.Format(deviceIndex.ToString() + outputIndex);
                    var host = string.Format("ISAPI/ContentMgmt/IOProxy/outputs/{0}", markedUpIpDeviceChannel);
                    var alarmOutConfigXml = SendHttpCommand(Device, host, false, "", "GET", 5000);
                    System.Xml.Linq.XDocument xDoc;
                    var sett = new System.Xml.XmlReaderSettings();
                    // DTD processing is prohibited for the device's XML reply.
                    sett.DtdProcessing = DtdProcessing.Prohibit;
                    using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new System.IO.StringReader(alarmOutConfigXml), sett))
                    {
                        xDoc = System.Xml.Linq.XDocument.Load(reader);
                    }
                    // Only the first element of the reply, the root, is read. A missing
                    // triggerFlag sets IsTriggered to false.
                    var triggerFlag = xDoc.Descendants().FirstOrDefault().Element("triggerFlag");
                    var name = xDoc.Descendants().FirstOrDefault().Element("name");

                    if (triggerFlag != null && triggerFlag.Value.ToUpper() == "TRUE")
                    {
                        pDigitalOutput.IsTriggered = true;
                    }
                    else
                    {
                        pDigitalOutput.IsTriggered = false;
                    }

                    if (name != null)
                    {
                        pDigitalOutput.Title = name.Value;
                    }
                }
            }
            // The capability counts are set from the device's lists after the rebuild, so they
            // reflect every entry created so far.
            _deviceCapabilities.DigitalOutputs = Device.DigitalOutputs.Count;
            _deviceCapabilities.DigitalInputs = Device.DigitalInputs.Count;
        }

        /// <summary>
        /// Captures a JPEG from a live channel into a managed buffer of 480 * 960 = 460,800 bytes.
        /// The failure image is returned when there is no SDK login, the capture fails, or 32 bytes
        /// or fewer come back.
        /// </summary>
        public override System.Drawing.Image ExportSnapshotLive(Camera camera, ref DateTime snapshotTime)
        {
            if (UserId < 0)
                return Resources.VideoPlayer_SnapshotFailed;
            // Holds unmanaged memory for the picture parameters. It is released in the finally
            // block on every path after allocation.
            IntPtr jpegPara = IntPtr.Zero;
            const int dataSize = 480 * 960;
            var picDataBuffer = new byte[dataSize];
            int returnedSize = 0;

            var cameraIndex = DeviceChannelIndex(camera.Slot);
            var jpegPic = new NET_DVR_JPEGPARA();
            // Quality 0 and size 0 are passed as they are. The size is fixed here, unlike the
            // overload below.
            jpegPic.PicQuality = 0;
            jpegPic.PicSize = 0;

            try
            {
                jpegPara = Marshal.AllocHGlobal(Marshal.SizeOf(jpegPic));
                Marshal.StructureToPtr(jpegPic, jpegPara, false);
                var bufferSize = picDataBuffer.Length;
                if (!HikvisionInterop.NET_DVR_CaptureJPEGPicture_NEW(UserId, cameraIndex, jpegPara, picDataBuffer, bufferSize, out returnedSize))
                {
                    FireLogInfo("Failed to capture Snapshot " + camera.Title);
                    return Resources.VideoPlayer_SnapshotFailed;
                }

                if (returnedSize > 32)
                {
                    // The whole buffer is handed to the image decoder, not just the returned
                    // bytes.
                    return Image.FromStream(new MemoryStream(picDataBuffer));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(jpegPara);
                picDataBuffer = null;
            }

            return Resources.VideoPlayer_SnapshotFailed;
        }

        /// <summary>
        /// Same capture flow, but with a 960 * 960 = 921,600 byte buffer and the picture size taken
        /// from the caller's ImageSize value.
        /// </summary>
        public override System.Drawing.Image ExportSnapshotLive(Camera camera, ImageSize imageSize)
        {
            if (UserId < 0)
                return Resources.VideoPlayer_SnapshotFailed;

            IntPtr jpegPara = IntPtr.Zero;
            const int dataSize = 960 * 960;
            var picDataBuffer = new byte[dataSize];
            int returnedSize = 0;

            var cameraIndex = DeviceChannelIndex(camera.Slot);
            var jpegPic = new NET_DVR_JPEGPARA();
            jpegPic.PicQuality = 0;
            jpegPic.PicSize = (short)imageSize;

            try
            {
                jpegPara = Marshal.AllocHGlobal(Marshal.SizeOf(jpegPic));
                Marshal.StructureToPtr(jpegPic, jpegPara, false);
                var bufferSize = picDataBuffer.Length;
                if (!HikvisionInterop.NET_DVR_CaptureJPEGPicture_NEW(UserId, cameraIndex, jpegPara, picDataBuffer, bufferSize, out returnedSize))
                {
                    FireLogInfo("Failed to capture Snapshot " + camera.Title);
                    return Resources.VideoPlayer_SnapshotFailed;
                }

                if (returnedSize > 32)
                {
                    return Image.FromStream(new MemoryStream(picDataBuffer));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(jpegPara);
                picDataBuffer = null;
            }

            return Resources.VideoPlayer_SnapshotFailed;
        }

        /// <summary>
        /// Reads the transcoded live stream settings of the camera's proxy channel. The channel
        /// number is the device channel index times 100 plus 7. Example: index 3 gives channel 307.
        /// An empty reply returns a blank Transcode.
        /// </summary>
        public override Transcode GetLiveMultiStreamTranscoding(Camera camera)
        {
            var channelNumber = DeviceChannelIndexGet(camera) * 100 + 7;
            var host = string.Format("ISAPI/ContentMgmt/StreamingProxy/channels/{0}", channelNumber);
            StreamingChannel streamingChannel = new StreamingChannel();
            Transcode transCode = new Transcode();

            string response = SendHttpCommand(camera.Device, host, false, "", "GET", 5000);

            if (response == string.Empty)
            {
                return transCode;
            }

            streamingChannel = (StreamingChannel)ConfigUtilities.GetDeserializedObjectFromXml(typeof(StreamingChannel), response);

            // The device frame rate is divided by 100 for display. Example: "2500" becomes "25".
            // Integer division drops any remainder.
            var frameRate = Convert.ToInt32(streamingChannel.Video.maxFrameRate);

            transCode.BitRate = streamingChannel.Video.vbrUpperCap;
            transCode.FrameRate = (frameRate / 100).ToString();
            // Resolution is shown as "width*height", the same format SetLiveMultiStreamTranscoding
            // splits on.
            transCode.Resolution = streamingChannel.Video.videoResolutionWidth + "*" + streamingChannel.Video.videoResolutionHeight;

            return transCode;
        }

        /// <summary>
        /// Changes the channel's stream settings with a read-modify-write. It fetches the current
        /// channel XML, overwrites resolution, frame rate and bitrate, and sends it back with PUT.
        /// Returns false only when the GET reply is empty. The PUT reply is not examined.
        /// </summary>
        public override bool SetLiveMultiStreamTranscoding(Camera camera, Transcode transcode)
        {
            var channelNumber = DeviceChannelIndexGet(camera) * 100 + 7;
            var host = string.Format("ISAPI/ContentMgmt/StreamingProxy/channels/{0}", channelNumber);
            StreamingChannel streamingChannel = new StreamingChannel();

            string response = SendHttpCommand(camera.Device, host, false, "", "GET", 5000);

            if (response == string.Empty)
            {
                return false;
            }

            streamingChannel = (StreamingChannel)ConfigUtilities.GetDeserializedObjectFromXml(typeof(StreamingChannel), response);
            // The UI labels are mapped to device values. "Auto" becomes resolution 0*0, and "Full
            // Frame Rate" becomes frame rate 0. The caller's Transcode object is changed in place.
            if (transcode.Resolution == "Auto")
            {
                transcode.Resolution = "0*0";
            }

            if (transcode.FrameRate == "Full Frame Rate")
            {
                transcode.FrameRate = "0";
            }

            // The resolution must contain '*'. Example: "1280*720" gives width "1280" and height
            // "720".
            streamingChannel.Video.videoResolutionWidth = transcode.Resolution.Split('*')[0];
            streamingChannel.Video.videoResolutionHeight = transcode.Resolution.Split('*')[1];
            // Reverses the divide-by-100 done when reading. "25" is sent as "2500", and "0" is
            // sent unchanged.
            streamingChannel.Video.maxFrameRate = transcode.FrameRate == "0" ? transcode.FrameRate : transcode.FrameRate + "00";
            streamingChannel.Video.vbrUpperCap = transcode.BitRate;

            // Code to serilize modified STREAMING CHANNEL object into XML data which will eventually be sent to device

            var xmlData = ConfigUtilities.GetXmlFromSerializedObject(typeof(StreamingChannel), streamingChannel);

            SendHttpCommand(camera.Device, host, false, xmlData, "PUT", 5000);

            return true;
        }

        /// <summary>
        /// Reads the allowed transcoding values for the same proxy channel (index * 100 + 7). An
        /// empty reply shows a camera-offline message box and returns an empty capabilities object.
        /// </summary>
        public override Capabilities.StreamingChannel GetTranscodingCapabilities(Camera camera)
        {
            var channelNumber = DeviceChannelIndexGet(camera) * 100 + 7;
            var host = string.Format("ISAPI/ContentMgmt/StreamingProxy/channels/{0}/capabilities", channelNumber);
            Capabilities.StreamingChannel streamingChannel = new Capabilities.StreamingChannel();

            string response = SendHttpCommand(camera.Device, host, false, "", "GET", 5000);

            if (response == string.Empty)
            {
                System.Windows.MessageBox.Show(CoordinatorText.GetText(TextId.FormCameraIPConfigUi_CameraOfflineMessage));
                return streamingChannel;
            }

            streamingChannel = (Capabilities.StreamingChannel)ConfigUtilities.GetDeserializedObjectFromXml(typeof(Capabilities.StreamingChannel), response);
            return streamingChannel;
        }

        /// <summary>
        /// Turns ANPR new-metadata support on when the display text of this device type is listed
        /// in the capabilities XML. Any parsing or lookup exception is swallowed, and the flag then
        /// keeps its earlier value.
        /// </summary>
        private void SetAnprNewMetaDataCapabilities()
        {
            string capsXml = LoadDeviceModelCapabilitiesXml();

            try
            {
                if (((RecoderModelCapabilities)ConfigUtilities.GetDeserializedObjectFromXml(typeof(RecoderModelCapabilities), capsXml)).SupportsAnprNewMetadata.Models.Contains(DeviceTypeConverter.GetDisplayText(Device.Type)))
                {
                    _deviceCapabilities.SupportsAnprNewMetaData = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Same lookup as the ANPR check, but against the face detection model list. The XML is
        /// loaded and parsed again for each of these checks.
        /// </summary>
        private void SetFaceDetectionCapabilities()
        {
            var content = LoadDeviceModelCapabilitiesXml();
            try
            {
                var model = ((RecoderModelCapabilities)ConfigUtilities.GetDeserializedObjectFromXml(typeof(RecoderModelCapabilities), content));
                if (model.SupportsFaceDetection.Models.Contains(DeviceTypeConverter.GetDisplayText(Device.Type)))
                {
                    _deviceCapabilities.SupportsFaceDetection = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Same model-list lookup for edge browser support. The result decides which web page
        /// executable OpenWebBrowser32Config launches.
        /// </summary>
        private void LoadEdgeBrowserSupportedDevice()
        {
            var content = LoadDeviceModelCapabilitiesXml();
            try
            {
                var model = ((RecoderModelCapabilities)ConfigUtilities.GetDeserializedObjectFromXml(typeof(RecoderModelCapabilities), content));
                if (model.SupportsEdgeBrowser.Models.Contains(DeviceTypeConverter.GetDisplayText(Device.Type)))
                {
                    _deviceCapabilities.SupportsEdgeBrowser = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the capabilities XML as a string. A file named RecoderModelCapabilities.xml next
        /// to the executing assembly takes precedence over the embedded resource. If the file is
        /// missing or fails to load, the resource is used instead.
        /// </summary>
        public string LoadDeviceModelCapabilitiesXml()
        {
            try
            {
                // load config file to see which cam id supports what capability
                var configFolder = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                var configPath = System.IO.Path.Combine(configFolder, "RecoderModelCapabilities.xml");
                if (File.Exists(configPath))
                {
                    // The XmlResolver is null and DTDs are prohibited, so loading the file never
                    // fetches external entities.
                    var caps = new XmlDocument() { XmlResolver = null };
                    using (var reader = new System.IO.StreamReader(configPath))
                    {
                        var sett = new System.Xml.XmlReaderSettings();
                        sett.DtdProcessing = DtdProcessing.Prohibit;
                        using (var xmlReader = XmlReader.Create(reader, sett))
                        {
                            caps.Load(xmlReader);
                        }
                    }
                    return caps.OuterXml;
                }
                else return Resources.RecoderModelCapabilities;
            }
            catch
            {
                return Resources.RecoderModelCapabilities;
            }
        }

        #endregion Private Methods

        #region IConfigurable

        /// <summary>
        /// Opens the device's parameter configuration web page in an external process, after a live
        /// connection test. Any exception is logged and marks the device offline. Both failure
        /// paths return null.
        /// </summary>
        public override System.Windows.Forms.Form ConfigurationDeviceGetUi()
        {
            if (!IsDeviceOnline())
                return null;

            try
            {
                string strExtDefaults = GetWebAuthenticationString();

                string strExtra = string.Format("/doc/page/dispatch.asp?&auth={0}&page=paramconfig[&openMode=client]", strExtDefaults);
                // When the authentication string is empty, LoadWebPage gets an empty path and
                // opens only the device's base URL.
                return LoadWebPage(strExtDefaults.Length == 0 ? string.Empty : strExtra);
            }
            catch (Exception e)
            {
                FireLogWarning(e.Message);
                SetDeviceOffline();
            }
            return null;
        }

        /// <summary>
        /// Builds the device web URL and launches the browser process. The returned Form only
        /// carries the process id in its Tag, or -1 when no process was started.
        /// </summary>
        private Form LoadWebPage(string configUrl)
        {
            var pConfigurationDeviceNetwork = GetConfigurationForNetwork_V30();
            string strUrl = string.Empty;
            string proto = "http";
            IPAddress ip;
            // A positive _webPort is used first, and otherwise the HTTP port from the network
            // configuration. HTTPS, when both supported and selected, replaces it with the
            // device's HTTPS port.
            int port = _webPort <= 0 ? pConfigurationDeviceNetwork.HttpPort : _webPort;

            UpdateDeviceHttpsCapability();
            UpdateDeviceHttps();
            if (Device.Capabilities.SupportHttps && Device.UseSSL)
            {
                port = Device.HttpsPort;
                proto = "https";
            }

            if (IPAddress.TryParse(Device.Address, out ip))
            {
                if (string.IsNullOrEmpty(configUrl))
                {
                    if (Device.AddressType == AddressType.IPv4)
                    {
                        strUrl = string.Format("{0}://{1}:{2}", proto, Device.Address, port);
                    }
                    else if (Device.AddressType == AddressType.IPv6)
                    {
                        strUrl = string.Format("{0}://[{1}]:{2}", proto, Device.Address, port);
                    }
                }
                else
                {
                    if (Device.AddressType == AddressType.IPv4)
                    {
                        strUrl = string.Format("{0}://{1}:{2}{3}", proto, Device.Address, port, configUrl);
                    }
                    else if (Device.AddressType == AddressType.IPv6)
                    {
                        strUrl = string.Format("{0}://[{1}]:{2}{3}", proto, Device.Address, port, configUrl);
                    }
                }
            }
            else
            {
                string pNewAddress = string.Empty;
                int pNewPort = 0;
                // A host name is resolved first, and the resolved address is combined with the
                // port chosen above.
                ResolveDdnsConnection(Device.Address, Device.Port, Device.UserName, Device.Password, out pNewAddress, out pNewPort);

                if (string.IsNullOrEmpty(configUrl))
                {
                    strUrl = string.Format("{0}://{1}:{2}", proto, pNewAddress, port);
                }
                else
                {
                    strUrl = string.Format("{0}://{1}:{2}{3}", proto, pNewAddress, port, configUrl);
                }
            }

            string window_title = string.Format("{0} - {1}", CoordinatorText.GetText(TextId.FormDeviceConfiguration_Title), Device.Title);
            var pProcessID = OpenWebBrowser32Config(strUrl, window_title);
            return new Form { Tag = pProcessID };
        }

        /// <summary>
        /// Resolves the full path to an executable in the application directory with security validation.
        /// Prevents path traversal attacks by ensuring the executable is within the expected application directory.
        /// </summary>
        /// <param name="executableName">Name of the executable file (e.g., "WebPage.exe")</param>
        /// <returns>Full path to the executable if valid and exists, null if security check fails or file doesn't exist</returns>
        private string GetSecureExecutablePath(string executableName)
        {
            try
            {
                // Get the directory containing the current executable
                var appDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                if (string.IsNullOrEmpty(appDirectory))
                {
                    FireLogWarning("Unable to determine application directory");
                    return null;
                }

                // Combine and normalize the path
                var executablePath = Path.Combine(appDirectory, executableName);
                // GetFullPath collapses segments such as "..", so a name like "..\x.exe" resolves
                // outside the directory and fails the prefix check below.
                executablePath = Path.GetFullPath(executablePath);

                // Security check: Verify the path starts with the application directory
                if (!executablePath.StartsWith(appDirectory, StringComparison.OrdinalIgnoreCase))
                {
                    FireLogWarning($"Security violation: Attempted to access executable outside application directory: {executableName}");
                    return null;
                }

                // Verify the file actually exists
                if (!File.Exists(executablePath))
                {
                    FireLogWarning($"Executable not found: {executablePath}");
                    return null;
                }

                return executablePath;
            }
            catch (Exception ex)
            {
                FireLogWarning($"Error resolving executable path for {executableName}: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Starts the configuration page executable and hands the process to the shared worker,
        /// which waits for it to exit. Returns the process id, or -1 if the worker is still busy,
        /// the executable cannot be found, or the process fails to start.
        /// </summary>
        protected int OpenWebBrowser32Config(string url, string title)
        {
            if (_waitForProcessExitWorker == null)
            {
                _waitForProcessExitWorker = new System.ComponentModel.BackgroundWorker();
                // Handlers are attached only when the worker is first created. The completed
                // handler therefore notifies the driver stored in the work list, not necessarily
                // the instance that created the worker.
                _waitForProcessExitWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(WaitForProcessExitWorker_DoWork);
                _waitForProcessExitWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(WaitForProcessExitWroker_RunWorkerCompleted);
            }
            if (_waitForProcessExitWorker.IsBusy)
            {
                return -1;
            }

            List<object> processInfo = new List<object>();
            var pProcess = new System.Diagnostics.Process();
            var doShowClose = true;
            var closeCaption = CoordinatorText.GetText(TextId.CommonButtonClose);
            var ProcessArguments = string.Empty;
            string webPageExePath = null;

            // With edge browser support, the 64-bit page is used. Credentials go in through
            // environment variables, and a fourth argument ("True" or "False") controls the close
            // button, which TvCamera devices hide.
            if (Capabilities.SupportsEdgeBrowser)
            {
                if (this.Device.Type == DeviceType.TvCamera)
                    doShowClose = false;

                // Use secure path resolution for 64-bit webpage executable
                webPageExePath = GetSecureExecutablePath("WebPage64Config.exe");
                if (webPageExePath == null)
                {
                    FireLogWarning("Failed to locate WebPage64Config.exe in application directory");
                    return -1;
                }

                pProcess.StartInfo.FileName = webPageExePath;
                pProcess.StartInfo.EnvironmentVariables["LOGIN_USER"] = this.Device.UserName;
                pProcess.StartInfo.EnvironmentVariables["LOGIN_PWD"] = this.Device.Password;
                ProcessArguments = $"\"{url}\" \"{title}\" \"{closeCaption}\" \"{doShowClose}\"";
            }
            else
            {
                // Use secure path resolution for 32-bit webpage executable
                webPageExePath = GetSecureExecutablePath("WebPage32Config.exe");
                if (webPageExePath == null)
                {
                    FireLogWarning("Failed to locate WebPage32Config.exe in application directory");
                    return -1;
                }

                pProcess.StartInfo.FileName = webPageExePath;
                // The 32-bit page gets only URL, title and close caption, each wrapped in double
                // quotes.
                ProcessArguments = "\"" + url + "\" \"" + title + "\" \"" + closeCaption + "\"";
            }

            pProcess.StartInfo.UseShellExecute = false;
            pProcess.StartInfo.RedirectStandardOutput = false;
            pProcess.StartInfo.RedirectStandardError = false;
            pProcess.EnableRaisingEvents = true;
            pProcess.StartInfo.Arguments = ProcessArguments;
            try
            {
                pProcess.Start();
            }
            catch (Exception e)
            {
                FireLogWarning("Failed to start process " + webPageExePath + ": " + e.Message);
                return -1;
            }

            // Element order is fixed: Device at 0, Process at 1, this driver at 2. Both worker
            // handlers read the list by these indexes.
            processInfo.Add(Device);
            processInfo.Add(pProcess);
            processInfo.Add(this);

            // let the process start and then kick off the worker to wait for the exit it
            // and also remove the items from the browser tabs. Let the work clean up the
            // process.
            _waitForProcessExitWorker.RunWorkerAsync(processInfo);

            return pProcess.Id;
        }

        /// <summary>
        /// Runs when the watched process has exited and raises the UI-process-exited event on the
        /// driver stored at index 2, for the device at index 0.
        /// </summary>
        private void WaitForProcessExitWroker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            List<object> processInfo = e.Result as List<object>;
            Device device = processInfo[0] as Device;
            var driver = processInfo[2] as TvRecorderDriver;
            driver.FireConfigurationDeviceUiProcessExited(device);
        }

        /// <summary>
        /// Blocks the background thread until the browser process exits, then returns the same list
        /// as the result for the completed handler.
        /// </summary>
        private void WaitForProcessExitWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<object> processInfo = e.Argument as List<object>;

            Device device = processInfo[0] as Device;
            var proc = (processInfo[1] as System.Diagnostics.Process);
            proc.WaitForExit();

            e.Result = processInfo; // pass back the same thing we got on the argument.
        }

        /// <summary>
        /// Refreshes the device after web configuration: it reloads cameras and analog titles, and
        /// updates the zero-channel stream and HTTPS settings where these apply. If the connection
        /// test fails or any step throws, the device is marked disconnected and a change event is
        /// raised.
        /// </summary>
        public override void UpdateDeviceAfterWebPageConfig()
        {
            if (TestConnectionSync())
            {
                try
                {
                    Device.Capabilities.LosesVideoAfterConfigurationChanged = false;
                    GetCamerasFromDevice(false);
                    UpdateCameraTitleForAnalogChannels();

                    // Zero-channel stream info is only refreshed when the device reports a
                    // zero-channel configuration.
                    if (HasZeroChannelConfig())
                    {
                        UpdateVStreamInfo();
                    }

                    if (Device.Capabilities.SupportHttps)
                    {
                        UpdateDeviceHttps();
                    }

                    // Sub-devices the reload no longer lists are removed before listeners are told
                    // the device changed.
                    RemoveOrphanSubDevices(Device);
                    FireConfigurationDeviceChanged(Device);
                }
                catch (Exception ex)
                {
                    FireLogWarning(ex.Message);
                    Device.IsConnected = false;
                    // the device changed in this case - we need to let everyone know that. setting IsConnected to false makes the icon
                    // update, but nothing else tree.
                    FireConfigurationDeviceChanged(Device);
                }
            }
            else
            {
                Device.IsConnected = false;
                // the device changed in this case - we need to let everyone know that. setting IsConnected to false makes the icon
                // update, but nothing else tree.
                FireConfigurationDeviceChanged(Device);
            }
        }

        /// <summary>
        /// Same flow as ConfigurationDeviceGetUi, but the page opens on the digital channel section
        /// for adding IP cameras.
        /// </summary>
        public override System.Windows.Forms.Form CameraIpAddGetWebUiFrom()
        {
            if (!IsDeviceOnline())
                return null;

            try
            {
                string strExtDefaults = GetWebAuthenticationString();

                string strExtra = string.Format("/doc/page/dispatch.asp?&auth={0}&page=paramconfig[&openMode=client&sub=digitalchan]", strExtDefaults);
                return LoadWebPage(strExtDefaults.Length == 0 ? string.Empty : strExtra);
            }
            catch (Exception e)
            {
                FireLogWarning(e.Message);
                SetDeviceOffline();
            }
            return null;
        }

        protected override void ConfigurationDeviceGet()
        {
            // not supported
        }

        protected override void ConfigurationCameraGet(Camera camera)
        {
            // not supported
        }

        /// <summary>
        /// Nothing is read from the device here. The retrieved event is raised right away with the
        /// current device object.
        /// </summary>
        public override void ConfigurationDeviceRetrieve()
        {
            FireConfigurationDeviceRetrieved(Device);
        }

        /// <summary>
        /// Likewise raises the camera-retrieved event at once, without reading from the device.
        /// </summary>
        public override void ConfigurationCameraRetrieve(Camera camera)
        {
            FireConfigurationCameraRetrieved(camera);
        }
        #endregion //IConfigurable

        #region Online/Offline processing
        /// <summary>
        /// Runs a synchronous connection test. On failure it also marks the device offline and
        /// raises the disconnect and change events before returning false.
        /// </summary>
        public bool IsDeviceOnline()
        {
            bool bRetVal = TestConnectionSync();
            if (!bRetVal)
            {
                SetDeviceOffline();
            }
            return bRetVal;
        }

        /// <summary>
        /// Clears IsConnected, raises a disconnect for every connection type, and then raises a
        /// device change event so views refresh.
        /// </summary>
        public void SetDeviceOffline()
        {
            Device.IsConnected = false;
            FireDeviceDisconnected(this, ConnectionType.All);
            FireConfigurationDeviceChanged(Device);
        }

        #endregion
        public override string GetIPChannelName(int channelNumber)
        {
            // Garnofen10 reads the channel name through the V31 picture configuration, and every other
            // model through V40.
            if (_device.Type == DeviceType.Garnofen10)
                return ((NET_DVR_PICCFG_V31)GetConfigurationForPicture_V31(channelNumber)).ChannelName;
            else
                return GetPicCameraConfigV40(channelNumber).ChannelName;
        }

        /// <summary>
        /// Builds disk diagnostics from the SDK hard drive configuration. If that configuration
        /// reports size 0, the base class's disk state handling is used instead.
        /// </summary>
        protected override List<DeviceDiagnostics.Disk> GetDiskStates(DiagnosticsDiskState[] workDiskStates)
        {
            var pDiskStates = new List<DeviceDiagnostics.Disk>();
            var pHardDrivesV30 = GetConfigurationForDeviceHardDrives();
            if (pHardDrivesV30.Size == 0)
            {
                return base.GetDiskStates(workDiskStates);
            }
            for (int i = 0; i < pHardDrivesV30.HardDiskCount; i++)
            {
                var pSingleHd = pHardDrivesV30.HardDiskInfo[i];
                if (pSingleHd.HardDiskType > 0 && pSingleHd.Capacity == 0)
                    continue; // looks like sometimes an attachable mini OMNI stuff only reports HardDiskCount = 1 even though there is nothing attached. ISAPI interface will get the #s in that case.
                var pDisk = new DeviceDiagnostics.Disk();
                pDisk.TemperatureC = pSingleHd.DiskTemp;
                // The SDK disk type code is mapped to a display label. Codes 1 to 4 are eSATA,
                // NAS, iSCSI and virtual, and any other code, including 0, is shown as local.
                switch (pSingleHd.HardDiskType)
                {
                    case 4:
                        {
                            pDisk.Type = CoordinatorText.GetText(TextId.Diagnostics_DiskTypeVirtualDisk);
                            break;
                        }
                    case 3:
                        {
                            pDisk.Type = CoordinatorText.GetText(TextId.Diagnostics_DiskTypeIScsi);
                            break;
                        }
                    case 2:
                        {
                            pDisk.Type = CoordinatorText.GetText(TextId.Diagnostics_DiskTypeNas);
                            break;
                        }
                    case 1:
                        {
                            pDisk.Type = CoordinatorText.GetText(TextId.Diagnostics_DiskTypeESata);
                            break;
                        }
                    default:
                        {
                            pDisk.Type = CoordinatorText.GetText(TextId.Diagnostics_DiskTypeLocal);
                            break;
                        }
                }
                // Status codes 0 and 3 count as normal, 1 needs formatting, 2 is failed and 5 is
                // sleeping. Every other code is unknown.
                switch (pSingleHd.DiskStatus)
                {
                    case 0:
                    case 3:
                        {
                            pDisk.Health = DiskStatus.Normal;
                            break;
                        }
                    case 1:
                        {
                            pDisk.Health = DiskStatus.FormatRequired;
                            break;
                        }
                    case 2:
                        {
                            pDisk.Health = DiskStatus.Failed;
                            break;
                        }
                    case 5:
                        {
                            pDisk.Health = DiskStatus.Sleeping;
                            break;
                        }
                    default:
                        {
                            pDisk.Health = DiskStatus.Unknown;
                            break;
                        }
                }
                if (pDisk.Health == DiskStatus.Normal || pDisk.Health == DiskStatus.Sleeping)
                {
                    // Capacity is divided by 1024 twice, and only for normal or sleeping disks.
                    // Example: a Capacity of 2,097,152 gives 2.0. Every other state reports 0.
                    pDisk.CapacityTb = ((float)Convert.ToUInt32(pSingleHd.Capacity)) / 1024.0f / 1024.0f;
                }
                else
                {
                    pDisk.CapacityTb = 0;
                }
                pDiskStates.Add(pDisk);
            }
            return pDiskStates;
        }

        // Notifications from TVR device are handled by the TvrService.
        #region Notifications -- Not supported
        private void NotificationsSubscribe()
        {
        }

        private void NotificationsUnsubscribe()
        {
        }

        private void NotificationsCallback()
        {
        }
        #endregion // Notifications
    }
}
