/*
 * Connects the app's Video and CameraData model to the vendor SDK through HikvisionInterop for
 * live view, raw stream forwarding, stream selection, audio, local recording, file export and
 * snapshots. Per-camera state lives in the CameraData returned by GetCameraData: SDK handles that
 * use -1 for closed, the decoder port, background workers, an AutoResetEvent and export progress
 * fields. Live start retries on a BackgroundWorker and finishes in
 * LiveVideoShowRequestVideoSucceeded. Audio input is enabled on a per-camera worker, and disabling
 * or stopping waits on AudioEnableWait for up to 3 seconds. Time and client structs are copied to
 * unmanaged memory for each SDK call and freed in finally blocks.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EvsaNia.Vendors.Hikvision;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using Microsoft.Win32;


namespace EvsaNia.Vendors.Hikvision
{
	public partial class HikvisionDriver : DeviceDriver
	{
		#region LiveVideo

		/// <summary>
		/// Finishes a live start once LiveHandle is valid. It applies the video's audio setting,
		/// asks the SDK for the decoder port behind the handle, marks the tile Live, restores the
		/// analytics overlay and then raises the opened and completed events. A negative port fails
		/// the command and closes the tile before any CameraData field is assigned.
		/// </summary>
		private void LiveVideoShowRequestVideoSucceeded(Video video, CameraData cd)
		{
            AudioInputEnable(video, video.IsAudioInputEnabled);
            // This port is the PlayM4 decoder index for the live handle. LiveVideoStopSilent frees
            // it and then resets it to -1.
            cd.LiveStreamPort = HikvisionInterop.NET_DVR_GetRealPlayerIndex((uint)cd.LiveHandle);

            if (cd.LiveStreamPort < 0)
            {
                FireCommandVideoFailed(video, Command.LiveShow, "");
                SetVideoState(video, VideoState.Closed);
                return;
            }

            // With GPU hard decoding on, the decoder is allowed to drop frames automatically (flag
            // value 1).
            if (DeviceDriver.HardDecodeGpu)
                HikvisionInterop.PlayM4_SetHardDecodeAutoDropFrame(cd.LiveStreamPort, 1);

            cd.Video = video;
			cd.ForwardMultiplier = 1;
			SetVideoState(video, VideoState.Live);
			_deviceTimePcTimeDelta = null;
			ShowPosText(cd);
		    HandleAnalyticsDisplayRule(cd);

			FireVideoOpened(video, ConnectionType.Live);
			FireCommandVideoCompleted(video, Command.LiveShow);
		}

		/// <summary>
		/// Reads cd.DisplayRule before hiding every rule, then shows only the rule it read, unless
		/// that was None. Reading it first keeps the earlier choice even if hiding all rules
		/// changes DisplayRule.
		/// </summary>
		protected void HandleAnalyticsDisplayRule(CameraData cd)
		{
		    var vsPrev = cd.DisplayRule;
		    SetDisplayVideoAnalyticsRules(cd.Video, AnalyticsDisplayRule.All, show: false);
		    if (vsPrev != AnalyticsDisplayRule.None)
		    {
		        SetDisplayVideoAnalyticsRules(cd.Video, vsPrev, show: true);
		    }
        }

	    /// <summary>
	    /// Each call builds a new BackgroundWorker with the video as its argument. DoWork runs on a
	    /// pool thread. RunWorkerCompleted is raised on the synchronization context captured by
	    /// RunWorkerAsync, which in WinForms is usually the UI thread.
	    /// </summary>
	    private void LiveVideoShowRetry(Video video)
		{
			var cd = GetCameraData(video);
			// retry BackgroundWorker
			cd.LiveVidoeShowRetryWorker = new BackgroundWorker();
			cd.LiveVidoeShowRetryWorker.DoWork += LiveVidoeShowRetryWorker_DoWork;
			cd.LiveVidoeShowRetryWorker.RunWorkerCompleted += LiveVidoeShowRetryWorker_RunWorkerCompleted;
			cd.LiveVidoeShowRetryWorker.RunWorkerAsync(video);
		}

		/// <summary>
		/// LiveVideoShowRequestVideo fills previewInfoPointer through ref and makes the first
		/// attempt. The loop then retries with that same unmanaged struct, so the pointer must stay
		/// allocated until the finally block.
		/// </summary>
		private void LiveVidoeShowRetryWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			var previewInfoPointer = IntPtr.Zero;
			try
			{
				var video = e.Argument as Video;
				// Result is set first so the completed handler can find the video whatever the
				// outcome of the attempts.
				e.Result = video;
				
				var cd = LiveVideoShowRequestVideo(video, ref previewInfoPointer);
				// give 20 seconds of retry
				var count = 0;
				// The post-increment allows counts 0 through 19, so there are at most 20 retries
				// one second apart, about 20 seconds after the first attempt.
				while (cd.LiveHandle < 0 && count++ < 20)
				{
					Thread.Sleep(1000); // 1 second retry
					cd.LiveHandle = HikvisionInterop.NET_DVR_RealPlay_V30(_userId, previewInfoPointer, null, IntPtr.Zero, true);
				}
				// A failure is reported through FireException instead of being thrown. The
				// completed handler then sees LiveHandle below 0 and raises VideoClose completion
				// instead of opening the tile.
				if (cd.LiveHandle < 0)
				{
					FireException(new Exception(string.Format("Could not show Live video for {0}. If you just added the camera close the video tile and try again.", video.Camera.Title)));
				}
			}
			finally
			{
				// FreeHGlobal with IntPtr.Zero does nothing, so this is harmless if the request
				// never allocated.
				System.Runtime.InteropServices.Marshal.FreeHGlobal(previewInfoPointer);
			}
		}

		private void LiveVidoeShowRetryWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			var video = e.Result as Video;
			var cd = GetCameraData(video);
			// Any handle that IsLive treats as live (> -1), including 0, counts as success here.
			if (cd.LiveHandle > -1)
			{
				LiveVideoShowRequestVideoSucceeded(video, cd);
				return;
			}
			FireCommandVideoCompleted(video, Command.VideoClose);
		}

		/// <summary>
		/// Freezes the tile on the last frame. The snapshot is taken before NET_DVR_StopRealPlay
		/// because FrameExportSnapshot finds its decoder through the live handle. Paused and not
		/// connected states return early without changing anything.
		/// </summary>
		public override void LiveVideoPause(Video video)
		{
			if (!IsLive(video))
				return;

			if (_disconnecting || !_isConnected)
				return;

			var cd = GetCameraData(video);

			try
			{
				cd.LivePauseTime = GetDeviceDateTime();
				cd.Bitmap = FrameExportSnapshot(video);

				// The snapshot is stretched over the drawing surface, so the tile keeps showing an
				// image after the stream stops.
				cd.Video.DrawingSurface.BackgroundImage = cd.Bitmap;
				cd.Video.DrawingSurface.BackgroundImageLayout = ImageLayout.Stretch;
				SetVideoState(cd.Video, VideoState.LivePaused);

				if (!HikvisionInterop.NET_DVR_StopRealPlay(cd.LiveHandle))
					FireException(new Exception("Could not stop live video"));
				FireCommandVideoCompleted(cd.Video, Command.LivePause);
			}
			finally
			{
				// The handle is cleared in finally, so IsLive answers false after a pause even if
				// the snapshot or the SDK stop throws.
				cd.LiveHandle = -1;
			}
		}

		/// <summary>
		/// Tears down a live session without a completion event. It turns off two-way audio, stops
		/// the SDK stream and resets digital zoom. The finally block always frees the port, cancels
		/// any pending audio attempt, clears both handles to -1, sets Closed and raises
		/// VideoClosed, even when HalException propagates.
		/// </summary>
		public virtual void LiveVideoStopSilent(Video video)
		{
			if (!IsLive(video))
				return;
			
			var cd = GetCameraData(video);
			
			try
			{
				if (_biDirectionalAudioEnabled)
					AudioOutputEnable(video, false);

				if (cd.LiveHandle < 0)
					return;

				if (!HikvisionInterop.NET_DVR_StopRealPlay(cd.LiveHandle))
					throw new HalException("Could not stop live video.");

                DigitalZoomResetZoom(cd);
            }
			finally
			{
				if (cd.LiveStreamPort >= 0)
					HikvisionInterop.PlayM4_FreePort(cd.LiveStreamPort);

				// maybe completed
				if (cd.AudioEnableBackgroundWorker != null && cd.AudioEnableBackgroundWorker.IsBusy)
				{
					cd.AudioEnableBackgroundWorker.CancelAsync();
					// DoWork sets AudioEnableWait in its finally block. The 3-second cap keeps a
					// stuck SDK audio call from blocking the close indefinitely.
					cd.AudioEnableWait.WaitOne(TimeSpan.FromSeconds(3));
				}
				cd.LiveHandle = -1;
				cd.LiveStreamPort = -1;
				SetVideoState(video, VideoState.Closed);
				FireVideoClosed(video, ConnectionType.Live);
			}
		}

		/// <summary>
		/// Packs the link mode into one int. Bit 31 marks the alternate stream, and the low bits
		/// hold the protocol: Udp 1, Multicast 2, Rtp 3, anything else 0. For example, alternate
		/// plus Rtp gives 1&lt;&lt;31 = -2147483648, plus 3, which is -2147483645 (bits
		/// 0x80000003).
		/// </summary>
		protected int GetLinkMode(Video video)
		{
			var linkMode = 0;
			if (video.IsAlternateStream)
			{
				linkMode = 1;
				linkMode <<= 31;
			}
			switch (video.Camera.Device.StreamingProtocol)
			{
				case VideoStreamingProtocol.Udp:
					return linkMode + 1;
				case VideoStreamingProtocol.Multicast:
					return linkMode + 2;
				case VideoStreamingProtocol.Rtp:
					return linkMode + 3;
				default:
					return linkMode;
			}
		}
		
		/// <summary>
		/// -1 is the closed sentinel, so a handle of 0 counts as live.
		/// </summary>
		public override bool IsLive(Video video)
		{
			var cd = GetCameraData(video);
			return cd.LiveHandle > -1;
		}

		/// <summary>
		/// Builds the SDK channel label from the zero-based slot. Analog slot 0 gives "A1". IP
		/// cameras are taken to start at slot 32, so slot 32 gives "D1" and slot 35 gives "D4".
		/// </summary>
		public override string CameraDynamicChannelIndexString(Camera camera)
		{
			var channelStr = String.Empty;

			var analogCptChannel = 32;
			var chanId = camera.Slot;
			if (camera.IsIpCamera)
			{
				channelStr = String.Format("D{0}", chanId + 1 - analogCptChannel);
			}
			else
			{
				channelStr = String.Format("A{0}", chanId + 1);
			}

			return channelStr;
		}

		#endregion
		#region Streaming

		/// <summary>
		/// Opens a live connection whose raw data goes to cd.RealDataCallback instead of the
		/// on-screen player. It returns at once if LiveStreamHandle already holds a handle. Any
		/// live player is stopped first. A failed SDK call throws, and the unmanaged ClientInfo is
		/// freed either way.
		/// </summary>
		public override void StreamOpen(Video video)
		{
			var cd = GetCameraData(video);
			if (cd.LiveStreamHandle > -1)
				return;

			// close player before open stream
			LiveVideoStopSilent(video);
			cd.StreamOpened = true;
			// Set unconditionally, matching IsVideoFileEncrypted, which always answers true for
			// this driver.
			cd.EncryptedVideo = true;
			cd.Video = video;
			var previewInfoPointer = IntPtr.Zero;
			try
			{
				var clientInfo = new ClientInfo
				{
					Channel = DeviceChannelIndex(video.Camera.Slot),
					LinkMode = GetLinkMode(video),
					MulticastIpAddress = string.Empty
				};
				previewInfoPointer = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(clientInfo));
				// fDeleteOld is false because the block was just allocated and holds no earlier
				// structure.
				System.Runtime.InteropServices.Marshal.StructureToPtr(clientInfo, previewInfoPointer, false);

				cd.LiveStreamHandle = HikvisionInterop.NET_DVR_RealPlay_V30(_userId, previewInfoPointer, null, IntPtr.Zero, true);
				if (cd.LiveStreamHandle < 0)
					throw new Exception("SDK call failed");
				if (!HikvisionInterop.NET_DVR_SetRealDataCallBack(cd.LiveStreamHandle, cd.RealDataCallback, 0))
					throw new Exception("SDK call failed: NET_DVR_SetRealDataCallBack");
				// The three forwarders are assigned only after the SDK callback is registered.
				// StreamClose and the enable setters work on the flags on the same CameraData.
				cd.StreamPacketDataCallback = FireStreamPacketReceived;
				cd.StreamVideoDataCallback = FireStreamVideoReceived;
				cd.StreamAudioDataCallback = FireStreamAudioReceived;
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(previewInfoPointer);
			}
		}

		/// <summary>
		/// Playback variant of StreamOpen. It requests recorded video from timeStamp up to the PC's
		/// local DateTime.Now, read once at call time, so the range does not grow while streaming.
		/// The handle goes into PlaybackStreamHandle.
		/// </summary>
		public override void StreamOpen(Video video, DateTime timeStamp)
		{
			var cd = GetCameraData(video);
			if (cd.LiveStreamHandle > -1)
				return;

			// close player before open stream
			LiveVideoStopSilent(video);
			cd.StreamOpened = true;
			cd.EncryptedVideo = true;
			cd.Video = video;
			var startTimeInfoPointer = IntPtr.Zero;
			var endTimeInfoPointer = IntPtr.Zero;
			try
			{
				var startTime = new DvrTime();
				startTime.Set(timeStamp);
				var endTime = new DvrTime();
				var _stopTime = DateTime.Now;
				endTime.Set(_stopTime);

				startTimeInfoPointer = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(startTime));
				System.Runtime.InteropServices.Marshal.StructureToPtr(startTime, startTimeInfoPointer, true);
				endTimeInfoPointer = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(endTime));
				System.Runtime.InteropServices.Marshal.StructureToPtr(endTime, endTimeInfoPointer, true);

				cd.PlaybackStreamHandle = HikvisionInterop.NET_DVR_PlayBackByTime(_userId, video.Camera.Slot, startTimeInfoPointer, endTimeInfoPointer, IntPtr.Zero);
				if (cd.PlaybackStreamHandle < 0)
					throw new Exception("SDK call failed");

				// The play-start result is not checked. Only the data callback registration throws
				// on failure.
				HikvisionInterop.NET_DVR_PlayBackControl(cd.PlaybackStreamHandle, HikvisionInterop.NET_DVR_PLAYSTART, 0, 0);
				if (!HikvisionInterop.NET_DVR_SetPlayDataCallBack(cd.PlaybackStreamHandle, cd.RealDataCallback, 0))
					throw new Exception("SDK call failed: NET_DVR_SetRealDataCallBack");
				cd.StreamPacketDataCallback = FireStreamPacketReceived;
				cd.StreamVideoDataCallback = FireStreamVideoReceived;
				cd.StreamAudioDataCallback = FireStreamAudioReceived;
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(startTimeInfoPointer);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(endTimeInfoPointer);
			}
		}

		/// <summary>
		/// The flags are cleared on the caller's thread. The SDK close in cd.StreamClose runs on a
		/// background thread, so the caller does not wait for it and the thread does not keep the
		/// process alive.
		/// </summary>
		public override void StreamClose(Video video)
		{
			var cd = GetCameraData(video);
			cd.StreamOpened = false;
			cd.StreamVideoEnable = false;
			cd.StreamAudioEnable = false;
			cd.StreamMetaDataEnable = false;
			var thread = new Thread(cd.StreamClose){Name = "StreamClose", IsBackground = true};
			thread.Start();
		}

		/// <summary>
		/// This setter and the next two only flip a CameraData flag. They throw when GetCameraData
		/// returns null for the video.
		/// </summary>
		public override void StreamPacketEnable(Video video, bool enable)
		{
			var cd = GetCameraData(video);
			if (cd == null)
				throw new Exception("Invalid video.");

			cd.StreamPacketEnable = enable;
		}

		public override void StreamVideoEnable(Video video, bool enable)
		{
			var cd = GetCameraData(video);
			if (cd == null)
				throw new Exception("Invalid video.");

			cd.StreamVideoEnable = enable;
		}

		public override void StreamAudioEnable(Video video, bool enable)
		{
			var cd = GetCameraData(video);
			if (cd == null)
				throw new Exception("Invalid video.");

			cd.StreamAudioEnable = enable;
		}

		public override void StreamMetadataEnable(Video video, bool enable)
		{
			// hikvision not supported
			CommandNotSupported();
		}

		#endregion
		#region Stream Selection

		/// <summary>
		/// Does nothing for local file playback or when the device reports fewer than two playback
		/// streams. Otherwise it sets the alternate flag before PlaybackSwitchStream and raises
		/// StreamSelectedChanged.
		/// </summary>
		public virtual void SetPlaybackThinStream(Video video)
		{
			if (video.IsLocalFilePlayback)
				return;

			// dual stream
			if (_device.Capabilities.PlaybackStreams < 2)
				return;

			video.IsAlternateStream = true;
			PlaybackSwitchStream(video);
			FireStreamSelectedChanged(video);
		}

		/// <summary>
		/// Mirrors SetPlaybackThinStream for the primary stream. It returns silently on
		/// single-stream devices, so StreamSetPrimary raises no failure event there.
		/// </summary>
		public virtual void SetPlaybackPrimaryStream(Video video)
		{
			if (video.IsLocalFilePlayback)
				return;
			
			// dual stream
			if (_device.Capabilities.PlaybackStreams < 2)
				return;

			video.IsAlternateStream = false;
			PlaybackSwitchStream(video);
			FireStreamSelectedChanged(video);
		}

		/// <summary>
		/// For playback on a single-stream device, PlaybackPlay fails and the method returns before
		/// audio or selection events. For live, the flag is set before LiveVideoShow because
		/// GetLinkMode reads it to set bit 31.
		/// </summary>
		public override void StreamSetAlternate(Video video)
		{
			GetCameraData(video);

			video.StreamType = StreamType.Alternate;
			if (video.IsPlayback)
			{
				if (_device.Capabilities.PlaybackStreams < 2)
				{
					FireCommandVideoFailed(video, Command.PlaybackPlay, "");
					return;
				}
				video.IsAlternateStream = true;
				// SetPlaybackThinStream raises StreamSelectedChanged itself, so on this path the
				// event is raised twice, there and at the end of this method.
				SetPlaybackThinStream(video);
			}
			else
			{
			    video.IsAlternateStream = true;
			    LiveVideoShow(video);
			}
			// Audio is reapplied after every stream change, because the new stream or handle
			// starts without the earlier audio state.
			AudioInputEnable(video, video.IsAudioInputEnabled);
			FireStreamSelectedChanged(video);
		}

		public override void StreamSetPrimary(Video video)
		{
			GetCameraData(video);

			video.IsAlternateStream = false;
			video.StreamType = StreamType.Primary;
			if (video.IsPlayback)
			{
				SetPlaybackPrimaryStream(video);
			}
			else
			{
				LiveVideoShow(video);
			}
			AudioInputEnable(video, video.IsAudioInputEnabled);
			FireStreamSelectedChanged(video);
		}

		/// <summary>
		/// Reopens using whatever IsAlternateStream and StreamType already hold. In playback it
		/// always goes through SetPlaybackThinStream, which sets the alternate flag.
		/// </summary>
		public override void StreamTypeCodeSet(Video video)
		{
			GetCameraData(video);

			if (video.IsPlayback)
			{
				if (_device.Capabilities.PlaybackStreams < 2)
				{
					FireCommandVideoFailed(video, Command.PlaybackPlay, "");
					return;
				}
				SetPlaybackThinStream(video);
			}
			else
			{
				LiveVideoShow(video);
			}
			AudioInputEnable(video, video.IsAudioInputEnabled);
			FireStreamSelectedChanged(video);
		}

		#endregion

		#region Audio

		protected virtual void AudioSetSharedMode()
		{
			if (!HikvisionInterop.NET_DVR_SetAudioMode(2u)) // shared speaker mode
				throw new Exception("Couldn't set shared audio mode");
		}

		/// <summary>
		/// Virtual-stream cameras are skipped. The first call on a camera creates its worker and an
		/// AutoResetEvent that starts signalled, so a disable before any enable does not wait.
		/// Enable is ignored while an attempt is running. Disable cancels and waits up to 3
		/// seconds, then calls AudioStop regardless of the outcome.
		/// </summary>
		public override void AudioInputEnable(Video video, bool doEnable)
		{
			if (video.Camera.IsVirtualStream)
				return;
			
			var cd = GetCameraData(video);
			
			// only close streams
			// maybe open after other streams succeed closing
			if (cd.AudioEnableBackgroundWorker == null)
			{
				cd.AudioEnableBackgroundWorker = new BackgroundWorker();
				cd.AudioEnableBackgroundWorker.DoWork += AudioEnableBackgroundWorker_DoWork;
				cd.AudioEnableBackgroundWorker.WorkerSupportsCancellation = true;
				cd.AudioEnableWait = new AutoResetEvent(true);
			}

			if (doEnable)
			{
				if (cd.AudioEnableBackgroundWorker.IsBusy)
					return;
				// thread start up resources cause slower response
				cd.AudioEnableBackgroundWorker.RunWorkerAsync(video);
			}
			else
			{
				if (cd.AudioEnableBackgroundWorker.IsBusy)
				{
					cd.AudioEnableBackgroundWorker.CancelAsync();
					cd.AudioEnableWait.WaitOne(TimeSpan.FromSeconds(3));
				}
				AudioStop(video);
			}
		}
		
		/// <summary>
		/// Makes up to 5 AudioStart attempts 500 ms apart. It stops early on cancellation, on
		/// NoSignal or PlaybackEnded, or when AudioStart returns true. Exceptions become log
		/// warnings. The finally block sets AudioEnableWait so callers waiting on it are released.
		/// </summary>
		private void AudioEnableBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			var video = e.Argument as Video;
			if (Thread.CurrentThread.Name == null)
				Thread.CurrentThread.Name = string.Format("Audio Enable BackgroundWorker for {0}", video.Camera.Title);

			CameraData cd = null;
			try
			{
				cd = GetCameraData(video);		
				// The event is reset here and set in finally, so a WaitOne during the attempt
				// blocks until this method ends or the 3-second cap expires.
				cd.AudioEnableWait.Reset();
				for (var i = 0; i < 5; ++i)
				{
					if (cd.AudioEnableBackgroundWorker.CancellationPending)
						return;

                    // SDK eliminates all audio traffic before EOF
                    // recover neccessary messages
                    if (video.State == VideoState.NoSignal 
                        || video.State == VideoState.PlaybackEnded)
                        return;

                    var success = AudioStart(video);
                    if (success)
						return;
					Thread.Sleep(500);
				}
			}
			catch (Exception exception)
			{
				FireLogWarning(exception.ToString());
			}
			finally
			{
				if (cd != null && cd.AudioEnableWait != null)
					cd.AudioEnableWait.Set();
			}
		}

		/// <summary>
		/// A true result tells the retry loop to stop. It is returned for states where audio cannot
		/// start, such as no signal, ended, paused or a camera no longer in _cameraData. It is also
		/// returned when the mode matched none of the three branches. Only a failed SDK call
		/// returns false and causes another attempt.
		/// </summary>
		protected virtual bool AudioStart(Video video)
		{
			FireLogInfo(string.Format("AudioStart - Camera {0}", video.Camera.Slot + 1));
			if (video.State == VideoState.NoSignal || video.State == VideoState.PlaybackEnded)
				return true;
			
			if (video.State == VideoState.LivePaused || video.State == VideoState.PlaybackPaused)
			{
				return true;
			}
			
			// Checked before GetCameraData, so a removed camera ends the retry loop as a success
			// instead of reaching the lookup.
			if (!_cameraData.ContainsKey(video.Camera))
				return true;

			var cd = GetCameraData(video);
			if (IsPlayingBack(video))
			{
				// Playback audio uses control code 9, paired with code 10 in AudioStop.
				if(!HikvisionInterop.NET_DVR_PlayBackControl(cd.PlaybackHandle, 9, 0, 0))
					return false;
			}
			else if (IsLive(video))
			{
			    if (cd.LiveHandle < 0)
			        return false;
			    if (!HikvisionInterop.NET_DVR_OpenSoundShare(cd.LiveHandle))
					return false;
			}
			else if (video.IsLocalFilePlayback)
			{
				if (!HikvisionInterop.PlayM4_PlaySound(cd.FileData.LocalFilePort))
					return false;
			}
			FireAudioChanged(video);
			return true;
		}

		/// <summary>
		/// AudioChanged is raised only when the stop call succeeds, or when the video is in none of
		/// the three modes. A failed SDK call returns quietly.
		/// </summary>
		protected virtual void AudioStop(Video video)
		{
			var cd = GetCameraData(video);
			if (IsPlayingBack(video))
			{
				if (!HikvisionInterop.NET_DVR_PlayBackControl(cd.PlaybackHandle, 10, 0, 0))
					return;
			}
			else if (IsLive(video))
			{
			    if (cd.LiveHandle < 0) return;
			        
			    if (!HikvisionInterop.NET_DVR_CloseSoundShare(cd.LiveHandle))
			        return;
			}
			else if (video.IsLocalFilePlayback)
			{
				if (!HikvisionInterop.PlayM4_StopSound())
					return;
			}
			FireAudioChanged(video);
		}

		/// <summary>
		/// Two-way audio. Bit i of the camera's AudioOutputs mask adds SDK channel i+1. For
		/// example, mask 5 (binary 101) with three device outputs adds channels 1 and 3. The flag
		/// becomes true before the loop, and every exception, including those from HandleError, is
		/// swallowed.
		/// </summary>
		public override void AudioOutputEnable(Video video, bool doEnable)
		{
			try
			{
				if (doEnable)
				{
					var mask = video.Camera.AudioOutputs;
					HikvisionInterop.NET_DVR_ClientAudioStart_V30(IntPtr.Zero, IntPtr.Zero);
					_biDirectionalAudioEnabled = true;
					for (var i = 0; i < video.Camera.Device.Capabilities.AudioOutputs; ++i)
					{
						var channelMask = 1 << (i);
						//channel numbers start at 1
						if ((mask & channelMask) == channelMask && !HikvisionInterop.NET_DVR_AddDVR_V30(_userId, (uint)(i + 1)))
							HandleError();
					}
				}
				else
				{
					if (!HikvisionInterop.NET_DVR_ClientAudioStop())
						HandleError();
					_biDirectionalAudioEnabled = false;
				}
			}
			catch
			{
				// not supported silently fails so as not to mess up working setups
			}
		}

		#endregion

		#region LocalRecording

		/// <summary>
		/// The path is stored before the online check, so it stays on the video even when the
		/// method throws. Recording writes from the current LiveHandle and needs an open live
		/// session.
		/// </summary>
		public override void LocalRecordingStart(Video video, string filepath)
		{
			var cd = GetCameraData(video);
			
			video.LocalFileRecording.Filepath = filepath;

			if (video.Camera.IsIpCamera && !video.Camera.IsOnline)
				throw new Exception(string.Format("IP camera {0} is not online.", video.Camera.Address));
			if (!HikvisionInterop.NET_DVR_SaveRealData(cd.LiveHandle, filepath))
				throw new Exception(GetErrorMessage());

			SetVideoState(video, VideoState.RecordingLocally);
			FireCommandVideoCompleted(video, Command.LocalRecordingStart);
		}
		
		public override void LocalRecordingStop(Video video)
		{
			var MAX_DURATION_TO_WAIT_FOR_VIDEO_TO_START_REC = 5;

			//To deal with situation where user stops recording just after starting
            //causes the video not recorded at all
            var currTime = GetDeviceDateTime();
			// TimeSpan.Seconds is the seconds component only, from 0 to 59. For example, 65
			// seconds elapsed gives 5.
			var diffInSec = (currTime - video.LocalFileRecording.StartTime).Seconds;
			if(diffInSec < MAX_DURATION_TO_WAIT_FOR_VIDEO_TO_START_REC)
				currTime = GetDeviceDateTime();

			var cd = GetCameraData(video);
			var result = HikvisionInterop.NET_DVR_StopSaveRealData(cd.LiveHandle);
			if (!result)
			{
				var error = GetErrorMessage();
				// The text from GetErrorMessage is compared with the enum member's name. On
				// OrderError the state change and file footer still happen.
				if (!ErrorCodeHikSdk.OrderError.ToString().Equals(error))// Dealing Order Error specifically as SDK returns the data maybe because video was not recorded at all
					throw new Exception(error);
			}

			SetVideoState(video, VideoState.Live);
			// The end time is the device clock reading taken above, not the moment the SDK stopped
			// saving.
			video.LocalFileRecording.EndTime = currTime;
			WriteVideoFileFooter(video, video.LocalFileRecording);
			
			FireCommandVideoCompleted(video, Command.LocalRecordingStop);
		}

		#endregion

		#region Playback
		
		#region Export

		/// <summary>
		/// Returns -1 when no CameraData exists for the device camera number.
		/// </summary>
		public virtual int EncoderChannel(int devCameraNum)
		{
			var cd = GetCameraData(devCameraNum);
			if (cd == null)
				return -1;
			
			return cd.EncoderCameraNumber;
		}

		/// <summary>
		/// Only videos[0] is exported. Path, time range and the cleared progress are stored on
		/// CameraData so RetryExport and the progress poller can reuse them. SDK errors on the
		/// download request fire ExportVideo failure with a message and return. A failed play-start
		/// fires ExportStart failure and throws.
		/// </summary>
		public override void ExportVideo(Video[] videos, string filepath, DateTime startTime, DateTime endTime)
		{
			var video = videos[0];
			var startTimeInfoPointer = IntPtr.Zero;
			var endTimeInfoPointer = IntPtr.Zero;
			try
			{
				var cd = GetCameraData(video);
				cd.ExportedVideoFile.Filepath = filepath;
				cd.ExportedVideoFile.StartTime = startTime;
				cd.ExportedVideoFile.EndTime = endTime;
				cd.Video = video;
				cd.ExportFileProgressEstimated = 0;
				cd.ExportFileProgressActual = 0;
				var startTimes = new DvrTime();
				startTimes.Set(startTime);
				var endTimes = new DvrTime();
				endTimes.Set(endTime);
				startTimeInfoPointer = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(startTimes));
				System.Runtime.InteropServices.Marshal.StructureToPtr(startTimes, startTimeInfoPointer, false);
				endTimeInfoPointer = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(endTimes));
				System.Runtime.InteropServices.Marshal.StructureToPtr(endTimes, endTimeInfoPointer, false);
				var channel = DeviceChannelIndex(video.Camera.Slot);
				cd.ExportFileHandle = HikvisionInterop.NET_DVR_GetFileByTime(_userId, channel, startTimeInfoPointer, endTimeInfoPointer, filepath);
				if (cd.ExportFileHandle < 0)
				{
					var errorMessage = GetErrorCode();
					// File creation errors map to a directory-permissions message, and
					// connection-limit errors map to the maximum-streams text. Any other code is
					// logged and reported as no video in the range.
					if (errorMessage == ErrorCodeHikSdk.FileCreationError)
					{
						var error = String.Format(CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageDirectoryWritePermissions), filepath);
						FireCommandVideoFailed(video, Command.ExportVideo, error);
						return;

					}
					if (errorMessage == ErrorCodeHikSdk.VideoConnectionsMaxedOut)
					{
						FireCommandVideoFailed(video, Command.ExportVideo, CoordinatorText.GetText(TextId.MaximumStreamsReached));
						return;
					}

					FireLogWarning("error while video exporting " + errorMessage.ToString());

					FireCommandVideoFailed(video, Command.ExportVideo, String.Format(CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageNoVideoAtRequestedTime), startTime, endTime));

					return;
				}
				if (!HikvisionInterop.NET_DVR_PlayBackControl(cd.ExportFileHandle, HikvisionInterop.NET_DVR_PLAYSTART, (UInt32)0, IntPtr.Zero))
				{
					var error = "SDK call failed - NET_DVR_PlayBackControl Error: " + GetErrorMessage();
					FireCommandVideoFailed(video, Command.ExportStart, error);
					throw new Exception(error);
				}
				// Starts the progress polling. ChannelData_ExportProgressChanged restarts this
				// timer after each unfinished reading.
				cd.ExportProgressCheckTimer.Start();
				FireCommandVideoCompleted(video, Command.ExportStart);
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(startTimeInfoPointer);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(endTimeInfoPointer);
			}
		}

		/// <summary>
		/// Repeats the download request from the stored path and times. Unlike ExportVideo, it
		/// leaves the progress fields alone, so the estimated percentage continues from its last
		/// value.
		/// </summary>
		protected virtual void RetryExport(Video video)
		{
			var cd = GetCameraData(video);
			var startTimeInfoPointer = IntPtr.Zero;
			var endTimeInfoPointer = IntPtr.Zero;
			try
			{
				var startTimes = new DvrTime();
				startTimes.Set(cd.ExportedVideoFile.StartTime);
				var endTimes = new DvrTime();
				endTimes.Set(cd.ExportedVideoFile.EndTime);
				startTimeInfoPointer = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(startTimes));
				System.Runtime.InteropServices.Marshal.StructureToPtr(startTimes, startTimeInfoPointer, false);
				endTimeInfoPointer = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(endTimes));
				System.Runtime.InteropServices.Marshal.StructureToPtr(endTimes, endTimeInfoPointer, false);
				var channel = DeviceChannelIndex(video.Camera.Slot);
				cd.ExportFileHandle = HikvisionInterop.NET_DVR_GetFileByTime(_userId, channel, startTimeInfoPointer, endTimeInfoPointer, cd.ExportedVideoFile.Filepath);
				if (cd.ExportFileHandle < 0)
				{
					var errorMessage = GetErrorCode();
					if (errorMessage == ErrorCodeHikSdk.FileCreationError)
					{
						var error = String.Format(CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageDirectoryWritePermissions), cd.ExportedVideoFile.Filepath);
						FireCommandVideoFailed(video, Command.ExportVideo, error);
						return;
					
					}
					if (errorMessage == ErrorCodeHikSdk.VideoConnectionsMaxedOut)
					{
						FireCommandVideoFailed(video, Command.ExportVideo, CoordinatorText.GetText(TextId.MaximumStreamsReached));
						return;
					}

					FireLogWarning("error while video exporting " + errorMessage.ToString());

					FireCommandVideoFailed(video, Command.ExportVideo, String.Format(CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageNoVideoAtRequestedTime), cd.ExportedVideoFile.StartTime, cd.ExportedVideoFile.EndTime));

					return;
				}
				if (!HikvisionInterop.NET_DVR_PlayBackControl(cd.ExportFileHandle, HikvisionInterop.NET_DVR_PLAYSTART, (UInt32)0, IntPtr.Zero))
				{
					var error = "SDK call failed - NET_DVR_PlayBackControl Error: " + GetErrorMessage();
					FireCommandVideoFailed(video, Command.ExportStart, error);
					throw new Exception(error);
				}
				cd.ExportProgressCheckTimer.Start();
				FireCommandVideoCompleted(video, Command.ExportStart);
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(startTimeInfoPointer);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(endTimeInfoPointer);
			}
		}

		/// <summary>
		/// The timer is stopped first, then the SDK download. A footer is written to whatever part
		/// of the file was saved before ExportStop completion is raised.
		/// </summary>
		public override void ExportVideoAbort(Video[] videos)
		{
			var video = videos[0];
			var cd = GetCameraData(video);

			cd.ExportProgressCheckTimer.Stop();
			HikvisionInterop.NET_DVR_StopGetFile(cd.ExportFileHandle);
			WriteVideoFileFooter(video, cd.ExportedVideoFile);

			FireCommandVideoCompleted(video, Command.ExportStop);
		}

		/// <summary>
		/// Handles one polling step. At 100 the file must exist and be non-empty; otherwise the
		/// exception path reports no video. Below 100, the estimate follows any real reading above
		/// 0. Without one it creeps up by 0.3 below 30, 0.2 below 50, 0.1 below 75 and 0.05 below
		/// 99, then holds. For example, going from 0 to 30 takes about 100 ticks.
		/// </summary>
		public virtual void ChannelData_ExportProgressChanged(Video video)
		{
			var cd = GetCameraData(video);
			try
			{
				cd.ExportFileProgressActual = GetExportPercentComplete(video);
				if (cd.ExportFileProgressActual == 100)
				{
					var fi = new FileInfo(cd.ExportedVideoFile.Filepath);
					if (!fi.Exists || fi.Length == 0)
						throw new Exception(String.Format(CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageNoVideoAtRequestedTime), cd.ExportedVideoFile.StartTime, cd.ExportedVideoFile.EndTime));
					HikvisionInterop.NET_DVR_StopGetFile(cd.ExportFileHandle);
					WriteVideoFileFooter(video, cd.ExportedVideoFile);
					FireExportProgress(video, cd.ExportFileProgressActual);
					FireCommandVideoCompleted(video, Command.ExportVideo);
				}
				else
				{
					if (cd.ExportFileProgressActual > 0)
						cd.ExportFileProgressEstimated = cd.ExportFileProgressActual;
					else if (cd.ExportFileProgressEstimated < 30)
						cd.ExportFileProgressEstimated += .3f;
					else if (cd.ExportFileProgressEstimated < 50)
						cd.ExportFileProgressEstimated += .2f;
					else if (cd.ExportFileProgressEstimated < 75)
						cd.ExportFileProgressEstimated += .1f;
					else if (cd.ExportFileProgressEstimated < 99)
						cd.ExportFileProgressEstimated += .05f;

					cd.ExportProgressCheckTimer.Start();
					// The estimate is floored for display, so 29.9 is reported as 29.
					FireExportProgress(video, Convert.ToInt32(Math.Floor(cd.ExportFileProgressEstimated)));
				}
			}
			catch (Exception exception)
			{
				// On failure, polling and the download are stopped. Only a file that exists and is
				// empty is deleted, and errors from that cleanup are ignored.
				cd.ExportProgressCheckTimer.Stop();
				HikvisionInterop.NET_DVR_StopGetFile(cd.ExportFileHandle);
				
				// clean up empty, unusable video file
				try
				{
					var fi = new FileInfo(cd.ExportedVideoFile.Filepath);
					if (fi.Exists && fi.Length == 0)
						File.Delete(cd.ExportedVideoFile.Filepath);
				}
				catch
				{ }
				
				FireCommandVideoFailed(video, Command.ExportVideo, exception.Message);
				FireException(new Exception(exception.Message));
			}
		}

		/// <summary>
		/// Readings outside 0 to 100 stop the download and restart it through RetryExport,
		/// returning 0 so the caller keeps its estimate. A valid reading clears the retry count and
		/// is stored.
		/// </summary>
		protected int GetExportPercentComplete(Video video)
		{
			var cd = GetCameraData(video);

			var percentage = HikvisionInterop.NET_DVR_GetDownloadPos(cd.ExportFileHandle);
			if (percentage == 200)
			{
				// bug where export progress resets after a successful 100%
				HikvisionInterop.NET_DVR_StopGetFile(cd.ExportFileHandle);
				RetryExport(video);
				return 0;
			}
			if (percentage < 0 || percentage > 100)
			{
				HikvisionInterop.NET_DVR_StopGetFile(cd.ExportFileHandle);
				RetryExport(video);
				return 0;
			}
			cd.VideoExportRetryCount = 0;
			cd.VideoExportPercentage = percentage;
			return percentage;
		}

		public override bool IsVideoFileEncrypted(Video video)
		{
			return true;
		}

		#endregion

		#region Snapshot

		/// <summary>
		/// Returns cd.Bitmap, which falls back to a failure image when nothing was captured before.
		/// In NoSignal or PlaybackEnded the cached image is returned without SDK calls. The decoder
		/// port comes from the local file, the live handle or the playback handle, depending on
		/// mode.
		/// </summary>
		public Bitmap FrameExportSnapshot(Video video)
		{
			var cd = GetCameraData(video);
			if (cd.Bitmap == null)
				cd.Bitmap = Properties.Resources.VideoPlayer_SnapshotFailed;
			if (video.State == VideoState.NoSignal || video.State == VideoState.PlaybackEnded)
				return cd.Bitmap;
	
			var port = 0;
			var snapWidth = 0;
			int snapHeight;
			if (video.IsLocalFilePlayback)
				port = cd.FileData.LocalFilePort;
			else if (video.IsLive)
				port = HikvisionInterop.NET_DVR_GetRealPlayerIndex((UInt32)cd.LiveHandle);
			else
				port = HikvisionInterop.NET_DVR_GetPlayBackPlayerIndex((UInt32)cd.PlaybackHandle);

			if (!HikvisionInterop.PlayM4_GetPictureSize(port, out snapWidth, out snapHeight))
			{
				var error = GetErrorMessage();
				FireLogInfo("SDK call failed: PlayM4_GetPictureSize" + error);
			}
			//set height and weight values to correct resolution
			if (snapWidth == 704)
			{
				if (snapHeight == 288 || snapHeight == 240)
					snapHeight <<= 1;
				// PAL format
			}

			//make maxSize 'bmp' file that's 5 times the area of width multiplied by height
			//'bmp' file has 54byte data header. I don't know how to deal with that now.
			var maxSize = 5 * snapWidth * snapHeight;
			var snapBuffer = new byte[maxSize];
			try
			{
				HikvisionInterop.PlayM4_RefreshPlay(port);
				int validSize;
				if (!HikvisionInterop.PlayM4_GetBMP(port, snapBuffer, maxSize, out validSize))
				{
					// If GetBMP fails, the completion event is raised here and again at the end,
					// and decoding then usually throws into the catch, which keeps the earlier
					// bitmap.
					FireCommandVideoCompleted(video, Command.ExportSnapshot);
					var errorMessage = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(port);
					FireLogWarning("Cannot capture snapshot!" + errorMessage);
				}
				//set 'bmp':s size in real time.
				snapBuffer[validSize + 1] = 0;
				var memoryStream = new MemoryStream(snapBuffer);
				var tempImage = Image.FromStream(memoryStream);
				//create bmp from picture array.
				cd.Bitmap = new Bitmap(tempImage);
			}
			catch (Exception ex)
			{
				FireLogWarning(ex.Message);
			}
			FireCommandVideoCompleted(video, Command.ExportSnapshot);
			return cd.Bitmap;
		}
		#endregion


		#endregion
	}
}
