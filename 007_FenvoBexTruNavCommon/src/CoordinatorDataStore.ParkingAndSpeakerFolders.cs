/*
 * Keeps parking zones, their cameras, parking stay records and speaker folders in step across
 * three places: the typed DataStore tables, the in-memory object lists built from them, and the
 * database behind DataAdapter. Writes usually go in one order: build a row, hand it to DataAdapter
 * to get the new id, add the row to the local table, then update the cached list. Plate
 * notifications and search results reach the stay records through a camera-to-zone lookup, where
 * an entry camera opens a stay and any other camera closes one. Most table access runs under lock
 * (DataStore), and zone changes are announced through _dispatcher once the lock is released.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public partial class CoordinatorDataStore
    {
        #region properties

        /// <summary>
        /// Returns one ParkingCamera for each ParkingCamera row whose ParkingZoneId matches the
        /// zone. Rows come from a DataTable filter expression on the local table only, so cameras
        /// saved to the database but not yet loaded into DataStore are left out. A zone with no
        /// camera rows gives an empty list, never null.
        /// </summary>
        public List<ParkingCamera> ParkingCamerasCreate(ParkingZone parkingZone)
        {
            lock (DataStore)
            {
                DataStore.ParkingCameraDataTable parkingCameraDataTable = DataStore.ParkingCamera;
                string query = "ParkingZoneId = " + parkingZone.ParkingZoneId.ToString();
                DataStore.ParkingCameraRow[] rows = parkingCameraDataTable.Select(query) as DataStore.ParkingCameraRow[];

                List<ParkingCamera> list = new List<ParkingCamera>();
                foreach (DataStore.ParkingCameraRow row in rows)
                {
                    // Each row is turned into a new view object, so the returned objects are not
                    // the ones held in any zone's ParkingCameras list.
                    ParkingCamera policy = CameraParkingZoneGet(row);
                    list.Add(policy);
                }
                return list;
            }
        }

        /// <summary>
        /// Copies the row's zone id, row id and entry flag onto a new ParkingCamera and resolves
        /// the Camera object from the row's camera id through CameraGet.
        /// </summary>
        private ParkingCamera CameraParkingZoneGet(DataStore.ParkingCameraRow row)
        {
            ParkingCamera viewCamera = new ParkingCamera
                                           {
                                               Camera = CameraGet(row.CameraId),
                                               ParkingZoneId = row.ParkingZoneId,
                                               ParkingCameraId = row.ParkingCameraId,
                                               IsEntryCamera = row.IsEntryCamera
                                           };
            return viewCamera;
        }

        /// <summary>
        /// Linear search over every camera of every device in Devices, returning the first whose Id
        /// matches, or null when no device has that camera.
        /// </summary>
        private Camera GetCamera(int cameraId)
        {
            foreach (Device device in Devices)
            {
                foreach (Camera camera in device.Cameras)
                {
                    if (camera.Id == cameraId)
                    {
                        return camera;
                    }
                }
            }
            return null;
        }

        #endregion

        #region parkingZone

        /// <summary>
        /// Builds the row to save for a zone. When a row with the zone's id is already in the local
        /// table, that same row is changed in place; otherwise a new detached row is made, and it
        /// is not yet in the table.
        /// </summary>
        public DataStore.ParkingZoneRow GetParkingZoneRow(ParkingZone zone)
        {
            DataStore.ParkingZoneRow row = GetParkingZoneRow(zone.ParkingZoneId);
            if (row == null)
            {
                row = DataStore.ParkingZone.NewParkingZoneRow();
            }
            row.ParkingZoneId = zone.ParkingZoneId;
            row.Title = zone.Title;
            row.MaxAllowedCount = zone.MaxAllowed;
            row.EmailEnabled = zone.EmailEnabled;
            row.EmailIds = zone.EmailIds;
            row.OccupiedVehicleSlots = zone.OccupiedVehicleSlots;
            // No clamping here: with MaxAllowed 50 and OccupiedVehicleSlots 48 the stored value is
            // 2, and with 52 occupied it becomes -2.
            row.RemainingVehicleSlots = zone.MaxAllowed - zone.OccupiedVehicleSlots;

            // Audit columns record the current user and local time on every save, whether the row
            // is new or reused.
            row._RlmUserName = UserName;
            row._RlmDateTime = DateTime.Now;

            return row;
        }

        /// <summary>
        /// Looks a zone row up by id in the local table and returns the first match or null. An id
        /// of -1 short-circuits to null without a query, which is how unsaved zones are treated.
        /// </summary>
        public DataStore.ParkingZoneRow GetParkingZoneRow(int viewId)
        {
            lock (DataStore)
            {
                if (viewId == -1)
                {
                    return null;
                }
                // The id is an int, so the filter string it is joined into can only hold digits
                // and a sign.
                DataRow[] rows = DataStore.ParkingZone.Select("ParkingZoneId = " + viewId.ToString());
                if (rows == null)
                {
                    return null;
                }
                return rows.Length == 0 ? null : (DataStore.ParkingZoneRow)rows[0];
            }
        }

        /// <summary>
        /// Inserts a zone and its cameras. The order matters: the database insert must come first
        /// so the zone gets its real id before ParkingCameraAddCameras runs, because
        /// ParkingCameraAdd silently skips any camera whose zone id is below zero.
        /// </summary>
        public void ParkingZoneAdd(ParkingZone zone)
        {
            lock (DataStore)
            {
                DataStore.ParkingZoneRow parkingZoneRow = GetParkingZoneRow(zone);

                // DataAdapter returns the id the database assigned, and it overwrites the zone's
                // id. Only the zone object gets it here; the row keeps whatever GetParkingZoneRow
                // put into it.
                zone.ParkingZoneId = DataAdapter.ParkingZoneAdd(parkingZoneRow);

                DataStore.ParkingZone.AddParkingZoneRow(parkingZoneRow);
                // AcceptChanges marks the new row as Unchanged, so the local table does not keep
                // it as a pending insert.
                DataStore.ParkingZone.AcceptChanges();
                ParkingCameraAddCameras(zone);
                ParkingZones.Add(zone);
            }
            // Raised outside the lock, so handlers queued on the dispatcher cannot block while
            // DataStore is held.
            FireParkingZoneChanged();
        }

        /// <summary>
        /// Saves an edited zone. A negative id means the zone was never stored, so the call is sent
        /// to ParkingZoneAdd instead. For stored zones the camera links are rebuilt from scratch:
        /// every link of this zone is deleted in the database and each camera in
        /// zone.ParkingCameras is inserted again.
        /// </summary>
        public void ParkingZoneUpdate(ParkingZone zone)
        {
            if (zone.ParkingZoneId < 0)
            {
                ParkingZoneAdd(zone);
                return;
            }
            lock (DataStore)
            {
                DataStore.ParkingZoneRow row = GetParkingZoneRow(zone);

                DataAdapter.ParkingZoneUpdate(row);
                DataAdapter.ParkingCameraDeleteAll(zone.ParkingZoneId);
                // Clear empties the local ParkingCamera table for every zone, not only this one;
                // ParkingCameraPopulate runs at the end, after the new links have been inserted.
                DataStore.ParkingCamera.Clear();

                foreach (ParkingCamera parkingCamera in zone.ParkingCameras)
                {
                    ParkingCamera viewCamera = new ParkingCamera();
                    viewCamera.Camera = parkingCamera.Camera;
                    viewCamera.IsEntryCamera = parkingCamera.IsEntryCamera;
                    // This value is only temporary, because ParkingCameraAdd overwrites
                    // ParkingCameraId with the id returned by the database insert.
                    viewCamera.ParkingCameraId = parkingCamera.Camera.Id;
                    viewCamera.ParkingZoneId = zone.ParkingZoneId;
                    ParkingCameraAdd(viewCamera);
                }
                DataAdapter.ParkingCameraPopulate();
            }
            FireParkingZoneChanged();
        }

        /// <summary>
        /// Makes a detached ParkingCamera row from the view object's camera id, zone id and entry
        /// flag, plus audit columns. The ParkingCameraId column is not filled here; the database
        /// assigns it on insert.
        /// </summary>
        private DataStore.ParkingCameraRow ParkingCameraRowCreate(ParkingCamera camera)
        {
            lock (DataStore)
            {
                DataStore.ParkingCameraRow row = DataStore.ParkingCamera.NewParkingCameraRow();
                row.CameraId = camera.Camera.Id;
                row.ParkingZoneId = camera.ParkingZoneId;
                row.IsEntryCamera = camera.IsEntryCamera;

                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;

                return row;
            }
        }

        /// <summary>
        /// Stores one camera link. It does nothing when the zone has no stored id yet (below zero),
        /// so callers must save the zone first. On success the database id is written back onto the
        /// passed object and the row is appended to the local table.
        /// </summary>
        public void ParkingCameraAdd(ParkingCamera camera)
        {
            if (camera.ParkingZoneId < 0)
            {
                return;
            }
            lock (DataStore)
            {
                DataStore.ParkingCameraRow parkingCamera = ParkingCameraRowCreate(camera);

                camera.ParkingCameraId = DataAdapter.ParkingCameraAdd(parkingCamera);
                DataStore.ParkingCamera.AddParkingCameraRow(parkingCamera);
            }
        }

        /// <summary>
        /// Copies each camera of the zone into a fresh ParkingCamera carrying the zone's current id
        /// and saves it. It relies on ParkingZoneAdd having already set that id.
        /// </summary>
        private void ParkingCameraAddCameras(ParkingZone zone)
        {
            lock (DataStore)
            {
                foreach (ParkingCamera parkingCamera in zone.ParkingCameras)
                {
                    ParkingCamera viewCamera = new ParkingCamera();
                    viewCamera.Camera = parkingCamera.Camera;
                    viewCamera.Camera.Id = parkingCamera.Camera.Id;
                    viewCamera.IsEntryCamera = parkingCamera.IsEntryCamera;
                    viewCamera.ParkingZoneId = zone.ParkingZoneId;
                    ParkingCameraAdd(viewCamera);
                }
            }
        }

        /// <summary>
        /// Deletes a zone from the local table, the cached list and the database, and then removes
        /// its camera links. Unsaved zones (negative id) and ids with no local row return at once
        /// without raising ParkingZoneChanged, because return leaves the whole method. Any
        /// exception is logged with the zone title and swallowed, and the change event still fires
        /// afterwards.
        /// </summary>
        public void ParkingZoneDelete(ParkingZone zone)
        {
            lock (DataStore)
            {
                try
                {
                    if (zone.ParkingZoneId < 0)
                    {
                        return;
                    }
                    DataStore.ParkingZoneRow view = GetParkingZoneRow(zone.ParkingZoneId);
                    if (view == null)
                    {
                        return;
                    }

                    // The local row and cached object are removed before the database delete. If
                    // DataAdapter throws, the zone is already gone from memory while it may still
                    // exist in the database.
                    DataStore.ParkingZone.Rows.Remove(view);
                    ParkingZones.Remove(zone);

                    DataAdapter.ParkingZoneDelete(zone.ParkingZoneId);
                    DataStore.ParkingZone.AcceptChanges();
                    DataAdapter.ParkingCameraDeleteAll(zone.ParkingZoneId);
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogError(string.Format("Error deleting parking zone {0}", zone.Title), ex);
                }
            }
            FireParkingZoneChanged();
        }

        /// <summary>
        /// Drops the cached zone list field and asks DataAdapter to reload zones and camera links.
        /// It takes no lock and clears no table itself.
        /// </summary>
        public void ParkingZonePopulate()
        {
            _parkingZones = null;
            DataAdapter.ParkingZonePopulate();
            DataAdapter.ParkingCameraPopulate();
        }

        /// <summary>
        /// Returns the first zone whose camera list holds a camera with this id, or null. Entries
        /// with no Camera are skipped. If one camera were linked to several zones, only the first
        /// zone in list order is found.
        /// </summary>
        public ParkingZone ParkingZoneGetByCamera(int cameraId)
        {
            foreach (ParkingZone zone in ParkingZones)
            {
                foreach (ParkingCamera parkingCamera in zone.ParkingCameras)
                {
                    if (parkingCamera.Camera != null && parkingCamera.Camera.Id == cameraId)
                    {
                        return zone;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Exact, case-sensitive title match over the cached zones, for example "North" does not
        /// match "north".
        /// </summary>
        public bool ParkingZoneExist(string title)
        {
            foreach (ParkingZone zone in ParkingZones)
            {
                if (zone.Title == title)
                {
                    return true;
                }
            }
            return false;
        }

        public delegate void UniversalHandler();
        public event UniversalHandler ParkingZoneChanged;
        /// <summary>
        /// Queues the handlers on _dispatcher with BeginInvoke and no arguments, so they run later
        /// on the dispatcher's thread and the caller does not wait. With no subscriber it returns
        /// without touching the dispatcher.
        /// </summary>
        private void FireParkingZoneChanged()
        {
            if (ParkingZoneChanged == null)
            {
                return;
            }
            _dispatcher.BeginInvoke(ParkingZoneChanged, new Object[] { });
        }

        /// <summary>
        /// Reloads both zone and camera-link tables from the database and merges them into the
        /// cached list without replacing existing objects. Zones still present keep their object
        /// identity and get fresh title, limit, email settings and cameras; new ids get new
        /// objects; zones whose id vanished are removed. OccupiedVehicleSlots is not copied back
        /// from the row, so the in-memory count survives a refresh.
        /// </summary>
        public void ParkingZoneRefresh()
        {
            lock (DataStore)
            {
                DataStore.ParkingZone.Clear();
                DataAdapter.ParkingZonePopulate();
                DataStore.ParkingCamera.Clear();
                DataAdapter.ParkingCameraPopulate();

                foreach (DataStore.ParkingZoneRow row in DataStore.ParkingZone.Rows)
                {
                    ParkingZone zone;
                    if (ContainsParkingZone(row.ParkingZoneId))
                    {
                        zone = GetParkingZone(row.ParkingZoneId);
                        zone.Title = row.Title;
                        zone.MaxAllowed = row.MaxAllowedCount;
                        zone.EmailEnabled = row.EmailEnabled;
                        zone.EmailIds = row.EmailIds;
                        // The camera list is cleared and refilled in place rather than reassigned,
                        // so anyone holding this list sees the new contents.
                        zone.ParkingCameras.Clear();

                        foreach (ParkingCamera parkingCamera in ParkingCamerasCreate(zone))
                        {
                            zone.ParkingCameras.Add(parkingCamera);
                        }
                        continue;
                    }

                    zone = ParkingZoneGet(row.ParkingZoneId);
                    ParkingZones.Add(zone);
                }

                //Remove deleted parking zones.
                RemoveDeletedParkingZone(ParkingZones);
                UpdateParkingZone(ParkingZones);
            }
        }

        /// <summary>
        /// Removes deleted parking zones.
        /// </summary>
        private void RemoveDeletedParkingZone(List<ParkingZone> newFolders)
        {
            // Iterates over a ToArray copy because ParkingZones, the list being removed from, is
            // the same list passed in, and removing during a foreach over it would throw.
            foreach (ParkingZone sf in newFolders.ToArray())
            {
                if (!ParkingZoneTableContains(sf.ParkingZoneId))
                    ParkingZones.Remove(sf);
            }
        }

        /// <summary>
        /// True when the local table holds a row with this id; ids of -1 always count as absent.
        /// </summary>
        private bool ParkingZoneTableContains(int Id)
        {
            return GetParkingZoneRow(Id) != null;
        }

        /// <summary>
        /// Updates parking zones.
        /// </summary>
        private void UpdateParkingZone(List<ParkingZone> zone)
        {
            // Applies UpdateParkingZone to each zone in the given list.
            foreach (ParkingZone sf in zone)
            {
                UpdateParkingZone(sf);
            }
        }

        /// <summary>
        /// Updates the title of a known parking zone.
        /// </summary>
        private void UpdateParkingZone(ParkingZone newzone)
        {
            // Finds the cached zone with the same id and copies the title onto it. When called
            // with objects taken from ParkingZones itself, the found object is the same one.
            ParkingZone zone = GetParkingZone(newzone.ParkingZoneId);
            if (zone == null)
            {
                return;
            }
            zone.Title = newzone.Title;
        }

        /// <summary>
        /// Linear search of the cached zones by id; null when none match.
        /// </summary>
        public ParkingZone GetParkingZone(int viewId)
        {
            foreach (ParkingZone parkingZone in ParkingZones)
            {
                if (parkingZone.ParkingZoneId == viewId)
                {
                    return parkingZone;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a zone object from its local row through ParkingZoneCreate, or returns null when
        /// the table has no such row. Unlike GetParkingZone, it reads the table, not the cached
        /// list.
        /// </summary>
        public ParkingZone ParkingZoneGet(int viewId)
        {
            DataStore.ParkingZoneRow row = GetParkingZoneRow(viewId);
            return row == null ? null : ParkingZoneCreate(row);
        }
        /// <summary>
        /// Linear search of the cached zones by id, used to choose between updating and adding
        /// during refresh.
        /// </summary>
        public bool ContainsParkingZone(int Id)
        {
            foreach (ParkingZone zone in ParkingZones)
            {
                if (zone.ParkingZoneId == Id)
                    return true;
            }
            return false;
        }

        #endregion parkingZone

        #region parkingManagement

        /// <summary>
        /// Built once from the local ParkingManagement rows under the lock and cached. Later calls
        /// return the same list, so rows added or cleared in the table afterwards are not reflected
        /// in it.
        /// </summary>
        public List<ParkingManagement> ParkingManagement
        {
            get
            {
                lock (DataStore)
                {
                    if (_ParkingManagement != null)
                    {
                        return _ParkingManagement;
                    }
                    _ParkingManagement = new List<ParkingManagement>();
                    foreach (DataStore.ParkingManagementRow row in DataStore.ParkingManagement.Rows)
                    {
                        ParkingManagement viewPermission = ParkingManagementCreate(row);
                        _ParkingManagement.Add(viewPermission);
                    }
                    return _ParkingManagement;
                }
            }
        }

        public void ParkingManagementPopulate()
        {
        }

        /// <summary>
        /// Maps one stay row to a ParkingManagement object. Nullable text columns become null
        /// instead of throwing, and the integer Duration becomes a string such as "5415". A null
        /// row gives null.
        /// </summary>
        public ParkingManagement ParkingManagementCreate(DataStore.ParkingManagementRow row)
        {
            if (row == null)
            {
                return null;
            }
            ParkingManagement management = new ParkingManagement();
            management.ParkingManagementId = row.ParkingManagementId;
            management.ParkingZoneId = row.ParkingZoneId;
            management.EntryCameraId = row.EntryCameraId;
            management.LicensePlateNumber = row.IsLicensePlateNumberNull() ? null : row.LicensePlateNumber;
            management.LicensePlateType = row.IsLicensePlateTypeNull() ? null : row.LicensePlateType;
            management.EnterTime = row.EntryTime;
            management.ExitTime = row.ExitTime;
            management.Duration = row.Duration.ToString();
            management.Settings = row.IsSettingsNull() ? null : row.Settings;

            return management;
        }

        /// <summary>
        /// Opens a stay record for a vehicle seen by an entry camera. The exit time is set to
        /// defaultDateTime, which NotificationParkingManagementUpdate treats as "no time" when
        /// computing duration, and the plate number is only filled when the notification's Tag is a
        /// LicensePlateInfo. The row is added to the local table and then inserted through
        /// DataAdapter.
        /// </summary>
        private void NotificationParkingManagementAdd(EvsaNia.Notification notification, int cameraId, int parkingZoneId)
        {
            DataStore.ParkingManagementRow management = DataStore.ParkingManagement.NewParkingManagementRow();
            management.ParkingZoneId = parkingZoneId;
            management.EntryCameraId = cameraId;
            // The notification type's name is mapped to one of Truck, Bus, Van or Car.
            management.LicensePlateType = GetVehicleTypeFromResult(notification.Type.ToString());
            management.EntryTime = notification.TimeOfArrival;
            management.ExitTime = defaultDateTime;
            management._RlmDateTime = System.DateTime.Now;
            management._RlmUserName = "TruNav.CoordinatorService";
            management.Duration = 0;
            var notificationTag = notification.Tag as LicensePlateInfo;
            if (notificationTag != null)
            {
                management.LicensePlateNumber = notificationTag.PlateNumber;
            }
            if (management == null)
            {
                return;
            }

            DataStore.ParkingManagement.Rows.Add(management);
            DataAdapter.ParkingManagementAdd(management);
        }

        /// <summary>
        /// Handles one notification from a device camera. It resolves the camera from the device
        /// and camera number, where -1 means none, and then requires three things in turn: a type
        /// whose name starts with PlateRecognized, a zone that lists the camera, and the zone's own
        /// ParkingCamera entry for it. Failing any one of these ends it without effect.
        /// </summary>
        public void IsNotificationParkingManagement(EvsaNia.Notification notification, int cameraNumber)
        {
            var device = GetDeviceByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress);
            Camera camera = null;

            if (cameraNumber != -1)
            {
                camera = FindCamera(device, cameraNumber);
            }

            if (camera == null)
            {
                return;
            }

            var zone = ParkingZoneGetByCamera(camera.Id);
            if (!notification.Type.ToString().StartsWith(NotificationType.PlateRecognized.ToString()))
            {
                return;
            }

            if (zone == null)
            {//This device does not belongs to any zone.So no need to save just return.
                return;
            }

            // Matches by the Camera object with ==, so the zone's entry must hold the same camera
            // object that FindCamera returns.
            var parkingCamera = zone.ParkingCameras.Find(x => x.Camera == camera);
            if (parkingCamera == null)
            {
                return;
            }

            if (parkingCamera.IsEntryCamera)
            {
                // The occupancy count is kept on the in-memory zone only; nothing here saves it to
                // the zone row.
                zone.OccupiedVehicleSlots += 1;
                NotificationParkingManagementAdd(notification, camera.Id, zone.ParkingZoneId);
                //Raise Exceeded warning event.
                if (zone.EmailEnabled && zone.OccupiedVehicleSlots >= zone.MaxAllowed)
                {
                    // Fires on every entry once the limit is reached, not only on the one that
                    // crosses it: with MaxAllowed 20, the 20th, 21st and each later entry all
                    // raise the warning while occupancy stays at or above 20.
                    FireLicensePlateWarningEmail(zone);
                }
            }
            else //exit
                if (!parkingCamera.IsEntryCamera)
                {
                    // Exits never push the count below zero, so an exit with no recorded entry
                    // leaves 0 unchanged.
                    if (zone.OccupiedVehicleSlots > 0)
                        zone.OccupiedVehicleSlots -= 1;

                    NotificationParkingManagementUpdate(notification, camera.Id, zone.ParkingZoneId);
                }
        }

        /// <summary>
        /// Same device and camera resolution as IsNotificationParkingManagement but with no type
        /// check: returns the zone listing the camera, or null when the camera number is -1, the
        /// camera is not found or no zone lists it.
        /// </summary>
        public ParkingZone GetParkingZoneByCameraId(EvsaNia.Notification notification, int cameraNumber)
        {
            var device = GetDeviceByAddressOrMacAddress(notification.DeviceAddress, notification.MacAddress);
            Camera camera = null;

            if (cameraNumber != -1)
            {
                camera = FindCamera(device, cameraNumber);
            }

            if (camera == null)
            {
                return null;
            }

            var zone = ParkingZoneGetByCamera(camera.Id);
            return zone;
        }

        #region getParkingManagements
        /// <summary>
        /// Fetches the stay record for a zone and plate from the database and copies the first
        /// returned row into a new detached DataStore row. That row is never added to the local
        /// table; callers save it back through DataAdapter. An id of -1, a null data set or an
        /// empty result gives null.
        /// </summary>
        public DataStore.ParkingManagementRow GetParkingManagementRow(int zoneId, int cameraId, string licensePlateNumber)
        {
            if (zoneId == -1)
            {
                return null;
            }

            DataSet dataSet = DataAdapter.ParkingManagementGetByParkingZone(zoneId, licensePlateNumber);

            if (dataSet != null)
            {
                if (dataSet.Tables["ParkingManagement"].Rows == null || dataSet.Tables["ParkingManagement"].Rows.Count == 0)
                {
                    return null;
                }

                foreach (DataRow dr in dataSet.Tables["ParkingManagement"].Rows)
                {

                    DataStore.ParkingManagementRow parkingManagement = DataStore.ParkingManagement.NewParkingManagementRow();
                    parkingManagement.ParkingManagementId = Convert.ToInt32(dr["ParkingManagementId"]);
                    parkingManagement.ParkingZoneId = Convert.ToInt32(dr["ParkingZoneId"]);
                    // A null camera id becomes 0 rather than throwing on the conversion.
                    parkingManagement.EntryCameraId = dr["EntryCameraId"].GetType() == typeof(DBNull) ? 0 : Convert.ToInt32(dr["EntryCameraId"]);
                    parkingManagement.ExitCameraId = dr["ExitCameraId"].GetType() == typeof(DBNull) ? 0 : Convert.ToInt32(dr["ExitCameraId"]);
                    parkingManagement.LicensePlateNumber = Convert.ToString(dr["LicensePlateNumber"]);
                    parkingManagement.LicensePlateType = Convert.ToString(dr["LicensePlateType"]);
                    // Null time, duration and settings columns are skipped and keep the detached
                    // row's defaults.
                    if (dr["EntryTime"].GetType() != typeof(DBNull))
                    {
                        parkingManagement.EntryTime = Convert.ToDateTime(dr["EntryTime"]);
                    }
                    if (dr["ExitTime"].GetType() != typeof(DBNull))
                    {
                        parkingManagement.ExitTime = Convert.ToDateTime(dr["ExitTime"]);
                    }
                    if (dr["Duration"].GetType() != typeof(DBNull))
                    {
                        parkingManagement.Duration = Convert.ToInt32(dr["Duration"]);
                    }
                    if (dr["Settings"].GetType() != typeof(DBNull))
                    {
                        parkingManagement.Settings = Convert.ToString(dr["Settings"]);
                    }
                    return parkingManagement;
                }
            }
            return null;
        }

        /// <summary>
        /// Empties the local ParkingManagement table, then has DataAdapter run the search for the
        /// date range, plate type and zone. It returns nothing itself.
        /// </summary>
        public void GetParkingManagementList(DateTime startDateTime, DateTime endDateTime, string licensePlateType, int parkingZoneId)
        {
            lock (DataStore)
            {
                DataStore.ParkingManagement.Rows.Clear();
                DataStore.ParkingManagement.AcceptChanges();

                DataAdapter.GetParkingManagementResults(startDateTime, endDateTime, licensePlateType, parkingZoneId);
            }
        }
        #endregion getParkingManagements

        /// <summary>
        /// Closes a stay when a vehicle passes a non-entry camera. When a record for the zone and
        /// plate exists, it gets the exit camera and time and, where possible, a duration, and is
        /// saved with an update. Otherwise a new record holding only the exit side is inserted,
        /// with EntryTime set to defaultDateTime.
        /// </summary>
        public void NotificationParkingManagementUpdate(EvsaNia.Notification notification, int cameraId, int parkingZoneId)
        {
            // Stays empty when the Tag is not a LicensePlateInfo, and the empty plate is then used
            // for the lookup.
            string plateNumber = string.Empty;
            var notificationTag = notification.Tag as LicensePlateInfo;
            if (notificationTag != null)
            {
                plateNumber = notificationTag.PlateNumber;
            }

            var parkingManagement = GetParkingManagementRow(parkingZoneId, cameraId, plateNumber);

            if (parkingManagement != null)
            {
                parkingManagement.ExitCameraId = cameraId;
                parkingManagement.ExitTime = notification.TimeOfArrival;
                // Duration is only computed when both times are real, meaning neither
                // DateTime.MinValue nor defaultDateTime. For entry 10:00:00 and exit 11:30:15 the
                // span is 5415.0 seconds, stored as 5415; the int cast drops any fraction of a
                // second.
                if (parkingManagement.EntryTime != DateTime.MinValue && parkingManagement.EntryTime != defaultDateTime
                    && parkingManagement.ExitTime != DateTime.MinValue && parkingManagement.ExitTime != defaultDateTime)
                {
                    var timeSpan = parkingManagement.ExitTime.Subtract(parkingManagement.EntryTime);
                    parkingManagement.Duration = (int)timeSpan.TotalSeconds;
                }
                DataAdapter.ParkingManagementUpdate(parkingManagement);
            }
            else
            {
                parkingManagement = DataStore.ParkingManagement.NewParkingManagementRow();
                parkingManagement.ParkingZoneId = parkingZoneId;
                parkingManagement.ExitCameraId = cameraId;
                parkingManagement.LicensePlateType = GetVehicleTypeFromResult(notification.Type.ToString());
                parkingManagement.EntryTime = defaultDateTime;
                parkingManagement.ExitTime = notification.TimeOfArrival;
                parkingManagement.LicensePlateNumber = plateNumber;
                parkingManagement._RlmUserName = "TruNav.CoordinatorService";
                parkingManagement._RlmDateTime = System.DateTime.Now;

                DataStore.ParkingManagement.Rows.Add(parkingManagement);
                DataAdapter.ParkingManagementAdd(parkingManagement);
            }
        }

        /// <summary>
        /// Inserts one opened stay per search result with the entry camera and zone. Each result's
        /// Text is split on underscores: the plate is taken from part 0 only when there are exactly
        /// six parts, and the vehicle type from part 5. For "A_B_C_D_E_F" the plate is "A" and the
        /// type is looked up from "f". An empty list returns before any work.
        /// </summary>
        private void NotificationParkingManagementAdd(List<EvsaNia.SearchResult> searchResults, int cameraId, int parkingZoneId)
        {
            if (searchResults.Count == 0)
            {
                return;
            }
            foreach (EvsaNia.SearchResult searchResult in searchResults)
            {
                DataStore.ParkingManagementRow management = DataStore.ParkingManagement.NewParkingManagementRow();
                management.ParkingZoneId = parkingZoneId;
                management.EntryCameraId = cameraId;
                var text = searchResult.Text.Split('_');
                if (text.Length == 6)
                {
                    management.LicensePlateNumber = text[0];
                }

                // Part 5 is read whatever the part count, so the text must split into at least six
                // parts.
                management.LicensePlateType = GetVehicleTypeFromResult(text[5].ToLower());
                management.EntryTime = searchResult.StartTime;
                management.ExitTime = defaultDateTime;
                management.Duration = 0;
                management._RlmDateTime = System.DateTime.Now;
                management._RlmUserName = "TruNav.CoordinatorService";
                if (management == null)
                {
                    return;
                }
                DataStore.ParkingManagement.Rows.Add(management);
                DataAdapter.ParkingManagementAdd(management);
            }
        }

        /// <summary>
        /// Stores plate search results from one device. The device's first camera alone decides the
        /// zone and whether the results are entries or exits, and an empty or missing device,
        /// result list or camera list ends it at once, as does a camera that is not a parking
        /// camera or is in no zone.
        /// </summary>
        public void AddSearchResults(EvsaNia.Device device, List<SearchResult> results)
        {
            if (device == null)
            {
                return;
            }
            if (results == null || results.Count == 0)
            {
                return;
            }
            if (device.Cameras == null || device.Cameras.Count == 0)
            {
                return;
            }

            var firstCamera = device.Cameras[0];

            // ParkingCameras is searched with == against the device's first Camera object, so it
            // must be the same instance.
            var parkingCamera = ParkingCameras.Find(x => x.Camera == firstCamera);
            if (parkingCamera == null)
            {
                return;
            }
            //Update all results with the zone.
            var zone = ParkingZoneGetByCamera(parkingCamera.Camera.Id);
            if (zone == null)
            {//This device does not belongs to any zone.So no need to save just return.
                return;
            }
            //if it is entry camera then create new entry else update the result for exit camera.
            if (parkingCamera.IsEntryCamera)
            {
                // Entry results add rows but do not change OccupiedVehicleSlots, so the warning
                // check below only sees counts raised by notifications.
                NotificationParkingManagementAdd(results, parkingCamera.Camera.Id, parkingCamera.ParkingZoneId);
                //Raise Exceeded warning event.
                if (zone.EmailEnabled && zone.OccupiedVehicleSlots >= zone.MaxAllowed)
                {
                    FireLicensePlateWarningEmail(zone);
                }
            }
            else //exit
            {
                NotificationParkingManagementUpdate(results, parkingCamera.Camera.Id, parkingCamera.ParkingZoneId);
            }

        }

        /// <summary>
        /// Maps free text to one of four type names. Each type matches in either direction: the
        /// lowercased input contains the NotificationType name, or the localized label contains the
        /// input. Truck is tested first, then Bus, then Van, and anything else becomes "Car"; for
        /// example "platerecognizedbus" contains "bus" and gives "Bus" unless it also matches
        /// truck.
        /// </summary>
        private string GetVehicleTypeFromResult(string vehicleType)
        {
            if (vehicleType.ToLowerInvariant().Contains(NotificationType.Truck.ToString().ToLowerInvariant()) || CoordinatorText.GetText(TextId.Truck).ToLowerInvariant().Contains(vehicleType.ToLowerInvariant()))
            {
                return "Truck";
            }
            else if (vehicleType.ToLowerInvariant().Contains(NotificationType.Bus.ToString().ToLowerInvariant()) || CoordinatorText.GetText(TextId.Bus).ToLowerInvariant().Contains(vehicleType.ToLowerInvariant()))
            {
                return "Bus";
            }
            else if (vehicleType.ToLowerInvariant().Contains(NotificationType.Van.ToString().ToLowerInvariant()) || CoordinatorText.GetText(TextId.Van).ToLowerInvariant().Contains(vehicleType.ToLowerInvariant()))
            {
                return "Van";
            }
            return "Car";
        }

        /// <summary>
        /// Lists autonomous-camera devices whose first camera belongs to a parking zone that has a
        /// matching ParkingCamera entry. Devices with no cameras are skipped before Cameras[0] is
        /// read, and later cameras on a device are never considered.
        /// </summary>
        public System.Collections.Generic.List<Device> GetParkingManagementCamerasData()
        {
            var data = new List<Device>();
            foreach (var device in Devices)
            {
                if (device.Type != DeviceType.AutonomousCamera || device.Cameras.Count <= 0)
                {
                    continue;
                }
                var parkingZone = ParkingZoneGetByCamera(device.Cameras[0].Id);
                if (parkingZone == null)
                {
                    continue;
                }
                var parkingCamera = parkingZone.ParkingCameras.Find(x => x.Camera == device.Cameras[0]);
                if (parkingCamera == null)
                {
                    continue;
                }
                data.Add(device);
            }
            return data;
        }

        /// <summary>
        /// List form of the exit update. For each result the plate comes from part 0 when the text
        /// splits into exactly six underscore parts, otherwise it is empty. A stored stay for the
        /// zone and plate is closed with the result's start time and, when both times are real, a
        /// duration in whole seconds; when none is found, an exit-only record is inserted with its
        /// type taken from part 5.
        /// </summary>
        public void NotificationParkingManagementUpdate(List<EvsaNia.SearchResult> searchResults, int cameraId, int parkingZoneId)
        {
            foreach (SearchResult searchResult in searchResults)
            {
                var searchResultText = searchResult.Text.Split('_');
                string plateNumber = string.Empty;
                if (searchResultText.Length == 6)
                {
                    plateNumber = searchResultText[0];
                }
                var parkingManagement = GetParkingManagementRow(parkingZoneId, cameraId, plateNumber);
                if (parkingManagement != null)
                {
                    parkingManagement.ExitCameraId = cameraId;
                    parkingManagement.ExitTime = searchResult.StartTime;
                    if (parkingManagement.EntryTime != DateTime.MinValue && parkingManagement.EntryTime != defaultDateTime
                        && parkingManagement.ExitTime != DateTime.MinValue && parkingManagement.ExitTime != defaultDateTime)
                    {
                        var timeSpan = parkingManagement.ExitTime.Subtract(parkingManagement.EntryTime);
                        parkingManagement.Duration = (int)timeSpan.TotalSeconds;
                    }
                    DataAdapter.ParkingManagementUpdate(parkingManagement);
                }
                else
                {
                    parkingManagement = DataStore.ParkingManagement.NewParkingManagementRow();
                    parkingManagement.ParkingZoneId = parkingZoneId;
                    parkingManagement.ExitCameraId = cameraId;
                    // Part 5 is read here whatever the part count, so this path needs at least six
                    // parts.
                    parkingManagement.LicensePlateType = GetVehicleTypeFromResult(searchResultText[5].ToLower());
                    parkingManagement.EntryTime = defaultDateTime;
                    parkingManagement.ExitTime = searchResult.StartTime;
                    parkingManagement.LicensePlateNumber = plateNumber;
                    parkingManagement._RlmUserName = "TruNav.CoordinatorService";

                    DataStore.ParkingManagement.Rows.Add(parkingManagement);
                    DataAdapter.ParkingManagementAdd(parkingManagement);
                }
            }
        }

        public delegate void LicensePlateWarningEmailHandler(ParkingZone parkingZone);
        public event LicensePlateWarningEmailHandler LicensePlateWarningEmail;
        /// <summary>
        /// Unlike FireParkingZoneChanged this uses Invoke, so the caller waits until the handlers
        /// have run on the dispatcher's thread. Callers such as IsNotificationParkingManagement are
        /// not holding the DataStore lock at this point.
        /// </summary>
        public void FireLicensePlateWarningEmail(ParkingZone parkingZone)
        {
            if (LicensePlateWarningEmail == null)
            {
                return;
            }
            _dispatcher.Invoke(LicensePlateWarningEmail, new Object[] { parkingZone });
        }
        #endregion parkingManagement

        #region speakerFolder

        /// <summary>
        /// Lazily built cache of speaker folders. The field is assigned before it is filled, and
        /// that order matters: SpeakerFoldersRefreshList and the helpers it calls read
        /// SpeakerFolders again, and because the field is already non-null those reads return the
        /// list being built instead of starting another build.
        /// </summary>
        public System.Collections.Generic.List<EvsaNia.SpeakerFolder> SpeakerFolders
        {
            get
            {
                if (_speakerFolder != null)
                {
                    return _speakerFolder;
                }
                _speakerFolder = new System.Collections.Generic.List<EvsaNia.SpeakerFolder>();

                lock (DataStore)
                {
                    foreach (DataStore.SpeakerFolderRow row in DataStore.SpeakerFolder.Rows)
                    {
                        // Parents are rebuilt from table rows through SpeakerFolderGet, so a
                        // folder's Parent is a separate object from the cached folder with the
                        // same id.
                        EvsaNia.SpeakerFolder speaker = SpeakerFolderCreate(row);
                        _speakerFolder.Add(speaker);
                    }
                }
                SpeakerFoldersRefreshList(_speakerFolder);
                return _speakerFolder;
            }
        }

        /// <summary>
        /// Maps one row to a new folder, resolving the parent chain by recursive row lookups
        /// through SpeakerFolderGet. A null row gives null; a null parent id gives a top-level
        /// folder.
        /// </summary>
        public EvsaNia.SpeakerFolder SpeakerFolderCreate(DataStore.SpeakerFolderRow row)
        {
            if (row == null)
            {
                return null;
            }

            SpeakerFolder folder = new SpeakerFolder();
            folder.Id = row.SpeakerFolderId;
            folder.Parent = row.IsParentFolderIdNull() ? null : SpeakerFolderGet(row.ParentFolderId);
            folder.Title = row.Title;
            return folder;
        }

        /// <summary>
        /// Reloads the speaker folder table from the database and merges it into the cached list.
        /// Folders already cached are updated in place with the row's title and parent, new ids are
        /// added, and cached folders whose id has no row any more are removed. The list parameter
        /// is not read; the work goes through SpeakerFolders.
        /// </summary>
        private void SpeakerFoldersRefreshList(List<SpeakerFolder> list)
        {
            lock (DataStore)
            {
                DataStore.SpeakerFolder.Clear();
                DataAdapter.SpeakerFoldersPopulate();

                foreach (DataStore.SpeakerFolderRow row in DataStore.SpeakerFolder.Rows)
                {
                    SpeakerFolder folder;

                    if (ContainsSpeakerFolder(row.SpeakerFolderId))
                    {
                        folder = GetSpeakerFolder(row.SpeakerFolderId);
                        folder.Title = row.Title;
                        folder.Parent = row.IsParentFolderIdNull() ? null : SpeakerFolderGet(row.ParentFolderId);
                        continue;
                    }
                    folder = SpeakerFolderGet(row.SpeakerFolderId);
                    SpeakerFolders.Add(folder);
                }

                //Remove deleted speaker folders.
                RemoveDeletedSpeakerFolders(SpeakerFolders);
                UpdateSpeakerFolders(SpeakerFolders);
            }
        }


        /// <summary>
        /// Removes deleted speaker folders.
        /// </summary>
        private void RemoveDeletedSpeakerFolders(List<EvsaNia.SpeakerFolder> newFolders)
        {
            // Walks a ToArray copy so SpeakerFolders, the same list, can be changed during the
            // loop.
            foreach (SpeakerFolder sf in newFolders.ToArray()) if (!SpeakerFolderTableContains(sf.Id)) SpeakerFolders.Remove(sf);
        }

        /// <summary>
        /// True when the local speaker folder table has a row with this id.
        /// </summary>
        private bool SpeakerFolderTableContains(int spFolderId)
        {
            return SpeakerFolderGetRow(spFolderId) != null;
        }

        /// <summary>
        /// Updates speaker folders.
        /// </summary>
        private void UpdateSpeakerFolders(List<EvsaNia.SpeakerFolder> newFolders)
        {
            // Applies UpdateSpeakerFolder to each folder in the list.
            foreach (SpeakerFolder sf in newFolders)
            {
                UpdateSpeakerFolder(sf);
            }
        }

        /// <summary>
        /// Updates the title and parent of a known speaker folder.
        /// </summary>
        private void UpdateSpeakerFolder(EvsaNia.SpeakerFolder newFolder)
        {
            // Finds the cached folder with the same id and copies the title and parent onto it;
            // nothing happens when none is cached.
            SpeakerFolder folder = GetSpeakerFolder(newFolder.Id);
            if (folder == null)
            {
                return;
            }
            folder.Title = newFolder.Title;
            folder.Parent = newFolder.Parent;
        }

        /// <summary>
        /// Linear id search over the cached folders, which triggers the lazy build on first use.
        /// </summary>
        public bool ContainsSpeakerFolder(int folderId)
        {
            foreach (SpeakerFolder folder in SpeakerFolders)
            {
                if (folder.Id == folderId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a fresh folder and its whole parent chain from local rows, one lookup per level,
        /// without using the cached objects. An id with no row gives null.
        /// </summary>
        public EvsaNia.SpeakerFolder SpeakerFolderGet(int speakerFolderId)
        {
            DataStore.SpeakerFolderRow row = SpeakerFolderGetRow(speakerFolderId);
            if (row == null)
            {
                return null;
            }

            SpeakerFolder folder = new SpeakerFolder();
            folder.Id = row.SpeakerFolderId;
            folder.Parent = row.IsParentFolderIdNull() ? null : SpeakerFolderGet(row.ParentFolderId);
            folder.Title = row.Title;
            return folder;
        }

        /// <summary>
        /// Returns the first local row whose SpeakerFolderId matches, or null. It takes no lock.
        /// </summary>
        public DataStore.SpeakerFolderRow SpeakerFolderGetRow(int speakerFolderId)
        {
            DataRow[] rows = DataStore.SpeakerFolder.Select("SpeakerFolderId = " + speakerFolderId.ToString());

            if (rows == null)
            {
                return null;
            }
            return rows.Length == 0 ? null : (DataStore.SpeakerFolderRow)rows[0];
        }

        /// <summary>
        /// Linear id search over the cached folders; null when absent.
        /// </summary>
        EvsaNia.SpeakerFolder GetSpeakerFolder(int speakerFolderId)
        {
            foreach (SpeakerFolder folder in SpeakerFolders)
            {
                if (folder.Id == speakerFolderId)
                {
                    return folder;
                }
            }
            return null;
        }

        /// <summary>
        /// A null parent means the top of the tree. Children are matched by Parent.Id, not by
        /// reference, because Parent objects are built separately from rows and are never the
        /// cached instances.
        /// </summary>
        public System.Collections.Generic.List<EvsaNia.SpeakerFolder> SpeakerFolderGetChildren(EvsaNia.SpeakerFolder parentSpeakerFolder)
        {
            if (parentSpeakerFolder == null)
            {
                return SpeakerFolderGetTopLevel();
            }
            //get all speaker folders with the given parent folder
            List<EvsaNia.SpeakerFolder> childSpeakerFolders = new System.Collections.Generic.List<EvsaNia.SpeakerFolder>();
            foreach (SpeakerFolder folder in SpeakerFolders)
            {
                if (folder.Parent != null && folder.Parent.Id == parentSpeakerFolder.Id)
                {
                    childSpeakerFolders.Add(folder);
                }
            }
            return childSpeakerFolders;
        }

        /// <summary>
        /// Folders whose Parent is null, in cache order.
        /// </summary>
        public System.Collections.Generic.List<EvsaNia.SpeakerFolder> SpeakerFolderGetTopLevel()
        {
            List<EvsaNia.SpeakerFolder> topLevelSpeakerFolders = new System.Collections.Generic.List<EvsaNia.SpeakerFolder>();
            foreach (SpeakerFolder folder in SpeakerFolders)
            {
                if (folder.Parent == null)
                    topLevelSpeakerFolders.Add(folder);
            }
            return topLevelSpeakerFolders;
        }

        /// <summary>
        /// Saves a new speaker folder: the row gets its title, its parent id only when there is a
        /// parent, and audit columns, and DataAdapter returns the id that is then set on the
        /// folder. The row is appended to the local table, marked unchanged with AcceptChanges, and
        /// the folder object itself is added to the cache.
        /// </summary>
        public void SpeakerFolderAdd(EvsaNia.SpeakerFolder spFolder)
        {
            lock (DataStore)
            {
                DataStore.SpeakerFolderRow row = DataStore.SpeakerFolder.NewSpeakerFolderRow();
                row.Title = spFolder.Title;
                if (spFolder.Parent != null)
                {
                    row.ParentFolderId = spFolder.Parent.Id;
                }
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                // The returned id is stored on the folder object only, not on the row before it
                // joins the table.
                spFolder.Id = DataAdapter.SpeakerFolderAdd(row);
                DataStore.SpeakerFolder.AddSpeakerFolderRow(row);
                DataStore.SpeakerFolder.AcceptChanges();
                SpeakerFolders.Add(spFolder);
            }
        }

        #endregion speakerFolder     
    }
}
