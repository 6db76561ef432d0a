/*
 * Drives live video from a legacy device over a dedicated live socket, and reads and writes the
 * device's configuration over the command-and-control socket. LiveVideoShow opens the live socket,
 * sends setup commands and requests the first wavelet image. From then on, each frame that arrives
 * through _geSocketLiveVideoControl_MessageReceived is rendered and answered with a request for
 * the next image, so video is pulled one frame at a time. Configuration is fetched block by block
 * into _rawConfigData and turned into a LegacyStateDevice. An XML round trip keeps a separate
 * baseline copy, so only the blocks that changed are sent back. The virtual UI hooks at the end
 * return empty defaults for a subclass to override.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Timer = System.Timers.Timer;

namespace EvsaNia.Vendors.GE
{
    public partial class LegacyDriver : DeviceDriver
    {
        /// <summary>
        /// Tears down every live stream and then all connections. The playback processor is closed
        /// first, then each camera that has video is moved to Closed, marked not live and has its
        /// renderer cleared and disposed before VideoClosed is raised. Both device stream states
        /// are reset to Closed so that a later LiveVideoShow goes through the full
        /// connect-and-request path again.
        /// </summary>
        private void ShutDownAll()
        {
            this.ClosePlaybackProcessor();
            foreach (CameraData cameraData in this._cameraData.Values)
            {
                if (!cameraData.HasVideo)
                    continue;
                this.SetVideoState(cameraData.Video, VideoState.Closed);
                cameraData.IsLive = false;
                if (cameraData.VideoRenderer != null)
                {
                    cameraData.VideoRenderer.ClearScreen();
                    cameraData.VideoRenderer.Dispose();
                    cameraData.VideoRenderer = null;
                }
                this.FireVideoClosed(cameraData.Video, ConnectionType.All);
            }
            this._legacyDeviceLiveState = VideoState.Closed;
            this._legacyDevicePlaybackState = VideoState.Closed;
            // The sockets and sync are closed only after every camera has been closed and its
            // renderer released.
            this.DisconnectLiveVideoSocket();
            this.DisconnectPlaybackVideoSocket();
            this.DisconnectCommandAndControlSocket();
            this.DisconnectSync();
            this._device.IsConnected = false;
        }

        /// <summary>
        /// Stops the connection timer even when no live socket exists, then detaches the message
        /// handler before disconnecting so no further frames reach the parse methods. Nulling the
        /// field is what ends the frame-request loop, since every parse method returns early when
        /// the socket is null.
        /// </summary>
        protected void DisconnectLiveVideoSocket()
        {
            this.UpdateLiveVideoConnectionTimer(false);
            if (this._geSocketLiveVideoControl == null)
                return;
            this.FireLogInfo("Closing Live Socket Connection");
            this._geSocketLiveVideoControl.MessageReceived -= new GeSocketCommandAndControl.MessageHandler(this._geSocketLiveVideoControl_MessageReceived);
            this._geSocketLiveVideoControl.Disconnect();
            this._geSocketLiveVideoControl = (GeSocketCommandAndControl)null;
            this._legacyDeviceLiveState = VideoState.Closed;
        }

        /// <summary>
        /// Reads the device's answer from the first data byte: 0 means the connection limit was
        /// reached, 2 means a bad password, and any other value is accepted. A rejection is
        /// reported through FireException and returns false; the message dispatcher discards this
        /// return value.
        /// </summary>
        private bool ProcessLiveVideoHandshakingMessage(SocketMessage message)
        {
            byte[] messageData = message.MessageData;
            byte answer = messageData[0];
            int index1 = (int)messageData[1];
            int index2 = (int)messageData[2];
            if (answer == 0)
            {
                this.FireException(new Exception("Live video connection was rejected by the device.  The device has reached it's maximum connection limit."));
                return false;
            }
            if (answer == 2)
            {
                this.FireException(new Exception("Live video connection was rejected by the device.  An invalid password was provided."));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rewraps only the message text, so the original exception's type, stack and inner
        /// exceptions are not passed on.
        /// </summary>
        public void _geSocketLiveVideoControl_Exception(Exception ex)
        {
            this.FireException(new Exception(ex.Message.ToString()));
        }

        /// <summary>
        /// Finds which camera a frame belongs to from its raw bytes. Buffers under 33 bytes give
        /// -1. For DvmreCsCd, if bytes 9 to 12 are all 0xFF the two bytes at offset 19 are read,
        /// otherwise the two at offset 21. Dsr always gives camera 0. Other types read offset 28
        /// when bytes 30 to 32 are all 0xFF, otherwise offset 32. Callers treat any negative result
        /// as a frame to drop.
        /// </summary>
        protected int GetCameraNumber(byte[] videoData)
        {
            try
            {
                if (videoData.Length < 33)
                {
                    this.FireException(new Exception("Bad videoData Length"));
                    return -1;
                }
                if (this.Device.Type == DeviceType.DvmreCsCd)
                {
                    if ((int)videoData[9] == (int)byte.MaxValue && (int)videoData[10] == (int)byte.MaxValue && ((int)videoData[11] == (int)byte.MaxValue && (int)videoData[12] == (int)byte.MaxValue))
                        return Utilities.ConvertBytesToInt(videoData, 19, 2);
                    return Utilities.ConvertBytesToInt(videoData, 21, 2);
                }
                if (this.Device.Type == DeviceType.Dsr)
                    return 0;
                if ((int)videoData[30] == (int)byte.MaxValue && (int)videoData[31] == (int)byte.MaxValue && (int)videoData[32] == (int)byte.MaxValue)
                    return Utilities.ConvertBytesToInt(videoData, 28, 2);
                return Utilities.ConvertBytesToInt(videoData, 32, 2);
            }
            catch (Exception ex)
            {
                throw new Exception("Error in GetCameraNumber.", ex);
            }
        }

        /// <summary>
        /// Handles a class 101, type 102 frame. The method first waits up to 55 seconds for
        /// _waitingForLegacyDeviceToProcessCommand and carries on whether or not the wait
        /// succeeded. Any frame means video is flowing again, so a pending no-wavelet retry timer
        /// is disposed.
        /// </summary>
        public virtual void ParseLegacyLiveVideoStream(byte[] videoData)
        {
            try
            {
                this._waitingForLegacyDeviceToProcessCommand.WaitOne(TimeSpan.FromSeconds(55.0));
                byte[] bytes = (byte[])null;
                if (this._geSocketLiveVideoControl == null)
                    return;
                if (this._noLiveWaveletFoundTimer != null)
                {
                    this._noLiveWaveletFoundTimer.Enabled = false;
                    this._noLiveWaveletFoundTimer.Dispose();
                    this._noLiveWaveletFoundTimer = (Timer)null;
                    this._startTimer = false;
                }
                int cameraNumber = this.GetCameraNumber(videoData);
                // Drops frames whose camera number is negative or larger than the number of known
                // cameras.
                if (cameraNumber > this._cameraData.Count || cameraNumber < 0)
                    return;
                CameraData cameraData = this.GetCameraData(cameraNumber);
                if (cameraData.Video == null || cameraData.Video.State == VideoState.Closed)
                    return;
                // PlaybackVideoProcessing stays reset while this frame is handled and is set again
                // only after the next request has gone out.
                cameraData.PlaybackVideoProcessing.Reset();
                // Dsr frames are drawn at once and answered with the next-image request. Other
                // device types store the frame and camera and ask for audio instead. The stored
                // frame is drawn in ParseLegacyAudioStream when the class 111 reply arrives, and
                // that reply then requests the next image.
                if (this._device.Type == DeviceType.Dsr)
                {
                    if (cameraData.HasVideo && (cameraData.Video.State == VideoState.Live || cameraData.Video.State == VideoState.RecordingLocally))
                        cameraData.VideoRenderer.ProcessWaveletData(videoData, videoData.Length, 30);
                    bytes = ProtocolRawData.SendNextPreviousWaveletImage(100, (byte)0, this._legacyDeviceLiveSpeed);
                }
                else
                {
                    if (cameraData.HasVideo && (cameraData.Video.State == VideoState.Live || cameraData.Video.State == VideoState.RecordingLocally))
                    {
                        this._legacyLiveVideoData = videoData;
                        this._legacyLiveCameraData = cameraData;
                    }
                    // The audio request is sent even when the camera is paused. The loop therefore
                    // keeps running, but no frame is stored for drawing.
                    bytes = ProtocolRawData.LegacyAudioRequestCommand((byte)cameraData.Video.Camera.Number, (byte)0, (byte)0);
                }
                if (bytes == null || this._geSocketLiveVideoControl == null)
                    return;
                this._geSocketLiveVideoControl.Send(bytes);
                cameraData.PlaybackVideoProcessing.Set();
            }
            catch (Exception ex)
            {
                throw new Exception("Error in ParseLegacyLiveVideoStream.", ex);
            }
        }

        /// <summary>
        /// Second half of the non-Dsr live loop. It draws the frame that ParseLegacyLiveVideoStream
        /// stored, then passes the audio payload to the renderer. It receives the whole raw
        /// message, not just its data part, and everything after the first 11 bytes is audio: a
        /// 111-byte message yields 100 audio bytes. Unlike the other paths, it draws in any state
        /// except LivePaused.
        /// </summary>
        private void ParseLegacyAudioStream(byte[] audioResponseMessage)
        {
            this._waitingForLegacyDeviceToProcessCommand.WaitOne(TimeSpan.FromSeconds(55.0));
            try
            {
                CameraData cameraData = this._legacyLiveCameraData;
                if (cameraData != null && cameraData.HasVideo && cameraData.Video.State != VideoState.LivePaused)
                {
                    cameraData.VideoRenderer.ProcessWaveletData(this._legacyLiveVideoData, this._legacyLiveVideoData.Length, 30);
                    cameraData.VideoRenderer.SetAudioEnabled(cameraData.Video.IsAudioInputEnabled);
                    if (audioResponseMessage.Length > 11)
                    {
                        byte[] src = new byte[audioResponseMessage.Length - 11];
                        Buffer.BlockCopy(audioResponseMessage, 11, src, 0, audioResponseMessage.Length - 11);
                        cameraData.VideoRenderer.ProcessWaveletAudioData(src, src.Length, 30);
                    }
                }
                if (this._geSocketLiveVideoControl == null)
                    return;
                // The next-image request is sent whether or not anything was drawn, so the pull
                // loop continues while the camera is paused.
                byte[] bytes = ProtocolRawData.SendNextPreviousWaveletImage(100, (byte)0, this._legacyDeviceLiveSpeed);
                this._geSocketLiveVideoControl.Send(bytes);
            }
            catch (Exception ex)
            {
                throw new Exception("Error in ParseLegacyAudioStream.", ex);
            }
        }

        /// <summary>
        /// Handles class 101, type 100 frames. It gates, cancels the retry timer, resolves the
        /// camera and draws the frame like the Dsr path, but then requests the next image with the
        /// CsCd form of the request.
        /// </summary>
        private void ParseLegacyCsCdLiveVideoStream(byte[] videoData)
        {
            this._waitingForLegacyDeviceToProcessCommand.WaitOne(TimeSpan.FromSeconds(55.0));
            if (this._geSocketLiveVideoControl == null)
                return;
            if (this._noLiveWaveletFoundTimer != null)
            {
                this._noLiveWaveletFoundTimer.Enabled = false;
                this._noLiveWaveletFoundTimer.Dispose();
                this._noLiveWaveletFoundTimer = (Timer)null;
                this._startTimer = false;
            }
            int cameraNumber = this.GetCameraNumber(videoData);
            if (cameraNumber > this._cameraData.Count || cameraNumber < 0)
                return;
            CameraData cameraData = this.GetCameraData(cameraNumber);
            if (cameraData.Video == null || cameraData.Video.State == VideoState.Closed)
                return;
            if (cameraData.HasVideo && (cameraData.Video.State == VideoState.Live || cameraData.Video.State == VideoState.RecordingLocally))
                cameraData.VideoRenderer.ProcessWaveletData(videoData, videoData.Length, 30);
            if (this._geSocketLiveVideoControl == null)
                return;
            byte[] bytes = ProtocolRawData.SendNextPreviousWaveletCsCdImage(100, (byte)0, this._legacyDeviceLiveSpeed);
            this._geSocketLiveVideoControl.Send(bytes);
        }

        /// <summary>
        /// Handles class 101, type 0 frames. Its steps are the same as
        /// ParseLegacyCsCdLiveVideoStream, including the CsCd next-image request.
        /// </summary>
        private void ParseLegacy16CdLiveVideoStream(byte[] videoData)
        {
            this._waitingForLegacyDeviceToProcessCommand.WaitOne(TimeSpan.FromSeconds(55.0));
            if (this._geSocketLiveVideoControl == null)
                return;
            if (this._noLiveWaveletFoundTimer != null)
            {
                this._noLiveWaveletFoundTimer.Enabled = false;
                this._noLiveWaveletFoundTimer.Dispose();
                this._noLiveWaveletFoundTimer = (Timer)null;
                this._startTimer = false;
            }
            int cameraNumber = this.GetCameraNumber(videoData);
            if (cameraNumber > this._cameraData.Count || cameraNumber < 0)
                return;
            CameraData cameraData = this.GetCameraData(cameraNumber);
            if (cameraData.Video == null || cameraData.Video.State == VideoState.Closed)
                return;
            // This draws the frame just received.
            if (cameraData.HasVideo && (cameraData.Video.State == VideoState.Live || cameraData.Video.State == VideoState.RecordingLocally))
                cameraData.VideoRenderer.ProcessWaveletData(videoData, videoData.Length, 30);
            if (this._geSocketLiveVideoControl == null)
                return;
            byte[] bytes = ProtocolRawData.SendNextPreviousWaveletCsCdImage(100, (byte)0, this._legacyDeviceLiveSpeed);
            this._geSocketLiveVideoControl.Send(bytes);
        }

        /// <summary>
        /// Dispatches each live-socket message by its class and type bytes. 102/1 is ignored, 105/0
        /// is the handshake answer, 101/102, 101/100 and 101/0 are the three frame formats, 102/0
        /// means no wavelet is available, and 111/0 is the audio reply. Messages that cannot be
        /// parsed, or that match no pair, are dropped. Exceptions from any handler are reported
        /// with the device's address and port instead of being rethrown.
        /// </summary>
        public void _geSocketLiveVideoControl_MessageReceived(System.Net.IPEndPoint remoteEndPoint, byte[] bytes)
        {
            try
            {
                SocketMessage socketMessage = Utilities.CreateSocketMessage(bytes);
                if (socketMessage == null)
                    return;
                if ((int)socketMessage.MessageClass == 102 && (int)socketMessage.MessageType == 1)
                {
                    return;
                }
                if ((int)socketMessage.MessageClass == 105 && (int)socketMessage.MessageType == 0)
                    this.ProcessLiveVideoHandshakingMessage(socketMessage);
                else if ((int)socketMessage.MessageClass == 101 && (int)socketMessage.MessageType == 102)
                {
                    this.ParseLegacyLiveVideoStream(socketMessage.MessageData);
                }
                else if ((int)socketMessage.MessageClass == 101 && (int)socketMessage.MessageType == 100)
                    this.ParseLegacyCsCdLiveVideoStream(socketMessage.MessageData);
                else if ((int)socketMessage.MessageClass == 101 && (int)socketMessage.MessageType == 0)
                    this.ParseLegacy16CdLiveVideoStream(socketMessage.MessageData);
                else if ((int)socketMessage.MessageClass == 102 && (int)socketMessage.MessageType == 0)
                    this.ProcessNoLiveWaveletFoundMessage();
                else if ((int)socketMessage.MessageClass == 111 && (int)socketMessage.MessageType == 0)
                    this.ParseLegacyAudioStream(bytes);
            }
            catch (Exception ex)
            {
                this.FireException(new Exception(string.Format("Exception in legacy live video MessageReceived event handler for device {0}:{1}. {2}", remoteEndPoint.Address.ToString(), remoteEndPoint.Port.ToString(), ex.Message), ex));
            }
        }

        /// <summary>
        /// Called when the device reports that no live image is available. Only the first camera
        /// that is live and has a valid time (not DateTime.MinValue) is cleared and flagged with
        /// VideoLoss, because the loop breaks after it.
        /// </summary>
        protected virtual void ProcessNoLiveWaveletFoundMessage()
        {
            if (this._geSocketLiveVideoControl == null)
                return;
            foreach (CameraData cameraData in this._cameraData.Values)
            {
                if (cameraData.HasVideo)
                {
                    if (cameraData.IsLive)
                    {
                        DateTime dateTime = this.VideoGetTime(cameraData.Video);
                        if (dateTime != DateTime.MinValue)
                        {
                            cameraData.VideoRenderer.ClearScreen();
                            this.FireVideoIndicatorChanged(cameraData.Video, VideoIndicator.VideoLoss);
                            this._startTimer = true;
                            break;
                        }
                    }
                }
            }
            // Only one retry timer exists at a time. System.Timers.Timer repeats by default, so it
            // keeps firing every 5000 ms until a frame arrives and a parse method disposes it.
            if (!this._startTimer || this._noLiveWaveletFoundTimer != null)
                return;
            this._noLiveWaveletFoundTimer = new Timer();
            this._noLiveWaveletFoundTimer.Elapsed += new System.Timers.ElapsedEventHandler(this._noWaveletFoundTimer_Elapsed);
            this._noLiveWaveletFoundTimer.Interval = 5000.0;
            this._noLiveWaveletFoundTimer.Enabled = true;
        }

        /// <summary>
        /// Restarts a stalled stream by requesting the next image with speed 0 in place of
        /// _legacyDeviceLiveSpeed. For DvmreCsCd the request also goes out on the
        /// command-and-control socket when that socket is open.
        /// </summary>
        private void _noWaveletFoundTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (this._geSocketLiveVideoControl == null)
                return;
            if (this.Device.Type == DeviceType.DvmreCsCd)
            {
                byte[] bytes = ProtocolRawData.SendNextPreviousWaveletCsCdImage(100, (byte)0, (byte)0);
                this._geSocketLiveVideoControl.Send(bytes);
                if (this._geSocketCommandAndControl == null)
                    return;
                this._geSocketCommandAndControl.SendAndDontWaitForResponse(bytes);
            }
            else
            {
                byte[] bytes = ProtocolRawData.SendNextPreviousWaveletImage(100, (byte)0, (byte)0);
                this._geSocketLiveVideoControl.Send(bytes);
            }
        }

        /// <summary>
        /// Strips the 8-byte socket header: class at offset 2, type at offset 3, and a 4-byte data
        /// length at offset 4. For example, a 20-byte buffer whose length field says 12 returns
        /// bytes 8 to 19. A length field larger than the bytes present is rejected, and extra
        /// trailing bytes are ignored.
        /// </summary>
        public byte[] RemoveMessageHeader(byte[] bytes)
        {
            if (bytes == null || bytes.Length < 8)
                throw new ArgumentException("Message is shorter than its header.", "bytes");
            long length = Utilities.ConvertBytesToLong(bytes, 4, 4);
            if (length < 0L || length > (long)(bytes.Length - 8))
                throw new ArgumentException("Message length field does not match the received data.", "bytes");
            SocketMessage socketMessage = new SocketMessage()
            {
                MessageClass = bytes[2],
                MessageType = bytes[3],
                MessageData = new byte[(int)length]
            };
            Array.Copy(bytes, 8, socketMessage.MessageData, 0, (int)length);
            return socketMessage.MessageData;
        }

        /// <summary>
        /// A camera counts as live only when a Video is attached and its IsLive flag is set; the
        /// Video's own state is not checked.
        /// </summary>
        public override bool IsLive(Video video)
        {
            CameraData cameraData = this.GetCameraData(video);
            if (cameraData.Video == null || !cameraData.IsLive)
                return false;
            return true;
        }

        /// <summary>
        /// Starts or resumes live video for one camera. The Video is attached first, so the IsLive
        /// test below reflects this request.
        /// </summary>
        public override void LiveVideoShow(Video video)
        {
            CameraData cameraData = this.GetCameraData(video);
            cameraData.Video = video;
            this.UpdateLiveVideoConnectionTimer(false);
            // Resuming a paused live camera needs only a state change, because the device stream
            // was never stopped. This branch reports LiveResume, not LiveShow.
            if (this.IsLive(video) && video.State != VideoState.Closed && cameraData.Video.State == VideoState.LivePaused)
            {
                if (this._geSocketLiveVideoControl == null)
                {
                    this.FireCommandVideoFailed(video, Command.LiveShow, "Live socket not available.");
                    this.FireException(new Exception("Live socket not available. LiveVideoShow()"));
                }
                else
                {
                    this.SetVideoState(video, VideoState.Live);
                    this.FireCommandVideoCompleted(video, Command.LiveResume);
                }
            }
            else
            {
                // The socket is opened and set up only while the device-level stream is closed.
                // Non-Dsr devices first get a synchronous bandwidth request. Image quality is 0
                // when the Video asks for high bandwidth and 128 otherwise. Any failure here
                // closes the Video and ends the call.
                if (this._legacyDeviceLiveState == VideoState.Closed)
                {
                    try
                    {
                        if (this._geSocketLiveVideoControl == null)
                        {
                            if (!this.ConnectOnLiveVideoSocket())
                                return;
                            if (this.Device.Type != DeviceType.Dsr)
                            {
                                this._geSocketLiveVideoControl.SendSync(ProtocolRawData.BandwidthSettingRequest(0L, 0L));
                            }
                            this._geSocketLiveVideoControl.SendAndDontWaitForResponse(ProtocolRawData.EnterLiveLookInMode);
                            this._geSocketLiveVideoControl.SendAndDontWaitForResponse(!video.IsBandwidthHigh ? ProtocolRawData.SetImagePlaybackQuality(128) : ProtocolRawData.SetImagePlaybackQuality(0));
                        }
                    }
                    catch (Exception ex)
                    {
                        this.FireCommandVideoFailed(video, Command.LiveShow, ex.Message.ToString());
                        this.FireException(new Exception("Failed to connect.", ex));
                        this.SetVideoState(video, VideoState.Closed);
                        return;
                    }
                }
                // The first show for a camera creates its renderer, drawing into the Video's
                // display handle with a LegacyEventHandlerControl. It also resends the multiscreen
                // camera mask, minus the bits of cameras whose streams failed earlier.
                if (cameraData.VideoRenderer == null)
                {
                    if (cameraData.EventHandlerControl == null)
                        cameraData.EventHandlerControl = new LegacyEventHandlerControl(this, cameraData.Video);
                    cameraData.VideoRenderer = new VideoRenderer(cameraData.Video.DisplayHandle, cameraData.EventHandlerControl.Handle);
                    cameraData.IsLive = true;
                    this.SetVideoState(video, VideoState.Live);
                    int cameraMask = this.GetActiveCameraMask(true) - this.subtractMaskForFailedStream;
                    this._geSocketLiveVideoControl.SendAndDontWaitForResponse(ProtocolRawData.MultiscreenDisplayCameras(cameraMask));
                }
                else if (!cameraData.IsLive)
                    this.PerformSwitchStream(video, true);
                else
                    return;
                // The first wavelet request is sent synchronously so its reply can be checked. A
                // no-wavelet reply (class 102, type 0) leaves the device stream closed and adds
                // this camera's bit to subtractMaskForFailedStream: camera 3 adds 2^3 = 8. Any
                // other reply clears that mask and, after a one-second pause, sends the request
                // again to start the pull loop.
                if (this._legacyDeviceLiveState == VideoState.Closed)
                {
                    if (this._geSocketLiveVideoControl == null)
                    {
                        this.FireCommandVideoFailed(video, Command.LiveShow, "Live socket not available.");
                        this.FireException(new Exception("Live socket not available. LiveVideoShow()"));
                        return;
                    }
                    this._legacyDeviceLiveState = VideoState.Live;
                    byte[] waveletRequest = ProtocolRawData.SendNextPreviousWaveletImage(100, (byte)0, this._legacyDeviceLiveSpeed);
                    SocketMessage socketMessage = Utilities.CreateSocketMessage(this._geSocketLiveVideoControl.SendSync(waveletRequest));
                    if ((int)socketMessage.MessageClass == 102 && (int)socketMessage.MessageType == 0)
                    {
                        this._legacyDeviceLiveState = VideoState.Closed;
                        this.subtractMaskForFailedStream += (int)Math.Pow(2.0, (double)video.Camera.Number);
                    }
                    else
                    {
                        Thread.Sleep(1000);
                        this.subtractMaskForFailedStream = 0;
                        this._geSocketLiveVideoControl.Send(waveletRequest);
                    }
                    // A rejected request leaves the device stream closed, so the show fails.
                    if (this._legacyDeviceLiveState == VideoState.Closed)
                    {
                        this.FireCommandVideoFailed(video, Command.LiveShow, "The device rejected the live stream.");
                        return;
                    }
                }
                this.SetVideoState(video, VideoState.Live);
                this.FireCommandVideoCompleted(video, Command.LiveShow);
                // Each successful show starts a background check that reports VideoLoss if the
                // stream has not produced a valid time within about ten seconds.
                cameraData.ValidStreamChecker = new BackgroundWorker();
                cameraData.ValidStreamChecker.WorkerSupportsCancellation = true;
                cameraData.ValidStreamChecker.DoWork += new DoWorkEventHandler(this.ValidStreamChecker_DoWork);
                cameraData.ValidStreamChecker.RunWorkerAsync(cameraData.Video);
            }
        }

        /// <summary>
        /// Runs on a worker thread. After sleeping 10 seconds, it stops if cancellation was
        /// requested, the Video was closed or the camera lost its Video. A time equal to
        /// DateTime.MinValue or 1 January 1960 counts as no stream, and raises VideoLoss, a warning
        /// and a failed LiveShow unless cancellation arrived in the meantime.
        /// </summary>
        public void ValidStreamChecker_DoWork(object sender, DoWorkEventArgs e)
        {
            Video video = (Video)e.Argument;
            if (video == null)
                return;
            CameraData cameraData = this.GetCameraData(video);
            Thread.Sleep(10000);
            if (cameraData.ValidStreamChecker.CancellationPending || video.State == VideoState.Closed || cameraData.Video == null)
                return;
            DateTime dateTime = this.VideoGetTime(cameraData.Video);
            // Returns when the time is valid or the camera's Video has been removed.
            if (!(dateTime == DateTime.MinValue) && !(dateTime == new DateTime(1960, 1, 1)) || cameraData.Video == null)
                return;
            this.FireVideoIndicatorChanged(cameraData.Video, VideoIndicator.VideoLoss);
            this.FireLogWarning(string.Format("Stream not available for camera number: {0} on device {1}", cameraData.Video.Camera.Number, this.Device.Address));
            if (cameraData.ValidStreamChecker.CancellationPending)
                return;
            this.FireCommandVideoFailed(cameraData.Video, Command.LiveShow, "Stream is not available.");
        }

        /// <summary>
        /// Pausing works on the client side only. A snapshot of the drawing surface becomes its
        /// stretched background so the last picture stays visible. Frames keep arriving but are not
        /// drawn while the state is LivePaused.
        /// </summary>
        public override void LiveVideoPause(Video video)
        {
            CameraData cameraData = this.GetCameraData(video);
            System.Drawing.Image cameraImageOnPause = this.GetCameraImageOnPause(cameraData.Video.DrawingSurface);
            cameraData.Video.DrawingSurface.BackgroundImage = cameraImageOnPause;
            cameraData.Video.DrawingSurface.BackgroundImageLayout = ImageLayout.Stretch;
            this.SetVideoState(video, VideoState.LivePaused);
            this.FireCommandVideoCompleted(video, Command.LivePause);
        }

        /// <summary>
        /// Stores the reply and releases whatever is waiting on _waitingForConfiguration.
        /// </summary>
        protected void ProcessConfigurationMessage(SocketMessage message)
        {
            this._socketMessage = message;
            this._waitingForConfiguration.Set();
        }

        /// <summary>
        /// Appends one configuration block reply to _rawConfigData, skipping the first data byte
        /// and copying CameraTitleLength bytes at the current index. On the first block, byte 15 of
        /// the raw data is kept in _numberOfBlocks. The request loop in ConfigurationDeviceGet
        /// counts to LegacyDriver.NumberOfBlocks instead of this value.
        /// </summary>
        private void ProcessSpecificBlockMessage(SocketMessage message)
        {
            Array.Copy(message.MessageData, 1, this._rawConfigData, this._rawConfigDataIndex, LegacyDriver.CameraTitleLength);
            if (this._rawConfigDataIndex == 0)
                this._numberOfBlocks = (int)this._rawConfigData[15];
            this._rawConfigDataIndex += LegacyDriver.CameraTitleLength;
            this._waitingForConfiguration.Set();
        }

        /// <summary>
        /// Requests blocks 1 to NumberOfBlocks one at a time over the command-and-control socket,
        /// which must already be connected. Each reply is expected through
        /// ProcessSpecificBlockMessage, which fills _rawConfigData and sets the event. The event is
        /// reset before each send so that an earlier signal cannot count as this block's reply. A
        /// block with no reply within 10 seconds aborts the whole read.
        /// </summary>
        protected void ConfigurationDeviceGet()
        {
            this._rawConfigDataIndex = 0;
            for (byte blockNumber = 1; (int)blockNumber <= LegacyDriver.NumberOfBlocks; ++blockNumber)
            {
                byte[] rawRequest = ProtocolRawData.RequestSpecific16ByteBlock(blockNumber);
                this._waitingForConfiguration.Reset();
                this._geSocketCommandAndControl.Send(rawRequest);
                if (!this._waitingForConfiguration.WaitOne(TimeSpan.FromSeconds(10.0)))
                    throw new Exception("Timed out while waiting for response");
            }
            // The collected bytes are wrapped in a fresh SocketMessage because the state-building
            // methods read their input from _socketMessage.MessageData.
            this._socketMessage = new SocketMessage();
            this._socketMessage.MessageData = this._rawConfigData;
        }

        /// <summary>
        /// Writes pending configuration when _deviceStateToSend differs from the baseline
        /// _deviceStateInitial. The steps run in order: serialize the settings into blocks, mark
        /// which blocks differ from the baseline, send those blocks, reboot if needed, then copy
        /// camera titles onto the Device. The socket is closed in the finally block, and
        /// ConfigurationDeviceChanged is raised only if every step succeeded.
        /// </summary>
        protected void ConfigurationSendToDevice()
        {
            this.ConnectOnCommandAndControlSocket(false);
            if (this._deviceStateToSend.Equals(this._deviceStateInitial))
                return;
            try
            {
                this.FireConfigurationDeviceChanging(this.Device);
                this._deviceStateToSend.ConfigurationWrite();
                this._deviceStateToSend.SetRequiredBitToUpdateBlock(this._deviceStateInitial);
                this.ConfigurationDeviceSpecificBlocksSet();
                if (this.ConfigurationDeviceShouldReboot())
                    this.RebootDevice();
                this.UpdateDeviceCameraTitles(this._deviceStateToSend);
            }
            finally
            {
                this.DisconnectCommandAndControlSocket();
            }
            this.FireConfigurationDeviceChanged(this.Device);
        }

        /// <summary>
        /// Sends only the blocks whose data differs from their initial copy, fire-and-forget, so
        /// the device's acknowledgement is not awaited.
        /// </summary>
        protected void ConfigurationDeviceSpecificBlocksSet()
        {
            for (int index = 0; index < LegacyDriver.NumberOfBlocks; ++index)
            {
                if (!this._deviceStateToSend.ConfigBlocks[index].Equals(this._deviceStateToSend.ConfigBlocksInitial[index]))
                {
                    byte[] rawRequest = ProtocolRawData.SendSpecific16ByteBlock((byte)this._deviceStateToSend.ConfigBlocks[index].BlockNumber, this._deviceStateToSend.ConfigBlocks[index].BlockData);
                    this._geSocketCommandAndControl.SendAndDontWaitForResponse(rawRequest);
                }
            }
        }

        /// <summary>
        /// Needs _socketMessage to hold raw configuration data, which ConfigurationDeviceGet
        /// provides.
        /// </summary>
        public void CreateDeviceStateFromRawData()
        {
            this._deviceState = new LegacyStateDevice(this, this._socketMessage.MessageData);
        }

        /// <summary>
        /// Copies titles by index, so Device.Cameras must have at least as many entries as the
        /// state has cameras.
        /// </summary>
        public void UpdateDeviceCameraTitles(LegacyStateDevice legacyStateDevice)
        {
            for (int index = 0; index < legacyStateDevice.CamerasState.Length; ++index)
                this.Device.Cameras[index].Title = legacyStateDevice.CamerasState[index].CameraSettings.Title;
        }

        /// <summary>
        /// Only fetches the raw blocks. The LegacyStateDevice is built later, when
        /// ConfigurationCameraGetUi is called.
        /// </summary>
        public override void ConfigurationCameraRetrieve(Camera camera)
        {
            this.ConnectOnCommandAndControlSocket(false);
            this.ConfigurationDeviceGet();
            this.DisconnectCommandAndControlSocket();
            this.FireConfigurationCameraRetrieved(camera);
        }

        /// <summary>
        /// Builds the editable state from the last raw configuration read. The
        /// serialize-deserialize round trip produces a separate object for _deviceStateInitial, so
        /// edits made through the UI do not change the baseline used for change detection.
        /// </summary>
        public override Form ConfigurationCameraGetUi(Camera camera)
        {
            this._deviceState = new LegacyStateDevice(this, this._socketMessage.MessageData);
            string xmlFromSerializedObject = this._deviceState.GetXmlFromSerializedObject();
            try
            {
                this._deviceStateInitial = (LegacyStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(LegacyStateDevice), xmlFromSerializedObject);
            }
            catch (Exception ex)
            {
                this.FireLogInfo("Couldn't deserialize device xml state. " + ex.Message);
                throw new Exception("Couldn't deserialize device xml state.", ex);
            }
            this._deviceConfigUi = this.GetDeviceUi(this._deviceState, camera, ConfigMode.Single);
            return new FormCameraConfiguration(this, camera) { ConfigurationControl = this._deviceConfigUi };
        }

        /// <summary>
        /// Takes an XML snapshot of the edited state as the object to send, then writes the
        /// differences to the device.
        /// </summary>
        public override void ConfigurationCameraSet(Camera camera)
        {
            string xmlFromSerializedObject = this._deviceState.GetXmlFromSerializedObject();
            this._deviceStateToSend = (LegacyStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(LegacyStateDevice), xmlFromSerializedObject);
            this.ConfigurationSendToDevice();
        }

        public override bool ConfigurationDeviceIsValid()
        {
            return this.IsDeviceValidData();
        }

        /// <summary>
        /// SaveDeviceUi runs first so that an override can copy pending UI edits into _deviceState
        /// before the comparison.
        /// </summary>
        public override bool ConfigurationDeviceHasChanged()
        {
            this.SaveDeviceUi();
            return !this._deviceState.Equals(this._deviceStateInitial);
        }

        public override bool ConfigurationDeviceShouldReboot()
        {
            this.SaveDeviceUi();
            return this._deviceState.ShouldRebootDevice(this._deviceStateInitial);
        }

        /// <summary>
        /// The finally block closes the socket even when a block read times out.
        /// </summary>
        public override void ConfigurationDeviceRetrieve()
        {
            this.ConnectOnCommandAndControlSocket(false);
            try
            {
                this.ConfigurationDeviceGet();
            }
            finally
            {
                this.DisconnectCommandAndControlSocket();
            }
            this.FireConfigurationDeviceRetrieved(this.Device);
        }

        /// <summary>
        /// After reading the device, this stores both the XML text and the state object on the
        /// Device, and keeps an XML copy as the baseline for later change checks.
        /// </summary>
        public override void ConfigurationDeviceBulkRetrieve()
        {
            this.ConnectOnCommandAndControlSocket(false);
            try
            {
                this.ConfigurationDeviceGet();
            }
            finally
            {
                this.DisconnectCommandAndControlSocket();
            }
            this._deviceState = new LegacyStateDevice(this, this._socketMessage.MessageData);
            string xmlFromSerializedObject = this._deviceState.GetXmlFromSerializedObject();
            this._deviceStateInitial = (LegacyStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(LegacyStateDevice), xmlFromSerializedObject);
            this.Device.Settings = xmlFromSerializedObject;
            this.Device.SettingsObject = this._deviceState;
            this.FireConfigurationDeviceBulkRetrieved(this.Device);
        }

        public override void ConfigurationDeviceSet()
        {
            string xmlFromSerializedObject = this._deviceState.GetXmlFromSerializedObject();
            this._deviceStateToSend = (LegacyStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(LegacyStateDevice), xmlFromSerializedObject);
            this.ConfigurationSendToDevice();
        }

        /// <summary>
        /// Stores UI edits as settings XML on the Device without contacting it. This relies on an
        /// override of GetDeviceStateFromUi to build the state.
        /// </summary>
        public override bool ConfigurationDeviceBulkSaveState(UserControl configControl)
        {
            this._deviceConfigUi = configControl;
            this.SaveDeviceUi();
            this._deviceStateToSend = this.GetDeviceStateFromUi();
            this._deviceStateToSend.ConfigurationWrite();
            this.Device.Settings = this._deviceStateToSend.GetXmlFromSerializedObject();
            return true;
        }

        /// <summary>
        /// Applies saved settings XML to one device. The device's current configuration is read and
        /// used both as the baseline and as the object to send. The stored settings are then
        /// written onto it, so only blocks that really differ from the device are sent.
        /// </summary>
        public override void ConfigurationDeviceBulkSet(object deviceStateXML)
        {
            this.ConnectOnCommandAndControlSocket(false);
            try
            {
                this.ConfigurationDeviceGet();
                this._deviceState = new LegacyStateDevice(this, this._socketMessage.MessageData);
                string xmlFromSerializedObject = this._deviceState.GetXmlFromSerializedObject();
                this._deviceStateInitial = (LegacyStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(LegacyStateDevice), xmlFromSerializedObject);
                LegacyStateDevice deserializedObjectFromXml = (LegacyStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(LegacyStateDevice), (string)deviceStateXML);
                this._deviceStateToSend = this._deviceState;
                deserializedObjectFromXml.SaveStateDeviceTo(this._deviceStateToSend, false);
                this._deviceStateToSend.ConfigurationWrite();
                this._deviceStateToSend.SetRequiredBitToUpdateBlock(this._deviceStateInitial);
                this.ConfigurationDeviceSpecificBlocksSet();
                this.FireConfigurationDeviceChanged(this.Device);
            }
            finally
            {
                this.DisconnectCommandAndControlSocket();
            }
        }

        /// <summary>
        /// Same steps as ConfigurationCameraGetUi, but with no camera, for the whole-device form.
        /// </summary>
        public override Form ConfigurationDeviceGetUi()
        {
            this._deviceState = new LegacyStateDevice(this, this._socketMessage.MessageData);
            string xmlFromSerializedObject = this._deviceState.GetXmlFromSerializedObject();
            try
            {
                this._deviceStateInitial = (LegacyStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(LegacyStateDevice), xmlFromSerializedObject);
            }
            catch (Exception ex)
            {
                this.FireLogInfo("Couldn't deserialize device xml state. " + ex.Message);
                throw new Exception("Couldn't deserialize device xml state.", ex);
            }
            this._deviceConfigUi = this.GetDeviceUi(this._deviceState, null, ConfigMode.Single);
            return new FormDeviceConfiguration() { DeviceDriver = this, ConfigurationControl = this._deviceConfigUi };
        }

        /// <summary>
        /// A null argument means a blank bulk setup, so a new empty state is created and BulkBlank
        /// mode is used. Otherwise the object must be a LegacyStateDevice and BulkFromDevice mode
        /// is used.
        /// </summary>
        public override UserControl ConfigurationDeviceBulkGetUi(object deviceStateObject)
        {
            ConfigMode configMode = ConfigMode.BulkFromDevice;
            if (deviceStateObject == null)
            {
                this._deviceState = new LegacyStateDevice(this);
                deviceStateObject = this._deviceState;
                configMode = ConfigMode.BulkBlank;
            }
            this._deviceState = (LegacyStateDevice)deviceStateObject;
            this._deviceConfigUi = this.GetDeviceUi(this._deviceState, null, configMode);
            return this._deviceConfigUi;
        }

        /// <summary>
        /// Reads the device, serializes its state and parses it into an XmlDocument before saving,
        /// so only well-formed XML is written to the file. Character checking is off, so characters
        /// outside the XML character set do not stop the load.
        /// </summary>
        public override void ConfigurationDeviceFileDownload(string filename)
        {
            this.ConnectOnCommandAndControlSocket(false);
            this.ConfigurationDeviceGet();
            this.CreateDeviceStateFromRawData();
            this.DisconnectCommandAndControlSocket();
            XmlDocument doc = new XmlDocument();
            try
            {
                string xmlFromSerializedObject = this._deviceState.GetXmlFromSerializedObject();
                StringReader input = new StringReader(xmlFromSerializedObject);
                XmlReader reader = XmlReader.Create((TextReader)input, new XmlReaderSettings()
                {
                    CheckCharacters = false
                });
                doc.Load(reader);
            }
            catch (XmlException ex)
            {
                this.FireLogInfo(string.Format("Couldn't load xml file. {0}", ex.Message));
                throw new Exception("Couldn't load xml file.", ex);
            }
            doc.Save(filename);
            this.FireConfigurationDeviceFileDownloaded(this.Device, filename);
        }

        /// <summary>
        /// Loads the file as XML with character checking off, writes it back to a string and hands
        /// that string to ConfigurationDeviceSetFromXml, which does nothing unless overridden.
        /// </summary>
        public override void ConfigurationDeviceFileUpload(string filename)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                StreamReader streamReader = new StreamReader(filename);
                XmlReader reader = XmlReader.Create((TextReader)streamReader, new XmlReaderSettings()
                {
                    CheckCharacters = false
                });
                doc.Load(reader);
            }
            catch (XmlException ex)
            {
                this.FireLogInfo(string.Format("Couldn't load xml file. {0}", ex.Message));
                throw new Exception("Couldn't load xml file.", ex);
            }
            StringWriter stringWriter = new StringWriter();
            XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter);
            doc.WriteTo(xmlWriter);
            string xmlOfDevice = stringWriter.ToString();
            this.ConfigurationDeviceSetFromXml(xmlOfDevice);
            this.FireConfigurationDeviceFileUploaded(this.Device, filename);
        }

        /// <summary>
        /// Default hooks for a device-specific subclass: an empty control, no state, no save,
        /// invalid data and no XML import.
        /// </summary>
        public virtual UserControl GetDeviceUi(LegacyStateDevice deviceState, Camera camera, ConfigMode configMode)
        {
            return new UserControl();
        }

        public virtual LegacyStateDevice GetDeviceStateFromUi()
        {
            return null;
        }

        public virtual bool SaveDeviceUi()
        {
            return false;
        }

        public virtual bool IsDeviceValidData()
        {
            return false;
        }

        public virtual void ConfigurationDeviceSetFromXml(object deviceStateXML)
        {
        }

        /// <summary>
        /// Draws one overlay line through the renderer and stores the position the renderer
        /// reports, so the next line is placed after it.
        /// </summary>
        public override void TextOverlayWriteLine(Video video, string text)
        {
            CameraData cameraData = this.GetCameraData(video);
            if (cameraData.VideoRenderer == null)
                return;
            string name = video.TextOverlay.Font.Name;
            int iPointSize = (int)video.TextOverlay.Font.SizeInPoints;
            // Colours are reordered for the renderer. Red 0xFFFF0000 reversed becomes 0x0000FFFF,
            // and shifting by 8 gives 0x000000FF. Blue 0xFF0000FF becomes 0xFF0000FF, and the
            // arithmetic shift gives 0xFFFF0000, with the top byte filled by sign extension.
            int iForeColor = this.ReverseBits(video.TextOverlay.ForeColor.ToArgb()) >> 8;
            int iBackColor = this.ReverseBits(video.TextOverlay.BackColor.ToArgb()) >> 8;
            int iX = video.TextOverlay.Location.X;
            int iY = video.TextOverlay.Location.Y;
            int iLineSpacing = video.TextOverlay.LineSpacing;
            cameraData.VideoRenderer.TextOverlayWriteLine(text, name, iPointSize, iForeColor, iBackColor, iX, iY, iLineSpacing);
            cameraData.VideoRenderer.TextOverlayGetLocation(ref iX, ref iY);
            video.TextOverlay.Location = new System.Drawing.Point(iX, iY);
            // The auto-clear timer starts only when none is running and the overlay has a positive
            // duration. Its interval is that duration in milliseconds, and the code relies on
            // CreateTimerClear to assign _timerClear.
            if (this._timerClear != null || video.TextOverlay.Duration.TotalMilliseconds <= 0.0)
                return;
            this.CreateTimerClear(video);
            this._timerClear.Stop();
            this._timerClear.Interval = (int)video.TextOverlay.Duration.TotalMilliseconds;
            this._timerClear.Start();
        }

        /// <summary>
        /// Clears the renderer overlay, moves the write position back to (0, 0) and sets line
        /// spacing to 5. It then drops the timer so that the next write can start a new one.
        /// </summary>
        public override void TextOverlayClear(Video video)
        {
            CameraData cameraData = this.GetCameraData(video);
            if (cameraData.VideoRenderer == null)
                return;
            cameraData.VideoRenderer.TextOverlayClear();
            video.TextOverlay.Location = new System.Drawing.Point();
            video.TextOverlay.LineSpacing = 5;
            if (this._timerClear == null)
                return;
            this._timerClear.Stop();
            this._timerClear = null;
        }

        /// <summary>
        /// Reverses the byte order of the value: 0x11223344 becomes 0x44332211.
        /// </summary>
        private int ReverseBits(int origValue)
        {
            byte[] bytes = BitConverter.GetBytes(origValue);
            Array.Reverse(bytes);
            return BitConverter.ToInt32(bytes, 0);
        }
    }
}
