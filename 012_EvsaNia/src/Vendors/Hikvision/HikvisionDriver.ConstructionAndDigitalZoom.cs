/*
 * Hikvision driver code that builds per-camera state, tracks the live stream's frame rate and
 * resolution, and applies digital zoom to live, remote-playback and local-file video. Each zoom
 * request computes a rectangle in picture coordinates and stores it in the camera's CameraData. It
 * hands that rectangle to an SDK display-region call and reverts to the full picture when the call
 * fails. The code also maps camera slots to device channel numbers, resolves protocol names from
 * ProtocolList, and wraps SDK startup, shutdown, login, logout and credential tests. Initialize
 * must run before any login, and each Initialize is balanced by a Shutdown through a shared
 * reference count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Text.RegularExpressions;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionDriver : DeviceDriver
    {
        #region ************************ DECLARATIONS *********************
        #region ***** Protected Variables
        /// <summary>
        /// SDK handles and ids use -1 to mean "none"; checks elsewhere in this class test for -1 or
        /// for negative values.
        /// </summary>
        private int _connectId = -1;
        protected int _maxOutputAlarms = 4;
        protected int _maxInputAlarms = 16;
        protected int _maxDigitalAlarmIO = 16;
        protected int _maxChannels = 32;
        protected int _maxFastForwardRewindSpeed = 16;
        protected float _minSlowForwardSpeed = 0.0625f;
        /// <summary>
        /// Per-camera runtime state keyed by Camera; entries are added in the constructor and in
        /// AddDefaultCameras.
        /// </summary>
        protected Dictionary<Camera, List<CameraData>> _cameraData = new Dictionary<Camera, List<CameraData>>();
        protected int _defaultCameras = 16;
        protected int _listenHandle = -1;
        protected int _userId = -1;
        protected int _upgradeHandle = -1;
        protected int _waitTimeForPlaybackTextInMilliSeconds = 300;
        protected int _fontSize = 10;
        /// <summary>
        /// Interval and Elapsed handler are set in the constructor; starting and stopping the timer
        /// happens elsewhere.
        /// </summary>
        protected System.Timers.Timer _firmwareUpgradeProgressCheckTimer = new System.Timers.Timer();
        /// <summary>
        /// Index-to-bitrate lookup in kbps; the first two entries are zero.
        /// </summary>
        protected int[] bitrateInKbps = new int[] { 0, 0, 32, 48, 64, 80, 96, 128, 160, 192, 224, 256, 320, 384, 448, 512, 640, 768, 896, 1024, 1280, 1536, 1792, 2048 };
        protected Dictionary<Camera, DateTime> _PtzCamerasStoptime = new Dictionary<Camera, DateTime>();
        protected int _searchHandle = -1;
        protected SearchResultType _searchResulType = SearchResultType.Other;
        protected List<SearchResult> _searchResults = new List<SearchResult>();
        protected string _searchResultDescription = string.Empty;

        #endregion

        #endregion

        #region *************************** PROPERTIES ********************

        #region ***** Public Properties

        public int DefaultCameras
        {
            get
            {
                return _defaultCameras;
            }
        }

        public int UserId
        {
            get { return _userId; }
        }

        public override bool IsConnected
        {
            get { return _isConnected; }
        }

        public NET_DVR_IPC_PROTO_LIST ProtocolList
        {
            get { return _protocolList; }
            set { _protocolList = value; }
        }
        #endregion

        #region *******
        public List<Camera> Cameras
        {
            get
            {
                // Returns a new list copied from the dictionary keys, so callers can change it
                // without touching _cameraData.
                return new List<Camera>(_cameraData.Keys);
            }
        }

        public int AnalogChannelIndexBase
        {
            get { return 0; } // Constant. Do NOT CHANGE!
        }

        public int DigitalChannelIndexBase
        {
            // Digital channels begin at _startIpIdx (32 by default), which the
            // DigitalChannelToSlotIndexBase setter can lower.
            get { return _startIpIdx; }
        }

        /// <summary>
        /// Use this property to CHANGE analog slot numbers if necessary. The property starts off at 0.
        /// </summary>
        public int AnalogChannelToSlotIndexBase
        {
            get { return _slotbase; }
            set { _slotbase = value; }
        }

        /// <summary>
        /// Use this property to CHANGE digital slot numbers if necessary.
        /// </summary>
        public virtual int DigitalChannelToSlotIndexBase
        {
            get { return _ipslotbase; }
            set
            {
                // Worked cases with _startIpIdx at 32: value 0 gives _ipslotbase 1; value 10 gives
                // _ipslotbase 0 and moves _startIpIdx to 10; value 40 gives _ipslotbase 8.
                if (value == 0)
                {
                    _ipslotbase = 1; // ALWAYS 1 for digital cameras so slot number and indexbase stay within DB column limits.
                }
                else
                {
                    if (value < _startIpIdx)
                    {
                        _ipslotbase = 0;
                        _startIpIdx = value;
                    }
                    else
                    {
                        _ipslotbase = value - _startIpIdx;
                    }
                }
            }
        }
        #endregion

        #endregion
        #region **************************** CONSTRUCTORS *****************
        public HikvisionDriver(Device device)
            : base(device)
        {
            // Progress checks run every 15 seconds once the timer is started.
            _firmwareUpgradeProgressCheckTimer.Interval = 15000;
            _firmwareUpgradeProgressCheckTimer.Elapsed += _firmwareUpgradeProgressCheckTimer_Elapsed;

            ExceptionCallback = OnExceptionCallback;

            // Apply default port if necessary.
            if (device.NotificationPort == 1)
            {
                device.NotificationPort = 5001;
            }

            // Every camera already on the device gets a fresh CameraData here, so lookups by
            // camera find an entry from the start.
            foreach (Camera camera in device.Cameras)
            {
                CameraData cd = new CameraData(this);

                CameraDataAdd(camera, cd);
            }

            // Holding the delegate in a field keeps it referenced for as long as native code may
            // call it.
            _diagnosticRealDataCallback = OnDiagnosticRealDataCallback;
        }

        string _notificationPartial = "";
        object _lockObject = new object();

        #endregion

        /// <summary>
        /// Updates the frame rate and resolution of the live video from the incoming stream data.
        /// </summary>
        protected void OnDiagnosticRealDataCallback(int lRealHandle, uint dwDataType, IntPtr pBuffer, uint dwBufSize, IntPtr dwUser)
        {
            // Returns early unless a camera owns this live handle, has a Video and has a valid
            // decoder port.
            CameraData cd = GetCameraDataByLiveHandle(lRealHandle);
            if (cd == null)
                return;

            if (cd.Video == null)
                return;

            if (cd.LiveStreamPort < 0)
                return;

            CompressedDataType dataType = (CompressedDataType)dwDataType;
            // Only stream and standard-video packets carry picture data worth measuring; other
            // packet types are ignored.
            if (dataType != CompressedDataType.NET_DVR_STREAMDATA && dataType != CompressedDataType.NET_DVR_STD_VIDEODATA)
                return;

            uint frameRate = HikvisionInterop.PlayM4_GetCurrentFrameRate(cd.LiveStreamPort);
            // uint.MaxValue is treated as a failed frame-rate query, and nothing is updated.
            if (frameRate == uint.MaxValue)
                return;

            if (!HikvisionInterop.PlayM4_GetPictureSize(cd.LiveStreamPort, out int width, out int height))
            {
                string errorMessage = GetErrorMessage();
                FireLogInfo("SDK call failed: PlayM4_GetPictureSize" + errorMessage);
                return;
            }

            // Each value is assigned only when it differs, so repeated packets with the same rate
            // or size leave the Video untouched.
            if (cd.Video.CurrentFrameRate != frameRate)
                cd.Video.CurrentFrameRate = frameRate;

            if (cd.Video.CurrentResolution.Width != width || cd.Video.CurrentResolution.Height != height)
                cd.Video.CurrentResolution = new Size(width, height);
        }

        #region ************************* Digital Zoom  *************************

        #region "**** Callback Functions"

        /// <summary>
        /// This callback is used when the application is taking camera snapshots.
        /// </summary>
        /// <param name="correlationId"></param>
        /// <param name="source">Camera Number that snapshots were taken</param>
        /// <param name="time"></param>
        /// <param name="width">Image Width in pixels</param>
        /// <param name="height">Image Height in pixels</param>
        /// <param name="pData"></param>
        /// <param name="size">Image Size in Bytes</param>
        /// <param name="pUser"></param>
        private void OnFrameData(int correlationId, string source, string time,
          int width, int height, ref byte pData, int size, IntPtr pUser)
        {
            // The JPEG output buffer is sized to the raw frame size, and numBytesWritten receives
            // the encoded length.
            int numBytesWritten = 0;
            byte[] bytes = new byte[size];
            try
            {
                // source carries a 1-based camera number, hence GetCamera(cameraNumber - 1) below;
                // a non-numeric source or an unparsable time lands in the catch.
                int cameraNumber = Convert.ToInt32(source);
                DateTime startTime = DateTime.Parse(time);
                bool result = HikvisionInterop.PlayM4_ConvertToJpeg(ref pData, size, width, height, 3, bytes, size, ref numBytesWritten);
                if (result)
                {
                    //Load the JPEG data in the bytearray into a memory stream object and create a image
                    //from the stream object.                   
                    MemoryStream stream1 = new MemoryStream(bytes);
                    // The stream is built over the whole buffer, not just numBytesWritten bytes.
                    Image image = Image.FromStream(stream1);

                    Camera camera = GetCamera(cameraNumber - 1);
                    FireExportSnapshotImageFromDeviceCompleted(camera, image, startTime);
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception; the original type and stack
                // are not kept.
                FireException(new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Error when taking snapshots of getting camera feeds.
        /// </summary>
        private void OnFrameError(int CorrelationId, int ErrorCode, string Message, IntPtr UserData)
        {
            FireLogWarning(String.Format("Error in snapshots method. Error Code = {0} Error= {1}", ErrorCode, Message.ToString()));
        }

        /// <summary>
        /// Raise errors based on system erros issues. 
        /// </summary>
        /// <param name="errorCode"></param>
        private void RaiseSnapshotsErrorMessage(uint errorCode)
        {
            string errorMessage = string.Empty;
            // SDK codes 11 through 16 get specific connect-failure texts; any other code is
            // appended to a generic text.
            switch (errorCode)
            {
                case 11:
                    errorMessage = "Connect to device failed:Network error";
                    break;
                case 12:
                    errorMessage = "Connect to device failed:User name or password error";
                    break;
                case 13:
                    errorMessage = "Connect to device failed:Already connected to the device";
                    break;
                case 14:
                    errorMessage = "Connect to device failed:Input parameter error";
                    break;
                case 15:
                    errorMessage = "Connect to device failed:SDK not initialized";
                    break;
                case 16:
                    errorMessage = "Connect to device failed:Over MAX connect device number(50)";
                    break;
                default:
                    errorMessage = "Connect to device failed:Unknow error" + errorCode.ToString();
                    break;
            }
            FireException(new Exception(errorMessage));
        }
        #endregion

        #region Live Digital Zoom
        public override void LiveVideoDigitalZoom(Video video, Rectangle rect)
        {
            CameraData cd = GetCameraData(video);
            // Remembers the old rectangle so an unchanged result skips the SDK call entirely.
            cd.DigitalZoomPreviousRectangle = cd.DigitalZoomRectangle;
            cd.DigitalZoomRectangle = CalculateZoomRegion(video, rect, cd);

            if (cd.DigitalZoomPreviousRectangle == cd.DigitalZoomRectangle)
                return;

            DoDigitalZoomLive(video, rect, cd);
        }

        protected void LiveVideoDigitalZoom(Video video, PtzCommand ptzCommand, Rectangle rect)
        {
            CameraData cd = GetCameraData(video);
            cd.DigitalZoomPreviousRectangle = cd.DigitalZoomRectangle;
            // CalculateZoomRegion for a PTZ command also writes cd.DigitalZoomRectangle itself;
            // the assignment here stores the same value.
            cd.DigitalZoomRectangle = CalculateZoomRegion(video, ptzCommand, cd);

            if (cd.DigitalZoomPreviousRectangle == cd.DigitalZoomRectangle)
                return;

            // Passes the stored rectangle rather than rect, because the command-based path ignores
            // rect.
            DoDigitalZoomLive(video, cd.DigitalZoomRectangle, cd);
        }

        protected void LiveVideoDigitalZoom(Video video, PtzCommand ptzCommand)
        {
            LiveVideoDigitalZoom(video, ptzCommand, Rectangle.Empty);
        }

        /// <summary>
        /// Reapplies the last PTZ command to the zoom; live video only, and a null video is
        /// ignored.
        /// </summary>
        protected void LiveVideoDigitalZoom(Video video)
        {
            if (video == null)
                return;

            if (video.IsLive == false)
                return;

            CameraData cd = GetCameraData(video);
            LiveVideoDigitalZoom(video, cd.PtzCommandPrevious, Rectangle.Empty);
        }

        protected void DoDigitalZoomLive(Video video, Rectangle rect, CameraData cd)
        {
            // Without a live handle there is nothing to redraw, and the zoom rectangle stays as
            // computed.
            if (cd.LiveHandle == -1)
                return;

            IntPtr pointer = IntPtr.Zero;
            try
            {
                uint displayRegionNum = 0;  // (DWORD) for multi-window live view. 0 - first window, 1 - second window. 
                // Rect takes left, top, right and bottom, so Right and Bottom are passed instead
                // of width and height.
                Rect region = new Rect(rect.X, rect.Y, rect.Right, rect.Bottom);
                pointer = Marshal.AllocHGlobal(Marshal.SizeOf(region));
                Marshal.StructureToPtr(region, pointer, true);
                // The SDK reads the region from unmanaged memory, so the struct is marshalled into
                // an HGlobal block that the finally frees.
                if (!HikvisionInterop.NET_DVR_RealplaySetDisplayRegion(cd.LiveHandle, displayRegionNum, pointer, video.DisplayHandle, true))
                {
                    // On failure the zoom resets to Empty, so the next PTZ step starts again from
                    // the full picture.
                    cd.DigitalZoomRectangle = Rectangle.Empty;
                    FireLogWarning("SDK call failed NET_DVR_RealplaySetDisplayRegion: " + GetErrorMessage());
                }

                // The completion event fires whether or not the SDK call succeeded.
                FireCommandVideoCompleted(video, Command.LiveDigitalZoom);
            }
            finally
            {
                Marshal.FreeHGlobal(pointer);
            }
        }
        #endregion

        #region Playback Digital Zoom
        public override void PlaybackDigitalZoom(Video video, Rectangle rect)
        {
            CameraData cd = GetCameraData(video);
            cd.DigitalZoomPreviousRectangle = cd.DigitalZoomRectangle;
            cd.DigitalZoomRectangle = CalculateZoomRegion(video, rect, cd);

            if (cd.DigitalZoomPreviousRectangle == cd.DigitalZoomRectangle)
                return;

            DoDigitalZoomPlayback(video, rect, cd);
        }

        protected void PlaybackDigitalZoom(Video video, PtzCommand ptzCommand, Rectangle rect)
        {
            CameraData cd = GetCameraData(video);
            cd.DigitalZoomPreviousRectangle = cd.DigitalZoomRectangle;
            cd.DigitalZoomRectangle = CalculateZoomRegion(video, ptzCommand, cd);

            if (cd.DigitalZoomPreviousRectangle == cd.DigitalZoomRectangle)
                return;

            DoDigitalZoomPlayback(video, cd.DigitalZoomRectangle, cd);
        }

        /// <summary>
        /// Counterpart of the live overload: reapplies the previous PTZ command, but only to
        /// non-live video.
        /// </summary>
        protected void PlaybackDigitalZoom(Video video)
        {
            if (video == null)
                return;

            if (video.IsLive == true)
                return;

            CameraData cd = GetCameraData(video);
            PlaybackDigitalZoom(video, cd.PtzCommandPrevious, Rectangle.Empty);
        }

        protected void PlaybackDigitalZoom(Video video, PtzCommand ptzCommand)
        {
            PlaybackDigitalZoom(video, ptzCommand, Rectangle.Empty);
        }
        protected void DoDigitalZoomPlayback(Video video, Rectangle rect, CameraData cd)
        {
            // Local-file playback is zoomed through the player port first; the remote-playback
            // path below still runs if a playback handle also exists.
            if (video.IsLocalFilePlayback)
                DoDigitalZoomPlayCtrl(video, rect, cd);

            if (cd.PlaybackHandle == -1)
                return;

            IntPtr pointer = IntPtr.Zero;
            try
            {
                uint displayRegionNum = 0;  // (DWORD)-playback mode display region number, video wall have 4 region
                Rect region = new Rect(rect.X, rect.Y, rect.Right, rect.Bottom);

                pointer = Marshal.AllocHGlobal(Marshal.SizeOf(region));
                Marshal.StructureToPtr(region, pointer, true);
                if (!HikvisionInterop.NET_DVR_PlayBackSetDisplayRegion(cd.PlaybackHandle, displayRegionNum, pointer, video.DisplayHandle, true))
                {
                    cd.DigitalZoomRectangle = Rectangle.Empty;
                    FireLogWarning("SDK call failed NET_DVR_PlayBackSetDisplayRegion: " + GetErrorMessage());
                }

                FireCommandVideoCompleted(video, Command.PlaybackDigitalZoom);
            }
            finally
            {
                Marshal.FreeHGlobal(pointer);
            }
        }

        protected void DoDigitalZoomPlayCtrl(Video video, Rectangle rect, CameraData cd)
        {
            if (video.IsLocalFilePlayback == false)
                return;

            // Local files are rendered by a player port kept in FileData, not by a network
            // playback handle.
            int port = cd.FileData.LocalFilePort;

            IntPtr pointer = IntPtr.Zero;
            try
            {
                uint regionNum = 0;     //(DWORD)-1-region 0, 2 - region 2
                Rect region = new Rect(rect.X, rect.Y, rect.Right, rect.Bottom);

                pointer = Marshal.AllocHGlobal(Marshal.SizeOf(region));
                Marshal.StructureToPtr(region, pointer, true);
                // A failed call clears the zoom rectangle, and the completion event is raised
                // either way, as on the network paths.
                if (!HikvisionInterop.PlayM4_SetDisplayRegion(port, regionNum, pointer, video.DisplayHandle, true))
                {
                    cd.DigitalZoomRectangle = Rectangle.Empty;
                    FireLogWarning("SDK call failed PlayM4_SetDisplayRegion: " + GetErrorMessage());
                }

                FireCommandVideoCompleted(video, Command.PlaybackDigitalZoom);
            }
            finally
            {
                Marshal.FreeHGlobal(pointer);
            }
        }
        #endregion

        /// <summary>
        /// Match standard behavior based on "Region" select mode.  
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        protected Rectangle CalculateZoomRegion(Video video, Rectangle rect, CameraData cd)
        {
            // Region selection needs no adjustment; the caller's rectangle is used as is.
            return rect;
        }

        /// <summary>
        /// Match standard behavior based on "Region" select mode. 
        /// Once the zoom rectangle is calculated the live or playback image is redrawn with the zoom rectangle.  
        /// </summary>
        protected Rectangle CalculateZoomRegion(Video video, PtzCommand command, CameraData cd)
        {
            // The first command-based step starts from the full decoded picture.
            if (cd.DigitalZoomRectangle == Rectangle.Empty)
                cd.DigitalZoomRectangle = GetPictureSize(video, cd);

            #region ***** PREPARE DATA *****
            const int resolution = 50;

            int regionTop = cd.DigitalZoomRectangle.Top;
            int regionBottom = cd.DigitalZoomRectangle.Bottom;
            int regionHeight = regionBottom - regionTop;

            int regionLeft = cd.DigitalZoomRectangle.Left;
            int regionRight = cd.DigitalZoomRectangle.Right;
            int regionWidth = regionRight - regionLeft;

            // The step is DigitalZoomSpeed fiftieths of the current region, rounded up. With speed
            // 5 and a 1920x1080 region the deltas are 192 and 108, so ZoomIn gives left 192, top
            // 108, width 1536, height 864.
            float speed = cd.DigitalZoomSpeed / (float)resolution;
            int regionDeltaHeight = (int)Math.Ceiling(regionHeight * speed);
            int regionDeltaWidth = (int)Math.Ceiling(regionWidth * speed);
            #endregion

            #region ***** CALCULATE REGION *****
            switch (command)
            {
                case PtzCommand.ZoomIn:
                    // Zooming in shrinks each side by one delta from both edges, keeping the
                    // centre. Zooming out from 1536x864 uses deltas 154 and 87, so the two steps
                    // are not exact inverses.
                    regionTop = cd.DigitalZoomRectangle.Top + regionDeltaHeight;
                    regionBottom = regionTop + (cd.DigitalZoomRectangle.Height - (2 * regionDeltaHeight));
                    regionHeight = regionBottom - regionTop;

                    regionLeft = cd.DigitalZoomRectangle.Left + regionDeltaWidth;
                    regionRight = regionLeft + (cd.DigitalZoomRectangle.Width - (2 * regionDeltaWidth));
                    regionWidth = regionRight - regionLeft;
                    break;

                case PtzCommand.ZoomOut:
                    regionTop = cd.DigitalZoomRectangle.Top - regionDeltaHeight;
                    regionBottom = regionTop + (cd.DigitalZoomRectangle.Height + (2 * regionDeltaHeight));
                    regionHeight = regionBottom - regionTop;

                    regionLeft = cd.DigitalZoomRectangle.Left - regionDeltaWidth;
                    regionRight = regionLeft + (cd.DigitalZoomRectangle.Width + (2 * regionDeltaWidth));
                    regionWidth = regionRight - regionLeft;
                    break;

                case PtzCommand.PanLeft:
                    // Pan and tilt shift both edges by the same delta, so regionWidth and
                    // regionHeight keep the values from the prepare step.
                    regionLeft = cd.DigitalZoomRectangle.Left - regionDeltaWidth;
                    regionRight = cd.DigitalZoomRectangle.Right - regionDeltaWidth;
                    break;

                case PtzCommand.PanRight:
                    regionLeft = cd.DigitalZoomRectangle.Left + regionDeltaWidth;
                    regionRight = cd.DigitalZoomRectangle.Right + regionDeltaWidth;
                    break;

                case PtzCommand.TiltUp:
                    regionTop = cd.DigitalZoomRectangle.Top - regionDeltaHeight;
                    regionBottom = cd.DigitalZoomRectangle.Bottom - regionDeltaHeight;
                    break;

                case PtzCommand.TiltDown:
                    regionTop = cd.DigitalZoomRectangle.Top + regionDeltaHeight;
                    regionBottom = cd.DigitalZoomRectangle.Bottom + regionDeltaHeight;
                    break;

                case PtzCommand.UpLeft:
                    regionTop = cd.DigitalZoomRectangle.Top - regionDeltaHeight;
                    regionBottom = cd.DigitalZoomRectangle.Bottom - regionDeltaHeight;
                    regionLeft = cd.DigitalZoomRectangle.Left - regionDeltaWidth;
                    regionRight = cd.DigitalZoomRectangle.Right - regionDeltaWidth;
                    break;

                case PtzCommand.UpRight:
                    regionTop = cd.DigitalZoomRectangle.Top - regionDeltaHeight;
                    regionBottom = cd.DigitalZoomRectangle.Bottom - regionDeltaHeight;
                    regionLeft = cd.DigitalZoomRectangle.Left + regionDeltaWidth;
                    regionRight = cd.DigitalZoomRectangle.Right + regionDeltaWidth;
                    break;

                case PtzCommand.DownLeft:
                    regionTop = cd.DigitalZoomRectangle.Top + regionDeltaHeight;
                    regionBottom = cd.DigitalZoomRectangle.Bottom + regionDeltaHeight;
                    regionLeft = cd.DigitalZoomRectangle.Left - regionDeltaWidth;
                    regionRight = cd.DigitalZoomRectangle.Right - regionDeltaWidth;
                    break;

                case PtzCommand.DownRight:
                    regionTop = cd.DigitalZoomRectangle.Top + regionDeltaHeight;
                    regionBottom = cd.DigitalZoomRectangle.Bottom + regionDeltaHeight;
                    regionLeft = cd.DigitalZoomRectangle.Left + regionDeltaWidth;
                    regionRight = cd.DigitalZoomRectangle.Right + regionDeltaWidth;
                    break;
            }

            // Clamping happens before the result is stored, so cd.DigitalZoomRectangle always
            // holds the validated region.
            ValidateNewRegion(video, cd, ref regionTop, ref regionBottom, ref regionHeight, ref regionLeft, ref regionRight, ref regionWidth, command);
            cd.DigitalZoomRectangle = new Rectangle(regionLeft, regionTop, regionWidth, regionHeight);
            return cd.DigitalZoomRectangle;
            #endregion
        }

        /// <summary>
        /// Ensure that the region stays within the valid space of the canvas.
        /// </summary>
        protected void ValidateNewRegion(Video video, CameraData cd, ref int regionTop, ref int regionBottom, 
            ref int regionHeight, ref int regionLeft, ref int regionRight, ref int regionWidth, PtzCommand command)
        {
            // The canvas is the full decoded picture; it is empty when neither live nor playback
            // is open.
            Rectangle canvas = GetPictureSize(video, cd);

            // The minimum region is the canvas divided by FontSizeNormal; a smaller result keeps
            // the previous left or top edge.
            if (regionWidth < (canvas.Width / FontSizeNormal))
            {
                regionWidth = canvas.Width / FontSizeNormal;
                regionLeft = cd.DigitalZoomRectangle.Left;
            }

            if (regionHeight < (canvas.Height / FontSizeNormal))
            {
                regionHeight = canvas.Height / FontSizeNormal;
                regionTop =  cd.DigitalZoomRectangle.Top;
            }

            // Growing past the canvas in either direction snaps to the whole picture. For example,
            // ZoomOut on a full 1920x1080 view stays at 1920x1080.
            if ((regionWidth > canvas.Width) || (regionHeight > canvas.Height))
            {
                regionWidth = canvas.Width;
                regionLeft = canvas.Left;
                regionHeight = canvas.Height;
                regionTop = canvas.Top;
            }

            // Edge clamping applies only when the command moves toward that edge or is ZoomOut;
            // diagonal commands are not clamped here.
            if (regionLeft < canvas.Left)
                if (command == PtzCommand.PanLeft  || command ==  PtzCommand.ZoomOut)
                    regionLeft = canvas.Left;

            if (regionRight > canvas.Right)
                if (command == PtzCommand.PanRight || command == PtzCommand.ZoomOut)
                    regionLeft = canvas.Right - regionWidth;

            if (regionTop < canvas.Top)
                if (command == PtzCommand.TiltUp || command == PtzCommand.ZoomOut)
                    regionTop = canvas.Top;

            if (regionBottom > canvas.Bottom)
                if (command == PtzCommand.TiltDown || command == PtzCommand.ZoomOut)
                {
                    // Clamping the bottom moves top up by the region height, so the region ends at
                    // the canvas bottom.
                    regionBottom = canvas.Bottom;
                    regionTop = canvas.Bottom - regionHeight;
                }
        }

        /// <summary>
        /// Get the picture size of the video.
        /// </summary>
        protected Rectangle GetPictureSize(Video video, CameraData cd)
        {
            int port;
            // Picks the decoder port: the local file's port, or else the player index behind the
            // live handle, or else the one behind the playback handle.
            if (video.IsLocalFilePlayback)
                port = cd.FileData.LocalFilePort;
            else
            {
                if (cd.LiveHandle >= 0)
                    port = HikvisionInterop.NET_DVR_GetRealPlayerIndex(Convert.ToUInt32(cd.LiveHandle));
                else if (cd.PlaybackHandle >= 0)
                    port = HikvisionInterop.NET_DVR_GetPlayBackPlayerIndex(Convert.ToUInt32(cd.PlaybackHandle));
                else
                    return new Rectangle(); //neither playback nor live is available. 
            }

            if (!HikvisionInterop.PlayM4_GetPictureSize(port, out int width, out int height))
            {
                // A failed size query clears the stored zoom and logs the error, but still returns
                // a rectangle built from whatever the out values hold.
                cd.DigitalZoomRectangle = Rectangle.Empty;
                string errorMessage = GetErrorMessage();
                FireLogInfo("SDK call failed: PlayM4_GetPictureSize" + errorMessage);
            }

            return new Rectangle(0, 0, width, height);
        }

        protected void DigitalZoomResetZoom(CameraData cd)
        {
            cd.DigitalZoomRectangle = Rectangle.Empty;
        }
        #endregion

        #region ************************* Helper Functions **********************
        public override int DeviceChannelIndexGet(Camera camera)
        {
            // Hybrid IP cameras use their slot directly, while analog cameras on hybrids or DVRs
            // become 1-based. Other devices count from the digital base, so slot 32 with
            // _startIpIdx 32 gives channel 1.
            if (camera.Device.Capabilities.IsHybrid)
            {
                if (camera.IsIpCamera)
                {
                    return camera.Slot;
                }

                return camera.Slot - this.AnalogChannelIndexBase + 1;
            }

            if (camera.Device.Capabilities.IsDvr)
            {
                return camera.Slot - this.AnalogChannelIndexBase + 1;
            }

            return camera.Slot - this.DigitalChannelIndexBase + 1;
        }

        public int DeviceChannelIndex(int cameraNumber)
        {
            // Numbers below the digital base get the analog offset and the rest get the digital
            // offset. With _startIpIdx 32 and _ipslotbase 1, camera number 32 maps to 33.
            if (cameraNumber < this.DigitalChannelIndexBase)
            {
                return cameraNumber + this.AnalogChannelToSlotIndexBase;
            }

            return cameraNumber + this.DigitalChannelToSlotIndexBase;
        }

        /// <summary>
        /// Method to add default cameras to the device.
        /// </summary>
        /// <param name="count"></param>
        public override void AddDefaultCameras(int count)
        {
            // Defaults are created only for a device with no cameras; _cameraData is still left
            // intact in that case.
            if (this.Device.Cameras.Count > 0) //No need to add default cameras when we have connected to device.
                return;

            //We need to clear out the old cameras here.
            _cameraData.Clear();
            // A count of zero leaves the device with no cameras and an empty _cameraData.
            for (int i = 0; i < count; i++)
            {
                string cameraTitle = String.Format("Camera {0}", i + 1);

                Camera camera = new Camera();
                camera.Capabilities.SupportsConfiguration = true;
                camera.Capabilities.VideoFormatH264 = true;
                camera.Capabilities.SupportsMotionDetectionEvent = true;
                camera.Capabilities.SupportsPtz = true;

                camera.Device = this.Device;
                camera.Title = cameraTitle;
                // Slots are 0-based here because AnalogChannelIndexBase is 0, so the cameras fill
                // slots 0 to count-1.
                camera.Slot = i + this.AnalogChannelIndexBase;
                camera.IsVisible = true;
                camera.IsEnabled = true;

                this.Device.Cameras.Add(camera);

                CameraDataAdd(camera, new CameraData(this));
            }
        }
        #endregion

        #region *********** Protocol Helpers ***********

        /// <summary>
        /// Find the protocol name (ie TCP, HTTP, etc) for the given protocol type.
        /// </summary>
        /// <param name="protocolType"></param>
        protected virtual string FindProtocolByType(int protocolType)
        {
            // A negative type means none and short-circuits to an empty name; an unknown type also
            // returns empty.
            if (protocolType < 0)
                return string.Empty;

            // Only the first ProtocolNumber entries of the Protocol array are considered valid.
            for (int iIndex = 0; iIndex < ProtocolList.ProtocolNumber; iIndex++)
            {
                NET_DVR_PROTO_TYPE protocol = ProtocolList.Protocol[iIndex];
                if (protocolType == protocol.Type)
                    return protocol.Description;
            }

            return string.Empty;
        }

        protected virtual int FindProtocolTypeByName(string protocolName)
        {
            // Null or empty names return -1, as do names with no match.
            if (string.IsNullOrEmpty(protocolName))
                return -1;

            for (int iIndex = 0; iIndex < ProtocolList.ProtocolNumber; iIndex++)
            {
                NET_DVR_PROTO_TYPE proto = ProtocolList.Protocol[iIndex];
                string camProtoName = proto.Description;

                // The first entry in list order wins, either by case-insensitive equality or by
                // case-sensitive prefix. A name of TCP therefore also matches a TCP/IP
                // description, and an earlier prefix hit beats a later exact match.
                if (protocolName.Equals(camProtoName, StringComparison.OrdinalIgnoreCase))
                    return (byte)proto.Type;
                else if (camProtoName.StartsWith(protocolName)) // guys where filling in only the first part of name and it should be the default.  Ex TCP/IP instead of just TCP
                    return (byte)proto.Type;
            }

            return -1;
        }

        #endregion
        bool IsPanoramicCamera(string cameraModel)
        {
            // Throws on a null model, since StartsWith is called on the string itself.
            return cameraModel.StartsWith("TVF") || cameraModel.StartsWith("TVPA");
        }

        public override bool DeviceSupportsIpCameraModel(EquipmentManufacturer cameraManufacturer, string cameraModel)
        {
            // Non-panoramic Fenvabex models are accepted here; everything else, including
            // panoramic models, falls to the base rule.
            if (cameraManufacturer == EquipmentManufacturer.Fenvabex && !IsPanoramicCamera(cameraModel))
            {
                return true;
            }

            return base.DeviceSupportsIpCameraModel(cameraManufacturer, cameraModel);
        }

        #region *********** Connection Stuff ***********
        /// <summary>
        /// Model-name prefix lists; the shown code in this file does not reference them.
        /// </summary>
        string[] _cameraModels = {"TVC", "TVD", "TVB", "TVP", "TVF", "TVW", "TVE", "TVA", "TVQ", "TVS", "RS", "TVT", "UVP",};
        /// <summary>
        /// Default start of the digital channel range; the DigitalChannelToSlotIndexBase setter can
        /// lower it.
        /// </summary>
        protected int _startIpIdx = 32;
        string[] _newCameraModels = { "TVGP", "TVMI", "TVLP", "TVTH", "TVPC", "TVHD", "TVUC", "TVPA", "TVFC" };

        /// <summary>
        /// Initializes the SDK.
        /// </summary>
        public override void Initialize()
        {
            // A failed init throws before the reference count is raised, so a failed Initialize
            // needs no matching Shutdown.
            if (!HikvisionInterop.NET_DVR_Init())
            {
                throw new Exception("Hikvision environment initialization failed");
            }

            AudioSetSharedMode();
            // Shared count of Initialize calls; Shutdown releases the SDK only when it falls below
            // 1.
            _referenceCount++;

            //SetConnectTime - Timeout parameters of connection requests
            // 12 - Type of message of timeout, 15000 - Timeout, unit: milliseconds, default value: 3000 milliseconds, range: [300, +∞).
            HikvisionInterop.NET_DVR_SetRecvTimeOut(15000, 12);
            HikvisionInterop.NET_DVR_SetConnectTime(15000, 12);  // Connection timeout is 15 seconds

            if (!string.IsNullOrEmpty(DeviceDriver.SdkLogFilepath))
            {
                // Log level 3 records errors only, and the files go under the configured SDK log
                // path.
                HikvisionInterop.NET_DVR_SetLogToFile(3, String.Format(@"{0}/sdklog", DeviceDriver.SdkLogFilepath), false); // 3 -Error, 4 -Debug
            }
        }

        public override void Shutdown() //Release SDK
        {
            _referenceCount--;
            // Only the last balancing Shutdown cleans up the SDK. If cleanup fails it throws, and
            // the renderer disposal and archiver cleanup below are skipped.
            if (_referenceCount < 1)
            {
                if (!HikvisionInterop.NET_DVR_Cleanup())
                {
                    throw new Exception(String.Format("Couldn't cleanup device {0} - {1}", this.Device.Address, GetErrorMessage()));
                }
            }

            // These two steps run on every Shutdown, not only on the last one.
            DisposeMetadataRenderer();

            // Call this after anything into the event engine is done.
            HikvisionInterop.ARCHIVER_Cleanup();
        }

        /// <summary>
        /// Empty hook that derived drivers can override to release their metadata renderer.
        /// </summary>
        protected virtual void DisposeMetadataRenderer()
        {
        }

        public void LocalConnectSync() //Connect to the device
        {
            IntPtr deviceInfoPointer = IntPtr.Zero;
            try
            {
                //We are allowing the UI to cancel now, because if you connect to one of the DVRs in our universe that are logged in, it will lock the
                //UI thread for about 30 seconds before erroring.  Characteristic of the SDK.
                CancelEventArgs e = new CancelEventArgs();

                // The CancelEventArgs is created locally and not passed to any handler, so this
                // check does not return as written.
                if (e.Cancel)
                {
                    return;
                }

                DeviceInfo deviceInfo = new DeviceInfo();
                deviceInfoPointer = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfo));
                // The SDK fills the device info through this unmanaged block, which the finally
                // always frees.
                Marshal.StructureToPtr(deviceInfo, deviceInfoPointer, false);

                string ipAddress = string.Empty;
                int port = 0;
                if (this.Device.AddressType == AddressType.Ddns)
                {
                    try
                    {
                        // A DDNS lookup failure is only logged, and the address from the failed
                        // lookup is still passed to ResolveHostAddress.
                        this.ResolveDdnsConnection(this.Device.Address, this.Device.Port, this.Device.UserName, this.Device.Password,
                            out ipAddress, out port);
                    }
                    catch (Exception getConnInfoException)
                    {
                        FireLogWarning(getConnInfoException.Message);
                    }

                    ipAddress = this.ResolveHostAddress(ipAddress);
                }
                else //AddressType.Ip
                {
                    ipAddress = this.Device.Address;
                }

                // The login uses the device's configured port; the id stays in _userId for later
                // SDK calls and logout.
                _userId = HikvisionInterop.NET_DVR_Login(ipAddress, this.Device.Port, this.Device.UserName, this.Device.Password, deviceInfoPointer);

                // A negative id means login failed and raises a localized connect error;
                // _isConnected is not set here.
                if (_userId < 0)
                {
                    throw new Exception(String.Format(CoordinatorText.GetText(TextId.HikvisionCommonCouldNotConnectToDevice), Device.Title));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(deviceInfoPointer);
            }
        }

        public void LocalDisconnectSync() //logoff routine (i.e., logout)
        {
            if (this.Device == null)
            {
                throw new Exception("Can't disconnect because device may be offline.");
            }

            // The flag is raised for the duration of the logout. If logout throws, it stays true
            // and _isConnected is not cleared.
            _disconnecting = true;

            // Logout is skipped when no login id is held, but the connection flags are still
            // reset.
            if (_userId != -1)
            {
                bool ok = HikvisionInterop.NET_DVR_Logout_V30(_userId);

                if (!ok)
                {
                    string errorMessage = GetErrorMessage();
                    throw new Exception(string.Format("Couldn't logout - {0}.", errorMessage));
                }
            }

            _isConnected = false;
            _disconnecting = false;
        }

        public override bool TestCredentialsSync()
        {
            // The network reachability check runs first, so an unreachable device fails without a
            // login attempt.
            if (!TestConnectionSync())
            {
                return false;
            }

            int userId = -1;
            string errorMessage = string.Empty;
            IntPtr pointer = IntPtr.Zero;
            try
            {
                DeviceInfo deviceInfo = new DeviceInfo();
                pointer = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfo));
                Marshal.StructureToPtr(deviceInfo, pointer, false);

                string ipAddress = string.Empty;
                int port = 0;
                if (this.Device.AddressType == AddressType.Ddns)
                {
                    this.ResolveDdnsConnection(this.Device.Address, this.Device.Port, this.Device.UserName, this.Device.Password,
                        out ipAddress, out port);

                    ipAddress = this.ResolveHostAddress(ipAddress);
                }
                else //AddressType.Ip
                {
                    ipAddress = this.Device.Address;
                }

                
                // A secure-port device logs in with V31 and the flag set to 1; otherwise the plain
                // login is used.
                if (this.Device.UseSecurePort)
                {
                    // Used this method instead of NET_DVR_Login_V30 to include secure port
                    //              While NET_DVR_Login_V30 will auto negotiate this value internally, that will take more steps. Given equipment established 
                    //              flag, we might as well just pass to dll to improve efficiency.
                    userId = HikvisionInterop.NET_DVR_Login_V31(ipAddress, this.Device.Port, this.Device.UserName, this.Device.Password, (byte) 1, pointer);
                }
                else
                {
                    userId = HikvisionInterop.NET_DVR_Login(ipAddress, this.Device.Port, this.Device.UserName, this.Device.Password, pointer);
                }

                // The test session is logged out at once, so it never touches _userId or the
                // driver's own session.
                if (userId >= 0)
                {
                    HikvisionInterop.NET_DVR_Logout(userId);
                    return true;
                }
            }
            catch (Exception)
            {
                // Any exception, including DDNS resolution failures, counts as a failed test.
                return false;
            }
            finally
            {
                Marshal.FreeHGlobal(pointer);
            }

            return false;
        }

        public override bool TestCredentialsSync(out string errormsg)
        {
            // When the device is unreachable, the SDK's last error text becomes the message.
            if (!TestConnectionSync())
            {
                errormsg = GetErrorMessage();
                return false;
            }

            int userId = -1;
            string errorMessage = string.Empty;
            IntPtr pointer = IntPtr.Zero;
            try
            {
                DeviceInfo deviceInfo = new DeviceInfo();
                pointer = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInfo));
                Marshal.StructureToPtr(deviceInfo, pointer, false);

                string ipAddress = string.Empty;
                int port = 0;
                if (this.Device.AddressType == AddressType.Ddns)
                {
                    this.ResolveDdnsConnection(this.Device.Address, this.Device.Port, this.Device.UserName, this.Device.Password,
                        out ipAddress, out port);

                    ipAddress = this.ResolveHostAddress(ipAddress);
                }
                else //AddressType.Ip
                {
                    ipAddress = this.Device.Address;
                }


                if (this.Device.UseSecurePort)
                {
                    // Used this method instead of NET_DVR_Login_V30 to include secure port
                    //              While NET_DVR_Login_V30 will auto negotiate this value internally, that will take more steps. Given equipment established 
                    //              flag, we might as well just pass to dll to improve efficiency.
                    userId = HikvisionInterop.NET_DVR_Login_V31(ipAddress, this.Device.Port, this.Device.UserName, this.Device.Password, (byte)1, pointer);
                }
                else
                {
                    userId = HikvisionInterop.NET_DVR_Login(ipAddress, this.Device.Port, this.Device.UserName, this.Device.Password, pointer);
                }

                if (userId >= 0)
                {
                    HikvisionInterop.NET_DVR_Logout(userId);
                    errormsg = ErrorCodeHikSdk.NoError.ToString();
                    return true;
                }
                else
                {
                    // Bad credentials and a locked user map to localized texts; any other SDK code
                    // is reported by its enum name.
                    ErrorCodeHikSdk check = GetErrorCode();
                    switch (check)
                    {
                        case ErrorCodeHikSdk.Credentials:
                            errormsg = CoordinatorText.GetText(TextId.CommonErrorMessageInvalidCredentials);
                            break;
                        case ErrorCodeHikSdk.UserLocked:
                            errormsg = CoordinatorText.GetText(TextId.CommonErrorMessageUserLocked);
                            break;
                        default:
                            errormsg = check.ToString();
                            break;
                    }
                    return false;
                }
            }
            catch (Exception)
            {
                // Exceptions are reported as invalid credentials, whatever their cause.
                errormsg = CoordinatorText.GetText(TextId.CommonErrorMessageInvalidCredentials);
                return false;
            }
            finally
            {
                Marshal.FreeHGlobal(pointer);
            }
        }

        #endregion
    }
}
