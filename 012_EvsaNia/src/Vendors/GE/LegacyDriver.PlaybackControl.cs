#region Using directives

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

#endregion

namespace EvsaNia.Vendors.GE
{
	/// <summary>
	/// LegacyDriver overview
	/// </summary>
	public partial class LegacyDriver : DeviceDriver
	{
        #region playback private methods
        /// <summary>
		/// This is invoked when the playback processor wants the next
		/// playback chunk.
		/// </summary>        
		protected virtual void _playbackProcessor_RequestPlayback(ref byte[] videoData)
        {
            // If we are paused, ignore
            if (_legacyDevicePlaybackState == VideoState.PlaybackRewinding
                || _legacyDevicePlaybackState == VideoState.PlaybackFastForwarding
                || _legacyDevicePlaybackState == VideoState.PlaybackPaused)
            {
                return;
            }

            // 1) Convert the bytes to a CameraData class in its own byte format
            int cameraDataIndex = GetCameraNumber(videoData);
            if (cameraDataIndex > _cameraData.Count)
            {
                // This function is invoked from the background thread.  Rewind and FastFewind
                // set the currVideo to null.  so _cameraData Count is not = 0 even though
                // the count of cameras is 0.
                return;
            }
            if (cameraDataIndex < 0)
            {
                return;
            }
            CameraData data = GetCameraData(cameraDataIndex);
            if (data.Video == null || data.Video.State == VideoState.Closed)
            {
                return;
            }
            if (data.Video.State == VideoState.Live)
            {
                return;
            }
            // Blocks this background callback until the camera's playback close event is
            // signalled, so a chunk is never drawn while its video is being closed.
            data.PlaybackVideoCloseEvent.WaitOne();
            _runningVideoTime = VideoGetTime(data.Video);
            // 2) Draw the image of the CameraData object
            if (data.HasVideo && data.Video.State != VideoState.Closed)
            {
                if (_legacyDevicePlaybackState == VideoState.PlaybackPlaying)
                {
                    // set the audio to enable if any in just playing mode 
                    if ((!IsMultipleVideoOpened()) && (_deviceCapabilities.AudioInputs > 0))
                    {
                        // The chunk carries size fields at fixed offsets; audio follows a 22-byte
                        // prefix plus the text header, frame and wavelet blocks. Example: header
                        // 40, frame 1000, wavelet 500 gives audio at offset 1562, so a 300-byte
                        // audio block needs a chunk of at least 1862 bytes.
                        int headerSize = Utilities.ConvertBytesToInt(videoData, LOCAL_PLAYBACK_TEXTHEADER_DATASIZE, 4);
                        int frameSize = Utilities.ConvertBytesToInt(videoData, CameraTitleLength, 2);
                        int waveletBlockSize = Utilities.ConvertBytesToInt(videoData, 18, 2);
                        int audioBlockSize = Utilities.ConvertBytesToInt(videoData, 20, 2);
                        long audioOffset = 22L + headerSize + frameSize + waveletBlockSize;
                        // Audio is copied only when every size is non-negative and the block lies
                        // wholly inside the chunk. The offset is summed as long so large size
                        // fields cannot overflow the bounds test.
                        if (audioBlockSize > 0
                            && headerSize >= 0 && frameSize >= 0 && waveletBlockSize >= 0
                            && audioOffset + audioBlockSize <= videoData.Length)
                        {
                            byte[] audioBlock = new byte[audioBlockSize];
                            System.Buffer.BlockCopy(videoData, 22 + headerSize + frameSize + waveletBlockSize, audioBlock, 0, audioBlockSize);

                            data.VideoRenderer.SetAudioEnabled(data.Video.IsAudioInputEnabled);
                            data.VideoRenderer.ProcessWaveletAudioData(audioBlock, audioBlock.Length, 21);

                        }
                    }
                    data.VideoRenderer.ProcessWaveletData(videoData, videoData.Length, 21);
                }
                else
                {
                    data.VideoRenderer.ProcessWaveletData(videoData, videoData.Length, 21);
                }
            }
            else
            {
                return;
            }

            // 3) Switch back to live if necessary
            if (_isInstantReplay)
            {
                // This is the previous frame's time minus this frame's. It is positive only when
                // the stream has jumped back in time.
                TimeSpan diff = _lastVideoTime - _runningVideoTime;

                if (_legacyDevicePlaybackState == VideoState.PlaybackPlaying
                        || _legacyDevicePlaybackState == VideoState.PlaybackFastForwarding)
                {
                    // A backward jump of four hours or more during instant replay is treated as
                    // having no recorded data, and the views return to live. Example: the last
                    // frame at 14:00 and this one at 09:30 gives 4.5 hours, which triggers the
                    // switch.
                    if (diff.TotalHours >= 4)
                    {
                        FireCommandVideoFailed(data.Video, Command.PlaybackPlay,
                            "No recorded data available for Camera:" + (data.Video.Camera.Number + 1) + ", Switch to live.");

                        _isInstantReplay = false;
                        ClearAllPlaybackVideoScreens();

                        // the playback processor ceases its streaming job
                        if (_playbackProcessor != null)
                        {
                            // Stops the processor so it no longer asks for chunks once the views
                            // are back on live.
                            _playbackProcessor.StopPlayback();
                        }
                        return;
                    }
                }
            }
            // Kept for the next call's jump check. It is not updated when the switch to live
            // returns early.
            _lastVideoTime = _runningVideoTime;

        }

        /// <summary>
		/// Used when a playback speed is not set 1.
		/// </summary>
		/// <param name="bytes"></param>
		protected virtual void _playbackProcessor_RequestFrame(out byte[] bytes)
        {
            // Starts as null so every early return tells the processor that no frame is available.
            bytes = null;

            // If we are paused, ignore
            if (_legacyDevicePlaybackState == VideoState.PlaybackRewinding
                || _legacyDevicePlaybackState == VideoState.PlaybackFastForwarding
                || _legacyDevicePlaybackState == VideoState.PlaybackPaused)
            {
                return;
            }

            // 1) create the raw data
            byte[] sendData = null;
            // The previous or next direction flag is 1 for backward and 0 for forward. DvmreCsCd
            // devices use their own request format.
            if (_device.Type == DeviceType.DvmreCsCd)
            {
                if (_legacyDevicePlaybackState == VideoState.PlaybackFramePrevious)
                {
                    sendData = ProtocolRawData.SendNextPreviousWaveletCsCdImage(100, 1, _legacyDevicePlaybackSpeed);
                }
                else if (_legacyDevicePlaybackState == VideoState.PlaybackPlaying
                        || _legacyDevicePlaybackState == VideoState.PlaybackFrameNext)
                {
                    sendData = ProtocolRawData.SendNextPreviousWaveletCsCdImage(100, 0, _legacyDevicePlaybackSpeed);
                }
            }
            else if (_legacyDevicePlaybackState == VideoState.PlaybackFramePrevious)
            {
                sendData = ProtocolRawData.SendNextPreviousWaveletImage(100, 1, _legacyDevicePlaybackSpeed);
            }
            else if (_legacyDevicePlaybackState == VideoState.PlaybackPlaying
                    || _legacyDevicePlaybackState == VideoState.PlaybackFrameNext)
            {
                sendData = ProtocolRawData.SendNextPreviousWaveletImage(100, 0, _legacyDevicePlaybackSpeed);
            }

            // 2) Send the request, Wait for the return, Parse the Data
            if (_geSocketPlaybackVideoControl == null)
            {
                FireLogInfo("Playback socket is not available");
                return;
            }
            if (sendData == null) return;
            // A synchronous round trip on the playback socket. An empty or missing reply means no
            // frame this tick.
            byte[] serverResults = _geSocketPlaybackVideoControl.SendSync(sendData);
            if (serverResults == null || serverResults.Length == 0)
            {
                return;
            }
            // Bytes 4 to 7 of the reply hold the payload length, and the payload starts at byte 8.
            long serverResultsLength = Utilities.ConvertBytesToLong(serverResults, 4, 4);
            SocketMessage socketMessage = Utilities.CreateSocketMessage(serverResults);
            if (socketMessage == null)
                return;
            if (socketMessage.MessageData == null || socketMessage.MessageData.Length == 0)
                return;
            // No live player wavelet found.
            if ((socketMessage.MessageClass == 102) && (socketMessage.MessageType == 0))
                return;
            // Playback has reached the end
            if ((socketMessage.MessageClass == 111) && (socketMessage.MessageType == 0))
            {
                // The end-of-playback reply is passed on whole, with its header, rather than
                // stripped like a frame.
                bytes = serverResults;
                return;
            }
            

            // The stated length must fit in what was received after the 8-byte header. Example: a
            // 108-byte reply accepts a length of up to 100; 101 is dropped.
            if (serverResultsLength < 0 || serverResultsLength > serverResults.Length - 8L)
                return;

            bytes = new byte[serverResultsLength];
            Buffer.BlockCopy(serverResults, 8, bytes, 0, (int)serverResultsLength);
        }

        /// <summary>
		/// Load the PlaybackProcessor's state.
		/// </summary>
        protected void InitializePlaybackProcessor()
        {
            // Only one processor instance exists. Calling this again keeps the current handlers
            // and interval.
            if (_playbackProcessor != null)
            {
                return;
            }

            _playbackProcessor = new PlaybackProcessor();
            _playbackProcessor.RequestFrame += new FrameRequestHandler(_playbackProcessor_RequestFrame);
            _playbackProcessor.RequestPlayback += new PlaybackRequestHandler(_playbackProcessor_RequestPlayback);
            _playbackProcessor.Exception += new PlaybackProcessor.ExceptionHandler(FireException);

            // The first interval comes from the device's default play speed, so the processor
            // paces chunks before any PlaybackPlay sets a speed.
            float speed = _deviceCapabilities.PlaybackPlaySpeeds[_deviceCapabilities.PlaybackPlaySpeedsDefaultIndex];
            _playbackProcessor.PlaybackInterval = Utilities.GetLegacyPlaybackSpeedInterval(speed); ;
        }


        /// <summary>
		/// Switch from Live to a playback image, or from a playback image to live, or from
		/// playback image to playback image.
		/// </summary>
		/// <param name="video">The video to switch.</param>
		/// <param name="gotoLive">True to switch to the Live stream, false otherwise.</param>
		public void PerformSwitchStream(Video video, bool gotoLive)
        {
            int cameraMask = 0;
            byte[] sendBytes;
            CameraData data = GetCameraData(video);
            // Save the Video.  Now that we support multiple Video instances mapping to
            // a single camera, the only guarantee we have that a PlaybackPlay to a
            // different Video on the same camera will actually switch to the newly
            // specified Video object in PlaybackSeek.
            data.Video = video;
            try
            {
                // Held reset for the whole switch and set again in finally, so code waiting on
                // this event stays blocked until the device has been sent the new camera masks,
                // even if a send throws or returns early.
                _waitingForLegacyDeviceToProcessCommand.Reset();

                // Disconnect the video command&control socket on switching back to Live
                if (this.Device.Type == DeviceType.DvmreCsCd)
                {
                    // DvmreCsCd devices drop the command and control connection on every stream
                    // switch.
                    ConnectOnCommandAndControlSocket(false);
                }

                // Live to playback: the live socket is sent its mask first, then the playback
                // socket. The reverse switch sends to the playback socket first. In both cases the
                // side being opened is addressed before the side being closed.
                if (data.IsLive)
                {
                    if (_noLiveWaveletFoundTimer != null)
                    {
                        _noLiveWaveletFoundTimer.Enabled = false;
                        _noLiveWaveletFoundTimer.Dispose();

                        _noLiveWaveletFoundTimer = null;
                        _startTimer = false;
                    }
                    // All streams are now associated with a current state.
                    data.IsLive = false;

                    // Order is important here. Open the new streams before closing the old ones.
                    // This will cause the GE DVR to reconnect the VWs and not stop streaming on
                    // any cameras.
                    cameraMask = GetActiveCameraMask(true);
                    // Dsr devices need their own multiscreen message format; all other types share
                    // one.
                    if (this.Device.Type == DeviceType.Dsr)
                    {
                        sendBytes = ProtocolRawData.MultiscreenDsrDvseDisplayCameras(cameraMask);
                    }
                    else
                    {
                        sendBytes = ProtocolRawData.MultiscreenDisplayCameras(cameraMask);
                    }
                    _geSocketLiveVideoControl.SendAndDontWaitForResponse(sendBytes);

                    // Only check for wavelets on the active cameras, which include the one we
                    // are closing.
                    cameraMask = GetActiveCameraMask(false);
                    if (this.Device.Type == DeviceType.Dsr)
                    {
                        sendBytes = ProtocolRawData.MultiscreenDsrDvseDisplayCameras(cameraMask);
                    }
                    else
                    {
                        sendBytes = ProtocolRawData.MultiscreenDisplayCameras(cameraMask);
                    }
                    _geSocketPlaybackVideoControl.SendAndDontWaitForResponse(sendBytes);
                }
                else if (!data.IsLive)
                {
                    // When switching from Playback back to live, first we should send new camera
                    // to device, then close live videos.

                    // All streams are now associated with a current state.
                    data.IsLive = true;

                    // Order is important here. Open the new streams before closing the old ones.
                    // This will cause the GE DVR to reconnect the VWs and not stop streaming on
                    // any cameras.
                    cameraMask = GetActiveCameraMask(false);

                    if (this.Device.Type == DeviceType.Dsr)
                    {
                        sendBytes = ProtocolRawData.MultiscreenDsrDvseDisplayCameras(cameraMask);
                    }
                    else
                    {
                        sendBytes = ProtocolRawData.MultiscreenDisplayCameras(cameraMask);
                    }
                    // Returning here skips the bandwidth and mask updates below, but finally still
                    // sets the wait event.
                    if (_geSocketPlaybackVideoControl == null)
                    {
                        FireException(new Exception("Playback socket not available."));
                        return;
                    }
                    _geSocketPlaybackVideoControl.SendAndDontWaitForResponse(sendBytes);

                    // Only check for wavelets on the active cameras, which include the one we
                    // are closing.
                    cameraMask = GetActiveCameraMask(true);
                    if (this.Device.Type == DeviceType.Dsr)
                    {
                        sendBytes = ProtocolRawData.MultiscreenDsrDvseDisplayCameras(cameraMask);
                    }
                    else
                    {
                        sendBytes = ProtocolRawData.MultiscreenDisplayCameras(cameraMask);
                    }

                    // Check for NULL before using it because we might still be in a
                    // state where we have never connected (ConnectOnLiveVideoSocket)
                    // and the Disconnect button is pressed.
                    if (_geSocketLiveVideoControl == null)
                    {
                        FireException(new Exception("Live socket not available to send the live video close command."));
                        return;
                    }
                    _geSocketLiveVideoControl.SendAndDontWaitForResponse(sendBytes);
                }

                // Bandwidth follows the video's setting after every switch, in either direction.
                if (video.IsBandwidthHigh)
                {
                    BandwidthSetHigh(video);
                }
                else
                {
                    BandwidthSetLow(video);
                }

                // if both the streams are closed, we would set the SetCameraMask to set the capability masks to 0
                cameraMask = GetActiveCameraMask(true);

                // A zero live mask means no camera streams live, so the live state is marked
                // closed and the failed-stream mask is cleared.
                if (cameraMask == 0)
                {
                    _legacyDeviceLiveState = VideoState.Closed;
                    subtractMaskForFailedStream = 0;
                }

                cameraMask = GetActiveCameraMask(false);

                // if camera Mask is 0 then no more camaeras are streaming, we close all the devices
                // from the playback state
                if (cameraMask == 0)
                {
                    _legacyDevicePlaybackState = VideoState.Closed;
                    ClosePlaybackProcessor();
                    // once all the wavelets were closed and down it down in the timer too.
					// To close the socket port after 60 secs of inactivity on it.
                    UpdatePlaybackVideoConnectionTimer(true);
                }
                else
                {
                    // to keep on sending the regular keep alive in the socket to keep it banged.
                    UpdatePlaybackVideoConnectionTimer(false);
                    InitializePlaybackProcessor();
                }
            }
            finally
            {
                _waitingForLegacyDeviceToProcessCommand.Set();
            }
        }

        /// <summary>
        /// Clear all playback video screens.
        /// </summary>
        public void ClearAllPlaybackVideoScreens()
        {
            foreach (CameraData data in _cameraData.Values)
            {
                if (data.HasVideo && data.Video.State != VideoState.Closed && !data.IsLive)
                {
                    data.VideoRenderer.ClearScreen();
                }
            }
        }

        /// <summary>
        /// Changes the playback state to Seek.  Playback will start at the appropriate
        /// Seek location.
        /// </summary>
        /// <param name="video">The coresponding Video object.</param>
        /// <param name="time">The time to seek to.</param>
        public override void PlaybackSeek(Video video, DateTime time)
        {
            // Seeking on the device path: reject future times, pick instant replay, open playback
            // if needed, stop the processor, move the device read pointer, then restart.
            int cameraMask = 0;
            // Stop the connection Timer
            UpdatePlaybackVideoConnectionTimer(false);
            if (video.IsLocalFilePlayback)
            {
                LocalFileSeek(video, time);
            }
            else
            {
                byte[] sendBytes;
                byte[] newPlaybackPointer;
                CameraData data = GetCameraData(video);
                // Save the Video.  Now that we support multiple Video instances mapping to
                // a single camera, the only guarantee we have that a PlaybackPlay to a
                // different Video on the same camera will actually switch to the newly
                // specified Video object in PlaybackSeek.
                data.Video = video;
                // Set the video state to live if all the streams are closed, so that connect live video streams
                // to all the other cameras, when the seek button is clicked.

                if (data.IsLive)
                {
                    SetVideoState(data.Video, VideoState.Live);
                }

                DateTime now = this.GetDeviceDateTime();

                // Out of range check.
                if (time > now)
                {
                    foreach (CameraData d in _cameraData.Values)
                    {
                        if (d.Video != null && d.Video.DrawingSurface.IsHandleCreated
                            && !d.Video.IsLocalFilePlayback && !d.Video.IsLive)
                        {
                            if (IsPlayingBack(d.Video))
                            {
                                LiveVideoShow(d.Video);
                            }
                            string errorMessage = string.Format(CoordinatorText.GetText(TextId.CommonErrorMessageCannotSeek), time);
                            FireCommandVideoFailed(d.Video, Command.PlaybackSeek, errorMessage);
                        }
                    }
                    return;
                }
                else
                {
                    double timeDiff = Math.Abs(now.Subtract(time).TotalSeconds);
                    // Seeks less than 180 seconds before device time count as instant replay.
                    // Example: 179 s sets it; 180 s clears it.
                    if (timeDiff < 180)
                    {
                        _isInstantReplay = true;
                    }
                    else
                    {
                        _isInstantReplay = false;
                    }
                    // If playback mode cannot be entered, the view stays live and the seek still
                    // reports completion.
                    if (!InitializePlaybackMode(false, time))
                    {
                        LiveVideoShow(video);
                        FireCommandVideoCompleted(video, Command.PlaybackSeek);
                        return;
                    }

                    // A closed video gets its event control and renderer created once, then the
                    // playback mask is sent and the processor is made ready.
                    if (data.Video.State == VideoState.Closed)
                    {
                        // Create the event handler if neccesary.
                        if (data.EventHandlerControl == null)
                        {
                            data.EventHandlerControl = new LegacyEventHandlerControl(this, data.Video);
                        }

                        if (data.VideoRenderer == null)
                        {
                            data.VideoRenderer = new VideoRenderer(data.Video.DisplayHandle, data.EventHandlerControl.Handle);
                        }
                        SetVideoState(video, VideoState.PlaybackPlaying);
                        cameraMask = GetActiveCameraMask(false);
                        if (this.Device.Type == DeviceType.Dsr)
                        {
                            sendBytes = ProtocolRawData.MultiscreenDsrDvseDisplayCameras(cameraMask);
                        }
                        else
                        {
                            sendBytes = ProtocolRawData.MultiscreenDisplayCameras(cameraMask);
                        }
                        _geSocketPlaybackVideoControl.SendAndDontWaitForResponse(sendBytes);
                        // Initialize the playback processor.
                        InitializePlaybackProcessor();
                    }
                    // if the streams are playing
                    else if (data.IsLive)
                    {
                        // Then switch the other streams
                        PerformSwitchStream(video, false);
                    }

                    // The processor is stopped before the read pointer moves, so no chunk from the
                    // old position is drawn after the screens are cleared.
                    if (_playbackProcessor != null)
                    {
                        _playbackProcessor.StopPlayback();
                    }
                    // Clear the JPEG cache.
                    ClearAllPlaybackVideoScreens();

                    if (_legacyDevicePlaybackState != VideoState.Closed)
                    {
                        // The device expects the target as whole seconds since 1 January 1960.
                        long secondsSince1960 = Utilities.DateDiff(new DateTime(1960, 1, 1), time);
                        newPlaybackPointer =
                            ProtocolRawData.PositionReadPointerAtSelectedTimeAndDate(secondsSince1960);
                        if (_geSocketPlaybackVideoControl == null)
                        {
                            throw new Exception("No playback socket available PlaybackSeek()");
                        }
                        _geSocketPlaybackVideoControl.SendAndDontWaitForResponse(newPlaybackPointer);
                    }

                    // Start the playback processor.
                    if (_playbackProcessor != null)
                    {
                        // Restarted only after the new read pointer has been sent.
                        _playbackProcessor.StartPlayback();
                    }

                    data.VideoRenderer.ClearVideoManager();
                }
            }
            FireCommandVideoCompleted(video, Command.PlaybackSeek);

        }

        /// <summary>
		/// Changes the playback state to Play.
		/// </summary>
		/// <param name="video">The video to change.</param>
		public override void PlaybackPlay(Video video)
        {
            if (video.IsLocalFilePlayback)
            {
                LocalFilePlayback(video);
                SetVideoState(video, VideoState.PlaybackPlaying);
                FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
                _legacyDevicePlaybackState = VideoState.PlaybackPlaying;

                FireCommandVideoCompleted(video, Command.PlaybackPlay);
            }
            else
            {
                // The speed comes from the device's speed table, indexed by the video's chosen
                // speed.
                float speed = this.Device.Capabilities.PlaybackPlaySpeeds[video.PlaybackSpeedIndex];
                PlaybackPlay(video, speed);
            }
        }
        /// <summary>
        /// Changes the playback state to Play
        /// </summary>
        /// <param name="videoList">The video to change</param>
        public override void PlaybackPlay(List<Video> videoList)
        {
            // Only the first video decides the path; a non-local first video makes the whole call
            // do nothing.
            Video video = videoList[0];
            if (!video.IsLocalFilePlayback)
            {
                // reserved for future use
                return;
            }
            LocalFilePlayback(videoList);
            SetVideoState(video, VideoState.PlaybackPlaying);
            FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
            _legacyDevicePlaybackState = VideoState.PlaybackPlaying;

            FireCommandVideoCompleted(video, Command.PlaybackPlay);
        }

        /// <summary>
		/// Changes the playback state to Play.
		/// </summary>
		/// <param name="video">The video to change.</param>
		/// <param name="speed">The playback speed.</param>
		public override void PlaybackPlay(Video video, float speed)
        {
            CameraData data = GetCameraData(video);
            data.Video = video;

            // A speed of 0 is what every non-rewind, non-forward state sends in frame requests.
            _legacyDevicePlaybackSpeed = 0;
            if (data.IsLive)
            {
                return;
            }

            if (_playbackProcessor == null)
            {
                return;
            }

            

            // The play speed only changes the processor's pull interval; frame requests themselves
            // still carry speed 0.
            _playbackProcessor.PlaybackInterval = Utilities.GetLegacyPlaybackSpeedInterval(speed);

            SetVideoState(video, VideoState.PlaybackPlaying);
            FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
            _legacyDevicePlaybackState = VideoState.PlaybackPlaying;
            FireCommandVideoCompleted(video, Command.PlaybackPlay);
            data.VideoRenderer.ClearVideoManager();
        }

        /// <summary>
		/// Changes the playback state to Pause.
		/// </summary>
		/// <param name="video">The video to change.</param>
		public override void PlaybackPause(Video video)
        {
            if (video.IsLocalFilePlayback)
            {
                LocalFilePause(video);
                FireAllVideoStateChanged(video, VideoState.PlaybackPaused);
                FireCommandVideoCompleted(video, Command.PlaybackPause);
            }
            else
            {
                CameraData data = GetCameraData(video);
                data.Video = video;

                if (data.IsLive)
                {
                    return;
                }

                _legacyDevicePlaybackSpeed = 0;
                // Rewind, forward and frame-step modes are stopped outright, while plain play is
                // paused so it can resume where it left off.
                if ((_legacyDevicePlaybackState == VideoState.PlaybackRewinding)
                    || (_legacyDevicePlaybackState == VideoState.PlaybackFastForwarding)
                    || (_legacyDevicePlaybackState == VideoState.PlaybackFrameNext)
                    || (_legacyDevicePlaybackState == VideoState.PlaybackFramePrevious))
                {
                    if (_playbackProcessor != null)
                    {
                        _playbackProcessor.StopPlayback();
                    }
                }
                else
                {
                    _playbackProcessor.PausePlayback();
                }
                // The current picture time is kept as the playback start before the state becomes
                // paused.
                SetPlaybackStartTime(VideoGetTime(video));
                _legacyDevicePlaybackState = VideoState.PlaybackPaused;

                _legacyDevicePlaybackSpeed = 0;
                FireAllVideoStateChanged(video, VideoState.PlaybackPaused);
                FireCommandVideoCompleted(video, Command.PlaybackPause);

                // The snapshot runs on a worker so this call returns at once; the worker waits
                // before capturing.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(TakeSnapShotOnPlaybackPause);
                bw.RunWorkerAsync(data.Video);
                data.VideoRenderer.ClearVideoManager();
            }
        }

        /// <summary>
		/// Changes the playback state to Play.
		/// </summary>
		/// <param name="video">The video to change.</param>
		public override void PlaybackResume(Video video)
        {
            CameraData data = GetCameraData(video);
            data.Video = video;

            if (video.IsLocalFilePlayback)
            {
                LocalFileResume(video);
            }
            else
            {
                if (data.IsLive)
                {
                    return;
                }

                // Resume restarts the processor from its paused position rather than seeking
                // again.
                if (_playbackProcessor != null)
                {
                    _playbackProcessor.StartPlayback();
                }
                _legacyDevicePlaybackSpeed = 0;
                _legacyDevicePlaybackState = VideoState.PlaybackPlaying;
            }
            if (video.State != VideoState.PlaybackPlaying)
            {
                SetVideoState(video, VideoState.PlaybackPlaying);
            }
            FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
            FireCommandVideoCompleted(video, Command.PlaybackResume);
            data.VideoRenderer.ClearVideoManager();
        }


        /// <summary>
        /// event raised to parse the Rewind/Forward wavelet Image
        /// stream sent from the device. when we receive the stream,
        /// we parse the camera objects.  each camera object invokes the current streamer named 
        /// as MediaComponent Object, takes the camera objects current chunkie
        /// and transfers the chunkie complete with its frame buffers to the current streamer Object. 
        /// each camera object has its own current streamer Object which implements the 
        /// </summary>
        /// <param name="videoData"></param>                             
        private void ParseLegacyForwardAndRewindVideoStream(byte[] videoData)
        {
            // do not display the currVideo if we are paused or playing mode is not in forward and rewind mode.
            if (_legacyDevicePlaybackState == VideoState.PlaybackPlaying
                || _legacyDevicePlaybackState == VideoState.PlaybackFrameNext
                || _legacyDevicePlaybackState == VideoState.PlaybackFramePrevious
                || _legacyDevicePlaybackState == VideoState.PlaybackPaused)
            {
                return;
            }

            // 1) Convert the bytes to a CameraData class in its own byte format
            int cameraDataIndex = GetCameraNumber(videoData);
            if (cameraDataIndex > _cameraData.Count)
            {
                // This function is invoked from the background thread.  Rewind and FastFewind
                // set the currVideo to null.  so _cameraData Count is not = 0 even though
                // the count of cameras is 0.
                return;
            }
            if (cameraDataIndex < 0)
            {
                return;
            }
            CameraData data = GetCameraData(cameraDataIndex);

            // correct the running time, which is used for the switch back to live,
            // while we do the video rewind and forward.
            _runningVideoTime = VideoGetTime(data.Video);

            // display the currVideo only if the video is not null and the play state is forward or reverse.
            if (data.HasVideo)
            {
                if (_legacyDevicePlaybackState == VideoState.PlaybackFastForwarding
                    || _legacyDevicePlaybackState == VideoState.PlaybackRewinding)
                {
                    // check for Videoplay state, unless and until we get
                    // a proper hand shake with the stream manger.

                    // perform a minute optimization of just relying on the Video class'
                    // state.  This is vital to reduce the interval in actually
                    // calling the videomanager couple of times.
                    if (_device.Type == DeviceType.Dsr)
                    {
                        data.VideoRenderer.ClearVideoManager();
                        data.VideoRenderer.ProcessWaveletData(videoData, videoData.Length, 21);
                    }
                    else
                    {
                        if (data.Video.State == VideoState.Closed)
                        {
                            return;
                        }
                        data.VideoRenderer.ClearVideoManager();
                        data.VideoRenderer.ProcessWaveletData(videoData, videoData.Length, 21);
                    }
                }
            }
            else
            {
                return;
            }


            // switch back to live if necessary
            if (_isInstantReplay)
            {
                // The same four-hour backward-jump rule as in play mode, but here only fast
                // forward can reach it, and the playback processor is left running.
                TimeSpan diff = _lastVideoTime - _runningVideoTime;

                if (_legacyDevicePlaybackState == VideoState.PlaybackPlaying
                        || _legacyDevicePlaybackState == VideoState.PlaybackFastForwarding)
                {
                    if (diff.TotalHours >= 4)
                    {
                        FireCommandVideoFailed(data.Video, Command.PlaybackPlay,
                            "No recorded data available for Camera:" + (data.Video.Camera.Number + 1) + ", Switch to live.");

                        _isInstantReplay = false;

                        return;
                    }
                }
            }
            _lastVideoTime = _runningVideoTime;

            // if the device playback state is PlaybackPause, return
            if (_legacyDevicePlaybackState == VideoState.PlaybackPaused)
                return;

            // 1) create the raw data
            byte[] sendData = null;
            if (_device.Type == DeviceType.DvmreCsCd)
            {
                if (_legacyDevicePlaybackState == VideoState.PlaybackRewinding)
                {
                    sendData = ProtocolRawData.SendNextPreviousWaveletCsCdImage(100, 1, _legacyDevicePlaybackSpeed);
                }
                else if (_legacyDevicePlaybackState == VideoState.PlaybackFastForwarding)
                {
                    sendData = ProtocolRawData.SendNextPreviousWaveletCsCdImage(100, 0, _legacyDevicePlaybackSpeed);
                }
            }
            else if (_legacyDevicePlaybackState == VideoState.PlaybackRewinding)
            {
                sendData = ProtocolRawData.SendNextPreviousWaveletImage(100, 1, _legacyDevicePlaybackSpeed);
            }
            else if (_legacyDevicePlaybackState == VideoState.PlaybackFastForwarding)
            {
                sendData = ProtocolRawData.SendNextPreviousWaveletImage(100, 0, _legacyDevicePlaybackSpeed);
            }

            // 2) Send the request, Wait for the return, Parse the Data
            if (_geSocketPlaybackVideoControl == null)
            {
                FireLogInfo("Playback socket is not available");
                return;
            }
            if (sendData == null) return;
            // Send does not wait; the reply arrives back through the stream parser, which then
            // repeats the request.
            _geSocketPlaybackVideoControl.Send(sendData);
        }
        /// <summary>
        /// method to send the rewind/forward command
        /// to the device.
        /// </summary>
        /// <param name="video"></param>
        public void SendFastForwardOrRewindComand(Video video)
        {
            // 1) create the raw data
            byte[] sendData = null;
            if (_device.Type == DeviceType.DvmreCsCd)
            {
                if (_legacyDevicePlaybackState == VideoState.PlaybackRewinding)
                {
                    sendData = ProtocolRawData.SendNextPreviousWaveletCsCdImage(100, 1, _legacyDevicePlaybackSpeed);
                }
                else if (_legacyDevicePlaybackState == VideoState.PlaybackFastForwarding)
                {
                    sendData = ProtocolRawData.SendNextPreviousWaveletCsCdImage(100, 0, _legacyDevicePlaybackSpeed);
                }
            }
            else if (_legacyDevicePlaybackState == VideoState.PlaybackRewinding)
            {
                sendData = ProtocolRawData.SendNextPreviousWaveletImage(100, 1, _legacyDevicePlaybackSpeed);
            }
            else if (_legacyDevicePlaybackState == VideoState.PlaybackFastForwarding)
            {
                sendData = ProtocolRawData.SendNextPreviousWaveletImage(100, 0, _legacyDevicePlaybackSpeed);
            }

            // 2) Send the request, Wait for the return, Parse the Data
            if (_geSocketPlaybackVideoControl == null)
            {
                FireLogInfo("Playback socket is not available");
                return;
            }
            if (sendData == null) return;
            _geSocketPlaybackVideoControl.Send(sendData);
        }
        /// <summary>
		/// Changes the playback state to Reverse.
		/// </summary>
		/// <param name="video">The video to change.</param>
		/// <param name="speed">The relative speed to reverse.</param>
		public override void PlaybackRewind(Video video, float speed)
        {
            CameraData data = GetCameraData(video);
            data.Video = video;

            if (video.IsLocalFilePlayback)
            {
                LocalFileRewind(video);
            }
            else
            {
                if (data.IsLive)
                {
                    // A live view is first moved into playback at the current picture time.
                    if (!InitializePlaybackMode(false, VideoGetTime(video)))
                    {
                        LiveVideoShow(video);
                        return;
                    }

                    PerformSwitchStream(video, false);

                }

                // The float speed is truncated to int before mapping, so 2.9 maps like 2. The
                // result is stored in a byte.
                _legacyDevicePlaybackSpeed = (byte)(Utilities.GetLegacyForwardRewindMappingSpeed((int)speed));

                // Start the backward playback only when the camera state is not playback or not undergoing rewind.
                if (_legacyDevicePlaybackState != VideoState.PlaybackRewinding)
                {
                    // The state is set to paused during the wait so both frame paths ignore
                    // incoming chunks.
                    _legacyDevicePlaybackState = VideoState.PlaybackPaused;

                    // let the IO streams last in hardware long enough
                    // to supply it with the requested chunkie
                    System.Threading.Thread.Sleep(shortestPlaybackInterval);

                    if (_playbackProcessor != null)
                    {
                        _playbackProcessor.StopPlayback();
                        SetPlaybackStartTime(VideoGetTime(video));

                        // The state must be rewinding before the request is built, or
                        // SendFastForwardOrRewindComand sends nothing.
                        _legacyDevicePlaybackState = VideoState.PlaybackRewinding;
                        SendFastForwardOrRewindComand(video);
                    }
                }
            }


            SetVideoState(video, VideoState.PlaybackRewinding);
            FireAllVideoStateChanged(video, VideoState.PlaybackRewinding);
            FireCommandVideoCompleted(video, Command.PlaybackRewind);
        }

        /// <summary>
		/// Changes the playback state to FastForward.
		/// </summary>
		/// <param name="video">The video to change.</param>
		/// <param name="speed">The relative speed to forward.</param>
		public override void PlaybackFastForward(Video video, float speed)
        {
            CameraData data = GetCameraData(video);
            data.Video = video;

            if (data.IsLive)
            {
                return;
            }

            if (video.IsLocalFilePlayback)
            {
                LocalFileFastForward(video);
            }
            else
            {
                // Unlike rewind, fast forward on a live view returns without switching to
                // playback.
                _legacyDevicePlaybackSpeed = (byte)(Utilities.GetLegacyForwardRewindMappingSpeed((int)speed));
                // Start the forward playback only when the camera state is not undergoing fast forward.
                if (_legacyDevicePlaybackState != VideoState.PlaybackFastForwarding)
                {
                    _legacyDevicePlaybackState = VideoState.PlaybackPaused;

                    // let the IO streams last in hardware long enough
                    // to supply it with the requested chunkie
                    System.Threading.Thread.Sleep(shortestPlaybackInterval);
                    if (_playbackProcessor != null)
                    {
                        _playbackProcessor.StopPlayback();
                    }

                    SetPlaybackStartTime(VideoGetTime(video));

                    // Set the device state
                    _legacyDevicePlaybackState = VideoState.PlaybackFastForwarding;
                    // Send command to device for fast forward
                    SendFastForwardOrRewindComand(video);
                }

                // Fast forward always enables the backward-jump check, whatever time it started
                // from.
                _isInstantReplay = true;
            }


            SetVideoState(video, VideoState.PlaybackFastForwarding);
            FireAllVideoStateChanged(video, VideoState.PlaybackFastForwarding);
            FireCommandVideoCompleted(video, Command.PlaybackFastForward);
        }

        /// <summary>
		/// Changes the playback state to FramePrevious.
		/// </summary>
		/// <param name="video">The video to change.</param>
		public override void PlaybackFramePrevious(Video video)
        {
            CameraData data = GetCameraData(video);
            data.Video = video;

            if (video.IsLocalFilePlayback)
            {
                LocalFileFrameStepReverse(video);
            }
            else
            {

                if (data.IsLive)
                {
                    // A live view enters playback at the local clock's time before stepping back.
                    if (!InitializePlaybackMode(false, DateTime.Now))
                    {
                        LiveVideoShow(video);
                        return;
                    }
                    PerformSwitchStream(video, false);

                }

                _legacyDevicePlaybackSpeed = 0;
                if (_legacyDevicePlaybackState != VideoState.PlaybackFramePrevious)
                {
                    if (_playbackProcessor != null)
                    {
                        _playbackProcessor.StopPlayback();
                    }

                    SetPlaybackStartTime(VideoGetTime(video));
                }

                _legacyDevicePlaybackState = VideoState.PlaybackFramePrevious;

                // Frame previous.
                byte[] frameBytes;
                // Each request and draw pair pulls and shows one frame, so a single step makes two
                // such round trips. The draw call returns without drawing when the request
                // produced null.
                _playbackProcessor_RequestFrame(out frameBytes);
                _playbackProcessor_RequestPlayback(ref frameBytes);
                _playbackProcessor_RequestFrame(out frameBytes);
                _playbackProcessor_RequestPlayback(ref frameBytes);
            }

            // The step state is set and then replaced by paused, so the view rests paused after
            // the step.
            SetVideoState(video, VideoState.PlaybackFramePrevious);
            SetVideoState(video, VideoState.PlaybackPaused);
            FireAllVideoStateChanged(video, VideoState.PlaybackPaused);
            FireCommandVideoCompleted(video, Command.PlaybackFramePrevious);
        }

        /// <summary>
		/// Changes the playback state to FrameNext.
		/// </summary>
		/// <param name="video">The video to change.</param>
		public override void PlaybackFrameNext(Video video)
        {
            CameraData data = GetCameraData(video);
            data.Video = video;

            _legacyDevicePlaybackSpeed = 0;

            if (video.IsLocalFilePlayback)
            {
                LocalFileFrameStepForward(video);
            }
            else
            {

                // The processor is stopped and the start time recorded only on entry to frame
                // stepping, not on repeated steps.
                if (_legacyDevicePlaybackState != VideoState.PlaybackFrameNext)
                {
                    if (_playbackProcessor != null)
                    {
                        _playbackProcessor.StopPlayback();
                    }
                    SetPlaybackStartTime(VideoGetTime(video));
                }

                _legacyDevicePlaybackState = VideoState.PlaybackFrameNext;
                _legacyDevicePlaybackSpeed = 0;
                // Frame next.
                byte[] frameBytes;
                _playbackProcessor_RequestFrame(out frameBytes);
                _playbackProcessor_RequestPlayback(ref frameBytes);
                _playbackProcessor_RequestFrame(out frameBytes);
                _playbackProcessor_RequestPlayback(ref frameBytes);
            }
            SetVideoState(video, VideoState.PlaybackFrameNext);
            SetVideoState(video, VideoState.PlaybackPaused);
            FireAllVideoStateChanged(video, VideoState.PlaybackPaused);
            FireCommandVideoCompleted(video, Command.PlaybackFrameNext);
        }

        /// <summary>
        /// Fire events on all videos.
        /// </summary>
        /// <param name="video"></param>
        /// <param name="state"></param>
        public void FireAllVideoStateChanged(Video video, VideoState state)
        {
            foreach (CameraData data in _cameraData.Values)
            {
                // Every view currently playing back follows the same state and speed index, since
                // the device plays all playback cameras together.
                if (data.HasVideo && IsPlayingBack(data.Video))
                {
                    data.Video.PlaybackSpeedIndex = video.PlaybackSpeedIndex;

                    SetVideoState(data.Video, state);
                    data.VideoRenderer.ClearVideoManager();
                }
            }
        }

        /// <summary>
        /// Determines if a currVideo object is playing back.
        /// </summary>
        /// <param name="video">The currVideo to check.</param>
        /// <returns>True if playing back, false otherwise.</returns>
        public override bool IsPlayingBack(Video video)
        {
            if (video.IsLocalFilePlayback)
            {
                return true;
            }

            // Now that we support Video objects mapping to the same cameras,
            // we must reinforce in the associated device the currently used
            // Video instance.
            CameraData data = GetCameraData(video);
            data.Video = video;

            if (!data.HasVideo)
            {
                return false;
            }
            if (data.IsLive)
            {
                return false;
            }
            // A non-live view counts as playing back only once it has a renderer.
            if (data.VideoRenderer != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// To check if the locaplayback Image file is not used by any other process
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                // An exclusive read and write open fails if any other handle is open. Every
                // IOException, including a missing file, counts as locked.
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
		/// Opens a new BinaryReader for the specified Local Playback file.
		/// </summary>
        public override void PlaybackLocalFileOpen(Video video)
        {            
            if (!_cameraData.ContainsKey(video.Camera))
            {
                _cameraData.Add(video.Camera, new CameraData());
            }

            CameraData data = GetCameraData(video);         
           

            // An existing reader means a local playback thread is still running; it is stopped
            // before a new file is opened.
            if (data.LocalPlaybackBinReader != null)
            {
                LocalFilePlaybackStopThread(video);
            }
            //If the LocalFile is still locked, dont open it for reading,
            //BinaryReader being nul
            FileInfo fileinfo = new FileInfo(video.LocalFilePlayback.Filepath);
            if (!IsFileLocked(fileinfo))
            {
                // The reader opens with shared read and write access, so it does not block a
                // writer that opens the file later.
                _localPlaybackBinReader = new BinaryReader(File.Open(video.LocalFilePlayback.Filepath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                data.LocalPlaybackBinReader = _localPlaybackBinReader;
            }
            else
            {
                data.LocalPlaybackBinReader = null;
            }

           
        }

        public override void UpdateVideoFileInfo(VideoFile videoFile)
        {
            videoFile.StartTime = LocalFileGetStartTime(videoFile.Filepath);
            videoFile.EndTime = LocalFileGetEndTime(videoFile.Filepath);
        }

        #region Snapshot

        delegate System.Drawing.Image UpdateControlOnPauseDelegate(Control control);
        /// <summary>
        /// This method return snapshot on pause based on the Execution context(thread)
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public System.Drawing.Image GetCameraImageOnPause(System.Windows.Forms.Control control)
        {
            //Do majic woth delegate handlers
            if (control.InvokeRequired)
            {
                UpdateControlOnPauseDelegate d = new UpdateControlOnPauseDelegate(GetCameraImageOnPause);
                return (Image)control.Invoke(d, new object[] { control });
            }

            Graphics gFromHWND;
            Image img;
            Graphics g;
            gFromHWND = control.CreateGraphics();
            Rectangle r = control.ClientRectangle;
            // The bitmap matches the control's client area and is compatible with the window's
            // device context.
            img = new Bitmap(r.Width,
            control.ClientRectangle.Height, gFromHWND);
            g = Graphics.FromImage(img);
            IntPtr hdcSCR, hdcDST;
            hdcSCR = gFromHWND.GetHdc();
            hdcDST = g.GetHdc();
            // Copies the on-screen pixels, including what the renderer drew into the window, into
            // the bitmap.
            BitBlt(hdcDST, 0, 0, control.ClientRectangle.Width,
            control.ClientRectangle.Height,
            hdcSCR, 0, 0, (int)CopyPixelOperation.SourceCopy);
            // Both device contexts must be released before their Graphics objects can be used
            // again.
            gFromHWND.ReleaseHdc(hdcSCR);
            g.ReleaseHdc(hdcDST);
            return img;
        }


        /// <summary>
        /// Call the snap picture image for each video
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void TakeSnapShotOnPlaybackPause(object sender, DoWorkEventArgs e)
        {
			// give enough time for the stream to pause
			System.Threading.Thread.Sleep(shortestPlaybackInterval);
            foreach (CameraData data in _cameraData.Values)
            {
                // Only open, non-live playback views with a drawing surface get a snapshot. The
                // picture becomes the surface's stretched background while paused.
                if (data.Video != null && data.HasVideo && data.Video.State != VideoState.Closed
                    && !data.IsLive && data.Video.DrawingSurface != null)
                {
                    System.Drawing.Image _snapShot = GetCameraImageOnPause(data.Video.DrawingSurface);
                    System.Windows.Forms.Control surface = data.Video.DrawingSurface;
                    MethodInvoker setBackground = delegate
                    {
                        surface.BackgroundImage = _snapShot;
                        surface.BackgroundImageLayout = ImageLayout.Stretch;
                    };
                    if (surface.InvokeRequired)
                    {
                        surface.Invoke(setBackground);
                    }
                    else
                    {
                        setBackground();
                    }
                    
                }
            }
            
        }
        #endregion


        /// <summary>
		/// Open a socket to listen to the live or wavelet image from the device.
		/// </summary>
		/// <returns>True if the connection is successfully, false otherwise.</returns>
		protected bool ConnectOnLiveVideoSocket()
        {
            string deviceAddress = ResolveDeviceAddress(this.Device.Address);
            // The live socket is created and handshaken only once; later calls just report
            // success.
            if (_geSocketLiveVideoControl == null)
            {
                FireLogInfo("Opening Live Socket Connection");
                _geSocketLiveVideoControl = new GeSocketCommandAndControl();
                _geSocketLiveVideoControl.MessageReceived += new GeSocketCommandAndControl.MessageHandler(_geSocketLiveVideoControl_MessageReceived);
                _geSocketLiveVideoControl.Exception += new GeSocketCommandAndControl.ExceptionHandler(_geSocketLiveVideoControl_Exception);
                _geSocketLiveVideoControl.Disconnected += new GeSocketCommandAndControl.UniversalHandler(_geSocketLiveVideoControl_Disconnected);
                _geSocketLiveVideoControl.Connect(deviceAddress, this.Device.Port);
                // The connection request carries the encoded device password and is answered
                // synchronously. A rejected handshake closes the socket again.
                byte[] sendData = Utilities.ConnectionRequestofSpecificPriorityAndType(10, Utilities.EncodePassword(this.Device.Password));
                byte[] serverResults = _geSocketLiveVideoControl.SendSync(sendData);

                SocketMessage socketMessage = Utilities.CreateSocketMessage(serverResults);
                if (!ProcessLiveVideoHandshakingMessage(socketMessage))
                {
                    DisconnectLiveVideoSocket();
                    return false;
                }
            }

            return true;
        }
        void _geSocketLiveVideoControl_Disconnected()
        {
            // Losing the live socket shuts down the whole driver connection, not only live video.
            ShutDownAll();
        }
    }
	#endregion
}
