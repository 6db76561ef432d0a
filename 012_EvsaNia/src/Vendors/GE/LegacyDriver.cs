/*
 * Drives legacy recorders over a TCP command-and-control session. Connecting sends a password
 * handshake and checks the unit id in the reply against the configured device type. Depending on
 * the unit, it then reads camera titles or assigns a fixed camera count, and builds one CameraData
 * per camera. Incoming socket messages reach GeSocket_MessageReceived, which routes them by class
 * and type to block, configuration, diagnostics, search and DVSE playback handlers. The playback
 * handler renders each wavelet image and then asks the device for the next one, so playback
 * advances one image per reply. The command socket is opened on demand and closed by a one-shot
 * idle timer; the CPU monitor and the offscreen host form are static and shared by all instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// NVR component for Dvmres, Dvrs, Dvses and Dsrs device types
    /// </summary>
    public partial class LegacyDriver : DeviceDriver
    {
        #region CONSTANTS

        /// <summary>
        /// Idle period in milliseconds (two minutes) for the three one-shot connection timers.
        /// GetDeviceDateTime shortens the command-and-control timer, and its elapsed handler
        /// restores this value.
        /// </summary>
        const double SocketTimeoutInterval = 120000d;

        protected const int MaxAlarms = 4;
        protected const int MaxChannels = 4;

        const int CameraTitleLength = 16;

        /// <summary>
        /// A 2 MiB buffer size; the header and tag constants below are byte counts.
        /// </summary>
        protected const int LOCAL_PLAYBACK_BUFFER_SIZE = 2097152;
        protected const int LOCAL_PLAYBACK_VIDEOHEADER_DATASIZE = 40;
        protected const int LOCAL_PLAYBACK_AUDIOHEADER_DATASIZE = 14;
        protected const int LOCAL_PLAYBACK_TEXTHEADER_DATASIZE = 12;
        protected const int LOCAL_PLAYBACK_BLOCK_HEADER_SIZE = 64;
        protected const int LOCAL_PLAYBACK_EXPORT_FILE_TAG_SIZE = 3379;

        /// <summary>
        /// Thirteen rows of five integers. _bitrateValuesFromSamples below has the same 13 by 5
        /// shape, so any index pair valid in one table is valid in the other.
        /// </summary>
        private int[,] _bitrateValuesCalculated = new int[,]
                                                      {
                                                          {4547, 1552, 1552, 512, 192},
                                                          {3340, 1145, 1145, 384, 160},
                                                          {3038, 1043, 1043, 384, 128},
                                                          {2737, 941, 941, 320, 128},
                                                          {2435, 840, 840, 320, 96},
                                                          {2284, 789, 789, 256, 96},
                                                          {1832, 640, 640, 224, 80},
                                                          {1530, 512, 512, 192, 64},
                                                          {1228, 448, 448, 160, 48},
                                                          {896, 320, 320, 128, 48},
                                                          {640, 224, 224, 80, 32},
                                                          {320, 128, 128, 48, 32},
                                                          {160, 64, 64, 32, 32}
                                                      };

        private double[,] _bitrateValuesFromSamples = new double[,]
                                                          {
                                                              {4958.4, 1622.4, 1629.3, 524.3, 205.9},
                                                              {3637.2, 1197.5, 1202.4, 406.1, 169.2},
                                                              {3306.9, 1091.3, 1095.7, 404.6, 136.9},
                                                              {2976.6, 985.1, 989.0, 336.5, 135.5},
                                                              {2646.3, 878.9, 882.3, 336.8, 102.6},
                                                              {2481.1, 825.8, 828.9, 270.5, 102.4},
                                                              {1985.7, 662.5, 675.2, 234.4, 84.9},
                                                              {1655.4, 536.2, 536.5, 203.5, 67.9},
                                                              {1325.1, 476.9, 467.0, 167.0, 50.5},
                                                              {944.4, 330.3, 337.2, 135.8, 49.7},
                                                              {665.9, 238.9, 237.0, 83.4, 39.4},
                                                              {333.7, 134.8, 136.1, 50.3, 34.6},
                                                              {169.7, 66.1, 65.5, 43.7, 32.3}
                                                          };

        private const int BytesPerSecond = 30000;

        private const float FudgeFactor = 1.4f;

        /// <summary>
        /// Map raw frame-rate, resolution enum and quality values to integer indexes. They start
        /// empty, and Dictionary indexing throws KeyNotFoundException for a key that was never
        /// added.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, int> _convertFrameRateToIndex = new Dictionary<int, int>();
        private System.Collections.Generic.Dictionary<int, int> _convertResolutionEnumValueToIndex = new Dictionary<int, int>();
        private System.Collections.Generic.Dictionary<int, int> _convertQualityToIndex = new Dictionary<int, int>();


        //The intervals between timed scroll external events, that tell the device to 
        //post more video to us such that we can keep up and display a smilar fast forwarding
        //or rewinding.
        protected const int _videoTimeSpanHours = 4;
        /// <summary>
        /// 180 seconds, that is, three minutes.
        /// </summary>
        protected const int _seekTimeLimitInSeconds = 180;
        public const int shortestPlaybackInterval = 1000;

        /// <summary>
        /// Milliseconds; it starts equal to shortestPlaybackInterval.
        /// </summary>
        protected double _playbackTimerInterval = 1000d;

        protected const int NumberOfBlocks = 225;

        #endregion

        #region MEMBER VARIABLES

        /// <summary>
        /// Both events start unsignaled, so a WaitOne on either blocks until some code calls Set.
        /// </summary>
        protected ManualResetEvent _waitingForCameraUpdates = new ManualResetEvent(false);

        protected ManualResetEvent _waitingForConfiguration = new ManualResetEvent(false);

        /// <summary>
        /// Fixed 8000-byte buffer, allocated once per driver instance.
        /// </summary>
        protected byte[] _rawConfigData = new byte[8000];

        protected ConfigMode _configMode;

        /// <summary>
        /// All three timers are built in the constructor with AutoReset false, so each fires at
        /// most once per Start and must be started again to re-arm idle detection.
        /// </summary>
        protected System.Timers.Timer _commandAndControlConnectionTimer;
        protected System.Timers.Timer _playbackVideoConnectionTimer;
        protected System.Timers.Timer _liveVideoConnectionTimer;

        /// <summary>
        /// A null value means no command session is open; ConnectOnCommandAndControlSocket opens a
        /// new socket only when this is null.
        /// </summary>
        protected GeSocketCommandAndControl _geSocketCommandAndControl;
        protected bool _geSocketCommandAndControlConnected;

        protected int _numberOfCameras;

        protected SocketMessage _socketMessage;

        protected System.Windows.Forms.UserControl _symConfigUi;

        Form _invisibleForm;

        protected bool _isConnected;

        /// <summary>
        /// Static, so it is shared by every instance and reassigned from CpuMonitor.Instance by
        /// each constructor; Shutdown on any instance stops the monitor this field refers to.
        /// </summary>
        static CpuMonitor _cpuMonitor;
        /// <summary>
        /// Static host form. Initialize creates it once, under a lock on the type, for all
        /// instances.
        /// </summary>
        static Form _tempForm;

        /// <summary>
        /// One CameraData per Camera, filled only once by AddDefaultCameraData. Lookups by camera
        /// number scan the keys linearly.
        /// </summary>
        protected Dictionary<Camera, CameraData> _cameraData = new Dictionary<Camera, CameraData>();

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Creates the three idle timers and the per-instance form, and binds the shared CPU
        /// monitor. It opens no socket; connection happens later in ConnectSync or on demand.
        /// </summary>
        public LegacyDriver(Device device)
            : base(device)
        {
            // A notification port of 1 is replaced with 4000 before the driver uses the device.
            if (device.NotificationPort == 1)
            {
                device.NotificationPort = 4000;
            }

            _commandAndControlConnectionTimer = new System.Timers.Timer(SocketTimeoutInterval);
            _commandAndControlConnectionTimer.AutoReset = false;
            _commandAndControlConnectionTimer.Elapsed += new ElapsedEventHandler(CommandAndControlConnectionTimer_Elapsed);

            _playbackVideoConnectionTimer = new System.Timers.Timer(SocketTimeoutInterval);
            _playbackVideoConnectionTimer.AutoReset = false;
            _playbackVideoConnectionTimer.Elapsed += new ElapsedEventHandler(PlaybackVideoConnectionTimer_Elapsed);

            _liveVideoConnectionTimer = new System.Timers.Timer(SocketTimeoutInterval);
            _liveVideoConnectionTimer.AutoReset = false;
            _liveVideoConnectionTimer.Elapsed += new ElapsedEventHandler(LiveVideoConnectionTimer_Elapsed);

            _invisibleForm = new Form();

            _cpuMonitor = CpuMonitor.Instance;
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Returns the shared CameraData for the video's camera and stores the video in it as a
        /// side effect, so later lookups of that camera see this video. Throws
        /// ArgumentNullException for a null video; the camera overload throws for a camera missing
        /// from _cameraData.
        /// </summary>
        public CameraData GetCameraData(Video video)
        {
            if (video == null)
            {
                throw new ArgumentNullException("video");
            }

            CameraData result = GetCameraData(video.Camera);

            result.Video = video;
            return result;
        }

        /// <summary>
        /// Throws rather than returning null, so callers can rely on a non-null result for any
        /// camera that was registered by AddDefaultCameraData.
        /// </summary>
        protected CameraData GetCameraData(Camera camera)
        {
            if (camera == null)
            {
                throw new ArgumentNullException("camera");
            }

            if (!_cameraData.ContainsKey(camera))
            {
                throw new Exception("Unknown camera");
            }

            return _cameraData[camera];
        }

        /// <summary>
        /// Matches on Camera.Number and returns the first hit. It returns null, rather than
        /// throwing, when no camera has that number.
        /// </summary>
        protected CameraData GetCameraData(int cameraNumber)
        {
            foreach (Camera camera in _cameraData.Keys)
            {
                if (camera.Number == cameraNumber)
                {
                    return _cameraData[camera];
                }
            }

            return null;
        }

        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// Unit ids reported in byte 3 of the handshake reply. 0x21 is in both _listDvr and
        /// _listDsr. ProcessCommandAndControlHandshakingMessage tests the DSR list first, so that
        /// id takes the one-camera DSR path.
        /// </summary>
        protected List<int> _listDvmre = new List<int>() { 0x30, 0x70, 0x40 };
        protected List<int> _listStoreSafe = new List<int>() { 0x71 };
        protected List<int> _listDvr = new List<int>() { 0x0, 0x10, 0x21 };
        protected List<int> _listDvse = new List<int>() { 0x50 };
        protected List<int> _listDsr = new List<int>() { 0x20, 0x21 };

        System.DateTime _firmwareUpgradeEndTime = new DateTime();

        protected List<SearchResult> _searchResults = new List<SearchResult>();
        /// <summary>
        /// Starts signaled, so the 55-second wait in ParseLegacyDvsePlaybackVideoStream passes at
        /// once until some code resets this event.
        /// </summary>
        protected ManualResetEvent _waitingForLegacyDeviceToProcessCommand = new ManualResetEvent(true);

        /// <summary>
        /// Stays -1 until a handshake reply of four or more bytes supplies byte 3. While it is -1,
        /// type validation is skipped and the connection assumes 16 cameras.
        /// </summary>
        protected int _unitId = -1;
        SymEnums.PTZCommandType _lastPtzCommand = SymEnums.PTZCommandType.None;

        #endregion

        #region DEVICE DRIVER INTERFACE

        public override bool IsConnected
        {
            get { return _isConnected; }
        }

        public static CpuMonitor CpuMonitor
        {
            get
            {
                return _cpuMonitor;
            }
        }

        /// <summary>
        /// Creates the shared offscreen form that hosts a display control, once per process, no
        /// matter how many drivers call it.
        /// </summary>
        public override void Initialize()
        {
            // Locking on the type makes the null check and the creation atomic across all driver
            // instances, so two drivers starting together cannot each build a form.
            lock (typeof(LegacyDriver))
            {
                if (_tempForm == null)
                {

                    //It needs to have a visible activeX control of the civiidsplays somewhere on the device
                    //Create a form off screen without the task bar so no one sees it.
                    _tempForm = new Form();
                    _tempForm = new Form();
                    _tempForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                    _tempForm.StartPosition = FormStartPosition.Manual;
                    _tempForm.ShowInTaskbar = false;
                    _tempForm.Width = 10;
                    _tempForm.Height = 10;
                    // The form is 10x10, sits far off screen and has no taskbar entry, so it can
                    // be shown without being seen.
                    _tempForm.Top = -8000;
                    _tempForm.Left = -8000;

                    // ActiveX controls need a single-threaded apartment. On an MTA thread, a plain
                    // UserControl is hosted instead of the display control.
                    ApartmentState threadApartmentState = Thread.CurrentThread.GetApartmentState();

                    if (threadApartmentState == System.Threading.ApartmentState.MTA)
                    {
                        _tempForm.Controls.Add(new System.Windows.Forms.UserControl());
                    }
                    else
                    {
                        _tempForm.Controls.Add(new AxLorvoNo.AxVWDisplay());
                    }

                    _tempForm.Show();
                }
            }
        }

        /// <summary>
        /// Sends an HTTP GET for the device's index.ssi page. Success means the request completed
        /// without an exception; the body is read and discarded. The parameters are overwritten by
        /// the Device credentials, or by a default account when those are empty. Every failure,
        /// including the 5-second timeout, is rethrown as a plain Exception whose message ends with
        /// a credentials hint.
        /// </summary>
        public void CheckCredentialsForDevice(string userName, string password)
        {
            try
            {
                string resolvedAddress = ResolveDeviceAddress(Device.Address);

                string imageUrl = string.Format("http://{0}/index.ssi", resolvedAddress);

                // Creates an HttpWebRequest for the specified URL.
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(imageUrl);

                httpWebRequest.KeepAlive = true;
                httpWebRequest.Timeout = 5000;

                httpWebRequest.PreAuthenticate = true;

                if (string.IsNullOrEmpty(Device.UserName))
                {
                    userName = "admin";
                }
                else
                {
                    userName = Device.UserName;
                }
                if (string.IsNullOrEmpty(Device.Password))
                {
                    password = "admin";
                }
                else
                {
                    password = Device.Password;
                }
                httpWebRequest.Credentials = new NetworkCredential(userName, password);
                // A null proxy sends the request straight to the device and skips any system proxy
                // setting.
                httpWebRequest.Proxy = null;

                // A non-success HTTP status, such as 401 for bad credentials, makes GetResponse
                // throw a WebException, which the first catch below turns into the hint message.
                using (HttpWebResponse webResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Stream responseStream = webResponse.GetResponseStream();

                    using (StreamReader responseStreamReader = new StreamReader(responseStream))
                    {
                        responseStreamReader.ReadToEnd();
                        responseStreamReader.Close();
                    }
                    responseStream.Close();
                }
            }
            catch (System.Net.WebException we)
            {
                throw new Exception(string.Format("{0}. Please verify your username and password are correct.", we.Message));
            }
            catch (Exception exc)
            {
                throw new Exception(string.Format("{0}. Please verify your username and password are correct.", exc.Message));
            }
        }


        /// <summary>
        /// Returns false if the address is unreachable or any login step throws. It returns true
        /// only after a handshake succeeds, and the session is closed afterwards.
        /// </summary>
        public override bool TestCredentialsSync()
        {

            //Verify that the IP address is valid
            if (!TestConnectionSync())
            {
                return (false);
            }

            //Verify that we can login by attempting to connect
            try
            {
                // The HTTP check runs only for devices that report reboot or firmware-upgrade
                // capability; for other devices, only the socket handshake tests the password.
                if (Device.Capabilities.Reboot || Device.Capabilities.FirmwareUpgrade)
                {
                    CheckCredentialsForDevice(Device.UserName, Device.Password);

                }

                // The handshake runs without initDevice, so it validates only the password and the
                // unit type. If a socket was already open, no new handshake happens, and that
                // existing socket is closed by the next line.
                ConnectOnCommandAndControlSocket(false);
                DisconnectCommandAndControlSocket();

                return (true);
            }
            catch (Exception)
            {

            }

            return (false);
        }

        /// <summary>
        /// The full handshake with camera setup runs only when the device is not yet marked
        /// connected. The socket is then closed and reopened on demand, for example by
        /// GetDeviceDateTime. If the connect throws, the flags below are left unset.
        /// </summary>
        public override void ConnectSync()
        {
            if (!Device.IsConnected)
            {
                ConnectOnCommandAndControlSocket(true);
                DisconnectCommandAndControlSocket();
            }

            Device.IsConnected = true;
            _isConnected = true;

        }

        /// <summary>
        /// Opens the command socket, handshakes with the device and optionally initializes cameras.
        /// Any failure closes the socket, clears _isConnected and rethrows with the same message,
        /// keeping the original as the inner exception.
        /// </summary>
        public virtual void ConnectOnCommandAndControlSocket(bool initDevice)
        {
            bool searchInProgress = false;

            try
            {
                // Stops the idle timer so it cannot close the socket in the middle of a handshake.
                // This method does not restart it.
                UpdateCommandAndControlConnectionTimer(false);

                //Connect socket on the device
                string resolvedAddress = ResolveDeviceAddress(Device.Address);

                // The flag is captured now but acted on only after connecting. A search in
                // progress therefore leaves a connected socket while the caller still receives an
                // exception.
                if (_isSearchInProgress)
                {
                    searchInProgress = true;
                }

                // An existing socket is reused as it is; on that path there is no handshake and no
                // connected event.
                if (_geSocketCommandAndControl == null)
                {
                    System.ComponentModel.CancelEventArgs connectArgs = new System.ComponentModel.CancelEventArgs();

                    FireDeviceConnecting(Device, ConnectionType.CommandAndControl, connectArgs);

                    // Any FireDeviceConnecting subscriber can veto the connection by setting
                    // Cancel, which surfaces as a connection failure.
                    if (connectArgs.Cancel == true)
                    {
                        throw new Exception(string.Format("Unable to get Command and Control Connection to {0}:{1}", resolvedAddress, Device.Port));
                    }

                    FireLogInfo("Opening Command and Control Socket Connection");

                    _geSocketCommandAndControl = new GeSocketCommandAndControl();
                    _geSocketCommandAndControl.MessageReceived += new GeSocketCommandAndControl.MessageHandler(GeSocket_MessageReceived);
                    _geSocketCommandAndControl.Exception += new GeSocketCommandAndControl.ExceptionHandler(GeSocket_Exception);
                    _geSocketCommandAndControl.Disconnected += GeSocketCommandAndControl_Disconnected;

                    _geSocketCommandAndControl.Connect(resolvedAddress, Device.Port);

                    // The handshake packet combines the value 22 with the encoded password. It is
                    // sent synchronously, and the reply is parsed as one socket message.
                    byte[] handshakingData = Utilities.ConnectionRequestofSpecificPriorityAndType(22, Utilities.EncodePassword(Device.Password));

                    byte[] receivedBytes = _geSocketCommandAndControl.SendSync(handshakingData);

                    if (receivedBytes == null)
                    {
                        //Disconnect the socket
                        this.DisconnectCommandAndControlSocket();
                        throw new Exception(string.Format("Device {0} at {1}:{2} failed to respond.", Device.Title, resolvedAddress, Device.Port));
                    }

                    SocketMessage responseMessage = Utilities.CreateSocketMessage(receivedBytes);

                    // May throw for a rejected connection or a type mismatch; the catch below then
                    // closes the socket.
                    ProcessCommandAndControlHandshakingMessage(responseMessage, initDevice);

                    FireDeviceConnected(this.Device, ConnectionType.CommandAndControl);
                }
            }
            catch (System.Exception ex)
            {
                DisconnectCommandAndControlSocket();
                _isConnected = false;
                throw new Exception(ex.Message, ex);
            }

            if (searchInProgress)
            {
                throw new Exception("Search is in progress.  The search must be cancelled first.");
            }

        }

        /// <summary>
        /// A drop on the device side shuts down the whole driver through ShutDownAll, rather than
        /// only this socket.
        /// </summary>
        void GeSocketCommandAndControl_Disconnected()
        {
            ShutDownAll();
        }

        /// <summary>
        /// Stops the idle timer and, if a session exists, closes it and raises the disconnected
        /// event. Calling it again when no socket exists only stops the timer.
        /// </summary>
        protected void DisconnectCommandAndControlSocket()
        {
            try
            {
                _commandAndControlConnectionTimer.Stop();

                if (_geSocketCommandAndControl != null)
                {
                    FireLogInfo("Closing Command and Control Socket Connection");

                    // Only MessageReceived is detached; the Exception and Disconnected handlers
                    // stay attached to the discarded socket object.
                    _geSocketCommandAndControl.MessageReceived -= new GeSocketCommandAndControl.MessageHandler(GeSocket_MessageReceived);
                    _geSocketCommandAndControl.Disconnect();
                    _geSocketCommandAndControl = null;

                    // Do not use the Disconnect event for the Shutdown as the Shutdown handlers ( eg. FireShutdown ) 
                    // would not received the event
                    FireDeviceDisconnected(this, ConnectionType.CommandAndControl);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Wraps the socket error with a prefix and the full text of the original, and reports it
        /// through FireException instead of throwing.
        /// </summary>
        public void GeSocket_Exception(Exception ex)
        {
            Exception newException = new Exception("Socket exception. " + ex.ToString(), ex);
            FireException(newException);
        }

        /// <summary>
        /// Parses each raw message and routes it by class and type. A null parse and class 102 type
        /// 1 are dropped. Class 104 goes to block or configuration handling, 105/1 to diagnostics,
        /// 100/6 to search updates, and 101/0x66 to DVSE playback. Any other pair is ignored.
        /// </summary>
        public void GeSocket_MessageReceived(System.Net.IPEndPoint remoteEndPoint, byte[] bytes)
        {
            try
            {
                SocketMessage message = Utilities.CreateSocketMessage(bytes);

                if (message == null)
                {
                    return;
                }

                if (message.MessageClass == 102 && message.MessageType == 1)
                {
                    return;
                }

                // This test is outside the else-if chain below. A class 104 type 0 message is
                // handled here and then fails each later test.
                if (message.MessageClass == 104 && message.MessageType == 0)
                {
                    ProcessSpecificBlockMessage(message);
                }

                if (message.MessageClass == 104 && message.MessageType == 3)
                {
                    ProcessConfigurationMessage(message);
                }
                else if (message.MessageClass == 105 && message.MessageType == 1)
                {
                    // DSR units parse status without displaying diagnostics; all other types
                    // display them.
                    if (this._device.Type == DeviceType.Dsr)
                    {
                        ProcessDiagnosticsStatusMessage(message, false);
                    }
                    else
                    {
                        ProcessDiagnosticsStatusMessage(message, true);
                    }
                }
                else if (message.MessageClass == 100 && message.MessageType == 6)
                {
                    ParseSearchUpdateMessageResponses(message);
                }
                else if (message.MessageClass == 101 && message.MessageType == 0x66)
                {
                    // While an export runs, playback wavelets on this socket are dropped here.
                    if (_isVideoExport == true)
                    {
                        return;
                    }
                    
                     ParseLegacyDvsePlaybackVideoStream(message.MessageData);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected LegacyDriverRecordFile _exportVideoFile = new LegacyDriverRecordFile();

        /// <summary>
        /// Renders one DVSE playback wavelet for its camera and then requests the next one. This
        /// keeps the device sending one image per request while the state is playing,
        /// fast-forwarding or rewinding.
        /// </summary>
        public void ParseLegacyDvsePlaybackVideoStream(byte[] videoData)
        {
            // Frame-step states ignore streamed images; stepping is driven by another path.
            if (_legacyDevicePlaybackState == VideoState.PlaybackFrameNext || _legacyDevicePlaybackState == VideoState.PlaybackFramePrevious)
            {
                return;
            }

            // Legacy devices from GE are slow in retrieving wavelets.
            // Do not timeout, until being overwhelmed.
            // we don't want the wavelets coming in after a new command
            _waitingForLegacyDeviceToProcessCommand.WaitOne(TimeSpan.FromSeconds(55));

            // The range check below permits camNumber equal to _cameraData.Count, because lookup
            // is by Camera.Number, not by position.
            int camNumber = GetCameraNumber(videoData);

            // limit the camera number to unit capability
            if (camNumber > _cameraData.Count)
            {
                return;
            }

            if (camNumber < 0)
            {
                //non-wavelet data, outta here
                return;
            }

            // Do not process if this camera's state is not Playing state
            CameraData cameraData = GetCameraData(camNumber);

            // 10 second timeout, for end of playback, which is really a close event for the camera
            cameraData.PlaybackVideoCloseEvent.WaitOne(TimeSpan.FromSeconds(10));
            // The wait above continues after 10 seconds whether or not the event was set. The
            // state is checked again because a close during that wait can set it to None.
            if (_legacyDevicePlaybackState == VideoState.None)
                return;

            if (cameraData.Video == null)
            {
                return;
            }

            if (cameraData.Video.State == VideoState.None)
            {
                return;
            }



            // PlaybackVideoProcessing is reset for the length of rendering and set on both exit
            // paths below, so a thread waiting on it resumes only between images.
            cameraData.PlaybackVideoProcessing.Reset();

            if (cameraData.HasVideo == true)
            {
                // Only continuous playback states render. A camera without video sets the event
                // and returns without requesting another image.
                if (_legacyDevicePlaybackState == VideoState.PlaybackPlaying || _legacyDevicePlaybackState == VideoState.PlaybackFastForwarding || _legacyDevicePlaybackState == VideoState.PlaybackRewinding)
                {
                    // The video manager is cleared before each wavelet, so each image replaces the
                    // previous one rather than building on it.
                    cameraData.VideoRenderer.ClearVideoManager();
                    cameraData.VideoRenderer.ProcessWaveletData(videoData, videoData.Length, 11);
                }
            }
            else
            {
                cameraData.PlaybackVideoProcessing.Set();
                return;
            }

            cameraData.PlaybackVideoProcessing.Set();

            // request the next wavelet image, if the camera is in playback mode

            byte[] command = null;

            // Rewinding passes 1 as the direction argument, and playing or fast-forwarding passes
            // 0, together with the current speed. Any other state leaves command null, so no
            // further image is requested.
            if (_legacyDevicePlaybackState == VideoState.PlaybackRewinding)
            {
                command = ProtocolRawData.SendNextPreviousWaveletImage(100, 1, _legacyDevicePlaybackSpeed);
            }
            else if (_legacyDevicePlaybackState == VideoState.PlaybackPlaying || _legacyDevicePlaybackState == VideoState.PlaybackFastForwarding)
            {
                command = ProtocolRawData.SendNextPreviousWaveletImage(100, 0, _legacyDevicePlaybackSpeed);
            }

            // Without a command socket, the chain of requests ends here, and playback stops until
            // something sends a new request.
            if (_geSocketCommandAndControl == null)
            {
                FireLogInfo("Command and Control socket is not available");
                return;
            }

            if (command == null)
            {
                return;
            }

            if (_geSocketCommandAndControl == null)
            {
                return;
            }

            _geSocketCommandAndControl.Send(command);
        }

        /// <summary>
        /// Used for DVMRE and StoreSafe units. It starts CPU monitoring, reads camera titles to
        /// find the camera count, publishes that count and builds the camera data. Any error is
        /// rethrown with an "InitDevice error." prefix.
        /// </summary>
        protected virtual void InitDevice()
        {
            try
            {
                // An invalid counter only logs a warning; the monitor is still started.
                if (_cpuMonitor.IsPerformanceCounterValid() == false)
                {
                    FireLogWarning(string.Format("Your performance counter for [{0}]-[{1}] is not valid.", "Processor", "% Processor Time"));
                }

                _cpuMonitor.Start();

                // Read camera titles
                CameraTitlesRetrieve();

                // Taken from the number of 16-byte title slots in the device reply.
                Device.CamerasFoundInDevice = _numberOfCameras;

                FinalizeConnect();
            }
            catch (Exception ex)
            {
                throw new Exception("InitDevice error. " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Does nothing when no session is open, so _numberOfCameras keeps its previous value.
        /// </summary>
        protected void CameraTitlesRetrieve()
        {
            if (_geSocketCommandAndControl != null)
            {
                byte[] receivedBytes = _geSocketCommandAndControl.SendSync(ProtocolRawData.CameraTitlesRequest);

                SocketMessage responseMessage = Utilities.CreateSocketMessage(receivedBytes);

                ParseCameraTitles(responseMessage.MessageData);
            }
        }
        /// <summary>
        /// Splits the reply into fixed 16-byte ASCII slots, one per camera, and assigns each
        /// trimmed slot to Device.Cameras at the same index. This relies on AddDefaultCameras
        /// having created at least that many cameras.
        /// </summary>
        protected void ParseCameraTitles(byte[] cameraTitlesData)
        {
            // Integer division drops a partial slot. For example, 64 bytes give 4 cameras, 70
            // bytes also give 4 (the last 6 are ignored), and fewer than 16 bytes give none.
            _numberOfCameras = cameraTitlesData.Length / CameraTitleLength;

            AddDefaultCameras(_numberOfCameras);

            if (_numberOfCameras > 0)
            {
                int p = 0;

                for (int i = 0; i < _numberOfCameras; i++)
                {
                    string cameraTitle1 = System.Text.Encoding.ASCII.GetString(cameraTitlesData, p, CameraTitleLength);
                    // NULs are trimmed, then whitespace, then NULs again, so padding that mixes
                    // spaces and NULs is removed. For example, "Door  \0\0" becomes "Door  " and
                    // then "Door".
                    string cameraTitle2 = cameraTitle1.Trim(new char[] { '\0' });
                    string cameraTitle3 = cameraTitle2.Trim();
                    Camera camera = Device.Cameras[i];

                    camera.Title = cameraTitle3.Trim(new char[] { '\0' });

                    p += CameraTitleLength;
                }
            }
        }
        /// <summary>
        /// Reads the handshake reply: byte 0 is the acceptance result, bytes 1 and 2 the unit type
        /// and status, and byte 3, when present, the unit id. After validation, initDevice chooses
        /// how the camera count is found.
        /// </summary>
        protected virtual void ProcessCommandAndControlHandshakingMessage(SocketMessage message, bool initDevice)
        {
            byte[] bytes = message.MessageData;
            int acceptanceResult = bytes[0];
            int unitType = bytes[1];
            int unitStatus = bytes[2];
            if (bytes.Length >= 4)
            {
                _unitId = bytes[3];
            }

            // Only results 0 and 2 reject the connection; any other acceptance value continues.
            switch (acceptanceResult)
            {
                case 0:
                    throw new Exception("Connection was rejected by the device.  The device has reached it's maximum connection limit.");

                case 2:
                    throw new Exception("Connection was rejected by the device.  An invalid password was provided.");
            }

            // On a mismatch, the device's type is changed to the detected type before throwing, so
            // a second connect attempt validates against the new type and can pass.
            if (_unitId != -1 && !IsDeviceTypeValid(_unitId))
            {
                DeviceType currentDeviceType = _device.Type;
                _device.Type = GetDeviceTypeFromUnitId(_unitId);
                throw new Exception(string.Format("The device type found ({0}) does not match the device type set in the Device Properties ({1}).  We updated the device type set in the Device Properties, please try to connect again.", DeviceTypeConverter.GetDisplayText(GetDeviceTypeFromUnitId(_unitId)), DeviceTypeConverter.GetDisplayText(currentDeviceType)));
            }

            // Without initDevice, the handshake ends after the password and type checks.
            if (initDevice == false)
            {
                return;
            }

            // The order of these branches matters because 0x21 is in two lists. DVMRE and
            // StoreSafe units read titles, DVSE units and replies with no unit id assume 16
            // cameras, DSR units use one, and DVR units ask the device.
            if (_listDvmre.Contains(_unitId) || _listStoreSafe.Contains(_unitId))
            {
                InitDevice();
            }
            else if (_listDvse.Contains(_unitId))
            {
                // CameraTitleLength is reused here as a camera count of 16.
                _numberOfCameras = CameraTitleLength;
                FinalizeConnect();
            }
            else if (_listDsr.Contains(_unitId))
            {
                _numberOfCameras = 1;
                FinalizeConnect();
            }
            else if (_unitId == -1)
            {
                _numberOfCameras = CameraTitleLength; // assume the Dvse can display all 16 cameras map
                FinalizeConnect();
            }
            else if (_listDvr.Contains(_unitId))
            {
                byte[] cameraDescription;
                // For DVR units, the camera count comes from byte 9 of the reply to the request
                // for block 185.
                cameraDescription = _geSocketCommandAndControl.SendSync(ProtocolRawData.RequestSpecific16ByteBlock((short)185));
                byte[] cameraTitle = new byte[14];
                Array.Copy(cameraDescription, 11, cameraTitle, 0, 14);
                System.Text.Encoding.UTF8.GetString(cameraTitle).Replace("\0", "").Trim();
                _numberOfCameras = cameraDescription[9];
                FinalizeConnect();
            }
        }

        /// <summary>
        /// A device configured as DvmreCsCd accepts any DVR or DSR unit id, and one configured as
        /// Dsr accepts any DSR id. Otherwise the id must map to exactly the configured type. For
        /// example, configured DvmreCsCd with unit id 32 passes, although that id maps to Dsr.
        /// </summary>
        protected virtual bool IsDeviceTypeValid(int unitId)
        {
            DeviceType deviceType = GetDeviceTypeFromUnitId(unitId);

            if (Device.Type == DeviceType.DvmreCsCd)
            {
                if (_listDvr.Contains(unitId) || _listDsr.Contains(unitId))
                {
                    return true;
                }
            }

            if (Device.Type == DeviceType.Dsr)
            {
                if (_listDsr.Contains(unitId))
                {
                    return true;
                }
            }

            if (Device.Type == deviceType)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The decimal case labels match the hex lists above: 48, 112 and 113 are 0x30, 0x70 and
        /// 0x71, and 80 is 0x50.
        /// </summary>
        protected virtual DeviceType GetDeviceTypeFromUnitId(int unitId)
        {
            switch (unitId)
            {
                case 0:
                case 16:
                case 33:
                    {
                        return DeviceType.DvmreCsCd;
                    }
                case 32:
                    {
                        return DeviceType.Dsr;
                    }
                case 48:
                case 112:
                case 113:
                    {
                        // always have to determine whether it is a DVMRE-CT or StoreSafe
                        //process diagnostics
                        //request Diagnostic information
                        byte[] receivedBytes = _geSocketCommandAndControl.SendSync(ProtocolRawData.StatusRequest);

                        // Because IsDeviceTypeValid calls this method, each validation of these
                        // ids sends a synchronous status request. The parsed model name is read
                        // from _diagnostics: "StoreSafe" is tested before "eZT", and anything else
                        // counts as DvmreCt.
                        SocketMessage responseMessage = Utilities.CreateSocketMessage(receivedBytes);
                        ProcessDiagnosticsStatusMessage(responseMessage, false);

                        if (_diagnostics.ModelName.Contains("StoreSafe"))
                        {
                            return DeviceType.StoreSafe;
                        }
                        if (_diagnostics.ModelName.Contains("eZT"))
                        {
                            return DeviceType.DvmreEzt;
                        }
                        return DeviceType.DvmreCt;
                    }
                case 80:
                    {
                        return DeviceType.Dvse;
                    }
                default:
                    {
                        return DeviceType.UnKnown;
                    }
            }
        }

        /// <summary>
        /// Ensures the device has _numberOfCameras cameras and then builds their CameraData
        /// entries; each handshake branch ends here.
        /// </summary>
        private void FinalizeConnect()
        {
            AddDefaultCameras(_numberOfCameras);
            AddDefaultCameraData();
        }

        /// <summary>
        /// Runs only when the map is empty. Later connects do not rebuild it, even if the camera
        /// count has changed since.
        /// </summary>
        protected void AddDefaultCameraData()
        {
            if (_cameraData.Count > 0)
            {
                return;
            }

            foreach (Camera camera in Device.Cameras)
            {
                _cameraData.Add(camera, new CameraData());
            }
        }

        /// <summary>
        /// Maps the raw status bytes onto the DvmreStatusMessage struct and hands it to
        /// ParseDiagnosticsData. Any marshalling or parsing error is rethrown with a "Could not
        /// process status message." prefix.
        /// </summary>
        protected virtual void ProcessDiagnosticsStatusMessage(SocketMessage message, bool displayDiagnostics)
        {
            byte[] diagnosticsByteArray = message.MessageData;

            int structSize = Marshal.SizeOf(typeof(LegacyStatus.DvmreStatusMessage));
            // Short or null data is zero-padded to the struct size. For example, if the struct is
            // 200 bytes and 120 arrive, the last 80 bytes read as zero, so marshalling never reads
            // past the array.
            if (diagnosticsByteArray == null || diagnosticsByteArray.Length < structSize)
            {
                byte[] paddedData = new byte[structSize];
                if (diagnosticsByteArray != null)
                {
                    Array.Copy(diagnosticsByteArray, paddedData, diagnosticsByteArray.Length);
                }
                diagnosticsByteArray = paddedData;
            }

            // Pinning keeps the array's address fixed while PtrToStructure reads from it, and the
            // finally block always releases the pin.
            GCHandle gch = GCHandle.Alloc(diagnosticsByteArray, GCHandleType.Pinned);
            try
            {
                int size = Marshal.SizeOf(typeof(LegacyStatus.DvmreStatusMessage));
                LegacyStatus.DvmreStatusMessage diagnosticsMessage = (LegacyStatus.DvmreStatusMessage)Marshal.PtrToStructure(gch.AddrOfPinnedObject(), typeof(LegacyStatus.DvmreStatusMessage));
                ParseDiagnosticsData(diagnosticsMessage, displayDiagnostics);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not process status message. " + ex.Message);
            }
            finally
            {
                gch.Free();
            }
        }

        /// <summary>
        /// Closes the videos first, then the playback, live and command sockets, in that order.
        /// Errors are reported through FireException instead of thrown, and _isConnected ends false
        /// either way.
        /// </summary>
        public override void DisconnectSync()
        {
            try
            {
                if (_device.Type == DeviceType.Dvse)
                {
                    this.CloseAllDvsePlaybackVideos();
                }
                else
                {
                    this.CloseAllVideos();
                }

                DisconnectPlaybackVideoSocket();

                DisconnectLiveVideoSocket();

                DisconnectCommandAndControlSocket();

                _isConnected = false;
            }
            catch (System.Exception ex)
            {
                _isConnected = false;
                FireException(new Exception("An error occurred while disconnecting", ex));
            }
        }



        /// <summary>
        /// Stops notifications and the shared CPU monitor but does not close sockets;
        /// DisconnectSync does that.
        /// </summary>
        public override void Shutdown()
        {
            NotificationsStop();

            _cpuMonitor.Stop();
        }

        #endregion

        #region OPEN VIDEO, CLOSE VIDEO AND GET VIDEO

        /// <summary>
        /// True only when neither the live mask nor the playback mask has any bit set.
        /// </summary>
        private bool IsAllVideoClosed()
        {
            int liveVideoNonZeroCount = GetActiveCameraMask(true);
            int playbackVideoNonZeroCount = GetActiveCameraMask(false);

            if ((liveVideoNonZeroCount == 0) && (playbackVideoNonZeroCount == 0))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Counts set bits across the low 16 bits of the live mask and then of the playback mask,
        /// returning as soon as the count passes one. For example, a live mask of 4 and a playback
        /// mask of 1 return true on the playback pass.
        /// </summary>
        private bool IsMultipleVideoOpened()
        {
            int activeVideoCount = 0;
            int mask = GetActiveCameraMask(true);
            int i = 0;
            for (i = 0; i < CameraTitleLength; i++)
            {
                if ((mask & 0x01) == 0x01)
                {
                    activeVideoCount++;
                }
                mask >>= 1;

                if (activeVideoCount > 1)
                {
                    return true;
                }
            }

            mask = GetActiveCameraMask(false);
            for (i = 0; i < CameraTitleLength; i++)
            {
                if ((mask & 0x01) == 0x01)
                {
                    activeVideoCount++;
                }
                mask >>= 1;

                if (activeVideoCount > 1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a bit mask of cameras that have open video in the requested mode, with bit n
        /// standing for camera number n.
        /// </summary>
        public int GetActiveCameraMask(bool isLiveMask)
        {
            System.Collections.BitArray bitArray = new System.Collections.BitArray(32);

            foreach (CameraData cameraData in _cameraData.Values)
            {
                if ((cameraData.HasVideo == true) && cameraData.Video.State != VideoState.None && cameraData.IsLive == isLiveMask)
                {
                    // A camera number of 32 or more throws ArgumentOutOfRangeException from the
                    // BitArray indexer.
                    bitArray[cameraData.Video.Camera.Number] = true;
                }
            }

            // The byte array has 32 elements because Count is in bits, but CopyTo fills only the
            // first four, with bit 0 of byte 0 for index 0. For example, cameras 0 and 2 give byte
            // 0 the value 5, and the mask is 5.
            byte[] bytes = new byte[bitArray.Count];
            bitArray.CopyTo(bytes, 0);
            int returnMask = BitConverter.ToInt32(bytes, 0);

            return returnMask;
        }

        #endregion

        #region VIDEO GETTERS
        /// <summary>
        /// Prefers the time from the first live camera's renderer. Failing that, StoreSafe and
        /// DVMRE-CT/eZT units are asked for block 61, and other types fall back to the local clock.
        /// </summary>
        public override DateTime GetDeviceDateTime()
        {
            foreach (CameraData cameraData in _cameraData.Values)
            {
                if (cameraData.HasVideo && cameraData.IsLive)
                {
                    // The renderer reports seconds since the base date in this line. A result of
                    // zero seconds means no time yet, so the local clock is returned instead.
                    DateTime deviceDateTime = new DateTime(1960, 1, 1);
                    deviceDateTime = deviceDateTime.AddSeconds(cameraData.VideoRenderer.GetVideoTime());

                    if (deviceDateTime == new DateTime(1960, 1, 1))
                    {
                        return DateTime.Now;
                    }

                    return deviceDateTime;
                }
            }

            if (this.Device.Type == DeviceType.StoreSafe || this.Device.Type == DeviceType.DvmreCt || this.Device.Type == DeviceType.DvmreEzt)
            {
                // In legacy, a previous video open or close, may have closed this 
                // socket, so we have to reopen it.
                if (_geSocketCommandAndControl == null)
                {
                    // The socket is reopened without camera setup. If a search is in progress,
                    // this call throws after connecting.
                    ConnectOnCommandAndControlSocket(false);
                }

                // For StoreSafe and DVMRE-CT, the time returned from lorvono will return 
                // the time of the cameras saved to the stream.
                // However, if we request this information prior to searching,
                // we can dig into the device and pull up this information.
                // If we are searching, then the information in the StoreSafe or DVMRE will return information based upon the camera
                if (!_isSearchInProgress)
                {
                    // A 3-second idle interval makes the socket opened for this query close soon
                    // afterwards; the elapsed handler restores the 120-second value.
                    _commandAndControlConnectionTimer.Interval = 3000d;
                    UpdateCommandAndControlConnectionTimer(true);
                }

                byte[] receivedBytes = _geSocketCommandAndControl.SendSync(ProtocolRawData.RequestSpecific16ByteBlock((short)61));
                SocketMessage responseMessage = Utilities.CreateSocketMessage(receivedBytes);
                Block block = new Block();
                // In the reply, byte 0 is the block number and the next 16 bytes are the block
                // data.
                block.BlockNumber = responseMessage.MessageData[0];

                Array.Copy(responseMessage.MessageData, 1, block.BlockData, 0, 16);

                // Byte 5 holds years after 2000, bytes 3 and 4 the month and day, and bytes 0 to 2
                // the hour, minute and second. Out-of-range values make the DateTime constructor
                // throw ArgumentOutOfRangeException.
                DateTime deviceDateTime = new DateTime(2000 + block.BlockData[5], block.BlockData[3], block.BlockData[4], block.BlockData[0], block.BlockData[1], block.BlockData[2]);

                return (deviceDateTime);
            }

            return DateTime.Now;
        }

        /// <summary>
        /// Returns DateTime.MinValue for a missing or closed video, a camera without a renderer, or
        /// a renderer that reports no time yet.
        /// </summary>
        public override DateTime VideoGetTime(Video video)
        {
            if (video == null || video.State == VideoState.None)
            {
                return DateTime.MinValue;
            }

            CameraData cameraData = GetCameraData(video.Camera.Number);

            if (cameraData.VideoRenderer == null)
            {
                return DateTime.MinValue;
            }

            DateTime playbackTime = new DateTime(1960, 1, 1);
            playbackTime = playbackTime.AddSeconds(cameraData.VideoRenderer.GetVideoTime());

            // This is stored before the zero check, so LastWaveletImageTime holds the base date
            // until the first image arrives.
            cameraData.LastWaveletImageTime = playbackTime;

            if (playbackTime == new DateTime(1960, 1, 1))
            {
                return DateTime.MinValue;
            }

            return playbackTime;
        }

        #endregion

        #region IDLE TIMERS

        //
        // Byte-stream read idle timeout..
        //
        protected void UpdateCommandAndControlConnectionTimer(bool startTimer)
        {
            // Stopping before starting restarts the full interval, so a call with true acts as a
            // reset of the idle countdown.
            _commandAndControlConnectionTimer.Stop();

            if (startTimer)
            {
                _commandAndControlConnectionTimer.Start();
            }
        }

        /// <summary>
        /// Closes the idle command session and puts back the two-minute interval that
        /// GetDeviceDateTime may have shortened to 3 seconds. With no SynchronizingObject set, this
        /// runs on a thread-pool thread.
        /// </summary>
        private void CommandAndControlConnectionTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                this.DisconnectCommandAndControlSocket();
                _commandAndControlConnectionTimer.Interval = SocketTimeoutInterval;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same stop-then-optionally-start reset as the command timer, applied to the playback
        /// connection timer.
        /// </summary>
        protected void UpdatePlaybackVideoConnectionTimer(bool startTimer)
        {
            _playbackVideoConnectionTimer.Stop();

            if (startTimer)
            {
                _playbackVideoConnectionTimer.Start();
            }
        }

        #endregion

        #region BIT RATE CALCULATIONS

        protected System.DateTime _lastVideoTime;

        protected System.DateTime _runningVideoTime;
        #endregion

        #region WAVELETS

        protected GeSocketCommandAndControl _geSocketPlaybackVideoControl;
        /// <summary>
        /// Drives ParseLegacyDvsePlaybackVideoStream. None stops processing, frame-step states drop
        /// streamed images, and playing, fast-forward and rewind render each image and request the
        /// next.
        /// </summary>
        protected VideoState _legacyDevicePlaybackState = VideoState.None;
        /// <summary>
        /// Passed as the last argument of every next or previous wavelet request.
        /// </summary>
        protected byte _legacyDevicePlaybackSpeed;
        protected bool _isInstantReplay;
        #endregion

        #region PLAYBACK SOCKET AND PLAYBACK TIMER

        protected System.Timers.Timer _playbackTimer;

        protected PlaybackProcessor _playbackProcessor;

        protected bool _exportVideoPaused = false;
        #endregion

        #region BINARY FILE STREAM

        protected BinaryReader _localPlaybackBinReader;

        #endregion

        #region LIVE WAVELETS

        protected GeSocketCommandAndControl _geSocketLiveVideoControl;

        /// <summary>
        /// Live-stream counterparts of the playback state and speed fields above.
        /// </summary>
        protected VideoState _legacyDeviceLiveState = VideoState.None;
        protected byte _legacyDeviceLiveSpeed;

        private byte[] _legacyLiveVideoData;

        CameraData _legacyLiveCameraData;

        public int subtractMaskForFailedStream = 0;

        #endregion

        protected System.Timers.Timer _noLiveWaveletFoundTimer;
        protected bool _startTimer;
        protected int _rawConfigDataIndex;
        protected int _numberOfBlocks;
        #region CONFIGURATION

        protected LegacyStateDevice _deviceState;

        protected LegacyStateDevice _deviceStateToSend;

        protected LegacyStateDevice _deviceStateInitial;

        protected System.Windows.Forms.UserControl _deviceConfigUi;

        System.Windows.Forms.Timer _timerClear;

        //Firmware Upgrade
        System.Timers.Timer _firmwareUpgradeTime;
        #endregion

        #region SEARCH

        protected System.Collections.Generic.List<VideoRenderer> _videoRenderList;

        byte[] _searchBytes;
        byte[] _searchCommand;

        protected SearchRequest _searchRequest;
        bool _isTriplexUnit;
        bool _isWeekdaysSelected;

        #endregion

        #region MEMBER VARIABLES

        System.ComponentModel.BackgroundWorker _searchWorker;

        bool _searchAborted;

        /// <summary>
        /// When true, ConnectOnCommandAndControlSocket throws after connecting, and
        /// GetDeviceDateTime leaves the idle timer off.
        /// </summary>
        bool _isSearchInProgress;


        System.Collections.Generic.List<int> _requestedCameraNumbers;

        DateTime _searchStartTime;

        #endregion

        #region EXPORT VIDEO

        protected bool _videoExportAborted;

        /// <summary>
        /// When true, GeSocket_MessageReceived drops class 101 type 0x66 playback messages.
        /// </summary>
        protected bool _isVideoExport;

        #endregion

        #region DISK ANALYSIS

        protected System.ComponentModel.BackgroundWorker _diskAnalysisWorker;

        #endregion

        #region NOTIFICATIONS

        GeNotificationListener _notificationListener;

        #endregion

        #region DIAGNOSTICS MEMBER VARIABLES
        /// <summary>
        /// Filled while status messages are parsed; GetDeviceTypeFromUnitId reads its ModelName
        /// right after requesting status.
        /// </summary>
        protected DeviceDiagnostics _diagnostics;

        #endregion

        private LegacyStatus.DvmreStatusMessage _statusMessage;

        private bool _hasAudioHardware;

        #region BITBLT

        /// <summary>
        /// GDI block transfer that copies a pixel rectangle from one device context to another; the
        /// last argument is the raster-operation code.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern Boolean BitBlt(IntPtr hdcDest, Int32 nXDest, Int32 nYDest,
        Int32 nWidth, Int32 nHeight, IntPtr hdcSrc, Int32 nXSrc, Int32 nYSrc, Int32 dwRop);


        #endregion
    }
}
