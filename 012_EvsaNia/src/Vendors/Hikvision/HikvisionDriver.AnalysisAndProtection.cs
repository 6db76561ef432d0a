/*
 * Runs recording searches, disk and per-camera analysis, and locking or unlocking of recorded
 * files on a Hikvision recorder through the native SDK, with all of these sharing the driver's
 * search state. Searches use one native handle, _searchHandle. FindTextFile or FindVcaEvents opens
 * it, FindNextFile reads from it, and FindClose releases it and sets it back to -1; opening a new
 * search first closes any open one. Analysis and protection run on BackgroundWorker instances:
 * their DoWork handlers set _searchRequest, clear _searchResults, run the searches and pass a
 * copied result list to RunWorkerCompleted, which raises the driver's events. Because
 * _searchRequest, _searchResults and _searchResulType are single fields, DiskAnalysisRetrieve and
 * CameraAnalysisRetrieve check the other workers before they start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionDriver : DeviceDriver
    {
        #region Search Methods

        /// <summary>
        /// Reads one entry from the open file search and turns it into a SearchResult. Callers loop
        /// on it: true means either an entry was added or the device is still searching, and false
        /// means the search ended and the handle is already closed. It returns false at once when
        /// no search is open (handle below zero).
        /// </summary>
        public virtual bool FindNextFile(int camera)
        {
            IntPtr pFind = IntPtr.Zero;

            if (_searchHandle < 0)
            {
                return false;
            }

            try
            {
                // A fresh unmanaged buffer is allocated on each call and freed in the finally
                // block. Marshal.FreeHGlobal accepts IntPtr.Zero, so the finally is harmless even
                // if this allocation throws.
                pFind = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NET_DVR_FINDDATA_V30)));
                // The SDK writes into pFind, and the raw return code is read as a SearchResponse.
                // The structure is copied out before the switch, even when the response carries no
                // data.
                var next = (SearchResponse)HikvisionInterop.NET_DVR_FindNextFile_V30(_searchHandle, pFind);
                var findData = (NET_DVR_FINDDATA_V30)Marshal.PtrToStructure(pFind, typeof(NET_DVR_FINDDATA_V30));

                switch (next)
                {
                    case SearchResponse.Success:
                        // new string over the fixed-size name buffer keeps every character,
                        // including trailing null padding. That is why the protect and unprotect
                        // warnings later trim '\0' from item.Name.
                        var name = new string(findData.FileName);
                        var size = findData.FileSize;
                        // The DateTime constructor throws ArgumentOutOfRangeException if the
                        // device reports an impossible field, such as month 0. The catch in the
                        // calling DoWork handler turns that into FireException.
                        var startTime = new DateTime(findData.StartTime.Year, findData.StartTime.Month, findData.StartTime.Day, findData.StartTime.Hour, findData.StartTime.Minute, findData.StartTime.Second);
                        var endTime = new DateTime(findData.StopTime.Year, findData.StopTime.Month, findData.StopTime.Day, findData.StopTime.Hour, findData.StopTime.Minute, findData.StopTime.Second);
                        var type = this.MapResultType(findData.FileType);

                        // _searchResulType is a field, so the type carries over from earlier
                        // entries. It is replaced only when the request's first event type is All.
                        if (type != _searchResulType && _searchRequest.EventTypes[0] == SearchRequestType.All)
                        {
                            // Don't stomp a more specific type with a simpler type if not searching just for all
                            _searchResulType = type;
                        }

                        // Hikvision doesn't provide events with file, so we cannot apply description and types received by video.

                        _searchResulType = findData.FileLocked == Convert.ToByte(FileIsLocked.locked) ?
                            _searchResulType | SearchResultType.Locked : // locked
                            _searchResulType & ~SearchResultType.Locked; // unlocked

                        // The result reads the shared _searchResulType and
                        // _searchResultDescription fields. Whatever the last VCA match or the
                        // previous entry left there is what this entry gets.
                        var searchResult = new SearchResult(startTime, endTime, this.Device, camera, _searchResulType, _searchResultDescription, name, "", size);
                        _searchResults.Add(searchResult);

                        return true;
                    case SearchResponse.IsFinding: // searching in progress
                        return true;
                }

                // Every response other than Success or IsFinding, including errors and "no more
                // files", ends the search. The handle is closed before false is returned, so
                // callers need not call FindClose themselves.
                FindClose(); // done finding
                return false;
            }
            finally
            {
                Marshal.FreeHGlobal(pFind);
            }

        }

        /// <summary>
        /// Closes the open search under _lockObject, so a close from another thread cannot
        /// interleave. Calling it with no open search does nothing.
        /// </summary>
        public virtual void FindClose()
        {
            lock (_lockObject)
            {
                try
                {
                    if (_searchHandle < 0)
                    {
                        return;
                    }
                    if (HikvisionInterop.NET_DVR_FindClose_V30(_searchHandle) == -1)
                    {
                        // A failed SDK close is reported through FireException, not thrown, so
                        // callers continue.
                        FireException(new Exception("SDK FindClose() call failed"));
                    }
                }
                finally
                {
                    // In the finally block the handle is reset to -1 even when the SDK close
                    // fails, so a later search never reuses a handle the device may still consider
                    // open.
                    _searchHandle = -1;
                }
            }
        }

        /// <summary>
        /// Opens a text-keyword search on one camera over the request's date window and leaves the
        /// handle in _searchHandle for FindNextFile. On failure the handle stays negative and
        /// FireException reports it; nothing is thrown.
        /// </summary>
        public virtual void FindTextFile(int camera)
        {
            // Only one search handle exists, so an open one is closed before a new one is
            // requested.
            if (_searchHandle > -1)
            {
                FindClose();
            }

            IntPtr pFindCond = IntPtr.Zero;

            try
            {
                // DateTime.MaxValue marks "device time not fetched yet", so the device clock is
                // queried at most once even when both ends of the window are open.
                DateTime now = DateTime.MaxValue;
                var start = new DvrTime();
                // An open start (MinValue) becomes ten years before the device clock. For example,
                // if the device reads T, the window starts at T minus ten years.
                if (_searchRequest.FromDate == DateTime.MinValue)
                {
                    now = GetDeviceDateTime();
                    start.Set(now.AddYears(-10));
                }
                else
                {
                    start.Set(_searchRequest.FromDate);
                }

                var end = new DvrTime();
                // An open end (MaxValue) becomes the device's current time, reusing the value
                // fetched for the start if there was one.
                if (_searchRequest.ToDate == DateTime.MaxValue)
                {
                    if (now == DateTime.MaxValue)
                    {
                        now = GetDeviceDateTime();
                    }
                    end.Set(now);
                }
                else
                {
                    end.Set(_searchRequest.ToDate);
                }

                var cond = new NET_DVR_FIND_TEXT_COND();
                cond.Channel = this.DeviceChannelIndex(camera);
                cond.Protocol = 2;
                cond.MatchCase = 0;
                cond.struStartTime = start;
                cond.struStopTime = end;
                // The request's TextToFind is passed through unchanged as the keyword filter.
                cond.UTextPro.KalatelText.TextKeyWords = _searchRequest.TextToFind;

                // The structure is copied into unmanaged memory because the SDK takes a pointer.
                // false is passed because the block is newly allocated and holds no earlier
                // structure to destroy.
                pFindCond = Marshal.AllocHGlobal(Marshal.SizeOf<NET_DVR_FIND_TEXT_COND>(cond));
                Marshal.StructureToPtr<NET_DVR_FIND_TEXT_COND>(cond, pFindCond, false);

                _searchHandle = HikvisionInterop.NET_DVR_FindFileByText(_userId, pFindCond);

                if (_searchHandle < 0)
                {
                    var error = string.Format(CoordinatorText.GetText(TextId.HikvisionSearchExceptionReceivedFileException), GetErrorMessage());
                    FireException(new Exception(error));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(pFindCond);
            }

        }

        #endregion

        #region Analysis Methods

        /// <summary>
        /// Starts a background scan of every recording on every physical camera of the device. It
        /// returns quietly if a disk analysis is already running, cancels a running camera
        /// analysis, and throws if a general search is in progress.
        /// </summary>
        public override void DiskAnalysisRetrieve()
        {
            // Performing one at a time here. Can be changed to perform this concurrently with camera analysis if necessary.
            if (_diskAnalysisWorker != null && _diskAnalysisWorker.IsBusy)
            {
                return;
            }

            if (_cameraAnalysisWorker != null && _cameraAnalysisWorker.IsBusy)
            {
                this.CameraAnalysisAbort(null);
            }

            if (_searchWorker != null && _searchWorker.IsBusy)
            {
                throw new Exception(CoordinatorText.GetText(TextId.HikvisionSearchExceptionSearchIsInProgress));
            }

            // One empty request is shared by every camera in the scan; DoSearchAllVideo and
            // DoSearchAllTypeVideo overwrite its dates, camera and event type for each channel.
            var request = new SearchRequest();

            // A new worker is created on each call; the IsBusy check above ensures the previous
            // one has finished.
            _diskAnalysisWorker = new BackgroundWorker();
            _diskAnalysisWorker.DoWork += new DoWorkEventHandler(_diskAnalysisWorker_DoWork);
            _diskAnalysisWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_diskAnalysisWorker_RunWorkerCompleted);
            _diskAnalysisWorker.WorkerSupportsCancellation = true;
            _diskAnalysisWorker.RunWorkerAsync(request);
        }

        /// <summary>
        /// e.Result stays null when DoWork caught an exception, so in that case no retrieved event
        /// is raised and the error has already gone out through FireException.
        /// </summary>
        void _diskAnalysisWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                FireDiskAnalysisRetrieved(this.Device, e.Result as List<SearchResult>);
            }
        }

        /// <summary>
        /// Searches each channel in turn and collects every result in one list. Any exception stops
        /// the scan, is reported through FireException, and leaves e.Result null.
        /// </summary>
        void _diskAnalysisWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var request = e.Argument as SearchRequest;
                var worker = sender as BackgroundWorker;
                var allSearchResult = new List<SearchResult>();

                for (int number = 0; number < _device.Cameras.Count; number++)
                {
                    var camera = _device.Cameras[number];
                    // Virtual streams are skipped. Cameras inside panoramic, encoder, multi-view
                    // and thermal groups are searched in the loops below by their Slot.
                    if (camera.IsVirtualStream)
                    {
                        continue;
                    }

                    var channelNumber = camera.Slot;

                    // allSearchResult is passed in and appended to, so the results of every
                    // channel add up in one list.
                    this.DoSearchAllVideo(request, worker, allSearchResult, channelNumber);
                }

                foreach (var cameraInCameraPanoramic in _device.PanoramicCameras.SelectMany(cameraPanoramic => cameraPanoramic.Cameras))
                {
                    this.DoSearchAllVideo(request, worker, allSearchResult, cameraInCameraPanoramic.Slot);
                }

                foreach (var cameraInEncoder in _device.Encoders.SelectMany(encoder => encoder.Cameras))
                {
                    this.DoSearchAllVideo(request, worker, allSearchResult, cameraInEncoder.Slot);
                }

                foreach (var cameraInMultiViewer in _device.MultiViewCameras.SelectMany(cameraMultiViewer => cameraMultiViewer.Cameras))
                {
                    this.DoSearchAllVideo(request, worker, allSearchResult, cameraInMultiViewer.Slot);
                }

                foreach (var cameraInThermal in _device.ThermalCameras.SelectMany(cameraThermal => cameraThermal.Cameras))
                {
                    this.DoSearchAllVideo(request, worker, allSearchResult, cameraInThermal.Slot);
                }

                e.Result = allSearchResult;
            }
            catch (Exception exception)
            {
                FireException(exception);
            }
        }

        /// <summary>
        /// Sets the request's window to the device's recorded span for this channel, then searches
        /// that span.
        /// </summary>
        protected void DoSearchAllVideo(SearchRequest request, BackgroundWorker worker, List<SearchResult> allSearchResult, int channelNumber)
        {
            var deviceRecordTime = this.GetDeviceRecordTime(channelNumber);

            // A zero dwSize means the device returned no record-time data; a fixed early start up
            // to the local clock is used instead.
            if (deviceRecordTime.dwSize > 0)
            {
                request.FromDate = deviceRecordTime.BeginRecTime.AsDateTime;
                request.ToDate = deviceRecordTime.EndRecTime.AsDateTime;
            }
            else
            {
                request.FromDate = new DateTime(2008, 01, 01);
                request.ToDate = DateTime.Now;
            }

            DoSearchAllTypeVideo(request, worker, allSearchResult, channelNumber);
        }

        /// <summary>
        /// Points the shared request at this one channel with event type All, runs the search, and
        /// copies the results out before they are cleared by the next channel.
        /// </summary>
        protected void DoSearchAllTypeVideo(SearchRequest request, BackgroundWorker worker, List<SearchResult> allSearchResult, int channelNumber)
        {
            _searchRequest = request;
            _searchResults.Clear();
            // Clearing the lists is needed because the same request object is reused for every
            // channel; without it, earlier channels would be searched again.
            request.CameraNumbers.Clear();
            request.EventTypes.Clear();
            request.CameraNumbers.Add(channelNumber);
            request.EventTypes.Add(SearchRequestType.All);
            this.SearchImplementation(true, worker);
            allSearchResult.AddRange(_searchResults);
            // 4000 results is treated as a full page that may have been cut short, so the window
            // is narrowed and searched again. Unlike the camera analysis path, this ignores
            // UseCachedData.
            if (_searchResults.Count >= 4000)
            {
                this.DoOverheadSearch(worker, allSearchResult);
            }
        }

        /// <summary>
        /// Adds nothing to the base implementation; the disk worker itself is not cancelled here.
        /// </summary>
        public override void DiskAnalysisAbort()
        {
            base.DiskAnalysisAbort();
        }

        /// <summary>
        /// Starts a background search for one camera using the caller's request. It returns quietly
        /// for unknown or disabled cameras and for requests with no camera or no event type, and
        /// throws while a disk analysis or search is running.
        /// </summary>
        public override void CameraAnalysisRetrieve(Camera camera, SearchRequest searchRequest)
        {
            // Ignore if camera is not defined in configuration file or if camera is disabled
            var cameraData = this.GetCameraData(camera);
            if (cameraData == null)
            {
                return;
            }

            // A busy camera worker is not cancelled; a new worker takes its place so the new
            // request can start at once. The old worker's completion still runs its handler.
            if (_cameraAnalysisWorker != null && _cameraAnalysisWorker.IsBusy)
            {
                // Abandon the busy worker and create a new one.
                _cameraAnalysisWorker = this.CreateCameraAnalysisWorker();
            }

            if ((_diskAnalysisWorker != null && _diskAnalysisWorker.IsBusy) || (_searchWorker != null && _searchWorker.IsBusy))
            {
                throw new Exception(CoordinatorText.GetText(TextId.HikvisionSearchExceptionDiskAnalysIsInProgress));
            }

            // The shared request and results are replaced before the camera and event checks
            // below, so a rejected request still clears earlier results.
            _searchRequest = searchRequest;
            _searchResults.Clear();

            if (searchRequest.CameraNumbers.Count == 0)
            {
                FireLogWarning(CoordinatorText.GetText(TextId.HikvisionSearchExceptionNoCameraProvided));
                return;
            }

            if (searchRequest.EventTypes.Count == 0)
            {
                FireLogWarning(CoordinatorText.GetText(TextId.HikvisionSearchExceptionNoEventProvided));
                return;
            }

            // The worker is created lazily and reused while idle; RunWorkerAsync would throw on a
            // worker that is still busy.
            if (_cameraAnalysisWorker == null)
            {
                _cameraAnalysisWorker = this.CreateCameraAnalysisWorker();
            }

            _cameraAnalysisWorker.RunWorkerAsync(searchRequest);
        }

        /// <summary>
        /// Builds a worker wired to the camera analysis handlers with cancellation enabled.
        /// </summary>
        private BackgroundWorker CreateCameraAnalysisWorker()
        {
            using (var worker = new BackgroundWorker())
            {
                worker.DoWork += new DoWorkEventHandler(this.CameraAnalysisWorker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.CameraAnalysisWorker_RunWorkerCompleted);
                worker.WorkerSupportsCancellation = true;
                return worker;
            }
        }

        /// <summary>
        /// Searches only the first camera number in the request; any others are ignored. Exceptions
        /// are reported through FireException and leave e.Result null.
        /// </summary>
        private void CameraAnalysisWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                _searchRequest = e.Argument as SearchRequest;
                var worker = sender as BackgroundWorker;
                var allSearchResult = new List<SearchResult>();

                // Ignore if camera is not defined in configuration file or if camera is disabled
                var cameraNumber = _searchRequest.CameraNumbers[0];
                if (this.GetCameraData(cameraNumber) == null)
                {
                    return;
                }

                // 0xFF is passed through unchanged to SearchCamera; the results end up in the
                // shared _searchResults.
                this.SearchCamera(true, cameraNumber, 0xFF, worker);
                allSearchResult.AddRange(_searchResults);

                // repeats search when over 4000 results retrieved
                if (_searchResults.Count >= 4000 && !_searchRequest.UseCachedData)
                {
                    this.DoOverheadSearch(worker, allSearchResult);
                }

                e.Result = allSearchResult;
            }
            catch (Exception exception)
            {
                FireException(exception);
            }
        }

        /// <summary>
        /// Pages past the 4000-result limit by moving the window past the last result and searching
        /// again until a page comes back with fewer than 4000 results. Callers enter only with at
        /// least 4000 results, and the loop repeats only under that same condition, so indexing [0]
        /// and [Count-1] is always valid.
        /// </summary>
        protected void DoOverheadSearch(BackgroundWorker worker, List<SearchResult> allSearchResult)
        {
            var resultsCount = 0;
            do
            {
                resultsCount = _searchResults.Count;

                var firstItem = _searchResults[0];
                var lastItem = _searchResults[resultsCount - 1];
                // The direction of the results decides which edge moves. If they are newest first
                // (first EndTime after last), ToDate is cut back to the last EndTime. Otherwise
                // FromDate moves one second past it: a last EndTime of 10:00:00 gives a new
                // FromDate of 10:00:01.
                if (firstItem.EndTime > lastItem.EndTime)
                {
                    _searchRequest.ToDate = lastItem.EndTime;
                }
                else
                {
                    _searchRequest.FromDate = lastItem.EndTime.AddSeconds(1);
                }

                // Results were already copied into allSearchResult, so clearing is needed to
                // measure the next page on its own and to avoid copying entries twice.
                _searchResults.Clear();
                this.SearchImplementation(true, worker);
                allSearchResult.AddRange(_searchResults);
            }
            while (_searchResults.Count >= 4000);
        }

        /// <summary>
        /// Runs when the camera worker finishes. An abort is reported only by resetting the flag;
        /// otherwise results go out only if the camera still exists, is configured, and DoWork
        /// produced a result list.
        /// </summary>
        private void CameraAnalysisWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_cameraAnalysisAborted)
            {
                _cameraAnalysisAborted = false;
            }
            else
            {
                // The camera is looked up again from the shared request, which may have been
                // replaced since DoWork started.
                var cameraNumber = _searchRequest.CameraNumbers[0];
                var camera = this.GetCamera(cameraNumber);
                if (camera == null)
                {
                    return;
                }

                // Ignore if camera is not defined in configuration file or if camera is disabled
                var cameraData = this.GetCameraData(cameraNumber);
                if (cameraData == null)
                {
                    return;
                }

                if (e.Result == null)
                {
                    return;
                }

                FireSearchResultsCameraRetrieved(camera, e.Result as List<SearchResult>);
            }
        }

        /// <summary>
        /// Does nothing unless the camera worker is running. The flag makes the completion handler
        /// drop the results; CancelAsync only sets CancellationPending, which the search loops
        /// check.
        /// </summary>
        public override void CameraAnalysisAbort(Camera camera)
        {
            if (_cameraAnalysisWorker == null || !_cameraAnalysisWorker.IsBusy)
            {
                return;
            }

            _cameraAnalysisAborted = true;
            _cameraAnalysisWorker.CancelAsync();
        }

        #endregion

        #region Video Protection Methods

        /// <summary>
        /// Locks the recordings of the given cameras within the time range on a background worker.
        /// Each call replaces _protectWorker without checking whether a previous one is still busy.
        /// </summary>
        public override void VideoProtect(List<Camera> cameras, DateTime startTime, DateTime endTime)
        {
            var request = this.GenerateVideoProtectSearchRequest(cameras, startTime, endTime);

            _protectWorker = new BackgroundWorker();
            _protectWorker.DoWork += new DoWorkEventHandler(protectWorker_DoWork);
            _protectWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(protectWorker_RunWorkerCompleted);
            _protectWorker.WorkerSupportsCancellation = true;
            _protectWorker.RunWorkerAsync(request);
        }

        /// <summary>
        /// Same as VideoProtect but unlocks. Both use _protectWorker and _protectCanceled, so one
        /// abort affects whichever of the two started last.
        /// </summary>
        public override void VideoUnprotect(List<Camera> cameras, DateTime startTime, DateTime endTime)
        {
            var request = this.GenerateVideoProtectSearchRequest(cameras, startTime, endTime);

            _protectWorker = new BackgroundWorker();
            _protectWorker.DoWork += new DoWorkEventHandler(unprotectWorker_DoWork);
            _protectWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(unprotectWorker_RunWorkerCompleted);
            _protectWorker.WorkerSupportsCancellation = true;
            _protectWorker.RunWorkerAsync(request);
        }

        /// <summary>
        /// Unlocks on the calling thread. A null worker turns off all cancellation checks in
        /// ProtectImplementation, and no completion event is raised.
        /// </summary>
        public override void VideoUnprotectSync(List<Camera> cameras, DateTime startTime, DateTime endTime)
        {
            _searchRequest = this.GenerateVideoProtectSearchRequest(cameras, startTime, endTime);
            _searchResults.Clear();
            this.ProtectImplementation(null, false);
        }

        /// <summary>
        /// Builds a request covering every given camera's Slot over the exact range with event type
        /// All.
        /// </summary>
        private SearchRequest GenerateVideoProtectSearchRequest(List<Camera> cameras, DateTime startTime, DateTime endTime)
        {
            var request = new SearchRequest();

            foreach (Camera camera in cameras)
            {
                request.CameraNumbers.Add(camera.Slot);
            }

            request.FromDate = startTime;
            request.ToDate = endTime;
            request.IncludeEvent(SearchRequestType.All);

            return request;
        }

        /// <summary>
        /// Has no try/catch: an exception ends up in e.Error, which
        /// protectWorker_RunWorkerCompleted reports and treats as an abort.
        /// </summary>
        private void protectWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            _searchRequest = e.Argument as SearchRequest;
            var worker = sender as BackgroundWorker;
            var allSearchResult = new List<SearchResult>();
            _searchResults.Clear();
            this.ProtectImplementation(worker, true);
            allSearchResult.AddRange(_searchResults);
            e.Result = allSearchResult;
        }

        private void unprotectWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            _searchRequest = e.Argument as SearchRequest;
            var worker = sender as BackgroundWorker;
            var allSearchResult = new List<SearchResult>();
            _searchResults.Clear();
            this.ProtectImplementation(worker, false);
            allSearchResult.AddRange(_searchResults);
            e.Result = allSearchResult;
        }

        /// <summary>
        /// Reports the outcome of a protect run. A cancel or an error raises the aborted event;
        /// otherwise the completion event is raised with the effective time span found. The cancel
        /// flag is then reset for the next run.
        /// </summary>
        private void protectWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cameras are rebuilt from the shared request's numbers; unknown numbers come back as
            // empty Camera objects, never null.
            var cameras = this.GetRequestCameras();
            if (e.Error != null)
            {
                FireException(e.Error);
            }
            if (_protectCanceled || e.Error != null)
            {
                FireVideoProtectAborted(cameras, _protectEffectiveStartTime, _protectEffectiveEndTime, true);
            }
            else
            {
                FireVideoProtectionCompleted(cameras, _protectEffectiveStartTime, _protectEffectiveEndTime, true);
            }

            _protectCanceled = false;
        }

        /// <summary>
        /// Same flow as protectWorker_RunWorkerCompleted, with false marking the event as an
        /// unprotect.
        /// </summary>
        private void unprotectWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var cameras = this.GetRequestCameras();
            if (e.Error != null)
            {
                FireException(e.Error);
            }
            if (_protectCanceled || e.Error != null)
            {
                FireVideoProtectAborted(cameras, _protectEffectiveStartTime, _protectEffectiveEndTime, false);
            }
            else
            {
                FireVideoProtectionCompleted(cameras, _protectEffectiveStartTime, _protectEffectiveEndTime, false);
            }
            _protectCanceled = false;
        }

        /// <summary>
        /// Runs in two phases. First it searches every requested camera, leaving the hits in
        /// _searchResults; then it locks or unlocks each file by name. The effective span is the
        /// earliest start to the latest end across all files.
        /// </summary>
        protected virtual void ProtectImplementation(BackgroundWorker worker, bool protect)
        {
            for (int index = 0; index < _searchRequest.CameraNumbers.Count; index++)
            {
                if (worker != null && worker.CancellationPending)
                {
                    return;
                }
                // 0xFF is passed through to SearchCamera as in camera analysis.
                this.SearchCamera(true, _searchRequest.CameraNumbers[index], 0xFF, worker);
            }

            // The span starts inverted so that the first file sets both ends. If nothing is found
            // it stays MaxValue to MinValue, and those values reach the completion events.
            _protectEffectiveStartTime = DateTime.MaxValue;
            _protectEffectiveEndTime = DateTime.MinValue;
            if (_searchResults.Count == 0)
            {
                FireLogWarning("No video found to protect!");
                return;
            }

            foreach (SearchResult item in _searchResults)
            {
                if (worker != null && worker.CancellationPending)
                {
                    this.AbortVideoProtection();
                    return;
                }

                // Example: files 10:00–10:30 and 10:20–11:00 widen the span to 10:00–11:00. The
                // span grows file by file, so each state-changed event carries the span seen so
                // far.
                if (item.StartTime < _protectEffectiveStartTime)
                {
                    _protectEffectiveStartTime = item.StartTime;
                }
                if (item.EndTime > _protectEffectiveEndTime)
                {
                    _protectEffectiveEndTime = item.EndTime;
                }

                if(protect)
                {
                    // A failed lock or unlock is only logged with the SDK error text, and the loop
                    // goes on to the next file.
                    if (!HikvisionInterop.NET_DVR_LockFileByName(_userId, item.Name))
                    {
                        FireLogWarning($"Proctect failed for video file {item.Name.TrimEnd(new[] { '\0' })} with Start Time ({item.StartTime.ToShortDateString()} {item.StartTime.ToShortTimeString()}) and End Time ({item.EndTime.ToShortDateString()} {item.EndTime.ToShortTimeString()}): {GetErrorMessage()}");
                    }
                }
                else if (!protect && !HikvisionInterop.NET_DVR_UnlockFileByName(_userId, item.Name))
                {
                    FireLogWarning($"Unproctect failed for video file {item.Name.TrimEnd(new[] { '\0' })} with Start Time ({item.StartTime.ToShortDateString()} {item.StartTime.ToShortTimeString()}) and End Time ({item.EndTime.ToShortDateString()} {item.EndTime.ToShortTimeString()}): {GetErrorMessage()}");
                }

                // Raised for every file, whether or not the SDK call succeeded. The camera is
                // resolved through GetCamera, which returns an empty Camera when no slot matches.
                FireVideoProtectionStateChanged(GetCamera(_device.Cameras, item.CameraNumber), _protectEffectiveStartTime, _protectEffectiveEndTime, protect);
            }
        }

        /// <summary>
        /// Aborting protection only closes the current search handle; files already locked or
        /// unlocked stay as they are.
        /// </summary>
        protected void AbortVideoProtection()
        {
            this.FindClose();
        }

        /// <summary>
        /// Linear search by Slot. It never returns null: no match gives a new empty Camera, so
        /// callers must not test for null.
        /// </summary>
        protected Camera GetCamera(List<Camera> cameras, int cameraNumber)
        {
            foreach (Camera camera in cameras)
            {
                if (camera.Slot == cameraNumber)
                {
                    return camera;
                }
            }

            return new Camera();
        }

        private List<Camera> GetRequestCameras()
        {
            List<Camera> cameras = new List<Camera>();

            foreach (int cameraNumber in _searchRequest.CameraNumbers)
            {
                cameras.Add(this.GetCamera(_device.Cameras, cameraNumber));
            }

            return cameras;
        }

        /// <summary>
        /// Cancels a running protect or unprotect worker. The flag is set in every case where a
        /// worker exists, and the completion handlers read it and reset it.
        /// </summary>
        public override void VideoProtectAbort()
        {
            if (_protectWorker == null)
            {
                return;
            }

            if (_protectWorker.IsBusy)
            {
                _protectWorker.CancelAsync();
            }

            _protectCanceled = true;
        }

        /// <summary>
        /// Runs a VCA event search for the given major type over the shared request. It does
        /// nothing when the request has no VCA alarm type. worker is dereferenced directly, so it
        /// must not be null here.
        /// </summary>
        protected virtual void SearchIntelligentEvent(bool isDiskAnalysisOrVideoProtection, int majorType, BackgroundWorker worker)
        {
            if (worker.CancellationPending)
            {
                return;
            }

            // intrusion control is important for camera search.
            if (_searchRequest.VcaAlarm == VcaAlarmType.None)
            {
                return;
            }

            // Opens the event search; if that fails, the handle stays negative and the loop below
            // depends on FindNextVcaEvent for that case.
            this.FindVcaEvents(majorType);

            while (this.FindNextVcaEvent())
            {
                if (worker.CancellationPending)
                {
                    return;
                }

                // Interactive searches raise the results retrieved so far on every loop pass. Disk
                // analysis and protection skip this and read _searchResults at the end.
                if (!isDiskAnalysisOrVideoProtection && _searchResults.Count != 0)
                {
                    FireSearchResultsRetrieved(this.Device, _searchResults);
                }
            }

            this.FindClose();
        }

        /// <summary>
        /// Converts the request's VcaAlarmType into the SDK minor-type code for the given major
        /// type. Each test (minor | X) == X passes when every bit of minor is also in X, and the
        /// first test that passes wins. Unmatched minors give 0xFFFF; a major type not listed gives
        /// 0.
        /// </summary>
        protected ushort GetHikvisionVcaDetectionMinorType(int major, VcaAlarmType minor)
        {
            if (minor == VcaAlarmType.All)
            {
                return 0xFFFF; // Search all
            }
            else
            {
                ushort type = 0;
                switch ((MAIN_EVENT_TYPE)major)
                {
                    case MAIN_EVENT_TYPE.EVENT_VCA_BEHAVIOR:

                        // Example: for the behaviour major with minor exactly RegionExit, and
                        // assuming the flags have distinct bits, the RegionEntrance test fails and
                        // the RegionExit test gives 2.
                        if ((minor | VcaAlarmType.RegionEntrance) == VcaAlarmType.RegionEntrance)
                            type = 1;
                        else if ((minor | VcaAlarmType.RegionExit) == VcaAlarmType.RegionExit)
                            type = 2;
                        else if ((minor | VcaAlarmType.ObjectRemoval) == VcaAlarmType.ObjectRemoval)
                            type = 14;
                        else if ((minor | VcaAlarmType.UnattendedBaggage) == VcaAlarmType.UnattendedBaggage)
                            type = 13;
                        else
                            type = 0xFFFF;

                        break;
                    case MAIN_EVENT_TYPE.EVENT_VCA_DETECTION:
                        if ((minor | VcaAlarmType.CrossLine) == VcaAlarmType.CrossLine)
                            type = 1;
                        else if ((minor | VcaAlarmType.AudioException) == VcaAlarmType.AudioException)
                            type = 3;
                        else if ((minor | VcaAlarmType.DefocusDetection) == VcaAlarmType.DefocusDetection)
                            type = 6;
                        else if ((minor | VcaAlarmType.FaceDetection) == VcaAlarmType.FaceDetection)
                            type = 5;
                        else if ((minor | VcaAlarmType.Intrusion) == VcaAlarmType.Intrusion)
                            type = 2;
                        else if ((minor | VcaAlarmType.SceneChange) == VcaAlarmType.SceneChange)
                            type = 7;
                        else if ((minor | VcaAlarmType.RegionEntrance) == VcaAlarmType.RegionEntrance)
                            type = 9;
                        else if ((minor | VcaAlarmType.RegionExit) == VcaAlarmType.RegionExit)
                            type = FontSizeNormal;
                        else if ((minor | VcaAlarmType.ObjectRemoval) == VcaAlarmType.ObjectRemoval)
                            type = 16;
                        else if ((minor | VcaAlarmType.UnattendedBaggage) == VcaAlarmType.UnattendedBaggage)
                            type = 15;
                        else if ((minor | VcaAlarmType.Loiter) == VcaAlarmType.Loiter)
                            type = 11;
                        else if ((minor | VcaAlarmType.Parking) == VcaAlarmType.Parking)
                            type = 14;
                        else if ((minor | VcaAlarmType.FastMoving) == VcaAlarmType.FastMoving)
                            type = 13;
                        else if ((minor | VcaAlarmType.PeopleGathering) == VcaAlarmType.PeopleGathering)
                            type = 12;
                        else
                            type = 0xFFFF;
                        break;
                }
                return type;
            }
        }

        /// <summary>
        /// Opens an SDK search by event over the request's window and cameras, with the same
        /// open-ended date handling as FindTextFile. A failure is logged as a warning rather than
        /// fired as an exception.
        /// </summary>
        protected virtual void FindVcaEvents(int majorType)
        {
            if (_searchHandle > -1)
            {
                this.FindClose();
            }

            IntPtr pFindCond = IntPtr.Zero;

            try
            {
                DateTime now = DateTime.MaxValue;
                DvrTime start = new DvrTime();
                if (_searchRequest.FromDate == DateTime.MinValue)
                {
                    now = this.GetDeviceDateTime();
                    start.Set(now.AddYears(-10));
                }
                else
                {
                    start.Set(_searchRequest.FromDate);
                }

                DvrTime end = new DvrTime();
                if (_searchRequest.ToDate == DateTime.MaxValue)
                {
                    if (now == DateTime.MaxValue)
                    {
                        now = this.GetDeviceDateTime();
                    }
                    end.Set(now);
                }
                else
                {
                    end.Set(_searchRequest.ToDate);
                }

                NET_DVR_SEARCH_EVENT_PARAM findParam = new NET_DVR_SEARCH_EVENT_PARAM();
                findParam.MajorType = (ushort)majorType;
                findParam.MinorType = this.GetHikvisionVcaDetectionMinorType(majorType, _searchRequest.VcaAlarm);
                findParam.StartTime = start;
                findParam.EndTime = end;
                // InitSearchEventParam is called after the times are set and before EventValue and
                // the union member are filled in; keep that order when changing this block.
                findParam.InitSearchEventParam();
                findParam.EventValue = (ushort)0; // no specific information about trigger value (e.g. filtering on duration for long enough)

                // Major type 2 uses the 64-entry channel layout with a rule field; every other
                // major type uses the 256-entry detection layout.
                if (majorType == 2)
                {
                    var incidentalSearchParam= new NET_DVR_SEARCH_VCA_PARAM();

                    incidentalSearchParam.ChannelNumber = new byte[64];
                    for (var index = 0; index < _searchRequest.CameraNumbers.Count; index++)
                    {
                        var channelIndex = this.DeviceChannelIndex(_searchRequest.CameraNumbers[index]);
                        // Channel indexes are 1-based: index 1 sets byte 0. An index above 64
                        // here, or above 256 below, or below 1 throws IndexOutOfRangeException.
                        incidentalSearchParam.ChannelNumber[channelIndex - 1] = 1;
                    }

                    incidentalSearchParam.RuleId = 255; // all rules
                    findParam.UnionSearchEventParam.SearchVcaParam = incidentalSearchParam;
                }
                else
                {
                    // Search,behaviour analysis information, excluding face detection and license plate
                    var vcaDetectSearchParam = new NET_DVR_SEARCH_VCA_DETECT();

                    vcaDetectSearchParam.ChannelNumber = new byte[256];
                    for (var index = 0; index < _searchRequest.CameraNumbers.Count; index++)
                    {
                        var channelIndex = this.DeviceChannelIndex(_searchRequest.CameraNumbers[index]);
                        vcaDetectSearchParam.ChannelNumber[channelIndex - 1] = 1;
                    }

                    findParam.UnionSearchEventParam.VcaDetect = vcaDetectSearchParam;
                }

                // The union is marshalled together with the outer structure into one block. The
                // block is freed in finally once the SDK call has returned.
                pFindCond = Marshal.AllocHGlobal(Marshal.SizeOf<NET_DVR_SEARCH_EVENT_PARAM>(findParam));
                Marshal.StructureToPtr<NET_DVR_SEARCH_EVENT_PARAM>(findParam, pFindCond, false);
                _searchHandle = HikvisionInterop.NET_DVR_FindFileByEvent(_userId, pFindCond);

                if (_searchHandle < 0)
                {
                    var error = string.Format(CoordinatorText.GetText(TextId.HikvisionSearchExceptionReceivedFileException), GetErrorMessage());
                    FireLogWarning(error);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(pFindCond);
            }
        }

        /// <summary>
        /// Maps an event's SDK major and minor types to a VcaAlarmType and checks it against the
        /// request. As a side effect it sets _searchResultDescription for each recognised minor,
        /// even when it then returns false. Major types other than behaviour and detection return
        /// false and leave the description as it was.
        /// </summary>
        protected bool IsVcaAlarmTypeMatch(ushort major, ushort minorType)
        {
            var vcaAlarmType = VcaAlarmType.None;

            switch ((MAIN_EVENT_TYPE)major)
            {
                case MAIN_EVENT_TYPE.EVENT_VCA_BEHAVIOR:
                    switch ((VCA_BEHAVIOR_MINOR_TYPE)minorType)
                    {
                        case VCA_BEHAVIOR_MINOR_TYPE.EVENT_ENTER_AREA:
                            vcaAlarmType = VcaAlarmType.RegionEntrance;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_EnterArea);

                            break;
                        case VCA_BEHAVIOR_MINOR_TYPE.EVENT_EXIT_AREA:
                            vcaAlarmType = VcaAlarmType.RegionExit;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_ExitArea);

                            break;
                        case VCA_BEHAVIOR_MINOR_TYPE.EVENT_LEFT:
                            vcaAlarmType = VcaAlarmType.UnattendedBaggage;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_Left);
                            break;
                        case VCA_BEHAVIOR_MINOR_TYPE.EVENT_TAKE:
                            vcaAlarmType = VcaAlarmType.ObjectRemoval;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_Take);
                            break;
                    }
                    break;
                case MAIN_EVENT_TYPE.EVENT_VCA_DETECTION:
                    switch ((VCA_DETECTION_MINOR_TYPE)minorType)
                    {
                        case VCA_DETECTION_MINOR_TYPE.EVENT_VCA_TRAVERSE_PLANE:
                            vcaAlarmType = VcaAlarmType.CrossLine;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_CrossLine);
                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_FIELD_DETECTION:
                            vcaAlarmType = VcaAlarmType.Intrusion;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_Intrusion);

                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_VIRTUAL_FOCUS_ALARM:
                            vcaAlarmType = VcaAlarmType.DefocusDetection;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_Defocus);
                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_SCENE_CHANGE_ALARM:
                            vcaAlarmType = VcaAlarmType.SceneChange;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_SceneChange);
                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_FACE_DETECTION:
                            vcaAlarmType = VcaAlarmType.FaceDetection;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_FaceDetection);
                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_AUDIO_INPUT_ALARM:
                            vcaAlarmType = VcaAlarmType.AudioException;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_AudioException);
                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_ENTER_REGION:
                            vcaAlarmType = VcaAlarmType.RegionEntrance;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_EnterArea);
                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_EXIT_REGION:
                            vcaAlarmType = VcaAlarmType.RegionExit;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_ExitArea);
                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_UNATTENDED_BAGGAGE:
                            vcaAlarmType = VcaAlarmType.UnattendedBaggage;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_Left);
                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_ATTENDEDBAGGAGE:
                            vcaAlarmType = VcaAlarmType.ObjectRemoval;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_Take);
                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_LOITER:
                            vcaAlarmType = VcaAlarmType.Loiter;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_Loiter);
                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_PARKING:
                            vcaAlarmType = VcaAlarmType.Parking;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_Parking);
                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_PEOPLEGATHERING:
                            vcaAlarmType = VcaAlarmType.PeopleGathering;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_HighDensity);
                            break;
                        case VCA_DETECTION_MINOR_TYPE.EVENT_FASTMOVING:
                            vcaAlarmType = VcaAlarmType.FastMoving;
                            _searchResultDescription = CoordinatorText.GetText(TextId.VcaAlarmMessage_Run);
                            break;
                    }

                    break;
                default:
                    return false;
            }

            // With VcaAlarm All, every event under a known major type matches, even one whose
            // minor was not recognised.
            if (_searchRequest.VcaAlarm == VcaAlarmType.All)
            {
                return true;
            }
            
            if (vcaAlarmType == VcaAlarmType.None)
            {
                return false;
            }

            // Matches when the request contains all bits of the event's type. Example: a request
            // for RegionEntrance | RegionExit and an EVENT_EXIT_REGION event give RegionExit,
            // which is contained, so the result is true.
            return ((_searchRequest.VcaAlarm & vcaAlarmType) == vcaAlarmType);
        }


        #endregion
    }

}
