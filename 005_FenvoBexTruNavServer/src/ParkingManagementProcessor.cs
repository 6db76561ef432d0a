/*
 * Runs the scheduled parking poll: on each ParkingPollingScheduler tick it fetches the parking
 * cameras from the data store and polls them one at a time. Each poll queues a search for Entering
 * events on the thread pool, then blocks until the HAL's SearchResultsRetrieved callback or an
 * error path sets that device's ManualResetEvent, or until three minutes pass. Waits are tracked
 * in a PollingThreadsByDevice shared by the timer thread, the work items and the HAL callback.
 * Public events are raised synchronously through the dispatcher, so Dispatcher must be assigned
 * before a tick raises one or reaches HandlePollingResponses.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Threading;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Server
{
    using Hal = EvsaNia;

    public class ParkingManagementProcessor : IDisposable
    {
        ParkingPollingScheduler _pollingScheduler;
        CoordinatorHal _coordinatorHal;
        public Thread diagnosticDispatcherThread = null;

        private HalDispatcher _dispatcher = null;
        public Dispatcher Dispatcher
        {
            get { return _dispatcher; }
            // Besides storing it for the Fire methods and HandlePollingResponses, the setter
            // passes the same dispatcher to the HAL created in the constructor.
            set
            {
                _dispatcher = value;
                _coordinatorHal.Dispatcher = value;
            }
        }
        /// <summary>
        /// Holds at most the one device being polled: PollDevice adds its event, and WaitUntilDone
        /// waits on it and clears the map before the next device is added.
        /// </summary>
        PollingThreadsByDevice _threadsWaitingForParkingResponse = new PollingThreadsByDevice();
        /// <summary>
        /// Upper bound for one device's wait; WaitAll's boolean result is not checked, so after a
        /// timeout the cycle moves on to the next device.
        /// </summary>
        readonly TimeSpan MaxResponseTime = TimeSpan.FromMinutes(3);

        public ParkingManagementProcessor()
        {
            // Create polling cycle scheduler
            _pollingScheduler = new ParkingPollingScheduler();
            _pollingScheduler.Elapsed += ParkingManagementTimer_Elapsed;
            _pollingScheduler.NextPollingTimeChanged += FireNextPollingTimeChanged;
            _pollingScheduler.PollingStatusChanged += FirePollingStatusChanged;

            // Create hal driver
            _coordinatorHal = new CoordinatorHal();
            _coordinatorHal.SearchResultsRetrieved += SearchResultsRetrieved;
            _coordinatorHal.Exception += FireException;
        }

        #region Methods ------------------------------------------------------------

        public void Start()
        {
            CoordinatorLogging.LogInfo("Start:  Starting parking management processor...");
            // Stopping first lets Start be called while the scheduler is already running, as
            // Resume does, and begin again from InitializeAndStart.
            _pollingScheduler.Stop();
            _pollingScheduler.InitializeAndStart();
        }

        public void Pause()
        {
            _pollingScheduler.Stop();
            FirePollingStatusChanged(false);
        }

        public void Resume()
        {
            Start();
            FirePollingStatusChanged(true);
        }

        public void Stop()
        {
            if (_pollingScheduler != null)
            {
                _pollingScheduler.Stop();
                FirePollingStatusChanged(false);
            }
        }

        public void Dispose()
        {
            if (_coordinatorHal != null)
            {
                // Handlers are detached before the HAL is disposed, so events it raises later no
                // longer reach this instance.
                _coordinatorHal.SearchResultsRetrieved -= SearchResultsRetrieved;
                _coordinatorHal.Exception -= FireException;

                _coordinatorHal.Dispose();
                _coordinatorHal = null;
            }

            if (_pollingScheduler != null)
            {
                _pollingScheduler.Dispose();
                _pollingScheduler = null;
            }

            if (Dispatcher != null)
            {
                Dispatcher.InvokeShutdown();
                diagnosticDispatcherThread = null;
            }
        }

        #endregion ------------------------------------------------------------

        #region Event handlers -----------------------------------------------------

        /// <summary>
        /// One polling cycle: the scheduler's one-shot timer stays stopped for the whole cycle and
        /// is re-armed after it, unless stopped meanwhile, so a slow cycle, up to three minutes
        /// per device, never overlaps the next tick.
        /// </summary>
        void ParkingManagementTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            CoordinatorLogging.LogInfo("ParkingManagementTimer_Elapsed:  Polling cycle started...");

            // PollDevices blocks until each device has answered or timed out, so
            // HandlePollingResponses runs only after the last device.
            PollDevices();
            HandlePollingResponses();
        }

        void PollDevices()
        {
            try
            {
                // A failure here, or a null list reaching devices.Count, goes to the outer catch,
                // which still raises PollingCycleCompleted.
                List<Hal.Device> devices = Builder.CoordinatorDataStore.GetParkingManagementCamerasData();
                CoordinatorLogging.LogInfo($"PollDevices:  Checking {devices.Count} devices for parking events...");

                // Devices are polled strictly one after another, each with its own Starting and
                // Completed events. With N devices a cycle can take up to N times MaxResponseTime;
                // for example, 4 devices can take up to 12 minutes.
                for (int i = 0; i < devices.Count; i++)
                {
                    try
                    {
                        FirePollingCycleStarting();
                        PollDevice(devices[i]);
                        // If PollDevice returned without registering an event, for example because
                        // no driver is installed for the device type, WaitUntilDone throws. The
                        // catch below then logs it, raises Exception and skips
                        // PollingCycleCompleted for this device, and the loop continues.
                        WaitUntilDone();
                        FirePollingCycleCompleted();
                    }
                    catch (Exception ex)
                    {
                        string msg = $"PollDevices:  Exception={ex}";
                        CoordinatorLogging.LogError(msg, ex);
                        FireException(new Exception(msg, ex));
                    }
                }
            }
            catch (Exception ex)
            {
                FirePollingCycleCompleted();
                string msg = $"PollDevices:  Exception={ex}";
                CoordinatorLogging.LogError(msg, ex);
                FireException(new Exception(msg, ex));
            }
        }

        void PollDevice(Hal.Device device)
        {
            try
            {
                // Are drivers installed before polling device?
                if (!_coordinatorHal.IsDriverInstalled(device.Type))
                {
                    return;
                }

                // The event is registered before the work item is queued, so a result that arrives
                // quickly still finds an event to set.
                ManualResetEvent manualResetEvent = new ManualResetEvent(false);
                _threadsWaitingForParkingResponse.Add(device, manualResetEvent);
                ThreadPool.QueueUserWorkItem((state) =>
                    {
                        Device threadDevice = state as Device;

                        try
                        {
                            CoordinatorLogging.LogInfo($"PollDevice:  Polling {threadDevice?.Address ?? "unknown"}...");
                            if (threadDevice != null)
                            {
                                SearchRequest request = new SearchRequest();
                                // The search window starts at the scheduler's _lastPollingTime and
                                // ends at the moment this work item runs.
                                request.FromDate = _pollingScheduler._lastPollingTime;
                                request.ToDate = DateTime.Now;
                                // Only the slot of the device's first camera is searched; a device
                                // with no cameras throws here and is handled by the general catch
                                // below, which releases the wait.
                                request.CameraNumbers.Add(threadDevice.Cameras[0].Slot);
                                request.IncludeEvent(SearchRequestType.Entering);
                                request.LicensePlateText = String.Empty;

                                FireParkingRequestSent(threadDevice);
                                // On success the wait is not released here; SearchResultsRetrieved
                                // sets the event when the HAL reports results.
                                _coordinatorHal.SearchResultsRetrieve(threadDevice, request);
                            }
                        }
                        catch (CouldntConnectRecorderException ex)
                        {
                            // The event is set first, so the polling thread is released even if
                            // Disconnect or the diagnostics lines below throw.
                            _threadsWaitingForParkingResponse.SetEvent(threadDevice);

                            CoordinatorLogging.LogWarning(ex.Message);
                            _coordinatorHal.Disconnect(threadDevice);
                            DeviceDiagnostics dictDiag = new DeviceDiagnostics(DateTime.Now);
                            dictDiag.ConnectedStatus = threadDevice.IsConnected ? ConnectionStatus.Failure : ConnectionStatus.Success;
                            dictDiag.Device = threadDevice;
                        }
                        catch (Exception ex)
                        {
                            // Any other failure, including an empty Cameras list, follows the same
                            // release-first order.
                            _threadsWaitingForParkingResponse.SetEvent(threadDevice);

                            string deviceTitle = threadDevice == null ? "Unknown" : threadDevice.Title;
                            string deviceAddress = threadDevice == null ? "Unknown" : threadDevice.Address;
                            CoordinatorLogging.LogError($"PollDevice:  Unable to get status of deviceTitle={deviceTitle}, deviceAddress={deviceAddress}", ex);

                            _coordinatorHal.Disconnect(threadDevice);
                            DeviceDiagnostics dictDiag = new DeviceDiagnostics(DateTime.Now);
                            dictDiag.ConnectedStatus = threadDevice.IsConnected ? ConnectionStatus.Failure : ConnectionStatus.Success;
                            dictDiag.Device = threadDevice;
                        }
                    }, device);
            }
            catch (Exception ex)
            {
                // Failures before or while queuing are only logged. If the event was already
                // registered, nothing sets it, so WaitUntilDone waits the full MaxResponseTime.
                CoordinatorLogging.LogError($"PollDevice:  Poll device {device.Address} failed.", ex);
            }
        }

        void WaitUntilDone()
        {
            // An empty map means no poll was started for this device; throwing lets PollDevices
            // report that through its per-device catch.
            if (_threadsWaitingForParkingResponse.Count == 0)
            {
                throw new Exception($"WaitUntilDone: (No polling threads to wait on)");
            }

            // Wait for all threads to respond 
            WaitHandle[] resetEvents = _threadsWaitingForParkingResponse.ManualResetEvents.ToArray();
            WaitHandle.WaitAll(resetEvents, MaxResponseTime);
            // Handles are closed before the entries are removed, so a late callback in between
            // sees IsClosed in SetEvent, and after Clear it finds no entry at all.
            _threadsWaitingForParkingResponse.CloseAllManualResetEvents();
            _threadsWaitingForParkingResponse.Clear();
        }

        void HandlePollingResponses()
        {
            // Invoke is synchronous, so the timer thread blocks until the dispatcher thread has
            // run DoHandlePollingResponses; a null _dispatcher throws here.
            _dispatcher.Invoke(DoHandlePollingResponses);
        }

        void DoHandlePollingResponses()
        {
        }


        public void SearchResultsRetrieved(Hal.Device device, List<SearchResult> results)
        {
            try
            {
                // Empty or null results are not stored, but the finally block still sets the
                // event, so the poll completes without waiting for the timeout.
                if (results == null || results.Count == 0)
                {
                    return;
                }

                Builder.CoordinatorDataStore.AddSearchResults(device, results);
                CoordinatorLogging.LogInfo($"SearchResultsRetrieved: Received {results.Count} results.");
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError($"SearchResultsRetrieved: Exception searching device {device?.Title ?? "Unknown"}.", ex);
            }
            finally
            {
                // Runs on every path, including the early return and a data-store exception,
                // releasing the WaitUntilDone for this device.
                _threadsWaitingForParkingResponse.SetEvent(device);
            }
        }

        #endregion ------------------------------------------------------------

        #region  Event handling members -----------------------------------------------------

        public delegate void DeviceHandler(Device device);
        public delegate void ExceptionHandler(Exception ex);
        public delegate void SearchHandler(SearchResult results);
        public event ExceptionHandler Exception;

        /// <summary>
        /// Every Fire method in this class returns when nobody has subscribed; otherwise it calls
        /// the handlers synchronously on the dispatcher thread, blocking the caller until they
        /// finish.
        /// </summary>
        void FireException(Exception ex)
        {
            if (Exception == null)
            {
                return;
            }

            _dispatcher.Invoke(Exception, ex);
        }

        public event DeviceHandler ParkingRequestSent;

        void FireParkingRequestSent(Device device)
        {
            if (ParkingRequestSent == null)
            {
                return;
            }

            _dispatcher.Invoke(ParkingRequestSent, device);
        }

        public event SearchHandler SearchResponseReceived;

        void FireSearchResponseReceived(SearchResult results)
        {
            if (SearchResponseReceived == null)
            {
                return;
            }

            _dispatcher.Invoke(SearchResponseReceived, results);
        }

        public delegate void DateTimeHandler(DateTime nextStartTime);
        public event DateTimeHandler NextPollingTimeChanged;

        void FireNextPollingTimeChanged(DateTime nextStartTime)
        {
            if (NextPollingTimeChanged == null)
            {
                return;
            }

            _dispatcher.Invoke(NextPollingTimeChanged, nextStartTime);
        }

        public delegate void BooleanHandler(bool isRunning);
        public event BooleanHandler PollingStatusChanged;

        void FirePollingStatusChanged(bool isRunning)
        {
            if (PollingStatusChanged == null)
            {
                return;
            }

            _dispatcher.Invoke(PollingStatusChanged, isRunning);
        }

        public delegate void UniversalHandler();
        public event UniversalHandler PollingCycleStarting;
        void FirePollingCycleStarting()
        {
            if (PollingCycleStarting == null)
            {
                return;
            }

            _dispatcher.Invoke(PollingCycleStarting);
        }

        public event UniversalHandler PollingCycleCompleted;
        void FirePollingCycleCompleted()
        {
            if (PollingCycleCompleted == null)
            {
                return;
            }

            _dispatcher.Invoke(PollingCycleCompleted);
        }

        #endregion ------------------------------------------------------------
    }
}
