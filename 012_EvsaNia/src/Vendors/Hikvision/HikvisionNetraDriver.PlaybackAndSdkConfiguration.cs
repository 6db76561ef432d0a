/*
 * Drives playback on Hikvision recorders and reads and writes device settings through the vendor's
 * native SDK. Each playback command first chooses a path. Local file playback works through the
 * PlayM4 port stored in the camera's FileData, and remote playback sends numeric control codes to
 * the SDK playback handle held in CameraData. CameraData also carries the reverse-play flag and
 * the forward speed multiplier, which these methods read and reset, so later commands pick their
 * branch from whatever the previous command left there. Every configuration accessor follows one
 * pattern: allocate unmanaged memory the size of the SDK structure, call a get or set command,
 * marshal the structure across, and free the memory in a finally block. A failed get leaves the
 * returned value as the default-constructed structure.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
	public partial class HikvisionNetraDriver : HikvisionDriver
	{
		#region Public Members

		/// <summary>
		/// Starts playing the video feed from
		/// the specified date / time marked by the FromTime property.
		/// If there is no playback feed at the specified time,
		/// the video feed should be suspended until the feed
		/// becomes available. The camera PlaybackState should be 
		/// marked 'NoVideo' and the Video PlaybackState should
		/// remain unchanged.
		/// </summary>
		/// <param name="video">The video to play</param>
		public override void PlaybackPlayWithSeek(Video video)
		{
			HikvisionDriver.CameraData cameraData = GetCameraData(video);			

			// Local file playback never touches the SDK playback handle; it drives the PlayM4 port
			// opened for the file and renders into the video's DisplayHandle.
			if (video.IsLocalFilePlayback)
			{
				int portNumber = cameraData.FileData.LocalFilePort;
				// The result of enabling sound is not checked, so only a failing PlayM4_Play ends
				// the command early.
				HikvisionInterop.PlayM4_PlaySound(portNumber);
				if (!HikvisionInterop.PlayM4_Play(portNumber, video.DisplayHandle)) 
				{
					// Returning here skips the state change, the reverse flag reset and the
					// completion event, so the video keeps whatever state it had before.
					HandleError("SDK call failed: PlayM4_Play");
					return;
				}
			}
			else
			{
				// A live video ends the command here, with no state change and no completion
				// event.
				if (IsLive(video))
				{
					return;  // in Hikvision, we don't use playback feed with this camera
				}

				// A negative handle means no remote playback session is open, so the command exits
				// without updating state or firing completion.
				if (cameraData.PlaybackHandle < 0)
				{
					return;
				}

				// Only a multiplier above 1.0 sends control code 7; at 1.0 or below, this call is
				// skipped.
				if (cameraData.ForwardMultiplier > 1.0F)
				{				
					if (!HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, 7, 0u, 0) ) 
					{ 
						// restoration to realtime PlayBack.
						HandleError();
					}
				}
				// The multiplier is reset to 1.0 even when the control call failed, so the next
				// play will not send code 7 again.
				cameraData.ForwardMultiplier = 1.0f;
				// This runs on every remote play that gets past the handle check, whether or not a
				// speed control was sent.
				SetDecodeIFrame(cameraData.PlaybackHandle, 0, 1);
			}

			// Virtual streams return after the device calls, so their video state, reverse flag,
			// audio and overlays stay as they were and no completion event fires.
			if (video.Camera.IsVirtualStream) return;
			SetVideoState(video, VideoState.PlaybackPlaying);
			// Clearing the flag sends later PlaybackResume, PlaybackFrameNext and
			// GetPlaybackPosition calls down their forward branches.
			cameraData.IsReversePlay = false;
			// Audio input is reapplied from the video's current setting each time playback starts.
			AudioInputEnable(video, video.IsAudioInputEnabled);

			// combine another state if posText is visible
			if (cameraData.PosTextMode != PosMode.None)
				ShowPosText(cameraData);

			HandleAnalyticsDisplayRule(cameraData);
			// The completion event is raised last, after state, audio, text and analytics have
			// been applied.
			FireCommandVideoCompleted(video, Command.PlaybackPlay);
		}

        /// <summary>
        /// Passes the video and target time straight to PlayConvert, with no checks of its own.
        /// </summary>
        public override void PlaybackConvert(Video video, DateTime time)
        {
            PlayConvert(video, time);
        }

        #region PlaybackL

        /// <summary>
        /// Resumes playback from a cued state.
        /// </summary>
        /// <param name="video">The video to resume</param>
        public override void PlaybackResume(Video video)
		{
			HikvisionDriver.CameraData cameraData = GetCameraData(video);

			// Only a reverse-playing video needs the extra SDK step; forward playback goes
			// straight to the base resume.
			if(cameraData.IsReversePlay)
			{
				try
				{
					// With no open playback handle, the method returns without calling the base
					// resume, so nothing is resumed.
					if(cameraData.PlaybackHandle < 0)
					{						
						return;
					}
					// Control code 29 goes through the V40 call with no input buffer;
					// PlaybackFrameNext sends the same code when it leaves reverse play.
					if(!HikvisionInterop.NET_DVR_PlayBackControl_V40(
						cameraData.PlaybackHandle,
						29,
						0,
						0,
						IntPtr.Zero, 0))
					{						
						// The throw jumps to the catch, which logs the message and returns, so a
						// failed switch skips both the state change and the base resume.
						throw new Exception("PlaybackResume - SDK call failed: " + HikvisionDriver.GetErrorMessage());
					}
					// The video is marked paused and forward before the base resume runs, so the
					// base resume starts from that state.
					SetVideoState(video, VideoState.PlaybackPaused);
					cameraData.IsReversePlay = false;
				}
				catch(Exception ex)
				{
					FireLogWarning(ex.Message);
					return;
				}
			}
			base.PlaybackResume(video);
		}

		public override void PlaybackFrameNext(Video video)
		{
			HikvisionDriver.CameraData cameraData = GetCameraData(video);

			// Unlike PlaybackResume, a failed control call here is only logged, and the state
			// change, flag reset and base step still run.
			if(cameraData.IsReversePlay)
			{
				if(!HikvisionInterop.NET_DVR_PlayBackControl_V40(
					cameraData.PlaybackHandle,
					29,
					0,
					0,
					IntPtr.Zero,0))
				{					
					FireLogWarning("PlaybackFrameNext - SDK call failed: " + HikvisionDriver.GetErrorMessage());
				}
				SetVideoState(video, VideoState.PlaybackFrameNext);
				cameraData.IsReversePlay = false;
			}
			// The base frame step runs whether or not the video was playing in reverse.
			base.PlaybackFrameNext(video);
		}
        #endregion

        /// <summary>
        /// Pauses the video without removing it from the display.
        /// </summary>
        /// <param name="video"></param>
        public override void PlaybackPause(Video video)
		{
			HikvisionDriver.CameraData cameraData = GetCameraData(video);

			if (video.IsLocalFilePlayback)
			{
				// For local files, the PlayM4 port is paused with a flag value of 1, and the
				// result is not checked.
				HikvisionInterop.PlayM4_Pause(cameraData.FileData.LocalFilePort, 1);
			}
			else
			{
				// With no playback handle, the method returns before marking the video paused or
				// firing completion; the local file path has no such exit.
				if (cameraData.PlaybackHandle < 0)
				{
					return;
				}

				// The position picks the pause code: below 100 sends control code 3, and otherwise
				// code 2. GetPlaybackPosition reports 100 for a failed forward query and lowers a
				// reported 100 to 99 in reverse, so a reverse video that reads 100 or fails its
				// query sends code 3.
				int position = GetPlaybackPosition(video);

				if (position < 100)
				{
					if (!HikvisionInterop.NET_DVR_PlayBackControl(
						cameraData.PlaybackHandle,
						3,
						0u, 0)) 
					{
						// Both pause branches report failure through HandleError but still fall
						// through to the paused state and the completion event.
						HandleError("Play Pause - ");
					}
				}
				else if (!HikvisionInterop.NET_DVR_PlayBackControl(
					cameraData.PlaybackHandle,
					2,
					0u, 0))
				{
					HandleError("Play Pause - ");
				}
			}
			SetVideoState(video, VideoState.PlaybackPaused);
			FireCommandVideoCompleted(video, Command.PlaybackPause);
		}

		/// <summary>
		/// Queries the playback position with control code 13, which writes an int into a buffer
		/// sized by Marshal.SizeOf of int.
		/// </summary>
		protected override int GetPlaybackPosition(Video video)
		{
			HikvisionDriver.CameraData cameraData = GetCameraData(video);

			int length = 0;
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			int outLength = Marshal.SizeOf(typeof(int));

			try 
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);

				if(!HikvisionInterop.NET_DVR_PlayBackControl_V40(
					cameraData.PlaybackHandle,
					13,
					0, 0,
					lpOutBufferPtr, outLength)) 
				{
					FireLogWarning("GetPlaybackPosition failed: " + HikvisionDriver.GetErrorMessage());
					// On a failed query, a forward video reports 100 and a reverse video keeps 0.
					// For example, a failed query while IsReversePlay is true returns 0, and
					// PlaybackPause then sends code 3.
					if(!cameraData.IsReversePlay)
					{
						length = 100;
					}
				}
				else
				{
					length = (int)Marshal.PtrToStructure(lpOutBufferPtr, typeof(int));
					// A reported 100 during reverse play is lowered to 99. For example, the device
					// reports 100 while reversing, the method returns 99, and PlaybackPause takes
					// the code 3 branch.
					if (length == 100 && cameraData.IsReversePlay)
					{
						length--;
					}
				}
				return length;
			}
			finally 
			{
				// The buffer is freed on every return path, after the position has been copied out
				// of it.
				Marshal.FreeHGlobal( lpOutBufferPtr );
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Reads the device's text overlay structure for one channel and turns its first
		/// maxTextoverlay entries into CameraTextOverlay objects named by position.
		/// </summary>
		protected List<CameraTextOverlay> GetConfigurationForMaxTextOverlay(int channelIndex, int maxTextoverlay)
		{
			List<CameraTextOverlay> cameraTextOverlays = new List<CameraTextOverlay>();
			
			int outLength = Marshal.SizeOf(typeof(NET_DVR_SHOWSTRING_V30));

			IntPtr lpOutBufferPtr = IntPtr.Zero;

			try 
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);

				uint dwReturned;
				// A failed read returns an empty list, while a successful read always returns
				// exactly maxTextoverlay entries.
				if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 1030u, channelIndex, lpOutBufferPtr, (uint)outLength, out dwReturned)) 
				{
					FireLogWarning("GetConfigurationForTextOverlay_V30 - SDK call failed cannot get Text Overlay Configuration: " + HikvisionDriver.GetErrorMessage());
					return cameraTextOverlays;
				}

				NET_DVR_SHOWSTRING_V30 showString = (NET_DVR_SHOWSTRING_V30)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_SHOWSTRING_V30));

				for (int i = 0; i < maxTextoverlay; i++)
				{
					NET_DVR_SHOWSTRINGINFO dVRShowString = showString.stringInfos[i];
					// Only a ShowString value of 1 counts as visible; any other value hides the
					// overlay.
					bool showText = dVRShowString.ShowString == 1;
					int topLeftX = dVRShowString.ShowStringTopLeftX;
					int topLeftY = dVRShowString.ShowStringTopLeftY;
					string text;
					// The text bytes are read as a zero-terminated ASCII string. With a zero at
					// index 3, the result is the first three bytes; with no zero, the whole array
					// is decoded.
					if(Array.IndexOf(dVRShowString.Text, (byte)0) != -1)
					{
						text = System.Text.Encoding.ASCII.GetString(dVRShowString.Text, 0, Array.IndexOf(dVRShowString.Text, (byte)0));
					}
					else
					{
						text = System.Text.Encoding.ASCII.GetString(dVRShowString.Text, 0, dVRShowString.Text.Length);
					}
				
					// Names are one-based, so the entry at index 0 becomes "String 1" and index 5
					// becomes "String 6".
					cameraTextOverlays.Add(new CameraTextOverlay(string.Format("String {0}", (i + 1)), showText, topLeftX, topLeftY, text));
				}
				return cameraTextOverlays;
			} 
			finally 
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
		}
		#endregion

		#region Overridden Methods
		/// <summary>
		/// The chosen count is how many entries GetConfigurationForMaxTextOverlay reads from the
		/// structure and returns when the read succeeds.
		/// </summary>
		public override List<CameraTextOverlay> GetConfigurationForTextOverlay_V30(int channelIndex)
		{
            // Slot count depends on device type: 6 for Dm7 and Vr8, 4 for Garnofen50, and 8 for all
            // others.
            switch (_device.Type)
            {
                case DeviceType.Dm7:
                case DeviceType.Vr8:
                    return GetConfigurationForMaxTextOverlay(channelIndex, 6);
                case DeviceType.Garnofen50:
                    return GetConfigurationForMaxTextOverlay(channelIndex, 4);
                default:
                    return GetConfigurationForMaxTextOverlay(channelIndex, 8);
            }
        }

		#endregion

		#region Audio Config

		/// <summary>
		/// Reads the alarm audio settings with get command 2014 on channel 0;
		/// SetAlarmAudioConfiguration writes them back with 2015.
		/// </summary>
		public NET_DVR_ALARM_AUDIO_CFG GetAlarmAudioConfig()
		{
			NET_DVR_ALARM_AUDIO_CFG alarmAudioConfig = new NET_DVR_ALARM_AUDIO_CFG();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_ALARM_AUDIO_CFG));
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				uint dwReturned;
				if (HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 2014u, 0, lpOutBufferPtr, (uint)outLength, out dwReturned))
				{
					// The structure is copied out of unmanaged memory before the finally block
					// frees the buffer.
					alarmAudioConfig = (NET_DVR_ALARM_AUDIO_CFG)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_ALARM_AUDIO_CFG));
				}
				else
				{
					// If HandlingErrorMessage returns, the caller receives the default-constructed
					// structure from the first line.
					HandlingErrorMessage();
				}
			}
			finally
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
			return alarmAudioConfig;
		}

		/// <summary>
		/// Copies config into a newly allocated unmanaged buffer and sends it with set command 2015
		/// on channel 0.
		/// </summary>
		public void SetAlarmAudioConfiguration(NET_DVR_ALARM_AUDIO_CFG config)
		{
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int size = Marshal.SizeOf<NET_DVR_ALARM_AUDIO_CFG>(config);
				ptr = Marshal.AllocHGlobal(size);
				// fDeleteOld is false because the buffer was just allocated and holds no earlier
				// structure to release.
				Marshal.StructureToPtr(config, ptr, false);
				// A rejected set is only logged through FireLogWarning; the method returns
				// normally either way.
				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 2015u, 0, ptr, (uint)size))
				{
					FireLogWarning("Cannot set NET_DVR_ALARM_AUDIO_CFG: " + HikvisionDriver.GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}

		/// <summary>
		/// Starts an upload described by uploadParam; the result of NET_DVR_StartUploadFile is only
		/// tested for a negative value.
		/// </summary>
		public void AudioFileUpload(NET_DVR_UPLOAD_PARAM uploadParam)
		{
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int size = Marshal.SizeOf<NET_DVR_UPLOAD_PARAM>(uploadParam);
				ptr = Marshal.AllocHGlobal(size);
				Marshal.StructureToPtr(uploadParam, ptr, false);
				if (HikvisionInterop.NET_DVR_StartUploadFile(_userId, ptr) < 0)
				{
					// The warning text names the file path taken from uploadParam, followed by the
					// SDK error message.
					string msgPrefix = String.Format("Cannot upload audio file {0}: ", uploadParam.AudioFilePath);
					FireLogWarning(msgPrefix + HikvisionDriver.GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}
		#endregion Audio Config

		#region Network Storage Config
		/// <summary>
		/// Same read pattern as the alarm audio getter, using command 1038 on channel 0.
		/// </summary>
		public NET_DVR_NET_DISKCFG GetNeworkStorageConfig()
		{
			NET_DVR_NET_DISKCFG neworkStorage = new NET_DVR_NET_DISKCFG();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_NET_DISKCFG));
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				uint dwReturned;
				if (HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 1038u, 0, lpOutBufferPtr, (uint)outLength, out dwReturned))
				{
					neworkStorage = (NET_DVR_NET_DISKCFG)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_NET_DISKCFG));
				}
				else
				{
					HandlingErrorMessage();
				}
			}
			finally
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
			return neworkStorage;
		}

		/// <summary>
		/// Writes the network storage structure with command 1039, one above the getter's code.
		/// </summary>
		public void SetNetworkStorageConfiguration(NET_DVR_NET_DISKCFG config)
		{
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int size = Marshal.SizeOf<NET_DVR_NET_DISKCFG>(config);
				ptr = Marshal.AllocHGlobal(size);
				Marshal.StructureToPtr(config, ptr, false);
				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 1039u, 0, ptr, (uint)size))
				{
					FireLogWarning("Cannot set NET_DVR_SET_NET_DISKCFG: " + HikvisionDriver.GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}
		#endregion

		#region Network Telnet Config
		/// <summary>
		/// Reads the telnet settings with command 2029; SetNetworkTelnetConfiguration uses 2030.
		/// </summary>
		public NET_DVR_TELNET_CFG GetNeworkTelnetConfiguration()
		{
			NET_DVR_TELNET_CFG telnetConfig = new NET_DVR_TELNET_CFG();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_TELNET_CFG));
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				uint dwReturned;
				if (HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 2029u, 0, lpOutBufferPtr, (uint)outLength, out dwReturned))
				{
					telnetConfig = (NET_DVR_TELNET_CFG)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_TELNET_CFG));
				}
				else
				{
					HandlingErrorMessage();
				}
			}
			finally
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
			return telnetConfig;
		}

		/// <summary>
		/// Marshals the telnet structure and sends it with command 2030; a failure is only logged.
		/// </summary>
		public void SetNetworkTelnetConfiguration(NET_DVR_TELNET_CFG config)
		{
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int size = Marshal.SizeOf<NET_DVR_TELNET_CFG>(config);
				ptr = Marshal.AllocHGlobal(size);
				Marshal.StructureToPtr(config, ptr, false);
				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 2030u, 0, ptr, (uint)size))
				{
					FireLogWarning("Cannot set NET_DVR_TELNET_CFG: " + HikvisionDriver.GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}
		#endregion

		/// <summary>
		/// Get system date time config.
		/// </summary>
		/// <returns>NET_DVR_SYSTEM_DATETIME_CFG</returns>
		public NET_DVR_SYSTEM_DATETIME_CFG GetSystemDateTimeConfig()
		{
			NET_DVR_SYSTEM_DATETIME_CFG config = new NET_DVR_SYSTEM_DATETIME_CFG();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_SYSTEM_DATETIME_CFG));
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				uint dwReturned;
				// Command 2024 on channel 0 reads the structure; SetSystemDateTimeConfig writes it
				// with 2025.
				if (HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 2024u, 0, lpOutBufferPtr, (uint)outLength, out dwReturned))
				{
					config = (NET_DVR_SYSTEM_DATETIME_CFG)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_SYSTEM_DATETIME_CFG));
				}
				else
				{
					HandlingErrorMessage();
				}
			}
			finally
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
			return config;
		}

		/// <summary>
		/// Writes the date and time structure with command 2025, logging a warning if the device
		/// rejects it.
		/// </summary>
		public void SetSystemDateTimeConfig(NET_DVR_SYSTEM_DATETIME_CFG config)
		{
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int size = Marshal.SizeOf<NET_DVR_SYSTEM_DATETIME_CFG>(config);
				ptr = Marshal.AllocHGlobal(size);
				Marshal.StructureToPtr(config, ptr, false);
				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 2025u, 0, ptr, (uint)size))
				{
					FireLogWarning("Cannot set NET_DVR_SYSTEM_DATETIME_CFG: " + HikvisionDriver.GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}

		/// <summary>
		/// Reads the auto archive structure with command 2026; SetSystemAutoArchiveConfig uses
		/// 2027.
		/// </summary>
		public NET_DVR_AUTOBACKUP_CFG_V30 GetSystemAutoArchiveConfig()
		{
			NET_DVR_AUTOBACKUP_CFG_V30 config = new NET_DVR_AUTOBACKUP_CFG_V30();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_AUTOBACKUP_CFG_V30));
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				uint dwReturned;
				if (HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 2026u, 0, lpOutBufferPtr, (uint)outLength, out dwReturned))
				{
					config = (NET_DVR_AUTOBACKUP_CFG_V30)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_AUTOBACKUP_CFG_V30));
				}
				else
				{
					HandlingErrorMessage();
				}
			}
			finally
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
			return config;
		}

		/// <summary>
		/// Writes the auto archive structure with command 2027 through a freshly allocated buffer.
		/// </summary>
		public void SetSystemAutoArchiveConfig(NET_DVR_AUTOBACKUP_CFG_V30 config)
		{
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int size = Marshal.SizeOf<NET_DVR_AUTOBACKUP_CFG_V30>(config);
				ptr = Marshal.AllocHGlobal(size);
				Marshal.StructureToPtr(config, ptr, false);
				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 2027u, 0, ptr, (uint)size))
				{
					FireLogWarning("Cannot set NET_DVR_AUTOBACKUP_CFG_V30: " + HikvisionDriver.GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}

		/// <summary>
		/// Reads the work mode structure with command 6168 on channel 0; the matching setter uses
		/// 6169.
		/// </summary>
		public NET_DVR_N_PLUS_ONE_WORK_MODE_CFG GetHotSpareWorkModeConfig()
		{
			NET_DVR_N_PLUS_ONE_WORK_MODE_CFG config = new NET_DVR_N_PLUS_ONE_WORK_MODE_CFG();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_N_PLUS_ONE_WORK_MODE_CFG));
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				uint dwReturned;
				if (HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 6168u, 0, lpOutBufferPtr, (uint)outLength, out dwReturned))
				{
					config = (NET_DVR_N_PLUS_ONE_WORK_MODE_CFG)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_N_PLUS_ONE_WORK_MODE_CFG));
				}
				else
				{
					HandlingErrorMessage();
				}
			}
			finally
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
			return config;
		}
        /// <summary>
        /// Writes the work mode structure with command 6169; a failure is logged and not thrown.
        /// </summary>
        public void SetSystemHotSpareWorkModeConfig(NET_DVR_N_PLUS_ONE_WORK_MODE_CFG config)
        {
            IntPtr ptr = IntPtr.Zero;
            try
            {
                int size = Marshal.SizeOf<NET_DVR_N_PLUS_ONE_WORK_MODE_CFG>(config);
                ptr = Marshal.AllocHGlobal(size);
                Marshal.StructureToPtr(config, ptr, false);
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 6169u, 0, ptr, (uint)size))
                {
                    FireLogWarning("Cannot set NET_DVR_N_PLUS_ONE_WORK_MODE_CFG: " + HikvisionDriver.GetErrorMessage());
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }
        /// <summary>
        /// Overrides the base record time read. Unlike the other getters here, it logs a failure
        /// through FireLogWarning with the SDK error text.
        /// </summary>
        public override NET_DVR_RECORD_TIME GetDeviceRecordTime()
		{
			NET_DVR_RECORD_TIME recordTimeConfig = new NET_DVR_RECORD_TIME();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_RECORD_TIME));
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				uint dwReturned;
				if (HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 2031u, 0, lpOutBufferPtr, (uint)outLength, out dwReturned))
				{
					recordTimeConfig = (NET_DVR_RECORD_TIME)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_RECORD_TIME));
				}
				else
				{
					FireLogWarning("GetDeviceRecordTime - SDK call failed. Couldn't retrieve Device Configuration: " + HikvisionDriver.GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
			return recordTimeConfig;
		}

		/// <summary>
		/// Takes a channel index for command 6124 and has no failure branch, so a failed read
		/// returns the default structure without logging.
		/// </summary>
		public NET_DVR_POE_CHANNEL_ADD_MODE GetPoEChannelAddMode(int channelIndex)
		{
			NET_DVR_POE_CHANNEL_ADD_MODE channelAddMode = new NET_DVR_POE_CHANNEL_ADD_MODE();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_POE_CHANNEL_ADD_MODE));
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				uint dwReturned;
				if (HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 6124u, channelIndex, lpOutBufferPtr, (uint)outLength, out dwReturned))
				{
					channelAddMode = (NET_DVR_POE_CHANNEL_ADD_MODE)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_POE_CHANNEL_ADD_MODE));
				}
			}
			finally
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
			return channelAddMode;
		}

		/// <summary>
		/// Sends the structure with set command 6125 for the given channelIndex.
		/// </summary>
		public void SetPoEChannelAddMode(NET_DVR_POE_CHANNEL_ADD_MODE config, int channelIndex)
		{
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int size = Marshal.SizeOf<NET_DVR_POE_CHANNEL_ADD_MODE>(config);
				ptr = Marshal.AllocHGlobal(size);
				Marshal.StructureToPtr(config, ptr, false);
				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 6125u, channelIndex, ptr, (uint)size))
				{
					FireLogWarning("Cannot set NET_DVR_POE_CHANNEL_ADD_MODE: " + HikvisionDriver.GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}

		/// <summary>
		/// Reads the port power mode with command 51001 on channel 0; SetPortPowerMode uses 51002.
		/// </summary>
		public NET_DVR_PORTPOWERMODE GetPortPowerMode()
		{
			NET_DVR_PORTPOWERMODE portPowerMode = new NET_DVR_PORTPOWERMODE();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_PORTPOWERMODE));
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				uint dwReturned;
				if (HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 51001u, 0, lpOutBufferPtr, (uint)outLength, out dwReturned))
				{
					portPowerMode = (NET_DVR_PORTPOWERMODE)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_PORTPOWERMODE));
				}
				else
				{
					HandlingErrorMessage();
				}
			}
			finally
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
			return portPowerMode;
		}

		/// <summary>
		/// Writes the port power mode with command 51002, logging a warning if the call fails.
		/// </summary>
		public void SetPortPowerMode(NET_DVR_PORTPOWERMODE config)
		{
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int size = Marshal.SizeOf<NET_DVR_PORTPOWERMODE>(config);
				ptr = Marshal.AllocHGlobal(size);
				Marshal.StructureToPtr(config, ptr, false);
				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 51002u, 0, ptr, (uint)size))
				{
					FireLogWarning("Cannot set NET_DVR_PORTPOWERMODE: " + HikvisionDriver.GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}
		/// <summary>
		/// Both PoE address calls pass -1 as the channel, unlike the channel-0 calls elsewhere in
		/// this class.
		/// </summary>
		public NET_DVR_POE_CFG GetInternalPoEIPAddress()
		{
			NET_DVR_POE_CFG pOECFG = new NET_DVR_POE_CFG();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_POE_CFG));
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				uint dwReturned;
				if (HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 6114u, -1, lpOutBufferPtr, (uint)outLength, out dwReturned))
				{
					pOECFG = (NET_DVR_POE_CFG)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_POE_CFG));
				}
				else
				{
					HandlingErrorMessage();
				}
			}
			finally
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
			return pOECFG;
		}

		/// <summary>
		/// Writes the PoE structure with command 6115 and channel -1.
		/// </summary>
		public void SetInternalPoEIPAddress(NET_DVR_POE_CFG config)
		{
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int size = Marshal.SizeOf<NET_DVR_POE_CFG>(config);
				ptr = Marshal.AllocHGlobal(size);
				Marshal.StructureToPtr(config, ptr, false);
				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 6115u, -1, ptr, (uint)size))
				{
					FireLogWarning("Cannot set NET_DVR_POE_CFG: " + HikvisionDriver.GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}

		/// <summary>
		/// Uses the dedicated RTSP config call with 0 as its second argument instead of
		/// NET_DVR_GetDVRConfig, so no returned-size value comes back.
		/// </summary>
		public NET_DVR_RTSPCFG GetNetworkRtspPort()
		{
			NET_DVR_RTSPCFG rtspConfig = new NET_DVR_RTSPCFG();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_RTSPCFG));
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				if (HikvisionInterop.NET_DVR_GetRtspConfig(_userId, 0, lpOutBufferPtr, (uint)outLength))
				{
					rtspConfig = (NET_DVR_RTSPCFG)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_RTSPCFG));
				}
				else
				{
					HandlingErrorMessage();
				}
			}
			finally
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
			return rtspConfig;
		}

		/// <summary>
		/// Writes the RTSP structure through NET_DVR_SetRtspConfig with the same 0 argument the
		/// getter uses.
		/// </summary>
		public void SetNetworkRtspPort(NET_DVR_RTSPCFG config)
		{
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int size = Marshal.SizeOf<NET_DVR_RTSPCFG>(config);
				ptr = Marshal.AllocHGlobal(size);
				Marshal.StructureToPtr(config, ptr, false);
				if (!HikvisionInterop.NET_DVR_SetRtspConfig(_userId, 0, ptr, (uint)size))
				{
					FireLogWarning("Cannot set NET_DVR_RTSPCFG: " + HikvisionDriver.GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}

		/// <summary>
		/// Reads the screen output structure with command 51004; SetDeviceScreenResolution uses
		/// 51005.
		/// </summary>
		public NET_DVR_SCREEN_OUTPUTMENU_CFG GetDeviceScreenResolution()
		{
			NET_DVR_SCREEN_OUTPUTMENU_CFG config = new NET_DVR_SCREEN_OUTPUTMENU_CFG();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_SCREEN_OUTPUTMENU_CFG));
			IntPtr lpOutBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				uint dwReturned;
				if (HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 51004u, 0, lpOutBufferPtr, (uint)outLength, out dwReturned))
				{
					config = (NET_DVR_SCREEN_OUTPUTMENU_CFG)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_SCREEN_OUTPUTMENU_CFG));
				}
				else
				{
					HandlingErrorMessage();
				}
			}
			finally
			{
				Marshal.FreeHGlobal(lpOutBufferPtr);
			}
			return config;
		}

		/// <summary>
		/// Writes the screen output structure with command 51005; a failure is only logged.
		/// </summary>
		public void SetDeviceScreenResolution(NET_DVR_SCREEN_OUTPUTMENU_CFG config)
		{
			IntPtr ptr = IntPtr.Zero;
			try
			{
				int size = Marshal.SizeOf<NET_DVR_SCREEN_OUTPUTMENU_CFG>(config);
				ptr = Marshal.AllocHGlobal(size);
				Marshal.StructureToPtr(config, ptr, false);
				if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 51005u, 0, ptr, (uint)size))
				{
					FireLogWarning("Cannot set NET_DVR_SET_SCREEN_OUTPUTMENUCFG: " + HikvisionDriver.GetErrorMessage());
				}
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}

		/// <summary>
		/// Reads detection settings for one channel through NET_DVR_GetDeviceConfig, which takes an
		/// input structure naming the channel as well as an output buffer.
		/// </summary>
		public NET_DVR_VCA_DETION_CFG GetVcaDetentionCfg(int channel)
		{
			NET_DVR_VCA_DETION_CFG vcaDetionCfg = new NET_DVR_VCA_DETION_CFG();

			int outLength = Marshal.SizeOf(typeof(NET_DVR_VCA_DETION_CFG));
			NET_DVR_CHANNEL_GROUP channelGroup = new NET_DVR_CHANNEL_GROUP();

			int inLength = Marshal.SizeOf(typeof(NET_DVR_CHANNEL_GROUP));
			// Size holds the marshalled size of the channel group structure itself, and group 0 is
			// requested for the given channel.
			channelGroup.Size = inLength;
			channelGroup.Channel = channel;
			channelGroup.Group = 0;

			IntPtr lpOutBufferPtr = IntPtr.Zero;
			IntPtr lpInBufferPtr = IntPtr.Zero;
			try
			{
				lpOutBufferPtr = Marshal.AllocHGlobal(outLength);
				lpInBufferPtr = Marshal.AllocHGlobal(inLength);
				Marshal.StructureToPtr(channelGroup, lpInBufferPtr, false);

				// The count of 1 matches the single channel group in the input buffer, and
				// IntPtr.Zero is passed for the status output.
				if (!HikvisionInterop.NET_DVR_GetDeviceConfig(_userId, 5041u, 1,
					lpInBufferPtr, (uint)inLength, IntPtr.Zero, lpOutBufferPtr, (uint)outLength))
				{
					HandlingErrorMessage();
				}
				else
				{
					vcaDetionCfg = (NET_DVR_VCA_DETION_CFG)Marshal.PtrToStructure(lpOutBufferPtr, typeof(NET_DVR_VCA_DETION_CFG));
				}
			}
			finally
			{
				// Both buffers are freed together, after the output has been copied into
				// vcaDetionCfg.
				Marshal.FreeHGlobal(lpOutBufferPtr);
				Marshal.FreeHGlobal(lpInBufferPtr);
			}
			return vcaDetionCfg;
		}
	}
}
