/*
 * Runs two separate health jobs. A one-shot ping timer pings six kinds of equipment in a fixed
 * order: Device, network switches, access control panels, intrusion panels, decoders and speakers.
 * For each kind it uses blocks of up to 20 thread-pool workers, collects the items whose status
 * differs from the data store, then updates the store, sends notifications and raises a status
 * event on the dispatcher. A PollingScheduler drives a separate diagnostics cycle that asks each
 * diagnostics-capable Device for a report through CoordinatorHal, waits for the callbacks, stores
 * the reports and emails selected findings. Both jobs call _dispatcher.Invoke, so Dispatcher must
 * be set before either job runs.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Text;
using System.Windows.Threading;
using EvsaNia;
using FenvoBex.TruNav.Common;
using System.IO;
using Decoder = EvsaNia.Decoder;


namespace FenvoBex.TruNav.Server
{
	/// <summary>
	/// Owns the HAL connection, the diagnostics scheduler and the ping timer. Start or Resume arm
	/// both jobs, Pause and Stop halt them, and Dispose releases the HAL and the scheduler.
	/// </summary>
	public class DiagnosticsProcessor : IDisposable
	{
		/// <summary>
		/// Collects the decoders whose status changed in the current pass. Add and Clear lock the
		/// list object itself, and DoHandleChangedDecoder takes the same lock while it iterates, so
		/// a late pool worker cannot add during the update loop. Count and List are read without
		/// the lock.
		/// </summary>
		private class DecoderList
		{
			public int Count { get { return List.Count; } }
			public void Clear()
			{ lock (this) { List.Clear(); } }
			public void Add(Decoder device)
			{ lock (this) { List.Add(device); } }
			public List<Decoder> List { get; set; } = new List<Decoder>();
		}

		/// <summary>
		/// Same locked collector as DecoderList, for speakers; DoHandleChangedSpeaker locks this
		/// instance while it iterates.
		/// </summary>
		private class SpeakersList
		{
			public int Count { get { return List.Count; } }
			public void Clear()
			{ lock (this) { List.Clear(); } }
			public void Add(Speaker device)
			{ lock (this) { List.Add(device); } }
			public List<Speaker> List { get; set; } = new List<Speaker>();
		}

		/// <summary>
		/// Same locked collector, for access control panels; DoHandleChangedAccessControlDevices
		/// locks this instance.
		/// </summary>
		private class AccessControlhDeviceList
		{
			public int Count { get { return List.Count; } }
			public void Clear()
			{ lock (this) { List.Clear(); } }
			public void Add(AccessControlPanel device)
			{ lock (this) { List.Add(device); } }
			public List<AccessControlPanel> List { get; set; } = new List<AccessControlPanel>();
		}
		/// <summary>
		/// Same locked collector, for intrusion panels; DoHandleChangedIntrusionPanel locks this
		/// instance.
		/// </summary>
		private class IntrusionPanelList
		{
			public int Count { get { return List.Count; } }
			public void Clear()
			{ lock (this) { List.Clear(); } }
			public void Add(IntrusionPanel device)
			{ lock (this) { List.Add(device); } }
			public List<IntrusionPanel> List { get; set; } = new List<IntrusionPanel>();
		}

		/// <summary>
		/// Same locked collector, for network switches; DoHandleChangedNetworkSwitchDevices locks
		/// this instance.
		/// </summary>
		private class NetworkSwitchDeviceList
		{
			public int Count { get { return List.Count; } }
			public void Clear()
			{ lock (this) { List.Clear(); } }
			public void Add(NetworkSwitchDevice device)
			{ lock (this) { List.Add(device); } }
			public List<NetworkSwitchDevice> List { get; set; } = new List<NetworkSwitchDevice>();
		}
		/// <summary>
		/// Same locked collector, for the general Device kind, which is the only kind whose offline
		/// changes are debounced.
		/// </summary>
		private class DeviceList
		{
			public int Count { get { return List.Count; } }
			public void Clear()
			{ lock (this) { List.Clear(); } }
			public void Add(Device device)
			{ lock (this) { List.Add(device); } }
			public List<Device> List { get; set; } = new List<Device>();
		}

		/// <summary>
		/// A Device is reported offline only when its count of consecutive failed pings goes above
		/// this value, which means on the fourth failure in a row. The other equipment kinds ignore
		/// this constant.
		/// </summary>
		private const int DeviceOfflineRetryMaxCount = 3;
		/// <summary>
		/// This is the block size for every ping pass and for diagnostics polling. An array of 45
		/// items is handled as blocks of 20, 20 and 5, and each block is fully awaited before the
		/// next one starts. WaitHandle.WaitAll accepts at most 64 handles, so the value must also
		/// stay at or below 64.
		/// </summary>
		private const int DevicesToPollInParallel = 20;	// must be at least 1
		/// <summary>
		/// The ping timer is one-shot, so this is the gap between the end of one full pass and the
		/// start of the next, not a fixed period.
		/// </summary>
		private const int DevicePingInterval = 30000;	// Miliseconds
		/// <summary>
		/// Filled by the decoder workers with the decoders whose status flipped in the current
		/// pass, and cleared at the start of each pass.
		/// </summary>
		private DecoderList _decoderWithChangedStatus = new DecoderList();
		/// <summary>
		/// Holds one event per decoder in the current block. Each worker sets its own entry when it
		/// finishes, and WaitUntilDecoderPingsDone waits on all of them. The table is rebuilt for
		/// each block and keyed by decoder, so a decoder listed twice in one block makes Add throw.
		/// </summary>
		private Dictionary<Decoder, ManualResetEvent> _threadsWaitingForDecoderPingResponse = new Dictionary<Decoder, ManualResetEvent>();
		private SpeakersList _speakerWithChangedStatus = new SpeakersList();
		private Dictionary<Speaker, ManualResetEvent> _threadsWaitingForSpeakerPingResponse = new Dictionary<Speaker, ManualResetEvent>();
		private AccessControlhDeviceList _accessControlWithChangedStatus = new AccessControlhDeviceList();
		private Dictionary<AccessControlPanel, ManualResetEvent> _threadsWaitingForAccessControlPingResponse = new Dictionary<AccessControlPanel, ManualResetEvent>();
		/// <summary>
		/// Collector for the intrusion panel pass, used in the same way as the decoder collector.
		/// </summary>
		private IntrusionPanelList _intrusionPanelhWithChangedStatus = new IntrusionPanelList();
		private Dictionary<IntrusionPanel, ManualResetEvent> _threadsWaitingForIntrusionPanelPingResponse = new Dictionary<IntrusionPanel, ManualResetEvent>();
		/// <summary>
		/// Collector for the switch pass; the next line holds that pass's per-block events.
		/// </summary>
		private NetworkSwitchDeviceList _networkSwitchWithChangedStatus = new NetworkSwitchDeviceList();
		private Dictionary<NetworkSwitchDevice, ManualResetEvent> _threadsWaitingForSwitchPingResponse = new Dictionary<NetworkSwitchDevice, ManualResetEvent>();
		/// <summary>
		/// Collector for the Device pass, filled only after the offline debounce in
		/// ThreadPoolPing_Worker.
		/// </summary>
		private DeviceList _devicesWithChangedStatus = new DeviceList();
		/// <summary>
		/// Per-block events for the Device pass, keyed by Device and cleared at the start of each
		/// block.
		/// </summary>
		private Dictionary<Device, ManualResetEvent> _threadsWaitingForPingResponse = new Dictionary<Device, ManualResetEvent>();
		/// <summary>
		/// Counts consecutive failed pings per Device and is guarded by lock(this). Entries are
		/// never removed; they are only reset to 0 when the device answers.
		/// </summary>
		private Dictionary<Device, int> OfflineDevices = new Dictionary<Device, int>();
		/// <summary>
		/// Upper bound on every block wait in both jobs. When it elapses, the events are closed and
		/// any work still running is no longer awaited.
		/// </summary>
		private TimeSpan MaxResponseTime = TimeSpan.FromMinutes(3);

		/// <summary>
		/// Holds the diagnostics reports of one cycle. It is filled by the HAL callback or by the
		/// worker's failure path, and cleared when each cycle begins.
		/// </summary>
		private DeviceResponses _deviceResponses = new DeviceResponses();

		/// <summary>
		/// Per-block events for the diagnostics cycle. They are set from Hal_DiagnosticsRetrieved
		/// on success, or by ThreadPool_Worker when the request fails.
		/// </summary>
		private PollingThreadsByDevice _threadsWaitingForResponse = new PollingThreadsByDevice();
		/// <summary>
		/// Its Elapsed event starts a diagnostics cycle; its schedule and running-state changes are
		/// forwarded to this class's events.
		/// </summary>
		private PollingScheduler _pollingSchedulerDiagnostics;
		private CoordinatorHal _coordinatorHal;
		/// <summary>
		/// Drives the ping passes. The constructor sets it to fire once, and it is re-armed only by
		/// DevicePingTimer_Elapsed or by Start.
		/// </summary>
		private System.Timers.Timer _devicePingTimer = new System.Timers.Timer();
		/// <summary>
		/// Pause and Stop set this flag under lock(_devicePingTimer), so a pass that finishes
		/// afterwards does not re-arm the timer.
		/// </summary>
		private bool _devicePingStopped;
		/// <summary>
		/// Every Fire and Handle method routes through this dispatcher; it is assigned through the
		/// Dispatcher property.
		/// </summary>
		private HalDispatcher _dispatcher;

		/// <summary>
		/// A public field for the thread that hosts the dispatcher; this class only clears it, in
		/// Dispose.
		/// </summary>
		public Thread diagnosticDispatcherThread;

		/// <summary>
		/// Connects the scheduler's ticks to the diagnostics cycle and forwards its schedule and
		/// status changes. It subscribes to the HAL's diagnostics callbacks and errors, and
		/// prepares the ping timer without starting it.
		/// </summary>
		public DiagnosticsProcessor()
		{
			_pollingSchedulerDiagnostics = new PollingScheduler();
			_pollingSchedulerDiagnostics.Elapsed += new System.Timers.ElapsedEventHandler(DiagnosticsTimer_Elapsed);
			_pollingSchedulerDiagnostics.NextPollingTimeChanged += new PollingScheduler.DateTimeHandler(FireNextPollingTimeChanged);
			_pollingSchedulerDiagnostics.PollingStatusChanged += new PollingScheduler.BooleanHandler(FirePollingStatusChanged);

			_coordinatorHal = new CoordinatorHal();
			_coordinatorHal.DiagnosticsRetrieved += new CoordinatorHal.DiagnosticsHandler(Hal_DiagnosticsRetrieved);
			_coordinatorHal.Exception += new CoordinatorHal.ExceptionHandler(FireException);

			// With AutoReset false, each Start produces one Elapsed, so a slow pass can never
			// overlap the next one.
			_devicePingTimer.Enabled = false;
			_devicePingTimer.AutoReset = false;
			_devicePingTimer.Interval = DevicePingInterval;
			_devicePingTimer.Elapsed += new System.Timers.ElapsedEventHandler(DevicePingTimer_Elapsed);
		}

		/// <summary>
		/// Stops both timers first, so a repeated Start, which Resume relies on, restarts from a
		/// clean state.
		/// </summary>
		public void Start()
		{
            CoordinatorLogging.LogInfo("DiagnosticsProcessor.Start");
			_pollingSchedulerDiagnostics.Stop();
			_devicePingTimer.Stop();

			_pollingSchedulerDiagnostics.InitializeAndStart();
			// The stopped flag is cleared before the timer starts, so the pass that follows will
			// re-arm the timer when it ends.
			_devicePingStopped = false;
			_devicePingTimer.Start();
		}

		/// <summary>
		/// Unlike Stop, this assumes the scheduler and the timer both exist, and it always reports
		/// polling as stopped.
		/// </summary>
		public void Pause()
		{
			_pollingSchedulerDiagnostics.Stop();
			// Taking the timer lock orders this with the re-arm check in DevicePingTimer_Elapsed.
			// Either the running pass sees the flag and stays stopped, or it re-armed first and
			// this Stop cancels it.
			lock (_devicePingTimer) { _devicePingStopped = true; _devicePingTimer.Stop(); }
			FirePollingStatusChanged(false);
		}

		/// <summary>
		/// Restarts both jobs through Start and then reports polling as running.
		/// </summary>
		public void Resume()
		{
			Start();
			FirePollingStatusChanged(true);
		}

		/// <summary>
		/// Halts both jobs and checks each field for null first, so it can still be called after
		/// Dispose has released the scheduler.
		/// </summary>
		public void Stop()
		{
			if (_pollingSchedulerDiagnostics != null)
			{
				_pollingSchedulerDiagnostics.Stop();
				FirePollingStatusChanged(false);
			}
			if (_devicePingTimer != null)
			{
				lock (_devicePingTimer) { _devicePingStopped = true; _devicePingTimer.Stop(); }
			}
		}

		/// <summary>
		/// Unhooks the HAL handlers before disposing the HAL, so no later callback reaches this
		/// object. The scheduler is disposed and the dispatcher shut down.
		/// </summary>
		public void Dispose()
		{
			if (_coordinatorHal != null)
			{
				// Removing a handler with a newly built delegate works because delegates compare
				// equal when their target and method match.
				_coordinatorHal.DiagnosticsRetrieved -= new CoordinatorHal.DiagnosticsHandler(Hal_DiagnosticsRetrieved);
				_coordinatorHal.Exception -= new CoordinatorHal.ExceptionHandler(FireException);
				_coordinatorHal.Dispose();
				_coordinatorHal = null;
			}

			if (_pollingSchedulerDiagnostics != null)
			{
				_pollingSchedulerDiagnostics.Dispose();
				_pollingSchedulerDiagnostics = null;
			}
			// After InvokeShutdown the dispatcher no longer runs work, so none of this class's
			// events can be delivered through it.
			if(Dispatcher != null)
			{
				Dispatcher.InvokeShutdown();
				diagnosticDispatcherThread = null;
			}

			
		}

		#region Private Methods
		/// <summary>
		/// Ping status monitor Event Decoder Start
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DecoderPing(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Runs one decoder pass on the ping timer's thread. The health-check switch is read
			// first so a disabled check costs nothing. The collector is emptied, the blocking
			// PingDecoder fills it, and the dispatcher step runs only if something changed.
			if (Builder.CoordinatorDataStore.Settings.Server.Business.DisableHealthCheck)
				return;
			// Clearing here, before any worker is queued, keeps the results of the previous pass
			// out of this one.
			_decoderWithChangedStatus.Clear();
			PingDecoder();

			if (_decoderWithChangedStatus.Count == 0)
				return;

			HandleChangedDecoder();
		}

		private void HandleChangedDecoder()
		{
			// Dispatcher.Invoke blocks the timer thread until the update has run on the dispatcher
			// thread. The next equipment kind is therefore not pinged while this kind's changes
			// are still being applied.
			_dispatcher.Invoke(new Action(DoHandleChangedDecoder));
		}

		private void DoHandleChangedDecoder()
		{
			// Holding the collector's lock stops a late worker from a timed-out block from adding
			// entries while the store update and the notification loop walk the list.
			lock (_decoderWithChangedStatus)
			{
				// The store receives the whole batch in one call, then one notification is sent
				// per decoder.
				Builder.CoordinatorDataStore.DecoderUpdateConnectionStatuses(_decoderWithChangedStatus.List);

				foreach (Decoder device in _decoderWithChangedStatus.List)
				{
					SendDecoderOnOfflineNotification(device);
				}
			}

			// Raised once per pass, after the lock has been released.
			FireDecoderStatusChanged();
		}

		private void PingDecoder()
		{
			try
			{
				// ToArray takes a snapshot, so decoders added or removed during the pass do not
				// disturb the block indexing.
				Decoder[] devices = Builder.CoordinatorDataStore.Decoders.ToArray();
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevices, devices.Length));
				for (int i = 0; i < devices.Length; i += DevicesToPollInParallel)
				{
					// The switch is checked again before each block, so turning health checks off
					// stops a long pass at the next block boundary. Changes already collected are
					// still applied by DecoderPing.
					if (Builder.CoordinatorDataStore.Settings.Server.Business.DisableHealthCheck)
						return;
					PingNextBlockOfDecoders(devices, i);
					// Blocks run strictly one after another. The next 20 decoders are queued only
					// after every worker in this block has signalled, or after MaxResponseTime has
					// passed.
					WaitUntilDecoderPingsDone();
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_OutsideException, ex.ToString()), ex);
			}
		}

		private void PingNextBlockOfDecoders(Decoder[] devices, int startingIndex)
		{
			try
			{
				// Drops the previous block's entries, whose events WaitUntilDecoderPingsDone has
				// already closed. A worker from that block that finishes late finds no entry and
				// skips Set.
				lock (_threadsWaitingForDecoderPingResponse) { _threadsWaitingForDecoderPingResponse.Clear(); }

				// Stops at the end of the block or the end of the array, whichever comes first.
				// For startingIndex 40 and 45 decoders it queues indices 40 to 44.
				for (int i = startingIndex; i < startingIndex + DevicesToPollInParallel && i < devices.Length; i++)
				{
					PingDecoder(devices[i]);
				}
			}
			catch (Exception ex)
			{
				// A failure here, such as a duplicate decoder making Dictionary.Add throw, leaves
				// the rest of the block unqueued. The wait still covers the decoders already
				// registered.
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_PollNextBlockError), ex);
			}
		}
		private void PingDecoder(Decoder device)
		{
			// The event is registered before the work is queued, so the worker always finds its
			// entry when it finishes and the waiter sees the whole block.
			ManualResetEvent _resetEvent = new ManualResetEvent(false);
			lock (_threadsWaitingForDecoderPingResponse) { _threadsWaitingForDecoderPingResponse.Add(device, _resetEvent); }
			// The decoder itself is the work item's state; the worker casts it back and returns at
			// once if it is not a Decoder.
			ThreadPool.QueueUserWorkItem(ThreadPoolDecoderPing_Worker, device);
		}
		/// <summary>
		/// I POLLED THINGS IN SIMULTANEOUS BLOCKIES!
		/// </summary>
		/// <param name="state"></param>
		private void ThreadPoolDecoderPing_Worker(object state)
		{
			// Work item for one decoder. It compares the stored status with a live connection test
			// and records the decoder only if the status flipped.
			Decoder device = state as Decoder;
			if (device == null)
				return;

			CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice, device.Address));

			try
			{
				// The previous status comes from the data store. The current status comes from a
				// synchronous HAL connection test, which reports any exception as offline.
				bool wasDeviceOnline = WasDecoderOnline(device);
				bool isDeviceOnline = IsDecoderOnline(device);

				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice_StatusWas_IsNow, device.Address, wasDeviceOnline, isDeviceOnline));

				// An unchanged status needs nothing stored or notified. Unlike the Device kind, a
				// decoder is marked offline after a single failed test, with no retry count.
				if (wasDeviceOnline == isDeviceOnline)
					return;

				// The in-memory flag is updated here on the pool thread. The data store is updated
				// later, on the dispatcher, from the collected list.
				device.IsConnected = isDeviceOnline;
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice_StatusHasChanged, device.Address, isDeviceOnline));
				_decoderWithChangedStatus.Add(device);
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ただ), ex);
			}
			finally
			{
				// This runs even on an early return or an exception, so the waiter is released as
				// soon as possible. The checks avoid setting an event that the waiter has already
				// closed after a timeout, or one from a cleared block; Set on a closed handle
				// would throw ObjectDisposedException.
				lock (_threadsWaitingForDecoderPingResponse)
				{
					if (_threadsWaitingForDecoderPingResponse.ContainsKey(device) &&
						!_threadsWaitingForDecoderPingResponse[device].SafeWaitHandle.IsClosed)
					{
						_threadsWaitingForDecoderPingResponse[device].Set();
					}
				}
			}
		}

		/// <summary>
		/// Reads the decoder's last stored connection status by its id.
		/// </summary>
		private bool WasDecoderOnline(Decoder device)
		{
			return Builder.CoordinatorDataStore.GetDecoderConnectedStatus(device.Id);
		}

		/// <summary>
		/// Any exception from the HAL test is logged and treated as offline, so one unreachable
		/// decoder never aborts its worker's change check.
		/// </summary>
		private bool IsDecoderOnline(Decoder device)
		{
			try
			{
				return _coordinatorHal.TestConnectionSync(device);
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(ex);
			}
			return false;
		}
		/// <summary>
		/// Builds a DeviceOffline or DeviceOnline notification from the decoder's already-updated
		/// IsConnected flag and hands it to the server's notification processor. The message is the
		/// decoder's title followed by a localized suffix.
		/// </summary>
		private void SendDecoderOnOfflineNotification(Decoder device)
		{
			Notification notification = null;

			if (device.IsConnected == false)
			{
				notification = new Notification(NotificationType.DeviceOffline);
				notification.Message = string.Format("{0}{1}", device.Title, CoordinatorText.GetText(TextId.NotificationText_CoordinatorServerOffline));
			}
			else
			{
				notification = new Notification(NotificationType.DeviceOnline);
				notification.Message = string.Format("{0}{1}", device.Title, CoordinatorText.GetText(TextId.NotificationText_CoordinatorServerOnline));
			}

			notification.DeviceAddress = device.Address;
			notification.MacAddress = device.MacAddress;
			notification.Timestamp = DateTime.Now;
			notification.CameraNumbers = null;

			// Runs on the dispatcher thread, because the caller is DoHandleChangedDecoder.
			Builder.CoordinatorServer.NotificationProcessor.CoordinatorHal_NotificationReceived(notification);
		}

		/// <summary>
		/// Waits for every event in the current block. If the block is empty, because its setup
		/// failed before any Add, there is nothing to wait for.
		/// </summary>
		private void WaitUntilDecoderPingsDone()
		{
			if (_threadsWaitingForDecoderPingResponse.Values.Count == 0)
			{
				return;
			}
			// WaitAll needs an array, so the events are copied into one; a block holds at most 20,
			// which is within WaitAll's limit of 64 handles.
			ManualResetEvent[] events = new ManualResetEvent[_threadsWaitingForDecoderPingResponse.Values.Count];
			_threadsWaitingForDecoderPingResponse.Values.CopyTo(events, 0);
			// WaitAll returns false if MaxResponseTime passes first. The events are closed either
			// way, so workers still running can no longer signal them.
			bool allDone = WaitHandle.WaitAll(events, MaxResponseTime);
			lock (_threadsWaitingForDecoderPingResponse)
			{
				foreach (ManualResetEvent evenet in _threadsWaitingForDecoderPingResponse.Values)
				{
					// Closing releases the handle, and the workers' IsClosed check depends on
					// that.
					evenet.Close();
					evenet.Dispose();
				}
			}
			// Only a timeout is logged; a block that finished in time returns silently.
			if (allDone) return;
			CoordinatorLogging.LogWarning(CoordinatorText.GetText(TextId.Diagnostics_NotAllRequestsCompleted));

		}

		/// <summary>
		/// A parameterless signal, used for the status events of all six ping passes.
		/// </summary>
		public delegate void DevicePingStatusHandler();
		public event DevicePingStatusHandler PingStatusMonitorDecoder;
		/// <summary>
		/// Raised on the dispatcher when a decoder pass changed at least one decoder, so
		/// subscribers can refresh from the store.
		/// </summary>
		private void FireDecoderStatusChanged()
		{
			if (PingStatusMonitorDecoder == null) return;
			_dispatcher.Invoke(PingStatusMonitorDecoder);
		}

		/// <summary>
		/// Ping status moniotor Event  Speakers
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SpeakerPing(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Follows the same steps as DecoderPing, for speakers. It has its own collector and
			// event table, so speakers and decoders never share a block.
			if (Builder.CoordinatorDataStore.Settings.Server.Business.DisableHealthCheck)
				return;
			_speakerWithChangedStatus.Clear();
			PingSpeaker();

			if (_speakerWithChangedStatus.Count == 0)
				return;

			HandleChangedSpeaker();
		}

		private void HandleChangedSpeaker()
		{
			// Blocks the timer thread until the speaker changes have been applied on the
			// dispatcher.
			_dispatcher.Invoke(new Action(DoHandleChangedSpeaker));
		}

		private void DoHandleChangedSpeaker()
		{
			// Takes the same lock as the speaker workers' Add, and holds it while the batch is
			// stored and notified.
			lock (_speakerWithChangedStatus)
			{
				Builder.CoordinatorDataStore.SpeakerUpdateConnectionStatuses(_speakerWithChangedStatus.List);

				foreach (Speaker device in _speakerWithChangedStatus.List)
				{
					SendSpeakerOnOfflineNotification(device);
				}
			}

			FireSpeakerStatusChanged();
		}

		private void PingSpeaker()
		{
			try
			{
				// Snapshot of the speakers. Like decoders, they are checked with a HAL connection
				// test rather than ICMP.
				Speaker[] devices = Builder.CoordinatorDataStore.Speakers.ToArray();
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevices, devices.Length));
				for (int i = 0; i < devices.Length; i += DevicesToPollInParallel)
				{
					// The health-check switch is checked again between blocks, so a pass can stop
					// partway through.
					if (Builder.CoordinatorDataStore.Settings.Server.Business.DisableHealthCheck)
						return;
					PingNextBlockOfSpeakers(devices, i);
					WaitUntilSpeakerPingsDone();
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_SpeakerPingOutsideException, ex.ToString()), ex);
			}
		}

		private void PingNextBlockOfSpeakers(Speaker[] devices, int startingIndex)
		{
			try
			{
				// Removes the previous block's already-closed events, so a late worker from that
				// block skips Set.
				lock (_threadsWaitingForSpeakerPingResponse) { _threadsWaitingForSpeakerPingResponse.Clear(); }

				for (int i = startingIndex; i < startingIndex + DevicesToPollInParallel && i < devices.Length; i++)
				{
					PingSpeaker(devices[i]);
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_SpeakerPingPollNextBlockError), ex);
			}
		}
		private void PingSpeaker(Speaker device)
		{
			// The event is registered before queuing, for the same reason as with decoders.
			ManualResetEvent _resetEvent = new ManualResetEvent(false);
			lock (_threadsWaitingForSpeakerPingResponse) { _threadsWaitingForSpeakerPingResponse.Add(device, _resetEvent); }
			ThreadPool.QueueUserWorkItem(ThreadPoolSpeakerPing_Worker, device);
		}
		/// <summary>
		/// I POLLED THINGS IN SIMULTANEOUS BLOCKIES!
		/// </summary>
		/// <param name="state"></param>
		private void ThreadPoolSpeakerPing_Worker(object state)
		{
			// Work item for one speaker. A single failed test flips it offline, and an unchanged
			// status returns early without touching the collector.
			Speaker device = state as Speaker;
			if (device == null)
				return;

			CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_SpeakerPingingDevice, device.Address));

			try
			{
				bool wasDeviceOnline = WasSpeakerOnline(device);
				bool isDeviceOnline = IsSpeakerOnline(device);

				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_SpeakerPingingDevice_StatusWas_IsNow, device.Address, wasDeviceOnline, isDeviceOnline));

				if (wasDeviceOnline == isDeviceOnline)
					return;

				// Only the in-memory flag changes here; the store is updated from the collected
				// list on the dispatcher.
				device.IsConnected = isDeviceOnline;
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_SpeakerPingingDevice_StatusHasChanged, device.Address, isDeviceOnline));
				_speakerWithChangedStatus.Add(device);
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ただ), ex);
			}
			finally
			{
				// Signals this speaker's event only while it is still registered and open, since
				// the waiter may already have closed it after a timeout.
				lock (_threadsWaitingForSpeakerPingResponse)
				{
					if (_threadsWaitingForSpeakerPingResponse.ContainsKey(device) &&
						!_threadsWaitingForSpeakerPingResponse[device].SafeWaitHandle.IsClosed)
					{
						_threadsWaitingForSpeakerPingResponse[device].Set();
					}
				}
			}
		}

		/// <summary>
		/// Reads the speaker's stored connection status by its id.
		/// </summary>
		private bool WasSpeakerOnline(Speaker device)
		{
			return Builder.CoordinatorDataStore.GetSpeakerConnectedStatus(device.Id);
		}

		/// <summary>
		/// Exceptions from the HAL test are logged and reported as offline.
		/// </summary>
		private bool IsSpeakerOnline(Speaker device)
		{
			try
			{
				return _coordinatorHal.TestConnectionSync(device);
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(ex);
			}
			return false;
		}
		/// <summary>
		/// Chooses the notification type from the updated IsConnected flag. The message is the
		/// speaker's title followed by the localized online or offline suffix.
		/// </summary>
		private void SendSpeakerOnOfflineNotification(Speaker device)
		{
			Notification notification = null;

			if (device.IsConnected == false)
			{
				notification = new Notification(NotificationType.DeviceOffline);
				notification.Message = string.Format("{0}{1}", device.Title, CoordinatorText.GetText(TextId.NotificationText_CoordinatorServerOffline));
			}
			else
			{
				notification = new Notification(NotificationType.DeviceOnline);
				notification.Message = string.Format("{0}{1}", device.Title, CoordinatorText.GetText(TextId.NotificationText_CoordinatorServerOnline));
			}

			notification.DeviceAddress = device.Address;
			notification.MacAddress = device.MacAddress;
			notification.Timestamp = DateTime.Now;
			notification.CameraNumbers = null;

			Builder.CoordinatorServer.NotificationProcessor.CoordinatorHal_NotificationReceived(notification);
		}

		/// <summary>
		/// Same wait as for decoders, over at most 20 speaker events.
		/// </summary>
		private void WaitUntilSpeakerPingsDone()
		{
			if (_threadsWaitingForSpeakerPingResponse.Values.Count == 0)
			{
				return;
			}
			ManualResetEvent[] events = new ManualResetEvent[_threadsWaitingForSpeakerPingResponse.Values.Count];
			_threadsWaitingForSpeakerPingResponse.Values.CopyTo(events, 0);
			// Closes the events whether or not every worker signalled, and logs only a timeout.
			bool allDone = WaitHandle.WaitAll(events, MaxResponseTime);
			lock (_threadsWaitingForSpeakerPingResponse)
			{
				foreach (ManualResetEvent evenet in _threadsWaitingForSpeakerPingResponse.Values)
				{
					evenet.Close();
					evenet.Dispose();
				}
			}
			if (allDone) return;
			CoordinatorLogging.LogWarning(CoordinatorText.GetText(TextId.Diagnostics_NotAllRequestsCompleted));

		}

		/// <summary>
		/// Raised once per speaker pass that changed at least one speaker.
		/// </summary>
		public event DevicePingStatusHandler PingStatusMonitorSpeaker;
		private void FireSpeakerStatusChanged()
		{
			if (PingStatusMonitorSpeaker == null) return;
			_dispatcher.Invoke(PingStatusMonitorSpeaker);
		}

		/// <summary>
		/// Access Control Panel
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AccessControlDevicePing(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Access control pass. It uses the same block, wait and dispatcher steps as the other
			// kinds, but checks each panel with an ICMP echo instead of the HAL.
			if (Builder.CoordinatorDataStore.Settings.Server.Business.DisableHealthCheck)
				return;
			_accessControlWithChangedStatus.Clear();
			PingAccessControlDevices();

			if (_accessControlWithChangedStatus.Count == 0)
				return;

			HandleChangedAccessControlDevices();
		}

		private void HandleChangedAccessControlDevices()
		{
			// Synchronous, so the intrusion panel pass starts only after these panel updates are
			// done.
			_dispatcher.Invoke(new Action(DoHandleChangedAccessControlDevices));
		}

		private void DoHandleChangedAccessControlDevices()
		{
			// Holds the collector's lock while the batch is written to the store and one
			// notification is sent per panel.
			lock (_accessControlWithChangedStatus)
			{
				Builder.CoordinatorDataStore.AccessControlPanelUpdateConnectionStatuses(_accessControlWithChangedStatus.List);

				foreach (AccessControlPanel device in _accessControlWithChangedStatus.List)
				{
					SendAccessControlPanelOnOfflineNotification(device);
				}
			}

			FireAccessControlStatusChanged();
		}

		private void PingAccessControlDevices()
		{
			try
			{
				// A snapshot of the panels keeps the block indices stable for the whole pass.
				AccessControlPanel[] devices = Builder.CoordinatorDataStore.AccessControlPanels.ToArray();
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevices, devices.Length));
				for (int i = 0; i < devices.Length; i += DevicesToPollInParallel)
				{
					if (Builder.CoordinatorDataStore.Settings.Server.Business.DisableHealthCheck)
						return;
					PingNextBlockOfAccessControlDevices(devices, i);
					WaitUntilAccessControlPanelPingsDone();
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_OutsideException, ex.ToString()), ex);
			}
		}

		private void PingNextBlockOfAccessControlDevices(AccessControlPanel[] devices, int startingIndex)
		{
			try
			{
				// Resets the per-block table; the previous block's events were closed by the wait.
				lock (_threadsWaitingForAccessControlPingResponse) { _threadsWaitingForAccessControlPingResponse.Clear(); }

				for (int i = startingIndex; i < startingIndex + DevicesToPollInParallel && i < devices.Length; i++)
				{
					PingAccessControlDevice(devices[i]);
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_PollNextBlockError), ex);
			}
		}
		private void PingAccessControlDevice(AccessControlPanel device)
		{
			// Registers before queuing, so the waiter counts this panel even if the worker
			// finishes at once.
			ManualResetEvent _resetEvent = new ManualResetEvent(false);
			lock (_threadsWaitingForAccessControlPingResponse) { _threadsWaitingForAccessControlPingResponse.Add(device, _resetEvent); }
			ThreadPool.QueueUserWorkItem(ThreadPoolAccessControlPing_Worker, device);
		}
		/// <summary>
		/// I POLLED THINGS IN SIMULTANEOUS BLOCKIES!
		/// </summary>
		/// <param name="state"></param>
		private void ThreadPoolAccessControlPing_Worker(object state)
		{
			// Work item for one panel. It sets IsOnline rather than IsConnected; otherwise it
			// follows the same compare-and-record steps as the other workers.
			AccessControlPanel device = state as AccessControlPanel;
			if (device == null)
				return;

			CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice, device.Address));

			try
			{
				bool wasDeviceOnline = WasAccessControlPanelOnline(device);
				bool isDeviceOnline = IsAccessControlPanelOnline(device);

				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice_StatusWas_IsNow, device.Address, wasDeviceOnline, isDeviceOnline));

				if (wasDeviceOnline == isDeviceOnline)
					return;

				// A single failed ping is enough to flip a panel offline.
				device.IsOnline = isDeviceOnline;
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice_StatusHasChanged, device.Address, isDeviceOnline));
				_accessControlWithChangedStatus.Add(device);
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ただ), ex);
			}
			finally
			{
				// Releases the waiter only while the event is registered and still open.
				lock (_threadsWaitingForAccessControlPingResponse)
				{
					if (_threadsWaitingForAccessControlPingResponse.ContainsKey(device) &&
						!_threadsWaitingForAccessControlPingResponse[device].SafeWaitHandle.IsClosed)
					{
						_threadsWaitingForAccessControlPingResponse[device].Set();
					}
				}
			}
		}

		/// <summary>
		/// Reads the panel's stored status through the access control accessor of the store.
		/// </summary>
		private bool WasAccessControlPanelOnline(AccessControlPanel device)
		{
			return Builder.CoordinatorDataStore.AccessControlPanelGetConnectedStatus(device.Id);
		}

		/// <summary>
		/// Checks reachability with an ICMP echo to the panel's address, parsed as a literal IP.
		/// Exceptions raised by the ping are logged and count as offline.
		/// </summary>
		private bool IsAccessControlPanelOnline(AccessControlPanel device)
		{
			try
			{
				string ipAddress = device.Address;
				int port = device.Port;
				IPAddress address;
				if (!IPAddress.TryParse(ipAddress, out address))
				{
					return true;
				}
				// connect to device to see if it's there if the ipaddress is ok.
				return TestPingIcmp(IPAddress.Parse(ipAddress));
			}
			catch (ArgumentNullException ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ipAddress_Is_Null), ex);
				return false;
			}
			catch (FormatException ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ipAddress_Bad_Format), ex);
				return false;
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ただ), ex);
				return false;
			}
		}


		private void ResolveDdnsConnection(string url, int devicePort, string username, string password, out string ipAddress, out int port)
		{
			ipAddress = url;
			port = 80;
			IPAddress address;
			if (IPAddress.TryParse(url, out address))
			{
				// it's a dotted ip address so just return it.
				ipAddress = address.ToString();
				return;
			}
			// It's an actual url, try to resolve it into an IpAddress.
			if (!url.StartsWith(CoordinatorText.GetText(TextId.AccessControl_HttpHeader)))
			{
				url = string.Format("{0}{1}", CoordinatorText.GetText(TextId.AccessControl_HttpHeader), url);
			}

			int index = url.LastIndexOf(":");
			if (index != 4)
			{
				// strip the port off the end of the url if it's there. We want the actual ip
				if (int.TryParse(url.Substring(index + 1, url.Length - index - 1), out port))
				{
				}
				else
				{
					url = url.Substring(0, index - 1);
				}
			}

			HttpWebRequest stockRequest = (HttpWebRequest)HttpWebRequest.Create(url);
			stockRequest.Proxy = null;
			stockRequest.KeepAlive = false;
			stockRequest.Timeout = 15000;   // 15 seconds
			stockRequest.Headers["HMAC-SHA1"] = "Application/xml; charset=utf-8";
			stockRequest.UseDefaultCredentials = true;
			if (username.Length == 0 && password.Length == 0)
			{
				username = CredentialsSettings.GetCredentialData.AccessControlUserName;
				password = CredentialsSettings.GetCredentialData.AccessControlPassWord;
			}
			stockRequest.Credentials = new NetworkCredential(username, password);

			using (HttpWebResponse stockResponse = (HttpWebResponse)stockRequest.GetResponse())
				// Exception is thrown here on an invalid address
			{
				Stream responseStream = stockResponse.GetResponseStream();
				using (StreamReader stockReader = new StreamReader(responseStream))
				{
					stockReader.ReadToEnd();

					ipAddress = stockResponse.ResponseUri.Host;
					port = stockResponse.ResponseUri.Port;
				
					stockReader.Close();
				}
				responseStream.Close();
				stockResponse.Close();
			}
		}
		private string ResolveDeviceAddress(string address)
		{
			IPAddress destination = null;

			// remove any port number that is on the url
			if (address.Contains(":"))
			{
				address = address.Substring(0, address.LastIndexOf(":"));
			}

			// try to parse the address, if it fails then it's a name address which
			// needs to be resolved by a dns. Either way we return an IP.
			if (!IPAddress.TryParse(address, out destination))
			{
				// ok it's not an ip address
				// could be a name address, lets try to resolve it
				// this may be disabled on certain systems
				IPAddress[] hostAddresses = Dns.GetHostAddresses(address);
				if (hostAddresses.Length > 0)
				{
					destination = hostAddresses[0];
				}
				else
				{
					// ok, let's give up
					throw new System.ArgumentException(CoordinatorText.GetText(TextId.Diagnostics_中の), address);
				}
			}
			return destination.ToString();
		}

		/// <summary>
		/// Uses IsOnline and the panel's Address. MacAddress is passed through ToString before it
		/// is stored.
		/// </summary>
		private void SendAccessControlPanelOnOfflineNotification(AccessControlPanel device)
		{
			Notification notification = null;

			if (device.IsOnline == false)
			{
				notification = new Notification(NotificationType.DeviceOffline);
				notification.Message = string.Format("{0}{1}", device.Title, CoordinatorText.GetText(TextId.NotificationText_CoordinatorServerOffline));
			}
			else
			{
				notification = new Notification(NotificationType.DeviceOnline);
				notification.Message = string.Format("{0}{1}", device.Title, CoordinatorText.GetText(TextId.NotificationText_CoordinatorServerOnline));
			}

			notification.DeviceAddress = device.Address;
			notification.MacAddress = device.MacAddress.ToString();
			notification.Timestamp = DateTime.Now;
			notification.CameraNumbers = null;

			Builder.CoordinatorServer.NotificationProcessor.CoordinatorHal_NotificationReceived(notification);
		}

		/// <summary>
		/// Same wait as the other kinds, over the panel events.
		/// </summary>
		private void WaitUntilAccessControlPanelPingsDone()
		{
			if (_threadsWaitingForAccessControlPingResponse.Values.Count == 0)
			{
				return;
			}
			ManualResetEvent[] events = new ManualResetEvent[_threadsWaitingForAccessControlPingResponse.Values.Count];
			_threadsWaitingForAccessControlPingResponse.Values.CopyTo(events, 0);
			bool allDone = WaitHandle.WaitAll(events, MaxResponseTime);
			lock (_threadsWaitingForAccessControlPingResponse)
			{
				foreach (ManualResetEvent evenet in _threadsWaitingForAccessControlPingResponse.Values)
				{
					evenet.Close();
					evenet.Dispose();
				}
			}
			if (allDone) return;
			CoordinatorLogging.LogWarning(CoordinatorText.GetText(TextId.Diagnostics_NotAllRequestsCompleted));

		}

		/// <summary>
		/// Raised once per access control pass that changed at least one panel.
		/// </summary>
		public event DevicePingStatusHandler PingStatusMonitorAccessControl;
		private void FireAccessControlStatusChanged()
		{
			if (PingStatusMonitorAccessControl == null) return;
			_dispatcher.Invoke(PingStatusMonitorAccessControl);
		}


		#endregion

		#region Intrusion Panel
		/// Intrusion Panel
		private void IntrusionPanelPing(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Intrusion panel pass, using the same steps as the access control pass. Panels are
			// identified by their IPAddress property rather than Address.
			if (Builder.CoordinatorDataStore.Settings.Server.Business.DisableHealthCheck)
				return;
			_intrusionPanelhWithChangedStatus.Clear();
			PingIntrusionPanels();

			if (_intrusionPanelhWithChangedStatus.Count == 0)
				return;

			HandleChangedIntrusionPanel();
		}

		private void HandleChangedIntrusionPanel()
		{
			// Applies the intrusion panel changes on the dispatcher before the decoder pass
			// begins.
			_dispatcher.Invoke(new Action(DoHandleChangedIntrusionPanel));
		}

		private void DoHandleChangedIntrusionPanel()
		{
			// Locks the collector while the store is updated and one notification is sent per
			// panel.
			lock (_intrusionPanelhWithChangedStatus)
			{
				Builder.CoordinatorDataStore.IntrusionPanelUpdateConnectionStatuses(_intrusionPanelhWithChangedStatus.List);

				foreach (IntrusionPanel device in _intrusionPanelhWithChangedStatus.List)
				{
					SendIntrusionPanelOnOfflineNotification(device);
				}
			}

			FireIntrusionPanelStatusChanged();
		}

		private void PingIntrusionPanels()
		{
			try
			{
				// Takes a snapshot so that indexing in blocks of 20 stays valid for the whole
				// pass.
				IntrusionPanel[] devices = Builder.CoordinatorDataStore.IntrusionPanels.ToArray();
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevices, devices.Length));
				for (int i = 0; i < devices.Length; i += DevicesToPollInParallel)
				{
					if (Builder.CoordinatorDataStore.Settings.Server.Business.DisableHealthCheck)
						return;
					PingNextBlockOfIntrusionPanels(devices, i);
					WaitUntilIntrusionPanelPingsDone();
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_OutsideException, ex.ToString()), ex);
			}
		}

		private void PingNextBlockOfIntrusionPanels(IntrusionPanel[] devices, int startingIndex)
		{
			try
			{
				// Clears the previous block's closed events before the new ones are registered.
				lock (_threadsWaitingForIntrusionPanelPingResponse) { _threadsWaitingForIntrusionPanelPingResponse.Clear(); }

				for (int i = startingIndex; i < startingIndex + DevicesToPollInParallel && i < devices.Length; i++)
				{
					PingIntrusionPanel(devices[i]);
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_PollNextBlockError), ex);
			}
		}
		private void PingIntrusionPanel(IntrusionPanel device)
		{
			// Registers, then queues, so the wait sees every panel in the block.
			ManualResetEvent _resetEvent = new ManualResetEvent(false);
			lock (_threadsWaitingForIntrusionPanelPingResponse) { _threadsWaitingForIntrusionPanelPingResponse.Add(device, _resetEvent); }
			ThreadPool.QueueUserWorkItem(ThreadPoolIntrusionPanelPing_Worker, device);
		}
		/// <summary>
		/// I POLLED THINGS IN SIMULTANEOUS BLOCKIES!
		/// </summary>
		/// <param name="state"></param>
		private void ThreadPoolIntrusionPanelPing_Worker(object state)
		{
			// Work item for one intrusion panel. It logs and compares using IPAddress, and records
			// the panel only if the status flipped.
			IntrusionPanel device = state as IntrusionPanel;
			if (device == null)
				return;

			CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice, device.IPAddress));

			try
			{
				bool wasDeviceOnline = WasIntrusionPanelOnline(device);
				bool isDeviceOnline = IsIntrusionPanelOnline(device);

				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice_StatusWas_IsNow, device.IPAddress, wasDeviceOnline, isDeviceOnline));

				if (wasDeviceOnline == isDeviceOnline)
					return;

				// Sets IsOnline on the pool thread; the store is updated later on the dispatcher.
				device.IsOnline = isDeviceOnline;
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice_StatusHasChanged, device.IPAddress, isDeviceOnline));
				_intrusionPanelhWithChangedStatus.Add(device);
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ただ), ex);
			}
			finally
			{
				// Signals only an event that is still registered and open.
				lock (_threadsWaitingForIntrusionPanelPingResponse)
				{
					if (_threadsWaitingForIntrusionPanelPingResponse.ContainsKey(device) &&
						!_threadsWaitingForIntrusionPanelPingResponse[device].SafeWaitHandle.IsClosed)
					{
						_threadsWaitingForIntrusionPanelPingResponse[device].Set();
					}
				}
			}
		}

		private bool WasIntrusionPanelOnline(IntrusionPanel device)
		{
			// Reads the panel's stored status by its id.
			return Builder.CoordinatorDataStore.IntrusionPanelGetConnectedStatus(device.Id);
		}

		/// <summary>
		/// IPAddress.Parse throws ArgumentNullException for a null address and FormatException for
		/// a malformed one. Each is logged with its own message and, like any ping failure, counts
		/// as offline.
		/// </summary>
		private bool IsIntrusionPanelOnline(IntrusionPanel device)
		{
			try
			{
				// connect to device to see if it's there if the ipaddress is ok.
				return TestPingIcmp(IPAddress.Parse(device.IPAddress));
			}
			catch (ArgumentNullException ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ipAddress_Is_Null), ex);
				return false;
			}
			catch (FormatException ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ipAddress_Bad_Format), ex);
				return false;
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ただ), ex);
				return false;
			}
		}
		/// <summary>
		/// Builds the notification from IsOnline, using IPAddress as the device address and the
		/// text form of MacAddress.
		/// </summary>
		private void SendIntrusionPanelOnOfflineNotification(IntrusionPanel device)
		{
			Notification notification = null;

			if (device.IsOnline == false)
			{
				notification = new Notification(NotificationType.DeviceOffline);
				notification.Message = string.Format("{0}{1}", device.Title, CoordinatorText.GetText(TextId.NotificationText_CoordinatorServerOffline));
			}
			else
			{
				notification = new Notification(NotificationType.DeviceOnline);
				notification.Message = string.Format("{0}{1}", device.Title, CoordinatorText.GetText(TextId.NotificationText_CoordinatorServerOnline));
			}

			notification.DeviceAddress = device.IPAddress;
			notification.MacAddress = device.MacAddress.ToString();
			notification.Timestamp = DateTime.Now;
			notification.CameraNumbers = null;

			Builder.CoordinatorServer.NotificationProcessor.CoordinatorHal_NotificationReceived(notification);
		}

		/// <summary>
		/// Waits for the current block of panel events, closes them and logs only a timeout.
		/// </summary>
		private void WaitUntilIntrusionPanelPingsDone()
		{
			if (_threadsWaitingForIntrusionPanelPingResponse.Values.Count == 0)
			{
				return;
			}
			ManualResetEvent[] events = new ManualResetEvent[_threadsWaitingForIntrusionPanelPingResponse.Values.Count];
			_threadsWaitingForIntrusionPanelPingResponse.Values.CopyTo(events, 0);
			bool allDone = WaitHandle.WaitAll(events, MaxResponseTime);
			lock (_threadsWaitingForIntrusionPanelPingResponse)
			{
				foreach (ManualResetEvent evenet in _threadsWaitingForIntrusionPanelPingResponse.Values)
				{
					evenet.Close();
					evenet.Dispose();
				}
			}
			if (allDone) return;
			CoordinatorLogging.LogWarning(CoordinatorText.GetText(TextId.Diagnostics_NotAllRequestsCompleted));

		}

		/// <summary>
		/// Raised once per intrusion panel pass that changed at least one panel.
		/// </summary>
		public event DevicePingStatusHandler PingStatusMonitorIntrusionPanel;
		private void FireIntrusionPanelStatusChanged()
		{
			if (PingStatusMonitorIntrusionPanel == null) return;
			_dispatcher.Invoke(PingStatusMonitorIntrusionPanel);
		}

		#endregion
		/// <summary>
		/// Network Switch
		/// </summary>
		#region NetworkSwitchDevices
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void NetworkSwitchDevicePing(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Network switch pass, which runs first after the Device pass. Switches are checked by
			// ICMP echo and addressed through IPAddress.
			if (Builder.CoordinatorDataStore.Settings.Server.Business.DisableHealthCheck)
				return;
			_networkSwitchWithChangedStatus.Clear();
			PingNetworkSwitchDevices();

			if (_networkSwitchWithChangedStatus.Count == 0)
				return;

			HandleChangedNetworkSwitchDevices();
		}

		private void HandleChangedNetworkSwitchDevices()
		{
			// Blocks the timer thread until the switch changes have been applied.
			_dispatcher.Invoke(new Action(DoHandleChangedNetworkSwitchDevices));
		}

		private void DoHandleChangedNetworkSwitchDevices()
		{
			// Locks the collector while the batch is stored and one notification is sent per
			// switch.
			lock (_networkSwitchWithChangedStatus)
			{
				Builder.CoordinatorDataStore.NetworkSwitchDeviceUpdateConnectionStatuses(_networkSwitchWithChangedStatus.List);

				foreach (NetworkSwitchDevice device in _networkSwitchWithChangedStatus.List)
				{
					SendNetworkDeviceOnOfflineNotification(device);
				}
			}

			FireNetworkSwitchStatusChanged();
		}

		private void PingNetworkSwitchDevices()
		{
			try
			{
				// Takes a snapshot of the switches from the store's NetworkswitchDevices
				// collection.
				NetworkSwitchDevice[] devices = Builder.CoordinatorDataStore.NetworkswitchDevices.ToArray();
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevices, devices.Length));
				for (int i = 0; i < devices.Length; i += DevicesToPollInParallel)
				{
					if (Builder.CoordinatorDataStore.Settings.Server.Business.DisableHealthCheck)
						return;
					PingNextBlockOfNetworkSwitchDevices(devices, i);
					WaitUntilNetworkSwitchPingsDone();
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_OutsideException, ex.ToString()), ex);
			}
		}

		private void PingNextBlockOfNetworkSwitchDevices(NetworkSwitchDevice[] devices, int startingIndex)
		{
			try
			{
				// Resets the per-block table before the next block is queued.
				lock (_threadsWaitingForSwitchPingResponse) { _threadsWaitingForSwitchPingResponse.Clear(); }

				for (int i = startingIndex; i < startingIndex + DevicesToPollInParallel && i < devices.Length; i++)
				{
					PingNetworkSwitchDevice(devices[i]);
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_PollNextBlockError), ex);
			}
		}
		private void PingNetworkSwitchDevice(NetworkSwitchDevice device)
		{
			// Registers the event before queuing, as the other kinds do.
			ManualResetEvent _resetEvent = new ManualResetEvent(false);
			lock (_threadsWaitingForSwitchPingResponse) { _threadsWaitingForSwitchPingResponse.Add(device, _resetEvent); }
			ThreadPool.QueueUserWorkItem(ThreadPoolSwitchPing_Worker, device);
		}
		/// <summary>
		/// I POLLED THINGS IN SIMULTANEOUS BLOCKIES!
		/// </summary>
		/// <param name="state"></param>
		private void ThreadPoolSwitchPing_Worker(object state)
		{
			// Work item for one switch. It follows the same compare-and-record steps, using
			// IPAddress and IsOnline.
			NetworkSwitchDevice device = state as NetworkSwitchDevice;
			if (device == null)
				return;

			CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice, device.IPAddress));

			try
			{
				bool wasDeviceOnline = WasNetworkSwitchDeviceOnline(device);
				bool isDeviceOnline = IsNetworkSwitchDeviceOnline(device);

				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice_StatusWas_IsNow, device.IPAddress, wasDeviceOnline, isDeviceOnline));

				if (wasDeviceOnline == isDeviceOnline)
					return;

				// One failed echo is enough to mark a switch offline; there is no retry count.
				device.IsOnline = isDeviceOnline;
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice_StatusHasChanged, device.IPAddress, isDeviceOnline));
				_networkSwitchWithChangedStatus.Add(device);
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ただ), ex);
			}
			finally
			{
				// Signals only an event that is still registered and open.
				lock (_threadsWaitingForSwitchPingResponse)
				{
					if (_threadsWaitingForSwitchPingResponse.ContainsKey(device) &&
						!_threadsWaitingForSwitchPingResponse[device].SafeWaitHandle.IsClosed)
					{
						_threadsWaitingForSwitchPingResponse[device].Set();
					}
				}
			}
		}

		/// <summary>
		/// Reads the switch's stored status by its id.
		/// </summary>
		private bool WasNetworkSwitchDeviceOnline(NetworkSwitchDevice device)
		{
			return Builder.CoordinatorDataStore.NetworkSwitchGetConnectedStatus(device.Id);
		}

		/// <summary>
		/// A null or malformed IPAddress is logged with its own message, and like any other failure
		/// returns offline.
		/// </summary>
		private bool IsNetworkSwitchDeviceOnline(NetworkSwitchDevice device)
		{
			try
			{
				// connect to device to see if it's there if the ipaddress is ok.
				return TestPingIcmp(IPAddress.Parse(device.IPAddress));
			}
			catch (ArgumentNullException ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ipAddress_Is_Null), ex);
				return false;
			}
			catch (FormatException ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ipAddress_Bad_Format), ex);
				return false;
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ただ), ex);
				return false;
			}
		}
		/// <summary>
		/// Sends a single ICMP echo and returns true only for IPStatus.Success. Exceptions from
		/// Ping.Send are not caught here; they reach the caller's catch. With the default timeout,
		/// a silent host costs a worker about one second.
		/// </summary>
		public static bool TestPingIcmp(IPAddress address, int timeout = 1000)
		{
			// A null address returns false without sending anything.
			if (address == null)
			{
				return false;
			}
			// The Ping object is disposed after its single request.
			using (Ping pingSender = new Ping())
			{
				PingReply reply = pingSender.Send(address, timeout);
				if (reply.Status == IPStatus.Success)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Builds the notification from IsOnline, using IPAddress and the text form of MacAddress.
		/// </summary>
		private void SendNetworkDeviceOnOfflineNotification(NetworkSwitchDevice device)
		{
			Notification notification = null;

			if (device.IsOnline == false)
			{
				notification = new Notification(NotificationType.DeviceOffline);
				notification.Message = string.Format("{0}{1}", device.Title, CoordinatorText.GetText(TextId.NotificationText_CoordinatorServerOffline));
			}
			else
			{
				notification = new Notification(NotificationType.DeviceOnline);
				notification.Message = string.Format("{0}{1}", device.Title, CoordinatorText.GetText(TextId.NotificationText_CoordinatorServerOnline));
			}

			notification.DeviceAddress = device.IPAddress;
			notification.MacAddress = device.MacAddress.ToString();
			notification.Timestamp = DateTime.Now;
			notification.CameraNumbers = null;

			Builder.CoordinatorServer.NotificationProcessor.CoordinatorHal_NotificationReceived(notification);
		}

		/// <summary>
		/// Waits for the switch events of the current block, closes them and logs only a timeout.
		/// </summary>
		private void WaitUntilNetworkSwitchPingsDone()
		{
			if (_threadsWaitingForSwitchPingResponse.Values.Count == 0)
			{
				return;
			}
			ManualResetEvent[] events = new ManualResetEvent[_threadsWaitingForSwitchPingResponse.Values.Count];
			_threadsWaitingForSwitchPingResponse.Values.CopyTo(events, 0);
			bool allDone = WaitHandle.WaitAll(events, MaxResponseTime);
			lock (_threadsWaitingForSwitchPingResponse)
			{
				foreach (ManualResetEvent evenet in _threadsWaitingForSwitchPingResponse.Values)
				{
					evenet.Close();
					evenet.Dispose();
				}
			}
			if (allDone) return;
			CoordinatorLogging.LogWarning(CoordinatorText.GetText(TextId.Diagnostics_NotAllRequestsCompleted));

		}

		/// <summary>
		/// Raised once per switch pass that changed at least one switch.
		/// </summary>
		public event DevicePingStatusHandler PingStatusMonitorNetworkSwitch;
		private void FireNetworkSwitchStatusChanged()
		{
			if (PingStatusMonitorNetworkSwitch == null) return;
			_dispatcher.Invoke(PingStatusMonitorNetworkSwitch);
		}


		#endregion


		/// <summary>
		/// One full ping pass over every kind in a fixed order: Device, switches, access control
		/// panels, intrusion panels, decoders, speakers. Each kind finishes, including its
		/// dispatcher update, before the next starts.
		/// </summary>
		private void DevicePingTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Keeps the timer stopped for the whole pass; only the finally block re-arms it.
			_devicePingTimer.Stop();
			try
			{
				// Each kind catches the errors in its pinging step. An exception from a dispatcher
				// update or a settings read lands in the catch below instead, and the kinds after
				// it are skipped for this pass.
				DoDevicePingTimer_Elapsed(sender, e);
				NetworkSwitchDevicePing(sender, e);
				AccessControlDevicePing(sender, e);
				IntrusionPanelPing(sender, e);
				DecoderPing(sender, e);
				SpeakerPing(sender, e);
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_のを), ex);
			}
			finally
			{
				// Restarting in finally keeps the ping loop alive even when a pass throws; without
				// it a single failure would stop all status monitoring until Start is called
				// again. A Pause or Stop during the pass keeps it stopped until Start or Resume.
				lock (_devicePingTimer) { if (!_devicePingStopped) _devicePingTimer.Start(); }
			}
		}

		/// <summary>
		/// Device pass. It has the same shape as the other kinds, except that its workers debounce
		/// offline changes.
		/// </summary>
		private void DoDevicePingTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (Builder.CoordinatorDataStore.Settings.Server.Business.DisableHealthCheck)
				return;
			// Cleared before any worker is queued, so only this pass's changes are applied.
			_devicesWithChangedStatus.Clear();
			PingDevices();

			if (_devicesWithChangedStatus.Count == 0)
				return;

			HandleChangedDevices();
		}

		private void HandleChangedDevices()
		{
			// Blocks until the Device changes have been applied on the dispatcher.
			_dispatcher.Invoke(new Action(DoHandleChangedDevices));
		}

		private void DoHandleChangedDevices()
		{
			// Locks the collector while the batch is written to the store and one notification is
			// sent per device.
			lock (_devicesWithChangedStatus)
			{
				Builder.CoordinatorDataStore.DeviceUpdateConnectionStatuses(_devicesWithChangedStatus.List);

				foreach (Device device in _devicesWithChangedStatus.List)
				{
					SendDeviceOnOfflineNotification(device);
				}
			}

			// Raises PingStatusMonitor, the status event of the Device kind.
			FirePingStatusChanged();
		}

		private void PingDevices()
		{
			try
			{
				// Takes a snapshot of the devices so the block indexing stays valid for the whole
				// pass.
				Device[] devices = Builder.CoordinatorDataStore.Devices.ToArray();
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevices, devices.Length));
				for (int i = 0; i < devices.Length; i += DevicesToPollInParallel)
				{
					// The switch is checked again between blocks, so disabling health checks ends
					// the pass early.
					if (Builder.CoordinatorDataStore.Settings.Server.Business.DisableHealthCheck)
						return;
					PingNextBlockOfDevices(devices, i);
					WaitUntilPingsDone();
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_OutsideException, ex.ToString()), ex);
			}
		}

		private void PingNextBlockOfDevices(Device[] devices, int startingIndex)
		{
			try
			{
				// Clears the previous block's closed events; a late worker from that block then
				// skips Set.
				lock (_threadsWaitingForPingResponse) { _threadsWaitingForPingResponse.Clear(); }

				for (int i = startingIndex; i < startingIndex + DevicesToPollInParallel && i < devices.Length; i++)
				{
					PingDevice(devices[i]);
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_PollNextBlockError), ex);
			}
		}

		private void PingDevice(Device device)
		{
			// Registers before queuing; a device listed twice in one block makes Add throw, and
			// the rest of the block is not queued.
			ManualResetEvent _resetEvent = new ManualResetEvent(false);
			lock (_threadsWaitingForPingResponse) { _threadsWaitingForPingResponse.Add(device, _resetEvent); }
			ThreadPool.QueueUserWorkItem(ThreadPoolPing_Worker, device);
		}
		/// <summary>
		/// I POLLED THINGS IN SIMULTANEOUS BLOCKIES!
		/// </summary>
		/// <param name="state"></param>
		private void ThreadPoolPing_Worker(object state)
		{
			// Work item for one Device. Going offline is debounced through OfflineDevices, while
			// coming back online is reported at once.
			Device device = state as Device;
			if (device == null)
				return;

			CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice, device.Address));

			try
			{
				bool wasDeviceOnline = WasDeviceOnline(device);
				bool isDeviceOnline = IsDeviceOnline(device);

				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice_StatusWas_IsNow, device.Address, wasDeviceOnline, isDeviceOnline));

				// A successful ping resets the failure streak, whether or not the status changed.
				if (isDeviceOnline)
					ResetDeviceOfflineCount(device);

				// An unchanged status ends here, so a device already stored as offline no longer
				// increments its count.
				if (wasDeviceOnline == isDeviceOnline)
					return;

				// Example with the limit at 3: a device stored as online fails on four passes in a
				// row. Its count goes 1, 2, 3, 4, and only the fourth (4 > 3) records the change,
				// three 30-second gaps plus pass time after the first failure. An answer on any of
				// those passes resets the count to 0.
				if (!isDeviceOnline && !IsDeviceOfflineRetryMaxCountReached(device))
					return;

				// Reached either because an offline device answered or because the failure streak
				// passed the limit.
				device.IsConnected = isDeviceOnline;
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_PingingDevice_StatusHasChanged, device.Address, isDeviceOnline));
				_devicesWithChangedStatus.Add(device);
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ただ), ex);
			}
			finally
			{
				// Signals the waiter only while the event is still registered and open.
				lock (_threadsWaitingForPingResponse)
				{
					if (_threadsWaitingForPingResponse.ContainsKey(device) &&
						!_threadsWaitingForPingResponse[device].SafeWaitHandle.IsClosed)
					{
						_threadsWaitingForPingResponse[device].Set();
					}
				}
			}
		}

		/// <summary>
		/// Reads the device's stored connection status by its id.
		/// </summary>
		private bool WasDeviceOnline(Device device)
		{
			return Builder.CoordinatorDataStore.GetConnectedStatus(device.Id);
		}

		/// <summary>
		/// Delegates to TestPing, which catches every exception itself and returns false, so the
		/// result is always a plain true or false.
		/// </summary>
		private bool IsDeviceOnline(Device device)
		{
			try
			{
				return TestPing(device);
			}
			catch (CouldntConnectRecorderException ex)
			{
				CoordinatorLogging.LogWarning(ex.Message);
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_ただ), ex);
			}
			return false;
		}

		/// <summary>
		/// Builds the notification from the device's updated IsConnected flag, Address and
		/// MacAddress.
		/// </summary>
		private void SendDeviceOnOfflineNotification(Device device)
		{
			Notification notification = null;

			if (device.IsConnected == false)
			{
				notification = new Notification(NotificationType.DeviceOffline);
				notification.Message = string.Format("{0}{1}", device.Title, CoordinatorText.GetText(TextId.NotificationText_CoordinatorServerOffline));
			}
			else
			{
				notification = new Notification(NotificationType.DeviceOnline);
				notification.Message = string.Format("{0}{1}", device.Title, CoordinatorText.GetText(TextId.NotificationText_CoordinatorServerOnline));
			}

			notification.DeviceAddress = device.Address;
			notification.MacAddress = device.MacAddress;
			notification.Timestamp = DateTime.Now;
			notification.CameraNumbers = null;

			Builder.CoordinatorServer.NotificationProcessor.CoordinatorHal_NotificationReceived(notification);
		}

		/// <summary>
		/// Waits for the current block of Device events.
		/// </summary>
		private void WaitUntilPingsDone()
		{
			if (_threadsWaitingForPingResponse.Values.Count == 0)
			{
				return;
			}
			ManualResetEvent[] events = new ManualResetEvent[_threadsWaitingForPingResponse.Values.Count];
			_threadsWaitingForPingResponse.Values.CopyTo(events, 0);
			// Closes the events after the wait whether or not every worker finished, and logs only
			// a timeout.
			bool allDone = WaitHandle.WaitAll(events, MaxResponseTime);
			lock (_threadsWaitingForPingResponse)
			{
				foreach (ManualResetEvent evenet in _threadsWaitingForPingResponse.Values)
				{
					evenet.Close();
					evenet.Dispose();
				}
			}
			if (allDone) return;
			CoordinatorLogging.LogWarning(CoordinatorText.GetText(TextId.Diagnostics_NotAllRequestsCompleted));

		}

		/// <summary>
		/// Public synchronous HAL connection test. Any exception is logged and reported as false.
		/// </summary>
		public bool TestPing(Device device)
		{
			try
			{
				return _coordinatorHal.TestConnectionSync(device);
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(ex);
			}
			return false;
		}

		private bool PopulatingDevicesAndCameras { get { return Builder.CoordinatorDataStore.PopulatingDevicesAndCameras || Builder.CoordinatorDataStore.DataAdapter.PopulatingDevicesAndCameras; } }

		/// <summary>
		/// Increments the device's consecutive-failure count, creating it at 1, and reports whether
		/// the count now exceeds DeviceOfflineRetryMaxCount.
		/// </summary>
		private bool IsDeviceOfflineRetryMaxCountReached(Device device)
		{
			// Locks this because the pool workers of one block update the shared dictionary at the
			// same time.
			lock (this)
			{
				if(OfflineDevices.ContainsKey(device))
				{
					OfflineDevices[device] = OfflineDevices[device] + 1;
				}
				else
				{
					OfflineDevices.Add(device, 1);					
				}

				if (OfflineDevices.ContainsKey(device) && OfflineDevices[device] > DeviceOfflineRetryMaxCount)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Sets an existing count back to 0. A device that was never counted gets no entry.
		/// </summary>
		private void ResetDeviceOfflineCount(Device device)
		{
			lock (this)
			{
				if (OfflineDevices.ContainsKey(device))
				{
					OfflineDevices[device] = 0;
				}
			}
		}

		/// <summary>
		/// Every Fire and Handle method calls _dispatcher.Invoke, so this must be set before events
		/// can be raised or changes applied.
		/// </summary>
		public Dispatcher Dispatcher
		{
			set
			{
				_dispatcher = value;
				// The HAL receives the same dispatcher. It must still exist, which it does after
				// construction but not after Dispose.
				_coordinatorHal.Dispatcher = value;
			}

			get
			{
				return _dispatcher;
			}
		}


		/// <summary>
		/// HAL callback for a finished diagnostics request. It sets the device's waiting event,
		/// stamps the report with the device, stores it for this cycle, raises
		/// DiagnosticsResponseReceived and disconnects. A null device is only logged.
		/// </summary>
		public void Hal_DiagnosticsRetrieved(Device device, DeviceDiagnostics diagnostics)
		{
			try
			{
				CoordinatorLogging.LogInfo(CoordinatorText.GetText(TextId.Diagnostics_DisgnosticsRetrieved, device != null ? device.Title : CoordinatorText.GetText(TextId.Diagnostics_null)));
				if (device != null)
				{
					_threadsWaitingForResponse.SetEvent(device);
					diagnostics.Device = device;
					_deviceResponses.Add(device, diagnostics);
					FireDiagnosticsResponseReceived(diagnostics);

					// The null check covers a callback that arrives after Dispose has cleared the
					// HAL.
					if (_coordinatorHal != null)
						_coordinatorHal.Disconnect(device);
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_Diagonstics_Error_OnDevice, device != null ? device.Title : CoordinatorText.GetText(TextId.Diagnostics_GetTitlen_u_ll))
					, ex);
			}
		}

		/// <summary>
		/// The scheduler's one-shot timer stays stopped while a diagnostics cycle runs and the
		/// scheduler re-arms it afterwards, unless stopped meanwhile, so a slow cycle is never
		/// re-entered by the next Elapsed and a failing cycle does not stop future polling.
		/// </summary>
		private void DiagnosticsTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Each cycle starts from an empty response set, polls every block, then stores and
			// emails whatever reports arrived.
			CoordinatorLogging.LogInfo("DiagnosticsProcessor.DiagnosticsTimer_Elapsed");
			// Reports from the previous cycle are dropped here; they were already stored when that
			// cycle ended.
			_deviceResponses.Clear();
			PollDevices();
			HandlePollingResponses();
		}

		/// <summary>
		/// Polls a snapshot of the devices in blocks of up to 20. The inner catch confines a
		/// failing block to itself, so later blocks still run.
		/// </summary>
		private void PollDevices()
		{
			try
			{
				Device[] devices = Builder.CoordinatorDataStore.Devices.ToArray();
				CoordinatorLogging.LogInfo(string.Format("Polling {0} devices for diagnostics", devices.Length));
				for (int i = 0; i < devices.Length; i += DevicesToPollInParallel)
				{
					try
					{
						// PollingCycleStarting and PollingCycleCompleted are raised around each
						// block, not once per cycle.
						FirePollingCycleStarting();
						PollNextBlockOfDevices(devices, i);
						// WaitUntilDone throws when no device in the block was queued, for example
						// when none has a diagnostics-capable driver. That exception lands in the
						// inner catch, is logged and raised through Exception, and skips
						// PollingCycleCompleted for that block.
						WaitUntilDone();
						FirePollingCycleCompleted();
					}
					catch (Exception ex)
					{
						string message = string.Format("Diagnostics polling error: {0}", ex.ToString());
						CoordinatorLogging.LogError(message, ex);
						FireException(new Exception(message, ex));
					}
				}
			}
			catch (Exception ex)
			{
				// Reached only by failures outside the per-block handling, such as reading the
				// device list.
				FirePollingCycleCompleted();
				string message = string.Format("Diagnostics polling error: {0}", ex.ToString());
				CoordinatorLogging.LogError(message, ex);
				FireException(new Exception(message, ex));
			}
		}

		private void PollNextBlockOfDevices(Device[] devices, int startingIndex)
		{
			try
			{
				// Drops the previous block's entries, whose events WaitUntilDone has already
				// closed.
				_threadsWaitingForResponse.Clear();

				for (int i = startingIndex; i < startingIndex + DevicesToPollInParallel && i < devices.Length; i++)
				{
					PollDevice(devices[i]);
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Diagnostics_PollNextBlockError), ex);
			}
		}

		/// <summary>
		/// Only devices whose driver is installed and whose capabilities include Diagnostics get an
		/// event and a work item. Other devices are skipped silently and produce no report.
		/// </summary>
		private void PollDevice(Device device)
		{
			try
			{
				if (!_coordinatorHal.IsDriverInstalled(device.Type))
					return;

				if (!_coordinatorHal.GetDeviceCapabilities(device.Type).Diagnostics)
					return;

				// The event is registered before the work item is queued, so the callback or the
				// failure path can always find it.
				ManualResetEvent _resetEvent = new ManualResetEvent(false);
				_threadsWaitingForResponse.Add(device, _resetEvent);
				ThreadPool.QueueUserWorkItem(ThreadPool_Worker, device);
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(string.Format("Unable to poll device {0}", device.Address), ex);
			}
		}

		/// <summary>
		/// Sends one diagnostics request. On success the report arrives later through
		/// Hal_DiagnosticsRetrieved, which sets the event. Both failure paths disconnect and record
		/// a placeholder report dated now, whose ConnectedStatus mirrors the device's IsConnected
		/// flag, so the device still appears in storage and email.
		/// </summary>
		private void ThreadPool_Worker(object state)
		{
			Device device = state as Device;
			try
			{
				CoordinatorLogging.LogInfo(string.Format("Requesting diagnostics from {0}", device != null ? device.Address : CoordinatorText.GetText(TextId.Diagnostics_null)));
				if (device != null)
				{
					FireDiagnosticsRequestSent(device);
					_coordinatorHal.DiagnosticsRetrieve(device);
				}
			}
			catch (CouldntConnectRecorderException ex)
			{
				// The event is set first, so the block does not wait MaxResponseTime for a device
				// that has already failed. An unreachable device is logged only as a warning.
				_threadsWaitingForResponse.SetEvent(device);
				CoordinatorLogging.LogWarning(ex.Message);
				_coordinatorHal.Disconnect(device);
				DeviceDiagnostics diagnostics = new DeviceDiagnostics(DateTime.Now);
				diagnostics.ConnectedStatus = device.IsConnected ? ConnectionStatus.Online : ConnectionStatus.Offline;
				diagnostics.Device = device;
				_deviceResponses.Add(device, diagnostics);
				FireDiagnosticsResponseReceived(diagnostics);
			}
			catch (Exception ex)
			{
				// Any other failure is logged as an error, with the device's title and address,
				// before the same placeholder is recorded.
				_threadsWaitingForResponse.SetEvent(device);
				string title = device == null ? CoordinatorText.GetText(TextId.Diagnostics_null) : device.Title;
				string address = device == null ? CoordinatorText.GetText(TextId.Diagnostics_null) : device.Address;
				CoordinatorLogging.LogError(string.Format("Diagnostics request failed for {0} ({1})", title, address), ex);
				_coordinatorHal.Disconnect(device);
				DeviceDiagnostics diagnostics = new DeviceDiagnostics(DateTime.Now);
				diagnostics.ConnectedStatus = device.IsConnected ? ConnectionStatus.Online : ConnectionStatus.Offline;
				diagnostics.Device = device;
				_deviceResponses.Add(device, diagnostics);
				FireDiagnosticsResponseReceived(diagnostics);
			}
		}

		/// <summary>
		/// Unlike the ping waits, an empty block is treated as an error. The WaitAll result is
		/// ignored, and all events are closed afterwards whether or not every device answered.
		/// </summary>
		private void WaitUntilDone()
		{
			if (_threadsWaitingForResponse.Count == 0)
				throw new Exception(CoordinatorText.GetText(TextId.Diagnostics__mResponseEvents_Count_0));

			// Converts the table's events to an array for WaitAll; a block holds at most 20
			// handles.
			WaitHandle[] events = _threadsWaitingForResponse.ManualResetEvents.ToArray();
			WaitHandle.WaitAll(events, MaxResponseTime);
			_threadsWaitingForResponse.CloseAllManualResetEvents();
		}

		/// <summary>
		/// A cycle with no reports neither touches the store nor sends email.
		/// </summary>
		private void HandlePollingResponses()
		{
			if (_deviceResponses.Count == 0)
				return;
			// Storage runs on the dispatcher thread and blocks until it is done; the emails are
			// built afterwards on the scheduler's thread.
			_dispatcher.Invoke(new Action(DoHandlePollingResponses));
			EmailDiagnostic();
			EmailDevicesOffline();
		}

		private void DoHandlePollingResponses()
		{
			lock (_deviceResponses)
			{
			
				// Reports older than Diagnostic_LifeSpan days are purged and the store's cache is
				// cleared before this cycle's reports are added.
				Builder.CoordinatorDataStore.DiagnosticsPurge(Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_LifeSpan.Days);
				Builder.CoordinatorDataStore.ClearCache();
				Builder.CoordinatorDataStore.DiagnosticsAdd(_deviceResponses.Diagnostics);
			}
		}

		/// <summary>
		/// Builds one email per report, with each section gated by its own setting, and sends it
		/// only if some section produced text. A device with no enabled findings gets no email.
		/// </summary>
		private void EmailDiagnostic()
		{
			foreach (DeviceDiagnostics diagnostics in _deviceResponses.Diagnostics)
			{
				Device device = diagnostics.Device;
				StringBuilder emailText = new StringBuilder();

				// Every diagnostics email, including the offline summary, uses this same subject.
				string subject = CoordinatorText.GetText(TextId.Email_CoordinatorHealth);

				if (Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_EmailOnTotalHealth)
				{
					if (diagnostics.SystemHealthOverall != null && diagnostics.SystemHealthOverall.Length > 0)
					{
						emailText.AppendFormat("{0}={1}{2}", CoordinatorText.GetText(TextId.LaneDevices_SystemHealth), diagnostics.SystemHealthOverall, Environment.NewLine);
					}
				}

				if (Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_EmailOnCamerasInAlarm)
				{
					if (diagnostics.CamerasInAlarm != null && diagnostics.CamerasInAlarm.Length > 0)
					{
						// Camera numbers in the report are replaced with the titles the store
						// returns for that device, and the report's own field is overwritten.
						if (!string.IsNullOrEmpty(diagnostics.CamerasInAlarm))
						{
							diagnostics.CamerasInAlarm = Builder.CoordinatorDataStore.CamerasGetTitles(diagnostics.Device.Id, diagnostics.CamerasInAlarm);
						}
						emailText.AppendFormat("{0}={1}{2}", CoordinatorText.GetText(TextId.LaneDevices_CamerasInAlarm), diagnostics.CamerasInAlarm, Environment.NewLine);
					}
				}

				if (Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_EmailOnCamerasInVideoLoss)
				{
					if (diagnostics.CamerasInVideoLoss != null && diagnostics.CamerasInVideoLoss.Length > 0)
					{
						if (!string.IsNullOrEmpty(diagnostics.CamerasInVideoLoss))
						{
							diagnostics.CamerasInVideoLoss = Builder.CoordinatorDataStore.CamerasGetTitles(diagnostics.Device.Id, diagnostics.CamerasInVideoLoss);
						}
						emailText.AppendFormat("{0}={1}{2}", CoordinatorText.GetText(TextId.LaneDevices_CamerasInVideoLoss), diagnostics.CamerasInVideoLoss, Environment.NewLine);
					}
				}

				// Record status is added whenever this setting is on, even when it is normal, so
				// this setting alone makes every report produce an email.
				if (Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_EmailOnRecordStatus)
				{
					emailText.AppendFormat("{0}={1}{2}", CoordinatorText.GetText(TextId.LaneDevices_RecordStatus), diagnostics.RecordingStatus, Environment.NewLine);
				}

				if (Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_EmailOnDeviceOffline)
				{
					if (diagnostics.ConnectedStatus == ConnectionStatus.Offline)
					{
						emailText.AppendFormat("{0}={1}{2}", CoordinatorText.GetText(TextId.LaneDevices_RecordStatus), diagnostics.ConnectedStatus, Environment.NewLine);
					}
				}

				if (Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_EmailOnHddStatus)
				{
					if (diagnostics.Disks.Count > 0)
					{
						bool first = true;
						int index = 1;
						foreach (DeviceDiagnostics.Disk disk in diagnostics.Disks)
						{
							if (disk == null)
								continue;
							string name = disk.Name != null && disk.Name.Trim().Length > 0 ? disk.Name : index.ToString();
							// Only disks whose Health is above Normal are listed, under a heading
							// written before the first one. A disk without a name is shown by a
							// number instead.
							if (disk.Health > DiskStatus.Normal)
							{
								if (first)
								{
									emailText.AppendFormat("{0}{1}", CoordinatorText.GetText(TextId.Email_LaneDrivesFailing), Environment.NewLine);
									first = false; 
								}
								emailText.AppendFormat("\t{0}: {1}{2}", name, disk.Health.ToString(), Environment.NewLine);
								index++;
							}
						}
					}
				}

				if (Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_EmailOnHddTempCelsius)
				{
					if (diagnostics.Disks.Count > 0)
					{
						bool first = true;
						int index = 1;
						foreach (DeviceDiagnostics.Disk disk in diagnostics.Disks)
						{
							if (disk == null || disk.TemperatureC == null)
								continue;
							// Disks with no temperature reading are skipped; a reading at or above
							// the Celsius limit is listed.
							if (disk.TemperatureC >= Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_HddTempMaxCelsius)
							{
								if (first)
								{
									emailText.AppendFormat("{0}{1}", CoordinatorText.GetText(TextId.Email_LaneDrivesTempHigh), Environment.NewLine);
									first = false;
								}
								string name = disk.Name != null && disk.Name.Trim().Length > 0 ? disk.Name : index.ToString();
								emailText.AppendFormat("\t{0}: {1}{2}", name, disk.TemperatureC, Environment.NewLine);
								index++;
							}
						}
					}
				}

				if (Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_EmailOnHddTempFahrenheit)
				{
					if (diagnostics.Disks.Count > 0)
					{
						bool first = true;
						int index = 1;
						foreach (DeviceDiagnostics.Disk disk in diagnostics.Disks)
						{
							if (disk == null || disk.TemperatureC == null)
								continue;
							// Integer arithmetic truncates. 45 °C gives 405 / 5 + 32 = 113 °F, and
							// 37 °C gives 333 / 5 = 66, plus 32 = 98 °F rather than 98.6. The
							// limit is compared against this rounded-down value.
							int tempF = (disk.TemperatureC.Value * 9) / 5 + 32;
							if (tempF >= Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_HddTempMaxFahrenheit)
							{
								if (first)
								{
									emailText.AppendFormat("{0}{1}", CoordinatorText.GetText(TextId.Email_LaneDrivesTempHighInFarenheit), Environment.NewLine);
									first = false;
								}
								string name = disk.Name != null && disk.Name.Trim().Length > 0 ? disk.Name : index.ToString();
								emailText.AppendFormat("\t{0}: {1}{2}", name, tempF, Environment.NewLine);
								index++;
							}
						}
					}
				}

				if (emailText.Length > 0)
				{
					// The device's own clock is used when the report carries one; otherwise the
					// server's current time is used.
					string timeStamp = string.Format("{0}{1}{2}", CoordinatorText.GetText(TextId.LaneDevices_TimeStamp), DateTime.Now.ToString(), Environment.NewLine);
					if (diagnostics.DeviceDateTime != DateTime.MinValue && diagnostics.DeviceDateTime.ToString().Length > 0)
					{
						timeStamp = string.Format("{0}{1}{2}", CoordinatorText.GetText(TextId.LaneDevices_TimeStamp), diagnostics.DeviceDateTime, Environment.NewLine);
					}
					string title = string.Format("{0}{1}{2}", CoordinatorText.GetText(TextId.Diagnostics_Title), device.Title, Environment.NewLine);
					string address = string.Format("{0}{1}{2}", CoordinatorText.GetText(TextId.Diagnostics_Address), device.Address, Environment.NewLine);
					string model = string.Format("{0}{1}{2}", CoordinatorText.GetText(TextId.Diagnostics_Model), device.Model, Environment.NewLine);
					// Each Insert goes to position 0, so the last one inserted comes first. The
					// header reads timestamp, title, address, model, followed by the findings.
					emailText.Insert(0, model, 1);
					emailText.Insert(0, address, 1);
					emailText.Insert(0, title, 1);
					emailText.Insert(0, timeStamp, 1);
					SendEmail(subject, emailText.ToString());
				}
			}
		}

		/// <summary>
		/// Sends to the primary and the alternate address independently, each only when it is
		/// non-empty, and raises EmailSent once per recipient. With neither address set, nothing is
		/// sent.
		/// </summary>
		private void SendEmail(string subject, string body)
		{
			if (Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_PrimaryEmail != null && Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_PrimaryEmail != string.Empty)
			{
				Builder.CoordinatorEmail.SendMessage(Builder.CoordinatorDataStore.Settings.Server.Business.AutoEmailAddress, CoordinatorText.GetText(TextId.LaneSmtpEmail_EmailFrom), Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_PrimaryEmail, string.Empty, subject, body);
				FireEmailSent(body, Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_PrimaryEmail);
			}
			if (Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_AlternateEmail != null && Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_AlternateEmail != string.Empty)
			{
				Builder.CoordinatorEmail.SendMessage(Builder.CoordinatorDataStore.Settings.Server.Business.AutoEmailAddress, CoordinatorText.GetText(TextId.LaneSmtpEmail_EmailFrom), Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_AlternateEmail, string.Empty, subject, body);
				FireEmailSent(body, Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_AlternateEmail);
			}
		}

		/// <summary>
		/// Gathers the reports whose status is not Online into a single email, gated by the
		/// Diagnostic_EmailOnDeviceOffline setting. A placeholder report from a failed request
		/// takes the device's IsConnected flag, so a device still flagged as connected is left out.
		/// </summary>
		private void EmailDevicesOffline()
		{
			if (!Builder.CoordinatorDataStore.Settings.Server.Service.Diagnostic_EmailOnDeviceOffline)
				return;

			StringBuilder emailText = new StringBuilder();
			string subject = CoordinatorText.GetText(TextId.Email_CoordinatorHealth);
			int insertIndex = 0;

			foreach (DeviceDiagnostics diagnostics in _deviceResponses.Diagnostics)
			{
				// Any status other than Online is included.
				if (diagnostics.ConnectedStatus == ConnectionStatus.Online)
					continue;

				emailText.Insert(insertIndex, string.Format("{0}={1}{2}", CoordinatorText.GetText(TextId.LaneDevices_ConnectionStatus), CoordinatorText.GetText(TextId.LaneDevices_Offline), Environment.NewLine), 1);
				if (emailText.Length > 0)
				{
					string timeStamp = string.Format("{0}{1}{2}", CoordinatorText.GetText(TextId.LaneDevices_TimeStamp), DateTime.Now.ToString(), Environment.NewLine);
					if (diagnostics.DeviceDateTime != DateTime.MinValue && diagnostics.DeviceDateTime.ToString().Length > 0)
					{
						timeStamp = string.Format("{0}{1}{2}", CoordinatorText.GetText(TextId.LaneDevices_TimeStamp), diagnostics.DeviceDateTime, Environment.NewLine);
					}
					string title = string.Format("{0}{1}{2}", CoordinatorText.GetText(TextId.Diagnostics_Title), diagnostics.Device.Title, Environment.NewLine);
					string address = string.Format("{0}{1}{2}", CoordinatorText.GetText(TextId.Diagnostics_Address), diagnostics.Device.Address, Environment.NewLine);
					string model = string.Format("{0}{1}{2}", CoordinatorText.GetText(TextId.Diagnostics_Model), diagnostics.Device.Model, Environment.NewLine);
					emailText.Insert(insertIndex, model, 1);
					emailText.Insert(insertIndex, address, 1);
					emailText.Insert(insertIndex, title, 1);
					emailText.Insert(insertIndex, timeStamp, 1);
					emailText.Insert(insertIndex, "----------------" + Environment.NewLine, 1);
				}
				insertIndex++;
			}

			// Nothing is sent when every report was Online.
			if (emailText.Length > 0)
			{
				SendEmail(subject, emailText.ToString());
			}
		}

		/// <summary>
		/// All events below are raised through _dispatcher.Invoke, which runs the handlers on the
		/// dispatcher thread and blocks the raising thread until they return. Each Fire method
		/// skips the Invoke when nothing is subscribed.
		/// </summary>
		public delegate void ExceptionHandler(Exception ex);
		public event ExceptionHandler Exception;
		private void FireException(Exception ex)
		{
			if (Exception == null) return;
			_dispatcher.Invoke(Exception, ex);
		}


		/// <summary>
		/// DiagnosticsRequestSent is raised from the pool worker just before the HAL request is
		/// made.
		/// </summary>
		public delegate void DeviceHandler(Device device);
		public event DeviceHandler DiagnosticsRequestSent;
		private void FireDiagnosticsRequestSent(Device device)
		{
			if (DiagnosticsRequestSent == null) return;
			_dispatcher.Invoke(DiagnosticsRequestSent, device);
		}

		/// <summary>
		/// DiagnosticsResponseReceived is raised for real reports and for the placeholder reports
		/// built on failure.
		/// </summary>
		public delegate void DiagnosticsHandler(DeviceDiagnostics diagnostics);
		public event DiagnosticsHandler DiagnosticsResponseReceived;
		private void FireDiagnosticsResponseReceived(DeviceDiagnostics diagnostics)
		{
			if (DiagnosticsResponseReceived == null) return;
			_dispatcher.Invoke(DiagnosticsResponseReceived, diagnostics);
		}

		/// <summary>
		/// EmailSent is raised once per recipient, with the full email body.
		/// </summary>
		public delegate void EmailHandler(string emailText, string emailAddress);
		public event EmailHandler EmailSent;
		private void FireEmailSent(string emailText, string emailAddress)
		{
			if (EmailSent == null) return;
			_dispatcher.Invoke(EmailSent, emailText, emailAddress);
		}

		/// <summary>
		/// Forwarded from the scheduler's own NextPollingTimeChanged event.
		/// </summary>
		public delegate void DateTimeHandler(DateTime nextStartTime);
		public event DateTimeHandler NextPollingTimeChanged;
		private void FireNextPollingTimeChanged(DateTime nextStartTime)
		{
			if (NextPollingTimeChanged == null) return;
			_dispatcher.Invoke(NextPollingTimeChanged, nextStartTime);
		}

		/// <summary>
		/// Raised by Pause, Resume and Stop, and forwarded from the scheduler.
		/// </summary>
		public delegate void BooleanHandler(bool isRunning);
		public event BooleanHandler PollingStatusChanged;
		private void FirePollingStatusChanged(bool isRunning)
		{
			if (PollingStatusChanged == null) return;
			_dispatcher.Invoke(PollingStatusChanged, isRunning);
		}

		public delegate void UniversalHandler();
		/// <summary>
		/// Raised before each block of the diagnostics cycle.
		/// </summary>
		public event UniversalHandler PollingCycleStarting;
		private void FirePollingCycleStarting()
		{
			if (PollingCycleStarting == null) return;
			_dispatcher.Invoke(PollingCycleStarting);
		}

		/// <summary>
		/// Raised after each block that finished its wait, and once more if the cycle fails outside
		/// the block loop.
		/// </summary>
		public event UniversalHandler PollingCycleCompleted;
		private void FirePollingCycleCompleted()
		{
			if (PollingCycleCompleted == null) return;
			_dispatcher.Invoke(PollingCycleCompleted);
		}

		/// <summary>
		/// Status event of the Device ping pass, raised after that pass's changes have been stored
		/// and notified.
		/// </summary>
		public event DevicePingStatusHandler PingStatusMonitor;
		private void FirePingStatusChanged()
		{
			if (PingStatusMonitor == null) return;
			_dispatcher.Invoke(PingStatusMonitor);
		}
	}
}
