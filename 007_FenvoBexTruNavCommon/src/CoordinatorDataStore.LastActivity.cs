/*
 * Keeps the client's cached DataStore in step with activity on the server by polling for change
 * batches on a background thread. LastActivityPollContinuously asks DataAdapter for changes and
 * hands each non-empty batch to the dispatcher thread. There, DoHandleChanges removes
 * notifications, merges the batch into DataStore under a lock, trims NotificationHistory, and
 * passes the batch to LastActivityProcessEvents. That method reads a marker set from the batch,
 * compares each marker with the baseline in _lastActivity, runs refreshes and queues events for
 * the markers that moved, then replaces the baseline. Events are queued with
 * _dispatcher.BeginInvoke, and ServerDown records server loss and recovery.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Threading;
using Newtonsoft.Json;
using EvsaNia;


namespace FenvoBex.TruNav.Common
{
	public partial class CoordinatorDataStore
    {
        #region Methods

        #region LastActivity

        /// <summary>
        /// Runs on its own thread until stop is requested or CurrentUser becomes null. The first
        /// baseline is loaded here so that later markers have something to compare against. The
        /// loop has no delay of its own between successful polls, so each such iteration is paced
        /// only by how long the server call takes.
        /// </summary>
        private void LastActivityPollContinuously()
		{
			// The baseline is loaded once here before the loop; if that load returns null, the
			// check inside the loop keeps retrying it.
			if (_lastActivity == null)
			{
				_lastActivity = LastActivityGetInitialState();
			}

			while (true)
			{
				try
				{
					// Pause is tested before stop, so a stop request is not acted on while polling
					// stays paused; each paused pass sleeps 250 ms and makes no server call.
					if (_lastActivityPollingPause == true)
					{
						Thread.Sleep(250);
						continue;
					}

					if (_lastActivityPollingStop == true)
					{
						break;
					}

					// A null CurrentUser ends the loop; nothing in this method waits for a user to
					// come back.
					if (CurrentUser == null)
					{
						break;
					}
					// Retries a missing baseline, but not while the server is marked down, so no
					// load is attempted during a known outage.
					if (_lastActivity == null && !ServerDown)
					{
						_lastActivity = LastActivityGetInitialState();
					}
                    // The request is keyed by user id, session id and the short process name;
                    // LastActivityClientLogout sends the same three values.
                    var dataSetChanges = DataAdapter.LastActivityGetChanges(CurrentUser.Id, DataAdapter.SessionId, ShortProcessName);

                    // Getting here means the call returned without a CommunicationException, so an
                    // earlier outage ends now: the connected event is queued first, then the flag
                    // is cleared.
                    if (ServerDown)
                    {
                        FireLastActivityChangedServerConnected();
                        ServerDown = false;
                    }

                    // A null result or one with no tables means nothing to apply; the loop goes
                    // straight to the next poll.
                    if (dataSetChanges == null)
                    {
                        continue;
                    }
                    if (dataSetChanges.Tables.Count == 0)
                    {
                        continue;
                    }

                    // Returns only after the dispatcher has merged and processed the batch, so
                    // batches are handled one at a time, in the order they arrive.
                    HandleChanges(dataSetChanges);
				}
				catch (ThreadAbortException)
				{
					// just means we are shutting this thread downs so ok
				}
				catch (CommunicationException)
				{
                    // ServerDown makes the disconnected event fire once per outage instead of on
                    // every failed poll; the first successful call clears it again.
                    if (!ServerDown)
                    {
                        FireLastActivityChangedServerDisconnected();
                        ServerDown = true;
                    }

                    // A failed poll one minute or more after the reported-down timestamp writes
                    // an error log entry and moves the timestamp forward.
                    if (DateTime.Now >= _serverReportedDownTimestamp.Add(TimeSpan.FromMinutes(1)))
                    {
                        CoordinatorLogging.LogError(new Exception("Server offline"));
                        _serverReportedDownTimestamp = DateTime.Now;
                    }

                    // Only communication failures wait 250 ms before the next try; other
                    // exceptions are logged and polling resumes at once.
                    Thread.Sleep(250);
				}
				catch (Exception exc)
				{
					// Logging and carrying on means an error in one pass does not end the polling
					// thread.
					CoordinatorLogging.LogError(string.Format("Error @ LastActivityPollContinously\r\n"), exc);
				}
			}
		}

        /// <summary>
        ///     Get just the executable name without .exe
        /// </summary>
        private String ShortProcessName
        {
	        get
	        {
		        // Any process name that contains TruNavDebugger, for example TruNavDebuggerX, is
		        // reported as exactly TruNavDebugger.
		        var p = Process.GetCurrentProcess().ProcessName;
                if( p.Contains("TruNavDebugger"))
                {
	                return "TruNavDebugger";
                }
                // ProcessName normally carries no .exe, but this still drops everything from the
                // last dot, so a name like App.Host becomes App.
                p = Path.GetFileNameWithoutExtension(p);
		        return p;
	        }
        }

        private void HandleChanges(DataSet dataSetChanges)
        {
	        // Invoke is synchronous: the polling thread waits here until DoHandleChanges has
	        // finished on the dispatcher thread.
	        _dispatcher.Invoke(new DataSetHandler(DoHandleChanges), dataSetChanges);
        }
        private void DoHandleChanges(DataSet dataSetChanges)
        {
	        try
            {
		        // Runs before the merge, so rows removed here never reach DataStore and never feed
		        // the notification events raised from this same set.
		        NotificationsRemoveUnpermissionedNotifications(dataSetChanges);
		        // Constraint checks on the store are turned off so the merge is not rejected by
		        // them; this method does not switch them back on.
		        _dataStore.EnforceConstraints = false;
		        // Commits the row states of the incoming set before the merge, so its rows enter
		        // the store with no pending change state.
		        dataSetChanges.AcceptChanges();

                // The lock is held across both the merge and the trim, so other code that locks
                // the same object never sees a half-merged table.
                lock (DataStore)
                {
                    // With preserveChanges false, incoming values overwrite matching rows; tables
                    // or columns the store lacks are ignored rather than added to its schema.
                    _dataStore.Merge(dataSetChanges, false, MissingSchemaAction.Ignore);
                    DeleteExtraRows();
                }

                // Runs after the merge, so any refresh or handler set off by these events reads a
                // store that already holds this batch.
                LastActivityProcessEvents(dataSetChanges);
            }
	        catch (Exception exc)
	        {
		        // The batch is dropped with only a warning; because LastActivityProcessEvents did
		        // not finish, _lastActivity keeps its old value.
		        var str = "Error merging incoming data with existing data.\r\n{0}";
		        str = String.Format(str, exc);
		        CoordinatorLogging.LogWarning(str);
	        }
        }

        /// <summary>
        /// Caps NotificationHistory near 500 rows by deleting rows from the lowest positions
        /// upward, and commits those deletions in bulk once enough have built up.
        /// </summary>
        private void DeleteExtraRows()
        {
            lock (DataStore)
            {
                // Rows.Count includes rows that are marked Deleted but not yet committed, so
                // pending deletions count toward the 500 limit.
                if (DataStore.NotificationHistory.Rows.Count < 500) { return; }

                // Example: with 620 rows this gives 120, so positions 0 to 119 are marked deleted,
                // skipping any already marked Deleted.
                var rowsToDelete = DataStore.NotificationHistory.Rows.Count - 500;
                for (int i = 0; i < rowsToDelete; i++)
                {
                    if (DataStore.NotificationHistory.Rows[i].RowState != DataRowState.Deleted)
                    {
                        DataStore.NotificationHistory.Rows[i].Delete();
                    }
                }

                var deletedRows = DataStore.NotificationHistory.GetChanges(DataRowState.Deleted);
                // Fewer than 200 pending deletions stay uncommitted. At 200 or more, or when
                // GetChanges finds none and returns null, AcceptChanges commits the whole table,
                // including any other pending changes in it.
                if (deletedRows != null && deletedRows.Rows.Count < 200) { return; }

                DataStore.NotificationHistory.AcceptChanges();
            }
        }

        /// <summary>
        /// Returns null when there is no user or the load fails, which leaves the poll loop to try
        /// again; on success it also stores the result in _lastActivity.
        /// </summary>
        private LastActivity LastActivityGetInitialState()
        {
            try
            {
                if (CurrentUser == null)
				{
					return null;
				}
	            // This adapter call's return value is not used; the baseline is read from
	            // DataStore right after it by LastActivityGetFromDataSet.
	            DataAdapter.LastActivityGetInitialState(CurrentUser.Name);
                _lastActivity = LastActivityGetFromDataSet(DataStore);
                return _lastActivity;
            }
            catch (Exception exc)
            {
                CoordinatorLogging.LogError("Error getting LastActivityGetInitialState\r\n" , exc);
                return null;
            }
        }

        /// <summary>
        /// Each Handle* wrapper like this one does nothing without a user, queues one combined
        /// event, and logs its own exception so the rest of LastActivityProcessEvents still runs.
        /// </summary>
        private void HandleFoldersDeviceAndCameras()
        {
            if (CurrentUser == null)
            {
                return;
            }
	        try
	        {
		        FireLastActivityChangedFolderDeviceCamera();
	        }
	        catch (Exception exc)
	        {
		        CoordinatorLogging.LogError("Error @ HandleFoldersDeviceAndCameras()", exc);
	        }
        }

        private void HandleDecoderFoldersAndDecoders()
        {
	        if (CurrentUser == null)
	        {
		        return;
	        }
	        try
	        {
		        FireLastActivityChangedFolderDecoder();
	        }
	        catch (Exception exc)
	        {
		        CoordinatorLogging.LogError("Error @ HandleFoldersDeviceAndCameras()", exc);
	        }
        }

        private void HandleMapFoldersAndMaps()
        {
	        if (CurrentUser == null)
	        {
		        return;
	        }
	        try
	        {
		        FireLastActivityChangedMapFolderAndMap();
	        }
	        catch (Exception exc)
	        {
		        CoordinatorLogging.LogError("Error @ HandleMapFoldersAndMaps()", exc);
	        }
        }

        private void HandleBookMarks()
        {
	        if (CurrentUser == null)
	        {
		        return;
	        }
	        try
	        {
		        FireLastActivityChangedBookmark();
	        }
	        catch (Exception exc)
	        {
		        CoordinatorLogging.LogError("Error @ HandleMapFoldersAndMaps()", exc);
	        }
        }


        private void HandleWebSiteFoldersAndWebSites()
        {
	        if (CurrentUser == null)
	        {
		        return;
	        }
	        try
	        {
		        FireLastActivityChangedWebSiteFolderAndWebSite();
	        }
	        catch (Exception exc)
	        {
		        CoordinatorLogging.LogError("Error @ HandleWebSiteFoldersAndWebSites()", exc);
	        }
        }

        private void HandleAccessControlPanelsAndFolders()
        {
	        if (CurrentUser == null)
	        {
		        return;
	        }
	        try
	        {
		        FireLastActivityChangedAccessControlPanelAndFolder();
	        }
	        catch (Exception exc)
	        {
		        CoordinatorLogging.LogError("Error @ HandleAccessControlPanelsAndFolders()", exc);
	        }
        }

        private void HandleIntrusionPanelsAndFolders()
        {
	        if (CurrentUser == null)
	        {
		        return;
	        }
	        try
	        {
		        FireLastActivityChangedIntrusionDetectionPanelAndFolder();
	        }
	        catch (Exception exc)
	        {
		        CoordinatorLogging.LogError("Error @ HandleIntrusionPanelsAndFolders()", exc);
	        }
        }

        private void HandleNetworkSwitchDevicesAndFolders()
        {
	        if (CurrentUser == null)
	        {
		        return;
	        }
	        try
	        {
		        FireLastActivityChangedNetworkSwitchDeviceAndFolder();
	        }
	        catch (Exception exc)
	        {
		        CoordinatorLogging.LogError("Error @ HandleNetworkSwitchDevicesAndFolders()", exc);
	        }
        }

        private void HandleLogicalViewsAndFolders()
        {
	        if (CurrentUser == null)
	        {
		        return;
	        }
	        try
	        {
		        FireLastActivityChangedLogicalViewAndFolder();
	        }
	        catch (Exception exc)
	        {
		        CoordinatorLogging.LogError("Error @ HandleLogicalViewsAndFolders()", exc);
	        }
        }

        private void HandlePeopleCountViewsAndFolders()
        {
	        if (CurrentUser == null)
	        {
		        return;
	        }

	        try
	        {
		        FireLastActivityChangedPeopleCountViewAndFolder();
	        }
	        catch (Exception exc)
	        {
		        CoordinatorLogging.LogError("Error @ HandlePeopleCountViewsAndFolders()", exc);
	        }
        }

        private void HandleParkingZoneAndFolders()
        {
	        if (CurrentUser == null)
	        {
		        return;
	        }
	        try
	        {
		        FireLastActivityChangedParkingZone();
	        }
	        catch (Exception exc)
	        {
		        CoordinatorLogging.LogError("Error @ HandleParkingZoneAndFolders()", exc);
	        }
        }

        private void HandleSpeakersAndFolders()
        {
	        if (CurrentUser == null)
	        {
		        return;
	        }
	        try
	        {
		        FireLastActivityChangedSpeakerAndFolder();
	        }
	        catch (Exception exc)
	        {
		        CoordinatorLogging.LogError("Error @ HandleSpeakersAndFolders()", exc);
	        }
        }


        /// <summary>
        /// These predicates test each marker with a strict greater-than against _lastActivity, so
        /// an equal or older marker reports no change; _lastActivity must be set before any batch
        /// is processed.
        /// </summary>
        private Boolean LastActivityChangedFoldersDeviceOrCameras(LastActivity newActivity)
        {
            if (newActivity.Camera > _lastActivity.Camera)
            {
                return true;
            }

            if (newActivity.Device > _lastActivity.Device)
            {
                return true;
            }

            if (newActivity.DeviceFolder > _lastActivity.DeviceFolder)
            {
                return true;
            }

            return false;
        }

        private Boolean LastActivityChangedFoldersDecoder(LastActivity newActivity)
        {
	        if (newActivity.Decoder > _lastActivity.Decoder)
	        {
		        return true;
	        }

	        if (newActivity.DecoderFolder > _lastActivity.DecoderFolder)
	        {
		        return true;
	        }

	        return false;
        }

        private Boolean LastActivityChangedMapFoldersOrMaps(LastActivity newActivity)
        {
	        if (newActivity.Map > _lastActivity.Map)
	        {
		        return true;
	        }

	        if (newActivity.MapFolder > _lastActivity.MapFolder)
	        {
		        return true;
	        }

	        return false;
        }

        private Boolean LastActivityChangedWebSiteFoldersOrWebSite(LastActivity newActivity)
        {
	        if (newActivity.WebSite > _lastActivity.WebSite)
	        {
		        return true;
	        }

	        if (newActivity.WebSiteFolder > _lastActivity.WebSiteFolder)
	        {
		        return true;
	        }

	        return false;
        }

        private Boolean LastActivityChangedAccessControlPanelFoldersOrAccessControlPanel(LastActivity newActivity)
        {
	        if (newActivity.AccessControlPanel > _lastActivity.AccessControlPanel)
	        {
		        return true;
	        }

	        if (newActivity.AccessControlPanelFolder > _lastActivity.AccessControlPanelFolder)
	        {
		        return true;
	        }

	        return false;
        }

        private Boolean LastActivityChangedLogicalViewFoldersOrLogicalView(LastActivity newActivity)
        {
	        if (newActivity.LogicalView > _lastActivity.LogicalView)
	        {
		        return true;
	        }

	        if (newActivity.LogicalViewFolder > _lastActivity.LogicalViewFolder)
	        {
		        return true;
	        }

	        return false;
        }

        private Boolean LastActivityChangedIntrusionPanelFoldersOrIntrusionDetectionPanel(LastActivity newActivity)
        {
	        if (newActivity.IntrusionPanel > _lastActivity.IntrusionPanel)
	        {
		        return true;
	        }

	        if (newActivity.IntrusionPanelFolder > _lastActivity.IntrusionPanelFolder)
	        {
		        return true;
	        }

	        return false;
        }

        private Boolean LastActivityChangedNetworkSwitchFoldersOrNetworkSwitch(LastActivity newActivity)
        {
	        if (newActivity.NetworkSwitchDevice > _lastActivity.NetworkSwitchDevice)
	        {
		        return true;
	        }

	        if (newActivity.NetworkSwitchDeviceFolder > _lastActivity.NetworkSwitchDeviceFolder)
	        {
		        return true;
	        }

	        return false;
        }

	    /// <summary>
	    /// Bookmarks depend on the BookMark marker alone.
	    /// </summary>
	    private Boolean LastActivityChangedBookmarks(LastActivity newActivity)
	    {
		    if (newActivity.BookMark > _lastActivity.BookMark)
		    {
			    return true;
		    }

		    return false;
	    }

        private Boolean IsLastActivityChangedLogicalEvents(LastActivity newActivity)
        {
	        if (newActivity.LogicalEvent > _lastActivity.LogicalEvent)
	        {
		        return true;
	        }

	        return false;
        }

        private Boolean LastActivityChangedPeopleCountViewFoldersOrPeopleCountView(LastActivity newActivity)
        {
	        if (newActivity.PeopleCountViews > _lastActivity.PeopleCountViews)
            {
                return true;
            }

            if (newActivity.PeopleCountViewFolder > _lastActivity.PeopleCountViewFolder)
            {
                return true;
            }

            return false;
        }

	    /// <summary>
	    /// The count-change marker is checked apart from the view and folder markers and leads to
	    /// PeopleCountViewCountOnChange rather than a refresh.
	    /// </summary>
	    private Boolean IsLastActivityChangedPeopleCountChange(LastActivity activity)
	    {
		    return activity.PeopleCountChange > _lastActivity.PeopleCountChange;
	    }

        private Boolean LastActivityChangedSpeakers(LastActivity newActivity)
        {
	        if (newActivity.Speaker > _lastActivity.Speaker)
	        {
		        return true;
	        }

	        return newActivity.SpeakerFolder > _lastActivity.SpeakerFolder;
        }

        private Boolean LastActivityChangedParkingZones(LastActivity newActivity)
        {
	        return newActivity.ParkingZones > _lastActivity.ParkingZones;
        }

        /// <summary>
        /// Runs on the dispatcher thread from DoHandleChanges. Every comparison uses the old
        /// baseline, which is replaced only at the end, so each moved marker triggers all of its
        /// refreshes and events in this single pass.
        /// </summary>
        private void LastActivityProcessEvents(DataSet dataSetChanges)
        {
	        // During an import the batch is skipped and the baseline is not moved forward, so the
	        // first batch after the import compares with the markers from before it and reports
	        // every change made in between.
	        if (ImportingDevicesAndCameras)
	        {
		        return;
	        }

            // The markers come from the incoming batch, not from the merged store.
            var newActivity = LastActivityGetFromDataSet(dataSetChanges);
            // This first block refreshes cached data for each changed group; the events further
            // down are queued only after all these refreshes have run.
            if (LastActivityChangedFoldersDeviceOrCameras(newActivity))
            {
                FoldersDevicesAndCamerasRefresh();
            }

            if (LastActivityChangedFoldersDecoder(newActivity))
            {
	            FoldersDecodersRefresh();
            }

            if (LastActivityChangedMapFoldersOrMaps(newActivity))
            {
	            MapsRefresh();
	            MapFoldersRefresh();
            }

            if (LastActivityChangedWebSiteFoldersOrWebSite(newActivity))
            {
	            WebSiteFoldersRefresh();
	            WebSitesRefresh();
            }

            if (LastActivityChangedAccessControlPanelFoldersOrAccessControlPanel(newActivity))
            {
	            AccessControlPanelFoldersRefresh();
	            AccessControlPanelRefresh();
            }

            if (LastActivityChangedLogicalViewFoldersOrLogicalView(newActivity))
            {
	            LogicalViewFoldersRefresh();
	            LogicalViewRefresh();
            }

            if (LastActivityChangedIntrusionPanelFoldersOrIntrusionDetectionPanel(newActivity))
            {
	            IntrusionPanelFoldersRefresh();
	            IntrusionPanelRefresh();
            }

            if (LastActivityChangedNetworkSwitchFoldersOrNetworkSwitch(newActivity))
            {
	            NetworkSwitchDeviceFoldersRefresh();
	            NetworkSwitchDeviceRefresh();
            }

            if (IsLastActivityChangedLogicalEvents(newActivity))
            {
	            FireLastActivityChangedLogicalEvents();
            }

            if (LastActivityChangedPeopleCountViewFoldersOrPeopleCountView(newActivity))
            {
	            PeopleCountViewFoldersRefresh();
	            PeopleCountViewRefresh();
            }

            if (IsLastActivityChangedPeopleCountChange(newActivity))
            {
	            PeopleCountViewCountOnChange();
            }

            if (LastActivityChangedSpeakers(newActivity))
            {
	            SpeakerFoldersRefresh();
	            SpeakersRefresh();
            }

            if (LastActivityChangedParkingZones(newActivity))
            {
	            ParkingZoneRefresh();
            }

            if (LastActivityChangedBookmarks(newActivity))
            {
	            BookmarksRefresh();
            }

            // Subscribers to the general event receive the complete new marker set.
            FireLastActivityChanged(newActivity);

            // A move in Camera, Device or DeviceFolder each calls HandleFoldersDeviceAndCameras,
            // so one batch can queue that combined event up to three times; most groups below pair
            // their markers the same way.
            if (newActivity.Camera > _lastActivity.Camera)
            {
                HandleFoldersDeviceAndCameras();
            }

            if (newActivity.CustomView > _lastActivity.CustomView)
            {
                FireLastActivityChangedCustomView();
            }

            if (newActivity.Device > _lastActivity.Device)
            {
                FireLastActivityChangedDevice();
                HandleFoldersDeviceAndCameras();
            }

            if (newActivity.Decoder > _lastActivity.Decoder)
            {
                FireLastActivityChangedDecoder();
                HandleDecoderFoldersAndDecoders();
            }

            if (newActivity.Diagnostic > _lastActivity.Diagnostic)
            {
                FireLastActivityChangedDiagnostic();
            }

            if (newActivity.DeviceFolder > _lastActivity.DeviceFolder)
            {
                HandleFoldersDeviceAndCameras();
            }

            if (newActivity.DecoderFolder > _lastActivity.DecoderFolder)
            {
                HandleDecoderFoldersAndDecoders();
            }

            if (newActivity.Group > _lastActivity.Group)
            {
                FireLastActivityChangedGroup();
            }

            if (newActivity.BookMark > _lastActivity.BookMark)
            {
	            HandleBookMarks();
            }

            // Licensing uses inequality rather than greater-than, so any change, even to an
            // earlier value, queues the licensing event.
            if (newActivity.Licensing != _lastActivity.Licensing)
            {
                FireLastActivityChangedLicensing();
            }

            if (newActivity.Map > _lastActivity.Map)
            {
                FireLastActivityChangedMap();
                HandleMapFoldersAndMaps();
            }

            if (newActivity.MapFolder > _lastActivity.MapFolder)
            {
                FireLastActivityChangedMapFolder();
                HandleMapFoldersAndMaps();
            }

            // Notifications depend on the batch's rows rather than on a marker: each
            // unacknowledged NotificationHistory row becomes its own queued event.
            if (HasNotificationHistoryChanges(dataSetChanges))
            {
                var list = GetLastActivityNotificationsUnacknowledged(dataSetChanges);
                foreach (var notification in list)
                {
                    FireLastActivityChangedNotification(notification);
                }
            }

            if (newActivity.Ptz > _lastActivity.Ptz)
            {
                FireLastActivityChangedPtz();
            }

            // Both settings stores are repopulated before the settings event is queued, so
            // handlers read the new values.
            if (newActivity.Settings > _lastActivity.Settings)
            {
                SettingsUserPopulate();
                SettingsServerPopulate();
                FireLastActivityChangedSettings();
            }


            if (newActivity.User > _lastActivity.User)
            {
                // The new User marker itself is passed to handlers as a DateTime.
                FireLastActivityChangedUser(newActivity.User);
            }

            if (newActivity.WebSite > _lastActivity.WebSite)
            {
                FireLastActivityChangedWebSite();
                HandleWebSiteFoldersAndWebSites();
            }

            if (newActivity.WebSiteFolder > _lastActivity.WebSiteFolder)
            {
                FireLastActivityChangedWebSiteFolder();
                HandleWebSiteFoldersAndWebSites();
            }


            if (newActivity.AccessControlPanel > _lastActivity.AccessControlPanel)
            {
                FireLastActivityChangedAccessControlPanel();
                HandleAccessControlPanelsAndFolders();
            }

            if (newActivity.AccessControlPanelFolder > _lastActivity.AccessControlPanelFolder)
            {
                FireLastActivityChangedAccessControlPanelFolder();
                HandleAccessControlPanelsAndFolders();
            }

            if (newActivity.LogicalView > _lastActivity.LogicalView ||
                newActivity.LogicalViewFolder > _lastActivity.LogicalViewFolder)
            {
                HandleLogicalViewsAndFolders();
            }

            if (newActivity.NotificationPurge > _lastActivity.NotificationPurge)
            {
                FireLastActivityNotificationPurge();
            }

            if (newActivity.IntrusionPanel > _lastActivity.IntrusionPanel)
            {
                FireLastActivityChangedIntrusionDetectionPanel();
                HandleIntrusionPanelsAndFolders();
            }

            if (newActivity.IntrusionPanelFolder > _lastActivity.IntrusionPanelFolder)
            {
                FireLastActivityChangedIntrusionPanelFolder();
                HandleIntrusionPanelsAndFolders();
            }

            if (newActivity.NetworkSwitchDevice > _lastActivity.NetworkSwitchDevice)
            {
                FireLastActivityChangedNetworkSwitchDevice();
                HandleNetworkSwitchDevicesAndFolders();
            }

            if (newActivity.NetworkSwitchDeviceFolder > _lastActivity.NetworkSwitchDeviceFolder)
            {
                FireLastActivityChangedNetworkSwitchDeviceFolder();
                HandleNetworkSwitchDevicesAndFolders();
            }
            if (newActivity.PeopleCountViews > _lastActivity.PeopleCountViews ||
                newActivity.PeopleCountViewFolder > _lastActivity.PeopleCountViewFolder)
            {
	            HandlePeopleCountViewsAndFolders();
            }

            if (newActivity.Speaker > _lastActivity.Speaker)
            {
                FireLastActivityChangedSpeaker();
                HandleSpeakersAndFolders();
            }

            if (newActivity.SpeakerFolder > _lastActivity.SpeakerFolder)
            {
                FireLastActivityChangedSpeakerFolder();
                HandleSpeakersAndFolders();
            }

            if (newActivity.ParkingZones > _lastActivity.ParkingZones)
            {
	            FireLastActivityChangedParkingZone();
	            HandleParkingZoneAndFolders();
            }

            // Moving the baseline last is what stops a change from firing twice. If anything above
            // throws, this line is skipped, and the same markers count as newer again on the next
            // batch.
            _lastActivity = newActivity;
        }

        /// <summary>
        /// Writes one console line for a non-empty list: with messages A and B it prints the time,
        /// 2, A / B, then the thread id and the process name.
        /// </summary>
        private void ShowReceivedNotifications(List<Notification> list)
        {
            if (list.Count == 0)
            {
                return;
            }

	        var notificationMessage = new List<string>();
            foreach (var notification in list)
            {
                notificationMessage.Add(notification.Message);
            }

            var msg = string.Join(" / ", notificationMessage);

            Console.WriteLine($"{DateTime.Now}: {list.Count} {msg} / Thread {Thread.CurrentThread.ManagedThreadId} / Process {Process.GetCurrentProcess().ProcessName}");
        }

	    private Boolean HasNotificationHistoryChanges(DataSet dataSetChanges)
	    {
		    // True only when the batch contains a NotificationHistory table that holds at least
		    // one row.
		    if (!dataSetChanges.Tables.Contains("NotificationHistory"))
	        {
	            return false;
	        }
	        return dataSetChanges.Tables["NotificationHistory"].Rows.Count > 0;
        }

        private List<Notification> GetLastActivityNotificationsUnacknowledged(DataSet dataSetChanges)
        {
            var ret = new List<Notification>();
            if (!dataSetChanges.Tables.Contains("NotificationHistory"))
            {
                return ret;
            }

            // The cast to the typed table allows typed access such as IsAcknowledged; these rows
            // are what remained after NotificationsRemoveUnpermissionedNotifications ran on the
            // batch.
            var rows = (dataSetChanges.Tables["NotificationHistory"] as DataStore.NotificationHistoryDataTable).Rows;
            foreach (DataStore.NotificationHistoryRow row in rows)
            {
                if (row.IsAcknowledged == false)
                {
                    // Rows for which NotificationCreate returns null are left out of the result.
                    var notification = NotificationCreate(row);
                    if (notification != null)
                    {
                        ret.Add(notification);
                    }
                }
            }
            return ret;
        }
        #endregion LastActivity

        /// <summary>
        /// Sends the same user id, session id and process name as the poll loop; CurrentUser must
        /// be set when this is called.
        /// </summary>
        public void LastActivityClientLogout()
        {
	        DataAdapter.LastActivityClientLogout(CurrentUser.Id, DataAdapter.SessionId, ShortProcessName);
        }
        #endregion Methods

        #region Events
        public event LastActivityChangedHandler LastActivityChanged;
        /// <summary>
        /// Each Fire method checks for subscribers and then queues the event with BeginInvoke.
        /// Called from DoHandleChanges, which already runs on the dispatcher, the handlers run
        /// after the current dispatcher operation rather than inside it.
        /// </summary>
        private void FireLastActivityChanged(LastActivity activity)
        {
	        if (LastActivityChanged == null)
	        {
		        return;
	        }

	        _dispatcher.BeginInvoke(LastActivityChanged, activity);
        }

        public event UniversalHandler LastActivityChangedCustomView;
        private void FireLastActivityChangedCustomView()
        {
            if (LastActivityChangedCustomView == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedCustomView);
        }

        public event UniversalHandler LastActivityChangedDevice;
        private void FireLastActivityChangedDevice()
        {
            if (LastActivityChangedDevice == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedDevice);
        }

        /// <summary>
        /// Raised only through HandleFoldersDeviceAndCameras, which adds the user check and logs
        /// any exception.
        /// </summary>
        public event DeviceChangedHandler LastActivityChangedFolderDeviceCamera;
        private void FireLastActivityChangedFolderDeviceCamera()
        {
	        if (LastActivityChangedFolderDeviceCamera == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedFolderDeviceCamera);
        }

        public event DeviceChangedHandler LastActivityChangedFolderDecoder;
        private void FireLastActivityChangedFolderDecoder()
        {
	        if (LastActivityChangedFolderDecoder == null)
	        {
		        return;
	        }

	        _dispatcher.BeginInvoke(LastActivityChangedFolderDecoder);
        }

        public event DeviceChangedHandler LastActivityChangedDecoder;
        private void FireLastActivityChangedDecoder()
        {
	        if (LastActivityChangedDecoder == null)
	        {
		        return;
	        }

	        _dispatcher.BeginInvoke(LastActivityChangedDecoder);
        }

        public event UniversalHandler LastActivityChangedLogicalEvents;
        private void FireLastActivityChangedLogicalEvents()
        {
            if (LastActivityChangedLogicalEvents == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedLogicalEvents);
        }

        public event UniversalHandler LastActivityChangedDiagnostic;
        private void FireLastActivityChangedDiagnostic()
        {
	        if (LastActivityChangedDiagnostic == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedDiagnostic);
        }

        public event UniversalHandler LastActivityChangedGroup;
        private void FireLastActivityChangedGroup()
        {
	        if (LastActivityChangedGroup == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedGroup);
        }

        public event UniversalHandler LastActivityChangedLicensing;
        private void FireLastActivityChangedLicensing()
        {
	        if (LastActivityChangedLicensing == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedLicensing);
        }

        public event UniversalHandler LastActivityChangedMap;
        private void FireLastActivityChangedMap()
        {
	        if (LastActivityChangedMap == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedMap);
        }

        public event UniversalHandler LastActivityChangedMapFolder;
        private void FireLastActivityChangedMapFolder()
        {
	        if (LastActivityChangedMapFolder == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedMapFolder);
        }

        /// <summary>
        /// Raised through HandleMapFoldersAndMaps, which can run twice in one batch when both the
        /// map and map folder markers have moved.
        /// </summary>
        public event UniversalHandler LastActivityChangedMapFolderAndMap;
        private void FireLastActivityChangedMapFolderAndMap()
        {
	        if (LastActivityChangedMapFolderAndMap == null)
	        {
		        return;
	        }

	        _dispatcher.BeginInvoke(LastActivityChangedMapFolderAndMap);
        }

        /// <summary>
        /// Queued when the NotificationPurge marker moves past the baseline.
        /// </summary>
        public event UniversalHandler LastActivityNotificationPurge;
        private void FireLastActivityNotificationPurge()
        {
            if (LastActivityNotificationPurge == null)
            {
                return;
            }

            _dispatcher.BeginInvoke(LastActivityNotificationPurge);
        }

        /// <summary>
        /// Queued once for each unacknowledged notification in a batch, carrying the Notification
        /// built from that row.
        /// </summary>
        public event NotificationHandler LastActivityChangedNotification;
        private void FireLastActivityChangedNotification(Notification notification)
        {
	        if (LastActivityChangedNotification == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedNotification, notification);
        }

        public event UniversalHandler LastActivityChangedPtz;
        private void FireLastActivityChangedPtz()
        {
	        if (LastActivityChangedPtz == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedPtz);
        }

        public event UniversalHandler LastActivityChangedSettings;
        private void FireLastActivityChangedSettings()
        {
	        if (LastActivityChangedSettings == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedSettings);
        }

        public event UserChangedHandler LastActivityChangedUser;
        /// <summary>
        /// The handler receives the new User marker as its argument.
        /// </summary>
        private void FireLastActivityChangedUser(DateTime dateTime)
        {
	        if (LastActivityChangedUser == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedUser, dateTime);
        }

        public event UniversalHandler LastActivityChangedWebSite;
        private void FireLastActivityChangedWebSite()
        {
	        if (LastActivityChangedWebSite == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedWebSite);
        }

        public event UniversalHandler LastActivityChangedWebSiteFolder;

        private void FireLastActivityChangedWebSiteFolder()
        {
	        if (LastActivityChangedWebSiteFolder == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedWebSiteFolder);
        }

        /// <summary>
        /// Raised through HandleWebSiteFoldersAndWebSites, once for a moved WebSite marker and
        /// again for a moved WebSiteFolder marker in the same batch.
        /// </summary>
        public event UniversalHandler LastActivityChangedWebSiteFolderAndWebSite;
        private void FireLastActivityChangedWebSiteFolderAndWebSite()
        {
	        if (LastActivityChangedWebSiteFolderAndWebSite == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedWebSiteFolderAndWebSite);
        }

        public event UniversalHandler LastActivityChangedAccessControlPanel;
        private void FireLastActivityChangedAccessControlPanel()
        {
	        if (LastActivityChangedAccessControlPanel == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedAccessControlPanel);
        }

        public event UniversalHandler LastActivityChangedAccessControlPanelFolder;
        private void FireLastActivityChangedAccessControlPanelFolder()
        {
	        if (LastActivityChangedAccessControlPanelFolder == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedAccessControlPanelFolder);
        }

        public event UniversalHandler LastActivityChangedIntrusionDetectionPanel;
        private void FireLastActivityChangedIntrusionDetectionPanel()
        {
	        if (LastActivityChangedIntrusionDetectionPanel == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedIntrusionDetectionPanel);
        }

        public event UniversalHandler LastActivityChangedIntrusionPanelFolder;
        private void FireLastActivityChangedIntrusionPanelFolder()
        {
	        if (LastActivityChangedIntrusionPanelFolder == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedIntrusionPanelFolder);
        }

        /// <summary>
        /// Raised through HandleAccessControlPanelsAndFolders, which the panel marker and the
        /// folder marker can each trigger in one batch.
        /// </summary>
        public event UniversalHandler LastActivityChangedAccessControlPanelAndFolder;
        private void FireLastActivityChangedAccessControlPanelAndFolder()
        {
	        if (LastActivityChangedAccessControlPanelAndFolder == null)
	        {
		        return;
	        }

	        _dispatcher.BeginInvoke(LastActivityChangedAccessControlPanelAndFolder);
        }

        public event UniversalHandler LastActivityChangedIntrusionDetectionPanelAndFolder;
        private void FireLastActivityChangedIntrusionDetectionPanelAndFolder()
        {
	        if (LastActivityChangedIntrusionDetectionPanelAndFolder == null)
	        {
		        return;
	        }

	        _dispatcher.BeginInvoke(LastActivityChangedIntrusionDetectionPanelAndFolder);
        }

        public event UniversalHandler LastActivityChangedNetworkSwitchDevice;
        private void FireLastActivityChangedNetworkSwitchDevice()
        {
	        if (LastActivityChangedNetworkSwitchDevice == null)
            {
                return;
            }

	        _dispatcher.BeginInvoke(LastActivityChangedNetworkSwitchDevice);
        }

        public event UniversalHandler LastActivityChangedNetworkSwitchDeviceFolder;
        #endregion Events
    }
}
