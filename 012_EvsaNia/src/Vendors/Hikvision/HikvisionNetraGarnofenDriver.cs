/*
 * Moves the view point of 360° panoramic dewarp streams in software and keeps the on-screen marker
 * in step, then manages the IP camera table that a Hikvision SDK device holds. Dewarp pan and tilt
 * run on one background worker that adds a fixed offset to the view position every 100 ms. A
 * second worker traces a one-turn circle for tours. Adding, updating and deleting cameras first
 * changes the Device collections and `_cameraData`, then rewrites the whole IP parameter structure
 * through `NET_DVR_GetDVRConfig` and `NET_DVR_SetDVRConfig`. `ConfigurationCameraGetUi` must run
 * before `ConfigurationCameraSet`, because it creates the UI control and the state snapshot that
 * the save compares against.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.Hikvision
{
    internal partial class HikvisionNetraGarnofenDriver : HikvisionNetraDriver
    {
        /// <summary>
        /// Created lazily by `DewarpMove` and then reused for the life of the driver, so at most
        /// one dewarp move loop runs at any time.
        /// </summary>
        private BackgroundWorker _ptzWorker;
        /// <summary>
        /// Created lazily by `PtzTourRecordStart`; like the PTZ worker, a single instance means
        /// only one circular tour runs at a time.
        /// </summary>
        private BackgroundWorker _tourWorker;
        public const int FEC_UPDATE_PTZPARAM = 8;
        public const int FEC_UPDATE_PTZZOOM = 2;
        public const int FEC_UPDATE_WIDESCANOFFSET = 4;
        private float _posX;
        private float _posY;
        private uint _currentPtzPort;

        #region PTZCommands
        /// <summary>
        /// Ptz move command.
        /// </summary>
        /// <param name="video">The video being selected.</param>
        /// <param name="pan">Direction of horizontal movement.</param>
        /// <param name="tilt">Direction of vertical movement.</param>
        /// <param name="zoom">Direction of zoom movement.</param>
        public override void Ptz(Video video, int pan, int tilt, int zoom)
        {
            // Every `VideoView` is handled here and never reaches the base driver. A view that is
            // not a 360° panoramic dewarp stream is ignored, and zoom is dropped. Tilt is negated
            // before use, so a positive tilt lowers the Y coordinate. All other videos go to the
            // base PTZ path unchanged.
            if (video is VideoView)
            {
                VideoView videoView = video as VideoView;
                if (videoView.IsDewarpStream && videoView.DisplayType == DewarpDisplayType.Panoramic360)
                {
                    DewarpMove(videoView, pan, -1 * tilt);
                }
            }
            else
            {
                base.Ptz(video, pan, tilt, zoom);
            }
        }

        /// <summary>
        /// Dedicated PTZ command for use when you need to ensure command ordering.
        /// </summary>
        /// <param name="video">The video being selected.</param>
        /// <param name="pan">Direction of horizontal movement.</param>
        /// <param name="tilt">Direction of vertical movement.</param>
        /// <param name="zoom">Direction of zoom movement.</param>
        /// <param name="dateTimeStamp">The sequence number to use for applying control orderliness to proto buff commands.</param>
        public override void Ptz(Video video, int pan, int tilt, int zoom, DateTime dateTimeStamp)
        {
            // The timestamp is ignored for dewarp views. Ordering there comes only from the single
            // PTZ worker, which cancels a running loop instead of queueing a new one.
            if (video is VideoView)
            {
                VideoView videoView = video as VideoView;
                if (videoView.IsDewarpStream && videoView.DisplayType == DewarpDisplayType.Panoramic360)
                {
                    DewarpMove(videoView, pan, -1 * tilt);
                }
            }
            else
            {
                base.Ptz(video, pan, tilt, zoom, dateTimeStamp);
            }
        }

        /// <summary>
        /// Ptz stop command.
        /// </summary>
        /// <param name="video">The video being selected.</param>
        public override void PtzStop(Video video)
        {
            // For a dewarp view, stopping only requests cancellation. The loop notices it after
            // its current 100 ms sleep, so motion stops within about one step. If no move was ever
            // started, the worker is null and nothing happens.
            if (!(video is VideoView))
            {
                base.PtzStop(video);
            }
            else if (_ptzWorker != null)
            {
                _ptzWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Ptz stop command.
        /// </summary>
        /// <param name="video">The video being selected.</param>
        public override void PtzStop(Video video, DateTime dateTimeStamp)
        {
            if (!(video is VideoView))
            {
                base.PtzStop(video, dateTimeStamp);
            }
            else if (_ptzWorker != null)
            {
                _ptzWorker.CancelAsync();
            }
        }

        /// <summary>
        /// `x` and `y` are offsets added to the view position on every 100 ms step, not a target
        /// point. For example, pan 2 and tilt 3 arrive as x=2 and y=-3. After five steps the
        /// position has moved by (10, -15).
        /// </summary>
        protected void DewarpMove(VideoView video, float x, float y)
        {
            // The checks are repeated here because this protected method can be called directly,
            // not only through `Ptz`.
            if (!video.IsDewarpStream) return;
            if (video.DisplayType != DewarpDisplayType.Panoramic360) return;

            // The handlers are attached only when the worker is created, so repeated moves never
            // attach them twice.
            if (_ptzWorker == null)
            {
                _ptzWorker = new BackgroundWorker();
                _ptzWorker.DoWork += new DoWorkEventHandler(PtzWorker_DoWork);
                _ptzWorker.WorkerSupportsCancellation = true;
                _ptzWorker.ProgressChanged += new ProgressChangedEventHandler(PtzWorker_ProgressChanged);
                _ptzWorker.WorkerReportsProgress = true;
            }

            // A request that arrives while a move is running only stops that move and does not
            // start the new one. A direction change therefore needs one call to stop the current
            // loop and another call, after the worker has finished, to begin.
            if (_ptzWorker.IsBusy)
            {
                _ptzWorker.CancelAsync();
                return;
            }

            // The floats are boxed into the argument array. `PtzWorker_DoWork` unboxes them with
            // exact `(float)` casts, so the order and types here must match.
            object[] args = new object[] { video, x, y };
            _ptzWorker.RunWorkerAsync(args);
        }

        /// <summary>
        /// `BackgroundWorker` raises this through the synchronization context captured by
        /// `RunWorkerAsync`. The marker calls therefore run on the starting (UI) thread, not on the
        /// worker thread.
        /// </summary>
        private void PtzWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            VideoView videoView = e.UserState as VideoView;
            // The player is reached by climbing four `Parent` levels above the drawing surface.
            // The control tree must keep this exact nesting for the `as` cast to yield a player.
            VideoPlayer videoPlayer = videoView.Parent.DrawingSurface.Parent.Parent.Parent.Parent as VideoPlayer;
            videoPlayer.MarkerEnable(true);
            // The floating-point position is truncated to whole pixels for the marker.
            videoPlayer.MarkerMove((int)videoView.Position.X, (int)videoView.Position.Y);
        }

        /// <summary>
        /// Runs on a thread-pool thread and mutates `video.Position` directly. The UI reads the
        /// same position through `ReportProgress`.
        /// </summary>
        private void PtzWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = e.Argument as object[];
            VideoView video = args[0] as VideoView;
            float x = (float)args[1];
            float y = (float)args[2];

            // The loop ends in two ways: when cancellation is requested, or when the device
            // rejects a position, which also ends the worker so the next `DewarpMove` can start.
            while (!_ptzWorker.CancellationPending)
            {

                // The position is saved so that a rejected step can be rolled back and the view
                // stays at the last position the device accepted.
                PointF cachedPosition = video.Position;
                float newPositionX = x + video.Position.X;
                float newPositionY = y + video.Position.Y;

                video.Position = new PointF(newPositionX, newPositionY);

                // On failure the previous position is restored and the worker returns, so the
                // marker is not moved to the rejected point.
                if (!DewarpPositionSet(video))
                {
                    video.Position = cachedPosition;
                    return;
                }

                // The view itself travels as `UserState` so that the progress handler can find its
                // player. The percentage is not used.
                _ptzWorker.ReportProgress(0, video);


                // This sleep sets the speed: each offset is applied about ten times per second. A
                // pan of 2 therefore moves about 20 units per second.
                Thread.Sleep(100);
                if (_ptzWorker.CancellationPending) break;
            }
        }
        #endregion

        #region Tour
        /// <summary>
        /// For dewarp views, `tour` is used as a radius factor for a circular sweep rather than as
        /// a tour index. Other videos go to the base tour recording.
        /// </summary>
        public override void PtzTourRecordStart(Video video, int tour)
        {
            if (!(video is VideoView))
            {
                base.PtzTourRecordStart(video, tour);
            }

            else
            {
                if (_tourWorker == null)
                {
                    _tourWorker = new BackgroundWorker();
                    _tourWorker.DoWork += TourWorker_DoWork;
                    _tourWorker.WorkerSupportsCancellation = true;
                    _tourWorker.ProgressChanged += TourWorker_ProgressChanged;
                    _tourWorker.WorkerReportsProgress = true;
                }

                // Unlike `DewarpMove`, a request made while a tour is running is simply ignored,
                // and the running tour is left alone.
                if (_tourWorker.IsBusy)
                {
                    return;
                }

                // `tour` is boxed as an int, and `TourWorker_DoWork` unboxes it with an exact
                // `(int)` cast.
                object[] args = new object[] { video, tour };
                _tourWorker.RunWorkerAsync(args);
            }
        }

        private void TourWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            VideoView videoView = e.UserState as VideoView;
            VideoPlayer videoPlayer = videoView.Parent.DrawingSurface.Parent.Parent.Parent.Parent as VideoPlayer;
            videoPlayer.MarkerEnable(true);
            videoPlayer.MarkerMove((int)videoView.Position.X, (int)videoView.Position.Y);
        }

        /// <summary>
        /// Sweeps the view position once around a circle centred on the drawing surface, one degree
        /// per 100 ms step, and reports each point to the marker.
        /// </summary>
        private void TourWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = e.Argument as object[];
            VideoView video = args[0] as VideoView;
            int steps = (int)args[1];

            // A view with no parent has no drawing surface from which to size the circle, so the
            // worker finishes at once.
            if (video.Parent == null)
            {
                return;
            }

            Control control = video.Parent.DrawingSurface;
            // Radius in pixels = shorter side × tour × 10 / 200, using integer arithmetic. On a
            // 640×480 surface with tour 5: 480×5×10/200 = 120. With 300 as the shorter side and
            // tour 1: 3000/200 = 15.
            steps = (control.Width > control.Height ? control.Height : control.Width)
                * steps * 10 / 200;

            // `count` is the angle in degrees. It starts at 1, so the first point is already one
            // degree past the positive X axis.
            int count = 1;

            while (!_tourWorker.CancellationPending)
            {
                // `control.Width / 2` is integer division. For 640 wide, radius 120 and count 1:
                // 320 + 120·cos(1°) ≈ 439.98.
                float newPositionX = Convert.ToSingle(control.Width / 2
                                                      + steps *
                                                      Math.Cos(count *
                                                               Math.PI / 180));
                float newPositionY = Convert.ToSingle(control.Height / 2
                                                      + steps
                                                      *
                                                      Math.Sin(count *
                                                               Math.PI / 180));
                // The marker is reported before the device call. Unlike the PTZ loop, a false
                // return from `DewarpPositionSet` does not stop the tour.
                video.Position = new PointF(newPositionX, newPositionY);
                _tourWorker.ReportProgress(0, video);
                DewarpPositionSet(video);

                count++;
                // Angles 1 to 360 are visited once, with 359 sleeps between them, so a full tour
                // takes about 36 seconds and then ends by itself.
                if (count > 360) break;

                Thread.Sleep(100);
                if (_tourWorker.CancellationPending) break;
            }
        }

        /// <summary>
        /// Stopping only cancels the local worker for dewarp views. Other videos use the base tour
        /// stop.
        /// </summary>
        public override void PtzTourRecordStop(Video video, int tour)
        {
            if (!(video is VideoView))
            {
                base.PtzTourRecordStop(video, tour);
            }
            else if (_tourWorker != null)
            {
                _tourWorker.CancelAsync();
            }
        }
        #endregion

        #region IP Cameras
        // Causes the camera's slot to be set to a slot that has available IP camera slots when the slot
        // is not already set
        public override void CameraIpAdd(List<Camera> newCameras)
        {
            // An empty list still pushes the current camera table to the device, but raises no
            // device-changed event.
            if (newCameras.Count == 0)
            {
                CamerasIpSet();
                return;
            }

            // The limit is checked with the number of new cameras before any camera is touched.
            CheckMaxCameraLimit(newCameras.Count);
            
            // Declared outside the `try` so that the `catch` can name the camera being processed.
            // If the failure comes from `CamerasIpSet` after the loop, this is the last camera in
            // the list.
            Camera currentCamera = null;
            try
            {
                for (int index = 0; index < newCameras.Count; index++)
                {
                    currentCamera = newCameras[index];
                    CameraIpAdd(currentCamera);
                }
                CamerasIpSet();
                FireConfigurationDeviceChanged(Device);
            }
            catch (Exception exception)
            { 
                // This branch is reached only when the list element itself was null, since
                // `currentCamera` is assigned first inside the `try`.
                if (currentCamera == null)
                {
                    FireException(exception);
                }
                else
                {
                    // A camera with an empty model is described as "IP" in the message. The device
                    // part of the message uses the display text for the device type and the device
                    // address.
                    string cameraModel = string.IsNullOrEmpty(currentCamera.Model) ? "IP" : currentCamera.Model;
                    string deviceModel = DeviceTypeConverter.GetDisplayText(currentCamera.Device.Type);
                    string addErrorMessage = string.Format("Couldn't add {0} {1} camera at {2} to {3} at {4}. ",
                        currentCamera.Manufacturer, 
                        cameraModel, 
                        currentCamera.Address, 
                        deviceModel, 
                        currentCamera.Device.Address);
                    // The original exception is kept as the inner exception. The error is reported
                    // through `FireException` rather than thrown, so the caller of `CameraIpAdd`
                    // does not see it.
                    Exception newException = new Exception(addErrorMessage,exception);
                    FireException(newException);
                }
            }
        
        }

        /// <summary>
        /// Order matters here. The title and slot are set first, then the camera is attached to its
        /// parent, and only after that is its `CameraData` registered. Slot selection therefore
        /// does not count this camera, but the next camera in the batch does.
        /// </summary>
        private void CameraIpAdd(Camera camera)
        {
            if (camera is CameraView)
            {
                // Only `CameraView` cameras receive a default title. A title that already exists
                // is kept.
                camera.Title = GetDefaultCameraTitle(camera);
            }

            // The slot is chosen against the cameras already in `_cameraData`, so cameras added
            // earlier in the same batch have already claimed their slots.
            camera.Slot = CameraIpAddGetSlotNumber(camera);
            camera.IsIpCamera = true;
            camera.IsOnline = true;

            // A `CameraView` is placed under a panoramic parent instead of `Device.Cameras`. This
            // is why `CamerasIpSet` gathers panoramic children separately.
            if (camera is CameraView)
            {
                SetParentPanoramicCamera(Device, camera as CameraView);
            }
            else
            {
                Device.Cameras.Add(camera);
            }
            
            // The protocol type is worked out from the camera and stored on the new data object.
            // The capabilities preload then follows.
            HikvisionDriver.CameraData cameraData = new HikvisionDriver.CameraData(this);
            CameraDataAdd(camera, cameraData);
            cameraData.ProtocolType = (byte)(FindCameraProtocolType(camera));

            // attempt to preload a models capabilities
            UpdateIpCameraCapabilities(camera);
        }

        /// <summary>
        /// A view either keeps the panoramic camera it already references, or is attached to one
        /// with the same address and port on the device. A new panoramic camera is created only
        /// when neither exists.
        /// </summary>
        private void SetParentPanoramicCamera(Device device, CameraView camera)
        {
            if (camera.PanoramicCamera != null)
            {
                camera.PanoramicCamera.IsConnected = true;
                // The camera driver is constructed for its effect on the panoramic camera; the
                // instance is not kept here.
                new HikvisionCameraDriver(camera.PanoramicCamera);
                camera.Parent = camera.PanoramicCamera;
            }
            else
            {

                // Matching on address and port lets several views of one physical camera share a
                // single panoramic parent.
                CameraPanoramic panoramicCamera = GetPanoramicCameraFor(device, camera);
                if (panoramicCamera == null)
                {
                    panoramicCamera = new CameraPanoramic();
                    panoramicCamera.ParentDevice = device;
                    panoramicCamera.Capabilities = device.Capabilities;
                    panoramicCamera.Address = camera.Address;
                    panoramicCamera.Port = camera.Port;
                    // The panoramic title is "Model-Address", built from the first view that
                    // creates it.
                    panoramicCamera.Title = string.Format("{0}-{1}", camera.Model, camera.Address);
                    panoramicCamera.UserName = camera.UserName;
                    panoramicCamera.Password = camera.Password;
                    panoramicCamera.Model = camera.Model;
                    panoramicCamera.IsConnected = true;
                    if (!string.IsNullOrEmpty(camera.Type))
                    {
                        panoramicCamera.Type = DeviceTypeConverter.GetDeviceType(camera.Type);
                    }
                    camera.PanoramicCamera = panoramicCamera;
                    device.PanoramicCameras.Add(panoramicCamera);
                    new HikvisionCameraDriver(panoramicCamera);
                }
                
                camera.PanoramicCamera = panoramicCamera;
                camera.Parent = panoramicCamera;
                // The view is added only to the panoramic parent's list, never to
                // `Device.Cameras`.
                panoramicCamera.Cameras.Add(camera);
            }
        }

        /// <summary>
        /// Returns the first panoramic camera whose address and port both match, or null when none
        /// does.
        /// </summary>
        private CameraPanoramic GetPanoramicCameraFor(Device device, CameraView cameraView)
        {
            foreach (CameraPanoramic panoramic in device.PanoramicCameras)
            {
                if (panoramic.Address != cameraView.Address) continue;
                if (panoramic.Port != cameraView.Port) continue;
                return panoramic;
            }
            return null;
        }

        private string GetDefaultCameraTitle(Camera camera)
        {
            // A non-empty title is kept as it is.
            if (!string.IsNullOrEmpty(camera.Title)) return camera.Title;

            // Model info is looked up with a fixed manufacturer constant plus the camera's model
            // and codec. The first camera-view name is used when there is one; otherwise the
            // address is used.
            CameraModelInfo model = GetCameraModelInfo(EquipmentManufacturer.Aritech, camera.Model, camera.Codec);
            if (model == null) return string.Format("{0}", camera.Address);
            if (model.Capabilities.CameraViews.Count > 0)
            {
                return model.Capabilities.CameraViews[0].Name;
            }
            return string.Format("{0}", camera.Address);
        }

        /// <summary>
        /// This method determines what the camera should be set to for it's slot.
        /// I.E. A board only supports 4 cameras at a time, but the 4 camera slots that
        ///      it does support could be 8,9,10,11 or any other number.  This method figures
        ///      out what number that the camera should be set to.  Doesn't actually edit the
        ///      camera.
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        private int CameraIpAddGetSlotNumber(Camera camera)
        {
            // The candidate list is every camera that already has `CameraData` in this driver,
            // which is the set of slots already taken.
            List<Camera> cameras = new List<Camera>(_cameraData.Keys);

            // The current slot is kept when it is not negative and still free. Otherwise the next
            // free slot is taken.
            int returnSlot = camera.Slot;

            // It is possible that the camera has a bad slot, or has just been added to this
            // device so it has the default of -1.
            if ((camera.Slot < 0) || !CameraIpIsIndexAvailable(cameras, camera.Slot))
            {
                returnSlot = CameraIpGetNextAvailableSlot(cameras);
            }
            return returnSlot;
        }
        /// <summary>
        /// This method should only be called after Camera.Slot has been set.
        /// </summary>
        public override void CamerasIpSet()
        {
            // `allCameras` lists plain cameras first, then panoramic children, then encoder
            // cameras. It is used both to fill the channel table and to refresh names afterwards.
            List<Camera> allPanoramicCameras = new List<Camera>();
            foreach (CameraPanoramic panoCam in Device.PanoramicCameras)
            {
                allPanoramicCameras.AddRange(panoCam.Cameras);
            }

            List<Camera> allEncoders = new List<Camera>();
            foreach (Encoder encoder in Device.Encoders)
            {
                allEncoders.AddRange(encoder.Cameras);
            }

            List<Camera> allCameras = new List<Camera>(Device.Cameras);
            allCameras.AddRange(allPanoramicCameras);
            allCameras.AddRange(allEncoders);

            // The buffer is sized to the marshalled structure. It is freed in `finally` even when
            // an SDK call throws, and freeing `IntPtr.Zero` after a failed allocation does
            // nothing.
            int size = Marshal.SizeOf(typeof(NET_DVR_IPPARACFG_V40));
            IntPtr unmanagedConfigurationAddress = IntPtr.Zero;
            try
            {
                unmanagedConfigurationAddress = Marshal.AllocHGlobal(size);

                uint bytesReturned;
                // This is a read-modify-write of group 0. Fields not rebuilt below, such as the IP
                // channel count, keep the values the device reported.
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId,
                    HikvisionParam.NET_DVR_GET_IPPARACFG_V40, 0,
                    unmanagedConfigurationAddress, (uint)size, out bytesReturned))
                {
                    throw new Exception("SDK call NET_DVR_GetDVRConfig failed " +
                                        "cannot set Ip camera information: " + GetErrorMessage());
                }

                var config =
                    (NET_DVR_IPPARACFG_V40)Marshal.PtrToStructure(unmanagedConfigurationAddress,
                        typeof(NET_DVR_IPPARACFG_V40));

                // Replacing both 64-entry arrays clears every existing device and channel entry.
                // Any entry not filled below stays zeroed and therefore disabled.
                config.IPChanInfo = new NET_DVR_IPCHANINFO[64];
                config.IPDevInfo = new NET_DVR_IPDEVINFO_V31[64];

                List<Camera> cameras = new List<Camera>(Device.Cameras);

                // Each plain camera takes the device-info index equal to its position in
                // `Device.Cameras`.
                for (int indexCamera = 0; indexCamera < cameras.Count; indexCamera++)
                {
                    PopulateConfigForCamera(ref config, indexCamera, cameras[indexCamera]);
                }

                // Each panoramic camera takes one device-info index after the plain cameras,
                // filled from its first view only. With 3 plain cameras and 2 panoramics, they use
                // indexes 3 and 4, and encoders start at 5.
                int indexOfLastCamera = cameras.Count;
                for (int indexCamera = 0; indexCamera < Device.PanoramicCameras.Count; indexCamera++)
                {
                    foreach (Camera aCamera in Device.PanoramicCameras[indexCamera].Cameras)
                    {
                        // only the first camera away from panoramic cameras is used
                        PopulateConfigForCamera(ref config, indexCamera + indexOfLastCamera, aCamera);
                        break;
                    }
                }

                // This advances by the full panoramic count, so a panoramic camera with no views
                // still uses an index, which stays empty.
                indexOfLastCamera += Device.PanoramicCameras.Count;
                for (int i = 0; i < Device.Encoders.Count; i++)
                {
                    PopulateConfigForEncoder(ref config, i + indexOfLastCamera, Device.Encoders[i]);
                }
                // Channels are filled after the device entries because each channel looks up its
                // device entry by address.
                PopulateChannelStructs(ref config, allCameras);
                Marshal.StructureToPtr(config, unmanagedConfigurationAddress, true);

                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId,
                    HikvisionParam.NET_DVR_SET_IPPARACFG_V40, 0, unmanagedConfigurationAddress, (uint)size))
                {
                    throw new Exception("SDK call NET_DVR_SetDVRConfig failed " +
                                        "cannot set Ip camera information: " + GetErrorMessage());
                }

                // US 1821 Bug that gets camera names as IP Camera even after editing.
                // Unknown cause, but adding a 500ms delay on the sdk side seems to make things work,
                // so adding one here too.
                Thread.Sleep(500);
                // Every camera in `allCameras` has its name re-read after the pause, including
                // panoramic and encoder cameras.
                foreach (Camera camera in allCameras)
                {
                    UpdateCameraName(camera);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedConfigurationAddress);
            }
        }

        /// <summary>
        /// Maps each camera's slot to its channel entry and points that entry at the matching
        /// device entry.
        /// </summary>
        private void PopulateChannelStructs(ref NET_DVR_IPPARACFG_V40 config, List<Camera> allCameras)
        {
            // more cameras than IP channels; the table cannot be written
            if (allCameras.Count > config.NoIpChan)
            {
                // The count includes virtual streams, even though they are skipped below.
                throw new Exception("Error in CamerasIpSet.  More cameras than IP channels.");
            }

            NET_DVR_IPCHANINFO[] channels = config.IPChanInfo;

            foreach (Camera aCamera in allCameras)
            {
                // Virtual streams get no channel entry.
                if (aCamera.IsVirtualStream) continue;

                // Cameras that share an address resolve to the same device entry, for example
                // several views of one panoramic camera. An address with no device entry aborts
                // the whole write.
                int deviceIndex = FindDeviceInfoIndex(config.IPDevInfo, aCamera.Address);
                if (deviceIndex == -1)
                {
                    throw new Exception("Error in CamerasIpSet.  Cannot find DeviceInfoIndex.");
                }
                // The channel index is the slot minus `DigitalChannelIndexBase`. A camera at slot
                // `DigitalChannelIndexBase + 2` writes `channels[2]`, so slots must fall between
                // the base and the base plus the array length.
                int offsetChannel = aCamera.Slot - DigitalChannelIndexBase;
                PopulateChannelStruct(ref channels[offsetChannel], deviceIndex, aCamera);
            }

            config.IPChanInfo = channels;

        }

        /// <summary>
        /// Leaves the channel zeroed, and so disabled, when the camera number is negative or the
        /// driver holds no data for it.
        /// </summary>
        private void PopulateChannelStruct(ref NET_DVR_IPCHANINFO IpChannel, int deviceIndex, Camera camera)
        {
            HikvisionDriver.CameraData cameraData = GetCameraData(camera);
            if (camera.Number < 0 || cameraData == null)
            {
                return;
            }

            IpChannel.Enable = 1;
            // Channel numbers are 1-based. An encoder camera uses its encoder camera number plus
            // 1; any other camera uses its stream number plus 1, so stream 0 becomes channel 1.
            IpChannel.Channel = (byte)(camera.IsEncoderCamera ? cameraData.EncoderCameraNumber + 1 : camera.StreamNumber + 1);
            // `IpId` is the 1-based device-info index. `CamerasIpGet` reverses this with `IpId -
            // 1`.
            IpChannel.IpId = (byte)(deviceIndex + 1);
        }

        /// <summary>
        /// An update rewrites the whole IP table, not just this camera.
        /// </summary>
        public override void CameraIpUpdate(Camera camera)
        {
            CamerasIpSet();
            FireConfigurationCameraChanged(camera);
        }

        /// <summary>
        /// Non-IP cameras are ignored. An IP camera without driver data throws before anything is
        /// changed.
        /// </summary>
        public override void CameraIpDelete(Camera camera)
        {
            if (!camera.IsIpCamera)
            {
                return;
            }

            if (GetCameraData(camera) == null)
            {
                throw new Exception("No camera data available");
            }

            List<Camera> deleteCameras = new List<Camera>();
            deleteCameras.Add(camera);
            CameraIpDelete(deleteCameras);
        }
        
        public override void CameraPanoramicDelete(CameraPanoramic panoramicCamera)
        {
            List<Camera> deleteCameras = new List<Camera>();
            deleteCameras.AddRange(panoramicCamera.Cameras);
            CameraIpDelete(deleteCameras);
        }
        public override void CameraMultiImageDelete(CameraMultiViewer cameraMultiImage)
        {
            List<Camera> deleteCameras = new List<Camera>();
            deleteCameras.AddRange(cameraMultiImage.Cameras);
            CameraIpDelete(deleteCameras);
        }
        public override void CameraThermalDelete(CameraThermal cameraThermal)
        {
            List<Camera> deleteCameras = new List<Camera>();
            deleteCameras.AddRange(cameraThermal.Cameras);
            CameraIpDelete(deleteCameras);
        }
        /// <summary>
        /// This deletes the IP Cameras that has been passed in.  It will only delete the cameras that
        /// have cameraDatas that are not on the switch.
        /// </summary>
        /// <param name="deleteCameras">The congregate of cameras being deleted</param>
        public override void CameraIpDelete(List<Camera> deleteCameras)
        {
            // An empty list changes nothing and writes nothing to the device.
            if (deleteCameras.Count == 0)
            {
                return;
            }

            // Cameras on a switch port are kept, and only their titles are collected. The others
            // are still removed and saved. For example, deleting A (on a switch port) and B
            // removes and saves B, then throws naming A.
            bool shouldSaveConfigToDevice = false;
            string camerasNotToBeDeleted = string.Empty;
            foreach (Camera camera in deleteCameras)
            {
                // Cameras without `CameraData` are skipped silently.
                HikvisionDriver.CameraData cameraData = GetCameraData(camera);
                if (cameraData != null)
                {
                    if (cameraData.IsCameraPluggedIntoSwitchPort)
                    {
                        if (!string.IsNullOrEmpty(camerasNotToBeDeleted))
                        {
                            camerasNotToBeDeleted += ", ";
                        }
                        camerasNotToBeDeleted += camera.Title;
                    }
                    else
                    {
                        FireConfigurationDeviceChanging(camera.Device);
                        // A view is removed only from its panoramic parent's list; the panoramic
                        // camera itself is kept.
                        if (camera is CameraView)
                        {
                            ((camera as CameraView).PanoramicCamera).Cameras.Remove(camera);
                        }
                        else
                        {
                            camera.Device.Cameras.Remove(camera);
                        }
                        // Removing the data entry frees the camera's slot for later slot
                        // selection.
                        _cameraData.Remove(camera);
                        shouldSaveConfigToDevice = true;
                    }
                }
            }

            // The device is written once for the whole batch, and only when at least one camera
            // was actually removed.
            if (shouldSaveConfigToDevice)
            {
                CamerasIpSet();
                FireConfigurationDeviceChanged(Device);
            }

            // The error is raised only after the save, so the removals that were allowed are
            // already stored on the device.
            if (!string.IsNullOrEmpty(camerasNotToBeDeleted))
            {
                throw new CameraNotAllowedToBeDeletedException(string.Format(
                    CoordinatorText.GetText(TextId.HikvisionCameraNotAllowedToBeDeletedException),
                    camerasNotToBeDeleted));
            }
        }

        /// <summary>
        /// Gathers IP cameras from `Device.Cameras` plus every child of the panoramic, encoder,
        /// multi-view and thermal groups, and deletes them in one batch.
        /// </summary>
        public override void CameraIpDeleteAll(Device device)
        {
            FireConfigurationDeviceChanging(device);

            List<Camera> cameras = device.Cameras.FindAll(camera => camera.IsIpCamera);
            foreach (CameraPanoramic panoramic in device.PanoramicCameras)
            {
                cameras.AddRange(panoramic.Cameras);
            }
            foreach (Encoder encoder in device.Encoders)
            {
                cameras.AddRange(encoder.Cameras);
            }
            foreach (CameraMultiViewer multiImager in device.MultiViewCameras)
            {
                cameras.AddRange(multiImager.Cameras);
            }
            foreach (CameraThermal thermal in device.ThermalCameras)
            {
                cameras.AddRange(thermal.Cameras);
            }
            CameraIpDelete(cameras);

            // These lines are reached only when no camera was refused. If `CameraIpDelete` throws,
            // the panoramic and encoder lists stay as they are. Multi-view and thermal lists are
            // not cleared here.
            if (device.PanoramicCameras.Count > 0)
            {
                device.PanoramicCameras.Clear();
            }
            
            if (device.Encoders.Count > 0)
            {
                device.Encoders.Clear();
            }
        }

        /// <summary>
        /// Relies on `_configurationNetraDeviceUiControl` and `_initialDeviceState`, both set by
        /// `ConfigurationCameraGetUi`.
        /// </summary>
        public override void ConfigurationCameraSet(Camera camera)
        {
            FireConfigurationCameraChanging(camera);

            bool configSuccessful = true;
            if (camera.IsOnline) // for camera offline, there's no camera config window and therefor no need to save them
            {
                _configurationNetraDeviceUiControl.Save();
                HikvisionStateDevice saveDeviceState = _configurationNetraDeviceUiControl.DeviceState;

                // Only set the Camera Configuration if something on that tab has been changed.
                if (!_initialDeviceState.Cameras[0].Equals(saveDeviceState.Cameras[0]))
                {
                    // The first camera state is compared with the snapshot taken when the UI
                    // opened, and the camera configuration is written to the device only when the
                    // two differ.
                    saveDeviceState.SaveStateCamera(camera.Slot, _configurationDevice);
                   ConfigurationCameraInterop config = _configurationDevice.CameraConfiguration[0];
                   configSuccessful = SetCameraConfig(config, false);
                }

                // When the recording setting changed to null, `RecycleRecord` keeps its previous
                // value, but the device configuration is still written.
                if (_initialDeviceState.SystemState.CircularRecording != saveDeviceState.SystemState.CircularRecording)
                {
                    if (saveDeviceState.SystemState.CircularRecording != null)
                    {
                        _configurationDevice.DeviceConfig.RecycleRecord = Convert.ToUInt32(saveDeviceState.SystemState.CircularRecording);
                    }
                    SetDeviceConfiguration_V40((NET_DVR_DEVICECFG_V40)_configurationDevice.DeviceConfig);
                }
            }

            // The IP table is rewritten even for offline cameras and even when nothing changed.
            CameraIpUpdate(camera);

            if (ConfigurationDeviceShouldReboot())
            {
                RebootDevice(); 
                FireConfigurationDeviceChanged(camera.Device);
            }

            // Reported only after the table update and any reboot have already run. It applies
            // only to slots above 31.
            if (!configSuccessful && camera.Slot > 31)
            {
                throw new Exception(string.Format("May not have saved all of the configuration changes. " + 
                                                  "The camera credentials or port for {0} may be incorrect.", camera.Title));
            }
        }

        /// <summary>
        /// Reads only group 0 of the IP table. `_configurationDevice.IpParamCfgs` is cleared first,
        /// so afterwards it holds just this one structure.
        /// </summary>
        public override List<Camera> CamerasIpGet()
        {
            List<Camera> cameras = new List<Camera>();

            int size = Marshal.SizeOf(typeof(NET_DVR_IPPARACFG_V40));
            IntPtr tempIntPtrWorkaroundSolution = IntPtr.Zero;

            _configurationDevice.IpParamCfgs.Clear();
            try
            {
                tempIntPtrWorkaroundSolution = Marshal.AllocHGlobal(size);

                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 
                    HikvisionParam.NET_DVR_GET_IPPARACFG_V40, 0,
                    tempIntPtrWorkaroundSolution, (uint)size, out bytesReturned))
                {
                    throw new Exception("SDK call failed. Cannot get Ip camera information: " + 
                                        GetErrorMessage());
                }
                
                var config = (NET_DVR_IPPARACFG_V40)Marshal.PtrToStructure(
                                                        tempIntPtrWorkaroundSolution, 
                                                        typeof(NET_DVR_IPPARACFG_V40));
                _configurationDevice.IpParamCfgs.Add(config);

                NET_DVR_IPCHANINFO[] infos = config.IPChanInfo;

                for (int infoIndex = 0; infoIndex < infos.Length; infoIndex++)
                {
                    NET_DVR_IPCHANINFO info = infos[infoIndex];
                    // Entries with no device reference or not enabled are skipped.
                    if ((info.IpId <= 0) || (info.Enable <= 0)) continue;
                    
                    // `IpId` is 1-based, the inverse of `PopulateChannelStruct`.
                    NET_DVR_IPDEVINFO_V31 info2 = config.IPDevInfo[info.IpId - 1];
                    
                    Camera camera = new Camera();
                    camera.Device = Device;
                    // The slot is the channel index plus `DigitalChannelIndexBase`, the inverse of
                    // the mapping used when writing.
                    camera.Slot = infoIndex + DigitalChannelIndexBase;
                    
                    camera.UserName = info2.UserName;
                    camera.Password = info2.Password;
                    camera.Address = info2.IpAddress.IpAddress;
                    camera.Port = info2.Port;

                    // The channel name comes from the picture configuration at the slot plus
                    // `DigitalChannelToSlotIndexBase`.
                    NET_DVR_PICCFG_V30 pictureInfo = (NET_DVR_PICCFG_V30)GetConfigurationForPicture_V30(
                        camera.Slot + DigitalChannelToSlotIndexBase);
                    
                    camera.Title = pictureInfo.ChannelName;

                    // The protocol type is copied only when the driver already holds data for this
                    // camera.
                    HikvisionDriver.CameraData data = GetCameraData(camera);
                    if (data != null)
                    {
                        data.ProtocolType = info2.ProtocolType;
                    }
                    camera.Manufacturer = GetManufacturerFromProtocol(info2.ProtocolType);
                    camera.Model = GetModelFromProtocol(info2.ProtocolType);

                    // For these models a "PAL" or "NTSC" suffix is appended, chosen from the
                    // capabilities.
                    if (IsDiscovery105BasedCamera(camera))
                    {
                        camera.Model = string.Format("{0} {1}", camera.Model, camera.Capabilities.VideoResolutionPal ? "PAL" : "NTSC");
                    }
                    // Entries with `Enable` of 0 were skipped above, so this is always true here.
                    camera.IsOnline = Convert.ToBoolean(info.Enable);

                    cameras.Add(camera);
                }
                return cameras;
            }
            finally
            {
                Marshal.FreeHGlobal(tempIntPtrWorkaroundSolution);
            }
        }

        /// <summary>
        /// Builds the device state and hands it to the UI. A separate copy is made by XML
        /// round-trip, and `ConfigurationCameraSet` later compares against that copy.
        /// </summary>
        public override Form ConfigurationCameraGetUi(Camera camera)
        {
            HikvisionStateDevice state = new HikvisionStateDevice(this, _configurationDevice.CameraConfiguration.Count);
            state.LoadState(_configurationDevice);
            string stateXml = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), state);

            // This clone copy is to fix a bug.  Saving the state causes it to be the
            // same instance as the state that the UI has.  This will check if they're
            // the same object in memory to stop the camera from being sent to the encoder.
            // Because the ui will actually end up having made the same changes as
            // state by the time that we try to compare them.
            _initialDeviceState =
                (HikvisionStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(HikvisionStateDevice), stateXml);

            _configurationNetraDeviceUiControl = new Garnofen50DeviceConfigurationUi(state, camera);
            FormCameraConfiguration cameraForm = new FormCameraConfiguration(this, camera);
            cameraForm.ConfigurationControl = _configurationNetraDeviceUiControl;

            _configurationNetraDeviceUiControl.CameraManufacturers = CameraIpGetManufacturerInfoList();
            SetCameraOnline(camera);
            
            return cameraForm;
        }
        
        /// <summary>
        /// Loads the device and alarm configuration into `_configurationDevice`. The camera
        /// configuration list is replaced only for an online camera; otherwise the earlier list
        /// stays, unless the network step below replaces it.
        /// </summary>
        protected override void ConfigurationCameraGet(Camera camera)
        {
            _configurationDevice.DeviceConfig = GetDeviceConfiguration_V40();
            SetCameraOnline(camera);

            if (camera.IsOnline)
            {
                List<ConfigurationCameraInterop> configurations = new List<ConfigurationCameraInterop>();
                ConfigurationCameraInterop newConfig = GetCameraConfig(camera.Slot);
                // A slot at or above `DigitalChannelIndexBase` marks an IP camera.
                newConfig.IsIPCamera = camera.Slot >= DigitalChannelIndexBase;
                configurations.Add(newConfig);
                _configurationDevice.CameraConfiguration = configurations;
            }

            _configurationDevice.DigitalInputConfiguration = GetDigitalInputConfiguration();
            _configurationDevice.DigitalOutputConfiguration = GetDigitalOutputConfiguration();
            _configurationDevice.InputAlarms = GetInputAlarms();
            _configurationDevice.OutputAlarms = GetOutputAlarms();
            _configurationDevice.AlarmAudioCfg = GetAlarmAudioConfig();

            if(IsSwitchDeviceType) ConfigurationAdvancedNetworkGet(camera);
        }

        /// <summary>
        /// Loads PoE port power modes and internal PoE addressing. An offline camera on a PoE port
        /// also gets a placeholder, disabled camera configuration, so its port power mode can be
        /// saved later.
        /// </summary>
        protected void ConfigurationAdvancedNetworkGet(Camera camera)
        {
            AdvancedNetworkConfiguration advanceNetworkConfig = new AdvancedNetworkConfiguration();
            advanceNetworkConfig.IsPoEPowerDevice = true;
            advanceNetworkConfig.NetPoEPortPowerModeCfg = GetPortPowerMode();
            advanceNetworkConfig.NetPoeIPCfg = GetInternalPoEIPAddress();
            _configurationDevice.AdvNetConfig = advanceNetworkConfig;

            HikvisionDriver.CameraData cameraData = GetCameraData(camera);
            // For some reason when we create a PoE camera we also need to update the port power mode on the camera.  So we
            // send in the pictureConfig incase that when the port power mode has to be set.
            if (!camera.IsOnline && cameraData != null && cameraData.PoEPortNumber > 0)
            {
                List<ConfigurationCameraInterop> configurations = new List<ConfigurationCameraInterop>();
                ConfigurationCameraInterop newConfig =
                    new ConfigurationCameraInterop(_configurationDevice, camera.Slot);
                newConfig.Enabled = false;
                newConfig.ManufacturerType = FindCameraProtocolType(camera);
                newConfig.IsIPCamera = true;
                int deviceChannel = DeviceChannelIndex(camera.Slot);
                newConfig.PictureConfig = GetConfigurationForPicture_V31(deviceChannel);
                newConfig.PoEAddMode = GetPoEChannelAddMode(deviceChannel);
                newConfig.PoEPortNumber = cameraData.PoEPortNumber;
                configurations.Add(newConfig);
                _configurationDevice.CameraConfiguration = configurations;
            }
        }

        /// <summary>
        /// Reads group 0 first to learn `GroupNum`, then reads groups 1 to GroupNum−1. The 64-entry
        /// arrays of each group are then joined into flat arrays: with 2 groups there are 128
        /// entries, and group 1 fills indexes 64 to 127.
        /// </summary>
        protected virtual void GetCamerasFromDevice(bool isConfiguration = false)
        {
            // Standalone Digital only devices do not have IP Cameras and the Slot of the camera
            // is a 1 based index, so skip standalone digital only devices
            if (_deviceCapabilities.IsHybrid || _deviceCapabilities.IsNvr)
            {
                _configurationDevice.IpParamCfgs.Clear();

                PopulateDeviceAndCameraStructs(0);
                // `GroupNum` is read from the group-0 entry, so the first read must have added it
                // to `IpParamCfgs`.
                var groupNumber = ((NET_DVR_IPPARACFG_V40)_configurationDevice.IpParamCfgs[0]).GroupNum;

                for (int indexGroup = 1; indexGroup < groupNumber; indexGroup++)
                {
                    PopulateDeviceAndCameraStructs(indexGroup);
                }

                var ipDevInfo = new NET_DVR_IPDEVINFO_V31[groupNumber * 64];
                var ipChanInfo = new NET_DVR_IPCHANINFO[groupNumber * 64];

                for (int indexGroup = 0; indexGroup < groupNumber; indexGroup++)
                {
                    Array.Copy(((NET_DVR_IPPARACFG_V40)_configurationDevice.IpParamCfgs[indexGroup]).IPDevInfo, 0, ipDevInfo, indexGroup * 64, 64);
                    Array.Copy(((NET_DVR_IPPARACFG_V40)_configurationDevice.IpParamCfgs[indexGroup]).IPChanInfo, 0, ipChanInfo, indexGroup * 64, 64);
                }

                // Encoders are added from the flat arrays before cameras.
                AddEncodersFoundInDevice(ipDevInfo, ipChanInfo);
                AddCamerasFoundInDevice(ipDevInfo, ipChanInfo);
            }
        }

        /// <summary>
        /// Marks the first camera titled "V-Stream" as a virtual stream. Its visibility follows the
        /// zero-channel enabled flag, and configuration, PTZ and playback are turned off for it.
        /// </summary>
        protected void UpdateVStreamInfo()
        {
            bool vStreamState = Convert.ToBoolean(GetZeroChannelConfig().Enabled);
            foreach (var camera in Device.Cameras)
            {
                if (camera.Title == "V-Stream")
                {
                    camera.IsVirtualStream = true;
                    camera.IsVisible = vStreamState;
                    camera.Capabilities.SupportsConfiguration = false;
                    camera.Capabilities.SupportsPtz = false;
                    camera.Capabilities.PlaybackStreams = 0;
                    return;
                }
            }
        }

        /// <summary>
        /// On hybrid devices, analog cameras are hidden when their enabled flag is 0 or their
        /// channel name is empty; otherwise they take the channel name. On DVRs, titles come from
        /// the picture configuration.
        /// </summary>
        protected virtual void UpdateCameraTitleForAnalogChannels()
        {
            if (Device.Capabilities.IsHybrid)
            {
                int analogChannelNumber = DeviceInfo.AnalogChannels;
                byte[] bArray = GetAnalogChannelEnabledArray();
                
                for (int i = 0; i < analogChannelNumber; i++)
                {
                    bool isVideoServer = Cameras[i].Title == "V-Stream";

                    // Slots above the analog channel count are left alone.
                    if (Cameras[i].Slot > analogChannelNumber) continue;

                    // The enabled array is indexed by slot, and a zero flag hides every camera
                    // except "V-Stream".
                    if (bArray[Cameras[i].Slot] == 0 && !isVideoServer)
                    {
                        Device.Cameras[i].IsVisible = false;
                        continue;
                    }

                    // Visibility is reapplied from the flag only for enabled cameras.
                    if (Device.Cameras[i].IsEnabled)
                    {
                        Device.Cameras[i].IsVisible = Convert.ToBoolean(bArray[Cameras[i].Slot]);
                    }

                    int channel = DeviceChannelIndex(Cameras[i].Slot);
                    string channelName = GetIPChannelName(channel);
                    if (!string.IsNullOrEmpty(channelName))
                    {
                        Device.Cameras[i].Title = channelName;
                        continue;
                    }
                    
                    // A camera with an empty channel name is hidden.
                    Device.Cameras[i].IsVisible = false;
                }
            }
            else if (Device.Capabilities.IsDvr)
            {
                // With no cameras there is nothing to title.
                if (Device.Cameras.Count == 0) return;

                for (int index = 0; index < DeviceInfo.AnalogChannels; index++)
                {
                    // Encoder always 'analog channels' 0
                    if (index > 0 && Cameras[index].Slot == 0) continue;

                    // The picture configuration index is the slot plus
                    // `AnalogChannelToSlotIndexBase`. A null name becomes empty, which hides the
                    // camera.
                    INET_DVR_PICCFG info = GetConfigurationForPicture_V30(Cameras[index].Slot + AnalogChannelToSlotIndexBase);
                    Device.Cameras[index].Title = (info.ChannelName == null ? string.Empty : info.ChannelName);

                    if (Device.Cameras[index].Title.Length == 0)
                    {
                        Device.Cameras[index].IsVisible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reads one group of the IP table and appends it to `IpParamCfgs`. On an SDK failure it
        /// reports the error and appends nothing, and the buffer is freed either way.
        /// </summary>
        private void PopulateDeviceAndCameraStructs(int groupip)
        {
            NET_DVR_IPPARACFG_V40 config0 = new NET_DVR_IPPARACFG_V40();

            int size = Marshal.SizeOf(typeof(NET_DVR_IPPARACFG_V40));
            IntPtr tempIntPtr = IntPtr.Zero;
            try
            {
                tempIntPtr = Marshal.AllocHGlobal(size);

                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, HikvisionParam.NET_DVR_GET_IPPARACFG_V40, groupip,
                    tempIntPtr, (uint)size, out bytesReturned))
                {
                    HandlingErrorMessage();
                    return;
                }
                config0 =
                    (NET_DVR_IPPARACFG_V40) Marshal.PtrToStructure(tempIntPtr, typeof (NET_DVR_IPPARACFG_V40));
                _configurationDevice.IpParamCfgs.Add(config0);
            }
            finally
            {
                Marshal.FreeHGlobal(tempIntPtr);
            }
        }

        #endregion IP Cameras
    }
}
