using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Timers;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// LegacyDriver members its other parts call that are in none of them: closing videos and the
    /// playback processor, the live/playback idle timers, the overlay clear timer, the common
    /// capabilities and the local (exported) file playback controls.
    /// </summary>
    public partial class LegacyDriver
    {
        #region Closing

        /// <summary>Closes every camera's open video.</summary>
        protected void CloseAllVideos()
        {
            foreach (CameraData data in _cameraData.Values.ToList())
            {
                if (data.HasVideo)
                {
                    VideoClose(data.Video);
                }
            }
        }

        /// <summary>Closes every camera's open playback (not live) video.</summary>
        protected void CloseAllPlaybackVideos()
        {
            foreach (CameraData data in _cameraData.Values.ToList())
            {
                if (data.HasVideo && !data.IsLive)
                {
                    VideoClose(data.Video);
                }
            }
        }

        /// <summary>The DVSE's playback videos are closed as every other recorder's.</summary>
        protected void CloseAllDvsePlaybackVideos()
        {
            CloseAllPlaybackVideos();
        }

        /// <summary>Ends the live display of one camera: its renderer goes and the video is closed.</summary>
        protected void CloseLiveVideo(Video video)
        {
            CameraData data = GetCameraData(video);
            data.IsLive = false;
            if (data.VideoRenderer != null)
            {
                data.VideoRenderer.Dispose();
                data.VideoRenderer = null;
            }
            SetVideoState(video, VideoState.Closed);
            data.Video = null;
        }

        protected void ClosePlaybackProcessor()
        {
            if (_playbackProcessor != null)
            {
                _playbackProcessor.StopPlayback();
                _playbackProcessor = null;
            }
        }

        /// <summary>Ends a local file playback: its thread stops and the file is closed.</summary>
        protected void LocalFileClose(Video video)
        {
            CameraData cd = GetCameraData(video);
            if (cd.LocalPlaybackThread != null)
            {
                LocalFilePlaybackStopThread(video);
            }
            if (cd.LocalPlaybackBinReader != null)
            {
                cd.LocalPlaybackBinReader.Close();
                cd.LocalPlaybackBinReader = null;
            }
        }

        /// <summary>Ends one camera's playback from a DVSE: its renderer goes and the video is closed.</summary>
        protected void CloseDvsePlaybackVideo(Video video)
        {
            CameraData data = GetCameraData(video);
            if (data.VideoRenderer != null)
            {
                data.VideoRenderer.Dispose();
                data.VideoRenderer = null;
            }
            SetVideoState(video, VideoState.Closed);
            data.Video = null;
        }

        /// <summary>PtzZoom's stop: the same as PtzStop for a video of that camera.</summary>
        private void PtzStop(Camera camera)
        {
            PtzStop(new Video(camera));
        }

        #endregion

        #region Idle timers

        protected void UpdateLiveVideoConnectionTimer(bool startTimer)
        {
            _liveVideoConnectionTimer.Stop();
            if (startTimer)
            {
                _liveVideoConnectionTimer.Start();
            }
        }

        private void PlaybackVideoConnectionTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            DisconnectPlaybackVideoSocket();
            _playbackVideoConnectionTimer.Interval = SocketTimeoutInterval;
        }

        private void LiveVideoConnectionTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            DisconnectLiveVideoSocket();
            _liveVideoConnectionTimer.Interval = SocketTimeoutInterval;
        }

        /// <summary>The timer that clears a timed text overlay of the video.</summary>
        private void CreateTimerClear(Video video)
        {
            _timerClear = new System.Windows.Forms.Timer();
            _timerClear.Tick += delegate { TextOverlayClear(video); };
        }

        #endregion

        /// <summary>
        /// Capabilities every legacy recorder shares; each driver sets its own after this call.
        /// The fast-forward and rewind speeds are the ones GetLegacyForwardRewindMappingSpeed maps.
        /// </summary>
        protected void SetCommonSupportedFeatures(DeviceCapabilities capabilities)
        {
            capabilities.IsDvr = true;
            capabilities.Reboot = true;
            capabilities.PlaybackFastForwardSpeeds = Utilities.LegacyForwardRewindSpeeds.ToArray();
            capabilities.PlaybackFastForwardSpeedsDefaultIndex = 0;
            capabilities.PlaybackRewindSpeeds = Utilities.LegacyForwardRewindSpeeds.ToArray();
            capabilities.PlaybackRewindSpeedsDefaultIndex = 0;
        }

        #region Disk analysis

        /// <summary>Runs _diskAnalysisWorker_DoWork in the background and reports its results.</summary>
        public override void DiskAnalysisRetrieve()
        {
            if (_diskAnalysisWorker != null && _diskAnalysisWorker.IsBusy)
            {
                return;
            }
            _diskAnalysisWorker = new System.ComponentModel.BackgroundWorker();
            _diskAnalysisWorker.WorkerSupportsCancellation = true;
            _diskAnalysisWorker.DoWork += _diskAnalysisWorker_DoWork;
            _diskAnalysisWorker.RunWorkerCompleted += delegate(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                if (e.Error != null)
                {
                    FireException(e.Error);
                }
                else if (!e.Cancelled)
                {
                    FireDiskAnalysisRetrieved(Device, e.Result as List<SearchResult>);
                }
            };
            _diskAnalysisWorker.RunWorkerAsync();
        }

        public override void DiskAnalysisAbort()
        {
            if (_diskAnalysisWorker != null && _diskAnalysisWorker.IsBusy)
            {
                _diskAnalysisWorker.CancelAsync();
            }
            FireDiskAnalysisAborted(Device);
        }

        /// <summary>The recorders without a clip list report no results.</summary>
        public virtual void _diskAnalysisWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = new List<SearchResult>();
        }

        #endregion

        #region Local file playback

        /// <summary>Four bytes, most significant first.</summary>
        private long LocalFileGetDataLength(byte b0, byte b1, byte b2, byte b3)
        {
            return Utilities.ConvertBytesToLong(new byte[] { b0, b1, b2, b3 }, 0, 4);
        }

        /// <summary>A device time: four bytes, most significant first, seconds since 1960.</summary>
        private DateTime LocalFileGetDateTime(byte b0, byte b1, byte b2, byte b3)
        {
            return LocalFileGetDateTime(new byte[] { b0, b1, b2, b3 });
        }

        private DateTime LocalFileGetDateTime(byte[] timeBytes)
        {
            return Utilities.DateAddCustom(Utilities.ConvertBytesToLong(timeBytes, 0, 4));
        }

        /// <summary>Fast playback draws frames as they come; normal playback keeps the renderer paced.</summary>
        private void LocalFileSetFastSpeed(CameraData cd, bool fast)
        {
            if (cd.LocalPlaybackVideoRenderer != null)
            {
                cd.LocalPlaybackVideoRenderer.SetSynchronizePlayback(!fast);
            }
        }

        protected void LocalFilePlayback(Video video)
        {
            LocalFilePlaybackStartThread(video);
        }

        protected void LocalFilePlayback(List<Video> videoList)
        {
            LocalFilePlaybackStartThread(videoList);
        }

        protected void LocalFileSeek(Video video, DateTime time)
        {
            CameraData cd = GetCameraData(video);
            cd.LocalPlaybackSeekTime = time;
            cd.LocalPlaybackSeek = true;
            cd.LocalPlaybackPlayEvent.Set();
        }

        protected void LocalFilePause(Video video)
        {
            GetCameraData(video).LocalPlaybackPlayEvent.Reset();
            SetVideoState(video, VideoState.PlaybackPaused);
        }

        protected void LocalFileResume(Video video)
        {
            CameraData cd = GetCameraData(video);
            cd.LocalPlaybackFrameStep = false;
            cd.LocalPlaybackPlayEvent.Set();
            SetVideoState(video, VideoState.PlaybackPlaying);
        }

        protected void LocalFileRewind(Video video)
        {
            CameraData cd = GetCameraData(video);
            cd.LocalPlaybackRewind = true;
            LocalFileSetFastSpeed(cd, true);
            cd.LocalPlaybackPlayEvent.Set();
            SetVideoState(video, VideoState.PlaybackRewinding);
        }

        protected void LocalFileFastForward(Video video)
        {
            CameraData cd = GetCameraData(video);
            cd.LocalPlaybackRewind = false;
            LocalFileSetFastSpeed(cd, true);
            cd.LocalPlaybackPlayEvent.Set();
            SetVideoState(video, VideoState.PlaybackFastForwarding);
        }

        /// <summary>Shows the next video frame and stays paused.</summary>
        protected void LocalFileFrameStepForward(Video video)
        {
            LocalFileFrameStep(video, false);
        }

        /// <summary>Shows the previous video frame and stays paused.</summary>
        protected void LocalFileFrameStepReverse(Video video)
        {
            LocalFileFrameStep(video, true);
        }

        private void LocalFileFrameStep(Video video, bool reverse)
        {
            CameraData cd = GetCameraData(video);
            cd.LocalPlaybackPlayEvent.Reset();
            cd.LocalPlaybackRewind = reverse;
            cd.LocalPlaybackFrameStep = true;
            cd.LocalPlaybackFrameStepEvent.Set();
        }

        /// <summary>Start time of an exported file: the start in the trailer of its first 2 MB block.</summary>
        private DateTime LocalFileGetStartTime(string filePath)
        {
            return LocalFileGetTrailerTime(filePath, true);
        }

        /// <summary>End time of an exported file: the end in the trailer of its last block.</summary>
        private DateTime LocalFileGetEndTime(string filePath)
        {
            return LocalFileGetTrailerTime(filePath, false);
        }

        /// <summary>
        /// Reads a block trailer (marker 00 00 01 6D, start time, end time) as LocalFileSeek2MBBlock
        /// does: at the end of a full block, or 3443 bytes before the end of the file for the last,
        /// shorter one. MinValue when no trailer is found.
        /// </summary>
        private DateTime LocalFileGetTrailerTime(string filePath, bool firstBlock)
        {
            using (FileStream stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                long blocks = Math.Max(1, (stream.Length + LOCAL_PLAYBACK_BUFFER_SIZE - 1) / LOCAL_PLAYBACK_BUFFER_SIZE);
                long block = firstBlock ? 0 : blocks - 1;
                long position = (block + 1) * LOCAL_PLAYBACK_BUFFER_SIZE - LOCAL_PLAYBACK_BLOCK_HEADER_SIZE;
                if (position > stream.Length)
                {
                    position = stream.Length - 3443;
                }
                if (position < 0)
                {
                    return DateTime.MinValue;
                }
                stream.Seek(position, SeekOrigin.Begin);
                byte[] trailer = new byte[12];
                if (stream.Read(trailer, 0, 12) < 12 || trailer[1] != 0 || trailer[2] != 1 || trailer[3] != 0x6D)
                {
                    return DateTime.MinValue;
                }
                byte[] time = new byte[4];
                Array.Copy(trailer, firstBlock ? 4 : 8, time, 0, 4);
                return LocalFileGetDateTime(time);
            }
        }

        #endregion
    }
}
