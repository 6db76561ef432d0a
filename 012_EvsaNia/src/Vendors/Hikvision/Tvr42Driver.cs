namespace EvsaNia.Vendors.Hikvision
{
	using System;

	/// <summary>
	/// Driver for the TVR42 recorder. It fixes the channel counts, publishes a fixed capability set
	/// to the device and overrides both PtzStop overloads.
	/// </summary>
	public class Tvr42Driver : HikvisionNetraDriver
	{
		public const DeviceType Type = DeviceType.Tvr42;

		/// <summary>
		/// The base constructor runs before this body, so anything it derives from _maxChannels or
		/// _defaultCameras sees the values in place before these assignments.
		/// </summary>
		public Tvr42Driver (Device device) : base (device)
		{
			// Channel limit and default camera count are both 16 for this model.
			_maxChannels = 16;
			_defaultCameras = 16;
			// Capabilities are published during construction, so the device has them as soon as
			// the driver exists.
			DeviceSetSupportedFeatures ();
		}

		/// <summary>
		/// Builds a new capability object and hands it to the device. All values are fixed here;
		/// none is read from the recorder. It is private, so a subclass cannot run it again. Each
		/// DefaultIndex selects an entry of its own array and must lie between 0 and the array
		/// length minus one. Fast-forward index 1 gives 2.0x, rewind and play index 0 give 1.0x,
		/// and PTZ speed index 5 gives speed 6 of 7. The settings match Tvr41Driver except that
		/// pixel-change analytics search is on here and the export extension names TVR42.
		/// </summary>
		void DeviceSetSupportedFeatures ()
		{
			_deviceCapabilities = new DeviceCapabilities ();
			// Attached before it is filled, so the device already holds this object and every
			// assignment below reaches it through the shared reference.
			_device.Capabilities = _deviceCapabilities;

			// Configure device level capabilities

			// Max Command & Control Connections per device.
			_deviceCapabilities.MaxCommandControlConnections = 128;

 			// Max Playback Camera Connections per device.
			_deviceCapabilities.MaxPlaybackConnectionsPerDevice = 24;
		
			// Max Live Camera Connections 
			_deviceCapabilities.MaxLiveConnectionsPerDevice = 24;

			// Max Video Connections for 1 camera (almost all systems require tcp)
			_deviceCapabilities.MaxVideoConnectionsPerCamera = 6;

			// Max Video Connections per Device (TCP+UDP+Multicast) 
			_deviceCapabilities.MaxVideoConnectionsPerDevice = 24;

			// Default TCP/IP connection port.
			_deviceCapabilities.DefaultPort = 8000;

			// What protocols are used to Live and Playback Streaming.
			_deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[3] {VideoStreamingProtocol.Tcp, VideoStreamingProtocol.Udp, VideoStreamingProtocol.Multicast};

			// Max username length for this device.
			_deviceCapabilities.MaxUserNameLength = 20;

			// Max password length for this device.
			_deviceCapabilities.MaxPasswordLength = 20;

			// Array of supported Playback fast forward speeds. The values are floating point numbers representing multipliers of normal.
			// valid values are from 0.0625 to 16.0
			_deviceCapabilities.PlaybackFastForwardSpeeds = new float[4] {1.0f, 2.0f, 4.0f, 8.0f};

			// Index that points to the default speed in the array.
			// Index within the array PlaybackFastForwardSpeeds.  If PlaybackFastForwardSpeedsDefaultIndex is 
			// greater than the size of PlaybackFastForwardSpeeds, the driver will crash.
			_deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 1;

			// Array of supported Playback fast forward speeds (from file conversion). 
			// The values are floating point numbers representing multipliers of normal.
			// valid values are from 0.0625 to 16.0
			_deviceCapabilities.PlaybackFastForwardSpeedsFromFile = new float[4] {1.0f, 2.0f, 4.0f, 8.0f};

			// Index that points to the default speed in the array.
			// Index within the array PlaybackFastForwardSpeeds.  If PlaybackFastForwardSpeedsDefaultIndex is 
			// greater than the size of PlaybackFastForwardSpeeds, the driver will crash.
			// Optionally change this to use a different index for your hardware.
			_deviceCapabilities.PlaybackFastForwardSpeedsFromFileDefaultIndex = 1;


			// Array of supported Playback Rewind speeds. The values are floating point numbers representing multipliers of normal.
			_deviceCapabilities.PlaybackRewindSpeeds = new float[3] {1.0f, 2.0f, 4.0f};

			// Index that points to the default speed in the array.
			// Index within the array PlaybackRewindSpeeds.  If PlaybackRewindSpeedsDefaultIndex is 
			// greater than the size of PlaybackRewindSpeeds, the driver will crash.
			_deviceCapabilities.PlaybackRewindSpeedsDefaultIndex = 0;


			// Array of supported Playback Play speeds. The values are floating point numbers representing multipliers of normal.
			// valid values are 0.0625 to 2.0
			_deviceCapabilities.PlaybackPlaySpeeds = new float[5]{1.0f, 0.5f, 0.25f, 0.125f, 0.0625f};

			// Index that points to the default speed in the array.
			// Index within the array PlaybackPlaySpeeds.  If PlaybackPlaySpeedsDefaultIndex is 
			// greater than the size of PlaybackPlaySpeeds, the driver will crash.
			_deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;


			// Array of supported Playback bandwidths in kilobits/sec. The values are integers for e.g. 256 256k 
			// valid values are from 16 to 65536
			_deviceCapabilities.PlaybackBandwidthsKbps = new int[1] {1024};

			// Index that points to the default bandwidth in the array.
			// Index within the array PlaybackBandwidthsKbps.  If PlaybackBandwidthsKbpsDefaultIndex is 
			// greater than the size of PlaybackBandwidthsKbps, the driver will crash.
			_deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 0;


			// Array of supported Live bandwidths in kilobits/sec. The values are integers for e.g. 256 256k 
			// valid values are from 16 to 65536
			_deviceCapabilities.LiveBandwidthsKbps = new int[1] {1024};

			// Index that points to the default bandwidth in the array.
			// Index within the array LiveBandwidthsKbps.  If LiveBandwidthsKbpsDefaultIndex is 
			// greater than the size of LiveBandwidthsKbps, the driver will crash.
			_deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;




			// Configure Video Level Capabilities

			// 1 Streaming Live Video is supported (including audio when available)
			_deviceCapabilities.Live = true;

			// 2 Streaming Live Video Pausing is supported (including audio when available)
			_deviceCapabilities.LivePause = true;

			// 3 Streaming Live Video "Stop Streaming/Other Action" uses its own timer/callback thread 
			// rather than playing a black screen when it is a non-continuous video stream.
			_deviceCapabilities.LiveStop = true;

			// 4 Streaming Vstream continues from a playback that reached the end of the file.
			_deviceCapabilities.VStream = true;

			// 5 Streaming Live Video POS is supported
			// PosMode.InBand PosMode.OutOfBand, ... see enum 
			_deviceCapabilities.PosMode = PosMode.InBand | PosMode.OutOfBand;

			// 6 Streaming Playback Video Pausing is supported (including audio when available)
			_deviceCapabilities.PlaybackPause = true;

			// 7 Streaming Playback Video "Stop Streaming/Other Action" uses its own timer/callback thread
			// rather than playing a black screen when it is a non-continuous video stream.
			_deviceCapabilities.PlaybackStop = true;

			// 8 Streaming Playback Video Frame Previous is supported when paused (audio is always off)
			_deviceCapabilities.PlaybackFramePrevious = true;

			// 9 Streaming Next Frame supported
			_deviceCapabilities.PlaybackFrameNext = true;

			// 10 Streaming Playback Video supports seeking
			_deviceCapabilities.PlaybackSeek = true;

			// 11 This Driver supports Video local file recording.
			_deviceCapabilities.LiveLocalRecording = true;

			// A bitfield indicating if the device supports named presets and how many are supported.
			// Ex 0x7f supports 7 presets.
			_deviceCapabilities.PtzPresets = 0x7f;

			// PTZ Speed bits. Valid values 1 to 7 (For e.g. An array with the integers 1, 2, 3, 4, 5, 6, 7 
			// where 1 is the slowest and 7 is the fastest speed. )
			_deviceCapabilities.PtzSpeeds = new int[] {1, 2, 3, 4, 5, 6, 7};

			// Index that points to the default speed in the array.
			// Index within the array PtzSpeeds.  If PtzSpeedsDefaultIndex is 
			// greater than the size of PtzSpeeds, the driver will crash.
			_deviceCapabilities.PtzSpeedsDefaultIndex = 5;

			// For a PTZ enabled unit with recorded files, true indicates that the user is allowed to use the PTZ
			// controls when viewing a recorded video.
			_deviceCapabilities.PtzDigitalFileSupported = true;

			// For a PTZ enabled unit, true indicates that the user is allowed to use the PTZ
			// controls to pan/tilt/zoom a live video even when the device does not support PTZ.
			// The PTZ controls will magnify or move the image in the current Video Window.
			_deviceCapabilities.PtzDigitalLiveSupported = true;

			// For a PTZ enabled unit, true indicates that the user is allowed to use the PTZ
			// controls to pan/tilt/zoom a playback video even when the device does not support PTZ.
			// The PTZ controls will magnify or move the image in the current Video Window.
			_deviceCapabilities.PtzDigitalPlaybackSupported = true;


			// Does the device support focus.
			_deviceCapabilities.PtzFocus = true;

			// Does the device support iris.
			_deviceCapabilities.PtzIris = true;

			// Can the current presets on the device be pulled from the device.
			_deviceCapabilities.PtzPresetsGet = true;

			// Can the current presets on the device be set to the device.
			_deviceCapabilities.PtzPresetsSet = true;

			// Does the device support the pan function.
			_deviceCapabilities.PtzPan = true;

			// Does the device support the tilt function.
			_deviceCapabilities.PtzTilt = true;

			// Does the device support the zoom function.
			_deviceCapabilities.PtzZoom = true;

			// Does the device support recreating tours.
			_deviceCapabilities.PtzTours = 1;

			// Does the device support playing tours.
			_deviceCapabilities.PtzToursPlaying = true;

			// Does the device support recording moves to tours.
			_deviceCapabilities.PtzToursRecording = true;

			// Does the device support combining speed and Pan(LeftRight) and Tilt(UpDown).
			_deviceCapabilities.PtzCombined = true;

			// Does the device support auto focus.
			_deviceCapabilities.PtzAutoFocus = true;


			// Configure Audio Configuration Level Capabilities

			// The number of audio inputs the device supports
			_deviceCapabilities.AudioInputs = 16;

			// The number of audio outputs the device supports
			_deviceCapabilities.AudioOutputs = 1;


			// Configure Digital Output Configuration Level Capabilities
			// The number of digital outputs the device supports
			_deviceCapabilities.DigitalOutputs = 4;



			// Configure Device Configuration Level Capabilities

			// Configuration can be read from device (If false, disable ConfigureDevice command)
			_deviceCapabilities.ConfigurationGet = true;

			// Configuration can be written to device (If false, disable ConfigureDevice, ResetToFactory & Update commands)
			_deviceCapabilities.ConfigurationSet = true;

			// Configuration can be downloaded as a file from the device
			_deviceCapabilities.ConfigurationFileDownload = true;

			// Configuration can be uploaded as a file to the device
			_deviceCapabilities.ConfigurationFileUpload = true;

			// Configuration Files
			_deviceCapabilities.ConfigurationFileExtension = new string[1] {"cfg"};



			// Configure Diagnostics Configuration Level Capabilities

			// Can this device run Device Level Diagnostics
			_deviceCapabilities.Diagnostics = true;

			// Can the device run a disk analysis (SMART or similar)
			_deviceCapabilities.DiskAnalysis = true;

			// Can the device run a Camera analysis
			_deviceCapabilities.CameraAnalysis = true;



			// Configure File Tasks Configuration Level Capabilities

			// Can the device accept Firmware upgrades via file
			_deviceCapabilities.FirmwareUpgrade = true;

			// Does the device support progress updates during an export process
			_deviceCapabilities.ExportProgress = false;

			// File name extention for a firmware
			_deviceCapabilities.FirmwareFileExtension = new string[1] {"dav"};

			// Can the device export video from the device
			_deviceCapabilities.ExportVideoFromDevice = true;

			// Can the device take a snapshot of the camera video
			_deviceCapabilities.ExportSnapshot = true;

			// Can the device Export snapshots from recorded video
			_deviceCapabilities.ExportSnapshotsFromFile = true; 

			// Can the device Export snapshots from the device
			_deviceCapabilities.ExportSnapshotsFromDevice = true; 

			// Does the device support progress updates during an export process
			_deviceCapabilities.ExportVideoProgressUpdates = false;

			// PlayBack Export Video File Format
			_deviceCapabilities.ExportedVideoFileExtensions = new string[2] {"mp4","TVR42.video"};



			// Configure Search Configuration Level Capabilities

			// Can you search for alarms
			_deviceCapabilities.SearchForAlarms = true;

			// Can you search for "other" events
			_deviceCapabilities.SearchForOther = true;

			// Can you search for motion events
			_deviceCapabilities.SearchForMotion = true;

			// Can you search for Text UTF8 changes (ATM/POS)
			_deviceCapabilities.SearchForText = true;

			// Can you search for Pixel changes (analytics)
			_deviceCapabilities.SearchAnalyticsPixelChanges = true;




			// Configure Dwell Configuration Level Capabilities

			// Maximum number of Simultaneous Live Video Streams available
			_deviceCapabilities.LiveStreams = 2;

			// Maximum number of Simultaneous Playback Video Streams available
			_deviceCapabilities.PlaybackStreams = 2;


			// Configure miscellaneous capabilities.
			_deviceCapabilities.Reboot = true;
			_deviceCapabilities.IsDvr = true;
			_deviceCapabilities.ConfigurationFactoryDefaults = true;
			_deviceCapabilities.SupportsMultiStream = true;
			_deviceCapabilities.SupportNetworkStatistics = true;
		}

		/// <summary>
		/// Ends a PTZ move. For a live, PTZ-enabled camera the stop goes to the recorder. Otherwise
		/// the move is digital, and only the digital zoom timer is stopped.
		/// </summary>
		public override void PtzStop (Video video)
		{
			// The video must not be null; this overload does not check it, unlike the timestamped
			// one.
			Camera camera = video.Camera;
			CameraData cameraData = GetCameraData (video);
			// Without camera data for this video nothing was started, so there is nothing to stop.
			if (cameraData == null) { return; }

			if (camera.PtzEnabled && video.IsLive) {
				// Resends the command that started the move with the stop flag 1 on the live
				// handle. PtzCommandPrevious must therefore still hold that command at this point.
				if (!HikvisionInterop.NET_DVR_PTZControl (cameraData.LiveHandle, (int)cameraData.PtzCommandPrevious, 1)) {
					// A failed call is reported, but the stored command is still cleared below.
					HandleError ();
				}
				// Cleared so that a second stop does not send the old command again.
				cameraData.PtzCommandPrevious = PtzCommand.None;
			}
			else {
				// Digital PTZ on playback, or on a camera without PTZ, runs on this timer; a timer
				// that is already stopped is left as it is.
				if (cameraData.DigitalZoomTimer.Enabled) {
					cameraData.DigitalZoomTimer.Stop ();
				}
			}
		}

		/// <summary>
		/// Same as PtzStop(Video), but first records dateTimeStamp as the camera's last stop time.
		/// </summary>
		public override void PtzStop(Video video, DateTime dateTimeStamp)
		{
			// A null video or camera returns before anything is recorded.
			if(video == null || video.Camera == null){
				return;
			}

			// Keeps one entry per camera, and the latest stop overwrites the earlier one. Add
			// alone would throw for a camera that is already present.
			if(_PtzCamerasStoptime.ContainsKey(video.Camera)) {
				_PtzCamerasStoptime[video.Camera] = dateTimeStamp;
			} else {
				_PtzCamerasStoptime.Add(video.Camera, dateTimeStamp);
			}

			Camera camera = video.Camera;
			CameraData cameraData = GetCameraData (video);
			// The stop time stays recorded even when there is no camera data and nothing is
			// stopped.
			if (cameraData == null) { return; }

			if (camera.PtzEnabled && video.IsLive) {
				// Same stop call as in PtzStop(Video); PtzCommandPrevious must hold the command
				// that started the move.
				if (!HikvisionInterop.NET_DVR_PTZControl (cameraData.LiveHandle, (int)cameraData.PtzCommandPrevious, 1)) {
					HandleError ();
				}
				cameraData.PtzCommandPrevious = PtzCommand.None;
			}
			else {
				if (cameraData.DigitalZoomTimer.Enabled) {
					cameraData.DigitalZoomTimer.Stop ();
				}
			}
		}
	}
}
