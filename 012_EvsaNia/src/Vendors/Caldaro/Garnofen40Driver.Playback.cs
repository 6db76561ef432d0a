/*
 * Drives playback of one camera's video, either from a local file or from recordings on a storage
 * server, through seek, play, pause, resume, rewind, fast-forward and single-frame steps. State
 * for each camera is kept in a CameraData record found through GetCameraData; it holds the display
 * control, the timeline, the source name and the stream flags the timeline was built for. For
 * recorded video, PlaybackSeek builds a timeline from a storage query in PopulateTimeline.
 * ConnectVideo then picks a port with GetPortForVideo and points the display at it over UDP, and
 * the transport methods move the timeline's markers and play rate. Local files skip the timeline
 * and drive the display control directly. Commands report their outcome through
 * FireCommandVideoCompleted or FireCommandVideoFailed and set the video state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using VWMobCamControllerLib;
using VWSTORAGEACCESSCONTROLLERLib;
using VWVIDEOEQUIPMENTMANAGERCONTROLLERLib;
using CalroVan;
using System.Diagnostics.Contracts;
using System.Windows.Forms;
using EvsaNia.Vendors.Caldaro;
using Timer = System.Threading.Timer;

namespace EvsaNia.Vendors.Caldaro
	{
	/// <summary>
	/// GARNOFEN40E device driver. 
	/// The ActiveX requires one display per video to display. 
	/// This driver manages camera properties per display automatically.
	/// It is always assumed that there is only one video per display.
	/// </summary>
	public partial class Garnofen40Driver : DeviceDriver
		{
		#region Event handlers
		/// <summary>
		/// Clamps each of the four digital zoom edges on cd, in place, into the range 0 to
		/// LowBandwidthPortShift. For example, a top of -5 becomes 0, and a right edge above the
		/// bound becomes the bound; values already in range are left as they are.
		/// </summary>
		private void EnsureDigitalZoomInRange(CameraData cd)
			{
			if (cd.DigitalZoomTop < 0)
				{
				cd.DigitalZoomTop = 0;
				}
			if (cd.DigitalZoomTop > LowBandwidthPortShift)
				{
				cd.DigitalZoomTop = LowBandwidthPortShift;
				}
			if (cd.DigitalZoomBottom < 0)
				{
				cd.DigitalZoomBottom = 0;
				}
			if (cd.DigitalZoomBottom > LowBandwidthPortShift)
				{
				cd.DigitalZoomBottom = LowBandwidthPortShift;
				}
			if (cd.DigitalZoomLeft < 0)
				{
				cd.DigitalZoomLeft = 0;
				}
			if (cd.DigitalZoomLeft > LowBandwidthPortShift)
				{
				cd.DigitalZoomLeft = LowBandwidthPortShift;
				}
			if (cd.DigitalZoomRight < 0)
				{
				cd.DigitalZoomRight = 0;
				}
			if (cd.DigitalZoomRight > LowBandwidthPortShift)
				{
				cd.DigitalZoomRight = LowBandwidthPortShift;
				}
			}

		private void AssignDigitalZoomValues(CameraData cd)
			{
			// Clamping first keeps out-of-range edges from ever reaching the display control. The
			// display must already exist, because its four zoom properties are written directly.
			EnsureDigitalZoomInRange(cd);
			cd.CaldaroDisplay.ZoomTop = cd.DigitalZoomTop;
			cd.CaldaroDisplay.ZoomBottom = cd.DigitalZoomBottom;
			cd.CaldaroDisplay.ZoomRight = cd.DigitalZoomRight;
			cd.CaldaroDisplay.ZoomLeft = cd.DigitalZoomLeft;
			}

		private static void GuardSDKFailureStatus(int status)
			{
			}
		#endregion

		#region Playback actions
		public override void PlaybackLocalFileOpen(Video videoFile)
			{
			// Registers a local file for playback. The file's tag is loaded from disk and a new
			// CameraData is stored under the video's camera. No display is created here;
			// PlaybackPlay creates it on first play, when CaldaroDisplay is still null.
			var cd = new CameraData();
			var tag = new VideoFileTag();
			tag.LoadFromFile(videoFile.LocalFilePlayback.Filepath);
			cd.Tag = tag;
			cd.Video = videoFile;
			cd.Camera = videoFile.Camera;
			_cameraData.Add(cd.Camera, cd);
			}

		public override bool IsPlayingBack(Video video)
			{
			// Only the six playback states count as playing back. The paused and frame-step states
			// are included, so a paused recording still counts; live and any other state return
			// false.
			switch (video.State)
				{
				case VideoState.PlaybackRewinding:
				case VideoState.PlaybackFastForwarding:
				case VideoState.PlaybackPaused:
				case VideoState.PlaybackPlaying:
				case VideoState.PlaybackFramePrevious:
				case VideoState.PlaybackFrameNext:
					return true;
				default:
					return false;
				}
			}

		public override void PlaybackSeek(Video video, DateTime time)
			{
			var cd = GetCameraData(video);
			if (cd == null)
				{
				return;
				}

			if (cd.Video != null)
				{
				cd.Video = video;
				}

			// For a local file the seek time must lie between the file's start and end times,
			// otherwise the call returns without reporting anything. The offset is passed in
			// seconds: a start of 10:00:00 and a seek to 10:01:30 give 90.0.
			if (video.IsLocalFilePlayback)
				{
				if (time < video.LocalFilePlayback.StartTime)
					{
					return;
					}
				if (time > video.LocalFilePlayback.EndTime)
					{
					return;
					}
				var delta = time.Subtract(video.LocalFilePlayback.StartTime);
				cd.CaldaroDisplay.SeekTime((float)delta.TotalSeconds);
				return;
				}

			//Determine whether player is currently in live mode
			if (IsLive(video))
				{
				// A live stream on this display is stopped without events before recorded playback
				// is set up on the same display.
				LiveVideoStopSilent(video);
				}
			//Determine whether player is currently in playback mode
			if (IsPlayingBack(video))
				{
				// An active playback is disconnected and its timeline cleared before a new
				// position is loaded.
				cd.CaldaroDisplay.Disconnect();
				if (cd.Timeline != null)
					{
					cd.Timeline.Clear();
					}
				}

			//If player doesn't have a timeline, see if we have the video
			if (cd.Timeline == null || cd.Timeline.GetNumberOfSources() == 0 || 
				cd.UseAlternateStream != video.IsAlternateStream || cd.UseHighBandwidth != video.IsBandwidthHigh)
				{
				// The timeline is rebuilt when it is missing or empty, or when the requested
				// alternate-stream or bandwidth choice differs from the flags it was built with.
				// Listeners can refuse the connection through connectArgs; in that case the video
				// returns to live and the seek is reported as failed.
				var connectArgs = new CancelEventArgs();
				FireVideoOpening(video, ConnectionType.Playback, connectArgs);
				if (connectArgs.Cancel)
					{
					LiveVideoShow(video);
					FireCommandVideoFailed(video, Command.PlaybackSeek,
						"Cannot seek because the connection was refused by connection manager");
					return;
					}

				// The flags are saved only after the timeline has been populated, so a later seek
				// with the same choices reuses this timeline.
				cd.CreateNewTimeline();
				PopulateTimeline(cd, time, video.IsAlternateStream, video.IsBandwidthHigh);
				cd.UseAlternateStream = video.IsAlternateStream;
				cd.UseHighBandwidth = video.IsBandwidthHigh;
				}

			// The seek time is turned into the storage string form, because the timeline markers
			// and Seek take strings. The timeline's end is parsed back to a DateTime so it can be
			// compared with the requested time.
			var startTimeFormatted = Garnofen40DriverUtilities.ToStringPridevio(time);
			cd.Timeline.GetMinStart();
			var endTimeFormatted = cd.Timeline.GetMaxEnd();
			var endTime = Garnofen40DriverUtilities.FromPridevioTime(endTimeFormatted);

			//If seektime is past the end of the timeline, show live video
			if (time > endTime)
				{
				// A seek past the last recorded moment switches to live video and reports neither
				// success nor failure.
				LiveVideoShow(video);
				return;
				}

			// The markers span from the seek time to the end of the timeline. A nonzero result
			// from Seek is treated as failure and reported with the localized message, with the
			// time formatted into it.
			cd.Timeline.Zoom(0);

			cd.Timeline.SetRightMarker(endTimeFormatted);
			cd.Timeline.SetLeftMarker(startTimeFormatted);
			if (cd.Timeline.Seek(startTimeFormatted) > 0)
				{
				var message = string.Format(CoordinatorText.GetText(TextId.CommonErrorMessageCannotSeek), time);
				FireCommandVideoFailed(video, Command.PlaybackSeek, message);
				return;
				}


			FireCommandVideoCompleted(video, Command.PlaybackSeek);
			if (cd.CaldaroDisplay != null)
				{
				// The display is refreshed only after success has been reported.
				cd.CaldaroDisplay.RefreshDisplay(false);
				}
			}

		public override void PlaybackResume(Video video)
			{
			var cd = GetCameraData(video);
			if (cd == null)
				{
				return;
				}

			// Local files resume on the display control. Recorded video ignores the call while
			// live; otherwise the timeline plays at rate 1:1, which is normal forward speed. This
			// branch expects a timeline built by an earlier seek.
			if (video.IsLocalFilePlayback)
				{
				cd.CaldaroDisplay.Resume();
				}
			else
				{
				if (IsLive(video))
					{
					return;
					}

				cd.Timeline.Play(1);
				cd.Timeline.SetPlayRate(1, 1);
				}

			SetVideoState(video, VideoState.PlaybackPlaying);
			FireCommandVideoCompleted(video, Command.PlaybackResume);
			}

		public override void PlaybackPlay(Video video)
			{
			var cd = GetCameraData(video);
			if (cd == null)
				{
				return;
				}
			if (cd.Video != null)
				{
				cd.Video = video;
				}

			// Local files need no timeline. The first play creates the display and remembers a
			// file URL. A request for a different file, found because the stored URL does not end
			// with the new path, disposes the display and builds a new one.
			if (video.IsLocalFilePlayback)
				{
				if (cd.CaldaroDisplay == null)
					{
					cd.CaldaroDisplay = CreateVideoDisplay(video, cd);
					cd.VideoUrl = string.Format("file://{0}", video.LocalFilePlayback.Filepath);
					cd.CaldaroDisplay.Playfile(video.LocalFilePlayback.Filepath);
					}
				if (!cd.VideoUrl.EndsWith(video.LocalFilePlayback.Filepath))
					{
					cd.CaldaroDisplay.Dispose();
					cd.CaldaroDisplay = null;

					cd.CaldaroDisplay = CreateVideoDisplay(video, cd);
					cd.VideoUrl = string.Format("file://{0}", video.LocalFilePlayback.Filepath);
					cd.CaldaroDisplay.Playfile(video.LocalFilePlayback.Filepath);
					}
				// In this driver a local file's play rate is negated for forward motion: normal
				// play is -1.0, fast-forward passes 0 - speed, and the previous-frame step uses
				// +1.0.
				cd.CaldaroDisplay.SetPlayBackRate(-1.0f);

				SetVideoState(video, VideoState.PlaybackPlaying);
				FireCommandVideoCompleted(video, Command.PlaybackPlay);
				return;
				}

			// Recorded playback needs the timeline that PlaybackSeek builds; without one the
			// command fails at once.
			if (cd.Timeline == null)
				{
				FireCommandVideoFailed(video, Command.PlaybackPlay, "Unable to playback video.");
				return;
				}

			// A paused or frame-stepped video is resumed instead of being restarted from the left
			// marker.
			if (IsPaused(video))
				{
				PlaybackResume(video);
				return;
				}

			// After connecting, a timeline with sources plays at 1:1, and any nonzero status from
			// Play raises an exception. A timeline with no sources sets the state to Live without
			// reporting the command.
			ConnectVideo(video, cd);
			if (cd.Timeline.GetNumberOfSources() > 0)
				{
				cd.Timeline.SetPlayRate(1, 1);
				var status = cd.Timeline.Play(0);
				if (status != 0)
					{
					throw new Exception("Exception in sdk for playback!");
					}

				SetVideoState(video, VideoState.PlaybackPlaying);
				FireVideoOpened(video, ConnectionType.Playback);
				FireCommandVideoCompleted(video, Command.PlaybackPlay);
				}
			else
				{
				SetVideoState(video, VideoState.Live);
				}

			if (cd.CaldaroDisplay != null)
				{
				cd.CaldaroDisplay.RefreshDisplay(true);
				}
			}

		private void ConnectVideo(Video video, CameraData cd)
			{
			// GetPortForVideo returns -1 when no recorded source can be used. The timeline is then
			// set to null so the next seek rebuilds it, and the video falls back to live. The
			// failure is reported under PlaybackPlay even when rewind made the call.
			var playbackPort = GetPortForVideo(cd);
			if (playbackPort == -1)
				{
				//Check if the timeline has a valid source

				if (cd.Timeline != null && cd.Timeline.GetNumberOfSources() > 0)
					{
					cd.Timeline.Clear();
					cd.Timeline = null;
					}

				LiveVideoShow(video);
				FireCommandVideoFailed(video, Command.PlaybackPlay, CoordinatorText.GetText(TextId.CommonErrorNoVideoSwitchingToLive));
				return;
				}

			if (cd.CaldaroDisplay == null)
				{
				CreateVideoDisplay(video, cd);
				}

			//Disconnect only when there is no connection or connected to different port.
			var videoUrl = string.Format("udp://{0}:{1}?tunnelport={2}", _device.Address, playbackPort, Device.Port);

			if (!string.IsNullOrEmpty(cd.CaldaroDisplay.PlaybackUrl) && videoUrl != cd.CaldaroDisplay.PlaybackUrl)
				{
				cd.CaldaroDisplay.Disconnect();
				}
			if (!cd.CaldaroDisplay.IsConnected)
				{
				cd.CaldaroDisplay.SetURL(videoUrl);
				cd.CaldaroDisplay.Connect();
				}
			}

		public override void PlaybackPause(Video video)
			{
			var cd = GetCameraData(video);
			if (cd == null)
				{
				return;
				}

			// For local files the rate is put back to normal forward (-1.0) before pausing, so a
			// later resume does not keep a rewind or fast-forward rate. Recorded video that is
			// already paused returns without reporting.
			if (video.IsLocalFilePlayback)
				{
				cd.CaldaroDisplay.SetPlayBackRate(-1.0f);
				cd.CaldaroDisplay.Pause();
				}
			else
				{
				if (IsPaused(video))
					{
					return;
					}

				cd.Timeline.Pause();
				SetVideoState(video, VideoState.PlaybackPaused);
				FireCommandVideoCompleted(video, Command.PlaybackPause);
				}
			SetVideoState(video, VideoState.PlaybackPaused);
			FireCommandVideoCompleted(video, Command.PlaybackPause);
			}

		public override void PlaybackRewind(Video video, float speed)
			{
			var cd = GetCameraData(video);
			if (cd == null)
				{
				return;
				}

			// Local files resume first if paused, then take the speed unchanged. Because forward
			// rates are negated elsewhere, the same speed runs the opposite way to fast-forward.
			if (video.IsLocalFilePlayback)
				{
				if (IsPaused(video))
					{
					PlaybackResume(video);
					}

				cd.CaldaroDisplay.SetPlayBackRate(speed);
				}
			else
				{
				// Recorded rewind uses a negative whole frame rate: speed 4.0 gives -4, and speed
				// 2.7 gives -2 because the cast truncates toward zero.
				var fps = (int)(-speed);
				var scale = 1;
				if (IsLive(video))
					{
					// Rewinding from live first builds a playback timeline, passing a seek time 30
					// seconds before now, and then seeks to its end so rewinding starts from the
					// newest recording. If no source turns up, the call returns without a report.
					LiveVideoStopSilent(video); //closes the current connection and removes video from display					
					cd.CreateNewTimeline();
					PopulateTimeline(cd, DateTime.Now.Subtract(new TimeSpan(0, 0, 30)), video.IsAlternateStream, video.IsBandwidthHigh);
					cd.Timeline.Seek(cd.Timeline.GetMaxEnd());
					ConnectVideo(video, cd);
					if (cd.Timeline == null || cd.Timeline.GetNumberOfSources() == 0)
						{
						return;
						}

					cd.Timeline.SetLeftMarker(cd.Timeline.GetMinStart());
					cd.Timeline.SetRightMarker(cd.Timeline.GetMaxEnd());
					cd.Timeline.SetPlayRate(fps, scale);
					cd.Timeline.Play(0);
					}
				if (IsPaused(video))
					{
					PlaybackResume(video);
					}
				// The markers are widened to the whole timeline, in case an earlier seek narrowed
				// the left marker, and the negative rate is applied.
				cd.Timeline.SetLeftMarker(cd.Timeline.GetMinStart());
				cd.Timeline.SetRightMarker(cd.Timeline.GetMaxEnd());
				cd.Timeline.SetPlayRate(fps, scale);

				}

			SetVideoState(video, VideoState.PlaybackRewinding);
			FireCommandVideoCompleted(video, Command.PlaybackRewind);
			}

		public override void PlaybackFastForward(Video video, float speed)
			{
			var cd = GetCameraData(video);
			if (cd == null)
				{
				return;
				}

			// Local files resume if paused and play at 0 - speed, so speed 4 becomes -4, which is
			// forward here.
			if (video.IsLocalFilePlayback)
				{
				if (IsPaused(video))
					{
					PlaybackResume(video);
					}

				cd.CaldaroDisplay.SetPlayBackRate(0 - speed);
				}
			else
				{
				// Fast-forward does nothing while live. Otherwise the rate is (int)speed, so 2.5
				// becomes 2, and the markers are widened to the whole timeline as in rewind.
				if (IsLive(video))
					{
					return;
					}

				if (IsPaused(video))
					{
					PlaybackResume(video);
					}

				var fps = (int)speed;
				var scale = 1;

				cd.Timeline.SetLeftMarker(cd.Timeline.GetMinStart());
				cd.Timeline.SetRightMarker(cd.Timeline.GetMaxEnd());
				cd.Timeline.SetPlayRate(fps, scale);
				}

			SetVideoState(video, VideoState.PlaybackFastForwarding);
			FireCommandVideoCompleted(video, Command.PlaybackFastForward);
			}

		public override void PlaybackFramePrevious(Video video)
			{
			// Stepping needs a paused video, so any state other than PlaybackPaused is paused
			// first. This includes the frame-step states, although the last lines set the state
			// back to Paused after each step.
			if (video.State != VideoState.PlaybackPaused)
				{
				PlaybackPause(video);
				}

			var cd = GetCameraData(video);
			if (cd == null)
				{
				return;
				}

			// Local files step backward with rate +1.0, the opposite sign of forward. Recorded
			// video sets rate -1:1 and steps one frame back. Recorded video that is not in a
			// playback state is left unchanged and not reported.
			if (video.IsLocalFilePlayback)
				{
				if (video.State != VideoState.PlaybackFramePrevious)
					{
					cd.CaldaroDisplay.SetPlayBackRate(1.0f);
					}
				cd.CaldaroDisplay.Step();
				}
			else
				{
				if (!IsPlayingBack(video))
					{
					return;
					}

				cd.Timeline.SetLeftMarker(cd.Timeline.GetMinStart());
				cd.Timeline.SetRightMarker(cd.Timeline.GetMaxEnd());
				cd.Timeline.SetPlayRate(-1, 1);

				cd.Timeline.Step();
				}

			// The frame-step state is set and then replaced by Paused, so the video ends paused
			// after the step.
			SetVideoState(video, VideoState.PlaybackFramePrevious);
			SetVideoState(video, VideoState.PlaybackPaused);
			FireCommandVideoCompleted(video, Command.PlaybackFramePrevious);
			}

		public override void PlaybackFrameNext(Video video)
			{
			if (video.State != VideoState.PlaybackPaused)
				{
				PlaybackPause(video);
				}

			var cd = GetCameraData(video);
			if (cd == null)
				{
				return;
				}

			if (video.IsLocalFilePlayback)
				{
				// Local files step forward with rate -1.0; recorded video uses rate 1:1 and steps
				// one frame ahead over the whole timeline range.
				if (video.State != VideoState.PlaybackFrameNext)
					{
					cd.CaldaroDisplay.SetPlayBackRate(-1.0f);
					}
				cd.CaldaroDisplay.Step();
				}
			else
				{
				if (!IsPlayingBack(video))
					{
					return;
					}

				cd.Timeline.SetLeftMarker(cd.Timeline.GetMinStart());
				cd.Timeline.SetRightMarker(cd.Timeline.GetMaxEnd());
				cd.Timeline.SetPlayRate(1, 1);
				cd.Timeline.Step();
				}

			SetVideoState(video, VideoState.PlaybackFrameNext);
			SetVideoState(video, VideoState.PlaybackPaused);
			FireCommandVideoCompleted(video, Command.PlaybackFrameNext);
			}

		public bool IsPaused(Video video)
			{
			var result = false;
			// The frame-step states count as paused, because a step always ends in a pause.
			switch (video.State)
				{
				case VideoState.PlaybackPaused:
				case VideoState.PlaybackFramePrevious:
				case VideoState.PlaybackFrameNext:
					result = true;
					break;
				}

			return result;
			}
		#endregion

		public override void UpdateVideoFileInfo(VideoFile videoFile)
			{
			}

		#region Caldaro events delegates

		private void CaldaroDisplay_StreamUp(object sender, AxLorvoNo._IVWDisplayEvents_StreamUpEvent e)
			{
			}

		private void CaldaroDisplay_StreamDown(object sender, AxLorvoNo._IVWDisplayEvents_StreamDownEvent e)
			{
			// The sender's Tag carries its CameraData. Only a Stall event goes on; StreamUp,
			// StreamDown, disconnect, error and unknown types return at once. A stall during
			// playback starts a search for the next clip.
			var sd = (AxLorvoNo.AxVWDisplay)sender;
			if (sd.Tag != null)
				{
				var cd = (sd.Tag as CameraData);
				switch ((SynthEventType)e.lSynthType)
					{
					case SynthEventType.StreamUp:
					case SynthEventType.StreamDown:
					case SynthEventType.PlayBackDisconnect:
					case SynthEventType.PlayBackError:
						return;
					case SynthEventType.Stall:
						break;
					default:
						return;
					}

				if (IsPlayingBack(cd.Video))
					{
					FindNextClip(cd);
					}
				}
			}
		#endregion

		#region private utility functions
		private void FindNextAvailableClip(CameraData cd, DateTime lastClipTime, bool useAlternateStream, bool isRewind,
			ref DateTime nextPlayTime, ref float nextFps)
			{
			// The reference time is moved one second away from the last clip, back for rewind and
			// forward otherwise, so the clip just played is not found again.
			if (isRewind)
				{
				lastClipTime = lastClipTime.Subtract(new TimeSpan(0, 0, 1));
				}
			else
				{
				lastClipTime = lastClipTime.Add(new TimeSpan(0, 0, 1));
				}


			// The source list is walked until the storage returns an empty entry. An Fps field
			// such as "a,b" is split into two entries, and a single value is used as it is.
			var queryHandle = _storage.SourcesQuery();
			var next = string.Empty;
			var fps = 0f;
			var nextAvailableClipTime = lastClipTime;
			// iterate for each source and fps to find next available clip
			do
				{
				next = _storage.GetNext(queryHandle);
				var sourceName = _storage.ExtractString("SourceName", next);
				var fpsString = _storage.ExtractString("Fps", next);

				var fpsList = new List<string>();
				if (fpsString.Contains(","))
					{
					fpsList.AddRange(fpsString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
					}
				else
					{
					fpsList.Add(fpsString);
					}

				var sourceMatch = false;
				// For the alternate stream, a source matches if its name contains the base name
				// followed by -ALT or -LOWBW; otherwise any name containing the base name matches.
				// Only the first matching source is searched, because of the break after its fps
				// loop.
				if (useAlternateStream)
					{
					sourceMatch = sourceName.Contains(cd.SourceName + "-ALT") || sourceName.Contains(cd.SourceName + "-LOWBW");
					}
				else
					{
					sourceMatch = sourceName.Contains(cd.SourceName);
					}

				if (sourceMatch)
					{
					foreach (var fpsStr in fpsList)
						{
						var clipQuery = string.Empty;
						// Rewind queries by EndDate and walks all results, keeping the last
						// non-empty one. Forward queries by StartDate and takes the first result.
						if (isRewind)
							{
							clipQuery = string.Format("SourceName=\"{0}\",Fps=\"{1}\",EndDate=\"{2}\"", sourceName, fpsStr, Garnofen40DriverUtilities.ToStringPridevio(lastClipTime));
							}
						else
							{
							clipQuery = string.Format("SourceName=\"{0}\",Fps=\"{1}\",StartDate=\"{2}\"", sourceName, fpsStr, Garnofen40DriverUtilities.ToStringPridevio(lastClipTime));
							}

						var itemsQueryHandle = _storage.DatabaseQuery(clipQuery);
						var result = string.Empty;

						if (isRewind)
							{
							var next1 = string.Empty;
							do
								{
								next1 = _storage.GetNext(itemsQueryHandle);
								if (!string.IsNullOrEmpty(next1))
									{
									result = next1;
									}

								} while (!string.IsNullOrEmpty(next1));
							}
						else
							{
							result = _storage.GetNext(itemsQueryHandle);
							}


						if (!string.IsNullOrEmpty(result))
							{
							// determine whether the result is less/greater than previous result
							var clipTime = DateTime.Now;
							if (isRewind)
								{
								clipTime = Garnofen40DriverUtilities.FromPridevioTime(_storage.ExtractString("EndDate", result));
								}
							else
								{
								clipTime = Garnofen40DriverUtilities.FromPridevioTime(_storage.ExtractString("StartDate", result));
								}

							// A clip that falls on the reference second, ignoring milliseconds, is
							// taken at once and ends the fps loop. Other clips are compared by
							// GetNextSeekTime, and in forward mode a candidate is kept only if it
							// lies after the reference time.
							if (Garnofen40DriverUtilities.IsDateTimeEqualIgnorMiliseconds(clipTime, lastClipTime))
								{
								nextAvailableClipTime = clipTime;
								fps = Converters.FloatParse(_storage.ExtractString("Fps", result));
								break;
								}

							var t = GetNextSeekTime(lastClipTime, nextAvailableClipTime, clipTime, isRewind);
							if (!Garnofen40DriverUtilities.IsDateTimeEqualIgnorMiliseconds(t, nextAvailableClipTime))
								{
								if (isRewind)
									{
									nextAvailableClipTime = t;
									fps = Converters.FloatParse(fpsStr);
									}
								else
									{
									if (t > lastClipTime)
										{
										nextAvailableClipTime = t;
										fps = Converters.FloatParse(fpsStr);
										}
									}
								}
							}
						}
					break;
					}

				} while (!string.IsNullOrEmpty(next));

			// The ref outputs change only when the result improves on them: an earlier time for
			// rewind, a later time for forward. The stored fps is divided by 100, so 1500 gives
			// 15.0.
			if (isRewind)
				{
				if (nextAvailableClipTime < nextPlayTime)
					{
					nextPlayTime = nextAvailableClipTime;
					nextFps = fps / 100.0f;
					}
				}
			else
				{
				if (nextAvailableClipTime > nextPlayTime)
					{
					nextFps = fps / 100.0f;
					nextPlayTime = nextAvailableClipTime;
					}
				}
			}

		/// <summary>
		/// Function to determine which is closest to the seek time.
		/// </summary>
		/// <param name="seekTime"></param>
		/// <param name="currentSeekTime"></param>
		/// <param name="newSeekTime"></param>
		/// <returns></returns>
		static private DateTime GetNextSeekTime(DateTime seekTime, DateTime currentSeekTime, DateTime newSeekTime, bool isRewind)
			{
			// already at nearest seek point
			if (Garnofen40DriverUtilities.IsDateTimeEqualIgnorMiliseconds(seekTime, newSeekTime))
				{
				// Example: seek 10:00:00, current 10:00:05 and new 10:00:03 give distances of 5 s
				// and 3 s, so the new time is returned. Equal distances also return the new time.
				return seekTime;
				}

			if (Garnofen40DriverUtilities.IsDateTimeEqualIgnorMiliseconds(seekTime, currentSeekTime))
				{
				return newSeekTime;
				}

			// Going forward, a candidate before the seek time is rejected by returning the seek
			// time itself.
			if (!isRewind && newSeekTime < seekTime)
				{
				return seekTime;
				}

			var x = currentSeekTime.Subtract(seekTime);
			var y = newSeekTime.Subtract(seekTime);

			if (Math.Abs(x.TotalSeconds) < Math.Abs(y.TotalSeconds))
				{
				return currentSeekTime;
				}
			return newSeekTime;
			}

		private int PopulateTimeline(CameraData cd, DateTime seekTime, bool useAlternateStream, bool useHighBandwidth)
			{
			// Returns how many sources were added to the timeline, or 0 when there is no storage,
			// the storage cannot connect, or the query finds nothing. cd.Timeline must already
			// exist, as created by CreateNewTimeline.
			var sources = 0; //number of sources added to the timeline

			if (_storage == null)
				{
				return sources;
				}

			var isDC105E = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(cd.Camera.Model, cd.Camera.Type) ==
							CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E;

			var queryHandle = -1;
			try
				{
				if (_storage.Status == (int)VWSTORAGEACCESSCONTROLLERLib.CONNECTION_STATUS.disconnected)
					{
					_storage.Connect();
					}

				if (_storage.Status == (int)VWSTORAGEACCESSCONTROLLERLib.CONNECTION_STATUS.connected)
					{
					var query = string.Empty;
					var querySourceName = cd.SourceName;

					// The source suffix depends on stream and bandwidth. Alternate low gives
					// -SLAVE-3 on DC105E and -ALT-SLAVE-1 otherwise; alternate high gives -SLAVE-2
					// on DC105E and -ALT otherwise; primary low gives -SLAVE-1; primary high uses
					// the plain name. For example, CAM1 on another model with alternate low
					// becomes CAM1-ALT-SLAVE-1.
					if (useAlternateStream)
						{

						if (!useHighBandwidth)
							{
							if (isDC105E)
								{
								querySourceName += "-SLAVE-3";
								}
							else
								{
								querySourceName += "-ALT-SLAVE-1";
								}
							}
						else if (isDC105E)
							{
							querySourceName += "-SLAVE-2";
							}
						else querySourceName += "-ALT";

						}

					else if (!useHighBandwidth)
						{
						querySourceName += "-SLAVE-1";
						}


					query = string.Format("SourceName=\"{0}\"", querySourceName);
					
					queryHandle = _storage.DatabaseQuery(query);
					var firstResult = _storage.GetNext(queryHandle);
					// The timeline is filled only when the query has at least one row, and it is
					// then zoomed to 0.
					if (!string.IsNullOrEmpty(firstResult))
						{
						cd.Timeline.AddQueryResultsEx(_storage.Server, _storage.Port, _storage.TunnelPort, queryHandle, "", "", "");
						sources = cd.Timeline.GetNumberOfSources();
						cd.Timeline.Zoom(0);
						}
					}
				}
			catch (Exception e)
				{
				throw e;
				}
			finally
				{
				// The finally block releases the query handle even when an exception is rethrown;
				// -1 means no query was opened.
				if (queryHandle > 0)
					{
					_storage.ReleaseQuery(queryHandle);
					}
				}

			return sources;
			}

		private int GetSourceId(Video video)
			{
			// Finds the timeline source whose name equals the camera title. It throws when there
			// is no camera data or no source matches, and it needs a non-null timeline.
			var cd = GetCameraData(video);
			if (cd == null)
				{
				throw new Exception("No camera data found!");
				}
			var numOfSrc = cd.Timeline.GetNumberOfSources();
			for (var src = 0; src < numOfSrc; src++)
				{
				var s = cd.Timeline.GetSourceId(src);
				var name = cd.Timeline.GetName(s);
				if (name == video.Camera.Title)
					{
					return s;
					}
				}
			throw new Exception("No source id found");
			}


		/// <summary>
		/// Function to return correct port according to priority intent flags
		/// Used in Rewind/FWD to get the correct playback port.
		/// </summary>
		/// <param name="cd"></param>
		/// <returns></returns>
		private int GetPortForVideo(CameraData cd)
			{

			// The single-source case uses that source's port directly if its session XML contains
			// the camera's source name. Otherwise every source is checked against storage.
			var numOfSrc = cd.Timeline.GetNumberOfSources();

			if (numOfSrc == 0)
				{
				return -1;
				}

			var isDC105E = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(cd.Camera.Model, cd.Camera.Type) ==
				CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E;

			if (numOfSrc == 1)
				{
				var s = cd.Timeline.GetSourceId(0);
				var sessionXml = cd.Timeline.GetSession(s);
				if (sessionXml.Contains(cd.SourceName))
					{
					return cd.Timeline.GetPort(cd.Timeline.GetSourceId(0));
					}
				}
			var playbackPort = -1;

			for (var src = 0; src < numOfSrc; src++)
				{
				var sid = cd.Timeline.GetSourceId(src);
				var name = cd.Timeline.GetName(sid);
				var fps = cd.Timeline.GetFPS(sid);

				var startTime = cd.Timeline.GetLeftMarker();
				// The port is assigned before the checks, so if no source is picked by a break,
				// the port of the last source examined is returned.
				playbackPort = cd.Timeline.GetPort(sid);
				var query = string.Format("SourceName=\"{0}\",Fps=\"{1}\",StartDate=\"{2}\"", name, fps, startTime);
				// The storage is reconnected if needed, and each query handle is released as soon
				// as its first row has been read.
				if (_storage.Status != (int)VWSTORAGEACCESSCONTROLLERLib.CONNECTION_STATUS.connected)
					{
					_storage.Connect();
					}
				var queryHandle = _storage.DatabaseQuery(query);
				var firstResult = _storage.GetNext(queryHandle);
				if (queryHandle > 0)
					{
					_storage.ReleaseQuery(queryHandle);
					}

				if (!string.IsNullOrEmpty(firstResult))
					{
					var portStr = _storage.ExtractString("StartDate", firstResult);
					// A source qualifies only if storage returns a row whose StartDate string
					// exactly equals the timeline's left marker.
					if (portStr != startTime)
						{
						continue;
						}

					// When the camera metadata has no alternate stream, the video's alternate flag
					// is cleared here, which changes the Video object for later calls.
					if (cd.Metadata.Alternate == null && cd.Video.IsAlternateStream)
						{
						cd.Video.IsAlternateStream = false;
						}

					// The expected recording name depends on alternate or primary, high bandwidth,
					// and whether more than one playback bandwidth exists. The last fallback is
					// the plain source name.
					if (cd.Video.IsAlternateStream)
						{

						if (cd.Video.IsBandwidthHigh)
							{
							if (name != Garnofen40DriverUtilities.GetRecordingSourceName(cd.SourceName, false, cd.Video.IsAlternateStream,
									isDC105E))
								continue;
							playbackPort = cd.Timeline.GetPort(sid);
							break;
							}
						if (name != Garnofen40DriverUtilities.GetRecordingSourceName(cd.SourceName, true, cd.Video.IsAlternateStream,
								isDC105E))

							continue;
						playbackPort = cd.Timeline.GetPort(sid);
						break;
						}

					if (cd.Video.IsBandwidthHigh)
						{
						if (name != Garnofen40DriverUtilities.GetRecordingSourceName(cd.SourceName, false, cd.Video.IsAlternateStream,
								isDC105E))

							continue;
						playbackPort = cd.Timeline.GetPort(sid);
						break;
						}

					if (cd.Camera.Capabilities.PlaybackBandwidthsKbps.Length > 1)
						{
						if (name != Garnofen40DriverUtilities.GetRecordingSourceName(cd.SourceName, false, false,
								isDC105E))

							continue;
						playbackPort = cd.Timeline.GetPort(sid);
						break;
						}

					if (name != cd.SourceName)
						continue;
					playbackPort = cd.Timeline.GetPort(sid);

					break;
					}
				}



			return playbackPort;
			}

		/// <summary>
		/// Function to find next clip, when the current clip ends.
		/// </summary>
		/// <param name="cd"></param>
		private void FindNextClip(CameraData cd)
			{
			//Seek to the next second in the timeline, which would get next clip
			var currentSeekTime = GetDateTimeFromPridevioString(cd.Timeline.GetCurrentPosition());
			// The current timeline position is parsed and one second is added. A clip query
			// starting at that time is then run for every matching source and fps.
			var newSeekTime = currentSeekTime.AddSeconds(1);

			var next = string.Empty;
			var queryHandle = _storage.SourcesQuery();
			// iterate for each source and fps to find next available clip
			do
				{
				next = _storage.GetNext(queryHandle);
				var sourceName = _storage.ExtractString("SourceName", next);
				var fpsString = _storage.ExtractString("Fps", next);

				var fpsList = new List<string>();
				if (fpsString.Contains(","))
					{
					fpsList.AddRange(fpsString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
					}
				else
					{
					fpsList.Add(fpsString);
					}

				if (sourceName.Contains(cd.SourceName))
					{
					foreach (var fpsStr in fpsList)
						{
						var clipQuery = string.Format("SourceName=\"{0}\",Fps=\"{1}\",StartDate=\"{2}\"", sourceName, fpsStr, Garnofen40DriverUtilities.ToStringPridevio(newSeekTime));

						var itemsQueryHandle = _storage.DatabaseQuery(clipQuery);
						var next1 = string.Empty;
						do
							{
							next1 = _storage.GetNext(itemsQueryHandle);

							} while (!string.IsNullOrEmpty(next1) && !string.IsNullOrEmpty(next1));

						if (!string.IsNullOrEmpty(next1))
							{
							// determine whether the result is less/greater than one second after the slider position
							var tempSeektime = GetDateTimeFromPridevioString(_storage.ExtractString("StartDate", next1));
							}
						}
					}

				} while (!string.IsNullOrEmpty(next));
			}

		/// <summary>
		/// Function to seek to the previous clip, when the slider is backwards to 
		/// the current clip.
		/// </summary>
		/// <param name="cd"></param>
		private void FindPreviousClip(CameraData cd)
			{
			var currentSeekTime = GetDateTimeFromPridevioString(cd.Timeline.GetCurrentPosition());
			// Computes the time one second before the current timeline position.
			var newSeekTime = currentSeekTime.Subtract(new TimeSpan(0, 0, 1));
			}

		private bool HasLowBandwidth(Video video)
			{
			var hasLowBandwidth = false;
			// Returns false when there is no camera data or no configuration. Video inputs are
			// matched by General.Name against the camera's source name.
			var cd = GetCameraData(video);
			if (cd == null)
				{
				return hasLowBandwidth;
				}

			if (cd.ConfigurationData == null)
				{
				return hasLowBandwidth;
				}

			foreach (var config in cd.ConfigurationData.VosConfig.VideoInputList)
				{
				if (config.General.Name != cd.SourceName)
					{
					continue;
					}

				if (IsLive(video)) //check live
					{
					// For live alternate video, low bandwidth exists if the alternate stream has
					// any decimated list, or the primary stream has at least one decimated stream.
					// Live primary video only needs a primary decimated list that is not null.
					if (video.IsAlternateStream)
						{
						if (config.AlternateStream != null && config.AlternateStream.DecimatedStreamList != null)
							{
							hasLowBandwidth = true;
							break;
							}
						if (config.PrimaryStream.DecimatedStreamList != null && config.PrimaryStream.DecimatedStreamList.Length > 0)
							{
							hasLowBandwidth = true;
							break;
							}
						continue;
						}

					if (config.PrimaryStream.DecimatedStreamList == null)
						{
						continue;
						}
					hasLowBandwidth = true;
					break;
					}
				// During playback the continuous and event recordings are checked. Alternate video
				// needs an AlternateDecimated_0 or PrimaryDecimated_2 recording, and primary video
				// needs PrimaryDecimated_0. The break leaves only the inner loop, so the flag,
				// once set, stays true.
				if (IsPlayingBack(video)) //check playback
					{
					if (config.Recording.ContinuousRecording != null)
						{
						foreach (var cr in config.Recording.ContinuousRecording)
							{
							if (video.IsAlternateStream)
								{
								if (cr.Stream != CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0 && cr.Stream != CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2)
									{
									continue;
									}
								hasLowBandwidth = true;
								break;
								}
							if (cr.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0)
								{
								hasLowBandwidth = true;
								break;
								}
							}
						}
					if (config.Recording.EventRecording != null)
						{
						foreach (var er in config.Recording.EventRecording)
							{
							if (video.IsAlternateStream)
								{
								if (er.Stream != CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0 && er.Stream != CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2)
									{
									continue;
									}
								hasLowBandwidth = true;
								break;
								}
							if (er.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0)
								{
								hasLowBandwidth = true;
								break;
								}
							}
						}

					}
				}

			return hasLowBandwidth;
			}

		private bool HasAlternateStream(Video video)
			{
			var hasAlternateStream = false;
			// Unlike HasLowBandwidth, video inputs are matched by IP camera address. The flag is
			// only ever set to true, and the scan continues over all inputs.
			var cd = GetCameraData(video);
			if (cd == null)
				{
				return hasAlternateStream;
				}

			if (cd.ConfigurationData == null)
				{
				return hasAlternateStream;
				}

			foreach (var config in cd.ConfigurationData.VosConfig.VideoInputList)
				{
				if (config.General.IpCamera.Address != cd.Camera.Address)
					{
					continue;
					}

				if (IsLive(video))
					{
					// Live video counts as having an alternate stream when one is configured or
					// when the primary stream has more than one decimated stream. Playback needs a
					// continuous or event recording of Alternate or PrimaryDecimated_1.
					if (config.AlternateStream != null)
						{
						hasAlternateStream = true;
						}
					if (config.PrimaryStream.DecimatedStreamList != null && config.PrimaryStream.DecimatedStreamList.Length > 1)
						{
						hasAlternateStream = true;
						}
					}
				else if (IsPlayingBack(video))
					{
					if (config.Recording.ContinuousRecording != null)
						{
						foreach (var cr in config.Recording.ContinuousRecording)
							{
							if (cr.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate || cr.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1)
								{
								hasAlternateStream = true;
								break;
								}
							}
						}
					if (config.Recording.EventRecording != null)
						{
						foreach (var er in config.Recording.EventRecording)
							{
							if (er.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate || er.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1)
								{
								hasAlternateStream = true;
								break;
								}
							}
						}
					}
				}

			return hasAlternateStream;
			}

		private void PlaybackVideoStopSilent(Video video)
			{
			var cd = GetCameraData(video);
			if (cd == null)
				{
				return;
				}

			// Tears down playback without reporting a command: the display is disconnected if
			// connected, and the timeline is cleared and set to null. VideoClosed fires only when
			// a timeline existed.
			if (cd.CaldaroDisplay != null)
				{
				if(cd.CaldaroDisplay.IsConnected)
				cd.CaldaroDisplay.Disconnect();
				}
			if (cd.Timeline != null)
				{
				cd.Timeline.Clear();
				cd.Timeline = null;
				FireVideoClosed(video, ConnectionType.Playback);
				}
			}
		#endregion
		}
	}
