/*
 * Turns rows of a shared typed DataSet (DataStore) into domain objects for dashboards, dashboard
 * history, logical view speakers, group notifications and parking zones, and sends edits through
 * DataAdapter to storage. Most readers lock the DataStore instance while they walk its tables, so
 * other locked code cannot change a table during a foreach. Several lists are built on first
 * access and kept in fields, so later calls return the same list. Writes usually build a row, pass
 * it to DataAdapter (which may return a new id), then add it to the local table and call
 * AcceptChanges. Events are raised on a dispatcher with BeginInvoke, so handlers run later on that
 * dispatcher's thread.
 */
namespace FenvoBex.TruNav.Common {
	using System;
	using System.Data;
	using EvsaNia;
	using System.Windows;
	using System.Collections.Generic;
	using System.Windows.Threading;
	using System.Linq;

	//===========================================================================
	public partial class CoordinatorDataStore
	{
		/// <summary>
		/// Cached domain lists. Where a getter is shown (GroupNotification, ParkingZones,
		/// ParkingCameras), null means the list has not been built yet, and once built the same
		/// list object is handed back.
		/// </summary>
		private List<DashBoard> _dashBoard;
		private List<GroupNotification> _GroupNotification;
		private List<ParkingZone> _parkingZones;
		private List<ParkingCamera> _parkingCamera;
		private List<ParkingManagement> _ParkingManagement;
		private List<SpeakerFolder> _speakerFolder;
		private List<PeopleCountViewFolder> _PeopleCountViewFolders;
		private List<PeopleCountViewCamera> _peopleCountViewCamera;
		private List<PeopleCountView> _peopleCountViews;
		private List<BookmarkInfo> _bookmarks;
		private List<Decoder> _decoders;
		private List<DecoderFolder> _decoderFolders = null;
		private List<Speaker> _speakers;



		public const int UsersKey = 19;

		//---------------------------------------------------------------------------
		private bool _isFirstServerConnectionTestCompleted;
		/// <summary>
		/// Backing fields; the methods here go through the DataStore and DataAdapter properties
		/// rather than touching these fields directly.
		/// </summary>
		private DataStore _dataStore;
		private DataAdapter _dataAdapter;
		private CoordinatorPermissions _coordinatorPermissions;
		/// <summary>
		/// Used only to queue event handlers with BeginInvoke, so subscribers run on the
		/// dispatcher's thread instead of the caller's.
		/// </summary>
		private EvsaNia.HalDispatcher _dispatcher;

		private bool _populatingDevicesAndCameras;
		private bool _populatingDecoders;
		private bool _importingDevicesAndCameras;

		//---------------------------------------------------------------------------
		private CoordinatorSettings _settings;
		private User _currentUser;

		public static int Id;
		static bool _isTrustedCertificate;

		//---------------------------------------------------------------------------
		private List<AccessControlPanelFolder> _accessControlPanelFolder;
		private List<AccessControlPanel> _accessControlPanels;

		//---------------------------------------------------------------------------
		private List<CustomView> _customViews;

		//---------------------------------------------------------------------------
		private List<Device> _devices;
		private List<DeviceFolder> _deviceFolders;

		//---------------------------------------------------------------------------
		private System.ComponentModel.BackgroundWorker ackNotificationWorker;

		//---------------------------------------------------------------------------
		private List<IntrusionPanel> _intrusionPanels;
		private List<IntrusionPanelFolder> _intrusionPanelFolder;

		//---------------------------------------------------------------------------
		private LastActivity _lastActivity;
		private System.Threading.Thread _lastActivityPollingThread;
		private bool _lastActivityPollingStop;
		private bool _lastActivityPollingPause;
		private const int AllowedInactiveMinutes = 5;

		//---------------------------------------------------------------------------
		private List<LogicalView> _logicalViews;
		private List<LogicalViewFolder> _logicalViewFolders;

		//---------------------------------------------------------------------------
		private List<MapFolder> _mapFolders;
		private List<Map> _maps;

		//---------------------------------------------------------------------------
		private List<NetworkSwitchDevice> _networkswitchDevices;
		private List<NetworkSwitchDeviceFolder> _networkSwitchDeviceFolder;

		//---------------------------------------------------------------------------
		private List<PtzSequence> _ptzSequences;
		private List<ScheduledTask> _scheduledTasks;

		//---------------------------------------------------------------------------
		private SettingsServer _settingsServer;
		private SettingsUser _settingsUser;
		private ViewStateUser _viewStateUser;
		private System.Timers.Timer _timerLogoutTerminatedUsers;

		//---------------------------------------------------------------------------
		private List<WebsiteFolder> _webSiteFolders;
		private List<Website> _webSites;

		//===========================
		#region /*** Audio Incident Reporting ***/
		public DataSet GetNotificationIncidentReportingCameraIds(List<int> cameraids, DateTime StartTime, DateTime EndTime)
		{
			// Passes straight through to DataAdapter. It takes no lock and puts nothing into
			// DataStore; the caller gets whatever DataSet the adapter builds for the id list and
			// time window.
			return DataAdapter.GetIncidentReportingNotificationsCameraIds(cameraids,StartTime,EndTime);
		}
		public DataSet GetNotificationIncidentReportingLogicalViewids(List<int> logicalviewids, DateTime StartTime, DateTime EndTime)
		{
			// Same pass-through as the camera version, keyed by logical view ids instead of camera
			// ids.
			return DataAdapter.GetIncidentReportingNotificationsLogicalViewIds(logicalviewids, StartTime, EndTime); 
		}
		#endregion

		//--------------------------------
		#region /*** DashBoardHistory ***/
		private DashBoardHistory GetDashBoardHistoryRow(DataStore.DashBoardHistoryRow row)
		{
			// A null row maps to null, so callers can pass a lookup result through without
			// checking it first.
			if (row == null)
				return null;

			// Field names differ between row and object: the row's DeviceHealthLastUpdated becomes
			// DeviceStatusLastUpdated here.
			var dashBoardHistory = new DashBoardHistory
			{
				Id = row.DashBoardHistoryId,
				DeviceStatusLastUpdated = row.DeviceHealthLastUpdated,
				AuditHistoryLastUpdated = row.AuditHistoryLastUpdated,
				NotificationLastUpdated = row.NotificationLastUpdated,
				ParkingManagementLastUpdated = row.ParkingManagementLastUpdated,
				_RlmDateTime = row._RlmDateTime
			};

			return dashBoardHistory;
		}

		//---------------------------------------------------------------------------
		public List<DashBoardHistory> GetDashBoardHistory()
		{
			var boards = new List<DashBoardHistory>();
			// The lock keeps other DataStore-locked code from adding or removing rows during the
			// foreach. A DataRowCollection enumerator throws if the collection changes mid-loop.
			lock (DataStore)
			{
				// Reads only rows already in the local table. Unlike GetDashBoards, nothing is
				// reloaded from the adapter first.
				foreach (DataStore.DashBoardHistoryRow row in DataStore.DashBoardHistory.Rows)
				{
					DashBoardHistory dashBoard = GetDashBoardHistoryRow(row);
					boards.Add(dashBoard);
				}
			
			}

			return boards;
		}

		//---------------------------------------------------------------------------
		public void UpdateDashboard(DashBoardType type)
		{
		}

		//---------------------------------------------------------------------------
		private void DashBoardHistoryAdd()
		{
			// The row is added to the local table only, with no DataAdapter call. AcceptChanges
			// then marks it Unchanged, so it does not count as a pending insert.
			DataStore.DashBoardHistoryRow row = DashBoardHistoryCreateRow();
			DataStore.DashBoardHistory.AddDashBoardHistoryRow(row);
			DataStore.DashBoardHistory.AcceptChanges();

		}

		//---------------------------------------------------------------------------
		private DataStore.DashBoardHistoryRow DashBoardHistoryCreateRow()
		{
			DataStore.DashBoardHistoryRow row = DataStore.DashBoardHistory.NewDashBoardHistoryRow();
			// Each DateTime.Now call reads the clock separately, so the four timestamps can differ
			// by a few ticks.
			row.DeviceHealthLastUpdated = DateTime.Now;
			row.AuditHistoryLastUpdated = DateTime.Now;
			row.NotificationLastUpdated = DateTime.Now;
			row.ParkingManagementLastUpdated = DateTime.Now;
			// The id is fixed at 1, so every row built here carries the same id.
			row.DashBoardHistoryId = 1;
			row._RlmDateTime = DateTime.Now;
			row._RlmUserName = UserName;

			return row;
		}

		//---------------------------------------------------------------------------
		private void DashBoardHistoryUpdate(int id, DashBoardType type)
		{
			// Throws when no local row matches. Otherwise the adapter receives the row and the
			// enum name as text, e.g. a DashBoardType value is sent as its member name.
			DataStore.DashBoardHistoryRow row = GetDashBoardHistoryRow(id);
			if (row == null)
				throw new Exception("Row not found");
			DataAdapter.DashBoardHistoryUpdate(row, type.ToString());
		}

		//---------------------------------------------------------------------------
		private DataStore.DashBoardHistoryRow GetDashBoardHistoryRow(int dashBoardId)
		{
			// The filter is built as text; for id 4 it reads "DashBoardId = 4" and is run against
			// the DashBoardHistory table.
			var selectFilter = string.Format("DashBoardId = {0}", dashBoardId);
			DataRow[] foundDashBoardHistory = DataStore.DashBoardHistory.Select(selectFilter);

			// DataTable.Select returns an empty array rather than null when nothing matches, so
			// the length test is the one that normally fires. Only the first match is returned.
			if (foundDashBoardHistory == null)
				return null;

			if (foundDashBoardHistory.Length == 0)
				return null;

			return foundDashBoardHistory[0] as DataStore.DashBoardHistoryRow;
		}

		//---------------------------------------------------------------------------
		public event DashBoardUpdated LastActivityDashBoardResultsUpdated;

		public void FireLastActivityDashBoard()
		{
			// With no subscribers the event field is null, and BeginInvoke would be handed a null
			// delegate, so the method returns early.
			if (LastActivityDashBoardResultsUpdated == null)
				return;

			// BeginInvoke queues the handler and returns without waiting, so subscribers run after
			// this method has finished, on the dispatcher's thread.
			_dispatcher.BeginInvoke(
				LastActivityDashBoardResultsUpdated);
		}

		//---------------------------------------------------------------------------
		public event UniversalHandler DashBoardResultsChanged;

		private void FireDashBoardResultsChanged()
		{
			if (DashBoardResultsChanged == null)
				return;

			// The event is wrapped in a new UniversalHandler that holds the same invocation list,
			// then queued like the one above.
			_dispatcher.BeginInvoke(
				new UniversalHandler(DashBoardResultsChanged));
		}


		#endregion
		//--------------------------
		#region /*** Tabular View ***/

		//---------------------------------------------------------------------------
		public List<DashBoard> GetDashBoards()
		{
			// Every call reloads from storage: under the lock the local table is emptied, refilled
			// by the adapter, then mapped. The result therefore reflects storage rather than local
			// edits made since the last load.
			var boards = new List<DashBoard>();
			lock (DataStore)
			{
				// Clearing first stops the adapter's fill from stacking a second copy of each row
				// on top of the old ones.
				DataStore.DashBoard.Clear();
				DataAdapter.DashBoardPopulate();
				foreach (DataStore.DashBoardRow row in DataStore.DashBoard.Rows)
				{
					DashBoard dashBoard = GetDashBoard(row);
					boards.Add(dashBoard);
				}
			}

			return boards;
		}

		//---------------------------------------------------------------------------
		public DashBoard GetDashBoard(DataStore.DashBoardRow row)
		{
			// Null in, null out, matching the history mapper above.
			if (row == null)
				return null;

			// Enum.Parse is case-sensitive and throws ArgumentException when the stored LayOutMode
			// text names no LayoutMode member. Settings are rebuilt from their stored XML.
			var dashBoard = new DashBoard
								{
									Id = row.DashBoardId,
									LayoutMode = (LayoutMode)Enum.Parse(typeof(LayoutMode),
										row.LayOutMode),
									Settings =
										DashBoardSettings.DeserializeFromXml(row.Settings)
								};

			return dashBoard;
		}

		//---------------------------------------------------------------------------
		public void DashBoardAdd(DashBoard board)
		{
			// Order matters: the adapter persists the row and returns the new id, which is written
			// back onto the caller's board. Only then is the row added locally, and AcceptChanges
			// clears its Added state.
			DataStore.DashBoardRow row = DashBoardCreateRow(board);
			board.Id = DataAdapter.DashBoardAdd(row);
			DataStore.DashBoard.AddDashBoardRow(row);
			DataStore.DashBoard.AcceptChanges();
		}

		//---------------------------------------------------------------------------
		private DataStore.DashBoardRow DashBoardCreateRow(DashBoard dashBoard)
		{
			DataStore.DashBoardRow row = DataStore.DashBoard.NewDashBoardRow();
			row.LayOutMode = dashBoard.LayoutMode.ToString();
			row.Settings = dashBoard.Settings.SerializeToXml();
			// Every dashboard row gets the same fixed title whatever the board holds;
			// DashBoardUpdate writes the same text.
			row.Title = "==Tabular View==";
			row._RlmDateTime = DateTime.Now;
			row._RlmUserName = UserName;

			return row;
		}

		//---------------------------------------------------------------------------
		public void DashBoardUpdate(DashBoard dashBoard)
		{
			// The lookup searches only the local table, so the board must have been loaded by
			// GetDashBoards or added by DashBoardAdd in this session, otherwise this throws.
			DataStore.DashBoardRow row = GetDashBoardRow(dashBoard.Id);
			if (row == null)
				throw new Exception("Row not found");
			row.LayOutMode = dashBoard.LayoutMode.ToString();
			row.Title = "==Tabular View==";
			row.Settings = dashBoard.Settings.SerializeToXml();
			row._RlmDateTime = DateTime.Now;
			row._RlmUserName = UserName;
			// The adapter writes the row first; AcceptChanges then clears the row's Modified
			// state. If the adapter throws, the row stays Modified locally with the new values.
			DataAdapter.DashBoardUpdate(row);
			DataStore.DashBoard.AcceptChanges();
		}

		//---------------------------------------------------------------------------
		public void DashBoardDelete(int dashBoardId)
		{
			DataStore.DashBoardRow row = GetDashBoardRow(dashBoardId);
			if (row == null)
				throw new Exception("Row not found");
			// Storage is updated first. If the adapter throws, the local row is not removed and
			// both sides stay in step.
			DataAdapter.DashBoardDelete(row.DashBoardId);
			DataStore.DashBoard.Rows.Remove(row);
			DataStore.DashBoard.AcceptChanges();
		}

		//---------------------------------------------------------------------------
		private DataStore.DashBoardRow GetDashBoardRow(int dashBoardId)
		{
			// Same text filter as the history lookup; for id 12 it reads "DashBoardId = 12".
			var selectFilter = string.Format("DashBoardId = {0}", dashBoardId);
			DataRow[] foundDashBoards = DataStore.DashBoard.Select(selectFilter);

			if (foundDashBoards == null)
				return null;

			if (foundDashBoards.Length == 0)
				return null;

			return foundDashBoards[0] as DataStore.DashBoardRow;
		}

		#endregion

		//-----------------------------
		#region /*** LogicalViewSpeaker ***/
		public void LogicalViewUpdateSpeaker()
		{
			// Rebuilds each view's speaker list from the LogicalViewSpeaker table. Clearing first
			// keeps repeated calls from doubling the entries. Links whose device and output number
			// GetDigitalOutput cannot resolve to an object are dropped without error.
			foreach (var speakerLV in LogicalViews)
			{
				speakerLV.SpeakerDigitalOutputList.Clear();
				foreach (var lvspeaker in LogicalViewSpeakerCreate(speakerLV))
				{
					DigitalOutput speaker = GetDigitalOutput(lvspeaker.deviceId, lvspeaker.DigitalOutputId);
					if (speaker != null)
						speakerLV.SpeakerDigitalOutputList.Add(speaker);
				}
			}
		}
	

		//---------------------------------------------------------------------------
		private List<LogicalViewSpeaker> LogicalViewSpeakerCreate(LogicalView logicalView)
		{
			lock (DataStore)
			{
				// For view Id 7 the filter is "LogicalViewId=7". If the array is not of the typed
				// row type, `as` yields null and the foreach throws NullReferenceException.
				var rows =
					DataStore.LogicalViewSpeaker.Select(
						"LogicalViewId=" +
						logicalView.Id) as DataStore.LogicalViewSpeakerRow
							[];

				var lvspk = new List<LogicalViewSpeaker>();
				foreach (DataStore.LogicalViewSpeakerRow row in rows)
				{
					// Maps each row to a plain LogicalViewSpeaker holding the view id, device id
					// and output number.
					var speaker = SpeakerLogicalViewGet(row);
					lvspk.Add(speaker);
				}

				return lvspk;
			}
		}

		//---------------------------------------------------------------------------
		private LogicalViewSpeaker SpeakerLogicalViewGet(DataStore.LogicalViewSpeakerRow row)
		{
			return new LogicalViewSpeaker
					{
						LogicalViewId = row.LogicalViewId,
						DigitalOutputId = row.DigitalOutputId,
						deviceId = row.DeviceId
					};
		}

		//---------------------------------------------------------------------------
		private void LogicalViewAddSpeakers(LogicalView view)
		{
			lock (DataStore)
			{
				// Each output's Number becomes DigitalOutputId and its owning device's Id becomes
				// deviceId. view.Id must already be set; a negative id makes LogicalViewSpeakerAdd
				// store nothing.
				foreach (DigitalOutput dig in view.SpeakerDigitalOutputList)
				{
					var speaker = new LogicalViewSpeaker();
					speaker.DigitalOutputId = dig.Number;
					speaker.deviceId = dig.Device.Id;
					speaker.LogicalViewId = view.Id;
					LogicalViewSpeakerAdd(speaker);
				}
				return;
			}
		}

		//---------------------------------------------------------------------------
		private void LogicalViewSpeakerAdd(LogicalViewSpeaker speaker)
		{
			// A view id below zero, such as -1, is skipped silently: no storage call and no local
			// row.
			if (speaker.LogicalViewId < 0)
				return;
			lock (DataStore)
			{
				DataStore.LogicalViewSpeakerRow row = LogicalViewSpeakerRowCreate(speaker);
				// The adapter persists the row and returns its id. The row is then added locally
				// without AcceptChanges, so it stays in the Added state in the table.
				speaker.Id = DataAdapter.LogicalViewSpeakerAdd(row);
				DataStore.LogicalViewSpeaker.AddLogicalViewSpeakerRow(row);
			}
		}

		//---------------------------------------------------------------------------
		private DataStore.LogicalViewSpeakerRow LogicalViewSpeakerRowCreate(LogicalViewSpeaker speaker)
		{
			// Monitor locks are reentrant, so taking the DataStore lock again here while
			// LogicalViewSpeakerAdd already holds it on the same thread does not block.
			lock (DataStore)
			{
				DataStore.LogicalViewSpeakerRow row = DataStore.LogicalViewSpeaker.NewLogicalViewSpeakerRow();
				row.DigitalOutputId = speaker.DigitalOutputId;
				row.DeviceId = speaker.deviceId;
				row.LogicalViewId = speaker.LogicalViewId;
				row._RlmDateTime = DateTime.Now;
				row._RlmUserName = UserName;
				return row;
			}
		}


		#endregion //LogicalViewSpeaker

		//-------------------------------
		#region /*** GroupNotification ***/
		//---------------------------------------------------------------------------
		public List<GroupNotification> GroupNotification
		{
			get
			{
				lock (DataStore)
				{
					// Once built, this exact list is returned on every later call. Reloading the
					// tables through GroupNotificationPopulate does not change it unless the field
					// is set back to null.
					if (_GroupNotification != null)
						return _GroupNotification;

					_GroupNotification = new List<GroupNotification>();
					foreach (DataStore.GroupNotificationRow row in DataStore.GroupNotification.Rows)
					{
						// GroupNotificationCreate also reads the three child tables by id, so
						// those tables must be filled before the first access or the children come
						// back empty.
						GroupNotification groupNotifications = GroupNotificationCreate(row);
						_GroupNotification.Add(groupNotifications);
					}

					return _GroupNotification;
				}
			}
		}

		public void GroupNotificationPopulate()
		{
			// All four tables are emptied before the adapter fills them again, so a repeated
			// populate does not duplicate rows. The parent table is loaded first and the child
			// tables after it.
			DataStore.GroupNotification.Clear();
			DataStore.GroupNotificationCamera.Clear();
			DataStore.GroupNotificationEventType.Clear();
			DataStore.GroupNotificationUserGroup.Clear();
			DataAdapter.GroupNotificationPopulate();
			DataAdapter.GroupNotificationCameraPopulate();
			DataAdapter.GroupNotificationEventTypePopulate();
			DataAdapter.GroupNotificationUserGroupPopulate();
		}
		//-------------------------------------------------------------------------------
		public GroupNotification GroupNotificationCreate(DataStore.GroupNotificationRow row)
		{
			// Settings is read from the row here, but GroupNotificationRowCreate does not write it
			// back, so it is only what the adapter loaded.
			var groupNotification = new GroupNotification
			{
				Id = row.Id,
				Title = row.Title,
				FromDateTime = row.FromDateTime,
				ToDateTime = row.ToDateTime,
				Settings = row.Settings,
				IsDateRange = row.IsDateRange
			};
			// Dates are converted to PRIDEVIO only when IsDateRange is above 1; for 0 and 1 the
			// stored values are kept as they are.
			if (row.IsDateRange > 1)
			{
				groupNotification.FromDateTime = row.FromDateTime.ToUniversalTime();
				groupNotification.ToDateTime = row.ToDateTime.ToUniversalTime();
			}
			// Each child list is looked up by the parent id in the local child tables. Each lookup
			// takes the DataStore lock, which is reentrant if the caller already holds it.
			groupNotification.GroupNotificationEventType = GroupNotificationEventTypeGet(groupNotification.Id);
			groupNotification.GroupNotificationUserGroup = GroupNotificationUserGroupGet(groupNotification.Id);
			groupNotification.GroupNotificationCamera = GroupNotificationCameraGet(groupNotification.Id);

			return groupNotification;
		}
		//-------------------------------------------------------------------------------
		public List<GroupNotificationEventType> GroupNotificationEventTypeGet(int groupNotificationId)
		{
			lock (DataStore)
			{
				// For group notification 3 the filter is "GroupNotificationId=3". No matches give
				// an empty list.
				var rows =
					DataStore.GroupNotificationEventType.Select("GroupNotificationId=" +
					 groupNotificationId) as DataStore.GroupNotificationEventTypeRow[];

				var groupNotificationEventTypes = new List<GroupNotificationEventType>();
				foreach (DataStore.GroupNotificationEventTypeRow row in rows)
				{
					var groupNotificationEventType = new GroupNotificationEventType();
					groupNotificationEventType.GroupNotificationEventTypeId = row.Id;
					groupNotificationEventType.GroupNotificationId = row.GroupNotificationId;
					// The stored text must be the exact name of a NotificationType member;
					// anything else makes Enum.Parse throw and aborts the whole mapping.
					var notificationtype = (NotificationType)Enum.Parse(typeof(NotificationType), row.NotificationType);
					groupNotificationEventType.NotificationType = notificationtype;

					groupNotificationEventTypes.Add(groupNotificationEventType);
				}
				return groupNotificationEventTypes;
			}
		}
		//-------------------------------------------------------------------------------
		public List<GroupNotificationUserGroup> GroupNotificationUserGroupGet(int groupNotificationId)
		{
			lock (DataStore)
			{
				var rows =
					DataStore.GroupNotificationUserGroup.Select("GroupNotificationId=" +
						groupNotificationId) as DataStore.GroupNotificationUserGroupRow[];

				var groupNotificationUserGroups = new List<GroupNotificationUserGroup>();
				foreach (DataStore.GroupNotificationUserGroupRow row in rows)
				{
					var groupNotificationUserGroup = new GroupNotificationUserGroup();
					groupNotificationUserGroup.GroupNotificationUserGroupId = row.Id;
					groupNotificationUserGroup.GroupNotificationId = row.GroupNotificationId;
					groupNotificationUserGroup.UserGroupId = row.UserGroupId;

					groupNotificationUserGroups.Add(groupNotificationUserGroup);
				}
				return groupNotificationUserGroups;
			}
		}
		//-------------------------------------------------------------------------------
		public List<GroupNotificationCamera> GroupNotificationCameraGet(int groupNotificationId)
		{
			lock (DataStore)
			{
				var rows =
					DataStore.GroupNotificationCamera.Select("GroupNotificationId=" +
						groupNotificationId) as DataStore.GroupNotificationCameraRow[];

				var groupNotificationCameras = new List<GroupNotificationCamera>();
				foreach (DataStore.GroupNotificationCameraRow row in rows)
				{
					var groupNotificationCamera = new GroupNotificationCamera();
					groupNotificationCamera.GroupNotificationCameraId = row.Id;
					groupNotificationCamera.GroupNotificationId = row.GroupNotificationId;
					groupNotificationCamera.CameraId = row.CameraId;

					groupNotificationCameras.Add(groupNotificationCamera);
				}
				return groupNotificationCameras;
			}
		}

		//-------------------------------------------------------------------------------
		public DataStore.GroupNotificationEventTypeRow GroupNotificationEventTypeRowCreate(GroupNotificationEventType groupNotificationEventType)
		{
			// The child row's own Id is left unset, and it is never added to the local table.
			// GroupNotificationAdd and GroupNotificationUpdate hand it straight to DataAdapter.
			DataStore.GroupNotificationEventTypeRow row = DataStore.GroupNotificationEventType.NewGroupNotificationEventTypeRow();
			row.GroupNotificationId = groupNotificationEventType.GroupNotificationId;
			row.NotificationType = groupNotificationEventType.NotificationType.ToString();
			row._RlmUserName = UserName;
			return row;
		}
		//-------------------------------------------------------------------------------
		public DataStore.GroupNotificationCameraRow GroupNotificationCameraRowCreate(GroupNotificationCamera groupNotificationsCamera)
		{
			DataStore.GroupNotificationCameraRow row = DataStore.GroupNotificationCamera.NewGroupNotificationCameraRow();
			row.GroupNotificationId = groupNotificationsCamera.GroupNotificationId;
			row.CameraId = groupNotificationsCamera.CameraId;
			row._RlmUserName = UserName;
			return row;
		}
		//-------------------------------------------------------------------------------
		public DataStore.GroupNotificationUserGroupRow GroupNotificationUserGroupRowCreate(GroupNotificationUserGroup groupNotificationUserGroup)
		{
			DataStore.GroupNotificationUserGroupRow row = DataStore.GroupNotificationUserGroup.NewGroupNotificationUserGroupRow();
			row.GroupNotificationId = groupNotificationUserGroup.GroupNotificationId;
			row.UserGroupId = groupNotificationUserGroup.UserGroupId;
			row._RlmUserName = UserName;
			return row;
		}

		//-------------------------------------------------------------------------------
		public DataStore.GroupNotificationRow GroupNotificationRowCreate(GroupNotification groupNotification)
		{
			// Id is copied from the object. That matters for updates; for a new notification the
			// adapter's returned id replaces it.
			DataStore.GroupNotificationRow row = DataStore.GroupNotification.NewGroupNotificationRow();
			row.Id = groupNotification.Id;
			row.Title = groupNotification.Title;
			row.FromDateTime = groupNotification.FromDateTime;
			row.ToDateTime = groupNotification.ToDateTime;
			row.IsDateRange = groupNotification.IsDateRange;
			row._RlmUserName = UserName;
			return row;
		}
		//-------------------------------------------------------------------------------
		public void GroupNotificationAdd(GroupNotification groupNotification)
		{

			// The parent is persisted first so its new id exists. Each child then gets that id
			// stamped on it before its row is built. None of these rows go into the local
			// DataStore tables, so the cache stays unchanged until the next populate.
			DataStore.GroupNotificationRow groupNotificationRow = GroupNotificationRowCreate(groupNotification);
			groupNotification.Id = DataAdapter.GroupNotificationAdd(groupNotificationRow);

			foreach (GroupNotificationEventType eventType in groupNotification.GroupNotificationEventType)
			{
				eventType.GroupNotificationId = groupNotification.Id;
				DataStore.GroupNotificationEventTypeRow groupNotificationEventTypeRow = GroupNotificationEventTypeRowCreate(eventType);
				{
					DataAdapter.GroupNotificationEventTypeAdd(groupNotificationEventTypeRow);
				}
			}

			foreach (GroupNotificationCamera camera in groupNotification.GroupNotificationCamera)
			{
				camera.GroupNotificationId = groupNotification.Id;
				DataStore.GroupNotificationCameraRow groupNotificationCameraRow = GroupNotificationCameraRowCreate(camera);
				{
					DataAdapter.GroupNotificationCameraAdd(groupNotificationCameraRow);
				}
			}

			foreach (GroupNotificationUserGroup userGroup in groupNotification.GroupNotificationUserGroup)
			{
				userGroup.GroupNotificationId = groupNotification.Id;
				DataStore.GroupNotificationUserGroupRow groupNotificationUserGroupRow = GroupNotificationUserGroupRowCreate(userGroup);

				{
					DataAdapter.GroupNotificationUserGroupAdd(groupNotificationUserGroupRow);
				}
			}
		}
		//----------------------------------------------------------------------------------

		//----------------------------------------------------------------------------------
		public void GetGroupNotifications()
		{
			// Under the lock, only the parent GroupNotification table is emptied and accepted; the
			// three child tables are left as they are. The adapter call's return value is not used
			// here.
			lock (DataStore)
			{
				DataStore.GroupNotification.Rows.Clear();
				DataStore.GroupNotification.AcceptChanges();


				DataAdapter.GetGroupNotificationResults();
			}
		}
		//----------------------------------------------------------------------------------
		public List<string> GetGroupNotificationUserEmailAddress(string userEmailGroup)
		{
			// Pass-through to the adapter; no local table is read or changed.
			return DataAdapter.GetGroupNotificationUserEmailAddress(userEmailGroup);
		}
		//----------------------------------------------------------------------------------
		public void GroupNotificationDelete(GroupNotification groupNotification)
		{
			// The child links (event types, user groups, cameras) are removed before the parent
			// row, so the parent goes last.
			DataAdapter.GroupNotificationEventTypeDelete(groupNotification.Id);
			DataAdapter.GroupNotificationUserGroupDelete(groupNotification.Id);
			DataAdapter.GroupNotificationCameraDelete(groupNotification.Id);
			DataAdapter.GroupNotificationDelete(groupNotification.Id);
		}
		//----------------------------------------------------------------------------------
		public void GroupNotificationUpdate(GroupNotification groupNotification)
		{
			// An update replaces the parent row, deletes every child link for the id, then re-adds
			// children from the object's current lists. Child ids therefore change on each update,
			// and an emptied list leaves that notification with no links of that kind.
			DataStore.GroupNotificationRow groupNotificationRow = GroupNotificationRowCreate(groupNotification);
			groupNotificationRow.Id = groupNotification.Id;
			DataAdapter.GroupNotificationUpdate(groupNotificationRow);
			DataAdapter.GroupNotificationEventTypeDelete(groupNotification.Id);
			DataAdapter.GroupNotificationUserGroupDelete(groupNotification.Id);
			DataAdapter.GroupNotificationCameraDelete(groupNotification.Id);


			foreach (GroupNotificationEventType eventType in groupNotification.GroupNotificationEventType)
			{
				eventType.GroupNotificationId = groupNotification.Id;
				DataStore.GroupNotificationEventTypeRow groupNotificationEventTypeRow = GroupNotificationEventTypeRowCreate(eventType);
				{
					DataAdapter.GroupNotificationEventTypeAdd(groupNotificationEventTypeRow);
				}
			}

			foreach (GroupNotificationCamera camera in groupNotification.GroupNotificationCamera)
			{
				camera.GroupNotificationId = groupNotification.Id;
				DataStore.GroupNotificationCameraRow groupNotificationCameraRow = GroupNotificationCameraRowCreate(camera);
				{
					DataAdapter.GroupNotificationCameraAdd(groupNotificationCameraRow);
				}
			}

			foreach (GroupNotificationUserGroup userGroup in groupNotification.GroupNotificationUserGroup)
			{
				userGroup.GroupNotificationId = groupNotification.Id;
				DataStore.GroupNotificationUserGroupRow groupNotificationUserGroupRow = GroupNotificationUserGroupRowCreate(userGroup);

				{
					DataAdapter.GroupNotificationUserGroupAdd(groupNotificationUserGroupRow);
				}
			}


		}
		//----------------------------------------------------------------------------------
		public DataTable GetCategorizeGroupNotifications()
		{
			// The adapter returns one joined row per camera, type or user group link. This method
			// folds them, in place, into one row per notification, with the multi-valued columns
			// joined by "; ". It returns null when the result or its GroupNotifications table is
			// missing.
			var results = DataAdapter.GetGroupNotificationResults();
			if (results == null) return null;
			DataTable groups = results.Tables["GroupNotifications"];
			if (groups != null && groups.TableName.Contains("GroupNotifications"))
			{
				// Display columns are added only when missing, so calling this again on the same
				// table does not throw a duplicate-column error.
				if (!groups.Columns.Contains("CameraTitles"))
				{
					groups.Columns.Add("CameraTitles", typeof(string));
				}

				if (!groups.Columns.Contains("CameraIdList"))
				{
					groups.Columns.Add("CameraIdList", typeof(string));
				}

				if (!groups.Columns.Contains("DateRangeString"))
				{
					groups.Columns.Add("DateRangeString", typeof(string));
				}

				var result = groups.AsEnumerable()
				.GroupBy(row =>
				{
					// DBNull turns into an empty string and fails TryParse, as does any
					// non-numeric Id. Such rows get id 0 and merge with any other id-0 rows that
					// share Title and IsDateRange.
					var camerasString = row["Id"]?.ToString();
					var cameras = int.TryParse(camerasString, out int cam) ? cam : 0;
					// Anonymous-type keys compare by value, so rows fall into the same group only
					// when Title, parsed Id and IsDateRange all match.
					return new {
						Title = row.Field<string>("Title"),
						Id = cameras,
						IsDateRange = row.Field<short>("IsDateRange"),
					};
				})
				.Select(g => new
				{
					g.Key.Title,
					g.Key.Id,
					g.Key.IsDateRange,
					CameraIdList = string.Join("; ",g.Select(row => row.Field<int>("CameraId")).Distinct()),
					CameraList = string.Join("; ", g.Select(row => row.Field<int>("CameraId")).Distinct()),
					NotificationTypes = string.Join("; ",g.Select(row => row.Field<string>("NotificationType")).Distinct()),
					UserEmailGroup = string.Join("; ",g.Select(row => row.Field<string>("UserEmailGroup")).Distinct()),
					FromDate = g.Min(row => row.Field<DateTime?>("FromDateTime")).GetValueOrDefault(),
					ToDate = g.Max(row => row.Field<DateTime?>("ToDateTime")).GetValueOrDefault()
				}).ToList();

				// ToList above has already read all the rows, which is needed because the LINQ
				// query is lazy and Clear would otherwise empty its source. Clear drops the rows
				// but keeps the columns, so the folded rows go back into the same schema.
				groups.Clear();
				foreach (var item in result)
				{
					var row = groups.NewRow();
					row[("Id")] = item.Id;
					row[("Title")] = item.Title;
					row[("CameraIdList")] = item.CameraIdList;
					// Camera titles are looked up from the joined id text, e.g. "3; 5", rather
					// than from a list of ids.
					row[("CameraTitles")] = CamerasGetTitles(item.CameraList);
					row[("NotificationType")] = item.NotificationTypes;
					row[("UserEmailGroup")] = item.UserEmailGroup;
					row[("FromDateTime")] = item.FromDate;
					row[("ToDateTime")] = item.ToDate;
					row["IsDateRange"] = item.IsDateRange;
					// Only IsDateRange 1 reads as a date range; 0, 2 or any other value shows as
					// the hourly label. GroupNotificationCreate instead checks IsDateRange > 1 for
					// its PRIDEVIO conversion, so the two tests do not match the same values.
					row["DateRangeString"] = item.IsDateRange == 1 ? "From To (Date Range)" : "Every Hour (Daily)";
					groups.Rows.Add(row);
				}
				// Moves the titles column to index 2 so it appears third in the table's column
				// order.
				groups.Columns["CameraTitles"].SetOrdinal(2);
				return groups;

			}
			
			return null;
			
		}


		#endregion

		//-------------------------------
		#region /*** Parking Management ***/


		//---------------------------------------------------------------------------
		public List<ParkingZone> ParkingZones
		{
			get
			{
				// Once built, the cached list is reused; the null check happens before the lock is
				// taken.
				if (_parkingZones != null)
					return _parkingZones;

				_parkingZones = new List<ParkingZone>();

				lock (DataStore)
				{
					foreach (DataStore.ParkingZoneRow row in DataStore.ParkingZone.Rows)
					{
						ParkingZone parkingZone = ParkingZoneCreate(row);
						_parkingZones.Add(parkingZone);
					}
				}

				return _parkingZones;
			}
		}

		//--------------------------------------------

		public List<ParkingZone> ParkingZoneGetInFolder()
		{
			// Returns a new list with the same zone objects, so a caller can add to or remove from
			// it without changing the cache, though edits to a zone are shared.
			lock (DataStore)
			{
				List<ParkingZone> parkingZone = new List<ParkingZone>();

				foreach (ParkingZone pkZone in ParkingZones)
				{
					parkingZone.Add(pkZone);
				}

				return parkingZone;
			}
		}


		//------------------------------------------

		//---------------------------------------------------------------------------
		public ParkingZone ParkingZoneCreate(DataStore.ParkingZoneRow row)
		{
			if (row == null)
				return null;

			// Only the email columns are checked for DBNull: a null EmailEnabled reads as false
			// and a null EmailIds as null. The other typed getters throw StrongTypingException on
			// a null column.
			var parkingZone = new ParkingZone
			{
				ParkingZoneId = row.ParkingZoneId,
				Title = row.Title,
				MaxAllowed = row.MaxAllowedCount,
				EmailEnabled = !row.IsEmailEnabledNull() && row.EmailEnabled,
				EmailIds = (row.IsEmailIdsNull()) ? null : row.EmailIds,
				OccupiedVehicleSlots = row.OccupiedVehicleSlots,
				RemainingVehicleSlots = row.RemainingVehicleSlots
			};
			// The zone's cameras are built from the zone object after its fields are set, so
			// ParkingCamerasCreate can read its ParkingZoneId.
			parkingZone.ParkingCameras = ParkingCamerasCreate(parkingZone);

			return parkingZone;
		}

		//---------------------------------------------------------------------------
		public List<ParkingCamera> ParkingCameras
		{
			get
			{
				// An empty cached list is treated like a missing one, so an empty ParkingCamera
				// table is re-read on every access instead of being cached.
				if (_parkingCamera != null && _parkingCamera.Count > 0)
					return _parkingCamera;
				_parkingCamera = new List<ParkingCamera>();

				lock (DataStore)
				{
					foreach (DataStore.ParkingCameraRow row in DataStore.ParkingCamera.Rows)
					{
						// Each row is mapped through CameraParkingZoneGet and the result is added
						// as is, even if that call returns null.
						ParkingCamera parkingCamera = CameraParkingZoneGet(row);
						_parkingCamera.Add(parkingCamera);
					}
				}

				return _parkingCamera;
			}
		}
		#endregion
	}

}
