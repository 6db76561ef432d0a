/*
 * Carries out pan, tilt, zoom, iris, focus, preset, tour and lens commands, and runs the
 * recorded-video search for one device. Each PTZ method looks up the video's CameraData and then
 * takes one of three paths. IsLengendIP cameras get the Send…ToLegendCamera or SendPtzCommandHttp
 * helpers, other PTZ cameras with a live view get an SDK call on LiveHandle, and everything else
 * gets digital zoom inside the picture. PtzCommandPrevious links a start to its PtzStop, and
 * _PtzCamerasStoptime lets the timestamped overloads drop moves older than the latest stop. Search
 * hands a BackgroundWorker to SearchImplementation, SearchCamera and FindFile, and FindNextFile is
 * looped until it returns false.
 */
namespace EvsaNia.Vendors.Hikvision
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    using EvsaNia.Properties;


    public partial class HikvisionDriver : DeviceDriver
    {
        /// <summary>
        /// Joins or leaves a playback sync group for the video's playback stream. A negative group
        /// such as -1, whose 32-bit pattern is the all-ones value the SDK note below names, marks
        /// the video as out of sync; zero or above marks it as in sync.
        /// </summary>
        public override void VideoToSyncgroup(EvsaNia.Video video, int syncgroup)
        {
            CameraData cameraData = GetCameraData(video);
            // Only videos with an open playback handle can join a group. Live-only videos and
            // videos without driver data return here with nothing changed, so InPlaySync keeps its
            // old value.
            if (cameraData == null || cameraData.PlaybackHandle < 0) return;

            // Update the Video object to reflect the current state (being played or not)
            // of the Video object.
            video.InPlaySync = syncgroup >= 0;

            // FUNCTION : NET_DVR_SetSyncGroup(LONG lPlayHandle, INT nSyncGroup);
            // PARAMETER: OUT LONG lPlayHandle:Playback handle, returned by NET_DVR_PlayBackByName or NET_DVR_PlayBackByTime
            // PARAMETER: IN INT nSyncGroup: Synchronization group ID, 0xffffffff - does not join any synchronization group
            bool succeeded = HikvisionInterop.NET_DVR_SetSyncGroup(cameraData.PlaybackHandle, syncgroup);
            if (!succeeded)
            {
                // The flag was set before the call, so it is reset here to stop the Video from
                // claiming a sync group the device refused.
                video.InPlaySync = false;
                HandleError();
            }
        }
        #region Ptz operations
        /// <summary>
        /// Stores the camera's current position as a preset. presetIndex is zero-based and the SDK
        /// index is one-based, so index 0 stores preset 1 and index 31 stores preset 32, the top of
        /// the range noted below.
        /// </summary>
        public override void PtzPresetSet(EvsaNia.Video video, int presetIndex)
        {
            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            // IsLengendIP cameras take presets through their own helper, not the SDK. The true
            // argument selects storing, while PtzPresetGoto passes false to recall.
            if (IsLengendIP(camera))
            {
                SendPresetCommandToLegendCamera(camera, true, presetIndex + 1);
                return;
            }
            // The value of nTriggerIndex is 1 to 32.
            bool succeeded = HikvisionInterop.NET_DVR_PTZPreset(cameraData.LiveHandle, 8, presetIndex + 1);
            if (!succeeded) HandleError();
        }

        /// <summary>
        /// Moves the camera to a stored preset, shifting the zero-based index to one-based as
        /// PtzPresetSet does. With no live video for the camera, a user-and-channel SDK call is
        /// used that needs no stream handle. With a video, the per-stream call on its live handle
        /// is used.
        /// </summary>
        public override void PtzPresetGoto(EvsaNia.Camera camera, int presetIndex)
        {
            CameraData cameraData = GetCameraDataForFirstVideo(camera, true);

            if (cameraData == null || cameraData.Video == null)
            {
                // We are in search screen

                int channelNumber = DeviceChannelIndex(camera.Slot);
                // With no open stream, the channel comes from the camera slot and the call goes
                // through the login session (_userId) rather than a stream handle. IsLengendIP
                // cameras still take their helper first.
                if (IsLengendIP(camera))
                {
                    SendPresetCommandToLegendCamera(camera, false, presetIndex + 1);
                    return;
                }
                // Ref: http://oss.hikvision.com/dispBranch;jsessionid=E995542359770197C647674017F3A50E
                bool succeeded = HikvisionInterop.NET_DVR_PTZPreset_Other(_userId, channelNumber, 39, presetIndex + 1);
                if (!succeeded) HandleError();
            }
            else
            {
                // Local-file playback and non-live views return without moving the camera.
                if (cameraData.Video.IsLocalFilePlayback) return;
                if (!cameraData.Video.IsLive) return;

                if (IsLengendIP(camera))
                {
                    SendPresetCommandToLegendCamera(camera, false, presetIndex + 1);
                    return;
                }
                // The value of nTriggerIndex is 1 to 32.
                bool succeeded = HikvisionInterop.NET_DVR_PTZPreset(cameraData.LiveHandle, 39, presetIndex + 1);
                if (!succeeded) HandleError();
            }
        }

        /// <summary>
        /// Starts a continuous pan to the left at the given speed, which PtzStop ends. VideoView
        /// requests are re-expressed through the vector Ptz. IsLengendIP cameras get their helper,
        /// PTZ cameras with a live view get an SDK start call, and everything else falls back to
        /// digital panning inside the picture.
        /// </summary>
        public override void PtzPanLeft(EvsaNia.Video video, int speed)
        {
            VideoView videoFromPlayer = video as VideoView;
            // A VideoView goes through the vector form of Ptz, where a negative pan means left, so
            // speed 3 becomes pan -3 and tilt 0.
            if (videoFromPlayer != null)
            {
                Ptz(video, -1 * speed, 0, 0);
                return;
            }

            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            // Recorded before any branch, because PtzStop sends (int)PtzCommandPrevious back to
            // the SDK to end a live move.
            cameraData.PtzCommandPrevious = PtzCommand.PanLeft;
            if (camera.PtzEnabled && cameraData.Video.IsLive)
            {
                if (IsLengendIP(camera))
                {
                    SendPtzCommandToLegendCamera(camera, PtzCommand.PanLeft, speed);
                    return;
                }
                // The third argument 0 starts the move; PtzStop later sends the recorded command
                // with 1 there and speed 0.
                bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, 23, 0, speed);
                if (!succeeded)
                {
                    // A failure is only logged, so a camera that rejects the command raises no
                    // exception to the caller.
                    FireLogWarning(string.Format("SDK call failed. SDK Error message: {0}", GetErrorMessage()));
                }
            }
            else
            {
                // On the digital path the speed is stored for the zoom code, and DigitalZoomTimer,
                // which PtzStop stops, is started before the first step is applied to the live or
                // playback view.
                cameraData.DigitalZoomSpeed = speed;
                cameraData.DigitalZoomTimer.Start();
                if (cameraData.Video.IsLive)
                    LiveVideoDigitalZoom(cameraData.Video, PtzCommand.PanLeft);
                else
                    PlaybackDigitalZoom(cameraData.Video, PtzCommand.PanLeft);
            }
        }

        /// <summary>
        /// Mirrors PtzPanLeft with a positive pan, so VideoView speed 3 becomes pan 3 and tilt 0.
        /// </summary>
        public override void PtzPanRight(EvsaNia.Video video, int speed)
        {
            VideoView videoFromPlayer = video as VideoView;
            if (videoFromPlayer != null)
            {
                Ptz(video, speed, 0, 0);
                return;
            }

            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            cameraData.PtzCommandPrevious = PtzCommand.PanRight;
            if (camera.PtzEnabled && cameraData.Video.IsLive)
            {
                if (IsLengendIP(camera))
                {
                    SendPtzCommandToLegendCamera(camera, PtzCommand.PanRight, speed);
                    return;
                }
                bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, 24, 0, speed);
                if (!succeeded)
                {
                    FireLogWarning(string.Format("SDK call failed. SDK Error message: {0}", GetErrorMessage()));
                }
            }
            else
            {
                cameraData.DigitalZoomSpeed = speed;
                cameraData.DigitalZoomTimer.Start();
                if (cameraData.Video.IsLive)
                    LiveVideoDigitalZoom(cameraData.Video, PtzCommand.PanRight);
                else
                    PlaybackDigitalZoom(cameraData.Video, PtzCommand.PanRight);
            }
        }

        /// <summary>
        /// Follows the same flow as the pan methods for upward tilt. A positive tilt means up in
        /// Ptz, so VideoView speed 2 becomes tilt 2.
        /// </summary>
        public override void PtzTiltUp(EvsaNia.Video video, int speed)
        {
            VideoView videoFromPlayer = video as VideoView;
            if (videoFromPlayer != null)
            {
                Ptz(video, 0, speed, 0);
                return;
            }

            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            cameraData.PtzCommandPrevious = PtzCommand.TiltUp;
            if (camera.PtzEnabled && cameraData.Video.IsLive)
            {
                if (IsLengendIP(camera))
                {
                    SendPtzCommandToLegendCamera(camera, PtzCommand.TiltUp, speed);
                    return;
                }
                bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, 21, 0, speed);
                if (!succeeded)
                {
                    FireLogWarning(string.Format("SDK call failed. SDK Error message: {0}", GetErrorMessage()));
                }
            }
            else
            {
                cameraData.DigitalZoomSpeed = speed;
                cameraData.DigitalZoomTimer.Start();
                if (cameraData.Video.IsLive)
                    LiveVideoDigitalZoom(cameraData.Video, PtzCommand.TiltUp);
                else
                    PlaybackDigitalZoom(cameraData.Video, PtzCommand.TiltUp);
            }
        }

        /// <summary>
        /// Handles downward tilt. VideoView requests become a negative tilt, so speed 2 gives tilt
        /// -2.
        /// </summary>
        public override void PtzTiltDown(EvsaNia.Video video, int speed)
        {
            VideoView videoFromPlayer = video as VideoView;
            if (videoFromPlayer != null)
            {
                Ptz(video, 0, -1 * speed, 0);
                return;
            }

            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            cameraData.PtzCommandPrevious = PtzCommand.TiltDown;
            if (camera.PtzEnabled && cameraData.Video.IsLive)
            {
                if (IsLengendIP(camera))
                {
                    SendPtzCommandToLegendCamera(camera, PtzCommand.TiltDown, speed);
                    return;
                }
                bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, 22, 0, speed);
                if (!succeeded)
                {
                    FireLogWarning(string.Format("SDK call failed. SDK Error message: {0}", GetErrorMessage()));
                }
            }
            else
            {
                cameraData.DigitalZoomSpeed = speed;
                cameraData.DigitalZoomTimer.Start();
                if (cameraData.Video.IsLive)
                    LiveVideoDigitalZoom(cameraData.Video, PtzCommand.TiltDown);
                else
                    PlaybackDigitalZoom(cameraData.Video, PtzCommand.TiltDown);
            }
        }

        /// <summary>
        /// Starts optical zoom in, with the same three paths as the pan methods but no VideoView
        /// detour. The vector Ptz builds its SDK command from pan and tilt only.
        /// </summary>
        public override void PtzZoomIn(EvsaNia.Video video, int speed)
        {
            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            cameraData.PtzCommandPrevious = PtzCommand.ZoomIn;
            if (camera.PtzEnabled && cameraData.Video.IsLive)
            {
                if (IsLengendIP(camera))
                {
                    SendPtzCommandToLegendCamera(camera, PtzCommand.ZoomIn, speed);
                    return;
                }
                bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, 11, 0, speed);
                // The NET_DVR_PTZControl fallback runs only when the error code is NotSupported.
                if (!succeeded && GetErrorCode() == ErrorCodeHikSdk.NotSupported)
                    // For devices not supported PTZControlWithSpeed, try PTZControl for backward compatiable.
                    HikvisionInterop.NET_DVR_PTZControl(cameraData.LiveHandle, 11, 0);
            }
            else
            {
                cameraData.DigitalZoomSpeed = speed;
                cameraData.DigitalZoomTimer.Start();
                if (cameraData.Video.IsLive)
                    LiveVideoDigitalZoom(cameraData.Video, PtzCommand.ZoomIn);
                else
                    PlaybackDigitalZoom(cameraData.Video, PtzCommand.ZoomIn);
            }
        }

        /// <summary>
        /// Zooms out, following the same flow and fallback as PtzZoomIn.
        /// </summary>
        public override void PtzZoomOut(EvsaNia.Video video, int speed)
        {
            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            cameraData.PtzCommandPrevious = PtzCommand.ZoomOut;
            if (camera.PtzEnabled && cameraData.Video.IsLive)
            {
                if (IsLengendIP(camera))
                {
                    SendPtzCommandToLegendCamera(camera, PtzCommand.ZoomOut, speed);
                    return;
                }
                bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, 12, 0, speed);
                if (!succeeded && GetErrorCode() == ErrorCodeHikSdk.NotSupported)
                    // For devices not supported PTZControlWithSpeed, try PTZControl for backward compatiable.
                    HikvisionInterop.NET_DVR_PTZControl(cameraData.LiveHandle, 12, 0);
            }
            else
            {
                cameraData.DigitalZoomSpeed = speed;
                cameraData.DigitalZoomTimer.Start();
                if (cameraData.Video.IsLive)
                    LiveVideoDigitalZoom(cameraData.Video, PtzCommand.ZoomOut);
                else
                    PlaybackDigitalZoom(cameraData.Video, PtzCommand.ZoomOut);
            }
        }

        /// <summary>
        /// Opens the iris. PtzEnabled is checked first, so cameras without PTZ do nothing at all,
        /// since iris and focus have no digital fallback. There is no IsLive check, so the call
        /// always goes to LiveHandle.
        /// </summary>
        public override void PtzIrisEnlarge(EvsaNia.Video video, int speed)
        {
            EvsaNia.Camera camera = video.Camera;
            if (!camera.PtzEnabled) return;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            // Recorded so that PtzStop picks the iris stop form for IsLengendIP cameras, or
            // resends this code to the SDK for other cameras.
            cameraData.PtzCommandPrevious = PtzCommand.IrisEnlarge;
            if (IsLengendIP(camera))
            {
                SendPtzCommandToLegendCamera(camera, PtzCommand.IrisEnlarge, speed);
                return;
            }
            bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, 15, 0, speed);
            if (!succeeded)
            {
                // A failure other than NotSupported is logged here.
                if (GetErrorCode() == ErrorCodeHikSdk.NotSupported)
                    // For devices not supported PTZControlWithSpeed, try PTZControl for backward compatiable.
                    HikvisionInterop.NET_DVR_PTZControl(cameraData.LiveHandle, 15, 0);
                else
                    FireLogWarning(string.Format("SDK call failed. SDK Error message: {0}", GetErrorMessage()));
            }
        }

        /// <summary>
        /// Closes the iris with the same gates as PtzIrisEnlarge. A failure other than NotSupported
        /// produces no log entry here.
        /// </summary>
        public override void PtzIrisShrink(EvsaNia.Video video, int speed)
        {
            EvsaNia.Camera camera = video.Camera;
            if (!camera.PtzEnabled) return;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            cameraData.PtzCommandPrevious = PtzCommand.IrisShrink;
            if (IsLengendIP(camera))
            {
                SendPtzCommandToLegendCamera(camera, PtzCommand.IrisShrink, speed);
                return;
            }
            bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, 16, 0, speed);
            if (!succeeded)
            {
                if (GetErrorCode() == ErrorCodeHikSdk.NotSupported)
                    // For devices not supported PTZControlWithSpeed, try PTZControl for backward compatiable.
                    HikvisionInterop.NET_DVR_PTZControl(cameraData.LiveHandle, 16, 0);
            }
        }

        /// <summary>
        /// Focuses near with the same gates as the iris methods. The recorded command makes PtzStop
        /// send the focus stop form to IsLengendIP cameras.
        /// </summary>
        public override void PtzFocusNear(EvsaNia.Video video, int speed)
        {
            EvsaNia.Camera camera = video.Camera;
            if (!camera.PtzEnabled) return;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            cameraData.PtzCommandPrevious = PtzCommand.FocusNear;
            if (IsLengendIP(camera))
            {
                SendPtzCommandToLegendCamera(camera, PtzCommand.FocusNear, speed);
                return;
            }
            bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, 13, 0, speed);
            if (!succeeded)
            {
                if (GetErrorCode() == ErrorCodeHikSdk.NotSupported)
                    // For devices not supported PTZControlWithSpeed, try PTZControl for backward compatiable.
                    HikvisionInterop.NET_DVR_PTZControl(cameraData.LiveHandle, 13, 0);
            }
        }

        /// <summary>
        /// Focuses far, mirroring PtzFocusNear with its own command code.
        /// </summary>
        public override void PtzFocusFar(EvsaNia.Video video, int speed)
        {
            EvsaNia.Camera camera = video.Camera;
            if (!camera.PtzEnabled) return;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            cameraData.PtzCommandPrevious = PtzCommand.FocusFar;
            if (IsLengendIP(camera))
            {
                SendPtzCommandToLegendCamera(camera, PtzCommand.FocusFar, speed);
                return;
            }
            bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, 14, 0, speed);
            if (!succeeded)
            {
                if (GetErrorCode() == ErrorCodeHikSdk.NotSupported)
                    // For devices not supported PTZControlWithSpeed, try PTZControl for backward compatiable.
                    HikvisionInterop.NET_DVR_PTZControl(cameraData.LiveHandle, 14, 0);
            }
        }

        /// <summary>
        /// Handles vector PTZ. Pan and tilt are signed speeds, and the larger magnitude becomes the
        /// one speed sent, so pan -3 with tilt 5 gives speed 5. The signs pick a PtzCommand, and
        /// the result then goes to the IsLengendIP helper, the SDK or digital zoom as in the
        /// single-direction methods.
        /// </summary>
        public override void Ptz(EvsaNia.Video video, int pan, int tilt, int zoom)
        {
            #region Determine command (this is necessary for backward compatiables)
            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            PtzCommand command = PtzCommand.None;
            int absPan = Math.Abs(pan);
            int absTilt = Math.Abs(tilt);
            int speed = absPan > absTilt ? absPan : absTilt;
            // Non-IP cameras move on one axis only: the larger magnitude wins and a tie goes to
            // pan. Pan -3 with tilt 5 gives TiltUp, pan 4 with tilt -4 gives PanRight, and pan 0
            // with tilt 0 also lands on PanRight at speed 0.
            if (!video.Camera.IsIpCamera)
            {
                if (absPan >= absTilt)
                {
                    if (pan < 0)
                        command = PtzCommand.PanLeft;
                    else
                        command = PtzCommand.PanRight;
                }
                else
                {
                    if (tilt < 0)
                        command = PtzCommand.TiltDown;
                    else
                        command = PtzCommand.TiltUp;
                }
            }
            else
            {
                // IP cameras get eight directions from the signs alone, so pan 2 with tilt -4
                // gives DownRight at speed 4. Pan 0 with tilt 0 matches no branch, and the command
                // stays None.
                if (pan == 0 && tilt > 0)
                    command = PtzCommand.TiltUp;
                else if (pan == 0 && tilt < 0)
                    command = PtzCommand.TiltDown;
                else if (pan > 0 && tilt == 0)
                    command = PtzCommand.PanRight;
                else if (pan < 0 && tilt == 0)
                    command = PtzCommand.PanLeft;
                else if (pan > 0 && tilt > 0)
                    command = PtzCommand.UpRight;
                else if (pan > 0 && tilt < 0)
                    command = PtzCommand.DownRight;
                else if (pan < 0 && tilt > 0)
                    command = PtzCommand.UpLeft;
                else if (pan < 0 && tilt < 0)
                    command = PtzCommand.DownLeft;
            }
            #endregion

            if (cameraData.Video.IsLive)
            {
                if (camera.PtzEnabled)
                {
                    if (IsLengendIP(camera))
                    {
                        // IsLengendIP cameras receive the raw vector scaled by four, so pan -3,
                        // tilt 0 and zoom 1 are sent as -12, 0 and 4. This is the only path where
                        // zoom reaches the camera, and PtzCommandPrevious is left unchanged.
                        this.SendPtzCommandHttp(camera, pan * 4, tilt * 4, zoom * 4);
                        return;
                    }
                    else
                    {
                        // Recorded before the call, so PtzStop resends this code even if the start
                        // failed.
                        cameraData.PtzCommandPrevious = command;
                        // The enum value is cast straight to the SDK command number, so PtzCommand
                        // values are passed as SDK codes on this path.
                        bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, (int)command, 0, speed);
                        if (!succeeded)
                        {
                            FireLogWarning("SDK call failed:" + GetErrorMessage());
                        }
                    }
                }
                else
                {
                    // Without PTZ, a live view turns the vector into digital zoom using the chosen
                    // command and speed.
                    cameraData.DigitalZoomSpeed = speed;
                    LiveVideoDigitalZoom(cameraData.Video, command);
                }
            }
            else
            {
                // Playback always uses digital zoom, whether or not the camera has PTZ.
                cameraData.DigitalZoomSpeed = speed;
                PlaybackDigitalZoom(cameraData.Video, command);
            }
        }

        /// <summary>
        /// Ends the move recorded in PtzCommandPrevious. On live PTZ cameras it sends a stop and
        /// clears the record; otherwise it only stops the digital zoom timer.
        /// </summary>
        public override void PtzStop(EvsaNia.Video video)
        {
            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            if (camera.PtzEnabled && video.IsLive)
            {
                if (IsLengendIP(camera))
                {
                    // IsLengendIP cameras need a stop form matching the kind of move. Iris and
                    // focus have their own commands, and every other move, None included, stops
                    // with a zero vector.
                    if (cameraData.PtzCommandPrevious == PtzCommand.IrisEnlarge || cameraData.PtzCommandPrevious == PtzCommand.IrisShrink)
                    {
                        SendIrisCommandToLegendCamera(camera, true, true);
                    }
                    else if (cameraData.PtzCommandPrevious == PtzCommand.FocusFar || cameraData.PtzCommandPrevious == PtzCommand.FocusNear)
                    {
                        SendFocusCommandToLegendCamera(camera, true, true);
                    }
                    else
                    {
                        this.SendPtzCommandHttp(camera, 0, 0, 0);
                    }
                    cameraData.PtzCommandPrevious = PtzCommand.None;
                    return;
                }
                else
                {
                    // Sends the recorded code with 1 as the third argument and speed 0, where the
                    // start calls passed 0 and a speed. If nothing was started, the recorded value
                    // is None.
                    bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, (int)cameraData.PtzCommandPrevious, 1, 0);
                    if (!succeeded)
                    {
                        HandleError();
                        // Zoom starts may have gone through NET_DVR_PTZControl after NotSupported,
                        // so a failed stop is retried in that form for zoom commands only.
                        if (cameraData.PtzCommandPrevious == PtzCommand.ZoomIn || cameraData.PtzCommandPrevious == PtzCommand.ZoomOut)
                            HikvisionInterop.NET_DVR_PTZControl(cameraData.LiveHandle, (int)cameraData.PtzCommandPrevious, 1);
                    }
                }
                // Cleared even when the stop failed, so a second PtzStop sends None rather than
                // repeating the command.
                cameraData.PtzCommandPrevious = PtzCommand.None;
            }
            else
            {
                // For non-PTZ or non-live views, stopping the timer is the whole stop. Stop is
                // called only while the timer runs.
                if (cameraData.DigitalZoomTimer.Enabled)
                    cameraData.DigitalZoomTimer.Stop();
            }
        }

        /// <summary>
        /// Timestamped form of Ptz for requests that can arrive out of order. A move stamped at or
        /// before the camera's last recorded stop is dropped; otherwise the flow matches the
        /// untimed Ptz.
        /// </summary>
        public override void Ptz(EvsaNia.Video video, int pan, int tilt, int zoom, DateTime dateTimeStamp)
        {

            // A camera with no recorded stop compares against DateTime.MinValue, so any real stamp
            // passes. A stamp equal to MinValue is still dropped, because the test is
            // less-or-equal.
            DateTime StopON = DateTime.MinValue;
            if (_PtzCamerasStoptime.ContainsKey(video.Camera))
            {
                StopON = _PtzCamerasStoptime[video.Camera];
            }

            // For example, after a stop stamped T is recorded, a move stamped T or earlier that
            // arrives later returns here, while one stamped one tick after T goes ahead.
            if (dateTimeStamp <= StopON)
            {
                return;  //if stop PTZ time is the latest
            }

            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            PtzCommand command = PtzCommand.None;
            int absPan = Math.Abs(pan);
            int absTilt = Math.Abs(tilt);
            int speed = absPan > absTilt ? absPan : absTilt;
            // Uses the same command mapping as the untimed Ptz: dominant axis for non-IP cameras
            // and eight sign-based directions for IP cameras.
            if (!video.Camera.IsIpCamera)
            {
                if (absPan >= absTilt)
                {
                    if (pan < 0)
                        command = PtzCommand.PanLeft;
                    else
                        command = PtzCommand.PanRight;
                }
                else
                {
                    if (tilt < 0)
                        command = PtzCommand.TiltDown;
                    else
                        command = PtzCommand.TiltUp;
                }
            }
            else
            {
                if (pan == 0 && tilt > 0)
                    command = PtzCommand.TiltUp;
                else if (pan == 0 && tilt < 0)
                    command = PtzCommand.TiltDown;
                else if (pan > 0 && tilt == 0)
                    command = PtzCommand.PanRight;
                else if (pan < 0 && tilt == 0)
                    command = PtzCommand.PanLeft;
                else if (pan > 0 && tilt > 0)
                    command = PtzCommand.UpRight;
                else if (pan > 0 && tilt < 0)
                    command = PtzCommand.DownRight;
                else if (pan < 0 && tilt > 0)
                    command = PtzCommand.UpLeft;
                else if (pan < 0 && tilt < 0)
                    command = PtzCommand.DownLeft;
            }


            if (cameraData.Video.IsLive)
            {
                if (camera.PtzEnabled)
                {
                    if (IsLengendIP(camera))
                    {
                        // Scales by four for IsLengendIP cameras as in Ptz, with zoom carried only
                        // on this path.
                        this.SendPtzCommandHttp(camera, pan * 4, tilt * 4, zoom * 4);
                        return;
                    }
                    else
                    {
                        // Recorded so that the timestamped PtzStop resends this code to end the
                        // move.
                        cameraData.PtzCommandPrevious = command;
                        bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, (int)command, 0, speed);
                        if (!succeeded)
                        {
                            FireLogWarning("SDK call failed:" + GetErrorMessage());
                        }
                    }
                }
                else
                {
                    cameraData.DigitalZoomSpeed = speed;
                    LiveVideoDigitalZoom(cameraData.Video, command);
                }
            }
            else
            {
                cameraData.DigitalZoomSpeed = speed;
                PlaybackDigitalZoom(cameraData.Video, command);
            }
        }

        /// <summary>
        /// Records the stop time before anything else, so the timestamped Ptz rejects
        /// earlier-stamped moves even for a camera that has no CameraData. The stop itself follows
        /// the untimed PtzStop.
        /// </summary>
        public override void PtzStop(EvsaNia.Video video, DateTime dateTimeStamp)
        {
            if (_PtzCamerasStoptime.ContainsKey(video.Camera))
            {
                // Overwrites the stored stamp with this stop's stamp, which becomes the new
                // threshold for the camera.
                _PtzCamerasStoptime[video.Camera] = dateTimeStamp;
            }
            else
            {
                _PtzCamerasStoptime.Add(video.Camera, dateTimeStamp);
            }

            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            if (camera.PtzEnabled && video.IsLive)
            {
                if (IsLengendIP(camera))
                {
                    if (cameraData.PtzCommandPrevious == PtzCommand.IrisEnlarge || cameraData.PtzCommandPrevious == PtzCommand.IrisShrink)
                    {
                        SendIrisCommandToLegendCamera(camera, true, true);
                    }
                    else if (cameraData.PtzCommandPrevious == PtzCommand.FocusFar || cameraData.PtzCommandPrevious == PtzCommand.FocusNear)
                    {
                        SendFocusCommandToLegendCamera(camera, true, true);
                    }
                    else
                    {
                        this.SendPtzCommandHttp(camera, 0, 0, 0);
                    }
                    // Cleared so that the next stop for this camera starts from None.
                    cameraData.PtzCommandPrevious = PtzCommand.None;
                    return;
                }
                else
                {
                    bool succeeded = HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, (int)cameraData.PtzCommandPrevious, 1, 0);
                    if (!succeeded) HandleError();
                }
                cameraData.PtzCommandPrevious = PtzCommand.None;
            }
            else
            {
                // Without live PTZ, only the digital zoom timer is stopped, as in the untimed
                // PtzStop.
                if (cameraData.DigitalZoomTimer.Enabled)
                    cameraData.DigitalZoomTimer.Stop();
            }
        }
        #endregion

        #region PtzCruise functions
        /// <summary>
        /// Sends the tour-run command on the first video's live stream. IsLengendIP cameras return
        /// silently. A failed SDK call throws, with the cruise code named in the message, unlike
        /// the PTZ methods that log.
        /// </summary>
        public override void PtzTourGoto(Camera camera, int tour)
        {
            CameraData cameraData = GetCameraDataForFirstVideo(camera, true);
            if (cameraData == null) return;

            if (IsLengendIP(camera)) return;
            bool succeeded = HikvisionInterop.NET_DVR_PTZTrack(cameraData.LiveHandle, 36);
            if (!succeeded)
            {
                throw new Exception(string.Format(CoordinatorText.GetText(TextId.HikvisionPtzMessageTourCmdFailed),
                    Enum.ToObject(typeof(PTZCruiseCodeEnum), PTZCruiseCodeEnum.RUN_CRUISE)));
            }
        }

        /// <summary>
        /// Sends the tour-recording start command. As in PtzTourGoto, a failure throws and
        /// IsLengendIP cameras are skipped. CameraData is checked before the IsLengendIP test, so a
        /// camera without driver data also just returns.
        /// </summary>
        public override void PtzTourRecordStart(EvsaNia.Video video, int tour)
        {
            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            if (IsLengendIP(camera)) return;
            bool succeeded = HikvisionInterop.NET_DVR_PTZTrack(cameraData.LiveHandle, 34);
            if (!succeeded)
            {
                throw new Exception(string.Format(CoordinatorText.GetText(TextId.HikvisionPtzMessageTourCmdFailed),
                    Enum.ToObject(typeof(PTZCruiseCodeEnum), PTZCruiseCodeEnum.STO_MEM_CRUISE)));
            }
        }

        /// <summary>
        /// Sends the tour-recording stop command, with the same gates and the same throw-on-failure
        /// as PtzTourRecordStart.
        /// </summary>
        public override void PtzTourRecordStop(EvsaNia.Video video, int tour)
        {
            EvsaNia.Camera camera = video.Camera;

            CameraData cameraData = GetCameraData(video);
            if (cameraData == null) return;

            if (IsLengendIP(camera)) return;
            bool succeeded = HikvisionInterop.NET_DVR_PTZTrack(cameraData.LiveHandle, 35);
            if (!succeeded)
            {
                throw new Exception(string.Format(CoordinatorText.GetText(TextId.HikvisionPtzMessageTourCmdFailed),
                    Enum.ToObject(typeof(PTZCruiseCodeEnum), PTZCruiseCodeEnum.STA_MEM_CRUISE)));
            }
        }
        #endregion

        #region other ptz functions
        /// <summary>
        /// Triggers one-push autofocus. The IsLengendIP check comes before the CameraData check, so
        /// such cameras get the command even with no driver data for the video.
        /// </summary>
        public override void PtzAutofocus(EvsaNia.Video video)
        {
            CameraData cameraData = GetCameraData(video);

            if (IsLengendIP(video.Camera))
            {
                SendAutofocusCommandToLegendCamera(video.Camera);
                return;
            }
            if (cameraData == null) return;

            // The SDK channel is the camera's Number plus one, so camera 0 is channel 1. The call
            // goes through the login session, not the live handle.
            bool succeeded = HikvisionInterop.NET_DVR_FocusOnePush(_userId, video.Camera.Number + 1);
            if (!succeeded)
                FireLogWarning("SDK call failed:" + GetErrorMessage());
        }

        /// <summary>
        /// Lens reset has no IsLengendIP form, so those cameras return at once. Other cameras use
        /// the same Number plus one channel as PtzAutofocus.
        /// </summary>
        public override void PtzResetLens(EvsaNia.Video video)
        {
            EvsaNia.Camera camera = video.Camera;

            if (IsLengendIP(camera)) return;

            if (GetCameraData(video) == null) return;

            bool succeeded = HikvisionInterop.NET_DVR_ResetLens(_userId, camera.Number + 1);
            if (!succeeded)
                FireLogWarning("SDK call failed:" + GetErrorMessage());
        }
        #endregion

        /// <summary>
        /// Starts a search described by searchRequest. A running camera analysis is aborted, a
        /// running disk analysis makes this throw, and validation failures are reported through
        /// FireException rather than thrown. Plate and density searches go to the thread pool, and
        /// all others to a new BackgroundWorker whose completion handler reports results and
        /// progress.
        /// </summary>
        public override void Search(SearchRequest searchRequest)
        {
            if (_cameraAnalysisWorker != null && _cameraAnalysisWorker.IsBusy)
            {
                this.CameraAnalysisAbort(null);
            }

            if (_diskAnalysisWorker != null && _diskAnalysisWorker.IsBusy)
                throw new Exception(CoordinatorText.GetText(TextId.HikvisionSearchExceptionDiskAnalysIsInProgress));

            // Stored before the branch, because IsDeviceAlarms reads _searchRequest and not the
            // argument.
            _searchRequest = searchRequest;

            // Clearing here drops results from an earlier search before the new one fills the
            // shared list.
            _searchResults.Clear();   // just in case there is search running

            if (this.IsLicensePlateCameraSearch() || this.IsPeopleDensityCameraSearch())
            {
                ThreadPool.QueueUserWorkItem(this.DoLicensePlateSearchThreadProc, searchRequest);
            }
            else
            {
                // An alarm search may go without camera numbers, while any other search needs at
                // least one; a Motion-only request with no cameras is refused here.
                if (!this.IsDeviceAlarms() && searchRequest.CameraNumbers.Count == 0)
                {
                    FireException(new Exception(CoordinatorText.GetText(TextId.HikvisionSearchExceptionNoCameraProvided)));
                    return;
                }
                if (searchRequest.EventTypes.Count == 0)
                {
                    FireException(new Exception(CoordinatorText.GetText(TextId.HikvisionSearchExceptionNoEventProvided)));
                    return;
                }

                // A new worker is made for each search, and SearchAbort cancels whichever one
                // _searchWorker holds at that moment.
                _searchWorker = new BackgroundWorker();
                _searchWorker.DoWork += new DoWorkEventHandler(searchWorker_DoWork);
                _searchWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(searchWorker_RunWorkerCompleted);
                _searchWorker.WorkerSupportsCancellation = true; // Need this to stope work on normal completion
                _searchWorker.RunWorkerAsync(searchRequest);
            }
        }

        /// <summary>
        /// True when the stored request asks for Alarms or IntrusionAlarm, so it must run after
        /// Search has stored the request.
        /// </summary>
        protected bool IsDeviceAlarms()
        {
            if (_searchRequest.ContainsEvent(SearchRequestType.Alarms))
                return true;
            if (this._searchRequest.ContainsEvent(SearchRequestType.IntrusionAlarm))
                return true;

            return false;
        }

        /// <summary>
        /// Runs on the worker thread. It re-reads the request, runs the camera searches, fires the
        /// collected results once, then passes a copy to RunWorkerCompleted through e.Result.
        /// </summary>
        void searchWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                _searchRequest = e.Argument as SearchRequest;
                BackgroundWorker worker = sender as BackgroundWorker;

                List<SearchResult> searchResults = new List<SearchResult>();
                this.SearchImplementation(false, worker);
                FireSearchResultsRetrieved(this.Device, _searchResults);

                // A separate list goes to e.Result, so the completion handler holds its own
                // snapshot of _searchResults as it stood at this point.
                searchResults.AddRange(this._searchResults);
                e.Result = searchResults;
            }
            catch (Exception ex)
            {
                // Exceptions are reported here instead of reaching e.Error. e.Result stays null,
                // so the completion handler skips the results but still fires 100% progress unless
                // aborted.
                FireException(ex);
            }
        }

        void searchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The _searchAborted flag from SearchAbort decides the outcome, not e.Cancelled. It is
            // reset so the next search does not report an abort.
            if (_searchAborted)
            {
                // Closes any SDK search handle still open before reporting the abort.
                FindClose();
                FireSearchAborted(_device, _searchRequest);
                _searchAborted = false;
            }
            else
            {
                if (e.Result != null)
                {
                    FireSearchResultsRetrieved(_device, e.Result as List<SearchResult>);
                }
                FireSearchProgress(_device, 100);
            }
        }

        /// <summary>
        /// Runs one SearchCamera pass per camera and per selected event type, in the order below. A
        /// request for Alarms and Motion on two cameras makes four passes: camera one alarms,
        /// camera one motion, camera two alarms, camera two motion. All replaces every other type
        /// with one 0xFF pass.
        /// </summary>
        protected virtual void SearchImplementation(bool isDiskAnalysis, BackgroundWorker worker)
        {
            for (int i = 0; i < _searchRequest.CameraNumbers.Count; i++)
            {
                if (_searchRequest.ContainsEvent(SearchRequestType.All))
                {
                    // The result type, and for Other the description, are set in shared fields
                    // just before each pass, because SearchCamera receives only the numeric code.
                    _searchResulType = SearchResultType.NormalVideo;
                    SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 0xFF, worker);
                }
                else
                {
                    //* 网络硬盘录像机(DVR)英文文档
                    //查询位图描述：
                    //Bit0 - 定时录像
                    //Bit1 - 移动侦测 
                    //Bit2 - 报警触发
                    //Bit3 - 报警|移动侦测 
                    //Bit4 - 报警&移动侦测
                    //Bit5 - 命令触发
                    //Bit6 - 手动录像 */

                    if (_searchRequest.ContainsEvent(SearchRequestType.Alarms))
                    {
                        _searchResulType = SearchResultType.Alarms;
                        SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 2, worker);
                    }
                    if (_searchRequest.ContainsEvent(SearchRequestType.Motion))
                    {
                        _searchResulType = SearchResultType.Motion;
                        SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 1, worker);
                    }
                    if (_searchRequest.ContainsEvent(SearchRequestType.Protected))
                    {
                        _searchResulType = SearchResultType.Protected;
                        // Protected uses the same 0xFF code as All and differs only in the result
                        // type set before it.
                        SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 0xFF, worker);
                    }
                    if (_searchRequest.ContainsEvent(SearchRequestType.Other))
                    {
                        // Other expands into five passes with codes 0, 3, 4, 5 and 6, each
                        // preceded by its own description text. After the loop,
                        // _searchResultDescription keeps the last text set.
                        _searchResulType = SearchResultType.Other;
                        _searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchSchedule);
                        SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 0, worker);
                        _searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchAlarmOrMotion);
                        SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 3, worker);
                        _searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchAlarmAndMotion);
                        SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 4, worker);
                        _searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchCommandTrigger);
                        SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 5, worker);
                        _searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchManuallyRecord);
                        SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 6, worker);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the search process for the device, the channel, and the search command.  The
        /// command is based on a bit map for the video search (as described above.)
        /// </summary>
        /// <param name="isDiskAnalysisOrVideoProtection">true for disk analysis or to save memory in video protction</param>
        /// <param name="camera">search channel (slot)</param>
        /// <param name="searchCommand">search command as defined by the SDK (01 to 06, 254, 255)</param>
        /// <param name="worker"></param>
        protected virtual void SearchCamera(bool isDiskAnalysisOrVideoProtection, int camera, uint searchCommand, BackgroundWorker worker)
        {
            // Cancellation is checked before a search is opened. Inside the loop, the open handle
            // is closed before returning.
            if (worker != null && worker.CancellationPending) return;

            // Code 254 takes the text-file search instead of FindFile.
            if (searchCommand == 254)
            {
                FindTextFile(camera);
            }
            else FindFile(camera, searchCommand); // let's find it.

            // Each FindNextFile step is followed by a cancellation check, and the loop ends when
            // FindNextFile returns false.
            while (this.FindNextFile(camera))  // loop until all is done!
            {
                if (worker != null && worker.CancellationPending)
                {
                    FindClose();
                    return;
                }

                // Outside disk analysis, the whole accumulated _searchResults list, not just new
                // entries, is fired after each step once it holds anything. With disk analysis,
                // nothing is fired from here.
                if (!isDiskAnalysisOrVideoProtection)
                {
                    var countBefore = _searchResults.Count;
                    if (countBefore > 0)
                    {
                        this.FireSearchResultsRetrieved(this.Device, _searchResults);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the abort flag even when no worker exists, and requests cancellation only from a
        /// busy worker; RunWorkerCompleted then reports the abort. CancelAsync relies on
        /// WorkerSupportsCancellation being set in Search, without which it throws
        /// InvalidOperationException.
        /// </summary>
        public override void SearchAbort()
        {
            _searchAborted = true;
            if (_searchWorker == null)
                return;
            if (_searchWorker.IsBusy)
                _searchWorker.CancelAsync();
        }

        /// <summary>
        /// This method starts the search on a particular camera (aka channel.)
        /// </summary>
        /// <param name="camera">channel number to search</param>
        /// <param name="searchCommand">search command as defined by the SDK</param>
        public virtual void FindFile(int camera, uint searchCommand)
        {
            // Only one SDK search handle is kept, so a new search closes the previous one first. A
            // value of -1 or below means no search is open.
            if (_searchHandle > -1)
                FindClose();

            // Setup the search parameters.
            IntPtr filecondPtr = IntPtr.Zero;
            try
            {
                // MaxValue marks that the device clock has not been read yet, so an open-ended
                // request reads it at most once.
                DateTime currentDeviceDateTime = DateTime.MaxValue;
                DvrTime startTime = new DvrTime();
                // An open start (MinValue) becomes a window ending at the device clock. With
                // device time T, cached-data searches start at T minus 10 days and other searches
                // at T minus 5 years.
                if (_searchRequest.FromDate == DateTime.MinValue)
                {
                    currentDeviceDateTime = GetDeviceDateTime();
                    if (_searchRequest.UseCachedData)
                    {
                        startTime.Set(currentDeviceDateTime.AddDays(-10));
                    }
                    else
                    {
                        startTime.Set(currentDeviceDateTime.AddYears(-5));
                    }
                }
                else
                {
                    startTime.Set(_searchRequest.FromDate);
                }

                DvrTime endTime = new DvrTime();
                // An open end (MaxValue) becomes the device's current time, reusing the value read
                // for the start. With both ends open and UseCachedData false, T is read once and
                // the range is T minus 5 years to T.
                if (_searchRequest.ToDate == DateTime.MaxValue)
                {
                    if (currentDeviceDateTime == DateTime.MaxValue)
                        currentDeviceDateTime = GetDeviceDateTime();
                    endTime.Set(currentDeviceDateTime);
                }
                else
                {
                    endTime.Set(_searchRequest.ToDate);
                }

                NET_DVR_FILECOND filecond = new NET_DVR_FILECOND();
                // The camera number is converted to the device's channel index here, so callers
                // pass camera numbers rather than channels.
                filecond.Channel = this.DeviceChannelIndex(camera);
                filecond.FileType = searchCommand;
                filecond.StartTime = startTime;
                filecond.EndTime = endTime;
                filecond.UseCardNumber = 0;
                filecond.IsLocked = 0xFF;
                filecond.CardNumber = new byte[32];

                // The structure is copied into unmanaged memory because the SDK takes a pointer.
                // fDeleteOld is false because the new block holds no earlier structure to release.
                int size = Marshal.SizeOf(filecond);
                filecondPtr = Marshal.AllocHGlobal(size);
                Marshal.StructureToPtr(filecond, filecondPtr, false);

                _searchHandle = HikvisionInterop.NET_DVR_FindFile_V30(_userId, filecondPtr);
                // A negative handle is reported rather than thrown. While camera analysis runs it
                // becomes a log warning so that worker keeps going; otherwise it goes through
                // FireException.
                if (_searchHandle < 0) // device did not like this!
                {
                    string msg = string.Format(CoordinatorText.GetText(TextId.HikvisionSearchExceptionReceivedFileException), GetErrorMessage());
                    if (_cameraAnalysisWorker != null && _cameraAnalysisWorker.IsBusy)
                    {
                        FireLogWarning(msg); // it is better not to break the analysis thread, but the log!
                    }
                    else
                        FireException(new Exception(msg));
                }
            }
            finally
            {
                // Runs on success and failure alike. If the allocation never happened, the pointer
                // is still IntPtr.Zero, which FreeHGlobal accepts.
                Marshal.FreeHGlobal(filecondPtr);
            }
        }

        /// <summary>
        /// Maps a file-type code from the device to a result type: 1 gives Motion, 2, 3 and 4 give
        /// Alarms, 5 and 6 give Other, and 0 or any other value gives NormalVideo. For example, a
        /// code of 3 yields Alarms and a code of 7 yields NormalVideo.
        /// </summary>
        public virtual SearchResultType MapResultType(int ftype)
        {
            SearchResultType resultType = SearchResultType.NormalVideo;

            switch (ftype)
            {
                case 1:
                    resultType = SearchResultType.Motion;
                    break;
                case 2:
                case 3:
                case 4:
                    resultType = SearchResultType.Alarms;
                    break;
                case 5:
                case 6:
                    resultType = SearchResultType.Other;
                    break;
                default:
                    resultType = SearchResultType.NormalVideo;
                    break;
            }
            return resultType;
        }
    }
}
