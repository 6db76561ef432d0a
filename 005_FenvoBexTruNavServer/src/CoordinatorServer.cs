/*
 * Builds the diagnostics, parking, notification and scheduled-task processors plus a
 * CoordinatorIntrusion object, subscribes to their events, and re-raises each one to outside
 * subscribers through one dispatcher captured on the constructing thread. It also listens to
 * change events of the shared Builder.CoordinatorDataStore and reacts by rebuilding permission
 * lists, restarting notifications, refreshing device and decoder snapshots, or pausing and
 * resuming everything. Start fills empty data store collections on the caller's thread and then
 * starts the processors on a background thread. Pause, Resume and Stop send each command to the
 * data store's activity polling and to the three processors in a fixed order. A static
 * serialization-based Clone helper sits alongside.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Threading;
using EvsaNia;
using FenvoBex.TruNav.Common;
using System.Text;
using Decoder = EvsaNia.Decoder;

namespace FenvoBex.TruNav.Server
{
    public class CoordinatorServer : IDisposable
    {
        /// <summary>
        /// Target for every re-raised event below; it is written only through the Dispatcher
        /// property setter, which the constructor calls.
        /// </summary>
        private HalDispatcher _dispatcher;
        private DiagnosticsProcessor _diagnosticsProcessor;
        private ParkingManagementProcessor _parkingManagementProcessor;
        private NotificationProcessor _notificationProcessor;
        private ScheduledTaskProcessor _scheduledTaskProcessor;
        private CoordinatorIntrusion _coordinatorIntrusion;
        /// <summary>
        /// One-shot flag for intrusion notifications; it is set in NotificationsStartIntrusion and
        /// cleared nowhere in this class, not even by Stop or Pause.
        /// </summary>
        private bool _isIntrusionNotificationsInitiated;
        
        /// <summary>
        /// Write-only property: it stores the value for the Fire methods and passes the same value
        /// to the notification processor. The setter dereferences _notificationProcessor, so it can
        /// only be assigned after that processor is constructed.
        /// </summary>
        public Dispatcher Dispatcher
        {
            set
            {
                _dispatcher = value;
                _notificationProcessor.Dispatcher = value;
            }
        }
        /// <summary>
        /// These getters return null after Dispose, so Pause, Resume, Stop and StartProcessors
        /// would then throw NullReferenceException.
        /// </summary>
        public DiagnosticsProcessor DiagnosticsProcessor { get { return _diagnosticsProcessor; } }

        public ParkingManagementProcessor ParkingManagementProcessor { get { return _parkingManagementProcessor; } }

        public NotificationProcessor NotificationProcessor { get { return _notificationProcessor; } }

        public ScheduledTaskProcessor ScheduledTaskProcessor { get { return _scheduledTaskProcessor; } }

        public CoordinatorIntrusion CoordinatorIntrusion { get { return _coordinatorIntrusion; } }


        /// <summary>
        /// Snapshot of the data store's device list; HandleLastActivityChanged compares against it
        /// to find devices added since the last refresh.
        /// </summary>
        private List<Device> _knownDevices = new List<Device>();
        /// <summary>
        /// Decoder snapshot, filled in DoStart and replaced wholesale by
        /// HandleLastActivityChangedDecoder.
        /// </summary>
        private List<Decoder> _knownDecoders = new List<Decoder>();

        /// <summary>
        /// Wiring happens in this order: create each processor and hook its events, hook the data
        /// store events, capture the dispatcher, then start one dispatcher thread each for
        /// diagnostics and parking.
        /// </summary>
        public CoordinatorServer()
        {
            _coordinatorIntrusion = new CoordinatorIntrusion();

            // Intrusion device updates either go to the data store or are raised directly,
            // depending on standalone mode (see FireCoordinatorIntrusion_DeviceUpdate).
            _coordinatorIntrusion.DeviceUpdate += FireCoordinatorIntrusion_DeviceUpdate;

            _diagnosticsProcessor = new DiagnosticsProcessor();
            _diagnosticsProcessor.DiagnosticsRequestSent += FireDiagnosticsRequestSent;
            _diagnosticsProcessor.DiagnosticsResponseReceived +=FireDiagnosticsResponseReceived;
            _diagnosticsProcessor.EmailSent += FireDiagnosticsEmailSent;
            _diagnosticsProcessor.NextPollingTimeChanged +=FireDiagnosticsNextPollingTimeChanged;
            _diagnosticsProcessor.PollingStatusChanged += FireDiagnosticsPollingStatusChanged;
            _diagnosticsProcessor.PollingCycleStarting += FireDiagnosticPollingCycleStarting;
            _diagnosticsProcessor.PollingCycleCompleted += FireDiagnosticPollingCycleCompleted;
            _diagnosticsProcessor.Exception += FireDiagnosticsException;

            // The ping-status events are forwarded with Invoke rather than BeginInvoke (see the
            // FirePingStatusChanged family).
            _diagnosticsProcessor.PingStatusMonitor += FirePingStatusChanged;
            _diagnosticsProcessor.PingStatusMonitorNetworkSwitch += FireNetworkSwitchStatusChanged;
            _diagnosticsProcessor.PingStatusMonitorAccessControl += FireAccessControlPanelStatusChanged;
            _diagnosticsProcessor.PingStatusMonitorIntrusionPanel += FireIntrusionPanelStatusChanged;
            _diagnosticsProcessor.PingStatusMonitorDecoder += FireDecoderStatusChanged;
            _diagnosticsProcessor.PingStatusMonitorSpeaker += FireSpeakerStatusChanged;



            //Parking
            _parkingManagementProcessor = new ParkingManagementProcessor();
            _parkingManagementProcessor.ParkingRequestSent += FireParkingsRequestSent;
            _parkingManagementProcessor.SearchResponseReceived += FireSearchResultsRetrieved;
            _parkingManagementProcessor.NextPollingTimeChanged += FireParkingNextPollingTimeChanged;
            _parkingManagementProcessor.PollingStatusChanged += FireParkingPollingStatusChanged;
            _parkingManagementProcessor.PollingCycleStarting += FireParkingPollingCycleStarting;
            _parkingManagementProcessor.PollingCycleCompleted += FireParkingPollingCycleCompleted;
            _parkingManagementProcessor.Exception += FireParkingException;

            _notificationProcessor = new NotificationProcessor();
            _notificationProcessor.NotificationReceived += FireNotificationReceived;
            _notificationProcessor.NotificationReceivedBeforeFiltering += FireNotificationReceivedBeforeFiltering;
            _notificationProcessor.EmailSent += FireNotificationEmailSent;
            _notificationProcessor.Exception += FireNotificationException;
            _notificationProcessor.PeopleCountViewCountChanged +=FirePeopleCountViewCountChanged;

            _scheduledTaskProcessor = new ScheduledTaskProcessor();
            // These handlers react to activity on the shared data store. The handlers for user,
            // settings, people-count and parking-zone changes have no try/catch, so exceptions
            // there propagate back to whatever raises the event. The others log and swallow.
            Builder.CoordinatorDataStore.LastActivityChangedDevice += new CoordinatorDataStore.UniversalHandler(CoordinatorDataStore_LastActivityChangedDevice);
            Builder.CoordinatorDataStore.LastActivityChangedAccessControlPanel += new CoordinatorDataStore.UniversalHandler(CoordinatorDataStore_LastActivityChangedAccessControlPanel);
            Builder.CoordinatorDataStore.LastActivityChangedSettings += new CoordinatorDataStore.UniversalHandler(CoordinatorDataStore_LastActivityChangedSettings);
            Builder.CoordinatorDataStore.LastActivityChangedIntrusionDetectionPanel += new CoordinatorDataStore.UniversalHandler(CoordinatorDataStore_LastActivityChangedIntrusionDetectionPanel);
            // Decoder and user changes use the data store's DeviceChangedHandler and
            // UserChangedHandler delegate types. Every other subscription uses its
            // UniversalHandler.
            Builder.CoordinatorDataStore.LastActivityChangedDecoder += new CoordinatorDataStore.DeviceChangedHandler(CoordinatorDataStore_LastActivityChangedDecoder);
            Builder.CoordinatorDataStore.LastActivityChangedLogicalEvents += new CoordinatorDataStore.UniversalHandler(CoordinatorDataStore_LastActivityChangedLogicalEvents);
            Builder.CoordinatorDataStore.LastActivityChangedUser += new CoordinatorDataStore.UserChangedHandler(CoordinatorDataStore_LastActivityChangedUser);
            Builder.CoordinatorDataStore.LastActivityChangedPeopleCountViewAndFolder += new CoordinatorDataStore.UniversalHandler(CoordinatorDataStore_LastActivityChangedPeopleCountViews);
            Builder.CoordinatorDataStore.PeopleCountChanged += new CoordinatorDataStore.UniversalHandler(HandlePeopleCountViewChange);

            Builder.CoordinatorDataStore.LastActivityChangedParkingZone += new CoordinatorDataStore.UniversalHandler(CoordinatorDataStore_LastActivityChangedParkingZone);
            Builder.CoordinatorDataStore.ParkingZoneChanged += new CoordinatorDataStore.UniversalHandler(HandleParkingZoneChange);
            Builder.CoordinatorDataStore.LicensePlateWarningEmail += new CoordinatorDataStore.LicensePlateWarningEmailHandler(CoordinatorDataStore_LicensePlateThresholdReachedWarningEmail);
 
            // Placed after _notificationProcessor is created because the setter forwards the value
            // to it. The constructing thread's dispatcher becomes the target for every re-raised
            // event.
            Dispatcher = Dispatcher.CurrentDispatcher;
            // The diagnostics processor gets its own thread. PushFrame keeps a dispatcher loop
            // alive on it until the frame ends.
            _diagnosticsProcessor.diagnosticDispatcherThread = new Thread(() =>
            {
                // Assigned inside the thread so the processor receives this new thread's
                // dispatcher and not the constructor's.
                _diagnosticsProcessor.Dispatcher = Dispatcher.CurrentDispatcher;
                // What Dispatcher.Run() does on .NET; Mono's Run pushes one shared frame, so a second thread's Run throws.
                Dispatcher.PushFrame(new DispatcherFrame());
            });
            _diagnosticsProcessor.diagnosticDispatcherThread.Name = Resources.Str.F_CoordinatorServerAddedDiagnosticsRunner;
            // Background thread, so the endless dispatcher frame does not keep the process alive
            // at shutdown.
            _diagnosticsProcessor.diagnosticDispatcherThread.IsBackground = true;
            _diagnosticsProcessor.diagnosticDispatcherThread.Start();

            // Runs on the same thread as the earlier assignment, so it sets the same dispatcher
            // again.
            Dispatcher = Dispatcher.CurrentDispatcher;
            // The parking processor's thread is kept in its field named
            // diagnosticDispatcherThread. Otherwise it is set up the same way as the diagnostics
            // thread.
            _parkingManagementProcessor.diagnosticDispatcherThread = new Thread(() =>
            {
                _parkingManagementProcessor.Dispatcher = Dispatcher.CurrentDispatcher;
                // What Dispatcher.Run() does on .NET; Mono's Run pushes one shared frame, so a second thread's Run throws.
                Dispatcher.PushFrame(new DispatcherFrame());
            });
            _parkingManagementProcessor.diagnosticDispatcherThread.Name = Resources.Str.F_CoordinatorServerAddedParkingRunner;
            _parkingManagementProcessor.diagnosticDispatcherThread.IsBackground = true;
            _parkingManagementProcessor.diagnosticDispatcherThread.Start();
        }

        /// <summary>
        /// Pauses everything, refreshes users changed since dateTime, then resumes processors and
        /// polling. This sequence matches Resume except that RefreshServerSetting is not called.
        /// </summary>
        private void CoordinatorDataStore_LastActivityChangedUser(DateTime dateTime)
        {

            // Pause also stops data store activity polling, so no further change events are raised
            // while users are being refreshed.
            Pause();

            Builder.CoordinatorDataStore.RefreshUpdatedUsers(dateTime);

            DiagnosticsProcessor.Resume();
            NotificationProcessor.Resume();
            ParkingManagementProcessor.Resume();
            // Polling resumes last, after all three processors are running again.
            Builder.CoordinatorDataStore.LastActivityPollingResume();

        }



       
        /// <summary>
        /// In standalone mode the update goes straight to IntrusionPanelUpdated subscribers.
        /// Otherwise it is handed to the data store and this class raises no event for it here.
        /// </summary>
        private void FireCoordinatorIntrusion_DeviceUpdate(IntrusionPanel device)
        {
            if (!Builder.CoordinatorSettings.Machine.IsStandaloneMode)
            {
                Builder.CoordinatorDataStore.IntrusionPanelUpdate(device);
            }
            else
            {
                FireIntrusionPanelUpdated(device);
            }
        }

        /// <summary>
        /// The panel list is refreshed before the permissioned list is rebuilt, and the one-time
        /// intrusion notification start is attempted last. Any failure is logged and swallowed.
        /// </summary>
        private void CoordinatorDataStore_LastActivityChangedIntrusionDetectionPanel()
        {
            try
            {
                Builder.CoordinatorDataStore.IntrusionPanelRefresh();
                Builder.CoordinatorDataStore.BuildListOfPermissionedIntrusionDetectionPanel();
                NotificationsStartIntrusion();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(Resources.Str.F_DataStorePanelsLastActivityChangedException, ex);
            }
        }

        /// <summary>
        /// Starts intrusion notifications at most once per instance. With no panels it returns
        /// without setting the flag, so a later panel refresh that finds panels can still start
        /// them.
        /// </summary>
        private void NotificationsStartIntrusion()
        {
            if (_isIntrusionNotificationsInitiated) return;

            // Example: zero panels on the first refresh returns early. A later refresh finding 2
            // panels starts notifications for both and sets the flag, after which further
            // refreshes do nothing here.
            if (_notificationProcessor.GetListOfIntrusionPanels().Count == 0)
                return;

            _notificationProcessor.NotificationsStartIntrusion(_notificationProcessor.GetListOfIntrusionPanels());

            _isIntrusionNotificationsInitiated = true;
        }

        #region Dispose
        /// <summary>
        /// Disposes and nulls the diagnostics, notification and parking processors only, each
        /// guarded by a null check so a second Dispose is harmless.
        /// </summary>
        public void Dispose()
        {
            if (_diagnosticsProcessor != null)
            {
                _diagnosticsProcessor.Dispose();
                _diagnosticsProcessor = null;
            }

            if (_notificationProcessor != null)
            {
                _notificationProcessor.Dispose();
                _notificationProcessor = null;
            }

            if (_parkingManagementProcessor != null)
            {
                _parkingManagementProcessor.Dispose();
                _parkingManagementProcessor = null;
            }
        }

        #region datastore changed handlers

        /// <summary>
        /// Raised by the data store's PeopleCountChanged event and passed straight to the
        /// notification processor.
        /// </summary>
        public void HandlePeopleCountViewChange()
        {
            _notificationProcessor.HandlePeopleCountViewChange();
        }

        public void HandleParkingZoneChange()
        {

        }

        #endregion

        /// <summary>
        /// Permissions are applied before the permissioned panel list is rebuilt. Notifications are
        /// then stopped for the processor's current panels and started for the rebuilt list, which
        /// amounts to a full restart of panel notifications.
        /// </summary>
        private void CoordinatorDataStore_LastActivityChangedAccessControlPanel()
        {
            try
            {
                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
                Builder.CoordinatorDataStore.BuildListOfPermissionedAccesControlPanel();

                // Stop must come before start so the processor does not hold both the old and new
                // panel sets.
                _notificationProcessor.NotificationStop(_notificationProcessor.CurrentPanels);
                _notificationProcessor.NotificationsStart(_notificationProcessor.GetListOfAccessControlPanels());
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(Resources.Str.F_DataStorePanelsLastActivityChangedException, ex);
            }
        }
 
        //----------------------------------------------------------------------//
        public void CoordinatorDataStore_LastActivityChangedDevice()
        {
            try
            {
                // Permissions are applied first and the permissioned device and camera list is
                // rebuilt second, so HandleLastActivityChanged compares the rebuilt Devices
                // against the snapshot.
                Builder.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();

                Builder.CoordinatorDataStore.BuildListOfPermissionedDevicesAndCameras();

                HandleLastActivityChanged();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(Resources.Str.F_DataStoreDevicesAndCamerasLastActivityChangedException, ex);
            }
        }

        //----------------------------------------------------------------------//
        public void CoordinatorDataStore_LastActivityChangedDecoder()
        {
            try
            {
                // Only the decoder snapshot is refreshed. No notifications are started or stopped
                // for decoders.
                HandleLastActivityChangedDecoder();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(Resources.Str.F_DataStoreDevicesAndCamerasLastActivityChangedException, ex);
            }
        }

        //----------------------------------------------------------------------//
        public void CoordinatorDataStore_LastActivityChangedLogicalEvents()
        {
            try
            {
                HandleLastActivityChangedLogicalEvents();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(Resources.Str.F_DataStoreDevicesAndCamerasLastActivityChangedException, ex);
            }
        }

        //----------------------------------------------------------------------//
        public void CoordinatorDataStore_LastActivityChangedPeopleCountViews()
        {
            try
            {
                HandleLastActivityChangedPeopleCountViews();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(Resources.Str.F_DataStoreDevicesAndCamerasLastActivityChangedException, ex);
            }
        }

        //----------------------------------------------------------------------//

        public void CoordinatorDataStore_LastActivityChangedParkingZone()
        {
            try
            {
                HandleLastActivityChangedParkingZone();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(Resources.Str.F_DataStoreDevicesAndCamerasLastActivityChangedException, ex);
            }
        }

        /// <summary>
        /// Replaces the snapshot with the data store's current decoders. Clear followed by AddRange
        /// leaves no duplicates from earlier loads.
        /// </summary>
        private void HandleLastActivityChangedDecoder()
        {
            _knownDecoders.Clear();
            _knownDecoders.AddRange(Builder.CoordinatorDataStore.Decoders);
        }

        public void HandleLastActivityChangedLogicalEvents()
        {
            // Reloads logical event triggers in the notification processor whenever the data store
            // reports logical-event activity.
            _notificationProcessor.LoadLogicalEventTriggers();
        }

        private void HandleLastActivityChangedPeopleCountViews()
        {
            _notificationProcessor.LoadPeopleCountViews();
        }

        private void HandleLastActivityChangedParkingZone()
        {
        }


        /// <summary>
        /// Raised when the data store signals a license plate threshold warning. The zone is passed
        /// to the notification processor to send the email, and failures are logged rather than
        /// rethrown.
        /// </summary>
        public void CoordinatorDataStore_LicensePlateThresholdReachedWarningEmail(ParkingZone zone)
        {
            try
            {
                _notificationProcessor.TriggerEmailOnLpNotification(zone);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(Resources.Str.F_DataStoreLicensePlateWarningEmailException, ex);
            }
        }

        /// <summary>
        /// Order matters: additions are computed against the old snapshot before it is replaced.
        /// Example: known {A, B} and store {A, B, C} starts notifications for C only, then the
        /// snapshot becomes {A, B, C}.
        /// </summary>
        private void HandleLastActivityChanged()
        {
            //Check for new Device
            List<Device> newDevices = GetAddedDevices();

            // Only additions are passed on. An empty list is passed as-is when nothing was added.
            _notificationProcessor.NotificationsStart(newDevices);

            // The snapshot becomes a copy of the store's current list, so devices removed from the
            // store also drop out of it.
            _knownDevices.Clear();
            _knownDevices.AddRange(Builder.CoordinatorDataStore.Devices);
           
        }

        //--------------------------------------------------------------------------------
        private List<Device> GetAddedDevices()
        {
            // Linear scan for each store device, so the cost grows with store size times snapshot
            // size.
            List<Device> result = new List<Device>();
            foreach (Device d in Builder.CoordinatorDataStore.Devices)
            {
                if (!ContainsDevice(_knownDevices, d))
                    result.Add(d);
            }

            return result;
        }

        //--------------------------------------------------------------------------------
        private bool ContainsDevice(List<Device> list, Device device)
        {
            // Uses ==, so what counts as the same device depends on Device's equality operator;
            // without an overload that is reference identity.
            foreach (Device d in list)
                if (d == device)
                    return true;

            return false;
        }

        //--------------------------------------------------------------------------------
        private bool ContainsDecoder(List<Decoder> list, Decoder device)
        {
            foreach (Decoder d in list)
                if (d == device)
                    return true;

            return false;
        }

        //--------------------------------------------------------------------------------
        private List<Decoder> GetAddedDecoders()
        {
            // Same approach as GetAddedDevices, but against the decoder snapshot.
            List<Decoder> result = new List<Decoder>();
            foreach (Decoder d in Builder.CoordinatorDataStore.Decoders)
            {
                if (!ContainsDecoder(_knownDecoders, d))
                    result.Add(d);
            }

            return result;
        }

        //--------------------------------------------------------------------------------
        private void CoordinatorDataStore_LastActivityChangedSettings()
        {
            // A settings change triggers a full Pause followed by Resume. Resume is what reloads
            // server settings.
            ReloadDataStore();
        }

        //--------------------------------------------------------------------------------
        private void ReloadDataStore()
        {
            // Pause and Resume run back to back on the thread that raised the settings event.
            Pause();
            Resume();
        }

        //--------------------------------------------------------------------------------
        public void Pause()
        {
            // Polling is paused first so no new data store change events arrive while the
            // processors are pausing.
            Builder.CoordinatorDataStore.LastActivityPollingPause();

            DiagnosticsProcessor.Pause();
            NotificationProcessor.Pause();
            ParkingManagementProcessor.Pause();
        }

        //--------------------------------------------------------------------------------
        public void Resume()
        {
            // Server settings are refreshed before any processor resumes, so each processor sees
            // the new settings when it restarts.
            Builder.CoordinatorSettings.RefreshServerSetting();

            //Reset Processors
            DiagnosticsProcessor.Resume();
            NotificationProcessor.Resume();
            ParkingManagementProcessor.Resume();

            // Polling restarts last, mirroring Pause in reverse order.
            Builder.CoordinatorDataStore.LastActivityPollingResume();
        }

        //--------------------------------------------------------------------------------
        public void Stop()
        {
            // Stops polling, then the three processors. Unlike Pause, this calls each processor's
            // Stop.
            Builder.CoordinatorDataStore.LastActivityPollingStop();

            DiagnosticsProcessor.Stop();
            NotificationProcessor.Stop();
            ParkingManagementProcessor.Stop();
        }

        public void Start()
        {
            // Each collection is populated only if empty. Example: if Devices already holds 5
            // entries, DevicesAndCamerasPopulate is skipped and only the other empty lists are
            // filled. All of this runs on the caller's thread before the background start.
            if (Builder.CoordinatorDataStore.Devices.Count == 0)
                Builder.CoordinatorDataStore.DevicesAndCamerasPopulate();

            if (Builder.CoordinatorDataStore.NetworkswitchDevices.Count == 0)
                Builder.CoordinatorDataStore.NetworkSwitchDevicesPopulate();

            if (Builder.CoordinatorDataStore.Decoders.Count == 0)
                Builder.CoordinatorDataStore.DecodersPopulate();

            if (Builder.CoordinatorDataStore.Speakers.Count == 0)
                Builder.CoordinatorDataStore.SpeakersPopulate();

            // DoStart runs on a named background thread, so Start returns before the processors
            // have started and any failure there is only logged.
            Thread thread = new Thread(() => { DoStart(); });
            thread.Name = Resources.Str.T_DoStart;
            thread.IsBackground = true;
            thread.Start();
        }

        #endregion Dispose
        /// <summary>
        /// This runs on a background thread, so a missing current user is logged and ends the start
        /// there, and never reaches Start's caller. The known-device and known-decoder snapshots
        /// are taken before the processors start, so devices loaded at startup are not later
        /// reported as added. _knownDevices is appended to, not cleared, so a repeated start would
        /// hold duplicates.
        /// </summary>
        private void DoStart()
        {
            CoordinatorLogging.LogInfo(Resources.Str.L_CoordinatorServerStart);

            if (Builder.CoordinatorDataStore.CurrentUser == null)
            {
                CoordinatorLogging.LogError(Resources.Str.Ex_CurrentUserIsNull, new Exception(Resources.Str.Ex_CurrentUserIsNull));
                return;
            }

            //Add known Devices and CameraDevices
            List<Device> devices = Builder.CoordinatorDataStore.Devices;
            var allDevices = Builder.CoordinatorDataStore.DeviceFolders;            
            _knownDevices.AddRange(devices);

            //Add known Decoders
            List<Decoder> decoders = Builder.CoordinatorDataStore.Decoders;            
            _knownDecoders.AddRange(decoders);

            StartProcessors();

            CoordinatorLogging.LogInfo(Resources.Str.L_CoordinatorServerStarted);
        }

        /// <summary>
        /// Starts diagnostics, then notifications, then parking inside one try. If one throws, the
        /// later ones are not started. The exception is logged and not rethrown, so DoStart still
        /// logs the started message.
        /// </summary>
        private void StartProcessors()
        {
            try
            {
                DiagnosticsProcessor.Start();
                NotificationProcessor.Start();
                ParkingManagementProcessor.Start();
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError(Resources.Str.L_CoordinatorServerStartProcessorsException, e);
            }
        }

        #region Events

        /// <summary>
        /// Delegate types declared here are used by the public events this class raises. They are
        /// separate from the data store's delegate types used in the constructor.
        /// </summary>
        public delegate void ExceptionHandler(Exception ex);  
        public event ExceptionHandler DiagnosticsException;
        /// <summary>
        /// Each Fire method follows the same pattern. It returns when nothing is subscribed, and
        /// otherwise hands the event and its arguments to _dispatcher so subscribers run through
        /// the dispatcher captured at construction.
        /// </summary>
        private void FireDiagnosticsException(Exception ex)
        {
            if (DiagnosticsException == null)
                return;

            _dispatcher.BeginInvoke(DiagnosticsException, ex);
        }

        public event ExceptionHandler NotificationException;
        private void FireNotificationException(Exception ex)
        {
            if (NotificationException == null)
                return;

            _dispatcher.BeginInvoke(NotificationException, ex);
        }

        public delegate void DeviceHandler(Device device);
        public event DeviceHandler DiagnosticsRequestSent;
        private void FireDiagnosticsRequestSent(Device device)
        {
            if (DiagnosticsRequestSent == null)
                return;

            _dispatcher.BeginInvoke(DiagnosticsRequestSent, device);
        }

        public delegate void DiagnosticsHandler(DeviceDiagnostics diagnostics);
        public event DiagnosticsHandler DiagnosticsResponseReceived;
        private void FireDiagnosticsResponseReceived(DeviceDiagnostics diagnostics)
        {
            if (DiagnosticsResponseReceived == null)
                return;

            _dispatcher.BeginInvoke(DiagnosticsResponseReceived, diagnostics);
        }

        public delegate void EmailHandler(string emailText, string emailAddress);
        public event EmailHandler DiagnosticsEmailSent;
        private void FireDiagnosticsEmailSent(string emailText, string emailAddress)
        {
            if (DiagnosticsEmailSent == null)
                return;

            _dispatcher.BeginInvoke(DiagnosticsEmailSent, emailText, emailAddress);
        }

        public delegate void DateTimeHandler(DateTime nextStartTime);
        public event DateTimeHandler DiagnosticsNextPollingTimeChanged;
        private void FireDiagnosticsNextPollingTimeChanged(DateTime nextStartTime)
        {
            if (DiagnosticsNextPollingTimeChanged == null)
                return;

            _dispatcher.BeginInvoke(DiagnosticsNextPollingTimeChanged, nextStartTime);
        }

        public delegate void BooleanHandler(bool isRunning);
        public event BooleanHandler DiagnosticsPollingStatusChanged;
        private void FireDiagnosticsPollingStatusChanged(bool isRunning)
        {
            if (DiagnosticsPollingStatusChanged == null)
                return;

            _dispatcher.BeginInvoke(DiagnosticsPollingStatusChanged, isRunning);
        }

        /// <summary>
        /// Separate from CoordinatorDataStore.UniversalHandler. It types the polling-cycle events
        /// of this class.
        /// </summary>
        public delegate void UniversalHandler();

        public event UniversalHandler DiagnosticPollingCycleStarting;
        private void FireDiagnosticPollingCycleStarting()
        {
            if (DiagnosticPollingCycleStarting == null)
                return;

            _dispatcher.BeginInvoke(DiagnosticPollingCycleStarting);
        }

        public event UniversalHandler DiagnosticPollingCycleCompleted;
        private void FireDiagnosticPollingCycleCompleted()
        {
            if (DiagnosticPollingCycleCompleted == null)
                return;

            _dispatcher.BeginInvoke(DiagnosticPollingCycleCompleted);
        }

        public delegate void NotificationHandler(Notification notification);
        public event NotificationHandler NotificationReceived;
        private void FireNotificationReceived(Notification notification)
        {
            if (NotificationReceived == null)
                return;

            _dispatcher.BeginInvoke(NotificationReceived, notification);
        }

        public event NotificationHandler NotificationReceivedBeforeFiltering;
        private void FireNotificationReceivedBeforeFiltering(Notification notification)
        {
            if (NotificationReceivedBeforeFiltering == null)
                return; 
            // Uses Invoke where the neighbouring notification events use BeginInvoke.
            _dispatcher.Invoke(NotificationReceivedBeforeFiltering, notification);
        }
 
        public event EmailHandler NotificationEmailSent;
        private void FireNotificationEmailSent(string emailText, string emailAddress)
        {
            if (NotificationEmailSent == null)
                return;

            _dispatcher.BeginInvoke(NotificationEmailSent, emailText, emailAddress);
        }

		/// <summary>
		/// Shared parameterless type for the ping-status events. All of them are forwarded through
		/// _dispatcher.Invoke.
		/// </summary>
		public delegate void DevicePingStatusHandler();

        public event DevicePingStatusHandler PingStatusMonitor;
        private void FirePingStatusChanged()
        {
            if (PingStatusMonitor == null)
            {
                return;
            }
            // PingStatusMonitor is raised from the diagnostics processor's ping monitoring, which
            // runs through that processor's own events.
            _dispatcher.Invoke(PingStatusMonitor);
        }

        public event DevicePingStatusHandler PingStatusMonitorNetworkSwitch;
        private void FireNetworkSwitchStatusChanged()
        {
            if (PingStatusMonitorNetworkSwitch == null)
            {
                return;
            }
            _dispatcher.Invoke(PingStatusMonitorNetworkSwitch);
        }

        public event DevicePingStatusHandler PingStatusMonitorAccessControlPanel;
        private void FireAccessControlPanelStatusChanged()
        {
            if (PingStatusMonitorAccessControlPanel == null)
            {
                return;
            }
            _dispatcher.Invoke(PingStatusMonitorAccessControlPanel);
        }

        public event DevicePingStatusHandler PingStatusMonitorIntrusionPanel;
        private void FireIntrusionPanelStatusChanged()
        {
            if (PingStatusMonitorIntrusionPanel == null)
            {
                return;
            }
            _dispatcher.Invoke(PingStatusMonitorIntrusionPanel);
        }

        public delegate void IntrusionPanelHandler(IntrusionPanel panel);
        public event IntrusionPanelHandler IntrusionPanelUpdated;
        public void FireIntrusionPanelUpdated(IntrusionPanel panel)
        {
            if (IntrusionPanelUpdated == null)
                return;
            
            // The event is wrapped in a new IntrusionPanelHandler before being passed to Invoke.
            // This method is public, unlike most Fire methods, and is called from
            // FireCoordinatorIntrusion_DeviceUpdate in standalone mode.
            _dispatcher.Invoke(new IntrusionPanelHandler(IntrusionPanelUpdated), panel);
        }

		public event DevicePingStatusHandler PingStatusMonitorDecoder;
        private void FireDecoderStatusChanged()
        {
            if (PingStatusMonitorDecoder == null)
            {
                return;
            }
            _dispatcher.Invoke(PingStatusMonitorDecoder);
        }

		public event DevicePingStatusHandler PingStatusMonitorSpeaker;
        private void FireSpeakerStatusChanged()
        {
            if (PingStatusMonitorSpeaker == null)
            {
                return;
            }
            _dispatcher.Invoke(PingStatusMonitorSpeaker);
        }

        public delegate void PeopleCountViewCountChangedHandler(PeopleCountView peopleCountView);
        public event PeopleCountViewCountChangedHandler PeopleCountViewCountChanged;
        private void FirePeopleCountViewCountChanged(PeopleCountView view)
        {
            if (PeopleCountViewCountChanged == null)
                return;

            _dispatcher.BeginInvoke(PeopleCountViewCountChanged, view);
        }

        public delegate void ParkingZoneCountChangedHandler(ParkingZone parkingZone);
        public event ParkingZoneCountChangedHandler ParkingZoneCountChanged;
        private void FireParkingZoneCountChanged(ParkingZone view)
        {
            if (ParkingZoneCountChanged == null)
                return;

            _dispatcher.BeginInvoke(ParkingZoneCountChanged, view);
        }

        public delegate void SearchResultsHandler(SearchResult results);
        public event SearchResultsHandler SearchResultsRetrieved;
        /// <summary>
        /// Protected, and unlike the other Fire methods it does not go through _dispatcher.
        /// Subscribers run on whichever thread the parking processor raises SearchResponseReceived
        /// from.
        /// </summary>
        protected void FireSearchResultsRetrieved(SearchResult results)
        {
            if (SearchResultsRetrieved == null)
                return;

            // Direct delegate call. An exception thrown by a subscriber propagates back into the
            // parking processor's raise.
            SearchResultsRetrieved(results);
        }

        public event DeviceHandler ParkingsRequestSent;
        private void FireParkingsRequestSent(Device device)
        {
            if (ParkingsRequestSent == null)
                return;

            _dispatcher.BeginInvoke(ParkingsRequestSent, device);
        }

        public event DateTimeHandler ParkingNextPollingTimeChanged;
        private void FireParkingNextPollingTimeChanged(DateTime nextStartTime)
        {
            if (ParkingNextPollingTimeChanged == null)
                return;

            _dispatcher.BeginInvoke(ParkingNextPollingTimeChanged, nextStartTime);
        }

        public event BooleanHandler ParkingPollingStatusChanged;
        private void FireParkingPollingStatusChanged(bool isRunning)
        {
            if (ParkingPollingStatusChanged == null)
                return;

            _dispatcher.BeginInvoke(ParkingPollingStatusChanged, isRunning);
        }

        public event UniversalHandler ParkingPollingCycleStarting;
        private void FireParkingPollingCycleStarting()
        {
            if (ParkingPollingCycleStarting == null)
                return;

            _dispatcher.BeginInvoke(ParkingPollingCycleStarting);
        }

        public event UniversalHandler ParkingPollingCycleCompleted;
        private void FireParkingPollingCycleCompleted()
        {
            if (ParkingPollingCycleCompleted == null)
                return;

            _dispatcher.BeginInvoke(ParkingPollingCycleCompleted);
        }

        public event ExceptionHandler ParkingException;
        private void FireParkingException(Exception ex)
        {
            if (ParkingException == null)
                return;

            _dispatcher.BeginInvoke(ParkingException, ex);
        }

        public delegate void DashBoardUpdated();
        public event DashBoardUpdated DashBoardResultsUpdated;
        private void FireDashBoardUpdated()
        {
            if (DashBoardResultsUpdated == null)
                return;

            _dispatcher.BeginInvoke(DashBoardResultsUpdated);
        }

        #endregion

        #region Misc
        /// <summary>
        /// Returns a deep copy by round-tripping the object graph through BinaryFormatter. Every
        /// object reachable from source must be serializable, or Serialize throws.
        /// </summary>
        public static T Clone<T>(T source)
        {
            // The check uses the static type T, not the runtime type, and runs before the null
            // check. A null source with a non-serializable T therefore still throws
            // ArgumentException, and an interface T fails even when the object itself is
            // serializable.
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException(Resources.Str.Ex_NotMarkedSerializable, Resources.Str.Ex_Source);
            }

            // Don't serialize a null object, simply return the default for that object
            if (ReferenceEquals(source, null))
            {
                return default(T);
            }

            // The MemoryStream is disposed by the using block after the copy is returned.
            IFormatter formatter = new BinaryFormatter();
            Stream stream = new MemoryStream();
            using (stream)
            {
                formatter.Serialize(stream, source);
                // Rewinds to the start. Without this, Deserialize would read from the end of the
                // written data and find nothing to read.
                stream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(stream);
            }
        }
        #endregion
    }
}
