/*
 * Declares HalFacade's public events, each with a Fire method that passes the event's delegate and
 * arguments to the shared _dispatcher. Each raiser returns at once when nobody subscribes. Any
 * other raiser that fails wraps the failure in a new Exception whose message names the event and
 * raises that through the Exception event. Most raisers wait on the dispatcher without a time
 * limit. FireDeviceDisconnected and the three log raisers wait at most one second, and
 * FirePosTextChanged only queues its handler. The log raisers first append a line to the file at
 * _halLogFilepath, stamped by the shared Header property, and FireException is the end point of
 * every error path.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Threading;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvsaNia
{
	public partial class HalFacade
	{
		/// <summary>
		/// All events are marshalled to this dispatcher's thread, so it must be set before any
		/// raiser runs. If it is null, each Invoke throws, FireException then fails as well and
		/// swallows that, so the event is dropped without notice.
		/// </summary>
		HalDispatcher _dispatcher;
		/// <summary>
		/// Null or empty turns file logging off; the log events are still raised.
		/// </summary>
		string _halLogFilepath;
		DeviceType[] _supportedDeviceTypes;
		bool _isDeviceCapabilitiesLoaded;
		DeviceModelCapabilities _deviceModelCapabilities;

		#region DeviceConnecting Event

		/// <summary>
		/// Each handler receives the same CancelEventArgs instance in turn. A later handler can
		/// therefore overwrite or clear a Cancel that an earlier one set, and the caller sees only
		/// the final value.
		/// </summary>
		public event DeviceConnectingHandler DeviceConnecting;

		/// <summary>
		/// Private, so only HalFacade's own members can raise DeviceConnecting. The failure passed
		/// to FireException is the InnerException of the wrapper, and the wrapper's message names
		/// the event, which is how an Exception handler can tell which raiser failed.
		/// </summary>
		void FireDeviceConnecting(Device device, ConnectionType connectionType, CancelEventArgs e)
		{
			try
			{
				// Returns without touching the dispatcher when nobody subscribes, so an unused
				// event costs no thread switch.
				if (DeviceConnecting == null) return;
				// Invoke runs the handlers synchronously on the UI thread, so any Cancel they set
				// on e is visible to the caller once this returns. Raising asynchronously would
				// lose the cancellation.
				_dispatcher.Invoke(DeviceConnecting, device, connectionType, e);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.DeviceConnecting event", x)); }
		}
		#endregion

		#region DeviceConnected Event

		public event DeviceConnectedHandler DeviceConnected;

		/// <summary>
		/// Private, so only HalFacade's own members can raise it. There is no cancel argument, so
		/// handlers can only react to the connection.
		/// </summary>
		void FireDeviceConnected(Device device, ConnectionType connectionType)
		{
			try
			{
				if (DeviceConnected == null) return;
				// Blocks the calling thread until every handler has run on the UI thread. A
				// handler exception comes back through Invoke and is reported through the
				// Exception event instead of reaching the caller.
				_dispatcher.Invoke(DeviceConnected, device, connectionType);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.DeviceConnected event", x)); }
		}
		#endregion

		#region DeviceDisconnected Event

		/// <summary>
		/// This is the only device or video event raised with a time limit. If the UI thread is
		/// busy, the caller can move on before the handlers have finished.
		/// </summary>
		public event DeviceDisconnectedHandler DeviceDisconnected;

		void FireDeviceDisconnected(Device device, ConnectionType connectionType)
		{
			try
			{
				if (DeviceDisconnected == null) return;
				// Waits at most one second for the UI thread, as the log events do. Every other
				// Invoke in this class waits without limit.
				_dispatcher.Invoke(DeviceDisconnected, new TimeSpan(0, 0, 1), device, connectionType);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.DeviceDisconnected event", x)); }
		}
		#endregion

		#region VideoOpening Event

		public event VideoOpeningHandler VideoOpening;

		/// <summary>
		/// The ConnectionType is passed to handlers unchanged and is not inspected here. Setting
		/// Cancel is the only result that handlers hand back to the caller.
		/// </summary>
		void FireVideoOpening(Video video, ConnectionType connectionType, CancelEventArgs e)
		{
			try
			{
				if (VideoOpening == null) return;
				// As with DeviceConnecting, the handlers finish before this returns, so a Cancel
				// set on e is seen by the caller.
				_dispatcher.Invoke(VideoOpening, video, connectionType, e);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.VideoOpening event", x)); }
		}
		#endregion

		#region VideoOpened Event

		/// <summary>
		/// VideoOpened and VideoClosed take the same pair of arguments as VideoOpening but no
		/// CancelEventArgs, so their handlers can observe but not veto.
		/// </summary>
		public event VideoOpenedHandler VideoOpened;

		void FireVideoOpened(Video video, ConnectionType connectionType)
		{
			try
			{
				if (VideoOpened == null) return;
				_dispatcher.Invoke(VideoOpened, video, connectionType);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.VideoOpened event", x)); }
		}
		#endregion

		#region VideoClosed Event

		public event VideoClosedHandler VideoClosed;

		void FireVideoClosed(Video video, ConnectionType connectionType)
		{
			try
			{
				if (VideoClosed == null) return;
				// Unlike FireDeviceDisconnected, this Invoke has no timeout, so closing a video
				// can hold the caller for as long as the handlers take.
				_dispatcher.Invoke(VideoClosed, video, connectionType);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.VideoClosed event", x)); }
		}
		#endregion

		#region ConnectionTested Event

		/// <summary>
		/// The Exception passed with this event is data for its handlers, not a failure of the
		/// raiser. It goes to ConnectionTested subscribers and is not routed through FireException.
		/// </summary>
		public event DeviceExceptionHandler ConnectionTested;

		void FireConnectionTested(Device device, Exception ex)
		{
			try
			{
				if (ConnectionTested == null) return;
				// Only an exception thrown while dispatching, such as one coming out of a handler,
				// reaches the catch and gets wrapped. The ex argument itself does not.
				_dispatcher.Invoke(ConnectionTested, device, ex);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConnectionTested event", x)); }
		}
		#endregion

		#region CommandCompleted Event

		public event CommandHandler CommandCompleted;

		void FireCommandCompleted(Device device, Command command)
		{
			try
			{
				if (CommandCompleted == null) return;
				// Device and Command are handed to the dispatcher exactly as received. Nothing is
				// checked or copied on the way.
				_dispatcher.Invoke(CommandCompleted, device, command);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.CommandCompleted event", x)); }
		}
		#endregion

		#region CommmandVideoCompleted Event

		public event DeviceDriver.CommandVideoCompletedHandler CommandVideoCompleted;

		/// <summary>
		/// Public, unlike most raisers in this class, so code outside HalFacade can raise
		/// CommandVideoCompleted. It still goes through the same dispatcher and the same error path
		/// as the private raisers.
		/// </summary>
		public void FireCommandVideoCompleted(Video video, Command commandType)
		{
			try
			{
				if (CommandVideoCompleted == null) return;
				_dispatcher.Invoke(CommandVideoCompleted, video, commandType);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.CommandVideoCompleted event", x)); }
		}
		#endregion

		#region CommmandVideoFailed Event

		public event DeviceDriver.CommandVideoFailedHandler CommandVideoFailed;

		/// <summary>
		/// Also public. The errorMessage string reaches handlers exactly as given, including null
		/// or empty.
		/// </summary>
		public void FireCommandVideoFailed(Video video, Command commandType, string errorMessage)
		{
			try
			{
				if (CommandVideoFailed == null) return;
				_dispatcher.Invoke(CommandVideoFailed, video, commandType, errorMessage);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.CommandVideoFailed event", x)); }
		}
		#endregion

		#region VideoTimeChanged Event

		public event VideoTimeHandler VideoTimeChanged;

		void FireVideoTimeChanged(Video video, DateTime time)
		{
			try
			{
				if (VideoTimeChanged == null) return;
				// DateTime is a value type, so each handler gets its own copy of the time and
				// cannot alter the value the caller holds.
				_dispatcher.Invoke(VideoTimeChanged, video, time);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.VideoTimeChanged event", x)); }
		}
		#endregion

		#region VideoStateChanged Event

		/// <summary>
		/// VideoStateChanged, BandwidthChanged, StreamSelectedChanged and AudioChanged all use
		/// VideoHandler and pass only the Video. Handlers must read whatever changed from that
		/// object.
		/// </summary>
		public event VideoHandler VideoStateChanged;

		void FireVideoStateChanged(Video video)
		{
			try
			{
				if (VideoStateChanged == null) return;
				_dispatcher.Invoke(VideoStateChanged, video);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.VideoStateChanged event", x)); }
		}
		#endregion

		#region BandwidthChanged Event

		public event VideoHandler BandwidthChanged;

		void FireBandwidthChanged(Video video)
		{
			try
			{
				if (BandwidthChanged == null) return;
				// Same blocking Invoke as VideoStateChanged. A bandwidth change reported from a
				// worker thread waits until every handler has run.
				_dispatcher.Invoke(BandwidthChanged, video);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.BandwidthChanged event", x)); }
		}
		#endregion

		#region StreamSelectedChanged Event

		public event VideoHandler StreamSelectedChanged;

		void FireStreamSelectedChanged(Video video)
		{
			try
			{
				if (StreamSelectedChanged == null) return;
				_dispatcher.Invoke(StreamSelectedChanged, video);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.StreamSelectedChanged event", x)); }
		}
		#endregion

		#region AudioChanged Event

		public event VideoHandler AudioChanged;

		void FireAudioChanged(Video video)
		{
			try
			{
				if (AudioChanged == null) return;
				_dispatcher.Invoke(AudioChanged, video);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.AudioChanged event", x)); }
		}
		#endregion

		#region AudioInputEnabled Event

		/// <summary>
		/// The raiser for this event is FireAudioInputEnabled. The bool state is forwarded
		/// unchanged.
		/// </summary>
		public event AudioOutputHandler AudioOutputEnabled;

		void FireAudioInputEnabled(Device device, bool state)
		{
			try
			{
				if (AudioOutputEnabled == null) return;
				_dispatcher.Invoke(AudioOutputEnabled, device, state);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.Audio Input Enabled event", x)); }
		}
		#endregion

		#region FireExportVideoFileStarted

		public event ExportVideoFileStartedHandler ExportVideoFileStarted;

		/// <summary>
		/// Protected, so a subclass can raise this event. The filename reaches handlers as given,
		/// and nothing here checks that the file exists.
		/// </summary>
		protected void FireExportVideoFileStarted(Video video, string filename)
		{
			try
			{
				if (ExportVideoFileStarted == null) return;
				_dispatcher.Invoke(ExportVideoFileStarted, video, filename);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.FireExportVideoFileStarted event", x)); }
		}
		#endregion

		#region ExportProgress Event

		public event ProgressHandler ExportProgress;

		void FireExportProgress(Video video, int percentComplete)
		{
			try
			{
				if (ExportProgress == null) return;
				// percentComplete is not range-checked here. Handlers receive whatever value the
				// caller computed, so a value below 0 or above 100 passes straight through.
				_dispatcher.Invoke(ExportProgress, video, percentComplete);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ExportProgress event", x)); }
		}
		#endregion

		#region ExportVideoPaused Event

		public event ExportVideoPausedHandler ExportVideoPaused;

		/// <summary>
		/// The Video array is passed by reference. A handler that changes an element changes the
		/// caller's array, and so does a caller that changes it later.
		/// </summary>
		protected void FireExportVideoPaused(Video[] videos, string state, string partialFileName)
		{
			try
			{
				if (ExportVideoPaused == null) return;
				_dispatcher.Invoke(ExportVideoPaused, videos, state, partialFileName);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ExportVideoPaused event", x)); }
		}
		#endregion

		#region FireExportVideoFileSplit Event

		public event ExportVideoFileSplitHandler ExportVideoFileSplit;

		protected void FireExportVideoFileSplit(Video video, string filename, int seqNo)
		{
			try
			{
				if (ExportVideoFileSplit == null) return;
				// seqNo is forwarded as given, and no numbering rule is enforced here.
				_dispatcher.Invoke(ExportVideoFileSplit, video, filename, seqNo);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ExportVideoFileSplit event", x)); }
		}
		#endregion

		#region ExportSnapshotImageFromDeviceCompleted Event

		public event CameraImageHandler ExportSnapshotImageFromDeviceCompleted;

		void FireExportSnapshotImageFromDeviceCompleted(Camera camera, Image image, DateTime timestamp)
		{
			try
			{
				if (ExportSnapshotImageFromDeviceCompleted == null) return;
				// Every handler receives the same Image instance that the caller passed. Disposing
				// it in one handler affects the other handlers and the caller.
				_dispatcher.Invoke(ExportSnapshotImageFromDeviceCompleted, camera, image, timestamp);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ExportSnapshotImageFromDeviceCompleted event", x)); }
		}
		#endregion

		#region ExportSnapshotRetrieved Event

		public event VideoImageHandler ExportSnapshotRetrieved;

		void FireExportSnapshotRetrieved(Video video, Image image, DateTime timestamp)
		{
			try
			{
				if (ExportSnapshotRetrieved == null) return;
				_dispatcher.Invoke(ExportSnapshotRetrieved, video, image, timestamp);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ExportSnapshotRetrieved event", x)); }
		}
		#endregion

		#region ExportSnapshotImageFromFileCompleted Event

		public event DeviceImageHandler ExportSnapshotImageFromFileCompleted;

		void FireExportSnapshotImageFromFileCompleted(string deviceTitle, System.Drawing.Image image, DateTime timestamp, int cameraNumber)
		{
			try
			{
				if (ExportSnapshotImageFromFileCompleted == null) return;
				// This variant has no Camera or Video object. Handlers identify the source only by
				// deviceTitle and cameraNumber, which are passed as given.
				_dispatcher.Invoke(ExportSnapshotImageFromFileCompleted, deviceTitle, image, timestamp, cameraNumber);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ExportSnapshotImageFromFileCompleted event", x)); }
		}
		#endregion

		#region DiagnosticsRetrieved Event

		public event DiagnosticsHandler DiagnosticsRetrieved;

		/// <summary>
		/// Protected, so a subclass can raise it. The DeviceDiagnostics object reaches handlers as
		/// the same instance the caller built.
		/// </summary>
		protected void FireDiagnosticsRetrieved(Device device, DeviceDiagnostics diagnostics)
		{
			try
			{
				if (DiagnosticsRetrieved == null) return;
				_dispatcher.Invoke(DiagnosticsRetrieved, device, diagnostics);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.Diagnostics event", x)); }
		}
		#endregion

		#region ConfigurationDeviceRetrieving Event

		/// <summary>
		/// Every configuration raiser from here through ConfigurationCameraChanged has a single
		/// device, encoder or camera argument. Each Retrieving, Retrieved, Changing and Changed
		/// name is a separate event, and nothing in this class ties one to another.
		/// </summary>
		public event DeviceHandler ConfigurationDeviceRetrieving;

		protected void FireConfigurationDeviceRetrieving(Device device)
		{
			try
			{
				if (ConfigurationDeviceRetrieving == null) return;
				_dispatcher.Invoke(ConfigurationDeviceRetrieving, device);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConfigurationDeviceRetrieving event", x)); }
		}
		#endregion

		#region ConfigurationDeviceFileDownloaded Event

		public event DeviceStringHandler ConfigurationDeviceFileDownloaded;

		protected void FireConfigurationDeviceFileDownloaded(Device device, string filename)
		{
			try
			{
				if (ConfigurationDeviceFileDownloaded == null) return;
				// The filename is forwarded unchanged. Downloaded and Uploaded share
				// DeviceStringHandler, so only the event tells a handler which direction it was.
				_dispatcher.Invoke(ConfigurationDeviceFileDownloaded, device, filename);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConfigurationDeviceFileDownload event", x)); }
		}
		#endregion

		#region ConfigurationDeviceFileUploaded Event

		public event DeviceStringHandler ConfigurationDeviceFileUploaded;

		protected void FireConfigurationDeviceFileUploaded(Device device, string filename)
		{
			try
			{
				if (ConfigurationDeviceFileUploaded == null) return;
				_dispatcher.Invoke(ConfigurationDeviceFileUploaded, device, filename);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConfigurationDeviceFileUpload event", x)); }
		}
		#endregion

		#region FireConfigurationDeviceRetrieved Event

		public event DeviceHandler ConfigurationDeviceRetrieved;

		protected void FireConfigurationDeviceRetrieved(Device device)
		{
			try
			{
				if (ConfigurationDeviceRetrieved == null) return;
				_dispatcher.Invoke(ConfigurationDeviceRetrieved, device);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConfigurationDeviceRetrieved event", x)); }
		}
		#endregion

		#region FireConfigurationEncoderRetrieved Event

		public event EncoderHandler ConfigurationEncoderRetrieved;

		/// <summary>
		/// Unlike the device and camera raisers around it, this one passes an Encoder object
		/// instead of a Device or Camera.
		/// </summary>
		protected void FireConfigurationEncoderRetrieved(Encoder encoder)
		{
			try
			{
				if (ConfigurationEncoderRetrieved == null) return;
				_dispatcher.Invoke(ConfigurationEncoderRetrieved, encoder);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConfigurationEncoderRetrieved event", x)); }
		}
		#endregion

		#region ConfigurationDeviceBulkRetrieved Event

		public event DeviceHandler ConfigurationDeviceBulkRetrieved;

		protected void FireConfigurationDeviceBulkRetrieved(Device device)
		{
			try
			{
				if (ConfigurationDeviceBulkRetrieved == null) return;
				// Bulk retrieval has its own event instead of reusing
				// ConfigurationDeviceRetrieved, so handlers subscribed to one do not see the
				// other.
				_dispatcher.Invoke(ConfigurationDeviceBulkRetrieved, device);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConfigurationDeviceBulkRetrieved event", x)); }
		}
		#endregion

		#region FireConfigurationDeviceChanging Event

		public event DeviceHandler ConfigurationDeviceChanging;

		protected void FireConfigurationDeviceChanging(Device device)
		{
			try
			{
				if (ConfigurationDeviceChanging == null) return;
				_dispatcher.Invoke(ConfigurationDeviceChanging, device);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConfigurationDeviceChanging event", x)); }
		}
		#endregion

		#region FireConfigurationDeviceChanged Event

		public event DeviceHandler ConfigurationDeviceChanged;

		protected void FireConfigurationDeviceChanged(Device device)
		{
			try
			{
				if (ConfigurationDeviceChanged == null) return;
				_dispatcher.Invoke(ConfigurationDeviceChanged, device);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConfigurationDeviceChanged event", x)); }
		}
		#endregion

		#region ConfigurationCameraRetrieving Event

		public event CameraHandler ConfigurationCameraRetrieving;

		protected void FireConfigurationCameraRetrieving(Camera camera)
		{
			try
			{
				if (ConfigurationCameraRetrieving == null) return;
				_dispatcher.Invoke(ConfigurationCameraRetrieving, camera);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConfigurationCameraRetrieving event", x)); }
		}
		#endregion

		#region ConfigurationCameraRetrieved Event

		public event CameraHandler ConfigurationCameraRetrieved;

		protected void FireConfigurationCameraRetrieved(Camera camera)
		{
			try
			{
				if (ConfigurationCameraRetrieved == null) return;
				_dispatcher.Invoke(ConfigurationCameraRetrieved, camera);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConfigurationCameraRetrieved event", x)); }
		}
		#endregion

		#region ConfigurationCameraChanging Event

		public event CameraHandler ConfigurationCameraChanging;

		protected void FireConfigurationCameraChanging(Camera camera)
		{
			try
			{
				if (ConfigurationCameraChanging == null) return;
				// Uses the same unlimited wait as the other configuration raisers. A slow Changing
				// handler delays the caller before any change that follows.
				_dispatcher.Invoke(ConfigurationCameraChanging, camera);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConfigurationCameraChanging event", x)); }
		}
		#endregion

		#region ConfigurationCameraChanged Event

		public event CameraHandler ConfigurationCameraChanged;

		protected void FireConfigurationCameraChanged(Camera camera)
		{
			try
			{
				if (ConfigurationCameraChanged == null) return;
				_dispatcher.Invoke(ConfigurationCameraChanged, camera);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ConfigurationCameraChanged event", x)); }
		}
		#endregion

		#region FirmwareUploading Event

		public event FirmwareUploadingHandler FirmwareUploading;

		protected void FireFirmwareUploading(Device device, int progressPercent)
		{
			try
			{
				if (FirmwareUploading == null) return;
				// Each progress report blocks until the handlers have run. Frequent reports with
				// slow handlers therefore slow whoever drives the upload, and progressPercent is
				// not range-checked.
				_dispatcher.Invoke(FirmwareUploading, device, progressPercent);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.FirmwareUploading event", x)); }
		}
		#endregion

		#region FirmwareUploaded Event

		public event FirmwareUploadedHandler FirmwareUploaded;

		protected void FireFirmwareUploaded(Device device, string message)
		{
			try
			{
				if (FirmwareUploaded == null) return;
				// The message string is forwarded as given.
				_dispatcher.Invoke(FirmwareUploaded, device, message);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.FirmwareUploaded event", x)); }
		}
		#endregion

		#region SearchProgress Event

		public event SearchProgressHandler SearchProgress;

		/// <summary>
		/// Private, unlike the protected search raisers that follow, so only HalFacade itself
		/// reports search progress.
		/// </summary>
		void FireSearchProgress(Device device, int percentComplete)
		{
			try
			{
				if (SearchProgress == null) return;
				_dispatcher.Invoke(SearchProgress, device, percentComplete);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.ExportProgress event", x)); }
		}
		#endregion

		#region SearchResultsRetrieved Event

		public event SearchResultsHandler SearchResultsRetrieved;

		protected void FireSearchResultsRetrieved(Device device, List<SearchResult> results)
		{
			try
			{
				if (SearchResultsRetrieved == null) return;
				// Handlers receive the same list instance the caller passed. Changes the caller
				// makes to it after this returns are visible to anyone who kept it.
				_dispatcher.Invoke(SearchResultsRetrieved, device, results);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.SearchResultsRetrieved event", x)); }
		}
		#endregion

		#region SearchAborted Event

		public event SearchAbortedHandler SearchAborted;

		protected void FireSearchAborted(Device device, SearchRequest searchRequest)
		{
			try
			{
				if (SearchAborted == null) return;
				// The SearchRequest goes back to handlers as the same instance, so a handler can
				// match it against a request it issued earlier.
				_dispatcher.Invoke(SearchAborted, device, searchRequest);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.SearchAborted event", x)); }
		}
		#endregion

		#region LogInfo Event

		public event StringHandler LogInfo;

		/// <summary>
		/// Protected, so a subclass can log through it and get both the file entry and the event.
		/// </summary>
		protected void FireLogInfo(string text)
		{
			try
			{
				// The file is written before the subscriber check, so entries reach the log even
				// when nobody listens. If the write throws, the catch reports it through Exception
				// and LogInfo is not raised for this text.
				DoLogInfo(text);
				if (LogInfo == null) return;
				// The timeout overload makes the caller wait at most one second for the UI thread.
				// After that Invoke returns without waiting further, so a busy or blocked UI
				// thread cannot stall the thread that is logging. The file entry has already been
				// written by this point.
				_dispatcher.Invoke(LogInfo, new TimeSpan(0, 0, 1), text);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.LogInfo event", x)); }
		}

        /// <summary>
        /// For text "ready" with a path set, one line is appended: the stamp, two spaces, then
        /// "Info: ready". With no path set, nothing touches the disk.
        /// </summary>
        private void DoLogInfo(string text)
        {
            if (string.IsNullOrEmpty(_halLogFilepath))
                return;
            // Each entry opens, appends and closes the file, so nothing holds it between entries.
            // Append creates a missing file, and ReadWrite sharing lets a viewer or another writer
            // keep it open meanwhile.
            using (StreamWriter writer = new StreamWriter(new FileStream(_halLogFilepath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                string logText = string.Format("{0} Info: {1}", Header, text);
                writer.WriteLine(logText);
            }
        }

        /// <summary>
        /// Static and evaluated on each access, so each entry carries the time it was formatted,
        /// which is just before the write, not when the logged event happened.
        /// </summary>
        private static string Header
        {
            // The stamp is local time and always 23 characters, so the minimum width of 22 adds no
            // padding. With the trailing space here and the one in each log format, an entry reads
            // the stamp, two spaces, then the level and the text.
            get         {        return string.Format("{0,-22} ",DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));             }
        }
		#endregion

		#region LogWarning Event

		public event StringHandler LogWarning;

		protected void FireLogWarning(string text)
		{
			try
			{
				DoLogWarning(text);
				if (LogWarning == null) return;
				// Same one-second limit as LogInfo, so a warning cannot block the caller for
				// longer than that.
				_dispatcher.Invoke(LogWarning, new TimeSpan(0, 0, 1), text);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.LogWarning event", x)); }
		}

        /// <summary>
        /// Same open, append and close cycle as DoLogInfo, with the label "Warning:" in place of
        /// "Info:". For text "slow link" the line is the stamp, two spaces, then "Warning: slow
        /// link".
        /// </summary>
        private void DoLogWarning(string text)
        {
            if (string.IsNullOrEmpty(_halLogFilepath))
                return;
            using (StreamWriter writer = new StreamWriter(new FileStream(_halLogFilepath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                string logText = string.Format("{0} Warning: {1}", Header, text);
                writer.WriteLine(logText);
            }
        }
		#endregion

		#region LogException Event

		public event ExceptionHandler LogException;

		/// <summary>
		/// Protected, so a subclass can log an exception here. FireException does not call it, so
		/// failures reported there are not written to this file.
		/// </summary>
		protected void FireLogException(Exception exception)
		{
			try
			{
				// As with the other log raisers, the file entry comes first, and a failing write
				// suppresses the event.
				DoLogException(exception);
				if (LogException == null) return;
				// Same one-second limit; the exception object handed to handlers is the one just
				// written to the file.
				_dispatcher.Invoke(LogException, new TimeSpan(0, 0, 1), exception);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.LogException event", x)); }
		}

        /// <summary>
        /// Writes one block framed by star lines: the stamped message, the message again, the stack
        /// trace, then each inner exception in turn. Only the InnerException chain is followed, so
        /// the further inner exceptions of an AggregateException are not written. An exception that
        /// was never thrown has a null stack trace, which prints as an empty line.
        /// </summary>
        private void DoLogException(Exception ex)
        {
            // An empty or null path skips the whole block, including the star lines.
            if (string.IsNullOrEmpty(_halLogFilepath))
                return;
            using (StreamWriter log = new StreamWriter(new FileStream(_halLogFilepath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                log.WriteLine("*******************************************************************");
                // The message is written twice, once stamped with the Error label and once on its
                // own, before the stack trace.
                string text = string.Format("{0} Error: {1}", Header, ex.Message);
                log.WriteLine(text);
                log.WriteLine(ex.Message);
                log.WriteLine(ex.StackTrace);
                // Reassigns ex to walk down the chain, so the loop ends after the innermost
                // exception.
                while (ex.InnerException != null)
                {
                    // For an exception A wrapping B wrapping C, the block has thirteen WriteLine
                    // calls: a star line, three for A, four each for B and C, and a closing star
                    // line.
                    ex = ex.InnerException;
                    log.WriteLine("Inner Exception:");
                    log.WriteLine("----------------");
                    log.WriteLine(ex.Message);
                    log.WriteLine(ex.StackTrace);
                }
                log.WriteLine("*******************************************************************");
            }
        }
		#endregion

		#region Exception Event

		/// <summary>
		/// Its raiser is the sink for failures in every other raiser here, so a handler for it sees
		/// errors from all events. An exception thrown by its own handler is discarded.
		/// </summary>
		public event ExceptionHandler Exception;

		/// <summary>
		/// Raises Exception on the dispatcher thread and swallows anything that fails there,
		/// including a null dispatcher. It must not report its own failure by calling itself,
		/// because a handler that keeps throwing would then recurse without end.
		/// </summary>
		void FireException(Exception exception)
		{
			try
			{
				// With no subscriber, every failure reported by the other raisers is lost, since
				// this method writes nothing to the log file.
				if (Exception == null) return;
				// This Invoke has no timeout, so reporting an error waits on the UI thread like
				// most events. The empty catch is what ends the error path.
				_dispatcher.Invoke(Exception, exception);
			}
			catch (Exception) { }
		}
		#endregion

		#region NotificationReceived Event

		public event NotificationHandler NotificationReceived;

		void FireNotificationReceived(Notification notification)
		{
			try
			{
				if (NotificationReceived == null) return;
				// The Notification is passed through without inspection.
				_dispatcher.Invoke(NotificationReceived, notification);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.NotificationReceived event", x)); }
		}
		#endregion

		#region StreamPacketReceived Event

		public event StreamPacketReceivedHandler StreamPacketReceived;

		protected void FireStreamPacketReceived(Video video, StreamPacketData data)
		{
			try
			{
				if (StreamPacketReceived == null) return;
				// Each packet waits for the UI thread to run its handlers before the caller
				// continues, so slow handlers hold up whoever delivers the stream.
				_dispatcher.Invoke(StreamPacketReceived, video, data);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.StreamPacketReceived event", x)); }
		}
		#endregion

		#region StreamVideoReceived Event

		public event StreamVideoReceivedHandler StreamVideoReceived;

		protected void FireStreamVideoReceived(Video video, StreamVideoData data)
		{
			try
			{
				if (StreamVideoReceived == null) return;
				// Video and audio data follow the same blocking path as StreamPacketReceived, so
				// each frame waits for its handlers before the next one can be delivered by the
				// same thread.
				_dispatcher.Invoke(StreamVideoReceived, video, data);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.StreamVideoReceived event", x)); }
		}
		#endregion

		#region StreamAudioReceived Event

		public event StreamAudioReceivedHandler StreamAudioReceived;

		protected void FireStreamAudioReceived(Video video, StreamAudioData data)
		{
			try
			{
				if (StreamAudioReceived == null) return;
				// Same pattern as StreamVideoReceived, with StreamAudioData as the payload.
				_dispatcher.Invoke(StreamAudioReceived, video, data);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.StreamAudioReceived event", x)); }
		}
		#endregion

		#region WatermarkInfoReceived Event

		public event WatermarkInfoHandler WatermarkInfoReceived;

		protected void FireWatermarkInfoReceived(Video video, WatermarkInfo watermarkInfo)
		{
			try
			{
				if (WatermarkInfoReceived == null) return;
				// The WatermarkInfo is forwarded unchanged.
				_dispatcher.Invoke(WatermarkInfoReceived, video, watermarkInfo);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.WatermarkInfoReceived event", x)); }
		}
		#endregion

		#region StreamMetadataReceived Event

		public event StreamMetadataReceivedHandler StreamMetadataReceived;

		protected void FireStreamMetadataReceived(Video video, StreamMetadata data)
		{
			try
			{
				if (StreamMetadataReceived == null) return;
				// Metadata is dispatched synchronously like the other stream events, so it can
				// also slow the thread that delivers it.
				_dispatcher.Invoke(StreamMetadataReceived, video, data);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.StreamMetadataReceived event", x)); }
		}
		#endregion

		#region FaceSearchResultsRetrieved Event

		public event FaceSearchResultsHandler FaceSearchResultsRetrieved;

		protected void FireFaceSearchResultsRetrieved(Device device, List<FaceSearchByPersonResult> results)
		{
			try
			{
				if (FaceSearchResultsRetrieved == null) return;
				// The results List is handed over by reference and is not copied.
				_dispatcher.Invoke(FaceSearchResultsRetrieved, device, results);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.SearchResultsRetrieved event", x)); }
		}
		#endregion

		#region FaceSearchByPersonAbortReceived Event

		public event FaceSearchByPersonAbortHandler FaceSearchByPersonAbortReceived;

		protected void FireFaceSearchByPersonAbortReceived(Device device, FaceSearchRequest faceSearchRequest)
		{
			try
			{
				if (FaceSearchByPersonAbortReceived == null) return;
				// The FaceSearchRequest is forwarded as the same instance, so handlers can compare
				// it with a request they issued earlier.
				_dispatcher.Invoke(FaceSearchByPersonAbortReceived, device, faceSearchRequest);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.SearchResultsRetrieved event", x)); }
		}
		#endregion

		#region DiskAnalysisRetrieved Event

		public event DiskAnalysisResultsHandler DiskAnalysisRetrieved;

		protected void FireDiskAnalysisRetrieved(Device device, List<SearchResult> results)
		{
			try
			{
				if (DiskAnalysisRetrieved == null) return;
				// Uses the same List of SearchResult as the search results event, passed by
				// reference.
				_dispatcher.Invoke(DiskAnalysisRetrieved, device, results);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.DiskAnalysisRetrieved event", x)); }
		}
		#endregion

		#region DiskAnalysisAborted Event

		public event DiskAnalysisAbortedHandler DiskAnalysisAborted;

		protected void FireDiskAnalysisAborted(Device device)
		{
			try
			{
				if (DiskAnalysisAborted == null) return;
				// Only the Device is passed, so handlers learn nothing about how far the analysis
				// got.
				_dispatcher.Invoke(DiskAnalysisAborted, device);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.Disk Analysis aborted event", x)); }
		}
		#endregion

		#region CameraAnalysisRetrieved Event

		public event CameraAnalysisHandler CameraAnalysisRetrieved;

		protected void FireCameraAnalysisRetrieved(Camera camera, List<SearchResult> results)
		{
			try
			{
				if (CameraAnalysisRetrieved == null) return;
				// The Camera and the List of SearchResult are forwarded as the same instances the
				// caller supplied.
				_dispatcher.Invoke(CameraAnalysisRetrieved, camera, results);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.CameraAnalysisRetrieved event", x)); }
		}
		#endregion

		#region PosTextChanged Event

		public event PosTextHandler PosTextChanged;

		protected void FirePosTextChanged(Video video, string text)
		{
			try
			{
				if (PosTextChanged == null) return;
				// BeginInvoke only queues the handler and returns at once, so the caller never
				// waits for the UI thread. A handler exception then surfaces on the UI thread and
				// never reaches this catch, which only sees failures to queue.
				_dispatcher.BeginInvoke(PosTextChanged, video, text);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.PosTextChanged event", x)); }
		}
		#endregion

		#region VideoIndicatorChanged Event

		public event VideoIndicatorHandler VideoIndicatorChanged;

		protected void FireVideoIndicatorChanged(Video video, VideoIndicator indicator)
		{
			try
			{
				if (VideoIndicatorChanged == null) return;
				// The VideoIndicator is forwarded unchanged through a blocking Invoke. Only
				// PosTextChanged uses BeginInvoke.
				_dispatcher.Invoke(VideoIndicatorChanged, video, indicator);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.VideoIndicatorChanged event", x)); }
		}
		#endregion

		#region DevicesPresentChanged Event

		public event AutoDiscoveryHandler DevicesPresentChanged;

		void FireDevicesPresentChanged(List<Device> devicesPresent, List<Device> devicesFound, List<Device> devicesLost)
		{
			try
			{
				if (DevicesPresentChanged == null) return;
				// The three lists are handed over by reference. A handler that keeps or changes
				// one shares it with the caller.
				_dispatcher.Invoke(DevicesPresentChanged, devicesPresent, devicesFound, devicesLost);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.DevicesPresentChanged event", x)); }
		}
		#endregion

		#region VideoProtectionChanged Event

		public event VideoProtectionHandler VideoProtectionStateChanged;

		void FireVideoProtectionStateChanged(Camera camera, DateTime startTime, DateTime endTime, bool isProtected)
		{
			try
			{
				if (VideoProtectionStateChanged == null) return;
				// Both times and the flag are forwarded unchanged. Nothing here checks that
				// startTime comes before endTime.
				_dispatcher.Invoke(VideoProtectionStateChanged, camera, startTime, endTime, isProtected);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.VideoProtectionStateChanged event", x)); }
		}
		#endregion

		#region VideoProtectAborted Event

		public event VideosProtectionHandler VideoProtectAborted;

		protected void FireVideoProtectAborted(List<Camera> cameras, DateTime startTime, DateTime endTime, bool isProtected)
		{
			try
			{
				if (VideoProtectAborted == null) return;
				// Aborted and Completed share VideosProtectionHandler and take the same four
				// arguments, so only the event distinguishes the outcome.
				_dispatcher.Invoke(VideoProtectAborted, cameras, startTime, endTime, isProtected);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.VideoProtectAborted event", x)); }
		}
		#endregion

		#region VideoProtectionCompleted Event

		public event VideosProtectionHandler VideoProtectCompleted;

		protected void FireVideoProtectionCompleted(List<Camera> cameras, DateTime startTime, DateTime endTime, bool isProtected)
		{
			try
			{
				if (VideoProtectCompleted == null) return;
				// The List of Camera is the caller's own instance. The isProtected flag and the
				// time range are passed through unchanged, as in the aborted case.
				_dispatcher.Invoke(VideoProtectCompleted, cameras, startTime, endTime, isProtected);
			}
			catch (Exception x) { FireException(new Exception("Exception while handling a Hal.VideoProtectCompleted event", x)); }
		}
		#endregion

		#region DecoderConfigurationRetrieved Event

		public event DecoderHandler ConfigurationDecoderRetrieved;
		#endregion
	}
}
