using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using EvsaNia;


namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Driver implementation for NetraGarnofen encoder with hikvision sdk
    /// </summary>
    partial class HikvisionNetraGarnofenDriver : HikvisionNetraDriver
    {

        // Repeated members: the build uses the copies in HikvisionNetraGarnofenDriver.cs.
#if REPEATED_MEMBERS
        float _posX;
        float _posY;
        uint _currentPtzPort = 0;
#endif

        private bool DewarpPositionSet(VideoView video)
        {
            // Position is in pixels of the drawing surface; dividing by the size gives the 0..1
            // fraction the SDK expects.
            float posX = video.Position.X / (video.DrawingSurface.Width * 1.0f);
            float posY = video.Position.Y / (video.DrawingSurface.Height * 1.0f);
            HikvisionDriver.CameraData cd = GetCameraData(video);

            IntPtr ptr = IntPtr.Zero;
            try
            {
                FISHEYEPARAM temp = new FISHEYEPARAM();
                // A failed read only logs a warning. The defaults in temp are then used with the
                // new position applied.
                if (!HikvisionInterop.PlayM4_FEC_GetParam(cd.DewarpParentStreamPort, cd.DewarpStreamPort, ref temp))
                {
                    ErrorCodeHikSdk sdkError = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(cd.DewarpParentStreamPort);
                    this.FireLogWarning(sdkError.ToString());
                }

                temp.stPTZParam.fPTZPositionX = posX;
                temp.stPTZParam.fPTZPositionY = posY;
                ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FISHEYEPARAM)));
                Marshal.StructureToPtr(temp, ptr, false);
                return true;
            }
            finally
            {

                Marshal.FreeHGlobal(ptr);
            }
        }

        private bool DewarpPositionSetEx(VideoView video)
        {
            float posX = video.Position.X / (video.DrawingSurface.Width * 1.0f);
            float posY = video.Position.Y / (video.DrawingSurface.Height * 1.0f);
            HikvisionDriver.CameraData cd = GetCameraData(video);
            IntPtr ptr = IntPtr.Zero;
            try
            {
                FISHEYEPARAM temp = new FISHEYEPARAM();
                if (!HikvisionInterop.PlayM4_FEC_GetParam(cd.DewarpParentStreamPort, cd.DewarpStreamPort, ref temp))
                {
                    ErrorCodeHikSdk sdkError = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(cd.DewarpParentStreamPort);
                    this.FireLogWarning(sdkError.ToString());
                }

                temp.stPTZParam.fPTZPositionX = posX;
                temp.stPTZParam.fPTZPositionY = posY;

                ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FISHEYEPARAM)));
                Marshal.StructureToPtr(temp, ptr, false);

                // The structure is marshalled into unmanaged memory for the SDK call, and the
                // finally block frees it whether the call succeeds or not.
                if (!HikvisionInterop.PlayM4_FEC_SetParam(cd.DewarpParentStreamPort, cd.DewarpStreamPort, ptr))
                {
                    ErrorCodeHikSdk sdkError = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(cd.DewarpParentStreamPort);
                    this.FireLogWarning(sdkError.ToString());
                    return false;
                }
                return true;
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }
        
        private bool DewarpPositionSet(VideoView videoView, float posX, float posY)
        {
            FISHEYEPARAM fecParam = new FISHEYEPARAM();
            HikvisionDriver.CameraData cd = GetCameraData(videoView);
            Video parent = videoView.Parent;

            // A dewarp view has no stream of its own, so the fisheye parent must already be open.
            if (parent == null)
            {
                throw new Exception("Fish eye stream should be opend for Dewarp Stream");
            }

            HikvisionDriver.CameraData parentCd = GetCameraData(parent);

            // The parent stream port is looked up again on every call and stored on the dewarp
            // view's camera data. Later calls that use cd.DewarpParentStreamPort depend on this
            // being refreshed first.
            cd.DewarpParentStreamPort = DewarpParentStreamingPortRetrieve(parentCd);
            if (!HikvisionInterop.PlayM4_FEC_GetParam(cd.DewarpParentStreamPort, videoView.DewarpSubPort, ref fecParam))
            {
                ErrorCodeHikSdk sdkError = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(cd.DewarpParentStreamPort);
                this.FireLogWarning(sdkError.ToString());
            }
            // Positions are normalized against the on-screen control found from the display
            // handle, not the DrawingSurface. The two must have matching sizes for the current and
            // new points to agree.
            Control videoControl = Control.FromHandle(videoView.DisplayHandle);

            float newPosX = posX / (videoControl.Width * 1.0f);
            float newPosY = posY / (videoControl.Height * 1.0f);
            float currPosX = videoView.Position.X / (videoControl.Width * 1.0f);
            float currPosY = videoView.Position.Y / (videoControl.Height * 1.0f);
            // Only the bits above the low byte are compared, so any value in the low byte matches
            // the same case. Cases 0x200 and 0x300 shift the wide-scan offset, 0x100 moves the PTZ
            // window, and any other value leaves fecParam as it was read.
            switch (fecParam.nPlaceAndCorrect & 0xffffff00)
            {
                case 0x300:
                case 0x200:

                    // Horizontal drag is scaled by 3. For example, dragging from 0.40 to 0.50 of
                    // the control width adds (0.50 - 0.40) * 3 = 0.30 to the offset. Vertical
                    // movement is ignored here.
                    fecParam.fWideScanOffset += ((newPosX - currPosX) * 3);
                    break;

                case 0x100:
                    AdjustPTZ(cd.DewarpParentStreamPort, videoView.DewarpSubPort, videoView.DewarpSubPort, new PointF(currPosX, currPosY), new PointF(newPosX, newPosY), ref fecParam);
                    break;
            }
            // Sub-port 1 returns success without writing the updated parameters back to the
            // player.
            if (videoView.DewarpSubPort == 1)
            {
                return true;
            }
           return this.FecSetParam(cd.DewarpParentStreamPort, videoView.DewarpSubPort, fecParam);
           
        }

        private bool DewarpPositionSetEx(VideoView videoView, float posX, float posY)
        {
            FISHEYEPARAM fecParam = new FISHEYEPARAM();
            HikvisionDriver.CameraData cd = GetCameraData(videoView);
            Video parent = videoView.Parent;
            Control videoControl;
            if (parent == null)
            {
                throw new Exception("Fish eye stream should be opend for Dewarp Stream");
            }

            HikvisionDriver.CameraData parentCd = GetCameraData(parent);

            cd.DewarpParentStreamPort = DewarpParentStreamingPortRetrieve(parentCd);
            if (!HikvisionInterop.PlayM4_FEC_GetParam(cd.DewarpParentStreamPort, videoView.DewarpSubPort, ref fecParam))
            {
                ErrorCodeHikSdk sdkError = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(cd.DewarpParentStreamPort);
                this.FireLogWarning(sdkError.ToString());
            }

            videoControl = Control.FromHandle(videoView.DisplayHandle);

            float newPosX = posX / (videoControl.Width * 1.0f);
            float newPosY = posY / (videoControl.Height * 1.0f);
            float currPosX = videoView.Position.X / (videoControl.Width * 1.0f);
            float currPosY = videoView.Position.Y / (videoControl.Height * 1.0f);
            // Same branching as the three-argument DewarpPositionSet overload, but this version
            // always writes the parameters back, including for sub-port 1.
            switch (fecParam.nPlaceAndCorrect & 0xffffff00)
            {
                case 0x300:
                case 0x200:
                    fecParam.fWideScanOffset += ((newPosX - currPosX) * 3);
                    break;
                case 0x100:
                    this.AdjustPTZ(cd.DewarpParentStreamPort, videoView.DewarpSubPort, videoView.DewarpSubPort, new PointF(currPosX, currPosY), new PointF(newPosX, newPosY), ref fecParam);
                    break;
            }
         
            return FecSetParam(cd.DewarpParentStreamPort, videoView.DewarpSubPort, fecParam);
        }

        /// <summary>
        /// This wraps PlayM4_FEC_SetParam. It copies the managed struct into a temporary HGlobal
        /// block, logs the SDK error and returns false on failure, and always frees the block.
        /// </summary>
        private bool FecSetParam(int port, uint subPort, FISHEYEPARAM param)
        {
            IntPtr ptr = IntPtr.Zero;
            try
            {
                ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FISHEYEPARAM)));
                Marshal.StructureToPtr(param, ptr, false);
                if (!HikvisionInterop.PlayM4_FEC_SetParam(port, subPort, ptr))
                {
                    ErrorCodeHikSdk sdkError = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(port);
                    this.FireLogWarning(sdkError.ToString());
                    return false;
                }
                return true;
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }
        /// <summary>
        /// A VideoView reports its dewarp sub-port. Any other Video reports its parent stream port
        /// cast to uint.
        /// </summary>
        private uint DewarpParentPortRetrieve(Video videoView)
        {
            HikvisionDriver.CameraData cd = GetCameraData(videoView);
            if (videoView is VideoView)
            {
                return ((VideoView)videoView).DewarpSubPort;
            }
            else
            {
                return (uint)cd.DewarpParentStreamPort;
            }
        }

        private void ParentVideoControl_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as Control).MouseMove -= new MouseEventHandler(ParentVideoControl_MouseMove);
        }

        /// <summary>
        /// To handle Mouse down for getting PTZ port.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParentVideoControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            Control videoControl = (sender as Control);

            PtzPanel panel = videoControl.Parent as PtzPanel;
            if (panel.IsDigitalPtz)
            {
                return;
            }


            // The offset is taken from the control's own Left/Top before normalizing. The result
            // is a fraction of the control's width and height, e.g. x = 320 on a 640-wide control
            // gives 0.5.
            int x = e.X - videoControl.Left;
            int y = e.Y - videoControl.Top;

            float posX = x / (videoControl.Width * 1.0f);
            float posY = y / (videoControl.Height * 1.0f);


            _posX = posX;
            _posY = posY;

            HikvisionDriver.CameraData cd = GetCameraData(panel.Video);
            _currentPtzPort = 0;
            // The SDK picks which PTZ window lies under the normalized point (0..1 in each axis).
            // On failure the port stays 0, and the MouseMove handler is not attached.
            if (!HikvisionInterop.PlayM4_FEC_GetCurrentPTZPort(cd.DewarpParentStreamPort, posX, posY, ref _currentPtzPort))
            {
                ErrorCodeHikSdk sdkError = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(cd.DewarpParentStreamPort);

                this.FireLogWarning(sdkError.ToString());
                _currentPtzPort = 0;
                return;
            }
            Console.WriteLine("Mouse_down");
            // MouseMove is attached only after a successful port lookup.
            // ParentVideoControl_MouseUp detaches it again, so drag updates only happen while the
            // button is held.
            videoControl.MouseMove += new MouseEventHandler(ParentVideoControl_MouseMove);
        }

        private void ParentVideoControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Once the pointer moves without the left button, or no PTZ port was picked on mouse
            // down, the port is cleared. Later moves then do nothing until the next left-button
            // press sets it again.
            if (e.Button != System.Windows.Forms.MouseButtons.Left || _currentPtzPort == 0)
            {
                _currentPtzPort = 0;
                return;
            }

            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            Control videoControl = (sender as Control);
            PtzPanel panel = videoControl.Parent as PtzPanel;
            if (panel.IsDigitalPtz)
            {
                return;
            }

            int x = e.X - videoControl.Left;
            int y = e.Y - videoControl.Top;

            float posX = x / (videoControl.Width * 1.0f);
            float posY = y / (videoControl.Height * 1.0f);

            HikvisionDriver.CameraData cd = GetCameraData(panel.Video);

            uint currentSubPort = DewarpParentPortRetrieve(panel.Video);

            FISHEYEPARAM fecParam = new FISHEYEPARAM();
            if (!HikvisionInterop.PlayM4_FEC_GetParam(cd.DewarpParentStreamPort, _currentPtzPort, ref fecParam))
            {
                ErrorCodeHikSdk sdkError = (ErrorCodeHikSdk)HikvisionInterop.PlayM4_GetLastError(cd.DewarpParentStreamPort);
                this.FireLogWarning(sdkError.ToString());
            }
            // This update type is set on every drag before AdjustPTZ and FecSetParam push the new
            // PTZ position.
            fecParam.nUpDateType = FEC_UPDATE_PTZPARAM;
            // The drag runs from the position stored on the previous event to the current one.
            // This keeps each step relative, so the view does not jump back toward the original
            // press point.
            AdjustPTZ(cd.DewarpParentStreamPort, _currentPtzPort, currentSubPort, new PointF(_posX, _posY), new PointF(posX, posY), ref fecParam);
            FecSetParam(cd.DewarpParentStreamPort, _currentPtzPort, fecParam);
            Console.WriteLine("Mouse_Move");
            // Store the current point so the next MouseMove measures only the movement since this
            // event.
            _posX = posX;
            _posY = posY;
        }

        /// <summary>
        /// The SDK maps the start and end points, given as fractions of the window, through the
        /// current PTZ parameters. It returns a new PTZ centre, and that centre replaces the one in
        /// param. subPortF and subPortS are passed through to the SDK unchanged.
        /// </summary>
        private void AdjustPTZ(int streamPort, uint subPortF, uint subPortS,
            PointF posStart, PointF posEnd,
            ref FISHEYEPARAM param)
        {
            PTZPARAM ptzParam = param.stPTZParam;
            PTZPARAM posSPTZ = new PTZPARAM();
            posSPTZ.fPTZPositionX = posStart.X;
            posSPTZ.fPTZPositionY = posStart.Y;

            PTZPARAM posEPTZ = new PTZPARAM();
            posEPTZ.fPTZPositionX = posEnd.X;
            posEPTZ.fPTZPositionY = posEnd.Y;


            float fPTZPosX = 0; float fPTZPosY = 0;
            // The SDK's return value is not checked here. If the call fails, the outputs stay at 0
            // and are written into param as-is.
            HikvisionInterop.PlayM4_FEC_PTZ2WindowEx(streamPort, subPortF, subPortS,
                ptzParam, posSPTZ, posEPTZ,
              ref   fPTZPosX, ref  fPTZPosY);
            param.stPTZParam.fPTZPositionX = fPTZPosX;
            param.stPTZParam.fPTZPositionY = fPTZPosY;
        }

        /// <summary>
        /// The player port depends on the source: a local file uses its own port, live video asks
        /// the SDK for the port behind the live handle, and anything else is treated as playback.
        /// </summary>
        private int DewarpParentStreamingPortRetrieve(HikvisionDriver.CameraData cd)
        {
            int ptzStreamId = 0;
            if (cd.Video.IsLocalFilePlayback)
            {
                ptzStreamId = cd.FileData.LocalFilePort;
            }
            else if (cd.Video.IsLive)
            {
                ptzStreamId = HikvisionInterop.NET_DVR_GetRealPlayerIndex((uint)cd.LiveHandle);
            }
            else
            {
                ptzStreamId = HikvisionInterop.NET_DVR_GetPlayBackPlayerIndex((uint)cd.PlaybackHandle);
            }
            return ptzStreamId;
        }

        /// <summary>
        /// A stream is treated as fisheye only when its camera sits under a CameraPanoramic and its
        /// number is a multiple of 10.
        /// </summary>
        private bool IsFisheyeStream(Video video)
        {
            Camera camera = video.Camera;
            if (!(camera.Parent is CameraPanoramic))
            {
                return false;
            }
            if (camera.Number % 10 == 0)
            {
                return true;
            }
            return false;
        }

        private void VideoControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            PtzPanel panel = (sender as Control).Parent as PtzPanel;
            if (panel.IsDigitalPtz)
            {
                return;
            }

            VideoView video = panel.Video as VideoView;
            var prevPosition = new PointF(video.Position.X, video.Position.Y);
            // The new position is applied before the SDK call, because DewarpPositionSetEx reads
            // it from video.Position.
            video.Position = new PointF(e.X, e.Y);


            bool positionSet = this.DewarpPositionSetEx(video);

            // if it fails, revert it back.
            if (!positionSet)
            {
                // Restore the previous position so the stored position matches what the player
                // shows.
                video.Position = new PointF(prevPosition.X, prevPosition.Y);
            }

            if (video.Parent == null)
            {
                return;
            }
            // The VideoPlayer is found by walking four parents up from the parent stream's drawing
            // surface. If the control nesting changes, this returns null and the marker is not
            // shown.
            VideoPlayer panel2 = video.Parent.DrawingSurface.Parent.Parent.Parent.Parent as VideoPlayer;
            if (panel2 == null)
            {
                return;
            }
            // The marker is moved only after a successful dewarp update.
            if (positionSet)
            {
                panel2.MarkerEnable(true);
                var point = CalculateMarkerCoordinates(video, e);
                panel2.MarkerMove(point.X, point.Y);
            }
        }

        private void DewarpVideoControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Control videoControl = sender as Control;

            VideoView video = (videoControl.Parent as PtzPanel).Video as VideoView;
            if (video == null)
            {
                return;
            }
            float posX = (e.X - videoControl.Left) * 1.0f;
            float posY = (e.Y - videoControl.Top) * 1.0f;
            video.Position = new PointF(posX, posY);
        }

        private void DewarpVideoControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            Control videoControl = sender as Control;
            PtzPanel panel = videoControl.Parent as PtzPanel;

            if(panel.IsDigitalPtz)
            {
                return;
            }

            VideoView video = panel.Video as VideoView;
            if (video == null)
            {
                return;
            }
            float posX = (e.X - videoControl.Left) * 1.0f;
            float posY = (e.Y - videoControl.Top) * 1.0f;

            // The parameters are sent first, while video.Position still holds the previous point,
            // so the SDK sees the movement from old to new. Position is updated afterwards.
            DewarpPositionSetEx(video, posX, posY);
            video.Position = new PointF(posX, posY);
        }

        private Point CalculateMarkerCoordinates(VideoView video, MouseEventArgs e)
        {
            if (video == null || video.Parent == null)
            {
                return new Point(e.X, e.Y);
            }

            var displayControl = video.DrawingSurface;
            var panelControl = video.Parent.DrawingSurface;

            // This scales the mouse point from the dewarp view to the parent panel. For example, x
            // = 100 on a 400-wide view over an 800-wide panel gives 200. Integer division
            // truncates.
            var newX = (panelControl.Width * e.X) / displayControl.Width;
            var newY = (panelControl.Height * e.Y) / displayControl.Height;

            return new Point(newX, newY);
        }

        /// <summary>
        /// Exports the current video snapshot to a .NET Bitmap image.
        /// </summary>
        /// <param name="video">HAL Video object</param>
        /// <returns>Returns the snapshot as a .NET Bitmap object, else null.</returns>
        public override Bitmap ExportSnapshot(Video video)
        {
            // Dewarp views are captured from the screen, because the base snapshot path would not
            // include the dewarp rendering.
            if ((video is VideoView) && ((VideoView)video).IsDewarpStream)
            {
                return this.ExportSnapshotForDewarpStream(video);
            }
            return base.ExportSnapshot(video);
        }

        /// <summary>
        /// This runs on a background worker with the Video as its argument. It shows a captured
        /// frame as the background image while playback is paused.
        /// </summary>
        private void TakeSnapShotOnPlaybackPause(object sender, DoWorkEventArgs e)
        {
            Video video = e.Argument as Video;
            if (video.DrawingSurface == null)
            {
                return;
            }
            video.DrawingSurface.Invoke((MethodInvoker)delegate
            {
                video.DrawingSurface.BackgroundImage = this.ExportSnapshotForDewarpStream(video);
                video.DrawingSurface.BackgroundImageLayout = ImageLayout.Stretch;
            });
        }

        /// <summary>
        /// This copies the pixels currently shown on the drawing surface into a bitmap with GDI
        /// BitBlt. Anything covering the control on screen is copied as well.
        /// </summary>
        private Bitmap ExportSnapshotForDewarpStream(Video video)
        {
            IntPtr srcHandle = IntPtr.Zero;
            IntPtr destHandle = IntPtr.Zero;
            Graphics srcGraphics = null;
            Graphics destGraphics = null;
            Bitmap snapshot = null;

            try
            {
                Control videoControl = video.DrawingSurface;
                srcGraphics = videoControl.CreateGraphics();
                snapshot = new Bitmap(videoControl.Bounds.Width,
                    videoControl.Bounds.Height, srcGraphics);
                destGraphics = Graphics.FromImage(snapshot);
                srcHandle = srcGraphics.GetHdc();
                destHandle = destGraphics.GetHdc();


                HikvisionInterop.BitBlt(
                    destHandle,
                    0,
                    0,
                    videoControl.Bounds.Width - Math.Abs(videoControl.Bounds.Left),
                    videoControl.Bounds.Height - Math.Abs(videoControl.Bounds.Top),
                    srcHandle, 0, 0
                    , HikvisionInterop.SRCCOPY
                    );
            }
            finally{
                // Device contexts must be released before the Graphics objects are used or
                // disposed, or GDI+ calls on them fail.
                srcGraphics.ReleaseHdc(srcHandle);
                destGraphics.ReleaseHdc(destHandle);
                destGraphics.Dispose();
            }
            return snapshot;
        }

        /// <summary>
        /// Writes the dewarp VideoFileTag.
        /// </summary>
        /// <param name="video"></param>
        /// <param name="videoFileTag"></param>
        protected override void WriteVideoFileDewarpFooter(Video video, VideoFileTag videoFileTag)
        {
            if (!(video is VideoView))
            {
                return;
            }

            VideoView videoView = video as VideoView;

            // IsFishEye is 2 when the camera supports fisheye dewarp and 1 otherwise.
            if (video.Camera.Capabilities.SupportDewarpFisheye)
            {
                videoFileTag.IsFishEye = 2;
            }
            else
            {
                videoFileTag.IsFishEye = 1;
            }
            if (videoView == null)
            {
                 videoFileTag.MountType = DewarpMountTypeConverter.GetDisplayText(DewarpMountType.Ceiling);
                return;
            }

            videoFileTag.MountType = DewarpMountTypeConverter.GetDisplayText(videoView.MountType);
            videoFileTag.IsDewarpEnabled = videoView.IsDewarpStream;
            videoFileTag.DewarpDisplayType = DewarpDisplayTypeConverter.GetDisplayText(videoView.DisplayType);
            // Position is rounded to whole pixels for the file tag.
            videoFileTag.DewarpPositionX = Convert.ToInt32(videoView.Position.X);
            videoFileTag.DewarpPositionY = Convert.ToInt32(videoView.Position.Y);
        }

        /// <summary>
        /// Send a local recording start command to the DVR to save a video stream to a local file. 
        /// This is the non-blocking method, which means the caller does not need to wait to know the
        /// status of command.
        /// </summary>
        /// <param name="video">HAL Video object</param>
        /// <param name="filepath">Local path of the video file.</param>
        public override void LocalRecordingStart(Video video, string filepath)
        {
            HikvisionDriver.CameraData cd = this.GetCameraData(video);

            video.LocalFileRecording.Filepath = filepath;

            // An offline IP camera is rejected before the SDK is asked to save, so no recording
            // state is set for it.
            if (video.Camera.IsIpCamera && !video.Camera.IsOnline)
            {
                throw new Exception(
                    String.Format("IP camera {0} is not online.", video.Camera.Address));
            }
            if (!HikvisionInterop.NET_DVR_SaveRealData(cd.LiveHandle, filepath))
            {
                throw new Exception(HikvisionDriver.GetErrorMessage());
            }
            // The state changes only after NET_DVR_SaveRealData succeeds. Any failure above
            // throws, leaving the previous state unchanged.
            this.SetVideoState(video, VideoState.RecordingLocally);
            if ((video is VideoView))
            {
                DewarpVideoStateSet(video, false, 0);
            }
            this.FireCommandVideoCompleted(video, Command.LocalRecordingStart);
        }

        /// <summary>
        /// Send a local recording stop command to DVR to stop saving a video stream to a local file.
        /// This is the non-blocking method, which means the caller does not need to wait to know
        /// the status of command.
        /// </summary>
        /// <param name="video">HAL Video object</param>
        public override void LocalRecordingStop(Video video)
        {
            int minRecordSeconds = 5;

            DateTime stopTime = this.GetDeviceDateTime();
            if ((stopTime - video.LocalFileRecording.StartTime).Seconds < minRecordSeconds)
            {
                stopTime = GetDeviceDateTime();
            }
            if (!HikvisionInterop.NET_DVR_StopSaveRealData(GetCameraData(video).LiveHandle))
            {
                string errormsg = HikvisionDriver.GetErrorMessage();
                // An OrderError from the SDK is ignored. Every other error throws before the state
                // changes or the footer is written.
                if (!ErrorCodeHikSdk.OrderError.ToString().Equals(errormsg))
                {
                    throw new Exception(errormsg);
                }
            }
            this.SetVideoState(video, VideoState.Live);
            if ((video is VideoView))
            {
                DewarpVideoStateSet(video, false, 0);
            }

            // The end time is taken from the device clock, so it matches device-time start stamps
            // rather than the local machine.
            video.LocalFileRecording.EndTime = stopTime;
            this.WriteVideoFileFooter(video, video.LocalFileRecording);
            this.FireCommandVideoCompleted(video, Command.LocalRecordingStop);
        }

        protected void BulkSetInputAlarms(List<INET_DVR_ALARMINCFG> inputAlarms)
        {
            // At most 32 alarms are checked. An index is pushed to the device only when both the
            // initial and current states hold an entry, the entries differ, and a new
            // configuration is supplied.
            for (int i = 0; i < 32; i++)
            {
                if ((((i < this._currentDeviceState.AlarmState.InputAlarms.Count) && (i < this._initialDeviceState.AlarmState.InputAlarms.Count)) && ((this._currentDeviceState.AlarmState.InputAlarms[i] != null) && (this._initialDeviceState.AlarmState.InputAlarms[i] != null))) && ((!this._initialDeviceState.Alarms.InputAlarms[i].Equals(this._currentDeviceState.Alarms.InputAlarms[i]) && (inputAlarms[i] != null))))
                {
                    this.SetConfigurationForAlarmIn_V30(inputAlarms[i], i);
                }
            }
        }

        protected void BulkSetOutputAlarms(List<INET_DVR_ALARMOUTCFG> outputAlarms)
        {
            for (int i = 0; i < 32; i++)
            {
                // Same rule as for input alarms: only changed, present entries within the first 32
                // are written.
                if ((((i < this._currentDeviceState.AlarmState.OutputAlarms.Count) && (i < this._initialDeviceState.AlarmState.OutputAlarms.Count)) && ((this._currentDeviceState.AlarmState.OutputAlarms[i] != null) && (this._initialDeviceState.AlarmState.OutputAlarms[i] != null))) && ((!this._initialDeviceState.Alarms.OutputAlarms[i].Equals(this._currentDeviceState.Alarms.OutputAlarms[i]) && (outputAlarms[i] != null))))
                {
                    this.SetConfigurationForAlarmOut_V30(outputAlarms[i], i);
                }
            }
        }

        protected override INET_DVR_IPALARMINCFG GetDigitalInputConfiguration()
        {
            NET_DVR_IPALARMINCFG_V40 structure = new NET_DVR_IPALARMINCFG_V40();
            int size = Marshal.SizeOf(typeof(NET_DVR_IPALARMINCFG_V40));
            IntPtr buffer = IntPtr.Zero;
            try
            {
                buffer = Marshal.AllocHGlobal(size);
                uint command = 0x1827;
                int channel = 0;
                // On failure the error handler runs and a default-constructed structure is
                // returned, so callers always get a value.
                if (HikvisionInterop.NET_DVR_GetDVRConfig(this._userId, command, channel, buffer, (uint)size, out uint bytesReturned))
                {
                    structure = (NET_DVR_IPALARMINCFG_V40)Marshal.PtrToStructure(buffer, typeof(NET_DVR_IPALARMINCFG_V40));
                }
                else
                {
                    this.HandlingErrorMessage();
                }
                return structure;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        protected override INET_DVR_IPALARMOUTCFG GetDigitalOutputConfiguration()
        {
            NET_DVR_IPALARMOUTCFG_V40 structure = new NET_DVR_IPALARMOUTCFG_V40();
            int size = Marshal.SizeOf(typeof(NET_DVR_IPALARMOUTCFG_V40));
            IntPtr buffer = IntPtr.Zero;
            try
            {
                buffer = Marshal.AllocHGlobal(size);
                uint command = 0x1829;
                int channel = 0;
                if (HikvisionInterop.NET_DVR_GetDVRConfig(this._userId, command, channel, buffer, (uint)size, out uint bytesReturned))
                {
                    structure = (NET_DVR_IPALARMOUTCFG_V40)Marshal.PtrToStructure(buffer, typeof(NET_DVR_IPALARMOUTCFG_V40));
                }
                else
                {
                    this.HandlingErrorMessage();
                }
                return structure;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        protected virtual string GetManufacturerFromProtocol(byte protocolType)
        {
            string protocolName = FindProtocolByType(protocolType);
            if (string.IsNullOrEmpty(protocolName))
            {
                return string.Empty;
            }
            switch (protocolName.ToUpperInvariant())
            {
                case "CAMPLUS2 IP":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Ge);

                case "LEGEND IP":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Ge);

                case "GALTEBEX":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Aritech);

                case "ULTRAVIEW(105)":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Ge);

                case "ULTRAVIEW":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Aritech);

                case "ACTI":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Acti);

                case "ARECONT":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.ArecontVision);

                case "AXIS":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Axis);

                case "ONVIF":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Onvif);

                case "PANASONIC":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Panasonic);

                case "PSIA":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Psia);
            }
            return string.Empty;
        }

        protected virtual string GetModelFromProtocol(byte protocolType)
        {
            string protocolName = FindProtocolByType(protocolType);
            if (string.IsNullOrEmpty(protocolName))
            {
                return string.Empty;
            }
            switch (protocolName.ToUpperInvariant())
            {
                case "CAMPLUS2 IP":
                    return "CamPlus2";

                case "GALTEBEX":
                    return "GalteBex";

                case "ULTRAVIEW(105)":
                    return "UltraView(105)";

                case "ULTRAVIEW":
                    return "UltraView";
            }
            // Names without a special display form are returned as the device reports them.
            return protocolName;
        }

        protected virtual int FindCameraProtocolType(Camera camera)
        {
            // -1 means no protocol could be chosen, because the camera has no manufacturer.
            if (string.IsNullOrEmpty(camera.Manufacturer))
            {
                return -1;
            }
            string manufacturer = camera.Manufacturer.ToUpperInvariant();
            if (manufacturer != null)
            {
                if (!(manufacturer == "INTERLOGIX"))
                {
                    if (manufacturer != "ARECONT VISION")
                    {
                        if (manufacturer != "GE")
                        {
                            return FindProtocolTypeByName(camera.Manufacturer);
                        }
                        // For GE, a few known models map to fixed protocol names; both
                        // UltraView(105) video standards share one protocol. Other models are
                        // looked up by their own name.
                        string model = camera.Model;
                        if (model != null)
                        {
                            if (model == "Legend IP")
                            {
                                return FindProtocolTypeByName("Legend IP");
                            }
                            if (model == "CamPlus2")
                            {
                                return FindProtocolTypeByName("CamPlus2 IP");
                            }
                            if ((model == "UltraView(105) NTSC") || (model == "UltraView(105) PAL"))
                            {
                                return FindProtocolTypeByName("UltraView(105)");
                            }
                        }
                        return FindProtocolTypeByName(camera.Model);
                    }
                }
                else
                {
                    return FindProtocolTypeByName("GalteBex");
                }
            }
            // This is reached only for ARECONT VISION.
            return FindProtocolTypeByName("Arecont");
        }

        protected bool IsGaltebexCamera(Camera camera)
        {
            // Manufacturer must not be null here: unlike FindCameraProtocolType, there is no null
            // check before ToUpperInvariant.
            if (camera.Manufacturer.ToUpperInvariant() == "INTERLOGIX")
            {
                return true;
            }
            int protocolType = this.FindCameraProtocolType(camera);
            if (((protocolType != 1) && (protocolType != 0x1b)) && (protocolType != 0x1c))
            {
                return false;
            }
            return true;
        }

        #region fields

        /// <summary>
        /// Protocol type of DVR encoder
        /// </summary>
        protected int _encoderProtocolType = 1;
        #endregion fields

        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="device">HAL device</param>
        public HikvisionNetraGarnofenDriver(Device device)
            : base(device)
        {
            // No default cameras, and channel count is capped at 64 for this encoder.
            _defaultCameras = 0;
            _maxChannels = 64;
            _cameraData.Clear();
            foreach (Camera camera in device.Cameras)
            {
                this.CameraDataAdd(camera, new HikvisionDriver.CameraData(this));
            }
            foreach (Encoder encoder in device.Encoders)
            {
                foreach (Camera camera in encoder.Cameras)
                {
                    HikvisionDriver.CameraData cameraData = new HikvisionDriver.CameraData(this);
                    // Encoder cameras without settings XML get no camera data. Later lookups for
                    // them will not find an entry.
                    if (!String.IsNullOrEmpty(camera.Settings))
                    {
                        HikvisionDriver.CameraSettings settings = new HikvisionDriver.CameraSettings();
                        settings.LoadFromXml(camera.Settings);
                        cameraData.EncoderCameraNumber = settings.EncoderCameraNumber;
                        this.CameraDataAdd(camera, cameraData);
                    }
                }
            }

            // Indexed by the device's bitrate code. Entries of 0 have no fixed kbps value in this
            // table.
            bitrateInKbps = new int[]
            {
                0, 0, 32, 48, 64, 80, 96, 128, 160, 192, 224, 256, 320, 384, 448, 512, 640, 768, 896, 1024,
                1280, 1536, 1792, 2048, 0, 3072, 4096
            };
        }

        #endregion constructors

        #region methods

        #region public methods

        /// <summary>
        /// Synchronize connect to DVR with HALDevice.
        /// Send a connect command to DVR via user name and password.
        /// This is a blocking method, and the caller will stall until the device state is refreshed. 
        /// After the data is returned from device, the notification event will occur,
        /// indicating the device is connected successfully. 
        /// </summary>
        public override void ConnectSync()
        {
            IntPtr ptrDevInfo = IntPtr.Zero;

            try
            {
                CancelEventArgs cancelArgs = new CancelEventArgs();
                FireDeviceConnecting(Device, ConnectionType.CommandAndControl, cancelArgs);
                // A listener can cancel the connection before any login is attempted.
                if (cancelArgs.Cancel)
                {
                    return;
                }

                DeviceInfo_V30 deviceInfo = new DeviceInfo_V30();
                ptrDevInfo = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfo));
                Marshal.StructureToPtr(deviceInfo, ptrDevInfo, false);
                string actualAddress = String.Empty;
                int actualPort = 0;
                if (Device.AddressType == AddressType.Ddns)
                {
                    // DDNS resolution gives the real address and port. Only the address is used;
                    // login still uses Device.Port.
                    ResolveDdnsConnection(Device.Address, 80, Device.UserName, Device.Password, out actualAddress, out actualPort);
                    actualAddress = DeviceDriver.ResolveDeviceAddress(actualAddress);
                }
                else
                {
                    actualAddress = Device.Address;
                }

                // The secure-port login uses the V31 call with flag 1. Both calls fill the device
                // info buffer on success.
                if (Device.UseSecurePort)
                {
                    _userId = HikvisionInterop.NET_DVR_Login_V31(actualAddress,
                                            Device.Port, Device.UserName, Device.Password, 1, ptrDevInfo);
                }
                else
                {
                    _userId = HikvisionInterop.NET_DVR_Login_V30(actualAddress,
                                            Device.Port, Device.UserName, Device.Password, ptrDevInfo);
                }
                // A negative user id means login failed. The finally block still frees the info
                // buffer.
                if ( _userId < 0)
                {
                    throw new Exception("SDK call failed Couldn't login: " + HikvisionDriver.GetErrorMessage());
                }

                deviceInfo = (DeviceInfo_V30)Marshal.PtrToStructure(ptrDevInfo
                                                          , typeof(DeviceInfo_V30));

                DeviceInfo = deviceInfo;
                LoadDeviceInformation(deviceInfo);
                // Slot base indices come from the login info and must be set before cameras are
                // enumerated below.
                AnalogChannelToSlotIndexBase = deviceInfo.AnalogChannelStartIndex;
                DigitalChannelToSlotIndexBase = deviceInfo.StartIpChannel;

                ProtocolList = GetProtocolList();

                GetCamerasFromDevice(false);
                Device.CamerasFoundInDevice = GetCamerasFoundInDevice();
                string macAddress = GetMacAddress();
                Device.MacAddress = Utility.FormatMacAddress(macAddress);
                // Connected is set only after all device queries succeed. An exception on the way
                // leaves the driver disconnected and fires no connected event.
                _isConnected = true;
                FireDeviceConnected(Device, ConnectionType.CommandAndControl);
            }
            finally
            {
                Marshal.FreeHGlobal(ptrDevInfo);
            }
        }

        #endregion public methods
        protected virtual void LoadDeviceInformation(DeviceInfo_V30 deviceInfo)
        {
            
            // The serial number is a fixed-size byte field padded with NULs, so the trailing zeros
            // are trimmed.
            Device.SerialNumber = Encoding.UTF8.GetString(deviceInfo.SerialNumber).TrimEnd(new char[] { '\0' });
            ValidateSerialNumber();

            if (Device is Encoder)
            {
                this.Device.Model = GetModelEncoder(this.Device.SerialNumber);
            }
            else
            {
                this.Device.Model = DeviceTypeConverter.GetDisplayText(this.Device.Type);
            }

            _deviceCapabilities.MaxNumberOfIpCameras = deviceInfo.IpChannels;
            _maxInputAlarms = deviceInfo.AlarmInputs;
            _maxOutputAlarms = deviceInfo.AlarmOutputs;
            _deviceCapabilities.IpCamerasStartingIndex = deviceInfo.StartIpChannel;

            _deviceCapabilities.AnalogChannelsCount = deviceInfo.AnalogChannels;
            NET_DVR_DEVICECFG_V40 deviceConfig = GetDeviceConfiguration_V40();
            // Firmware is left unchanged if the V40 configuration cannot be read.
            if (deviceConfig != null)
            {
                this.Device.FirmwareVersion = deviceConfig.FirmwareVersion;
            }
        }
        #endregion methods
    }
}
