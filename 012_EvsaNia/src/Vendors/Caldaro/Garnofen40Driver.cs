/*
 * Searches a recorder's storage for recorded video and alarm clips, and drives camera pan, tilt,
 * zoom, iris and focus, falling back to a digital zoom window when mechanical control is not
 * possible. Disk analysis and search each run on their own BackgroundWorker, and both go through
 * SearchAllEvents. That method opens a blocking storage connection, collects recorded clips (disk
 * analysis only) and then walks the alarm logs, merging clips into one list that is reported
 * through the Fire* events. The PTZ methods look up the camera's CameraData and do nothing if its
 * video has failed. Live video on a PTZ-enabled camera gets commands on its PtzController;
 * otherwise most movements shift or resize a rectangle stored on CameraData, which
 * AssignDigitalZoomValues then applies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using VWSTORAGEACCESSCONTROLLERLib;
using System.Threading;
using System.Management;
using VideoInputState = EvsaNia.VideoState;

namespace EvsaNia.Vendors.Caldaro
{
    public partial class Garnofen40Driver : DeviceDriver
    {
        #region Constants
        //defines
        public const DeviceType Type = DeviceType.Garnofen40;

        //for V2.0
        private const int MaxChannels = 24; // Max channel for CaldaRo storage

        //Note: For channel data
        const int DefaultLivePort = 5001;
        /// <summary>
        /// The digital zoom methods below also use this value as the right and bottom limit of the
        /// zoom rectangle, so changing it moves that edge as well.
        /// </summary>
        const int LowBandwidthPortShift = 100; // 100 is based on tech info
        const int AlternateStreamShift = 50; // 50 is based on tech info
        const int DefaultPtzPort = 8001;
        const int InvalidVideoPort = -1;
        #endregion

        #region Fields
        //for Disk Analysis and Search
        private BackgroundWorker _diskAnalysisWorker;
        /// <summary>
        /// Only one search runs at a time; Search returns early while this worker is busy, so a
        /// second request during a search is dropped without any event.
        /// </summary>
        private BackgroundWorker _searchWorker;
        /// <summary>
        /// Kept outside the worker so SearchAbort can report which request was aborted.
        /// </summary>
        private SearchRequest _currentSearchRequest;
        private CaldaRoConfiguration _vosConfig;

        // for export
        private BackgroundWorker _exportWorker;
        private ExportClip _currentExportClip;
        private double _expectedTotalExportSize = 0;
        private Thread _exportWorkerThread;
        private bool _exportInPorgress;
        private int _currentPercent;
        private double _timeOffset;
        private bool _isConnected = false;
        private VWStorageAccessCtrlClass _storage = null;

        //For getting Camera list from Ip Addresses and its descripion
        public static List<CameraManufactuerInfo> IpCameraListing = null;
        /// <summary>
        /// Declared volatile so that a value written on one thread is seen by readers on other
        /// threads without a lock.
        /// </summary>
        public static volatile bool IsCameraDataReady;

        //For Delete Device
        private CaldaRoConfiguration _vwConfig;
        private CaldaRoConfiguration _initialVWConfig;

        // for UI
        private CameraIpConfigurationUi _configurationCameraIpControl;
        private Garnofen40DeviceConfigurationUi _configurationDeviceUIControl;
        #endregion

        #region Disk Analysis

        /// <summary>
        /// The result arrives on the completion handler, which raises FireDiskAnalysisRetrieved. A
        /// new worker is created on each run, so the handlers attached here belong only to that
        /// run.
        /// </summary>
        public override void DiskAnalysisRetrieve()
        {
            // A call while a run is still busy is ignored and raises no event.
            if (_diskAnalysisWorker != null && _diskAnalysisWorker.IsBusy)
                return;

            _diskAnalysisWorker = new BackgroundWorker();
            _diskAnalysisWorker.DoWork += DiskAnalysisWorker_DoWork;
            _diskAnalysisWorker.RunWorkerCompleted += DiskAnalysisWorker_RunWorkerCompleted;
            // CancelAsync throws InvalidOperationException unless cancellation support is switched
            // on, so DiskAnalysisAbort depends on this line.
            _diskAnalysisWorker.WorkerSupportsCancellation = true;
            _diskAnalysisWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Cancellation is cooperative: the query loops check CancellationPending between rows.
        /// After an abort the completion handler still runs and reports whatever clips had been
        /// gathered.
        /// </summary>
        public override void DiskAnalysisAbort()
        {
            if (_diskAnalysisWorker != null && _diskAnalysisWorker.IsBusy)
                _diskAnalysisWorker.CancelAsync();
            // The aborted event is raised even when no analysis was running.
            FireDiskAnalysisAborted(Device);
        }

        #endregion //Disk Analysis  

        #region Search
        /// <summary>
        /// Results arrive in two ways: AddClip raises FireSearchResultsRetrieved as clips are
        /// found, and the completion handler raises it once more with the final list.
        /// </summary>
        public override void Search(SearchRequest searchRequest)
        {
            if (_searchWorker != null && _searchWorker.IsBusy)
                return;

            // Set before the worker starts, so an abort that comes in right away can still name
            // the request.
            _currentSearchRequest = searchRequest;
            _searchWorker = new BackgroundWorker();
            _searchWorker.WorkerSupportsCancellation = true;
            _searchWorker.DoWork += SearchWorker_DoWork;
            _searchWorker.RunWorkerCompleted += SearchWorker_RunWorkerCompleted;
            _searchWorker.RunWorkerAsync(searchRequest);
           
            // Progress 0 is reported on the calling thread straight after the worker starts;
            // progress 100 comes from the completion handler.
            FireSearchProgress(Device, 0);
        }

        public override void SearchAbort()
        {
            if (_searchWorker != null && _searchWorker.IsBusy)
                _searchWorker.CancelAsync();
            // Raised whether or not a search was running, and before the worker has actually
            // stopped.
            FireSearchAborted(Device, _currentSearchRequest);
        }

        void SearchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {            
            List<SearchResult> resultsList = e.Result as List<SearchResult>;
            // The full list is sent again here, even though listeners already got it bit by bit
            // through AddClip, so the final event holds the complete result.
            FireSearchResultsRetrieved(Device, resultsList);
            FireSearchProgress(Device, 100);
        }

        /// <summary>
        /// Passing fireEvent true makes every accepted clip raise a results event at once, and it
        /// also turns off the firstClipTime cutoff in QueryAlarmClips.
        /// </summary>
        void SearchWorker_DoWork(object sender, DoWorkEventArgs e)
        {  
            BackgroundWorker worker = sender as BackgroundWorker;
            SearchRequest request = e.Argument as SearchRequest;
            List<SearchResult> resultsList = SearchAllEvents(worker, Device, request, true);

            e.Result = resultsList;
        }

        void DiskAnalysisWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {          
            List<SearchResult> resultsList = e.Result as List<SearchResult>;
            FireDiskAnalysisRetrieved(Device, resultsList);
        }

        /// <summary>
        /// A null request with fireEvent false makes QueryRecordedClips actually run, and it limits
        /// the alarm clips to those starting at or after the earliest recorded clip.
        /// </summary>
        void DiskAnalysisWorker_DoWork(object sender, DoWorkEventArgs e)
        {          
            BackgroundWorker worker = sender as BackgroundWorker;
            List<SearchResult> resultsList = SearchAllEvents(worker, Device, null, false);

            e.Result = resultsList;
        }

        /// <summary>
        /// Each call builds its own storage access object, so disk analysis and search never share
        /// a connection. Any exception is passed to FireException, and the clips gathered up to
        /// that point are still returned.
        /// </summary>
        private List<SearchResult> SearchAllEvents(BackgroundWorker worker, Device device, SearchRequest request, bool fireEvent)
        {
            List<SearchResult> resultsList = new List<SearchResult>();    

            VWStorageAccessCtrlClass storageAccess = new VWStorageAccessCtrlClass();
            storageAccess.Server = device.Address;
            storageAccess.Blocking = 1;
            storageAccess.TunnelPort = device.Port;
            // The storage port is fixed at 11001, while the device's own port goes to TunnelPort.
            storageAccess.Port = 11001;
            storageAccess.TimeOut = 30000;

            try
            {
                storageAccess.Connect();

                // This must run before the alarm query, because the earliest recorded start it
                // returns is the cutoff for alarm clips during disk analysis.
                DateTime firstClipTime = QueryRecordedClips(worker, request, resultsList, storageAccess);
                
                QueryAlarmClips(worker, device, request, fireEvent, resultsList, firstClipTime, storageAccess);
            }
            catch (Exception ex)
            {
                FireException(ex);
            }
            finally
            {
                // Runs even when Connect throws, so every path ends with a disconnect.
                storageAccess.Disconnect();
            }
            return resultsList;
        }

        /// <summary>
        /// Uses two levels of cursors: a sources query, and then, for each source and each of its
        /// frame rates, an alarm log query. Each row is a string that ExtractString reads field by
        /// field, and every cursor is released once its loop ends, including after a cancellation
        /// break.
        /// </summary>
        private void QueryAlarmClips(BackgroundWorker worker, Device device, SearchRequest request, bool fireEvent, List<SearchResult> resultsList, DateTime firstClipTime, VWStorageAccessCtrlClass storageAccess)
        {
            int q1 = storageAccess.SourcesQuery();

            string next = string.Empty;
            do
            {
                if (worker.CancellationPending)
                    break;

                // An empty or null row means the cursor is used up, and that ends the loop.
                next = storageAccess.GetNext(q1);

                if (string.IsNullOrEmpty(next))
                    break;

                String nameSource = storageAccess.ExtractString("SourceName", next);
                int camNumber = Garnofen40DriverUtilities.GetCameraNumberFromSourceName(nameSource);

                // A null request (disk analysis) takes every source.
                if (request == null || request.CameraNumbers.Contains(camNumber))
                {
                    string rates = storageAccess.ExtractString("Fps", next);
                    // Fps holds a comma-separated list. For example, "25,6" gives two alarm log
                    // queries, one with 25 and one with 6. Split always returns at least one
                    // element, so an empty field gives one empty entry, int.Parse throws on it,
                    // and the catch in SearchAllEvents ends the search.
                    string[] arrayRates = rates.Split(',');

                    if (arrayRates.Length > 0)
                    {
                        // for each rate query the associated alarm log
                        foreach (var fps in arrayRates)
                        {

                            if (worker.CancellationPending)
                                break;

                            // The same alarm can come back from more than one frame rate; AddClip
                            // removes those duplicates.
                            int q2 = storageAccess.AlarmLogQuery(nameSource, int.Parse(fps));

                            string next2 = string.Empty;
                            do
                            {

                                // This break only leaves the row loop. The foreach and the outer
                                // loop each check CancellationPending again, so a cancel still
                                // releases q2 and q1 on the way out.
                                if (worker.CancellationPending)
                                    break;

                                next2 = storageAccess.GetNext(q2);

                                if (string.IsNullOrEmpty(next2))
                                    break;

                                // Example for the adjustment below: a span starting and ending at
                                // 10:00:00 is given a stop time of 10:00:03.
                                DateTime start = Garnofen40DriverUtilities.FromPridevioTime(storageAccess.ExtractString("SpanStartDate", next2));
                                DateTime stop = Garnofen40DriverUtilities.FromPridevioTime(storageAccess.ExtractString("SpanEndDate", next2));
                                // CaldaRo seems to have a bug where clips with same start and stop stop are not displayed
                                // so we add 3 seconds
                                if (stop.Subtract(start).TotalSeconds == 0)
                                    stop = stop.AddSeconds(3);

                                string name = storageAccess.ExtractString("Name", next2);

                                // During search, fireEvent is true and every span passes. During
                                // disk analysis only alarms starting at or after firstClipTime are
                                // kept; that is DateTime.Now when no recorded clip was found.
                                if (fireEvent || start >= firstClipTime)
                                {
                                    // Only names containing "-OPTO-" count as alarms; every other
                                    // alarm log entry is treated as motion.
                                    SearchResultType type = (name.Contains("-OPTO-")) ? SearchResultType.Alarms : SearchResultType.Motion;
                                    SearchResult clip = new SearchResult(start, stop, this.Device, camNumber, type, string.Empty, string.Empty, string.Empty, 0);

                                    // query validation: shell we add the clip
                                    if (request != null)
                                    {
                                        // A clip must lie wholly inside the requested window. With
                                        // FromDate 10:00, a clip running 09:59–10:01 is dropped.
                                        if (request.CameraNumbers.Contains(camNumber) && clip.StartTime >= request.FromDate && clip.EndTime <= request.ToDate)
                                        {
                                            // All overrides the other event types, so every clip
                                            // is accepted without checking its type.
                                            if (request.EventTypes.Contains(SearchRequestType.All))
                                            {
                                                AddClip(resultsList, clip, fireEvent);
                                            }
                                            else
                                            {
                                                // A clip has one type, so at most one of these two
                                                // checks adds it.
                                                if (request.EventTypes.Contains(SearchRequestType.Motion) && type == SearchResultType.Motion)
                                                    AddClip(resultsList, clip, fireEvent);
                                                if (request.EventTypes.Contains(SearchRequestType.Alarms) && type == SearchResultType.Alarms)
                                                    AddClip(resultsList, clip, fireEvent);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        AddClip(resultsList, clip, fireEvent);
                                    }

                                }

                            } while (string.IsNullOrEmpty(next2) == false);

                            storageAccess.ReleaseQuery(q2);
                        }
                    }
                }
            } while (string.IsNullOrEmpty(next) == false);

            storageAccess.ReleaseQuery(q1);
        }

        /// <summary>
        /// Adds a clip only if no clip with the same camera, the same type and a start time that
        /// IsDateTimeEqualIgnorMiliseconds treats as equal is already in the list. The search is
        /// linear, so the cost grows with the square of the clip count.
        /// </summary>
        private void AddClip(List<SearchResult> resultsList, SearchResult clip, bool fireEvent)
        {
            SearchResult search = resultsList.Find
                (
                    sr => sr.CameraNumber == clip.CameraNumber &&
                    sr.Type == clip.Type &&
                    Garnofen40DriverUtilities.IsDateTimeEqualIgnorMiliseconds(sr.StartTime, clip.StartTime)
                );

            if (search != null)
                return;

            resultsList.Add(clip);
            // The whole list built so far is sent each time, not just the new clip, so listeners
            // must treat each event as a full replacement.
            if (fireEvent)
                FireSearchResultsRetrieved(Device, resultsList);
        }

        /// <summary>
        /// Only disk analysis gets past the first check; a search returns DateTime.Now at once.
        /// Recorded clips are added as NormalVideo with no duplicate check, and the method returns
        /// the earliest start it saw, or DateTime.Now if there was none.
        /// </summary>
        private DateTime QueryRecordedClips(BackgroundWorker worker, SearchRequest request, List<SearchResult> resultsList, VWStorageAccessCtrlClass storageAccess)
        {
            if (request != null)
                return DateTime.Now;

            DateTime firstClip = DateTime.Now;

            foreach (Camera camera in Device.Cameras)
            {
                // Builds a filter of the form SourceName="<camera source name>*" from the camera.
                string queryFilter = string.Format(@"SourceName=""{0}*""", Garnofen40DriverUtilities.CreateSourceNameFromCamera(camera));

                int q1 = storageAccess.DatabaseQuery(queryFilter);

                string next = string.Empty;
                do
                {
                    // On cancel, the method returns the earliest start found so far and skips the
                    // cameras not yet visited.
                    if (worker.CancellationPending)
                        return firstClip;

                    next = storageAccess.GetNext(q1);

                    if (string.IsNullOrEmpty(next))
                        break;

                    string sourcename = storageAccess.ExtractString("Sourcename", next);
                    string startDate = storageAccess.ExtractString("StartDate", next);
                    string endDate = storageAccess.ExtractString("EndDate", next);


                    int camNumber = Garnofen40DriverUtilities.GetCameraNumberFromSourceName(sourcename);

                    DateTime start = Garnofen40DriverUtilities.FromPridevioTime(startDate);
                    // Example: clips starting at 08:00 and then 07:30 leave firstClip at 07:30.
                    if (start < firstClip)
                        firstClip = start;

                    DateTime end = Garnofen40DriverUtilities.FromPridevioTime(endDate);

                    SearchResult clip = new SearchResult(start, end, this.Device, camNumber, SearchResultType.NormalVideo, string.Empty, string.Empty, string.Empty, 0);

                    resultsList.Add(clip);

                } while (string.IsNullOrEmpty(next) == false);

                storageAccess.ReleaseQuery(q1);
            }

            return firstClip;
        }

        #endregion //Search

        #region PTZ Controls

        /// <summary>
        /// The zero-based preset index becomes the controller's one-based memory slot, so
        /// presetIndex 0 stores memory 1. Failed video, playback video, or a camera without PTZ
        /// makes the call do nothing.
        /// </summary>
        public override void PtzPresetSet(Video video, int presetIndex)
        {
            Camera camera = video.Camera;
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback) { return; }

            if (!camera.PtzEnabled) { return; }

            int sdkRet = cd.PtzController.StoreMemory((short)(presetIndex + 1));
            // The raw SDK return code goes to GuardSDKFailureStatus, which decides how a failure
            // is handled.
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// Uses the same +1 mapping as PtzPresetSet, so a preset stored at index n is recalled at
        /// index n.
        /// </summary>
        public override void PtzPresetGoto(Camera camera, int presetIndex)
        {
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback) { return; }

            if (!camera.PtzEnabled) { return; }

            int sdkRet = cd.PtzController.RecallMemory((short)(presetIndex + 1));
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// Speeds below 4 are raised to 4 (for example, 1 becomes 4), and there is no upper limit
        /// before the cast to short. Playback video, or a camera without PTZ, pans the digital zoom
        /// window instead.
        /// </summary>
        public override void PtzPanLeft(Video video, int speed)
        {
            Camera camera = video.Camera;
            if (speed < 4) speed = 4;
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback)
            {
                DigitalZoomLeft(cd, speed);
                return;
            }

            if (!camera.PtzEnabled) { DigitalZoomLeft(cd, speed); return; }

            // The speed must be set before the move command, because Left takes no speed argument.
            cd.PtzController.SetPanSpeed((short)(speed));
            int sdkRet = cd.PtzController.Left();
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// Same guard and fallback pattern as PtzPanLeft, but in the other direction and with the
        /// right-hand digital fallback.
        /// </summary>
        public override void PtzPanRight(Video video, int speed)
        {
            Camera camera = video.Camera;
            if (speed < 4) speed = 4;
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback)
            {
                DigitalZoomRight(cd, speed);
                return;
            }

            if (!camera.PtzEnabled) { DigitalZoomRight(cd, speed); return; }

            cd.PtzController.SetPanSpeed((short)(speed));
            int sdkRet = cd.PtzController.Right();
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// Tilt uses its own speed setter, so a pan speed set earlier does not affect this move.
        /// </summary>
        public override void PtzTiltUp(Video video, int speed)
        {
            Camera camera = video.Camera;
            if (speed < 4) speed = 4;

            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback) 
            {
                DigitalZoomUp(cd, speed);
                return; 
            }

            if (!camera.PtzEnabled) { DigitalZoomUp(cd, speed); return; }

            cd.PtzController.SetTiltSpeed((short)(speed));
            int sdkRet = cd.PtzController.Up();
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// Playback video, or a camera without PTZ, moves the digital window down until its bottom
        /// reaches the limit.
        /// </summary>
        public override void PtzTiltDown(Video video, int speed)
        {
            Camera camera = video.Camera;
            if (speed < 4) speed = 4;
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback)
            {
                DigitalZoomDown(cd, speed);
                return;
            }

            if (!camera.PtzEnabled) { DigitalZoomDown(cd, speed); return; }

            cd.PtzController.SetTiltSpeed((short)(speed));
            int sdkRet = cd.PtzController.Down();
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// The digital fallback ignores the given speed; DigitalZoomIn always moves 4 units.
        /// </summary>
        public override void PtzZoomIn(Video video, int speed)
        {
            Camera camera = video.Camera;
            if (speed < 4) speed = 4;
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback)
            {
                DigitalZoomIn(cd, speed);
                return;
            }

            if (!camera.PtzEnabled) { DigitalZoomIn(cd, speed); return; }

            cd.PtzController.SetZoomSpeed((short)(speed));
            int sdkRet = cd.PtzController.ZoomIn();
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// Mirrors PtzZoomIn; the digital fallback grows the window back toward the full frame.
        /// </summary>
        public override void PtzZoomOut(Video video, int speed)
        {
            Camera camera = video.Camera;
            if (speed < 4) speed = 4;
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback)
            {
                DigitalZoomOut(cd, speed);
                return;
            }

            if (!camera.PtzEnabled) { DigitalZoomOut(cd, speed); return; }

            cd.PtzController.SetZoomSpeed((short)(speed));
            int sdkRet = cd.PtzController.ZoomOut();
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// Iris and focus have no digital fallback; on playback video or a camera without PTZ these
        /// calls just return.
        /// </summary>
        public override void PtzIrisEnlarge(Video video, int speed)
        {
            Camera camera = video.Camera;
            if (speed < 4) speed = 4;
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback)  { return; }

            if (!camera.PtzEnabled) { return; }

            cd.PtzController.SetIrisSpeed((short)(speed));
            int sdkRet = cd.PtzController.IrisOpen();
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// Same guards as PtzIrisEnlarge; only the closing command differs.
        /// </summary>
        public override void PtzIrisShrink(Video video, int speed)
        {
            Camera camera = video.Camera;
            if (speed < 4) speed = 4;
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback) { return; }

            if (!camera.PtzEnabled) { return; }

            cd.PtzController.SetIrisSpeed((short)(speed));
            int sdkRet = cd.PtzController.IrisClose();
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// Focus uses its own speed setter, which is applied before the command as in the other
        /// moves.
        /// </summary>
        public override void PtzFocusNear(Video video, int speed)
        {
            Camera camera = video.Camera;
            if (speed < 4) speed = 4;
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback)  { return; }

            if (!camera.PtzEnabled) { return; }

            cd.PtzController.SetFocusSpeed((short)(speed));
            int sdkRet = cd.PtzController.FocusNear();
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// Same guards and minimum speed as PtzFocusNear.
        /// </summary>
        public override void PtzFocusFar(Video video, int speed)
        {
            Camera camera = video.Camera;
            if (speed < 4) speed = 4;
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback)  { return; }

            if (!camera.PtzEnabled) { return; }

            cd.PtzController.SetFocusSpeed((short)(speed));
            int sdkRet = cd.PtzController.FocusFar();
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// Stops iris, focus, zoom and movement one after another, so any move started by the
        /// methods above ends here; their return codes are not checked.
        /// </summary>
        public override void PtzStop(Video video)
        {
            Camera camera = video.Camera;
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }
            if (cd.Video.IsPlayback) { return; }

            if (!camera.PtzEnabled) { return; }

            cd.PtzController.StopIris();
            cd.PtzController.StopFocus();
            cd.PtzController.StopZoom();
            cd.PtzController.StopMvt();
        }

        /// <summary>
        /// Handles a combined vector. The signs of pan and tilt choose the direction, their values
        /// become the speeds, and zoom is handled afterwards, so one call can move and zoom
        /// together. Unlike the single-axis methods, playback video does not return early; IsLive
        /// chooses between mechanical and digital control. sdkRet ends up holding the last SDK code
        /// set, so a zoom result replaces a move result.
        /// </summary>
        public override void Ptz(Video video, int pan, int tilt, int zoom)
        {
            Camera camera = video.Camera;
            CameraData cd = GetCameraData(camera);

            if (cd.Video.State == VideoInputState.Failed) { return; }

            Garnofen40Enums.PtzMode ptzValue = Garnofen40Enums.PtzMode.Stop;
            // These are unchecked casts, so values outside the short range wrap around instead of
            // being clamped.
            short ptzPan = (short)pan;
            short ptzTilt = (short)tilt;
            short ptzZoom = (short)zoom;
            int sdkRet = 0;

            // pan 0 and tilt 0 give Stop, which matches no case below, so nothing moves and only
            // zoom can act.
            CalculatePtz(pan, tilt, zoom, out ptzValue);

            switch (ptzValue)
            {
                case Garnofen40Enums.PtzMode.Up:
                    if (cd.Video.IsLive)
                    {
                        if (camera.PtzEnabled)
                        {
                            cd.PtzController.SetTiltSpeed(ptzTilt);
                            sdkRet = cd.PtzController.Up();
                        }
                        else
                            DigitalZoomUp(cd, ptzTilt);
                    }
                    else
                        DigitalZoomUp(cd, ptzTilt);
                    break;
                case Garnofen40Enums.PtzMode.Down:
                    if (cd.Video.IsLive)
                    {
                        if (camera.PtzEnabled)
                        {
                            cd.PtzController.SetTiltSpeed(ptzTilt);
                            sdkRet = cd.PtzController.Down();
                        }
                        else
                            DigitalZoomDown(cd, ptzTilt);
                    }
                    else
                        DigitalZoomDown(cd, ptzTilt);
                    break;
                case Garnofen40Enums.PtzMode.Left:
                    if (cd.Video.IsLive)
                    {
                        if (camera.PtzEnabled)
                        {
                            cd.PtzController.SetPanSpeed(ptzPan);
                            sdkRet = cd.PtzController.Left();
                        }
                        else
                            DigitalZoomLeft(cd, ptzPan);
                    }
                    else
                        DigitalZoomLeft(cd, ptzPan);
                    break;
                case Garnofen40Enums.PtzMode.Right:
                    if (cd.Video.IsLive)
                    {
                        if (camera.PtzEnabled)
                        {
                            cd.PtzController.SetPanSpeed(ptzPan);
                            sdkRet = cd.PtzController.Right();
                        }
                        else
                            DigitalZoomRight(cd, ptzPan);
                    }
                    else
                        DigitalZoomRight(cd, ptzPan);
                    break;
                // When the camera has no PTZ, live video uses the combined diagonal method, which
                // refuses if either edge has been reached. Non-live video uses two single-axis
                // steps, so the axis that still has room moves.
                case Garnofen40Enums.PtzMode.UpLeft:
                    if (cd.Video.IsLive)
                    {
                        if (camera.PtzEnabled)
                        {
                            cd.PtzController.SetTiltSpeed(ptzTilt);
                            cd.PtzController.SetPanSpeed(ptzPan);
                            sdkRet = cd.PtzController.UpLeft();
                        }
                        else
                            DigitalZoomUpLeft(cd, ptzPan);
                    }
                    else
                    {
                        DigitalZoomUp(cd, ptzTilt);
                        DigitalZoomLeft(cd, ptzPan);
                    }
                    break;
                case Garnofen40Enums.PtzMode.UpRight:
                    if (cd.Video.IsLive)
                    {
                        if (camera.PtzEnabled)
                        {
                            cd.PtzController.SetTiltSpeed(ptzTilt);
                            cd.PtzController.SetPanSpeed(ptzPan);
                            sdkRet = cd.PtzController.UpRight();
                        }
                        else
                            DigitalZoomUpRight(cd, ptzTilt);
                    }
                    else
                    {
                        DigitalZoomUp(cd, ptzTilt);
                        DigitalZoomRight(cd, ptzPan);
                    }
                    break;
                case Garnofen40Enums.PtzMode.DownLeft:
                    if (cd.Video.IsLive)
                    {
                        if (camera.PtzEnabled)
                        {
                            cd.PtzController.SetTiltSpeed(ptzTilt);
                            cd.PtzController.SetPanSpeed(ptzPan);
                            sdkRet = cd.PtzController.DownLeft();
                        }
                        else
                            DigitalZoomDownLeft(cd, ptzTilt);
                    }
                    else
                    {
                        DigitalZoomDown(cd, ptzTilt);
                        DigitalZoomLeft(cd, ptzPan);
                    }   
                    break;
                case Garnofen40Enums.PtzMode.DownRight:
                    if (cd.Video.IsLive)
                    {
                        if (camera.PtzEnabled)
                        {
                            cd.PtzController.SetTiltSpeed(ptzTilt);
                            cd.PtzController.SetPanSpeed(ptzPan);
                            sdkRet = cd.PtzController.DownRight();
                        }
                        else
                            DigitalZoomDownRight(cd, ptzTilt);
                    }
                    else
                    {
                        DigitalZoomDown(cd, ptzTilt);
                        DigitalZoomRight(cd, ptzPan);
                    }
                    break;
            }

            // Zero leaves zoom alone; a negative value zooms out and a positive value zooms in.
            if (zoom < 0)
            {
                if (cd.Video.IsLive)
                {
                    if (camera.PtzEnabled)
                    {
                        cd.PtzController.SetZoomSpeed(ptzZoom);
                        sdkRet = cd.PtzController.ZoomOut();
                    }
                    else
                        DigitalZoomOut(cd, ptzZoom);
                }
                else
                    DigitalZoomOut(cd, ptzZoom);
            }
            else if (zoom > 0)
            {
                if (cd.Video.IsLive)
                {
                    if (camera.PtzEnabled)
                    {
                        cd.PtzController.SetZoomSpeed(ptzZoom);
                        sdkRet = cd.PtzController.ZoomIn();
                    }
                    else
                        DigitalZoomIn(cd, 1);
                }
                else
                    DigitalZoomIn(cd, ptzZoom);
            }

            // Only the last SDK code assigned above is checked; digital zoom paths leave it at 0.
            GuardSDKFailureStatus(sdkRet);
        }

        /// <summary>
        /// Maps the signs of pan and tilt to one of eight directions. Example: pan 5, tilt -3 gives
        /// DownRight. When both are zero no branch matches, so ptzMode stays Stop.
        /// </summary>
        private void CalculatePtz(float pan, float tilt, float zoom, out Garnofen40Enums.PtzMode ptzMode)
        {
            // Return value
            ptzMode = Garnofen40Enums.PtzMode.Stop;

            // Up
            if (pan == 0 && tilt > 0)
            {
                ptzMode = Garnofen40Enums.PtzMode.Up;
                return;
            }

            // Down
            else if (pan == 0 && tilt < 0)
            {
                ptzMode = Garnofen40Enums.PtzMode.Down;
                return;
            }

            // Left
            else if (tilt == 0 && pan < 0)
            {
                ptzMode = Garnofen40Enums.PtzMode.Left;
                return;
            }

            // Right
            else if (tilt == 0 && pan > 0)
            {
                ptzMode = Garnofen40Enums.PtzMode.Right;
                return;
            }

            // Up Right
            else if (pan > 0 && tilt > 0)
            {
                ptzMode = Garnofen40Enums.PtzMode.UpRight;
                return;
            }

            // Down Right
            else if (pan > 0 && tilt < 0)
            {
                ptzMode = Garnofen40Enums.PtzMode.DownRight;
                return;
            }

            // Up Left
            else if (pan < 0 && tilt > 0)
            {
                ptzMode = Garnofen40Enums.PtzMode.UpLeft;
                return;
            }

            // Down Left
            else if (pan < 0 && tilt < 0)
            {
                ptzMode = Garnofen40Enums.PtzMode.DownLeft;
                return;
            }
        }

        #region DigitalZoom Controls

        /// <summary>
        /// The digital window is Top, Left, Bottom, Right on a 0 to 100 grid. Every digital method
        /// forces a step of 4 and ignores the given speed. Edge checks use equality, which works
        /// only because 0 and 100 are both multiples of 4 and every step is 4. Up moves the window
        /// without resizing it: Top 8, Bottom 60 becomes 4, 56.
        /// </summary>
        private void DigitalZoomUp(CameraData cd, int speed)
        {
            speed = 4;
            if (cd.DigitalZoomTop == 0)
                return;

            //NOTE: Digital zoom works with right and bottom while going left and up indicating inwards directions
            cd.DigitalZoomTop -= speed;
            cd.DigitalZoomBottom -= speed;

            // The changed rectangle only takes effect through AssignDigitalZoomValues.
            AssignDigitalZoomValues(cd);
        }

        /// <summary>
        /// If either the top or the left edge has been reached, the whole diagonal step is skipped,
        /// with no partial move.
        /// </summary>
        private void DigitalZoomUpLeft(CameraData cd, int speed)
        {
            speed = 4;
            if (cd.DigitalZoomTop == 0) return;
            if (cd.DigitalZoomLeft == 0) return;

            cd.DigitalZoomTop -= speed;
            cd.DigitalZoomBottom -= speed;
            cd.DigitalZoomLeft -= speed;
            cd.DigitalZoomRight -= speed;

            AssignDigitalZoomValues(cd);
        }

        /// <summary>
        /// If either the top or the right limit has been reached, the step is skipped; otherwise
        /// the window moves 4 up and 4 right without resizing.
        /// </summary>
        private void DigitalZoomUpRight(CameraData cd, int speed)
        {
            speed = 4;
            if (cd.DigitalZoomTop == 0) return;
			if (cd.DigitalZoomRight == LowBandwidthPortShift) return;

            cd.DigitalZoomTop -= speed;
            cd.DigitalZoomBottom -= speed;
            cd.DigitalZoomLeft += speed;
            cd.DigitalZoomRight += speed;

            AssignDigitalZoomValues(cd);
        }

        /// <summary>
        /// If either the bottom limit or the left edge has been reached, the step is skipped.
        /// </summary>
        private void DigitalZoomDownLeft(CameraData cd, int speed)
        {
            speed = 4;
            if (cd.DigitalZoomBottom == LowBandwidthPortShift) return;
            if (cd.DigitalZoomLeft == 0) return;

            cd.DigitalZoomTop += speed;
            cd.DigitalZoomBottom += speed;
            cd.DigitalZoomLeft -= speed;
            cd.DigitalZoomRight -= speed;

            AssignDigitalZoomValues(cd);
        }

        /// <summary>
        /// Both the bottom and the right limit must still be open, or nothing moves.
        /// </summary>
        private void DigitalZoomDownRight(CameraData cd, int speed)
        {
            speed = 4;
            if (cd.DigitalZoomBottom == LowBandwidthPortShift) return;
            if (cd.DigitalZoomRight == LowBandwidthPortShift) return;

            cd.DigitalZoomTop += speed;
            cd.DigitalZoomBottom += speed;
            cd.DigitalZoomLeft += speed;
            cd.DigitalZoomRight += speed;

            AssignDigitalZoomValues(cd);
        }

        /// <summary>
        /// Stops once Bottom equals the limit. Example: Top 40, Bottom 96 becomes 44, 100, and the
        /// next call returns.
        /// </summary>
        private void DigitalZoomDown(CameraData cd, int speed)
        {
            speed = 4;
            if (cd.DigitalZoomBottom == LowBandwidthPortShift)
                return;

            //NOTE: Digital zoom works with right and bottom while going left and up indicating inwards directions
            cd.DigitalZoomTop += speed;
            cd.DigitalZoomBottom += speed;

            AssignDigitalZoomValues(cd);
        }

        /// <summary>
        /// Moves the window left by 4 at the same width; it stops when Left is 0.
        /// </summary>
        private void DigitalZoomLeft(CameraData cd, int speed)
        {
            speed = 4;
            if (cd.DigitalZoomLeft == 0)
                return;

            //NOTE: Digital zoom works with right and bottom while going left and up indicating inwards directions
            cd.DigitalZoomLeft -= speed;
            cd.DigitalZoomRight -= speed;

            AssignDigitalZoomValues(cd);
        }

        /// <summary>
        /// Moves the window right by 4; it stops when Right equals the limit.
        /// </summary>
        private void DigitalZoomRight(CameraData cd, int speed)
        {
            speed = 4;
			if (cd.DigitalZoomRight == LowBandwidthPortShift)
                return;

            //NOTE: Digital zoom works with right and bottom while going left and up indicating inwards directions
            cd.DigitalZoomLeft += speed;
            cd.DigitalZoomRight += speed;

            AssignDigitalZoomValues(cd);
        }

        /// <summary>
        /// Each side moves 4 inward, so width and height each shrink by 8. The step is refused once
        /// either is 8 or less. Example: the full frame 0..100 becomes 4..96, and a width of 12
        /// shrinks once to 4 and then stops.
        /// </summary>
        private void DigitalZoomIn(CameraData cd, int speed)
        {
            speed = 4;
            if (cd.DigitalZoomRight - cd.DigitalZoomLeft <= speed * 2 || cd.DigitalZoomBottom - cd.DigitalZoomTop <= speed * 2)
                return;
            //NOTE: Digital zoom works with right and bottom while going left and up indicating inwards directions
            cd.DigitalZoomLeft += speed;
            cd.DigitalZoomTop += speed;
            cd.DigitalZoomBottom -= speed;
            cd.DigitalZoomRight -= speed;

            AssignDigitalZoomValues(cd);
        }

        /// <summary>
        /// Grows the window by 8 in each dimension. Where a side already sits on the frame border,
        /// that growth goes to the opposite side instead, so the window never leaves 0..100.
        /// Example: Left 0, Top 20, Bottom 80, Right 60 becomes Top 16, Bottom 84, Right 68.
        /// </summary>
        private void DigitalZoomOut(CameraData cd, int speed)
        {
            // Steps stay on the grid of 4 that the border checks rely on.
            speed = 4;

            // The full frame cannot grow any further.
            if (cd.DigitalZoomTop == 0 && cd.DigitalZoomLeft == 0 && cd.DigitalZoomBottom == LowBandwidthPortShift && cd.DigitalZoomRight == LowBandwidthPortShift)
                return;

            // The four corner cases move only the two free sides, by 4 each, so each dimension
            // grows by 4 here.
            if (cd.DigitalZoomTop == 0 && cd.DigitalZoomLeft == 0)
            {
                // left top corner has reach
                cd.DigitalZoomBottom += speed;
                cd.DigitalZoomRight += speed;
            }
            else if (cd.DigitalZoomTop == 0 && cd.DigitalZoomRight == LowBandwidthPortShift)
            {
                // right corner has reach
                cd.DigitalZoomLeft -= speed;
                cd.DigitalZoomBottom += speed;
            }
            else if (cd.DigitalZoomLeft == 0 && cd.DigitalZoomBottom == LowBandwidthPortShift)
            {
                // bottom left corner as reach
                cd.DigitalZoomTop -= speed;
                cd.DigitalZoomRight += speed;
            }
            else if (cd.DigitalZoomRight == LowBandwidthPortShift && cd.DigitalZoomBottom == LowBandwidthPortShift)
            {
                // bottom right corner has reach
                cd.DigitalZoomTop -= speed;
                cd.DigitalZoomLeft -= speed;
            }
            else if (cd.DigitalZoomLeft == 0)
            {
                cd.DigitalZoomTop -= speed;
                cd.DigitalZoomBottom += speed;
                cd.DigitalZoomRight += speed * 2;
            }
            else if (cd.DigitalZoomTop == 0)
            {
                cd.DigitalZoomLeft -= speed;
                cd.DigitalZoomRight += speed;
                cd.DigitalZoomBottom += speed * 2;
            }
            else if (cd.DigitalZoomRight == LowBandwidthPortShift)
            {
                cd.DigitalZoomLeft -= speed * 2;
                cd.DigitalZoomTop -= speed;
                cd.DigitalZoomBottom += speed;
            }
            else if (cd.DigitalZoomBottom == LowBandwidthPortShift)
            {
                cd.DigitalZoomLeft -= speed;
                cd.DigitalZoomTop -= speed * 2;
                cd.DigitalZoomRight += speed;
            }
            else
            {
                cd.DigitalZoomTop -= speed;
                cd.DigitalZoomLeft -= speed;
                cd.DigitalZoomRight += speed;
                cd.DigitalZoomBottom += speed;
            }

            //Note: Adjust coordinate values for overall screen top
            if (cd.DigitalZoomTop == 0 && cd.DigitalZoomBottom == LowBandwidthPortShift)
            {
                // Once the height covers the whole frame, the width is set to the full frame as
                // well. Example: Top 0, Bottom 100, Left 20, Right 80 becomes Left 0, Right 100.
                cd.DigitalZoomRight = LowBandwidthPortShift;
                cd.DigitalZoomLeft = 0;
            }

            //Note: Adjust coordinate values for overall screen left-bottom
            if (cd.DigitalZoomRight == LowBandwidthPortShift && cd.DigitalZoomLeft == 0)
            {
                // The same snap the other way: a full-width window is given full height, so a zoom
                // out always ends on the exact full frame.
                cd.DigitalZoomTop = 0;
                cd.DigitalZoomBottom = LowBandwidthPortShift;
            }

            // The adjusted rectangle is applied only after both snap steps, so a half-adjusted
            // window is never passed on.
            AssignDigitalZoomValues(cd);
        }
        
        #endregion //DigitalZoom Controls

        #endregion //PTZ Controls
    }
}
