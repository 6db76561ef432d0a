/*
 * Drives one legacy DVR device type through three sockets: command-and-control, live video and
 * playback. Construction fills the device's capability table and creates one CameraData per
 * camera, which later calls look up per video. LiveVideoShow and the disk analysis worker both
 * start with ConnectOnCommandAndControlSocket, which opens and authenticates the command socket
 * only when none exists, so one connection serves successive calls. LiveVideoShow opens the live
 * path and starts the device stream, tracked for the whole device in _legacyDeviceLiveState. The
 * disk analysis worker reads clip headers over the command socket and returns search results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public  class LegacyDvmreCsCdDriver : LegacyDriver
    {
        public const DeviceType Type = DeviceType.DvmreCsCd;

        /// <summary>
        /// Capabilities are set before camera data is created, and each camera of the device gets
        /// its own CameraData entry keyed by the camera object.
        /// </summary>
        public LegacyDvmreCsCdDriver(Device device) : base(device)
        {
            this.SetSupportedFeatures();
            foreach (var camera in device.Cameras)
            {
                this._cameraData.Add(camera, new LegacyDriver.CameraData());
            }
        }

        //Notes: This function establish and validate with the device the contact without disconnection problems with authentication
        public override void ConnectOnCommandAndControlSocket(bool initDevice)
        {
            try
            {
                UpdateCommandAndControlConnectionTimer(false);

                // Only a missing socket triggers a connection; an existing one is reused as it is.
                if (_geSocketCommandAndControl == null)
                {
                    System.ComponentModel.CancelEventArgs cancelArgs = new System.ComponentModel.CancelEventArgs();
                    // A listener can refuse the connection by setting Cancel, which leads to the
                    // exception below and then to the cleanup in the catch block.
                    FireDeviceConnecting(Device, ConnectionType.CommandAndControl, cancelArgs);

                    if (cancelArgs.Cancel)
                    {
                        throw new Exception(string.Format("Unable to get Command and Control Connection to {0}:{1}", Device.Address, Device.Port));
                    }
                    else
                    {
                        FireLogInfo("Opening Command and Control Socket Connection");
                        _geSocketCommandAndControl = new GeSocketCommandAndControl();
                        // Handlers are attached before Connect, so they are in place for anything
                        // the socket raises from then on.
                        _geSocketCommandAndControl.MessageReceived += GeSocket_MessageReceived;
                        _geSocketCommandAndControl.Exception += GeSocket_Exception;
                        _geSocketCommandAndControl.Connect(Device.Address, Device.Port);

                        // The first request carries priority 1 and the encoded device password.
                        // The reply is read synchronously and handed to the handshake processing
                        // together with initDevice.
                        byte[] authentication = Utilities.ConnectionRequestofSpecificPriorityAndType(1, Utilities.EncodePassword(Device.Password));

                        byte[] returnedData = _geSocketCommandAndControl.SendSync(authentication);

                        SocketMessage socketMessage = Utilities.CreateSocketMessage(returnedData);

                        //Authenticate connection with the device
                        ProcessCommandAndControlHandshakingMessage(socketMessage, initDevice);

                        // Connected is announced only after the handshake call returns without
                        // throwing.
                        FireDeviceConnected(Device, ConnectionType.CommandAndControl);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a refused connect or a failed handshake, closes the
                // socket and marks both the device and the driver disconnected. The method then
                // rethrows with the same message and the original exception as inner exception.
                DisconnectCommandAndControlSocket();
                this.Device.IsConnected = false;
                _isConnected = false;
                throw new Exception(ex.Message, ex);
            }
        }

        /* UNPARAMETERIZED SETTERS */
        protected void SetSupportedFeatures()
        {
            // The new capabilities object is attached to the device first, so the assignments
            // below fill the same instance the device exposes.
            _deviceCapabilities = new DeviceCapabilities();
            _device.Capabilities = _deviceCapabilities;

            #region Feature Service

            #region Data Connections

            _deviceCapabilities.MaxCommandControlConnections = 1;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 1;
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 32;
            _deviceCapabilities.MaxVideoConnectionsPerCamera = 32;
            _deviceCapabilities.MaxVideoConnectionsPerDevice = 32;

            #endregion

            #region Encryption

            _deviceCapabilities.MaxPasswordLength = 0;
            _deviceCapabilities.MaxUserNameLength = 0;
            _deviceCapabilities.DefaultPort = 1024;

            #endregion

            #region Streaming Protocols
            _deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] { VideoStreamingProtocol.WaveletWaveJet };
            #endregion

            #region Common Service Settings
            // Assignments after this call override anything it sets for the same fields.
            SetCommonSupportedFeatures(_deviceCapabilities);
            #endregion

            #endregion

            // Default index 0 selects normal speed 1.0; the slower speeds follow down to 0.0375.
            _deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1.0f, 0.75f, 0.5f, 0.25f, 0.15f, 0.075f, 0.0375f };
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;

            _deviceCapabilities.PlaybackBandwidthsKbps = new int[] { 1024, 2048 };
            // Index 1 makes 2048 kbps the default, and the live list below uses the same choice.
            _deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 1;

            _deviceCapabilities.LiveBandwidthsKbps = new int[] { 1024, 2048 };
            _deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 1;
            
            _deviceCapabilities.PtzPresets = 0;
            _deviceCapabilities.PtzSpeeds = new int[] { 0 };
            _deviceCapabilities.PtzSpeedsDefaultIndex = 0;

            _deviceCapabilities.Live = true;
            _deviceCapabilities.LivePause = true;
            _deviceCapabilities.LiveStop = true;

            _deviceCapabilities.PlaybackPause = true;
            _deviceCapabilities.PlaybackStop = true;
            _deviceCapabilities.PlaybackFramePrevious = true;
            _deviceCapabilities.PlaybackFrameNext = true;
            _deviceCapabilities.PlaybackSeek = true;
            _deviceCapabilities.LiveLocalRecording = true;

            _deviceCapabilities.PtzFocus = false;
            _deviceCapabilities.PtzIris = false;
            _deviceCapabilities.PtzPresetsGet = false;
            _deviceCapabilities.PtzPresetsSet = false;
            _deviceCapabilities.PtzPan = false;
            _deviceCapabilities.PtzTilt = false;
            _deviceCapabilities.PtzZoom = false;

            _deviceCapabilities.AudioInputs = 0;
            _deviceCapabilities.AudioOutputs = 0;

            _deviceCapabilities.ConfigurationGet = false;
            _deviceCapabilities.ConfigurationSet = false;
            _deviceCapabilities.Diagnostics = false;
            _deviceCapabilities.DiskAnalysis = true;
            _deviceCapabilities.FirmwareUpgrade = false;
            _deviceCapabilities.FirmwareFileExtension = new string[] { @"bin" };
            _deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportSnapshot = true;
            _deviceCapabilities.ExportVideoProgressUpdates = true;
            _deviceCapabilities.ExportedVideoFileExtensions = new string[] { @"wvf", @"DvmreCsCd.video" };
            _deviceCapabilities.SearchForAlarms = false;
            _deviceCapabilities.SearchForEvents = false;
            _deviceCapabilities.SearchForMotion = false;
            _deviceCapabilities.SearchForText = false;
            _deviceCapabilities.Reboot = false;

            _deviceCapabilities.IsDvr = true;
            _deviceCapabilities.LiveStreams = 1;
            _deviceCapabilities.PlaybackStreams = 1;

            _deviceCapabilities.PosMode = PosMode.InBand | PosMode.OutOfBand;

            _deviceCapabilities.PlaybackSynchronous = true;

            _deviceCapabilities.TextOverlay = true;
        }

        #region Live

        /// <summary>
        /// Shows live video for one camera. The first show opens the live socket and starts the
        /// device stream. Later shows only add the camera to the displayed mask, switch an existing
        /// renderer back to live, or resume a paused one.
        /// </summary>
        public override void LiveVideoShow(Video video)
        {
            // Throws if the command socket cannot be opened; that exception is not caught in this
            // method.
            ConnectOnCommandAndControlSocket(false);

            byte[] data;
            LegacyDriver.CameraData cameraData = GetCameraData(video);
            cameraData.Video = video;
            _isInstantReplay = false;
            UpdateLiveVideoConnectionTimer(false);

            // Resuming a paused live video only changes its state locally; nothing is sent to the
            // device.
            if (IsLive(video) && cameraData.Video.State == VideoState.LivePaused)
            {
                if (_geSocketLiveVideoControl == null)
                {
                    FireCommandVideoFailed(video, Command.LiveShow, "Live socket not available.");
                    FireException(new Exception("Live socket not available. LiveVideoShow()"));
                    return;
                }
                SetVideoState(video, VideoState.Live);
                FireCommandVideoCompleted(video, Command.LiveResume);
                return;
            }

            //Live socket not open for the device
            if (_legacyDeviceLiveState == VideoState.Closed)
            {
                try
                {
                    if (_geSocketLiveVideoControl == null)
                    {
                        // A false result returns without any completion or failure event from this
                        // method.
                        if (!ConnectOnLiveVideoSocket())
                        {
                            return;
                        }

                        //Connect to the video server
                        data = ProtocolRawData.EnterLiveLookInMode;
                        // Each live command goes to both the live socket and the command socket,
                        // without waiting for replies.
                        _geSocketLiveVideoControl.SendAndDontWaitForResponse(data);
                        _geSocketCommandAndControl.SendAndDontWaitForResponse(data);

                        //Set Live Video Image Quality
                        data = ProtocolRawData.SetImagePlaybackQuality(0);
                        _geSocketLiveVideoControl.SendAndDontWaitForResponse(data);
                        _geSocketCommandAndControl.SendAndDontWaitForResponse(data);
                    }
                }
                catch (Exception ex)
                {
                    FireCommandVideoFailed(video, Command.LiveShow, ex.Message.ToString());
                    FireException(new Exception("Failed to connect.", ex));
                    return;
                }
            }

            //Initialize and start showing the video
            if (cameraData.VideoRenderer == null)
            {
                if (cameraData.EventHandlerControl == null)
                {
                    cameraData.EventHandlerControl = new LegacyEventHandlerControl(this, cameraData.Video);
                }

                cameraData.VideoRenderer = new VideoRenderer(cameraData.Video.DisplayHandle, cameraData.EventHandlerControl.Handle);
                cameraData.IsLive = true;
                SetVideoState(video, VideoState.Live);
                // The multiscreen command carries a bit mask of the active cameras, built after
                // this camera has been marked live.
                int videoMask = GetActiveCameraMask(true);
                data = (ProtocolRawData.MultiscreenDisplayCameras(videoMask));
                _geSocketLiveVideoControl.SendAndDontWaitForResponse(data);
                _geSocketCommandAndControl.SendAndDontWaitForResponse(data);
            }
            else if (!cameraData.IsLive)
            {
                // A renderer that exists but is not live is switched back to live through
                // PerformSwitchStream.
                PerformSwitchStream(video, true);
            }
            else
            {
                // Already live: returns with no state change and no completion event.
                return;
            }

            //If the server was closed, we need to start it

            // Download the next/previous wavelet JPEG image.
            if (_legacyDeviceLiveState == VideoState.Closed)
            {
                if (_geSocketLiveVideoControl == null)
                {
                    FireCommandVideoFailed(video, Command.LiveShow, "Live socket not available.");
                    FireException(new Exception("Live socket not available. LiveVideoShow()"));
                    return;
                }

                _legacyDeviceLiveState = VideoState.Live;
                // The state becomes Live before the request, and the request is first sent
                // synchronously so its reply can be checked.
                data = ProtocolRawData.SendNextPreviousWaveletCsCdImage(100, 0, _legacyDeviceLiveSpeed);

                var responseArray = _geSocketLiveVideoControl.SendSync(data);
                SocketMessage socketMessage = Utilities.CreateSocketMessage(responseArray);

                // A reply of class 102, type 0 counts as a refusal: the stream state returns to
                // Closed and the camera's bit, 2 to the power of its number (8 for camera 3), is
                // added to subtractMaskForFailedStream. Otherwise the mask is cleared and, after
                // shortestPlaybackInterval, the same request is sent again without waiting.
                if( socketMessage.MessageClass == 102 && socketMessage.MessageType == 0)
                {
                    _legacyDeviceLiveState = VideoState.Closed;
                    subtractMaskForFailedStream += (int)Math.Pow(2, video.Camera.Number);
                }
                else
                {
                    System.Threading.Thread.Sleep(shortestPlaybackInterval);
                    subtractMaskForFailedStream = 0;
                    _geSocketLiveVideoControl.Send(data);
                }

                // The request is copied to the command socket in both cases.
                _geSocketCommandAndControl.SendAndDontWaitForResponse(data);

                // A rejected request leaves the device stream closed, so the show fails.
                if (_legacyDeviceLiveState == VideoState.Closed)
                {
                    FireCommandVideoFailed(video, Command.LiveShow, "The device rejected the live stream.");
                    return;
                }
            }

            SetVideoState(video, VideoState.Live);
            FireCommandVideoCompleted(video, Command.LiveShow);
            // Each successful show creates a new BackgroundWorker that runs
            // ValidStreamChecker_DoWork with the video as its argument; it accepts cancellation
            // requests.
            cameraData.ValidStreamChecker = new BackgroundWorker();
            cameraData.ValidStreamChecker.WorkerSupportsCancellation = true;
            cameraData.ValidStreamChecker.DoWork += ValidStreamChecker_DoWork;
            cameraData.ValidStreamChecker.RunWorkerAsync(cameraData.Video);
        }

        #endregion

        #region Disk Information

        /// <summary>
        /// Runs on a BackgroundWorker thread. It fetches the device's clip headers over the command
        /// socket and sets e.Result to a list of SearchResult with one entry per camera and header
        /// pair.
        /// </summary>
        public override void _diskAnalysisWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<SearchResult> searchResults = new List<SearchResult>();
            ConnectOnCommandAndControlSocket(false);
            // The wait handle stays reset while the header request is handled and is set only
            // after header data has arrived.
            _waitingForLegacyDeviceToProcessCommand.Reset();

            if (_geSocketPlaybackVideoControl != null)
            {
                // When a playback socket exists, open playback videos are closed before the
                // request.
                CloseAllPlaybackVideos();
            }

            List<LegacyStatus.LegacyMiniHeader> l_MiniHeaders = new List<LegacyStatus.LegacyMiniHeader>();
            byte[] numbers = null;
            byte[] messageData = null;
            byte[] retrieveEventsMessage = ProtocolRawData.MiniHeaderBlockRequest;

            if (_geSocketCommandAndControl == null)
                FireException(new Exception("No socket available"));

            numbers = _geSocketCommandAndControl.SendSync(retrieveEventsMessage);

            SocketMessage socketMessage = Utilities.CreateSocketMessage(numbers);
            messageData = socketMessage.MessageData;

            // A reply without data is requested again every 700 ms until the device returns data,
            // with no limit on attempts.
            if (messageData == null)
            {
                do
                {
                    System.Threading.Thread.Sleep(700);
                    numbers = _geSocketCommandAndControl.SendSync(retrieveEventsMessage);
                    socketMessage = Utilities.CreateSocketMessage(numbers);
                    messageData = socketMessage.MessageData;
                }
                while (messageData == null);
            }

            if (messageData != null && messageData.Length > 0)
            {
                // Get all mini headers.

                for (int i = 0; i <= messageData.Length - 1; i = i + 32)
                {
                    LegacyStatus.LegacyMiniHeader tmpMiniHeader = Utilities.FillClipHeader(messageData, i, Device, 0);

                    if (tmpMiniHeader != null)
                    {
                        l_MiniHeaders.Add(tmpMiniHeader);
                    }
                }
            }
            else
            {
                // An empty reply raises an exception event and returns with e.Result unset and the
                // wait handle still reset.
                FireException(new Exception("Volume information not received from device."));
                return;
            }

            _waitingForLegacyDeviceToProcessCommand.Set();

            // Results are grouped by camera: 2 cameras and 3 headers give 6 results, the first
            // three for camera 0.
            for (byte cameraCount = 0; cameraCount < Device.Cameras.Count; cameraCount++)
            {
                for (int count = 0; count < l_MiniHeaders.Count; count++)
                {
                    searchResults.Add(Utilities.ExtractCameraEventsInfo(l_MiniHeaders[count], cameraCount));
                }
            }

            l_MiniHeaders.Clear();
            // The command socket is closed once analysis finishes and before the result is handed
            // back.
            DisconnectCommandAndControlSocket();
            e.Result = searchResults;
        }

        #endregion
    }
}
