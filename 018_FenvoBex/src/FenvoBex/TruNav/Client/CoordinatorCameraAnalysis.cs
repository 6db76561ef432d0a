using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    public class CoordinatorCameraAnalysis
    {
        //************************CameraAnalysis Request***************************************

        //This dictionary will hold the requests for Camera Analysis
        Dictionary<EvsaNia.Device, Dictionary<EvsaNia.Camera, List<DateTime>>> _cameraAnalysisRequests;

        //This timer will retry the queued up CameraAnalysis request if it detects a timeout
        private readonly System.Windows.Forms.Timer _cameraAnalysis_ReTryRequestTimer = new System.Windows.Forms.Timer();

        public CoordinatorCameraAnalysis()
        {
            _cameraAnalysisRequests = new Dictionary<Hal.Device, Dictionary<Hal.Camera, List<DateTime>>>();
            Builder.CoordinatorHal.CameraAnalysisRetrieved += new CoordinatorHal.CameraAnalysisResultsHandler(CoordinatorHal_CameraAnalysisRetrieved);

            DiskAnalysisRestriveStatusChanged += new DiskAnalysisRestriveStatusChangedHandler(DiskAnalysis_RestriveStatusChanged);

            _cameraAnalysis_ReTryRequestTimer.Tick += new EventHandler(CameraAnalysis_RetryRequestTimer_Tick);

        }

        /// <summary>
        /// Queue up Camera Analysis Request for the Specified camera and requested Days
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="requestedDays"></param>
        public void AddRequests(Camera camera, List<DateTime> requestedDays)
        {
            lock (_cameraAnalysisRequests)
            {
                Dictionary<Camera, List<DateTime>> devReqs;
                if (_cameraAnalysisRequests.ContainsKey(camera.Device))
                {
                    devReqs = _cameraAnalysisRequests[camera.Device];

                    if (devReqs.ContainsKey(camera))
                    {
                        //Camera already exist , Add to the request list
                        foreach (DateTime date in requestedDays)
                        {
                            if (!devReqs[camera].Contains(date))
                            {
                                devReqs[camera].Add(date);
                            }
                        }
                    }
                    else
                    {
                        // The caller's list is stored by reference and becomes the live queue.
                        // Later Remove calls shrink that same list, so callers should not reuse
                        // it.
                        bool deviceIdle = devReqs.Count == 0;
                        devReqs.Add(camera, requestedDays);
                        if (deviceIdle && requestedDays.Count > 0)
                        {
                            ProcessRequest(camera, requestedDays[0]);
                        }
                    }
                }
                else
                {
                    //Create a new request for this device and camera
                    devReqs = new Dictionary<Camera, List<DateTime>>();
                    // The same reference rule applies here. requestedDays must be non-empty, or
                    // requestedDays[0] below throws.
                    devReqs.Add(camera, requestedDays);
                    _cameraAnalysisRequests.Add(camera.Device, devReqs);

                    //Process the request here, since this is new request
                    ProcessRequest(camera, requestedDays[0]);
                }

                //Start the timer to keep watching out for the first request.
                CameraAnalysisRequestProgressTimerStart();
            }
        }

        /// <summary>
        /// Call Hal to Process the Camera Analysis for the camera
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="startTime"></param>
        void ProcessRequest(Camera camera, DateTime startTime)
        {
            // This covers the whole day up to its last second. A start of 00:00:00 gives an end of
            // 23:59:59 on the same date.
            DateTime end = startTime.AddDays(1).AddSeconds(-1);

            SearchRequest searchRequest = new SearchRequest();
            searchRequest.EventTypes.Add(SearchRequestType.GeneralCrashForMotionDetection);

            // A CameraView is addressed by its slot, and any other camera by its number.
            if (camera is CameraView)
            {
                searchRequest.CameraNumbers.Add(camera.Slot);
            }
            else
            {
                searchRequest.CameraNumbers.Add(camera.Number);
            }

            searchRequest.FromDate = startTime;
            searchRequest.ToDate = end;

            searchRequest.UseCachedData = true;

            var cameraInfo = camera.Tag as CameraInfo;

            // Without a CameraInfo, nothing is sent and no timestamp is set, so the retry timer
            // never sees this request as timed out.
            if (cameraInfo == null)
                return;

            // The retry tick compares this timestamp against now to detect a request older than 10
            // seconds.
            cameraInfo.CameraAnalysisRequesteTimeStamp = DateTime.Now;

            Builder.CoordinatorHal.CameraAnalysisRetrieve(camera, searchRequest);

        }

        /// <summary>
        /// This Timer starts the Camera Analysis process incase if the Hal goes down
        /// </summary>
        private void CameraAnalysisRequestProgressTimerStart()
        {
            // 10000 ms is 10 s, the same threshold the tick uses for a timeout.
            _cameraAnalysis_ReTryRequestTimer.Interval = 10000;
            _cameraAnalysis_ReTryRequestTimer.Start();
        }

        /// <summary>
        /// Process the Results and remove it in the request group
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="results"></param>
        void ProcessResults(Camera camera, List<SearchResult> results)
        {
            lock (_cameraAnalysisRequests)
            {

                if (!_cameraAnalysisRequests.ContainsKey(camera.Device))
                {
                    return;
                }
                Dictionary<Camera, List<DateTime>> devReqs = _cameraAnalysisRequests[camera.Device];
                // A camera that was removed while its request was in flight still lets the device
                // move on to its next camera.
                if (!devReqs.ContainsKey(camera))
                {
                    //Process for other cameras in the queue if any
                    ProcessRequestForSameDevice(camera.Device);
                    return;
                }

                List<DateTime> refQueue = devReqs[camera];

                // With an empty queue, nothing is stored and no next request is sent.
                if (refQueue.Count == 0)
                {
                    return;
                }

                // Results are taken to belong to the head of the queue, because days are sent in
                // queue order, one at a time.
                DateTime date = refQueue[0];

                refQueue.Remove(date);

                CameraInfo cameraInfo = camera.Tag as CameraInfo;

                if (cameraInfo != null)
                {
                    if (cameraInfo.CameraAnalysisData.ContainsKey(date))
                    {
                        // A repeated day overwrites the earlier results instead of throwing on a
                        // duplicate key.
                        cameraInfo.CameraAnalysisData[date] = results;
                    }
                    else
                    {
                        cameraInfo.CameraAnalysisData.Add(date, results);
                    }
                }

                if (refQueue.Count == 0)
                {
                    //Remove the Camera
                    if (cameraInfo != null)
                    {
                        // MinValue marks "no request outstanding", and the retry tick skips
                        // cameras with it.
                        cameraInfo.CameraAnalysisRequesteTimeStamp = DateTime.MinValue;
                    }

                    if (_cameraAnalysisRequests[camera.Device].ContainsKey(camera))
                    {
                        _cameraAnalysisRequests[camera.Device].Remove(camera);
                    }

                    //Also Remove the parent device when the Request becomes zero for devices
                    if (_cameraAnalysisRequests[camera.Device].Count == 0)
                    {
                        _cameraAnalysisRequests.Remove(camera.Device);
                    }

                    // Once this camera is finished, the next camera on the same recorder is
                    // started, if any remain.
                    ProcessRequestForSameDevice(camera.Device);
                }
                else
                {
                    // More days are left for this camera, so the next one is sent at once.
                    ProcessRequest(camera, refQueue[0]);
                }
            }
        }

        /// <summary>
        /// Process the Request from the List for the Device
        /// </summary>
        /// <param name="device"></param>
        void ProcessRequestForSameDevice(Device device)
        {
            if (!_cameraAnalysisRequests.ContainsKey(device))
            {
                return;
            }
            Dictionary<Camera, List<DateTime>> devReqs = _cameraAnalysisRequests[device];

            // Only the first camera's head day is sent. The break keeps it to one request per
            // device. Its list must be non-empty, or [0] throws.
            foreach (Camera camera in devReqs.Keys)
            {
                this.ProcessRequest(camera, devReqs[camera][0]);
                break;
            }
        }

        /// <summary>
        /// Event Handler for Hal Results
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="results"></param>
        private void CoordinatorHal_CameraAnalysisRetrieved(Camera camera, List<SearchResult> results)
        {
            // During disk analysis the results are dropped and the queue is not advanced. Resume
            // later re-sends the head day.
            if (Builder.CoordinatorDiskAnalysisClient._isDiskAnalysisInProgress)
            {
                return;
            }

            ProcessResults(camera, results);

            //Fire the Results Event
            FireResultsReceived(camera, results);
        }

        /// <summary>
        /// This event will be used in showing the Video clip for Thumbnail in Map
        /// </summary>
        public event CameraAnalysisResultsHandler CameraAnalysisResults;
        public delegate void CameraAnalysisResultsHandler(Camera camera, List<SearchResult> results);

        private void FireResultsReceived(Camera camera, List<SearchResult> results)
        {
            if (CameraAnalysisResults == null)
            {
                return;
            }

            CameraAnalysisResults(camera, results);
        }

        public void Pause()
        {
            // Pause aborts only the first camera of each device, which is the one that can be in
            // flight. The queues are kept so Resume can restart them.
            CameraAnalysisRequestProgressTimerStop();
            if (_cameraAnalysisRequests.Count == 0)
            {
                return;
            }
            foreach (Device device in _cameraAnalysisRequests.Keys)
            {
                Dictionary<Camera, List<DateTime>> qReqs = _cameraAnalysisRequests[device];
                foreach (Camera camera in qReqs.Keys)
                {
                    Builder.CoordinatorHal.CameraAnalysisAbort(camera);
                    break;
                }
            }
        }

        public void Resume()
        {
            if (_cameraAnalysisRequests.Count == 0)
            {
                return;
            }
            foreach (Device device in _cameraAnalysisRequests.Keys)
            {
                // This re-sends the head day of the first camera for every device.
                ProcessRequestForSameDevice(device);
            }
            CameraAnalysisRequestProgressTimerStart();
        }

        void CameraAnalysis_RetryRequestTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped while the scan runs and restarted at the end only if
                // requests remain. A WinForms timer ticks on the UI thread.
                CameraAnalysisRequestProgressTimerStop();

                if (_cameraAnalysisRequests.Count == 0)
                {
                    return;
                }

                var finishedCameras = new List<Camera>();
                //The CameraRequest has overlimit, retry the same camera
                foreach (Device device in _cameraAnalysisRequests.Keys)
                {
                    Dictionary<Camera, List<DateTime>> refRequest = _cameraAnalysisRequests[device];
                    foreach (Camera camera in refRequest.Keys)
                    {
                        CameraInfo cameraInfo = camera.Tag as CameraInfo;
                        // A camera without CameraInfo ends the whole scan. Since the return comes
                        // before the restart below, the timer stays stopped until the next
                        // AddRequests.
                        if (cameraInfo == null)
                            return;

                        if (cameraInfo.CameraAnalysisRequesteTimeStamp == DateTime.MinValue)
                            continue;//could safely continue since there are no request made for this camera
                                     /*
                                     * We are handling few more senarios here in this function
                                     * if any request has been timed out, it will test the HAL is busy or not by request the Hal for abort
                                     * HAL will give success response for any request - abort event, except if the HAL is busy with some other request from somewhere else
                                     * 
                                     * ProcessDetails:
                                     * TimeOut Senario #1: HAL is busy with some other request
                                     * - We will send Hal.CameraAnalysisAbort request, HAL replies fail response which we ignore
                                     * - We will keep the Camera in Request list
                                     * - When we continue the Camera Analysis, we will dequeue them from the request list
                                     */
                        if (DateTime.Now.Subtract(cameraInfo.CameraAnalysisRequesteTimeStamp).TotalSeconds >= 10)
                        {
                            List<DateTime> qReq = refRequest[camera];
                            // The last day already timed out and left an empty list. Clearing the
                            // stamp lets later ticks skip this camera.
                            if (qReq.Count == 0)
                            {
                                cameraInfo.CameraAnalysisRequesteTimeStamp = DateTime.MinValue;
                                finishedCameras.Add(camera);
                                continue;
                            }
                            DateTime date = qReq[0];
                            // The timed-out day is dropped from the queue and not re-sent. No
                            // results are stored for it.
                            qReq.Remove(date);

                            //ReTry for abort
                            Builder.CoordinatorHal.CameraAnalysisAbort(camera);

                            // After the abort, only the next day is sent. If none is left, the
                            // camera is removed after the scan.
                            if (qReq.Count > 0)
                            {
                                //ReTry
                                //Abort clears all the Requests in the queue, so just process the next request
                                ProcessRequest(camera, qReq[0]);
                            }
                            else
                            {
                                finishedCameras.Add(camera);
                            }
                        }
                    }
                }
                foreach (Camera camera in finishedCameras)
                {
                    RemoveRequests(camera);
                }
                foreach (Camera camera in finishedCameras)
                {
                    if (!_cameraAnalysisRequests.ContainsKey(camera.Device))
                        continue;
                    if (_cameraAnalysisRequests[camera.Device].Count == 0)
                        _cameraAnalysisRequests.Remove(camera.Device);
                    else
                        ProcessRequestForSameDevice(camera.Device);
                }
                // Rearming keeps watching for as long as any device has queued requests.
                if (_cameraAnalysisRequests.Count > 0)
                {
                    CameraAnalysisRequestProgressTimerStart();
                }
            }
            catch (Exception exception)
            {
                CoordinatorLogging.LogError(exception);
            }
        }

        public void CameraAnalysisRequestProgressTimerStop()
        {
            _cameraAnalysis_ReTryRequestTimer.Stop();
        }
        //*******************************Camera Analysis Request Ends Here**************************


        public event DiskAnalysisRestriveStatusChangedHandler DiskAnalysisRestriveStatusChanged;
        public delegate void DiskAnalysisRestriveStatusChangedHandler(bool isDiskAnalysisInProgress);
        /// <summary>
        /// A true value pauses the queue and a false value resumes it. The constructor subscribes
        /// this to the class's own event, so firing that event drives both.
        /// </summary>
        public void DiskAnalysis_RestriveStatusChanged(bool isDiskAnalysisInProgress)
        {
            if (isDiskAnalysisInProgress)
            {
                //Pause the CamerAnalysis Request and call resume once disk analysis completes
                Pause();
            }
            else
            {
                Resume();
            }
        }

        public void FireDiskAnalysisRestriveStatusChanged(bool isDiskAnalysisInProgress)
        {

            if (DiskAnalysisRestriveStatusChanged == null)
            {
                return;
            }

            DiskAnalysisRestriveStatusChanged(isDiskAnalysisInProgress);
        }

        /// <summary>
        /// Sometime there could be lag from Reported Buses/Cameras to Camera Analysis pool, this method makes sure that, 
        /// the camera exist in the Pool before proceeding further.
        /// </summary>
        /// <param name="cameras"></param>
        public void CheckAndRemoveRedundantCameras(List<Camera> cameras)
        {
            lock (_cameraAnalysisRequests)
            {
                //Make a copy list, so that we can remove it while removing in CameraAnalysisPool
                var prunedCameraReqs = new List<Hal.Camera>();
                foreach (Device device in _cameraAnalysisRequests.Keys)
                {
                    foreach (Camera camera in _cameraAnalysisRequests[device].Keys)
                    {
                        // Any queued camera absent from the reported list is pruned, whichever
                        // device it is on.
                        if (!cameras.Contains(camera))
                        {
                            //This camera is not in the list for pruning
                            prunedCameraReqs.Add(camera);
                        }
                    }
                }

                foreach (var camera in prunedCameraReqs)
                {
                    RemoveRequests(camera);
                }
            }
        }
        /// <summary>
        /// This only drops the queue and clears the stamp. No abort is sent, and the device entry
        /// stays even when it becomes empty.
        /// </summary>
        public void RemoveRequests(Camera camera)
        {
            lock (_cameraAnalysisRequests)
            {
                if (camera == null)
                {
                    return;
                }

                Dictionary<Camera, List<DateTime>> devReqs = new Dictionary<Camera, List<DateTime>>();

                if (!_cameraAnalysisRequests.ContainsKey(camera.Device))
                {
                    return;
                }

                devReqs = _cameraAnalysisRequests[camera.Device];

                if (!devReqs.ContainsKey(camera))
                {
                    return;
                }

                CameraInfo cameraInfo = camera.Tag as CameraInfo;
                
                // Without a CameraInfo the camera is left queued.
                if (cameraInfo == null)
                    return;
                
                cameraInfo.CameraAnalysisRequesteTimeStamp = DateTime.MinValue;

                devReqs.Remove(camera);
            }
        }

    }
}
