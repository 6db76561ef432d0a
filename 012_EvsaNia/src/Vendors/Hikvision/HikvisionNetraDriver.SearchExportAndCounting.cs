/*
 * Drives a Hikvision recorder through the SDK and its ISAPI HTTP interface. It pushes edited
 * network and system settings, decides from the difference between the initial and current device
 * state whether a reboot is needed, and reboots. It runs recording searches, starts clip exports
 * and polls firmware upgrade progress on a timer. It also fetches people-counting statistics for a
 * camera, either as a list or through a form whose retrieve and export events call back into the
 * driver. Most methods compare _currentDeviceState with _initialDeviceState, or read settings from
 * _configurationDevice, so both must be loaded before configuration or reboot calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Linq;
using System.ComponentModel;
using EvsaNia.Vendors.Hikvision;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionNetraDriver : HikvisionDriver
    {
        #region Properties

        /// <summary>
        /// True when any serial setting in the current state has a value that differs from the
        /// initial one. A null current value never counts as a change: if the current BaudRate is
        /// null, the property ignores it even when the initial state had a rate.
        /// </summary>
        protected bool Serial232Changed =>
            // Serial232 Configuration has changed
            (_currentDeviceState.SystemState.WorkMode.HasValue && _currentDeviceState.SystemState.WorkMode != _initialDeviceState.SystemState.WorkMode) ||
            (_currentDeviceState.SystemState.BaudRate.HasValue && _currentDeviceState.SystemState.BaudRate != _initialDeviceState.SystemState.BaudRate) ||
            (_currentDeviceState.SystemState.Parity.HasValue && _currentDeviceState.SystemState.Parity != _initialDeviceState.SystemState.Parity) ||
            (_currentDeviceState.SystemState.FlowControl.HasValue && _currentDeviceState.SystemState.FlowControl != _initialDeviceState.SystemState.FlowControl) ||
            (_currentDeviceState.SystemState.DataBits.HasValue && _currentDeviceState.SystemState.DataBits != _initialDeviceState.SystemState.DataBits) ||
            (_currentDeviceState.SystemState.StopBits.HasValue && _currentDeviceState.SystemState.StopBits != _initialDeviceState.SystemState.StopBits);
        #endregion

        #region Device Initialisation

        /// <summary>
        /// Sends each optional sub-configuration (NTP, DDNS, email, SNMP, FTP, UPnP) only when its
        /// matching Changed flag is true. The main network parameters are then always sent, and
        /// always last.
        /// </summary>
        protected override void SetNetworkConfig(NetworkConfiguration networkConfig)
        {
            if (NtpConfigurationChanged)
            {
                NET_DVR_NTPPARA config = networkConfig.NtpSettings;
                SetConfigurationForNetworkNtp(config);
            }
            if (DynamicDnsConfigurationChanged)
            {
                INET_DVR_DDNSPARA config = networkConfig.DdnsSettings;
                SetConfigurationForDdns_V30((NET_DVR_DDNSPARA_V30)config);
            }
            if (EmailConfigurationChanged)
            {
                INET_DVR_EMAILCFG config = networkConfig.EmailSettings;
                SetConfigurationForNetworkEmail_V30((NET_DVR_EMAILCFG_V30)config);
            }
            if (SnmpConfigurationChanged)
            {
                NET_DVR_SNMPCFG config = networkConfig.SNMPConfig;
                SetConfigurationForNetworSNMP(config);
            }
            if (FTPConfigurationChanged)
            {
                NET_DVR_FTPCFG config = networkConfig.FTPConfig;
                SetConfigurationForNetworkFTP(config);
            }
            if (UPnPConfigurationChanged)
            {
                NET_DVR_UPNP_CFG config = networkConfig.UPnPConfig;
                SetUPnPConfiguration(config);
            }

            //Network Parameter Configuration
            SetConfigurationForNetwork_V30((NET_DVR_NETCFG_V30)networkConfig.NetworkSettings);

        }

        #endregion

        #region Device Configuration

        #region Device Configuration

        public override void ConfigurationDeviceSetSystem()
        {
            // DST, serial, text insertion and holiday settings are written every time. Only
            // date/time and HDD management are conditional.
            SetDeviceDstConfig(_configurationDevice.DstConfiguration, _userId);
            if (_currentDeviceState.System.DeviceDateTimeChanged)
            {
                SetDeviceDateTime(_configurationDevice.DeviceDateTime, _userId);
            }

            SetConfigurationForSerial(_configurationDevice.SerialConfiguration);
            SetDeviceTextInsertionConfig(_configurationDevice.TextInsertionCfg, _userId);
            SetDeviceHolidaysConfig(_configurationDevice.HolidaysConfig, _userId);
            // HDD management is skipped when no configuration was built or the HDD state is
            // unchanged. Equals is called on the initial HDD state, so that state must not be null
            // here.
            if (_configurationDevice.HDDManagementCfg != null
                && !_initialDeviceState.SystemState.HDDState.Equals(_currentDeviceState.SystemState.HDDState))
            {
                SetDeviceHDDManagement(_configurationDevice.HDDManagementCfg);
            }
        }

        public override bool ConfigurationDeviceShouldReboot()
        {
            // With no UI control there is nothing saved to compare, so no reboot is requested.
            if (_configurationNetraDeviceUiControl == null)
            {
                return false;
            }
            // Saving the control and taking its DeviceState replaces _currentDeviceState. Every
            // comparison below, and any later call reading the current state, sees the edited
            // values.
            _configurationNetraDeviceUiControl.Save();
            _currentDeviceState = _configurationNetraDeviceUiControl.DeviceState;
            HikvisionStateDeviceAlarm DeviceStateAlarm = _currentDeviceState.AlarmState;

            // Null current entries are skipped. The initial alarm list must have at least as many
            // entries as the current one, because it is indexed with the same i.
            for (int i = 0; i < DeviceStateAlarm.InputAlarms.Count; i++)
            {
                if (DeviceStateAlarm.InputAlarms[i] != null)
                {
                    if (DeviceStateAlarm.InputAlarms[i].SensorType != _initialDeviceState.AlarmState.InputAlarms[i].SensorType)
                    {
                        return true;
                    }
                }
            }
            if (_currentDeviceState.NetworkState.EnablePppoe != _initialDeviceState.NetworkState.EnablePppoe)
            {
                return true;
            }
            if (_currentDeviceState.NetworkState.HttpPort != _initialDeviceState.NetworkState.HttpPort)
            {
                return true;
            }
            if (_currentDeviceState.NetworkState.ControlPort != _initialDeviceState.NetworkState.ControlPort)
            {
                return true;
            }
            // The RTSP port is compared only when the current state has advanced network data. The
            // initial state is then expected to have it too.
            if (_currentDeviceState.StateNetraAdvNet != null && _currentDeviceState.StateNetraAdvNet.RtspPort != _initialDeviceState.StateNetraAdvNet.RtspPort)
            {
                return true;
            }
            // Unlike Serial232Changed, this compares the nullable WorkMode directly, so null on
            // one side and a value on the other counts as a change.
            if (_currentDeviceState.SystemState.WorkMode != _initialDeviceState.SystemState.WorkMode)
            {
                return true;
            }
            if (_currentDeviceState.SystemState.HDDState != null
                && _currentDeviceState.SystemState.HDDState.HDDStorageMode != _initialDeviceState.SystemState.HDDState.HDDStorageMode)
            {
                return true;
            }
            // The eSATA usage and hot-spare checks run only when the current state carries
            // advanced system data. The first difference found in the method returns true; the
            // order only decides which check ends it.
            if (_currentDeviceState.StateNetraAdvSystem != null)
            {
                if (_currentDeviceState.StateNetraAdvSystem.System_eSataUsage != _initialDeviceState.StateNetraAdvSystem.System_eSataUsage)
                {
                    return true;
                }
                if (_currentDeviceState.StateNetraAdvSystem.HotSpareWorkMode != _initialDeviceState.StateNetraAdvSystem.HotSpareWorkMode)
                {
                    return true;
                }
            }
            return false;
        }

        public override void RebootDevice()
        {
            // The device is marked disconnected before any decision, so it reads as disconnected
            // even when no reboot command is issued below.
            Device.IsConnected = false;
            // Without both states there is nothing to compare, so the base reboot runs
            // unconditionally.
            if (_currentDeviceState == null || _initialDeviceState == null)
            {
                base.RebootDevice();
                return;
            }
            // When both states exist, the base reboot is issued only if the current IP is
            // non-empty and equal to the initial IP. A changed or empty address leaves the device
            // unrebooted by this method.
            if (!string.IsNullOrEmpty(_currentDeviceState.Network.IpAddress) &&
                _currentDeviceState.Network.IpAddress.Equals(_initialDeviceState.Network.IpAddress))
            {
                base.RebootDevice();
            }
        }

        
        protected override void RestoreConfiguration()
        {
            // A false return from the SDK becomes an exception carrying the SDK error text.
            if (!HikvisionInterop.NET_DVR_RestoreConfig_V30(_userId, 1))
            {
                throw new Exception("SDK call failed NET_DVR_RestoreConfig_V30: " + GetErrorMessage());
            }
        }
        
        #endregion
        #endregion



        #region Search

        /// <summary>
        /// Device-wide searches (VCA, text, camera-less alarms, intrusion) run first, then each
        /// requested camera in list order. _searchResulType is set just before each search call, so
        /// the type in force always matches the search currently running.
        /// </summary>
        protected override void SearchImplementation(bool isDiskAnalysis, BackgroundWorker worker)
        {
            if (_searchRequest.ContainsEvent(SearchRequestType.Vca))
            {
                _searchResulType = SearchResultType.Vca;
                SearchIntelligentEvent(isDiskAnalysis, 4, worker);
            }
            if (_searchRequest.ContainsEvent(SearchRequestType.Text))
            {
                _searchResulType = SearchResultType.Text;
                SearchByEvents(isDiskAnalysis, 16, worker);
            }

            // alarms not related to camera
            if (_searchRequest.ContainsEvent(SearchRequestType.Alarms)
                && _searchRequest.CameraNumbers.Count == 0)
            {
                _searchResulType = SearchResultType.Alarms;
                SearchByEvents(isDiskAnalysis, 1, worker);
            }

            if (_searchRequest.ContainsEvent(SearchRequestType.IntrusionAlarm))
            {
                _searchResulType = SearchResultType.IntrusionAlarms;
                SearchByEvents(isDiskAnalysis, 17, worker);
            }

            // alarms and events related to camera
            for (int j = 0; j < _searchRequest.CameraNumbers.Count; j++)
            {
                // All takes precedence for a camera. It runs one search with 255u and continue
                // skips every other requested type for that camera.
                if (_searchRequest.ContainsEvent(SearchRequestType.All))
                {
                    _searchResulType = SearchResultType.NormalVideo;
                    SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[j], 255u, worker);
                    continue;
                }

                // The description is cleared once per camera, before its typed searches. On the
                // All path it is not cleared.
                _searchResultDescription = string.Empty;
                if (_searchRequest.ContainsEvent(SearchRequestType.Alarms))
                {
                    _searchResulType = SearchResultType.Alarms;
                    SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[j], 3u, worker);
                }
                if (_searchRequest.ContainsEvent(SearchRequestType.Motion))
                {
                    _searchResulType = SearchResultType.Motion;
                    SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[j], 1u, worker);
                }
                // Protected and Other pass the same code as All. They differ only in the
                // _searchResulType recorded for their results.
                if (_searchRequest.ContainsEvent(SearchRequestType.Protected))
                {
                    _searchResulType = SearchResultType.Protected;
                    SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[j], 255u, worker);
                }
                if (_searchRequest.ContainsEvent(SearchRequestType.Other))
                {
                    _searchResulType = SearchResultType.Other;
                    SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[j], 255u, worker);
                }
                // Smart search takes the whole request instead of an event code and ignores
                // isDiskAnalysis.
                if (_searchRequest.ContainsEvent(SearchRequestType.SmartSearch))
                {
                    _searchResulType = SearchResultType.SmartSearch;
                    SearchCameraSmart(_searchRequest.CameraNumbers[j], _searchRequest, worker);
                }
            }
        }

        /// <summary>
        /// Find the no of match files and pass the file info to plugin via event
        /// </summary>
        /// <param name="isDiskAnalysis"></param>
        /// <param name="mainEventType">enum type of hikvision sdk which is in HikvisionDriver.cs </param>
        private void SearchByEvents(bool isDiskAnalysis, int mainEventType, BackgroundWorker worker)
        {
            // Cancellation is checked before the search opens and after each file is found.
            // Cancellation after the search opens leaves the loop, so FindClose still runs.
            if (worker.CancellationPending) return;
            // Opens the device search for the given main event code. Each FindNextFileByEvent call
            // then advances it one file at a time until it returns false.
            FindFileByEvent(mainEventType);

            while (FindNextFileByEvent())
            {
                if (worker.CancellationPending) break;

                // In disk-analysis mode the files are still walked, but no results event is fired.
                if (!isDiskAnalysis)
                {
                    FireSearchResultsRetrieved(Device, _searchResults);
                }
            }
            FindClose();
        }

        #endregion

        #region Export Clip

        /// <summary>
        /// Only videos[0] is exported; any further entries are ignored, and an empty array fails at
        /// the indexer. The request is stored in the camera data before any SDK call, so
        /// RetryExport can rebuild the same export later from ExportedVideoFile.
        /// </summary>
        public override void ExportVideo(Video[] videos, string filepath, DateTime startTime, DateTime endTime)
        {
            var video = videos[0];
            IntPtr pstartStructure = IntPtr.Zero;
            IntPtr pstopStructure = IntPtr.Zero;
            IntPtr pplayCondition = IntPtr.Zero;
            try
            {
                var data = GetCameraData(video);
                data.ExportedVideoFile.Filepath = filepath;
                data.ExportedVideoFile.StartTime = startTime;
                data.ExportedVideoFile.EndTime = endTime;
                data.Video = video;
                // Both progress counters are reset so the progress timer starts this export from
                // zero.
                data.ExportFileProgressEstimated = 0;
                data.ExportFileProgressActual = 0;

                var startDvrTime = new DvrTime();
                startDvrTime.Set(startTime);
                var endDvrTime = new DvrTime();
                endDvrTime.Set(endTime);

                pstartStructure = Marshal.AllocHGlobal(Marshal.SizeOf(startDvrTime));
                Marshal.StructureToPtr(startDvrTime, pstartStructure, false);
                pstopStructure = Marshal.AllocHGlobal(Marshal.SizeOf(endDvrTime));
                Marshal.StructureToPtr(endDvrTime, pstopStructure, false);

                // The alternate-stream flag sets both DrawFrame and StreamType: 1 for the
                // alternate stream, 0 otherwise. The channel is the SDK channel index for the
                // camera's slot.
                var playCondition = new NET_DVR_PLAYCOND
                {
                    ChannelNumber = Convert.ToUInt32(DeviceChannelIndex(video.Camera.Slot)),
                    DrawFrame = Convert.ToByte(video.IsAlternateStream),
                    StreamType = Convert.ToByte(video.IsAlternateStream),
                    StartTime = startDvrTime,
                    StopTime = endDvrTime
                };

                var playConditionSize = Marshal.SizeOf(playCondition);
                pplayCondition = Marshal.AllocHGlobal(Marshal.SizeOf(playCondition));
                // The structure is copied into unmanaged memory because the SDK call takes a
                // pointer to the play condition.
                Marshal.StructureToPtr(playCondition, pplayCondition, true);
                data.ExportFileHandle = HikvisionInterop.NET_DVR_GetFileByTime_V40(_userId, filepath, pplayCondition);
                // A negative handle means the SDK could not start the download. The error code
                // picks the message, a failed event is fired and the method returns without
                // throwing or starting the timer.
                if (data.ExportFileHandle < 0)
                {
                    var error = GetErrorCode();
                    if (error == ErrorCodeHikSdk.FileCreationError)
                    {
                        var msg = string.Format(CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageDirectoryWritePermissions), filepath);
                        FireCommandVideoFailed(video, Command.ExportVideo, msg);
                    }
                    else if (error == ErrorCodeHikSdk.VideoConnectionsMaxedOut)
                    {
                        FireCommandVideoFailed(video, Command.ExportVideo, CoordinatorText.GetText(TextId.MaximumStreamsReached));
                    }
                    else
                    {
                        FireLogWarning("error while video exporting " + error.ToString());
                        FireCommandVideoFailed(video, Command.ExportVideo, string.Format(CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageNoVideoAtRequestedTime), startTime, endTime));
                    }
                    return;
                }

                // The download only begins once playback is started on the handle. On failure the
                // caller gets both a failed event and an exception.
                if (!HikvisionInterop.NET_DVR_PlayBackControl(data.ExportFileHandle, HikvisionInterop.NET_DVR_PLAYSTART, 0, IntPtr.Zero))
                {
                    var error = "SDK call failed - NET_DVR_PlayBackControl Error: " + GetErrorMessage();
                    FireCommandVideoFailed(video, Command.ExportStart, error);
                    throw new Exception(string.Format(CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageNoVideoAtRequestedTime), startTime, endTime));
                }

                // The timer is started only after playback starts. ExportStart completion here
                // means the export has started, not finished.
                data.ExportProgressCheckTimer.Start();

                FireCommandVideoCompleted(video, Command.ExportStart);
            }
            finally
            {
                // All three buffers are freed on every exit path, including the early return and
                // the throw. FreeHGlobal does nothing for pointers still at IntPtr.Zero.
                Marshal.FreeHGlobal(pstartStructure);
                Marshal.FreeHGlobal(pstopStructure);
                Marshal.FreeHGlobal(pplayCondition);
            }
        }

        /// <summary>
        /// The state argument is ignored; this overload behaves exactly like the four-argument
        /// export.
        /// </summary>
        public override void ExportVideo(Video[] videos, string destinationFilepath, DateTime startTime, DateTime endTime, string state)
        {
            ExportVideo(videos, destinationFilepath, startTime, endTime);
        }

        /// <summary>
        /// Rebuilds the export from the path and times that ExportVideo stored in the camera data.
        /// It must therefore follow an ExportVideo for the same video, and it assigns a new
        /// ExportFileHandle.
        /// </summary>
        protected override void RetryExport(Video video)
        {
            var data = GetCameraData(video);

            IntPtr pstartStructure = IntPtr.Zero;
            IntPtr pstopStructure = IntPtr.Zero;
            IntPtr pplayCondition = IntPtr.Zero;

            try
            {
                var startDvrTime = new DvrTime();
                startDvrTime.Set(data.ExportedVideoFile.StartTime);
                var endDvrTime = new DvrTime();
                endDvrTime.Set(data.ExportedVideoFile.EndTime);

                pstartStructure = Marshal.AllocHGlobal(Marshal.SizeOf(startDvrTime));
                Marshal.StructureToPtr(startDvrTime, pstartStructure, false);
                pstopStructure = Marshal.AllocHGlobal(Marshal.SizeOf(endDvrTime));
                Marshal.StructureToPtr(endDvrTime, pstopStructure, false);

                var playCondition = new NET_DVR_PLAYCOND
                {
                    ChannelNumber = Convert.ToUInt32(DeviceChannelIndex(video.Camera.Slot)),
                    DrawFrame = Convert.ToByte(video.IsAlternateStream),
                    StreamType = Convert.ToByte(video.IsAlternateStream),
                    StartTime = startDvrTime,
                    StopTime = endDvrTime
                };

                var playConditionSize = Marshal.SizeOf(playCondition);
                pplayCondition = Marshal.AllocHGlobal(Marshal.SizeOf(playCondition));
                Marshal.StructureToPtr(playCondition, pplayCondition, true);
                data.ExportFileHandle = HikvisionInterop.NET_DVR_GetFileByTime_V40(_userId, data.ExportedVideoFile.Filepath, pplayCondition);
                if (data.ExportFileHandle < 0)
                {
                    var error = GetErrorCode();
                    if (error == ErrorCodeHikSdk.FileCreationError)
                    {
                        var msg = string.Format(CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageDirectoryWritePermissions), data.ExportedVideoFile.Filepath);
                        FireCommandVideoFailed(video, Command.ExportVideo, msg);
                    }
                    else if (error == ErrorCodeHikSdk.VideoConnectionsMaxedOut)
                    {
                        FireCommandVideoFailed(video, Command.ExportVideo, CoordinatorText.GetText(TextId.MaximumStreamsReached));
                    }
                    else
                    {
                        FireLogWarning("error while video exporting " + error.ToString());
                        FireCommandVideoFailed(video, Command.ExportVideo, string.Format(CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageNoVideoAtRequestedTime), data.ExportedVideoFile.StartTime, data.ExportedVideoFile.EndTime));
                    }
                    return;
                }

                // Unlike ExportVideo, the exception here carries the SDK error text rather than
                // the no-video message.
                if (!HikvisionInterop.NET_DVR_PlayBackControl(data.ExportFileHandle, HikvisionInterop.NET_DVR_PLAYSTART, 0, IntPtr.Zero))
                {
                    var error = "SDK call failed - NET_DVR_PlayBackControl Error: " + GetErrorMessage();
                    FireCommandVideoFailed(video, Command.ExportStart, error);
                    throw new Exception(error);
                }

                data.ExportProgressCheckTimer.Start();

                FireCommandVideoCompleted(video, Command.ExportStart);
            }
            finally
            {
                Marshal.FreeHGlobal(pstartStructure);
                Marshal.FreeHGlobal(pstopStructure);
                Marshal.FreeHGlobal(pplayCondition);
            }
        }

        #endregion

        #region Internals

        /// <summary>
        /// Builds a file search filter for one channel and time range. It returns the raw handle
        /// from NET_DVR_FindFile_V40, so a negative value must be handled by the caller.
        /// </summary>
        public override int GetSearchHandle(int slot, DvrTime startDvrTime, DvrTime endDvrTime)
        {
            IntPtr pfileCondition = IntPtr.Zero;
            try
            {
                var fileCondition = new NET_DVR_FILECOND_V40
                {
                    Channel = DeviceChannelIndex(slot),
                    FileType = 0xff,
                    StartTime = startDvrTime,
                    EndTime = endDvrTime,
                    UseCardNumber = 0,
                    Locked = 0xff,
                    CardNumber = new byte[HikvisionInterop.ACS_CARD_NO_LEN],
                    StreamType = 0
                };

                pfileCondition = Marshal.AllocHGlobal(Marshal.SizeOf(fileCondition));
                Marshal.StructureToPtr(fileCondition, pfileCondition, false);

                return HikvisionInterop.NET_DVR_FindFile_V40(_userId, pfileCondition);
            }
            finally
            {
                // The condition buffer is released whether the SDK call returns or throws.
                Marshal.FreeHGlobal(pfileCondition);
            }
        }
        #endregion

        #region Netra Device

        #region Network Camera control
        /// <summary>
        /// Get Network PTZ Protocol List
        /// </summary>
        public NET_DVR_PTZCFG PTZProtocolList
        {
            get
            {
                // The protocol list is loaded lazily when the cached size is zero. A device that
                // reports zero protocols is asked again on every read.
                if (_ptzProtocols.size == 0)
                {
                    _ptzProtocols = GetPTZProtocolsList();
                }
                return _ptzProtocols;
            }
            set { _ptzProtocols = value; }
        }

        /// <summary>
        /// Reads the IP channel protocol list into an unmanaged buffer and copies it back into a
        /// managed structure.
        /// </summary>
        protected NET_DVR_IPC_PROTO_LIST GetProtocolList()
        {
            NET_DVR_IPC_PROTO_LIST protocolList = new NET_DVR_IPC_PROTO_LIST();
            int size = Marshal.SizeOf(typeof(NET_DVR_IPC_PROTO_LIST));
            IntPtr protocolPointer = IntPtr.Zero;
            try
            {
                protocolPointer = Marshal.AllocHGlobal(size);
                /*  In order to obtain the IP channel's supported protocol type, this API 
         * first obtain the supported protocol type bitmap,
         * then check whether the bit value is 1 to determine the supported protocol type*/
                if (!HikvisionInterop.NET_DVR_GetIPCProtoList(_userId, protocolPointer))
                {
                    // On failure the error is handled and a default, empty structure is returned.
                    // The finally block still frees the buffer.
                    HandlingErrorMessage();
                    return protocolList;
                }
                protocolList = (NET_DVR_IPC_PROTO_LIST)Marshal.PtrToStructure(protocolPointer, typeof(NET_DVR_IPC_PROTO_LIST));
            }
            finally
            {
                Marshal.FreeHGlobal(protocolPointer);
            }
            return protocolList;
        }

        #endregion
        #endregion

        #region Helpers

        /// <summary>
        /// Applies the reboot checks of ConfigurationDeviceShouldReboot to a given state, without
        /// saving the UI control and without the HDD storage mode check.
        /// </summary>
        private bool ShouldRebootDevice(HikvisionStateDevice changedDeviceState)
        {
            HikvisionStateDeviceAlarm DeviceStateAlarm = changedDeviceState.AlarmState;

            for (int i = 0; i < DeviceStateAlarm.InputAlarms.Count; i++)
            {
                if (DeviceStateAlarm.InputAlarms[i] != null)
                {
                    if (DeviceStateAlarm.InputAlarms[i].SensorType != _initialDeviceState.AlarmState.InputAlarms[i].SensorType)
                    {
                        return true;
                    }
                }
            }
            if (changedDeviceState.NetworkState.EnablePppoe != _initialDeviceState.NetworkState.EnablePppoe)
            {
                return true;
            }
            if (changedDeviceState.NetworkState.HttpPort != _initialDeviceState.NetworkState.HttpPort)
            {
                return true;
            }
            if (changedDeviceState.NetworkState.ControlPort != _initialDeviceState.NetworkState.ControlPort)
            {
                return true;
            }
            if (_currentDeviceState.StateNetraAdvNet != null && _currentDeviceState.StateNetraAdvNet.RtspPort != _initialDeviceState.StateNetraAdvNet.RtspPort)
            {
                return true;
            }
            if (changedDeviceState.SystemState.WorkMode != _initialDeviceState.SystemState.WorkMode)
            {
                return true;
            }
            if (changedDeviceState.StateNetraAdvSystem != null)
            {
                if (changedDeviceState.StateNetraAdvSystem.System_eSataUsage != _initialDeviceState.StateNetraAdvSystem.System_eSataUsage)
                {
                    return true;
                }
                if (changedDeviceState.StateNetraAdvSystem.HotSpareWorkMode != _initialDeviceState.StateNetraAdvSystem.HotSpareWorkMode)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the zero-based RecordChannel positions set to 1 for every input whose
        /// AlarmInStatic entry is 1, as a comma-separated string. Example: only input 0 alarmed
        /// with RecordChannel {0,1,0,1} gives "1,3". Two alarmed inputs sharing a channel repeat
        /// it, as in "1,3,1". No match gives an empty string.
        /// </summary>
        protected override string GetCamerasInAlarm(int[] AlarmInStatic)
        {
            StringBuilder alarmedCameras = new StringBuilder();

            // Input alarm settings are fetched from the device only when none are cached yet.
            if (_configurationDevice.InputAlarms.Count == 0)
            {
                _configurationDevice.InputAlarms = GetInputAlarms();
            }

            // AlarmInStatic is indexed for every configured input, so it must have at least as
            // many entries as InputAlarms.
            for (int i = 0; i < _configurationDevice.InputAlarms.Count; i++)
            {
                if (AlarmInStatic[i] == 1)
                {
                    INET_DVR_ALARMINCFG config = _configurationDevice.InputAlarms[i];
                    if (config.RecordChannel != null)
                    {
                        for (int loop = 0; loop < config.RecordChannel.Length; loop++)
                        {
                            if (config.RecordChannel[loop] == 1)
                            {
                                alarmedCameras.AppendFormat("{0},", loop);
                            }
                        }
                    }
                }
            }
            // Every number is followed by a comma as it is appended, so the trailing one is
            // trimmed.
            return alarmedCameras.ToString().TrimEnd(',');
        }

        protected virtual void UpdateDeviceNetwork()
        {
            INET_DVR_NETCFG deviceNetwork = GetConfigurationForNetwork_V30();
            // The device's HTTP port is copied before the HTTPS capability is refreshed.
            Device.HttpPort = deviceNetwork.HttpPort;
            UpdateDeviceHttpsCapability();
        }


        #endregion

        #region Firmware Upgrade

        public override void _firmwareUpgradeProgressCheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer is stopped while the device is polled, so ticks cannot overlap. It is
            // restarted only while the upgrade is still running.
            _firmwareUpgradeProgressCheckTimer.Stop();
            try
            {
                var status = (FirmwareUpgradeStatus)HikvisionInterop.NET_DVR_GetUpgradeState(_upgradeHandle);
                _firmwareUpgradeProgress = HikvisionInterop.NET_DVR_GetUpgradeProgress(_upgradeHandle);

                switch (status)
                {
                    case FirmwareUpgradeStatus.SuccessfullyUpgraded:
                        // On success the driver pauses one second, reboots, reports the upload as
                        // done and then closes the upgrade handle.
                        System.Threading.Thread.Sleep(1000);
                        RebootDevice();
                        FireFirmwareUploaded(Device, _firmwareFilepath);
                        HikvisionInterop.NET_DVR_CloseUpgradeHandle(_upgradeHandle);
                        break;
                    case FirmwareUpgradeStatus.IsUpgrading:
                        FireFirmwareUploading(Device, _firmwareUpgradeProgress);
                        _firmwareUpgradeProgressCheckTimer.Start();
                        break;
                    default:
                        // Any other status is thrown as its name and caught below. The handle is
                        // closed and the timer stays stopped, which ends polling.
                        throw new Exception(status.ToString());
                }
            }
            catch (Exception ex)
            {
                // The message reads "Status = " followed by the exception text. That text is the
                // status name for a failed upgrade, or the error from a failing SDK call.
                FireException(new Exception(string.Format("Upgrade Firmware Error: Status = {0}", ex.Message)));
                HikvisionInterop.NET_DVR_CloseUpgradeHandle(_upgradeHandle);
            }
        }

        #endregion

        #region People Count
        public override void ObjectCountingReset(Video video)
        {
            // ISAPI channel numbers here are the slot plus one, so slot 0 maps to channels/1. The
            // PUT has an empty body and the reply is not examined.
            var url = string.Format("ISAPI/System/Video/inputs/channels/{0}/counting/resetCount", video.Camera.Slot + 1);
            var reply = SendHttpCommand(video.Camera.Device, url, false, "", "PUT", 5000);
        }

        public override List<PeopleCountStatistics> PeopleCountStatisticsRetrieve(Camera camera, ObjectCountingType type, DateTime dateTime)
        {
            var peopleCountStatistics = new List<PeopleCountStatistics>();
            var countingStatisticsResult = ObjectCountingDataRetrieve(camera, type, dateTime);
            // A null result happens only when the camera is null, and it yields an empty list.
            if (countingStatisticsResult == null)
                return peopleCountStatistics;

            foreach (var countingStatisticsElement in countingStatisticsResult.matchList)
            {
                // Each match element becomes one entry holding its start and end time with its
                // enter and exit counts.
                var viewModelVisitor = new PeopleCountStatistics(countingStatisticsElement.ElementTimeSpan.StartTime,
                                                                    countingStatisticsElement.ElementTimeSpan.EndTime,
                                                                    countingStatisticsElement.EnterCount,
                                                                    countingStatisticsElement.ExitCount);
                peopleCountStatistics.Add(viewModelVisitor);
            }

            return peopleCountStatistics;
        }

        public override Form ObjectCountingStatisticsGetUiForm(Camera camera)
        {
            // A new form is built on each call and stored in formObjectCountingStatistics. The
            // event handlers below always act on the most recently created form.
            formObjectCountingStatistics = new HikVisionNetraObjectCountingStatistics(camera);
            formObjectCountingStatistics.ObjectCountingDataRetrieve += FormObjectCounting_ObjectCountingDataRetrieve;
            formObjectCountingStatistics.ObjectCountingDataExport += FormObjectCountingStatistics_ObjectCountingDataExport;

            // The form is filled once using its own report type and date before it is returned.
            // Later changes arrive through the retrieve event.
            var countingStatisticsResult = ObjectCountingDataRetrieve(camera, formObjectCountingStatistics.ReportType, formObjectCountingStatistics.SelectedDate);
            if (countingStatisticsResult != null)
            {
                formObjectCountingStatistics.ShowData(countingStatisticsResult.matchList);
            }

            return formObjectCountingStatistics;
        }

        /// <summary>
        /// Exceptions from retrieval or the CSV write are reported through FireException instead of
        /// reaching the form. ExportCsv completion is fired only after a successful write.
        /// </summary>
        private void FormObjectCountingStatistics_ObjectCountingDataExport(Camera camera, ObjectCountingType type, DateTime selectedDate)
        {
            try
            {
                var countingStatisticsResult = ObjectCountingDataRetrieve(camera, type, selectedDate);
                if (countingStatisticsResult != null)
                {
                    formObjectCountingStatistics.ExportDataToCsv(countingStatisticsResult.matchList);
                    FireCommandCompleted(this, Command.ExportCsv);
                }
            }
            catch (Exception ex)
            {
                FireException(ex);
            }
        }

        private void FormObjectCounting_ObjectCountingDataRetrieve(Camera camera, ObjectCountingType type, DateTime startTime)
        {
            var countingStatisticsResult = ObjectCountingDataRetrieve(camera, type, startTime);
            if (countingStatisticsResult != null)
            {
                formObjectCountingStatistics.ShowData(countingStatisticsResult.matchList);
            }
        }

        /// <summary>
        /// Builds an ISAPI counting search for the report period around selectedDate, posts it and
        /// parses the XML reply. It returns null only when the camera is null.
        /// </summary>
        private CountingStatisticsResult ObjectCountingDataRetrieve(Camera camera, ObjectCountingType type, DateTime selectedDate)
        {
            if (camera == null)
            {
                return null;
            }

            var url = string.Format("ISAPI/System/Video/inputs/channels/{0}/counting/search", camera.Slot + 1);

            // Cameras addressed directly use the channel path with slot plus one. Other device
            // types go through the input-proxy path with the SDK channel index for the slot.
            if (camera.Device.Type != DeviceType.TvCamera)
            {
                url = string.Format("ISAPI/ContentMgmt/InputProxy/channels/{0}/video/counting/search", DeviceChannelIndex(camera.Slot));
            }
            var xmlInput = string.Empty;

            // A statisticType of all is added only for P-series or object-counting V2 cameras.
            // Otherwise both templates are the same.
            if (camera != null && camera.Capabilities != null && (camera.Capabilities.SupportsPSeriesCamera || camera.Capabilities.SupportObjectCountingV2))
            {
                xmlInput = "<CountingStatisticsDescription>" + "<statisticType>all</statisticType>" +
                           "<reportType>{0}</reportType>" + //STD = "day", hour wise, Monthly, Yearly
                           "<timeSpanList>" +
                           "<timeSpan>" +
                           "<startTime>{1}</startTime>" +
                           "<endTime>{2}</endTime>" +
                           "</timeSpan>" +
                           "</timeSpanList>" +
                           "</CountingStatisticsDescription>";
            } else
            {
                xmlInput = "<CountingStatisticsDescription>" +
                        "<reportType>{0}</reportType>" + //STD = "day", hour wise, Monthly, Yearly
                        "<timeSpanList>" +
                        "<timeSpan>" +
                        "<startTime>{1}</startTime>" +
                        "<endTime>{2}</endTime>" +
                        "</timeSpan>" +
                        "</timeSpanList>" +
                        "</CountingStatisticsDescription>";

            }
            DateTime startTime;
            DateTime endTime;
            // The report type and selected date determine the start and end of the range placed in
            // the time span.
            GetTimeIntervalParameters(type, selectedDate, out startTime, out endTime);

            // {0} receives the report type's enum name in lower case, and {1} and {2} the
            // ISAPI-formatted start and end times.
            var inputXml = string.Format(xmlInput,
                type.ToString().ToLower(),
                FormatIsapiDateTime(startTime),
                FormatIsapiDateTime(endTime));

            var outputString = SendHttpCommand(camera.Device, url, false, inputXml, "POST", 5000);
            var outputXml = new CountingStatisticsResult();
            // An empty reply still produces a result, initialised from the type and date rather
            // than returned as null. Deserialisation errors from a non-empty reply are not caught
            // here.
            if (string.IsNullOrEmpty(outputString))
            {
                outputXml.InitCountingStatisticsResult(type, selectedDate);
            } else
            {
                outputXml = (CountingStatisticsResult)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CountingStatisticsResult), outputString);
            }

            return outputXml;
        }
        #endregion
    }
}
