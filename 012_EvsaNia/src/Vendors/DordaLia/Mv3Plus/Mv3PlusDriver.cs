/*
 * Drives an Mv3Plus mobile recorder through the Mv3PlusInterop SDK wrapper. It covers live and
 * playback viewing, local recording, video archive export, snapshot export from files, event
 * search and disk analysis, and GPS, G-sensor and alarm metadata. Every SDK connection opened by
 * ConnectionCreate is registered in the static AllMv3PlusDrivers map, so the static status and
 * metadata callbacks can route handle-based notifications back to the driver that owns the handle.
 * Playback commands update the shared _currentViewType, _currentSpeed and _currentVideoState
 * fields and push them to the SDK through SetPlaybackVideoStream, which rebuilds its masks from
 * _cameraData. Times move between device time and PRIDEVIO seconds since 1970 using
 * _currentTimeDifferenceFromPridevioTimeInMinutes and the rules in _daylightSavingInformation.
 * Export, snapshot, search and disk-analysis work runs on background workers or threads and
 * reports back through the Fire* events.
 */
using System;
using System.Timers;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Linq;


namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// Device driver for Mv3Plus recorders; a single instance can hold a live handle, a playback
    /// handle, an archive handle and short-lived search or image-log handles at the same time, all
    /// registered in AllMv3PlusDrivers while open.
    /// </summary>
    public class Mv3PlusDriver : DeviceDriver
    {
        #region Variable Declarations        

        /// <summary>
        /// Base of every seconds conversion in this class: ConvertDateTimeToSeconds raises earlier
        /// times to it, ExportVideo ignores ranges that start or end before it, and PlaybackSeek
        /// moves seek targets at or before it one second later.
        /// </summary>
        private static DateTime _baseTime = new DateTime(1970, 1, 1);//The PRIDEVIO time (or GMT) of January 1, 1970, at 00:00:00

        protected List<Device> _devicesPresent = new List<Device>();

        /// <summary>
        /// Shared accumulator filled by DoSearch; the search and disk-analysis workers each copy
        /// its contents into their own list once DoSearch returns.
        /// </summary>
        protected List<SearchResult> _searchResults = new List<SearchResult>();
        
        /// <summary>
        /// Per-camera state keyed by Camera. PlaybackLocalFileOpen, PlaybackPlay(List) and
        /// AddDefaultCameraData add entries, and GetCameraData(Camera) throws for a camera without
        /// one.
        /// </summary>
        protected Dictionary<Camera, CameraData> _cameraData = new Dictionary<Camera, CameraData>();

        /// <summary>
        /// Held in a static field so the delegate handed to SdkShellSetStatusCallback and
        /// SdkShellSetDetectUSB stays reachable for the garbage collector while the SDK keeps the
        /// function pointer.
        /// </summary>
        private static Mv3PlusInterop.DeviceStatusCallbackDelegate StatusCallback = null;

        /// <summary>
        /// Maps each open SDK connection handle to the driver that opened it; the static callbacks
        /// look up hDevice here and ignore handles that are not present. Every access locks on the
        /// dictionary itself.
        /// </summary>
        protected static Dictionary<IntPtr, Mv3PlusDriver> AllMv3PlusDrivers = new Dictionary<IntPtr, Mv3PlusDriver>();

        /// <summary>
        /// Set by Initialize; Shutdown only clears it.
        /// </summary>
        private static bool _isSdkRequiredRelease = false;

        /// <summary>
        /// Keeps the metadata delegate reachable for the same reason as StatusCallback.
        /// </summary>
        private static Mv3PlusInterop.DeviceMetadataCallbackDelegate MetadataCallback = null;

        /// <summary>
        /// Channel count used for snapshot channel masks, the disk-analysis camera list and the
        /// per-camera split of disk-analysis results. SetPlaybackVideoStream swaps in a full mask
        /// only when this is 8 or 4.
        /// </summary>
        protected int _channelCount = 8;

        /// <summary>
        /// View mode sent to SdkShellSetStreamInfo; every playback command sets it before calling
        /// SetPlaybackVideoStream.
        /// </summary>
        private ViewInfoType _currentViewType = ViewInfoType.PlaybackPlay;

        /// <summary>
        /// Speed sent with _currentViewType; pause and frame stepping use Speed0x, and seek, play
        /// and resume use Speed1x.
        /// </summary>
        private Speed _currentSpeed = Speed.Speed1x;

        /// <summary>
        /// Last playback state applied; PlaybackPlay reads it through GetPlaybackPlayViewState, and
        /// the resize handler reads it to decide whether to take a still snapshot.
        /// </summary>
        private VideoState _currentVideoState = VideoState.PlaybackPlaying;

        /// <summary>
        /// Stamped onto the next Gps record while _watermarkFailed is set; ProcessGpsDataAsync then
        /// clears the flag, so the stamp is applied to a single record.
        /// </summary>
        protected DateTime _watermarkErrorTime = DateTime.MinValue;

        /// <summary>
        /// Non-null while a video export is pending; ExportVideo returns without starting a new
        /// export while it is set, and ExportVideoAbort and ClearPointersOnDeviceDisconnected act
        /// on it.
        /// </summary>
        protected VideoExportData _videoExportData;

        /// <summary>
        /// Returned by VideoGetTime for playback videos.
        /// </summary>
        protected DateTime _currentPlaybackTime = DateTime.MinValue;

        /// <summary>
        /// Returned by VideoGetTime for live videos, and taken as the end time of a local recording
        /// in LocalRecordingStop.
        /// </summary>
        protected DateTime _currentLiveTime = DateTime.MinValue;

        /// <summary>
        /// Device offset from PRIDEVIO in minutes, without daylight saving. All Convert*Pridevio* helpers
        /// read it, and a file footer overwrites it on local file playback or snapshot export.
        /// </summary>
        protected int _currentTimeDifferenceFromPridevioTimeInMinutes;

        /// <summary>
        /// When true, the next GPS record is stamped with _watermarkErrorTime and the flag is
        /// reset.
        /// </summary>
        protected bool _watermarkFailed = false;

        /// <summary>
        /// Time of the last paused-state snapshot taken on resize, used to limit how often
        /// TakeSnapShotOnPause runs.
        /// </summary>
        private DateTime _lastControlResizeTime = DateTime.MaxValue;

        /// <summary>
        /// Allows one local recording at a time: LocalRecordingStart throws while it is set and
        /// LocalRecordingStop returns early while it is clear.
        /// </summary>
        private bool _isRecording;

        /// <summary>
        /// Input type given to both SdkShellFileTrans and SdkShellCancelTrans; the cancel call
        /// passes the same pair as the start call.
        /// </summary>
        private const int ImageLogInputType = 4;

        /// <summary>
        /// Output type paired with ImageLogInputType in the same two SDK calls.
        /// </summary>
        private const int ImageLogOutputType = 289;

        /// <summary>
        /// Full mask for four channels; the same constant, 15, is also the multiplier for the
        /// time-zone offsets in LoadVideoPartialFileTag and DoSearch.
        /// </summary>
        protected const int VideoMask4Channel = 0x0F;

        /// <summary>
        /// Full mask for eight channels, substituted by SetPlaybackVideoStream when any playback
        /// camera is active.
        /// </summary>
        protected const int VideoMask8Channel = 0xFF;

        /// <summary>
        /// Metadata mask passed to every SdkShellSetStreamInfo call.
        /// </summary>
        protected const uint MetaMap = 0xFF;

        protected const uint DualMap = 0x00;

        /// <summary>
        /// Passed to SdkShellInitial and used as the size of every BitArray mask. Thirty-two bits
        /// fill exactly the four bytes that BitConverter.ToInt32 reads, and a camera number of 32
        /// or more throws in the BitArray indexer.
        /// </summary>
        protected const int MaxChannels = 32;

        /// <summary>
        /// Holds images from a snapshot export until the 10 ms timer hands them on one at a time;
        /// every access locks on its SyncRoot.
        /// </summary>
        protected Queue _snapshotsQueue = new Queue();

        /// <summary>
        /// Non-null while a snapshot export runs; it holds the image-log handle, the time range,
        /// the interval, the camera mask and the status that the timer and the abort methods check.
        /// </summary>
        protected ExportSnapshotsData _exportSnapshotsData;

        protected MobileDeviceType _deviceType;

        /// <summary>
        /// Chooses how GetGpsSearchParameters and DoSearch encode a GPS search (Dvr or Hdd).
        /// </summary>
        protected MobileModelType _modelType;

        /// <summary>
        /// Worker that runs ExportSnapshots_DoWork; a new one is created for each export.
        /// </summary>
        private BackgroundWorker _imageLogWorker;

        /// <summary>
        /// Start of the range used as FromDate of the disk-analysis search; the base
        /// LoadDeviceRecordingDateParameters leaves it unchanged.
        /// </summary>
        protected DateTime _deviceRecordingStartTime = DateTime.MinValue;

        /// <summary>
        /// End of the range used as ToDate of the disk-analysis search.
        /// </summary>
        protected DateTime _deviceRecordingEndTime = DateTime.MinValue;

        /// <summary>
        /// Search request read by DoSearch. Both searchWorker_DoWork and
        /// InitializeSearchRequestForDiskAnalysis write it, so the two kinds of search share it.
        /// </summary>
        protected SearchRequest _searchRequest;

        /// <summary>
        /// Type of the search item currently being converted in DoSearch.
        /// </summary>
        protected SearchResultType _searchResulType;

        /// <summary>
        /// Single parameter block passed by ref to SdkShellOpenSource. ExportSnapshots,
        /// GetVideoPartialFileTag and PlaybackLocalFileOpen overwrite its device type, model and
        /// file name, so each later ConnectionCreate opens whatever source was set last.
        /// </summary>
        protected OpenDeviceParam _deviceParam;

        /// <summary>
        /// Value of IsConnected; PlaybackLocalFileOpen sets it, and
        /// ClearPointersOnDeviceDisconnected clears it.
        /// </summary>
        protected bool _isConnected;

        /// <summary>
        /// Live-view connection handle; zero means not streaming, and local recording requires it
        /// to be non-zero.
        /// </summary>
        protected IntPtr _liveConnectionPointer;

        /// <summary>
        /// Playback connection handle, created on demand by PlaybackPlay or PlaybackSeek and closed
        /// by SetPlaybackVideoStream once no playback camera remains.
        /// </summary>
        protected IntPtr _playbackConnectionPointer;

        /// <summary>
        /// Daylight-saving rule; its month and week fields are zero-based (DayOccurrence adds one),
        /// and an Enabled value of zero turns off every daylight-saving check.
        /// </summary>
        protected DaylightSavingInformation _daylightSavingInformation;

        /// <summary>
        /// Timer that drains _snapshotsQueue; SnapshotsTimerInit creates it and
        /// SnapshotsQueueCleanup stops it.
        /// </summary>
        protected System.Timers.Timer _snapshotsTimer;

        /// <summary>
        /// Control behind the display handle of the last video passed to PlaybackPlay.
        /// </summary>
        protected Control videoControl;

        public int _videoMaskPlayback;

        /// <summary>
        /// Counts Resize events so that SdkShellUpdateWindow runs once per batch of as many events
        /// as there are active videos.
        /// </summary>
        protected int resizeCallsCount;

        protected const int _allChannelVideoMask = 0xFF;

        /// <summary>
        /// Set when a control is resized to zero width or height; the next full batch of resize
        /// events clears it instead of updating the window.
        /// </summary>
        private bool isFormMainimized = false;

        /// <summary>
        /// Worker for DiskAnalysisRetrieve; DiskAnalysisAbort cancels it.
        /// </summary>
        private BackgroundWorker _diskAnalysisWorker;

        /// <summary>
        /// Worker for Search; SearchAbort cancels it.
        /// </summary>
        private BackgroundWorker _searchWorker;

        /// <summary>
        /// Set by SearchAbort and read once by searchWorker_RunWorkerCompleted, which reports an
        /// abort instead of results and then resets it.
        /// </summary>
        private bool _searchAborted;

        /// <summary>
        /// Hemisphere flag values; ProcessGpsDataAsync negates the longitude when LongitudeEastWest
        /// equals WestDirection.
        /// </summary>
        public const int EastDirection = 0;

        public const int WestDirection = 1;

        public const int NorthDirection = 1;

        public const int SouthDirection = 0;

        #endregion

        #region Public Methods                
        /// <summary>
        /// Only passes the device to the base class; the SDK is not touched until Initialize.
        /// </summary>
        public Mv3PlusDriver(Device device)
            : base(device)
        {
        }

        /// <summary>
        /// Initializes the SDK shell for MaxChannels channels, then registers the status,
        /// USB-detection and metadata callbacks that the rest of the class relies on to receive
        /// device notifications.
        /// </summary>
        public override void Initialize()
        {            
            Mv3PlusInterop.SdkShellInitial(MaxChannels);
            DeviceStatusRetrieve();
            GpsDataRetrieve();            
            _isSdkRequiredRelease = true;            
        }

        /// <summary>
        /// Registers OnStatusRetrieved both as the status callback and as the USB-detection
        /// callback, with a zero instance pointer and a 100-byte unmanaged block as the data
        /// pointer.
        /// </summary>
        protected void DeviceStatusRetrieve()
        {            
            IntPtr intPtr = IntPtr.Zero;            
            IntPtr pData = Marshal.AllocHGlobal(100);
            StatusCallback = new Mv3PlusInterop.DeviceStatusCallbackDelegate(OnStatusRetrieved);
            Mv3PlusInterop.SdkShellSetStatusCallback(intPtr, pData, StatusCallback);
            Mv3PlusInterop.SdkShellSetDetectUSB(pData, StatusCallback);
        }

        /// <summary>
        /// Static entry point for SDK status notifications: it finds the driver that owns hDevice
        /// and forwards the call, returning 0 on every path, including for unknown handles.
        /// </summary>
        public static int OnStatusRetrieved(IntPtr hInstance, IntPtr hDevice, int iType, ref IntPtr pData)
        {
            Mv3PlusDriver mv3PlusDriver;
            // Only the lookup is locked; the instance handler runs after the lock is released, so
            // other threads can register or remove handles while it works.
            lock (AllMv3PlusDrivers)
            {
                if (!AllMv3PlusDrivers.TryGetValue(hDevice, out mv3PlusDriver)) return 0;
            }

            if (mv3PlusDriver != null)
            {
                mv3PlusDriver.Device_StatusRetrieved(hInstance, hDevice, iType, ref pData);
            }           
            
            return 0;
        }

        /// <summary>
        /// Only resets _isSdkRequiredRelease; open connections are released through ConnectionClose
        /// or ClearPointersOnDeviceDisconnected.
        /// </summary>
        public override void Shutdown()
        {
            if (_isSdkRequiredRelease)
            {                                                             
                _isSdkRequiredRelease = false;                
            }            
        }

        /// <summary>
        /// Passes a null state, so the export starts with LastBlockId uint.MaxValue, and reports
        /// exceptions raised while setting up the export through FireException instead of throwing
        /// them.
        /// </summary>
        public override void ExportVideo(Video[] videos, string filePath, DateTime startTime, DateTime endTime)
        {
            try
            {
                ExportVideo(videos, filePath, startTime, endTime, null);
            }
            catch (Exception exception)
            {
                FireException(exception);
            }     
        }
                
        /// <summary>
        /// Starts an asynchronous archive export. It returns silently when either time is before
        /// 1970, when an export is already pending or when no videos are given; otherwise it fills
        /// _videoExportData and starts a worker that writes the archive.
        /// </summary>
        public override void ExportVideo(Video[] videos, string filePath, DateTime startTime, DateTime endTime, string state)
        {
            if (startTime < _baseTime || endTime < _baseTime)
                return;            

            if (_videoExportData != null)
            {
                return;
            }

            if (videos.Length == 0)
            {
                return;
            }

            BackgroundWorker statusChecker = new BackgroundWorker();
            
            statusChecker.DoWork += new DoWorkEventHandler(videoExportStatusChecker_DoWork);
            statusChecker.WorkerSupportsCancellation = true;
            // Assigned before the worker starts, so a second ExportVideo call made in the meantime
            // already sees an export in progress and returns.
            _videoExportData = new VideoExportData();

            List<int> cameraNumbers = new List<int>();

            foreach (Video video in videos)
            {
                _videoExportData.Videos.Add(video);
                cameraNumbers.Add(video.Camera.Number);
            }

            // One bit per camera number; for example cameras 0 and 2 give the mask 5.
            _videoExportData.CameraMask = GetCameraMask(cameraNumbers);
            // The device type is taken from the first video only.
            _videoExportData.DeviceType = videos[0].Camera.Device.Type;
            _videoExportData.VideoFile.StartTime = ConvertToPridevioTime(startTime);
            // The end time goes through the isEndTime overload, which adds back one hour inside
            // the daylight-saving end window.
            _videoExportData.VideoFile.EndTime = ConvertToPridevioTime(endTime, true);
            _videoExportData.VideoFile.Filepath = filePath;            
            _videoExportData.StatusChecker = statusChecker;

            // A numeric state such as "1234" resumes from block 1234; null or non-numeric text
            // gives uint.MaxValue.
            if (!uint.TryParse(state, out _videoExportData.LastBlockId))
                _videoExportData.LastBlockId = uint.MaxValue;

            statusChecker.RunWorkerAsync(_videoExportData);
            // ExportStart is fired as soon as the worker is started; the worker itself reports
            // ExportVideo as completed or failed.
            FireCommandVideoCompleted(videos[0], Command.ExportStart);                     
        }

        /// <summary>
        /// Runs on the worker thread: it opens an Archive connection, stores its handle so
        /// ExportVideoAbort can cancel it, calls SdkShellArchive for the stored range and camera
        /// mask, and then fires ExportVideo completed. Any exception clears _videoExportData and is
        /// reported both as a command failure and as an exception.
        /// </summary>
        private void videoExportStatusChecker_DoWork(object sender, DoWorkEventArgs e)
        {
            VideoExportData videoExportData = (VideoExportData)e.Argument;
            try
            {
                // Opens the connection with whatever _deviceParam currently holds.
                IntPtr pointer = ConnectionCreate(ViewType.Archive);
                if(pointer == IntPtr.Zero)
                {
                    throw new Exception(string.Format("Error while archiving the video of Device {0}", Device.Address));                                    
                }
                if(videoExportData == null)
                {
                    throw new Exception(string.Format("Error while archiving the video of Device {0}", Device.Address)); 
                }

                videoExportData.ArchiveConnectionPointer = pointer;

                int videoOrAudio = 3; // 1 for only video, 2 for only audio, 3 for both

                // Both times are already PRIDEVIO values, converted in ExportVideo; here they only
                // become seconds since 1970.
                int startTime = ConvertDateTimeToSeconds(videoExportData.VideoFile.StartTime);
                int endTime = ConvertDateTimeToSeconds(videoExportData.VideoFile.EndTime);
                int cmap = videoExportData.CameraMask;                
                uint lastBlockId = videoExportData.LastBlockId;

                // The SDK receives the camera mask, the media selector, the time range in seconds,
                // the target path and the block id from which to continue.
                Mv3PlusInterop.SdkShellArchive(pointer, (uint)cmap, (uint)videoOrAudio, startTime, endTime, videoExportData.VideoFile.Filepath, 0, lastBlockId);

                FireCommandVideoCompleted(videoExportData.Videos[0], Command.ExportVideo);
                
            }
            catch (Exception ex)
            {
                // Clearing the field lets a new export start after a failure.
                _videoExportData = null;
                // The failure is reported against the first video of the export.
                FireCommandVideoFailed(videoExportData.Videos[0], Command.ExportVideo, ex.Message);
                FireException(ex);
            }           
        }

        /// <summary>
        /// Cancels the running archive export. It returns without acting when no export exists or
        /// when the worker has not yet stored its archive handle, and the videos argument is not
        /// used.
        /// </summary>
        public override void ExportVideoAbort(Video[] videos)
        {
            if (_videoExportData == null)
            {
                return;
            }

            if (_videoExportData.ArchiveConnectionPointer == IntPtr.Zero)
                return;
            
            // IsAborted is set before the SDK cancel call is made.
            _videoExportData.IsAborted = true;

            // A non-zero return from the cancel call is reported through FireException; the export
            // data stays in place.
            if (Mv3PlusInterop.SdkShellCancelArchive(_videoExportData.ArchiveConnectionPointer) != 0)
                FireException(new Exception("SDK call failed to stop video export"));            
        }
        
        /// <summary>
        /// Checks, in order, that the video is not playback, that a path is given, that no
        /// recording is running and that a live handle exists. Only a live video actually starts
        /// SDK recording, but the start time and the RecordingLocally state are set for any video
        /// that passes the checks.
        /// </summary>
        public override void LocalRecordingStart(Video video, string filePath)
        {
            if (video.IsPlayback)
            {
                throw new InvalidOperationException("Local record is not supported in playback.");
            }

            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("Destination path is empty.");
            }

            if (_isRecording)
            {
                throw new InvalidOperationException("Cannot start a new local recording until the previous recording stops.");
            }

            if (_liveConnectionPointer == IntPtr.Zero)
            {
                throw new InvalidOperationException("Cannot start/stop a live recording when video is not streaming.");                
            }

            // Single-channel mask; camera 3 gives 8.
            int cameraMask = GetCameraMask(video.Camera.Number);
            
            if (video.IsLive)
            {
                // Recording runs on the shared live connection for the masked channel.
                Mv3PlusInterop.SdkShellStartLiveRec(_liveConnectionPointer, cameraMask, filePath);
                _isRecording = true;
                video.LocalFileRecording.Filepath = filePath;
            }
            
            // The start time comes from the local clock, not from device time.
            video.LocalFileRecording.StartTime = DateTime.Now;
                        
            SetVideoState(video, VideoState.RecordingLocally);

            FireCommandVideoCompleted(video, Command.LocalRecordingStart);
        }

        /// <summary>
        /// Stops the local recording, sets the video back to Live and writes the file footer. It
        /// returns silently when nothing is recording, and it throws for playback videos, for a
        /// missing file path or for a missing live handle.
        /// </summary>
        public override void LocalRecordingStop(Video video)
        {
            if (video.IsPlayback)
            {
                throw new InvalidOperationException("Local record is not supported in playback.");
            }

            if (!_isRecording)
            {
                return;
            }

            // GetCameraData(Video) attaches this video to the camera entry, so the path check
            // below reads this video's own recording data.
            CameraData cameraData = GetCameraData(video);

            if(string.IsNullOrEmpty(cameraData.Video.LocalFileRecording.Filepath))
                throw new ArgumentNullException("Filename is empty.");
            
            if (_liveConnectionPointer == IntPtr.Zero)
            {
                throw new InvalidOperationException("Cannot start/stop a live recording when video is not streaming.");
            }

            if (video.IsLive)
            {
                Mv3PlusInterop.SdkShellStopLiveRec(_liveConnectionPointer);
                // This clock value is replaced by _currentLiveTime a few lines later.
                video.LocalFileRecording.EndTime = DateTime.Now;                
            }
            
            _isRecording = false;
                        
            SetVideoState(video, VideoState.Live);

            // The footer receives _currentLiveTime as the end of the recording.
            video.LocalFileRecording.EndTime = _currentLiveTime;

            WriteVideoFileFooter(video, video.LocalFileRecording);

            FireCommandVideoCompleted(video, Command.LocalRecordingStop);
        }

        /// <summary>
        /// Builds one VideoFileTag from the first video's device and camera (type, titles,
        /// device-time range, hour offset, encryption flag) and collects every video's camera
        /// number and title. It then appends the tag to each file in the target directory whose
        /// full path contains the file path with its exported extension removed. A null entry in
        /// the array throws.
        /// </summary>
        public override void WriteVideoFileFooter(Video[] videos, VideoFile videoFile)
        {
            Device device = null;
            int channel = 0;
            string legendFile = string.Empty;            

            VideoFileTag fileTag = new VideoFileTag();

            List<int> cameraNumbers = new List<int>();
            List<string> cameraTitles = new List<string>();

            for (int i = 0; i < videos.Length; i++)
            {
                Video video = videos[i];

                if (video == null)
                    throw new ArgumentNullException("video");

                // Device and camera details are filled only once, from the first video in the
                // array.
                if (device == null)
                {
                    device = video.Camera.Device;
                    fileTag.DeviceType = video.Camera.Device.Type;

                    // Titles longer than 100 characters are cut to their first 99; a title of
                    // exactly 100 characters is kept whole.
                    if (video.Camera.Device.Title.Length > 100)
                        fileTag.DeviceTitle = video.Camera.Device.Title.Substring(0, 99);
                    else
                        fileTag.DeviceTitle = video.Camera.Device.Title;

                    if (video.Camera.Title.Length > 100)
                        fileTag.CameraTitle = video.Camera.Title.Substring(0, 99);
                    else
                        fileTag.CameraTitle = video.Camera.Title;
                    
                    // The PRIDEVIO range is turned back into device time for the footer.
                    fileTag.VideoStartTime = ConvertFromPridevioTimeToDeviceTime(videoFile.StartTime);
                    fileTag.VideoEndTime = ConvertFromPridevioTimeToDeviceTime(videoFile.EndTime);
                    // Example: an offset of -300 minutes on a date inside daylight saving stores
                    // -4.0 hours; outside daylight saving it stores -5.0.
                    fileTag.TimeZoneOffset = (float)GetTotalHoursDiffernceFromPridevioTime(videoFile.StartTime);

                    fileTag.ShowDateTime = true;
                    fileTag.IsEncrypted = IsVideoFileEncrypted(video);
                }


                // Index of the last entry in the exported-extension list, so the last configured
                // extension is the one stripped.
                channel = video.Camera.Device.Capabilities.ExportedVideoFileExtensions.Length - 1;

                // The extension is removed as a whole string from the end of the path, together with
                // the dot before it.
                string exportedExtension = video.Camera.Device.Capabilities.ExportedVideoFileExtensions[channel];
                // Example: a path D:\out\clip.ext with extension ext gives D:\out\clip; a path
                // that does not end with the extension is used whole.
                legendFile = videoFile.Filepath.EndsWith(exportedExtension, StringComparison.OrdinalIgnoreCase) ? videoFile.Filepath.Substring(0, videoFile.Filepath.Length - exportedExtension.Length).TrimEnd('.') : videoFile.Filepath;

                cameraNumbers.Add(video.Camera.Number);
                cameraTitles.Add(video.Camera.Title);
                
            }
         
            
            fileTag.CameraNumbers = cameraNumbers.ToArray();
            fileTag.CameraTitles = cameraTitles.ToArray();
            // Matching is a substring test on the full path, so every file in the folder whose
            // path contains the base name, including files with extra suffixes, receives the tag.
            string dirPath = Path.GetDirectoryName(videoFile.Filepath);
            DirectoryInfo dirinfo = new DirectoryInfo(dirPath);
            FileInfo[] finfo = dirinfo.GetFiles();
            foreach (FileInfo fileInfo in finfo)
            {
                if (fileInfo.FullName.Contains(legendFile))
                    fileTag.AppendToFile(fileInfo.FullName);
            }

        }
                
        /// <summary>
        /// Has the SDK save a snapshot of the camera's video window to a uniquely named temporary
        /// JPEG, copies it into a new Bitmap and deletes the file. It returns null when the camera
        /// has no video window, and GetCameraData throws for an unknown camera.
        /// </summary>
        public override Bitmap ExportSnapshot(Video video)
        {
            CameraData cameraData = GetCameraData(video);
            //get temp path, take a snapshot and save it
            string tempPath = Path.GetTempPath();           
            // A new GUID per call keeps concurrent snapshots from sharing a temporary file.
            tempPath = tempPath + Guid.NewGuid().ToString() + ".jpg";

            Image image;
            Bitmap bmp;
            try
            {
                if( cameraData.VideoPointer == IntPtr.Zero)
                    return null;
             
                Mv3PlusInterop.SdkShellSnapshot(cameraData.VideoPointer, tempPath);

                //convert the saved image into bmp. So file is not in used and can be deleted in finally block
                image = Image.FromFile(tempPath);
                // Copying into a new Bitmap lets the image that holds the file be disposed before
                // the file is deleted below.
                bmp = new Bitmap(image);
                image.Dispose();

                GC.WaitForPendingFinalizers();
                return bmp;
            }
            catch (Exception ex)
            {
                //exceptions will be handled at driver level
                throw ex;
            }
            finally
            {
                //delete the temp file after snapshot invoke
                if (File.Exists(tempPath))
                {                   
                    // The temporary file is removed on every exit path, including the early null
                    // return and exceptions, whenever it exists.
                    File.Delete(tempPath);
                }
            }            
        }
                
        /// <summary>
        /// Cancels a snapshot export synchronously: it marks the export cancelled, stops the timer
        /// and empties the queue, cancels the SDK transfer with the same type pair used to start
        /// it, closes the image-log connection, drops the export data and fires ExportSnapshots
        /// completed. It does nothing when no export or no handle exists.
        /// </summary>
        public override void ExportSnapshotsAbort(string sourceFilepath)
        {
            if (_exportSnapshotsData == null)
                return;

            if (_exportSnapshotsData.ImageLogPointer == IntPtr.Zero)
                return;

            _exportSnapshotsData.Status = ExportSnapshotsStatus.Cancelled;

            SnapshotsQueueCleanup(false);
            Mv3PlusInterop.SdkShellCancelTrans(_exportSnapshotsData.ImageLogPointer, ImageLogInputType, ImageLogOutputType);
            ConnectionClose(_exportSnapshotsData.ImageLogPointer);
            _exportSnapshotsData = null;
            
            FireCommandCompleted(this, Command.ExportSnapshots);
        }

        /// <summary>
        /// Checks the same preconditions as the path overload, then runs the cancel steps on a
        /// named background thread and fires ExportSnapshots completed at once, without waiting for
        /// that thread.
        /// </summary>
        public override void ExportSnapshotsAbort(Device device)
        {
            if (_exportSnapshotsData == null)
                return;

            if (_exportSnapshotsData.ImageLogPointer == IntPtr.Zero)
                return;

            Thread threadAbortExportSnapshots = new Thread(new ParameterizedThreadStart(ExportSnapshotsAbort));
            threadAbortExportSnapshots.IsBackground = true;
            threadAbortExportSnapshots.Name = "Abort Export Snapshots";
            threadAbortExportSnapshots.Start(device);            
            FireCommandCompleted(this, Command.ExportSnapshots);
        }

        /// <summary>
        /// Thread body for the device overload; it performs the same cancel steps as the
        /// synchronous overload and reads _exportSnapshotsData again on this thread.
        /// </summary>
        private void ExportSnapshotsAbort(object deviceObj)
        {
            Device device = (Device)deviceObj;
            _exportSnapshotsData.Status = ExportSnapshotsStatus.Cancelled;
            SnapshotsQueueCleanup(false);
            Mv3PlusInterop.SdkShellCancelTrans(_exportSnapshotsData.ImageLogPointer, ImageLogInputType, ImageLogOutputType);
            ConnectionClose(_exportSnapshotsData.ImageLogPointer);
            _exportSnapshotsData = null;  
        }
        
        /// <summary>
        /// Starts exporting still images from a recorded file. It refuses, with an exception event,
        /// while another export runs; otherwise it points _deviceParam at the file in image mode,
        /// opens an Imagelog connection, takes the time offset from the file footer, converts the
        /// range without daylight saving and starts ExportSnapshots_DoWork on a background worker.
        /// </summary>
        public override void ExportSnapshots(string sourceFilepath, List<int> cameraNumbers, DateTime startTime, DateTime endTime, TimeSpan imageInterval)
        {
            if (_exportSnapshotsData != null)
            {
                FireException(new Exception("Export Snapshots is in  progress..."));
                return;
            }

            // Overwrites the shared parameter block, so later ConnectionCreate calls also open
            // this file until something resets it.
            _deviceParam.dwDeviceType = MobileDeviceType.File;
            _deviceParam.dwModal = MobileModelType.Image;
            _deviceParam.szFileName = sourceFilepath;

            _exportSnapshotsData = new ExportSnapshotsData();

            _exportSnapshotsData.ImageLogPointer = ConnectionCreate(ViewType.Imagelog);

            if (_exportSnapshotsData.ImageLogPointer == IntPtr.Zero)
            {
                _exportSnapshotsData = null;
                FireException(new Exception("Failed to export snapshots..."));
                return;
            }

            //read the file tag from video file and set the time zone
            VideoFileTag fileTag = new VideoFileTag();
            string extension = Path.GetExtension(sourceFilepath);
            extension = extension.TrimStart(new char[] { '.' });
            // A .partial file has its tag built from SDK file information; any other extension is
            // read with VideoFileTag.LoadFromFile.
            if (extension == "partial")
            {
                fileTag = GetVideoPartialFileTag(sourceFilepath);
            }
            else
            {
                fileTag.LoadFromFile(sourceFilepath);
            }
            // Sets the shared offset, so every later time conversion in this driver uses this
            // file's offset.
            ConvertTimeZoneIntoMinutesFromVideoFooter(fileTag.TimeZoneOffset);

            // Local-file conversion ignores daylight saving; example: with an offset of -300,
            // 10:00 becomes 15:00.
            _exportSnapshotsData.StartTime = ConvertToPridevioTimeForLocalFile(startTime);
            _exportSnapshotsData.EndTime = ConvertToPridevioTimeForLocalFile(endTime);
            _exportSnapshotsData.FileName = sourceFilepath;
            // Truncated to whole seconds; an interval of 2.7 s becomes 2.
            _exportSnapshotsData.Interval = (uint)imageInterval.TotalSeconds;            
            _exportSnapshotsData.CameraMask = GetCameraMask(cameraNumbers);
            _imageLogWorker = new BackgroundWorker();
            _imageLogWorker.WorkerSupportsCancellation = true;
            _imageLogWorker.DoWork += new DoWorkEventHandler(ExportSnapshots_DoWork);
            // The worker receives no argument and reads _exportSnapshotsData directly.
            _imageLogWorker.RunWorkerAsync();

        }

        /// <summary>
        /// Producer side of the snapshot queue; the lock lets it be called from any thread while
        /// the timer drains the queue.
        /// </summary>
        public void SnapshotsQueueAddImage(SnapshotsImageData imageInfo)
        {
            lock (_snapshotsQueue.SyncRoot)
            {
                _snapshotsQueue.Enqueue(imageInfo);
            }            
        }

        /// <summary>
        /// Called on each timer tick: it dequeues at most one image and raises its event. When the
        /// queue was already empty and the export status is Completed, it stops the timer, drops
        /// the export data and fires ExportSnapshots completed.
        /// </summary>
        public void SnapshotsQueueProcess()
        {
            SnapshotsImageData imageData = null;

            int queueCount = 0;
            lock (_snapshotsQueue.SyncRoot)
            {
                queueCount = _snapshotsQueue.Count;
                if (queueCount > 0)
                {
                    imageData = (SnapshotsImageData)_snapshotsQueue.Dequeue();
                }
            }
            
            // queueCount is the count taken before the dequeue, so completion fires only on a tick
            // that found the queue already empty, after the last image went out on an earlier
            // tick.
            if (queueCount == 0 && _exportSnapshotsData.Status == ExportSnapshotsStatus.Completed)
            {
                SnapshotsQueueCleanup(true);
                FireCommandCompleted(this, Command.ExportSnapshots);
            }
            if (imageData != null)
            {
                FireExportSnapshotImageFromFileCompleted(imageData.Title, imageData.Image, imageData.Time, imageData.CameraNumber);
            }
        }

        /// <summary>
        /// Stops the timer and empties the queue. Only a true argument also drops
        /// _exportSnapshotsData; the abort paths pass false and drop it themselves after cancelling
        /// the SDK transfer.
        /// </summary>
        public void SnapshotsQueueCleanup(bool clearExportInfo)
        {
            if (_snapshotsTimer != null)
            {
                _snapshotsTimer.Stop();
            }

            lock (_snapshotsQueue.SyncRoot)
            {
                _snapshotsQueue.Clear();
            }

            if (clearExportInfo)
            {
                _exportSnapshotsData = null;
            }
        }

        /// <summary>
        /// Creates and starts a new 10 ms timer bound to SnapshotsTimer_Elapsed, optionally
        /// replacing the queue with an empty one first.
        /// </summary>
        public void SnapshotsTimerInit(bool initQueue)
        {
            if (initQueue)
            {
                _snapshotsQueue = new Queue();
            }
            _snapshotsTimer = new System.Timers.Timer();
            // With one image per tick, at most about 100 images per second are handed on.
            _snapshotsTimer.Interval = 10;
            _snapshotsTimer.Elapsed += new ElapsedEventHandler(SnapshotsTimer_Elapsed);
            _snapshotsTimer.Start();
        }

        /// <summary>
        /// Timer callback; every exception from SnapshotsQueueProcess is discarded, so the next
        /// tick simply tries again.
        /// </summary>
        private void SnapshotsTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                SnapshotsQueueProcess();
            }
            catch (Exception)
            {
                //exceptions are ignored for time being
            }

        }

        /// <summary>
        /// Runs on the image-log worker: it reads the file's recorded range and channel map from
        /// the SDK, clamps the requested range to it, keeps only the requested cameras that the
        /// file contains within _channelCount, and starts the SDK file transfer. On success it
        /// marks the export in progress and starts the queue timer; on failure it closes the
        /// connection, drops the export data and raises an exception event.
        /// </summary>
        private void ExportSnapshots_DoWork(object sender, DoWorkEventArgs e)
        {
            // A second start for an export already marked in progress is ignored.
            if (_exportSnapshotsData.Status == ExportSnapshotsStatus.Inprogress)
                return;
            
            int startTime = ConvertDateTimeToSeconds(_exportSnapshotsData.StartTime);
            int endTime = ConvertDateTimeToSeconds(_exportSnapshotsData.EndTime);

            IntPtr pointer = IntPtr.Zero;            
                                    
            // Unmanaged buffer sized for HardDriveAdvanceInfo, which SdkShellGetDeviceInfo fills
            // and PtrToStructure reads back.
            IntPtr hardDrivePtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(HardDriveAdvanceInfo)));

            int result = Mv3PlusInterop.SdkShellGetDeviceInfo(_exportSnapshotsData.ImageLogPointer, ref pointer, hardDrivePtr);           
            
            HardDriveAdvanceInfo fileInformation = new HardDriveAdvanceInfo();
            fileInformation = (HardDriveAdvanceInfo)Marshal.PtrToStructure(hardDrivePtr, typeof(HardDriveAdvanceInfo));

            // Example: a request for seconds 0 to 5000 against a file holding 1000 to 4000 becomes
            // 1000 to 4000.
            if (endTime > fileInformation.EndTime)
            {
                endTime = (int)fileInformation.EndTime;
            }
            if (startTime < fileInformation.StartTime)
            {
                startTime = (int)fileInformation.StartTime;
            }

            // Four bytes give 32 bits, so any camera index below 32 can be read from both masks.
            BitArray snapshotsCameraMask = new BitArray(BitConverter.GetBytes(_exportSnapshotsData.CameraMask));
            BitArray snapshotsChannelMask = new BitArray(BitConverter.GetBytes((int)fileInformation.VideoMap));

            // A channel is exported only when it is both requested and present in the file;
            // requested mask 7 with file map 5 gives 5.
            int channelMask = 0x00;
            for (int camera = 0; camera < _channelCount; camera++)
            {
                if (snapshotsCameraMask[camera] && snapshotsChannelMask[camera])
                {
                    channelMask = SetBit(camera, channelMask);                   
                }
            }

            result = Mv3PlusInterop.SdkShellFileTrans(_exportSnapshotsData.ImageLogPointer, _exportSnapshotsData.FileName, ImageLogInputType, string.Empty, ImageLogOutputType, channelMask, startTime, endTime, _exportSnapshotsData.Interval, IntPtr.Zero);            
            
            // A return of zero means the transfer started.
            if (result == 0)
            {
                _exportSnapshotsData.Status = ExportSnapshotsStatus.Inprogress;
                SnapshotsTimerInit(true);
            }
            else
            {
                if (_exportSnapshotsData.ImageLogPointer != IntPtr.Zero)
                {
                    ConnectionClose(_exportSnapshotsData.ImageLogPointer);
                }
                _exportSnapshotsData = null;
                FireException(new Exception("Failed to export snapshots..."));                
            }            
        }
        
        /// <summary>
        /// Returns target with the given bit set; bit 3 on 1 gives 9.
        /// </summary>
        private int SetBit(int bit, int target)
        {
            int temp = 0x01;
            temp = temp << bit;
            return target | temp;            
        }

        /// <summary>
        /// Live videos get the last live time, playback videos the last playback time, and anything
        /// else the 1970 base time.
        /// </summary>
        public override DateTime VideoGetTime(Video video)
        {
            if (video.IsLive)
            {
                return _currentLiveTime;
            }
            else if (video.IsPlayback)
            {
                return _currentPlaybackTime;
            }
            return ConvertSecondsSince1970ToDateTime(0);
        }

        public override bool IsConnected
        {
            get
            {
                return _isConnected;
            }
        }

        #endregion

        #region Protected Methods  
        /// <summary>
        /// Registers OnGpsDataRetrieved as the metadata callback, with a zero instance pointer and
        /// a 100-byte unmanaged block as the data pointer.
        /// </summary>
        protected void GpsDataRetrieve()
        {            
            IntPtr intPtr = IntPtr.Zero;
            IntPtr pData  = Marshal.AllocHGlobal(100);
            MetadataCallback = new Mv3PlusInterop.DeviceMetadataCallbackDelegate(OnGpsDataRetrieved);
            Mv3PlusInterop.SdkShellSetMetadataCallback(intPtr, pData, MetadataCallback);
        }

        /// <summary>
        /// Static entry point for SDK metadata; like OnStatusRetrieved it routes by hDevice through
        /// AllMv3PlusDrivers and returns 0 on every path.
        /// </summary>
        public static int OnGpsDataRetrieved(IntPtr hInstance, IntPtr hDevice, int iMetaType, ref IntPtr pMetadata)
        {
            Mv3PlusDriver mv3PlusDriver;
            lock (AllMv3PlusDrivers)
            {
                if (!AllMv3PlusDrivers.TryGetValue(hDevice, out mv3PlusDriver)) return 0;
            }
            
            if (mv3PlusDriver != null)
            {
                mv3PlusDriver.Device_GpsDataRetrieved(hInstance, hDevice, iMetaType, ref pMetadata);
            }            
           
            return 0;   
   
        }

        /// <summary>
        /// Handles one metadata packet. Packets from the live handle are dropped while no live
        /// video is open, and packets from the playback handle while no playback video is open;
        /// packets from other handles pass. The packet updates the digital inputs and, on separate
        /// asynchronous calls, the GPS data.
        /// </summary>
        private void Device_GpsDataRetrieved(IntPtr hInstance, IntPtr hDevice, int iMetaType, ref IntPtr pMetadata)
        {
            if (hDevice == _liveConnectionPointer && GetActiveLiveVideoMask() == 0) return;

            if (hDevice == _playbackConnectionPointer && GetActivePlaybackVideoMask() == 0) return;
            
            DeviceMetaData deviceMetaData = new DeviceMetaData();
            // The object overload of PtrToStructure fills the existing DeviceMetaData instance in
            // place.
            Marshal.PtrToStructure(pMetadata, deviceMetaData);

            UpdateDigitalInputs((int)deviceMetaData.AlarmMap);
                                    
            ASCIIEncoding aSCIIEncoding = new ASCIIEncoding();
            string str = aSCIIEncoding.GetString(deviceMetaData.VehicleId);
            // new char[1] holds a single NUL character, so this trims NUL padding from both ends
            // of the vehicle id.
            string text = str.Trim(new char[1]);            
            ProcessGpsData(deviceMetaData.Gps, deviceMetaData.GSensor, text);

        }

        /// <summary>
        /// Builds a 32-bit mask with the bit of each camera number that currently shows a playback
        /// video; cameras 0 and 3 give 9, and no playback videos give 0.
        /// </summary>
        protected int GetActivePlaybackVideoMask()
        {
            BitArray bitArray = new BitArray(MaxChannels);
            foreach (CameraData value in _cameraData.Values)
            {
                if (value.HasVideo && value.Video.IsPlayback)
                {
                    bitArray[value.Video.Camera.Number] = true;
                }
            }
            // The array has 32 bytes because it is sized from the bit count, but only the first
            // four are written and read.
            byte[] array = new byte[bitArray.Count];
            bitArray.CopyTo(array, 0);
            return BitConverter.ToInt32(array, 0);
        }

        /// <summary>
        /// Same construction as GetActivePlaybackVideoMask, counting live videos instead.
        /// </summary>
        protected int GetActiveLiveVideoMask()
        {
            BitArray bitArray = new BitArray(MaxChannels);
            foreach (CameraData value in _cameraData.Values)
            {
                if (value.HasVideo && value.Video.IsLive)
                {
                    bitArray[value.Video.Camera.Number] = true;
                }
            }
            byte[] array = new byte[bitArray.Count];
            bitArray.CopyTo(array, 0);
            return BitConverter.ToInt32(array, 0);
        }

        /// <summary>
        /// Audio input 0 sets bit 1 and input 1 sets bit 2, so both enabled give 6; the device must
        /// report at least two audio inputs.
        /// </summary>
        protected int GetActiveAudioMask()
        {
            BitArray bitArray = new BitArray(MaxChannels);
            
            bitArray[1] = Device.AudioInputsEnabled[0];
            bitArray[2] = Device.AudioInputsEnabled[1];
            byte[] array = new byte[bitArray.Count];
            bitArray.CopyTo(array, 0);
            return BitConverter.ToInt32(array, 0);            
        }

        /// <summary>
        /// Audio input i sets bit i; inputs [true, false, true] give 5. More than 32 inputs would
        /// throw in the BitArray indexer.
        /// </summary>
        protected int GetActiveAudioMaskFromDeviceAudioInputs()
        {
            BitArray bitArray = new BitArray(MaxChannels);

            for (int i = 0; i < Device.AudioInputsEnabled.Count; i++)
            {
                bitArray[i] = Device.AudioInputsEnabled[i];
            }
            byte[] array = new byte[bitArray.Count];
            bitArray.CopyTo(array, 0);
            return BitConverter.ToInt32(array, 0);
          
        }

        /// <summary>
        /// Mask with a single bit set; channel 5 gives 32, and channels outside 0 to 31 throw.
        /// </summary>
        protected int GetCameraMask(int channel)
        {
            BitArray bitArray = new BitArray(MaxChannels);
            bitArray[channel] = true;
            byte[] array = new byte[bitArray.Count];
            bitArray.CopyTo(array, 0);
            int mask = BitConverter.ToInt32(array, 0);
            return mask;
        }

        /// <summary>
        /// Duplicates set the same bit again and an empty list gives 0; channels [0, 2] give 5.
        /// </summary>
        protected int GetCameraMask(List<int> channels)
        {
            BitArray bitArray = new BitArray(MaxChannels);
            foreach (int item in channels)
            {
                bitArray[item] = true;
            }
            byte[] array = new byte[bitArray.Count];
            bitArray.CopyTo(array, 0);
            int result = BitConverter.ToInt32(array, 0);
            return result;
        }

        /// <summary>
        /// Besides looking up the entry, it stores the video in it, so later mask and state code
        /// sees this video on that camera.
        /// </summary>
        protected CameraData GetCameraData(Video video)
        {
            if (video == null)
                throw new ArgumentNullException("video");

            CameraData data = GetCameraData(video.Camera);
            data.Video = video;
            return data;
        }

        /// <summary>
        /// Throws when the camera has no entry in _cameraData.
        /// </summary>
        protected CameraData GetCameraData(Camera camera)
        {
            if (camera == null)
                throw new ArgumentNullException("camera");
            
            if (!_cameraData.ContainsKey(camera))
                throw new Exception("Camera information not found. Camera may have been removed from device by another client.");
            return _cameraData[camera];
        }

        /// <summary>
        /// Linear search by number that returns the first match; unlike the Camera overload it
        /// returns null when nothing matches.
        /// </summary>
        protected CameraData GetCameraData(int cameraNumber)
        {
            foreach (var camera in _cameraData.Keys)
            {
                if (camera.Number == cameraNumber)
                    return _cameraData[camera];
            }
            return null;
            
        }

        /// <summary>
        /// True only when an export exists and its archive handle equals the given handle.
        /// </summary>
        protected bool CompareVideoExportPointer(IntPtr archiveConnectionPointer)
        {
            if (_videoExportData == null)
                return false;
            return (_videoExportData.ArchiveConnectionPointer == archiveConnectionPointer);
        }


        /// <summary>
        /// Splits the raw value at 1,000,000 into a whole part and a fraction and rounds to five
        /// decimals; 25123456 gives 25.123456, rounded to 25.12346. Decimal.Round uses banker's
        /// rounding at exact midpoints.
        /// </summary>
        private double ConvertIntoLatLonFormat(uint gpsCoordinate)
        {            
            uint devisor = 1000000;
            double floatingValue = 0;
            uint whole = gpsCoordinate / devisor;
            uint fractional = gpsCoordinate - (whole * devisor);            
            double floating = (double)fractional / (double)devisor;
            floatingValue = whole + floating;

            decimal value = Convert.ToDecimal(floatingValue);            
            var result = (double)Decimal.Round(value, 5);
            return result;
        }   

        /// <summary>
        /// Adds the seconds to the 1970 base time; 90 gives 00:01:30 on that day.
        /// </summary>
        protected DateTime ConvertSecondsSince1970ToDateTime(long seconds)
        {
            return _baseTime.AddSeconds(seconds);
        }

        /// <summary>
        /// DVRTime plus TimeZone quarter-hours (900 s each) plus DayLightSaving minutes, all in
        /// seconds; DVRTime 1000, TimeZone 4 and DayLightSaving 60 give 1000 + 3600 + 3600 = 8200.
        /// </summary>
        protected long ConvertPridevioTimeToLocalTime(DvrLocalTime timeInformation)
        {
            return Convert.ToInt64(timeInformation.DVRTime) + Convert.ToInt64(timeInformation.TimeZone) * 15 * 60 + Convert.ToInt64(timeInformation.DayLightSaving) * 60;
        }
        
        /// <summary>
        /// Whole seconds since 1970; times before 1970 are raised to 0 and fractions of a second
        /// are dropped, so 00:01:30.9 gives 90.
        /// </summary>
        protected int ConvertDateTimeToSeconds(DateTime time)
        {
            if (time < _baseTime)
                time = _baseTime;

            return (int)((time.Ticks - _baseTime.Ticks) / TimeSpan.TicksPerSecond);
        }
        
        /// <summary>
        /// Opens an SDK source of the given view type from _deviceParam, starting at time 0, and
        /// registers the handle for this driver. It returns IntPtr.Zero when either SDK call
        /// returns non-zero or when the handle is already registered, so callers treat zero as
        /// failure.
        /// </summary>
        protected IntPtr ConnectionCreate(ViewType type)
        {
            IntPtr pointer = IntPtr.Zero;

            // Math.Min caps the port at 65535 before the ushort cast, so 70000 becomes 65535
            // instead of wrapping.
            _deviceParam.mDvrParam.device.deviceParam.usWebPort = (ushort)Math.Min(UInt16.MaxValue, _device.Port);

            int returnValue = Mv3PlusInterop.SdkShellInitialSource(ref pointer, _deviceParam.dwDeviceType, _deviceParam.dwModal, 0);
            
            if (returnValue != 0)
            {
                return IntPtr.Zero;
            }

            returnValue = Mv3PlusInterop.SdkShellOpenSource(pointer, ref _deviceParam, type, 0);

            if (returnValue != 0)
            {
                return IntPtr.Zero;
            }

            lock (AllMv3PlusDrivers)
            {
                // An already registered handle yields zero, so a handle is never mapped to two
                // drivers.
                if (AllMv3PlusDrivers.ContainsKey(pointer)) return IntPtr.Zero;
                if (pointer != IntPtr.Zero)
                    AllMv3PlusDrivers.Add(pointer, this);
            }

            return pointer;
        }

        /// <summary>
        /// Same as the other overload, but passes the start time in seconds to
        /// SdkShellInitialSource; PlaybackSeek uses it to open playback directly at the seek point.
        /// </summary>
        protected IntPtr ConnectionCreate(ViewType type, DateTime startTime)
        {
            IntPtr pointer = IntPtr.Zero;

            _deviceParam.mDvrParam.device.deviceParam.usWebPort = (ushort)Math.Min(UInt16.MaxValue, _device.Port);

            uint localTime = 0;
            localTime = (uint)ConvertDateTimeToSeconds(startTime);

            int returnValue = Mv3PlusInterop.SdkShellInitialSource(ref pointer, _deviceParam.dwDeviceType, _deviceParam.dwModal, localTime);

            if (returnValue != 0)
            {
                return IntPtr.Zero;
            }

            returnValue = Mv3PlusInterop.SdkShellOpenSource(pointer, ref _deviceParam, type, 0);

            if (returnValue != 0)
            {
                return IntPtr.Zero;
            }

            lock (AllMv3PlusDrivers)
            {
                if (AllMv3PlusDrivers.ContainsKey(pointer)) return IntPtr.Zero;
                if (pointer != IntPtr.Zero)
                    AllMv3PlusDrivers.Add(pointer, this);
            }

            return pointer;
        }
        
        /// <summary>
        /// Closes and releases the source, then unregisters it. It returns false at the first
        /// failing SDK call, in which case the handle stays in AllMv3PlusDrivers.
        /// </summary>
        protected bool ConnectionClose(IntPtr pointer)
        {
            int returnValue = Mv3PlusInterop.SdkShellCloseSource(pointer, _deviceParam.dwModal);
            
            if (returnValue != 0)
            {
                return false;
            }

            returnValue = Mv3PlusInterop.SdkShellReleaseSource(pointer);

            if (returnValue != 0)
            {
                return false;
            }
            
            lock (AllMv3PlusDrivers)
            {
                if(AllMv3PlusDrivers.ContainsKey(pointer))
                    AllMv3PlusDrivers.Remove(pointer);
            }

            return true;
        }

        /// <summary>
        /// Unregisters a handle without any SDK call.
        /// </summary>
        protected void RemoveConnectionPointerFromList(IntPtr pointer)
        {
            lock (AllMv3PlusDrivers)
            {
                if (AllMv3PlusDrivers.ContainsKey(pointer))
                    AllMv3PlusDrivers.Remove(pointer);
            }
        }

        /// <summary>
        /// Returns the occurrenceNumber-th weekday of the month at the given hour and minute, with
        /// month and occurrence zero-based. Example: if the 1st is a Thursday and Sunday is wanted,
        /// (7 - (4 - 0)) % 7 = 3 days gives the 4th, and occurrence 1 adds seven days to give the
        /// 11th.
        /// </summary>
        private DateTime DayOccurrence(int year, int month, DayOfWeek day, int occurrenceNumber, int hour, int minutes)
        {
            month += 1; // convert to DateTime representation
            occurrenceNumber += 1; // convert to DateTime representation

            DateTime firstDay = new DateTime(year, month, 1);
            // A negative weekday difference still works: Monday (1) minus Friday (5) is -4, (7 +
            // 4) % 7 = 4, so the first Friday is the 5th.
            DateTime firstDesiredDay = firstDay.AddDays((7 - (int)(firstDay.DayOfWeek - day)) % 7);
            DateTime desiredDay = firstDesiredDay.AddDays(7 * (occurrenceNumber - 1));

            return desiredDay.AddHours(hour).AddMinutes(minutes);
        }

        /// <summary>
        /// True when the date lies between the start rule and one hour after the end rule, both
        /// ends included. When the start month comes after the end month, the period spans the new
        /// year.
        /// </summary>
        protected bool IsDateUnderDaylightSavings(DateTime datetime)
        {
            if (!Convert.ToBoolean(_daylightSavingInformation.Enabled))
                return false;
                
            // When the start month is after the end month, the period spans the new year and its
            // start is taken from the previous year, or from this year once the start month is reached.
            int year = _daylightSavingInformation.StartMonth > _daylightSavingInformation.EndMonth ? (datetime.Year - 1) : datetime.Year;

            // The end moment is always built in the date's own year, while the start year depends
            // on the spanning check above.
            DateTime startDst = DayOccurrence(year, _daylightSavingInformation.StartMonth, (DayOfWeek)_daylightSavingInformation.StartWeekday, _daylightSavingInformation.StartWeek, _daylightSavingInformation.StartHour, _daylightSavingInformation.StartMinute);
            DateTime endDst = DayOccurrence(datetime.Year, _daylightSavingInformation.EndMonth, (DayOfWeek)_daylightSavingInformation.EndWeekday, _daylightSavingInformation.EndWeek, _daylightSavingInformation.EndHour, _daylightSavingInformation.EndMinute);
            // datetime.Month - 1 turns the calendar month into the same zero-based index as
            // StartMonth; with StartMonth 9 and EndMonth 2, a date in month 11 (index 10) takes
            // its start from this year and its end from next year.
            if (_daylightSavingInformation.StartMonth > _daylightSavingInformation.EndMonth && datetime.Month - 1 >= _daylightSavingInformation.StartMonth)
            {
                startDst = DayOccurrence(datetime.Year, _daylightSavingInformation.StartMonth, (DayOfWeek)_daylightSavingInformation.StartWeekday, _daylightSavingInformation.StartWeek, _daylightSavingInformation.StartHour, _daylightSavingInformation.StartMinute);
                endDst = DayOccurrence(datetime.Year + 1, _daylightSavingInformation.EndMonth, (DayOfWeek)_daylightSavingInformation.EndWeekday, _daylightSavingInformation.EndWeek, _daylightSavingInformation.EndHour, _daylightSavingInformation.EndMinute);
            }
            // The end moment is extended one hour, so times up to an hour after the end rule still
            // count as daylight saving.
            endDst = endDst.AddHours(1);

            if (datetime <= endDst && datetime >= startDst)
                return true;
            
            return false;
        }

        /// <summary>
        /// True only within the first hour after the start rule, both ends included; it picks the
        /// previous year's start when the period spans the new year and the date is before the
        /// start month.
        /// </summary>
        protected bool IsDateUnderDaylightSavingsOnStartTime(DateTime datetime)
        {
            if (!Convert.ToBoolean(_daylightSavingInformation.Enabled))
                return false;

            int year = _daylightSavingInformation.StartMonth > _daylightSavingInformation.EndMonth && datetime.Month - 1 < _daylightSavingInformation.StartMonth ? (datetime.Year - 1) : datetime.Year;

            DateTime startDst = DayOccurrence(year, _daylightSavingInformation.StartMonth, (DayOfWeek)_daylightSavingInformation.StartWeekday, _daylightSavingInformation.StartWeek, _daylightSavingInformation.StartHour, _daylightSavingInformation.StartMinute);
            DateTime endDst = DayOccurrence(datetime.Year, _daylightSavingInformation.EndMonth, (DayOfWeek)_daylightSavingInformation.EndWeekday, _daylightSavingInformation.EndWeek, _daylightSavingInformation.EndHour, _daylightSavingInformation.EndMinute);
  
            if (datetime >= startDst && datetime <= startDst.AddHours(1))            
                return true;

            return false;
        }

        /// <summary>
        /// True from the end rule until one hour after it, both ends included.
        /// </summary>
        protected bool IsDateUnderDaylightSavingsOnEndTime(DateTime datetime)
        {
            if (!Convert.ToBoolean(_daylightSavingInformation.Enabled))
                return false;

            int year = _daylightSavingInformation.StartMonth > _daylightSavingInformation.EndMonth ? (datetime.Year - 1) : datetime.Year;

            DateTime startDst = DayOccurrence(year, _daylightSavingInformation.StartMonth, (DayOfWeek)_daylightSavingInformation.StartWeekday, _daylightSavingInformation.StartWeek, _daylightSavingInformation.StartHour, _daylightSavingInformation.StartMinute);
            DateTime endDst = DayOccurrence(datetime.Year, _daylightSavingInformation.EndMonth, (DayOfWeek)_daylightSavingInformation.EndWeekday, _daylightSavingInformation.EndWeek, _daylightSavingInformation.EndHour, _daylightSavingInformation.EndMinute);
        
            if (datetime >= endDst && datetime <= endDst.AddHours(1))            
                return true;

            return false;
        }

        /// <summary>
        /// Converts device time to PRIDEVIO time by subtracting the device offset, and one hour
        /// more under daylight saving. Inside the first hour after the start rule, every time maps
        /// to the start moment itself. Example outside daylight saving: offset -360 turns 10:00
        /// into 16:00.
        /// </summary>
        protected DateTime ConvertToPridevioTime(DateTime dateTime)
        {
            bool isUnderDaylightSavings = IsDateUnderDaylightSavings(dateTime);

            if (isUnderDaylightSavings)
            {
                // Placeholder only; it is overwritten with the start moment below.
                DateTime dst = DateTime.Now;
                bool isUnderDaylightSavingsOnStartTime = IsDateUnderDaylightSavingsOnStartTime(dateTime);
                bool isUnderDaylightSavingsOnEndTime = IsDateUnderDaylightSavingsOnEndTime(dateTime);

                int year = _daylightSavingInformation.StartMonth > _daylightSavingInformation.EndMonth && dateTime.Month - 1 < _daylightSavingInformation.StartMonth ? (dateTime.Year - 1) : dateTime.Year;

                dst = DayOccurrence(year, _daylightSavingInformation.StartMonth, (DayOfWeek)_daylightSavingInformation.StartWeekday, _daylightSavingInformation.StartWeek, _daylightSavingInformation.StartHour, _daylightSavingInformation.StartMinute);

                if (isUnderDaylightSavingsOnEndTime)
                {
                    // Example: with an offset of -300, 10:00 in daylight saving becomes 10:00 +
                    // 300 - 60 = 14:00 PRIDEVIO.
                    return dateTime.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes * -1 - 60);
                }
                else if (isUnderDaylightSavingsOnStartTime)
                {
                    // A time inside the skipped hour does not exist on the device, so it is mapped
                    // to the start of daylight saving in PRIDEVIO.
                    return dst.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes * -1);
                }
                else
                {
                    return dateTime.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes * -1 - 60);
                }
            }
            return dateTime.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes * -1);            
        }

        /// <summary>
        /// Same mapping as the single-argument overload, except that an end time inside the
        /// daylight-saving end window gets the hour added back. Example: offset -300 and 01:30 in
        /// that window give 01:30 + 300 - 60 + 60 = 06:30 for an end time, or 05:30 otherwise.
        /// </summary>
        protected DateTime ConvertToPridevioTime(DateTime dateTime, bool isEndTime)
        {
            bool isUnderDaylightSavings = IsDateUnderDaylightSavings(dateTime);

            if (isUnderDaylightSavings)
            {
                DateTime dst = DateTime.Now;
                bool isUnderDaylightSavingsOnStartTime = IsDateUnderDaylightSavingsOnStartTime(dateTime);
                bool isUnderDaylightSavingsOnEndTime = IsDateUnderDaylightSavingsOnEndTime(dateTime);
               

                int year = _daylightSavingInformation.StartMonth > _daylightSavingInformation.EndMonth && dateTime.Month - 1 < _daylightSavingInformation.StartMonth ? (dateTime.Year - 1) : dateTime.Year;

                dst = DayOccurrence(year, _daylightSavingInformation.StartMonth, (DayOfWeek)_daylightSavingInformation.StartWeekday, _daylightSavingInformation.StartWeek, _daylightSavingInformation.StartHour, _daylightSavingInformation.StartMinute);

                if (isUnderDaylightSavingsOnEndTime)
                {                     
                    if (isEndTime)
                    {
                        return dateTime.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes * -1 - 60).AddHours(1);                        
                    }
                    else
                    {
                        return dateTime.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes * -1 - 60);
                    }

                }
                else if (isUnderDaylightSavingsOnStartTime)
                {                  
                    return dst.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes * -1);                    
                }
                else
                {                    
                    return dateTime.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes * -1 - 60);
                }              
                                
            }
            return dateTime.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes * -1);            
        }

        /// <summary>
        /// Plain offset shift with no daylight saving, matching the single offset stored in a file
        /// footer; offset +60 turns 10:00 into 09:00.
        /// </summary>
        protected DateTime ConvertToPridevioTimeForLocalFile(DateTime dateTime)
        {
            return dateTime.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes * -1);
        }

        /// <summary>
        /// Inverse of ConvertToPridevioTimeForLocalFile; offset +60 turns 09:00 into 10:00.
        /// </summary>
        protected DateTime ConvertFromPridevioTimeToDeviceTimeForLocalFile(DateTime dateTime)
        {
            return dateTime.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes);
        }

        /// <summary>
        /// Adds the offset, plus one hour when the given value itself falls under the
        /// daylight-saving rule.
        /// </summary>
        protected DateTime ConvertFromPridevioTimeToDeviceTime(DateTime dateTime)
        {
            bool isUnderDaylightSavings = IsDateUnderDaylightSavings(dateTime);

            if (isUnderDaylightSavings)
            {
                // Inverse of ConvertToPridevioTime outside the transition hours. Example: offset -300
                // in daylight saving, 14:00 PRIDEVIO becomes 10:00.
                return dateTime.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes + 60);
            }
            return dateTime.AddMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes);

        }

        /// <summary>
        /// Offset in hours, including the daylight-saving hour when it applies; -300 minutes gives
        /// -4.0 inside daylight saving and -5.0 outside.
        /// </summary>
        protected double GetTotalHoursDiffernceFromPridevioTime(DateTime dateTime)
        {            
            bool isUnderDaylightSavings = IsDateUnderDaylightSavings(dateTime);
            if (isUnderDaylightSavings)
            {                
                TimeSpan dstMinutes = TimeSpan.FromMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes + 60);
                return dstMinutes.TotalHours;
            }            
            return TimeSpan.FromMinutes(_currentTimeDifferenceFromPridevioTimeInMinutes).TotalHours;
        }

        /// <summary>
        /// Stores a footer offset given in hours as whole minutes; -4.5 becomes -270.
        /// Convert.ToInt32 rounds half-minute values to the nearest even number.
        /// </summary>
        protected void ConvertTimeZoneIntoMinutesFromVideoFooter(float timeInHours)
        {
            _currentTimeDifferenceFromPridevioTimeInMinutes = Convert.ToInt32(timeInHours * 60);
        }

        /// <summary>
        /// Tears down everything tied to the connection: it removes each video window and detaches
        /// its video, closes and releases the live, playback and archive handles without checking
        /// the results, unregisters them, drops the export data, marks the device disconnected and
        /// fires the disconnect event.
        /// </summary>
        protected void ClearPointersOnDeviceDisconnected()
        {
            foreach(CameraData cameraData in _cameraData.Values)
            {
                if (cameraData.VideoPointer != IntPtr.Zero)
                {
                    Mv3PlusInterop.SdkShellRemoveVideoWindow(cameraData.VideoPointer);
                    cameraData.Video = null;
                    cameraData.VideoPointer = IntPtr.Zero;
                }           
            }

            if (_liveConnectionPointer != IntPtr.Zero)
            {
                Mv3PlusInterop.SdkShellCloseSource(_liveConnectionPointer, _deviceParam.dwModal);
                Mv3PlusInterop.SdkShellReleaseSource(_liveConnectionPointer);
                lock (AllMv3PlusDrivers)
                {
                    if (AllMv3PlusDrivers.ContainsKey(_liveConnectionPointer))
                        AllMv3PlusDrivers.Remove(_liveConnectionPointer);
                }
            }

            if (_playbackConnectionPointer != IntPtr.Zero)
            {
                Mv3PlusInterop.SdkShellCloseSource(_playbackConnectionPointer, _deviceParam.dwModal);
                Mv3PlusInterop.SdkShellReleaseSource(_playbackConnectionPointer);
                lock (AllMv3PlusDrivers)
                {
                    if (AllMv3PlusDrivers.ContainsKey(_playbackConnectionPointer))
                        AllMv3PlusDrivers.Remove(_playbackConnectionPointer);
                }
            }

            // Handles are zeroed whether or not they were open, so later calls see no connection.
            _liveConnectionPointer = IntPtr.Zero;
            _playbackConnectionPointer = IntPtr.Zero;

            if (_videoExportData != null && _videoExportData.ArchiveConnectionPointer != IntPtr.Zero)
            {               
                Mv3PlusInterop.SdkShellCloseSource(_videoExportData.ArchiveConnectionPointer, _deviceParam.dwModal);
                Mv3PlusInterop.SdkShellReleaseSource(_videoExportData.ArchiveConnectionPointer);
                lock (AllMv3PlusDrivers)
                {
                    if (AllMv3PlusDrivers.ContainsKey(_videoExportData.ArchiveConnectionPointer))
                        AllMv3PlusDrivers.Remove(_videoExportData.ArchiveConnectionPointer);
                }
                _videoExportData.ArchiveConnectionPointer = IntPtr.Zero;
                _videoExportData = null;
            }

            Device.IsConnected = false;
            _isConnected = false;
            FireDeviceDisconnected(this, ConnectionType.All);
        }

        /// <summary>
        /// Builds a tag for a .partial file by opening it as a Search source in image mode and
        /// reading the recorded range, offsets and channel map from the SDK. The device type comes
        /// from the extension left after removing ".video.partial": x.mv3008.video.partial gives
        /// mv3008, which parses as MV3008.
        /// </summary>
        public override VideoFileTag GetVideoPartialFileTag(string FilePath)
        {
            // Overwrites the shared parameter block with the file source.
            _deviceParam.dwModal = MobileModelType.Image;
            _deviceParam.dwDeviceType = MobileDeviceType.File;
            _deviceParam.szFileName = FilePath;
                           
            IntPtr intPtr = ConnectionCreate(ViewType.Search);
            IntPtr pVOID = IntPtr.Zero;
            
            IntPtr hardDrivePtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(HardDriveAdvanceInfo)));

            int result = Mv3PlusInterop.SdkShellGetDeviceInfo(intPtr, ref pVOID, hardDrivePtr);            
            
            HardDriveAdvanceInfo fileInformation = new HardDriveAdvanceInfo();
            fileInformation = (HardDriveAdvanceInfo)Marshal.PtrToStructure(hardDrivePtr, typeof(HardDriveAdvanceInfo));

            VideoFileTag tag = LoadVideoPartialFileTag(fileInformation);            
            tag.DeviceType = GetDeviceTypeFromSecondFileExtension(FilePath.Replace(".video.partial", string.Empty));
            tag.DeviceTitle = tag.DeviceType.ToString();
            // The temporary connection is closed before returning.
            ConnectionClose(intPtr);
            return tag;
        }

        /// <summary>
        /// Converts SDK file information into a tag: offset minutes = TimezoneStartOffset × 15 +
        /// StartDaylightSavings, so 4 and 60 give 120 minutes, a 2.0-hour offset, and times shifted
        /// forward by two hours. Cameras come from the low eight bits of VideoMap and are titled by
        /// number plus one.
        /// </summary>
        private VideoFileTag LoadVideoPartialFileTag(HardDriveAdvanceInfo fileInfomation)
        {
            VideoFileTag fileTag = new VideoFileTag();
            List<int> cameraNumbers = new List<int>();
            List<string> cameraTitles = new List<string>();

            int offset = (fileInfomation.TimezoneStartOffset * VideoMask4Channel + (int)fileInfomation.StartDaylightSavings);
            
            fileTag.VideoStartTime = ConvertSecondsSince1970ToDateTime(fileInfomation.StartTime).AddMinutes(offset);
            fileTag.VideoEndTime = ConvertSecondsSince1970ToDateTime(fileInfomation.EndTime).AddMinutes(offset);
          
            // CameraNumber takes the file's channel count.
            fileTag.CameraNumber = (int)fileInfomation.ChannelCount; 
            cameraNumbers = GetActiveCamerasFromFile(fileInfomation.VideoMap);
            for (int index = 0; index < cameraNumbers.Count; index++)
            {
                cameraTitles.Add("Camera " + (cameraNumbers[index] + 1));
            }

            fileTag.CameraNumbers = cameraNumbers.ToArray();
            fileTag.CameraTitles = cameraTitles.ToArray();
            fileTag.TimeZoneOffset = (float)(offset / 60d);

            return fileTag;
        }

        /// <summary>
        /// Lists the set bits among the low eight bits of the mask; 0x15 gives [0, 2, 4], and
        /// higher bits are ignored.
        /// </summary>
        private List<int> GetActiveCamerasFromFile(uint cameraMask)
        {
            List<int> maskInformation = new List<int>();
            List<int> activeCamerasFromFile = new List<int>();
            maskInformation.Add((cameraMask & 0x01) == 0x01 ? 1 : 0);
            maskInformation.Add((cameraMask & 0x02) == 0x02 ? 1 : 0);
            maskInformation.Add((cameraMask & 0x04) == 0x04 ? 1 : 0);
            maskInformation.Add((cameraMask & 0x08) == 0x08 ? 1 : 0);
            maskInformation.Add((cameraMask & 0x10) == 0x10 ? 1 : 0);
            maskInformation.Add((cameraMask & 0x20) == 0x20 ? 1 : 0);
            maskInformation.Add((cameraMask & 0x40) == 0x40 ? 1 : 0);
            maskInformation.Add((cameraMask & 0x80) == 0x80 ? 1 : 0);

            for (int i = 0; i < maskInformation.Count; i++)
            {
                if (maskInformation[i] == 1)
                {
                    activeCamerasFromFile.Add(i);
                }
            }
            return activeCamerasFromFile;
        }

        /// <summary>
        /// Maps the four known types to model strings; any other type gives an empty string.
        /// </summary>
        public string GetDeviceModel(DeviceType type)
        {
            switch (type)
            {
                case DeviceType.MV3008:
                    return "3008";                    
                case DeviceType.MV3004:
                    return "3004";
                case DeviceType.MV3004Caddy:
                    return "3004Caddy";
                case DeviceType.MV3008Caddy:
                    return "3008Caddy";
                case DeviceType.UnKnown:
                    return string.Empty;

            }
            return string.Empty;
        }

        /// <summary>
        /// Parses the last extension as a DeviceType name, ignoring case, and gives UnKnown when
        /// parsing fails. Enum.Parse also accepts numeric text, which yields that numeric value.
        /// </summary>
        public DeviceType GetDeviceTypeFromSecondFileExtension(string filename)
        {
            string extension = Path.GetExtension(filename);
            extension = extension.TrimStart(new char[] { '.' });
            try
            {
                DeviceType deviceType = (DeviceType)Enum.Parse(typeof(DeviceType), extension, true);
                return deviceType;
            }
            catch (Exception)
            {
                return DeviceType.UnKnown;
            }
        }

        /// <summary>
        /// Opens a recorded file for playback. It makes sure the camera has an entry, points
        /// _deviceParam at the file in image mode, opens a PlaybackView connection, enables the
        /// watermark callback, takes the time offset from the file's footer and sets the play time
        /// to 0. The video window is created later, by PlaybackPlay.
        /// </summary>
        public override void PlaybackLocalFileOpen(Video video)
        {
            string fileName = video.LocalFilePlayback.Filepath;
                        
                        
            if (!_cameraData.ContainsKey(video.Camera))
            {
                _cameraData.Add(video.Camera, new CameraData());
            }
            
            CameraData cameraData = GetCameraData(video);
            cameraData.Video = video;
            
            _deviceParam.dwModal = MobileModelType.Image;
            _deviceParam.dwDeviceType = MobileDeviceType.File;
            _deviceParam.szFileName = fileName;

            _playbackConnectionPointer = ConnectionCreate(ViewType.PlaybackView);

            if (_playbackConnectionPointer == IntPtr.Zero)
            {                
                FireLogWarning("Connection not established");
                return;
            }

            if (_playbackConnectionPointer != IntPtr.Zero)
            {
                Mv3PlusInterop.SdkShellWaterMarkCBEnable(_playbackConnectionPointer, true);
            }

            //read the file tag from video file and set the time zone
            VideoFileTag fileTag = new VideoFileTag();
            string extension = Path.GetExtension(video.LocalFilePlayback.Filepath);
            extension = extension.TrimStart(new char[] { '.' });
            if (extension == "partial")
            {
                fileTag = GetVideoPartialFileTag(video.LocalFilePlayback.Filepath);
            }
            else
            {
                fileTag.LoadFromFile(video.LocalFilePlayback.Filepath);
            }
            ConvertTimeZoneIntoMinutesFromVideoFooter(fileTag.TimeZoneOffset);


            // Uses the same 1 and 10 arguments as SetPlayVideoTime, with 0 seconds.
            Mv3PlusInterop.SdkShellSetPlayTime(_playbackConnectionPointer, 1, 0, 10);            
            
            if (_playbackConnectionPointer != IntPtr.Zero)
            {                
                _isConnected = true;                
            }
        }
        
        /// <summary>
        /// Adds any missing camera entries first, because PlaybackPlay(Video) goes through
        /// GetCameraData, which throws for unknown cameras.
        /// </summary>
        public override void PlaybackPlay(List<Video> videoList)
        {
            foreach(Video video in videoList)
            {
                if (!_cameraData.ContainsKey(video.Camera))
                {
                    _cameraData.Add(video.Camera, new CameraData());
                }
                PlaybackPlay(video);
            }

        }

        /// <summary>
        /// Starts playback for one camera. It hooks the display control's Resize and DoubleClick
        /// events, derives the view mode from the previous state, opens the playback connection if
        /// none exists, creates the camera's video window once and applies the stream. A stream
        /// failure is reported, but the state events still fire. Live videos are ignored.
        /// </summary>
        public override void PlaybackPlay(Video video)
        {
            if (video.IsLive)
            {                
                return;
            }

            // DisplayHandle must belong to a Windows Forms control in this process; otherwise
            // FromHandle gives null.
            videoControl = Control.FromHandle(video.DisplayHandle);
            videoControl.Resize += new EventHandler(videoControl_Resize);
            videoControl.DoubleClick += new EventHandler(videoControl_DoubleClick);

            CameraData cameraData = GetCameraData(video);

            // Also resets the shared state; for example a paused or frame-stepped playback resumes
            // at 1x.
            _currentViewType = GetPlaybackPlayViewState();
            

            if (_playbackConnectionPointer == IntPtr.Zero)
            {                
                _playbackConnectionPointer = ConnectionCreate(ViewType.PlaybackView);
            }

            if (_playbackConnectionPointer == IntPtr.Zero)
            {                
                FireLogWarning("Connection not established");
                return;
            }

            Mv3PlusInterop.SdkShellWaterMarkCBEnable(_playbackConnectionPointer, true);

            if (cameraData.VideoPointer == IntPtr.Zero)
            {
                // The SDK writes the new window handle into VideoPointer through the ref; camera
                // numbers are passed as bytes.
                Mv3PlusInterop.SdkShellCreateVideoWindow(ref cameraData.VideoPointer, _playbackConnectionPointer, (byte)video.Camera.Number, video.DisplayHandle);
            }

            SetVideoState(video, _currentVideoState);           
            
            bool result = SetPlaybackVideoStream();
            if (!result)
            {
                FireCommandVideoFailed(video, Command.PlaybackPlay, "Failed play video");
            }

            FireAllVideoStateChanged(video, _currentVideoState);                        
            FireCommandVideoCompleted(video, Command.PlaybackPlay);            
        }

        /// <summary>
        /// Moves playback to a device time. Local files use the plain footer offset and recorder
        /// playback uses the daylight-saving conversion; targets at or before 1970 become 1970 plus
        /// one second. Without a playback connection, a new one is opened at the target time;
        /// otherwise the play time is set on the existing one.
        /// </summary>
        public override void PlaybackSeek(Video video, DateTime time)
        {
            DateTime convertedTime;
            if (video.IsLocalFilePlayback)
            {
                convertedTime = ConvertToPridevioTimeForLocalFile(time);
            }
            else
            {
                convertedTime = ConvertToPridevioTime(time);
            }

            // Example: a target that converts to exactly the 1970 base time is moved to 00:00:01
            // of that day.
            if (convertedTime <= _baseTime)
            {
                convertedTime = _baseTime.AddSeconds(1);
            }

            if (video.IsLive)
            {
                return;
            }

            CameraData cameraData = GetCameraData(video);

            bool isConnectionCreated = false;
            if (_playbackConnectionPointer == IntPtr.Zero)
            {                
                _playbackConnectionPointer = ConnectionCreate(ViewType.PlaybackView, convertedTime);
                if (_playbackConnectionPointer == IntPtr.Zero)
                {                    
                    FireLogWarning("Connection not established");
                    return;
                }
                isConnectionCreated = true;
            }

            // After a seek, the stream is set to play combined with next frame at 1x.
            _currentViewType = ViewInfoType.PlaybackPlay | ViewInfoType.PlaybackNextFrame;
            _currentSpeed = Speed.Speed1x;
            
            bool result = SetPlaybackVideoStream();
            if (!result)
            {
                FireCommandVideoFailed(video, Command.PlaybackSeek, "Failed play video");
            }

            if (cameraData.VideoPointer == IntPtr.Zero)
            {
                Mv3PlusInterop.SdkShellCreateVideoWindow(ref cameraData.VideoPointer, _playbackConnectionPointer, (byte)video.Camera.Number, video.DisplayHandle);
            }

            // A connection opened just now already starts at the target time, so only an existing
            // connection needs SetPlayVideoTime.
            if (!isConnectionCreated)
            {
                result = SetPlayVideoTime(convertedTime);                
                if (!result)
                {
                    FireCommandVideoFailed(video, Command.PlaybackSeek, "Failed to set seek time");
                }                
            }
            SetVideoState(video, VideoState.PlaybackPlaying);
            FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
            FireCommandVideoCompleted(video, Command.PlaybackSeek);            
            _currentVideoState = VideoState.PlaybackPlaying;
        }

        /// <summary>
        /// Resumes forward play at 1x; unlike PlaybackPlay it throws when the stream cannot be
        /// applied.
        /// </summary>
        public override void PlaybackResume(Video video)
        {
            if (video.IsLive)
            {                
                return;
            }

            _currentViewType = ViewInfoType.PlaybackForward;
            _currentSpeed = Speed.Speed1x;

            if (!SetPlaybackVideoStream())
            {
                throw new Exception("PlaybackResume - SDK call failed: ");
            }            

            SetVideoState(video, VideoState.PlaybackPlaying);
            FireAllVideoStateChanged(video, VideoState.PlaybackPlaying);
            FireCommandVideoCompleted(video, Command.PlaybackResume);            
            _currentVideoState = VideoState.PlaybackPlaying;
        }

        /// <summary>
        /// Pauses by sending the pause view mode with Speed0x to every playback channel.
        /// </summary>
        public override void PlaybackPause(Video video)
        {
            if (video.IsLive)
            {                
                return;
            }

            _currentViewType = ViewInfoType.PlaybackPause;
            _currentSpeed = Speed.Speed0x;

            if (!SetPlaybackVideoStream())
            {
                throw new Exception("PlaybackPause - SDK call failed: ");
            }          

            SetVideoState(video, VideoState.PlaybackPaused);
            FireAllVideoStateChanged(video, VideoState.PlaybackPaused);
            FireCommandVideoCompleted(video, Command.PlaybackPause);           
            _currentVideoState = VideoState.PlaybackPaused;
        }

        /// <summary>
        /// Plays backward at the requested speed if the capabilities list it, otherwise at the
        /// default speed.
        /// </summary>
        public override void PlaybackRewind(Video video, float speed)
        {
            if (video.IsLive)
            {                
                return;
            }

            _currentViewType = ViewInfoType.PlaybackReverse;
            _currentSpeed = GetSupportedFastForwardRewindSpeed(VideoState.PlaybackRewinding, speed);

            if (!SetPlaybackVideoStream())
            {
                throw new Exception("PlaybackRewind - SDK call failed: ");
            }         

            SetVideoState(video, VideoState.PlaybackRewinding);
            FireAllVideoStateChanged(video, VideoState.PlaybackRewinding);
            FireCommandVideoCompleted(video, Command.PlaybackRewind);            
            _currentVideoState = VideoState.PlaybackRewinding;
        }

        /// <summary>
        /// Plays forward at the requested speed if the capabilities list it, otherwise at the
        /// default speed.
        /// </summary>
        public override void PlaybackFastForward(Video video, float speed)
        {
            if (video.IsLive)
            {                
                return;
            }

            _currentViewType = ViewInfoType.PlaybackForward;
            _currentSpeed = GetSupportedFastForwardRewindSpeed(VideoState.PlaybackFastForwarding, speed);            

            if (!SetPlaybackVideoStream())
            {
                throw new Exception("PlaybackFastForward - SDK call failed: ");
            }            

            SetVideoState(video, VideoState.PlaybackFastForwarding);
            FireAllVideoStateChanged(video, VideoState.PlaybackFastForwarding);
            FireCommandVideoCompleted(video, Command.PlaybackFastForward);            
            _currentVideoState = VideoState.PlaybackFastForwarding;
        }

        /// <summary>
        /// Steps one frame back. The video ends up in the Paused state, while _currentVideoState
        /// keeps FramePrevious, which GetPlaybackPlayViewState and the resize handler treat like a
        /// pause.
        /// </summary>
        public override void PlaybackFramePrevious(Video video)
        {
            if (video.IsLive)
            {                
                return;
            }
            _currentViewType = ViewInfoType.PlaybackPreviousFrame;
            _currentSpeed = Speed.Speed0x;

            if (!SetPlaybackVideoStream())
            {
                throw new Exception("PlaybackFramePrevious - SDK call failed: ");
            }            

            SetVideoState(video, VideoState.PlaybackFramePrevious);
            SetVideoState(video, VideoState.PlaybackPaused);
            FireAllVideoStateChanged(video, VideoState.PlaybackFramePrevious);
            FireCommandVideoCompleted(video, Command.PlaybackFramePrevious);            
            _currentVideoState = VideoState.PlaybackFramePrevious;
        }

        /// <summary>
        /// Steps one frame forward, with the same state handling as PlaybackFramePrevious.
        /// </summary>
        public override void PlaybackFrameNext(Video video)
        {
            if (video.IsLive)
            {                
                return;
            }
            _currentViewType = ViewInfoType.PlaybackNextFrame;
            _currentSpeed = Speed.Speed0x;

            if (!SetPlaybackVideoStream())
            {
                throw new Exception("PlaybackFrameNext - SDK call failed: ");
            }            

            SetVideoState(video, VideoState.PlaybackFrameNext);
            SetVideoState(video, VideoState.PlaybackPaused);
            FireAllVideoStateChanged(video, VideoState.PlaybackFrameNext);
            FireCommandVideoCompleted(video, Command.PlaybackFrameNext);            
            _currentVideoState = VideoState.PlaybackFrameNext;
        }

        /// <summary>
        /// Closes one camera's view: it removes its window, reapplies the stream and detaches the
        /// video on success. Once no playback camera remains, the shared state returns to Playing
        /// at 1x.
        /// </summary>
        public override void VideoClose(Video video)
        {
            CameraData cameraData = GetCameraData(video);
            if (cameraData == null)
            {
                return;
            }            

            SetVideoState(video, VideoState.Closed);
            Mv3PlusInterop.SdkShellRemoveVideoWindow(cameraData.VideoPointer);

            if (SetPlaybackVideoStream())
            {
                cameraData.Video = null;
                cameraData.VideoPointer = IntPtr.Zero;

                FireCommandVideoCompleted(video, Command.VideoClose);                
            }
            else
            {
                FireCommandVideoFailed(video, Command.LiveShow, "Failed to close video");
                FireException(new System.Exception("Failed to close video"));
                SetVideoState(video, VideoState.Closed);
            }

            //reset all video states to their default values
            int videoMask = GetActivePlaybackVideoMask();
            if (videoMask != 0) return;

            _currentVideoState = VideoState.PlaybackPlaying;
            _currentViewType = ViewInfoType.PlaybackPlay;
            _currentSpeed = Speed.Speed1x;
        }
              
        /// <summary>
        /// Pushes the shared view mode and speed to the playback connection. Any active playback
        /// camera makes the video mask the full 8- or 4-channel mask, while the audio mask keeps
        /// the active-camera bits. With no playback cameras left, it resets the defaults, disables
        /// every audio input and closes the connection. It returns false only when no playback
        /// handle exists.
        /// </summary>
        protected bool SetPlaybackVideoStream()
        {
            int videoMask = GetActivePlaybackVideoMask();
            int audioMask = videoMask;

            if (_playbackConnectionPointer == IntPtr.Zero)
            {
                return false;
            }          

            if (videoMask == 0)
            {
                SetDefaultStateAndSpeed();
            }

            // Example: cameras 1 and 2 in playback on an 8-channel unit give a video mask of 0xFF
            // and an audio mask of 6.
            if (videoMask > 0 && _channelCount == 8)
            {
                videoMask = VideoMask8Channel;
            }

            if (videoMask > 0 && _channelCount == 4)
            {
                videoMask = VideoMask4Channel;
            }

            if (videoMask == 0)
            {
                for (int i = 0; i < Device.AudioInputsEnabled.Count; i++)
                {
                    Device.AudioInputsEnabled[i] = false;
                }               

                ConnectionClose(_playbackConnectionPointer);
                _playbackConnectionPointer = IntPtr.Zero;                
            }
            else
            {
                Mv3PlusInterop.SdkShellSetStreamInfo(_playbackConnectionPointer, (uint)videoMask, (uint)audioMask, Mv3PlusDriver.MetaMap, 0, (uint)_currentViewType, _currentSpeed);
            }
            return true;
        }

        /// <summary>
        /// Seeks the playback connection to the given time in seconds since 1970; a zero SDK return
        /// counts as success.
        /// </summary>
        protected bool SetPlayVideoTime(DateTime time)
        {
            int seconds = ConvertDateTimeToSeconds(time);
            int returnValue = Mv3PlusInterop.SdkShellSetPlayTime(_playbackConnectionPointer, 1, seconds, 10);
            return (returnValue == 0);
        }

        /// <summary>
        /// Maps the two audio inputs to channel values 1 and 2, or 0 when an input is off, and
        /// passes the playback handle for both channels. The device must report at least two
        /// inputs.
        /// </summary>
        protected void SetPlaybackAudioChannels()
        {
            int mask1 = 0;
            int mask2 = 0;
            if (Device.AudioInputsEnabled[0] && Device.AudioInputsEnabled[1])
            {
                mask1 = 1;
                mask2 = 2;
            }
            else if (Device.AudioInputsEnabled[0])
            {
                mask1 = 1;
                mask2 = 0;
            }
            else if (Device.AudioInputsEnabled[1])
            {
                mask2 = 2;
                mask1 = 0;
            }

            Mv3PlusInterop.SdkShellSetAudioCH(_playbackConnectionPointer, mask1, _playbackConnectionPointer, mask2);            
        }

        /// <summary>
        /// If the capabilities list contains the requested speed, its integer part becomes the
        /// Speed; otherwise the value of the default index field is cast to Speed. A state other
        /// than fast forward or rewind gives 1x.
        /// </summary>
        private Speed GetSupportedFastForwardRewindSpeed(VideoState state, float speed)
        {
            if (state == VideoState.PlaybackFastForwarding)
            {
                for (int index = 0; index < Capabilities.PlaybackFastForwardSpeeds.Length; index++)
                {
                    if (Capabilities.PlaybackFastForwardSpeeds[index] == speed)
                    {
                        return (Speed)(int)speed;
                    }
                }
                return (Speed)Capabilities.PlaybackFastForwardSpeedsDefaultIndex;
            }
            else if (state == VideoState.PlaybackRewinding)
            {
                for (int index = 0; index < Capabilities.PlaybackRewindSpeeds.Length; index++)
                {
                    if (Capabilities.PlaybackRewindSpeeds[index] == speed)
                    {
                        return (Speed)(int)speed;
                    }
                }
                return (Speed)Capabilities.PlaybackRewindSpeedsDefaultIndex;
            }
            return Speed.Speed1x;                     
        }

        /// <summary>
        /// Applies a state to every open video of the same kind (live or playback) as the given
        /// video; playback videos also get their speed index refreshed.
        /// </summary>
        public void FireAllVideoStateChanged(Video video, VideoState state)
        {
            foreach (CameraData data in _cameraData.Values)
            {
                if (data.HasVideo)
                {
                    if (data.Video.IsLive && video.IsPlayback)
                    {
                        continue;
                    }
                    else if (data.Video.IsPlayback && video.IsLive)
                    {
                        continue;
                    }

                    if (video.IsPlayback)
                    {
                        data.Video.PlaybackSpeedIndex = GetCurrnetPlaybackSpeedIndex();
                        SetVideoState(data.Video, state);                        
                    }

                    if (video.IsLive)
                    {                        
                        SetVideoState(data.Video, state);                        
                    }
                }
            }
        }

        /// <summary>
        /// Position of the current speed in the fast-forward list, or 0 when it is not listed.
        /// </summary>
        private int GetCurrnetPlaybackSpeedIndex()
        {
            for (int index = 0; index < Capabilities.PlaybackFastForwardSpeeds.Length; index++)
            {
                if (Capabilities.PlaybackFastForwardSpeeds[index] == (int)_currentSpeed)
                {
                    return index;
                }
            }
            return 0;
        }

        /// <summary>
        /// Defaults used when the last playback camera goes away.
        /// </summary>
        private void SetDefaultStateAndSpeed()
        {
            _currentSpeed = Speed.Speed1x;
            _currentViewType = ViewInfoType.PlaybackPlay;
        }

        /// <summary>
        /// For each open video with a drawing surface, puts a fresh snapshot behind it as a
        /// stretched background image; a null snapshot leaves the background empty.
        /// </summary>
        protected void TakeSnapShotOnPause()
        {           
            foreach (CameraData data in _cameraData.Values)
            {
                if (data.Video != null && data.HasVideo && data.Video.State != default(VideoState))
                {
                    if (data.Video.DrawingSurface == null) continue;
                    Bitmap bitmap =  ExportSnapshot(data.Video);

                    var img = (Image)bitmap;
                    data.Video.DrawingSurface.BackgroundImage = img;
                    data.Video.DrawingSurface.BackgroundImageLayout = ImageLayout.Stretch;
                }
            
            }     
        }

        /// <summary>
        /// Chooses the view mode for PlaybackPlay from the previous state and also updates the
        /// shared state. Playing, paused and frame-stepped states resume at 1x (frame stepping adds
        /// next frame to the mode); rewinding and fast forward keep their state and speed but use
        /// plain play mode.
        /// </summary>
        private ViewInfoType GetPlaybackPlayViewState()
        {            
            switch (_currentVideoState)
            {
                case VideoState.PlaybackPlaying:
                    _currentVideoState = VideoState.PlaybackPlaying;
                    _currentSpeed = Speed.Speed1x;
                    return ViewInfoType.PlaybackPlay;
                case VideoState.PlaybackPaused:
                    _currentVideoState = VideoState.PlaybackPlaying;
                    _currentSpeed = Speed.Speed1x;
                    return ViewInfoType.PlaybackPlay;
                case VideoState.PlaybackFramePrevious:
                case VideoState.PlaybackFrameNext:
                    _currentVideoState = VideoState.PlaybackPlaying;
                    _currentSpeed = Speed.Speed1x;                    
                    return ViewInfoType.PlaybackPlay | ViewInfoType.PlaybackNextFrame;
                case VideoState.PlaybackRewinding:
                    _currentVideoState = VideoState.PlaybackRewinding;                    
                    return ViewInfoType.PlaybackPlay;                  
                case VideoState.PlaybackFastForwarding:
                    _currentVideoState = VideoState.PlaybackFastForwarding;
                    return ViewInfoType.PlaybackPlay;                    
                default:
                    return ViewInfoType.PlaybackPlay;
            }
        }

        
        ///<summary>
        ///This function is protected and is fired when the video control is resized.        
        ///In MDVR3.1.3.0 and below, video goes off-screen when resized due to the aspect ratio.
        ///Therefore, to avoid this, following is done on the resize event.
        ///The video control and the draw surface are resized on the resize event
        ///SdkShellUpdateWindow function is called in driver which updates the video.
        ///The each channel is resized, therefore, the SdkShellUpdateWindow function is 
        ///called once for the window event not for each channel
        ///</summary>

        protected void videoControl_Resize(object sender, EventArgs e)
        {
            // A zero-sized control marks the form as minimized. For a visible control, a paused
            // video gets a still snapshot, and SdkShellUpdateWindow runs once for each batch of
            // resize events equal in size to the number of active videos.
            Control videoControl = (Control)sender;

            if (videoControl.Height != 0 && videoControl.Width != 0)
            {
                if (_currentVideoState == VideoState.PlaybackFramePrevious || _currentVideoState == VideoState.PlaybackFrameNext || _currentVideoState == VideoState.PlaybackPaused)
                {
                    // Seconds is the seconds component, not the total: 0.4 s or 60.3 s since the
                    // last snapshot give 0 and skip it, while 1.2 s gives 1 and takes one.
                    if (DateTime.Now.Subtract(_lastControlResizeTime).Seconds == 0) return;

                    TakeSnapShotOnPause();
                    _lastControlResizeTime = DateTime.Now;
                }
                if (GetActiveVideoCount() > 0)
                {
                    resizeCallsCount++;

                    // Example: with three active videos, the third Resize event triggers the
                    // update and resets the count.
                    if (resizeCallsCount >= GetActiveVideoCount())
                    {
                        // The first batch completed after a minimize only clears the flag, without
                        // updating.
                        if (!isFormMainimized)
                        {
                            Mv3PlusInterop.SdkShellUpdateWindow(0);
                        }
                        else
                        {
                            isFormMainimized = false;
                        }
                        resizeCallsCount = 0;

                    }
                }
               
            }
            else
            {
                isFormMainimized = true;
            }
            
        }

        /// <summary>
        /// This function is protected and is fired when the video control is doublecICKED.        
        /// This is added due to timing issue when newly added channel is being resized.
        /// The video control and the draw surface are resized on the resize event of video control and not 
        /// in updating of the video though SdkShellUpdateWindow function
        /// This event fires to force video update incase if the player is not updated. So this function
        /// makes sure that if video update is missed though resize event it is updated though doubleclick event.
        /// </summary>
        protected void videoControl_DoubleClick(object sender, EventArgs e)
        {
            // Forces a window update and restarts the resize batch count.
            if (GetActiveVideoCount() > 0)
            {
                Mv3PlusInterop.SdkShellUpdateWindow(0);
                resizeCallsCount = 0;
            }
            
        }

        /// <summary>
        /// Counts cameras whose attached video is live or playback.
        /// </summary>
        protected int GetActiveVideoCount()
        {
            int activeVideo = 0;
            foreach (CameraData data in _cameraData.Values)
            {
                if (data.HasVideo)
                {
                    if (data.Video.IsLive || data.Video.IsPlayback)
                    {
                        activeVideo++;
                    }
                }
            }
            return activeVideo;
        }

        /// <summary>
        /// Loads the recording range through the virtual hook, then runs a disk-analysis search on
        /// a new worker; the completed handler reports its result list.
        /// </summary>
        public override void DiskAnalysisRetrieve()
        {
            LoadDeviceRecordingDateParameters();
            _diskAnalysisWorker = new BackgroundWorker();
            _diskAnalysisWorker.DoWork += new DoWorkEventHandler(DiskAnalysis_DoWork);
            _diskAnalysisWorker.WorkerSupportsCancellation = true;
            _diskAnalysisWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DiskAnalysis_RunWorkerCompleted);                       
            _diskAnalysisWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Requests cancellation when the worker is busy and reports the abort at once in every
        /// case.
        /// </summary>
        public override void DiskAnalysisAbort()
        {
            if (_diskAnalysisWorker.IsBusy)
            {
                _diskAnalysisWorker.CancelAsync();
            }
            FireDiskAnalysisAborted(Device);
        }

        /// <summary>
        /// Opens a Search connection, stops early if cancellation is pending, searches every
        /// channel for alarms and video loss over the recording range, copies and clears the shared
        /// results and closes the connection. When it returns early, the result stays null.
        /// </summary>
        protected void DiskAnalysis_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker _worker = sender as BackgroundWorker;
            List<SearchResult> diskAnalysisResults = new List<SearchResult>();

            IntPtr pointer = ConnectionCreate(ViewType.Search);
            if (pointer == IntPtr.Zero)
            {
                FireException(new Exception(string.Format("Failed to search on the device {0}", Device.Title)));
                return;
            }

            if (_worker.CancellationPending)
            {
                ConnectionClose(pointer);
                return;
            }

            // Replaces the contents of the shared _searchRequest, the same object a user search
            // uses.
            InitializeSearchRequestForDiskAnalysis(_channelCount);
            DoSearch(pointer, SearchType.DiskAnalysis, _diskAnalysisWorker);
            diskAnalysisResults.AddRange(_searchResults);
            _searchResults.Clear();
            e.Result = diskAnalysisResults;
            ConnectionClose(pointer);
        }

        protected void DiskAnalysis_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            FireDiskAnalysisRetrieved(Device, e.Result as List<SearchResult>);
        }

        /// <summary>
        /// Resets the shared request, then asks for alarms and video loss on channels 0 to
        /// channelCount - 1 over the device recording range.
        /// </summary>
        private void InitializeSearchRequestForDiskAnalysis(int channelCount)
        {
            if (_searchRequest == null)
            {
                _searchRequest = new SearchRequest();
            }
            ResetSearchRequest();
            _searchRequest.EventTypes.Add(SearchRequestType.Alarms);
            _searchRequest.EventTypes.Add(SearchRequestType.VideoLoss);            
            _searchRequest.FromDate = _deviceRecordingStartTime;
            _searchRequest.ToDate = _deviceRecordingEndTime;
            for (int cameraCount = 0; cameraCount < channelCount; cameraCount++)
            {
                _searchRequest.CameraNumbers.Add(cameraCount);            
            }            
        }

        /// <summary>
        /// Empties the request fields and the shared result list.
        /// </summary>
        private void ResetSearchRequest()
        {
            _searchRequest.CameraNumbers.Clear();
            _searchRequest.EventTypes.Clear();
            _searchRequest.FromDate = DateTime.MinValue;
            _searchRequest.ToDate = DateTime.MinValue;
            _searchRequest.TextToFind = string.Empty;
            _searchResults.Clear();
        }

        /// <summary>
        /// Splits results per camera and turns each camera's sorted start and end times into
        /// consecutive intervals typed by GetClipType. Example: alarm 10–20 and video loss 15–30
        /// give 10–15 alarm, 15–20 alarm and 20–30 video loss. Results with camera -1 are skipped,
        /// and camera numbers must be below _channelCount.
        /// </summary>
        private List<SearchResult> ConvertSearchResultsToDiskAnalysisResults()
        {
            List<List<SearchResult>> searchResultsOfCamera = new List<List<SearchResult>>();

            for (int i = 0; i < _channelCount; i++)
            {
                searchResultsOfCamera.Add(new List<SearchResult>());
            }

            foreach (SearchResult searchResult in _searchResults)
            {
                if (searchResult.CameraNumber >= 0)
                {
                    searchResultsOfCamera[searchResult.CameraNumber].Add(searchResult);
                }
            }

            List<DateTime> dates = new List<DateTime>();
            List<SearchResult> collectedResult = new List<SearchResult>();
            int cameraNumber = -1;

            for (int camera = 0; camera < _channelCount; camera++)
            {
                dates.Clear();
                foreach (SearchResult result in searchResultsOfCamera[camera])
                {
                    dates.Add(result.StartTime);
                    dates.Add(result.EndTime);
                    cameraNumber = result.CameraNumber;
                }
                dates.Sort();

                for (int index = 0; index < dates.Count - 1; index++)
                {
                    DateTime startTime = dates[index];
                    DateTime endTime = dates[index + 1];
                    // Equal neighbouring boundaries would form an empty interval, so they are
                    // skipped.
                    if (startTime == endTime)
                    {
                        continue;
                    }

                    SearchResultType clipType = GetClipType(startTime, endTime, searchResultsOfCamera[camera]);
                    if (clipType != SearchResultType.Other)
                    {
                        collectedResult.Add(new SearchResult(dates[index], dates[index + 1], Device, cameraNumber, clipType, "", "", "", 0));
                    }
                }
            }
            return collectedResult;
        }

        /// <summary>
        /// Combines the types of every result that fully covers the interval; alarms take priority
        /// over video loss, and an interval covered by neither is NormalVideo.
        /// </summary>
        private SearchResultType GetClipType(DateTime startTime, DateTime endTime, List<SearchResult> searchResult)
        {
            SearchResultType clipType = SearchResultType.Other;
            foreach (SearchResult result in searchResult)
            {
                if (startTime >= result.StartTime && endTime <= result.EndTime)
                {
                    clipType |= result.Type;
                }
            }

            if ((clipType & SearchResultType.Alarms) == SearchResultType.Alarms)
            {
                return SearchResultType.Alarms;
            }
            else if ((clipType & SearchResultType.VideoLoss) == SearchResultType.VideoLoss)
            {
                return SearchResultType.VideoLoss;
            }

            return SearchResultType.NormalVideo;
        }

        /// <summary>
        /// Hook that fills the recording range before disk analysis; the base version does nothing.
        /// </summary>
        protected virtual void LoadDeviceRecordingDateParameters()
        {
            
        }

        #endregion

        #region Search       
        /// <summary>
        /// This functions does Asynchronous search
        /// </summary>
        public override void Search(SearchRequest searchRequest)
        {            
            // Results are cleared on the calling thread before the worker starts.
            _searchResults.Clear();

            if (searchRequest.EventTypes.Count == 0)
            {
                FireException(new Exception("No event types provided"));
                return;
            }

            _searchWorker = new BackgroundWorker();
            _searchWorker.DoWork += new DoWorkEventHandler(searchWorker_DoWork);
            _searchWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(searchWorker_RunWorkerCompleted);
            _searchWorker.WorkerSupportsCancellation = true;
            _searchWorker.RunWorkerAsync(searchRequest);
        }

        /// <summary>
        /// Run Worker Event Handler
        /// </summary>
        private void searchWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker publishes its request to the shared field that DoSearch reads.
            _searchRequest = e.Argument as SearchRequest;
            BackgroundWorker backgroundWorker = sender as BackgroundWorker;
            List<SearchResult> searchResult = new List<SearchResult>();
            IntPtr pointer = ConnectionCreate(ViewType.Search);
            if (pointer == IntPtr.Zero)
            {
                FireException(new Exception(string.Format("Failed to search on the device {0}", Device.Title)));
                return;
            }

            DoSearch(pointer, SearchType.Search, backgroundWorker);
            searchResult.AddRange(_searchResults);
            e.Result = searchResult;
            ConnectionClose(pointer);
        }

        /// <summary>
        /// Run Worker competed Event Handler
        /// </summary>
        private void searchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An aborted search reports the abort once and resets the flag; otherwise the results
            // are reported, followed by 100 percent progress.
            if (_searchAborted)
            {
                FireSearchAborted(_device, _searchRequest);
                _searchAborted = false;
                return;
            }
            FireSearchResultsRetrieved(_device, e.Result as List<SearchResult>);            
            FireSearchProgress(_device, 100);
        }
        
        /// <summary>
        /// Sums 1 &lt;&lt; n for each requested camera; cameras [0, 3] give 9. A duplicate number
        /// adds its bit twice, so [1, 1] gives 4.
        /// </summary>
        private uint GetSearchMask()
        {
            uint searchMask = 0;
            for (int i = 0; i < _searchRequest.CameraNumbers.Count; i++)
            {
                searchMask += (uint)(1 << _searchRequest.CameraNumbers[i]);
            }
            return searchMask;
        }

        /// <summary>
        /// Lists the set bits of a 32-bit mask; 0x0A gives [1, 3], and 0 gives an empty list.
        /// </summary>
        private List<int> GetCameraNumbers(uint cameraMask)
        {
            List<int> cameraNumbers = new List<int>();
            if (cameraMask == 0) return cameraNumbers;

            BitArray bits = new BitArray(BitConverter.GetBytes(cameraMask));
            for (int i = 0; i <= bits.Count - 1; i++)
            {
                if (bits[i])
                {
                    cameraNumbers.Add(i);
                }
            }
            return cameraNumbers;
        }

        /// <summary>
        /// Turns the request's GPS rectangle into SDK search values: the absolute coordinates are
        /// scaled by 1,000,000, the same factor ConvertIntoLatLonFormat divides by. Left, Top,
        /// Right and Bottom feed lat1, lon1, lat2 and lon2 as named below. A Dvr model adds sign
        /// flags (0 for negative, 1 otherwise), and an Hdd model uses fixed flags.
        /// </summary>
        private MetaSearchParam GetGpsSearchParameters()
        {
            MetaSearchParam metaSearchParameters = new MetaSearchParam();

            double lat1 = _searchRequest.GpsRegion.Rectangle.Left;
            double lon1 = _searchRequest.GpsRegion.Rectangle.Top;
            double lat2 = _searchRequest.GpsRegion.Rectangle.Right;
            double lon2 = _searchRequest.GpsRegion.Rectangle.Bottom;

            // Example: -80.5 becomes 80500000, with its sign kept only in the Dvr flag.
            metaSearchParameters.gps_lon1 = (uint)(Math.Abs(lat1) * 1000000);
            metaSearchParameters.gps_lat1 = (uint)(Math.Abs(lon1) * 1000000);
            metaSearchParameters.gps_lon2 = (uint)(Math.Abs(lat2) * 1000000);
            metaSearchParameters.gps_lat2 = (uint)(Math.Abs(lon2) * 1000000);

            if (_modelType == MobileModelType.Dvr)
            {
                metaSearchParameters.mode = 1;
                metaSearchParameters.range = 0;
                metaSearchParameters.gps_lon1_ew = (byte)(lat1 < 0 ? 0 : 1);
                metaSearchParameters.gps_lat1_sn = (byte)(lon1 < 0 ? 0 : 1);
                metaSearchParameters.gps_lon2_ew = (byte)(lat2 < 0 ? 0 : 1);
                metaSearchParameters.gps_lat2_sn = (byte)(lon2 < 0 ? 0 : 1);
            }
            else if (_modelType == MobileModelType.Hdd)
            {
                metaSearchParameters.gps_inout = 3;
                metaSearchParameters.gps_lat1_sn = 1;
                metaSearchParameters.gps_lat2_sn = 1;
                metaSearchParameters.gps_lon1_ew = 0;
                metaSearchParameters.gps_lon2_ew = 0;
            }

            return metaSearchParameters;
        }

        /// <summary>
        /// Runs one SDK event search over the request's cameras and converted time range and
        /// appends a SearchResult for each returned item to _searchResults. Cancellation is checked
        /// before each item, and exceptions are reported through FireException; in both cases the
        /// results gathered so far are kept.
        /// </summary>
        protected virtual void DoSearch(IntPtr connectionPointer, SearchType type, BackgroundWorker worker)
        {                                 
            uint cameraMask = GetSearchMask();
            // Both request times pass through the daylight-saving conversion before becoming
            // seconds since 1970.
            int startTime = ConvertDateTimeToSeconds(ConvertToPridevioTime(_searchRequest.FromDate));
            int endTime = ConvertDateTimeToSeconds(ConvertToPridevioTime(_searchRequest.ToDate));
             
            int searchFlag = 0;

            bool isDiskAnalysis = false;
            MetaSearchParam metaSearchParameters = new MetaSearchParam();
            try
            {
                // This flag is set for every search; the following flags are added according to
                // the search type and the requested events.
                searchFlag |= 0x08000000;

                if (type == SearchType.DiskAnalysis || _searchRequest.ContainsEvent(SearchRequestType.All))
                {
                    searchFlag |= 0x20000000;
                    isDiskAnalysis = true;
                }

                if (_searchRequest.ContainsEvent(SearchRequestType.Alarms) || _searchRequest.ContainsEvent(SearchRequestType.All))
                {
                    searchFlag |= 0x01;
                }

                if (_searchRequest.ContainsEvent(SearchRequestType.VideoLoss) || _searchRequest.ContainsEvent(SearchRequestType.All))
                {
                    searchFlag |= 0x02;
                }

                if (_searchRequest.ContainsEvent(SearchRequestType.Event) || _searchRequest.ContainsEvent(SearchRequestType.All))
                {
                    searchFlag |= 0x80;
                }

                metaSearchParameters.AlarmIndex = 0xFF;                
                metaSearchParameters.VehicleIndex = 0xFFFF;

                // An empty camera list searches every channel.
                if (cameraMask == 0)
                {
                    cameraMask = UInt32.MaxValue;
                }

                if (_searchRequest.ContainsEvent(SearchRequestType.GpsSearch))
                {
                    // A GPS search replaces the whole parameter structure with the one built by
                    // GetGpsSearchParameters.
                    metaSearchParameters = GetGpsSearchParameters();

                    if (_modelType == MobileModelType.Dvr)
                    {
                        searchFlag |= 0x02000000;
                    }
                    else if (_modelType == MobileModelType.Hdd)
                    {
                        searchFlag |= 0x400;
                    }
                }

                Mv3PlusInterop.SdkShellSearchEventList(connectionPointer, cameraMask, startTime, endTime, (uint)searchFlag, metaSearchParameters);
           
                int count = Mv3PlusInterop.SdkShellGetSearchEventCount(connectionPointer);
                
                for (int i = 0; i < count; i++)
                {
                    if (worker.CancellationPending)
                        return;

                    IntPtr intPtr = IntPtr.Zero;
                    // Each item gets its own unmanaged buffer sized for SearchResultInfo.
                    IntPtr pVOID = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SearchResultInfo)));

                    int result = 0;
                    Mv3PlusInterop.SdkShellGetSearchEventItem(connectionPointer, i, i, out result, ref intPtr, pVOID);

                    SearchResultInfo searchResultInfo = new SearchResultInfo();
                    searchResultInfo = (SearchResultInfo)Marshal.PtrToStructure(pVOID, typeof(SearchResultInfo));
                    
                    DateTime startSearchTime = _baseTime.AddSeconds((int)searchResultInfo.StartTime);
                    DateTime endSearchTime = _baseTime.AddSeconds((int)searchResultInfo.EndTime); // seconds since 1970                    
                    // The start moves back by ucPre minutes; 2 moves it 120 s earlier. Items whose
                    // start is not before their end are skipped.
                    startSearchTime = startSearchTime.AddMinutes((-1) * searchResultInfo.ucPre); 
                    if (startSearchTime == endSearchTime || startSearchTime > endSearchTime) continue;

                    // The quarter-hour offset times 15 plus daylight-saving minutes converts the
                    // PRIDEVIO result to device time. Example: offset -20 and daylight saving 60 give
                    // -240 minutes.
                    int totalOffsetInMinutes = ((int)searchResultInfo.offset * VideoMask4Channel + (int)searchResultInfo.dst);

                    // Both ends are shifted by the offset from the comment above, into device
                    // time.
                    startSearchTime = startSearchTime.AddMinutes(totalOffsetInMinutes);
                    endSearchTime = endSearchTime.AddMinutes(totalOffsetInMinutes);
                                        
                    _searchResulType = GetSearchResultType((int)searchResultInfo.uiEventType);
                    // Disk analysis keeps every item; a normal search keeps items whose type is
                    // not Other.
                    if (isDiskAnalysis || _searchResulType != SearchResultType.Other)
                    {
                        List<int> tempCameraNumbers = GetCameraNumbers(searchResultInfo.chnmap);

                        // An item without channel bits becomes one result per device camera when
                        // All was requested, or a single result with camera -1 otherwise.
                        if (tempCameraNumbers.Count == 0)
                        {
                            if (_searchRequest.ContainsEvent(SearchRequestType.All))
                            {
                                for (int number = 0; number < Device.Cameras.Count; number++)
                                {
                                    _searchResults.Add(new SearchResult(startSearchTime, endSearchTime, this.Device, number, _searchResulType, "", GetAlarmTitle(_searchResulType, searchResultInfo.a_index), "", 0));
                                }
                            }
                            else
                            {
                                _searchResults.Add(new SearchResult(startSearchTime, endSearchTime, this.Device, -1, _searchResulType, "", GetAlarmTitle(_searchResulType, searchResultInfo.a_index), "", 0));
                            }                            
                        }
                        else
                        {
                            for (int number = 0; number < tempCameraNumbers.Count; number++)
                            {
                                _searchResults.Add(new SearchResult(startSearchTime, endSearchTime, this.Device, tempCameraNumbers[number], _searchResulType, "", GetAlarmTitle(_searchResulType, searchResultInfo.a_index), "", 0));
                            }
                        }                        
                    }
                }
            }
            catch (System.Exception exp)
            {
                FireException(exp);
            }
            
            
        }

        /// <summary>
        /// Only alarm results with an index inside the digital-input list get that input's title;
        /// all others get an empty string.
        /// </summary>
        private string GetAlarmTitle(SearchResultType type, int alarmNumber)
        {
            if (type != SearchResultType.Alarms || Device.DigitalInputs.Count <= alarmNumber)
            {
                return string.Empty;
            }
            return Device.DigitalInputs[alarmNumber].Title;
        }

        /// <summary>
        /// Maps SDK event codes to result types; any unlisted code is NormalVideo.
        /// </summary>
        private SearchResultType GetSearchResultType(int type)
        {
            switch (type)
            {
                case 0://Alarm
                    return SearchResultType.Alarms;
                case 1://Video Loss
                    return SearchResultType.VideoLoss;
                case 2://LEFT
                case 3://RIGHT
                case 4://STOP
                case 5://View
                case 6://加速
                case 7://減速
                    return SearchResultType.Event;
                case 10://GPS       
                case 11://GPS         
                case 14://GSENSOR
                    return SearchResultType.GpsSearch;
                case 29://Video Mask
                    return SearchResultType.NormalVideo;
                default:
                    return SearchResultType.NormalVideo;
            }
        }

        /// <summary>
        /// This functions aborts search
        /// </summary>
        public override void SearchAbort()
        {
            if (_searchWorker == null)
                return;
            if (_searchWorker.IsBusy)
            {
                _searchAborted = true;
                _searchWorker.CancelAsync();
            }
        }
        #endregion

        #region Structs    

        /// <summary>
        /// Per-camera state: the attached video, if any, and the SDK window handle, which stays
        /// zero until SdkShellCreateVideoWindow fills it.
        /// </summary>
        public class CameraData
        {
            public Video Video;            
            public bool HasVideo { get { return Video != null; } }            
            public IntPtr VideoPointer = IntPtr.Zero;     
        }

        /// <summary>
        /// State of one archive export, shared between ExportVideo, its worker and
        /// ExportVideoAbort.
        /// </summary>
        public class VideoExportData
        {
            public List<Video> Videos = new List<Video>();            
            public VideoFile VideoFile = new VideoFile();
            public DeviceType DeviceType;           
            public BackgroundWorker StatusChecker;
            public IntPtr ArchiveConnectionPointer = IntPtr.Zero;
            public int CameraMask;            
            public bool IsAborted;
            public uint LastBlockId;            
        }

        /// <summary>
        /// One exported image waiting in _snapshotsQueue, with its title, time and camera number.
        /// </summary>
        public class SnapshotsImageData
        {
            public Image Image;
            public string Title;
            public DateTime Time;
            public int CameraNumber;

            public SnapshotsImageData(int cameraNumber, string title, DateTime dateTime, Image image)
            {
                Image = image;
                Title = title;
                Time = dateTime;
                CameraNumber = cameraNumber;
            }
        }

        #endregion

        /// <summary>
        /// Invoked through BeginInvoke so GPS processing runs on a pool thread, not on the SDK
        /// callback thread.
        /// </summary>
        public delegate void ProcessGpsDatasAsyncDelegate(GPSInfo gps, GSensorInfo gsensor, string vehicleId);

        public delegate void UpdateDigitalInputsAsyncDelegate(int alarmMap);

        /// <summary>
        /// Rounds a course value to one of 17 indices in steps of 450. Values within 112.5 of a
        /// multiple of 450 snap to twice that multiple, and the rest take the odd index between.
        /// 500 gives 2, 700 gives 3, 850 gives 4 and 3599 gives 16; values below 0 or from 3600 up
        /// give 0.
        /// </summary>
        private int GetGpsDirection(int degree)
        {
            for (int sector = 0; sector < 8; sector++)
            {
                if (degree >= sector * 450 && degree < 450 * (sector + 1))
                {
                    if (degree == sector * 450)
                        return 2 * sector;

                    if (Math.Abs(degree - sector * 450) * 10 < 1125)
                        return 2 * sector;

                    if (Math.Abs(degree - (sector + 1) * 450) * 10 < 1125)
                        return 2 * (sector + 1);

                    return 2 * sector + 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Copies bit i of the alarm map into the digital input numbered i; inputs numbered 32 or
        /// higher keep their value.
        /// </summary>
        private void UpdateDigitalInputsAsync(int alarmMap)
        {
            BitArray bitArray = new BitArray(BitConverter.GetBytes(alarmMap));
            for (int i = 0; i <= bitArray.Count - 1; i++)
            {
                foreach (DigitalInput digitalInput in Device.DigitalInputs)
                {
                    if (digitalInput.Number == i)
                    {
                        digitalInput.IsTriggered = bitArray[i];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the update asynchronously, without waiting for it to finish.
        /// </summary>
        private void UpdateDigitalInputs(int alarmMap)
        {
            UpdateDigitalInputsAsyncDelegate uddDelegate = new UpdateDigitalInputsAsyncDelegate(UpdateDigitalInputsAsync);
            uddDelegate.BeginInvoke(alarmMap, null, null);

        }

        /// <summary>
        /// Builds a Gps record: the raw coordinates are scaled and signed by their hemisphere
        /// flags, the speed is divided by 100, scaled by 1.150779 and rounded, and the direction
        /// comes from GetGpsDirection, or -1 for an empty point. The G-sensor axes are signed, and
        /// the record then goes to the device, followed by the GPS event.
        /// </summary>
        private void ProcessGpsDataAsync(GPSInfo gps, GSensorInfo gsensor, string vehicleId)
        {
            double latitude = ConvertIntoLatLonFormat(gps.Latitude);
            // A LatitudeSouthNorth value of 0 makes the latitude negative.
            latitude = (gps.LatitudeSouthNorth == 0) ? (latitude * -1) : latitude;
            double longitude = ConvertIntoLatLonFormat(gps.Longitude);
            longitude = (gps.LongitudeEastWest == WestDirection) ? (longitude * -1) : longitude;

            PointD point = new PointD(latitude, longitude);

            // Example: a raw speed of 5000 gives 50, then 57.54, rounded to 58.
            float speed = gps.Speed / 100;
            speed *= 1.150779f;
            speed = (float)Math.Round(speed);
            float direction = -1;
            if (!point.IsEmpty)
            {
                direction = GetGpsDirection(gps.Course);
            }

            // A direction flag of 0 keeps the axis value and any other flag negates it; x_val 12
            // with x_dir 1 gives -12.
            int X = gsensor.x_dir == 0 ? gsensor.x_val : (-1) * gsensor.x_val;
            int Y = gsensor.y_dir == 0 ? gsensor.y_val : (-1) * gsensor.y_val;
            int Z = gsensor.z_dir == 0 ? gsensor.z_val : (-1) * gsensor.z_val;

            Acceleration accleration = new Acceleration(X, Y, Z);

            // The watermark error time is attached to one record, then the flag is cleared.
            if (_watermarkFailed)
            {
                Device.GpsData = new Gps(point, accleration, direction, speed, vehicleId, _watermarkErrorTime);
                _watermarkFailed = false;
            }
            else
            {
                Device.GpsData = new Gps(point, accleration, direction, speed, vehicleId, DateTime.MinValue);
            }           
            
            FireGpsDataReceived(Device);
        }

        private void ProcessGpsData(GPSInfo gps, GSensorInfo gsensor, string vehicleId)
        {
            ProcessGpsDatasAsyncDelegate pgdDelegate = new ProcessGpsDatasAsyncDelegate(ProcessGpsDataAsync);
            pgdDelegate.BeginInvoke(gps, gsensor, vehicleId, null, null);
        }

        /// <summary>
        /// Hook for device status notifications; the base version does nothing.
        /// </summary>
        protected virtual void Device_StatusRetrieved(IntPtr hInstance, IntPtr hDevice, int iType, ref IntPtr pData)
        {
        }

        /// <summary>
        /// Adds cameras only when the device has none, numbered from 0 and titled from "Camera 1",
        /// with configuration and H264 enabled and motion detection and PTZ off.
        /// </summary>
        public override void AddDefaultCameras(int count)
        {
            if (Device.Cameras.Count > 0) return;

            for (int i = 0; i < count; i++)
            {
                string cameraTitle = string.Format("Camera {0}", i + 1);
                Camera camera = new Camera();
                camera.Capabilities.SupportsConfiguration = true;
                camera.Capabilities.VideoFormatH264 = true;
                camera.Capabilities.SupportsMotionDetectionEvent = false;
                camera.Capabilities.SupportsPtz = false;
                camera.Device = Device;
                camera.Title = cameraTitle;
                camera.Number = i;
                camera.IsVisible = true;
                Device.Cameras.Add(camera);
            }
        }

        /// <summary>
        /// Creates an empty CameraData for each device camera, but only when the map is still
        /// empty.
        /// </summary>
        protected void AddDefaultCameraData()
        {            
            if (_cameraData.Count > 0) return;
            foreach (Camera camera in _device.Cameras)
            {
                _cameraData.Add(camera, new CameraData());
            }        
        }               
    }
}
