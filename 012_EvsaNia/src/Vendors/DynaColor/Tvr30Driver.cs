/*
 * Drives a networked recorder through the native wrapper Tvr30DriverInterop and plain HTTP
 * requests, covering live view, device-side playback, search, export, local recording, PTZ,
 * firmware, configuration and push notifications. Each camera has a CameraData entry in
 * _cameraData. ConnectSync builds these entries for device video and PlaybackLocalFileOpen adds
 * them for local files. Live work shares one SDK handle and playback shares a second, and the
 * sorted lists _activeLiveChannels and _activePlaybackChannels decide which channels those handles
 * stream. Because of this, DisconnectSilent only logs out once both lists are empty. Slow work
 * (search, disk analysis, export progress, firmware status, audio enabling) runs on
 * BackgroundWorker threads, notifications arrive over a TCP listener with one thread per device
 * connection, and times travel as Unix seconds shifted between local and device time by
 * AdjustDateTimeOffset.
 */
using EvsaNia;

using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace EvsaNia.Vendors.DynaColor
{
	public partial class Tvr30Driver : DeviceDriver
	{
		/// <summary>
		/// Serves one accepted TCP connection from the device. A background thread reads fixed-size
		/// frames, parses each with Tvr30DriverNotificationParser and raises NotificationReceived.
		/// Any exception ends the thread and is raised through Exception together with the remote
		/// end point.
		/// </summary>
		public class Tvr30DriverNotificationHandler
		{
			public delegate void ExceptionHandler(IPEndPoint deviceAddress, Exception ex);
			public delegate void NotificationHandler(Notification notification);
			/// <summary>
			/// Both callbacks are invoked on the handler's own background thread, not on the thread
			/// that called Start.
			/// </summary>
			public ExceptionHandler Exception;
			public NotificationHandler NotificationReceived;

			/// <summary>
			/// Taken around each read-and-handle step; only this handler's own thread ever enters
			/// it.
			/// </summary>
			private object _lockNotificationObject = new object();
			/// <summary>
			/// Created anew by every Start call; nothing else keeps a reference to the running
			/// thread.
			/// </summary>
			private Thread _handlerThread;
			/// <summary>
			/// Set by Stop and checked between reads by both the loop and ReadNotification, so a
			/// Read already blocked on the socket is not interrupted by it.
			/// </summary>
			private bool _stopRequested = false;
			/// <summary>
			/// An already accepted client from NotificationListener; it supplies both the data
			/// stream and the sender's address.
			/// </summary>
			private TcpClient _client;


			/// <summary>
			/// Only stores the client; no reading happens until Start is called.
			/// </summary>
			public Tvr30DriverNotificationHandler(TcpClient client)
			{
				_client = client;
			}


			/// <summary>
			/// Returns at once; all reading and parsing happens on the new thread.
			/// </summary>
			public void Start()
			{
				_handlerThread = new Thread(ProcessingIncomingNotifications);
				// A background thread lets the process exit while this thread is still blocked in
				// a socket read.
				_handlerThread.IsBackground = true;
				_handlerThread.Name = "TVR30 Notification Handler";
				_handlerThread.Start();
			}

			/// <summary>
			/// Only sets the flag; the thread notices it the next time a read returns.
			/// </summary>
			public void Stop()
			{
				_stopRequested = true;
			}

			/// <summary>
			/// Thread entry point. Any exception, including a dropped socket, ends the loop and is
			/// reported with the device end point, so it does not escape the thread.
			/// </summary>
			private void ProcessingIncomingNotifications()
			{
				try
				{
					DoProcessingIncomingNotifications();
				}
				catch (Exception ex)
				{
					FireException(RemoteEndPoint, ex);
				}
			}

			/// <summary>
			/// Reads frame after frame until Stop is requested or the peer closes the connection.
			/// </summary>
			private void DoProcessingIncomingNotifications()
			{
				// Every notification occupies exactly this many bytes, so the stream is consumed
				// frame by frame.
				int notificationBufferLength = 172;
				// Reset here, so the flag only counts from the moment the loop starts.
				_stopRequested = false;

				while (_stopRequested == false)
				{
					lock (_lockNotificationObject)
					{

						// A fresh buffer per frame keeps bytes of an earlier frame from reaching
						// the next parse.
						byte[] notificationBytes = new byte[notificationBufferLength];
						// Returns 0 only when the peer closed before any byte of this frame
						// arrived; partial reads are completed inside ReadNotification.
						int bytesRead = ReadNotification(notificationBytes);
						if (bytesRead == 0)
						{
							break;  // Lost connection
						}
						
						HandleNotification(notificationBytes);
					}
				}
			}

			/// <summary>
			/// Builds a Notification from one frame. The parser supplies type, timestamp and
			/// 1-based camera number, and the sender's IP becomes DeviceAddress. The camera number
			/// is shifted to 0-based, so camera 1 on the device becomes index 0. Frames whose type
			/// is Other are dropped without an event.
			/// </summary>
			private void HandleNotification(byte[] notificationBytes)
			{
				Tvr30DriverNotificationParser parser = new Tvr30DriverNotificationParser();
				parser.Parse(notificationBytes);
				Notification notification = new Notification(parser.NotificationType);
				notification.Timestamp = parser.Timestamp;
				// Taken from the live socket, so it is the address the device actually connected
				// from.
				notification.DeviceAddress = (_client.Client.RemoteEndPoint as IPEndPoint).Address.ToString();
				int? cameraNumber = parser.CameraNumber;
				if (cameraNumber != null)
				{
					// decrement for zero-based index
					cameraNumber = cameraNumber - 1;
					notification.CameraNumbers.Add((int)cameraNumber);
				}

				if (notification.Type != NotificationType.Other)
				{
					FireNotificationReceived(notification);
				}
			}

			/// <summary>
			/// Fills the whole buffer, looping because one NetworkStream.Read may return fewer
			/// bytes than asked. For a 172-byte frame, a read of 100 bytes is followed by a request
			/// for the remaining 72. Returns the byte count gathered before the peer closed or Stop
			/// was seen.
			/// </summary>
			private int ReadNotification(byte[] buffer)
			{
				int bytesRead = 0;
				NetworkStream stream = _client.GetStream();
				while (!_stopRequested && bytesRead < buffer.Length)
				{
					int read = stream.Read(buffer, bytesRead, buffer.Length - bytesRead);
					if (read == 0)
					{
						return bytesRead;  // Lost connection
					}
					bytesRead += read;
				}
				return bytesRead;
			}

			/// <summary>
			/// Read from the socket on every access rather than cached.
			/// </summary>
			public IPEndPoint RemoteEndPoint
			{
				get { return _client.Client.RemoteEndPoint as IPEndPoint; }
			}

			/// <summary>
			/// A handler without subscribers stays silent instead of failing on a null delegate.
			/// </summary>
			private void FireException(IPEndPoint deviceAddress, Exception ex)
			{
				if (Exception == null)
				{
					return;
				}
				Exception(deviceAddress, ex);
			}

			private void FireNotificationReceived(Notification notification)
			{
				if (NotificationReceived == null)
				{
					return;
				}
				NotificationReceived(notification);
			}
		}

		/// <summary>
		/// Accepts device connections on a chosen port and starts a Tvr30DriverNotificationHandler
		/// for each one. Handler exceptions are wrapped with the device address, and notifications
		/// are passed straight up to the listener's own subscribers.
		/// </summary>
		public class NotificationListener
		{
			public delegate void ExceptionHandler(Exception ex);
			public delegate void StringHandler(string text);
			public delegate void NotificationBytesHandler(Notification notification);

			/// <summary>
			/// Created and started on the listener thread inside DoListen, not in Start.
			/// </summary>
			private TcpListener _listener;
			private Thread _listenerThread;
			private int _port;
			private bool _stopRequested = false;
			/// <summary>
			/// Receives both listener failures and wrapped handler failures; all are raised from
			/// background threads.
			/// </summary>
			public ExceptionHandler Exception;
			public StringHandler LogInfo;
			public NotificationBytesHandler NotificationReceived;

			/// <summary>
			/// Returns at once. The socket is opened on the listener thread, so a bind failure
			/// arrives through Exception rather than being thrown here.
			/// </summary>
			public void Start(int port)
			{
				_port = port;
				_listenerThread = new Thread(Listen);
				_listenerThread.IsBackground = true;
				_listenerThread.Name = "TVR30 Notification Listener";
				_listenerThread.Start();
			}

			/// <summary>
			/// Only sets the flag; the accept loop sees it within one 10 ms poll, then stops the
			/// TcpListener and logs.
			/// </summary>
			public void Stop()
			{
				_stopRequested = true;
			}

			/// <summary>
			/// Thread entry point; any failure, such as the port already being in use, is wrapped
			/// and raised through Exception.
			/// </summary>
			private void Listen()
			{
				try
				{
					DoListen();
				}
				catch (Exception ex)
				{
					FireException(new Exception("TVR30 notification listener exception", ex));
				}
			}

			private void DoListen()
			{
				_stopRequested = false;

				// Binds on every local interface, so the device can connect in on any of them.
				_listener = new TcpListener(IPAddress.Any, _port);
				_listener.Start();
				string text = string.Format("TVR30 notification listener started on port {0}", _port);
				FireLogInfo(text);
				while (!_stopRequested)
				{
					// Pending is polled instead of blocking in AcceptTcpClient, which would never
					// return to check _stopRequested if no device connects.
					if (_listener.Pending() == true)
					{
						TcpClient client = _listener.AcceptTcpClient();
						// Each connection gets its own handler and thread. The listener keeps no
						// reference to them, so stopping the listener does not stop or close them.
						Tvr30DriverNotificationHandler handler = new Tvr30DriverNotificationHandler(client);
						handler.Exception += NotificationExceptionHandler;
						handler.NotificationReceived += NotificationReceivedHandler;
						handler.Start();
					}
					else
					{
						// The 10 ms sleep bounds both the accept latency and the delay before a
						// stop request is seen.
						Thread.Sleep(10);
					}
				}
				_listener.Stop();
				FireLogInfo("TVR30 notification listener stopped");
				// Start always creates a new thread, so the finished one is dropped here.
				_listenerThread = null;
			}

			/// <summary>
			/// Adds the device address to the message, so errors from several concurrent device
			/// connections can be told apart.
			/// </summary>
			private void NotificationExceptionHandler(IPEndPoint deviceAddress, Exception ex)
			{
				string text = string.Format("TVR30 notification handler exception (device address: {0})", deviceAddress);
				FireException(new Exception(text, ex));
			}

			/// <summary>
			/// Forwards without change; it runs on the handler thread that parsed the frame.
			/// </summary>
			private void NotificationReceivedHandler(Notification notification)
			{
				FireNotificationReceived(notification);
			}
			private void FireException(Exception ex)
			{
				if (Exception == null)
				{
					return;
				}
				Exception(ex);
			}

			private void FireLogInfo(string text)
			{
				if (LogInfo == null)
				{
					return;
				}
				LogInfo(text);
			}

			private void FireNotificationReceived(Notification notification)
			{
				if (NotificationReceived == null)
				{
					return;
				}
				NotificationReceived(notification);
			}
		}
		
		/// <summary>
		/// Per-camera state keyed by Camera in _cameraData; a handle of -1 means no connection.
		/// ConnectSync, ConnectLive and ConnectPlayback write the same handle into every entry, so
		/// live and playback handles are shared across cameras. LocalFileHandle belongs to the
		/// single file opened by PlaybackLocalFileOpen.
		/// </summary>
		private class CameraData
		{
			public int LiveHandle = -1;
			public int PlaybackHandle = -1;
			public int ConfigFileHandle = -1;
			public int LocalFileHandle = -1;
			/// <summary>
			/// Each session ID belongs to the handle of the same kind. DisconnectSilent clears the
			/// live one and PlaybackStopSilent clears the playback one.
			/// </summary>
			public string LiveSessionId = string.Empty;
			public string PlaybackSessionId = string.Empty;
			/// <summary>
			/// Only filled on a throwaway instance that carries the firmware path from
			/// FirmwareUpload to the worker's completion handler.
			/// </summary>
			public string FirmwarePath = string.Empty;
			/// <summary>
			/// The video last bound to this camera. GetCameraData(Video) overwrites it on every
			/// lookup, and VideoClose sets it to null.
			/// </summary>
			public Video Video;
			/// <summary>
			/// Renders frames from whichever handle is assigned to its ConnectionHandle. Live,
			/// playback and local-file modes reuse the same instance.
			/// </summary>
			public Tvr30DriverVideoDisplay VideoDisplay;
			public int MaxChannels = 16;
			/// <summary>
			/// Replaced by ExportVideo and LocalRecordingStart. The export status worker sets it to
			/// null when the export is cancelled.
			/// </summary>
			public VideoExportData ExportInfo;
			public bool AudioEnabled;
			public bool MicEnabled;
			/// <summary>
			/// Unix seconds written atomically by LiveVideoPause and returned by VideoGetTime while
			/// the video is LivePaused.
			/// </summary>
			public long PausedTime;
			/// <summary>
			/// The last state reported back by Sound; disable requests are skipped when it already
			/// reads Disabled.
			/// </summary>
			public Tvr30DriverEnums.AudioState CurrentAudioState;
			public bool HasVideo
			{
				get { return this.Video != null; }
			}
		}

		//This timestamp data is used to find a diff from TVR clock and local clock based on first record time and end record time
		public class DeviceTimeInfo
		{
			public DateTime StartRecTime;			//First time when device record.
			public DateTime EndRecTime;				//Last/Current time when device last record.
			public int OffSet;						//offset in second
			/// <summary>
			/// AdjustDateTimeOffset applies the DST bias only when this is true and the shifted
			/// time falls between DSTStartTime and DSTEndTime.
			/// </summary>
			public bool DSTEnabled;
			public DateTime DSTStartTime;
			public DateTime DSTEndTime;
			/// <summary>
			/// In minutes: AdjustDateTimeOffset multiplies it by 60 before shifting a time.
			/// </summary>
			public int DstBias;
		}

		/// <summary>
		/// Values parsed by ParseDeviceInfo from the HTTP login response. ValidateDevice checks
		/// BrandId and ModelId, and ConnectSync takes MaxChannels and CameraTitles from it.
		/// </summary>
		public class DeviceInfo
		{
			public string SessionId;
			public int ModelId;
			public int BrandId;
			public int MaxChannels;
			public List<string> CameraTitles;
			public int MaxPPS;
			public DeviceInfo()
			{
				CameraTitles = new List<string>();
			}

		}

		/// <summary>
		/// Tracks one export or local recording. ExportHandle is the SDK handle being polled and is
		/// -1 once finished. StatusChecker is the worker that polls it. UserAborted stops further
		/// progress events after a cancel.
		/// </summary>
		private class VideoExportData
		{
			public VideoFile VideoFile = new VideoFile();
			public BackgroundWorker StatusChecker;
			public int ExportHandle;
			public bool UserAborted;
		}


		/// <summary>
		/// One parsed search row: the device's running index, used for de-duplication and paging,
		/// the event time, the 0-based channel and the result type.
		/// </summary>
		private class SearchData
		{
			public int EventIndex = -1;
			public DateTime EventTime = DateTime.MinValue;
			public int Channel = -1;
			public SearchResultType TrackClipType = SearchResultType.Other;

			public SearchData(int index, DateTime startTime, int channel, SearchResultType clipType)
			{
				this.EventIndex = index;
				this.EventTime = startTime;
				this.Channel = channel;
				this.TrackClipType = clipType;
			}
		}

		public const DeviceType Type = DeviceType.Tvr30;
		/// <summary>
		/// Model IDs that ValidateDevice requires for the Tvr30 and Tvr31 device types; PridevioId
		/// is the brand ID every device must report.
		/// </summary>
		private const int Tvr30ModelId = 97;
		private const int Tvr31ModelId = 105;
		private const int PridevioId = 14;

		/// <summary>
		/// Sorted camera numbers currently shown live. RegisterActiveChannel and
		/// UnregisterActiveChannel turn the list into the comma list passed to SetChannel.
		/// </summary>
		private List<int> _activeLiveChannels;
		/// <summary>
		/// Sorted camera numbers currently in device playback. IsPlayingBack requires membership
		/// here, and PlaybackStopSilent logs out the playback handle once it empties.
		/// </summary>
		private List<int> _activePlaybackChannels;

		/// <summary>
		/// Static, so the native SDK is initialized once per process, and Shutdown on any instance
		/// clears it for all of them.
		/// </summary>
		private static bool _sdkInitialized = false;
		/// <summary>
		/// Allows one local recording per driver: LocalRecordingStart refuses a second until
		/// LocalRecordingStop clears this flag.
		/// </summary>
		private bool _isRecording;
		/// <summary>
		/// Set while a device seek is being processed; during that time VideoGetTime returns the
		/// seek target. PlaybackPlay, PlaybackResume, a cancelled ConnectPlayback and any failed
		/// SDK status clear it.
		/// </summary>
		private volatile bool _seekInProgress;
		private DeviceInfo _deviceInfo;
		private int _maxChannels;
		/// <summary>
		/// Rebuilt by ConnectSync. Lookups by Camera use the object as key, while
		/// GetCameraData(int) scans for a matching Number.
		/// </summary>
		private Dictionary<Camera, CameraData> _cameraData = new Dictionary<Camera, CameraData>();
		private Object _lockObject = new object();
		private Tvr30StateDevice _configurationDevice;
		/// <summary>
		/// Recording range, clock offset and DST data read from the device. It is fetched on
		/// connect and refreshed by export and diagnostics, and AdjustDateTimeOffset needs it to be
		/// non-null.
		/// </summary>
		private DeviceTimeInfo _deviceTimeData;
		private bool _isConnected;
		private BackgroundWorker _searchWorker;
		private BackgroundWorker _diskAnalysisWorker;
		private SearchRequest _searchRequest;
		private bool _searchAborted;
		/// <summary>
		/// Unix seconds of the latest playback position. It is a single value for the whole driver,
		/// shared by every camera.
		/// </summary>
		private long _lastKnownVideoTime;
		/// <summary>
		/// Unix seconds of the latest device clock reading taken by LiveGetDeviceTime(Video); -1
		/// until the first reading.
		/// </summary>
		private long _lastKnownDvrTime = -1;
		/// <summary>
		/// ConnectSync refuses to connect when the device reports more client connections than
		/// this. SetDeviceCapabilities and ConnectSync also scale the capability limits from it.
		/// </summary>
		private const int ConnectionLimit = 5;
		/// <summary>
		/// Five minutes, applied to every search page request.
		/// </summary>
		private const int HttpSearchTimeOutInMs = 300000;
		/// <summary>
		/// Used as the length of the sbyte buffers that receive session IDs from the SDK.
		/// </summary>
		private const int BytesToKilobits = 128;
		/// <summary>
		/// Counts consecutive PlaybackGetTime calls that saw the same position while playing. Once
		/// it passes MaxErrorCount, the video is sent back to live.
		/// </summary>
		private volatile int _errorCount;
		private const int MaxErrorCount = 120;
		private Tvr30DeviceConfigurationUI _configurationDeviceUIControl;
		/// <summary>
		/// Non-null while notifications run; NotificationsStart returns early when it is already
		/// set.
		/// </summary>
		private NotificationListener _notificationListener;

		#region properties

		/// <summary>
		/// Filled from the device. ConnectSync copies DeviceInfo.MaxChannels, and ConnectLive and
		/// ConnectPlayback read GetMaxChannel.
		/// </summary>
		public int MaxChannels
		{
			get { return _maxChannels; }
			set { _maxChannels = value; }
		}

		/// <summary>
		/// Configuration state built from an SDK connection; the configuration UI, the export size
		/// estimate and the bulk operations read it.
		/// </summary>
		public Tvr30StateDevice ConfigurationDevice
		{
			get { return _configurationDevice; }
			set { _configurationDevice = value; }
		}

		public DeviceTimeInfo DeviceTimeData
		{
			get { return _deviceTimeData; }
			set { _deviceTimeData = value; }
		}
		#endregion 
	
		/// <summary>
		/// Capabilities are declared before any connection exists. A stored notification port of 1
		/// is replaced by 5000, and both active-channel lists start empty.
		/// </summary>
		public Tvr30Driver(Device device)
			: base(device)
		{
			SetDeviceCapabilities();

			if (device.NotificationPort == 1)
			{
				device.NotificationPort = 5000;
			}
			_activeLiveChannels = new List<int>();
			_activePlaybackChannels = new List<int>();
			device.Model = "GalteBex DVR 30";			
		}

		/// <summary>
		/// InitClientData runs once per process because the guard flag is static.
		/// </summary>
		public override void Initialize()
		{
			if (_sdkInitialized == false)
			{
				FireLogInfo("Called InitSDK Tvr30");
				Tvr30DriverInterop.InitClientData();
				_sdkInitialized = true;
			}
		}

		public override bool IsConnected
		{
			get { return _isConnected; }
		}

		/// <summary>
		/// Logs out before FinalRelease, so LogOut still reaches a loaded SDK. Any exception is
		/// logged as a warning rather than thrown.
		/// </summary>
		public override void Shutdown()
		{
			try
			{
				DisconnectSilent();
				if (_sdkInitialized == true)
				{
						Tvr30DriverInterop.FinalRelease();
				}
				_sdkInitialized=false;
				FireLogInfo("TVR30 - Driver Shutdown");
			}
			catch (Exception ex)
			{
				FireLogWarning(ex.Message);
			}
		}

		/// <summary>
		/// Passes only when the base connection test succeeds and an HTTP login yields a session
		/// ID. That session is logged off right away, so the test leaves no device session open.
		/// Any HTTP error counts as failure.
		/// </summary>
		public override bool TestCredentialsSync()
		{
			bool result = TestConnectionSync();
			if (result == false)
			{
				return false;
			}

			string sessionId = string.Empty;
			try
			{
				sessionId = RequestHttpSessionId();
				if (string.IsNullOrEmpty(sessionId) == false)
				{
					LogOffHttpSession(this.Device, sessionId);
					return true;
				}
			}
			catch (Exception )
			{
				// do nothing
			}
			return false;
		}

		/// <summary>
		/// Opens the shared live connection and builds the camera table. Order matters: the device
		/// is validated, and its info cached, before the connection count is checked. Then the
		/// handle is found or created, and every camera gets a CameraData with that handle and
		/// session. LiveConnect subscribes all channels, and the method waits up to 5 s (50 × 100
		/// ms) for the handle to become active. An empty SetChannel then leaves every channel idle
		/// until LiveVideoShow registers one.
		/// </summary>
		public override void ConnectSync()
		{
			FireLogInfo("TVR30 - Called ConnectSync");
			CancelEventArgs cancelEventArgs=new CancelEventArgs();
			FireDeviceConnecting(Device, ConnectionType.Live, cancelEventArgs);
			if(cancelEventArgs.Cancel)
			{
				return;
			}

			// TVR30-35
			ValidateDevice();

			// Counts SDK clients already logged in with these credentials; more than
			// ConnectionLimit is refused before a new login is made.
			int connectionCount = Tvr30DriverInterop.GetCurrentClientConnections(Device.UserName, Device.Password, Device.Address, Device.Port.ToString());
			if (connectionCount > ConnectionLimit)
			{
				throw new HalException(CoordinatorText.GetText(TextId.CommonErrorMessageDeviceConnectionLimitReached), ErrorCode.ConnectionsMaxedOut);
			}

			// Reuses an active live handle if any camera entry still holds one; otherwise logs in
			// over the SDK.
			int connectionHandle = FindLiveHandle();
			if (connectionHandle >= 0)
			{
				this._isConnected = true;
				// The session ID is read into a fixed 128-element sbyte buffer and converted to a
				// string.
				sbyte[] newSessionId = new sbyte[BytesToKilobits];
				Tvr30DriverInterop.GetSessionID(connectionHandle, newSessionId, newSessionId.Length);
				string newSessionString = Converters.SbyteToString(newSessionId);
				FireLogInfo(string.Format("TVR30 - Got session Id for handle {0}", connectionHandle));		

				// Grab the maxchannels, capabilities, audioinputs
				MaxChannels = _deviceInfo.MaxChannels;

				// AddDefaultCameras fills _device.Cameras, which the loop below walks; the audio
				// input count follows the channel count.
				AddDefaultCameras(MaxChannels);
				_deviceCapabilities.AudioInputs = MaxChannels;
				_deviceCapabilities.AudioOutputs = 1;

				StringBuilder cameraNumbers = new StringBuilder();
				bool lockTaken = false;
				try
				{
					// The lock covers the rebuild of _cameraData. Clear also drops any entry added
					// earlier for a local file.
					Monitor.Enter(_lockObject, ref lockTaken);

					_cameraData.Clear();
					foreach(Camera camera in _device.Cameras)
					{
						CameraData channelData = new CameraData();
						channelData.LiveHandle = connectionHandle;
						channelData.LiveSessionId = newSessionString;
						channelData.MaxChannels = MaxChannels;
						_cameraData.Add(camera, channelData);
						// Builds a list such as "0,1,2,3," whose trailing comma is trimmed before
						// LiveConnect.
						cameraNumbers.Append(string.Format("{0},", camera.Number.ToString()));
					}
					Tvr30DriverInterop.LiveConnect(connectionHandle, cameraNumbers.ToString().TrimEnd(new char[] { ',' }));
					FireLogInfo(string.Format("TVR30 - Connect Live on channel {0}", cameraNumbers.ToString()));
				}
				finally
				{
					if (lockTaken)
						Monitor.Exit(_lockObject);
				}

				// wait for connection to activate before continuing
				int counter = 0;
				// CheckConnectionActive returns 0 once the handle is active, the same convention
				// IsConnectionActive relies on.
				while (Tvr30DriverInterop.CheckConnectionActive(connectionHandle) != 0
					&& counter < 50)
				{
					Thread.Sleep(100);
					counter++;
				}

				// A count of 50 is treated as a timeout and reported with the connection-limit
				// message and error code.
				if (counter == 50)
				{
					FireLogInfo("TVR30 - Connection timed out after 50 attempts!");
					throw new HalException(CoordinatorText.GetText(TextId.CommonErrorMessageDeviceConnectionLimitReached), ErrorCode.ConnectionsMaxedOut);
				}

				// Set no channels at startup...
				Tvr30DriverInterop.SetChannel(connectionHandle, string.Empty);
                // Sets the decoded video type for the whole handle; LiveVideoShow later switches
                // single channels with Set_DecodedVideoTypeByChannel.
                Tvr30DriverInterop.Set_DecodedVideoType(connectionHandle, 3);

				// Later seeks, searches and exports need this to translate between local and
				// device time.
				_deviceTimeData = GetDeviceTimeInfo(Device);
				FireLogInfo("TVR30 - Getting device time information.");

				// Titles are matched by position, so DeviceInfo.CameraTitles must hold at least as
				// many entries as there are cameras.
				for (int i = 0; i < Device.Cameras.Count; i++)
				{
					Device.Cameras[i].Title = _deviceInfo.CameraTitles[i];
				}

				Device.CamerasFoundInDevice = Device.Cameras.Count;
				// Replaces the provisional 16-camera limits with the real camera count; for 8
				// cameras each limit becomes 8 × 5 = 40.
				_deviceCapabilities.MaxPlaybackConnectionsPerDevice = Device.Cameras.Count * ConnectionLimit;
				_deviceCapabilities.MaxLiveConnectionsPerDevice = Device.Cameras.Count * ConnectionLimit;
				Device.IsConnected = true;
				FireDeviceConnected(Device, ConnectionType.Live);
		    }
		}

		/// <summary>
		/// Logs in over HTTP to read the device info and caches it in _deviceInfo for ConnectSync.
		/// Throws the invalid-device-type message unless the brand equals PridevioId and the model
		/// ID matches the configured Device.Type. Any other device type is rejected outright.
		/// </summary>
		private void ValidateDevice()
		{
			_deviceInfo=GetDeviceInfo();
			if (_deviceInfo.BrandId != PridevioId)
			{
				throw new Exception(CoordinatorText.GetText(TextId.CommonErrorMessageInvaliDeviceType));
			}

			switch(Device.Type)
			{
				case DeviceType.Tvr30:
					if (_deviceInfo.ModelId != Tvr30ModelId)
					{
						throw new Exception(CoordinatorText.GetText(TextId.CommonErrorMessageInvaliDeviceType));
					}
					break;
				case DeviceType.Tvr31:
					if (_deviceInfo.ModelId != Tvr31ModelId)
					{
						throw new Exception(CoordinatorText.GetText(TextId.CommonErrorMessageInvaliDeviceType));
					}
					break;
				default :
						throw new Exception(CoordinatorText.GetText(TextId.CommonErrorMessageInvaliDeviceType));
			}
		}

		/// <summary>
		/// Stops live and playback on every camera that still has a video before calling
		/// DisconnectSilent, which only logs out once both active-channel lists are empty.
		/// </summary>
		public override void DisconnectSync()
		{
			if (this.Device == null)
			{
				throw new Exception("Can't disconnect because TVR30 wasn't connected.");
			}

			FireLogInfo("Called DisconnectSync");
			foreach (CameraData channelData in _cameraData.Values)
			{
				if (channelData.Video != null)
				{
					LiveVideoStopSilent(channelData.Video);
					PlaybackStopSilent(channelData.Video);
				}
			}
			DisconnectSilent();
			this._isConnected = false;
		}

		/// <summary>
		/// Two paths. A LivePaused video is resumed in place by re-registering its channel and
		/// restarting its display. Any other video stops playback, ensures the shared live handle
		/// exists and is active, and re-subscribes channels if the stream is not Connected. It then
		/// binds a display, registers the channel and turns on OSD decoding for it. The first live
		/// channel also raises VideoOpened and picks stream and bandwidth from the streaming
		/// protocol.
		/// </summary>
		public override void LiveVideoShow(Video video)
		{
			CameraData cameraData = GetCameraData(video);
			// IsLive also counts LivePaused, so this is the resume branch for a paused live video.
			if (IsLive(video) && video.State == VideoState.LivePaused)
			{
				LiveVideoShow(video.Camera);

				if (cameraData.VideoDisplay == null)
				{
					cameraData.VideoDisplay = CreateVideoDisplay(video, cameraData.LiveHandle);
				}
				else
				{
					cameraData.VideoDisplay.ConnectionHandle = cameraData.LiveHandle;
					cameraData.VideoDisplay.ResumeVideo();
				}
				
				SetVideoState(video, VideoState.Live);
				FireCommandVideoCompleted(video, Command.LiveShow);
				return;
			}

			PlaybackStopSilent(video);
			cameraData.Video = video;
			// A -1 handle means no live connection yet; the one-second sleep comes before the
			// activity polling below.
			if (cameraData.LiveHandle == -1)
			{
				cameraData.LiveHandle = ConnectLive(video);
				Thread.Sleep(1000);
			}

			int counter = 0;
			while (Tvr30DriverInterop.CheckConnectionActive(cameraData.LiveHandle) != 0
				&& counter < 50)
			{
				Thread.Sleep(100);
				counter++;
			}
			
			// On timeout the handle is forgotten, so the next call logs in again, and the command
			// is reported as failed instead of throwing.
			if (counter >= 50)
			{
				FireLogInfo("TVR30 - LiveVideoShow timeout! (Device might be offline)");
				cameraData.LiveHandle = -1;
				FireCommandVideoFailed(video, Command.LiveShow, CoordinatorText.GetText(TextId.VideoStreamStateClosed));
				return;
			}

			// A handle can be active while its live stream is not in Connected state. In that case
			// LiveConnect re-subscribes every camera, after a cancellable VideoOpening event.
			if (Tvr30DriverInterop.GetLiveState(cameraData.LiveHandle) != (int)DeviceConnectionState.Connected)
			{
				StringBuilder cameraNumbers = new StringBuilder();
				foreach (Camera c in _device.Cameras)
				{
					cameraNumbers.Append(string.Format("{0},", c.Number.ToString()));
				}
				CancelEventArgs cancelEventArgs=new CancelEventArgs();
				FireVideoOpening(video, ConnectionType.Live, cancelEventArgs);
				if(cancelEventArgs.Cancel)
				{
					return;
				}
				Tvr30DriverInterop.LiveConnect(cameraData.LiveHandle, cameraNumbers.ToString().TrimEnd(new char[] { ',' }));
				Thread.Sleep(1000);
				FireDeviceConnected(Device, ConnectionType.Live);
			}

			if (cameraData.VideoDisplay == null)
			{
				cameraData.VideoDisplay = new Tvr30DriverVideoDisplay(video, cameraData.LiveHandle);
				cameraData.VideoDisplay.PosTextChanged += VideoDisplay_PosTextChanged;
				cameraData.VideoDisplay.VideoStatusIndicatorChanged += VideoDisplay_VideoStatusIndicatorChanged;
			}
			else
			{
				cameraData.VideoDisplay.ConnectionHandle = cameraData.LiveHandle;
				cameraData.VideoDisplay.ResumeVideo();
			}

			// VideoOpening is raised only for the first live channel; later channels join the
			// existing stream without it.
			if (GetActiveChannelCount(isLive: true) == 0)
			{
				CancelEventArgs cancelEventArgs=new CancelEventArgs();
				FireVideoOpening(video, ConnectionType.Live, cancelEventArgs);
				if(cancelEventArgs.Cancel)
				{
					return;
				}
			}
			// Returns the new full channel list, e.g. showing camera 3 while 0 and 5 are live
			// gives "0,3,5"; SetChannel replaces the device's list with it.
			string connectToChannels = RegisterActiveChannel(isLive: true, channel: video.Camera.Number);

			FireLogInfo("Show channels " + connectToChannels);

            int returnValue = Tvr30DriverInterop.SetChannel(cameraData.LiveHandle, connectToChannels);
            Tvr30DriverInterop.Set_DecodedVideoTypeByChannel(cameraData.LiveHandle, video.Camera.Number, (int)DecodedType.OSD);

			// Audio is switched on only when the video asks for it. AudioEnabled records whether
			// the device reports Enabled back.
			if (video.IsAudioInputEnabled == true)
			{
				cameraData.AudioEnabled = Tvr30DriverInterop.Sound(cameraData.LiveHandle, video.Camera.Number, (int)Tvr30DriverEnums.AudioState.Enabled) == (int)Tvr30DriverEnums.AudioState.Enabled;
			}

			SetVideoState(video, VideoState.Live);

			// New live videos copy bandwidth and stream flags from another live video, since
			// BandwidthSetHigh and StreamSetAlternate apply to the whole shared connection.
			if (_cameraData.Count > 0)
			{
				foreach (CameraData channel in _cameraData.Values)
				{
					if (channel.Video != null
						&& channel.Video.IsLive
						&& channel.Video != video)
					{
						video.IsBandwidthHigh = channel.Video.IsBandwidthHigh;
						video.IsAlternateStream = channel.Video.IsAlternateStream;
						break;
					}
				}
			}

			// Stream and bandwidth are chosen only when this is the sole live channel: TcpIFrame
			// selects the low setting and any other protocol the high one.
			if (GetActiveChannelCount(isLive: true) == 1)
			{
				FireVideoOpened(video, ConnectionType.Live);
				StreamSetPrimary(video);
				if (_device.StreamingProtocol == VideoStreamingProtocol.TcpIFrame)
				{
					BandwidthSetLow(video);
				}
				else
				{
					BandwidthSetHigh(video);
				}
			}

			// The SetChannel status is checked only after the video is marked live, so a failure
			// is logged while the command still completes.
			GuardApiFailureStatus(returnValue);

			//this tell the HAL to play the video
			FireCommandVideoCompleted(video, Command.LiveShow);
		}

		/// <summary>
		/// Selecting a live video that is already opened.
		/// </summary>
		/// <param name="camera"></param>
		public void LiveVideoShow(Camera camera)
		{
			CameraData cameraData = GetCameraData(camera);
			// FindLiveHandle returns the stored handle when it is active; otherwise it logs in
			// again.
			int connectionHandle = FindLiveHandle();
			string connectToChannels = RegisterActiveChannel(isLive: true, channel: camera.Number);
			Tvr30DriverInterop.SetChannel(connectionHandle, connectToChannels);
			//Force decoded video to be live regardless if it was paused
            Tvr30DriverInterop.Set_DecodedVideoTypeByChannel(connectionHandle, camera.Number, (int)DecodedType.OSD);
		}

		/// <summary>
		/// Reports motion, alarm and video-loss flags for one camera; each SDK call returns 1 when
		/// its flag is set. An inactive or -1 handle yields all false without calling the SDK.
		/// </summary>
		public void GetVideoIndicatorStatus(
			int connectionHandle,
			int cameraNumber,
			out bool isMotion,
			out bool isAlarm,
			out bool isVidloss)
		{
			if (IsConnectionActive(connectionHandle))
			{
				isMotion = Tvr30DriverInterop.GetIsMotion(connectionHandle, cameraNumber) == 1;
				isAlarm = Tvr30DriverInterop.GetIsAlarm(connectionHandle, cameraNumber) == 1;
				isVidloss = Tvr30DriverInterop.GetIsLoss(connectionHandle, cameraNumber) == 1;
			}
			else
			{
				isMotion = false;
				isAlarm = false;
				isVidloss = false;
			}
		}

		/// <summary>
		/// Removes one camera from the live stream without closing the shared connection. It turns
		/// off the microphone, freezes the display and unregisters the channel. If the handle is
		/// active, it also sends the remaining channel list and sets this channel's decoding back
		/// to All. VideoClosed is raised when no live channel remains, and non-live videos are
		/// ignored.
		/// </summary>
		public void LiveVideoStopSilent(Video video)
		{
			if (IsLive(video) == false)
			{
				return;
			}

			CameraData cameraData = GetCameraData(video);
			if (cameraData.MicEnabled == true)
			{
				AudioOutputEnable(cameraData.Video, false);
			}

			if (cameraData.VideoDisplay != null)
			{
				cameraData.VideoDisplay.ClearPosCache();
				cameraData.VideoDisplay.StopRendering();
			}

			string connectToChannels = UnregisterActiveChannel(isLive: true, channel: video.Camera.Number);

			// SDK calls are skipped on a dead handle, while the local channel list above is still
			// updated.
			if (Tvr30DriverInterop.CheckConnectionActive(cameraData.LiveHandle) == 0)
			{
				if (cameraData.Video.IsAudioInputEnabled == true)
				{
					Tvr30DriverInterop.Sound(cameraData.LiveHandle, video.Camera.Number, (int)Tvr30DriverEnums.AudioState.Disabled);
				}
				Tvr30DriverInterop.SetChannel(cameraData.LiveHandle, connectToChannels);
				Tvr30DriverInterop.Set_DecodedVideoTypeByChannel(cameraData.LiveHandle, video.Camera.Number, (int)DecodedType.All);
			}
			// An empty list means this was the last live channel, e.g. unregistering 2 from "2"
			// leaves "".
			if (connectToChannels.Length == 0)
			{
				FireVideoClosed(video, ConnectionType.Live);
			}
		}

		/// <summary>
		/// LivePaused counts as live, so paused videos keep their live handle and stream settings.
		/// </summary>
		public override bool IsLive(Video video)
		{
			return video.State == VideoState.Live || video.State == VideoState.LivePaused;
		}

		/// <summary>
		/// Switches the whole live or playback connection to the main stream and marks every video
		/// of that kind as high bandwidth, because the setting belongs to the shared handle. If the
		/// handle is inactive, result stays -1 and the guard logs a warning, but the flags still
		/// change. Videos that are neither live nor playing back throw.
		/// </summary>
		public override void BandwidthSetHigh(Video video)
		{
			CameraData cameraData = GetCameraData(video);
			int result = -1;

			#region Validation

			// determine which connection type the video belongs to
			if (IsLive(video))
			{
				if (Tvr30DriverInterop.CheckConnectionActive(cameraData.LiveHandle) == 0)
				{
					result = Tvr30DriverInterop.SetBandWidth(cameraData.LiveHandle, (int)Tvr30DriverEnums.VStreamType.MainStreamD1);
				}

				foreach (CameraData data in _cameraData.Values)
				{
					if (data.Video != null
						&& data.Video.IsLive)
					{
						data.Video.IsBandwidthHigh = true;
					}
				}
			}
			else if (IsPlayingBack(video))
			{
				if (Tvr30DriverInterop.CheckConnectionActive(cameraData.PlaybackHandle) == 0)
				{
					result = Tvr30DriverInterop.SetBandWidth(cameraData.PlaybackHandle, (int)Tvr30DriverEnums.VStreamType.MainStreamD1);
				}

				foreach (CameraData data in _cameraData.Values)
				{
					if (data.Video != null
						&& data.Video.IsPlayback)
					{
						data.Video.IsBandwidthHigh = true;
					}
				}
			}
			else
			{
				throw new InvalidOperationException("Invalid connection handle.");
			}
			
			#endregion

			GuardApiFailureStatus(result);
			video.IsBandwidthHigh = true;
			FireBandwidthChanged(video);
		}

		/// <summary>
		/// Mirror of BandwidthSetHigh that selects StreamC1 and clears IsBandwidthHigh on every
		/// video of the same kind.
		/// </summary>
		public override void BandwidthSetLow(Video video)
		{
			CameraData cameraData = GetCameraData(video);
			int result = -1;

			if (IsLive(video))
			{
				if (Tvr30DriverInterop.CheckConnectionActive(cameraData.LiveHandle) == 0)
				{
					result = Tvr30DriverInterop.SetBandWidth(cameraData.LiveHandle, (int)Tvr30DriverEnums.VStreamType.StreamC1);
				}

				foreach (CameraData data in _cameraData.Values)
				{
					if (data.Video != null 
						&& data.Video.IsLive)
					{
						data.Video.IsBandwidthHigh = false;
					}
				}
			}
			else if (IsPlayingBack(video))
			{
				if (Tvr30DriverInterop.CheckConnectionActive(cameraData.PlaybackHandle) == 0)
				{
					result = Tvr30DriverInterop.SetBandWidth(cameraData.PlaybackHandle, (int)Tvr30DriverEnums.VStreamType.StreamC1);
				}

				foreach (CameraData data in _cameraData.Values)
				{
					if (data.Video != null 
						&& data.Video.IsPlayback)
					{
						data.Video.IsBandwidthHigh = false;
					}
				}
			}
			else 
			{
				throw new InvalidOperationException("Invalid connection handle.");
			}

			GuardApiFailureStatus(result);
			video.IsBandwidthHigh = false;
			FireBandwidthChanged(video);
		}

		/// <summary>
		/// Live only: selects sub stream channel 1 at the quality matching the current bandwidth
		/// flag, then marks every live video as using the alternate stream. Playback videos and
		/// inactive handles return without any event.
		/// </summary>
		public override void StreamSetAlternate(Video video)
		{
			CameraData cameraData = GetCameraData(video);
			if (IsPlayingBack(video))
			{
				return;
			}
			int result = -1;
			if (Tvr30DriverInterop.CheckConnectionActive(cameraData.LiveHandle) != 0)
			{
				return;
			}
			if (video.IsBandwidthHigh)
			{
				result = Tvr30DriverInterop.SetVStream(cameraData.LiveHandle, (int)Tvr30DriverEnums.SubStreamType.SubStreamChannel1, (int)Tvr30DriverEnums.VStreamType.MainStreamD1);
			}
			else
			{
				result = Tvr30DriverInterop.SetVStream(cameraData.LiveHandle, (int)Tvr30DriverEnums.SubStreamType.SubStreamChannel1, (int)Tvr30DriverEnums.VStreamType.StreamC1);
			}
			foreach (CameraData data in _cameraData.Values)
			{
				if (data.Video != null
					&& data.Video.IsLive)
				{
					data.Video.IsAlternateStream = true;
				}
			}
			GuardApiFailureStatus(result);
			video.IsAlternateStream = true;
			FireStreamSelectedChanged(video);
		}			

		/// <summary>
		/// Same as StreamSetAlternate but selects the main stream; both bandwidth branches clear
		/// IsAlternateStream on every live video.
		/// </summary>
		public override void StreamSetPrimary(Video video)
		{
			CameraData cameraData = GetCameraData(video);
			if (IsPlayingBack(video))
			{
				return;
			}
			if (Tvr30DriverInterop.CheckConnectionActive(cameraData.LiveHandle) != 0)
			{
				return;
			}
			int result = -1;
			if (video.IsBandwidthHigh)
			{
				result = Tvr30DriverInterop.SetVStream(cameraData.LiveHandle, (int)Tvr30DriverEnums.SubStreamType.MainStream, (int)Tvr30DriverEnums.VStreamType.MainStreamD1);
				foreach (CameraData data in _cameraData.Values)
				{
					if (data.Video != null
						&& data.Video.IsLive)
					{
						data.Video.IsAlternateStream = false;
					}
				}
			}
			else
			{
				result = Tvr30DriverInterop.SetVStream(cameraData.LiveHandle, (int)Tvr30DriverEnums.SubStreamType.MainStream, (int)Tvr30DriverEnums.VStreamType.StreamC1);
				foreach (CameraData data in _cameraData.Values)
				{
					if (data.Video != null
						&& data.Video.IsLive)
					{
						data.Video.IsAlternateStream = false;
					}
				}
			}
			GuardApiFailureStatus(result);
			video.IsAlternateStream = false;
			FireStreamSelectedChanged(video);
		}

		/// <summary>
		/// Sends the reboot on the live handle, logging in if needed, then drops the connection and
		/// marks the device disconnected. The reboot status is checked only afterwards, so a
		/// failure is logged while the completed event still fires.
		/// </summary>
		public override void RebootDevice()
		{
			int connectionHandle = FindLiveHandle();
			int retVal = Tvr30DriverInterop.RebootDevice(connectionHandle);
			DisconnectSilent();
			Device.IsConnected = false;
			FireConfigurationDeviceChanged(Device);
			GuardApiFailureStatus(retVal);
			FireCommandCompleted(this, Command.Reboot);
		}

		/// <summary>
		/// Accepts only a .tar path, starts the upload with the device credentials, and hands
		/// progress tracking to a background worker; the CameraData passed to it only carries the
		/// file path.
		/// </summary>
		public override void FirmwareUpload(string firmwareFilepath)
		{
			if (string.IsNullOrEmpty(firmwareFilepath))
			{
				throw new ArgumentNullException("Invalid file path");
			}

			string extension = Path.GetExtension(firmwareFilepath);
			if (extension.Equals(".tar", StringComparison.OrdinalIgnoreCase) == false)
			{
				throw new ArgumentException("Invalid extension type for Tvr30");
			}

			CameraData connectionData = new CameraData();
			connectionData.FirmwarePath = firmwareFilepath;
			// UpgradeFW connects with the credentials on its own; the progress worker makes a
			// separate login to poll status.
			int retVal = Tvr30DriverInterop.UpgradeFW(Device.UserName, Device.Password, Device.Address, Device.Port.ToString(), firmwareFilepath);
			GuardApiFailureStatus(retVal);

			FireFirmwareUploading(Device, 0);
			BackgroundWorker resultWorker = new BackgroundWorker();
			resultWorker.DoWork += FirmwareStatusChecker_DoWork;
			resultWorker.RunWorkerCompleted += FirmwareStatusChecker_RunWorkerCompleted;
			resultWorker.RunWorkerAsync(connectionData);
		}

		/// <summary>
		/// Enabling runs on a worker, so its one-second delay does not block the caller. Disabling
		/// is synchronous and goes to the local-file, live or playback handle depending on the
		/// video's state. A disable while CurrentAudioState already reads Disabled returns without
		/// an SDK call.
		/// </summary>
		public override void AudioInputEnable(Video video, bool doEnable)
		{
			CameraData cameraData = GetCameraData(video);
			if (doEnable == true)
			{
				BackgroundWorker worker = new BackgroundWorker();
				worker.DoWork += audioWorker_DoWork;
				cameraData.Video = video;
				cameraData.AudioEnabled = doEnable;
				worker.RunWorkerAsync(cameraData);
			}
			else
			{

				if (cameraData.Video.IsLocalFilePlayback == true)
				{
					int fileHandle = cameraData.LocalFileHandle;
					Tvr30DriverInterop.FPBSound(fileHandle, cameraData.Video.Camera.Number, doEnable ? 1 : 0);
				}
				else if (IsLive(cameraData.Video))
				{
					if (Tvr30DriverInterop.CheckConnectionActive(cameraData.LiveHandle) == 0)
					{
						if (cameraData.CurrentAudioState == Tvr30DriverEnums.AudioState.Disabled
							&& doEnable == false)
						{
							return;
						}
						// Sound returning the Enabled value keeps CurrentAudioState Enabled; any
						// other return records Disabled.
						cameraData.CurrentAudioState = Tvr30DriverInterop.Sound(cameraData.LiveHandle, video.Camera.Number, (int)Tvr30DriverEnums.AudioState.Disabled) == (int)Tvr30DriverEnums.AudioState.Enabled
							? Tvr30DriverEnums.AudioState.Enabled
							: Tvr30DriverEnums.AudioState.Disabled;
					}
				}
				else if (IsPlayingBack(cameraData.Video))
				{
					if (cameraData.CurrentAudioState == Tvr30DriverEnums.AudioState.Disabled
						&& doEnable == false)
					{
						return;
					}
					cameraData.CurrentAudioState = Tvr30DriverInterop.Sound(cameraData.PlaybackHandle, video.Camera.Number, (int)Tvr30DriverEnums.AudioState.Disabled) == (int)Tvr30DriverEnums.AudioState.Enabled
						? Tvr30DriverEnums.AudioState.Enabled
						: Tvr30DriverEnums.AudioState.Disabled;
				}
			}
		}

		/// <summary>
		/// Local files toggle sound at once. Device video waits one second first, then re-checks
		/// Video, because VideoClose can set it to null during the wait. Sound's return value
		/// becomes CurrentAudioState, and the video's flag and the AudioChanged event follow
		/// AudioEnabled.
		/// </summary>
		private void audioWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			CameraData cameraData = e.Argument as CameraData;

			if (cameraData.Video.IsLocalFilePlayback)
			{
				int fileHandle = cameraData.LocalFileHandle;
				Tvr30DriverInterop.FPBSound(fileHandle, cameraData.Video.Camera.Number, cameraData.AudioEnabled ? 1 : 0);
			}
			else  // Live
			{
				Thread.Sleep(1000);

				if (cameraData.Video == null)
				{
					return;
				}

				if (IsLive(cameraData.Video))
				{
					if (Tvr30DriverInterop.CheckConnectionActive(cameraData.LiveHandle) == 0)
					{
						cameraData.CurrentAudioState = Tvr30DriverInterop.Sound(cameraData.LiveHandle, cameraData.Video.Camera.Number, (int)Tvr30DriverEnums.AudioState.Enabled) == (int)Tvr30DriverEnums.AudioState.Enabled
							? Tvr30DriverEnums.AudioState.Enabled
							: Tvr30DriverEnums.AudioState.Disabled;
					}
				}
				else if (IsPlayingBack(cameraData.Video))
				{
					cameraData.CurrentAudioState = Tvr30DriverInterop.Sound(cameraData.PlaybackHandle, cameraData.Video.Camera.Number, (int)Tvr30DriverEnums.AudioState.Enabled) == (int)Tvr30DriverEnums.AudioState.Enabled
						? Tvr30DriverEnums.AudioState.Enabled
						: Tvr30DriverEnums.AudioState.Disabled;
				}
			}
			cameraData.Video.IsAudioInputEnabled = cameraData.AudioEnabled;
			FireAudioChanged(cameraData.Video);
		}

		/// <summary>
		/// Freezes a live video. It stores the last device time as the paused time, grabs the
		/// current frame, stamps the POS text onto it and shows it as a still. Then it stops the
		/// live channel and sets LivePaused, from which LiveVideoShow later resumes.
		/// </summary>
		public override void LiveVideoPause(Video video)
		{
			if (IsLive(video) == false)
			{
				return;
			}

			CameraData cameraData = GetCameraData(video);
			// Interlocked keeps the 64-bit write whole for readers on other threads.
			Interlocked.Exchange(ref cameraData.PausedTime, _lastKnownDvrTime);
			Bitmap frozenImage = GetImageFromStream(video) as Bitmap;

			if (string.IsNullOrEmpty(cameraData.VideoDisplay.PosText) == false)
			{
				string posText = cameraData.VideoDisplay.PosText;
				using (Graphics graphics = Graphics.FromImage(frozenImage))
				{
					// Drawing the text in black one pixel down-right and then in white on top
					// gives a shadowed text on both light and dark frames.
					graphics.DrawString(posText, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(2, 2));
					graphics.DrawString(posText, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.White), new PointF(1, 1));
				}
			}

			cameraData.VideoDisplay.PauseVideo(frozenImage);
			LiveVideoStopSilent(video);
			SetVideoState(video, VideoState.LivePaused);
			FireCommandVideoCompleted(video, Command.LivePause);
		}

		/// <summary>
		/// Applies to every display at once: true redraws the POS text and false clears its cache.
		/// </summary>
		public void RenderPosText(bool render)
		{
			foreach (CameraData camera in _cameraData.Values)
			{
				if (camera.VideoDisplay != null)
				{
					if (render == true)
					{
						camera.VideoDisplay.RenderPosText();
					}
					else
					{
						camera.VideoDisplay.ClearPosCache();
					}
				}
			}
		}

		/// <summary>
		/// Reads a frame of a locally opened file into a buffer sized for 1280 × 1024 at 3 bytes
		/// per pixel (3,932,160 bytes) and converts it with ImageFromBuffer.
		/// </summary>
		public Image GetImageFromFileStream(int fileHandle, Video video)
		{
			byte[] buffer = new byte[1280 * 1024 * 3];
			Tvr30DriverInterop.FPBGetImage(fileHandle, video.Camera.Number, buffer);
			return ImageFromBuffer(buffer);
		}

		public Image GetImageFromStream(Video video)
		{
			return GetImageFromStream(video.Camera);
		}

		/// <summary>
		/// Picks the handle for the camera's current mode, falls back to a live handle, and returns
		/// null if anything throws. An inactive handle leaves the buffer zeroed, which
		/// ImageFromBuffer turns into null because width and height read as 0.
		/// </summary>
		public Image GetImageFromStream(Camera camera)
		{
			CameraData cameraData = GetCameraData(camera);
			byte[] buffer = new byte[1280 * 1024 * 3];

			try
			{
				int connectionHandle = GetConnectionHandle(cameraData);

				if (connectionHandle == -1)
				{
					connectionHandle = FindLiveHandle();					
				}

				if (Tvr30DriverInterop.CheckConnectionActive(connectionHandle) == 0)
				{
					Tvr30DriverInterop.GetImage(connectionHandle, camera.Number, buffer);
				}
			}
			catch
			{
				return null;
			}

			return ImageFromBuffer(buffer);
		}

		/// <summary>
		/// Reads the motion grid for one channel. The SETMOTION response holds 12 numbers per
		/// channel, each a 16-cell row whose bit 0 is the leftmost cell. For channel 1, the numbers
		/// at positions 12 to 23 are used. A value of 5 (binary 101) sets cells 0 and 2 of its row,
		/// and the 12 × 16 = 192 cells are returned as bytes of 0 or 1.
		/// </summary>
		public byte[] GetMotionDetectData(int channel)
		{
			CameraData cameraData = GetCameraData(channel);

			string result = SendHttpCommand(device: this.Device, command: "info.get", param:
			"SETMOTION_0", sessionId: GetSessionId(cameraData));
			result = result.Replace("SETMOTION=[", string.Empty);
			result = result.TrimEnd(new char[] { ']' });
			string[] motionData = result.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			StringBuilder data = new StringBuilder();

			int startingIndex = 12*channel;
			int endingIndex = startingIndex + 12;

			for (int i = startingIndex; i < endingIndex; i++)
			{
				// Converts to base 2, pads to 16 digits and reverses, so the first character is
				// bit 0; the Substring keeps exactly 16 characters per row.
				string binaryBuffer = Convert.ToString(Int32.Parse(motionData[i]), 2).PadLeft(16, '0');
				char[] charArray = binaryBuffer.ToCharArray();
				Array.Reverse(charArray);
				data.Append(new string(charArray).Substring(0, 16));
			}

			byte[] byteSet = new byte[192];
			for (int i = 0; i < byteSet.Length; i++)
			{
				if (data[i] == '1')
				{
					byteSet[i] = 1;
				}
			}
			return byteSet;
		}

		/// <summary>
		/// Inverse of GetMotionDetectData. Each 16-byte row of 0/1 cells is packed by StuffBytes
		/// into two bytes and read as a little-endian ushort, so cells 0 and 2 set give 5. The
		/// numbers are joined with commas, keeping the trailing one, and written to SETMOTION_n,
		/// where n is the channel plus one.
		/// </summary>
		public void SetMotionDetectData(byte[] motionScope, int channel)
		{
			CameraData cameraData = GetCameraData(channel);
			channel++;  // 1 based index for the camera
			StringBuilder stringParam = new StringBuilder();

			for (int i = 0; i < motionScope.Length; i += 16)
			{
				byte[] newBytes = new byte[16];
				// motionScope must be a multiple of 16 bytes long; a 192-byte grid gives 12
				// numbers.
				Array.Copy(motionScope, i, newBytes, 0, 16);
				byte[] stuffed = StuffBytes(newBytes);
				ushort number = BitConverter.ToUInt16(stuffed, 0);
				stringParam.Append(number.ToString());
				stringParam.Append(",");
			}

			string param = string.Format("SETMOTION_{0}={1}&", channel.ToString(), stringParam.ToString());

			SendHttpCommand(device: this.Device, command: "auth/config.set", param: param, sessionId: GetSessionId(cameraData));
		}

		/// <summary>
		/// Switches talk to the device on the live or playback handle. A repeated call with the
		/// same value returns early through MicEnabled, which is updated before any SDK call.
		/// Enabling first sends a 0, so talk restarts from off. An inactive handle returns without
		/// touching IsAudioOutputEnabled.
		/// </summary>
		public override void AudioOutputEnable(Video video, bool doEnable)
		{
			CameraData cameraData = GetCameraData(video.Camera.Number);
			if (cameraData.MicEnabled == doEnable)
			{
				return;
			}
			cameraData.MicEnabled = doEnable;
			int returnValue = -1;

			if (IsLive(video))
			{
				if (cameraData.LiveHandle != -1)
				{
					if (Tvr30DriverInterop.CheckConnectionActive(cameraData.LiveHandle) != 0)
					{
						return;
					}
					if (doEnable)
					{
						returnValue = Tvr30DriverInterop.SetTalk(cameraData.LiveHandle, 0, 0);
					}
					returnValue = Tvr30DriverInterop.SetTalk(cameraData.LiveHandle, doEnable ? 1 : 0, 0);
				}
			}
			else if (IsPlayingBack(video))
			{
				if (Tvr30DriverInterop.CheckConnectionActive(cameraData.PlaybackHandle) != 0)
				{
					return;
				}
				if (doEnable)
				{
					returnValue = Tvr30DriverInterop.SetTalk(cameraData.PlaybackHandle, 0, 0);
				}
				returnValue = Tvr30DriverInterop.SetTalk(cameraData.PlaybackHandle, doEnable ? 1 : 0, 0);
			}


			video.IsAudioOutputEnabled = doEnable;
			GuardApiFailureStatus(returnValue);
		}

		/// <summary>
		/// Order matters: closed videos give MinValue, and during a device seek the seek target is
		/// returned. A paused live video returns the time saved at pause, live asks the device
		/// clock, and everything else reads the playback position.
		/// </summary>
		public override DateTime VideoGetTime(Video video)
		{
			if (video.State == VideoState.Closed)
			{
				return DateTime.MinValue;
			}
			if (_seekInProgress == true && video.IsLive == false)
			{
				return Converters.ConvertFromUnixTime(_lastKnownVideoTime);
			}
			CameraData cameraData = GetCameraData(video);
			if (video.State == VideoState.LivePaused)
			{
				return Converters.ConvertFromUnixTime(cameraData.PausedTime);
			}
			if (video.IsLive == true)
			{
				return LiveGetDeviceTime(video);
			}

			return PlaybackGetTime(video);
		}

		/// <summary>
		/// Uses the first active live handle and falls back to the local clock.
		/// </summary>
		public override DateTime GetDeviceDateTime()
		{
			return LiveGetDeviceTime();
		}

		public override void PosModeSet(Video video, PosMode mode)
		{
			CameraData cameraData = GetCameraData(video);
			if (cameraData.VideoDisplay != null)
			{
				cameraData.VideoDisplay.PosMode = mode;
			}
		}

		/// <summary>
		/// Returns the first stored live handle if it is active. If that handle is dead, or no
		/// entry has one, it logs in again with RequestConnectionIndex. Only the first non -1
		/// handle is checked, because all entries share it.
		/// </summary>
		public int FindLiveHandle()
		{
			foreach (CameraData data in _cameraData.Values)
			{
				if (data.LiveHandle != -1)
				{
					if (Tvr30DriverInterop.CheckConnectionActive(data.LiveHandle) != 0)
					{
						break;
					}
					return data.LiveHandle;
				}
			}
			int result = RequestConnectionIndex();
			return result;
		}

		private bool IsConnectionActive(int connectionHandle)
		{
			// -1 is tested first, so the SDK is never asked about a missing handle.
			return connectionHandle != -1 && Tvr30DriverInterop.CheckConnectionActive(connectionHandle) == 0;
		}

		/// <summary>
		/// Never throws. Values at or above Success pass, while lower ones clear a pending seek and
		/// log a warning naming the calling method, read from stack frame 1.
		/// </summary>
		private void GuardApiFailureStatus(int status)
		{
			if (status >= (int)DiskAndConnectionStatus.Success)
			{
				return;
			}

			if (status != (int)DiskAndConnectionStatus.Success)
			{
				if (_seekInProgress == true)
				{
					_seekInProgress = false;
				}

				string calledFrom = string.Format(@"api returned invalid for method ""{0}""", new StackTrace(true).GetFrame(1).GetMethod().Name);
				FireLogWarning("TVR30 - " + calledFrom);
			}
		}

		/// <summary>
		/// Declares the features and limits the rest of the application relies on. Connection
		/// limits assume 16 cameras (5 × 16 = 80) until ConnectSync rescales them.
		/// </summary>
		private void SetDeviceCapabilities()
		{
			this._deviceCapabilities = new DeviceCapabilities();
			this._device.Capabilities = this._deviceCapabilities;

			_deviceCapabilities.MaxCommandControlConnections = ConnectionLimit;
			_deviceCapabilities.MaxPlaybackConnectionsPerDevice = ConnectionLimit * 16;
			_deviceCapabilities.MaxLiveConnectionsPerDevice = ConnectionLimit * 16;
			_deviceCapabilities.MaxVideoConnectionsPerCamera = ConnectionLimit;
			_deviceCapabilities.MaxVideoConnectionsPerDevice = ConnectionLimit;
			_deviceCapabilities.DefaultPort = 80;
			_deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] { VideoStreamingProtocol.Tcp, VideoStreamingProtocol.TcpIFrame };
			_deviceCapabilities.MaxUserNameLength = 20;
			_deviceCapabilities.MaxPasswordLength = 20;
			_deviceCapabilities.PlaybackSynchronous = true;
			_deviceCapabilities.PlaybackFastForwardSpeeds = new float[] { 1f, 2f, 4f, 8f, 16f, 32f };
			// Index 1 of {1, 2, 4, 8, 16, 32} makes 2× the default fast-forward speed.
			_deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 1;
			_deviceCapabilities.PlaybackRewindSpeeds = new float[] { 1f, 2f, 4f, 8f, 16f, 32f };
			_deviceCapabilities.PlaybackRewindSpeedsDefaultIndex = 0;
			_deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1f };
			_deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;
			_deviceCapabilities.PlaybackBandwidthsKbps = new int[] { 1024, 2048 };
			_deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 0;
			_deviceCapabilities.LiveBandwidthsKbps = new int[] { 1024, 2048 };
			_deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;
			_deviceCapabilities.LiveStreams = 2;
			_deviceCapabilities.PlaybackStreams = 1;
			_deviceCapabilities.PtzPresets = 255;
			_deviceCapabilities.PtzTours = 255;
			_deviceCapabilities.PtzSpeeds = new int[100];
			// Fills the 100 PTZ speeds with 1 to 100, so index 84 below selects speed 85.
			for (int i = 1; i <= 100; i++)
			{
				_deviceCapabilities.PtzSpeeds.SetValue(i, i - 1);
			}
			_deviceCapabilities.PtzSpeedsDefaultIndex = 84;
			_deviceCapabilities.Live = true;
			_deviceCapabilities.LivePause = true;
			_deviceCapabilities.LiveStop = true;
			_deviceCapabilities.PlaybackPause = true;
			_deviceCapabilities.PlaybackStop = true;
			_deviceCapabilities.PlaybackFramePrevious = true;
			_deviceCapabilities.PlaybackFrameNext = true;
			_deviceCapabilities.PlaybackSeek = true;
			_deviceCapabilities.LiveLocalRecording = true;
			_deviceCapabilities.PtzFocus = true;
			_deviceCapabilities.PtzIris = true;
			_deviceCapabilities.PtzPresetsGet = true;
			_deviceCapabilities.PtzPresetsSet = true;
			_deviceCapabilities.PtzPan = true;
			_deviceCapabilities.PtzTilt = true;
			_deviceCapabilities.PtzZoom = true;
			_deviceCapabilities.PtzCombined = true;
			_deviceCapabilities.PtzToursPlaying = true;
			_deviceCapabilities.ConfigurationGet = true;
			_deviceCapabilities.ConfigurationSet = true;
			_deviceCapabilities.ConfigurationFileDownload = true;
			_deviceCapabilities.ConfigurationFileUpload = true;
			_deviceCapabilities.ConfigurationFileExtension = new string[] { "cfg" };
			_deviceCapabilities.Diagnostics = true;
			_deviceCapabilities.DiskAnalysis = true;
			_deviceCapabilities.FirmwareUpgrade = true;
			_deviceCapabilities.FirmwareFileExtension = new string[] { "tar" };
			_deviceCapabilities.ExportSnapshot = true;
			_deviceCapabilities.ExportVideoFromDevice = true;
			_deviceCapabilities.ExportSnapshot = true;
			_deviceCapabilities.ExportVideoProgressUpdates = true;
			// Order matters: the export worker takes the last entry as the extension to strip
			// before renaming .DRV files.
			_deviceCapabilities.ExportedVideoFileExtensions = new string[] { "dvr", "TVR30.video" };
			_deviceCapabilities.SearchForAlarms = true;
			_deviceCapabilities.SearchForEvents = false;
			_deviceCapabilities.SearchForMotion = true;
			_deviceCapabilities.SearchForText = true;
			_deviceCapabilities.SearchForOther = true;
			_deviceCapabilities.Reboot = true;
			_deviceCapabilities.IsDvr = true;
			_deviceCapabilities.IsNvr = false;
			_deviceCapabilities.AudioInputs = 16;
			_deviceCapabilities.AudioOutputs = 1; 
			_deviceCapabilities.PosMode = (PosMode.InBand | PosMode.OutOfBand);
		}

		/// <summary>
		/// Also binds the video to its camera entry, so every lookup by video changes
		/// CameraData.Video.
		/// </summary>
		private CameraData GetCameraData(Video video)
		{
			if (video == null)
			{
				throw new ArgumentNullException("video");
			}

			CameraData cameraData = GetCameraData(video.Camera);
			cameraData.Video = video;
			return cameraData;
		}

		/// <summary>
		/// Keys are Camera objects; an unknown camera throws rather than returning null.
		/// </summary>
		private CameraData GetCameraData(Camera camera)
		{
			if (camera == null)
			{
				throw new ArgumentNullException("camera");
			}

			if (_cameraData.ContainsKey(camera) == false)
			{
				throw new Exception("Unknown camera");
			}

			return _cameraData[camera];
		}

		/// <summary>
		/// Unlike the other overloads, this scans by Number and returns null when nothing matches.
		/// </summary>
		private CameraData GetCameraData(int cameraNumber)
		{
			foreach (Camera key in this._cameraData.Keys) {
				if (key.Number == cameraNumber) {
					var result = this._cameraData[key];
					return result;
				}
			}
			return null;
		}

		/// <summary>
		/// Reads the list sizes; LiveVideoShow uses them to find the first live channel.
		/// </summary>
		private int GetActiveChannelCount(bool isLive)
		{
			if (isLive == true)
			{
				return _activeLiveChannels.Count;
			}
			else
			{
				return _activePlaybackChannels.Count;
			}
		}

		/// <summary>
		/// Adds the channel once, keeps the list sorted, and returns it comma-separated without a
		/// trailing comma. Registering 4 into {1, 7} returns "1,4,7", and registering 4 again
		/// returns the same string.
		/// </summary>
		private string RegisterActiveChannel(bool isLive, int channel)
		{
			StringBuilder connectTo = new StringBuilder();
			if (isLive == true)
			{
				if (_activeLiveChannels.Contains(channel) == false)
				{
					_activeLiveChannels.Add(channel);
					_activeLiveChannels.Sort();
				}

				foreach (int ch in _activeLiveChannels)
				{
					connectTo.Append(string.Format("{0},", ch.ToString()));
				}
			}
			else
			{
				if (_activePlaybackChannels.Contains(channel) == false)
				{
					_activePlaybackChannels.Add(channel);
					_activePlaybackChannels.Sort();
				}

				foreach (int ch in _activePlaybackChannels)
				{
					connectTo.Append(string.Format("{0},", ch.ToString()));
				}				
			}
			return connectTo.ToString().TrimEnd(new char[] { ',' });
		}

		/// <summary>
		/// Removes the channel if present and returns what is left in the same format. Removing the
		/// only channel returns an empty string, which callers read as the last channel being gone.
		/// </summary>
		private string UnregisterActiveChannel(bool isLive, int channel)
		{
			StringBuilder connectTo = new StringBuilder();
			if (isLive == true)
			{
				if (_activeLiveChannels.Contains(channel) == true)
				{
					_activeLiveChannels.Remove(channel);
					_activeLiveChannels.Sort();
				}

				foreach (int ch in _activeLiveChannels)
				{
					connectTo.Append(string.Format("{0},", ch.ToString()));
				}
			}
			else
			{
				if (_activePlaybackChannels.Contains(channel) == true)
				{
					_activePlaybackChannels.Remove(channel);
					_activePlaybackChannels.Sort();
				}

				foreach (int ch in _activePlaybackChannels)
				{
					connectTo.Append(string.Format("{0},", ch.ToString()));
				}
			}
			return connectTo.ToString().TrimEnd(new char[] { ',' });
		}

		/// <summary>
		/// Logs in over the SDK and returns its connection handle. An empty address returns -1, and
		/// host names are resolved first through an HTTP round trip. Known LoginStatus failures
		/// throw with the raw code in the message. Any other value is returned unchanged, so
		/// callers still check for a non-negative handle.
		/// </summary>
		public int RequestConnectionIndex()
		{
			int connectionIndex = -1;
			IPAddress ipAddress;
			string ipString = this.Device.Address;
			int port = this.Device.Port;

			if (string.IsNullOrEmpty(ipString))
			{
				return connectionIndex;
			}

			if (IPAddress.TryParse(this.Device.Address, out ipAddress) == false)
			{
				// ResolveDnsConnection replaces both host and port with those of the device's
				// final HTTP address.
				ResolveDnsConnection(this.Device.Address, port, out ipString, out port);
				ipString = DeviceDriver.ResolveDeviceAddress(ipString);
			}

			int loginResults = Tvr30DriverInterop.HttpLogin(ipString, port, this.Device.UserName, this.Device.Password);
			connectionIndex = loginResults;

			switch (loginResults)
            {
                case (int)LoginStatus.InvalidServerResponse:
                    throw new Exception("Unable to login (" + connectionIndex.ToString() + ")");
                case (int)LoginStatus.BadRequest:
                    throw new Exception("HTTP 400 Bad Request (" + connectionIndex.ToString() + ")");
                case (int)LoginStatus.AuthenticationFailed:
                    throw new Exception("Authentication Error (" + connectionIndex.ToString() + ")");
                case (int)LoginStatus.ConnectionFull:
                    throw new Exception("Connection Full (" + connectionIndex.ToString() + ")");
                case (int)LoginStatus.AdminPresent:
                    throw new Exception("Duplicate Admin Login (" + connectionIndex.ToString() + ")");
                default:
                    break;
            }
            return connectionIndex;
        }

		#region ConnectLive
		/// <summary>
		/// This method checks if a live connection (Cmd and control port) is available by seeing if there are any open tcp connections.  For
		/// each camera this call checks for live and playback notification handles... if no handle is found one is created for it for live.
		/// 
		/// Socket handle creation is done by using the socket handle creation method found in the TvrCtrl.dll.
		/// 
		/// Since there is a single socket handle per IP address( not device ) used for commands, a _cameraData.Add was used to add the same socket handle
		/// to each channel in the camera.
		/// </summary>
		/// <param name="video"></param>
		/// <returns></returns>
		private int ConnectLive(Video video)
		{
			// Reuses or creates the live handle, stores it and its session in every camera entry,
			// and rebinds the matching entry to this video. Device time info is fetched only if
			// not cached yet.
			int connectionHandle = FindLiveHandle();
			if (connectionHandle >= 0)
			{
				sbyte[] newSessionId = new sbyte[BytesToKilobits];
				Tvr30DriverInterop.GetSessionID(connectionHandle, newSessionId, newSessionId.Length);
				string newSessionString = Converters.SbyteToString(newSessionId);
				MaxChannels = Tvr30DriverInterop.GetMaxChannel(connectionHandle);
				StringBuilder cameraNumbers = new StringBuilder();
				for (int i = 0; i < MaxChannels; i++)
				{
					cameraNumbers.Append(string.Format("{0},", i.ToString()));
				}
				foreach (CameraData channelData in _cameraData.Values)
				{
					channelData.LiveHandle = connectionHandle;
					channelData.LiveSessionId = newSessionString;
					if (channelData.Video != null
						&& channelData.Video.Camera != null
						&& channelData.Video.Camera.Number == video.Camera.Number)
					{
						channelData.Video = video;
					}
				}
				Tvr30DriverInterop.Set_DecodedVideoType(connectionHandle, 3);
				if (_deviceTimeData == null)
				{
					_deviceTimeData = GetDeviceTimeInfo(this.Device);
				}
			}
			return connectionHandle;
		}

		/// <summary>
		/// Opens a separate SDK login for playback after a cancellable VideoOpening event;
		/// cancelling clears the seek flag and returns -1. The new handle and session go into every
		/// camera entry, and all channels from 0 to MaxChannels - 1 are subscribed. The method then
		/// polls up to 5 s for the handle to become active.
		/// </summary>
		private int ConnectPlayback(Video video)
		{
			CancelEventArgs cancelEventArgs=new CancelEventArgs();
			FireVideoOpening(video, ConnectionType.Playback, cancelEventArgs);
			if(cancelEventArgs.Cancel)
			{
				_seekInProgress = false;
				return -1;
			}
			int connectionHandle = RequestConnectionIndex();
			if (connectionHandle >= 0)
			{
				sbyte[] newSessionId = new sbyte[BytesToKilobits];
				Tvr30DriverInterop.GetSessionID(connectionHandle, newSessionId, newSessionId.Length);
				string newSessionString = Converters.SbyteToString(newSessionId);
				MaxChannels = Tvr30DriverInterop.GetMaxChannel(connectionHandle);

				CameraData cameraData = GetCameraData(video);
				StringBuilder cameraNumbers = new StringBuilder();
				for (int i = 0; i < MaxChannels; i++)
				{
					// For MaxChannels 4 this yields "0,1,2,3" after trimming.
					cameraNumbers.Append(string.Format("{0},", i.ToString()));
				}
				foreach (CameraData channelData in _cameraData.Values)
				{
					channelData.PlaybackHandle = connectionHandle;
					channelData.PlaybackSessionId = newSessionString;
				}
				Tvr30DriverInterop.LiveConnect(cameraData.PlaybackHandle, cameraNumbers.ToString().TrimEnd(new char[] { ',' }));
				Tvr30DriverInterop.Set_DecodedVideoType(cameraData.PlaybackHandle, 3); // decode examples - 0 = GOP, 1 = Preview, 2 = Live, 3 = OSD + Live
				FireVideoOpened(video, ConnectionType.Playback);
				if (_deviceTimeData == null)
				{
					_deviceTimeData = GetDeviceTimeInfo(this.Device);
				}
			}

			int counter = 0;
			do
			{
				Thread.Sleep(100);
				counter++;
			} while (Tvr30DriverInterop.CheckConnectionActive(connectionHandle) != 0
				&& counter < 50);

			return connectionHandle;
		}
		#endregion ConnectLive

		#region FirmwareCompletedWorker
		/// <summary>
		/// A null Result means the worker was cancelled or hit a failure status, so nothing is
		/// reported; otherwise the upload is reported and the device is marked disconnected.
		/// </summary>
		private void FirmwareStatusChecker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			CameraData cameraData = (CameraData)e.Result;
			if (cameraData != null)
			{
				FireFirmwareUploaded(this.Device, cameraData.FirmwarePath);
				this.Device.IsConnected = false;
				FireConfigurationDeviceChanged(Device);
			}
		}

		/// <summary>
		/// Polls the upgrade every 5 s on its own SDK login. Downloading reports 10%, Downloaded
		/// and Processing report the status code itself as the percentage, and Success reports
		/// Finished and ends the loop. A negative code raises an exception and returns with no
		/// Result, and any other non-negative code keeps polling.
		/// </summary>
		private void FirmwareStatusChecker_DoWork(object sender, DoWorkEventArgs e)
		{
			Tvr30DriverEnums.FirmwareUpgradeStatus value = Tvr30DriverEnums.FirmwareUpgradeStatus.InProgress;
			CameraData cameraData = (CameraData)e.Argument;

			CancelEventArgs cancelEventArgs=new CancelEventArgs();
			FireDeviceConnecting(this.Device, ConnectionType.CommandAndControl, cancelEventArgs);
			if(cancelEventArgs.Cancel)
			{
				return;
			}

			int connectionHandle = RequestConnectionIndex();
			// Live is the only one that sets the notification listener port on the device, sending a "" channels sets list to empty.
			Tvr30DriverInterop.LiveConnect(connectionHandle, "");		
			FireDeviceConnected(Device, ConnectionType.CommandAndControl);

			int result = 0;
			do
			{
				Thread.Sleep(new TimeSpan(0, 0, 5));
				result = Tvr30DriverInterop.UpgradeFWStatus(connectionHandle);

				switch (result)
				{
					case (int)Tvr30DriverEnums.FirmwareUpgradeStatus.Downloading:
						value = Tvr30DriverEnums.FirmwareUpgradeStatus.InProgress;
						FireFirmwareUploading(this.Device, 10);
						break;
					case (int)Tvr30DriverEnums.FirmwareUpgradeStatus.Downloaded:
					case (int)Tvr30DriverEnums.FirmwareUpgradeStatus.Processing:
						value = Tvr30DriverEnums.FirmwareUpgradeStatus.InProgress;
						FireFirmwareUploading(this.Device, (int)result);
						break;
					case (int)Tvr30DriverEnums.FirmwareUpgradeStatus.Success:
						value = Tvr30DriverEnums.FirmwareUpgradeStatus.Completed;
						FireFirmwareUploading(this.Device, (int)TvrProgress.Finished);
						break;
					default:
						// Negative values are failures; other values mean the upgrade is still running.
						if (result < 0)
						{
							FireException(new Exception(string.Format("Firmware upgrade failed with status {0}.", result)));
							return;
						}
						break;
				}
			} while (value == Tvr30DriverEnums.FirmwareUpgradeStatus.InProgress);

			// send the completion event
			e.Result = cameraData;
		}
		#endregion FirmwareCompletedWorker

		#region StuffBytes
		// This shifts 16 individual bytes into two bytes, so a 0x4 becomes a 2.
		// The 16 individual bytes represents a row in the motion detect scope.
		// Used to pump output back to the device.
		private byte[] StuffBytes(byte[] bytesValue)
		{
			// Bytes 0–7 fill the first output byte and bytes 8–15 the second, one bit per cell, so
			// cells 0, 2 and 9 give {5, 2}. Only cells equal to 1 count, so each adds a distinct
			// bit and the sums never carry.
			byte[] returnBytes = new byte[2];

			for (int i = 0; i < 8; i++)
			{
				if (bytesValue[i] == 0x01)
				{
					returnBytes[0] += (byte)(bytesValue[i] << i);
				}
			}

			for (int i = 8, j = 0; i < 16; i++, j++)
			{
				if (bytesValue[i] == 0x01)
				{
					returnBytes[1] += (byte)(bytesValue[i] << j);
				}
			}

			return returnBytes;
		}
		#endregion StuffBytes

		/// <summary>
		/// Prefers the live session, then the playback one. With neither, it connects live and
		/// returns the new live session of the same entry.
		/// </summary>
		private string GetSessionId(CameraData channelData)
		{
			if (channelData.LiveHandle != -1)
			{
				return channelData.LiveSessionId;
			}
			if (channelData.PlaybackHandle != -1)
			{
				return channelData.PlaybackSessionId;
			}

			ConnectLive(channelData.Video);
			channelData = GetCameraData(channelData.Video);  // update to live session
			return channelData.LiveSessionId;
		}

		/// <summary>
		/// Maps the bound video's mode to its handle. A null video gives -1, and a video that is
		/// neither live nor playing back triggers ConnectLive.
		/// </summary>
		private int GetConnectionHandle(CameraData channelData)
		{
			if (channelData.Video == null)
			{
				return -1;
			}

			if (IsLive(channelData.Video))
			{
				return channelData.LiveHandle;
			}
			if (IsPlayingBack(channelData.Video))
			{
				return channelData.PlaybackHandle;
			}
			return ConnectLive(channelData.Video);
		}

		#region Events
		private void VideoDisplay_PosTextChanged(Video video, string posText)
		{
			FirePosTextChanged(video, posText);
		}

		/// <summary>
		/// Combines the three flags into one VideoIndicator bit set, e.g. alarm plus motion gives
		/// Alarms | Motion.
		/// </summary>
		private void VideoDisplay_VideoStatusIndicatorChanged(Video video, bool isAlarm, bool isMotion, bool isVidloss)
		{
			VideoIndicator indicator = VideoIndicator.None;
			if (isAlarm)
			{
				indicator = indicator | VideoIndicator.Alarms;
			}
			if (isMotion)
			{
				indicator = indicator | VideoIndicator.Motion;
			}
			if (isVidloss)
			{
				indicator = indicator | VideoIndicator.VideoLoss;
			} 
			FireVideoIndicatorChanged(video, indicator);
		}
		#endregion Events

		#region CapturedImageHelper methods
		/// <summary>
		/// Turns the SDK frame buffer into an Image. Bytes 0–1 hold the width and bytes 2–3 the
		/// height as little-endian 16-bit values, followed by width × height × 3 bytes of 24-bit
		/// pixels; a 704 × 480 frame needs 1,013,760 pixel bytes. A BMP header is built in front of
		/// the pixels and decoded by Image.FromStream. Zero width or height returns null.
		/// </summary>
		private static Image ImageFromBuffer(byte[] buffer)
		{
			byte[] bmpHeader = new byte[] { (byte)'B', (byte)'M', (byte)'F', (byte)'\'', 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, (byte)'6', 0x0, 0x0, 0x0 };
			byte[] arrInfoHeader = new byte[54];
			byte[] widthArray = new byte[2];
			byte[] heightArray = new byte[2];
			int width = 0;
			int height = 0;
			int capturedImageDataSize = 0;

			Array.Copy(buffer, 0, widthArray, 0, 2);
			width = BitConverter.ToInt16(widthArray, 0);

			Array.Copy(buffer, 2, heightArray, 0, 2);
			height = BitConverter.ToInt16(heightArray, 0);

			capturedImageDataSize = width * height * 3;

			if (capturedImageDataSize == 0)
			{
				return null;
			}

			// The first 14 bytes come from the fixed file header; the info header fields follow
			// from offset 14.
			Array.Copy(bmpHeader, arrInfoHeader, bmpHeader.Length);

			// Fixup Dib Header
			Array.Copy(BitConverter.GetBytes(0x28), 	0, arrInfoHeader, 14, 4);
			// Offsets 18 and 22 carry width and height, 26 the plane count, 28 the bits per pixel,
			// 30 the compression and 34 the pixel data size, following the BMP info header layout.
			Array.Copy(BitConverter.GetBytes(width), 	0, arrInfoHeader, 18, 4);
			Array.Copy(BitConverter.GetBytes(height), 	0, arrInfoHeader, 22, 4);
			Array.Copy(BitConverter.GetBytes(0x1),   	0, arrInfoHeader, 26, 2);
			Array.Copy(BitConverter.GetBytes(0x18), 	0, arrInfoHeader, 28, 2);
			Array.Copy(BitConverter.GetBytes(0x0), 		0, arrInfoHeader, 30, 4);
			Array.Copy(BitConverter.GetBytes(capturedImageDataSize), 0, arrInfoHeader, 34, 4);

			Image liveImage = null;
			using (MemoryStream ms = new MemoryStream(54 + capturedImageDataSize))
			{
				// Write header
				ms.Write(arrInfoHeader, 0, arrInfoHeader.Length);

				//Write bitmap pixel data
				ms.Write(buffer, 4, capturedImageDataSize);

				liveImage = Image.FromStream(ms);
				ms.Close();

			}

			return liveImage;
		}
		#endregion CapturedImageHelper methods

		#region Search
		/// <summary>
		/// Runs at most one search at a time; a call while one is busy is ignored without an event.
		/// Results arrive through searchWorker_RunWorkerCompleted, with progress reported at 1, 50,
		/// 99 and 100.
		/// </summary>
		public override void Search(SearchRequest searchRequest)
		{
			if (_searchWorker != null && _searchWorker.IsBusy)
			{
				return;
			}

			_searchRequest = searchRequest;
			_searchWorker = new BackgroundWorker();
			_searchWorker.DoWork += searchWorker_DoWork;
			_searchWorker.RunWorkerCompleted += searchWorker_RunWorkerCompleted;
			_searchWorker.WorkerSupportsCancellation = true;
			_searchWorker.RunWorkerAsync(searchRequest);
			FireSearchProgress(_device, 1);
		}

		/// <summary>
		/// Sets _searchAborted even when the worker is idle, so the completion handler reports
		/// SearchAborted instead of results.
		/// </summary>
		public override void SearchAbort()
		{
			if (_searchWorker == null)
			{
				return;
			}
			if (_searchWorker.IsBusy)
			{
				_searchWorker.CancelAsync();
			}
			_searchAborted = true;
		}

		/// <summary>
		/// Builds an all-types request for channels 0 to _maxChannels - 1 and runs the event
		/// search, without a date filter, on a worker.
		/// </summary>
		public override void DiskAnalysisRetrieve()
		{
			if (_diskAnalysisWorker != null && _diskAnalysisWorker.IsBusy)
			{
				return;
			}

			// get all search data for all cameras
			SearchRequest searchRequest = new SearchRequest();
			searchRequest.EventTypes.Add(SearchRequestType.All);
			for (int i = 0; i < _maxChannels; i++)
			{
				searchRequest.CameraNumbers.Add(i); 
			}
			_diskAnalysisWorker = new BackgroundWorker();
			_diskAnalysisWorker.DoWork += _diskAnalysisWorker_DoWork;
			_diskAnalysisWorker.RunWorkerCompleted += _diskAnalysisWorker_RunWorkerCompleted;
			_diskAnalysisWorker.WorkerSupportsCancellation = true;
			_diskAnalysisWorker.RunWorkerAsync(searchRequest);
		}

		/// <summary>
		/// Raises DiskAnalysisAborted at once; the worker stops at its next cancellation check.
		/// </summary>
		public override void DiskAnalysisAbort()
		{
			if (_diskAnalysisWorker.IsBusy)
			{
				_diskAnalysisWorker.CancelAsync();
			}
			FireDiskAnalysisAborted(this.Device);
		}

		/// <summary>
		/// Text matches are collected first, then event records; each helper checks
		/// CancellationPending and logs off its own HTTP session.
		/// </summary>
		private void searchWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			SearchRequest searchRequest = e.Argument as SearchRequest;
			BackgroundWorker worker = sender as BackgroundWorker;
			List<SearchResult> events = new List<SearchResult>();

			events.AddRange(GetSearchTextHttp(worker, searchRequest, true));
			FireSearchProgress(_device, 50);
			events.AddRange(GetSearchDataHttp(worker, searchRequest, true));
			FireSearchProgress(_device, 99);
			e.Result = events;
		}

		/// <summary>
		/// The abort flag is reset here, so it only affects the search it was set for.
		/// </summary>
		private void searchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (_searchAborted == true)
			{
				FireSearchAborted(Device, _searchRequest);
				_searchAborted = false;
				return;
			}

			FireSearchResultsRetrieved(_device, e.Result as List<SearchResult>);
			FireSearchProgress(_device, 100);
		}

		/// <summary>
		/// Needs a live connection and device time info. It calls ConnectSync when no entry holds a
		/// live handle and fetches time info if missing. An empty result is replaced by one Other
		/// result per channel spanning the whole recording. Results starting before the first
		/// recording are then dropped, and DisconnectSilent releases the connection if nothing is
		/// being viewed.
		/// </summary>
		private void _diskAnalysisWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			List<SearchResult> searchResults = e.Result as List<SearchResult>;
			List<SearchResult> results = new List<SearchResult>();

			int handleToUse = -1;
			foreach (CameraData data in _cameraData.Values)
			{
				if (data.LiveHandle != -1)
				{
					handleToUse = data.LiveHandle;
					break;
				}
			}

			// there is no connection.. create one temporarily
			if (handleToUse == -1)
			{
				ConnectSync();
				foreach (CameraData data in _cameraData.Values)
				{
					if (data.LiveHandle != -1)
					{
						handleToUse = data.LiveHandle;
						break;
					}
				}
			}

			if (_deviceTimeData == null)
			{
				_deviceTimeData = GetDeviceTimeInfo(this.Device);
			}
			DateTime startRecTime = _deviceTimeData.StartRecTime;

			// if there is no events are found return a single result with the entire time span
			if (searchResults.Count == 0)
			{
				// With 4 channels this adds four results, each covering StartRecTime to
				// EndRecTime.
				DateTime endTime = _deviceTimeData.EndRecTime;
				for (int i = 0; i < _maxChannels; i++)
				{
					SearchResult entireTimeSpanResult = 
						new SearchResult(startRecTime, endTime, Device, i, SearchResultType.Other);
					searchResults.Add(entireTimeSpanResult);
				}
			}

			// filter results based on date time offset...
			foreach (SearchResult searchResult in searchResults)
			{
				// Keeps only results that start at or after the device's first recording.
				if (searchResult.StartTime >= startRecTime)
				{
					results.Add(searchResult);
				}
			}

			FireDiskAnalysisRetrieved(Device, results);
			DisconnectSilent();
		}

		private void _diskAnalysisWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			SearchRequest searchRequest = e.Argument as SearchRequest;
			BackgroundWorker worker = sender as BackgroundWorker;

			List<SearchResult> events = GetSearchDataHttp(worker, searchRequest, false);
			e.Result = events;
		}

		/// <summary>
		/// Searches POS text channel by channel over one HTTP session. MinValue becomes 1970-01-01
		/// and MaxValue becomes now, both written back into the request, then shifted to device
		/// time for the query. Pages are fetched with START, then NEXT, until the last index
		/// repeats. The answers POS_LIST_LIMIT and "SQL is opening!" stop with an exception event.
		/// Each hit becomes a one-second Text result, de-duplicated by index across channels.
		/// </summary>
		private List<SearchResult> GetSearchTextHttp(BackgroundWorker worker, SearchRequest searchRequest, bool fireEvent)
		{
			List<SearchResult> searchResults = new List<SearchResult>();
			List<int> indexes = new List<int>();

			if (string.IsNullOrEmpty(searchRequest.TextToFind))
			{
				return searchResults;
			}

			if (searchRequest.EventTypes.Contains(SearchRequestType.All) == false
				&& searchRequest.EventTypes.Contains(SearchRequestType.Text) == false)
			{
				return searchResults;
			}

			string sessionId = RequestHttpSessionId();

			if (searchRequest.FromDate == DateTime.MinValue)
			{
				searchRequest.FromDate = new DateTime(1970, 1, 1);
			}
			DateTime fromDate = AdjustDateTimeOffset(_deviceTimeData, searchRequest.FromDate, false);

			if (searchRequest.ToDate == DateTime.MaxValue)
			{
				searchRequest.ToDate = DateTime.Now;
			}
			DateTime toDate = AdjustDateTimeOffset(_deviceTimeData, searchRequest.ToDate, false);

			try
			{
				foreach (int channel in searchRequest.CameraNumbers)
				{
					int prevSearchIndex = 0;
					int searchIndex = 0;

					while (true)
					{
						// cancelation point
						if (worker.CancellationPending)
						{
							FireSearchAborted(_device, searchRequest);
							return searchResults;
						}

						string result = string.Empty;

						if (searchIndex == 0)
						{
							// Channels are 1-based on the device, so channel 0 is sent as CH=1.
							string param = string.Format("STARTType=1&Item1={0}&CH={1}", searchRequest.TextToFind, channel + 1);
							// FromDate was replaced above when it was MinValue, so the time filter
							// is always included.
							if (searchRequest.FromDate != DateTime.MinValue)
							{
								param += string.Format("&TimeType=1&StartReal={0}&EndReal={1}",
									Converters.ConvertToUnixTime(fromDate).ToString(), Converters.ConvertToUnixTime(toDate).ToString());
							}

							result = SendHttpCommand(this.Device, command: "text.get", param: param, sessionId: sessionId, timeout: HttpSearchTimeOutInMs);
						}
						else
						{
							// request next search result list
							result = SendHttpCommand(this.Device, command: "text.get", param: "NEXT", sessionId: sessionId, timeout: HttpSearchTimeOutInMs);		
						}

						if (result.Contains("POS_LIST_LIMIT"))
						{
							FireException(new Exception(CoordinatorText.GetText(TextId.DynacolorPosTextSearchFailed)));
							return searchResults;
						}

						if (result.Contains("SQL is opening!"))
						{
							FireException(new Exception("Another search is in progress, please try again later."));
							return searchResults;
						}

						List<SearchData> results = ParseTextSearchData(result, out searchIndex);

						foreach (SearchData data in results)
						{
							if (indexes.Contains(data.EventIndex) == false)
							{
								indexes.Add(data.EventIndex);

								// The range check uses the request's local dates, not the
								// device-shifted ones sent in the query.
								if (data.EventTime >= searchRequest.FromDate && data.EventTime <= searchRequest.ToDate)
								{
									SearchResult searchResult = new SearchResult(
										data.EventTime, data.EventTime.Add(new TimeSpan(0, 0, 1)), Device, data.Channel, SearchResultType.Text, string.Empty, searchRequest.TextToFind, string.Empty, 0);
									searchResults.Add(searchResult);
								}
							}
						}

						// breaking condition
						if (searchIndex == prevSearchIndex)
						{
							break;
						}
						prevSearchIndex = searchIndex;

						if (fireEvent)
						{
							FireSearchResultsRetrieved(this.Device, searchResults);
						}
					}
				}
			}
			catch (Exception ex)
			{
				FireException(new Exception("Search failed. " + ex.Message, ex));
			}
			finally
			{
				indexes.Clear();
				//subsequent searches will fail because of the reuse of the same session.
				LogOffHttpSession(this.Device, sessionId);
			}
			return searchResults;
		}

		/// <summary>
		/// Pages through the device's event log with START and NEXT. No date is sent, so filtering
		/// by channel, type (IsIncluded) and date range happens locally. When FromDate is set and a
		/// page has more than one row, a page whose last event is older than FromDate ends the
		/// search after that page. Each kept event becomes a five-second result, de-duplicated by
		/// index, and the HTTP session is logged off in every case.
		/// </summary>
		private List<SearchResult> GetSearchDataHttp(BackgroundWorker worker, SearchRequest searchRequest,bool fireEvent)
		{
			List<SearchResult> searchResults = new List<SearchResult>();
			List<int> indexes = new List<int>();
			CameraData cameraData = GetCameraData(0); // just pick one camera for now

			string sessionId = string.Empty;
			try
			{
				sessionId = RequestHttpSessionId();
			}
			catch (Exception ex)
			{
				FireException(new Exception("Search failed. " + ex.Message, ex));
				return searchResults;
			}

			int prevSearchIndex = 0;
			int searchIndex = 0;
			bool stopSearch = false;
			try
			{
				while (!stopSearch)
				{
					// cancelation point
					if (worker.CancellationPending)
					{
						FireSearchAborted(_device, searchRequest);
						break;
					}

					string result = string.Empty;

					// disk analysis search will not have a date filter..
					if (searchIndex == 0)
					{
						result = SendHttpCommand(this.Device, command: "event.get", param: "START", sessionId: sessionId, timeout: HttpSearchTimeOutInMs);
					}
					else
					{
						// request next search result list
						result = SendHttpCommand(this.Device, command: "event.get", param: "NEXT", sessionId: sessionId, timeout: HttpSearchTimeOutInMs);
					}

					List<SearchData> results = ParseEventData(result, out searchIndex);

					// Starts as ToDate and is replaced only when a date filter applies.
					DateTime lastEventInResults = searchRequest.ToDate;

					if (searchRequest.FromDate != DateTime.MinValue && results.Count > 1)
					{
						lastEventInResults = results[results.Count - 1].EventTime;
						if (lastEventInResults < searchRequest.FromDate)
						{
							stopSearch = true; // dont continue searching, the results are no longer wanted
						}
					}

					foreach (SearchData data in results)
					{
						// filter the results
						if (searchRequest.CameraNumbers.Contains(data.Channel) == false)
							continue;

						if (IsIncluded(searchRequest.EventTypes, data.TrackClipType) == false)
							continue;

						if (searchRequest.FromDate != DateTime.MinValue
							&& (data.EventTime < searchRequest.FromDate || data.EventTime > searchRequest.ToDate))
						{
							// skip this event because its not in the requested date range
							continue;
						}

						if (indexes.Contains(data.EventIndex) == false)
						{
							indexes.Add(data.EventIndex);
							SearchResult result0 = new SearchResult(
								data.EventTime, data.EventTime.Add(new TimeSpan(0, 0, 5)), Device, data.Channel, data.TrackClipType, string.Empty, Enum.GetName(typeof(SearchResultType), data.TrackClipType), string.Empty, 0);
							searchResults.Add(result0);

							//check for aborted search...
							if (worker.CancellationPending)
							{
								return searchResults;
							}
						}
					}

					if (fireEvent)
					{
						FireSearchResultsRetrieved(_device, searchResults);
					}

					// breaking condition
					if (searchIndex == prevSearchIndex)
					{
						break;
					}
					prevSearchIndex = searchIndex;
				}
			}
			catch (Exception ex)
			{
				FireException(new Exception("Search failed. " + ex.Message, ex));
				return searchResults;
			}
			finally
			{
				LogOffHttpSession(this.Device, sessionId);
			}
			return searchResults;
		}

		/// <summary>
		/// Extracts table rows with a lazy regex and skips the first row. Each row's cells become a
		/// comma list, from which index, Unix time and 1-based channel are read at positions 1, 2
		/// and 3. A row is dropped when its time equals that of the row added just before it.
		/// lastIndex ends as the index of the last row read, or 0 for an empty page.
		/// </summary>
		private List<SearchData> ParseTextSearchData(string eventData, out int lastIndex)
		{
			List<SearchData> searchData = new List<SearchData>();
			Regex eventRegex = new Regex("<tr>(.*?)tr>");
			MatchCollection matches = eventRegex.Matches(eventData);
			lastIndex = 0;
			bool skipFirstLine = true;

			foreach (Match match in matches)
			{
				if (skipFirstLine)
				{
					skipFirstLine = false;
				}
				else
				{
					// For <tr><td>a</td><td>b</td></tr> this gives "a,b,". RemoveEmptyEntries then
					// drops empty cells, which shifts the positions read below.
					string eventLine = match.Value.Replace("<tr>", string.Empty).Replace("</tr>", string.Empty).Replace("<td>", string.Empty).Replace("</td>", ",");
					string[] lineParameters = eventLine.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
					int index = int.Parse(lineParameters[1]);
					DateTime eventTime = Converters.ConvertFromUnixTime(Converters.DoubleParse(lineParameters[2]));
					int channel = int.Parse(lineParameters[3]) - 1;
					SearchResultType resultType = SearchResultType.Text;
					
					SearchData data = new SearchData(index, eventTime, channel, resultType);
					if (searchData.Count > 0)
					{
						if (searchData[searchData.Count - 1].EventTime != eventTime)
						{
							searchData.Add(data);
						}
					}
					else
					{
						searchData.Add(data);
					}

					lastIndex = index;
				}
			}
			return searchData;
		}

		/// <summary>
		/// Same row format as the text search, plus a type letter at position 5: A for alarms, M
		/// for motion, L for video loss, anything else Other. Every row is kept, since the caller
		/// de-duplicates.
		/// </summary>
		private List<SearchData> ParseEventData(string eventData, out int lastIndex)
		{
			List<SearchData> searchData = new List<SearchData>();
			Regex eventRegex = new Regex("<tr>(.*?)</tr>");
			MatchCollection matches = eventRegex.Matches(eventData);
			lastIndex = 0;
			bool skipFirstLine = true;

			foreach (Match match in matches)
			{
				if (skipFirstLine)
				{
					skipFirstLine = false;
				}
				else
				{
					string eventLine = match.Value.Replace("<tr>", string.Empty).Replace("</tr>", string.Empty).Replace("<td>", string.Empty).Replace("</td>", ",");
					string[] lineParameters = eventLine.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
					int index = int.Parse(lineParameters[1]);
					DateTime eventTime = Converters.ConvertFromUnixTime(Converters.DoubleParse(lineParameters[2]));
					int channel = int.Parse(lineParameters[3]) - 1;
					SearchResultType resultType = SearchResultType.Other;
					switch (lineParameters[5])
					{
						case "A":
							resultType = SearchResultType.Alarms;
							break;
						case "M":
							resultType = SearchResultType.Motion;
							break;
						case "L":
							resultType = SearchResultType.VideoLoss;
							break;
					}
					SearchData data = new SearchData(index, eventTime, channel, resultType);
					searchData.Add(data);
					lastIndex = index;
				}
			}
			return searchData;
		}

		/// <summary>
		/// True when any requested type matches: All matches everything, Other matches both Other
		/// and VideoLoss, and the remaining types match their own result type. A match is returned
		/// at the start of the next iteration, before it can be overwritten. An empty request list
		/// gives false.
		/// </summary>
		private bool IsIncluded(List<SearchRequestType> requests, SearchResultType searchResultType)
		{
			bool isIncluded = false;
			foreach (SearchRequestType request in requests)
			{
				if (isIncluded)
				{
					return true;
				}
				switch (request)
				{
					case SearchRequestType.All:
						return true;
					case SearchRequestType.Motion:
						isIncluded = searchResultType == SearchResultType.Motion;
						break;
					case SearchRequestType.Event:
						isIncluded = searchResultType == SearchResultType.Event;
						break;
					case SearchRequestType.Alarms:
						isIncluded = searchResultType == SearchResultType.Alarms;
						break;
					case SearchRequestType.VideoLoss:
						isIncluded = searchResultType == SearchResultType.VideoLoss;
						break;
					case SearchRequestType.Text:
						isIncluded = searchResultType == SearchResultType.Text;
						break;
					case SearchRequestType.Other:
						isIncluded = (searchResultType == SearchResultType.Other || searchResultType == SearchResultType.VideoLoss);
						break;
				}
			}
			return isIncluded;
		}
		#endregion Search

		#region Export
		/// <summary>
		/// Estimates bytes from two bitrate tables indexed by recording resolution and per-channel
		/// frame rate, averaging a still and a panning scene and keeping 90%. Example with
		/// resolution index 0, 30 fps (index 0) and 60 s: 2138.6 × 60 × 128 = 16,424,448 and 5008.4
		/// × 60 × 128 = 38,464,512 bytes, averaged to 27,444,480 and scaled to about 24,700,032.
		/// </summary>
		public override long ExportVideoEstimatedFileSize(Video video, DateTime startTime, DateTime endTime)
		{
			if (_configurationDevice == null)
			{
				_configurationDevice = GetDeviceState(video);
			}

			TimeSpan exportTime = endTime.Subtract(startTime);
			int resolutionIndex = (int)_configurationDevice.RecordResolution.Value;
			// The per-channel frame rate is the recorder's maximum frames per second divided among
			// its channels.
			float fps = _configurationDevice.MaxRecordPPS.Value / _configurationDevice.MaxChannels;
			int fpsIndex = GetFpsIndex(fps);

			float bitrateImages = BitratesInKbpsStillImages[resolutionIndex, fpsIndex];
			float bitrateMoving = BitratesInKbpsPanningImages[resolutionIndex, fpsIndex];

			// Multiplying kbps by seconds and by 128 turns kilobits into bytes when a kilobit
			// counts 1024 bits.
			long imageSize = (long)((bitrateImages * exportTime.TotalSeconds) * 128);
			long movingImageSize = (long)((bitrateMoving * exportTime.TotalSeconds) * 128);

			return (long)(((imageSize + movingImageSize) / 2) * 0.9f);
		}

		/// <summary>
		/// Builds fresh configuration state only when the camera has a live handle; otherwise the
		/// cached _configurationDevice is returned as is, possibly null.
		/// </summary>
		private Tvr30StateDevice GetDeviceState(Video video)
		{
			CameraData cameraData = GetCameraData(video);
			if (cameraData.LiveHandle != -1)
            {
                _configurationDevice = new Tvr30StateDevice(this.Device, cameraData.LiveHandle, cameraData.LiveSessionId, cameraData.MaxChannels);
                _configurationDevice.Init(Device);
				video.Camera.Device.Settings = _configurationDevice.BaseXml;
			}
			return _configurationDevice;
		}

		/// <summary>
		/// Rows are resolution indexes 0–2 and columns the frame-rate indexes from GetFpsIndex, in
		/// kbps.
		/// </summary>
		private readonly static float[,] BitratesInKbpsStillImages = new float[,]
		{
			{ 2138.6f, 942.8f, 712.5f, 560.4f, 334.2f, 187.3f },
			{ 1194.4f, 587.6f, 391.9f, 344.3f, 192.4f, 104.6f },
			{ 482.8f, 216.1f, 224.6f, 151.1f, 98.2f, 42.2f }
		};

		private readonly static float[,] BitratesInKbpsPanningImages = new float[,]
		{
			{ 5008.4f, 2803.7f, 2099.2f, 1395.2f, 691.7f, 195.6f },
			{ 3041.3f, 1523f, 1172.8f, 766.2f, 418.7f, 97.4f },
			{ 1286.5f, 644.5f, 506.5f, 344.2f, 173.4f, 47.4f }
		};

		/// <summary>
		/// Matches exact float values; any rate not listed, such as 10, falls back to index 0, the
		/// highest bitrate column.
		/// </summary>
		private int GetFpsIndex(float fps)
		{
			if (fps == 30)
			{
				return 0;  // highest bitrate
			}
			else if (fps == 15)
			{
				return 1;
			}
			else if (fps == 11 || fps == 11.3f)
			{
				return 2;
			}
			else if (fps == 7.5f)
			{
				return 3;
			}
			else if (fps == 3.75f)
			{
				return 4;
			}
			else if (fps == 1)
			{
				return 5;
			}
			else
			{
				return 0;  // highest bitrate
			}
		}

		/// <summary>
		/// Live only, and one recording at a time. Needs an active live handle; StartRecord writes
		/// the camera's stream to filePath, and the video moves to RecordingLocally.
		/// </summary>
		public override void LocalRecordingStart(Video video, string filePath)
		{
			if (IsPlayingBack(video))
			{
                throw new InvalidOperationException("Local record is not supported in playback.");
			}

			if (string.IsNullOrEmpty(filePath))
			{
				throw new ArgumentNullException("Destination path is empty.");
			}

			if (_isRecording == true)
			{
				throw new InvalidOperationException("Cannot start a new local recording until the previous recording stops.");
			}

			CameraData cameraData = GetCameraData(video);
			cameraData.ExportInfo = new VideoExportData();

			if (IsConnectionActive(cameraData.LiveHandle))
			{
				int result = Tvr30DriverInterop.StartRecord(cameraData.LiveHandle, filePath, video.Camera.Number.ToString());
				GuardApiFailureStatus(result);
				_isRecording = true;
				video.LocalFileRecording.Filepath = filePath;
			}
			else
			{
				throw new InvalidOperationException("Invalid connection handle.");
			}

			video.LocalFileRecording.StartTime = DateTime.Now;
			SetVideoState(video, VideoState.RecordingLocally);
			FireCommandVideoCompleted(video, Command.LocalRecordingStart);
		}

		/// <summary>
		/// Returns quietly when nothing is recording. The end time written into the footer is the
		/// last device clock reading, which overwrites the local time stored right after
		/// StopRecord.
		/// </summary>
		public override void LocalRecordingStop(Video video)
		{
			if (IsPlayingBack(video))
			{
				throw new InvalidOperationException("Local record is not supported in playback.");
			}

			if (_isRecording == false)
			{
				return;
			}

			CameraData cameraData = GetCameraData(video);
			if (string.IsNullOrEmpty(cameraData.Video.LocalFileRecording.Filepath))
			{
				throw new ArgumentNullException("Filename is empty.");
			}

			if (IsConnectionActive(cameraData.LiveHandle))
			{
				int result = Tvr30DriverInterop.StopRecord(cameraData.LiveHandle);
				video.LocalFileRecording.EndTime = DateTime.Now;
				GuardApiFailureStatus(result);
			}
			else
			{
				throw new InvalidOperationException("Invalid connection handle.");
			}
			
			_isRecording = false;
			SetVideoState(video, VideoState.Live);
			video.LocalFileRecording.EndTime = Converters.ConvertFromUnixTime(_lastKnownDvrTime);
			WriteVideoFileFooter(video, video.LocalFileRecording);
			FireCommandVideoCompleted(video, Command.LocalRecordingStop);
		}

		/// <summary>
		/// Exports the first video's camera to a file on the live handle, logging in if there is
		/// none. An existing file is deleted, the start must lie inside the device's recording
		/// range, and the end is clipped to the last recorded time. Archive then starts, and
		/// videoExportStatusChecker_DoWork tracks progress. Exceptions from Archive are caught
		/// here, so failures surface through the status worker.
		/// </summary>
		public override void ExportVideo(
			Video[] videos,
			string filePath,
			DateTime startTime,
			DateTime endTime)
		{
			Video video = videos[0];
			if (string.IsNullOrEmpty(filePath))
			{
				throw new ArgumentNullException("TVR30 - File path is null.");
			}

			CameraData cameraData = GetCameraData(video);
			if (cameraData.Video != null)
			{
				cameraData.Video = video;
			}

			cameraData.ExportInfo = new VideoExportData();

			CancelEventArgs cancelEventArgs=new CancelEventArgs();
			FireDeviceConnecting(this.Device, ConnectionType.CommandAndControl, cancelEventArgs);
			if(cancelEventArgs.Cancel)
			{
				return;
			}

			if (cameraData.LiveHandle == -1)
			{
				cameraData.LiveHandle = RequestConnectionIndex();
			}
			cameraData.ExportInfo.ExportHandle = cameraData.LiveHandle;

			if (File.Exists(filePath))
			{
				FireLogWarning("TVR30 - File exist, overwriting it. " + filePath);
				File.Delete(filePath);
			}

			// Get device record time information...
			_deviceTimeData = GetDeviceTimeInfo(this.Device);

			// With recordings from 08:00 to 18:00, a start of 07:59 throws, while a 17:00–19:00
			// request exports 17:00–18:00.
			if (startTime > _deviceTimeData.EndRecTime
				|| startTime < _deviceTimeData.StartRecTime)
            {
				throw new Exception("No video recording for this time!");
            }

			if (endTime > _deviceTimeData.EndRecTime)
            {
                endTime = _deviceTimeData.EndRecTime;
            }

			FireLogInfo("TVR30 - Start the video export process. " + filePath);
			// API Doc:
			// The PBETime must larger than PBSTime, DC will export all of the video information which between these two time. 
			// Since the driver will connect Video / Playback port when starting to export video, please make sure the security setting of DC which allows the connection from driver
			int result = -1;
			try
			{
				result = Tvr30DriverInterop.Archive(cameraData.ExportInfo.ExportHandle, video.Camera.Number.ToString(), Converters.ConvertToUnixTime(startTime).ToString(), Converters.ConvertToUnixTime(endTime).ToString(), filePath);
				GuardApiFailureStatus(result);
			}
			catch { }

			BackgroundWorker statusChecker = new BackgroundWorker();
			statusChecker.WorkerSupportsCancellation = true;
			statusChecker.DoWork += videoExportStatusChecker_DoWork;
			cameraData.ExportInfo.StatusChecker = statusChecker;
			cameraData.ExportInfo.VideoFile.Filepath = filePath;
			cameraData.ExportInfo.VideoFile.StartTime = startTime;
			cameraData.ExportInfo.VideoFile.EndTime = endTime;
			FireLogInfo("TVR30 - Start the export progress reporting thread.");
			cameraData.ExportInfo.StatusChecker.RunWorkerAsync(cameraData);
			FireCommandVideoCompleted(video, Command.ExportStart);
		}

		/// <summary>
		/// Polls the export once per second until done. A cancel stops the archive, logs out and
		/// ends. A -1 handle ends the loop, and so do 300 passes spent waiting for the device to
		/// start. Ten invalid video times in a row abort with a failure. Progress is the elapsed
		/// share of the range, so 180 s into a 600 s range reports 30. The export is finished when
		/// ArchiveState reports None after having reported 1.
		/// </summary>
		private void videoExportStatusChecker_DoWork(object sender, DoWorkEventArgs e)
		{
			CameraData cameraData = e.Argument as CameraData;
			int status = -1;
			int statusRetries = 0;
			DateTime endTime=cameraData.ExportInfo.VideoFile.EndTime;
			TimeSpan exportedTimeSpan = endTime.Subtract(cameraData.ExportInfo.VideoFile.StartTime);
			double totalSeconds = exportedTimeSpan.TotalSeconds;
			bool complete = false;
			bool hasExportStarted = false;
			int busyCounter = 0;
			DateTime previousTime = DateTime.MinValue;
			TimeSpan sleepTime=new TimeSpan(0,0,1);
			do
			{
				try
				{
					if (cameraData.ExportInfo.StatusChecker.CancellationPending)
					{
						FireLogInfo("TVR30 - Video export cancel pending....");
						complete = true;

						if (cameraData.ExportInfo.UserAborted == false)
						{
							cameraData.ExportInfo.UserAborted = true;
						}

						if (cameraData.ExportInfo.ExportHandle != -1)
						{
							Tvr30DriverInterop.StopArchive(cameraData.ExportInfo.ExportHandle);
							if (Tvr30DriverInterop.CheckConnectionActive(cameraData.ExportInfo.ExportHandle) == 0)
							{
								Tvr30DriverInterop.LogOut(cameraData.ExportInfo.ExportHandle);
								FireDeviceDisconnected(this, ConnectionType.CommandAndControl);
							}
							FireCommandVideoCompleted(cameraData.Video, Command.ExportStop);
							FireCommandCompleted(this, Command.ExportStop);
						}

						cameraData.ExportInfo.ExportHandle = -1;
						cameraData.ExportInfo = null;
						// In a do-while, continue jumps to the condition, so setting complete
						// first ends the loop.
						continue;
					}

					if (cameraData.ExportInfo.ExportHandle == -1)
					{
						complete = true;
						continue;
					}

					if (busyCounter == 60 * 5)
					{
						complete = true;
						continue;
					}

					Thread.Sleep(sleepTime);

					// Checks to make sure there are active connections before polling for information on the data transfer.  This is not done
					// for the GetVideoTime and ArchiveState - it seems to hang on if these methods are called when there are no connections.
					if (Tvr30DriverInterop.CheckConnectionActive(cameraData.ExportInfo.ExportHandle) == 0)
                    {
						status = Tvr30DriverInterop.ArchiveState(cameraData.ExportInfo.ExportHandle);
					}

					if (hasExportStarted == false && status == 1)
					{
						hasExportStarted = true;
					}

					int time = Tvr30DriverInterop.GetVideoTime(cameraData.ExportInfo.ExportHandle);
					if (time <= 0)
					{
						statusRetries++;
						if (statusRetries >= 10)
						{
							DisconnectSilent();
							FireCommandVideoFailed(
								cameraData.Video, Command.ExportVideo, string.Format("Video time of {0} is not valid.", time));
							FireException(new Exception(string.Format("Video time of {0} is not valid.", time)));
							return;
						}
						// Retries without setting complete, so polling continues until a valid
						// time arrives or the tenth failure.
						continue;
					}
					// if videotime is valid, reset statusRetries and export progress
					statusRetries = 0;

					DateTime exportTime = Converters.ConvertFromUnixTime(time);
					if (previousTime != exportTime)
					{
						previousTime = exportTime;
					}

					double cTime = exportTime.Subtract(cameraData.ExportInfo.VideoFile.StartTime).TotalSeconds;
					int exportProgress = (int)(cTime * 100 / totalSeconds);
					if (Math.Abs(exportProgress) < 100
						&& cameraData.ExportInfo.UserAborted == false)
					{
						FireExportProgress(cameraData.Video, exportProgress);
					}

					if (status == (int)ArchiveStatus.None)
					{
						if (hasExportStarted == false)
						{
							FireLogInfo("TVR30 - Waiting for device to start export.");
							busyCounter++;
							continue;
						}
						else if (previousTime == exportTime || previousTime == cameraData.ExportInfo.VideoFile.EndTime)
						{
							FireLogInfo("TVR30 - Device stopped video export.");
							complete = true;
						}
					}
				}
				catch 
				{
					status = -1;
					break;
				}
			} while (complete == false);

			// Only a run that ended with status None and was not cancelled, leaving ExportInfo
			// set, gets renamed files, a footer and 100%.
			if (status == (int)ArchiveStatus.None && cameraData.ExportInfo != null)
			{
				FireLogInfo("TVR30 - Video export success writing footer.");
				String destinationDir = Path.GetDirectoryName(cameraData.ExportInfo.VideoFile.Filepath);
				DirectoryInfo d = new DirectoryInfo(destinationDir);
				FileInfo[] files = d.GetFiles();
				int extensionIndex = cameraData.Video.Camera.Device.Capabilities.ExportedVideoFileExtensions.Length - 1;
				string exportedExtension = cameraData.Video.Camera.Device.Capabilities.ExportedVideoFileExtensions[extensionIndex];
				// Strips the last exported extension: for clip.TVR30.video the stem is clip, so
				// clip.DRV in the same folder is renamed to clip.video.
				string destinationFilenameCleaned = cameraData.ExportInfo.VideoFile.Filepath.EndsWith(exportedExtension, StringComparison.OrdinalIgnoreCase)
					? cameraData.ExportInfo.VideoFile.Filepath.Substring(0, cameraData.ExportInfo.VideoFile.Filepath.Length - exportedExtension.Length).TrimEnd('.')
					: cameraData.ExportInfo.VideoFile.Filepath;

				foreach (FileInfo finfo in files)
				{
					if (finfo.FullName.Contains(destinationFilenameCleaned)
						&& finfo.FullName.EndsWith(".DRV", StringComparison.InvariantCultureIgnoreCase))
					{
						String newFilename = finfo.FullName.Replace(finfo.Extension, ".video");
						try
						{
							FireLogInfo("TVR30 - Rename .drv to .video");
							File.Move(finfo.FullName, newFilename);
						}
						catch (Exception ex)
						{
							FireLogWarning(ex.Message);
						}
					}
				}
				WriteVideoFileFooter(cameraData.Video, cameraData.ExportInfo.VideoFile);
				FireExportProgress(cameraData.Video, 100);
			}

			if (cameraData.ExportInfo != null)
			{
				if (cameraData.ExportInfo.ExportHandle != -1)
				{
					FireLogInfo("TVR30 - Logout video export.");
					if (Tvr30DriverInterop.CheckConnectionActive(cameraData.ExportInfo.ExportHandle) == 0 )
					{
						Tvr30DriverInterop.LogOut(cameraData.ExportInfo.ExportHandle);
						FireDeviceDisconnected(this, ConnectionType.CommandAndControl);
					}
				}
				cameraData.ExportInfo.ExportHandle = -1;
			}
			
			DisconnectSilent();
			FireCommandVideoCompleted(cameraData.Video, Command.ExportVideo);
		}

		/// <summary>
		/// Only flags the abort and cancels the worker; stopping the archive and logging out happen
		/// on the worker's next pass. Nothing happens without an export or an active export handle.
		/// </summary>
		public override void ExportVideoAbort(Video[] videos)
		{
			Video video = videos[0];
			CameraData cameraData = GetCameraData(video);
			if (cameraData.ExportInfo == null)
				return;
			if (!IsConnectionActive(cameraData.ExportInfo.ExportHandle))
				return;
			if (cameraData.Video != null)
			{
				cameraData.Video = video;
			}
			cameraData.ExportInfo.UserAborted = true;
			FireLogInfo("TVR30 - Canceling video export...");
			cameraData.ExportInfo.StatusChecker.CancelAsync();
		}

		/// <summary>
		/// Returns the current frame with the POS text burned in. Half-height frames that are 704
		/// or 720 wide are stretched to double height, 240 to 480 and 288 to 576. A device frame
		/// that cannot be read becomes a black 320 × 240 image, and snapshots are refused during
		/// local recording.
		/// </summary>
		public override Bitmap ExportSnapshot(Video video)
		{			
			CameraData channelData = GetCameraData(video);
			if (video.IsLocalFilePlayback)
			{
				int fileHandle = channelData.LocalFileHandle;
				Image snapshotFromFile = GetImageFromFileStream(fileHandle, video);
				if (string.IsNullOrEmpty(channelData.VideoDisplay.PosText) == false)
				{
					string posText = channelData.VideoDisplay.PosText;
					using (Graphics graphics = Graphics.FromImage(snapshotFromFile))
					{
						graphics.DrawString(posText, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(2, 2));
						graphics.DrawString(posText, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.White), new PointF(1, 1));
					}
				}
				if (snapshotFromFile.Height == 240)
				{
					if (snapshotFromFile.Width == 704 || snapshotFromFile.Width == 720)
					{
						Bitmap resized = ResizeBitmap((Bitmap)snapshotFromFile, snapshotFromFile.Width, 480);
						return resized;
					}
				}
				else if (snapshotFromFile.Height == 288)
				{
					if (snapshotFromFile.Width == 704 || snapshotFromFile.Width == 720)
					{
						Bitmap resized = ResizeBitmap((Bitmap)snapshotFromFile, snapshotFromFile.Width, 576);
						return resized;
					}
				}
				return snapshotFromFile as Bitmap;
			}
			
			if (video.IsLocalFileRecording)
			{
				FireCommandVideoFailed(video, Command.ExportSnapshot, "Operation not permitted, please stop local recording!");
				return null;
			}

			int connectionHandle = GetConnectionHandle(channelData);
			Image snapshot = GetImageFromStream(video);
			
			
			if (snapshot == null)
			{
				snapshot = new Bitmap(320, 240);
				using (Graphics graphics = Graphics.FromImage(snapshot))
				{
					graphics.FillRectangle(Brushes.Black, 0, 0, snapshot.Width, snapshot.Height);
				}
			}

			if (string.IsNullOrEmpty(channelData.VideoDisplay.PosText) == false)
			{
				string posText = channelData.VideoDisplay.PosText;
				using (Graphics graphics = Graphics.FromImage(snapshot))
				{
					graphics.DrawString(posText, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(2, 2));
					graphics.DrawString(posText, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.White), new PointF(1, 1));
				}
			}
			if (snapshot.Height == 240)
			{
				if (snapshot.Width == 704 || snapshot.Width == 720)
				{
					Bitmap resized = ResizeBitmap((Bitmap)snapshot, snapshot.Width, 480);
					return resized;
				}
			}
			else if (snapshot.Height == 288)
			{
				if (snapshot.Width == 704 || snapshot.Width == 720)
				{
					Bitmap resized = ResizeBitmap((Bitmap)snapshot, snapshot.Width, 576);
					return resized;
				}
			}
			return new Bitmap(snapshot);
		}

		/// <summary>
		/// Copies every file in the recording's folder whose full path contains fromFilepath to
		/// destinationFilepath; File.Copy does not overwrite, so the destination must not exist
		/// yet.
		/// </summary>
		public override void LocalRecordingExport(Video video, string fromFilepath, string destinationFilepath)
		{
			String destinationDir = Path.GetDirectoryName(fromFilepath);
			DirectoryInfo d = new DirectoryInfo(destinationDir);
			FileInfo[] files = d.GetFiles();
			foreach (FileInfo finfo in files)
			{
				if (finfo.FullName.Contains(fromFilepath))
				{
					File.Copy(finfo.FullName, destinationFilepath);
				}
			}
		}

		/// <summary>
		/// Draws the whole source stretched to the new size.
		/// </summary>
		private Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
		{
			Bitmap result = new Bitmap(nWidth, nHeight);
			using (Graphics g = Graphics.FromImage((Image)result))
			{
				g.DrawImage(b, 0, 0, nWidth, nHeight);
			}
			return result;
		}

		#endregion Export

		#region Remote Configuration

		public override void DiagnosticsRetrieve()
		{
			FireDiagnosticsRetrieved(_device, GetDeviceDiagnostics());
		}

		/// <summary>
		/// Opens its own HTTP session and SDK login, gathers time, configuration, disk, alarm and
		/// video-loss data, then logs both out. Recording status is Recording only when the first
		/// disk is healthy, and DiskFull when free space reads 0GB. Any exception is logged, and
		/// the partly filled result, Offline by default, is still returned.
		/// </summary>
		private DeviceDiagnostics GetDeviceDiagnostics()
		{
			DeviceDiagnostics diag = new DeviceDiagnostics(DateTime.Now);
			diag.ConnectedStatus = ConnectionStatus.Offline;

			CancelEventArgs cancelEventArgs=new CancelEventArgs();
			FireDeviceConnecting(this.Device, ConnectionType.CommandAndControl, cancelEventArgs);
			if(cancelEventArgs.Cancel)
			{
				return diag;
			}

			try 
			{
				String sessionId = RequestHttpSessionId();
				int connectionHandle = RequestConnectionIndex();
				StringBuilder cameraNumbers = new StringBuilder();
				foreach (Camera c in _device.Cameras)
				{
					cameraNumbers.Append(string.Format("{0},", c.Number.ToString()));
				}
				Tvr30DriverInterop.LiveConnect(connectionHandle, cameraNumbers.ToString().TrimEnd(new char[] { ',' }));

				FireDeviceConnected(Device, ConnectionType.CommandAndControl);
				// The one-second pause comes between LiveConnect and the first queries on the new
				// handle.
				Thread.Sleep(1000);

				_deviceTimeData = GetDeviceTimeInfo(this.Device);
				_configurationDevice = new Tvr30StateDevice(this.Device, connectionHandle, sessionId, MaxChannels);
				_configurationDevice.Init(this.Device);

				diag.Disks = GetHddInfo();
				
				diag.ConnectedStatus = Tvr30DriverInterop.CheckConnectionActive(connectionHandle) == 0 ? ConnectionStatus.Online : ConnectionStatus.Offline;
				diag.DeviceDateTime = Converters.ConvertFromUnixTime(Tvr30DriverInterop.GetDVRTime(connectionHandle));
				diag.Device = _device;
				diag.Fans = new List<DeviceDiagnostics.Fan>();
				diag.FirmwareVersion = _configurationDevice.Software;
				diag.IpAddress = _configurationDevice.NetworkAddress;
				diag.MacAddress = _configurationDevice.MacAddress1;
				diag.ModelName = _configurationDevice.ModelName;
				diag.RecordingDuration = _deviceTimeData.EndRecTime.Subtract(_deviceTimeData.StartRecTime);
				diag.RecordingEndTime = _deviceTimeData.EndRecTime;
				diag.RecordingStartTime = _deviceTimeData.StartRecTime;
				diag.RecordingStatus = (diag.Disks.Count > 0
					&& diag.Disks[0].Health == DiskStatus.Normal) ? RecordingStatus.Recording : RecordingStatus.NotRecording;
				if (_configurationDevice.FreeSize.Equals("0GB", StringComparison.OrdinalIgnoreCase))
				{
					diag.RecordingStatus = RecordingStatus.DiskFull;
				}
				diag.VideoFormat = _configurationDevice.IsPAL ? VideoStandard.PAL : VideoStandard.NTSC;
				Device.SerialNumber = diag.SerialNumber;
				Device.FirmwareVersion = diag.FirmwareVersion;
				if (diag.FirmwareDateTime != null)
				{
					Device.FirmwareDate = diag.FirmwareDateTime.Value;
				}

				StringBuilder cameraInVideoLoss = new StringBuilder();
				StringBuilder cameraInAlarm = new StringBuilder();
				foreach (Camera c in Device.Cameras)
				{
					if (Tvr30DriverInterop.GetIsLoss(connectionHandle, c.Number) == 1)
					{
						// Camera numbers are listed 1-based; cameras 0 and 3 in loss give "1,4".
						cameraInVideoLoss.Append(string.Format("{0},", (c.Number + 1)));
					}
					if (Tvr30DriverInterop.GetIsAlarm(connectionHandle, c.Number) == 1)
					{
						cameraInAlarm.Append(string.Format("{0},", (c.Number + 1)));
					}
				}

				diag.CamerasInVideoLoss = cameraInVideoLoss.ToString().TrimEnd(new char[] { ',' });
				diag.CamerasInAlarm = cameraInAlarm.ToString().TrimEnd(new char[] { ',' });

				Tvr30DriverInterop.LogOut(connectionHandle);
				LogOffHttpSession(_device, sessionId);
				DisconnectSilent();

				// Read after this method's own logins are closed.
				diag.NumberOfConnections =
					Tvr30DriverInterop.GetCurrentClientConnections(this.Device.UserName, this.Device.Password, this.Device.Address, this.Device.Port.ToString());

				diag.SystemHealthOverall = null;

				FireDeviceDisconnected(this, ConnectionType.CommandAndControl);
			}
			catch (Exception ex)
			{
				FireLogWarning(ex.Message);
			}

			return diag;
		}

		/// <summary>
		/// Parses the HDD status page. Each &lt;/p&gt; ends one disk line whose bracketed list
		/// gives name, type, capacity in GB, state and temperature. "2000GB" becomes 2.0 TB, the
		/// state Active means Normal, and a temperature of N/A leaves the field unset.
		/// </summary>
		public List<DeviceDiagnostics.Disk> GetHddInfo()
		{
			List<DeviceDiagnostics.Disk> disks = new List<DeviceDiagnostics.Disk>();
			string diskStates = GetHealthStateHttp();
			
			diskStates = diskStates.Replace("</p>", "\n");
			string[] diskInfos = diskStates.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (string diskInfo in diskInfos)
			{
				Regex rx = new Regex(@"\[.*\]", RegexOptions.Singleline);
				foreach (Match match in rx.Matches(diskInfo))
				{
					string tokens = match.Value.TrimStart(new char[] { '[' });
					string diskstate = tokens.TrimEnd(new char[] { ']' });
					string[] diskValues = diskstate.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

					DeviceDiagnostics.Disk disk = new DeviceDiagnostics.Disk();
					disk.Name = diskValues[0].Trim();
					disk.Type = diskValues[1].Trim();
					string capacity = diskValues[2].Trim().Replace("GB", string.Empty);
					disk.CapacityTb = (float)(Converters.FloatParse(capacity) / 1000);
					disk.Health = diskValues[3].Trim().Equals("Active", StringComparison.OrdinalIgnoreCase) ? DiskStatus.Normal : DiskStatus.Abnormal;
					if (diskValues[4].Trim() != "N/A")
					{
						disk.TemperatureC = int.Parse(diskValues[4].Trim());
					}
					disks.Add(disk);
				}
			}
			return disks;
		}

		private string GetHealthStateHttp()
		{
			// Sent without session or parameter, so the URL is just the command path.
			return SendHttpCommand(this.Device,
				command: "StatusHDD.get",
				param: string.Empty,
				sessionId: string.Empty);
		}
		#endregion Remote Configuration

		/// <summary>
		/// Local files always count as playback, and closed and live states never do; otherwise a
		/// playback handle must exist and the camera must be in the active playback list.
		/// </summary>
		public override bool IsPlayingBack(Video video)
		{
			CameraData cameraData = GetCameraData(video);
			
			if (video.IsLocalFilePlayback)
			{
				return true;
			}
			
			if (video.State == VideoState.Closed)
			{
				return false;
			}
			
			if (video.State == VideoState.Live)
			{
				return false;
			}

			if (video.State == VideoState.LivePaused)
			{
				return false;
			}
			
			if (cameraData.PlaybackHandle != -1
				&& _activePlaybackChannels.Contains(video.Camera.Number) == true)
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Local-file videos are torn down completely, including their camera entry. Device videos
		/// stop playback and live, drop their display, then call DisconnectSilent, which logs out
		/// only if no channel is still in use. Unknown videos are logged and ignored.
		/// </summary>
		public override void VideoClose(Video video)
		{
			CameraData cameraData = null;
			try
			{
				cameraData = GetCameraData(video);
			}
			catch (Exception ex)
			{
				FireLogWarning(ex.Message);  // just log it since we dont want to break the UI for this
				return;
			}

			if (video.IsLocalFilePlayback)
			{
				Tvr30DriverInterop.FPBSound(cameraData.LocalFileHandle, cameraData.Video.Camera.Number, (int)Tvr30DriverEnums.AudioState.Disabled);
				cameraData.VideoDisplay.StopRendering();
				cameraData.VideoDisplay.Dispose();
				cameraData.VideoDisplay = null;
				_cameraData.Remove(video.Camera);				
			}
			else
			{
				PlaybackStopSilent(video);
				LiveVideoStopSilent(video);

				if (cameraData.VideoDisplay != null)
				{
					cameraData.VideoDisplay.StopRendering();
					cameraData.VideoDisplay.Dispose();
					cameraData.VideoDisplay = null;
				}
				DisconnectSilent();
			}

			cameraData.Video = null;
			SetVideoState(video, VideoState.Closed);
			FireCommandVideoCompleted(video, Command.VideoClose);
		}

		/// <summary>
		/// Returns the best known playback position and updates the shared _lastKnownVideoTime.
		/// Live videos read the device clock. Playback compares the stream's video time with the
		/// device clock: equal values, or values one second apart, count as a stale buffered frame
		/// and return the cached time. A position that does not move during play or fast-forward
		/// for more than 120 calls sends the video back to live.
		/// </summary>
		public DateTime PlaybackGetTime(Video video)
		{
			CameraData cameraData = GetCameraData(video);

			if (video.IsLocalFilePlayback)
			{
				int fileHandle = cameraData.LocalFileHandle;
				return Converters.ConvertFromUnixTime(Tvr30DriverInterop.GetFPBVideoTime(fileHandle));
			}

			if (IsLive(video))
			{
				if (Tvr30DriverInterop.CheckConnectionActive(cameraData.LiveHandle) != 0)
				{
					return DateTime.MinValue;
				}

				if (video.State == VideoState.LivePaused)
				{
					return Converters.ConvertFromUnixTime(_lastKnownVideoTime);
				}

				long dvrTime = Tvr30DriverInterop.GetDVRTime(cameraData.LiveHandle);
				if (dvrTime > 0)
				{
					Interlocked.Exchange(ref _lastKnownVideoTime, dvrTime);
				}
			}
			else if (IsPlayingBack(video))
			{
				if (Tvr30DriverInterop.CheckConnectionActive(cameraData.PlaybackHandle) != 0)
				{
					return DateTime.MinValue;
				}

				long videoTime = _lastKnownVideoTime;
				// get video time only works as long as there is more data in the connection buffer
				videoTime = Tvr30DriverInterop.GetVideoTime(cameraData.PlaybackHandle);

				// if dvr time equals videotime or is behind it by one second its out of sync (maybe buffer image)
				long dvrTime = Tvr30DriverInterop.GetDVRTime(cameraData.PlaybackHandle);
				// Video time 1000 and device time 1001 differ by 1, so the cached value is
				// returned instead of 1000.
				if (dvrTime == videoTime || Math.Abs(dvrTime - videoTime) == 1)
				{
					return Converters.ConvertFromUnixTime(_lastKnownVideoTime);
				}

				if (videoTime > 0)
				{
					if (videoTime == _lastKnownVideoTime
						&& (video.State == VideoState.PlaybackPlaying
							|| video.State == VideoState.PlaybackFastForwarding))
					{
						_errorCount++;
						if (_errorCount > MaxErrorCount)
						{
							_errorCount = 0;
							LiveVideoShow(video); // just go back to live... client has been idle for a few minutes
						}
					}
					else
					{
						Interlocked.Exchange(ref _lastKnownVideoTime, videoTime);
						_errorCount = 0;
					}				
				}
				else
				{
					return DateTime.MinValue;
				}
			}

			return Converters.ConvertFromUnixTime(_lastKnownVideoTime);
		}

		/// <summary>
		/// Uses the first active live handle and polls every 250 ms until the device clock is
		/// non-negative or the handle drops. Falls back to the local clock when no reading is
		/// obtained.
		/// </summary>
		public DateTime LiveGetDeviceTime()
		{
			DateTime? localTime = null;
			foreach (CameraData data in _cameraData.Values)
			{
				if (data.LiveHandle != -1
					&& IsConnectionActive(data.LiveHandle))
				{
					long result = -1;
					do // wait for it..
					{
						result = Tvr30DriverInterop.GetDVRTime(data.LiveHandle);
						if (result < 0)
						{
							Thread.Sleep(250);
						}
					} while (result < 0 && IsConnectionActive(data.LiveHandle));				

					if (result >= 0)
					{
						localTime = Converters.ConvertFromUnixTime(result);
					}
					break;
				}
			}
			if (localTime.HasValue)
			{
				return localTime.Value;
			}
			return DateTime.Now;
		}

		/// <summary>
		/// Caches each valid reading in _lastKnownDvrTime; paused or disconnected live videos and
		/// negative readings return the cached value.
		/// </summary>
		public DateTime LiveGetDeviceTime(Video video)
		{
			CameraData cameraData = GetCameraData(video);
			long currentDvrTime = -1;
			if (video.State == VideoState.LivePaused)
			{
				return Converters.ConvertFromUnixTime(_lastKnownDvrTime);
			}
			if (Tvr30DriverInterop.CheckConnectionActive(cameraData.LiveHandle) != 0)
			{
				return Converters.ConvertFromUnixTime(_lastKnownDvrTime);
			}

			currentDvrTime = Tvr30DriverInterop.GetDVRTime(cameraData.LiveHandle);
			if (currentDvrTime < 0)
			{
				return Converters.ConvertFromUnixTime(_lastKnownDvrTime);
			}
			Interlocked.Exchange(ref _lastKnownDvrTime, currentDvrTime);
			return Converters.ConvertFromUnixTime(_lastKnownDvrTime);
		}

		/// <summary>
		/// Playback commands act on the shared playback handle, so other cameras that are playing
		/// back take on the same state and speed index; the camera that issued the command is
		/// skipped.
		/// </summary>
		private void FireAllVideoStateChanged(Video video, VideoState state)
		{
			foreach (CameraData cameraData in _cameraData.Values)
			{
				if (cameraData.HasVideo == false)
				{
					continue;
				}

				if (cameraData.Video.Camera.Number != video.Camera.Number
					&& IsPlayingBack(cameraData.Video))
				{
					cameraData.Video.PlaybackSpeedIndex = video.PlaybackSpeedIndex;
					SetVideoState(cameraData.Video, state);
				}
			}
		}

		/// <summary>
		/// Moves a video to a recorded time; local files jump directly. For device video, a target
		/// at or after the last device time fails the seek on every visible video and returns them
		/// to live. A target within one second of the current position only resumes. A target past
		/// the last recorded clip is clamped to five seconds before that clip's end. Otherwise
		/// playback opens if needed, the time shifts to device time, and PlayNormal goes to all
		/// active playback channels.
		/// </summary>
		public override void PlaybackSeek(Video video, DateTime time)
		{
			bool hasAudioEnabled = false;
			CameraData cameraData = GetCameraData(video);
			hasAudioEnabled = cameraData.AudioEnabled;
			int result = 0;
			// stop the live...
			LiveVideoStopSilent(video);

			if (video.IsLocalFilePlayback)
			{
				int fileHandle = cameraData.LocalFileHandle;
				result = Tvr30DriverInterop.LocalFileGoTime(fileHandle, (int)Converters.ConvertToUnixTime(time));
			}
			else // video is streaming from a device
			{
				DateTime lastKnownVideoTime = Converters.ConvertFromUnixTime(_lastKnownVideoTime);
				DateTime lastKnownDvrTime = Converters.ConvertFromUnixTime(_lastKnownDvrTime);

				if (time >= lastKnownDvrTime && lastKnownDvrTime != DateTime.MinValue)
				{
					// cannot seek past live time! this will cause the live stream to break...
					foreach (CameraData data in _cameraData.Values)
					{
						if (data.Video != null
							&& data.Video.DrawingSurface.IsHandleCreated)
						{
							string message = string.Format(CoordinatorText.GetText(TextId.CommonErrorMessageCannotSeek), time);
							FireCommandVideoFailed(data.Video, Command.PlaybackSeek, message);
							if (data.Video.IsLocalFilePlayback == false)
							{
								if (data.Video.State == VideoState.LivePaused)
								{
									LiveVideoShow(data.Video);
								}
								else if (data.Video.IsLive == false
										 && IsPlayingBack(data.Video))
								{
									PlaybackStopSilent(data.Video);
									LiveVideoShow(data.Video);
								}
							}
						}
					}
					return;
				}
				// 10,000,000 ticks is one second, so moving from 10:00:00 to 10:00:00.8 while
				// already playing back only resumes.
				long videoDiff = time.Ticks - lastKnownVideoTime.Ticks;
				if (Math.Abs(videoDiff) <= (10000000) && IsPlayingBack(video))
				{
					cameraData.Video = video;
					if (video.State == VideoState.PlaybackPaused)
					{
						PlaybackResume(video);
					}
					return;
				}

				DateTime lastKnownRecordedClipTime = GetLastRecordedClipTime(video);
				// if seek time beyond the last recorded clip, find out the last known good time
				if (time > lastKnownRecordedClipTime)
				{
					// If the last clip ends at 18:00:00, any later target becomes 17:59:55.
					time = lastKnownRecordedClipTime.Subtract(new TimeSpan(0, 0, 5));
				}

				// Stored before the seek is sent, so VideoGetTime returns the target while
				// _seekInProgress is set.
				Interlocked.Exchange(ref _lastKnownVideoTime, (long)Converters.ConvertToUnixTime(time));

				if (_seekInProgress)
				{
					FireCommandVideoFailed(video, Command.PlaybackSeek, "Seek is in progress...");
					return;
				}
				// Set only after the early returns above, so a refused or resumed seek leaves the
				// flag as it was.
				_seekInProgress = true;

				// Waits for existing connection to go away before creating new one...
				if (cameraData.PlaybackHandle == -1
					|| Tvr30DriverInterop.CheckConnectionActive(cameraData.PlaybackHandle) != 0)
				{
					// Playback opens only when there is no active playback handle; a cancelled
					// VideoOpening gives -1 and the video goes back to live.
					cameraData.PlaybackHandle = ConnectPlayback(video);
					if (cameraData.PlaybackHandle == -1)
					{
						_seekInProgress = false;
						LiveVideoShow(video);
						return;
					}
				}
				cameraData.Video = video;

				//convert user input time into seconds offset to the device time we retrieved from the device, whne DC supports changing TZ we can remove this...
				DateTime searchTime = AdjustDateTimeOffset(_deviceTimeData, time, false);

				string initialPlaybackTime = ((long)Converters.ConvertToUnixTime(searchTime)).ToString();
				string connectToChannels = RegisterActiveChannel(isLive: false, channel: video.Camera.Number);

				// Other paused playback videos are resumed, because the new position is sent for
				// every active playback channel at once.
				foreach (CameraData camera in _cameraData.Values)
				{
					if (camera.Video != null && camera.Video.IsPaused)
					{
						PlaybackResume(camera.Video);
					}
				}
				
				if (IsPlayingBackFast(video))
				{
					// Set a fixed playback speed before seeking...
					result = Tvr30DriverInterop.SendPlayBack(cameraData.PlaybackHandle, (int)Tvr30DriverEnums.PlaybackControlMode.PlayNormal, initialPlaybackTime, "1", connectToChannels, false);
				}
				result = Tvr30DriverInterop.SendPlayBack(cameraData.PlaybackHandle, (int)Tvr30DriverEnums.PlaybackControlMode.PlayNormal, initialPlaybackTime, "1", connectToChannels, false);
				Tvr30DriverInterop.Set_DecodedVideoTypeByChannel(cameraData.PlaybackHandle, video.Camera.Number, (int)DecodedType.Playback);
				Tvr30DriverInterop.SetChannel(cameraData.PlaybackHandle, connectToChannels);

				GuardApiFailureStatus(result);
				if (video.IsLive
					&& GetActiveChannelCount(isLive: false) == 1)
				{
					FireVideoOpened(video, ConnectionType.Playback);
				}
			}

			// A non-zero result is reported as a failure, but the state still becomes
			// PlaybackPlaying and the command still completes.
			if (result != 0)
			{
				string message = string.Format(CoordinatorText.GetText(TextId.CommonErrorMessageCannotSeek), time);
				FireCommandVideoFailed(video, Command.PlaybackSeek, message);
			}

			SetVideoState(video, VideoState.PlaybackPlaying);

			if (hasAudioEnabled)
			{
				cameraData.AudioEnabled = true; // reset audio if enabled
			}
			if (_device.StreamingProtocol == VideoStreamingProtocol.TcpIFrame)
			{
				BandwidthSetLow(video);
			}

			FireCommandVideoCompleted(video, Command.PlaybackSeek);
		}

		/// <summary>
		/// Clears the seek flag, unfreezes every paused display, and restarts normal play from the
		/// current position for all active playback channels. Live videos return after the flag is
		/// cleared.
		/// </summary>
		public override void PlaybackResume(Video video)
		{
			_seekInProgress = false;
			CameraData cameraData = GetCameraData(video);

			if (video.IsLocalFilePlayback)
			{
				int fileHandle = cameraData.LocalFileHandle;
				Tvr30DriverInterop.LocalPlayBackState(fileHandle, (int)Tvr30DriverEnums.LocalPlaybackState.Resume);
			}
			else
			{
				if (IsLive(video))
				{
					return;
				}

				foreach (CameraData camera in _cameraData.Values)
				{
					if (camera.Video != null && camera.Video.IsPaused)
					{
						camera.VideoDisplay.ResumeVideo();
					}
				}

				DateTime currentTime = PlaybackGetTime(video);
				string searchTime = Converters.ConvertToUnixTime(currentTime).ToString();
				if (Tvr30DriverInterop.CheckConnectionActive(cameraData.PlaybackHandle) == 0)
				{
					string connectToChannels = RegisterActiveChannel(isLive: false, channel: video.Camera.Number);
					Tvr30DriverInterop.SendPlayBack(cameraData.PlaybackHandle, (int)Tvr30DriverEnums.PlaybackControlMode.PlayNormal, searchTime, "1", connectToChannels, false);
				}
			}

			SetVideoState(video, VideoState.PlaybackPlaying);
			FireCommandVideoCompleted(video, Command.PlaybackResume);
			FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
		}

		/// <summary>
		/// Device playback rebinds the display to the playback handle, and if audio was on, sound
		/// is turned off and on again on that handle. Local files resume from a paused or stepping
		/// state, or otherwise start Play.
		/// </summary>
		public override void PlaybackPlay(Video video)
		{
			if (IsLive(video))
			{
				return;
			}

			CameraData cameraData = GetCameraData(video);
			if (video.IsLocalFilePlayback)
			{
				int fileHandle = cameraData.LocalFileHandle;
				if (CanFrameStep(video))
				{
					PlaybackResume(video);
				}
				else
				{
					Tvr30DriverInterop.LocalPlayBackState(fileHandle, (int)Tvr30DriverEnums.LocalPlaybackState.Play);
				}
				
				if (cameraData.AudioEnabled)
				{
					Tvr30DriverInterop.FPBSound(cameraData.LocalFileHandle, cameraData.Video.Camera.Number, (int)Tvr30DriverEnums.AudioState.Disabled);
					Tvr30DriverInterop.FPBSound(cameraData.LocalFileHandle, cameraData.Video.Camera.Number, (int)Tvr30DriverEnums.AudioState.Enabled);
				}
			}
			else
			{
				if (IsPlayingBack(video))
				{
					if (cameraData.VideoDisplay == null)
					{
						cameraData.VideoDisplay = CreateVideoDisplay(video, cameraData.PlaybackHandle);
					}
					else
					{
						cameraData.VideoDisplay.ClearPosCache();
						cameraData.VideoDisplay.ConnectionHandle = cameraData.PlaybackHandle;
						cameraData.VideoDisplay.StartRendering();
					}

					if (cameraData.AudioEnabled)
					{
						Tvr30DriverInterop.Sound(cameraData.PlaybackHandle, cameraData.Video.Camera.Number, (int)Tvr30DriverEnums.AudioState.Disabled);
						Tvr30DriverInterop.Sound(cameraData.PlaybackHandle, cameraData.Video.Camera.Number, (int)Tvr30DriverEnums.AudioState.Enabled);
					}
				}
			}

			SetVideoState(video, VideoState.PlaybackPlaying);
			FireCommandVideoCompleted(video, Command.PlaybackPlay);
			FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
			_seekInProgress = false;
		}

		/// <summary>
		/// Takes one camera out of playback and swallows any exception. When it was the last
		/// playback channel, every entry forgets the shared playback handle and session, and the
		/// handle is logged out. Otherwise the device is told the remaining channels, and this
		/// channel's decoding returns to All.
		/// </summary>
		public void PlaybackStopSilent(Video video)
		{
			if (IsPlayingBack(video) == false)
			{
				return;
			}

			try
			{
				CameraData cameraData = GetCameraData(video);
				if (cameraData.MicEnabled == true)
				{
					AudioOutputEnable(video, false);
				}

				cameraData.VideoDisplay.StopRendering();
				cameraData.VideoDisplay.ClearPosCache();
				cameraData.VideoDisplay.ConnectionHandle = -1;

				string connectToChannels = UnregisterActiveChannel(isLive: false, channel: video.Camera.Number);

				if (string.IsNullOrEmpty(connectToChannels))
				{
					if (cameraData.PlaybackHandle != -1)
					{
						int handleToDisconnect = cameraData.PlaybackHandle;
						foreach (CameraData c in _cameraData.Values)
						{
							c.PlaybackHandle = -1;
							c.PlaybackSessionId = string.Empty;
						}
						//temporary for DC playback fix we now logout video in all scenarios...
						if (Tvr30DriverInterop.CheckConnectionActive(handleToDisconnect) == 0)
						{
							Tvr30DriverInterop.LogOut(handleToDisconnect);
						}
						FireVideoClosed(video, ConnectionType.Playback);
					}
				}
				else if (cameraData.PlaybackHandle>=0 && Tvr30DriverInterop.CheckConnectionActive(cameraData.PlaybackHandle) == 0)
				{
					cameraData.AudioEnabled = Tvr30DriverInterop.Sound(cameraData.PlaybackHandle, cameraData.Video.Camera.Number, (int)Tvr30DriverEnums.AudioState.Disabled) == (int)Tvr30DriverEnums.AudioState.Enabled;
					Tvr30DriverInterop.SetChannel(cameraData.PlaybackHandle, connectToChannels);

					Tvr30DriverInterop.Set_DecodedVideoTypeByChannel(cameraData.PlaybackHandle, video.Camera.Number, (int)DecodedType.All);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Freezes the current frame, then sends Pause at the current position with speed 0 for all
		/// active playback channels. An already paused video only has its state and events sent
		/// again.
		/// </summary>
		public override void PlaybackPause(Video video)
		{
			CameraData cameraData = GetCameraData(video);

			if (video.IsLocalFilePlayback)
			{
				int fileHandle = cameraData.LocalFileHandle;
				Tvr30DriverInterop.LocalPlayBackState(fileHandle, (int)Tvr30DriverEnums.LocalPlaybackState.Pause);
			}
			else
			{
				if (IsLive(video))
				{
					return;
				}

				if (video.State != VideoState.PlaybackPaused)
				{
					Bitmap frozenFrame = GetImageFromStream(video) as Bitmap;
					cameraData.VideoDisplay.PauseVideo(frozenFrame);
					DateTime currentTime = PlaybackGetTime(video);
					string playbackTime = Converters.ConvertToUnixTime(currentTime).ToString();

					if (Tvr30DriverInterop.CheckConnectionActive(cameraData.PlaybackHandle) == 0)
					{
						Tvr30DriverInterop.SendPlayBack(cameraData.PlaybackHandle, (int)Tvr30DriverEnums.PlaybackControlMode.Pause, playbackTime, "0", RegisterActiveChannel(isLive: false, channel: video.Camera.Number), false);
					}
				}
			}

			SetVideoState(video, VideoState.PlaybackPaused);
			FireCommandVideoCompleted(video, Command.PlaybackPause);
			FireAllVideoStateChanged(video, VideoState.PlaybackPaused);
		}

		/// <summary>
		/// From live, it first seeks to one second before the last recorded time and plays.
		/// Stepping or fast-forwarding videos are resumed first. The speed maps through
		/// GetSpeedValue and is negated for backward play.
		/// </summary>
		public override void PlaybackRewind(Video video, float speed)
		{
			CameraData cameraData = GetCameraData(video);
			if (video.IsLocalFilePlayback)
			{
				int fileHandle = cameraData.LocalFileHandle;
				if (CanFrameStep(video))
				{
					PlaybackResume(video);
				}
				Tvr30DriverInterop.LocalPlayBackState(fileHandle, (int)Tvr30DriverEnums.LocalPlaybackState.FastRewind);
			}
			else
			{
				if (IsLive(video))
				{
					cameraData.Video = video;
					// jump back 1 sec and pause...
					DateTime currentTime = GetLastRecordedClipTime(video);
					PlaybackSeek(video, currentTime.Subtract(new TimeSpan(0, 0, 1)));
					PlaybackPlay(video);
				}
				if (CanFrameStep(video))
				{
					PlaybackResume(video);
				}
				if (video.State == VideoState.PlaybackFastForwarding)
				{
					PlaybackResume(video);
				}

				DateTime playbackTime = PlaybackGetTime(video);
				string serverTime = Converters.ConvertToUnixTime(playbackTime).ToString();
				// Speed 4 sits at index 2 of {1, 2, 4, 8, 16, 32}, giving 3 and then -3.
				int speedValue = GetSpeedValue(speed) * -1;
				string connectToChannels = RegisterActiveChannel(isLive: false, channel: video.Camera.Number);
				Tvr30DriverInterop.SetChannel(cameraData.PlaybackHandle, connectToChannels);
				Tvr30DriverInterop.SendPlayBack(cameraData.PlaybackHandle, (int)Tvr30DriverEnums.PlaybackControlMode.PlayBackward, serverTime, speedValue.ToString(), connectToChannels, false);
			}

			SetVideoState(video, VideoState.PlaybackRewinding);
			FireAllVideoStateChanged(video, VideoState.PlaybackRewinding);
			FireCommandVideoCompleted(video, Command.PlaybackRewind);
		}

		/// <summary>
		/// Sends PlayForward at the mapped speed. When that value equals
		/// PlaybackControlSpeed.Normal the state becomes PlaybackPlaying, otherwise
		/// PlaybackFastForwarding. Live videos are ignored.
		/// </summary>
		public override void PlaybackFastForward(Video video, float speed)
		{
			CameraData cameraData = GetCameraData(video);

			if (video.IsLocalFilePlayback)
			{
				int fileHandle = cameraData.LocalFileHandle;
				if (CanFrameStep(video))
				{
					PlaybackResume(video);
				}
				Tvr30DriverInterop.LocalPlayBackState(fileHandle, (int)Tvr30DriverEnums.LocalPlaybackState.FastForward);
				SetVideoState(video, VideoState.PlaybackFastForwarding);
			}
			else
			{
				if (IsLive(video))
				{
					return;
				}
				if (CanFrameStep(video))
				{
					PlaybackResume(video);
				}
				DateTime playbackTime = PlaybackGetTime(video);
				string serverTime = Converters.ConvertToUnixTime(playbackTime).ToString();
				int speedValue = GetSpeedValue(speed);
				Tvr30DriverInterop.SendPlayBack(cameraData.PlaybackHandle, (int)Tvr30DriverEnums.PlaybackControlMode.PlayForward, serverTime, speedValue.ToString(), RegisterActiveChannel(isLive: false, channel: video.Camera.Number), false);
				if (speedValue == (int)Tvr30DriverEnums.PlaybackControlSpeed.Normal)
				{
					SetVideoState(video, VideoState.PlaybackPlaying);
					FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
				}
				else
				{
					SetVideoState(video, VideoState.PlaybackFastForwarding);
					FireAllVideoStateChanged(video, VideoState.PlaybackFastForwarding);
				}
			}

			FireCommandVideoCompleted(video, Command.PlaybackFastForward);
		}

		/// <summary>
		/// Steps one frame back while paused; the two frame-step methods are the only SendPlayBack
		/// callers that pass true as the last argument. From live, it seeks one second before the
		/// last recorded time, plays, pauses and calls itself, taking the playback branch once the
		/// video has left live state. The state passes through PlaybackFramePrevious and ends as
		/// PlaybackPaused.
		/// </summary>
		public override void PlaybackFramePrevious(Video video)
		{
			CameraData cameraData = GetCameraData(video);

			if (video.IsLocalFilePlayback)
			{
				int fileHandle = cameraData.LocalFileHandle;
				if (CanFrameStep(video) == false)
				{
					PlaybackPause(video);
				}
				Tvr30DriverInterop.LocalPlayBackState(fileHandle, (int)Tvr30DriverEnums.LocalPlaybackState.StepRewind);
			}
			else
			{
				if (IsLive(video))
				{
					DateTime currentTime = GetLastRecordedClipTime(video);
					PlaybackSeek(video, currentTime.Subtract(new TimeSpan(0, 0, 1)));
					PlaybackPlay(video);
					PlaybackPause(video);
					PlaybackFramePrevious(video);
					return;
				}

				if (CanFrameStep(video) == false)
				{
					PlaybackPause(video);
				}

				cameraData.VideoDisplay.ResumeVideo();
				DateTime frameTime = PlaybackGetTime(video);
				string serverTime = Converters.ConvertToUnixTime(frameTime).ToString();
				string connectToChannels = RegisterActiveChannel(isLive: false, channel: video.Camera.Number);
				Tvr30DriverInterop.SetChannel(cameraData.PlaybackHandle, connectToChannels);
				Tvr30DriverInterop.SendPlayBack(cameraData.PlaybackHandle, (int)Tvr30DriverEnums.PlaybackControlMode.PlayBackward, serverTime, (-(int)Tvr30DriverEnums.PlaybackControlSpeed.Normal).ToString(), connectToChannels, true);
			}

			SetVideoState(video, VideoState.PlaybackFramePrevious);
			SetVideoState(video, VideoState.PlaybackPaused);
			FireAllVideoStateChanged(video, VideoState.PlaybackPaused);
			FireCommandVideoCompleted(video, Command.PlaybackFramePrevious);
		}

		/// <summary>
		/// Forward counterpart of PlaybackFramePrevious without the live entry path; live videos
		/// are ignored.
		/// </summary>
		public override void PlaybackFrameNext(Video video)
		{
			CameraData cameraData = GetCameraData(video);

			if (video.IsLocalFilePlayback)
			{
				int fileHandle = cameraData.LocalFileHandle;
				if (CanFrameStep(video) == false)
				{
					PlaybackPause(video);
				}
				Tvr30DriverInterop.LocalPlayBackState(fileHandle, (int)Tvr30DriverEnums.LocalPlaybackState.StepForward);
			}
			else
			{
				if (IsLive(video))
				{
					return;
				}
				if (CanFrameStep(video) == false)
				{
					PlaybackPause(video);
				}
				cameraData.VideoDisplay.ResumeVideo();
				DateTime frameTime = PlaybackGetTime(video);
				string serverTime = Converters.ConvertToUnixTime(frameTime).ToString();
				Tvr30DriverInterop.SendPlayBack(cameraData.PlaybackHandle, (int)Tvr30DriverEnums.PlaybackControlMode.PlayForward, serverTime, ((int)Tvr30DriverEnums.PlaybackControlSpeed.Normal).ToString(), RegisterActiveChannel(isLive: false, channel: video.Camera.Number), true);
			}

			SetVideoState(video, VideoState.PlaybackFrameNext);
			SetVideoState(video, VideoState.PlaybackPaused);
			FireAllVideoStateChanged(video, VideoState.PlaybackPaused);
			FireCommandVideoCompleted(video, Command.PlaybackFrameNext);
		}

		/// <summary>
		/// Opens a recorded file on its own SDK handle and takes the camera title from the file
		/// when that call succeeds. Then adds a CameraData entry for the camera; Dictionary.Add
		/// throws if the camera already has one.
		/// </summary>
		public override void PlaybackLocalFileOpen(Video video)
		{
			int fileHandle = Tvr30DriverInterop.SetLocalFileName(video.LocalFilePlayback.Filepath);

			sbyte[] titleArray = new sbyte[1024 * 4];
			int result = Tvr30DriverInterop.GetFPBCameraTitle(fileHandle, video.Camera.Number, titleArray, titleArray.Length);
			if (result == (int)DiskAndConnectionStatus.Success)  
			{
				video.Camera.Title = Converters.SbyteToString(titleArray);
			}

			CameraData cameraData = new CameraData();
			cameraData.MaxChannels = this.MaxChannels;
			cameraData.Video = video;
			cameraData.LocalFileHandle = fileHandle;
			cameraData.VideoDisplay = CreateVideoDisplay(video, cameraData.LocalFileHandle);
			_cameraData.Add(video.Camera, cameraData);
		}

		public override void UpdateVideoFileInfo(VideoFile videoFile)
		{
			// nothing to do here for this device.. 
		}

		/// <summary>
		/// Every display created here forwards POS text and indicator changes to the driver's
		/// events.
		/// </summary>
		private Tvr30DriverVideoDisplay CreateVideoDisplay(Video video, int connectionHandle)
		{
			Tvr30DriverVideoDisplay videoDisplay = new Tvr30DriverVideoDisplay(video, connectionHandle);
			videoDisplay.PosTextChanged += VideoDisplay_PosTextChanged;
			videoDisplay.VideoStatusIndicatorChanged += VideoDisplay_VideoStatusIndicatorChanged;
			return videoDisplay;
		}

		/// <summary>
		/// Paused and frame-step states allow stepping; the play and speed commands resume from
		/// these states first.
		/// </summary>
		private bool CanFrameStep(Video video)
		{
			return video.State == VideoState.PlaybackFrameNext
				|| video.State == VideoState.PlaybackFramePrevious
				|| video.State == VideoState.PlaybackPaused;
		}

		/// <summary>
		/// True for normal playback and for both live states.
		/// </summary>
		private bool CanSeek(Video video)
		{
			return video.State == VideoState.PlaybackPlaying
				|| video.State == VideoState.Live
				|| video.State == VideoState.LivePaused;
		}

		/// <summary>
		/// Asks the device for its playback end time on the handle that matches the video's mode,
		/// falling back to the live handle, and converts it from device time to local time.
		/// </summary>
		private DateTime GetLastRecordedClipTime(Video video)
		{
			CameraData cameraData = GetCameraData(video);

			int connectionHandle = -1;
			if (IsLive(video))
			{
				connectionHandle = cameraData.LiveHandle;
			}
			else if (IsPlayingBack(video))
			{
				connectionHandle = cameraData.PlaybackHandle;
			}

			if (connectionHandle == -1)
			{
				connectionHandle = cameraData.LiveHandle;
			}

			DateTime endTime = Converters.ConvertFromUnixTime(Tvr30DriverInterop.GetPBEndTime(connectionHandle));
			return AdjustDateTimeOffset(_deviceTimeData, endTime, true);
		}

		/// <summary>
		/// Same as GetLastRecordedClipTime for the start time, but throws when the video has
		/// neither a live nor a playback handle.
		/// </summary>
		private DateTime GetFirstRecordedClipTime(Video video)
		{
			CameraData cameraData = GetCameraData(video);

			int connectionHandle = -1;
			if (IsLive(video))
			{
				connectionHandle = cameraData.LiveHandle;
			}
			else if (IsPlayingBack(video))
			{
				connectionHandle = cameraData.PlaybackHandle;
			}

			if (connectionHandle == -1)
			{
				throw new Exception("Handle is invalid!");
			}

			DateTime startTime = Converters.ConvertFromUnixTime(Tvr30DriverInterop.GetPBStartTime(connectionHandle));
			return AdjustDateTimeOffset(_deviceTimeData, startTime, true);
		}

		/// <summary>
		/// Converts between local and device time. Toward the device (fromDevice false) OffSet is
		/// subtracted, and from the device it is added. Inside the DST window the bias in minutes
		/// is applied in the same direction. Example: OffSet 3600, DstBias 60, 12:00 inside the
		/// window and fromDevice false give 12:00 − 1 h − 1 h = 10:00. An OffSet of 0 skips both
		/// adjustments.
		/// </summary>
		private DateTime AdjustDateTimeOffset(DeviceTimeInfo deviceTimeInfo, DateTime time, bool fromDevice)
		{
			DateTime result = time;
			if (deviceTimeInfo.OffSet != 0)
			{
				int offsetSeconds = deviceTimeInfo.OffSet;
				if (fromDevice == false)
				{
					offsetSeconds = -offsetSeconds;
				}
				result = time.AddSeconds(offsetSeconds);
				// unsure if they dont support DST or what... but times are off by exactly the bias
				if (_deviceTimeData.DSTEnabled
					&& result >= deviceTimeInfo.DSTStartTime
					&& result <= deviceTimeInfo.DSTEndTime)
				{
					if (fromDevice)
					{
						result = result.AddSeconds(deviceTimeInfo.DstBias * 60);
					}
					else
					{
						result = result.AddSeconds(-(deviceTimeInfo.DstBias * 60));
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the 1-based position of the multiplier in PlaybackFastForwardSpeeds: 1 gives 1,
		/// 32 gives 6, and an unlisted value gives 0.
		/// </summary>
		private int GetSpeedValue(float speedMultiplier)
		{
			return Array.IndexOf(_deviceCapabilities.PlaybackFastForwardSpeeds, speedMultiplier) + 1;
		}

		private DateTime GetLastKnownVideoTime()
		{
			return Converters.ConvertFromUnixTime(_lastKnownVideoTime);
		}
		#region HttpCommands
		/// <summary>
		/// Uses a 15-second timeout.
		/// </summary>
		public static string SendHttpCommand(Device device, string command, string param, string sessionId)
		{
			return SendHttpCommand(device, command, param, sessionId, 15000);
		}
		/// <summary>
		/// Sends a GET with the device credentials and returns the body as text. Without a session
		/// the URL is host:port/command, with ?param appended only when param is non-empty. With a
		/// session it is host:port/command?param&amp;THREAD_ID=session. Host names are first
		/// resolved through ResolveDnsConnection, and network and HTTP errors reach the caller.
		/// </summary>
		public static string SendHttpCommand(Device device, string command, string param, string sessionId, int timeout)
		{
			string result = string.Empty;
			string urlParams = string.Empty;

			string ipString = device.Address;
			int port = device.Port;

			IPAddress ipAddress;
			if (IPAddress.TryParse(ipString, out ipAddress) == false)
			{
				ResolveDnsConnection(device.Address, port, out ipString, out port);
				ipString = DeviceDriver.ResolveDeviceAddress(ipString);
			}

			if (string.IsNullOrEmpty(sessionId))
			{
				urlParams = string.Format("http://{0}:{1}/{2}{3}{4}", ipString, port, command,
					string.IsNullOrEmpty(param) ? param : "?", param);
			}
			else
			{
				urlParams = string.Format("http://{0}:{1}/{2}?{3}&THREAD_ID={4}", ipString, port, command, param, sessionId);
			}

			HttpWebRequest requests = (HttpWebRequest)WebRequest.Create(urlParams);
			requests.KeepAlive = true;
			requests.Timeout = timeout;
			requests.PreAuthenticate = true;
			requests.Credentials = new NetworkCredential(device.UserName, device.Password);
			// A null proxy sends requests straight to the device.
			requests.Proxy = null;
			try
			{
				using (HttpWebResponse response = (HttpWebResponse)requests.GetResponse())
				{
					using (Stream stream = response.GetResponseStream())
					{
						using (StreamReader reader = new StreamReader(stream))
						{
							result = reader.ReadToEnd();
							reader.Close();
						}
						stream.Close();
						response.Close();
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return result;
		}
		
		/// <summary>
		/// Logs in over HTTP and extracts the value inside ID=[...] from the response; a missing or
		/// empty ID throws UnauthorizedAccessException. Each call opens a new device session, which
		/// LogOffHttpSession closes.
		/// </summary>
		public String RequestHttpSessionId()
		{
			try
			{
				string cgiResult = SendHttpCommand(Device, "auth/login", string.Empty, string.Empty);
				string sessionId = string.Empty;
				Regex idRegex = new Regex("ID=\\[.*\\]");
				MatchCollection idMatches = idRegex.Matches(cgiResult);
				if (idMatches.Count > 0)
				{
					sessionId = idMatches[0].Value.Replace("ID=[", string.Empty).TrimEnd(new char[] { ']' });
				}

				if (string.IsNullOrEmpty(sessionId))
				{
					throw new UnauthorizedAccessException();
				}

				return sessionId;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Failures are raised through the Exception event instead of being thrown, so finally
		/// blocks can call it.
		/// </summary>
		public void LogOffHttpSession(Device device, string sessionId)
		{
			try
			{
				SendHttpCommand(device, "Forcekick.set", "ITSELF", sessionId);
			}
			catch (Exception ex)
			{
				FireException(new Exception("Unable to log off. " + ex.Message, ex));
			}
		}
		#endregion HttpCommands

		#region Parse HttpData
		/// <summary>
		/// Collects the comma-separated contents of each bracketed list; empty titles are kept
		/// because the split keeps empty entries.
		/// </summary>
		private List<string> ParseCameraTitle(string httpData)
		{
			List<string> cameraTitles = new List<string>();

			Regex rx = new Regex(@"\[.*\]");
			foreach (Match match in rx.Matches(httpData))
			{
				if (match.Value != null)
				{
					string bracketsRemoved = match.Value.TrimEnd(new char[] { ']' });
					string cameraTitle = bracketsRemoved.TrimStart(new char[] { '[' });
					string[] titles = cameraTitle.Split(new char[] { ',' }, StringSplitOptions.None);

					cameraTitles.AddRange(titles);
				}
			}

			return cameraTitles;
		}

		/// <summary>
		/// Reads one bracketed value per line, skipping the first line and the last two. The line
		/// number picks the field: 1 session ID, 2 model, 3 brand, 4 channel count, 10 the comma
		/// list of camera titles, 11 the maximum frames per second. Every line in that range needs
		/// a bracketed value, or indexing the match collection throws.
		/// </summary>
		private DeviceInfo ParseDeviceInfo(string httpData)
		{
			DeviceInfo results = new DeviceInfo();
			string[] parameters = httpData.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			Regex stringListRegex = new Regex(@"\[.*\]");

			for (int i = 1; i < parameters.Length - 2; i++)
			{
				// The greedy pattern spans from the first [ to the last ] on the line.
				Match m = stringListRegex.Matches(parameters[i])[0];
				string firstTokensRemoved = m.Value.TrimEnd(new char[] { ']' });
				string parameter = firstTokensRemoved.TrimStart(new char[] { '[' });

				switch (i)
				{
					case 1:
						results.SessionId = parameter;
						break;
					case 2:
						results.ModelId = int.Parse(parameter);
						break;
					case 3:
						results.BrandId = int.Parse(parameter);
						break;
					case 4:
						results.MaxChannels = int.Parse(parameter);
						break;
					case 10:
						string[] cameraTitles = parameter.Split(new char[] { ',' }, StringSplitOptions.None);
						results.CameraTitles.AddRange(cameraTitles);
						break;
					case 11:
						results.MaxPPS = int.Parse(parameter);
						break;
				}
			}
			return results;
		}
		
		private DeviceTimeInfo ParseDeviceTimeInfo(string httpData)
		{
			DeviceTimeInfo timeInfo = new DeviceTimeInfo();
			string[] parameters = httpData.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			Regex stringListRegex = new Regex(@"\[.*\]");

			for (int i = 1; i < parameters.Length - 2; i++)
			{
				Match m = stringListRegex.Matches(parameters[i])[0];
				string bracketsRemoved = m.Value.TrimEnd(new char[] { ']' });
				string parameter = bracketsRemoved.TrimStart(new char[] { '[' });

				switch (i)
				{
					case 1:
						timeInfo.StartRecTime = Converters.ConvertFromUnixTime(Converters.DoubleParse(parameter));
						break;
					case 2:
						timeInfo.EndRecTime = Converters.ConvertFromUnixTime(Converters.DoubleParse(parameter));
						break;
					case 3:
					case 4:
						break;
					case 5:
						timeInfo.OffSet = int.Parse(parameter);
						break;
					case 6:
						timeInfo.DSTEnabled = int.Parse(parameter) == 1;
						break;
					case 17:
						timeInfo.DstBias = int.Parse(parameter);
						break;
					case 18:
						timeInfo.DSTStartTime = Converters.ConvertFromUnixTime(Converters.DoubleParse(parameter));
						break;
					case 19:
						timeInfo.DSTEndTime = Converters.ConvertFromUnixTime(Converters.DoubleParse(parameter));
						break;
				}
			}
			return timeInfo;
		}
		#endregion Parse HttpData
		#region Connecting Methods

		/// <summary>
		/// The login response doubles as the device info page, and its session is closed again
		/// right away.
		/// </summary>
		private DeviceInfo GetDeviceInfo()
		{
			string httpData = SendHttpCommand(Device, "auth/login", string.Empty, string.Empty);
			DeviceInfo info = ParseDeviceInfo(httpData);
			LogOffHttpSession(Device, info.SessionId);
			return info;
		}

		/// <summary>
		/// Sent without a session.
		/// </summary>
		private DeviceTimeInfo GetDeviceTimeInfo(Device device)
		{
			string httpData = SendHttpCommand(device, command: "info.get", param: "PBTime", sessionId: string.Empty);
			return ParseDeviceTimeInfo(httpData);
		}

		private List<string> GetCameraTitles(Device device)
		{
			string httpData = SendHttpCommand(device, command: "info.get", param: "CAMERA_TITLE", sessionId: string.Empty);
			return ParseCameraTitle(httpData);
		}

		/// <summary>
		/// Resolves a host name by requesting the device's root page and reading host and port from
		/// the final response URI, after any redirects HttpWebRequest follows. The device port is
		/// appended only when it differs from 80 and the only colon is the one after http. Request
		/// errors reach the caller.
		/// </summary>
		public static void ResolveDnsConnection(string url, int devicePort,
			out string ipAddress, out int port)
		{
			ipAddress = string.Empty;
			port = 80;
			if (!url.StartsWith("http://"))
			{
				url = string.Format("{0}{1}", "http://", url);
			}

			if (devicePort != port && url.LastIndexOf(":") == 4)
			{
				url = string.Format("{0}:{1}", url, devicePort);
			}

			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			request.Proxy = null;
			request.KeepAlive = false;
			request.Timeout = 15000;

			using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
			{
				using (Stream stream = response.GetResponseStream())
				{
					using (StreamReader reader = new StreamReader(stream))
					{
						reader.ReadToEnd();
						ipAddress = response.ResponseUri.Host;
						port = response.ResponseUri.Port;
						reader.Close();
					}
					stream.Close();
					response.Close();
				}
			}
		}
		#endregion Connecting Methods
		#region Configuration
		#region ConfigureDevice
		public override bool ConfigurationDeviceIsValid()
		{
			return _configurationDeviceUIControl.IsValid();
		}

		/// <summary>
		/// Opens a dedicated SDK login with no channels, builds configuration state from it, and
		/// stores its XML in Device.Settings. The form-closing handler and ConfigurationDeviceSet
		/// later log out _configurationDevice.ConnectionIndex.
		/// </summary>
		public override void ConfigurationDeviceRetrieve()
		{
			CancelEventArgs cancelEventArgs=new CancelEventArgs();
			FireDeviceConnecting(this.Device, ConnectionType.CommandAndControl, cancelEventArgs);
			if(cancelEventArgs.Cancel)
			{
				return;
			}

			int connectionHandle = RequestConnectionIndex();
			Tvr30DriverInterop.LiveConnect(connectionHandle, string.Empty);
			Tvr30DriverInterop.SetChannel(connectionHandle, string.Empty);
			Tvr30DriverInterop.Set_DecodedVideoType(connectionHandle, 3);

			_configurationDevice = new Tvr30StateDevice(this.Device, connectionHandle, string.Empty, Device.Cameras.Count);
			_configurationDevice.Init(this.Device);

			Device.Settings = _configurationDevice.BaseXml;
			FireDeviceConnected(Device, ConnectionType.CommandAndControl);
			FireConfigurationDeviceRetrieved(Device);
		}

		/// <summary>
		/// Builds the device configuration form around the state loaded by
		/// ConfigurationDeviceRetrieve, which must run first.
		/// </summary>
		public override Form ConfigurationDeviceGetUi()
		{
			_configurationDeviceUIControl = new Tvr30DeviceConfigurationUI(this);
			_configurationDeviceUIControl.Configuration = _configurationDevice;
			_configurationDeviceUIControl.Populate();

			FormDeviceConfiguration frm = new FormDeviceConfiguration();
			frm.FormClosing += frm_FormClosing;
			frm.ConfigurationControl = _configurationDeviceUIControl;
			frm.DeviceDriver = this;
			return frm;
		}

		/// <summary>
		/// A cancelled form logs out the configuration connection; DisconnectSilent is called
		/// either way.
		/// </summary>
		void frm_FormClosing(object sender, FormClosingEventArgs e)
		{
			FormDeviceConfiguration frm = (FormDeviceConfiguration)sender;
			if (frm.DialogResult == DialogResult.Cancel)
			{
				if (_configurationDevice != null && _configurationDevice.ConnectionIndex != -1)
				{
					Tvr30DriverInterop.LogOut(_configurationDevice.ConnectionIndex);
					_configurationDevice.ConnectionIndex = -1;
					FireDeviceDisconnected(this, ConnectionType.CommandAndControl);
				}
			}
			DisconnectSilent();
		}

		/// <summary>
		/// Camera-form version of the same cleanup, without raising DeviceDisconnected.
		/// </summary>
		private void frm_FormCameraClosing(object sender, FormClosingEventArgs e)
		{
			FormCameraConfiguration frm = (FormCameraConfiguration)sender;
			if (frm.DialogResult == DialogResult.Cancel)
			{
				if (_configurationDevice != null && _configurationDevice.ConnectionIndex != -1)
				{
					Tvr30DriverInterop.LogOut(_configurationDevice.ConnectionIndex);
					_configurationDevice.ConnectionIndex = -1;
				}
			}
			DisconnectSilent();
		}

		/// <summary>
		/// Validates first; invalid input returns false without saving.
		/// </summary>
		public override bool ConfigurationDeviceBulkSaveState(UserControl configControl)
		{
			_configurationDeviceUIControl = (Tvr30DeviceConfigurationUI)configControl;

			if (ConfigurationDeviceIsValid() == false)
			{
				return false;
			}

			_configurationDeviceUIControl.Save();
			Device.Settings = _configurationDeviceUIControl.Configuration.BaseXml;
			return true;
		}

		/// <summary>
		/// Order: save the UI into the state object, push it to the device, store the XML, close
		/// the configuration login, and report the change. When the state requires a reboot, the
		/// device is marked disconnected and a reboot is reported.
		/// </summary>
		public override void ConfigurationDeviceSet()
		{
			FireConfigurationDeviceChanging(Device);

			this._configurationDeviceUIControl.Save();
			this._configurationDeviceUIControl.PushConfigurationToDevice();
			this.Device.Settings = _configurationDeviceUIControl.Configuration.BaseXml;
			if (this._configurationDevice.ConnectionIndex != -1)
			{
				Tvr30DriverInterop.LogOut(this._configurationDevice.ConnectionIndex);
				this._configurationDevice.ConnectionIndex = -1;
				FireDeviceDisconnected(this, ConnectionType.CommandAndControl);
			}
			FireConfigurationDeviceChanged(this.Device);

			if (_configurationDevice.RequiresReboot)
			{
				this.Device.IsConnected = false;
				FireCommandCompleted(this, Command.Reboot);
			}
		}

		#region Bulk Config
		/// <summary>
		/// A null argument, or one that is not a Tvr30StateDevice, starts from an empty state; in
		/// both cases the state is marked bulk.
		/// </summary>
		public override UserControl ConfigurationDeviceBulkGetUi(object obj)
		{
			Tvr30StateDevice state = obj as Tvr30StateDevice;
			_configurationDeviceUIControl = new Tvr30DeviceConfigurationUI(this);
			if (state == null)
			{
				_configurationDeviceUIControl.Configuration = new Tvr30StateDevice();
			}
			else
			{
				_configurationDeviceUIControl.Configuration = state;
			}

			_configurationDeviceUIControl.Configuration.IsBulk = true;
			_configurationDeviceUIControl.Populate();
			return _configurationDeviceUIControl;
		}

		/// <summary>
		/// Takes configuration from the first camera entry with a live handle, so a live connection
		/// must exist; otherwise the previous _configurationDevice is initialized again.
		/// </summary>
		public override void ConfigurationDeviceBulkRetrieve()
		{
			foreach (CameraData data in _cameraData.Values)
			{
				if (data.LiveHandle != -1)
				{
					_configurationDevice = new Tvr30StateDevice(this.Device, data.LiveHandle, data.LiveSessionId, data.MaxChannels);
					break;
				}
			}

			_configurationDevice.Init(this.Device);
			this._configurationDevice.IsBulk = true;
			this.Device.Settings = this._configurationDevice.BaseXml;
			this.Device.SettingsObject = _configurationDevice;
			FireConfigurationDeviceBulkRetrieved(this.Device);
		}
		#endregion Bulk Config
		#endregion ConfigureDevice
		#region ConfigureCamera
		/// <summary>
		/// Like ConfigurationDeviceRetrieve, but stores the XML on the camera.
		/// </summary>
		public override void ConfigurationCameraRetrieve(Camera camera)
		{
			CancelEventArgs cancelEventArgs=new CancelEventArgs();
			FireDeviceConnecting(this.Device, ConnectionType.CommandAndControl, cancelEventArgs);
			if(cancelEventArgs.Cancel)
			{
				return;
			}

			int connectionHandle = RequestConnectionIndex();

			Tvr30DriverInterop.LiveConnect(connectionHandle, string.Empty);
			Tvr30DriverInterop.SetChannel(connectionHandle, string.Empty);
			Tvr30DriverInterop.Set_DecodedVideoType(connectionHandle, 3);

			_configurationDevice = new Tvr30StateDevice(this.Device, connectionHandle, string.Empty, Device.Cameras.Count);
			_configurationDevice.Init(this.Device);

			camera.Settings = _configurationDevice.BaseXml;
			FireDeviceConnected(Device, ConnectionType.CommandAndControl);
			FireConfigurationCameraRetrieved(camera);
		}

		/// <summary>
		/// Reuses the device configuration control, limited to this camera's tabs.
		/// </summary>
		public override Form ConfigurationCameraGetUi(Camera camera)
		{
			_configurationDeviceUIControl = new Tvr30DeviceConfigurationUI(this);
			_configurationDeviceUIControl.Configuration = _configurationDevice;
			_configurationDeviceUIControl.Populate();
			_configurationDeviceUIControl.ShowOnlyCameraTabs(camera.Number);
			FormCameraConfiguration frm = new FormCameraConfiguration(this, camera);
			frm.FormClosing += frm_FormCameraClosing;
			frm.ConfigurationControl = _configurationDeviceUIControl;
			return frm;
		}

		/// <summary>
		/// Pushes the UI state, stores it on the camera and closes the configuration login.
		/// </summary>
		public override void ConfigurationCameraSet(Camera camera)
		{
			this._configurationDeviceUIControl.PushConfigurationToDevice();
			camera.Settings = _configurationDeviceUIControl.Configuration.BaseXml;
			if (this._configurationDevice.ConnectionIndex != -1)
			{
				Tvr30DriverInterop.LogOut(this._configurationDevice.ConnectionIndex);
				this._configurationDevice.ConnectionIndex = -1;
				FireDeviceDisconnected(this, ConnectionType.CommandAndControl);
			}
			FireConfigurationCameraChanged(camera);
		}
		#endregion ConfigureCamera
		#region ConfigureMisc
		/// <summary>
		/// Applies a stored configuration. It deserializes the XML, logs in, and reads the device's
		/// current configuration as XML for comparison. It then saves cameras, alarms,
		/// notifications, system, network and recording in that order before logging out.
		/// </summary>
		public override void ConfigurationDeviceBulkSet(object deviceStateXML)
		{
			FireConfigurationDeviceChanging(this.Device);

			Tvr30StateDevice originalConfiguration = ConfigUtilities.GetDeserializedObjectFromXml(
				typeof(Tvr30StateDevice), (string)deviceStateXML) as Tvr30StateDevice;

			CancelEventArgs cancelEventArgs=new CancelEventArgs();
			FireDeviceConnecting(this.Device, ConnectionType.CommandAndControl, cancelEventArgs);
			if(cancelEventArgs.Cancel)
			{
				return;
			}

			int connectionIndex = RequestConnectionIndex();
			Tvr30DriverInterop.LiveConnect(connectionIndex, string.Empty);
			FireDeviceConnected(Device, ConnectionType.CommandAndControl);

			Thread.Sleep(1000);
			Tvr30StateDevice deviceConfiguration = new Tvr30StateDevice(this.Device, connectionIndex, string.Empty, this.Device.Cameras.Count);
			deviceConfiguration.Init(this.Device);


			string deviceXml = ConfigUtilities.GetXmlFromSerializedObject(typeof(Tvr30StateDevice), deviceConfiguration);

			// cache this in case user needs to ref it later...
			originalConfiguration.ConnectionIndex = connectionIndex;
			originalConfiguration.SaveCameras(this, deviceXml);
			originalConfiguration.SaveAlarms(this, deviceXml);
			originalConfiguration.SaveNotifications(this, deviceXml);
			originalConfiguration.SaveSystem(this, deviceXml);
			originalConfiguration.SaveNetwork(this, deviceXml);
			originalConfiguration.SaveRecording(this, deviceXml);

			Tvr30DriverInterop.LogOut(originalConfiguration.ConnectionIndex);
			FireDeviceDisconnected(this, ConnectionType.CommandAndControl);
			Device.Settings = originalConfiguration.BaseXml;
			FireConfigurationDeviceChanged(this.Device);
		}

		/// <summary>
		/// Saves the UI first, so the answer reflects the latest edits.
		/// </summary>
		public override bool ConfigurationDeviceShouldReboot()
		{
			_configurationDeviceUIControl.Save();
			return _configurationDevice.RequiresReboot;
		}
	
		public override bool ConfigurationCameraHasChanged()
		{
			// Saves the UI first, so the answer reflects the latest edits.
			_configurationDeviceUIControl.Save();
			return _configurationDeviceUIControl.CameraConfiguraitonHasChanged;
		}
	
		public override bool ConfigurationDeviceHasChanged()
		{
			_configurationDeviceUIControl.Save();
			return _configurationDeviceUIControl.ConfigurationHasChanged;
		}

		/// <summary>
		/// Downloads into a file whose name carries the fixed prefix, while the event reports the
		/// name the caller passed.
		/// </summary>
		public override void ConfigurationDeviceFileDownload(string filename)
		{
			string destinationFilename = AppendPrefixToConfigFile(filename);
			int result = Tvr30DriverInterop.DownloadConfigFile(Device.UserName, Device.Password, Device.Address, Device.Port.ToString(), destinationFilename);
			GuardApiFailureStatus(result);
			FireConfigurationDeviceFileDownloaded(Device, filename);
		}

		/// <summary>
		/// ConfirmUploadConfig is sent whatever the upload result. Success reports the upload.
		/// AdminInUse and Busy also report it but mark the device disconnected. The incompatible
		/// codes throw, and other codes are ignored.
		/// </summary>
		public override void ConfigurationDeviceFileUpload(string filename)
		{
			string destinationFilename = AppendPrefixToConfigFile(filename.ToString());

			int result = Tvr30DriverInterop.UploadConfigFile(Device.UserName, Device.Password, Device.Address, Device.Port.ToString(), destinationFilename);
			Tvr30DriverInterop.ConfirmUploadConfig(Device.UserName, Device.Password, Device.Address, Device.Port.ToString());
			switch (result)
			{
				case (int)DiskAndConnectionStatus.Success:
					FireConfigurationDeviceFileUploaded(Device, filename);
					break;
				case (int)ConfigFileUploadStatus.AdminInUse:
				case (int)ConfigFileUploadStatus.Busy:
					Device.IsConnected = false;
					FireConfigurationDeviceFileUploaded(Device, filename);
					break;
				case (int)ConfigFileUploadStatus.Incompatible1:
				case (int)ConfigFileUploadStatus.Incompatible2:
				case (int)ConfigFileUploadStatus.Incompatible3:
				case (int)ConfigFileUploadStatus.Incompatible4:
					throw new Exception("The configuraiton file is incompatible with this device.");
				default:
					break;
			}
		}

		/// <summary>
		/// Adds the prefix once: settings.cfg becomes the prefix followed by settings.cfg in the
		/// same folder, and a name that already starts with the prefix is returned unchanged.
		/// </summary>
		private string AppendPrefixToConfigFile(string filename)
		{
			String dc2008FilenamePrefix = "d6b0e-";

			string nSourceName = Path.GetFileName(filename);
			if (nSourceName.StartsWith(dc2008FilenamePrefix) == false)
			{
				String directory = Path.GetDirectoryName(filename);

				filename = Path.Combine(directory, string.Format("{0}{1}", dc2008FilenamePrefix, nSourceName));
			}
			return filename;
		}

		/// <summary>
		/// Logs out the shared live handle only when no live or playback channel is registered. In
		/// that case every entry's live handle and session are cleared, the first handle found is
		/// logged out if still active, and DeviceDisconnected is raised. With channels in use it
		/// only writes the log line.
		/// </summary>
		private void DisconnectSilent()
		{
			FireLogInfo("TVR30 - Disconnecting...");

			//only logout if no playback or live channels are active
			if (_activeLiveChannels.Count == 0 && _activePlaybackChannels.Count == 0)
            {
				int liveHandle = -1;
				foreach (CameraData channelData in _cameraData.Values)
				{
					if (liveHandle == -1 && channelData.LiveHandle != -1)
					{
						liveHandle = channelData.LiveHandle;
					}
					channelData.LiveHandle = -1;
					channelData.LiveSessionId = string.Empty;
				}

				if (liveHandle != -1)
				{
					if (Tvr30DriverInterop.CheckConnectionActive(liveHandle) == 0)
					{
						Tvr30DriverInterop.LogOut(liveHandle);
						_isConnected = false;
					}
					FireDeviceDisconnected(this, ConnectionType.Live);
				}
			}
			//else very likely there is still another video open
		}
		#endregion ConfigureMisc
		#endregion Configuration
		#region PTZ

		/// <summary>
		/// Like every PTZ command here, speed must be 0–100, and the command is sent only on an
		/// active live handle; otherwise nothing happens.
		/// </summary>
		public override void PtzFocusFar(Video video, int speed)
		{
			Camera camera = video.Camera;
			if (speed < 0 || speed > 100)
			{
				throw new ArgumentOutOfRangeException("Invalid speed range. (0 - 100)");
			}

			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.FocusFar, camera.Number, speed, 0);
			GuardApiFailureStatus(result);
		}
		}

		public override void PtzFocusNear(Video video, int speed)
		{
			Camera camera = video.Camera;
			if (speed < 0 || speed > 100)
			{
				throw new ArgumentOutOfRangeException("Invalid speed range. (0 - 100)");
			}

			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.FocusNear, camera.Number, speed, 0);
			GuardApiFailureStatus(result);
		}
		}

		public override void PtzIrisEnlarge(Video video, int speed)
		{
			Camera camera = video.Camera;
			if (speed < 0 || speed > 100)
			{
				throw new ArgumentOutOfRangeException("Invalid speed range. (0 - 100)");
			}

			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.IrisOpen, camera.Number, speed, 0);
			GuardApiFailureStatus(result);
		}
		}

		public override void PtzIrisShrink(Video video, int speed)
		{
			Camera camera = video.Camera;
			if (speed < 0 || speed > 100)
			{
				throw new ArgumentOutOfRangeException("Invalid speed range. (0 - 100)");
			}

			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.IrisClose, camera.Number, speed, 0);
			GuardApiFailureStatus(result);
		}
		}

		public override void PtzPanLeft(Video video, int speed)
		{
			Camera camera = video.Camera;
			if (speed < 0 || speed > 100)
			{
				throw new ArgumentOutOfRangeException("Invalid speed range. (0 - 100)");
			}

			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.Left, camera.Number, speed, 0);
			GuardApiFailureStatus(result);
		}
		}

		public override void PtzPanRight(Video video, int speed)
		{
			Camera camera = video.Camera;
			if (speed < 0 || speed > 100)
			{
				throw new ArgumentOutOfRangeException("Invalid speed range. (0 - 100)");
			}

			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.Right, camera.Number, speed, 0);
			GuardApiFailureStatus(result);
		}
		}

		/// <summary>
		/// The index is made 1-based before the range check, so -1 becomes 0 and passes, 254
		/// becomes 255 and passes, and 255 becomes 256 and throws.
		/// </summary>
		public override void PtzPresetGoto(Camera camera, int presetIndex)
		{
			presetIndex++; // dc is 1 based preset index
			if (presetIndex < 0 || presetIndex > 255)
			{
				throw new ArgumentOutOfRangeException("Invalid preset index. (0 - 255)");
			}

			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.GoPreset, camera.Number, 0, presetIndex);
			GuardApiFailureStatus(result);
		}
		}

		/// <summary>
		/// Same 1-based shift and range as PtzPresetGoto.
		/// </summary>
		public override void PtzPresetSet(Video video, int presetIndex)
		{
			Camera camera = video.Camera;
			presetIndex++; // dc is 1 based preset index
			if (presetIndex < 0 || presetIndex > 255)
			{
				throw new ArgumentOutOfRangeException("Invalid preset index. (0-255)");
			}

			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.SetPreset, camera.Number, 0, presetIndex);
			GuardApiFailureStatus(result);
		}
		}

		/// <summary>
		/// Sent with zero speed and zero parameter.
		/// </summary>
		public override void PtzStop(Video video)
		{
			Camera camera = video.Camera;
			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.Stop, camera.Number, 0, 0);
			GuardApiFailureStatus(result);
		}
		}

		public override void PtzTiltDown(Video video, int speed)
		{
			Camera camera = video.Camera;
			if (speed < 0 || speed > 100)
			{
				throw new ArgumentOutOfRangeException("Invalid speed range. (0 - 100)");
			}

			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.Down, camera.Number, speed, 0);
			GuardApiFailureStatus(result);
		}
		}

		public override void PtzTiltUp(Video video, int speed)
		{
			Camera camera = video.Camera;
			if (speed < 0 || speed > 100)
			{
				throw new ArgumentOutOfRangeException("Invalid speed range. (0 - 100)");
			}

			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.Up, camera.Number, speed, 0);
			GuardApiFailureStatus(result);
		}
		}

		public override void PtzZoomIn(Video video, int speed)
		{
			Camera camera = video.Camera;
			if (speed < 0 || speed > 100)
			{
				throw new ArgumentOutOfRangeException("Invalid speed range. (0 - 100)");
			}

			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.ZoomIn, camera.Number, speed, 0);
			GuardApiFailureStatus(result);
		}
		}

		public override void PtzZoomOut(Video video, int speed)
		{
			Camera camera = video.Camera;
			if (speed < 0 || speed > 100)
			{
				throw new ArgumentOutOfRangeException("Invalid speed range. (0 - 100)");
			}

			CameraData cameraData = GetCameraData(camera);
			if (IsConnectionActive(cameraData.LiveHandle))
			{
			int result = Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.ZoomOut, camera.Number, speed, 0);
			GuardApiFailureStatus(result);
		}
		}

		/// <summary>
		/// Sends one direction command from CalculatePtz, then a separate zoom command whose sign
		/// picks in or out; a zoom of 0 sends no zoom command.
		/// </summary>
		public override void Ptz(Video video, int pan, int tilt, int zoom)
		{
			Camera camera = video.Camera;
			CameraData cameraData = GetCameraData(camera);
			Tvr30DriverEnums.PTZMode ptzMode = Tvr30DriverEnums.PTZMode.Stop;
			int speed = 0;
			int zoomSpeed = 0;
			CalculatePtz(pan, tilt, zoom, out ptzMode, out speed, out zoomSpeed);

			if (IsConnectionActive(cameraData.LiveHandle))
			{			
			Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)ptzMode, camera.Number, speed, 0);
			if (zoom < 0)
			{
				Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.ZoomOut, camera.Number, zoomSpeed, 0);
			}
			else if (zoom > 0)
			{
				Tvr30DriverInterop.SetDomeControl(cameraData.LiveHandle, (int)Tvr30DriverEnums.PTZMode.ZoomIn, camera.Number, zoomSpeed, 0);
			}
		}
		}

		/// <summary>
		/// The range is checked before the increment, so tours 0–255 are sent as 1–256. Failures,
		/// including unknown cameras, go to the Exception event instead of being thrown.
		/// </summary>
		public override void PtzTourGoto(Camera camera, int tour)
		{
			try
			{
				CameraData channelData = GetCameraData(camera);
				if (channelData == null)
				{
					return;
				}
				if (channelData.LiveHandle == -1)
				{
					return;
				}
				if (tour < 0 || tour > 255)
				{
					return;
				}
				
				tour++;
				Tvr30DriverEnums.PTZMode ptzMode = Tvr30DriverEnums.PTZMode.GoTour;
				if (IsConnectionActive(channelData.LiveHandle))
				{
				Tvr30DriverInterop.SetDomeControl(channelData.LiveHandle, (int)ptzMode, camera.Number, 0, tour);
			}
			}
			catch (Exception ex)
			{
				FireException(ex);
			}
		}

		/// <summary>
		/// Picks one of eight directions from the signs of pan and tilt, or Stop when both are 0.
		/// The speed is the pan magnitude, or the tilt magnitude when pan is 0; for example, pan
		/// -30 and tilt 50 give LeftUp at speed 30.
		/// </summary>
		private void CalculatePtz(float pan, float tilt, float zoom, out Tvr30DriverEnums.PTZMode ptzMode, out int speed, out int zoomSpeed)
		{
			ptzMode = Tvr30DriverEnums.PTZMode.Stop;
			speed = 0;
			zoomSpeed = (int)Math.Abs(zoom);
			int panSpeed = (int)Math.Abs(pan);
			int tiltSpeed = (int)Math.Abs(tilt);

			if (pan == 0 && tilt > 0)
			{
				ptzMode = Tvr30DriverEnums.PTZMode.Up;
			}
			else if (pan == 0 && tilt < 0)
			{
				ptzMode = Tvr30DriverEnums.PTZMode.Down;
			}
			else if (tilt == 0 && pan < 0)
			{
				ptzMode = Tvr30DriverEnums.PTZMode.Left;
			}
			else if (tilt == 0 && pan > 0)
			{
				ptzMode = Tvr30DriverEnums.PTZMode.Right;
			}
			else if (pan > 0 && tilt > 0)
			{
				ptzMode = Tvr30DriverEnums.PTZMode.RightUp;
			}
			else if (pan > 0 && tilt < 0)
			{
				ptzMode = Tvr30DriverEnums.PTZMode.RightDown;
			}
			else if (pan < 0 && tilt > 0)
			{
				ptzMode = Tvr30DriverEnums.PTZMode.LeftUp;
			}
			else if (pan < 0 && tilt < 0)
			{
				ptzMode = Tvr30DriverEnums.PTZMode.LeftDown;
			}

			if (panSpeed != 0)
			{
				speed = panSpeed;
			}
			else if (tiltSpeed != 0)
			{
				speed = tiltSpeed;
			}
		}

		#endregion PTZ
		#region NotificationListener

		/// <summary>
		/// Creates one listener per driver on Device.NotificationPort and forwards its
		/// notifications, log lines and errors to this driver's events; a second call while it runs
		/// does nothing.
		/// </summary>
		public override void NotificationsStart()
		{
			if (_notificationListener != null)
			{
				return;
			}

			_notificationListener = new NotificationListener();
			_notificationListener.NotificationReceived += Device_Notification;
			_notificationListener.LogInfo += FireLogInfo;
			_notificationListener.Exception += FireException;
			_notificationListener.Start(Device.NotificationPort);
			FireCommandCompleted(this, Command.NotificationsStart);
		}
		
		/// <summary>
		/// Stops accepting new device connections; the listener thread exits within one poll.
		/// </summary>
		public override void NotificationsStop()
		{
			if (_notificationListener == null)
			{
				return;
			}

			_notificationListener.Stop();
			_notificationListener = null;
			FireCommandCompleted(this, Command.NotificationsStop);
		}

		/// <summary>
		/// Runs on a notification handler thread, not on the thread that started notifications.
		/// </summary>
		private void Device_Notification(Notification notification)
		{
			FireNotificationReceived(notification);
		}
		
		#endregion NotificationListener
	}	
}
