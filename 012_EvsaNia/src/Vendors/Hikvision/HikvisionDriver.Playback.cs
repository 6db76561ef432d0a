/*
 * Drives recorded-video playback through the vendor SDK for both device recordings and local
 * files. Device playback is opened by time range (DoSeek, DoSeekForRange_V40, PlayConvert) and
 * then controlled through its playback handle; local files are opened on a PlayM4 port by
 * PlaybackLocalFileOpen and controlled through that port. Per-camera state lives in CameraData:
 * PlaybackHandle (negative when nothing is open), ForwardMultiplier (1 normal, above 1 fast, below
 * 1 slow) and FileData.LocalFilePort. Each command picks the local or device path from
 * IsLocalFilePlayback, issues SDK calls, updates ForwardMultiplier, sets the video state and
 * raises the completed event. SetDecodeIFrame keeps the decoder's frame type in line with the
 * speed after most speed changes.
 */
namespace EvsaNia.Vendors.Hikvision
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Driver for HIKVISION Network Video Recorders (NVRs)
    /// </summary>
    public partial class HikvisionDriver : DeviceDriver
    {
        #region HVR Vars

        #region Abstract Methods

        /// <summary>
        /// Opens a device playback for the window from seekStartTime to GetSeekEndTime and draws it
        /// into video.DisplayHandle. Returns true with the multiplier at 1 and normal decoding, or
        /// false when the SDK gives a negative handle. The two DvrTime structures are copied into
        /// unmanaged buffers because the SDK takes pointers, and the finally block frees them on
        /// every exit path.
        /// </summary>
        protected virtual bool DoSeek(Video video, DateTime seekStartTime)
        {
            // Both pointers start at IntPtr.Zero so the finally block can free them even when an
            // exception occurs before allocation; FreeHGlobal does nothing for IntPtr.Zero.
            IntPtr startTimeIntPtr = IntPtr.Zero;
            IntPtr endTimeIntPtr = IntPtr.Zero;

            try
            {
                var startTime = new DvrTime();
                startTime.Set(seekStartTime);

                var endTime = new DvrTime();
                // The window end is the seek time plus 24 hours, capped at the device clock. With
                // the device clock at 08:00, a seek at 10:00 the previous day ends at 08:00, while
                // a seek at 07:00 three days earlier ends at 07:00 two days earlier.
                var recordingEndTime = GetSeekEndTime(seekStartTime);
                endTime.Set(recordingEndTime);
                startTimeIntPtr = Marshal.AllocHGlobal(Marshal.SizeOf(startTime));
                Marshal.StructureToPtr(startTime, startTimeIntPtr, true);
                endTimeIntPtr = Marshal.AllocHGlobal(Marshal.SizeOf(endTime));
                Marshal.StructureToPtr(endTime, endTimeIntPtr, true);

                // The SDK channel number comes from the camera slot through DeviceChannelIndex.
                var channel = this.DeviceChannelIndex(video.Camera.Slot);

                var cameraData = this.GetCameraData(video);
                // The handle is stored before it is checked, so after a failure the negative value
                // stays on cameraData and the control methods that test PlaybackHandle < 0 return
                // early.
                cameraData.PlaybackHandle = HikvisionInterop.NET_DVR_PlayBackByTime(
                    this._userId,
                    channel,
                    startTimeIntPtr,
                    endTimeIntPtr,
                    video.DisplayHandle);

                if (cameraData.PlaybackHandle < 0)
                {
                    // The error code is read once. Only the codes listed below raise a
                    // command-failed event. Any other code goes straight to return false and
                    // raises no event.
                    switch (GetErrorCode())
                    {
                        // A connection limit and a network receive error both reach the user as
                        // the same "connection limit reached" text.
                        case ErrorCodeHikSdk.VideoConnectionsMaxedOut:
                        case ErrorCodeHikSdk.NetworkReceiveError:
                            this.FireCommandVideoFailed(
                                video,
                                Command.PlaybackSeek,
                                CoordinatorText.GetText(TextId.CommonErrorMessageDeviceConnectionLimitReached));
                            break;
                        // Resource and PlayM4 decoder or display errors are all reported with the
                        // insufficient-memory text.
                        case ErrorCodeHikSdk.ResourceAllocationError:
                        case ErrorCodeHikSdk.PlayM4DecodeVideoError:
                        case ErrorCodeHikSdk.PlayM4AllocMemoryError:
                        case ErrorCodeHikSdk.PlayM4CreateDdrawError:
                        case ErrorCodeHikSdk.PlayM4CreateOffScreenError:
                        case ErrorCodeHikSdk.PlayM4BufferOverflow:
                        case ErrorCodeHikSdk.PlayM4InitDecoderError:
                        case ErrorCodeHikSdk.PlayM4BltError:
                            this.FireCommandVideoFailed(
                                video,
                                Command.PlaybackSeek,
                                CoordinatorText.GetText(TextId.VideoStreamErrorMessage_InsufficentMemory));
                            break;
                    }

                    return false;
                }

                // After a successful open, speed tracking restarts at normal and full decoding is
                // restored. A later speed command therefore starts from multiplier 1, whatever
                // speed the previous playback used.
                cameraData.ForwardMultiplier = 1;
                this.SetDecodeIFrame(cameraData.PlaybackHandle, DECODE_TYPE_NORMAL, 1);
                return true;
            }
            finally
            {
                // These calls run after the return value has been computed, on success, on failure
                // and when an exception is thrown.
                Marshal.FreeHGlobal(startTimeIntPtr);
                Marshal.FreeHGlobal(endTimeIntPtr);
            }
        }

        /// <summary>
        /// Gets the end time for a recording based on the start time, not going over the current date time.
        /// </summary>
        /// <param name="seekStartTime">Seek start time for recording.</param>
        /// <returns>End time of recording based on start time.</returns>
        public DateTime GetSeekEndTime(DateTime seekStartTime)
        {
            // The device clock, not the local clock, is the upper bound, so the window never ends
            // after the recorder's present time.
            DateTime endTime = this.GetDeviceDateTime();
            // Example: a seek at 06:00 with the device clock at 20:00 gives 06:00 plus 24 hours =
            // 06:00 the next day. That is later than 20:00, so the end stays at 20:00.
            if (seekStartTime.AddHours(24) < endTime)
            {
                endTime = seekStartTime.AddHours(24);
            }

            return endTime;
        }
        #endregion

        #endregion

        #region DriverTest

        #region Playback
        /// <summary>
        /// Resume Playback
        /// 
        /// Supported by:
        /// - DVRs:           Yes.
        /// - NVRs:           Yes.
        /// - Local Recording File: Yes.
        /// - Flexidome cams: Yes.
        /// - Other cams:     N/A.
        /// </summary>
        /// <param name="video">Video to resume playing.</param>
        public override void PlaybackResume(Video video)
        {
            // Resuming always switches back to the primary stream.
            video.IsAlternateStream = false;
            var cameraData = this.GetCameraData(video);

            // For a local file, the speed is walked back to 1 one SDK step at a time, and then
            // PlayM4_Play restarts drawing on the display handle.
            if (video.IsLocalFilePlayback)
            {
                var filePort = cameraData.FileData.LocalFilePort;

                // Each pass makes one PlayM4_Slow or PlayM4_Fast call and moves the multiplier to
                // the previous entry of the matching table. With a fast table of 1, 2, 4 and a
                // multiplier of 4: index 2 gives 2, then index 1 gives 1, so the loop ends after
                // two Slow calls. The current multiplier must be in its table at index 1 or higher
                // for the lookup to work.
                while (cameraData.ForwardMultiplier != 1)
                {
                    if (cameraData.ForwardMultiplier > 1)
                    {
                        HikvisionInterop.PlayM4_Slow(filePort);
                        cameraData.ForwardMultiplier =
                            video.Camera.Device.Capabilities.PlaybackFastForwardSpeeds[this.GetFastSpeedMultiplierIndex(
                                video,
                                cameraData.ForwardMultiplier) - 1];
                    }
                    else if (cameraData.ForwardMultiplier < 1)
                    {
                        // A slow multiplier is undone with Fast steps, moving down
                        // PlaybackPlaySpeeds until the stored value equals 1.
                        HikvisionInterop.PlayM4_Fast(filePort);
                        cameraData.ForwardMultiplier =
                            video.Camera.Device.Capabilities.PlaybackPlaySpeeds[this.GetSlowSpeedMultiplierIndex(
                                video,
                                cameraData.ForwardMultiplier) - 1];
                    }
                }

                // If play fails, HandleError is called and the method returns before the state
                // change and the completed event.
                if (!HikvisionInterop.PlayM4_Play(filePort, video.DisplayHandle))
                {
                    this.HandleError("SDK call failed: PlayM4_Play");
                    return;
                }
            }
            else
            {
                // Leaving fast forward needs only control code 7 and a reset to normal decoding.
                // The result of that call is not checked, and the state becomes Playing
                // regardless.
                if (video.State == VideoState.PlaybackFastForwarding)
                {
                    HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 7, 0, 0);
                    cameraData.ForwardMultiplier = 1;
                    this.SetDecodeIFrame(cameraData.PlaybackHandle, DECODE_TYPE_NORMAL, 1);
                    this.SetVideoState(video, VideoState.PlaybackPlaying);
                    this.FireCommandVideoCompleted(video, Command.PlaybackResume);
                    return;
                }

                // Paused or stepped playback first undoes the recorded fast steps.
                // PlaybackSpeedReset checks these same states itself.
                if (video.State == VideoState.PlaybackPaused || video.State == VideoState.PlaybackFrameNext)
                {
                    this.PlaybackSpeedReset(video, cameraData);
                }

                // Control code 7 and then code 4 are sent in that order. If either fails,
                // HandleError is called and the method returns, leaving the video state and the
                // multiplier unchanged.
                if (!HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 7, 0, 0))
                {
                    this.HandleError("Playback PlayNormal - ");
                    return;
                }

                if (!HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 4, 0, 0))
                {
                    this.HandleError("Playback Restart - ");
                    return;
                }

                // Once both calls succeed, the stored speed and the decoder go back to normal
                // playback.
                cameraData.ForwardMultiplier = 1;
                this.SetDecodeIFrame(cameraData.PlaybackHandle, DECODE_TYPE_NORMAL, 1);
            }

            // Both the local path and the device path end here. Every early return above skips the
            // state change and the event.
            this.SetVideoState(video, VideoState.PlaybackPlaying);
            this.FireCommandVideoCompleted(video, Command.PlaybackResume);
        }

        /// <summary>
        /// Sends control code 6 once for each step the current multiplier sits at in
        /// PlaybackFastForwardSpeeds, then stores 1 and restores normal decoding. With a table of
        /// 1, 2, 4 and a multiplier of 4, the index is 2, so two calls are made. A multiplier
        /// missing from the table gives index 0, so no calls are made but the multiplier is still
        /// set to 1.
        /// </summary>
        private void PlaybackSpeedReset(Video video, CameraData cd)
        {
            // Do nothing unless playback is paused or stepping frame by frame.
            if (video.State != VideoState.PlaybackPaused && video.State != VideoState.PlaybackFrameNext)
            {
                return;
            }

            var fastForwardMultiplier = this.GetFastSpeedMultiplierIndex(video, cd.ForwardMultiplier);
            for (int i = 0; i < fastForwardMultiplier; i++)
            {
                // A failed step is only logged, and the loop keeps sending the remaining steps.
                if (!HikvisionInterop.NET_DVR_PlayBackControl(cd.PlaybackHandle, 6, 0, 0))
                {
                    this.FireLogWarning("PlaybackSpeedReset - SDK call failed" + GetErrorMessage());
                }
            }

            // The reset runs even when some steps failed, so the stored speed can differ from the
            // device's actual speed after logged failures.
            cd.ForwardMultiplier = 1;
            this.SetDecodeIFrame(cd.PlaybackHandle, DECODE_TYPE_NORMAL, 1);
        }

        /// <summary>
        /// Determine the speed multiplier index for a clip going at a slow playback speed.
        /// </summary>
        /// <param name="video">Video to get index for.</param>
        /// <param name="currentSpeed">Current playback speed of video.</param>
        /// <returns>Speed multiplier index for a slower playback speed.</returns>
        protected int GetSlowSpeedMultiplierIndex(Video video, float currentSpeed)
        {
            // This is a linear search with exact float equality, returning the first matching
            // index. For example, 0.5 matches only an entry stored as exactly 0.5.
            for (int i = 0; i < video.Camera.Device.Capabilities.PlaybackPlaySpeeds.Length; i++)
            {
                if (currentSpeed == video.Camera.Device.Capabilities.PlaybackPlaySpeeds[i])
                {
                    return i;
                }
            }

            // Returns 0 both when the speed is the first table entry and when it is not found, so
            // callers cannot tell these cases apart.
            return 0;
        }

        /// <summary>
        /// Determine the speed multiplier index for a clip going at a fast forward playback speed.
        /// </summary>
        /// <param name="video">Video to get index for.</param>
        /// <param name="currentSpeed">Current playback speed of video.</param>
        /// <returns>Speed multiplier index for a fast forward playback speed.</returns>
        protected int GetFastSpeedMultiplierIndex(Video video, float currentSpeed)
        {
            // Same exact-equality search over PlaybackFastForwardSpeeds. With a table of 1, 2, 4,
            // a speed of 2 returns 1.
            for (int i = 0; i < video.Camera.Device.Capabilities.PlaybackFastForwardSpeeds.Length; i++)
            {
                if (currentSpeed == video.Camera.Device.Capabilities.PlaybackFastForwardSpeeds[i])
                {
                    return i;
                }
            }

            // A speed that is not in the fast table returns 0, the same as a match at the first
            // entry.
            return 0;
        }

        /// <summary>
        /// Determine the speed multiplier index for a clip going at a rewind playback speed.
        /// </summary>
        /// <param name="video">Video to get index for.</param>
        /// <param name="currentSpeed">Current playback speed of video.</param>
        /// <returns>Speed multiplier index for a rewind playback speed.</returns>
        protected int GetRewindSpeedMultiplierIndex(Video video, float currentSpeed)
        {
            // Same exact-equality search over PlaybackRewindSpeeds.
            for (int i = 0; i < video.Camera.Device.Capabilities.PlaybackRewindSpeeds.Length; i++)
            {
                if (currentSpeed == video.Camera.Device.Capabilities.PlaybackRewindSpeeds[i])
                {
                    return i;
                }
            }

            // As with the other two lookups, 0 means either the first entry or no match.
            return 0;
        }

        /// <summary>
        /// Stop playing back video. Suppress throwing exceptions.
        /// </summary>
        /// <param name="video">The video.</param>
        public virtual void PlaybackStopSilent(Video video)
        {
            // Returns without doing anything when IsPlayingBack reports no active playback.
            if (!this.IsPlayingBack(video))
            {
                return;
            }

            var cameraData = this.GetCameraData(video);
            try
            {
                // If the SDK stop fails, an exception is thrown and the digital zoom reset is
                // skipped. The finally block still runs, and the exception then reaches the
                // caller.
                if (!HikvisionInterop.NET_DVR_StopPlayBack(cameraData.PlaybackHandle))
                {
                    throw new Exception("SDK call failed");
                }

                this.DigitalZoomResetZoom(cameraData);
            }
            finally
            {
                // Cleanup happens whether or not the stop succeeded: the handle is marked closed
                // with -1, the state becomes Closed, play sync is cleared and the closed event is
                // raised.
                cameraData.PlaybackHandle = -1;
                this.SetVideoState(video, VideoState.Closed);
                video.InPlaySync = false;
                this.FireVideoClosed(video, ConnectionType.Playback);
            }
        }

        /// <summary>
        /// Stop playing back video. Suppress throwing exceptions.
        /// </summary>
        /// <param name="video">The video.</param>
        public virtual void PlaybackStopSilentForSeek(Video video)
        {
            // Same stop sequence as PlaybackStopSilent, used before reopening for a seek.
            if (!this.IsPlayingBack(video))
            {
                return;
            }

            var cameraData = this.GetCameraData(video);
            try
            {
                if (!HikvisionInterop.NET_DVR_StopPlayBack(cameraData.PlaybackHandle))
                {
                    throw new Exception("SDK call failed");
                }

                this.DigitalZoomResetZoom(cameraData);
            }
            finally
            {
                // Only the handle and InPlaySync are cleared here. The video state is left as it
                // was and no closed event is raised.
                cameraData.PlaybackHandle = -1;
                video.InPlaySync = false;
            }
        }

        /// <summary>
        /// Pause Playback.
        /// </summary>
        /// <param name="video">Playing video to be paused</param>
        public override void PlaybackPause(Video video)
        {
            // Pausing always switches back to the primary stream.
            video.IsAlternateStream = false;
            var cameraData = this.GetCameraData(video);

            if (video.IsLocalFilePlayback)
            {
                // Local files are paused by passing 1 to PlayM4_Pause on the file port. The return
                // value is not checked.
                HikvisionInterop.PlayM4_Pause(cameraData.FileData.LocalFilePort, 1);
            }
            else
            {
                // With no open device playback, the method returns without changing state or
                // raising the event.
                if (cameraData.PlaybackHandle < 0)
                {
                    return;
                }

                // The pause control (code 3) is sent only while GetPlaybackPosition is below 100.
                // At 100 or more, the state is still set to Paused without any SDK call.
                if (this.GetPlaybackPosition(video) < 100)
                {
                    if (!HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 3, 0, 0))
                    {
                        // A failed pause is handed to HandleError, but execution continues and the
                        // state still becomes Paused.
                        this.HandleError("Play Pause - ");
                    }
                }
            }

            this.SetVideoState(video, VideoState.PlaybackPaused);
            this.FireCommandVideoCompleted(video, Command.PlaybackPause);
        }

        /// <summary>
        /// Playback Play
        /// 
        /// Supported by:
        /// - DVRs:           Yes.
        /// - NVRs:           Yes.
        /// - Local Recording File: Yes.
        /// - Flexidome cams: Yes.
        /// - Other cams:     N/A.
        /// </summary>
        /// <param name="video">Video to play</param>
        public override void PlaybackPlay(Video video)
        {
            // Plain play always switches back to the primary stream.
            video.IsAlternateStream = false;
            var cameraData = this.GetCameraData(video);

            if (video.IsLocalFilePlayback)
            {
                // Local path: sound is enabled, playback starts on the display handle, and a
                // watermark check callback is registered. FireWatermarkInfoReceived is subscribed
                // only when registration succeeds.
                var fileHandle = cameraData.FileData.LocalFilePort;
                HikvisionInterop.PlayM4_PlaySound(fileHandle);
                var playM4Success = HikvisionInterop.PlayM4_Play(fileHandle, video.DisplayHandle);
                if (HikvisionInterop.PlayM4_SetCheckWatermarkCallBack(
                        fileHandle,
                        cameraData.WatermarkCallback,
                        0))
                {
                    cameraData.WatermarkInfoCallback += this.FireWatermarkInfoReceived;
                }

                // The drawing surface's background image is cleared before the play result is
                // checked, so it is cleared even when play fails.
                cameraData.Video.DrawingSurface.BackgroundImage = null;

                if (!playM4Success)
                {
                    this.HandleError("SDK call failed: PlayM4_Play");
                    return;
                }
            }
            else
            {
                // A live video is left alone: no SDK call, no state change and no event.
                if (this.IsLive(video))
                {
                    return;
                }

                if (cameraData.PlaybackHandle < 0)
                {
                    return;
                }

                // Before starting, a fast multiplier is sent control code 7. A failure is reported
                // through HandleError, but the start is still attempted.
                if (cameraData.ForwardMultiplier > 1f)
                {
                    if (!HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 7, 0, 0))
                    {
                        this.HandleError();
                    }
                }

                // NET_DVR_PLAYSTART starts the device playback. The background image is cleared
                // before this result is checked.
                var playRes = HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, HikvisionInterop.NET_DVR_PLAYSTART, 0, 0);

                cameraData.Video.DrawingSurface.BackgroundImage = null;

                if (!playRes)
                {
                    this.HandleError();
                    return;
                }

                // After a successful start, the stored speed and the decoder are reset to normal.
                cameraData.ForwardMultiplier = 1;
                this.SetDecodeIFrame(cameraData.PlaybackHandle, DECODE_TYPE_NORMAL, 1);
            }

            // Shared tail: the state becomes Playing, audio input is re-applied from the video's
            // own flag, and POS text is shown unless its mode is None. The analytics display rule
            // is applied before the completed event.
            this.SetVideoState(video, VideoState.PlaybackPlaying);
            this.AudioInputEnable(video, video.IsAudioInputEnabled);

            if (cameraData.PosTextMode != PosMode.None)
            {
                this.ShowPosText(cameraData);
            }

            this.HandleAnalyticsDisplayRule(cameraData);
            this.FireCommandVideoCompleted(video, Command.PlaybackPlay);
        }

        /// <summary>
        /// Playback Play with Speed
        /// 
        /// Supported by:
        /// - DVRs:           Yes.
        /// - NVRs:           Yes.
        /// - Local Recording File: Yes.
        /// - Flexidome cams: Yes.
        /// - Other cams:     N/A.
        /// </summary>
        /// <param name="video">Video to play</param>
        /// <param name="speed">Speed to play video at</param>
        public override void PlaybackPlay(Video video, float speed)
        {
            // This overload is used to slow playback down. A requested speed above the current
            // multiplier returns playback to normal instead.
            video.IsAlternateStream = false;
            var cameraData = this.GetCameraData(video);

            if (video.IsLocalFilePlayback)
            {
                var fileHandle = cameraData.FileData.LocalFilePort;
                // Local path: a speed above the current multiplier, or below _minSlowForwardSpeed,
                // undoes all slow steps. The number of PlayM4_Fast calls equals the current
                // multiplier's index in PlaybackPlaySpeeds; an index of 2 means two Fast calls.
                if (speed > cameraData.ForwardMultiplier || speed < this._minSlowForwardSpeed)
                {
                    var fastForwardMultiplier = this.GetSlowSpeedMultiplierIndex(video, cameraData.ForwardMultiplier);
                    for (int x = 0; x < fastForwardMultiplier; x++)
                    {
                        HikvisionInterop.PlayM4_Fast(fileHandle);
                    }

                    // This early return sets the state but raises no completed event.
                    cameraData.ForwardMultiplier = 1;
                    this.SetVideoState(video, VideoState.PlaybackPlaying);
                    return;
                }

                // Otherwise one PlayM4_Slow step is made. The multiplier is updated in the shared
                // tail below.
                HikvisionInterop.PlayM4_Slow(fileHandle);
            }
            else
            {
                // With no open device playback, the method returns without any state change or
                // event.
                if (cameraData.PlaybackHandle < 0)
                {
                    return;
                }

                if (this.GetPlaybackPosition(video) < 100)
                {
                    // A requested speed above the current multiplier means leaving slow or fast
                    // mode, so normal speed is restored. Otherwise one slow-down step is sent; a
                    // fast multiplier is stepped down below, any other is set to the requested speed.
                    if (speed > cameraData.ForwardMultiplier)
                    {
                        // Control code 7 brings device playback back to normal speed. The method
                        // then finishes here with the state set to Playing and the completed event
                        // raised.
                        if (!HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 7, 0, 0))
                        {
                            this.HandleError();
                            return;
                        }

                        cameraData.ForwardMultiplier = 1;
                        this.SetDecodeIFrame(cameraData.PlaybackHandle, DECODE_TYPE_NORMAL, 1);
                        this.SetVideoState(video, VideoState.PlaybackPlaying);
                        this.FireCommandVideoCompleted(video, Command.PlaybackPlay);
                        return;
                    }

                    // Control code 6 is sent once for a single slow-down step. A failure goes to
                    // HandleError and ends the call.
                    if (!HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 6, 0, 0))
                    {
                        this.HandleError();
                        return;
                    }

                    // A slow or normal multiplier is replaced by the requested speed. A fast
                    // multiplier is kept so the tail below can step it down one table entry.
                    if (cameraData.ForwardMultiplier <= 1)
                    {
                        cameraData.ForwardMultiplier = speed;
                    }
                }
                else
                {
                    // At a playback position of 100 or more, the video switches to live display
                    // and this command sets no playback state.
                    this.LiveVideoShow(video);
                    return;
                }
            }

            // The state is derived from the stored multiplier. A value above 1 steps down one
            // entry in the fast-forward table. For
            // example, with a table of 1, 2, 4, a stored 4 becomes 2 and the state stays
            // FastForwarding; a stored 2 becomes 1 and the state becomes Playing. Index 0 would
            // read entry -1 and throw.
            if (cameraData.ForwardMultiplier > 1)
            {
                var index = this.GetFastSpeedMultiplierIndex(video, cameraData.ForwardMultiplier);
                cameraData.ForwardMultiplier = video.Camera.Device.Capabilities.PlaybackFastForwardSpeeds[index - 1];

                // Continuing the tail example with a table of 1, 2, 4: a stored 4 sits at index 2.
                // It becomes 2, the state becomes FastForwarding, and SetDecodeIFrame gets
                // DECODE_KEY_FRAME with speed 2, which gives key-frame level 2.
                if (cameraData.ForwardMultiplier == 1)
                {
                    this.SetVideoState(video, VideoState.PlaybackPlaying);
                    this.SetDecodeIFrame(cameraData.PlaybackHandle, DECODE_TYPE_NORMAL, 1);
                }
                else
                {
                    this.SetVideoState(video, VideoState.PlaybackFastForwarding);
                    this.SetDecodeIFrame(cameraData.PlaybackHandle, DECODE_KEY_FRAME, index);
                }
            }
            else
            {
                // A slow or normal multiplier simply takes the requested speed, and the state is
                // reported as Playing.
                cameraData.ForwardMultiplier = speed;
                this.SetVideoState(video, VideoState.PlaybackPlaying);
            }

            this.FireCommandVideoCompleted(video, Command.PlaybackPlay);
        }

        /// <summary>
        /// Playback Fast Forward
        /// 
        /// Supported by:
        /// - DVRs:           Yes.
        /// - NVRs:           Yes.
        /// - Local Recording File: Yes.
        /// - Flexidome cams: Yes.
        /// - Other cams:     N/A.
        /// </summary>
        /// <param name="video">Video to Fast Forward</param>
        /// <param name="speed">Speed to Fast Forward video at</param>
        public override void PlaybackFastForward(Video video, float speed)
        {
            // Check if device can have two streams for Playback (secondary includes Primary).
            // If only one stream, reset to primary.
            if (video.Camera.Device.Capabilities.PlaybackStreams == 1)
            {
                video.IsAlternateStream = false;
            }

            var cameraData = this.GetCameraData(video);

            // Local path: a speed below the current multiplier, or above
            // _maxFastForwardRewindSpeed, undoes all fast steps with PlayM4_Slow and returns to
            // normal without the completed event. This happens only when the video is not
            // frame-stepping; in FrameNext state the code falls through to speed up.
            if (video.IsLocalFilePlayback)
            {
                var fileHandle = cameraData.FileData.LocalFilePort;
                if (speed < cameraData.ForwardMultiplier || speed > this._maxFastForwardRewindSpeed)
                {
                    if (video.State != VideoState.PlaybackFrameNext)
                    {
                        var slowMultiplier = this.GetFastSpeedMultiplierIndex(video, cameraData.ForwardMultiplier);
                        for (int x = 0; x < slowMultiplier; x++)
                        {
                            HikvisionInterop.PlayM4_Slow(fileHandle);
                        }

                        cameraData.ForwardMultiplier = 1;
                        this.SetVideoState(video, VideoState.PlaybackPlaying);
                        return;
                    }
                }

                // A slow multiplier is first brought back to 1. PlayM4_Fast is called as many
                // times as the multiplier's index in PlaybackPlaySpeeds.
                if (cameraData.ForwardMultiplier < 1)
                {
                    var fastForwardMultiplier = this.GetSlowSpeedMultiplierIndex(video, cameraData.ForwardMultiplier);
                    for (int x = 0; x < fastForwardMultiplier; x++)
                    {
                        HikvisionInterop.PlayM4_Fast(fileHandle);
                    }

                    cameraData.ForwardMultiplier = 1;
                }

                // One PlayM4_Fast step is always made on this path. The stored multiplier is then
                // set in SetForwardMultiplierAndVideoState.
                HikvisionInterop.PlayM4_Fast(fileHandle);
            }
            else
            {
                // With no open device playback, the method returns without any state change or
                // event.
                if (cameraData.PlaybackHandle < 0)
                {
                    return;
                }

                if (this.GetPlaybackPosition(video) < 100)
                {
                    // From Paused or FrameNext, the fast steps are undone and control code 4 is
                    // sent; its result is not checked. The 50 ms sleep comes before the
                    // fast-forward control below.
                    if (video.State == VideoState.PlaybackPaused || video.State == VideoState.PlaybackFrameNext)
                    {
                        this.PlaybackSpeedReset(video, cameraData);
                        HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 4, 0, 0);
                        System.Threading.Thread.Sleep(50);
                    }
                    else
                    {
                        // A lower requested speed while already fast-forwarding means going back
                        // to normal. Control code 7 is sent, the completed event is raised, and
                        // the method returns.
                        if (speed < cameraData.ForwardMultiplier
                            && video.State == VideoState.PlaybackFastForwarding)
                        {
                            if (!HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 7, 0, 0))
                            {
                                this.HandleError("PlaybackFastForward -");
                                return;
                            }

                            cameraData.ForwardMultiplier = 1;
                            this.SetDecodeIFrame(cameraData.PlaybackHandle, DECODE_TYPE_NORMAL, 1);
                            this.SetVideoState(video, VideoState.PlaybackPlaying);
                            this.FireCommandVideoCompleted(video, Command.PlaybackFastForward);
                            return;
                        }

                        // A slow multiplier is brought back to normal with code 7 before speeding
                        // up. On failure the method stops after HandleError.
                        if (cameraData.ForwardMultiplier < 1)
                        {
                            if (!HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 7, 0, 0))
                            {
                                this.HandleError("PlaybackFastForward -");
                                return;
                            }

                            cameraData.ForwardMultiplier = 1;
                            this.SetDecodeIFrame(cameraData.PlaybackHandle, DECODE_TYPE_NORMAL, 1);
                        }
                    }

                    // Control code 5 makes one fast-forward step. A failure is only logged, and
                    // the requested speed is still stored.
                    if (!HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 5, 0, 0))
                    {
                        this.FireLogWarning("PlaybackFastForward - SDK call failed: " + GetErrorMessage());
                    }

                    cameraData.ForwardMultiplier = speed;

                    // Above 2, decoding uses type 1 with the speed truncated to int, so a speed of
                    // 8 passes 8. At 2 or below, full decoding is kept.
                    if (cameraData.ForwardMultiplier > 2)
                    {
                        this.SetDecodeIFrame(cameraData.PlaybackHandle, 1, (int)speed);
                    }
                    else
                    {
                        this.SetDecodeIFrame(cameraData.PlaybackHandle, DECODE_TYPE_NORMAL, 1);
                    }
                }
                else
                {
                    // At a playback position of 100 or more, the video switches to live display
                    // and returns without the completed event.
                    this.LiveVideoShow(video);
                    return;
                }
            }

            // The final multiplier and state are settled from the value stored above, so the
            // device and local paths report the same way.
            this.SetForwardMultiplierAndVideoState(video, speed, cameraData);

            this.FireCommandVideoCompleted(video, Command.PlaybackFastForward);
        }

        /// <summary>
        /// If the stored multiplier is below 1, its index in PlaybackPlaySpeeds selects the entry
        /// one lower in PlaybackFastForwardSpeeds. With a fast table of 1, 2, 4, index 1 stores 1
        /// and the state becomes Playing, while index 2 stores 2 and the state becomes FrameNext.
        /// Any other multiplier is replaced by speed, and the state becomes FastForwarding. The
        /// slow index must be 1 or higher.
        /// </summary>
        public void SetForwardMultiplierAndVideoState(Video video, float speed, CameraData cd)
        {
            if (cd.ForwardMultiplier < 1)
            {
                var slowIndex = this.GetSlowSpeedMultiplierIndex(video, cd.ForwardMultiplier);
                cd.ForwardMultiplier = video.Camera.Device.Capabilities.PlaybackFastForwardSpeeds[slowIndex - 1];
                if (cd.ForwardMultiplier == 1)
                {
                    this.SetVideoState(video, VideoState.PlaybackPlaying);
                    return;
                }

                this.SetVideoState(video, VideoState.PlaybackFrameNext);
                return;
            }

            cd.ForwardMultiplier = speed;
            this.SetVideoState(video, VideoState.PlaybackFastForwarding);
        }

        /// <summary>
        /// Playback Next Frame
        /// 
        /// Supported by:
        /// - DVRs:           Yes.
        /// - NVRs:           Yes.
        /// - Local Recording File: Yes.
        /// - Flexidome cams: Yes.
        /// - Other cams:     N/A.
        /// </summary>
        /// <param name="video">Video to play next frame</param>
        public override void PlaybackFrameNext(Video video)
        {
            // Frame stepping always switches back to the primary stream.
            video.IsAlternateStream = false;
            var cameraData = this.GetCameraData(video);

            // Only execute while paused, stepping, playing or fast forwarding
            if (video.State != VideoState.PlaybackPaused && video.State != VideoState.PlaybackFrameNext
                && video.State != VideoState.PlaybackPlaying && video.State != VideoState.PlaybackFastForwarding)
            {
                return;
            }

            // Local files step forward one frame on their port. The return value is not checked.
            if (video.IsLocalFilePlayback)
            {
                HikvisionInterop.PlayM4_OneByOne(cameraData.FileData.LocalFilePort);
            }
            else
            {
                // Device stepping requires an active playback according to IsPlayingBack;
                // otherwise nothing changes.
                if (!this.IsPlayingBack(video))
                {
                    return;
                }

                if (this.GetPlaybackPosition(video) < 100)
                {
                    // Control code 8 advances one frame while the position is below 100. A failure
                    // is only logged, and the state still becomes FrameNext.
                    if (!HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 8, 0, 0))
                    {
                        this.FireLogWarning(string.Format("SDK call failed. SDK Error message: {0}", GetErrorMessage()));
                    }
                }
                else
                {
                    // At position 100 or more, live display is shown instead of stepping, and no
                    // event is raised.
                    this.LiveVideoShow(video);
                    return;
                }
            }

            // Repeated calls keep the state at FrameNext. The completed event is raised once per
            // step.
            this.SetVideoState(video, VideoState.PlaybackFrameNext);
            this.FireCommandVideoCompleted(video, Command.PlaybackFrameNext);
        }

        /// <summary>
        /// Get a local file's start and end time.
        /// </summary>
        /// <param name="localFilePort">Local file port.</param>
        /// <param name="startTime">Start time of file.</param>
        /// <param name="endTime">End time of file.</param>
        protected void GetLocalFileTime(int localFilePort, out DateTime startTime, out DateTime endTime)
        {
            // PlayM4_GetFileTimeEx returns each time packed into a uint. The GetTimeEx helpers
            // unpack year through second. The played-time output is read into tmpPlayedTime but
            // not used afterwards.
            uint tmpStartTime;
            uint tmpEndTime;
            uint tmpPlayedTime;

            HikvisionInterop.PlayM4_GetFileTimeEx(localFilePort, out tmpStartTime, out tmpEndTime, out tmpPlayedTime);

            var startTimeYear = HikvisionInterop.GetTimeExYear(tmpStartTime);
            var startTimeMonth = HikvisionInterop.GetTimeExMonth(tmpStartTime);
            var startTimeDay = HikvisionInterop.GetTimeExDay(tmpStartTime);
            var startTimeHour = HikvisionInterop.GetTimeExHour(tmpStartTime);
            var startTimeMinute = HikvisionInterop.GetTimeExMinute(tmpStartTime);
            var startTimeSecond = HikvisionInterop.GetTimeExSecond(tmpStartTime);
            // The DateTime constructor throws ArgumentOutOfRangeException if an unpacked field is
            // out of range, for example a month of 0. The result has DateTimeKind.Unspecified.
            startTime = new DateTime(
                startTimeYear,
                startTimeMonth,
                startTimeDay,
                startTimeHour,
                startTimeMinute,
                startTimeSecond);

            var endTimeYear = HikvisionInterop.GetTimeExYear(tmpEndTime);
            var endTimeMonth = HikvisionInterop.GetTimeExMonth(tmpEndTime);
            var endTimeDay = HikvisionInterop.GetTimeExDay(tmpEndTime);
            var endTimeHour = HikvisionInterop.GetTimeExHour(tmpEndTime);
            var endTimeMinute = HikvisionInterop.GetTimeExMinute(tmpEndTime);
            var endTimeSecond = HikvisionInterop.GetTimeExSecond(tmpEndTime);
            endTime = new DateTime(endTimeYear, endTimeMonth, endTimeDay, endTimeHour, endTimeMinute, endTimeSecond);
            // Both times are logged together after they have been built.
            this.FireLogInfo(string.Format("Local file time start time: {0}, end time {1}", startTime, endTime));
        }

        /// <summary>
        /// Open Local File for playback
        /// </summary>
        /// <param name="video">Video opened wth file we playback</param>
        public override void PlaybackLocalFileOpen(Video video)
        {
            // Gets a free PlayM4 port, applies the decryption key for encrypted files, and opens
            // the file on that port. It then records the file's time range and stores the port and
            // the video in the camera's CameraData. Every later local-file command uses this
            // stored port.
            var filename = video.LocalFilePlayback.Filepath;
            int decodePort = 0;

            // The port is returned through the ref argument, which starts at 0. The return value
            // of PlayM4_GetPort is not checked.
            HikvisionInterop.PlayM4_GetPort(ref decodePort);

            if (video.LocalFilePlayback.IsEncrypted)
            {
                // For encrypted files, the AES key is set on the port before PlayM4_OpenFile is
                // called. If setting the key fails, an exception is thrown and the file is never
                // opened.
                if (!HikvisionInterop.PlayM4_SetSecretKey(
                        decodePort,
                        (int)SecretKeyType.Aes,
                        LocalFilePlaybackKey,
                        128))
                {
                    throw new Exception("SDK call failed: PlayM4_SetSecretKey");
                }
            }

            if (!HikvisionInterop.PlayM4_OpenFile(decodePort, filename))
            {
                // The last error on the port is cast to ErrorCodeHikSdk, so the message shows the
                // enum name. A value with no matching enum member shows as its number.
                var error = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(decodePort);
                throw new Exception(
                    string.Format(
                        "SDK call PlayM4_OpenFile failed with error message \"{0}\".",
                        error.ToString()));
            }

            var fileData = new HikvisionDriverLocalFileData();
            fileData.LocalFilePort = decodePort;
            // The times are written straight into fileData's members through out arguments. This
            // only compiles because StartTime and EndTime are fields, not properties.
            this.GetLocalFileTime(decodePort, out fileData.StartTime, out fileData.EndTime);

            // CameraData is created only when the camera has none. An existing entry is reused,
            // and its Video and FileData are replaced.
            if (!this._cameraData.ContainsKey(video.Camera))
            {
                this.CameraDataAdd(video.Camera, new CameraData(this));
            }

            var cameraData = this.GetCameraData(video);
            cameraData.Video = video;
            cameraData.FileData = fileData;
        }

        public override void UpdateVideoFileInfo(VideoFile videoFile)
        {
            // Both times are set to the current local time. The file itself is not read.
            videoFile.StartTime = DateTime.Now;
            videoFile.EndTime = DateTime.Now;
        }
        #endregion
        #region Playback
        /// <summary>
        /// The V40 seek window starts two days before the seek time. For example, a seek at 12:00
        /// opens a window starting at 12:00 two days earlier, so the requested time lies well
        /// inside the opened range.
        /// </summary>
        private DateTime GetSeekStartRange(DateTime seekStartTime)
        {
            return seekStartTime.Subtract(TimeSpan.FromDays(2));
        }

        /// <summary>
        /// If we are converting use this seek start time in order to reduce black frames
        /// </summary>
        /// <param name="seekStartTime">The specified seek time</param>
        /// <returns>The temporary _seekStartTime for the convert video only</returns>
        public DateTime GetTranscodeSeekStartRange(DateTime seekStartTime)
        {
            // For example, a seek at 12:00 starts the transcode window at 11:59, one minute
            // earlier.
            return seekStartTime.Subtract(TimeSpan.FromMinutes(1));
        }

        /// <summary>
        /// Playback previous frame.
        /// 
        /// Supported by:
        /// - DVRs:           Yes.
        /// - NVRs:           Yes. 
        /// - Local Recording File: Yes.
        /// - Flexidome cams: No.
        /// - Other cams:     N/A.
        /// </summary>
        /// <param name="video">Video to chnage frame on.</param>
        public override void PlaybackFramePrevious(Video video)
        {
            // Stepping back always switches back to the primary stream.
            video.IsAlternateStream = false;
            var cameraData = this.GetCameraData(video);

            if (video.IsLocalFilePlayback)
            {
                // Local files step back one frame with PlayM4_OneByOneBack. The return value is
                // not checked.
                HikvisionInterop.PlayM4_OneByOneBack(cameraData.FileData.LocalFilePort);
            }
            else
            {
                // Device stepping back requires an active playback according to IsPlayingBack.
                if (!this.IsPlayingBack(video))
                {
                    return;
                }

                if (video.State != VideoState.PlaybackFramePrevious || video.State != VideoState.PlaybackRewinding)
                {
                    // The back-direction control is sent through the V40 call with no input or
                    // output buffers. A failure is only logged.
                    if (!HikvisionInterop.NET_DVR_PlayBackControl_V40(
                            cameraData.PlaybackHandle,
                            (int)NetDvrPlaybackControl.NetDvrPlayControlLocBack,
                            0,
                            0,
                            IntPtr.Zero,
                            0))
                    {
                        this.FireLogWarning(
                            "PlaybackFramePrevious - SDK call failed: " + GetErrorMessage());
                    }
                }

                // The state is set to FramePrevious before the step, so it stays FramePrevious
                // even when the branch below switches to live display.
                this.SetVideoState(video, VideoState.PlaybackFramePrevious);

                if (this.GetPlaybackPosition(video) < 100)
                {
                    // Control code 8 then steps one frame. A failure is only logged, and the
                    // multiplier is reset to 1 either way.
                    if (!HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 8, 0, 0))
                    {
                        this.FireLogWarning(
                            string.Format(
                                "SDK call failed. SDK Error message: {0}",
                                GetErrorMessage()));
                    }

                    cameraData.ForwardMultiplier = 1;
                }
                else
                {
                    // At position 100 or more, live display is shown and no completed event is
                    // raised.
                    this.LiveVideoShow(video);
                    return;
                }
            }

            this.FireCommandVideoCompleted(video, Command.PlaybackFramePrevious);
        }

        /// <summary>
        /// Checks if recording in dual stream mode
        /// </summary>
        protected bool IsRecordingInDualStream()
        {
            // Both conditions are required: the device must report more than one playback stream,
            // and its current storage mode must be DualStream.
            if (this.Device.Capabilities.PlaybackStreams > 1
                && DeviceCurrentStorageMode(this.Device) == (int)NetDvrRecordingMode.DualStream)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Play for range of time on channel
        /// </summary>
        /// <param name="video">Video to seek on</param>
        /// <param name="seekStartTime">Date / Time seek to</param>
        public bool DoSeekForRange_V40(Video video, DateTime seekStartTime)
        {
            // Opens the window from two days before seekStartTime to GetSeekEndTime, starts it,
            // and then moves to the seek time with NetDvrPlaySetTime. A connection limit or
            // network failure throws HalException. Other open failures, a failed start or a failed
            // jump return false. The finally block frees both unmanaged buffers.
            IntPtr startTimeIntPtr = IntPtr.Zero;
            IntPtr structIntPtr = IntPtr.Zero;
            try
            {
                var findStartTime = this.GetSeekStartRange(seekStartTime);
                var startTime = new DvrTime();
                startTime.Set(findStartTime);

                var findEndTime = this.GetSeekEndTime(seekStartTime);
                var endTime = new DvrTime();
                endTime.Set(findEndTime);

                NET_DVR_VOD_PARA vodParams;
                vodParams = default(NET_DVR_VOD_PARA);
                vodParams.hWnd = video.DisplayHandle;
                // Convert.ToUInt32 throws OverflowException if DeviceChannelIndex returns a
                // negative value.
                vodParams.IDInfo.Channel = Convert.ToUInt32(this.DeviceChannelIndex(video.Camera.Slot));
                vodParams.BeginTime = startTime;
                vodParams.EndTime = endTime;

                // Stream type 1 requests the alternate stream only when the device records in
                // dual-stream mode. Otherwise the video's IsAlternateStream flag is cleared, so
                // the caller sees that the primary stream is used.
                byte streamType = 0;
                if (video.IsAlternateStream)
                {
                    if (this.IsRecordingInDualStream())
                    {
                        streamType = 1;
                    }
                    else
                    {
                        video.IsAlternateStream = false;
                    }
                }

                vodParams.DrawFrame = streamType;
                vodParams.StreamType = streamType;
                // GPU decoding is requested only when HardDecodeGpu is set, and then follows
                // video.UseGpu (true becomes 1). Otherwise 0 is passed.
                vodParams.SingleChanDecodeMode = HardDecodeGpu ? Convert.ToByte(video.UseGpu) : Convert.ToByte(0);
                int vodParamsSize = Marshal.SizeOf(vodParams);
                structIntPtr = Marshal.AllocHGlobal(Marshal.SizeOf(vodParams));
                Marshal.StructureToPtr(vodParams, structIntPtr, true);

                var cameraData = this.GetCameraData(video);
                // As in DoSeek, the handle is stored before it is checked, so a failure leaves a
                // negative value on cameraData.
                cameraData.PlaybackHandle = HikvisionInterop.NET_DVR_PlayBackByTime_V40(this._userId, structIntPtr);
                if (cameraData.PlaybackHandle < 0)
                {
                    if (GetErrorCode() == ErrorCodeHikSdk.VideoConnectionsMaxedOut)
                    {
                        throw new HalException(
                            CoordinatorText.GetText(TextId.CommonErrorMessageDeviceConnectionLimitReached),
                            ErrorCode.ConnectionsMaxedOut);
                    }

                    if (GetErrorCode() == ErrorCodeHikSdk.NetworkConnectionFailed)
                    {
                        throw new HalException(
                            CoordinatorText.GetText(TextId.HikvisionCommonTextMessageNetworkFailure),
                            ErrorCode.CouldntConnect);
                    }

                    return false;
                }

                // Playback must be started before the jump to the seek time below, which uses the
                // same handle.
                var playRes = HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, HikvisionInterop.NET_DVR_PLAYSTART, 0, 0);

                if (!playRes)
                {
                    this.HandleError();
                    return false;
                }

                var seekTime = new DvrTime();

                DateTime deviceDateTime = this.GetDeviceDateTime();
                var deviceDateTimeLastMinute = deviceDateTime.AddMinutes(-2);

                // Choice of the jump target, with the device clock at 12:00: a seek at 12:05 jumps
                // to 11:58; a seek at 11:59 first refreshes the record index and jumps to 11:59,
                // or to 11:58 if the refresh fails; a seek at 11:00 jumps to 11:00.
                if (seekStartTime > deviceDateTime)
                {
                    seekTime.Set(deviceDateTimeLastMinute);
                }

                else if (seekStartTime >= deviceDateTimeLastMinute)
                {
                    int channel = this.DeviceChannelIndex(video.Camera.Slot);
                    // For times inside the last two minutes, the recorder's index is refreshed so
                    // the most recent recording can be found.
                    if (HikvisionInterop.NET_DVR_UpdateRecordIndex(this._userId, channel))
                    {
                        seekTime.Set(seekStartTime);
                    }
                    else
                    {
                        seekTime.Set(deviceDateTimeLastMinute);
                    }
                }
                else
                {
                    seekTime.Set(seekStartTime);
                }

                // vodParamsSize is reused here to hold the size of the DvrTime structure, which is
                // passed as the input length of the set-time control.
                vodParamsSize = Marshal.SizeOf(seekTime);
                startTimeIntPtr = Marshal.AllocHGlobal(Marshal.SizeOf(seekTime));
                Marshal.StructureToPtr(seekTime, startTimeIntPtr, true);

                var playControlResult = HikvisionInterop.NET_DVR_PlayBackControl_V40(
                    cameraData.PlaybackHandle,
                    (int)NetDvrPlayback.NetDvrPlaySetTime,
                    startTimeIntPtr,
                    vodParamsSize,
                    IntPtr.Zero,
                    0);

                if (!playControlResult)
                {
                    this.HandleError();
                    return false;
                }

                // The multiplier is reset to 1 on success. Unlike DoSeek, the decode frame type is
                // not changed here.
                cameraData.ForwardMultiplier = 1;

                return true;
            }
            finally
            {
                Marshal.FreeHGlobal(startTimeIntPtr);
                Marshal.FreeHGlobal(structIntPtr);
            }
        }

        /// <summary>
        /// Play to sync range
        /// </summary>
        /// <param name="video">Video to seek on</param>
        /// <param name="seekStartTime">Date / Time seek to</param>
        public virtual bool PlayConvert(Video video, DateTime seekStartTime)
        {
            // Opens a transcoding playback whose window starts one minute before seekStartTime and
            // ends at GetSeekEndTime. Any existing playback is stopped first. After opening, the
            // video's transcode settings are applied and playback is started. Open failures follow
            // the same exception and false rules as DoSeekForRange_V40.
            IntPtr startTimeIntPtr = IntPtr.Zero;
            IntPtr structIntPtr = IntPtr.Zero;
            try
            {
                var findStartTime = this.GetTranscodeSeekStartRange(seekStartTime);
                var startTime = new DvrTime();
                startTime.Set(findStartTime);

                var findEndTime = this.GetSeekEndTime(seekStartTime);
                var endTime = new DvrTime();
                endTime.Set(findEndTime);

                NET_DVR_VOD_PARA vodParams;
                vodParams = default(NET_DVR_VOD_PARA);
                vodParams.hWnd = video.DisplayHandle;
                vodParams.IDInfo.Channel = Convert.ToUInt32(this.DeviceChannelIndex(video.Camera.Slot));
                vodParams.BeginTime = startTime;
                vodParams.EndTime = endTime;

                byte streamType = 0;
                if (video.IsAlternateStream)
                {
                    if (this.IsRecordingInDualStream())
                    {
                        streamType = 1;
                    }
                    else
                    {
                        video.IsAlternateStream = false;
                    }
                }

                vodParams.DrawFrame = streamType;
                vodParams.StreamType = streamType;
                vodParams.SingleChanDecodeMode = HardDecodeGpu ? Convert.ToByte(video.UseGpu) : Convert.ToByte(0);

                int vodParamsSize = Marshal.SizeOf(vodParams);
                structIntPtr = Marshal.AllocHGlobal(Marshal.SizeOf(vodParams));
                Marshal.StructureToPtr(vodParams, structIntPtr, true);

                var cameraData = this.GetCameraData(video);
                // A handle of 0 or higher is stopped before it is replaced. If that stop fails, an
                // exception is thrown and no new playback is opened.
                if (cameraData.PlaybackHandle >= 0)
                {
                    if (!HikvisionInterop.NET_DVR_StopPlayBack(cameraData.PlaybackHandle))
                    {
                        throw new Exception("SDK call failed");
                    }
                }

                cameraData.PlaybackHandle = HikvisionInterop.NET_DVR_PlayBackByTime_V40(this._userId, structIntPtr);
                if (cameraData.PlaybackHandle < 0)
                {
                    if (GetErrorCode() == ErrorCodeHikSdk.VideoConnectionsMaxedOut)
                    {
                        throw new HalException(
                            CoordinatorText.GetText(TextId.CommonErrorMessageDeviceConnectionLimitReached),
                            ErrorCode.ConnectionsMaxedOut);
                    }

                    if (GetErrorCode() == ErrorCodeHikSdk.NetworkConnectionFailed)
                    {
                        throw new HalException(
                            CoordinatorText.GetText(TextId.HikvisionCommonTextMessageNetworkFailure),
                            ErrorCode.CouldntConnect);
                    }

                    return false;
                }

                // Resolution, bit rate and frame rate come from the video's Transcode numbers,
                // each cast to byte.
                var res = new NET_DVR_COMPRESSION_INFO_V30();
                res.SetResolution((byte)video.Transcode.ResolutionNumber);
                res.SetVideoBitrate((byte)video.Transcode.BitRateNumber);
                res.SetVideoFrameRate((byte)video.Transcode.FrameRateNumber);

                int PTZTrackRCS = Marshal.SizeOf(res);
                IntPtr hptr = Marshal.AllocHGlobal(Marshal.SizeOf(res));
                Marshal.StructureToPtr(res, hptr, true);

                // The result of setting the transcode parameters is ignored, so playback starts
                // even if the device rejects them.
                HikvisionInterop.NET_DVR_PlayBackControl_V40(
                    cameraData.PlaybackHandle,
                    (int)NetDvrPlayback.NetDvrPlaySetTransContype,
                    hptr,
                    PTZTrackRCS,
                    0,
                    0);

                var playRes = HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, HikvisionInterop.NET_DVR_PLAYSTART, 0, 0);
                if (!playRes)
                {
                    this.HandleError();
                    return false;
                }

                return true;
            }
            finally
            {
                // startTimeIntPtr is never allocated in this method, so freeing it does nothing.
                Marshal.FreeHGlobal(startTimeIntPtr);
                Marshal.FreeHGlobal(structIntPtr);
            }
        }

        /// <summary>
        /// Playback Switch Steam.
        /// 
        /// Supported by:
        /// - DVRs:           Yes.
        /// - NVRs:           Yes.
        /// - Local Recording File: No.
        /// - Flexidome cams: Yes.
        /// - Other cams:     N/A.
        /// </summary>
        /// <param name="video">Video playback stream to be switched</param>
        public virtual void PlaybackSwitchStream(Video video)
        {
            try
            {
                DateTime position = DateTime.MinValue;

                // Polls PlaybackGetTime up to FontSizeNormal times, 30 ms apart, until it returns
                // something other than DateTime.MinValue.
                for (int i = 0; i < FontSizeNormal; i++)
                {
                    position = this.PlaybackGetTime(video);
                    if (position != DateTime.MinValue)
                    {
                        break;
                    }

                    System.Threading.Thread.Sleep(30);
                }

                // If no position was obtained, the method returns without seeking or playing.
                if (position == DateTime.MinValue)
                {
                    return;
                }

                // The stream switch works by seeking again to the current position and then
                // playing from there.
                this.PlaybackSeek(video, position);
                this.PlaybackPlay(video);
            }
            catch (Exception ex)
            {
                // Any exception is rethrown as a plain Exception carrying only the message, so
                // callers cannot catch a HalException from here by its type.
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region Decode Audio Test
        /// <summary>
        /// Looks up the decoder behind a playback handle, sets its frame-decode type, and then sets
        /// a key-frame level. If setting the type fails, HandleError is called and the level is not
        /// set.
        /// </summary>
        protected void SetDecodeIFrame(int playHandle, int decodeType, int speed)
        {
            int playerIndex = HikvisionInterop.NET_DVR_GetPlayBackPlayerIndex((uint)playHandle);
            if (!HikvisionInterop.PlayM4_SetDecodeFrameType(playerIndex, decodeType))
            {
                this.HandleError("Error PlayFastForward SetDecodeIFrameType - ");
                return;
            }

            int keyFrameLevel = 1;

            // The key-frame level depends only on decodeType and speed. With DECODE_KEY_FRAME, a
            // speed of 8 gives level 4, while speeds 2 and 4 give level 2. Any other decode type
            // gives level 1.
            if (decodeType == DECODE_KEY_FRAME)
            {
                if (speed > 4)
                {
                    keyFrameLevel = 4;
                }
                else
                {
                    keyFrameLevel = 2;
                }
            }
            else
            {
                keyFrameLevel = 1;
            }

            // A failure to set the level goes to HandleError, but the frame type set above stays
            // in effect.
            if (!HikvisionInterop.PlayM4_SetKeyFrameDecodeLevel(playerIndex, keyFrameLevel))
            {
                this.HandleError("Error PlayFastForward SetKeyFrameDecodeLevel - ");
            }
        }
        #endregion

        #endregion
    }
}
