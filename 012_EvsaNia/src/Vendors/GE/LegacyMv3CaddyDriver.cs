/*
 * Connects to a caddy device to learn when it last recorded, and declares the fixed feature set
 * that the rest of the program reads from its capabilities. ConnectSync opens the command socket,
 * asks for the last record number and closes that socket. It then opens the playback socket and
 * reads that record's timestamp from the reply to a block request. The time is cached and later
 * returned by GetDeviceDateTime. Disk analysis runs on a background thread and reuses any results
 * already cached.
 */
#region

using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using static EvsaNia.DeviceCapabilities;

#endregion

namespace EvsaNia.Vendors.GE
{
    internal partial class LegacyMv3CaddyDriver : LegacyMv3Driver
    {
        #region Constructors

        public LegacyMv3CaddyDriver(Device device) : base(device)
        {
            // Runs in the constructor so the capabilities exist before any connect, discovery or
            // UI code reads them.
            SetSupportedFeatures();
        }

        #endregion

        #region IStateConnectSync Members

        public override void ConnectSync()
        {
            if (!Device.IsConnected)
            {
                ConnectOnCommandAndControlSocket(true);
            }

            // Sets one bit per camera: with 4 cameras, 2^4 - 1 = 15, which sets bits 0 to 3.
            _cameraMaskAllCameras = (int)Math.Pow(2, Device.CamerasFoundInDevice)-1;

            Device.IsConnected = true;

            _isConnected = true;
            string lastrecordnumber = GetLastRecordNumber(Device.Address);
            long outval;


            // If the reply is not a 64-bit integer, the cached time falls back to the current time
            // and no playback connection is made.
            bool res = Int64.TryParse(lastrecordnumber, out outval);
            // The command socket is closed on both paths before the playback socket is used.
            DisconnectCommandAndControlSocket();
            if (!res)
            {
                _caddyLastRecordedTime = DateTime.Now;
                return;
            }

            if (_geSocketPlaybackVideoControl == null)
            {
                // Makes up to three attempts 10 ms apart: n counts 1, 2, 3 and the loop stops at 3
                // even if every attempt failed.
                int n = 0;
                bool result = false;
                do
                {
                    result = ConnectOnPlaybackSocket();
                    if (!result)
                    {
                        Thread.Sleep(10);
                    }
                    n++;
                } while (result != true && n < 3);
                if (!result)
                {
                    // The 1960 date marks an unreachable playback channel, distinct from the
                    // current-time fallback used when the record number is unreadable.
                    _caddyLastRecordedTime = new DateTime(1960, 1, 1);
                    return;
                }
            }

            byte[] byts = null;
            var res0 = new byte[12];
            byts = VideoExportSendRequest(ProtocolRawData.Send2MBBlockRequest((uint)outval));
            // The last 1024 bytes (4*256) of the reply form a trailer, which starts at N - 1024
            // for an N-byte reply; the timestamp is its bytes 8 to 11.
            Buffer.BlockCopy(byts, byts.Length - (4*256), res0, 0, 12);
            _caddyLastRecordedTime = Utilities.DateAddCustom(Utilities.ConvertBytesToLong(res0, 8,4));
            // Bit 0 of trailer byte 31 flags daylight saving, and when it is set one hour is added
            // to the timestamp.
            var index_summer_info = byts.Length - (4*256) + 31;
            var bt = byts[index_summer_info];
            var isDST2 = (bt & 0x01) == 0x01;
            if (isDST2)
            {
                _caddyLastRecordedTime=_caddyLastRecordedTime.AddHours(1);
            }
           
        }

        private void SetSupportedFeatures()
        {
            _deviceCapabilities = new DeviceCapabilities();
            // Both fields refer to the same instance, so each setting below is also visible
            // through the device.
            _device.Capabilities = _deviceCapabilities;

            _deviceCapabilities.MaxCommandControlConnections = 1;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 1;
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 1;
            _deviceCapabilities.MaxVideoConnectionsPerCamera = 1;
            _deviceCapabilities.MaxVideoConnectionsPerDevice = 1;

            // Port 1024 is marked read-only, so the connection always uses it.
            _deviceCapabilities.DefaultPort = 1024;
            _deviceCapabilities.IsDefaultPortReadOnly = true;

            _deviceCapabilities.StreamingProtocols = new[] { VideoStreamingProtocol.WaveletWaveJet };

            _deviceCapabilities.PlaybackRewindSpeeds = new[] { 32f };
            _deviceCapabilities.PlaybackRewindSpeedsDefaultIndex = 0;
            _deviceCapabilities.PlaybackFastForwardSpeeds = new[] { 32f };
            _deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 0;
            _deviceCapabilities.PlaybackPlaySpeeds = new[] { 1f, 4f  };
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;

            _deviceCapabilities.PlaybackBandwidthsKbps = new[] { 1024 };
            _deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 0;
            _deviceCapabilities.LiveBandwidthsKbps = new[] { 1024 };
            _deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;

            _deviceCapabilities.LiveLocalRecording = false;

            _deviceCapabilities.PtzPresets = 0;
            _deviceCapabilities.PtzSpeeds = new int[] { 0 };
            _deviceCapabilities.PtzSpeedsDefaultIndex = 0;

            _deviceCapabilities.PlaybackPause = true;
            _deviceCapabilities.PlaybackStop = true;
            _deviceCapabilities.PlaybackFramePrevious = true;
            _deviceCapabilities.PlaybackFrameNext = true;
            _deviceCapabilities.PlaybackSeek = true;

            _deviceCapabilities.PlaybackSynchronous = true;

            _deviceCapabilities.AudioInputs = 1;
            _deviceCapabilities.AudioOutputs = 0;

            _deviceCapabilities.Diagnostics = false;

            _deviceCapabilities.DiskAnalysis = true;

            _deviceCapabilities.FirmwareUpgrade = false;
            _deviceCapabilities.FirmwareFileExtension = new[] { "bin" };

            _deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportVideoFromFile = true;
            _deviceCapabilities.ExportVideoMode = ExportVideoMode.AllCameras;
            _deviceCapabilities.ExportSnapshot = true;
            _deviceCapabilities.ExportSnapshotsFromFile = true;
            _deviceCapabilities.ExportVideoProgressUpdates = true;
            _deviceCapabilities.ExportedVideoFileExtensions = new[] { "Mv3Caddy.video" };

            _deviceCapabilities.ExportDeviceLog = true;

            _deviceCapabilities.SearchForAlarms = true;
            _deviceCapabilities.SearchForEvents = true;
            _deviceCapabilities.SearchForMotion = false;
            _deviceCapabilities.SearchForText = false;

            _deviceCapabilities.IsDvr = false;

            _deviceCapabilities.Reboot = false;

            _deviceCapabilities.PlaybackStreams = 1;




            _deviceCapabilities.PosMode = PosMode.Disabled;

            _deviceCapabilities.AutoDiscoverable = AutoDiscoverableType.None;
            _deviceCapabilities.AutoDiscoverableStatusChecking = StatusCheckingType.Custom;
            _deviceCapabilities.VideoProtect = true;
            _deviceCapabilities.AudioPlaybackSupportedCount = 1;
            _deviceCapabilities.AudioLocalFilePlaybackSupportedCount = 1;

        }

        #endregion

        #region IStateReceive Members

        public override void DiskAnalysisRetrieve()
        {
            // Runs Process on a background thread so the caller returns without waiting for the
            // analysis.
            new Thread(Process) {IsBackground = true, Name = "Mv3Caddy Disk Analysis"}.Start();
        }

        #endregion

        public override DateTime GetDeviceDateTime()
        {
            // Returns the time cached by the last ConnectSync, not a clock read from the device on
            // this call.
            return _caddyLastRecordedTime;
        }

        #region Private methods

        private DateTime GetLastRecordingTimeFromMidiHeaders()
        {
            if (_geSocketPlaybackVideoControl == null)
            {
                int n= 0;
                bool result = false;
                do
                {
                    result = ConnectOnPlaybackSocket();
                    if (!result)
                    {                        
                        Thread.Sleep(10);                        
                    }                    
                    n++;                    
                }
                while (result != true && n < 3);
                if (!result)
                {
                    _caddyLastRecordedTime = new DateTime(1960, 1, 1);
                    return(_caddyLastRecordedTime);
                }
                
            }


            byte[] byts = GetMidiheaders();
            var recTimes = new List<DateTime>();
            const int numOfBytesCell = 17;
            // Headers are 17-byte cells with a timestamp at bytes 9 to 12 of each; a 34-byte
            // buffer gives cells at 0 and 17, read at offsets 9 and 26.
            for (int t = 0; t <  byts.Length; t = t + numOfBytesCell)
            {
                
                DateTime recTime = Utilities.DateAddCustom(Utilities.ConvertBytesToLong(byts, 9+t, 4));
                recTimes.Add(recTime);
            }
            if (recTimes.Count > 0)
            {
                // A descending sort puts the latest time first; an empty header buffer returns the
                // current time instead.
                recTimes.Sort((a, b) => b.CompareTo(a));
                DateTime lastRecTime = recTimes[0];
                return lastRecTime;
            }
            return DateTime.Now;
        }


        private void Process()
        {
            // Cached results are reported again without asking the device; only an empty cache
            // calls the base analysis.
            if (_diskAnalysisResults.Count > 0)
            {
                FireDiskAnalysisRetrieved(Device, _diskAnalysisResults);
            }
            else
            {
                base.DiskAnalysisRetrieve();
            }
        }

        #endregion
    }
}
