/*
 * Keeps client leases on devices and cameras, and logical views, in step between the shared
 * DataStore tables and the database behind DataAdapter, and posts LastActivity change events to
 * subscribers through _dispatcher. Most lease queries clear a DataStore table, ask DataAdapter to
 * load the matching rows into it, and then filter with DataTable.Select, so every query replaces
 * what the previous one left in that table. Only some methods take lock (DataStore). Logical views
 * are cached in _logicalViews and built from the in-memory rows; an update deletes all of a view's
 * child links and writes them again.
 */
using System.Data;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Net;
using EvsaNia;
using System.Windows.Threading;

#pragma warning disable CS0067

namespace FenvoBex.TruNav.Common
{
    public partial class CoordinatorDataStore
    {
        /// <summary>
        /// Posts the subscribed handlers to _dispatcher with BeginInvoke, so they run later on the
        /// dispatcher's thread and the caller does not wait for them; with no subscribers nothing
        /// is queued.
        /// </summary>
        void FireLastActivityChangedNetworkSwitchDeviceFolder()
        {
            if (LastActivityChangedNetworkSwitchDeviceFolder == null)
            {
                
            }
            else
            {
                _dispatcher.BeginInvoke(LastActivityChangedNetworkSwitchDeviceFolder);
            }
        }

        public event UniversalHandler LastActivityChangedNetworkSwitchDeviceAndFolder;
        /// <summary>
        /// Follows the same pattern as the helper above: queue on the dispatcher when handlers
        /// exist, otherwise do nothing.
        /// </summary>
        void FireLastActivityChangedNetworkSwitchDeviceAndFolder()
        {
            if (LastActivityChangedNetworkSwitchDeviceAndFolder == null)
            {
                
            }
            else
            {
                _dispatcher.BeginInvoke(LastActivityChangedNetworkSwitchDeviceAndFolder);
            }
        }

        public event UniversalHandler LastActivityChangedServerConnected;
        /// <summary>
        /// Returns early when nobody has subscribed, because BeginInvoke would otherwise be handed
        /// a null delegate.
        /// </summary>
        void FireLastActivityChangedServerConnected()
        {
            if (LastActivityChangedServerConnected == null)
            {
                return;
            }
            _dispatcher.BeginInvoke(LastActivityChangedServerConnected);
        }

        public event UniversalHandler LastActivityChangedServerDisconnected;

        void FireLastActivityChangedServerDisconnected()
        {
            if (LastActivityChangedServerDisconnected == null)
            {
                return;
            }
            _dispatcher.BeginInvoke(LastActivityChangedServerDisconnected);
        }

        public event UniversalHandler LastActivityChangedLogicalViewAndFolder;

        void FireLastActivityChangedLogicalViewAndFolder()
        {
            if (LastActivityChangedLogicalViewAndFolder == null)
            {
                return;
            }
            _dispatcher.BeginInvoke(LastActivityChangedLogicalViewAndFolder);
        }

        public event UniversalHandler LastActivityChangedBookmark;

        void FireLastActivityChangedBookmark()
        {
            if (LastActivityChangedBookmark == null)
            {
                return;
            }
            _dispatcher.BeginInvoke(LastActivityChangedBookmark);
        }

        public event UniversalHandler LastActivityChangedPeopleCountViewAndFolder;
        void FireLastActivityChangedPeopleCountViewAndFolder()
        {
            if (LastActivityChangedPeopleCountViewAndFolder == null)
            {
                
            }
            else
            {
                _dispatcher.BeginInvoke(LastActivityChangedPeopleCountViewAndFolder);
            }
        }
        public event PeopleCountViewCountChangedHandler LastActivityChangedPeopleCountViewCountChanged;
        /// <summary>
        /// The view is passed as the only argument to BeginInvoke. The handlers run after this
        /// method returns, so they read the view as it is at that later time, not as it was when
        /// the event was fired.
        /// </summary>
        void FireLastActivityChangedPeopleCountViewCount(PeopleCountView view)
        {
            if (LastActivityChangedPeopleCountViewCountChanged == null)
            {
                
            }
            else
            {
                _dispatcher.BeginInvoke(LastActivityChangedPeopleCountViewCountChanged, view);
            }
        }

        public event UniversalHandler LastActivityChangedSpeaker;

        void FireLastActivityChangedSpeaker()
        {
            if (LastActivityChangedSpeaker == null)
            {
                return;
            }
            _dispatcher.BeginInvoke(LastActivityChangedSpeaker);
        }

        public event UniversalHandler LastActivityChangedSpeakerFolder;

        void FireLastActivityChangedSpeakerFolder()
        {
            if (LastActivityChangedSpeakerFolder == null)
            {
                return;
            }
            _dispatcher.BeginInvoke(LastActivityChangedSpeakerFolder);
        }

        public event UniversalHandler LastActivityChangedSpeakerAndFolder;

        void FireLastActivityChangedSpeakerAndFolder()
        {
            if (LastActivityChangedSpeakerAndFolder == null)
            {
                return;
            }
            _dispatcher.BeginInvoke(LastActivityChangedSpeakerAndFolder);
        }

        public event UniversalHandler LastActivityChangedParkingZone;

        void FireLastActivityChangedParkingZone()
        {
            if (LastActivityChangedParkingZone == null)
            {
                return;
            }
            _dispatcher.BeginInvoke(LastActivityChangedParkingZone);
        }

        public event UniversalHandler LastActivityChangedParkingZoneAndFolder;

        void FireLastActivityChangedParkingZoneAndFolder()
        {
            if (LastActivityChangedParkingZoneAndFolder == null)
            {
                return;
            }
            _dispatcher.BeginInvoke(LastActivityChangedParkingZoneAndFolder);
        }

        public event ParkingZoneCountChangedHandler LastActivityChangedParkingZoneCountChanged;
        /// <summary>
        /// Passes the ParkingZone to the handlers through the dispatcher, in the same way as the
        /// people count view above.
        /// </summary>
        void FireLastActivityChangedParkingZoneCount(ParkingZone view)
        {
            if (LastActivityChangedParkingZoneCountChanged == null)
            {
                
            }
            else
            {
                _dispatcher.BeginInvoke(LastActivityChangedParkingZoneCountChanged, view);
            }
        }

        #region LeaseCamera

        public LeaseCamera LeaseCameraGet(int leaseCameraId)
        {
            return null;
        }

        public List<LeaseCamera> LeaseCameraList(int sessionId)
        {
            return null;
        }

        /// <summary>
        /// Maps a stored LeaseCamera row to an object and casts the integer ConnectionType column
        /// back to the enum.
        /// </summary>
        LeaseCamera LeaseCameraGet(DataStore.LeaseCameraRow row)
        {
            return new LeaseCamera
            {
                Id = row.LeaseCameraId,
                LeaseDeviceId = row.LeaseDeviceId,
                CameraId = row.CameraId,
                ConnectionType = (ConnectionType)row.ConnectionType,
            };
        }

        /// <summary>
        /// Builds a new row that is not attached to the table. It carries the session's UserName
        /// and local DateTime.Now, and _Active is set to 1 through Convert.ToByte(true); callers
        /// hand it to DataAdapter rather than adding it to DataStore.
        /// </summary>
        DataStore.LeaseCameraRow LeaseCameraGet(LeaseCamera leaseCamera)
        {
            var row = DataStore.LeaseCamera.NewLeaseCameraRow();
            row._RlmUserName = UserName;
            row._RlmDateTime = DateTime.Now;
            row.LeaseCameraId = leaseCamera.Id;
            row.LeaseDeviceId = leaseCamera.LeaseDeviceId;
            row.CameraId = leaseCamera.CameraId;
            row.ConnectionType = (int)leaseCamera.ConnectionType;
            row._Active = Convert.ToByte(true);
            return row;
        }

        /// <summary>
        /// Reloads the LeaseCamera table for the device and camera pair and throws when nothing is
        /// stored. ConnectionType is not part of the filter.
        /// </summary>
        public int LeaseCameraIdGet(LeaseCamera leaseCamera)
        {
            DataStore.LeaseCamera.Clear();
            DataAdapter.LeaseCameraGetByLeaseDeviceIdAndCameraId(leaseCamera.LeaseDeviceId, leaseCamera.CameraId);
            if (DataStore.LeaseCamera.Rows.Count == 0)
                throw new Exception("LeaseCamera row not found:" + leaseCamera.LeaseDeviceId + ":" + leaseCamera.CameraId);
            // Takes the id of the first matching row, so when the pair has rows for several
            // connection types, only one of their ids comes back.
            return Convert.ToInt32(DataStore.LeaseCamera.Select("LeaseDeviceId = " + leaseCamera.LeaseDeviceId + " AND CameraId = " + leaseCamera.CameraId)[0]["LeaseCameraId"]);
        }

        /// <summary>
        /// Adds a LeaseCamera row
        /// </summary>
        public void LeaseCameraAdd(LeaseCamera leaseCamera)
        {
            // The lock keeps other locked DataStore methods out while the row is written.
            // AcceptChanges then marks the LeaseCamera table's rows as unchanged.
            lock (DataStore)
            {
                var row = LeaseCameraGet(leaseCamera);

                DataAdapter.LeaseCameraAdd(row);
                DataStore.LeaseCamera.AcceptChanges();
            }
        }

        public void LeaseCameraUpdate(LeaseCamera leaseCamera)
        {
            lock (DataStore)
            {
                var row = LeaseCameraGet(leaseCamera);
                DataAdapter.LeaseCameraUpdate(row);
            }
        }

        /// <summary>
        /// Deletes by leaseCamera.Id, so the Id must already be known, for example from
        /// LeaseCameraExists, which fills it in.
        /// </summary>
        public void LeaseCameraDelete(LeaseCamera leaseCamera)
        {
            DataAdapter.LeaseCameraDeleteByLeaseCameraId(leaseCamera.Id);
        }

        /// <summary>
        /// Finds the stored lease device row first; when none matches, nothing is deleted.
        /// Otherwise every LeaseCamera row under that lease device is removed by its database id.
        /// </summary>
        public void LeaseCameraDelete(LeaseDevice leaseDevice)
        {
            var row = LeaseDeviceRowGet(leaseDevice);
            if (row == null)
                return;
            var leaseDeviceId = row.LeaseDeviceId;
            DataAdapter.LeaseCameraDeleteByLeaseDeviceId(leaseDeviceId);
        }

        /// <summary>
        /// Runs three checks in order: the per-camera count, the per-device count, and the per-type
        /// count. The third check filters the table as the second check left it, loaded with all
        /// rows for the lease device, so the order matters. Example: per camera 2, per device 4,
        /// live 3; with 1 row for this camera and 3 live rows on the device, the counts go 1&lt;2,
        /// 3&lt;4, then 3&gt;=3, giving true.
        /// </summary>
        public bool LeaseCameraMaxVideosReached(LeaseCamera leaseCamera, EvsaNia.Device device)
        {
            // Is the limit for this camera reached?
            DataStore.LeaseCamera.Clear();
            DataAdapter.LeaseCameraGetByLeaseDeviceIdAndCameraId(leaseCamera.LeaseDeviceId, leaseCamera.CameraId);
            // The >= means a count equal to the capability already counts as full, so one more
            // lease would go past it.
            if (DataStore.LeaseCamera.Rows.Count >= device.Capabilities.MaxVideoConnectionsPerCamera)
                return true;

            // Is the limit for this device reached?
            DataStore.LeaseCamera.Clear();
            DataAdapter.LeaseCameraGetByLeaseDeviceId(leaseCamera.LeaseDeviceId);
            if (DataStore.LeaseCamera.Rows.Count >= device.Capabilities.MaxVideoConnectionsPerDevice)
                return true;

            // Is the type limit for this device reached?
            DataRow[] rows = DataStore.LeaseCamera.Select("ConnectionType = " + (int)leaseCamera.ConnectionType);
            // When no row of the requested type exists yet, the type limit cannot be hit. Types
            // other than Live and Playback are held only by the first two checks.
            if ((rows == null) || (rows.Length == 0))
                return false;
            if ((leaseCamera.ConnectionType == ConnectionType.Live) && (rows.Length >= device.Capabilities.MaxLiveConnectionsPerDevice))
                return true;
            if ((leaseCamera.ConnectionType == ConnectionType.Playback) && (rows.Length >= device.Capabilities.MaxPlaybackConnectionsPerDevice))
                return true;
            return false;
        }

        /// <summary>
        /// Counts the rows of the requested ConnectionType under the lease device, whichever camera
        /// or user created them, and compares the count with the device's Live or Playback cap. Any
        /// other type gives false.
        /// </summary>
        public bool LeaseCameraAllTakenByCurrentUser(LeaseCamera leaseCamera, EvsaNia.Device device)
        {
            // Is the type limit for this device reached?
            DataStore.LeaseCamera.Clear();
            DataAdapter.LeaseCameraGetByLeaseDeviceId(leaseCamera.LeaseDeviceId);
            DataRow[] rows = DataStore.LeaseCamera.Select("ConnectionType = " + (int)leaseCamera.ConnectionType + " AND LeaseDeviceId = " + leaseCamera.LeaseDeviceId);
            if ((rows == null) || (rows.Length == 0))
                return false;
            if ((leaseCamera.ConnectionType == ConnectionType.Live) && (rows.Length >= device.Capabilities.MaxLiveConnectionsPerDevice))
                return true;
            if ((leaseCamera.ConnectionType == ConnectionType.Playback) && (rows.Length >= device.Capabilities.MaxPlaybackConnectionsPerDevice))
                return true;
            return false;
        }

        /// <summary>
        /// The first load decides whether the pair exists at all, and the Select then narrows it to
        /// the requested ConnectionType. For example, a stored Live row with a Playback request
        /// gives false. On success the stored LeaseCameraId is written into leaseCamera.Id as a
        /// side effect.
        /// </summary>
        public bool LeaseCameraExists(LeaseCamera leaseCamera)
        {
            DataStore.LeaseCamera.Clear();
            DataAdapter.LeaseCameraGetByLeaseDeviceIdAndCameraId(leaseCamera.LeaseDeviceId, leaseCamera.CameraId);
            if (DataStore.LeaseCamera.Rows.Count == 0)
                return false;

            DataRow[] rows = DataStore.LeaseCamera.Select("LeaseDeviceId = " + leaseCamera.LeaseDeviceId + " AND CameraId = " + leaseCamera.CameraId + " AND ConnectionType = " + (int)leaseCamera.ConnectionType);
            if ((rows == null) || (rows.Length == 0))
                return false;
            leaseCamera.Id = Convert.ToInt32(rows[0]["LeaseCameraId"]);
            return true;
        }

        #endregion LeaseCamera

        #region LeaseDevice

        /// <summary>
        /// Builds an unsaved lease for this machine. ClientId comes from Settings.Machine.Id, the
        /// host name from Dns, the user from a lookup by the session's UserName, and the priority
        /// from CurrentUser; Id is left at its default.
        /// </summary>
        public LeaseDevice LeaseDeviceCreate(EvsaNia.Device device, EvsaNia.ConnectionType connectionType)
        {
            return new LeaseDevice
            {
                ClientId = Settings.Machine.Id,
                MachineName = Dns.GetHostName(),
                User = UserGet(UserName),
                Device = device,
                ConnectionType = (int)connectionType,
                ConnectionPriority = CurrentUser.ConnectionPriority,
            };
        }

        /// <summary>
        /// Returns null when no row has this id. Only the device, the connection type and the Id
        /// come from the stored row. The client, machine name, user and priority are taken from the
        /// current machine and session through LeaseDeviceCreate, not from the database.
        /// </summary>
        public LeaseDevice LeaseDeviceGet(int leaseDeviceId)
        {
            DataStore.LeaseDevice.Clear();
            DataAdapter.LeaseDeviceGetByLeaseDeviceId(leaseDeviceId);
            DataRow[] rows = DataStore.LeaseDevice.Select("LeaseDeviceId = " + leaseDeviceId);
            if (rows.Length == 0)
                return null;

            // Devices.Find gives null when the stored DeviceId is not in the Devices list, and the
            // lease then has no Device.
            var device = Devices.Find(d => d.Id == Convert.ToInt32(rows[0]["DeviceId"]));
            var result = LeaseDeviceCreate(device, (ConnectionType)Convert.ToInt32(rows[0]["ConnectionType"]));
            result.Id = leaseDeviceId;
            return result;
        }

        /// <summary>
        /// Rebuilds a lease from a stored row. The user is looked up by the row's _RlmUserName, and
        /// ClientId and priority are copied from the row; MachineName is not set.
        /// </summary>
        LeaseDevice LeaseDeviceGet(DataStore.LeaseDeviceRow row)
        {
            return new LeaseDevice
            {
                Id = row.LeaseDeviceId,
                User = UserGet(row._RlmUserName),
                ClientId = row.ClientId,
                Device = Devices.Find(d => d.Id == Convert.ToInt32(row["DeviceId"])),
                ConnectionType = row.ConnectionType,
                ConnectionPriority = row.ConnectionPriority,
            };
        }

        /// <summary>
        /// HeartBeat and _RlmDateTime share one PRIDEVIO timestamp. The user comes from the lease
        /// object, not from the session.
        /// </summary>
        DataStore.LeaseDeviceRow LeaseDeviceGet(LeaseDevice leaseDevice)
        {
            var row = DataStore.LeaseDevice.NewLeaseDeviceRow();
            row.LeaseDeviceId = leaseDevice.Id;
            row._RlmUserName = leaseDevice.User.Name;
            row.UserId = leaseDevice.User.Id;
            row.ClientId = leaseDevice.ClientId;
            row.DeviceId = leaseDevice.Device.Id;
            row.ConnectionType = leaseDevice.ConnectionType;
            row.ConnectionPriority = leaseDevice.ConnectionPriority;
            row._Active = Convert.ToByte(true);
            // This is stored in PRIDEVIO while the LeaseCamera rows store local time.
            // LeaseDeviceDeleteExpired compares against this value.
            row._RlmDateTime = row.HeartBeat = DateTime.Now.ToUniversalTime();
            return row;
        }

        /// <summary>
        /// Loads the leases for the device, then filters by client; the Guid is quoted inside the
        /// filter expression. Returns 0 when the client holds no lease on the device.
        /// </summary>
        public int LeaseDeviceIdGet(Guid clientId, int deviceId)
        {
            DataStore.LeaseDevice.Clear();
            DataAdapter.LeaseDeviceGetByDeviceId(deviceId);
            DataRow[] rows = DataStore.LeaseDevice.Select("ClientId = '" + clientId + "' AND DeviceId = " + deviceId);
            if ((rows == null) || (rows.Length == 0))
                return 0;
            return Convert.ToInt32(rows[0]["LeaseDeviceId"]);
        }

        /// <summary>
        /// The row comes from LeaseDeviceRowCreate, so _RlmUserName is the session's user.
        /// AcceptChanges runs only after the adapter call returns.
        /// </summary>
        public void LeaseDeviceAdd(LeaseDevice leaseDevice)
        {
            lock (DataStore)
            {
                var row = LeaseDeviceRowCreate(leaseDevice);
                DataAdapter.LeaseDeviceAdd(row, 5);
                DataStore.LeaseDevice.AcceptChanges();
            }
        }

        /// <summary>
        /// Matches LeaseDeviceGet(LeaseDevice) except that _RlmUserName comes from the session's
        /// UserName rather than from leaseDevice.User.Name. Both write the same UTC moment into
        /// HeartBeat and _RlmDateTime.
        /// </summary>
        DataStore.LeaseDeviceRow LeaseDeviceRowCreate(LeaseDevice leaseDevice)
        {
            var row = DataStore.LeaseDevice.NewLeaseDeviceRow();
            row._RlmUserName = UserName;
            row.LeaseDeviceId = leaseDevice.Id;
            row.ClientId = leaseDevice.ClientId;
            row.UserId = leaseDevice.User.Id;
            row.DeviceId = leaseDevice.Device.Id;
            row.ConnectionType = leaseDevice.ConnectionType;
            row.ConnectionPriority = leaseDevice.ConnectionPriority;
            row._Active = Convert.ToByte(true);
            row._RlmDateTime = row.HeartBeat = DateTime.Now.ToUniversalTime();
            return row;
        }

        /// <summary>
        /// Requires a stored row with the lease's Id on the lease's device and throws otherwise.
        /// Because LeaseDeviceRowGet reloads the table, the fields are written onto a freshly
        /// loaded row. The heartbeat is refreshed to the current UTC time on every update.
        /// </summary>
        public void LeaseDeviceUpdate(LeaseDevice leaseDevice)
        {
            var row = LeaseDeviceRowGet(leaseDevice);
            if (row == null)
                throw new Exception("LeaseDevice not in database!");
            row.ClientId = leaseDevice.ClientId;
            row.UserId = leaseDevice.User.Id;
            row.DeviceId = leaseDevice.Device.Id;
            row.ConnectionType = leaseDevice.ConnectionType;
            row.ConnectionPriority = leaseDevice.ConnectionPriority;
            row._Active = Convert.ToByte(true);
            row._RlmDateTime = row.HeartBeat = DateTime.Now.ToUniversalTime();
            DataAdapter.LeaseDeviceUpdate(row);
            DataStore.LeaseDevice.AcceptChanges();
        }

        /// <summary>
        /// The adapter call receives only the client id, not a lease id or device id.
        /// </summary>
        public void LeaseDeviceUpdateHeartBeat(Guid clientId)
        {
            DataAdapter.LeaseDeviceUpdateHeartBeat(clientId);
        }

        /// <summary>
        /// Deletes by device id, client id and connection type rather than by Id, so the lease need
        /// not have been saved or looked up first.
        /// </summary>
        public void LeaseDeviceDelete(LeaseDevice leaseDevice)
        {
            DataAdapter.LeaseDeviceDelete(leaseDevice.Device.Id, leaseDevice.ClientId, leaseDevice.ConnectionType);
        }

        public void LeaseDeviceDeleteByLeaseDeviceId(int leaseDeviceId)
        {
            DataAdapter.LeaseDeviceDeleteByLeaseDeviceId(leaseDeviceId);
        }

        public void LeaseDeviceDeleteAllByClientId(Guid clientId)
        {
            DataAdapter.LeaseDeviceDeleteAllByClientId(clientId);
        }

        /// <summary>
        /// Loads the leases for the lease's device and then selects by lease Id, so an Id that
        /// belongs to a different device is not found. Returns the typed row, or null.
        /// </summary>
        DataStore.LeaseDeviceRow LeaseDeviceRowGet(LeaseDevice leaseDevice)
        {
            DataStore.LeaseDevice.Clear();
            DataAdapter.LeaseDeviceGetByDeviceId(leaseDevice.Device.Id);
            DataRow[] rows = DataStore.LeaseDevice.Select("LeaseDeviceId = " + leaseDevice.Id);
            if (rows == null)
                return null;
            if (rows.Length == 0)
                return null;
            return rows[0] as DataStore.LeaseDeviceRow;
        }

        /// <summary>
        /// Counts the leases of the same type on the device from every client. CommandControl, Live
        /// and Playback each have their own capability, and any other type returns false. Example:
        /// with MaxCommandControlConnections of 1 and one stored CommandControl lease, 1&gt;=1
        /// gives true.
        /// </summary>
        public bool LeaseDeviceMaxConnectionsReached(LeaseDevice leaseDevice)
        {
            DataStore.LeaseDevice.Clear();
            DataAdapter.LeaseDeviceGetByDeviceId(leaseDevice.Device.Id);
            DataRow[] rows = DataStore.LeaseDevice.Select("DeviceId = " + leaseDevice.Device.Id + " AND ConnectionType = " + (int)leaseDevice.ConnectionType);
            if (leaseDevice.ConnectionType == (int)ConnectionType.CommandControl)
                return rows.Length >= leaseDevice.Device.Capabilities.MaxCommandControlConnections;
            if (leaseDevice.ConnectionType == (int)ConnectionType.Live)
                return rows.Length >= leaseDevice.Device.Capabilities.MaxLiveConnectionsPerDevice;
            if (leaseDevice.ConnectionType == (int)ConnectionType.Playback)
                return rows.Length >= leaseDevice.Device.Capabilities.MaxPlaybackConnectionsPerDevice;
            return false;
        }

        /// <summary>
        /// Works like LeaseCameraExists. A match needs the same client, device and connection type,
        /// and on success the stored LeaseDeviceId is copied into leaseDevice.Id.
        /// </summary>
        public bool LeaseDeviceExists(LeaseDevice leaseDevice)
        {
            DataStore.LeaseDevice.Clear();
            DataAdapter.LeaseDeviceGetByDeviceId(leaseDevice.Device.Id);
            if (DataStore.LeaseDevice.Rows.Count == 0)
                return false;

            var query = "ClientId = '" + leaseDevice.ClientId + "' AND DeviceId = " + leaseDevice.Device.Id + " AND ConnectionType = " + leaseDevice.ConnectionType;

            var rows = DataStore.LeaseDevice.Select(query);
            if (rows.Length == 0)
                return false;
            leaseDevice.Id = Convert.ToInt32(rows[0]["LeaseDeviceId"]);
            return true;
        }

        /// <summary>
        /// Lists at most one lease per other user on the same device. Rows with the caller's
        /// ClientId are skipped, and only the first row seen for each _RlmUserName is kept.
        /// Example: rows (U1, client B), (U1, client C), (U2, caller's client) give just U1's lease
        /// from client B. The table is cleared even when the input is null.
        /// </summary>
        public List<LeaseDevice> LeaseDeviceConnectedUsersGet(LeaseDevice leaseDevice)
        {
            List<string> usersChecked = new List<string>();
            List<LeaseDevice> result = new List<LeaseDevice>();
            DataStore.LeaseDevice.Clear();
            if (leaseDevice == null || leaseDevice.Device == null)
                return result;
            DataAdapter.LeaseDeviceGetByDeviceId(leaseDevice.Device.Id);
            foreach (DataStore.LeaseDeviceRow row in DataStore.LeaseDevice.Rows)
            {
                var ld = LeaseDeviceGet(row);
                if (ld == null || usersChecked.Contains(row["_RlmUserName"].ToString()) || (Guid)row["ClientId"] == leaseDevice.ClientId)
                    continue;
                usersChecked.Add(row["_RlmUserName"].ToString());
                result.Add(ld);
            }
            return result;
        }

        /// <summary>
        /// First reads the stored lease by Id to learn its UserId and ClientId. It then loads the
        /// device's leases and deletes, by id, each one with the same user, device and client. When
        /// the Id is not stored, nothing happens.
        /// </summary>
        public void LeaseDeviceDeleteForRequestee(LeaseDevice leaseDevice)
        {
            DataStore.LeaseDevice.Clear();

            DataAdapter.LeaseDeviceGetByLeaseDeviceId(leaseDevice.Id);
            if (DataStore.LeaseDevice.Rows.Count == 0)
                return;

            var setUserId = (int)DataStore.LeaseDevice.Rows[0]["UserId"];
            var setClientId = (Guid)DataStore.LeaseDevice.Rows[0]["ClientId"];

            DataAdapter.LeaseDeviceGetByDeviceId(leaseDevice.Device.Id);
            foreach (DataStore.LeaseDeviceRow row in DataStore.LeaseDevice.Rows)
            {
                var ld = LeaseDeviceGet(row);
                if (ld.User.Id == setUserId && ld.Device.Id == leaseDevice.Device.Id && setClientId == ld.ClientId)
                    LeaseDeviceDeleteByLeaseDeviceId(ld.Id);
            }
        }

        /// <summary>
        /// Reports whether at least one lease row is stored for the user and client pair.
        /// </summary>
        public bool IsLeaseDeviceExistForUser(int userId, Guid clientId)
        {
            DataStore.LeaseDevice.Clear();
            DataAdapter.LeaseDeviceGetByUserIdAndClientId(userId, clientId);

            return DataStore.LeaseDevice.Rows.Count > 0;
        }

        public void LeaseDeviceDeleteExpired()
        {
            DataAdapter.LeaseDeviceDeleteExpired();
        }



        /// <summary>
        /// Passes straight through to the adapter; result is whatever the adapter writes to its out
        /// parameter.
        /// </summary>
        public bool PortableLicenseValidate(string license, bool IsStandaloneMode, out string result)
        {
            return DataAdapter.PortableLicenseValidate(license, IsStandaloneMode, out result);
        }

        #endregion LeaseDevice

        #region LogicalView

        /// <summary>
        /// Builds the cache once, from the LogicalView rows already in DataStore; nothing is loaded
        /// from the database here. Later additions reach the cache only through LogicalViewAdd,
        /// which appends to this list.
        /// </summary>
        public List<LogicalView> LogicalViews
        {
            get
            {
                if (_logicalViews != null)
                    return _logicalViews;
                _logicalViews = new List<LogicalView>();
                lock (DataStore)
                {
                    foreach (DataStore.LogicalViewRow row in DataStore.LogicalView.Rows)
                    {
                        var logicalView = LogicalViewCreate(row);
                        _logicalViews.Add(logicalView);
                    }
                }
                return _logicalViews;
            }
        }

        /// <summary>
        /// Returns null for a null row. The parent stays null when the folder id column is null.
        /// Each stored link (cameras, doors, intrusion areas, decoder scenes, switch ports,
        /// speakers) is resolved to a live object, and links whose lookup returns null are skipped
        /// without error.
        /// </summary>
        public LogicalView LogicalViewCreate(DataStore.LogicalViewRow row)
        {
            if (row == null)
                return null;
            var logicalView = new LogicalView();
            logicalView.Id = row.LogicalViewId;
            logicalView.Parent = row.IsLogicalViewFolderIdNull() ? null : LogicalViewFolderGet(row.LogicalViewFolderId);
            logicalView.Title = row.Title;

            // Populate the logical view with its cameras
            foreach (var logicalViewCamera in LogicalViewCamerasCreate(logicalView))
            {
                var camera = CameraGet(logicalViewCamera.CameraId);
                if (camera != null)
                    logicalView.CameraList.Add(camera);
            }

            foreach (var logicalViewAccessDoor in LogicalViewAccessDoorsCreate(logicalView))
            {
                var doorControl = AccessControlDoorGet(logicalViewAccessDoor.PanelId, logicalViewAccessDoor.DoorId);
                if (doorControl != null)
                    logicalView.DoorList.Add(doorControl);
            }
            foreach (var logicalViewIntrusionArea in LogicalViewIntrusionAreaCreate(logicalView))
            {
                var intrusionArea = IntrusionAreaGet(logicalViewIntrusionArea.PanelId, logicalViewIntrusionArea.AreaId);
                if (intrusionArea != null)
                    logicalView.AreaList.Add(intrusionArea);
            }

            foreach (var logicalViewDecoderScene in LogicalViewDecoderCreate(logicalView))
            {
                var decoderScene = DecoderSceneGet(logicalViewDecoderScene.SceneId, logicalViewDecoderScene.DeviceId);
                if (decoderScene != null)
                    logicalView.SceneViewList.Add(decoderScene);
            }
            foreach (var logicalViewNetworkSwitchPort in LogicalViewNetworkSwitchPortCreate(logicalView))
            {
                var networkSwitchPort = NetworkSwitchPortGet(logicalViewNetworkSwitchPort.deviceId, logicalViewNetworkSwitchPort.portId);
                if (networkSwitchPort != null)
                    logicalView.NetworkSwitchPortList.Add(networkSwitchPort);
            }
            foreach (var logicalViewSpeaker in LogicalViewSpeakerCreate(logicalView))
            {
                var speaker = GetDigitalOutput(logicalViewSpeaker.deviceId, logicalViewSpeaker.DigitalOutputId);
                if (speaker != null)
                    logicalView.SpeakerDigitalOutputList.Add(speaker);
            }
            return logicalView;
        }

        /// <summary>
        /// Reuses the in-memory row with the view's Id when one exists, so the assignments below
        /// edit that row in place; otherwise it returns a new detached row. A view without a parent
        /// is stored with folder id -1.
        /// </summary>
        public DataStore.LogicalViewRow GetLogicalViewRow(LogicalView view)
        {
            var row = GetLogicalViewRow(view.Id);
            if (row == null)
                row = DataStore.LogicalView.NewLogicalViewRow();
            row.LogicalViewId = view.Id;
            if (view.Parent == null)
                row.LogicalViewFolderId = -1;
            else
                row.LogicalViewFolderId = view.Parent.FolderId;
            row.Title = view.Title;
            row._RlmUserName = UserName;
            row._RlmDateTime = DateTime.Now;
            return row;
        }

        /// <summary>
        /// An id of -1 returns null at once. Only the in-memory table is searched; the adapter is
        /// not called.
        /// </summary>
        public DataStore.LogicalViewRow GetLogicalViewRow(int viewId)
        {
            lock (DataStore)
            {
                if (viewId == -1)
                    return null;
                DataRow[] rows = DataStore.LogicalView.Select("LogicalViewId = " + viewId);
                if (rows == null)
                    return null;
                if (rows.Length == 0)
                    return null;
                return rows[0] as DataStore.LogicalViewRow;
            }
        }

        /// <summary>
        /// Returns how many logical view links in memory point at this panel and area, across all
        /// views, not a yes or no answer; 0 means none.
        /// </summary>
        public int LogicalViewAreaExistsRow(int panelId, int areaId)
        {
            lock (DataStore)
            {
                DataRow[] rows = DataStore.LogicalViewIntrusionArea.Select("PanelId = " + panelId + " AND AreaId = " + areaId);
                if (rows == null)
                    return 0;
                return rows.Length;
            }
        }

        /// <summary>
        /// The adapter insert returns the new database id, which is written to view.Id before the
        /// child links are added, so each link is saved with that id.
        /// </summary>
        public void LogicalViewAdd(LogicalView view)
        {
            lock (DataStore)
            {
                var row = GetLogicalViewRow(view);
                view.Id = DataAdapter.LogicalViewAdd(row);
                DataStore.LogicalView.AddLogicalViewRow(row);
                DataStore.LogicalView.AcceptChanges();
                LogicalViews.Add(view);
                LogicalViewAddCameras(view);
                LogicalViewAddAccessDoors(view);
                LogicalViewAddIntrusionArea(view);
                LogicalViewAddDecoderScene(view);
                LogicalViewAddNetworkSwitchPort(view);
                LogicalViewAddSpeakers(view);
            }
        }

        /// <summary>
        /// A negative Id marks a view that was never saved, so it is inserted instead. A saved view
        /// has all its child links deleted and written again from its lists; for example, removing
        /// one of three cameras deletes all three links and re-adds the remaining two.
        /// </summary>
        public void LogicalViewUpdate(LogicalView view)
        {
            if (view.Id < 0)
            {
                LogicalViewAdd(view);
                return;
            }

            lock (DataStore)
            {
                var row = GetLogicalViewRow(view);
                DataAdapter.LogicalViewUpdate(row);

                DataAdapter.LogicalViewCameraDeleteAll(view.Id);
                // Clearing the local link tables drops the rows of every view, not only this one;
                // the Populate calls at the end reload them from the database.
                DataStore.LogicalViewCamera.Clear();
                DataAdapter.LogicalViewAccessDoorDeleteAll(view.Id);
                DataStore.LogicalViewAccessDoor.Clear();
                DataAdapter.LogicalViewIntrusionAreaDeleteAll(view.Id);
                DataStore.LogicalViewIntrusionArea.Clear();
                DataAdapter.LogicalViewNetworkSwitchDeleteAll(view.Id);
                DataStore.LogicalViewNetworkSwitch.Clear();
                DataAdapter.LogicalViewDecoderDeleteAll(view.Id);
                DataStore.LogicalViewDecoder.Clear();
                DataAdapter.LogicalViewSpeakerDeleteAll(view.Id);
                DataStore.LogicalViewSpeaker.Clear();

                
                // Update the cameras for this logical view
                foreach (var camera in view.CameraList)
                {
                    var logicalViewCamera = new LogicalViewCamera();
                    logicalViewCamera.CameraId = camera.Id;
                    logicalViewCamera.LogicalViewId = view.Id;
                    LogicalViewCameraAdd(logicalViewCamera);
                }
                foreach (var door in view.DoorList)
                {
                    var logicalViewAccessDoor = new LogicalViewAccessDoor();
                    logicalViewAccessDoor.DoorId = door.Id;
                    logicalViewAccessDoor.PanelId = door.Panel.Id;
                    logicalViewAccessDoor.LogicalViewId = view.Id;
                    LogicalViewAccessDoorAdd(logicalViewAccessDoor);
                }
                foreach (var intrusionArea in view.AreaList)
                {
                    var logicalViewIntrusionArea = new LogicalViewIntrusionArea();
                    logicalViewIntrusionArea.AreaId = intrusionArea.Id;
                    logicalViewIntrusionArea.PanelId = intrusionArea.Panel.Id;
                    logicalViewIntrusionArea.LogicalViewId = view.Id;
                    LogicalViewIntrusionAreaAdd(logicalViewIntrusionArea);
                }
                foreach (var decoder in view.SceneViewList)
                {
                    var logicalViewDecoderScene = new LogicalViewDecoder();
                    logicalViewDecoderScene.SceneId = decoder.Id;
                    logicalViewDecoderScene.LogicalViewId = view.Id;
                    // The decoder's Parent is cast to Device, so a parent of another type throws
                    // InvalidCastException and stops the update partway.
                    logicalViewDecoderScene.DeviceId = ((Device)decoder.Parent).Id;
                    LogicalViewDecoderSceneAdd(logicalViewDecoderScene);
                }
                foreach (var port in view.NetworkSwitchPortList)
                {
                    var logicalViewNetworkSwitchPort = new LogicalViewNetworkSwitch();
                    // A switch port link is keyed by the port's number and its parent device's id,
                    // not by a port object id.
                    logicalViewNetworkSwitchPort.portId = port.PortNumber;
                    logicalViewNetworkSwitchPort.deviceId = port.Parent.Id;
                    logicalViewNetworkSwitchPort.LogicalViewId = view.Id;
                    LogicalViewNetworkSwitchPortAdd(logicalViewNetworkSwitchPort);
                }

                foreach (var output in view.SpeakerDigitalOutputList)
                {
                    var logicalViewSpeaker = new LogicalViewSpeaker();
                    // A speaker link stores the digital output's Number and its device's id.
                    logicalViewSpeaker.DigitalOutputId = output.Number;
                    logicalViewSpeaker.deviceId = output.Device.Id;
                    logicalViewSpeaker.LogicalViewId = view.Id;
                    LogicalViewSpeakerAdd(logicalViewSpeaker);
                }

                // Reloads every link table only after all the links have been written, so the
                // local tables again match the database for all views.
                DataAdapter.LogicalViewAccessDoorPopulate();
                DataAdapter.LogicalViewCameraPopulate();
                DataAdapter.LogicalViewIntrusionAreaPopulate();
                DataAdapter.LogicalViewNetWorkSwitchPopulate();
                DataAdapter.LogicalViewDecoderPopulate();
                DataAdapter.LogicalViewSpeakerPopulate();
            }
        }
        #endregion LogicalView
    }
}
