/*
 * Turns pan, tilt, zoom, iris, focus, preset and tour requests into three-byte frames (opcode,
 * value, XOR of the two), each preceded by a camera-select frame, and sends them on the
 * command-and-control socket without waiting for a reply. The last motion command is kept in
 * _lastPtzCommand so that PtzStop can send the matching stop command. Video export runs on a
 * BackgroundWorker: ExportVideo fills the camera's export data and starts the worker. The worker
 * opens and positions the playback socket, selects the camera mask, and pulls wavelet blocks into
 * a renderer until the video time passes the end time. It reports progress below 95, and the
 * completion handler reports 100. Snapshot helpers put a BMP file header in front of raw DIB
 * bytes, and a set of lookup tables gives file-size estimates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public partial class LegacyDriver : DeviceDriver
    {
        #region PTZ Commands
        /// <summary>
        /// This function moves the camera to left
        /// </summary>
        public override void PtzPanLeft(Video video, int speed)
        {
            Camera camera = video.Camera;
            // Stored before sending so a later PtzStop sends StopPanLeft; the value stays until
            // another motion command overwrites it.
            this._lastPtzCommand = SymEnums.PTZCommandType.PanLeft;
            // The speed reaches the default branch of ProcessGeneralPtzRequest, where
            // GetMappingMotorSpeed turns any value outside 0..15 into 15.
            ProcessGeneralPtzRequest(camera, speed, SymEnums.PTZCommandType.PanLeft);
        }

        /// <summary>
        /// This function moves the camera to right
        /// </summary>
        public override void PtzPanRight(Video video, int speed)
        {
            Camera camera = video.Camera;
            // Each motion method records its command first, so PtzStop always acts on the most
            // recent motion request from any of them.
            this._lastPtzCommand = SymEnums.PTZCommandType.PanRight;
            ProcessGeneralPtzRequest(camera, speed, SymEnums.PTZCommandType.PanRight);
        }

        /// <summary>
        /// This function moves the camera to upward
        /// </summary>
        public override void PtzTiltUp(Video video, int speed)
        {
            Camera camera = video.Camera;
            this._lastPtzCommand = SymEnums.PTZCommandType.TiltUp;
            ProcessGeneralPtzRequest(camera, speed, SymEnums.PTZCommandType.TiltUp);
        }

        /// <summary>
        /// This function moves the camera downward
        /// </summary>
        public override void PtzTiltDown(Video video, int speed)
        {
            Camera camera = video.Camera;
            this._lastPtzCommand = SymEnums.PTZCommandType.TiltDown;
            ProcessGeneralPtzRequest(camera, speed, SymEnums.PTZCommandType.TiltDown);
        }

        /// <summary>
        /// This function moves the camera zoom in 
        /// </summary>
        /// <param name="speed"></param>
        public override void PtzZoomIn(Video video, int speed)
        {
            Camera camera = video.Camera;
            this._lastPtzCommand = SymEnums.PTZCommandType.ZoomIn;
            ProcessGeneralPtzRequest(camera, speed, SymEnums.PTZCommandType.ZoomIn);
        }

        /// <summary>
        /// This function moves the camera zoom out
        /// </summary>
        public override void PtzZoomOut(Video video, int speed)
        {
            Camera camera = video.Camera;
            this._lastPtzCommand = SymEnums.PTZCommandType.ZoomOut;
            ProcessGeneralPtzRequest(camera, speed, SymEnums.PTZCommandType.ZoomOut);
        }

        /// <summary>
        /// This function close the iris camera
        /// </summary>
        public override void PtzIrisEnlarge(Video video, int speed)
        {
            Camera camera = video.Camera;
            // The command recorded and sent here is IrisClose, so the matching stop is
            // StopIrisClose.
            this._lastPtzCommand = SymEnums.PTZCommandType.IrisClose;
            ProcessGeneralPtzRequest(camera, speed, SymEnums.PTZCommandType.IrisClose);
        }

        /// <summary>
        /// This function open the iris camera
        /// </summary>
        public override void PtzIrisShrink(Video video, int speed)
        {
            Camera camera = video.Camera;
            // The command recorded and sent here is IrisOpen, so the matching stop is
            // StopIrisOpen.
            this._lastPtzCommand = SymEnums.PTZCommandType.IrisOpen;
            ProcessGeneralPtzRequest(camera, speed, SymEnums.PTZCommandType.IrisOpen);
        }

        /// <summary>
        /// This function focus camera near
        /// </summary>
        public override void PtzFocusNear(Video video, int speed)
        {
            Camera camera = video.Camera;
            this._lastPtzCommand = SymEnums.PTZCommandType.FocusNear;
            ProcessGeneralPtzRequest(camera, speed, SymEnums.PTZCommandType.FocusNear);
        }

        /// <summary>
        /// This function focus camera far
        /// </summary>
        public override void PtzFocusFar(Video video, int speed)
        {
            Camera camera = video.Camera;
            this._lastPtzCommand = SymEnums.PTZCommandType.FocusFar;
            ProcessGeneralPtzRequest(camera, speed, SymEnums.PTZCommandType.FocusFar);
        }

        public override void PtzPresetSet(Video video, int presetIndex)
        {
            Camera camera = video.Camera;
            this._lastPtzCommand = SymEnums.PTZCommandType.SetPreset;
            // The preset index travels in the speed slot; a negative index sends only the
            // camera-select frame.
            ProcessGeneralPtzRequest(camera, presetIndex, SymEnums.PTZCommandType.SetPreset);
        }

        public override void PtzPresetGoto(Camera camera, int presetIndex)
        {
            // GoToPreset has no case in PtzStop, so a stop request after a preset call sends
            // nothing.
            this._lastPtzCommand = SymEnums.PTZCommandType.GoToPreset;
            ProcessGeneralPtzRequest(camera, presetIndex, SymEnums.PTZCommandType.GoToPreset);
        }

        /// <summary>
        /// This function run ptz tour
        /// </summary>
        public override void PtzTourGoto(Camera camera, int tour)
        {
            this._lastPtzCommand = SymEnums.PTZCommandType.RunTour;
            // ProcessGeneralPtzRequest adds one to the tour number before sending; tour 0 goes out
            // as byte 1.
            ProcessGeneralPtzRequest(camera, tour, SymEnums.PTZCommandType.RunTour);
        }

        /// <summary>
        /// This function takes last command and send opposite command based on last command
        /// </summary>
        public override void PtzStop(Video video)
        {
            Camera camera = video.Camera;
            GetCameraData(camera);
            // Only the ten motion commands listed below produce a stop frame. After a preset, tour
            // or stop command nothing is sent. _lastPtzCommand is never reset here, so a second
            // PtzStop repeats the same stop.
            switch (this._lastPtzCommand)
            {
                case SymEnums.PTZCommandType.PanRight:
                    // The StopXxx values are not among the explicit stop cases in
                    // ProcessGeneralPtzRequest. They reach its default branch, where
                    // Utilities.GetMotorOnState and GetMotorType decide the frame.
                    ProcessGeneralPtzRequest(camera, 0, SymEnums.PTZCommandType.StopPanRight);
                    break;

                case SymEnums.PTZCommandType.PanLeft:
                    ProcessGeneralPtzRequest(camera, 0, SymEnums.PTZCommandType.StopPanLeft);
                    break;

                case SymEnums.PTZCommandType.TiltDown:
                    ProcessGeneralPtzRequest(camera, 0, SymEnums.PTZCommandType.StopTiltDown);
                    break;

                case SymEnums.PTZCommandType.TiltUp:
                    ProcessGeneralPtzRequest(camera, 0, SymEnums.PTZCommandType.StopTiltUp);
                    break;

                case SymEnums.PTZCommandType.ZoomOut:
                    ProcessGeneralPtzRequest(camera, 0, SymEnums.PTZCommandType.StopZoomOut);
                    break;

                case SymEnums.PTZCommandType.ZoomIn:
                    ProcessGeneralPtzRequest(camera, 0, SymEnums.PTZCommandType.StopZoomIn);
                    break;

                case SymEnums.PTZCommandType.IrisClose:
                    ProcessGeneralPtzRequest(camera, 0, SymEnums.PTZCommandType.StopIrisClose);
                    break;

                case SymEnums.PTZCommandType.IrisOpen:
                    ProcessGeneralPtzRequest(camera, 0, SymEnums.PTZCommandType.StopIrisOpen);
                    break;

                case SymEnums.PTZCommandType.FocusFar:
                    ProcessGeneralPtzRequest(camera, 0, SymEnums.PTZCommandType.StopFocusFar);
                    break;

                case SymEnums.PTZCommandType.FocusNear:
                    ProcessGeneralPtzRequest(camera, 0, SymEnums.PTZCommandType.StopFocusNear);
                    break;
            }
        }

        public void PtzZoom(Camera camera, int zoomSpeed)
        {
            // The sign chooses the direction and zero sends no motion frame. The magnitude is not
            // changed here, so a negative value is passed on as the speed.
            if (zoomSpeed < 0)
            {
                this._lastPtzCommand = SymEnums.PTZCommandType.ZoomOut;
                // If GetMotorOnState takes the motor-on path for ZoomOut, GetMappingMotorSpeed
                // turns any negative speed into 15; for example, -3 is sent as 15.
                ProcessGeneralPtzRequest(camera, zoomSpeed, SymEnums.PTZCommandType.ZoomOut);
            }
            else if (zoomSpeed > 0)
            {
                this._lastPtzCommand = SymEnums.PTZCommandType.ZoomIn;
                ProcessGeneralPtzRequest(camera, zoomSpeed, SymEnums.PTZCommandType.ZoomIn);
            }

            // A stop request follows right after the move, including when zoomSpeed is 0.
            PtzStop(camera);
        }

        private void ProcessGeneralPtzRequest(Camera camera, int speed, SymEnums.PTZCommandType commandType)
        {
            // Every request sends two packets in this order: first the camera-select frame, then
            // the command frame, so the device knows which camera the motor command is for.
            GetCameraData(camera);
            // Camera numbers above 255 wrap when cast to byte; for example, 257 selects camera 1.
            SetPtzCameraNumber((byte)camera.Number);
            bool msstate = true;
            byte msnumber = 0;
            switch (commandType)
            {
                // Explicit stop types always send a motor-off frame with speed 0, whatever speed
                // the caller passed.
                case SymEnums.PTZCommandType.StopPan:
                case SymEnums.PTZCommandType.StopTilt:
                case SymEnums.PTZCommandType.StopZoom:
                case SymEnums.PTZCommandType.StopFocus:
                case SymEnums.PTZCommandType.StopIris:
                    msstate = false;
                    msnumber = Utilities.GetMotorType(commandType);
                    speed = 0;
                    SendPtzCommand(msnumber,speed,msstate);
                    break;
                
                case SymEnums.PTZCommandType.SetPreset:
                case SymEnums.PTZCommandType.GoToPreset:
                    // Here the speed holds the preset index. A negative index is dropped after the
                    // camera-select frame has already been sent.
                    if (speed >= 0) 
                    {
                        msnumber = Utilities.GetMotorType(commandType);
                        SendPresetCommand(msnumber, speed, commandType);
                    }
                    break;
                // The tour number is incremented and later cast to byte, so 255 becomes 256 and is
                // sent as 0.
                case SymEnums.PTZCommandType.RunTour:
                    if (speed >= 0) 
                    {
                        msnumber = Utilities.GetMotorType(commandType);
                        // "+1" is required, as we are incrementing the value of speed in in frmPtzControl.cs form, file onTourScrollBarValueChanged function
                        SendPresetCommand(msnumber, speed + 1, commandType);
                    }
                    break;
                default:
                    // GetMotorOnState decides whether this is a start or a stop frame. The speed
                    // is mapped here and mapped again in SendPtzCommand, which leaves any value in
                    // 0..15 unchanged.
                    msstate = Utilities.GetMotorOnState(commandType);
                    if (msstate == true)
                    {
                        speed = GetMappingMotorSpeed(speed);
                    }
                    else
                    {
                        speed = 0;
                    }
                    msnumber = Utilities.GetMotorType(commandType);
                    SendPtzCommand(msnumber,speed,msstate);
                    break;
            }
        }

        /// <summary>
        /// This function process any ptz command for Gui and send command to device as per msstate
        /// </summary>
        private void SendPtzCommand(int motorType, int speed, bool ptzMotorOn)
        {
            // The connection and its timer are refreshed before each frame is built.
            UpdateCommandAndControlConnectionAndTimer();
            byte[] bytes = new byte[3];

            // For a motor-on frame the opcode is the base value plus the motor number. For
            // example, motor 2 at speed 7 gives 50, 7 and a check byte of 50 XOR 7 = 53.
            if (ptzMotorOn == true)
            {
                bytes[0] = (byte)(48 + motorType); //PtzS1MotorOn = 48
                bytes[1] = GetMappingMotorSpeed(speed);
                bytes[2] = (byte)(bytes[0] ^ bytes[1]);
            }
            else
            {
                // A motor-off frame always carries value 0, so its check byte equals its opcode;
                // for example, motor 2 gives 66, 0, 66.
                bytes[0] = (byte)(64 + motorType); //PtzS1MotorOff = 64
                bytes[1] = 0x00;
                bytes[2] = (byte)(bytes[0] ^ bytes[1]);
            }

            byte[] packet = ProtocolRawData.PTZGeneralMessages(bytes);
            // With no command-and-control socket the frame is silently dropped and no error is
            // raised.
            if (null != _geSocketCommandAndControl)
            {
                _geSocketCommandAndControl.SendAndDontWaitForResponse(packet);
            }
        }

        /// <summary>
        /// This function process any ptz command for preset and send command to device
        /// </summary>
        private void SendPresetCommand(int motorType, int presetID, SymEnums.PTZCommandType command)
        {
            UpdateCommandAndControlConnectionAndTimer();
            byte[] bytes = new byte[3];

            // The opcode is 81 for going to a preset, 80 for setting a preset and 82 for running a
            // tour. Any other command returns before sending anything, after the connection
            // refresh has already run.
            if (command == SymEnums.PTZCommandType.GoToPreset)
            {
                bytes[0] = 81;
            }
            else if (command == SymEnums.PTZCommandType.SetPreset)
            {
                bytes[0] = 80;
            }
            else if (command == SymEnums.PTZCommandType.RunTour)
            {
                bytes[0] = 82;
            }
            else
            {
                return;
            }
            
            // IDs above 255 are truncated by the byte cast; for example, 300 becomes 44.
            bytes[1] = (byte) presetID;
            bytes[2] = (byte)(bytes[0] ^ bytes[1]);

            byte[] packet = ProtocolRawData.PTZGeneralMessages(bytes);
            if (null != _geSocketCommandAndControl)
            {
                _geSocketCommandAndControl.SendAndDontWaitForResponse(packet);
            }
        }

        /// <summary>
        /// This function sets the ptz camera number.
        /// </summary>
        private void SetPtzCameraNumber(byte cameraNumber)
        {
            UpdateCommandAndControlConnectionAndTimer();
            byte[] bytes = new byte[3];

            // Opcode 0 selects the camera. Because XOR with 0 changes nothing, the check byte
            // always equals the camera number.
            bytes[0] = 0;
            bytes[1] = (byte)cameraNumber;
            bytes[2] = (byte)(bytes[0] ^ bytes[1]);

            byte[] packet = ProtocolRawData.PTZGeneralMessages(bytes);
            if (null != _geSocketCommandAndControl)
            {
                _geSocketCommandAndControl.SendAndDontWaitForResponse(packet);
            }
        }


        /// <summary>
        /// This function gets the speed of mapped motor speed
        /// </summary>
        /// <param name="speed"></param>
        /// <returns></returns>
        private byte GetMappingMotorSpeed(int speed)
        {
            int motorSpeed = 0;
            // Values out of range are replaced by the maximum rather than moved to the nearest
            // bound: -1 and 20 both become 15, while 0 stays 0.
            if ((speed < 0) || (speed > 15))
            {
                speed = 15;
            }
            motorSpeed = speed;
            return (byte)motorSpeed;
        }

        #endregion

        #region Export Video

        /// <summary>
        /// This flag is set by the export worker and cleared by its completion handler. While it is
        /// true, the playback message handler ignores stream frames.
        /// </summary>
        public bool IsVideoExport
        {
            get { return _isVideoExport; }
            set { _isVideoExport = value; }
        }

        /// <summary>
        /// Starts the exporting of a video.
        /// </summary>
        /// <param name="videos">The video to export.</param>
        /// <param name="filePath">The filepath where the exported video file will be saved.</param>
        /// <param name="videoStartTime">The start time of the video to export.</param>
        /// <param name="videoEndTime">The end time of the video to export.</param>
        public override void ExportVideo(Video[] videos, string filePath, DateTime videoStartTime, DateTime videoEndTime)
        {
            // The abort flag is reset so that an abort from an earlier export does not make this
            // run's completion look aborted.
            _videoExportAborted = false;

            // Rebuilding the times from their parts drops any fraction of a second, so progress
            // and the end check work on whole seconds.
            DateTime exportStartTime = new DateTime(videoStartTime.Year, videoStartTime.Month, videoStartTime.Day, videoStartTime.Hour, videoStartTime.Minute, videoStartTime.Second);
            DateTime exportEndTime = new DateTime(videoEndTime.Year, videoEndTime.Month, videoEndTime.Day, videoEndTime.Hour, videoEndTime.Minute, videoEndTime.Second);

            CloseAllPlaybackVideos();
            System.Threading.Thread.Sleep(shortestPlaybackInterval); //please dont remove this... it is required
            // The empty-path check only reports through FireException and has no return of its
            // own.
            if (string.IsNullOrEmpty(filePath)) FireException(new ArgumentNullException("File path is null. ExportVideoStart()"));

            // Only the first video in the array is exported; an empty array throws
            // IndexOutOfRangeException here.
            Video video = videos[0];
            CameraData cameraData = GetCameraData(video);

            BackgroundWorker videoExportStatusChecker = new BackgroundWorker();
            videoExportStatusChecker.DoWork += videoExportStatusChecker_DoWork;
            videoExportStatusChecker.RunWorkerCompleted += videoExportStatusChecker_RunWorkerCompleted;
            videoExportStatusChecker.WorkerSupportsCancellation = true;

            // A fresh ExportInfo replaces any earlier one. It holds the worker so that
            // ExportVideoAbort can find the worker and cancel it.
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

            // ExportStart is raised before the worker starts, so listeners hear about the start
            // before any progress event.
            FireCommandVideoCompleted(video, Command.ExportStart);

            // The camera data is handed to DoWork as its argument and comes back to
            // RunWorkerCompleted as e.Result.
            videoExportStatusChecker.RunWorkerAsync(cameraData);
        }

        /// <summary>
        /// Cancels the exporting of a video.
        /// </summary>
        /// <param name="videos">The video that is being exported.</param>
        public override void ExportVideoAbort(Video[] videos)
        {
            Video video = videos[0];
            // The flag is set before the ExportInfo check. Even when no export is running, it
            // stays true until the next ExportVideo resets it.
            _videoExportAborted = true;
            CameraData cameraData = GetCameraData(video);
            if (null == cameraData.ExportInfo)
            {
                return;
            }

            // CancelAsync only raises a request. The worker sees it through IsCancellationPending
            // at its next check and leaves the loop, and the completion handler then reports
            // ExportStop.
            cameraData.ExportInfo.StatusChecker.CancelAsync();
        }

        /// <summary>
        /// Exports a snapshot from a live or playback video.
        /// </summary>
        /// <param name="video">The video to export.</param>
        /// <returns>Returns a Bitmap object containing the snapshot.</returns>
        public override System.Drawing.Bitmap ExportSnapshot(Video video)
        {
            CameraData cameraData = GetCameraData(video);
            // Returns null when the camera has no open video.
            if (null == cameraData.Video)
            {
                return null;
            }

            System.Drawing.Bitmap bitmap = null;
            // A paused video is copied from its drawing surface. Otherwise the renderer is polled,
            // which can take up to about ten seconds.
            if ((video.State == VideoState.LivePaused) || (video.State == VideoState.PlaybackPaused))
            {
                System.Drawing.Image image = GetCameraImageOnPause(video.DrawingSurface);
                bitmap = new System.Drawing.Bitmap(image);
            }
            else
            {
                bitmap = GetSnapshot(cameraData);
            }

            return bitmap;
        }

        public int VideoExportCameraMaskGet(int cameraNumber)
        {
            // Exactly one bit is set. BitArray.CopyTo packs eight bits into each byte, so the
            // first four bytes hold the mask: camera 3 gives 8 and camera 31 gives int.MinValue. A
            // camera number outside 0..31 throws ArgumentOutOfRangeException.
            System.Collections.BitArray bit = new BitArray(32);
            bit[cameraNumber] = true;

            byte[] bytes = new byte[bit.Count];
            bit.CopyTo(bytes, 0);

            int mask = BitConverter.ToInt32(bytes, 0);
            return mask;
        }

        public Bitmap GetSnapshot(int camera, Control control)
        {
            CameraData cameraData = GetCameraData(camera);
            bool openedManually = false;

            // With no open video, a live view is opened on the given control just for the
            // snapshot. It is then paused and closed, so the camera's state afterwards is as it
            // was before.
            if (null == cameraData.Video)
            {
                cameraData.Video = new Video(_device.Cameras[camera]);
                cameraData.Video.DrawingSurface = control;
                LiveVideoShow(cameraData.Video);
                openedManually = true;
            }

            Bitmap bitmap = GetSnapshot(cameraData);
            if (openedManually)
            {
                LiveVideoPause(cameraData.Video);
                CloseLiveVideo(cameraData.Video);
            }

            return bitmap;
        }

        /// <summary>
        /// Get exported data from the wavelet server (kind of equivalent to exporting avi file in GALLERY)
        /// </summary>
        /// <param name="cameraNumber">Camera number</param>
        /// <returns>Array of video exported data</returns>
        public byte[]GetExportVideoData(int cameraNumber)
        {
            if (null == _geSocketPlaybackVideoControl)
            {
                FireException(new Exception("No playback socket available."));
            }


            byte[] cmd;
            // The DvmreCsCd device uses a different request builder; both requests pass the camera
            // number and two zero arguments.
            if (this._device.Type == DeviceType.DvmreCsCd)
            {
                cmd = ProtocolRawData.SendNextPreviousWaveletCsCdImage((byte)cameraNumber, 0, 0);
            }
            else
            {
                cmd = ProtocolRawData.SendNextPreviousWaveletImage((byte)cameraNumber, 0, 0);
            }

            // The call blocks until the device answers, so each block is fetched in turn by the
            // export loop.
            byte[] bytes = _geSocketPlaybackVideoControl.SendSync(cmd);
            // A reply shorter than the 8-byte header is reported as incomplete and gives null,
            // which ends the export as a failure.
            if (null == bytes || bytes.Length < 8)
            {
                FireException(new Exception("GetExportVideoData() - Incomplete wavelet data received."));
                return null;
            }

            // This header pair is treated as the device's reply that it has no wavelet for the
            // requested time frame.
            if (bytes[2]==102 && bytes[3] == 0)
            {
                FireException(new Exception("GetExportVideoData() - No wavelet found for requested time frame."));
                return null;
            }

            // The 8-byte header is stripped off; for example, a 1032-byte reply gives 1024 bytes
            // of block data.
            byte[] data = new byte[bytes.Length - 8];
            Array.Copy(bytes, 8, data, 0, bytes.Length - 8);

            return data;
        }

        /// <summary>
        /// Get audio data from the wavelet data received from the device while exporting video
        /// </summary>
        /// <param name="videoData"></param>
        /// <returns>Array of audio block from the wavelet data</returns>
        public byte[] GetExportAudioData(byte[] videoData)
        {
            // These two device types never give audio from this method.
            if (this._device.Type == DeviceType.DvmreCsCd || this._device.Type == DeviceType.Dsr)
            {
                return null;
            }

            // A block must hold at least the 22 bytes that contain the size fields read below.
            if (null == videoData || videoData.Length < 22)
            {
                return null;
            }

            // The fields are read at offsets 12, 16, 18 and 20, with widths of 4, 2, 2 and 2
            // bytes. The audio lies after the 22-byte header, the block header, the video and the
            // text.
            int blockHeaderSize = Utilities.ConvertBytesToInt(videoData, 12, 4);      
            int videoDataSize   = Utilities.ConvertBytesToInt(videoData, 16, 2);
            int textDataSize    = Utilities.ConvertBytesToInt(videoData, 18, 2);
            int audioDataSize   = Utilities.ConvertBytesToInt(videoData, 20, 2);

            byte[] audio = null;
            // A zero or negative audio size returns null, so the caller treats the block as having
            // no audio.
            if (audioDataSize > 0)
            {
                if (blockHeaderSize < 0 || videoDataSize < 0 || textDataSize < 0)
                {
                    return null;
                }

                // The sum is done in long so that large size fields cannot overflow. For example,
                // header 10, video 1000 and text 0 give offset 1032, and 200 bytes of audio need
                // at least 1232 bytes of block.
                long audioOffset = 22L + blockHeaderSize + videoDataSize + textDataSize;
                // A block too short for the stated audio returns null instead of reading past its
                // end.
                if (audioOffset + audioDataSize > videoData.Length)
                {
                    return null;
                }

                audio = new byte[audioDataSize];
                Array.Copy(videoData, (int)audioOffset, audio, 0, audioDataSize);
            }

            return audio;
        }

        private Bitmap GetSnapshot(CameraData cd)
        {
            // The renderer is created on first use with zero handles and is kept on the camera
            // data for later calls.
            if (null == cd.VideoRenderer)
            {
                cd.VideoRenderer = new VideoRenderer(IntPtr.Zero, IntPtr.Zero);
            }

            int retry = 0;
            Byte[] imageBytes = null;

            // There are up to 20 attempts, with a 500 ms sleep after each miss, so a renderer that
            // never has a frame costs about ten seconds before null is returned.
            while (retry++ < 20)
            {
                imageBytes = cd.VideoRenderer.GetSnapshot();
                if (null != imageBytes)
                {
                    break;
                }
                Thread.Sleep(500);
            }

            if (null == imageBytes)
            {
                return null;
            }

            return MakeBitmap(imageBytes, imageBytes.Length);
        }

        public static Bitmap MakeBitmap(byte[] dibImageArray, int arrayLength)
        {
            Bitmap imageToReturn;
            // The 14-byte BITMAPFILEHEADER is written by hand in front of the DIB so that the
            // Bitmap constructor can read the stream as a BMP file.
            using (MemoryStream bitmapMemorySt = new MemoryStream(arrayLength + LOCAL_PLAYBACK_AUDIOHEADER_DATASIZE))
            {
                byte[] hdrByte = new byte[13];
                // These are the "BM" signature bytes of a BMP file header.
                hdrByte[0] = 0x42;
                hdrByte[1] = 0x4D;
                bitmapMemorySt.Write(hdrByte, 0, 2);

                // The file-size field holds arrayLength.
                byte[] hdrField = BitConverter.GetBytes(arrayLength);
                bitmapMemorySt.Write(hdrField, 0, 4);

                hdrByte[0] = 0;
                hdrByte[1] = 0;
                hdrByte[2] = 0;
                hdrByte[3] = 0;
                bitmapMemorySt.Write(hdrByte, 0, 4);

                // The pixel data offset is 54, which assumes the DIB begins with a 40-byte info
                // header and has no colour table.
                int sizeofBitmapInfoHeader = 14 + 40; //sizeof(BITMAPINFOHEADER) = 40
                hdrField = BitConverter.GetBytes(sizeofBitmapInfoHeader);
                bitmapMemorySt.Write(hdrField, 0, 4);

                bitmapMemorySt.Write(dibImageArray, 0, arrayLength);

                bitmapMemorySt.Position = 0;
                // The image is copied into a second Bitmap because a Bitmap read from a stream
                // needs that stream to stay open, and this stream is disposed at the end of the
                // using block.
                using (Bitmap streamBitmap = new Bitmap(bitmapMemorySt))
                {
                    imageToReturn = new Bitmap(streamBitmap);
                }


                // Rotate180FlipX is the same as a vertical flip, so the order of the rows is
                // reversed.
                imageToReturn.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);

                return imageToReturn;
            }
        }

        /// <summary>
        /// Sets the export start time
        /// </summary>
        /// <param name="startTime">Export start time</param>
        private void SetPlaybackStartTime(DateTime startTime)
        {
            // The start time is counted from the same epoch the export loop uses when it turns
            // renderer times back into DateTime values.
            long seconds = Utilities.DateDiff(new DateTime(1960, 1, 1), startTime);
            byte[] cmd = ProtocolRawData.PositionReadPointerAtSelectedTimeAndDate(seconds);

            if (this._geSocketPlaybackVideoControl == null)
            {
                FireException(new Exception("No socket available. videoExportStatusChecker_DoWork()"));
            }

            _geSocketPlaybackVideoControl.SendAndDontWaitForResponse(cmd);
        }
        #endregion

        #region Video Exporting Methods

        /// <summary>
        /// Depending on the cancellation status of video Export, Stop the video export
        /// </summary>
        /// <param name="exportInfo">exportInfo</param>
        /// <param name="videoRenderer">videoRenderer</param>
        /// <returns>the cancellation status of export process</returns>
        private bool IsCancellationPending(VideoExportData exportInfo, VideoRenderer videoRenderer)
        {
            // When the worker has a pending cancel request, _exportVideoFile is stopped and true
            // makes the export loop break.
            if (exportInfo.StatusChecker.CancellationPending == true)
            {
                _exportVideoFile.Stop();
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Gets the camera mask used for video export.
        /// </summary>
        /// <param name="cameraNumber">The camera Number .</param>
        /// <returns>returns the camera mask .</returns>
        public int GetVideoExportCameraMask(int cameraNumber)
        {
            // The bits are packed the same way as in VideoExportCameraMaskGet: camera 0 gives 1
            // and camera 5 gives 32.
            BitArray bit = new BitArray(32);
            bit[cameraNumber] = true;

            byte[] bytes = new byte[bit.Count];
            bit.CopyTo(bytes, 0);

            int mask = BitConverter.ToInt32(bytes, 0);
            return mask;
        }

        /// <summary>
        /// Sets the export camera mask.
        /// </summary>
        /// <param name="cameraNumber">The camera Number .</param>
        private void SetVideoExportCameraMask(int cameraNumber)
        {
            int mask = 0;
            mask = GetVideoExportCameraMask(cameraNumber);

            byte[] cmd;
            // Dsr devices take a different multiscreen command. In both cases the mask selects
            // only the exported camera.
            if (_device.Type == DeviceType.Dsr)
            {
                cmd = ProtocolRawData.MultiscreenDsrDvseDisplayCameras(mask);
            }
            else
            {
                cmd = ProtocolRawData.MultiscreenDisplayCameras(mask);
            }
            // This call uses the playback socket directly, with no null check, so it relies on
            // InitializePlaybackMode having opened that socket.
            _geSocketPlaybackVideoControl.SendAndDontWaitForResponse(cmd);

        }
        #endregion

        #region EventsForVideoExport

        private void videoExportStatusChecker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The playback socket is dropped first on every outcome, whether success, abort or
            // failure.
            DisconnectPlaybackVideoSocket();

           CameraData cameraData = e.Result as CameraData;
            // On failure DoWork sets Result to null, so no further event is raised beyond the
            // failure it has already reported.
            if (null != cameraData)
            {
                // An aborted export clears ExportInfo and reports ExportStop; the file footer is
                // written only when the export was not aborted.
                if(_videoExportAborted==true)
                {
                    cameraData.ExportInfo = null;
                    FireCommandVideoCompleted(cameraData.Video, Command.ExportStop);
                }
                else
                {
                    WriteVideoFileFooter(cameraData.Video, cameraData.ExportInfo.VideoFile);
                    // Progress of 100 is raised only here, because the worker raises only values
                    // below 95.
                    FireExportProgress(cameraData.Video, 100);
                    FireCommandVideoCompleted(cameraData.Video, Command.ExportVideo);
                }
            }
            // The flag is cleared last, so stream frames stay ignored until the completion work is
            // done.
            _isVideoExport = false;
        }

        private void videoExportStatusChecker_DoWork(object sender, DoWorkEventArgs e)
        {
            // From this point the playback message handler stops parsing stream frames, for the
            // whole time the export runs.
            _isVideoExport = true;
            CameraData camData = (CameraData)e.Argument;
            // Result is set first so that every successful exit path gives RunWorkerCompleted
            // the camera data. Failure paths clear it after reporting the failure.
            e.Result = camData;
            VideoExportData exportInfo = camData.ExportInfo;
            int attemptCounter = 0;
            bool success = false;

            // Playback mode gets up to five attempts, with a short sleep after each refusal.
            while (attemptCounter < 5)
            {
                if (!InitializePlaybackMode(true, exportInfo.VideoFile.StartTime))
                {
                    Thread.Sleep(shortestPlaybackInterval / 50);
                    attemptCounter++;
                }
                else
                {
                    success = true;
                    break;
                }

                if (attemptCounter == 5) break;

            }

            if (!success)
            {
                FireLogWarning("Could not start video export because device refused the connection");
                FireCommandVideoFailed(exportInfo.VideoInfo, Command.ExportVideo, "Could not start video export because device refused the connection");
                // Result is cleared so the completion handler raises no success or stop event on
                // top of this failure report.
                e.Result = null;
                return;
            }

            DateTime videoTime = new DateTime(1960, 1, 1);
            DateTime oldtime = DateTime.MinValue;
            // Progress is counted in seconds of video copied, compared with the whole span from
            // the export's start time to its end time.
            int totalCopiedSoFar = 0;
            int totalRequestedToBeProcessed = (int)Utilities.DateDiff(exportInfo.VideoFile.StartTime, exportInfo.VideoFile.EndTime);
            int currentExportProgress = 0;

            // Each export gets its own renderer, apart from the one used for snapshots, and the
            // finally block stops it.
            VideoRenderer _convertedVideoRenderer = new VideoRenderer(IntPtr.Zero, IntPtr.Zero);
            try
            {
                // The start time is sent again because InitializePlaybackMode positions the read
                // pointer only when the playback state is Closed.
                SetPlaybackStartTime(exportInfo.VideoFile.StartTime);
                SetVideoExportCameraMask(exportInfo.CameraNumber);

                // The renderer opens the output file at the chosen path, using the camera title.
                _convertedVideoRenderer.StartExportVideo(exportInfo.VideoFile.Filepath, camData.Video.Camera.Title);

                do
                {
                    // Cancellation is checked before each block and again after it is processed,
                    // so an abort costs at most one extra block.
                    if (IsCancellationPending(exportInfo, _convertedVideoRenderer) == true) break;

                    // Each call blocks until the device returns the next block for this camera.
                    byte[] videoData = GetExportVideoData(exportInfo.CameraNumber);
                    // A missing or empty block ends the export here as a failure. The finally block
                    // still stops the renderer.
                    if (null == videoData)
                    {
                        FireCommandVideoFailed(camData.Video, Command.ExportVideo, "No video data received for export.");
                        e.Result = null;
                        return;
                    }

                    byte[] audioData = GetExportAudioData(videoData);

                    if (null != audioData)
                    {
                        // Audio is switched on at the first block that carries audio and stays on
                        // for the rest of the export.
                        _convertedVideoRenderer.SetAudioEnabled(true);
                        _convertedVideoRenderer.ProcessWaveletAudioData(audioData, audioData.Length, 11);
                    }

                    _convertedVideoRenderer.ProcessWaveletData(videoData, videoData.Length, 11);

                    videoTime = new DateTime(1960, 1, 1);
                    // The renderer's time is taken as seconds from the same epoch used to position
                    // the read pointer.
                    videoTime = videoTime.AddSeconds(_convertedVideoRenderer.GetVideoTime());


                    if (IsCancellationPending(exportInfo, _convertedVideoRenderer) == true) break;


                    // The first block only sets oldtime, so progress starts counting from the
                    // second block.
                    if (oldtime != DateTime.MinValue)
                    {
                        if (videoTime > oldtime)
                        {
                            totalCopiedSoFar += (int)Utilities.DateDiff(oldtime, videoTime);
                            // Progress is scaled to 95. For example, 50 seconds copied out of 100
                            // requested gives 47.
                            currentExportProgress = (int)(((double)totalCopiedSoFar / (double)totalRequestedToBeProcessed) * 95.00);

                            if (currentExportProgress < 95)
                            {
                                FireExportProgress(exportInfo.VideoInfo, currentExportProgress);
                            }
                        }

                        // If the video time goes backward, the loop ends without a failure, Result
                        // still holds the camera data, and the footer is written.
                        if (oldtime > videoTime)
                        {
                            break;
                        }
                    }
                    oldtime = videoTime;
                } while (videoTime <= exportInfo.VideoFile.EndTime);

            }
            catch (Exception ex)
            {
                // An exception is reported as a failed export, Result is cleared, and the
                // exception is passed on to listeners.
                FireCommandVideoFailed(camData.Video, Command.ExportVideo, ex.Message);
                e.Result = null;
                FireException(ex);
            }
            finally
            {
                // The renderer is stopped on every exit path, including the early return when no
                // data arrives.
                _convertedVideoRenderer.StopExportVideo();
            }
        }
        #endregion

        #region EstimateFileSizeOfExport
        public override long ExportVideoEstimatedFileSize(Video video, DateTime startTime, DateTime endTime)
        {
            TimeSpan duration = endTime.Subtract(startTime);
            // A linear estimate: seconds times the per-second byte rate times the correction
            // factor. An end time before the start gives a negative size.
            return (long)(duration.TotalSeconds * BytesPerSecond * FudgeFactor);
        }

        private void PopulateExportSizeEstimateValues()
        {
            // Each table is filled once, on first use. The frame-rate table maps frames per second
            // to a table row; for example, 15 fps gives row 5.
            if (_convertFrameRateToIndex.Count == 0)
            {
                _convertFrameRateToIndex.Add(30, 0);
                _convertFrameRateToIndex.Add(22, 1);
                _convertFrameRateToIndex.Add(20, 2);
                _convertFrameRateToIndex.Add(18, 3);
                _convertFrameRateToIndex.Add(16, 4);
                _convertFrameRateToIndex.Add(15, 5);
                _convertFrameRateToIndex.Add(12, 6);
                _convertFrameRateToIndex.Add(10, 7);
                _convertFrameRateToIndex.Add(8, 8);
                _convertFrameRateToIndex.Add(6, 9);
                _convertFrameRateToIndex.Add(4, 10);
                _convertFrameRateToIndex.Add(2, 11);
                _convertFrameRateToIndex.Add(1, 12);
            }

            if (_convertResolutionEnumValueToIndex.Count == 0)
            {
                // Resolution enum values are mapped to table columns in a different order from
                // their numeric values.
                _convertResolutionEnumValueToIndex.Add(3, 0);
                _convertResolutionEnumValueToIndex.Add(0, 1);
                _convertResolutionEnumValueToIndex.Add(4, 2);
                _convertResolutionEnumValueToIndex.Add(1, 3);
                _convertResolutionEnumValueToIndex.Add(2, 4);
            }

            if(_convertQualityToIndex.Count==0)
            {
                // The quality table runs in reverse: quality 0 gives index 6 and quality 5 gives
                // index 1.
                _convertQualityToIndex.Add(0, 6);
                _convertQualityToIndex.Add(1, 5);
                _convertQualityToIndex.Add(2, 4);
                _convertQualityToIndex.Add(3, 3);
                _convertQualityToIndex.Add(4, 2);
                _convertQualityToIndex.Add(5, 1);
            }
        }

        /// <summary>
        /// Estimate file size of exported video
        /// </summary>
        /// <param name="resolution">resolution</param>
        /// <param name="quality">quality</param>
        /// <param name="framerate">frame rate</param>
        /// <returns>file size</returns>
        public long GetEstimatedSize(int resolution, int quality, int framerate, int bitrateFromDevice, TimeSpan duration)
        {
            PopulateExportSizeEstimateValues();

            // Only the frame rates, resolutions and qualities listed above have entries; any other
            // value makes the lookup fail.
            int framerateIndex = this._convertFrameRateToIndex[framerate];
            int resolutionIndex = this._convertResolutionEnumValueToIndex[resolution];
            int qualityIndex = this._convertQualityToIndex[quality];

            double bitRate_fromTable = _bitrateValuesFromSamples[framerateIndex, resolutionIndex];
            int bitRate_captured =  _bitrateValuesCalculated[framerateIndex, resolutionIndex];

            // The table bitrate is the larger of the sampled value and the calculated value. The
            // device's bitrate replaces it only when the device's value is higher.
            double bitrate = (bitRate_fromTable >= bitRate_captured) ? bitRate_fromTable : bitRate_captured;
            if (bitrateFromDevice > bitrate)
            {
                return (long)CalculateSize(bitrateFromDevice, duration, true);
            }

            return (long)CalculateSize(bitrate, duration, false);                
        }

        private double CalculateSize(double bitrate, TimeSpan duration, bool addOverhead)
        {
            double  errorPercentage = 0.05; // 5 Percent error considered
            double overhead = errorPercentage * bitrate;

            // Bitrate is treated as kilobits per second, and 5 percent is always added. For
            // example, 512 for 10 seconds gives 512 times 1.05 times 1024 times 10 divided by 8,
            // which is 688128 bytes.
            return ((bitrate + overhead) * 1024 * (duration.TotalSeconds))/8;
        }
        #endregion

        /// <summary>
        /// This function Initializes the playback mode 
        /// </summary>
        public virtual bool InitializePlaybackMode(bool isVideoExport,DateTime startTime)
        {
            // Outside an export, a DvmreCsCd device also reconnects its command-and-control socket
            // first.
            if (this.Device.Type == DeviceType.DvmreCsCd && IsVideoExport == false)
            {
                ConnectOnCommandAndControlSocket(false);
            }

            // The playback socket is opened if it is missing; if the device refuses or the
            // connection fails, false lets the caller retry.
            if (false == ConnectOnPlaybackSocket())
            {
                return false;
            }


            // The setup sequence runs only when playback is Closed. If playback is already set up,
            // the method returns true without moving the read pointer.
            if (this._legacyDevicePlaybackState == VideoState.Closed)
            {
                if (null == this._geSocketPlaybackVideoControl)
                {
                    FireException(new Exception("No playback socket available InitializePlaybackMode()"));
                }

                byte[] cmd;

                // The bandwidth request is sent synchronously, and only to device types other than
                // these three.
                if ((this.Device.Type != DeviceType.DvmreCsCd) && (this.Device.Type != DeviceType.Dsr) && (this.Device.Type != DeviceType.Dvse))
                {
                    cmd = ProtocolRawData.BandwidthSettingRequest(0,0);
                    _geSocketPlaybackVideoControl.SendSync(cmd);
                }

                // The order is: leave live look-in mode, set the read pointer to the start time,
                // then set playback quality 0.
                cmd = ProtocolRawData.LeaveLiveLookInMode;
                _geSocketPlaybackVideoControl.SendAndDontWaitForResponse(cmd);

                long seconds = Utilities.DateDiff(new DateTime(1960, 1, 1), startTime);
                cmd = ProtocolRawData.PositionReadPointerAtSelectedTimeAndDate(seconds);
                _geSocketPlaybackVideoControl.SendAndDontWaitForResponse(cmd);

                cmd = ProtocolRawData.SetImagePlaybackQuality(0);
                _geSocketPlaybackVideoControl.SendAndDontWaitForResponse(cmd);
            }

            return true;
        }

        #region Socket Connection

        public bool ConnectOnPlaybackSocket()
        {
            try
            {
                // A socket that already exists is reused as it is, and the method returns true
                // without a new handshake.
                if (this._geSocketPlaybackVideoControl == null)
                {
                    string ip = DeviceDriver.ResolveDeviceAddress(this.Device.Address);
                    System.ComponentModel.CancelEventArgs eventArgs = new System.ComponentModel.CancelEventArgs();
                    FireDeviceConnecting(this.Device, ConnectionType.Playback, eventArgs);
                    // Any listener can cancel the connection through the event arguments, which
                    // gives false before any socket is made.
                    if (eventArgs.Cancel == true)
                    {
                        return false;
                    }

                    FireLogInfo("Opening Playback Socket Connection");

                    _geSocketPlaybackVideoControl = new GeSocketCommandAndControl();
                    // The handlers are attached before Connect, so messages from the very start of
                    // the connection are handled.
                    _geSocketPlaybackVideoControl.MessageReceived += new GeSocketCommandAndControl.MessageHandler(_geSocketPlaybackVideoControl_MessageReceived);
                    _geSocketPlaybackVideoControl.Exception += new GeSocketCommandAndControl.ExceptionHandler(_geSocketPlaybackVideoControl_Exception);
                    _geSocketPlaybackVideoControl.Disconnected += new GeSocketCommandAndControl.UniversalHandler(_geSocketPlaybackVideoControl_Disconnected);
                    _geSocketPlaybackVideoControl.Connect(ip, this.Device.Port);

                    // The connection request, with type 2 and the encoded password, is answered
                    // synchronously, and the reply is checked as a handshake.
                    byte[] cmd = Utilities.ConnectionRequestofSpecificPriorityAndType(2,Utilities.EncodePassword(this.Device.Password));
                    byte[] dataReceived = _geSocketPlaybackVideoControl.SendSync(cmd);
                    SocketMessage message = Utilities.CreateSocketMessage(dataReceived);

                    if (ProcessPlaybackVideoHandshakingMessage(message))
                    {
                        FireDeviceConnected(this.Device, ConnectionType.Playback);
                    }
                    else
                    {
                        // A rejected handshake tears the socket down again, so the next call
                        // starts with a fresh connection.
                        DisconnectPlaybackVideoSocket();
                        return false;
                    
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception leaves no half-open socket. It is logged as a warning instead of
                // being raised as an exception event.
                DisconnectPlaybackVideoSocket();

                FireLogWarning(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// shutdown all export software
        /// </summary>
        protected void _geSocketPlaybackVideoControl_Disconnected()
        {
            ShutDownAll();
        }

        /// <summary>
        /// This function disconnects if connection of Playback socket gets missing .
        /// </summary>
        protected void DisconnectPlaybackVideoSocket()
        {
            // The timer and the playback processor are shut down even when no socket exists.
            UpdatePlaybackVideoConnectionTimer(false);

            ClosePlaybackProcessor();
            if (null != _geSocketPlaybackVideoControl)
            {
                FireLogInfo("Closing Playback Socket Connection");

                _geSocketPlaybackVideoControl.MessageReceived -= new GeSocketCommandAndControl.MessageHandler(_geSocketPlaybackVideoControl_MessageReceived);
                _geSocketPlaybackVideoControl.Disconnect();
                _geSocketPlaybackVideoControl = null;
                // The state is set back to Closed so that the next InitializePlaybackMode runs its
                // full setup sequence again.
                this._legacyDevicePlaybackState = VideoState.Closed;

                FireDeviceDisconnected(this, ConnectionType.Playback);
            }
        }

        /// <summary>
        /// Unexpected Exception stops communicating with the device and fires off an exception event.
        /// </summary>
        /// <param name="ex">Exception Object</param>
        protected void _geSocketPlaybackVideoControl_Exception(System.Exception ex)
        {
            FireException(ex);
        }


        /// <summary>
        /// This function receives and process Messages from the playback GE socket
        /// </summary>
        /// <param name="remoteEndPoint">EndPoint information for the target device.</param>
        /// <param name="bytes">The received byte array of data to be handled / decoded.</param>
        protected void _geSocketPlaybackVideoControl_MessageReceived(IPEndPoint remoteEndPoint, byte[] bytes)
        {
            try
            {
                // Null replies and replies shorter than the 8-byte header are logged and ignored.
                if (null == bytes)
                {
                    FireLogInfo("Received message bytes as null.");
                    return;
                }

                if (bytes.Length < 8)
                {
                    FireLogInfo("Received message bytes as less than 8.");
                    return;
                }

                SocketMessage msgRecieved = Utilities.CreateSocketMessage(bytes);
                if (null == msgRecieved)
                {
                    return;
                }

                // This class and type pair is dropped without any handling.
                if ((msgRecieved.MessageClass == 0x66) && (msgRecieved.MessageType == 0x01))
                {
                    return;
                }
                else if ((msgRecieved.MessageClass == 0x69) && (msgRecieved.MessageType == 0x00))
                {
                    // A handshake reply arriving here is checked again, and its result is not
                    // used.
                    ProcessPlaybackVideoHandshakingMessage(msgRecieved);
                }
                else if ((msgRecieved.MessageClass == 0x65) && (msgRecieved.MessageType == 0x66))
                {
                    // While an export runs, this stream frame is not parsed. The export worker
                    // fetches its blocks with SendSync instead.
                    if (_isVideoExport)
                    {
                        return;
                    }
                    ParseLegacyForwardAndRewindVideoStream(msgRecieved.MessageData);
                }
                else if ((msgRecieved.MessageClass == 0x65) && (msgRecieved.MessageType == 0x64))
                {
                    if (_isVideoExport)
                    {
                        return;
                    }
                    ParseLegacyForwardAndRewindVideoStream(msgRecieved.MessageData);
                }
                else if ((msgRecieved.MessageClass == 0x65) && (msgRecieved.MessageType == 0x00))
                {
                    if (_isVideoExport)
                    {
                        return;
                    }
                    ParseLegacyForwardAndRewindVideoStream(msgRecieved.MessageData);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This function Processes Playback Video Handshaking Message
        /// </summary>
        protected virtual bool ProcessPlaybackVideoHandshakingMessage(SocketMessage message)
        {
            byte[] data = message.MessageData;
            // The first three data bytes are read. Message data shorter than three bytes throws
            // IndexOutOfRangeException.
            byte accessStatus = data[0];
            byte reserved1 = data[1];
            byte reserved2 = data[2];

            // Status 0 means the connection limit was reached and status 2 means a bad password.
            // Any other status value is accepted.
            if (accessStatus == 0x00)
            {
                FireException(new Exception("Playback video connection was rejected by the device.  The device has reached it's maximum connection limit."));
                return false;
            }
            else if (accessStatus == 0x02)
            {
                FireException(new Exception("Playback video connection was rejected by the device.  An invalid password was provided."));
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion
    }
}
