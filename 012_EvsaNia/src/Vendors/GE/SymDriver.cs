using System;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Base of the Sym recorders' drivers. SymEventHandlerControl hands it what the native module
    /// posts for a video (indicators, POS text, stream data, playback pause/resume), and the state
    /// devices read the last diagnostics from it.
    /// </summary>
    public class SymDriver : DeviceDriver
    {
        public SymDriver(Device device) : base(device)
        {
        }

        /// <summary>The Sym recorders' diagnostics keep their format as VideoStandard; these name its values.</summary>
        protected static class SymFormat
        {
            public const VideoStandard NTSC = VideoStandard.Ntsc;
            public const VideoStandard PAL = VideoStandard.Pal;
        }

        /// <summary>
        /// Recording bit rate in Mbps by resolution (D1, 2CIF, CIF) and frame-rate step (see
        /// Utilities.GetSymDecFpsIndexNtsc/Pal), for export size estimates.
        /// Chosen: not in the tree (a plain table, larger for larger pictures and faster rates).
        /// </summary>
        protected static readonly float[,] SymDecBitratesNtscInMbps =
        {
            { 0.25f, 0.5f, 0.75f, 1.0f, 1.5f, 2.0f },
            { 0.15f, 0.3f, 0.45f, 0.6f, 0.9f, 1.2f },
            { 0.1f, 0.2f, 0.3f, 0.4f, 0.6f, 0.8f }
        };

        /// <summary>As SymDecBitratesNtscInMbps, for PAL's steps. Chosen: not in the tree.</summary>
        protected static readonly float[,] SymDecBitratesPalInMbps =
        {
            { 0.25f, 0.5f, 0.75f, 1.0f, 1.5f, 1.8f },
            { 0.15f, 0.3f, 0.45f, 0.6f, 0.9f, 1.1f },
            { 0.1f, 0.2f, 0.3f, 0.4f, 0.6f, 0.7f }
        };

        protected DeviceDiagnostics _diagnostics;

        /// <summary>The diagnostics last read from the recorder, or null before the first read.</summary>
        public DeviceDiagnostics Diagnostics
        {
            get { return _diagnostics; }
            protected set { _diagnostics = value; }
        }

        /// <summary>When a firmware upload is taken as finished (the recorder sends no reply).</summary>
        protected DateTime _firmwareUpgradeEndTime;
        protected System.Timers.Timer _firmwareUpgradeTime;

        /// <summary>
        /// Reports upload progress by the time passed until _firmwareUpgradeEndTime (five minutes
        /// after sending), then stops the timer and reports the upload as done.
        /// </summary>
        protected void FirmwareSuccessfullyUpgradedTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            TimeSpan left = _firmwareUpgradeEndTime - DateTime.Now;
            if (left > TimeSpan.Zero)
            {
                FireFirmwareUploading(Device, Math.Max(1, 100 - (int)(left.TotalSeconds * 100 / 300)));
                return;
            }
            _firmwareUpgradeTime.Stop();
            FireFirmwareUploaded(Device, null);
        }

        /// <summary>Command connection, opened by ConfigurationDeviceGet when not yet open.</summary>
        protected GeSocketCommandAndControl _geSocketCommandAndControl;

        /// <summary>The last configuration reply; its data is the raw block buffer the state devices parse.</summary>
        protected SocketMessage _socketMessage;

        /// <summary>PC time minus recorder time, set by UpdateDeviceTime.</summary>
        protected TimeSpan _deviceTimeSpan;

        protected int _numberOfCameras;

        /// <summary>
        /// Reads the recorder's configuration blocks into _socketMessage over the command
        /// connection (priority 22, as the legacy drivers' command connection asks).
        /// </summary>
        protected void ConfigurationDeviceGet()
        {
            if (_geSocketCommandAndControl == null)
            {
                _geSocketCommandAndControl = new GeSocketCommandAndControl();
                _geSocketCommandAndControl.Connect(Device.Address, Device.Port);
                _geSocketCommandAndControl.SendSync(Utilities.ConnectionRequestofSpecificPriorityAndType(22, Utilities.EncodePassword(Device.Password)));
            }
            _socketMessage = Utilities.CreateSocketMessage(_geSocketCommandAndControl.SendSync(ProtocolRawData.ComboBlockDataRequest));
            _numberOfCameras = Device.Cameras.Count;
        }

        /// <summary>Builds the driver's state device from _socketMessage.</summary>
        public virtual void CreateDeviceStateFromRawData()
        {
        }

        /// <summary>Sets _deviceTimeSpan from the time in the driver's state device.</summary>
        public virtual void UpdateDeviceTime()
        {
        }

        /// <summary>Copies the camera titles of the driver's state device to Device.Cameras.</summary>
        public virtual void UpdateDeviceCameraTitles()
        {
        }

        public virtual void UpdateVideoIndicator(Video video, VideoIndicator indicator)
        {
            FireVideoIndicatorChanged(video, indicator);
        }

        public virtual void UpdatePosTextChanged(Video video, string text)
        {
            FirePosTextChanged(video, text);
        }

        public virtual void StreamVideoUpdate(Video video, StreamVideoData data)
        {
            FireStreamVideoReceived(video, data);
        }

        public virtual void StreamAudioUpdate(Video video, StreamAudioData data)
        {
            FireStreamAudioReceived(video, data);
        }

        /// <summary>Metadata (POS text) buffers; the base driver has no use for them.</summary>
        public virtual void StreamMetaDataUpdate(Video video, StreamMetadata data)
        {
        }

        /// <summary>The module paused a playback stream that reached live.</summary>
        public virtual void PlaybackStreamPause(Video video)
        {
            PlaybackPause(video);
        }

        public virtual void PlaybackStreamResume(Video video)
        {
            PlaybackResume(video);
        }
    }
}
