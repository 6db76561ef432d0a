/*
 * Drives a networked recorder through one command-and-control socket, which
 * ConnectOnCommandAndControlSocket opens on demand and which the playback, seek, frame-step and
 * export methods share. Most playback commands update the shared _legacyDevicePlaybackState and
 * _legacyDevicePlaybackSpeed fields, and they send a start-stream message only when that state
 * shows the device is not already streaming as needed. Export runs on a BackgroundWorker.
 * ExportVideo fills the camera's ExportInfo and starts the worker. DoWork puts the device into
 * playback mode and pulls and decodes frames through a VideoRenderer writing to the file. The
 * completed handler closes the socket and then either writes the footer or reports the stop. The
 * _isVideoExport flag set during that run makes LiveVideoShow refuse to start.
 */
using System;
using System.Net.Sockets;
using System.ComponentModel;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Code to interface to a ge equipment to be called by HAL
    /// </summary>
    public class LegacyDvseDriver : LegacyDriver
    {
        /// <summary>
        /// Type of this driver
        /// </summary>
        public const DeviceType Type = DeviceType.Dvse;

        /// <summary>
        /// Exports a video from the device to a file.
        /// </summary>
        /// <param name="videos">videos to export</param>
        /// <param name="filePath">Full path to the file being exported.</param>
        public override void ExportVideo(Video[] videos, string filePath, DateTime videoStartTime, DateTime videoEndTime)
        {
            // Only the first element is used, and an empty array throws before anything else
            // happens.
            Video video = videos[0];
            
            // Both bounds are rebuilt from their parts to drop fractional seconds; for example,
            // 10:15:30.750 becomes 10:15:30. DoWork checks the first frame time against StartTime
            // with exact equality, and a leftover fraction could make that check fail.
            DateTime exportStartTime = new DateTime(videoStartTime.Year, videoStartTime.Month, videoStartTime.Day, videoStartTime.Hour, videoStartTime.Minute, videoStartTime.Second);
            DateTime exportEndTime = new DateTime(videoEndTime.Year, videoEndTime.Month, videoEndTime.Day, videoEndTime.Hour, videoEndTime.Minute, videoEndTime.Second);

            //This needs to be called to free any local file access to the files.  With the current event handler setup for localfile playback, the video may not be freed, and prevent reading the file below so we need to close this playback videos to ensure it is freed.
            CloseAllDvsePlaybackVideos();
            
            // The pause and the close above run before the path check, so a call with an empty
            // path still closes all open device playback before it throws.
            Thread.Sleep(250);
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("File path is null. ExportVideo()");
            }
            CameraData cameraData = GetCameraData(video);

            // The worker carries the whole export, and its cancellation support is what
            // ExportVideoAbort and IsCancellationPending rely on.
            BackgroundWorker videoExportStatusChecker = new BackgroundWorker();
            videoExportStatusChecker.DoWork += new DoWorkEventHandler(videoExportStatusChecker_DoWork);
            videoExportStatusChecker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(videoExportStatusChecker_RunWorkerCompleted);
            videoExportStatusChecker.WorkerSupportsCancellation = true;

            // A fresh VideoExportData replaces any earlier one. DoWork reads the time range, path
            // and camera number from it, and the completed handler writes the footer from its
            // VideoFile.
            cameraData.ExportInfo = new VideoExportData();
            cameraData.ExportInfo.VideoInfo = video;
            cameraData.ExportInfo.DeviceType = video.Camera.Device.Type;
            cameraData.ExportInfo.CameraTitle = video.Camera.Title;
            cameraData.ExportInfo.CameraNumber = video.Camera.Number;
            cameraData.ExportInfo.VideoFile.StartTime = exportStartTime;
            cameraData.ExportInfo.VideoFile.EndTime = exportEndTime;
            cameraData.ExportInfo.VideoFile.Filepath = filePath;
            cameraData.ExportInfo.StatusChecker = videoExportStatusChecker;
            cameraData.Video = video;          
            // ExportStart is reported before the worker starts, so listeners see it before any
            // progress event.
            FireCommandVideoCompleted(video, Command.ExportStart);
            videoExportStatusChecker.RunWorkerAsync(cameraData);
        }

        /// <summary>
        /// Aborts exporting videos
        /// </summary>
        /// <param name="videos">videos that are exporting to abort</param>
        public override void ExportVideoAbort(Video[] videos)
        {
            Video video = videos[0];
            // The shared abort flag is raised before the null check, so it is set even when this
            // camera has no export; the completed handler uses it to choose between ExportStop and
            // writing the footer.
            _videoExportAborted = true;
            CameraData cameraData = GetCameraData(video);
            if (cameraData.ExportInfo == null)
                return;

            // CancelAsync only requests a stop; DoWork sees it at its next IsCancellationPending
            // check and breaks out of the loop, after which RunWorkerCompleted runs.
            cameraData.ExportInfo.StatusChecker.CancelAsync();            

        }

        /// <summary>
        /// This method sets the start time for playback.
        /// </summary>
        /// <param name="startTime">playback start time</param>
        private void SetPlaybackStartTime(DateTime startTime)
        {
            // The device positions recordings by a count of seconds from the reference DateTime
            // built here, the same conversion PlaybackSeek and InitializeDvsePlaybackMode use.
            long seconds = Utilities.DateDiff(new DateTime(1960, 1, 1), startTime);
            Byte[] message = ProtocolRawData.PositionReadPointerAtSelectedTimeAndDate(seconds);
            if (_geSocketCommandAndControl == null)
            {
                FireException(new Exception("No socket available. videoExportStatusChecker_DoWork()"));
            }
            _geSocketCommandAndControl.SendAndDontWaitForResponse(message);
        }

        /// <summary>
        /// This method check if the client cancelled the video export or not
        /// </summary>
        private bool IsCancellationPending(VideoExportData exportInfo, VideoRenderer videoRenderer)
        {
            // On cancellation the renderer's export is stopped here before the caller breaks, and
            // the finally block in DoWork calls StopExportVideo again on the same renderer.
            if (exportInfo.StatusChecker.CancellationPending)
            {
                videoRenderer.StopExportVideo();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Connects if needed, leaves live view, moves the read pointer to one hour before now, and
        /// sets image quality to Best for export or Default otherwise. A caller that needs another
        /// position sends its own pointer message afterwards, as DoWork does through
        /// SetPlaybackStartTime.
        /// </summary>
        private void InitializeDvsePlaybackMode(bool isVideoExport)
        {
            // False is passed as the initDevice argument, and the call opens nothing when the
            // socket already exists.
            ConnectOnCommandAndControlSocket(false);
            //Pause
            Byte[] message = ProtocolRawData.LeaveLiveLookInMode;
            _geSocketCommandAndControl.SendAndDontWaitForResponse(message);

            long seconds = Utilities.DateDiff(new DateTime(1960, 1, 1), DateTime.Now.AddHours(-1));
            message = ProtocolRawData.PositionReadPointerAtSelectedTimeAndDate(seconds);
            _geSocketCommandAndControl.SendAndDontWaitForResponse(message);

            if (isVideoExport)
            {
                message = ProtocolRawData.SetImagePlaybackQuality((byte)ImageQuality.Best);
            }
            else
            {
                message = ProtocolRawData.SetImagePlaybackQuality((byte)ImageQuality.Default);
            }
            _geSocketCommandAndControl.SendAndDontWaitForResponse(message);
        }

        /// <summary>
        /// Limits the device's output to the exported camera, using the mask that
        /// GetVideoExportCameraMask builds from the camera number.
        /// </summary>
        private void SetDvseVideoExportCameraMask(int cameraNumber)
        {
            int cameraMask = 0;
            cameraMask = GetVideoExportCameraMask(cameraNumber);
            Byte[] message = ProtocolRawData.MultiscreenDsrDvseDisplayCameras(cameraMask);
            _geSocketCommandAndControl.SendAndDontWaitForResponse(message);
        }

        /// <summary>
        /// This event handler provides the status of export after the export work is completed. At the end event raised because of either cancellation of export(export not done till end of file) or completed successfully.
        /// </summary>
        void videoExportStatusChecker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The socket is closed first on every outcome, failures included, so the next command
            // reconnects through ConnectOnCommandAndControlSocket.
            DisconnectCommandAndControlSocket();
            // Result is null when DoWork failed; in that case nothing is reported here, because
            // FireCommandVideoFailed already ran inside DoWork.
            CameraData result = e.Result as CameraData;
            if (result != null)
            {
                // An aborted export drops ExportInfo and gets no footer, only the ExportStop
                // event.
                if (_videoExportAborted)
                {
                    result.ExportInfo = null;
                    FireCommandVideoCompleted(result.Video, Command.ExportStop);
                }
                else
                {
                    // This runs only when DoWork did not fail, since the failure paths clear
                    // e.Result.
                    WriteVideoFileFooter(result.Video, result.ExportInfo.VideoFile);
                    // Progress of 100 is reported only here, after the footer, because the loop in
                    // DoWork reports only values below 95.
                    FireExportProgress(result.Video, 100);
                    FireCommandVideoCompleted(result.Video, Command.ExportVideo);
                }
            }
            // Clearing the flag lets LiveVideoShow start playback again.
            _isVideoExport = false;
        }

        /// <summary>
        /// This event handler updates the status of export work. It receives messages from the device by opening a connection and render it with VM player. It also write data in a file.
        /// </summary>
        void videoExportStatusChecker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This is set on the worker thread and read by LiveVideoShow on the calling thread, so
            // a live request made during an export is refused.
            _isVideoExport = true;
            //Get Information
            CameraData cameraData = ((CameraData)e.Argument);
            // The result is set first so that a normal exit or a break hands the CameraData to the
            // completed handler. The failure paths clear it so no footer is written.
            e.Result = cameraData;
            VideoExportData exportInfo = cameraData.ExportInfo;

            // The loop keeps the current and previous frame times and the previous frame bytes;
            // prevLastRecordedTime starts at MinValue to mark that no frame has been seen yet.
            DateTime lastRecordedTime = new DateTime(1960, 1, 1);
            DateTime prevLastRecordedTime = DateTime.MinValue;
            int seconds = 0;
            // The length of the requested range in whole seconds, used as the progress
            // denominator.
            int totalSeconds1 = (int)Utilities.DateDiff(exportInfo.VideoFile.StartTime, exportInfo.VideoFile.EndTime);
            int progresPercentage = 0;
            // The renderer gets zero handles here, unlike the playback renderers, which receive
            // the display handle and the event control's handle.
            VideoRenderer videoRenderer = new VideoRenderer(IntPtr.Zero, IntPtr.Zero);

            try
            {

                //Prepare
                InitializeDvsePlaybackMode(true);
                SetPlaybackStartTime(exportInfo.VideoFile.StartTime);
                SetDvseVideoExportCameraMask(exportInfo.CameraNumber);
                videoRenderer.StartExportVideo(exportInfo.VideoFile.Filepath, cameraData.Video.Camera.Title);
                byte[] data;
                bool firstPass = true;
                byte[] prevData = null;

                //Export Loop
                do
                {
                    //1 Stop
                    if (IsCancellationPending(exportInfo, videoRenderer))
                    {
                        break;
                    }

                    //2 Get Data
                    data = GetExportVideoData(exportInfo.CameraNumber);
                    //3 Wavelet
                    videoRenderer.ProcessWaveletData(data, data.Length, (int)UVApplication.UV_WJ_MODE);
                    //4 Track Time If the First Look
                    lastRecordedTime = new DateTime(1960,1,1);
                    lastRecordedTime = lastRecordedTime.AddSeconds(videoRenderer.GetVideoTime());

                    // The first frame must carry exactly the requested start time. Otherwise the
                    // failure is reported with the time the device did return, and Result is
                    // cleared so the completed handler writes no footer.
                    if (firstPass && lastRecordedTime != exportInfo.VideoFile.StartTime)
                    {
                        FireCommandVideoFailed(cameraData.Video, Command.ExportVideo, string.Format("No recorded data for specified time range.\nLast recorded data is {0}\n", lastRecordedTime));
                        e.Result = null;
                        return;
                    }
                    firstPass = false;

                    //5 Exit - The device just returns the same last image after recording time has run out.
                    if (IsCancellationPending(exportInfo, videoRenderer) || (lastRecordedTime == prevLastRecordedTime && IsSameData(data, prevData)))
                    {
                        break;
                    }

                    //6 Progress Update
                    if (prevLastRecordedTime != DateTime.MinValue)
                    {
                        if ((lastRecordedTime > prevLastRecordedTime))
                        {
                            seconds += (int)Utilities.DateDiff(prevLastRecordedTime, lastRecordedTime);
                            progresPercentage = (int)(((double)seconds / (double)totalSeconds1) * 95);
                            if (progresPercentage < 95)
                            {
                                FireExportProgress(exportInfo.VideoInfo, progresPercentage);
                            }
                        }

                        // A frame time earlier than the previous one ends the loop through break,
                        // so Result still holds the data and the completed handler writes the
                        // footer as for a normal finish.
                        if (prevLastRecordedTime > lastRecordedTime)
                        {
                            break;
                        }
                    }

                    //7 Get Ready for Next Loop
                    prevLastRecordedTime = lastRecordedTime;
                    prevData = data;
                }
                while (lastRecordedTime < exportInfo.VideoFile.EndTime);                
            }
            catch (Exception E)
            {
                // Any exception is reported both as a failed command and as a driver exception,
                // and Result is cleared so that neither a footer nor a completion follows.
                FireCommandVideoFailed(cameraData.Video, Command.ExportVideo, E.Message);                
                FireException(E);
                e.Result = null;
            }
            finally
            {
                // The renderer is stopped on every exit path, including the early return after the
                // first-frame mismatch.
                videoRenderer.StopExportVideo();
            }
        }

        /// <summary>
        /// Byte-by-byte equality used to spot the repeated last image; a null array or a difference
        /// in length counts as different data.
        /// </summary>
        private static bool IsSameData(byte[] first, byte[] second)
        {
            if (first == null || second == null || first.Length != second.Length)
            {
                return false;
            }
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i] != second[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates file name.
        /// </summary>
        private string GetFileName(string filePath, int counter)
        {
            // GetFileNameWithoutExtension is applied twice to strip a two-part extension, and the
            // format's hyphen is literal while 00 pads to two digits. For example, a path ending
            // in clip.Dvse.video with counter 3 gives clip-03.Dvse.video in the same folder.
            string fileName = Path.GetDirectoryName(filePath) + "\\" + Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(filePath));
            fileName += string.Format("{0:-00}", counter);
            fileName += ".Dvse.video";
            return fileName;
        }

        /// <summary>
        /// This starts device playback rather than live view: it marks the camera not live, moves
        /// the video to PlaybackPlaying and starts the device stream, but only the first time,
        /// while the camera has no renderer yet.
        /// </summary>
        public override void LiveVideoShow(Video video)
        {
            ConnectOnCommandAndControlSocket(false);
            if (!IsConnected)
            {
                return; // this is done due to not throwing exeptions.
            }
            //If the device is exporting a video, delay the request.
            if (_isVideoExport == true)
            {
                // The message box blocks the calling thread until it is dismissed, and then the
                // video is reported closed.
                MessageBox.Show("Please wait for the video export to finish", "Video Export", MessageBoxButtons.OK);
                SetVideoState(video, VideoState.Closed);
                FireAllVideoStateChanged(video, VideoState.Closed);
                return;
            }
            CameraData cameraData = GetCameraData(video);
            cameraData.Video = video;

            // Speed 0 is the value carried by the start message below.
            _legacyDevicePlaybackSpeed = 0;
            // A camera that is already playing is left as it is, with no events fired.
            if (cameraData.Video.State == VideoState.PlaybackPlaying)
            {
                return;
            }

            if (_geSocketCommandAndControl == null)
            {
                FireCommandVideoFailed(video, Command.LiveShow, "Socket not available");
                FireException(new Exception("Socket not available"));
                return;
            }

            // Later calls for a camera that already has a renderer do nothing further, not even a
            // completion event.
            if (cameraData.VideoRenderer == null)
            {
                if (cameraData.EventHandlerControl == null)
                {
                    cameraData.EventHandlerControl = new LegacyEventHandlerControl(this, cameraData.Video);
                }

                // The renderer draws into the video's display handle and reports to the handle of
                // the per-camera event control, which is created once and reused.
                cameraData.VideoRenderer = new VideoRenderer(cameraData.Video.DisplayHandle, cameraData.EventHandlerControl.Handle);
                cameraData.IsLive = false;
                SetVideoState(video, VideoState.PlaybackPlaying);
                FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
                //Get Message for Data Request
                int cameraMask = GetActiveCameraMask(false);
                Byte[] message = ProtocolRawData.MultiscreenDsrDvseDisplayCameras(cameraMask);
                _geSocketCommandAndControl.SendAndDontWaitForResponse(message);

                //0X42 Start Wavelet - go forward at 100% speed
                if (_legacyDevicePlaybackState != VideoState.PlaybackPlaying)
                {
                    _legacyDevicePlaybackState = VideoState.PlaybackPlaying;
                    message = ProtocolRawData.SendNextPreviousWaveletImage(100, 0, _legacyDevicePlaybackSpeed);
                    _geSocketCommandAndControl.Send(message);
                }

                FireCommandVideoCompleted(video, Command.LiveShow);
            }
        }
        /// <summary>
        /// Local file videos seek within the file. Device videos get their read pointer moved to
        /// the requested time, and a closed video is first given a renderer and a started stream.
        /// </summary>
        public override void PlaybackSeek(Video video, DateTime time)
        {
            int cameraMask = 0;
            UpdatePlaybackVideoConnectionTimer(false);
            if (video.IsLocalFilePlayback)
            {
                LocalFileSeek(video, time);
            }
            else
            {
                ConnectOnCommandAndControlSocket(false);
                byte[] message;

                CameraData cameraData = GetCameraData(video);
                cameraData.Video = video;

                string errorMessage;
                // A time later than now fails before any state changes.
                if (time > DateTime.Now)
                {
                    errorMessage = string.Format(CoordinatorText.GetText(TextId.CommonErrorMessageCannotSeek), time);
                    FireCommandVideoFailed(video, Command.PlaybackSeek, errorMessage);
                    return;
                }
                _legacyDevicePlaybackSpeed = 0;
                // Only a closed video needs the renderer and stream set up; an open one just gets
                // its pointer moved.
                if (video.State == VideoState.Closed)//not already connected
                {

                    if (cameraData.EventHandlerControl == null)
                    {
                        cameraData.EventHandlerControl = new LegacyEventHandlerControl(this, cameraData.Video);
                    }
                    if (cameraData.VideoRenderer == null)
                    {
                        cameraData.VideoRenderer = new VideoRenderer(cameraData.Video.DisplayHandle, cameraData.EventHandlerControl.Handle);
                    }
                    SetVideoState(video, VideoState.PlaybackPlaying);
                    //Get Message for Data Request
                    cameraMask = GetActiveCameraMask(false);
                    message = ProtocolRawData.MultiscreenDsrDvseDisplayCameras(cameraMask);
                    _geSocketCommandAndControl.SendAndDontWaitForResponse(message);
                    // Setting the shared state to playing here means the start check after the
                    // pointer move is skipped on this path, so the stream is started only once.
                    _legacyDevicePlaybackState = VideoState.PlaybackPlaying;

                    //0X42 Start Wavelet - go forward at 100% speed
                    _legacyDevicePlaybackState = VideoState.PlaybackPlaying;
                    message = ProtocolRawData.SendNextPreviousWaveletImage(100, 0, _legacyDevicePlaybackSpeed);
                    if (_geSocketCommandAndControl != null)
                    {
                        _geSocketCommandAndControl.Send(message);
                    }

                }
                long seconds = Utilities.DateDiff(new DateTime(1960, 1, 1), time);
                message = ProtocolRawData.PositionReadPointerAtSelectedTimeAndDate(seconds);
                if (_geSocketCommandAndControl == null)
                {
                    throw new Exception("No playback socket available PlaybackSeek()");
                }
                _geSocketCommandAndControl.SendAndDontWaitForResponse(message);
                // For an open video that was paused, stepping or rewinding, this restarts forward
                // play at speed 0 after the pointer move.
                if (_legacyDevicePlaybackState != VideoState.PlaybackPlaying)
                {
                    _legacyDevicePlaybackState = VideoState.PlaybackPlaying;
                    message = ProtocolRawData.SendNextPreviousWaveletImage(100, 0, _legacyDevicePlaybackSpeed);
                    if (_geSocketCommandAndControl != null)
                    {
                        _geSocketCommandAndControl.Send(message);
                    }
                }
            }
            // Local and device seeks both end with the video reported as playing.
            _legacyDevicePlaybackState = VideoState.PlaybackPlaying;
            SetVideoState(video, VideoState.PlaybackPlaying);
            FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
            FireCommandVideoCompleted(video, Command.PlaybackSeek);
        }

        /// <summary>
        /// A device start message is sent only when the device was frame-stepping; from any other
        /// state only the recorded state and the events change.
        /// </summary>
        public override void PlaybackPlay(Video video)
        {
            if (video.IsLocalFilePlayback)
            {
                LocalFilePlayback(video);
            }
            else
            {
                CameraData cameraData = GetCameraData(video);
                cameraData.Video = video;

                _legacyDevicePlaybackSpeed = 0;
                // A live camera makes the method return without any event.
                if (cameraData.IsLive)
                {
                    //How can I play back live?
                    return;
                }

                if ((_legacyDevicePlaybackState == VideoState.PlaybackFramePrevious || _legacyDevicePlaybackState == VideoState.PlaybackFrameNext))
                {
                    _legacyDevicePlaybackState = VideoState.PlaybackPlaying;
                    //0X42 Start Wavelet - go forward at 100% speed
                    byte[] message = ProtocolRawData.SendNextPreviousWaveletImage(100, 0, _legacyDevicePlaybackSpeed);
                    if (_geSocketCommandAndControl != null)
                    {
                        _geSocketCommandAndControl.Send(message);
                    }

                }
            }
            // SetVideoState is skipped when the video is already playing, but the state-changed
            // and completion events fire in either case.
            if (video.State != VideoState.PlaybackPlaying)
            {
                SetVideoState(video, VideoState.PlaybackPlaying);
            }
            FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
            _legacyDevicePlaybackState = VideoState.PlaybackPlaying;
            FireCommandVideoCompleted(video, Command.PlaybackPlay);
        }

        /// <summary>
        /// Records the mapped speed and the playing state without sending anything to the device.
        /// </summary>
        public override void PlaybackPlay(Video video, float speed)
        {
            CameraData cameraData = GetCameraData(video);
            cameraData.Video = video;

            if (video.IsLocalFilePlayback)
            {
                LocalFilePlayback(video);
            }
            else
            {
                if (cameraData.IsLive)
                {
                    return;
                }

                // The float speed is truncated to int before mapping, so 16.9 maps like 16, and
                // the mapped value is stored as a byte.
                _legacyDevicePlaybackSpeed = (byte)Utilities.GetLegacyForwardRewindMappingSpeed((int)speed);
                if (video.State != VideoState.PlaybackPlaying)
                {
                    SetVideoState(video, VideoState.PlaybackPlaying);
                }
                _legacyDevicePlaybackState = VideoState.PlaybackPlaying;
            }
            FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
            FireCommandVideoCompleted(video, Command.PlaybackPlay);
            // ClearVideoManager is called after the events in both branches.
            cameraData.VideoRenderer.ClearVideoManager();
        }
        /// <summary>
        /// Resume sends a forward start message when the device was stepping or paused;
        /// PlaybackPlay does not send one from a pause.
        /// </summary>
        public override void PlaybackResume(Video video)
        {
            CameraData cameraData = GetCameraData(video);
            cameraData.Video = video;
            if (video.IsLocalFilePlayback)
            {
                LocalFileResume(video);
            }
            else
            {
                if (cameraData.IsLive)
                {
                    return;
                }

                _legacyDevicePlaybackSpeed = 0;
                if ((_legacyDevicePlaybackState == VideoState.PlaybackFramePrevious || _legacyDevicePlaybackState == VideoState.PlaybackFrameNext || _legacyDevicePlaybackState == VideoState.PlaybackPaused))
                {
                    _legacyDevicePlaybackState = VideoState.PlaybackPlaying;
                    //0X42 Start Wavelet - go forward at 100% speed
                    byte[] message = ProtocolRawData.SendNextPreviousWaveletImage(100, 0, _legacyDevicePlaybackSpeed);
                    if (_geSocketCommandAndControl != null)
                    {
                        _geSocketCommandAndControl.Send(message);                        
                    }

                }
                _legacyDevicePlaybackState = VideoState.PlaybackPlaying;
            }
            SetVideoState(video, VideoState.PlaybackPlaying);
            FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
            FireCommandVideoCompleted(video, Command.PlaybackResume);
        }
        /// <summary>
        /// This method sends no device message itself. It records the paused state, which later
        /// play, resume and step calls read, fires the events, and starts a background snapshot; a
        /// live camera returns without events.
        /// </summary>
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
                CameraData cameraData = GetCameraData(video);
                cameraData.Video = video;

                if (cameraData.IsLive)
                {
                    return;
                }
                _legacyDevicePlaybackSpeed = 0;
                _legacyDevicePlaybackState = VideoState.PlaybackPaused;
                _legacyDevicePlaybackSpeed = 0;
                FireAllVideoStateChanged(video, VideoState.PlaybackPaused);
                FireCommandVideoCompleted(video, Command.PlaybackPause);
                // The snapshot runs on a worker, so this method returns without waiting for it,
                // and the renderer is cleared right after the worker starts.
                BackgroundWorker snapShotTaker = new BackgroundWorker();
                snapShotTaker.DoWork += TakeSnapShotOnPlaybackPause;
                snapShotTaker.RunWorkerAsync(cameraData.Video);
                cameraData.VideoRenderer.ClearVideoManager();
            }
        }
        /// <summary>
        /// Rewind stores the mapped speed and the rewinding state. From closed or frame-stepping
        /// states it sends a reverse start message. A paused state is switched to rewinding first,
        /// so the second check does not match and no message is sent from a pause.
        /// </summary>
        public override void PlaybackRewind(Video video, float speed)
        {
            CameraData cameraData = GetCameraData(video);
            cameraData.Video = video;
            if (video.IsLocalFilePlayback)
            {
                LocalFileRewind(video);
            }
            else
            {
                _legacyDevicePlaybackSpeed = (byte)Utilities.GetLegacyForwardRewindMappingSpeed((int)speed);
                if (_legacyDevicePlaybackState == VideoState.PlaybackPaused)
                {
                    _legacyDevicePlaybackState = VideoState.PlaybackRewinding;
                }
                if (_legacyDevicePlaybackState == VideoState.Closed || _legacyDevicePlaybackState == VideoState.PlaybackFrameNext || _legacyDevicePlaybackState == VideoState.PlaybackFramePrevious)
                {
                    _legacyDevicePlaybackState = VideoState.PlaybackRewinding;
                    //0X42 Start Wavelet - rewind at 100% speed
                    byte[] message = ProtocolRawData.SendNextPreviousWaveletImage(100, 1, _legacyDevicePlaybackSpeed);
                    if (_geSocketCommandAndControl != null)
                    {
                        _geSocketCommandAndControl.Send(message);
                    }

                }
                _legacyDevicePlaybackState = VideoState.PlaybackRewinding;
            }
            SetVideoState(video, VideoState.PlaybackRewinding);
            FireAllVideoStateChanged(video, VideoState.PlaybackRewinding);
            FireCommandVideoCompleted(video, Command.PlaybackRewind);
        }

        /// <summary>
        /// Fast forward sends a forward start message at the mapped speed only when leaving
        /// frame-step mode; from any other state it only updates the stored speed and state.
        /// </summary>
        public override void PlaybackFastForward(Video video, float speed)
        {
            CameraData cameraData = GetCameraData(video);
            cameraData.Video = video;

            if (video.IsLocalFilePlayback)
            {
                LocalFileFastForward(video);
            }
            else
            {
                _legacyDevicePlaybackSpeed = (byte)Utilities.GetLegacyForwardRewindMappingSpeed((int)speed);
                if (_legacyDevicePlaybackState == VideoState.PlaybackFrameNext || _legacyDevicePlaybackState == VideoState.PlaybackFramePrevious)
                {
                    _legacyDevicePlaybackState = VideoState.PlaybackFastForwarding;
                    //0X42 Start Wavelet - go forward at 100% speed
                    byte[] message = ProtocolRawData.SendNextPreviousWaveletImage(100, 0, _legacyDevicePlaybackSpeed);
                    if (_geSocketCommandAndControl != null)
                    {
                        _geSocketCommandAndControl.Send(message);
                    }

                }
                _legacyDevicePlaybackState = VideoState.PlaybackFastForwarding;
            }
            SetVideoState(video, VideoState.PlaybackFastForwarding);
            FireAllVideoStateChanged(video, VideoState.PlaybackFastForwarding);
            FireCommandVideoCompleted(video, Command.PlaybackFastForward);
        }
        /// <summary>
        /// Stepping back requests one image synchronously and decodes that reply directly into the
        /// renderer.
        /// </summary>
        public override void PlaybackFramePrevious(Video video)
        {
            CameraData cameraData = GetCameraData(video);
            cameraData.Video = video;

            if (video.IsLocalFilePlayback)
            {
                LocalFileFrameStepReverse(video);
            }
            else
            {
                //if we were previously doing frame previous continue, else first "stop then step".
                if (_legacyDevicePlaybackState != VideoState.PlaybackFramePrevious)
                {
                    _legacyDevicePlaybackState = VideoState.PlaybackPaused;
                    Thread.Sleep(250);//to guarantee going into the pause state
                }

                _legacyDevicePlaybackState = VideoState.PlaybackFramePrevious;
                _legacyDevicePlaybackSpeed = 0;

                //0X42 Start Wavelet - rewind at 100% speed, meaning the last backward images also have 100% speed
                byte[] message = ProtocolRawData.SendNextPreviousWaveletImage(100, 1, _legacyDevicePlaybackSpeed);

                // SendSync waits for the device's reply, whose message data is the image that is
                // decoded below after the renderer is cleared.
                byte[] response = _geSocketCommandAndControl.SendSync(message);
                SocketMessage socketMessage = Utilities.CreateSocketMessage(response);

                cameraData.VideoRenderer.ClearVideoManager();
                cameraData.VideoRenderer.ProcessWaveletData(socketMessage.MessageData, socketMessage.MessageData.Length, (int)UVApplication.UV_WJ_MODE);
                
                
            }
            // The video ends in the paused state after these two updates, while the event reports
            // FramePrevious. The shared device state stays FramePrevious, so a repeated step skips
            // the pause wait.
            SetVideoState(video, VideoState.PlaybackFramePrevious);
            SetVideoState(video, VideoState.PlaybackPaused);
            FireAllVideoStateChanged(video, VideoState.PlaybackFramePrevious);
            FireCommandVideoCompleted(video, Command.PlaybackFramePrevious);
        }
        /// <summary>
        /// Mirrors PlaybackFramePrevious, with direction 0 for forward.
        /// </summary>
        public override void PlaybackFrameNext(Video video)
        {
            CameraData cameraData = GetCameraData(video);
            cameraData.Video = video;
            if (video.IsLocalFilePlayback)
            {
                LocalFileFrameStepForward(video);
            }
            else
            {
                //if we were previously doing frame next continue, else first "stop then step".
                if (_legacyDevicePlaybackState != VideoState.PlaybackFrameNext)
                {
                    _legacyDevicePlaybackState = VideoState.PlaybackPaused;
                    Thread.Sleep(250);//to guarantee going into the pause state
                }

                _legacyDevicePlaybackState = VideoState.PlaybackFrameNext;
                _legacyDevicePlaybackSpeed = 0;

                //0X42 Start Wavelet - forward at 100% speed, meaning the last forward images also have 100% speed
                byte[] message = ProtocolRawData.SendNextPreviousWaveletImage(100, 0, _legacyDevicePlaybackSpeed);

                byte[] response = _geSocketCommandAndControl.SendSync(message);
                SocketMessage socketMessage = Utilities.CreateSocketMessage(response);

                cameraData.VideoRenderer.ClearVideoManager();
                cameraData.VideoRenderer.ProcessWaveletData(socketMessage.MessageData, socketMessage.MessageData.Length, (int)UVApplication.UV_WJ_MODE);

            }
            // As in the backward step, the video ends paused while the event reports FrameNext.
            SetVideoState(video, VideoState.PlaybackFrameNext);
            SetVideoState(video, VideoState.PlaybackPaused);
            FireAllVideoStateChanged(video, VideoState.PlaybackFrameNext);
            FireCommandVideoCompleted(video, Command.PlaybackFrameNext);
        }
        /// <summary>
        /// Closing an already closed video only reports completion. Otherwise local files are
        /// closed and marked closed, device playback is closed through CloseDvsePlaybackVideo, and
        /// a live camera gets only the completion event.
        /// </summary>
        public override void VideoClose(Video video)
        {
            if (video.State == VideoState.Closed)
            {
                FireCommandVideoCompleted(video, Command.VideoClose);
                return;
            }

            CameraData cameraData = GetCameraData(video);
            cameraData.Video = video;
            if (cameraData.Video.IsLocalFilePlayback)
            {
                LocalFileClose(video);
                SetVideoState(video, VideoState.Closed);
            }
            else if (!cameraData.IsLive)
            {
                CloseDvsePlaybackVideo(video);
            }
            FireCommandVideoCompleted(video, Command.VideoClose);
        }


        /// <summary>
        /// High bandwidth maps to Default playback quality and low bandwidth to Average. Neither
        /// method connects, so with no socket an exception event is raised and IsBandwidthHigh
        /// keeps its old value.
        /// </summary>
        public override void BandwidthSetHigh(Video video)
        {
            CameraData cameraData = GetCameraData(video);
            cameraData.Video = video;

            byte[] message = ProtocolRawData.SetImagePlaybackQuality((byte)ImageQuality.Default);
            if (_geSocketCommandAndControl == null)
            {
                FireException(new Exception("No socket available"));
                return;
            }
            _geSocketCommandAndControl.SendAndDontWaitForResponse(message);
            video.IsBandwidthHigh = true;
            FireCommandVideoCompleted(video, Command.ChangeBandwidthMode);
        }

        public override void BandwidthSetLow(Video video)
        {
            CameraData cameraData = GetCameraData(video);
            cameraData.Video = video;

            byte[] message = ProtocolRawData.SetImagePlaybackQuality((byte)ImageQuality.Average);//0x80
            if (_geSocketCommandAndControl == null)
            {
                FireException(new Exception("No socket available"));
                return;
            }
            _geSocketCommandAndControl.SendAndDontWaitForResponse(message);
            video.IsBandwidthHigh = false;
            FireCommandVideoCompleted(video, Command.ChangeBandwidthMode);
        }

        /// <summary>
        /// Capabilities are set up before the per-camera entries, and each camera of the device
        /// gets its own empty CameraData keyed by the Camera object.
        /// </summary>
        public LegacyDvseDriver(Device device): base(device)
        {
            SetSupportedFeatures();
            foreach(Camera camera in device.Cameras)
            {
                _cameraData.Add(camera, new CameraData());
            }
        }

        /// <summary>
        /// Connects on command and control socket.
        /// </summary>
        /// <param name="initDevice">Indicates whether to initialize the device</param>
        public override void ConnectOnCommandAndControlSocket(bool initDevice)
        {
            try
            {
                // The connection timer is updated with false on every call, even when the socket
                // is already open.
                UpdateCommandAndControlConnectionTimer(false);
                if (_geSocketCommandAndControl == null)
                {
                    // Subscribers to the connecting event can veto the connection by setting
                    // Cancel, which becomes an exception handled by the catch below.
                    System.ComponentModel.CancelEventArgs cancelEventArgs = new System.ComponentModel.CancelEventArgs();
                    FireDeviceConnecting(this.Device, ConnectionType.CommandAndControl, cancelEventArgs);
                    if (cancelEventArgs.Cancel)
                    {
                        throw new Exception(string.Format("Unable to get Command and Control Connection to {0}:{1}", this.Device.Address, this.Device.Port));
                    }
                    FireLogInfo("Opening Command and Control Socket Connection");
                    _geSocketCommandAndControl = new GeSocketCommandAndControl();
                    _geSocketCommandAndControl.MessageReceived += new GeSocketCommandAndControl.MessageHandler(GeSocket_MessageReceived);
                    _geSocketCommandAndControl.Exception += new GeSocketCommandAndControl.ExceptionHandler(GeSocket_Exception);
                    _geSocketCommandAndControl.Connect(this.Device.Address, this.Device.Port);

                    //Send Connection Request
                    byte[] message = Utilities.ConnectionRequestofSpecificPriorityAndType((byte)LiveViewConnectionPriority.StandardAuthenticatedNetworkViewer, Utilities.EncodePassword(this.Device.Password));
                    byte[] response = _geSocketCommandAndControl.SendSync(message);
                    if (response == null)
                    {
                        DisconnectCommandAndControlSocket();
                        throw new Exception(string.Format("Device {0} at {1}:{2} failed to respond.", Device.Title,Device.Address, Device.Port));
                    }

                    SocketMessage socketMessage = Utilities.CreateSocketMessage(response);
                    // The reply is processed, with initDevice passed through, before the connected
                    // event fires.
                    ProcessCommandAndControlHandshakingMessage(socketMessage, initDevice);
                    FireDeviceConnected(this.Device, ConnectionType.CommandAndControl);
                }
            }
            catch (Exception E)
            {
                // Any failure, a vetoed connect included, closes the socket and is rethrown to the
                // caller.
                DisconnectCommandAndControlSocket();                
                this.Device.IsConnected = true; // this is set so the device will be set back to disconnected by qw.
                _isConnected = true;
                throw E;
            }
        }


        #region Protocol Specific Code
        #region Settings
        /// <summary>
        /// Builds a new capability set and attaches it to the device. The common features are
        /// applied first, so each later assignment takes precedence for the same property.
        /// </summary>
        protected void SetSupportedFeatures()
        {
            _deviceCapabilities = new DeviceCapabilities();
            _device.Capabilities = _deviceCapabilities;
            // One command and one playback connection per device, matching the single shared
            // socket and playback state fields.
            _deviceCapabilities.MaxCommandControlConnections = 1;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 1;
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 32;
            _deviceCapabilities.MaxVideoConnectionsPerCamera = 32;
            _deviceCapabilities.MaxVideoConnectionsPerDevice = 32;
            _deviceCapabilities.DefaultPort = 1024;
            _deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[]{VideoStreamingProtocol.WaveletWaveJet};
            SetCommonSupportedFeatures(this._deviceCapabilities);
            //Playback
            _deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1f, 16f, 32f, 48f, 64f };
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;

            _deviceCapabilities.PlaybackBandwidthsKbps = new int[] { 1024, 2048 };
            // Default index 1 selects 2048 kbps, for playback here and for live below.
            _deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 1;

            _deviceCapabilities.LiveBandwidthsKbps = new int[] { 1024, 2048 };
            _deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 1;

            _deviceCapabilities.PtzPresets = 0;
            _deviceCapabilities.PtzSpeeds = new int[]{0};
            _deviceCapabilities.PtzSpeedsDefaultIndex = 0;
            _deviceCapabilities.PtzFocus = false;
            _deviceCapabilities.PtzIris = false;
            _deviceCapabilities.PtzPresetsGet = false;
            _deviceCapabilities.PtzPresetsSet = false;
            _deviceCapabilities.PtzPan = false;
            _deviceCapabilities.PtzTilt = false;
            _deviceCapabilities.PtzZoom = false;          

            _deviceCapabilities.Live = false;
            _deviceCapabilities.LivePause = false;
            _deviceCapabilities.LiveStop = false;
            _deviceCapabilities.PlaybackPause = true;
            _deviceCapabilities.PlaybackStop = true;
            _deviceCapabilities.PlaybackFramePrevious = true;
            _deviceCapabilities.PlaybackFrameNext = true;
            _deviceCapabilities.PlaybackSeek = true;
            _deviceCapabilities.LiveLocalRecording = true;
            _deviceCapabilities.AudioInputs = 0;
            _deviceCapabilities.AudioOutputs = 0;
            _deviceCapabilities.ConfigurationGet = false;
            _deviceCapabilities.ConfigurationSet = false;
            _deviceCapabilities.Diagnostics = false;
            _deviceCapabilities.DiskAnalysis = true;
            _deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportSnapshot = true;
            _deviceCapabilities.ExportVideoProgressUpdates = true;
            // GetFileName builds names ending in the second of these extensions.
            _deviceCapabilities.ExportedVideoFileExtensions = new string[]{"wvf", "Dvse.video"};
            _deviceCapabilities.SearchForAlarms = false;
            _deviceCapabilities.SearchForEvents = false;
            _deviceCapabilities.SearchForMotion = false;
            _deviceCapabilities.SearchForText = false;
            _deviceCapabilities.ExportProgress = true;
            _deviceCapabilities.IsDvr = true;
            _deviceCapabilities.LiveStreams = 1;
            _deviceCapabilities.PlaybackStreams = 1;
            _deviceCapabilities.FirmwareFileExtension = new string[]{"bin"};
            _deviceCapabilities.PosMode = PosMode.InBand | PosMode.OutOfBand;
            _deviceCapabilities.PlaybackSynchronous = true;
        }


        #endregion
        #endregion
    }
}
